/*
 * Prints the wide grand-total line: fixed labels, twelve values from record.Data, and a dashed
 * rule on the row beneath. Read copies the ten amount columns into the parent's totals ending in
 * _Og, using the same column positions as the wide group form.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;



namespace ZenteNor.Synt_grup_zest_obr_i_stanHF
{
	public class Report_Zbiorowka_Ogolem_szeroki : TextOutputForm
	{
		/// <summary>
		/// Read stores into this owner. The parameterless constructor leaves it null.
		/// </summary>
		private Zbiorowka parent;


		public Report_Zbiorowka_Ogolem_szeroki()
		{
		}

		public Report_Zbiorowka_Ogolem_szeroki(Zbiorowka parent)

		{
			this.parent = parent;
		}
		protected override int[] GetSize()
		{
			// Two rows: the values on row 0 and the rule on row 1.
			return new int[2]{273, 2};
		}

		protected override void Generate(OutputRecord record)
		{
			// The labels are constant text, so Data[0] is already the first amount, at column 49.
			// In the group forms, Data[0] and Data[1] are the leading columns at 1 and 8.
			TextField(1, 0, 11, 1, "O g ó ł e m");
			TextField(17, 0, 8, 1, "WNP i ST");
			TextField(49, 0, 15, 1, (string)record.Data[0], HorizontalAlign.Right);
			TextField(65, 0, 15, 1, (string)record.Data[1], HorizontalAlign.Right);
			TextField(81, 0, 15, 1, (string)record.Data[2], HorizontalAlign.Right);
			TextField(97, 0, 15, 1, (string)record.Data[3], HorizontalAlign.Right);
			TextField(113, 0, 15, 1, (string)record.Data[4], HorizontalAlign.Right);
			TextField(129, 0, 15, 1, (string)record.Data[5], HorizontalAlign.Right);
			TextField(145, 0, 15, 1, (string)record.Data[6], HorizontalAlign.Right);
			TextField(161, 0, 15, 1, (string)record.Data[7], HorizontalAlign.Right);
			TextField(177, 0, 15, 1, (string)record.Data[8], HorizontalAlign.Right);
			TextField(193, 0, 15, 1, (string)record.Data[9], HorizontalAlign.Right);
			// The 7-wide and 1-wide trailing columns take Data[10] and Data[11] and are not read
			// back.
			TextField(209, 0, 7, 1, (string)record.Data[10], HorizontalAlign.Right);
			TextField(217, 0, 1, 1, (string)record.Data[11]);
			// The 220-character rule covers the full width up to the last field, which ends at
			// column 218.
			TextField(0, 1, 220, 1, "----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------");
		}

		public override void Read()
		{
			// Each TextRead repeats the coordinates of one amount TextField above. For example,
			// column 81 is Data[2] and goes into v_WP_Milaro_Og.
			parent.v_WP_BO_Og.S_Kwota_String = TextRead(49, 0, 15, 1); 
			parent.v_Um_BO_Og.S_Kwota_String = TextRead(65, 0, 15, 1); 
			parent.v_WP_Milaro_Og.S_Kwota_String = TextRead(81, 0, 15, 1); 
			parent.v_Um_Milaro_Og.S_Kwota_String = TextRead(97, 0, 15, 1); 
			parent.v_WP_Roz_Og.S_Kwota_String = TextRead(113, 0, 15, 1); 
			parent.v_Um_Roz_Og.S_Kwota_String = TextRead(129, 0, 15, 1); 
			parent.v_UmBPlusK_Og.S_Kwota_String = TextRead(145, 0, 15, 1); 
			parent.v_WBrutto_Og.S_Kwota_String = TextRead(161, 0, 15, 1); 
			parent.v_UmNar_Og.S_Kwota_String = TextRead(177, 0, 15, 1); 
			parent.v_WNetto_Og.S_Kwota_String = TextRead(193, 0, 15, 1); 
		}
	}
}
