/*
 * Holds the column state for one row of a table named a_rob30 in the INFRA_ROB database, and
 * deletes that row. Most columns are private holder objects created with the row, and a few plain
 * columns are public strings and DateTime fields. Delete does not use the current column values.
 * It matches the row on seven identity values (SyZak, SyStan, KRST, NrInw, DzWyst, SyDok,
 * NRDokumentu) and sends those as named parameters with a DELETE statement. The identity values
 * must be set before Delete is called.
 */
using System;
using System.Collections.Generic;
using KMPRuntime.Lang;
using KMPRuntime.Database;



namespace RalsaDex
{
//Utworzenie klasy

public partial class TableROB_DokOper_Dzienik_1 : ISqlTable  {
    /// <summary>
    /// Static, so every instance of the class shares this database name, and each DataEngine
    /// created here connects through it.
    /// </summary>
    private static string databaseName = "INFRA_ROB";
    /// <summary>
    /// Base table name. It is static and shared by all instances.
    /// </summary>
    private static string origSourceName = "a_rob30";
    /// <summary>
    /// Static list shared by every instance of the class, not kept per row.
    /// </summary>
    private static List<string> tempSourceName = new List<string>();

	
	//Zestaw znacznikow pol dla dotychczas zdefiniowanych kol

	private         DataRok data_Rok = new DataRok();
	private         DataMiesiac data_Mies = new DataMiesiac();
	private         DataSY_dokumentu_Z data_SyDok = new DataSY_dokumentu_Z();
			/// <summary>
			/// Unlike most columns, this is a public string field with no holder object. It starts
			/// with the value returned by Language.ZeroStr for this pattern.
			/// </summary>
			public  string field_GrDok 	        = Language.ZeroStr("",  "UUU"); 
	private         DataSySlownik data_SyOper = new DataSySlownik();
	private         DataNR_dokumentu data_NRDokumentu = new DataNR_dokumentu();
			/// <summary>
			/// Public string column, set up the same way as field_GrDok.
			/// </summary>
			public  string field_GrpNum 	        = Language.ZeroStr("",  "UUU"); 
	private         DataRok data_RokS = new DataRok();
                    
			#pragma warning disable 0219
	/// <summary>
	/// The five date columns are public DateTime fields. Each starts at Dates.InitialDate, not at
	/// default(DateTime).
	/// </summary>
	public  DateTime field_DzSyst = Dates.InitialDate;
			#pragma warning restore 0219
    
			#pragma warning disable 0219
	public  DateTime field_DzWyst = Dates.InitialDate;
			#pragma warning restore 0219

			#pragma warning disable 0219
	public  DateTime field_DzReal = Dates.InitialDate;
			#pragma warning restore 0219

			#pragma warning disable 0219
	public  DateTime field_DzEksl = Dates.InitialDate;
			#pragma warning restore 0219

			#pragma warning disable 0219
	public  DateTime field_DzZakup = Dates.InitialDate;
			#pragma warning restore 0219
    
	/// <summary>
	/// The Part* holders further down reuse these same holder types (DataKRST, DataDSP,
	/// DataS_Indeks, DataSY_zakladu_Z, DataKonto_anal_) for a second set of the same values.
	/// </summary>
	private         DataKRST data_KRST = new DataKRST();
	private         DataDSP data_DSP = new DataDSP();
	private         DataS_Indeks data_NrInw = new DataS_Indeks();
	private         DataNZ_asortymentu data_Nazwa = new DataNZ_asortymentu();
	private         DataSY_zakladu_Z data_SyZak = new DataSY_zakladu_Z();
	private         DataKonto_anal_ data_SyStan = new DataKonto_anal_();
	private         DataKonto_anal_ data_SyMod = new DataKonto_anal_();
	private         DataS_Wsk_nalicz_amort_ data_LiczUmAm = new DataS_Wsk_nalicz_amort_();
	private         DataS_Amort_podat_bilan_ data_RachBilPod = new DataS_Amort_podat_bilan_();
	private         DataS_Metoda_amortyzacji data_MetodaBil = new DataS_Metoda_amortyzacji();
	private         DataS_Metoda_amortyzacji data_MetodaPod = new DataS_Metoda_amortyzacji();
	private         DataTak_Nie_P data_StopaUstBil = new DataTak_Nie_P();
	private         DataTak_Nie_P data_StopaUstPod = new DataTak_Nie_P();
	private         DataS_Procent data_StopaBil = new DataS_Procent();
	private         DataS_Procent data_StopaPod = new DataS_Procent();
	private         DataS_Procent data_WspPodwBil = new DataS_Procent();
	private         DataS_Procent data_WspPodwPod = new DataS_Procent();
	private         DataS_Procent data_WspSkupNkup = new DataS_Procent();
	private         DataTak_Nie_P data_OdpisBmcBil = new DataTak_Nie_P();
	private         DataTak_Nie_P data_OdpisBpcPod = new DataTak_Nie_P();
	private         DataTak_Nie_P data_BlokadaBil = new DataTak_Nie_P();
	private         DataTak_Nie_P data_BlokadaPod = new DataTak_Nie_P();
	private         DataTak_Nie_P data_Sezon = new DataTak_Nie_P();
			/// <summary>
			/// Public string column, built by Language.ZeroStr from a 12-character pattern.
			/// </summary>
			public  string field_MiesSezon 	        = Language.ZeroStr("",  "XXXXXXXXXXXX"); 
	private         DataS_Kwota data_OdpisBil = new DataS_Kwota();
	private         DataS_Kwota data_OdpisPod = new DataS_Kwota();
	private         DataS_Kwota data_WPBrutto = new DataS_Kwota();
	private         DataS_Kwota data_UmPrzych = new DataS_Kwota();
	private         DataS_Kwota data_UmRozch = new DataS_Kwota();
	private         DataS_Kwota data_UmBiez = new DataS_Kwota();
	private         DataS_Kwota data_UmKor = new DataS_Kwota();
	private         DataS_Kwota data_UmNarast = new DataS_Kwota();
	private         DataS_Kwota data_AmBilBiez = new DataS_Kwota();
	private         DataS_Kwota data_AmBilKor = new DataS_Kwota();
	private         DataS_Kwota data_AmPodBiez = new DataS_Kwota();
	private         DataS_Kwota data_AmPodKor = new DataS_Kwota();
	private         DataS_Kwota data_AmNKUP = new DataS_Kwota();
	private         DataS_Kwota data_DotacjaNKUP = new DataS_Kwota();
	private         DataS_Kwota data_UlgaInw = new DataS_Kwota();
	private         DataS_Kwota data_WarUlepsz = new DataS_Kwota();
	private         DataSySlownik data_SyRoMaj = new DataSySlownik();
	private         DataSySlownik data_SyGrRoMaj = new DataSySlownik();
	private         DataSySlownik data_SyGoWy = new DataSySlownik();
	private         DataSySlownik data_SyDotac = new DataSySlownik();
	private         DataSySlownik data_SyRodzDz = new DataSySlownik();
	private         DataSySlownik data_SyRodzWNP = new DataSySlownik();
	private         DataSySlownik data_SyGrWNP = new DataSySlownik();
	private         DataSySlownik data_SyTyp = new DataSySlownik();
	private         DataKonto_anal_ data_SyDostaw = new DataKonto_anal_();
	private         DataTak_Nie_P data_WskPrzychCa = new DataTak_Nie_P();
	private         DataTak_Nie_P data_WskPrzychCz = new DataTak_Nie_P();
	private         DataTak_Nie_P data_WskRozchCa = new DataTak_Nie_P();
	private         DataTak_Nie_P data_WskRozchCz = new DataTak_Nie_P();
	private         DataTak_Nie_P data_WskPrzerzutu = new DataTak_Nie_P();
	private         DataTak_Nie_P data_WskLaczenia = new DataTak_Nie_P();
	private         DataTak_Nie_P data_WskPodzialu = new DataTak_Nie_P();
	private         DataTak_Nie_P data_WskZmianKRST = new DataTak_Nie_P();
	private         DataTak_Nie_P data_WskUzywania = new DataTak_Nie_P();
	private         DataTak_Nie_P data_WskUlepszania = new DataTak_Nie_P();
	private         DataTak_Nie_P data_WskWNP = new DataTak_Nie_P();
	private         DataTak_Nie_P data_WskModOdpisu = new DataTak_Nie_P();
	private         DataRok data_RokProd = new DataRok();
	private         DataMiesiac data_MiesProd = new DataMiesiac();
	private         DataNrFabr data_NrFabr = new DataNrFabr();
	private         DataNrFabr data_Tresc1 = new DataNrFabr();
	private         DataNrFabr data_Tresc2 = new DataNrFabr();
	private         DataNr_kolejny data_LpDz = new DataNr_kolejny();
	private         DataKRST data_PartKRST = new DataKRST();
	private         DataDSP data_PartDSP = new DataDSP();
	private         DataS_Indeks data_PartNrInw = new DataS_Indeks();
	private         DataSY_zakladu_Z data_PartSyZak = new DataSY_zakladu_Z();
	private         DataKonto_anal_ data_PartSyStan = new DataKonto_anal_();
	private         DataKonto_anal_ data_PartSyMod = new DataKonto_anal_();
	private         DataNrCzSkl data_IloCzSklad = new DataNrCzSkl();
	private         DataTak_Nie_P data_PrzeTran = new DataTak_Nie_P();
	private         DataTresc data_Koment = new DataTresc();
	private         DataRok data_RokDot = new DataRok();
	private         DataMiesiac data_McDot = new DataMiesiac();

    // Kody dzialan, ktore musza sie wykonac w procedurze usuwania

    public virtual void Delete()
    {
      // The engine gets only the database name here. The statement is set later with SetSQL, after
      // the parameters are added.
      DataEngine o_ = new DataEngine(databaseName);

      // Parameter names carry a Key prefix and match the @Key placeholders in the WHERE clause
      // below. The values come from the identity values, not from the data_ holders, so the row is
      // still found if its key columns were edited in memory.
      o_.AddKnown("KeySyZak", identitySyZak.Value);
      o_.AddKnown("KeySyStan", identitySyStan.Value);
      o_.AddKnown("KeyKRST", identityKRST.Value);
      // Strings go through Storage.StringToDbString and the date through Storage.DateToDbDate, so
      // they are passed in the database's form rather than as raw .NET values.
      o_.AddKnown("KeyNrInw", Storage.StringToDbString(identityNrInw));
      o_.AddKnown("KeyDzWyst", Storage.DateToDbDate(identityDzWyst.Value));
      o_.AddKnown("KeySyDok", Storage.StringToDbString(identitySyDok));
      o_.AddKnown("KeyNRDokumentu", identityNRDokumentu.Value);

      // All seven key columns are joined with AND, so the statement only removes rows that match
      // the full key. The table name comes from SQLSafeSourceName and is not a parameter.
      o_.SetSQL("DELETE FROM " + SQLSafeSourceName +
                " WHERE SyZak=@KeySyZak" +
                " AND SyStan=@KeySyStan" +
                " AND KRST=@KeyKRST" +
                " AND NrInw=@KeyNrInw" +
                " AND DzWyst=@KeyDzWyst" +
                " AND SyDok=@KeySyDok" +
                " AND NRDokumentu=@KeyNRDokumentu");

      // Runs the DELETE immediately. The in-memory fields and identity values are left unchanged.
      o_.Execute();
    }


    }
    }
