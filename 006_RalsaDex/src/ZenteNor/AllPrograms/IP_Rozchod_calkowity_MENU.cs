namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract for the total disposal menu entry; only the screen lifecycle is exposed.
	/// </summary>
	public interface IP_Rozchod_calkowity_MENU
	{
		void Run();
		void Terminate();
		void CloseForm();
		bool ProcessKeys(bool sendKeyBack);
	}
}
