/*
 * Exposes only three get-only wrappers, a DataRok, a DataMiesiac and a DataTak_Nie_P; nothing here
 * can be set and Run takes no arguments.
 */
namespace ZenteNor.AllPrograms
{
	public interface INaprawa_SyZakSyStan_w_RozKosz
	{
		RalsaDex.DataRok vRok { get; }
		RalsaDex.DataMiesiac vMiesiac { get; }
		RalsaDex.DataTak_Nie_P vWykonac { get; }

		void Run ();
		void Terminate ();
		void CloseForm ();
		bool ProcessKeys (bool sendKeyBack);
	} // INaprawa_SyZakSyStan_w_RozKosz
} // AMor.AllPrograms
