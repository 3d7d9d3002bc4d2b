namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract for the automatic transfers menu entry; only the screen lifecycle is exposed.
	/// </summary>
	public interface IP_Automatyczne_przerzuty_MENU
	{
		void Run();
		void Terminate();
		void CloseForm();
		bool ProcessKeys(bool sendKeyBack);
	}
}
