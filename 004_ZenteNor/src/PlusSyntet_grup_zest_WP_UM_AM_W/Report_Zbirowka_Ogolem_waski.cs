/*
 * Lays out the overall total line in narrow form: the same seven amounts as the wide form, split
 * over rows 0 and 1 with text at column 113 on each row, and read back into the parent's v_*_Og
 * totals. GetSize reserves three rows, but Generate writes nothing on row 2.
 */
using KMPRuntime.Report;

namespace ZenteNor.PlusSyntet_grup_zest_WP_UM_AM_W
{
	public class Report_Zbirowka_Ogolem_waski : TextOutputForm
	{
		
		private Zbirowka parent;
		public Report_Zbirowka_Ogolem_waski () : base ()
		{ 	
		}

        public Report_Zbirowka_Ogolem_waski(Zbirowka parent)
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
		/// Record indexes run without gaps: Data[0..3] and text Data[4] on row 0, then Data[5..7]
		/// at columns 49, 81 and 97 and text Data[8] on row 1, so nine entries are needed.
		/// </summary>
		protected override void Generate (KMPRuntime.Report.OutputRecord record)
		{
			TextField( 1, 0, 11, 1, "O g ó ł e m");
			TextField( 15, 0, 8, 1, "WNP i ST");
			TextField( 49, 0, 15, 1, (string) record.Data[0],  TextOutputForm.HorizontalAlign.Right); 
			TextField( 65, 0, 15, 1, (string) record.Data[1],  TextOutputForm.HorizontalAlign.Right); 
			TextField( 81, 0, 15, 1, (string) record.Data[2],  TextOutputForm.HorizontalAlign.Right); 
			TextField( 97, 0, 15, 1, (string) record.Data[3],  TextOutputForm.HorizontalAlign.Right); 
			TextField( 113, 0, 100, 1, (string) record.Data[4]); 
			TextField( 49, 1, 15, 1, (string) record.Data[5],  TextOutputForm.HorizontalAlign.Right); 
			TextField( 81, 1, 15, 1, (string) record.Data[6],  TextOutputForm.HorizontalAlign.Right); 
			TextField( 97, 1, 15, 1, (string) record.Data[7],  TextOutputForm.HorizontalAlign.Right); 
			TextField( 113, 1, 100, 1, (string) record.Data[8]); 
		}
		
		/// <summary>
		/// Row 1 amounts share columns with row 0, for example Netto at column 49 under Brutto;
		/// column 65 on row 1 is not read.
		/// </summary>
		public override void Read() 
		{
			parent.v_Brutto_Og.S_Kwota_String = TextRead( 49, 0, 15, 1);
			parent.v_Umorz_Og.S_Kwota_String = TextRead( 65, 0, 15, 1);
			parent.v_UmBiez_m_Og.S_Kwota_String = TextRead( 81, 0, 15, 1);
			parent.v_AmBil_m_Og.S_Kwota_String = TextRead( 97, 0, 15, 1);
			parent.v_linijka_1 = KMPRuntime.Lang.Language.ValStr(TextRead( 113, 0, 100, 1), parent.Formatv_linijka_1);
			parent.v_Netto_Og.S_Kwota_String = TextRead( 49, 1, 15, 1);
			parent.v_UmBiez_r_Og.S_Kwota_String = TextRead( 81, 1, 15, 1);
			parent.v_AmBil_r_Og.S_Kwota_String = TextRead( 97, 1, 15, 1);
			parent.v_linijka_2 = KMPRuntime.Lang.Language.ValStr(TextRead( 113, 1, 100, 1), parent.Formatv_linijka_2);
		}
	
	}
}
