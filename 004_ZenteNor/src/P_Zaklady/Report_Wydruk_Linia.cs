/*
 * Renders one 272-column row that holds four record values at fixed columns, and Read copies the
 * same four cells back into parent.tableAMSZakl, so Generate and Read must keep identical
 * coordinates.
 */
using RalsaDex;
using KMPRuntime.Report;

namespace ZenteNor.P_Zaklady
{
    public class Report_Wydruk_Linia : KMPRuntime.Report.TextOutputForm
    {
        Wydruk parent;
        public Report_Wydruk_Linia() { }
        public Report_Wydruk_Linia(Wydruk parent) { this.parent = parent; }
        protected override int[] GetSize() { return new int[] { 272, 1 }; }
 
        protected override void Generate(OutputRecord record)
        {
            // Data[0] is right-aligned in columns 2-4, and the other three cells start at 7, 14
            // and 45 with widths 6, 30 and 30, so gaps are left between cells.
            TextField(2, 0, 3, 1, (string)record.Data[0], HorizontalAlign.Right);
            TextField(7, 0, 6, 1, (string)record.Data[1]);
            TextField(14, 0, 30, 1, (string)record.Data[2]);
            TextField(45, 0, 30, 1, (string)record.Data[3]);
        }
 
        public override void Read()
        {
            // SyZak is stored as raw text through its _String setter, while the other three cells
            // go through ValStr with each field's format.
            parent.tableAMSZakl.SyZak_String = TextRead(2, 0, 3, 1);
            parent.tableAMSZakl.GrZak = KMPRuntime.Lang.Language.ValStr(TextRead(7, 0, 6, 1), parent.tableAMSZakl.FormatGrZak);
            parent.tableAMSZakl.NaZak = KMPRuntime.Lang.Language.ValStr(TextRead(14, 0, 30, 1), parent.tableAMSZakl.FormatNaZak);
            parent.tableAMSZakl.AdZakUlica = KMPRuntime.Lang.Language.ValStr(TextRead(45, 0, 30, 1), parent.tableAMSZakl.FormatAdZakUlica);
        }
    }

}
