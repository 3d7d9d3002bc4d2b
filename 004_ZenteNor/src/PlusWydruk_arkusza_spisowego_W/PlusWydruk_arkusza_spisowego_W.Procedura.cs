/*
 * Prints a stocktaking sheet from user-chosen ranges. At start it reads the first row of the
 * settings table and fills in defaults: the period, full upper bounds for every range, and the
 * title. It then runs the Online screen. When that screen returns OK, it resets the page and line
 * counters and asks a print-settings program for the output file, density, page length,
 * destination, printer codes and width. Unless that step returns Esc, it runs Selekcja and then
 * hands the result to the output program. Child tasks are created with this instance as parent,
 * and every value they share is registered by name in reflect. Terminate always runs at the end,
 * whatever path was taken.
 */
using System;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusWydruk_arkusza_spisowego_W
{
    /// <summary>
    /// Stocktaking sheet (printout): takes the period of the settings row and the full ranges, lets
    /// the user choose the order, the ranges and what the sheet shows on the Online screen and, when
    /// it was left with OK, takes the print settings and runs Selekcja, which prints the sheet lines
    /// through Wydruk: a header per sheet, the lines, the page sums and carry-overs, the signatures.
    /// </summary>
    public class PlusWydruk_arkusza_spisowego_W
    {
        /// <summary>
        /// A new instance is created on each Run and stays on FormStack while the child tasks run.
        /// It is removed only after Terminate.
        /// </summary>
        public ExecutionControl executionControl; // First member!
        /// <summary>
        /// Set only by RegisterFields, which both constructors call, so it is never null once the
        /// object exists.
        /// </summary>
        public FieldStack reflect; // Second member!
        /// <summary>
        /// Holds the year as read from the settings row. P_rok starts as a copy of it, so a later
        /// change to P_rok leaves this value as loaded.
        /// </summary>
        private DataRok data_v0_rok = new DataRok();
        private DataMiesiac data_P_mc = new DataMiesiac();
        private DataRok data_P_rok = new DataRok();
        private DataTak_Nie_P data_P_DrukNrDalrafen = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_DrukSkladKom = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_DrukDatyRozpZak = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_Glowka_na_str = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_Nagl_na_str = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_Podkreslac_pozycje = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_DrukWartosc = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_DrukNrFabr = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_DrukStanSpis = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_DrukStanKsieg = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_Wycenil = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_Sprawdzil = new DataTak_Nie_P();
        /// <summary>
        /// Registered by name but never set here, so its value comes from whatever child task
        /// writes it.
        /// </summary>
        private DataTak_Nie_P data_v_druk_sum_str = new DataTak_Nie_P();
        private DataTak_Nie_P data_v_druk_przenies = new DataTak_Nie_P();
        /// <summary>
        /// Each _od/_do pair bounds one selection range. TaskInitialize sets only the _do side, so
        /// every _od starts at the default value of its new Data object.
        /// </summary>
        private DataSySlownik data_P_PoleSpis_od = new DataSySlownik();
        private DataSySlownik data_P_PoleSpis_do = new DataSySlownik();
        private DataSY_zakladu_Z data_P_zakl_od = new DataSY_zakladu_Z();
        private DataSY_zakladu_Z data_P_zakl_do = new DataSY_zakladu_Z();
        private DataKonto_anal_ data_P_StanKosz_od = new DataKonto_anal_();
        private DataKonto_anal_ data_P_StanKosz_do = new DataKonto_anal_();
        private DataKonto_anal_ data_P_MatOdp_od = new DataKonto_anal_();
        private DataKonto_anal_ data_P_MatOdp_do = new DataKonto_anal_();
        private DataS_Indeks data_P_NrInw_od = new DataS_Indeks();
        private DataS_Indeks data_P_NrInw_do = new DataS_Indeks();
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
        /// <summary>
        /// Backing field of P_Klucz. It can be written directly, without raising the event or the
        /// dirty flag, through the third delegate passed to reflect.Register.
        /// </summary>
        public string field_P_Klucz = "";
        /// <summary>
        /// Set to true by the property setter on the first real change and never cleared in this
        /// class. It therefore means "changed at least once", not "changed since last read".
        /// </summary>
        public bool isDirty_P_Klucz;
        public string field_P_TypRamki = "";
        public bool isDirty_P_TypRamki;
        public int field_P_Ilosc_poz_pustych;
        public bool isDirty_P_Ilosc_poz_pustych;
        public string field_P_Znak_cz_skl_ = "";
        public bool isDirty_P_Znak_cz_skl_;
        public int field_P_NrDalrafen_od;
        public bool isDirty_P_NrDalrafen_od;
        public int field_P_NrDalrafen_do;
        public bool isDirty_P_NrDalrafen_do;
        public int field_P_KRST_od;
        public bool isDirty_P_KRST_od;
        public int field_P_KRST_do;
        public bool isDirty_P_KRST_do;
        public int field_P_szerokosc_wydruku;
        public bool isDirty_P_szerokosc_wydruku;
        public int field_v_dl_nagl_PELNEGO;
        public bool isDirty_v_dl_nagl_PELNEGO;
        /// <summary>
        /// Reset to 1 in Run before the print settings are taken, so each printout starts at page
        /// 1.
        /// </summary>
        public int field_v_NR_Strony_wydruku;
        public bool isDirty_v_NR_Strony_wydruku;
        /// <summary>
        /// Exposed as text through v_LP_String. Nothing here sets it, so it keeps its default zero
        /// unless a child task writes it.
        /// </summary>
        public long field_v_LP;
        public bool isDirty_v_LP;
        /// <summary>
        /// Reset to false in Run before printing, so a new printout starts with no header written.
        /// </summary>
        public bool field_Czy_byl_NAGL_wydruku;
        public bool isDirty_Czy_byl_NAGL_wydruku;
        /// <summary>
        /// Reset to 0 in Run before printing, together with the page number.
        /// </summary>
        public long field_v_NR_Lini;
        public bool isDirty_v_NR_Lini;
        /// <summary>
        /// First reset to false. After the print-settings call it holds that program's
        /// R_Czy_naci_ESC result, which decides whether anything is printed.
        /// </summary>
        public bool field_v_Czy_nacis_ESC;
        public bool isDirty_v_Czy_nacis_ESC;

        /// <summary>
        /// Each event fires only from its property's setter, only when the value actually changes,
        /// with this as sender and null event arguments.
        /// </summary>
        public event EventHandler eventUpdate_P_Klucz;
        public event EventHandler eventUpdate_P_TypRamki;
        public event EventHandler eventUpdate_P_Ilosc_poz_pustych;
        public event EventHandler eventUpdate_P_Znak_cz_skl_;
        public event EventHandler eventUpdate_P_NrDalrafen_od;
        public event EventHandler eventUpdate_P_NrDalrafen_do;
        public event EventHandler eventUpdate_P_KRST_od;
        public event EventHandler eventUpdate_P_KRST_do;
        public event EventHandler eventUpdate_P_szerokosc_wydruku;
        public event EventHandler eventUpdate_v_dl_nagl_PELNEGO;
        public event EventHandler eventUpdate_v_NR_Strony_wydruku;
        public event EventHandler eventUpdate_v_LP;
        public event EventHandler eventUpdate_Czy_byl_NAGL_wydruku;
        public event EventHandler eventUpdate_v_NR_Lini;
        public event EventHandler eventUpdate_v_Czy_nacis_ESC;

        /// <summary>
        /// Each Data* property always returns the same object created with the field. Callers
        /// change the inner value, such as v0_rok.Rok, rather than replacing the object, so the
        /// registration in reflect stays valid.
        /// </summary>
        public virtual DataRok v0_rok { get { return data_v0_rok; } }
        public virtual DataMiesiac P_mc { get { return data_P_mc; } }
        public virtual DataRok P_rok { get { return data_P_rok; } }
        public virtual DataTak_Nie_P P_DrukNrDalrafen { get { return data_P_DrukNrDalrafen; } }
        public virtual DataTak_Nie_P P_DrukSkladKom { get { return data_P_DrukSkladKom; } }
        public virtual DataTak_Nie_P P_DrukDatyRozpZak { get { return data_P_DrukDatyRozpZak; } }
        public virtual DataTak_Nie_P P_Glowka_na_str { get { return data_P_Glowka_na_str; } }
        public virtual DataTak_Nie_P P_Nagl_na_str { get { return data_P_Nagl_na_str; } }
        public virtual DataTak_Nie_P P_Podkreslac_pozycje { get { return data_P_Podkreslac_pozycje; } }
        public virtual DataTak_Nie_P P_DrukWartosc { get { return data_P_DrukWartosc; } }
        public virtual DataTak_Nie_P P_DrukNrFabr { get { return data_P_DrukNrFabr; } }
        public virtual DataTak_Nie_P P_DrukStanSpis { get { return data_P_DrukStanSpis; } }
        public virtual DataTak_Nie_P P_DrukStanKsieg { get { return data_P_DrukStanKsieg; } }
        public virtual DataTak_Nie_P P_Wycenil { get { return data_P_Wycenil; } }
        public virtual DataTak_Nie_P P_Sprawdzil { get { return data_P_Sprawdzil; } }
        public virtual DataTak_Nie_P v_druk_sum_str { get { return data_v_druk_sum_str; } }
        public virtual DataTak_Nie_P v_druk_przenies { get { return data_v_druk_przenies; } }
        public virtual DataSySlownik P_PoleSpis_od { get { return data_P_PoleSpis_od; } }
        public virtual DataSySlownik P_PoleSpis_do { get { return data_P_PoleSpis_do; } }
        public virtual DataSY_zakladu_Z P_zakl_od { get { return data_P_zakl_od; } }
        public virtual DataSY_zakladu_Z P_zakl_do { get { return data_P_zakl_do; } }
        public virtual DataKonto_anal_ P_StanKosz_od { get { return data_P_StanKosz_od; } }
        public virtual DataKonto_anal_ P_StanKosz_do { get { return data_P_StanKosz_do; } }
        public virtual DataKonto_anal_ P_MatOdp_od { get { return data_P_MatOdp_od; } }
        public virtual DataKonto_anal_ P_MatOdp_do { get { return data_P_MatOdp_do; } }
        public virtual DataS_Indeks P_NrInw_od { get { return data_P_NrInw_od; } }
        public virtual DataS_Indeks P_NrInw_do { get { return data_P_NrInw_do; } }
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

        /// <summary>
        /// Assigning an equal value does nothing. For example, setting "1" when the field already
        /// holds "1" leaves the dirty flag unchanged and raises no event. A different value is
        /// stored first, then flagged, then announced, so handlers already see the new value.
        /// </summary>
        public virtual string P_Klucz
        {
            get { return field_P_Klucz; }
            set { if (field_P_Klucz != value) { field_P_Klucz = value; isDirty_P_Klucz = true; if (eventUpdate_P_Klucz != null) eventUpdate_P_Klucz(this, null); } }
        }

        public virtual string P_TypRamki
        {
            get { return field_P_TypRamki; }
            set { if (field_P_TypRamki != value) { field_P_TypRamki = value; isDirty_P_TypRamki = true; if (eventUpdate_P_TypRamki != null) eventUpdate_P_TypRamki(this, null); } }
        }

        public virtual int P_Ilosc_poz_pustych
        {
            get { return field_P_Ilosc_poz_pustych; }
            set { if (field_P_Ilosc_poz_pustych != value) { field_P_Ilosc_poz_pustych = value; isDirty_P_Ilosc_poz_pustych = true; if (eventUpdate_P_Ilosc_poz_pustych != null) eventUpdate_P_Ilosc_poz_pustych(this, null); } }
        }

        public virtual string P_Znak_cz_skl_
        {
            get { return field_P_Znak_cz_skl_; }
            set { if (field_P_Znak_cz_skl_ != value) { field_P_Znak_cz_skl_ = value; isDirty_P_Znak_cz_skl_ = true; if (eventUpdate_P_Znak_cz_skl_ != null) eventUpdate_P_Znak_cz_skl_(this, null); } }
        }

        public virtual int P_NrDalrafen_od
        {
            get { return field_P_NrDalrafen_od; }
            set { if (field_P_NrDalrafen_od != value) { field_P_NrDalrafen_od = value; isDirty_P_NrDalrafen_od = true; if (eventUpdate_P_NrDalrafen_od != null) eventUpdate_P_NrDalrafen_od(this, null); } }
        }

        public virtual int P_NrDalrafen_do
        {
            get { return field_P_NrDalrafen_do; }
            set { if (field_P_NrDalrafen_do != value) { field_P_NrDalrafen_do = value; isDirty_P_NrDalrafen_do = true; if (eventUpdate_P_NrDalrafen_do != null) eventUpdate_P_NrDalrafen_do(this, null); } }
        }

        public virtual int P_KRST_od
        {
            get { return field_P_KRST_od; }
            set { if (field_P_KRST_od != value) { field_P_KRST_od = value; isDirty_P_KRST_od = true; if (eventUpdate_P_KRST_od != null) eventUpdate_P_KRST_od(this, null); } }
        }

        public virtual int P_KRST_do
        {
            get { return field_P_KRST_do; }
            set { if (field_P_KRST_do != value) { field_P_KRST_do = value; isDirty_P_KRST_do = true; if (eventUpdate_P_KRST_do != null) eventUpdate_P_KRST_do(this, null); } }
        }

        public virtual int P_szerokosc_wydruku
        {
            get { return field_P_szerokosc_wydruku; }
            set { if (field_P_szerokosc_wydruku != value) { field_P_szerokosc_wydruku = value; isDirty_P_szerokosc_wydruku = true; if (eventUpdate_P_szerokosc_wydruku != null) eventUpdate_P_szerokosc_wydruku(this, null); } }
        }

        public virtual int v_dl_nagl_PELNEGO
        {
            get { return field_v_dl_nagl_PELNEGO; }
            set { if (field_v_dl_nagl_PELNEGO != value) { field_v_dl_nagl_PELNEGO = value; isDirty_v_dl_nagl_PELNEGO = true; if (eventUpdate_v_dl_nagl_PELNEGO != null) eventUpdate_v_dl_nagl_PELNEGO(this, null); } }
        }

        public virtual int v_NR_Strony_wydruku
        {
            get { return field_v_NR_Strony_wydruku; }
            set { if (field_v_NR_Strony_wydruku != value) { field_v_NR_Strony_wydruku = value; isDirty_v_NR_Strony_wydruku = true; if (eventUpdate_v_NR_Strony_wydruku != null) eventUpdate_v_NR_Strony_wydruku(this, null); } }
        }

        public virtual long v_LP
        {
            get { return field_v_LP; }
            set { if (field_v_LP != value) { field_v_LP = value; isDirty_v_LP = true; if (eventUpdate_v_LP != null) eventUpdate_v_LP(this, null); } }
        }

        /// <summary>
        /// Same compare-store-flag-notify pattern as the other setters, applied to a bool. Setting
        /// false on a field that is already false raises nothing.
        /// </summary>
        public virtual bool Czy_byl_NAGL_wydruku
        {
            get { return field_Czy_byl_NAGL_wydruku; }
            set { if (field_Czy_byl_NAGL_wydruku != value) { field_Czy_byl_NAGL_wydruku = value; isDirty_Czy_byl_NAGL_wydruku = true; if (eventUpdate_Czy_byl_NAGL_wydruku != null) eventUpdate_Czy_byl_NAGL_wydruku(this, null); } }
        }

        public virtual long v_NR_Lini
        {
            get { return field_v_NR_Lini; }
            set { if (field_v_NR_Lini != value) { field_v_NR_Lini = value; isDirty_v_NR_Lini = true; if (eventUpdate_v_NR_Lini != null) eventUpdate_v_NR_Lini(this, null); } }
        }

        public virtual bool v_Czy_nacis_ESC
        {
            get { return field_v_Czy_nacis_ESC; }
            set { if (field_v_Czy_nacis_ESC != value) { field_v_Czy_nacis_ESC = value; isDirty_v_Czy_nacis_ESC = true; if (eventUpdate_v_Czy_nacis_ESC != null) eventUpdate_v_Czy_nacis_ESC(this, null); } }
        }

        /// <summary>
        /// Text form of the page number, formatted and parsed with the same "####" mask. The setter
        /// goes through v_NR_Strony_wydruku, so a parsed value that differs still sets the dirty
        /// flag and fires the event.
        /// </summary>
        public virtual string v_NR_Strony_wydruku_String
        {
            get { return Language.Str(v_NR_Strony_wydruku, "####"); }
            set { v_NR_Strony_wydruku = Language.ValInt(value, "####"); }
        }

        /// <summary>
        /// Text form of v_LP, formatted and parsed with one shared mask. Like the page-number
        /// variant, writing through this property uses the normal setter, with its change check and
        /// event.
        /// </summary>
        public virtual string v_LP_String
        {
            get { return Language.Str(v_LP, "N##################"); }
            set { v_LP = Language.ValLong(value, "N##################"); }
        }

        /// <summary>
        /// Builds the name registry that child tasks use to reach this program's values. Data*
        /// objects register themselves under their property name. Plain fields are registered with
        /// four delegates: a getter, a setter through the property (flag plus event), a raw setter
        /// that bypasses both, and a dirty-flag reader.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
            data_v0_rok.Register(reflect, "v0_rok");
            data_P_mc.Register(reflect, "P_mc");
            data_P_rok.Register(reflect, "P_rok");
            // The boxed value is cast to string. A value of any other type makes the cast throw,
            // and that happens inside the setter delegate.
            reflect.Register("P_Klucz", null, typeof(string), delegate { return P_Klucz; }, delegate (object val) { P_Klucz = (string)val; }, delegate (object val) { field_P_Klucz = (string)val; }, delegate { return isDirty_P_Klucz; });
            data_P_DrukNrDalrafen.Register(reflect, "P_DrukNrDalrafen");
            data_P_DrukSkladKom.Register(reflect, "P_DrukSkladKom");
            data_P_DrukDatyRozpZak.Register(reflect, "P_DrukDatyRozpZak");
            data_P_Glowka_na_str.Register(reflect, "P_Glowka_na_str");
            data_P_Nagl_na_str.Register(reflect, "P_Nagl_na_str");
            data_P_Podkreslac_pozycje.Register(reflect, "P_Podkreslac_pozycje");
            reflect.Register("P_TypRamki", null, typeof(string), delegate { return P_TypRamki; }, delegate (object val) { P_TypRamki = (string)val; }, delegate (object val) { field_P_TypRamki = (string)val; }, delegate { return isDirty_P_TypRamki; });
            // Int fields are unboxed with (int), so a boxed long or short passed in will throw
            // rather than convert.
            reflect.Register("P_Ilosc_poz_pustych", null, typeof(int), delegate { return P_Ilosc_poz_pustych; }, delegate (object val) { P_Ilosc_poz_pustych = (int)val; }, delegate (object val) { field_P_Ilosc_poz_pustych = (int)val; }, delegate { return isDirty_P_Ilosc_poz_pustych; });
            data_P_DrukWartosc.Register(reflect, "P_DrukWartosc");
            data_P_DrukNrFabr.Register(reflect, "P_DrukNrFabr");
            data_P_DrukStanSpis.Register(reflect, "P_DrukStanSpis");
            data_P_DrukStanKsieg.Register(reflect, "P_DrukStanKsieg");
            data_P_Wycenil.Register(reflect, "P_Wycenil");
            data_P_Sprawdzil.Register(reflect, "P_Sprawdzil");
            data_v_druk_sum_str.Register(reflect, "v_druk_sum_str");
            data_v_druk_przenies.Register(reflect, "v_druk_przenies");
            reflect.Register("P_Znak_cz_skl_", null, typeof(string), delegate { return P_Znak_cz_skl_; }, delegate (object val) { P_Znak_cz_skl_ = (string)val; }, delegate (object val) { field_P_Znak_cz_skl_ = (string)val; }, delegate { return isDirty_P_Znak_cz_skl_; });
            data_P_PoleSpis_od.Register(reflect, "P_PoleSpis_od");
            data_P_PoleSpis_do.Register(reflect, "P_PoleSpis_do");
            reflect.Register("P_NrDalrafen_od", null, typeof(int), delegate { return P_NrDalrafen_od; }, delegate (object val) { P_NrDalrafen_od = (int)val; }, delegate (object val) { field_P_NrDalrafen_od = (int)val; }, delegate { return isDirty_P_NrDalrafen_od; });
            reflect.Register("P_NrDalrafen_do", null, typeof(int), delegate { return P_NrDalrafen_do; }, delegate (object val) { P_NrDalrafen_do = (int)val; }, delegate (object val) { field_P_NrDalrafen_do = (int)val; }, delegate { return isDirty_P_NrDalrafen_do; });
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
            reflect.Register("P_szerokosc_wydruku", null, typeof(int), delegate { return P_szerokosc_wydruku; }, delegate (object val) { P_szerokosc_wydruku = (int)val; }, delegate (object val) { field_P_szerokosc_wydruku = (int)val; }, delegate { return isDirty_P_szerokosc_wydruku; });
            data_P_kody_dla_drukarki.Register(reflect, "P_kody_dla_drukarki");
            data_P_DL_strony.Register(reflect, "P_DL_strony");
            data_v_gestosc_wydruku.Register(reflect, "v_gestosc_wydruku");
            data_v_TYTUL_WYDRUKU.Register(reflect, "v_TYTUL_WYDRUKU");
            data_v_Linia_nagl_strony.Register(reflect, "v_Linia_nagl_strony");
            reflect.Register("v_dl_nagl_PELNEGO", null, typeof(int), delegate { return v_dl_nagl_PELNEGO; }, delegate (object val) { v_dl_nagl_PELNEGO = (int)val; }, delegate (object val) { field_v_dl_nagl_PELNEGO = (int)val; }, delegate { return isDirty_v_dl_nagl_PELNEGO; });
            reflect.Register("v_NR_Strony_wydruku", null, typeof(int), delegate { return v_NR_Strony_wydruku; }, delegate (object val) { v_NR_Strony_wydruku = (int)val; }, delegate (object val) { field_v_NR_Strony_wydruku = (int)val; }, delegate { return isDirty_v_NR_Strony_wydruku; });
            data_v_Symbol_WYDRUKU.Register(reflect, "v_Symbol_WYDRUKU");
            // Unlike the int fields, v_LP and v_NR_Lini are registered as long, so values for them
            // must be boxed longs.
            reflect.Register("v_LP", null, typeof(long), delegate { return v_LP; }, delegate (object val) { v_LP = (long)val; }, delegate (object val) { field_v_LP = (long)val; }, delegate { return isDirty_v_LP; });
            reflect.Register("Czy_byl_NAGL_wydruku", null, typeof(bool), delegate { return Czy_byl_NAGL_wydruku; }, delegate (object val) { Czy_byl_NAGL_wydruku = (bool)val; }, delegate (object val) { field_Czy_byl_NAGL_wydruku = (bool)val; }, delegate { return isDirty_Czy_byl_NAGL_wydruku; });
            data_v_Linia_OPER.Register(reflect, "v_Linia_OPER");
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
            data_v_linia.Register(reflect, "v_linia");
        }

        /// <summary>
        /// Stays null when the object is made with the parameterless constructor or Provide().
        /// </summary>
        [ParentProgram(true, true)]
        public object parent;

        /// <summary>
        /// Registration happens in the constructor, so reflect and all names exist before Run or
        /// any caller can use them.
        /// </summary>
        public PlusWydruk_arkusza_spisowego_W() { RegisterFields(); }

        public PlusWydruk_arkusza_spisowego_W(object parentControl) { parent = parentControl; RegisterFields(); }

        /// <summary>
        /// Static factories that only call the matching constructor. Each call returns a new,
        /// separately registered instance.
        /// </summary>
        public static PlusWydruk_arkusza_spisowego_W Provide() { return new PlusWydruk_arkusza_spisowego_W(); }

        public static PlusWydruk_arkusza_spisowego_W Provide(object parentControl) { return new PlusWydruk_arkusza_spisowego_W(parentControl); }

        /// <summary>
        /// These stay null until Run reaches the matching step. That is why Terminate, CloseForm
        /// and ProcessKeys check each one before calling it.
        /// </summary>
        public Online TaskOnline;
        public Selekcja TaskSelekcja;
        public IiPobr_PAR_Wydr_WYDRUK ProgiPobr_PAR_Wydr_WYDRUK;
        public IiObsluga_wydrukow_WYDRUK ProgiObsluga_wydrukow_WYDRUK;

        // Table 'AMParAmor': the current settings row (the latest period first): the year and month
        // of the stocktaking, the inventory number pattern and the highest number.
        public TableAMParAmor tableAMParAmorLink70 = new TableAMParAmor();
        /// <summary>
        /// Kept after LoadTableRow70tableAMParAmor so the source created there stays referenced by
        /// this instance.
        /// </summary>
        private KMPRuntime.Database.DataEngine DataSource70tableAMParAmor;

        /// <summary>
        /// Loads at most one row. It limits the table to five columns, clears the filter, orders by
        /// key 1 and reads only row 0. If the table is empty, no Read call runs, so ROK, MIES and
        /// MaxNrInw keep whatever values the table object starts with, and TaskInitialize then uses
        /// those.
        /// </summary>
        private void LoadTableRow70tableAMParAmor()
        {
            tableAMParAmorLink70.SetFields("[Okres_obrot.],ROK,MIES,WzorNrInw,MaxNrInw");
            tableAMParAmorLink70.CreateTable();
            tableAMParAmorLink70.SetWhereFilter("");
            tableAMParAmorLink70.SetOrder(tableAMParAmorLink70.GetKey(1, false));
            DataSource70tableAMParAmor = tableAMParAmorLink70.GetSource();
            DataSource70tableAMParAmor.InitSource();
            // Clears the identity before the read, so an empty table leaves no identity from
            // earlier behind.
            tableAMParAmorLink70.ResetIdentity();
            // Guards ReadRow(0), which would otherwise be called on an empty source.
            if (DataSource70tableAMParAmor.HasRow(0))
            {
                var row = DataSource70tableAMParAmor.ReadRow(0);
                tableAMParAmorLink70.ReadIdentity(row);
                tableAMParAmorLink70.ReadOkres_obrot(row);
                tableAMParAmorLink70.ReadROK(row);
                tableAMParAmorLink70.ReadMIES(row);
                tableAMParAmorLink70.ReadWzorNrInw(row);
                tableAMParAmorLink70.ReadMaxNrInw(row);
            }
        }

        /// <summary>
        /// Defaults: the year and month of the settings row, every stocktaking field, sheet, plant,
        /// cost centre, person, class and inventory number, ordered by sheet and line number ("1").
        /// </summary>
        private void TaskInitialize()
        {
            LoadTableRow70tableAMParAmor();
            // ROK and MIES are cast to int before being stored in the period fields.
            v0_rok.Rok = (int)tableAMParAmorLink70.ROK;
            // P_rok is set from v0_rok, not from the table, so both start equal.
            P_rok.Rok = v0_rok.Rok;
            P_mc.Miesiac = (int)tableAMParAmorLink70.MIES;
            P_Klucz = "1";
            // Upper bounds are set to the maximum of each range, so with untouched defaults every
            // record within the type's reach is selected.
            P_PoleSpis_do.SySlownik = "ZZZZZZ";
            P_NrDalrafen_do = 999;
            P_zakl_do.SY_zakladu_Z = 999;
            P_StanKosz_do.Konto_anal_ = 9999999;
            P_MatOdp_do.Konto_anal_ = 9999999;
            P_KRST_do = 999;
            // The upper bound on inventory numbers comes from the settings row, so it follows the
            // highest number in use rather than a fixed constant.
            P_NrInw_do.S_Indeks = tableAMParAmorLink70.MaxNrInw;
            v_TYTUL_WYDRUKU.Linia_wydruku = "ARKUSZ SPISU Z NATURY";
        }

        /// <summary>
        /// Online screen first; when it was left with OK, the print settings are taken (a
        /// 136-column print) and, unless they were left with Esc, Selekcja prints and the printout
        /// goes to the output procedure.
        /// </summary>
        public virtual void Run()
        {
            // The constructor arguments are passed as they stand. The control is pushed onto
            // FormStack before any child task is created, so the children run with it on the
            // stack.
            executionControl = new ExecutionControl('Q', true, false, true, false);
            FormStack.Stack.Add(executionControl);
            // Must come before Online is created, so the screen opens with the settings period and
            // the full ranges already filled in.
            TaskInitialize();
            TaskOnline = Online.Provide(this);
            TaskOnline.Run();
            // vOK is read from Online after its Run returns. If it is false, nothing is printed
            // and control goes straight to Terminate.
            if (TaskOnline.vOK.Tak_Nie_P)
            {
                // The width is set to 136 before the print-settings call because it is passed in
                // as the starting value. The call may return a different width, which then
                // replaces it.
                P_szerokosc_wydruku = 136;
                v_dl_nagl_PELNEGO = 10;
                // Page, line, header and Esc state are reset here, just before printing. These
                // values are what Selekcja starts from.
                v_NR_Strony_wydruku = 1;
                v_NR_Lini = 0;
                Czy_byl_NAGL_wydruku = false;
                v_Czy_nacis_ESC = false;
                // Obtained through the class repository with this as parent, so the print-settings
                // program is created only when printing goes ahead.
                ProgiPobr_PAR_Wydr_WYDRUK = ClassRepository.Repository.Provide<IiPobr_PAR_Wydr_WYDRUK>(this);
                // The current values are passed in, and the results are read back in the next
                // lines from its RET_ and R_ members. Only those copies update this program's
                // fields.
                ProgiPobr_PAR_Wydr_WYDRUK.Run(P_plik_LOS.Pelny_plik, v_gestosc_wydruku.Gestosc_wydruku, P_DL_strony.DL_strony_wydruku, v_EkrPrnPlik.EkrPrnPlikView, P_kody_dla_drukarki.Kody_ster_drukarki, P_szerokosc_wydruku, v_Czy_nacis_ESC);
                P_plik_LOS.Pelny_plik = ProgiPobr_PAR_Wydr_WYDRUK.RET_Plik_LOS.Pelny_plik;
                v_gestosc_wydruku.Gestosc_wydruku = ProgiPobr_PAR_Wydr_WYDRUK.RET_gestosc_wydruku.Gestosc_wydruku;
                P_DL_strony.DL_strony_wydruku = ProgiPobr_PAR_Wydr_WYDRUK.RET_dlugosc_strony.DL_strony_wydruku;
                v_EkrPrnPlik.EkrPrnPlikView = ProgiPobr_PAR_Wydr_WYDRUK.RET_gdzie_druk_EDP.EkrPrnPlikView;
                P_kody_dla_drukarki.Kody_ster_drukarki = ProgiPobr_PAR_Wydr_WYDRUK.R_kody_dla_drukarki.Kody_ster_drukarki;
                P_szerokosc_wydruku = ProgiPobr_PAR_Wydr_WYDRUK.R_szerokosc_wydruku;
                // The Esc result from print settings is kept in v_Czy_nacis_ESC and decides the
                // branch below.
                v_Czy_nacis_ESC = ProgiPobr_PAR_Wydr_WYDRUK.R_Czy_naci_ESC;
                if (!v_Czy_nacis_ESC)
                {
                    // Selekcja is created with this as parent, so it works on the ranges, switches
                    // and counters set above.
                    TaskSelekcja = Selekcja.Provide(this);
                    TaskSelekcja.Run();
                    // Runs only after Selekcja returns, so it receives the finished printout. It
                    // gets the same file, destination and density chosen in print settings.
                    ProgiObsluga_wydrukow_WYDRUK = ClassRepository.Repository.Provide<IiObsluga_wydrukow_WYDRUK>(this);
                    ProgiObsluga_wydrukow_WYDRUK.Run(P_plik_LOS.Pelny_plik, v_EkrPrnPlik.EkrPrnPlikView, v_gestosc_wydruku.Gestosc_wydruku);
                }
            }
            // Reached on every path, including a cancelled Online screen or Esc in print settings.
            // Only the children that were created are terminated.
            Terminate();
            // Removed after Terminate, so the control stays on the stack while the children shut
            // down.
            FormStack.Stack.Remove(executionControl);
        }

        /// <summary>
        /// Terminates each child in order, Selekcja first and the output program last, skipping any
        /// that are null. It then calls CloseForm, so each created child also receives CloseForm
        /// after its own Terminate.
        /// </summary>
        public virtual void Terminate()
        {
            if (TaskSelekcja != null) TaskSelekcja.Terminate();
            if (TaskOnline != null) TaskOnline.Terminate();
            if (ProgiPobr_PAR_Wydr_WYDRUK != null) ProgiPobr_PAR_Wydr_WYDRUK.Terminate();
            if (ProgiObsluga_wydrukow_WYDRUK != null) ProgiObsluga_wydrukow_WYDRUK.Terminate();
            CloseForm();
        }

        /// <summary>
        /// Passes CloseForm on to each created child in the same order as Terminate and skips those
        /// that are null.
        /// </summary>
        public virtual void CloseForm()
        {
            if (TaskSelekcja != null) TaskSelekcja.CloseForm();
            if (TaskOnline != null) TaskOnline.CloseForm();
            if (ProgiPobr_PAR_Wydr_WYDRUK != null) ProgiPobr_PAR_Wydr_WYDRUK.CloseForm();
            if (ProgiObsluga_wydrukow_WYDRUK != null) ProgiObsluga_wydrukow_WYDRUK.CloseForm();
        }

        /// <summary>
        /// Forwards the key flag to Selekcja first, then to Online, ignoring what they return. It
        /// always returns false, whatever the children did.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (TaskSelekcja != null) TaskSelekcja.ProcessKeys(sendKeyBack);
            if (TaskOnline != null) TaskOnline.ProcessKeys(sendKeyBack);
            return false;
        }
    }
}
