/*
 * Removes a single row from a table in the INFRA_ROB database and holds one typed holder for each
 * column of that row. The row is found by a composite key of nine values. Delete reads these from
 * the identity members, not from the data_ fields in this file. It binds each value as a named
 * parameter on a fresh DataEngine and then runs a DELETE against the name returned by
 * SQLSafeSourceName. The database name and the default source name are static, so every instance
 * of the class shares them.
 */
using KMPRuntime.Database;
using KMPRuntime.Lang;
using System;
using System.Collections.Generic;

namespace RalsaDex
{
	public partial class TableROB_KASTRA : ISqlTable
	{
		// Physical source name and database are provided as defaults:
		private static string databaseName = "INFRA_ROB";
		/// <summary>
		/// Default physical source name. Being static, it is one value for the whole process, not
		/// one per row object.
		/// </summary>
		private static string origSourceName = "a_rob32";

		// Temporary source names can be set by code:
		private static List<string> tempSourceName = new List<string>();

		/// <summary>
		/// Virtual, so a derived class can replace the delete. The WHERE clause joins nine equality
		/// tests with AND, so a row is removed only when all nine key columns match. The key is
		/// read from the identity members, so editing a data_ field does not change which row is
		/// deleted.
		/// </summary>
		public virtual void Delete()
		{
			// A new engine is created on each call and bound to the shared databaseName. Nothing
			// is kept between deletes.
			DataEngine NewQuery = new DataEngine(databaseName);
			// The six keys read through .Value are bound as they are. Key values are never
			// concatenated into the SQL text.
			NewQuery.AddKnown("KeyRok", identityRok.Value);
			NewQuery.AddKnown("KeyMiesiac", identityMiesiac.Value);
			NewQuery.AddKnown("KeySyMod", identitySyMod.Value);
			NewQuery.AddKnown("KeySyZak", identitySyZak.Value);
			NewQuery.AddKnown("KeySyStan", identitySyStan.Value);
			NewQuery.AddKnown("KeyKRST", identityKRST.Value);
			// The three string keys, NrInw, SyRodzWNP and SyGrWNP, pass through
			// Storage.StringToDbString before binding, unlike the six keys read through .Value.
			NewQuery.AddKnown("KeyNrInw", Storage.StringToDbString(identityNrInw));
			NewQuery.AddKnown("KeySyRodzWNP", Storage.StringToDbString(identitySyRodzWNP));
			NewQuery.AddKnown("KeySyGrWNP", Storage.StringToDbString(identitySyGrWNP));
			// Only the source name is concatenated into the statement. Each @Key placeholder must
			// match a name given to AddKnown above, so renaming either side breaks the binding.
			NewQuery.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE Rok=@KeyRok AND Miesiac=@KeyMiesiac AND SyMod=@KeySyMod AND SyZak=@KeySyZak AND SyStan=@KeySyStan AND KRST=@KeyKRST AND NrInw=@KeyNrInw AND SyRodzWNP=@KeySyRodzWNP AND SyGrWNP=@KeySyGrWNP");
			// Runs only after the parameters and the SQL have been set. Calling it first would
			// have no statement to run.
			NewQuery.Execute();
		}

		#region User datatable
		/// <summary>
		/// Each column has its own holder object. These are created when the instance is created,
		/// so none of them starts as null. Columns that share a kind share a type: for example,
		/// every money amount uses DataS_Kwota, and every yes/no flag uses DataTak_Nie_P.
		/// </summary>
		private DataRok data_Rok = new DataRok();
		private DataMiesiac data_Miesiac = new DataMiesiac();
		private DataKRST data_KRST = new DataKRST();
		private DataDSP data_DSP = new DataDSP();
		/// <summary>
		/// This holder is separate from data_SyRodzWNP1 further down, although both have the same
		/// type. Delete takes the SyRodzWNP key from identitySyRodzWNP, not from either field.
		/// </summary>
		private DataSySlownik data_SyRodzWNP = new DataSySlownik();
		private DataS_Indeks data_NrInw = new DataS_Indeks();
		private DataNZ_asortymentu data_Nazwa = new DataNZ_asortymentu();
		private DataSY_zakladu_Z data_SyZak = new DataSY_zakladu_Z();
		/// <summary>
		/// data_SyStan, data_SyMod and data_SyDost all use DataKonto_anal_, yet each is an
		/// independent instance.
		/// </summary>
		private DataKonto_anal_ data_SyStan = new DataKonto_anal_();
		private DataKonto_anal_ data_SyMod = new DataKonto_anal_();
		private DataS_Wsk_nalicz_amort_ data_LiczUmAm = new DataS_Wsk_nalicz_amort_();
		private DataS_Amort_podat_bilan_ data_RachBilPod = new DataS_Amort_podat_bilan_();
		/// <summary>
		/// The balance and tax versions of a setting are separate fields of one type. The same
		/// pairing holds for rates, multipliers and locks, so they can be changed on their own.
		/// </summary>
		private DataS_Metoda_amortyzacji data_MetodaBil = new DataS_Metoda_amortyzacji();
		private DataS_Metoda_amortyzacji data_MetodaPod = new DataS_Metoda_amortyzacji();
		private DataTak_Nie_P data_StopaUstBil = new DataTak_Nie_P();
		private DataTak_Nie_P data_StopaUstPod = new DataTak_Nie_P();
		private DataS_Procent data_StopaBil = new DataS_Procent();
		private DataS_Procent data_StopaPod = new DataS_Procent();
		private DataS_Wspolczynnik_podw_ data_WspPodwBil = new DataS_Wspolczynnik_podw_();
		private DataS_Wspolczynnik_podw_ data_WspPodwPod = new DataS_Wspolczynnik_podw_();
		private DataS_Procent data_WspSkupNskup = new DataS_Procent();
		private DataTak_Nie_P data_BlokadaBil = new DataTak_Nie_P();
		private DataTak_Nie_P data_BlokadaPod = new DataTak_Nie_P();
		private DataTak_Nie_P data_Sezon = new DataTak_Nie_P();
		/// <summary>
		/// The amounts that follow come in RR and MM variants of the same measure. Each variant has
		/// its own DataS_Kwota, so setting one never changes the other.
		/// </summary>
		private DataS_Kwota data_OdpisBil = new DataS_Kwota();
		private DataS_Kwota data_OdpisPod = new DataS_Kwota();
		private DataS_Kwota data_WPBORR = new DataS_Kwota();
		private DataS_Kwota data_WPPrzychRR = new DataS_Kwota();
		private DataS_Kwota data_WPRozOgRR = new DataS_Kwota();
		private DataS_Kwota data_WPRozCzRR = new DataS_Kwota();
		private DataS_Kwota data_WPBrutto = new DataS_Kwota();
		private DataS_Kwota data_UmBORR = new DataS_Kwota();
		private DataS_Kwota data_UmPrzychRR = new DataS_Kwota();
		private DataS_Kwota data_UmRozOgRR = new DataS_Kwota();
		private DataS_Kwota data_UmRozCzRR = new DataS_Kwota();
		private DataS_Kwota data_UmBiezRR = new DataS_Kwota();
		private DataS_Kwota data_UmKorRR = new DataS_Kwota();
		private DataS_Kwota data_UmNarast = new DataS_Kwota();
		private DataS_Kwota data_WPBOMM = new DataS_Kwota();
		private DataS_Kwota data_WPPrzychMM = new DataS_Kwota();
		private DataS_Kwota data_WPRozOgMM = new DataS_Kwota();
		private DataS_Kwota data_WPRozCzMM = new DataS_Kwota();
		private DataS_Kwota data_UmBOMM = new DataS_Kwota();
		private DataS_Kwota data_UmPrzychMM = new DataS_Kwota();
		private DataS_Kwota data_UmRozOgMM = new DataS_Kwota();
		private DataS_Kwota data_UmRozCzMM = new DataS_Kwota();
		private DataS_Kwota data_UmBiezMM = new DataS_Kwota();
		private DataS_Kwota data_UmKorMM = new DataS_Kwota();
		private DataS_Kwota data_AmBilBORR = new DataS_Kwota();
		private DataS_Kwota data_AmBilBiezRR = new DataS_Kwota();
		private DataS_Kwota data_AmBilKorRR = new DataS_Kwota();
		private DataS_Kwota data_AmBilRozCzRR = new DataS_Kwota();
		private DataS_Kwota data_AmPodBORR = new DataS_Kwota();
		private DataS_Kwota data_AmPodBiezRR = new DataS_Kwota();
		private DataS_Kwota data_AmPodKorRR = new DataS_Kwota();
		private DataS_Kwota data_AmPodRozCzRR = new DataS_Kwota();
		private DataS_Kwota data_AmBilBOMM = new DataS_Kwota();
		private DataS_Kwota data_AmBilBiezMM = new DataS_Kwota();
		private DataS_Kwota data_AmBilKorMM = new DataS_Kwota();
		private DataS_Kwota data_AmBilRozCzMM = new DataS_Kwota();
		private DataS_Kwota data_AmPodBOMM = new DataS_Kwota();
		private DataS_Kwota data_AmPodBiezMM = new DataS_Kwota();
		private DataS_Kwota data_AmPodKorMM = new DataS_Kwota();
		private DataS_Kwota data_AmPodRozCzMM = new DataS_Kwota();
		private DataS_Kwota data_AmNKUPRR = new DataS_Kwota();
		private DataS_Kwota data_AmNKUPMM = new DataS_Kwota();
		private DataS_Kwota data_AmBilNarast = new DataS_Kwota();
		private DataS_Kwota data_AmPodNarast = new DataS_Kwota();
		private DataS_Kwota data_DotacNKUPNarast = new DataS_Kwota();
		private DataS_Kwota data_DotacNKUPRR = new DataS_Kwota();
		private DataS_Kwota data_DotacNKUPMM = new DataS_Kwota();
		private DataS_Kwota data_DotacNRozCzRR = new DataS_Kwota();
		private DataS_Kwota data_DotacNRozCzMM = new DataS_Kwota();
		private DataS_Kwota data_UlgaInwNarast = new DataS_Kwota();
		private DataS_Kwota data_UlgaInwRR = new DataS_Kwota();
		private DataS_Kwota data_UlgaInwMM = new DataS_Kwota();
		private DataS_Kwota data_UlgaInwRozCzRR = new DataS_Kwota();
		private DataS_Kwota data_UlgaInwRozCzMM = new DataS_Kwota();
		private DataSySlownik data_SyRoMaj = new DataSySlownik();
		private DataSySlownik data_SyGrRoMaj = new DataSySlownik();
		private DataSySlownik data_SyGoWy = new DataSySlownik();
		private DataSySlownik data_SyRodzDz = new DataSySlownik();
		private DataSySlownik data_SyRodzWNP1 = new DataSySlownik();
		private DataSySlownik data_SyGrWNP = new DataSySlownik();
		private DataKonto_anal_ data_SyDost = new DataKonto_anal_();
		private DataSySlownik data_SyDotacji = new DataSySlownik();
		private DataTak_Nie_P data_WskRozchCa = new DataTak_Nie_P();
		private DataTak_Nie_P data_WskPrzerzutu = new DataTak_Nie_P();
		private DataTak_Nie_P data_WskLaczenia = new DataTak_Nie_P();
		private DataTak_Nie_P data_WskPodzialu = new DataTak_Nie_P();
		private DataTak_Nie_P data_WspPrzeceny = new DataTak_Nie_P();
		private DataTak_Nie_P data_WskZmianKRST = new DataTak_Nie_P();
		private DataTak_Nie_P data_WskModerniz = new DataTak_Nie_P();
		private DataTak_Nie_P data_WskDokOper = new DataTak_Nie_P();
		private DataTak_Nie_P data_WskWNP = new DataTak_Nie_P();
		private DataTak_Nie_P data_WskModOpis = new DataTak_Nie_P();
		/// <summary>
		/// The four dates are public DateTime fields, not holders, so callers read and write them
		/// directly. Each starts at Dates.InitialDate instead of the default DateTime.
		/// </summary>
		public DateTime field_DzZakup = Dates.InitialDate;
		public DateTime field_DzPrzych = Dates.InitialDate;
		public DateTime field_DzRozch = Dates.InitialDate;
		public DateTime field_DzEkspl = Dates.InitialDate;
		/// <summary>
		/// The production year and month reuse DataRok and DataMiesiac, the same types as the Rok
		/// and Miesiac key columns.
		/// </summary>
		private DataRok data_RokProd = new DataRok();
		private DataMiesiac data_MiesProd = new DataMiesiac();
		private DataNrFabr data_NrFabr = new DataNrFabr();
		private DataNrCzSkl data_IloCzSkl = new DataNrCzSkl();
		private DataSySlownik data_SyTyp = new DataSySlownik();
		private DataKomentarz data_Komentarz = new DataKomentarz();
		/// <summary>
		/// Kol20 and Kol21 are the only columns held by Datawartosc.
		/// </summary>
		private Datawartosc data_Kol20 = new Datawartosc();
		private Datawartosc data_Kol21 = new Datawartosc();

		#endregion
	}
}
