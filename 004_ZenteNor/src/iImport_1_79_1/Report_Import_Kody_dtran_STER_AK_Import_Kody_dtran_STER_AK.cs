/*
 * Writes a record's symbol and type as one fixed-width text line, then parses the same positions
 * back into the parent's table.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.iImport_1_79_1
{
    public class Report_Import_Kody_dtran_STER_AK_Import_Kody_dtran_STER_AK : TextOutputForm
    {
        /// <summary>
        /// Set only by the constructor that takes a parent, so Read needs that constructor.
        /// </summary>
        private Import_Kody_dtran_STER_AK parent;
        public Report_Import_Kody_dtran_STER_AK_Import_Kody_dtran_STER_AK() : base() {}
        public Report_Import_Kody_dtran_STER_AK_Import_Kody_dtran_STER_AK(Import_Kody_dtran_STER_AK parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            // Columns 0–19 hold the symbol, column 20 is a gap and column 21 holds the type.
            return new int[] {22, 1};
        }

        protected override void Generate(OutputRecord record)
        {
            object[] data = record.Data;
            TextField(0, 0, 20, 1, (string)data[0]);
            TextField(21, 0, 1, 1, (string)data[1]);
        }

        public override void Read()
        {
            // Each value is parsed with that column's format from the parent table.
            parent.tableKody_dtran_STER_AK.Symbol = Language.ValStr(TextRead(0, 0, 20, 1), parent.tableKody_dtran_STER_AK.FormatSymbol);
            parent.tableKody_dtran_STER_AK.Typ = Language.ValStr(TextRead(21, 0, 1, 1), parent.tableKody_dtran_STER_AK.FormatTyp);
        }
    }
}
