/*
 * Maps one single-row text record to and from two fields of the parent import's table. Generate
 * writes the record's first two data values into two text areas, and Read parses those same areas
 * back into the event symbol and group symbol.
 */
using KMPRuntime.Report;
using KMPRuntime.Lang;

namespace ZenteNor.iImport_80_136
{
    public class Report_Import_ROB_Wybrane_urzadze__Import_ROB_Wybrane_urzadze_ : TextOutputForm
    {
        Import_ROB_Wybrane_urzadze_ parent;

        public Report_Import_ROB_Wybrane_urzadze__Import_ROB_Wybrane_urzadze_() {}

        public Report_Import_ROB_Wybrane_urzadze__Import_ROB_Wybrane_urzadze_(Import_ROB_Wybrane_urzadze_ parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            // The width is 19 columns: 0–14 for the first field, column 15 as a gap, then 16–18;
            // the height is one row.
            int[] result = {19,1};
            return result;
        }

        protected override void Generate(OutputRecord record)
        {
            TextField(0,0,15,1,(string)record.Data[0]);
            TextField(16,0,3,1,(string)record.Data[1]);
        }

        public override void Read()
        {
            // The positions and widths here must match Generate.
            parent.tableROB_Wybrane_urzadze.Zdarzenie.SYMB_Zdarzenia = Language.ValStr(TextRead(0,0,15,1),parent.tableROB_Wybrane_urzadze.Zdarzenie.FormatSYMB_Zdarzenia);
            parent.tableROB_Wybrane_urzadze.GRZ_DOD.Symb_GRZ = Language.ValStr(TextRead(16,0,3,1),parent.tableROB_Wybrane_urzadze.GRZ_DOD.FormatSymb_GRZ);
        }
    }
}
