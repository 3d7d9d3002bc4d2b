/*
 * Prints one row split into a 7-wide margin at column 0 and a 190-wide line at column 8. Read
 * parses them back into the parent's v_margines and v_linia.
 */
namespace ZenteNor.PlusAnalityczne_zest_odpisow_PR {
	///<summary>
	///Report definition for form
	///</summary>
	public class Report_PlusAnalityczne_zest_odpisow_PR_Linia_z_marginesem : KMPRuntime.Report.TextOutputForm {
		private PlusAnalityczne_zest_odpisow_PR parent;
		
		public Report_PlusAnalityczne_zest_odpisow_PR_Linia_z_marginesem() : 
				base() {
		}
		
		public Report_PlusAnalityczne_zest_odpisow_PR_Linia_z_marginesem(PlusAnalityczne_zest_odpisow_PR parent) : 
				base() {
			this.parent = parent;
		}
		
		protected override int[] GetSize() {
			return new int[] {
					273,
					1};
		}
		
		/// <summary>
		/// The field at 8 with width 190 covers columns 8 to 197, so column 7 separates the fields.
		/// Columns 198 to 272 stay unwritten.
		/// </summary>
		protected override void Generate(KMPRuntime.Report.OutputRecord record) {
			base.TextField(0, 0, 7, 1, (string)record.Data[0]);
			base.TextField(8, 0, 190, 1, (string)record.Data[1]);
		}
		
		public override void Read() {
			parent.v_margines = KMPRuntime.Lang.Language.ValStr(base.TextRead(0, 0, 7, 1), parent.Formatv_margines);
			parent.v_linia.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(base.TextRead(8, 0, 190, 1), parent.v_linia.FormatLinia_wydruku);
		}
	}
}
