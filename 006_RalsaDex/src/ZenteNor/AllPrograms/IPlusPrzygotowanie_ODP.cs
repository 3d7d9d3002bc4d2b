using System;

namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract for preparing the depreciation write-offs for the ledger (FK): the handover menu passes
	/// the years, months, plants and document data and reads them back after the run.
	/// </summary>
	public interface IPlusPrzygotowanie_ODP
	{
		RalsaDex.DataRok PAR_Rok_S { get; }

		RalsaDex.DataRok PAR_Rok_AMOR { get; }

		RalsaDex.DataMiesiac PAR_Mc_AMOR { get; }

		RalsaDex.DataRok PAR_Rok_FK { get; }

		RalsaDex.DataMiesiac PAR_Mc_FK { get; }

		RalsaDex.DataSY_zakladu_Z PAR_Zakl_od { get; }

		RalsaDex.DataSY_zakladu_Z PAR_Zakl_do { get; }

		RalsaDex.DataDowod PAR_Nr_Dow { get; }

		RalsaDex.DataRejestr PAR_Rejestr { get; }

		RalsaDex.DataData PAR_Data_Ks { get; }

		RalsaDex.DataTresc PAR_Tresc { get; }

		void Run(Nullable<int> ParamPAR_Rok_S, Nullable<int> ParamPAR_Rok_AMOR, Nullable<int> ParamPAR_Mc_AMOR, Nullable<int> ParamPAR_Rok_FK, Nullable<int> ParamPAR_Mc_FK, Nullable<int> ParamPAR_Zakl_od, Nullable<int> ParamPAR_Zakl_do, string ParamPAR_Nr_Dow, string ParamPAR_Rejestr, Nullable<DateTime> ParamPAR_Data_Ks, string ParamPAR_Tresc);

		void Terminate();

		void CloseForm();
	}
}
