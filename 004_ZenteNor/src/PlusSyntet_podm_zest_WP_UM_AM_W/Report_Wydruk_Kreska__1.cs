/*
 * Same one-row, 273-column band as its sibling: record.Data[0] fills a 272-column field starting
 * at column 0.
 */
using KMPRuntime.Report;
using KMPRuntime.Lang;

namespace ZenteNor.PlusSyntet_podm_zest_WP_UM_AM_W {
	public class Report_Wydruk_Kreska__1 : TextOutputForm {
		private Wydruk parent;
		public Report_Wydruk_Kreska__1() { }
		public Report_Wydruk_Kreska__1(Wydruk parent) {
			this.parent = parent;
		}

		protected override int[] GetSize() {
			return new int[] { 273, 1 };
		}
		protected override void Generate(OutputRecord record) {
			TextField(0,0,272,1,(string)record.Data[0]);
		}
		/// <summary>
		/// No field is parsed back into the parent.
		/// </summary>
		public override void Read() { }
	}
}
