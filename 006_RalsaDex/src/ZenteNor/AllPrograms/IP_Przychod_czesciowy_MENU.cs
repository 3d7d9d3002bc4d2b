namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract for the partial receipt menu entry; only the screen lifecycle is exposed.
	/// </summary>
	public interface IP_Przychod_czesciowy_MENU
	{
		void Run();
		void Terminate();
		void CloseForm();
		bool ProcessKeys(bool sendKeyBack);
	}
}
