namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract of the assignment of inventory numbers to the new (2018) classes: a window over the
	/// conversion rows, started from the menu without parameters.
	/// </summary>
	public interface IPrzydzial_NrInw_do_nowych_KST
	{
		void Run();
		void Terminate();
		void CloseForm();
		bool ProcessKeys(bool sendKeyBack);
	} // IPrzydzial_NrInw_do_nowych_KST
} // ZenteNor.AllPrograms
