namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract for the second line of a printout's page header: callers pass the print width, the
	/// title, the page number and the current line, and read them back with the line in RET_Linia_2.
	/// </summary>
	public interface IPlusiNagl_strony_linia_2_PROC
	{
		int P_Szerokosc_wydruku { get; }

		RalsaDex.DataLinia_wydruku P_Tytul_wydruku { get; }

		RalsaDex.DataNr_strony_wydruku P_strona { get; }

		RalsaDex.DataLinia_wydruku RET_Linia_2 { get; }

		void Run(int? ParamP_Szerokosc_wydruku, string ParamP_Tytul_wydruku, int? ParamP_strona, string ParamRET_Linia_2);

		void Terminate();

		void CloseForm();

		bool ProcessKeys(bool sendKeyBack);
	}
}
