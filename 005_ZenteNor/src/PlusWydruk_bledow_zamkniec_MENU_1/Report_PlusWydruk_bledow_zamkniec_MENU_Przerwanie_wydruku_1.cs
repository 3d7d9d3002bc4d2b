/*
 * Lays out three full-width rows, one record.Data entry per row in 272 columns. TaskFinalize in
 * Selekcja fills them with a rule of "!" characters, a centred message, and the same rule again
 * when printing is cut short.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusWydruk_bledow_zamkniec_MENU_1 {
	public class Report_PlusWydruk_bledow_zamkniec_MENU_Przerwanie_wydruku_1 : TextOutputForm {
	
		private PlusWydruk_bledow_zamkniec_MENU_1 parent;
		
		public Report_PlusWydruk_bledow_zamkniec_MENU_Przerwanie_wydruku_1() {
		}
		
		public Report_PlusWydruk_bledow_zamkniec_MENU_Przerwanie_wydruku_1(PlusWydruk_bledow_zamkniec_MENU_1 parent) {
			this.parent = parent;
		}
		
		
		protected override int[] GetSize() {
			int[] size = new int[] { 273, 3 };
			return size;
		}
		
		protected override void Generate(OutputRecord record) {
			TextField(0, 0, 272, 1, "" + record.Data[0]);
			TextField(0, 1, 272, 1, "" + record.Data[1]);
			TextField(0, 2, 272, 1, "" + record.Data[2]);
		}
		
		/// <summary>
		/// Rows 0 and 2 are both parsed into parent.L1, so the row-2 text is the value left in it.
		/// </summary>
		public override void Read() {
			parent.L1.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.L1.FormatLinia_wydruku);
			parent.L1.Linia_wydruku = Language.ValStr(TextRead(0, 2, 272, 1), parent.L1.FormatLinia_wydruku);
		}
	}
}
