/*
 * Prints the one-row title of section 1 and inserts Data[0] as an 8-wide value between the fixed
 * title and a trailing note.
 */
namespace ZenteNor.PlusF03_Nowy_AK_W
{
	public class Report_Naglowek_1_Tytul : KMPRuntime.Report.TextOutputForm
	{
		private ZenteNor.PlusF03_Nowy_AK_W.Naglowek_1 parent;
		
		public Report_Naglowek_1_Tytul()
		{
		}
		
		public Report_Naglowek_1_Tytul(ZenteNor.PlusF03_Nowy_AK_W.Naglowek_1 parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			return new int[] {273, 1};
		}
	
		protected override void Generate(KMPRuntime.Report.OutputRecord record)
		{
			TextField(0, 0, 87, 1, @"Dział 1. Wartość brutto środków trwałych oraz nakłady na ich budowę, zakup i ulepszenia");
			// The title covers columns 0 to 86 and column 87 stays blank. The value fills 88 to
			// 95, so the suffix starting at 96 follows it directly.
			TextField(88, 0, 8, 1, (string) record.Data[0]);
			TextField(96, 0, 25, 1, @" (bez znaku po przecinku)");
		}
		
		public override void Read()
		{
		}
	}
}
