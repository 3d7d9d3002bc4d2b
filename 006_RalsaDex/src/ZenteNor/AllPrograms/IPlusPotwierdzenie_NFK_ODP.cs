/*
 * Declares a contract with eleven read-only PAR_ wrappers, an int PAR_OkresO with a settable
 * string twin, and two Run overloads that differ only in their trailing arguments.
 */
using System;

namespace ZenteNor.AllPrograms {
    public interface IPlusPotwierdzenie_NFK_ODP {
        RalsaDex.DataRok PAR_Rok_S { 
			get;
			
		}
        RalsaDex.DataRok PAR_Rok_AMOR { 
			get;
			
		}
        RalsaDex.DataMiesiac PAR_Mc_AMOR { 
			get;
			
		}
        RalsaDex.DataRok PAR_Rok_FK { 
			get;
			
		}
        RalsaDex.DataMiesiac PAR_Mc_FK { 
			get;
			
		}
        RalsaDex.DataSY_zakladu_Z PAR_Zakl_od { 
			get;
			
		}
        RalsaDex.DataSY_zakladu_Z PAR_Zakl_do { 
			get;
			
		}
        RalsaDex.DataDowod PAR_Nr_Dow { 
			get;
			
		}
        RalsaDex.DataRejestr PAR_Rejestr { 
			get;
			
		}
        RalsaDex.DataData PAR_Data_Ks { 
			get;
			
		}
        RalsaDex.DataTresc PAR_Tresc { 
			get;
			
		}
        int PAR_OkresO { 
			get;			
			set;
		}
        string PAR_OkresO_String {
			get;			
			set;
		}
        RalsaDex.DataNr_kolejny v_nr_kol { 
			get;
			
		}
        RalsaDex.DataTak_Nie_P vJestFKDowNag { 
			get;
			
		}
        void Run();
        /// <summary>
        /// Takes ten arguments in declared order: seven int? values from PAR_Rok_S to PAR_Zakl_do,
        /// then PAR_Nr_Dow and PAR_Rejestr as String and PAR_Data_Ks as DateTime?. PAR_Tresc and
        /// PAR_OkresO get no argument here.
        /// </summary>
        void Run(int? ParamPAR_Rok_S, int? ParamPAR_Rok_AMOR, int? ParamPAR_Mc_AMOR, int? ParamPAR_Rok_FK, int? ParamPAR_Mc_FK, int? ParamPAR_Zakl_od, int? ParamPAR_Zakl_do, String ParamPAR_Nr_Dow, String ParamPAR_Rejestr, DateTime? ParamPAR_Data_Ks);
        /// <summary>
        /// Extends the ten-argument form with PAR_Tresc as String and PAR_OkresO as int?, making
        /// twelve. v_nr_kol and vJestFKDowNag are never Run arguments and are reached only as
        /// properties.
        /// </summary>
        void Run(int? ParamPAR_Rok_S, int? ParamPAR_Rok_AMOR, int? ParamPAR_Mc_AMOR, int? ParamPAR_Rok_FK, int? ParamPAR_Mc_FK, int? ParamPAR_Zakl_od, int? ParamPAR_Zakl_do, String ParamPAR_Nr_Dow, String ParamPAR_Rejestr, DateTime? ParamPAR_Data_Ks, String ParamPAR_Tresc, int? ParamPAR_OkresO);
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
} //end of root namespace
