/*
 * Writes each record as one fixed-width text line for the ROB_Auto_Dek export, and parses such a
 * line back into the parent's tableROB_Auto_Dek fields. Generate and Read use the same four column
 * spans, so changing a span in one must be matched in the other.
 */
using System.Data.SqlClient;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.iExport_1_79 {
    public class Report_Export_ROB_Auto_Dek_Export_ROB_Auto_Dek: TextOutputForm {
        private Export_ROB_Auto_Dek parent;

        public Report_Export_ROB_Auto_Dek_Export_ROB_Auto_Dek() {}

        public Report_Export_ROB_Auto_Dek_Export_ROB_Auto_Dek(Export_ROB_Auto_Dek parent) {
            this.parent = parent;
        }

        /// <summary>
        /// One row, 47 columns wide. The last field starts at column 46 with width 1. Columns 2, 42
        /// and 45 belong to no field.
        /// </summary>
        protected override int[] GetSize() {
            int[] a = new int[2];
            a[0] = 47;
            a[1] = 1;
            return a;
        }

        /// <summary>
        /// Data entries 0 to 3 are cast to string, so each must hold a string or null.
        /// </summary>
        protected override void Generate(OutputRecord record) {
            base.TextField(0, 0, 2, 1, (string)record.Data[0], HorizontalAlign.Center);
            base.TextField(3, 0, 39, 1, (string)record.Data[1]);
            base.TextField(43, 0, 2, 1, (string)record.Data[2], HorizontalAlign.Center);
            base.TextField(46, 0, 1, 1, (string)record.Data[3]);
        }

        /// <summary>
        /// Read needs the constructor that sets parent. After the parameterless constructor, parent
        /// is null.
        /// </summary>
        public override void Read() {
            parent.tableROB_Auto_Dek.Kod_String = base.TextRead(0, 0, 2, 1);
            // Only the name goes through Language.ValStr with FormatNazwa. The other three values
            // are stored as raw text.
            parent.tableROB_Auto_Dek.Nazwa = Language.ValStr(base.TextRead(3, 0, 39, 1), parent.tableROB_Auto_Dek.FormatNazwa);
            parent.tableROB_Auto_Dek.Stawka_VAT_String = base.TextRead(43, 0, 2, 1);
            parent.tableROB_Auto_Dek.Czy_komentarz__String = base.TextRead(46, 0, 1, 1);
        }
    }
}
