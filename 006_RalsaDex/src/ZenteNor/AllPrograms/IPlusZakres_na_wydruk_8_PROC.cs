/*
 * Declares the bounds as pairs of PAR_ members ending in _od and _do (_Od and _Do for Wartosc),
 * each pair sharing one RalsaDex wrapper type. Only the KRST bounds are plain ints with setters;
 * the rest are getter-only objects whose contents the caller reads.
 */
namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// Contract for the range dialog of the asset printouts: the caller passes the bounds, the dialog lets
	/// the user change them and the caller reads them back from the PAR_ fields.
	/// </summary>
	public interface IPlusZakres_na_wydruk_8_PROC
	{
		RalsaDex.DataSY_zakladu_Z PAR_Zakl_od { get; }
		RalsaDex.DataSY_zakladu_Z PAR_Zakl_do { get; }
		RalsaDex.DataKonto_anal_ PAR_StanKosz_od { get; }
		RalsaDex.DataKonto_anal_ PAR_StanKosz_do { get; }
		RalsaDex.DataKonto_anal_ PAR_Mat_odp_od { get; }
		RalsaDex.DataKonto_anal_ PAR_Mat_odp_do { get; }
		int PAR_KRST_od { get; set; }
		int PAR_KRST_do { get; set; }
		RalsaDex.DataS_Indeks PAR_NrInw_od { get; }
		RalsaDex.DataS_Indeks PAR_NrInw_do { get; }
		RalsaDex.DataSySlownik PAR_GrpMaj_od { get; }
		RalsaDex.DataSySlownik PAR_GrpMaj_do { get; }
		RalsaDex.DataSySlownik PAR_RoMaj_od { get; }
		RalsaDex.DataSySlownik PAR_RoMaj_do { get; }
		RalsaDex.DataSySlownik PAR_SSGW_od { get; }
		RalsaDex.DataSySlownik PAR_SSGW_do { get; }
		RalsaDex.DataSySlownik PAR_RodzDz_od { get; }
		RalsaDex.DataSySlownik PAR_RodzDz_do { get; }
		RalsaDex.DataSySlownik PAR_Typ_od { get; }
		RalsaDex.DataSySlownik PAR_Typ_do { get; }
		RalsaDex.DataData PAR_DzEkspl_od { get; }
		RalsaDex.DataData PAR_DzEkspl_do { get; }
		RalsaDex.DataS_Kwota PAR_Wartosc_Od { get; }
		RalsaDex.DataS_Kwota PAR_Wartosc_Do { get; }
		void Run();
		/// <summary>
		/// The full overload passes each bound as a nullable primitive in the same pair order as
		/// the properties: ints for Zakl, StanKosz, Mat_odp and KRST, strings for NrInw and the
		/// SySlownik ranges, DateTime for DzEkspl and decimal for Wartosc. Its first seven
		/// parameters (Rok_S, Rok, M_c, OCoPytac and three flags) have no matching property.
		/// </summary>
		void Run(int? ParamPAR_Rok_S, int? ParamPAR_Rok, int? ParamPAR_M_c, string ParamPAR_OCoPytac,
			bool? ParamPAR_Tylko_pokaz, bool? ParamPAR_Idz_od_tylu, bool? ParamPAR_Nie_inicjuj,
			int? ParamPAR_Zakl_od, int? ParamPAR_Zakl_do, int? ParamPAR_StanKosz_od, int? ParamPAR_StanKosz_do,
			int? ParamPAR_Mat_odp_od, int? ParamPAR_Mat_odp_do, int? ParamPAR_KRST_od, int? ParamPAR_KRST_do,
			string ParamPAR_NrInw_od, string ParamPAR_NrInw_do, string ParamPAR_GrpMaj_od, string ParamPAR_GrpMaj_do,
			string ParamPAR_RoMaj_od, string ParamPAR_RoMaj_do, string ParamPAR_SSGW_od, string ParamPAR_SSGW_do,
			string ParamPAR_RodzDz_od, string ParamPAR_RodzDz_do, string ParamPAR_Typ_od, string ParamPAR_Typ_do,
			System.DateTime? ParamPAR_DzEkspl_od, System.DateTime? ParamPAR_DzEkspl_do, decimal? ParamPAR_Wartosc_Od,
			decimal? ParamPAR_Wartosc_Do);
		void Terminate();
		void CloseForm();
		bool ProcessKeys(bool sendKeyBack);
	}
}
