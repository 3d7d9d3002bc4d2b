namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract for the log entry that a menu procedure writes when it starts; callers run it with no arguments.
	/// </summary>
	public interface IPlusiZapisz_START_pozycja_menu_PR
	{
		void Run();

		void Terminate();

		void CloseForm();

		bool ProcessKeys(bool sendKeyBack);
	}
}
