namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract for the table browser dispatcher: callers pass the number of a table (PAR_Nr) and it
	/// opens the browser of the range that holds it.
	/// </summary>
	public interface IiBrows
	{
		void Run();

		void Run(int? ParamPAR_Nr);

		void Terminate();

		void CloseForm();

		bool ProcessKeys(bool sendKeyBack);
	}
}
