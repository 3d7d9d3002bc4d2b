/*
 * A Windows Forms dialog that edits rows of tableSMod (four numeric key fields plus NaMOd and
 * Opis) and keeps one linked tableAMSMOd row in step with each of them. Run creates an
 * ExecutionControl, registers InitializeForm as its form-init method and shows the dialog.
 * InitializeForm opens both data sources and loops over rows: it loads a row, runs the row phases,
 * then writes according to the current mode. Each loaded row triggers a lookup of the linked table
 * by Rok, SyZak, SyStan and SyMOd. Update handlers repeat that lookup when a key field changes,
 * and they are detached while rows are read. Keystrokes are routed through ProcessKeys, and
 * Terminate guards itself against re-entry.
 */
using System;

using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Database;

using RalsaDex;

namespace ZenteNor.Z_wersji_0_na_1
{
  public class AMSMOd : System.Windows.Forms.Form
  {
    /// <summary>
    /// Main table; its field objects (Rok, SyZak, SyStan, SyMOd, NaMOd, Opis) hold the current
    /// row's values and raise the update events wired in RegisterUpdateHandlers.
    /// </summary>
    public TableSMod tableSMod = new TableSMod ();
    /// <summary>
    /// Linked row matched to tableSMod on the four key fields; when no match exists it is filled
    /// from tableSMod's current values.
    /// </summary>
    public TableAMSMOd tableAMSMOdLink7 = new TableAMSMOd ();
    /// <summary>
    /// Created only in Run. Of the methods shown, only BindControls checks it for null, so every
    /// other method needs Run to have happened first.
    /// </summary>
    public ExecutionControl executionControl;
    /// <summary>
    /// Filled by RegisterFields with the six fields of each table.
    /// </summary>
    public FieldStack reflect;

    [ParentProgram (false, true)]
    public Z_wersji_0_na_1 parent;

    private System.ComponentModel.IContainer components;
    public WideLabel LabelRok;
    public NumberEditor EdittableSMod_Rok_Rok;
    public WideLabel LabelSyZak;
    public NumberEditor EdittableSMod_SyZak_SY_zakladu_Z;
    public WideLabel LabelSyStan;
    public NumberEditor EdittableSMod_SyStan_Konto_anal_;
    public WideLabel LabelSyMOd;
    public NumberEditor EdittableSMod_SyMOd_Konto_anal_;
    /// <summary>
    /// Row source of the main table, set by InitDatabase and set to null by Terminate;
    /// DataInitialize returns false while it is null.
    /// </summary>
    public DataEngine DataSourcetableSMod;
    private DataEngine DataSource7tableAMSMOd;
    /// <summary>
    /// Hidden in RowInitialize and passed to CanAcceptKeys; positioned off-screen at (-500, -500)
    /// in InitializeComponent.
    /// </summary>
    public CursorParkControl recordInitControl;
    /// <summary>
    /// Off-screen control with TabIndex 18; PerformGUI compares against that index to wrap focus
    /// back to the first field.
    /// </summary>
    public CursorParkControl recordFinalizeControl;

    /// <summary>
    /// Leaves parent null, yet TaskInitialize and TaskFinalize write through parent, so a form made
    /// here needs parent assigned before Run.
    /// </summary>
    public AMSMOd ()
    {
      InitializeComponent ();
      RegisterFields ();
    }

    /// <summary>
    /// Controls are created before RegisterFields runs; parent is stored before that call as well.
    /// </summary>
    public AMSMOd (Z_wersji_0_na_1 parentControl)
    {
      InitializeComponent ();
      parent = parentControl;
      RegisterFields ();
    }

    /// <summary>
    /// Fires when tableSMod.Rok changes: the new year changes the lookup key, so the linked row is
    /// fetched again and the editors are refreshed.
    /// </summary>
    private void Update_RokTableSMod (Object sender, EventArgs e)
    {
      LoadTableRow7tableAMSMOd ();
      BindControls ();
    }

    /// <summary>
    /// Same requery as for Rok, triggered by a change to the SyZak key.
    /// </summary>
    private void Update_SyZakTableSMod (Object sender, EventArgs e)
    {
      LoadTableRow7tableAMSMOd ();
      BindControls ();
    }

    /// <summary>
    /// Same requery, triggered by a change to the SyStan key.
    /// </summary>
    private void Update_SyStanTableSMod (Object sender, EventArgs e)
    {
      LoadTableRow7tableAMSMOd ();
      BindControls ();
    }

    /// <summary>
    /// Same requery, triggered by a change to the SyMOd key.
    /// </summary>
    private void Update_SyMOdTableSMod (Object sender, EventArgs e)
    {
      LoadTableRow7tableAMSMOd ();
      BindControls ();
    }

    /// <summary>
    /// Repeats the linked lookup that DataInitialize performs. Min and Max receive the same value,
    /// so each range covers exactly one key. For example, Rok 2024 gives RokMin = RokMax = the
    /// prepared 2024. The filter set in InitDatabase uses only the Min parameters. ReinitSource
    /// then reruns the query with the new values.
    /// </summary>
    private void LoadTableRow7tableAMSMOd ()
    {
      if (DataSource7tableAMSMOd != null)
      {
        DataSource7tableAMSMOd.AddQuery ("RokMin", tableAMSMOdLink7.PrepareRok (tableSMod.Rok.Rok));
        DataSource7tableAMSMOd.AddQuery ("RokMax", tableAMSMOdLink7.PrepareRok (tableSMod.Rok.Rok));
        DataSource7tableAMSMOd.AddQuery ("SyZakMin", tableAMSMOdLink7.PrepareSyZak (tableSMod.SyZak.SY_zakladu_Z));
        DataSource7tableAMSMOd.AddQuery ("SyZakMax", tableAMSMOdLink7.PrepareSyZak (tableSMod.SyZak.SY_zakladu_Z));
        DataSource7tableAMSMOd.AddQuery ("SyStanMin", tableAMSMOdLink7.PrepareSyStan (tableSMod.SyStan.Konto_anal_));
        DataSource7tableAMSMOd.AddQuery ("SyStanMax", tableAMSMOdLink7.PrepareSyStan (tableSMod.SyStan.Konto_anal_));
        DataSource7tableAMSMOd.AddQuery ("SyMOdMin", tableAMSMOdLink7.PrepareSyMOd (tableSMod.SyMOd.Konto_anal_));
        DataSource7tableAMSMOd.AddQuery ("SyMOdMax", tableAMSMOdLink7.PrepareSyMOd (tableSMod.SyMOd.Konto_anal_));
        DataSource7tableAMSMOd.ReinitSource ();
      }
      // Only row 0 is read, so if several rows share the key, the first one in key-1 order wins.
      if (DataSource7tableAMSMOd != null)
      {
        if (DataSource7tableAMSMOd.HasRow (0))
        {
          System.Data.DataRowView rowIn = DataSource7tableAMSMOd.ReadRow (0);
          tableAMSMOdLink7.ReadIdentity (rowIn);
          tableAMSMOdLink7.ReadRok (rowIn);
          tableAMSMOdLink7.ReadSyZak (rowIn);
          tableAMSMOdLink7.ReadSyStan (rowIn);
          tableAMSMOdLink7.ReadSyMOd (rowIn);
          tableAMSMOdLink7.ReadNaMOd (rowIn);
          tableAMSMOdLink7.ReadOpis (rowIn);
        }
        else
        {
          // The identity is cleared before the values are copied, so the link row no longer points
          // at the previously matched record. It then holds the main table's current values.
          tableAMSMOdLink7.ResetIdentity ();
          tableAMSMOdLink7.Rok = tableSMod.Rok.Rok;
          tableAMSMOdLink7.SyZak = tableSMod.SyZak.SY_zakladu_Z;
          tableAMSMOdLink7.SyStan = tableSMod.SyStan.Konto_anal_;
          tableAMSMOdLink7.SyMOd = tableSMod.SyMOd.Konto_anal_;
          tableAMSMOdLink7.NaMOd = tableSMod.NaMOd.nazwa_1;
          tableAMSMOdLink7.Opis = tableSMod.Opis.S_Opis;
        }
      }
    }

    /// <summary>
    /// Key-field changes trigger a requery; NaMOd, Opis and every link-field change only rebind the
    /// editors. Each call adds another subscription, so calls must alternate with
    /// UnregisterUpdateHandlers. Run and DataInitialize keep that pairing.
    /// </summary>
    private void RegisterUpdateHandlers ()
    {
      tableSMod.Rok.eventUpdate_Rok += new EventHandler (Update_RokTableSMod);
      tableSMod.SyZak.eventUpdate_SY_zakladu_Z += new EventHandler (Update_SyZakTableSMod);
      tableSMod.SyStan.eventUpdate_Konto_anal_ += new EventHandler (Update_SyStanTableSMod);
      tableSMod.SyMOd.eventUpdate_Konto_anal_ += new EventHandler (Update_SyMOdTableSMod);
      tableSMod.NaMOd.eventUpdate_nazwa_1 += new EventHandler (BindControls);
      tableSMod.Opis.eventUpdate_S_Opis += new EventHandler (BindControls);
      tableAMSMOdLink7.eventUpdate_Rok += new EventHandler (BindControls);
      tableAMSMOdLink7.eventUpdate_SyZak += new EventHandler (BindControls);
      tableAMSMOdLink7.eventUpdate_SyStan += new EventHandler (BindControls);
      tableAMSMOdLink7.eventUpdate_SyMOd += new EventHandler (BindControls);
      tableAMSMOdLink7.eventUpdate_NaMOd += new EventHandler (BindControls);
      tableAMSMOdLink7.eventUpdate_Opis += new EventHandler (BindControls);
    }

    /// <summary>
    /// Removing a newly built delegate works because delegates compare equal by target and method,
    /// so this undoes exactly one RegisterUpdateHandlers call.
    /// </summary>
    private void UnregisterUpdateHandlers ()
    {
      tableSMod.Rok.eventUpdate_Rok -= new EventHandler (Update_RokTableSMod);
      tableSMod.SyZak.eventUpdate_SY_zakladu_Z -= new EventHandler (Update_SyZakTableSMod);
      tableSMod.SyStan.eventUpdate_Konto_anal_ -= new EventHandler (Update_SyStanTableSMod);
      tableSMod.SyMOd.eventUpdate_Konto_anal_ -= new EventHandler (Update_SyMOdTableSMod);
      tableSMod.NaMOd.eventUpdate_nazwa_1 -= new EventHandler (BindControls);
      tableSMod.Opis.eventUpdate_S_Opis -= new EventHandler (BindControls);
      tableAMSMOdLink7.eventUpdate_Rok -= new EventHandler (BindControls);
      tableAMSMOdLink7.eventUpdate_SyZak -= new EventHandler (BindControls);
      tableAMSMOdLink7.eventUpdate_SyStan -= new EventHandler (BindControls);
      tableAMSMOdLink7.eventUpdate_SyMOd -= new EventHandler (BindControls);
      tableAMSMOdLink7.eventUpdate_NaMOd -= new EventHandler (BindControls);
      tableAMSMOdLink7.eventUpdate_Opis -= new EventHandler (BindControls);
    }

    private void RegisterFields ()
    {
      // The FieldStack is bound to this form, and the fields of both tables are registered on it,
      // main table first.
      reflect = new FieldStack (this, false);
      tableSMod.RegisterRok (reflect);
      tableSMod.RegisterSyZak (reflect);
      tableSMod.RegisterSyStan (reflect);
      tableSMod.RegisterSyMOd (reflect);
      tableSMod.RegisterNaMOd (reflect);
      tableSMod.RegisterOpis (reflect);
      tableAMSMOdLink7.RegisterRok (reflect);
      tableAMSMOdLink7.RegisterSyZak (reflect);
      tableAMSMOdLink7.RegisterSyStan (reflect);
      tableAMSMOdLink7.RegisterSyMOd (reflect);
      tableAMSMOdLink7.RegisterNaMOd (reflect);
      tableAMSMOdLink7.RegisterOpis (reflect);
    }

    /// <summary>
    /// Called by RowLoadData after every load, so values just read or defaulted start out
    /// unmodified.
    /// </summary>
    private void ResetDirty ()
    {
      tableSMod.ResetDirty ();
      tableAMSMOdLink7.ResetDirty ();
    }

    /// <summary>
    /// Factory used in place of the constructor; it always passes a parent.
    /// </summary>
    public static AMSMOd Provide (Z_wersji_0_na_1 parentControl)
    {
      return new AMSMOd (parentControl);
    }

    /// <summary>
    /// Binding is switched off around the write to parent so no rebind happens mid-setup. Failure
    /// is the default result until TaskFinalize runs.
    /// </summary>
    private void TaskInitialize ()
    {
      executionControl.BindControls = false;
      parent.RET_Czy_sie_udalo = false;
      executionControl.BindControls = true;
    }

    /// <summary>
    /// Acts only while the control is active and then clears IsActive, so a second call returns at
    /// once. Any last key other than Esc counts as success.
    /// </summary>
    public virtual void TaskFinalize ()
    {
      if (!executionControl.IsActive)
        return;
      if (!Strings.StrEquals (Keyboard.GetLastKey (), EventDefs.KeyEsc))
        parent.RET_Czy_sie_udalo = true;
      executionControl.IsActive = false;
    }

    /// <summary>
    /// Clears FinalizeRecord so RowFinalize acts for this row, then drains any queued keys.
    /// </summary>
    public virtual void RowInitialize ()
    {
      recordInitControl.Visible = false;
      executionControl.FinalizeRecord = false;
      ProcessKeys (true);
    }

    public virtual void RowContent ()
    {
      ProcessKeys (true);
    }

    /// <summary>
    /// The FinalizeRecord flag makes this run once per row, because both the InitializeForm loop
    /// and Terminate call it.
    /// </summary>
    public virtual void RowFinalize ()
    {
      if (executionControl.FinalizeRecord)
        return;
      executionControl.FinalizeRecord = true;
      ProcessKeys (true);
    }

    /// <summary>
    /// Called at start-up and again on the cancel and refresh events. The main table gets no filter
    /// and is ordered by the custom sort if one is set, otherwise by key 1. The linked source is
    /// only configured here; it is queried later when ReinitSource runs after the parameters are
    /// added.
    /// </summary>
    private void InitDatabase ()
    {
      executionControl.RestoreCurrentMode ();
      tableSMod.SetFields ("Rok,SyZak,SyStan,SyMOd,NaMOd,Opis");
      tableSMod.CreateTable ();
      tableSMod.SetWhereFilter ("");
      // GetKey(1, true) supplies the default ordering when no custom sort is active.
      tableSMod.SetOrder (executionControl.IsCustomSort ? executionControl.CustomSort : tableSMod.GetKey (1, true));
      DataSourcetableSMod = tableSMod.GetSource ();
      if (DataSourcetableSMod != null)
        DataSourcetableSMod.InitSource ();
      tableAMSMOdLink7.SetFields ("Rok,SyZak,SyStan,SyMOd,NaMOd,Opis");
      tableAMSMOdLink7.CreateTable ();
      tableAMSMOdLink7.SetWhereFilter ("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin) AND (SyMOd = @SyMOdMin)");
      tableAMSMOdLink7.SetOrder (tableAMSMOdLink7.GetKey (1, true));
      DataSource7tableAMSMOd = tableAMSMOdLink7.GetSource ();
    }

    /// <summary>
    /// Handlers are registered before ShowDialog so field changes are tracked from the first loaded
    /// row onward.
    /// </summary>
    public virtual void Run ()
    {
      executionControl = new ExecutionControl ('M', true, true, true, true);
      executionControl.Flow = new GUIFlowControl (PerformGUI);
      executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod (InitializeForm);
      executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod (Terminate);
      RegisterUpdateHandlers ();
      executionControl.ShowDialog (this);
    }

    /// <summary>
    /// IsTerminating is set first, so calls that re-enter through CloseForm and OnClosed return
    /// immediately. TaskFinalize runs before IsActive is cleared here, because it does nothing once
    /// the control is inactive. Handlers are detached before the form closes and the sources are
    /// dropped.
    /// </summary>
    public virtual void Terminate ()
    {
      if (executionControl.IsTerminating)
        return;
      executionControl.IsTerminating = true;
      RowFinalize ();
      TaskFinalize ();
      executionControl.IsActive = false;
      UnregisterUpdateHandlers ();
      CloseForm ();
      DataSourcetableSMod = null;
      tableSMod.ResetIdentity ();
      DataSource7tableAMSMOd = null;
      tableAMSMOdLink7.ResetIdentity ();
    }

    /// <summary>
    /// IsOnClosed stops CloseForm from calling Close again while the form is already closing;
    /// Terminate is a no-op if it already ran.
    /// </summary>
    protected override void OnClosed (EventArgs e)
    {
      executionControl.IsOnClosed = true;
      Terminate ();
      Runtime.FocusParent (this);
      base.OnClosed (e);
    }

    /// <summary>
    /// Closes the form only if it is still visible and not already inside OnClosed.
    /// </summary>
    public virtual void CloseForm ()
    {
      if (Visible && !executionControl.IsOnClosed)
        this.Close ();
    }

    /// <summary>
    /// A click on the form background returns focus to the field the flow considers current.
    /// </summary>
    private void AMSMOd_Click (Object sender, EventArgs e)
    {
      if (executionControl.IsActive)
        executionControl.FocusCurrent ();
    }

    /// <summary>
    /// Keys stay disabled for the whole load and are re-enabled on every return path. Once a row
    /// has been loaded and termination has begun, it returns false without loading. Binding is off
    /// during DataInitialize so that field writes cause no partial rebinds.
    /// </summary>
    public virtual Boolean RowLoadData (Int32 RowNumber)
    {
      executionControl.DisableKeys = true;
      Boolean retVal;
      Boolean endOfTable = executionControl.IsTerminating;
      if (executionControl.CurrentDataRow != -1)
      {
        if (endOfTable)
        {
          executionControl.DisableKeys = false;
          return false;
        }
      }
      executionControl.BindControls = false;
      retVal = DataInitialize (RowNumber);
      // CurrentDataRow is updated even when the load fails, which makes the termination check
      // above apply on the next call.
      executionControl.CurrentDataRow = RowNumber;
      executionControl.BindControls = true;
      if (retVal)
      {
        // The editors are bound, ResetDirty marks the loaded values as unmodified, and then the
        // editors are bound again with keys enabled.
        BindControls ();
        ResetDirty ();
        executionControl.DisableKeys = false;
        BindControls ();
        return true;
      }
      // A missing row ends here with false, which ends the InitializeForm loop.
      ResetDirty ();
      executionControl.DisableKeys = false;
      return false;
    }

    /// <summary>
    /// Handlers are detached for the whole method so that the writes into the fields trigger no
    /// requery, and every exit path re-registers them. In create mode it always returns true,
    /// whatever RowNumber is, so the InitializeForm loop then ends only through termination.
    /// </summary>
    private Boolean DataInitialize (Int32 RowNumber)
    {
      UnregisterUpdateHandlers ();
      if (!executionControl.IsCreateMode)
      {
        tableSMod.ResetIdentity ();
        tableAMSMOdLink7.ResetIdentity ();
        // There is no source before InitDatabase has run and none after Terminate; both cases
        // count as "no row".
        if (DataSourcetableSMod == null)
        {
          RegisterUpdateHandlers ();
          return false;
        }
        else
        {
          if (!DataSourcetableSMod.HasRow (RowNumber))
          {
            RegisterUpdateHandlers ();
            return false;
          }
        }
        System.Data.DataRowView rowIn = DataSourcetableSMod.ReadRow (RowNumber);
        tableSMod.ReadIdentity (rowIn);
        tableSMod.ReadRok (rowIn);
        tableSMod.ReadSyZak (rowIn);
        tableSMod.ReadSyStan (rowIn);
        tableSMod.ReadSyMOd (rowIn);
        tableSMod.ReadNaMOd (rowIn);
        tableSMod.ReadOpis (rowIn);
        // With handlers detached, the update events do not fire, so the linked lookup is repeated
        // inline instead of relying on them.
        if (DataSource7tableAMSMOd != null)
        {
          DataSource7tableAMSMOd.AddQuery ("RokMin", tableAMSMOdLink7.PrepareRok (tableSMod.Rok.Rok));
          DataSource7tableAMSMOd.AddQuery ("RokMax", tableAMSMOdLink7.PrepareRok (tableSMod.Rok.Rok));
          DataSource7tableAMSMOd.AddQuery ("SyZakMin", tableAMSMOdLink7.PrepareSyZak (tableSMod.SyZak.SY_zakladu_Z));
          DataSource7tableAMSMOd.AddQuery ("SyZakMax", tableAMSMOdLink7.PrepareSyZak (tableSMod.SyZak.SY_zakladu_Z));
          DataSource7tableAMSMOd.AddQuery ("SyStanMin", tableAMSMOdLink7.PrepareSyStan (tableSMod.SyStan.Konto_anal_));
          DataSource7tableAMSMOd.AddQuery ("SyStanMax", tableAMSMOdLink7.PrepareSyStan (tableSMod.SyStan.Konto_anal_));
          DataSource7tableAMSMOd.AddQuery ("SyMOdMin", tableAMSMOdLink7.PrepareSyMOd (tableSMod.SyMOd.Konto_anal_));
          DataSource7tableAMSMOd.AddQuery ("SyMOdMax", tableAMSMOdLink7.PrepareSyMOd (tableSMod.SyMOd.Konto_anal_));
          DataSource7tableAMSMOd.ReinitSource ();
        }
        if (DataSource7tableAMSMOd != null)
        {
          if (DataSource7tableAMSMOd.HasRow (0))
          {
            System.Data.DataRowView rowIn2 = DataSource7tableAMSMOd.ReadRow (0);
            tableAMSMOdLink7.ReadIdentity (rowIn2);
            tableAMSMOdLink7.ReadRok (rowIn2);
            tableAMSMOdLink7.ReadSyZak (rowIn2);
            tableAMSMOdLink7.ReadSyStan (rowIn2);
            tableAMSMOdLink7.ReadSyMOd (rowIn2);
            tableAMSMOdLink7.ReadNaMOd (rowIn2);
            tableAMSMOdLink7.ReadOpis (rowIn2);
          }
          else
          {
            tableAMSMOdLink7.ResetIdentity ();
            tableAMSMOdLink7.Rok = tableSMod.Rok.Rok;
            tableAMSMOdLink7.SyZak = tableSMod.SyZak.SY_zakladu_Z;
            tableAMSMOdLink7.SyStan = tableSMod.SyStan.Konto_anal_;
            tableAMSMOdLink7.SyMOd = tableSMod.SyMOd.Konto_anal_;
            tableAMSMOdLink7.NaMOd = tableSMod.NaMOd.nazwa_1;
            tableAMSMOdLink7.Opis = tableSMod.Opis.S_Opis;
          }
        }
      }
      else
      {
        // Create mode starts from blank values: zero keys and empty text. The link lookup below
        // then searches for the all-zero key.
        tableSMod.ResetIdentity ();
        tableAMSMOdLink7.ResetIdentity ();
        tableSMod.Rok.Rok = 0;
        tableSMod.SyZak.SY_zakladu_Z = 0;
        tableSMod.SyStan.Konto_anal_ = 0;
        tableSMod.SyMOd.Konto_anal_ = 0;
        tableSMod.NaMOd.nazwa_1 = "";
        tableSMod.Opis.S_Opis = "";
        if (DataSource7tableAMSMOd != null)
        {
          DataSource7tableAMSMOd.AddQuery ("RokMin", tableAMSMOdLink7.PrepareRok (tableSMod.Rok.Rok));
          DataSource7tableAMSMOd.AddQuery ("RokMax", tableAMSMOdLink7.PrepareRok (tableSMod.Rok.Rok));
          DataSource7tableAMSMOd.AddQuery ("SyZakMin", tableAMSMOdLink7.PrepareSyZak (tableSMod.SyZak.SY_zakladu_Z));
          DataSource7tableAMSMOd.AddQuery ("SyZakMax", tableAMSMOdLink7.PrepareSyZak (tableSMod.SyZak.SY_zakladu_Z));
          DataSource7tableAMSMOd.AddQuery ("SyStanMin", tableAMSMOdLink7.PrepareSyStan (tableSMod.SyStan.Konto_anal_));
          DataSource7tableAMSMOd.AddQuery ("SyStanMax", tableAMSMOdLink7.PrepareSyStan (tableSMod.SyStan.Konto_anal_));
          DataSource7tableAMSMOd.AddQuery ("SyMOdMin", tableAMSMOdLink7.PrepareSyMOd (tableSMod.SyMOd.Konto_anal_));
          DataSource7tableAMSMOd.AddQuery ("SyMOdMax", tableAMSMOdLink7.PrepareSyMOd (tableSMod.SyMOd.Konto_anal_));
          DataSource7tableAMSMOd.ReinitSource ();
        }
        if (DataSource7tableAMSMOd != null)
        {
          if (DataSource7tableAMSMOd.HasRow (0))
          {
            System.Data.DataRowView rowIn1 = DataSource7tableAMSMOd.ReadRow (0);
            tableAMSMOdLink7.ReadIdentity (rowIn1);
            tableAMSMOdLink7.ReadRok (rowIn1);
            tableAMSMOdLink7.ReadSyZak (rowIn1);
            tableAMSMOdLink7.ReadSyStan (rowIn1);
            tableAMSMOdLink7.ReadSyMOd (rowIn1);
            tableAMSMOdLink7.ReadNaMOd (rowIn1);
            tableAMSMOdLink7.ReadOpis (rowIn1);
          }
          else
          {
            tableAMSMOdLink7.ResetIdentity ();
            tableAMSMOdLink7.Rok = tableSMod.Rok.Rok;
            tableAMSMOdLink7.SyZak = tableSMod.SyZak.SY_zakladu_Z;
            tableAMSMOdLink7.SyStan = tableSMod.SyStan.Konto_anal_;
            tableAMSMOdLink7.SyMOd = tableSMod.SyMOd.Konto_anal_;
            tableAMSMOdLink7.NaMOd = tableSMod.NaMOd.nazwa_1;
            tableAMSMOdLink7.Opis = tableSMod.Opis.S_Opis;
          }
        }
      }
      RegisterUpdateHandlers ();
      return true;
    }

    /// <summary>
    /// Returns true only when a next-field key moved focus and sendKeyBack is false, which lets
    /// ProcessCmdKey consume the key. Peek comes before Pool, so an empty buffer returns without
    /// consuming anything and ends the recursion. The main program sees each key first, and a key
    /// it handles is nulled so no branch below acts on it.
    /// </summary>
    public virtual Boolean ProcessKeys (Boolean sendKeyBack)
    {
      try
      {
        // When input cannot be accepted, the buffer is cleared rather than left for later.
        if (!executionControl.CanAcceptKeys (this, recordInitControl))
        {
          Keyboard.KeyClear ();
          return false;
        }
        executionControl.DisableKeys = true;
        String keyCode = Keyboard.PeekKeyBuffer ();
        if (String.IsNullOrEmpty (keyCode))
          return false;
        keyCode = Keyboard.PoolKeyBuffer ();
        if (Main_Program.Main_Program.This.ProcessKeys (keyCode, this))
          keyCode = null;
        if (Keyboard.IsEventKey (keyCode, EventDefs.EventClose))
        {
          Terminate ();
          keyCode = null;
        }
        // Cancel and refresh both reopen the sources and reload row 0; if that row cannot be
        // loaded, the form terminates.
        if (Keyboard.IsEventKey (keyCode, EventDefs.EventCancel))
        {
          InitDatabase ();
          if (RowLoadData (0))
          {
            BindControls ();
          }
          else
            Terminate ();
          keyCode = null;
        }
        if (Keyboard.IsEventKey (keyCode, EventDefs.EventExit))
        {
          Terminate ();
          keyCode = null;
        }
        if (Keyboard.IsEventKey (keyCode, EventDefs.EventViewRefresh))
        {
          InitDatabase ();
          if (RowLoadData (0))
          {
            BindControls ();
          }
          else
            Terminate ();
          keyCode = null;
        }
        if (Keyboard.IsEventKey (keyCode, EventDefs.EventPreviousField))
        {
          if (!Keyboard.AcceptsKey (keyCode, this.ActiveControl))
            Keyboard.SendShiftTabKey ();
          keyCode = null;
        }
        if (Keyboard.IsEventKey (keyCode, EventDefs.EventNextField))
        {
          // Returns early only when the editor does not take the key itself, focus actually moved,
          // and the caller is not re-sending keys.
          if (!Keyboard.AcceptsKey (keyCode, this.ActiveControl) && this.SelectNextControl (this.ActiveControl, true, true, true, true) && !sendKeyBack)
            return true;
          keyCode = null;
        }
        // Keys that no branch above handled are passed to the global handler. Whatever it returns
        // is re-sent only when sendKeyBack is true.
        keyCode = GlobalEventHandler.HandleGlobalEvents (keyCode);
        if (sendKeyBack && (keyCode != null))
          Keyboard.SendKeys (keyCode);
      }
      finally
      {
        executionControl.DisableKeys = false;
      }
      // Runs after the finally block; each call takes one key, so recursion drains the buffer
      // until it is empty or input is refused.
      ProcessKeys (sendKeyBack);
      return false;
    }

    /// <summary>
    /// The control is pushed onto FormStack for the duration of the loop and removed afterwards.
    /// Each row passes through init, content and finalize before the write. The link row is written
    /// in every mode, including select, while the main row is inserted, updated or deleted
    /// according to the mode.
    /// </summary>
    private void InitializeForm ()
    {
      FormStack.Stack.Add (executionControl);
      TaskInitialize ();
      InitDatabase ();
      Int32 row = 0;
      while (RowLoadData (row))
      {
        RowInitialize ();
        RowContent ();
        RowFinalize ();
        // Breaking before the write means a row open when termination began is not saved.
        if (executionControl.IsTerminating)
        {
          break;
        }
        if (executionControl.IsCreateMode)
        {
          tableSMod.Insert ();
          tableAMSMOdLink7.Write ();
        }
        if (executionControl.IsUpdateMode)
        {
          tableSMod.Update ();
          tableAMSMOdLink7.Write ();
        }
        if (executionControl.IsSelectMode)
          tableAMSMOdLink7.Write ();
        if (executionControl.IsDeleteMode)
        {
          tableSMod.Delete ();
          tableAMSMOdLink7.Write ();
        }
        executionControl.ApplicationEvents ();
        row++;
      }
      // Terminate has already run if the loop broke on IsTerminating, in which case this call
      // returns at once.
      Terminate ();
      FormStack.Stack.Remove (executionControl);
      executionControl.IsActive = false;
      if (Visible)
        this.Close ();
    }

    private void AMSMOd_Shown (Object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Reaching the off-screen finalize control (TabIndex 18) wraps focus: the recursive call with
    /// 0 does not match 18 and returns, then SelectNextControl with wrap moves to the first tab
    /// stop. It always returns true.
    /// </summary>
    public virtual Boolean PerformGUI (Int32 tabIndex, Boolean direction, Boolean keyboard)
    {
      if (tabIndex == recordFinalizeControl.TabIndex)
      {
        PerformGUI (0, true, true);
        this.SelectNextControl (this, true, true, true, true);
      }
      return true;
    }

    /// <summary>
    /// KeyPreview is on, so the form sees keys before the editors; the key is queued, and no key is
    /// re-sent.
    /// </summary>
    private void AMSMOd_KeyDown (System.Object sender, System.Windows.Forms.KeyEventArgs e)
    {
      Keyboard.KeyPut (e.KeyData);
      ProcessKeys (false);
    }

    /// <summary>
    /// Event-signature overload so the update events can call the binding routine.
    /// </summary>
    public virtual void BindControls (Object sender, System.EventArgs e)
    {
      BindControls ();
    }

    /// <summary>
    /// Does nothing before Run and while binding is suspended. Editors turn read-only in select
    /// mode, and SetValueIfDifferent avoids rewriting values that are unchanged. Only the four key
    /// fields have editors; NaMOd and Opis changes still rebind.
    /// </summary>
    private void BindControls ()
    {
      if ((executionControl == null) || (!executionControl.BindControls))
        return;
      this.ControlBox = false;
      EdittableSMod_Rok_Rok.ReadOnly = executionControl.IsSelectMode;
      Decimal EdittableSMod_Rok_RokNewValue = tableSMod.Rok.Rok;
      EdittableSMod_Rok_Rok.SetValueIfDifferent (EdittableSMod_Rok_RokNewValue);
      EdittableSMod_SyZak_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
      Decimal EdittableSMod_SyZak_SY_zakladu_ZNewValue = tableSMod.SyZak.SY_zakladu_Z;
      EdittableSMod_SyZak_SY_zakladu_Z.SetValueIfDifferent (EdittableSMod_SyZak_SY_zakladu_ZNewValue);
      EdittableSMod_SyStan_Konto_anal_.ReadOnly = executionControl.IsSelectMode;
      Decimal EdittableSMod_SyStan_Konto_anal_NewValue = tableSMod.SyStan.Konto_anal_;
      EdittableSMod_SyStan_Konto_anal_.SetValueIfDifferent (EdittableSMod_SyStan_Konto_anal_NewValue);
      EdittableSMod_SyMOd_Konto_anal_.ReadOnly = executionControl.IsSelectMode;
      Decimal EdittableSMod_SyMOd_Konto_anal_NewValue = tableSMod.SyMOd.Konto_anal_;
      EdittableSMod_SyMOd_Konto_anal_.SetValueIfDifferent (EdittableSMod_SyMOd_Konto_anal_NewValue);
      Runtime.UpdateActiveControl (this);
    }

    /// <summary>
    /// A status message is cleared only when focus has moved to a different control.
    /// </summary>
    private void EdittableSMod_Rok_Rok_Enter (Object sender, System.EventArgs e)
    {
      executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
      if (executionControl.HasControlChanged ())
        FormStack.Stack.MainHandlers.SetStatusMessage ("");
    }

    /// <summary>
    /// The value is written back only when the user changed an enabled, editable field. The Int32
    /// cast is within range because the editor is limited to 0-9999. Writing Rok raises its update
    /// event, which requeries the link row before the flow runs.
    /// </summary>
    private void EdittableSMod_Rok_Rok_Validated (Object sender, System.EventArgs e)
    {
      if ((executionControl.BindControls) && (EdittableSMod_Rok_Rok.Enabled) && (!EdittableSMod_Rok_Rok.ReadOnly) && (EdittableSMod_Rok_Rok.IsUserModified))
        tableSMod.Rok.Rok = (Int32)EdittableSMod_Rok_Rok.Value;
      executionControl.PreviousControl = EdittableSMod_Rok_Rok;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow (this, (System.Windows.Forms.Control)sender, this.ActiveControl);
    }

    private void EdittableSMod_SyZak_SY_zakladu_Z_Enter (Object sender, System.EventArgs e)
    {
      executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
      if (executionControl.HasControlChanged ())
        FormStack.Stack.MainHandlers.SetStatusMessage ("");
    }

    /// <summary>
    /// Editor range 0-999; writing SyZak triggers the same link requery.
    /// </summary>
    private void EdittableSMod_SyZak_SY_zakladu_Z_Validated (Object sender, System.EventArgs e)
    {
      if ((executionControl.BindControls) && (EdittableSMod_SyZak_SY_zakladu_Z.Enabled) && (!EdittableSMod_SyZak_SY_zakladu_Z.ReadOnly) && (EdittableSMod_SyZak_SY_zakladu_Z.IsUserModified))
        tableSMod.SyZak.SY_zakladu_Z = (Int32)EdittableSMod_SyZak_SY_zakladu_Z.Value;
      executionControl.PreviousControl = EdittableSMod_SyZak_SY_zakladu_Z;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow (this, (System.Windows.Forms.Control)sender, this.ActiveControl);
    }

    private void EdittableSMod_SyStan_Konto_anal__Enter (Object sender, System.EventArgs e)
    {
      executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
      if (executionControl.HasControlChanged ())
        FormStack.Stack.MainHandlers.SetStatusMessage ("");
    }

    /// <summary>
    /// Editor range 0-9999999, within Int32; writing SyStan triggers the link requery.
    /// </summary>
    private void EdittableSMod_SyStan_Konto_anal__Validated (Object sender, System.EventArgs e)
    {
      if ((executionControl.BindControls) && (EdittableSMod_SyStan_Konto_anal_.Enabled) && (!EdittableSMod_SyStan_Konto_anal_.ReadOnly) && (EdittableSMod_SyStan_Konto_anal_.IsUserModified))
        tableSMod.SyStan.Konto_anal_ = (Int32)EdittableSMod_SyStan_Konto_anal_.Value;
      executionControl.PreviousControl = EdittableSMod_SyStan_Konto_anal_;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow (this, (System.Windows.Forms.Control)sender, this.ActiveControl);
    }

    private void EdittableSMod_SyMOd_Konto_anal__Enter (Object sender, System.EventArgs e)
    {
      executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
      if (executionControl.HasControlChanged ())
        FormStack.Stack.MainHandlers.SetStatusMessage ("");
    }

    /// <summary>
    /// Same pattern for SyMOd, range 0-9999999.
    /// </summary>
    private void EdittableSMod_SyMOd_Konto_anal__Validated (Object sender, System.EventArgs e)
    {
      if ((executionControl.BindControls) && (EdittableSMod_SyMOd_Konto_anal_.Enabled) && (!EdittableSMod_SyMOd_Konto_anal_.ReadOnly) && (EdittableSMod_SyMOd_Konto_anal_.IsUserModified))
        tableSMod.SyMOd.Konto_anal_ = (Int32)EdittableSMod_SyMOd_Konto_anal_.Value;
      executionControl.PreviousControl = EdittableSMod_SyMOd_Konto_anal_;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow (this, (System.Windows.Forms.Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// The flow runs only when focus arrives from another control, so leaving this control twice in
    /// a row does not run it twice.
    /// </summary>
    private void recordInitControl_Validated (Object sender, System.EventArgs e)
    {
      if (executionControl.PreviousControl != sender)
      {
        executionControl.PreviousControl = (System.Windows.Forms.Control)sender;
        executionControl.CurrentControl = this.ActiveControl;
        executionControl.ExecuteFlow (this, null, executionControl.CurrentControl);
      }
    }

    private void recordFinalizeControl_Enter (Object sender, System.EventArgs e)
    {
    }

    /// <summary>
    /// Keys flagged to be ignored go straight to the default handling. Otherwise the key is queued
    /// and processed, and a true result stops Windows Forms from handling it further.
    /// </summary>
    protected override Boolean ProcessCmdKey (ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
    {
      if (Keyboard.IgnoreNextKey (keyData))
        return base.ProcessCmdKey (ref msg, keyData);
      Keyboard.KeyPress (keyData);
      if (ProcessKeys (false))
        return true;
      return base.ProcessCmdKey (ref msg, keyData);
    }

    protected override void Dispose (Boolean disposing)
    {
      // Releases the components container if one was created; the runtime controls are added to
      // Controls.
      if (disposing && (components != null))
      {
        components.Dispose ();
      }
      base.Dispose (disposing);
    }

    /// <summary>
    /// Designer-style setup. The four editors take tab order 1-4, and both cursor-park controls sit
    /// off-screen, so they can only be reached by tabbing. Labels have TabStop false.
    /// </summary>
    private void InitializeComponent ()
    {
      LabelRok = new KMPRuntime.UI.WideLabel();
      EdittableSMod_Rok_Rok = new KMPRuntime.UI.NumberEditor();
      LabelSyZak = new KMPRuntime.UI.WideLabel();
      EdittableSMod_SyZak_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
      LabelSyStan = new KMPRuntime.UI.WideLabel();
      EdittableSMod_SyStan_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
      LabelSyMOd = new KMPRuntime.UI.WideLabel();
      EdittableSMod_SyMOd_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
      recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
      recordInitControl = new KMPRuntime.UI.CursorParkControl();
      this.SuspendLayout();
      // 
      // LabelRok
      // 
      this.LabelRok.AllowBreak = true;
      this.LabelRok.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.LabelRok.ForeColor = System.Drawing.SystemColors.WindowText;
      this.LabelRok.Location = new System.Drawing.Point(40, 13);
      this.LabelRok.Name = "LabelRok";
      this.LabelRok.Size = new System.Drawing.Size(25, 13);
      this.LabelRok.TabIndex = 0;
      this.LabelRok.TabStop = false;
      this.LabelRok.Text = "Rok";
      // 
      // EdittableSMod_Rok_Rok
      // 
      this.EdittableSMod_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableSMod_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
      this.EdittableSMod_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableSMod_Rok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableSMod_Rok_Rok.Location = new System.Drawing.Point(70, 13);
      // The int array is the decimal's low, mid and high words plus flags, so this is 9999.
      this.EdittableSMod_Rok_Rok.Maximum = new decimal(new System.Int32[] {
            9999,
            0,
            0,
            0});
      this.EdittableSMod_Rok_Rok.Minimum = new decimal(new System.Int32[] {
            0,
            0,
            0,
            0});
      this.EdittableSMod_Rok_Rok.Name = "EdittableSMod_Rok_Rok";
      this.EdittableSMod_Rok_Rok.Size = new System.Drawing.Size(38, 16);
      this.EdittableSMod_Rok_Rok.TabIndex = 1;
      this.EdittableSMod_Rok_Rok.TabStop = true;
      this.EdittableSMod_Rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.EdittableSMod_Rok_Rok.Enter += new System.EventHandler(this.EdittableSMod_Rok_Rok_Enter);
      this.EdittableSMod_Rok_Rok.Validated += new System.EventHandler(this.EdittableSMod_Rok_Rok_Validated);
      // 
      // LabelSyZak
      // 
      this.LabelSyZak.AllowBreak = true;
      this.LabelSyZak.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelSyZak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.LabelSyZak.ForeColor = System.Drawing.SystemColors.WindowText;
      this.LabelSyZak.Location = new System.Drawing.Point(45, 39);
      this.LabelSyZak.Name = "LabelSyZak";
      this.LabelSyZak.Size = new System.Drawing.Size(36, 13);
      this.LabelSyZak.TabIndex = 0;
      this.LabelSyZak.TabStop = false;
      this.LabelSyZak.Text = "SyZak";
      // 
      // EdittableSMod_SyZak_SY_zakladu_Z
      // 
      this.EdittableSMod_SyZak_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableSMod_SyZak_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
      this.EdittableSMod_SyZak_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableSMod_SyZak_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableSMod_SyZak_SY_zakladu_Z.HasPadding = true;
      this.EdittableSMod_SyZak_SY_zakladu_Z.Location = new System.Drawing.Point(86, 39);
      // Maximum of 999 for SyZak.
      this.EdittableSMod_SyZak_SY_zakladu_Z.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
      this.EdittableSMod_SyZak_SY_zakladu_Z.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.EdittableSMod_SyZak_SY_zakladu_Z.Name = "EdittableSMod_SyZak_SY_zakladu_Z";
      this.EdittableSMod_SyZak_SY_zakladu_Z.Size = new System.Drawing.Size(30, 16);
      this.EdittableSMod_SyZak_SY_zakladu_Z.TabIndex = 2;
      this.EdittableSMod_SyZak_SY_zakladu_Z.TabStop = true;
      this.EdittableSMod_SyZak_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.EdittableSMod_SyZak_SY_zakladu_Z.Enter += new System.EventHandler(this.EdittableSMod_SyZak_SY_zakladu_Z_Enter);
      this.EdittableSMod_SyZak_SY_zakladu_Z.Validated += new System.EventHandler(this.EdittableSMod_SyZak_SY_zakladu_Z_Validated);
      // 
      // LabelSyStan
      // 
      this.LabelSyStan.AllowBreak = true;
      this.LabelSyStan.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelSyStan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.LabelSyStan.ForeColor = System.Drawing.SystemColors.WindowText;
      this.LabelSyStan.Location = new System.Drawing.Point(45, 65);
      this.LabelSyStan.Name = "LabelSyStan";
      this.LabelSyStan.Size = new System.Drawing.Size(39, 13);
      this.LabelSyStan.TabIndex = 0;
      this.LabelSyStan.TabStop = false;
      this.LabelSyStan.Text = "SyStan";
      // 
      // EdittableSMod_SyStan_Konto_anal_
      // 
      this.EdittableSMod_SyStan_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableSMod_SyStan_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
      this.EdittableSMod_SyStan_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableSMod_SyStan_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableSMod_SyStan_Konto_anal_.HasPadding = true;
      this.EdittableSMod_SyStan_Konto_anal_.Location = new System.Drawing.Point(89, 65);
      // Maximum of 9999999; SyMOd uses the same limit.
      this.EdittableSMod_SyStan_Konto_anal_.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
      this.EdittableSMod_SyStan_Konto_anal_.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.EdittableSMod_SyStan_Konto_anal_.Name = "EdittableSMod_SyStan_Konto_anal_";
      this.EdittableSMod_SyStan_Konto_anal_.Size = new System.Drawing.Size(58, 16);
      this.EdittableSMod_SyStan_Konto_anal_.TabIndex = 3;
      this.EdittableSMod_SyStan_Konto_anal_.TabStop = true;
      this.EdittableSMod_SyStan_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.EdittableSMod_SyStan_Konto_anal_.Enter += new System.EventHandler(this.EdittableSMod_SyStan_Konto_anal__Enter);
      this.EdittableSMod_SyStan_Konto_anal_.Validated += new System.EventHandler(this.EdittableSMod_SyStan_Konto_anal__Validated);
      // 
      // LabelSyMOd
      // 
      this.LabelSyMOd.AllowBreak = true;
      this.LabelSyMOd.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelSyMOd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.LabelSyMOd.ForeColor = System.Drawing.SystemColors.WindowText;
      this.LabelSyMOd.Location = new System.Drawing.Point(50, 91);
      this.LabelSyMOd.Name = "LabelSyMOd";
      this.LabelSyMOd.Size = new System.Drawing.Size(40, 13);
      this.LabelSyMOd.TabIndex = 0;
      this.LabelSyMOd.TabStop = false;
      this.LabelSyMOd.Text = "SyMOd";
      // 
      // EdittableSMod_SyMOd_Konto_anal_
      // 
      this.EdittableSMod_SyMOd_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableSMod_SyMOd_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
      this.EdittableSMod_SyMOd_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableSMod_SyMOd_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableSMod_SyMOd_Konto_anal_.HasPadding = true;
      this.EdittableSMod_SyMOd_Konto_anal_.Location = new System.Drawing.Point(95, 91);
      this.EdittableSMod_SyMOd_Konto_anal_.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
      this.EdittableSMod_SyMOd_Konto_anal_.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.EdittableSMod_SyMOd_Konto_anal_.Name = "EdittableSMod_SyMOd_Konto_anal_";
      this.EdittableSMod_SyMOd_Konto_anal_.Size = new System.Drawing.Size(58, 16);
      this.EdittableSMod_SyMOd_Konto_anal_.TabIndex = 4;
      this.EdittableSMod_SyMOd_Konto_anal_.TabStop = true;
      this.EdittableSMod_SyMOd_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.EdittableSMod_SyMOd_Konto_anal_.Enter += new System.EventHandler(this.EdittableSMod_SyMOd_Konto_anal__Enter);
      this.EdittableSMod_SyMOd_Konto_anal_.Validated += new System.EventHandler(this.EdittableSMod_SyMOd_Konto_anal__Validated);
      // 
      // recordFinalizeControl
      // 
      this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
      this.recordFinalizeControl.Name = "recordFinalizeControl";
      this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
      this.recordFinalizeControl.TabIndex = 18;
      this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
      // 
      // recordInitControl
      // 
      this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
      this.recordInitControl.Name = "recordInitControl";
      this.recordInitControl.Size = new System.Drawing.Size(10, 20);
      this.recordInitControl.TabIndex = 0;
      // 
      // AMSMOd
      // 
      this.AutoScroll = true;
      this.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.ClientSize = new System.Drawing.Size(238, 179);
      this.Controls.Add(this.EdittableSMod_SyMOd_Konto_anal_);
      this.Controls.Add(this.LabelSyMOd);
      this.Controls.Add(this.EdittableSMod_SyStan_Konto_anal_);
      this.Controls.Add(this.LabelSyStan);
      this.Controls.Add(this.EdittableSMod_SyZak_SY_zakladu_Z);
      this.Controls.Add(this.LabelSyZak);
      this.Controls.Add(this.EdittableSMod_Rok_Rok);
      this.Controls.Add(this.LabelRok);
      this.Controls.Add(this.recordFinalizeControl);
      this.Controls.Add(this.recordInitControl);
      this.ForeColor = System.Drawing.SystemColors.WindowText;
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
      // Lets AMSMOd_KeyDown see keys before the focused editor.
      this.KeyPreview = true;
      this.Location = new System.Drawing.Point(0, 0);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(1, 1);
      this.Name = "AMSMOd";
      this.ShowInTaskbar = false;
      // Manual start position together with Location (0, 0) places the dialog at the top-left
      // corner.
      this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
      this.Text = "AM SMOd";
      this.Click += new System.EventHandler(this.AMSMOd_Click);
      this.Shown += new System.EventHandler(this.AMSMOd_Shown);
      this.ResumeLayout(false);
      this.PerformLayout();

    }
  }
}
