namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract for the browser of tables 1 to 61: iBrows passes the number of the table to open and
	/// reads back from P_Nr_Bazy the number the user moved on to.
	/// </summary>
	public interface IiBrows_1_79
	{
		int P_Nr_Bazy { get; }

		void Run(int? ParamP_Nr_Bazy);

		void Terminate();

		void CloseForm();

		bool ProcessKeys(bool sendKeyBack);
	}
}
