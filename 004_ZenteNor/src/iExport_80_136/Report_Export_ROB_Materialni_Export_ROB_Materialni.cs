/*
 * Lays out one 50-column text line with four fields: three right-aligned ones at columns 0–2, 4–10
 * and 12–18, then a 30-wide one from column 20. Generate writes a record's four strings into these
 * slots, and Read takes text back from the same slots into the parent's ROB_Materialni table.
 */
using RalsaDex;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using System.Windows.Forms;

namespace ZenteNor.iExport_80_136 {
    public class Report_Export_ROB_Materialni_Export_ROB_Materialni : TextOutputForm {
        Export_ROB_Materialni parent;
        public Report_Export_ROB_Materialni_Export_ROB_Materialni() {
        }
        public Report_Export_ROB_Materialni_Export_ROB_Materialni(Export_ROB_Materialni parent) {
            this.parent = parent;
        }
        /// <summary>
        /// The width of 50 is the last field's start (20) plus its width (30).
        /// </summary>
        protected override int[] GetSize() {
            return new int[] { 50, 1 };
        }
        protected override void Generate(OutputRecord record) {
            TextField(0, 0, 3, 1, (string)record.Data[0], HorizontalAlign.Right);
            TextField(4, 0, 7, 1, (string)record.Data[1], HorizontalAlign.Right);
            TextField(12, 0, 7, 1, (string)record.Data[2], HorizontalAlign.Right);
            TextField(20, 0, 30, 1, (string)record.Data[3]);
        }
        /// <summary>
        /// The slot positions here must match Generate. Read uses parent, so the form must be built
        /// with the constructor that takes one.
        /// </summary>
        public override void Read() {
            parent.tableROB_Materialni.Zak.SY_zakladu_Z_String = TextRead(0, 0, 3, 1);
            parent.tableROB_Materialni.Stan.Konto_anal__String = TextRead(4, 0, 7, 1);
            parent.tableROB_Materialni.MatOdp.Konto_anal__String = TextRead(12, 0, 7, 1);
            parent.tableROB_Materialni.Nazwa.nazwa_1 = Language.ValStr(TextRead(20, 0, 30, 1), parent.tableROB_Materialni.Nazwa.Formatnazwa_1);
        }
    }
}
