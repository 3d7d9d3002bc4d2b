/*
 * Draws a four-row box, 157 columns wide, for cost-position totals and reads its amounts, account
 * code and name back. Rows 0 and 3 are fixed rules, and rows 1 and 2 are closed by "|" at columns
 * 0 and 156. Data[0..4] and Data[7..10] are right-aligned amounts at 75 to 139. Data[5] and
 * Data[6] are the account code and name. Read writes every value through parent.parent, including
 * the two table fields, unlike the KRST and PodGrp bands.
 */
namespace ZenteNor.P_Analitytczn_zest_obr_i_stan {
	using KMPRuntime.Lang;

	public class Report_Ogolem_StanKt_waski_7 : KMPRuntime.Report.TextOutputForm {
		private Ogolem parent;
		public Report_Ogolem_StanKt_waski_7() {
		}
		public Report_Ogolem_StanKt_waski_7(Ogolem parent) {
			this.parent = parent;
		}
		/// <summary>
		/// Height 4 matches rows 0 to 3; the 273 width is wider than the 157-column box drawn here.
		/// </summary>
		protected override int[] GetSize() { return new int[]{ 273, 4 ,  }; }
		protected override void Generate(KMPRuntime.Report.OutputRecord record) {
			TextField(0, 0, 157, 1, "|-----------------------------------------------------------------------------------------------------------------------------------------------------------|");
			// The label itself begins with "|" at column 0, so row 1 needs no separate left
			// border, while row 2 draws one.
			TextField(0, 1, 13, 1, "| O G Ó Ł E M");
			TextField(16, 1, 19, 1, "S T A N O W I S K O");
			TextField(38, 1, 13, 1, "K O S Z T Ó W");
			TextField(75, 1, 15, 1, (string)record.Data[0], HorizontalAlign.RIGHT);
			TextField(91, 1, 15, 1, (string)record.Data[1], HorizontalAlign.RIGHT);
			TextField(107, 1, 15, 1, (string)record.Data[2], HorizontalAlign.RIGHT);
			TextField(123, 1, 15, 1, (string)record.Data[3], HorizontalAlign.RIGHT);
			TextField(139, 1, 15, 1, (string)record.Data[4], HorizontalAlign.RIGHT);
			// Column 156 is the last column of the 157-wide rules, so this closes the box on row
			// 1.
			TextField(156, 1, 1, 1, "|");
			TextField(0, 2, 1, 1, "|");
			TextField(16, 2, 7, 1, (string)record.Data[5], HorizontalAlign.RIGHT);
			TextField(24, 2, 30, 1, (string)record.Data[6]);
			TextField(75, 2, 15, 1, (string)record.Data[7], HorizontalAlign.RIGHT);
			TextField(91, 2, 15, 1, (string)record.Data[8], HorizontalAlign.RIGHT);
			TextField(107, 2, 15, 1, (string)record.Data[9], HorizontalAlign.RIGHT);
			TextField(139, 2, 15, 1, (string)record.Data[10], HorizontalAlign.RIGHT);
			TextField(156, 2, 1, 1, "|");
			TextField(0, 3, 157, 1, "|-----------------------------------------------------------------------------------------------------------------------------------------------------------|");
		}
		public override void Read() {
			parent.parent. v_S_WP_BO_Stan . S_Kwota_String = TextRead(75, 1, 15, 1);
			parent.parent. v_S_WP_Milaro_Stan . S_Kwota_String = TextRead(91, 1, 15, 1);
			parent.parent. v_S_WP_Roz_Stan . S_Kwota_String = TextRead(107, 1, 15, 1);
			parent.parent. v_S_UB_Okr_Stan . S_Kwota_String = TextRead(123, 1, 15, 1);
			parent.parent. v_S_WP_BZ_Stan . S_Kwota_String = TextRead(139, 1, 15, 1);
			// The 7-wide account code is stored as raw text in Konto_anal__String, with no format
			// conversion.
			parent.parent. tableROB_KASTRA . SyStan . Konto_anal__String = TextRead(16, 2, 7, 1);
			// Only the name goes through Language.ValStr, using FormatNaStan.
			parent.parent. tableAMStanKoszLink71 . NaStan = Language.ValStr(TextRead(24, 2, 30, 1), parent.parent. tableAMStanKoszLink71 . FormatNaStan);
			parent.parent. v_S_Um_BO_Stan . S_Kwota_String = TextRead(75, 2, 15, 1);
			parent.parent. v_S_Um_Milaro_Stan . S_Kwota_String = TextRead(91, 2, 15, 1);
			parent.parent. v_S_Um_Roz_Stan . S_Kwota_String = TextRead(107, 2, 15, 1);
			parent.parent. v_S_Um_BZ_Stan . S_Kwota_String = TextRead(139, 2, 15, 1);
		}
	}
}
