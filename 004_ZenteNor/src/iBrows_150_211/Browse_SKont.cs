/*
 * Shows the records of one database table in a grid form and lets the user browse, search, sort,
 * delete, insert and edit them from the keyboard. Run creates the ExecutionControl, attaches
 * callbacks and shows the dialog, and InitializeForm then loads the data source. Each row is
 * loaded through RowLoadData and DataInitialize into tableSKont, and BindControls copies it into
 * the editors of the selected grid row. RowFinalize writes the row back with Update or Insert,
 * depending on the mode. Keys are queued in Keyboard and handled one at a time by ProcessKeys, and
 * Terminate tears the form down once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using ZenteNor.Main_Program;
using RalsaDex;
using SqlColumn = KMPRuntime.Database.SqlColumn;

namespace ZenteNor.iBrows_150_211
{
  public class Browse_SKont : System.Windows.Forms.Form
  {
    /// <summary>
    /// Created in Run. Most members other than BindControls use it without a null check, so they
    /// assume Run has already been called.
    /// </summary>
    public ExecutionControl executionControl;
    /// <summary>
    /// Built in RegisterFields. Each of the nine table fields registers itself on it.
    /// </summary>
    public FieldStack reflect;

    [KMPRuntime.Attribute.ParentProgram(false, true)]
    public iBrows_150_211 parent;

    /// <summary>
    /// Holds the current row's field values. DataInitialize writes them, BindControls reads them,
    /// and RowFinalize and the delete key persist them.
    /// </summary>
    public TableSKont tableSKont = new TableSKont();

    /// <summary>
    /// Replaced on every InitDatabase and set to null in Terminate. DataInitialize treats null as
    /// "no row available".
    /// </summary>
    public KMPRuntime.Database.DataEngine DataSourcetableSKont;

    private System.ComponentModel.IContainer components;

    private Browse_SKontTable TableBrowse_SKont;

    /// <summary>
    /// Off-screen parking control at tab index 0. It is passed to CanAcceptKeys and hidden when a
    /// row starts.
    /// </summary>
    public CursorParkControl recordInitControl;
    /// <summary>
    /// Off-screen parking control at tab index 11. PerformGUI compares the tab index against it to
    /// detect that focus has left the last editor of a row.
    /// </summary>
    public CursorParkControl recordFinalizeControl;

    /// <summary>
    /// InitializeComponent must run first because it creates TableBrowse_SKont, which then gets
    /// this form as its parent task. This overload leaves parent null.
    /// </summary>
    public Browse_SKont()
    {
      InitializeComponent();
      RegisterFields();
      TableBrowse_SKont.parentTask = (this);
    }

    /// <summary>
    /// Same sequence as the parameterless constructor, but stores the owning program before the
    /// fields are registered.
    /// </summary>
    public Browse_SKont(iBrows_150_211 parentControl)
    {
      InitializeComponent();
      this.parent = parentControl;
      RegisterFields();
      TableBrowse_SKont.parentTask = (this);
    }

    /// <summary>
    /// Subscribes BindControls to the update event of each of the nine fields, so any field change
    /// refreshes the editors. A second call without an unregister in between would attach every
    /// handler twice, so the calls are kept paired with UnregisterUpdateHandlers.
    /// </summary>
    private void RegisterUpdateHandlers()
    {
      tableSKont.Rok.eventUpdate_Rok += BindControls;
      tableSKont.eventUpdate_Konto += BindControls;
      tableSKont.NaMPK.eventUpdate_nazwa_1 += BindControls;
      tableSKont.Zap.eventUpdate_Tak_Nie_P += BindControls;
      tableSKont.Zap1.eventUpdate_Tak_Nie_P += BindControls;
      tableSKont.Zap2.eventUpdate_Tak_Nie_P += BindControls;
      tableSKont.Zap3.eventUpdate_Tak_Nie_P += BindControls;
      tableSKont.Opis1.eventUpdate_S_Opis += BindControls;
      tableSKont.Opis2.eventUpdate_S_Opis += BindControls;
    }

    /// <summary>
    /// Detaches the same nine handlers. DataInitialize calls it so that assigning fields while
    /// loading does not rebind after every single field.
    /// </summary>
    private void UnregisterUpdateHandlers()
    {
      tableSKont.Rok.eventUpdate_Rok -= BindControls;
      tableSKont.eventUpdate_Konto -= BindControls;
      tableSKont.NaMPK.eventUpdate_nazwa_1 -= BindControls;
      tableSKont.Zap.eventUpdate_Tak_Nie_P -= BindControls;
      tableSKont.Zap1.eventUpdate_Tak_Nie_P -= BindControls;
      tableSKont.Zap2.eventUpdate_Tak_Nie_P -= BindControls;
      tableSKont.Zap3.eventUpdate_Tak_Nie_P -= BindControls;
      tableSKont.Opis1.eventUpdate_S_Opis -= BindControls;
      tableSKont.Opis2.eventUpdate_S_Opis -= BindControls;
    }

    /// <summary>
    /// Creates a fresh FieldStack on each call and registers the fields in the same order as the
    /// field list in InitDatabase.
    /// </summary>
    private void RegisterFields()
    {
      reflect = new FieldStack(this, false);
      tableSKont.RegisterRok(reflect);
      tableSKont.RegisterKonto(reflect);
      tableSKont.RegisterNaMPK(reflect);
      tableSKont.RegisterZap(reflect);
      tableSKont.RegisterZap1(reflect);
      tableSKont.RegisterZap2(reflect);
      tableSKont.RegisterZap3(reflect);
      tableSKont.RegisterOpis1(reflect);
      tableSKont.RegisterOpis2(reflect);
    }

    private void ResetDirty()
    {
      tableSKont.ResetDirty();
    }

    /// <summary>
    /// Accumulates with OR so more tables could be added. With one table it simply returns
    /// tableSKont.IsDirty().
    /// </summary>
    private bool IsDirty()
    {
      bool dirty = false;
      dirty = dirty || tableSKont.IsDirty();
      return dirty;
    }

    public static Browse_SKont Provide(iBrows_150_211 parentControl)
    {
      return new Browse_SKont(parentControl);
    }

    /// <summary>
    /// Runs its body only once. A later call finds IsActive false and returns.
    /// </summary>
    public virtual void TaskFinalize()
    {
      if ( ! executionControl.IsActive)
      {
        return;
      }
      executionControl.IsActive = false;
    }

    /// <summary>
    /// Clears FinalizeRecord so the next RowFinalize for this row is allowed to save, then drains
    /// any queued keys and sends unhandled ones back.
    /// </summary>
    public virtual void RowInitialize()
    {
      recordInitControl.Visible = false;
      executionControl.FinalizeRecord = false;
      ProcessKeys(true);
    }

    /// <summary>
    /// FinalizeRecord makes this run at most once per row until RowInitialize clears it again.
    /// Queued keys are processed before saving. In create mode the row is inserted, and if
    /// RestoreCurrentMode reports true the source is rebuilt and the grid redrawn so the new row
    /// shows.
    /// </summary>
    public virtual void RowFinalize()
    {
      if (executionControl.FinalizeRecord)
      {
        return;
      }
      executionControl.FinalizeRecord = true;
      ProcessKeys(true);
      if (executionControl.IsUpdateMode)
      {
        tableSKont.Update();
      }
      if (executionControl.IsCreateMode)
      {
        tableSKont.Insert();
        if (executionControl.RestoreCurrentMode())
        {
          InitDatabase();
          TableBrowse_SKont.ViewRefresh();
        }
      }
    }

    /// <summary>
    /// Restores the mode, then defines fields, table, an empty filter and the order. The order is
    /// CustomSort when a custom sort is active, otherwise GetKey(1, true). Only then is the source
    /// fetched and initialised.
    /// </summary>
    private void InitDatabase()
    {
      executionControl.RestoreCurrentMode();
      tableSKont.SetFields("Rok,Konto,NaMPK,Zap,Zap1,Zap2,Zap3,Opis1,Opis2");
      tableSKont.CreateTable();
      tableSKont.SetWhereFilter("");
      // Example: after EventSortRecords sets a custom sort, IsCustomSort is true, so the next
      // refresh orders by CustomSort instead of key 1.
      tableSKont.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableSKont.GetKey(1, true));
      DataSourcetableSKont = tableSKont.GetSource();
      if (DataSourcetableSKont != null)
      {
        DataSourcetableSKont.InitSource();
      }
    }

    public virtual void Run()
    {
      // The callbacks are assigned before ShowDialog hands the form to executionControl. Flow goes
      // to PerformGUI, form setup to InitializeForm and shutdown to Terminate.
      executionControl = new ExecutionControl('Q', true, true, true, true);
      executionControl.Flow = PerformGUI;
      executionControl.FormInitMethod = InitializeForm;
      executionControl.TerminateMethod = Terminate;
      RegisterUpdateHandlers();
      executionControl.ShowDialog(this);
    }

    /// <summary>
    /// IsTerminating guards against re-entry. CloseForm can close the form, and OnClosed calls
    /// Terminate again, which then returns at once. A dirty row being edited is saved before the
    /// task is deactivated and all handlers are detached.
    /// </summary>
    public virtual void Terminate()
    {
      if (executionControl.IsTerminating)
      {
        return;
      }
      executionControl.IsTerminating = true;
      if (executionControl.IsEditing && IsDirty())
      {
        RowFinalize();
      }
      TaskFinalize();
      TableBrowse_SKont.UnregisterUpdateHandlers();
      executionControl.IsActive = false;
      UnregisterUpdateHandlers();
      CloseForm();
      DataSourcetableSKont = null;
      tableSKont.ResetIdentity();
    }

    /// <summary>
    /// IsOnClosed is set before Terminate so that CloseForm does not call Close on a form that is
    /// already closing.
    /// </summary>
    protected override void OnClosed(EventArgs e)
    {
      executionControl.IsOnClosed = true;
      Terminate();
      Runtime.FocusParent(this);
      base.OnClosed(e);
    }

    /// <summary>
    /// Closes only a visible form whose close was not started by OnClosed.
    /// </summary>
    public virtual void CloseForm()
    {
      if (Visible && !executionControl.IsOnClosed)
      {
        Close();
      }
    }

    /// <summary>
    /// Clicking the form background puts focus back on the current control while the task is
    /// active.
    /// </summary>
    private void Browse_SKont_Click(Object sender, System.EventArgs e)
    {
      if (executionControl.IsActive)
      {
        executionControl.FocusCurrent();
      }
    }

    /// <summary>
    /// Loads grid row RowNumber into tableSKont with key handling disabled. A dirty row is saved
    /// first, and CurrentDataRow -1 means no row was loaded yet, so there is nothing to save. In
    /// create mode, moving to any row other than 0 rebuilds the source and returns true without
    /// loading when RestoreCurrentMode agrees.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber)
    {
      executionControl.DisableKeys = true;
      if (executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1)
      {
        RowFinalize();
      }
      if (executionControl.IsCreateMode && RowNumber != 0 && executionControl.RestoreCurrentMode())
      {
        InitDatabase();
        TableBrowse_SKont.ViewRefresh();
        return true;
      }
      // Binding is off while fields are filled so the editors are not updated half-way.
      // CurrentDataRow is updated even when no row was fetched.
      executionControl.BindControls = false;
      bool dataFetched = DataInitialize(RowNumber);
      executionControl.CurrentDataRow = RowNumber;
      bool dataTerminate = false;
      executionControl.BindControls = true;
      if (dataFetched && ! dataTerminate)
      {
        // The row is bound, marked clean so loaded values do not count as edits, and bound again
        // after RowInitialize. Keys processed there may switch the mode and so change the ReadOnly
        // flags.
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
    /// Row 0 in create mode yields a blank record: Rok 0, empty texts and all four Zap flags false.
    /// Otherwise identity and each field are read from the source row. Handlers are re-registered
    /// on every return path, including both false returns, when there is no source or the row does
    /// not exist.
    /// </summary>
    public virtual bool DataInitialize(int RowNumber)
    {
      UnregisterUpdateHandlers();
      if (executionControl.IsCreateMode && RowNumber == 0)
      {
        tableSKont.ResetIdentity();
        tableSKont.Rok.Rok = 0;
        tableSKont.Konto = ("");
        tableSKont.NaMPK.nazwa_1 = ("");
        tableSKont.Zap.Tak_Nie_P = false;
        tableSKont.Zap1.Tak_Nie_P = false;
        tableSKont.Zap2.Tak_Nie_P = false;
        tableSKont.Zap3.Tak_Nie_P = false;
        tableSKont.Opis1.S_Opis = ("");
        tableSKont.Opis2.S_Opis = ("");
      }
      else
      {
        tableSKont.ResetIdentity();
        if (DataSourcetableSKont == null)
        {
          RegisterUpdateHandlers();
          return false;
        }
        if ( ! DataSourcetableSKont.HasRow(RowNumber))
        {
          RegisterUpdateHandlers();
          return false;
        }
        DataRowView DataSourceRow = DataSourcetableSKont.ReadRow(RowNumber);
        tableSKont.ReadIdentity(DataSourceRow);
        tableSKont.ReadRok(DataSourceRow);
        tableSKont.ReadKonto(DataSourceRow);
        tableSKont.ReadNaMPK(DataSourceRow);
        tableSKont.ReadZap(DataSourceRow);
        tableSKont.ReadZap1(DataSourceRow);
        tableSKont.ReadZap2(DataSourceRow);
        tableSKont.ReadZap3(DataSourceRow);
        tableSKont.ReadOpis1(DataSourceRow);
        tableSKont.ReadOpis2(DataSourceRow);
      }
      RegisterUpdateHandlers();
      return true;
    }

    /// <summary>
    /// Takes one key from the buffer per call and then calls itself to drain the rest. Recursion
    /// stops when the buffer is empty or CanAcceptKeys refuses, in which case the buffer is
    /// cleared.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      try
      {
        if ( ! executionControl.CanAcceptKeys(this, recordInitControl))
        {
          Keyboard.KeyClear();
          return false;
        }
        executionControl.DisableKeys = true;
        // Peeking first lets an empty buffer return without dequeuing anything.
        string CurrentKey = Keyboard.PeekKeyBuffer();
        if (String.IsNullOrEmpty(CurrentKey))
        {
          return false;
        }
        CurrentKey = Keyboard.PoolKeyBuffer();
        // The main program gets the first chance. Each branch that handles the key sets CurrentKey
        // to null, so a handled key is not sent back at the end.
        if (Main_Program.Main_Program.This.ProcessKeys(CurrentKey, this))
        {
          CurrentKey = null;
        }
        if (Keyboard.IsEventKey(CurrentKey, EventDefs.EventClose))
        {
          Terminate();
          CurrentKey = null;
        }
        if (Keyboard.IsEventKey(CurrentKey, EventDefs.EventCancel))
        {
          InitDatabase();
          if ( ! TableBrowse_SKont.ViewRefresh())
          {
            Terminate();
          }
          CurrentKey = null;
        }
        if (Keyboard.IsEventKey(CurrentKey, EventDefs.EventExit))
        {
          Terminate();
          CurrentKey = null;
        }
        if (Keyboard.IsEventKey(CurrentKey, EventDefs.EventNextRow))
        {
          TableBrowse_SKont.NextRow();
          CurrentKey = null;
        }
        if (Keyboard.IsEventKey(CurrentKey, EventDefs.EventNextScreen))
        {
          TableBrowse_SKont.NextScreen();
          CurrentKey = null;
        }
        if (Keyboard.IsEventKey(CurrentKey, EventDefs.EventEndTable))
        {
          TableBrowse_SKont.LastRow();
          CurrentKey = null;
        }
        if (Keyboard.IsEventKey(CurrentKey, EventDefs.EventPreviousRow))
        {
          TableBrowse_SKont.PreviousRow();
          CurrentKey = null;
        }
        if (Keyboard.IsEventKey(CurrentKey, EventDefs.EventPreviousScreen))
        {
          TableBrowse_SKont.PreviousScreen();
          CurrentKey = null;
        }
        if (Keyboard.IsEventKey(CurrentKey, EventDefs.EventBeginTable))
        {
          TableBrowse_SKont.FirstRow();
          CurrentKey = null;
        }
        // Search, delete, modify, query and sort all queue EventViewRefresh and run the key
        // processor, so the refresh branch rebuilds the source through InitDatabase.
        if (Keyboard.IsEventKey(CurrentKey, EventDefs.EventLocateaRecord))
        {
          if (executionControl.SearchRecord())
          {
            Keyboard.KeyPut(EventDefs.EventViewRefresh);
            Runtime.ProcessKeys();
          }
          CurrentKey = null;
        }
        if (Keyboard.IsEventKey(CurrentKey, EventDefs.EventLocateNext))
        {
          if (executionControl.SearchNextRecord())
          {
            Keyboard.KeyPut(EventDefs.EventViewRefresh);
            Runtime.ProcessKeys();
          }
          CurrentKey = null;
        }
        if (Keyboard.IsEventKey(CurrentKey, EventDefs.EventDeleteLine))
        {
          // Deletion happens only in update mode and only after the user confirms.
          if (executionControl.IsUpdateMode && UserMessages.AskDelete())
          {
            tableSKont.Delete();
            Keyboard.KeyPut(EventDefs.EventViewRefresh);
            Runtime.ProcessKeys();
          }
          CurrentKey = null;
        }
        if (Keyboard.IsEventKey(CurrentKey, EventDefs.EventViewRefresh))
        {
          InitDatabase();
          if ( ! TableBrowse_SKont.ViewRefresh())
          {
            Terminate();
          }
          CurrentKey = null;
        }
        if (Keyboard.IsEventKey(CurrentKey, EventDefs.EventPreviousField))
        {
          if ( ! Keyboard.AcceptsKey(CurrentKey, ActiveControl))
          {
            Keyboard.SendShiftTabKey();
          }
          CurrentKey = null;
        }
        if (Keyboard.IsEventKey(CurrentKey, EventDefs.EventNextField))
        {
          // When the active editor does not take the next-field key, the grid moves to the next
          // row and true is returned at once. ProcessCmdKey then swallows the key, and the buffer
          // is not drained further in this call.
          if ( ! Keyboard.AcceptsKey(CurrentKey, ActiveControl))
          {
            TableBrowse_SKont.NextRow();
            return true;
          }
          CurrentKey = null;
        }
        if (Keyboard.IsEventKey(CurrentKey, EventDefs.EventCreateRecords))
        {
          // Ignored while already in create mode. Otherwise a temporary insert row is added and
          // shown at the top.
          if ( ! executionControl.IsCreateMode)
          {
            executionControl.SwitchToTemporaryInsert();
            DataSourcetableSKont.CreateNewRow();
            TableBrowse_SKont.FirstRow();
            TableBrowse_SKont.ViewRefresh();
            BindControls();
          }
          CurrentKey = null;
        }
        if (Keyboard.IsEventKey(CurrentKey, EventDefs.EventModifyRecords))
        {
          executionControl.SwitchToUpdate();
          BindControls();
          Keyboard.KeyPut(EventDefs.EventViewRefresh);
          Runtime.ProcessKeys();
          CurrentKey = null;
        }
        if (Keyboard.IsEventKey(CurrentKey, EventDefs.EventQueryRecords))
        {
          executionControl.SwitchToSelect();
          BindControls();
          Keyboard.KeyPut(EventDefs.EventViewRefresh);
          Runtime.ProcessKeys();
          CurrentKey = null;
        }
        if (Keyboard.IsEventKey(CurrentKey, EventDefs.EventSortRecords))
        {
          // Uses the first nine columns of the table structure, so GetStructure must return at
          // least nine or the list indexer throws.
          List<SqlColumn> cols = tableSKont.GetStructure();
          executionControl.ResetSortColumns();
          executionControl.AddSortColumn(cols[0]);
          executionControl.AddSortColumn(cols[1]);
          executionControl.AddSortColumn(cols[2]);
          executionControl.AddSortColumn(cols[3]);
          executionControl.AddSortColumn(cols[4]);
          executionControl.AddSortColumn(cols[5]);
          executionControl.AddSortColumn(cols[6]);
          executionControl.AddSortColumn(cols[7]);
          executionControl.AddSortColumn(cols[8]);
          executionControl.SortByCols(tableSKont);
          BindControls();
          Keyboard.KeyPut(EventDefs.EventViewRefresh);
          Runtime.ProcessKeys();
          CurrentKey = null;
        }
        if (Keyboard.IsEventKey(CurrentKey, EventDefs.EventViewbyKey))
        {
          executionControl.SortByIndex(tableSKont);
          BindControls();
          Keyboard.KeyPut(EventDefs.EventViewRefresh);
          Runtime.ProcessKeys();
          CurrentKey = null;
        }
        // Keys that no branch handled go to the global handler. Whatever it returns is re-sent
        // only when sendKeyBack is true.
        CurrentKey = GlobalEventHandler.HandleGlobalEvents(CurrentKey);
        if (sendKeyBack && CurrentKey != null)
        {
          Keyboard.SendKeys(CurrentKey);
        }
      }
      finally
      {
        // Re-enables keys on every exit, including exceptions and the early returns above.
        executionControl.DisableKeys = false;
      }
      ProcessKeys(sendKeyBack);
      return false;
    }

    /// <summary>
    /// An empty table gets one new row in temporary insert mode so the grid has something to edit.
    /// If InitializeTable or FetchData fails, the later steps are skipped by the &amp;&amp; chain
    /// and the form terminates.
    /// </summary>
    private void InitializeForm()
    {
      bool result = true;
      InitDatabase();
      if (DataSourcetableSKont.RowCount() == 0)
      {
        DataSourcetableSKont.CreateNewRow();
        executionControl.SwitchToTemporaryInsert();
      }
      TableBrowse_SKont.LoadData();
      result = result && TableBrowse_SKont.InitializeTable(true);
      result = result && TableBrowse_SKont.FetchData();
      executionControl.ExecuteFlow(this, null, ActiveControl);
      BindControls();
      if ( ! result)
      {
        Terminate();
      }
    }

    private void Browse_SKont_Shown(Object sender, System.EventArgs e)
    {
    }

    /// <summary>
    /// Example: with recordFinalizeControl.TabIndex at 11, tabIndex 11 ends the row. In create mode
    /// with exactly one source row it is saved, the inner call with 0 does not match and returns
    /// true, and SelectNextControl wraps focus onward.
    /// </summary>
    public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
    {
      if (tabIndex == recordFinalizeControl.TabIndex)
      {
        if (executionControl.IsCreateMode && DataSourcetableSKont.RowCount() == 1)
        {
          RowFinalize();
        }
        PerformGUI(0, true, true);
        SelectNextControl(this, true, true, true, true);
      }
      return true;
    }

    /// <summary>
    /// Queues the key and handles it without sending unhandled keys back.
    /// </summary>
    private void Browse_SKont_KeyDown(Object sender, System.Windows.Forms.KeyEventArgs e)
    {
      Keyboard.KeyPut(e.KeyData);
      ProcessKeys(false);
    }

    /// <summary>
    /// Adapter with an event signature so the field update events can call BindControls.
    /// </summary>
    public virtual void BindControls(Object sender, System.EventArgs e)
    {
      BindControls();
    }

    /// <summary>
    /// Does nothing before Run or while RowLoadData has binding switched off. Each editor becomes
    /// read-only in select mode and receives the field value only when it differs. Rok is numeric,
    /// and the Zap flags are shown through their string form.
    /// </summary>
    private void BindControls()
    {
      if (executionControl == null || ! executionControl.BindControls)
      {
        return;
      }
      if (TableBrowse_SKont.SelectedRow != null)
      {
        ((TextEditor) TableBrowse_SKont.SelectedRow.EdittableSKont_Rok_Rok).ReadOnly = executionControl.IsSelectMode;
        decimal EdittableSKont_Rok_Rok = tableSKont.Rok.Rok;
        TableBrowse_SKont.SelectedRow.EdittableSKont_Rok_Rok.SetValueIfDifferent(EdittableSKont_Rok_Rok);
        TableBrowse_SKont.SelectedRow.EdittableSKont_Konto.ReadOnly = executionControl.IsSelectMode;
        string EdittableSKont_Konto = tableSKont.Konto;
        TableBrowse_SKont.SelectedRow.EdittableSKont_Konto.SetTextIfDifferent(EdittableSKont_Konto);
        TableBrowse_SKont.SelectedRow.EdittableSKont_NaMPK_nazwa_1.ReadOnly = executionControl.IsSelectMode;
        string EdittableSKont_NaMPK_nazwa_1 = tableSKont.NaMPK.nazwa_1;
        TableBrowse_SKont.SelectedRow.EdittableSKont_NaMPK_nazwa_1.SetTextIfDifferent(EdittableSKont_NaMPK_nazwa_1);
        TableBrowse_SKont.SelectedRow.EdittableSKont_Zap_Tak_Nie_P.ReadOnly = executionControl.IsSelectMode;
        string EdittableSKont_Zap_Tak_Nie_P = tableSKont.Zap.Tak_Nie_P_String;
        TableBrowse_SKont.SelectedRow.EdittableSKont_Zap_Tak_Nie_P.SetTextIfDifferent(EdittableSKont_Zap_Tak_Nie_P);
        TableBrowse_SKont.SelectedRow.EdittableSKont_Zap1_Tak_Nie_P.ReadOnly = executionControl.IsSelectMode;
        string EdittableSKont_Zap1_Tak_Nie_P = tableSKont.Zap1.Tak_Nie_P_String;
        TableBrowse_SKont.SelectedRow.EdittableSKont_Zap1_Tak_Nie_P.SetTextIfDifferent(EdittableSKont_Zap1_Tak_Nie_P);
        TableBrowse_SKont.SelectedRow.EdittableSKont_Zap2_Tak_Nie_P.ReadOnly = executionControl.IsSelectMode;
        string EdittableSKont_Zap2_Tak_Nie_P = tableSKont.Zap2.Tak_Nie_P_String;
        TableBrowse_SKont.SelectedRow.EdittableSKont_Zap2_Tak_Nie_P.SetTextIfDifferent(EdittableSKont_Zap2_Tak_Nie_P);
        TableBrowse_SKont.SelectedRow.EdittableSKont_Zap3_Tak_Nie_P.ReadOnly = executionControl.IsSelectMode;
        string EdittableSKont_Zap3_Tak_Nie_P = tableSKont.Zap3.Tak_Nie_P_String;
        TableBrowse_SKont.SelectedRow.EdittableSKont_Zap3_Tak_Nie_P.SetTextIfDifferent(EdittableSKont_Zap3_Tak_Nie_P);
        TableBrowse_SKont.SelectedRow.EdittableSKont_Opis1_S_Opis.ReadOnly = executionControl.IsSelectMode;
        string EdittableSKont_Opis1_S_Opis = tableSKont.Opis1.S_Opis;
        TableBrowse_SKont.SelectedRow.EdittableSKont_Opis1_S_Opis.SetTextIfDifferent(EdittableSKont_Opis1_S_Opis);
        TableBrowse_SKont.SelectedRow.EdittableSKont_Opis2_S_Opis.ReadOnly = executionControl.IsSelectMode;
        string EdittableSKont_Opis2_S_Opis = tableSKont.Opis2.S_Opis;
        TableBrowse_SKont.SelectedRow.EdittableSKont_Opis2_S_Opis.SetTextIfDifferent(EdittableSKont_Opis2_S_Opis);
      }
      // Runs even when no grid row is selected.
      Runtime.UpdateActiveControl(this);
    }

    /// <summary>
    /// Runs the flow only when focus comes from a different control than last time, recording it as
    /// the previous control.
    /// </summary>
    private void recordInitControl_Validated(Object sender, System.EventArgs e)
    {
      if (executionControl.PreviousControl != sender)
      {
        executionControl.PreviousControl = (Control) sender;
        executionControl.CurrentControl = ActiveControl;
        executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
      }
    }

    private void recordFinalizeControl_Enter(Object sender, System.EventArgs e)
    {
    }

    /// <summary>
    /// Keys marked to be ignored skip the form's handling. Otherwise the key is recorded and
    /// processed, and true tells WinForms it was consumed.
    /// </summary>
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
      if (Keyboard.IgnoreNextKey(keyData))
      {
        return base.ProcessCmdKey(ref msg, keyData);
      }
      Keyboard.KeyPress(keyData);
      if (ProcessKeys(false))
      {
        return true;
      }
      return base.ProcessCmdKey(ref msg, keyData);
    }

    protected override void Dispose( bool disposing )
    {
      if( disposing )
      {
        if(components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }

    /// <summary>
    /// The parking controls sit at -500,-500, so they are focusable but off-screen, and their tab
    /// indexes 0 and 11 bracket the row editors. KeyPreview lets the form see keys before child
    /// controls.
    /// </summary>
    private void InitializeComponent()
    {
      this.TableBrowse_SKont = new Browse_SKontTable();
      this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
      this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
      this.SuspendLayout();
      // TableBrowse_SKont
      this.TableBrowse_SKont.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.TableBrowse_SKont.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.TableBrowse_SKont.ForeColor = System.Drawing.SystemColors.ControlText;
      this.TableBrowse_SKont.Location = new System.Drawing.Point(5, 13);
      this.TableBrowse_SKont.Name = "TableBrowse_SKont";
      this.TableBrowse_SKont.Size = new System.Drawing.Size(1475, 294);
      // recordFinalizeControl
      this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
      this.recordFinalizeControl.Name = "recordFinalizeControl";
      this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
      this.recordFinalizeControl.TabIndex = 11;
      this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
      // recordInitControl
      this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
      this.recordInitControl.Name = "recordInitControl";
      this.recordInitControl.Size = new System.Drawing.Size(10, 20);
      this.recordInitControl.TabIndex = 0;
      // Browse_SKont
      this.AutoScroll = true;
      this.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.ClientSize = new System.Drawing.Size(1050, 307);
      this.Controls.Add(this.TableBrowse_SKont);
      this.Controls.Add(this.recordFinalizeControl);
      this.Controls.Add(this.recordInitControl);
      this.ForeColor = System.Drawing.SystemColors.WindowText;
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
      this.KeyPreview = true;
      this.Location = new System.Drawing.Point(0, 0);
      this.MinimumSize = new System.Drawing.Size(1, 1);
      this.Name = "Browse_SKont";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
      this.Text = "Browse - SKont";
      this.Click += new System.EventHandler(Browse_SKont_Click);
      this.Shown += new System.EventHandler(Browse_SKont_Shown);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
