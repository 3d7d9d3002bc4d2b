// The procedure class of Stare_konta_na_nowe_naprawa (the INFRA menu's repair of the old accounts'
// copy into the new tables), which no file holds: it does the copy job of its sibling
// Stare_konta_na_noweMagic_C (the year in use, then each old table's rows of the year copied into
// the new table when that holds none of the year), so it is joined to that class. Its own piece, the
// row of the cost-centre accounts' copy grid (Przepisanie_DefKontMPKTable_1Row), waits for its copy
// window and grid, which stand in no file.
namespace ZenteNor.Stare_konta_na_nowe_naprawa
{
	public class Stare_konta_na_nowe_naprawa : ZenteNor.Stare_konta_na_noweMagic_C.Stare_konta_na_noweMagic_C
	{
		public static new Stare_konta_na_nowe_naprawa Provide(object parentControl = null)
		{
			return new Stare_konta_na_nowe_naprawa();
		}
	}
}
