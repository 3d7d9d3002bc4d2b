/*
 * Deletes one supplier entry, for the year and supplier selected in the parent list, but only
 * after checking that the entry is unused elsewhere. Run pushes an ExecutionControl and calls
 * TaskInitialize, which checks the access right and runs up to three check tasks; each task gets
 * this instance through Provide(this). InitDatabase then narrows the table to the parent's year
 * and supplier. Each loaded row goes through RowInitialize, which either shows a blocking message
 * or asks a yes/no question; in update mode a yes answer in v_odp deletes the row. The five bool
 * flags are the state shared between the tasks, the row logic and the loop.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Auth;
using KMPRuntime.Attribute;
using RalsaDex;

namespace ZenteNor.P_Dostawcy {
  /// <summary>
  /// Stanowiaca logik programu
  /// </summary>
  public class Kasuj {
    /// <summary>
    /// Parametry konfiguracyjne
    /// </summary>
    public ExecutionControl executionControl;
    /// <summary>
    /// Built in RegisterFields. It exposes the table's Rok and Dostawca plus the five flags under
    /// their hyphenated names.
    /// </summary>
    public FieldStack reflect;
    private const string format_v_odp = "X";
    public bool field_v_odp;
    public bool isDirty_v_odp;
    public virtual string Formatv_odp { get { return format_v_odp; } }
    /// <summary>
    /// The setter acts only when the value changes: it then marks the flag dirty and raises the
    /// update event. Assigning the same value again leaves isDirty and the event untouched. The
    /// other four flags follow the same pattern.
    /// </summary>
    public virtual bool v_odp {
      get {
        return field_v_odp;
      }
      set {
        if (field_v_odp != value) {
          field_v_odp = value;
          isDirty_v_odp = true;
          if (eventUpdate_v_odp != null) { eventUpdate_v_odp(this, null); }
        }
      }
    }
    /// <summary>
    /// The text form round-trips through Language.Str and Language.ValBool, using the same format
    /// constant as the flag.
    /// </summary>
    public virtual String v_odp_String {
      get {
        return Language.Str(v_odp,format_v_odp);
      }
      set {
        v_odp = Language.ValBool(value,format_v_odp);
      }
    }
    public event EventHandler eventUpdate_v_odp;
    private const string format_v_koniec = "X";
    public bool field_v_koniec;
    public bool isDirty_v_koniec;
    public virtual string Formatv_koniec { get { return format_v_koniec; } }
    public virtual bool v_koniec {
      get {
        return field_v_koniec;
      }
      set {
        if (field_v_koniec != value) {
          field_v_koniec = value;
          isDirty_v_koniec = true;
          if (eventUpdate_v_koniec != null) { eventUpdate_v_koniec(this, null); }
        }
      }
    }
    public virtual String v_koniec_String {
      get {
        return Language.Str(v_koniec,format_v_koniec);
      }
      set {
        v_koniec = Language.ValBool(value,format_v_koniec);
      }
    }
    public event EventHandler eventUpdate_v_koniec;
    private const string format_v_kartot = "X";
    public bool field_v_kartot;
    public bool isDirty_v_kartot;
    public virtual string Formatv_kartot { get { return format_v_kartot; } }
    public virtual bool v_kartot {
      get {
        return field_v_kartot;
      }
      set {
        if (field_v_kartot != value) {
          field_v_kartot = value;
          isDirty_v_kartot = true;
          if (eventUpdate_v_kartot != null) { eventUpdate_v_kartot(this, null); }
        }
      }
    }
    public virtual String v_kartot_String {
      get {
        return Language.Str(v_kartot,format_v_kartot);
      }
      set {
        v_kartot = Language.ValBool(value,format_v_kartot);
      }
    }
    public event EventHandler eventUpdate_v_kartot;
    private const string format_v_cz_skl_ = "X";
    public bool field_v_cz_skl_;
    public bool isDirty_v_cz_skl_;
    public virtual string Formatv_cz_skl_ { get { return format_v_cz_skl_; } }
    public virtual bool v_cz_skl_ {
      get {
        return field_v_cz_skl_;
      }
      set {
        if (field_v_cz_skl_ != value) {
          field_v_cz_skl_ = value;
          isDirty_v_cz_skl_ = true;
          if (eventUpdate_v_cz_skl_ != null) { eventUpdate_v_cz_skl_(this, null); }
        }
      }
    }
    public virtual String v_cz_skl__String {
      get {
        return Language.Str(v_cz_skl_,format_v_cz_skl_);
      }
      set {
        v_cz_skl_ = Language.ValBool(value,format_v_cz_skl_);
      }
    }
    public event EventHandler eventUpdate_v_cz_skl_;
    private const string format_v_dok_ = "X";
    public bool field_v_dok_;
    public bool isDirty_v_dok_;
    public virtual string Formatv_dok_ { get { return format_v_dok_; } }
    public virtual bool v_dok_ {
      get {
        return field_v_dok_;
      }
      set {
        if (field_v_dok_ != value) {
          field_v_dok_ = value;
          isDirty_v_dok_ = true;
          if (eventUpdate_v_dok_ != null) { eventUpdate_v_dok_(this, null); }
        }
      }
    }
    public virtual String v_dok__String {
      get {
        return Language.Str(v_dok_,format_v_dok_);
      }
      set {
        v_dok_ = Language.ValBool(value,format_v_dok_);
      }
    }
    public event EventHandler eventUpdate_v_dok_;
    /// <summary>
    /// InitDatabase reads parent.parent.v0_Rok.Rok and parent.tableAMSlDost.Dostawca, so Run needs
    /// a non-null parent. The parameterless constructor leaves it null.
    /// </summary>
    [ParentProgram(false, true)]
    public Obsluga_wykazu parent;
    public TableAMSlDost tableAMSlDost = new TableAMSlDost();
    public DataEngine DataSourcetableAMSlDost;
    /// <summary>
    /// Tasks section
    /// </summary>
    public Spr_Dok TaskSpr_Dok;
    public Kart_ TaskKart_;
    public Kat_Cz_Skl_ TaskKat_Cz_Skl_;
    public AllPrograms.IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
    public AllPrograms.IPlusiCentr ProgPlusiCentr;
    public AllPrograms.IiTN_decyzja ProgiTN_decyzja;
    /// <summary>
    /// Both constructors register the fields, so reflect is ready before any task runs.
    /// </summary>
    public Kasuj() { RegisterFields(); }
    public Kasuj(Obsluga_wykazu parentControl) {
      parent = parentControl;
      RegisterFields();
    }
    private void RegisterFields() {
      reflect = new FieldStack(this,false);
      tableAMSlDost.RegisterRok(reflect);
      tableAMSlDost.RegisterDostawca(reflect);
      // Each registration takes four delegates: a getter; a setter through the property, which
      // fires dirty tracking and the event; a raw setter that writes the backing field and skips
      // both; and a dirty query.
      reflect.Register("v-odp",null,typeof(bool),delegate {
        return v_odp;
      },delegate(object val) {
        v_odp = (bool)val;
      },delegate(object val) {
        field_v_odp = (bool)val;
      },delegate {
        return isDirty_v_odp;
      });
      reflect.Register("v-koniec",null,typeof(bool),delegate {
        return v_koniec;
      },delegate(object val) {
        v_koniec = (bool)val;
      },delegate(object val) {
        field_v_koniec = (bool)val;
      },delegate {
        return isDirty_v_koniec;
      });
      reflect.Register("v-kartot",null,typeof(bool),delegate {
        return v_kartot;
      },delegate(object val) {
        v_kartot = (bool)val;
      },delegate(object val) {
        field_v_kartot = (bool)val;
      },delegate {
        return isDirty_v_kartot;
      });
      reflect.Register("v-cz.skł.",null,typeof(bool),delegate {
        return v_cz_skl_;
      },delegate(object val) {
        v_cz_skl_ = (bool)val;
      },delegate(object val) {
        field_v_cz_skl_ = (bool)val;
      },delegate {
        return isDirty_v_cz_skl_;
      });
      reflect.Register("v-dok.",null,typeof(bool),delegate {
        return v_dok_;
      },delegate(object val) {
        v_dok_ = (bool)val;
      },delegate(object val) {
        field_v_dok_ = (bool)val;
      },delegate {
        return isDirty_v_dok_;
      });
    }
    /// <summary>
    /// Clears the dirty state of all five flags and of the table. RowLoadData calls it after every
    /// load attempt, so dirty marks reflect only changes made while the current row is processed.
    /// </summary>
    private void ResetDirty() {
      isDirty_v_odp = false;
      isDirty_v_koniec = false;
      isDirty_v_kartot = false;
      isDirty_v_cz_skl_ = false;
      isDirty_v_dok_ = false;
      tableAMSlDost.ResetDirty();
    }
    public static Kasuj Provide(Obsluga_wykazu parentControl) {
      return new Kasuj(parentControl);
    }
    /// <summary>
    /// Wstępna tasków
    /// </summary>
    private void TaskInitialize() {
      // Without the right, a message is shown and v_koniec is set. That skips every check below,
      // and RowLoadData then returns false for row 0, so no row is touched.
      if(!Users.HasRight(Const.AccessRights.ST_MODYKLA)) {
        ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
        ProgPlusiKomunikat_Plus_zabezp_.Run("Brak uprawnień do modyfikacji słownika");
        v_koniec = true;
      }
      // Checks run in a fixed order: documents, then the card file, then the parts catalogue. A
      // later check runs only while the earlier flags are false. For example, if v_dok_ is true
      // after Spr_Dok, neither Kart_ nor Kat_Cz_Skl_ starts. Each new progress message first
      // terminates the previous one.
      if(!(v_koniec)) {
        if(ProgPlusiCentr != null) { ProgPlusiCentr.Terminate(); }
        ProgPlusiCentr = ClassRepository.Repository.Provide<AllPrograms.IPlusiCentr>(this);
        ProgPlusiCentr.Run("Proszę czekać sprawdzam dokumenty.");
        if(TaskSpr_Dok != null) { TaskSpr_Dok.Terminate(); }
        TaskSpr_Dok = Spr_Dok.Provide(this);
        TaskSpr_Dok.Run();
        // The condition is tested twice on purpose so the progress message is up before the task
        // runs.
        if(!(v_dok_)) {
          if(ProgPlusiCentr != null) { ProgPlusiCentr.Terminate(); }
          ProgPlusiCentr = ClassRepository.Repository.Provide<AllPrograms.IPlusiCentr>(this);
          ProgPlusiCentr.Run("Proszę czekać sprawdzam kartotekę.");
        }
        if(!(v_dok_)) {
          if(TaskKart_ != null) { TaskKart_.Terminate(); }
          TaskKart_ = Kart_.Provide(this);
          TaskKart_.Run();
        }
        // The catalogue stage needs both v_dok_ and v_kartot to be false.
        if(!(v_dok_ || v_kartot)) {
          if(ProgPlusiCentr != null) { ProgPlusiCentr.Terminate(); }
          ProgPlusiCentr = ClassRepository.Repository.Provide<AllPrograms.IPlusiCentr>(this);
          ProgPlusiCentr.Run("Proszę czekac sprawdzam katalog części akładowych.");
        }
        if(!(v_dok_ || v_kartot)) {
          if(TaskKat_Cz_Skl_ != null) { TaskKat_Cz_Skl_.Terminate(); }
          TaskKat_Cz_Skl_ = Kat_Cz_Skl_.Provide(this);
          TaskKat_Cz_Skl_.Run();
        }
      }
    }
    /// <summary>
    /// Końcowe tasków
    /// </summary>
    private void TaskFinalize() {
      // Runs after the row loop. A yes answer still held in v_odp queues an F2 key press.
      if(v_odp) {
        Keyboard.KeyPut(EventDefs.KeyF2);
      }
    }
    /// <summary>
    /// Wstępna rekordu
    /// </summary>
    private void RowInitialize() {
      // At most one blocking message is shown, by priority: v_dok_ first, then v_kartot, then
      // v_cz_skl_; each one forces v_odp to false. For example, with v_dok_ false and v_kartot
      // true, only the card-file message appears and the question is skipped.
      if(v_dok_) {
        ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
        ProgPlusiKomunikat_Plus_zabezp_.Run("Symbol dostawcy występuje w dokumentach.&Usuwanie niemożliwe.");
        v_odp = false;
      }
      if(!(v_dok_)) {
        if(v_kartot) {
          ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
          ProgPlusiKomunikat_Plus_zabezp_.Run("Symbol dostawcy występuje w kartotece.&Usuwanie niemożliwe.");
          v_odp = false;
        }
      }
      if(!(v_dok_ || v_kartot)) {
        if(v_cz_skl_) {
          ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
          ProgPlusiKomunikat_Plus_zabezp_.Run("Symbol dostawcy występuje w kart.części skład.&Usuwanie niemożliwe.");
          v_odp = false;
        }
      }
      // The question is asked only when all three flags are false. The current v_odp is passed as
      // the preset answer, and Odpowiedz overwrites it.
      if(!(v_kartot || v_cz_skl_ || v_dok_)) {
        ProgiTN_decyzja = ClassRepository.Repository.Provide<AllPrograms.IiTN_decyzja>(this);
        ProgiTN_decyzja.Run("Skasować dostawcę?",v_odp);
        v_odp = ProgiTN_decyzja.Odpowiedz;
      }
    }
    /// <summary>
    /// Inicjalizacja
    /// </summary>
    private void InitDatabase() {
      // Only Rok and Dostawca are selected. The filter references RokMin and DostawcaMin, which
      // both come from the parent's current year and supplier.
      tableAMSlDost.SetFields("Rok,Dostawca");
      tableAMSlDost.CreateTable();
      tableAMSlDost.SetWhereFilter("(Rok = @RokMin) AND (Dostawca = @DostawcaMin)");
      // A custom sort on executionControl wins; otherwise the table's first key is used. This
      // depends on Run having created executionControl first.
      tableAMSlDost.SetOrder((executionControl.IsCustomSort)?executionControl.CustomSort:tableAMSlDost.GetKey(1, true));
      DataSourcetableAMSlDost = tableAMSlDost.GetSource();
      // When no source is returned, the field stays null, and DataInitialize then reports no rows,
      // so the loop in Run ends at once.
      if(DataSourcetableAMSlDost != null) {
        DataSourcetableAMSlDost.AddQuery("RokMin",tableAMSlDost.PrepareRok(parent.parent.v0_Rok.Rok));
        DataSourcetableAMSlDost.AddQuery("RokMax",tableAMSlDost.PrepareRok(parent.parent.v0_Rok.Rok));
        DataSourcetableAMSlDost.AddQuery("DostawcaMin",tableAMSlDost.PrepareDostawca(parent.tableAMSlDost.Dostawca));
        DataSourcetableAMSlDost.AddQuery("DostawcaMax",tableAMSlDost.PrepareDostawca(parent.tableAMSlDost.Dostawca));
        DataSourcetableAMSlDost.InitSource();
      }
    }
    /// <summary>
    /// Executor programu (tryby: C,V,M,D)
    /// </summary>
    public virtual void Run() {
      // The control stays on FormStack for the whole run and is removed only after Terminate.
      // TaskInitialize runs before InitDatabase, so the checks finish before any row is read.
      executionControl = new ExecutionControl('M',false,false,true,true);
      FormStack.Stack.Add(executionControl);
      TaskInitialize();
      InitDatabase();
      // The loop advances while RowLoadData returns true. In update mode the row is updated, then
      // deleted if the answer in v_odp is yes.
      for(int i = 0;RowLoadData(i);i++) {
        RowInitialize();
        if(executionControl.IsCreateMode) { tableAMSlDost.Insert(); }
        if(executionControl.IsUpdateMode) {
          tableAMSlDost.Update();
          if(v_odp) {
            tableAMSlDost.Delete();
          }
        }
        if(executionControl.IsDeleteMode) { tableAMSlDost.Delete(); }
        // Lets pending application events run between rows.
        executionControl.ApplicationEvents();
      }
      TaskFinalize();
      Terminate();
      FormStack.Stack.Remove(executionControl);
    }
    /// <summary>
    /// Wychodzenie z metody
    /// </summary>
    public virtual void Terminate() {
      if(TaskSpr_Dok != null) { TaskSpr_Dok.Terminate(); }
      if(TaskKart_ != null) { TaskKart_.Terminate(); }
      if(TaskKat_Cz_Skl_ != null) { TaskKat_Cz_Skl_.Terminate(); }
      if(ProgPlusiKomunikat_Plus_zabezp_ != null) { ProgPlusiKomunikat_Plus_zabezp_.Terminate(); }
      if(ProgPlusiCentr != null) { ProgPlusiCentr.Terminate(); }
      if(ProgiTN_decyzja != null) { ProgiTN_decyzja.Terminate(); }
      CloseForm();
      DataSourcetableAMSlDost = null;
      tableAMSlDost.ResetIdentity();
    }
    /// <summary>
    /// Each child is skipped when it was never created.
    /// </summary>
    public virtual void CloseForm() {
      if(TaskSpr_Dok != null) { TaskSpr_Dok.CloseForm(); }
      if(TaskKart_ != null) { TaskKart_.CloseForm(); }
      if(TaskKat_Cz_Skl_ != null) { TaskKat_Cz_Skl_.CloseForm(); }
      if(ProgPlusiKomunikat_Plus_zabezp_ != null) { ProgPlusiKomunikat_Plus_zabezp_.CloseForm(); }
      if(ProgPlusiCentr != null) { ProgPlusiCentr.CloseForm(); }
      if(ProgiTN_decyzja != null) { ProgiTN_decyzja.CloseForm(); }
    }
    /// <summary>
    /// Wczytanie rekordu z bazy
    /// </summary>
    public virtual bool RowLoadData(int RowNumber) {
      executionControl.DisableKeys = true;
      bool ok = DataInitialize(RowNumber);
      executionControl.CurrentDataRow = RowNumber;
      bool End = v_koniec;
      End = End || Keyboard.PoolEscKey();
      if(ok && !(End)) {
        ResetDirty();
        executionControl.DisableKeys = false;
        return true;
      }
      ResetDirty();
      executionControl.DisableKeys = false;
      return false;
    }
    /// <summary>
    /// Outside create mode it returns false when the source is null or the row number is past the
    /// end. In create mode it clears the fields to zero and returns true every time, so there the
    /// loop ends only through v_koniec or Esc.
    /// </summary>
    private bool DataInitialize(int RowNumber) {
      if(!(executionControl.IsCreateMode)) {
        tableAMSlDost.ResetIdentity();
        if(DataSourcetableAMSlDost == null) { return false; }
        if(!(DataSourcetableAMSlDost.HasRow(RowNumber))) { return false; }
        DataRowView row_1 = DataSourcetableAMSlDost.ReadRow(RowNumber);
        tableAMSlDost.ReadIdentity(row_1);
        tableAMSlDost.ReadRok(row_1);
        tableAMSlDost.ReadDostawca(row_1);
      } else {
        tableAMSlDost.ResetIdentity();
        tableAMSlDost.Rok = 0;
        tableAMSlDost.Dostawca = 0;
      }
      return true;
    }
    /// <summary>
    /// Forwards keys only to the message and decision programs, and always returns false.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack) {
      if(ProgPlusiKomunikat_Plus_zabezp_ != null) { ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack); }
      if(ProgiTN_decyzja != null) { ProgiTN_decyzja.ProcessKeys(sendKeyBack); }
      return false;
    }
  }
}
