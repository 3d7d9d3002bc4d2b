/*
 * Mixes get-only DataRok, DataNazwa_miesiaca and DataTak_Nie_P wrappers with a bool and an int
 * that have _String twins and a plain string vButtonOK; Run has no parameterized form.
 */
namespace ZenteNor.AllPrograms
{
	public interface INaliczenie_Odpisow_Menu
	{
		RalsaDex.DataRok v0_rok { get; }
		RalsaDex.DataNazwa_miesiaca v_nazwa_mies { get; }
		bool v_naliczyc { get; set; }
		string v_naliczyc_String { get; set; }
		string vButtonOK { get; set; }
		RalsaDex.DataTak_Nie_P vOK { get; }
		int FKOkresObrot { get; set; }
		string FKOkresObrot_String { get; set; }

		void Run ();
		void Terminate ();
		void CloseForm ();
		bool ProcessKeys (bool sendKeyBack);
	} // INaliczenie_Odpisow_Menu
} // AMor.AllPrograms
