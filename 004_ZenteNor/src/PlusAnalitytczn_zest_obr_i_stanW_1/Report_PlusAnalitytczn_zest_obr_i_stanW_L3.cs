using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW_1 {
	/// <summary>
	/// Header line 3 of the printout (parent.L3) across the full width.
	/// </summary>
	public class Report_PlusAnalitytczn_zest_obr_i_stanW_L3 : TextOutputForm {
		private PlusAnalitytczn_zest_obr_i_stanW_1 parent;

		public Report_PlusAnalitytczn_zest_obr_i_stanW_L3() {
		}

		public Report_PlusAnalitytczn_zest_obr_i_stanW_L3(PlusAnalitytczn_zest_obr_i_stanW_1 parent) {
			this.parent = parent;
		}

		protected override int[] GetSize() {
			return new int[] { 273, 1 };
		}

		protected override void Generate(OutputRecord record) {
			// Data[0] must be a string or null, because the cast throws for any other type.
			TextField(0, 0, 272, 1, (string)record.Data[0]);
		}

		public override void Read() {
			// Read needs the constructor that takes the parent, since parent stays null after the
			// parameterless one.
			parent.L3.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.L3.FormatLinia_wydruku);
		}
	}
}
