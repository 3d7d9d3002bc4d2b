/*
 * Declares a contract whose Run overload takes PAR_Rok, PAR_Mc, PAR_Zak_Od and PAR_Zak_Do as int?,
 * in declared order.
 */
namespace ZenteNor.AllPrograms {
    public interface IPlusPotwierdzenie_rozdzielnikaFK {
        RalsaDex.DataRok PAR_Rok { 
			get;
			
		}
        RalsaDex.DataMiesiac PAR_Mc { 
			get;
			
		}
        RalsaDex.DataSY_zakladu_Z PAR_Zak_Od { 
			get;
			
		}
        RalsaDex.DataSY_zakladu_Z PAR_Zak_Do { 
			get;
			
		}
        /// <summary>
        /// v_rok_S and v_WieleZdarzen get no Run argument. The same pair, with the same types,
        /// appears in IPlusOdblokowanie_FK.
        /// </summary>
        RalsaDex.DataRok v_rok_S { 
			get;
			
		}
        bool v_WieleZdarzen { 
			get;			
			set;
		}
        string v_WieleZdarzen_String {
			get;			
			set;
		}
        void Run();
        void Run(int? ParamPAR_Rok, int? ParamPAR_Mc, int? ParamPAR_Zak_Od, int? ParamPAR_Zak_Do);
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
} //end of root namespace
