/*
 * Deletes one stored record from a table in the INFRA_ROB database, picking the row by a
 * six-column key that the instance holds. Delete creates a DataEngine for that database, binds the
 * six key values as named parameters, then builds and runs a DELETE statement against the table
 * name given by SQLSafeSourceName. The key values are read only when Delete runs, so they must
 * hold the row's identity at that moment. The rest of this part of the class declares per-record
 * storage, mostly typed wrapper objects, with string fields started through Language.ZeroStr and
 * date fields set to Dates.InitialDate.
 */
using System;
using System.Collections.Generic;

using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace RalsaDex
{
    public partial class TableROB_DokOper_Dzienik : ISqlTable
    {
        /// <summary>
        /// Static, so one value serves every instance. Delete passes it to the DataEngine
        /// constructor, which makes it the database every delete from this class runs against.
        /// </summary>
        private static string databaseName = "INFRA_ROB";
        /// <summary>
        /// Static string shared by all instances of the class.
        /// </summary>
        private static string origSourceName = "a_rob29";
        /// <summary>
        /// Static list built once when the type is initialized and shared by every instance, so any
        /// change made to it through one instance is seen by all others.
        /// </summary>
        private static List<string> tempSourceName = new List<string>();

        /* Metody_Tabeli */
        public virtual void Delete()
        {
            // A new engine is created on each call, so the parameters added below belong to this
            // one statement and do not carry over between deletes.
            DataEngine tdbe = new DataEngine(databaseName);

            // Each AddKnown name must match a placeholder in the SQL text with an @ in front, for
            // example "KeyKRST" fills @KeyKRST. Passing the values as parameters keeps them out of
            // the statement text. This key and the other three non-string keys are bound through
            // .Value.
            tdbe.AddKnown("KeyKRST", identityKRST.Value);
            // The two string keys, NrInw and SyDok, go through Storage.StringToDbString before
            // binding, while the other four keys do not. If the type of a key changes, keep it on
            // the matching path.
            tdbe.AddKnown("KeyNrInw", Storage.StringToDbString(identityNrInw));
            tdbe.AddKnown("KeySyDok", Storage.StringToDbString(identitySyDok));
            // The document number takes part in the key alongside KRST, NrInw and SyDok, so rows
            // that differ only in this value are kept apart.
            tdbe.AddKnown("KeyNRDokumentu", identityNRDokumentu.Value);
            // SyZak and SyStan complete the key. Leaving either of them out of the binding would
            // leave its placeholder without a value.
            tdbe.AddKnown("KeySyZak", identitySyZak.Value);
            tdbe.AddKnown("KeySyStan", identitySyStan.Value);

            // The table name is joined into the text because SQL parameters cannot stand in for
            // identifiers. Only the key values are bound. The WHERE clause ANDs all six key
            // columns, so a row is removed only if every column equals its bound value. If no row
            // matches, nothing is deleted and no error follows from the statement itself. If
            // several rows share all six values, every one of them is deleted. A column that is
            // NULL never matches under =, so a row with a NULL key column cannot be removed this
            // way.
            tdbe.SetSQL("DELETE FROM "+SQLSafeSourceName+" WHERE KRST=@KeyKRST AND NrInw=@KeyNrInw AND SyDok=@KeySyDok AND NRDokumentu=@KeyNRDokumentu AND SyZak=@KeySyZak AND SyStan=@KeySyStan");
            // Delete returns nothing. Whatever Execute reports is discarded here, so callers
            // cannot tell from this method whether a row was actually removed.
            tdbe.Execute();
        }
        /* End_Metody_Tabeli */

        /* Field_Definition */
        /* fRok */ private  DataRok data_Rok = new DataRok();
        /* fMiesiac */ private  DataMiesiac data_Mies = new DataMiesiac();
        /* fSyDok */ private  DataSY_dokumentu_Z data_SyDok = new DataSY_dokumentu_Z();
        /* fGrDok */ public  string field_GrDok = Language.ZeroStr("", "UUU");
        /* fSyOper */ private  DataSySlownik data_SyOper = new DataSySlownik();
        /* fNRDokumentu */ private  DataNR_dokumentu data_NRDokumentu = new DataNR_dokumentu();
        /* fGrpNum */ public  string field_GrpNum = Language.ZeroStr("", "UUU");
        /* fRok,S */ private  DataRok data_RokS = new DataRok();
        /* fDzSyst */ public  DateTime field_DzSyst = Dates.InitialDate;
        /* fDzWyst */ public  DateTime field_DzWyst = Dates.InitialDate;
        /* fDzReal */ public  DateTime field_DzReal = Dates.InitialDate;
        /* fDzEksl */ public  DateTime field_DzEksl = Dates.InitialDate;
        /* fDzZakup */ public  DateTime field_DzZakup = Dates.InitialDate;
        /* fKRST */ private  DataKRST data_KRST = new DataKRST();
        /* fDSP */ private  DataDSP data_DSP = new DataDSP();
        /* fNrInw */ private  DataS_Indeks data_NrInw = new DataS_Indeks();
        /* fNazwa */ private  DataNZ_asortymentu data_Nazwa = new DataNZ_asortymentu();
        /* fSyZak */ private  DataSY_zakladu_Z data_SyZak = new DataSY_zakladu_Z();
        /* fSyStan */ private  DataKonto_anal_ data_SyStan = new DataKonto_anal_();
        /* fSyMod */ private  DataKonto_anal_ data_SyMod = new DataKonto_anal_();
        /* fLiczUmAm */ private  DataS_Wsk_nalicz_amort_ data_LiczUmAm = new DataS_Wsk_nalicz_amort_();
        /* fRachBilPod */ private  DataS_Amort_podat_bilan_ data_RachBilPod = new DataS_Amort_podat_bilan_();
        /* fMetodaBil */ private  DataS_Metoda_amortyzacji data_MetodaBil = new DataS_Metoda_amortyzacji();
        /* fMetodaPod */ private  DataS_Metoda_amortyzacji data_MetodaPod = new DataS_Metoda_amortyzacji();
        /* fStopaUstBil */ private  DataTak_Nie_P data_StopaUstBil = new DataTak_Nie_P();
        /* fStopaUstPod */ private  DataTak_Nie_P data_StopaUstPod = new DataTak_Nie_P();
        /* fStopaBil */ private  DataS_Procent data_StopaBil = new DataS_Procent();
        /* fStopaPod */ private  DataS_Procent data_StopaPod = new DataS_Procent();
        /* fWspPodwBil */ private  DataS_Procent data_WspPodwBil = new DataS_Procent();
        /* fWspPodwPod */ private  DataS_Procent data_WspPodwPod = new DataS_Procent();
        /* fWspSkupNkup */ private  DataS_Procent data_WspSkupNkup = new DataS_Procent();
        /* fOdpisBmcBil */ private  DataTak_Nie_P data_OdpisBmcBil = new DataTak_Nie_P();
        /* fOdpisBpcPod */ private  DataTak_Nie_P data_OdpisBpcPod = new DataTak_Nie_P();
        /* fBlokadaBil */ private  DataTak_Nie_P data_BlokadaBil = new DataTak_Nie_P();
        /* fBlokadaPod */ private  DataTak_Nie_P data_BlokadaPod = new DataTak_Nie_P();
        /* fSezon */ private  DataTak_Nie_P data_Sezon = new DataTak_Nie_P();
        /* fMiesSezon */ public  string field_MiesSezon = Language.ZeroStr("", "XXXXXXXXXXXX");
        /* fOdpisBil */ private  DataS_Kwota data_OdpisBil = new DataS_Kwota();
        /* fOdpisPod */ private  DataS_Kwota data_OdpisPod = new DataS_Kwota();
        /* fWPBrutto */ private  DataS_Kwota data_WPBrutto = new DataS_Kwota();
        /* fUmPrzych */ private  DataS_Kwota data_UmPrzych = new DataS_Kwota();
        /* fUmRozch */ private  DataS_Kwota data_UmRozch = new DataS_Kwota();
        /* fUmBiez */ private  DataS_Kwota data_UmBiez = new DataS_Kwota();
        /* fUmKor */ private  DataS_Kwota data_UmKor = new DataS_Kwota();
        /* fUmNarast */ private  DataS_Kwota data_UmNarast = new DataS_Kwota();
        /* fAmBilBiez */ private  DataS_Kwota data_AmBilBiez = new DataS_Kwota();
        /* fAmBilKor */ private  DataS_Kwota data_AmBilKor = new DataS_Kwota();
        /* fAmPodBiez */ private  DataS_Kwota data_AmPodBiez = new DataS_Kwota();
        /* fAmPodKor */ private  DataS_Kwota data_AmPodKor = new DataS_Kwota();
        /* fAmNKUP */ private  DataS_Kwota data_AmNKUP = new DataS_Kwota();
        /* fDotacjaNKUP */ private  DataS_Kwota data_DotacjaNKUP = new DataS_Kwota();
        /* fUlgaInw */ private  DataS_Kwota data_UlgaInw = new DataS_Kwota();
        /* fWarUlepsz */ private  DataS_Kwota data_WarUlepsz = new DataS_Kwota();
        /* fSyRoMaj */ private  DataSySlownik data_SyRoMaj = new DataSySlownik();
        /* fSyGrRoMaj */ private  DataSySlownik data_SyGrRoMaj = new DataSySlownik();
        /* fSyGoWy */ private  DataSySlownik data_SyGoWy = new DataSySlownik();
        /* fSyDotac */ private  DataSySlownik data_SyDotac = new DataSySlownik();
        /* fSyRodzDz */ private  DataSySlownik data_SyRodzDz = new DataSySlownik();
        /* fSyRodzWNP */ private  DataSySlownik data_SyRodzWNP = new DataSySlownik();
        /* fSyGrWNP */ private  DataSySlownik data_SyGrWNP = new DataSySlownik();
        /* fSyTyp */ private  DataSySlownik data_SyTyp = new DataSySlownik();
        /* fSyDostaw */ private  DataKonto_anal_ data_SyDostaw = new DataKonto_anal_();
        /* fWskPrzychCa */ private  DataTak_Nie_P data_WskPrzychCa = new DataTak_Nie_P();
        /* fWskPrzychCz */ private  DataTak_Nie_P data_WskPrzychCz = new DataTak_Nie_P();
        /* fWskRozchCa */ private  DataTak_Nie_P data_WskRozchCa = new DataTak_Nie_P();
        /* fWskRozchCz */ private  DataTak_Nie_P data_WskRozchCz = new DataTak_Nie_P();
        /* fWskPrzerzutu */ private  DataTak_Nie_P data_WskPrzerzutu = new DataTak_Nie_P();
        /* fWskLaczenia */ private  DataTak_Nie_P data_WskLaczenia = new DataTak_Nie_P();
        /* fWskPodzialu */ private  DataTak_Nie_P data_WskPodzialu = new DataTak_Nie_P();
        /* fWskZmianKRST */ private  DataTak_Nie_P data_WskZmianKRST = new DataTak_Nie_P();
        /* fWskUzywania */ private  DataTak_Nie_P data_WskUzywania = new DataTak_Nie_P();
        /* fWskUlepszania */ private  DataTak_Nie_P data_WskUlepszania = new DataTak_Nie_P();
        /* fWskWNP */ private  DataTak_Nie_P data_WskWNP = new DataTak_Nie_P();
        /* fWskModOdpisu */ private  DataTak_Nie_P data_WskModOdpisu = new DataTak_Nie_P();
        /* fRokProd */ private  DataRok data_RokProd = new DataRok();
        /* fMiesProd */ private  DataMiesiac data_MiesProd = new DataMiesiac();
        /* fNrFabr */ private  DataNrFabr data_NrFabr = new DataNrFabr();
        /* fTresc1 */ private  DataNrFabr data_Tresc1 = new DataNrFabr();
        /* fTresc2 */ private  DataNrFabr data_Tresc2 = new DataNrFabr();
        /* fLpDz */ private  DataNr_kolejny data_LpDz = new DataNr_kolejny();
        /* fPartKRST */ private  DataKRST data_PartKRST = new DataKRST();
        /* fPartDSP */ private  DataDSP data_PartDSP = new DataDSP();
        /* fPartNrInw */ private  DataS_Indeks data_PartNrInw = new DataS_Indeks();
        /* fPartSyZak */ private  DataSY_zakladu_Z data_PartSyZak = new DataSY_zakladu_Z();
        /* fPartSyStan */ private  DataKonto_anal_ data_PartSyStan = new DataKonto_anal_();
        /* fPartSyMod */ private  DataKonto_anal_ data_PartSyMod = new DataKonto_anal_();
        /* fIloCzSklad */ private  DataNrCzSkl data_IloCzSklad = new DataNrCzSkl();
        /* fPrzeTran */ private  DataTak_Nie_P data_PrzeTran = new DataTak_Nie_P();
        /* fKoment */ private  DataTresc data_Koment = new DataTresc();
        /* fRokDot */ private  DataRok data_RokDot = new DataRok();
        /* fMcDot */ private  DataMiesiac data_McDot = new DataMiesiac();
        /* End_Field_Definition */
    }
}
