/*
 * Prints the wide total line for one code, framed by dashed rules on rows 0 and 2. The code value
 * from Data[0] is at column 17, and the amounts follow on row 1. Read copies the ten amount
 * columns from row 1 into the parent's fields ending in _WNPST. Because the values sit on row 1
 * and not row 0, every TextRead uses y 1 to line up with Generate.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;



namespace ZenteNor.Synt_grup_zest_obr_i_stanHF
{
	public class Report_Zbiorowka_WNPST_szeroki : TextOutputForm
	{
		/// <summary>
		/// Read writes through this reference. It stays null with the parameterless constructor.
		/// </summary>
		private Zbiorowka parent;


		public Report_Zbiorowka_WNPST_szeroki()
		{
		}

		public Report_Zbiorowka_WNPST_szeroki(Zbiorowka parent)

		{
			this.parent = parent;
		}
		protected override int[] GetSize()
		{
			// Three rows: the top rule, the values and the bottom rule.
			return new int[2]{273, 3};
		}

		protected override void Generate(OutputRecord record)
		{
			// The rule is 220 characters, the same width as the wide total form, so it spans up to
			// the last field at column 217.
			TextField(0, 0, 220, 1, "----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------");
			TextField(1, 1, 11, 1, "O g ó ł e m");
			// A 3-wide field at column 17, which is where the Ogolem forms print their fixed
			// label.
			TextField(17, 1, 3, 1, (string)record.Data[0]);
			// The amount data starts at index 1 because Data[0] holds the code above. The offset
			// is one higher than in the Ogolem forms.
			TextField(49, 1, 15, 1, (string)record.Data[1], HorizontalAlign.Right);
			TextField(65, 1, 15, 1, (string)record.Data[2], HorizontalAlign.Right);
			TextField(81, 1, 15, 1, (string)record.Data[3], HorizontalAlign.Right);
			TextField(97, 1, 15, 1, (string)record.Data[4], HorizontalAlign.Right);
			TextField(113, 1, 15, 1, (string)record.Data[5], HorizontalAlign.Right);
			TextField(129, 1, 15, 1, (string)record.Data[6], HorizontalAlign.Right);
			TextField(145, 1, 15, 1, (string)record.Data[7], HorizontalAlign.Right);
			TextField(161, 1, 15, 1, (string)record.Data[8], HorizontalAlign.Right);
			TextField(177, 1, 15, 1, (string)record.Data[9], HorizontalAlign.Right);
			TextField(193, 1, 15, 1, (string)record.Data[10], HorizontalAlign.Right);
			// The trailing 7-wide and 1-wide columns take Data[11] and Data[12] and are not read
			// back.
			TextField(209, 1, 7, 1, (string)record.Data[11], HorizontalAlign.Right);
			TextField(217, 1, 1, 1, (string)record.Data[12]);
			// The closing rule on row 2 is why GetSize reserves three rows.
			TextField(0, 2, 220, 1, "----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------");
		}

		public override void Read()
		{
			// Row 1, not row 0. Reading row 0 would pick up the dashed rule.
			parent.v_WP_BO_WNPST.S_Kwota_String = TextRead(49, 1, 15, 1); 
			parent.v_Um_BO_WNPST.S_Kwota_String = TextRead(65, 1, 15, 1); 
			parent.v_WP_Milaro_WNPST.S_Kwota_String = TextRead(81, 1, 15, 1); 
			parent.v_Um_Milaro_WNPST.S_Kwota_String = TextRead(97, 1, 15, 1); 
			parent.v_WP_Roz_WNPST.S_Kwota_String = TextRead(113, 1, 15, 1); 
			parent.v_Um_Roz_WNPST.S_Kwota_String = TextRead(129, 1, 15, 1); 
			parent.v_UmBPlusK_WNPST.S_Kwota_String = TextRead(145, 1, 15, 1); 
			// Columns 161 to 193 fill v_WBrutto_WNPST, v_UmNar_WNPST and v_WNetto_WNPST.
			parent.v_WBrutto_WNPST.S_Kwota_String = TextRead(161, 1, 15, 1); 
			parent.v_UmNar_WNPST.S_Kwota_String = TextRead(177, 1, 15, 1); 
			parent.v_WNetto_WNPST.S_Kwota_String = TextRead(193, 1, 15, 1); 
		}
	}
}
