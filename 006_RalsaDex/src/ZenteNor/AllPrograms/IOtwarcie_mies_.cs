/*
 * Exposes PAR_ inputs, a v_N_ group and several bools with _String twins, with most typed values
 * held in get-only RalsaDex wrappers. Run has two parameterized overloads, the longer one
 * extending the shorter.
 */
namespace ZenteNor.AllPrograms
{
	public interface IOtwarcie_mies_
	{
		RalsaDex.DataRok PAR_Rok { get; }
		RalsaDex.DataMiesiac PAR_M_c { get; }
		RalsaDex.DataRok PAR_Rok_S { get; }
		long PAR_IloREk { get; set; }
		string PAR_IloREk_String { get; set; }
		bool PAR_ZAM_ROKU { get; set; }
		string PAR_ZAM_ROKU_String { get; set; }
		RalsaDex.DataData PAR_BO { get; }
		RalsaDex.DataData PAR_BZ { get; }
		/// <summary>
		/// Two plain read-write strings with no _String twin; only _B_E_Z_Z_M_I_A_N is ever a Run
		/// argument.
		/// </summary>
		string _B_E_Z_Z_M_I_A_N { get; set; }
		string _D_O_T_A_D { get; set; }
		/// <summary>
		/// The v_N_ group holds get-only wrappers except v_N_KRST, an int with a _String twin; none
		/// of them is a Run argument.
		/// </summary>
		RalsaDex.DataSY_zakladu_Z v_N_SyZak { get; }
		RalsaDex.DataKonto_anal_ v_N_SyStan { get; }
		RalsaDex.DataKonto_anal_ v_N_SyMod { get; }
		int v_N_KRST { get; set; }
		string v_N_KRST_String { get; set; }
		RalsaDex.DataDSP v_N_DSP { get; }
		RalsaDex.DataS_Indeks v_N_NrInw { get; }
		RalsaDex.DataRok v_N_Rok { get; }
		RalsaDex.DataMiesiac v_N_Mc { get; }
		RalsaDex.DataRok v_N_Rok_S { get; }
		bool v_obsluga_MPK { get; set; }
		string v_obsluga_MPK_String { get; set; }
		bool v_czytac_NrInw_MT { get; set; }
		string v_czytac_NrInw_MT_String { get; set; }
		bool v_wiele_zdarzen { get; set; }
		string v_wiele_zdarzen_String { get; set; }
		bool v_wiele_przerzutow { get; set; }
		string v_wiele_przerzutow_String { get; set; }
		bool v_metpref { get; set; }
		string v_metpref_String { get; set; }
		bool v_wykazub { get; set; }
		string v_wykazub_String { get; set; }
		bool v_PnB { get; set; }
		string v_PnB_String { get; set; }

		void Run ();
		/// <summary>
		/// Takes the first four typed properties in order, with PAR_IloREk as long?.
		/// </summary>
		void Run (int? ParamPAR_Rok, int? ParamPAR_M_c, int? ParamPAR_Rok_S, long? ParamPAR_IloREk);
		/// <summary>
		/// Adds PAR_ZAM_ROKU, PAR_BO, PAR_BZ and _B_E_Z_Z_M_I_A_N after the four arguments of the
		/// shorter overload, with DataData passed as DateTime?; the v_ bools are never arguments.
		/// </summary>
		void Run (int? ParamPAR_Rok, int? ParamPAR_M_c, int? ParamPAR_Rok_S, long? ParamPAR_IloREk, bool? ParamPAR_ZAM_ROKU, System.DateTime? ParamPAR_BO, System.DateTime? ParamPAR_BZ, string Param_B_E_Z_Z_M_I_A_N);
		void Terminate ();
		void CloseForm ();
		bool ProcessKeys (bool sendKeyBack);
	} // IOtwarcie_mies_
} // AMor.AllPrograms
