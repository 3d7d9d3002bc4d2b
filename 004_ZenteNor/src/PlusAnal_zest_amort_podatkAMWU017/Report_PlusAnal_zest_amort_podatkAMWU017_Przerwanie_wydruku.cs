/*
 * Prints the record's three strings into rows 0, 1 and 2, each 272 columns wide, in a three-row
 * form 273 columns wide. Read converts rows 0 and 2 in turn with L1's format, and each result is
 * assigned to L1's print line.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusAnal_zest_amort_podatkAMWU017 {
	/// <summary>
	/// The notice of an interrupted printout: a row of "!", the centred message and a row of "!".
	/// </summary>
	public class Report_PlusAnal_zest_amort_podatkAMWU017_Przerwanie_wydruku : TextOutputForm {
		private PlusAnal_zest_amort_podatkAMWU017 parent;

		public Report_PlusAnal_zest_amort_podatkAMWU017_Przerwanie_wydruku() {
		}

		public Report_PlusAnal_zest_amort_podatkAMWU017_Przerwanie_wydruku(PlusAnal_zest_amort_podatkAMWU017 parent) {
			this.parent = parent;
		}

		protected override int[] GetSize() {
			// The height is 3 rows, one for each string in Data[0] to Data[2].
			return new int[] { 273, 3 };
		}

		protected override void Generate(OutputRecord record) {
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
