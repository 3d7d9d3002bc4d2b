/*
 * Keeps every value of the depreciation statement as a property of one object, and the screen,
 * settings and printing tasks all receive that object as their parent. Each plain property has a
 * backing field, a dirty flag and an update event. RegisterFields lists all the fields in a
 * FieldStack in a fixed order, and field numbers depend on that order. Run needs a constructed
 * instance: TaskInitialize loads the settings row and fills the defaults, Online works on them,
 * the print settings are copied back field by field, Selekcja prints, and TaskFinalize and
 * Terminate run on every path, printed or not.
 */
using System;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusWydruk_nowy_Odzyskany
{
    /// <summary>
    /// Depreciation statement (printout): takes the period of the settings row and the full ranges,
    /// names its work files, lets the user choose the order, the sums and the kinds of objects on the
    /// Online screen (the ranges through Wyw_Zakres) and, unless it was left with Esc, takes the print
    /// settings and runs Selekcja, which gathers the objects into the work file (ROB, LW) and prints
    /// them through Wydruk with the sums of the chosen levels; the work files are removed at the end.
    /// Field count: Dodaj_sumy adds into Wydruk's sums by program field number (157..), so the
    /// procedure (the contract's 84 fields and the 7 settings columns it reads) and Selekcja (1)
    /// hold 92 fields before Wydruk's.
    /// </summary>
    public class PlusWydruk_nowy_Odzyskany : IPlusWydruk_nowy_Odzyskany
    {
        /// <summary>
        /// A new control is made in each Run and stays pushed on FormStack for the whole of it.
        /// </summary>
        public ExecutionControl executionControl; // First member!
        /// <summary>
        /// RegisterFields replaces this in every constructor, so it is never null once the object
        /// is built.
        /// </summary>
        public FieldStack reflect; // Second member!
        /// <summary>
        /// Compound fields. Each Data object is created once with the instance and never
        /// reassigned, so the read-only properties below always return the same object, and callers
        /// change its inner value in place.
        /// </summary>
        private DataNazwaTresc_operacji data_RET_Blad = new DataNazwaTresc_operacji();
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
        private DataS_Podsumowanie data_v_WPBrutto_od = new DataS_Podsumowanie();
        private DataS_Podsumowanie data_v_WPBrutto_do = new DataS_Podsumowanie();
        private DataTak_Nie_P data_P_Szeroki = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_Nagl_na_stron_ = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_Legenda = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_Syntetycznie = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_Narast = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_Zamort_Calkowicie = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_Rozch_pop = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_Rozch_biez = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_Tylko_bilpod = new DataTak_Nie_P();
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
        private DataPelny_plik data_v_plik_ROB_Rodzaje = new DataPelny_plik();
        /// <summary>
        /// Plain fields each come with an isDirty flag and an update event. The fields are public,
        /// so writing one directly skips both the flag and the event.
        /// </summary>
        public string field_P_Tryb_pracy = "";
        public bool isDirty_P_Tryb_pracy;
        public event EventHandler eventUpdate_P_Tryb_pracy;
        public string field_P_Symbol_procedury = "";
        public bool isDirty_P_Symbol_procedury;
        public event EventHandler eventUpdate_P_Symbol_procedury;
        public string field_P_Symbol_parametrow = "";
        public bool isDirty_P_Symbol_parametrow;
        public event EventHandler eventUpdate_P_Symbol_parametrow;
        public int field_RET_NrBledu;
        public bool isDirty_RET_NrBledu;
        public event EventHandler eventUpdate_RET_NrBledu;
        public bool field_START_PARAMETR;
        public bool isDirty_START_PARAMETR;
        public event EventHandler eventUpdate_START_PARAMETR;
        public int field_P_KRST_od;
        public bool isDirty_P_KRST_od;
        public event EventHandler eventUpdate_P_KRST_od;
        public int field_P_KRST_do;
        public bool isDirty_P_KRST_do;
        public event EventHandler eventUpdate_P_KRST_do;
        public int field_P_szerokosc_wydruku;
        public bool isDirty_P_szerokosc_wydruku;
        public event EventHandler eventUpdate_P_szerokosc_wydruku;
        public int field_v_dl_nagl_PELNEGO;
        public bool isDirty_v_dl_nagl_PELNEGO;
        public event EventHandler eventUpdate_v_dl_nagl_PELNEGO;
        public int field_v_dl_nagl_KROTK_;
        public bool isDirty_v_dl_nagl_KROTK_;
        public event EventHandler eventUpdate_v_dl_nagl_KROTK_;
        public int field_v_NR_Strony_wydruku;
        public bool isDirty_v_NR_Strony_wydruku;
        public event EventHandler eventUpdate_v_NR_Strony_wydruku;
        public long field_v_LP;
        public bool isDirty_v_LP;
        public event EventHandler eventUpdate_v_LP;
        public bool field_Czy_byl_NAGL_wydruku;
        public bool isDirty_Czy_byl_NAGL_wydruku;
        public event EventHandler eventUpdate_Czy_byl_NAGL_wydruku;
        public bool field_KONIEC_PARAMETR;
        public bool isDirty_KONIEC_PARAMETR;
        public event EventHandler eventUpdate_KONIEC_PARAMETR;
        public long field_v_NR_Lini;
        public bool isDirty_v_NR_Lini;
        public event EventHandler eventUpdate_v_NR_Lini;
        public bool field_v_Czy_nacis_ESC;
        public bool isDirty_v_Czy_nacis_ESC;
        public event EventHandler eventUpdate_v_Czy_nacis_ESC;
        public int field_v_klucz;
        public bool isDirty_v_klucz;
        public event EventHandler eventUpdate_v_klucz;
        public bool field_v_1_raz;
        public bool isDirty_v_1_raz;
        public event EventHandler eventUpdate_v_1_raz;
        public bool field_v_1_zaklad;
        public bool isDirty_v_1_zaklad;
        public event EventHandler eventUpdate_v_1_zaklad;
        public bool field_v_1_stan_;
        public bool isDirty_v_1_stan_;
        public event EventHandler eventUpdate_v_1_stan_;
        public bool field_v_Opcja_Aktywna;
        public bool isDirty_v_Opcja_Aktywna;
        public event EventHandler eventUpdate_v_Opcja_Aktywna;
        public bool field_v_Czy_Opcja;
        public bool isDirty_v_Czy_Opcja;
        public event EventHandler eventUpdate_v_Czy_Opcja;
        public string field_v_wybr_Opcja = "";
        public bool isDirty_v_wybr_Opcja;
        public event EventHandler eventUpdate_v_wybr_Opcja;
        public decimal field_v_wersja;
        public bool isDirty_v_wersja;
        public event EventHandler eventUpdate_v_wersja;

        public virtual string P_Tryb_pracy
        {
            get { return field_P_Tryb_pracy; }
            // The setter acts only on a change: it stores the value, sets isDirty_P_Tryb_pracy and
            // raises eventUpdate_P_Tryb_pracy with null event data. Assigning an equal string
            // again does nothing, because string != compares by value. Every setter below follows
            // this pattern.
            set { if (field_P_Tryb_pracy != value) { field_P_Tryb_pracy = value; isDirty_P_Tryb_pracy = true; if (eventUpdate_P_Tryb_pracy != null) eventUpdate_P_Tryb_pracy(this, null); } }
        }
        public virtual string P_Symbol_procedury
        {
            get { return field_P_Symbol_procedury; }
            set { if (field_P_Symbol_procedury != value) { field_P_Symbol_procedury = value; isDirty_P_Symbol_procedury = true; if (eventUpdate_P_Symbol_procedury != null) eventUpdate_P_Symbol_procedury(this, null); } }
        }
        public virtual string P_Symbol_parametrow
        {
            get { return field_P_Symbol_parametrow; }
            set { if (field_P_Symbol_parametrow != value) { field_P_Symbol_parametrow = value; isDirty_P_Symbol_parametrow = true; if (eventUpdate_P_Symbol_parametrow != null) eventUpdate_P_Symbol_parametrow(this, null); } }
        }
        public virtual int RET_NrBledu
        {
            get { return field_RET_NrBledu; }
            set { if (field_RET_NrBledu != value) { field_RET_NrBledu = value; isDirty_RET_NrBledu = true; if (eventUpdate_RET_NrBledu != null) eventUpdate_RET_NrBledu(this, null); } }
        }
        /// <summary>
        /// One picture serves both for showing RET_NrBledu as text and for parsing it back through
        /// RET_NrBledu_String.
        /// </summary>
        private const string format_RET_NrBledu = "N#########";
        public virtual string RET_NrBledu_String
        {
            get { return Language.Str(RET_NrBledu, format_RET_NrBledu); }
            // Parsing goes through the typed setter, so text that changes the number also marks it
            // dirty and raises its event.
            set { RET_NrBledu = Language.ValInt(value, format_RET_NrBledu); }
        }
        public virtual DataNazwaTresc_operacji RET_Blad { get { return data_RET_Blad; } }
        public virtual bool START_PARAMETR
        {
            get { return field_START_PARAMETR; }
            set { if (field_START_PARAMETR != value) { field_START_PARAMETR = value; isDirty_START_PARAMETR = true; if (eventUpdate_START_PARAMETR != null) eventUpdate_START_PARAMETR(this, null); } }
        }
        /// <summary>
        /// Booleans use the picture "X" for their text form, here and in every other bool property
        /// of this class.
        /// </summary>
        private const string format_START_PARAMETR = "X";
        public virtual string START_PARAMETR_String
        {
            get { return Language.Str(START_PARAMETR, format_START_PARAMETR); }
            set { START_PARAMETR = Language.ValBool(value, format_START_PARAMETR); }
        }
        /// <summary>
        /// v0_rok keeps the year of the settings row. TaskInitialize copies it into P_rok, so both
        /// start out equal.
        /// </summary>
        public virtual DataRok v0_rok { get { return data_v0_rok; } }
        public virtual DataMiesiac P_mc { get { return data_P_mc; } }
        public virtual DataRok P_rok { get { return data_P_rok; } }
        public virtual DataTak_Nie_P P_ST { get { return data_P_ST; } }
        public virtual DataTak_Nie_P P_WNP { get { return data_P_WNP; } }
        public virtual DataTak_Nie_P P_Sum_grp_ { get { return data_P_Sum_grp_; } }
        public virtual DataTak_Nie_P P_Sum_podgr_ { get { return data_P_Sum_podgr_; } }
        public virtual DataTak_Nie_P P_Sum_rodzaj { get { return data_P_Sum_rodzaj; } }
        /// <summary>
        /// Each _od/_do pair is one range. TaskInitialize gives a value only to the _do end; the
        /// _od end keeps what its freshly created Data object holds.
        /// </summary>
        public virtual DataSY_zakladu_Z P_zakl_od { get { return data_P_zakl_od; } }
        public virtual DataSY_zakladu_Z P_zakl_do { get { return data_P_zakl_do; } }
        public virtual DataKonto_anal_ P_StanKosz_od { get { return data_P_StanKosz_od; } }
        public virtual DataKonto_anal_ P_StanKosz_do { get { return data_P_StanKosz_do; } }
        public virtual DataKonto_anal_ P_MatOdp_od { get { return data_P_MatOdp_od; } }
        public virtual DataKonto_anal_ P_MatOdp_do { get { return data_P_MatOdp_do; } }
        public virtual int P_KRST_od
        {
            get { return field_P_KRST_od; }
            set { if (field_P_KRST_od != value) { field_P_KRST_od = value; isDirty_P_KRST_od = true; if (eventUpdate_P_KRST_od != null) eventUpdate_P_KRST_od(this, null); } }
        }
        /// <summary>
        /// Three # positions, enough for the default 999 that TaskInitialize puts in P_KRST_do.
        /// </summary>
        private const string format_P_KRST_od = "###";
        public virtual string P_KRST_od_String
        {
            get { return Language.Str(P_KRST_od, format_P_KRST_od); }
            set { P_KRST_od = Language.ValInt(value, format_P_KRST_od); }
        }
        public virtual int P_KRST_do
        {
            get { return field_P_KRST_do; }
            set { if (field_P_KRST_do != value) { field_P_KRST_do = value; isDirty_P_KRST_do = true; if (eventUpdate_P_KRST_do != null) eventUpdate_P_KRST_do(this, null); } }
        }
        private const string format_P_KRST_do = "###";
        public virtual string P_KRST_do_String
        {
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
        public virtual DataS_Podsumowanie v_WPBrutto_od { get { return data_v_WPBrutto_od; } }
        public virtual DataS_Podsumowanie v_WPBrutto_do { get { return data_v_WPBrutto_do; } }
        /// <summary>
        /// Yes/no options. TaskInitialize sets only P_Zamort_Calkowicie, P_Rozch_pop and
        /// P_Rozch_biez to true. Run reads P_Szeroki to pick the starting print width.
        /// </summary>
        public virtual DataTak_Nie_P P_Szeroki { get { return data_P_Szeroki; } }
        public virtual DataTak_Nie_P P_Nagl_na_stron_ { get { return data_P_Nagl_na_stron_; } }
        public virtual DataTak_Nie_P P_Legenda { get { return data_P_Legenda; } }
        public virtual DataTak_Nie_P P_Syntetycznie { get { return data_P_Syntetycznie; } }
        public virtual DataTak_Nie_P P_Narast { get { return data_P_Narast; } }
        public virtual DataTak_Nie_P P_Zamort_Calkowicie { get { return data_P_Zamort_Calkowicie; } }
        public virtual DataTak_Nie_P P_Rozch_pop { get { return data_P_Rozch_pop; } }
        public virtual DataTak_Nie_P P_Rozch_biez { get { return data_P_Rozch_biez; } }
        public virtual DataTak_Nie_P P_Tylko_bilpod { get { return data_P_Tylko_bilpod; } }
        /// <summary>
        /// Run starts this at 220 or 136, then replaces it with the width the print settings
        /// return, so the settings decide the final value.
        /// </summary>
        public virtual int P_szerokosc_wydruku
        {
            get { return field_P_szerokosc_wydruku; }
            set { if (field_P_szerokosc_wydruku != value) { field_P_szerokosc_wydruku = value; isDirty_P_szerokosc_wydruku = true; if (eventUpdate_P_szerokosc_wydruku != null) eventUpdate_P_szerokosc_wydruku(this, null); } }
        }
        /// <summary>
        /// Three # positions, which hold both 136 and 220.
        /// </summary>
        private const string format_P_szerokosc_wydruku = "###";
        public virtual string P_szerokosc_wydruku_String
        {
            get { return Language.Str(P_szerokosc_wydruku, format_P_szerokosc_wydruku); }
            set { P_szerokosc_wydruku = Language.ValInt(value, format_P_szerokosc_wydruku); }
        }
        /// <summary>
        /// These compound fields go into the print settings call in Run and are overwritten with
        /// what it returns, after Online and before printing.
        /// </summary>
        public virtual DataKody_ster_drukarki P_kody_dla_drukarki { get { return data_P_kody_dla_drukarki; } }
        public virtual DataDL_strony_wydruku P_DL_strony { get { return data_P_DL_strony; } }
        public virtual DataGestosc_wydruku v_gestosc_wydruku { get { return data_v_gestosc_wydruku; } }
        public virtual DataLinia_wydruku v_TYTUL_WYDRUKU { get { return data_v_TYTUL_WYDRUKU; } }
        public virtual DataLinia_wydruku v_Linia_nagl_strony { get { return data_v_Linia_nagl_strony; } }
        /// <summary>
        /// Run sets this to 10 before each print, together with v_dl_nagl_KROTK_ set to 6.
        /// </summary>
        public virtual int v_dl_nagl_PELNEGO
        {
            get { return field_v_dl_nagl_PELNEGO; }
            set { if (field_v_dl_nagl_PELNEGO != value) { field_v_dl_nagl_PELNEGO = value; isDirty_v_dl_nagl_PELNEGO = true; if (eventUpdate_v_dl_nagl_PELNEGO != null) eventUpdate_v_dl_nagl_PELNEGO(this, null); } }
        }
        private const string format_v_dl_nagl_PELNEGO = "###";
        public virtual string v_dl_nagl_PELNEGO_String
        {
            get { return Language.Str(v_dl_nagl_PELNEGO, format_v_dl_nagl_PELNEGO); }
            set { v_dl_nagl_PELNEGO = Language.ValInt(value, format_v_dl_nagl_PELNEGO); }
        }
        public virtual int v_dl_nagl_KROTK_
        {
            get { return field_v_dl_nagl_KROTK_; }
            set { if (field_v_dl_nagl_KROTK_ != value) { field_v_dl_nagl_KROTK_ = value; isDirty_v_dl_nagl_KROTK_ = true; if (eventUpdate_v_dl_nagl_KROTK_ != null) eventUpdate_v_dl_nagl_KROTK_(this, null); } }
        }
        private const string format_v_dl_nagl_KROTK_ = "###";
        public virtual string v_dl_nagl_KROTK__String
        {
            get { return Language.Str(v_dl_nagl_KROTK_, format_v_dl_nagl_KROTK_); }
            set { v_dl_nagl_KROTK_ = Language.ValInt(value, format_v_dl_nagl_KROTK_); }
        }
        public virtual int v_NR_Strony_wydruku
        {
            get { return field_v_NR_Strony_wydruku; }
            set { if (field_v_NR_Strony_wydruku != value) { field_v_NR_Strony_wydruku = value; isDirty_v_NR_Strony_wydruku = true; if (eventUpdate_v_NR_Strony_wydruku != null) eventUpdate_v_NR_Strony_wydruku(this, null); } }
        }
        /// <summary>
        /// Four # positions; Run starts the count at 1 for each print.
        /// </summary>
        private const string format_v_NR_Strony_wydruku = "####";
        public virtual string v_NR_Strony_wydruku_String
        {
            get { return Language.Str(v_NR_Strony_wydruku, format_v_NR_Strony_wydruku); }
            set { v_NR_Strony_wydruku = Language.ValInt(value, format_v_NR_Strony_wydruku); }
        }
        public virtual DataSymbol_wydawnictwa v_Symbol_WYDRUKU { get { return data_v_Symbol_WYDRUKU; } }
        /// <summary>
        /// This class never assigns v_LP, so it keeps the long default of 0 unless another task
        /// writes it.
        /// </summary>
        public virtual long v_LP
        {
            get { return field_v_LP; }
            set { if (field_v_LP != value) { field_v_LP = value; isDirty_v_LP = true; if (eventUpdate_v_LP != null) eventUpdate_v_LP(this, null); } }
        }
        private const string format_v_LP = "N##################";
        public virtual string v_LP_String
        {
            get { return Language.Str(v_LP, format_v_LP); }
            set { v_LP = Language.ValLong(value, format_v_LP); }
        }
        /// <summary>
        /// Run sets this back to false before each print.
        /// </summary>
        public virtual bool Czy_byl_NAGL_wydruku
        {
            get { return field_Czy_byl_NAGL_wydruku; }
            set { if (field_Czy_byl_NAGL_wydruku != value) { field_Czy_byl_NAGL_wydruku = value; isDirty_Czy_byl_NAGL_wydruku = true; if (eventUpdate_Czy_byl_NAGL_wydruku != null) eventUpdate_Czy_byl_NAGL_wydruku(this, null); } }
        }
        private const string format_Czy_byl_NAGL_wydruku = "X";
        public virtual string Czy_byl_NAGL_wydruku_String
        {
            get { return Language.Str(Czy_byl_NAGL_wydruku, format_Czy_byl_NAGL_wydruku); }
            set { Czy_byl_NAGL_wydruku = Language.ValBool(value, format_Czy_byl_NAGL_wydruku); }
        }
        public virtual DataLinia_wydruku v_Linia_OPER { get { return data_v_Linia_OPER; } }
        public virtual bool KONIEC_PARAMETR
        {
            get { return field_KONIEC_PARAMETR; }
            set { if (field_KONIEC_PARAMETR != value) { field_KONIEC_PARAMETR = value; isDirty_KONIEC_PARAMETR = true; if (eventUpdate_KONIEC_PARAMETR != null) eventUpdate_KONIEC_PARAMETR(this, null); } }
        }
        private const string format_KONIEC_PARAMETR = "X";
        public virtual string KONIEC_PARAMETR_String
        {
            get { return Language.Str(KONIEC_PARAMETR, format_KONIEC_PARAMETR); }
            set { KONIEC_PARAMETR = Language.ValBool(value, format_KONIEC_PARAMETR); }
        }
        /// <summary>
        /// The output file name goes into the print settings call and is replaced by the name that
        /// call returns.
        /// </summary>
        public virtual DataPelny_plik P_plik_LOS { get { return data_P_plik_LOS; } }
        /// <summary>
        /// Run sets this back to 0 before the print settings are taken.
        /// </summary>
        public virtual long v_NR_Lini
        {
            get { return field_v_NR_Lini; }
            set { if (field_v_NR_Lini != value) { field_v_NR_Lini = value; isDirty_v_NR_Lini = true; if (eventUpdate_v_NR_Lini != null) eventUpdate_v_NR_Lini(this, null); } }
        }
        private const string format_v_NR_Lini = "N##################";
        public virtual string v_NR_Lini_String
        {
            get { return Language.Str(v_NR_Lini, format_v_NR_Lini); }
            set { v_NR_Lini = Language.ValLong(value, format_v_NR_Lini); }
        }
        /// <summary>
        /// The Esc flag is used twice. Run clears it before Online and tests it after Online, then
        /// overwrites it with the answer from the print settings and tests it again.
        /// </summary>
        public virtual bool v_Czy_nacis_ESC
        {
            get { return field_v_Czy_nacis_ESC; }
            set { if (field_v_Czy_nacis_ESC != value) { field_v_Czy_nacis_ESC = value; isDirty_v_Czy_nacis_ESC = true; if (eventUpdate_v_Czy_nacis_ESC != null) eventUpdate_v_Czy_nacis_ESC(this, null); } }
        }
        private const string format_v_Czy_nacis_ESC = "X";
        public virtual string v_Czy_nacis_ESC_String
        {
            get { return Language.Str(v_Czy_nacis_ESC, format_v_Czy_nacis_ESC); }
            set { v_Czy_nacis_ESC = Language.ValBool(value, format_v_Czy_nacis_ESC); }
        }
        /// <summary>
        /// v_EkrPrnPlik is filled from the print settings in Run; v_CzasData is registered like the
        /// other compound fields.
        /// </summary>
        public virtual DataEkrPrnPlikView v_EkrPrnPlik { get { return data_v_EkrPrnPlik; } }
        public virtual DataCzasData_wydruk v_CzasData { get { return data_v_CzasData; } }
        public virtual DataLinia_wydruku L1 { get { return data_L1; } }
        public virtual DataLinia_wydruku L2 { get { return data_L2; } }
        public virtual DataLinia_wydruku L3 { get { return data_L3; } }
        public virtual DataLinia_wydruku L4 { get { return data_L4; } }
        public virtual DataLinia_wydruku L5 { get { return data_L5; } }
        public virtual DataLinia_wydruku L6 { get { return data_L6; } }
        /// <summary>
        /// TaskInitialize sets this to 1, and the "#" picture leaves room for one digit.
        /// </summary>
        public virtual int v_klucz
        {
            get { return field_v_klucz; }
            set { if (field_v_klucz != value) { field_v_klucz = value; isDirty_v_klucz = true; if (eventUpdate_v_klucz != null) eventUpdate_v_klucz(this, null); } }
        }
        private const string format_v_klucz = "#";
        public virtual string v_klucz_String
        {
            get { return Language.Str(v_klucz, format_v_klucz); }
            set { v_klucz = Language.ValInt(value, format_v_klucz); }
        }
        public virtual bool v_1_raz
        {
            get { return field_v_1_raz; }
            set { if (field_v_1_raz != value) { field_v_1_raz = value; isDirty_v_1_raz = true; if (eventUpdate_v_1_raz != null) eventUpdate_v_1_raz(this, null); } }
        }
        private const string format_v_1_raz = "X";
        public virtual string v_1_raz_String
        {
            get { return Language.Str(v_1_raz, format_v_1_raz); }
            set { v_1_raz = Language.ValBool(value, format_v_1_raz); }
        }
        public virtual bool v_1_zaklad
        {
            get { return field_v_1_zaklad; }
            set { if (field_v_1_zaklad != value) { field_v_1_zaklad = value; isDirty_v_1_zaklad = true; if (eventUpdate_v_1_zaklad != null) eventUpdate_v_1_zaklad(this, null); } }
        }
        private const string format_v_1_zaklad = "X";
        public virtual string v_1_zaklad_String
        {
            get { return Language.Str(v_1_zaklad, format_v_1_zaklad); }
            set { v_1_zaklad = Language.ValBool(value, format_v_1_zaklad); }
        }
        public virtual bool v_1_stan_
        {
            get { return field_v_1_stan_; }
            set { if (field_v_1_stan_ != value) { field_v_1_stan_ = value; isDirty_v_1_stan_ = true; if (eventUpdate_v_1_stan_ != null) eventUpdate_v_1_stan_(this, null); } }
        }
        private const string format_v_1_stan_ = "X";
        public virtual string v_1_stan__String
        {
            get { return Language.Str(v_1_stan_, format_v_1_stan_); }
            set { v_1_stan_ = Language.ValBool(value, format_v_1_stan_); }
        }
        /// <summary>
        /// v_plik_ROB and v_plik_ROB_Rodzaje hold the work-file names from TaskInitialize until
        /// TaskFinalize hands them over for removal.
        /// </summary>
        public virtual DataLinia_wydruku v_linia { get { return data_v_linia; } }
        public virtual DataPelny_plik v_plik_ROB { get { return data_v_plik_ROB; } }
        /// <summary>
        /// Filled in TaskInitialize from the option check, before Online runs.
        /// </summary>
        public virtual bool v_Opcja_Aktywna
        {
            get { return field_v_Opcja_Aktywna; }
            set { if (field_v_Opcja_Aktywna != value) { field_v_Opcja_Aktywna = value; isDirty_v_Opcja_Aktywna = true; if (eventUpdate_v_Opcja_Aktywna != null) eventUpdate_v_Opcja_Aktywna(this, null); } }
        }
        private const string format_v_Opcja_Aktywna = "X";
        public virtual string v_Opcja_Aktywna_String
        {
            get { return Language.Str(v_Opcja_Aktywna, format_v_Opcja_Aktywna); }
            set { v_Opcja_Aktywna = Language.ValBool(value, format_v_Opcja_Aktywna); }
        }
        public virtual DataPelny_plik v_Plik_Opcja { get { return data_v_Plik_Opcja; } }
        public virtual bool v_Czy_Opcja
        {
            get { return field_v_Czy_Opcja; }
            set { if (field_v_Czy_Opcja != value) { field_v_Czy_Opcja = value; isDirty_v_Czy_Opcja = true; if (eventUpdate_v_Czy_Opcja != null) eventUpdate_v_Czy_Opcja(this, null); } }
        }
        private const string format_v_Czy_Opcja = "X";
        public virtual string v_Czy_Opcja_String
        {
            get { return Language.Str(v_Czy_Opcja, format_v_Czy_Opcja); }
            set { v_Czy_Opcja = Language.ValBool(value, format_v_Czy_Opcja); }
        }
        /// <summary>
        /// Plain string, empty at the start. Because the setter compares by value, assigning ""
        /// again raises no event.
        /// </summary>
        public virtual string v_wybr_Opcja
        {
            get { return field_v_wybr_Opcja; }
            set { if (field_v_wybr_Opcja != value) { field_v_wybr_Opcja = value; isDirty_v_wybr_Opcja = true; if (eventUpdate_v_wybr_Opcja != null) eventUpdate_v_wybr_Opcja(this, null); } }
        }
        /// <summary>
        /// Decimal with the picture "N###.##", with two places after the point.
        /// </summary>
        public virtual decimal v_wersja
        {
            get { return field_v_wersja; }
            set { if (field_v_wersja != value) { field_v_wersja = value; isDirty_v_wersja = true; if (eventUpdate_v_wersja != null) eventUpdate_v_wersja(this, null); } }
        }
        private const string format_v_wersja = "N###.##";
        public virtual string v_wersja_String
        {
            get { return Language.Str(v_wersja, format_v_wersja); }
            set { v_wersja = Language.ValDec(value, format_v_wersja); }
        }
        public virtual DataPelny_plik v_plik_ROB_Rodzaje { get { return data_v_plik_ROB_Rodzaje; } }

        /// <summary>
        /// The order of registration matters. The calls down to v_plik_ROB_Rodzaje, then the seven
        /// settings columns, are numbered by position. Adding, removing or moving one shifts the
        /// number of every later field, including Wydruk's.
        /// </summary>
        private void RegisterFields()
        {
            // Each constructor calls this once. The stack made here starts empty, so the positions
            // come only from the order of the calls below.
            reflect = new FieldStack(this, true);
            // Each Register call passes a name, a type, a getter, and a setter through the
            // property, which marks the field dirty and raises its event. It also passes a raw
            // setter straight into the backing field, which does neither, and a dirty query.
            reflect.Register("P_Tryb_pracy", null, typeof(string), delegate { return P_Tryb_pracy; }, delegate (object val) { P_Tryb_pracy = (string)val; }, delegate (object val) { field_P_Tryb_pracy = (string)val; }, delegate { return isDirty_P_Tryb_pracy; });
            reflect.Register("P_Symbol_procedury", null, typeof(string), delegate { return P_Symbol_procedury; }, delegate (object val) { P_Symbol_procedury = (string)val; }, delegate (object val) { field_P_Symbol_procedury = (string)val; }, delegate { return isDirty_P_Symbol_procedury; });
            reflect.Register("P_Symbol_parametrow", null, typeof(string), delegate { return P_Symbol_parametrow; }, delegate (object val) { P_Symbol_parametrow = (string)val; }, delegate (object val) { field_P_Symbol_parametrow = (string)val; }, delegate { return isDirty_P_Symbol_parametrow; });
            reflect.Register("RET_NrBledu", null, typeof(int), delegate { return RET_NrBledu; }, delegate (object val) { RET_NrBledu = (int)val; }, delegate (object val) { field_RET_NrBledu = (int)val; }, delegate { return isDirty_RET_NrBledu; });
            // Compound fields register themselves under the given name in the same stack, between
            // the plain ones, and take a position just as they do.
            data_RET_Blad.Register(reflect, "RET_Blad");
            reflect.Register("START_PARAMETR", null, typeof(bool), delegate { return START_PARAMETR; }, delegate (object val) { START_PARAMETR = (bool)val; }, delegate (object val) { field_START_PARAMETR = (bool)val; }, delegate { return isDirty_START_PARAMETR; });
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
            reflect.Register("P_KRST_od", null, typeof(int), delegate { return P_KRST_od; }, delegate (object val) { P_KRST_od = (int)val; }, delegate (object val) { field_P_KRST_od = (int)val; }, delegate { return isDirty_P_KRST_od; });
            reflect.Register("P_KRST_do", null, typeof(int), delegate { return P_KRST_do; }, delegate (object val) { P_KRST_do = (int)val; }, delegate (object val) { field_P_KRST_do = (int)val; }, delegate { return isDirty_P_KRST_do; });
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
            data_v_WPBrutto_od.Register(reflect, "v_WPBrutto_od");
            data_v_WPBrutto_do.Register(reflect, "v_WPBrutto_do");
            data_P_Szeroki.Register(reflect, "P_Szeroki");
            data_P_Nagl_na_stron_.Register(reflect, "P_Nagl_na_stron_");
            data_P_Legenda.Register(reflect, "P_Legenda");
            data_P_Syntetycznie.Register(reflect, "P_Syntetycznie");
            data_P_Narast.Register(reflect, "P_Narast");
            data_P_Zamort_Calkowicie.Register(reflect, "P_Zamort_Calkowicie");
            data_P_Rozch_pop.Register(reflect, "P_Rozch_pop");
            data_P_Rozch_biez.Register(reflect, "P_Rozch_biez");
            data_P_Tylko_bilpod.Register(reflect, "P_Tylko_bilpod");
            reflect.Register("P_szerokosc_wydruku", null, typeof(int), delegate { return P_szerokosc_wydruku; }, delegate (object val) { P_szerokosc_wydruku = (int)val; }, delegate (object val) { field_P_szerokosc_wydruku = (int)val; }, delegate { return isDirty_P_szerokosc_wydruku; });
            data_P_kody_dla_drukarki.Register(reflect, "P_kody_dla_drukarki");
            data_P_DL_strony.Register(reflect, "P_DL_strony");
            data_v_gestosc_wydruku.Register(reflect, "v_gestosc_wydruku");
            data_v_TYTUL_WYDRUKU.Register(reflect, "v_TYTUL_WYDRUKU");
            data_v_Linia_nagl_strony.Register(reflect, "v_Linia_nagl_strony");
            reflect.Register("v_dl_nagl_PELNEGO", null, typeof(int), delegate { return v_dl_nagl_PELNEGO; }, delegate (object val) { v_dl_nagl_PELNEGO = (int)val; }, delegate (object val) { field_v_dl_nagl_PELNEGO = (int)val; }, delegate { return isDirty_v_dl_nagl_PELNEGO; });
            reflect.Register("v_dl_nagl_KROTK_", null, typeof(int), delegate { return v_dl_nagl_KROTK_; }, delegate (object val) { v_dl_nagl_KROTK_ = (int)val; }, delegate (object val) { field_v_dl_nagl_KROTK_ = (int)val; }, delegate { return isDirty_v_dl_nagl_KROTK_; });
            reflect.Register("v_NR_Strony_wydruku", null, typeof(int), delegate { return v_NR_Strony_wydruku; }, delegate (object val) { v_NR_Strony_wydruku = (int)val; }, delegate (object val) { field_v_NR_Strony_wydruku = (int)val; }, delegate { return isDirty_v_NR_Strony_wydruku; });
            data_v_Symbol_WYDRUKU.Register(reflect, "v_Symbol_WYDRUKU");
            reflect.Register("v_LP", null, typeof(long), delegate { return v_LP; }, delegate (object val) { v_LP = (long)val; }, delegate (object val) { field_v_LP = (long)val; }, delegate { return isDirty_v_LP; });
            reflect.Register("Czy_byl_NAGL_wydruku", null, typeof(bool), delegate { return Czy_byl_NAGL_wydruku; }, delegate (object val) { Czy_byl_NAGL_wydruku = (bool)val; }, delegate (object val) { field_Czy_byl_NAGL_wydruku = (bool)val; }, delegate { return isDirty_Czy_byl_NAGL_wydruku; });
            data_v_Linia_OPER.Register(reflect, "v_Linia_OPER");
            reflect.Register("KONIEC_PARAMETR", null, typeof(bool), delegate { return KONIEC_PARAMETR; }, delegate (object val) { KONIEC_PARAMETR = (bool)val; }, delegate (object val) { field_KONIEC_PARAMETR = (bool)val; }, delegate { return isDirty_KONIEC_PARAMETR; });
            data_P_plik_LOS.Register(reflect, "P_plik_LOS");
            reflect.Register("v_NR_Lini", null, typeof(long), delegate { return v_NR_Lini; }, delegate (object val) { v_NR_Lini = (long)val; }, delegate (object val) { field_v_NR_Lini = (long)val; }, delegate { return isDirty_v_NR_Lini; });
            reflect.Register("v_Czy_nacis_ESC", null, typeof(bool), delegate { return v_Czy_nacis_ESC; }, delegate (object val) { v_Czy_nacis_ESC = (bool)val; }, delegate (object val) { field_v_Czy_nacis_ESC = (bool)val; }, delegate { return isDirty_v_Czy_nacis_ESC; });
            data_v_EkrPrnPlik.Register(reflect, "v_EkrPrnPlik");
            data_v_CzasData.Register(reflect, "v_CzasData");
            data_L1.Register(reflect, "L1");
            data_L2.Register(reflect, "L2");
            data_L3.Register(reflect, "L3");
            data_L4.Register(reflect, "L4");
            data_L5.Register(reflect, "L5");
            data_L6.Register(reflect, "L6");
            reflect.Register("v_klucz", null, typeof(int), delegate { return v_klucz; }, delegate (object val) { v_klucz = (int)val; }, delegate (object val) { field_v_klucz = (int)val; }, delegate { return isDirty_v_klucz; });
            reflect.Register("v_1_raz", null, typeof(bool), delegate { return v_1_raz; }, delegate (object val) { v_1_raz = (bool)val; }, delegate (object val) { field_v_1_raz = (bool)val; }, delegate { return isDirty_v_1_raz; });
            reflect.Register("v_1_zaklad", null, typeof(bool), delegate { return v_1_zaklad; }, delegate (object val) { v_1_zaklad = (bool)val; }, delegate (object val) { field_v_1_zaklad = (bool)val; }, delegate { return isDirty_v_1_zaklad; });
            reflect.Register("v_1_stan_", null, typeof(bool), delegate { return v_1_stan_; }, delegate (object val) { v_1_stan_ = (bool)val; }, delegate (object val) { field_v_1_stan_ = (bool)val; }, delegate { return isDirty_v_1_stan_; });
            data_v_linia.Register(reflect, "v_linia");
            data_v_plik_ROB.Register(reflect, "v_plik_ROB");
            reflect.Register("v_Opcja_Aktywna", null, typeof(bool), delegate { return v_Opcja_Aktywna; }, delegate (object val) { v_Opcja_Aktywna = (bool)val; }, delegate (object val) { field_v_Opcja_Aktywna = (bool)val; }, delegate { return isDirty_v_Opcja_Aktywna; });
            data_v_Plik_Opcja.Register(reflect, "v_Plik_Opcja");
            reflect.Register("v_Czy_Opcja", null, typeof(bool), delegate { return v_Czy_Opcja; }, delegate (object val) { v_Czy_Opcja = (bool)val; }, delegate (object val) { field_v_Czy_Opcja = (bool)val; }, delegate { return isDirty_v_Czy_Opcja; });
            reflect.Register("v_wybr_Opcja", null, typeof(string), delegate { return v_wybr_Opcja; }, delegate (object val) { v_wybr_Opcja = (string)val; }, delegate (object val) { field_v_wybr_Opcja = (string)val; }, delegate { return isDirty_v_wybr_Opcja; });
            reflect.Register("v_wersja", null, typeof(decimal), delegate { return v_wersja; }, delegate (object val) { v_wersja = (decimal)val; }, delegate (object val) { field_v_wersja = (decimal)val; }, delegate { return isDirty_v_wersja; });
            data_v_plik_ROB_Rodzaje.Register(reflect, "v_plik_ROB_Rodzaje");
            // The settings columns are registered last and take the positions after
            // v_plik_ROB_Rodzaje. tableAMParAmorLink78 already exists here because field
            // initializers run before the constructor body calls RegisterFields.
            tableAMParAmorLink78.RegisterOkres_obrot(reflect);
            tableAMParAmorLink78.RegisterROK(reflect);
            tableAMParAmorLink78.RegisterMIES(reflect);
            tableAMParAmorLink78.RegisterWNP(reflect);
            tableAMParAmorLink78.RegisterWzorNrInw(reflect);
            tableAMParAmorLink78.RegisterNazwa(reflect);
            tableAMParAmorLink78.RegisterMaxNrInw(reflect);
        }

        /// <summary>
        /// Only the constructor with a parent sets this; the parameterless constructor and
        /// Provide() leave it null.
        /// </summary>
        [ParentProgram(true, true)]
        public object parent;

        public PlusWydruk_nowy_Odzyskany() { RegisterFields(); }

        public PlusWydruk_nowy_Odzyskany(object parentControl) { parent = parentControl; RegisterFields(); }

        /// <summary>
        /// The Provide methods mirror the two constructors. Both end in RegisterFields, so every
        /// instance is ready for Run.
        /// </summary>
        public static PlusWydruk_nowy_Odzyskany Provide() { return new PlusWydruk_nowy_Odzyskany(); }

        public static PlusWydruk_nowy_Odzyskany Provide(object parentControl) { return new PlusWydruk_nowy_Odzyskany(parentControl); }

        /// <summary>
        /// TaskOnline and TaskSelekcja stay null until Run creates them, and Terminate, CloseForm
        /// and ProcessKeys check for that.
        /// </summary>
        public Online TaskOnline;
        public Selekcja TaskSelekcja;
        /// <summary>
        /// Each sub-program is taken from ClassRepository.Repository with this object as parent.
        /// TaskInitialize and TaskFinalize ask for a fresh instance for each call.
        /// </summary>
        public IPlusCzy_Opcje_AutoOper_AktywPROC ProgPlusCzy_Opcje_AutoOper_AktywPROC;
        public IPlusiNazwa_ROB_losowy ProgPlusiNazwa_ROB_losowy;
        public IPlusiKasuj_ROB ProgPlusiKasuj_ROB;
        public IiPobr_PAR_Wydr_WYDRUK ProgiPobr_PAR_Wydr_WYDRUK;

        // Table 'AMParAmor': the current settings row (the latest period first): the year and month
        // of the statement, whether WNP are kept, the inventory number pattern, the name of the
        // financial year and the highest inventory number.
        public TableAMParAmor tableAMParAmorLink78 = new TableAMParAmor();
        /// <summary>
        /// Kept after loading, so the source stays reachable; only its row 0 is read.
        /// </summary>
        private DataEngine DataSource78tableAMParAmor;

        /// <summary>
        /// Sets up the settings table, opens its source and reads at most one row into the table
        /// object's own fields.
        /// </summary>
        private void LoadTableRow78tableAMParAmor()
        {
            // The columns are listed in the order of the Read calls below; the bracketed name is
            // passed as it stands.
            tableAMParAmorLink78.SetFields("[Okres_obrot.],ROK,MIES,WNP,WzorNrInw,Nazwa,MaxNrInw");
            tableAMParAmorLink78.CreateTable();
            // An empty filter keeps every row in the source, so only the sort order decides which
            // row comes first.
            tableAMParAmorLink78.SetWhereFilter("");
            // Sorted by key 1 with false as the second argument; the first row under this sort is
            // the one read.
            tableAMParAmorLink78.SetOrder(tableAMParAmorLink78.GetKey(1, false));
            DataSource78tableAMParAmor = tableAMParAmorLink78.GetSource();
            DataSource78tableAMParAmor.InitSource();
            // ResetIdentity runs before the row check. With an empty table the identity is reset
            // but no column is read, so ROK, MIES, WNP and MaxNrInw keep whatever the table object
            // already held.
            tableAMParAmorLink78.ResetIdentity();
            // Only the first row in key order is read; later rows are never looked at.
            if (DataSource78tableAMParAmor.HasRow(0))
            {
                // The identity is read first, then the columns in the order given to SetFields.
                var row = DataSource78tableAMParAmor.ReadRow(0);
                tableAMParAmorLink78.ReadIdentity(row);
                tableAMParAmorLink78.ReadOkres_obrot(row);
                tableAMParAmorLink78.ReadROK(row);
                tableAMParAmorLink78.ReadMIES(row);
                tableAMParAmorLink78.ReadWNP(row);
                tableAMParAmorLink78.ReadWzorNrInw(row);
                tableAMParAmorLink78.ReadNazwa(row);
                tableAMParAmorLink78.ReadMaxNrInw(row);
            }
        }

        /// <summary>
        /// Defaults: the year and month of the settings row, every plant, cost centre, person,
        /// class, inventory number, dictionary value, commissioning date and value, fixed assets
        /// (and WNP where the settings keep them), ordered by class ("1"); the two work files get
        /// names of their own.
        /// </summary>
        private void TaskInitialize()
        {
            // This must come first, because ROK, MIES, WNP and MaxNrInw below come from the row
            // loaded here.
            LoadTableRow78tableAMParAmor();
            // ROK and MIES are cast to int. P_rok then copies v0_rok, so both start at the
            // settings year.
            v0_rok.Rok = (int)tableAMParAmorLink78.ROK;
            P_rok.Rok = v0_rok.Rok;
            // P_mc takes MIES directly; unlike the year, the month has no separate kept copy.
            P_mc.Miesiac = (int)tableAMParAmorLink78.MIES;
            v_klucz = 1;
            // These are the upper ends of the ranges, giving the broad defaults. P_NrInw_do
            // follows MaxNrInw from the settings row instead of a constant.
            P_zakl_do.SY_zakladu_Z = 999;
            P_StanKosz_do.Konto_anal_ = 9999999;
            P_MatOdp_do.Konto_anal_ = 9999999;
            P_KRST_do = 999;
            P_NrInw_do.S_Indeks = tableAMParAmorLink78.MaxNrInw;
            // All five dictionary ranges end at "ZZZZZZ".
            P_GrMaj_do.SySlownik = "ZZZZZZ";
            P_RoMaj_do.SySlownik = "ZZZZZZ";
            P_SSGW_do.SySlownik = "ZZZZZZ";
            P_RodzDz_do.SySlownik = "ZZZZZZ";
            P_Typ_do.SySlownik = "ZZZZZZ";
            // The last day DateTime can hold.
            P_DzEkspl_do.Data = new DateTime(9999, 12, 31);
            // The value range ends at 9999999999.99: ten digits before the point and two after.
            v_WPBrutto_do.S_Podsumowanie = 9999999999.99m;
            P_ST.Tak_Nie_P = true;
            // WNP is included by default only when the settings row has WNP set.
            P_WNP.Tak_Nie_P = tableAMParAmorLink78.WNP;
            P_Zamort_Calkowicie.Tak_Nie_P = true;
            P_Rozch_pop.Tak_Nie_P = true;
            P_Rozch_biez.Tak_Nie_P = true;
            v_TYTUL_WYDRUKU.Linia_wydruku = "ZESTAWIENIE AMORTYZACJI";
            // Each work-file name comes from its own run of PlusiNazwa_ROB_losowy. The current
            // name is passed in, and RET_Plik_roboczy replaces it.
            ProgPlusiNazwa_ROB_losowy = ClassRepository.Repository.Provide<IPlusiNazwa_ROB_losowy>(this);
            ProgPlusiNazwa_ROB_losowy.Run(v_plik_ROB.Pelny_plik);
            v_plik_ROB.Pelny_plik = ProgPlusiNazwa_ROB_losowy.RET_Plik_roboczy.Pelny_plik;
            // A fresh instance is provided instead of reusing the first, and its result goes to
            // v_plik_ROB_Rodzaje.
            ProgPlusiNazwa_ROB_losowy = ClassRepository.Repository.Provide<IPlusiNazwa_ROB_losowy>(this);
            ProgPlusiNazwa_ROB_losowy.Run(v_plik_ROB_Rodzaje.Pelny_plik);
            v_plik_ROB_Rodzaje.Pelny_plik = ProgPlusiNazwa_ROB_losowy.RET_Plik_roboczy.Pelny_plik;
            ProgPlusCzy_Opcje_AutoOper_AktywPROC = ClassRepository.Repository.Provide<IPlusCzy_Opcje_AutoOper_AktywPROC>(this);
            // The current flag is passed in and replaced by RET_Aktywne, all before Online runs.
            ProgPlusCzy_Opcje_AutoOper_AktywPROC.Run(v_Opcja_Aktywna);
            v_Opcja_Aktywna = ProgPlusCzy_Opcje_AutoOper_AktywPROC.RET_Aktywne;
        }

        /// <summary>
        /// Removes both work files named in TaskInitialize.
        /// </summary>
        private void TaskFinalize()
        {
            // Each work file is passed to PlusiKasuj_ROB, and the name comes back through
            // P_Plik_roboczy. Run calls this on every path, so the files are removed whether or
            // not anything was printed.
            ProgPlusiKasuj_ROB = ClassRepository.Repository.Provide<IPlusiKasuj_ROB>(this);
            ProgPlusiKasuj_ROB.Run(v_plik_ROB.Pelny_plik);
            v_plik_ROB.Pelny_plik = ProgPlusiKasuj_ROB.P_Plik_roboczy;
            // A fresh instance handles the second file, as in TaskInitialize.
            ProgPlusiKasuj_ROB = ClassRepository.Repository.Provide<IPlusiKasuj_ROB>(this);
            ProgPlusiKasuj_ROB.Run(v_plik_ROB_Rodzaje.Pelny_plik);
            v_plik_ROB_Rodzaje.Pelny_plik = ProgPlusiKasuj_ROB.P_Plik_roboczy;
        }

        /// <summary>
        /// Online screen first; unless it was left with Esc, the print settings are taken (wide
        /// print is 220 columns, narrow 136) and, unless they were left with Esc, Selekcja prints.
        /// </summary>
        public virtual void Run()
        {
            // The control is pushed before any work and popped only as the last step, after
            // TaskFinalize and Terminate.
            executionControl = new ExecutionControl('Q', true, false, true, false);
            FormStack.Stack.Add(executionControl);
            // The defaults and work-file names must exist before Online runs.
            TaskInitialize();
            // Cleared so that only an Esc during Online can stop the print at the first test.
            v_Czy_nacis_ESC = false;
            // Online gets this object as parent, and Run reads the chosen values back from the
            // same fields.
            TaskOnline = Online.Provide(this);
            TaskOnline.Run();
            // On Esc from Online the whole print branch is skipped, and the counters below keep
            // their earlier values.
            if (!v_Czy_nacis_ESC)
            {
                // P_Szeroki true gives 220 and false gives 136. This is only the starting width
                // for the print settings: with 136 sent in and, say, 160 returned, the print uses
                // 160.
                P_szerokosc_wydruku = P_Szeroki.Tak_Nie_P ? 220 : 136;
                v_dl_nagl_PELNEGO = 10;
                v_dl_nagl_KROTK_ = 6;
                v_NR_Strony_wydruku = 1;
                v_NR_Lini = 0;
                Czy_byl_NAGL_wydruku = false;
                ProgiPobr_PAR_Wydr_WYDRUK = ClassRepository.Repository.Provide<IiPobr_PAR_Wydr_WYDRUK>(this);
                // The current values go in as arguments, and the results come back only through
                // the RET_ and R_ members, which are copied into the fields one by one below.
                ProgiPobr_PAR_Wydr_WYDRUK.Run(P_plik_LOS.Pelny_plik, v_gestosc_wydruku.Gestosc_wydruku, P_DL_strony.DL_strony_wydruku, v_EkrPrnPlik.EkrPrnPlikView, P_kody_dla_drukarki.Kody_ster_drukarki, P_szerokosc_wydruku, v_Czy_nacis_ESC);
                // The results are copied back in the order of the arguments, and the Esc answer
                // comes last.
                P_plik_LOS.Pelny_plik = ProgiPobr_PAR_Wydr_WYDRUK.RET_Plik_LOS.Pelny_plik;
                v_gestosc_wydruku.Gestosc_wydruku = ProgiPobr_PAR_Wydr_WYDRUK.RET_gestosc_wydruku.Gestosc_wydruku;
                P_DL_strony.DL_strony_wydruku = ProgiPobr_PAR_Wydr_WYDRUK.RET_dlugosc_strony.DL_strony_wydruku;
                v_EkrPrnPlik.EkrPrnPlikView = ProgiPobr_PAR_Wydr_WYDRUK.RET_gdzie_druk_EDP.EkrPrnPlikView;
                P_kody_dla_drukarki.Kody_ster_drukarki = ProgiPobr_PAR_Wydr_WYDRUK.R_kody_dla_drukarki.Kody_ster_drukarki;
                // The returned width replaces the 220 or 136 start value.
                P_szerokosc_wydruku = ProgiPobr_PAR_Wydr_WYDRUK.R_szerokosc_wydruku;
                // The flag now holds the answer from the print settings, so an Esc there stops the
                // print even though Online ended without one.
                v_Czy_nacis_ESC = ProgiPobr_PAR_Wydr_WYDRUK.R_Czy_naci_ESC;
                // Selekcja is created only here, so it exists only when neither Esc was pressed.
                if (!v_Czy_nacis_ESC)
                {
                    TaskSelekcja = Selekcja.Provide(this);
                    TaskSelekcja.Run();
                }
            }
            // Reached on every path: after an Esc on Online, after an Esc in the print settings,
            // and after printing.
            TaskFinalize();
            // Ends the tasks that were created. After an Esc on Online, TaskSelekcja and
            // ProgiPobr_PAR_Wydr_WYDRUK are still null and are skipped.
            Terminate();
            // Pops the control pushed at the start, so the push and pop bracket TaskInitialize,
            // every task and TaskFinalize.
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Terminate()
        {
            // Selekcja is ended first, then Online, the option check and the print settings, each
            // only if it was created. CloseForm follows for the same set.
            if (TaskSelekcja != null) TaskSelekcja.Terminate();
            if (TaskOnline != null) TaskOnline.Terminate();
            if (ProgPlusCzy_Opcje_AutoOper_AktywPROC != null) ProgPlusCzy_Opcje_AutoOper_AktywPROC.Terminate();
            if (ProgiPobr_PAR_Wydr_WYDRUK != null) ProgiPobr_PAR_Wydr_WYDRUK.Terminate();
            CloseForm();
        }

        public virtual void CloseForm()
        {
            // Closes the forms in the same order in which Terminate ends the tasks.
            if (TaskSelekcja != null) TaskSelekcja.CloseForm();
            if (TaskOnline != null) TaskOnline.CloseForm();
            if (ProgPlusCzy_Opcje_AutoOper_AktywPROC != null) ProgPlusCzy_Opcje_AutoOper_AktywPROC.CloseForm();
            if (ProgiPobr_PAR_Wydr_WYDRUK != null) ProgiPobr_PAR_Wydr_WYDRUK.CloseForm();
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // Keys go to Selekcja, then Online; their results are ignored, and false is always
            // returned.
            if (TaskSelekcja != null) TaskSelekcja.ProcessKeys(sendKeyBack);
            if (TaskOnline != null) TaskOnline.ProcessKeys(sendKeyBack);
            return false;
        }
    }
}
