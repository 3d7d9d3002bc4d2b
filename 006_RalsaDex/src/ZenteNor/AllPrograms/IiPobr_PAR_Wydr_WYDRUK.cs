namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract for taking the print parameters: callers pass the output file, density, page length,
	/// destination (screen, printer or file), printer codes, width and Esc flag, and read back what
	/// the user chose.
	/// </summary>
	public interface IiPobr_PAR_Wydr_WYDRUK : Terminatable
	{
		RalsaDex.DataPelny_plik RET_Plik_LOS { get; }

		RalsaDex.DataGestosc_wydruku RET_gestosc_wydruku { get; }

		RalsaDex.DataDL_strony_wydruku RET_dlugosc_strony { get; }

		RalsaDex.DataEkrPrnPlikView RET_gdzie_druk_EDP { get; }

		RalsaDex.DataKody_ster_drukarki R_kody_dla_drukarki { get; }

		int R_szerokosc_wydruku { get; }

		bool R_Czy_naci_ESC { get; }

		void Run(string ParamRET_Plik_LOS, string ParamRET_gestosc_wydruku, int? ParamRET_dlugosc_strony, string ParamRET_gdzie_druk_EDP, string ParamR_kody_dla_drukarki, int? ParamR_szerokosc_wydruku, bool? ParamR_Czy_naci_ESC);

		void Terminate();

		void CloseForm();
	}
}
