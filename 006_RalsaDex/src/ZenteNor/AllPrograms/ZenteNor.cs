/*
 * Declares the contracts through which callers drive a set of programs. Each interface lists one
 * program's values as properties and starts it with Run, next to Terminate, CloseForm and
 * ProcessKeys. A caller can supply values in two ways: through setters and the contents of
 * get-only RalsaDex Data objects, or through a Run overload whose nullable arguments map onto
 * those members in declaration order. In those overloads a Data-typed member arrives as a plain
 * int, string, bool, decimal or DateTime value. Every bool, int, long, decimal and TimeSpan
 * property here has a string-typed partner ending in _String. Several interfaces offer only the
 * parameterless Run, so for them properties are the only way to pass values in.
 */
namespace ZenteNor.AllPrograms {
    
    /// <summary>
    /// Each interface here has the same shape: a set of PAR_, RET_ and v-prefixed members, a
    /// parameterless Run, one or more Run overloads whose nullable parameters follow the order the
    /// members are declared in, and Terminate, CloseForm and ProcessKeys. Members typed with an
    /// RalsaDex Data class are get-only, so callers change the object's contents and never
    /// replace the instance. Plain bool, int, long, decimal, string and TimeSpan members are
    /// settable.
    /// </summary>
    public interface ICzesci_skladowe {
        /// <summary>
        /// PAR_Rok_S and PAR_Rok are both DataRok and reach Run as its first two int? arguments. A
        /// call that swaps the two years still compiles, so argument position is the only guard.
        /// </summary>
        RalsaDex.DataRok PAR_Rok_S {
            get;
        }
        RalsaDex.DataRok PAR_Rok {
            get;
        }
        RalsaDex.DataMiesiac PAR_Mc {
            get;
        }
        RalsaDex.DataKRST PAR_KRST {
            get;
        }
        /// <summary>
        /// PAR_NrInw is a DataS_Indeks, yet Run takes it as a string. The string arguments of both
        /// overloads sit at positions 5, 6, 9 and 10 (PAR_NrInw, PAR_Tryb, PAR_Nazwa, PAR_Nr_Fabr),
        /// so mixing them up is not caught by the compiler.
        /// </summary>
        RalsaDex.DataS_Indeks PAR_NrInw {
            get;
        }
        string PAR_Tryb {
            get;
            set;
        }
        RalsaDex.DataRok PAR_Rok_prod {
            get;
        }
        RalsaDex.DataMiesiac PAR_Mc_prod {
            get;
        }
        RalsaDex.DataNZ_asortymentu PAR_Nazwa {
            get;
        }
        RalsaDex.DataNrFabr PAR_Nr_Fabr {
            get;
        }
        /// <summary>
        /// These three DataData members reach Run as DateTime? arguments 11 to 13, in the order
        /// Dz_Przych, Dz_Ekspl, Dz_Zakup. Because they share one type, only their order keeps them
        /// apart.
        /// </summary>
        RalsaDex.DataData PAR_Dz_Przych {
            get;
        }
        RalsaDex.DataData PAR_Dz_Ekspl {
            get;
        }
        RalsaDex.DataData PAR_Dz_Zakup {
            get;
        }
        /// <summary>
        /// PAR_Czy_BruttoUm_ok is Run's 14th argument as a bool?. Its _String partner has no Run
        /// parameter and can only be set as a property.
        /// </summary>
        bool PAR_Czy_BruttoUm_ok {
            get;
            set;
        }
        string PAR_Czy_BruttoUm_ok_String {
            get;
            set;
        }
        /// <summary>
        /// PAR_Brutto and PAR_Umorzenie are both DataCena and are passed to Run as decimal?
        /// arguments 15 and 16, so exchanging them compiles.
        /// </summary>
        RalsaDex.DataCena PAR_Brutto {
            get;
        }
        RalsaDex.DataCena PAR_Umorzenie {
            get;
        }
        /// <summary>
        /// RET_IloCzSklad is a get-only DataNrCzSkl, yet both overloads accept it as int? argument
        /// 17. A caller can therefore give it a value through the call as well as by changing the
        /// object's contents.
        /// </summary>
        RalsaDex.DataNrCzSkl RET_IloCzSklad {
            get;
        }
        /// <summary>
        /// PAR_Dostawca is declared after RET_IloCzSklad, and Run keeps that order. It is int?
        /// argument 18, the last parameter of the shorter overload.
        /// </summary>
        RalsaDex.DataKonto_anal_ PAR_Dostawca {
            get;
        }
        /// <summary>
        /// PAR_Slownik and RET_Numer are arguments 19 and 20 and appear only in the twenty-argument
        /// overload. A call that ends at PAR_Dostawca leaves both to be set through properties.
        /// </summary>
        bool PAR_Slownik {
            get;
            set;
        }
        string PAR_Slownik_String {
            get;
            set;
        }
        RalsaDex.DataNr_kolejny RET_Numer {
            get;
        }
        /// <summary>
        /// No member from v_jest_KASTRA down to vs_brutto0_String has a Run parameter in either
        /// overload, so these can be reached only through their properties.
        /// </summary>
        bool v_jest_KASTRA {
            get;
            set;
        }
        string v_jest_KASTRA_String {
            get;
            set;
        }
        bool v_jest_KSSTRA_KOP {
            get;
            set;
        }
        string v_jest_KSSTRA_KOP_String {
            get;
            set;
        }
        bool v0_modyfikacja {
            get;
            set;
        }
        string v0_modyfikacja_String {
            get;
            set;
        }
        /// <summary>
        /// The v0_ members reuse the types of their PAR_ and RET_ counterparts: v0_Rok is a
        /// DataRok, v0_NrKolCzSklad a DataNrCzSkl, and both v0_wartosc_w_czskld and
        /// v0_UmPrzych_w_czskla are DataCena.
        /// </summary>
        RalsaDex.DataRok v0_Rok {
            get;
        }
        RalsaDex.DataNrCzSkl v0_NrKolCzSklad {
            get;
        }
        RalsaDex.DataCena v0_wartosc_w_czskld {
            get;
        }
        RalsaDex.DataCena v0_UmPrzych_w_czskla {
            get;
        }
        bool vs_daj_F4 {
            get;
            set;
        }
        string vs_daj_F4_String {
            get;
            set;
        }
        bool vs_brutto0 {
            get;
            set;
        }
        string vs_brutto0_String {
            get;
            set;
        }
        void Run();
        /// <summary>
        /// Every argument here accepts null: the value types are wrapped in Nullable, and the
        /// strings are reference types.
        /// </summary>
        void Run(int? ParamPAR_Rok_S, int? ParamPAR_Rok, int? ParamPAR_Mc, int? ParamPAR_KRST, string ParamPAR_NrInw, string ParamPAR_Tryb, int? ParamPAR_Rok_prod, int? ParamPAR_Mc_prod, string ParamPAR_Nazwa, string ParamPAR_Nr_Fabr, System.DateTime? ParamPAR_Dz_Przych, System.DateTime? ParamPAR_Dz_Ekspl, System.DateTime? ParamPAR_Dz_Zakup, bool? ParamPAR_Czy_BruttoUm_ok, decimal? ParamPAR_Brutto, decimal? ParamPAR_Umorzenie, int? ParamRET_IloCzSklad, int? ParamPAR_Dostawca, bool? ParamPAR_Slownik, int? ParamRET_Numer);
        /// <summary>
        /// This overload equals the twenty-argument form without its last two parameters, so a
        /// positional call with exactly eighteen arguments binds here.
        /// </summary>
        void Run(int? ParamPAR_Rok_S, int? ParamPAR_Rok, int? ParamPAR_Mc, int? ParamPAR_KRST, string ParamPAR_NrInw, string ParamPAR_Tryb, int? ParamPAR_Rok_prod, int? ParamPAR_Mc_prod, string ParamPAR_Nazwa, string ParamPAR_Nr_Fabr, System.DateTime? ParamPAR_Dz_Przych, System.DateTime? ParamPAR_Dz_Ekspl, System.DateTime? ParamPAR_Dz_Zakup, bool? ParamPAR_Czy_BruttoUm_ok, decimal? ParamPAR_Brutto, decimal? ParamPAR_Umorzenie, int? ParamRET_IloCzSklad, int? ParamPAR_Dostawca);
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
    
    /// <summary>
    /// The only member is one bool with its string partner. Run's single bool? argument maps to
    /// RET_Czy_C_SHARP_, not to the _String form.
    /// </summary>
    public interface ICzyRUN_CSharp_PROC {
        bool RET_Czy_C_SHARP_ {
            get;
            set;
        }
        string RET_Czy_C_SHARP__String {
            get;
            set;
        }
        void Run();
        void Run(bool? ParamRET_Czy_C_SHARP_);
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
    
    /// <summary>
    /// Run takes only the first three members in declared order: an int?, a string, then a bool?.
    /// vWynik, vInfraEXE, vInfraUser, vInfraUserPass and vNieSprFK have no parameter.
    /// </summary>
    public interface ICzy_jest_kontoXTPKOpisKoncowe {
        int PAR_OkresO {
            get;
            set;
        }
        string PAR_OkresO_String {
            get;
            set;
        }
        string PAR_Konto {
            get;
            set;
        }
        /// <summary>
        /// RET_JestKonto is a get-only DataTak_Nie_P, but Run's third argument for it is a plain
        /// bool? rather than the Data object.
        /// </summary>
        RalsaDex.DataTak_Nie_P RET_JestKonto {
            get;
        }
        string vWynik {
            get;
            set;
        }
        /// <summary>
        /// vInfraEXE has the same DataPelny_plik type as IEndProg_wyladujINFRAEXE.vInfraEXE and
        /// IDaj_SC_synchronizacji_PROC.RET_SciezkaDoSynchro, though nothing in these declarations
        /// links the instances.
        /// </summary>
        RalsaDex.DataPelny_plik vInfraEXE {
            get;
        }
        string vInfraUser {
            get;
            set;
        }
        string vInfraUserPass {
            get;
            set;
        }
        bool vNieSprFK {
            get;
            set;
        }
        string vNieSprFK_String {
            get;
            set;
        }
        void Run();
        void Run(int? ParamPAR_OkresO, string ParamPAR_Konto, bool? ParamRET_JestKonto);
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
    
    /// <summary>
    /// Every member here is a plain settable type with no Data objects. Run orders the years as
    /// Rok, M_c, Rok_S, which puts Rok_S third, whereas ICzesci_skladowe and IDef_PK_odpisow put it
    /// first. All three are int?, so a misordered call compiles.
    /// </summary>
    public interface ICzy_mozna_zamknac {
        int PAR_Rok {
            get;
            set;
        }
        string PAR_Rok_String {
            get;
            set;
        }
        int PAR_M_c {
            get;
            set;
        }
        string PAR_M_c_String {
            get;
            set;
        }
        int PAR_Rok_S {
            get;
            set;
        }
        string PAR_Rok_S_String {
            get;
            set;
        }
        bool RET_bledy {
            get;
            set;
        }
        string RET_bledy_String {
            get;
            set;
        }
        /// <summary>
        /// RET_Ile_rek is the only long property in the document. Run takes it as the fifth
        /// argument, a long?, so an int count passed there widens implicitly.
        /// </summary>
        long RET_Ile_rek {
            get;
            set;
        }
        string RET_Ile_rek_String {
            get;
            set;
        }
        /// <summary>
        /// v_KASTRA_ok, v_obluga_mpk, v_wiele_zdarzen and v_kontrole, with their string partners,
        /// lie outside Run's parameter list.
        /// </summary>
        bool v_KASTRA_ok {
            get;
            set;
        }
        string v_KASTRA_ok_String {
            get;
            set;
        }
        bool v_obluga_mpk {
            get;
            set;
        }
        string v_obluga_mpk_String {
            get;
            set;
        }
        bool v_wiele_zdarzen {
            get;
            set;
        }
        string v_wiele_zdarzen_String {
            get;
            set;
        }
        bool v_kontrole {
            get;
            set;
        }
        string v_kontrole_String {
            get;
            set;
        }
        void Run();
        void Run(int? ParamPAR_Rok, int? ParamPAR_M_c, int? ParamPAR_Rok_S, bool? ParamRET_bledy, long? ParamRET_Ile_rek);
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
    
    /// <summary>
    /// ICzytac_ulepszenie_PROC and ICzytac_ulge_inw_PROC declare identical members and signatures.
    /// They are still distinct types, so a reference to one cannot be used where the other is
    /// expected unless a class implements both.
    /// </summary>
    public interface ICzytac_ulepszenie_PROC {
        RalsaDex.DataRok PAR_Rok {
            get;
        }
        /// <summary>
        /// Run's order is Rok, then Czytac, then SyDok. PAR_SyDok, a DataSY_dokumentu_Z, is passed
        /// as a string, and v0_rok has no parameter.
        /// </summary>
        bool RET_Czytac {
            get;
            set;
        }
        string RET_Czytac_String {
            get;
            set;
        }
        RalsaDex.DataSY_dokumentu_Z PAR_SyDok {
            get;
        }
        RalsaDex.DataRok v0_rok {
            get;
        }
        void Run();
        void Run(int? ParamPAR_Rok, bool? ParamRET_Czytac, string ParamPAR_SyDok);
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
    
    public interface ICzytac_ulge_inw_PROC {
        RalsaDex.DataRok PAR_Rok {
            get;
        }
        bool RET_Czytac {
            get;
            set;
        }
        string RET_Czytac_String {
            get;
            set;
        }
        RalsaDex.DataSY_dokumentu_Z PAR_SyDok {
            get;
        }
        RalsaDex.DataRok v0_rok {
            get;
        }
        void Run();
        void Run(int? ParamPAR_Rok, bool? ParamRET_Czytac, string ParamPAR_SyDok);
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
    
    /// <summary>
    /// This interface has the same shape as ICzyRUN_CSharp_PROC: one bool with its string partner
    /// and a Run(bool?) that maps onto that bool.
    /// </summary>
    public interface IDajCzyMaterOdpBezSyStan {
        bool RET_CzyMatOdpBezSyStan {
            get;
            set;
        }
        string RET_CzyMatOdpBezSyStan_String {
            get;
            set;
        }
        void Run();
        void Run(bool? ParamRET_CzyMatOdpBezSyStan);
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
    
    /// <summary>
    /// Run takes RET_Uzytkownik_FK and then RET_Password, both strings, so a swap compiles.
    /// RET_Infra_Exe has no Run parameter.
    /// </summary>
    public interface IDajUser_NTPK_PROC {
        string RET_Uzytkownik_FK {
            get;
            set;
        }
        string RET_Password {
            get;
            set;
        }
        string RET_Infra_Exe {
            get;
            set;
        }
        void Run();
        void Run(string ParamRET_Uzytkownik_FK, string ParamRET_Password);
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
    
    /// <summary>
    /// RETZakDO is a settable int, and Run's single int? argument maps onto it.
    /// </summary>
    public interface IDajZakladDo {
        int RETZakDO {
            get;
            set;
        }
        string RETZakDO_String {
            get;
            set;
        }
        void Run();
        void Run(int? ParamRETZakDO);
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
    
    /// <summary>
    /// Run's string argument maps to RET_SciezkaDoSynchro, a get-only DataPelny_plik.
    /// v_Plik_ze_sciezka can only be set as a property.
    /// </summary>
    public interface IDaj_SC_synchronizacji_PROC {
        RalsaDex.DataPelny_plik RET_SciezkaDoSynchro {
            get;
        }
        string v_Plik_ze_sciezka {
            get;
            set;
        }
        void Run();
        void Run(string ParamRET_SciezkaDoSynchro);
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
    
    /// <summary>
    /// Each of the five Run overloads is a prefix of the order Program, Rok, Parametr, LOG, NUM,
    /// ALFA, OPIS, PICTURE, with lengths 3, 4, 5, 6 and 8. There is no seven-argument form, so a
    /// call that passes RET_OPIS also has to pass RET_PICTURE, if only as null.
    /// </summary>
    public interface IDaj_parametry_Wpisz_domyslne {
        string PAR_Program {
            get;
            set;
        }
        RalsaDex.DataRok PAR_Rok {
            get;
        }
        string PAR_Parametr {
            get;
            set;
        }
        /// <summary>
        /// In the overloads, RET_LOG (DataTak_Nie_P) arrives as a bool?, RET_NUM (DataS_Kwota) as a
        /// decimal?, and the three DataNazwaTresc_operacji members as strings.
        /// </summary>
        RalsaDex.DataTak_Nie_P RET_LOG {
            get;
        }
        RalsaDex.DataS_Kwota RET_NUM {
            get;
        }
        /// <summary>
        /// RET_ALFA, RET_OPIS and RET_PICTURE share one type and are consecutive strings in the
        /// eight-argument call, so only their position tells them apart.
        /// </summary>
        RalsaDex.DataNazwaTresc_operacji RET_ALFA {
            get;
        }
        RalsaDex.DataNazwaTresc_operacji RET_OPIS {
            get;
        }
        RalsaDex.DataNazwaTresc_operacji RET_PICTURE {
            get;
        }
        void Run();
        void Run(string ParamPAR_Program, int? ParamPAR_Rok, string ParamPAR_Parametr, bool? ParamRET_LOG, decimal? ParamRET_NUM, string ParamRET_ALFA, string ParamRET_OPIS, string ParamRET_PICTURE);
        void Run(string ParamPAR_Program, int? ParamPAR_Rok, string ParamPAR_Parametr, bool? ParamRET_LOG);
        void Run(string ParamPAR_Program, int? ParamPAR_Rok, string ParamPAR_Parametr, bool? ParamRET_LOG, decimal? ParamRET_NUM);
        void Run(string ParamPAR_Program, int? ParamPAR_Rok, string ParamPAR_Parametr, bool? ParamRET_LOG, decimal? ParamRET_NUM, string ParamRET_ALFA);
        void Run(string ParamPAR_Program, int? ParamPAR_Rok, string ParamPAR_Parametr);
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
    
    /// <summary>
    /// Run(string) maps only to RET_Sciezka_do_temp_a, a get-only Data member. RET_System, the
    /// three v_ flags and v_Dysk are reachable through properties alone.
    /// </summary>
    public interface IDaj_sciezke_TEMPSystem_PROC {
        RalsaDex.DataPelny_plik RET_Sciezka_do_temp_a {
            get;
        }
        string RET_System {
            get;
            set;
        }
        bool v_Czy_CSharp_ {
            get;
            set;
        }
        string v_Czy_CSharp__String {
            get;
            set;
        }
        bool v_Czy_jest_Directory_ {
            get;
            set;
        }
        string v_Czy_jest_Directory__String {
            get;
            set;
        }
        bool v_Czy_potrafie_zalozyc_ {
            get;
            set;
        }
        string v_Czy_potrafie_zalozyc__String {
            get;
            set;
        }
        string v_Dysk {
            get;
            set;
        }
        void Run();
        void Run(string ParamRET_Sciezka_do_temp_a);
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
    
    /// <summary>
    /// There is no argument-taking Run. Every member is settable and none is Data-typed, so all
    /// inputs are plain property assignments made before Run.
    /// </summary>
    public interface IDebugger_AK {
        int PVars_to_Scan {
            get;
            set;
        }
        string PVars_to_Scan_String {
            get;
            set;
        }
        string Task_Path {
            get;
            set;
        }
        string Menu_Path {
            get;
            set;
        }
        string Mode {
            get;
            set;
        }
        string Level {
            get;
            set;
        }
        bool View_Modified {
            get;
            set;
        }
        string View_Modified_String {
            get;
            set;
        }
        /// <summary>
        /// Current_Time and Last_Time are the only TimeSpan members in the document, and each has a
        /// string partner.
        /// </summary>
        System.TimeSpan Current_Time {
            get;
            set;
        }
        string Current_Time_String {
            get;
            set;
        }
        System.TimeSpan Last_Time {
            get;
            set;
        }
        string Last_Time_String {
            get;
            set;
        }
        string BVariable_list {
            get;
            set;
        }
        string BPrint {
            get;
            set;
        }
        bool Debugging_On {
            get;
            set;
        }
        string Debugging_On_String {
            get;
            set;
        }
        string BDebugger_offon {
            get;
            set;
        }
        bool v_Czy_pierwszy_raz {
            get;
            set;
        }
        string v_Czy_pierwszy_raz_String {
            get;
            set;
        }
        void Run();
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
    
    /// <summary>
    /// Run's seven arguments cover PAR_Rok_S through P_Range in declared order. PAR_Strona, a
    /// DataStrona_Ksiegowa, is the fifth argument, passed as a string. Every v0_ and v_ member lies
    /// outside Run.
    /// </summary>
    public interface IDef_PK_odpisow {
        RalsaDex.DataRok PAR_Rok_S {
            get;
        }
        RalsaDex.DataRok PAR_Rok {
            get;
        }
        RalsaDex.DataMiesiac PAR_Mc {
            get;
        }
        string PAR_Przedmiot {
            get;
            set;
        }
        RalsaDex.DataStrona_Ksiegowa PAR_Strona {
            get;
        }
        string PAR_Klucz_Dod {
            get;
            set;
        }
        bool P_Range {
            get;
            set;
        }
        string P_Range_String {
            get;
            set;
        }
        /// <summary>
        /// The v0_ block matches the PAR_ block type for type: DataRok, DataRok, DataMiesiac,
        /// string, DataStrona_Ksiegowa, string, for v0_rok_s, v0_rok, v0_mc, v0_przedmiot,
        /// v0_strona_konta and v0_Klucz_dod.
        /// </summary>
        RalsaDex.DataRok v0_rok_s {
            get;
        }
        RalsaDex.DataRok v0_rok {
            get;
        }
        RalsaDex.DataMiesiac v0_mc {
            get;
        }
        string v0_przedmiot {
            get;
            set;
        }
        RalsaDex.DataStrona_Ksiegowa v0_strona_konta {
            get;
        }
        string v0_Klucz_dod {
            get;
            set;
        }
        bool v_modyfikacja {
            get;
            set;
        }
        string v_modyfikacja_String {
            get;
            set;
        }
        RalsaDex.DataNazwa_miesiaca v_nazwa_mies {
            get;
        }
        string v_uspr_SKUP {
            get;
            set;
        }
        string v_uspr_NKUP {
            get;
            set;
        }
        int vOkresO {
            get;
            set;
        }
        string vOkresO_String {
            get;
            set;
        }
        string vWynik {
            get;
            set;
        }
        void Run();
        void Run(int? ParamPAR_Rok_S, int? ParamPAR_Rok, int? ParamPAR_Mc, string ParamPAR_Przedmiot, string ParamPAR_Strona, string ParamPAR_Klucz_Dod, bool? ParamP_Range);
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
    
    /// <summary>
    /// Only the parameterless Run exists. The five Start members are get-only Data objects, so
    /// callers can change only their contents. Their types are the same five as ParSynt to ParZdarz
    /// in IDopiszKontoDoKonwersji.
    /// </summary>
    public interface IDefinicja_konwersji {
        RalsaDex.DataKonto_synt_ vStartSynt {
            get;
        }
        RalsaDex.DataKonto_subs_ vStartSubs {
            get;
        }
        RalsaDex.DataKonto_anal_ vStartAnal {
            get;
        }
        RalsaDex.DataSymb_GRZ vStartGrZd {
            get;
        }
        RalsaDex.DataSYMB_Zdarzenia vStartZdarz {
            get;
        }
        bool v_Modyfikacja {
            get;
            set;
        }
        string v_Modyfikacja_String {
            get;
            set;
        }
        void Run();
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
    
    /// <summary>
    /// Every member is a plain settable type with no Data objects, so any value, including RETSyDok
    /// and RET_Esc, can be replaced outright.
    /// </summary>
    public interface IDokumentyZrodlowe {
        int PARRok {
            get;
            set;
        }
        string PARRok_String {
            get;
            set;
        }
        string RETSyDok {
            get;
            set;
        }
        bool P_CzySlownik {
            get;
            set;
        }
        string P_CzySlownik_String {
            get;
            set;
        }
        string P_TypMilaroRozSpec {
            get;
            set;
        }
        string P_JakiSpecjalny {
            get;
            set;
        }
        bool RET_Esc {
            get;
            set;
        }
        string RET_Esc_String {
            get;
            set;
        }
        /// <summary>
        /// No member from v0_modyfikacja to v0_klucz_String has a Run parameter. v0_Rok and
        /// v0_SyDok share their int and string types with PARRok and RETSyDok.
        /// </summary>
        bool v0_modyfikacja {
            get;
            set;
        }
        string v0_modyfikacja_String {
            get;
            set;
        }
        int v0_Rok {
            get;
            set;
        }
        string v0_Rok_String {
            get;
            set;
        }
        string v0_SyDok {
            get;
            set;
        }
        string v0_NaRoMaj {
            get;
            set;
        }
        string v0_RoOper {
            get;
            set;
        }
        string v0_GrpDok {
            get;
            set;
        }
        int v0_klucz {
            get;
            set;
        }
        string v0_klucz_String {
            get;
            set;
        }
        void Run();
        /// <summary>
        /// Three overloads share ParamPARRok, ParamRETSyDok and ParamP_CzySlownik. The optional
        /// trailing strings are P_TypMilaroRozSpec and then P_JakiSpecjalny, in that order. RET_Esc is
        /// never passed in.
        /// </summary>
        void Run(int? ParamPARRok, string ParamRETSyDok, bool? ParamP_CzySlownik, string ParamP_TypMilaroRozSpec);
        void Run(int? ParamPARRok, string ParamRETSyDok, bool? ParamP_CzySlownik, string ParamP_TypMilaroRozSpec, string ParamP_JakiSpecjalny);
        /// <summary>
        /// This is the shortest form, leaving P_TypMilaroRozSpec and P_JakiSpecjalny unset by Run.
        /// </summary>
        void Run(int? ParamPARRok, string ParamRETSyDok, bool? ParamP_CzySlownik);
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
    
    /// <summary>
    /// Run's seven arguments follow declared order: ParRok, then Synt, Subs and Anal as int?, then
    /// ParKonto, ParGrZd and ParZdarz as three strings in a row. A misplaced string among those
    /// last three compiles.
    /// </summary>
    public interface IDopiszKontoDoKonwersji {
        int ParRok {
            get;
            set;
        }
        string ParRok_String {
            get;
            set;
        }
        RalsaDex.DataKonto_synt_ ParSynt {
            get;
        }
        RalsaDex.DataKonto_subs_ ParSubs {
            get;
        }
        RalsaDex.DataKonto_anal_ ParAnal {
            get;
        }
        string ParKonto {
            get;
            set;
        }
        RalsaDex.DataSymb_GRZ ParGrZd {
            get;
        }
        RalsaDex.DataSYMB_Zdarzenia ParZdarz {
            get;
        }
        void Run();
        void Run(int? ParamParRok, int? ParamParSynt, int? ParamParSubs, int? ParamParAnal, string ParamParKonto, string ParamParGrZd, string ParamParZdarz);
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
    
    /// <summary>
    /// PARSyStan and PARSyMOd are both DataKonto_anal_ and are passed as Run's third and fourth
    /// int? arguments, so exchanging them compiles. PAR_Rok and PAR_SyZak are plain settable ints.
    /// </summary>
    public interface IDopiszMatOdpSyStan {
        int PAR_Rok {
            get;
            set;
        }
        string PAR_Rok_String {
            get;
            set;
        }
        int PAR_SyZak {
            get;
            set;
        }
        string PAR_SyZak_String {
            get;
            set;
        }
        RalsaDex.DataKonto_anal_ PARSyStan {
            get;
        }
        RalsaDex.DataKonto_anal_ PARSyMOd {
            get;
        }
        void Run();
        void Run(int? ParamPAR_Rok, int? ParamPAR_SyZak, int? ParamPARSyStan, int? ParamPARSyMOd);
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
    
    /// <summary>
    /// Run takes Nazwa, KRST, NrInw, SyZak, SyMOd and NaMOd in that order. PAR_Nazwa, PAR_NrInw and
    /// PAR_NaMOd travel as strings, and the others as int?. vEtykietki and vKodInwMob have no
    /// parameter.
    /// </summary>
    public interface IDrukowanie_kodow_kreskowych {
        RalsaDex.DataNZ_asortymentu PAR_Nazwa {
            get;
        }
        int PAR_KRST {
            get;
            set;
        }
        string PAR_KRST_String {
            get;
            set;
        }
        string PAR_NrInw {
            get;
            set;
        }
        RalsaDex.DataSY_zakladu_Z PAR_SyZak {
            get;
        }
        RalsaDex.DataKonto_anal_ PAR_SyMOd {
            get;
        }
        RalsaDex.Datanazwa_1 PAR_NaMOd {
            get;
        }
        RalsaDex.DataPelny_plik vEtykietki {
            get;
        }
        string vKodInwMob {
            get;
            set;
        }
        void Run();
        void Run(string ParamPAR_Nazwa, int? ParamPAR_KRST, string ParamPAR_NrInw, int? ParamPAR_SyZak, int? ParamPAR_SyMOd, string ParamPAR_NaMOd);
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
    
    /// <summary>
    /// Only the parameterless Run exists. The six DataLinia_wydruku lines v_N1 to v_N6 and
    /// v_czasdata are get-only, so they are filled through their contents, while the other members
    /// are set directly.
    /// </summary>
    public interface IDrukuj {
        string v_Symbol_wydr_ {
            get;
            set;
        }
        int VS_Szer_wydr {
            get;
            set;
        }
        string VS_Szer_wydr_String {
            get;
            set;
        }
        bool VS_Nacisnieto_ESC {
            get;
            set;
        }
        string VS_Nacisnieto_ESC_String {
            get;
            set;
        }
        RalsaDex.DataLinia_wydruku v_N1 {
            get;
        }
        RalsaDex.DataLinia_wydruku v_N2 {
            get;
        }
        RalsaDex.DataLinia_wydruku v_N3 {
            get;
        }
        RalsaDex.DataLinia_wydruku v_N4 {
            get;
        }
        RalsaDex.DataLinia_wydruku v_N5 {
            get;
        }
        RalsaDex.DataLinia_wydruku v_N6 {
            get;
        }
        int v_dl_nagl {
            get;
            set;
        }
        string v_dl_nagl_String {
            get;
            set;
        }
        RalsaDex.DataCzasData_wydruk v_czasdata {
            get;
        }
        string v_operator {
            get;
            set;
        }
        string v_tytul {
            get;
            set;
        }
        void Run();
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
    
    /// <summary>
    /// Run takes Rok_S as an int?, GrNum as a string and NrDok as an int?. Swapping GrNum and NrDok
    /// fails to compile, but swapping Rok_S and NrDok does not. The v_ members, including six print
    /// lines of the same type as in IDrukuj, have no parameter.
    /// </summary>
    public interface IDrukujDokument {
        RalsaDex.DataRok PAR_Rok_S {
            get;
        }
        RalsaDex.DataSY_dokumentu_Z PAR_GrNum {
            get;
        }
        RalsaDex.DataNR_dokumentu PAR_NrDok {
            get;
        }
        string v_SyWydr {
            get;
            set;
        }
        bool v_ESC {
            get;
            set;
        }
        string v_ESC_String {
            get;
            set;
        }
        RalsaDex.DataLinia_wydruku v_N1 {
            get;
        }
        RalsaDex.DataLinia_wydruku v_N2 {
            get;
        }
        RalsaDex.DataLinia_wydruku v_N3 {
            get;
        }
        RalsaDex.DataLinia_wydruku v_N4 {
            get;
        }
        RalsaDex.DataLinia_wydruku v_N5 {
            get;
        }
        RalsaDex.DataLinia_wydruku v_N6 {
            get;
        }
        string v_operator {
            get;
            set;
        }
        RalsaDex.DataTak_Nie_P v_DrukMPK {
            get;
        }
        string vTekstOpisu {
            get;
            set;
        }
        void Run();
        void Run(int? ParamPAR_Rok_S, string ParamPAR_GrNum, int? ParamPAR_NrDok);
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
    
    /// <summary>
    /// Run's three strings map to Klucz, NazwaBrowsa and TrybScanEdit in that order, and only their
    /// order keeps them apart. v_blokada and v_plikRob lie outside Run.
    /// </summary>
    public interface IEdytorNotatek {
        string PAR_Klucz {
            get;
            set;
        }
        string PAR_NazwaBrowsa {
            get;
            set;
        }
        string PAR_TrybScanEdit {
            get;
            set;
        }
        bool v_blokada {
            get;
            set;
        }
        string v_blokada_String {
            get;
            set;
        }
        string v_plikRob {
            get;
            set;
        }
        void Run();
        void Run(string ParamPAR_Klucz, string ParamPAR_NazwaBrowsa, string ParamPAR_TrybScanEdit);
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
    
    /// <summary>
    /// The single member is get-only and only the parameterless Run exists, so a caller can
    /// influence this program only through the contents of vInfraEXE.
    /// </summary>
    public interface IEndProg_wyladujINFRAEXE {
        RalsaDex.DataPelny_plik vInfraEXE {
            get;
        }
        void Run();
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
    
    /// <summary>
    /// The Import interfaces share one shape: a settable string path and a Run(string) whose
    /// parameter is named after it. They remain separate types with no common base.
    /// </summary>
    public interface IImport_DKon2018 {
        string vPath {
            get;
            set;
        }
        void Run();
        void Run(string ParamvPath);
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
    
    public interface IImport_SDSP {
        string vPath {
            get;
            set;
        }
        void Run();
        void Run(string ParamvPath);
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
    
    public interface IImport_SGrup {
        string vPath {
            get;
            set;
        }
        void Run();
        void Run(string ParamvPath);
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
    
    public interface IImport_SKRST {
        string vPath {
            get;
            set;
        }
        void Run();
        void Run(string ParamvPath);
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
    
    public interface IImport_SPodGr {
        string vPath {
            get;
            set;
        }
        void Run();
        void Run(string ParamvPath);
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
    
    /// <summary>
    /// The path member here is vSxciezka and the parameter is ParamvSxciezka, so a named-argument
    /// call written as ParamvPath for the other Import interfaces does not compile against this
    /// one.
    /// </summary>
    public interface IImport_StAmor {
        string vSxciezka {
            get;
            set;
        }
        void Run();
        void Run(string ParamvSxciezka);
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
    
    /// <summary>
    /// Only the parameterless Run exists. v_POM_DATA is a get-only DataData, while v_PROGRAM and
    /// v_ZA_ILE_DNI, with its string partner, are set as properties.
    /// </summary>
    public interface IInfo_ekran_oper_Licencja_START {
        string v_PROGRAM {
            get;
            set;
        }
        RalsaDex.DataData v_POM_DATA {
            get;
        }
        int v_ZA_ILE_DNI {
            get;
            set;
        }
        string v_ZA_ILE_DNI_String {
            get;
            set;
        }
        void Run();
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
    
    /// <summary>
    /// No member is Data-typed. Run takes PARTryb as a string, four consecutive int? values (RokS,
    /// Rok, Mc, KRST), PARNrInw as a string and RETZapisac as a bool?, so the four ints are
    /// order-sensitive. Every v_, vs_ and V0_ member stays outside Run.
    /// </summary>
    public interface IKartotekaEdycja {
        string PARTryb {
            get;
            set;
        }
        int PARRokS {
            get;
            set;
        }
        string PARRokS_String {
            get;
            set;
        }
        int PARRok {
            get;
            set;
        }
        string PARRok_String {
            get;
            set;
        }
        int PARMc {
            get;
            set;
        }
        string PARMc_String {
            get;
            set;
        }
        int PARKRST {
            get;
            set;
        }
        string PARKRST_String {
            get;
            set;
        }
        string PARNrInw {
            get;
            set;
        }
        bool RETZapisac {
            get;
            set;
        }
        string RETZapisac_String {
            get;
            set;
        }
        bool v_modyfikacja {
            get;
            set;
        }
        string v_modyfikacja_String {
            get;
            set;
        }
        bool v_1zaklad {
            get;
            set;
        }
        string v_1zaklad_String {
            get;
            set;
        }
        bool v_1stanowisko {
            get;
            set;
        }
        string v_1stanowisko_String {
            get;
            set;
        }
        bool vs_podpowiadac {
            get;
            set;
        }
        string vs_podpowiadac_String {
            get;
            set;
        }
        bool vs_usun {
            get;
            set;
        }
        string vs_usun_String {
            get;
            set;
        }
        bool V0_WskUzywania {
            get;
            set;
        }
        string V0_WskUzywania_String {
            get;
            set;
        }
        string v_miessez12 {
            get;
            set;
        }
        /// <summary>
        /// V0_WarUlepsz is the only settable decimal property in the document; elsewhere amounts
        /// are DataCena or DataS_Kwota objects.
        /// </summary>
        decimal V0_WarUlepsz {
            get;
            set;
        }
        string V0_WarUlepsz_String {
            get;
            set;
        }
        bool V0_OdpisBil_BMC {
            get;
            set;
        }
        string V0_OdpisBil_BMC_String {
            get;
            set;
        }
        bool V0_OdpisPod_BMC {
            get;
            set;
        }
        string V0_OdpisPod_BMC_String {
            get;
            set;
        }
        string V0_POM_LiczUmaAm {
            get;
            set;
        }
        string V0_POM_RachBilPod {
            get;
            set;
        }
        bool v_PnB {
            get;
            set;
        }
        string v_PnB_String {
            get;
            set;
        }
        void Run();
        void Run(string ParamPARTryb, int? ParamPARRokS, int? ParamPARRok, int? ParamPARMc, int? ParamPARKRST, string ParamPARNrInw, bool? ParamRETZapisac);
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
    
    public interface IKartotekaOpisowa {
        int PAR_Rok {
            get;
            set;
        }
        string PAR_Rok_String {
            get;
            set;
        }
        int PAR_KRST {
            get;
            set;
        }
        string PAR_KRST_String {
            get;
            set;
        }
        string PAR_NrInw {
            get;
            set;
        }
        string PAR_Nazwa {
            get;
            set;
        }
        int PAR_SyZak {
            get;
            set;
        }
        string PAR_SyZak_String {
            get;
            set;
        }
        /// <summary>
        /// PAR_SyZak, PAR_SyStan and PAR_SyMod are Run arguments 5 to 7, all int?, so a reordered
        /// call still compiles.
        /// </summary>
        int PAR_SyStan {
            get;
            set;
        }
        string PAR_SyStan_String {
            get;
            set;
        }
        int PAR_SyMod {
            get;
            set;
        }
        string PAR_SyMod_String {
            get;
            set;
        }
        string PAR_GrNum {
            get;
            set;
        }
        int PAR_NrDok {
            get;
            set;
        }
        string PAR_NrDok_String {
            get;
            set;
        }
        bool PAR_MilaroCalk {
            get;
            set;
        }
        string PAR_MilaroCalk_String {
            get;
            set;
        }
        bool v0_modyfikacja {
            get;
            set;
        }
        string v0_modyfikacja_String {
            get;
            set;
        }
        /// <summary>
        /// v0_Rok, v0_GrNum and v0_NrDok have the same int, string and int types as PAR_Rok,
        /// PAR_GrNum and PAR_NrDok.
        /// </summary>
        int v0_Rok {
            get;
            set;
        }
        string v0_Rok_String {
            get;
            set;
        }
        string v0_GrNum {
            get;
            set;
        }
        int v0_NrDok {
            get;
            set;
        }
        string v0_NrDok_String {
            get;
            set;
        }
        int v0_Klucz {
            get;
            set;
        }
        string v0_Klucz_String {
            get;
            set;
        }
        string v_Tryb {
            get;
            set;
        }
        bool vJestParAmor {
            get;
            set;
        }
        string vJestParAmor_String {
            get;
            set;
        }
        bool v_KontrPrzec {
            get;
            set;
        }
        string v_KontrPrzec_String {
            get;
            set;
        }
        void Run();
        /// <summary>
        /// The ten arguments follow declaration order from PAR_Rok to PAR_MilaroCalk. None of the v0_
        /// or v_ members can be passed through Run.
        /// </summary>
        void Run(int? ParamPAR_Rok, int? ParamPAR_KRST, string ParamPAR_NrInw, string ParamPAR_Nazwa, int? ParamPAR_SyZak, int? ParamPAR_SyStan, int? ParamPAR_SyMod, string ParamPAR_GrNum, int? ParamPAR_NrDok, bool? ParamPAR_MilaroCalk);
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
    
    /// <summary>
    /// There are no properties and no argument-taking Run, so nothing can be passed in; only Run,
    /// Terminate, CloseForm and ProcessKeys remain.
    /// </summary>
    public interface IKartoteka_BO_MENU {
        void Run();
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
}
