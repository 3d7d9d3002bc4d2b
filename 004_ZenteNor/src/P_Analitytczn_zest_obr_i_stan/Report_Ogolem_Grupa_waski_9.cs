/*
 * Lays out a four-row, 273-column text band for group totals and reads the printed amounts back
 * into the parent program's group sum variables. Generate places thirteen strings from
 * record.Data: Data[0] and Data[12] fill full-width first and last rows, and Data[1] follows the
 * two fixed labels. The amounts are right-aligned in 15-wide columns starting at 75, 91, 107, 123
 * and 139. Read uses the same coordinates through parent.parent, so moving a field in Generate
 * needs the same change in Read.
 */
namespace ZenteNor.P_Analitytczn_zest_obr_i_stan {
	using KMPRuntime.Lang;

	public class Report_Ogolem_Grupa_waski_9 : KMPRuntime.Report.TextOutputForm {
		/// <summary>
		/// Set only by the one-argument constructor; Read dereferences parent.parent, so an
		/// instance built with the empty constructor throws NullReferenceException there.
		/// </summary>
		private Ogolem parent;
		public Report_Ogolem_Grupa_waski_9() {
		}
		public Report_Ogolem_Grupa_waski_9(Ogolem parent) {
			this.parent = parent;
		}
		/// <summary>
		/// 273 columns by 4 rows, matching the y values 0 to 3 used in Generate.
		/// </summary>
		protected override int[] GetSize() { return new int[]{ 273, 4 ,  }; }
		protected override void Generate(KMPRuntime.Report.OutputRecord record) {
			TextField(0, 0, 272, 1, (string)record.Data[0]);
			TextField(2, 1, 11, 1, "O G Ó Ł E M");
			TextField(16, 1, 9, 1, "G R U P A");
			TextField(27, 1, 6, 1, (string)record.Data[1]);
			TextField(75, 1, 15, 1, (string)record.Data[2], HorizontalAlign.RIGHT);
			TextField(91, 1, 15, 1, (string)record.Data[3], HorizontalAlign.RIGHT);
			TextField(107, 1, 15, 1, (string)record.Data[4], HorizontalAlign.RIGHT);
			TextField(123, 1, 15, 1, (string)record.Data[5], HorizontalAlign.RIGHT);
			TextField(139, 1, 15, 1, (string)record.Data[6], HorizontalAlign.RIGHT);
			// Row 2 has no column at 123, and this 60-wide text is not read back by Read.
			TextField(2, 2, 60, 1, (string)record.Data[7]);
			TextField(75, 2, 15, 1, (string)record.Data[8], HorizontalAlign.RIGHT);
			TextField(91, 2, 15, 1, (string)record.Data[9], HorizontalAlign.RIGHT);
			TextField(107, 2, 15, 1, (string)record.Data[10], HorizontalAlign.RIGHT);
			TextField(139, 2, 15, 1, (string)record.Data[11], HorizontalAlign.RIGHT);
			TextField(0, 3, 272, 1, (string)record.Data[12]);
		}
		public override void Read() {
			parent.parent. v_S_WP_BO_Grp . S_Kwota_String = TextRead(75, 1, 15, 1);
			parent.parent. v_S_WP_Milaro_Grp . S_Kwota_String = TextRead(91, 1, 15, 1);
			parent.parent. v_S_WP_Roz_Grp . S_Kwota_String = TextRead(107, 1, 15, 1);
			parent.parent. v_S_UB_Okr_Grp . S_Kwota_String = TextRead(123, 1, 15, 1);
			parent.parent. v_S_WP_BZ_Grp . S_Kwota_String = TextRead(139, 1, 15, 1);
			parent.parent. v_S_Um_BO_Grp . S_Kwota_String = TextRead(75, 2, 15, 1);
			parent.parent. v_S_Um_Milaro_Grp . S_Kwota_String = TextRead(91, 2, 15, 1);
			parent.parent. v_S_Um_Roz_Grp . S_Kwota_String = TextRead(107, 2, 15, 1);
			parent.parent. v_S_Um_BZ_Grp . S_Kwota_String = TextRead(139, 2, 15, 1);
		}
	}
}
