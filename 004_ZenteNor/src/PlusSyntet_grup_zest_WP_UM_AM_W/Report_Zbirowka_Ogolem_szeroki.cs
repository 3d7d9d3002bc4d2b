/*
 * Lays out the overall total line over two 273-column rows. Row 0 holds fixed labels at columns 1
 * and 15, seven right-aligned amounts and a text field, and row 1 holds one full-width field. Read
 * pulls the amounts and text back into the parent's v_*_Og totals from the same columns Generate
 * writes.
 */
using KMPRuntime.Report;

namespace ZenteNor.PlusSyntet_grup_zest_WP_UM_AM_W
{
	public class Report_Zbirowka_Ogolem_szeroki : TextOutputForm
	{
		
		private Zbirowka parent;
		public Report_Zbirowka_Ogolem_szeroki () : base ()
		{ 	
		}

        public Report_Zbirowka_Ogolem_szeroki(Zbirowka parent)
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
		/// Both labels are constants, so record data starts at index 0. Data[8] fills columns 0 to
		/// 271 of row 1 and is never read back, so nine entries are needed.
		/// </summary>
		protected override void Generate (KMPRuntime.Report.OutputRecord record)
		{
			TextField( 1, 0, 11, 1, "O g ó ł e m");
			TextField( 15, 0, 8, 1, "WNP i ST");
			TextField( 49, 0, 15, 1, (string) record.Data[0],  TextOutputForm.HorizontalAlign.Right); 
			TextField( 65, 0, 15, 1, (string) record.Data[1],  TextOutputForm.HorizontalAlign.Right); 
			TextField( 81, 0, 15, 1, (string) record.Data[2],  TextOutputForm.HorizontalAlign.Right); 
			TextField( 97, 0, 15, 1, (string) record.Data[3],  TextOutputForm.HorizontalAlign.Right); 
			TextField( 113, 0, 15, 1, (string) record.Data[4],  TextOutputForm.HorizontalAlign.Right); 
			TextField( 129, 0, 15, 1, (string) record.Data[5],  TextOutputForm.HorizontalAlign.Right); 
			TextField( 145, 0, 15, 1, (string) record.Data[6],  TextOutputForm.HorizontalAlign.Right); 
			TextField( 161, 0, 100, 1, (string) record.Data[7]); 
			TextField( 0, 1, 272, 1, (string) record.Data[8]); 
		}
		
		/// <summary>
		/// Only row 0 is read; the column order here fixes which amount belongs to which record
		/// index in Generate.
		/// </summary>
		public override void Read() 
		{
			parent.v_Brutto_Og.S_Kwota_String = TextRead( 49, 0, 15, 1);
			parent.v_Netto_Og.S_Kwota_String = TextRead( 65, 0, 15, 1);
			parent.v_Umorz_Og.S_Kwota_String = TextRead( 81, 0, 15, 1);
			parent.v_UmBiez_m_Og.S_Kwota_String = TextRead( 97, 0, 15, 1);
			parent.v_UmBiez_r_Og.S_Kwota_String = TextRead( 113, 0, 15, 1);
			parent.v_AmBil_m_Og.S_Kwota_String = TextRead( 129, 0, 15, 1);
			parent.v_AmBil_r_Og.S_Kwota_String = TextRead( 145, 0, 15, 1);
			parent.v_linijka_1 = KMPRuntime.Lang.Language.ValStr(TextRead( 161, 0, 100, 1), parent.Formatv_linijka_1);
		}
	
	}
}
