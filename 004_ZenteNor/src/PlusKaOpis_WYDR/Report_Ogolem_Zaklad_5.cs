namespace ZenteNor.PlusKaOpis_WYDR
{
	using System.Windows.Forms;
	using KMPRuntime.Report;
	using KMPRuntime.Database;
	using KMPRuntime.Flow;
	using KMPRuntime.Lang;
	using RalsaDex;
	
	public class Report_Ogolem_Zaklad_5 : KMPRuntime.Report.TextOutputForm
	{
		private Ogolem parent;
		
		public Report_Ogolem_Zaklad_5() : base()
		{
		}
		
		public Report_Ogolem_Zaklad_5(Ogolem parent) : base()
		{
			this.parent = parent;
		}
		
		protected override int[] GetSize()
		{
			return new int[2] {600, 3};
		}
		
		protected override void Generate(KMPRuntime.Report.OutputRecord record)
		{
			TextField(0, 0, 599, 1, (string)record.Data[0]);
			TextField(0, 1, 599, 1, (string)record.Data[1]);
			TextField(0, 2, 599, 1, (string)record.Data[2]);
		}
		
		public override void Read()
		{
			{
				// Here the summary sits in row 1, between two other rows, so reading row 0 would
				// get the wrong line.
				parent.parent.v_podsumowanie = Language.ValStr(TextRead(0, 1, 599, 1), parent.parent.Formatv_podsumowanie);
			}
		}
	}
}
