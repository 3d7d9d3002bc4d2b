/*
 * Declares a contract whose Run takes no arguments. It holds read-only DataSySlownik and
 * DataOperator wrappers and two bools, v0_modyfikacja and v_wszystkieoperator, each with a string
 * twin.
 */
namespace ZenteNor.AllPrograms {
    public interface IPlusPrzegladarki_MENU {
        bool v0_modyfikacja { 
			get;			
			set;
		}
        string v0_modyfikacja_String {
			get;			
			set;
		}
        RalsaDex.DataSySlownik v_baza { 
			get;
			
		}
        RalsaDex.DataOperator v_symbol { 
			get;
			
		}
        bool v_wszystkieoperator { 
			get;			
			set;
		}
        string v_wszystkieoperator_String {
			get;			
			set;
		}
        void Run();
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
} //end of root namespace
