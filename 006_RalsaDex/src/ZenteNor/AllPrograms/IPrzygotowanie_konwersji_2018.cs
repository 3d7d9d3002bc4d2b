namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract for the preparation of the 2018 class conversion (the menu runs it): it asks for the
	/// folder of the TXT files and loads the new class dictionaries from them.
	/// </summary>
	public interface IPrzygotowanie_konwersji_2018
	{
		void Run();
		void Terminate();
		void CloseForm();
		bool ProcessKeys(bool sendKeyBack);
	}
}
