/*
 * Splits one row into two fields. The record's first string goes into a 7-column field and its
 * second into a 191-column field that starts at column 7. Read returns the first field as raw text
 * and converts the second with v_linia's format.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusAnal_zest_amort_podatkAMWU017 {
	/// <summary>
	/// One line of the print options (parent.v_linia) after its margin text (parent.v_margines).
	/// </summary>
	public class Report_PlusAnal_zest_amort_podatkAMWU017_Linia_z_marginesem : TextOutputForm {
		private PlusAnal_zest_amort_podatkAMWU017 parent;

		public Report_PlusAnal_zest_amort_podatkAMWU017_Linia_z_marginesem() {
		}

		public Report_PlusAnal_zest_amort_podatkAMWU017_Linia_z_marginesem(PlusAnal_zest_amort_podatkAMWU017 parent) {
			this.parent = parent;
		}

		protected override int[] GetSize() {
			return new int[] { 273, 1 };
		}

		protected override void Generate(OutputRecord record) {
			// The first field covers columns 0 to 6 and the second covers 7 to 197, so columns 198
			// to 272 of the row are left empty.
			TextField(0, 0, 7, 1, (string)record.Data[0]);
			TextField(7, 0, 191, 1, (string)record.Data[1]);
		}

		public override void Read() {
			parent.v_margines = TextRead(0, 0, 7, 1);
			parent.v_linia.Linia_wydruku = Language.ValStr(TextRead(7, 0, 191, 1), parent.v_linia.FormatLinia_wydruku);
		}
	}
}
