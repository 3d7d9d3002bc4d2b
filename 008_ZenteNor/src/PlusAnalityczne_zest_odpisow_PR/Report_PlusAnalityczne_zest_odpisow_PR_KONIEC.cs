/*
 * Lays out a two-row text form: Generate prints two record strings on rows 0 and 1, and Read
 * parses row 1 back into the parent's page-header line.
 */
namespace ZenteNor.PlusAnalityczne_zest_odpisow_PR {
	///<summary>
	///Report definition for form
	///</summary>
	public class Report_PlusAnalityczne_zest_odpisow_PR_KONIEC : KMPRuntime.Report.TextOutputForm {
		private PlusAnalityczne_zest_odpisow_PR parent;
		
		public Report_PlusAnalityczne_zest_odpisow_PR_KONIEC() : 
				base() {
		}
		
		public Report_PlusAnalityczne_zest_odpisow_PR_KONIEC(PlusAnalityczne_zest_odpisow_PR parent) : 
				base() {
			this.parent = parent;
		}
		
		protected override int[] GetSize() {
			return new int[] {
					273,
					2};
		}
		
		protected override void Generate(KMPRuntime.Report.OutputRecord record) {
			base.TextField(0, 0, 272, 1, (string)record.Data[0]);
			base.TextField(0, 1, 270, 1, (string)record.Data[1]);
		}
		
		/// <summary>
		/// Only row 1 is read back, using the same 270 width that Generate writes there. Row 0 is
		/// never read.
		/// </summary>
		public override void Read() {
			parent.v_Linia_nagl_strony.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(base.TextRead(0, 1, 270, 1), parent.v_Linia_nagl_strony.FormatLinia_wydruku);
		}
	}
}
