/*
 * Exposes three get-only DataTak_Nie_P wrappers and nothing settable; Run has only its
 * parameterless form.
 */
namespace ZenteNor.AllPrograms
{
	public interface INaprawa_przerzutow_w_OLO
	{
		RalsaDex.DataTak_Nie_P vJestWnKastraNast { get; }
		RalsaDex.DataTak_Nie_P vJestWnKastraPop { get; }
		RalsaDex.DataTak_Nie_P vWykonac { get; }

		void Run ();
		void Terminate ();
		void CloseForm ();
		bool ProcessKeys (bool sendKeyBack);
	} // INaprawa_przerzutow_w_OLO
} // AMor.AllPrograms
