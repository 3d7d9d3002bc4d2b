namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract for setting up the current user's default printer, run from the menu; only the screen
	/// lifecycle is exposed.
	/// </summary>
	public interface IiUstal_INI_drukarki_WYDRUK
	{
		void Run();

		void Terminate();

		void CloseForm();

		bool ProcessKeys(bool sendKeyBack);
	}
}
