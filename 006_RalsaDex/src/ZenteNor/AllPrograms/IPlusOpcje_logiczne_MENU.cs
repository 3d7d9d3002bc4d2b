/*
 * Declares a contract whose Run overload takes RET_Operator and RET_Nazwa as String and
 * PAR_Slownik as bool?, in declared order.
 */
using System;

namespace ZenteNor.AllPrograms {
    public interface IPlusOpcje_logiczne_MENU {
        RalsaDex.DataOperator RET_Operator { 
			get;
			
		}
        string RET_Nazwa { 
			get;			
			set;
		}
        RalsaDex.DataTak_Nie_P PAR_Slownik { 
			get;
			
		}
        bool v_modyfikacja { 
			get;			
			set;
		}
        string v_modyfikacja_String {
			get;			
			set;
		}
        /// <summary>
        /// v_loc_oper and v_loc_Nazwa repeat the RET_ pair's types, DataOperator and string, but no
        /// Run argument feeds them.
        /// </summary>
        RalsaDex.DataOperator v_loc_oper { 
			get;
			
		}
        string v_loc_Nazwa { 
			get;			
			set;
		}
        string v_WszystOperat { 
			get;			
			set;
		}
        void Run();
        void Run(String ParamRET_Operator, String ParamRET_Nazwa, bool? ParamPAR_Slownik);
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
} //end of root namespace
