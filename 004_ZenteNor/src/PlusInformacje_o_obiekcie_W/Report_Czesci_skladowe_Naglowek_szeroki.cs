/*
 * Draws the wide three-row column header: dashed rules on rows 0 and 2, and titles on row 1. The
 * bars fall between the fields Report_Czesci_skladowe_Odpisy_szeroki writes; the bar at 46 closes
 * Nazwa (columns 6–45), and Ilo starts at 47.
 */
using KMPRuntime.Report;

namespace ZenteNor.PlusInformacje_o_obiekcie_W {
	public class Report_Czesci_skladowe_Naglowek_szeroki : TextOutputForm {
		private Czesci_skladowe parent;
		public Report_Czesci_skladowe_Naglowek_szeroki() {
		}
		public Report_Czesci_skladowe_Naglowek_szeroki(Czesci_skladowe parent) {
			this.parent = parent;
		}
		protected override int[] GetSize() {
			return new int[] {273, 3};
		}
		protected override void Generate(OutputRecord record) {
			this.TextField(0, 0, 175, 1, "|----|----------------------------------------|-----|---------------|---------------|-------|--------------------|---------|----------|-----------|-----------|---------------|");
			this.TextField(0, 1, 6, 1, "|NrCz|");
			this.TextField(14, 1, 22, 1, "Nazwa części składowej");
			this.TextField(46, 1, 7, 1, "|Ilość|");
			this.TextField(56, 1, 7, 1, "C e n a");
			this.TextField(68, 1, 25, 1, "| Wartość brutto|Dostaw.|");
			this.TextField(97, 1, 12, 1, "Nr fabryczny");
			this.TextField(113, 1, 62, 1, "|Rok prod.|Data zakup|Data przych|Data rozch.|Przyj.do ekspl.|");
			this.TextField(0, 2, 175, 1, "|----|----------------------------------------|-----|---------------|---------------|-------|--------------------|---------|----------|-----------|-----------|---------------|");
		}
		/// <summary>
		/// Nothing is read back, because the header holds only fixed text and no field to parse.
		/// </summary>
		public override void Read() {
		}
	}
}
