/*
 * Prints a single dashed rule for the narrow documents listing. Generate ignores the record. Read
 * does nothing.
 */
using KMPRuntime.Report;
using KMPRuntime.Lang;
namespace ZenteNor.PlusInformacje_o_obiekcie_W {
	public class Report_Dokumenty_KreskaPluspodsuumowanie_waski : KMPRuntime.Report.TextOutputForm {
		private Dokumenty parent;
		public Report_Dokumenty_KreskaPluspodsuumowanie_waski() {
		}
		public Report_Dokumenty_KreskaPluspodsuumowanie_waski(Dokumenty parent) : this() {
			this.parent = parent;
		}
		protected override int[] GetSize() {
			return new int[] {273, 1};
		}
		protected override void Generate(OutputRecord record) {
#line 2 "/AMor/Aplikacje/M.Ewiden.Wart. majątk./Raporty/Report_Dokumenty_KreskaPluspodsuumowanie_waski.AMfrt"
			// The 97-column width matches the narrow detail row, whose last field starts at 82 and
			// is 15 wide.
			TextField(0, 0, 97, 1, "-------------------------------------------------------------------------------------------------");
		}
		public override void Read() {
		}
	} //Report_Dokumenty_KreskaPluspodsuumowanie_waski
}
