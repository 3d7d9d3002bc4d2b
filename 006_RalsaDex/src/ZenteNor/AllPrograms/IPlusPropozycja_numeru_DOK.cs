/*
 * Declares a contract whose Run overload takes PAR_ROK_Slownikowy as int?, PAR_GrNr as String, and
 * RET_Nr, a DataNR_dokumentu, as int?. v_od_pocz is a bool with a string twin and gets no
 * argument.
 */
using System;

namespace ZenteNor.AllPrograms {
    public interface IPlusPropozycja_numeru_DOK {
        RalsaDex.DataRok PAR_ROK_Slownikowy { 
			get;
			
		}
        string PAR_GrNr { 
			get;			
			set;
		}
        RalsaDex.DataNR_dokumentu RET_Nr { 
			get;
			
		}
        bool v_od_pocz { 
			get;			
			set;
		}
        string v_od_pocz_String {
			get;			
			set;
		}
        void Run();
        void Run(int? ParamPAR_ROK_Slownikowy, String ParamPAR_GrNr, int? ParamRET_Nr);
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
} //end of root namespace
