/*
 * Declares a contract with four PAR_ inputs and two RET_ properties, RET_SySlownikowy and
 * RET_SyNr, behind two Run overloads.
 */
using System;

namespace ZenteNor.AllPrograms {
    public interface IPlusPodpowiedz_slownik_PROC {
        string PAR_Symb_Bazy { 
			get;			
			set;
		}
        RalsaDex.DataRok PAR_Rok_S { 
			get;
			
		}
        string PAR_Parametr_1 { 
			get;			
			set;
		}
        string PAR_Parametr_2 { 
			get;			
			set;
		}
        RalsaDex.DataSySlownik RET_SySlownikowy { 
			get;
			
		}
        RalsaDex.DataKonto_anal_ RET_SyNr { 
			get;
			
		}
        void Run();
        /// <summary>
        /// Both overloads take the four PAR_ values in declared order plus RET_SySlownikowy as
        /// String. Only the next overload also accepts RET_SyNr, a DataKonto_anal_, as int?.
        /// </summary>
        void Run(String ParamPAR_Symb_Bazy, int? ParamPAR_Rok_S, String ParamPAR_Parametr_1, String ParamPAR_Parametr_2, String ParamRET_SySlownikowy);
        void Run(String ParamPAR_Symb_Bazy, int? ParamPAR_Rok_S, String ParamPAR_Parametr_1, String ParamPAR_Parametr_2, String ParamRET_SySlownikowy, int? ParamRET_SyNr);
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
} //end of root namespace
