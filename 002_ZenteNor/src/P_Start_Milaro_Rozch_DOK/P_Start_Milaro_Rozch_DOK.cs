using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Reflection.Emit;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using KMPRuntime.Database;
using KMPRuntime.Auth;
using KMPRuntime.Attribute;
using ZenteNor.AllPrograms;
using ZenteNor.Main_Program;
using RalsaDex;
using ZenteNor.Const;
namespace ZenteNor.P_Start_Milaro_Rozch_DOK {
/// <summary>
/// This modal dialog collects the posting month and year, the month and year the document concerns,
/// the document symbol and its number, for an asset receipt or disposal. PAR_Przychod selects
/// income (true) or disposal, and PAR_Calkowity selects full or partial. Leaving each field runs
/// its checks in PerformGUI. OK is enabled only for a number above 0.
/// </summary>
public class P_Start_Milaro_Rozch_DOK : System.Windows.Forms.Form, IP_Start_Milaro_Rozch_DOK {
 private const string format_PAR_Przychod = "X";
 private const string format_PAR_Calkowity = "X";
 private const string format_v_jest_dok_ = "X";
 private const string format_v_ok_numer = "X";
 private const string format_v_mod_dok = "X";
 private const string format_v_kolor = "##";
 private const string format_v_ENTER_po_nr_dok = "X";
 private const string format_v_odpbranz = "X";
 private const string format_vButtonOK = "XXXXX";
 
 public ExecutionControl executionControl;
 public FieldStack reflect;
 public bool field_PAR_Przychod;
 public bool isDirty_PAR_Przychod;
 public bool field_PAR_Calkowity;
 public bool isDirty_PAR_Calkowity;
 public bool field_v_jest_dok_;
 public bool isDirty_v_jest_dok_;
 public bool field_v_ok_numer;
 public bool isDirty_v_ok_numer;
 public bool field_v_mod_dok;
 public bool isDirty_v_mod_dok;
 public int field_v_kolor;
 public bool isDirty_v_kolor;
 public bool field_v_ENTER_po_nr_dok;
 public bool isDirty_v_ENTER_po_nr_dok;
 public bool field_v_odpbranz;
 public bool isDirty_v_odpbranz;
 public bool isDirty_vButtonOK;
 [ParentProgram(true, true)]
 public object parent;
 
 public TableAMParAmor tableAMParAmorLink4 = new TableAMParAmor();
 private DataEngine DataSource4tableAMParAmor;
 public TableAMSlDok tableAMSlDokLink40 = new TableAMSlDok();
 private DataEngine DataSource40tableAMSlDok;
 public TableSOperacji tableSOperacjiLink50 = new TableSOperacji();
 private DataEngine DataSource50tableSOperacji;
 public TableAMDokOper tableAMDokOperLink76 = new TableAMDokOper();
 private DataEngine DataSource76tableAMDokOper;
 private DataMiesiac data_ve_MiesWprow = new DataMiesiac();
 private DataNazwa_miesiaca data_v_nazwa_MiesWpow = new DataNazwa_miesiaca();
 private DataRok data_ve_RokWprow = new DataRok();
 private DataMiesiac data_ve_MiesDot = new DataMiesiac();
 private DataNazwa_miesiaca data_v_nazwa_MiesDot = new DataNazwa_miesiaca();
 private DataRok data_ve_RokDot = new DataRok();
 private DataSY_dokumentu_Z data_v0_SyDok = new DataSY_dokumentu_Z();
 private DataNR_dokumentu data_v0_numer = new DataNR_dokumentu();
 public string field_vButtonOK = Language.ZeroStr("", format_vButtonOK);
 private DataTak_Nie_P data_vOk = new DataTak_Nie_P();
 private DataTak_Nie_P data_vJestDokOper = new DataTak_Nie_P();
 public OK TaskOK;
 public IPlusKawalek_startowego_TRANS ProgPlusKawalek_startowego_TRANS;
 public IPlusDaj_Rok_ZENREREX ProgPlusDaj_Rok_ZENREREX;
 public IPlusPodpowiedz_slownik_PROC ProgPlusPodpowiedz_slownik_PROC;
 public IDaj_parametry_Wpisz_domyslne ProgDaj_parametry_Wpisz_domyslne;
 public IPlusiDaj_nazwe_miesiaca_nr ProgPlusiDaj_nazwe_miesiaca_nr;
 public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
 public IDokumentyZrodlowe ProgDokumentyZrodlowe;
 public IPlusPropozycja_numeru_DOK ProgPlusPropozycja_numeru_DOK;
 public IP_DokOper_PRZEG ProgP_DokOper_PRZEG;
 
 /// <summary>
 /// This is an internal constructor, used when a new instance of the program is created
 /// automatically by the runtime.
 /// </summary>
 public P_Start_Milaro_Rozch_DOK()
 {
  InitializeComponent();
  RegisterFields();
 }
 
 /// <summary>
 /// This is the public constructor, invoked when the programmer creates a new program instance with:
 /// <c>create program Father</c>
 /// </summary>
 /// <param name="parentControl">The control that has invoked this program.</param>
 public P_Start_Milaro_Rozch_DOK(object parentControl)
 {
  InitializeComponent();
  parent = parentControl;
  RegisterFields();
 }
 
 public virtual string FormatPAR_Przychod {
  get { return format_PAR_Przychod; }
 }
 
 [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
 public virtual bool PAR_Przychod {
  get { return field_PAR_Przychod; }
  set {
       if(field_PAR_Przychod != value) {
        field_PAR_Przychod = value;
        isDirty_PAR_Przychod = true;
        eventUpdate_PAR_Przychod?.Invoke(this, null);
       }
      }
 }
 
 [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
 public virtual string PAR_Przychod_String {
  get { return Language.Str(PAR_Przychod, format_PAR_Przychod); }
  set { PAR_Przychod = Language.ValBool(value, format_PAR_Przychod); }
 }
 
 public virtual string FormatPAR_Calkowity {
  get { return format_PAR_Calkowity; }
 }
 
 [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
 public virtual bool PAR_Calkowity {
  get { return field_PAR_Calkowity; }
  set {
       if(field_PAR_Calkowity != value) {
        field_PAR_Calkowity = value;
        isDirty_PAR_Calkowity = true;
        eventUpdate_PAR_Calkowity?.Invoke(this, null);
       }
      }
 }
 
 [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
 public virtual string PAR_Calkowity_String {
  get { return Language.Str(PAR_Calkowity, format_PAR_Calkowity); }
  set { PAR_Calkowity = Language.ValBool(value, format_PAR_Calkowity); }
 }
  
 [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
 public virtual DataMiesiac ve_MiesWprow {
  get { return data_ve_MiesWprow; }
 }
  
 [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
 public virtual DataNazwa_miesiaca v_nazwa_MiesWpow {
  get { return data_v_nazwa_MiesWpow; }
 }
  
 [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
 public virtual DataRok ve_RokWprow {
  get { return data_ve_RokWprow; }
 }
  
 [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
 public virtual DataMiesiac ve_MiesDot {
  get { return data_ve_MiesDot; }
 }
  
 [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
 public virtual DataNazwa_miesiaca v_nazwa_MiesDot {
  get { return data_v_nazwa_MiesDot; }
 }
  
 [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
 public virtual DataRok ve_RokDot {
  get { return data_ve_RokDot; }
 }
  
 [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
 public virtual DataSY_dokumentu_Z v0_SyDok {
  get { return data_v0_SyDok; }
 }
 
 public virtual string Formatv_jest_dok_ {
  get { return format_v_jest_dok_; }
 }
 
 [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
 public virtual bool v_jest_dok_ {
  get { return field_v_jest_dok_; }
  set {
       if(field_v_jest_dok_ != value) {
        field_v_jest_dok_ = value;
        isDirty_v_jest_dok_ = true;
        eventUpdate_v_jest_dok_?.Invoke(this, null);
       }
      }
 }
 
 [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
 public virtual string v_jest_dok__String {
  get { return Language.Str(v_jest_dok_, format_v_jest_dok_); }
  set { v_jest_dok_ = Language.ValBool(value, format_v_jest_dok_); }
 }
  
 [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
 public virtual DataNR_dokumentu v0_numer {
  get { return data_v0_numer; }
 }
 
 public virtual string Formatv_ok_numer {
  get { return format_v_ok_numer; }
 }
 
 [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
 public virtual bool v_ok_numer {
  get { return field_v_ok_numer; }
  set {
       if(field_v_ok_numer != value) {
        field_v_ok_numer = value;
        isDirty_v_ok_numer = true;
        eventUpdate_v_ok_numer?.Invoke(this, null);
       }
      }
 }
 
 [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
 public virtual string v_ok_numer_String {
  get { return Language.Str(v_ok_numer, format_v_ok_numer); }
  set { v_ok_numer = Language.ValBool(value, format_v_ok_numer); }
 }
 
 public virtual string Formatv_mod_dok {
  get { return format_v_mod_dok; }
 }
 
 [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
 public virtual bool v_mod_dok {
  get { return field_v_mod_dok; }
  set {
       if(field_v_mod_dok != value) {
        field_v_mod_dok = value;
        isDirty_v_mod_dok = true;
        eventUpdate_v_mod_dok?.Invoke(this, null);
       }
      }
 }
 
 [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
 public virtual string v_mod_dok_String {
  get { return Language.Str(v_mod_dok, format_v_mod_dok); }
  set { v_mod_dok = Language.ValBool(value, format_v_mod_dok); }
 }
 
 public virtual string Formatv_kolor {
  get { return format_v_kolor; }
 }
 
 [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
 public virtual int v_kolor {
  get { return field_v_kolor; }
  set {
       if(field_v_kolor != value) {
        field_v_kolor = value;
        isDirty_v_kolor = true;
        eventUpdate_v_kolor?.Invoke(this, null);
       }
      }
 }
 
 [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
 public virtual string v_kolor_String {
  get { return Language.Str(v_kolor, format_v_kolor); }
  set { v_kolor = Language.ValInt(value, format_v_kolor); }
 }
 
 public virtual string Formatv_ENTER_po_nr_dok {
  get { return format_v_ENTER_po_nr_dok; }
 }
 
 [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
 public virtual bool v_ENTER_po_nr_dok {
  get { return field_v_ENTER_po_nr_dok; }
  set {
       if(field_v_ENTER_po_nr_dok != value) {
        field_v_ENTER_po_nr_dok = value;
        isDirty_v_ENTER_po_nr_dok = true;
        eventUpdate_v_ENTER_po_nr_dok?.Invoke(this, null);
       }
      }
 }
 
 [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
 public virtual string v_ENTER_po_nr_dok_String {
  get { return Language.Str(v_ENTER_po_nr_dok, format_v_ENTER_po_nr_dok); }
  set { v_ENTER_po_nr_dok = Language.ValBool(value, format_v_ENTER_po_nr_dok); }
 }
 
 public virtual string Formatv_odpbranz {
  get { return format_v_odpbranz; }
 }
 
 [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
 public virtual bool v_odpbranz {
  get { return field_v_odpbranz; }
  set {
       if(field_v_odpbranz != value) {
        field_v_odpbranz = value;
        isDirty_v_odpbranz = true;
        eventUpdate_v_odpbranz?.Invoke(this, null);
       }
      }
 }
 
 [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
 public virtual string v_odpbranz_String {
  get { return Language.Str(v_odpbranz, format_v_odpbranz); }
  set { v_odpbranz = Language.ValBool(value, format_v_odpbranz); }
 }
 
 public virtual string FormatvButtonOK {
  get { return format_vButtonOK; }
 }
 
 [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
 public virtual string vButtonOK {
  get { return field_vButtonOK; }
  set {
       // The value is normalised through ZeroStr with the five-character format before the
       // comparison. An input that normalises to the current value raises no event.
       if(field_vButtonOK != Language.ZeroStr(value, format_vButtonOK)) {
        field_vButtonOK = Language.ZeroStr(value, format_vButtonOK);
        isDirty_vButtonOK = true;
        eventUpdate_vButtonOK?.Invoke(this, null);
       }
      }
 }
 
 [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
 public virtual DataTak_Nie_P vOk {
  get { return data_vOk; }
 }
 
 [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
 public virtual DataTak_Nie_P vJestDokOper {
  get { return data_vJestDokOper; }
 }
 
  /// <summary>
 /// This event is raised when the field PAR Przychod is modified.
 /// </summary>
 public event EventHandler eventUpdate_PAR_Przychod;
 
 /// <summary>
 /// This event is raised when the field PAR Calkowity is modified.
 /// </summary>
 public event EventHandler eventUpdate_PAR_Calkowity;
 
 /// <summary>
 /// This event is raised when the field v jest dok. is modified.
 /// </summary>
 public event EventHandler eventUpdate_v_jest_dok_;
 
 /// <summary>
 /// This event is raised when the field v ok numer is modified.
 /// </summary>
 public event EventHandler eventUpdate_v_ok_numer;
 
 /// <summary>
 /// This event is raised when the field v mod dok is modified.
 /// </summary>
 public event EventHandler eventUpdate_v_mod_dok;
 
 /// <summary>
 /// This event is raised when the field v kolor is modified.
 /// </summary>
 public event EventHandler eventUpdate_v_kolor;
 
 /// <summary>
 /// This event is raised when the field v ENTER po nr dok is modified.
 /// </summary>
 public event EventHandler eventUpdate_v_ENTER_po_nr_dok;
 
 /// <summary>
 /// This event is raised when the field v odpbranz is modified.
 /// </summary>
 public event EventHandler eventUpdate_v_odpbranz;
 
 /// <summary>
 /// This event is raised when the field vButtonOK is modified.
 /// </summary>
 public event EventHandler eventUpdate_vButtonOK;
 
 /// <summary>
 /// This input handler is invoked when the field ve-RokWprow is modified.
 /// </summary>
 private void Update_ve_RokWprow(object sender, EventArgs e)
 {
  // A change of posting year makes every lookup stale. All four tables are reloaded in dependency
  // order: parameters, dictionary, operations, relation table. The dictionary must come before the
  // last two, because they take their keys from its fields.
  LoadTableRow4tableAMParAmor();
  LoadTableRow40tableAMSlDok();
  LoadTableRow50tableSOperacji();
  LoadTableRow76tableAMDokOper();
  BindControls();
 }
 
 /// <summary>
 /// This input handler is invoked when the field v0-SyDok is modified.
 /// </summary>
 private void Update_v0_SyDok(object sender, EventArgs e)
 {
  // A new symbol changes the dictionary row and the relation key. The operations row follows
  // through the RoOper and SyOper change handlers when those fields change.
  LoadTableRow40tableAMSlDok();
  LoadTableRow76tableAMDokOper();
  BindControls();
 }
 
 /// <summary>
 /// This input handler is invoked when the field GrDok is modified.
 /// </summary>
 private void Update_GrDokTableAMSlDokLink40(object sender, EventArgs e)
 {
  // GrDok is part of the relation-table key, so a change to it reloads that row.
  LoadTableRow76tableAMDokOper();
  BindControls();
 }
 
 /// <summary>
 /// This input handler is invoked when the field RoOper is modified.
 /// </summary>
 private void Update_RoOperTableAMSlDokLink40(object sender, EventArgs e)
 {
  LoadTableRow50tableSOperacji();
  BindControls();
 }
 
 /// <summary>
 /// This input handler is invoked when the field SyOper is modified.
 /// </summary>
 private void Update_SyOperTableAMSlDokLink40(object sender, EventArgs e)
 {
  LoadTableRow50tableSOperacji();
  BindControls();
 }
 
 /// <summary>
 /// This input handler is invoked when the field v0-numer is modified.
 /// </summary>
 private void Update_v0_numer(object sender, EventArgs e)
 {
  LoadTableRow76tableAMDokOper();
  BindControls();
 }
 
 /// <summary>
 /// This method loads the output variables associated with the file Parametry programu Amorty - Stało
 /// </summary>
 private void LoadTableRow4tableAMParAmor()
 {
  if(DataSource4tableAMParAmor != null) {
   // Min and Max receive the same value, so the lookup is an exact match. The filter set in
   // InitDatabase uses only the Min parameter.
   DataSource4tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink4.PrepareOkres_obrot(ve_RokWprow.Rok));
   DataSource4tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink4.PrepareOkres_obrot(ve_RokWprow.Rok));
   DataSource4tableAMParAmor.ReinitSource();
  }
  if(DataSource4tableAMParAmor != null) {
   // Only the first row is read. When several rows match, the order set in InitDatabase (key 1,
   // reversed) decides which one that is.
   if(DataSource4tableAMParAmor.HasRow(0)) {
    System.Data.DataRowView R = DataSource4tableAMParAmor.ReadRow(0);
    tableAMParAmorLink4.ReadIdentity(R);
    tableAMParAmorLink4.ReadOkres_obrot(R);
    tableAMParAmorLink4.ReadROK(R);
    tableAMParAmorLink4.ReadMIES(R);
    tableAMParAmorLink4.ReadData_BO(R);
    tableAMParAmorLink4.ReadData_BZ(R);
   } else {
    // With no parameter row, ROK and MIES become 0 and both dates become InitialDate. The period
    // checks in PerformGUI then compare against these values.
    tableAMParAmorLink4.ResetIdentity();
    tableAMParAmorLink4.Okres_obrot = 0;
    tableAMParAmorLink4.ROK = 0;
    tableAMParAmorLink4.MIES = 0;
    tableAMParAmorLink4.Data_BO = Dates.InitialDate;
    tableAMParAmorLink4.Data_BZ = Dates.InitialDate;
   }
  }
 }
 
 /// <summary>
 /// This method loads the output variables associated with the file Słownik dokumentow - Amorty
 /// </summary>
 private void LoadTableRow40tableAMSlDok()
 {
  if(DataSource40tableAMSlDok != null) {
   DataSource40tableAMSlDok.AddQuery("RokMin", tableAMSlDokLink40.PrepareRok(ve_RokWprow.Rok));
   DataSource40tableAMSlDok.AddQuery("RokMax", tableAMSlDokLink40.PrepareRok(ve_RokWprow.Rok));
   DataSource40tableAMSlDok.AddQuery("SyDokMin", tableAMSlDokLink40.PrepareSyDok(v0_SyDok.SY_dokumentu_Z));
   DataSource40tableAMSlDok.AddQuery("SyDokMax", tableAMSlDokLink40.PrepareSyDok(v0_SyDok.SY_dokumentu_Z));
   DataSource40tableAMSlDok.ReinitSource();
  }
  if(DataSource40tableAMSlDok != null) {
   if(DataSource40tableAMSlDok.HasRow(0)) {
    System.Data.DataRowView R = DataSource40tableAMSlDok.ReadRow(0);
    tableAMSlDokLink40.ReadIdentity(R);
    tableAMSlDokLink40.ReadRok(R);
    tableAMSlDokLink40.ReadSyDok(R);
    tableAMSlDokLink40.ReadNaDok(R);
    tableAMSlDokLink40.ReadGrDok(R);
    tableAMSlDokLink40.ReadRoOper(R);
    tableAMSlDokLink40.ReadSyOper(R);
    tableAMSlDokLink40.ReadGrNr(R);
    // v_jest_dok_ records whether the symbol exists in the dictionary for the posting year.
    // PerformGUI keeps focus on the symbol field while it is false.
    v_jest_dok_ = true;
   } else {
    // Clearing GrDok, RoOper, SyOper and GrNr here matters because the operations and relation
    // queries, and the number proposal, take their keys from these fields.
    tableAMSlDokLink40.ResetIdentity();
    tableAMSlDokLink40.Rok = 0;
    tableAMSlDokLink40.SyDok = "";
    tableAMSlDokLink40.NaDok = "";
    tableAMSlDokLink40.GrDok = "";
    tableAMSlDokLink40.RoOper = "";
    tableAMSlDokLink40.SyOper = "";
    tableAMSlDokLink40.GrNr = "";
    v_jest_dok_ = false;
   }
  }
 }
 
 /// <summary>
 /// This method loads the output variables associated with the file Słownik operacji - ogólny
 /// </summary>
 private void LoadTableRow50tableSOperacji()
 {
  if(DataSource50tableSOperacji != null) {
   DataSource50tableSOperacji.AddQuery("RokMin", tableSOperacjiLink50.PrepareRok(ve_RokWprow.Rok));
   DataSource50tableSOperacji.AddQuery("RokMax", tableSOperacjiLink50.PrepareRok(ve_RokWprow.Rok));
   // These keys come from the dictionary row, so LoadTableRow40 must run first whenever both are
   // refreshed.
   DataSource50tableSOperacji.AddQuery("RodzOperMin", tableSOperacjiLink50.PrepareRodzOper(tableAMSlDokLink40.RoOper));
   DataSource50tableSOperacji.AddQuery("RodzOperMax", tableSOperacjiLink50.PrepareRodzOper(tableAMSlDokLink40.RoOper));
   DataSource50tableSOperacji.AddQuery("SyOperMin", tableSOperacjiLink50.PrepareSyOper(tableAMSlDokLink40.SyOper));
   DataSource50tableSOperacji.AddQuery("SyOperMax", tableSOperacjiLink50.PrepareSyOper(tableAMSlDokLink40.SyOper));
   DataSource50tableSOperacji.ReinitSource();
  }
  if(DataSource50tableSOperacji != null) {
   if(DataSource50tableSOperacji.HasRow(0)) {
    System.Data.DataRowView R = DataSource50tableSOperacji.ReadRow(0);
    tableSOperacjiLink50.ReadIdentity(R);
    tableSOperacjiLink50.ReadRok(R);
    tableSOperacjiLink50.ReadRodzOper(R);
    tableSOperacjiLink50.ReadSyOper(R);
    tableSOperacjiLink50.ReadNaOper(R);
   } else {
    tableSOperacjiLink50.ResetIdentity();
    // Rok, SyOper and NaOper are nested objects, so their inner values are cleared instead of the
    // members themselves.
    tableSOperacjiLink50.Rok.Rok = 0;
    tableSOperacjiLink50.RodzOper = "";
    tableSOperacjiLink50.SyOper.SySlownik = "";
    tableSOperacjiLink50.NaOper.nazwa_1 = "";
   }
  }
 }
 
 /// <summary>
 /// This method loads the output variables associated with the file Relacja na dokumenty typu OSP POW WOL
 /// </summary>
 private void LoadTableRow76tableAMDokOper()
 {
  if(DataSource76tableAMDokOper != null) {
   DataSource76tableAMDokOper.AddQuery("RokSMin", tableAMDokOperLink76.PrepareRokS(ve_RokWprow.Rok));
   DataSource76tableAMDokOper.AddQuery("RokSMax", tableAMDokOperLink76.PrepareRokS(ve_RokWprow.Rok));
   // GrDok comes from the dictionary; the symbol and number come from the form. A match means a
   // document with this group, symbol and number already exists for the year.
   DataSource76tableAMDokOper.AddQuery("GrDokMin", tableAMDokOperLink76.PrepareGrDok(tableAMSlDokLink40.GrDok));
   DataSource76tableAMDokOper.AddQuery("GrDokMax", tableAMDokOperLink76.PrepareGrDok(tableAMSlDokLink40.GrDok));
   DataSource76tableAMDokOper.AddQuery("SyDokMin", tableAMDokOperLink76.PrepareSyDok(v0_SyDok.SY_dokumentu_Z));
   DataSource76tableAMDokOper.AddQuery("SyDokMax", tableAMDokOperLink76.PrepareSyDok(v0_SyDok.SY_dokumentu_Z));
   DataSource76tableAMDokOper.AddQuery("NR_dokumentuMin", tableAMDokOperLink76.PrepareNR_dokumentu(v0_numer.NR_dokumentu));
   DataSource76tableAMDokOper.AddQuery("NR_dokumentuMax", tableAMDokOperLink76.PrepareNR_dokumentu(v0_numer.NR_dokumentu));
   DataSource76tableAMDokOper.ReinitSource();
  }
  if(DataSource76tableAMDokOper != null) {
   if(DataSource76tableAMDokOper.HasRow(0)) {
    System.Data.DataRowView R = DataSource76tableAMDokOper.ReadRow(0);
    tableAMDokOperLink76.ReadIdentity(R);
    tableAMDokOperLink76.ReadRokS(R);
    tableAMDokOperLink76.ReadGrDok(R);
    tableAMDokOperLink76.ReadSyDok(R);
    tableAMDokOperLink76.ReadNR_dokumentu(R);
    tableAMDokOperLink76.ReadRok(R);
    tableAMDokOperLink76.ReadMies(R);
    tableAMDokOperLink76.ReadKRST(R);
    tableAMDokOperLink76.ReadNrInw(R);
    tableAMDokOperLink76.ReadWskPrzychCa(R);
    tableAMDokOperLink76.ReadWskPrzychCz(R);
    tableAMDokOperLink76.ReadWskRozchCa(R);
    tableAMDokOperLink76.ReadWskRozchCz(R);
    tableAMDokOperLink76.ReadPrzeTran(R);
    // vJestDokOper tells PerformGUI that the number already exists. That turns on the posting-type
    // checks and the passed-on check.
    vJestDokOper.Tak_Nie_P = true;
   } else {
    tableAMDokOperLink76.ResetIdentity();
    tableAMDokOperLink76.RokS = 0;
    tableAMDokOperLink76.GrDok = "";
    tableAMDokOperLink76.SyDok = "";
    tableAMDokOperLink76.NR_dokumentu = 0;
    tableAMDokOperLink76.Rok = 0;
    tableAMDokOperLink76.Mies = 0;
    tableAMDokOperLink76.KRST = 0;
    tableAMDokOperLink76.NrInw = "";
    tableAMDokOperLink76.WskPrzychCa = false;
    tableAMDokOperLink76.WskPrzychCz = false;
    tableAMDokOperLink76.WskRozchCa = false;
    tableAMDokOperLink76.WskRozchCz = false;
    tableAMDokOperLink76.PrzeTran = false;
    vJestDokOper.Tak_Nie_P = false;
   }
  }
 }
 
 /// <summary>
 /// This method installs all input handlers.
 /// </summary>
 private void RegisterUpdateHandlers()
 {
  // Every subscription here must have an exact counterpart in UnregisterUpdateHandlers.
  // DataInitialize detaches and re-attaches them on every load, so an unmatched += would add
  // another subscription each time. Fields that key a lookup get an Update_ handler; display-only
  // fields only rebind.
  eventUpdate_PAR_Przychod += this.BindControls;
  eventUpdate_PAR_Calkowity += this.BindControls;
  tableAMParAmorLink4.eventUpdate_Okres_obrot += this.BindControls;
  tableAMParAmorLink4.eventUpdate_ROK += this.BindControls;
  tableAMParAmorLink4.eventUpdate_MIES += this.BindControls;
  tableAMParAmorLink4.eventUpdate_Data_BO += this.BindControls;
  tableAMParAmorLink4.eventUpdate_Data_BZ += this.BindControls;
  ve_MiesWprow.eventUpdate_Miesiac += this.BindControls;
  v_nazwa_MiesWpow.eventUpdate_Nazwa_miesiaca += this.BindControls;
  ve_RokWprow.eventUpdate_Rok += this.Update_ve_RokWprow;
  ve_MiesDot.eventUpdate_Miesiac += this.BindControls;
  v_nazwa_MiesDot.eventUpdate_Nazwa_miesiaca += this.BindControls;
  ve_RokDot.eventUpdate_Rok += this.BindControls;
  v0_SyDok.eventUpdate_SY_dokumentu_Z += this.Update_v0_SyDok;
  eventUpdate_v_jest_dok_ += this.BindControls;
  tableAMSlDokLink40.eventUpdate_Rok += this.BindControls;
  tableAMSlDokLink40.eventUpdate_SyDok += this.BindControls;
  tableAMSlDokLink40.eventUpdate_NaDok += this.BindControls;
  tableAMSlDokLink40.eventUpdate_GrDok += this.Update_GrDokTableAMSlDokLink40;
  tableAMSlDokLink40.eventUpdate_RoOper += this.Update_RoOperTableAMSlDokLink40;
  tableAMSlDokLink40.eventUpdate_SyOper += this.Update_SyOperTableAMSlDokLink40;
  tableAMSlDokLink40.eventUpdate_GrNr += this.BindControls;
  tableSOperacjiLink50.Rok.eventUpdate_Rok += this.BindControls;
  tableSOperacjiLink50.eventUpdate_RodzOper += this.BindControls;
  tableSOperacjiLink50.SyOper.eventUpdate_SySlownik += this.BindControls;
  tableSOperacjiLink50.NaOper.eventUpdate_nazwa_1 += this.BindControls;
  v0_numer.eventUpdate_NR_dokumentu += this.Update_v0_numer;
  eventUpdate_v_ok_numer += this.BindControls;
  eventUpdate_v_mod_dok += this.BindControls;
  eventUpdate_v_kolor += this.BindControls;
  eventUpdate_v_ENTER_po_nr_dok += this.BindControls;
  eventUpdate_v_odpbranz += this.BindControls;
  eventUpdate_vButtonOK += this.BindControls;
  vOk.eventUpdate_Tak_Nie_P += this.BindControls;
  vJestDokOper.eventUpdate_Tak_Nie_P += this.BindControls;
  tableAMDokOperLink76.eventUpdate_RokS += this.BindControls;
  tableAMDokOperLink76.eventUpdate_GrDok += this.BindControls;
  tableAMDokOperLink76.eventUpdate_SyDok += this.BindControls;
  tableAMDokOperLink76.eventUpdate_NR_dokumentu += this.BindControls;
  tableAMDokOperLink76.eventUpdate_Rok += this.BindControls;
  tableAMDokOperLink76.eventUpdate_Mies += this.BindControls;
  tableAMDokOperLink76.eventUpdate_KRST += this.BindControls;
  tableAMDokOperLink76.eventUpdate_NrInw += this.BindControls;
  tableAMDokOperLink76.eventUpdate_WskPrzychCa += this.BindControls;
  tableAMDokOperLink76.eventUpdate_WskPrzychCz += this.BindControls;
  tableAMDokOperLink76.eventUpdate_WskRozchCa += this.BindControls;
  tableAMDokOperLink76.eventUpdate_WskRozchCz += this.BindControls;
  tableAMDokOperLink76.eventUpdate_PrzeTran += this.BindControls;
 }
 
 /// <summary>
 /// This method uninstalls all input handlers.
 /// </summary>
 private void UnregisterUpdateHandlers()
 {
  eventUpdate_PAR_Przychod -= this.BindControls;
  eventUpdate_PAR_Calkowity -= this.BindControls;
  tableAMParAmorLink4.eventUpdate_Okres_obrot -= this.BindControls;
  tableAMParAmorLink4.eventUpdate_ROK -= this.BindControls;
  tableAMParAmorLink4.eventUpdate_MIES -= this.BindControls;
  tableAMParAmorLink4.eventUpdate_Data_BO -= this.BindControls;
  tableAMParAmorLink4.eventUpdate_Data_BZ -= this.BindControls;
  ve_MiesWprow.eventUpdate_Miesiac -= this.BindControls;
  v_nazwa_MiesWpow.eventUpdate_Nazwa_miesiaca -= this.BindControls;
  ve_RokWprow.eventUpdate_Rok -= this.Update_ve_RokWprow;
  ve_MiesDot.eventUpdate_Miesiac -= this.BindControls;
  v_nazwa_MiesDot.eventUpdate_Nazwa_miesiaca -= this.BindControls;
  ve_RokDot.eventUpdate_Rok -= this.BindControls;
  v0_SyDok.eventUpdate_SY_dokumentu_Z -= this.Update_v0_SyDok;
  eventUpdate_v_jest_dok_ -= this.BindControls;
  tableAMSlDokLink40.eventUpdate_Rok -= this.BindControls;
  tableAMSlDokLink40.eventUpdate_SyDok -= this.BindControls;
  tableAMSlDokLink40.eventUpdate_NaDok -= this.BindControls;
  tableAMSlDokLink40.eventUpdate_GrDok -= this.Update_GrDokTableAMSlDokLink40;
  tableAMSlDokLink40.eventUpdate_RoOper -= this.Update_RoOperTableAMSlDokLink40;
  tableAMSlDokLink40.eventUpdate_SyOper -= this.Update_SyOperTableAMSlDokLink40;
  tableAMSlDokLink40.eventUpdate_GrNr -= this.BindControls;
  tableSOperacjiLink50.Rok.eventUpdate_Rok -= this.BindControls;
  tableSOperacjiLink50.eventUpdate_RodzOper -= this.BindControls;
  tableSOperacjiLink50.SyOper.eventUpdate_SySlownik -= this.BindControls;
  tableSOperacjiLink50.NaOper.eventUpdate_nazwa_1 -= this.BindControls;
  v0_numer.eventUpdate_NR_dokumentu -= this.Update_v0_numer;
  eventUpdate_v_ok_numer -= this.BindControls;
  eventUpdate_v_mod_dok -= this.BindControls;
  eventUpdate_v_kolor -= this.BindControls;
  eventUpdate_v_ENTER_po_nr_dok -= this.BindControls;
  eventUpdate_v_odpbranz -= this.BindControls;
  eventUpdate_vButtonOK -= this.BindControls;
  vOk.eventUpdate_Tak_Nie_P -= this.BindControls;
  vJestDokOper.eventUpdate_Tak_Nie_P -= this.BindControls;
  tableAMDokOperLink76.eventUpdate_RokS -= this.BindControls;
  tableAMDokOperLink76.eventUpdate_GrDok -= this.BindControls;
  tableAMDokOperLink76.eventUpdate_SyDok -= this.BindControls;
  tableAMDokOperLink76.eventUpdate_NR_dokumentu -= this.BindControls;
  tableAMDokOperLink76.eventUpdate_Rok -= this.BindControls;
  tableAMDokOperLink76.eventUpdate_Mies -= this.BindControls;
  tableAMDokOperLink76.eventUpdate_KRST -= this.BindControls;
  tableAMDokOperLink76.eventUpdate_NrInw -= this.BindControls;
  tableAMDokOperLink76.eventUpdate_WskPrzychCa -= this.BindControls;
  tableAMDokOperLink76.eventUpdate_WskPrzychCz -= this.BindControls;
  tableAMDokOperLink76.eventUpdate_WskRozchCa -= this.BindControls;
  tableAMDokOperLink76.eventUpdate_WskRozchCz -= this.BindControls;
  tableAMDokOperLink76.eventUpdate_PrzeTran -= this.BindControls;
 }
 
 /// <summary>
 /// This method registers all model fields in the local portion of the navigation framework.
 /// </summary>
 private void RegisterFields()
 {
  reflect = new FieldStack(this, true);
  // Each registration supplies four delegates. The first reads the value. The second sets it
  // through the property, which raises the update event and marks it dirty. The third writes only
  // the backing field. The fourth reports the dirty flag.
  reflect.Register("PAR Przychod", null, typeof(bool),
   delegate { return PAR_Przychod; },
   delegate(object val) { PAR_Przychod = (bool) val; },
   delegate(object val) { field_PAR_Przychod = (bool) val; },
   delegate { return isDirty_PAR_Przychod; });
  reflect.Register("PAR Calkowity", null, typeof(bool),
   delegate { return PAR_Calkowity; },
   delegate(object val) { PAR_Calkowity = (bool) val; },
   delegate(object val) { field_PAR_Calkowity = (bool) val; },
   delegate { return isDirty_PAR_Calkowity; });
  tableAMParAmorLink4.RegisterOkres_obrot(reflect);
  tableAMParAmorLink4.RegisterROK(reflect);
  tableAMParAmorLink4.RegisterMIES(reflect);
  tableAMParAmorLink4.RegisterData_BO(reflect);
  tableAMParAmorLink4.RegisterData_BZ(reflect);
  data_ve_MiesWprow.Register(reflect, "ve-MiesWprow");
  data_v_nazwa_MiesWpow.Register(reflect, "v-nazwa MiesWpow");
  data_ve_RokWprow.Register(reflect, "ve-RokWprow");
  data_ve_MiesDot.Register(reflect, "ve-MiesDot");
  data_v_nazwa_MiesDot.Register(reflect, "v-nazwa MiesDot");
  data_ve_RokDot.Register(reflect, "ve-RokDot");
  data_v0_SyDok.Register(reflect, "v0-SyDok");
  reflect.Register("v-jest dok.", null, typeof(bool),
   delegate { return v_jest_dok_; },
   delegate(object val) { v_jest_dok_ = (bool) val; },
   delegate(object val) { field_v_jest_dok_ = (bool) val; },
   delegate { return isDirty_v_jest_dok_; });
  tableAMSlDokLink40.RegisterRok(reflect);
  tableAMSlDokLink40.RegisterSyDok(reflect);
  tableAMSlDokLink40.RegisterNaDok(reflect);
  tableAMSlDokLink40.RegisterGrDok(reflect);
  tableAMSlDokLink40.RegisterRoOper(reflect);
  tableAMSlDokLink40.RegisterSyOper(reflect);
  tableAMSlDokLink40.RegisterGrNr(reflect);
  tableSOperacjiLink50.RegisterRok(reflect);
  tableSOperacjiLink50.RegisterRodzOper(reflect);
  tableSOperacjiLink50.RegisterSyOper(reflect);
  tableSOperacjiLink50.RegisterNaOper(reflect);
  data_v0_numer.Register(reflect, "v0-numer");
  reflect.Register("v-ok-numer", null, typeof(bool),
   delegate { return v_ok_numer; },
   delegate(object val) { v_ok_numer = (bool) val; },
   delegate(object val) { field_v_ok_numer = (bool) val; },
   delegate { return isDirty_v_ok_numer; });
  reflect.Register("v-mod-dok", null, typeof(bool),
   delegate { return v_mod_dok; },
   delegate(object val) { v_mod_dok = (bool) val; },
   delegate(object val) { field_v_mod_dok = (bool) val; },
   delegate { return isDirty_v_mod_dok; });
  reflect.Register("v-kolor", null, typeof(int),
   delegate { return v_kolor; },
   delegate(object val) { v_kolor = (int) val; },
   delegate(object val) { field_v_kolor = (int) val; },
   delegate { return isDirty_v_kolor; });
  reflect.Register("v-ENTER po nr dok", null, typeof(bool),
   delegate { return v_ENTER_po_nr_dok; },
   delegate(object val) { v_ENTER_po_nr_dok = (bool) val; },
   delegate(object val) { field_v_ENTER_po_nr_dok = (bool) val; },
   delegate { return isDirty_v_ENTER_po_nr_dok; });
  reflect.Register("v-odpbranz", null, typeof(bool),
   delegate { return v_odpbranz; },
   delegate(object val) { v_odpbranz = (bool) val; },
   delegate(object val) { field_v_odpbranz = (bool) val; },
   delegate { return isDirty_v_odpbranz; });
  reflect.Register("vButtonOK", null, typeof(string),
   delegate { return vButtonOK; },
   delegate(object val) { vButtonOK = (string) val; },
   delegate(object val) { field_vButtonOK = (string) val; },
   delegate { return isDirty_vButtonOK; });
  data_vOk.Register(reflect, "vOk");
  data_vJestDokOper.Register(reflect, "vJestDokOper");
  tableAMDokOperLink76.RegisterRokS(reflect);
  tableAMDokOperLink76.RegisterGrDok(reflect);
  tableAMDokOperLink76.RegisterSyDok(reflect);
  tableAMDokOperLink76.RegisterNR_dokumentu(reflect);
  tableAMDokOperLink76.RegisterRok(reflect);
  tableAMDokOperLink76.RegisterMies(reflect);
  tableAMDokOperLink76.RegisterKRST(reflect);
  tableAMDokOperLink76.RegisterNrInw(reflect);
  tableAMDokOperLink76.RegisterWskPrzychCa(reflect);
  tableAMDokOperLink76.RegisterWskPrzychCz(reflect);
  tableAMDokOperLink76.RegisterWskRozchCa(reflect);
  tableAMDokOperLink76.RegisterWskRozchCz(reflect);
  tableAMDokOperLink76.RegisterPrzeTran(reflect);
 }
 
 /// <summary>
 /// This method resets the field-modified status.
 /// </summary>
 private void ResetDirty()
 {
  // This runs after the first bind in RowLoadData, so values loaded from the database do not count
  // as user changes.
  isDirty_PAR_Przychod = false;
  isDirty_PAR_Calkowity = false;
  ve_MiesWprow.isDirty_Miesiac = false;
  v_nazwa_MiesWpow.isDirty_Nazwa_miesiaca = false;
  ve_RokWprow.isDirty_Rok = false;
  ve_MiesDot.isDirty_Miesiac = false;
  v_nazwa_MiesDot.isDirty_Nazwa_miesiaca = false;
  ve_RokDot.isDirty_Rok = false;
  v0_SyDok.isDirty_SY_dokumentu_Z = false;
  isDirty_v_jest_dok_ = false;
  v0_numer.isDirty_NR_dokumentu = false;
  isDirty_v_ok_numer = false;
  isDirty_v_mod_dok = false;
  isDirty_v_kolor = false;
  isDirty_v_ENTER_po_nr_dok = false;
  isDirty_v_odpbranz = false;
  isDirty_vButtonOK = false;
  vOk.isDirty_Tak_Nie_P = false;
  vJestDokOper.isDirty_Tak_Nie_P = false;
  tableAMParAmorLink4.ResetDirty();
  tableAMSlDokLink40.ResetDirty();
  tableSOperacjiLink50.ResetDirty();
  tableAMDokOperLink76.ResetDirty();
 }
 
 /// <summary>
 /// This method creates an instance of this form, bypassing the normal constructor (required by KMPRuntime).
 /// </summary>
 /// <param name="parentControl">The control that has invoked the creation of this instance.</param>
 /// <returns>The new instance of the form class.</returns>
 public static P_Start_Milaro_Rozch_DOK Provide(object parentControl)
 {
  // A new instance of the form is being opened by request of another control (not the runtime framework)
  // The constructor of the Form requires the parent control that has invoked this program;
  // The sequence of operations is therefore: create, fill fields, open form (as opposed to: create, open, fill fields).
  return (new P_Start_Milaro_Rozch_DOK(parentControl));
 }
 
 /// <summary>
 /// This method is executed only once when the program is started.
 /// </summary>
 private void TaskInitialize()
 {
  // Controls are not rebound while defaults are gathered. The data sources are created only later
  // by InitDatabase, so the reload handlers fired by these assignments have nothing to load yet.
  executionControl.BindControls = false;
  ProgPlusKawalek_startowego_TRANS = ClassRepository.Repository.Provide<IPlusKawalek_startowego_TRANS>(this);
  ProgPlusKawalek_startowego_TRANS.Run();
  ProcessKeys(sendKeyBack:true);
  ProgPlusDaj_Rok_ZENREREX = ClassRepository.Repository.Provide<IPlusDaj_Rok_ZENREREX>(this);
  // The year is resolved first because every later call takes ve_RokWprow.Rok.
  ProgPlusDaj_Rok_ZENREREX.Run((int?) (ve_RokWprow.Rok));
  ve_RokWprow.Rok = ProgPlusDaj_Rok_ZENREREX.RET_Rok.Rok;
  ProcessKeys(sendKeyBack:true);
  ProgPlusPodpowiedz_slownik_PROC = ClassRepository.Repository.Provide<IPlusPodpowiedz_slownik_PROC>(this);
  // The symbol prompt is filtered by direction, "P" for income and "R" for disposal. This matches
  // the RoOper check in PerformGUI.
  ProgPlusPodpowiedz_slownik_PROC.Run("SDOK", (int?) (ve_RokWprow.Rok), ((PAR_Przychod  ? "P" : "R")), "", v0_SyDok.SY_dokumentu_Z);
  v0_SyDok.SY_dokumentu_Z = ProgPlusPodpowiedz_slownik_PROC.RET_SySlownikowy.SySlownik;
  ProcessKeys(sendKeyBack:true);
  ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide<IDaj_parametry_Wpisz_domyslne>(this);
  ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", (int?) (ve_RokWprow.Rok), "PARKNRDOK", (bool?) (v_ENTER_po_nr_dok));
  v_ENTER_po_nr_dok = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
  ProcessKeys(sendKeyBack:true);
  ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide<IDaj_parametry_Wpisz_domyslne>(this);
  // The same defaults program is called again with the ODPBRANZ key. The current v_odpbranz is
  // passed in, and the result replaces it.
  ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", (int?) (ve_RokWprow.Rok), "ODPBRANZ", (bool?) (v_odpbranz));
  v_odpbranz = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
  ProcessKeys(sendKeyBack:true);
  executionControl.BindControls = true;
 }
 
 /// <summary>
 /// This method finalizes the execution flow of the program.
 /// </summary>
 public virtual void TaskFinalize()
 {
  if(!executionControl.IsActive) {
   return;
  }
  // Exit the actions step and close the program
  executionControl.IsActive = false;
 }
 
 /// <summary>
 /// This method is executed each time a new record is loaded from cache.
 /// </summary>
 public virtual void RowInitialize()
 {
  executionControl.FinalizeRecord = false;
  // Initialization
  ve_MiesWprow.Miesiac = (int) (tableAMParAmorLink4.MIES);
  ve_RokWprow.Rok = (int) (tableAMParAmorLink4.ROK);
  ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>(this);
  ProgPlusiDaj_nazwe_miesiaca_nr.Run((int?) (ve_MiesWprow.Miesiac), v_nazwa_MiesWpow.Nazwa_miesiaca, (bool?) (true));
  v_nazwa_MiesWpow.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
  ProcessKeys(sendKeyBack:true);
  // The concerns period starts equal to the posting period.
  ve_MiesDot.Miesiac = ve_MiesWprow.Miesiac;
  ve_RokDot.Rok = ve_RokWprow.Rok;
  ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>(this);
  ProgPlusiDaj_nazwe_miesiaca_nr.Run((int?) (ve_MiesDot.Miesiac), v_nazwa_MiesDot.Nazwa_miesiaca, (bool?) (true));
  // Both the month number and its name are taken back from the called program.
  ve_MiesDot.Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
  v_nazwa_MiesDot.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
  ProcessKeys(sendKeyBack:true);
  recordInitControl.Visible = false;
  // Without the ST_MODDOKU right, a message is shown and an Esc key is queued, to be handled as if
  // the user had pressed it.
  if(!Users.HasRight(AccessRights.ST_MODDOKU)) {
   ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
   ProgPlusiKomunikat_Plus_zabezp_.Run("Do uruchomienia funkcji potrzebne jest& uprawnienie do modyfikacji dokumentów");
   ProcessKeys(sendKeyBack:true);
   Keyboard.KeyPut(EventDefs.KeyEsc);
  }
  // Menu entry actions for Miesiąc wprow-option
  ProcessKeys(sendKeyBack:true); // The menu engine refreshes the display at the beginning of each new option.
 }
 
 /// <summary>
 /// This method is executed each time a record is written to disk.
 /// </summary>
 public virtual void RowFinalize()
 {
  // FinalizeRecord prevents a second write of the same record. RowLoadData and Terminate both call
  // this method, and RowInitialize clears the flag for the next record.
  if(executionControl.FinalizeRecord) {
   return;
  }
  executionControl.FinalizeRecord = true;
  // Process any pending key press, possibly from within a menu entry
  ProcessKeys(sendKeyBack:true);
  // Make sure all field states are preserved in the database
  if(executionControl.IsUpdateMode) {
   // Update mode and create mode write the same four tables.
   tableAMParAmorLink4.Update();
   tableAMSlDokLink40.Update();
   tableSOperacjiLink50.Update();
   tableAMDokOperLink76.Update();
  }
  if(executionControl.IsCreateMode) {
   tableAMParAmorLink4.Update();
   tableAMSlDokLink40.Update();
   tableSOperacjiLink50.Update();
   tableAMDokOperLink76.Update();
  }
 }
 
 /// <summary>
 /// This method is invoked when the user activates a custom button.
 /// </summary>
 /// <returns>True if the button input must be discarded by the caller.</returns>
 public virtual bool EventCustomActivationUser_Action_20_2()
 {
  // For a document already passed on, the refusal is shown and the key is swallowed.
  if(tableAMDokOperLink76.PrzeTran) {
   ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
   ProgPlusiKomunikat_Plus_zabezp_.Run("Dokument przekazany na kartoteki - edycja niemożliwa");
   ProcessKeys(sendKeyBack:true);
   ProcessKeys(sendKeyBack:true);
   // Discard the original button press.
   return true;
  }
  return false;
 }
 
 /// <summary>
 /// This method is invoked when the user activates a custom button.
 /// </summary>
 /// <returns>True if the button input must be discarded by the caller.</returns>
 public virtual bool EventCustomActivationUser_Action_20_3()
 {
  // The OK dialog opens with the current vOk value, and its answer is stored back. This happens
  // only for documents not yet passed on.
  if(!tableAMDokOperLink76.PrzeTran) {
   TaskOK = OK.Provide(this);
   TaskOK.Run((bool?) (vOk.Tak_Nie_P));
   vOk.Tak_Nie_P = TaskOK.REK_OK.Tak_Nie_P;
   ProcessKeys(sendKeyBack:true);
   ProcessKeys(sendKeyBack:true);
   // Discard the original button press.
   return true;
  }
  return false;
 }
 
 private void InitDatabase()
 {
  // The column name in brackets ends with a period, which SQL cannot read without the brackets.
  // All filters refer only to the Min parameters.
  tableAMParAmorLink4.SetFields("[Okres_obrot.],ROK,MIES,Data_BO,Data_BZ");
  tableAMParAmorLink4.CreateTable();
  tableAMParAmorLink4.SetWhereFilter("([Okres_obrot.] = @Okres_obrotMin)");
  tableAMParAmorLink4.SetOrder(tableAMParAmorLink4.GetKey(1, true));
  DataSource4tableAMParAmor = tableAMParAmorLink4.GetSource();
  tableAMSlDokLink40.SetFields("Rok,SyDok,NaDok,GrDok,RoOper,SyOper,GrNr");
  tableAMSlDokLink40.CreateTable();
  tableAMSlDokLink40.SetWhereFilter("(Rok = @RokMin) AND (SyDok = @SyDokMin)");
  tableAMSlDokLink40.SetOrder(tableAMSlDokLink40.GetKey(1, true));
  DataSource40tableAMSlDok = tableAMSlDokLink40.GetSource();
  tableSOperacjiLink50.SetFields("Rok,RodzOper,SyOper,NaOper");
  tableSOperacjiLink50.CreateTable();
  tableSOperacjiLink50.SetWhereFilter("(Rok = @RokMin) AND (RodzOper = @RodzOperMin) AND (SyOper = @SyOperMin)");
  tableSOperacjiLink50.SetOrder(tableSOperacjiLink50.GetKey(1, true));
  DataSource50tableSOperacji = tableSOperacjiLink50.GetSource();
  tableAMDokOperLink76.SetFields("RokS,GrDok,SyDok,NR_dokumentu,Rok,Mies,KRST,NrInw,WskPrzychCa,WskPrzychCz,WskRozchCa,WskRozchCz,PrzeTran");
  tableAMDokOperLink76.CreateTable();
  tableAMDokOperLink76.SetWhereFilter("(RokS = @RokSMin) AND (GrDok = @GrDokMin) AND (SyDok = @SyDokMin) AND (NR_dokumentu = @NR_dokumentuMin)");
  tableAMDokOperLink76.SetOrder(tableAMDokOperLink76.GetKey(4, true));
  DataSource76tableAMDokOper = tableAMDokOperLink76.GetSource();
 }
 
 /// <summary>
 /// This method executes the current program.
 /// </summary>
 public virtual void Run()
 {
  executionControl = new ExecutionControl('M', true, true, true, true);
  // Execution flow ordered evaluation methods
  executionControl.Flow = new GUIFlowControl(PerformGUI);
  // Nonparametric initialization method
  executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
  // Terminate method ("TasK" in CWin applications, "PROC Return" in Character applications)
  executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
  // Set up the table definition and install all input handlers for automatic data loading
  RegisterUpdateHandlers();
  // Show the form as modal dialog
  executionControl.ShowDialog(this);
 }
 
 /// <summary>
 /// This method executes the current program, using the specified values in input parameters.
 /// Note that this method operates only on the GUI framework. It needs to be integrated with
 /// the application framework in order to process more complex scenarios.
 /// </summary>
 /// <param name="ParamPAR_Przychod">The initial value of the input parameter PAR Przychod.</param>
 /// <param name="ParamPAR_Calkowity">The initial value of the input parameter PAR Calkowity.</param>
 public virtual void Run(bool? ParamPAR_Przychod, bool? ParamPAR_Calkowity)
 {
  // Parameters are written to the backing fields, bypassing the setters. No update event fires and
  // nothing is marked dirty. A null argument leaves the field as it was.
  if(ParamPAR_Przychod.HasValue) {
   field_PAR_Przychod = ParamPAR_Przychod.Value;
  }
  if(ParamPAR_Calkowity.HasValue) {
   field_PAR_Calkowity = ParamPAR_Calkowity.Value;
  }
  Run();
 }
 
 /// <summary>
 /// This method is executed when the program is about to exit.
 /// </summary>
 public virtual void Terminate()
 {
  // This is a re-entrancy guard. CloseForm can close the window, and OnClosed calls Terminate
  // again.
  if(executionControl.IsTerminating) {
   return;
  }
  executionControl.IsTerminating = true;
  // The current record is written before the child programs and this form are closed.
  RowFinalize();
  TaskFinalize();
  // Close any child program that is still running
  if(TaskOK != null) {
   TaskOK.Terminate();
  }
  if(ProgPlusKawalek_startowego_TRANS != null) {
   ProgPlusKawalek_startowego_TRANS.Terminate();
  }
  if(ProgPlusDaj_Rok_ZENREREX != null) {
   ProgPlusDaj_Rok_ZENREREX.Terminate();
  }
  if(ProgPlusPodpowiedz_slownik_PROC != null) {
   ProgPlusPodpowiedz_slownik_PROC.Terminate();
  }
  if(ProgDaj_parametry_Wpisz_domyslne != null) {
   ProgDaj_parametry_Wpisz_domyslne.Terminate();
  }
  if(ProgPlusiDaj_nazwe_miesiaca_nr != null) {
   ProgPlusiDaj_nazwe_miesiaca_nr.Terminate();
  }
  if(ProgPlusiKomunikat_Plus_zabezp_ != null) {
   ProgPlusiKomunikat_Plus_zabezp_.Terminate();
  }
  if(ProgDokumentyZrodlowe != null) {
   ProgDokumentyZrodlowe.Terminate();
  }
  if(ProgPlusPropozycja_numeru_DOK != null) {
   ProgPlusPropozycja_numeru_DOK.Terminate();
  }
  if(ProgP_DokOper_PRZEG != null) {
   ProgP_DokOper_PRZEG.Terminate();
  }
  // Close the runtime execution
  executionControl.IsActive = false;
  // Handlers are detached before the data sources are dropped.
  UnregisterUpdateHandlers();
  CloseForm();
  DataSource4tableAMParAmor = null;
  tableAMParAmorLink4.ResetIdentity();
  DataSource40tableAMSlDok = null;
  tableAMSlDokLink40.ResetIdentity();
  DataSource50tableSOperacji = null;
  tableSOperacjiLink50.ResetIdentity();
  DataSource76tableAMDokOper = null;
  tableAMDokOperLink76.ResetIdentity();
 }
 
 /// <summary>
 /// This handler processes the event occurring when the form is closed while the program is running
 /// (by example, when the user clicks on the window close button or selects "Close" in the window menu).
 /// </summary>
 /// <param name="e">The event parameters (unused).</param>
 protected override void OnClosed(EventArgs e)
 {
  // This marks the close as started by the window, so CloseForm does not call Close a second time.
  executionControl.IsOnClosed = true;
  Terminate();
  Runtime.FocusParent(this);
  base.OnClosed(e);
 }
 
 /// <summary>
 /// This method closes this specific instance of the frame.
 /// </summary>
 public virtual void CloseForm()
 {
  if(TaskOK != null) {
   TaskOK.CloseForm();
  }
  if(ProgPlusKawalek_startowego_TRANS != null) {
   ProgPlusKawalek_startowego_TRANS.CloseForm();
  }
  if(ProgPlusDaj_Rok_ZENREREX != null) {
   ProgPlusDaj_Rok_ZENREREX.CloseForm();
  }
  if(ProgPlusPodpowiedz_slownik_PROC != null) {
   ProgPlusPodpowiedz_slownik_PROC.CloseForm();
  }
  if(ProgDaj_parametry_Wpisz_domyslne != null) {
   ProgDaj_parametry_Wpisz_domyslne.CloseForm();
  }
  if(ProgPlusiDaj_nazwe_miesiaca_nr != null) {
   ProgPlusiDaj_nazwe_miesiaca_nr.CloseForm();
  }
  if(ProgPlusiKomunikat_Plus_zabezp_ != null) {
   ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
  }
  if(ProgDokumentyZrodlowe != null) {
   ProgDokumentyZrodlowe.CloseForm();
  }
  if(ProgPlusPropozycja_numeru_DOK != null) {
   ProgPlusPropozycja_numeru_DOK.CloseForm();
  }
  if(ProgP_DokOper_PRZEG != null) {
   ProgP_DokOper_PRZEG.CloseForm();
  }
  // Close is called only while the form is visible and the close did not start in OnClosed.
  if(this.Visible && !executionControl.IsOnClosed) {
   Close();
  }
 }
 
 /// <summary>
 /// This input handler is invoked when the user clicks on the program window.
 /// </summary>
 /// <param name="sender">The caller control.</param>
 /// <param name="e">The event parameters.</param>
 private void P_Start_Milaro_Rozch_DOK_Click(object sender, EventArgs e)
 {
  if(executionControl.IsActive) {
   executionControl.FocusCurrent();
  }
 }
 
 /// <summary>
 /// This method fills the current program variables and updates the current screen.
 /// </summary>
 /// <param name="RowNumber">The rowid of the record that must be displayed.</param>
 /// <returns>False if there is no record with that rowid, True in all other cases.</returns>
 public virtual bool RowLoadData(int RowNumber)
 {
  executionControl.DisableKeys = true;
  // A record already shown (CurrentDataRow not -1) is finalised before another one is loaded.
  if(executionControl.CurrentDataRow != -1) {
   RowFinalize();
  }
  bool retval;
  // True if the task must terminate regardless of data availability.
  bool taskMightTerminate = false;
  if(executionControl.CurrentDataRow != -1 && taskMightTerminate) {
   executionControl.DisableKeys = false;
   return false;
  }
  // Binding is off during the load, so change events do not redraw half-loaded data.
  executionControl.BindControls = false;
  retval = DataInitialize(RowNumber);
  executionControl.CurrentDataRow = RowNumber;
  executionControl.BindControls = true;
  if(retval) {
   // The order is: show the loaded values, clear dirty flags, re-enable keys, let RowInitialize
   // set the period defaults, then bind again to show them. The defaults set by RowInitialize stay
   // marked dirty.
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
 /// This method fills all database manager buffers with tha database information.
 /// </summary>
 /// <param name="RowNumber">The rowid of the record that must be loaded.</param>
 /// <returns>False if there is no record corresponding to the provided identifier; True in all other cases.</returns>
 private bool DataInitialize(int RowNumber)
 {
  // Copy all values to memory
  UnregisterUpdateHandlers();
  // Update handlers are detached during the load. Setting the loaded values therefore starts no
  // cascading reloads or rebinds. The load order matches the LoadTableRow methods: parameters,
  // dictionary, operations (keyed on its RoOper and SyOper), then the relation table (keyed on its
  // GrDok). These steps and the LoadTableRow methods must be changed together, or the first load
  // and later reloads will disagree.
  tableAMParAmorLink4.ResetIdentity();
  tableAMSlDokLink40.ResetIdentity();
  tableSOperacjiLink50.ResetIdentity();
  tableAMDokOperLink76.ResetIdentity();
  if(DataSource4tableAMParAmor != null) {
   DataSource4tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink4.PrepareOkres_obrot(ve_RokWprow.Rok));
   DataSource4tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink4.PrepareOkres_obrot(ve_RokWprow.Rok));
   DataSource4tableAMParAmor.ReinitSource();
  }
  if(DataSource4tableAMParAmor != null) {
   if(DataSource4tableAMParAmor.HasRow(0)) {
    System.Data.DataRowView R = DataSource4tableAMParAmor.ReadRow(0);
    tableAMParAmorLink4.ReadIdentity(R);
    tableAMParAmorLink4.ReadOkres_obrot(R);
    tableAMParAmorLink4.ReadROK(R);
    tableAMParAmorLink4.ReadMIES(R);
    tableAMParAmorLink4.ReadData_BO(R);
    tableAMParAmorLink4.ReadData_BZ(R);
   } else {
    tableAMParAmorLink4.ResetIdentity();
    tableAMParAmorLink4.Okres_obrot = 0;
    tableAMParAmorLink4.ROK = 0;
    tableAMParAmorLink4.MIES = 0;
    tableAMParAmorLink4.Data_BO = Dates.InitialDate;
    tableAMParAmorLink4.Data_BZ = Dates.InitialDate;
   }
  }
  // The dictionary query uses ve_RokWprow. On the first load that year has already been set by
  // TaskInitialize.
  if(DataSource40tableAMSlDok != null) {
   DataSource40tableAMSlDok.AddQuery("RokMin", tableAMSlDokLink40.PrepareRok(ve_RokWprow.Rok));
   DataSource40tableAMSlDok.AddQuery("RokMax", tableAMSlDokLink40.PrepareRok(ve_RokWprow.Rok));
   DataSource40tableAMSlDok.AddQuery("SyDokMin", tableAMSlDokLink40.PrepareSyDok(v0_SyDok.SY_dokumentu_Z));
   DataSource40tableAMSlDok.AddQuery("SyDokMax", tableAMSlDokLink40.PrepareSyDok(v0_SyDok.SY_dokumentu_Z));
   DataSource40tableAMSlDok.ReinitSource();
  }
  if(DataSource40tableAMSlDok != null) {
   if(DataSource40tableAMSlDok.HasRow(0)) {
    System.Data.DataRowView R = DataSource40tableAMSlDok.ReadRow(0);
    tableAMSlDokLink40.ReadIdentity(R);
    tableAMSlDokLink40.ReadRok(R);
    tableAMSlDokLink40.ReadSyDok(R);
    tableAMSlDokLink40.ReadNaDok(R);
    tableAMSlDokLink40.ReadGrDok(R);
    tableAMSlDokLink40.ReadRoOper(R);
    tableAMSlDokLink40.ReadSyOper(R);
    tableAMSlDokLink40.ReadGrNr(R);
    v_jest_dok_ = true;
   } else {
    tableAMSlDokLink40.ResetIdentity();
    tableAMSlDokLink40.Rok = 0;
    tableAMSlDokLink40.SyDok = "";
    tableAMSlDokLink40.NaDok = "";
    tableAMSlDokLink40.GrDok = "";
    tableAMSlDokLink40.RoOper = "";
    tableAMSlDokLink40.SyOper = "";
    tableAMSlDokLink40.GrNr = "";
    v_jest_dok_ = false;
   }
  }
  if(DataSource50tableSOperacji != null) {
   DataSource50tableSOperacji.AddQuery("RokMin", tableSOperacjiLink50.PrepareRok(ve_RokWprow.Rok));
   DataSource50tableSOperacji.AddQuery("RokMax", tableSOperacjiLink50.PrepareRok(ve_RokWprow.Rok));
   DataSource50tableSOperacji.AddQuery("RodzOperMin", tableSOperacjiLink50.PrepareRodzOper(tableAMSlDokLink40.RoOper));
   DataSource50tableSOperacji.AddQuery("RodzOperMax", tableSOperacjiLink50.PrepareRodzOper(tableAMSlDokLink40.RoOper));
   DataSource50tableSOperacji.AddQuery("SyOperMin", tableSOperacjiLink50.PrepareSyOper(tableAMSlDokLink40.SyOper));
   DataSource50tableSOperacji.AddQuery("SyOperMax", tableSOperacjiLink50.PrepareSyOper(tableAMSlDokLink40.SyOper));
   DataSource50tableSOperacji.ReinitSource();
  }
  if(DataSource50tableSOperacji != null) {
   if(DataSource50tableSOperacji.HasRow(0)) {
    System.Data.DataRowView R = DataSource50tableSOperacji.ReadRow(0);
    tableSOperacjiLink50.ReadIdentity(R);
    tableSOperacjiLink50.ReadRok(R);
    tableSOperacjiLink50.ReadRodzOper(R);
    tableSOperacjiLink50.ReadSyOper(R);
    tableSOperacjiLink50.ReadNaOper(R);
   } else {
    tableSOperacjiLink50.ResetIdentity();
    tableSOperacjiLink50.Rok.Rok = 0;
    tableSOperacjiLink50.RodzOper = "";
    tableSOperacjiLink50.SyOper.SySlownik = "";
    tableSOperacjiLink50.NaOper.nazwa_1 = "";
   }
  }
  v_kolor = 5;
  if(DataSource76tableAMDokOper != null) {
   DataSource76tableAMDokOper.AddQuery("RokSMin", tableAMDokOperLink76.PrepareRokS(ve_RokWprow.Rok));
   DataSource76tableAMDokOper.AddQuery("RokSMax", tableAMDokOperLink76.PrepareRokS(ve_RokWprow.Rok));
   DataSource76tableAMDokOper.AddQuery("GrDokMin", tableAMDokOperLink76.PrepareGrDok(tableAMSlDokLink40.GrDok));
   DataSource76tableAMDokOper.AddQuery("GrDokMax", tableAMDokOperLink76.PrepareGrDok(tableAMSlDokLink40.GrDok));
   DataSource76tableAMDokOper.AddQuery("SyDokMin", tableAMDokOperLink76.PrepareSyDok(v0_SyDok.SY_dokumentu_Z));
   DataSource76tableAMDokOper.AddQuery("SyDokMax", tableAMDokOperLink76.PrepareSyDok(v0_SyDok.SY_dokumentu_Z));
   DataSource76tableAMDokOper.AddQuery("NR_dokumentuMin", tableAMDokOperLink76.PrepareNR_dokumentu(v0_numer.NR_dokumentu));
   DataSource76tableAMDokOper.AddQuery("NR_dokumentuMax", tableAMDokOperLink76.PrepareNR_dokumentu(v0_numer.NR_dokumentu));
   DataSource76tableAMDokOper.ReinitSource();
  }
  if(DataSource76tableAMDokOper != null) {
   if(DataSource76tableAMDokOper.HasRow(0)) {
    System.Data.DataRowView R = DataSource76tableAMDokOper.ReadRow(0);
    tableAMDokOperLink76.ReadIdentity(R);
    tableAMDokOperLink76.ReadRokS(R);
    tableAMDokOperLink76.ReadGrDok(R);
    tableAMDokOperLink76.ReadSyDok(R);
    tableAMDokOperLink76.ReadNR_dokumentu(R);
    tableAMDokOperLink76.ReadRok(R);
    tableAMDokOperLink76.ReadMies(R);
    tableAMDokOperLink76.ReadKRST(R);
    tableAMDokOperLink76.ReadNrInw(R);
    tableAMDokOperLink76.ReadWskPrzychCa(R);
    tableAMDokOperLink76.ReadWskPrzychCz(R);
    tableAMDokOperLink76.ReadWskRozchCa(R);
    tableAMDokOperLink76.ReadWskRozchCz(R);
    tableAMDokOperLink76.ReadPrzeTran(R);
    vJestDokOper.Tak_Nie_P = true;
   } else {
    tableAMDokOperLink76.ResetIdentity();
    tableAMDokOperLink76.RokS = 0;
    tableAMDokOperLink76.GrDok = "";
    tableAMDokOperLink76.SyDok = "";
    tableAMDokOperLink76.NR_dokumentu = 0;
    tableAMDokOperLink76.Rok = 0;
    tableAMDokOperLink76.Mies = 0;
    tableAMDokOperLink76.KRST = 0;
    tableAMDokOperLink76.NrInw = "";
    tableAMDokOperLink76.WskPrzychCa = false;
    tableAMDokOperLink76.WskPrzychCz = false;
    tableAMDokOperLink76.WskRozchCa = false;
    tableAMDokOperLink76.WskRozchCz = false;
    tableAMDokOperLink76.PrzeTran = false;
    vJestDokOper.Tak_Nie_P = false;
   }
  }
  // Restore input handlers
  RegisterUpdateHandlers();
  // This always returns true, so RowLoadData always takes its success path.
  return true;
 }
 
 /// <summary>
 /// This method processes the next set of keys in the input buffer.
 /// </summary>
 /// <param name="sendKeyBack">True if the caller must resend event keys back in the buffer.</param>
 public virtual bool ProcessKeys(bool sendKeyBack)
 {
  try {
   // Open child programs work through the key buffer before this form does, so a lookup, message
   // or OK dialog still running gets its keys first.
   if(TaskOK != null) {
    TaskOK.ProcessKeys(sendKeyBack);
   }
   if(ProgPlusKawalek_startowego_TRANS != null) {
    ProgPlusKawalek_startowego_TRANS.ProcessKeys(sendKeyBack);
   }
   if(ProgPlusDaj_Rok_ZENREREX != null) {
    ProgPlusDaj_Rok_ZENREREX.ProcessKeys(sendKeyBack);
   }
   if(ProgPlusPodpowiedz_slownik_PROC != null) {
    ProgPlusPodpowiedz_slownik_PROC.ProcessKeys(sendKeyBack);
   }
   if(ProgDaj_parametry_Wpisz_domyslne != null) {
    ProgDaj_parametry_Wpisz_domyslne.ProcessKeys(sendKeyBack);
   }
   if(ProgPlusiDaj_nazwe_miesiaca_nr != null) {
    ProgPlusiDaj_nazwe_miesiaca_nr.ProcessKeys(sendKeyBack);
   }
   if(ProgPlusiKomunikat_Plus_zabezp_ != null) {
    ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
   }
   if(ProgDokumentyZrodlowe != null) {
    ProgDokumentyZrodlowe.ProcessKeys(sendKeyBack);
   }
   if(ProgPlusPropozycja_numeru_DOK != null) {
    ProgPlusPropozycja_numeru_DOK.ProcessKeys(sendKeyBack);
   }
   if(ProgP_DokOper_PRZEG != null) {
    ProgP_DokOper_PRZEG.ProcessKeys(sendKeyBack);
   }
   // When the execution control does not accept keys, the whole key buffer is cleared. Those keys
   // are dropped, not delayed.
   if(!executionControl.CanAcceptKeys(this, recordInitControl)) {
    Keyboard.KeyClear();
    return false;
   }
   // Keys are marked disabled while one key is being handled. The finally block clears the flag on
   // every exit path, including the early returns.
   executionControl.DisableKeys = true;
   // Peeking first lets an empty buffer return without removing anything. PoolKeyBuffer then takes
   // the key off the buffer.
   string keystroke = Keyboard.PeekKeyBuffer();
   if(String.IsNullOrEmpty(keystroke)) {
    return false;
   }
   // Discard the default activation key, it was only used to signal a user request and it produces no visible effect on the screen.
   keystroke = Keyboard.PoolKeyBuffer();
   // Custom global key definitions
   if(Keyboard.IsEventKey(keystroke, EventDefs.EventUserAction20) && EventCustomActivationUser_Action_20_3()) {
    keystroke = null;
   }
   if(Keyboard.IsEventKey(keystroke, EventDefs.EventUserAction20) && EventCustomActivationUser_Action_20_2()) {
    keystroke = null;
   }
   // Control handoff to the application framework
   if(Main_Program.Main_Program.This.ProcessKeys(keystroke, this)) {
    keystroke = null;
   }
   if(Keyboard.IsEventKey(keystroke, EventDefs.EventClose)) {
    Terminate();
    keystroke = null;
   }
   if(Keyboard.IsEventKey(keystroke, EventDefs.EventCancel)) {
    // Cancel rebuilds the table definitions and reloads row 0, which discards what was on screen.
    // If RowLoadData reports no row, the program terminates.
    InitDatabase();
    if(RowLoadData(0)) {
      BindControls();
    } else {
     Terminate();
    }
    keystroke = null;
   }
   if(Keyboard.IsEventKey(keystroke, EventDefs.EventExit)) {
    Terminate();
    keystroke = null;
   }
   // Zoom opens the lookup that belongs to the focused edit: the source-document list for the
   // symbol, or the posted-document browser for the number. The "..." buttons reach this branch by
   // refocusing their edit and queuing Zoom.
   if(Keyboard.IsEventKey(keystroke, EventDefs.EventZoom)) {
    if(Editv0_SyDok_SY_dokumentu_Z.ContainsFocus || this.ActiveControl == Editv0_SyDok_SY_dokumentu_Z) {
     if(keystroke != null) {
      // Text typed into the symbol field is copied into v0_SyDok first, so the lookup starts from
      // what is on screen even if the field's Validated handler has not run yet.
      if(executionControl.BindControls && Editv0_SyDok_SY_dokumentu_Z.Enabled && !Editv0_SyDok_SY_dokumentu_Z.ReadOnly && Editv0_SyDok_SY_dokumentu_Z.IsUserModified) {
       v0_SyDok.SY_dokumentu_Z = Editv0_SyDok_SY_dokumentu_Z.Text;
      }
      ProgDokumentyZrodlowe = ClassRepository.Repository.Provide<IDokumentyZrodlowe>(this);
      ProgDokumentyZrodlowe.Run((int?) (ve_RokWprow.Rok), v0_SyDok.SY_dokumentu_Z, (bool?) (true), ((PAR_Przychod ? "P" : "R")));
      // The returned symbol replaces v0_SyDok. Through Update_v0_SyDok this reloads the dictionary
      // row and the relation row.
      v0_SyDok.SY_dokumentu_Z = ProgDokumentyZrodlowe.RETSyDok;
      ProcessKeys(sendKeyBack:true);
      ProcessKeys(sendKeyBack:true);
      keystroke = null;
     }
    }
    if(Editv0_numer_NR_dokumentu.ContainsFocus || this.ActiveControl == Editv0_numer_NR_dokumentu) {
     if(keystroke != null) {
      if(executionControl.BindControls && Editv0_numer_NR_dokumentu.Enabled && !Editv0_numer_NR_dokumentu.ReadOnly && Editv0_numer_NR_dokumentu.IsUserModified) {
       v0_numer.NR_dokumentu = (int) Editv0_numer_NR_dokumentu.Value;
      }
      ProgP_DokOper_PRZEG = ClassRepository.Repository.Provide<IP_DokOper_PRZEG>(this);
      // The four booleans after the first "true" encode the mode, and exactly one of them is true:
      // income full, income partial, disposal full, disposal partial. The search starts from the
      // posting year, the dictionary GrNr, the symbol and the number.
      ProgP_DokOper_PRZEG.Run("", "", (int?) (0), (int?) (0), (int?) (ve_RokWprow.Rok), tableAMSlDokLink40.GrNr, v0_SyDok.SY_dokumentu_Z, (int?) (v0_numer.NR_dokumentu), (bool?) (true), (bool?) ((PAR_Przychod && PAR_Calkowity)), (bool?) ((PAR_Przychod && !PAR_Calkowity)), (bool?) ((!PAR_Przychod && PAR_Calkowity)), (bool?) ((!PAR_Przychod && !PAR_Calkowity)), "", (bool?) (false), (bool?) (false), (bool?) (true));
      // All three results are written back. The new symbol and number each fire their own reload
      // handlers.
      tableAMSlDokLink40.GrNr = ProgP_DokOper_PRZEG.RET_GrNum;
      v0_SyDok.SY_dokumentu_Z = ProgP_DokOper_PRZEG.RET_SyDok;
      v0_numer.NR_dokumentu = ProgP_DokOper_PRZEG.RET_NrDok.NR_dokumentu;
      ProcessKeys(sendKeyBack:true);
      ProcessKeys(sendKeyBack:true);
      keystroke = null;
     }
    }
    // The Zoom key is consumed even when neither lookup field had focus, so it never reaches the
    // global handlers.
    keystroke = null;
   }
   if(Keyboard.IsEventKey(keystroke, EventDefs.EventViewRefresh)) {
    InitDatabase();
    if(RowLoadData(0)) {
      BindControls();
    } else {
     Terminate();
    }
    keystroke = null;
   }
   if(Keyboard.IsEventKey(keystroke, EventDefs.EventPreviousField)) {
    if(!Keyboard.AcceptsKey(keystroke, this.ActiveControl)) {
     Keyboard.SendShiftTabKey();
    }
    keystroke = null;
   }
   if(Keyboard.IsEventKey(keystroke, EventDefs.EventNextField)) {
    // When called from ProcessCmdKey (sendKeyBack false), a successful move to the next control
    // returns true. The form then reports the key as handled and the focused control does not also
    // process it.
    if(!Keyboard.AcceptsKey(keystroke, this.ActiveControl) && this.SelectNextControl(this.ActiveControl, true, true, true, true) && !sendKeyBack) {
     return true;
    }
    keystroke = null;
   }
   keystroke = GlobalEventHandler.HandleGlobalEvents(keystroke);
   // Keys that nothing handled are put back only when the caller asked for it. Otherwise they end
   // here, and ProcessCmdKey passes them on to the base class.
   if(sendKeyBack && keystroke != null) {
    Keyboard.SendKeys(keystroke);
   }
  } finally {
   executionControl.DisableKeys = false;
  }
  // The method calls itself again to work through the rest of the buffer. The recursion ends when
  // the buffer is empty or keys are not accepted. This path always returns false.
  ProcessKeys(sendKeyBack);
  return false;
 }
 
 /// <summary>
 /// This method is executed after all static fields have been initialized for the current program instance.
 /// </summary>
 private void InitializeForm()
 {
  // TaskInitialize must run before InitDatabase and the first load, because the queries are keyed
  // on the year and symbol it sets.
  TaskInitialize();
  bool callerTerminate = true;
  InitDatabase();
  callerTerminate = RowLoadData(0);
  executionControl.ExecuteFlow(this, null, this.ActiveControl);
  BindControls();
  // If row 0 cannot be loaded, the program terminates after the flow has started.
  if(!callerTerminate) {
   Terminate();
  }
 }
 
 /// <summary>
 /// This handler is invoked when the form is visibile for the first time.
 /// </summary>
 private void P_Start_Milaro_Rozch_DOK_Shown(object sender, EventArgs e)
 {
 }
 
 /// <summary>
 /// This method activates the execution flow scan when the user exits a control in the form.
 /// </summary>
 /// <param name="tabIndex">The next expected tabindex for the current execution step.</param>
 /// <param name="direction">True if the field is exited moving forward, false if exited moving backwards.</param>
 /// <param name="keyboard">True if the user has exited the field using the keyboard, as opposed to the mouse click or other gesture.</param>
 /// <returns>True if the user is allowed to change focus, false if control must stay on the current field.</returns>
 public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
 {
  // Each branch runs when the flow leaves a field. tabIndex is the next expected index, so each
  // branch tests the field's own index plus one: posting month 14, posting year 17, concerns month
  // 24, concerns year 27, symbol 34, operation name 55, number 62. Returning false keeps focus on
  // the field given to Runtime.Focus; true lets focus move on.
  if(tabIndex == Editve_MiesWprow_Miesiac.TabIndex + 1) {
   // BUILD FORM: Entry processing
   if(keyboard) {
    // Autofill nazwa_MiesWpow:Nazwa_miesiaca
    ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>(this);
    // This runs only when the month field was left with the keyboard. Leaving it with the mouse
    // keeps the month name shown before.
    ProgPlusiDaj_nazwe_miesiaca_nr.Run((int?) (ve_MiesWprow.Miesiac), v_nazwa_MiesWpow.Nazwa_miesiaca, (bool?) (true));
    v_nazwa_MiesWpow.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
    ProcessKeys(sendKeyBack:true);
   }
   ProcessKeys(sendKeyBack:true); // The menu engine refreshes the display at the beginning of each new option. // BUILD FORM: Exit processing
  }
  if(tabIndex == Editve_RokWprow_Rok.TabIndex + 1) {
   // Both sides are built as the first day of a month ("01." + month + "." + year, parsed as
   // DD.MM.YYYY), so the comparison is by whole months. The posting month may not be earlier than
   // the month stored in the AMOR parameter row (MIES/ROK). For example, with the parameters at
   // month 4, entering month 3 of the same year is refused and focus returns to the year field.
   // The month is formatted with format_v_kolor, so changing that constant also changes these date
   // strings. The check is skipped when the last key was Esc, so the user can still leave the
   // form.
   if((Language.DVal(("01." + Language.Str(ve_MiesWprow.Miesiac, format_v_kolor) + ("." + Language.Str(ve_RokWprow.Rok, "####"))), "DD.MM.YYYY") < Language.DVal(("01." + Language.Str(tableAMParAmorLink4.MIES, format_v_kolor) + ("." + Language.Str(tableAMParAmorLink4.ROK, "####"))), "DD.MM.YYYY") && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))) {
    FormStack.Stack.MainHandlers.SetStatusMessage("Nie można dysponować dokumentu do zamkniętego okresu obrotowego");
    Runtime.Focus(Editve_RokWprow_Rok);
    return false;
   }
   // A posting month whose first day falls after Data_BZ lies in the next fiscal year. This is
   // allowed only when the parameter MIES and ROK are exactly the month and year of Data_BZ. For
   // example, with Data_BZ in month 12 and the parameters at month 11, posting into month 1 of the
   // following year is refused.
   if((Language.DVal(("01." + Language.Str(ve_MiesWprow.Miesiac, format_v_kolor) + ("." + Language.Str(ve_RokWprow.Rok, "####"))), "DD.MM.YYYY") > tableAMParAmorLink4.Data_BZ)) {
    if(((tableAMParAmorLink4.ROK != tableAMParAmorLink4.Data_BZ.Year) || (tableAMParAmorLink4.MIES != Dates.Month(tableAMParAmorLink4.Data_BZ)))) {
     if(!Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
      FormStack.Stack.MainHandlers.SetStatusMessage("Nie można dysp.do nowego roku obr.przed zamkn.przedostat.mies.aktualnego roku obr.");
      Runtime.Focus(Editve_RokWprow_Rok);
      return false;
     }
    }
   }
   // Once the posting period passes its checks, the concerns month and year are reset to it.
   // Anything typed there earlier is overwritten every time the posting year field is left.
   ve_MiesDot.Miesiac = ve_MiesWprow.Miesiac;
   ve_RokDot.Rok = ve_RokWprow.Rok;
   ProcessKeys(sendKeyBack:true); // BUILD FORM: Entry processing
  }
  if(tabIndex == Editve_MiesDot_Miesiac.TabIndex + 1) {
   // BUILD FORM: Entry processing
   if(keyboard) {
    // Autofill nazwa_MiesDot:Nazwa_miesiaca
    ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>(this);
    ProgPlusiDaj_nazwe_miesiaca_nr.Run((int?) (ve_MiesDot.Miesiac), v_nazwa_MiesDot.Nazwa_miesiaca, (bool?) (true));
    v_nazwa_MiesDot.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
    ProcessKeys(sendKeyBack:true);
   }
   ProcessKeys(sendKeyBack:true); // The menu engine refreshes the display at the beginning of each new option. // BUILD FORM: Exit processing
  }
  if(tabIndex == Editve_RokDot_Rok.TabIndex + 1) {
   // The month the document concerns may equal or precede the posting month, but never follow it.
   // With posting month 5, concerns month 6 of the same year is refused and month 4 is accepted.
   if((Language.DVal(("01." + Language.Str(ve_MiesDot.Miesiac, format_v_kolor) + ("." + Language.Str(ve_RokDot.Rok, "####"))), "DD.MM.YYYY") > Language.DVal(("01." + Language.Str(ve_MiesWprow.Miesiac, format_v_kolor) + ("." + Language.Str(ve_RokWprow.Rok, "####"))), "DD.MM.YYYY") && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))) {
    FormStack.Stack.MainHandlers.SetStatusMessage("Miesiąc, którego dotyczy dokument nie może być większy od miesiąca wprowadzenia do systemu");
    Runtime.Focus(Editve_RokDot_Rok);
    return false;
   }
   // The same next-fiscal-year rule as for the posting period is applied to the concerns period.
   // The two periods must pass it independently.
   if((Language.DVal(("01." + Language.Str(ve_MiesDot.Miesiac, format_v_kolor) + ("." + Language.Str(ve_RokDot.Rok, "####"))), "DD.MM.YYYY") > tableAMParAmorLink4.Data_BZ)) {
    if(((tableAMParAmorLink4.ROK != tableAMParAmorLink4.Data_BZ.Year) || (tableAMParAmorLink4.MIES != Dates.Month(tableAMParAmorLink4.Data_BZ)))) {
     if(!Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
      FormStack.Stack.MainHandlers.SetStatusMessage("Nie można dysp.do nowego roku obr.przed zamkn.przedostat.mies.aktualnego roku obr.");
      Runtime.Focus(Editve_RokDot_Rok);
      return false;
     }
    }
   }
   // This compares the month and year the document concerns with Data_BO. It refuses the step
   // whenever the first day of the entered concerns period is before Data_BO.
   if(((Language.DVal(("01." + Language.Str(ve_MiesDot.Miesiac, format_v_kolor) + ("." + Language.Str(ve_RokDot.Rok, "####"))), "DD.MM.YYYY") < tableAMParAmorLink4.Data_BO) && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))) {
    FormStack.Stack.MainHandlers.SetStatusMessage("Nie można wporwadzać dokumentu dot.ubiegłego roku obrotowego.");
    Runtime.Focus(Editve_RokDot_Rok);
    return false;
   }
   ProcessKeys(sendKeyBack:true); // BUILD FORM: Entry processing
  }
  if(tabIndex == Editv0_SyDok_SY_dokumentu_Z.TabIndex + 1) {
   // The dictionary check comes first. When the symbol is not found, LoadTableRow40 clears RoOper
   // and SyOper to empty strings, so the income or disposal checks below would otherwise report
   // the wrong reason.
   if(!v_jest_dok_ && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
    FormStack.Stack.MainHandlers.SetStatusMessage("Symbol dokumentu nie występuje w słowniku dokumentów");
    Runtime.Focus(Editv0_SyDok_SY_dokumentu_Z);
    return false;
   }
   // RoOper is trimmed and upper-cased before comparing. An income posting (PAR_Przychod true)
   // needs RoOper "P"; the next check requires "R" for a disposal. Exactly one of the two can
   // apply.
   if(!Strings.StrEquals(Strings.STrim(tableAMSlDokLink40.RoOper.ToUpper()), "P") && PAR_Przychod && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
    FormStack.Stack.MainHandlers.SetStatusMessage("Dokument nie dotyczy przychodu");
    Runtime.Focus(Editv0_SyDok_SY_dokumentu_Z);
    return false;
   }
   if(!Strings.StrEquals(Strings.STrim(tableAMSlDokLink40.RoOper.ToUpper()), "R") && !PAR_Przychod && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
    FormStack.Stack.MainHandlers.SetStatusMessage("Dokument nie dotyczy rozchodu");
    Runtime.Focus(Editv0_SyDok_SY_dokumentu_Z);
    return false;
   }
   // Symbols whose operation code is PRZERZ are refused here. The message sends the user to a
   // separate function for transfers between entities.
   if(Strings.StrEquals(Strings.STrim(tableSOperacjiLink50.SyOper.SySlownik.ToUpper()), "PRZERZ") && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
    FormStack.Stack.MainHandlers.SetStatusMessage("Przerzuty między podmiotami księguj inną funkcją");
    Runtime.Focus(Editv0_SyDok_SY_dokumentu_Z);
    return false;
   }
   ProcessKeys(sendKeyBack:true); // BUILD FORM: Entry processing
  }
  if(tabIndex == EdittableSOperacjiLink50_NaOper_nazwa_1.TabIndex + 1) {
   // BUILD FORM: Entry processing
   v_kolor = 32; // BUILD FORM: Entry processing
   // A number is proposed only while the field still holds 0. A number the user typed, picked
   // through the lookup, or kept from an earlier pass is never replaced. The proposal is keyed on
   // the posting year and the dictionary's GrNr.
   if(v0_numer.NR_dokumentu == 0) {
    ProgPlusPropozycja_numeru_DOK = ClassRepository.Repository.Provide<IPlusPropozycja_numeru_DOK>(this);
    ProgPlusPropozycja_numeru_DOK.Run((int?) (ve_RokWprow.Rok), tableAMSlDokLink40.GrNr, (int?) (v0_numer.NR_dokumentu));
    v0_numer.NR_dokumentu = ProgPlusPropozycja_numeru_DOK.RET_Nr.NR_dokumentu;
    ProcessKeys(sendKeyBack:true);
   }
   ProcessKeys(sendKeyBack:true); // BUILD FORM: Exit processing
  }
  if(tabIndex == Editv0_numer_NR_dokumentu.TabIndex + 1) {
   // These type checks apply only when the symbol and number match an existing record in the
   // relation table (vJestDokOper). Each combination of PAR_Przychod and PAR_Calkowity needs its
   // own flag: income full needs WskPrzychCa, income partial WskPrzychCz, disposal full
   // WskRozchCa, disposal partial WskRozchCz. A number with no record passes all of them.
   if(vJestDokOper.Tak_Nie_P && PAR_Przychod && PAR_Calkowity && !tableAMDokOperLink76.WskPrzychCa && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
    FormStack.Stack.MainHandlers.SetStatusMessage("Księgujesz przychód całkowity a wybrany dokument dotyczy przychodu częściowego");
    Runtime.Focus(Editv0_numer_NR_dokumentu);
    return false;
   }
   if(vJestDokOper.Tak_Nie_P && PAR_Przychod && !PAR_Calkowity && !tableAMDokOperLink76.WskPrzychCz && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
    FormStack.Stack.MainHandlers.SetStatusMessage("Księgujesz przychód częściowy a wybrany dokument dotyczy przychodu całkowitego");
    Runtime.Focus(Editv0_numer_NR_dokumentu);
    return false;
   }
   if(vJestDokOper.Tak_Nie_P && !PAR_Przychod && PAR_Calkowity && !tableAMDokOperLink76.WskRozchCa && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
    FormStack.Stack.MainHandlers.SetStatusMessage("Księgujesz rozchód całkowity a wybrany dokument dotyczy rozchodu częściowego");
    Runtime.Focus(Editv0_numer_NR_dokumentu);
    return false;
   }
   if(vJestDokOper.Tak_Nie_P && !PAR_Przychod && !PAR_Calkowity && !tableAMDokOperLink76.WskRozchCz && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
    FormStack.Stack.MainHandlers.SetStatusMessage("Księgujesz rozchód częściowy a wybrany dokument dotyczy rozchodu całkowitego");
    Runtime.Focus(Editv0_numer_NR_dokumentu);
    return false;
   }
   // A record already passed on (PrzeTran) cannot be edited. EventCustomActivationUser_Action_20_2
   // shows the same message when OK is pressed for such a record.
   if(vJestDokOper.Tak_Nie_P && tableAMDokOperLink76.PrzeTran && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
    FormStack.Stack.MainHandlers.SetStatusMessage("Dokument przekazany na kartoteki - edycja niemożliwa");
    Runtime.Focus(Editv0_numer_NR_dokumentu);
    return false;
   }
   ProcessKeys(sendKeyBack:true); // BUILD FORM: Entry processing
  }
  // When the flow reaches the off-screen parking control placed after OK (tab 95), focus wraps to
  // the first tab stop and the cycle starts again.
  if(tabIndex == recordFinalizeControl.TabIndex) {
   PerformGUI(0, true, true);
   this.SelectNextControl(this, true, true, true, true);
  }
  return true;
 }
 
 /// <summary>
 /// This input handler is invoked every time there is a key press and the control has the focus.
 /// </summary>
 /// <param name="sender">The control that raised the event.</param>
 /// <param name="e">The event parameters.</param>
 private void P_Start_Milaro_Rozch_DOK_KeyDown(object sender, KeyEventArgs e)
 {
  // The form has KeyPreview set, so it sees each key before its controls. The key is queued and
  // processed without being sent back.
  Keyboard.KeyPut(e.KeyData);
  ProcessKeys(sendKeyBack:false);
 }
 
 /// <summary>
 /// This method is invoked when a variable on the current screen is changed.
 /// </summary>
 /// <param name="sender">The variable which has changed.</param>
 /// <param name="e">The event arguments (unused).</param>
 public virtual void BindControls(object sender, EventArgs e)
 {
  BindControls();
 }
 
 /// <summary>
 /// This method updates all controls that display database variables or program variables.
 /// </summary>
 private void BindControls()
 {
  // executionControl is null until Run. Property setters can raise update events before that, so
  // binding must be skipped then, and also while loading turns binding off.
  if(executionControl == null || !executionControl.BindControls) {
   return;
  }
  // For example, PAR_Przychod true and PAR_Calkowity false give " Przychód częściowy ".
  string EditEmpty_Name_Val = (" " + (PAR_Przychod  ? "Przychód" : "Rozchód") + " " + (PAR_Calkowity  ? "całkowity" : "częściowy") + " ");
  EditEmpty_Name.SetTextIfDifferent(EditEmpty_Name_Val);
  Editve_MiesWprow_Miesiac.ReadOnly = executionControl.IsSelectMode;
  decimal Editve_MiesWprow_Miesiac_Val = (decimal) (ve_MiesWprow.Miesiac);
  Editve_MiesWprow_Miesiac.SetValueIfDifferent(Editve_MiesWprow_Miesiac_Val);
  Editve_RokWprow_Rok.ReadOnly = executionControl.IsSelectMode;
  decimal Editve_RokWprow_Rok_Val = (decimal) (ve_RokWprow.Rok);
  Editve_RokWprow_Rok.SetValueIfDifferent(Editve_RokWprow_Rok_Val);
  Editve_MiesDot_Miesiac.ReadOnly = executionControl.IsSelectMode;
  decimal Editve_MiesDot_Miesiac_Val = (decimal) (ve_MiesDot.Miesiac);
  Editve_MiesDot_Miesiac.SetValueIfDifferent(Editve_MiesDot_Miesiac_Val);
  Editve_RokDot_Rok.ReadOnly = executionControl.IsSelectMode;
  decimal Editve_RokDot_Rok_Val = (decimal) (ve_RokDot.Rok);
  Editve_RokDot_Rok.SetValueIfDifferent(Editve_RokDot_Rok_Val);
  Editv0_SyDok_SY_dokumentu_Z.ReadOnly = executionControl.IsSelectMode;
  string Editv0_SyDok_SY_dokumentu_Z_Val = v0_SyDok.SY_dokumentu_Z;
  Editv0_SyDok_SY_dokumentu_Z.SetTextIfDifferent(Editv0_SyDok_SY_dokumentu_Z_Val);
  EdittableAMSlDokLink40_NaDok.ReadOnly = executionControl.IsSelectMode;
  string EdittableAMSlDokLink40_NaDok_Val = tableAMSlDokLink40.NaDok;
  EdittableAMSlDokLink40_NaDok.SetTextIfDifferent(EdittableAMSlDokLink40_NaDok_Val);
  EdittableAMSlDokLink40_GrDok.ReadOnly = executionControl.IsSelectMode;
  string EdittableAMSlDokLink40_GrDok_Val = tableAMSlDokLink40.GrDok;
  EdittableAMSlDokLink40_GrDok.SetTextIfDifferent(EdittableAMSlDokLink40_GrDok_Val);
  EdittableSOperacjiLink50_NaOper_nazwa_1.ReadOnly = executionControl.IsSelectMode;
  string EdittableSOperacjiLink50_NaOper_nazwa_1_Val = tableSOperacjiLink50.NaOper.nazwa_1;
  EdittableSOperacjiLink50_NaOper_nazwa_1.SetTextIfDifferent(EdittableSOperacjiLink50_NaOper_nazwa_1_Val);
  Editv0_numer_NR_dokumentu.ReadOnly = executionControl.IsSelectMode;
  decimal Editv0_numer_NR_dokumentu_Val = (decimal) (v0_numer.NR_dokumentu);
  Editv0_numer_NR_dokumentu.SetValueIfDifferent(Editv0_numer_NR_dokumentu_Val);
  // A document number of 0 means none has been chosen, so OK stays disabled until the number is
  // positive.
  ButtonO_K_.Enabled = v0_numer.NR_dokumentu > 0;
  ButtonO_K_.Text = Language.Str(vButtonOK, "&O.K.");
  Runtime.UpdateActiveControl(this);
 }
 
 /// <summary>
 /// This method is invoked when an object acquires the focus.
 /// </summary>
 /// <param name="sender">The control that acquires the focus.</param>
 /// <param name="e">The event parameters.</param>
 private void EditEmpty_Name_Enter(object sender, EventArgs e)
 {
  executionControl.CurrentControl = (Control) sender;
  if(executionControl.HasControlChanged()) {
   FormStack.Stack.MainHandlers.SetStatusMessage("");
  }
 }
 
 /// <summary>
 /// This method is invoked when an object is about to lose the focus.
 /// </summary>
 /// <param name="sender">The control that is losing the focus.</param>
 /// <param name="e">The event parameters.</param>
 private void EditEmpty_Name_Validated(object sender, EventArgs e)
 {
  executionControl.PreviousControl = EditEmpty_Name;
  executionControl.CurrentControl = this.ActiveControl;
  executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
 }
 
 /// <summary>
 /// This method is invoked when an object acquires the focus.
 /// </summary>
 /// <param name="sender">The control that acquires the focus.</param>
 /// <param name="e">The event parameters.</param>
 private void Editve_MiesWprow_Miesiac_Enter(object sender, EventArgs e)
 {
  executionControl.CurrentControl = (Control) sender;
  if(executionControl.HasControlChanged()) {
   FormStack.Stack.MainHandlers.SetStatusMessage("");
  }
 }
 
 /// <summary>
 /// This method is invoked when an object is about to lose the focus.
 /// </summary>
 /// <param name="sender">The control that is losing the focus.</param>
 /// <param name="e">The event parameters.</param>
 private void Editve_MiesWprow_Miesiac_Validated(object sender, EventArgs e)
 {
  // The edit's value is copied back only when binding is active and the user changed an enabled,
  // writable control. Display updates made by BindControls never flow back into the model.
  // ExecuteFlow then runs PerformGUI for the step being left.
  if(executionControl.BindControls && Editve_MiesWprow_Miesiac.Enabled && !Editve_MiesWprow_Miesiac.ReadOnly && Editve_MiesWprow_Miesiac.IsUserModified) {
   ve_MiesWprow.Miesiac = (int) Editve_MiesWprow_Miesiac.Value;
  }
  executionControl.PreviousControl = Editve_MiesWprow_Miesiac;
  executionControl.CurrentControl = this.ActiveControl;
  executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
 }
 
 /// <summary>
 /// This method is invoked when an object acquires the focus.
 /// </summary>
 /// <param name="sender">The control that acquires the focus.</param>
 /// <param name="e">The event parameters.</param>
 private void Editve_RokWprow_Rok_Enter(object sender, EventArgs e)
 {
  executionControl.CurrentControl = (Control) sender;
  if(executionControl.HasControlChanged()) {
   FormStack.Stack.MainHandlers.SetStatusMessage("");
  }
 }
 
 /// <summary>
 /// This method is invoked when an object is about to lose the focus.
 /// </summary>
 /// <param name="sender">The control that is losing the focus.</param>
 /// <param name="e">The event parameters.</param>
 private void Editve_RokWprow_Rok_Validated(object sender, EventArgs e)
 {
  if(executionControl.BindControls && Editve_RokWprow_Rok.Enabled && !Editve_RokWprow_Rok.ReadOnly && Editve_RokWprow_Rok.IsUserModified) {
   ve_RokWprow.Rok = (int) Editve_RokWprow_Rok.Value;
  }
  executionControl.PreviousControl = Editve_RokWprow_Rok;
  executionControl.CurrentControl = this.ActiveControl;
  executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
 }
 
 /// <summary>
 /// This method is invoked when an object acquires the focus.
 /// </summary>
 /// <param name="sender">The control that acquires the focus.</param>
 /// <param name="e">The event parameters.</param>
 private void Editve_MiesDot_Miesiac_Enter(object sender, EventArgs e)
 {
  executionControl.CurrentControl = (Control) sender;
  if(executionControl.HasControlChanged()) {
   FormStack.Stack.MainHandlers.SetStatusMessage("");
  }
 }
 
 /// <summary>
 /// This method is invoked when an object is about to lose the focus.
 /// </summary>
 /// <param name="sender">The control that is losing the focus.</param>
 /// <param name="e">The event parameters.</param>
 private void Editve_MiesDot_Miesiac_Validated(object sender, EventArgs e)
 {
  if(executionControl.BindControls && Editve_MiesDot_Miesiac.Enabled && !Editve_MiesDot_Miesiac.ReadOnly && Editve_MiesDot_Miesiac.IsUserModified) {
   ve_MiesDot.Miesiac = (int) Editve_MiesDot_Miesiac.Value;
  }
  executionControl.PreviousControl = Editve_MiesDot_Miesiac;
  executionControl.CurrentControl = this.ActiveControl;
  executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
 }
 
 /// <summary>
 /// This method is invoked when an object acquires the focus.
 /// </summary>
 /// <param name="sender">The control that acquires the focus.</param>
 /// <param name="e">The event parameters.</param>
 private void Editve_RokDot_Rok_Enter(object sender, EventArgs e)
 {
  executionControl.CurrentControl = (Control) sender;
  if(executionControl.HasControlChanged()) {
   FormStack.Stack.MainHandlers.SetStatusMessage("");
  }
 }
 
 /// <summary>
 /// This method is invoked when an object is about to lose the focus.
 /// </summary>
 /// <param name="sender">The control that is losing the focus.</param>
 /// <param name="e">The event parameters.</param>
 private void Editve_RokDot_Rok_Validated(object sender, EventArgs e)
 {
  if(executionControl.BindControls && Editve_RokDot_Rok.Enabled && !Editve_RokDot_Rok.ReadOnly && Editve_RokDot_Rok.IsUserModified) {
   ve_RokDot.Rok = (int) Editve_RokDot_Rok.Value;
  }
  executionControl.PreviousControl = Editve_RokDot_Rok;
  executionControl.CurrentControl = this.ActiveControl;
  executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
 }
 
 /// <summary>
 /// This method is invoked when an object acquires the focus.
 /// </summary>
 /// <param name="sender">The control that acquires the focus.</param>
 /// <param name="e">The event parameters.</param>
 private void Editv0_SyDok_SY_dokumentu_Z_Enter(object sender, EventArgs e)
 {
  executionControl.CurrentControl = (Control) sender;
  if(executionControl.HasControlChanged()) {
   FormStack.Stack.MainHandlers.SetStatusMessage("");
  }
 }
 
 /// <summary>
 /// This method is invoked when an object is about to lose the focus.
 /// </summary>
 /// <param name="sender">The control that is losing the focus.</param>
 /// <param name="e">The event parameters.</param>
 private void Editv0_SyDok_SY_dokumentu_Z_Validated(object sender, EventArgs e)
 {
  if(executionControl.BindControls && Editv0_SyDok_SY_dokumentu_Z.Enabled && !Editv0_SyDok_SY_dokumentu_Z.ReadOnly && Editv0_SyDok_SY_dokumentu_Z.IsUserModified) {
   v0_SyDok.SY_dokumentu_Z = Editv0_SyDok_SY_dokumentu_Z.Text;
  }
  executionControl.PreviousControl = Editv0_SyDok_SY_dokumentu_Z;
  executionControl.CurrentControl = this.ActiveControl;
  executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
 }
 
 /// <summary>
 /// This method is invoked when an object acquires the focus.
 /// </summary>
 /// <param name="sender">The control that acquires the focus.</param>
 /// <param name="e">The event parameters.</param>
 private void EdittableAMSlDokLink40_NaDok_Enter(object sender, EventArgs e)
 {
  executionControl.CurrentControl = (Control) sender;
  if(executionControl.HasControlChanged()) {
   FormStack.Stack.MainHandlers.SetStatusMessage("");
  }
 }
 
 /// <summary>
 /// This method is invoked when an object is about to lose the focus.
 /// </summary>
 /// <param name="sender">The control that is losing the focus.</param>
 /// <param name="e">The event parameters.</param>
 private void EdittableAMSlDokLink40_NaDok_Validated(object sender, EventArgs e)
 {
  if(executionControl.BindControls && EdittableAMSlDokLink40_NaDok.Enabled && !EdittableAMSlDokLink40_NaDok.ReadOnly && EdittableAMSlDokLink40_NaDok.IsUserModified) {
   tableAMSlDokLink40.NaDok = EdittableAMSlDokLink40_NaDok.Text;
  }
  executionControl.PreviousControl = EdittableAMSlDokLink40_NaDok;
  executionControl.CurrentControl = this.ActiveControl;
  executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
 }
 
 /// <summary>
 /// This method is invoked when an object acquires the focus.
 /// </summary>
 /// <param name="sender">The control that acquires the focus.</param>
 /// <param name="e">The event parameters.</param>
 private void EdittableAMSlDokLink40_GrDok_Enter(object sender, EventArgs e)
 {
  executionControl.CurrentControl = (Control) sender;
  if(executionControl.HasControlChanged()) {
   FormStack.Stack.MainHandlers.SetStatusMessage("");
  }
 }
 
 /// <summary>
 /// This method is invoked when an object is about to lose the focus.
 /// </summary>
 /// <param name="sender">The control that is losing the focus.</param>
 /// <param name="e">The event parameters.</param>
 private void EdittableAMSlDokLink40_GrDok_Validated(object sender, EventArgs e)
 {
  if(executionControl.BindControls && EdittableAMSlDokLink40_GrDok.Enabled && !EdittableAMSlDokLink40_GrDok.ReadOnly && EdittableAMSlDokLink40_GrDok.IsUserModified) {
   tableAMSlDokLink40.GrDok = EdittableAMSlDokLink40_GrDok.Text;
  }
  executionControl.PreviousControl = EdittableAMSlDokLink40_GrDok;
  executionControl.CurrentControl = this.ActiveControl;
  executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
 }
 
 /// <summary>
 /// This method is invoked when an object acquires the focus.
 /// </summary>
 /// <param name="sender">The control that acquires the focus.</param>
 /// <param name="e">The event parameters.</param>
 private void EdittableSOperacjiLink50_NaOper_nazwa_1_Enter(object sender, EventArgs e)
 {
  executionControl.CurrentControl = (Control) sender;
  if(executionControl.HasControlChanged()) {
   FormStack.Stack.MainHandlers.SetStatusMessage("");
  }
 }
 
 /// <summary>
 /// This method is invoked when an object is about to lose the focus.
 /// </summary>
 /// <param name="sender">The control that is losing the focus.</param>
 /// <param name="e">The event parameters.</param>
 private void EdittableSOperacjiLink50_NaOper_nazwa_1_Validated(object sender, EventArgs e)
 {
  if(executionControl.BindControls && EdittableSOperacjiLink50_NaOper_nazwa_1.Enabled && !EdittableSOperacjiLink50_NaOper_nazwa_1.ReadOnly && EdittableSOperacjiLink50_NaOper_nazwa_1.IsUserModified) {
   tableSOperacjiLink50.NaOper.nazwa_1 = EdittableSOperacjiLink50_NaOper_nazwa_1.Text;
  }
  executionControl.PreviousControl = EdittableSOperacjiLink50_NaOper_nazwa_1;
  executionControl.CurrentControl = this.ActiveControl;
  executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
 }
 
 /// <summary>
 /// This method is invoked when an object acquires the focus.
 /// </summary>
 /// <param name="sender">The control that acquires the focus.</param>
 /// <param name="e">The event parameters.</param>
 private void Editv0_numer_NR_dokumentu_Enter(object sender, EventArgs e)
 {
  executionControl.CurrentControl = (Control) sender;
  if(executionControl.HasControlChanged()) {
   FormStack.Stack.MainHandlers.SetStatusMessage("");
  }
 }
 
 /// <summary>
 /// This method is invoked when an object is about to lose the focus.
 /// </summary>
 /// <param name="sender">The control that is losing the focus.</param>
 /// <param name="e">The event parameters.</param>
 private void Editv0_numer_NR_dokumentu_Validated(object sender, EventArgs e)
 {
  if(executionControl.BindControls && Editv0_numer_NR_dokumentu.Enabled && !Editv0_numer_NR_dokumentu.ReadOnly && Editv0_numer_NR_dokumentu.IsUserModified) {
   v0_numer.NR_dokumentu = (int) Editv0_numer_NR_dokumentu.Value;
  }
  executionControl.PreviousControl = Editv0_numer_NR_dokumentu;
  executionControl.CurrentControl = this.ActiveControl;
  executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
 }
 
 /// <summary>
 /// This method is invoked when an object acquires the focus.
 /// </summary>
 /// <param name="sender">The control that acquires the focus.</param>
 /// <param name="e">The event parameters.</param>
 private void Button__Enter(object sender, EventArgs e)
 {
  executionControl.CurrentControl = (Control) sender;
  if(executionControl.HasControlChanged()) {
   FormStack.Stack.MainHandlers.SetStatusMessage("");
  }
 }
 
 /// <summary>
 /// This method is invoked when an object is about to lose the focus.
 /// </summary>
 /// <param name="sender">The control that is losing the focus.</param>
 /// <param name="e">The event parameters.</param>
 private void Button__Validated(object sender, EventArgs e)
 {
  executionControl.PreviousControl = Button_;
  executionControl.CurrentControl = this.ActiveControl;
  executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
 }
 
 /// <summary>
 /// This method is invoked when the user clicks on the caption button, signaling that he wants to press a button.
 /// </summary>
 /// <param name="sender">The control that has acquired the focus.</param>
 /// <param name="e">The event arguments.</param>
 private void Button__Click(object sender, EventArgs e)
 {
  // Focus goes back to the edit beside the button before Zoom is queued. The Zoom branch in
  // ProcessKeys picks its lookup from the focused control.
  if(executionControl.PreviousControl != null) {
   Runtime.Focus(executionControl.PreviousControl);
  }
  executionControl.SetReentryToPreviousControl();
  Keyboard.KeyPut(EventDefs.EventZoom);
  ProcessKeys(true);
 }
 
 /// <summary>
 /// This method is invoked when an object acquires the focus.
 /// </summary>
 /// <param name="sender">The control that acquires the focus.</param>
 /// <param name="e">The event parameters.</param>
 private void Button__1_Enter(object sender, EventArgs e)
 {
  executionControl.CurrentControl = (Control) sender;
  if(executionControl.HasControlChanged()) {
   FormStack.Stack.MainHandlers.SetStatusMessage("");
  }
 }
 
 /// <summary>
 /// This method is invoked when an object is about to lose the focus.
 /// </summary>
 /// <param name="sender">The control that is losing the focus.</param>
 /// <param name="e">The event parameters.</param>
 private void Button__1_Validated(object sender, EventArgs e)
 {
  executionControl.PreviousControl = Button__1;
  executionControl.CurrentControl = this.ActiveControl;
  executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
 }
 
 /// <summary>
 /// This method is invoked when the user clicks on the caption button, signaling that he wants to press a button.
 /// </summary>
 /// <param name="sender">The control that has acquired the focus.</param>
 /// <param name="e">The event arguments.</param>
 private void Button__1_Click(object sender, EventArgs e)
 {
  if(executionControl.PreviousControl != null) {
   Runtime.Focus(executionControl.PreviousControl);
  }
  executionControl.SetReentryToPreviousControl();
  Keyboard.KeyPut(EventDefs.EventZoom);
  ProcessKeys(true);
 }
 
 /// <summary>
 /// This method is invoked when an object acquires the focus.
 /// </summary>
 /// <param name="sender">The control that acquires the focus.</param>
 /// <param name="e">The event parameters.</param>
 private void ButtonO_K__Enter(object sender, EventArgs e)
 {
  executionControl.CurrentControl = (Control) sender;
  if(executionControl.HasControlChanged()) {
   FormStack.Stack.MainHandlers.SetStatusMessage("");
  }
 }
 
 /// <summary>
 /// This method is invoked when an object is about to lose the focus.
 /// </summary>
 /// <param name="sender">The control that is losing the focus.</param>
 /// <param name="e">The event parameters.</param>
 private void ButtonO_K__Validated(object sender, EventArgs e)
 {
  executionControl.PreviousControl = ButtonO_K_;
  executionControl.CurrentControl = this.ActiveControl;
  executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
 }
 
 /// <summary>
 /// This method is invoked when the user clicks on the caption button, signaling that he wants to press a button.
 /// </summary>
 /// <param name="sender">The control that has acquired the focus.</param>
 /// <param name="e">The event arguments.</param>
 private void ButtonO_K__Click(object sender, EventArgs e)
 {
  // A click counts only when OK is already the current control, which its Enter handler sets. The
  // accepted click queues the user-action key for Action_20_3 or Action_20_2.
  if(executionControl.CurrentControl != sender) {
   return;
  }
  Keyboard.KeyPut(EventDefs.EventUserAction20);
  ProcessKeys(true);
 }
 
 /// <summary>
 /// This method is invoked when an object is about to lose the focus.
 /// </summary>
 /// <param name="sender">The control that is losing the focus.</param>
 /// <param name="e">The event parameters.</param>
 private void recordInitControl_Validated(object sender, EventArgs e)
 {
  // The flow runs only when this control was not already the previous control. A repeated
  // validation without a focus change does nothing.
  if(executionControl.PreviousControl != (Control) sender) {
   executionControl.PreviousControl = (Control) sender;
   executionControl.CurrentControl = this.ActiveControl;
   executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
  }
 }
 
  
 
 private void recordFinalizeControl_Enter(object sender, EventArgs e)
 {
 }
 
 protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
 {
  // Keys marked with Keyboard.IgnoreNextKey skip the program logic entirely. All other keys go
  // through ProcessKeys: a true result swallows the key, false lets normal shortcut handling run.
  if(Keyboard.IgnoreNextKey(keyData)) {
   return base.ProcessCmdKey(ref msg, keyData); // The caller has requested to discard this key
  } else {
   Keyboard.KeyPress(keyData);
   if(ProcessKeys(false)) {
    return true;
   }
   return base.ProcessCmdKey(ref msg, keyData); // Pass shortcuts to the current control
  }
 }
 
 protected override void Dispose(bool disposing)
 {
  if(disposing && components != null) {
   components.Dispose();
  }
  base.Dispose(disposing);
 }
 
 
 #region Designer source code
 
 private void InitializeComponent()
 {
  EditEmpty_Name = new TextEditor();
  LabelMiesiac_wprow_ = new WideLabel();
  Editve_MiesWprow_Miesiac = new NumberEditor();
  Editve_RokWprow_Rok = new NumberEditor();
  Labelr_ = new WideLabel();
  LabelDotyczy_miesiaca = new WideLabel();
  Editve_MiesDot_Miesiac = new NumberEditor();
  Editve_RokDot_Rok = new NumberEditor();
  Labelr__1 = new WideLabel();
  LabelSymbol_dok_ = new WideLabel();
  Editv0_SyDok_SY_dokumentu_Z = new TextEditor();
  EdittableAMSlDokLink40_NaDok = new TextEditor();
  EdittableAMSlDokLink40_GrDok = new TextEditor();
  EdittableSOperacjiLink50_NaOper_nazwa_1 = new TextEditor();
  LabelNr_dokumentu = new WideLabel();
  Editv0_numer_NR_dokumentu = new NumberEditor();
  Button_ = new WideButton();
  Button__1 = new WideButton();
  ButtonO_K_ = new WideButton();
  recordFinalizeControl = new CursorParkControl();
  recordInitControl = new CursorParkControl();
  SuspendLayout();
  //
  //EditEmpty_Name
  //
  EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
  EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
  EditEmpty_Name.Enabled = false;
  EditEmpty_Name.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (238)));
  EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
  EditEmpty_Name.Location = new System.Drawing.Point(15, 13);
  EditEmpty_Name.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
  EditEmpty_Name.Name = "EditEmpty_Name";
  EditEmpty_Name.ReadOnly = true;
  EditEmpty_Name.Size = new System.Drawing.Size(450, 15);
  EditEmpty_Name.TabStop = false;
  EditEmpty_Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
  EditEmpty_Name.Enter += this.EditEmpty_Name_Enter;
  EditEmpty_Name.Validated += this.EditEmpty_Name_Validated;
  //
  //LabelMiesiac_wprow_
  //
  LabelMiesiac_wprow_.AllowBreak = true;
  LabelMiesiac_wprow_.BackColor = System.Drawing.SystemColors.ButtonFace;
  LabelMiesiac_wprow_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
  LabelMiesiac_wprow_.ForeColor = System.Drawing.SystemColors.WindowText;
  LabelMiesiac_wprow_.Location = new System.Drawing.Point(15, 39);
  LabelMiesiac_wprow_.Name = "LabelMiesiac_wprow_";
  LabelMiesiac_wprow_.Size = new System.Drawing.Size(98, 16);
  LabelMiesiac_wprow_.TabIndex = 0;
  LabelMiesiac_wprow_.TabStop = false;
  LabelMiesiac_wprow_.Text = "Miesiąc wprow.";
  //
  //Editve_MiesWprow_Miesiac
  //
  Editve_MiesWprow_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
  Editve_MiesWprow_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
  Editve_MiesWprow_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
  Editve_MiesWprow_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
  Editve_MiesWprow_Miesiac.Location = new System.Drawing.Point(120, 39);
  Editve_MiesWprow_Miesiac.Maximum = new decimal(new int[] {99, 0, 0, 0});
  Editve_MiesWprow_Miesiac.Minimum = new decimal(new int[] {0, 0, 0, 0});
  Editve_MiesWprow_Miesiac.Name = "Editve_MiesWprow_Miesiac";
  Editve_MiesWprow_Miesiac.Size = new System.Drawing.Size(28, 20);
  Editve_MiesWprow_Miesiac.TabIndex = 14;
  Editve_MiesWprow_Miesiac.TabStop = true;
  Editve_MiesWprow_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
  Editve_MiesWprow_Miesiac.Enter += this.Editve_MiesWprow_Miesiac_Enter;
  Editve_MiesWprow_Miesiac.Validated += this.Editve_MiesWprow_Miesiac_Validated;
  //
  //Editve_RokWprow_Rok
  //
  Editve_RokWprow_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
  Editve_RokWprow_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
  Editve_RokWprow_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
  Editve_RokWprow_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
  Editve_RokWprow_Rok.Location = new System.Drawing.Point(150, 39);
  Editve_RokWprow_Rok.Maximum = new decimal(new int[] {9999, 0, 0, 0});
  Editve_RokWprow_Rok.Minimum = new decimal(new int[] {0, 0, 0, 0});
  Editve_RokWprow_Rok.Name = "Editve_RokWprow_Rok";
  Editve_RokWprow_Rok.Size = new System.Drawing.Size(42, 20);
  Editve_RokWprow_Rok.TabIndex = 17;
  Editve_RokWprow_Rok.TabStop = true;
  Editve_RokWprow_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
  Editve_RokWprow_Rok.Enter += this.Editve_RokWprow_Rok_Enter;
  Editve_RokWprow_Rok.Validated += this.Editve_RokWprow_Rok_Validated;
  //
  //Labelr_
  //
  Labelr_.AllowBreak = true;
  Labelr_.BackColor = System.Drawing.SystemColors.ButtonFace;
  Labelr_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
  Labelr_.ForeColor = System.Drawing.SystemColors.WindowText;
  Labelr_.Location = new System.Drawing.Point(195, 39);
  Labelr_.Name = "Labelr_";
  Labelr_.Size = new System.Drawing.Size(14, 16);
  Labelr_.TabIndex = 0;
  Labelr_.TabStop = false;
  Labelr_.Text = "r.";
  //
  //LabelDotyczy_miesiaca
  //
  LabelDotyczy_miesiaca.AllowBreak = true;
  LabelDotyczy_miesiaca.BackColor = System.Drawing.SystemColors.ButtonFace;
  LabelDotyczy_miesiaca.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
  LabelDotyczy_miesiaca.ForeColor = System.Drawing.SystemColors.WindowText;
  LabelDotyczy_miesiaca.Location = new System.Drawing.Point(220, 39);
  LabelDotyczy_miesiaca.Name = "LabelDotyczy_miesiaca";
  LabelDotyczy_miesiaca.Size = new System.Drawing.Size(112, 16);
  LabelDotyczy_miesiaca.TabIndex = 0;
  LabelDotyczy_miesiaca.TabStop = false;
  LabelDotyczy_miesiaca.Text = "Dotyczy miesiąca";
  //
  //Editve_MiesDot_Miesiac
  //
  Editve_MiesDot_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
  Editve_MiesDot_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
  Editve_MiesDot_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
  Editve_MiesDot_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
  Editve_MiesDot_Miesiac.Location = new System.Drawing.Point(335, 39);
  Editve_MiesDot_Miesiac.Maximum = new decimal(new int[] {99, 0, 0, 0});
  Editve_MiesDot_Miesiac.Minimum = new decimal(new int[] {0, 0, 0, 0});
  Editve_MiesDot_Miesiac.Name = "Editve_MiesDot_Miesiac";
  Editve_MiesDot_Miesiac.Size = new System.Drawing.Size(28, 20);
  Editve_MiesDot_Miesiac.TabIndex = 24;
  Editve_MiesDot_Miesiac.TabStop = true;
  Editve_MiesDot_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
  Editve_MiesDot_Miesiac.Enter += this.Editve_MiesDot_Miesiac_Enter;
  Editve_MiesDot_Miesiac.Validated += this.Editve_MiesDot_Miesiac_Validated;
  //
  //Editve_RokDot_Rok
  //
  Editve_RokDot_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
  Editve_RokDot_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
  Editve_RokDot_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
  Editve_RokDot_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
  Editve_RokDot_Rok.Location = new System.Drawing.Point(365, 39);
  Editve_RokDot_Rok.Maximum = new decimal(new int[] {9999, 0, 0, 0});
  Editve_RokDot_Rok.Minimum = new decimal(new int[] {0, 0, 0, 0});
  Editve_RokDot_Rok.Name = "Editve_RokDot_Rok";
  Editve_RokDot_Rok.Size = new System.Drawing.Size(42, 20);
  Editve_RokDot_Rok.TabIndex = 27;
  Editve_RokDot_Rok.TabStop = true;
  Editve_RokDot_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
  Editve_RokDot_Rok.Enter += this.Editve_RokDot_Rok_Enter;
  Editve_RokDot_Rok.Validated += this.Editve_RokDot_Rok_Validated;
  //
  //Labelr__1
  //
  Labelr__1.AllowBreak = true;
  Labelr__1.BackColor = System.Drawing.SystemColors.ButtonFace;
  Labelr__1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
  Labelr__1.ForeColor = System.Drawing.SystemColors.WindowText;
  Labelr__1.Location = new System.Drawing.Point(410, 39);
  Labelr__1.Name = "Labelr__1";
  Labelr__1.Size = new System.Drawing.Size(14, 16);
  Labelr__1.TabIndex = 0;
  Labelr__1.TabStop = false;
  Labelr__1.Text = "r.";
  //
  //LabelSymbol_dok_
  //
  LabelSymbol_dok_.AllowBreak = true;
  LabelSymbol_dok_.BackColor = System.Drawing.SystemColors.ButtonFace;
  LabelSymbol_dok_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
  LabelSymbol_dok_.ForeColor = System.Drawing.SystemColors.WindowText;
  LabelSymbol_dok_.Location = new System.Drawing.Point(15, 65);
  LabelSymbol_dok_.Name = "LabelSymbol_dok_";
  LabelSymbol_dok_.Size = new System.Drawing.Size(82, 16);
  LabelSymbol_dok_.TabIndex = 0;
  LabelSymbol_dok_.TabStop = false;
  LabelSymbol_dok_.Text = "Symbol dok.";
  //
  //Editv0_SyDok_SY_dokumentu_Z
  //
  Editv0_SyDok_SY_dokumentu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
  Editv0_SyDok_SY_dokumentu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
  Editv0_SyDok_SY_dokumentu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
  Editv0_SyDok_SY_dokumentu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
  Editv0_SyDok_SY_dokumentu_Z.Location = new System.Drawing.Point(120, 65);
  Editv0_SyDok_SY_dokumentu_Z.Mask = "UUU";
  Editv0_SyDok_SY_dokumentu_Z.Name = "Editv0_SyDok_SY_dokumentu_Z";
  Editv0_SyDok_SY_dokumentu_Z.Size = new System.Drawing.Size(35, 20);
  Editv0_SyDok_SY_dokumentu_Z.TabIndex = 34;
  Editv0_SyDok_SY_dokumentu_Z.TabStop = true;
  Editv0_SyDok_SY_dokumentu_Z.Enter += this.Editv0_SyDok_SY_dokumentu_Z_Enter;
  Editv0_SyDok_SY_dokumentu_Z.Validated += this.Editv0_SyDok_SY_dokumentu_Z_Validated;
  //
  //EdittableAMSlDokLink40_NaDok
  //
  EdittableAMSlDokLink40_NaDok.BackColor = System.Drawing.SystemColors.ButtonFace;
  EdittableAMSlDokLink40_NaDok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
  EdittableAMSlDokLink40_NaDok.Enabled = false;
  EdittableAMSlDokLink40_NaDok.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
  EdittableAMSlDokLink40_NaDok.ForeColor = System.Drawing.SystemColors.WindowText;
  EdittableAMSlDokLink40_NaDok.Location = new System.Drawing.Point(195, 65);
  EdittableAMSlDokLink40_NaDok.Mask = "UXXXXXXXXXXXXXXXXXXX";
  EdittableAMSlDokLink40_NaDok.Name = "EdittableAMSlDokLink40_NaDok";
  EdittableAMSlDokLink40_NaDok.Size = new System.Drawing.Size(168, 16);
  EdittableAMSlDokLink40_NaDok.TabIndex = 44;
  EdittableAMSlDokLink40_NaDok.TabStop = false;
  EdittableAMSlDokLink40_NaDok.Enter += this.EdittableAMSlDokLink40_NaDok_Enter;
  EdittableAMSlDokLink40_NaDok.Validated += this.EdittableAMSlDokLink40_NaDok_Validated;
  //
  //EdittableAMSlDokLink40_GrDok
  //
  EdittableAMSlDokLink40_GrDok.BackColor = System.Drawing.SystemColors.ButtonFace;
  EdittableAMSlDokLink40_GrDok.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
  EdittableAMSlDokLink40_GrDok.Enabled = false;
  EdittableAMSlDokLink40_GrDok.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
  EdittableAMSlDokLink40_GrDok.ForeColor = System.Drawing.SystemColors.WindowText;
  EdittableAMSlDokLink40_GrDok.Location = new System.Drawing.Point(120, 83);
  EdittableAMSlDokLink40_GrDok.Mask = "UUU";
  EdittableAMSlDokLink40_GrDok.Name = "EdittableAMSlDokLink40_GrDok";
  EdittableAMSlDokLink40_GrDok.Size = new System.Drawing.Size(32, 18);
  EdittableAMSlDokLink40_GrDok.TabIndex = 45;
  EdittableAMSlDokLink40_GrDok.TabStop = false;
  EdittableAMSlDokLink40_GrDok.Enter += this.EdittableAMSlDokLink40_GrDok_Enter;
  EdittableAMSlDokLink40_GrDok.Validated += this.EdittableAMSlDokLink40_GrDok_Validated;
  //
  //EdittableSOperacjiLink50_NaOper_nazwa_1
  //
  EdittableSOperacjiLink50_NaOper_nazwa_1.BackColor = System.Drawing.SystemColors.ButtonFace;
  EdittableSOperacjiLink50_NaOper_nazwa_1.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
  EdittableSOperacjiLink50_NaOper_nazwa_1.Enabled = false;
  EdittableSOperacjiLink50_NaOper_nazwa_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
  EdittableSOperacjiLink50_NaOper_nazwa_1.ForeColor = System.Drawing.SystemColors.WindowText;
  EdittableSOperacjiLink50_NaOper_nazwa_1.Location = new System.Drawing.Point(195, 83);
  EdittableSOperacjiLink50_NaOper_nazwa_1.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
  EdittableSOperacjiLink50_NaOper_nazwa_1.Name = "EdittableSOperacjiLink50_NaOper_nazwa_1";
  EdittableSOperacjiLink50_NaOper_nazwa_1.Size = new System.Drawing.Size(248, 16);
  EdittableSOperacjiLink50_NaOper_nazwa_1.TabIndex = 55;
  EdittableSOperacjiLink50_NaOper_nazwa_1.TabStop = false;
  EdittableSOperacjiLink50_NaOper_nazwa_1.Enter += this.EdittableSOperacjiLink50_NaOper_nazwa_1_Enter;
  EdittableSOperacjiLink50_NaOper_nazwa_1.Validated += this.EdittableSOperacjiLink50_NaOper_nazwa_1_Validated;
  //
  //LabelNr_dokumentu
  //
  LabelNr_dokumentu.AllowBreak = true;
  LabelNr_dokumentu.BackColor = System.Drawing.SystemColors.ButtonFace;
  LabelNr_dokumentu.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
  LabelNr_dokumentu.ForeColor = System.Drawing.SystemColors.WindowText;
  LabelNr_dokumentu.Location = new System.Drawing.Point(15, 104);
  LabelNr_dokumentu.Name = "LabelNr_dokumentu";
  LabelNr_dokumentu.Size = new System.Drawing.Size(90, 16);
  LabelNr_dokumentu.TabIndex = 0;
  LabelNr_dokumentu.TabStop = false;
  LabelNr_dokumentu.Text = "Nr dokumentu";
  //
  //Editv0_numer_NR_dokumentu
  //
  Editv0_numer_NR_dokumentu.BackColor = System.Drawing.SystemColors.ButtonFace;
  Editv0_numer_NR_dokumentu.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
  Editv0_numer_NR_dokumentu.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
  Editv0_numer_NR_dokumentu.ForeColor = System.Drawing.SystemColors.WindowText;
  Editv0_numer_NR_dokumentu.Location = new System.Drawing.Point(120, 104);
  Editv0_numer_NR_dokumentu.Maximum = new decimal(new int[] {999999, 0, 0, 0});
  Editv0_numer_NR_dokumentu.Minimum = new decimal(new int[] {0, 0, 0, 0});
  Editv0_numer_NR_dokumentu.Name = "Editv0_numer_NR_dokumentu";
  Editv0_numer_NR_dokumentu.Size = new System.Drawing.Size(59, 20);
  Editv0_numer_NR_dokumentu.TabIndex = 62;
  Editv0_numer_NR_dokumentu.TabStop = true;
  Editv0_numer_NR_dokumentu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
  Editv0_numer_NR_dokumentu.Enter += this.Editv0_numer_NR_dokumentu_Enter;
  Editv0_numer_NR_dokumentu.Validated += this.Editv0_numer_NR_dokumentu_Validated;
  //
  //Button_
  //
  Button_.BackColor = System.Drawing.SystemColors.Control;
  Button_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
  Button_.ForeColor = System.Drawing.SystemColors.ControlText;
  Button_.Location = new System.Drawing.Point(160, 65);
  Button_.Name = "Button_";
  Button_.Size = new System.Drawing.Size(22, 20);
  Button_.TabIndex = 0;
  Button_.TabStop = false;
  Button_.Text = "...";
  Button_.Click += this.Button__Click;
  //
  //Button__1
  //
  Button__1.BackColor = System.Drawing.SystemColors.Control;
  Button__1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
  Button__1.ForeColor = System.Drawing.SystemColors.ControlText;
  Button__1.Location = new System.Drawing.Point(185, 102);
  Button__1.Name = "Button__1";
  Button__1.Size = new System.Drawing.Size(22, 20);
  Button__1.TabIndex = 0;
  Button__1.TabStop = false;
  Button__1.Text = "...";
  Button__1.Click += this.Button__1_Click;
  //
  //ButtonO_K_
  //
  ButtonO_K_.BackColor = System.Drawing.SystemColors.Control;
  ButtonO_K_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
  ButtonO_K_.ForeColor = System.Drawing.SystemColors.ControlText;
  ButtonO_K_.Location = new System.Drawing.Point(350, 130);
  ButtonO_K_.Name = "ButtonO_K_";
  ButtonO_K_.Size = new System.Drawing.Size(96, 23);
  ButtonO_K_.TabIndex = 74;
  ButtonO_K_.Text = "&O.K.";
  ButtonO_K_.Click += this.ButtonO_K__Click;
  ButtonO_K_.Enter += this.ButtonO_K__Enter;
  ButtonO_K_.Validated += this.ButtonO_K__Validated;
  //
  //recordFinalizeControl
  //
  recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
  recordFinalizeControl.Name = "recordFinalizeControl";
  recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
  recordFinalizeControl.TabIndex = 95;
  recordFinalizeControl.Enter += this.recordFinalizeControl_Enter;
  //
  //recordInitControl
  //
  recordInitControl.Location = new System.Drawing.Point(-500, -500);
  recordInitControl.Name = "recordInitControl";
  recordInitControl.Size = new System.Drawing.Size(10, 20);
  recordInitControl.TabIndex = 0;
  //
  //P_Start_Milaro_Rozch_DOK
  //
  AutoScroll = true;
  BackColor = System.Drawing.SystemColors.ButtonFace;
  ClientSize = new System.Drawing.Size(481, 171);
  Controls.Add(ButtonO_K_);
  Controls.Add(Button__1);
  Controls.Add(Button_);
  Controls.Add(Editv0_numer_NR_dokumentu);
  Controls.Add(LabelNr_dokumentu);
  Controls.Add(EdittableSOperacjiLink50_NaOper_nazwa_1);
  Controls.Add(EdittableAMSlDokLink40_GrDok);
  Controls.Add(EdittableAMSlDokLink40_NaDok);
  Controls.Add(Editv0_SyDok_SY_dokumentu_Z);
  Controls.Add(LabelSymbol_dok_);
  Controls.Add(Labelr__1);
  Controls.Add(Editve_RokDot_Rok);
  Controls.Add(Editve_MiesDot_Miesiac);
  Controls.Add(LabelDotyczy_miesiaca);
  Controls.Add(Labelr_);
  Controls.Add(Editve_RokWprow_Rok);
  Controls.Add(Editve_MiesWprow_Miesiac);
  Controls.Add(LabelMiesiac_wprow_);
  Controls.Add(EditEmpty_Name);
  Controls.Add(recordFinalizeControl);
  Controls.Add(recordInitControl);
  ForeColor = System.Drawing.SystemColors.WindowText;
  FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
  KeyPreview = true;
  Location = new System.Drawing.Point(174, 128);
  MaximizeBox = false;
  MinimizeBox = false;
  MinimumSize = new System.Drawing.Size(1, 1);
  Name = "P_Start_Milaro_Rozch_DOK";
  ShowInTaskbar = false;
  StartPosition = System.Windows.Forms.FormStartPosition.Manual;
  Text = "Przychód / Rozchód";
  Click += this.P_Start_Milaro_Rozch_DOK_Click;
  Shown += this.P_Start_Milaro_Rozch_DOK_Shown;
  ResumeLayout(false);
  PerformLayout();
 }
 private System.ComponentModel.IContainer components;
 public TextEditor EditEmpty_Name;
 public WideLabel LabelMiesiac_wprow_;
 public NumberEditor Editve_MiesWprow_Miesiac;
 public NumberEditor Editve_RokWprow_Rok;
 public WideLabel Labelr_;
 public WideLabel LabelDotyczy_miesiaca;
 public NumberEditor Editve_MiesDot_Miesiac;
 public NumberEditor Editve_RokDot_Rok;
 public WideLabel Labelr__1;
 public WideLabel LabelSymbol_dok_;
 public TextEditor Editv0_SyDok_SY_dokumentu_Z;
 public TextEditor EdittableAMSlDokLink40_NaDok;
 public TextEditor EdittableAMSlDokLink40_GrDok;
 public TextEditor EdittableSOperacjiLink50_NaOper_nazwa_1;
 public WideLabel LabelNr_dokumentu;
 public NumberEditor Editv0_numer_NR_dokumentu;
 public WideButton Button_;
 public WideButton Button__1;
 public WideButton ButtonO_K_;
 /// <summary>
 /// Both parking controls sit off-screen at -500,-500. recordInitControl has tab 0 and starts each
 /// record. recordFinalizeControl has tab 95, after OK at 74, and marks the end of the cycle in
 /// PerformGUI.
 /// </summary>
 public CursorParkControl recordInitControl;
 public CursorParkControl recordFinalizeControl;
 #endregion
}
}
