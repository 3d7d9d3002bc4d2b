/*
 * Prints a single dashed rule across 237 columns of a 273-wide, one-row form, for the wide layout
 * of the documents listing. Generate ignores the record's data. Read is empty, so this line
 * carries nothing back into the parent.
 */
using KMPRuntime.Report;
using KMPRuntime.Lang;
namespace ZenteNor.PlusInformacje_o_obiekcie_W {
	public class Report_Dokumenty_KreskaPluspodsuumowanie_szeroki : KMPRuntime.Report.TextOutputForm {
		private Dokumenty parent;
		public Report_Dokumenty_KreskaPluspodsuumowanie_szeroki() {
		}
		public Report_Dokumenty_KreskaPluspodsuumowanie_szeroki(Dokumenty parent) : this() {
			this.parent = parent;
		}
		protected override int[] GetSize() {
			return new int[] {273, 1};
		}
		protected override void Generate(OutputRecord record) {
#line 2 "/AMor/Aplikacje/M.Ewiden.Wart. majątk./Raporty/Report_Dokumenty_KreskaPluspodsuumowanie_szeroki.AMfrt"
			// The field starts at column 0 and is 237 columns wide, which is much longer than the
			// 97-column rule of the narrow variant.
			TextField(0, 0, 237, 1, "---------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------");
		}
		public override void Read() {
		}
	} //Report_Dokumenty_KreskaPluspodsuumowanie_szeroki
}
