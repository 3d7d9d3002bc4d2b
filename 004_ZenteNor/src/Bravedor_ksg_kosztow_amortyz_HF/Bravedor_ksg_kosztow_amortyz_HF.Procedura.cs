/*
 * Runs the depreciation-cost book as a chain of tasks that share this object's fields.
 * TaskInitialize reads the newest settings row and sets the defaults, Online lets the user change
 * them, and only an OK from Online starts Selekcja, with the print counters reset first. Every
 * plain value sits in a public field behind a property whose setter marks it dirty and raises its
 * own event. RegisterFields records these values, the data objects and the settings columns in a
 * FieldStack by name. Run is the entry point: it pushes the execution control, initializes, and
 * always terminates the child tasks before removing that control.
 */
using System;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.Bravedor_ksg_kosztow_amortyz_HF
{
    /// <summary>
    /// Book of depreciation costs (printout): takes the period of the settings row and the full
    /// ranges, lets the user choose them, the grouping (P_Zbiorowka) and the values on the Online
    /// screen and, when it was left with OK, runs Selekcja, which builds the work file of the cost
    /// rows (Buduj_ROB) and prints it through Wydruk with the totals of the chosen levels.
    /// </summary>
    public class Bravedor_ksg_kosztow_amortyz_HF
    {
        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!
        /// <summary>
        /// Composite values are held in data objects that are registered once and never replaced.
        /// The getter-only properties below return these same instances, so other code changes
        /// their inner values (P_rok.Rok, P_Mc_do.Miesiac) rather than assigning new objects.
        /// </summary>
        private DataRok data_v0_rok = new DataRok();
        private DataMiesiac data_P_mc = new DataMiesiac();
        private DataRok data_P_rok = new DataRok();
        private DataTak_Nie_P data_P_ST = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_WNP = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_Sum_sytetet = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_Sum_subsynt = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_Nagl_zakladu = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_Nagl_stanowiska = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_Nagl_na_stron_ = new DataTak_Nie_P();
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
        private DataPelny_plik data_v_Plik_Opcja = new DataPelny_plik();
        private DataPelny_plik data_v_plik_ROB = new DataPelny_plik();
        private DataLinia_wydruku data_v_TYTUL_WYDRUKU = new DataLinia_wydruku();
        private DataLinia_wydruku data_v_Linia_nagl_strony = new DataLinia_wydruku();
        private DataSymbol_wydawnictwa data_v_Symbol_WYDRUKU = new DataSymbol_wydawnictwa();
        private DataLinia_wydruku data_v_Linia_OPER = new DataLinia_wydruku();
        private DataLinia_wydruku data_L1 = new DataLinia_wydruku();
        /// <summary>
        /// Each plain value has a public backing field and an isDirty_ flag. Only the property
        /// setter raises the flag, and only on a real change; nothing in this class clears it. The
        /// raw setter registered in RegisterFields writes the field with no flag and no event.
        /// </summary>
        public string field_P_Zbiorowka = "";
        public bool isDirty_P_Zbiorowka;
        public string field_P_Wart_WszMilaroNMilaro = "";
        public bool isDirty_P_Wart_WszMilaroNMilaro;
        public bool field_v_PodBil_u_m;
        public bool isDirty_v_PodBil_u_m;
        public bool field_v_PodBil_b_m;
        public bool isDirty_v_PodBil_b_m;
        public bool field_v_PodBil;
        public bool isDirty_v_PodBil;
        public bool field_v_PodBil_1;
        public bool isDirty_v_PodBil_1;
        public int field_P_KRST_od;
        public bool isDirty_P_KRST_od;
        public int field_P_KRST_do;
        public bool isDirty_P_KRST_do;
        public bool field_v_Opcja_Aktywna;
        public bool isDirty_v_Opcja_Aktywna;
        public bool field_v_Czy_Opcja;
        public bool isDirty_v_Czy_Opcja;
        public string field_v_wybr_Opcja = "";
        public bool isDirty_v_wybr_Opcja;
        public int field_v_OkresO;
        public bool isDirty_v_OkresO;
        public bool field_v_PnB;
        public bool isDirty_v_PnB;
        public bool field_vParOLO;
        public bool isDirty_vParOLO;
        public int field_P_szerokosc_wydruku;
        public bool isDirty_P_szerokosc_wydruku;
        public long field_v_LP;
        public bool isDirty_v_LP;
        public bool field_Czy_byl_NAGL_wydruku;
        public bool isDirty_Czy_byl_NAGL_wydruku;
        public long field_v_NR_Lini;
        public bool isDirty_v_NR_Lini;
        public bool field_v_Czy_nacis_ESC;
        public bool isDirty_v_Czy_nacis_ESC;

        /// <summary>
        /// Each event is raised by its property's setter after the field and the dirty flag are
        /// updated, with this as sender and null arguments. Assigning the value already held raises
        /// nothing.
        /// </summary>
        public event EventHandler eventUpdate_P_Zbiorowka;
        public event EventHandler eventUpdate_P_Wart_WszMilaroNMilaro;
        public event EventHandler eventUpdate_v_PodBil_u_m;
        public event EventHandler eventUpdate_v_PodBil_b_m;
        public event EventHandler eventUpdate_v_PodBil;
        public event EventHandler eventUpdate_v_PodBil_1;
        public event EventHandler eventUpdate_P_KRST_od;
        public event EventHandler eventUpdate_P_KRST_do;
        public event EventHandler eventUpdate_v_Opcja_Aktywna;
        public event EventHandler eventUpdate_v_Czy_Opcja;
        public event EventHandler eventUpdate_v_wybr_Opcja;
        public event EventHandler eventUpdate_v_OkresO;
        public event EventHandler eventUpdate_v_PnB;
        public event EventHandler eventUpdate_vParOLO;
        public event EventHandler eventUpdate_P_szerokosc_wydruku;
        public event EventHandler eventUpdate_v_LP;
        public event EventHandler eventUpdate_Czy_byl_NAGL_wydruku;
        public event EventHandler eventUpdate_v_NR_Lini;
        public event EventHandler eventUpdate_v_Czy_nacis_ESC;

        /// <summary>
        /// Getter-only, because RegisterFields registered exactly this instance under its name;
        /// replacing the object would break that link.
        /// </summary>
        public virtual DataRok v0_rok { get { return data_v0_rok; } }
        public virtual DataMiesiac P_mc { get { return data_P_mc; } }
        public virtual DataRok P_rok { get { return data_P_rok; } }
        public virtual DataTak_Nie_P P_ST { get { return data_P_ST; } }
        public virtual DataTak_Nie_P P_WNP { get { return data_P_WNP; } }
        public virtual DataTak_Nie_P P_Sum_sytetet { get { return data_P_Sum_sytetet; } }
        public virtual DataTak_Nie_P P_Sum_subsynt { get { return data_P_Sum_subsynt; } }
        public virtual DataTak_Nie_P P_Nagl_zakladu { get { return data_P_Nagl_zakladu; } }
        public virtual DataTak_Nie_P P_Nagl_stanowiska { get { return data_P_Nagl_stanowiska; } }
        public virtual DataTak_Nie_P P_Nagl_na_stron_ { get { return data_P_Nagl_na_stron_; } }
        public virtual DataMiesiac P_Mc_od { get { return data_P_Mc_od; } }
        public virtual DataRok P_Rok_od { get { return data_P_Rok_od; } }
        public virtual DataMiesiac P_Mc_do { get { return data_P_Mc_do; } }
        public virtual DataRok P_Rok_do { get { return data_P_Rok_do; } }
        public virtual DataSY_zakladu_Z P_zakl_od { get { return data_P_zakl_od; } }
        public virtual DataSY_zakladu_Z P_zakl_do { get { return data_P_zakl_do; } }
        public virtual DataKonto_anal_ P_StanKosz_od { get { return data_P_StanKosz_od; } }
        public virtual DataKonto_anal_ P_StanKosz_do { get { return data_P_StanKosz_do; } }
        public virtual DataSySlownik P_RoMaj_Od { get { return data_P_RoMaj_Od; } }
        public virtual DataSySlownik P_RoMaj_Do { get { return data_P_RoMaj_Do; } }
        public virtual DataPelny_plik v_Plik_Opcja { get { return data_v_Plik_Opcja; } }
        public virtual DataPelny_plik v_plik_ROB { get { return data_v_plik_ROB; } }
        public virtual DataLinia_wydruku v_TYTUL_WYDRUKU { get { return data_v_TYTUL_WYDRUKU; } }
        public virtual DataLinia_wydruku v_Linia_nagl_strony { get { return data_v_Linia_nagl_strony; } }
        public virtual DataSymbol_wydawnictwa v_Symbol_WYDRUKU { get { return data_v_Symbol_WYDRUKU; } }
        public virtual DataLinia_wydruku v_Linia_OPER { get { return data_v_Linia_OPER; } }
        public virtual DataLinia_wydruku L1 { get { return data_L1; } }

        public virtual string P_Zbiorowka
        {
            get { return field_P_Zbiorowka; }
            // The comparison is by string value. With P_Zbiorowka already "S" from TaskInitialize,
            // assigning "S" again leaves the flag and the event untouched. Assigning any other
            // string stores it, sets isDirty_P_Zbiorowka and calls the handler if one is attached.
            set { if (field_P_Zbiorowka != value) { field_P_Zbiorowka = value; isDirty_P_Zbiorowka = true; if (eventUpdate_P_Zbiorowka != null) eventUpdate_P_Zbiorowka(this, null); } }
        }

        public virtual string P_Wart_WszMilaroNMilaro
        {
            get { return field_P_Wart_WszMilaroNMilaro; }
            set { if (field_P_Wart_WszMilaroNMilaro != value) { field_P_Wart_WszMilaroNMilaro = value; isDirty_P_Wart_WszMilaroNMilaro = true; if (eventUpdate_P_Wart_WszMilaroNMilaro != null) eventUpdate_P_Wart_WszMilaroNMilaro(this, null); } }
        }

        /// <summary>
        /// Like every bool field here it starts false, so TaskInitialize's assignment of true is a
        /// change that marks it dirty and fires its event. v_PodBil_b_m is never set there, so it
        /// stays clean and false until other code assigns it.
        /// </summary>
        public virtual bool v_PodBil_u_m
        {
            get { return field_v_PodBil_u_m; }
            set { if (field_v_PodBil_u_m != value) { field_v_PodBil_u_m = value; isDirty_v_PodBil_u_m = true; if (eventUpdate_v_PodBil_u_m != null) eventUpdate_v_PodBil_u_m(this, null); } }
        }

        public virtual bool v_PodBil_b_m
        {
            get { return field_v_PodBil_b_m; }
            set { if (field_v_PodBil_b_m != value) { field_v_PodBil_b_m = value; isDirty_v_PodBil_b_m = true; if (eventUpdate_v_PodBil_b_m != null) eventUpdate_v_PodBil_b_m(this, null); } }
        }

        public virtual bool v_PodBil
        {
            get { return field_v_PodBil; }
            set { if (field_v_PodBil != value) { field_v_PodBil = value; isDirty_v_PodBil = true; if (eventUpdate_v_PodBil != null) eventUpdate_v_PodBil(this, null); } }
        }

        public virtual bool v_PodBil_1
        {
            get { return field_v_PodBil_1; }
            set { if (field_v_PodBil_1 != value) { field_v_PodBil_1 = value; isDirty_v_PodBil_1 = true; if (eventUpdate_v_PodBil_1 != null) eventUpdate_v_PodBil_1(this, null); } }
        }

        /// <summary>
        /// The field starts at 0, and TaskInitialize sets only the upper end, P_KRST_do, to 999.
        /// The default class range is therefore 0 to 999.
        /// </summary>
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

        public virtual bool v_Opcja_Aktywna
        {
            get { return field_v_Opcja_Aktywna; }
            set { if (field_v_Opcja_Aktywna != value) { field_v_Opcja_Aktywna = value; isDirty_v_Opcja_Aktywna = true; if (eventUpdate_v_Opcja_Aktywna != null) eventUpdate_v_Opcja_Aktywna(this, null); } }
        }

        public virtual bool v_Czy_Opcja
        {
            get { return field_v_Czy_Opcja; }
            set { if (field_v_Czy_Opcja != value) { field_v_Czy_Opcja = value; isDirty_v_Czy_Opcja = true; if (eventUpdate_v_Czy_Opcja != null) eventUpdate_v_Czy_Opcja(this, null); } }
        }

        public virtual string v_wybr_Opcja
        {
            get { return field_v_wybr_Opcja; }
            set { if (field_v_wybr_Opcja != value) { field_v_wybr_Opcja = value; isDirty_v_wybr_Opcja = true; if (eventUpdate_v_wybr_Opcja != null) eventUpdate_v_wybr_Opcja(this, null); } }
        }

        /// <summary>
        /// Filled from the settings row's Okres_obrot in TaskInitialize, through an int cast.
        /// </summary>
        public virtual int v_OkresO
        {
            get { return field_v_OkresO; }
            set { if (field_v_OkresO != value) { field_v_OkresO = value; isDirty_v_OkresO = true; if (eventUpdate_v_OkresO != null) eventUpdate_v_OkresO(this, null); } }
        }

        public virtual bool v_PnB
        {
            get { return field_v_PnB; }
            set { if (field_v_PnB != value) { field_v_PnB = value; isDirty_v_PnB = true; if (eventUpdate_v_PnB != null) eventUpdate_v_PnB(this, null); } }
        }

        /// <summary>
        /// Set, the values to print (P_Wart_WszMilaroNMilaro) can't be changed on the Online screen.
        /// </summary>
        public virtual bool vParOLO
        {
            get { return field_vParOLO; }
            set { if (field_vParOLO != value) { field_vParOLO = value; isDirty_vParOLO = true; if (eventUpdate_vParOLO != null) eventUpdate_vParOLO(this, null); } }
        }

        public virtual int P_szerokosc_wydruku
        {
            get { return field_P_szerokosc_wydruku; }
            set { if (field_P_szerokosc_wydruku != value) { field_P_szerokosc_wydruku = value; isDirty_P_szerokosc_wydruku = true; if (eventUpdate_P_szerokosc_wydruku != null) eventUpdate_P_szerokosc_wydruku(this, null); } }
        }

        public virtual long v_LP
        {
            get { return field_v_LP; }
            set { if (field_v_LP != value) { field_v_LP = value; isDirty_v_LP = true; if (eventUpdate_v_LP != null) eventUpdate_v_LP(this, null); } }
        }

        public virtual bool Czy_byl_NAGL_wydruku
        {
            get { return field_Czy_byl_NAGL_wydruku; }
            set { if (field_Czy_byl_NAGL_wydruku != value) { field_Czy_byl_NAGL_wydruku = value; isDirty_Czy_byl_NAGL_wydruku = true; if (eventUpdate_Czy_byl_NAGL_wydruku != null) eventUpdate_Czy_byl_NAGL_wydruku(this, null); } }
        }

        /// <summary>
        /// Run resets this to 0 before each Selekcja, together with the header flag and the ESC
        /// flag.
        /// </summary>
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
        /// Sumy and Sumy_KOP add to the totals of Wydruk by their numbers (FieldNum(100) onwards):
        /// they stand there when the fields of this procedure, its settings row's columns among
        /// them, and of Selekcja number 76 before those of Wydruk.
        /// </summary>
        private void RegisterFields()
        {
            // A new FieldStack is built on each call, and RegisterFields runs once per instance,
            // from the constructor, before anything looks fields up by name. The Register calls
            // below fix the numbering, so inserting or moving one shifts every later number, the
            // settings columns included.
            reflect = new FieldStack(this, true);
            data_v0_rok.Register(reflect, "v0_rok");
            data_P_mc.Register(reflect, "P_mc");
            data_P_rok.Register(reflect, "P_rok");
            data_P_ST.Register(reflect, "P_ST");
            data_P_WNP.Register(reflect, "P_WNP");
            // Plain fields register four delegates. The first reads the value, the second sets it
            // through the property (dirty flag and event), the third writes straight to the field,
            // and the fourth reads the dirty flag.
            reflect.Register("P_Zbiorowka", null, typeof(string), delegate { return P_Zbiorowka; }, delegate (object val) { P_Zbiorowka = (string)val; }, delegate (object val) { field_P_Zbiorowka = (string)val; }, delegate { return isDirty_P_Zbiorowka; });
            data_P_Sum_sytetet.Register(reflect, "P_Sum_sytetet");
            data_P_Sum_subsynt.Register(reflect, "P_Sum_subsynt");
            data_P_Nagl_zakladu.Register(reflect, "P_Nagl_zakladu");
            data_P_Nagl_stanowiska.Register(reflect, "P_Nagl_stanowiska");
            data_P_Nagl_na_stron_.Register(reflect, "P_Nagl_na_stron_");
            reflect.Register("P_Wart_WszMilaroNMilaro", null, typeof(string), delegate { return P_Wart_WszMilaroNMilaro; }, delegate (object val) { P_Wart_WszMilaroNMilaro = (string)val; }, delegate (object val) { field_P_Wart_WszMilaroNMilaro = (string)val; }, delegate { return isDirty_P_Wart_WszMilaroNMilaro; });
            reflect.Register("v_PodBil_u_m", null, typeof(bool), delegate { return v_PodBil_u_m; }, delegate (object val) { v_PodBil_u_m = (bool)val; }, delegate (object val) { field_v_PodBil_u_m = (bool)val; }, delegate { return isDirty_v_PodBil_u_m; });
            reflect.Register("v_PodBil_b_m", null, typeof(bool), delegate { return v_PodBil_b_m; }, delegate (object val) { v_PodBil_b_m = (bool)val; }, delegate (object val) { field_v_PodBil_b_m = (bool)val; }, delegate { return isDirty_v_PodBil_b_m; });
            reflect.Register("v_PodBil", null, typeof(bool), delegate { return v_PodBil; }, delegate (object val) { v_PodBil = (bool)val; }, delegate (object val) { field_v_PodBil = (bool)val; }, delegate { return isDirty_v_PodBil; });
            reflect.Register("v_PodBil_1", null, typeof(bool), delegate { return v_PodBil_1; }, delegate (object val) { v_PodBil_1 = (bool)val; }, delegate (object val) { field_v_PodBil_1 = (bool)val; }, delegate { return isDirty_v_PodBil_1; });
            data_P_Mc_od.Register(reflect, "P_Mc_od");
            data_P_Rok_od.Register(reflect, "P_Rok_od");
            data_P_Mc_do.Register(reflect, "P_Mc_do");
            data_P_Rok_do.Register(reflect, "P_Rok_do");
            data_P_zakl_od.Register(reflect, "P_zakl_od");
            data_P_zakl_do.Register(reflect, "P_zakl_do");
            data_P_StanKosz_od.Register(reflect, "P_StanKosz_od");
            data_P_StanKosz_do.Register(reflect, "P_StanKosz_do");
            reflect.Register("P_KRST_od", null, typeof(int), delegate { return P_KRST_od; }, delegate (object val) { P_KRST_od = (int)val; }, delegate (object val) { field_P_KRST_od = (int)val; }, delegate { return isDirty_P_KRST_od; });
            reflect.Register("P_KRST_do", null, typeof(int), delegate { return P_KRST_do; }, delegate (object val) { P_KRST_do = (int)val; }, delegate (object val) { field_P_KRST_do = (int)val; }, delegate { return isDirty_P_KRST_do; });
            data_P_RoMaj_Od.Register(reflect, "P_RoMaj_Od");
            data_P_RoMaj_Do.Register(reflect, "P_RoMaj_Do");
            reflect.Register("v_Opcja_Aktywna", null, typeof(bool), delegate { return v_Opcja_Aktywna; }, delegate (object val) { v_Opcja_Aktywna = (bool)val; }, delegate (object val) { field_v_Opcja_Aktywna = (bool)val; }, delegate { return isDirty_v_Opcja_Aktywna; });
            reflect.Register("v_Czy_Opcja", null, typeof(bool), delegate { return v_Czy_Opcja; }, delegate (object val) { v_Czy_Opcja = (bool)val; }, delegate (object val) { field_v_Czy_Opcja = (bool)val; }, delegate { return isDirty_v_Czy_Opcja; });
            reflect.Register("v_wybr_Opcja", null, typeof(string), delegate { return v_wybr_Opcja; }, delegate (object val) { v_wybr_Opcja = (string)val; }, delegate (object val) { field_v_wybr_Opcja = (string)val; }, delegate { return isDirty_v_wybr_Opcja; });
            data_v_Plik_Opcja.Register(reflect, "v_Plik_Opcja");
            data_v_plik_ROB.Register(reflect, "v_plik_ROB");
            reflect.Register("v_OkresO", null, typeof(int), delegate { return v_OkresO; }, delegate (object val) { v_OkresO = (int)val; }, delegate (object val) { field_v_OkresO = (int)val; }, delegate { return isDirty_v_OkresO; });
            reflect.Register("v_PnB", null, typeof(bool), delegate { return v_PnB; }, delegate (object val) { v_PnB = (bool)val; }, delegate (object val) { field_v_PnB = (bool)val; }, delegate { return isDirty_v_PnB; });
            reflect.Register("vParOLO", null, typeof(bool), delegate { return vParOLO; }, delegate (object val) { vParOLO = (bool)val; }, delegate (object val) { field_vParOLO = (bool)val; }, delegate { return isDirty_vParOLO; });
            reflect.Register("P_szerokosc_wydruku", null, typeof(int), delegate { return P_szerokosc_wydruku; }, delegate (object val) { P_szerokosc_wydruku = (int)val; }, delegate (object val) { field_P_szerokosc_wydruku = (int)val; }, delegate { return isDirty_P_szerokosc_wydruku; });
            data_v_TYTUL_WYDRUKU.Register(reflect, "v_TYTUL_WYDRUKU");
            data_v_Linia_nagl_strony.Register(reflect, "v_Linia_nagl_strony");
            data_v_Symbol_WYDRUKU.Register(reflect, "v_Symbol_WYDRUKU");
            reflect.Register("v_LP", null, typeof(long), delegate { return v_LP; }, delegate (object val) { v_LP = (long)val; }, delegate (object val) { field_v_LP = (long)val; }, delegate { return isDirty_v_LP; });
            reflect.Register("Czy_byl_NAGL_wydruku", null, typeof(bool), delegate { return Czy_byl_NAGL_wydruku; }, delegate (object val) { Czy_byl_NAGL_wydruku = (bool)val; }, delegate (object val) { field_Czy_byl_NAGL_wydruku = (bool)val; }, delegate { return isDirty_Czy_byl_NAGL_wydruku; });
            data_v_Linia_OPER.Register(reflect, "v_Linia_OPER");
            reflect.Register("v_NR_Lini", null, typeof(long), delegate { return v_NR_Lini; }, delegate (object val) { v_NR_Lini = (long)val; }, delegate (object val) { field_v_NR_Lini = (long)val; }, delegate { return isDirty_v_NR_Lini; });
            reflect.Register("v_Czy_nacis_ESC", null, typeof(bool), delegate { return v_Czy_nacis_ESC; }, delegate (object val) { v_Czy_nacis_ESC = (bool)val; }, delegate (object val) { field_v_Czy_nacis_ESC = (bool)val; }, delegate { return isDirty_v_Czy_nacis_ESC; });
            data_L1.Register(reflect, "L1");
            // The settings columns come after the procedure's own fields, in the same order as the
            // column list in LoadTableRow56tableAMParAmor.
            tableAMParAmorLink56.RegisterOkres_obrot(reflect);
            tableAMParAmorLink56.RegisterROK(reflect);
            tableAMParAmorLink56.RegisterMIES(reflect);
            tableAMParAmorLink56.RegisterDlugNrInw(reflect);
            tableAMParAmorLink56.RegisterNumNrInw(reflect);
            tableAMParAmorLink56.RegisterWzorNrInw(reflect);
            tableAMParAmorLink56.RegisterKRSTwNrInw(reflect);
            tableAMParAmorLink56.RegisterNrInwUniq(reflect);
            tableAMParAmorLink56.RegisterLiczAM(reflect);
            tableAMParAmorLink56.RegisterRachBilPod(reflect);
            tableAMParAmorLink56.RegisterWNP(reflect);
            tableAMParAmorLink56.RegisterSezon(reflect);
            tableAMParAmorLink56.RegisterMetodaDeg(reflect);
            tableAMParAmorLink56.RegisterMetodaInd(reflect);
            tableAMParAmorLink56.RegisterKontrahFK(reflect);
            tableAMParAmorLink56.RegisterRDAKTH(reflect);
            tableAMParAmorLink56.RegisterROAKTH(reflect);
            tableAMParAmorLink56.RegisterRPAKTH(reflect);
            tableAMParAmorLink56.RegisterLpDz(reflect);
            tableAMParAmorLink56.RegisterWprowBO(reflect);
            tableAMParAmorLink56.RegisterDzInw(reflect);
            tableAMParAmorLink56.RegisterDzPrzec(reflect);
            tableAMParAmorLink56.RegisterDz1(reflect);
            tableAMParAmorLink56.RegisterDz2(reflect);
            tableAMParAmorLink56.RegisterDz3(reflect);
            tableAMParAmorLink56.RegisterGranica_WP(reflect);
            tableAMParAmorLink56.RegisterGranica_Mies(reflect);
        }

        /// <summary>
        /// Set only by the constructor that takes a parent; Provide() without an argument leaves it
        /// null.
        /// </summary>
        [ParentProgram(true, true)]
        public object parent;

        /// <summary>
        /// Both constructors register the fields at once, so an instance from Provide is ready for
        /// Run. The second constructor stores the parent before registering.
        /// </summary>
        public Bravedor_ksg_kosztow_amortyz_HF() { RegisterFields(); }

        public Bravedor_ksg_kosztow_amortyz_HF(object parentControl) { parent = parentControl; RegisterFields(); }

        public static Bravedor_ksg_kosztow_amortyz_HF Provide() { return new Bravedor_ksg_kosztow_amortyz_HF(); }

        public static Bravedor_ksg_kosztow_amortyz_HF Provide(object parentControl) { return new Bravedor_ksg_kosztow_amortyz_HF(parentControl); }

        /// <summary>
        /// The child tasks stay null until Run reaches them, and Selekcja is created only after an
        /// OK. That is why Terminate, CloseForm and ProcessKeys check each one for null.
        /// </summary>
        public Online TaskOnline;
        public Selekcja TaskSelekcja;
        public IPlusCzy_Opcje_AutoOper_AktywPROC ProgPlusCzy_Opcje_AutoOper_AktywPROC;

        // Table 'AMParAmor': the current settings row (the latest period first): the period, year
        // and month, whether WNP are kept, whether balance and tax depreciation are both kept, and
        // the inventory number pattern.
        public TableAMParAmor tableAMParAmorLink56 = new TableAMParAmor();
        /// <summary>
        /// Assigned by LoadTableRow56tableAMParAmor and used there only, to test for and read the
        /// first row.
        /// </summary>
        private KMPRuntime.Database.DataEngine DataSource56tableAMParAmor;

        private void LoadTableRow56tableAMParAmor()
        {
            // There is one Read call below for each column in this list, in the same order; a
            // column added here needs its Read and Register calls as well.
            tableAMParAmorLink56.SetFields("[Okres_obrot.],ROK,MIES,DlugNrInw,NumNrInw,WzorNrInw,KRSTwNrInw,NrInwUniq,LiczAM,RachBilPod,WNP,Sezon,MetodaDeg,MetodaInd,KontrahFK,RDAKTH,ROAKTH,RPAKTH,LpDz,WprowBO,DzInw,DzPrzec,Dz1,Dz2,Dz3,Granica_WP,Granica_Mies");
            tableAMParAmorLink56.CreateTable();
            // An empty filter keeps every row, and the order on key 1 (false) puts the wanted row
            // at position 0, the only one read.
            tableAMParAmorLink56.SetWhereFilter("");
            tableAMParAmorLink56.SetOrder(tableAMParAmorLink56.GetKey(1, false));
            DataSource56tableAMParAmor = tableAMParAmorLink56.GetSource();
            DataSource56tableAMParAmor.InitSource();
            // Identity is reset before the lookup, so with an empty table no earlier identity
            // survives. The column values then stay as the link already holds them, and
            // TaskInitialize still takes ROK and MIES from it.
            tableAMParAmorLink56.ResetIdentity();
            if (DataSource56tableAMParAmor.HasRow(0))
            {
                // Only row 0 is read; any further settings rows are ignored.
                var row = DataSource56tableAMParAmor.ReadRow(0);
                tableAMParAmorLink56.ReadIdentity(row);
                tableAMParAmorLink56.ReadOkres_obrot(row);
                tableAMParAmorLink56.ReadROK(row);
                tableAMParAmorLink56.ReadMIES(row);
                tableAMParAmorLink56.ReadDlugNrInw(row);
                tableAMParAmorLink56.ReadNumNrInw(row);
                tableAMParAmorLink56.ReadWzorNrInw(row);
                tableAMParAmorLink56.ReadKRSTwNrInw(row);
                tableAMParAmorLink56.ReadNrInwUniq(row);
                tableAMParAmorLink56.ReadLiczAM(row);
                tableAMParAmorLink56.ReadRachBilPod(row);
                tableAMParAmorLink56.ReadWNP(row);
                tableAMParAmorLink56.ReadSezon(row);
                tableAMParAmorLink56.ReadMetodaDeg(row);
                tableAMParAmorLink56.ReadMetodaInd(row);
                tableAMParAmorLink56.ReadKontrahFK(row);
                tableAMParAmorLink56.ReadRDAKTH(row);
                tableAMParAmorLink56.ReadROAKTH(row);
                tableAMParAmorLink56.ReadRPAKTH(row);
                tableAMParAmorLink56.ReadLpDz(row);
                tableAMParAmorLink56.ReadWprowBO(row);
                tableAMParAmorLink56.ReadDzInw(row);
                tableAMParAmorLink56.ReadDzPrzec(row);
                tableAMParAmorLink56.ReadDz1(row);
                tableAMParAmorLink56.ReadDz2(row);
                tableAMParAmorLink56.ReadDz3(row);
                tableAMParAmorLink56.ReadGranica_WP(row);
                tableAMParAmorLink56.ReadGranica_Mies(row);
            }
        }

        /// <summary>
        /// Defaults: the period of the settings row (from January to its month), every plant, cost
        /// centre, class and kind of asset, fixed assets (and WNP where the settings keep them),
        /// grouped by plant, cost centre and cost key ("S"), all values ("W") of every asset, whether its tax
        /// write-off equals, is below or is above the balance one; the tax-balance
        /// difference is printed where the settings keep both depreciations.
        /// </summary>
        private void TaskInitialize()
        {
            // The settings row must be loaded first, because every default below that isn't a
            // fixed value comes from its ROK, MIES, Okres_obrot, RachBilPod or WNP.
            LoadTableRow56tableAMParAmor();
            v0_rok.Rok = (int)tableAMParAmorLink56.ROK;
            v_OkresO = (int)tableAMParAmorLink56.Okres_obrot;
            v_PnB = tableAMParAmorLink56.RachBilPod;
            // Example: ROK Y and MIES 6 give P_rok Y, P_mc 6 and a range from month 1 to month 6
            // of Y. With MIES 1 the range is January alone.
            P_rok.Rok = v0_rok.Rok;
            P_mc.Miesiac = (int)tableAMParAmorLink56.MIES;
            P_Rok_od.Rok = v0_rok.Rok;
            P_Mc_od.Miesiac = 1;
            P_Rok_do.Rok = v0_rok.Rok;
            P_Mc_do.Miesiac = (int)tableAMParAmorLink56.MIES;
            // Fixed assets are always on by default, while P_WNP copies the settings flag, so WNP
            // are on only where the settings keep them.
            P_ST.Tak_Nie_P = true;
            P_WNP.Tak_Nie_P = tableAMParAmorLink56.WNP;
            P_Zbiorowka = "S";
            P_Wart_WszMilaroNMilaro = "W";
            v_PodBil_u_m = true;
            v_PodBil = true;
            v_PodBil_1 = true;
            // Only the upper ends of the plant, cost-centre, class and kind ranges are set, each
            // to its widest value. The lower ends keep what their fields and data objects hold
            // from construction.
            P_zakl_do.SY_zakladu_Z = 999;
            P_StanKosz_do.Konto_anal_ = 9999999;
            P_KRST_do = 999;
            P_RoMaj_Do.SySlownik = "ZZZZZZ";
            // The title line is fixed here, before Online and Selekcja run.
            v_TYTUL_WYDRUKU.Linia_wydruku = "KSIĘGA KOSZTÓW AMORTYZACJI";
            // The helper is obtained from ClassRepository with this as its owner. It is run with
            // the current v_Opcja_Aktywna, which nothing in this class has set before this point,
            // so it is still false. Its RET_Aktywne then replaces the value.
            ProgPlusCzy_Opcje_AutoOper_AktywPROC = ClassRepository.Repository.Provide<IPlusCzy_Opcje_AutoOper_AktywPROC>(this);
            ProgPlusCzy_Opcje_AutoOper_AktywPROC.Run(v_Opcja_Aktywna);
            v_Opcja_Aktywna = ProgPlusCzy_Opcje_AutoOper_AktywPROC.RET_Aktywne;
        }

        /// <summary>
        /// Online screen first; when it was left with OK, Selekcja builds and prints.
        /// </summary>
        public virtual void Run()
        {
            // The control is pushed on FormStack before any task starts and removed only after
            // Terminate, so every child task runs while it is on the stack.
            executionControl = new ExecutionControl('Q', true, false, true, false);
            FormStack.Stack.Add(executionControl);
            // The defaults must be in place before Online is provided with this object, since
            // Online presents and changes these same fields.
            TaskInitialize();
            TaskOnline = Online.Provide(this);
            TaskOnline.Run();
            // Any other exit from Online skips Selekcja entirely and goes straight to cleanup.
            if (TaskOnline.vOK.Tak_Nie_P)
            {
                // The print state is reset here and nowhere else in this class: width, line
                // counter, header-printed flag and ESC flag. A second Run on the same instance
                // therefore starts Selekcja from the same state.
                P_szerokosc_wydruku = 136;
                v_NR_Lini = 0;
                Czy_byl_NAGL_wydruku = false;
                v_Czy_nacis_ESC = false;
                TaskSelekcja = Selekcja.Provide(this);
                TaskSelekcja.Run();
            }
            // Terminate runs on both paths, before the control leaves FormStack.
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Terminate()
        {
            // Children are terminated in the reverse of their creation order: Selekcja, then
            // Online, then the helper from TaskInitialize. CloseForm follows, so each child's
            // CloseForm is called after its Terminate.
            if (TaskSelekcja != null) TaskSelekcja.Terminate();
            if (TaskOnline != null) TaskOnline.Terminate();
            if (ProgPlusCzy_Opcje_AutoOper_AktywPROC != null) ProgPlusCzy_Opcje_AutoOper_AktywPROC.Terminate();
            CloseForm();
        }

        public virtual void CloseForm()
        {
            if (TaskSelekcja != null) TaskSelekcja.CloseForm();
            if (TaskOnline != null) TaskOnline.CloseForm();
            if (ProgPlusCzy_Opcje_AutoOper_AktywPROC != null) ProgPlusCzy_Opcje_AutoOper_AktywPROC.CloseForm();
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // Keys go to Selekcja and Online, whichever exist. Their results are ignored, and the
            // method always returns false.
            if (TaskSelekcja != null) TaskSelekcja.ProcessKeys(sendKeyBack);
            if (TaskOnline != null) TaskOnline.ProcessKeys(sendKeyBack);
            return false;
        }
    }
}
