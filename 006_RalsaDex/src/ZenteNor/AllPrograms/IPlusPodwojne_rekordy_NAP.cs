/*
 * Declares a contract with four read-only PAR_ wrappers and two Run overloads.
 */
using System;

namespace ZenteNor.AllPrograms {
    public interface IPlusPodwojne_rekordy_NAP {
        RalsaDex.DataRok PAR_Rok_S { 
			get;
			
		}
        RalsaDex.DataKRST PAR_KRST { 
			get;
			
		}
        RalsaDex.DataS_Indeks PAR_NrInw { 
			get;
			
		}
        RalsaDex.DataRok PAR_Rok_S_gdy_2_lat { 
			get;
			
		}
        void Run();
        void Run(int? ParamPAR_Rok_S, int? ParamPAR_KRST, String ParamPAR_NrInw);
        /// <summary>
        /// Adds PAR_Rok_S_gdy_2_lat as a fourth int?, which the shorter overload has no argument
        /// for. PAR_NrInw is the only String argument.
        /// </summary>
        void Run(int? ParamPAR_Rok_S, int? ParamPAR_KRST, String ParamPAR_NrInw, int? ParamPAR_Rok_S_gdy_2_lat);
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
} //end of root namespace
