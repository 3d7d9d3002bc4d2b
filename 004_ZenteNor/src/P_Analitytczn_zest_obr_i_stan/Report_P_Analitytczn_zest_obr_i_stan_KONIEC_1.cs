/*
 * Writes the record's first three data items to rows 0, 1 and 2 in that order. Read reverses only
 * the middle row, parsing it into the parent's page-header line with that line's own format.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.P_Analitytczn_zest_obr_i_stan {
	/// <summary>
	/// The end of the printout: the closing rule, the footer line (parent.v_Linia_nagl_strony) and the form feed.
	/// </summary>
	public class Report_P_Analitytczn_zest_obr_i_stan_KONIEC_1 : TextOutputForm {
		private P_Analitytczn_zest_obr_i_stan parent;

		public Report_P_Analitytczn_zest_obr_i_stan_KONIEC_1() {
		}

		public Report_P_Analitytczn_zest_obr_i_stan_KONIEC_1(P_Analitytczn_zest_obr_i_stan parent) {
			this.parent = parent;
		}

		/// <summary>
		/// Width 273, height 3. Generate writes rows 0 to 2 at column 0, each 272 wide.
		/// </summary>
		protected override int[] GetSize() {
			return new int[] { 273, 3 };
		}

		protected override void Generate(OutputRecord record) {
			TextField(0, 0, 272, 1, (string)record.Data[0]);
			TextField(0, 1, 272, 1, (string)record.Data[1]);
			TextField(0, 2, 272, 1, (string)record.Data[2]);
		}

		/// <summary>
		/// Needs the parent constructor, because the parameterless one leaves parent null. Rows 0
		/// and 2 are never read back.
		/// </summary>
		public override void Read() {
			parent.v_Linia_nagl_strony.Linia_wydruku = Language.ValStr(TextRead(0, 1, 272, 1), parent.v_Linia_nagl_strony.FormatLinia_wydruku);
		}
	}
}
