/*
 * Lays out the WNPST total line in three 273-column rows. The code and seven amounts are split
 * over rows 0 and 1 as in the other narrow forms, and a full-width field fills row 2. Read writes
 * the amounts and both text lines back into the parent's v_*_WNPST totals.
 */
using KMPRuntime.Report;

namespace ZenteNor.PlusSyntet_grup_zest_WP_UM_AM_W
{
	public class Report_Zbirowka_WNPST_waski : TextOutputForm
	{
		
		private Zbirowka parent;
		public Report_Zbirowka_WNPST_waski () : base ()
		{ 	
		}

        public Report_Zbirowka_WNPST_waski(Zbirowka parent)
		{ 	this.parent = parent;
		}
	
		protected override int[] GetSize()
		{
			int[] size = new int[2];
			size[0] = 273; {	// width
				size[1] = 3; 	// height
			}
			return size;
		}
	
		/// <summary>
		/// Eleven entries are needed: Data[0] is the three-column code, Data[1..4] and text Data[5]
		/// fill row 0, Data[6..8] and text Data[9] fill row 1 at columns 49, 81 and 97, and
		/// Data[10] spans columns 0 to 271 of row 2.
		/// </summary>
		protected override void Generate (KMPRuntime.Report.OutputRecord record)
		{
			TextField( 1, 0, 11, 1, "O g ó ł e m");
			TextField( 15, 0, 3, 1, (string) record.Data[0]); 
			TextField( 49, 0, 15, 1, (string) record.Data[1],  TextOutputForm.HorizontalAlign.Right); 
			TextField( 65, 0, 15, 1, (string) record.Data[2],  TextOutputForm.HorizontalAlign.Right); 
			TextField( 81, 0, 15, 1, (string) record.Data[3],  TextOutputForm.HorizontalAlign.Right); 
			TextField( 97, 0, 15, 1, (string) record.Data[4],  TextOutputForm.HorizontalAlign.Right); 
			TextField( 113, 0, 100, 1, (string) record.Data[5]); 
			TextField( 49, 1, 15, 1, (string) record.Data[6],  TextOutputForm.HorizontalAlign.Right); 
			TextField( 81, 1, 15, 1, (string) record.Data[7],  TextOutputForm.HorizontalAlign.Right); 
			TextField( 97, 1, 15, 1, (string) record.Data[8],  TextOutputForm.HorizontalAlign.Right); 
			TextField( 113, 1, 100, 1, (string) record.Data[9]); 
			TextField( 0, 2, 272, 1, (string) record.Data[10]); 
		}
		
		/// <summary>
		/// Neither the code nor the row 2 field is read back.
		/// </summary>
		public override void Read() 
		{
			parent.v_Brutto_WNPST.S_Kwota_String = TextRead( 49, 0, 15, 1);
			parent.v_Umorz_WNPST.S_Kwota_String = TextRead( 65, 0, 15, 1);
			parent.v_UmBiez_m_WNPST.S_Kwota_String = TextRead( 81, 0, 15, 1);
			parent.v_AmBil_m_WNPST.S_Kwota_String = TextRead( 97, 0, 15, 1);
			parent.v_linijka_1 = KMPRuntime.Lang.Language.ValStr(TextRead( 113, 0, 100, 1), parent.Formatv_linijka_1);
			parent.v_Netto_WNPST.S_Kwota_String = TextRead( 49, 1, 15, 1);
			parent.v_UmBiez_r_WNPST.S_Kwota_String = TextRead( 81, 1, 15, 1);
			parent.v_AmBil_r_WNPST.S_Kwota_String = TextRead( 97, 1, 15, 1);
			parent.v_linijka_2 = KMPRuntime.Lang.Language.ValStr(TextRead( 113, 1, 100, 1), parent.Formatv_linijka_2);
		}
	
	}
}
