namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract for the procedure that gives the person responsible for an asset; the range dialog only
	/// hands it keys and ends it with its own children.
	/// </summary>
	public interface IP_Daj_Mat_Odpow_PROC
	{
		void Terminate();

		void CloseForm();

		bool ProcessKeys(bool sendKeyBack);
	}
}
