/*
 * Shows the notes table as a modal browse form and keeps the bound grid row, the tableNotes record
 * buffer and the execution mode in step. Run wires PerformGUI, InitializeForm and Terminate into
 * executionControl and shows the dialog. Key presses go into the Keyboard buffer, and ProcessKeys
 * turns each queued event into navigation, mode switches, sorting, deletion or a reload through
 * InitDatabase. Moving between rows goes through RowLoadData. It saves the previous row with
 * RowFinalize when that row is dirty, loads the new one with DataInitialize, then refreshes the
 * editors with BindControls. The executionControl flags FinalizeRecord, BindControls, DisableKeys,
 * IsTerminating and IsOnClosed stop these steps from running twice or running again inside each
 * other.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.UI;

namespace ZenteNor.iBrows_150_211
{
    /// <summary>
    /// Summary description for Browse_Notes.
    /// </summary>
    public class Browse_Notes : System.Windows.Forms.Form
    {
        /// <summary>
        /// Created only in Run, so it is null until then; BindControls checks for that, but most
        /// other members assume Run has already happened.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Field registry built in RegisterFields, and the three table fields are registered into
        /// it.
        /// </summary>
        public FieldStack reflect;
        [ParentProgram(false, true)]
        public iBrows_150_211 parent;
        /// <summary>
        /// Row source for the grid, rebuilt by each InitDatabase call and cleared in Terminate;
        /// DataInitialize treats null as no rows.
        /// </summary>
        public KMPRuntime.Database.DataEngine DataSourcetableNotes;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Grid control created in InitializeComponent; the constructors point its parentTask back
        /// at this form once it exists.
        /// </summary>
        private Browse_NotesTable TableBrowse_Notes;
        /// <summary>
        /// Hidden cursor-park control at TabIndex 0. RowInitialize hides it, and ProcessKeys passes
        /// it to CanAcceptKeys.
        /// </summary>
        public KMPRuntime.UI.CursorParkControl recordInitControl;
        /// <summary>
        /// Hidden cursor-park control at TabIndex 5. When PerformGUI is given this tab index, it
        /// finalizes the row and wraps focus to the start.
        /// </summary>
        public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
        /// <summary>
        /// Record buffer for the current row; its dirty state, identity and three fields are read
        /// by this form and written back through it.
        /// </summary>
        public RalsaDex.TableNotes tableNotes = new RalsaDex.TableNotes();

        /// <summary>
        /// Public constructor for form Browse_Notes.
        /// </summary>
        public Browse_Notes()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // 
            // Register TABLE fields
            // 
            RegisterFields();
            // Must come after InitializeComponent, because that call creates the grid.
            TableBrowse_Notes.parentTask = this;
        }

        /// <summary>
        /// Public constructor for form Browse_Notes into a parent form.
        /// </summary>
        public Browse_Notes(iBrows_150_211 parentControl)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Assigned before RegisterFields so the parent is already set when the field registry
            // is built from this form.
            parent = parentControl;
            // 
            // Register TABLE fields
            // 
            RegisterFields();
            TableBrowse_Notes.parentTask = this;
        }

        /// <summary>
        /// Routes changes to any of the three table fields into BindControls so the selected row's
        /// editors follow the buffer.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            tableNotes.eventUpdate_Klucz20 += new System.EventHandler(BindControls);
            tableNotes.eventUpdate_Indeks += new System.EventHandler(BindControls);
            tableNotes.eventUpdate_LiniaOpisu += new System.EventHandler(BindControls);
        }

        /// <summary>
        /// Removes the same three handlers; DataInitialize uses this pair around field loads, and
        /// Terminate calls it during shutdown.
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            tableNotes.eventUpdate_Klucz20 -= new System.EventHandler(BindControls);
            tableNotes.eventUpdate_Indeks -= new System.EventHandler(BindControls);
            tableNotes.eventUpdate_LiniaOpisu -= new System.EventHandler(BindControls);
        }

        /// <summary>
        /// Local fields registration
        /// </summary>
        private void RegisterFields()
        {
            // Replaced on each call, so the three fields below are registered into a fresh stack.
            reflect = new FieldStack(this, false);
            tableNotes.RegisterKlucz20(reflect);
            tableNotes.RegisterIndeks(reflect);
            tableNotes.RegisterLiniaOpisu(reflect);
        }

        /// <summary>
        /// Assume nothing has been changed
        /// </summary>
        private void ResetDirty()
        {
            // Called after each row load so that only edits made afterwards count as changes.
            tableNotes.ResetDirty();
        }

        /// <summary>
        /// Checks whether table field values haven been modified.
        /// </summary>
        /// <returns>True : some fields modified,  False : fields unchanged</returns>
        private bool IsDirty()
        {
            // Combines the dirty flag of every table with OR; there is only tableNotes, so the
            // result equals its own flag.
            bool Dirty = false;
            Dirty = Dirty || tableNotes.IsDirty();
            return Dirty;
        }

        /// <summary>
        /// Factory constructor for form Browse_Notes.
        /// </summary>
        public static Browse_Notes Provide(iBrows_150_211 parentControl)
        {
            Browse_Notes newInstance = new Browse_Notes(parentControl);
            return newInstance;
        }


        /// <summary>
        /// Shutdown / pause / destructor
        /// </summary>
        public virtual void TaskFinalize()
        {
            // The flag makes a repeat call do nothing, so Terminate can call this whatever state
            // the task is in.
            if (!executionControl.IsActive) return;
            executionControl.IsActive = false;
        }


        /// <summary>
        /// Called from GUIFlow, consolidates common field initialization code
        /// </summary>
        public virtual void RowInitialize()
        {
            // 
            // Hide screen before rendering is complete
            // 
            recordInitControl.Visible = false;

            // 
            // Make sure the program don't try to finalize yet...
            // 
            executionControl.FinalizeRecord = false;
            // 
            // Lets assign key values. This doesn't have an effect on windows
            // applications.
            // 
            ProcessKeys(true);
        }

        /// <summary>
        /// Called from GUIFlow, consolidates common field finalization code
        /// </summary>
        public virtual void RowFinalize()
        {
            // 
            // Make sure to do this only once
            // 
            if (executionControl.FinalizeRecord) return;
            // Set before any save so a nested call made while saving returns at once;
            // RowInitialize clears it again for the next row.
            executionControl.FinalizeRecord = true;

            // 
            // Lets assign key values.
            // 
            ProcessKeys(true);

            // Update mode writes the changed row back, while create mode below inserts it as a new
            // row.
            if (executionControl.IsUpdateMode)
            {
                tableNotes.Update();
            }

            if (executionControl.IsCreateMode)
            {
                tableNotes.Insert();
                // If restoring the previous mode succeeds after an insert, the source is rebuilt
                // and the grid refreshed so the new row appears.
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    this.TableBrowse_Notes.ViewRefresh();
                }
            }
        }

        /// <summary>
        /// Start or restart database
        /// </summary>
        private void InitDatabase()
        {
            // 
            // Shut down to initial (view) mode
            // 
            executionControl.RestoreCurrentMode();
            // 
            tableNotes.SetFields("Klucz20,Indeks,LiniaOpisu");
            // The three field names given to SetFields above are the same three that
            // DataInitialize reads and SortRecords indexes.
            tableNotes.CreateTable();
            string Filters = "";

            // The filter is always the same empty string here.
            tableNotes.SetWhereFilter(Filters);
            // A custom sort chosen through SortRecords takes priority over the table key returned
            // by GetKey.
            tableNotes.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableNotes.GetKey(1, true));
            DataSourcetableNotes = tableNotes.GetSource();
            // InitSource runs only when the table supplied a source.
            if ((DataSourcetableNotes != null)) DataSourcetableNotes.InitSource();
        }

        /// <summary>
        /// Entry point call from IBRuntime
        /// </summary>
        public virtual void Run()
        {
            // The mode character and flags are passed as given; Flow, FormInitMethod and
            // TerminateMethod below hand this form's own methods to the runtime.
            executionControl = new ExecutionControl('Q', true, true, true, true);
            executionControl.Flow = new GUIFlowControl(PerformGUI);
            executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
            executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
            // 
            // Register data update event handlers
            // 
            RegisterUpdateHandlers();
            // The update handlers are attached before the dialog opens, so field changes made
            // during InitializeForm already reach BindControls.
            executionControl.ShowDialog(this);
        }

        /// <summary>
        /// Terminate
        /// </summary>
        public virtual void Terminate()
        {
            // Guards against running twice, for example Terminate calling CloseForm, which closes
            // the form and brings OnClosed back into Terminate.
            if (executionControl.IsTerminating) return;
            executionControl.IsTerminating = true;
            // 
            // Save data if changed
            // 
            if (executionControl.IsEditing && IsDirty())
            {
                // Saves pending edits before the task is deactivated, while executionControl still
                // reports the edit mode.
                this.RowFinalize();
            }

            this.TaskFinalize();
            this.TableBrowse_Notes.UnregisterUpdateHandlers();
            executionControl.IsActive = false;
            // 
            // Unregister data update event handlers
            // 
            UnregisterUpdateHandlers();
            // By this point the handlers are detached, so closing the form cannot start a rebind.
            CloseForm();

            DataSourcetableNotes = null;
            // Clears the buffer's identity after the source is dropped, leaving no stale row
            // identity behind.
            tableNotes.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Set before Terminate so CloseForm does not call Close on a form that is already
            // closing.
            executionControl.IsOnClosed = true;
            Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        /// <summary>
        /// Closes the form only when it is visible and not already closing.
        /// </summary>
        public virtual void CloseForm()
        {
            if (this.Visible && !executionControl.IsOnClosed)
                this.Close();
        }

        /// <summary>
        /// Form click only refocuses the current control while the task is active.
        /// </summary>
        private void Browse_Notes_Click(object sender, System.EventArgs e)
        {
            // 
            // Just bringing the form in focus
            // 
            if (executionControl.IsActive)
                executionControl.FocusCurrent();
        }

        /// <summary>
        /// integral function move between records
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            // Keys are held off during the load; both the success path and the failure path turn
            // them back on.
            executionControl.DisableKeys = true;
            // Saves the row being left when it has edits; CurrentDataRow of -1 means no row has
            // been loaded yet.
            if (executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1) this.RowFinalize();
            // 
            // Check for special case - query followed by Notes window return, no results should be displayed
            // 
            if (executionControl.IsCreateMode && RowNumber != 0 && executionControl.RestoreCurrentMode())
            {
                InitDatabase();
                this.TableBrowse_Notes.ViewRefresh();
                return true;
            }

            // Turning BindControls off makes any rebind during the load return early, so the
            // editors are filled once, after all fields are read.
            executionControl.BindControls = false;
            bool Result = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            bool isLast = false;
            executionControl.BindControls = true;
            if (Result && !isLast)
            {
                // Binds once before RowInitialize and again after it, because RowInitialize runs
                // ProcessKeys, which can change the mode or the buffer.
                BindControls();
                ResetDirty();
                executionControl.DisableKeys = false;
                this.RowInitialize();
                BindControls();
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// Fills tableNotes for RowNumber and returns false when there is no source or no such row.
        /// Create mode at row 0 fills blank defaults instead of reading.
        /// </summary>
        public virtual bool DataInitialize(int RowNumber)
        {
            // Handlers are removed while fields are written, and each exit path, including the two
            // false returns, attaches them again.
            UnregisterUpdateHandlers();
            if (!executionControl.IsCreateMode || RowNumber != 0)
            {
                // Identity is cleared before the read, so a failed read leaves no identity from
                // the previous row.
                tableNotes.ResetIdentity();
                if ((DataSourcetableNotes == null))
                {
                    RegisterUpdateHandlers();
                    return false;
                }
                if (!DataSourcetableNotes.HasRow(RowNumber))
                {
                    RegisterUpdateHandlers();
                    return false;
                }
                // Identity is read before the fields, so the buffer knows which row the values
                // belong to.
                DataRowView CurRow = DataSourcetableNotes.ReadRow(RowNumber);
                tableNotes.ReadIdentity(CurRow);
                tableNotes.ReadKlucz20(CurRow);
                tableNotes.ReadIndeks(CurRow);
                tableNotes.ReadLiniaOpisu(CurRow);
            }
            else  // Create mode
            {
                // 
                // Insert initial values into new row
                // 
                tableNotes.ResetIdentity();
                // Blank defaults for a new row: empty strings and zero.
                tableNotes.Klucz20 = "";
                tableNotes.Indeks = 0;
                tableNotes.LiniaOpisu = "";
            }
            RegisterUpdateHandlers();
            return true;
        }


        /// <summary>
        /// Called from GUIFlow. Processes any pending keys or finds in buffer.
        /// </summary>
        /// <param name="sendKeyBack">sendKeyBack</param>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // The finally block clears DisableKeys however this block exits, including the early
            // returns.
            try
            {
                // If keys cannot be accepted now, the whole buffer is discarded rather than left
                // for later.
                if (!executionControl.CanAcceptKeys(this, recordInitControl))
                {
                    Keyboard.KeyClear();
                    return false;
                }
                executionControl.DisableKeys = true;
                string Key = Keyboard.PeekKeyBuffer();
                // Peeks first so that an empty buffer returns without taking anything out.
                if (string.IsNullOrEmpty(Key)) return false;
                Key = Keyboard.PoolKeyBuffer();
                // The main program gets the first chance at the key; if it handles it, Key becomes
                // null and no check below matches it.
                if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(Key, this)) Key = null;
                // 
                // Pass the key to window task in case it has some application functions
                // 
                if (Keyboard.IsEventKey(Key, EventDefs.EventClose))
                {
                    Terminate(); Key = null;
                }

                if (Keyboard.IsEventKey(Key, EventDefs.EventCancel))
                {
                    InitDatabase();
                    // A cancel reloads the data, and the form terminates when the grid refresh
                    // fails.
                    if (!this.TableBrowse_Notes.ViewRefresh()) this.Terminate();
                    Key = null;
                }

                if (Keyboard.IsEventKey(Key, EventDefs.EventExit))
                {
                    this.Terminate();
                    Key = null;
                }

                if (Keyboard.IsEventKey(Key, EventDefs.EventNextRow))
                {
                    this.TableBrowse_Notes.NextRow(); Key = null;
                }

                if (Keyboard.IsEventKey(Key, EventDefs.EventNextScreen))
                {
                    this.TableBrowse_Notes.NextScreen(); Key = null;
                }

                if (Keyboard.IsEventKey(Key, EventDefs.EventEndTable))
                {
                    this.TableBrowse_Notes.LastRow(); Key = null;
                }

                if (Keyboard.IsEventKey(Key, EventDefs.EventPreviousRow))
                {
                    this.TableBrowse_Notes.PreviousRow();
                    Key = null;
                }

                if (Keyboard.IsEventKey(Key, EventDefs.EventPreviousScreen))
                {
                    this.TableBrowse_Notes.PreviousScreen();
                    Key = null;
                }

                if (Keyboard.IsEventKey(Key, EventDefs.EventBeginTable))
                {
                    this.TableBrowse_Notes.FirstRow();
                    Key = null;
                }

                if (Keyboard.IsEventKey(Key, EventDefs.EventLocateaRecord))
                {
                    // A successful search queues a ViewRefresh and processes it right away, so the
                    // grid shows the record that was found.
                    if (executionControl.SearchRecord())
                    {
                        Keyboard.KeyPut(EventDefs.EventViewRefresh);
                        Runtime.ProcessKeys();
                    }
                    Key = null;
                }

                if (Keyboard.IsEventKey(Key, EventDefs.EventLocateNext))
                {
                    if (executionControl.SearchNextRecord())
                    {
                        Keyboard.KeyPut(EventDefs.EventViewRefresh);
                        Runtime.ProcessKeys();
                    }
                    Key = null;
                }

                if (Keyboard.IsEventKey(Key, EventDefs.EventDeleteLine))
                {
                    // Delete runs only in update mode and after the user confirms; the queued
                    // refresh then reloads the view.
                    if (executionControl.IsUpdateMode && UserMessages.AskDelete())
                    {
                        tableNotes.Delete();
                        Keyboard.KeyPut(EventDefs.EventViewRefresh);
                        Runtime.ProcessKeys();
                    }
                    Key = null;
                }

                if (Keyboard.IsEventKey(Key, EventDefs.EventViewRefresh))
                {
                    InitDatabase();
                    if (!this.TableBrowse_Notes.ViewRefresh()) Terminate();
                    Key = null;
                }

                if (Keyboard.IsEventKey(Key, EventDefs.EventPreviousField))
                {
                    // Shift-Tab is sent only when the active control does not take the key itself.
                    if (!Keyboard.AcceptsKey(Key, this.ActiveControl))
                    {
                        Keyboard.SendShiftTabKey();
                    }
                    Key = null;
                }

                if (Keyboard.IsEventKey(Key, EventDefs.EventNextField))
                {
                    if (!Keyboard.AcceptsKey(Key, this.ActiveControl))
                    {
                        // When the control does not take Tab, it moves to the next row and returns
                        // true at once. That skips the global handler and the loop, so
                        // ProcessCmdKey treats the key as used.
                        this.TableBrowse_Notes.NextRow();
                        return true;
                    }
                    Key = null;
                }

                if (Keyboard.IsEventKey(Key, EventDefs.EventCreateRecords))
                {
                    // A new row is started only when not already in create mode; the temporary
                    // insert mode lets RowFinalize insert it and restore the previous mode.
                    if (!executionControl.IsCreateMode)
                    {
                        executionControl.SwitchToTemporaryInsert();
                        DataSourcetableNotes.CreateNewRow();
                        TableBrowse_Notes.FirstRow();
                        TableBrowse_Notes.ViewRefresh();
                        BindControls();
                    }
                    Key = null;
                }

                if (Keyboard.IsEventKey(Key, EventDefs.EventModifyRecords))
                {
                    executionControl.SwitchToUpdate();
                    BindControls();
                    Keyboard.KeyPut(EventDefs.EventViewRefresh);
                    Runtime.ProcessKeys();
                    Key = null;
                }

                if (Keyboard.IsEventKey(Key, EventDefs.EventQueryRecords))
                {
                    executionControl.SwitchToSelect();
                    BindControls();
                    Keyboard.KeyPut(EventDefs.EventViewRefresh);
                    Runtime.ProcessKeys();
                    Key = null;
                }

                if (Keyboard.IsEventKey(Key, EventDefs.EventSortRecords))
                {
                    // Adds the first three structure columns in order, so the structure must have
                    // at least three; they match the three fields set in InitDatabase.
                    List<SqlColumn> columns = tableNotes.GetStructure();
                    executionControl.ResetSortColumns();
                    executionControl.AddSortColumn(columns[0]);
                    executionControl.AddSortColumn(columns[1]);
                    executionControl.AddSortColumn(columns[2]);
                    executionControl.SortByCols(tableNotes);
                    BindControls();
                    Keyboard.KeyPut(EventDefs.EventViewRefresh);
                    Runtime.ProcessKeys();
                    Key = null;
                }

                if (Keyboard.IsEventKey(Key, EventDefs.EventViewbyKey))
                {
                    executionControl.SortByIndex(tableNotes);
                    BindControls();
                    Keyboard.KeyPut(EventDefs.EventViewRefresh);
                    Runtime.ProcessKeys();
                    Key = null;
                }

                // Events none of the checks above handled go to the global handler, which may
                // handle them or pass them on.
                Key = GlobalEventHandler.HandleGlobalEvents(Key);
                // 
                // Send any unprocessed event keys back for further processing by prior layers
                // 
                if (sendKeyBack && Key != null) Keyboard.SendKeys(Key);
            }
            finally
            {
                executionControl.DisableKeys = false;
            }
            // Calls itself to handle the next queued key. The chain ends when the buffer is empty,
            // keys are refused, or the next-field case returns true.
            this.ProcessKeys(sendKeyBack);
            return false;
        }



        /// <summary>
        /// Runs through executionControl.FormInitMethod. If the source is empty it starts a blank
        /// row in temporary insert mode, then loads, initializes and fetches the grid, and
        /// terminates if any of these fails.
        /// </summary>
        private void InitializeForm()
        {
            bool Success = true;
            this.InitDatabase();

            // 
            // If no record exists, make sure to make one available
            // 
            if (DataSourcetableNotes.RowCount() == 0)
            {
                DataSourcetableNotes.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }

            this.TableBrowse_Notes.LoadData();
            // The && chain skips later steps once one fails, but ExecuteFlow and BindControls
            // below still run before Terminate.
            Success = Success && this.TableBrowse_Notes.InitializeTable(true);
            Success = Success && this.TableBrowse_Notes.FetchData();
            this.executionControl.ExecuteFlow(this, null, this.ActiveControl);
            BindControls();
            if (!Success) Terminate();
        }

        private void Browse_Notes_Shown(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Called as executionControl's flow. Only reaching recordFinalizeControl's tab index, 5,
        /// does anything: with exactly one row in create mode it finalizes that row. The nested
        /// call with 0 matches nothing and returns true, and focus then wraps to the first tab
        /// stop.
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
        {
            if (tabIndex == this.recordFinalizeControl.TabIndex)
            {
                if (executionControl.IsCreateMode && DataSourcetableNotes.RowCount() == 1)
                    this.RowFinalize();
                PerformGUI(0, true, true);
                // 
                // In root form, goto first accessible control (cursor park)
                // 
                SelectNextControl(this, true, true, true, true);
            }
            return true;
        }

        private void Browse_Notes_KeyDown(object sender, KeyEventArgs e)
        {
            // Queues the key and handles it without sending unhandled keys back.
            Keyboard.KeyPut(e.KeyData);
            ProcessKeys(false);
        }
        /// <summary>
        /// Event-signature wrapper so the table's update events can call BindControls.
        /// </summary>
        public virtual void BindControls(Object sender, EventArgs e)
        {
            BindControls();
        }


        private void BindControls()
        {
            // Does nothing before Run has created executionControl, or while RowLoadData has
            // binding turned off.
            if (executionControl == null || !executionControl.BindControls) return;
            // Only the selected grid row's editors are bound; when no row is selected, only the
            // active-control update below runs.
            if (TableBrowse_Notes.SelectedRow != null)
            {
                // Select mode makes each editor read-only. The SetIfDifferent calls write only
                // changed values.
                this.TableBrowse_Notes.SelectedRow.EdittableNotes_Klucz20.ReadOnly = executionControl.IsSelectMode;
                String s_Notes_Klucz20 = tableNotes.Klucz20;
                this.TableBrowse_Notes.SelectedRow.EdittableNotes_Klucz20.SetTextIfDifferent(s_Notes_Klucz20);

                ((KMPRuntime.UI.TextEditor)this.TableBrowse_Notes.SelectedRow.EdittableNotes_Indeks).ReadOnly = executionControl.IsSelectMode;
                // Indeks is turned into decimal for the numeric editor.
                decimal nd_Notes_Indeks = tableNotes.Indeks;
                this.TableBrowse_Notes.SelectedRow.EdittableNotes_Indeks.SetValueIfDifferent(nd_Notes_Indeks);

                this.TableBrowse_Notes.SelectedRow.EdittableNotes_LiniaOpisu.ReadOnly = executionControl.IsSelectMode;
                String s_Notes_LiniaOpisu = tableNotes.LiniaOpisu;
                this.TableBrowse_Notes.SelectedRow.EdittableNotes_LiniaOpisu.SetTextIfDifferent(s_Notes_LiniaOpisu);
            }
            // Runs on every call that passes the guard, whether or not a row is selected.
            Runtime.UpdateActiveControl(this);
        }


        /// <summary>
        /// Runs the flow only when validation comes from a different control than last time, so
        /// repeated validation of one control does not run it again.
        /// </summary>
        private void recordInitControl_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.PreviousControl != sender)
            {
                executionControl.PreviousControl = (System.Windows.Forms.Control)sender;
                executionControl.CurrentControl = this.ActiveControl;
                executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
            }
        }


        private void recordFinalizeControl_Enter(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// With KeyPreview set, keys come here before the focused control; a key flagged by
        /// IgnoreNextKey skips this form's handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (Keyboard.IgnoreNextKey(keyData)) return base.ProcessCmdKey(ref msg, keyData);
            Keyboard.KeyPress(keyData);
            // Returning true marks the key as used; otherwise normal Windows Forms processing
            // continues.
            if (ProcessKeys(false)) return true;
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are disposed only on an explicit dispose, not during
            // finalization.
            if (disposing)
            {
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.TableBrowse_Notes = new Browse_NotesTable();
            this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
            this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
            this.SuspendLayout();
            // 
            // TableBrowse_Notes
            // 
            this.TableBrowse_Notes.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.TableBrowse_Notes.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TableBrowse_Notes.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TableBrowse_Notes.Location = new System.Drawing.Point(5, 13);
            this.TableBrowse_Notes.Name = "TableBrowse_Notes";
            this.TableBrowse_Notes.Size = new System.Drawing.Size(801, 294);
            // 
            // recordFinalizeControl
            // 
            this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
            this.recordFinalizeControl.Name = "recordFinalizeControl";
            this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
            this.recordFinalizeControl.TabIndex = 5;
            this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
            // 
            // recordInitControl
            // 
            this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
            this.recordInitControl.Name = "recordInitControl";
            this.recordInitControl.Size = new System.Drawing.Size(10, 20);
            this.recordInitControl.TabIndex = 0;
            // 
            // Browse_Notes
            // 
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(1050, 307);
            this.Controls.Add(this.TableBrowse_Notes);
            this.Controls.Add(this.recordFinalizeControl);
            this.Controls.Add(this.recordInitControl);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(0, 0);
            this.MinimumSize = new System.Drawing.Size(1, 1);
            this.Name = "Browse_Notes";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Browse - Notes";
            this.Click += new System.EventHandler(this.Browse_Notes_Click);
            this.Shown += new System.EventHandler(this.Browse_Notes_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
