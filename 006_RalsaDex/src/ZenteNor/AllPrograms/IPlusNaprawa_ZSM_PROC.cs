/*
 * Declares a contract with five read-only PAR_ wrapper inputs and a bool vs_wielokr_przerz that
 * has a string twin.
 */
using System;

namespace ZenteNor.AllPrograms {
    public interface IPlusNaprawa_ZSM_PROC {
        RalsaDex.DataRok PAR_Rok_S { 
			get;
			
		}
        RalsaDex.DataRok PAR_Rok { 
			get;
			
		}
        RalsaDex.DataMiesiac PAR_Mc { 
			get;
			
		}
        RalsaDex.DataKRST PAR_KRST { 
			get;
			
		}
        RalsaDex.DataS_Indeks PAR_NRInw { 
			get;
			
		}
        bool vs_wielokr_przerz { 
			get;			
			set;
		}
        string vs_wielokr_przerz_String {
			get;			
			set;
		}
        void Run();
        /// <summary>
        /// Takes the five PAR_ values in declared order, with PAR_NRInw as String and the rest as
        /// int?. vs_wielokr_przerz gets no argument.
        /// </summary>
        void Run(int? ParamPAR_Rok_S, int? ParamPAR_Rok, int? ParamPAR_Mc, int? ParamPAR_KRST, String ParamPAR_NRInw);
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
} //end of root namespace
