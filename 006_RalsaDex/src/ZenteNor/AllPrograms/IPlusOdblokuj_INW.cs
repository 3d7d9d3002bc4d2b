/*
 * Declares a contract with three read-only PAR_ wrapper properties, each matched in declared order
 * by an int? argument of the second Run overload.
 */
namespace ZenteNor.AllPrograms {
    public interface IPlusOdblokuj_INW {
        RalsaDex.DataRok PAR_Rok_S { 
			get;
			
		}
        RalsaDex.DataRok PAR_Rok { 
			get;
			
		}
        RalsaDex.DataMiesiac PAR_Mc { 
			get;
			
		}
        void Run();
        void Run(int? ParamPAR_Rok_S, int? ParamPAR_Rok, int? ParamPAR_Mc);
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
} //end of root namespace
