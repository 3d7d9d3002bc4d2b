/*
 * Holds the state of the Wydruk printing form: the asset card table and its linked lookup tables,
 * each with a data engine, the child tasks and programs, the report records and the print
 * variables. Every variable follows one pattern: a private picture, a public backing field, a
 * dirty flag, a private handler exposed as an event, and a property. The property setter stores a
 * value, sets the dirty flag and raises the event only when the value differs from the field;
 * string values are first normalised with Language.ZeroStr against the picture. The transfer-row
 * handlers recompute the current plant, state and module codes, then call BindControls so the
 * controls show the new values.
 */
using System;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusKaOpis_WYDR
{
    /// <summary>
    /// The declarations of the printing task Wydruk that its pieces use: the asset cards and the
    /// tables linked to them, the variables of the line, the frame and the group breaks with their
    /// update events (each over the holder the registering piece subscribes to), the controls of the
    /// progress strip, the tasks and programs it runs, and the constructors; and the handlers of the
    /// transfer row's place, which choose the place the line is printed under as the one of the
    /// cost-centre's handler does.
    /// </summary>
    public partial class Wydruk : System.Windows.Forms.Form
    {
        /// <summary>
        /// One-character pictures for the start and stop marker variables.
        /// </summary>
        private const string format_v_ZMIENNE_START = "X";
        private const string format_v_ZMIENNE_STOP = "X";
        /// <summary>
        /// These numeric pictures are exposed through the Format properties, but the long setters
        /// do not apply them: any long value is stored exactly as given.
        /// </summary>
        private const string format_vs_StanKoszt = "N#######";
        private const string format_vs_Grupa = "N#";
        private const string format_vs_PodGrp = "N##";
        private const string format_vs_KRST = "N###";
        /// <summary>
        /// The picture sets the width of the line buffer; ZeroStr uses it both for the initial
        /// value and in every assignment.
        /// </summary>
        private const string format_v_linia = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        private const string format_v_podsumowanie = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        private const string format_v_linia_TOP_Ramka = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        private const string format_v_linia_srodek_Ramka = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        private const string format_v_linia_BOTTOM_Ramka = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        private const string format_v_jest_w_opcji = "X";

        /// <summary>
        /// executionControl is not created here; reflect is created by RegisterFields in both
        /// constructors.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;
        /// <summary>
        /// The transfer handlers read v_wiele_przerzutow through parent.parent, so they need this
        /// parent to be set.
        /// </summary>
        [ParentProgram(false, true)]
        public Selekcja parent;

        /// <summary>
        /// The designer container stays null until InitializeComponent fills it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Label and editor pairs named after the card's plant, state, KRST and inventory-number
        /// columns.
        /// </summary>
        public WideLabel Label_Zakl_;
        public NumberEditor EdittableAMNKaSTra_SyZak;
        public WideLabel Label_Stan_;
        public NumberEditor EdittableAMNKaSTra_SyStan;
        public WideLabel Label_KRST;
        public NumberEditor EdittableAMNKaSTra_KRST;
        public WideLabel Label_Nr_inw_;
        public TextEditor EdittableAMNKaSTra_NrInw;
        public CursorParkControl recordFinalizeControl;
        public CursorParkControl recordInitControl;

        /// <summary>
        /// The main card table, with a public data engine; each linked table below is paired with a
        /// private engine whose name carries the same link number.
        /// </summary>
        public TableAMNKaSTra tableAMNKaSTra = new TableAMNKaSTra();
        public DataEngine DataSourcetableAMNKaSTra;
        /// <summary>
        /// The transfer-document link whose NrKol and part codes drive the three Update handlers at
        /// the end of this class.
        /// </summary>
        public TableDokPrzerz tableDokPrzerzLink0 = new TableDokPrzerz();
        private DataEngine DataSource0tableDokPrzerz;
        public TableAMCzSkl tableAMCzSklLink11 = new TableAMCzSkl();
        private DataEngine DataSource11tableAMCzSkl;
        public TableKaOpis tableKaOpisLink63 = new TableKaOpis();
        private DataEngine DataSource63tableKaOpis;
        public TableDefKontMPK tableDefKontMPKLink84 = new TableDefKontMPK();
        private DataEngine DataSource84tableDefKontMPK;
        public TableDefZdarzMPK tableDefZdarzMPKLink95 = new TableDefZdarzMPK();
        private DataEngine DataSource95tableDefZdarzMPK;
        public TableKaOpis tableKaOpisLink110 = new TableKaOpis();
        private DataEngine DataSource110tableKaOpis;
        /// <summary>
        /// Pocz_STRONY reads NaZak from this link to print the plant name in the page header.
        /// </summary>
        public TableAMSZakl tableAMSZaklLink143 = new TableAMSZakl();
        private DataEngine DataSource143tableAMSZakl;
        public TableAMStanKosz tableAMStanKoszLink149 = new TableAMStanKosz();
        private DataEngine DataSource149tableAMStanKosz;
        public TableAMSezon tableAMSezonLink157 = new TableAMSezon();
        private DataEngine DataSource157tableAMSezon;
        public TableROB_Opcje tableROB_OpcjeLink171 = new TableROB_Opcje();
        private DataEngine DataSource171tableROB_Opcje;

        /// <summary>
        /// Child tasks and programs are kept in fields so they can be reached after they have run.
        /// </summary>
        public Linia_i_suma TaskLinia_i_suma;
        public Ogolem TaskOgolem;
        public Opcje_wydruku TaskOpcje_wydruku;
        public Pocz_STRONY TaskPocz_STRONY;
        public ZERUJ TaskZERUJ;
        public IPlusCentruj_tekst_PROC ProgPlusCentruj_tekst_PROC;
        public IPlusStopka_wydruku_ZENREREX ProgPlusStopka_wydruku_ZENREREX;
        public IPlusiNaglowek_wydruku_WYDRUK ProgPlusiNaglowek_wydruku_WYDRUK;
        public IiTN_decyzja ProgiTN_decyzja;

        /// <summary>
        /// One instance per report record type, used for the header, page end, cost-state and
        /// record lines.
        /// </summary>
        private Report_Wydruk_Naglowek_STR_pelny_1 textDataWydruk_Naglowek_STR_pelny_1;
        private Report_Wydruk_Koniec_STR_21 textDataWydruk_Koniec_STR_21;
        private Report_Wydruk_Naglowek_STR_krot__1 textDataWydruk_Naglowek_STR_krot__1;
        private Report_Wydruk_StanKosz_1 textDataWydruk_StanKosz_1;
        private Report_Wydruk_Rekordy_2 textDataWydruk_Rekordy_2;

        /// <summary>
        /// The data holders are created once with the form and exposed through read-only
        /// properties. Callers change their members and never replace the objects, so every reader
        /// sees the same instance.
        /// </summary>
        private DataSY_zakladu_Z data_v_AktSyZAk = new DataSY_zakladu_Z();
        private DataKonto_anal_ data_v_AktSyStan = new DataKonto_anal_();
        private DataKonto_anal_ data_v_AktSyMod = new DataKonto_anal_();
        private DataCena data_v_Cena_cz_sklad = new DataCena();
        private DataSY_zakladu_Z data_vs_Zaklad = new DataSY_zakladu_Z();
        public virtual DataSY_zakladu_Z v_AktSyZAk { get { return data_v_AktSyZAk; } }
        public virtual DataKonto_anal_ v_AktSyStan { get { return data_v_AktSyStan; } }
        public virtual DataKonto_anal_ v_AktSyMod { get { return data_v_AktSyMod; } }
        public virtual DataCena v_Cena_cz_sklad { get { return data_v_Cena_cz_sklad; } }
        /// <summary>
        /// Pocz_STRONY formats SY_zakladu_Z from this holder as the plant symbol in the page
        /// header.
        /// </summary>
        public virtual DataSY_zakladu_Z vs_Zaklad { get { return data_vs_Zaklad; } }

        /// <summary>
        /// The field starts from ZeroStr of an empty string, which is the same normalised form the
        /// setter produces, so the first comparison in the setter is between like values.
        /// </summary>
        public string field_v_ZMIENNE_START = Language.ZeroStr("", format_v_ZMIENNE_START);
        public bool isDirty_v_ZMIENNE_START;
        private EventHandler handlerUpdate_v_ZMIENNE_START;
        public event EventHandler eventUpdate_v_ZMIENNE_START { add { handlerUpdate_v_ZMIENNE_START += value; } remove { handlerUpdate_v_ZMIENNE_START -= value; } }
        public virtual string Formatv_ZMIENNE_START { get { return format_v_ZMIENNE_START; } }
        public virtual string v_ZMIENNE_START {
            get { return field_v_ZMIENNE_START; }
            // The comparison uses the normalised value, so assigning anything that normalises to
            // the current content leaves the flag clear and raises no event. Subscribers receive
            // null as the event arguments.
            set { if (field_v_ZMIENNE_START != Language.ZeroStr(value, format_v_ZMIENNE_START)) { field_v_ZMIENNE_START = Language.ZeroStr(value, format_v_ZMIENNE_START); isDirty_v_ZMIENNE_START = true; if (handlerUpdate_v_ZMIENNE_START != null) handlerUpdate_v_ZMIENNE_START(this, null); } }
        }
        public string field_v_ZMIENNE_STOP = Language.ZeroStr("", format_v_ZMIENNE_STOP);
        public bool isDirty_v_ZMIENNE_STOP;
        private EventHandler handlerUpdate_v_ZMIENNE_STOP;
        public event EventHandler eventUpdate_v_ZMIENNE_STOP { add { handlerUpdate_v_ZMIENNE_STOP += value; } remove { handlerUpdate_v_ZMIENNE_STOP -= value; } }
        public virtual string Formatv_ZMIENNE_STOP { get { return format_v_ZMIENNE_STOP; } }
        public virtual string v_ZMIENNE_STOP {
            get { return field_v_ZMIENNE_STOP; }
            set { if (field_v_ZMIENNE_STOP != Language.ZeroStr(value, format_v_ZMIENNE_STOP)) { field_v_ZMIENNE_STOP = Language.ZeroStr(value, format_v_ZMIENNE_STOP); isDirty_v_ZMIENNE_STOP = true; if (handlerUpdate_v_ZMIENNE_STOP != null) handlerUpdate_v_ZMIENNE_STOP(this, null); } }
        }
        /// <summary>
        /// Long variables start at 0.
        /// </summary>
        public long field_vs_StanKoszt;
        public bool isDirty_vs_StanKoszt;
        private EventHandler handlerUpdate_vs_StanKoszt;
        public event EventHandler eventUpdate_vs_StanKoszt { add { handlerUpdate_vs_StanKoszt += value; } remove { handlerUpdate_vs_StanKoszt -= value; } }
        public virtual string Formatvs_StanKoszt { get { return format_vs_StanKoszt; } }
        public virtual long vs_StanKoszt {
            get { return field_vs_StanKoszt; }
            // Example: with vs_StanKoszt at 5, assigning 5 does nothing, while assigning 6 stores
            // it, sets the dirty flag and raises eventUpdate_vs_StanKoszt.
            set { if (field_vs_StanKoszt != value) { field_vs_StanKoszt = value; isDirty_vs_StanKoszt = true; if (handlerUpdate_vs_StanKoszt != null) handlerUpdate_vs_StanKoszt(this, null); } }
        }
        public long field_vs_Grupa;
        public bool isDirty_vs_Grupa;
        private EventHandler handlerUpdate_vs_Grupa;
        public event EventHandler eventUpdate_vs_Grupa { add { handlerUpdate_vs_Grupa += value; } remove { handlerUpdate_vs_Grupa -= value; } }
        public virtual string Formatvs_Grupa { get { return format_vs_Grupa; } }
        public virtual long vs_Grupa {
            get { return field_vs_Grupa; }
            set { if (field_vs_Grupa != value) { field_vs_Grupa = value; isDirty_vs_Grupa = true; if (handlerUpdate_vs_Grupa != null) handlerUpdate_vs_Grupa(this, null); } }
        }
        public long field_vs_PodGrp;
        public bool isDirty_vs_PodGrp;
        private EventHandler handlerUpdate_vs_PodGrp;
        public event EventHandler eventUpdate_vs_PodGrp { add { handlerUpdate_vs_PodGrp += value; } remove { handlerUpdate_vs_PodGrp -= value; } }
        public virtual string Formatvs_PodGrp { get { return format_vs_PodGrp; } }
        public virtual long vs_PodGrp {
            get { return field_vs_PodGrp; }
            set { if (field_vs_PodGrp != value) { field_vs_PodGrp = value; isDirty_vs_PodGrp = true; if (handlerUpdate_vs_PodGrp != null) handlerUpdate_vs_PodGrp(this, null); } }
        }
        public long field_vs_KRST;
        public bool isDirty_vs_KRST;
        private EventHandler handlerUpdate_vs_KRST;
        public event EventHandler eventUpdate_vs_KRST { add { handlerUpdate_vs_KRST += value; } remove { handlerUpdate_vs_KRST -= value; } }
        public virtual string Formatvs_KRST { get { return format_vs_KRST; } }
        public virtual long vs_KRST {
            get { return field_vs_KRST; }
            set { if (field_vs_KRST != value) { field_vs_KRST = value; isDirty_vs_KRST = true; if (handlerUpdate_vs_KRST != null) handlerUpdate_vs_KRST(this, null); } }
        }
        /// <summary>
        /// The buffer that holds the line being printed.
        /// </summary>
        public string field_v_linia = Language.ZeroStr("", format_v_linia);
        public bool isDirty_v_linia;
        private EventHandler handlerUpdate_v_linia;
        public event EventHandler eventUpdate_v_linia { add { handlerUpdate_v_linia += value; } remove { handlerUpdate_v_linia -= value; } }
        public virtual string Formatv_linia { get { return format_v_linia; } }
        public virtual string v_linia {
            get { return field_v_linia; }
            set { if (field_v_linia != Language.ZeroStr(value, format_v_linia)) { field_v_linia = Language.ZeroStr(value, format_v_linia); isDirty_v_linia = true; if (handlerUpdate_v_linia != null) handlerUpdate_v_linia(this, null); } }
        }
        /// <summary>
        /// The buffer that holds the summary line.
        /// </summary>
        public string field_v_podsumowanie = Language.ZeroStr("", format_v_podsumowanie);
        public bool isDirty_v_podsumowanie;
        private EventHandler handlerUpdate_v_podsumowanie;
        public event EventHandler eventUpdate_v_podsumowanie { add { handlerUpdate_v_podsumowanie += value; } remove { handlerUpdate_v_podsumowanie -= value; } }
        public virtual string Formatv_podsumowanie { get { return format_v_podsumowanie; } }
        public virtual string v_podsumowanie {
            get { return field_v_podsumowanie; }
            set { if (field_v_podsumowanie != Language.ZeroStr(value, format_v_podsumowanie)) { field_v_podsumowanie = Language.ZeroStr(value, format_v_podsumowanie); isDirty_v_podsumowanie = true; if (handlerUpdate_v_podsumowanie != null) handlerUpdate_v_podsumowanie(this, null); } }
        }
        /// <summary>
        /// The three frame line buffers use pictures of their own.
        /// </summary>
        public string field_v_linia_TOP_Ramka = Language.ZeroStr("", format_v_linia_TOP_Ramka);
        public bool isDirty_v_linia_TOP_Ramka;
        private EventHandler handlerUpdate_v_linia_TOP_Ramka;
        public event EventHandler eventUpdate_v_linia_TOP_Ramka { add { handlerUpdate_v_linia_TOP_Ramka += value; } remove { handlerUpdate_v_linia_TOP_Ramka -= value; } }
        public virtual string Formatv_linia_TOP_Ramka { get { return format_v_linia_TOP_Ramka; } }
        public virtual string v_linia_TOP_Ramka {
            get { return field_v_linia_TOP_Ramka; }
            set { if (field_v_linia_TOP_Ramka != Language.ZeroStr(value, format_v_linia_TOP_Ramka)) { field_v_linia_TOP_Ramka = Language.ZeroStr(value, format_v_linia_TOP_Ramka); isDirty_v_linia_TOP_Ramka = true; if (handlerUpdate_v_linia_TOP_Ramka != null) handlerUpdate_v_linia_TOP_Ramka(this, null); } }
        }
        public string field_v_linia_srodek_Ramka = Language.ZeroStr("", format_v_linia_srodek_Ramka);
        public bool isDirty_v_linia_srodek_Ramka;
        private EventHandler handlerUpdate_v_linia_srodek_Ramka;
        public event EventHandler eventUpdate_v_linia_srodek_Ramka { add { handlerUpdate_v_linia_srodek_Ramka += value; } remove { handlerUpdate_v_linia_srodek_Ramka -= value; } }
        public virtual string Formatv_linia_srodek_Ramka { get { return format_v_linia_srodek_Ramka; } }
        public virtual string v_linia_srodek_Ramka {
            get { return field_v_linia_srodek_Ramka; }
            set { if (field_v_linia_srodek_Ramka != Language.ZeroStr(value, format_v_linia_srodek_Ramka)) { field_v_linia_srodek_Ramka = Language.ZeroStr(value, format_v_linia_srodek_Ramka); isDirty_v_linia_srodek_Ramka = true; if (handlerUpdate_v_linia_srodek_Ramka != null) handlerUpdate_v_linia_srodek_Ramka(this, null); } }
        }
        public string field_v_linia_BOTTOM_Ramka = Language.ZeroStr("", format_v_linia_BOTTOM_Ramka);
        public bool isDirty_v_linia_BOTTOM_Ramka;
        private EventHandler handlerUpdate_v_linia_BOTTOM_Ramka;
        public event EventHandler eventUpdate_v_linia_BOTTOM_Ramka { add { handlerUpdate_v_linia_BOTTOM_Ramka += value; } remove { handlerUpdate_v_linia_BOTTOM_Ramka -= value; } }
        public virtual string Formatv_linia_BOTTOM_Ramka { get { return format_v_linia_BOTTOM_Ramka; } }
        public virtual string v_linia_BOTTOM_Ramka {
            get { return field_v_linia_BOTTOM_Ramka; }
            set { if (field_v_linia_BOTTOM_Ramka != Language.ZeroStr(value, format_v_linia_BOTTOM_Ramka)) { field_v_linia_BOTTOM_Ramka = Language.ZeroStr(value, format_v_linia_BOTTOM_Ramka); isDirty_v_linia_BOTTOM_Ramka = true; if (handlerUpdate_v_linia_BOTTOM_Ramka != null) handlerUpdate_v_linia_BOTTOM_Ramka(this, null); } }
        }
        /// <summary>
        /// The boolean flag starts false, and its setter raises the event only when the value
        /// actually flips.
        /// </summary>
        public bool field_v_jest_w_opcji;
        public bool isDirty_v_jest_w_opcji;
        private EventHandler handlerUpdate_v_jest_w_opcji;
        public event EventHandler eventUpdate_v_jest_w_opcji { add { handlerUpdate_v_jest_w_opcji += value; } remove { handlerUpdate_v_jest_w_opcji -= value; } }
        public virtual string Formatv_jest_w_opcji { get { return format_v_jest_w_opcji; } }
        public virtual bool v_jest_w_opcji {
            get { return field_v_jest_w_opcji; }
            set { if (field_v_jest_w_opcji != value) { field_v_jest_w_opcji = value; isDirty_v_jest_w_opcji = true; if (handlerUpdate_v_jest_w_opcji != null) handlerUpdate_v_jest_w_opcji(this, null); } }
        }

        /// <summary>
        /// The parameterless constructor leaves parent null, so the transfer handlers cannot run on
        /// an instance built this way.
        /// </summary>
        public Wydruk()
        {
            InitializeComponent();
            RegisterFields();
        }

        public Wydruk(Selekcja parentControl)
        {
            // The controls are created before the parent is set and before the fields are
            // registered.
            InitializeComponent();
            parent = parentControl;
            RegisterFields();
        }

        /// <summary>
        /// A change of the sequence number can switch all three codes at once, so this handler
        /// recomputes them together. With v_wiele_przerzutow true and Nr_kolejny 3, the transfer
        /// row's PartSyZak, PartSyStan and PartSyMod are used. With Nr_kolejny 0, or with
        /// v_wiele_przerzutow false, the card's SyZak, SyStan and SyMod are used. Each result is
        /// cast to int.
        /// </summary>
        private void Update_NrKolTableDokPrzerzLink0(object sender, System.EventArgs e)
        {
            v_AktSyZAk.SY_zakladu_Z = (int)(parent.parent.v_wiele_przerzutow && tableDokPrzerzLink0.NrKol.Nr_kolejny != 0 ? tableDokPrzerzLink0.PartSyZak.SY_zakladu_Z : tableAMNKaSTra.SyZak);
            v_AktSyStan.Konto_anal_ = (int)(parent.parent.v_wiele_przerzutow && tableDokPrzerzLink0.NrKol.Nr_kolejny != 0 ? tableDokPrzerzLink0.PartSyStan.Konto_anal_ : tableAMNKaSTra.SyStan);
            v_AktSyMod.Konto_anal_ = (int)(parent.parent.v_wiele_przerzutow && tableDokPrzerzLink0.NrKol.Nr_kolejny != 0 ? tableDokPrzerzLink0.PartSyMod.Konto_anal_ : tableAMNKaSTra.SyMod);
            // The controls are rebound after the holders change, so they show the new codes.
            BindControls();
        }

        private void Update_PartSyZakTableDokPrzerzLink0(object sender, System.EventArgs e)
        {
            // This handler recomputes only the plant code; the state and module codes keep their
            // values.
            v_AktSyZAk.SY_zakladu_Z = (int)(parent.parent.v_wiele_przerzutow && tableDokPrzerzLink0.NrKol.Nr_kolejny != 0 ? tableDokPrzerzLink0.PartSyZak.SY_zakladu_Z : tableAMNKaSTra.SyZak);
            BindControls();
        }

        private void Update_PartSyStanTableDokPrzerzLink0(object sender, System.EventArgs e)
        {
            // This handler recomputes only the state code, by the same rule as the NrKol handler.
            v_AktSyStan.Konto_anal_ = (int)(parent.parent.v_wiele_przerzutow && tableDokPrzerzLink0.NrKol.Nr_kolejny != 0 ? tableDokPrzerzLink0.PartSyStan.Konto_anal_ : tableAMNKaSTra.SyStan);
            BindControls();
        }
    }
}
