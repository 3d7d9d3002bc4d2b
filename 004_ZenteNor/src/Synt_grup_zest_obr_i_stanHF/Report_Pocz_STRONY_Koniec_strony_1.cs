/*
 * Lays out one 273-wide row: the fixed label "c.d. str.", record.Data[0] right-aligned in six
 * columns from column 11, and Data[1] in one column at 18. Read pulls the six-column text back up
 * the parent chain.
 */
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.Synt_grup_zest_obr_i_stanHF
{
	public class Report_Pocz_STRONY_Koniec_strony_1 : TextOutputForm
	{
		private Pocz_STRONY_1 parent;
	
		public Report_Pocz_STRONY_Koniec_strony_1()
		{
		}
	
		public Report_Pocz_STRONY_Koniec_strony_1(Pocz_STRONY_1 parent)
		{
			this.parent = parent;
		}
	
		protected override int[] GetSize()
		{
			int[] RESULT = new int[2];
			RESULT[0] = 273;
			RESULT[1] = 1;
			return RESULT;
		}
		
		protected override void Generate(OutputRecord record)
		{
			TextField(1, 0, 9, 1, "c.d. str.");
			TextField(11, 0, 6, 1, ((string)record.Data[0]), HorizontalAlign.RIGHT);
			TextField(18, 0, 1, 1, ((string)record.Data[1]));
		}
		
		public override void Read()
		{
			// Reads the same cells Generate fills from Data[0]. This needs the parent constructor,
			// because the parameterless one leaves parent null.
			parent.parent.parent.parent.parent.v_NR_Strony_wydruku_String = TextRead(11, 0, 6, 1);
		}
	}
}
