namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract for the start-up program that Main_Program runs once when the application starts
	/// (in execution modes 0 and 1).
	/// </summary>
	public interface IStartowy_C_SHARP_KOM_EMU
	{
		void Run ();
		void Terminate ();
		void CloseForm ();
		bool ProcessKeys (bool sendKeyBack);
	} // IStartowy_C_SHARP_KOM_EMU
} // AMor.AllPrograms
