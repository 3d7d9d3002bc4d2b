namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract for the second yes/no window: its caller only ends it (Terminate, CloseForm) and passes
	/// keys on to it.
	/// </summary>
	public interface IiTN_decyzja_X_Y5_to_ok_2cm
	{
		void Terminate();

		void CloseForm();

		bool ProcessKeys(bool sendKeyBack);
	}
}
