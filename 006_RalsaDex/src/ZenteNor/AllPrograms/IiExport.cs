namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract for the database export router: it hands the table number and file path to the
	/// export handler of that number's range.
	/// </summary>
	public interface IiExport
	{
		void Run();

		void Run(int? ParamPAR_Nr, string ParamPAR_Nazwa);

		void Terminate();

		void CloseForm();

		bool ProcessKeys(bool sendKeyBack);
	}
}
