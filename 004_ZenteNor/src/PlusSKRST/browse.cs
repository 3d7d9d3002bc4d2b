/*
 * Shows the records of the row buffer tableAMSKRST (Rok, KRST, Nazwa1, Nazwa2, WDSP) in a grid,
 * filtered by the parent's year and an optional KRST range. Run creates the ExecutionControl and
 * opens the dialog, whose InitializeForm queries the data and loads the grid. Buttons and keys are
 * queued in the Keyboard buffer, and ProcessKeys dispatches them to child tasks (Edycja, Usun,
 * Drukuj, Klucz, Szukaj), to programs fetched from ClassRepository, or to grid navigation. Moving
 * between rows runs RowFinalize on the old row, then DataInitialize and RowInitialize on the new
 * one. Field-change events re-derive v_nazwa and rebind the editors, and Terminate tears
 * everything down in a fixed order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;

using ZenteNor;
using ZenteNor.PlusSKRST;

using ZenteNor.AllPrograms;
using ZenteNor.Main_Program;

using RalsaDex;

namespace ZenteNor.PlusSKRST {
  /// <summary>
  /// Browse task form. It owns the current row buffer, two work variables with dirty flags and
  /// change events, and the child tasks and programs it launches, which it must terminate and close
  /// when it ends.
  /// </summary>
  public class Browse : Form {

    /// <summary>
    /// Current row buffer. ResetData replaces it, so any handlers hooked to the old instance must
    /// be removed before the swap.
    /// </summary>
    public TableAMSKRST tableAMSKRST =
      new RalsaDex.TableAMSKRST();

    /// <summary>
    /// Backing store of v_nazwa, normalized through Language.ZeroStr with format_v_nazwa. ResetData
    /// and the raw setter in RegisterFields write it directly, which bypasses the dirty flag and
    /// the change event.
    /// </summary>
    public string field_v_nazwa =
      Language.ZeroStr("", Browse.format_v_nazwa);

    /// <summary>
    /// Format mask given to Language.ZeroStr whenever v_nazwa is stored, and exposed through
    /// Formatv_nazwa.
    /// </summary>
    private const string format_v_nazwa =
      "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

    /// <summary>
    /// Becomes true in RowInitialize once a row has been loaded. TaskFinalize reads it to decide
    /// whether to start Edycja at the end of the task.
    /// </summary>
    public bool field_v_sa_rekordy;

    private const string format_v_sa_rekordy =
      "X";

    /// <summary>
    /// The instance handed out by Provide. OnClosed clears it, so the next Provide builds a new
    /// form.
    /// </summary>
    private static Browse singleton;

    /// <summary>
    /// Created anew by each Run. BindControls tolerates it being null; the other members
    /// dereference it and so expect Run to have been called.
    /// </summary>
    public ExecutionControl executionControl;

    /// <summary>
    /// Field registry built by RegisterFields. Each entry has a getter, a setter, a raw setter and
    /// a dirty query.
    /// </summary>
    public FieldStack reflect;

    /// <summary>
    /// Set by the v_nazwa setter only when the stored value really changes; cleared by ResetDirty.
    /// </summary>
    public bool isDirty_v_nazwa;

    public bool isDirty_v_sa_rekordy;
    /// <summary>
    /// Owning PlusSKRST task. It supplies the year, range, dictionary flag and sort key, and
    /// receives RET_SKRST from RowFinalize.
    /// </summary>
    [ParentProgram(
      false, true)]
    public PlusSKRST parent;

    /// <summary>
    /// Data source built by InitDatabase. While it is null, DataInitialize reports that no row
    /// exists.
    /// </summary>
    public DataEngine DataSourcetableAMSKRST;

    /// <summary>
    /// Child tasks are kept here so Terminate and CloseForm can end them. Edycja, Klucz and Szukaj
    /// are terminated before a new instance replaces them.
    /// </summary>
    public Edycja TaskEdycja;

    public Usun TaskUsun;

    public Drukuj TaskDrukuj;

    public Klucz TaskKlucz;

    public Szukaj TaskSzukaj;

    /// <summary>
    /// Programs resolved through ClassRepository on first use. They stay null until then, which is
    /// why ProcessKeys, Terminate and CloseForm check each one for null.
    /// </summary>
    public IPlusiNacisnij_klawisz ProgPlusiNacisnij_klawisz;

    public IStAmor ProgStAmor;

    public IPlusSDSP ProgPlusSDSP;

    public virtual String Formatv_nazwa {
      get {
        return format_v_nazwa;
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual String v_nazwa {
      get {
        return field_v_nazwa;
      }
      set {
        if (field_v_nazwa != Language.ZeroStr(value, format_v_nazwa)) {
          field_v_nazwa =
            Language.ZeroStr(value, format_v_nazwa);
          isDirty_v_nazwa = true;
          if (handlerUpdate_v_nazwa != null) {
            handlerUpdate_v_nazwa(this, null);
          }
        }
      }
    }

    public virtual String Formatv_sa_rekordy {
      get {
        return format_v_sa_rekordy;
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual bool v_sa_rekordy {
      get {
        return field_v_sa_rekordy;
      }
      set {
        if (field_v_sa_rekordy != value) {
          field_v_sa_rekordy = value;
          isDirty_v_sa_rekordy = true;
          if (handlerUpdate_v_sa_rekordy != null) {
            handlerUpdate_v_sa_rekordy(this, null);
          }
        }
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual String v_sa_rekordy_String {
      get {
        return Language.Str(
          this.v_sa_rekordy, format_v_sa_rekordy);
      }
      set {
        this.v_sa_rekordy = Language.ValBool(
          value, format_v_sa_rekordy);
      }
    }

    /// <summary>
    /// Private delegate behind the custom event accessors. It lets the setter invoke subscribers
    /// directly and lets RegisterUpdateHandlers hook BindControls to it.
    /// </summary>
    private EventHandler handlerUpdate_v_nazwa;

    public event EventHandler eventUpdate_v_nazwa {
      add {
        handlerUpdate_v_nazwa += value;
      }
      remove {
        handlerUpdate_v_nazwa -= value;
      }
    }

    private EventHandler handlerUpdate_v_sa_rekordy;

    public event EventHandler eventUpdate_v_sa_rekordy {
      add {
        handlerUpdate_v_sa_rekordy += value;
      }
      remove {
        handlerUpdate_v_sa_rekordy -= value;
      }
    }

    /// <summary>
    /// Rebuilds v_nazwa from both name parts; only Nazwa1 passes through Strings.STrim. The v_nazwa
    /// setter may already trigger BindControls through its event, and the explicit call rebinds
    /// even when v_nazwa did not change.
    /// </summary>
    private void Update_Nazwa1TableAMSKRST(
      Object sender, EventArgs e) {
      v_nazwa =
        Strings.STrim(tableAMSKRST.Nazwa1) + " " + tableAMSKRST.Nazwa2;
      this.BindControls();
    }

    private void Update_Nazwa2TableAMSKRST(
      Object sender, EventArgs e) {
      v_nazwa =
        Strings.STrim(tableAMSKRST.Nazwa1) + " " + tableAMSKRST.Nazwa2;
      this.BindControls();
    }

    /// <summary>
    /// Every change to a row field, a work variable, or the parent's P_Slownik or P_Range leads to
    /// BindControls. Calls must pair with UnregisterUpdateHandlers, because a second registration
    /// without removal would attach each handler twice.
    /// </summary>
    private void RegisterUpdateHandlers() {
      tableAMSKRST.eventUpdate_Rok +=
        new EventHandler(BindControls);
      tableAMSKRST.eventUpdate_KRST +=
        new EventHandler(BindControls);
      tableAMSKRST.eventUpdate_Nazwa1 +=
        new EventHandler(Update_Nazwa1TableAMSKRST);
      tableAMSKRST.eventUpdate_Nazwa2 +=
        new EventHandler(Update_Nazwa2TableAMSKRST);
      tableAMSKRST.eventUpdate_WDSP +=
        new EventHandler(BindControls);
      this.handlerUpdate_v_nazwa +=
        new EventHandler(BindControls);
      this.handlerUpdate_v_sa_rekordy +=
        new EventHandler(BindControls);
      parent.eventUpdate_P_Slownik +=
        new EventHandler(BindControls);
      parent.eventUpdate_P_Range +=
        new EventHandler(BindControls);
    }

    /// <summary>
    /// Removing a freshly created delegate works because delegates compare equal by target and
    /// method. It is called before the row buffer is replaced or refilled, so reading fields does
    /// not rebind once per field.
    /// </summary>
    private void UnregisterUpdateHandlers() {
      tableAMSKRST.eventUpdate_Rok -=
        new EventHandler(BindControls);
      tableAMSKRST.eventUpdate_KRST -=
        new EventHandler(BindControls);
      tableAMSKRST.eventUpdate_Nazwa1 -=
        new EventHandler(Update_Nazwa1TableAMSKRST);
      tableAMSKRST.eventUpdate_Nazwa2 -=
        new EventHandler(Update_Nazwa2TableAMSKRST);
      tableAMSKRST.eventUpdate_WDSP -=
        new EventHandler(BindControls);
      this.handlerUpdate_v_nazwa -=
        new EventHandler(BindControls);
      this.handlerUpdate_v_sa_rekordy -=
        new EventHandler(BindControls);
      parent.eventUpdate_P_Slownik -=
        new EventHandler(BindControls);
      parent.eventUpdate_P_Range -=
        new EventHandler(BindControls);
    }

    /// <summary>
    /// Creates a new FieldStack on each call, so a later call discards the previous registry and
    /// binds the row buffer's current fields. The work variables are registered under the names
    /// "v-nazwa" and "v-sa rekordy".
    /// </summary>
    private void RegisterFields() {
      reflect = new FieldStack(this, false);
      tableAMSKRST.RegisterRok(reflect);
      tableAMSKRST.RegisterKRST(reflect);
      tableAMSKRST.RegisterNazwa1(reflect);
      tableAMSKRST.RegisterNazwa2(reflect);
      tableAMSKRST.RegisterWDSP(reflect);
      reflect.Register(
      "v-nazwa", null, typeof(String),
        delegate() {
          return this.v_nazwa;
        },
        delegate(object val) {
          this.v_nazwa = (String)val;
        },
        delegate(object val) {
          field_v_nazwa = (String)val;
        },
        delegate() {
          return isDirty_v_nazwa;
        }
      );
      reflect.Register(
      "v-sa rekordy", null, typeof(bool),
        delegate() {
          return this.v_sa_rekordy;
        },
        delegate(object val) {
          this.v_sa_rekordy = (bool)val;
        },
        delegate(object val) {
          field_v_sa_rekordy = (bool)val;
        },
        delegate() {
          return isDirty_v_sa_rekordy;
        }
      );
    }

    //zero dirty flags
    private void ResetDirty() {
      isDirty_v_nazwa = false;
      isDirty_v_sa_rekordy = false;
      // Also clears the row buffer's own flags, so right after a row load nothing counts as
      // changed.
      tableAMSKRST.ResetDirty();
    }

    /// <summary>
    /// This constructor leaves parent null. RegisterUpdateHandlers, RowFinalize and InitDatabase
    /// read parent, so it has to be set before Run.
    /// </summary>
    public Browse() {
      this.InitializeComponent();
      RegisterFields();
      // Gives the grid a link back to this task.
      TableBrowse.parentTask = this;
    }

    public Browse(PlusSKRST parentControl) {
      this.InitializeComponent();
      parent = parentControl;
      RegisterFields();
      TableBrowse.parentTask = this;
    }

    /// <summary>
    /// Builds a new form when none exists, when Runtime.CheckParent returns true, or when the
    /// existing form is hidden; a visible form is closed first. Otherwise it reuses the form:
    /// re-enables it, points it at the new parent and clears its data with ResetData.
    /// </summary>
    public static Browse Provide(
      PlusSKRST parentControl) {
      //default for forms with pre-initialization
      if (singleton == null
        || Runtime.CheckParent(
        singleton, singleton.parent, parentControl)
        || !singleton.Visible
      ) {
        if (singleton != null && singleton.Visible)
          singleton.Close();
        singleton = new Browse(parentControl);
      } else {
        singleton.Enabled = true;
        singleton.parent = parentControl;
        singleton.ResetData();
      }
      return singleton;
    }

    /// <summary>
    /// Order matters here. Handlers are removed while they still sit on the old buffer, then the
    /// buffer is replaced. Work variables reset through their fields, so no events fire. The source
    /// is dropped, flags are cleared and the grid is reset. Finally, handlers and fields are
    /// registered again against the new buffer.
    /// </summary>
    private void ResetData() {
      recordInitControl.Visible = true;
      UnregisterUpdateHandlers();
      tableAMSKRST = new RalsaDex.TableAMSKRST();
      field_v_nazwa =
        Language.ZeroStr("", format_v_nazwa);
      field_v_sa_rekordy = false;
      DataSourcetableAMSKRST = null;
      ResetDirty();
      TableBrowse.parentTask = this;
      TableBrowse.ResetData();
      RegisterUpdateHandlers();
      RegisterFields();
    }

    /// <summary>
    /// Runs only while the task is active and sets IsActive false at the end, so it acts at most
    /// once per Run. If no row was ever initialized (v_sa_rekordy still false), it starts Edycja
    /// with the parameterless Run.
    /// </summary>
    public virtual void TaskFinalize() {
      if (!executionControl.IsActive)
        return;
      //break union
      if (!v_sa_rekordy) {
        if (TaskEdycja != null)
          TaskEdycja.Terminate();
        TaskEdycja = Edycja.Provide(this);
        TaskEdycja.Run();
        this.ProcessKeys(true);
      }
      //post-task condition
      executionControl.IsActive = false;
    }

    /// <summary>
    /// Clears FinalizeRecord so the next RowFinalize will save this row, and hides the start park
    /// control. Setting v_sa_rekordy true records that at least one row was reached.
    /// </summary>
    public virtual void RowInitialize() {
      executionControl.FinalizeRecord = false;
      recordInitControl.Visible = false;
      v_sa_rekordy = true;
      this.ProcessKeys(true);
    }

    /// <summary>
    /// FinalizeRecord makes this run once per row, even though both RowLoadData and Terminate call
    /// it. In dictionary mode it hands the row's KRST back to the parent as an int, then writes the
    /// row with Update or Insert according to the mode.
    /// </summary>
    public virtual void RowFinalize() {
      if (executionControl.FinalizeRecord)
        return;
      //reentrance guard
      executionControl.FinalizeRecord = true;
      if (parent.P_Slownik) {
        parent.RET_SKRST = (int)tableAMSKRST.KRST;
      }
      this.ProcessKeys(true);
      if (executionControl.IsUpdateMode) {
        tableAMSKRST.Update();
      }
      if (executionControl.IsCreateMode) {
        tableAMSKRST.Insert();
      }
    }

    /// <summary>
    /// Reached from the Podgrupy button through EventUserAction20. It runs the key program with
    /// KeyEsc.
    /// </summary>
    public virtual void EventCustomActivationUser_Action_20() {
      ProgPlusiNacisnij_klawisz =
        ClassRepository.Repository.Provide<IPlusiNacisnij_klawisz>(this);
      ProgPlusiNacisnij_klawisz.Run(EventDefs.KeyEsc);
      this.ProcessKeys(true);
      this.ProcessKeys(true);
    }

    /// <summary>
    /// Acts only when the parent has P_Range set. Returning true makes ProcessKeys drop the Left
    /// key; returning false leaves it for later checks.
    /// </summary>
    public virtual Boolean EventCustomKeyLeft_3() {
      if (parent.P_Range) {
        ProgPlusiNacisnij_klawisz =
          ClassRepository.Repository.Provide<IPlusiNacisnij_klawisz>(this);
        ProgPlusiNacisnij_klawisz.Run(EventDefs.KeyEsc);
        this.ProcessKeys(true);
        this.ProcessKeys(true);
        return true;
      }
      return false;
    }

    /// <summary>
    /// Acts only when WDSP is false. It runs StAmor with the parent's year and the row's KRST as
    /// both bounds. It then copies P_RangeOd and then P_RangeDo into KRST, so P_RangeDo is the
    /// value left, and each write raises eventUpdate_KRST.
    /// </summary>
    public virtual Boolean EventCustomActivationUser_Action_19_20() {
      if (!tableAMSKRST.WDSP) {
        ProgStAmor = ClassRepository.Repository.Provide<IStAmor>(this);
        ProgStAmor.Run(
        parent.PAR_Rok.Rok, 0, "", 0M, 0M, 0M, false, true,
        (int)tableAMSKRST.KRST, (int)tableAMSKRST.KRST
      );
        tableAMSKRST.KRST = (long)ProgStAmor.P_RangeOd;
        tableAMSKRST.KRST = (long)ProgStAmor.P_RangeDo;
        this.ProcessKeys(true);
        this.ProcessKeys(true);
        return true;
      }
      return false;
    }

    /// <summary>
    /// Right-arrow variant of EventCustomActivationUser_Action_19_20, with the same WDSP condition
    /// and the same KRST write-back.
    /// </summary>
    public virtual Boolean EventCustomKeyRight_20() {
      if (!tableAMSKRST.WDSP) {
        ProgStAmor = ClassRepository.Repository.Provide<IStAmor>(this);
        ProgStAmor.Run(
        parent.PAR_Rok.Rok, 0, "", 0M, 0M, 0M, false, true,
        (int)tableAMSKRST.KRST, (int)tableAMSKRST.KRST
      );
        tableAMSKRST.KRST = (long)ProgStAmor.P_RangeOd;
        tableAMSKRST.KRST = (long)ProgStAmor.P_RangeDo;
        this.ProcessKeys(true);
        this.ProcessKeys(true);
        return true;
      }
      return false;
    }

    /// <summary>
    /// The WDSP true side of user action 19. Together with Action_19_20, which needs WDSP false,
    /// Button_12 opens PlusSDSP or StAmor depending on the row. Its label is set to match in
    /// BindControls.
    /// </summary>
    public virtual Boolean EventCustomActivationUser_Action_19_19() {
      if (tableAMSKRST.WDSP) {
        ProgPlusSDSP = ClassRepository.Repository.Provide<IPlusSDSP>(this);
        ProgPlusSDSP.Run(
        parent.PAR_Rok.Rok, 0, "", false, true,
        (int)tableAMSKRST.KRST, (int)tableAMSKRST.KRST
      );
        tableAMSKRST.KRST = (long)ProgPlusSDSP.P_Range_od;
        tableAMSKRST.KRST = (long)ProgPlusSDSP.P_Range_do;
        this.ProcessKeys(true);
        this.ProcessKeys(true);
        return true;
      }
      return false;
    }

    /// <summary>
    /// Right-arrow variant for rows with WDSP set. ProcessKeys tries this before
    /// EventCustomKeyRight_20.
    /// </summary>
    public virtual Boolean EventCustomKeyRight_19() {
      if (tableAMSKRST.WDSP) {
        ProgPlusSDSP = ClassRepository.Repository.Provide<IPlusSDSP>(this);
        ProgPlusSDSP.Run(
        parent.PAR_Rok.Rok, 0, "", false, true,
        (int)tableAMSKRST.KRST, (int)tableAMSKRST.KRST
      );
        tableAMSKRST.KRST = (long)ProgPlusSDSP.P_Range_od;
        tableAMSKRST.KRST = (long)ProgPlusSDSP.P_Range_do;
        this.ProcessKeys(true);
        this.ProcessKeys(true);
        return true;
      }
      return false;
    }

    /// <summary>
    /// Reached from the Klucz button. Any running Klucz task is terminated before a new one is
    /// provided and run.
    /// </summary>
    public virtual void EventCustomActivationUser_Action_9() {
      if (TaskKlucz != null)
        TaskKlucz.Terminate();
      TaskKlucz = Klucz.Provide(this);
      TaskKlucz.Run();
      this.ProcessKeys(true);
      this.ProcessKeys(true);
    }

    /// <summary>
    /// F9 variant of the Klucz action, with the same terminate-then-provide order.
    /// </summary>
    public virtual void EventCustomKeyF9() {
      if (TaskKlucz != null)
        TaskKlucz.Terminate();
      TaskKlucz = Klucz.Provide(this);
      TaskKlucz.Run();
      this.ProcessKeys(true);
      this.ProcessKeys(true);
    }

    /// <summary>
    /// Reached from the Szukaj button, with the same replace-and-run pattern applied to Szukaj.
    /// </summary>
    public virtual void EventCustomActivationUser_Action_7() {
      if (TaskSzukaj != null)
        TaskSzukaj.Terminate();
      TaskSzukaj = Szukaj.Provide(this);
      TaskSzukaj.Run();
      this.ProcessKeys(true);
      this.ProcessKeys(true);
    }

    public virtual void EventCustomKeyF7() {
      if (TaskSzukaj != null)
        TaskSzukaj.Terminate();
      TaskSzukaj = Szukaj.Provide(this);
      TaskSzukaj.Run();
      this.ProcessKeys(true);
      this.ProcessKeys(true);
    }

    /// <summary>
    /// Reached from the Drukuj button. It runs whatever Drukuj.Provide returns.
    /// </summary>
    public virtual void EventCustomActivationUser_Action_6() {
      TaskDrukuj = Drukuj.Provide(this);
      TaskDrukuj.Run();
      this.ProcessKeys(true);
      this.ProcessKeys(true);
    }

    public virtual void EventCustomKeyF6() {
      TaskDrukuj = Drukuj.Provide(this);
      TaskDrukuj.Run();
      this.ProcessKeys(true);
      this.ProcessKeys(true);
    }

    /// <summary>
    /// Reached from the Usun button. It runs whatever Usun.Provide returns.
    /// </summary>
    public virtual void EventCustomActivationUser_Action_3() {
      TaskUsun = Usun.Provide(this);
      TaskUsun.Run();
      this.ProcessKeys(true);
      this.ProcessKeys(true);
    }

    public virtual void EventCustomKeyF3() {
      TaskUsun = Usun.Provide(this);
      TaskUsun.Run();
      this.ProcessKeys(true);
      this.ProcessKeys(true);
    }

    /// <summary>
    /// Reached from the Modyfikuj button. It runs Edycja with true, whereas Action_4 (the Dopisz
    /// button) calls Run without an argument.
    /// </summary>
    public virtual void EventCustomActivationUser_Action_5() {
      if (TaskEdycja != null)
        TaskEdycja.Terminate();
      TaskEdycja = Edycja.Provide(this);
      TaskEdycja.Run(true);
      this.ProcessKeys(true);
      this.ProcessKeys(true);
    }

    public virtual void EventCustomKeyF5() {
      if (TaskEdycja != null)
        TaskEdycja.Terminate();
      TaskEdycja = Edycja.Provide(this);
      TaskEdycja.Run(true);
      this.ProcessKeys(true);
      this.ProcessKeys(true);
    }

    /// <summary>
    /// Reached from the Dopisz button. The previous Edycja is terminated before the new one runs.
    /// </summary>
    public virtual void EventCustomActivationUser_Action_4() {
      if (TaskEdycja != null)
        TaskEdycja.Terminate();
      TaskEdycja = Edycja.Provide(this);
      TaskEdycja.Run();
      this.ProcessKeys(true);
      this.ProcessKeys(true);
    }

    public virtual void EventCustomKeyF4() {
      if (TaskEdycja != null)
        TaskEdycja.Terminate();
      TaskEdycja = Edycja.Provide(this);
      TaskEdycja.Run();
      this.ProcessKeys(true);
      this.ProcessKeys(true);
    }

    //set sql view fields, tell what tables to span
    //and current ambient query values
    private void InitDatabase() {
      // The filter keeps rows whose Rok equals the parent's v0_Rok.Rok and whose KRST lies in
      // KRSTMin..KRSTMax. Without P_Range the bounds are 0 and 999. With P_Range and bounds
      // 10..20, only KRST 10 through 20 is shown.
      tableAMSKRST.SetFields("Rok,KRST,Nazwa1,Nazwa2,WDSP");
      tableAMSKRST.CreateTable();
      tableAMSKRST.SetWhereFilter("(Rok = @RokMin) AND (KRST >= @KRSTMin) AND (KRST <= @KRSTMax)");
      // A custom sort chosen at run time takes precedence over the key order picked by the
      // parent's v0_klucz.
      tableAMSKRST.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort
        : tableAMSKRST.GetKey(parent.v0_klucz, true));
      DataSourcetableAMSKRST = tableAMSKRST.GetSource();
      // When GetSource returns null, no parameters are set and DataSourcetableAMSKRST stays null,
      // so later row reads report no data.
      if (DataSourcetableAMSKRST != null) {
        DataSourcetableAMSKRST.AddQuery("RokMin",
      tableAMSKRST.PrepareRok((Decimal)(parent.v0_Rok.Rok)
          ));
        DataSourcetableAMSKRST.AddQuery("RokMax",
      tableAMSKRST.PrepareRok((Decimal)(parent.v0_Rok.Rok)
          ));
        DataSourcetableAMSKRST.AddQuery("KRSTMin",
      tableAMSKRST.PrepareKRST((Decimal)(parent.P_Range
              ? parent.P_Range_od : 0)
          ));
        DataSourcetableAMSKRST.AddQuery("KRSTMax",
      tableAMSKRST.PrepareKRST((Decimal)(parent.P_Range
              ? parent.P_Range_do : 999)
          ));
        DataSourcetableAMSKRST.InitSource();
      }
    }

    //run the task
    //handle flow control non-event commands
    //cancel can return control to Task.Run() only before
    //engaging ShowDialog() loop, task should not be run, 
    //if IsActive was found false.
    public virtual void Run() {
      // Each Run replaces the ExecutionControl. The flow, init and terminate callbacks are wired
      // before ShowDialog, which drives InitializeForm and PerformGUI. Handlers are registered
      // just before, so field changes during the first load rebind the editors.
      executionControl = new ExecutionControl('Q', true,
      false, true, true);
      executionControl.Flow =
        new GUIFlowControl(this.PerformGUI);
      executionControl.FormInitMethod =
        new ExecutionControl.NonparametricMethod(
      this.InitializeForm);
      executionControl.TerminateMethod =
        new ExecutionControl.NonparametricMethod(
      this.Terminate);
      RegisterUpdateHandlers();
      executionControl.ShowDialog(this);
    }

    /// <summary>
    /// Steps run in this order: the re-entry guard, saving the current row, finalizing the task,
    /// ending every child, unhooking the grid's and this form's handlers, and closing the forms.
    /// RowFinalize runs while handlers are still attached.
    /// </summary>
    public virtual void Terminate() {
      //reentrance guard from close/finish/cancel/terminate
      if (executionControl.IsTerminating)
        return;
      executionControl.IsTerminating = true;
      RowFinalize();
      TaskFinalize();
      if (TaskEdycja != null)
        TaskEdycja.Terminate();
      if (TaskUsun != null)
        TaskUsun.Terminate();
      if (TaskDrukuj != null)
        TaskDrukuj.Terminate();
      if (TaskKlucz != null)
        TaskKlucz.Terminate();
      if (TaskSzukaj != null)
        TaskSzukaj.Terminate();
      if (ProgPlusiNacisnij_klawisz != null)
        ProgPlusiNacisnij_klawisz.Terminate();
      if (ProgStAmor != null)
        ProgStAmor.Terminate();
      if (ProgPlusSDSP != null)
        ProgPlusSDSP.Terminate();
      TableBrowse.UnregisterUpdateHandlers();
      executionControl.IsActive = false;
      UnregisterUpdateHandlers();
      CloseForm();
    }

    //do not Cancel, close only
    //Closing event canceled in FormStack
    protected override void
    OnClosed(EventArgs e) {
      // Clearing singleton first stops Provide from handing out a form that is closing. IsOnClosed
      // tells CloseForm, reached through Terminate, not to call Close again.
      singleton = null;
      executionControl.IsOnClosed = true;
      Terminate();
      Runtime.FocusParent(this);
      base.OnClosed(e);
    }

    /// <summary>
    /// Closes each child form that exists, then closes this form only if it is visible and OnClosed
    /// is not already in progress.
    /// </summary>
    public virtual void CloseForm() {
      if (TaskEdycja != null) {
        TaskEdycja.CloseForm();
      }
      if (TaskUsun != null) {
        TaskUsun.CloseForm();
      }
      if (TaskDrukuj != null) {
        TaskDrukuj.CloseForm();
      }
      if (TaskKlucz != null) {
        TaskKlucz.CloseForm();
      }
      if (TaskSzukaj != null) {
        TaskSzukaj.CloseForm();
      }
      if (ProgPlusiNacisnij_klawisz != null) {
        ProgPlusiNacisnij_klawisz.CloseForm();
      }
      if (ProgStAmor != null) {
        ProgStAmor.CloseForm();
      }
      if (ProgPlusSDSP != null) {
        ProgPlusSDSP.CloseForm();
      }
      if (this.Visible && !executionControl.IsOnClosed) {
        this.Close();
      }
    }

    //restore focus
    private void Browse_Click(
    object sender, EventArgs e) {
      // Focus is restored only while the task is active.
      if (executionControl.IsActive) {
        executionControl.FocusCurrent();
      }
    }

    //reinitialize dialog when parent task tells so
    private void Browse_Activated(
    object sender, EventArgs e) {
      // Reinitializes the dialog only when the task is no longer active.
      if (!executionControl.IsActive) {
        executionControl.ReinitDialog(this);
      }
    }

    //move database and control pointers for new row
    public virtual Boolean RowLoadData(int RowNumber) {
      // Keys stay disabled during the move. The previous row is finalized unless CurrentDataRow is
      // -1, and binding is off while DataInitialize fills the buffer, so field events do not
      // redraw mid-load.
      executionControl.DisableKeys = true;
      if (executionControl.CurrentDataRow != -1)
        RowFinalize();
      executionControl.BindControls = false;
      Boolean isFetchError = DataInitialize(RowNumber);
      // The requested row number is recorded even when the read fails.
      executionControl.CurrentDataRow = RowNumber;
      Boolean isOutsideLoopOrError = false;
      executionControl.BindControls = true;
      // DataInitialize returns true when a row was read, so isFetchError true is the success path;
      // isOutsideLoopOrError is always false here. On success the method binds, clears dirty
      // flags, re-enables keys, runs RowInitialize and binds again.
      if (isFetchError && !isOutsideLoopOrError) {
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

    //move database pointer, initialize fields and work variables
    public virtual Boolean DataInitialize(int RowNumber) {
      UnregisterUpdateHandlers();
      if (executionControl.IsCreateMode && RowNumber == 0) {
        tableAMSKRST.ResetIdentity();
        tableAMSKRST.Rok = 0;
        tableAMSKRST.KRST = 0;
        tableAMSKRST.Nazwa1 = "";
        tableAMSKRST.Nazwa2 = "";
        tableAMSKRST.WDSP = false;
        // Computed directly because the Nazwa handlers are detached at this point.
        v_nazwa =
          Strings.STrim(tableAMSKRST.Nazwa1) + " " + tableAMSKRST.Nazwa2;
      } else {
        tableAMSKRST.ResetIdentity();
        if (DataSourcetableAMSKRST == null) {
          RegisterUpdateHandlers();
          return false;
        }
        if (!DataSourcetableAMSKRST.HasRow(RowNumber)) {
          RegisterUpdateHandlers();
          return false;
        }
        DataRowView row = DataSourcetableAMSKRST.ReadRow(RowNumber);
        tableAMSKRST.ReadIdentity(row);
        tableAMSKRST.ReadRok(row);
        tableAMSKRST.ReadKRST(row);
        tableAMSKRST.ReadNazwa1(row);
        tableAMSKRST.ReadNazwa2(row);
        tableAMSKRST.ReadWDSP(row);
        v_nazwa =
          Strings.STrim(tableAMSKRST.Nazwa1) + " " + tableAMSKRST.Nazwa2;
      }
      RegisterUpdateHandlers();
      return true;
    }

    //process flow control non-event commands
    //either send back to KeyClear buffer, or push front stack
    //for Cancel() purposes,
    //it is also allowed to call ProcessKeys() from outside event handling
    //if there is noone else, or we are after Open, but before Run()
    public virtual Boolean ProcessKeys(bool sendKeyBack) {
      // The child tasks and programs get their chance at the buffer before this form reads any
      // key.
      try {
        if (TaskUsun != null)
          TaskUsun.ProcessKeys(sendKeyBack);
        if (TaskDrukuj != null)
          TaskDrukuj.ProcessKeys(sendKeyBack);
        if (ProgPlusiNacisnij_klawisz != null)
          ProgPlusiNacisnij_klawisz.ProcessKeys(sendKeyBack);
        if (ProgStAmor != null)
          ProgStAmor.ProcessKeys(sendKeyBack);
        if (ProgPlusSDSP != null)
          ProgPlusSDSP.ProcessKeys(sendKeyBack);
        // When this form cannot take keys, the whole buffer is discarded and nothing further runs.
        if (!executionControl.CanAcceptKeys(this, recordInitControl)) {
          Keyboard.KeyClear();
          return false;
        }
        executionControl.DisableKeys = true;
        String keyString = Keyboard.PeekKeyBuffer();
        if (String.IsNullOrEmpty(keyString))
          return false;
        // Peek checks for emptiness first, and the key is removed from the buffer only when one is
        // present.
        keyString = Keyboard.PoolKeyBuffer();
        // Every branch that handles the key sets keyString to null, so the later checks skip it.
        // The position of each check therefore decides which handler wins.
        if (keyString == EventDefs.KeyLeft
        && EventCustomKeyLeft_3()) {
          keyString = null;
        }
        if (keyString == EventDefs.KeyRght
        && EventCustomKeyRight_19()) {
          keyString = null;
        }
        if (keyString == EventDefs.KeyRght
        && EventCustomKeyRight_20()) {
          keyString = null;
        }
        if (keyString == EventDefs.KeyF9) {
          EventCustomKeyF9();
          keyString = null;
        }
        if (keyString == EventDefs.KeyF7) {
          EventCustomKeyF7();
          keyString = null;
        }
        if (keyString == EventDefs.KeyF6) {
          EventCustomKeyF6();
          keyString = null;
        }
        if (keyString == EventDefs.KeyF3) {
          EventCustomKeyF3();
          keyString = null;
        }
        if (keyString == EventDefs.KeyF5) {
          EventCustomKeyF5();
          keyString = null;
        }
        if (keyString == EventDefs.KeyF4) {
          EventCustomKeyF4();
          keyString = null;
        }
        if (Keyboard.IsEventKey(keyString, EventDefs.EventUserAction20)) {
          EventCustomActivationUser_Action_20();
          keyString = null;
        }
        if (Keyboard.IsEventKey(keyString, EventDefs.EventUserAction19)
        && EventCustomActivationUser_Action_19_19()) {
          keyString = null;
        }
        if (Keyboard.IsEventKey(keyString, EventDefs.EventUserAction19)
        && EventCustomActivationUser_Action_19_20()) {
          keyString = null;
        }
        if (Keyboard.IsEventKey(keyString, EventDefs.EventUserAction9)) {
          EventCustomActivationUser_Action_9();
          keyString = null;
        }
        if (Keyboard.IsEventKey(keyString, EventDefs.EventUserAction7)) {
          EventCustomActivationUser_Action_7();
          keyString = null;
        }
        if (Keyboard.IsEventKey(keyString, EventDefs.EventUserAction6)) {
          EventCustomActivationUser_Action_6();
          keyString = null;
        }
        if (Keyboard.IsEventKey(keyString, EventDefs.EventUserAction3)) {
          EventCustomActivationUser_Action_3();
          keyString = null;
        }
        if (Keyboard.IsEventKey(keyString, EventDefs.EventUserAction5)) {
          EventCustomActivationUser_Action_5();
          keyString = null;
        }
        if (Keyboard.IsEventKey(keyString, EventDefs.EventUserAction4)) {
          EventCustomActivationUser_Action_4();
          keyString = null;
        }
        // The main program sees a key only if no local handler took it.
        if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(keyString, this)) {
          keyString = null;
        }
        if (Keyboard.IsEventKey(keyString, EventDefs.EventClose)) {
          Terminate();
          keyString = null;
        }
        // Cancel is handled like a view refresh: the query is rebuilt and reloaded, and the task
        // terminates when the grid cannot refresh.
        if (Keyboard.IsEventKey(keyString, EventDefs.EventCancel)) {
          InitDatabase();
          if (!TableBrowse.ViewRefresh()) {
            Terminate();
          }
          keyString = null;
        }
        if (Keyboard.IsEventKey(keyString, EventDefs.EventExit)) {
          Terminate();
          keyString = null;
        }
        if (Keyboard.IsEventKey(keyString,
          EventDefs.EventNextRow)) {
          TableBrowse.NextRow();
          keyString = null;
        }
        if (Keyboard.IsEventKey(keyString,
          EventDefs.EventNextScreen)) {
          TableBrowse.NextScreen();
          keyString = null;
        }
        if (Keyboard.IsEventKey(keyString,
          EventDefs.EventEndTable)) {
          TableBrowse.LastRow();
          keyString = null;
        }
        if (Keyboard.IsEventKey(keyString,
          EventDefs.EventPreviousRow)) {
          TableBrowse.PreviousRow();
          keyString = null;
        }
        if (Keyboard.IsEventKey(keyString,
          EventDefs.EventPreviousScreen)) {
          TableBrowse.PreviousScreen();
          keyString = null;
        }
        if (Keyboard.IsEventKey(keyString,
          EventDefs.EventBeginTable)) {
          TableBrowse.FirstRow();
          keyString = null;
        }
        if (Keyboard.IsEventKey(keyString,
          EventDefs.EventLocateaRecord)) {
          // A successful search queues EventViewRefresh and runs the global key processor so the
          // grid reloads at the located record.
          if (executionControl.SearchRecord()) {
            Keyboard.KeyPut(EventDefs.EventViewRefresh);
            Runtime.ProcessKeys();
          }
          keyString = null;
        }
        if (Keyboard.IsEventKey(keyString,
          EventDefs.EventLocateNext)) {
          if (executionControl.SearchNextRecord()) {
            Keyboard.KeyPut(EventDefs.EventViewRefresh);
            Runtime.ProcessKeys();
          }
          keyString = null;
        }
        if (Keyboard.IsEventKey(keyString,
          EventDefs.EventDeleteLine)) {
          // Deletion happens only in update mode and after the user confirms. It then triggers a
          // refresh through the queued key.
          if (executionControl.IsUpdateMode
          && UserMessages.AskDelete()) {
            tableAMSKRST.Delete();
            Keyboard.KeyPut(EventDefs.EventViewRefresh);
            Runtime.ProcessKeys();
          }
          keyString = null;
        }
        if (Keyboard.IsEventKey(keyString,
          EventDefs.EventViewRefresh)) {
          InitDatabase();
          if (!TableBrowse.ViewRefresh()) {
            Terminate();
          }
          keyString = null;
        }
        // Select counts only in dictionary mode. RowFinalize stores RET_SKRST in the parent before
        // the task terminates.
        if (parent.P_Slownik
        && Keyboard.IsEventKey(keyString, EventDefs.EventSelect)) {
          RowFinalize();
          Terminate();
          keyString = null;
        }
        if (Keyboard.IsEventKey(keyString,
          EventDefs.EventPreviousField)) {
          if (!Keyboard.AcceptsKey(keyString, ActiveControl)) {
            Keyboard.SendShiftTabKey();
          }
          keyString = null;
        }
        if (Keyboard.IsEventKey(keyString,
          EventDefs.EventNextField)) {
          // When the active control does not accept the key, the grid moves to the next row.
          // Returning true from inside try still runs the finally block, and it tells
          // ProcessCmdKey the key was consumed.
          if (!Keyboard.AcceptsKey(keyString, ActiveControl)) {
            TableBrowse.NextRow();
            return true;
          }
          keyString = null;
        }
        // Whatever is left goes to the global handler. If a key still remains and sendKeyBack is
        // true, it is put back through SendKeys.
        keyString = GlobalEventHandler.HandleGlobalEvents(keyString);
        if (sendKeyBack && keyString != null) {
          Keyboard.SendKeys(keyString);
        }
      }
      finally {
        executionControl.DisableKeys = false;
      }
      // Calls itself to consume the next buffered key. The recursion stops when the buffer is
      // empty or keys are refused, since both paths return inside try.
      this.ProcessKeys(sendKeyBack);
      return false;
    }

    //execute queryInit user command,
    //and transfer control to keyboard buffer parser
    private void InitializeForm() {
      // isFetchError stays true only while every step succeeds. Because && short-circuits,
      // FetchData is skipped once InitializeTable fails. Any failure terminates the task after the
      // flow has run and the controls are bound.
      bool isFetchError = true;
      InitDatabase();
      TableBrowse.LoadData();
      isFetchError = isFetchError && TableBrowse.InitializeTable(true);
      isFetchError = isFetchError && TableBrowse.FetchData();
      executionControl.ExecuteFlow(
        this, null, ActiveControl);
      BindControls();
      if (!isFetchError)
        Terminate();
    }

    private void Browse_Shown(object sender, EventArgs e) {
    }

    //task GUI flow control
    public virtual Boolean PerformGUI(
    int tabIndex, bool direction, bool keyboard) {
      // When the flow reaches the end park control (tab index 10), the cursor is parked at the
      // start control and the next row is loaded. For example, from row 3 it loads row 4. If no
      // row exists, the task terminates. The method always returns true.
      if (tabIndex == this.recordFinalizeControl.TabIndex) {
        recordInitControl.Visible = true;
        executionControl.CurrentControl = recordInitControl;
        SelectNextControl(this, true,
          true, true, true);
        if (!RowLoadData(
        executionControl.CurrentDataRow + 1)) {
          Terminate();
        }
      }
      return true;
    }

    //keyboard control
    private void Browse_KeyDown(
    Object sender, KeyEventArgs e) {
      // Passing false to ProcessKeys means unhandled keys are not resent.
      Keyboard.KeyPut(e.KeyData);
      this.ProcessKeys(false);
    }

    //as the database changes, control data should be rebind
    public virtual void BindControls(
    object sender, EventArgs e) {
      BindControls();
    }

    /// <summary>
    /// Returns early before Run and while RowLoadData has binding turned off. The three editors in
    /// the selected grid row become read-only in select mode and receive new values only when they
    /// differ. Button_12's label follows WDSP, and Podgrupy and Pobierz appear only under P_Range
    /// and P_Slownik.
    /// </summary>
    private void BindControls() {
      //reentrance guard
      if (executionControl == null
      || !executionControl.BindControls)
        return;
      //bind window controls
      if (TableBrowse.SelectedRow != null) {
        ((TextEditor)TableBrowse.SelectedRow.EdittableAMSKRST_KRST).ReadOnly = executionControl.IsSelectMode;
        Decimal
        EdittableAMSKRST_KRSTValue =
          (decimal)tableAMSKRST.KRST;
        TableBrowse.SelectedRow.EdittableAMSKRST_KRST.SetValueIfDifferent(
        EdittableAMSKRST_KRSTValue);
        TableBrowse.SelectedRow.Editv_nazwa.ReadOnly = executionControl.IsSelectMode;
        String
        Editv_nazwaText =
          v_nazwa;
        TableBrowse.SelectedRow.Editv_nazwa.SetTextIfDifferent(
        Editv_nazwaText);
        TableBrowse.SelectedRow.EdittableAMSKRST_WDSP.ReadOnly = executionControl.IsSelectMode;
        String
        EdittableAMSKRST_WDSPText =
          tableAMSKRST.WDSP_String;
        TableBrowse.SelectedRow.EdittableAMSKRST_WDSP.SetTextIfDifferent(
        EdittableAMSKRST_WDSPText);
      }
      Button_Podgrupy.Visible =
        parent.P_Range;
      Button_12.Text = Language.Str(
        tableAMSKRST.WDSP ? "DSP ->" : "Stawki ->",
      "XXXXXXXXXXXX");
      ButtonPobierz.Visible =
        parent.P_Slownik;
      Runtime.UpdateActiveControl(this);
    }

    //Button_Podgrupy control event handling
    private void Button_Podgrupy_Enter(
    Object sender, EventArgs e) {
      // Every button Enter handler follows this pattern: it records the entered control and clears
      // the status line only when the control actually changed.
      executionControl.CurrentControl =
        (Control)sender;
      if (executionControl.HasControlChanged()) {
        FormStack.Stack.MainHandlers.
        SetStatusMessage(
          "");
      }
    }

    /// <summary>
    /// Records Podgrupy as the previous control and runs the flow from it to the control now
    /// active.
    /// </summary>
    private void Button_Podgrupy_Validated(
    Object sender, EventArgs e) {
      executionControl.PreviousControl =
        this.Button_Podgrupy;
      executionControl.CurrentControl =
        ActiveControl;
      executionControl.ExecuteFlow(
        this, (Control)sender, ActiveControl);
    }

    /// <summary>
    /// Focus goes back to the control used before the button. The click is then turned into
    /// EventUserAction20 and processed like a typed key.
    /// </summary>
    private void Button_Podgrupy_Click(
    Object sender, EventArgs e) {
      if (executionControl.PreviousControl != null) {
        Runtime.Focus(executionControl.PreviousControl);
      }
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(EventDefs.EventUserAction20);
      this.ProcessKeys(true);
    }

    //Button_12 control event handling
    private void Button_12_Enter(
    Object sender, EventArgs e) {
      executionControl.CurrentControl =
        (Control)sender;
      if (executionControl.HasControlChanged()) {
        FormStack.Stack.MainHandlers.
        SetStatusMessage(
          "");
      }
    }

    private void Button_12_Validated(
    Object sender, EventArgs e) {
      executionControl.PreviousControl =
        this.Button_12;
      executionControl.CurrentControl =
        ActiveControl;
      executionControl.ExecuteFlow(
        this, (Control)sender, ActiveControl);
    }

    /// <summary>
    /// Queues EventUserAction19, which opens PlusSDSP or StAmor depending on the row's WDSP.
    /// </summary>
    private void Button_12_Click(
    Object sender, EventArgs e) {
      if (executionControl.PreviousControl != null) {
        Runtime.Focus(executionControl.PreviousControl);
      }
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(EventDefs.EventUserAction19);
      this.ProcessKeys(true);
    }

    //ButtonUsun control event handling
    private void ButtonUsun_Enter(
    Object sender, EventArgs e) {
      executionControl.CurrentControl =
        (Control)sender;
      if (executionControl.HasControlChanged()) {
        FormStack.Stack.MainHandlers.
        SetStatusMessage(
          "");
      }
    }

    private void ButtonUsun_Validated(
    Object sender, EventArgs e) {
      executionControl.PreviousControl =
        this.ButtonUsun;
      executionControl.CurrentControl =
        ActiveControl;
      executionControl.ExecuteFlow(
        this, (Control)sender, ActiveControl);
    }

    /// <summary>
    /// Queues EventUserAction3, which runs Usun.
    /// </summary>
    private void ButtonUsun_Click(
    Object sender, EventArgs e) {
      if (executionControl.PreviousControl != null) {
        Runtime.Focus(executionControl.PreviousControl);
      }
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(EventDefs.EventUserAction3);
      this.ProcessKeys(true);
    }

    //ButtonDopisz control event handling
    private void ButtonDopisz_Enter(
    Object sender, EventArgs e) {
      executionControl.CurrentControl =
        (Control)sender;
      if (executionControl.HasControlChanged()) {
        FormStack.Stack.MainHandlers.
        SetStatusMessage(
          "");
      }
    }

    private void ButtonDopisz_Validated(
    Object sender, EventArgs e) {
      executionControl.PreviousControl =
        this.ButtonDopisz;
      executionControl.CurrentControl =
        ActiveControl;
      executionControl.ExecuteFlow(
        this, (Control)sender, ActiveControl);
    }

    /// <summary>
    /// Queues EventUserAction4, which runs Edycja through the parameterless Run.
    /// </summary>
    private void ButtonDopisz_Click(
    Object sender, EventArgs e) {
      if (executionControl.PreviousControl != null) {
        Runtime.Focus(executionControl.PreviousControl);
      }
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(EventDefs.EventUserAction4);
      this.ProcessKeys(true);
    }

    //ButtonModyfikuj control event handling
    private void ButtonModyfikuj_Enter(
    Object sender, EventArgs e) {
      executionControl.CurrentControl =
        (Control)sender;
      if (executionControl.HasControlChanged()) {
        FormStack.Stack.MainHandlers.
        SetStatusMessage(
          "");
      }
    }

    private void ButtonModyfikuj_Validated(
    Object sender, EventArgs e) {
      executionControl.PreviousControl =
        this.ButtonModyfikuj;
      executionControl.CurrentControl =
        ActiveControl;
      executionControl.ExecuteFlow(
        this, (Control)sender, ActiveControl);
    }

    /// <summary>
    /// Queues EventUserAction5, which runs Edycja with true.
    /// </summary>
    private void ButtonModyfikuj_Click(
    Object sender, EventArgs e) {
      if (executionControl.PreviousControl != null) {
        Runtime.Focus(executionControl.PreviousControl);
      }
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(EventDefs.EventUserAction5);
      this.ProcessKeys(true);
    }

    //ButtonDrukuj control event handling
    private void ButtonDrukuj_Enter(
    Object sender, EventArgs e) {
      executionControl.CurrentControl =
        (Control)sender;
      if (executionControl.HasControlChanged()) {
        FormStack.Stack.MainHandlers.
        SetStatusMessage(
          "");
      }
    }

    private void ButtonDrukuj_Validated(
    Object sender, EventArgs e) {
      executionControl.PreviousControl =
        this.ButtonDrukuj;
      executionControl.CurrentControl =
        ActiveControl;
      executionControl.ExecuteFlow(
        this, (Control)sender, ActiveControl);
    }

    /// <summary>
    /// Queues EventUserAction6, which runs Drukuj.
    /// </summary>
    private void ButtonDrukuj_Click(
    Object sender, EventArgs e) {
      if (executionControl.PreviousControl != null) {
        Runtime.Focus(executionControl.PreviousControl);
      }
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(EventDefs.EventUserAction6);
      this.ProcessKeys(true);
    }

    //ButtonSzukaj control event handling
    private void ButtonSzukaj_Enter(
    Object sender, EventArgs e) {
      executionControl.CurrentControl =
        (Control)sender;
      if (executionControl.HasControlChanged()) {
        FormStack.Stack.MainHandlers.
        SetStatusMessage(
          "");
      }
    }

    private void ButtonSzukaj_Validated(
    Object sender, EventArgs e) {
      executionControl.PreviousControl =
        this.ButtonSzukaj;
      executionControl.CurrentControl =
        ActiveControl;
      executionControl.ExecuteFlow(
        this, (Control)sender, ActiveControl);
    }

    /// <summary>
    /// Queues EventUserAction7, which runs Szukaj.
    /// </summary>
    private void ButtonSzukaj_Click(
    Object sender, EventArgs e) {
      if (executionControl.PreviousControl != null) {
        Runtime.Focus(executionControl.PreviousControl);
      }
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(EventDefs.EventUserAction7);
      this.ProcessKeys(true);
    }

    //ButtonKlucz control event handling
    private void ButtonKlucz_Enter(
    Object sender, EventArgs e) {
      executionControl.CurrentControl =
        (Control)sender;
      if (executionControl.HasControlChanged()) {
        FormStack.Stack.MainHandlers.
        SetStatusMessage(
          "");
      }
    }

    private void ButtonKlucz_Validated(
    Object sender, EventArgs e) {
      executionControl.PreviousControl =
        this.ButtonKlucz;
      executionControl.CurrentControl =
        ActiveControl;
      executionControl.ExecuteFlow(
        this, (Control)sender, ActiveControl);
    }

    /// <summary>
    /// Queues EventUserAction9, which runs Klucz.
    /// </summary>
    private void ButtonKlucz_Click(
    Object sender, EventArgs e) {
      if (executionControl.PreviousControl != null) {
        Runtime.Focus(executionControl.PreviousControl);
      }
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(EventDefs.EventUserAction9);
      this.ProcessKeys(true);
    }

    //ButtonPobierz control event handling
    private void ButtonPobierz_Enter(
    Object sender, EventArgs e) {
      executionControl.CurrentControl =
        (Control)sender;
      if (executionControl.HasControlChanged()) {
        FormStack.Stack.MainHandlers.
        SetStatusMessage(
          "");
      }
    }

    private void ButtonPobierz_Validated(
    Object sender, EventArgs e) {
      executionControl.PreviousControl =
        this.ButtonPobierz;
      executionControl.CurrentControl =
        ActiveControl;
      executionControl.ExecuteFlow(
        this, (Control)sender, ActiveControl);
    }

    /// <summary>
    /// Queues EventSelect. ProcessKeys acts on it only in dictionary mode, where it saves the row
    /// and ends the task.
    /// </summary>
    private void ButtonPobierz_Click(
    Object sender, EventArgs e) {
      if (executionControl.PreviousControl != null) {
        Runtime.Focus(executionControl.PreviousControl);
      }
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(EventDefs.EventSelect);
      this.ProcessKeys(true);
    }

    //start control event handling
    private void recordInitControl_Validated(
    Object sender, EventArgs e) {
      // The flow runs only when the previous control differs from the sender, so validating the
      // start control twice in a row does not re-run it.
      if (executionControl.PreviousControl != (Control)sender) {
        executionControl.PreviousControl =
          (Control)sender;
        executionControl.CurrentControl =
          ActiveControl;
        executionControl.ExecuteFlow(
          this, null, executionControl.CurrentControl);
      }
    }

    //finish Control event handling
    //synthesized command hook
    private void recordFinalizeControl_Enter(
    Object sender, EventArgs e) {
    }

    /// <summary>
    /// Ignored keys go straight to the base class. Left and Right are queued as "&lt;Left&gt;" and
    /// "&lt;Rght&gt;" and always reported as handled, so focus does not move. Other keys count as
    /// handled only when ProcessKeys returns true.
    /// </summary>
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
      //CR/TAB/TAB+Shift, gets ignored on GUI
      if (Keyboard.IgnoreNextKey(keyData)) {
        return base.ProcessCmdKey(ref msg, keyData);
      }
      if (keyData == Keys.Left) {
        Keyboard.KeyPress("<Left>");
        this.ProcessKeys(false);
        return true;
      }
      if (keyData == Keys.Right) {
        Keyboard.KeyPress("<Rght>");
        this.ProcessKeys(false);
        return true;
      }
      Keyboard.KeyPress(keyData);
      if (this.ProcessKeys(false)) {
        return true;
      }
      return base.ProcessCmdKey(ref msg, keyData);
    }

    /// <summary>
    /// Disposes the component container when disposing.
    /// </summary>
    protected override void Dispose( bool disposing ) {
			if( disposing && components != null ) {
				components.Dispose();
			}
			base.Dispose(disposing);
    }

    private System.ComponentModel.IContainer components;

    /// <summary>
    /// Grid of records. Its SelectedRow exposes the KRST, v_nazwa and WDSP editors that
    /// BindControls fills.
    /// </summary>
    private BrowseTable_2 TableBrowse;

    public WideButton Button_Podgrupy;

    public WideButton Button_12;

    public WideButton ButtonUsun;

    public WideButton ButtonDopisz;

    public WideButton ButtonModyfikuj;

    public WideButton ButtonDrukuj;

    public WideButton ButtonSzukaj;

    public WideButton ButtonKlucz;

    public WideButton ButtonPobierz;

    /// <summary>
    /// Both park controls sit off-screen at (-500, -500). Tab indexes 0 and 10 mark the start and
    /// end of a row's flow, which PerformGUI checks.
    /// </summary>
    public CursorParkControl recordInitControl;

    public CursorParkControl recordFinalizeControl;

    #region Windows Form Designer generated code
    /// <summary>
    /// Every button has TabStop false, so tabbing moves only through the grid and the park
    /// controls. Podgrupy and Pobierz start hidden until BindControls shows them. KeyPreview lets
    /// the form see keys before its controls do.
    /// </summary>
    private void InitializeComponent() {
      this.TableBrowse = new BrowseTable_2();
      this.Button_Podgrupy = new WideButton();
      this.Button_12 = new WideButton();
      this.ButtonUsun = new WideButton();
      this.ButtonDopisz = new WideButton();
      this.ButtonModyfikuj = new WideButton();
      this.ButtonDrukuj = new WideButton();
      this.ButtonSzukaj = new WideButton();
      this.ButtonKlucz = new WideButton();
      this.ButtonPobierz = new WideButton();
      this.recordFinalizeControl = new CursorParkControl();
      this.recordInitControl = new CursorParkControl();
      this.SuspendLayout();
      this.TableBrowse.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.TableBrowse.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.TableBrowse.ForeColor = System.Drawing.SystemColors.WindowText;
      this.TableBrowse.Location = new System.Drawing.Point(5, 13);
      this.TableBrowse.Name = "TableBrowse";
      this.TableBrowse.Size = new System.Drawing.Size(690, 247);
      this.Button_Podgrupy.BackColor = System.Drawing.SystemColors.Control;
      this.Button_Podgrupy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.Button_Podgrupy.ForeColor = System.Drawing.SystemColors.ControlText;
      this.Button_Podgrupy.Location = new System.Drawing.Point(5, 271);
      this.Button_Podgrupy.Name = "Button_Podgrupy";
      this.Button_Podgrupy.Size = new System.Drawing.Size(150, 16);
      this.Button_Podgrupy.TabIndex = 0;
      this.Button_Podgrupy.TabStop = false;
      this.Button_Podgrupy.Text = "<- Podgrupy";
      this.Button_Podgrupy.Visible = false;
      this.Button_Podgrupy.Click += new System.EventHandler(this.Button_Podgrupy_Click);
      this.Button_12.BackColor = System.Drawing.SystemColors.Control;
      this.Button_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.Button_12.ForeColor = System.Drawing.SystemColors.ControlText;
      this.Button_12.Location = new System.Drawing.Point(545, 271);
      this.Button_12.Name = "Button_12";
      this.Button_12.Size = new System.Drawing.Size(150, 16);
      this.Button_12.TabIndex = 0;
      this.Button_12.TabStop = false;
      this.Button_12.Text = "";
      this.Button_12.Click += new System.EventHandler(this.Button_12_Click);
      this.ButtonUsun.BackColor = System.Drawing.SystemColors.Control;
      this.ButtonUsun.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.ButtonUsun.ForeColor = System.Drawing.SystemColors.ControlText;
      this.ButtonUsun.Location = new System.Drawing.Point(140, 297);
      this.ButtonUsun.Name = "ButtonUsun";
      this.ButtonUsun.Size = new System.Drawing.Size(50, 26);
      this.ButtonUsun.TabIndex = 0;
      this.ButtonUsun.TabStop = false;
      this.ButtonUsun.Text = "&Usuń";
      this.ButtonUsun.Click += new System.EventHandler(this.ButtonUsun_Click);
      this.ButtonDopisz.BackColor = System.Drawing.SystemColors.Control;
      this.ButtonDopisz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.ButtonDopisz.ForeColor = System.Drawing.SystemColors.ControlText;
      this.ButtonDopisz.Location = new System.Drawing.Point(214, 297);
      this.ButtonDopisz.Name = "ButtonDopisz";
      this.ButtonDopisz.Size = new System.Drawing.Size(60, 26);
      this.ButtonDopisz.TabIndex = 0;
      this.ButtonDopisz.TabStop = false;
      this.ButtonDopisz.Text = "&Dopisz";
      this.ButtonDopisz.Click += new System.EventHandler(this.ButtonDopisz_Click);
      this.ButtonModyfikuj.BackColor = System.Drawing.SystemColors.Control;
      this.ButtonModyfikuj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.ButtonModyfikuj.ForeColor = System.Drawing.SystemColors.ControlText;
      this.ButtonModyfikuj.Location = new System.Drawing.Point(299, 297);
      this.ButtonModyfikuj.Name = "ButtonModyfikuj";
      this.ButtonModyfikuj.Size = new System.Drawing.Size(65, 26);
      this.ButtonModyfikuj.TabIndex = 0;
      this.ButtonModyfikuj.TabStop = false;
      this.ButtonModyfikuj.Text = "&Modyfikuj";
      this.ButtonModyfikuj.Click += new System.EventHandler(this.ButtonModyfikuj_Click);
      this.ButtonDrukuj.BackColor = System.Drawing.SystemColors.Control;
      this.ButtonDrukuj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.ButtonDrukuj.ForeColor = System.Drawing.SystemColors.ControlText;
      this.ButtonDrukuj.Location = new System.Drawing.Point(389, 297);
      this.ButtonDrukuj.Name = "ButtonDrukuj";
      this.ButtonDrukuj.Size = new System.Drawing.Size(50, 26);
      this.ButtonDrukuj.TabIndex = 0;
      this.ButtonDrukuj.TabStop = false;
      this.ButtonDrukuj.Text = "D&rukuj";
      this.ButtonDrukuj.Click += new System.EventHandler(this.ButtonDrukuj_Click);
      this.ButtonSzukaj.BackColor = System.Drawing.SystemColors.Control;
      this.ButtonSzukaj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.ButtonSzukaj.ForeColor = System.Drawing.SystemColors.ControlText;
      this.ButtonSzukaj.Location = new System.Drawing.Point(464, 297);
      this.ButtonSzukaj.Name = "ButtonSzukaj";
      this.ButtonSzukaj.Size = new System.Drawing.Size(60, 26);
      this.ButtonSzukaj.TabIndex = 0;
      this.ButtonSzukaj.TabStop = false;
      this.ButtonSzukaj.Text = "&Szukaj";
      this.ButtonSzukaj.Click += new System.EventHandler(this.ButtonSzukaj_Click);
      this.ButtonKlucz.BackColor = System.Drawing.SystemColors.Control;
      this.ButtonKlucz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.ButtonKlucz.ForeColor = System.Drawing.SystemColors.ControlText;
      this.ButtonKlucz.Location = new System.Drawing.Point(550, 297);
      this.ButtonKlucz.Name = "ButtonKlucz";
      this.ButtonKlucz.Size = new System.Drawing.Size(60, 26);
      this.ButtonKlucz.TabIndex = 0;
      this.ButtonKlucz.TabStop = false;
      this.ButtonKlucz.Text = "&Klucz";
      this.ButtonKlucz.Click += new System.EventHandler(this.ButtonKlucz_Click);
      this.ButtonPobierz.BackColor = System.Drawing.SystemColors.Control;
      this.ButtonPobierz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.ButtonPobierz.ForeColor = System.Drawing.SystemColors.ControlText;
      this.ButtonPobierz.Location = new System.Drawing.Point(640, 297);
      this.ButtonPobierz.Name = "ButtonPobierz";
      this.ButtonPobierz.Size = new System.Drawing.Size(55, 26);
      this.ButtonPobierz.TabIndex = 0;
      this.ButtonPobierz.TabStop = false;
      this.ButtonPobierz.Text = "&Pobierz";
      this.ButtonPobierz.Visible = false;
      this.ButtonPobierz.Click += new System.EventHandler(this.ButtonPobierz_Click);
      this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
      this.recordFinalizeControl.Name = "recordFinalizeControl";
      this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
      this.recordFinalizeControl.TabIndex = 10;
      this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
      this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
      this.recordInitControl.Name = "recordInitControl";
      this.recordInitControl.Size = new System.Drawing.Size(10, 20);
      this.recordInitControl.TabIndex = 0;
      this.AutoScroll = true;
      this.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.ClientSize = new System.Drawing.Size(718, 348);
      this.Controls.Add(this.ButtonPobierz);
      this.Controls.Add(this.ButtonKlucz);
      this.Controls.Add(this.ButtonSzukaj);
      this.Controls.Add(this.ButtonDrukuj);
      this.Controls.Add(this.ButtonModyfikuj);
      this.Controls.Add(this.ButtonDopisz);
      this.Controls.Add(this.ButtonUsun);
      this.Controls.Add(this.Button_12);
      this.Controls.Add(this.Button_Podgrupy);
      this.Controls.Add(this.TableBrowse);
      this.Controls.Add(this.recordFinalizeControl);
      this.Controls.Add(this.recordInitControl);
      this.ForeColor = System.Drawing.SystemColors.WindowText;
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
      this.KeyPreview = true;
      this.Location = new System.Drawing.Point(70, 62);
      this.MinimumSize = new System.Drawing.Size(1, 1);
      this.Name = "Browse";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
      this.Text = "KRŚT";
      this.Activated += new System.EventHandler(this.Browse_Activated);
      this.Click += new System.EventHandler(this.Browse_Click);
      this.Shown += new System.EventHandler(this.Browse_Shown);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion
  }
}
