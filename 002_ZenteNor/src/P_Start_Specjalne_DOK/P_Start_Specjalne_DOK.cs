/*
 * Drives a modal form where the user sets an entry month and year, a related month and year, a
 * document symbol and a document number, checks them against parameter, dictionary, operation and
 * document tables, and opens follow-up tasks. Run builds an ExecutionControl whose Flow is
 * PerformGUI and whose init step is InitializeForm, which runs TaskInitialize, InitDatabase and
 * RowLoadData(0) in that order. Key input is queued in a shared buffer and drained by ProcessKeys,
 * which first passes keys to every child program and then dispatches event keys. Value changes
 * raise update events that reload dependent tables and call BindControls to push values into the
 * editors, while the Validated handlers copy user edits back. Terminate saves the row through
 * RowFinalize, shuts down child programs and drops the data sources.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using ZenteNor.Const;
using RalsaDex;
using ZenteNor.Main_Program;
using ZenteNor.AllPrograms;

namespace ZenteNor.P_Start_Specjalne_DOK {
  [System.ComponentModel.DesignerCategory("Code")]
  public partial class P_Start_Specjalne_DOK : Form, IP_Start_Specjalne_DOK {

    /// <summary>
    /// Format strings passed to Language.ZeroStr, Str and ValBool/ValInt; the one-character "X"
    /// formats belong to the single-character and boolean values.
    /// </summary>
    private const string format_PAR_CoTo = "X";
    private const string format_v_jest_dok_ = "X";
    private const string format_v_ok_numer = "X";
    private const string format_v_mod_dok = "X";
    /// <summary>
    /// Also used by PerformGUI as the two-digit month format when building "01.MM.YYYY" date
    /// strings, so changing it changes every period check.
    /// </summary>
    private const string format_v_kolor = "##";
    private const string format_vButtonOK = "XXXXX";

    /// <summary>
    /// Created in Run; holds the flow state (binding switch, current and previous control, record
    /// and termination flags) that nearly every method reads, so nothing here may run before Run.
    /// </summary>
    public ExecutionControl executionControl;
    /// <summary>
    /// Built in RegisterFields; every value of the form is registered here by name with getter,
    /// setter, raw setter and dirty query.
    /// </summary>
    public FieldStack reflect;
    /// <summary>
    /// Each isDirty flag is set by its property setter only when the value really changes, and
    /// cleared together in ResetDirty.
    /// </summary>
    public bool isDirty_PAR_CoTo = false;
    public bool field_v_jest_dok_ = false;
    public bool isDirty_v_jest_dok_ = false;
    public bool field_v_ok_numer = false;
    public bool isDirty_v_ok_numer = false;
    public bool field_v_mod_dok = false;
    public bool isDirty_v_mod_dok = false;
    public int field_v_kolor = 0;
    public bool isDirty_v_kolor = false;
    public bool isDirty_vButtonOK = false;

    /// <summary>
    /// Filled by the parentControl constructor; the same object is later passed to child programs
    /// through ClassRepository.Provide(this).
    /// </summary>
    [KMPRuntime.Attribute.ParentProgram(true, true)]
    public object parent = null;
    /// <summary>
    /// Each data source stays null until InitDatabase runs, and every loader checks for null first,
    /// so before that point reloads do nothing.
    /// </summary>
    private DataEngine DataSource5tableAMParAmor = null;
    private DataEngine DataSource41tableAMSlDok = null;
    private DataEngine DataSource51tableSOperacji = null;
    private DataEngine DataSource66tableAMDokOper = null;
    /// <summary>
    /// Tasks and child programs are created on demand when first needed; Terminate, CloseForm and
    /// ProcessKeys skip any that are still null.
    /// </summary>
    public Numer TaskNumer;
    public Koniec TaskKoniec;
    public IPlusKawalek_startowego_TRANS ProgPlusKawalek_startowego_TRANS = null;
    public IPlusDaj_Rok_ZENREREX ProgPlusDaj_Rok_ZENREREX = null;
    public IPlusPodpowiedz_slownik_PROC ProgPlusPodpowiedz_slownik_PROC = null;
    public IPlusiDaj_nazwe_miesiaca_nr ProgPlusiDaj_nazwe_miesiaca_nr = null;
    public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_ = null;
    public IDokumentyZrodlowe ProgDokumentyZrodlowe = null;
    public IPlusPropozycja_numeru_DOK ProgPlusPropozycja_numeru_DOK = null;
    public IP_DokOper_PRZEG ProgP_DokOper_PRZEG = null;

    /// <summary>
    /// These records hold the one current row read from each table; the loaders fill them or reset
    /// them to zero and empty values.
    /// </summary>
    public TableAMParAmor tableAMParAmorLink5 = new TableAMParAmor();
    public TableAMSlDok tableAMSlDokLink41 = new TableAMSlDok();
    public TableSOperacji tableSOperacjiLink51 = new TableSOperacji();
    public TableAMDokOper tableAMDokOperLink66 = new TableAMDokOper();
    /// <summary>
    /// Normalized through ZeroStr with the "X" format, so the field starts as the padded form of an
    /// empty string rather than null.
    /// </summary>
    public string field_PAR_CoTo = Language.ZeroStr("", format_PAR_CoTo);
    public WideLabel LabelMiesiac_wprow_;
    public NumberEditor Editve_MiesWprow_Miesiac;
    public NumberEditor Editve_RokWprow_Rok;
    public WideLabel LabelEmpty_Name;
    public TextEditor Editv_nazwa_MiesWpow_Nazwa_miesiaca;
    public WideLabel LabelEmpty_Name_1;
    public WideLabel Labelr_;
    public WideLabel LabelDotyczy_miesiaca;
    public NumberEditor Editve_MiesDot_Miesiac;
    public NumberEditor Editve_RokDot_Rok;
    public WideLabel Labelr__1;
    public WideLabel LabelSymbol_dok_;
    public TextEditor Editv0_SyDok_SY_dokumentu_Z;
    public TextEditor EdittableAMSlDokLink41_NaDok;
    public TextEditor EdittableAMSlDokLink41_GrDok;
    public TextEditor EdittableSOperacjiLink51_NaOper_nazwa_1;
    public WideLabel LabelNr_dokumentu;
    public NumberEditor Editv0_numer_NR_dokumentu;
    public WideButton Button_;
    public WideButton Button__1;
    public WideButton ButtonO_K_;
    /// <summary>
    /// Value holders with their own update events; RegisterUpdateHandlers hooks those events to the
    /// reload and bind methods below.
    /// </summary>
    private DataMiesiac data_ve_MiesWprow = new DataMiesiac();
    private DataNazwa_miesiaca data_v_nazwa_MiesWpow = new DataNazwa_miesiaca();
    private DataRok data_ve_RokWprow = new DataRok();
    private DataMiesiac data_ve_MiesDot = new DataMiesiac();
    private DataNazwa_miesiaca data_v_nazwa_MiesDot = new DataNazwa_miesiaca();
    private DataRok data_ve_RokDot = new DataRok();
    private DataSY_dokumentu_Z data_v0_SyDok = new DataSY_dokumentu_Z();
    private DataNR_dokumentu data_v0_numer = new DataNR_dokumentu();
    /// <summary>
    /// Set true by the loaders when a matching operation document row exists, false otherwise;
    /// PerformGUI reads it before rejecting a transferred document.
    /// </summary>
    private DataTak_Nie_P data_vJestDokoep = new DataTak_Nie_P();
    public string field_vButtonOK = Language.ZeroStr("", format_vButtonOK);
    /// <summary>
    /// Gate for leaving the number field and for action 11_3; set true in TaskInitialize, false in
    /// RowInitialize, and replaced by the result of the Koniec task.
    /// </summary>
    private DataTak_Nie_P data_vOK = new DataTak_Nie_P();
    /// <summary>
    /// Park controls placed at (-500, -500) so they take focus without being seen;
    /// recordFinalizeControl's TabIndex 83 is matched in PerformGUI.
    /// </summary>
    public CursorParkControl recordInitControl;
    public CursorParkControl recordFinalizeControl;

    public virtual string FormatPAR_CoTo { get { return format_PAR_CoTo; } }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string PAR_CoTo { get { return field_PAR_CoTo; } set {
          if (field_PAR_CoTo != Language.ZeroStr(value, format_PAR_CoTo)) { field_PAR_CoTo = Language.ZeroStr(value, format_PAR_CoTo); isDirty_PAR_CoTo = true; if (eventUpdate_PAR_CoTo != null) { eventUpdate_PAR_CoTo(this, null); } } } }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual DataMiesiac ve_MiesWprow { get { return data_ve_MiesWprow; } }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual DataNazwa_miesiaca v_nazwa_MiesWpow { get { return data_v_nazwa_MiesWpow; } }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual DataRok ve_RokWprow { get { return data_ve_RokWprow; } }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual DataMiesiac ve_MiesDot { get { return data_ve_MiesDot; } }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual DataNazwa_miesiaca v_nazwa_MiesDot { get { return data_v_nazwa_MiesDot; } }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual DataRok ve_RokDot { get { return data_ve_RokDot; } }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual DataSY_dokumentu_Z v0_SyDok { get { return data_v0_SyDok; } }

    public virtual string Formatv_jest_dok_ { get { return format_v_jest_dok_; } }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual bool v_jest_dok_ { get {
        return field_v_jest_dok_; } set { if (field_v_jest_dok_ != value) { field_v_jest_dok_ = value; isDirty_v_jest_dok_ = true; if (eventUpdate_v_jest_dok_ != null) { eventUpdate_v_jest_dok_(this, null); } } } }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string v_jest_dok__String { get {
        return Language.Str(v_jest_dok_, format_v_jest_dok_); } set { v_jest_dok_ = Language.ValBool(value, format_v_jest_dok_); } }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual DataNR_dokumentu v0_numer { get { return data_v0_numer; } }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual DataTak_Nie_P vJestDokoep { get { return data_vJestDokoep; } }

    public virtual string Formatv_ok_numer { get { return format_v_ok_numer; } }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual bool v_ok_numer { get {
        return field_v_ok_numer; } set { if (field_v_ok_numer != value) { field_v_ok_numer = value; isDirty_v_ok_numer = true; if (eventUpdate_v_ok_numer != null) { eventUpdate_v_ok_numer(this, null); } } } }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string v_ok_numer_String { get {
        return Language.Str(v_ok_numer, format_v_ok_numer); } set { v_ok_numer = Language.ValBool(value, format_v_ok_numer); } }

    public virtual string Formatv_mod_dok { get { return format_v_mod_dok; } }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual bool v_mod_dok { get {
        return field_v_mod_dok; } set { if (field_v_mod_dok != value) { field_v_mod_dok = value; isDirty_v_mod_dok = true; if (eventUpdate_v_mod_dok != null) { eventUpdate_v_mod_dok(this, null); } } } }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string v_mod_dok_String { get {
        return Language.Str(v_mod_dok, format_v_mod_dok); } set { v_mod_dok = Language.ValBool(value, format_v_mod_dok); } }

    public virtual string Formatv_kolor { get { return format_v_kolor; } }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual int v_kolor { get {
        return field_v_kolor; } set { if (field_v_kolor != value) { field_v_kolor = value; isDirty_v_kolor = true; if (eventUpdate_v_kolor != null) { eventUpdate_v_kolor(this, null); } } } }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string v_kolor_String { get {
        return Language.Str(v_kolor, format_v_kolor); } set { v_kolor = Language.ValInt(value, format_v_kolor); } }

    public virtual string FormatvButtonOK { get { return format_vButtonOK; } }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string vButtonOK { get { return field_vButtonOK; } set {
          if (field_vButtonOK != Language.ZeroStr(value, format_vButtonOK)) { field_vButtonOK = Language.ZeroStr(value, format_vButtonOK); isDirty_vButtonOK = true; if (eventUpdate_vButtonOK != null) { eventUpdate_vButtonOK(this, null); } } } }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual DataTak_Nie_P vOK { get { return data_vOK; } }

    /// <summary>
    /// Raised by the matching setters; RegisterUpdateHandlers subscribes BindControls to each one.
    /// </summary>
    public event System.EventHandler eventUpdate_PAR_CoTo;
    public event System.EventHandler eventUpdate_v_jest_dok_;
    public event System.EventHandler eventUpdate_v_ok_numer;
    public event System.EventHandler eventUpdate_v_mod_dok;
    public event System.EventHandler eventUpdate_v_kolor;
    public event System.EventHandler eventUpdate_vButtonOK;

    /// <summary>
    /// Only the operation document table filters by month, so a new entry month reloads just that
    /// table before rebinding.
    /// </summary>
    private void Update_ve_MiesWprow(object sender, System.EventArgs e) {
      LoadTableRow66tableAMDokOper();
      BindControls();
    }

    /// <summary>
    /// Every table filters by the entry year, so all four reload; the symbol dictionary must load
    /// before operations because the operations query reads its RoOper and SyOper.
    /// </summary>
    private void Update_ve_RokWprow(object sender, System.EventArgs e) {
      LoadTableRow5tableAMParAmor();
      LoadTableRow41tableAMSlDok();
      LoadTableRow51tableSOperacji();
      LoadTableRow66tableAMDokOper();
      BindControls();
    }

    /// <summary>
    /// The symbol takes part in both the dictionary and the operation document filters, so both
    /// reload.
    /// </summary>
    private void Update_v0_SyDok(object sender, System.EventArgs e) {
      LoadTableRow41tableAMSlDok();
      LoadTableRow66tableAMDokOper();
      BindControls();
    }

    /// <summary>
    /// The operations lookup uses the dictionary row's RoOper and SyOper as keys, so a change to
    /// either reloads it; reading a new dictionary row can trigger this handler as well.
    /// </summary>
    private void Update_RoOperTableAMSlDokLink41(object sender, System.EventArgs e) {
      LoadTableRow51tableSOperacji();
      BindControls();
    }

    private void Update_SyOperTableAMSlDokLink41(object sender, System.EventArgs e) {
      LoadTableRow51tableSOperacji();
      BindControls();
    }

    /// <summary>
    /// The document number only appears in the operation document filter, so only that table
    /// reloads.
    /// </summary>
    private void Update_v0_numer(object sender, System.EventArgs e) {
      LoadTableRow66tableAMDokOper();
      BindControls();
    }

    /// <summary>
    /// Looks up the operation document matching entry year, entry month, symbol and number, and
    /// copies the first row into tableAMDokOperLink66.
    /// </summary>
    private void LoadTableRow66tableAMDokOper() {
      if (DataSource66tableAMDokOper != null) {
        // Both bounds get the same value so the lookup is an exact match; the where filter set in
        // InitDatabase compares against the Min parameters.
        DataSource66tableAMDokOper.AddQuery("RokMin", tableAMDokOperLink66.PrepareRok(ve_RokWprow.Rok));
        DataSource66tableAMDokOper.AddQuery("RokMax", tableAMDokOperLink66.PrepareRok(ve_RokWprow.Rok));
        DataSource66tableAMDokOper.AddQuery("MiesMin", tableAMDokOperLink66.PrepareMies(ve_MiesWprow.Miesiac));
        DataSource66tableAMDokOper.AddQuery("MiesMax", tableAMDokOperLink66.PrepareMies(ve_MiesWprow.Miesiac));
        DataSource66tableAMDokOper.AddQuery("SyDokMin", tableAMDokOperLink66.PrepareSyDok(v0_SyDok.SY_dokumentu_Z));
        DataSource66tableAMDokOper.AddQuery("SyDokMax", tableAMDokOperLink66.PrepareSyDok(v0_SyDok.SY_dokumentu_Z));
        DataSource66tableAMDokOper.AddQuery("NR_dokumentuMin", tableAMDokOperLink66.PrepareNR_dokumentu(v0_numer.NR_dokumentu));
        DataSource66tableAMDokOper.AddQuery("NR_dokumentuMax", tableAMDokOperLink66.PrepareNR_dokumentu(v0_numer.NR_dokumentu));
        // Re-runs the query with the parameters just added; the row read below comes from this
        // refreshed result.
        DataSource66tableAMDokOper.ReinitSource();
      }
      if (DataSource66tableAMDokOper != null) {
        // Only row 0 is read; if several rows match, the first in the order set in InitDatabase
        // wins.
        if (DataSource66tableAMDokOper.HasRow(0)) {
          System.Data.DataRowView drv = DataSource66tableAMDokOper.ReadRow(0);
          tableAMDokOperLink66.ReadIdentity(drv);
          tableAMDokOperLink66.ReadRok(drv);
          tableAMDokOperLink66.ReadMies(drv);
          tableAMDokOperLink66.ReadSyDok(drv);
          tableAMDokOperLink66.ReadNR_dokumentu(drv);
          tableAMDokOperLink66.ReadPrzeTran(drv);
          // Signals that the document already exists, which PerformGUI combines with PrzeTran to
          // refuse editing a transferred document.
          vJestDokoep.Tak_Nie_P = true;
        } else {
          // No match: the record is cleared to zeros and empty strings so the form and later
          // checks never see values from the previous lookup.
          tableAMDokOperLink66.ResetIdentity();
          tableAMDokOperLink66.Rok = 0;
          tableAMDokOperLink66.Mies = 0;
          tableAMDokOperLink66.SyDok = "";
          tableAMDokOperLink66.NR_dokumentu = 0;
          tableAMDokOperLink66.PrzeTran = false;
          vJestDokoep.Tak_Nie_P = false;
        }
      }
    }

    /// <summary>
    /// Loads the parameter row whose Okres_obrot equals the entry year; its ROK, MIES, Data_BO and
    /// Data_BZ feed the period checks in PerformGUI.
    /// </summary>
    private void LoadTableRow5tableAMParAmor() {
      if (DataSource5tableAMParAmor != null) {
        DataSource5tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink5.PrepareOkres_obrot(ve_RokWprow.Rok));
        DataSource5tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink5.PrepareOkres_obrot(ve_RokWprow.Rok));
        DataSource5tableAMParAmor.ReinitSource();
      }
      if (DataSource5tableAMParAmor != null) {
        if (DataSource5tableAMParAmor.HasRow(0)) {
          System.Data.DataRowView drv = DataSource5tableAMParAmor.ReadRow(0);
          tableAMParAmorLink5.ReadIdentity(drv);
          tableAMParAmorLink5.ReadOkres_obrot(drv);
          tableAMParAmorLink5.ReadROK(drv);
          tableAMParAmorLink5.ReadMIES(drv);
          tableAMParAmorLink5.ReadData_BO(drv);
          tableAMParAmorLink5.ReadData_BZ(drv);
        } else {
          tableAMParAmorLink5.ResetIdentity();
          tableAMParAmorLink5.Okres_obrot = 0;
          tableAMParAmorLink5.ROK = 0;
          tableAMParAmorLink5.MIES = 0;
          // With no parameter row both dates fall back to Dates.InitialDate, which the Data_BZ and
          // Data_BO comparisons then use.
          tableAMParAmorLink5.Data_BO = Dates.InitialDate;
          tableAMParAmorLink5.Data_BZ = Dates.InitialDate;
        }
      }
    }

    /// <summary>
    /// Loads the symbol dictionary row for the entry year and symbol; v_jest_dok_ records whether
    /// it was found.
    /// </summary>
    private void LoadTableRow41tableAMSlDok() {
      if (DataSource41tableAMSlDok != null) {
        DataSource41tableAMSlDok.AddQuery("RokMin", tableAMSlDokLink41.PrepareRok(ve_RokWprow.Rok));
        DataSource41tableAMSlDok.AddQuery("RokMax", tableAMSlDokLink41.PrepareRok(ve_RokWprow.Rok));
        DataSource41tableAMSlDok.AddQuery("SyDokMin", tableAMSlDokLink41.PrepareSyDok(v0_SyDok.SY_dokumentu_Z));
        DataSource41tableAMSlDok.AddQuery("SyDokMax", tableAMSlDokLink41.PrepareSyDok(v0_SyDok.SY_dokumentu_Z));
        DataSource41tableAMSlDok.ReinitSource();
      }
      if (DataSource41tableAMSlDok != null) {
        if (DataSource41tableAMSlDok.HasRow(0)) {
          System.Data.DataRowView drv = DataSource41tableAMSlDok.ReadRow(0);
          tableAMSlDokLink41.ReadIdentity(drv);
          tableAMSlDokLink41.ReadRok(drv);
          tableAMSlDokLink41.ReadSyDok(drv);
          tableAMSlDokLink41.ReadNaDok(drv);
          tableAMSlDokLink41.ReadGrDok(drv);
          tableAMSlDokLink41.ReadRoOper(drv);
          tableAMSlDokLink41.ReadSyOper(drv);
          tableAMSlDokLink41.ReadGrNr(drv);
          // Setting the flag raises its update event, which rebinds while handlers are registered;
          // reading RoOper and SyOper may also trigger Update_RoOper/SyOper handlers.
          v_jest_dok_ = true;
        } else {
          tableAMSlDokLink41.ResetIdentity();
          tableAMSlDokLink41.Rok = 0;
          tableAMSlDokLink41.SyDok = "";
          tableAMSlDokLink41.NaDok = "";
          tableAMSlDokLink41.GrDok = "";
          tableAMSlDokLink41.RoOper = "";
          tableAMSlDokLink41.SyOper = "";
          tableAMSlDokLink41.GrNr = "";
          v_jest_dok_ = false;
        }
      }
    }

    /// <summary>
    /// Depends on tableAMSlDokLink41 being current: its RoOper and SyOper become the RodzOper and
    /// SyOper keys, so with no dictionary row the query runs with empty keys.
    /// </summary>
    private void LoadTableRow51tableSOperacji() {
      if (DataSource51tableSOperacji != null) {
        DataSource51tableSOperacji.AddQuery("RokMin", tableSOperacjiLink51.PrepareRok(ve_RokWprow.Rok));
        DataSource51tableSOperacji.AddQuery("RokMax", tableSOperacjiLink51.PrepareRok(ve_RokWprow.Rok));
        DataSource51tableSOperacji.AddQuery("RodzOperMin", tableSOperacjiLink51.PrepareRodzOper(tableAMSlDokLink41.RoOper));
        DataSource51tableSOperacji.AddQuery("RodzOperMax", tableSOperacjiLink51.PrepareRodzOper(tableAMSlDokLink41.RoOper));
        DataSource51tableSOperacji.AddQuery("SyOperMin", tableSOperacjiLink51.PrepareSyOper(tableAMSlDokLink41.SyOper));
        DataSource51tableSOperacji.AddQuery("SyOperMax", tableSOperacjiLink51.PrepareSyOper(tableAMSlDokLink41.SyOper));
        DataSource51tableSOperacji.ReinitSource();
      }
      if (DataSource51tableSOperacji != null) {
        if (DataSource51tableSOperacji.HasRow(0)) {
          System.Data.DataRowView drv = DataSource51tableSOperacji.ReadRow(0);
          tableSOperacjiLink51.ReadIdentity(drv);
          tableSOperacjiLink51.ReadRok(drv);
          tableSOperacjiLink51.ReadRodzOper(drv);
          tableSOperacjiLink51.ReadSyOper(drv);
          tableSOperacjiLink51.ReadNaOper(drv);
        } else {
          tableSOperacjiLink51.ResetIdentity();
          // Rok, SyOper and NaOper are nested value objects on this record, so their inner fields
          // are cleared rather than the properties replaced.
          tableSOperacjiLink51.Rok.Rok = 0;
          tableSOperacjiLink51.RodzOper = "";
          tableSOperacjiLink51.SyOper.SySlownik = "";
          tableSOperacjiLink51.NaOper.nazwa_1 = "";
        }
      }
    }

    /// <summary>
    /// Wires every value to either a plain rebind or a reload handler; must stay paired with
    /// UnregisterUpdateHandlers, since adding twice would run each handler twice per change.
    /// </summary>
    private void RegisterUpdateHandlers() {
      eventUpdate_PAR_CoTo += BindControls;
      tableAMParAmorLink5.eventUpdate_Okres_obrot += BindControls;
      tableAMParAmorLink5.eventUpdate_ROK += BindControls;
      tableAMParAmorLink5.eventUpdate_MIES += BindControls;
      tableAMParAmorLink5.eventUpdate_Data_BO += BindControls;
      tableAMParAmorLink5.eventUpdate_Data_BZ += BindControls;
      // Key fields for lookups get Update_ handlers that reload tables first; display-only values
      // just rebind.
      ve_MiesWprow.eventUpdate_Miesiac += Update_ve_MiesWprow;
      v_nazwa_MiesWpow.eventUpdate_Nazwa_miesiaca += BindControls;
      ve_RokWprow.eventUpdate_Rok += Update_ve_RokWprow;
      ve_MiesDot.eventUpdate_Miesiac += BindControls;
      v_nazwa_MiesDot.eventUpdate_Nazwa_miesiaca += BindControls;
      ve_RokDot.eventUpdate_Rok += BindControls;
      v0_SyDok.eventUpdate_SY_dokumentu_Z += Update_v0_SyDok;
      eventUpdate_v_jest_dok_ += BindControls;
      tableAMSlDokLink41.eventUpdate_Rok += BindControls;
      tableAMSlDokLink41.eventUpdate_SyDok += BindControls;
      tableAMSlDokLink41.eventUpdate_NaDok += BindControls;
      tableAMSlDokLink41.eventUpdate_GrDok += BindControls;
      // Dictionary fields that key the operations lookup get reload handlers rather than a plain
      // rebind.
      tableAMSlDokLink41.eventUpdate_RoOper += Update_RoOperTableAMSlDokLink41;
      tableAMSlDokLink41.eventUpdate_SyOper += Update_SyOperTableAMSlDokLink41;
      tableAMSlDokLink41.eventUpdate_GrNr += BindControls;
      tableSOperacjiLink51.Rok.eventUpdate_Rok += BindControls;
      tableSOperacjiLink51.eventUpdate_RodzOper += BindControls;
      tableSOperacjiLink51.SyOper.eventUpdate_SySlownik += BindControls;
      tableSOperacjiLink51.NaOper.eventUpdate_nazwa_1 += BindControls;
      v0_numer.eventUpdate_NR_dokumentu += Update_v0_numer;
      vJestDokoep.eventUpdate_Tak_Nie_P += BindControls;
      tableAMDokOperLink66.eventUpdate_Rok += BindControls;
      tableAMDokOperLink66.eventUpdate_Mies += BindControls;
      tableAMDokOperLink66.eventUpdate_SyDok += BindControls;
      tableAMDokOperLink66.eventUpdate_NR_dokumentu += BindControls;
      tableAMDokOperLink66.eventUpdate_PrzeTran += BindControls;
      eventUpdate_v_ok_numer += BindControls;
      eventUpdate_v_mod_dok += BindControls;
      eventUpdate_v_kolor += BindControls;
      eventUpdate_vButtonOK += BindControls;
      vOK.eventUpdate_Tak_Nie_P += BindControls;
    }

    /// <summary>
    /// Removes exactly the subscriptions made above; DataInitialize calls it so loading a row does
    /// not fire a cascade of reloads and rebinds.
    /// </summary>
    private void UnregisterUpdateHandlers() {
      eventUpdate_PAR_CoTo -= BindControls;
      tableAMParAmorLink5.eventUpdate_Okres_obrot -= BindControls;
      tableAMParAmorLink5.eventUpdate_ROK -= BindControls;
      tableAMParAmorLink5.eventUpdate_MIES -= BindControls;
      tableAMParAmorLink5.eventUpdate_Data_BO -= BindControls;
      tableAMParAmorLink5.eventUpdate_Data_BZ -= BindControls;
      ve_MiesWprow.eventUpdate_Miesiac -= Update_ve_MiesWprow;
      v_nazwa_MiesWpow.eventUpdate_Nazwa_miesiaca -= BindControls;
      ve_RokWprow.eventUpdate_Rok -= Update_ve_RokWprow;
      ve_MiesDot.eventUpdate_Miesiac -= BindControls;
      v_nazwa_MiesDot.eventUpdate_Nazwa_miesiaca -= BindControls;
      ve_RokDot.eventUpdate_Rok -= BindControls;
      v0_SyDok.eventUpdate_SY_dokumentu_Z -= Update_v0_SyDok;
      eventUpdate_v_jest_dok_ -= BindControls;
      tableAMSlDokLink41.eventUpdate_Rok -= BindControls;
      tableAMSlDokLink41.eventUpdate_SyDok -= BindControls;
      tableAMSlDokLink41.eventUpdate_NaDok -= BindControls;
      tableAMSlDokLink41.eventUpdate_GrDok -= BindControls;
      tableAMSlDokLink41.eventUpdate_RoOper -= Update_RoOperTableAMSlDokLink41;
      tableAMSlDokLink41.eventUpdate_SyOper -= Update_SyOperTableAMSlDokLink41;
      tableAMSlDokLink41.eventUpdate_GrNr -= BindControls;
      tableSOperacjiLink51.Rok.eventUpdate_Rok -= BindControls;
      tableSOperacjiLink51.eventUpdate_RodzOper -= BindControls;
      tableSOperacjiLink51.SyOper.eventUpdate_SySlownik -= BindControls;
      tableSOperacjiLink51.NaOper.eventUpdate_nazwa_1 -= BindControls;
      v0_numer.eventUpdate_NR_dokumentu -= Update_v0_numer;
      vJestDokoep.eventUpdate_Tak_Nie_P -= BindControls;
      tableAMDokOperLink66.eventUpdate_Rok -= BindControls;
      tableAMDokOperLink66.eventUpdate_Mies -= BindControls;
      tableAMDokOperLink66.eventUpdate_SyDok -= BindControls;
      tableAMDokOperLink66.eventUpdate_NR_dokumentu -= BindControls;
      tableAMDokOperLink66.eventUpdate_PrzeTran -= BindControls;
      eventUpdate_v_ok_numer -= BindControls;
      eventUpdate_v_mod_dok -= BindControls;
      eventUpdate_v_kolor -= BindControls;
      eventUpdate_vButtonOK -= BindControls;
      vOK.eventUpdate_Tak_Nie_P -= BindControls;
    }

    /// <summary>
    /// Builds the FieldStack and registers every form value, table field and value holder under its
    /// display name.
    /// </summary>
    private void RegisterFields() {
      reflect = new FieldStack(this, true);
      // Arguments are name, getter, setter that raises events, raw setter that writes the backing
      // field directly without events or dirty marking, and a dirty query.
      reflect.Register("PAR CoTo", null, typeof(string), () => { return PAR_CoTo; }, val => { PAR_CoTo = (string)val; }, val => { field_PAR_CoTo = (string)val; }, () => isDirty_PAR_CoTo);
      tableAMParAmorLink5.RegisterOkres_obrot(this.reflect);
      tableAMParAmorLink5.RegisterROK(this.reflect);
      tableAMParAmorLink5.RegisterMIES(this.reflect);
      tableAMParAmorLink5.RegisterData_BO(this.reflect);
      tableAMParAmorLink5.RegisterData_BZ(this.reflect);
      data_ve_MiesWprow.Register(this.reflect, "ve-MiesWprow");
      data_v_nazwa_MiesWpow.Register(this.reflect, "v-nazwa MiesWpow");
      data_ve_RokWprow.Register(this.reflect, "ve-RokWprow");
      data_ve_MiesDot.Register(this.reflect, "ve-MiesDot");
      data_v_nazwa_MiesDot.Register(this.reflect, "v-nazwa MiesDot");
      data_ve_RokDot.Register(this.reflect, "ve-RokDot");
      data_v0_SyDok.Register(this.reflect, "v0-SyDok");
      reflect.Register("v-jest dok.", null, typeof(bool), () => { return v_jest_dok_; }, val => { v_jest_dok_ = (bool)val; }, val => { field_v_jest_dok_ = (bool)val; }, () => isDirty_v_jest_dok_);
      tableAMSlDokLink41.RegisterRok(this.reflect);
      tableAMSlDokLink41.RegisterSyDok(this.reflect);
      tableAMSlDokLink41.RegisterNaDok(this.reflect);
      tableAMSlDokLink41.RegisterGrDok(this.reflect);
      tableAMSlDokLink41.RegisterRoOper(this.reflect);
      tableAMSlDokLink41.RegisterSyOper(this.reflect);
      tableAMSlDokLink41.RegisterGrNr(this.reflect);
      tableSOperacjiLink51.RegisterRok(this.reflect);
      tableSOperacjiLink51.RegisterRodzOper(this.reflect);
      tableSOperacjiLink51.RegisterSyOper(this.reflect);
      tableSOperacjiLink51.RegisterNaOper(this.reflect);
      data_v0_numer.Register(this.reflect, "v0-numer");
      data_vJestDokoep.Register(this.reflect, "vJestDokoep");
      tableAMDokOperLink66.RegisterRok(this.reflect);
      tableAMDokOperLink66.RegisterMies(this.reflect);
      tableAMDokOperLink66.RegisterSyDok(this.reflect);
      tableAMDokOperLink66.RegisterNR_dokumentu(this.reflect);
      tableAMDokOperLink66.RegisterPrzeTran(this.reflect);
      reflect.Register("v-ok-numer", null, typeof(bool), () => { return v_ok_numer; }, val => { v_ok_numer = (bool)val; }, val => { field_v_ok_numer = (bool)val; }, () => isDirty_v_ok_numer);
      reflect.Register("v-mod-dok", null, typeof(bool), () => { return v_mod_dok; }, val => { v_mod_dok = (bool)val; }, val => { field_v_mod_dok = (bool)val; }, () => isDirty_v_mod_dok);
      reflect.Register("v-kolor", null, typeof(int), () => { return v_kolor; }, val => { v_kolor = (int)val; }, val => { field_v_kolor = (int)val; }, () => isDirty_v_kolor);
      reflect.Register("vButtonOK", null, typeof(string), () => { return vButtonOK; }, val => { vButtonOK = (string)val; }, val => { field_vButtonOK = (string)val; }, () => isDirty_vButtonOK);
      data_vOK.Register(this.reflect, "vOK");
    }

    /// <summary>
    /// Clears every dirty flag, including those inside value holders and table records; RowLoadData
    /// calls it after loading so freshly read data does not count as modified.
    /// </summary>
    private void ResetDirty() {
      isDirty_PAR_CoTo = false;
      ve_MiesWprow.isDirty_Miesiac = false;
      v_nazwa_MiesWpow.isDirty_Nazwa_miesiaca = false;
      ve_RokWprow.isDirty_Rok = false;
      ve_MiesDot.isDirty_Miesiac = false;
      v_nazwa_MiesDot.isDirty_Nazwa_miesiaca = false;
      ve_RokDot.isDirty_Rok = false;
      v0_SyDok.isDirty_SY_dokumentu_Z = false;
      isDirty_v_jest_dok_ = false;
      v0_numer.isDirty_NR_dokumentu = false;
      vJestDokoep.isDirty_Tak_Nie_P = false;
      isDirty_v_ok_numer = false;
      isDirty_v_mod_dok = false;
      isDirty_v_kolor = false;
      isDirty_vButtonOK = false;
      vOK.isDirty_Tak_Nie_P = false;
      tableAMParAmorLink5.ResetDirty();
      tableAMSlDokLink41.ResetDirty();
      tableSOperacjiLink51.ResetDirty();
      tableAMDokOperLink66.ResetDirty();
    }

    /// <summary>
    /// InitializeComponent must run before RegisterFields because the controls and value holders it
    /// relies on are created by the field initializers and designer code.
    /// </summary>
    public P_Start_Specjalne_DOK() {
      InitializeComponent();
      RegisterFields();
    }

    public P_Start_Specjalne_DOK(Object parentControl) {
      InitializeComponent();
      parent = parentControl;
      RegisterFields();
    }

    /// <summary>
    /// Factory used by callers to build the form with a parent; equivalent to the parent
    /// constructor.
    /// </summary>
    public static P_Start_Specjalne_DOK Provide(Object parentControl) {
      return new P_Start_Specjalne_DOK(parentControl);
    }

    /// <summary>
    /// Startup sequence run once from InitializeForm; binding is off throughout so intermediate
    /// values never reach the editors.
    /// </summary>
    private void TaskInitialize() {
      // With binding off, BindControls returns at once, even if value changes raise update events
      // here.
      executionControl.BindControls = false;
      ProgPlusKawalek_startowego_TRANS = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusKawalek_startowego_TRANS>(this);
      ProgPlusKawalek_startowego_TRANS.Run();
      ProcessKeys(true);
      ProgPlusDaj_Rok_ZENREREX = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusDaj_Rok_ZENREREX>(this);
      // The year program receives the current entry year and its RET_Rok replaces it; loaders
      // triggered by this change skip while data sources are still null on first run.
      ProgPlusDaj_Rok_ZENREREX.Run(ve_RokWprow.Rok);
      ve_RokWprow.Rok = ProgPlusDaj_Rok_ZENREREX.RET_Rok.Rok;
      ProcessKeys(true);
      ProgPlusPodpowiedz_slownik_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusPodpowiedz_slownik_PROC>(this);
      // Suggests a default symbol for the dictionary: PAR_CoTo "A" passes "PRZERZ", "Z" passes
      // "ODPISY", any other value passes an empty string.
      ProgPlusPodpowiedz_slownik_PROC.Run("SDOK", ve_RokWprow.Rok, "S", (Strings.StrEquals(this.PAR_CoTo, "A")) ? "PRZERZ" : ((Strings.StrEquals(this.PAR_CoTo, "Z")) ? "ODPISY" : ""), v0_SyDok.SY_dokumentu_Z);
      v0_SyDok.SY_dokumentu_Z = ProgPlusPodpowiedz_slownik_PROC.RET_SySlownikowy.SySlownik;
      ProcessKeys(true);
      // Set true here, then RowInitialize sets it false once a row is loaded, so the number-field
      // gate applies per record.
      vOK.Tak_Nie_P = true;
      executionControl.BindControls = true;
    }

    /// <summary>
    /// Only acts once: the IsActive check makes later calls no-ops after the flag is cleared.
    /// </summary>
    public virtual void TaskFinalize() {
      if (!executionControl.IsActive) {
        return;
      }
executionControl.IsActive = false;
    }

    /// <summary>
    /// Runs after each successful row load with handlers registered, so every assignment below can
    /// trigger reloads and rebinds.
    /// </summary>
    public virtual void RowInitialize() {
      // Re-arms RowFinalize so the newly loaded row is saved once when finalized.
      executionControl.FinalizeRecord = false;
      // Entry month and year are reset to the parameter row's MIES and ROK; setting the month
      // reloads the document table and setting the year reloads all four.
      ve_MiesWprow.Miesiac = (int)(tableAMParAmorLink5.MIES);
      ve_RokWprow.Rok = (int)(tableAMParAmorLink5.ROK);
      ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr>(this);
      ProgPlusiDaj_nazwe_miesiaca_nr.Run(ve_MiesWprow.Miesiac, v_nazwa_MiesWpow.Nazwa_miesiaca, true);
      v_nazwa_MiesWpow.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
      ProcessKeys(true);
      // The related period starts as a copy of the entry period; PerformGUI later checks it is not
      // later than the entry period.
      ve_MiesDot.Miesiac = ve_MiesWprow.Miesiac;
      ve_RokDot.Rok = ve_RokWprow.Rok;
      ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr>(this);
      ProgPlusiDaj_nazwe_miesiaca_nr.Run(ve_MiesDot.Miesiac, v_nazwa_MiesDot.Nazwa_miesiaca, true);
      // The month-name program may also adjust the month number, so P_Numer_miesiaca is copied
      // back before the name.
      ve_MiesDot.Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
      v_nazwa_MiesDot.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
      ProcessKeys(true);
      // Without the document-modification right a message is shown and an Esc key is queued, which
      // the key loop then handles as a close request.
      if (!KMPRuntime.Auth.Users.HasRight(ZenteNor.Const.AccessRights.ST_MODDOKU)) {
        ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
        ProgPlusiKomunikat_Plus_zabezp_.Run("Do uruchomienia funkcji potrzebne jest& uprawnienie do modyfikacji dokumentów");
        ProcessKeys(true);
        Keyboard.KeyPut(EventDefs.KeyEsc);
      }
      // Hides the init park control once the row is set up.
      recordInitControl.Visible = false;
      // Clears the OK flag so the user cannot leave the number field until it is set again.
      vOK.Tak_Nie_P = false;
      ProcessKeys(true);
    }

    /// <summary>
    /// Saves the four table records once per record; FinalizeRecord set at the start blocks
    /// re-entry from Terminate or a later RowLoadData.
    /// </summary>
    public virtual void RowFinalize() {
      if (executionControl.FinalizeRecord) {
        return;
      }
executionControl.FinalizeRecord = true;
      ProcessKeys(true);
      // Writes happen only in update or create mode; in other modes finalizing just marks the
      // record done.
      if (executionControl.IsUpdateMode) {
        tableAMParAmorLink5.Update();
        tableAMSlDokLink41.Update();
        tableSOperacjiLink51.Update();
        tableAMDokOperLink66.Update();
      }
      if (executionControl.IsCreateMode) {
        tableAMParAmorLink5.Update();
        tableAMSlDokLink41.Update();
        tableSOperacjiLink51.Update();
        tableAMDokOperLink66.Update();
      }
    }

    /// <summary>
    /// Blocks OK-button handling when the loaded document has PrzeTran set: shows the message and
    /// returns true so ProcessKeys drops the key.
    /// </summary>
    public virtual bool EventCustomActivationUser_Action_11_1() {
      if (tableAMDokOperLink66.PrzeTran) {
        ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
        ProgPlusiKomunikat_Plus_zabezp_.Run("Dokument przekazany na kartoteki - edycja niemożliwa");
        ProcessKeys(true);
        ProcessKeys(true);
        return true;
      }
      return false;
    }

    /// <summary>
    /// When OK is allowed and the document is not transferred, runs the Koniec task with vOK and
    /// takes back its RET_OK; returning true consumes the key.
    /// </summary>
    public virtual bool EventCustomActivationUser_Action_11_3() {
      if (vOK.Tak_Nie_P && !tableAMDokOperLink66.PrzeTran) {
        TaskKoniec = Koniec.Provide(this);
        TaskKoniec.Run(vOK.Tak_Nie_P);
        vOK.Tak_Nie_P = TaskKoniec.RET_OK.Tak_Nie_P;
        ProcessKeys(true);
        ProcessKeys(true);
        return true;
      }
      return false;
    }

    /// <summary>
    /// Defines fields, filters and ordering for the four tables and creates their data sources;
    /// must run before any loader can query.
    /// </summary>
    private void InitDatabase() {
      tableAMParAmorLink5.SetFields("[Okres_obrot.],ROK,MIES,Data_BO,Data_BZ");
      tableAMParAmorLink5.CreateTable();
      // Filters use only the Min parameters, which the loaders set to the same value as Max,
      // giving equality lookups.
      tableAMParAmorLink5.SetWhereFilter("([Okres_obrot.] = @Okres_obrotMin)");
      tableAMParAmorLink5.SetOrder(tableAMParAmorLink5.GetKey(1, true));
      DataSource5tableAMParAmor = tableAMParAmorLink5.GetSource();
      tableAMSlDokLink41.SetFields("Rok,SyDok,NaDok,GrDok,RoOper,SyOper,GrNr");
      tableAMSlDokLink41.CreateTable();
      tableAMSlDokLink41.SetWhereFilter("(Rok = @RokMin) AND (SyDok = @SyDokMin)");
      tableAMSlDokLink41.SetOrder(tableAMSlDokLink41.GetKey(1, true));
      DataSource41tableAMSlDok = tableAMSlDokLink41.GetSource();
      tableSOperacjiLink51.SetFields("Rok,RodzOper,SyOper,NaOper");
      tableSOperacjiLink51.CreateTable();
      tableSOperacjiLink51.SetWhereFilter("(Rok = @RokMin) AND (RodzOper = @RodzOperMin) AND (SyOper = @SyOperMin)");
      tableSOperacjiLink51.SetOrder(tableSOperacjiLink51.GetKey(1, true));
      DataSource51tableSOperacji = tableSOperacjiLink51.GetSource();
      tableAMDokOperLink66.SetFields("Rok,Mies,SyDok,NR_dokumentu,PrzeTran,KRST,NrInw");
      tableAMDokOperLink66.CreateTable();
      // The operation document lookup needs all four keys; a zero number or empty symbol simply
      // yields no row and vJestDokoep false.
      tableAMDokOperLink66.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (SyDok = @SyDokMin) AND (NR_dokumentu = @NR_dokumentuMin)");
      tableAMDokOperLink66.SetOrder(tableAMDokOperLink66.GetKey(1, true));
      DataSource66tableAMDokOper = tableAMDokOperLink66.GetSource();
    }

    /// <summary>
    /// Sets PerformGUI as the per-field flow check, InitializeForm as the init step and Terminate
    /// as the shutdown step before showing the form modally.
    /// </summary>
    public virtual void Run() {
      executionControl = new ExecutionControl('M', true, true, true, true);
      executionControl.Flow = PerformGUI;
      executionControl.FormInitMethod = InitializeForm;
      executionControl.TerminateMethod = Terminate;
      RegisterUpdateHandlers();
      executionControl.ShowDialog(this);
    }

    /// <summary>
    /// Writes the backing field directly so the parameter is stored without raising an update event
    /// or marking it dirty.
    /// </summary>
    public virtual void Run(string ParamPAR_CoTo) {
      field_PAR_CoTo = Language.ZeroStr(ParamPAR_CoTo, FormatPAR_CoTo);
      Run();
    }

    /// <summary>
    /// IsTerminating guards against re-entry, since Terminate can be reached from keys, from
    /// InitializeForm and again from OnClosed.
    /// </summary>
    public virtual void Terminate() {
      if (executionControl.IsTerminating) {
        return;
      }
executionControl.IsTerminating = true;
      // Saving comes before shutting down children and unregistering handlers, so table writes
      // still see the current values.
      RowFinalize();
      TaskFinalize();
      if (TaskNumer != null) { TaskNumer.Terminate(); }
      if (TaskKoniec != null) { TaskKoniec.Terminate(); }
      if (ProgPlusKawalek_startowego_TRANS != null) { ProgPlusKawalek_startowego_TRANS.Terminate(); }
      if (ProgPlusDaj_Rok_ZENREREX != null) { ProgPlusDaj_Rok_ZENREREX.Terminate(); }
      if (ProgPlusPodpowiedz_slownik_PROC != null) { ProgPlusPodpowiedz_slownik_PROC.Terminate(); }
      if (ProgPlusiDaj_nazwe_miesiaca_nr != null) { ProgPlusiDaj_nazwe_miesiaca_nr.Terminate(); }
      if (ProgPlusiKomunikat_Plus_zabezp_ != null) { ProgPlusiKomunikat_Plus_zabezp_.Terminate(); }
      if (ProgDokumentyZrodlowe != null) { ProgDokumentyZrodlowe.Terminate(); }
      if (ProgPlusPropozycja_numeru_DOK != null) { ProgPlusPropozycja_numeru_DOK.Terminate(); }
      if (ProgP_DokOper_PRZEG != null) { ProgP_DokOper_PRZEG.Terminate(); }
      // Cleared before closing so click and key handlers that test IsActive stop acting on this
      // form.
      executionControl.IsActive = false;
      UnregisterUpdateHandlers();
      CloseForm();
      // Dropping the sources makes any late loader calls do nothing; identities are reset so no
      // stale row identity remains.
      DataSource5tableAMParAmor = null;
      tableAMParAmorLink5.ResetIdentity();
      DataSource41tableAMSlDok = null;
      tableAMSlDokLink41.ResetIdentity();
      DataSource51tableSOperacji = null;
      tableSOperacjiLink51.ResetIdentity();
      DataSource66tableAMDokOper = null;
      tableAMDokOperLink66.ResetIdentity();
    }

    /// <summary>
    /// IsOnClosed is set first so CloseForm, called from Terminate, does not call Close again on a
    /// form that is already closing.
    /// </summary>
    protected override void OnClosed(EventArgs e) {
      executionControl.IsOnClosed = true;
      Terminate();
      Runtime.FocusParent(this);
      base.OnClosed(e);
    }

    /// <summary>
    /// Closes every child program first, then this form only if it is visible and not already
    /// inside OnClosed.
    /// </summary>
    public virtual void CloseForm() {
      if (TaskNumer != null) { TaskNumer.CloseForm(); }
      if (TaskKoniec != null) { TaskKoniec.CloseForm(); }
      if (ProgPlusKawalek_startowego_TRANS != null) { ProgPlusKawalek_startowego_TRANS.CloseForm(); }
      if (ProgPlusDaj_Rok_ZENREREX != null) { ProgPlusDaj_Rok_ZENREREX.CloseForm(); }
      if (ProgPlusPodpowiedz_slownik_PROC != null) { ProgPlusPodpowiedz_slownik_PROC.CloseForm(); }
      if (ProgPlusiDaj_nazwe_miesiaca_nr != null) { ProgPlusiDaj_nazwe_miesiaca_nr.CloseForm(); }
      if (ProgPlusiKomunikat_Plus_zabezp_ != null) { ProgPlusiKomunikat_Plus_zabezp_.CloseForm(); }
      if (ProgDokumentyZrodlowe != null) { ProgDokumentyZrodlowe.CloseForm(); }
      if (ProgPlusPropozycja_numeru_DOK != null) { ProgPlusPropozycja_numeru_DOK.CloseForm(); }
      if (ProgP_DokOper_PRZEG != null) { ProgP_DokOper_PRZEG.CloseForm(); }
      if (this.Visible && !executionControl.IsOnClosed) {
        Close();
      }
    }

    /// <summary>
    /// Clicking the form background returns focus to the control the flow considers current.
    /// </summary>
    private void P_Start_Specjalne_DOK_Click(object sender, System.EventArgs e) {
      if (executionControl.IsActive) {
        executionControl.FocusCurrent();
      }
    }

    /// <summary>
    /// Loads row data for the given row number with keys disabled; returns whether data was found
    /// and, if so, runs RowInitialize.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber) {
      executionControl.DisableKeys = true;
      // A previous row, when present, is saved through RowFinalize before its values are
      // overwritten.
      if (executionControl.CurrentDataRow != -1) {
        RowFinalize();
      }
      bool dataFound;

      // Binding is off while loading so the intermediate table values are not pushed into the
      // editors one by one.
      executionControl.BindControls = false;
      dataFound = DataInitialize(RowNumber);
      executionControl.CurrentDataRow = RowNumber;
      executionControl.BindControls = true;
      // Rebinds, clears dirty flags so loaded values count as clean, then runs RowInitialize and
      // rebinds again to show its changes.
      if (dataFound) {
        BindControls();
        ResetDirty();
        executionControl.DisableKeys = false;
        RowInitialize();
        BindControls();
        return true;
      }
      ResetDirty();
      executionControl.DisableKeys = false;
      return false;
    }

    /// <summary>
    /// Reloads all four tables with handlers unregistered so no cascade fires during the load;
    /// returns true whether or not any lookup found a row.
    /// </summary>
    private bool DataInitialize(int RowNumber) {
      // Unregistering here and registering at the end keeps exactly one subscription per event
      // even when Run has already registered them.
      UnregisterUpdateHandlers();
      tableAMParAmorLink5.ResetIdentity();
      tableAMSlDokLink41.ResetIdentity();
      tableSOperacjiLink51.ResetIdentity();
      tableAMDokOperLink66.ResetIdentity();
      if (DataSource5tableAMParAmor != null) {
        DataSource5tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink5.PrepareOkres_obrot(ve_RokWprow.Rok));
        DataSource5tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink5.PrepareOkres_obrot(ve_RokWprow.Rok));
        DataSource5tableAMParAmor.ReinitSource();
      }
      if (DataSource5tableAMParAmor != null) {
        if (DataSource5tableAMParAmor.HasRow(0)) {
          System.Data.DataRowView drv = DataSource5tableAMParAmor.ReadRow(0);
          tableAMParAmorLink5.ReadIdentity(drv);
          tableAMParAmorLink5.ReadOkres_obrot(drv);
          tableAMParAmorLink5.ReadROK(drv);
          tableAMParAmorLink5.ReadMIES(drv);
          tableAMParAmorLink5.ReadData_BO(drv);
          tableAMParAmorLink5.ReadData_BZ(drv);
        } else {
          tableAMParAmorLink5.ResetIdentity();
          tableAMParAmorLink5.Okres_obrot = 0;
          tableAMParAmorLink5.ROK = 0;
          tableAMParAmorLink5.MIES = 0;
          tableAMParAmorLink5.Data_BO = Dates.InitialDate;
          tableAMParAmorLink5.Data_BZ = Dates.InitialDate;
        }
      }
      // The dictionary loads before operations because the operations query reads
      // tableAMSlDokLink41.RoOper and SyOper.
      if (DataSource41tableAMSlDok != null) {
        DataSource41tableAMSlDok.AddQuery("RokMin", tableAMSlDokLink41.PrepareRok(ve_RokWprow.Rok));
        DataSource41tableAMSlDok.AddQuery("RokMax", tableAMSlDokLink41.PrepareRok(ve_RokWprow.Rok));
        DataSource41tableAMSlDok.AddQuery("SyDokMin", tableAMSlDokLink41.PrepareSyDok(v0_SyDok.SY_dokumentu_Z));
        DataSource41tableAMSlDok.AddQuery("SyDokMax", tableAMSlDokLink41.PrepareSyDok(v0_SyDok.SY_dokumentu_Z));
        DataSource41tableAMSlDok.ReinitSource();
      }
      if (DataSource41tableAMSlDok != null) {
        if (DataSource41tableAMSlDok.HasRow(0)) {
          System.Data.DataRowView drv = DataSource41tableAMSlDok.ReadRow(0);
          tableAMSlDokLink41.ReadIdentity(drv);
          tableAMSlDokLink41.ReadRok(drv);
          tableAMSlDokLink41.ReadSyDok(drv);
          tableAMSlDokLink41.ReadNaDok(drv);
          tableAMSlDokLink41.ReadGrDok(drv);
          tableAMSlDokLink41.ReadRoOper(drv);
          tableAMSlDokLink41.ReadSyOper(drv);
          tableAMSlDokLink41.ReadGrNr(drv);
          v_jest_dok_ = true;
        } else {
          tableAMSlDokLink41.ResetIdentity();
          tableAMSlDokLink41.Rok = 0;
          tableAMSlDokLink41.SyDok = "";
          tableAMSlDokLink41.NaDok = "";
          tableAMSlDokLink41.GrDok = "";
          tableAMSlDokLink41.RoOper = "";
          tableAMSlDokLink41.SyOper = "";
          tableAMSlDokLink41.GrNr = "";
          v_jest_dok_ = false;
        }
      }
      if (DataSource51tableSOperacji != null) {
        DataSource51tableSOperacji.AddQuery("RokMin", tableSOperacjiLink51.PrepareRok(ve_RokWprow.Rok));
        DataSource51tableSOperacji.AddQuery("RokMax", tableSOperacjiLink51.PrepareRok(ve_RokWprow.Rok));
        DataSource51tableSOperacji.AddQuery("RodzOperMin", tableSOperacjiLink51.PrepareRodzOper(tableAMSlDokLink41.RoOper));
        DataSource51tableSOperacji.AddQuery("RodzOperMax", tableSOperacjiLink51.PrepareRodzOper(tableAMSlDokLink41.RoOper));
        DataSource51tableSOperacji.AddQuery("SyOperMin", tableSOperacjiLink51.PrepareSyOper(tableAMSlDokLink41.SyOper));
        DataSource51tableSOperacji.AddQuery("SyOperMax", tableSOperacjiLink51.PrepareSyOper(tableAMSlDokLink41.SyOper));
        DataSource51tableSOperacji.ReinitSource();
      }
      if (DataSource51tableSOperacji != null) {
        if (DataSource51tableSOperacji.HasRow(0)) {
          System.Data.DataRowView drv = DataSource51tableSOperacji.ReadRow(0);
          tableSOperacjiLink51.ReadIdentity(drv);
          tableSOperacjiLink51.ReadRok(drv);
          tableSOperacjiLink51.ReadRodzOper(drv);
          tableSOperacjiLink51.ReadSyOper(drv);
          tableSOperacjiLink51.ReadNaOper(drv);
        } else {
          tableSOperacjiLink51.ResetIdentity();
          tableSOperacjiLink51.Rok.Rok = 0;
          tableSOperacjiLink51.RodzOper = "";
          tableSOperacjiLink51.SyOper.SySlownik = "";
          tableSOperacjiLink51.NaOper.nazwa_1 = "";
        }
      }
      if (DataSource66tableAMDokOper != null) {
        DataSource66tableAMDokOper.AddQuery("RokMin", tableAMDokOperLink66.PrepareRok(ve_RokWprow.Rok));
        DataSource66tableAMDokOper.AddQuery("RokMax", tableAMDokOperLink66.PrepareRok(ve_RokWprow.Rok));
        DataSource66tableAMDokOper.AddQuery("MiesMin", tableAMDokOperLink66.PrepareMies(ve_MiesWprow.Miesiac));
        DataSource66tableAMDokOper.AddQuery("MiesMax", tableAMDokOperLink66.PrepareMies(ve_MiesWprow.Miesiac));
        DataSource66tableAMDokOper.AddQuery("SyDokMin", tableAMDokOperLink66.PrepareSyDok(v0_SyDok.SY_dokumentu_Z));
        DataSource66tableAMDokOper.AddQuery("SyDokMax", tableAMDokOperLink66.PrepareSyDok(v0_SyDok.SY_dokumentu_Z));
        DataSource66tableAMDokOper.AddQuery("NR_dokumentuMin", tableAMDokOperLink66.PrepareNR_dokumentu(v0_numer.NR_dokumentu));
        DataSource66tableAMDokOper.AddQuery("NR_dokumentuMax", tableAMDokOperLink66.PrepareNR_dokumentu(v0_numer.NR_dokumentu));
        DataSource66tableAMDokOper.ReinitSource();
      }
      if (DataSource66tableAMDokOper != null) {
        if (DataSource66tableAMDokOper.HasRow(0)) {
          System.Data.DataRowView drv = DataSource66tableAMDokOper.ReadRow(0);
          tableAMDokOperLink66.ReadIdentity(drv);
          tableAMDokOperLink66.ReadRok(drv);
          tableAMDokOperLink66.ReadMies(drv);
          tableAMDokOperLink66.ReadSyDok(drv);
          tableAMDokOperLink66.ReadNR_dokumentu(drv);
          tableAMDokOperLink66.ReadPrzeTran(drv);
          vJestDokoep.Tak_Nie_P = true;
        } else {
          tableAMDokOperLink66.ResetIdentity();
          tableAMDokOperLink66.Rok = 0;
          tableAMDokOperLink66.Mies = 0;
          tableAMDokOperLink66.SyDok = "";
          tableAMDokOperLink66.NR_dokumentu = 0;
          tableAMDokOperLink66.PrzeTran = false;
          vJestDokoep.Tak_Nie_P = false;
        }
      }
      // Assigned while handlers are unregistered, so it marks the value dirty but causes no
      // rebind; RowLoadData clears the dirty flag afterwards.
      v_kolor = 5;
      // Re-subscribes handlers only after all records are consistent, so later edits trigger the
      // normal reload chain.
      RegisterUpdateHandlers();
      return true;
    }

    /// <summary>
    /// Drains the shared key buffer one key per pass and recurses for the next; returns true only
    /// when NextField moved focus and sendKeyBack is false.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack) {
      try {
        #region ProcessKeysSub
        // Child programs get the chance to consume keys first, in this fixed order.
        if (TaskNumer != null) { TaskNumer.ProcessKeys(sendKeyBack); }
        if (TaskKoniec != null) { TaskKoniec.ProcessKeys(sendKeyBack); }
        if (ProgPlusKawalek_startowego_TRANS != null) { ProgPlusKawalek_startowego_TRANS.ProcessKeys(sendKeyBack); }
        if (ProgPlusDaj_Rok_ZENREREX != null) { ProgPlusDaj_Rok_ZENREREX.ProcessKeys(sendKeyBack); }
        if (ProgPlusPodpowiedz_slownik_PROC != null) { ProgPlusPodpowiedz_slownik_PROC.ProcessKeys(sendKeyBack); }
        if (ProgPlusiDaj_nazwe_miesiaca_nr != null) { ProgPlusiDaj_nazwe_miesiaca_nr.ProcessKeys(sendKeyBack); }
        if (ProgPlusiKomunikat_Plus_zabezp_ != null) { ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack); }
        if (ProgDokumentyZrodlowe != null) { ProgDokumentyZrodlowe.ProcessKeys(sendKeyBack); }
        if (ProgPlusPropozycja_numeru_DOK != null) { ProgPlusPropozycja_numeru_DOK.ProcessKeys(sendKeyBack); }
        if (ProgP_DokOper_PRZEG != null) { ProgP_DokOper_PRZEG.ProcessKeys(sendKeyBack); }
        // When the flow refuses keys for this form the whole buffer is cleared, which also ends
        // the recursion.
        if (!executionControl.CanAcceptKeys(this, recordInitControl)) {
          KMPRuntime.Lang.Keyboard.KeyClear();
          return false;
        }
        executionControl.DisableKeys = true;
        // Peek first so an empty buffer returns without changing state; PoolKeyBuffer then removes
        // the key.
        string KeyCode = Keyboard.PeekKeyBuffer();
        if (string.IsNullOrEmpty(KeyCode)) {
          return false;
        }
        KeyCode = Keyboard.PoolKeyBuffer();
        // Action 11_3 is tried before 11_1; once a handler returns true KeyCode is null and the
        // later IsEventKey checks do not match it.
        if (Keyboard.IsEventKey(KeyCode, EventDefs.EventUserAction11) && (EventCustomActivationUser_Action_11_3())) KeyCode = null;
        if (Keyboard.IsEventKey(KeyCode, EventDefs.EventUserAction11) && (EventCustomActivationUser_Action_11_1())) KeyCode = null;
        // The main program can consume any key left over; each block below only runs for a key
        // nobody has taken yet.
        if (Main_Program.Main_Program.This.ProcessKeys(KeyCode, this)) KeyCode = null;
        if (Keyboard.IsEventKey(KeyCode, EventDefs.EventClose)) {
          Terminate();
          KeyCode = null;
        }
        // Cancel and ViewRefresh rebuild the data sources and reload row 0; if loading reports no
        // data the form terminates.
        if (Keyboard.IsEventKey(KeyCode, EventDefs.EventCancel)) {
          InitDatabase();
          if (RowLoadData(0)) {
            BindControls();
          } else {
            Terminate();
          }
          KeyCode = null;
        }
        if (Keyboard.IsEventKey(KeyCode, EventDefs.EventExit)) {
          Terminate();
          KeyCode = null;
        }
        // Zoom opens a lookup for the focused field; only one field handles it, because the first
        // branch nulls KeyCode.
        if (Keyboard.IsEventKey(KeyCode, EventDefs.EventZoom)) {
          if (Editv0_SyDok_SY_dokumentu_Z.ContainsFocus || ActiveControl == Editv0_SyDok_SY_dokumentu_Z) {
            if (KeyCode != null) {
              // Commits unsaved editor text first, with the same conditions as the Validated
              // handler, so the lookup starts from what the user typed.
              if (executionControl.BindControls && Editv0_SyDok_SY_dokumentu_Z.Enabled && !Editv0_SyDok_SY_dokumentu_Z.ReadOnly && Editv0_SyDok_SY_dokumentu_Z.IsUserModified) { v0_SyDok.SY_dokumentu_Z = Editv0_SyDok_SY_dokumentu_Z.Text; }
              ProgDokumentyZrodlowe = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IDokumentyZrodlowe>(this);
              // "A" and "Z" both pass "S"; the last argument is "P" for "A", "O" for "Z", and
              // empty for any other PAR_CoTo.
              ProgDokumentyZrodlowe.Run(ve_RokWprow.Rok, v0_SyDok.SY_dokumentu_Z, true, (Strings.StrEquals(this.PAR_CoTo, "A") || Strings.StrEquals(this.PAR_CoTo, "Z")) ? "S" : "", (Strings.StrEquals(this.PAR_CoTo, "A")) ? "P" : ((Strings.StrEquals(this.PAR_CoTo, "Z")) ? "O" : ""));
              v0_SyDok.SY_dokumentu_Z = ProgDokumentyZrodlowe.RETSyDok;
              ProcessKeys(true);
              ProcessKeys(true);
              KeyCode = null;
            }
          }
          if (Editv0_numer_NR_dokumentu.ContainsFocus || ActiveControl == Editv0_numer_NR_dokumentu) {
            if (KeyCode != null) {
              if (executionControl.BindControls && Editv0_numer_NR_dokumentu.Enabled && !Editv0_numer_NR_dokumentu.ReadOnly && Editv0_numer_NR_dokumentu.IsUserModified) { v0_numer.NR_dokumentu = (int)Editv0_numer_NR_dokumentu.Value; }
              ProgP_DokOper_PRZEG = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_DokOper_PRZEG>(this);
              // The browse returns group number, symbol, number and PAR_CoTo, which replace the
              // current ones; the symbol and number changes reload their tables.
              ProgP_DokOper_PRZEG.Run("", "", 0, 0, ve_RokWprow.Rok, tableAMSlDokLink41.GrNr, v0_SyDok.SY_dokumentu_Z, v0_numer.NR_dokumentu, true, false, false, false, false, this.PAR_CoTo, Strings.StrEquals(this.PAR_CoTo, "Z"), false, false);
              tableAMSlDokLink41.GrNr = ProgP_DokOper_PRZEG.RET_GrNum;
              v0_SyDok.SY_dokumentu_Z = ProgP_DokOper_PRZEG.RET_SyDok;
              v0_numer.NR_dokumentu = ProgP_DokOper_PRZEG.RET_NrDok.NR_dokumentu;
              this.PAR_CoTo = ProgP_DokOper_PRZEG.P_Przerzuty;
              ProcessKeys(true);
              ProcessKeys(true);
              KeyCode = null;
            }
          }
          // Zoom is consumed even when neither lookup field has focus, so it never reaches the
          // global handler.
          KeyCode = null;
        }
        if (Keyboard.IsEventKey(KeyCode, EventDefs.EventViewRefresh)) {
          InitDatabase();
          if (RowLoadData(0)) {
            BindControls();
          } else {
            Terminate();
          }
          KeyCode = null;
        }
        if (Keyboard.IsEventKey(KeyCode, EventDefs.EventPreviousField)) {
          if (!Keyboard.AcceptsKey(KeyCode, this.ActiveControl)) {
            Keyboard.SendShiftTabKey();
          }
          KeyCode = null;
        }
        // NextField moves focus itself unless the active control accepts the key; with sendKeyBack
        // false a successful move ends processing with true.
        if (Keyboard.IsEventKey(KeyCode, EventDefs.EventNextField)) {
          if (!Keyboard.AcceptsKey(KeyCode, this.ActiveControl)) {
            if (SelectNextControl(this.ActiveControl, true, true, true, true)) {
              if (!sendKeyBack) {
                return true;
              }
            }
          }
          KeyCode = null;
        }
        // Anything still unhandled goes to the global handler; whatever remains is sent back to
        // the window only when sendKeyBack is true.
        KeyCode = GlobalEventHandler.HandleGlobalEvents(KeyCode);
        if (sendKeyBack && KeyCode != null) {
          Keyboard.SendKeys(KeyCode);
        }
        #endregion
      } finally {
        // Re-enables keys on every exit path, including the early returns above.
        executionControl.DisableKeys = false;
      }
      // Handles the next queued key; the chain stops when the buffer is empty or the flow refuses
      // keys.
      ProcessKeys(sendKeyBack);
      return false;
    }

    /// <summary>
    /// Order matters: TaskInitialize sets year and symbol, InitDatabase creates sources, and
    /// RowLoadData(0) queries with those values.
    /// </summary>
    private void InitializeForm() {
      TaskInitialize();
      bool dataFound = true;

      InitDatabase();
      dataFound = RowLoadData(0);

      // Runs the flow once with no previous control so initial field checks and focus are set up.
      executionControl.ExecuteFlow(this, null, this.ActiveControl);

      BindControls();
      // RowLoadData returns false only when no data was found, in which case the form shuts down
      // immediately.
      if (!dataFound) {
        Terminate();
      }
    }

    private void P_Start_Specjalne_DOK_Shown(object sender, System.EventArgs e) {
    }

    /// <summary>
    /// Flow check called with the tab index being reached; each block runs when tabIndex is one
    /// past a control's TabIndex, and returning false stops the move.
    /// </summary>
    public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard) {

        // Editve_MiesWprow_Miesiac has TabIndex 15, so this block runs at 16; the month name is
        // refreshed only when the move came from the keyboard.
        if (tabIndex == this.Editve_MiesWprow_Miesiac.TabIndex + 1) {
          if (keyboard) {
            ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr>(this);
            ProgPlusiDaj_nazwe_miesiaca_nr.Run(ve_MiesWprow.Miesiac, v_nazwa_MiesWpow.Nazwa_miesiaca, true);
            v_nazwa_MiesWpow.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
            ProcessKeys(true);
          }
          ProcessKeys(true);
        }

        // Runs at 19, after the entry year; the checks compare the first day of the entry month
        // against the parameter row's period.
        if (tabIndex == this.Editve_RokWprow_Rok.TabIndex + 1) {
          // Example: entry month 2 with parameter MIES 4 in the same year gives an earlier date
          // and is refused, unless the last key was Esc.
          if (Language.DVal(("01." + Language.Str(ve_MiesWprow.Miesiac, format_v_kolor)) + ("." + Language.Str(ve_RokWprow.Rok, "####")), "DD.MM.YYYY") < Language.DVal(("01." + Language.Str(tableAMParAmorLink5.MIES, format_v_kolor)) + ("." + Language.Str(tableAMParAmorLink5.ROK, "####")), "DD.MM.YYYY") && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
            FormStack.Stack.MainHandlers.SetStatusMessage("Nie można dysponować dokumentu do zamkniętego okresu obrotowego");
            return false;
          }
          // A period after Data_BZ is allowed only when the parameter ROK and MIES equal Data_BZ's
          // year and month; otherwise it is refused unless Esc was pressed.
          if (Language.DVal(("01." + Language.Str(ve_MiesWprow.Miesiac, format_v_kolor)) + ("." + Language.Str(ve_RokWprow.Rok, "####")), "DD.MM.YYYY") > tableAMParAmorLink5.Data_BZ) {
            if (tableAMParAmorLink5.ROK != tableAMParAmorLink5.Data_BZ.Year || tableAMParAmorLink5.MIES != Dates.Month(tableAMParAmorLink5.Data_BZ)) {
              if (!Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
                FormStack.Stack.MainHandlers.SetStatusMessage("Nie można dysp.do nowego roku obr.przed zamkn.przedostat.mies.aktualnego roku obr.");
                return false;
              }
            }
          }
          // On success the related period is reset to the entry period, so editing the entry year
          // discards an earlier related-period choice.
          ve_MiesDot.Miesiac = ve_MiesWprow.Miesiac;
          ve_RokDot.Rok = ve_RokWprow.Rok;
          ProcessKeys(true);
        }

        // Runs at 26; the month-name program may adjust the related month number as well as its
        // name.
        if (tabIndex == this.Editve_MiesDot_Miesiac.TabIndex + 1) {
          if (keyboard) {
            ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr>(this);
            ProgPlusiDaj_nazwe_miesiaca_nr.Run(ve_MiesDot.Miesiac, v_nazwa_MiesDot.Nazwa_miesiaca, true);
            ve_MiesDot.Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
            v_nazwa_MiesDot.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
            ProcessKeys(true);
          }
          ProcessKeys(true);
        }

        // Runs at 29; the related period must not be later than the entry period, using the same
        // first-of-month dates.
        if (tabIndex == this.Editve_RokDot_Rok.TabIndex + 1) {
          if (Language.DVal(("01." + Language.Str(ve_MiesDot.Miesiac, format_v_kolor)) + ("." + Language.Str(ve_RokDot.Rok, "####")), "DD.MM.YYYY") > Language.DVal(("01." + Language.Str(ve_MiesWprow.Miesiac, format_v_kolor)) + ("." + Language.Str(ve_RokWprow.Rok, "####")), "DD.MM.YYYY") && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
            FormStack.Stack.MainHandlers.SetStatusMessage("Miesiąc, którego dotyczy dokument nie może być większy od miesąąca wprowadzenia do systemu");
            return false;
          }
          // Same Data_BZ rule as for the entry period, applied to the related period.
          if (Language.DVal(("01." + Language.Str(ve_MiesDot.Miesiac, format_v_kolor)) + ("." + Language.Str(ve_RokDot.Rok, "####")), "DD.MM.YYYY") > tableAMParAmorLink5.Data_BZ) {
            if (tableAMParAmorLink5.ROK != tableAMParAmorLink5.Data_BZ.Year || tableAMParAmorLink5.MIES != Dates.Month(tableAMParAmorLink5.Data_BZ)) {
              if (!Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
                FormStack.Stack.MainHandlers.SetStatusMessage("Nie można dysp.do nowego roku obr.przed zamkn.przedostat.mies.aktualnego roku obr.");
                return false;
              }
            }
          }
          // A related period before Data_BO is refused, so it has to lie within the parameter
          // row's range.
          if (Language.DVal(("01." + Language.Str(ve_MiesDot.Miesiac, format_v_kolor)) + ("." + Language.Str(ve_RokDot.Rok, "####")), "DD.MM.YYYY") < tableAMParAmorLink5.Data_BO && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
            FormStack.Stack.MainHandlers.SetStatusMessage("Nie można wporwadzać dokumentu dot.ubiegłego roku obrotowego.");
            return false;
          }
          ProcessKeys(true);
        }

        // Runs at 36, after the symbol; each refusal puts focus back on the symbol editor, and Esc
        // skips every check.
        if (tabIndex == this.Editv0_SyDok_SY_dokumentu_Z.TabIndex + 1) {
          if (!v_jest_dok_ && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
            FormStack.Stack.MainHandlers.SetStatusMessage("Symbol dokumentu nie występuje w słowniku dokumentów");
            Runtime.Focus(Editv0_SyDok_SY_dokumentu_Z);
            return false;
          }
          // For PAR_CoTo "A" the dictionary row must have RoOper "S" and SyOper "PRZERZ", compared
          // trimmed and upper-cased.
          if (!Strings.StrEquals(Strings.STrim(tableAMSlDokLink41.RoOper.ToUpper()), "S") || !Strings.StrEquals(Strings.STrim(tableAMSlDokLink41.SyOper.ToUpper()), "PRZERZ")) {
            if (Strings.StrEquals(this.PAR_CoTo, "A") && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
              FormStack.Stack.MainHandlers.SetStatusMessage("Dokument nie dotyczy automatycznych przerzutów");
              Runtime.Focus(Editv0_SyDok_SY_dokumentu_Z);
              return false;
            }
          }
          if (!Strings.StrEquals(Strings.STrim(tableAMSlDokLink41.RoOper.ToUpper()), "S") || !Strings.StrEquals(Strings.STrim(tableAMSlDokLink41.SyOper.ToUpper()), "ODPISY")) {
            if (Strings.StrEquals(this.PAR_CoTo, "Z") && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
              FormStack.Stack.MainHandlers.SetStatusMessage("Dokument nie dotyczy zmiany odpisów");
              Runtime.Focus(Editv0_SyDok_SY_dokumentu_Z);
              return false;
            }
          }
          // An existing document with PrzeTran set cannot be edited, matching the block in action
          // 11_1.
          if (vJestDokoep.Tak_Nie_P && tableAMDokOperLink66.PrzeTran && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
            FormStack.Stack.MainHandlers.SetStatusMessage("Dokument przekazany na kartoteki - edycja niemożliwa");
            Runtime.Focus(Editv0_SyDok_SY_dokumentu_Z);
            return false;
          }
          ProcessKeys(true);
        }

        // Runs at 57, past the operation name; a zero document number is replaced by a proposed
        // one, and the program may also change the year and group number.
        if (tabIndex == this.EdittableSOperacjiLink51_NaOper_nazwa_1.TabIndex + 1) {
          if (v0_numer.NR_dokumentu == 0) {
            ProgPlusPropozycja_numeru_DOK = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusPropozycja_numeru_DOK>(this);
            ProgPlusPropozycja_numeru_DOK.Run(ve_RokWprow.Rok, tableAMSlDokLink41.GrNr, v0_numer.NR_dokumentu);
            ve_RokWprow.Rok = ProgPlusPropozycja_numeru_DOK.PAR_ROK_Slownikowy.Rok;
            tableAMSlDokLink41.GrNr = ProgPlusPropozycja_numeru_DOK.PAR_GrNr;
            v0_numer.NR_dokumentu = ProgPlusPropozycja_numeru_DOK.RET_Nr.NR_dokumentu;
            ProcessKeys(true);
          }
          ProcessKeys(true);
        }

        // Runs at 62; the Numer task opens only on keyboard moves, then leaving is refused while
        // vOK is false unless Esc was pressed.
        if (tabIndex == this.Editv0_numer_NR_dokumentu.TabIndex + 1) {
          if (keyboard) {
            TaskNumer = Numer.Provide(this);
            TaskNumer.Run();
            ProcessKeys(true);
          }
          if (!Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc) && !vOK.Tak_Nie_P) {
            FormStack.Stack.MainHandlers.SetStatusMessage("");
            Runtime.Focus(Editv0_numer_NR_dokumentu);
            return false;
          }
          ProcessKeys(true);
        }

        // Reached on the park control at 83; PerformGUI(0) matches no block above, and
        // SelectNextControl then moves focus on from the form.
        if (tabIndex == this.recordFinalizeControl.TabIndex) {
          PerformGUI(0, true, true);
          this.SelectNextControl(this, true, true, true, true);
        }

      return true;
    }

    /// <summary>
    /// Queues the key into the shared buffer and processes it without sending unhandled keys back.
    /// </summary>
    private void P_Start_Specjalne_DOK_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
      KMPRuntime.Lang.Keyboard.KeyPut(e.KeyData);
      ProcessKeys(false);
    }

    /// <summary>
    /// EventHandler-shaped wrapper so BindControls can be subscribed to update events.
    /// </summary>
    public virtual void BindControls(Object sender, System.EventArgs e) {
      BindControls();
    }

    /// <summary>
    /// Pushes values into the editors only while binding is enabled; SetValueIfDifferent and
    /// SetTextIfDifferent avoid touching editors whose content already matches.
    /// </summary>
    private void BindControls() {
      if (this.executionControl == null || !this.executionControl.BindControls) return;
      // The caption depends on PAR_CoTo: one text for "A", another for "Z", and "??" for any other
      // value.
      Text = " " + ((Strings.StrEquals(PAR_CoTo, "A")) ? "Automatyczne przerzuty " : ((Strings.StrEquals(PAR_CoTo, "Z")) ? "Zmiana odpisów" : "??"));
      // Every editor is read-only in select mode and editable otherwise, reapplied on each bind.
      this.Editve_MiesWprow_Miesiac.ReadOnly = this.executionControl.IsSelectMode;
      decimal Editve_MiesWprow_Miesiac_value = (decimal)ve_MiesWprow.Miesiac;
      this.Editve_MiesWprow_Miesiac.SetValueIfDifferent(Editve_MiesWprow_Miesiac_value);
      this.Editve_RokWprow_Rok.ReadOnly = this.executionControl.IsSelectMode;
      decimal Editve_RokWprow_Rok_value = (decimal)ve_RokWprow.Rok;
      this.Editve_RokWprow_Rok.SetValueIfDifferent(Editve_RokWprow_Rok_value);
      this.Editv_nazwa_MiesWpow_Nazwa_miesiaca.ReadOnly = this.executionControl.IsSelectMode;
      string Editv_nazwa_MiesWpow_Nazwa_miesiaca_text = v_nazwa_MiesWpow.Nazwa_miesiaca;
      this.Editv_nazwa_MiesWpow_Nazwa_miesiaca.SetTextIfDifferent(Editv_nazwa_MiesWpow_Nazwa_miesiaca_text);
      this.Editve_MiesDot_Miesiac.ReadOnly = this.executionControl.IsSelectMode;
      decimal Editve_MiesDot_Miesiac_value = (decimal)ve_MiesDot.Miesiac;
      this.Editve_MiesDot_Miesiac.SetValueIfDifferent(Editve_MiesDot_Miesiac_value);
      this.Editve_RokDot_Rok.ReadOnly = this.executionControl.IsSelectMode;
      decimal Editve_RokDot_Rok_value = (decimal)ve_RokDot.Rok;
      this.Editve_RokDot_Rok.SetValueIfDifferent(Editve_RokDot_Rok_value);
      this.Editv0_SyDok_SY_dokumentu_Z.ReadOnly = this.executionControl.IsSelectMode;
      string Editv0_SyDok_SY_dokumentu_Z_text = v0_SyDok.SY_dokumentu_Z;
      this.Editv0_SyDok_SY_dokumentu_Z.SetTextIfDifferent(Editv0_SyDok_SY_dokumentu_Z_text);
      this.EdittableAMSlDokLink41_NaDok.ReadOnly = this.executionControl.IsSelectMode;
      string EdittableAMSlDokLink41_NaDok_text = tableAMSlDokLink41.NaDok;
      this.EdittableAMSlDokLink41_NaDok.SetTextIfDifferent(EdittableAMSlDokLink41_NaDok_text);
      this.EdittableAMSlDokLink41_GrDok.ReadOnly = this.executionControl.IsSelectMode;
      string EdittableAMSlDokLink41_GrDok_text = tableAMSlDokLink41.GrDok;
      this.EdittableAMSlDokLink41_GrDok.SetTextIfDifferent(EdittableAMSlDokLink41_GrDok_text);
      this.EdittableSOperacjiLink51_NaOper_nazwa_1.ReadOnly = this.executionControl.IsSelectMode;
      string EdittableSOperacjiLink51_NaOper_nazwa_1_text = tableSOperacjiLink51.NaOper.nazwa_1;
      this.EdittableSOperacjiLink51_NaOper_nazwa_1.SetTextIfDifferent(EdittableSOperacjiLink51_NaOper_nazwa_1_text);
      this.Editv0_numer_NR_dokumentu.ReadOnly = this.executionControl.IsSelectMode;
      decimal Editv0_numer_NR_dokumentu_value = (decimal)v0_numer.NR_dokumentu;
      this.Editv0_numer_NR_dokumentu.SetValueIfDifferent(Editv0_numer_NR_dokumentu_value);
      // The caption is built from vButtonOK with "&O.K." as the format argument.
      this.ButtonO_K_.Text = Language.Str(vButtonOK, "&O.K.");
Runtime.UpdateActiveControl(this);
    }

    /// <summary>
    /// Enter handlers record the current control and clear the status line only when focus really
    /// moved, keeping a fresh check message visible on re-entry.
    /// </summary>
    private void Editve_MiesWprow_Miesiac_Enter(System.Object sender, System.EventArgs e) {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged()) {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Copies the editor value back only when binding is on, the editor is enabled and writable and
    /// the user changed it, then runs the flow so PerformGUI checks the move.
    /// </summary>
    private void Editve_MiesWprow_Miesiac_Validated(System.Object sender, System.EventArgs e) {
      if (executionControl.BindControls && Editve_MiesWprow_Miesiac.Enabled && !Editve_MiesWprow_Miesiac.ReadOnly && Editve_MiesWprow_Miesiac.IsUserModified) { ve_MiesWprow.Miesiac = (int)Editve_MiesWprow_Miesiac.Value; }
      executionControl.PreviousControl = this.Editve_MiesWprow_Miesiac;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }

    private void Editve_RokWprow_Rok_Enter(System.Object sender, System.EventArgs e) {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged()) {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    private void Editve_RokWprow_Rok_Validated(System.Object sender, System.EventArgs e) {
      if (executionControl.BindControls && Editve_RokWprow_Rok.Enabled && !Editve_RokWprow_Rok.ReadOnly && Editve_RokWprow_Rok.IsUserModified) { ve_RokWprow.Rok = (int)Editve_RokWprow_Rok.Value; }
      executionControl.PreviousControl = this.Editve_RokWprow_Rok;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }

    private void Editv_nazwa_MiesWpow_Nazwa_miesiaca_Enter(System.Object sender, System.EventArgs e) {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged()) {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// The typed month name is matched against the allowed range before it is stored, and the
    /// editor shows the matched text.
    /// </summary>
    private void Editv_nazwa_MiesWpow_Nazwa_miesiaca_Validated(System.Object sender, System.EventArgs e) {
      if (executionControl.BindControls && Editv_nazwa_MiesWpow_Nazwa_miesiaca.Enabled && !Editv_nazwa_MiesWpow_Nazwa_miesiaca.ReadOnly && Editv_nazwa_MiesWpow_Nazwa_miesiaca.IsUserModified) {
        string fValue = Common.FindRangedText(Editv_nazwa_MiesWpow_Nazwa_miesiaca.Text, v_nazwa_MiesWpow.Nazwa_miesiaca, v_nazwa_MiesWpow.range_Nazwa_miesiaca);
        this.v_nazwa_MiesWpow.Nazwa_miesiaca = fValue;
        this.Editv_nazwa_MiesWpow_Nazwa_miesiaca.Text = fValue;
      }
      executionControl.PreviousControl = this.Editv_nazwa_MiesWpow_Nazwa_miesiaca;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }

    private void Editve_MiesDot_Miesiac_Enter(System.Object sender, System.EventArgs e) {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged()) {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    private void Editve_MiesDot_Miesiac_Validated(System.Object sender, System.EventArgs e) {
      if (executionControl.BindControls && Editve_MiesDot_Miesiac.Enabled && !Editve_MiesDot_Miesiac.ReadOnly && Editve_MiesDot_Miesiac.IsUserModified) { ve_MiesDot.Miesiac = (int)Editve_MiesDot_Miesiac.Value; }
      executionControl.PreviousControl = this.Editve_MiesDot_Miesiac;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }

    private void Editve_RokDot_Rok_Enter(System.Object sender, System.EventArgs e) {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged()) {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    private void Editve_RokDot_Rok_Validated(System.Object sender, System.EventArgs e) {
      if (executionControl.BindControls && Editve_RokDot_Rok.Enabled && !Editve_RokDot_Rok.ReadOnly && Editve_RokDot_Rok.IsUserModified) { ve_RokDot.Rok = (int)Editve_RokDot_Rok.Value; }
      executionControl.PreviousControl = this.Editve_RokDot_Rok;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }

    private void Editv0_SyDok_SY_dokumentu_Z_Enter(System.Object sender, System.EventArgs e) {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged()) {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Storing a new symbol raises its update event, which reloads the dictionary and document
    /// tables before the flow checks run.
    /// </summary>
    private void Editv0_SyDok_SY_dokumentu_Z_Validated(System.Object sender, System.EventArgs e) {
      if (executionControl.BindControls && Editv0_SyDok_SY_dokumentu_Z.Enabled && !Editv0_SyDok_SY_dokumentu_Z.ReadOnly && Editv0_SyDok_SY_dokumentu_Z.IsUserModified) { v0_SyDok.SY_dokumentu_Z = Editv0_SyDok_SY_dokumentu_Z.Text; }
      executionControl.PreviousControl = this.Editv0_SyDok_SY_dokumentu_Z;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }

    private void EdittableAMSlDokLink41_NaDok_Enter(System.Object sender, System.EventArgs e) {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged()) {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    private void EdittableAMSlDokLink41_NaDok_Validated(System.Object sender, System.EventArgs e) {
      if (executionControl.BindControls && EdittableAMSlDokLink41_NaDok.Enabled && !EdittableAMSlDokLink41_NaDok.ReadOnly && EdittableAMSlDokLink41_NaDok.IsUserModified) { tableAMSlDokLink41.NaDok = EdittableAMSlDokLink41_NaDok.Text; }
      executionControl.PreviousControl = this.EdittableAMSlDokLink41_NaDok;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }

    private void EdittableAMSlDokLink41_GrDok_Enter(System.Object sender, System.EventArgs e) {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged()) {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    private void EdittableAMSlDokLink41_GrDok_Validated(System.Object sender, System.EventArgs e) {
      if (executionControl.BindControls && EdittableAMSlDokLink41_GrDok.Enabled && !EdittableAMSlDokLink41_GrDok.ReadOnly && EdittableAMSlDokLink41_GrDok.IsUserModified) { tableAMSlDokLink41.GrDok = EdittableAMSlDokLink41_GrDok.Text; }
      executionControl.PreviousControl = this.EdittableAMSlDokLink41_GrDok;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }

    private void EdittableSOperacjiLink51_NaOper_nazwa_1_Enter(System.Object sender, System.EventArgs e) {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged()) {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    private void EdittableSOperacjiLink51_NaOper_nazwa_1_Validated(System.Object sender, System.EventArgs e) {
      if (executionControl.BindControls && EdittableSOperacjiLink51_NaOper_nazwa_1.Enabled && !EdittableSOperacjiLink51_NaOper_nazwa_1.ReadOnly && EdittableSOperacjiLink51_NaOper_nazwa_1.IsUserModified) { tableSOperacjiLink51.NaOper.nazwa_1 = EdittableSOperacjiLink51_NaOper_nazwa_1.Text; }
      executionControl.PreviousControl = this.EdittableSOperacjiLink51_NaOper_nazwa_1;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }

    private void Editv0_numer_NR_dokumentu_Enter(System.Object sender, System.EventArgs e) {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged()) {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Storing a new number reloads the document table, so vJestDokoep and PrzeTran are current
    /// when PerformGUI checks them.
    /// </summary>
    private void Editv0_numer_NR_dokumentu_Validated(System.Object sender, System.EventArgs e) {
      if (executionControl.BindControls && Editv0_numer_NR_dokumentu.Enabled && !Editv0_numer_NR_dokumentu.ReadOnly && Editv0_numer_NR_dokumentu.IsUserModified) { v0_numer.NR_dokumentu = (int)Editv0_numer_NR_dokumentu.Value; }
      executionControl.PreviousControl = this.Editv0_numer_NR_dokumentu;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }

    private void Button__Enter(System.Object sender, System.EventArgs e) {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged()) {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Button Validated handlers only update control tracking and run the flow; buttons hold no
    /// value to copy.
    /// </summary>
    private void Button__Validated(System.Object sender, System.EventArgs e) {
      executionControl.PreviousControl = this.Button_;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// The "..." button refocuses the control used before it and queues Zoom, so the lookup opens
    /// for that field rather than the button.
    /// </summary>
    private void Button__Click(System.Object sender, System.EventArgs e) {
      if (executionControl.PreviousControl != null) {
        KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
      }
      executionControl.SetReentryToPreviousControl();
      KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
      ProcessKeys(true);
    }

    private void Button__1_Enter(System.Object sender, System.EventArgs e) {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged()) {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    private void Button__1_Validated(System.Object sender, System.EventArgs e) {
      executionControl.PreviousControl = this.Button__1;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Same as the first "..." button; which lookup opens depends on the previously focused field.
    /// </summary>
    private void Button__1_Click(System.Object sender, System.EventArgs e) {
      if (executionControl.PreviousControl != null) {
        KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
      }
      executionControl.SetReentryToPreviousControl();
      KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
      ProcessKeys(true);
    }

    private void ButtonO_K__Enter(System.Object sender, System.EventArgs e) {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged()) {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    private void ButtonO_K__Validated(System.Object sender, System.EventArgs e) {
      executionControl.PreviousControl = this.ButtonO_K_;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Ignored unless the OK button is the current control, so a click that did not first pass its
    /// Enter handler does nothing; otherwise it queues user action 11.
    /// </summary>
    private void ButtonO_K__Click(System.Object sender, System.EventArgs e) {
      if (executionControl.CurrentControl != sender) {
        return;
      }
      KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventUserAction11);
      ProcessKeys(true);
    }

    /// <summary>
    /// Runs the flow once when focus leaves the init park control, skipping repeat validations
    /// while it is still the previous control.
    /// </summary>
    private void recordInitControl_Validated(System.Object sender, System.EventArgs e) {
      if (executionControl.PreviousControl != sender) {
        executionControl.PreviousControl = (Control)sender;
        executionControl.CurrentControl = this.ActiveControl;
        executionControl.ExecuteFlow(this, (Control)null, executionControl.CurrentControl);
      }
    }

    private void recordFinalizeControl_Enter(System.Object sender, System.EventArgs e) {
    }

    /// <summary>
    /// Keys flagged by IgnoreNextKey go straight to the base handler; others enter the buffer, and
    /// a true result from ProcessKeys marks the key handled.
    /// </summary>
    protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData) {
      if (KMPRuntime.Lang.Keyboard.IgnoreNextKey(keyData)) {
        return base.ProcessCmdKey(ref msg, keyData);
      }
      KMPRuntime.Lang.Keyboard.KeyPress(keyData);
      if (ProcessKeys(false)) {
        return true;
      }
      return base.ProcessCmdKey(ref msg, keyData);
    }
  }
}
