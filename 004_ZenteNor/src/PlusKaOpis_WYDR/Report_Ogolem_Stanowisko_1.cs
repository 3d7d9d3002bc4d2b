namespace ZenteNor.PlusKaOpis_WYDR
{
	using System.Windows.Forms;
	using KMPRuntime.Report;
	using KMPRuntime.Database;
	using KMPRuntime.Flow;
	using KMPRuntime.Lang;
	using RalsaDex;
	
	public class Report_Ogolem_Stanowisko_1 : KMPRuntime.Report.TextOutputForm
	{
		private Ogolem parent;
		
		public Report_Ogolem_Stanowisko_1() : base()
		{
		}
		
		public Report_Ogolem_Stanowisko_1(Ogolem parent) : base()
		{
			this.parent = parent;
		}
		
		protected override int[] GetSize()
		{
			// Three rows: a top frame line, the summary, then a bottom frame line.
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
				// Each row maps back by position: 0 is the top frame, 1 the summary, 2 the bottom
				// frame.
				parent.parent.v_linia_TOP_Ramka = Language.ValStr(TextRead(0, 0, 599, 1), parent.parent.Formatv_linia_TOP_Ramka);
				parent.parent.v_podsumowanie = Language.ValStr(TextRead(0, 1, 599, 1), parent.parent.Formatv_podsumowanie);
				parent.parent.v_linia_BOTTOM_Ramka = Language.ValStr(TextRead(0, 2, 599, 1), parent.parent.Formatv_linia_BOTTOM_Ramka);
			}
		}
	}
}
