/*
 * Prints a three-row block with one 272-wide record string per row. Read parses rows 0 and 2 back
 * into the parent's L1 line.
 */
namespace ZenteNor.PlusAnalityczne_zest_odpisow_PR {
	///<summary>
	///Report definition for form
	///</summary>
	public class Report_PlusAnalityczne_zest_odpisow_PR_Przerwanie_wydruku : KMPRuntime.Report.TextOutputForm {
		private PlusAnalityczne_zest_odpisow_PR parent;
		
		public Report_PlusAnalityczne_zest_odpisow_PR_Przerwanie_wydruku() : 
				base() {
		}
		
		public Report_PlusAnalityczne_zest_odpisow_PR_Przerwanie_wydruku(PlusAnalityczne_zest_odpisow_PR parent) : 
				base() {
			this.parent = parent;
		}
		
		/// <summary>
		/// The second value, 3, matches rows 0 to 2, which Generate fills.
		/// </summary>
		protected override int[] GetSize() {
			return new int[] {
					273,
					3};
		}
		
		/// <summary>
		/// Data[0] through Data[2] are each cast to string, so the record needs at least three
		/// entries.
		/// </summary>
		protected override void Generate(KMPRuntime.Report.OutputRecord record) {
			base.TextField(0, 0, 272, 1, (string)record.Data[0]);
			base.TextField(0, 1, 272, 1, (string)record.Data[1]);
			base.TextField(0, 2, 272, 1, (string)record.Data[2]);
		}
		
		public override void Read() {
			parent.L1.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(base.TextRead(0, 0, 272, 1), parent.L1.FormatLinia_wydruku);
			parent.L1.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(base.TextRead(0, 2, 272, 1), parent.L1.FormatLinia_wydruku);
		}
	}
}
