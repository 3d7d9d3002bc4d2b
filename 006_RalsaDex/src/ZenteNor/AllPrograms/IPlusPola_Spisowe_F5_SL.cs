/*
 * Declares a contract whose Run overload takes PAR_Rok and PAR_Mc as int?, RET_SyPoSpis as String
 * and P_Czy_slownik as bool?, in declared order.
 */
using System;

namespace ZenteNor.AllPrograms {
    public interface IPlusPola_Spisowe_F5_SL {
        RalsaDex.DataRok PAR_Rok { 
			get;
			
		}
        RalsaDex.DataMiesiac PAR_Mc { 
			get;
			
		}
        RalsaDex.DataSySlownik RET_SyPoSpis { 
			get;
			
		}
        bool P_Czy_slownik { 
			get;			
			set;
		}
        string P_Czy_slownik_String {
			get;			
			set;
		}
        /// <summary>
        /// The v0_ and vS_ members get no Run argument. v0_modyfikacja and v0_klucz are a bool and
        /// an int with string twins, and the rest are read-only wrappers, including the Datanazwa_1
        /// type used nowhere else here.
        /// </summary>
        bool v0_modyfikacja { 
			get;			
			set;
		}
        string v0_modyfikacja_String {
			get;			
			set;
		}
        RalsaDex.DataRok vS_Rok { 
			get;
			
		}
        RalsaDex.DataRok v0_Rok { 
			get;
			
		}
        RalsaDex.DataMiesiac v0_Mc { 
			get;
			
		}
        RalsaDex.DataSySlownik v0_SyPoSpis { 
			get;
			
		}
        RalsaDex.Datanazwa_1 v0_NaTyp { 
			get;
			
		}
        int v0_klucz { 
			get;			
			set;
		}
        string v0_klucz_String {
			get;			
			set;
		}
        void Run();
        void Run(int? ParamPAR_Rok, int? ParamPAR_Mc, String ParamRET_SyPoSpis, bool? ParamP_Czy_slownik);
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
} //end of root namespace
