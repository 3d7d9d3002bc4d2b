namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract of the check that the cost-centre entries of a turnover period have their ledger
	/// accounts (from its implementer, Sprawdz_XTPKOpis_NowaFK, and its caller, Przekazanie_MPK_Do_FK's
	/// Przekazywanie): year and period in, RET_OK out.
	/// </summary>
	public interface ISprawdz_XTPKOpis_NowaFK
	{
		RalsaDex.DataRok PAR_RokS { get; }
		int PAR_OkresO { get; set; }
		string PAR_OkresO_String { get; set; }
		RalsaDex.DataTak_Nie_P RET_OK { get; }

		void Run ();
		void Run (int? ParamPAR_RokS, int? ParamPAR_OkresO, bool? ParamRET_OK);
		void Terminate ();
		void CloseForm ();
		bool ProcessKeys (bool sendKeyBack);
	}
}
