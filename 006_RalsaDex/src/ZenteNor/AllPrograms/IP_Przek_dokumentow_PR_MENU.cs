namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract for the menu entry that passes documents on; only the screen lifecycle is exposed.
	/// </summary>
	public interface IP_Przek_dokumentow_PR_MENU
	{
		void Run();
		void Terminate();
		void CloseForm();
		bool ProcessKeys(bool sendKeyBack);
	}
}
