/*
 * Keeps the range parameters of an inventory printout in a Windows Forms dialog. They are from/to
 * pairs for plant, cost centre, responsible person, the KRST symbol, inventory number, five
 * DataSySlownik codes, a date and an amount, next to year and month context objects and a set of
 * working flags. Plain values sit in public field_ members behind virtual properties, whose
 * setters compare the new value, set a matching isDirty_ flag and then raise a private change
 * delegate. Update handlers react to a parameter change by reloading the lookup rows that
 * parameter feeds and rebinding the controls once. Both constructors build the controls before
 * RegisterFields runs.
 */
namespace ZenteNor.PlusZakres_na_wydruk_8_PROC {
    /// <summary>
    /// Lista środków trwałych - zakres wydruku inwentarza PROC
    /// </summary>
    public partial class PlusZakres_na_wydruk_8_PROC  : System.Windows.Forms.Form, ZenteNor.AllPrograms.IPlusZakres_na_wydruk_8_PROC {
        /* ********************************************************************************
            CONSTANTS
        ******************************************************************************** */
        private const string format_PAR_OCoPytac = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        /// <summary>
        /// Each format constant is passed with its field to KMPRuntime.Lang.Language.Str when the
        /// value is shown as text, and to ValBool or ValInt when text is parsed back. The Format
        /// properties hand the same constant to callers, so editing one here changes display and
        /// parsing together.
        /// </summary>
        private const string format_PAR_Tylko_pokaz = "X";
        private const string format_PAR_Idz_od_tylu = "X";
        private const string format_PAR_Nie_inicjuj = "X";
        /// <summary>
        /// The two KRST masks are the only ones used with ValInt, for the int fields
        /// field_PAR_KRST_od and field_PAR_KRST_do. Both bounds are therefore printed and parsed
        /// alike, and changing one mask without the other would make the pair read differently.
        /// </summary>
        private const string format_PAR_KRST_od = "###Z0";
        private const string format_PAR_KRST_do = "###Z0";
        /// <summary>
        /// The v_ masks serve the working flags of the same names and equal the parameter flag
        /// masks above. Each is used by a v_…_String property through Str and ValBool.
        /// </summary>
        private const string format_v_1_zaklad = "X";
        private const string format_v_jest_zaklad = "X";
        private const string format_v_1_stanowisko = "X";
        private const string format_v_jest_stankosz = "X";
        private const string format_v_jest_materodp = "X";
        private const string format_v_jest_KRST = "X";
        private const string format_v_jest_NrInw = "X";
        private const string format_v_jest_GrpMaj = "X";
        private const string format_v_jest_romaj = "X";
        private const string format_v_jest_SSGW = "X";
        private const string format_v_jest_rodzdz = "X";
        private const string format_v_jest_SyTyp = "X";
        private const string format_v_moj_esc = "X";
        private const string format_v_test = "X";
        private const string format_v_czy_zakres = "X";
        /* ********************************************************************************
            SINGLETON
        ******************************************************************************** */
        private static PlusZakres_na_wydruk_8_PROC singleton;
        /* ********************************************************************************
            FIELDS
        ******************************************************************************** */
        public KMPRuntime.Flow.ExecutionControl executionControl;
        public KMPRuntime.UI.CursorParkControl recordInitControl;
        public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
        public KMPRuntime.Lang.FieldStack reflect;
        /// <summary>
        /// Each lookup object is created at field initialisation, before either constructor body
        /// runs. The number in its name is shared with a DataSource field and a LoadTableRow
        /// method, for example tableAMSKRSTLink138 with DataSource138tableAMSKRST and
        /// LoadTableRow138tableAMSKRST. None of the update handlers reloads tableAMParAmorLink110.
        /// </summary>
        public RalsaDex.TableAMParAmor tableAMParAmorLink110 = new RalsaDex.TableAMParAmor();
        public RalsaDex.TableAMSZakl tableAMSZaklLink119 = new RalsaDex.TableAMSZakl();
        public RalsaDex.TableAMStanKosz tableAMStanKoszLink125 = new RalsaDex.TableAMStanKosz();
        public RalsaDex.TableAMSMOd tableAMSMOdLink131 = new RalsaDex.TableAMSMOd();
        /// <summary>
        /// Reloaded by Update_PAR_Rok_S and Update_PAR_KRST_od, in both cases before
        /// tableAMNKaSTraLink143.
        /// </summary>
        public RalsaDex.TableAMSKRST tableAMSKRSTLink138 = new RalsaDex.TableAMSKRST();
        /// <summary>
        /// The lookup fed by the most parameters: its LoadTableRow method runs when PAR_Rok_S,
        /// PAR_Rok, PAR_M_c, PAR_KRST_od or PAR_NrInw_od changes. It is the only lookup that
        /// PAR_Rok and PAR_M_c reload.
        /// </summary>
        public RalsaDex.TableAMNKaSTra tableAMNKaSTraLink143 = new RalsaDex.TableAMNKaSTra();
        /// <summary>
        /// Lookups 150 to 170 each reload on PAR_Rok_S and on one start bound of their own. These
        /// are 150 with PAR_GrpMaj_od, 155 with PAR_RoMaj_od, 160 with PAR_SSGW_od, 165 with
        /// PAR_RodzDz_od and 170 with PAR_Typ_od.
        /// </summary>
        public RalsaDex.TableAMGrupRoMa tableAMGrupRoMaLink150 = new RalsaDex.TableAMGrupRoMa();
        public RalsaDex.TableAMRoMaj tableAMRoMajLink155 = new RalsaDex.TableAMRoMaj();
        public RalsaDex.TableAMSSGW tableAMSSGWLink160 = new RalsaDex.TableAMSSGW();
        public RalsaDex.TableAMRodzDz tableAMRodzDzLink165 = new RalsaDex.TableAMRodzDz();
        public RalsaDex.TableAMSTyp tableAMSTypLink170 = new RalsaDex.TableAMSTyp();
        /// <summary>
        /// The year and month context objects have read-only properties and no mask or dirty flag.
        /// PAR_Rok_S drives the widest reload, seven lookups, while PAR_Rok and PAR_M_c each reload
        /// only tableAMNKaSTraLink143.
        /// </summary>
        private RalsaDex.DataRok data_PAR_Rok_S = new RalsaDex.DataRok();
        private RalsaDex.DataRok data_PAR_Rok = new RalsaDex.DataRok();
        private RalsaDex.DataMiesiac data_PAR_M_c = new RalsaDex.DataMiesiac();
        /// <summary>
        /// Starts as ZeroStr of an empty string under the same mask text the setter uses. A fresh
        /// form thus holds the value in the same normalised shape the setter stores, and the
        /// setter's comparison is like for like from the first assignment.
        /// </summary>
        public string field_PAR_OCoPytac = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
        /// <summary>
        /// Every plain field has an isDirty_ partner. The property setter turns it on only when the
        /// stored value really changes. Being a public field, it can also be read or cleared by any
        /// caller.
        /// </summary>
        public bool isDirty_PAR_OCoPytac;
        /// <summary>
        /// The parameter flags start false. Like every plain field here they are public, so writing
        /// field_PAR_… directly changes the value without setting the dirty flag or raising the
        /// change delegate; only the property does both.
        /// </summary>
        public bool field_PAR_Tylko_pokaz = false;
        public bool isDirty_PAR_Tylko_pokaz;
        public bool field_PAR_Idz_od_tylu = false;
        public bool isDirty_PAR_Idz_od_tylu;
        public bool field_PAR_Nie_inicjuj = false;
        public bool isDirty_PAR_Nie_inicjuj;
        private RalsaDex.DataSY_zakladu_Z data_PAR_Zakl_od = new RalsaDex.DataSY_zakladu_Z();
        private RalsaDex.DataSY_zakladu_Z data_PAR_Zakl_do = new RalsaDex.DataSY_zakladu_Z();
        private RalsaDex.DataKonto_anal_ data_PAR_StanKosz_od = new RalsaDex.DataKonto_anal_();
        private RalsaDex.DataKonto_anal_ data_PAR_StanKosz_do = new RalsaDex.DataKonto_anal_();
        private RalsaDex.DataKonto_anal_ data_PAR_Mat_odp_od = new RalsaDex.DataKonto_anal_();
        private RalsaDex.DataKonto_anal_ data_PAR_Mat_odp_do = new RalsaDex.DataKonto_anal_();
        /// <summary>
        /// The KRST bounds are ints with no initialiser, so both start at 0. Assigning 0 through
        /// the property on a new form is therefore no change and raises nothing.
        /// </summary>
        public int field_PAR_KRST_od;
        public bool isDirty_PAR_KRST_od;
        public int field_PAR_KRST_do;
        public bool isDirty_PAR_KRST_do;
        /// <summary>
        /// The inventory-number bounds are DataS_Indeks objects and are edited by TextEditor
        /// controls, while the plant, cost-centre and responsible-person bounds above use
        /// NumberEditors.
        /// </summary>
        private RalsaDex.DataS_Indeks data_PAR_NrInw_od = new RalsaDex.DataS_Indeks();
        private RalsaDex.DataS_Indeks data_PAR_NrInw_do = new RalsaDex.DataS_Indeks();
        /// <summary>
        /// The five DataSySlownik ranges share one type, each as an od/do pair with a TextEditor
        /// per bound. Only the od object of each pair has an update handler that reloads its own
        /// lookup.
        /// </summary>
        private RalsaDex.DataSySlownik data_PAR_GrpMaj_od = new RalsaDex.DataSySlownik();
        private RalsaDex.DataSySlownik data_PAR_GrpMaj_do = new RalsaDex.DataSySlownik();
        private RalsaDex.DataSySlownik data_PAR_RoMaj_od = new RalsaDex.DataSySlownik();
        private RalsaDex.DataSySlownik data_PAR_RoMaj_do = new RalsaDex.DataSySlownik();
        private RalsaDex.DataSySlownik data_PAR_SSGW_od = new RalsaDex.DataSySlownik();
        private RalsaDex.DataSySlownik data_PAR_SSGW_do = new RalsaDex.DataSySlownik();
        private RalsaDex.DataSySlownik data_PAR_RodzDz_od = new RalsaDex.DataSySlownik();
        private RalsaDex.DataSySlownik data_PAR_RodzDz_do = new RalsaDex.DataSySlownik();
        private RalsaDex.DataSySlownik data_PAR_Typ_od = new RalsaDex.DataSySlownik();
        private RalsaDex.DataSySlownik data_PAR_Typ_do = new RalsaDex.DataSySlownik();
        /// <summary>
        /// The date and amount ranges are the last Data pairs. Their editors are listed without
        /// LabelEmpty_Name separators in the component fields.
        /// </summary>
        private RalsaDex.DataData data_PAR_DzEkspl_od = new RalsaDex.DataData();
        private RalsaDex.DataData data_PAR_DzEkspl_do = new RalsaDex.DataData();
        private RalsaDex.DataS_Kwota data_PAR_Wartosc_Od = new RalsaDex.DataS_Kwota();
        private RalsaDex.DataS_Kwota data_PAR_Wartosc_Do = new RalsaDex.DataS_Kwota();
        public F9_Przepisz TaskF9_Przepisz;
        public TAB TaskTAB;
        /// <summary>
        /// Called programs are held through ZenteNor.AllPrograms interfaces, so this form depends
        /// only on those contracts. Neither constructor body assigns them.
        /// </summary>
        public ZenteNor.AllPrograms.IPlusCzy_1_zaklad_PROC ProgPlusCzy_1_zaklad_PROC;
        public ZenteNor.AllPrograms.IPlusCzy_1_stan_w_zakl_PROC ProgPlusCzy_1_stan_w_zakl_PROC;
        public ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne ProgDaj_parametry_Wpisz_domyslne;
        public ZenteNor.AllPrograms.IP_Zaklady ProgP_Zaklady;
        public ZenteNor.AllPrograms.IP_Stanowiska_kosztow ProgP_Stanowiska_kosztow;
        public ZenteNor.AllPrograms.IP_Daj_Mat_Odpow_PROC ProgP_Daj_Mat_Odpow_PROC;
        public ZenteNor.AllPrograms.IP_Mater_odpowiedzialni ProgP_Mater_odpowiedzialni;
        public ZenteNor.AllPrograms.IPlusSKRST ProgPlusSKRST;
        public ZenteNor.AllPrograms.IP_Kartoteka_PRZEG ProgP_Kartoteka_PRZEG;
        public ZenteNor.AllPrograms.IP_SGrup ProgP_SGrup;
        public ZenteNor.AllPrograms.IP_SRoMaj ProgP_SRoMaj;
        public ZenteNor.AllPrograms.IP_SSGW ProgP_SSGW;
        public ZenteNor.AllPrograms.IP_Rodzaje_dzialalnosci ProgP_Rodzaje_dzialalnosci;
        public ZenteNor.AllPrograms.IP_STyp ProgP_STyp;
        /// <summary>
        /// The working v_ flags follow the parameter pattern: a public backing field, a dirty flag,
        /// a private change delegate and a virtual property that ties the three together. All of
        /// them start false.
        /// </summary>
        public bool field_v_1_zaklad = false;
        public bool isDirty_v_1_zaklad;
        public bool field_v_jest_zaklad = false;
        public bool isDirty_v_jest_zaklad;
        public bool field_v_1_stanowisko = false;
        public bool isDirty_v_1_stanowisko;
        public bool field_v_jest_stankosz = false;
        public bool isDirty_v_jest_stankosz;
        public bool field_v_jest_materodp = false;
        public bool isDirty_v_jest_materodp;
        public bool field_v_jest_KRST = false;
        public bool isDirty_v_jest_KRST;
        public bool field_v_jest_NrInw = false;
        public bool isDirty_v_jest_NrInw;
        public bool field_v_jest_GrpMaj = false;
        public bool isDirty_v_jest_GrpMaj;
        public bool field_v_jest_romaj = false;
        public bool isDirty_v_jest_romaj;
        public bool field_v_jest_SSGW = false;
        public bool isDirty_v_jest_SSGW;
        public bool field_v_jest_rodzdz = false;
        public bool isDirty_v_jest_rodzdz;
        public bool field_v_jest_SyTyp = false;
        public bool isDirty_v_jest_SyTyp;
        public bool field_v_moj_esc = false;
        public bool isDirty_v_moj_esc;
        public bool field_v_test = false;
        public bool isDirty_v_test;
        public bool field_v_czy_zakres = false;
        public bool isDirty_v_czy_zakres;
        /// <summary>
        /// Filled by the constructor that takes parentControl; the parameterless constructor leaves
        /// it null.
        /// </summary>
        [KMPRuntime.Attribute.ParentProgram(true, true)]
        public object parent;
        /* ********************************************************************************
            DATASOURCES
        ******************************************************************************** */
        private KMPRuntime.Database.DataEngine DataSource110tableAMParAmor;
        /// <summary>
        /// Each DataEngine carries the number of the table field it belongs to, for example
        /// DataSource143tableAMNKaSTra next to tableAMNKaSTraLink143.
        /// </summary>
        private KMPRuntime.Database.DataEngine DataSource119tableAMSZakl;
        private KMPRuntime.Database.DataEngine DataSource125tableAMStanKosz;
        private KMPRuntime.Database.DataEngine DataSource131tableAMSMOd;
        private KMPRuntime.Database.DataEngine DataSource138tableAMSKRST;
        private KMPRuntime.Database.DataEngine DataSource143tableAMNKaSTra;
        private KMPRuntime.Database.DataEngine DataSource150tableAMGrupRoMa;
        private KMPRuntime.Database.DataEngine DataSource155tableAMRoMaj;
        private KMPRuntime.Database.DataEngine DataSource160tableAMSSGW;
        private KMPRuntime.Database.DataEngine DataSource165tableAMRodzDz;
        private KMPRuntime.Database.DataEngine DataSource170tableAMSTyp;
        /* ********************************************************************************
            EVENT HANDLERS
        ******************************************************************************** */
        private System.EventHandler changedPAR_OCoPytac;
        /// <summary>
        /// Each delegate is invoked by its property's setter with this as sender and null, not
        /// EventArgs.Empty, as arguments, so a handler must not read members of e. It runs only
        /// after the field and dirty flag are updated, so a handler that reads the property sees
        /// the new value.
        /// </summary>
        private System.EventHandler changedPAR_Tylko_pokaz;
        private System.EventHandler changedPAR_Idz_od_tylu;
        private System.EventHandler changedPAR_Nie_inicjuj;
        private System.EventHandler changedPAR_KRST_od;
        private System.EventHandler changedPAR_KRST_do;
        /// <summary>
        /// The v_ delegates follow the same rule: they run after the field changes and never for an
        /// assignment of the current value.
        /// </summary>
        private System.EventHandler changedv_1_zaklad;
        private System.EventHandler changedv_jest_zaklad;
        private System.EventHandler changedv_1_stanowisko;
        private System.EventHandler changedv_jest_stankosz;
        private System.EventHandler changedv_jest_materodp;
        private System.EventHandler changedv_jest_KRST;
        private System.EventHandler changedv_jest_NrInw;
        private System.EventHandler changedv_jest_GrpMaj;
        private System.EventHandler changedv_jest_romaj;
        private System.EventHandler changedv_jest_SSGW;
        private System.EventHandler changedv_jest_rodzdz;
        private System.EventHandler changedv_jest_SyTyp;
        private System.EventHandler changedv_moj_esc;
        private System.EventHandler changedv_test;
        private System.EventHandler changedv_czy_zakres;
        /* ********************************************************************************
            COMPONENTS
        ******************************************************************************** */
        private System.ComponentModel.IContainer components;
        public KMPRuntime.UI.ExtendedPanel PanelEmpty_Name;
        private KMPRuntime.UI.ExtendedPanel LineEmpty_Name;
        private KMPRuntime.UI.ExtendedPanel LineEmpty_Name_1;
        public KMPRuntime.UI.WideLabel LabelZakres;
        public KMPRuntime.UI.WideLabel LabelOd;
        public KMPRuntime.UI.WideLabel LabelDo;
        public KMPRuntime.UI.WideLabel LabelZaklad;
        /// <summary>
        /// Each range row is a label, an od editor and a do editor. Editor names end with the Data
        /// type of the value they show (SY_zakladu_Z, Konto_anal_, S_Indeks, SySlownik, Data,
        /// S_Kwota). The KRST editors carry no suffix because they show plain int parameters.
        /// </summary>
        public KMPRuntime.UI.NumberEditor EditPAR_Zakl_od_SY_zakladu_Z;
        public KMPRuntime.UI.WideLabel LabelEmpty_Name;
        public KMPRuntime.UI.NumberEditor EditPAR_Zakl_do_SY_zakladu_Z;
        public KMPRuntime.UI.WideLabel LabelEmpty_Name_1;
        public KMPRuntime.UI.WideLabel LabelStanowisko_kosztow;
        public KMPRuntime.UI.NumberEditor EditPAR_StanKosz_od_Konto_anal_;
        public KMPRuntime.UI.WideLabel LabelEmpty_Name_2;
        public KMPRuntime.UI.NumberEditor EditPAR_StanKosz_do_Konto_anal_;
        public KMPRuntime.UI.WideLabel LabelEmpty_Name_3;
        public KMPRuntime.UI.WideLabel LabelMaterialnie_odpow_;
        public KMPRuntime.UI.NumberEditor EditPAR_Mat_odp_od_Konto_anal_;
        public KMPRuntime.UI.WideLabel LabelEmpty_Name_4;
        public KMPRuntime.UI.NumberEditor EditPAR_Mat_odp_do_Konto_anal_;
        public KMPRuntime.UI.WideLabel LabelEmpty_Name_5;
        public KMPRuntime.UI.WideLabel LabelSymbol_KRST;
        /// <summary>
        /// NumberEditors over the two int KRST fields rather than over a Data object. Their text
        /// form is what PAR_KRST_od_String and PAR_KRST_do_String produce with the KRST masks.
        /// </summary>
        public KMPRuntime.UI.NumberEditor EditPAR_KRST_od;
        public KMPRuntime.UI.WideLabel LabelEmpty_Name_6;
        public KMPRuntime.UI.NumberEditor EditPAR_KRST_do;
        public KMPRuntime.UI.WideLabel LabelEmpty_Name_7;
        public KMPRuntime.UI.WideLabel LabelNumer_inwentarzowy;
        /// <summary>
        /// Inventory-number and DataSySlownik bounds are edited as text through TextEditor
        /// controls.
        /// </summary>
        public KMPRuntime.UI.TextEditor EditPAR_NrInw_od_S_Indeks;
        public KMPRuntime.UI.WideLabel LabelEmpty_Name_8;
        public KMPRuntime.UI.TextEditor EditPAR_NrInw_do_S_Indeks;
        public KMPRuntime.UI.WideLabel LabelEmpty_Name_9;
        public KMPRuntime.UI.WideLabel LabelGrupa_majatku;
        public KMPRuntime.UI.TextEditor EditPAR_GrpMaj_od_SySlownik;
        public KMPRuntime.UI.WideLabel LabelEmpty_Name_10;
        public KMPRuntime.UI.TextEditor EditPAR_GrpMaj_do_SySlownik;
        public KMPRuntime.UI.WideLabel LabelEmpty_Name_11;
        public KMPRuntime.UI.WideLabel LabelRodzaj_majatku;
        public KMPRuntime.UI.TextEditor EditPAR_RoMaj_od_SySlownik;
        public KMPRuntime.UI.WideLabel LabelEmpty_Name_12;
        public KMPRuntime.UI.TextEditor EditPAR_RoMaj_do_SySlownik;
        public KMPRuntime.UI.WideLabel LabelEmpty_Name_13;
        public KMPRuntime.UI.WideLabel LabelSposob_gosp_wykorz_;
        public KMPRuntime.UI.TextEditor EditPAR_SSGW_od_SySlownik;
        public KMPRuntime.UI.WideLabel LabelEmpty_Name_14;
        public KMPRuntime.UI.TextEditor EditPAR_SSGW_do_SySlownik;
        public KMPRuntime.UI.WideLabel LabelEmpty_Name_15;
        public KMPRuntime.UI.WideLabel LabelRodzaj_dzialalnosci;
        public KMPRuntime.UI.TextEditor EditPAR_RodzDz_od_SySlownik;
        public KMPRuntime.UI.WideLabel LabelEmpty_Name_16;
        public KMPRuntime.UI.TextEditor EditPAR_RodzDz_do_SySlownik;
        public KMPRuntime.UI.WideLabel LabelEmpty_Name_17;
        public KMPRuntime.UI.WideLabel LabelTyp_obiektu;
        public KMPRuntime.UI.TextEditor EditPAR_Typ_od_SySlownik;
        public KMPRuntime.UI.WideLabel LabelEmpty_Name_18;
        public KMPRuntime.UI.TextEditor EditPAR_Typ_do_SySlownik;
        public KMPRuntime.UI.WideLabel LabelEmpty_Name_19;
        public KMPRuntime.UI.WideLabel LabelPrzyjete_do_ekspl_;
        /// <summary>
        /// The date range uses two DateEditors with no empty labels after them, unlike the rows
        /// above.
        /// </summary>
        public KMPRuntime.UI.DateEditor EditPAR_DzEkspl_od_Data;
        public KMPRuntime.UI.DateEditor EditPAR_DzEkspl_do_Data;
        public KMPRuntime.UI.WideLabel LabelWart_pocz_brutto;
        public KMPRuntime.UI.NumberEditor EditPAR_Wartosc_Od_S_Kwota;
        public KMPRuntime.UI.NumberEditor EditPAR_Wartosc_Do_S_Kwota;
        public KMPRuntime.UI.WideButton ButtonTAB_Zmiana_okna;
        /* ********************************************************************************
            CONSTRUCTORS
        ******************************************************************************** */
        /// <summary>
        /// Konstruktor bezparametrowy
        /// </summary>
        public PlusZakres_na_wydruk_8_PROC ( ) {
            // Controls are built first and RegisterFields runs second, so any control
            // RegisterFields touches already exists. Reversing the two calls would hand it
            // controls that are not yet created.
            InitializeComponent();
            RegisterFields();
        }
        /// <summary>
        /// Konstruktor dla modułów PROC (lub FNC/PGM nie posiadających własnego okna)
        /// </summary>
        /// <param name="parentControl">Kontrolka rodzica (okno PGM lub FORM)</param>
        public PlusZakres_na_wydruk_8_PROC ( object parentControl ) {
            // Same order as the parameterless constructor, with parent stored in between so it is
            // already set when RegisterFields runs.
            InitializeComponent();
            parent = parentControl;
            RegisterFields();
        }
        /* ********************************************************************************
            PROPERTIES
        ******************************************************************************** */
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataRok PAR_Rok_S {
            // Read-only: with no setter, callers cannot swap the Data instance through this
            // property.
            get {
                return data_PAR_Rok_S;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataRok PAR_Rok {
            get {
                return data_PAR_Rok;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataMiesiac PAR_M_c {
            get {
                return data_PAR_M_c;
            }
        }

        /// <summary>
        /// Format PAR_OCoPytac
        /// </summary>
        public virtual string FormatPAR_OCoPytac {
            // Hands out the mask constant so callers can format or parse PAR_OCoPytac the same way
            // the setter normalises it.
            get {
                return format_PAR_OCoPytac;
            }
        }

        /// <summary>
        /// Parametr: O co pytac
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string PAR_OCoPytac {
            get {
                return field_PAR_OCoPytac;
            }
            // The incoming text is normalised with ZeroStr under the field's mask before the
            // comparison. Two inputs that normalise to the same text therefore count as no change.
            // Only a real change stores the value, marks it dirty and raises changedPAR_OCoPytac.
            set {
                // ZeroStr runs twice with the same arguments, once to compare and once to store,
                // so the stored text is exactly what was compared.
                if (field_PAR_OCoPytac != KMPRuntime.Lang.Language.ZeroStr(value, format_PAR_OCoPytac)) {
                    field_PAR_OCoPytac = KMPRuntime.Lang.Language.ZeroStr(value, format_PAR_OCoPytac);
                    isDirty_PAR_OCoPytac = true;
                    // The delegate is null until something attaches to it, and it is private, so
                    // only code of this class can attach.
                    if (changedPAR_OCoPytac != null) {
                        changedPAR_OCoPytac(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Format PAR_Tylko_pokaz
        /// </summary>
        public virtual string FormatPAR_Tylko_pokaz {
            get {
                return format_PAR_Tylko_pokaz;
            }
        }

        /// <summary>
        /// Parametr: Tylko pokaz
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool PAR_Tylko_pokaz {
            get {
                return field_PAR_Tylko_pokaz;
            }
            // Compare-then-set. For example, false to true stores true, sets
            // isDirty_PAR_Tylko_pokaz and raises changedPAR_Tylko_pokaz once; a second assignment
            // of true changes nothing and raises nothing.
            set {
                if (field_PAR_Tylko_pokaz != value) {
                    field_PAR_Tylko_pokaz = value;
                    isDirty_PAR_Tylko_pokaz = true;
                    if (changedPAR_Tylko_pokaz != null) {
                        changedPAR_Tylko_pokaz(this, null);
                    }
                }
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string PAR_Tylko_pokaz_String {
            get {
                // Reads the virtual property rather than the field, so an override of
                // PAR_Tylko_pokaz also shapes the text form.
                return KMPRuntime.Lang.Language.Str(PAR_Tylko_pokaz, format_PAR_Tylko_pokaz);
            }
            set {
                // Parses with ValBool and assigns through the bool property, so text that parses
                // to the current value sets no flag and raises no event.
                PAR_Tylko_pokaz = KMPRuntime.Lang.Language.ValBool(value, format_PAR_Tylko_pokaz);
            }
        }

        /// <summary>
        /// Format PAR_Idz_od_tylu
        /// </summary>
        public virtual string FormatPAR_Idz_od_tylu {
            get {
                return format_PAR_Idz_od_tylu;
            }
        }

        /// <summary>
        /// Parametr: Rosnaco malejaco
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool PAR_Idz_od_tylu {
            get {
                return field_PAR_Idz_od_tylu;
            }
            // Same compare-then-set rule as PAR_Tylko_pokaz: the flag and changedPAR_Idz_od_tylu
            // follow only a real change.
            set {
                if (field_PAR_Idz_od_tylu != value) {
                    field_PAR_Idz_od_tylu = value;
                    isDirty_PAR_Idz_od_tylu = true;
                    if (changedPAR_Idz_od_tylu != null) {
                        changedPAR_Idz_od_tylu(this, null);
                    }
                }
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string PAR_Idz_od_tylu_String {
            get {
                return KMPRuntime.Lang.Language.Str(PAR_Idz_od_tylu, format_PAR_Idz_od_tylu);
            }
            set {
                // Routed through PAR_Idz_od_tylu, so parsing text has the same dirty and event
                // effects as assigning the bool.
                PAR_Idz_od_tylu = KMPRuntime.Lang.Language.ValBool(value, format_PAR_Idz_od_tylu);
            }
        }

        /// <summary>
        /// Format PAR_Nie_inicjuj
        /// </summary>
        public virtual string FormatPAR_Nie_inicjuj {
            get {
                return format_PAR_Nie_inicjuj;
            }
        }

        /// <summary>
        /// Parametr: Nie inicjuj parametrów
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool PAR_Nie_inicjuj {
            get {
                return field_PAR_Nie_inicjuj;
            }
            // A change stores the value and marks it dirty before changedPAR_Nie_inicjuj runs, so
            // a handler sees the new value already in place.
            set {
                if (field_PAR_Nie_inicjuj != value) {
                    field_PAR_Nie_inicjuj = value;
                    isDirty_PAR_Nie_inicjuj = true;
                    if (changedPAR_Nie_inicjuj != null) {
                        changedPAR_Nie_inicjuj(this, null);
                    }
                }
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string PAR_Nie_inicjuj_String {
            get {
                return KMPRuntime.Lang.Language.Str(PAR_Nie_inicjuj, format_PAR_Nie_inicjuj);
            }
            set {
                // Text goes through ValBool with the flag's mask and then through the bool setter.
                PAR_Nie_inicjuj = KMPRuntime.Lang.Language.ValBool(value, format_PAR_Nie_inicjuj);
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataSY_zakladu_Z PAR_Zakl_od {
            get {
                return data_PAR_Zakl_od;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataSY_zakladu_Z PAR_Zakl_do {
            get {
                return data_PAR_Zakl_do;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataKonto_anal_ PAR_StanKosz_od {
            get {
                return data_PAR_StanKosz_od;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataKonto_anal_ PAR_StanKosz_do {
            get {
                return data_PAR_StanKosz_do;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataKonto_anal_ PAR_Mat_odp_od {
            get {
                return data_PAR_Mat_odp_od;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataKonto_anal_ PAR_Mat_odp_do {
            get {
                return data_PAR_Mat_odp_do;
            }
        }

        /// <summary>
        /// Format PAR_KRST_od
        /// </summary>
        public virtual string FormatPAR_KRST_od {
            get {
                return format_PAR_KRST_od;
            }
        }

        /// <summary>
        /// Parametr: od KŚT
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int PAR_KRST_od {
            get {
                return field_PAR_KRST_od;
            }
            // Int compare: on a new form, assigning 0 is no change because the field starts at 0.
            // Assigning 7 stores 7, sets isDirty_PAR_KRST_od and raises changedPAR_KRST_od;
            // assigning 7 again does nothing.
            set {
                if (field_PAR_KRST_od != value) {
                    field_PAR_KRST_od = value;
                    isDirty_PAR_KRST_od = true;
                    if (changedPAR_KRST_od != null) {
                        changedPAR_KRST_od(this, null);
                    }
                }
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string PAR_KRST_od_String {
            get {
                // The text form uses Language.Str with the KRST mask. The setter below parses with
                // ValInt and assigns through PAR_KRST_od, so text that parses to the current int
                // raises nothing.
                return KMPRuntime.Lang.Language.Str(PAR_KRST_od, format_PAR_KRST_od);
            }
            set {
                PAR_KRST_od = KMPRuntime.Lang.Language.ValInt(value, format_PAR_KRST_od);
            }
        }

        /// <summary>
        /// Format PAR_KRST_do
        /// </summary>
        public virtual string FormatPAR_KRST_do {
            get {
                return format_PAR_KRST_do;
            }
        }

        /// <summary>
        /// Parametr: do KŚT
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int PAR_KRST_do {
            get {
                return field_PAR_KRST_do;
            }
            // Mirrors PAR_KRST_od with its own dirty flag and delegate. Update_PAR_KRST_od, the
            // handler that reloads lookups for the KRST range, is named after the lower bound
            // only.
            set {
                if (field_PAR_KRST_do != value) {
                    field_PAR_KRST_do = value;
                    isDirty_PAR_KRST_do = true;
                    if (changedPAR_KRST_do != null) {
                        changedPAR_KRST_do(this, null);
                    }
                }
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string PAR_KRST_do_String {
            get {
                return KMPRuntime.Lang.Language.Str(PAR_KRST_do, format_PAR_KRST_do);
            }
            set {
                // Parsed with the upper bound's mask, which has the same text as the lower
                // bound's, so both bounds accept the same input.
                PAR_KRST_do = KMPRuntime.Lang.Language.ValInt(value, format_PAR_KRST_do);
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Indeks PAR_NrInw_od {
            get {
                return data_PAR_NrInw_od;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Indeks PAR_NrInw_do {
            get {
                return data_PAR_NrInw_do;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataSySlownik PAR_GrpMaj_od {
            get {
                return data_PAR_GrpMaj_od;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataSySlownik PAR_GrpMaj_do {
            get {
                return data_PAR_GrpMaj_do;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataSySlownik PAR_RoMaj_od {
            get {
                return data_PAR_RoMaj_od;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataSySlownik PAR_RoMaj_do {
            get {
                return data_PAR_RoMaj_do;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataSySlownik PAR_SSGW_od {
            get {
                return data_PAR_SSGW_od;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataSySlownik PAR_SSGW_do {
            get {
                return data_PAR_SSGW_do;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataSySlownik PAR_RodzDz_od {
            get {
                return data_PAR_RodzDz_od;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataSySlownik PAR_RodzDz_do {
            get {
                return data_PAR_RodzDz_do;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataSySlownik PAR_Typ_od {
            get {
                return data_PAR_Typ_od;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataSySlownik PAR_Typ_do {
            get {
                return data_PAR_Typ_do;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataData PAR_DzEkspl_od {
            get {
                return data_PAR_DzEkspl_od;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataData PAR_DzEkspl_do {
            get {
                return data_PAR_DzEkspl_do;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota PAR_Wartosc_Od {
            get {
                return data_PAR_Wartosc_Od;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota PAR_Wartosc_Do {
            get {
                return data_PAR_Wartosc_Do;
            }
        }

        /// <summary>
        /// Format v_1_zaklad
        /// </summary>
        public virtual string Formatv_1_zaklad {
            // Returns the flag mask used by v_1_zaklad_String for both formatting and parsing.
            get {
                return format_v_1_zaklad;
            }
        }

        /// <summary>
        /// Zmienna: v_1_zaklad
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool v_1_zaklad {
            get {
                return field_v_1_zaklad;
            }
            // Compare-then-set like the parameter flags: isDirty_v_1_zaklad and changedv_1_zaklad
            // follow only a real change.
            set {
                if (field_v_1_zaklad != value) {
                    field_v_1_zaklad = value;
                    isDirty_v_1_zaklad = true;
                    if (changedv_1_zaklad != null) {
                        changedv_1_zaklad(this, null);
                    }
                }
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string v_1_zaklad_String {
            get {
                // Formats through the virtual v_1_zaklad, and the setter below parses with ValBool
                // back into it.
                return KMPRuntime.Lang.Language.Str(v_1_zaklad, format_v_1_zaklad);
            }
            set {
                v_1_zaklad = KMPRuntime.Lang.Language.ValBool(value, format_v_1_zaklad);
            }
        }

        /// <summary>
        /// Format v_jest_zaklad
        /// </summary>
        public virtual string Formatv_jest_zaklad {
            get {
                return format_v_jest_zaklad;
            }
        }

        /// <summary>
        /// Zmienna: v_jest_zaklad
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool v_jest_zaklad {
            get {
                return field_v_jest_zaklad;
            }
            set {
                if (field_v_jest_zaklad != value) {
                    field_v_jest_zaklad = value;
                    isDirty_v_jest_zaklad = true;
                    if (changedv_jest_zaklad != null) {
                        changedv_jest_zaklad(this, null);
                    }
                }
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string v_jest_zaklad_String {
            get {
                return KMPRuntime.Lang.Language.Str(v_jest_zaklad, format_v_jest_zaklad);
            }
            set {
                v_jest_zaklad = KMPRuntime.Lang.Language.ValBool(value, format_v_jest_zaklad);
            }
        }

        /// <summary>
        /// Format v_1_stanowisko
        /// </summary>
        public virtual string Formatv_1_stanowisko {
            get {
                return format_v_1_stanowisko;
            }
        }

        /// <summary>
        /// Zmienna: v_1_stanowisko (one cost centre in the plant)
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool v_1_stanowisko {
            get {
                return field_v_1_stanowisko;
            }
            // Same pattern. This property has no _String companion, so text access goes through
            // field_v_1_stanowisko's bool value only.
            set {
                if (field_v_1_stanowisko != value) {
                    field_v_1_stanowisko = value;
                    isDirty_v_1_stanowisko = true;
                    if (changedv_1_stanowisko != null) {
                        changedv_1_stanowisko(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Zmienna: v_moj_esc (the Esc came from leaving the first field backwards)
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool v_moj_esc {
            get {
                return field_v_moj_esc;
            }
            // The dirty flag and changedv_moj_esc follow only a change from one bool value to the
            // other.
            set {
                if (field_v_moj_esc != value) {
                    field_v_moj_esc = value;
                    isDirty_v_moj_esc = true;
                    if (changedv_moj_esc != null) {
                        changedv_moj_esc(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Zmienna: v_test (Esc pressed outside show-only mode)
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool v_test {
            get {
                return field_v_test;
            }
            // Assigning the current value of v_test leaves isDirty_v_test untouched and raises no
            // event.
            set {
                if (field_v_test != value) {
                    field_v_test = value;
                    isDirty_v_test = true;
                    if (changedv_test != null) {
                        changedv_test(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Zmienna: v_czy_zakres (the AMOR parameter CZY_ZAKRES of the year)
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool v_czy_zakres {
            get {
                return field_v_czy_zakres;
            }
            // Same compare-then-set pattern for v_czy_zakres.
            set {
                if (field_v_czy_zakres != value) {
                    field_v_czy_zakres = value;
                    isDirty_v_czy_zakres = true;
                    if (changedv_czy_zakres != null) {
                        changedv_czy_zakres(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// The change events of the plain fields under the hidden names RegisterUpdateHandlers gives them,
        /// declared as they stand: which field each one stands for is not decoded, so none of them is raised.
        /// </summary>
        public event System.EventHandler aio, aip, aiq, air, ais, ait, aiu, aiv, aiw, aix, aiy, aiz, aja, ajb, ajc, ajd, aje, ajf, ajg, ajh, aji;

        /* ********************************************************************************
            UPDATE HANDLERS
        ******************************************************************************** */
        /// <summary>
        /// A change of a parameter reloads the lookups that read it (the LoadTableRow methods), then the
        /// controls are bound again. The plant, cost-centre and responsible-person lookups are loaded only in
        /// DataInitialize, so a change of their start bound only rebinds.
        /// </summary>
        private void Update_PAR_Rok_S(object sender, System.EventArgs e) {
            // Reloads seven lookups, 138 through 170, before BindControls. The controls are
            // rebound once against all the fresh rows rather than after each load.
            LoadTableRow138tableAMSKRST();
            LoadTableRow143tableAMNKaSTra();
            LoadTableRow150tableAMGrupRoMa();
            LoadTableRow155tableAMRoMaj();
            LoadTableRow160tableAMSSGW();
            LoadTableRow165tableAMRodzDz();
            LoadTableRow170tableAMSTyp();
            BindControls();
        }
        /// <summary>
        /// PAR_Rok feeds only tableAMNKaSTraLink143, so only that lookup is reloaded before
        /// rebinding.
        /// </summary>
        private void Update_PAR_Rok(object sender, System.EventArgs e) {
            LoadTableRow143tableAMNKaSTra();
            BindControls();
        }
        /// <summary>
        /// PAR_M_c affects the same single lookup as PAR_Rok.
        /// </summary>
        private void Update_PAR_M_c(object sender, System.EventArgs e) {
            LoadTableRow143tableAMNKaSTra();
            BindControls();
        }
        /// <summary>
        /// No lookup depends on the plant start bound, so the handler only rebinds.
        /// </summary>
        private void Update_PAR_Zakl_od(object sender, System.EventArgs e) {
            BindControls();
        }
        /// <summary>
        /// Rebind only, as for the plant bound.
        /// </summary>
        private void Update_PAR_StanKosz_od(object sender, System.EventArgs e) {
            BindControls();
        }
        /// <summary>
        /// Rebind only, as for the plant and cost-centre bounds.
        /// </summary>
        private void Update_PAR_Mat_odp_od(object sender, System.EventArgs e) {
            BindControls();
        }
        private void Update_PAR_KRST_od(object sender, System.EventArgs e) {
            // The KRST lookup is reloaded first and tableAMNKaSTraLink143 second, then the
            // controls are rebound once.
            LoadTableRow138tableAMSKRST();
            LoadTableRow143tableAMNKaSTra();
            BindControls();
        }
        private void Update_PAR_NrInw_od(object sender, System.EventArgs e) {
            // Reloads the same lookup that the year, month and KRST handlers reload.
            LoadTableRow143tableAMNKaSTra();
            BindControls();
        }
        private void Update_PAR_GrpMaj_od(object sender, System.EventArgs e) {
            // Each DataSySlownik start bound reloads only its own lookup, here
            // tableAMGrupRoMaLink150, before rebinding.
            LoadTableRow150tableAMGrupRoMa();
            BindControls();
        }
        private void Update_PAR_RoMaj_od(object sender, System.EventArgs e) {
            // Own lookup tableAMRoMajLink155 only.
            LoadTableRow155tableAMRoMaj();
            BindControls();
        }
        private void Update_PAR_SSGW_od(object sender, System.EventArgs e) {
            // Own lookup tableAMSSGWLink160 only.
            LoadTableRow160tableAMSSGW();
            BindControls();
        }
        private void Update_PAR_RodzDz_od(object sender, System.EventArgs e) {
            // Own lookup tableAMRodzDzLink165 only.
            LoadTableRow165tableAMRodzDz();
            BindControls();
        }
        private void Update_PAR_Typ_od(object sender, System.EventArgs e) {
            // Own lookup tableAMSTypLink170 only, which is also the last one Update_PAR_Rok_S
            // reloads.
            LoadTableRow170tableAMSTyp();
            BindControls();
        }
    }
}
