/*
 * Prints one 272-wide field on a single row from the record's first data item. Read parses that
 * row back into the parent's L3 line using L3's own format.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.P_Analitytczn_zest_obr_i_stan {
	/// <summary>
	/// Header line 3 of the printout (parent.L3) across the full width.
	/// </summary>
	public class Report_P_Analitytczn_zest_obr_i_stan_L3_1 : TextOutputForm {
		private P_Analitytczn_zest_obr_i_stan parent;

		public Report_P_Analitytczn_zest_obr_i_stan_L3_1() {
		}

		public Report_P_Analitytczn_zest_obr_i_stan_L3_1(P_Analitytczn_zest_obr_i_stan parent) {
			this.parent = parent;
		}

		protected override int[] GetSize() {
			return new int[] { 273, 1 };
		}

		protected override void Generate(OutputRecord record) {
			// Data[0] must be a string or null, since any other type fails the cast.
			TextField(0, 0, 272, 1, (string)record.Data[0]);
		}

		/// <summary>
		/// Works only on an instance built with the parent constructor, because otherwise parent is
		/// null.
		/// </summary>
		public override void Read() {
			parent.L3.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.L3.FormatLinia_wydruku);
		}
	}
}
