/*
 * Declares a contract whose Run overload takes only PARWykonacNaliczenia, as bool?. The four v_
 * and vs_ flags are plain bools with settable string twins and get no argument.
 */
namespace ZenteNor.AllPrograms {
    public interface IPlusPrzekazywanie_PR_MILARO {
        bool PARWykonacNaliczenia { 
			get;			
			set;
		}
        string PARWykonacNaliczenia_String {
			get;			
			set;
		}
        bool v_zla_kolejnosc { 
			get;			
			set;
		}
        string v_zla_kolejnosc_String {
			get;			
			set;
		}
        /// <summary>
        /// Spelled vs_obsluga_mpk here but v_obsluga_mpk in IPlusPrzekazywanie_ZM_ODP_MILARO.
        /// </summary>
        bool vs_obsluga_mpk { 
			get;			
			set;
		}
        string vs_obsluga_mpk_String {
			get;			
			set;
		}
        bool v_wiele_zdarzen { 
			get;			
			set;
		}
        string v_wiele_zdarzen_String {
			get;			
			set;
		}
        bool v_wykazub { 
			get;			
			set;
		}
        string v_wykazub_String {
			get;			
			set;
		}
        void Run();
        void Run(bool? ParamPARWykonacNaliczenia);
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
} //end of root namespace
