/*
 * Exposes a bool with its _String twin, a plain string and a get-only DataPelny_plik; Run can also
 * take a nullable bool named after v_archiwum.
 */
namespace ZenteNor.AllPrograms
{
	public interface IKorekta_sciezek_dla_AMOR
	{
		bool v_archiwum { get; set; }
		string v_archiwum_String { get; set; }
		string v_program { get; set; }
		RalsaDex.DataPelny_plik v_sciezka { get; }

		void Run ();
		void Run (bool? Paramv_archiwum);
		void Terminate ();
		void CloseForm ();
		bool ProcessKeys (bool sendKeyBack);
	} // IKorekta_sciezek_dla_AMOR
} // AMor.AllPrograms
