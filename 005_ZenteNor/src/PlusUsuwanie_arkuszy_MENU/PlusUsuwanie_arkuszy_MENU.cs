/*
 * A Windows Forms dialog that holds a set of inputs (a year, a month, a choice between two range
 * options, and from/to bounds for several keys) and looks up the matching row in five tables to
 * show its details. Each input is either a data object behind a read-only property, or a backing
 * field with a format string, a dirty flag and an update event that the setter raises on a real
 * change. The Update_* handlers react to a changed key by reloading every table whose query uses
 * that key, then call BindControls once. Each LoadTableRow* method filters its data source on
 * exact key values and copies the first returned row into its Table* link object. When no row
 * matches, it resets the link to zeros and empty names, and three of these methods also record the
 * outcome in a boolean flag.
 */
namespace ZenteNor.PlusUsuwanie_arkuszy_MENU {
  using System.Data;
  using KMPRuntime.Database;
  using ZenteNor.AllPrograms;
  using KMPRuntime.Flow;
  using RalsaDex;
  using KMPRuntime.Lang;
  using KMPRuntime.UI;
  using KMPRuntime.Attribute;
  using KMPRuntime;
  using System;
  using System.ComponentModel;
  using System.Drawing.Imaging;
  using System.Windows.Forms;
  using System.Windows.Forms.Layout;
  using System.Runtime.CompilerServices;

  public partial class PlusUsuwanie_arkuszy_MENU : Form, IPlusUsuwanie_arkuszy_MENU {
    /// <summary>
    /// parent is assigned by the one-argument constructor before RegisterFields runs, and stays
    /// null when the parameterless constructor is used.
    /// </summary>
    public ExecutionControl executionControl;
    public FieldStack reflect;
    [ParentProgram(true, true)]
    public object parent;
    /// <summary>
    /// Each DataEngine is paired with the Table* link of the same number: the engine runs the
    /// filtered query and the link holds the fields read from its first row. Every use of an engine
    /// is guarded by a null check, so a null engine makes its LoadTableRow method a no-op that
    /// leaves the link's previous values in place.
    /// </summary>
    private DataEngine DataSource3tableAMParAmor;
    public TableAMParAmor tableAMParAmorLink3 = new TableAMParAmor();
    private DataEngine DataSource25tableNagInw;
    public TableNagInw tableNagInwLink25 = new TableNagInw();
    private DataEngine DataSource46tableAMSZakl;
    public TableAMSZakl tableAMSZaklLink46 = new TableAMSZakl();
    private DataEngine DataSource63tableAMStanKosz;
    public TableAMStanKosz tableAMStanKoszLink63 = new TableAMStanKosz();
    private DataEngine DataSource78tableAMSMOd;
    public TableAMSMOd tableAMSMOdLink78 = new TableAMSMOd();
    /// <summary>
    /// The read-only properties below return these same instances, so outside code can change their
    /// contents but cannot swap the objects.
    /// </summary>
    private DataRok data_v0_Rok_S = new DataRok();
    private DataNazwa_miesiaca data_v_nazwa_mies = new DataNazwa_miesiaca();
    private DataRok data_v_rok = new DataRok();
    private DataMiesiac data_v_mies = new DataMiesiac();
    /// <summary>
    /// Each format constant is passed to Language.ZeroStr, Language.Str or Language.ValBool
    /// wherever its field is normalised or converted. Because it is const, the getter, the setter
    /// and the string wrapper of a field always use the same format.
    /// </summary>
    private const string format_v_WszystkieZakres = "U";
    /// <summary>
    /// The initial value is ZeroStr of an empty string, the same normalised form the setter stores,
    /// so the setter's comparison is between normalised values from the start.
    /// </summary>
    public string field_v_WszystkieZakres = Language.ZeroStr("", format_v_WszystkieZakres);
    /// <summary>
    /// The isDirty_* flags are only ever set to true by the setters shown here, on an actual change
    /// of value; nothing in this class clears them.
    /// </summary>
    public bool isDirty_v_WszystkieZakres;
    /// <summary>
    /// Holds the two entries offered for v_WszystkieZakres; the setter stores any normalised string
    /// and does not check it against this array.
    /// </summary>
    public string[] range_v_WszystkieZakres = new string[]{
      "Wszystkie arkusze",
      "Z niżej wybranego zakresu"
    };
    private DataSySlownik data_v_PoleSpis = new DataSySlownik();
    private const string format_v_jest_POLE_SPISOWE = "X";
    public bool field_v_jest_POLE_SPISOWE;
    public bool isDirty_v_jest_POLE_SPISOWE;
    private DataSY_zakladu_Z data_v_Zakl_od = new DataSY_zakladu_Z();
    private DataSY_zakladu_Z data_v_Zakl_do = new DataSY_zakladu_Z();
    private const string format_v_jest_zaklad = "X";
    /// <summary>
    /// v_jest_zaklad, v_jest_stan and v_jest_matodp are written by LoadTableRow46tableAMSZakl,
    /// LoadTableRow63tableAMStanKosz and LoadTableRow78tableAMSMOd. Each is true when that table
    /// returned a row for the current keys and false when it did not. Until the first load they are
    /// false.
    /// </summary>
    public bool field_v_jest_zaklad;
    public bool isDirty_v_jest_zaklad;
    private DataKonto_anal_ data_v_SyStan_od = new DataKonto_anal_();
    private DataKonto_anal_ data_v_SyStan_do = new DataKonto_anal_();
    private const string format_v_jest_stan = "X";
    public bool field_v_jest_stan;
    public bool isDirty_v_jest_stan;
    private DataKonto_anal_ data_v_SyMod_od = new DataKonto_anal_();
    private DataKonto_anal_ data_v_SyMod_do = new DataKonto_anal_();
    private const string format_v_jest_matodp = "X";
    public bool field_v_jest_matodp;
    public bool isDirty_v_jest_matodp;
    private const string format_v_odp = "X";
    public bool field_v_odp;
    public bool isDirty_v_odp;
    private const string format_vButtonOK = "XXXXXXX";
    public string field_vButtonOK = Language.ZeroStr("", format_vButtonOK);
    public bool isDirty_vButtonOK;
    private DataTak_Nie_P data_vOK = new DataTak_Nie_P();

    /// <summary>
    /// Hidden keeps the Windows Forms designer from writing these runtime-only properties into
    /// generated designer code.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual DataRok v0_Rok_S { get { return data_v0_Rok_S; } }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual DataNazwa_miesiaca v_nazwa_mies { get { return data_v_nazwa_mies; } }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual DataRok v_rok { get { return data_v_rok; } }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual DataMiesiac v_mies { get { return data_v_mies; } }
    public virtual string Formatv_WszystkieZakres { get { return format_v_WszystkieZakres; } }
    /// <summary>
    /// The incoming value is normalised with ZeroStr before the comparison, so assigning a string
    /// whose normalised form equals the stored one neither sets the dirty flag nor raises the
    /// event. The field is updated before eventUpdate_v_WszystkieZakres fires, so handlers read the
    /// new value.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string v_WszystkieZakres { get { return field_v_WszystkieZakres; } set { if(field_v_WszystkieZakres != Language.ZeroStr(value, format_v_WszystkieZakres)) { field_v_WszystkieZakres = Language.ZeroStr(value, format_v_WszystkieZakres); isDirty_v_WszystkieZakres = true; if(eventUpdate_v_WszystkieZakres != null) eventUpdate_v_WszystkieZakres(this, null); } } }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual DataSySlownik v_PoleSpis { get { return data_v_PoleSpis; } }
    public virtual string Formatv_jest_POLE_SPISOWE { get { return format_v_jest_POLE_SPISOWE; } }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual bool v_jest_POLE_SPISOWE { get { return field_v_jest_POLE_SPISOWE; } set { if(field_v_jest_POLE_SPISOWE != value) { field_v_jest_POLE_SPISOWE = value; isDirty_v_jest_POLE_SPISOWE = true; if(eventUpdate_v_jest_POLE_SPISOWE != null) eventUpdate_v_jest_POLE_SPISOWE(this, null); } } }
    /// <summary>
    /// The string wrapper parses through ValBool and writes via the bool setter. As a result, a
    /// string that parses to the current value leaves the dirty flag and the event untouched.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string v_jest_POLE_SPISOWE_String { get { return Language.Str(v_jest_POLE_SPISOWE, format_v_jest_POLE_SPISOWE); } set { v_jest_POLE_SPISOWE = Language.ValBool(value, format_v_jest_POLE_SPISOWE); } }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual DataSY_zakladu_Z v_Zakl_od { get { return data_v_Zakl_od; } }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual DataSY_zakladu_Z v_Zakl_do { get { return data_v_Zakl_do; } }
    public virtual string Formatv_jest_zaklad { get { return format_v_jest_zaklad; } }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual bool v_jest_zaklad { get { return field_v_jest_zaklad; } set { if(field_v_jest_zaklad != value) { field_v_jest_zaklad = value; isDirty_v_jest_zaklad = true; if(eventUpdate_v_jest_zaklad != null) eventUpdate_v_jest_zaklad(this, null); } } }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string v_jest_zaklad_String { get { return Language.Str(v_jest_zaklad, format_v_jest_zaklad); } set { v_jest_zaklad = Language.ValBool(value, format_v_jest_zaklad); } }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual DataKonto_anal_ v_SyStan_od { get { return data_v_SyStan_od; } }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual DataKonto_anal_ v_SyStan_do { get { return data_v_SyStan_do; } }
    public virtual string Formatv_jest_stan { get { return format_v_jest_stan; } }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual bool v_jest_stan { get { return field_v_jest_stan; } set { if(field_v_jest_stan != value) { field_v_jest_stan = value; isDirty_v_jest_stan = true; if(eventUpdate_v_jest_stan != null) eventUpdate_v_jest_stan(this, null); } } }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string v_jest_stan_String { get { return Language.Str(v_jest_stan, format_v_jest_stan); } set { v_jest_stan = Language.ValBool(value, format_v_jest_stan); } }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual DataKonto_anal_ v_SyMod_od { get { return data_v_SyMod_od; } }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual DataKonto_anal_ v_SyMod_do { get { return data_v_SyMod_do; } }
    public virtual string Formatv_jest_matodp { get { return format_v_jest_matodp; } }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual bool v_jest_matodp { get { return field_v_jest_matodp; } set { if(field_v_jest_matodp != value) { field_v_jest_matodp = value; isDirty_v_jest_matodp = true; if(eventUpdate_v_jest_matodp != null) eventUpdate_v_jest_matodp(this, null); } } }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string v_jest_matodp_String { get { return Language.Str(v_jest_matodp, format_v_jest_matodp); } set { v_jest_matodp = Language.ValBool(value, format_v_jest_matodp); } }
    public virtual string Formatv_odp { get { return format_v_odp; } }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual bool v_odp { get { return field_v_odp; } set { if(field_v_odp != value) { field_v_odp = value; isDirty_v_odp = true; if(eventUpdate_v_odp != null) eventUpdate_v_odp(this, null); } } }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string v_odp_String { get { return Language.Str(v_odp, format_v_odp); } set { v_odp = Language.ValBool(value, format_v_odp); } }
    public virtual string FormatvButtonOK { get { return format_vButtonOK; } }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string vButtonOK { get { return field_vButtonOK; } set { if(field_vButtonOK != Language.ZeroStr(value, format_vButtonOK)) { field_vButtonOK = Language.ZeroStr(value, format_vButtonOK); isDirty_vButtonOK = true; if(eventUpdate_vButtonOK != null) eventUpdate_vButtonOK(this, null); } } }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual DataTak_Nie_P vOK { get { return data_vOK; } }
    /// <summary>
    /// These task and program references are public and typed by their interfaces, so any
    /// implementation can be assigned from outside the form.
    /// </summary>
    public F9 TaskF9;
    public Wykonuj TaskWykonuj;
    public IPlusiZapisz_START_pozycja_menu_PR ProgPlusiZapisz_START_pozycja_menu_PR;
    public IPlusDaj_Rok_ZENREREX ProgPlusDaj_Rok_ZENREREX;
    public IiTN_decyzja ProgiTN_decyzja;
    public IPlusiZapisz_STOP_pozycja_menu_PR ProgPlusiZapisz_STOP_pozycja_menu_PR;
    public IPlusiDaj_nazwe_miesiaca_nr ProgPlusiDaj_nazwe_miesiaca_nr;
    public IPlusPola_Spisowe_F5_SL ProgPlusPola_Spisowe_F5_SL;
    public IP_Zaklady ProgP_Zaklady;
    public IP_Stanowiska_kosztow ProgP_Stanowiska_kosztow;
    public IP_Mater_odpowiedzialni ProgP_Mater_odpowiedzialni;
    public INacisnietoButtonOK ProgNacisnietoButtonOK;
    public IPlusiNacisnij_klawisz ProgPlusiNacisnij_klawisz;

    /// <summary>
    /// Each event is raised with null EventArgs, so subscribers must not read anything from the e
    /// parameter.
    /// </summary>
    public event EventHandler eventUpdate_v_WszystkieZakres;
    public event EventHandler eventUpdate_v_jest_POLE_SPISOWE;
    public event EventHandler eventUpdate_v_jest_zaklad;
    public event EventHandler eventUpdate_v_jest_stan;
    public event EventHandler eventUpdate_v_jest_matodp;
    public event EventHandler eventUpdate_v_odp;
    public event EventHandler eventUpdate_vButtonOK;

    /// <summary>
    /// The standard Windows Forms container for components that the form must dispose of.
    /// </summary>
    private IContainer components;
    public WideLabel LabelMiesiac_obrotowy;
    public NumberEditor Editv_mies_Miesiac;
    public WideLabel LabelEmpty_Name;
    public TextEditor Editv_nazwa_mies_Nazwa_miesiaca;
    public WideLabel LabelEmpty_Name_1;
    public NumberEditor Editv_rok_Rok;
    public WideLabel Labelr_;
    public WideLabel LabelPole_spisowe;
    public TextEditor Editv_PoleSpis_SySlownik;
    public WideLabel LabelEmpty_Name_2;
    public TextEditor EditEmpty_Name;
    public WideLabel LabelWyszczegolnienie;
    public WideLabel Labelod;
    public WideLabel Labeldo;
    public WideLabel Labelopis;
    public WideLabel LabelZaklad;
    public NumberEditor Editv_Zakl_od_SY_zakladu_Z;
    public WideLabel LabelEmpty_Name_3;
    public NumberEditor Editv_Zakl_do_SY_zakladu_Z;
    public WideLabel LabelEmpty_Name_4;
    public TextEditor EditEmpty_Name_1;
    public WideLabel LabelStanowisko;
    public NumberEditor Editv_SyStan_od_Konto_anal_;
    public WideLabel LabelEmpty_Name_5;
    public NumberEditor Editv_SyStan_do_Konto_anal_;
    public WideLabel LabelEmpty_Name_6;
    public TextEditor EditEmpty_Name_2;
    public WideLabel LabelMaterialnie_odpow_;
    public NumberEditor Editv_SyMod_od_Konto_anal_;
    public WideLabel LabelEmpty_Name_7;
    public NumberEditor Editv_SyMod_do_Konto_anal_;
    public WideLabel LabelEmpty_Name_8;
    public TextEditor EditEmpty_Name_3;
    public MultiRadioButton RadioPanelv_WszystkieZakres;
    public WideButton ButtonO_K_;
    public WideButton ButtonAnuluj;
    public CursorParkControl recordInitControl;
    public CursorParkControl recordFinalizeControl;

    /// <summary>
    /// InitializeComponent runs first so the controls exist before RegisterFields; parent is left
    /// null.
    /// </summary>
    public PlusUsuwanie_arkuszy_MENU() {
      InitializeComponent();
      RegisterFields();
    }

    /// <summary>
    /// parent is set between the two calls so that RegisterFields can already read it.
    /// </summary>
    public PlusUsuwanie_arkuszy_MENU(object parentControl) {
      InitializeComponent();
      parent = parentControl;
      RegisterFields();
    }

    #region HANDLE_EVENTS_v0_Rok_S

    /// <summary>
    /// v0_Rok_S.Rok is part of the filter of all four tables 3, 46, 63 and 78, so all of them are
    /// reloaded. BindControls runs once after every link holds its new row, not after each load.
    /// </summary>
    private void Update_v0_Rok_S(object sender, EventArgs e) {
      LoadTableRow3tableAMParAmor();
      LoadTableRow46tableAMSZakl();
      LoadTableRow63tableAMStanKosz();
      LoadTableRow78tableAMSMOd();
      BindControls();
    }

    #endregion HANDLE_EVENTS_v0_Rok_S
    #region HANDLE_EVENTS_v_rok

    /// <summary>
    /// Of the loaders shown, none reads v_rok, v_mies or v_PoleSpis, so these three handlers reload
    /// only table 25.
    /// </summary>
    private void Update_v_rok(object sender, EventArgs e) {
      LoadTableRow25tableNagInw();
      BindControls();
    }

    #endregion HANDLE_EVENTS_v_rok
    #region HANDLE_EVENTS_v_mies

    private void Update_v_mies(object sender, EventArgs e) {
      LoadTableRow25tableNagInw();
      BindControls();
    }

    #endregion HANDLE_EVENTS_v_mies
    #region HANDLE_EVENTS_v_PoleSpis

    private void Update_v_PoleSpis(object sender, EventArgs e) {
      LoadTableRow25tableNagInw();
      BindControls();
    }

    #endregion HANDLE_EVENTS_v_PoleSpis
    #region HANDLE_EVENTS_v_Zakl_od

    /// <summary>
    /// v_Zakl_od.SY_zakladu_Z is part of the queries of tables 46, 63 and 78 but not of table 3.
    /// The AMParAmor row, which depends only on the year, is therefore kept.
    /// </summary>
    private void Update_v_Zakl_od(object sender, EventArgs e) {
      LoadTableRow46tableAMSZakl();
      LoadTableRow63tableAMStanKosz();
      LoadTableRow78tableAMSMOd();
      BindControls();
    }

    #endregion HANDLE_EVENTS_v_Zakl_od
    #region HANDLE_EVENTS_v_SyStan_od

    /// <summary>
    /// The cost-position key filters tables 63 and 78 only, so the year and plant rows stay as they
    /// are.
    /// </summary>
    private void Update_v_SyStan_od(object sender, EventArgs e) {
      LoadTableRow63tableAMStanKosz();
      LoadTableRow78tableAMSMOd();
      BindControls();
    }

    #endregion HANDLE_EVENTS_v_SyStan_od
    #region HANDLE_EVENTS_v_SyMod_od

    /// <summary>
    /// v_SyMod_od.Konto_anal_ is used only by table 78's query.
    /// </summary>
    private void Update_v_SyMod_od(object sender, EventArgs e) {
      LoadTableRow78tableAMSMOd();
      BindControls();
    }

    #endregion HANDLE_EVENTS_v_SyMod_od

    #region HOST_LOAD_TABLES

    /// <summary>
    /// Both bounds receive the same prepared value, so the range collapses to one exact value. For
    /// a year value r, Okres_obrotMin and Okres_obrotMax both become PrepareOkres_obrot(r).
    /// ReinitSource then rebuilds the result with those bounds.
    /// </summary>
    private void LoadTableRow3tableAMParAmor() {
      if(DataSource3tableAMParAmor != null) {
        DataSource3tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink3.PrepareOkres_obrot(v0_Rok_S.Rok));
        DataSource3tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink3.PrepareOkres_obrot(v0_Rok_S.Rok));
        DataSource3tableAMParAmor.ReinitSource();
      }
      // Only row 0 is read, and any further rows are ignored. On no match, the identity is reset
      // and the numeric fields are zeroed so values from the previous key do not linger. Unlike
      // the other three loaders, this one sets no flag.
      if(DataSource3tableAMParAmor != null) {
        if(DataSource3tableAMParAmor.HasRow(0)) {
          DataRowView node = DataSource3tableAMParAmor.ReadRow(0);
          tableAMParAmorLink3.ReadIdentity(node);
          tableAMParAmorLink3.ReadOkres_obrot(node);
          tableAMParAmorLink3.ReadROK(node);
          tableAMParAmorLink3.ReadMIES(node);
        }
        else {
          tableAMParAmorLink3.ResetIdentity();
          tableAMParAmorLink3.Okres_obrot = 0;
          tableAMParAmorLink3.ROK = 0;
          tableAMParAmorLink3.MIES = 0;
        }
      }
    }
    /// <summary>
    /// Two exact-match pairs, year and plant, must both hold for a row to be found. For example,
    /// with plant key k, SyZakMin and SyZakMax are both PrepareSyZak(k).
    /// </summary>
    private void LoadTableRow46tableAMSZakl() {
      if(DataSource46tableAMSZakl != null) {
        DataSource46tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink46.PrepareRok(v0_Rok_S.Rok));
        DataSource46tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink46.PrepareRok(v0_Rok_S.Rok));
        DataSource46tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink46.PrepareSyZak(v_Zakl_od.SY_zakladu_Z));
        DataSource46tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink46.PrepareSyZak(v_Zakl_od.SY_zakladu_Z));
        DataSource46tableAMSZakl.ReinitSource();
      }
      if(DataSource46tableAMSZakl != null) {
        if(DataSource46tableAMSZakl.HasRow(0)) {
          DataRowView node = DataSource46tableAMSZakl.ReadRow(0);
          tableAMSZaklLink46.ReadIdentity(node);
          tableAMSZaklLink46.ReadRok(node);
          tableAMSZaklLink46.ReadSyZak(node);
          tableAMSZaklLink46.ReadNaZak(node);
          // Assigning through the property means the dirty flag and eventUpdate_v_jest_zaklad
          // change only when the result differs from the last load. Two successive matches raise
          // the event once; a match followed by a miss raises it twice.
          v_jest_zaklad = true;
        }
        else {
          // The reset uses zero for numeric fields and an empty string for the name, and the flag
          // goes false, so the rest of the form can tell a missing plant from a found one.
          tableAMSZaklLink46.ResetIdentity();
          tableAMSZaklLink46.Rok = 0;
          tableAMSZaklLink46.SyZak = 0;
          tableAMSZaklLink46.NaZak = "";
          v_jest_zaklad = false;
        }
      }
    }
    /// <summary>
    /// Adds the cost-position key to the year and plant keys, giving six query values in three
    /// exact-match pairs; a row is found only when all three match.
    /// </summary>
    private void LoadTableRow63tableAMStanKosz() {
      if(DataSource63tableAMStanKosz != null) {
        DataSource63tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink63.PrepareRok(v0_Rok_S.Rok));
        DataSource63tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink63.PrepareRok(v0_Rok_S.Rok));
        DataSource63tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink63.PrepareSyZak(v_Zakl_od.SY_zakladu_Z));
        DataSource63tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink63.PrepareSyZak(v_Zakl_od.SY_zakladu_Z));
        DataSource63tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink63.PrepareSyStan(v_SyStan_od.Konto_anal_));
        DataSource63tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink63.PrepareSyStan(v_SyStan_od.Konto_anal_));
        DataSource63tableAMStanKosz.ReinitSource();
      }
      if(DataSource63tableAMStanKosz != null) {
        if(DataSource63tableAMStanKosz.HasRow(0)) {
          DataRowView node = DataSource63tableAMStanKosz.ReadRow(0);
          tableAMStanKoszLink63.ReadIdentity(node);
          tableAMStanKoszLink63.ReadRok(node);
          tableAMStanKoszLink63.ReadSyZak(node);
          tableAMStanKoszLink63.ReadSyStan(node);
          tableAMStanKoszLink63.ReadNaStan(node);
          // As in the plant loader, the flag is set through its property, so the dirty flag and
          // event react only to a change of outcome.
          v_jest_stan = true;
        }
        else {
          // All four fields are cleared together so that no mix of old and new key values is left
          // in the link.
          tableAMStanKoszLink63.ResetIdentity();
          tableAMStanKoszLink63.Rok = 0;
          tableAMStanKoszLink63.SyZak = 0;
          tableAMStanKoszLink63.SyStan = 0;
          tableAMStanKoszLink63.NaStan = "";
          v_jest_stan = false;
        }
      }
    }
    /// <summary>
    /// Filters on all four keys (year, plant, cost position and this table's own key), eight query
    /// values in four exact-match pairs. This is why every key handler above reloads this table.
    /// </summary>
    private void LoadTableRow78tableAMSMOd() {
      if(DataSource78tableAMSMOd != null) {
        DataSource78tableAMSMOd.AddQuery("RokMin", tableAMSMOdLink78.PrepareRok(v0_Rok_S.Rok));
        DataSource78tableAMSMOd.AddQuery("RokMax", tableAMSMOdLink78.PrepareRok(v0_Rok_S.Rok));
        DataSource78tableAMSMOd.AddQuery("SyZakMin", tableAMSMOdLink78.PrepareSyZak(v_Zakl_od.SY_zakladu_Z));
        DataSource78tableAMSMOd.AddQuery("SyZakMax", tableAMSMOdLink78.PrepareSyZak(v_Zakl_od.SY_zakladu_Z));
        DataSource78tableAMSMOd.AddQuery("SyStanMin", tableAMSMOdLink78.PrepareSyStan(v_SyStan_od.Konto_anal_));
        DataSource78tableAMSMOd.AddQuery("SyStanMax", tableAMSMOdLink78.PrepareSyStan(v_SyStan_od.Konto_anal_));
        DataSource78tableAMSMOd.AddQuery("SyMOdMin", tableAMSMOdLink78.PrepareSyMOd(v_SyMod_od.Konto_anal_));
        DataSource78tableAMSMOd.AddQuery("SyMOdMax", tableAMSMOdLink78.PrepareSyMOd(v_SyMod_od.Konto_anal_));
        DataSource78tableAMSMOd.ReinitSource();
      }
      if(DataSource78tableAMSMOd != null) {
        if(DataSource78tableAMSMOd.HasRow(0)) {
          DataRowView node = DataSource78tableAMSMOd.ReadRow(0);
          tableAMSMOdLink78.ReadIdentity(node);
          tableAMSMOdLink78.ReadRok(node);
          tableAMSMOdLink78.ReadSyZak(node);
          tableAMSMOdLink78.ReadSyStan(node);
          tableAMSMOdLink78.ReadSyMOd(node);
          tableAMSMOdLink78.ReadNaMOd(node);
          // true means a row matched all four keys; only row 0 is copied into tableAMSMOdLink78.
          v_jest_matodp = true;
        }
        else {
          // On a miss the link is zeroed and NaMOd emptied, and v_jest_matodp goes false through
          // its setter.
          tableAMSMOdLink78.ResetIdentity();
          tableAMSMOdLink78.Rok = 0;
          tableAMSMOdLink78.SyZak = 0;
          tableAMSMOdLink78.SyStan = 0;
          tableAMSMOdLink78.SyMOd = 0;
          tableAMSMOdLink78.NaMOd = "";
          v_jest_matodp = false;
        }
      }
    }
    #endregion HOST_LOAD_TABLES
  }
}
