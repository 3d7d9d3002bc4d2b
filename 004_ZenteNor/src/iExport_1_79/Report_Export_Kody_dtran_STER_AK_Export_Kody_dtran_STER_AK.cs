namespace ZenteNor.iExport_1_79 {
	public class Report_Export_Kody_dtran_STER_AK_Export_Kody_dtran_STER_AK : KMPRuntime.Report.TextOutputForm {
		private Export_Kody_dtran_STER_AK parent;
		
		public Report_Export_Kody_dtran_STER_AK_Export_Kody_dtran_STER_AK() {
		}
		
		public Report_Export_Kody_dtran_STER_AK_Export_Kody_dtran_STER_AK(Export_Kody_dtran_STER_AK parent) {
			this.parent = parent;
		}
		
		/// <summary>
		/// Sized to fit both fields on one row: Symbol spans columns 0 to 19, column 20 stays
		/// blank, and Typ sits at column 21.
		/// </summary>
		protected override int[] GetSize() {
			return new int[] { 22, 1 };
		}
		
		/// <summary>
		/// Data[0] and Data[1] are cast to string, so each must be a string or null.
		/// </summary>
		protected override void Generate(KMPRuntime.Report.OutputRecord record) {
			base.TextField(0, 0, 20, 1, (string)record.Data[0]);
			base.TextField(21, 0, 1, 1, (string)record.Data[1]);
		}
		
		/// <summary>
		/// Reads back the same column slices Generate writes; needs the parent-taking constructor,
		/// since parent is otherwise null.
		/// </summary>
		public override void Read() {
			parent.tableKody_dtran_STER_AK.Symbol = KMPRuntime.Lang.Language.ValStr(base.TextRead(0, 0, 20, 1), parent.tableKody_dtran_STER_AK.FormatSymbol);
			parent.tableKody_dtran_STER_AK.Typ = KMPRuntime.Lang.Language.ValStr(base.TextRead(21, 0, 1, 1), parent.tableKody_dtran_STER_AK.FormatTyp);
		}
	}
}
