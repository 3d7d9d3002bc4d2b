/*
 * Keeps the state of the card browse in one object: parameters and answer in Data holders, scalar
 * variables with change events, and six DefPrzegl rows that describe the columns from v_kol_od
 * onward. Every scalar setter acts only on a real change; it then sets its dirty flag and raises
 * its event. The private Update_ handlers turn those events into reloads: a change of base,
 * operator or first column rereads all six definitions, and a change of year rereads the settings
 * row. Show and width changes go through Update_v_3_, which rebuilds the heading and the lines,
 * while a title change rebuilds the heading alone.
 */
using System;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.P_Kartoteka_PRZEG
{
    /// <summary>
    /// What the card browser procedure's fragments (P_Kartoteka_PRZEG.cs ... .4.cs, the mixin) use
    /// and none declares: its parameters and answer, the year, the browse's heading and column
    /// lines, the six column definitions of the base and operator (DefPrzegl), the settings row,
    /// the tasks and procedures it calls, and its constructors.
    /// </summary>
    public partial class P_Kartoteka_PRZEG
    {
        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!
        /// <summary>
        /// Set only by the constructor that takes parentControl; the parameterless constructor and
        /// Provide leave it null, so code that uses parent must allow for that.
        /// </summary>
        [ParentProgram(true, true)]
        public object parent;

        /// <summary>
        /// Each Data holder is created with the object and exposed through a virtual getter with no
        /// setter, so the same instance lives as long as the object. Callers change its contents,
        /// and anything attached to it stays attached.
        /// </summary>
        private DataSySlownik data_P_Baza = new DataSySlownik();
        public virtual DataSySlownik P_Baza { get { return data_P_Baza; } }
        private DataOperator data_P_Ident = new DataOperator();
        public virtual DataOperator P_Ident { get { return data_P_Ident; } }
        private DataRok data_P_Rok = new DataRok();
        public virtual DataRok P_Rok { get { return data_P_Rok; } }
        private DataMiesiac data_P_Mc = new DataMiesiac();
        public virtual DataMiesiac P_Mc { get { return data_P_Mc; } }
        private DataKRST data_RET_KRST = new DataKRST();
        public virtual DataKRST RET_KRST { get { return data_RET_KRST; } }
        private DataS_Indeks data_RET_NrInw = new DataS_Indeks();
        public virtual DataS_Indeks RET_NrInw { get { return data_RET_NrInw; } }
        /// <summary>
        /// v0_Rok is the year that Update_v0_Rok reacts to, kept apart from P_Rok and v_Rok;
        /// setting either of those does not reread the settings row through that handler.
        /// </summary>
        private DataRok data_v0_Rok = new DataRok();
        public virtual DataRok v0_Rok { get { return data_v0_Rok; } }
        /// <summary>
        /// The first of the six columns loaded: the definitions are columns v_kol_od + 0 to + 5, so
        /// with v_kol_od 7 the links hold columns 7 to 12, and Update_v_kol_od rereads them all.
        /// </summary>
        private DataNr_kolejny data_v_kol_od = new DataNr_kolejny();
        public virtual DataNr_kolejny v_kol_od { get { return data_v_kol_od; } }
        private DataRok data_v_Rok = new DataRok();
        public virtual DataRok v_Rok { get { return data_v_Rok; } }
        private DataMiesiac data_v_Mc = new DataMiesiac();
        public virtual DataMiesiac v_Mc { get { return data_v_Mc; } }
        private DataKRST data_v_KRST = new DataKRST();
        public virtual DataKRST v_KRST { get { return data_v_KRST; } }
        private DataS_Indeks data_v_NrInw = new DataS_Indeks();
        public virtual DataS_Indeks v_NrInw { get { return data_v_NrInw; } }
        private DataSY_zakladu_Z data_v_Zakl = new DataSY_zakladu_Z();
        public virtual DataSY_zakladu_Z v_Zakl { get { return data_v_Zakl; } }
        private DataKonto_anal_ data_v_Stan = new DataKonto_anal_();
        public virtual DataKonto_anal_ v_Stan { get { return data_v_Stan; } }
        private DataNZ_asortymentu data_v_FILTR = new DataNZ_asortymentu();
        public virtual DataNZ_asortymentu v_FILTR { get { return data_v_FILTR; } }
        /// <summary>
        /// Every scalar below follows this pattern: the public field_ holds the value, and isDirty_
        /// records that the setter changed it and is never cleared here. Writing field_ directly
        /// skips both the flag and the event.
        /// </summary>
        public bool field_P_Czy_slownik;
        public bool isDirty_P_Czy_slownik;
        public event EventHandler eventUpdate_P_Czy_slownik;
        public virtual bool P_Czy_slownik
        {
            get { return field_P_Czy_slownik; }
            // Assigning the value already held does nothing: no flag and no event. The null test
            // is needed because an event with no subscribers is null and invoking it would throw;
            // handlers get this as sender and null EventArgs.
            set { if (field_P_Czy_slownik != value) { field_P_Czy_slownik = value; isDirty_P_Czy_slownik = true; if (eventUpdate_P_Czy_slownik != null) eventUpdate_P_Czy_slownik(this, null); } }
        }
        /// <summary>
        /// Strings start as "" rather than null. Setting null afterwards counts as a change, since
        /// "" differs from null, and so raises the event.
        /// </summary>
        public string field_v_naglowek = "";
        public bool isDirty_v_naglowek;
        public event EventHandler eventUpdate_v_naglowek;
        public virtual string v_naglowek
        {
            get { return field_v_naglowek; }
            set { if (field_v_naglowek != value) { field_v_naglowek = value; isDirty_v_naglowek = true; if (eventUpdate_v_naglowek != null) eventUpdate_v_naglowek(this, null); } }
        }
        /// <summary>
        /// Starts at 0, so a first assignment of 0 raises no event and leaves isDirty_v_klucz
        /// false; only a different number, say 5, reaches the handlers.
        /// </summary>
        public int field_v_klucz;
        public bool isDirty_v_klucz;
        public event EventHandler eventUpdate_v_klucz;
        public virtual int v_klucz
        {
            get { return field_v_klucz; }
            set { if (field_v_klucz != value) { field_v_klucz = value; isDirty_v_klucz = true; if (eventUpdate_v_klucz != null) eventUpdate_v_klucz(this, null); } }
        }
        public bool field_v_modyfikacja;
        public bool isDirty_v_modyfikacja;
        public event EventHandler eventUpdate_v_modyfikacja;
        public virtual bool v_modyfikacja
        {
            get { return field_v_modyfikacja; }
            set { if (field_v_modyfikacja != value) { field_v_modyfikacja = value; isDirty_v_modyfikacja = true; if (eventUpdate_v_modyfikacja != null) eventUpdate_v_modyfikacja(this, null); } }
        }
        /// <summary>
        /// Flags for the six columns, all starting false. Update_v_1_ and Update_v_2_ only call
        /// Update_v_3_, so each of these flags rebuilds the heading and the lines the same way.
        /// </summary>
        public bool field_v_1_;
        public bool isDirty_v_1_;
        public event EventHandler eventUpdate_v_1_;
        public virtual bool v_1_
        {
            get { return field_v_1_; }
            set { if (field_v_1_ != value) { field_v_1_ = value; isDirty_v_1_ = true; if (eventUpdate_v_1_ != null) eventUpdate_v_1_(this, null); } }
        }
        public bool field_v_2_;
        public bool isDirty_v_2_;
        public event EventHandler eventUpdate_v_2_;
        public virtual bool v_2_
        {
            get { return field_v_2_; }
            set { if (field_v_2_ != value) { field_v_2_ = value; isDirty_v_2_ = true; if (eventUpdate_v_2_ != null) eventUpdate_v_2_(this, null); } }
        }
        public bool field_v_3_;
        public bool isDirty_v_3_;
        public event EventHandler eventUpdate_v_3_;
        public virtual bool v_3_
        {
            get { return field_v_3_; }
            set { if (field_v_3_ != value) { field_v_3_ = value; isDirty_v_3_ = true; if (eventUpdate_v_3_ != null) eventUpdate_v_3_(this, null); } }
        }
        public bool field_v_4_;
        public bool isDirty_v_4_;
        public event EventHandler eventUpdate_v_4_;
        public virtual bool v_4_
        {
            get { return field_v_4_; }
            set { if (field_v_4_ != value) { field_v_4_ = value; isDirty_v_4_ = true; if (eventUpdate_v_4_ != null) eventUpdate_v_4_(this, null); } }
        }
        public bool field_v_5_;
        public bool isDirty_v_5_;
        public event EventHandler eventUpdate_v_5_;
        public virtual bool v_5_
        {
            get { return field_v_5_; }
            set { if (field_v_5_ != value) { field_v_5_ = value; isDirty_v_5_ = true; if (eventUpdate_v_5_ != null) eventUpdate_v_5_(this, null); } }
        }
        public bool field_v_6_;
        public bool isDirty_v_6_;
        public event EventHandler eventUpdate_v_6_;
        public virtual bool v_6_
        {
            get { return field_v_6_; }
            set { if (field_v_6_ != value) { field_v_6_ = value; isDirty_v_6_ = true; if (eventUpdate_v_6_ != null) eventUpdate_v_6_(this, null); } }
        }
        /// <summary>
        /// Holds the heading text that the title handlers assign from Naglowek(). Since the setter
        /// ignores an equal value, a rebuilt heading identical to the old one raises no further
        /// event.
        /// </summary>
        public string field_v_naglowek_TXT = "";
        public bool isDirty_v_naglowek_TXT;
        public event EventHandler eventUpdate_v_naglowek_TXT;
        public virtual string v_naglowek_TXT
        {
            get { return field_v_naglowek_TXT; }
            set { if (field_v_naglowek_TXT != value) { field_v_naglowek_TXT = value; isDirty_v_naglowek_TXT = true; if (eventUpdate_v_naglowek_TXT != null) eventUpdate_v_naglowek_TXT(this, null); } }
        }
        /// <summary>
        /// Three of the four lines the show and width handlers rebuild with the heading, v_kreski_I
        /// being the fourth; a title change alone leaves all four as they were.
        /// </summary>
        public string field_v_kreska_Top = "";
        public bool isDirty_v_kreska_Top;
        public event EventHandler eventUpdate_v_kreska_Top;
        public virtual string v_kreska_Top
        {
            get { return field_v_kreska_Top; }
            set { if (field_v_kreska_Top != value) { field_v_kreska_Top = value; isDirty_v_kreska_Top = true; if (eventUpdate_v_kreska_Top != null) eventUpdate_v_kreska_Top(this, null); } }
        }
        public string field_v_kreska_Mid = "";
        public bool isDirty_v_kreska_Mid;
        public event EventHandler eventUpdate_v_kreska_Mid;
        public virtual string v_kreska_Mid
        {
            get { return field_v_kreska_Mid; }
            set { if (field_v_kreska_Mid != value) { field_v_kreska_Mid = value; isDirty_v_kreska_Mid = true; if (eventUpdate_v_kreska_Mid != null) eventUpdate_v_kreska_Mid(this, null); } }
        }
        public string field_v_kreska_Bottom = "";
        public bool isDirty_v_kreska_Bottom;
        public event EventHandler eventUpdate_v_kreska_Bottom;
        public virtual string v_kreska_Bottom
        {
            get { return field_v_kreska_Bottom; }
            set { if (field_v_kreska_Bottom != value) { field_v_kreska_Bottom = value; isDirty_v_kreska_Bottom = true; if (eventUpdate_v_kreska_Bottom != null) eventUpdate_v_kreska_Bottom(this, null); } }
        }
        public string field_v_kreski_I = "";
        public bool isDirty_v_kreski_I;
        public event EventHandler eventUpdate_v_kreski_I;
        public virtual string v_kreski_I
        {
            get { return field_v_kreski_I; }
            set { if (field_v_kreski_I != value) { field_v_kreski_I = value; isDirty_v_kreski_I = true; if (eventUpdate_v_kreski_I != null) eventUpdate_v_kreski_I(this, null); } }
        }
        public bool field_v_WielePrzerz;
        public bool isDirty_v_WielePrzerz;
        public event EventHandler eventUpdate_v_WielePrzerz;
        public virtual bool v_WielePrzerz
        {
            get { return field_v_WielePrzerz; }
            set { if (field_v_WielePrzerz != value) { field_v_WielePrzerz = value; isDirty_v_WielePrzerz = true; if (eventUpdate_v_WielePrzerz != null) eventUpdate_v_WielePrzerz(this, null); } }
        }

        // Update events RegisterUpdateHandlers binds, declared under the names it uses.
        public event EventHandler kb;
        public event EventHandler kc;
        public event EventHandler kd;
        public event EventHandler ke;
        public event EventHandler kf;
        public event EventHandler kg;

        // Table 'AMParAmor': the settings row of the year (the inventory number's pattern, the
        // class in the number, unique numbers).
        public TableAMParAmor tableAMParAmorLink10 = new TableAMParAmor();
        /// <summary>
        /// The number in each name ties a table to its DataSource field and its LoadTableRow
        /// method: 10 here, and 32, 43, 54, 65, 76 and 87 below, plus the Update_ handlers for 32
        /// and 43. Renaming one means renaming the whole set.
        /// </summary>
        private DataEngine DataSource10tableAMParAmor;
        // Table 'DefPrzegl': the definition of the browse's column v_kol_od + 0 for the base and operator.
        public TableDefPrzegl tableDefPrzeglLink32 = new TableDefPrzegl();
        private DataEngine DataSource32tableDefPrzegl;
        // Table 'DefPrzegl': the definition of the browse's column v_kol_od + 1 for the base and operator.
        public TableDefPrzegl tableDefPrzeglLink43 = new TableDefPrzegl();
        private DataEngine DataSource43tableDefPrzegl;
        // Table 'DefPrzegl': the definition of the browse's column v_kol_od + 2 for the base and operator.
        public TableDefPrzegl tableDefPrzeglLink54 = new TableDefPrzegl();
        private DataEngine DataSource54tableDefPrzegl;
        // Table 'DefPrzegl': the definition of the browse's column v_kol_od + 3 for the base and operator.
        public TableDefPrzegl tableDefPrzeglLink65 = new TableDefPrzegl();
        private DataEngine DataSource65tableDefPrzegl;
        // Table 'DefPrzegl': the definition of the browse's column v_kol_od + 4 for the base and operator.
        public TableDefPrzegl tableDefPrzeglLink76 = new TableDefPrzegl();
        private DataEngine DataSource76tableDefPrzegl;
        // Table 'DefPrzegl': the definition of the browse's column v_kol_od + 5 for the base and operator.
        public TableDefPrzegl tableDefPrzeglLink87 = new TableDefPrzegl();
        private DataEngine DataSource87tableDefPrzegl;

        /// <summary>
        /// None of these task or procedure fields has an initialiser, so each is null until it is
        /// assigned.
        /// </summary>
        public Bowse TaskBowse;
        public Zapisz_def_ TaskZapisz_def_;
        public Generuj_kolumny TaskGeneruj_kolumny;
        public Pierwszy_Link TaskPierwszy_Link;
        public IPlusiZapisz_START_pozycja_menu_PR ProgPlusiZapisz_START_pozycja_menu_PR;
        public IPlusCentruj_tekst_PROC ProgPlusCentruj_tekst_PROC;
        public IPlusDaj_Rok_ZENREREX ProgPlusDaj_Rok_ZENREREX;
        public IDaj_parametry_Wpisz_domyslne ProgDaj_parametry_Wpisz_domyslne;
        public IPlusiZapisz_STOP_pozycja_menu_PR ProgPlusiZapisz_STOP_pozycja_menu_PR;
        public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;

        /// <summary>
        /// Both constructors end in RegisterFields; the second assigns parent first, so
        /// RegisterFields already sees it.
        /// </summary>
        public P_Kartoteka_PRZEG() { RegisterFields(); }

        public P_Kartoteka_PRZEG(object parentControl) { parent = parentControl; RegisterFields(); }

        /// <summary>
        /// Goes through the parameterless constructor, so parent is null on the object returned.
        /// </summary>
        public static P_Kartoteka_PRZEG Provide() { return new P_Kartoteka_PRZEG(); }
        // The base, operator or first column changed: the six column definitions are read again.
        private void Update_P_Baza(object sender, EventArgs e) { Wczytaj_kolumny(); }
        /// <summary>
        /// All three handlers share Wczytaj_kolumny. Changing base and then operator reads the six
        /// rows twice, and the first read uses the new base with the old operator.
        /// </summary>
        private void Update_P_Ident(object sender, EventArgs e) { Wczytaj_kolumny(); }
        private void Update_v_kol_od(object sender, EventArgs e) { Wczytaj_kolumny(); }

        // The year changed: its settings row is read again.
        private void Update_v0_Rok(object sender, EventArgs e) { LoadTableRow10tableAMParAmor(); }

        /// <summary>
        /// Reloads all six rather than one, because every definition depends on the same base,
        /// operator and first column. With v_kol_od 3, links 32, 43, 54, 65, 76 and 87 receive
        /// columns 3, 4, 5, 6, 7 and 8, in that order.
        /// </summary>
        private void Wczytaj_kolumny()
        {
            LoadTableRow32tableDefPrzegl();
            LoadTableRow43tableDefPrzegl();
            LoadTableRow54tableDefPrzegl();
            LoadTableRow65tableDefPrzegl();
            LoadTableRow76tableDefPrzegl();
            LoadTableRow87tableDefPrzegl();
        }

        // A column shown or hidden, or its width changed: the heading and the four lines are built
        // again; its title changed: the heading only (as for the columns 3 to 6).
        private void Update_v_1_(object sender, EventArgs e) { Update_v_3_(sender, e); }
        private void Update_v_2_(object sender, EventArgs e) { Update_v_3_(sender, e); }
        /// <summary>
        /// Width changes of links 32 and 43 take the same path as the show flags: through
        /// Update_v_3_ they rebuild the heading and all four lines.
        /// </summary>
        private void Update_SzerKolumnyTableDefPrzeglLink32(object sender, EventArgs e) { Update_v_3_(sender, e); }
        private void Update_SzerKolumnyTableDefPrzeglLink43(object sender, EventArgs e) { Update_v_3_(sender, e); }
        /// <summary>
        /// A title change assigns only v_naglowek_TXT and leaves the four lines untouched; its
        /// event fires only if Naglowek() returns text different from the current one.
        /// </summary>
        private void Update_OpisKolumnyTableDefPrzeglLink32(object sender, EventArgs e) { v_naglowek_TXT = Naglowek(); }
        private void Update_OpisKolumnyTableDefPrzeglLink43(object sender, EventArgs e) { v_naglowek_TXT = Naglowek(); }
    }
}
