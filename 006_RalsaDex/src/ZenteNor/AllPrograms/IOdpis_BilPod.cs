/*
 * Exposes a wide set of PAR_ inputs and two RET_ values, mostly as get-only DataS_Kwota,
 * DataS_Procent, DataS_Metoda_amortyzacji and other RalsaDex wrappers, with the few plain ints and
 * bools carrying _String twins. Run either takes nothing or takes every typed property at once.
 */
namespace ZenteNor.AllPrograms
{
	public interface IOdpis_BilPod
	{
		int PAR_KRST { get; set; }
		string PAR_KRST_String { get; set; }
		RalsaDex.DataS_Kwota PAR_WPBrutto { get; }
		RalsaDex.DataS_Kwota PAR_UmPrzych { get; }
		RalsaDex.DataS_Kwota PAR_Dofinan_NKUP { get; }
		RalsaDex.DataS_Wsk_nalicz_amort_ PAR_LiczUmAm { get; }
		RalsaDex.DataS_Amort_podat_bilan_ PAR_RachBilPod { get; }
		RalsaDex.DataS_Metoda_amortyzacji PAR_MetodaBil { get; }
		RalsaDex.DataS_Metoda_amortyzacji PAR_MetodaPod { get; }
		RalsaDex.DataS_Procent PAR_StopaBil { get; }
		RalsaDex.DataS_Procent PAR_StopaPod { get; }
		RalsaDex.DataS_Procent PAR_WspPodwBil { get; }
		RalsaDex.DataS_Procent PAR_WspPodwPod { get; }
		int PAR_Ile_czynny { get; set; }
		string PAR_Ile_czynny_String { get; set; }
		/// <summary>
		/// RET_OdpisBil and RET_OdpisPod are get-only DataS_Kwota wrappers like the PAR_ amounts,
		/// and they also appear as arguments fourteen and fifteen of Run.
		/// </summary>
		RalsaDex.DataS_Kwota RET_OdpisBil { get; }
		RalsaDex.DataS_Kwota RET_OdpisPod { get; }
		RalsaDex.DataRok PAR_Rok_S { get; }
		RalsaDex.DataRok PAR_Rok { get; }
		RalsaDex.DataMiesiac PAR_Mc { get; }
		RalsaDex.DataS_Indeks PAR_NrInw { get; }
		bool PAR_Zamkn_roku { get; set; }
		string PAR_Zamkn_roku_String { get; set; }
		RalsaDex.DataS_Kwota PAR_WPBORR { get; }
		RalsaDex.DataS_Kwota PAR_UDBORR { get; }
		RalsaDex.DataS_Kwota PAR_AmPodBoRR { get; }
		bool PAR_PnB { get; set; }
		string PAR_PnB_String { get; set; }

		void Run ();
		/// <summary>
		/// The twenty-four arguments follow the typed properties in declaration order: DataS_Kwota
		/// and DataS_Procent pass as decimal?, DataRok and DataMiesiac as int?, and DataS_Indeks,
		/// DataS_Metoda_amortyzacji, DataS_Wsk_nalicz_amort_ and DataS_Amort_podat_bilan_ as
		/// string. Because many neighbouring parameters share the type decimal?, swapping two of
		/// them still compiles, so argument order must be checked by position.
		/// </summary>
		void Run (int? ParamPAR_KRST, decimal? ParamPAR_WPBrutto, decimal? ParamPAR_UmPrzych, decimal? ParamPAR_Dofinan_NKUP, string ParamPAR_LiczUmAm, string ParamPAR_RachBilPod, string ParamPAR_MetodaBil, string ParamPAR_MetodaPod, decimal? ParamPAR_StopaBil, decimal? ParamPAR_StopaPod, decimal? ParamPAR_WspPodwBil, decimal? ParamPAR_WspPodwPod, int? ParamPAR_Ile_czynny, decimal? ParamRET_OdpisBil, decimal? ParamRET_OdpisPod, int? ParamPAR_Rok_S, int? ParamPAR_Rok, int? ParamPAR_Mc, string ParamPAR_NrInw, bool? ParamPAR_Zamkn_roku, decimal? ParamPAR_WPBORR, decimal? ParamPAR_UDBORR, decimal? ParamPAR_AmPodBoRR, bool? ParamPAR_PnB);
		void Terminate ();
		void CloseForm ();
		bool ProcessKeys (bool sendKeyBack);
	} // IOdpis_BilPod
} // AMor.AllPrograms
