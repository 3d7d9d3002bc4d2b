namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract for the database import router: it hands the table number and file path to the
	/// import handler of that number's range.
	/// </summary>
	public interface IiImport
	{
		void Run();

		void Run(int? ParamPAR_Nr, string ParamPAR_Nazwa);

		void Terminate();

		void CloseForm();

		bool ProcessKeys(bool sendKeyBack);
	}
}
