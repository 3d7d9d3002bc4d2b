using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ZenteNor.AllPrograms;
using ZenteNor.Const;
using RalsaDex;
using ZenteNor.Main_Program;
using KMPRuntime.Attribute;
using KMPRuntime.Auth;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
namespace ZenteNor.P_Rodzaje_dzialalnosci {
 public class Edycja : Form {
 private const string format_P_Modyfikacja = "X";
 private const string format_v_juz_jest = "X";
 private const string format_vOK = "XXXXXXX";
 public ExecutionControl executionControl;
 public FieldStack reflect;
 public bool field_P_Modyfikacja;
 public bool isDirty_P_Modyfikacja;
 public bool field_v_juz_jest;
 public bool isDirty_v_juz_jest;
 public bool isDirty_vOK;
 [ParentProgram(false, true)] public Obsluga_wykazu parent;
 private DataEngine DataSource8tableAMRodzDz;
 public Zapisz TaskZapisz;
 public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
 public IPlusiNacisnij_klawisz ProgPlusiNacisnij_klawisz;
 private EventHandler eventUpdate_P_Modyfikacjaevent_Update_P_Modyfikacja;
 private EventHandler eventUpdate_v_juz_jestevent_Update_v_juz_jest;
 private EventHandler eventUpdate_vOKevent_Update_vOK;
 private System.ComponentModel.IContainer components;
 public KMPRuntime.UI.WideLabel LabelSymbol;
 public KMPRuntime.UI.TextEditor Editv_Kod_SySlownik;
 public KMPRuntime.UI.WideLabel LabelNazwa;
 public KMPRuntime.UI.TextEditor Editv_NaDz_nazwa_1;
 public KMPRuntime.UI.WideLabel LabelOpis_rodzaju_dzialalnosci;
 public KMPRuntime.UI.MultilineEditor Editv_Opis_S_Opis;
 public KMPRuntime.UI.WideButton ButtonO_K_;
 public KMPRuntime.UI.WideButton ButtonAnuluj;
 public KMPRuntime.UI.CursorParkControl recordInitControl;
 public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
 public TableAMRodzDz tableAMRodzDzLink8 = new TableAMRodzDz();
 private DataSySlownik data_v_Kod = new DataSySlownik();
 private Datanazwa_1 data_v_NaDz = new Datanazwa_1();
 private DataS_Opis data_v_Opis = new DataS_Opis();
 public String field_vOK = Language.ZeroStr("", format_vOK);
 public Edycja()
   : base() {
  InitializeComponent();
  this.RegisterFields();
  
 }
 public Edycja(Obsluga_wykazu parentControl)
   : base() {
  InitializeComponent();
  this.parent = parentControl;
  this.RegisterFields();
  
 }
 public virtual string FormatP_Modyfikacja {
  get {
   return format_P_Modyfikacja;
   
  }
 }
 [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
 public virtual bool P_Modyfikacja {
  get {
   return field_P_Modyfikacja;
   
  }
  set {
   if (((value && !field_P_Modyfikacja) || (!value && field_P_Modyfikacja))) {
    field_P_Modyfikacja = value;
    isDirty_P_Modyfikacja = true;
    if (eventUpdate_P_Modyfikacjaevent_Update_P_Modyfikacja!=null) {
     eventUpdate_P_Modyfikacjaevent_Update_P_Modyfikacja(this, null);
     
    }
    
   }
   
  }
 }
 [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
 public virtual String P_Modyfikacja_String {
  get {
   return Language.Str(P_Modyfikacja, format_P_Modyfikacja);
   
  }
  set {
   P_Modyfikacja = Language.ValBool(value, format_P_Modyfikacja, null, false);
   
  }
 }
 [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
 public virtual DataSySlownik v_Kod {
  get {
   return data_v_Kod;
   
  }
 }
 [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
 public virtual Datanazwa_1 v_NaDz {
  get {
   return data_v_NaDz;
   
  }
 }
 [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
 public virtual DataS_Opis v_Opis {
  get {
   return data_v_Opis;
   
  }
 }
 public virtual string Formatv_juz_jest {
  get {
   return format_v_juz_jest;
   
  }
 }
 [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
 public virtual bool v_juz_jest {
  get {
   return field_v_juz_jest;
   
  }
  set {
   if (((value && !field_v_juz_jest) || (!value && field_v_juz_jest))) {
    field_v_juz_jest = value;
    isDirty_v_juz_jest = true;
    if (eventUpdate_v_juz_jestevent_Update_v_juz_jest!=null) {
     eventUpdate_v_juz_jestevent_Update_v_juz_jest(this, null);
     
    }
    
   }
   
  }
 }
 [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
 public virtual String v_juz_jest_String {
  get {
   return Language.Str(v_juz_jest, format_v_juz_jest);
   
  }
  set {
   v_juz_jest = Language.ValBool(value, format_v_juz_jest, null, false);
   
  }
 }
 public virtual string FormatvOK {
  get {
   return format_vOK;
   
  }
 }
 [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
 public virtual String vOK {
  get {
   return field_vOK;
   
  }
  set {
   if ((field_vOK != Language.ZeroStr(value, format_vOK))) {
    field_vOK = Language.ZeroStr(value, format_vOK);
    isDirty_vOK = true;
    if (eventUpdate_vOKevent_Update_vOK!=null) {
     eventUpdate_vOKevent_Update_vOK(this, null);
     
    }
    
   }
   
  }
 }
 public event EventHandler eventUpdate_P_Modyfikacja {
  [MethodImpl(MethodImplOptions.Synchronized)]
  add {
   eventUpdate_P_Modyfikacjaevent_Update_P_Modyfikacja += value;
   
  }
  [MethodImpl(MethodImplOptions.Synchronized)]
  remove {
   eventUpdate_P_Modyfikacjaevent_Update_P_Modyfikacja -= value;
   
  }
 }
 public event EventHandler eventUpdate_v_juz_jest {
  [MethodImpl(MethodImplOptions.Synchronized)]
  add {
   eventUpdate_v_juz_jestevent_Update_v_juz_jest += value;
   
  }
  [MethodImpl(MethodImplOptions.Synchronized)]
  remove {
   eventUpdate_v_juz_jestevent_Update_v_juz_jest -= value;
   
  }
 }
 public event EventHandler eventUpdate_vOK {
  [MethodImpl(MethodImplOptions.Synchronized)]
  add {
   eventUpdate_vOKevent_Update_vOK += value;
   
  }
  [MethodImpl(MethodImplOptions.Synchronized)]
  remove {
   eventUpdate_vOKevent_Update_vOK -= value;
   
  }
 }
 private void Update_v_Kod(object sender, EventArgs e) {
  this.LoadTableRow8tableAMRodzDz();
  this.BindControls();
  
 }
 private void LoadTableRow8tableAMRodzDz() {
  // Load record for TableAMRodzDz (object) 
  // Processing FilterSource (object) for TableAMRodzDz 
  if ((this.DataSource8tableAMRodzDz!=null)) {
   DataSource8tableAMRodzDz.AddQuery("RokMin", this.tableAMRodzDzLink8.PrepareRok(parent.parent.v0_Rok.Rok));
   DataSource8tableAMRodzDz.AddQuery("RokMax", this.tableAMRodzDzLink8.PrepareRok(parent.parent.v0_Rok.Rok));
   DataSource8tableAMRodzDz.AddQuery("SyRoDzMin", this.tableAMRodzDzLink8.PrepareSyRoDz(this.v_Kod.SySlownik));
   DataSource8tableAMRodzDz.AddQuery("SyRoDzMax", this.tableAMRodzDzLink8.PrepareSyRoDz(this.v_Kod.SySlownik));
   DataSource8tableAMRodzDz.ReinitSource();
   
  }
  
  if ((this.DataSource8tableAMRodzDz!=null)) {
   if (DataSource8tableAMRodzDz.HasRow(0)) {
    DataRowView dataRow = DataSource8tableAMRodzDz.ReadRow(0);
    this.tableAMRodzDzLink8.ReadIdentity(dataRow);
    this.tableAMRodzDzLink8.ReadRok(dataRow);
      this.tableAMRodzDzLink8.ReadSyRoDz(dataRow);
    this.v_juz_jest= true;
    
   } else {
    this.tableAMRodzDzLink8.ResetIdentity();
    this.tableAMRodzDzLink8.Rok=  (long) 0;
      this.tableAMRodzDzLink8.SyRoDz=  "";
    this.v_juz_jest= false;
    
   }
   
  }
  
 }
 private void RegisterUpdateHandlers() {
  this.eventUpdate_P_Modyfikacja += this.BindControls;
  this.v_Kod.eventUpdate_SySlownik += new EventHandler(Update_v_Kod);
  this.v_NaDz.eventUpdate_nazwa_1 += this.BindControls;
  this.v_Opis.eventUpdate_S_Opis += this.BindControls;
  this.eventUpdate_v_juz_jest += this.BindControls;
  this.tableAMRodzDzLink8.eventUpdate_Rok += this.BindControls;
  this.tableAMRodzDzLink8.eventUpdate_SyRoDz += this.BindControls;
  this.eventUpdate_vOK += this.BindControls;
  
 }
 private void UnregisterUpdateHandlers() {
  this.eventUpdate_P_Modyfikacja -= this.BindControls;
  this.v_Kod.eventUpdate_SySlownik -= new EventHandler(Update_v_Kod);
  this.v_NaDz.eventUpdate_nazwa_1 -= this.BindControls;
  this.v_Opis.eventUpdate_S_Opis -= this.BindControls;
  this.eventUpdate_v_juz_jest -= this.BindControls;
  this.tableAMRodzDzLink8.eventUpdate_Rok -= this.BindControls;
  this.tableAMRodzDzLink8.eventUpdate_SyRoDz -= this.BindControls;
  this.eventUpdate_vOK -= this.BindControls;
  
 }
 private void RegisterFields() {
  this.reflect = new FieldStack(this, false);
  this.reflect.Register("P Modyfikacja", null, typeof(bool), new FieldStack.GetValue(delegate() {
   return this.P_Modyfikacja;
   
  }
  ), new FieldStack.SetValue(delegate(object val) {
   this.P_Modyfikacja=  (bool) val;
   
  }
  ), new FieldStack.SetValue(delegate(object val) {
   this.field_P_Modyfikacja=  (bool) val;
   
  }
  ), new FieldStack.IsDirty(delegate() {
   return isDirty_P_Modyfikacja;
   
  }
  ));
  this.data_v_Kod.Register(this.reflect, "v Kod");
  this.data_v_NaDz.Register(this.reflect, "v NaDz");
  this.data_v_Opis.Register(this.reflect, "v Opis");
  this.reflect.Register("v już jest", null, typeof(bool), new FieldStack.GetValue(delegate() {
   return this.v_juz_jest;
   
  }
  ), new FieldStack.SetValue(delegate(object val) {
   this.v_juz_jest=  (bool) val;
   
  }
  ), new FieldStack.SetValue(delegate(object val) {
   this.field_v_juz_jest=  (bool) val;
   
  }
  ), new FieldStack.IsDirty(delegate() {
   return isDirty_v_juz_jest;
   
  }
  ));
  this.tableAMRodzDzLink8.RegisterRok(this.reflect);
  this.tableAMRodzDzLink8.RegisterSyRoDz(this.reflect);
  this.reflect.Register("vOK", null, typeof(String), new FieldStack.GetValue(delegate() {
   return this.vOK;
   
  }
  ), new FieldStack.SetValue(delegate(object val) {
   this.vOK=  (String) val;
   
  }
  ), new FieldStack.SetValue(delegate(object val) {
   this.field_vOK=  (String) val;
   
  }
  ), new FieldStack.IsDirty(delegate() {
   return isDirty_vOK;
   
  }
  ));
  
 }
 private void ResetDirty() {
  this.isDirty_P_Modyfikacja=  false;
  this.v_Kod.isDirty_SySlownik=  false;
  this.v_NaDz.isDirty_nazwa_1=  false;
  this.v_Opis.isDirty_S_Opis=  false;
  this.isDirty_v_juz_jest=  false;
  this.isDirty_vOK=  false;
  this.tableAMRodzDzLink8.ResetDirty();
  
 }
 private bool IsDirty() {
  bool dirty = false;
  dirty= (dirty || this.isDirty_P_Modyfikacja);
  dirty= (dirty || this.v_Kod.isDirty_SySlownik);
  dirty= (dirty || this.v_NaDz.isDirty_nazwa_1);
  dirty= (dirty || this.v_Opis.isDirty_S_Opis);
  dirty= (dirty || this.isDirty_v_juz_jest);
  dirty= (dirty || this.isDirty_vOK);
  dirty= (dirty || tableAMRodzDzLink8.IsDirty());
  return dirty;
  
 }
 public static Edycja Provide(Obsluga_wykazu parentControl) {
  return new Edycja(parentControl);
  
 }
 private void TaskInitialize() {
  // A record task is initialized before it is run. 
  this.executionControl.BindControls=  false;
  if (this.P_Modyfikacja) {
   this.v_Kod.SySlownik=  parent.tableAMRodzDz.SyRoDz;
     this.v_NaDz.nazwa_1=  parent.tableAMRodzDz.NaRoDz;
     this.v_Opis.S_Opis=  parent.tableAMRodzDz.Opis;
   
  }
  
  if (!Users.HasRight(AccessRights.ST_MODYKLA)) {
   ProgPlusiKomunikat_Plus_zabezp_=  ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
   ProgPlusiKomunikat_Plus_zabezp_.Run("Brak uprawnień do modyfikacji słownika");
   ProcessKeys(true);
   Keyboard.KeyPut(EventDefs.KeyEsc);
   
  }
  
  this.executionControl.BindControls=  true;
  
 }
 public virtual void TaskFinalize() {
  if (( ! this.executionControl.IsActive)) {
   return ;
   
  }
  
  this.executionControl.IsActive= false;
  
 }
 public virtual void RowInitialize() {
  // Row initialize
  this.recordInitControl.Visible= false;
  this.executionControl.FinalizeRecord= false;
  ProcessKeys(true);
  
 }
 public virtual void RowFinalize() {
  // Row finalize
  if (this.executionControl.FinalizeRecord) {
   return ;
   
  }
  
  this.executionControl.FinalizeRecord= true;
  if (( ! Strings.StrEquals(Keyboard.GetLastKey(), "<Esc>"))) {
   this.TaskZapisz=  Zapisz.Provide(this);
   TaskZapisz.Run();
   ProcessKeys(true);
   parent.parent.v0_RodzDz.SySlownik=  v_Kod.SySlownik;
     parent.parent.v0_NaRoDz.nazwa_1=  v_NaDz.nazwa_1;
     parent.parent.v0_modyfikacja=  true;
   if (parent.V_Sa_rekordy.Tak_Nie_P) {
    Keyboard.KeyPut(EventDefs.KeyEsc);
    
   }
   
  }
  
  ProcessKeys(true);
  if (this.executionControl.IsUpdateMode) {
   this.tableAMRodzDzLink8.Update();
   
  }
  
  if (this.executionControl.IsCreateMode) {
   this.tableAMRodzDzLink8.Update();
   
  }
  
 }
 public virtual void EventCustomActivationUser_Action_19() {
  // Custom event activation
  this.ProgPlusiNacisnij_klawisz=  ClassRepository.Repository.Provide<IPlusiNacisnij_klawisz>(this);
  ProgPlusiNacisnij_klawisz.Run(EventDefs.KeyEsc);
  ProcessKeys(true);
  ProcessKeys(true);
  
 }
 private void InitDatabase() {
  tableAMRodzDzLink8.SetFields("Rok,SyRoDz");
    tableAMRodzDzLink8.CreateTable();
    tableAMRodzDzLink8.SetWhereFilter("(Rok = @RokMin) AND (SyRoDz = @SyRoDzMin)");
    tableAMRodzDzLink8.SetOrder(tableAMRodzDzLink8.GetKey(1, true));
    this.DataSource8tableAMRodzDz= tableAMRodzDzLink8.GetSource();
  
 }
 public virtual void Run() {
  this.executionControl=  new ExecutionControl('M', true, true, true, true);
  this.executionControl.Flow= new GUIFlowControl(PerformGUI);
  this.executionControl.FormInitMethod= new ExecutionControl.NonparametricMethod(InitializeForm);
  this.executionControl.TerminateMethod= new ExecutionControl.NonparametricMethod(Terminate);
  this.RegisterUpdateHandlers();
  this.executionControl.ShowDialog(this);
  
 }
 public virtual void Run( bool? ParamP_Modyfikacja ) {
  if ((ParamP_Modyfikacja!= null)) {
   this.field_P_Modyfikacja =  ParamP_Modyfikacja.Value;
   
  }
  
  // delegate to operative method
  this.Run();
  
 }
 public virtual void Terminate() {
  if (( ! this.executionControl.IsTerminating)) {
   this.executionControl.IsTerminating= true;
   if ((this.executionControl.IsEditing&&this.IsDirty())) {
    RowFinalize();
    
   }
   
   this.TaskFinalize();
   if (this.TaskZapisz!=null) {
    this.TaskZapisz.Terminate();
    
   }
   
   if (this.ProgPlusiKomunikat_Plus_zabezp_!=null) {
    ProgPlusiKomunikat_Plus_zabezp_.Terminate();
    
   }
   
   if (this.ProgPlusiNacisnij_klawisz!=null) {
    ProgPlusiNacisnij_klawisz.Terminate();
    
   }
   
   this.executionControl.IsActive= false;
   this.UnregisterUpdateHandlers();
   this.CloseForm();
   this.DataSource8tableAMRodzDz=  null;
   this.tableAMRodzDzLink8.ResetIdentity();
   
  }
  
 }
 protected override void OnClosed(EventArgs e) {
  executionControl.IsOnClosed = true;
      Terminate();
      Runtime.FocusParent(this);
  base.OnClosed(e);
 }
 public virtual void CloseForm() {
  if (this.TaskZapisz!=null) {
   this.TaskZapisz.CloseForm();
   
  }
  
  if (this.ProgPlusiKomunikat_Plus_zabezp_!=null) {
   ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
   
  }
  
  if (this.ProgPlusiNacisnij_klawisz!=null) {
   ProgPlusiNacisnij_klawisz.CloseForm();
   
  }
  
  if (( this.Visible&&  ! this.executionControl.IsOnClosed)) {
   Close();
   
  }
  
 }
 private void Edycja_Click(object sender, EventArgs e) {
  if (this.executionControl.IsActive) {
   this.executionControl.FocusCurrent();
   
  }
  
 }
 public virtual bool RowLoadData( int RowNumber ) {
  this.executionControl.DisableKeys= true;
  if ((this.executionControl.IsEditing&&(this.IsDirty()&& this.executionControl.CurrentDataRow !=  ( - 1)))) {
   this.RowFinalize();
   
  }
  
  bool returnFlow=  true;
  if ((this.executionControl.CurrentDataRow !=  ( - 1))) {
   if (returnFlow) {
    this.executionControl.DisableKeys= false;
    return false;
    
   }
   
  }
  
  this.executionControl.BindControls = false;
  bool ret;
  ret = DataInitialize(RowNumber);
  this.executionControl.CurrentDataRow= RowNumber;
  this.executionControl.BindControls = true;
    
  if (ret) {
   this.BindControls();
   this.ResetDirty();
   this.executionControl.DisableKeys= false;
   this.RowInitialize();
   this.BindControls();
   return true;
   
  }
  
  this.ResetDirty();
  this.executionControl.DisableKeys= false;
  return false;
  
 }
 private bool DataInitialize( int RowNumber ) {
  this.UnregisterUpdateHandlers();
  this.tableAMRodzDzLink8.ResetIdentity();
  if ((this.DataSource8tableAMRodzDz!=null)) {
   DataSource8tableAMRodzDz.AddQuery("RokMin", this.tableAMRodzDzLink8.PrepareRok(parent.parent.v0_Rok.Rok));
   DataSource8tableAMRodzDz.AddQuery("RokMax", this.tableAMRodzDzLink8.PrepareRok(parent.parent.v0_Rok.Rok));
   DataSource8tableAMRodzDz.AddQuery("SyRoDzMin", this.tableAMRodzDzLink8.PrepareSyRoDz(this.v_Kod.SySlownik));
   DataSource8tableAMRodzDz.AddQuery("SyRoDzMax", this.tableAMRodzDzLink8.PrepareSyRoDz(this.v_Kod.SySlownik));
   DataSource8tableAMRodzDz.ReinitSource();
   
  }
  
  if ((this.DataSource8tableAMRodzDz!=null)) {
   if (DataSource8tableAMRodzDz.HasRow(0)) {
    DataRowView dataRow = DataSource8tableAMRodzDz.ReadRow(0);
    this.tableAMRodzDzLink8.ReadIdentity(dataRow);
    this.tableAMRodzDzLink8.ReadRok(dataRow);
      this.tableAMRodzDzLink8.ReadSyRoDz(dataRow);
    this.v_juz_jest= true;
    
   } else {
    this.tableAMRodzDzLink8.ResetIdentity();
    this.tableAMRodzDzLink8.Rok=  (long) 0;
      this.tableAMRodzDzLink8.SyRoDz=  "";
    this.v_juz_jest= false;
    
   }
   
  }
  
  this.RegisterUpdateHandlers();
  return true;
  
 }
 public virtual bool ProcessKeys( bool sendKeyBack ) {
  try {
   if (this.TaskZapisz!=null) {
    this.TaskZapisz.ProcessKeys(sendKeyBack);
    
   }
   
   if (this.ProgPlusiKomunikat_Plus_zabezp_!=null) {
    ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
    
   }
   
   if (this.ProgPlusiNacisnij_klawisz!=null) {
    ProgPlusiNacisnij_klawisz.ProcessKeys(sendKeyBack);
    
   }
   
   if ((! this.executionControl.CanAcceptKeys(this, recordInitControl))) {
    Keyboard.KeyClear();
    return false;
    
   }
   
   this.executionControl.DisableKeys= true;
   String ch = Keyboard.PeekKeyBuffer();
   if (string.IsNullOrEmpty(ch)) {
    return false;
    
   }
   
   ch = Keyboard.PoolKeyBuffer();
   if (Keyboard.IsEventKey(ch, EventDefs.EventUserAction19)) {
    this.EventCustomActivationUser_Action_19();
    ch = null;
    
   }
   
   if (Main_Program.Main_Program.This.ProcessKeys(ch, this)) {
    ch = null;
    
   }
   
   if (Keyboard.IsEventKey(ch, EventDefs.EventClose)) {
    this.Terminate();
    ch = null;
    
   }
   
   
   if (Keyboard.IsEventKey(ch, EventDefs.EventCancel)) {
    this.InitDatabase();
    if (this.RowLoadData(0)) {
     this.BindControls();
     
    } else {
     this.Terminate();
     
    }
    
    ch = null;
    
   }
   
   
   if (Keyboard.IsEventKey(ch, EventDefs.EventExit)) {
    this.Terminate();
    ch = null;
    
   }
   
   if (Keyboard.IsEventKey(ch, EventDefs.EventViewRefresh)) {
    this.InitDatabase();
    if (this.RowLoadData(0)) {
     this.BindControls();
     
    } else {
     this.Terminate();
     
    }
    
    ch = null;
    
   }
   
   
   if (Keyboard.IsEventKey(ch, EventDefs.EventPreviousField)) {
    if (( ! Keyboard.AcceptsKey(ch, ActiveControl))) {
     Keyboard.SendShiftTabKey();
     
    }
    
    ch = null;
    
   }
   
   if (Keyboard.IsEventKey(ch, EventDefs.EventNextField)) {
    if ((( ! Keyboard.AcceptsKey(ch, ActiveControl))&& this.SelectNextControl(ActiveControl, true, true, true, true)&&  ! sendKeyBack)) {
     return  true;
     
    }
    
    ch = null;
    
   }
   
   ch = GlobalEventHandler.HandleGlobalEvents(ch);
   if ((sendKeyBack&& ch != null)) {
    Keyboard.SendKeys(ch);
    
   }
   
  } finally {
   this.executionControl.DisableKeys= false;
   
  }
  
  ProcessKeys(sendKeyBack);
  
  return false;
  
 }
 private void InitializeForm() {
  TaskInitialize();
  bool ret = true;
  InitDatabase();
  ret = RowLoadData(0);
  this.executionControl.ExecuteFlow(this, null, ActiveControl);
  this.BindControls();
  if (( ! ret)) {
   this.Terminate();
   
  }
  
 }
 private void Edycja_Shown(object sender, EventArgs e) {
  
 }
 public virtual bool PerformGUI( int tabIndex, bool direction, bool keyboard ) {
  if (tabIndex == (Editv_Kod_SySlownik.TabIndex + 1)) {
   if (( ! P_Modyfikacja&& v_juz_jest&&  ! Strings.StrEquals(Keyboard.GetLastKey(), "<Esc>"))) {
    FormStack.Stack.MainHandlers.SetStatusMessage("Rodzaj działalności " +  v_Kod.SySlownik +  " już występuje");
    Runtime.Focus(Editv_Kod_SySlownik);
    return false;
    
   } else {
    this.ProcessKeys(true);
    
   }
   
  }
  
  if (tabIndex == (Editv_NaDz_nazwa_1.TabIndex + 1)) {
   if ((Strings.SLength(Strings.STrim(v_NaDz.nazwa_1)) == 0&&  ! Strings.StrEquals(Keyboard.GetLastKey(), "<Esc>"))) {
    FormStack.Stack.MainHandlers.SetStatusMessage("Wprowadź nazwę");
    Runtime.Focus(Editv_NaDz_nazwa_1);
    return false;
    
   } else {
    this.ProcessKeys(true);
    
   }
   
  }
  
  
  if (tabIndex == recordFinalizeControl.TabIndex) {
   this.recordInitControl.Visible= true;
   this.executionControl.CurrentControl = recordInitControl;
   this.SelectNextControl(this, true, true, true, true);
   if ((!RowLoadData(this.executionControl.CurrentDataRow+1)))
   {
    Terminate();
   }
   
  }
  
  return true;
  
 }
 private void Edycja_KeyDown(object sender, KeyEventArgs e) {
  Keyboard.KeyPut(e.KeyData);
  this.ProcessKeys(false);
  
 }
 public virtual void BindControls(object sender, EventArgs e) {
  this.BindControls();
  
 }
 private void BindControls() {
  if ((this.executionControl==null|| ! this.executionControl.BindControls)) {
   return ;
   
  }
  
  this.ControlBox= false;
  this.Editv_Kod_SySlownik.Enabled= ( !this.P_Modyfikacja&& !this.P_Modyfikacja);
    this.Editv_Kod_SySlownik.TabStop= ( !this.P_Modyfikacja&& !this.P_Modyfikacja);
    this.Editv_Kod_SySlownik.EnabledLook= ( !this.P_Modyfikacja);
    this.Editv_Kod_SySlownik.ReadOnly= this.executionControl.IsSelectMode;
  String Editv_Kod_SySlownik = this.v_Kod.SySlownik;
  this.Editv_Kod_SySlownik.SetTextIfDifferent(Editv_Kod_SySlownik);
  this.Editv_NaDz_nazwa_1.ReadOnly= this.executionControl.IsSelectMode;
  String Editv_NaDz_nazwa_1 = this.v_NaDz.nazwa_1;
  this.Editv_NaDz_nazwa_1.SetTextIfDifferent(Editv_NaDz_nazwa_1);
  this.Editv_Opis_S_Opis.ReadOnly= this.executionControl.IsSelectMode;
  String Editv_Opis_S_Opis = Common.PrepareMultilineText(this.v_Opis.S_Opis);
  this.Editv_Opis_S_Opis.SetValueIfDifferent(Editv_Opis_S_Opis);
  ButtonO_K_.Text=  Language.Str(vOK, "&O.K.");
 Runtime.UpdateActiveControl(this);
  
 }
 private void Editv_Kod_SySlownik_Enter(object sender, EventArgs e) {
  this.executionControl.CurrentControl = (Control)sender;
  if (this.executionControl.HasControlChanged()) {
   FormStack.Stack.MainHandlers.SetStatusMessage("");
   
  }
  
 }
 private void Editv_Kod_SySlownik_Validated(object sender, EventArgs e) {
  if ((this.executionControl.BindControls && this.Editv_Kod_SySlownik.Enabled&& ! this.Editv_Kod_SySlownik.ReadOnly&&Editv_Kod_SySlownik.IsUserModified))
   {
   v_Kod.SySlownik =  this.Editv_Kod_SySlownik.Text;
   
  }
  
  this.executionControl.PreviousControl = this.Editv_Kod_SySlownik;
  this.executionControl.CurrentControl = this.ActiveControl;
  this.executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
  
 }
 private void Editv_NaDz_nazwa_1_Enter(object sender, EventArgs e) {
  this.executionControl.CurrentControl = (Control)sender;
  if (this.executionControl.HasControlChanged()) {
   FormStack.Stack.MainHandlers.SetStatusMessage("");
   
  }
  
 }
 private void Editv_NaDz_nazwa_1_Validated(object sender, EventArgs e) {
  if ((this.executionControl.BindControls && this.Editv_NaDz_nazwa_1.Enabled&& ! this.Editv_NaDz_nazwa_1.ReadOnly&&Editv_NaDz_nazwa_1.IsUserModified))
   {
   v_NaDz.nazwa_1 =  this.Editv_NaDz_nazwa_1.Text;
   
  }
  
  this.executionControl.PreviousControl = this.Editv_NaDz_nazwa_1;
  this.executionControl.CurrentControl = this.ActiveControl;
  this.executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
  
 }
 private void Editv_Opis_S_Opis_Enter(object sender, EventArgs e) {
  this.executionControl.CurrentControl = (Control)sender;
  if (this.executionControl.HasControlChanged()) {
   FormStack.Stack.MainHandlers.SetStatusMessage("");
   
  }
  
 }
 private void Editv_Opis_S_Opis_Validated(object sender, EventArgs e) {
  if ((this.executionControl.BindControls && this.Editv_Opis_S_Opis.Enabled&& ! this.Editv_Opis_S_Opis.ReadOnly&&Editv_Opis_S_Opis.IsUserModified))
   {
   v_Opis.S_Opis =  this.Editv_Opis_S_Opis.Text;
   
  }
  
  this.executionControl.PreviousControl = this.Editv_Opis_S_Opis;
  this.executionControl.CurrentControl = this.ActiveControl;
  this.executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
  
 }
 private void ButtonO_K__Enter(object sender, EventArgs e) {
  this.executionControl.CurrentControl = (Control)sender;
  if (this.executionControl.HasControlChanged()) {
   FormStack.Stack.MainHandlers.SetStatusMessage("");
   
  }
  
 }
 private void ButtonO_K__Validated(object sender, EventArgs e) {
  this.executionControl.PreviousControl = this.ButtonO_K_;
  this.executionControl.CurrentControl = this.ActiveControl;
  this.executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
  
 }
 private void ButtonO_K__Click(object sender, EventArgs e) {
  if ((this.executionControl.CurrentControl != sender)) {
   return ;
   
  }
  
  Keyboard.KeyPut(EventDefs.EventNextField);
  this.ProcessKeys(true);
  
 }
 private void ButtonAnuluj_Enter(object sender, EventArgs e) {
  this.executionControl.CurrentControl = (Control)sender;
  if (this.executionControl.HasControlChanged()) {
   FormStack.Stack.MainHandlers.SetStatusMessage("");
   
  }
  
 }
 private void ButtonAnuluj_Validated(object sender, EventArgs e) {
  this.executionControl.PreviousControl = this.ButtonAnuluj;
  this.executionControl.CurrentControl = this.ActiveControl;
  this.executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
  
 }
 private void ButtonAnuluj_Click(object sender, EventArgs e) {
  if (this.executionControl.PreviousControl != null) {
   Runtime.Focus(this.executionControl.PreviousControl);
   
  }
  
  this.executionControl.SetReentryToPreviousControl();
  Keyboard.KeyPut(EventDefs.EventUserAction19);
  this.ProcessKeys(true);
  
 }
 private void recordInitControl_Validated(object sender, EventArgs e) {
  if ((this.executionControl.PreviousControl != sender)) {
   this.executionControl.PreviousControl = (Control)sender;
   this.executionControl.CurrentControl = this.ActiveControl;
   this.executionControl.ExecuteFlow(this, null, this.executionControl.CurrentControl);
   
  }
  
 }
 private void recordFinalizeControl_Enter(object sender, EventArgs e) {
  
 }
 protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
  if (Keyboard.IgnoreNextKey(keyData)) {
   return base.ProcessCmdKey(ref msg, keyData);
   
  }
  
  bool ret;
  Keyboard.KeyPress(keyData);
  if (ProcessKeys(false)) {
   ret = true;
   
  } else {
   ret = base.ProcessCmdKey(ref msg, keyData);
   
  }
  
  return ret;
  
 }
 protected override void Dispose(bool disposing) {
  if (disposing && (components != null)) {
   components.Dispose();
  }
  base.Dispose(disposing);
 }
 private void InitializeComponent() {
  
   this.LabelSymbol = new KMPRuntime.UI.WideLabel();
   this.Editv_Kod_SySlownik = new KMPRuntime.UI.TextEditor();
   this.LabelNazwa = new KMPRuntime.UI.WideLabel();
   this.Editv_NaDz_nazwa_1 = new KMPRuntime.UI.TextEditor();
   this.LabelOpis_rodzaju_dzialalnosci = new KMPRuntime.UI.WideLabel();
   this.Editv_Opis_S_Opis = new KMPRuntime.UI.MultilineEditor();
   this.ButtonO_K_ = new KMPRuntime.UI.WideButton();
   this.ButtonAnuluj = new KMPRuntime.UI.WideButton();
   this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
   this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
   this.SuspendLayout();
   // 
   // LabelSymbol
   // 
   this.LabelSymbol.AllowBreak = true;
   this.LabelSymbol.BackColor = System.Drawing.SystemColors.ButtonFace;
   this.LabelSymbol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
   this.LabelSymbol.ForeColor = System.Drawing.SystemColors.WindowText;
   this.LabelSymbol.Location = new System.Drawing.Point(15, 13);
   this.LabelSymbol.Name = "LabelSymbol";
   this.LabelSymbol.Size = new System.Drawing.Size(42, 13);
   this.LabelSymbol.TabIndex = 0;
   this.LabelSymbol.TabStop = false;
   this.LabelSymbol.Text = "Symbol:";
   // 
   // Editv_Kod_SySlownik
   // 
   this.Editv_Kod_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
   this.Editv_Kod_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
   this.Editv_Kod_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
   this.Editv_Kod_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
   this.Editv_Kod_SySlownik.Location = new System.Drawing.Point(70, 13);
   this.Editv_Kod_SySlownik.Mask = "UUUUUU";
   this.Editv_Kod_SySlownik.Name = "Editv_Kod_SySlownik";
   this.Editv_Kod_SySlownik.Size = new System.Drawing.Size(51, 16);
   this.Editv_Kod_SySlownik.TabIndex = 2;
   this.Editv_Kod_SySlownik.TabStop = true;
   this.Editv_Kod_SySlownik.Enter += new System.EventHandler(this.Editv_Kod_SySlownik_Enter);
   this.Editv_Kod_SySlownik.Validated += new System.EventHandler(this.Editv_Kod_SySlownik_Validated);
   // 
   // LabelNazwa
   // 
   this.LabelNazwa.AllowBreak = true;
   this.LabelNazwa.BackColor = System.Drawing.SystemColors.ButtonFace;
   this.LabelNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
   this.LabelNazwa.ForeColor = System.Drawing.SystemColors.WindowText;
   this.LabelNazwa.Location = new System.Drawing.Point(15, 39);
   this.LabelNazwa.Name = "LabelNazwa";
   this.LabelNazwa.Size = new System.Drawing.Size(41, 13);
   this.LabelNazwa.TabIndex = 0;
   this.LabelNazwa.TabStop = false;
   this.LabelNazwa.Text = "Nazwa:";
   // 
   // Editv_NaDz_nazwa_1
   // 
   this.Editv_NaDz_nazwa_1.BackColor = System.Drawing.SystemColors.ButtonFace;
   this.Editv_NaDz_nazwa_1.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
   this.Editv_NaDz_nazwa_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
   this.Editv_NaDz_nazwa_1.ForeColor = System.Drawing.SystemColors.WindowText;
   this.Editv_NaDz_nazwa_1.Location = new System.Drawing.Point(70, 39);
   this.Editv_NaDz_nazwa_1.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
   this.Editv_NaDz_nazwa_1.Name = "Editv_NaDz_nazwa_1";
   this.Editv_NaDz_nazwa_1.Size = new System.Drawing.Size(219, 16);
   this.Editv_NaDz_nazwa_1.TabIndex = 4;
   this.Editv_NaDz_nazwa_1.TabStop = true;
   this.Editv_NaDz_nazwa_1.Enter += new System.EventHandler(this.Editv_NaDz_nazwa_1_Enter);
   this.Editv_NaDz_nazwa_1.Validated += new System.EventHandler(this.Editv_NaDz_nazwa_1_Validated);
   // 
   // LabelOpis_rodzaju_dzialalnosci
   // 
   this.LabelOpis_rodzaju_dzialalnosci.AllowBreak = true;
   this.LabelOpis_rodzaju_dzialalnosci.BackColor = System.Drawing.SystemColors.ButtonFace;
   this.LabelOpis_rodzaju_dzialalnosci.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
   this.LabelOpis_rodzaju_dzialalnosci.ForeColor = System.Drawing.SystemColors.WindowText;
   this.LabelOpis_rodzaju_dzialalnosci.Location = new System.Drawing.Point(15, 65);
   this.LabelOpis_rodzaju_dzialalnosci.Name = "LabelOpis_rodzaju_dzialalnosci";
   this.LabelOpis_rodzaju_dzialalnosci.Size = new System.Drawing.Size(125, 13);
   this.LabelOpis_rodzaju_dzialalnosci.TabIndex = 0;
   this.LabelOpis_rodzaju_dzialalnosci.TabStop = false;
   this.LabelOpis_rodzaju_dzialalnosci.Text = "Opis rodzaju działalności:";
   // 
   // Editv_Opis_S_Opis
   // 
   this.Editv_Opis_S_Opis.AcceptsReturn = false;
   this.Editv_Opis_S_Opis.BackColor = System.Drawing.SystemColors.ButtonFace;
   this.Editv_Opis_S_Opis.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
   this.Editv_Opis_S_Opis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
   this.Editv_Opis_S_Opis.ForeColor = System.Drawing.SystemColors.WindowText;
   this.Editv_Opis_S_Opis.Location = new System.Drawing.Point(70, 91);
   this.Editv_Opis_S_Opis.Name = "Editv_Opis_S_Opis";
   this.Editv_Opis_S_Opis.Size = new System.Drawing.Size(225, 26);
   this.Editv_Opis_S_Opis.TabIndex = 6;
   this.Editv_Opis_S_Opis.TabStop = true;
   this.Editv_Opis_S_Opis.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
   this.Editv_Opis_S_Opis.Enter += new System.EventHandler(this.Editv_Opis_S_Opis_Enter);
   this.Editv_Opis_S_Opis.Validated += new System.EventHandler(this.Editv_Opis_S_Opis_Validated);
   // 
   // ButtonO_K_
   // 
   this.ButtonO_K_.BackColor = System.Drawing.SystemColors.Control;
   this.ButtonO_K_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
   this.ButtonO_K_.ForeColor = System.Drawing.SystemColors.ControlText;
   this.ButtonO_K_.Location = new System.Drawing.Point(115, 128);
   this.ButtonO_K_.Name = "ButtonO_K_";
   this.ButtonO_K_.Size = new System.Drawing.Size(96, 23);
   this.ButtonO_K_.TabIndex = 14;
   this.ButtonO_K_.Text = "&O.K.";
   this.ButtonO_K_.Click += new System.EventHandler(this.ButtonO_K__Click);
   this.ButtonO_K_.Enter += new System.EventHandler(this.ButtonO_K__Enter);
   this.ButtonO_K_.Validated += new System.EventHandler(this.ButtonO_K__Validated);
   // 
   // ButtonAnuluj
   // 
   this.ButtonAnuluj.BackColor = System.Drawing.SystemColors.Control;
   this.ButtonAnuluj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
   this.ButtonAnuluj.ForeColor = System.Drawing.SystemColors.ControlText;
   this.ButtonAnuluj.Location = new System.Drawing.Point(235, 130);
   this.ButtonAnuluj.Name = "ButtonAnuluj";
   this.ButtonAnuluj.Size = new System.Drawing.Size(96, 23);
   this.ButtonAnuluj.TabIndex = 0;
   this.ButtonAnuluj.TabStop = false;
   this.ButtonAnuluj.Text = "&Anuluj";
   this.ButtonAnuluj.Click += new System.EventHandler(this.ButtonAnuluj_Click);
   // 
   // recordFinalizeControl
   // 
   this.recordFinalizeControl.Name = "recordFinalizeControl";
   this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
   this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
   this.recordFinalizeControl.TabIndex = 16;
   this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
   // 
   // recordInitControl
   // 
   this.recordInitControl.Name = "recordInitControl";
   this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
   this.recordInitControl.Size = new System.Drawing.Size(10, 20);
   this.recordInitControl.TabIndex = 0;
   // 
   // Edycja
   // 
   this.AutoScroll = true;
   this.BackColor = System.Drawing.SystemColors.ButtonFace;
   this.ClientSize = new System.Drawing.Size(349, 158);
   this.Controls.Add(this.ButtonAnuluj);
   this.Controls.Add(this.ButtonO_K_);
   this.Controls.Add(this.Editv_Opis_S_Opis);
   this.Controls.Add(this.LabelOpis_rodzaju_dzialalnosci);
   this.Controls.Add(this.Editv_NaDz_nazwa_1);
   this.Controls.Add(this.LabelNazwa);
   this.Controls.Add(this.Editv_Kod_SySlownik);
   this.Controls.Add(this.LabelSymbol);
   this.Controls.Add(this.recordFinalizeControl);
   this.Controls.Add(this.recordInitControl);
   this.ForeColor = System.Drawing.SystemColors.WindowText;
   this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
   this.KeyPreview = true;
   this.Location = new System.Drawing.Point(210, 26);
   this.MaximizeBox = false;
   this.MinimizeBox = false;
   this.MinimumSize = new System.Drawing.Size(1, 1);
   this.Name = "Edycja";
   this.ShowInTaskbar = false;
   this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
   this.Text = "Edycja";
   this.Click += new System.EventHandler(this.Edycja_Click);
   this.Shown += new System.EventHandler(this.Edycja_Shown);
   this.ResumeLayout(false);
   this.PerformLayout();
   
  
 }
 }
}
