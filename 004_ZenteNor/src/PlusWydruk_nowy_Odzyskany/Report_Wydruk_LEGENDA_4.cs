/*
 * Prints a fixed legend that explains the numbered report columns, one line per column number.
 * Generate ignores the record's data, so every call emits the same eleven rows, and Read writes
 * nothing back.
 */
using System.ComponentModel.Design;
using KMPRuntime.Report;

namespace ZenteNor.PlusWydruk_nowy_Odzyskany
{
	public class Report_Wydruk_LEGENDA_4 : TextOutputForm
	{
		private Wydruk parent;
		public Report_Wydruk_LEGENDA_4() : base()
		{
		}

		public Report_Wydruk_LEGENDA_4(Wydruk parent) : this()
		{
			this.parent = parent;
		}

		/// <summary>
		/// The 11 here matches the row indexes 0 to 10 used in Generate; raise both together when
		/// adding a legend line.
		/// </summary>
		protected override int[] GetSize()
		{
			return new int[2]
			{
				273,
				11
			};
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 8, 1, "Legenda:");
			TextField(0, 1, 4, 1, "kol.");
			// Rows 1 to 4 place "kol." at column 0 and its text at column 6, while later rows keep
			// label and text in one field; widths are sized to the text, such as 35 for this
			// 35-character description.
			TextField(6, 1, 35, 1, "2 - Klasyfikacja rodzajowa śr. trw.");
			TextField(0, 2, 4, 1, "kol.");
			TextField(6, 2, 89, 1, "7 - Współczynnik podwyższenia stopy bilansowej z tyt. warunków odmiennych od przeciętnych");
			TextField(0, 3, 4, 1, "kol.");
			TextField(6, 3, 89, 1, "8 - Współczynnik podwyższenia stopy podatkowej z tyt. warunków odmiennych od przeciętnych");
			TextField(0, 4, 4, 1, "kol.");
			TextField(6, 4, 78, 1, "9 - Wskaźnik liczenia: U - Umorzenie, A - Amortyzacji, NN - bez liczenia U i A");
			TextField(0, 5, 58, 1, "kol. 10 - Metoda liczenia odpisów dla rachunku bilansowego");
			TextField(0, 6, 58, 1, "kol. 11 - Metoda liczenia odpisów dla rachunku podatkowego");
			TextField(0, 7, 45, 1, "kol. 12 - Blokada liczenia odpisu bilansowego");
			TextField(0, 8, 45, 1, "kol. 13 - Blokada liczenia odpisu podatkowego");
			TextField(0, 9, 36, 1, "kol. 14 - Obiekt użytkowany sezonowo");
			TextField(0, 10, 69, 1, "kol. 15 - Współczynnik podziału amortyzacji podatkowej na SKUP i NKUP");
		}

		public override void Read()
		{
		}
	}
}
