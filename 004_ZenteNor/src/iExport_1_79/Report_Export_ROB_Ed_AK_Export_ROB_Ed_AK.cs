/*
 * Writes each record as one fixed-width line, a right-aligned number then text, and Read parses
 * the same columns back into the parent's table.
 */
using KMPRuntime.Report;

namespace ZenteNor.iExport_1_79 {
    public class Report_Export_ROB_Ed_AK_Export_ROB_Ed_AK : TextOutputForm {
        private Export_ROB_Ed_AK parent;

        public Report_Export_ROB_Ed_AK_Export_ROB_Ed_AK() {
        }

        public Report_Export_ROB_Ed_AK_Export_ROB_Ed_AK(Export_ROB_Ed_AK parent) {
            this.parent = parent;
        }

        /// <summary>
        /// Width 283 covers the 10-column number, one gap column and 272 text columns from column
        /// 11.
        /// </summary>
        protected override int[] GetSize() {
            return new int[] {283, 1};
        }

        protected override void Generate(OutputRecord record) {
            object[] tableData = record.Data;
            TextField(0, 0, 10, 1, (string)tableData[0], HorizontalAlign.right);
            TextField(11, 0, 272, 1, (string)tableData[1]);
        }

        public override void Read() {
            parent.tableROB_Ed_AK.Nr_lini_String = TextRead(0, 0, 10, 1);
            // Text is converted using the field's own format before being stored.
            parent.tableROB_Ed_AK.LINIA.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(TextRead(11, 0, 272, 1), parent.tableROB_Ed_AK.LINIA.FormatLinia_wydruku);
        }
    }
}
