/*
 * Lays out a one-row page trailer, 273 columns wide, with the fixed label "c.d. str." and a page
 * number. Read copies that number back into state shared with the other page forms, five parent
 * links up.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;
namespace ZenteNor.P_Syntet_grup_zest_obr_i_stan_3
{
	public class Report_KOP_Pocz_STRONY_Koniec_strony : TextOutputForm
	{
		private KOP_Pocz_STRONY parent;
		
		public Report_KOP_Pocz_STRONY_Koniec_strony() 
		{
		}
		
		public Report_KOP_Pocz_STRONY_Koniec_strony(KOP_Pocz_STRONY parent) 
		{
			this.parent = parent;
		}
		
		protected override int[] GetSize()
		{
			int[] size = new int[2];
			size[0] = 273;
			size[1] = 1;
			return size;
		}
		
		protected override void Generate(OutputRecord record)
		{
			TextField(1, 0, 9, 1, "c.d. str.");
			// Read takes its text from this same span, columns 11–16 of row 0, so both calls must
			// change together.
			TextField(11, 0, 6, 1, (string)record.Data[0], TextOutputForm.HorizontalAlign.RIGHT); //val NR_Strony_wydruku_String
			TextField(18, 0, 1, 1, (string)record.Data[1]); //konstanta
		}
		
		public override void Read()
		{
			parent.parent.parent.parent.parent.v_NR_Strony_wydruku_String = TextRead(11, 0, 6, 1);
		}
	}
}
