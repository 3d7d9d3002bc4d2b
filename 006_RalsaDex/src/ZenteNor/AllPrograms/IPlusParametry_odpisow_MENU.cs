/*
 * Declares a contract whose Run takes no arguments. It exposes four read-only VP_ wrappers, a
 * settable string VP_Przedmiot, and int and bool state.
 */
namespace ZenteNor.AllPrograms {
    public interface IPlusParametry_odpisow_MENU {
        bool v_modyfikacja { 
			get;			
			set;
		}
        string v_modyfikacja_String {
			get;			
			set;
		}
        RalsaDex.DataRok VP_Rok_S { 
			get;
			
		}
        RalsaDex.DataRok VP_Rok { 
			get;
			
		}
        RalsaDex.DataMiesiac VP_Mc { 
			get;
			
		}
        string VP_Przedmiot { 
			get;			
			set;
		}
        RalsaDex.DataStrona_Ksiegowa VP_StrKonta { 
			get;
			
		}
        /// <summary>
        /// v_klucz is a plain int with a settable string twin, and v_sa_rekordy and v_modyfikacja
        /// are bools that have twins of the same kind.
        /// </summary>
        int v_klucz { 
			get;			
			set;
		}
        string v_klucz_String {
			get;			
			set;
		}
        bool v_sa_rekordy { 
			get;			
			set;
		}
        string v_sa_rekordy_String {
			get;			
			set;
		}
        void Run();
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
} //end of root namespace
