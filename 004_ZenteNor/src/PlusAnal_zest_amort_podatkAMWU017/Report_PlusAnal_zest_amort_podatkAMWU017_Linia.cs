/*
 * Puts the record's first string into one 272-column row of a one-row form 273 columns wide. Read
 * takes that same row back and converts it with v_linia's FormatLinia_wydruku into v_linia's print
 * line.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusAnal_zest_amort_podatkAMWU017 {
	/// <summary>
	/// One line of the print options (parent.v_linia) across the full width.
	/// </summary>
	public class Report_PlusAnal_zest_amort_podatkAMWU017_Linia : TextOutputForm {
		private PlusAnal_zest_amort_podatkAMWU017 parent;

		public Report_PlusAnal_zest_amort_podatkAMWU017_Linia() {
		}

		public Report_PlusAnal_zest_amort_podatkAMWU017_Linia(PlusAnal_zest_amort_podatkAMWU017 parent) {
			this.parent = parent;
		}

		protected override int[] GetSize() {
			return new int[] { 273, 1 };
		}

		protected override void Generate(OutputRecord record) {
			TextField(0, 0, 272, 1, (string)record.Data[0]);
		}

		/// <summary>
		/// Reads exactly the region Generate writes, so a change to one field's size must be made
		/// in both methods.
		/// </summary>
		public override void Read() {
			parent.v_linia.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.v_linia.FormatLinia_wydruku);
		}
	}
}
