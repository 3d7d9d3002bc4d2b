/*
 * Declares the state of the printing form: the work table of operations with its linked lookup
 * tables, each paired with a DataEngine, and the line, frame and counter variables. Every variable
 * setter normalises the value through its picture, compares it with the stored value and only on a
 * real change marks it dirty and raises its own update event. Sub-tasks such as Pocz_STRONY read
 * and write these members through their parent field. The called programs are held in fields so
 * the form can terminate and close them. Both constructors build the controls before registering
 * the fields, and only the Selekcja constructor links the form to its parent.
 */
using System;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusDokOper_WYDR
{
    /// <summary>
    /// The declarations of the printing task Wydruk_ that its pieces use: the work file of the
    /// operations and the tables linked to its rows, the variables of the line, the frame and the
    /// group counters with their update events (each under the holder name the unregistering piece
    /// uses and the eventUpdate_LocalNN name the registering piece uses), the controls of the
    /// progress strip, the tasks and programs it runs, and the constructors.
    /// </summary>
    public partial class Wydruk_ : System.Windows.Forms.Form
    {
        /// <summary>
        /// These pictures are passed to Language.ZeroStr in the field initialisers and setters, and
        /// the Format properties expose them. A single "X" serves the flag variables.
        /// </summary>
        private const string format_v_ZMIENNE_START = "X";
        private const string format_v_ZMIENNE_STOP = "X";
        private const string format_vs_byla_nowa_strona = "X";
        private const string format_v_linia = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        private const string format_v_podsumowanie = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        private const string format_v_linia_TOP_Ramka = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        private const string format_v_linia_srodek_Ramka = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        private const string format_v_linia_BOTTOM_Ramka = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        private const string format_v_jest_w_opcji = "X";
        /// <summary>
        /// The "###" pictures are only exposed through the Format properties; the integer setters
        /// do not check the stored value against them.
        /// </summary>
        private const string format_v_ile_poz_cz_1 = "###";
        private const string format_v_ile_poz_cz_2 = "###";
        private const string format_v_ile_poz_cz_3 = "###";
        private const string format_v_ile_poz_rekod = "###";

        /// <summary>
        /// Shared with the sub-tasks while the form runs; it is not assigned in this declaration
        /// part.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;
        /// <summary>
        /// Sub-tasks go through this link: Pocz_STRONY writes output via
        /// parent.parent.IODrukarkaEkranPlik and reaches the shared counters via
        /// parent.parent.parent. The parameterless constructor leaves it null.
        /// </summary>
        [ParentProgram(false, true)]
        public Selekcja parent;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The label and editor pairs of the progress strip are named after the work-table columns
        /// they show: plant symbol, stand, KRST and inventory number.
        /// </summary>
        public WideLabel Label_Zakl_;
        public NumberEditor EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z;
        public WideLabel Label_Stan_;
        public NumberEditor EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_;
        public WideLabel Label_KRST;
        public NumberEditor EdittableROB_DokOper_Dzienik_KRST_KRST;
        public WideLabel Label_Nr_inw_;
        public TextEditor EdittableROB_DokOper_Dzienik_NrInw_S_Indeks;
        /// <summary>
        /// Cursor park controls used at the start and end of each record.
        /// </summary>
        public CursorParkControl recordFinalizeControl;
        public CursorParkControl recordInitControl;

        /// <summary>
        /// The work table is created at field initialisation, so the instance exists before
        /// RegisterFields runs. Its DataEngine is public, while those of the linked tables are
        /// private.
        /// </summary>
        public TableROB_DokOper_Dzienik tableROB_DokOper_Dzienik = new TableROB_DokOper_Dzienik();
        public DataEngine DataSourcetableROB_DokOper_Dzienik;
        /// <summary>
        /// The numbers in the linked-table names are kept as they stand. Pocz_STRONY reads the
        /// plant name from tableAMSZaklLink108, so that link must follow the current work row
        /// before a page header is printed.
        /// </summary>
        public TableAMNKaSTra tableAMNKaSTraLink92 = new TableAMNKaSTra();
        private DataEngine DataSource92tableAMNKaSTra;
        public TableAMSZakl tableAMSZaklLink108 = new TableAMSZakl();
        private DataEngine DataSource108tableAMSZakl;
        public TableAMStanKosz tableAMStanKoszLink114 = new TableAMStanKosz();
        private DataEngine DataSource114tableAMStanKosz;
        public TableAMSezon tableAMSezonLink122 = new TableAMSezon();
        private DataEngine DataSource122tableAMSezon;
        public TableROB_Opcje tableROB_OpcjeLink138 = new TableROB_Opcje();
        private DataEngine DataSource138tableROB_Opcje;

        /// <summary>
        /// Sub-tasks of the form; Pocz_STRONY reaches back into this form through its parent field.
        /// </summary>
        public Linia_i_suma TaskLinia_i_suma;
        public Ogolem TaskOgolem;
        public Opcje_wydruku TaskOpcje_wydruku;
        public Pocz_STRONY TaskPocz_STRONY;
        public ZERUJ TaskZERUJ;
        /// <summary>
        /// Called programs, provided on demand and kept here so the form can terminate them.
        /// </summary>
        public IPlusCentruj_tekst_PROC ProgPlusCentruj_tekst_PROC;
        public IPlusStopka_wydruku_ZENREREX ProgPlusStopka_wydruku_ZENREREX;
        public IPlusiNaglowek_wydruku_WYDRUK ProgPlusiNaglowek_wydruku_WYDRUK;
        public IiTN_decyzja ProgiTN_decyzja;

        /// <summary>
        /// Holders of the report layouts that the sub-tasks append by type.
        /// </summary>
        private Report_Wydruk__Naglowek_STR_pelny textDataWydruk__Naglowek_STR_pelny;
        private Report_Wydruk__Koniec_STR textDataWydruk__Koniec_STR;
        private Report_Wydruk__Naglowek_STR_krot_ textDataWydruk__Naglowek_STR_krot_;
        private Report_Wydruk__StanKosz textDataWydruk__StanKosz;
        private Report_Wydruk__Rekordy textDataWydruk__Rekordy;

        /// <summary>
        /// Amount and text holders are created once with the form. Their properties have only a
        /// getter and always return the same instance, so callers change the contents and never
        /// replace the object.
        /// </summary>
        private DataS_Kwota data_v_AmBil_Narast = new DataS_Kwota();
        private DataS_Kwota data_v_AmPod_Narast = new DataS_Kwota();
        private DataTresc data_v_Czlon_1 = new DataTresc();
        private DataTresc data_v_Czlon_2 = new DataTresc();
        private DataTresc data_v_Czlon_3 = new DataTresc();
        public virtual DataS_Kwota v_AmBil_Narast { get { return data_v_AmBil_Narast; } }
        public virtual DataS_Kwota v_AmPod_Narast { get { return data_v_AmPod_Narast; } }
        public virtual DataTresc v_Czlon_1 { get { return data_v_Czlon_1; } }
        public virtual DataTresc v_Czlon_2 { get { return data_v_Czlon_2; } }
        public virtual DataTresc v_Czlon_3 { get { return data_v_Czlon_3; } }

        /// <summary>
        /// Starts as ZeroStr of an empty string, the same normalised form the setter compares
        /// against, so assigning an empty value at the start counts as no change.
        /// </summary>
        public string field_v_ZMIENNE_START = Language.ZeroStr("", format_v_ZMIENNE_START);
        public bool isDirty_v_ZMIENNE_START;
        /// <summary>
        /// The event accessors only add or remove delegates on this private handler. The setter
        /// invokes the handler directly, with null event arguments.
        /// </summary>
        private EventHandler handlerUpdate_Local01;
        public event EventHandler eventUpdate_Local01 { add { handlerUpdate_Local01 += value; } remove { handlerUpdate_Local01 -= value; } }
        public virtual string Formatv_ZMIENNE_START { get { return format_v_ZMIENNE_START; } }
        public virtual string v_ZMIENNE_START {
            get { return field_v_ZMIENNE_START; }
            // The value is normalised once for the comparison and again for storage. Assigning a
            // value equal to the stored one after normalisation changes nothing: no dirty flag and
            // no event. The handler runs after the field is updated, so listeners read the new
            // value.
            set { if (field_v_ZMIENNE_START != Language.ZeroStr(value, format_v_ZMIENNE_START)) { field_v_ZMIENNE_START = Language.ZeroStr(value, format_v_ZMIENNE_START); isDirty_v_ZMIENNE_START = true; if (handlerUpdate_Local01 != null) handlerUpdate_Local01(this, null); } }
        }
        public string field_v_ZMIENNE_STOP = Language.ZeroStr("", format_v_ZMIENNE_STOP);
        public bool isDirty_v_ZMIENNE_STOP;
        private EventHandler handlerUpdate_Local02;
        public event EventHandler eventUpdate_Local02 { add { handlerUpdate_Local02 += value; } remove { handlerUpdate_Local02 -= value; } }
        public virtual string Formatv_ZMIENNE_STOP { get { return format_v_ZMIENNE_STOP; } }
        public virtual string v_ZMIENNE_STOP {
            get { return field_v_ZMIENNE_STOP; }
            set { if (field_v_ZMIENNE_STOP != Language.ZeroStr(value, format_v_ZMIENNE_STOP)) { field_v_ZMIENNE_STOP = Language.ZeroStr(value, format_v_ZMIENNE_STOP); isDirty_v_ZMIENNE_STOP = true; if (handlerUpdate_Local02 != null) handlerUpdate_Local02(this, null); } }
        }
        /// <summary>
        /// The flag variables skip normalisation and compare the raw bool.
        /// </summary>
        public bool field_vs_byla_nowa_strona;
        public bool isDirty_vs_byla_nowa_strona;
        private EventHandler handlerUpdate_Local03;
        public event EventHandler eventUpdate_Local03 { add { handlerUpdate_Local03 += value; } remove { handlerUpdate_Local03 -= value; } }
        public virtual string Formatvs_byla_nowa_strona { get { return format_vs_byla_nowa_strona; } }
        public virtual bool vs_byla_nowa_strona {
            get { return field_vs_byla_nowa_strona; }
            // Pocz_STRONY sets this to true after every page start. The event fires only on the
            // change from false to true; later true assignments stay silent until something resets
            // the flag to false.
            set { if (field_vs_byla_nowa_strona != value) { field_vs_byla_nowa_strona = value; isDirty_vs_byla_nowa_strona = true; if (handlerUpdate_Local03 != null) handlerUpdate_Local03(this, null); } }
        }
        /// <summary>
        /// Holds the current printout line under the long text picture.
        /// </summary>
        public string field_v_linia = Language.ZeroStr("", format_v_linia);
        public bool isDirty_v_linia;
        private EventHandler handlerUpdate_Local04;
        public event EventHandler eventUpdate_Local04 { add { handlerUpdate_Local04 += value; } remove { handlerUpdate_Local04 -= value; } }
        public virtual string Formatv_linia { get { return format_v_linia; } }
        public virtual string v_linia {
            get { return field_v_linia; }
            set { if (field_v_linia != Language.ZeroStr(value, format_v_linia)) { field_v_linia = Language.ZeroStr(value, format_v_linia); isDirty_v_linia = true; if (handlerUpdate_Local04 != null) handlerUpdate_Local04(this, null); } }
        }
        /// <summary>
        /// The summary text follows the same normalise, compare, dirty and event pattern as the
        /// line text.
        /// </summary>
        public string field_v_podsumowanie = Language.ZeroStr("", format_v_podsumowanie);
        public bool isDirty_v_podsumowanie;
        private EventHandler handlerUpdate_Local05;
        public event EventHandler eventUpdate_Local05 { add { handlerUpdate_Local05 += value; } remove { handlerUpdate_Local05 -= value; } }
        public virtual string Formatv_podsumowanie { get { return format_v_podsumowanie; } }
        public virtual string v_podsumowanie {
            get { return field_v_podsumowanie; }
            set { if (field_v_podsumowanie != Language.ZeroStr(value, format_v_podsumowanie)) { field_v_podsumowanie = Language.ZeroStr(value, format_v_podsumowanie); isDirty_v_podsumowanie = true; if (handlerUpdate_Local05 != null) handlerUpdate_Local05(this, null); } }
        }
        /// <summary>
        /// The frame lines each have their own picture, dirty flag and event.
        /// </summary>
        public string field_v_linia_TOP_Ramka = Language.ZeroStr("", format_v_linia_TOP_Ramka);
        public bool isDirty_v_linia_TOP_Ramka;
        private EventHandler handlerUpdate_Local06;
        public event EventHandler eventUpdate_Local06 { add { handlerUpdate_Local06 += value; } remove { handlerUpdate_Local06 -= value; } }
        public virtual string Formatv_linia_TOP_Ramka { get { return format_v_linia_TOP_Ramka; } }
        public virtual string v_linia_TOP_Ramka {
            get { return field_v_linia_TOP_Ramka; }
            set { if (field_v_linia_TOP_Ramka != Language.ZeroStr(value, format_v_linia_TOP_Ramka)) { field_v_linia_TOP_Ramka = Language.ZeroStr(value, format_v_linia_TOP_Ramka); isDirty_v_linia_TOP_Ramka = true; if (handlerUpdate_Local06 != null) handlerUpdate_Local06(this, null); } }
        }
        public string field_v_linia_srodek_Ramka = Language.ZeroStr("", format_v_linia_srodek_Ramka);
        public bool isDirty_v_linia_srodek_Ramka;
        private EventHandler handlerUpdate_Local07;
        public event EventHandler eventUpdate_Local07 { add { handlerUpdate_Local07 += value; } remove { handlerUpdate_Local07 -= value; } }
        public virtual string Formatv_linia_srodek_Ramka { get { return format_v_linia_srodek_Ramka; } }
        public virtual string v_linia_srodek_Ramka {
            get { return field_v_linia_srodek_Ramka; }
            set { if (field_v_linia_srodek_Ramka != Language.ZeroStr(value, format_v_linia_srodek_Ramka)) { field_v_linia_srodek_Ramka = Language.ZeroStr(value, format_v_linia_srodek_Ramka); isDirty_v_linia_srodek_Ramka = true; if (handlerUpdate_Local07 != null) handlerUpdate_Local07(this, null); } }
        }
        public string field_v_linia_BOTTOM_Ramka = Language.ZeroStr("", format_v_linia_BOTTOM_Ramka);
        public bool isDirty_v_linia_BOTTOM_Ramka;
        private EventHandler handlerUpdate_Local08;
        public event EventHandler eventUpdate_Local08 { add { handlerUpdate_Local08 += value; } remove { handlerUpdate_Local08 -= value; } }
        public virtual string Formatv_linia_BOTTOM_Ramka { get { return format_v_linia_BOTTOM_Ramka; } }
        public virtual string v_linia_BOTTOM_Ramka {
            get { return field_v_linia_BOTTOM_Ramka; }
            set { if (field_v_linia_BOTTOM_Ramka != Language.ZeroStr(value, format_v_linia_BOTTOM_Ramka)) { field_v_linia_BOTTOM_Ramka = Language.ZeroStr(value, format_v_linia_BOTTOM_Ramka); isDirty_v_linia_BOTTOM_Ramka = true; if (handlerUpdate_Local08 != null) handlerUpdate_Local08(this, null); } }
        }
        /// <summary>
        /// The option-membership flag fires its event only when the stored bool flips.
        /// </summary>
        public bool field_v_jest_w_opcji;
        public bool isDirty_v_jest_w_opcji;
        private EventHandler handlerUpdate_Local09;
        public event EventHandler eventUpdate_Local09 { add { handlerUpdate_Local09 += value; } remove { handlerUpdate_Local09 -= value; } }
        public virtual string Formatv_jest_w_opcji { get { return format_v_jest_w_opcji; } }
        public virtual bool v_jest_w_opcji {
            get { return field_v_jest_w_opcji; }
            set { if (field_v_jest_w_opcji != value) { field_v_jest_w_opcji = value; isDirty_v_jest_w_opcji = true; if (handlerUpdate_Local09 != null) handlerUpdate_Local09(this, null); } }
        }
        /// <summary>
        /// The counters start at the int default of 0.
        /// </summary>
        public int field_v_ile_poz_cz_1;
        public bool isDirty_v_ile_poz_cz_1;
        private EventHandler handlerUpdate_Local10;
        public event EventHandler eventUpdate_Local10 { add { handlerUpdate_Local10 += value; } remove { handlerUpdate_Local10 -= value; } }
        public virtual string Formatv_ile_poz_cz_1 { get { return format_v_ile_poz_cz_1; } }
        public virtual int v_ile_poz_cz_1 {
            get { return field_v_ile_poz_cz_1; }
            // Setting the stored value again does nothing. For example, a counter at 0 set to 0
            // raises no event, while setting it to 5 marks it dirty and raises the event once.
            set { if (field_v_ile_poz_cz_1 != value) { field_v_ile_poz_cz_1 = value; isDirty_v_ile_poz_cz_1 = true; if (handlerUpdate_Local10 != null) handlerUpdate_Local10(this, null); } }
        }
        public int field_v_ile_poz_cz_2;
        public bool isDirty_v_ile_poz_cz_2;
        private EventHandler handlerUpdate_Local11;
        public event EventHandler eventUpdate_Local11 { add { handlerUpdate_Local11 += value; } remove { handlerUpdate_Local11 -= value; } }
        public virtual string Formatv_ile_poz_cz_2 { get { return format_v_ile_poz_cz_2; } }
        public virtual int v_ile_poz_cz_2 {
            get { return field_v_ile_poz_cz_2; }
            set { if (field_v_ile_poz_cz_2 != value) { field_v_ile_poz_cz_2 = value; isDirty_v_ile_poz_cz_2 = true; if (handlerUpdate_Local11 != null) handlerUpdate_Local11(this, null); } }
        }
        public int field_v_ile_poz_cz_3;
        public bool isDirty_v_ile_poz_cz_3;
        private EventHandler handlerUpdate_Local12;
        public event EventHandler eventUpdate_Local12 { add { handlerUpdate_Local12 += value; } remove { handlerUpdate_Local12 -= value; } }
        public virtual string Formatv_ile_poz_cz_3 { get { return format_v_ile_poz_cz_3; } }
        public virtual int v_ile_poz_cz_3 {
            get { return field_v_ile_poz_cz_3; }
            set { if (field_v_ile_poz_cz_3 != value) { field_v_ile_poz_cz_3 = value; isDirty_v_ile_poz_cz_3 = true; if (handlerUpdate_Local12 != null) handlerUpdate_Local12(this, null); } }
        }
        /// <summary>
        /// The record counter follows the same change-only update rule as the part counters.
        /// </summary>
        public int field_v_ile_poz_rekod;
        public bool isDirty_v_ile_poz_rekod;
        private EventHandler handlerUpdate_Local13;
        public event EventHandler eventUpdate_Local13 { add { handlerUpdate_Local13 += value; } remove { handlerUpdate_Local13 -= value; } }
        public virtual string Formatv_ile_poz_rekod { get { return format_v_ile_poz_rekod; } }
        public virtual int v_ile_poz_rekod {
            get { return field_v_ile_poz_rekod; }
            set { if (field_v_ile_poz_rekod != value) { field_v_ile_poz_rekod = value; isDirty_v_ile_poz_rekod = true; if (handlerUpdate_Local13 != null) handlerUpdate_Local13(this, null); } }
        }

        public Wydruk_()
        {
            // Builds the controls before RegisterFields runs, and parent remains null on this
            // path.
            InitializeComponent();
            RegisterFields();
        }

        public Wydruk_(Selekcja parentControl)
        {
            // The parent is assigned after the controls are built and before the fields are
            // registered.
            InitializeComponent();
            parent = parentControl;
            RegisterFields();
        }
    }
}
