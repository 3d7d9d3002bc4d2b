namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract for the look-up of the bookkeeping period (OkresO) that holds a date: callers pass the
	/// date and the period they start from, and read the period found back from RET_OkresO.
	/// </summary>
	public interface IPodaj_okresO_dla_daty_NFK
	{
		int RET_OkresO { get; }

		void Run();

		void Run(System.DateTime? ParamPAR_Data, int? ParamRET_OkresO);

		void Terminate();

		void CloseForm();

		bool ProcessKeys(bool sendKeyBack);
	}
}
