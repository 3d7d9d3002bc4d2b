/*
 * Maps one SGrup record to a single 67-column text line and back. Generate writes three data
 * values into fixed column ranges, and Read parses those same ranges into the parent's tableSGrup
 * fields. Read needs the constructor that takes a parent, because the parameterless one leaves
 * parent null.
 */
using KMPRuntime.Report;
using KMPRuntime.Lang;
using RalsaDex;
using ZenteNor.iImport_150_211;

namespace ZenteNor.iImport_150_211
{
    public class Report_Import_SGrup_Import_SGrup_1 : TextOutputForm
    {
        private Import_SGrup parent;

        public Report_Import_SGrup_Import_SGrup_1()
        {
        }
        public Report_Import_SGrup_Import_SGrup_1(Import_SGrup parent)
        {
            this.parent=parent;
        }

        protected override int[] GetSize()
        {
            // 67 columns by 1 row: the third field starts at column 7 and is 60 wide, so it ends
            // exactly at column 66.
            return new int[] { 67, 1 };
        }
        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 4, 1, (string)record.Data[0], HorizontalAlign.Right);
            TextField(5, 0, 1, 1, (string)record.Data[1], HorizontalAlign.Right);
            TextField(7, 0, 60, 1, (string)record.Data[2]);
        }
        public override void Read()
        {
            parent.tableSGrup.Rok.Rok_String = TextRead(0, 0, 4, 1);
            parent.tableSGrup.SyGrupy.SyGrupy_String = TextRead(5, 0, 1, 1);
            // Unlike the two codes above, the description goes through Language.ValStr with the
            // field's own format before it is stored.
            parent.tableSGrup.Nazwa.S_Opis=Language.ValStr(TextRead(7, 0, 60, 1), parent.tableSGrup.Nazwa.FormatS_Opis);
        }
    }
}
