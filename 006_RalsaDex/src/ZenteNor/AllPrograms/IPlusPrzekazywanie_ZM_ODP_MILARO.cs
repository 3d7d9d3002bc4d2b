/*
 * Declares a contract whose Run takes no arguments. It has four bool flags, each with a string
 * twin, and a read-only DataPelny_plik v_plik_Zm_Klucza.
 */
namespace ZenteNor.AllPrograms {
    public interface IPlusPrzekazywanie_ZM_ODP_MILARO {
        bool v_jest_infodok { 
			get;			
			set;
		}
        string v_jest_infodok_String {
			get;			
			set;
		}
        /// <summary>
        /// A flag with the same name and type appears in IPlusPrzekazywanie_PR_MILARO.
        /// </summary>
        bool v_zla_kolejnosc { 
			get;			
			set;
		}
        string v_zla_kolejnosc_String {
			get;			
			set;
		}
        RalsaDex.DataPelny_plik v_plik_Zm_Klucza { 
			get;
			
		}
        bool v_obsluga_mpk { 
			get;			
			set;
		}
        string v_obsluga_mpk_String {
			get;			
			set;
		}
        bool v_wiele_kont { 
			get;			
			set;
		}
        string v_wiele_kont_String {
			get;			
			set;
		}
        void Run();
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
} //end of root namespace
