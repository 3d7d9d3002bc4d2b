/*
 * Lays out one group line of the report in the wide format and copies the printed amounts back
 * into the owning Zbiorowka. Generate writes record.Data elements 0 to 13 onto a single row at
 * fixed columns. Read takes the ten 15-character amount columns, from x 49 to x 193, and stores
 * them in amount fields on parent. Both methods must keep the same x, y and width for each amount,
 * or Read picks up the wrong text.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;



namespace ZenteNor.Synt_grup_zest_obr_i_stanHF
{
	public class Report_Zbiorowka_Grupa_szeroki : TextOutputForm
	{
		/// <summary>
		/// Read writes into this owner. Only the one-argument constructor sets it, so calling Read
		/// on a form built with the parameterless constructor dereferences null.
		/// </summary>
		private Zbiorowka parent;


		public Report_Zbiorowka_Grupa_szeroki()
		{
		}

		public Report_Zbiorowka_Grupa_szeroki(Zbiorowka parent)

		{
			this.parent = parent;
		}
		protected override int[] GetSize()
		{
			// The second value is the number of rows. Generate writes only to row 0 in this
			// layout.
			return new int[2]{273, 1};
		}

		protected override void Generate(OutputRecord record)
		{
			// Each cast to string throws if the element has another type, and the record needs at
			// least 14 elements or the indexing fails.
			TextField(1, 0, 6, 1, (string)record.Data[0]);
			TextField(8, 0, 40, 1, (string)record.Data[1]);
			TextField(49, 0, 15, 1, (string)record.Data[2], HorizontalAlign.Right);
			TextField(65, 0, 15, 1, (string)record.Data[3], HorizontalAlign.Right);
			TextField(81, 0, 15, 1, (string)record.Data[4], HorizontalAlign.Right);
			TextField(97, 0, 15, 1, (string)record.Data[5], HorizontalAlign.Right);
			TextField(113, 0, 15, 1, (string)record.Data[6], HorizontalAlign.Right);
			TextField(129, 0, 15, 1, (string)record.Data[7], HorizontalAlign.Right);
			TextField(145, 0, 15, 1, (string)record.Data[8], HorizontalAlign.Right);
			TextField(161, 0, 15, 1, (string)record.Data[9], HorizontalAlign.Right);
			TextField(177, 0, 15, 1, (string)record.Data[10], HorizontalAlign.Right);
			TextField(193, 0, 15, 1, (string)record.Data[11], HorizontalAlign.Right);
			// The 7-wide column at 209 and the 1-wide column at 217 are printed but never read
			// back.
			TextField(209, 0, 7, 1, (string)record.Data[12], HorizontalAlign.Right);
			TextField(217, 0, 1, 1, (string)record.Data[13]);
		}

		public override void Read()
		{
			// This column holds Data[2]. Each TextRead uses the same coordinates as the matching
			// TextField in Generate.
			parent.tableROBZbiorowka.WPBO.S_Kwota_String = TextRead(49, 0, 15, 1); 
			parent.tableROBZbiorowka.UmBO.S_Kwota_String = TextRead(65, 0, 15, 1); 
			parent.tableROBZbiorowka.WPPrzych.S_Kwota_String = TextRead(81, 0, 15, 1); 
			parent.tableROBZbiorowka.UmPrzych.S_Kwota_String = TextRead(97, 0, 15, 1); 
			parent.tableROBZbiorowka.WPRozch.S_Kwota_String = TextRead(113, 0, 15, 1); 
			parent.tableROBZbiorowka.UmRozch.S_Kwota_String = TextRead(129, 0, 15, 1); 
			parent.tableROBZbiorowka.UmBiezUmKor.S_Kwota_String = TextRead(145, 0, 15, 1); 
			// From here on the values go to fields on parent itself rather than to
			// tableROBZbiorowka.
			parent.v_WP_Brutto.S_Kwota_String = TextRead(161, 0, 15, 1); 
			parent.v_Um_Narast.S_Kwota_String = TextRead(177, 0, 15, 1); 
			parent.v_WP_Netto.S_Kwota_String = TextRead(193, 0, 15, 1); 
		}
	}
}
