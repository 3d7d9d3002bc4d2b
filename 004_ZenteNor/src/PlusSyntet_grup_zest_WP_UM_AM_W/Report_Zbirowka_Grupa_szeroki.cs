/*
 * Lays out a group row as one 273-column line of text and reads the printed amounts back into the
 * parent Zbirowka. Generate places ten strings from the output record at fixed columns. Read pulls
 * the seven right-aligned amounts and the trailing text from those same columns, so the column
 * positions in both methods must stay in step.
 */
using KMPRuntime.Report;

namespace ZenteNor.PlusSyntet_grup_zest_WP_UM_AM_W
{
	public class Report_Zbirowka_Grupa_szeroki : TextOutputForm
	{
		
		/// <summary>
		/// Set only by the Zbirowka constructor; after the parameterless constructor it is null and
		/// Read would throw.
		/// </summary>
		private Zbirowka parent;
		public Report_Zbirowka_Grupa_szeroki () : base ()
		{ 	
		}

        public Report_Zbirowka_Grupa_szeroki(Zbirowka parent)
		{ 	this.parent = parent;
		}
	
		protected override int[] GetSize()
		{
			int[] size = new int[2];
			size[0] = 273; {	// width
				size[1] = 1; 	// height
			}
			return size;
		}
	
		/// <summary>
		/// Amount fields start every 16 columns (49, 65, ..., 145), each a 15-wide field plus one
		/// blank; the text field at 161 ends at column 260, inside the width. Data needs at least
		/// ten string entries.
		/// </summary>
		protected override void Generate (KMPRuntime.Report.OutputRecord record)
		{
			TextField( 1, 0, 6, 1, (string) record.Data[0]);
			TextField( 8, 0, 40, 1, (string) record.Data[1]); 
			TextField( 49, 0, 15, 1, (string) record.Data[2],  TextOutputForm.HorizontalAlign.Right); 
			TextField( 65, 0, 15, 1, (string) record.Data[3],  TextOutputForm.HorizontalAlign.Right); 
			TextField( 81, 0, 15, 1, (string) record.Data[4],  TextOutputForm.HorizontalAlign.Right); 
			TextField( 97, 0, 15, 1, (string) record.Data[5],  TextOutputForm.HorizontalAlign.Right); 
			TextField( 113, 0, 15, 1, (string) record.Data[6],  TextOutputForm.HorizontalAlign.Right); 
			TextField( 129, 0, 15, 1, (string) record.Data[7],  TextOutputForm.HorizontalAlign.Right); 
			TextField( 145, 0, 15, 1, (string) record.Data[8],  TextOutputForm.HorizontalAlign.Right); 
			TextField( 161, 0, 100, 1, (string) record.Data[9]); 
		}
		
		public override void Read() 
		{
			parent.tableROBZbiorowka.Brutto.S_Kwota_String = TextRead( 49, 0, 15, 1);
			parent.tableROBZbiorowka.Netto.S_Kwota_String = TextRead( 65, 0, 15, 1);
			parent.tableROBZbiorowka.Umorzenie.S_Kwota_String = TextRead( 81, 0, 15, 1);
			parent.tableROBZbiorowka.UmBiezmc.S_Kwota_String = TextRead( 97, 0, 15, 1);
			parent.tableROBZbiorowka.UmBiezrok.S_Kwota_String = TextRead( 113, 0, 15, 1);
			parent.tableROBZbiorowka.AmBilmc.S_Kwota_String = TextRead( 129, 0, 15, 1);
			parent.tableROBZbiorowka.AmBilrok.S_Kwota_String = TextRead( 145, 0, 15, 1);
			parent.v_linijka_1 = KMPRuntime.Lang.Language.ValStr(TextRead( 161, 0, 100, 1), parent.Formatv_linijka_1);
		}
	
	}
}
