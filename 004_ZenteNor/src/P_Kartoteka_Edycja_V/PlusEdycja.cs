/*
 * A Windows Forms form that holds editors, labels and buttons for columns of tableAMNKaSTra and of
 * twelve linked tables, plus references to task objects and to other programs reached through
 * interfaces. Each form-level variable follows one pattern: a format constant, a backing field, a
 * dirty flag and a private change handler. Its property setter stores a new value only when it
 * differs from the current one, then sets the dirty flag and invokes the handler. Boolean
 * variables also get a string companion that converts through Language.Str and Language.ValBool
 * and writes through the boolean setter, so the same dirty and change logic applies. Construction
 * runs InitializeComponent and then RegisterFields; the overload that takes a parent program
 * stores it between the two calls.
 */
using ZenteNor;
using ZenteNor.AllPrograms;
using RalsaDex;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZenteNor.P_Kartoteka_Edycja_V
{
  public partial class PlusEdycja : Form
  {
    /// <summary>
    /// Each format_ constant is the format string for its variable. The same literal is repeated in
    /// that variable's Format property and in its ZeroStr, Str or ValBool calls, so editing only
    /// one copy leaves the others out of step.
    /// </summary>
    private const string format_Stacz = "X";
    private static PlusEdycja singleton;
    public KMPRuntime.Flow.ExecutionControl executionControl;
    public KMPRuntime.Lang.FieldStack reflect;
    /// <summary>
    /// The Stacz setter sets this to true whenever the stored value actually changes. None of the
    /// setters here ever sets a dirty flag back to false.
    /// </summary>
    public bool isDirty_Stacz;
    private const string format_v_jest_Z_A_K_L_A_D = "X";
    /// <summary>
    /// Boolean backing fields start as false, the C# default. So the first assignment of true
    /// through the property counts as a change and marks the flag dirty, while a first assignment
    /// of false does nothing.
    /// </summary>
    public bool field_v_jest_Z_A_K_L_A_D;
    public bool isDirty_v_jest_Z_A_K_L_A_D;
    private const string format_v_jest_S_T_A_N_K_Osz = "X";
    public bool field_v_jest_S_T_A_N_K_Osz;
    public bool isDirty_v_jest_S_T_A_N_K_Osz;
    private const string format_v_jest_M_A_T_O_D_P = "X";
    public bool field_v_jest_M_A_T_O_D_P;
    public bool isDirty_v_jest_M_A_T_O_D_P;
    private const string format_v_jest_D_O_S_T_A_Wca = "X";
    public bool field_v_jest_D_O_S_T_A_Wca;
    public bool isDirty_v_jest_D_O_S_T_A_Wca;
    private const string format_v_jest_R_O_M_A_J = "X";
    public bool field_v_jest_R_O_M_A_J;
    public bool isDirty_v_jest_R_O_M_A_J;
    private const string format_v_jest_SY_GR_RO_MAJ = "X";
    public bool field_v_jest_SY_GR_RO_MAJ;
    public bool isDirty_v_jest_SY_GR_RO_MAJ;
    private const string format_v_jest_SSGW = "X";
    public bool field_v_jest_SSGW;
    public bool isDirty_v_jest_SSGW;
    private const string format_v_jest_RODZ_DZ = "X";
    public bool field_v_jest_RODZ_DZ;
    public bool isDirty_v_jest_RODZ_DZ;
    private const string format_v_jest_RODZAJ_WNP = "X";
    public bool field_v_jest_RODZAJ_WNP;
    public bool isDirty_v_jest_RODZAJ_WNP;
    private const string format_v_jest_GRUPA_WNP = "X";
    public bool field_v_jest_GRUPA_WNP;
    public bool isDirty_v_jest_GRUPA_WNP;
    private const string format_v_jest_DOTACJA = "X";
    public bool field_v_jest_DOTACJA;
    public bool isDirty_v_jest_DOTACJA;
    /// <summary>
    /// The twelve variables v_I to v_XII all share the "UA" format and hold strings, not booleans.
    /// Their backing fields are declared further down with ZeroStr initializers.
    /// </summary>
    private const string format_v_I = "UA";
    public bool isDirty_v_I;
    private const string format_v_II = "UA";
    public bool isDirty_v_II;
    private const string format_v_III = "UA";
    public bool isDirty_v_III;
    private const string format_v_IV = "UA";
    public bool isDirty_v_IV;
    private const string format_v_V = "UA";
    public bool isDirty_v_V;
    private const string format_v_VI = "UA";
    public bool isDirty_v_VI;
    private const string format_v_VII = "UA";
    public bool isDirty_v_VII;
    private const string format_v_VIII = "UA";
    public bool isDirty_v_VIII;
    private const string format_v_IX = "UA";
    public bool isDirty_v_IX;
    private const string format_v_X = "UA";
    public bool isDirty_v_X;
    private const string format_v_XI = "UA";
    public bool isDirty_v_XI;
    private const string format_v_XII = "UA";
    public bool isDirty_v_XII;
    private const string format_v_jest_T_Y_P = "X";
    public bool field_v_jest_T_Y_P;
    public bool isDirty_v_jest_T_Y_P;
    private const string format_v_pierwszy_raz = "X";
    public bool field_v_pierwszy_raz;
    public bool isDirty_v_pierwszy_raz;
    /// <summary>
    /// The KL_ format literals differ in length: seven X characters for Usun, Wart and Opis, ten
    /// for CzSkl, and eight for Konta and Kart_. Each matching field_KL_ initializer passes the
    /// same literal.
    /// </summary>
    private const string format_KL_Usun = "XXXXXXX";
    public bool isDirty_KL_Usun;
    private const string format_KL_Wart = "XXXXXXX";
    public bool isDirty_KL_Wart;
    private const string format_KL_CzSkl = "XXXXXXXXXX";
    public bool isDirty_KL_CzSkl;
    private const string format_KL_Opis = "XXXXXXX";
    public bool isDirty_KL_Opis;
    private const string format_KL_Konta = "XXXXXXXX";
    public bool isDirty_KL_Konta;
    private const string format_KL_Kart_ = "XXXXXXXX";
    public bool isDirty_KL_Kart_;
    /// <summary>
    /// Only the constructor overload that takes a parent program assigns this field. The
    /// parameterless constructor leaves it null, so any code that reads it must handle that case.
    /// </summary>
    [ParentProgram(false, true)]
    public P_Kartoteka_Edycja_V parent;
    /// <summary>
    /// Unlike the other twelve engines, this one is public. Each engine's name carries the same
    /// numeric suffix as the table object it is named after, e.g. DataSource17tableAMSZakl and
    /// tableAMSZaklLink17. No engine is given a value in its declaration, so all of them are null
    /// until assigned.
    /// </summary>
    public KMPRuntime.Database.DataEngine DataSourcetableAMNKaSTra;
    private KMPRuntime.Database.DataEngine DataSource17tableAMSZakl;
    private KMPRuntime.Database.DataEngine DataSource30tableAMStanKosz;
    private KMPRuntime.Database.DataEngine DataSource43tableAMSMOd;
    private KMPRuntime.Database.DataEngine DataSource57tableAMSlDost;
    private KMPRuntime.Database.DataEngine DataSource69tableAMRoMaj;
    private KMPRuntime.Database.DataEngine DataSource81tableAMGrupRoMa;
    private KMPRuntime.Database.DataEngine DataSource92tableAMSSGW;
    private KMPRuntime.Database.DataEngine DataSource104tableAMRodzDz;
    private KMPRuntime.Database.DataEngine DataSource117tableAMRodzWNP;
    private KMPRuntime.Database.DataEngine DataSource129tableAMSGrpWNP;
    private KMPRuntime.Database.DataEngine DataSource139tableAMSDotac;
    private KMPRuntime.Database.DataEngine DataSource186tableAMSTyp;
    /// <summary>
    /// These task fields have no initializer and stay null until something assigns them.
    /// </summary>
    public MiesSez12 TaskMiesSez12;
    public _12MiesSez Task_12MiesSez;
    public DajSezon TaskDajSezon;
    public Zapis_Sezon TaskZapis_Sezon;
    public Usun_1 TaskUsun_1;
    /// <summary>
    /// The other programs are held through interface types from ZenteNor.AllPrograms, so the form
    /// depends only on those contracts. Like the task fields, they are null until assigned.
    /// </summary>
    public ZenteNor.AllPrograms.IiTN_decyzja ProgiTN_decyzja;
    public ZenteNor.AllPrograms.IPlusCzy_1_zaklad_PROC ProgPlusCzy_1_zaklad_PROC;
    public ZenteNor.AllPrograms.IPlusCzy_1_stan_w_zakl_PROC ProgPlusCzy_1_stan_w_zakl_PROC;
    public ZenteNor.AllPrograms.ICzesci_skladowe ProgCzesci_skladowe;
    public ZenteNor.AllPrograms.IPlusPodpowiedz_slownik_PROC ProgPlusPodpowiedz_slownik_PROC;
    public ZenteNor.AllPrograms.IP_Zaklady ProgP_Zaklady;
    public ZenteNor.AllPrograms.IP_Stanowiska_kosztow ProgP_Stanowiska_kosztow;
    public ZenteNor.AllPrograms.IP_Mater_odpowiedzialni ProgP_Mater_odpowiedzialni;
    public ZenteNor.AllPrograms.IP_Dostawcy ProgP_Dostawcy;
    public ZenteNor.AllPrograms.IP_SRoMaj ProgP_SRoMaj;
    public ZenteNor.AllPrograms.IP_SSGW ProgP_SSGW;
    public ZenteNor.AllPrograms.IP_Rodzaje_dzialalnosci ProgP_Rodzaje_dzialalnosci;
    public ZenteNor.AllPrograms.IPlusSRodzWNP ProgPlusSRodzWNP;
    public ZenteNor.AllPrograms.IP_Slownik_dotacji ProgP_Slownik_dotacji;
    public ZenteNor.AllPrograms.IPlusZerujUstaw_SEZON_PROC ProgPlusZerujUstaw_SEZON_PROC;
    public ZenteNor.AllPrograms.IP_STyp ProgP_STyp;
    public ZenteNor.AllPrograms.IP_F8_Konta_MPK ProgP_F8_Konta_MPK;
    public ZenteNor.AllPrograms.IKartotekaOpisowa ProgKartotekaOpisowa;
    public ZenteNor.AllPrograms.IP_F4_Wartosci_ZV ProgP_F4_Wartosci_ZV;
    public ZenteNor.AllPrograms.IP_F4_Wartosci_B ProgP_F4_Wartosci_B;
    /// <summary>
    /// The table objects are created as field initializers. C# runs these before any constructor
    /// body, so all thirteen exist before InitializeComponent and RegisterFields run.
    /// </summary>
    public RalsaDex.TableAMNKaSTra tableAMNKaSTra = new RalsaDex.TableAMNKaSTra();
    public RalsaDex.TableAMSZakl tableAMSZaklLink17 = new RalsaDex.TableAMSZakl();
    public RalsaDex.TableAMStanKosz tableAMStanKoszLink30 = new RalsaDex.TableAMStanKosz();
    public RalsaDex.TableAMSMOd tableAMSMOdLink43 = new RalsaDex.TableAMSMOd();
    public RalsaDex.TableAMSlDost tableAMSlDostLink57 = new RalsaDex.TableAMSlDost();
    public RalsaDex.TableAMRoMaj tableAMRoMajLink69 = new RalsaDex.TableAMRoMaj();
    public RalsaDex.TableAMGrupRoMa tableAMGrupRoMaLink81 = new RalsaDex.TableAMGrupRoMa();
    public RalsaDex.TableAMSSGW tableAMSSGWLink92 = new RalsaDex.TableAMSSGW();
    public RalsaDex.TableAMRodzDz tableAMRodzDzLink104 = new RalsaDex.TableAMRodzDz();
    public RalsaDex.TableAMRodzWNP tableAMRodzWNPLink117 = new RalsaDex.TableAMRodzWNP();
    public RalsaDex.TableAMSGrpWNP tableAMSGrpWNPLink129 = new RalsaDex.TableAMSGrpWNP();
    public RalsaDex.TableAMSDotac tableAMSDotacLink139 = new RalsaDex.TableAMSDotac();
    public RalsaDex.TableAMSTyp tableAMSTypLink186 = new RalsaDex.TableAMSTyp();
    /// <summary>
    /// There is one private delegate per form variable. Each setter invokes only the delegate whose
    /// name matches its own variable.
    /// </summary>
    private System.EventHandler changed_Stacz;
    private System.EventHandler changed_v_jest_Z_A_K_L_A_D;
    private System.EventHandler changed_v_jest_S_T_A_N_K_Osz;
    private System.EventHandler changed_v_jest_M_A_T_O_D_P;
    private System.EventHandler changed_v_jest_D_O_S_T_A_Wca;
    private System.EventHandler changed_v_jest_R_O_M_A_J;
    private System.EventHandler changed_v_jest_SY_GR_RO_MAJ;
    private System.EventHandler changed_v_jest_SSGW;
    private System.EventHandler changed_v_jest_RODZ_DZ;
    private System.EventHandler changed_v_jest_RODZAJ_WNP;
    private System.EventHandler changed_v_jest_GRUPA_WNP;
    private System.EventHandler changed_v_jest_DOTACJA;
    private System.EventHandler changed_v_I;
    private System.EventHandler changed_v_II;
    private System.EventHandler changed_v_III;
    private System.EventHandler changed_v_IV;
    private System.EventHandler changed_v_V;
    private System.EventHandler changed_v_VI;
    private System.EventHandler changed_v_VII;
    private System.EventHandler changed_v_VIII;
    private System.EventHandler changed_v_IX;
    private System.EventHandler changed_v_X;
    private System.EventHandler changed_v_XI;
    private System.EventHandler changed_v_XII;
    private System.EventHandler changed_v_jest_T_Y_P;
    private System.EventHandler changed_v_pierwszy_raz;
    private System.EventHandler changed_KL_Usun;
    private System.EventHandler changed_KL_Wart;
    private System.EventHandler changed_KL_CzSkl;
    private System.EventHandler changed_KL_Opis;
    private System.EventHandler changed_KL_Konta;
    private System.EventHandler changed_KL_Kart_;
    /// <summary>
    /// Editor names join a table field name with a column name; for example,
    /// EdittableAMSZaklLink17_NaZak carries the name of tableAMSZaklLink17.
    /// </summary>
    public KMPRuntime.UI.TextEditor EditStacz;
    public KMPRuntime.UI.WideLabel LabelKRST;
    public KMPRuntime.UI.NumberEditor EdittableAMNKaSTra_KRST;
    public KMPRuntime.UI.WideLabel LabelDSP;
    public KMPRuntime.UI.TextEditor EdittableAMNKaSTra_DSP;
    public KMPRuntime.UI.WideLabel LabelNr_inw_;
    public KMPRuntime.UI.TextEditor EdittableAMNKaSTra_NrInw;
    public KMPRuntime.UI.WideLabel LabelNazwa;
    public KMPRuntime.UI.TextEditor EdittableAMNKaSTra_Nazwa;
    public KMPRuntime.UI.WideLabel LabelZaklad;
    public KMPRuntime.UI.NumberEditor EdittableAMNKaSTra_SyZak;
    public KMPRuntime.UI.TextEditor EdittableAMSZaklLink17_NaZak;
    public KMPRuntime.UI.WideLabel LabelStanowisko_kosztow;
    public KMPRuntime.UI.NumberEditor EdittableAMNKaSTra_SyStan;
    public KMPRuntime.UI.TextEditor EdittableAMStanKoszLink30_NaStan;
    public KMPRuntime.UI.WideLabel LabelMaterialnie_odpowiedzialny;
    public KMPRuntime.UI.NumberEditor EdittableAMNKaSTra_SyMod;
    public KMPRuntime.UI.TextEditor EdittableAMSMOdLink43_NaMOd;
    public KMPRuntime.UI.WideLabel LabelDostawca;
    public KMPRuntime.UI.NumberEditor EdittableAMNKaSTra_SyDost;
    public KMPRuntime.UI.TextEditor EdittableAMSlDostLink57_NaDostaw;
    public KMPRuntime.UI.WideLabel LabelRodzaj_majatku;
    /// <summary>
    /// SyZak, SyStan, SyMod and SyDost above use NumberEditor, but SyRoMaj and the later Sy columns
    /// use TextEditor. Code that reads or sets these editors must match each editor's kind.
    /// </summary>
    public KMPRuntime.UI.TextEditor EdittableAMNKaSTra_SyRoMaj;
    public KMPRuntime.UI.TextEditor EdittableAMRoMajLink69_NaRoMaj;
    public KMPRuntime.UI.WideLabel LabelGrupa_majatku;
    public KMPRuntime.UI.TextEditor EditEmpty_Name;
    public KMPRuntime.UI.WideLabel LabelSpos_gosp_wykorzyst_;
    public KMPRuntime.UI.TextEditor EdittableAMNKaSTra_SyGoWy;
    public KMPRuntime.UI.TextEditor EdittableAMSSGWLink92_NaGoWy;
    public KMPRuntime.UI.WideLabel LabelRodzaj_dzialalnosci;
    public KMPRuntime.UI.TextEditor EdittableAMNKaSTra_SyRodzDz;
    public KMPRuntime.UI.TextEditor EdittableAMRodzDzLink104_NaRoDz;
    public KMPRuntime.UI.WideLabel LabelRodzaj_WNP;
    public KMPRuntime.UI.TextEditor EdittableAMNKaSTra_SyRodzWNP;
    public KMPRuntime.UI.TextEditor EdittableAMRodzWNPLink117_NaRodzWNP;
    public KMPRuntime.UI.WideLabel LabelGrupa_WNP;
    public KMPRuntime.UI.TextEditor EditEmpty_Name_1;
    public KMPRuntime.UI.WideLabel LabelRodzaj_dofinansowania;
    public KMPRuntime.UI.TextEditor EdittableAMNKaSTra_SyDotacji;
    public KMPRuntime.UI.TextEditor EdittableAMSDotacLink139_NaDotac;
    public System.Windows.Forms.GroupBox GroupBoxS_E_Z_O_N_O_W_O_S_C;
    public KMPRuntime.UI.WideLabel LabelMies_rok_produkcji;
    public KMPRuntime.UI.NumberEditor EdittableAMNKaSTra_MiesProd;
    public KMPRuntime.UI.WideLabel LabelEmpty_Name;
    public KMPRuntime.UI.NumberEditor EdittableAMNKaSTra_RokProd;
    public KMPRuntime.UI.WideLabel Label_1;
    public KMPRuntime.UI.WideLabel Label_2;
    public KMPRuntime.UI.WideLabel Label_3;
    public KMPRuntime.UI.WideLabel Label_4;
    public KMPRuntime.UI.WideLabel Label_5;
    public KMPRuntime.UI.WideLabel Label_6;
    public KMPRuntime.UI.WideLabel Label_7;
    public KMPRuntime.UI.WideLabel Label_8;
    public KMPRuntime.UI.WideLabel Label_9;
    public KMPRuntime.UI.WideLabel Label_10;
    public KMPRuntime.UI.WideLabel Label_11;
    public KMPRuntime.UI.WideLabel Label_12;
    public KMPRuntime.UI.WideLabel LabelNr_fabryczny;
    public KMPRuntime.UI.TextEditor EdittableAMNKaSTra_NrFabr;
    public KMPRuntime.UI.TextEditor Editv_I;
    /// <summary>
    /// Every range_v_ array holds the same two entries, but each is a separate instance. Changing
    /// one array leaves the other eleven as they are.
    /// </summary>
    public string[] range_v_I = new string[] {
        "Czy",
        "Nie"};
    public KMPRuntime.UI.TextEditor Editv_II;
    public string[] range_v_II = new string[] {
        "Czy",
        "Nie"};
    public KMPRuntime.UI.TextEditor Editv_III;
    public string[] range_v_III = new string[] {
        "Czy",
        "Nie"};
    public KMPRuntime.UI.TextEditor Editv_IV;
    public string[] range_v_IV = new string[] {
        "Czy",
        "Nie"};
    public KMPRuntime.UI.TextEditor Editv_V;
    public string[] range_v_V = new string[] {
        "Czy",
        "Nie"};
    public KMPRuntime.UI.TextEditor Editv_VI;
    public string[] range_v_VI = new string[] {
        "Czy",
        "Nie"};
    public KMPRuntime.UI.TextEditor Editv_VII;
    public string[] range_v_VII = new string[] {
        "Czy",
        "Nie"};
    public KMPRuntime.UI.TextEditor Editv_VIII;
    public string[] range_v_VIII = new string[] {
        "Czy",
        "Nie"};
    public KMPRuntime.UI.TextEditor Editv_IX;
    public string[] range_v_IX = new string[] {
        "Czy",
        "Nie"};
    public KMPRuntime.UI.TextEditor Editv_X;
    public string[] range_v_X = new string[] {
        "Czy",
        "Nie"};
    public KMPRuntime.UI.TextEditor Editv_XI;
    public string[] range_v_XI = new string[] {
        "Czy",
        "Nie"};
    public KMPRuntime.UI.TextEditor Editv_XII;
    public string[] range_v_XII = new string[] {
        "Czy",
        "Nie"};
    public KMPRuntime.UI.WideLabel LabelIlosc_czesci_skladowych;
    public KMPRuntime.UI.NumberEditor EdittableAMNKaSTra_IloCzSkl;
    public KMPRuntime.UI.WideLabel LabelTyp;
    public KMPRuntime.UI.TextEditor EdittableAMNKaSTra_SyTyp;
    public KMPRuntime.UI.TextEditor EdittableAMSTypLink186_NaTyp;
    public KMPRuntime.UI.WideLabel LabelData_przychodu;
    /// <summary>
    /// The three columns DzPrzych, DzRozch and DzEkspl use DateEditor, unlike the number and text
    /// editors elsewhere on the form.
    /// </summary>
    public KMPRuntime.UI.DateEditor EdittableAMNKaSTra_DzPrzych;
    public KMPRuntime.UI.WideLabel LabelData_rozchodu;
    public KMPRuntime.UI.DateEditor EdittableAMNKaSTra_DzRozch;
    public KMPRuntime.UI.WideLabel LabelData_przyjecia_do_ekspl_;
    public KMPRuntime.UI.DateEditor EdittableAMNKaSTra_DzEkspl;
    public KMPRuntime.UI.WideButton Button_;
    public KMPRuntime.UI.WideButton Button__1;
    public KMPRuntime.UI.WideButton Button__2;
    public KMPRuntime.UI.WideButton Button__3;
    public KMPRuntime.UI.WideButton Button__4;
    public KMPRuntime.UI.WideButton Button__5;
    public KMPRuntime.UI.WideButton Button__6;
    public KMPRuntime.UI.WideButton Button__7;
    public KMPRuntime.UI.WideButton Button__8;
    public KMPRuntime.UI.ExtendedCheckBox CheckBoxtableAMNKaSTra_Sezon;
    public KMPRuntime.UI.WideButton Button__9;
    public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_WskUzywania_Tak_Nie_P;
    public KMPRuntime.UI.WideButton Button__10;
    public KMPRuntime.UI.WideButton ButtonF3_Usun;
    public KMPRuntime.UI.WideButton Button_12;
    public KMPRuntime.UI.WideButton Button_12_1;
    public KMPRuntime.UI.WideButton Button_12_2;
    public KMPRuntime.UI.WideButton Button_12_3;
    public KMPRuntime.UI.WideButton ButtonF9_Kart;
    public KMPRuntime.UI.WideButton ButtonPowrot;
    public KMPRuntime.UI.CursorParkControl recordInitControl;
    public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
    private IContainer components;
    /// <summary>
    /// These private data objects are created at construction. data_POM_WBrutto_BO and
    /// data_POM_UmorzenieBO share the DataS_Kwota type but are two distinct instances.
    /// </summary>
    private RalsaDex.DataTak_Nie_P data_VE_WskUzywania = new RalsaDex.DataTak_Nie_P();
    private RalsaDex.DataS_Kwota data_POM_WBrutto_BO = new RalsaDex.DataS_Kwota();
    private RalsaDex.DataS_Kwota data_POM_UmorzenieBO = new RalsaDex.DataS_Kwota();
    /// <summary>
    /// This field starts from ZeroStr of an empty string with the same "X" format the Stacz setter
    /// uses. So the first assignment is compared against a value from the same conversion;
    /// assigning anything that ZeroStr maps to the same string raises no dirty flag and calls no
    /// handler.
    /// </summary>
    public string field_Stacz = KMPRuntime.Lang.Language.ZeroStr("", "X");
    /// <summary>
    /// The twelve field_v_ strings each start from ZeroStr("", "UA"). Field initializers run before
    /// the constructor body, so these already hold that value when InitializeComponent runs.
    /// </summary>
    public string field_v_I = KMPRuntime.Lang.Language.ZeroStr("", "UA");
    public string field_v_II = KMPRuntime.Lang.Language.ZeroStr("", "UA");
    public string field_v_III = KMPRuntime.Lang.Language.ZeroStr("", "UA");
    public string field_v_IV = KMPRuntime.Lang.Language.ZeroStr("", "UA");
    public string field_v_V = KMPRuntime.Lang.Language.ZeroStr("", "UA");
    public string field_v_VI = KMPRuntime.Lang.Language.ZeroStr("", "UA");
    public string field_v_VII = KMPRuntime.Lang.Language.ZeroStr("", "UA");
    public string field_v_VIII = KMPRuntime.Lang.Language.ZeroStr("", "UA");
    public string field_v_IX = KMPRuntime.Lang.Language.ZeroStr("", "UA");
    public string field_v_X = KMPRuntime.Lang.Language.ZeroStr("", "UA");
    public string field_v_XI = KMPRuntime.Lang.Language.ZeroStr("", "UA");
    public string field_v_XII = KMPRuntime.Lang.Language.ZeroStr("", "UA");
    /// <summary>
    /// Each KL_ field is initialized with the same literal as its format_KL_ constant. If one of
    /// the two changes without the other, the initial value and the declared format no longer
    /// agree.
    /// </summary>
    public string field_KL_Usun = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXX");
    public string field_KL_Wart = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXX");
    public string field_KL_CzSkl = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXXXXX");
    public string field_KL_Opis = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXX");
    public string field_KL_Konta = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXXX");
    public string field_KL_Kart_ = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXXX");

    /// <summary>
    /// InitializeComponent runs before RegisterFields, so the controls it sets up already exist
    /// when the fields are registered. In this overload parent stays null throughout.
    /// </summary>
    public PlusEdycja()
    {
      this.InitializeComponent();
      this.RegisterFields();
    }

    /// <summary>
    /// The parent is stored after InitializeComponent but before RegisterFields. So code reached
    /// from InitializeComponent still sees parent as null, while RegisterFields sees it set; moving
    /// this assignment changes what each call can read.
    /// </summary>
    public PlusEdycja(P_Kartoteka_Edycja_V parentControl)
    {
      this.InitializeComponent();
      this.parent = parentControl;
      this.RegisterFields();
    }

    /// <summary>
    /// This returns the literal "X" instead of reading format_Stacz; the two hold the same value.
    /// Because it is virtual, a derived form can report a different format without changing the
    /// constant.
    /// </summary>
    public virtual string FormatStacz
    {
      get
      {
        return "X";
      }
    }

    /// <summary>
    /// With DesignerSerializationVisibility.Hidden, the Windows Forms designer does not write this
    /// property into generated initialization code. Its value therefore comes only from the field
    /// initializer and from assignments at run time.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string Stacz
    {
      get
      {
        return this.field_Stacz;
      }
      set
      {
        // The incoming value is converted with ZeroStr using format "X" and compared by ordinal
        // string equality with the stored value. Example: the field holds ZeroStr("", "X");
        // assigning "" gives the same result, so the flag stays as it was and no handler runs.
        if (this.field_Stacz != KMPRuntime.Lang.Language.ZeroStr((object) value, "X"))
        {
          // The converted value is stored, not the raw argument, so the getter can return a string
          // that differs from the one assigned.
          this.field_Stacz = KMPRuntime.Lang.Language.ZeroStr((object) value, "X");
          this.isDirty_Stacz = true;
          // Copying the delegate into a local before the null check means that if a handler is
          // removed between the check and the call, the call cannot become a null reference.
          System.EventHandler handler = this.changed_Stacz;
          if (handler != null)
            handler((object) this, (System.EventArgs) null);
        }
      }
    }

    public virtual string Formatv_jest_Z_A_K_L_A_D
    {
      get
      {
        return "X";
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual bool v_jest_Z_A_K_L_A_D
    {
      get
      {
        return this.field_v_jest_Z_A_K_L_A_D;
      }
      set
      {
        // Comparing before storing makes handlers run once per actual change, not once per
        // assignment, so they can react to a change without being re-entered by repeated writes of
        // the same value.
        if (this.field_v_jest_Z_A_K_L_A_D != value)
        {
          this.field_v_jest_Z_A_K_L_A_D = value;
          this.isDirty_v_jest_Z_A_K_L_A_D = true;
          System.EventHandler handler = this.changed_v_jest_Z_A_K_L_A_D;
          if (handler != null)
            handler((object) this, (System.EventArgs) null);
        }
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string v_jest_Z_A_K_L_A_D_String
    {
      get
      {
        return KMPRuntime.Lang.Language.Str((object) this.v_jest_Z_A_K_L_A_D, "X");
      }
      set
      {
        // The parsed result still goes through the comparison in the boolean setter. A string that
        // parses to the value already stored changes nothing and raises no handler.
        this.v_jest_Z_A_K_L_A_D = KMPRuntime.Lang.Language.ValBool(value, "X");
      }
    }

    public virtual string Formatv_jest_S_T_A_N_K_Osz
    {
      get
      {
        return "X";
      }
    }

    /// <summary>
    /// The getter and setter here touch only field_v_jest_S_T_A_N_K_Osz,
    /// isDirty_v_jest_S_T_A_N_K_Osz and changed_v_jest_S_T_A_N_K_Osz. When copying this block for
    /// another variable, all three names must be changed, or one variable's change would mark
    /// another dirty.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual bool v_jest_S_T_A_N_K_Osz
    {
      get
      {
        return this.field_v_jest_S_T_A_N_K_Osz;
      }
      set
      {
        if (this.field_v_jest_S_T_A_N_K_Osz != value)
        {
          this.field_v_jest_S_T_A_N_K_Osz = value;
          this.isDirty_v_jest_S_T_A_N_K_Osz = true;
          System.EventHandler handler = this.changed_v_jest_S_T_A_N_K_Osz;
          if (handler != null)
            handler((object) this, (System.EventArgs) null);
        }
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string v_jest_S_T_A_N_K_Osz_String
    {
      get
      {
        // This uses the same "X" literal as format_v_jest_S_T_A_N_K_Osz, so the text form stays
        // consistent with the declared format only while the two are equal.
        return KMPRuntime.Lang.Language.Str((object) this.v_jest_S_T_A_N_K_Osz, "X");
      }
      set
      {
        this.v_jest_S_T_A_N_K_Osz = KMPRuntime.Lang.Language.ValBool(value, "X");
      }
    }

    public virtual string Formatv_jest_M_A_T_O_D_P
    {
      get
      {
        return "X";
      }
    }

    /// <summary>
    /// This follows the same store-on-change pattern, tied to field_v_jest_M_A_T_O_D_P and its own
    /// dirty flag and handler.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual bool v_jest_M_A_T_O_D_P
    {
      get
      {
        return this.field_v_jest_M_A_T_O_D_P;
      }
      set
      {
        if (this.field_v_jest_M_A_T_O_D_P != value)
        {
          this.field_v_jest_M_A_T_O_D_P = value;
          this.isDirty_v_jest_M_A_T_O_D_P = true;
          System.EventHandler handler = this.changed_v_jest_M_A_T_O_D_P;
          if (handler != null)
            handler((object) this, (System.EventArgs) null);
        }
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string v_jest_M_A_T_O_D_P_String
    {
      get
      {
        return KMPRuntime.Lang.Language.Str((object) this.v_jest_M_A_T_O_D_P, "X");
      }
      set
      {
        // The parsed boolean goes through the property, not the field, so a derived form that
        // overrides v_jest_M_A_T_O_D_P also intercepts string writes.
        this.v_jest_M_A_T_O_D_P = KMPRuntime.Lang.Language.ValBool(value, "X");
      }
    }

    public virtual string Formatv_jest_D_O_S_T_A_Wca
    {
      get
      {
        return "X";
      }
    }

    /// <summary>
    /// This follows the same pattern for D_O_S_T_A_Wca. A handler attached to
    /// changed_v_jest_D_O_S_T_A_Wca runs only when this value actually flips.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual bool v_jest_D_O_S_T_A_Wca
    {
      get
      {
        return this.field_v_jest_D_O_S_T_A_Wca;
      }
      set
      {
        if (this.field_v_jest_D_O_S_T_A_Wca != value)
        {
          this.field_v_jest_D_O_S_T_A_Wca = value;
          this.isDirty_v_jest_D_O_S_T_A_Wca = true;
          System.EventHandler handler = this.changed_v_jest_D_O_S_T_A_Wca;
          if (handler != null)
            handler((object) this, (System.EventArgs) null);
        }
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string v_jest_D_O_S_T_A_Wca_String
    {
      get
      {
        return KMPRuntime.Lang.Language.Str((object) this.v_jest_D_O_S_T_A_Wca, "X");
      }
      set
      {
        // Writing the string form and writing the boolean directly give the same result whenever
        // ValBool yields the same boolean, so callers may use either path.
        this.v_jest_D_O_S_T_A_Wca = KMPRuntime.Lang.Language.ValBool(value, "X");
      }
    }

    public virtual string Formatv_jest_R_O_M_A_J
    {
      get
      {
        return "X";
      }
    }

    /// <summary>
    /// This follows the same store-on-change pattern for R_O_M_A_J. The dirty flag stays true after
    /// the first change even if the value is later set back to false.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual bool v_jest_R_O_M_A_J
    {
      get
      {
        return this.field_v_jest_R_O_M_A_J;
      }
      set
      {
        if (this.field_v_jest_R_O_M_A_J != value)
        {
          this.field_v_jest_R_O_M_A_J = value;
          this.isDirty_v_jest_R_O_M_A_J = true;
          System.EventHandler handler = this.changed_v_jest_R_O_M_A_J;
          if (handler != null)
            handler((object) this, (System.EventArgs) null);
        }
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string v_jest_R_O_M_A_J_String
    {
      get
      {
        return KMPRuntime.Lang.Language.Str((object) this.v_jest_R_O_M_A_J, "X");
      }
      set
      {
        this.v_jest_R_O_M_A_J = KMPRuntime.Lang.Language.ValBool(value, "X");
      }
    }

    public virtual string Formatv_jest_SY_GR_RO_MAJ
    {
      get
      {
        return "X";
      }
    }

    /// <summary>
    /// This follows the same pattern for SY_GR_RO_MAJ. Its handler and dirty flag are separate from
    /// those of R_O_M_A_J, so changing one variable never marks the other.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual bool v_jest_SY_GR_RO_MAJ
    {
      get
      {
        return this.field_v_jest_SY_GR_RO_MAJ;
      }
      set
      {
        if (this.field_v_jest_SY_GR_RO_MAJ != value)
        {
          this.field_v_jest_SY_GR_RO_MAJ = value;
          this.isDirty_v_jest_SY_GR_RO_MAJ = true;
          System.EventHandler handler = this.changed_v_jest_SY_GR_RO_MAJ;
          if (handler != null)
            handler((object) this, (System.EventArgs) null);
        }
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string v_jest_SY_GR_RO_MAJ_String
    {
      get
      {
        return KMPRuntime.Lang.Language.Str((object) this.v_jest_SY_GR_RO_MAJ, "X");
      }
      set
      {
        // The string is parsed with the "X" format, the same one the getter uses, so reading the
        // text and writing it back leaves the boolean unchanged as long as Str and ValBool are
        // inverses for that format.
        this.v_jest_SY_GR_RO_MAJ = KMPRuntime.Lang.Language.ValBool(value, "X");
      }
    }

    public virtual string Formatv_jest_SSGW
    {
      get
      {
        return "X";
      }
    }

    /// <summary>
    /// This follows the same store-on-change pattern for SSGW, with its own backing field, dirty
    /// flag and handler.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual bool v_jest_SSGW
    {
      get
      {
        return this.field_v_jest_SSGW;
      }
      set
      {
        if (this.field_v_jest_SSGW != value)
        {
          this.field_v_jest_SSGW = value;
          this.isDirty_v_jest_SSGW = true;
          System.EventHandler handler = this.changed_v_jest_SSGW;
          if (handler != null)
            handler((object) this, (System.EventArgs) null);
        }
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string v_jest_SSGW_String
    {
      get
      {
        return KMPRuntime.Lang.Language.Str((object) this.v_jest_SSGW, "X");
      }
      set
      {
        this.v_jest_SSGW = KMPRuntime.Lang.Language.ValBool(value, "X");
      }
    }

    public virtual string Formatv_jest_RODZ_DZ
    {
      get
      {
        return "X";
      }
    }

    /// <summary>
    /// This follows the same pattern for RODZ_DZ. Assigning the current value is a no-op and raises
    /// neither the dirty flag nor changed_v_jest_RODZ_DZ.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual bool v_jest_RODZ_DZ
    {
      get
      {
        return this.field_v_jest_RODZ_DZ;
      }
      set
      {
        if (this.field_v_jest_RODZ_DZ != value)
        {
          this.field_v_jest_RODZ_DZ = value;
          this.isDirty_v_jest_RODZ_DZ = true;
          System.EventHandler handler = this.changed_v_jest_RODZ_DZ;
          if (handler != null)
            handler((object) this, (System.EventArgs) null);
        }
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string v_jest_RODZ_DZ_String
    {
      get
      {
        return KMPRuntime.Lang.Language.Str((object) this.v_jest_RODZ_DZ, "X");
      }
      set
      {
        // Routing the string setter through v_jest_RODZ_DZ keeps one place where the value is
        // compared, stored and reported.
        this.v_jest_RODZ_DZ = KMPRuntime.Lang.Language.ValBool(value, "X");
      }
    }

    public virtual string Formatv_jest_RODZAJ_WNP
    {
      get
      {
        return "X";
      }
    }

    /// <summary>
    /// This follows the same store-on-change pattern for RODZAJ_WNP. Only changed_v_jest_RODZAJ_WNP
    /// is invoked, and it runs after both the field and the dirty flag are updated, so a handler
    /// already sees the new value and the flag set.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual bool v_jest_RODZAJ_WNP
    {
      get
      {
        return this.field_v_jest_RODZAJ_WNP;
      }
      set
      {
        if (this.field_v_jest_RODZAJ_WNP != value)
        {
          this.field_v_jest_RODZAJ_WNP = value;
          this.isDirty_v_jest_RODZAJ_WNP = true;
          System.EventHandler handler = this.changed_v_jest_RODZAJ_WNP;
          if (handler != null)
            handler((object) this, (System.EventArgs) null);
        }
      }
    }
  }
}
