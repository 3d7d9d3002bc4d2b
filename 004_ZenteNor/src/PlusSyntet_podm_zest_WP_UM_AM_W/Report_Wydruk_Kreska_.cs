/*
 * Defines a one-row, 273-column text band that prints the first record value in a 272-column field
 * starting at column 0.
 */
using KMPRuntime.Report;
using KMPRuntime.Lang;

namespace ZenteNor.PlusSyntet_podm_zest_WP_UM_AM_W {
	public class Report_Wydruk_Kreska_ : TextOutputForm {
		private Wydruk parent;
		public Report_Wydruk_Kreska_() { }
		public Report_Wydruk_Kreska_(Wydruk parent) {
			this.parent = parent;
		}

		protected override int[] GetSize() {
			return new int[] { 273, 1 };
		}
		protected override void Generate(OutputRecord record) {
			TextField(0,0,272,1,(string)record.Data[0]);
		}
		/// <summary>
		/// Reads nothing back.
		/// </summary>
		public override void Read() { }
	}
}
