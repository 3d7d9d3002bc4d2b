/*
 * Lays out a one-row text form. Generate puts the string record.Data[0] into the single field.
 * Read takes the field back, parsed with FormatLinia_wydruku, into parent.L6.Linia_wydruku.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusAnalit_zest_obr_i_stan_mat_W {
	/// <summary>
	/// Header line 6 of the printout (parent.L6) across the full width.
	/// </summary>
	public class Report_PlusAnalit_zest_obr_i_stan_mat_W_L6 : TextOutputForm {
		private PlusAnalit_zest_obr_i_stan_mat_W parent;

		/// <summary>
		/// This constructor leaves parent null, so Read throws on instances built this way.
		/// </summary>
		public Report_PlusAnalit_zest_obr_i_stan_mat_W_L6() {
		}

		public Report_PlusAnalit_zest_obr_i_stan_mat_W_L6(PlusAnalit_zest_obr_i_stan_mat_W parent) {
			this.parent = parent;
		}

		protected override int[] GetSize() {
			return new int[] { 273, 1 };
		}

		protected override void Generate(OutputRecord record) {
			TextField(0, 0, 272, 1, (string)record.Data[0]);
		}

		public override void Read() {
			parent.L6.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.L6.FormatLinia_wydruku);
		}
	}
}
