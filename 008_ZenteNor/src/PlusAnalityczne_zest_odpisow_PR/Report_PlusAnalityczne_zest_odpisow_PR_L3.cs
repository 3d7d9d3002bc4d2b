/*
 * Lays out a one-row text form. Its single 272-wide field prints the record's first string, and
 * Read parses that field back into the parent's L3 line.
 */
namespace ZenteNor.PlusAnalityczne_zest_odpisow_PR {
	///<summary>
	///Report definition for form
	///</summary>
	public class Report_PlusAnalityczne_zest_odpisow_PR_L3 : KMPRuntime.Report.TextOutputForm {
		private PlusAnalityczne_zest_odpisow_PR parent;
		
		public Report_PlusAnalityczne_zest_odpisow_PR_L3() : 
				base() {
		}
		
		public Report_PlusAnalityczne_zest_odpisow_PR_L3(PlusAnalityczne_zest_odpisow_PR parent) : 
				base() {
			this.parent = parent;
		}
		
		protected override int[] GetSize() {
			return new int[] {
					273,
					1};
		}
		
		protected override void Generate(KMPRuntime.Report.OutputRecord record) {
			base.TextField(0, 0, 272, 1, (string)record.Data[0]);
		}
		
		/// <summary>
		/// Text is read from the same position and width that Generate writes, then converted with
		/// L3's own line format.
		/// </summary>
		public override void Read() {
			parent.L3.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(base.TextRead(0, 0, 272, 1), parent.L3.FormatLinia_wydruku);
		}
	}
}
