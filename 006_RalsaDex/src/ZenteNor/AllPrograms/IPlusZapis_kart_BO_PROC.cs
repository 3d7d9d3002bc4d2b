namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract for saving an opening-balance card (in no file: written from its callers, the card
	/// editors' KEKopZapiszDoKastra and Zapisz): the card's key, its season months and its opening
	/// write-off flags go in and come back.
	/// </summary>
	public interface IPlusZapis_kart_BO_PROC
	{
		RalsaDex.DataRok PAR_Rok_S { get; }
		RalsaDex.DataRok PAR_Rok { get; }
		RalsaDex.DataMiesiac PAR_Mc { get; }
		RalsaDex.DataKRST PAR_KRST { get; }
		RalsaDex.DataS_Indeks PAR_NrInw { get; }
		string PAR_MiesSez { get; set; }
		RalsaDex.DataTak_Nie_P PAR_OdpisBil_BMC { get; }
		RalsaDex.DataTak_Nie_P PAR_OdpisPod_BMC { get; }

		void Run();
		void Run(int? ParamPAR_Rok_S, int? ParamPAR_Rok, int? ParamPAR_Mc, int? ParamPAR_KRST, string ParamPAR_NrInw, string ParamPAR_MiesSez, bool? ParamPAR_OdpisBil_BMC, bool? ParamPAR_OdpisPod_BMC);
		void Terminate();
		void CloseForm();
		bool ProcessKeys(bool sendKeyBack);
	}
}
