namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract for the asset card browser: callers pass the base, identifier, year, month, class and
	/// inventory number, with P_Czy_slownik set to pick a card, and read the choice back from RET_KRST and
	/// RET_NrInw.
	/// </summary>
	public interface IP_Kartoteka_PRZEG
	{
		RalsaDex.DataRok P_Rok { get; }

		RalsaDex.DataMiesiac P_Mc { get; }

		RalsaDex.DataKRST RET_KRST { get; }

		RalsaDex.DataS_Indeks RET_NrInw { get; }

		void Run();

		void Run(string ParamP_Baza, string ParamP_Ident);

		void Run(string ParamP_Baza, string ParamP_Ident, int? ParamP_Rok, int? ParamP_Mc, int? ParamRET_KRST,
			string ParamRET_NrInw, bool? ParamP_Czy_slownik = null);

		void Terminate();

		void CloseForm();

		bool ProcessKeys(bool sendKeyBack);
	}
}
