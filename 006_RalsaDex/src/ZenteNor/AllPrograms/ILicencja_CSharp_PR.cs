/*
 * Holds bool and int values, each with a _String twin, plus two get-only wrappers, a
 * DataPelny_plik and a DataData. Run may be called bare or with one nullable bool named after
 * P_Czy_STARTOWY_.
 */
namespace ZenteNor.AllPrograms
{
	public interface ILicencja_CSharp_PR
	{
		bool P_Czy_STARTOWY_ { get; set; }
		string P_Czy_STARTOWY__String { get; set; }
		RalsaDex.DataPelny_plik v_Nazwa_EXE_bez_EXE { get; }
		int v_Ilosc_UZYTKOWNIKOW { get; set; }
		string v_Ilosc_UZYTKOWNIKOW_String { get; set; }
		RalsaDex.DataData v_Data_waznosci_licencji { get; }
		bool v_Czy_moge_sie_logowac_ { get; set; }
		string v_Czy_moge_sie_logowac__String { get; set; }
		int v_POM_Num { get; set; }
		string v_POM_Num_String { get; set; }
		bool v_Czy_jestem_infra_ { get; set; }
		string v_Czy_jestem_infra__String { get; set; }
		bool v_Czy_EXIT_SYSTEM_ { get; set; }
		string v_Czy_EXIT_SYSTEM__String { get; set; }

		void Run ();
		void Run (bool? ParamP_Czy_STARTOWY_);
		void Terminate ();
		void CloseForm ();
		bool ProcessKeys (bool sendKeyBack);
	} // ILicencja_CSharp_PR
} // AMor.AllPrograms
