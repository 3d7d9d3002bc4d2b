/*
 * Gathers every option of the statement on one object and runs it as a fixed sequence.
 * TaskInitialize loads the first settings row and fills the defaults. The Online task edits them,
 * and printing starts only if Online ends with vOK. After that the print settings are fetched, the
 * header counters are reset, Selekcja runs and the output routine finishes the printout. Child
 * tasks read and write the values here directly or by name through the FieldStack, and
 * Linia_na_wydruk reaches this object as its fourth parent. Terminate releases whichever children
 * were created on the path taken, then closes the form.
 */
using System;
using System.Data;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusAnal_zest_WP_Um_Am_wgMatOdpW
{
    /// <summary>
    /// Analytic statement of gross value (WP), accumulated depreciation (UM) and depreciation (AM)
    /// by the persons materially responsible (printout) for the chosen year and month. Sets the
    /// defaults from the settings row and lets the Online screen change them; after its O.K. the
    /// print settings, then Selekcja, which gathers the cards and runs the printout Wydruk.
    /// </summary>
    public class PlusAnal_zest_WP_Um_Am_wgMatOdpW : IPlusAnal_zest_WP_Um_Am_wgMatOdpW
    {
        /// <summary>
        /// Replaced on every Run, pushed onto FormStack for the run's length and removed after
        /// Terminate.
        /// </summary>
        public ExecutionControl executionControl; // First member!
        /// <summary>
        /// Built by RegisterFields, which both constructors call, so every field and table column
        /// is registered by name before any task is provided.
        /// </summary>
        public FieldStack reflect; // Second member!

        /// <summary>
        /// The Data* wrappers are created with the object and the getters below only return them.
        /// Child tasks that keep a reference therefore see later changes to the contents.
        /// </summary>
        private DataNazwaTresc_operacji data_RET_Blad = new DataNazwaTresc_operacji();
        /// <summary>
        /// Keeps the settings year; P_rok starts as a copy and is the one the Online screen may
        /// change, while TaskInitialize passes v0_rok to the single-plant check.
        /// </summary>
        private DataRok data_v0_rok = new DataRok();
        private DataMiesiac data_P_mc = new DataMiesiac();
        private DataRok data_P_rok = new DataRok();
        private DataTak_Nie_P data_P_ST = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_WNP = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_Sum_grp_ = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_Sum_podgr_ = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_Sum_rodzaj = new DataTak_Nie_P();
        private DataSY_zakladu_Z data_P_zakl_od = new DataSY_zakladu_Z();
        private DataSY_zakladu_Z data_P_zakl_do = new DataSY_zakladu_Z();
        private DataKonto_anal_ data_P_StanKosz_od = new DataKonto_anal_();
        private DataKonto_anal_ data_P_StanKosz_do = new DataKonto_anal_();
        private DataKonto_anal_ data_P_MatOdp_od = new DataKonto_anal_();
        private DataKonto_anal_ data_P_MatOdp_do = new DataKonto_anal_();
        private DataS_Indeks data_P_NrInw_od = new DataS_Indeks();
        private DataS_Indeks data_P_NrInw_do = new DataS_Indeks();
        private DataSySlownik data_P_GrMaj_od = new DataSySlownik();
        private DataSySlownik data_P_GrMaj_do = new DataSySlownik();
        private DataSySlownik data_P_RoMaj_od = new DataSySlownik();
        private DataSySlownik data_P_RoMaj_do = new DataSySlownik();
        private DataSySlownik data_P_SSGW_od = new DataSySlownik();
        private DataSySlownik data_P_SSGW_do = new DataSySlownik();
        private DataSySlownik data_P_RodzDz_od = new DataSySlownik();
        private DataSySlownik data_P_RodzDz_do = new DataSySlownik();
        private DataSySlownik data_P_Typ_od = new DataSySlownik();
        private DataSySlownik data_P_Typ_do = new DataSySlownik();
        private DataData data_P_DzEkspl_od = new DataData();
        private DataData data_P_DzEkspl_do = new DataData();
        /// <summary>
        /// Chosen on the Online screen; Run uses it to pick the width handed to the print-settings
        /// routine and the full header length.
        /// </summary>
        private DataTak_Nie_P data_P_Szeroki = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_Nagl_na_stron_ = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_Drukowac_Opis_1 = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_Drukowac_Opis23 = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_Konstr_wyposaz = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_Wymiary_uwagi = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_Powierzchia = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_Kubatura = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_Pojemnosc = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_Konta_MPK = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_Wart_przed_przec_ = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_Daty_przyj_itp = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_Notatnik = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_Cechy_odpisu = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_Rozchodow_ = new DataTak_Nie_P();
        private DataKody_ster_drukarki data_P_kody_dla_drukarki = new DataKody_ster_drukarki();
        private DataDL_strony_wydruku data_P_DL_strony = new DataDL_strony_wydruku();
        private DataGestosc_wydruku data_v_gestosc_wydruku = new DataGestosc_wydruku();
        /// <summary>
        /// Filled only on the printing path, after the print settings return without ESC.
        /// </summary>
        private DataLinia_wydruku data_v_TYTUL_WYDRUKU = new DataLinia_wydruku();
        private DataLinia_wydruku data_v_Linia_nagl_strony = new DataLinia_wydruku();
        private DataSymbol_wydawnictwa data_v_Symbol_WYDRUKU = new DataSymbol_wydawnictwa();
        private DataLinia_wydruku data_v_Linia_OPER = new DataLinia_wydruku();
        private DataPelny_plik data_P_plik_LOS = new DataPelny_plik();
        private DataEkrPrnPlikView data_v_EkrPrnPlik = new DataEkrPrnPlikView();
        private DataCzasData_wydruk data_v_CzasData = new DataCzasData_wydruk();
        private DataLinia_wydruku data_L1 = new DataLinia_wydruku();
        private DataLinia_wydruku data_L2 = new DataLinia_wydruku();
        private DataLinia_wydruku data_L3 = new DataLinia_wydruku();
        private DataLinia_wydruku data_L4 = new DataLinia_wydruku();
        private DataLinia_wydruku data_L5 = new DataLinia_wydruku();
        private DataLinia_wydruku data_L6 = new DataLinia_wydruku();
        /// <summary>
        /// The line buffer Linia_na_wydruk centres in place and prints; whoever prints a line fills
        /// it first.
        /// </summary>
        private DataLinia_wydruku data_v_linia = new DataLinia_wydruku();
        private DataPelny_plik data_v_plik_ROB = new DataPelny_plik();
        private DataPelny_plik data_v_Plik_Opcja = new DataPelny_plik();
        /// <summary>
        /// Each scalar value has three parts: field_ holds the value, isDirty_ turns true on the
        /// first real change, and an event fires with it. Nothing here resets isDirty_. The strings
        /// start as "" rather than null.
        /// </summary>
        public string field_P_Tryb_pracy = "";
        public bool isDirty_P_Tryb_pracy;
        public string field_P_Symbol_procedury = "";
        public bool isDirty_P_Symbol_procedury;
        public string field_P_Symbol_parametrow = "";
        public bool isDirty_P_Symbol_parametrow;
        public int field_RET_NrBledu;
        public bool isDirty_RET_NrBledu;
        public bool field_START_PARAMETR;
        public bool isDirty_START_PARAMETR;
        public int field_P_KRST_od;
        public bool isDirty_P_KRST_od;
        public int field_P_KRST_do;
        public bool isDirty_P_KRST_do;
        public int field_P_szerokosc_wydruku;
        public bool isDirty_P_szerokosc_wydruku;
        public int field_v_dl_nagl_PELNEGO;
        public bool isDirty_v_dl_nagl_PELNEGO;
        public int field_v_dl_nagl_KROTK_;
        public bool isDirty_v_dl_nagl_KROTK_;
        public int field_v_NR_Strony_wydruku;
        public bool isDirty_v_NR_Strony_wydruku;
        public long field_v_LP;
        public bool isDirty_v_LP;
        public bool field_Czy_byl_NAGL_wydruku;
        public bool isDirty_Czy_byl_NAGL_wydruku;
        public bool field_KONIEC_PARAMETR;
        public bool isDirty_KONIEC_PARAMETR;
        public long field_v_NR_Lini;
        public bool isDirty_v_NR_Lini;
        public bool field_v_Czy_nacis_ESC;
        public bool isDirty_v_Czy_nacis_ESC;
        public int field_v_klucz;
        public bool isDirty_v_klucz;
        public bool field_v_1_raz;
        public bool isDirty_v_1_raz;
        public bool field_v_1_zaklad;
        public bool isDirty_v_1_zaklad;
        public bool field_v_1_stan_;
        public bool isDirty_v_1_stan_;
        public bool field_v_Opcja_Aktywna;
        public bool isDirty_v_Opcja_Aktywna;
        public bool field_v_Czy_Opcja;
        public bool isDirty_v_Czy_Opcja;
        public string field_v_wybr_Opcja = "";
        public bool isDirty_v_wybr_Opcja;
        public string field_vNic = "";
        public bool isDirty_vNic;

        /// <summary>
        /// Set only by the one-argument constructor; it stays null when the object comes from the
        /// parameterless Provide.
        /// </summary>
        [ParentProgram(true, true)]
        public object parent;

        /// <summary>
        /// Raised only by the matching setter, and only when the value really changes; the sender
        /// is this object and the arguments are null.
        /// </summary>
        public event EventHandler eventUpdate_P_Tryb_pracy;
        public event EventHandler eventUpdate_P_Symbol_procedury;
        public event EventHandler eventUpdate_P_Symbol_parametrow;
        public event EventHandler eventUpdate_RET_NrBledu;
        public event EventHandler eventUpdate_START_PARAMETR;
        public event EventHandler eventUpdate_P_KRST_od;
        public event EventHandler eventUpdate_P_KRST_do;
        public event EventHandler eventUpdate_P_szerokosc_wydruku;
        public event EventHandler eventUpdate_v_dl_nagl_PELNEGO;
        public event EventHandler eventUpdate_v_dl_nagl_KROTK_;
        public event EventHandler eventUpdate_v_NR_Strony_wydruku;
        public event EventHandler eventUpdate_v_LP;
        public event EventHandler eventUpdate_Czy_byl_NAGL_wydruku;
        public event EventHandler eventUpdate_KONIEC_PARAMETR;
        public event EventHandler eventUpdate_v_NR_Lini;
        public event EventHandler eventUpdate_v_Czy_nacis_ESC;
        public event EventHandler eventUpdate_v_klucz;
        public event EventHandler eventUpdate_v_1_raz;
        public event EventHandler eventUpdate_v_1_zaklad;
        public event EventHandler eventUpdate_v_1_stan_;
        public event EventHandler eventUpdate_v_Opcja_Aktywna;
        public event EventHandler eventUpdate_v_Czy_Opcja;
        public event EventHandler eventUpdate_v_wybr_Opcja;
        public event EventHandler eventUpdate_vNic;

        /// <summary>
        /// Both constructors end in RegisterFields, so reflect and the table columns are ready
        /// however the object is built.
        /// </summary>
        public PlusAnal_zest_WP_Um_Am_wgMatOdpW() { RegisterFields(); }

        public PlusAnal_zest_WP_Um_Am_wgMatOdpW(object parentControl) { parent = parentControl; RegisterFields(); }

        /// <summary>
        /// Getter-only. Callers change a value through the wrapper's member (for example
        /// P_rok.Rok), never by swapping the wrapper.
        /// </summary>
        public virtual DataNazwaTresc_operacji RET_Blad { get { return data_RET_Blad; } }
        public virtual DataRok v0_rok { get { return data_v0_rok; } }
        public virtual DataMiesiac P_mc { get { return data_P_mc; } }
        public virtual DataRok P_rok { get { return data_P_rok; } }
        public virtual DataTak_Nie_P P_ST { get { return data_P_ST; } }
        public virtual DataTak_Nie_P P_WNP { get { return data_P_WNP; } }
        public virtual DataTak_Nie_P P_Sum_grp_ { get { return data_P_Sum_grp_; } }
        public virtual DataTak_Nie_P P_Sum_podgr_ { get { return data_P_Sum_podgr_; } }
        public virtual DataTak_Nie_P P_Sum_rodzaj { get { return data_P_Sum_rodzaj; } }
        public virtual DataSY_zakladu_Z P_zakl_od { get { return data_P_zakl_od; } }
        public virtual DataSY_zakladu_Z P_zakl_do { get { return data_P_zakl_do; } }
        public virtual DataKonto_anal_ P_StanKosz_od { get { return data_P_StanKosz_od; } }
        public virtual DataKonto_anal_ P_StanKosz_do { get { return data_P_StanKosz_do; } }
        public virtual DataKonto_anal_ P_MatOdp_od { get { return data_P_MatOdp_od; } }
        public virtual DataKonto_anal_ P_MatOdp_do { get { return data_P_MatOdp_do; } }
        public virtual DataS_Indeks P_NrInw_od { get { return data_P_NrInw_od; } }
        public virtual DataS_Indeks P_NrInw_do { get { return data_P_NrInw_do; } }
        public virtual DataSySlownik P_GrMaj_od { get { return data_P_GrMaj_od; } }
        public virtual DataSySlownik P_GrMaj_do { get { return data_P_GrMaj_do; } }
        public virtual DataSySlownik P_RoMaj_od { get { return data_P_RoMaj_od; } }
        public virtual DataSySlownik P_RoMaj_do { get { return data_P_RoMaj_do; } }
        public virtual DataSySlownik P_SSGW_od { get { return data_P_SSGW_od; } }
        public virtual DataSySlownik P_SSGW_do { get { return data_P_SSGW_do; } }
        public virtual DataSySlownik P_RodzDz_od { get { return data_P_RodzDz_od; } }
        public virtual DataSySlownik P_RodzDz_do { get { return data_P_RodzDz_do; } }
        public virtual DataSySlownik P_Typ_od { get { return data_P_Typ_od; } }
        public virtual DataSySlownik P_Typ_do { get { return data_P_Typ_do; } }
        public virtual DataData P_DzEkspl_od { get { return data_P_DzEkspl_od; } }
        public virtual DataData P_DzEkspl_do { get { return data_P_DzEkspl_do; } }
        public virtual DataTak_Nie_P P_Szeroki { get { return data_P_Szeroki; } }
        public virtual DataTak_Nie_P P_Nagl_na_stron_ { get { return data_P_Nagl_na_stron_; } }
        public virtual DataTak_Nie_P P_Drukowac_Opis_1 { get { return data_P_Drukowac_Opis_1; } }
        public virtual DataTak_Nie_P P_Drukowac_Opis23 { get { return data_P_Drukowac_Opis23; } }
        public virtual DataTak_Nie_P P_Konstr_wyposaz { get { return data_P_Konstr_wyposaz; } }
        public virtual DataTak_Nie_P P_Wymiary_uwagi { get { return data_P_Wymiary_uwagi; } }
        public virtual DataTak_Nie_P P_Powierzchia { get { return data_P_Powierzchia; } }
        public virtual DataTak_Nie_P P_Kubatura { get { return data_P_Kubatura; } }
        public virtual DataTak_Nie_P P_Pojemnosc { get { return data_P_Pojemnosc; } }
        public virtual DataTak_Nie_P P_Konta_MPK { get { return data_P_Konta_MPK; } }
        public virtual DataTak_Nie_P P_Wart_przed_przec_ { get { return data_P_Wart_przed_przec_; } }
        public virtual DataTak_Nie_P P_Daty_przyj_itp { get { return data_P_Daty_przyj_itp; } }
        public virtual DataTak_Nie_P P_Notatnik { get { return data_P_Notatnik; } }
        public virtual DataTak_Nie_P P_Cechy_odpisu { get { return data_P_Cechy_odpisu; } }
        public virtual DataTak_Nie_P P_Rozchodow_ { get { return data_P_Rozchodow_; } }
        public virtual DataKody_ster_drukarki P_kody_dla_drukarki { get { return data_P_kody_dla_drukarki; } }
        public virtual DataDL_strony_wydruku P_DL_strony { get { return data_P_DL_strony; } }
        public virtual DataGestosc_wydruku v_gestosc_wydruku { get { return data_v_gestosc_wydruku; } }
        public virtual DataLinia_wydruku v_TYTUL_WYDRUKU { get { return data_v_TYTUL_WYDRUKU; } }
        public virtual DataLinia_wydruku v_Linia_nagl_strony { get { return data_v_Linia_nagl_strony; } }
        public virtual DataSymbol_wydawnictwa v_Symbol_WYDRUKU { get { return data_v_Symbol_WYDRUKU; } }
        public virtual DataLinia_wydruku v_Linia_OPER { get { return data_v_Linia_OPER; } }
        public virtual DataPelny_plik P_plik_LOS { get { return data_P_plik_LOS; } }
        public virtual DataEkrPrnPlikView v_EkrPrnPlik { get { return data_v_EkrPrnPlik; } }
        public virtual DataCzasData_wydruk v_CzasData { get { return data_v_CzasData; } }
        public virtual DataLinia_wydruku L1 { get { return data_L1; } }
        public virtual DataLinia_wydruku L2 { get { return data_L2; } }
        public virtual DataLinia_wydruku L3 { get { return data_L3; } }
        public virtual DataLinia_wydruku L4 { get { return data_L4; } }
        public virtual DataLinia_wydruku L5 { get { return data_L5; } }
        public virtual DataLinia_wydruku L6 { get { return data_L6; } }
        public virtual DataLinia_wydruku v_linia { get { return data_v_linia; } }
        public virtual DataPelny_plik v_plik_ROB { get { return data_v_plik_ROB; } }
        public virtual DataPelny_plik v_Plik_Opcja { get { return data_v_Plik_Opcja; } }
        /// <summary>
        /// Every scalar setter follows this pattern: a != check, then store, mark dirty and raise
        /// the event. Assigning the value the field already holds leaves isDirty_ and the event
        /// untouched. For strings the check compares contents.
        /// </summary>
        public virtual string P_Tryb_pracy {
            get { return field_P_Tryb_pracy; }
            set {
                if (field_P_Tryb_pracy != value) {
                    field_P_Tryb_pracy = value;
                    isDirty_P_Tryb_pracy = true;
                    if (eventUpdate_P_Tryb_pracy != null) eventUpdate_P_Tryb_pracy(this, null);
                }
            }
        }
        public virtual string P_Symbol_procedury {
            get { return field_P_Symbol_procedury; }
            set {
                if (field_P_Symbol_procedury != value) {
                    field_P_Symbol_procedury = value;
                    isDirty_P_Symbol_procedury = true;
                    if (eventUpdate_P_Symbol_procedury != null) eventUpdate_P_Symbol_procedury(this, null);
                }
            }
        }
        public virtual string P_Symbol_parametrow {
            get { return field_P_Symbol_parametrow; }
            set {
                if (field_P_Symbol_parametrow != value) {
                    field_P_Symbol_parametrow = value;
                    isDirty_P_Symbol_parametrow = true;
                    if (eventUpdate_P_Symbol_parametrow != null) eventUpdate_P_Symbol_parametrow(this, null);
                }
            }
        }
        public virtual int RET_NrBledu {
            get { return field_RET_NrBledu; }
            set {
                if (field_RET_NrBledu != value) {
                    field_RET_NrBledu = value;
                    isDirty_RET_NrBledu = true;
                    if (eventUpdate_RET_NrBledu != null) eventUpdate_RET_NrBledu(this, null);
                }
            }
        }
        /// <summary>
        /// Text form of the error number. The getter formats with the mask and the setter parses
        /// with the same mask, so both go through the setter's change check.
        /// </summary>
        public virtual string RET_NrBledu_String {
            get { return Language.Str(RET_NrBledu, "N#########"); }
            set { RET_NrBledu = Language.ValInt(value, "N#########"); }
        }
        public virtual bool START_PARAMETR {
            get { return field_START_PARAMETR; }
            set {
                if (field_START_PARAMETR != value) {
                    field_START_PARAMETR = value;
                    isDirty_START_PARAMETR = true;
                    if (eventUpdate_START_PARAMETR != null) eventUpdate_START_PARAMETR(this, null);
                }
            }
        }
        /// <summary>
        /// Boolean text form under the "X" mask. It is used the same way by every flag below.
        /// </summary>
        public virtual string START_PARAMETR_String {
            get { return Language.Str(START_PARAMETR, "X"); }
            set { START_PARAMETR = Language.ValBool(value, "X"); }
        }
        public virtual int P_KRST_od {
            get { return field_P_KRST_od; }
            set {
                if (field_P_KRST_od != value) {
                    field_P_KRST_od = value;
                    isDirty_P_KRST_od = true;
                    if (eventUpdate_P_KRST_od != null) eventUpdate_P_KRST_od(this, null);
                }
            }
        }
        public virtual string P_KRST_od_String {
            get { return Language.Str(P_KRST_od, "###"); }
            set { P_KRST_od = Language.ValInt(value, "###"); }
        }
        public virtual int P_KRST_do {
            get { return field_P_KRST_do; }
            set {
                if (field_P_KRST_do != value) {
                    field_P_KRST_do = value;
                    isDirty_P_KRST_do = true;
                    if (eventUpdate_P_KRST_do != null) eventUpdate_P_KRST_do(this, null);
                }
            }
        }
        public virtual string P_KRST_do_String {
            get { return Language.Str(P_KRST_do, "###"); }
            set { P_KRST_do = Language.ValInt(value, "###"); }
        }
        /// <summary>
        /// Written twice in Run. The 246/161 choice is only what goes into the print-settings
        /// routine; the width that routine returns replaces it.
        /// </summary>
        public virtual int P_szerokosc_wydruku {
            get { return field_P_szerokosc_wydruku; }
            set {
                if (field_P_szerokosc_wydruku != value) {
                    field_P_szerokosc_wydruku = value;
                    isDirty_P_szerokosc_wydruku = true;
                    if (eventUpdate_P_szerokosc_wydruku != null) eventUpdate_P_szerokosc_wydruku(this, null);
                }
            }
        }
        public virtual string P_szerokosc_wydruku_String {
            get { return Language.Str(P_szerokosc_wydruku, "###"); }
            set { P_szerokosc_wydruku = Language.ValInt(value, "###"); }
        }
        /// <summary>
        /// Set in Run just before Selekcja: 9 for a wide print, 10 for a narrow one.
        /// </summary>
        public virtual int v_dl_nagl_PELNEGO {
            get { return field_v_dl_nagl_PELNEGO; }
            set {
                if (field_v_dl_nagl_PELNEGO != value) {
                    field_v_dl_nagl_PELNEGO = value;
                    isDirty_v_dl_nagl_PELNEGO = true;
                    if (eventUpdate_v_dl_nagl_PELNEGO != null) eventUpdate_v_dl_nagl_PELNEGO(this, null);
                }
            }
        }
        public virtual string v_dl_nagl_PELNEGO_String {
            get { return Language.Str(v_dl_nagl_PELNEGO, "###"); }
            set { v_dl_nagl_PELNEGO = Language.ValInt(value, "###"); }
        }
        public virtual int v_dl_nagl_KROTK_ {
            get { return field_v_dl_nagl_KROTK_; }
            set {
                if (field_v_dl_nagl_KROTK_ != value) {
                    field_v_dl_nagl_KROTK_ = value;
                    isDirty_v_dl_nagl_KROTK_ = true;
                    if (eventUpdate_v_dl_nagl_KROTK_ != null) eventUpdate_v_dl_nagl_KROTK_(this, null);
                }
            }
        }
        public virtual string v_dl_nagl_KROTK__String {
            get { return Language.Str(v_dl_nagl_KROTK_, "###"); }
            set { v_dl_nagl_KROTK_ = Language.ValInt(value, "###"); }
        }
        public virtual int v_NR_Strony_wydruku {
            get { return field_v_NR_Strony_wydruku; }
            set {
                if (field_v_NR_Strony_wydruku != value) {
                    field_v_NR_Strony_wydruku = value;
                    isDirty_v_NR_Strony_wydruku = true;
                    if (eventUpdate_v_NR_Strony_wydruku != null) eventUpdate_v_NR_Strony_wydruku(this, null);
                }
            }
        }
        public virtual string v_NR_Strony_wydruku_String {
            get { return Language.Str(v_NR_Strony_wydruku, "####"); }
            set { v_NR_Strony_wydruku = Language.ValInt(value, "####"); }
        }
        public virtual long v_LP {
            get { return field_v_LP; }
            set {
                if (field_v_LP != value) {
                    field_v_LP = value;
                    isDirty_v_LP = true;
                    if (eventUpdate_v_LP != null) eventUpdate_v_LP(this, null);
                }
            }
        }
        public virtual string v_LP_String {
            get { return Language.Str(v_LP, "N##################"); }
            set { v_LP = (long)Language.ValInt(value, "N##################"); }
        }
        /// <summary>
        /// Reset to false before Selekcja, so each printout starts with no header printed.
        /// </summary>
        public virtual bool Czy_byl_NAGL_wydruku {
            get { return field_Czy_byl_NAGL_wydruku; }
            set {
                if (field_Czy_byl_NAGL_wydruku != value) {
                    field_Czy_byl_NAGL_wydruku = value;
                    isDirty_Czy_byl_NAGL_wydruku = true;
                    if (eventUpdate_Czy_byl_NAGL_wydruku != null) eventUpdate_Czy_byl_NAGL_wydruku(this, null);
                }
            }
        }
        public virtual string Czy_byl_NAGL_wydruku_String {
            get { return Language.Str(Czy_byl_NAGL_wydruku, "X"); }
            set { Czy_byl_NAGL_wydruku = Language.ValBool(value, "X"); }
        }
        public virtual bool KONIEC_PARAMETR {
            get { return field_KONIEC_PARAMETR; }
            set {
                if (field_KONIEC_PARAMETR != value) {
                    field_KONIEC_PARAMETR = value;
                    isDirty_KONIEC_PARAMETR = true;
                    if (eventUpdate_KONIEC_PARAMETR != null) eventUpdate_KONIEC_PARAMETR(this, null);
                }
            }
        }
        public virtual string KONIEC_PARAMETR_String {
            get { return Language.Str(KONIEC_PARAMETR, "X"); }
            set { KONIEC_PARAMETR = Language.ValBool(value, "X"); }
        }
        /// <summary>
        /// Reset to 0 before Selekcja. Linia_na_wydruk adds 1 through this setter for every line,
        /// so each line marks it dirty and raises its event.
        /// </summary>
        public virtual long v_NR_Lini {
            get { return field_v_NR_Lini; }
            set {
                if (field_v_NR_Lini != value) {
                    field_v_NR_Lini = value;
                    isDirty_v_NR_Lini = true;
                    if (eventUpdate_v_NR_Lini != null) eventUpdate_v_NR_Lini(this, null);
                }
            }
        }
        public virtual string v_NR_Lini_String {
            get { return Language.Str(v_NR_Lini, "N##################"); }
            set { v_NR_Lini = (long)Language.ValInt(value, "N##################"); }
        }
        /// <summary>
        /// Set false before the print-settings call and replaced by that routine's answer. True
        /// stops Run before the title, Selekcja and the output step.
        /// </summary>
        public virtual bool v_Czy_nacis_ESC {
            get { return field_v_Czy_nacis_ESC; }
            set {
                if (field_v_Czy_nacis_ESC != value) {
                    field_v_Czy_nacis_ESC = value;
                    isDirty_v_Czy_nacis_ESC = true;
                    if (eventUpdate_v_Czy_nacis_ESC != null) eventUpdate_v_Czy_nacis_ESC(this, null);
                }
            }
        }
        public virtual string v_Czy_nacis_ESC_String {
            get { return Language.Str(v_Czy_nacis_ESC, "X"); }
            set { v_Czy_nacis_ESC = Language.ValBool(value, "X"); }
        }
        /// <summary>
        /// Its text form uses the single-position "#" mask.
        /// </summary>
        public virtual int v_klucz {
            get { return field_v_klucz; }
            set {
                if (field_v_klucz != value) {
                    field_v_klucz = value;
                    isDirty_v_klucz = true;
                    if (eventUpdate_v_klucz != null) eventUpdate_v_klucz(this, null);
                }
            }
        }
        public virtual string v_klucz_String {
            get { return Language.Str(v_klucz, "#"); }
            set { v_klucz = Language.ValInt(value, "#"); }
        }
        public virtual bool v_1_raz {
            get { return field_v_1_raz; }
            set {
                if (field_v_1_raz != value) {
                    field_v_1_raz = value;
                    isDirty_v_1_raz = true;
                    if (eventUpdate_v_1_raz != null) eventUpdate_v_1_raz(this, null);
                }
            }
        }
        public virtual string v_1_raz_String {
            get { return Language.Str(v_1_raz, "X"); }
            set { v_1_raz = Language.ValBool(value, "X"); }
        }
        /// <summary>
        /// Filled in TaskInitialize from the single-plant check, not from the Online screen.
        /// </summary>
        public virtual bool v_1_zaklad {
            get { return field_v_1_zaklad; }
            set {
                if (field_v_1_zaklad != value) {
                    field_v_1_zaklad = value;
                    isDirty_v_1_zaklad = true;
                    if (eventUpdate_v_1_zaklad != null) eventUpdate_v_1_zaklad(this, null);
                }
            }
        }
        public virtual string v_1_zaklad_String {
            get { return Language.Str(v_1_zaklad, "X"); }
            set { v_1_zaklad = Language.ValBool(value, "X"); }
        }
        public virtual bool v_1_stan_ {
            get { return field_v_1_stan_; }
            set {
                if (field_v_1_stan_ != value) {
                    field_v_1_stan_ = value;
                    isDirty_v_1_stan_ = true;
                    if (eventUpdate_v_1_stan_ != null) eventUpdate_v_1_stan_(this, null);
                }
            }
        }
        public virtual string v_1_stan__String {
            get { return Language.Str(v_1_stan_, "X"); }
            set { v_1_stan_ = Language.ValBool(value, "X"); }
        }
        /// <summary>
        /// Filled in TaskInitialize from the automatic-operations check.
        /// </summary>
        public virtual bool v_Opcja_Aktywna {
            get { return field_v_Opcja_Aktywna; }
            set {
                if (field_v_Opcja_Aktywna != value) {
                    field_v_Opcja_Aktywna = value;
                    isDirty_v_Opcja_Aktywna = true;
                    if (eventUpdate_v_Opcja_Aktywna != null) eventUpdate_v_Opcja_Aktywna(this, null);
                }
            }
        }
        public virtual string v_Opcja_Aktywna_String {
            get { return Language.Str(v_Opcja_Aktywna, "X"); }
            set { v_Opcja_Aktywna = Language.ValBool(value, "X"); }
        }
        public virtual bool v_Czy_Opcja {
            get { return field_v_Czy_Opcja; }
            set {
                if (field_v_Czy_Opcja != value) {
                    field_v_Czy_Opcja = value;
                    isDirty_v_Czy_Opcja = true;
                    if (eventUpdate_v_Czy_Opcja != null) eventUpdate_v_Czy_Opcja(this, null);
                }
            }
        }
        public virtual string v_Czy_Opcja_String {
            get { return Language.Str(v_Czy_Opcja, "X"); }
            set { v_Czy_Opcja = Language.ValBool(value, "X"); }
        }
        public virtual string v_wybr_Opcja {
            get { return field_v_wybr_Opcja; }
            set {
                if (field_v_wybr_Opcja != value) {
                    field_v_wybr_Opcja = value;
                    isDirty_v_wybr_Opcja = true;
                    if (eventUpdate_v_wybr_Opcja != null) eventUpdate_v_wybr_Opcja(this, null);
                }
            }
        }
        /// <summary>
        /// Unlike the other scalars, it has no _String twin.
        /// </summary>
        public virtual string vNic {
            get { return field_vNic; }
            set {
                if (field_vNic != value) {
                    field_vNic = value;
                    isDirty_vNic = true;
                    if (eventUpdate_vNic != null) eventUpdate_vNic(this, null);
                }
            }
        }

        /// <summary>
        /// Registration has to follow the creation of reflect, because everything registers into
        /// that instance. The Data wrappers register themselves under their property names. The
        /// scalars register four delegates each: a read, a write through the property (dirty mark
        /// and event), a raw write to the field, and a dirty-flag read.
        /// </summary>
        private void RegisterFields() {
            reflect = new FieldStack(this, true);
            data_RET_Blad.Register(reflect, "RET_Blad");
            data_v0_rok.Register(reflect, "v0_rok");
            data_P_mc.Register(reflect, "P_mc");
            data_P_rok.Register(reflect, "P_rok");
            data_P_ST.Register(reflect, "P_ST");
            data_P_WNP.Register(reflect, "P_WNP");
            data_P_Sum_grp_.Register(reflect, "P_Sum_grp_");
            data_P_Sum_podgr_.Register(reflect, "P_Sum_podgr_");
            data_P_Sum_rodzaj.Register(reflect, "P_Sum_rodzaj");
            data_P_zakl_od.Register(reflect, "P_zakl_od");
            data_P_zakl_do.Register(reflect, "P_zakl_do");
            data_P_StanKosz_od.Register(reflect, "P_StanKosz_od");
            data_P_StanKosz_do.Register(reflect, "P_StanKosz_do");
            data_P_MatOdp_od.Register(reflect, "P_MatOdp_od");
            data_P_MatOdp_do.Register(reflect, "P_MatOdp_do");
            data_P_NrInw_od.Register(reflect, "P_NrInw_od");
            data_P_NrInw_do.Register(reflect, "P_NrInw_do");
            data_P_GrMaj_od.Register(reflect, "P_GrMaj_od");
            data_P_GrMaj_do.Register(reflect, "P_GrMaj_do");
            data_P_RoMaj_od.Register(reflect, "P_RoMaj_od");
            data_P_RoMaj_do.Register(reflect, "P_RoMaj_do");
            data_P_SSGW_od.Register(reflect, "P_SSGW_od");
            data_P_SSGW_do.Register(reflect, "P_SSGW_do");
            data_P_RodzDz_od.Register(reflect, "P_RodzDz_od");
            data_P_RodzDz_do.Register(reflect, "P_RodzDz_do");
            data_P_Typ_od.Register(reflect, "P_Typ_od");
            data_P_Typ_do.Register(reflect, "P_Typ_do");
            data_P_DzEkspl_od.Register(reflect, "P_DzEkspl_od");
            data_P_DzEkspl_do.Register(reflect, "P_DzEkspl_do");
            data_P_Szeroki.Register(reflect, "P_Szeroki");
            data_P_Nagl_na_stron_.Register(reflect, "P_Nagl_na_stron_");
            data_P_Drukowac_Opis_1.Register(reflect, "P_Drukowac_Opis_1");
            data_P_Drukowac_Opis23.Register(reflect, "P_Drukowac_Opis23");
            data_P_Konstr_wyposaz.Register(reflect, "P_Konstr_wyposaz");
            data_P_Wymiary_uwagi.Register(reflect, "P_Wymiary_uwagi");
            data_P_Powierzchia.Register(reflect, "P_Powierzchia");
            data_P_Kubatura.Register(reflect, "P_Kubatura");
            data_P_Pojemnosc.Register(reflect, "P_Pojemnosc");
            data_P_Konta_MPK.Register(reflect, "P_Konta_MPK");
            data_P_Wart_przed_przec_.Register(reflect, "P_Wart_przed_przec_");
            data_P_Daty_przyj_itp.Register(reflect, "P_Daty_przyj_itp");
            data_P_Notatnik.Register(reflect, "P_Notatnik");
            data_P_Cechy_odpisu.Register(reflect, "P_Cechy_odpisu");
            data_P_Rozchodow_.Register(reflect, "P_Rozchodow_");
            data_P_kody_dla_drukarki.Register(reflect, "P_kody_dla_drukarki");
            data_P_DL_strony.Register(reflect, "P_DL_strony");
            data_v_gestosc_wydruku.Register(reflect, "v_gestosc_wydruku");
            data_v_TYTUL_WYDRUKU.Register(reflect, "v_TYTUL_WYDRUKU");
            data_v_Linia_nagl_strony.Register(reflect, "v_Linia_nagl_strony");
            data_v_Symbol_WYDRUKU.Register(reflect, "v_Symbol_WYDRUKU");
            data_v_Linia_OPER.Register(reflect, "v_Linia_OPER");
            data_P_plik_LOS.Register(reflect, "P_plik_LOS");
            data_v_EkrPrnPlik.Register(reflect, "v_EkrPrnPlik");
            data_v_CzasData.Register(reflect, "v_CzasData");
            data_L1.Register(reflect, "L1");
            data_L2.Register(reflect, "L2");
            data_L3.Register(reflect, "L3");
            data_L4.Register(reflect, "L4");
            data_L5.Register(reflect, "L5");
            data_L6.Register(reflect, "L6");
            data_v_linia.Register(reflect, "v_linia");
            data_v_plik_ROB.Register(reflect, "v_plik_ROB");
            data_v_Plik_Opcja.Register(reflect, "v_Plik_Opcja");
            // The third delegate writes field_ directly, so a value set that way is neither marked
            // dirty nor announced by an event.
            reflect.Register("P_Tryb_pracy", null, typeof(string),
                delegate { return P_Tryb_pracy; },
                delegate (object val) { P_Tryb_pracy = (string)val; },
                delegate (object val) { field_P_Tryb_pracy = (string)val; },
                delegate { return isDirty_P_Tryb_pracy; });
            reflect.Register("P_Symbol_procedury", null, typeof(string),
                delegate { return P_Symbol_procedury; },
                delegate (object val) { P_Symbol_procedury = (string)val; },
                delegate (object val) { field_P_Symbol_procedury = (string)val; },
                delegate { return isDirty_P_Symbol_procedury; });
            reflect.Register("P_Symbol_parametrow", null, typeof(string),
                delegate { return P_Symbol_parametrow; },
                delegate (object val) { P_Symbol_parametrow = (string)val; },
                delegate (object val) { field_P_Symbol_parametrow = (string)val; },
                delegate { return isDirty_P_Symbol_parametrow; });
            reflect.Register("RET_NrBledu", null, typeof(int),
                delegate { return RET_NrBledu; },
                delegate (object val) { RET_NrBledu = (int)val; },
                delegate (object val) { field_RET_NrBledu = (int)val; },
                delegate { return isDirty_RET_NrBledu; });
            reflect.Register("START_PARAMETR", null, typeof(bool),
                delegate { return START_PARAMETR; },
                delegate (object val) { START_PARAMETR = (bool)val; },
                delegate (object val) { field_START_PARAMETR = (bool)val; },
                delegate { return isDirty_START_PARAMETR; });
            reflect.Register("P_KRST_od", null, typeof(int),
                delegate { return P_KRST_od; },
                delegate (object val) { P_KRST_od = (int)val; },
                delegate (object val) { field_P_KRST_od = (int)val; },
                delegate { return isDirty_P_KRST_od; });
            reflect.Register("P_KRST_do", null, typeof(int),
                delegate { return P_KRST_do; },
                delegate (object val) { P_KRST_do = (int)val; },
                delegate (object val) { field_P_KRST_do = (int)val; },
                delegate { return isDirty_P_KRST_do; });
            reflect.Register("P_szerokosc_wydruku", null, typeof(int),
                delegate { return P_szerokosc_wydruku; },
                delegate (object val) { P_szerokosc_wydruku = (int)val; },
                delegate (object val) { field_P_szerokosc_wydruku = (int)val; },
                delegate { return isDirty_P_szerokosc_wydruku; });
            reflect.Register("v_dl_nagl_PELNEGO", null, typeof(int),
                delegate { return v_dl_nagl_PELNEGO; },
                delegate (object val) { v_dl_nagl_PELNEGO = (int)val; },
                delegate (object val) { field_v_dl_nagl_PELNEGO = (int)val; },
                delegate { return isDirty_v_dl_nagl_PELNEGO; });
            reflect.Register("v_dl_nagl_KROTK_", null, typeof(int),
                delegate { return v_dl_nagl_KROTK_; },
                delegate (object val) { v_dl_nagl_KROTK_ = (int)val; },
                delegate (object val) { field_v_dl_nagl_KROTK_ = (int)val; },
                delegate { return isDirty_v_dl_nagl_KROTK_; });
            reflect.Register("v_NR_Strony_wydruku", null, typeof(int),
                delegate { return v_NR_Strony_wydruku; },
                delegate (object val) { v_NR_Strony_wydruku = (int)val; },
                delegate (object val) { field_v_NR_Strony_wydruku = (int)val; },
                delegate { return isDirty_v_NR_Strony_wydruku; });
            reflect.Register("v_LP", null, typeof(long),
                delegate { return v_LP; },
                delegate (object val) { v_LP = (long)val; },
                delegate (object val) { field_v_LP = (long)val; },
                delegate { return isDirty_v_LP; });
            reflect.Register("Czy_byl_NAGL_wydruku", null, typeof(bool),
                delegate { return Czy_byl_NAGL_wydruku; },
                delegate (object val) { Czy_byl_NAGL_wydruku = (bool)val; },
                delegate (object val) { field_Czy_byl_NAGL_wydruku = (bool)val; },
                delegate { return isDirty_Czy_byl_NAGL_wydruku; });
            reflect.Register("KONIEC_PARAMETR", null, typeof(bool),
                delegate { return KONIEC_PARAMETR; },
                delegate (object val) { KONIEC_PARAMETR = (bool)val; },
                delegate (object val) { field_KONIEC_PARAMETR = (bool)val; },
                delegate { return isDirty_KONIEC_PARAMETR; });
            reflect.Register("v_NR_Lini", null, typeof(long),
                delegate { return v_NR_Lini; },
                delegate (object val) { v_NR_Lini = (long)val; },
                delegate (object val) { field_v_NR_Lini = (long)val; },
                delegate { return isDirty_v_NR_Lini; });
            reflect.Register("v_Czy_nacis_ESC", null, typeof(bool),
                delegate { return v_Czy_nacis_ESC; },
                delegate (object val) { v_Czy_nacis_ESC = (bool)val; },
                delegate (object val) { field_v_Czy_nacis_ESC = (bool)val; },
                delegate { return isDirty_v_Czy_nacis_ESC; });
            reflect.Register("v_klucz", null, typeof(int),
                delegate { return v_klucz; },
                delegate (object val) { v_klucz = (int)val; },
                delegate (object val) { field_v_klucz = (int)val; },
                delegate { return isDirty_v_klucz; });
            reflect.Register("v_1_raz", null, typeof(bool),
                delegate { return v_1_raz; },
                delegate (object val) { v_1_raz = (bool)val; },
                delegate (object val) { field_v_1_raz = (bool)val; },
                delegate { return isDirty_v_1_raz; });
            reflect.Register("v_1_zaklad", null, typeof(bool),
                delegate { return v_1_zaklad; },
                delegate (object val) { v_1_zaklad = (bool)val; },
                delegate (object val) { field_v_1_zaklad = (bool)val; },
                delegate { return isDirty_v_1_zaklad; });
            reflect.Register("v_1_stan_", null, typeof(bool),
                delegate { return v_1_stan_; },
                delegate (object val) { v_1_stan_ = (bool)val; },
                delegate (object val) { field_v_1_stan_ = (bool)val; },
                delegate { return isDirty_v_1_stan_; });
            reflect.Register("v_Opcja_Aktywna", null, typeof(bool),
                delegate { return v_Opcja_Aktywna; },
                delegate (object val) { v_Opcja_Aktywna = (bool)val; },
                delegate (object val) { field_v_Opcja_Aktywna = (bool)val; },
                delegate { return isDirty_v_Opcja_Aktywna; });
            reflect.Register("v_Czy_Opcja", null, typeof(bool),
                delegate { return v_Czy_Opcja; },
                delegate (object val) { v_Czy_Opcja = (bool)val; },
                delegate (object val) { field_v_Czy_Opcja = (bool)val; },
                delegate { return isDirty_v_Czy_Opcja; });
            reflect.Register("v_wybr_Opcja", null, typeof(string),
                delegate { return v_wybr_Opcja; },
                delegate (object val) { v_wybr_Opcja = (string)val; },
                delegate (object val) { field_v_wybr_Opcja = (string)val; },
                delegate { return isDirty_v_wybr_Opcja; });
            reflect.Register("vNic", null, typeof(string),
                delegate { return vNic; },
                delegate (object val) { vNic = (string)val; },
                delegate (object val) { field_vNic = (string)val; },
                delegate { return isDirty_vNic; });
            // The settings table's columns join the same FieldStack. The table object already
            // exists here, because instance field initializers run before the constructor body.
            tableAMParAmorLink82.RegisterOkres_obrot(reflect);
            tableAMParAmorLink82.RegisterROK(reflect);
            tableAMParAmorLink82.RegisterMIES(reflect);
            tableAMParAmorLink82.RegisterDlugNrInw(reflect);
            tableAMParAmorLink82.RegisterWzorNrInw(reflect);
            tableAMParAmorLink82.RegisterWNP(reflect);
            tableAMParAmorLink82.RegisterMaxNrInw(reflect);
            tableAMParAmorLink82.RegisterNazwa(reflect);
        }

        /// <summary>
        /// Factory without a parent; parent stays null.
        /// </summary>
        public static PlusAnal_zest_WP_Um_Am_wgMatOdpW Provide() { return new PlusAnal_zest_WP_Um_Am_wgMatOdpW(); }

        public static PlusAnal_zest_WP_Um_Am_wgMatOdpW Provide(object parentControl) { return new PlusAnal_zest_WP_Um_Am_wgMatOdpW(parentControl); }

        /// <summary>
        /// Stay null until Run reaches them. After a cancelled Online or an ESC, TaskSelekcja is
        /// never created, which is why Terminate checks each one.
        /// </summary>
        public Online TaskOnline;
        public Selekcja TaskSelekcja;
        /// <summary>
        /// Each routine comes from ClassRepository only when its step is reached, with this object
        /// as the requester.
        /// </summary>
        public IPlusCzy_1_zaklad_PROC ProgPlusCzy_1_zaklad_PROC;
        public IiPobr_PAR_Wydr_WYDRUK ProgiPobr_PAR_Wydr_WYDRUK;
        public IPlusiNazwa_operatora_w_nagl_PROC ProgPlusiNazwa_operatora_w_nagl_PROC;
        public IiObsluga_wydrukow_WYDRUK ProgiObsluga_wydrukow_WYDRUK;
        public IPlusCzy_Opcje_AutoOper_AktywPROC ProgPlusCzy_Opcje_AutoOper_AktywPROC;

        // Table 'AMParAmor': the current settings row (the latest period first): the year and
        // month, whether intangibles are kept (WNP, which enables the Online screen's check box),
        // the highest inventory number and the name of the fiscal year (the printout's title). Its
        // columns follow the procedure's fields in the field numbering its tasks count by (Wydruk's
        // Suma reaches the totals by number).
        public TableAMParAmor tableAMParAmorLink82 = new TableAMParAmor();
        /// <summary>
        /// Assigned by LoadTableRow82tableAMParAmor and initialised there before the first row is
        /// read.
        /// </summary>
        private DataEngine DataSource82tableAMParAmor;

        /// <summary>
        /// Prepares the settings table (column list, empty filter, order by key 1) and reads at
        /// most its first row into the table's fields. ResetIdentity runs before the row check.
        /// With no rows, nothing is read, and TaskInitialize then takes ROK, MIES, WNP and MaxNrInw
        /// from whatever the table object holds.
        /// </summary>
        private void LoadTableRow82tableAMParAmor()
        {
            tableAMParAmorLink82.SetFields("[Okres_obrot.],ROK,MIES,DlugNrInw,WzorNrInw,WNP,MaxNrInw,Nazwa");
            tableAMParAmorLink82.CreateTable();
            tableAMParAmorLink82.SetWhereFilter("");
            tableAMParAmorLink82.SetOrder(tableAMParAmorLink82.GetKey(1, false));
            DataSource82tableAMParAmor = tableAMParAmorLink82.GetSource();
            DataSource82tableAMParAmor.InitSource();
            tableAMParAmorLink82.ResetIdentity();
            // Only row 0 is read, so with the ordering set above, any later rows never reach the
            // defaults.
            if (DataSource82tableAMParAmor.HasRow(0))
            {
                DataRowView row = DataSource82tableAMParAmor.ReadRow(0);
                // The identity is read first, then each column named in the field list.
                tableAMParAmorLink82.ReadIdentity(row);
                tableAMParAmorLink82.ReadOkres_obrot(row);
                tableAMParAmorLink82.ReadROK(row);
                tableAMParAmorLink82.ReadMIES(row);
                tableAMParAmorLink82.ReadDlugNrInw(row);
                tableAMParAmorLink82.ReadWNP(row);
                tableAMParAmorLink82.ReadWzorNrInw(row);
                tableAMParAmorLink82.ReadMaxNrInw(row);
                tableAMParAmorLink82.ReadNazwa(row);
            }
        }

        /// <summary>
        /// Defaults: the current year and month of the settings row, fixed assets (and intangibles
        /// where the settings keep them), every plant, cost centre, person responsible, class and
        /// dictionary value up to the highest inventory number; whether the company has a single
        /// plant and whether the options of automatic operations are active.
        /// </summary>
        private void TaskInitialize()
        {
            // Has to run first, because every default below copies a column of the row it reads.
            LoadTableRow82tableAMParAmor();
            // ROK and MIES are cast to int for the Rok and Miesiac members. The user's year starts
            // equal to the settings year.
            v0_rok.Rok = (int)tableAMParAmorLink82.ROK;
            P_rok.Rok = v0_rok.Rok;
            P_mc.Miesiac = (int)tableAMParAmorLink82.MIES;
            // Fixed assets are always on by default. Intangibles follow the settings row's WNP
            // column.
            P_ST.Tak_Nie_P = true;
            P_WNP.Tak_Nie_P = tableAMParAmorLink82.WNP;
            // Only the upper end of each range is set, with the largest value of that field. The
            // lower ends keep what the newly created wrappers hold.
            P_zakl_do.SY_zakladu_Z = 999;
            P_StanKosz_do.Konto_anal_ = 9999999;
            P_MatOdp_do.Konto_anal_ = 9999999;
            P_KRST_do = 999;
            // The inventory-number range ends at the highest number recorded in the settings row,
            // not at a fixed constant.
            P_NrInw_do.S_Indeks = tableAMParAmorLink82.MaxNrInw;
            P_GrMaj_do.SySlownik = "ZZZZZZ";
            P_RoMaj_do.SySlownik = "ZZZZZZ";
            P_SSGW_do.SySlownik = "ZZZZZZ";
            P_RodzDz_do.SySlownik = "ZZZZZZ";
            P_Typ_do.SySlownik = "ZZZZZZ";
            // The commissioning-date range ends on the last day the DateTime calendar allows in
            // year 9999.
            P_DzEkspl_do.Data = new DateTime(9999, 12, 31);
            ProgPlusCzy_1_zaklad_PROC = ClassRepository.Repository.Provide<IPlusCzy_1_zaklad_PROC>(this);
            // Gets the settings year, the current flag and the lower plant bound, but only
            // RET_Czy_jeden_zakl is read back. P_zakl_od is not rewritten here.
            ProgPlusCzy_1_zaklad_PROC.Run(v0_rok.Rok, v_1_zaklad, P_zakl_od.SY_zakladu_Z);
            v_1_zaklad = ProgPlusCzy_1_zaklad_PROC.RET_Czy_jeden_zakl;
            ProgPlusCzy_Opcje_AutoOper_AktywPROC = ClassRepository.Repository.Provide<IPlusCzy_Opcje_AutoOper_AktywPROC>(this);
            // Same pattern: the current flag goes in, and the answer in RET_Aktywne replaces it.
            ProgPlusCzy_Opcje_AutoOper_AktywPROC.Run(v_Opcja_Aktywna);
            v_Opcja_Aktywna = ProgPlusCzy_Opcje_AutoOper_AktywPROC.RET_Aktywne;
        }

        public virtual void Run()
        {
            // The control is pushed before any task runs and removed only after Terminate, so
            // every child created during Run exists while it is on the stack.
            executionControl = new ExecutionControl('Q', true, false, true, false);
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            TaskOnline = Online.Provide(this);
            TaskOnline.Run();
            // If the user leaves Online without O.K., nothing below runs: no print settings, no
            // Selekcja, no output. Run goes straight to Terminate.
            if (TaskOnline.vOK.Tak_Nie_P)
            {
                // The rows' width: 243 columns wide, 158 narrow, and the right-hand block.
                P_szerokosc_wydruku = P_Szeroki.Tak_Nie_P ? 246 : 161;
                v_Czy_nacis_ESC = false;
                ProgiPobr_PAR_Wydr_WYDRUK = ClassRepository.Repository.Provide<IiPobr_PAR_Wydr_WYDRUK>(this);
                // Passes the current print values in. Each result is then read back from the
                // routine's RET_/R_ members, and the returned width and ESC flag replace the ones
                // sent.
                ProgiPobr_PAR_Wydr_WYDRUK.Run(P_plik_LOS.Pelny_plik, v_gestosc_wydruku.Gestosc_wydruku, P_DL_strony.DL_strony_wydruku, v_EkrPrnPlik.EkrPrnPlikView, P_kody_dla_drukarki.Kody_ster_drukarki, P_szerokosc_wydruku, v_Czy_nacis_ESC);
                P_plik_LOS.Pelny_plik = ProgiPobr_PAR_Wydr_WYDRUK.RET_Plik_LOS.Pelny_plik;
                v_gestosc_wydruku.Gestosc_wydruku = ProgiPobr_PAR_Wydr_WYDRUK.RET_gestosc_wydruku.Gestosc_wydruku;
                P_DL_strony.DL_strony_wydruku = ProgiPobr_PAR_Wydr_WYDRUK.RET_dlugosc_strony.DL_strony_wydruku;
                v_EkrPrnPlik.EkrPrnPlikView = ProgiPobr_PAR_Wydr_WYDRUK.RET_gdzie_druk_EDP.EkrPrnPlikView;
                P_kody_dla_drukarki.Kody_ster_drukarki = ProgiPobr_PAR_Wydr_WYDRUK.R_kody_dla_drukarki.Kody_ster_drukarki;
                P_szerokosc_wydruku = ProgiPobr_PAR_Wydr_WYDRUK.R_szerokosc_wydruku;
                v_Czy_nacis_ESC = ProgiPobr_PAR_Wydr_WYDRUK.R_Czy_naci_ESC;
                // ESC in the print settings ends the run here. TaskSelekcja and the output routine
                // stay null for Terminate.
                if (!v_Czy_nacis_ESC)
                {
                    v_TYTUL_WYDRUKU.Linia_wydruku = "ANALITYCZNE ZESTAWIENIE STANÓW WP, UM, AM WG MATERIALNIE ODPOWIEDZIALNYCH";
                    ProgPlusiNazwa_operatora_w_nagl_PROC = ClassRepository.Repository.Provide<IPlusiNazwa_operatora_w_nagl_PROC>(this);
                    // The operator's line is built by the routine from the current v_Linia_OPER
                    // and the width argument 55, then copied back.
                    ProgPlusiNazwa_operatora_w_nagl_PROC.Run(v_Linia_OPER.Linia_wydruku, 55);
                    v_Linia_OPER.Linia_wydruku = ProgPlusiNazwa_operatora_w_nagl_PROC.RET_Linia.Linia_wydruku;
                    v_dl_nagl_PELNEGO = P_Szeroki.Tak_Nie_P ? 9 : 10;
                    // The short header length is the same for both widths; only the full one
                    // depends on P_Szeroki.
                    v_dl_nagl_KROTK_ = 5;
                    // These counters must be reset before Selekcja, which prints through them.
                    // Each printout starts on page 1 with no lines, no ordinal and no header yet.
                    v_NR_Strony_wydruku = 1;
                    v_NR_Lini = 0;
                    v_LP = 0;
                    Czy_byl_NAGL_wydruku = false;
                    TaskSelekcja = Selekcja.Provide(this);
                    TaskSelekcja.Run();
                    ProgiObsluga_wydrukow_WYDRUK = ClassRepository.Repository.Provide<IiObsluga_wydrukow_WYDRUK>(this);
                    // Runs after Selekcja has written every line. It gets the file, destination
                    // and density that came back from the print settings.
                    ProgiObsluga_wydrukow_WYDRUK.Run(P_plik_LOS.Pelny_plik, v_EkrPrnPlik.EkrPrnPlikView, v_gestosc_wydruku.Gestosc_wydruku);
                }
            }
            // Reached on every path through Run: cancelled, ESC or printed. FormStack removal
            // follows it.
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Terminate()
        {
            // Each child is released only if it was created, in a fixed order: the tasks first,
            // then the routines, and CloseForm last.
            if (TaskOnline != null) TaskOnline.Terminate();
            if (TaskSelekcja != null) TaskSelekcja.Terminate();
            if (ProgPlusCzy_1_zaklad_PROC != null) ProgPlusCzy_1_zaklad_PROC.Terminate();
            if (ProgiPobr_PAR_Wydr_WYDRUK != null) ProgiPobr_PAR_Wydr_WYDRUK.Terminate();
            if (ProgPlusiNazwa_operatora_w_nagl_PROC != null) ProgPlusiNazwa_operatora_w_nagl_PROC.Terminate();
            if (ProgiObsluga_wydrukow_WYDRUK != null) ProgiObsluga_wydrukow_WYDRUK.Terminate();
            if (ProgPlusCzy_Opcje_AutoOper_AktywPROC != null) ProgPlusCzy_Opcje_AutoOper_AktywPROC.Terminate();
            CloseForm();
        }

        /// <summary>
        /// Nothing to close at this level, but Terminate still calls it so that an override is
        /// reached.
        /// </summary>
        public virtual void CloseForm()
        {
        }

        /// <summary>
        /// Handles no keys and passes nothing to its children; the answer is always false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
