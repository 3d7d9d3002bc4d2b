/*
 * Prints the per-code total in the narrow format between 156-character rules on rows 0 and 3. Row
 * 1 holds the label, the code from Data[0] and six amounts, and row 2 holds four paired amounts.
 * Read takes row 1 into the WP fields ending in _WNPST, v_UmBPlusK_WNPST, v_WBrutto_WNPST and
 * v_WNetto_WNPST, and takes row 2 into their Um pairs. The coordinates must match between the two
 * methods.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;



namespace ZenteNor.Synt_grup_zest_obr_i_stanHF
{
	public class Report_Zbiorowka_WNPST_waski : TextOutputForm
	{
		/// <summary>
		/// Set only by the one-argument constructor. Read needs it.
		/// </summary>
		private Zbiorowka parent;


		public Report_Zbiorowka_WNPST_waski()
		{
		}

		public Report_Zbiorowka_WNPST_waski(Zbiorowka parent)

		{
			this.parent = parent;
		}
		protected override int[] GetSize()
		{
			// Four rows: rule, row-1 values, row-2 values and rule.
			return new int[2]{273, 4};
		}

		protected override void Generate(OutputRecord record)
		{
			// The rule is 156 characters, matching the narrow width, where the last field at
			// column 153 ends at 154.
			TextField(0, 0, 156, 1, "------------------------------------------------------------------------------------------------------------------------------------------------------------");
			TextField(1, 1, 11, 1, "O g ó ł e m");
			TextField(17, 1, 3, 1, (string)record.Data[0]);
			TextField(49, 1, 15, 1, (string)record.Data[1], HorizontalAlign.Right);
			TextField(65, 1, 15, 1, (string)record.Data[2], HorizontalAlign.Right);
			TextField(81, 1, 15, 1, (string)record.Data[3], HorizontalAlign.Right);
			TextField(97, 1, 15, 1, (string)record.Data[4], HorizontalAlign.Right);
			TextField(113, 1, 15, 1, (string)record.Data[5], HorizontalAlign.Right);
			TextField(129, 1, 15, 1, (string)record.Data[6], HorizontalAlign.Right);
			TextField(145, 1, 7, 1, (string)record.Data[7], HorizontalAlign.Right);
			TextField(153, 1, 1, 1, (string)record.Data[8]);
			// Row 2 takes Data[9] to Data[12] under columns 49, 65, 81 and 113 and skips 97 and
			// 129.
			TextField(49, 2, 15, 1, (string)record.Data[9], HorizontalAlign.Right);
			TextField(65, 2, 15, 1, (string)record.Data[10], HorizontalAlign.Right);
			TextField(81, 2, 15, 1, (string)record.Data[11], HorizontalAlign.Right);
			TextField(113, 2, 15, 1, (string)record.Data[12], HorizontalAlign.Right);
			TextField(0, 3, 156, 1, "------------------------------------------------------------------------------------------------------------------------------------------------------------");
		}

		public override void Read()
		{
			// Reading starts at row 1 because row 0 holds the rule.
			parent.v_WP_BO_WNPST.S_Kwota_String = TextRead(49, 1, 15, 1); 
			parent.v_WP_Milaro_WNPST.S_Kwota_String = TextRead(65, 1, 15, 1); 
			parent.v_WP_Roz_WNPST.S_Kwota_String = TextRead(81, 1, 15, 1); 
			parent.v_UmBPlusK_WNPST.S_Kwota_String = TextRead(97, 1, 15, 1); 
			parent.v_WBrutto_WNPST.S_Kwota_String = TextRead(113, 1, 15, 1); 
			parent.v_WNetto_WNPST.S_Kwota_String = TextRead(129, 1, 15, 1); 
			// Row 2 pairs with row 1 by column. For example, column 49 gives v_WP_BO_WNPST above
			// and v_Um_BO_WNPST below.
			parent.v_Um_BO_WNPST.S_Kwota_String = TextRead(49, 2, 15, 1); 
			parent.v_Um_Milaro_WNPST.S_Kwota_String = TextRead(65, 2, 15, 1); 
			parent.v_Um_Roz_WNPST.S_Kwota_String = TextRead(81, 2, 15, 1); 
			parent.v_UmNar_WNPST.S_Kwota_String = TextRead(113, 2, 15, 1); 
		}
	}
}
