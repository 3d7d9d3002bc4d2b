namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract for the total receipt menu entry; only the screen lifecycle is exposed.
	/// </summary>
	public interface IP_Przychod_calkowity_MENU
	{
		void Run();
		void Terminate();
		void CloseForm();
		bool ProcessKeys(bool sendKeyBack);
	}
}
