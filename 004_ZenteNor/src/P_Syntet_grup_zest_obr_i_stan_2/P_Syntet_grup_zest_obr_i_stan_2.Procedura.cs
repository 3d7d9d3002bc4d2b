/*
 * Runs the synthetic group turnover and balance printout as one object whose fields hold every
 * parameter, counter and work-file name; the Online screen and the Sterowanie task reach it as
 * their parent. Run fixes the order. TaskInitialize loads the first AMParAmor row and sets
 * defaults and work-file names, and Online collects the choices and reports OK through vOK. The
 * print-settings program then returns the output target and width, and only after that are the
 * header heights and counters set and Sterowanie and the output program run. Each value is also
 * registered by name in the FieldStack reflect, the settings columns included, so the runtime can
 * read and write it without the property names.
 */
using System;
using System.Data;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.P_Syntet_grup_zest_obr_i_stan_2
{
    /// <summary>
    /// Synthetic statement of turnover and balances by group (printout): for the chosen year and
    /// month (monthly or from the start of the year), fixed assets and/or intangibles, the plant,
    /// cost centre, class and dictionary ranges. Sets the defaults from the settings row, lets the
    /// user change them on the Online screen, takes the print settings, runs Sterowanie (work files
    /// RobROB, then the printout ZakPlusStan) and hands the printout to the output procedure.
    /// </summary>
    public class P_Syntet_grup_zest_obr_i_stan_2 : IP_Syntet_grup_zest_obr_i_stan_2
    {
        /// <summary>
        /// Each constant is the format that both the _String wrapper and the Format getter of its
        /// field use, so printing and parsing one field always agree on the format.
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
        private const string format_v_druk_Zakl = "X";
        private const string format_v_druk_StanKosz = "X";
        private const string format_v_druk_Zbiorowka = "X";
        private const string format_v_Opcja_Aktywna = "X";
        private const string format_v_Czy_Opcja = "X";
        private const string format_v_odpbranz = "X";

        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        /// <summary>
        /// The data objects are created with the procedure and never replaced, because their
        /// properties are get-only. Online and Sterowanie are both given this object as parent, so
        /// they work on the same instances and see each other's changes inside them.
        /// </summary>
        private DataNazwaTresc_operacji data_RET_Blad = new DataNazwaTresc_operacji();
        private DataRok data_v0_rok = new DataRok();
        private DataMiesiac data_P_mc = new DataMiesiac();
        private DataRok data_P_rok = new DataRok();
        private DataTak_Nie_P data_P_miesiecznie = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_narast = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_ST = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_WNP = new DataTak_Nie_P();
        private DataSY_zakladu_Z data_P_zakl_od = new DataSY_zakladu_Z();
        private DataSY_zakladu_Z data_P_zakl_do = new DataSY_zakladu_Z();
        private DataKonto_anal_ data_P_StanKosz_od = new DataKonto_anal_();
        private DataKonto_anal_ data_P_StanKosz_do = new DataKonto_anal_();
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
        private DataTak_Nie_P data_P_Zbiorowka = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_Rozchodowane = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_Tylko_calk_umorz = new DataTak_Nie_P();
        private DataKody_ster_drukarki data_P_kody_dla_drukarki = new DataKody_ster_drukarki();
        private DataDL_strony_wydruku data_P_DL_strony = new DataDL_strony_wydruku();
        private DataGestosc_wydruku data_v_gestosc_wydruku = new DataGestosc_wydruku();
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
        private DataLinia_wydruku data_v_linia = new DataLinia_wydruku();
        private DataPelny_plik data_v_Plik_ROB_Zbiorowka = new DataPelny_plik();
        private DataPelny_plik data_v_Plik_ROB_Ster = new DataPelny_plik();
        private DataPelny_plik data_v_Plik_Opcja = new DataPelny_plik();
        private DataTak_Nie_P data_vOK = new DataTak_Nie_P();
        /// <summary>
        /// These are the backing fields of the plain properties, each with a dirty flag. The
        /// property setter sets the flag on a real change, and the FieldStack reads it through its
        /// dirty delegate. Writing a field directly, as the raw setter registered in RegisterFields
        /// does, changes the value without setting the flag or raising the event.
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
        public bool field_v_1_raz;
        public bool isDirty_v_1_raz;
        public bool field_v_1_zaklad;
        public bool isDirty_v_1_zaklad;
        public bool field_v_1_stan_;
        public bool isDirty_v_1_stan_;
        public bool field_v_druk_Zakl;
        public bool isDirty_v_druk_Zakl;
        public bool field_v_druk_StanKosz;
        public bool isDirty_v_druk_StanKosz;
        public bool field_v_druk_Zbiorowka;
        public bool isDirty_v_druk_Zbiorowka;
        public bool field_v_Opcja_Aktywna;
        public bool isDirty_v_Opcja_Aktywna;
        public bool field_v_Czy_Opcja;
        public bool isDirty_v_Czy_Opcja;
        public string field_v_wybr_opcja = "";
        public bool isDirty_v_wybr_opcja;
        public bool field_v_odpbranz;
        public bool isDirty_v_odpbranz;

        /// <summary>
        /// parent is the object passed to Provide or to the constructor; the parameterless
        /// constructor leaves it null.
        /// </summary>
        [ParentProgram(true, true)]
        public object parent;

        /// <summary>
        /// There is one update event per plain field, raised only by its property setter. Online
        /// subscribes to eventUpdate_v_1_zaklad and eventUpdate_v_Opcja_Aktywna so it can rebind
        /// its controls.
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
        public event EventHandler eventUpdate_v_1_raz;
        public event EventHandler eventUpdate_v_1_zaklad;
        public event EventHandler eventUpdate_v_1_stan_;
        public event EventHandler eventUpdate_v_druk_Zakl;
        public event EventHandler eventUpdate_v_druk_StanKosz;
        public event EventHandler eventUpdate_v_druk_Zbiorowka;
        public event EventHandler eventUpdate_v_Opcja_Aktywna;
        public event EventHandler eventUpdate_v_Czy_Opcja;
        public event EventHandler eventUpdate_v_wybr_opcja;
        public event EventHandler eventUpdate_v_odpbranz;

        public P_Syntet_grup_zest_obr_i_stan_2() { RegisterFields(); }

        public P_Syntet_grup_zest_obr_i_stan_2(object parentControl) { parent = parentControl; RegisterFields(); }

        /// <summary>
        /// Every plain property follows one pattern: an equal value is ignored; otherwise the field
        /// is stored, the dirty flag set and the event raised synchronously. Handlers such as
        /// Online's BindControls have therefore run before the assignment returns. For example,
        /// setting P_Tryb_pracy twice to the same text raises the event once.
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
        /// <summary>
        /// The Format getters hand out the same constants that the _String wrappers use, so outside
        /// code can format or parse a field exactly as its wrapper does.
        /// </summary>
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
        /// Assigning a text that parses to the current number changes nothing, because the numeric
        /// setter compares before storing.
        /// </summary>
        public virtual string RET_NrBledu_String {
            get { return Language.Str(RET_NrBledu, format_RET_NrBledu); }
            set { RET_NrBledu = Language.ValInt(value, format_RET_NrBledu); }
        }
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
        /// <summary>
        /// v0_rok keeps the settings year for the single-plant check, and P_rok starts from the
        /// same number in TaskInitialize.
        /// </summary>
        public virtual DataRok v0_rok { get { return data_v0_rok; } }
        public virtual DataMiesiac P_mc { get { return data_P_mc; } }
        public virtual DataRok P_rok { get { return data_P_rok; } }
        public virtual DataTak_Nie_P P_miesiecznie { get { return data_P_miesiecznie; } }
        public virtual DataTak_Nie_P P_narast { get { return data_P_narast; } }
        public virtual DataTak_Nie_P P_ST { get { return data_P_ST; } }
        public virtual DataTak_Nie_P P_WNP { get { return data_P_WNP; } }
        public virtual DataSY_zakladu_Z P_zakl_od { get { return data_P_zakl_od; } }
        public virtual DataSY_zakladu_Z P_zakl_do { get { return data_P_zakl_do; } }
        public virtual DataKonto_anal_ P_StanKosz_od { get { return data_P_StanKosz_od; } }
        public virtual DataKonto_anal_ P_StanKosz_do { get { return data_P_StanKosz_do; } }
        public virtual string FormatP_KRST_od { get { return format_P_KRST_od; } }
        /// <summary>
        /// P_KRST_od is never assigned in TaskInitialize, so it starts at 0, and the default KRST
        /// range runs from 0 to the 999 set for P_KRST_do.
        /// </summary>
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
        public virtual DataTak_Nie_P P_Szeroki { get { return data_P_Szeroki; } }
        public virtual DataTak_Nie_P P_Nagl_na_stron_ { get { return data_P_Nagl_na_stron_; } }
        public virtual DataTak_Nie_P P_Zbiorowka { get { return data_P_Zbiorowka; } }
        public virtual DataTak_Nie_P P_Rozchodowane { get { return data_P_Rozchodowane; } }
        public virtual DataTak_Nie_P P_Tylko_calk_umorz { get { return data_P_Tylko_calk_umorz; } }
        public virtual string FormatP_szerokosc_wydruku { get { return format_P_szerokosc_wydruku; } }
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
        /// <summary>
        /// Both header heights are assigned only in Run, just before Sterowanie, so they hold 0
        /// until printing starts.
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
        /// <summary>
        /// The page number, line number, v_LP and Czy_byl_NAGL_wydruku are reset in Run before each
        /// Sterowanie run, so a second Run on the same object starts from the same counters as the
        /// first.
        /// </summary>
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
        /// v_LP and v_NR_Lini are long, so their wrappers parse with ValLong rather than ValInt.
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
        /// <summary>
        /// P_plik_LOS is filled from the print-settings program's RET_Plik_LOS and passed on to the
        /// output program.
        /// </summary>
        public virtual DataPelny_plik P_plik_LOS { get { return data_P_plik_LOS; } }
        public virtual string Formatv_NR_Lini { get { return format_v_NR_Lini; } }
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
        /// <summary>
        /// v_Czy_nacis_ESC is cleared in Run before the print settings are asked for, and then
        /// taken from their R_Czy_naci_ESC result. When it comes back true, nothing is printed.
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
            get { return Language.Str(v_Czy_nacis_ESC, format_v_Czy_nacis_ESC); }
            set { v_Czy_nacis_ESC = Language.ValBool(value, format_v_Czy_nacis_ESC); }
        }
        /// <summary>
        /// v_EkrPrnPlik and v_gestosc_wydruku come back from the print settings and are handed
        /// unchanged to the output program.
        /// </summary>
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
        /// <summary>
        /// v_1_zaklad is set from Czy_1_zaklad_PROC in TaskInitialize, before Online is provided. A
        /// change raises eventUpdate_v_1_zaklad, which the screen uses to rebind.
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
        public virtual DataLinia_wydruku v_linia { get { return data_v_linia; } }
        /// <summary>
        /// The three work-file names are filled in TaskInitialize and passed to IPlusiKasuj_ROB at
        /// the end of Run.
        /// </summary>
        public virtual DataPelny_plik v_Plik_ROB_Zbiorowka { get { return data_v_Plik_ROB_Zbiorowka; } }
        public virtual DataPelny_plik v_Plik_ROB_Ster { get { return data_v_Plik_ROB_Ster; } }
        public virtual string Formatv_druk_Zakl { get { return format_v_druk_Zakl; } }
        public virtual bool v_druk_Zakl {
            get { return field_v_druk_Zakl; }
            set {
                if (field_v_druk_Zakl != value) {
                    field_v_druk_Zakl = value;
                    isDirty_v_druk_Zakl = true;
                    if (eventUpdate_v_druk_Zakl != null) eventUpdate_v_druk_Zakl(this, null);
                }
            }
        }
        public virtual string v_druk_Zakl_String {
            get { return Language.Str(v_druk_Zakl, format_v_druk_Zakl); }
            set { v_druk_Zakl = Language.ValBool(value, format_v_druk_Zakl); }
        }
        public virtual string Formatv_druk_StanKosz { get { return format_v_druk_StanKosz; } }
        public virtual bool v_druk_StanKosz {
            get { return field_v_druk_StanKosz; }
            set {
                if (field_v_druk_StanKosz != value) {
                    field_v_druk_StanKosz = value;
                    isDirty_v_druk_StanKosz = true;
                    if (eventUpdate_v_druk_StanKosz != null) eventUpdate_v_druk_StanKosz(this, null);
                }
            }
        }
        public virtual string v_druk_StanKosz_String {
            get { return Language.Str(v_druk_StanKosz, format_v_druk_StanKosz); }
            set { v_druk_StanKosz = Language.ValBool(value, format_v_druk_StanKosz); }
        }
        public virtual string Formatv_druk_Zbiorowka { get { return format_v_druk_Zbiorowka; } }
        public virtual bool v_druk_Zbiorowka {
            get { return field_v_druk_Zbiorowka; }
            set {
                if (field_v_druk_Zbiorowka != value) {
                    field_v_druk_Zbiorowka = value;
                    isDirty_v_druk_Zbiorowka = true;
                    if (eventUpdate_v_druk_Zbiorowka != null) eventUpdate_v_druk_Zbiorowka(this, null);
                }
            }
        }
        public virtual string v_druk_Zbiorowka_String {
            get { return Language.Str(v_druk_Zbiorowka, format_v_druk_Zbiorowka); }
            set { v_druk_Zbiorowka = Language.ValBool(value, format_v_druk_Zbiorowka); }
        }
        public virtual string Formatv_Opcja_Aktywna { get { return format_v_Opcja_Aktywna; } }
        /// <summary>
        /// v_Opcja_Aktywna is set from Czy_Opcje_AutoOper_AktywPROC in TaskInitialize, and Online
        /// also rebinds when its event is raised.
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
            get { return Language.Str(v_Opcja_Aktywna, format_v_Opcja_Aktywna); }
            set { v_Opcja_Aktywna = Language.ValBool(value, format_v_Opcja_Aktywna); }
        }
        public virtual DataPelny_plik v_Plik_Opcja { get { return data_v_Plik_Opcja; } }
        public virtual string Formatv_Czy_Opcja { get { return format_v_Czy_Opcja; } }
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
            get { return Language.Str(v_Czy_Opcja, format_v_Czy_Opcja); }
            set { v_Czy_Opcja = Language.ValBool(value, format_v_Czy_Opcja); }
        }
        /// <summary>
        /// Unlike the other non-string fields, v_wybr_opcja is already text, so it has no format
        /// constant and no _String wrapper.
        /// </summary>
        public virtual string v_wybr_opcja {
            get { return field_v_wybr_opcja; }
            set {
                if (field_v_wybr_opcja != value) {
                    field_v_wybr_opcja = value;
                    isDirty_v_wybr_opcja = true;
                    if (eventUpdate_v_wybr_opcja != null) eventUpdate_v_wybr_opcja(this, null);
                }
            }
        }
        public virtual string Formatv_odpbranz { get { return format_v_odpbranz; } }
        public virtual bool v_odpbranz {
            get { return field_v_odpbranz; }
            set {
                if (field_v_odpbranz != value) {
                    field_v_odpbranz = value;
                    isDirty_v_odpbranz = true;
                    if (eventUpdate_v_odpbranz != null) eventUpdate_v_odpbranz(this, null);
                }
            }
        }
        public virtual string v_odpbranz_String {
            get { return Language.Str(v_odpbranz, format_v_odpbranz); }
            set { v_odpbranz = Language.ValBool(value, format_v_odpbranz); }
        }
        public virtual DataTak_Nie_P vOK { get { return data_vOK; } }

        /// <summary>
        /// Field numbers count from the first entry here, so the entries follow declaration order.
        /// Inserting, removing or moving one shifts the number of every later entry, the AMParAmor
        /// columns at the end included. For example, adding a field before vOK moves Okres_obrot.
        /// and the other settings columns up by one, and code that reaches them by number then
        /// reads a different field.
        /// </summary>
        private void RegisterFields() {
            reflect = new FieldStack(this, true);
            // Each entry gives a name, a table name (null for the procedure's own fields), a type,
            // a getter, a setter through the property with dirty flag and event, a raw setter
            // straight to the field, and a dirty-flag reader.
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
            // Data objects register their own values under the name given, at this point in the
            // running order.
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
            data_P_Zbiorowka.Register(reflect, "P_Zbiorowka");
            data_P_Rozchodowane.Register(reflect, "P_Rozchodowane");
            data_P_Tylko_calk_umorz.Register(reflect, "P_Tylko_calk_umorz");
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
            data_v_Plik_ROB_Zbiorowka.Register(reflect, "v_Plik_ROB_Zbiorowka");
            data_v_Plik_ROB_Ster.Register(reflect, "v_Plik_ROB_Ster");
            reflect.Register("v_druk_Zakl", null, typeof(bool),
                delegate { return v_druk_Zakl; },
                delegate (object val) { v_druk_Zakl = (bool)val; },
                delegate (object val) { field_v_druk_Zakl = (bool)val; },
                delegate { return isDirty_v_druk_Zakl; });
            reflect.Register("v_druk_StanKosz", null, typeof(bool),
                delegate { return v_druk_StanKosz; },
                delegate (object val) { v_druk_StanKosz = (bool)val; },
                delegate (object val) { field_v_druk_StanKosz = (bool)val; },
                delegate { return isDirty_v_druk_StanKosz; });
            reflect.Register("v_druk_Zbiorowka", null, typeof(bool),
                delegate { return v_druk_Zbiorowka; },
                delegate (object val) { v_druk_Zbiorowka = (bool)val; },
                delegate (object val) { field_v_druk_Zbiorowka = (bool)val; },
                delegate { return isDirty_v_druk_Zbiorowka; });
            reflect.Register("v_Opcja_Aktywna", null, typeof(bool),
                delegate { return v_Opcja_Aktywna; },
                delegate (object val) { v_Opcja_Aktywna = (bool)val; },
                delegate (object val) { field_v_Opcja_Aktywna = (bool)val; },
                delegate { return isDirty_v_Opcja_Aktywna; });
            data_v_Plik_Opcja.Register(reflect, "v_Plik_Opcja");
            reflect.Register("v_Czy_Opcja", null, typeof(bool),
                delegate { return v_Czy_Opcja; },
                delegate (object val) { v_Czy_Opcja = (bool)val; },
                delegate (object val) { field_v_Czy_Opcja = (bool)val; },
                delegate { return isDirty_v_Czy_Opcja; });
            reflect.Register("v_wybr_opcja", null, typeof(string),
                delegate { return v_wybr_opcja; },
                delegate (object val) { v_wybr_opcja = (string)val; },
                delegate (object val) { field_v_wybr_opcja = (string)val; },
                delegate { return isDirty_v_wybr_opcja; });
            reflect.Register("v_odpbranz", null, typeof(bool),
                delegate { return v_odpbranz; },
                delegate (object val) { v_odpbranz = (bool)val; },
                delegate (object val) { field_v_odpbranz = (bool)val; },
                delegate { return isDirty_v_odpbranz; });
            // vOK is the last of the procedure's own entries; the settings columns follow it.
            data_vOK.Register(reflect, "vOK");
            // The settings row's columns follow: Zbiorowka's task Sumuj reaches its amounts and
            // totals by their numbers counted from the procedure's first field.
            reflect.Register("Okres_obrot.", "AMParAmor", typeof(long),
                delegate { return tableAMParAmorLink69.Okres_obrot; },
                delegate (object val) { tableAMParAmorLink69.Okres_obrot = (long)val; },
                delegate (object val) { tableAMParAmorLink69.field_Okres_obrot = (long)val; },
                delegate { return tableAMParAmorLink69.isDirty_Okres_obrot; });
            // ROK and MIES are registered as long, which is why TaskInitialize casts them to int
            // before storing them in the data objects.
            reflect.Register("ROK", "AMParAmor", typeof(long),
                delegate { return tableAMParAmorLink69.ROK; },
                delegate (object val) { tableAMParAmorLink69.ROK = (long)val; },
                delegate (object val) { tableAMParAmorLink69.field_ROK = (long)val; },
                delegate { return tableAMParAmorLink69.isDirty_ROK; });
            reflect.Register("MIES", "AMParAmor", typeof(long),
                delegate { return tableAMParAmorLink69.MIES; },
                delegate (object val) { tableAMParAmorLink69.MIES = (long)val; },
                delegate (object val) { tableAMParAmorLink69.field_MIES = (long)val; },
                delegate { return tableAMParAmorLink69.isDirty_MIES; });
            reflect.Register("DlugNrInw", "AMParAmor", typeof(long),
                delegate { return tableAMParAmorLink69.DlugNrInw; },
                delegate (object val) { tableAMParAmorLink69.DlugNrInw = (long)val; },
                delegate (object val) { tableAMParAmorLink69.field_DlugNrInw = (long)val; },
                delegate { return tableAMParAmorLink69.isDirty_DlugNrInw; });
            reflect.Register("WzorNrInw", "AMParAmor", typeof(string),
                delegate { return tableAMParAmorLink69.WzorNrInw; },
                delegate (object val) { tableAMParAmorLink69.WzorNrInw = (string)val; },
                delegate (object val) { tableAMParAmorLink69.field_WzorNrInw = (string)val; },
                delegate { return tableAMParAmorLink69.isDirty_WzorNrInw; });
            // WNP is the only bool column, and WzorNrInw and MaxNrInw are the string ones. The
            // casts in the setters must match these types, or an assignment through the FieldStack
            // fails with an invalid cast.
            reflect.Register("WNP", "AMParAmor", typeof(bool),
                delegate { return tableAMParAmorLink69.WNP; },
                delegate (object val) { tableAMParAmorLink69.WNP = (bool)val; },
                delegate (object val) { tableAMParAmorLink69.field_WNP = (bool)val; },
                delegate { return tableAMParAmorLink69.isDirty_WNP; });
            // MaxNrInw is the text that TaskInitialize copies into P_NrInw_do as the upper
            // inventory number.
            reflect.Register("MaxNrInw", "AMParAmor", typeof(string),
                delegate { return tableAMParAmorLink69.MaxNrInw; },
                delegate (object val) { tableAMParAmorLink69.MaxNrInw = (string)val; },
                delegate (object val) { tableAMParAmorLink69.field_MaxNrInw = (string)val; },
                delegate { return tableAMParAmorLink69.isDirty_MaxNrInw; });
        }

        /// <summary>
        /// Each call returns a new procedure with its own fields and its own FieldStack.
        /// </summary>
        public static P_Syntet_grup_zest_obr_i_stan_2 Provide(object parentControl) { return new P_Syntet_grup_zest_obr_i_stan_2(parentControl); }

        /// <summary>
        /// Subtask and program references start null and are set only as Run reaches them.
        /// Terminate, CloseForm and ProcessKeys check each one for null, so they act only on those
        /// actually obtained.
        /// </summary>
        public Online TaskOnline;
        public Sterowanie TaskSterowanie;
        public IPlusCzy_1_zaklad_PROC ProgPlusCzy_1_zaklad_PROC;
        public IPlusCzy_Opcje_AutoOper_AktywPROC ProgPlusCzy_Opcje_AutoOper_AktywPROC;
        public IPlusiNazwa_ROB_losowy ProgPlusiNazwa_ROB_losowy;
        public IPlusiKasuj_ROB ProgPlusiKasuj_ROB;
        public IiPobr_PAR_Wydr_WYDRUK ProgiPobr_PAR_Wydr_WYDRUK;
        public IPlusiNazwa_operatora_w_nagl_PROC ProgPlusiNazwa_operatora_w_nagl_PROC;
        public IiObsluga_wydrukow_WYDRUK ProgiObsluga_wydrukow_WYDRUK;

        // Table 'AMParAmor': the current settings row (the latest period first): the year and
        // month, whether intangibles are kept (WNP), the inventory number's pattern and the
        // highest inventory number that the Online screen and the print options read.
        public TableAMParAmor tableAMParAmorLink69 = new TableAMParAmor();
        /// <summary>
        /// Holds the engine of the last load; it is used only within LoadTableRow69tableAMParAmor.
        /// </summary>
        private DataEngine DataSource69tableAMParAmor;

        private void LoadTableRow69tableAMParAmor()
        {
            // The seven columns listed here are exactly the ones read below and registered at the
            // end of RegisterFields.
            tableAMParAmorLink69.SetFields("[Okres_obrot.],ROK,MIES,DlugNrInw,WzorNrInw,WNP,MaxNrInw");
            tableAMParAmorLink69.CreateTable();
            // The empty filter lets every row qualify, and GetKey(1, false) orders them by key 1.
            // Only row 0 of that ordered result is read.
            tableAMParAmorLink69.SetWhereFilter("");
            tableAMParAmorLink69.SetOrder(tableAMParAmorLink69.GetKey(1, false));
            DataSource69tableAMParAmor = tableAMParAmorLink69.GetSource();
            DataSource69tableAMParAmor.InitSource();
            // ResetIdentity runs before the row check, so with an empty table the object carries
            // no identity from an earlier load. Nothing else is read in that case, and
            // TaskInitialize then works with the ROK, MIES, WNP and MaxNrInw the table object
            // already holds.
            tableAMParAmorLink69.ResetIdentity();
            if (DataSource69tableAMParAmor.HasRow(0))
            {
                // One row view serves all eight reads, the identity included.
                DataRowView row = DataSource69tableAMParAmor.ReadRow(0);
                tableAMParAmorLink69.ReadIdentity(row);
                tableAMParAmorLink69.ReadOkres_obrot(row);
                tableAMParAmorLink69.ReadROK(row);
                tableAMParAmorLink69.ReadMIES(row);
                tableAMParAmorLink69.ReadDlugNrInw(row);
                tableAMParAmorLink69.ReadWNP(row);
                tableAMParAmorLink69.ReadWzorNrInw(row);
                tableAMParAmorLink69.ReadMaxNrInw(row);
            }
        }

        /// <summary>
        /// Defaults: the current year and month of the settings row, monthly, fixed assets (and
        /// intangibles where the settings keep them), every plant, cost centre, class and
        /// dictionary value up to the highest inventory number; whether the company has a single
        /// plant and whether the options of automatic operations are active; the names of the
        /// work files (the collective summary, its steering rows and the options).
        /// </summary>
        private void TaskInitialize()
        {
            LoadTableRow69tableAMParAmor();
            // ROK and MIES are long in the table and are narrowed to int here.
            v0_rok.Rok = (int)tableAMParAmorLink69.ROK;
            P_rok.Rok = v0_rok.Rok;
            P_mc.Miesiac = (int)tableAMParAmorLink69.MIES;
            // P_narast is left at its default false, so the period is monthly unless the screen
            // changes it. P_ST is always on, while P_WNP follows the settings row's WNP.
            P_miesiecznie.Tak_Nie_P = true;
            P_ST.Tak_Nie_P = true;
            P_WNP.Tak_Nie_P = tableAMParAmorLink69.WNP;
            // Lower bounds stay at their defaults, and the upper bounds are set high: 999 for
            // plants and KRST, and 9999999 for cost centres, the same maxima as the plant and
            // centre editors of the cost-centre list. Inventory numbers go up to MaxNrInw, the
            // five dictionaries to ZZZZZZ, and commissioning dates to the last day of year 9999.
            P_zakl_do.SY_zakladu_Z = 999;
            P_StanKosz_do.Konto_anal_ = 9999999;
            P_KRST_do = 999;
            P_NrInw_do.S_Indeks = tableAMParAmorLink69.MaxNrInw;
            P_GrMaj_do.SySlownik = "ZZZZZZ";
            P_RoMaj_do.SySlownik = "ZZZZZZ";
            P_SSGW_do.SySlownik = "ZZZZZZ";
            P_RodzDz_do.SySlownik = "ZZZZZZ";
            P_Typ_do.SySlownik = "ZZZZZZ";
            P_DzEkspl_do.Data = new DateTime(9999, 12, 31);
            v_TYTUL_WYDRUKU.Linia_wydruku = "SYNTETYCZNE GRUPOWE ZESTAWIENIE OBROTÓW I STANÓW";
            ProgPlusCzy_1_zaklad_PROC = ClassRepository.Repository.Provide<IPlusCzy_1_zaklad_PROC>(this);
            // The single-plant check gets the settings year, the current v_1_zaklad and P_zakl_od,
            // which is still at its default; only RET_Czy_jeden_zakl is taken back.
            ProgPlusCzy_1_zaklad_PROC.Run(v0_rok.Rok, v_1_zaklad, P_zakl_od.SY_zakladu_Z);
            v_1_zaklad = ProgPlusCzy_1_zaklad_PROC.RET_Czy_jeden_zakl;
            ProgPlusCzy_Opcje_AutoOper_AktywPROC = ClassRepository.Repository.Provide<IPlusCzy_Opcje_AutoOper_AktywPROC>(this);
            // Only RET_Aktywne is taken back, and the setter raises its event only if the value
            // changes.
            ProgPlusCzy_Opcje_AutoOper_AktywPROC.Run(v_Opcja_Aktywna);
            v_Opcja_Aktywna = ProgPlusCzy_Opcje_AutoOper_AktywPROC.RET_Aktywne;
            ProgPlusiNazwa_ROB_losowy = ClassRepository.Repository.Provide<IPlusiNazwa_ROB_losowy>(this);
            // One instance supplies all three names. Each name is copied out right after its own
            // run, before the next run of the same instance.
            ProgPlusiNazwa_ROB_losowy.Run(v_Plik_ROB_Zbiorowka.Pelny_plik);
            v_Plik_ROB_Zbiorowka.Pelny_plik = ProgPlusiNazwa_ROB_losowy.RET_Plik_roboczy.Pelny_plik;
            ProgPlusiNazwa_ROB_losowy.Run(v_Plik_ROB_Ster.Pelny_plik);
            v_Plik_ROB_Ster.Pelny_plik = ProgPlusiNazwa_ROB_losowy.RET_Plik_roboczy.Pelny_plik;
            ProgPlusiNazwa_ROB_losowy.Run(v_Plik_Opcja.Pelny_plik);
            v_Plik_Opcja.Pelny_plik = ProgPlusiNazwa_ROB_losowy.RET_Plik_roboczy.Pelny_plik;
        }

        /// <summary>
        /// Online screen first; only when it was left with OK (vOK) are the print settings taken
        /// (wide print is 220 columns, narrow 136). Unless those were left with Esc, the operator
        /// line and the header heights (the full header is 9 lines wide, 10 narrow, the short one
        /// 5) are set, Sterowanie prints and the printout goes to the output procedure. The work
        /// files are removed on every way out.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new ExecutionControl('Q', true, false, true, false);
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            // vOK is cleared before each Online run, so a true left from an earlier run cannot
            // start printing.
            vOK.Tak_Nie_P = false;
            TaskOnline = Online.Provide(this);
            // Online receives this procedure as parent and runs to completion before vOK is
            // checked.
            TaskOnline.Run();
            if (vOK.Tak_Nie_P)
            {
                // The requested width is only a starting value: the width the print-settings
                // program returns replaces it below. For example, with P_Szeroki on, 220 is
                // requested, but Sterowanie runs with whatever width comes back.
                P_szerokosc_wydruku = P_Szeroki.Tak_Nie_P ? 220 : 136;
                // The flag is cleared before the call so that it reflects only this run's answer.
                v_Czy_nacis_ESC = false;
                ProgiPobr_PAR_Wydr_WYDRUK = ClassRepository.Repository.Provide<IiPobr_PAR_Wydr_WYDRUK>(this);
                // All seven values go in as they stand, and each is replaced by its result right
                // after the call, in the same order: file, density, page length, target, printer
                // codes, width and the Esc flag.
                ProgiPobr_PAR_Wydr_WYDRUK.Run(P_plik_LOS.Pelny_plik, v_gestosc_wydruku.Gestosc_wydruku, P_DL_strony.DL_strony_wydruku, v_EkrPrnPlik.EkrPrnPlikView, P_kody_dla_drukarki.Kody_ster_drukarki, P_szerokosc_wydruku, v_Czy_nacis_ESC);
                P_plik_LOS.Pelny_plik = ProgiPobr_PAR_Wydr_WYDRUK.RET_Plik_LOS.Pelny_plik;
                v_gestosc_wydruku.Gestosc_wydruku = ProgiPobr_PAR_Wydr_WYDRUK.RET_gestosc_wydruku.Gestosc_wydruku;
                P_DL_strony.DL_strony_wydruku = ProgiPobr_PAR_Wydr_WYDRUK.RET_dlugosc_strony.DL_strony_wydruku;
                v_EkrPrnPlik.EkrPrnPlikView = ProgiPobr_PAR_Wydr_WYDRUK.RET_gdzie_druk_EDP.EkrPrnPlikView;
                P_kody_dla_drukarki.Kody_ster_drukarki = ProgiPobr_PAR_Wydr_WYDRUK.R_kody_dla_drukarki.Kody_ster_drukarki;
                P_szerokosc_wydruku = ProgiPobr_PAR_Wydr_WYDRUK.R_szerokosc_wydruku;
                v_Czy_nacis_ESC = ProgiPobr_PAR_Wydr_WYDRUK.R_Czy_naci_ESC;
                if (!v_Czy_nacis_ESC)
                {
                    ProgPlusiNazwa_operatora_w_nagl_PROC = ClassRepository.Repository.Provide<IPlusiNazwa_operatora_w_nagl_PROC>(this);
                    // The operator line is built from the current v_Linia_OPER with the argument
                    // 55 and replaced by the program's RET_Linia.
                    ProgPlusiNazwa_operatora_w_nagl_PROC.Run(v_Linia_OPER.Linia_wydruku, 55);
                    v_Linia_OPER.Linia_wydruku = ProgPlusiNazwa_operatora_w_nagl_PROC.RET_Linia.Linia_wydruku;
                    // P_Szeroki is read again here, so the header height follows the wide flag
                    // chosen on the screen, not the width the print settings returned. With
                    // P_Szeroki on, the full header is 9 lines even if a narrower width came back.
                    v_dl_nagl_PELNEGO = P_Szeroki.Tak_Nie_P ? 9 : 10;
                    v_dl_nagl_KROTK_ = 5;
                    v_NR_Strony_wydruku = 1;
                    v_NR_Lini = 0;
                    v_LP = 0;
                    Czy_byl_NAGL_wydruku = false;
                    // A new Sterowanie is created on each run, with this procedure as parent, and
                    // kept in TaskSterowanie so that Terminate and CloseForm can reach it.
                    TaskSterowanie = Sterowanie.Provide(this);
                    TaskSterowanie.Run();
                    ProgiObsluga_wydrukow_WYDRUK = ClassRepository.Repository.Provide<IiObsluga_wydrukow_WYDRUK>(this);
                    // The output program runs only after Sterowanie returns, with the file, target
                    // and density taken from the print settings.
                    ProgiObsluga_wydrukow_WYDRUK.Run(P_plik_LOS.Pelny_plik, v_EkrPrnPlik.EkrPrnPlikView, v_gestosc_wydruku.Gestosc_wydruku);
                }
            }
            // A cancel on Online, Esc in the print settings and a finished printout all reach this
            // point. One instance deletes the three files in the order they were named.
            ProgPlusiKasuj_ROB = ClassRepository.Repository.Provide<IPlusiKasuj_ROB>(this);
            ProgPlusiKasuj_ROB.Run(v_Plik_ROB_Zbiorowka.Pelny_plik);
            ProgPlusiKasuj_ROB.Run(v_Plik_ROB_Ster.Pelny_plik);
            ProgPlusiKasuj_ROB.Run(v_Plik_Opcja.Pelny_plik);
            // Subtasks and programs are terminated before the execution control comes off the
            // stack.
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Terminate()
        {
            // Each reference is tested for null because the paths through Run obtain different
            // programs. After a cancel on Online, for example, Sterowanie and the print programs
            // were never created.
            if (TaskSterowanie != null) TaskSterowanie.Terminate();
            if (TaskOnline != null) TaskOnline.Terminate();
            if (ProgPlusCzy_1_zaklad_PROC != null) ProgPlusCzy_1_zaklad_PROC.Terminate();
            if (ProgPlusCzy_Opcje_AutoOper_AktywPROC != null) ProgPlusCzy_Opcje_AutoOper_AktywPROC.Terminate();
            if (ProgPlusiNazwa_ROB_losowy != null) ProgPlusiNazwa_ROB_losowy.Terminate();
            if (ProgPlusiKasuj_ROB != null) ProgPlusiKasuj_ROB.Terminate();
            if (ProgiPobr_PAR_Wydr_WYDRUK != null) ProgiPobr_PAR_Wydr_WYDRUK.Terminate();
            if (ProgPlusiNazwa_operatora_w_nagl_PROC != null) ProgPlusiNazwa_operatora_w_nagl_PROC.Terminate();
            if (ProgiObsluga_wydrukow_WYDRUK != null) ProgiObsluga_wydrukow_WYDRUK.Terminate();
            // CloseForm runs after every Terminate call and repeats the null checks for the forms
            // it closes.
            CloseForm();
        }

        public virtual void CloseForm()
        {
            // Only the two subtasks and the output program are asked to close a form; the other
            // programs only receive Terminate.
            if (TaskSterowanie != null) TaskSterowanie.CloseForm();
            if (TaskOnline != null) TaskOnline.CloseForm();
            if (ProgiObsluga_wydrukow_WYDRUK != null) ProgiObsluga_wydrukow_WYDRUK.CloseForm();
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // Keys go to both subtasks whatever they return, and the procedure itself always
            // reports false.
            if (TaskSterowanie != null) TaskSterowanie.ProcessKeys(sendKeyBack);
            if (TaskOnline != null) TaskOnline.ProcessKeys(sendKeyBack);
            return false;
        }
    }
}
