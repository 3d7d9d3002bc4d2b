/*
 * Builds a printout by running child tasks around one shared set of report parameters and print
 * state. Run pushes an ExecutionControl, and TaskInitialize reads the first settings row and fills
 * the defaults before Online lets the user edit them. Only after an OK exit from Online and a
 * non-Esc answer from the print-settings procedure are the header state and counters reset,
 * Selekcja run and the result handed to the output procedure. Every value is a public property
 * registered by name in reflect, so tasks given this object as parent read and update the same
 * values. Terminate releases whichever children were created, on every path through Run.
 */
using System;
using System.Data;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW
{
    /// <summary>
    /// Analytic statement of turnover and states (printout): per asset the opening balance,
    /// increases, disposals, the period's depreciation and the closing gross and accumulated
    /// values, with subtotals by plant, cost centre, group, subgroup and KRST, for the chosen month
    /// or from the start of the year. Sets the defaults from the settings row, lets the user change
    /// them on the Online screen, takes the print settings, runs Selekcja (which prints through
    /// Wydruk) and hands the printout to the output procedure.
    /// </summary>
    public class PlusAnalitytczn_zest_obr_i_stanW : IPlusAnalitytczn_zest_obr_i_stanW
    {
        /// <summary>
        /// Masks used by the matching _String properties with Language.Str and Language.ValInt,
        /// ValLong or ValBool, and returned by the Format getters. Each mask belongs to one field's
        /// type: int fields parse with ValInt, v_LP and v_NR_Lini with ValLong, and the "X" masks
        /// belong to the bool fields.
        /// </summary>
        private const string format_RET_NrBledu = "N#########";
        private const string format_START_PARAMETR = "X";
        private const string format_P_KRST_od = "###";
        private const string format_P_KRST_do = "###";
        private const string format_P_szerokosc_wydruku = "###";
        private const string format_v_dl_nagl_PELNEGO = "###";
        private const string format_v_dl_nagl_KROTK_ = "###";
        private const string format_v_NR_Strony_wydruku = "####";
        private const string format_v_LP = "N##################";
        private const string format_Czy_byl_NAGL_wydruku = "X";
        private const string format_KONIEC_PARAMETR = "X";
        private const string format_v_NR_Lini = "N##################";
        private const string format_v_Czy_nacis_ESC = "X";
        private const string format_v_1_raz = "X";
        private const string format_v_1_zaklad = "X";
        private const string format_v_1_stan_ = "X";
        private const string format_v_opcja_Aktywna = "X";
        private const string format_v_czy_opcja = "X";
        private const string format_v_wiele_przerz = "X";
        private const string format_v_UPR_OpcOgrPR = "X";

        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        /// <summary>
        /// Each plain value has a field_ backing value and an isDirty_ flag. The property setter
        /// compares old and new, stores the new value, sets the flag and raises the matching event
        /// only on a real change. Nothing in this class resets a flag to false.
        /// </summary>
        public string field_P_Tryb_pracy = "";
        public bool isDirty_P_Tryb_pracy;
        public string field_P_Symbol_procedury = "";
        public bool isDirty_P_Symbol_procedury;
        public string field_P_Symbol_parametrow = "";
        public bool isDirty_P_Symbol_parametrow;
        public int field_RET_NrBledu;
        public bool isDirty_RET_NrBledu;
        /// <summary>
        /// Composite values are held in Data objects created once by their initializers and never
        /// replaced. Their properties have only getters, so callers change the inner value (for
        /// example P_rok.Rok) rather than the object. Each object registers itself into reflect in
        /// RegisterFields.
        /// </summary>
        private DataNazwaTresc_operacji data_RET_Blad = new DataNazwaTresc_operacji();
        public bool field_START_PARAMETR;
        public bool isDirty_START_PARAMETR;
        /// <summary>
        /// Holds the year read from the settings row. TaskInitialize copies it into P_rok and also
        /// passes it to the defaults procedure, so it keeps the settings year even if P_rok is
        /// later changed.
        /// </summary>
        private DataRok data_v0_rok = new DataRok();
        private DataMiesiac data_P_mc = new DataMiesiac();
        private DataRok data_P_rok = new DataRok();
        private DataTak_Nie_P data_P_miesiecznie = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_narast = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_ST = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_WNP = new DataTak_Nie_P();
        private DataSySlownik data_P_GrWNP = new DataSySlownik();
        public string field_P_Klucz = "";
        public bool isDirty_P_Klucz;
        private DataTak_Nie_P data_P_Sum_grp_ = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_Sum_podgr_ = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_Sum_rodzaj = new DataTak_Nie_P();
        /// <summary>
        /// The _od and _do pairs are lower and upper bounds. TaskInitialize sets only the upper
        /// ends, so each lower end keeps the initial value of its new Data object.
        /// </summary>
        private DataSY_zakladu_Z data_P_zakl_od = new DataSY_zakladu_Z();
        private DataSY_zakladu_Z data_P_zakl_do = new DataSY_zakladu_Z();
        private DataKonto_anal_ data_P_StanKosz_od = new DataKonto_anal_();
        private DataKonto_anal_ data_P_StanKosz_do = new DataKonto_anal_();
        /// <summary>
        /// Starts at 0 and is never set in TaskInitialize; with P_KRST_do set to 999 the default
        /// range is 0 to 999.
        /// </summary>
        public int field_P_KRST_od;
        public bool isDirty_P_KRST_od;
        public int field_P_KRST_do;
        public bool isDirty_P_KRST_do;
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
        private DataTak_Nie_P data_P_Szeroki = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_Nagl_na_stron_ = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_Stan_brutto = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_Rozchodow_ = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_Tylko_calk_umorz_ = new DataTak_Nie_P();
        private DataTak_Nie_P data_v_InfoPrzerz = new DataTak_Nie_P();
        /// <summary>
        /// Stays 0 until Run sets it to 220 or 136 from P_Szeroki. The print-settings procedure may
        /// then replace it with its R_szerokosc_wydruku.
        /// </summary>
        public int field_P_szerokosc_wydruku;
        public bool isDirty_P_szerokosc_wydruku;
        private DataKody_ster_drukarki data_P_kody_dla_drukarki = new DataKody_ster_drukarki();
        private DataDL_strony_wydruku data_P_DL_strony = new DataDL_strony_wydruku();
        private DataGestosc_wydruku data_v_gestosc_wydruku = new DataGestosc_wydruku();
        private DataLinia_wydruku data_v_TYTUL_WYDRUKU = new DataLinia_wydruku();
        private DataLinia_wydruku data_v_Linia_nagl_strony = new DataLinia_wydruku();
        /// <summary>
        /// Header heights set by Run just before Selekcja: the full one depends on P_Szeroki and
        /// the short one is fixed.
        /// </summary>
        public int field_v_dl_nagl_PELNEGO;
        public bool isDirty_v_dl_nagl_PELNEGO;
        public int field_v_dl_nagl_KROTK_;
        public bool isDirty_v_dl_nagl_KROTK_;
        /// <summary>
        /// Page number, reset to 1 before every Selekcja run.
        /// </summary>
        public int field_v_NR_Strony_wydruku;
        public bool isDirty_v_NR_Strony_wydruku;
        private DataSymbol_wydawnictwa data_v_Symbol_WYDRUKU = new DataSymbol_wydawnictwa();
        /// <summary>
        /// Reset to 0 before Selekcja so numbering starts afresh on each run.
        /// </summary>
        public long field_v_LP;
        public bool isDirty_v_LP;
        public bool field_Czy_byl_NAGL_wydruku;
        public bool isDirty_Czy_byl_NAGL_wydruku;
        private DataLinia_wydruku data_v_Linia_OPER = new DataLinia_wydruku();
        public bool field_KONIEC_PARAMETR;
        public bool isDirty_KONIEC_PARAMETR;
        private DataPelny_plik data_P_plik_LOS = new DataPelny_plik();
        /// <summary>
        /// Reset to 0 before Selekcja; Linia_na_wydruk adds one to the v_NR_Lini of its fourth
        /// ancestor after each line it appends.
        /// </summary>
        public long field_v_NR_Lini;
        public bool isDirty_v_NR_Lini;
        /// <summary>
        /// Reset to false before it is passed to the print-settings procedure, then overwritten by
        /// that procedure's R_Czy_naci_ESC; when true, nothing is printed.
        /// </summary>
        public bool field_v_Czy_nacis_ESC;
        public bool isDirty_v_Czy_nacis_ESC;
        private DataEkrPrnPlikView data_v_EkrPrnPlik = new DataEkrPrnPlikView();
        private DataCzasData_wydruk data_v_CzasData = new DataCzasData_wydruk();
        private DataLinia_wydruku data_L1 = new DataLinia_wydruku();
        private DataLinia_wydruku data_L2 = new DataLinia_wydruku();
        private DataLinia_wydruku data_L3 = new DataLinia_wydruku();
        private DataLinia_wydruku data_L4 = new DataLinia_wydruku();
        private DataLinia_wydruku data_L5 = new DataLinia_wydruku();
        private DataLinia_wydruku data_L6 = new DataLinia_wydruku();
        public bool field_v_1_raz;
        public bool isDirty_v_1_raz;
        public bool field_v_1_zaklad;
        public bool isDirty_v_1_zaklad;
        public bool field_v_1_stan_;
        public bool isDirty_v_1_stan_;
        private DataLinia_wydruku data_v_linia = new DataLinia_wydruku();
        public string field_WIELKA_LINIA = "";
        public bool isDirty_WIELKA_LINIA;
        /// <summary>
        /// Filled by TaskInitialize from the RET_Aktywne result of the automatic-operations
        /// procedure.
        /// </summary>
        public bool field_v_opcja_Aktywna;
        public bool isDirty_v_opcja_Aktywna;
        private DataPelny_plik data_v_plik_opcja = new DataPelny_plik();
        public bool field_v_czy_opcja;
        public bool isDirty_v_czy_opcja;
        public string field_v_opcja = "";
        public bool isDirty_v_opcja;
        /// <summary>
        /// Filled by TaskInitialize from RET_LOG of the defaults procedure queried for the current
        /// settings year.
        /// </summary>
        public bool field_v_wiele_przerz;
        public bool isDirty_v_wiele_przerz;
        private DataTak_Nie_P data_v_ogr_wl_ = new DataTak_Nie_P();
        private DataTak_Nie_P data_v_ogtTyp = new DataTak_Nie_P();
        public bool field_v_UPR_OpcOgrPR;
        public bool isDirty_v_UPR_OpcOgrPR;
        private DataTak_Nie_P data_vOK = new DataTak_Nie_P();

        /// <summary>
        /// Set only by the one-argument constructor; the parameterless constructor leaves it null.
        /// </summary>
        [ParentProgram(true, true)]
        public object parent;

        /// <summary>
        /// Each event is raised with this as sender and null arguments, only when a setter changes
        /// its value. The _String setters pass through the same properties and raise them too, but
        /// the raw-field delegates in RegisterFields do not.
        /// </summary>
        public event EventHandler eventUpdate_P_Tryb_pracy;
        public event EventHandler eventUpdate_P_Symbol_procedury;
        public event EventHandler eventUpdate_P_Symbol_parametrow;
        public event EventHandler eventUpdate_RET_NrBledu;
        public event EventHandler eventUpdate_START_PARAMETR;
        public event EventHandler eventUpdate_P_Klucz;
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
        public event EventHandler eventUpdate_v_1_raz;
        public event EventHandler eventUpdate_v_1_zaklad;
        public event EventHandler eventUpdate_v_1_stan_;
        public event EventHandler eventUpdate_WIELKA_LINIA;
        public event EventHandler eventUpdate_v_opcja_Aktywna;
        public event EventHandler eventUpdate_v_czy_opcja;
        public event EventHandler eventUpdate_v_opcja;
        public event EventHandler eventUpdate_v_wiele_przerz;
        public event EventHandler eventUpdate_v_UPR_OpcOgrPR;

        /// <summary>
        /// Both constructors must call RegisterFields, because that is where reflect is created;
        /// without it every name lookup on this object would fail.
        /// </summary>
        public PlusAnalitytczn_zest_obr_i_stanW() { RegisterFields(); }

        public PlusAnalitytczn_zest_obr_i_stanW(object parentControl) { parent = parentControl; RegisterFields(); }

        public virtual string P_Tryb_pracy {
            get { return field_P_Tryb_pracy; }
            set {
                // Uses string equality, so assigning the same text again sets no dirty flag and
                // raises no event, while assigning null to the empty default counts as a change.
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
        public virtual string FormatRET_NrBledu { get { return format_RET_NrBledu; } }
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
        /// Parses the text with the field's mask and stores it through RET_NrBledu, so the event
        /// fires only when the parsed number differs from the current one.
        /// </summary>
        public virtual string RET_NrBledu_String {
            get { return Language.Str(RET_NrBledu, format_RET_NrBledu); }
            set { RET_NrBledu = Language.ValInt(value, format_RET_NrBledu); }
        }
        /// <summary>
        /// Getter only: callers fill the wrapped object's contents in place.
        /// </summary>
        public virtual DataNazwaTresc_operacji RET_Blad { get { return data_RET_Blad; } }
        public virtual string FormatSTART_PARAMETR { get { return format_START_PARAMETR; } }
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
        public virtual string START_PARAMETR_String {
            get { return Language.Str(START_PARAMETR, format_START_PARAMETR); }
            set { START_PARAMETR = Language.ValBool(value, format_START_PARAMETR); }
        }
        public virtual DataRok v0_rok { get { return data_v0_rok; } }
        public virtual DataMiesiac P_mc { get { return data_P_mc; } }
        public virtual DataRok P_rok { get { return data_P_rok; } }
        public virtual DataTak_Nie_P P_miesiecznie { get { return data_P_miesiecznie; } }
        public virtual DataTak_Nie_P P_narast { get { return data_P_narast; } }
        public virtual DataTak_Nie_P P_ST { get { return data_P_ST; } }
        public virtual DataTak_Nie_P P_WNP { get { return data_P_WNP; } }
        public virtual DataSySlownik P_GrWNP { get { return data_P_GrWNP; } }
        /// <summary>
        /// TaskInitialize sets this to "D"; Online and later tasks may change it through this
        /// setter.
        /// </summary>
        public virtual string P_Klucz {
            get { return field_P_Klucz; }
            set {
                if (field_P_Klucz != value) {
                    field_P_Klucz = value;
                    isDirty_P_Klucz = true;
                    if (eventUpdate_P_Klucz != null) eventUpdate_P_Klucz(this, null);
                }
            }
        }
        public virtual DataTak_Nie_P P_Sum_grp_ { get { return data_P_Sum_grp_; } }
        public virtual DataTak_Nie_P P_Sum_podgr_ { get { return data_P_Sum_podgr_; } }
        public virtual DataTak_Nie_P P_Sum_rodzaj { get { return data_P_Sum_rodzaj; } }
        public virtual DataSY_zakladu_Z P_zakl_od { get { return data_P_zakl_od; } }
        public virtual DataSY_zakladu_Z P_zakl_do { get { return data_P_zakl_do; } }
        public virtual DataKonto_anal_ P_StanKosz_od { get { return data_P_StanKosz_od; } }
        public virtual DataKonto_anal_ P_StanKosz_do { get { return data_P_StanKosz_do; } }
        public virtual string FormatP_KRST_od { get { return format_P_KRST_od; } }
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
            get { return Language.Str(P_KRST_od, format_P_KRST_od); }
            set { P_KRST_od = Language.ValInt(value, format_P_KRST_od); }
        }
        public virtual string FormatP_KRST_do { get { return format_P_KRST_do; } }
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
            get { return Language.Str(P_KRST_do, format_P_KRST_do); }
            set { P_KRST_do = Language.ValInt(value, format_P_KRST_do); }
        }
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
        /// <summary>
        /// Run reads this flag twice: true gives a width of 220 and a full header of 10, and false
        /// gives 136 and 11.
        /// </summary>
        public virtual DataTak_Nie_P P_Szeroki { get { return data_P_Szeroki; } }
        public virtual DataTak_Nie_P P_Nagl_na_stron_ { get { return data_P_Nagl_na_stron_; } }
        public virtual DataTak_Nie_P P_Stan_brutto { get { return data_P_Stan_brutto; } }
        public virtual DataTak_Nie_P P_Rozchodow_ { get { return data_P_Rozchodow_; } }
        public virtual DataTak_Nie_P P_Tylko_calk_umorz_ { get { return data_P_Tylko_calk_umorz_; } }
        public virtual DataTak_Nie_P v_InfoPrzerz { get { return data_v_InfoPrzerz; } }
        public virtual string FormatP_szerokosc_wydruku { get { return format_P_szerokosc_wydruku; } }
        /// <summary>
        /// Writing the same width again is ignored, so the two assignments in Run raise the event
        /// only when each value differs from the last.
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
            get { return Language.Str(P_szerokosc_wydruku, format_P_szerokosc_wydruku); }
            set { P_szerokosc_wydruku = Language.ValInt(value, format_P_szerokosc_wydruku); }
        }
        public virtual DataKody_ster_drukarki P_kody_dla_drukarki { get { return data_P_kody_dla_drukarki; } }
        public virtual DataDL_strony_wydruku P_DL_strony { get { return data_P_DL_strony; } }
        public virtual DataGestosc_wydruku v_gestosc_wydruku { get { return data_v_gestosc_wydruku; } }
        public virtual DataLinia_wydruku v_TYTUL_WYDRUKU { get { return data_v_TYTUL_WYDRUKU; } }
        public virtual DataLinia_wydruku v_Linia_nagl_strony { get { return data_v_Linia_nagl_strony; } }
        public virtual string Formatv_dl_nagl_PELNEGO { get { return format_v_dl_nagl_PELNEGO; } }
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
            get { return Language.Str(v_dl_nagl_PELNEGO, format_v_dl_nagl_PELNEGO); }
            set { v_dl_nagl_PELNEGO = Language.ValInt(value, format_v_dl_nagl_PELNEGO); }
        }
        public virtual string Formatv_dl_nagl_KROTK_ { get { return format_v_dl_nagl_KROTK_; } }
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
            get { return Language.Str(v_dl_nagl_KROTK_, format_v_dl_nagl_KROTK_); }
            set { v_dl_nagl_KROTK_ = Language.ValInt(value, format_v_dl_nagl_KROTK_); }
        }
        public virtual string Formatv_NR_Strony_wydruku { get { return format_v_NR_Strony_wydruku; } }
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
            get { return Language.Str(v_NR_Strony_wydruku, format_v_NR_Strony_wydruku); }
            set { v_NR_Strony_wydruku = Language.ValInt(value, format_v_NR_Strony_wydruku); }
        }
        public virtual DataSymbol_wydawnictwa v_Symbol_WYDRUKU { get { return data_v_Symbol_WYDRUKU; } }
        public virtual string Formatv_LP { get { return format_v_LP; } }
        /// <summary>
        /// A long counter, so its text form uses the long mask and ValLong.
        /// </summary>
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
            get { return Language.Str(v_LP, format_v_LP); }
            set { v_LP = Language.ValLong(value, format_v_LP); }
        }
        public virtual string FormatCzy_byl_NAGL_wydruku { get { return format_Czy_byl_NAGL_wydruku; } }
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
            get { return Language.Str(Czy_byl_NAGL_wydruku, format_Czy_byl_NAGL_wydruku); }
            set { Czy_byl_NAGL_wydruku = Language.ValBool(value, format_Czy_byl_NAGL_wydruku); }
        }
        public virtual DataLinia_wydruku v_Linia_OPER { get { return data_v_Linia_OPER; } }
        public virtual string FormatKONIEC_PARAMETR { get { return format_KONIEC_PARAMETR; } }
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
            get { return Language.Str(KONIEC_PARAMETR, format_KONIEC_PARAMETR); }
            set { KONIEC_PARAMETR = Language.ValBool(value, format_KONIEC_PARAMETR); }
        }
        public virtual DataPelny_plik P_plik_LOS { get { return data_P_plik_LOS; } }
        public virtual string Formatv_NR_Lini { get { return format_v_NR_Lini; } }
        /// <summary>
        /// Shared line counter; writes from child tasks go through this setter and raise
        /// eventUpdate_v_NR_Lini on every increment.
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
            get { return Language.Str(v_NR_Lini, format_v_NR_Lini); }
            set { v_NR_Lini = Language.ValLong(value, format_v_NR_Lini); }
        }
        public virtual string Formatv_Czy_nacis_ESC { get { return format_v_Czy_nacis_ESC; } }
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
            get { return Language.Str(v_Czy_nacis_ESC, format_v_Czy_nacis_ESC); }
            set { v_Czy_nacis_ESC = Language.ValBool(value, format_v_Czy_nacis_ESC); }
        }
        public virtual DataEkrPrnPlikView v_EkrPrnPlik { get { return data_v_EkrPrnPlik; } }
        public virtual DataCzasData_wydruk v_CzasData { get { return data_v_CzasData; } }
        public virtual DataLinia_wydruku L1 { get { return data_L1; } }
        public virtual DataLinia_wydruku L2 { get { return data_L2; } }
        public virtual DataLinia_wydruku L3 { get { return data_L3; } }
        public virtual DataLinia_wydruku L4 { get { return data_L4; } }
        public virtual DataLinia_wydruku L5 { get { return data_L5; } }
        public virtual DataLinia_wydruku L6 { get { return data_L6; } }
        public virtual string Formatv_1_raz { get { return format_v_1_raz; } }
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
            get { return Language.Str(v_1_raz, format_v_1_raz); }
            set { v_1_raz = Language.ValBool(value, format_v_1_raz); }
        }
        public virtual string Formatv_1_zaklad { get { return format_v_1_zaklad; } }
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
            get { return Language.Str(v_1_zaklad, format_v_1_zaklad); }
            set { v_1_zaklad = Language.ValBool(value, format_v_1_zaklad); }
        }
        public virtual string Formatv_1_stan_ { get { return format_v_1_stan_; } }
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
            get { return Language.Str(v_1_stan_, format_v_1_stan_); }
            set { v_1_stan_ = Language.ValBool(value, format_v_1_stan_); }
        }
        /// <summary>
        /// The working print line that Linia_na_wydruk centres and appends; the Data object is
        /// shared, so its text changes in place.
        /// </summary>
        public virtual DataLinia_wydruku v_linia { get { return data_v_linia; } }
        public virtual string WIELKA_LINIA {
            get { return field_WIELKA_LINIA; }
            set {
                if (field_WIELKA_LINIA != value) {
                    field_WIELKA_LINIA = value;
                    isDirty_WIELKA_LINIA = true;
                    if (eventUpdate_WIELKA_LINIA != null) eventUpdate_WIELKA_LINIA(this, null);
                }
            }
        }
        public virtual string Formatv_opcja_Aktywna { get { return format_v_opcja_Aktywna; } }
        public virtual bool v_opcja_Aktywna {
            get { return field_v_opcja_Aktywna; }
            set {
                if (field_v_opcja_Aktywna != value) {
                    field_v_opcja_Aktywna = value;
                    isDirty_v_opcja_Aktywna = true;
                    if (eventUpdate_v_opcja_Aktywna != null) eventUpdate_v_opcja_Aktywna(this, null);
                }
            }
        }
        public virtual string v_opcja_Aktywna_String {
            get { return Language.Str(v_opcja_Aktywna, format_v_opcja_Aktywna); }
            set { v_opcja_Aktywna = Language.ValBool(value, format_v_opcja_Aktywna); }
        }
        public virtual DataPelny_plik v_plik_opcja { get { return data_v_plik_opcja; } }
        public virtual string Formatv_czy_opcja { get { return format_v_czy_opcja; } }
        public virtual bool v_czy_opcja {
            get { return field_v_czy_opcja; }
            set {
                if (field_v_czy_opcja != value) {
                    field_v_czy_opcja = value;
                    isDirty_v_czy_opcja = true;
                    if (eventUpdate_v_czy_opcja != null) eventUpdate_v_czy_opcja(this, null);
                }
            }
        }
        public virtual string v_czy_opcja_String {
            get { return Language.Str(v_czy_opcja, format_v_czy_opcja); }
            set { v_czy_opcja = Language.ValBool(value, format_v_czy_opcja); }
        }
        public virtual string v_opcja {
            get { return field_v_opcja; }
            set {
                if (field_v_opcja != value) {
                    field_v_opcja = value;
                    isDirty_v_opcja = true;
                    if (eventUpdate_v_opcja != null) eventUpdate_v_opcja(this, null);
                }
            }
        }
        public virtual string Formatv_wiele_przerz { get { return format_v_wiele_przerz; } }
        public virtual bool v_wiele_przerz {
            get { return field_v_wiele_przerz; }
            set {
                if (field_v_wiele_przerz != value) {
                    field_v_wiele_przerz = value;
                    isDirty_v_wiele_przerz = true;
                    if (eventUpdate_v_wiele_przerz != null) eventUpdate_v_wiele_przerz(this, null);
                }
            }
        }
        public virtual string v_wiele_przerz_String {
            get { return Language.Str(v_wiele_przerz, format_v_wiele_przerz); }
            set { v_wiele_przerz = Language.ValBool(value, format_v_wiele_przerz); }
        }
        public virtual DataTak_Nie_P v_ogr_wl_ { get { return data_v_ogr_wl_; } }
        public virtual DataTak_Nie_P v_ogtTyp { get { return data_v_ogtTyp; } }
        public virtual string Formatv_UPR_OpcOgrPR { get { return format_v_UPR_OpcOgrPR; } }
        public virtual bool v_UPR_OpcOgrPR {
            get { return field_v_UPR_OpcOgrPR; }
            set {
                if (field_v_UPR_OpcOgrPR != value) {
                    field_v_UPR_OpcOgrPR = value;
                    isDirty_v_UPR_OpcOgrPR = true;
                    if (eventUpdate_v_UPR_OpcOgrPR != null) eventUpdate_v_UPR_OpcOgrPR(this, null);
                }
            }
        }
        public virtual string v_UPR_OpcOgrPR_String {
            get { return Language.Str(v_UPR_OpcOgrPR, format_v_UPR_OpcOgrPR); }
            set { v_UPR_OpcOgrPR = Language.ValBool(value, format_v_UPR_OpcOgrPR); }
        }
        public virtual DataTak_Nie_P vOK { get { return data_vOK; } }

        // Sumuj_Op adds the amounts into the totals of Wydruk by their numbers in the task chain
        // (165 onwards): this procedure and Selekcja hold the 89 fields before the 75 of Wydruk.
        private void RegisterFields() {
            // Each call registers one value with its name, a table name (null for this object's
            // own values) and its type. It also takes four delegates: a getter, a setter through
            // the property (change check, dirty flag and event), a raw setter that writes the
            // field directly, and a dirty-flag query. Keep the order of the calls: values are
            // added one after another into this FieldStack, and the position scheme noted above
            // depends on it.
            reflect = new FieldStack(this, true);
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
            // A Data object registers itself under the given name; its accessors live inside that
            // class.
            data_RET_Blad.Register(reflect, "RET_Blad");
            reflect.Register("START_PARAMETR", null, typeof(bool),
                delegate { return START_PARAMETR; },
                delegate (object val) { START_PARAMETR = (bool)val; },
                delegate (object val) { field_START_PARAMETR = (bool)val; },
                delegate { return isDirty_START_PARAMETR; });
            data_v0_rok.Register(reflect, "v0_rok");
            data_P_mc.Register(reflect, "P_mc");
            data_P_rok.Register(reflect, "P_rok");
            data_P_miesiecznie.Register(reflect, "P_miesiecznie");
            data_P_narast.Register(reflect, "P_narast");
            data_P_ST.Register(reflect, "P_ST");
            data_P_WNP.Register(reflect, "P_WNP");
            data_P_GrWNP.Register(reflect, "P_GrWNP");
            reflect.Register("P_Klucz", null, typeof(string),
                delegate { return P_Klucz; },
                delegate (object val) { P_Klucz = (string)val; },
                delegate (object val) { field_P_Klucz = (string)val; },
                delegate { return isDirty_P_Klucz; });
            data_P_Sum_grp_.Register(reflect, "P_Sum_grp_");
            data_P_Sum_podgr_.Register(reflect, "P_Sum_podgr_");
            data_P_Sum_rodzaj.Register(reflect, "P_Sum_rodzaj");
            data_P_zakl_od.Register(reflect, "P_zakl_od");
            data_P_zakl_do.Register(reflect, "P_zakl_do");
            data_P_StanKosz_od.Register(reflect, "P_StanKosz_od");
            data_P_StanKosz_do.Register(reflect, "P_StanKosz_do");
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
            data_P_Stan_brutto.Register(reflect, "P_Stan_brutto");
            data_P_Rozchodow_.Register(reflect, "P_Rozchodow_");
            data_P_Tylko_calk_umorz_.Register(reflect, "P_Tylko_calk_umorz_");
            data_v_InfoPrzerz.Register(reflect, "v_InfoPrzerz");
            reflect.Register("P_szerokosc_wydruku", null, typeof(int),
                delegate { return P_szerokosc_wydruku; },
                delegate (object val) { P_szerokosc_wydruku = (int)val; },
                delegate (object val) { field_P_szerokosc_wydruku = (int)val; },
                delegate { return isDirty_P_szerokosc_wydruku; });
            data_P_kody_dla_drukarki.Register(reflect, "P_kody_dla_drukarki");
            data_P_DL_strony.Register(reflect, "P_DL_strony");
            data_v_gestosc_wydruku.Register(reflect, "v_gestosc_wydruku");
            data_v_TYTUL_WYDRUKU.Register(reflect, "v_TYTUL_WYDRUKU");
            data_v_Linia_nagl_strony.Register(reflect, "v_Linia_nagl_strony");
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
            data_v_Symbol_WYDRUKU.Register(reflect, "v_Symbol_WYDRUKU");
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
            data_v_Linia_OPER.Register(reflect, "v_Linia_OPER");
            reflect.Register("KONIEC_PARAMETR", null, typeof(bool),
                delegate { return KONIEC_PARAMETR; },
                delegate (object val) { KONIEC_PARAMETR = (bool)val; },
                delegate (object val) { field_KONIEC_PARAMETR = (bool)val; },
                delegate { return isDirty_KONIEC_PARAMETR; });
            data_P_plik_LOS.Register(reflect, "P_plik_LOS");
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
            data_v_EkrPrnPlik.Register(reflect, "v_EkrPrnPlik");
            data_v_CzasData.Register(reflect, "v_CzasData");
            data_L1.Register(reflect, "L1");
            data_L2.Register(reflect, "L2");
            data_L3.Register(reflect, "L3");
            data_L4.Register(reflect, "L4");
            data_L5.Register(reflect, "L5");
            data_L6.Register(reflect, "L6");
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
            data_v_linia.Register(reflect, "v_linia");
            reflect.Register("WIELKA_LINIA", null, typeof(string),
                delegate { return WIELKA_LINIA; },
                delegate (object val) { WIELKA_LINIA = (string)val; },
                delegate (object val) { field_WIELKA_LINIA = (string)val; },
                delegate { return isDirty_WIELKA_LINIA; });
            reflect.Register("v_opcja_Aktywna", null, typeof(bool),
                delegate { return v_opcja_Aktywna; },
                delegate (object val) { v_opcja_Aktywna = (bool)val; },
                delegate (object val) { field_v_opcja_Aktywna = (bool)val; },
                delegate { return isDirty_v_opcja_Aktywna; });
            data_v_plik_opcja.Register(reflect, "v_plik_opcja");
            reflect.Register("v_czy_opcja", null, typeof(bool),
                delegate { return v_czy_opcja; },
                delegate (object val) { v_czy_opcja = (bool)val; },
                delegate (object val) { field_v_czy_opcja = (bool)val; },
                delegate { return isDirty_v_czy_opcja; });
            reflect.Register("v_opcja", null, typeof(string),
                delegate { return v_opcja; },
                delegate (object val) { v_opcja = (string)val; },
                delegate (object val) { field_v_opcja = (string)val; },
                delegate { return isDirty_v_opcja; });
            reflect.Register("v_wiele_przerz", null, typeof(bool),
                delegate { return v_wiele_przerz; },
                delegate (object val) { v_wiele_przerz = (bool)val; },
                delegate (object val) { field_v_wiele_przerz = (bool)val; },
                delegate { return isDirty_v_wiele_przerz; });
            data_v_ogr_wl_.Register(reflect, "v_ogr_wl_");
            data_v_ogtTyp.Register(reflect, "v_ogtTyp");
            reflect.Register("v_UPR_OpcOgrPR", null, typeof(bool),
                delegate { return v_UPR_OpcOgrPR; },
                delegate (object val) { v_UPR_OpcOgrPR = (bool)val; },
                delegate (object val) { field_v_UPR_OpcOgrPR = (bool)val; },
                delegate { return isDirty_v_UPR_OpcOgrPR; });
            data_vOK.Register(reflect, "vOK");
            // The settings-table columns are registered with the table name AMParAmor. Instance
            // field initializers run before the constructor body, so tableAMParAmorLink75 already
            // exists here. The delegates read it only when called, so they always see the row last
            // loaded.
            reflect.Register("Okres_obrot.", "AMParAmor", typeof(long),
                delegate { return tableAMParAmorLink75.Okres_obrot; },
                delegate (object val) { tableAMParAmorLink75.Okres_obrot = (long)val; },
                delegate (object val) { tableAMParAmorLink75.field_Okres_obrot = (long)val; },
                delegate { return tableAMParAmorLink75.isDirty_Okres_obrot; });
            // ROK and MIES are long in the table; TaskInitialize narrows them with (int) casts.
            reflect.Register("ROK", "AMParAmor", typeof(long),
                delegate { return tableAMParAmorLink75.ROK; },
                delegate (object val) { tableAMParAmorLink75.ROK = (long)val; },
                delegate (object val) { tableAMParAmorLink75.field_ROK = (long)val; },
                delegate { return tableAMParAmorLink75.isDirty_ROK; });
            reflect.Register("MIES", "AMParAmor", typeof(long),
                delegate { return tableAMParAmorLink75.MIES; },
                delegate (object val) { tableAMParAmorLink75.MIES = (long)val; },
                delegate (object val) { tableAMParAmorLink75.field_MIES = (long)val; },
                delegate { return tableAMParAmorLink75.isDirty_MIES; });
            reflect.Register("DlugNrInw", "AMParAmor", typeof(long),
                delegate { return tableAMParAmorLink75.DlugNrInw; },
                delegate (object val) { tableAMParAmorLink75.DlugNrInw = (long)val; },
                delegate (object val) { tableAMParAmorLink75.field_DlugNrInw = (long)val; },
                delegate { return tableAMParAmorLink75.isDirty_DlugNrInw; });
            reflect.Register("WzorNrInw", "AMParAmor", typeof(string),
                delegate { return tableAMParAmorLink75.WzorNrInw; },
                delegate (object val) { tableAMParAmorLink75.WzorNrInw = (string)val; },
                delegate (object val) { tableAMParAmorLink75.field_WzorNrInw = (string)val; },
                delegate { return tableAMParAmorLink75.isDirty_WzorNrInw; });
            reflect.Register("WNP", "AMParAmor", typeof(bool),
                delegate { return tableAMParAmorLink75.WNP; },
                delegate (object val) { tableAMParAmorLink75.WNP = (bool)val; },
                delegate (object val) { tableAMParAmorLink75.field_WNP = (bool)val; },
                delegate { return tableAMParAmorLink75.isDirty_WNP; });
            // MaxNrInw becomes the default upper inventory-number bound in TaskInitialize.
            reflect.Register("MaxNrInw", "AMParAmor", typeof(string),
                delegate { return tableAMParAmorLink75.MaxNrInw; },
                delegate (object val) { tableAMParAmorLink75.MaxNrInw = (string)val; },
                delegate (object val) { tableAMParAmorLink75.field_MaxNrInw = (string)val; },
                delegate { return tableAMParAmorLink75.isDirty_MaxNrInw; });
        }

        /// <summary>
        /// The child tasks and procedures stay null until Run or TaskInitialize provides them.
        /// Terminate, CloseForm and ProcessKeys therefore check each one, because Run can end
        /// before all are created, for example with Selekcja still null after Online returns
        /// without OK.
        /// </summary>
        public Online TaskOnline;
        public Selekcja TaskSelekcja;
        public IPlusCzy_Opcje_AutoOper_AktywPROC ProgPlusCzy_Opcje_AutoOper_AktywPROC;
        public IDaj_parametry_Wpisz_domyslne ProgDaj_parametry_Wpisz_domyslne;
        public IiPobr_PAR_Wydr_WYDRUK ProgiPobr_PAR_Wydr_WYDRUK;
        public IPlusiNazwa_operatora_w_nagl_PROC ProgPlusiNazwa_operatora_w_nagl_PROC;
        public IiObsluga_wydrukow_WYDRUK ProgiObsluga_wydrukow_WYDRUK;

        // Table 'AMParAmor': the current settings row (the latest period first): the year and
        // month, whether intangibles are kept (WNP), the inventory number's pattern and the highest
        // inventory number that the Online screen and the print options read.
        public TableAMParAmor tableAMParAmorLink75 = new TableAMParAmor();
        /// <summary>
        /// Assigned in LoadTableRow75tableAMParAmor; it is the source the single settings row is
        /// read from.
        /// </summary>
        private DataEngine DataSource75tableAMParAmor;

        private void LoadTableRow75tableAMParAmor()
        {
            // The column list must match the Read calls below and the registrations above. The
            // name with a trailing dot is bracketed here, while RegisterFields uses the bare name.
            tableAMParAmorLink75.SetFields("[Okres_obrot.],ROK,MIES,DlugNrInw,WzorNrInw,WNP,MaxNrInw");
            tableAMParAmorLink75.CreateTable();
            // No filter, so every settings row is a candidate, and only the first in the chosen
            // order is read.
            tableAMParAmorLink75.SetWhereFilter("");
            tableAMParAmorLink75.SetOrder(tableAMParAmorLink75.GetKey(1, false));
            DataSource75tableAMParAmor = tableAMParAmorLink75.GetSource();
            DataSource75tableAMParAmor.InitSource();
            // Identity is reset before any read, so when the source has no row no stale identity
            // remains from a previous load.
            tableAMParAmorLink75.ResetIdentity();
            // With an empty table none of the Read calls run, so ROK, MIES, WNP and MaxNrInw keep
            // the values the table object already held, and TaskInitialize uses them as they are.
            if (DataSource75tableAMParAmor.HasRow(0))
            {
                // Only row 0 is read; each Read call copies one column from that same row into the
                // table object.
                DataRowView row = DataSource75tableAMParAmor.ReadRow(0);
                tableAMParAmorLink75.ReadIdentity(row);
                tableAMParAmorLink75.ReadOkres_obrot(row);
                tableAMParAmorLink75.ReadROK(row);
                tableAMParAmorLink75.ReadMIES(row);
                tableAMParAmorLink75.ReadDlugNrInw(row);
                tableAMParAmorLink75.ReadWNP(row);
                tableAMParAmorLink75.ReadWzorNrInw(row);
                tableAMParAmorLink75.ReadMaxNrInw(row);
            }
        }

        /// <summary>
        /// Defaults: the current year and month of the settings row, monthly figures, fixed assets
        /// (and intangibles where the settings keep them), every plant, cost centre, class and
        /// dictionary value up to the highest inventory number, ordered by plant, cost centre, KRST
        /// and number (D) with group and subgroup totals; whether the options of automatic
        /// operations are active and whether an asset may be moved more than once a month.
        /// </summary>
        private void TaskInitialize()
        {
            // The settings row must be loaded first, because every default below that depends on
            // the year, month, WNP or MaxNrInw reads it.
            LoadTableRow75tableAMParAmor();
            // Example: a settings row with ROK 2024 and MIES 3 starts both v0_rok and P_rok at
            // 2024 and P_mc at 3.
            v0_rok.Rok = (int)tableAMParAmorLink75.ROK;
            P_rok.Rok = v0_rok.Rok;
            P_mc.Miesiac = (int)tableAMParAmorLink75.MIES;
            // Only these flags are set to true here; the other yes/no options keep the initial
            // values of their Data objects.
            P_miesiecznie.Tak_Nie_P = true;
            P_ST.Tak_Nie_P = true;
            P_WNP.Tak_Nie_P = tableAMParAmorLink75.WNP;
            P_Klucz = "D";
            P_Sum_grp_.Tak_Nie_P = true;
            P_Sum_podgr_.Tak_Nie_P = true;
            P_Rozchodow_.Tak_Nie_P = true;
            // The upper bounds are set to the top of their ranges: 999 plants, account 9999999,
            // KRST 999, ZZZZZZ for the dictionary ranges and the last day of year 9999 for the
            // date range. Together with the untouched lower bounds they select everything by
            // default.
            P_zakl_do.SY_zakladu_Z = 999;
            P_StanKosz_do.Konto_anal_ = 9999999;
            P_KRST_do = 999;
            P_NrInw_do.S_Indeks = tableAMParAmorLink75.MaxNrInw;
            P_GrMaj_do.SySlownik = "ZZZZZZ";
            P_RoMaj_do.SySlownik = "ZZZZZZ";
            P_SSGW_do.SySlownik = "ZZZZZZ";
            P_RodzDz_do.SySlownik = "ZZZZZZ";
            P_Typ_do.SySlownik = "ZZZZZZ";
            P_DzEkspl_do.Data = new DateTime(9999, 12, 31);
            // The procedure is passed the current v_opcja_Aktywna as input, and its RET_Aktywne
            // result is copied back afterwards. The same call-then-copy pattern is used for every
            // procedure here.
            ProgPlusCzy_Opcje_AutoOper_AktywPROC = ClassRepository.Repository.Provide<IPlusCzy_Opcje_AutoOper_AktywPROC>(this);
            ProgPlusCzy_Opcje_AutoOper_AktywPROC.Run(v_opcja_Aktywna);
            v_opcja_Aktywna = ProgPlusCzy_Opcje_AutoOper_AktywPROC.RET_Aktywne;
            ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide<IDaj_parametry_Wpisz_domyslne>(this);
            // Asks the defaults procedure for the WIELEPRZ setting of the AMOR area for the
            // settings year, passing the current flag; the flag is then replaced by
            // RET_LOG.Tak_Nie_P.
            ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", v0_rok.Rok, "WIELEPRZ", v_wiele_przerz);
            v_wiele_przerz = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
        }

        /// <summary>
        /// Online screen first; only when it was left with OK (its v_bylo_ok) are the print settings taken
        /// (wide print is 220 columns, narrow 136). Unless those were left with Esc, the title,
        /// the operator line and the header heights (the full header is 10 lines wide, 11 narrow,
        /// the short one 6) are set, Selekcja prints and the printout goes to the output procedure.
        /// </summary>
        public virtual void Run()
        {
            // The control is pushed onto FormStack before TaskInitialize and every child runs, and
            // it is removed only at the very end, after Terminate.
            executionControl = new ExecutionControl('Q', true, false, true, false);
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            vOK.Tak_Nie_P = false;
            TaskOnline = Online.Provide(this);
            TaskOnline.Run();
            // Returning from Online without OK skips both print settings and printing, but the
            // code still goes through Terminate.
            if (TaskOnline.v_bylo_ok)
            {
                // The width is chosen before the print-settings call, so the procedure receives
                // 220 or 136 as its starting width. Example: with P_Szeroki yes it starts from 220
                // and may return a different R_szerokosc_wydruku, which then replaces it.
                P_szerokosc_wydruku = P_Szeroki.Tak_Nie_P ? 220 : 136;
                v_Czy_nacis_ESC = false;
                ProgiPobr_PAR_Wydr_WYDRUK = ClassRepository.Repository.Provide<IiPobr_PAR_Wydr_WYDRUK>(this);
                // All current print values go in as inputs, and every output is copied back into
                // the shared fields immediately after. Selekcja and the output procedure then see
                // the user's choices of file, density, page length, destination, printer codes,
                // width and Esc.
                ProgiPobr_PAR_Wydr_WYDRUK.Run(P_plik_LOS.Pelny_plik, v_gestosc_wydruku.Gestosc_wydruku, P_DL_strony.DL_strony_wydruku, v_EkrPrnPlik.EkrPrnPlikView, P_kody_dla_drukarki.Kody_ster_drukarki, P_szerokosc_wydruku, v_Czy_nacis_ESC);
                P_plik_LOS.Pelny_plik = ProgiPobr_PAR_Wydr_WYDRUK.RET_Plik_LOS.Pelny_plik;
                v_gestosc_wydruku.Gestosc_wydruku = ProgiPobr_PAR_Wydr_WYDRUK.RET_gestosc_wydruku.Gestosc_wydruku;
                P_DL_strony.DL_strony_wydruku = ProgiPobr_PAR_Wydr_WYDRUK.RET_dlugosc_strony.DL_strony_wydruku;
                v_EkrPrnPlik.EkrPrnPlikView = ProgiPobr_PAR_Wydr_WYDRUK.RET_gdzie_druk_EDP.EkrPrnPlikView;
                P_kody_dla_drukarki.Kody_ster_drukarki = ProgiPobr_PAR_Wydr_WYDRUK.R_kody_dla_drukarki.Kody_ster_drukarki;
                P_szerokosc_wydruku = ProgiPobr_PAR_Wydr_WYDRUK.R_szerokosc_wydruku;
                v_Czy_nacis_ESC = ProgiPobr_PAR_Wydr_WYDRUK.R_Czy_naci_ESC;
                // An Esc from the print settings ends the run without titles, counters, Selekcja
                // or output.
                if (!v_Czy_nacis_ESC)
                {
                    v_TYTUL_WYDRUKU.Linia_wydruku = "ANALITYCZNE ZESTAWIENIE OBROTÓW I STANÓW";
                    ProgPlusiNazwa_operatora_w_nagl_PROC = ClassRepository.Repository.Provide<IPlusiNazwa_operatora_w_nagl_PROC>(this);
                    // The procedure returns the operator line in RET_Linia, which replaces
                    // v_Linia_OPER.
                    ProgPlusiNazwa_operatora_w_nagl_PROC.Run(v_Linia_OPER.Linia_wydruku, 55);
                    v_Linia_OPER.Linia_wydruku = ProgPlusiNazwa_operatora_w_nagl_PROC.RET_Linia.Linia_wydruku;
                    // Example: wide print gives a full header of 10 and narrow print gives 11,
                    // while the short header is always 6.
                    v_dl_nagl_PELNEGO = P_Szeroki.Tak_Nie_P ? 10 : 11;
                    v_dl_nagl_KROTK_ = 6;
                    // The page, line and position counters and the header flag are reset just
                    // before Selekcja, so each run starts on page 1 with no header printed yet.
                    v_NR_Strony_wydruku = 1;
                    v_NR_Lini = 0;
                    v_LP = 0;
                    Czy_byl_NAGL_wydruku = false;
                    // Selekcja gets this object as parent, which is how it and the tasks below it
                    // reach the shared parameters and counters set above.
                    TaskSelekcja = Selekcja.Provide(this);
                    TaskSelekcja.Run();
                    ProgiObsluga_wydrukow_WYDRUK = ClassRepository.Repository.Provide<IiObsluga_wydrukow_WYDRUK>(this);
                    // Called only after Selekcja has finished, so the output procedure gets the
                    // completed file together with the chosen destination and density.
                    ProgiObsluga_wydrukow_WYDRUK.Run(P_plik_LOS.Pelny_plik, v_EkrPrnPlik.EkrPrnPlikView, v_gestosc_wydruku.Gestosc_wydruku);
                }
            }
            // Reached on every path: Online not OK, Esc in the print settings, or a completed
            // printout.
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Terminate()
        {
            // Every child that was created is terminated, in this fixed order, and only after that
            // does CloseForm forward to Selekcja, Online and the output procedure again.
            if (TaskSelekcja != null) TaskSelekcja.Terminate();
            if (TaskOnline != null) TaskOnline.Terminate();
            if (ProgPlusCzy_Opcje_AutoOper_AktywPROC != null) ProgPlusCzy_Opcje_AutoOper_AktywPROC.Terminate();
            if (ProgDaj_parametry_Wpisz_domyslne != null) ProgDaj_parametry_Wpisz_domyslne.Terminate();
            if (ProgiPobr_PAR_Wydr_WYDRUK != null) ProgiPobr_PAR_Wydr_WYDRUK.Terminate();
            if (ProgPlusiNazwa_operatora_w_nagl_PROC != null) ProgPlusiNazwa_operatora_w_nagl_PROC.Terminate();
            if (ProgiObsluga_wydrukow_WYDRUK != null) ProgiObsluga_wydrukow_WYDRUK.Terminate();
            CloseForm();
        }

        public virtual void CloseForm()
        {
            // Only these three children receive CloseForm; each is checked for null because it may
            // never have been created.
            if (TaskSelekcja != null) TaskSelekcja.CloseForm();
            if (TaskOnline != null) TaskOnline.CloseForm();
            if (ProgiObsluga_wydrukow_WYDRUK != null) ProgiObsluga_wydrukow_WYDRUK.CloseForm();
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // Keys go to Selekcja and then to Online. Their return values are ignored, so this
            // method always reports false.
            if (TaskSelekcja != null) TaskSelekcja.ProcessKeys(sendKeyBack);
            if (TaskOnline != null) TaskOnline.ProcessKeys(sendKeyBack);
            return false;
        }
    }
}
