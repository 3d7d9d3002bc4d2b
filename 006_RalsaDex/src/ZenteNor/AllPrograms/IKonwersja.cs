/*
 * Holds a read-write int with its _String twin and a get-only DataTak_Nie_P that callers can read
 * but not replace through this interface.
 */
namespace ZenteNor.AllPrograms
{
	public interface IKonwersja
	{
		int vRok { get; set; }
		string vRok_String { get; set; }
		RalsaDex.DataTak_Nie_P vOK { get; }

		void Run ();
		void Terminate ();
		void CloseForm ();
		bool ProcessKeys (bool sendKeyBack);
	} // IKonwersja
} // AMor.AllPrograms
