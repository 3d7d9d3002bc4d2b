/*
 * Puts record.Data[0] into a 272-column field on a single 273-column row. Read writes the parsed
 * text back into parent.L6.Linia_wydruku using that line's format.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusWydruk_bledow_zamkniec_MENU_1 {
	public class Report_PlusWydruk_bledow_zamkniec_MENU_L6_1 : TextOutputForm {
	
		private PlusWydruk_bledow_zamkniec_MENU_1 parent;
		
		public Report_PlusWydruk_bledow_zamkniec_MENU_L6_1() {
		}
		
		public Report_PlusWydruk_bledow_zamkniec_MENU_L6_1(PlusWydruk_bledow_zamkniec_MENU_1 parent) {
			this.parent = parent;
		}
		
		
		/// <summary>
		/// Only columns 0 to 271 are filled, so one trailing column stays blank.
		/// </summary>
		protected override int[] GetSize() {
			int[] size = new int[] { 273, 1 };
			return size;
		}
		
		protected override void Generate(OutputRecord record) {
			TextField(0, 0, 272, 1, "" + record.Data[0]);
		}
		
		public override void Read() {
			parent.L6.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.L6.FormatLinia_wydruku);
		}
	}
}
