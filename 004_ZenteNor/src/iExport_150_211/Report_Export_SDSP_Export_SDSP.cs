/*
 * Lays out one text line as four fixed-position fields: Generate writes record data into them and
 * Read parses them back into the parent's tableAMSDSP.
 */
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.iExport_150_211 {
    public class Report_Export_SDSP_Export_SDSP : KMPRuntime.Report.TextOutputForm {
        Export_SDSP parent;

        public Report_Export_SDSP_Export_SDSP() { }

        /// <summary>
        /// Read needs this parent; the parameterless constructor leaves it null.
        /// </summary>
        public Report_Export_SDSP_Export_SDSP(Export_SDSP parent) {
            this.parent = parent;
        }

        protected override int[] GetSize() {
            // One row of 74 columns, since the last field starts at 14 and spans 60.
            return new int[] { 74, 1 };
        }

        protected override void Generate(OutputRecord record) {
            TextField(0, 0, 4, 1, (string) record.Data[0], TextOutputForm.HorizontalAlign.Right);
            TextField(5, 0, 3, 1, (string) record.Data[1], TextOutputForm.HorizontalAlign.Right);
            TextField(9, 0, 4, 1, (string) record.Data[2]);
            TextField(14, 0, 60, 1, (string) record.Data[3]);
        }

        public override void Read() {
            // Offsets and widths mirror Generate, so written text reads back into matching fields.
            parent.tableAMSDSP.Rok_String = TextRead(0, 0, 4, 1);
            parent.tableAMSDSP.KRST_String = TextRead(5, 0, 3, 1);
            parent.tableAMSDSP.DSP = Language.ValStr(TextRead(9, 0, 4, 1), parent.tableAMSDSP.FormatDSP);
            parent.tableAMSDSP.NaDSP = Language.ValStr(TextRead(14, 0, 60, 1), parent.tableAMSDSP.FormatNaDSP);
        }
    }
}
