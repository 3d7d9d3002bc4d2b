namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract for the header of a printout: callers pass the print width, the printer codes, the
	/// number of header lines, the print time and the six header lines, and read them all back.
	/// </summary>
	public interface IPlusiNaglowek_wydruku_WYDRUK
	{
		int P_szer_wydruku { get; }

		RalsaDex.DataKody_ster_drukarki P_kod_ster_druk_ { get; }

		int RET_ilosc_wierszy { get; }

		string RET_CzasData { get; }

		RalsaDex.DataLinia_wydruku RET_L1 { get; }

		RalsaDex.DataLinia_wydruku RET_L2 { get; }

		RalsaDex.DataLinia_wydruku RET_L3 { get; }

		RalsaDex.DataLinia_wydruku RET_L4 { get; }

		RalsaDex.DataLinia_wydruku RET_L5 { get; }

		RalsaDex.DataLinia_wydruku RET_L6 { get; }

		void Run(int? ParamP_szer_wydruku, string ParamP_kod_ster_druk_, int? ParamRET_ilosc_wierszy, string ParamRET_CzasData, string ParamRET_L1, string ParamRET_L2, string ParamRET_L3, string ParamRET_L4, string ParamRET_L5, string ParamRET_L6);

		void Terminate();

		void CloseForm();

		bool ProcessKeys(bool sendKeyBack);
	}
}
