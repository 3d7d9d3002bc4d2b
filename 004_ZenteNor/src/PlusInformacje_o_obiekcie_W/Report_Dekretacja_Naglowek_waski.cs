/*
 * Draws the three-row column header for the narrow layout, 89 columns wide: a dashed rule, a
 * titles row, and the rule repeated. It has six title cells against the wide header's eight, and
 * all of its text is constant.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;


namespace ZenteNor.PlusInformacje_o_obiekcie_W
{
	public class Report_Dekretacja_Naglowek_waski : TextOutputForm
	{
		Dekretacja parent;

		public Report_Dekretacja_Naglowek_waski() {}

		public Report_Dekretacja_Naglowek_waski(ZenteNor.PlusInformacje_o_obiekcie_W.Dekretacja parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			int[] size = {273, 3};
			return size;
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 89, 1, "|-----|----------------|----------------|-------|-------------------|-------------------|");
			// One string carries the first four titles. The next title starts at 52, after this
			// string's last pipe at column 48.
			TextField(0, 1, 49, 1, "|Nrkol| Konto MPK SKUP | Konto MPK NKUP |Udział%|");
			TextField(52, 1, 14, 1, "Zdarzenie SKUP");
			// The pipes at 68 and 88 line up with the rule's pipes, so the title row closes at
			// column 88.
			TextField(68, 1, 1, 1, "|");
			TextField(72, 1, 14, 1, "Zdarzenie NKUP");
			TextField(88, 1, 1, 1, "|");
			TextField(0, 2, 89, 1, "|-----|----------------|----------------|-------|-------------------|-------------------|");
		}

		public override void Read() {}
	}
}
