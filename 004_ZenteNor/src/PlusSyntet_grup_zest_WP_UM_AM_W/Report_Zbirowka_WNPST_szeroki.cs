/*
 * Lays out the WNPST total line over two 273-column rows. Row 0 holds a fixed label, a
 * three-column code from the record, seven right-aligned amounts and a text field, and row 1 holds
 * one full-width field. Read copies the amounts and text back into the parent's v_*_WNPST totals.
 */
using KMPRuntime.Report;

namespace ZenteNor.PlusSyntet_grup_zest_WP_UM_AM_W
{
	public class Report_Zbirowka_WNPST_szeroki : TextOutputForm
	{
		
		private Zbirowka parent;
		public Report_Zbirowka_WNPST_szeroki () : base ()
		{ 	
		}

        public Report_Zbirowka_WNPST_szeroki(Zbirowka parent)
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
		/// Data[0] takes the slot where the Ogolem form has a fixed label, shifting every later
		/// index up by one, so this form needs ten entries and Data[9] fills row 1.
		/// </summary>
		protected override void Generate (KMPRuntime.Report.OutputRecord record)
		{
			TextField( 1, 0, 11, 1, "O g ó ł e m");
			TextField( 15, 0, 3, 1, (string) record.Data[0]); 
			TextField( 49, 0, 15, 1, (string) record.Data[1],  TextOutputForm.HorizontalAlign.Right); 
			TextField( 65, 0, 15, 1, (string) record.Data[2],  TextOutputForm.HorizontalAlign.Right); 
			TextField( 81, 0, 15, 1, (string) record.Data[3],  TextOutputForm.HorizontalAlign.Right); 
			TextField( 97, 0, 15, 1, (string) record.Data[4],  TextOutputForm.HorizontalAlign.Right); 
			TextField( 113, 0, 15, 1, (string) record.Data[5],  TextOutputForm.HorizontalAlign.Right); 
			TextField( 129, 0, 15, 1, (string) record.Data[6],  TextOutputForm.HorizontalAlign.Right); 
			TextField( 145, 0, 15, 1, (string) record.Data[7],  TextOutputForm.HorizontalAlign.Right); 
			TextField( 161, 0, 100, 1, (string) record.Data[8]); 
			TextField( 0, 1, 272, 1, (string) record.Data[9]); 
		}
		
		/// <summary>
		/// The code at column 15 and the row 1 field are not read back.
		/// </summary>
		public override void Read() 
		{
			parent.v_Brutto_WNPST.S_Kwota_String = TextRead( 49, 0, 15, 1);
			parent.v_Netto_WNPST.S_Kwota_String = TextRead( 65, 0, 15, 1);
			parent.v_Umorz_WNPST.S_Kwota_String = TextRead( 81, 0, 15, 1);
			parent.v_UmBiez_m_WNPST.S_Kwota_String = TextRead( 97, 0, 15, 1);
			parent.v_UmBiez_r_WNPST.S_Kwota_String = TextRead( 113, 0, 15, 1);
			parent.v_AmBil_m_WNPST.S_Kwota_String = TextRead( 129, 0, 15, 1);
			parent.v_AmBil_r_WNPST.S_Kwota_String = TextRead( 145, 0, 15, 1);
			parent.v_linijka_1 = KMPRuntime.Lang.Language.ValStr(TextRead( 161, 0, 100, 1), parent.Formatv_linijka_1);
		}
	
	}
}
