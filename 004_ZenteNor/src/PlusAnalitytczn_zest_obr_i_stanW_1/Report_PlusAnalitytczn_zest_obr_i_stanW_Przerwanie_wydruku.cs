/*
 * Lays out the interrupted-printout notice as three text rows of a 273-column form. Generate
 * prints Data[0], Data[1] and Data[2] into columns 0 to 271 of rows 0, 1 and 2, and Read parses
 * rows 0 and 2 through the format of parent.L1.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW_1 {
	/// <summary>
	/// The notice of an interrupted printout: a row of "!", the centred message and a row of "!".
	/// </summary>
	public class Report_PlusAnalitytczn_zest_obr_i_stanW_Przerwanie_wydruku : TextOutputForm {
		private PlusAnalitytczn_zest_obr_i_stanW_1 parent;

		public Report_PlusAnalitytczn_zest_obr_i_stanW_Przerwanie_wydruku() {
		}

		public Report_PlusAnalitytczn_zest_obr_i_stanW_Przerwanie_wydruku(PlusAnalitytczn_zest_obr_i_stanW_1 parent) {
			this.parent = parent;
		}

		protected override int[] GetSize() {
			// The size gives three rows to match the three TextField calls in Generate.
			return new int[] { 273, 3 };
		}

		protected override void Generate(OutputRecord record) {
			// The record must hold at least three values, each a string or null.
			TextField(0, 0, 272, 1, (string)record.Data[0]);
			TextField(0, 1, 272, 1, (string)record.Data[1]);
			TextField(0, 2, 272, 1, (string)record.Data[2]);
		}

		public override void Read() {
			parent.L1.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.L1.FormatLinia_wydruku);
			parent.L1.Linia_wydruku = Language.ValStr(TextRead(0, 2, 272, 1), parent.L1.FormatLinia_wydruku);
		}
	}
}
