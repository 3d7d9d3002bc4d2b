/*
 * Most parameters are get-only RalsaDex wrappers that callers can read but not replace through
 * this interface; PAR_OkresO is the only plain int, with a _String twin, and v_Nr_kolejny is a
 * further get-only wrapper.
 */
namespace ZenteNor.AllPrograms
{
	public interface IKsiegowanie_MPK_Do_FK_NowaFK
	{
		RalsaDex.DataRok PAR_RokS { get; }
		RalsaDex.DataRok PAR_Rok_AMOR { get; }
		RalsaDex.DataMiesiac PAR_Mc_AMOR { get; }
		RalsaDex.DataRok PAR_Rok_do_FK { get; }
		RalsaDex.DataMiesiac PAR_M_c_do_FK { get; }
		RalsaDex.DataSY_zakladu_Z PAR_Zakl_od { get; }
		RalsaDex.DataSY_zakladu_Z PAR_Zakl_do { get; }
		RalsaDex.DataDowod PAR_NrDow_FK { get; }
		RalsaDex.DataRejestr PAR_Rejestr { get; }
		RalsaDex.DataData PAR_Data_ksieg { get; }
		RalsaDex.DataTresc PAR_Tresc { get; }
		int PAR_OkresO { get; set; }
		string PAR_OkresO_String { get; set; }
		RalsaDex.DataNr_kolejny v_Nr_kolejny { get; }

		void Run ();
		/// <summary>
		/// The twelve nullable arguments follow the PAR_ properties in declaration order: int? for
		/// DataRok, DataMiesiac and DataSY_zakladu_Z, string for DataDowod, DataRejestr and
		/// DataTresc, DateTime? for DataData, and int? for PAR_OkresO; v_Nr_kolejny gets no
		/// argument.
		/// </summary>
		void Run (int? ParamPAR_RokS, int? ParamPAR_Rok_AMOR, int? ParamPAR_Mc_AMOR, int? ParamPAR_Rok_do_FK, int? ParamPAR_M_c_do_FK, int? ParamPAR_Zakl_od, int? ParamPAR_Zakl_do, string ParamPAR_NrDow_FK, string ParamPAR_Rejestr, System.DateTime? ParamPAR_Data_ksieg, string ParamPAR_Tresc, int? ParamPAR_OkresO);
		void Terminate ();
		void CloseForm ();
		bool ProcessKeys (bool sendKeyBack);
	} // IKsiegowanie_MPK_Do_FK_NowaFK
} // AMor.AllPrograms
