/*
 * Lays out the two-row totals block. Row 0 has a label and the Ilo and WPBrutto totals at columns
 * 47 and 69, the same columns the detail rows use; row 1 is a dashed rule.
 */
using KMPRuntime.Report;

namespace ZenteNor.PlusInformacje_o_obiekcie_W {
	public class Report_Czesci_skladowe_KreskaPluspods_szeroki : TextOutputForm {
		private Czesci_skladowe parent;
		public Report_Czesci_skladowe_KreskaPluspods_szeroki() {
		}
		public Report_Czesci_skladowe_KreskaPluspods_szeroki(Czesci_skladowe parent) {
			this.parent = parent;
		}
		protected override int[] GetSize() {
			return new int[] {273, 2};
		}
		protected override void Generate(OutputRecord record) {
			this.TextField(6, 0, 12, 1, "Razem obiekt");
			this.TextField(47, 0, 5, 1, (string) record.Data[0], HorizontalAlign.Advanced);
			this.TextField(69, 0, 15, 1, (string) record.Data[1], HorizontalAlign.Advanced);
			this.TextField(0, 1, 151, 1, "-------------------------------------------------------------------------------------------------------------------------------------------------------");
		}
		public override void Read() {
			// Parses the same rectangles back into the parent's totals through their string
			// setters, so the offsets must stay equal to those in Generate.
			parent.v_Obiekt_ILO_String =  this.TextRead(47, 0, 5, 1);
			parent.v_Obiekt_WART.S_Kwota_String =  this.TextRead(69, 0, 15, 1);
		}
	}
}
