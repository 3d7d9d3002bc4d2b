namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract for the program that Main_Program runs on Ctrl+F1 to reset the debugging state.
	/// </summary>
	public interface IReset_debug_AK
	{
		void Run ();
		void Terminate ();
		void CloseForm ();
		bool ProcessKeys (bool sendKeyBack);
	} // IReset_debug_AK
} // AMor.AllPrograms
