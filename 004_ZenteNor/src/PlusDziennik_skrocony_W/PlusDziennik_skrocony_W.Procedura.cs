/*
 * Drives a short journal printout in a fixed order. TaskInitialize reads the first row of
 * AMParAmor and fills the default period, ranges and kinds. Run then shows Online and, only when
 * vOK is set afterwards, resets the page and line state and asks the print-settings helper for
 * target, density, page length, codes, width and an Esc answer. It runs Selekcja unless Esc came
 * back. All values live on this object as Data* holders or field and dirty-flag pairs behind
 * properties, registered by name in one FieldStack. Online and Selekcja receive this object as
 * parent, and Terminate ends every child that exists before closing their forms.
 */
using System;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusDziennik_skrocony_W
{
    /// <summary>
    /// Short journal of operations (printout): sets the default period, ranges and kinds of
    /// operations, lets the user change them on the Online screen, takes the print settings and
    /// runs Selekcja, which gathers the documents into the work files and prints them through Wydruk
    /// with the totals of the chosen levels.
    /// </summary>
    public class PlusDziennik_skrocony_W : IPlusDziennik_skrocony_W
    {
        /// <summary>
        /// Each format constant is read only by its Format* property and its *_String conversion.
        /// These pass it to Language.Str for display and to a Language.Val* call for parsing, so a
        /// change here alters both directions at once.
        /// </summary>
        private const string format_RET_NrBledu = "N#########";
        private const string format_START_PARAMETR = "X";
        private const string format_P_Klucz = "U";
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
        private const string format_v_Opcja_Aktywna = "X";
        private const string format_v_Czy_Opcja = "X";
        private const string format_v_wiele_przerz = "X";
        private const string format_v_wersja = "N###.##";

        /// <summary>
        /// Created afresh in each Run, pushed onto FormStack before TaskInitialize and removed
        /// after Terminate.
        /// </summary>
        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        /// <summary>
        /// Composite values. Each holder is created once with the object, exposed only through a
        /// get-only property, and changed through its inner member (v0_rok.Rok, P_ST.Tak_Nie_P and
        /// so on). Every reader therefore shares the same instance for the object's lifetime.
        /// </summary>
        private DataNazwaTresc_operacji data_RET_Blad = new DataNazwaTresc_operacji();
        private DataRok data_v0_rok = new DataRok();
        private DataMiesiac data_P_mc_od = new DataMiesiac();
        private DataRok data_P_rok_od = new DataRok();
        private DataMiesiac data_P_mc_do = new DataMiesiac();
        private DataRok data_P_rok_do = new DataRok();
        private DataTak_Nie_P data_P_ST = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_WNP = new DataTak_Nie_P();
        private DataSY_zakladu_Z data_P_zakl_od = new DataSY_zakladu_Z();
        private DataSY_zakladu_Z data_P_zakl_do = new DataSY_zakladu_Z();
        private DataKonto_anal_ data_P_StanKosz_od = new DataKonto_anal_();
        private DataKonto_anal_ data_P_StanKosz_do = new DataKonto_anal_();
        private DataKonto_anal_ data_P_MatOdp_od = new DataKonto_anal_();
        private DataKonto_anal_ data_P_MatOdp_do = new DataKonto_anal_();
        private DataS_Indeks data_P_NrInw_od = new DataS_Indeks();
        private DataS_Indeks data_P_NrInw_do = new DataS_Indeks();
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
        private DataSY_dokumentu_Z data_P_SyDok_Od = new DataSY_dokumentu_Z();
        private DataSY_dokumentu_Z data_P_SyDok_Do = new DataSY_dokumentu_Z();
        private DataNR_dokumentu data_P_NrDok_Od = new DataNR_dokumentu();
        private DataNR_dokumentu data_P_NrDok_Do = new DataNR_dokumentu();
        private DataTak_Nie_P data_P_Szeroki = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_Nagl_na_stron_ = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_MilaroCal = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_MilaroCz = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_RozCal = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_RozCz = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_Przes = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_Odpisy = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_Pozostale_spec_ = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_Nowa_Str_dla_Podm = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_Podreslenia = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_Sum_Grp = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_Sum_PodGrp = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_Sum_KRST = new DataTak_Nie_P();
        /// <summary>
        /// P_kody_dla_drukarki, P_DL_strony, v_gestosc_wydruku, v_EkrPrnPlik and P_plik_LOS are
        /// arguments to the print-settings helper in Run. Their inner values are then overwritten
        /// from its results, so what Selekcja sees is the helper's answer, not the starting value.
        /// </summary>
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
        private DataPelny_plik data_v_plik_rob = new DataPelny_plik();
        private DataPelny_plik data_v_Plik_Opcja = new DataPelny_plik();
        private DataPelny_plik data_v_Plik_MatOdp = new DataPelny_plik();
        /// <summary>
        /// Read by Run after Online returns. Nothing in this class sets it, so whether printing
        /// happens depends on the value Online leaves in it.
        /// </summary>
        private DataTak_Nie_P data_vOK = new DataTak_Nie_P();
        /// <summary>
        /// Plain values use a field and a dirty flag. The field holds the value; the flag is raised
        /// only by the property setter on a real change. The raw setter registered in
        /// RegisterFields writes the field without touching the flag.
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
        public string field_P_Klucz = Language.ZeroStr("", format_P_Klucz);
        public bool isDirty_P_Klucz;
        public int field_P_KRST_od;
        public bool isDirty_P_KRST_od;
        public int field_P_KRST_do;
        public bool isDirty_P_KRST_do;
        /// <summary>
        /// Report width in columns. It starts at 0 and gets a value only in Run after Online has
        /// returned, so Online sees 0 here unless it sets the width itself.
        /// </summary>
        public int field_P_szerokosc_wydruku;
        public bool isDirty_P_szerokosc_wydruku;
        public int field_v_dl_nagl_PELNEGO;
        public bool isDirty_v_dl_nagl_PELNEGO;
        public int field_v_dl_nagl_KROTK_;
        public bool isDirty_v_dl_nagl_KROTK_;
        /// <summary>
        /// Page number, line counter, header flag and Esc flag are reset in Run before every print.
        /// Their starting values here matter only to code that reads them before that point.
        /// </summary>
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
        public bool field_v_wiele_przerz;
        public bool isDirty_v_wiele_przerz;
        public decimal field_v_wersja;
        public bool isDirty_v_wersja;

        /// <summary>
        /// Each event fires from its property setter, with this object as sender and null
        /// arguments, and only when the value changed. The raw setter and direct field writes never
        /// raise it.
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
        public event EventHandler eventUpdate_v_Opcja_Aktywna;
        public event EventHandler eventUpdate_v_Czy_Opcja;
        public event EventHandler eventUpdate_v_wybr_Opcja;
        public event EventHandler eventUpdate_v_wiele_przerz;
        public event EventHandler eventUpdate_v_wersja;

        /// <summary>
        /// Get-only accessors return the same holder each time. There is no setter, so a new value
        /// must go into the holder's inner member; the holder stays the instance that
        /// RegisterFields registered.
        /// </summary>
        public virtual DataNazwaTresc_operacji RET_Blad { get { return data_RET_Blad; } }
        public virtual DataRok v0_rok { get { return data_v0_rok; } }
        public virtual DataMiesiac P_mc_od { get { return data_P_mc_od; } }
        public virtual DataRok P_rok_od { get { return data_P_rok_od; } }
        public virtual DataMiesiac P_mc_do { get { return data_P_mc_do; } }
        public virtual DataRok P_rok_do { get { return data_P_rok_do; } }
        public virtual DataTak_Nie_P P_ST { get { return data_P_ST; } }
        public virtual DataTak_Nie_P P_WNP { get { return data_P_WNP; } }
        public virtual DataSY_zakladu_Z P_zakl_od { get { return data_P_zakl_od; } }
        public virtual DataSY_zakladu_Z P_zakl_do { get { return data_P_zakl_do; } }
        public virtual DataKonto_anal_ P_StanKosz_od { get { return data_P_StanKosz_od; } }
        public virtual DataKonto_anal_ P_StanKosz_do { get { return data_P_StanKosz_do; } }
        public virtual DataKonto_anal_ P_MatOdp_od { get { return data_P_MatOdp_od; } }
        public virtual DataKonto_anal_ P_MatOdp_do { get { return data_P_MatOdp_do; } }
        public virtual DataS_Indeks P_NrInw_od { get { return data_P_NrInw_od; } }
        public virtual DataS_Indeks P_NrInw_do { get { return data_P_NrInw_do; } }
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
        public virtual DataSY_dokumentu_Z P_SyDok_Od { get { return data_P_SyDok_Od; } }
        public virtual DataSY_dokumentu_Z P_SyDok_Do { get { return data_P_SyDok_Do; } }
        public virtual DataNR_dokumentu P_NrDok_Od { get { return data_P_NrDok_Od; } }
        public virtual DataNR_dokumentu P_NrDok_Do { get { return data_P_NrDok_Do; } }
        public virtual DataTak_Nie_P P_Szeroki { get { return data_P_Szeroki; } }
        public virtual DataTak_Nie_P P_Nagl_na_stron_ { get { return data_P_Nagl_na_stron_; } }
        public virtual DataTak_Nie_P P_MilaroCal { get { return data_P_MilaroCal; } }
        public virtual DataTak_Nie_P P_MilaroCz { get { return data_P_MilaroCz; } }
        public virtual DataTak_Nie_P P_RozCal { get { return data_P_RozCal; } }
        public virtual DataTak_Nie_P P_RozCz { get { return data_P_RozCz; } }
        public virtual DataTak_Nie_P P_Przes { get { return data_P_Przes; } }
        public virtual DataTak_Nie_P P_Odpisy { get { return data_P_Odpisy; } }
        public virtual DataTak_Nie_P P_Pozostale_spec_ { get { return data_P_Pozostale_spec_; } }
        public virtual DataTak_Nie_P P_Nowa_Str_dla_Podm { get { return data_P_Nowa_Str_dla_Podm; } }
        public virtual DataTak_Nie_P P_Podreslenia { get { return data_P_Podreslenia; } }
        public virtual DataTak_Nie_P P_Sum_Grp { get { return data_P_Sum_Grp; } }
        public virtual DataTak_Nie_P P_Sum_PodGrp { get { return data_P_Sum_PodGrp; } }
        public virtual DataTak_Nie_P P_Sum_KRST { get { return data_P_Sum_KRST; } }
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
        public virtual DataPelny_plik v_plik_rob { get { return data_v_plik_rob; } }
        public virtual DataPelny_plik v_Plik_Opcja { get { return data_v_Plik_Opcja; } }
        public virtual DataPelny_plik v_Plik_MatOdp { get { return data_v_Plik_MatOdp; } }
        public virtual DataTak_Nie_P vOK { get { return data_vOK; } }
        /// <summary>
        /// Strings compare by value with !=, so assigning an equal string held in a different
        /// instance is still a no-op: no dirty flag and no event.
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
        /// RET_NrBledu has two forms: the int property and a *_String view. The view formats with
        /// the constant on read and parses with Language.ValInt on write, then goes through the int
        /// setter, so a text write also raises the dirty flag and event when the parsed number
        /// differs.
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
        public virtual string RET_NrBledu_String {
            get { return Language.Str(RET_NrBledu, format_RET_NrBledu); }
            set { RET_NrBledu = Language.ValInt(value, format_RET_NrBledu); }
        }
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
        public virtual string FormatP_Klucz { get { return format_P_Klucz; } }
        /// <summary>
        /// Set to "A" by TaskInitialize. It has a Format property but no *_String view, and the
        /// setter stores the text as given without applying the format.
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
        public virtual string FormatP_KRST_od { get { return format_P_KRST_od; } }
        /// <summary>
        /// P_KRST_od and P_KRST_do are plain ints. TaskInitialize sets only the upper one, so the
        /// lower stays 0 unless Online changes it.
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
        public virtual string FormatP_szerokosc_wydruku { get { return format_P_szerokosc_wydruku; } }
        /// <summary>
        /// Assigned twice in Run: first from P_Szeroki, then from the helper's R_szerokosc_wydruku.
        /// Listeners of eventUpdate_P_szerokosc_wydruku can therefore see two updates in one run,
        /// or none when both values equal the old one.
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
        /// <summary>
        /// The format governs only text conversion through the *_String view; the int itself is not
        /// bounded by it.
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
        public virtual string Formatv_LP { get { return format_v_LP; } }
        /// <summary>
        /// v_LP and v_NR_Lini are long, so their *_String views parse with Language.ValLong instead
        /// of ValInt.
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
        /// Cleared before the print-settings helper runs, then replaced by its R_Czy_naci_ESC. Only
        /// a false value there lets Selekcja start.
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
        public virtual string Formatv_Opcja_Aktywna { get { return format_v_Opcja_Aktywna; } }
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
        /// Like P_Tryb_pracy, P_Symbol_procedury and P_Symbol_parametrow, this string has no format
        /// constant and no *_String view; it starts as an empty string.
        /// </summary>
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
        public virtual string Formatv_wersja { get { return format_v_wersja; } }
        /// <summary>
        /// Decimal value parsed with Language.ValDec. The setter uses decimal equality, which
        /// ignores scale, so assigning 1.00 over 1.0 is not a change and raises no event.
        /// </summary>
        public virtual decimal v_wersja {
            get { return field_v_wersja; }
            set {
                if (field_v_wersja != value) {
                    field_v_wersja = value;
                    isDirty_v_wersja = true;
                    if (eventUpdate_v_wersja != null) eventUpdate_v_wersja(this, null);
                }
            }
        }
        public virtual string v_wersja_String {
            get { return Language.Str(v_wersja, format_v_wersja); }
            set { v_wersja = Language.ValDec(value, format_v_wersja); }
        }

        /// <summary>
        /// Builds the name registry on a new FieldStack. Each plain value registers four delegates:
        /// read through the property, write through the property so the dirty flag and event
        /// follow, write the raw field only, and read the dirty flag. Each Data* holder registers
        /// itself under its name. Both constructors call this, so reflect is filled before any
        /// Provide returns, and the names used are the property names.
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
            // The write delegates unbox with a cast, so the object passed must hold exactly that
            // type: a boxed long given to this int entry throws InvalidCastException.
            reflect.Register("RET_NrBledu", null, typeof(int),
                delegate { return RET_NrBledu; },
                delegate (object val) { RET_NrBledu = (int)val; },
                delegate (object val) { field_RET_NrBledu = (int)val; },
                delegate { return isDirty_RET_NrBledu; });
            // Holders and plain values are interleaved in one registration sequence. A holder
            // receives only the shared FieldStack and its name; what it adds is decided by its own
            // Register.
            data_RET_Blad.Register(reflect, "RET_Blad");
            reflect.Register("START_PARAMETR", null, typeof(bool),
                delegate { return START_PARAMETR; },
                delegate (object val) { START_PARAMETR = (bool)val; },
                delegate (object val) { field_START_PARAMETR = (bool)val; },
                delegate { return isDirty_START_PARAMETR; });
            data_v0_rok.Register(reflect, "v0_rok");
            data_P_mc_od.Register(reflect, "P_mc_od");
            data_P_rok_od.Register(reflect, "P_rok_od");
            data_P_mc_do.Register(reflect, "P_mc_do");
            data_P_rok_do.Register(reflect, "P_rok_do");
            data_P_ST.Register(reflect, "P_ST");
            data_P_WNP.Register(reflect, "P_WNP");
            reflect.Register("P_Klucz", null, typeof(string),
                delegate { return P_Klucz; },
                delegate (object val) { P_Klucz = (string)val; },
                delegate (object val) { field_P_Klucz = (string)val; },
                delegate { return isDirty_P_Klucz; });
            data_P_zakl_od.Register(reflect, "P_zakl_od");
            data_P_zakl_do.Register(reflect, "P_zakl_do");
            data_P_StanKosz_od.Register(reflect, "P_StanKosz_od");
            data_P_StanKosz_do.Register(reflect, "P_StanKosz_do");
            data_P_MatOdp_od.Register(reflect, "P_MatOdp_od");
            data_P_MatOdp_do.Register(reflect, "P_MatOdp_do");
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
            data_P_SyDok_Od.Register(reflect, "P_SyDok_Od");
            data_P_SyDok_Do.Register(reflect, "P_SyDok_Do");
            data_P_NrDok_Od.Register(reflect, "P_NrDok_Od");
            data_P_NrDok_Do.Register(reflect, "P_NrDok_Do");
            data_P_Szeroki.Register(reflect, "P_Szeroki");
            data_P_Nagl_na_stron_.Register(reflect, "P_Nagl_na_stron_");
            data_P_MilaroCal.Register(reflect, "P_MilaroCal");
            data_P_MilaroCz.Register(reflect, "P_MilaroCz");
            data_P_RozCal.Register(reflect, "P_RozCal");
            data_P_RozCz.Register(reflect, "P_RozCz");
            data_P_Przes.Register(reflect, "P_Przes");
            data_P_Odpisy.Register(reflect, "P_Odpisy");
            data_P_Pozostale_spec_.Register(reflect, "P_Pozostale_spec_");
            data_P_Nowa_Str_dla_Podm.Register(reflect, "P_Nowa_Str_dla_Podm");
            data_P_Podreslenia.Register(reflect, "P_Podreslenia");
            data_P_Sum_Grp.Register(reflect, "P_Sum_Grp");
            data_P_Sum_PodGrp.Register(reflect, "P_Sum_PodGrp");
            data_P_Sum_KRST.Register(reflect, "P_Sum_KRST");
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
            data_v_plik_rob.Register(reflect, "v_plik_rob");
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
            reflect.Register("v_wiele_przerz", null, typeof(bool),
                delegate { return v_wiele_przerz; },
                delegate (object val) { v_wiele_przerz = (bool)val; },
                delegate (object val) { field_v_wiele_przerz = (bool)val; },
                delegate { return isDirty_v_wiele_przerz; });
            data_v_Plik_MatOdp.Register(reflect, "v_Plik_MatOdp");
            reflect.Register("v_wersja", null, typeof(decimal),
                delegate { return v_wersja; },
                delegate (object val) { v_wersja = (decimal)val; },
                delegate (object val) { field_v_wersja = (decimal)val; },
                delegate { return isDirty_v_wersja; });
            data_vOK.Register(reflect, "vOK");
        }

        /// <summary>
        /// Set only by the one-argument constructor; the parameterless constructor and Provide()
        /// leave it null.
        /// </summary>
        [ParentProgram(true, true)]
        public object parent;

        public PlusDziennik_skrocony_W() { RegisterFields(); }

        public PlusDziennik_skrocony_W(object parentControl) { parent = parentControl; RegisterFields(); }

        /// <summary>
        /// The Provide overloads only wrap the constructors. Each call gives a fresh object with
        /// its own holders and its own FieldStack.
        /// </summary>
        public static PlusDziennik_skrocony_W Provide() { return new PlusDziennik_skrocony_W(); }

        public static PlusDziennik_skrocony_W Provide(object parentControl) { return new PlusDziennik_skrocony_W(parentControl); }

        /// <summary>
        /// Child tasks exist only after Run reaches them. TaskOnline is created on every run;
        /// TaskSelekcja only when vOK is set and the settings helper returned no Esc.
        /// </summary>
        public Online TaskOnline;
        public Selekcja TaskSelekcja;
        /// <summary>
        /// Helper programs come from ClassRepository with this object passed in. The first is
        /// created in TaskInitialize, the second only inside the vOK branch of Run.
        /// </summary>
        public IPlusCzy_Opcje_AutoOper_AktywPROC ProgPlusCzy_Opcje_AutoOper_AktywPROC;
        public IiPobr_PAR_Wydr_WYDRUK ProgiPobr_PAR_Wydr_WYDRUK;

        // Table 'AMParAmor': the current settings row (the latest period first): the month and year
        // shown on Online, whether WNP are kept, the inventory number pattern and the highest number.
        public TableAMParAmor tableAMParAmorLink83 = new TableAMParAmor();
        /// <summary>
        /// Engine handle for the settings table, taken in LoadTableRow83tableAMParAmor and kept in
        /// the field; only its row 0 is read.
        /// </summary>
        private DataEngine DataSource83tableAMParAmor;

        private void LoadTableRow83tableAMParAmor()
        {
            // The columns named here are the ones the Read* calls below take from the row, after
            // ReadIdentity.
            tableAMParAmorLink83.SetFields("[Okres_obrot.],ROK,MIES,WNP,WzorNrInw,MaxNrInw");
            tableAMParAmorLink83.CreateTable();
            // An empty filter and an order on key 1 make row 0 the first row in that key's order;
            // no other row is used.
            tableAMParAmorLink83.SetWhereFilter("");
            tableAMParAmorLink83.SetOrder(tableAMParAmorLink83.GetKey(1, false));
            DataSource83tableAMParAmor = tableAMParAmorLink83.GetSource();
            DataSource83tableAMParAmor.InitSource();
            // Identity is reset before the read. When the table has no row, the link keeps its
            // reset state, and TaskInitialize still casts ROK and MIES from it without a check.
            tableAMParAmorLink83.ResetIdentity();
            if (DataSource83tableAMParAmor.HasRow(0))
            {
                // The row is read member by member into the link object, where TaskInitialize then
                // takes ROK, MIES, WNP and MaxNrInw.
                var row = DataSource83tableAMParAmor.ReadRow(0);
                tableAMParAmorLink83.ReadIdentity(row);
                tableAMParAmorLink83.ReadOkres_obrot(row);
                tableAMParAmorLink83.ReadROK(row);
                tableAMParAmorLink83.ReadMIES(row);
                tableAMParAmorLink83.ReadWNP(row);
                tableAMParAmorLink83.ReadWzorNrInw(row);
                tableAMParAmorLink83.ReadMaxNrInw(row);
            }
        }

        /// <summary>
        /// Defaults: from January to the current month of the current year (the settings row), every
        /// plant, class, cost centre, person, dictionary value, document symbol and number, fixed assets
        /// (and WNP where the settings keep them), every kind of operation, ordered by inventory
        /// number ("A").
        /// </summary>
        private void TaskInitialize()
        {
            LoadTableRow83tableAMParAmor();
            // Year and month are cast to int. If the settings row holds month 7, the default
            // period runs from month 1 to month 7, and the same settings year goes into v0_rok,
            // P_rok_od and P_rok_do.
            v0_rok.Rok = (int)tableAMParAmorLink83.ROK;
            P_rok_od.Rok = v0_rok.Rok;
            P_mc_od.Miesiac = 1;
            P_rok_do.Rok = v0_rok.Rok;
            P_mc_do.Miesiac = (int)tableAMParAmorLink83.MIES;
            // Lower range bounds are never set here, so they keep each holder's starting value;
            // only the upper ends are filled in below.
            P_Klucz = "A";
            P_zakl_do.SY_zakladu_Z = 999;
            P_StanKosz_do.Konto_anal_ = 9999999;
            P_MatOdp_do.Konto_anal_ = 9999999;
            P_KRST_do = 999;
            // Unlike the fixed upper bounds around it, this bound comes from MaxNrInw in the
            // settings row, so it follows the highest number recorded there.
            P_NrInw_do.S_Indeks = tableAMParAmorLink83.MaxNrInw;
            P_RoMaj_do.SySlownik = "ZZZZZZ";
            P_SSGW_do.SySlownik = "ZZZZZZ";
            P_RodzDz_do.SySlownik = "ZZZZZZ";
            P_Typ_do.SySlownik = "ZZZZZZ";
            // The last day a DateTime can hold, so no exploitation date lies after the default
            // upper bound.
            P_DzEkspl_do.Data = new DateTime(9999, 12, 31);
            P_SyDok_Do.SY_dokumentu_Z = "ZZZ";
            P_NrDok_Do.NR_dokumentu = 999999;
            P_ST.Tak_Nie_P = true;
            // Only the WNP choice depends on the settings row. The fixed-asset flag and all seven
            // kind-of-operation flags start true.
            P_WNP.Tak_Nie_P = tableAMParAmorLink83.WNP;
            P_MilaroCal.Tak_Nie_P = true;
            P_MilaroCz.Tak_Nie_P = true;
            P_RozCal.Tak_Nie_P = true;
            P_RozCz.Tak_Nie_P = true;
            P_Przes.Tak_Nie_P = true;
            P_Odpisy.Tak_Nie_P = true;
            P_Pozostale_spec_.Tak_Nie_P = true;
            v_TYTUL_WYDRUKU.Linia_wydruku = "SKRÓCONY WYDRUK DZIENNIKA";
            ProgPlusCzy_Opcje_AutoOper_AktywPROC = ClassRepository.Repository.Provide<IPlusCzy_Opcje_AutoOper_AktywPROC>(this);
            // The helper receives the current v_Opcja_Aktywna, false on a new object, and its
            // RET_Aktywne replaces it after Run returns.
            ProgPlusCzy_Opcje_AutoOper_AktywPROC.Run(v_Opcja_Aktywna);
            v_Opcja_Aktywna = ProgPlusCzy_Opcje_AutoOper_AktywPROC.RET_Aktywne;
        }

        /// <summary>
        /// Online screen first; when it was left with OK, the print settings are taken (wide print
        /// is 220 columns, narrow 136) and, unless they were left with Esc, Selekcja prints.
        /// </summary>
        public virtual void Run()
        {
            // Pushed before TaskInitialize and removed after Terminate, so the FormStack entry
            // covers the whole run: Online, the settings helper and Selekcja.
            executionControl = new ExecutionControl('Q', true, false, true, false);
            FormStack.Stack.Add(executionControl);
            // Defaults must be in place before Online is provided, because Online receives this
            // object and works on the same values.
            TaskInitialize();
            TaskOnline = Online.Provide(this);
            TaskOnline.Run();
            // vOK is read from this object after Online returns. When it is false, no print state
            // is set, no settings helper is created, and Run goes straight to Terminate.
            if (vOK.Tak_Nie_P)
            {
                // Only a starting width handed to the settings helper; the width the helper
                // returns replaces it a few steps later.
                P_szerokosc_wydruku = P_Szeroki.Tak_Nie_P ? 220 : 136;
                // Header lengths, page number, line counter, header flag and Esc flag are reset on
                // every printing run, so nothing carries over from an earlier run of the same
                // object.
                v_dl_nagl_PELNEGO = 10;
                v_dl_nagl_KROTK_ = 6;
                v_NR_Strony_wydruku = 1;
                v_NR_Lini = 0;
                Czy_byl_NAGL_wydruku = false;
                v_Czy_nacis_ESC = false;
                ProgiPobr_PAR_Wydr_WYDRUK = ClassRepository.Repository.Provide<IiPobr_PAR_Wydr_WYDRUK>(this);
                // Current values go in as arguments, and the results are read from the helper's
                // RET_ and R_ members only after Run returns. Each result is copied into the
                // holder's inner value, so the holders stay the registered instances.
                ProgiPobr_PAR_Wydr_WYDRUK.Run(P_plik_LOS.Pelny_plik, v_gestosc_wydruku.Gestosc_wydruku, P_DL_strony.DL_strony_wydruku, v_EkrPrnPlik.EkrPrnPlikView, P_kody_dla_drukarki.Kody_ster_drukarki, P_szerokosc_wydruku, v_Czy_nacis_ESC);
                P_plik_LOS.Pelny_plik = ProgiPobr_PAR_Wydr_WYDRUK.RET_Plik_LOS.Pelny_plik;
                v_gestosc_wydruku.Gestosc_wydruku = ProgiPobr_PAR_Wydr_WYDRUK.RET_gestosc_wydruku.Gestosc_wydruku;
                P_DL_strony.DL_strony_wydruku = ProgiPobr_PAR_Wydr_WYDRUK.RET_dlugosc_strony.DL_strony_wydruku;
                v_EkrPrnPlik.EkrPrnPlikView = ProgiPobr_PAR_Wydr_WYDRUK.RET_gdzie_druk_EDP.EkrPrnPlikView;
                P_kody_dla_drukarki.Kody_ster_drukarki = ProgiPobr_PAR_Wydr_WYDRUK.R_kody_dla_drukarki.Kody_ster_drukarki;
                P_szerokosc_wydruku = ProgiPobr_PAR_Wydr_WYDRUK.R_szerokosc_wydruku;
                v_Czy_nacis_ESC = ProgiPobr_PAR_Wydr_WYDRUK.R_Czy_naci_ESC;
                // Esc from the settings helper skips only Selekcja; Terminate and the FormStack
                // removal still follow.
                if (!v_Czy_nacis_ESC)
                {
                    // Selekcja receives this object, which now holds the filters left by Online
                    // and the width, page length, codes and target just returned by the settings
                    // helper.
                    TaskSelekcja = Selekcja.Provide(this);
                    TaskSelekcja.Run();
                }
            }
            // Runs on every path, printed or not, and through CloseForm also closes the children's
            // forms.
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        /// <summary>
        /// Each child is tested for null because Selekcja and the settings helper exist only on the
        /// printing path. CloseForm runs last, so every existing child gets Terminate before
        /// CloseForm.
        /// </summary>
        public virtual void Terminate()
        {
            if (TaskSelekcja != null) TaskSelekcja.Terminate();
            if (TaskOnline != null) TaskOnline.Terminate();
            if (ProgPlusCzy_Opcje_AutoOper_AktywPROC != null) ProgPlusCzy_Opcje_AutoOper_AktywPROC.Terminate();
            if (ProgiPobr_PAR_Wydr_WYDRUK != null) ProgiPobr_PAR_Wydr_WYDRUK.Terminate();
            CloseForm();
        }

        /// <summary>
        /// Closes the same four children in the same order, skipping any that were never created.
        /// </summary>
        public virtual void CloseForm()
        {
            if (TaskSelekcja != null) TaskSelekcja.CloseForm();
            if (TaskOnline != null) TaskOnline.CloseForm();
            if (ProgPlusCzy_Opcje_AutoOper_AktywPROC != null) ProgPlusCzy_Opcje_AutoOper_AktywPROC.CloseForm();
            if (ProgiPobr_PAR_Wydr_WYDRUK != null) ProgiPobr_PAR_Wydr_WYDRUK.CloseForm();
        }

        /// <summary>
        /// Keys go to Selekcja and Online only, not to the two helper programs, and the result is
        /// always false, whatever the children do.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (TaskSelekcja != null) TaskSelekcja.ProcessKeys(sendKeyBack);
            if (TaskOnline != null) TaskOnline.ProcessKeys(sendKeyBack);
            return false;
        }
    }
}
