/*
 * Declares a contract whose Run overload takes PAR_Klucz and PAR_SkupNkup as String, PAR_Data (a
 * DataData) as DateTime? and PAR_NrKol_od (a DataNumer) as int?, in declared order.
 */
using System;

namespace ZenteNor.AllPrograms {
    public interface IPlusPrzenum_konta_PROC {
        string PAR_Klucz { 
			get;			
			set;
		}
        string PAR_SkupNkup { 
			get;			
			set;
		}
        RalsaDex.DataData PAR_Data { 
			get;
			
		}
        RalsaDex.DataNumer PAR_NrKol_od { 
			get;
			
		}
        void Run();
        void Run(String ParamPAR_Klucz, String ParamPAR_SkupNkup, DateTime? ParamPAR_Data, int? ParamPAR_NrKol_od);
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
} //end of root namespace
