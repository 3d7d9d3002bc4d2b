/*
 * Prints a fixed three-row column header for the narrow documents listing. A label row sits
 * between two dashed border rows. Generate uses only constant text, and Read is empty, so the
 * header holds no data.
 */
using KMPRuntime.Report;
using KMPRuntime.Lang;
namespace ZenteNor.PlusInformacje_o_obiekcie_W {
	public class Report_Dokumenty_Naglowek_waski : KMPRuntime.Report.TextOutputForm {
		private Dokumenty parent;
		public Report_Dokumenty_Naglowek_waski() {
		}
		public Report_Dokumenty_Naglowek_waski(Dokumenty parent) : this() {
			this.parent = parent;
		}
		protected override int[] GetSize() {
			// The form is three rows high, one for each TextField call in Generate below.
			return new int[] {273, 3};
		}
		protected override void Generate(OutputRecord record) {
#line 2 "/AMor/Aplikacje/M.Ewiden.Wart. majątk./Raporty/Report_Dokumenty_Naglowek_waski.AMfrt"
			TextField(0, 0, 98, 1, "|---|--|---|---|------|----------|---------------|---------------|---------------|---------------|");
#line 3 "/AMor/Aplikacje/M.Ewiden.Wart. majątk./Raporty/Report_Dokumenty_Naglowek_waski.AMfrt"
			// The pipes stand at columns 4, 7, 11, 15, 22, 33, 49, 65 and 81. As a result, the
			// narrow detail fields starting at 5, 8, 12, 16, 23, 34, 50, 66 and 82 each begin just
			// right of a separator.
			TextField(0, 1, 98, 1, "|Rok|Mc|Gr.|S-l|Nr Dok|Data real.| Wartość pocz. | Umorzenie dot.| Korekta odpisu| Ulga inwestyc.|");
#line 4 "/AMor/Aplikacje/M.Ewiden.Wart. majątk./Raporty/Report_Dokumenty_Naglowek_waski.AMfrt"
			TextField(0, 2, 98, 1, "|---|--|---|---|------|----------|---------------|---------------|---------------|---------------|");
		}
		public override void Read() {
		}
	} //Report_Dokumenty_Naglowek_waski
}
