namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract for picking an entry of a write-off definition's dictionary (F5); RET_Symbol returns
	/// the chosen symbol.
	/// </summary>
	public interface IPozycja_ze_slownika_F5_ODP
	{
		RalsaDex.DataRok PAR_Rok_S { get; }

		string PAR_Slownik { get; }

		RalsaDex.DataSySlownik RET_Symbol { get; }

		void Run(int? ParamPAR_Rok_S, string ParamPAR_Slownik, string ParamRET_Symbol);

		void Terminate();

		void CloseForm();

		bool ProcessKeys(bool sendKeyBack);
	}
}
