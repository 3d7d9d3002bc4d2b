using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW_1 {
	/// <summary>
	/// The end of the printout: the closing rule and the footer line (parent.v_Linia_nagl_strony), the two values Wydruk's TaskFinalize hands in.
	/// </summary>
	public class Report_PlusAnalitytczn_zest_obr_i_stanW_KONIEC : TextOutputForm {
		private PlusAnalitytczn_zest_obr_i_stanW_1 parent;

		public Report_PlusAnalitytczn_zest_obr_i_stanW_KONIEC() {
		}

		public Report_PlusAnalitytczn_zest_obr_i_stanW_KONIEC(PlusAnalitytczn_zest_obr_i_stanW_1 parent) {
			this.parent = parent;
		}

		protected override int[] GetSize() {
			return new int[] { 273, 2 };
		}

		protected override void Generate(OutputRecord record) {
			TextField(0, 0, 272, 1, (string)record.Data[0]);
			TextField(0, 1, 272, 1, (string)record.Data[1]);
		}

		public override void Read() {
			parent.v_Linia_nagl_strony.Linia_wydruku = Language.ValStr(TextRead(0, 1, 272, 1), parent.v_Linia_nagl_strony.FormatLinia_wydruku);
		}
	}
}
