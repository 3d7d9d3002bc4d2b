/*
 * Narrow form of the column header: the same three rows as the wide one, cut off after the Dostaw.
 * column at width 93. This covers the six values RowInitialize passes to the narrow detail form.
 */
using KMPRuntime.Report;

namespace ZenteNor.PlusInformacje_o_obiekcie_W {
	public class Report_Czesci_skladowe_Naglowek_waski : TextOutputForm {
		private Czesci_skladowe parent;
		public Report_Czesci_skladowe_Naglowek_waski() {
		}
		public Report_Czesci_skladowe_Naglowek_waski(Czesci_skladowe parent) {
			this.parent = parent;
		}
		protected override int[] GetSize() {
			return new int[] {273, 3};
		}
		protected override void Generate(OutputRecord record) {
			this.TextField(0, 0, 93, 1, "|----|----------------------------------------|-----|---------------|---------------|-------|");
			this.TextField(0, 1, 6, 1, "|NrCz|");
			this.TextField(14, 1, 22, 1, "Nazwa części składowej");
			this.TextField(46, 1, 7, 1, "|Ilość|");
			this.TextField(56, 1, 7, 1, "C e n a");
			this.TextField(68, 1, 25, 1, "| Wartość brutto|Dostaw.|");
			this.TextField(0, 2, 93, 1, "|----|----------------------------------------|-----|---------------|---------------|-------|");
		}
		/// <summary>
		/// Empty because the header has no data fields to read back.
		/// </summary>
		public override void Read() {
		}
	}
}
