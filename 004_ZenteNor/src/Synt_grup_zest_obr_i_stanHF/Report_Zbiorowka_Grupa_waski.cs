/*
 * Prints the same fourteen group values as the wide form but splits the amount pairs across two
 * rows, so the line ends at column 153 instead of 217. Row 0 carries Data[2] to Data[9], and row 1
 * carries Data[10] to Data[13] under four of the row-0 columns. Read goes through both rows and
 * sends row-0 text to the WP fields, UmBiezUmKor and v_WP_Netto, and row-1 text to the matching Um
 * fields. The positions in Read must match those in Generate.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;



namespace ZenteNor.Synt_grup_zest_obr_i_stanHF
{
	public class Report_Zbiorowka_Grupa_waski : TextOutputForm
	{
		/// <summary>
		/// Set only by the one-argument constructor. Read requires it to be set.
		/// </summary>
		private Zbiorowka parent;


		public Report_Zbiorowka_Grupa_waski()
		{
		}

		public Report_Zbiorowka_Grupa_waski(Zbiorowka parent)

		{
			this.parent = parent;
		}
		protected override int[] GetSize()
		{
			// Two rows, which matches Generate's use of rows 0 and 1.
			return new int[2]{273, 2};
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(1, 0, 6, 1, (string)record.Data[0]);
			TextField(8, 0, 40, 1, (string)record.Data[1]);
			TextField(49, 0, 15, 1, (string)record.Data[2], HorizontalAlign.Right);
			TextField(65, 0, 15, 1, (string)record.Data[3], HorizontalAlign.Right);
			TextField(81, 0, 15, 1, (string)record.Data[4], HorizontalAlign.Right);
			TextField(97, 0, 15, 1, (string)record.Data[5], HorizontalAlign.Right);
			TextField(113, 0, 15, 1, (string)record.Data[6], HorizontalAlign.Right);
			TextField(129, 0, 15, 1, (string)record.Data[7], HorizontalAlign.Right);
			// The trailing 7-wide and 1-wide columns move to 145 and 153 on row 0 and are not read
			// back.
			TextField(145, 0, 7, 1, (string)record.Data[8], HorizontalAlign.Right);
			TextField(153, 0, 1, 1, (string)record.Data[9]);
			// Row 1 reuses columns 49, 65, 81 and 113 and leaves 97 and 129 empty, so only four
			// values sit under the six amounts on row 0.
			TextField(49, 1, 15, 1, (string)record.Data[10], HorizontalAlign.Right);
			TextField(65, 1, 15, 1, (string)record.Data[11], HorizontalAlign.Right);
			TextField(81, 1, 15, 1, (string)record.Data[12], HorizontalAlign.Right);
			TextField(113, 1, 15, 1, (string)record.Data[13], HorizontalAlign.Right);
		}

		public override void Read()
		{
			// The pairs share a column. For example, column 65 gives WPPrzych from row 0 and
			// UmPrzych from row 1.
			parent.tableROBZbiorowka.WPBO.S_Kwota_String = TextRead(49, 0, 15, 1); 
			parent.tableROBZbiorowka.WPPrzych.S_Kwota_String = TextRead(65, 0, 15, 1); 
			parent.tableROBZbiorowka.WPRozch.S_Kwota_String = TextRead(81, 0, 15, 1); 
			parent.tableROBZbiorowka.UmBiezUmKor.S_Kwota_String = TextRead(97, 0, 15, 1); 
			parent.v_WP_Brutto.S_Kwota_String = TextRead(113, 0, 15, 1); 
			parent.v_WP_Netto.S_Kwota_String = TextRead(129, 0, 15, 1); 
			// Row 1 is read only at the four columns Generate fills.
			parent.tableROBZbiorowka.UmBO.S_Kwota_String = TextRead(49, 1, 15, 1); 
			parent.tableROBZbiorowka.UmPrzych.S_Kwota_String = TextRead(65, 1, 15, 1); 
			parent.tableROBZbiorowka.UmRozch.S_Kwota_String = TextRead(81, 1, 15, 1); 
			parent.v_Um_Narast.S_Kwota_String = TextRead(113, 1, 15, 1); 
		}
	}
}
