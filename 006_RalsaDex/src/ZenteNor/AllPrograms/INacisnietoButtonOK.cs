/*
 * Exposes one get-only DataTak_Nie_P, RET_BylOK, and a Run overload that takes a nullable bool of
 * the same name.
 */
namespace ZenteNor.AllPrograms
{
	public interface INacisnietoButtonOK
	{
		RalsaDex.DataTak_Nie_P RET_BylOK { get; }

		void Run ();
		void Run (bool? ParamRET_BylOK);
		void Terminate ();
		void CloseForm ();
		bool ProcessKeys (bool sendKeyBack);
	} // INacisnietoButtonOK
} // AMor.AllPrograms
