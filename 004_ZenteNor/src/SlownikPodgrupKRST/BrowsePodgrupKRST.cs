/*
 * Shows a browse list of subgroup rows from tableSPodGr for one year and an inclusive subgroup
 * number range, and routes keys, buttons and user-action events to child tasks that add, edit,
 * delete, print, search or change the sort key. Provide hands out one shared instance per parent.
 * Run sets up the ExecutionControl, whose form-init callback InitializeForm builds the query and
 * fills the grid. RowLoadData, DataInitialize, RowInitialize and RowFinalize then move data
 * between the current row and tableSPodGr. Every key passes through a buffer drained by
 * ProcessKeys, BindControls copies table fields into the selected grid row whenever a registered
 * update event fires, and Terminate and OnClosed tear down child tasks, unhook handlers and close
 * the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
using KMPRuntime.UI;

using RalsaDex;     // AMOR
// Contents:
// -1 - No context

namespace ZenteNor.SlownikPodgrupKRST {
  /// <summary>
  /// Form for the subgroup browse. The parent supplies the year, range and lookup flags (PAR_Rok,
  /// v0_Rok, P_Range, P_RangeOd, P_RangeDo, P_Slownik, v0_klucz) and, in lookup mode, receives the
  /// chosen subgroup in RET_SPodGrup.
  /// </summary>
  public class BrowsePodgrupKRST : System.Windows.Forms.Form {
    /// <summary>
    /// Format passed to Language.Str and Language.ValBool when v_saRekordy is converted to and from
    /// text.
    /// </summary>
    private const String format_v_saRekordy = "X";
    /// <summary>
    /// Shared instance handed out by Provide; OnClosed clears it so the next Provide builds a new
    /// form.
    /// </summary>
    private static BrowsePodgrupKRST singleton = null;

    /// <summary>
    /// Backing value of v_saRekordy. It stays false until RowInitialize runs for a loaded row, and
    /// ResetData sets it back to false; TaskFinalize reads it to decide whether to start
    /// BrowseGrupKRSTDM.
    /// </summary>
    public bool field_v_saRekordy = false;
    /// <summary>
    /// Set by the v_saRekordy setter only on a real change and cleared by ResetDirty; the
    /// FieldStack reads it through the dirty delegate.
    /// </summary>
    public bool isDirty_v_saRekordy = false;

    /// <summary>
    /// Created in Run; BindControls checks it for null because it can be called before Run.
    /// </summary>
    public KMPRuntime.Flow.ExecutionControl executionControl;
    public KMPRuntime.Lang.FieldStack reflect;

    /// <summary>
    /// Data source produced by InitDatabase. While it is null, DataInitialize reports that no row
    /// exists.
    /// </summary>
    public KMPRuntime.Database.DataEngine DataSourcetableSPodGr = null;

    private System.ComponentModel.IContainer components;

    private BrowsePodgrupKRSTTable TableBrowsePodgrupKRST;

    /// <summary>
    /// Holds the current row's Rok, SyPodgr and Nazwa. ResetData replaces it with a new instance,
    /// so handlers are unhooked before the swap and hooked again after it.
    /// </summary>
    public RalsaDex.TableSPodGr tableSPodGr = new RalsaDex.TableSPodGr();
    
    [ParentProgram(false, true)]
    public SlownikPodgrupKRST parent;
    /// <summary>
    /// Child task fields: each is replaced by the matching Provide call, and Terminate and
    /// CloseForm end and close every non-null one.
    /// </summary>
    public BrowseGrupKRSTDM TaskBrowseGrupKRSTDM = null;
    public Usun TaskUsun = null;
    public Drukuj TaskDrukuj = null;
    public Klucz TaskKlucz = null;
    public Szukaj TaskSzukaj = null;
   public ZenteNor.AllPrograms.IPlusiNacisnij_klawisz ProgPlusiNacisnij_klawisz = null;
   public ZenteNor.AllPrograms.IPlusSKRST ProgPlusSKRST = null;

    /// <summary>
    /// Leaves parent null. RegisterUpdateHandlers and InitDatabase both read parent, so it must be
    /// assigned before Run.
    /// </summary>
    public BrowsePodgrupKRST() {
      InitializeComponent();
      
      RegisterFields();
      // Gives the grid a back reference to this form.
      TableBrowsePodgrupKRST.parentTask = this;
    }

    /// <summary>
    /// Constructor used by Provide; it stores the parent that supplies the year, range and lookup
    /// flags.
    /// </summary>
    public BrowsePodgrupKRST(SlownikPodgrupKRST parentControl) {
      InitializeComponent();
      parent = parentControl;
      
      RegisterFields();
      TableBrowsePodgrupKRST.parentTask = this;
    }

    
    public virtual String Formatv_saRekordy {
      get {
        return format_v_saRekordy;
      }
    }
    
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    public virtual bool v_saRekordy {
      get {
        return field_v_saRekordy;
      }
      set {
        if(this.field_v_saRekordy != value) {
          this.field_v_saRekordy = value;
          this.isDirty_v_saRekordy = true;
          if(this.handlerUpdate_v_saRekordy != null) {
            this.handlerUpdate_v_saRekordy(this, null);
          }
        }
      }
    }
    
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    public virtual string v_saRekordy_String {
      get {
        return Language.Str(this.v_saRekordy, format_v_saRekordy);
      }
      set {
        v_saRekordy = Language.ValBool(value, format_v_saRekordy);
      }
    }

    /// <summary>
    /// Private delegate behind the event, so the setter and RegisterUpdateHandlers can invoke or
    /// extend it directly.
    /// </summary>
    private EventHandler handlerUpdate_v_saRekordy;
    public event EventHandler eventUpdate_v_saRekordy {
      add {
        handlerUpdate_v_saRekordy += value;
      }
      remove {
        handlerUpdate_v_saRekordy -= value;
      }
    }


    //---------------------------------
    // Register refresh update handlers
    //---------------------------------

    private void RegisterUpdateHandlers() {
      tableSPodGr.Rok.eventUpdate_Rok += new EventHandler(this.BindControls);
      tableSPodGr.SyPodgr.eventUpdate_SyPodgr += new EventHandler(this.BindControls);
      tableSPodGr.Nazwa.eventUpdate_S_Opis += new EventHandler(this.BindControls);
      this.handlerUpdate_v_saRekordy += new EventHandler(this.BindControls);
      parent.eventUpdate_P_Slownik += new EventHandler(this.BindControls);
      parent.eventUpdate_P_Range += new EventHandler(this.BindControls);
      
    }

    /// <summary>
    /// Removing with new delegate instances works because delegates to the same method on the same
    /// target compare equal.
    /// </summary>
    private void UnregisterUpdateHandlers() {
      tableSPodGr.Rok.eventUpdate_Rok -= new EventHandler(this.BindControls);
      tableSPodGr.SyPodgr.eventUpdate_SyPodgr -= new EventHandler(this.BindControls);
      tableSPodGr.Nazwa.eventUpdate_S_Opis -= new EventHandler(this.BindControls);
      this.handlerUpdate_v_saRekordy -= new EventHandler(this.BindControls);
      parent.eventUpdate_P_Slownik -= new EventHandler(this.BindControls);
      parent.eventUpdate_P_Range -= new EventHandler(this.BindControls);
      
    }

    //------------------------------------
    // Register field identity informatrion
    //------------------------------------
    private void RegisterFields() {
      // A new FieldStack on every call, so ResetData can rebind it to the replacement table.
      reflect = new FieldStack(this);
      tableSPodGr.RegisterRok(reflect);
      tableSPodGr.RegisterSyPodgr(reflect);
      tableSPodGr.RegisterNazwa(reflect);
      
      reflect.Register("v_saRekordy", null, typeof(bool), delegate() {
        return this.v_saRekordy;
      }, delegate (object val) {
        this.v_saRekordy = (bool)val;
      }, delegate (object val) {
        this.field_v_saRekordy = (bool)val;
      }, delegate () {
        return this.isDirty_v_saRekordy;
      });

    }
    
    //------------------------
    // Resets all dirty states
    //------------------------
    private void ResetDirty() {
      
      // Called after a row is loaded, so only later edits count as changes.
      isDirty_v_saRekordy = false;
      tableSPodGr.ResetDirty();
    }
    
    //--------------------------------
    // Provide singleton for parent so all children are linked
    //--------------------------------
    public static BrowsePodgrupKRST Provide(SlownikPodgrupKRST parentControl) {
      if(singleton == null || 
         Runtime.CheckParent(singleton, singleton.parent, parentControl) ||
         !singleton.Visible) {
        if(singleton != null && singleton.Visible) {
          singleton.Close();
        }
        singleton = new BrowsePodgrupKRST(parentControl);
      } else {
        // On reuse the form is re-enabled, pointed at the new parent and its data reset instead of
        // being rebuilt.
        singleton.Enabled = true;
        singleton.parent = parentControl;
        singleton.ResetData();
      }
      return singleton;
    }

    /// <summary>
    /// Returns a reused form to its freshly built state: new table, v_saRekordy false, no data
    /// source, clean dirty flags and a reset grid.
    /// </summary>
    private void ResetData() {
       recordInitControl.Visible = true;
      // Unhooks from the old tableSPodGr before it is replaced. Done after the swap, the removal
      // would target the new table and leave the old handlers attached.
      UnregisterUpdateHandlers();
      this.tableSPodGr = new TableSPodGr();
      this.field_v_saRekordy = false;
      this.DataSourcetableSPodGr = null;
      ResetDirty();
      TableBrowsePodgrupKRST.parentTask = this;
      
      
      TableBrowsePodgrupKRST.ResetData();
      
      
      RegisterUpdateHandlers();
      // The FieldStack is rebuilt after the swap so it refers to the new field objects.
      RegisterFields();
    }

    //---------------------
    // Finalize verb
    //---------------------
    public virtual void TaskFinalize() {
      if(!executionControl.IsActive) return;
      
      // v_saRekordy stays false when no row ever reached RowInitialize, for example with an empty
      // list. In that case the group editor BrowseGrupKRSTDM is started as the form finishes.
      if(!v_saRekordy) {
        if(TaskBrowseGrupKRSTDM != null) { TaskBrowseGrupKRSTDM.Terminate(); }
        TaskBrowseGrupKRSTDM = BrowseGrupKRSTDM.Provide(this);
        TaskBrowseGrupKRSTDM.Run();
        ProcessKeys(true);
      }
       
      executionControl.IsActive = false;
    }

    //---------------------
    // RowInitialize verb
    //---------------------
    public virtual void RowInitialize() {
       executionControl.FinalizeRecord = false;
       recordInitControl.Visible = false;
      
      // Records that at least one row was shown, which TaskFinalize checks.
      v_saRekordy = true;
      ProcessKeys(true);
    }

    //----------------
    // RowFinalize verb
    //----------------
    public virtual void RowFinalize() {
      if(executionControl.FinalizeRecord) return;
      executionControl.FinalizeRecord = true;
       // In lookup mode the current subgroup number is handed back to the parent before any write.
       if (parent.P_Slownik) {
         parent.RET_SPodGrup = tableSPodGr.SyPodgr.SyPodgr;
       }

       ProcessKeys(true);
       // The write follows the execution mode: Update in update mode, Insert in create mode, and
       // nothing otherwise.
       if (executionControl.IsUpdateMode) { this.tableSPodGr.Update(); }
       if (executionControl.IsCreateMode) { this.tableSPodGr.Insert(); }
    }

    //---------------------
    // Custom activation of the Process verb. Event 19
    //---------------------
    public virtual bool EventCustomActivationUser_Action_19_4() {
       if (parent.P_Range) {
         ProgPlusiNacisnij_klawisz = ClassRepository.Repository.
         Provide<ZenteNor.AllPrograms.IPlusiNacisnij_klawisz >(this);
         ProgPlusiNacisnij_klawisz.Run(EventDefs.KeyEsc);
         ProcessKeys(true);
         ProcessKeys(true);
         return true;
       }
       return false;
    }

    //---------------------
    // Custom activation of the Process verb. Key <Left>
    //---------------------
    public virtual bool EventCustomKeyLeft_4() {
       if (parent.P_Range) {
         ProgPlusiNacisnij_klawisz = ClassRepository.Repository.
         Provide<ZenteNor.AllPrograms.IPlusiNacisnij_klawisz >(this);
         ProgPlusiNacisnij_klawisz.Run(EventDefs.KeyEsc);
         ProcessKeys(true);
         ProcessKeys(true);
         return true;
       }
       return false;
    }

    //---------------------
    // Custom activation of the Process verb. Event 20
    //---------------------
    public virtual void EventCustomActivationUser_Action_20() {
      ProgPlusSKRST = ClassRepository.Repository.
         Provide<ZenteNor.AllPrograms.IPlusSKRST >(this); 
      ProgPlusSKRST.Run(parent.PAR_Rok, 0, false, true, (tableSPodGr.SyPodgr.SyPodgr * 10), (tableSPodGr.SyPodgr.SyPodgr * 10 + 9));
      ProcessKeys(true);
      ProcessKeys(true);
    }

    //---------------------
    // Custom activation of the Process verb. Key <Rght>
    //---------------------
    public virtual void EventCustomKeyRight() {
      ProgPlusSKRST = ClassRepository.Repository.
         Provide<ZenteNor.AllPrograms.IPlusSKRST >(this); 
      ProgPlusSKRST.Run(parent.PAR_Rok, 0, false, true, (tableSPodGr.SyPodgr.SyPodgr * 10), (tableSPodGr.SyPodgr.SyPodgr * 10 + 9));
      ProcessKeys(true);
      ProcessKeys(true);
    }

    //--------------------
    // Custom activation of the Lookup_New verb.
    //--------------------
    public virtual void EventCustomActivationUser_Action_9() {
      if(TaskKlucz != null) { TaskKlucz.Terminate(); }
      TaskKlucz = Klucz.Provide(this);
      TaskKlucz.Run();
      
      ProcessKeys(true);
      ProcessKeys(true);
    }

    //--------------------
    // Custom activation of the Lookup_New verb. Key <F9>
    //--------------------
    public virtual void EventCustomKeyF9() {
      if(TaskKlucz != null) { TaskKlucz.Terminate(); }
      TaskKlucz = Klucz.Provide(this);
      TaskKlucz.Run();
      
      ProcessKeys(true);
      ProcessKeys(true);
    }

    //--------------------
    // Custom activation of the Lookup_New verb.
    //--------------------
    public virtual void EventCustomActivationUser_Action_7() {
      if(TaskSzukaj != null) { TaskSzukaj.Terminate(); }
      TaskSzukaj = Szukaj.Provide(this);
      TaskSzukaj.Run();
      
      ProcessKeys(true);
      ProcessKeys(true);
    }

    //--------------------
    // Custom activation of the Lookup_New verb. Key <F7>
    //--------------------
    public virtual void EventCustomKeyF7() {
      if(TaskSzukaj != null) { TaskSzukaj.Terminate(); }
      TaskSzukaj = Szukaj.Provide(this);
      TaskSzukaj.Run();
      
      ProcessKeys(true);
      ProcessKeys(true);
    }

    //--------------------
    // Custom activation of the Lookup_New verb.
    //--------------------
    public virtual void EventCustomActivationUser_Action_6() {
      TaskDrukuj = Drukuj.Provide(this);
      TaskDrukuj.Run();
      
      ProcessKeys(true);
      ProcessKeys(true);
    }

    //--------------------
    // Custom activation of the Lookup_New verb. Key <F6>
    //--------------------
    public virtual void EventCustomKeyF6() {
      TaskDrukuj = Drukuj.Provide(this);
      TaskDrukuj.Run();
      
      ProcessKeys(true);
      ProcessKeys(true);
    }

    //--------------------
    // Custom activation of the Delete verb.
    //--------------------
    public virtual void EventCustomActivationUser_Action_3() {
      TaskUsun = Usun.Provide(this);
      TaskUsun.Run();
      
      ProcessKeys(true);
      ProcessKeys(true);
    }

    //--------------------
    // Custom activation of the Delete verb. Key <F3>
    //--------------------
    public virtual void EventCustomKeyF3() {
      TaskUsun = Usun.Provide(this);
      TaskUsun.Run();
      
      ProcessKeys(true);
      ProcessKeys(true);
    }

    //--------------------
    // Custom activation of the Edit verb.
    //--------------------
    public virtual void EventCustomActivationUser_Action_5() {
      if(TaskBrowseGrupKRSTDM != null) { TaskBrowseGrupKRSTDM.Terminate(); }
      TaskBrowseGrupKRSTDM = BrowseGrupKRSTDM.Provide(this);
      TaskBrowseGrupKRSTDM.Run(true);
      
      ProcessKeys(true);
      ProcessKeys(true);
    }

    //--------------------
    // Custom activation of the Edit verb. Key <F5>
    //--------------------
    public virtual void EventCustomKeyF5() {
      if(TaskBrowseGrupKRSTDM != null) { TaskBrowseGrupKRSTDM.Terminate(); }
      TaskBrowseGrupKRSTDM = BrowseGrupKRSTDM.Provide(this);
      TaskBrowseGrupKRSTDM.Run(true);
      
      ProcessKeys(true);
      ProcessKeys(true);
    }

    //--------------------
    // Custom activation of the Add verb.
    //--------------------
    public virtual void EventCustomActivationUser_Action_4() {
      if(TaskBrowseGrupKRSTDM != null) { TaskBrowseGrupKRSTDM.Terminate(); }
      TaskBrowseGrupKRSTDM = BrowseGrupKRSTDM.Provide(this);
      TaskBrowseGrupKRSTDM.Run();
      
      ProcessKeys(true);
      ProcessKeys(true);
    }

    //--------------------
    // Custom activation of the Add verb. Key <F4>
    //--------------------
    public virtual void EventCustomKeyF4() {
      if(TaskBrowseGrupKRSTDM != null) { TaskBrowseGrupKRSTDM.Terminate(); }
      TaskBrowseGrupKRSTDM = BrowseGrupKRSTDM.Provide(this);
      TaskBrowseGrupKRSTDM.Run();
      
      ProcessKeys(true);
      ProcessKeys(true);
    }

    //-----------------
    // Init Database procedure
    //-----------------
    private void InitDatabase() {
      //1 Table part of Database SQL structure for tableSPodGr

      tableSPodGr.SetFields("Rok,SyPodgr,Nazwa");
      tableSPodGr.CreateTable();

      
      
      // Keeps one year and an inclusive subgroup range.
      tableSPodGr.SetWhereFilter("(Rok = @RokMin) AND (SyPodgr >= @SyPodgrMin) AND (SyPodgr <= @SyPodgrMax)");
      // A custom sort set on the execution control takes precedence; otherwise the key chosen by
      // the parent's v0_klucz sets the order.
      tableSPodGr.SetOrder(
        executionControl.IsCustomSort ? executionControl.CustomSort : tableSPodGr.GetKey(parent.v0_klucz, true)
      );
      this.DataSourcetableSPodGr = tableSPodGr.GetSource();
      
      if(this.DataSourcetableSPodGr != null) {
        this.DataSourcetableSPodGr.AddQuery("RokMin", tableSPodGr.PrepareRok(parent.v0_Rok));
        this.DataSourcetableSPodGr.AddQuery("RokMax", tableSPodGr.PrepareRok(parent.v0_Rok));
        // Without range mode the bounds are 0 and 99. With P_Range they come from P_RangeOd and
        // P_RangeDo; for example, 10 and 19 select subgroups 10 through 19 of the year.
        this.DataSourcetableSPodGr.AddQuery("SyPodgrMin", tableSPodGr.PrepareSyPodgr((decimal)(parent.P_Range ? parent.P_RangeOd : 0)));
        this.DataSourcetableSPodGr.AddQuery("SyPodgrMax", tableSPodGr.PrepareSyPodgr((decimal)(parent.P_Range ? parent.P_RangeDo : 99)));
        // The parameters are added before InitSource.
        this.DataSourcetableSPodGr.InitSource();
        
      }
    }

    //------------------
    // Start non modal form procedure
    //------------------
    // BrowsePodgrupKRST non modal form execution mode Q
    
    public virtual void Run() {
      executionControl = new KMPRuntime.Flow.ExecutionControl('Q', true, false, true, true);
      
      executionControl.Flow = new GUIFlowControl(this.PerformGUI);
      executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(this.InitializeForm);
      executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(this.Terminate);

      // Handlers are hooked before the dialog opens, so field updates reach BindControls from the
      // start.
      RegisterUpdateHandlers();
      executionControl.ShowDialog(this);
    }
    
    //------------------
    // Terminate Verb for this non or semi modal form
    //------------------
    public virtual void Terminate() {
      if(executionControl.IsTerminating) return;
      executionControl.IsTerminating = true;
      
      RowFinalize();
      
      TaskFinalize();
      
      if(TaskBrowseGrupKRSTDM != null) { TaskBrowseGrupKRSTDM.Terminate(); }
      if(TaskUsun != null) { TaskUsun.Terminate(); }
      if(TaskDrukuj != null) { TaskDrukuj.Terminate(); }
      if(TaskKlucz != null) { TaskKlucz.Terminate(); }
      if(TaskSzukaj != null) { TaskSzukaj.Terminate(); }
      if (ProgPlusiNacisnij_klawisz != null) { ProgPlusiNacisnij_klawisz.Terminate(); }
      if (ProgPlusSKRST != null) { ProgPlusSKRST.Terminate(); }
      // The grid unhooks its own handlers as well.
      TableBrowsePodgrupKRST.UnregisterUpdateHandlers();
      executionControl.IsActive = false;
      
      UnregisterUpdateHandlers();
      CloseForm();
    }
    
    /// <summary>
    /// Clears the singleton so Provide builds a new form. IsOnClosed is set before Terminate so
    /// CloseForm does not call Close on a form that is already closing.
    /// </summary>
    protected override void OnClosed(EventArgs e) {
      singleton = null;
      executionControl.IsOnClosed = true;
      Terminate();
      // Focus returns to the parent form.
      Runtime.FocusParent(this);
      base.OnClosed(e);
    }
    
    /// <summary>
    /// Child forms close first. Close is called here only when the form is visible and not already
    /// inside OnClosed.
    /// </summary>
    public virtual void CloseForm() {
      if(TaskBrowseGrupKRSTDM != null) { TaskBrowseGrupKRSTDM.CloseForm(); }
      if(TaskUsun != null) { TaskUsun.CloseForm(); }
      if(TaskDrukuj != null) { TaskDrukuj.CloseForm(); }
      if(TaskKlucz != null) { TaskKlucz.CloseForm(); }
      if(TaskSzukaj != null) { TaskSzukaj.CloseForm(); }
      if (ProgPlusiNacisnij_klawisz != null) { ProgPlusiNacisnij_klawisz.CloseForm(); }
      if (ProgPlusSKRST != null) { ProgPlusSKRST.CloseForm(); }
      if(Visible && !executionControl.IsOnClosed) {
        Close();
      }
    }

    /// <summary>
    /// While the task is active, a click on the form background sends focus back to the current
    /// control.
    /// </summary>
    private void BrowsePodgrupKRST_Click(object sender, EventArgs e) {
      if(executionControl.IsActive) executionControl.FocusCurrent();
    }

    /// <summary>
    /// When the form is activated after its task has ended, the dialog is reinitialised.
    /// </summary>
    private void BrowsePodgrupKRST_Activated(object sender, EventArgs e) {
      if (!executionControl.IsActive)
      {
        executionControl.ReinitDialog(this);
      }
    }

    //------------------
    // Row load procedure
    //--------------------
    public virtual bool RowLoadData(int RowNumber) {
      executionControl.DisableKeys = true;
      if (executionControl.CurrentDataRow != -1) RowFinalize();
      executionControl.BindControls = false;
      
      bool status = DataInitialize(RowNumber);
      // CurrentDataRow advances even when the read fails.
      executionControl.CurrentDataRow = RowNumber;
      
      bool abortRow = false;
      executionControl.BindControls = true;
      if (status && !abortRow) {
        // Binds once to show the read values and again after RowInitialize, which sets
        // v_saRekordy.
        BindControls();        
        // Dirty flags are cleared after binding, so reading the row is not counted as a change.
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
    
    //--------------------
    // Data initialization procedure
    //--------------------
    public virtual bool DataInitialize(int RowNumber) {
      UnregisterUpdateHandlers();
      // Reads a stored row in every case except row 0 in create mode, where a blank record is
      // prepared instead.
      if(!executionControl.IsCreateMode || (RowNumber != 0))  {
        tableSPodGr.ResetIdentity();

        // With no data source, or no row at that index, the load fails with false.
        if(DataSourcetableSPodGr == null) {
          RegisterUpdateHandlers();
          return false;
        }
        if(!DataSourcetableSPodGr.HasRow(RowNumber)) {
          RegisterUpdateHandlers();
          return false;
        }

        DataRowView DataSourcetableSPodGrRow = DataSourcetableSPodGr.ReadRow(RowNumber);
        tableSPodGr.ReadIdentity(DataSourcetableSPodGrRow);
        
        
        tableSPodGr.ReadRok(DataSourcetableSPodGrRow);
        
        
        tableSPodGr.ReadSyPodgr(DataSourcetableSPodGrRow);
        
        
        tableSPodGr.ReadNazwa(DataSourcetableSPodGrRow);
        
        
      }
      else {
        // Blank record for create mode: year and subgroup 0, empty name.
        tableSPodGr.ResetIdentity();

        tableSPodGr.Rok.Rok = 0;
        
        
        tableSPodGr.SyPodgr.SyPodgr = 0;
        
        
        tableSPodGr.Nazwa.S_Opis = "";
        
        
      }
      RegisterUpdateHandlers();
      return true;
    }

    //------------------
    // Process pending event keys
    //------------------
    public virtual bool ProcessKeys(bool sendKeyBack) {
      try {
        if (TaskUsun != null) { TaskUsun.ProcessKeys(sendKeyBack); }
        if (TaskDrukuj != null) { TaskDrukuj.ProcessKeys(sendKeyBack); }
        if (ProgPlusiNacisnij_klawisz != null) {
          ProgPlusiNacisnij_klawisz.ProcessKeys(sendKeyBack);
        }
        if (ProgPlusSKRST != null) {
          ProgPlusSKRST.ProcessKeys(sendKeyBack);
        }
        // When the runtime refuses keys for this form, all pending keys are discarded rather than
        // left queued.
        if (!executionControl.CanAcceptKeys(this, recordInitControl)) {
          Keyboard.KeyClear();
          return false;
        }
        // Set while one key is handled; the finally block clears it on every exit.
        executionControl.DisableKeys = true;
        
        // Peeks first, so an empty buffer ends the recursion without removing anything.
        String nextKey = Keyboard.PeekKeyBuffer();
        if(String.IsNullOrEmpty(nextKey))
          return false;
        
        nextKey = Keyboard.PoolKeyBuffer();
        
         // Left and user action 19 are consumed only in range mode; otherwise they fall through to
         // the main program and the global handlers.
         if(nextKey == EventDefs.KeyLeft) {
           if (EventCustomKeyLeft_4()) { nextKey = null; } 
         }
        
        
        if(nextKey == EventDefs.KeyRght) {
          EventCustomKeyRight(); nextKey = null;
        }

        
        
        
        
        if(nextKey == EventDefs.KeyF9) {
          EventCustomKeyF9(); nextKey = null;
        }

        
        
        
        
        if(nextKey == EventDefs.KeyF7) {
          EventCustomKeyF7(); nextKey = null;
        }

        
        
        
        
        if(nextKey == EventDefs.KeyF6) {
          EventCustomKeyF6(); nextKey = null;
        }

        
        
        
        
        if(nextKey == EventDefs.KeyF3) {
          EventCustomKeyF3(); nextKey = null;
        }

        
        
        
        
        if(nextKey == EventDefs.KeyF5) {
          EventCustomKeyF5(); nextKey = null;
        }

        
        
        
        
        if(nextKey == EventDefs.KeyF4) {
          EventCustomKeyF4(); nextKey = null;
        }

        
        if (Keyboard.IsEventKey(nextKey, EventDefs.EventUserAction19)) {
          if (EventCustomActivationUser_Action_19_4()) { nextKey = null; } 
        }
        
        if(Keyboard.IsEventKey(nextKey, EventDefs.EventUserAction20)) {
          EventCustomActivationUser_Action_20(); nextKey = null;
        }

        
        if(Keyboard.IsEventKey(nextKey, EventDefs.EventUserAction9)) {
          EventCustomActivationUser_Action_9(); nextKey = null;
        }

        
        if(Keyboard.IsEventKey(nextKey, EventDefs.EventUserAction7)) {
          EventCustomActivationUser_Action_7(); nextKey = null;
        }

        
        if(Keyboard.IsEventKey(nextKey, EventDefs.EventUserAction6)) {
          EventCustomActivationUser_Action_6(); nextKey = null;
        }

        
        if(Keyboard.IsEventKey(nextKey, EventDefs.EventUserAction3)) {
          EventCustomActivationUser_Action_3(); nextKey = null;
        }

        
        if(Keyboard.IsEventKey(nextKey, EventDefs.EventUserAction5)) {
          EventCustomActivationUser_Action_5(); nextKey = null;
        }

        
        if(Keyboard.IsEventKey(nextKey, EventDefs.EventUserAction4)) {
          EventCustomActivationUser_Action_4(); nextKey = null;
        }
        

        // The main program gets any key the form itself did not take.
        if(ZenteNor.Main_Program.Main_Program.This.ProcessKeys(nextKey, this)) nextKey = null;
        
        
        if(Keyboard.IsEventKey(nextKey, EventDefs.EventClose)) {
          Terminate(); nextKey = null;
        }
        
        // Cancel acts as a refresh: the query is rebuilt and the grid reloaded, and the form ends
        // if the grid cannot be refreshed.
        if(Keyboard.IsEventKey(nextKey, EventDefs.EventCancel)) {
          InitDatabase();
          if(!TableBrowsePodgrupKRST.ViewRefresh()) {
            Terminate();
          }
          nextKey = null;
        }
        
        
        if(Keyboard.IsEventKey(nextKey, EventDefs.EventExit)) {
          Terminate(); nextKey = null;
        }
        
        
        if(Keyboard.IsEventKey(nextKey, EventDefs.EventNextRow)) {
          TableBrowsePodgrupKRST.NextRow();
          nextKey = null;
        }
        
        if(Keyboard.IsEventKey(nextKey, EventDefs.EventNextScreen)) {
          TableBrowsePodgrupKRST.NextScreen();
          nextKey = null;
        }
        
        if(Keyboard.IsEventKey(nextKey, EventDefs.EventEndTable)) {
          TableBrowsePodgrupKRST.LastRow();
          nextKey = null;
        }
        
        
        if(Keyboard.IsEventKey(nextKey, EventDefs.EventPreviousRow)) {
          TableBrowsePodgrupKRST.PreviousRow();
          nextKey = null;
        }
        
        if(Keyboard.IsEventKey(nextKey, EventDefs.EventPreviousScreen)) {
          TableBrowsePodgrupKRST.PreviousScreen();
          nextKey = null;
        }
        
        if(Keyboard.IsEventKey(nextKey, EventDefs.EventBeginTable)) {
          TableBrowsePodgrupKRST.FirstRow();
          nextKey = null;
        }
        
        // A successful search queues a refresh and runs the runtime's key loop, so the grid shows
        // the found record.
        if(Keyboard.IsEventKey(nextKey, EventDefs.EventLocateaRecord)) {
          if(executionControl.SearchRecord()) {
            Keyboard.KeyPut(EventDefs.EventViewRefresh);
            Runtime.ProcessKeys();
          }
          nextKey = null;
        }
        
        if(Keyboard.IsEventKey(nextKey, EventDefs.EventLocateNext)) {
          if(executionControl.SearchNextRecord()) {
            Keyboard.KeyPut(EventDefs.EventViewRefresh);
            Runtime.ProcessKeys();
          }
          nextKey = null;
        }
        
        
        // Delete requires update mode and the user's confirmation; the list is refreshed
        // afterwards.
        if(Keyboard.IsEventKey(nextKey, EventDefs.EventDeleteLine)) {
          if(executionControl.IsUpdateMode && UserMessages.AskDelete()) {
            tableSPodGr.Delete();
            Keyboard.KeyPut(EventDefs.EventViewRefresh);
            Runtime.ProcessKeys();
          }
          nextKey = null;
        }
        
        if(Keyboard.IsEventKey(nextKey, EventDefs.EventViewRefresh)) {
          InitDatabase();
          if(!TableBrowsePodgrupKRST.ViewRefresh()) {
            Terminate();
          }
          nextKey = null;
        }
        
        // Select, and the Pobierz button's user action 1, are honoured only in lookup mode. The row is
        // finalized first so RET_SPodGrup holds the chosen subgroup before the form ends.
        if(parent.P_Slownik && (Keyboard.IsEventKey(nextKey, EventDefs.EventSelect) || Keyboard.IsEventKey(nextKey, EventDefs.EventUserAction1))) {
          RowFinalize();
          Terminate();
          nextKey = null;
        }

        // Shift+Tab is sent only when the active control does not use the key itself.
        if(Keyboard.IsEventKey(nextKey, EventDefs.EventPreviousField)) {
          if(!Keyboard.AcceptsKey(nextKey, ActiveControl))
            Keyboard.SendShiftTabKey();
          nextKey = null;
        }

        // Tab from a control that does not take it moves to the next row and returns true at once.
        // ProcessCmdKey then reports the key handled, and no further keys are drained in this
        // call.
        if(Keyboard.IsEventKey(nextKey, EventDefs.EventNextField)) {
          if(!Keyboard.AcceptsKey(nextKey, ActiveControl)) {
            TableBrowsePodgrupKRST.NextRow();
            return true;
          }
          nextKey = null;
        }

        nextKey = GlobalEventHandler.HandleGlobalEvents(nextKey);
        // With sendKeyBack false, as from ProcessCmdKey and KeyDown, an unhandled key is dropped
        // here, and ProcessCmdKey passes the original message to the base class.
        if (sendKeyBack && (nextKey != null)) Keyboard.SendKeys(nextKey);
      } finally {
        executionControl.DisableKeys = false;
      }
      // The recursion stops when the buffer is empty or keys are refused.
      ProcessKeys(sendKeyBack);
      return false;
    }

    //------------------
    // Initialize modal form procedure
    //------------------
    private void InitializeForm() {
      bool success = true;
      InitDatabase();
            TableBrowsePodgrupKRST.LoadData();
            success = success && TableBrowsePodgrupKRST.InitializeTable(true);
            success = success && TableBrowsePodgrupKRST.FetchData();

      executionControl.ExecuteFlow(this, null, ActiveControl);

      BindControls();
      if (!success) {
        Terminate();
      }
      
    }

    private void BrowsePodgrupKRST_Shown(object sender, EventArgs e) {
      
    }

    //------------------
    // Procedure performing GUI flow through the panel
    //------------------
    public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard) {
      if(tabIndex == recordFinalizeControl.TabIndex) {
         recordInitControl.Visible = true;
        executionControl.CurrentControl = recordInitControl;
        this.SelectNextControl(this, true, true, true, true);
        if(!RowLoadData(executionControl.CurrentDataRow + 1)) {
          Terminate();
        }
      }
      return true;
    }

    /// <summary>
    /// Queues the key and processes it without sending it back.
    /// </summary>
    private void BrowsePodgrupKRST_KeyDown(object sender, KeyEventArgs e) {
      Keyboard.KeyPut(e.KeyData);
      ProcessKeys(false);
    }

    //----------------
    //Bind panel controls to data
    //----------------
    public virtual void BindControls(Object sender, EventArgs e) { BindControls(); }
    private void BindControls() {
      // Nothing is bound before Run creates the execution control, or while RowLoadData has
      // binding turned off.
      if(executionControl == null) return;
      if(!executionControl.BindControls) return;

      if(TableBrowsePodgrupKRST.SelectedRow != null) {
            
            // Row edits are read-only in select mode, and values are written only when they differ
            // from what the control already shows.
            TableBrowsePodgrupKRST.SelectedRow.EdittableSPodGr_SyPodgr_SyPodgr.ReadOnly = executionControl.IsSelectMode;
            Decimal dRead_SyPodgr = (Decimal)(tableSPodGr.SyPodgr.SyPodgr);
            TableBrowsePodgrupKRST.SelectedRow.EdittableSPodGr_SyPodgr_SyPodgr.SetValueIfDifferent(dRead_SyPodgr);
            
            
            TableBrowsePodgrupKRST.SelectedRow.EdittableSPodGr_Nazwa_S_Opis.ReadOnly = executionControl.IsSelectMode;
            String sRead_S_Opis = tableSPodGr.Nazwa.S_Opis;
            TableBrowsePodgrupKRST.SelectedRow.EdittableSPodGr_Nazwa_S_Opis.SetTextIfDifferent(sRead_S_Opis);
            
      }
      
            // Button_Grupy appears only in range mode and ButtonPobierz only in lookup mode,
            // matching the events ProcessKeys honours.
            Button_Grupy.Visible = parent.P_Range;
            
      
            ButtonPobierz.Visible = parent.P_Slownik;
            
      
      
      Runtime.UpdateActiveControl(this);
    }
    
    /// <summary>
    /// Each button has Enter, Validated and Click handlers in the same pattern. On Enter, the
    /// status line is cleared when focus came from another control.
    /// </summary>
    private void Button_Grupy_Enter(object sender, EventArgs e) {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged()) { 
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }
    
    /// <summary>
    /// On leaving, the button is recorded as the previous control and the field flow runs to the
    /// newly active control.
    /// </summary>
    private void Button_Grupy_Validated(object sender, EventArgs e) {
      executionControl.PreviousControl = Button_Grupy;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
    }

    /// <summary>
    /// Focus goes back to the previous control and is marked for reentry; then user action 19 is
    /// queued and handled through ProcessKeys.
    /// </summary>
    private void Button_Grupy_Click(object sender, EventArgs e) {
      if (executionControl.PreviousControl != null) {
        Runtime.Focus(executionControl.PreviousControl);
      }
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(EventDefs.EventUserAction19);
      ProcessKeys(true);
    }
    
    /// <summary>
    /// Clears the status line when focus reaches ButtonRodzaje_ from another control.
    /// </summary>
    private void ButtonRodzaje__Enter(object sender, EventArgs e) {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged()) { 
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }
    
    /// <summary>
    /// Records ButtonRodzaje_ as the previous control and runs the flow.
    /// </summary>
    private void ButtonRodzaje__Validated(object sender, EventArgs e) {
      executionControl.PreviousControl = ButtonRodzaje_;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
    }

    /// <summary>
    /// Queues user action 20, which opens IPlusSKRST for the current subgroup.
    /// </summary>
    private void ButtonRodzaje__Click(object sender, EventArgs e) {
      if (executionControl.PreviousControl != null) {
        Runtime.Focus(executionControl.PreviousControl);
      }
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(EventDefs.EventUserAction20);
      ProcessKeys(true);
    }
    
    /// <summary>
    /// Clears the status line when focus reaches ButtonUsun from another control.
    /// </summary>
    private void ButtonUsun_Enter(object sender, EventArgs e) {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged()) { 
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }
    
    /// <summary>
    /// Records ButtonUsun as the previous control and runs the flow.
    /// </summary>
    private void ButtonUsun_Validated(object sender, EventArgs e) {
      executionControl.PreviousControl = ButtonUsun;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
    }

    /// <summary>
    /// Queues user action 3, which runs the Usun task.
    /// </summary>
    private void ButtonUsun_Click(object sender, EventArgs e) {
      if (executionControl.PreviousControl != null) {
        Runtime.Focus(executionControl.PreviousControl);
      }
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(EventDefs.EventUserAction3);
      ProcessKeys(true);
    }
    
    /// <summary>
    /// Clears the status line when focus reaches ButtonDopisz from another control.
    /// </summary>
    private void ButtonDopisz_Enter(object sender, EventArgs e) {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged()) { 
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }
    
    /// <summary>
    /// Records ButtonDopisz as the previous control and runs the flow.
    /// </summary>
    private void ButtonDopisz_Validated(object sender, EventArgs e) {
      executionControl.PreviousControl = ButtonDopisz;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
    }

    /// <summary>
    /// Queues user action 4, the add path through BrowseGrupKRSTDM.Run().
    /// </summary>
    private void ButtonDopisz_Click(object sender, EventArgs e) {
      if (executionControl.PreviousControl != null) {
        Runtime.Focus(executionControl.PreviousControl);
      }
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(EventDefs.EventUserAction4);
      ProcessKeys(true);
    }
    
    /// <summary>
    /// Clears the status line when focus reaches ButtonModyfikuj from another control.
    /// </summary>
    private void ButtonModyfikuj_Enter(object sender, EventArgs e) {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged()) { 
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }
    
    /// <summary>
    /// Records ButtonModyfikuj as the previous control and runs the flow.
    /// </summary>
    private void ButtonModyfikuj_Validated(object sender, EventArgs e) {
      executionControl.PreviousControl = ButtonModyfikuj;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
    }

    /// <summary>
    /// Queues user action 5, the edit path through BrowseGrupKRSTDM.Run(true).
    /// </summary>
    private void ButtonModyfikuj_Click(object sender, EventArgs e) {
      if (executionControl.PreviousControl != null) {
        Runtime.Focus(executionControl.PreviousControl);
      }
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(EventDefs.EventUserAction5);
      ProcessKeys(true);
    }
    
    /// <summary>
    /// Clears the status line when focus reaches ButtonDrukuj from another control.
    /// </summary>
    private void ButtonDrukuj_Enter(object sender, EventArgs e) {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged()) { 
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }
    
    /// <summary>
    /// Records ButtonDrukuj as the previous control and runs the flow.
    /// </summary>
    private void ButtonDrukuj_Validated(object sender, EventArgs e) {
      executionControl.PreviousControl = ButtonDrukuj;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
    }

    /// <summary>
    /// Queues user action 6, which runs the Drukuj task.
    /// </summary>
    private void ButtonDrukuj_Click(object sender, EventArgs e) {
      if (executionControl.PreviousControl != null) {
        Runtime.Focus(executionControl.PreviousControl);
      }
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(EventDefs.EventUserAction6);
      ProcessKeys(true);
    }
    
    /// <summary>
    /// Clears the status line when focus reaches ButtonSzukaj from another control.
    /// </summary>
    private void ButtonSzukaj_Enter(object sender, EventArgs e) {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged()) { 
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }
    
    /// <summary>
    /// Records ButtonSzukaj as the previous control and runs the flow.
    /// </summary>
    private void ButtonSzukaj_Validated(object sender, EventArgs e) {
      executionControl.PreviousControl = ButtonSzukaj;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
    }

    /// <summary>
    /// Queues user action 7, which runs the Szukaj task.
    /// </summary>
    private void ButtonSzukaj_Click(object sender, EventArgs e) {
      if (executionControl.PreviousControl != null) {
        Runtime.Focus(executionControl.PreviousControl);
      }
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(EventDefs.EventUserAction7);
      ProcessKeys(true);
    }
    
    /// <summary>
    /// Clears the status line when focus reaches ButtonKlucz from another control.
    /// </summary>
    private void ButtonKlucz_Enter(object sender, EventArgs e) {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged()) { 
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }
    
    /// <summary>
    /// Records ButtonKlucz as the previous control and runs the flow.
    /// </summary>
    private void ButtonKlucz_Validated(object sender, EventArgs e) {
      executionControl.PreviousControl = ButtonKlucz;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
    }

    /// <summary>
    /// Queues user action 9, which runs the Klucz task.
    /// </summary>
    private void ButtonKlucz_Click(object sender, EventArgs e) {
      if (executionControl.PreviousControl != null) {
        Runtime.Focus(executionControl.PreviousControl);
      }
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(EventDefs.EventUserAction9);
      ProcessKeys(true);
    }
    
    /// <summary>
    /// Clears the status line when focus reaches ButtonPobierz from another control.
    /// </summary>
    private void ButtonPobierz_Enter(object sender, EventArgs e) {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged()) { 
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }
    
    /// <summary>
    /// Records ButtonPobierz as the previous control and runs the flow.
    /// </summary>
    private void ButtonPobierz_Validated(object sender, EventArgs e) {
      executionControl.PreviousControl = ButtonPobierz;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
    }

    /// <summary>
    /// Queues user action 1. ProcessKeys acts on it only in lookup mode, finalizing the row and
    /// ending the form.
    /// </summary>
    private void ButtonPobierz_Click(object sender, EventArgs e) {
      if (executionControl.PreviousControl != null) {
        Runtime.Focus(executionControl.PreviousControl);
      }
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(EventDefs.EventUserAction1);
      ProcessKeys(true);
    }
    
    /// <summary>
    /// The flow runs only when the parking control is validated after a different control, not
    /// again for itself.
    /// </summary>
    private void recordInitControl_Validated(object sender, EventArgs e) {
      if(executionControl.PreviousControl != (Control)sender) {
        executionControl.PreviousControl = (Control)sender;
        executionControl.CurrentControl = ActiveControl;
        executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
      }
    }
    
    private void recordFinalizeControl_Enter(object sender, EventArgs e) {
      
    }

    /// <summary>
    /// Command keys are pushed into the buffer and handled before the focused control sees them.
    /// Left and Right become EventDefs.KeyLeft and KeyRght and are always consumed, even when range
    /// mode is off. Other keys reach the base class unless ProcessKeys returns true.
    /// </summary>
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
      // Keys the keyboard layer marks to ignore go straight to the base class and skip the buffer.
      if (Keyboard.IgnoreNextKey(keyData)) {
          return base.ProcessCmdKey (ref msg, keyData);
      }

      if(keyData == Keys.Left) {
          Keyboard.KeyPress(EventDefs.KeyLeft);
          ProcessKeys(false);
          return true;
      }
      
      if(keyData == Keys.Right) {
          Keyboard.KeyPress(EventDefs.KeyRght);
          ProcessKeys(false);
          return true;
      }
      
      Keyboard.KeyPress(keyData);
      
      if(ProcessKeys(false)) return true;
      
      return base.ProcessCmdKey (ref msg, keyData);
    }

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the grid, nine buttons and two parking controls. No button is a tab stop.
    /// recordInitControl (TabIndex 0) and recordFinalizeControl (TabIndex 7) sit off-screen at
    /// -500,-500 and serve as focus parking points at the start and end of a row. Button_Grupy and
    /// ButtonPobierz start hidden until BindControls applies the parent's flags, and KeyPreview
    /// lets the form see keys before its controls.
    /// </summary>
    private void InitializeComponent() {
      
      this.TableBrowsePodgrupKRST = new BrowsePodgrupKRSTTable();
      this.Button_Grupy = new WideButton();
      this.ButtonRodzaje_ = new WideButton();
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
      
      this.TableBrowsePodgrupKRST.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.TableBrowsePodgrupKRST.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.TableBrowsePodgrupKRST.ForeColor = System.Drawing.SystemColors.WindowText;
      this.TableBrowsePodgrupKRST.Location = new System.Drawing.Point(35, 13);
      this.TableBrowsePodgrupKRST.Name = "TableBrowsePodgrupKRST";
      this.TableBrowsePodgrupKRST.Size = new System.Drawing.Size(506, 286);

      // 
      // Button_Grupy
      // 
      this.Button_Grupy.BackColor = System.Drawing.SystemColors.Control;
      this.Button_Grupy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.Button_Grupy.ForeColor = System.Drawing.SystemColors.ControlText;
      this.Button_Grupy.Location = new System.Drawing.Point(35, 299);
      this.Button_Grupy.Name = "Button_Grupy";
      this.Button_Grupy.Size = new System.Drawing.Size(150, 16);
      this.Button_Grupy.TabIndex = 0;
      this.Button_Grupy.TabStop = false;
      this.Button_Grupy.Text = "<- Grupy";
      this.Button_Grupy.Visible = false;
      this.Button_Grupy.Click += new System.EventHandler(this.Button_Grupy_Click);
      
      // 
      // ButtonRodzaje_
      // 
      this.ButtonRodzaje_.BackColor = System.Drawing.SystemColors.Control;
      this.ButtonRodzaje_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.ButtonRodzaje_.ForeColor = System.Drawing.SystemColors.ControlText;
      this.ButtonRodzaje_.Location = new System.Drawing.Point(390, 299);
      this.ButtonRodzaje_.Name = "ButtonRodzaje_";
      this.ButtonRodzaje_.Size = new System.Drawing.Size(150, 16);
      this.ButtonRodzaje_.TabIndex = 0;
      this.ButtonRodzaje_.TabStop = false;
      this.ButtonRodzaje_.Text = "Rodzaje ->";
      this.ButtonRodzaje_.Click += new System.EventHandler(this.ButtonRodzaje__Click);
      
      // 
      // ButtonUsun
      // 
      this.ButtonUsun.BackColor = System.Drawing.SystemColors.Control;
      this.ButtonUsun.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.ButtonUsun.ForeColor = System.Drawing.SystemColors.ControlText;
      this.ButtonUsun.Location = new System.Drawing.Point(14, 323);
      this.ButtonUsun.Name = "ButtonUsun";
      this.ButtonUsun.Size = new System.Drawing.Size(50, 26);
      this.ButtonUsun.TabIndex = 0;
      this.ButtonUsun.TabStop = false;
      this.ButtonUsun.Text = "&Usuń";
      this.ButtonUsun.Click += new System.EventHandler(this.ButtonUsun_Click);
      
      // 
      // ButtonDopisz
      // 
      this.ButtonDopisz.BackColor = System.Drawing.SystemColors.Control;
      this.ButtonDopisz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.ButtonDopisz.ForeColor = System.Drawing.SystemColors.ControlText;
      this.ButtonDopisz.Location = new System.Drawing.Point(88, 323);
      this.ButtonDopisz.Name = "ButtonDopisz";
      this.ButtonDopisz.Size = new System.Drawing.Size(60, 26);
      this.ButtonDopisz.TabIndex = 0;
      this.ButtonDopisz.TabStop = false;
      this.ButtonDopisz.Text = "&Dopisz";
      this.ButtonDopisz.Click += new System.EventHandler(this.ButtonDopisz_Click);
      
      // 
      // ButtonModyfikuj
      // 
      this.ButtonModyfikuj.BackColor = System.Drawing.SystemColors.Control;
      this.ButtonModyfikuj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.ButtonModyfikuj.ForeColor = System.Drawing.SystemColors.ControlText;
      this.ButtonModyfikuj.Location = new System.Drawing.Point(172, 323);
      this.ButtonModyfikuj.Name = "ButtonModyfikuj";
      this.ButtonModyfikuj.Size = new System.Drawing.Size(65, 26);
      this.ButtonModyfikuj.TabIndex = 0;
      this.ButtonModyfikuj.TabStop = false;
      this.ButtonModyfikuj.Text = "&Modyfikuj";
      this.ButtonModyfikuj.Click += new System.EventHandler(this.ButtonModyfikuj_Click);
      
      // 
      // ButtonDrukuj
      // 
      this.ButtonDrukuj.BackColor = System.Drawing.SystemColors.Control;
      this.ButtonDrukuj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.ButtonDrukuj.ForeColor = System.Drawing.SystemColors.ControlText;
      this.ButtonDrukuj.Location = new System.Drawing.Point(262, 323);
      this.ButtonDrukuj.Name = "ButtonDrukuj";
      this.ButtonDrukuj.Size = new System.Drawing.Size(50, 26);
      this.ButtonDrukuj.TabIndex = 0;
      this.ButtonDrukuj.TabStop = false;
      this.ButtonDrukuj.Text = "D&rukuj";
      this.ButtonDrukuj.Click += new System.EventHandler(this.ButtonDrukuj_Click);
      
      // 
      // ButtonSzukaj
      // 
      this.ButtonSzukaj.BackColor = System.Drawing.SystemColors.Control;
      this.ButtonSzukaj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.ButtonSzukaj.ForeColor = System.Drawing.SystemColors.ControlText;
      this.ButtonSzukaj.Location = new System.Drawing.Point(338, 323);
      this.ButtonSzukaj.Name = "ButtonSzukaj";
      this.ButtonSzukaj.Size = new System.Drawing.Size(60, 26);
      this.ButtonSzukaj.TabIndex = 0;
      this.ButtonSzukaj.TabStop = false;
      this.ButtonSzukaj.Text = "&Szukaj";
      this.ButtonSzukaj.Click += new System.EventHandler(this.ButtonSzukaj_Click);
      
      // 
      // ButtonKlucz
      // 
      this.ButtonKlucz.BackColor = System.Drawing.SystemColors.Control;
      this.ButtonKlucz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.ButtonKlucz.ForeColor = System.Drawing.SystemColors.ControlText;
      this.ButtonKlucz.Location = new System.Drawing.Point(424, 323);
      this.ButtonKlucz.Name = "ButtonKlucz";
      this.ButtonKlucz.Size = new System.Drawing.Size(60, 26);
      this.ButtonKlucz.TabIndex = 0;
      this.ButtonKlucz.TabStop = false;
      this.ButtonKlucz.Text = "&Klucz";
      this.ButtonKlucz.Click += new System.EventHandler(this.ButtonKlucz_Click);
      
      // 
      // ButtonPobierz
      // 
      this.ButtonPobierz.BackColor = System.Drawing.SystemColors.Control;
      this.ButtonPobierz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.ButtonPobierz.ForeColor = System.Drawing.SystemColors.ControlText;
      this.ButtonPobierz.Location = new System.Drawing.Point(514, 323);
      this.ButtonPobierz.Name = "ButtonPobierz";
      this.ButtonPobierz.Size = new System.Drawing.Size(55, 26);
      this.ButtonPobierz.TabIndex = 0;
      this.ButtonPobierz.TabStop = false;
      this.ButtonPobierz.Text = "&Pobierz";
      this.ButtonPobierz.Visible = false;
      this.ButtonPobierz.Click += new System.EventHandler(this.ButtonPobierz_Click);
      
      // 
      // recordFinalizeControl
      // 
      this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
      this.recordFinalizeControl.Name = "recordFinalizeControl";
      this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
      this.recordFinalizeControl.TabIndex = 7;
      this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
      
      // 
      // recordInitControl
      // 
      this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
      this.recordInitControl.Name = "recordInitControl";
      this.recordInitControl.Size = new System.Drawing.Size(10, 20);
      this.recordInitControl.TabIndex = 0;
      
      // 
      // BrowsePodgrupKRST
      // 
      this.AutoScroll = true;
      this.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.ClientSize = new System.Drawing.Size(616, 362);
      this.Controls.Add(this.ButtonPobierz);
      this.Controls.Add(this.ButtonKlucz);
      this.Controls.Add(this.ButtonSzukaj);
      this.Controls.Add(this.ButtonDrukuj);
      this.Controls.Add(this.ButtonModyfikuj);
      this.Controls.Add(this.ButtonDopisz);
      this.Controls.Add(this.ButtonUsun);
      this.Controls.Add(this.ButtonRodzaje_);
      this.Controls.Add(this.Button_Grupy);
      this.Controls.Add(this.TableBrowsePodgrupKRST);
      this.Controls.Add(this.recordFinalizeControl);
      this.Controls.Add(this.recordInitControl);
      this.ForeColor = System.Drawing.SystemColors.WindowText;
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
      this.KeyPreview = true;
      this.Location = new System.Drawing.Point(0, 13);
      this.MinimumSize = new System.Drawing.Size(1, 1);
      this.Name = "BrowsePodgrupKRST";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
      this.Text = "Podgrupy";
      this.Activated += new System.EventHandler(this.BrowsePodgrupKRST_Activated);
      this.Click += new System.EventHandler(this.BrowsePodgrupKRST_Click);
      this.Shown += new System.EventHandler(this.BrowsePodgrupKRST_Shown);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    /// <summary>
    /// Created in InitializeComponent; each Click handler queues one user action event.
    /// </summary>
    public WideButton Button_Grupy;
    public WideButton ButtonRodzaje_;
    public WideButton ButtonUsun;
    public WideButton ButtonDopisz;
    public WideButton ButtonModyfikuj;
    public WideButton ButtonDrukuj;
    public WideButton ButtonSzukaj;
    public WideButton ButtonKlucz;
    public WideButton ButtonPobierz;
    /// <summary>
    /// recordInitControl is shown while a row loads and hidden by RowInitialize. The tab index of
    /// recordFinalizeControl is what PerformGUI watches to load the next row.
    /// </summary>
    public CursorParkControl recordInitControl;
    public CursorParkControl recordFinalizeControl;
  }
}
