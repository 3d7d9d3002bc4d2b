/*
 * Exposes amounts as get-only DataS_Kwota wrappers plus three bools with _String twins. Each
 * parameterized Run takes a leading stretch of the typed properties in declaration order, six,
 * seven, eight or nine of them.
 */
namespace ZenteNor.AllPrograms
{
	public interface IOdpisy_SKUPNKUP_z_ulgaPROC
	{
		RalsaDex.DataS_Kwota PAR_UlgaInwNar { get; }
		RalsaDex.DataS_Kwota PAR_UmNarast { get; }
		RalsaDex.DataS_Kwota PAR_SumAmBilBiez { get; }
		RalsaDex.DataS_Kwota PARRET_AmPodBiez { get; }
		RalsaDex.DataS_Kwota PAR_Brutto { get; }
		/// <summary>
		/// PAR_Rok_S is a DataS_Kwota here, so its argument is passed as decimal? like the amounts
		/// around it.
		/// </summary>
		RalsaDex.DataS_Kwota PAR_Rok_S { get; }
		RalsaDex.DataS_Kwota PARRET_AmPodKor { get; }
		bool PAR_Bez_minimalizacj { get; set; }
		string PAR_Bez_minimalizacj_String { get; set; }
		RalsaDex.DataS_Kwota PAR_SumAmPodBiez { get; }
		/// <summary>
		/// v_ulga_prop_ and v_PnB never appear as Run arguments.
		/// </summary>
		bool v_ulga_prop_ { get; set; }
		string v_ulga_prop__String { get; set; }
		bool v_PnB { get; set; }
		string v_PnB_String { get; set; }

		void Run ();
		/// <summary>
		/// With no optional parameters, the argument count alone picks the overload: six stops at
		/// PAR_Rok_S, seven adds PARRET_AmPodKor, eight adds PAR_Bez_minimalizacj and nine adds
		/// PAR_SumAmPodBiez.
		/// </summary>
		void Run (decimal? ParamPAR_UlgaInwNar, decimal? ParamPAR_UmNarast, decimal? ParamPAR_SumAmBilBiez, decimal? ParamPARRET_AmPodBiez, decimal? ParamPAR_Brutto, decimal? ParamPAR_Rok_S, decimal? ParamPARRET_AmPodKor, bool? ParamPAR_Bez_minimalizacj);
		void Run (decimal? ParamPAR_UlgaInwNar, decimal? ParamPAR_UmNarast, decimal? ParamPAR_SumAmBilBiez, decimal? ParamPARRET_AmPodBiez, decimal? ParamPAR_Brutto, decimal? ParamPAR_Rok_S, decimal? ParamPARRET_AmPodKor);
		void Run (decimal? ParamPAR_UlgaInwNar, decimal? ParamPAR_UmNarast, decimal? ParamPAR_SumAmBilBiez, decimal? ParamPARRET_AmPodBiez, decimal? ParamPAR_Brutto, decimal? ParamPAR_Rok_S, decimal? ParamPARRET_AmPodKor, bool? ParamPAR_Bez_minimalizacj, decimal? ParamPAR_SumAmPodBiez);
		void Run (decimal? ParamPAR_UlgaInwNar, decimal? ParamPAR_UmNarast, decimal? ParamPAR_SumAmBilBiez, decimal? ParamPARRET_AmPodBiez, decimal? ParamPAR_Brutto, decimal? ParamPAR_Rok_S);
		void Terminate ();
		void CloseForm ();
		bool ProcessKeys (bool sendKeyBack);
	} // IOdpisy_SKUPNKUP_z_ulgaPROC
} // AMor.AllPrograms
