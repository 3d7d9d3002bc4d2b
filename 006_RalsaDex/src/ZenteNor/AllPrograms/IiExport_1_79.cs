namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract for the export of one range of table numbers: callers pass the table number and the
	/// file path, then read both back from P_Nr_Bazy and P_Sciezka.
	/// </summary>
	public interface IiExport_1_79
	{
		int P_Nr_Bazy { get; }

		string P_Sciezka { get; }

		void Run(int? ParamP_Nr_Bazy, string ParamP_Sciezka);

		void Terminate();

		void CloseForm();

		bool ProcessKeys(bool sendKeyBack);
	}
}
