namespace ZenteNor.PlusKaOpis_WYDR
{
	using System.Windows.Forms;
	using KMPRuntime.Report;
	using KMPRuntime.Database;
	using KMPRuntime.Flow;
	using KMPRuntime.Lang;
	using RalsaDex;
	
	public class Report_Ogolem_Podgrupa_1 : KMPRuntime.Report.TextOutputForm
	{
		private Ogolem parent;
		
		public Report_Ogolem_Podgrupa_1() : base()
		{
		}
		
		public Report_Ogolem_Podgrupa_1(Ogolem parent) : base()
		{
			this.parent = parent;
		}
		
		protected override int[] GetSize()
		{
			// Same 600-by-2 text area as the other totals forms.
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
				// Only row 0 is read back; row 1 is written but not parsed into any field.
				parent.parent.v_podsumowanie = Language.ValStr(TextRead(0, 0, 599, 1), parent.parent.Formatv_podsumowanie);
			}
		}
	}
}
