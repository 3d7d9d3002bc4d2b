/*
 * Declares a contract with eight PAR_ inputs, a bool v_PnB paired with a settable string twin, and
 * the calls Run, Terminate, CloseForm and ProcessKeys.
 */
using System;

namespace ZenteNor.AllPrograms {
    public interface IPlusLicz_AmUmBiezMMRR_PROC {
        RalsaDex.DataRok PAR_ROK_S { 
			get;
			
		}
        RalsaDex.DataRok PAR_ROK { 
			get;
			
		}
        RalsaDex.DataMiesiac PAR_MIESIAC { 
			get;
			
		}
        RalsaDex.DataKRST PAR_KRST { 
			get;
			
		}
        RalsaDex.DataS_Indeks PAR_NR_INW { 
			get;
			
		}
        string PAR_MC_SEZ { 
			get;			
			set;
		}
        RalsaDex.DataTak_Nie_P PAR_ODP_BIL_BMC { 
			get;
			
		}
        RalsaDex.DataTak_Nie_P PAR_ODP_POD_BMC { 
			get;
			
		}
        void Run();
        /// <summary>
        /// Arguments follow the PAR_ properties one to one in declared order. The DataRok,
        /// DataMiesiac and DataKRST values arrive as int?, PAR_NR_INW and PAR_MC_SEZ as String, and
        /// the DataTak_Nie_P values as bool?, so every argument can be null.
        /// </summary>
        void Run(int? ParamPAR_ROK_S, int? ParamPAR_ROK, int? ParamPAR_MIESIAC, int? ParamPAR_KRST, String ParamPAR_NR_INW, String ParamPAR_MC_SEZ, bool? ParamPAR_ODP_BIL_BMC, bool? ParamPAR_ODP_POD_BMC);
        bool v_PnB { 
			get;			
			set;
		}
        string v_PnB_String {
			get;			
			set;
		}
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
} //end of root namespace
