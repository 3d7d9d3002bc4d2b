/*
 * Lays out a two-row, 273-column closing block: a fixed 103-character dashed rule, then
 * record.Data[0] in 270 columns and record.Data[1] in the single column at 271 on the next row.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusWydruk_bledow_zamkniec_MENU_1 {
	public class Report_PlusWydruk_bledow_zamkniec_MENU_KONIEC_1 : TextOutputForm {
	
		private PlusWydruk_bledow_zamkniec_MENU_1 parent;
		
		public Report_PlusWydruk_bledow_zamkniec_MENU_KONIEC_1() {
		}
		
		public Report_PlusWydruk_bledow_zamkniec_MENU_KONIEC_1(PlusWydruk_bledow_zamkniec_MENU_1 parent) {
			this.parent = parent;
		}
		
		
		protected override int[] GetSize() {
			int[] size = new int[] { 273, 2 };
			return size;
		}
		
		protected override void Generate(OutputRecord record) {
			TextField(0, 0, 103, 1, "-------------------------------------------------------------------------------------------------------");
			TextField(0, 1, 270, 1, "" + record.Data[0]);
			TextField(271, 1, 1, 1, "" + record.Data[1]);
		}
		
		public override void Read() {
			// Only the 270-column text is read back; the one-column field at 271 has no target
			// here.
			parent.v_Linia_nagl_strony.Linia_wydruku = Language.ValStr(TextRead(0, 1, 270, 1), parent.v_Linia_nagl_strony.FormatLinia_wydruku);
		}
	}
}
