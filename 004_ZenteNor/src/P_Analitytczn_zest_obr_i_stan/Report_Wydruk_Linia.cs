/*
 * A one-row layout, 273 columns wide. Generate writes the record's first string at column 0 across
 * 272 columns, and Read parses that text back into the parent's v_linia with v_linia's own format.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.P_Analitytczn_zest_obr_i_stan {
	/// <summary>
	/// One line of the print options (parent.v_linia) across the full width.
	/// </summary>
	public class Report_Wydruk_Linia : TextOutputForm {
		private P_Analitytczn_zest_obr_i_stan parent;

		public Report_Wydruk_Linia() {
		}

		public Report_Wydruk_Linia(P_Analitytczn_zest_obr_i_stan parent) {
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
