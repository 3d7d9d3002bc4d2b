/*
 * Puts the record's first string into one 272-column row of a one-row form 273 columns wide. Read
 * takes that same row back and converts it with L6's FormatLinia_wydruku into L6's print line.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusAnal_zest_amort_podatkAMWU017 {
	/// <summary>
	/// Header line 6 of the printout (parent.L6) across the full width.
	/// </summary>
	public class Report_PlusAnal_zest_amort_podatkAMWU017_L6 : TextOutputForm {
		private PlusAnal_zest_amort_podatkAMWU017 parent;

		public Report_PlusAnal_zest_amort_podatkAMWU017_L6() {
		}

		public Report_PlusAnal_zest_amort_podatkAMWU017_L6(PlusAnal_zest_amort_podatkAMWU017 parent) {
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
			parent.L6.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.L6.FormatLinia_wydruku);
		}
	}
}
