namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract for the partial disposal menu entry; only the screen lifecycle is exposed.
	/// </summary>
	public interface IP_Rozchod_czesciowy_MENU
	{
		void Run();
		void Terminate();
		void CloseForm();
		bool ProcessKeys(bool sendKeyBack);
	}
}
