using System.Windows.Forms;

namespace ZentenorCS.Dziedzinowe
{
	/// <summary>
	/// Sprawdzenie kluczy głównych wywoływane z ZenteNor po nazwie (Testowanie DLL): sprawdzenie
	/// AmorCS (AmorCS.SprawdzPK) na bazie AmorSQL z Amor.exe.config katalogu roboczego, tak jak
	/// "Pomocnik Amor AmorSQL TWORZPK" (jak start AmorCS zakłada najpierw brakujące tabele).
	/// </summary>
	public class SprawdzPK
	{
		/// <summary>
		/// Usuwa powtórzone klucze i zakłada klucze główne tabel; zwraca ostatni komunikat
		/// sprawdzenia.
		/// </summary>
		public static string Sprawdz()
		{
			Label label1 = new Label();
			AmorCS.AmorCntrl.modul = "Amor";
			AmorCS.AmorCntrl.keyNameConnStr = "AmorSQL";
			AmorCS.AmorCntrl.UstawDziedzinoweAmor();
			AmorCS.SprawdzPK.Sprawdz(label1);
			return label1.Text;
		}
	}
}
