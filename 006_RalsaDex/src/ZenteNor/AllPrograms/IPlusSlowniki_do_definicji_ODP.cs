namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract for the dictionaries of the write-off definitions, run from the menu; only the screen
	/// lifecycle is exposed.
	/// </summary>
	public interface IPlusSlowniki_do_definicji_ODP
	{
		void Run();

		void Terminate();

		void CloseForm();

		bool ProcessKeys(bool sendKeyBack);
	}
}
