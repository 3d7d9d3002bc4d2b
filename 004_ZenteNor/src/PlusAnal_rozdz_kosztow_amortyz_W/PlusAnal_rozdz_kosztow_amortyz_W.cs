/*
 * Runs the depreciation-allocation analysis from start to end and holds, as properties, the
 * parameters and print variables its child programs read and change. Each plain value is a field
 * with a dirty flag and an update event behind a property, and each compound value is a Data
 * object handed out by reference. RegisterFields publishes all of them, and the columns of the
 * current settings row, to reflect by name. Run fixes the order of the steps, which are described
 * on Run. Helper procedures come from ClassRepository; each is run with its inputs, and its
 * results are copied back from its RET_ or R_ members.
 */
using System;
using System.Data;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusAnal_rozdz_kosztow_amortyz_W
{
    /// <summary>
    /// Analysis of the allocation of depreciation costs (printout): the balance, tax and
    /// non-deductible depreciation of the period by cost account (MPK), event and asset, with
    /// totals by plant, cost centre and account. Sets the defaults from the settings row, lets the
    /// user change them on the Online screen, takes the print settings, runs Selekcja (which builds
    /// the working file and prints it through Wydruk) and hands the printout to the output
    /// procedure.
    /// </summary>
    public class PlusAnal_rozdz_kosztow_amortyz_W : IPlusAnal_rozdz_kosztow_amortyz_W
    {
        /// <summary>
        /// Masks for the plain values. Each _String property uses its mask both with Language.Str
        /// to show the value and with ValInt, ValLong or ValBool to read text back, so changing a
        /// mask changes both the display and the parsing.
        /// </summary>
        private const string format_RET_NrBledu = "N#########";
        private const string format_START_PARAMETR = "X";
        private const string format_P_KRST_od = "###";
        private const string format_P_KRST_do = "###";
        private const string format_P_Nazwa = "X";
        private const string format_P_Druk_pozycji = "X";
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
        private const string format_v_Opcja_Aktywna = "X";
        private const string format_v_Czy_Opcja = "X";
        private const string format_vOkresO = "N#########";

        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        /// <summary>
        /// Compound values are created once here and never replaced. Their properties return the
        /// same instance every time, so children change them in place through members such as Rok,
        /// Miesiac or Linia_wydruku.
        /// </summary>
        private DataNazwaTresc_operacji data_RET_Blad = new DataNazwaTresc_operacji();
        private DataRok data_v0_rok = new DataRok();
        private DataMiesiac data_P_mc = new DataMiesiac();
        private DataRok data_P_rok = new DataRok();
        private DataTak_Nie_P data_P_ST = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_WNP = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_Sum_sytetet = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_Sum_subsynt = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_Sum_zdarzenia = new DataTak_Nie_P();
        private DataMiesiac data_P_Mc_od = new DataMiesiac();
        private DataRok data_P_Rok_od = new DataRok();
        private DataMiesiac data_P_Mc_do = new DataMiesiac();
        private DataRok data_P_Rok_do = new DataRok();
        private DataSY_zakladu_Z data_P_zakl_od = new DataSY_zakladu_Z();
        private DataSY_zakladu_Z data_P_zakl_do = new DataSY_zakladu_Z();
        private DataKonto_anal_ data_P_StanKosz_od = new DataKonto_anal_();
        private DataKonto_anal_ data_P_StanKosz_do = new DataKonto_anal_();
        private DataSySlownik data_P_RoMaj_Od = new DataSySlownik();
        private DataSySlownik data_P_RoMaj_Do = new DataSySlownik();
        private DataTak_Nie_P data_P_Szeroki = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_Nagl_na_stron_ = new DataTak_Nie_P();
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
        private DataPelny_plik data_v_plik_ROB = new DataPelny_plik();
        private DataPelny_plik data_v_Plik_Opcja = new DataPelny_plik();
        /// <summary>
        /// Each plain value has a backing field and a dirty flag. The flag turns true on the first
        /// real change through the property and is never cleared in this class. A write through the
        /// raw setter registered in RegisterFields changes the field without touching the flag.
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
        public string field_P_Amortyzacja = "";
        public bool isDirty_P_Amortyzacja;
        public string field_P_Klucz = "";
        public bool isDirty_P_Klucz;
        public int field_P_KRST_od;
        public bool isDirty_P_KRST_od;
        public int field_P_KRST_do;
        public bool isDirty_P_KRST_do;
        public bool field_P_Nazwa;
        public bool isDirty_P_Nazwa;
        public bool field_P_Druk_pozycji;
        public bool isDirty_P_Druk_pozycji;
        public string field_P_Amortyzowane = "";
        public bool isDirty_P_Amortyzowane;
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
        public bool field_v_Opcja_Aktywna;
        public bool isDirty_v_Opcja_Aktywna;
        public bool field_v_Czy_Opcja;
        public bool isDirty_v_Czy_Opcja;
        public string field_v_wybr_Opcja = "";
        public bool isDirty_v_wybr_Opcja;
        public int field_vOkresO;
        public bool isDirty_vOkresO;

        /// <summary>
        /// Only stored; nothing in this class reads it.
        /// </summary>
        [ParentProgram(true, true)]
        public object parent;

        /// <summary>
        /// Each event is raised by its setter after the field and dirty flag are updated, with this
        /// as sender and null event arguments. Assigning an equal value raises nothing.
        /// </summary>
        public event EventHandler eventUpdate_P_Tryb_pracy;
        public event EventHandler eventUpdate_P_Symbol_procedury;
        public event EventHandler eventUpdate_P_Symbol_parametrow;
        public event EventHandler eventUpdate_RET_NrBledu;
        public event EventHandler eventUpdate_START_PARAMETR;
        public event EventHandler eventUpdate_P_Amortyzacja;
        public event EventHandler eventUpdate_P_Klucz;
        public event EventHandler eventUpdate_P_KRST_od;
        public event EventHandler eventUpdate_P_KRST_do;
        public event EventHandler eventUpdate_P_Nazwa;
        public event EventHandler eventUpdate_P_Druk_pozycji;
        public event EventHandler eventUpdate_P_Amortyzowane;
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
        public event EventHandler eventUpdate_v_Opcja_Aktywna;
        public event EventHandler eventUpdate_v_Czy_Opcja;
        public event EventHandler eventUpdate_v_wybr_Opcja;
        public event EventHandler eventUpdate_vOkresO;

        /// <summary>
        /// Both constructors register the fields, so reflect can be used right after construction;
        /// the parameterless one leaves parent null.
        /// </summary>
        public PlusAnal_rozdz_kosztow_amortyz_W() { RegisterFields(); }

        public PlusAnal_rozdz_kosztow_amortyz_W(object parentControl) { parent = parentControl; RegisterFields(); }

        /// <summary>
        /// Every plain property follows this pattern: compare, store, mark dirty, raise the event.
        /// The string comparison is by value, so assigning an equal string leaves the flag and
        /// listeners untouched.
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
        /// The Format getters expose the same masks that the _String properties use, so other code
        /// can format and parse these values consistently.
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
        /// The text setter parses with the mask and then goes through the typed property, so a
        /// value entered as text also marks the field dirty and raises its event.
        /// </summary>
        public virtual string RET_NrBledu_String {
            get { return Language.Str(RET_NrBledu, format_RET_NrBledu); }
            set { RET_NrBledu = Language.ValInt(value, format_RET_NrBledu); }
        }
        /// <summary>
        /// Read-only reference: callers write into this object rather than replace it.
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
        /// <summary>
        /// Holds the settings year as read at start. P_rok and all four period bounds are derived
        /// from it in TaskInitialize.
        /// </summary>
        public virtual DataRok v0_rok { get { return data_v0_rok; } }
        public virtual DataMiesiac P_mc { get { return data_P_mc; } }
        public virtual DataRok P_rok { get { return data_P_rok; } }
        /// <summary>
        /// A code string that TaskInitialize sets to "1". No value assigned later is checked
        /// against anything in this class.
        /// </summary>
        public virtual string P_Amortyzacja {
            get { return field_P_Amortyzacja; }
            set {
                if (field_P_Amortyzacja != value) {
                    field_P_Amortyzacja = value;
                    isDirty_P_Amortyzacja = true;
                    if (eventUpdate_P_Amortyzacja != null) eventUpdate_P_Amortyzacja(this, null);
                }
            }
        }
        /// <summary>
        /// P_ST and P_WNP decide which cards Buduj_ROB keeps. A record passes when P_ST is on and
        /// its card is not WNP, or when P_WNP is on and it is. With P_WNP off, every WNP card is
        /// dropped.
        /// </summary>
        public virtual DataTak_Nie_P P_ST { get { return data_P_ST; } }
        public virtual DataTak_Nie_P P_WNP { get { return data_P_WNP; } }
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
        public virtual DataTak_Nie_P P_Sum_sytetet { get { return data_P_Sum_sytetet; } }
        public virtual DataTak_Nie_P P_Sum_subsynt { get { return data_P_Sum_subsynt; } }
        public virtual DataTak_Nie_P P_Sum_zdarzenia { get { return data_P_Sum_zdarzenia; } }
        /// <summary>
        /// Buduj_ROB bounds its query by P_Rok_od and P_Rok_do and then compares year*100+month
        /// with bounds built from these four. A from month later than the to month of the same year
        /// therefore selects nothing. Example: year Y, months 5 to 3, gives the bounds Y*100+5 and
        /// Y*100+3, and no period is both at or above the first and at or below the second.
        /// </summary>
        public virtual DataMiesiac P_Mc_od { get { return data_P_Mc_od; } }
        public virtual DataRok P_Rok_od { get { return data_P_Rok_od; } }
        public virtual DataMiesiac P_Mc_do { get { return data_P_Mc_do; } }
        public virtual DataRok P_Rok_do { get { return data_P_Rok_do; } }
        /// <summary>
        /// The plant and cost-centre bounds go into Buduj_ROB's query as inclusive minimum and
        /// maximum parameters.
        /// </summary>
        public virtual DataSY_zakladu_Z P_zakl_od { get { return data_P_zakl_od; } }
        public virtual DataSY_zakladu_Z P_zakl_do { get { return data_P_zakl_do; } }
        public virtual DataKonto_anal_ P_StanKosz_od { get { return data_P_StanKosz_od; } }
        public virtual DataKonto_anal_ P_StanKosz_do { get { return data_P_StanKosz_do; } }
        public virtual string FormatP_KRST_od { get { return format_P_KRST_od; } }
        /// <summary>
        /// Class bounds are plain ints. TaskInitialize sets only the upper one, so the lower one
        /// keeps the int default of 0 until the user changes it.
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
        /// <summary>
        /// Compared in Buduj_ROB with the kind of asset on the card through Numbers.IsInRange.
        /// TaskInitialize sets only the upper bound.
        /// </summary>
        public virtual DataSySlownik P_RoMaj_Od { get { return data_P_RoMaj_Od; } }
        public virtual DataSySlownik P_RoMaj_Do { get { return data_P_RoMaj_Do; } }
        public virtual DataTak_Nie_P P_Szeroki { get { return data_P_Szeroki; } }
        public virtual DataTak_Nie_P P_Nagl_na_stron_ { get { return data_P_Nagl_na_stron_; } }
        public virtual string FormatP_Nazwa { get { return format_P_Nazwa; } }
        public virtual bool P_Nazwa {
            get { return field_P_Nazwa; }
            set {
                if (field_P_Nazwa != value) {
                    field_P_Nazwa = value;
                    isDirty_P_Nazwa = true;
                    if (eventUpdate_P_Nazwa != null) eventUpdate_P_Nazwa(this, null);
                }
            }
        }
        public virtual string P_Nazwa_String {
            get { return Language.Str(P_Nazwa, format_P_Nazwa); }
            set { P_Nazwa = Language.ValBool(value, format_P_Nazwa); }
        }
        public virtual string FormatP_Druk_pozycji { get { return format_P_Druk_pozycji; } }
        public virtual bool P_Druk_pozycji {
            get { return field_P_Druk_pozycji; }
            set {
                if (field_P_Druk_pozycji != value) {
                    field_P_Druk_pozycji = value;
                    isDirty_P_Druk_pozycji = true;
                    if (eventUpdate_P_Druk_pozycji != null) eventUpdate_P_Druk_pozycji(this, null);
                }
            }
        }
        public virtual string P_Druk_pozycji_String {
            get { return Language.Str(P_Druk_pozycji, format_P_Druk_pozycji); }
            set { P_Druk_pozycji = Language.ValBool(value, format_P_Druk_pozycji); }
        }
        public virtual string P_Amortyzowane {
            get { return field_P_Amortyzowane; }
            set {
                if (field_P_Amortyzowane != value) {
                    field_P_Amortyzowane = value;
                    isDirty_P_Amortyzowane = true;
                    if (eventUpdate_P_Amortyzowane != null) eventUpdate_P_Amortyzowane(this, null);
                }
            }
        }
        public virtual string FormatP_szerokosc_wydruku { get { return format_P_szerokosc_wydruku; } }
        /// <summary>
        /// Run sets this to 158 before the print settings procedure, passes it in, and then
        /// replaces it with the width the procedure returns.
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
        /// <summary>
        /// Header heights. Run sets them as fixed values just before Selekcja; they are not derived
        /// from the page length the print settings return.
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
        /// Starts at 1 on every run that reaches Selekcja, like the line and item counters that
        /// start at 0.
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
        /// Item counter kept as a long; Run resets it to 0 before Selekcja, and the shown code does
        /// not otherwise change it.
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
        /// <summary>
        /// Cleared before Selekcja, so the first page of a run starts with no header marked as
        /// written.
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
        /// Line counter kept as a long; Run resets it to 0 before Selekcja together with the page
        /// number.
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
        /// <summary>
        /// Set from the print settings procedure's answer and read by Buduj_ROB before every
        /// record. Once it is true, the build stops reading records. Run clears it only right
        /// before the print settings call.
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
        /// Where the printout goes, as returned by the print settings procedure and handed
        /// unchanged to the output procedure.
        /// </summary>
        public virtual DataEkrPrnPlikView v_EkrPrnPlik { get { return data_v_EkrPrnPlik; } }
        public virtual DataCzasData_wydruk v_CzasData { get { return data_v_CzasData; } }
        /// <summary>
        /// Print-line buffers that are created and published to reflect here; none of them is
        /// written by this class.
        /// </summary>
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
        /// Result of the one-plant check in TaskInitialize, taken from the procedure's
        /// RET_Czy_jeden_zakl.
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
        /// Buduj_ROB trims its Pelny_plik and makes it the source of TableROB_Rozkosz for the
        /// length of the build.
        /// </summary>
        public virtual DataPelny_plik v_plik_ROB { get { return data_v_plik_ROB; } }
        public virtual string Formatv_Opcja_Aktywna { get { return format_v_Opcja_Aktywna; } }
        /// <summary>
        /// Result of the check on the options of automatic operations in TaskInitialize, taken from
        /// RET_Aktywne.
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
        /// <summary>
        /// Gets a work-file name in TaskInitialize. The same name is passed to the delete procedure
        /// at the end of Run, on every path, and the delete procedure's P_Plik_roboczy is copied
        /// back into it.
        /// </summary>
        public virtual DataPelny_plik v_Plik_Opcja { get { return data_v_Plik_Opcja; } }
        public virtual string Formatv_Czy_Opcja { get { return format_v_Czy_Opcja; } }
        /// <summary>
        /// When true, Buduj_ROB opens the ROB_Opcje link and keeps only the assets listed there;
        /// when false, the link is never opened.
        /// </summary>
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
        public virtual string FormatvOkresO { get { return format_vOkresO; } }
        public virtual int vOkresO {
            get { return field_vOkresO; }
            set {
                if (field_vOkresO != value) {
                    field_vOkresO = value;
                    isDirty_vOkresO = true;
                    if (eventUpdate_vOkresO != null) eventUpdate_vOkresO(this, null);
                }
            }
        }
        public virtual string vOkresO_String {
            get { return Language.Str(vOkresO, format_vOkresO); }
            set { vOkresO = Language.ValInt(value, format_vOkresO); }
        }

        /// <summary>
        /// Every value is registered by name with four delegates: a getter, a setter through the
        /// property (dirty flag and event), a raw setter straight into the field (neither), and a
        /// dirty-flag getter. The second argument is null for this class's own values and the table
        /// name for the settings columns. Entries are added in call order, so inserting one before
        /// the settings columns changes the numbers by which they are reached.
        /// </summary>
        private void RegisterFields() {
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
            // A compound value registers its own members under the name given, placed between the
            // plain values in the order of the calls.
            data_RET_Blad.Register(reflect, "RET_Blad");
            reflect.Register("START_PARAMETR", null, typeof(bool),
                delegate { return START_PARAMETR; },
                delegate (object val) { START_PARAMETR = (bool)val; },
                delegate (object val) { field_START_PARAMETR = (bool)val; },
                delegate { return isDirty_START_PARAMETR; });
            data_v0_rok.Register(reflect, "v0_rok");
            data_P_mc.Register(reflect, "P_mc");
            data_P_rok.Register(reflect, "P_rok");
            reflect.Register("P_Amortyzacja", null, typeof(string),
                delegate { return P_Amortyzacja; },
                delegate (object val) { P_Amortyzacja = (string)val; },
                delegate (object val) { field_P_Amortyzacja = (string)val; },
                delegate { return isDirty_P_Amortyzacja; });
            data_P_ST.Register(reflect, "P_ST");
            data_P_WNP.Register(reflect, "P_WNP");
            reflect.Register("P_Klucz", null, typeof(string),
                delegate { return P_Klucz; },
                delegate (object val) { P_Klucz = (string)val; },
                delegate (object val) { field_P_Klucz = (string)val; },
                delegate { return isDirty_P_Klucz; });
            data_P_Sum_sytetet.Register(reflect, "P_Sum_sytetet");
            data_P_Sum_subsynt.Register(reflect, "P_Sum_subsynt");
            data_P_Sum_zdarzenia.Register(reflect, "P_Sum_zdarzenia");
            data_P_Mc_od.Register(reflect, "P_Mc_od");
            data_P_Rok_od.Register(reflect, "P_Rok_od");
            data_P_Mc_do.Register(reflect, "P_Mc_do");
            data_P_Rok_do.Register(reflect, "P_Rok_do");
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
            data_P_RoMaj_Od.Register(reflect, "P_RoMaj_Od");
            data_P_RoMaj_Do.Register(reflect, "P_RoMaj_Do");
            data_P_Szeroki.Register(reflect, "P_Szeroki");
            data_P_Nagl_na_stron_.Register(reflect, "P_Nagl_na_stron_");
            reflect.Register("P_Nazwa", null, typeof(bool),
                delegate { return P_Nazwa; },
                delegate (object val) { P_Nazwa = (bool)val; },
                delegate (object val) { field_P_Nazwa = (bool)val; },
                delegate { return isDirty_P_Nazwa; });
            reflect.Register("P_Druk_pozycji", null, typeof(bool),
                delegate { return P_Druk_pozycji; },
                delegate (object val) { P_Druk_pozycji = (bool)val; },
                delegate (object val) { field_P_Druk_pozycji = (bool)val; },
                delegate { return isDirty_P_Druk_pozycji; });
            reflect.Register("P_Amortyzowane", null, typeof(string),
                delegate { return P_Amortyzowane; },
                delegate (object val) { P_Amortyzowane = (string)val; },
                delegate (object val) { field_P_Amortyzowane = (string)val; },
                delegate { return isDirty_P_Amortyzowane; });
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
            data_v_plik_ROB.Register(reflect, "v_plik_ROB");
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
            reflect.Register("v_wybr_Opcja", null, typeof(string),
                delegate { return v_wybr_Opcja; },
                delegate (object val) { v_wybr_Opcja = (string)val; },
                delegate (object val) { field_v_wybr_Opcja = (string)val; },
                delegate { return isDirty_v_wybr_Opcja; });
            reflect.Register("vOkresO", null, typeof(int),
                delegate { return vOkresO; },
                delegate (object val) { vOkresO = (int)val; },
                delegate (object val) { field_vOkresO = (int)val; },
                delegate { return isDirty_vOkresO; });
            // The settings row's columns follow: Suma reaches Wydruk's totals (107 on) by number,
            // counted from here on.
            reflect.Register("Okres_obrot.", "AMParAmor", typeof(long),
                delegate { return tableAMParAmorLink64.Okres_obrot; },
                delegate (object val) { tableAMParAmorLink64.Okres_obrot = (long)val; },
                delegate (object val) { tableAMParAmorLink64.field_Okres_obrot = (long)val; },
                delegate { return tableAMParAmorLink64.isDirty_Okres_obrot; });
            // The delegates read tableAMParAmorLink64 only when called. Its field initializer
            // creates the table before the constructor body runs, so the reference is set here,
            // and the values read are those of the row loaded later by TaskInitialize.
            reflect.Register("ROK", "AMParAmor", typeof(long),
                delegate { return tableAMParAmorLink64.ROK; },
                delegate (object val) { tableAMParAmorLink64.ROK = (long)val; },
                delegate (object val) { tableAMParAmorLink64.field_ROK = (long)val; },
                delegate { return tableAMParAmorLink64.isDirty_ROK; });
            reflect.Register("MIES", "AMParAmor", typeof(long),
                delegate { return tableAMParAmorLink64.MIES; },
                delegate (object val) { tableAMParAmorLink64.MIES = (long)val; },
                delegate (object val) { tableAMParAmorLink64.field_MIES = (long)val; },
                delegate { return tableAMParAmorLink64.isDirty_MIES; });
            reflect.Register("WzorNrInw", "AMParAmor", typeof(string),
                delegate { return tableAMParAmorLink64.WzorNrInw; },
                delegate (object val) { tableAMParAmorLink64.WzorNrInw = (string)val; },
                delegate (object val) { tableAMParAmorLink64.field_WzorNrInw = (string)val; },
                delegate { return tableAMParAmorLink64.isDirty_WzorNrInw; });
            reflect.Register("MaxNrInw", "AMParAmor", typeof(string),
                delegate { return tableAMParAmorLink64.MaxNrInw; },
                delegate (object val) { tableAMParAmorLink64.MaxNrInw = (string)val; },
                delegate (object val) { tableAMParAmorLink64.field_MaxNrInw = (string)val; },
                delegate { return tableAMParAmorLink64.isDirty_MaxNrInw; });
            // Read as a bool from the settings row and used in TaskInitialize as the default of
            // P_WNP.
            reflect.Register("WNP", "AMParAmor", typeof(bool),
                delegate { return tableAMParAmorLink64.WNP; },
                delegate (object val) { tableAMParAmorLink64.WNP = (bool)val; },
                delegate (object val) { tableAMParAmorLink64.field_WNP = (bool)val; },
                delegate { return tableAMParAmorLink64.isDirty_WNP; });
            reflect.Register("Nazwa", "AMParAmor", typeof(string),
                delegate { return tableAMParAmorLink64.Nazwa; },
                delegate (object val) { tableAMParAmorLink64.Nazwa = (string)val; },
                delegate (object val) { tableAMParAmorLink64.field_Nazwa = (string)val; },
                delegate { return tableAMParAmorLink64.isDirty_Nazwa; });
        }

        /// <summary>
        /// Creates a new instance per call with the caller as parent; nothing is cached.
        /// </summary>
        public static PlusAnal_rozdz_kosztow_amortyz_W Provide(object parentControl) { return new PlusAnal_rozdz_kosztow_amortyz_W(parentControl); }

        /// <summary>
        /// Children are created only along the path Run takes; after an Esc, for example, Selekcja
        /// is never created. Any of them may still be null in Terminate, CloseForm and ProcessKeys,
        /// which check each one.
        /// </summary>
        public Online TaskOnline;
        public Selekcja TaskSelekcja;
        public IPlusCzy_1_zaklad_PROC ProgPlusCzy_1_zaklad_PROC;
        public IPlusCzy_Opcje_AutoOper_AktywPROC ProgPlusCzy_Opcje_AutoOper_AktywPROC;
        public IPlusiNazwa_ROB_losowy ProgPlusiNazwa_ROB_losowy;
        public IPlusiKasuj_ROB ProgPlusiKasuj_ROB;
        public IiPobr_PAR_Wydr_WYDRUK ProgiPobr_PAR_Wydr_WYDRUK;
        public IPlusiNazwa_operatora_w_nagl_PROC ProgPlusiNazwa_operatora_w_nagl_PROC;
        public IiObsluga_wydrukow_WYDRUK ProgiObsluga_wydrukow_WYDRUK;

        // Table 'AMParAmor': the current settings row (the latest period first): the year and
        // month, the company name, whether intangibles are kept (WNP), the inventory number's
        // pattern and the highest inventory number that the Online screen and Wydruk read.
        public TableAMParAmor tableAMParAmorLink64 = new TableAMParAmor();
        private DataEngine DataSource64tableAMParAmor;

        private void LoadTableRow64tableAMParAmor()
        {
            // The first column's name ends with a dot, so it is bracketed in this field list while
            // reflect registers it under the bare name.
            tableAMParAmorLink64.SetFields("[Okres_obrot.],ROK,MIES,WzorNrInw,MaxNrInw,WNP,Nazwa");
            tableAMParAmorLink64.CreateTable();
            // An empty filter returns every row, and only row 0 in the order of key 1 is taken.
            tableAMParAmorLink64.SetWhereFilter("");
            tableAMParAmorLink64.SetOrder(tableAMParAmorLink64.GetKey(1, false));
            DataSource64tableAMParAmor = tableAMParAmorLink64.GetSource();
            DataSource64tableAMParAmor.InitSource();
            // The identity is reset before the row test, so it is reset even when the table is
            // empty. With no row, the fields keep the values they held before, and TaskInitialize
            // uses those as the year, month and WNP.
            tableAMParAmorLink64.ResetIdentity();
            if (DataSource64tableAMParAmor.HasRow(0))
            {
                DataRowView row = DataSource64tableAMParAmor.ReadRow(0);
                tableAMParAmorLink64.ReadIdentity(row);
                tableAMParAmorLink64.ReadOkres_obrot(row);
                tableAMParAmorLink64.ReadROK(row);
                tableAMParAmorLink64.ReadMIES(row);
                tableAMParAmorLink64.ReadWzorNrInw(row);
                tableAMParAmorLink64.ReadMaxNrInw(row);
                tableAMParAmorLink64.ReadWNP(row);
                tableAMParAmorLink64.ReadNazwa(row);
            }
        }

        /// <summary>
        /// Defaults: the current year and month of the settings row, also as the period from and
        /// to, balance depreciation (P_Amortyzacja "1") of every asset (P_Amortyzowane "A"), order
        /// by account ("A") with the asset lines and the account's and event's subtotals, on the wide
        /// print with the asset's name, as its page tops' column "Nazwa środka trwałego" and its
        /// wide pieces print them (no control of the window sets them), fixed assets (and
        /// intangibles where the settings keep them),
        /// every plant, cost centre, class and kind of asset; whether the company has a single plant and
        /// whether the options of automatic operations are active; the options file gets a
        /// work-file name.
        /// </summary>
        private void TaskInitialize()
        {
            LoadTableRow64tableAMParAmor();
            // ROK and MIES are long in the table and are cast to int here. Every default below,
            // and the one-plant check, uses this year and month, so the settings load must come
            // first.
            v0_rok.Rok = (int)tableAMParAmorLink64.ROK;
            P_rok.Rok = v0_rok.Rok;
            P_mc.Miesiac = (int)tableAMParAmorLink64.MIES;
            // The period starts as the single settings month, with from equal to to. Until the
            // user changes it on Online, the build selects only that month.
            P_Rok_od.Rok = P_rok.Rok;
            P_Mc_od.Miesiac = P_mc.Miesiac;
            P_Rok_do.Rok = P_rok.Rok;
            P_Mc_do.Miesiac = P_mc.Miesiac;
            P_Amortyzacja = "1";
            P_Amortyzowane = "A";
            P_Klucz = "A";
            P_Druk_pozycji = true;
            P_Sum_sytetet.Tak_Nie_P = true;
            P_Sum_zdarzenia.Tak_Nie_P = true;
            P_Szeroki.Tak_Nie_P = true;
            P_Nazwa = true;
            P_ST.Tak_Nie_P = true;
            P_WNP.Tak_Nie_P = tableAMParAmorLink64.WNP;
            // Only the upper bounds are set here; the lower plant, cost-centre, class and kind
            // bounds keep their initial values.
            P_zakl_do.SY_zakladu_Z = 999;
            P_StanKosz_do.Konto_anal_ = 9999999;
            P_KRST_do = 999;
            P_RoMaj_Do.SySlownik = "ZZZZZZ";
            // Given the year, the current flag and the lower plant bound; the answer is read back
            // from RET_Czy_jeden_zakl and replaces the flag that was passed in.
            ProgPlusCzy_1_zaklad_PROC = ClassRepository.Repository.Provide<IPlusCzy_1_zaklad_PROC>(this);
            ProgPlusCzy_1_zaklad_PROC.Run(v0_rok.Rok, v_1_zaklad, P_zakl_od.SY_zakladu_Z);
            v_1_zaklad = ProgPlusCzy_1_zaklad_PROC.RET_Czy_jeden_zakl;
            ProgPlusCzy_Opcje_AutoOper_AktywPROC = ClassRepository.Repository.Provide<IPlusCzy_Opcje_AutoOper_AktywPROC>(this);
            // Follows the same in and out pattern: the current value goes in and RET_Aktywne comes
            // back.
            ProgPlusCzy_Opcje_AutoOper_AktywPROC.Run(v_Opcja_Aktywna);
            v_Opcja_Aktywna = ProgPlusCzy_Opcje_AutoOper_AktywPROC.RET_Aktywne;
            ProgPlusiNazwa_ROB_losowy = ClassRepository.Repository.Provide<IPlusiNazwa_ROB_losowy>(this);
            // The name comes back in RET_Plik_roboczy and is the one the delete procedure receives
            // at the end of Run.
            ProgPlusiNazwa_ROB_losowy.Run(v_Plik_Opcja.Pelny_plik);
            v_Plik_Opcja.Pelny_plik = ProgPlusiNazwa_ROB_losowy.RET_Plik_roboczy.Pelny_plik;
        }

        /// <summary>
        /// Online screen first; unless it was left with Esc the print settings are taken. Unless
        /// those were left with Esc too, the title, the operator line and the header heights (the
        /// full header 9 lines, the short one 6) are set, Selekcja builds the working file and
        /// prints (158 columns) and the printout goes to the output procedure; the options file
        /// is removed on every way out.
        /// </summary>
        public virtual void Run()
        {
            // Added to FormStack for the whole run and removed as the very last step, after
            // Terminate.
            executionControl = new ExecutionControl('Q', true, false, true, false);
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            TaskOnline = Online.Provide(this);
            TaskOnline.Run();
            // Only Esc as the key that closed Online skips the printing; any other last key
            // continues.
            if (!Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
            {
                // Both the width and the Esc flag are passed into the print settings call and come
                // back as its results, so they are set here before the call.
                P_szerokosc_wydruku = 158;
                v_Czy_nacis_ESC = false;
                ProgiPobr_PAR_Wydr_WYDRUK = ClassRepository.Repository.Provide<IiPobr_PAR_Wydr_WYDRUK>(this);
                // Seven values go in. The file, density, page length, output kind, printer codes,
                // width and Esc flag then come back under RET_ and R_ names and replace them. The
                // file and output kind are later used by the output call.
                ProgiPobr_PAR_Wydr_WYDRUK.Run(P_plik_LOS.Pelny_plik, v_gestosc_wydruku.Gestosc_wydruku, P_DL_strony.DL_strony_wydruku, v_EkrPrnPlik.EkrPrnPlikView, P_kody_dla_drukarki.Kody_ster_drukarki, P_szerokosc_wydruku, v_Czy_nacis_ESC);
                P_plik_LOS.Pelny_plik = ProgiPobr_PAR_Wydr_WYDRUK.RET_Plik_LOS.Pelny_plik;
                v_gestosc_wydruku.Gestosc_wydruku = ProgiPobr_PAR_Wydr_WYDRUK.RET_gestosc_wydruku.Gestosc_wydruku;
                P_DL_strony.DL_strony_wydruku = ProgiPobr_PAR_Wydr_WYDRUK.RET_dlugosc_strony.DL_strony_wydruku;
                v_EkrPrnPlik.EkrPrnPlikView = ProgiPobr_PAR_Wydr_WYDRUK.RET_gdzie_druk_EDP.EkrPrnPlikView;
                P_kody_dla_drukarki.Kody_ster_drukarki = ProgiPobr_PAR_Wydr_WYDRUK.R_kody_dla_drukarki.Kody_ster_drukarki;
                P_szerokosc_wydruku = ProgiPobr_PAR_Wydr_WYDRUK.R_szerokosc_wydruku;
                v_Czy_nacis_ESC = ProgiPobr_PAR_Wydr_WYDRUK.R_Czy_naci_ESC;
                // Esc in the print settings skips the title, Selekcja and the output procedure,
                // but not the deletion of the options file below.
                if (!v_Czy_nacis_ESC)
                {
                    v_TYTUL_WYDRUKU.Linia_wydruku = "ANALIZA ROZDZIAŁU KOSZTÓW AMORTYZACJI";
                    ProgPlusiNazwa_operatora_w_nagl_PROC = ClassRepository.Repository.Provide<IPlusiNazwa_operatora_w_nagl_PROC>(this);
                    // The operator line is built by the procedure from its current text and the
                    // value 55, and is read back from RET_Linia.
                    ProgPlusiNazwa_operatora_w_nagl_PROC.Run(v_Linia_OPER.Linia_wydruku, 55);
                    v_Linia_OPER.Linia_wydruku = ProgPlusiNazwa_operatora_w_nagl_PROC.RET_Linia.Linia_wydruku;
                    v_dl_nagl_PELNEGO = 9;
                    v_dl_nagl_KROTK_ = 6;
                    // Page, line and item counters and the header flag start fresh on each run
                    // that reaches Selekcja.
                    v_NR_Strony_wydruku = 1;
                    v_NR_Lini = 0;
                    v_LP = 0;
                    Czy_byl_NAGL_wydruku = false;
                    // Selekcja gets this instance as its parent, which is how Buduj_ROB reaches
                    // these values as parent.parent.
                    TaskSelekcja = Selekcja.Provide(this);
                    TaskSelekcja.Run();
                    ProgiObsluga_wydrukow_WYDRUK = ClassRepository.Repository.Provide<IiObsluga_wydrukow_WYDRUK>(this);
                    // Runs after Selekcja also when Esc ended the build early, with whatever the
                    // printout file holds by then.
                    ProgiObsluga_wydrukow_WYDRUK.Run(P_plik_LOS.Pelny_plik, v_EkrPrnPlik.EkrPrnPlikView, v_gestosc_wydruku.Gestosc_wydruku);
                }
            }
            // Reached on every path, including Esc on Online or in the print settings, so the
            // options file named in TaskInitialize is always passed to the delete procedure.
            ProgPlusiKasuj_ROB = ClassRepository.Repository.Provide<IPlusiKasuj_ROB>(this);
            ProgPlusiKasuj_ROB.Run(v_Plik_Opcja.Pelny_plik);
            v_Plik_Opcja.Pelny_plik = ProgPlusiKasuj_ROB.P_Plik_roboczy;
            // Terminate reaches only the children created on the path taken; the execution control
            // is removed after it.
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Terminate()
        {
            // Selekcja is ended first, then Online, then each procedure, each only if it was
            // created.
            if (TaskSelekcja != null) TaskSelekcja.Terminate();
            if (TaskOnline != null) TaskOnline.Terminate();
            if (ProgPlusCzy_1_zaklad_PROC != null) ProgPlusCzy_1_zaklad_PROC.Terminate();
            if (ProgPlusCzy_Opcje_AutoOper_AktywPROC != null) ProgPlusCzy_Opcje_AutoOper_AktywPROC.Terminate();
            if (ProgPlusiNazwa_ROB_losowy != null) ProgPlusiNazwa_ROB_losowy.Terminate();
            if (ProgPlusiKasuj_ROB != null) ProgPlusiKasuj_ROB.Terminate();
            if (ProgiPobr_PAR_Wydr_WYDRUK != null) ProgiPobr_PAR_Wydr_WYDRUK.Terminate();
            if (ProgPlusiNazwa_operatora_w_nagl_PROC != null) ProgPlusiNazwa_operatora_w_nagl_PROC.Terminate();
            if (ProgiObsluga_wydrukow_WYDRUK != null) ProgiObsluga_wydrukow_WYDRUK.Terminate();
            CloseForm();
        }

        /// <summary>
        /// Only the two tasks and the output procedure have forms to close here; the other
        /// procedures are only terminated.
        /// </summary>
        public virtual void CloseForm()
        {
            if (TaskSelekcja != null) TaskSelekcja.CloseForm();
            if (TaskOnline != null) TaskOnline.CloseForm();
            if (ProgiObsluga_wydrukow_WYDRUK != null) ProgiObsluga_wydrukow_WYDRUK.CloseForm();
        }

        /// <summary>
        /// Keys go to both tasks whenever they exist, and their answers are ignored; this class
        /// always returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (TaskSelekcja != null) TaskSelekcja.ProcessKeys(sendKeyBack);
            if (TaskOnline != null) TaskOnline.ProcessKeys(sendKeyBack);
            return false;
        }
    }
}
