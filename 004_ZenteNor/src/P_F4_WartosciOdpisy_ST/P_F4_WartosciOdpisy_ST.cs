/*
 * Declares the state, controls, table buffers and collaborator slots of a Windows Forms form, and
 * exposes its parameters and working values as properties. Plain bool, int and string values live
 * in field_ members behind setters that normalize strings with Language.ZeroStr, store only a real
 * change, set the matching isDirty_ flag and then call the matching private changed_ handler. Each
 * bool and int also has a _String twin that converts through Language with the value's format
 * constant and writes through the typed setter. Values of the Data* types are held in objects
 * created with the form and returned by getter-only properties, so changes made through them
 * bypass the dirty flags and handlers. Both constructors call InitializeComponent and then
 * RegisterFields; the one that takes a parent stores it between those two calls.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using KMPRuntime.Database;
using KMPRuntime.Attribute;

using RalsaDex; // RalsaDex
using ZenteNor.AllPrograms; // AMor_Logic

namespace ZenteNor.P_F4_WartosciOdpisy_ST
{
public partial class P_F4_WartosciOdpisy_ST: Form, IP_F4_WartosciOdpisy_ST
{
    /// <summary>
    /// Masks handed to Language.ZeroStr, Str, ValBool and ValInt, one per value, so each value is
    /// normalized, printed and parsed with the same mask. Editing a constant changes what that
    /// value's setter stores and what its _String twin reads and writes, for every caller at once.
    /// Being const, they are fixed at compile time and can already be used by the field
    /// initializers further down.
    /// </summary>
    const string format_PAR_GrNum = "UUU";
    const string format_PAR_MODYFIKACJA = "X";
    const string format_PAR_Calkowity = "X";
    const string format_PAR_Przychod = "X";
    /// <summary>
    /// The int values (PAR_KRST, v_S_Ile_cz_skl_ and v_Ile_czynny) pass their masks only to
    /// Language.Str and Language.ValInt, not to ZeroStr. Their setters compare plain ints, so the
    /// mask matters only when the value is turned into text or parsed from it.
    /// </summary>
    const string format_PAR_KRST = "###Z0";
    /// <summary>
    /// Used by ZeroStr both in the initializer of field_PAR_MiesSezon and on every write through
    /// PAR_MiesSezon. A value written through the property is therefore held in the normalized form
    /// this mask produces.
    /// </summary>
    const string format_PAR_MiesSezon = "XXXXXXXXXXXX";
    const string format_PAR_WNP = "X";
    const string format_PAR_OdpisWMcPrzych = "X";
    const string format_PAR_Wzor_KASTRA = "X";
    const string format_PAR_Wzor_DOKOPER = "X";
    const string format_PAR_Wzor_GrNum = "UUU";
    const string format_PAR_Inny_dokument = "X";
    const string format_vParking = "X";
    const string format_v_POM_ZLE_2b = "X";
    const string format_v_jest_STAWKA_AMORT = "X";
    const string format_v_jest_RODZAJ_WNP = "X";
    const string format_v_KASTRA_M_C_WPR_ = "X";
    const string format_v_KASTRA_M_C_DOT_ = "X";
    const string format_v_S_Ile_cz_skl_ = "###";
    const string format_vs_czytac_UlgeInw = "X";
    const string format_vs_czytac_ulepszenie = "X";
    const string format_vs_czytac_odpisBMC = "X";
    const string format_vs_Brutto0 = "X";
    const string format_v_Ile_czynny = "##";
    const string format_v_stacz = "X";
    const string format_v_met_pref_ = "X";
    const string format_v_PnB = "X";
    /// <summary>
    /// Normalizes the string held in field_vButtonOK. Unlike the masks that have a Format getter,
    /// this one cannot be read from outside the class through a property.
    /// </summary>
    const string format_vButtonOK = "XXXXXXX";

    /// <summary>
    /// Both members are public and have no initializer, so each starts null and has to be assigned
    /// by whatever drives this form before anything calls through it.
    /// </summary>
    public ExecutionControl executionControl;
    public FieldStack reflect;

    
    // Variables
    
    // Definition of fields
    
    // PAR_GrNum
    public bool isDirty_PAR_GrNum;
    
    // PAR_Rok_S
    // PAR_Rok_Wpr
    // PAR_M_c_Wpr
    // PAR_MODYFIKACJA
    public bool field_PAR_MODYFIKACJA;
    /// <summary>
    /// The setter only ever sets this flag to true and never clears it. It therefore records that a
    /// different value was written at least once, not that the value differs now: writing true and
    /// then false again leaves the field false but the flag still true.
    /// </summary>
    public bool isDirty_PAR_MODYFIKACJA;
    
    // PAR_Calkowity
    public bool field_PAR_Calkowity;
    /// <summary>
    /// The field starts at the bool default, false. The first assignment of false is therefore not
    /// a change: it leaves isDirty_PAR_Calkowity false and calls no handler.
    /// </summary>
    public bool isDirty_PAR_Calkowity;
    
    // PAR_Przychod
    public bool field_PAR_Przychod;
    /// <summary>
    /// The field is public, so code that assigns field_PAR_Przychod directly skips the setter: the
    /// flag is not set and changed_PAR_Przychod is not called. Only writes through PAR_Przychod or
    /// PAR_Przychod_String are tracked.
    /// </summary>
    public bool isDirty_PAR_Przychod;
    
    // PAR_IloCzSkl
    // PAR_WskUzywania
    // PAR_SyDotac
    // PAR_KRST
    public bool isDirty_PAR_KRST;
    
    // PAR_DSP
    // PAR_NrInw
    // PAR_SyRodzWNP
    // PAR_MiesSezon
    public bool isDirty_PAR_MiesSezon;
    
    // PAR_Rok_dot_
    // PAR_M_c_dot_
    // PAR_WNP
    public bool field_PAR_WNP;
    /// <summary>
    /// PAR_WNP and PAR_WNP_String share this flag, because the string setter forwards to the bool
    /// setter. Whichever of the two writes a different value sets it.
    /// </summary>
    public bool isDirty_PAR_WNP;
    
    // PAR_OdpisWMcPrzych
    public bool field_PAR_OdpisWMcPrzych;
    /// <summary>
    /// Each flag belongs to one value: changing PAR_OdpisWMcPrzych marks only this flag and leaves
    /// every other isDirty_ member as it was.
    /// </summary>
    public bool isDirty_PAR_OdpisWMcPrzych;
    
    // PAR_RokProd
    // PAR_M_cProd
    // PAR_Nazwa
    // PAR_NrFabr
    // PAR_DzReal
    // PAR_DzEkspl
    // PAR_DzZakup
    // PAR_Wzor_KASTRA
    public bool field_PAR_Wzor_KASTRA;
    public bool isDirty_PAR_Wzor_KASTRA;
    
    // PAR_Wzor_DOKOPER
    public bool field_PAR_Wzor_DOKOPER;
    public bool isDirty_PAR_Wzor_DOKOPER;
    
    // PAR_Wzor_ROK
    // PAR_Wzor_M_c
    // PAR_Wzor_GrNum
    public bool isDirty_PAR_Wzor_GrNum;
    
    // PAR_Wzor_NrDok
    // PAR_SUMA_Brutto
    // PAR_SUMA_Umorz
    // PAR_Dostawca
    // PAR_Inny_dokument
    public bool isDirty_PAR_Inny_dokument;
    
    // v_dom_stopa_pref_
    // vParking
    public bool isDirty_vParking;
    
    // v_POM_ZLE_2b
    public bool field_v_POM_ZLE_2b;
    /// <summary>
    /// Same pairing of field, flag and handler as the PAR_ bools. A working value such as
    /// v_POM_ZLE_2b is tracked exactly like a parameter.
    /// </summary>
    public bool isDirty_v_POM_ZLE_2b;
    
    // v_jest_STAWKA_AMORT
    public bool field_v_jest_STAWKA_AMORT;
    public bool isDirty_v_jest_STAWKA_AMORT;
    
    // v_jest_RODZAJ_WNP
    public bool field_v_jest_RODZAJ_WNP;
    public bool isDirty_v_jest_RODZAJ_WNP;
    
    // v_KASTRA_M_C_WPR_
    public bool field_v_KASTRA_M_C_WPR_;
    public bool isDirty_v_KASTRA_M_C_WPR_;
    
    // v_KASTRA_M_C_DOT_
    public bool field_v_KASTRA_M_C_DOT_;
    public bool isDirty_v_KASTRA_M_C_DOT_;
    
    // v_S_Ile_cz_skl_
    public int field_v_S_Ile_cz_skl_;
    /// <summary>
    /// The count starts at 0, the int default. Assigning 0 first does nothing, while assigning 3
    /// sets the flag and calls the handler once; assigning 3 again finds the values equal and does
    /// nothing.
    /// </summary>
    public bool isDirty_v_S_Ile_cz_skl_;
    
    // vs_czytac_UlgeInw
    public bool field_vs_czytac_UlgeInw;
    public bool isDirty_vs_czytac_UlgeInw;
    
    // vs_czytac_ulepszenie
    public bool field_vs_czytac_ulepszenie;
    public bool isDirty_vs_czytac_ulepszenie;
    
    // vs_czytac_odpisBMC
    public bool field_vs_czytac_odpisBMC;
    public bool isDirty_vs_czytac_odpisBMC;
    
    // vs_Brutto0
    public bool field_vs_Brutto0;
    public bool isDirty_vs_Brutto0;
    
    // v_Ile_czynny
    public int field_v_Ile_czynny;
    /// <summary>
    /// Only int equality is checked on write. The value is stored as given, and the mask for
    /// v_Ile_czynny is applied only when the value is printed or parsed through
    /// v_Ile_czynny_String.
    /// </summary>
    public bool isDirty_v_Ile_czynny;
    
    // v_stacz
    public bool isDirty_v_stacz;
    
    // v_met_pref_
    public bool field_v_met_pref_;
    public bool isDirty_v_met_pref_;
    
    // v_PnB
    public bool field_v_PnB;
    public bool isDirty_v_PnB;
    
    // vButtonOK
    public bool isDirty_vButtonOK;
    
    // v_StopaBilPref
    // v_StopaPodPref
    // v_McPref
    // v_RokPref

    // Definition of 'parent' construct
    [ParentProgram(true, true)]
    public object parent;
    
    // Display
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// The editors, labels, check boxes, buttons and park controls down to recordFinalizeControl
    /// have no initializers, so each is null until something assigns it. Both constructors call
    /// InitializeComponent before any other step, and no code that touches a control may run before
    /// that call.
    /// </summary>
    public TextEditor Editv_stacz;
    public TextEditor EditvParking;
    public WideLabel LabelWartosc_poczatkowa;
    public TextEditor EditEmpty_Name;
    public NumberEditor EdittableDokOper_KOP_WPBrutto;
    public WideLabel LabelUmorzenie_dot_;
    public NumberEditor EdittableDokOper_KOP_UmPrzych;
    public WideLabel LabelWskaznik_liczenia;
    public WideLabel LabelU;
    public WideLabel Labelmorzenia;
    public WideLabel LabelA;
    public WideLabel Labelmortyzacji;
    public TextEditor EdittableDokOper_KOP_LiczUmAm;
    public WideLabel LabelDofinansowanie;
    public NumberEditor EdittableDokOper_KOP_DotacjaNKUP;
    public WideLabel LabelRachunek_amortyzacji;
    public WideLabel LabelB;
    public WideLabel Labelilansowej;
    public WideLabel LabelP;
    public WideLabel Labelodatkowej;
    public TextEditor EdittableDokOper_KOP_RachBilPod;
    public WideLabel LabelUlga_inwestyc_;
    public NumberEditor EdittableDokOper_KOP_UlgaInw;
    public WideLabel LabelWspolcz_podzialu_amor_podatk_SKUPiNKUP;
    public NumberEditor EdittableDokOper_KOP_WspSkupNkup;
    public TextEditor EditEmpty_Name_1;
    public NumberEditor EdittableDokOper_KOP_WarUlepsz;
    public WideLabel Label_BILANSOWA;
    public WideLabel Label_PODATKOWA;
    public TextEditor EditEmpty_Name_2;
    public TextEditor EdittableDokOper_KOP_MetodaBil;
    public TextEditor EditEmpty_Name_3;
    public TextEditor EdittableDokOper_KOP_MetodaPod;
    public TextEditor EditEmpty_Name_4;
    public TextEditor EditEmpty_Name_5;
    public TextEditor EditEmpty_Name_6;
    public NumberEditor EdittableDokOper_KOP_StopaBil;
    public WideLabel LabelEmpty_Name;
    public NumberEditor Editv_StopaBilPref_S_Procent;
    public NumberEditor EdittableDokOper_KOP_StopaPod;
    public WideLabel LabelEmpty_Name_1;
    public NumberEditor Editv_StopaPodPref_S_Procent;
    public TextEditor EditEmpty_Name_7;
    public NumberEditor EdittableDokOper_KOP_WspPodwBil;
    public TextEditor EditEmpty_Name_8;
    public NumberEditor EdittableDokOper_KOP_WspPodwPod;
    public TextEditor EditEmpty_Name_9;
    public TextEditor EditEmpty_Name_10;
    public NumberEditor EditEmpty_Name_11;
    public NumberEditor EditEmpty_Name_12;
    public NumberEditor EditEmpty_Name_13;
    public NumberEditor EditEmpty_Name_14;
    public TextEditor EditEmpty_Name_15;
    public NumberEditor Editv_Ile_czynny;
    public NumberEditor EditEmpty_Name_16;
    public WideLabel LabelOdpis_mies_potencjalny;
    public NumberEditor EdittableDokOper_KOP_OdpisBil;
    public TextEditor EditEmpty_Name_17;
    public NumberEditor EdittableDokOper_KOP_OdpisPod;
    public TextEditor EditEmpty_Name_18;
    public NumberEditor EditEmpty_Name_19;
    public NumberEditor EditEmpty_Name_20;
    public WideLabel LabelBlokada_naliczania;
    public TextEditor EditEmpty_Name_21;
    public WideLabel LabelKorekta_w_mies_wprowadz_;
    public NumberEditor EdittableDokOper_KOP_AmBilKor;
    public NumberEditor EdittableDokOper_KOP_AmPodKor;
    public TextEditor EditEmpty_Name_22;
    public NumberEditor Editv_McPref_Miesiac;
    public NumberEditor Editv_RokPref_Rok;
    public ExtendedCheckBox CheckBoxtableDokOper_KOP_StopaUstBil_Tak_Nie_P;
    public ExtendedCheckBox CheckBoxtableDokOper_KOP_StopaUstPod_Tak_Nie_P;
    public ExtendedCheckBox CheckBoxtableDokOper_KOP_BlokadaBil_Tak_Nie_P;
    public ExtendedCheckBox CheckBoxtableDokOper_KOP_BlokadaPod_Tak_Nie_P;
    public ExtendedCheckBox CheckBoxtableDokOper_KOP_OdpisBmcBil_Tak_Nie_P;
    public ExtendedCheckBox CheckBoxtableDokOper_KOP_OdpisBpcPod_Tak_Nie_P;
    public WideButton ButtonO_K_;
    public WideButton ButtonAnuluj;
    public CursorParkControl recordInitControl;
    public CursorParkControl recordFinalizeControl;
    
    // Fields of present database tables
    public DataEngine DataSourcetableDokOper_KOP;
    /// <summary>
    /// Every DataEngine member starts null. Only DataSourcetableDokOper_KOP is public; the other
    /// five are private, so only code in this class can assign them.
    /// </summary>
    private DataEngine DataSource48tableAMParAmor;
    private DataEngine DataSource273tableStAmor;
    private DataEngine DataSource284tableAMRodzWNP;
    private DataEngine DataSource422tableAMNKaSTra;
    private DataEngine DataSource442tableAMNKaSTra;
    /// <summary>
    /// Each Table* buffer is created together with the form, so it exists before any DataEngine is
    /// attached. Because these fields are public, other code can still replace the objects.
    /// </summary>
    public TableDokOper_KOP tableDokOper_KOP = new TableDokOper_KOP();
    public TableAMParAmor tableAMParAmorLink48 = new TableAMParAmor();
    public TableStAmor tableStAmorLink273 = new TableStAmor();
    public TableAMRodzWNP tableAMRodzWNPLink284 = new TableAMRodzWNP();
    /// <summary>
    /// Link422 and Link442 hold two distinct TableAMNKaSTra objects of the same type. Whatever is
    /// put in one stays independent of the other.
    /// </summary>
    public TableAMNKaSTra tableAMNKaSTraLink422 = new TableAMNKaSTra();
    public TableAMNKaSTra tableAMNKaSTraLink442 = new TableAMNKaSTra();
    
    
    // Fields of partial databases
    private DataRok data_PAR_Rok_S = new DataRok();
    /// <summary>
    /// Every data_ object is built by its initializer before a constructor body runs, and is handed
    /// out by a getter-only property, so all readers get the object this field holds. Only code in
    /// this class can put a different object here.
    /// </summary>
    private DataRok data_PAR_Rok_Wpr = new DataRok();
    private DataMiesiac data_PAR_M_c_Wpr = new DataMiesiac();
    /// <summary>
    /// The plain string values sit among the data_ objects and start as Language.ZeroStr of an
    /// empty string under their own masks. This is the same call the setter makes, so the first
    /// write is compared against a value already produced by ZeroStr.
    /// </summary>
    public string field_PAR_GrNum = Language.ZeroStr("", format_PAR_GrNum);
    private DataNR_dokumentu data_PAR_NrDok = new DataNR_dokumentu();
    private DataSY_dokumentu_Z data_PAR_SyDok = new DataSY_dokumentu_Z();
    private DataNrCzSkl data_PAR_IloCzSkl = new DataNrCzSkl();
    private DataTak_Nie_P data_PAR_WskUzywania = new DataTak_Nie_P();
    private DataSySlownik data_PAR_SyDotac = new DataSySlownik();
    /// <summary>
    /// The initializer writes out 0, the same as the int default. The first setter call with 0
    /// therefore counts as no change and leaves isDirty_PAR_KRST false.
    /// </summary>
    public int field_PAR_KRST = 0;
    private DataDSP data_PAR_DSP = new DataDSP();
    private DataS_Indeks data_PAR_NrInw = new DataS_Indeks();
    private DataSySlownik data_PAR_SyRodzWNP = new DataSySlownik();
    public string field_PAR_MiesSezon = Language.ZeroStr("", format_PAR_MiesSezon);
    private DataRok data_PAR_Rok_dot_ = new DataRok();
    private DataMiesiac data_PAR_M_c_dot_ = new DataMiesiac();
    private DataRok data_PAR_RokProd = new DataRok();
    private DataMiesiac data_PAR_M_cProd = new DataMiesiac();
    private DataNZ_asortymentu data_PAR_Nazwa = new DataNZ_asortymentu();
    private DataNrFabr data_PAR_NrFabr = new DataNrFabr();
    private DataData data_PAR_DzReal = new DataData();
    private DataData data_PAR_DzEkspl = new DataData();
    private DataData data_PAR_DzZakup = new DataData();
    private DataRok data_PAR_Wzor_ROK = new DataRok();
    private DataMiesiac data_PAR_Wzor_M_c = new DataMiesiac();
    /// <summary>
    /// PAR_Wzor_GrNum has its own mask constant, whose text matches the one for PAR_GrNum. The two
    /// values are normalized alike, but each mask can still be changed on its own.
    /// </summary>
    public string field_PAR_Wzor_GrNum = Language.ZeroStr("", format_PAR_Wzor_GrNum);
    private DataNR_dokumentu data_PAR_Wzor_NrDok = new DataNR_dokumentu();
    private DataS_Kwota data_PAR_SUMA_Brutto = new DataS_Kwota();
    private DataS_Kwota data_PAR_SUMA_Umorz = new DataS_Kwota();
    private DataKonto_anal_ data_PAR_Dostawca = new DataKonto_anal_();
    public string field_PAR_Inny_dokument = Language.ZeroStr("", format_PAR_Inny_dokument);
    public string field_vParking = Language.ZeroStr("", format_vParking);
    private DataS_Procent data_v_StopaBilPref = new DataS_Procent();
    private DataS_Procent data_v_StopaPodPref = new DataS_Procent();
    private DataMiesiac data_v_McPref = new DataMiesiac();
    private DataRok data_v_RokPref = new DataRok();
    /// <summary>
    /// These two are DataCena holders, unlike the DataS_Kwota sums above. Each is a separate
    /// object, so editing one leaves the other and both PAR_SUMA values as they were.
    /// </summary>
    private DataCena data_v_S_Wart_brutt_czskl = new DataCena();
    private DataCena data_v_S_Umorz_dot_czskl = new DataCena();
    /// <summary>
    /// Two separate DataS_Kwota objects, so what is kept in one cannot overwrite the other.
    /// </summary>
    private DataS_Kwota data_v_pomocnik_1 = new DataS_Kwota();
    private DataS_Kwota data_v_pomocnik_2 = new DataS_Kwota();
    public string field_v_stacz = Language.ZeroStr("", format_v_stacz);
    private DataS_Procent data_v_dom_stopa_pref_ = new DataS_Procent();
    /// <summary>
    /// field_vButtonOK and data_vOK below are independent. The string goes through ZeroStr and
    /// dirty tracking; the DataTak_Nie_P object goes through neither, and no member here copies one
    /// into the other.
    /// </summary>
    public string field_vButtonOK = Language.ZeroStr("", format_vButtonOK);
    private DataTak_Nie_P data_vOK = new DataTak_Nie_P();
    
    // Tasks
    public Wczytaj_prefer_ TaskWczytaj_prefer_;
    /// <summary>
    /// The task members have no initializers, so each starts null and has to be assigned before a
    /// call goes through it.
    /// </summary>
    public Zapisz_KaPref TaskZapisz_KaPref;
    public S_CZ_SKLADOWE TaskS_CZ_SKLADOWE;
    public Odpisy_ze_STAWKI_WAR TaskOdpisy_ze_STAWKI_WAR;
    public Korekta_ORG TaskKorekta_ORG;
    public Korekta_Bil TaskKorekta_Bil;
    public Korekta_Pod TaskKorekta_Pod;
    public Edycja TaskEdycja;
    public _2b_c Task_2b_c;
    public Browse TaskBrowse;
    
    // Programs
    public IDaj_parametry_Wpisz_domyslne ProgDaj_parametry_Wpisz_domyslne;
    /// <summary>
    /// The program members are declared by interface only and start null. Any object that
    /// implements the interface can be assigned, and calls through them need that assignment first.
    /// </summary>
    public IPlusDaj_parametr_PnB_proc ProgPlusDaj_parametr_PnB_proc;
    public ICzytac_ulge_inw_PROC ProgCzytac_ulge_inw_PROC;
    public ICzytac_ulepszenie_PROC ProgCzytac_ulepszenie_PROC;
    public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
    public IStAmor ProgStAmor;
    public IPlusSRodzWNP ProgPlusSRodzWNP;
    public IPlusF5_Czesci_skladowe_DOK ProgPlusF5_Czesci_skladowe_DOK;
    public IPlusF5_Stawki_kwotowe_PROC ProgPlusF5_Stawki_kwotowe_PROC;
    public INacisnietoButtonOK ProgNacisnietoButtonOK;
    public IPlusiNacisnij_klawisz ProgPlusiNacisnij_klawisz;
    public IPlusSKRST ProgPlusSKRST;
    
    // Events
    private EventHandler changed_PAR_GrNum;
    /// <summary>
    /// The setters call these private delegates with this as the sender and null as the event data,
    /// so a handler must not read its second argument. Being private, they can be attached only
    /// from code in this class.
    /// </summary>
    private EventHandler changed_PAR_MODYFIKACJA;
    private EventHandler changed_PAR_Calkowity;
    private EventHandler changed_PAR_Przychod;
    private EventHandler changed_PAR_KRST;
    private EventHandler changed_PAR_MiesSezon;
    private EventHandler changed_PAR_WNP;
    private EventHandler changed_PAR_OdpisWMcPrzych;
    private EventHandler changed_PAR_Wzor_KASTRA;
    private EventHandler changed_PAR_Wzor_DOKOPER;
    private EventHandler changed_PAR_Wzor_GrNum;
    private EventHandler changed_PAR_Inny_dokument;
    private EventHandler changed_vParking;
    private EventHandler changed_v_POM_ZLE_2b;
    private EventHandler changed_v_jest_STAWKA_AMORT;
    private EventHandler changed_v_jest_RODZAJ_WNP;
    private EventHandler changed_v_KASTRA_M_C_WPR_;
    private EventHandler changed_v_KASTRA_M_C_DOT_;
    private EventHandler changed_v_S_Ile_cz_skl_;
    private EventHandler changed_vs_czytac_UlgeInw;
    private EventHandler changed_vs_czytac_ulepszenie;
    private EventHandler changed_vs_czytac_odpisBMC;
    private EventHandler changed_vs_Brutto0;
    private EventHandler changed_v_Ile_czynny;
    private EventHandler changed_v_stacz;
    private EventHandler changed_v_met_pref_;
    private EventHandler changed_v_PnB;
    private EventHandler changed_vButtonOK;
    

    // Constructor
    public P_F4_WartosciOdpisy_ST()
    {
        // InitializeComponent is called before RegisterFields, so any control that RegisterFields
        // works with has already been through InitializeComponent.
        InitializeComponent();

        // This constructor sets no parent, so parent is still null when RegisterFields runs.
        RegisterFields();
    }

    /// <summary>
    /// Takes the owner as a plain object and stores it in parent without a type check. Passing null
    /// leaves the form in the same state as the parameterless constructor.
    /// </summary>
    public P_F4_WartosciOdpisy_ST(object parentControl)
    {
        // Runs first, as in the parameterless constructor, so the two constructors differ only in
        // the parent assignment.
        InitializeComponent();
                
        // Set variables according to parent
        this.parent = parentControl;

        // Runs after parent is stored, so if RegisterFields reads parent it sees parentControl.
        // Moving the assignment below this call would leave parent null for that read.
        RegisterFields();
    }

    /// <summary>
    /// The Hidden setting keeps the Windows Forms designer from writing this property into
    /// generated layout code. The property has no setter, so callers cannot replace the object in
    /// data_PAR_Rok_S. Nothing done with the returned value passes through a setter here, so no
    /// isDirty_ flag or changed_ handler reacts to it.
    /// </summary>
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual DataRok PAR_Rok_S{ get { return data_PAR_Rok_S; } }
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual DataRok PAR_Rok_Wpr{ get { return data_PAR_Rok_Wpr; } }
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual DataMiesiac PAR_M_c_Wpr{ get { return data_PAR_M_c_Wpr; } }
    /// <summary>
    /// The Format getters expose the mask constants read-only. Only PAR_GrNum, PAR_MODYFIKACJA,
    /// PAR_Calkowity, PAR_Przychod, PAR_KRST, PAR_MiesSezon, PAR_WNP, PAR_OdpisWMcPrzych and
    /// PAR_Wzor_GrNum have one; the other masks are read only by the accessors in this class.
    /// </summary>
    public virtual  string FormatPAR_GrNum{ get{ return format_PAR_GrNum; }}
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual  string PAR_GrNum
    {
        get
        {
            return this.field_PAR_GrNum;
        }
        set
        {
            // The incoming value is run through ZeroStr before the comparison, so two inputs that
            // normalize to the same string count as no change. The same call is repeated for the
            // store, so what is stored equals what was compared.
            if(this.field_PAR_GrNum != Language.ZeroStr(value, format_PAR_GrNum))
            {
                this.field_PAR_GrNum = Language.ZeroStr(value, format_PAR_GrNum);
                // The field and flag are updated before the handler runs, so a handler that reads
                // PAR_GrNum sees the new value and the flag already true. If the handler writes
                // the same value back, the equality check ends that nested call without calling
                // the handler again.
                this.isDirty_PAR_GrNum = true;
                if(changed_PAR_GrNum!=null) changed_PAR_GrNum(this, null);
            }
        }
    }
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual DataNR_dokumentu PAR_NrDok{ get { return data_PAR_NrDok; } }
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual DataSY_dokumentu_Z PAR_SyDok{ get { return data_PAR_SyDok; } }
    public virtual  string FormatPAR_MODYFIKACJA{ get{ return format_PAR_MODYFIKACJA; }}
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual  bool PAR_MODYFIKACJA
    {
        get
        {
            return this.field_PAR_MODYFIKACJA;
        }
        set
        {
            // Worked case: with the field false, assigning true stores it, sets the flag and calls
            // changed_PAR_MODYFIKACJA once. A second assignment of true finds the values equal and
            // does nothing.
            if(this.field_PAR_MODYFIKACJA != value)
            {
                this.field_PAR_MODYFIKACJA = value;
                this.isDirty_PAR_MODYFIKACJA = true;
                if(changed_PAR_MODYFIKACJA!=null) changed_PAR_MODYFIKACJA(this, null);
            }
        }
    }
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string PAR_MODYFIKACJA_String
    {
        get
        {
            // Reads through the virtual PAR_MODYFIKACJA getter rather than the field, so an
            // override of that property also decides the text returned here.
            return Language.Str(PAR_MODYFIKACJA, format_PAR_MODYFIKACJA);
        }
        set
        {
            // The text is parsed by Language.ValBool and handed to the typed setter, so the change
            // check, flag and handler all apply. Text that parses to the current value changes
            // nothing.
            PAR_MODYFIKACJA = Language.ValBool(value, format_PAR_MODYFIKACJA);
        }
    }
    public virtual  string FormatPAR_Calkowity{ get{ return format_PAR_Calkowity; }}
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual  bool PAR_Calkowity
    {
        get
        {
            return this.field_PAR_Calkowity;
        }
        set
        {
            // The setter is virtual, and PAR_Calkowity_String writes through the property rather
            // than the field. An override therefore also governs values written as text.
            if(this.field_PAR_Calkowity != value)
            {
                this.field_PAR_Calkowity = value;
                this.isDirty_PAR_Calkowity = true;
                if(changed_PAR_Calkowity!=null) changed_PAR_Calkowity(this, null);
            }
        }
    }
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string PAR_Calkowity_String
    {
        get
        {
            return Language.Str(PAR_Calkowity, format_PAR_Calkowity);
        }
        set
        {
            PAR_Calkowity = Language.ValBool(value, format_PAR_Calkowity);
        }
    }
    public virtual  string FormatPAR_Przychod{ get{ return format_PAR_Przychod; }}
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual  bool PAR_Przychod
    {
        get
        {
            return this.field_PAR_Przychod;
        }
        set
        {
            if(this.field_PAR_Przychod != value)
            {
                this.field_PAR_Przychod = value;
                this.isDirty_PAR_Przychod = true;
                if(changed_PAR_Przychod!=null) changed_PAR_Przychod(this, null);
            }
        }
    }
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string PAR_Przychod_String
    {
        get
        {
            return Language.Str(PAR_Przychod, format_PAR_Przychod);
        }
        set
        {
            PAR_Przychod = Language.ValBool(value, format_PAR_Przychod);
        }
    }
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual DataNrCzSkl PAR_IloCzSkl{ get { return data_PAR_IloCzSkl; } }
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual DataTak_Nie_P PAR_WskUzywania{ get { return data_PAR_WskUzywania; } }
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual DataSySlownik PAR_SyDotac{ get { return data_PAR_SyDotac; } }
    public virtual  string FormatPAR_KRST{ get{ return format_PAR_KRST; }}
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual  int PAR_KRST
    {
        get
        {
            return this.field_PAR_KRST;
        }
        set
        {
            // Worked case: with field_PAR_KRST at 0, assigning 5 stores 5, sets the flag and calls
            // the handler, and assigning 5 again does nothing. Assigning 0 after that is a change
            // again, and the flag stays true even though the value is back where it started.
            if(this.field_PAR_KRST != value)
            {
                this.field_PAR_KRST = value;
                this.isDirty_PAR_KRST = true;
                if(changed_PAR_KRST!=null) changed_PAR_KRST(this, null);
            }
        }
    }
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string PAR_KRST_String
    {
        get
        {
            return Language.Str(PAR_KRST, format_PAR_KRST);
        }
        set
        {
            // Language.ValInt turns the text into an int with the KRST mask, and the result goes
            // through PAR_KRST's setter. What is stored is therefore decided by the parse, and an
            // equal result calls no handler.
            PAR_KRST = Language.ValInt(value, format_PAR_KRST);
        }
    }
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual DataDSP PAR_DSP{ get { return data_PAR_DSP; } }
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual DataS_Indeks PAR_NrInw{ get { return data_PAR_NrInw; } }
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual DataSySlownik PAR_SyRodzWNP{ get { return data_PAR_SyRodzWNP; } }
    public virtual  string FormatPAR_MiesSezon{ get{ return format_PAR_MiesSezon; }}
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual  string PAR_MiesSezon
    {
        get
        {
            return this.field_PAR_MiesSezon;
        }
        set
        {
            // C# compares strings with != by their characters, so a new string whose ZeroStr
            // result matches the stored text is not a change, even if it is a different object.
            if(this.field_PAR_MiesSezon != Language.ZeroStr(value, format_PAR_MiesSezon))
            {
                this.field_PAR_MiesSezon = Language.ZeroStr(value, format_PAR_MiesSezon);
                this.isDirty_PAR_MiesSezon = true;
                if(changed_PAR_MiesSezon!=null) changed_PAR_MiesSezon(this, null);
            }
        }
    }
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual DataRok PAR_Rok_dot_{ get { return data_PAR_Rok_dot_; } }
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual DataMiesiac PAR_M_c_dot_{ get { return data_PAR_M_c_dot_; } }
    public virtual  string FormatPAR_WNP{ get{ return format_PAR_WNP; }}
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual  bool PAR_WNP
    {
        get
        {
            return this.field_PAR_WNP;
        }
        set
        {
            if(this.field_PAR_WNP != value)
            {
                this.field_PAR_WNP = value;
                this.isDirty_PAR_WNP = true;
                if(changed_PAR_WNP!=null) changed_PAR_WNP(this, null);
            }
        }
    }
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string PAR_WNP_String
    {
        get
        {
            return Language.Str(PAR_WNP, format_PAR_WNP);
        }
        set
        {
            PAR_WNP = Language.ValBool(value, format_PAR_WNP);
        }
    }
    public virtual  string FormatPAR_OdpisWMcPrzych{ get{ return format_PAR_OdpisWMcPrzych; }}
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual  bool PAR_OdpisWMcPrzych
    {
        get
        {
            return this.field_PAR_OdpisWMcPrzych;
        }
        set
        {
            if(this.field_PAR_OdpisWMcPrzych != value)
            {
                this.field_PAR_OdpisWMcPrzych = value;
                this.isDirty_PAR_OdpisWMcPrzych = true;
                if(changed_PAR_OdpisWMcPrzych!=null) changed_PAR_OdpisWMcPrzych(this, null);
            }
        }
    }
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string PAR_OdpisWMcPrzych_String
    {
        get
        {
            return Language.Str(PAR_OdpisWMcPrzych, format_PAR_OdpisWMcPrzych);
        }
        set
        {
            PAR_OdpisWMcPrzych = Language.ValBool(value, format_PAR_OdpisWMcPrzych);
        }
    }
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual DataRok PAR_RokProd{ get { return data_PAR_RokProd; } }
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual DataMiesiac PAR_M_cProd{ get { return data_PAR_M_cProd; } }
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual DataNZ_asortymentu PAR_Nazwa{ get { return data_PAR_Nazwa; } }
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual DataNrFabr PAR_NrFabr{ get { return data_PAR_NrFabr; } }
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual DataData PAR_DzReal{ get { return data_PAR_DzReal; } }
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual DataData PAR_DzEkspl{ get { return data_PAR_DzEkspl; } }
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual DataData PAR_DzZakup{ get { return data_PAR_DzZakup; } }
    /// <summary>
    /// This value has no Format getter, unlike PAR_MODYFIKACJA. Its mask is read only by
    /// PAR_Wzor_KASTRA_String.
    /// </summary>
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual  bool PAR_Wzor_KASTRA
    {
        get
        {
            return this.field_PAR_Wzor_KASTRA;
        }
        set
        {
            if(this.field_PAR_Wzor_KASTRA != value)
            {
                this.field_PAR_Wzor_KASTRA = value;
                this.isDirty_PAR_Wzor_KASTRA = true;
                if(changed_PAR_Wzor_KASTRA!=null) changed_PAR_Wzor_KASTRA(this, null);
            }
        }
    }
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string PAR_Wzor_KASTRA_String
    {
        get
        {
            return Language.Str(PAR_Wzor_KASTRA, format_PAR_Wzor_KASTRA);
        }
        set
        {
            PAR_Wzor_KASTRA = Language.ValBool(value, format_PAR_Wzor_KASTRA);
        }
    }
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual  bool PAR_Wzor_DOKOPER
    {
        get
        {
            return this.field_PAR_Wzor_DOKOPER;
        }
        set
        {
            // Same bool pattern as above, with its own flag and handler. Writing PAR_Wzor_DOKOPER
            // does not mark PAR_Wzor_KASTRA or any other value.
            if(this.field_PAR_Wzor_DOKOPER != value)
            {
                this.field_PAR_Wzor_DOKOPER = value;
                this.isDirty_PAR_Wzor_DOKOPER = true;
                if(changed_PAR_Wzor_DOKOPER!=null) changed_PAR_Wzor_DOKOPER(this, null);
            }
        }
    }
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string PAR_Wzor_DOKOPER_String
    {
        get
        {
            return Language.Str(PAR_Wzor_DOKOPER, format_PAR_Wzor_DOKOPER);
        }
        set
        {
            PAR_Wzor_DOKOPER = Language.ValBool(value, format_PAR_Wzor_DOKOPER);
        }
    }
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual DataRok PAR_Wzor_ROK{ get { return data_PAR_Wzor_ROK; } }
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual DataMiesiac PAR_Wzor_M_c{ get { return data_PAR_Wzor_M_c; } }
    public virtual  string FormatPAR_Wzor_GrNum{ get{ return format_PAR_Wzor_GrNum; }}
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual  string PAR_Wzor_GrNum
    {
        get
        {
            return this.field_PAR_Wzor_GrNum;
        }
        set
        {
            // Same normalize, compare and store steps as PAR_GrNum, but with its own flag and
            // handler. Writing one of the two values does not mark the other.
            if(this.field_PAR_Wzor_GrNum != Language.ZeroStr(value, format_PAR_Wzor_GrNum))
            {
                this.field_PAR_Wzor_GrNum = Language.ZeroStr(value, format_PAR_Wzor_GrNum);
                this.isDirty_PAR_Wzor_GrNum = true;
                if(changed_PAR_Wzor_GrNum!=null) changed_PAR_Wzor_GrNum(this, null);
            }
        }
    }
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual DataNR_dokumentu PAR_Wzor_NrDok{ get { return data_PAR_Wzor_NrDok; } }
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual DataS_Kwota PAR_SUMA_Brutto{ get { return data_PAR_SUMA_Brutto; } }
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual DataS_Kwota PAR_SUMA_Umorz{ get { return data_PAR_SUMA_Umorz; } }
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual DataKonto_anal_ PAR_Dostawca{ get { return data_PAR_Dostawca; } }
    /// <summary>
    /// As a string value, PAR_Inny_dokument has no _String twin: ZeroStr normalizes it on write,
    /// and the getter returns the stored string as it is.
    /// </summary>
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual  string PAR_Inny_dokument
    {
        get
        {
            return this.field_PAR_Inny_dokument;
        }
        set
        {
            if(this.field_PAR_Inny_dokument != Language.ZeroStr(value, format_PAR_Inny_dokument))
            {
                this.field_PAR_Inny_dokument = Language.ZeroStr(value, format_PAR_Inny_dokument);
                this.isDirty_PAR_Inny_dokument = true;
                if(changed_PAR_Inny_dokument!=null) changed_PAR_Inny_dokument(this, null);
            }
        }
    }
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual  string vParking
    {
        get
        {
            return this.field_vParking;
        }
        set
        {
            // Setting vParking calls changed_vParking only. No setter in this class calls another
            // value's handler, so anything that depends on this value has to be updated by the
            // code that subscribes.
            if(this.field_vParking != Language.ZeroStr(value, format_vParking))
            {
                this.field_vParking = Language.ZeroStr(value, format_vParking);
                this.isDirty_vParking = true;
                if(changed_vParking!=null) changed_vParking(this, null);
            }
        }
    }
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual  bool v_POM_ZLE_2b
    {
        get
        {
            return this.field_v_POM_ZLE_2b;
        }
        set
        {
            if(this.field_v_POM_ZLE_2b != value)
            {
                this.field_v_POM_ZLE_2b = value;
                this.isDirty_v_POM_ZLE_2b = true;
                if(changed_v_POM_ZLE_2b!=null) changed_v_POM_ZLE_2b(this, null);
            }
        }
    }
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string v_POM_ZLE_2b_String
    {
        get
        {
            return Language.Str(v_POM_ZLE_2b, format_v_POM_ZLE_2b);
        }
        set
        {
            v_POM_ZLE_2b = Language.ValBool(value, format_v_POM_ZLE_2b);
        }
    }
    /// <summary>
    /// v_StopaBilPref and v_StopaPodPref are two separate DataS_Procent objects with getter-only
    /// access. The dirty flags and change handlers do not cover them.
    /// </summary>
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual DataS_Procent v_StopaBilPref{ get { return data_v_StopaBilPref; } }
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual DataS_Procent v_StopaPodPref{ get { return data_v_StopaPodPref; } }
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual  bool v_jest_STAWKA_AMORT
    {
        get
        {
            return this.field_v_jest_STAWKA_AMORT;
        }
        set
        {
            if(this.field_v_jest_STAWKA_AMORT != value)
            {
                this.field_v_jest_STAWKA_AMORT = value;
                this.isDirty_v_jest_STAWKA_AMORT = true;
                if(changed_v_jest_STAWKA_AMORT!=null) changed_v_jest_STAWKA_AMORT(this, null);
            }
        }
    }
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string v_jest_STAWKA_AMORT_String
    {
        get
        {
            return Language.Str(v_jest_STAWKA_AMORT, format_v_jest_STAWKA_AMORT);
        }
        set
        {
            v_jest_STAWKA_AMORT = Language.ValBool(value, format_v_jest_STAWKA_AMORT);
        }
    }
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual  bool v_jest_RODZAJ_WNP
    {
        get
        {
            return this.field_v_jest_RODZAJ_WNP;
        }
        set
        {
            if(this.field_v_jest_RODZAJ_WNP != value)
            {
                this.field_v_jest_RODZAJ_WNP = value;
                this.isDirty_v_jest_RODZAJ_WNP = true;
                if(changed_v_jest_RODZAJ_WNP!=null) changed_v_jest_RODZAJ_WNP(this, null);
            }
        }
    }
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string v_jest_RODZAJ_WNP_String
    {
        get
        {
            return Language.Str(v_jest_RODZAJ_WNP, format_v_jest_RODZAJ_WNP);
        }
        set
        {
            v_jest_RODZAJ_WNP = Language.ValBool(value, format_v_jest_RODZAJ_WNP);
        }
    }
    /// <summary>
    /// v_McPref and v_RokPref are separate holder objects. Changes made through them are not
    /// reported by any changed_ handler here.
    /// </summary>
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual DataMiesiac v_McPref{ get { return data_v_McPref; } }
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual DataRok v_RokPref{ get { return data_v_RokPref; } }
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual  bool v_KASTRA_M_C_WPR_
    {
        get
        {
            return this.field_v_KASTRA_M_C_WPR_;
        }
        set
        {
            if(this.field_v_KASTRA_M_C_WPR_ != value)
            {
                this.field_v_KASTRA_M_C_WPR_ = value;
                this.isDirty_v_KASTRA_M_C_WPR_ = true;
                if(changed_v_KASTRA_M_C_WPR_!=null) changed_v_KASTRA_M_C_WPR_(this, null);
            }
        }
    }
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string v_KASTRA_M_C_WPR__String
    {
        get
        {
            return Language.Str(v_KASTRA_M_C_WPR_, format_v_KASTRA_M_C_WPR_);
        }
        set
        {
            v_KASTRA_M_C_WPR_ = Language.ValBool(value, format_v_KASTRA_M_C_WPR_);
        }
    }
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual  bool v_KASTRA_M_C_DOT_
    {
        get
        {
            return this.field_v_KASTRA_M_C_DOT_;
        }
        set
        {
            if(this.field_v_KASTRA_M_C_DOT_ != value)
            {
                this.field_v_KASTRA_M_C_DOT_ = value;
                this.isDirty_v_KASTRA_M_C_DOT_ = true;
                if(changed_v_KASTRA_M_C_DOT_!=null) changed_v_KASTRA_M_C_DOT_(this, null);
            }
        }
    }
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string v_KASTRA_M_C_DOT__String
    {
        get
        {
            return Language.Str(v_KASTRA_M_C_DOT_, format_v_KASTRA_M_C_DOT_);
        }
        set
        {
            v_KASTRA_M_C_DOT_ = Language.ValBool(value, format_v_KASTRA_M_C_DOT_);
        }
    }
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual DataCena v_S_Wart_brutt_czskl{ get { return data_v_S_Wart_brutt_czskl; } }
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual  int v_S_Ile_cz_skl_
    {
        get
        {
            return this.field_v_S_Ile_cz_skl_;
        }
        set
        {
            // Worked case: with the count at 0, assigning 2 stores it and calls
            // changed_v_S_Ile_cz_skl_ once. Assigning 2 again does nothing, and assigning 0 counts
            // as a new change.
            if(this.field_v_S_Ile_cz_skl_ != value)
            {
                this.field_v_S_Ile_cz_skl_ = value;
                this.isDirty_v_S_Ile_cz_skl_ = true;
                if(changed_v_S_Ile_cz_skl_!=null) changed_v_S_Ile_cz_skl_(this, null);
            }
        }
    }
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string v_S_Ile_cz_skl__String
    {
        get
        {
            return Language.Str(v_S_Ile_cz_skl_, format_v_S_Ile_cz_skl_);
        }
        set
        {
            // Language.ValInt parses the text with the v_S_Ile_cz_skl_ mask, and the result goes
            // through the int setter, so only a parse that yields a different int is tracked.
            v_S_Ile_cz_skl_ = Language.ValInt(value, format_v_S_Ile_cz_skl_);
        }
    }
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual DataCena v_S_Umorz_dot_czskl{ get { return data_v_S_Umorz_dot_czskl; } }
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual  bool vs_czytac_UlgeInw
    {
        get
        {
            return this.field_vs_czytac_UlgeInw;
        }
        set
        {
            // Same bool pattern: only a write of the opposite value stores it, marks
            // isDirty_vs_czytac_UlgeInw and calls its handler.
            if(this.field_vs_czytac_UlgeInw != value)
            {
                this.field_vs_czytac_UlgeInw = value;
                this.isDirty_vs_czytac_UlgeInw = true;
                if(changed_vs_czytac_UlgeInw!=null) changed_vs_czytac_UlgeInw(this, null);
            }
        }
    }
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string vs_czytac_UlgeInw_String
    {
        get
        {
            return Language.Str(vs_czytac_UlgeInw, format_vs_czytac_UlgeInw);
        }
        set
        {
            vs_czytac_UlgeInw = Language.ValBool(value, format_vs_czytac_UlgeInw);
        }
    }
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual  bool vs_czytac_ulepszenie
    {
        get
        {
            return this.field_vs_czytac_ulepszenie;
        }
        set
        {
            if(this.field_vs_czytac_ulepszenie != value)
            {
                this.field_vs_czytac_ulepszenie = value;
                this.isDirty_vs_czytac_ulepszenie = true;
                if(changed_vs_czytac_ulepszenie!=null) changed_vs_czytac_ulepszenie(this, null);
            }
        }
    }
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string vs_czytac_ulepszenie_String
    {
        get
        {
            return Language.Str(vs_czytac_ulepszenie, format_vs_czytac_ulepszenie);
        }
        set
        {
            vs_czytac_ulepszenie = Language.ValBool(value, format_vs_czytac_ulepszenie);
        }
    }
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual  bool vs_czytac_odpisBMC
    {
        get
        {
            return this.field_vs_czytac_odpisBMC;
        }
        set
        {
            if(this.field_vs_czytac_odpisBMC != value)
            {
                this.field_vs_czytac_odpisBMC = value;
                this.isDirty_vs_czytac_odpisBMC = true;
                if(changed_vs_czytac_odpisBMC!=null) changed_vs_czytac_odpisBMC(this, null);
            }
        }
    }
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string vs_czytac_odpisBMC_String
    {
        get
        {
            return Language.Str(vs_czytac_odpisBMC, format_vs_czytac_odpisBMC);
        }
        set
        {
            vs_czytac_odpisBMC = Language.ValBool(value, format_vs_czytac_odpisBMC);
        }
    }
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual  bool vs_Brutto0
    {
        get
        {
            return this.field_vs_Brutto0;
        }
        set
        {
            // Writing true when vs_Brutto0 is already true leaves both the field and the flag
            // untouched, so repeated writes have no side effects.
            if(this.field_vs_Brutto0 != value)
            {
                this.field_vs_Brutto0 = value;
                this.isDirty_vs_Brutto0 = true;
                if(changed_vs_Brutto0!=null) changed_vs_Brutto0(this, null);
            }
        }
    }
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string vs_Brutto0_String
    {
        get
        {
            return Language.Str(vs_Brutto0, format_vs_Brutto0);
        }
        set
        {
            vs_Brutto0 = Language.ValBool(value, format_vs_Brutto0);
        }
    }
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual  int v_Ile_czynny
    {
        get
        {
            return this.field_v_Ile_czynny;
        }
        set
        {
            // The mask plays no part in this setter. Any int, including a negative one, is stored
            // as given; the mask is used only by v_Ile_czynny_String.
            if(this.field_v_Ile_czynny != value)
            {
                this.field_v_Ile_czynny = value;
                this.isDirty_v_Ile_czynny = true;
                if(changed_v_Ile_czynny!=null) changed_v_Ile_czynny(this, null);
            }
        }
    }
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string v_Ile_czynny_String
    {
        get
        {
            return Language.Str(v_Ile_czynny, format_v_Ile_czynny);
        }
        set
        {
            v_Ile_czynny = Language.ValInt(value, format_v_Ile_czynny);
        }
    }
    /// <summary>
    /// The two helper amounts are exposed through getter-only properties. Changes made through them
    /// pass through no setter here, so nothing is marked dirty.
    /// </summary>
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual DataS_Kwota v_pomocnik_1{ get { return data_v_pomocnik_1; } }
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual DataS_Kwota v_pomocnik_2{ get { return data_v_pomocnik_2; } }
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual  string v_stacz
    {
        get
        {
            return this.field_v_stacz;
        }
        set
        {
            // As with the other string values, the stored text is always a ZeroStr result under
            // the v_stacz mask, as long as writes go through this property.
            if(this.field_v_stacz != Language.ZeroStr(value, format_v_stacz))
            {
                this.field_v_stacz = Language.ZeroStr(value, format_v_stacz);
                this.isDirty_v_stacz = true;
                if(changed_v_stacz!=null) changed_v_stacz(this, null);
            }
        }
    }
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual  bool v_met_pref_
    {
        get
        {
            return this.field_v_met_pref_;
        }
        set
        {
            // Writes of the opposite bool to v_met_pref_ mark only its own flag and call only
            // changed_v_met_pref_.
            if(this.field_v_met_pref_ != value)
            {
                this.field_v_met_pref_ = value;
                this.isDirty_v_met_pref_ = true;
                if(changed_v_met_pref_!=null) changed_v_met_pref_(this, null);
            }
        }
    }
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string v_met_pref__String
    {
        get
        {
            return Language.Str(v_met_pref_, format_v_met_pref_);
        }
        set
        {
            v_met_pref_ = Language.ValBool(value, format_v_met_pref_);
        }
    }
    /// <summary>
    /// The default rate is a DataS_Procent holder, separate from v_StopaBilPref and v_StopaPodPref,
    /// so changing one of them leaves the others as they were.
    /// </summary>
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual DataS_Procent v_dom_stopa_pref_{ get { return data_v_dom_stopa_pref_; } }
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual  bool v_PnB
    {
        get
        {
            return this.field_v_PnB;
        }
        set
        {
            // Same bool pattern. The field is updated and the flag set before changed_v_PnB runs,
            // so the handler sees the new value.
            if(this.field_v_PnB != value)
            {
                this.field_v_PnB = value;
                this.isDirty_v_PnB = true;
                if(changed_v_PnB!=null) changed_v_PnB(this, null);
            }
        }
    }
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual string v_PnB_String
    {
        get
        {
            return Language.Str(v_PnB, format_v_PnB);
        }
        set
        {
            v_PnB = Language.ValBool(value, format_v_PnB);
        }
    }
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual  string vButtonOK
    {
        get
        {
            return this.field_vButtonOK;
        }
        set
        {
            // A write that normalizes to the stored text calls no changed_vButtonOK. Code that
            // must react each time the same button value is written cannot rely on this handler.
            if(this.field_vButtonOK != Language.ZeroStr(value, format_vButtonOK))
            {
                this.field_vButtonOK = Language.ZeroStr(value, format_vButtonOK);
                this.isDirty_vButtonOK = true;
                if(changed_vButtonOK!=null) changed_vButtonOK(this, null);
            }
        }
    }
    /// <summary>
    /// Getter-only like the other Data* values, and separate from the vButtonOK string: changing
    /// one of them does not change the other.
    /// </summary>
    [DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual DataTak_Nie_P vOK{ get { return data_vOK; } }
    /// <summary>
    /// The change events of the plain fields under the hidden names RegisterUpdateHandlers gives them,
    /// declared as they stand: which field each one stands for is not decoded, so none of them is raised.
    /// </summary>
    public event EventHandler yrb, yrc, yrd, yre, yrf, yrg, yrh, yri, yrj, yrk, yrl, yrm, yrn, yro, yrp, yrq, yrr, yrs, yrt, yru, yrv, yrw, yrx, yry, yrz, ysa, ysb, ysc;
}
}
