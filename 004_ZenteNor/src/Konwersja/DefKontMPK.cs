/*
 * Shows and walks the rows of the DefKontMPK table for the parent task's year (parent.vRok). For
 * each row it looks up two AMKonwersja records whose KontoOld equals the row's MPKSKUP and
 * MPKNSKUP, and sets vJest1 and vJest2 to whether each lookup found a row. Run builds an
 * ExecutionControl and shows the form, and InitializeForm, its init hook, opens the sources in
 * InitDatabase and loops RowLoadData, RowInitialize, RowContent and RowFinalize over rows 0, 1, 2
 * and so on, writing each row back by mode. When a lookup hits, RowInitialize copies its Konto
 * into MPKSKUP or MPKNSKUP. Field-change events rebind the grid row or rerun a lookup, are
 * detached while a row loads, and keys are drained one at a time by ProcessKeys.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using ZenteNor.Main_Program;
using RalsaDex;
namespace ZenteNor.Konwersja
{
  /// <summary>
  /// Form class for task DefKontMPK.
  /// </summary>
  public class DefKontMPK : Form
  {
    #region Database fields
    /// <summary>
    /// Compiler-generated database fields.
    /// </summary>
    public TableDefKontMPK tableDefKontMPK = new TableDefKontMPK();
    /// <summary>
    /// Lookup record for MPKSKUP, filled by the Rok and KontoOld query in
    /// LoadTableRow7tableAMKonwersja and DataInitialize. When nothing matches, it is reset to Rok 0
    /// and empty strings.
    /// </summary>
    public TableAMKonwersja tableAMKonwersjaLink7 = new TableAMKonwersja();
    /// <summary>
    /// Lookup record for MPKNSKUP, filled the same way by LoadTableRow13tableAMKonwersja and
    /// DataInitialize.
    /// </summary>
    public TableAMKonwersja tableAMKonwersjaLink13 = new TableAMKonwersja();
    #endregion

    #region Data fields
    /// <summary>
    /// Compiler-generated data fields.
    /// </summary>
    private DataTak_Nie_P data_vJest1 = new DataTak_Nie_P();
    /// <summary>
    /// vJest1 and vJest2 hold whether the MPKSKUP and MPKNSKUP lookups found a row. RowInitialize
    /// copies a looked-up Konto only when its flag is true.
    /// </summary>
    private DataTak_Nie_P data_vJest2 = new DataTak_Nie_P();
    #endregion

    #region Local variables
    /// <summary>
    /// Local database fields.
    /// </summary>
    public DataEngine DataSourcetableDefKontMPK;
    /// <summary>
    /// Sources for the two lookups, built in InitDatabase and set to null in Terminate. Every use
    /// checks for null, so a lookup is skipped while its source is missing.
    /// </summary>
    private DataEngine DataSource7tableAMKonwersja;
    private DataEngine DataSource13tableAMKonwersja;
    /// <summary>
    /// Flow control for this task.
    /// </summary>
    public ExecutionControl executionControl;
    /// <summary>
    /// Stack of form selection fields used by this task.
    /// </summary>
    public FieldStack reflect;
    #endregion

    #region User controls
    private IContainer components;
    /// <summary>
    /// Grid that shows the rows. Both constructors give it a back reference to this task through
    /// parentTask.
    /// </summary>
    private DefKontMPKTable TableDefKontMPK;
    /// <summary>
    /// Parking controls placed at -500,-500. recordInitControl has TabIndex 0 and
    /// recordFinalizeControl has TabIndex 20, so they bound the tab order, and PerformGUI uses the
    /// latter to wrap focus.
    /// </summary>
    public CursorParkControl recordInitControl;
    public CursorParkControl recordFinalizeControl;
    #endregion

    #region Internal methods
    /// <summary>
    /// Empty task constructor.
    /// </summary>
    public DefKontMPK()
    {
      // This constructor leaves parent null. InitDatabase and both lookups read parent.vRok, so
      // parent must be set before Run.
      this.InitializeComponent();
      this.RegisterFields();
      this.TableDefKontMPK.parentTask = this;
    }
    /// <summary>
    /// Task constructor with the parent task.
    /// </summary>
    public DefKontMPK(Konwersja parentControl)
    {
      this.InitializeComponent();
      this.parent = parentControl;
      this.RegisterFields();
      this.TableDefKontMPK.parentTask = this;
    }
    #endregion

    #region Internal event handlers
    /// <summary>
    /// Runs when MPKSKUP changes: requeries lookup 7 with the new value, then rebinds so vJest1
    /// shows the new result.
    /// </summary>
    private void Update_MPKSKUPTableDefKontMPK(object sender, EventArgs e)
    {
      this.LoadTableRow7tableAMKonwersja();
      this.BindControls();
    }
    private void Update_MPKNSKUPTableDefKontMPK(object sender, EventArgs e)
    {
      this.LoadTableRow13tableAMKonwersja();
      this.BindControls();
    }
    private void LoadTableRow7tableAMKonwersja()
    {
      if (this.DataSource7tableAMKonwersja != null)
      {
        this.DataSource7tableAMKonwersja.AddQuery(
          "RokMin",
          this.tableAMKonwersjaLink7.PrepareRok(this.parent.vRok));
        this.DataSource7tableAMKonwersja.AddQuery(
          "RokMax",
          this.tableAMKonwersjaLink7.PrepareRok(this.parent.vRok));
        this.DataSource7tableAMKonwersja.AddQuery(
          "KontoOldMin",
          this.tableAMKonwersjaLink7.PrepareKontoOld(this.tableDefKontMPK.MPKSKUP));
        this.DataSource7tableAMKonwersja.AddQuery(
          "KontoOldMax",
          this.tableAMKonwersjaLink7.PrepareKontoOld(this.tableDefKontMPK.MPKSKUP));
        // ReinitSource reruns the query with the parameters just added, so the read below sees the
        // new result.
        this.DataSource7tableAMKonwersja.ReinitSource();
      }
      if (this.DataSource7tableAMKonwersja != null)
      {
        // On a hit the four fields are read and vJest1 becomes true. On a miss the record is
        // cleared to Rok 0 and empty strings, so values from an earlier row don't stay visible.
        if (this.DataSource7tableAMKonwersja.HasRow(0))
        {
          DataRowView row = this.DataSource7tableAMKonwersja.ReadRow(0);
          this.tableAMKonwersjaLink7.ReadIdentity(row);
          this.tableAMKonwersjaLink7.ReadRok(row);
          this.tableAMKonwersjaLink7.ReadKontoOld(row);
          this.tableAMKonwersjaLink7.ReadKonto(row);
          this.vJest1.Tak_Nie_P = true;
        }
        else
        {
          this.tableAMKonwersjaLink7.ResetIdentity();
          this.tableAMKonwersjaLink7.Rok = 0;
          this.tableAMKonwersjaLink7.KontoOld = "";
          this.tableAMKonwersjaLink7.Konto = "";
          this.vJest1.Tak_Nie_P = false;
        }
      }
    }
    /// <summary>
    /// Same steps as LoadTableRow7tableAMKonwersja, keyed by MPKNSKUP and feeding vJest2.
    /// </summary>
    private void LoadTableRow13tableAMKonwersja()
    {
      if (this.DataSource13tableAMKonwersja != null)
      {
        this.DataSource13tableAMKonwersja.AddQuery(
          "RokMin",
          this.tableAMKonwersjaLink13.PrepareRok(this.parent.vRok));
        this.DataSource13tableAMKonwersja.AddQuery(
          "RokMax",
          this.tableAMKonwersjaLink13.PrepareRok(this.parent.vRok));
        this.DataSource13tableAMKonwersja.AddQuery(
          "KontoOldMin",
          this.tableAMKonwersjaLink13.PrepareKontoOld(this.tableDefKontMPK.MPKNSKUP));
        this.DataSource13tableAMKonwersja.AddQuery(
          "KontoOldMax",
          this.tableAMKonwersjaLink13.PrepareKontoOld(this.tableDefKontMPK.MPKNSKUP));
        this.DataSource13tableAMKonwersja.ReinitSource();
      }
      if (this.DataSource13tableAMKonwersja != null)
      {
        if (this.DataSource13tableAMKonwersja.HasRow(0))
        {
          DataRowView row = this.DataSource13tableAMKonwersja.ReadRow(0);
          this.tableAMKonwersjaLink13.ReadIdentity(row);
          this.tableAMKonwersjaLink13.ReadRok(row);
          this.tableAMKonwersjaLink13.ReadKontoOld(row);
          this.tableAMKonwersjaLink13.ReadKonto(row);
          this.vJest2.Tak_Nie_P = true;
        }
        else
        {
          this.tableAMKonwersjaLink13.ResetIdentity();
          this.tableAMKonwersjaLink13.Rok = 0;
          this.tableAMKonwersjaLink13.KontoOld = "";
          this.tableAMKonwersjaLink13.Konto = "";
          this.vJest2.Tak_Nie_P = false;
        }
      }
    }
    /// <summary>
    /// Register all update handlers.
    /// </summary>
    private void RegisterUpdateHandlers()
    {
      // Changes to displayed values only rebind the row. Changes to MPKSKUP or MPKNSKUP instead
      // rerun their lookup, which rebinds at its end.
      this.vJest1.eventUpdate_Tak_Nie_P +=
        new System.EventHandler(this.BindControls);
      this.vJest2.eventUpdate_Tak_Nie_P +=
        new System.EventHandler(this.BindControls);
      this.tableDefKontMPK.Rok.eventUpdate_Rok +=
        new System.EventHandler(this.BindControls);
      this.tableDefKontMPK.eventUpdate_MPKSKUP +=
        new System.EventHandler(Update_MPKSKUPTableDefKontMPK);
      this.tableDefKontMPK.eventUpdate_MPKNSKUP +=
        new System.EventHandler(Update_MPKNSKUPTableDefKontMPK);
      this.tableAMKonwersjaLink7.eventUpdate_Rok +=
        new System.EventHandler(this.BindControls);
      this.tableAMKonwersjaLink7.eventUpdate_KontoOld +=
        new System.EventHandler(this.BindControls);
      this.tableAMKonwersjaLink7.eventUpdate_Konto +=
        new System.EventHandler(this.BindControls);
      this.tableAMKonwersjaLink13.eventUpdate_Rok +=
        new System.EventHandler(this.BindControls);
      this.tableAMKonwersjaLink13.eventUpdate_KontoOld +=
        new System.EventHandler(this.BindControls);
      this.tableAMKonwersjaLink13.eventUpdate_Konto +=
        new System.EventHandler(this.BindControls);
    }
    /// <summary>
    /// Unregister all update handlers.
    /// </summary>
    private void UnregisterUpdateHandlers()
    {
      // Removal works with fresh delegate instances because delegates compare equal by target and
      // method. This list must match RegisterUpdateHandlers entry for entry, or a handler stays
      // attached and is added again on the next register.
      this.vJest1.eventUpdate_Tak_Nie_P -=
        new System.EventHandler(this.BindControls);
      this.vJest2.eventUpdate_Tak_Nie_P -=
        new System.EventHandler(this.BindControls);
      this.tableDefKontMPK.Rok.eventUpdate_Rok -=
        new System.EventHandler(this.BindControls);
      this.tableDefKontMPK.eventUpdate_MPKSKUP -=
        new System.EventHandler(Update_MPKSKUPTableDefKontMPK);
      this.tableDefKontMPK.eventUpdate_MPKNSKUP -=
        new System.EventHandler(Update_MPKNSKUPTableDefKontMPK);
      this.tableAMKonwersjaLink7.eventUpdate_Rok -=
        new System.EventHandler(this.BindControls);
      this.tableAMKonwersjaLink7.eventUpdate_KontoOld -=
        new System.EventHandler(this.BindControls);
      this.tableAMKonwersjaLink7.eventUpdate_Konto -=
        new System.EventHandler(this.BindControls);
      this.tableAMKonwersjaLink13.eventUpdate_Rok -=
        new System.EventHandler(this.BindControls);
      this.tableAMKonwersjaLink13.eventUpdate_KontoOld -=
        new System.EventHandler(this.BindControls);
      this.tableAMKonwersjaLink13.eventUpdate_Konto -=
        new System.EventHandler(this.BindControls);
    }
    /// <summary>
    /// Registers fields of this task for the debugger.
    /// </summary>
    private void RegisterFields()
    {
      // The reflect stack is created first because every Register call below adds a named value to
      // it.
      this.reflect = new FieldStack(this, false);
      this.data_vJest1.Register(this.reflect, "vJest1");
      this.data_vJest2.Register(this.reflect, "vJest2");
      this.tableDefKontMPK.RegisterRok(this.reflect);
      this.tableDefKontMPK.RegisterMPKSKUP(this.reflect);
      this.tableDefKontMPK.RegisterMPKNSKUP(this.reflect);
      this.tableAMKonwersjaLink7.RegisterRok(this.reflect);
      this.tableAMKonwersjaLink7.RegisterKontoOld(this.reflect);
      this.tableAMKonwersjaLink7.RegisterKonto(this.reflect);
      this.tableAMKonwersjaLink13.RegisterRok(this.reflect);
      this.tableAMKonwersjaLink13.RegisterKontoOld(this.reflect);
      this.tableAMKonwersjaLink13.RegisterKonto(this.reflect);
    }

    /// <summary>
    /// Sets IsDirty flags to false so we don't update unchanged data.
    /// </summary>
    private void ResetDirty()
    {
      // Runs on both the success and the failure path of RowLoadData.
      this.vJest1.isDirty_Tak_Nie_P = false;
      this.vJest2.isDirty_Tak_Nie_P = false;
      this.tableDefKontMPK.ResetDirty();
      this.tableAMKonwersjaLink7.ResetDirty();
      this.tableAMKonwersjaLink13.ResetDirty();
    }
    #endregion

    #region Public methods
    /// <summary>
    /// Factory that always supplies the parent, so the new task can read parent.vRok.
    /// </summary>
    public static DefKontMPK Provide(Konwersja parentControl)
    {
      return new DefKontMPK(parentControl);
    }

    /// <summary>
    /// Finalize this task after all records are processed.
    /// </summary>
    public virtual void TaskFinalize()
    {
      // Once IsActive is false, further calls do nothing.
      if (this.executionControl.IsActive == false)
        return;
      this.executionControl.IsActive = false;
    }
    /// <summary>
    /// Prepares the current row. If lookup 7 hit, MPKSKUP becomes that record's Konto; for example,
    /// an old account "A1" mapped to Konto "B1" turns MPKSKUP from "A1" into "B1". MPKNSKUP is
    /// handled the same way from lookup 13, recordInitControl is hidden, and pending keys are
    /// drained.
    /// </summary>
    public virtual void RowInitialize()
    {
      // Clearing FinalizeRecord arms RowFinalize for this row.
      this.executionControl.FinalizeRecord = false;

      // TASK: Evaluate AUTOFILL field tableDefKontMPK.MPKSKUP
      if (this.vJest1.Tak_Nie_P)
        this.tableDefKontMPK.MPKSKUP = this.tableAMKonwersjaLink7.Konto;

      // TASK: Evaluate AUTOFILL field recordInitControl
      this.recordInitControl.Visible = false;

      // TASK: Evaluate AUTOFILL field tableDefKontMPK.MPKNSKUP
      if (this.vJest2.Tak_Nie_P)
        this.tableDefKontMPK.MPKNSKUP = this.tableAMKonwersjaLink13.Konto;
      // With sendKeyBack true, keys not handled here are sent back to the form.
      this.ProcessKeys(true);
    }

    /// <summary>
    /// Only drains pending keys.
    /// </summary>
    public virtual void RowContent()
    {
      this.ProcessKeys(true);
    }
    /// <summary>
    /// Runs at most once per row. RowInitialize clears FinalizeRecord and the first call here sets
    /// it, so any later call, such as the one in Terminate after the loop, returns at once.
    /// </summary>
    public virtual void RowFinalize()
    {
      if (this.executionControl.FinalizeRecord)
        return;
      this.executionControl.FinalizeRecord = true;
      this.ProcessKeys(true);
    }

    /// <summary>
    /// Prepare the database for access.
    /// </summary>
    private void InitDatabase()
    {
      // Called on form start and again on Cancel and ViewRefresh. Each call rebuilds all three
      // sources from scratch after restoring the current mode.
      this.executionControl.RestoreCurrentMode();      
      this.tableDefKontMPK.SetFields(
        "Rok,MPKSKUP,MPKNSKUP,Mies,KRST,NrInw,NrKol");
      this.tableDefKontMPK.CreateTable();
      // Lists only rows of the parent's year. RokMax is supplied below, but the filter names only
      // @RokMin.
      this.tableDefKontMPK.SetWhereFilter("(Rok = @RokMin)");
      // A custom sort set on the execution control overrides ordering by key 1.
      this.tableDefKontMPK.SetOrder(
        this.executionControl.IsCustomSort ?
          this.executionControl.CustomSort :
          this.tableDefKontMPK.GetKey(1, true));
      this.DataSourcetableDefKontMPK =
        this.tableDefKontMPK.GetSource();
      // GetSource may yield null. Then no query is set, and outside create mode DataInitialize
      // reports that no row exists.
      if (this.DataSourcetableDefKontMPK != null)
      {
        this.DataSourcetableDefKontMPK.AddQuery(
          "RokMin",
          this.tableDefKontMPK.PrepareRok(this.parent.vRok));
        this.DataSourcetableDefKontMPK.AddQuery(
          "RokMax",
          this.tableDefKontMPK.PrepareRok(this.parent.vRok));
        this.DataSourcetableDefKontMPK.InitSource();
      }
      this.tableAMKonwersjaLink7.SetFields(
        "Rok,KontoOld,Konto,Synt,Subs,Anal,GrZd,Zdarz");
      this.tableAMKonwersjaLink7.CreateTable();
      this.tableAMKonwersjaLink7.SetWhereFilter("(Rok = @RokMin) AND (KontoOld = @KontoOldMin)");
      this.tableAMKonwersjaLink7.SetOrder(
        this.tableAMKonwersjaLink7.GetKey(1, true));
      // The lookup sources are only built here. Their parameters are added per row in
      // DataInitialize, or when a key field changes.
      this.DataSource7tableAMKonwersja =
        this.tableAMKonwersjaLink7.GetSource();
      this.tableAMKonwersjaLink13.SetFields(
        "Rok,KontoOld,Konto,Synt,Subs,Anal,GrZd,Zdarz");
      this.tableAMKonwersjaLink13.CreateTable();
      this.tableAMKonwersjaLink13.SetWhereFilter("(Rok = @RokMin) AND (KontoOld = @KontoOldMin)");
      this.tableAMKonwersjaLink13.SetOrder(
        this.tableAMKonwersjaLink13.GetKey(1, true));
      this.DataSource13tableAMKonwersja =
        this.tableAMKonwersjaLink13.GetSource();
    }

    /// <summary>
    /// Called when the task is started.
    /// </summary>
    public virtual void Run()
    {
      // Each Run gets a new execution control whose flow, init and terminate hooks point back to
      // this task. The hooks and update handlers are set before ShowDialog(this) hands control to
      // it.
      this.executionControl = new
        ExecutionControl('M', true,
        true, true, true);
      this.executionControl.Flow = PerformGUI;
      this.executionControl.FormInitMethod = InitializeForm;
      this.executionControl.TerminateMethod = Terminate;
      this.RegisterUpdateHandlers();
      this.executionControl.ShowDialog(this);
    }
    /// <summary>
    /// Called when the task is terminated.
    /// </summary>
    public virtual void Terminate()
    {
      // Terminate is reached from OnClosed, the Close and Exit keys, a failed view refresh and the
      // end of InitializeForm. IsTerminating makes every call after the first return at once,
      // which also ends the chain CloseForm, Close, OnClosed, Terminate.
      if (this.executionControl.IsTerminating)
        return;
      this.executionControl.IsTerminating = true; // GUILIB-3030
      // The current row and the task are finalized before the handlers are detached and the
      // sources dropped.
      this.RowFinalize();
      this.TaskFinalize();
      // TASK: Evaluate TERMINATEPROCESS for user controls
      this.TableDefKontMPK.UnregisterUpdateHandlers();
      this.executionControl.IsActive = false;
      this.UnregisterUpdateHandlers();
      this.CloseForm();
      // With the sources null, later lookups and DataInitialize skip all database access.
      this.DataSourcetableDefKontMPK = null;
      this.tableDefKontMPK.ResetIdentity();
      this.DataSource7tableAMKonwersja = null;
      this.tableAMKonwersjaLink7.ResetIdentity();
      this.DataSource13tableAMKonwersja = null;
      this.tableAMKonwersjaLink13.ResetIdentity();
    }
    /// <summary>
    /// Called when the task form is closed.
    /// </summary>
    /// <param name="e"></param>
    protected override void OnClosed(EventArgs e)
    {
      // IsOnClosed is set first so that CloseForm, called inside Terminate, doesn't call Close
      // again.
      this.executionControl.IsOnClosed = true;
      this.Terminate();
      // Focus goes back to the parent form before the base close handling runs.
      Runtime.FocusParent(this);
      base.OnClosed(e);
    }
    /// <summary>
    /// Close the form, if not already closed.
    /// </summary>
    public virtual void CloseForm()
    {
      // Closes only a visible form that isn't already inside OnClosed.
      if (this.Visible && this.executionControl.IsOnClosed == false)
        this.Close();
    }
    /// <summary>
    /// While the task is active, a click on the form returns focus to the current field.
    /// </summary>
    private void DefKontMPK_Click(object sender, EventArgs e)
    {
      if (this.executionControl.IsActive == true)
        this.executionControl.FocusCurrent();
    }
    /// <summary>
    /// Loads row RowNumber into the fields and reports whether it existed; InitializeForm stops its
    /// loop on the first false. Keys and binding stay off during DataInitialize, so no key
    /// processing or rebinding acts on half-read values.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber)
    {
      this.executionControl.DisableKeys = true;
      bool ret;
      
      /* Disable binding until data's loaded. */
      this.executionControl.BindControls = false;

      ret = this.DataInitialize(RowNumber);

      // CurrentDataRow is set even when no row was found.
      this.executionControl.CurrentDataRow = RowNumber;
      this.executionControl.BindControls = true;
      if (ret == true)
      {
        // Order on success: bind while keys are still disabled, clear the dirty flags, enable
        // keys, then bind again.
        this.BindControls();
        this.ResetDirty();
        this.executionControl.DisableKeys = false; // GUILIB-3030
        this.BindControls();
        return true;
      }
      else
      {
        this.ResetDirty();
        this.executionControl.DisableKeys = false;
        return false;
      }
    }
    /// <summary>
    /// Initialize the fields, query the database.
    /// </summary>
    /// <returns></returns>
    public virtual bool DataInitialize(int RowNumber)
    {
      // Handlers stay detached for the whole load, so the field assignments here start no lookups
      // or rebinds. Every return path registers them again.
      this.UnregisterUpdateHandlers();
      if (this.executionControl.IsCreateMode == false)
      {
        // Identities are cleared first, so a missing row leaves none from the previous row.
        this.tableDefKontMPK.ResetIdentity();
        this.tableAMKonwersjaLink7.ResetIdentity();
        this.tableAMKonwersjaLink13.ResetIdentity();
        if (this.DataSourcetableDefKontMPK == null)
        {
          this.RegisterUpdateHandlers();
          return false;
        }
        // A row number past the end ends the load with false.
        if (this.DataSourcetableDefKontMPK.HasRow(RowNumber) == false)
        {
          this.RegisterUpdateHandlers();
          return false;
        }
        DataRowView rowtableDefKontMPK =
          this.DataSourcetableDefKontMPK.ReadRow(RowNumber);
        this.tableDefKontMPK.ReadIdentity(rowtableDefKontMPK);
        this.tableDefKontMPK.ReadRok(rowtableDefKontMPK);
        this.tableDefKontMPK.ReadMPKSKUP(rowtableDefKontMPK);
        this.tableDefKontMPK.ReadMPKNSKUP(rowtableDefKontMPK);
        
        // TASK: Initialize AUTOFILL fields for tableDefKontMPK
        
        if (this.DataSource7tableAMKonwersja != null)
        {
          // Same query and read as LoadTableRow7tableAMKonwersja, using the MPKSKUP just read from
          // row RowNumber.
          this.DataSource7tableAMKonwersja.AddQuery(
            "RokMin",
            this.tableAMKonwersjaLink7.PrepareRok(this.parent.vRok));
          this.DataSource7tableAMKonwersja.AddQuery(
            "RokMax",
            this.tableAMKonwersjaLink7.PrepareRok(this.parent.vRok));
          this.DataSource7tableAMKonwersja.AddQuery(
            "KontoOldMin",
            this.tableAMKonwersjaLink7.PrepareKontoOld(this.tableDefKontMPK.MPKSKUP));
          this.DataSource7tableAMKonwersja.AddQuery(
            "KontoOldMax",
            this.tableAMKonwersjaLink7.PrepareKontoOld(this.tableDefKontMPK.MPKSKUP));
          this.DataSource7tableAMKonwersja.ReinitSource();
        }
        if (this.DataSource7tableAMKonwersja != null)
        {
          if (this.DataSource7tableAMKonwersja.HasRow(0))
          {
            DataRowView row7tableAMKonwersja = this.DataSource7tableAMKonwersja.ReadRow(0);
            this.tableAMKonwersjaLink7.ReadIdentity(row7tableAMKonwersja);
            this.tableAMKonwersjaLink7.ReadRok(row7tableAMKonwersja);
            this.tableAMKonwersjaLink7.ReadKontoOld(row7tableAMKonwersja);
            this.tableAMKonwersjaLink7.ReadKonto(row7tableAMKonwersja);
            this.vJest1.Tak_Nie_P = true;
          }
          else
          {
            this.tableAMKonwersjaLink7.ResetIdentity();
            this.tableAMKonwersjaLink7.Rok = 0;
            this.tableAMKonwersjaLink7.KontoOld = "";
            this.tableAMKonwersjaLink7.Konto = "";
            this.vJest1.Tak_Nie_P = false;
          }
        }
        // Same query and read as LoadTableRow13tableAMKonwersja, using the MPKNSKUP just read.
        if (this.DataSource13tableAMKonwersja != null)
        {
          this.DataSource13tableAMKonwersja.AddQuery(
            "RokMin",
            this.tableAMKonwersjaLink13.PrepareRok(this.parent.vRok));
          this.DataSource13tableAMKonwersja.AddQuery(
            "RokMax",
            this.tableAMKonwersjaLink13.PrepareRok(this.parent.vRok));
          this.DataSource13tableAMKonwersja.AddQuery(
            "KontoOldMin",
            this.tableAMKonwersjaLink13.PrepareKontoOld(this.tableDefKontMPK.MPKNSKUP));
          this.DataSource13tableAMKonwersja.AddQuery(
            "KontoOldMax",
            this.tableAMKonwersjaLink13.PrepareKontoOld(this.tableDefKontMPK.MPKNSKUP));
          this.DataSource13tableAMKonwersja.ReinitSource();
        }
        if (this.DataSource13tableAMKonwersja != null)
        {
          if (this.DataSource13tableAMKonwersja.HasRow(0))
          {
            DataRowView row13tableAMKonwersja = this.DataSource13tableAMKonwersja.ReadRow(0);
            this.tableAMKonwersjaLink13.ReadIdentity(row13tableAMKonwersja);
            this.tableAMKonwersjaLink13.ReadRok(row13tableAMKonwersja);
            this.tableAMKonwersjaLink13.ReadKontoOld(row13tableAMKonwersja);
            this.tableAMKonwersjaLink13.ReadKonto(row13tableAMKonwersja);
            this.vJest2.Tak_Nie_P = true;
          }
          else
          {
            this.tableAMKonwersjaLink13.ResetIdentity();
            this.tableAMKonwersjaLink13.Rok = 0;
            this.tableAMKonwersjaLink13.KontoOld = "";
            this.tableAMKonwersjaLink13.Konto = "";
            this.vJest2.Tak_Nie_P = false;
          }
        }
      }
      else
      {
        // Create mode reads no row. Rok starts at 0 and both keys start empty, so both lookups
        // search for an empty KontoOld, and vJest1 and vJest2 show whether such a record exists.
        this.tableDefKontMPK.ResetIdentity();
        this.tableAMKonwersjaLink7.ResetIdentity();
        this.tableAMKonwersjaLink13.ResetIdentity();
        this.tableDefKontMPK.Rok.Rok = 0;
        this.tableDefKontMPK.MPKSKUP = "";
        this.tableDefKontMPK.MPKNSKUP = "";
        // TASK: Initialize AUTOFILL fields for tableDefKontMPK

        if (this.DataSource7tableAMKonwersja != null)
        {
          this.DataSource7tableAMKonwersja.AddQuery(
            "RokMin",
            this.tableAMKonwersjaLink7.PrepareRok(this.parent.vRok));
          this.DataSource7tableAMKonwersja.AddQuery(
            "RokMax",
            this.tableAMKonwersjaLink7.PrepareRok(this.parent.vRok));
          this.DataSource7tableAMKonwersja.AddQuery(
            "KontoOldMin",
            this.tableAMKonwersjaLink7.PrepareKontoOld(this.tableDefKontMPK.MPKSKUP));
          this.DataSource7tableAMKonwersja.AddQuery(
            "KontoOldMax",
            this.tableAMKonwersjaLink7.PrepareKontoOld(this.tableDefKontMPK.MPKSKUP));
          this.DataSource7tableAMKonwersja.ReinitSource();
        }
        if (this.DataSource7tableAMKonwersja != null)
        {
          if (this.DataSource7tableAMKonwersja.HasRow(0))
          {
            DataRowView row7tableAMKonwersja = this.DataSource7tableAMKonwersja.ReadRow(0);
            this.tableAMKonwersjaLink7.ReadIdentity(row7tableAMKonwersja);
            this.tableAMKonwersjaLink7.ReadRok(row7tableAMKonwersja);
            this.tableAMKonwersjaLink7.ReadKontoOld(row7tableAMKonwersja);
            this.tableAMKonwersjaLink7.ReadKonto(row7tableAMKonwersja);
            this.vJest1.Tak_Nie_P = true;
          }
          else
          {
            this.tableAMKonwersjaLink7.ResetIdentity();
            this.tableAMKonwersjaLink7.Rok = 0;
            this.tableAMKonwersjaLink7.KontoOld = "";
            this.tableAMKonwersjaLink7.Konto = "";
            this.vJest1.Tak_Nie_P = false;
          }
        }
        if (this.DataSource13tableAMKonwersja != null)
        {
          this.DataSource13tableAMKonwersja.AddQuery(
            "RokMin",
            this.tableAMKonwersjaLink13.PrepareRok(this.parent.vRok));
          this.DataSource13tableAMKonwersja.AddQuery(
            "RokMax",
            this.tableAMKonwersjaLink13.PrepareRok(this.parent.vRok));
          this.DataSource13tableAMKonwersja.AddQuery(
            "KontoOldMin",
            this.tableAMKonwersjaLink13.PrepareKontoOld(this.tableDefKontMPK.MPKNSKUP));
          this.DataSource13tableAMKonwersja.AddQuery(
            "KontoOldMax",
            this.tableAMKonwersjaLink13.PrepareKontoOld(this.tableDefKontMPK.MPKNSKUP));
          this.DataSource13tableAMKonwersja.ReinitSource();
        }
        if (this.DataSource13tableAMKonwersja != null)
        {
          if (this.DataSource13tableAMKonwersja.HasRow(0))
          {
            DataRowView row13tableAMKonwersja = this.DataSource13tableAMKonwersja.ReadRow(0);
            this.tableAMKonwersjaLink13.ReadIdentity(row13tableAMKonwersja);
            this.tableAMKonwersjaLink13.ReadRok(row13tableAMKonwersja);
            this.tableAMKonwersjaLink13.ReadKontoOld(row13tableAMKonwersja);
            this.tableAMKonwersjaLink13.ReadKonto(row13tableAMKonwersja);
            this.vJest2.Tak_Nie_P = true;
          }
          else
          {
            this.tableAMKonwersjaLink13.ResetIdentity();
            this.tableAMKonwersjaLink13.Rok = 0;
            this.tableAMKonwersjaLink13.KontoOld = "";
            this.tableAMKonwersjaLink13.Konto = "";
            this.vJest2.Tak_Nie_P = false;
          }
        }
      }
      // Reached in both modes, and true is returned even when a lookup source is null.
      this.RegisterUpdateHandlers();
      return true;
    }
    /// <summary>
    /// Process commands for the task.
    /// </summary>
    /// <param name="sendKeyBack"></param>
    /// <returns></returns>
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      // Handles at most one key per call, then calls itself for the next one. The chain ends when
      // CanAcceptKeys is false, which also clears the buffer, or when the buffer is empty.
      try
      {
        if
          (this.executionControl.CanAcceptKeys(this, recordInitControl) == false)
        {
          // Keys that arrive while the task can't accept them are discarded, not kept.
          Keyboard.KeyClear();
          return false;
        }
        this.executionControl.DisableKeys = true;
        // The buffer is peeked before it is pooled, so an empty buffer returns without removing
        // anything.
        string key = Keyboard.PeekKeyBuffer();
        if (string.IsNullOrEmpty(key))
        {
          return false;
        }
        key = Keyboard.PoolKeyBuffer();
        // The main program sees the key first; if it handles the key, clearing key marks it as
        // handled.
        if (Main_Program.Main_Program.This.ProcessKeys(key, this))
        {
          key = null;
        }
        // Each matched event clears key. A key still set after all checks goes to
        // GlobalEventHandler and, when sendKeyBack is true, back to the form.
        if (Keyboard.IsEventKey(key, EventDefs.EventClose))
        {
          this.Terminate();
          key = null;
        }
        // Cancel rebuilds the sources and refreshes the grid exactly like ViewRefresh, and a
        // failed refresh ends the task.
        if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
        {
          this.InitDatabase();
          if (!this.TableDefKontMPK.ViewRefresh())
          {
            this.Terminate();
          }
          key = null;
        }
        if (Keyboard.IsEventKey(key, EventDefs.EventExit))
        {
          this.Terminate();
          key = null;
        }
        if (Keyboard.IsEventKey(key, EventDefs.EventNextRow))
        {
          this.TableDefKontMPK.NextRow();
          key = null;
        }
        if (Keyboard.IsEventKey(key, EventDefs.EventNextScreen))
        {
          this.TableDefKontMPK.NextScreen();
          key = null;
        }
        if (Keyboard.IsEventKey(key, EventDefs.EventEndTable))
        {
          this.TableDefKontMPK.LastRow();
          key = null;
        }
        if (Keyboard.IsEventKey(key, EventDefs.EventPreviousRow))
        {
          this.TableDefKontMPK.PreviousRow();
          key = null;
        }
        if (Keyboard.IsEventKey(key, EventDefs.EventPreviousScreen))
        {
          this.TableDefKontMPK.PreviousScreen();
          key = null;
        }
        if (Keyboard.IsEventKey(key, EventDefs.EventBeginTable))
        {
          this.TableDefKontMPK.FirstRow();
          key = null;
        }
        // A successful search queues a ViewRefresh and processes it right away, so the grid shows
        // the found record.
        if (Keyboard.IsEventKey(key, EventDefs.EventLocateaRecord))
        {
          if (this.executionControl.SearchRecord())
          {
            Keyboard.KeyPut(EventDefs.EventViewRefresh);
            KMPRuntime.Lang.Runtime.ProcessKeys();
          }
          key = null;
        }
        if (Keyboard.IsEventKey(key, EventDefs.EventLocateNext))
        {
          if (this.executionControl.SearchNextRecord())
          {
            Keyboard.KeyPut(EventDefs.EventViewRefresh);
            KMPRuntime.Lang.Runtime.ProcessKeys();
          }
          key = null;
        }
        // Deleting needs update mode and a confirmed prompt, and the grid is then refreshed
        // through a queued ViewRefresh.
        if (Keyboard.IsEventKey(key, EventDefs.EventDeleteLine))
        {
          if (this.executionControl.IsUpdateMode &&
            UserMessages.AskDelete())
          {
            this.tableDefKontMPK.Delete();
            Keyboard.KeyPut(EventDefs.EventViewRefresh);
            KMPRuntime.Lang.Runtime.ProcessKeys();
          }
          key = null;
        }
        if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))
        {
          this.InitDatabase();
          if (!this.TableDefKontMPK.ViewRefresh())
          {
            this.Terminate();
          }
          key = null;
        }
        // Shift+Tab is sent only when the active control doesn't take the key itself.
        if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
        {
          if (!Keyboard.AcceptsKey(key, this.ActiveControl))
          {
            Keyboard.SendShiftTabKey();
          }
          key = null;
        }
        // NextField on a control that doesn't take it moves the grid to the next row and returns
        // true at once, skipping the send-back and the recursive call. This is the method's only
        // true result, and ProcessCmdKey uses it to treat the key as handled.
        if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
        {
          if (!Keyboard.AcceptsKey(key, this.ActiveControl))
          {
            this.TableDefKontMPK.NextRow();
            return true;
          }
          key = null;
        }
        key = GlobalEventHandler.HandleGlobalEvents(key);
        if (sendKeyBack && key != null)
          Keyboard.SendKeys(key);
      }
      finally
      {
        // Keys are enabled again even if a handler throws, before the next key is taken.
        this.executionControl.DisableKeys = false;
      }
      // The recursive call's result is ignored, and this call returns false.
      this.ProcessKeys(sendKeyBack);
      return false;
    }
    /// <summary>
    /// This method loads all records this task handles.
    /// </summary>
    private void InitializeForm()
    {
      // Keep track of the form stack
      FormStack.Stack.Add(this.executionControl);
      // The source built by InitDatabase and the table setup must exist before the row loop reads
      // from them.
      this.InitDatabase();
      this.TableDefKontMPK.InitializeTable(true);
      this.TableDefKontMPK.LoadData();

      // Example: with three rows for the year, rows 0, 1 and 2 are loaded and processed, then
      // RowLoadData(3) returns false and the loop ends.
      for (int RowNumber = 0; this.RowLoadData(RowNumber); RowNumber++)
      {
        this.RowInitialize();
        this.RowContent();
        this.RowFinalize();
        // The row is written back by mode, and the two lookup records are written with Update
        // whatever the mode.
        if (this.executionControl.IsCreateMode)
        {
          this.tableDefKontMPK.Insert();
          this.tableAMKonwersjaLink7.Update();
          this.tableAMKonwersjaLink13.Update();
        }
        if (this.executionControl.IsUpdateMode)
        {
          this.tableDefKontMPK.Update();
          this.tableAMKonwersjaLink7.Update();
          this.tableAMKonwersjaLink13.Update();
        }
        if (this.executionControl.IsDeleteMode)
        {
          this.tableDefKontMPK.Delete();
          this.tableAMKonwersjaLink7.Update();
          this.tableAMKonwersjaLink13.Update();
        }
        // Lets pending application events run between rows.
        executionControl.ApplicationEvents();
      }
      // GUILIB-2809: terminate the task since we're running in full batch mode
      this.Terminate();
      // After the loop the task has terminated; it leaves the form stack and closes the form if
      // still visible.
      FormStack.Stack.Remove(this.executionControl);
      this.executionControl.IsActive = false;
      if (this.Visible)
        this.Close();
    }
    private void DefKontMPK_Shown(object sender, EventArgs e)
    {
    }
    /// <summary>
    /// Called through the execution control's flow. At recordFinalizeControl (TabIndex 20) focus
    /// wraps: the inner call with tabIndex 0 just returns true, then focus moves to the next tab
    /// stop, wrapping around.
    /// </summary>
    public virtual bool PerformGUI(
      int tabIndex,
      bool direction,
      bool keyboard)
    {
      if (tabIndex == this.recordFinalizeControl.TabIndex)
      {
        this.PerformGUI(0, true, true);
        SelectNextControl(this, true, true, true, true);
      }
      return true;
    }

    /// <summary>
    /// Called when a key is pressed on the form.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void DefKontMPK_KeyDown(object sender, KeyEventArgs e)
    {
      // Queues the key and drains the buffer with sendKeyBack false, so unhandled keys are not
      // sent to the form again.
      Keyboard.KeyPut(e.KeyData);
      this.ProcessKeys(false);
    }
    /// <summary>
    /// EventHandler-shaped wrapper so BindControls can be attached to the update events.
    /// </summary>
    public virtual void BindControls(object sender, EventArgs e)
    {
      this.BindControls();
    }
    private void BindControls()
    {
      // Does nothing before Run creates the execution control, and while RowLoadData has binding
      // turned off.
      if (this.executionControl == null ||
        this.executionControl.BindControls == false)
        return;
      // Each editor becomes read-only in select mode and gets a new value only when it differs
      // from what it shows.
      if (this.TableDefKontMPK.SelectedRow != null)
      {
        this.TableDefKontMPK.SelectedRow.EditvJest1_Tak_Nie_P.ReadOnly =
          this.executionControl.IsSelectMode;
        string strvJest1_Tak_Nie_P = this.vJest1.Tak_Nie_P_String;
        this.TableDefKontMPK.SelectedRow.EditvJest1_Tak_Nie_P.SetTextIfDifferent(strvJest1_Tak_Nie_P);
        this.TableDefKontMPK.SelectedRow.EditvJest2_Tak_Nie_P.ReadOnly =
          this.executionControl.IsSelectMode;
        string strvJest2_Tak_Nie_P = this.vJest2.Tak_Nie_P_String;
        this.TableDefKontMPK.SelectedRow.EditvJest2_Tak_Nie_P.SetTextIfDifferent(strvJest2_Tak_Nie_P);
        ((TextEditor)this.TableDefKontMPK.SelectedRow.EdittableDefKontMPK_Rok_Rok).ReadOnly =
          this.executionControl.IsSelectMode;
        decimal valuetableDefKontMPK_Rok_Rok = this.tableDefKontMPK.Rok.Rok;
        this.TableDefKontMPK.SelectedRow.EdittableDefKontMPK_Rok_Rok.SetValueIfDifferent(valuetableDefKontMPK_Rok_Rok);
        this.TableDefKontMPK.SelectedRow.EdittableDefKontMPK_MPKSKUP.ReadOnly =
          this.executionControl.IsSelectMode;
        string valuetableDefKontMPK_MPKSKUP = this.tableDefKontMPK.MPKSKUP;
        this.TableDefKontMPK.SelectedRow.EdittableDefKontMPK_MPKSKUP.SetTextIfDifferent(valuetableDefKontMPK_MPKSKUP);
        this.TableDefKontMPK.SelectedRow.EdittableDefKontMPK_MPKNSKUP.ReadOnly =
          this.executionControl.IsSelectMode;
        string valuetableDefKontMPK_MPKNSKUP = this.tableDefKontMPK.MPKNSKUP;
        this.TableDefKontMPK.SelectedRow.EdittableDefKontMPK_MPKNSKUP.SetTextIfDifferent(valuetableDefKontMPK_MPKNSKUP);
      }
      // Runs even when no row is selected.
      Runtime.UpdateActiveControl(this);
    }
    private void recordInitControl_Validated(object sender, EventArgs e)
    {
      // The flow runs only when validation comes from a different control than last time.
      if (this.executionControl.PreviousControl != sender)
      {
        this.executionControl.PreviousControl = (Control) sender;
        this.executionControl.CurrentControl = this.ActiveControl;
        this.executionControl.ExecuteFlow(this, null, this.executionControl.CurrentControl);
      }
    }
    private void recordFinalizeControl_Enter(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Special processing for certain keys.
    /// </summary>
    /// <param name="msg"></param>
    /// <param name="keyData"></param>
    /// <returns></returns>
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
      // Keys the keyboard layer marks to ignore go straight to standard processing.
      if (Keyboard.IgnoreNextKey(keyData))
      {
        return base.ProcessCmdKey(ref msg, keyData);
      }
      Keyboard.KeyPress(keyData);
      // True only when ProcessKeys moved to the next row on NextField; the key is then handled and
      // standard processing is skipped.
      if (this.ProcessKeys(false))
      {
        return true;
      }
      return base.ProcessCmdKey(ref msg, keyData);
    }
    #endregion

    #region Windows Form Designer generated code
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Designer components are disposed only on explicit disposal.
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.TableDefKontMPK = new ZenteNor.Konwersja.DefKontMPKTable();
      this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
      this.recordInitControl = new CursorParkControl();
      this.SuspendLayout();
      //
      // TableDefKontMPK
      //
      this.TableDefKontMPK.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.TableDefKontMPK.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.TableDefKontMPK.ForeColor = System.Drawing.SystemColors.ControlText;
      this.TableDefKontMPK.Location = new System.Drawing.Point(5, 13);
      this.TableDefKontMPK.Name = "TableDefKontMPK";
      this.TableDefKontMPK.Size = new System.Drawing.Size(602, 47);
      //
      // recordFinalizeControl
      //
      this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
      this.recordFinalizeControl.Name = "recordFinalizeControl";
      this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
      this.recordFinalizeControl.TabIndex = 20;
      this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
      //
      // recordInitControl
      //
      this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
      this.recordInitControl.Name = "recordInitControl";
      this.recordInitControl.Size = new System.Drawing.Size(10, 20);
      this.recordInitControl.TabIndex = 0;
      //
      // DefKontMPK
      //
      this.AutoScroll = true;
      this.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.ClientSize = new System.Drawing.Size(636, 70);
      this.Controls.Add(this.TableDefKontMPK);
      this.Controls.Add(this.recordFinalizeControl);
      this.Controls.Add(this.recordInitControl);
      this.ForeColor = System.Drawing.SystemColors.WindowText;
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
      this.KeyPreview = true;
      this.Location = new System.Drawing.Point(45, 104);
      this.MinimumSize = new System.Drawing.Size(1, 1);
      this.Name = "DefKontMPK";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
      this.Text = "DefKontMPK";
      this.Click += new System.EventHandler(this.DefKontMPK_Click);
      this.Shown += new System.EventHandler(this.DefKontMPK_Shown);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion

    #region Foreign methods/properties
    /// <summary>
    /// Foreign task 'Konwersja'.
    /// </summary>
    [ParentProgram(false, true)]
    public Konwersja parent;
    /// <summary>
    /// Hidden from designer serialization. The property returns the backing flag object, so callers
    /// change vJest1 through it rather than replace it.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual DataTak_Nie_P vJest1
    {
      get { return this.data_vJest1; }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual DataTak_Nie_P vJest2
    {
      get { return this.data_vJest2; }
    }
    #endregion
  }
}
