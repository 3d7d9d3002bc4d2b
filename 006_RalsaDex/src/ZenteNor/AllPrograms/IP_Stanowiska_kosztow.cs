namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract for the dictionary of cost centres: callers pass the year, plant and cost centre, with
	/// P_Czy_slownik set to pick an entry and an optional plant range, and read the choice back from
	/// RET_SyZak and RET_SyStan.
	/// </summary>
	public interface IP_Stanowiska_kosztow
	{
		RalsaDex.DataRok PAR_Rok { get; }

		RalsaDex.DataSY_zakladu_Z RET_SyZak { get; }

		RalsaDex.DataKonto_anal_ RET_SyStan { get; }

		RalsaDex.DataSY_zakladu_Z P_Range_Od { get; }

		RalsaDex.DataSY_zakladu_Z P_Range_Do { get; }

		void Run();

		void Run(int? ParamPAR_Rok, int? ParamRET_SyZak, int? ParamRET_SyStan, bool? ParamP_Czy_slownik);

		void Run(int? ParamPAR_Rok, int? ParamRET_SyZak, int? ParamRET_SyStan, bool? ParamP_Czy_slownik, bool? ParamP_Range);

		void Run(int? ParamPAR_Rok, int? ParamRET_SyZak, int? ParamRET_SyStan, bool? ParamP_Czy_slownik, bool? ParamP_Range,
			int? ParamP_Range_Od, int? ParamP_Range_Do);

		void Terminate();

		void CloseForm();

		bool ProcessKeys(bool sendKeyBack);
	}
}
