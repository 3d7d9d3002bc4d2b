/*
 * Lays out a group row over two 273-column rows, folding the seven amounts of the one-row layout
 * into a narrower band, and reads them back into the parent Zbirowka. Generate and Read share the
 * same column and row coordinates, so a change to one needs the same change in the other.
 */
using KMPRuntime.Report;

namespace ZenteNor.PlusSyntet_grup_zest_WP_UM_AM_W
{
	public class Report_Zbirowka_Grupa_waski : TextOutputForm
	{
		
		private Zbirowka parent;
		public Report_Zbirowka_Grupa_waski () : base ()
		{ 	
		}

        public Report_Zbirowka_Grupa_waski(Zbirowka parent)
		{ 	this.parent = parent;
		}
	
		protected override int[] GetSize()
		{
			int[] size = new int[2];
			size[0] = 273; {	// width
				size[1] = 2; 	// height
			}
			return size;
		}
	
		/// <summary>
		/// Row 0 takes Data[2..5] at columns 49 to 97 and text Data[6] at 113. Row 1 leaves column
		/// 65 empty and takes Data[7..9] at 49, 81 and 97, with text Data[10], so eleven entries
		/// are needed.
		/// </summary>
		protected override void Generate (KMPRuntime.Report.OutputRecord record)
		{
			TextField( 1, 0, 6, 1, (string) record.Data[0]);
			TextField( 8, 0, 40, 1, (string) record.Data[1]); 
			TextField( 49, 0, 15, 1, (string) record.Data[2],  TextOutputForm.HorizontalAlign.Right); 
			TextField( 65, 0, 15, 1, (string) record.Data[3],  TextOutputForm.HorizontalAlign.Right); 
			TextField( 81, 0, 15, 1, (string) record.Data[4],  TextOutputForm.HorizontalAlign.Right); 
			TextField( 97, 0, 15, 1, (string) record.Data[5],  TextOutputForm.HorizontalAlign.Right); 
			TextField( 113, 0, 100, 1, (string) record.Data[6]); 
			TextField( 49, 1, 15, 1, (string) record.Data[7],  TextOutputForm.HorizontalAlign.Right); 
			TextField( 81, 1, 15, 1, (string) record.Data[8],  TextOutputForm.HorizontalAlign.Right); 
			TextField( 97, 1, 15, 1, (string) record.Data[9],  TextOutputForm.HorizontalAlign.Right); 
			TextField( 113, 1, 100, 1, (string) record.Data[10]); 
		}
		
		/// <summary>
		/// Row 1 values sit under their row 0 partners: Netto at 49 under Brutto, UmBiezrok at 81
		/// under UmBiezmc, and AmBilrok at 97 under AmBilmc.
		/// </summary>
		public override void Read() 
		{
			parent.tableROBZbiorowka.Brutto.S_Kwota_String = TextRead( 49, 0, 15, 1);
			parent.tableROBZbiorowka.Umorzenie.S_Kwota_String = TextRead( 65, 0, 15, 1);
			parent.tableROBZbiorowka.UmBiezmc.S_Kwota_String = TextRead( 81, 0, 15, 1);
			parent.tableROBZbiorowka.AmBilmc.S_Kwota_String = TextRead( 97, 0, 15, 1);
			parent.v_linijka_1 = KMPRuntime.Lang.Language.ValStr(TextRead( 113, 0, 100, 1), parent.Formatv_linijka_1);
			parent.tableROBZbiorowka.Netto.S_Kwota_String = TextRead( 49, 1, 15, 1);
			parent.tableROBZbiorowka.UmBiezrok.S_Kwota_String = TextRead( 81, 1, 15, 1);
			parent.tableROBZbiorowka.AmBilrok.S_Kwota_String = TextRead( 97, 1, 15, 1);
			parent.v_linijka_2 = KMPRuntime.Lang.Language.ValStr(TextRead( 113, 1, 100, 1), parent.Formatv_linijka_2);
		}
	
	}
}
