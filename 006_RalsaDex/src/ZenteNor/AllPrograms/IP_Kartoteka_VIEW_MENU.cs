namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract for the card file view menu entry; only the screen lifecycle is exposed.
	/// </summary>
	public interface IP_Kartoteka_VIEW_MENU
	{
		void Run();
		void Terminate();
		void CloseForm();
		bool ProcessKeys(bool sendKeyBack);
	}
}
