namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract for the 2018 group (KST) conversion of the main database: rewrites the groups and inventory numbers of the
	/// asset tables in one run, with no parameters.
	/// </summary>
	public interface IZmianaKRSTw2018
	{
		void Run();

		void Terminate();

		void CloseForm();

		bool ProcessKeys(bool sendKeyBack);
	}
}
