/*
 * Lays out one text row 283 columns wide and reads it back. Generate writes a record's two
 * strings, and Read parses the same column ranges into the parent's tableROB_Ed_AK.
 */
namespace ZenteNor.iImport_1_79_1 {
    public class Report_Import_ROB_Ed_AK_Import_ROB_Ed_AK: KMPRuntime.Report.TextOutputForm {
        private Import_ROB_Ed_AK parent;        
	public Report_Import_ROB_Ed_AK_Import_ROB_Ed_AK(): base() {
	}
	public Report_Import_ROB_Ed_AK_Import_ROB_Ed_AK(Import_ROB_Ed_AK parent): this() {
            this.parent = parent;
	}
	protected override int[] GetSize () {
            // The width 283 is 11 + 272: the first field covers columns 0–9, column 10 is a gap,
            // and the second field covers columns 11–282.
            return new int[] {283,1};
        }
	protected override void Generate (KMPRuntime.Report.OutputRecord record) {
            this.TextField(0, 0, 10, 1, (string)record.Data[0], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            this.TextField(11, 0, 272, 1, (string)record.Data[1]);
        }
        public override void Read(){
            this.parent.tableROB_Ed_AK.Nr_lini_String = this.TextRead(0, 0, 10, 1);
            this.parent.tableROB_Ed_AK.LINIA.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(this.TextRead(11, 0, 272, 1), this.parent.tableROB_Ed_AK.LINIA.FormatLinia_wydruku);
        }
    }
}
