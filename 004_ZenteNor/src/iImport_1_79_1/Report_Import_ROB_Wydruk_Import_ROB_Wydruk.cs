/*
 * Writes a record as one fixed-width text row and parses such rows back into the parent's
 * tableROB_Wydruk, so Generate and Read must use identical column ranges.
 */
namespace ZenteNor.iImport_1_79_1 {
    public class Report_Import_ROB_Wydruk_Import_ROB_Wydruk : KMPRuntime.Report.TextOutputForm {
        private Import_ROB_Wydruk parent;

        public Report_Import_ROB_Wydruk_Import_ROB_Wydruk() {
        }

        public Report_Import_ROB_Wydruk_Import_ROB_Wydruk(Import_ROB_Wydruk parent) {
            this.parent = parent;
        }

        protected override int[] GetSize() {
            // The 612 columns hold 11 for the first field, one unused column at 11, and 600 for
            // the second.
            int[] size = new int[] { 612, 1 };
            return size;
        }

        protected override void Generate(KMPRuntime.Report.OutputRecord record) {
            base.TextField(0, 0, 11, 1, (string)record.Data[0], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RightAlign);
            base.TextField(12, 0, 600, 1, (string)record.Data[1]);
        }

        public override void Read() {
            parent.tableROB_Wydruk.Recno_String = base.TextRead(0, 0, 11, 1);
            // The text goes through ValStr with the table's FormatLinia rather than being assigned
            // directly.
            parent.tableROB_Wydruk.Linia = KMPRuntime.Lang.Language.ValStr(base.TextRead(12, 0, 600, 1), parent.tableROB_Wydruk.FormatLinia);
        }
    }
}
