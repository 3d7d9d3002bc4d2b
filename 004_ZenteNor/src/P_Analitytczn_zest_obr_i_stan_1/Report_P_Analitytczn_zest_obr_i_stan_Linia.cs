using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.P_Analitytczn_zest_obr_i_stan_1 {
	/// <summary>
	/// One line of the print options (the procedure's v_linia, which Linia_na_wydruk centres) across
	/// the full width (in no file: written as P_Analitytczn_zest_obr_i_stan's Report_Wydruk_Linia).
	/// </summary>
	public class Report_P_Analitytczn_zest_obr_i_stan_Linia : TextOutputForm {
		private P_Analitytczn_zest_obr_i_stan_1 parent;

		public Report_P_Analitytczn_zest_obr_i_stan_Linia() {
		}

		public Report_P_Analitytczn_zest_obr_i_stan_Linia(P_Analitytczn_zest_obr_i_stan_1 parent) {
			this.parent = parent;
		}

		protected override int[] GetSize() {
			return new int[] { 273, 1 };
		}

		protected override void Generate(OutputRecord record) {
			TextField(0, 0, 272, 1, (string)record.Data[0]);
		}

		public override void Read() {
			parent.v_linia.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.v_linia.FormatLinia_wydruku);
		}
	}
}
