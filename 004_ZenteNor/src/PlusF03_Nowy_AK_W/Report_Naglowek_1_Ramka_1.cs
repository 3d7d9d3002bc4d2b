/*
 * Draws the ten-row boxed title frame of form F-03: the statistics office line, the reporting-unit
 * box, the form title, REGON and PKD boxes and the submission deadline. Two cells come from the
 * output record, Data[0] as the reporting year after the caption "za rok" and Data[1] as the year
 * after the deadline text. Read reverses the first of these by taking the text back from the same
 * cell.
 */
namespace ZenteNor.PlusF03_Nowy_AK_W
{
	public class Report_Naglowek_1_Ramka_1 : KMPRuntime.Report.TextOutputForm
	{
		private ZenteNor.PlusF03_Nowy_AK_W.Naglowek_1 parent;
		
		public Report_Naglowek_1_Ramka_1()
		{
		}
		
		public Report_Naglowek_1_Ramka_1(ZenteNor.PlusF03_Nowy_AK_W.Naglowek_1 parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			// Ten rows match the rows 0 through 9 that Generate draws.
			return new int[] {273, 10};
		}
	
		protected override void Generate(KMPRuntime.Report.OutputRecord record)
		{
			TextField(0, 0, 179, 1, @"|---------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
			// The right frame edge is a separate bar field at 178, so the box stays closed however
			// long this text is.
			TextField(0, 1, 65, 1, @"|GŁÓWNY URZĄD STATYSTYCZNY al.Niepodległości 208, 00-950 Warszawa");
			TextField(178, 1, 1, 1, @"|");
			TextField(0, 2, 179, 1, @"|------------------------------------------|------------------------------------------------------|---------------------------------|---------------------------------------------|");
			TextField(0, 3, 39, 1, @"|Nazwa i adres jednostki sprawozdawczej");
			TextField(43, 3, 1, 1, @"|");
			TextField(69, 3, 4, 1, "F-03");
			TextField(98, 3, 31, 1, @"| Numer identyfikacyjny - REGON");
			TextField(132, 3, 19, 1, @"|Urząd statystyczny");
			TextField(178, 3, 1, 1, @"|");
			TextField(0, 4, 1, 1, @"|");
			TextField(43, 4, 1, 1, @"|");
			TextField(57, 4, 29, 1, @"Sprawozdanie o stanie i ruchu");
			TextField(98, 4, 1, 1, @"|");
			TextField(132, 4, 1, 1, @"|");
			TextField(178, 4, 1, 1, @"|");
			TextField(0, 5, 1, 1, @"|");
			TextField(43, 5, 1, 1, @"|");
			TextField(63, 5, 16, 1, @"środków trwałych");
			TextField(98, 5, 1, 1, @"|");
			TextField(132, 5, 47, 1, @"|w............................................|");
			TextField(0, 6, 1, 1, @"|");
			TextField(43, 6, 1, 1, @"|");
			TextField(55, 6, 33, 1, @"oraz o działalności inwestycyjnej");
			TextField(98, 6, 1, 1, @"|");
			TextField(132, 6, 47, 1, @"|---------------------------------------------|");
			TextField(0, 7, 1, 1, @"|");
			TextField(43, 7, 1, 1, @"|");
			TextField(66, 7, 6, 1, @"za rok");
			// Right alignment in this 4-wide cell pushes shorter text against column 76. Read
			// takes text from exactly this rectangle (73, 7, 4, 1), so the two must change
			// together.
			TextField(73, 7, 4, 1, (string) record.Data[0], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
			TextField(98, 7, 11, 1, @"|Symbol PKD");
			// These are seven two-character boxes for the PKD code, ending at column 131 just
			// before the bar at 132.
			TextField(110, 7, 22, 1, @"|--|--|--|--|--|--|--|");
			TextField(132, 7, 1, 1, @"|");
			TextField(137, 7, 35, 1, @"Przekazać/wysłać w terminie do dnia");
			TextField(178, 7, 1, 1, @"|");
			TextField(0, 8, 1, 1, @"|");
			TextField(43, 8, 1, 1, @"|");
			TextField(98, 8, 1, 1, @"|");
			TextField(132, 8, 1, 1, @"|");
			TextField(137, 8, 9, 1, @"15 lutego");
			// Data[1] is placed after the fixed deadline text. Like Data[0], it must be a string
			// or the cast throws.
			TextField(147, 8, 4, 1, (string) record.Data[1], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
			TextField(178, 8, 1, 1, @"|");
			TextField(0, 9, 179, 1, @"|------------------------------------------|------------------------------------------------------|---------------------------------|---------------------------------------------|");
		}
		
		public override void Read()
		{
			// Stores the year text from the cell Generate filled into Rok_String, reached through
			// three levels of parents. This needs an instance built with the parent constructor,
			// because the parameterless constructor leaves parent null.
			parent.parent.parent.P_rok.Rok_String = TextRead(73, 7, 4, 1);
		}
	}
}
