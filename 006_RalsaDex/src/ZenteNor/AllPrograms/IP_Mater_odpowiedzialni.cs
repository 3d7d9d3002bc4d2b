namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract for the dictionary of persons responsible for assets: callers pass the year, plant, cost
	/// centre and person, with P_Czy_slownik set to pick an entry and optional plant and cost-centre ranges,
	/// and read the choice back from RET_SyZak, RET_SyStan and RET_SyMod.
	/// </summary>
	public interface IP_Mater_odpowiedzialni
	{
		RalsaDex.DataSY_zakladu_Z RET_SyZak { get; }

		RalsaDex.DataKonto_anal_ RET_SyStan { get; }

		RalsaDex.DataKonto_anal_ RET_SyMod { get; }

		RalsaDex.DataSY_zakladu_Z P_Range_Od_SyZak { get; }

		RalsaDex.DataSY_zakladu_Z P_Range_Do_SyZak { get; }

		RalsaDex.DataKonto_anal_ P_Range_Od_SyStan { get; }

		RalsaDex.DataKonto_anal_ P_Range_Do_SyStan { get; }

		void Run();

		void Run(int? ParamPAR_Rok, int? ParamRET_SyZak, int? ParamRET_SyStan, int? ParamRET_SyMod, bool? ParamP_Czy_slownik,
			bool? ParamP_Range, int? ParamP_Range_Od_SyZak, int? ParamP_Range_Do_SyZak, int? ParamP_Range_Od_SyStan,
			int? ParamP_Range_Do_SyStan);

		void Terminate();

		void CloseForm();

		bool ProcessKeys(bool sendKeyBack);
	}
}
