/*
 * Carries no state, only the Run, Terminate, CloseForm and ProcessKeys members that every contract
 * in this namespace declares.
 */
namespace ZenteNor.AllPrograms
{
	public interface IMain_Program
	{

		void Run ();
		void Terminate ();
		void CloseForm ();
		bool ProcessKeys (bool sendKeyBack);
	} // IMain_Program
} // AMor.AllPrograms
