/*
 * Runs a printout procedure in two stages that share this object's state. TaskInitialize reads the
 * first row of the AMParAmor settings table, fills in the period, the open upper bounds and the
 * defaults, and asks the options program whether an option is active. Run then shows Online and,
 * only if vOK is set afterwards, resets the page counters, lets the print-settings program adjust
 * the output, and starts Selekcja unless Esc came back. Scalars are field, dirty-flag and event
 * triples, composites are shared Data objects, and RegisterFields publishes both through reflect.
 * Run always ends with Terminate and pops its ExecutionControl.
 */
using System;
using KMPRuntime.Attribute;
using KMPRuntime.Auth;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusInformacje_o_obiekcie_W
{
    /// <summary>
    /// Chosen information about an object (printout): takes the period of the settings row and the
    /// full ranges, lets the user choose the order, the ranges and the kinds of objects on the Online
    /// screen and, when it was left with OK, takes the print settings and runs Selekcja, which prints
    /// through Wydruk each object's line and the parts of its card that the operator's card print
    /// settings (WydrKart) switch on.
    /// Field count: Odpisy and Odpisy_1 write Parametry_odp's and Odpisy_faktyczne's month fields by
    /// program field number (268.., 280.., 284.., 296..), so the procedure (the contract's 81 fields
    /// and the 6 settings columns it reads) and Selekcja (the 43 columns of the card print settings)
    /// hold 130 fields before Wydruk's 136.
    /// </summary>
    public class PlusInformacje_o_obiekcie_W : IPlusInformacje_o_obiekcie_W
    {
        /// <summary>
        /// Replaced on every Run call and pushed onto FormStack.Stack for the length of that call.
        /// Run removes whatever this field refers to at the end, so it must still refer to the same
        /// instance it pushed.
        /// </summary>
        public ExecutionControl executionControl; // First member!
        /// <summary>
        /// Built by RegisterFields, which both constructors call, so it is set as soon as the
        /// object exists. A second RegisterFields call would replace it with a new stack and
        /// register everything again.
        /// </summary>
        public FieldStack reflect; // Second member!
        /// <summary>
        /// The format_ constants are passed to Language.Str for the _String getters and to
        /// Language.ValInt or ValLong for the _String setters, so one format governs both the text
        /// shown and how text is parsed back. Changing a format changes both directions at once.
        /// </summary>
        private const string format_RET_NrBledu = "N#########";
        private const string format_v_LP = "N##################";
        private const string format_v_NR_Lini = "N##################";
        private const string format_v_NR_Strony_wydruku = "####";
        private const string format_P_KRST_od = "###";
        private const string format_P_KRST_do = "###";
        private const string format_P_szerokosc_wydruku = "###";
        private const string format_v_dl_nagl_PELNEGO = "###";
        private const string format_v_dl_nagl_KROTK_ = "###";
        /// <summary>
        /// Composite values live in Data objects that are created with the instance and never
        /// replaced. The getter-only properties below return these same objects, and RegisterFields
        /// registers these same instances, so a change made through a property, a parameter or the
        /// field stack is seen by all of them.
        /// </summary>
        private DataNazwaTresc_operacji data_RET_Blad = new DataNazwaTresc_operacji();
        private DataOperator data_v_Operator = new DataOperator();
        private DataOperator data_v_Symbol_wydruku = new DataOperator();
        private DataRok data_v0_rok = new DataRok();
        private DataMiesiac data_P_mc = new DataMiesiac();
        private DataRok data_P_rok = new DataRok();
        private DataTak_Nie_P data_P_ST = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_WNP = new DataTak_Nie_P();
        /// <summary>
        /// TaskInitialize sets only P_zakl_do, to 999. P_zakl_od keeps the value the Data object
        /// starts with, so the default plant range runs from that value up to 999.
        /// </summary>
        private DataSY_zakladu_Z data_P_zakl_od = new DataSY_zakladu_Z();
        private DataSY_zakladu_Z data_P_zakl_do = new DataSY_zakladu_Z();
        /// <summary>
        /// TaskInitialize raises the upper bound to 9999999 and leaves the lower bound as
        /// constructed, so every account up to that value falls in the default range.
        /// </summary>
        private DataKonto_anal_ data_P_StanKosz_od = new DataKonto_anal_();
        private DataKonto_anal_ data_P_StanKosz_do = new DataKonto_anal_();
        /// <summary>
        /// TaskInitialize sets the upper bound to the settings row's MaxNrInw. If that column was
        /// not read because the table had no row, the bound is whatever the table object held from
        /// construction.
        /// </summary>
        private DataS_Indeks data_P_NrInw_od = new DataS_Indeks();
        private DataS_Indeks data_P_NrInw_do = new DataS_Indeks();
        /// <summary>
        /// For each of these five dictionary ranges only the _do side is set in TaskInitialize, to
        /// "ZZZZZZ". The _od side stays as constructed, so the default range is as wide as that
        /// start value and the text upper bound allow.
        /// </summary>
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
        /// <summary>
        /// The upper commissioning date defaults to 31 December 9999, which is the last calendar
        /// day DateTime can represent, so no date is excluded from above.
        /// </summary>
        private DataData data_P_DzEkspl_od = new DataData();
        private DataData data_P_DzEkspl_do = new DataData();
        /// <summary>
        /// Run reads this once Online has finished. True gives a starting print width of 220, false
        /// gives 136, and the print-settings program may still return a different width.
        /// </summary>
        private DataTak_Nie_P data_P_Szeroki = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_Obiekt_nowa_stron = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_Tylko_wsp_podw_1 = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_Tylko_stopa_ind = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_Tylko_stawka_kwot = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_Tylko_degr_ = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_Tylko_umorz = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_Tylko_szezon = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_Tylko_ulgi_inw = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_Tylko_dofinan = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_Rozchodow_ = new DataTak_Nie_P();
        /// <summary>
        /// Passed to the print-settings program and overwritten with what it returns in
        /// R_kody_dla_drukarki.
        /// </summary>
        private DataKody_ster_drukarki data_P_kody_dla_drukarki = new DataKody_ster_drukarki();
        /// <summary>
        /// Passed to the print-settings program and overwritten with its RET_dlugosc_strony result
        /// before Selekcja runs.
        /// </summary>
        private DataDL_strony_wydruku data_P_DL_strony = new DataDL_strony_wydruku();
        /// <summary>
        /// Filled only from the print-settings program's RET_gestosc_wydruku result, so it holds a
        /// meaningful value only after Run has gone past Online with vOK set.
        /// </summary>
        private DataGestosc_wydruku data_v_gestosc_wydruku = new DataGestosc_wydruku();
        /// <summary>
        /// Set to a fixed title in TaskInitialize every time Run starts, so a title set before Run
        /// does not survive.
        /// </summary>
        private DataLinia_wydruku data_v_TYTUL_WYDRUKU = new DataLinia_wydruku();
        private DataLinia_wydruku data_v_Linia_nagl_strony = new DataLinia_wydruku();
        private DataSymbol_wydawnictwa data_v_Symbol_WYDRUKU_1 = new DataSymbol_wydawnictwa();
        private DataLinia_wydruku data_v_Linia_OPER = new DataLinia_wydruku();
        /// <summary>
        /// Passed in and replaced by the print-settings program's RET_Plik_LOS. Its starting value
        /// is whatever the Data object was built with, or whatever the object held from an earlier
        /// Run.
        /// </summary>
        private DataPelny_plik data_P_plik_LOS = new DataPelny_plik();
        /// <summary>
        /// Receives the print destination returned as RET_gdzie_druk_EDP by the print-settings
        /// program.
        /// </summary>
        private DataEkrPrnPlikView data_v_EkrPrnPlik = new DataEkrPrnPlikView();
        private DataCzasData_wydruk data_v_CzasData = new DataCzasData_wydruk();
        private DataLinia_wydruku data_L1 = new DataLinia_wydruku();
        private DataLinia_wydruku data_L2 = new DataLinia_wydruku();
        private DataLinia_wydruku data_L3 = new DataLinia_wydruku();
        private DataLinia_wydruku data_L4 = new DataLinia_wydruku();
        private DataLinia_wydruku data_L5 = new DataLinia_wydruku();
        private DataLinia_wydruku data_L6 = new DataLinia_wydruku();
        private DataLinia_wydruku data_v_linia = new DataLinia_wydruku();
        private DataPelny_plik data_v_Plik_Opcja = new DataPelny_plik();
        /// <summary>
        /// The only switch Run checks after Online. This class never sets it. If it stays false,
        /// Run skips the print settings and Selekcja and goes straight to Terminate.
        /// </summary>
        private DataTak_Nie_P data_vOK = new DataTak_Nie_P();
        /// <summary>
        /// Each scalar is a public field, a dirty flag and an update event. The property setter
        /// updates all three. Writing the field directly, as Run with parameters and the raw setter
        /// given to the FieldStack do, changes the value without setting the flag or raising the
        /// event.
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
        /// <summary>
        /// Has no default assignment here and nothing in this class writes it except Run with
        /// parameters, so it starts at 0 unless a caller or a registered reader changes it.
        /// </summary>
        public int field_RET_NrBledu;
        public bool isDirty_RET_NrBledu;
        public event EventHandler eventUpdate_RET_NrBledu;
        public bool field_START_PARAMETR;
        public bool isDirty_START_PARAMETR;
        public event EventHandler eventUpdate_START_PARAMETR;
        /// <summary>
        /// Set to "A" by TaskInitialize at the start of every Run, so a key passed to Run with
        /// parameters is replaced before Online shows.
        /// </summary>
        public string field_P_Klucz = "";
        public bool isDirty_P_Klucz;
        public event EventHandler eventUpdate_P_Klucz;
        /// <summary>
        /// The lower bound starts at the int default of 0. TaskInitialize sets only the upper
        /// bound, to 999, so the default range is 0 to 999.
        /// </summary>
        public int field_P_KRST_od;
        public bool isDirty_P_KRST_od;
        public event EventHandler eventUpdate_P_KRST_od;
        public int field_P_KRST_do;
        public bool isDirty_P_KRST_do;
        public event EventHandler eventUpdate_P_KRST_do;
        /// <summary>
        /// Run sets this to 220 or 136 before calling the print-settings program, passes it in, and
        /// then takes that program's R_szerokosc_wydruku as the final width.
        /// </summary>
        public int field_P_szerokosc_wydruku;
        public bool isDirty_P_szerokosc_wydruku;
        public event EventHandler eventUpdate_P_szerokosc_wydruku;
        /// <summary>
        /// Set to 10 by Run before printing, alongside 6 for the short header length. Both are
        /// reset on every Run that passes the vOK check.
        /// </summary>
        public int field_v_dl_nagl_PELNEGO;
        public bool isDirty_v_dl_nagl_PELNEGO;
        public event EventHandler eventUpdate_v_dl_nagl_PELNEGO;
        public int field_v_dl_nagl_KROTK_;
        public bool isDirty_v_dl_nagl_KROTK_;
        public event EventHandler eventUpdate_v_dl_nagl_KROTK_;
        /// <summary>
        /// Reset to 1 before each print run, so page numbering restarts even when the same instance
        /// prints twice.
        /// </summary>
        public int field_v_NR_Strony_wydruku;
        public bool isDirty_v_NR_Strony_wydruku;
        public event EventHandler eventUpdate_v_NR_Strony_wydruku;
        /// <summary>
        /// Not set anywhere in this class, so it keeps its previous value, or 0 on a new instance,
        /// when Selekcja starts.
        /// </summary>
        public long field_v_LP;
        public bool isDirty_v_LP;
        public event EventHandler eventUpdate_v_LP;
        /// <summary>
        /// Reset to false before every print run, so a header printed in an earlier run does not
        /// suppress the header of this one.
        /// </summary>
        public bool field_Czy_byl_NAGL_wydruku;
        public bool isDirty_Czy_byl_NAGL_wydruku;
        public event EventHandler eventUpdate_Czy_byl_NAGL_wydruku;
        public bool field_KONIEC_PARAMETR;
        public bool isDirty_KONIEC_PARAMETR;
        public event EventHandler eventUpdate_KONIEC_PARAMETR;
        /// <summary>
        /// Reset to 0 before every print run, together with the page number.
        /// </summary>
        public long field_v_NR_Lini;
        public bool isDirty_v_NR_Lini;
        public event EventHandler eventUpdate_v_NR_Lini;
        /// <summary>
        /// Cleared before the print-settings program runs and then taken from its R_Czy_naci_ESC.
        /// When it comes back true, Selekcja is never created.
        /// </summary>
        public bool field_v_Czy_nacis_ESC;
        public bool isDirty_v_Czy_nacis_ESC;
        public event EventHandler eventUpdate_v_Czy_nacis_ESC;
        public bool field_v_1_raz;
        public bool isDirty_v_1_raz;
        public event EventHandler eventUpdate_v_1_raz;
        public bool field_v_1_zaklad;
        public bool isDirty_v_1_zaklad;
        public event EventHandler eventUpdate_v_1_zaklad;
        public bool field_v_1_stan_;
        public bool isDirty_v_1_stan_;
        public event EventHandler eventUpdate_v_1_stan_;
        public bool field_v_wiele_przerz;
        public bool isDirty_v_wiele_przerz;
        public event EventHandler eventUpdate_v_wiele_przerz;
        /// <summary>
        /// Starts false on a new instance. TaskInitialize passes it to the options program and then
        /// overwrites it with RET_Aktywne, so its value after initialisation comes only from that
        /// program.
        /// </summary>
        public bool field_v_Opcja_Aktywna;
        public bool isDirty_v_Opcja_Aktywna;
        public event EventHandler eventUpdate_v_Opcja_Aktywna;
        public bool field_v_Czy_Opcja;
        public bool isDirty_v_Czy_Opcja;
        public event EventHandler eventUpdate_v_Czy_Opcja;
        public string field_v_wybr_Opcja = "";
        public bool isDirty_v_wybr_Opcja;
        public event EventHandler eventUpdate_v_wybr_Opcja;
        public string field_vNIC = "";
        public bool isDirty_vNIC;
        public event EventHandler eventUpdate_vNIC;

        public virtual string P_Tryb_pracy
        {
            get { return field_P_Tryb_pracy; }
            // The setter does nothing when the value is unchanged: the dirty flag stays as it was
            // and no event fires. For strings, != compares content, so assigning an equal string
            // is a no-op. Handlers receive this object as sender and a null EventArgs, so they
            // must not dereference the second argument.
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
        /// A text view of RET_NrBledu. Reading formats through Language.Str, and writing parses
        /// with ValInt and then goes through the int property, so the change check, dirty flag and
        /// event still apply.
        /// </summary>
        public virtual string RET_NrBledu_String
        {
            get { return Language.Str(RET_NrBledu, format_RET_NrBledu); }
            set { RET_NrBledu = Language.ValInt(value, format_RET_NrBledu); }
        }
        /// <summary>
        /// Always returns the same DataNazwaTresc_operacji instance. Run with parameters writes its
        /// field_NazwaTresc_operacji directly, bypassing any checks the object's own setter may
        /// have.
        /// </summary>
        public virtual DataNazwaTresc_operacji RET_Blad { get { return data_RET_Blad; } }
        public virtual bool START_PARAMETR
        {
            get { return field_START_PARAMETR; }
            set { if (field_START_PARAMETR != value) { field_START_PARAMETR = value; isDirty_START_PARAMETR = true; if (eventUpdate_START_PARAMETR != null) eventUpdate_START_PARAMETR(this, null); } }
        }
        /// <summary>
        /// Every bool in this class uses the same "X" format with Language.Str and ValBool, so
        /// their text forms are read and written the same way.
        /// </summary>
        private const string format_START_PARAMETR = "X";
        /// <summary>
        /// The setter parses with Language.ValBool and assigns through START_PARAMETR, so an equal
        /// parsed value changes nothing and raises no event.
        /// </summary>
        public virtual string START_PARAMETR_String
        {
            get { return Language.Str(START_PARAMETR, format_START_PARAMETR); }
            set { START_PARAMETR = Language.ValBool(value, format_START_PARAMETR); }
        }
        /// <summary>
        /// Filled in TaskInitialize from Users.User(0), upper-cased, each time Run starts.
        /// </summary>
        public virtual DataOperator v_Operator { get { return data_v_Operator; } }
        public virtual DataOperator v_Symbol_wydruku { get { return data_v_Symbol_wydruku; } }
        /// <summary>
        /// Holds the settings row's year apart from P_rok, which TaskInitialize copies from it and
        /// the user may then change.
        /// </summary>
        public virtual DataRok v0_rok { get { return data_v0_rok; } }
        /// <summary>
        /// TaskInitialize sets the month from the settings row's MIES on every Run.
        /// </summary>
        public virtual DataMiesiac P_mc { get { return data_P_mc; } }
        public virtual DataRok P_rok { get { return data_P_rok; } }
        public virtual DataTak_Nie_P P_ST { get { return data_P_ST; } }
        public virtual DataTak_Nie_P P_WNP { get { return data_P_WNP; } }
        /// <summary>
        /// Uses the same change-checked setter pattern as the other string scalars. TaskInitialize
        /// assigns "A" through it, so the dirty flag is set on a new instance, where the field
        /// starts empty.
        /// </summary>
        public virtual string P_Klucz
        {
            get { return field_P_Klucz; }
            set { if (field_P_Klucz != value) { field_P_Klucz = value; isDirty_P_Klucz = true; if (eventUpdate_P_Klucz != null) eventUpdate_P_Klucz(this, null); } }
        }
        public virtual DataSY_zakladu_Z P_zakl_od { get { return data_P_zakl_od; } }
        public virtual DataSY_zakladu_Z P_zakl_do { get { return data_P_zakl_do; } }
        public virtual DataKonto_anal_ P_StanKosz_od { get { return data_P_StanKosz_od; } }
        public virtual DataKonto_anal_ P_StanKosz_do { get { return data_P_StanKosz_do; } }
        /// <summary>
        /// TaskInitialize assigns only P_KRST_do. This property changes only through Online, the
        /// field stack or Run with parameters.
        /// </summary>
        public virtual int P_KRST_od
        {
            get { return field_P_KRST_od; }
            set { if (field_P_KRST_od != value) { field_P_KRST_od = value; isDirty_P_KRST_od = true; if (eventUpdate_P_KRST_od != null) eventUpdate_P_KRST_od(this, null); } }
        }
        /// <summary>
        /// Formats and parses P_KRST_od with format_P_KRST_od. The setter routes through the int
        /// property, so the dirty flag and event fire only on a real change.
        /// </summary>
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
        public virtual string P_KRST_do_String
        {
            get { return Language.Str(P_KRST_do, format_P_KRST_do); }
            set { P_KRST_do = Language.ValInt(value, format_P_KRST_do); }
        }
        /// <summary>
        /// Both index bounds are Data objects. Run with parameters writes their field_S_Indeks
        /// through Language.ZeroStr with the object's own format, not as the raw string.
        /// </summary>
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
        /// Read by Run only, after Online returns with vOK set, to choose the starting width.
        /// </summary>
        public virtual DataTak_Nie_P P_Szeroki { get { return data_P_Szeroki; } }
        public virtual DataTak_Nie_P P_Obiekt_nowa_stron { get { return data_P_Obiekt_nowa_stron; } }
        public virtual DataTak_Nie_P P_Tylko_wsp_podw_1 { get { return data_P_Tylko_wsp_podw_1; } }
        public virtual DataTak_Nie_P P_Tylko_stopa_ind { get { return data_P_Tylko_stopa_ind; } }
        public virtual DataTak_Nie_P P_Tylko_stawka_kwot { get { return data_P_Tylko_stawka_kwot; } }
        public virtual DataTak_Nie_P P_Tylko_degr_ { get { return data_P_Tylko_degr_; } }
        public virtual DataTak_Nie_P P_Tylko_umorz { get { return data_P_Tylko_umorz; } }
        public virtual DataTak_Nie_P P_Tylko_szezon { get { return data_P_Tylko_szezon; } }
        public virtual DataTak_Nie_P P_Tylko_ulgi_inw { get { return data_P_Tylko_ulgi_inw; } }
        public virtual DataTak_Nie_P P_Tylko_dofinan { get { return data_P_Tylko_dofinan; } }
        /// <summary>
        /// Like the other Tak_Nie_P flags from P_Szeroki to here, this is never assigned in this
        /// class. It keeps its constructed value unless Online or a registered reader changes it.
        /// </summary>
        public virtual DataTak_Nie_P P_Rozchodow_ { get { return data_P_Rozchodow_; } }
        /// <summary>
        /// Starts at 0 on a new instance. Run sets it before the print-settings call and again from
        /// that call's result, so it is meaningful only after that point.
        /// </summary>
        public virtual int P_szerokosc_wydruku
        {
            get { return field_P_szerokosc_wydruku; }
            set { if (field_P_szerokosc_wydruku != value) { field_P_szerokosc_wydruku = value; isDirty_P_szerokosc_wydruku = true; if (eventUpdate_P_szerokosc_wydruku != null) eventUpdate_P_szerokosc_wydruku(this, null); } }
        }
        public virtual string P_szerokosc_wydruku_String
        {
            get { return Language.Str(P_szerokosc_wydruku, format_P_szerokosc_wydruku); }
            set { P_szerokosc_wydruku = Language.ValInt(value, format_P_szerokosc_wydruku); }
        }
        /// <summary>
        /// Only written from the print-settings program's R_kody_dla_drukarki, after being passed
        /// into that same program.
        /// </summary>
        public virtual DataKody_ster_drukarki P_kody_dla_drukarki { get { return data_P_kody_dla_drukarki; } }
        public virtual DataDL_strony_wydruku P_DL_strony { get { return data_P_DL_strony; } }
        public virtual DataGestosc_wydruku v_gestosc_wydruku { get { return data_v_gestosc_wydruku; } }
        public virtual DataLinia_wydruku v_TYTUL_WYDRUKU { get { return data_v_TYTUL_WYDRUKU; } }
        public virtual DataLinia_wydruku v_Linia_nagl_strony { get { return data_v_Linia_nagl_strony; } }
        /// <summary>
        /// Set through the property, so the first Run on a new instance marks it dirty and raises
        /// its event. A later Run that assigns the same 10 does neither.
        /// </summary>
        public virtual int v_dl_nagl_PELNEGO
        {
            get { return field_v_dl_nagl_PELNEGO; }
            set { if (field_v_dl_nagl_PELNEGO != value) { field_v_dl_nagl_PELNEGO = value; isDirty_v_dl_nagl_PELNEGO = true; if (eventUpdate_v_dl_nagl_PELNEGO != null) eventUpdate_v_dl_nagl_PELNEGO(this, null); } }
        }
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
        public virtual string v_dl_nagl_KROTK__String
        {
            get { return Language.Str(v_dl_nagl_KROTK_, format_v_dl_nagl_KROTK_); }
            set { v_dl_nagl_KROTK_ = Language.ValInt(value, format_v_dl_nagl_KROTK_); }
        }
        /// <summary>
        /// Starts at 0 on a new instance; Run sets it to 1 before printing. The "####" format
        /// governs its text form in both directions.
        /// </summary>
        public virtual int v_NR_Strony_wydruku
        {
            get { return field_v_NR_Strony_wydruku; }
            set { if (field_v_NR_Strony_wydruku != value) { field_v_NR_Strony_wydruku = value; isDirty_v_NR_Strony_wydruku = true; if (eventUpdate_v_NR_Strony_wydruku != null) eventUpdate_v_NR_Strony_wydruku(this, null); } }
        }
        public virtual string v_NR_Strony_wydruku_String
        {
            get { return Language.Str(v_NR_Strony_wydruku, format_v_NR_Strony_wydruku); }
            set { v_NR_Strony_wydruku = Language.ValInt(value, format_v_NR_Strony_wydruku); }
        }
        public virtual DataSymbol_wydawnictwa v_Symbol_WYDRUKU_1 { get { return data_v_Symbol_WYDRUKU_1; } }
        /// <summary>
        /// Uses ValLong and Str with format_v_LP in its text view, so its text form follows that
        /// format rather than int parsing.
        /// </summary>
        public virtual long v_LP
        {
            get { return field_v_LP; }
            set { if (field_v_LP != value) { field_v_LP = value; isDirty_v_LP = true; if (eventUpdate_v_LP != null) eventUpdate_v_LP(this, null); } }
        }
        public virtual string v_LP_String
        {
            get { return Language.Str(v_LP, format_v_LP); }
            set { v_LP = Language.ValLong(value, format_v_LP); }
        }
        /// <summary>
        /// Run sets this to false before every print run. The text view uses the shared "X" bool
        /// format.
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
        /// <summary>
        /// Never assigned in this class. It keeps the bool default until Online, Selekcja, the
        /// field stack or Run with parameters changes it.
        /// </summary>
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
        /// Passed to the print-settings program and replaced from its RET_Plik_LOS before Selekcja
        /// starts.
        /// </summary>
        public virtual DataPelny_plik P_plik_LOS { get { return data_P_plik_LOS; } }
        /// <summary>
        /// A long counter reset to 0 before each print run.
        /// </summary>
        public virtual long v_NR_Lini
        {
            get { return field_v_NR_Lini; }
            set { if (field_v_NR_Lini != value) { field_v_NR_Lini = value; isDirty_v_NR_Lini = true; if (eventUpdate_v_NR_Lini != null) eventUpdate_v_NR_Lini(this, null); } }
        }
        public virtual string v_NR_Lini_String
        {
            get { return Language.Str(v_NR_Lini, format_v_NR_Lini); }
            set { v_NR_Lini = Language.ValLong(value, format_v_NR_Lini); }
        }
        /// <summary>
        /// Its text view parses with ValBool and the "X" format and assigns through the property,
        /// so the dirty flag and event still apply.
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
        /// Receives RET_gdzie_druk_EDP from the print-settings program.
        /// </summary>
        public virtual DataEkrPrnPlikView v_EkrPrnPlik { get { return data_v_EkrPrnPlik; } }
        public virtual DataCzasData_wydruk v_CzasData { get { return data_v_CzasData; } }
        /// <summary>
        /// L1 to L6 and v_linia are separate line buffers. This class registers them but never
        /// fills them.
        /// </summary>
        public virtual DataLinia_wydruku L1 { get { return data_L1; } }
        public virtual DataLinia_wydruku L2 { get { return data_L2; } }
        public virtual DataLinia_wydruku L3 { get { return data_L3; } }
        public virtual DataLinia_wydruku L4 { get { return data_L4; } }
        public virtual DataLinia_wydruku L5 { get { return data_L5; } }
        public virtual DataLinia_wydruku L6 { get { return data_L6; } }
        /// <summary>
        /// Like v_1_zaklad, v_1_stan_ and v_wiele_przerz below, this is not assigned in this class,
        /// so it starts false and changes only through other tasks, the field stack or its text
        /// view.
        /// </summary>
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
        public virtual DataLinia_wydruku v_linia { get { return data_v_linia; } }
        public virtual bool v_wiele_przerz
        {
            get { return field_v_wiele_przerz; }
            set { if (field_v_wiele_przerz != value) { field_v_wiele_przerz = value; isDirty_v_wiele_przerz = true; if (eventUpdate_v_wiele_przerz != null) eventUpdate_v_wiele_przerz(this, null); } }
        }
        private const string format_v_wiele_przerz = "X";
        public virtual string v_wiele_przerz_String
        {
            get { return Language.Str(v_wiele_przerz, format_v_wiele_przerz); }
            set { v_wiele_przerz = Language.ValBool(value, format_v_wiele_przerz); }
        }
        /// <summary>
        /// The property TaskInitialize assigns from the options program's RET_Aktywne. The
        /// assignment goes through this setter, so it fires the event only when the returned value
        /// is true, which differs from the false it starts with.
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
        /// Not assigned in this class. Its field starts as an empty string, not null.
        /// </summary>
        public virtual string v_wybr_Opcja
        {
            get { return field_v_wybr_Opcja; }
            set { if (field_v_wybr_Opcja != value) { field_v_wybr_Opcja = value; isDirty_v_wybr_Opcja = true; if (eventUpdate_v_wybr_Opcja != null) eventUpdate_v_wybr_Opcja(this, null); } }
        }
        /// <summary>
        /// Not assigned in this class. It is registered like the other strings, so other tasks can
        /// reach it through reflect.
        /// </summary>
        public virtual string vNIC
        {
            get { return field_vNIC; }
            set { if (field_vNIC != value) { field_vNIC = value; isDirty_vNIC = true; if (eventUpdate_vNIC != null) eventUpdate_vNIC(this, null); } }
        }
        /// <summary>
        /// The Data object whose Tak_Nie_P value Run tests after Online returns.
        /// </summary>
        public virtual DataTak_Nie_P vOK { get { return data_vOK; } }

        /// <summary>
        /// Registers every value in declaration order. Each scalar gets a name, its type, a getter,
        /// a setter through the property (with dirty flag and event), a raw setter on the field
        /// (without either) and a dirty-flag reader. Each Data object registers itself under its
        /// name, and six settings-table columns come last.
        /// </summary>
        private void RegisterFields()
        {
            // A new stack bound to this instance. Because the constructors call this method, every
            // field below is registered before TaskInitialize or Run can touch it.
            reflect = new FieldStack(this, true);
            // The null second argument and the four delegates follow the same pattern on every
            // scalar line, so a new scalar must supply the property getter, the property setter,
            // the raw field setter and the dirty reader in this order.
            reflect.Register("P_Tryb_pracy", null, typeof(string), delegate { return P_Tryb_pracy; }, delegate (object val) { P_Tryb_pracy = (string)val; }, delegate (object val) { field_P_Tryb_pracy = (string)val; }, delegate { return isDirty_P_Tryb_pracy; });
            reflect.Register("P_Symbol_procedury", null, typeof(string), delegate { return P_Symbol_procedury; }, delegate (object val) { P_Symbol_procedury = (string)val; }, delegate (object val) { field_P_Symbol_procedury = (string)val; }, delegate { return isDirty_P_Symbol_procedury; });
            reflect.Register("P_Symbol_parametrow", null, typeof(string), delegate { return P_Symbol_parametrow; }, delegate (object val) { P_Symbol_parametrow = (string)val; }, delegate (object val) { field_P_Symbol_parametrow = (string)val; }, delegate { return isDirty_P_Symbol_parametrow; });
            reflect.Register("RET_NrBledu", null, typeof(int), delegate { return RET_NrBledu; }, delegate (object val) { RET_NrBledu = (int)val; }, delegate (object val) { field_RET_NrBledu = (int)val; }, delegate { return isDirty_RET_NrBledu; });
            // Data objects register themselves with their own name rather than through delegates
            // here, so how their inner fields appear on the stack is decided by each Data type.
            data_RET_Blad.Register(reflect, "RET_Blad");
            reflect.Register("START_PARAMETR", null, typeof(bool), delegate { return START_PARAMETR; }, delegate (object val) { START_PARAMETR = (bool)val; }, delegate (object val) { field_START_PARAMETR = (bool)val; }, delegate { return isDirty_START_PARAMETR; });
            data_v_Operator.Register(reflect, "v_Operator");
            data_v_Symbol_wydruku.Register(reflect, "v_Symbol_wydruku");
            data_v0_rok.Register(reflect, "v0_rok");
            data_P_mc.Register(reflect, "P_mc");
            data_P_rok.Register(reflect, "P_rok");
            data_P_ST.Register(reflect, "P_ST");
            data_P_WNP.Register(reflect, "P_WNP");
            reflect.Register("P_Klucz", null, typeof(string), delegate { return P_Klucz; }, delegate (object val) { P_Klucz = (string)val; }, delegate (object val) { field_P_Klucz = (string)val; }, delegate { return isDirty_P_Klucz; });
            data_P_zakl_od.Register(reflect, "P_zakl_od");
            data_P_zakl_do.Register(reflect, "P_zakl_do");
            data_P_StanKosz_od.Register(reflect, "P_StanKosz_od");
            data_P_StanKosz_do.Register(reflect, "P_StanKosz_do");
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
            data_P_Szeroki.Register(reflect, "P_Szeroki");
            data_P_Obiekt_nowa_stron.Register(reflect, "P_Obiekt_nowa_stron");
            data_P_Tylko_wsp_podw_1.Register(reflect, "P_Tylko_wsp_podw_1");
            data_P_Tylko_stopa_ind.Register(reflect, "P_Tylko_stopa_ind");
            data_P_Tylko_stawka_kwot.Register(reflect, "P_Tylko_stawka_kwot");
            data_P_Tylko_degr_.Register(reflect, "P_Tylko_degr_");
            data_P_Tylko_umorz.Register(reflect, "P_Tylko_umorz");
            data_P_Tylko_szezon.Register(reflect, "P_Tylko_szezon");
            data_P_Tylko_ulgi_inw.Register(reflect, "P_Tylko_ulgi_inw");
            data_P_Tylko_dofinan.Register(reflect, "P_Tylko_dofinan");
            data_P_Rozchodow_.Register(reflect, "P_Rozchodow_");
            reflect.Register("P_szerokosc_wydruku", null, typeof(int), delegate { return P_szerokosc_wydruku; }, delegate (object val) { P_szerokosc_wydruku = (int)val; }, delegate (object val) { field_P_szerokosc_wydruku = (int)val; }, delegate { return isDirty_P_szerokosc_wydruku; });
            data_P_kody_dla_drukarki.Register(reflect, "P_kody_dla_drukarki");
            data_P_DL_strony.Register(reflect, "P_DL_strony");
            data_v_gestosc_wydruku.Register(reflect, "v_gestosc_wydruku");
            data_v_TYTUL_WYDRUKU.Register(reflect, "v_TYTUL_WYDRUKU");
            data_v_Linia_nagl_strony.Register(reflect, "v_Linia_nagl_strony");
            reflect.Register("v_dl_nagl_PELNEGO", null, typeof(int), delegate { return v_dl_nagl_PELNEGO; }, delegate (object val) { v_dl_nagl_PELNEGO = (int)val; }, delegate (object val) { field_v_dl_nagl_PELNEGO = (int)val; }, delegate { return isDirty_v_dl_nagl_PELNEGO; });
            reflect.Register("v_dl_nagl_KROTK_", null, typeof(int), delegate { return v_dl_nagl_KROTK_; }, delegate (object val) { v_dl_nagl_KROTK_ = (int)val; }, delegate (object val) { field_v_dl_nagl_KROTK_ = (int)val; }, delegate { return isDirty_v_dl_nagl_KROTK_; });
            reflect.Register("v_NR_Strony_wydruku", null, typeof(int), delegate { return v_NR_Strony_wydruku; }, delegate (object val) { v_NR_Strony_wydruku = (int)val; }, delegate (object val) { field_v_NR_Strony_wydruku = (int)val; }, delegate { return isDirty_v_NR_Strony_wydruku; });
            data_v_Symbol_WYDRUKU_1.Register(reflect, "v_Symbol_WYDRUKU_1");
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
            reflect.Register("v_1_raz", null, typeof(bool), delegate { return v_1_raz; }, delegate (object val) { v_1_raz = (bool)val; }, delegate (object val) { field_v_1_raz = (bool)val; }, delegate { return isDirty_v_1_raz; });
            reflect.Register("v_1_zaklad", null, typeof(bool), delegate { return v_1_zaklad; }, delegate (object val) { v_1_zaklad = (bool)val; }, delegate (object val) { field_v_1_zaklad = (bool)val; }, delegate { return isDirty_v_1_zaklad; });
            reflect.Register("v_1_stan_", null, typeof(bool), delegate { return v_1_stan_; }, delegate (object val) { v_1_stan_ = (bool)val; }, delegate (object val) { field_v_1_stan_ = (bool)val; }, delegate { return isDirty_v_1_stan_; });
            data_v_linia.Register(reflect, "v_linia");
            reflect.Register("v_wiele_przerz", null, typeof(bool), delegate { return v_wiele_przerz; }, delegate (object val) { v_wiele_przerz = (bool)val; }, delegate (object val) { field_v_wiele_przerz = (bool)val; }, delegate { return isDirty_v_wiele_przerz; });
            reflect.Register("v_Opcja_Aktywna", null, typeof(bool), delegate { return v_Opcja_Aktywna; }, delegate (object val) { v_Opcja_Aktywna = (bool)val; }, delegate (object val) { field_v_Opcja_Aktywna = (bool)val; }, delegate { return isDirty_v_Opcja_Aktywna; });
            data_v_Plik_Opcja.Register(reflect, "v_Plik_Opcja");
            reflect.Register("v_Czy_Opcja", null, typeof(bool), delegate { return v_Czy_Opcja; }, delegate (object val) { v_Czy_Opcja = (bool)val; }, delegate (object val) { field_v_Czy_Opcja = (bool)val; }, delegate { return isDirty_v_Czy_Opcja; });
            reflect.Register("v_wybr_Opcja", null, typeof(string), delegate { return v_wybr_Opcja; }, delegate (object val) { v_wybr_Opcja = (string)val; }, delegate (object val) { field_v_wybr_Opcja = (string)val; }, delegate { return isDirty_v_wybr_Opcja; });
            reflect.Register("vNIC", null, typeof(string), delegate { return vNIC; }, delegate (object val) { vNIC = (string)val; }, delegate (object val) { field_vNIC = (string)val; }, delegate { return isDirty_vNIC; });
            data_vOK.Register(reflect, "vOK");
            // The settings table already exists here because field initialisers run before a
            // constructor body. Six columns are registered. Okres_obrot and the identity, though
            // read in LoadTableRow77tableAMParAmor, are not.
            tableAMParAmorLink77.RegisterROK(reflect);
            tableAMParAmorLink77.RegisterMIES(reflect);
            tableAMParAmorLink77.RegisterWNP(reflect);
            tableAMParAmorLink77.RegisterWzorNrInw(reflect);
            tableAMParAmorLink77.RegisterNazwa(reflect);
            tableAMParAmorLink77.RegisterMaxNrInw(reflect);
        }

        /// <summary>
        /// Set only by the constructor that takes a parent. The parameterless constructor and
        /// Provide() leave it null.
        /// </summary>
        [ParentProgram(true, true)]
        public object parent;

        /// <summary>
        /// Registers all fields and does nothing else. The settings table is not read until Run
        /// calls TaskInitialize.
        /// </summary>
        public PlusInformacje_o_obiekcie_W() { RegisterFields(); }

        /// <summary>
        /// Stores the parent before registering the fields, so the stack is built with the parent
        /// already set.
        /// </summary>
        public PlusInformacje_o_obiekcie_W(object parentControl) { parent = parentControl; RegisterFields(); }

        /// <summary>
        /// Returns a new instance on every call, so no state is shared between calls.
        /// Provide(parentControl) does the same with a parent.
        /// </summary>
        public static PlusInformacje_o_obiekcie_W Provide() { return new PlusInformacje_o_obiekcie_W(); }

        public static PlusInformacje_o_obiekcie_W Provide(object parentControl) { return new PlusInformacje_o_obiekcie_W(parentControl); }

        /// <summary>
        /// The child tasks and programs stay null until Run creates them. TaskSelekcja is created
        /// only when Esc did not come back, and the print-settings program only when vOK was set.
        /// Terminate, CloseForm and ProcessKeys check each one for null for that reason.
        /// </summary>
        public Online TaskOnline;
        public Selekcja TaskSelekcja;
        public IPlusCzy_Opcje_AutoOper_AktywPROC ProgPlusCzy_Opcje_AutoOper_AktywPROC;
        public IiPobr_PAR_Wydr_WYDRUK ProgiPobr_PAR_Wydr_WYDRUK;

        // Table 'AMParAmor': the current settings row (the latest period first): the year and month
        // shown on Online, whether WNP are kept, the inventory number pattern, the name of the
        // financial year and the highest inventory number.
        public TableAMParAmor tableAMParAmorLink77 = new TableAMParAmor();
        /// <summary>
        /// The source for the settings table, kept after the load. Only row 0 of it is ever read.
        /// </summary>
        private DataEngine DataSource77tableAMParAmor;

        /// <summary>
        /// Configures the settings table (columns, empty filter, order on key 1) and reads at most
        /// one row. The row comes from row 0 under that order, and its columns feed TaskInitialize.
        /// </summary>
        private void LoadTableRow77tableAMParAmor()
        {
            // The column list includes the bracketed Okres_obrot name exactly as the table expects
            // it, followed by the six columns that RegisterFields publishes.
            tableAMParAmorLink77.SetFields("[Okres_obrot.],ROK,MIES,WNP,WzorNrInw,Nazwa,MaxNrInw");
            tableAMParAmorLink77.CreateTable();
            // An empty filter leaves every row of the table eligible, so row 0 depends only on the
            // order set next.
            tableAMParAmorLink77.SetWhereFilter("");
            // Ordering by key 1 with false decides which row sits at index 0. Changing either
            // argument changes which settings row supplies the year, month and MaxNrInw.
            tableAMParAmorLink77.SetOrder(tableAMParAmorLink77.GetKey(1, false));
            DataSource77tableAMParAmor = tableAMParAmorLink77.GetSource();
            DataSource77tableAMParAmor.InitSource();
            // The identity is reset before the read. If the table has no row, it stays reset and
            // the column fields keep the values they had.
            tableAMParAmorLink77.ResetIdentity();
            // Guards an empty table. Without a row, ROK, MIES, WNP and MaxNrInw are never read,
            // and TaskInitialize uses whatever the table object already holds.
            if (DataSource77tableAMParAmor.HasRow(0))
            {
                var row = DataSource77tableAMParAmor.ReadRow(0);
                tableAMParAmorLink77.ReadIdentity(row);
                tableAMParAmorLink77.ReadOkres_obrot(row);
                tableAMParAmorLink77.ReadROK(row);
                tableAMParAmorLink77.ReadMIES(row);
                tableAMParAmorLink77.ReadWNP(row);
                tableAMParAmorLink77.ReadWzorNrInw(row);
                tableAMParAmorLink77.ReadNazwa(row);
                tableAMParAmorLink77.ReadMaxNrInw(row);
            }
        }

        /// <summary>
        /// Defaults: the year and month of the settings row, every plant, class, inventory number,
        /// dictionary value and commissioning date, fixed assets (and WNP where the settings keep
        /// them), ordered by inventory number ("A"); the card print settings are the operator's.
        /// </summary>
        private void TaskInitialize()
        {
            // Must come first: the lines below read ROK, MIES, MaxNrInw and WNP from the row
            // loaded here.
            LoadTableRow77tableAMParAmor();
            // String.ToUpper uses the current culture, so the stored operator name can differ
            // between culture settings for letters with culture-specific case rules.
            v_Operator.Operator = Users.User(0).ToUpper();
            // The explicit cast converts the table's ROK to int. P_rok then copies v0_rok rather
            // than reading the table again, so both start equal.
            v0_rok.Rok = (int)tableAMParAmorLink77.ROK;
            P_rok.Rok = v0_rok.Rok;
            P_mc.Miesiac = (int)tableAMParAmorLink77.MIES;
            P_Klucz = "A";
            // The upper bounds below are set on every Run, so any values passed for them to Run
            // with parameters are replaced here. Only the _od bounds and fields not touched here
            // keep passed values.
            P_zakl_do.SY_zakladu_Z = 999;
            P_StanKosz_do.Konto_anal_ = 9999999;
            P_KRST_do = 999;
            // The upper inventory bound tracks the settings row's MaxNrInw rather than a fixed
            // maximum like the other bounds.
            P_NrInw_do.S_Indeks = tableAMParAmorLink77.MaxNrInw;
            P_GrMaj_do.SySlownik = "ZZZZZZ";
            P_RoMaj_do.SySlownik = "ZZZZZZ";
            P_SSGW_do.SySlownik = "ZZZZZZ";
            P_RodzDz_do.SySlownik = "ZZZZZZ";
            P_Typ_do.SySlownik = "ZZZZZZ";
            // Sets the latest possible commissioning date as the upper bound, so only the lower
            // date narrows the default range.
            P_DzEkspl_do.Data = new DateTime(9999, 12, 31);
            P_ST.Tak_Nie_P = true;
            // WNP follows the settings row, while P_ST is always switched on, so fixed assets are
            // included by default whatever the settings say.
            P_WNP.Tak_Nie_P = tableAMParAmorLink77.WNP;
            v_TYTUL_WYDRUKU.Linia_wydruku = "WYBRANE INFORMACJE O OBIEKCIE";
            // Fetches the options program from the repository with this object as its parent. It
            // runs before Online shows, so Online already sees the result.
            ProgPlusCzy_Opcje_AutoOper_AktywPROC = ClassRepository.Repository.Provide<IPlusCzy_Opcje_AutoOper_AktywPROC>(this);
            // v_Opcja_Aktywna is still false on a new instance at this point, so that is the value
            // passed in. The program's RET_Aktywne then replaces it.
            ProgPlusCzy_Opcje_AutoOper_AktywPROC.Run(v_Opcja_Aktywna);
            v_Opcja_Aktywna = ProgPlusCzy_Opcje_AutoOper_AktywPROC.RET_Aktywne;
        }

        /// <summary>
        /// Online screen first; when it was left with OK, the print settings are taken (wide print
        /// is 220 columns, narrow 136) and, unless they were left with Esc, Selekcja prints.
        /// </summary>
        public virtual void Run()
        {
            // A new ExecutionControl per call, pushed just below and removed at the end of this
            // method after Terminate.
            executionControl = new ExecutionControl('Q', true, false, true, false);
            FormStack.Stack.Add(executionControl);
            // Runs on every Run call, including the one made by Run with parameters. Passed year,
            // month, key, ST, WNP, operator and upper bounds are therefore overwritten before
            // Online shows.
            TaskInitialize();
            TaskOnline = Online.Provide(this);
            TaskOnline.Run();
            // Only this flag decides whether anything is printed. When it is false, no width is
            // computed, the print-settings program is never created and TaskSelekcja stays null.
            if (vOK.Tak_Nie_P)
            {
                // Example: with P_Szeroki true the width passed on is 220, and with it false it is
                // 136. Either may still be changed by R_szerokosc_wydruku.
                P_szerokosc_wydruku = P_Szeroki.Tak_Nie_P ? 220 : 136;
                v_dl_nagl_PELNEGO = 10;
                v_dl_nagl_KROTK_ = 6;
                // Page number, line number, header flag and Esc flag are reset here for every
                // print run, so state left by an earlier run of the same instance does not carry
                // over.
                v_NR_Strony_wydruku = 1;
                v_NR_Lini = 0;
                Czy_byl_NAGL_wydruku = false;
                v_Czy_nacis_ESC = false;
                ProgiPobr_PAR_Wydr_WYDRUK = ClassRepository.Repository.Provide<IiPobr_PAR_Wydr_WYDRUK>(this);
                // The arguments are positional. File, density, page length, destination, printer
                // codes, width and Esc flag must keep this order, and the results are read back
                // from the program's RET_ and R_ members, not from these arguments.
                ProgiPobr_PAR_Wydr_WYDRUK.Run(P_plik_LOS.Pelny_plik, v_gestosc_wydruku.Gestosc_wydruku, P_DL_strony.DL_strony_wydruku, v_EkrPrnPlik.EkrPrnPlikView, P_kody_dla_drukarki.Kody_ster_drukarki, P_szerokosc_wydruku, v_Czy_nacis_ESC);
                // Every value passed in is replaced by the program's returned value, so the print
                // uses what that program returned, not the defaults set above.
                P_plik_LOS.Pelny_plik = ProgiPobr_PAR_Wydr_WYDRUK.RET_Plik_LOS.Pelny_plik;
                v_gestosc_wydruku.Gestosc_wydruku = ProgiPobr_PAR_Wydr_WYDRUK.RET_gestosc_wydruku.Gestosc_wydruku;
                P_DL_strony.DL_strony_wydruku = ProgiPobr_PAR_Wydr_WYDRUK.RET_dlugosc_strony.DL_strony_wydruku;
                v_EkrPrnPlik.EkrPrnPlikView = ProgiPobr_PAR_Wydr_WYDRUK.RET_gdzie_druk_EDP.EkrPrnPlikView;
                P_kody_dla_drukarki.Kody_ster_drukarki = ProgiPobr_PAR_Wydr_WYDRUK.R_kody_dla_drukarki.Kody_ster_drukarki;
                P_szerokosc_wydruku = ProgiPobr_PAR_Wydr_WYDRUK.R_szerokosc_wydruku;
                v_Czy_nacis_ESC = ProgiPobr_PAR_Wydr_WYDRUK.R_Czy_naci_ESC;
                // Esc reported by the print-settings program skips Selekcja entirely. Terminate
                // below still runs in both cases.
                if (!v_Czy_nacis_ESC)
                {
                    TaskSelekcja = Selekcja.Provide(this);
                    TaskSelekcja.Run();
                }
            }
            // Reached on every path, including when Online was left without OK. Terminate skips
            // the children that were never created.
            Terminate();
            // Pops the same ExecutionControl that was pushed at the start, after all children have
            // been terminated and closed.
            FormStack.Stack.Remove(executionControl);
        }

        /// <summary>
        /// A null argument leaves that field as it is; values go straight to the fields, without
        /// dirty flags or update events.
        /// </summary>
        public virtual void Run(string ParamP_Tryb_pracy, string ParamP_Symbol_procedury, string ParamP_Symbol_parametrow, int? ParamRET_NrBledu, string ParamRET_Blad, bool? ParamSTART_PARAMETR, string Paramv_Operator, string Paramv_Symbol_wydruku, int? Paramv0_rok, int? ParamP_mc, int? ParamP_rok, bool? ParamP_ST, bool? ParamP_WNP, string ParamP_Klucz, int? ParamP_zakl_od, int? ParamP_zakl_do, int? ParamP_StanKosz_od, int? ParamP_StanKosz_do, int? ParamP_KRST_od, int? ParamP_KRST_do, string ParamP_NrInw_od, string ParamP_NrInw_do)
        {
            if (ParamP_Tryb_pracy != null) field_P_Tryb_pracy = ParamP_Tryb_pracy;
            if (ParamP_Symbol_procedury != null) field_P_Symbol_procedury = ParamP_Symbol_procedury;
            if (ParamP_Symbol_parametrow != null) field_P_Symbol_parametrow = ParamP_Symbol_parametrow;
            if (ParamRET_NrBledu != null) field_RET_NrBledu = (int)ParamRET_NrBledu;
            // Strings destined for Data objects pass through Language.ZeroStr with the object's
            // own format, while plain string fields such as P_Tryb_pracy take the argument
            // unchanged.
            if (ParamRET_Blad != null) RET_Blad.field_NazwaTresc_operacji = Language.ZeroStr(ParamRET_Blad, RET_Blad.FormatNazwaTresc_operacji);
            if (ParamSTART_PARAMETR != null) field_START_PARAMETR = (bool)ParamSTART_PARAMETR;
            if (Paramv_Operator != null) v_Operator.field_Operator = Language.ZeroStr(Paramv_Operator, v_Operator.FormatOperator);
            if (Paramv_Symbol_wydruku != null) v_Symbol_wydruku.field_Operator = Language.ZeroStr(Paramv_Symbol_wydruku, v_Symbol_wydruku.FormatOperator);
            if (Paramv0_rok != null) v0_rok.field_Rok = (int)Paramv0_rok;
            if (ParamP_mc != null) P_mc.field_Miesiac = (int)ParamP_mc;
            if (ParamP_rok != null) P_rok.field_Rok = (int)ParamP_rok;
            if (ParamP_ST != null) P_ST.field_Tak_Nie_P = (bool)ParamP_ST;
            if (ParamP_WNP != null) P_WNP.field_Tak_Nie_P = (bool)ParamP_WNP;
            if (ParamP_Klucz != null) field_P_Klucz = ParamP_Klucz;
            // Nullable ints let a caller pass only some bounds. Each one is unwrapped with a cast,
            // which is safe here because the null check comes first.
            if (ParamP_zakl_od != null) P_zakl_od.field_SY_zakladu_Z = (int)ParamP_zakl_od;
            if (ParamP_zakl_do != null) P_zakl_do.field_SY_zakladu_Z = (int)ParamP_zakl_do;
            if (ParamP_StanKosz_od != null) P_StanKosz_od.field_Konto_anal_ = (int)ParamP_StanKosz_od;
            if (ParamP_StanKosz_do != null) P_StanKosz_do.field_Konto_anal_ = (int)ParamP_StanKosz_do;
            if (ParamP_KRST_od != null) field_P_KRST_od = (int)ParamP_KRST_od;
            if (ParamP_KRST_do != null) field_P_KRST_do = (int)ParamP_KRST_do;
            if (ParamP_NrInw_od != null) P_NrInw_od.field_S_Indeks = Language.ZeroStr(ParamP_NrInw_od, P_NrInw_od.FormatS_Indeks);
            if (ParamP_NrInw_do != null) P_NrInw_do.field_S_Indeks = Language.ZeroStr(ParamP_NrInw_do, P_NrInw_do.FormatS_Indeks);
            // Parameters are applied before Run, so fields that TaskInitialize does not assign,
            // such as the _od bounds, P_Tryb_pracy and the symbols, reach Online with the passed
            // values.
            Run();
        }

        /// <summary>
        /// Terminates children in the order Selekcja, Online, options program, print-settings
        /// program, then calls CloseForm, which closes them in the same order. The fields are not
        /// cleared, so a second call reaches the same children again.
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
        /// Closes only the children that exist. It does not terminate them, so calling it alone
        /// leaves their own cleanup to Terminate.
        /// </summary>
        public virtual void CloseForm()
        {
            if (TaskSelekcja != null) TaskSelekcja.CloseForm();
            if (TaskOnline != null) TaskOnline.CloseForm();
            if (ProgPlusCzy_Opcje_AutoOper_AktywPROC != null) ProgPlusCzy_Opcje_AutoOper_AktywPROC.CloseForm();
            if (ProgiPobr_PAR_Wydr_WYDRUK != null) ProgiPobr_PAR_Wydr_WYDRUK.CloseForm();
        }

        /// <summary>
        /// Passes the flag to Selekcja first and then Online, ignoring what they return, and always
        /// returns false. The options and print-settings programs never receive keys from here.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (TaskSelekcja != null) TaskSelekcja.ProcessKeys(sendKeyBack);
            if (TaskOnline != null) TaskOnline.ProcessKeys(sendKeyBack);
            return false;
        }
    }
}
