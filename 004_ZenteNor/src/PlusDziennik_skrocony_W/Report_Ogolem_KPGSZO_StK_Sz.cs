/*
 * Prints a one-row total with a 7-wide right-aligned account code, a 30-wide name and four 15-wide
 * amounts. Read stores all six values through parent.parent: the code and name go into table
 * fields, and the amounts go into totals.
 */
namespace ZenteNor.PlusDziennik_skrocony_W
{
	using KMPRuntime.Lang;
	
	public class Report_Ogolem_KPGSZO_StK_Sz :KMPRuntime.Report.TextOutputForm
	{
	private Ogolem_KPGSZO parent;
	
		public Report_Ogolem_KPGSZO_StK_Sz() { }
		public Report_Ogolem_KPGSZO_StK_Sz(Ogolem_KPGSZO parent) { this.parent = parent; }
	
		
		protected override int[] GetSize()
		{ int[] result = new int[2]; result[0] = 273; result[1] = 1; return result; }
		
		protected override void Generate(KMPRuntime.Report.OutputRecord record)
		{
		
			// The 15-character label ends at column 15, so the 7-wide code runs from 16 to 22.
			// That leaves column 23 blank before the name at 24.
			TextField(1, 0, 15, 1, "Razem st.koszt.");
			
			TextField(16, 0, 7, 1, (string)record.Data[0], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
			
			TextField(24, 0, 30, 1, (string)record.Data[1]);
			
			TextField(153, 0, 15, 1, (string)record.Data[2], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
			
			TextField(168, 0, 15, 1, (string)record.Data[3], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
			
			TextField(183, 0, 15, 1, (string)record.Data[4], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
			
			TextField(198, 0, 15, 1, (string)record.Data[5], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
		}
		
		public override void Read()
		{
			parent.parent.tableROB_DokOper_Dzienik.SyStan.Konto_anal__String = TextRead(16, 0, 7, 1);
			
			// The name text is converted with FormatNaStan by Language.ValStr before it is stored
			// in NaStan. The code, by contrast, is stored as the raw string.
			parent.parent.tableAMStanKoszLink46.NaStan = Language.ValStr(TextRead(24, 0, 30, 1), parent.parent.tableAMStanKoszLink46.FormatNaStan);
			
			parent.parent.v_S_StK_Wart_Przych.S_Kwota_String = TextRead(153, 0, 15, 1);
			
			parent.parent.v_S_StK_Umrz_Przych.S_Kwota_String = TextRead(168, 0, 15, 1);
			
			parent.parent.v_S_StK_Wart_R.S_Kwota_String = TextRead(183, 0, 15, 1);
			
			parent.parent.v_S_StK_Umrz_R.S_Kwota_String = TextRead(198, 0, 15, 1);
		}
	}
}
