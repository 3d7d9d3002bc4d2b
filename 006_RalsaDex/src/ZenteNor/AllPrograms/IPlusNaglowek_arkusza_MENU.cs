/*
 * Declares a contract whose Run takes no arguments. Its state is a bool v_modyfikacja with a
 * settable string twin and five read-only RalsaDex wrapper properties.
 */
namespace ZenteNor.AllPrograms {
    public interface IPlusNaglowek_arkusza_MENU {
        bool v_modyfikacja { 
			get;			
			set;
		}
        string v_modyfikacja_String {
			get;			
			set;
		}
        RalsaDex.DataRok v_Rok_S { 
			get;
			
		}
        RalsaDex.DataRok v_Rok { 
			get;
			
		}
        RalsaDex.DataMiesiac v_Mc { 
			get;
			
		}
        RalsaDex.DataNazwa_miesiaca v_nazwa_mies { 
			get;
			
		}
        RalsaDex.DataSySlownik v_SyPoSpis { 
			get;
			
		}
        void Run();
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
} //end of root namespace
