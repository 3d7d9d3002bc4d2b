/*
 * Declares a contract with two Run overloads: one takes PAR_Rok and PAR_M_c, and the other adds
 * PAR_Wrocic_do_kopii.
 */
namespace ZenteNor.AllPrograms {
    public interface IPlusOdblokowanie_FK {
        RalsaDex.DataRok PAR_Rok { 
			get;
			
		}
        RalsaDex.DataMiesiac PAR_M_c { 
			get;
			
		}
        bool PAR_Wrocic_do_kopii { 
			get;			
			set;
		}
        string PAR_Wrocic_do_kopii_String {
			get;			
			set;
		}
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
        void Run(int? ParamPAR_Rok, int? ParamPAR_M_c);
        /// <summary>
        /// The bool? argument lines up with PAR_Wrocic_do_kopii. v_rok_S and v_WieleZdarzen get no
        /// argument in either overload.
        /// </summary>
        void Run(int? ParamPAR_Rok, int? ParamPAR_M_c, bool? ParamPAR_Wrocic_do_kopii);
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
} //end of root namespace
