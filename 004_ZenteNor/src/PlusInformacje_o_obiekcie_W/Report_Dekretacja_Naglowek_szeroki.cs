/*
 * Draws the three-row column header for the wide layout: a dashed rule, a row of column titles
 * placed between pipe characters, then the same rule again. Every text is constant, so the record
 * and the parent are not used.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;


namespace ZenteNor.PlusInformacje_o_obiekcie_W
{
	public class Report_Dekretacja_Naglowek_szeroki : TextOutputForm
	{
		Dekretacja parent;

		public Report_Dekretacja_Naglowek_szeroki() {}

		public Report_Dekretacja_Naglowek_szeroki(ZenteNor.PlusInformacje_o_obiekcie_W.Dekretacja parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			// The 3 covers rows 0, 1 and 2, which Generate fills.
			int[] size = {273, 3};
			return size;
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 151, 1, "|-----|----------------|------------------------------|----------------|------------------------------|-------|-------------------|-------------------|");
			TextField(0, 1, 24, 1, "|Nrkol| Konto MPK SKUP |");
			// Titles sit in the gaps between the rule's pipes; this one spans columns 28 to 47,
			// inside the gap between the pipes at 23 and 54.
			TextField(28, 1, 20, 1, "Nazwa konta MPK SKUP");
			TextField(54, 1, 18, 1, "| Konto MPK NKUP |");
			TextField(76, 1, 20, 1, "Nazwa konta MPK NKUP");
			TextField(102, 1, 9, 1, "|Udział%|");
			TextField(114, 1, 14, 1, "Zdarzenie SKUP");
			TextField(130, 1, 1, 1, "|");
			TextField(134, 1, 14, 1, "Zdarzenie NKUP");
			// The closing pipe at column 150 is the last of the 151 columns the rules cover.
			TextField(150, 1, 1, 1, "|");
			TextField(0, 2, 151, 1, "|-----|----------------|------------------------------|----------------|------------------------------|-------|-------------------|-------------------|");
		}

		public override void Read() {}
	}
}
