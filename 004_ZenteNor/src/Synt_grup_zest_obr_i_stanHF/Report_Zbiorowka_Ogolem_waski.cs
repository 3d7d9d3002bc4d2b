/*
 * Prints the grand-total line in the narrow format. Fixed labels and six amounts are on row 0, and
 * four more amounts are on row 1 under columns 49, 65, 81 and 113. Read sends row-0 text to the WP
 * totals, v_UmBPlusK_Og, v_WBrutto_Og and v_WNetto_Og, and row-1 text to the paired Um totals.
 * Column positions must match between the two methods.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;



namespace ZenteNor.Synt_grup_zest_obr_i_stanHF
{
	public class Report_Zbiorowka_Ogolem_waski : TextOutputForm
	{
		/// <summary>
		/// Set only through the one-argument constructor, which Read depends on.
		/// </summary>
		private Zbiorowka parent;


		public Report_Zbiorowka_Ogolem_waski()
		{
		}

		public Report_Zbiorowka_Ogolem_waski(Zbiorowka parent)

		{
			this.parent = parent;
		}
		protected override int[] GetSize()
		{
			// Three rows are reserved, but Generate writes only rows 0 and 1.
			return new int[2]{273, 3};
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(1, 0, 11, 1, "O g ó ł e m");
			TextField(17, 0, 8, 1, "WNP i ST");
			TextField(49, 0, 15, 1, (string)record.Data[0], HorizontalAlign.Right);
			TextField(65, 0, 15, 1, (string)record.Data[1], HorizontalAlign.Right);
			TextField(81, 0, 15, 1, (string)record.Data[2], HorizontalAlign.Right);
			TextField(97, 0, 15, 1, (string)record.Data[3], HorizontalAlign.Right);
			TextField(113, 0, 15, 1, (string)record.Data[4], HorizontalAlign.Right);
			TextField(129, 0, 15, 1, (string)record.Data[5], HorizontalAlign.Right);
			// The 7-wide and 1-wide trailing fields shift to 145 and 153, which keeps the narrow
			// line within 154 columns.
			TextField(145, 0, 7, 1, (string)record.Data[6], HorizontalAlign.Right);
			TextField(153, 0, 1, 1, (string)record.Data[7]);
			// Row 1 takes Data[8] to Data[11] and leaves columns 97 and 129 blank.
			TextField(49, 1, 15, 1, (string)record.Data[8], HorizontalAlign.Right);
			TextField(65, 1, 15, 1, (string)record.Data[9], HorizontalAlign.Right);
			TextField(81, 1, 15, 1, (string)record.Data[10], HorizontalAlign.Right);
			TextField(113, 1, 15, 1, (string)record.Data[11], HorizontalAlign.Right);
		}

		public override void Read()
		{
			// Row 0 at columns 49 through 129 holds BO, Milaro, Roz, UmBPlusK, WBrutto and WNetto
			// in that order.
			parent.v_WP_BO_Og.S_Kwota_String = TextRead(49, 0, 15, 1); 
			parent.v_WP_Milaro_Og.S_Kwota_String = TextRead(65, 0, 15, 1); 
			parent.v_WP_Roz_Og.S_Kwota_String = TextRead(81, 0, 15, 1); 
			parent.v_UmBPlusK_Og.S_Kwota_String = TextRead(97, 0, 15, 1); 
			parent.v_WBrutto_Og.S_Kwota_String = TextRead(113, 0, 15, 1); 
			parent.v_WNetto_Og.S_Kwota_String = TextRead(129, 0, 15, 1); 
			// Row 1 gives the Um counterparts at the same columns. For example, column 81 on row 1
			// fills v_Um_Roz_Og.
			parent.v_Um_BO_Og.S_Kwota_String = TextRead(49, 1, 15, 1); 
			parent.v_Um_Milaro_Og.S_Kwota_String = TextRead(65, 1, 15, 1); 
			parent.v_Um_Roz_Og.S_Kwota_String = TextRead(81, 1, 15, 1); 
			parent.v_UmNar_Og.S_Kwota_String = TextRead(113, 1, 15, 1); 
		}
	}
}
