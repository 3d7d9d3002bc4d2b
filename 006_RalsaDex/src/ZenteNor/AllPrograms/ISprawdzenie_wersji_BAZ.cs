namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract for the check of the stored database version, which offers the structural upgrade
	/// steps (version 0 to 1, 1 to 2) that the stored version still needs.
	/// </summary>
	public interface ISprawdzenie_wersji_BAZ
	{
		void Run();

		void Terminate();

		void CloseForm();

		bool ProcessKeys(bool sendKeyBack);
	}
}
