/*
 * Holds three plain read-write strings and one bool with a _String twin; Run takes no arguments.
 */
namespace ZenteNor.AllPrograms
{
	public interface INaprawa_RozKosz_MelvoniaMagic_dll
	{
		string v_Wynik { get; set; }
		bool v_Esc { get; set; }
		string v_Esc_String { get; set; }
		string v_User { get; set; }
		string v_Haslo { get; set; }

		void Run ();
		void Terminate ();
		void CloseForm ();
		bool ProcessKeys (bool sendKeyBack);
	} // INaprawa_RozKosz_MelvoniaMagic_dll
} // AMor.AllPrograms
