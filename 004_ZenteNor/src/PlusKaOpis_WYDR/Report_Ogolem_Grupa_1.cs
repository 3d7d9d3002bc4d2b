namespace ZenteNor.PlusKaOpis_WYDR
{
	using System.Windows.Forms;
	using KMPRuntime.Report;
	using KMPRuntime.Database;
	using KMPRuntime.Flow;
	using KMPRuntime.Lang;
	using RalsaDex;
	
	public class Report_Ogolem_Grupa_1 : KMPRuntime.Report.TextOutputForm
	{
		private Ogolem parent;
		
		public Report_Ogolem_Grupa_1() : base()
		{
		}
		
		public Report_Ogolem_Grupa_1(Ogolem parent) : base()
		{
			this.parent = parent;
		}
		
		protected override int[] GetSize()
		{
			// Two rows of up to 600 characters, filled from a two-string record array.
			return new int[2] {600, 2};
		}
		
		protected override void Generate(KMPRuntime.Report.OutputRecord record)
		{
			TextField(0, 0, 599, 1, (string)record.Data[0]);
			TextField(0, 1, 599, 1, (string)record.Data[1]);
		}
		
		public override void Read()
		{
			{
				// The summary value comes from row 0, parsed with Formatv_podsumowanie.
				parent.parent.v_podsumowanie = Language.ValStr(TextRead(0, 0, 599, 1), parent.parent.Formatv_podsumowanie);
			}
		}
	}
}
