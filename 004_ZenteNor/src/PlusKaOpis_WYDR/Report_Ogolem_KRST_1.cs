namespace ZenteNor.PlusKaOpis_WYDR
{
	using System.Windows.Forms;
	using KMPRuntime.Report;
	using KMPRuntime.Database;
	using KMPRuntime.Flow;
	using KMPRuntime.Lang;
	using RalsaDex;
	
	public class Report_Ogolem_KRST_1 : KMPRuntime.Report.TextOutputForm
	{
		private Ogolem parent;
		
		public Report_Ogolem_KRST_1() : base()
		{
		}
		
		public Report_Ogolem_KRST_1(Ogolem parent) : base()
		{
			this.parent = parent;
		}
		
		protected override int[] GetSize()
		{
			// One text row per summary line, each up to 600 characters wide.
			return new int[2] {600, 2};
		}
		
		protected override void Generate(KMPRuntime.Report.OutputRecord record)
		{
			// Row 0 takes element 0 of the record data array; the array must hold at least two
			// strings.
			TextField(0, 0, 599, 1, (string)record.Data[0]);
			TextField(0, 1, 599, 1, (string)record.Data[1]);
		}
		
		public override void Read()
		{
			{
				// Reads the totals back from row 0 only, parsed with the caller's v_podsumowanie
				// format.
				parent.parent.v_podsumowanie = Language.ValStr(TextRead(0, 0, 599, 1), parent.parent.Formatv_podsumowanie);
			}
		}
	}
}
