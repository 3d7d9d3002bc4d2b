/*
 * Runs a modal Windows Forms dialog that steps through the rows of tableSDotac one at a time,
 * shows each row's Rok and SyDotac values in two editors, and keeps a linked tableAMSDotacLink5
 * record matched on those two values. Run creates the ExecutionControl and hands it
 * InitializeForm, which builds both data sources and then loops RowLoadData, RowInitialize,
 * RowContent and RowFinalize, writing each row according to the current mode until no row loads or
 * termination starts. Keys enter a Keyboard buffer through ProcessCmdKey and the KeyDown handler,
 * and ProcessKeys drains that buffer one key at a time, mapping keys to close, cancel, exit,
 * refresh and field-move events. The field update handlers reload the linked record whenever Rok
 * or SyDotac changes. DataInitialize detaches those handlers while it fills fields, so loading a
 * row does not trigger a reload for every field it reads.
 */
using System;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using RalsaDex;
using ZenteNor.Main_Program;

namespace ZenteNor.Z_wersji_0_na_1
{
    public class AMSDotac : System.Windows.Forms.Form
    {
        /// <summary>
        /// Main record for the current row; its Rok and SyDotac values drive both the editors and
        /// the parameters of the linked query.
        /// </summary>
        public TableSDotac tableSDotac = new TableSDotac();
        /// <summary>
        /// Linked record, looked up by equality on Rok and SyDotac; when there is no match, its
        /// four fields are copied from tableSDotac, so a later Write still carries the current
        /// values.
        /// </summary>
        public TableAMSDotac tableAMSDotacLink5 = new TableAMSDotac();
        /// <summary>
        /// Null until Run creates it; BindControls returns early while it is still null, so it is
        /// safe to call before Run.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Built in RegisterFields; the four fields of each table are registered on it.
        /// </summary>
        public FieldStack reflect;

        /// <summary>
        /// Set only by the constructor that takes a parent; TaskInitialize and TaskFinalize write
        /// RET_Czy_sie_udalo on it.
        /// </summary>
        [ParentProgram(false, true)]
        public Z_wersji_0_na_1 parent;

        /// <summary>
        /// Obtained in InitDatabase; DataInitialize reads rows from it by index, and Terminate sets
        /// it to null.
        /// </summary>
        public KMPRuntime.Database.DataEngine DataSourcetableSDotac;
        private KMPRuntime.Database.DataEngine DataSource5tableAMSDotac;

        private System.ComponentModel.IContainer components;

        public WideLabel LabelRok;
        public NumberEditor EdittableSDotac_Rok_Rok;
        public WideLabel LabelSyDotac;
        public TextEditor EdittableSDotac_SyDotac_SySlownik;
        public CursorParkControl recordInitControl;
        public CursorParkControl recordFinalizeControl;

        /// <summary>
        /// Leaves parent null, so any path through TaskInitialize or TaskFinalize relies on the
        /// other constructor being used.
        /// </summary>
        public AMSDotac()
        {
            this.InitializeComponent();
            RegisterFields();
        }

        public AMSDotac(Z_wersji_0_na_1 parentControl)
        {
            this.InitializeComponent();
            this.parent = parentControl;
            this.RegisterFields();
        }

        /// <summary>
        /// Runs when tableSDotac.Rok changes, for example after the Rok editor is validated; it
        /// re-queries the linked record so that it matches the new key, then refreshes the editors.
        /// </summary>
        private void Update_RokTableSDotac(object sender, System.EventArgs e)
        {
            LoadTableRow5tableAMSDotac();
            BindControls();
        }

        /// <summary>
        /// Same as the Rok handler, but triggered by a change to SyDotac.SySlownik.
        /// </summary>
        private void Update_SyDotacTableSDotac(object sender, System.EventArgs e)
        {
            LoadTableRow5tableAMSDotac();
            BindControls();
        }

        /// <summary>
        /// Min and Max receive the same value, so the lookup is an exact match. Example: with Rok 7
        /// and SySlownik "AB", both RokMin and RokMax get PrepareRok(7), both SyDotac parameters
        /// get PrepareSyDotac("AB"), and the source is re-run with them.
        /// </summary>
        private void LoadTableRow5tableAMSDotac()
        {
            #region load tableAMSDotac

            // Before InitDatabase or after Terminate the source is null, so nothing is queried and
            // the linked record is left as it is.
            if(this.DataSource5tableAMSDotac != null)
            {
                this.DataSource5tableAMSDotac.AddQuery("RokMin", this.tableAMSDotacLink5.PrepareRok((decimal) this.tableSDotac.Rok.Rok));
                this.DataSource5tableAMSDotac.AddQuery("RokMax", this.tableAMSDotacLink5.PrepareRok((decimal) this.tableSDotac.Rok.Rok));
                this.DataSource5tableAMSDotac.AddQuery("SyDotacMin", this.tableAMSDotacLink5.PrepareSyDotac(this.tableSDotac.SyDotac.SySlownik));
                this.DataSource5tableAMSDotac.AddQuery("SyDotacMax", this.tableAMSDotacLink5.PrepareSyDotac(this.tableSDotac.SyDotac.SySlownik));
                this.DataSource5tableAMSDotac.ReinitSource();
            }
            if(this.DataSource5tableAMSDotac != null)
            {
                // Only the first matching row is used; any further matches are ignored.
                if(this.DataSource5tableAMSDotac.HasRow(0))
                {
                    System.Data.DataRowView srcRow = this.DataSource5tableAMSDotac.ReadRow(0);
                    this.tableAMSDotacLink5.ReadIdentity(srcRow);
                    this.tableAMSDotacLink5.ReadRok(srcRow);
                    this.tableAMSDotacLink5.ReadSyDotac(srcRow);
                    this.tableAMSDotacLink5.ReadNaDotac(srcRow);
                    this.tableAMSDotacLink5.ReadOpis(srcRow);
                }
                else
                {
                    // With no match, the identity is reset and the fields are seeded from
                    // tableSDotac; Rok is cast to long here.
                    this.tableAMSDotacLink5.ResetIdentity();
                    this.tableAMSDotacLink5.Rok = (long) this.tableSDotac.Rok.Rok;
                    this.tableAMSDotacLink5.SyDotac = this.tableSDotac.SyDotac.SySlownik;
                    this.tableAMSDotacLink5.NaDotac = this.tableSDotac.NaDotac.nazwa_1;
                    this.tableAMSDotacLink5.Opis = this.tableSDotac.Opis.S_Opis;
                }
            }

            #endregion
        }

        /// <summary>
        /// Changes to Rok and SyDotac reload the linked record and rebind; changes to the other
        /// fields only rebind. Because += adds a duplicate subscription on each call, every call
        /// must be balanced by UnregisterUpdateHandlers; DataInitialize re-registers on each of its
        /// exit paths.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            this.tableSDotac.Rok.eventUpdate_Rok += Update_RokTableSDotac;
            this.tableSDotac.SyDotac.eventUpdate_SySlownik += Update_SyDotacTableSDotac;
            this.tableSDotac.NaDotac.eventUpdate_nazwa_1 += BindControls;
            this.tableSDotac.Opis.eventUpdate_S_Opis += BindControls;
            this.tableAMSDotacLink5.eventUpdate_Rok += BindControls;
            this.tableAMSDotacLink5.eventUpdate_SyDotac += BindControls;
            this.tableAMSDotacLink5.eventUpdate_NaDotac += BindControls;
            this.tableAMSDotacLink5.eventUpdate_Opis += BindControls;
        }

        /// <summary>
        /// Removes exactly the set of handlers that RegisterUpdateHandlers adds, so the two methods
        /// must be changed together.
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            this.tableSDotac.Rok.eventUpdate_Rok -= Update_RokTableSDotac;
            this.tableSDotac.SyDotac.eventUpdate_SySlownik -= Update_SyDotacTableSDotac;
            this.tableSDotac.NaDotac.eventUpdate_nazwa_1 -= BindControls;
            this.tableSDotac.Opis.eventUpdate_S_Opis -= BindControls;
            this.tableAMSDotacLink5.eventUpdate_Rok -= BindControls;
            this.tableAMSDotacLink5.eventUpdate_SyDotac -= BindControls;
            this.tableAMSDotacLink5.eventUpdate_NaDotac -= BindControls;
            this.tableAMSDotacLink5.eventUpdate_Opis -= BindControls;
        }

        /// <summary>
        /// Called from both constructors after InitializeComponent, so reflect exists before Run.
        /// </summary>
        private void RegisterFields()
        {
            this.reflect = new FieldStack(this, false);
            this.tableSDotac.RegisterRok(this.reflect);
            this.tableSDotac.RegisterSyDotac(this.reflect);
            this.tableSDotac.RegisterNaDotac(this.reflect);
            this.tableSDotac.RegisterOpis(this.reflect);
            this.tableAMSDotacLink5.RegisterRok(this.reflect);
            this.tableAMSDotacLink5.RegisterSyDotac(this.reflect);
            this.tableAMSDotacLink5.RegisterNaDotac(this.reflect);
            this.tableAMSDotacLink5.RegisterOpis(this.reflect);
        }

        /// <summary>
        /// Called by RowLoadData right after a row is loaded, so values that were just read do not
        /// count as edits.
        /// </summary>
        private void ResetDirty()
        {
            this.tableSDotac.ResetDirty();
            this.tableAMSDotacLink5.ResetDirty();
        }

        /// <summary>
        /// Factory method that takes the parent and returns a new form.
        /// </summary>
        static public AMSDotac Provide(Z_wersji_0_na_1 parentControl)
        {
            return new AMSDotac(parentControl);
        }

        //=========== TASK ============//

        private void TaskInitialize()
        {
            // Binding is off around this write, so any BindControls call made during it returns
            // early.
            this.executionControl.BindControls = false;
            // Starts false; only TaskFinalize can set it to true.
            this.parent.RET_Czy_sie_udalo = false;
            this.executionControl.BindControls = true;
        }

        public virtual void TaskFinalize()
        {
            // TaskFinalize itself sets IsActive to false, so a second call (from Terminate and
            // then later) returns here and does nothing.
            if(!this.executionControl.IsActive)
            {
                return;
            }

            // If the last key was Esc, the flag stays false; any other last key sets it to true.
            if(!Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
            {
                this.parent.RET_Czy_sie_udalo = true;
            }

            this.executionControl.IsActive = false;
        }

        //============ ROW ============//

        public virtual void RowInitialize()
        {
            // Clearing FinalizeRecord lets RowFinalize run once for the new row; pending keys are
            // then processed and sent back.
            this.recordInitControl.Visible = false;
            this.executionControl.FinalizeRecord = false;
            ProcessKeys(true);
        }

        public virtual void RowContent()
        {
            // Only drains pending keys and sends unconsumed ones back.
            ProcessKeys(true);
        }

        public virtual void RowFinalize()
        {
            // RowFinalize is reached from both the row loop and Terminate; this flag makes the
            // second call within the same row return.
            if(this.executionControl.FinalizeRecord)
            {
                return;
            }
            this.executionControl.FinalizeRecord = true;
            ProcessKeys(true);
        }

        //============ CODE ============//

        private void InitDatabase()
        {
            // Runs first, so the mode checks used later in the row loop see the restored mode.
            this.executionControl.RestoreCurrentMode();

            this.tableSDotac.SetFields("Rok,SyDotac,NaDotac,Opis");
            this.tableSDotac.CreateTable();
            // An empty filter selects every row of tableSDotac.
            this.tableSDotac.SetWhereFilter("");
            // Uses the custom sort when one is set; otherwise the order comes from GetKey(1,
            // true).
            this.tableSDotac.SetOrder(this.executionControl.IsCustomSort ? this.executionControl.CustomSort : this.tableSDotac.GetKey(1, true));
            this.DataSourcetableSDotac = this.tableSDotac.GetSource();
            // InitSource is called only when GetSource returned a source; otherwise DataInitialize
            // later returns false at row 0.
            if(this.DataSourcetableSDotac != null)
            {    
                this.DataSourcetableSDotac.InitSource();
            }

            this.tableAMSDotacLink5.SetFields("Rok,SyDotac,NaDotac,Opis");
            this.tableAMSDotacLink5.CreateTable();
            // The source is not initialized here; the first ReinitSource happens in a load region,
            // once the parameters are set.
            this.tableAMSDotacLink5.SetWhereFilter("(Rok = @RokMin) AND (SyDotac = @SyDotacMin)");
            this.tableAMSDotacLink5.SetOrder(this.tableAMSDotacLink5.GetKey(1, true));
            this.DataSource5tableAMSDotac = this.tableAMSDotacLink5.GetSource();
        }

        public virtual void Run()
        {
            this.executionControl = new ExecutionControl('M', true, true, true, true);
            // PerformGUI is supplied as the flow callback used by executionControl.
            this.executionControl.Flow = new GUIFlowControl(this.PerformGUI);
            // InitializeForm, which holds the whole row loop, is handed to executionControl rather
            // than called directly here.
            this.executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(this.InitializeForm);
            this.executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(this.Terminate);
            // Handlers are attached before the dialog is shown; DataInitialize detaches and
            // reattaches them around each row load.
            this.RegisterUpdateHandlers();
            this.executionControl.ShowDialog(this);
        }

        public virtual void Terminate()
        {
            // Terminate is reached from ProcessKeys, OnClosed and InitializeForm, and also
            // re-entered through CloseForm→Close→OnClosed; this flag makes every call after the
            // first return at once.
            if(this.executionControl.IsTerminating)
            {
                return;
            }
            this.executionControl.IsTerminating = true;
            // RowFinalize and TaskFinalize must run while IsActive is still true, because
            // TaskFinalize returns early once it is false.
            RowFinalize();
            TaskFinalize();
            this.executionControl.IsActive = false;
            UnregisterUpdateHandlers();
            // Handlers are removed first; then the form is closed, and the sources and identities
            // are cleared after that.
            CloseForm();
            this.DataSourcetableSDotac = null;
            this.tableSDotac.ResetIdentity();
            this.DataSource5tableAMSDotac = null;
            this.tableAMSDotacLink5.ResetIdentity();
        }

        protected override void OnClosed(System.EventArgs e)
        {
            // Set before Terminate, so that the CloseForm call inside Terminate does not call
            // Close again while the form is already closing.
            this.executionControl.IsOnClosed = true;
            Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        public virtual void CloseForm()
        {
            // Closes only a form that is visible and is not already inside OnClosed.
            if(this.Visible && !this.executionControl.IsOnClosed)
            {
                this.Close();
            }
        }

        private void AMSDotac_Click(object sender, System.EventArgs e)
        {
            // While the task is active, a click on the form puts focus back on executionControl's
            // current control.
            if(this.executionControl.IsActive)
            {
                this.executionControl.FocusCurrent();
            }
        }

        public virtual bool RowLoadData(int RowNumber)
        {
            bool Res;

            // Keys are disabled for the whole load and re-enabled on both return paths.
            this.executionControl.DisableKeys = true;
            bool HandleErrors = false;
            if(this.executionControl.CurrentDataRow != -1)
            {
                if(HandleErrors)
                {
                    this.executionControl.DisableKeys = false;
                    return false;
                }
            }

            // Binding is off while DataInitialize fills the fields, and is turned back on before
            // the explicit BindControls calls below.
            this.executionControl.BindControls = false;
            Res = DataInitialize(RowNumber);
            // CurrentDataRow is updated even when the load fails.
            this.executionControl.CurrentDataRow = RowNumber;
            this.executionControl.BindControls = true;
            // On success the editors are bound, dirty state is cleared and keys are enabled. A
            // false result ends InitializeForm's row loop.
            if(Res)
            {
                BindControls();
                ResetDirty();
                this.executionControl.DisableKeys = false;
                BindControls();
                return true;
            }
            else
            {
                ResetDirty();
                this.executionControl.DisableKeys = false;
                return false;
            }
        }

        /// <summary>
        /// Returns false when the source is null or has no row at RowNumber; for example, with 3
        /// rows, RowNumber 3 fails and the row loop stops. Handlers are detached on entry and
        /// reattached on each exit path.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            UnregisterUpdateHandlers();
            if(!this.executionControl.IsCreateMode)
            {
                this.tableSDotac.ResetIdentity();
                this.tableAMSDotacLink5.ResetIdentity();
                if(this.DataSourcetableSDotac == null)
                {
                    RegisterUpdateHandlers();
                    return false;
                }
                if(!this.DataSourcetableSDotac.HasRow(RowNumber))
                {
                    RegisterUpdateHandlers();
                    return false;
                }
                System.Data.DataRowView srcRow;
                srcRow = this.DataSourcetableSDotac.ReadRow(RowNumber);
                this.tableSDotac.ReadIdentity(srcRow);
                this.tableSDotac.ReadRok(srcRow);
                this.tableSDotac.ReadSyDotac(srcRow);
                this.tableSDotac.ReadNaDotac(srcRow);
                this.tableSDotac.ReadOpis(srcRow);

                #region load tableAMSDotac

                if(this.DataSource5tableAMSDotac != null)
                {
                    this.DataSource5tableAMSDotac.AddQuery("RokMin", this.tableAMSDotacLink5.PrepareRok((decimal) this.tableSDotac.Rok.Rok));
                    this.DataSource5tableAMSDotac.AddQuery("RokMax", this.tableAMSDotacLink5.PrepareRok((decimal) this.tableSDotac.Rok.Rok));
                    this.DataSource5tableAMSDotac.AddQuery("SyDotacMin", this.tableAMSDotacLink5.PrepareSyDotac(this.tableSDotac.SyDotac.SySlownik));
                    this.DataSource5tableAMSDotac.AddQuery("SyDotacMax", this.tableAMSDotacLink5.PrepareSyDotac(this.tableSDotac.SyDotac.SySlownik));
                    this.DataSource5tableAMSDotac.ReinitSource();
                }
                if(this.DataSource5tableAMSDotac != null)
                {
                    if(this.DataSource5tableAMSDotac.HasRow(0))
                    {
                        System.Data.DataRowView srcRow_2 = this.DataSource5tableAMSDotac.ReadRow(0);
                        this.tableAMSDotacLink5.ReadIdentity(srcRow_2);
                        this.tableAMSDotacLink5.ReadRok(srcRow_2);
                        this.tableAMSDotacLink5.ReadSyDotac(srcRow_2);
                        this.tableAMSDotacLink5.ReadNaDotac(srcRow_2);
                        this.tableAMSDotacLink5.ReadOpis(srcRow_2);
                    }
                    else
                    {
                        this.tableAMSDotacLink5.ResetIdentity();
                        this.tableAMSDotacLink5.Rok = (long) this.tableSDotac.Rok.Rok;
                        this.tableAMSDotacLink5.SyDotac = this.tableSDotac.SyDotac.SySlownik;
                        this.tableAMSDotacLink5.NaDotac = this.tableSDotac.NaDotac.nazwa_1;
                        this.tableAMSDotacLink5.Opis = this.tableSDotac.Opis.S_Opis;
                    }
                }

                #endregion
            }
            else
            {
                this.tableSDotac.ResetIdentity();
                this.tableAMSDotacLink5.ResetIdentity();
                // In create mode the fields are cleared to 0 and empty strings, and the linked
                // lookup runs with those values. This branch always returns true, so in create
                // mode the row loop ends only through IsTerminating.
                this.tableSDotac.Rok.Rok = 0;
                this.tableSDotac.SyDotac.SySlownik = "";
                this.tableSDotac.NaDotac.nazwa_1 = "";
                this.tableSDotac.Opis.S_Opis = "";

                #region load tableAMSDotac

                if(this.DataSource5tableAMSDotac != null)
                {
                    this.DataSource5tableAMSDotac.AddQuery("RokMin", this.tableAMSDotacLink5.PrepareRok((decimal) this.tableSDotac.Rok.Rok));
                    this.DataSource5tableAMSDotac.AddQuery("RokMax", this.tableAMSDotacLink5.PrepareRok((decimal) this.tableSDotac.Rok.Rok));
                    this.DataSource5tableAMSDotac.AddQuery("SyDotacMin", this.tableAMSDotacLink5.PrepareSyDotac(this.tableSDotac.SyDotac.SySlownik));
                    this.DataSource5tableAMSDotac.AddQuery("SyDotacMax", this.tableAMSDotacLink5.PrepareSyDotac(this.tableSDotac.SyDotac.SySlownik));
                    this.DataSource5tableAMSDotac.ReinitSource();
                }
                if(this.DataSource5tableAMSDotac != null)
                {
                    if(this.DataSource5tableAMSDotac.HasRow(0))
                    {
                        System.Data.DataRowView srcRow_2 = this.DataSource5tableAMSDotac.ReadRow(0);
                        this.tableAMSDotacLink5.ReadIdentity(srcRow_2);
                        this.tableAMSDotacLink5.ReadRok(srcRow_2);
                        this.tableAMSDotacLink5.ReadSyDotac(srcRow_2);
                        this.tableAMSDotacLink5.ReadNaDotac(srcRow_2);
                        this.tableAMSDotacLink5.ReadOpis(srcRow_2);
                    }
                    else
                    {
                        this.tableAMSDotacLink5.ResetIdentity();
                        this.tableAMSDotacLink5.Rok = (long) this.tableSDotac.Rok.Rok;
                        this.tableAMSDotacLink5.SyDotac = this.tableSDotac.SyDotac.SySlownik;
                        this.tableAMSDotacLink5.NaDotac = this.tableSDotac.NaDotac.nazwa_1;
                        this.tableAMSDotacLink5.Opis = this.tableSDotac.Opis.S_Opis;
                    }
                }

                #endregion
            }
            RegisterUpdateHandlers();
            return true;
        }

        /// <summary>
        /// Handles one buffered key, then calls itself to handle the next one. Recursion stops when
        /// the buffer is empty or keys cannot be accepted. A null PreservedKey marks the key as
        /// consumed, so it is not sent back at the end.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            string PreservedKey;

            try
            {
                // When the form cannot accept keys, the whole buffer is discarded.
                if(!this.executionControl.CanAcceptKeys(this, this.recordInitControl))
                {
                    Keyboard.KeyClear();
                    return false;
                }
                this.executionControl.DisableKeys = true;
                // Peeks first, so an empty buffer ends the call without taking anything.
                PreservedKey = Keyboard.PeekKeyBuffer();
                if(string.IsNullOrEmpty(PreservedKey))
                {
                    return false;
                }
                PreservedKey = Keyboard.PoolKeyBuffer();

                //  UPDATE

                if(Main_Program.Main_Program.This.ProcessKeys(PreservedKey, this))
                {
                    // The main program handled the key, so it is not sent back.
                    PreservedKey = null;
                }

                //  CLOSE

                if(Keyboard.IsEventKey(PreservedKey, EventDefs.EventClose))
                {
                    Terminate();
                    PreservedKey = null;
                }

                //  CANCEL

                if(Keyboard.IsEventKey(PreservedKey, EventDefs.EventCancel))
                {
                    // Cancel rebuilds both sources and reloads row 0; if row 0 cannot be loaded,
                    // the form terminates.
                    InitDatabase();

                    if(RowLoadData(0))
                    {
                        BindControls();
                    }
                    else
                    {
                        Terminate();
                    }
                    PreservedKey = null;
                }

                //  EXIT

                if(Keyboard.IsEventKey(PreservedKey, EventDefs.EventExit))
                {
                    Terminate();
                    PreservedKey = null;
                }

                //  VIEW REFRESH

                if(Keyboard.IsEventKey(PreservedKey, EventDefs.EventViewRefresh))
                {
                    // View refresh works the same way as cancel: it rebuilds the sources and
                    // reloads row 0, or terminates if that fails.
                    InitDatabase();

                    if(RowLoadData(0))
                    {
                        BindControls();
                    }
                    else
                    {
                        Terminate();
                    }
                    PreservedKey = null;
                }

                //  PREVIOUS FIELD

                if(Keyboard.IsEventKey(PreservedKey, EventDefs.EventPreviousField))
                {
                    // If the active control does not take the key itself, a Shift+Tab is sent to
                    // move focus back.
                    if(!Keyboard.AcceptsKey(PreservedKey, this.ActiveControl))
                    {
                        Keyboard.SendShiftTabKey();
                    }
                    PreservedKey = null;
                }

                //  NEXT FIELD

                if(Keyboard.IsEventKey(PreservedKey, EventDefs.EventNextField))
                {
                    // When focus moves forward and sendKeyBack is false (the calls from
                    // ProcessCmdKey and KeyDown), this returns true at once and does not recurse;
                    // ProcessCmdKey then reports the key as handled.
                    if(!Keyboard.AcceptsKey(PreservedKey, this.ActiveControl) && this.SelectNextControl(this.ActiveControl, true, true, true, true))
                    {
                        if(!sendKeyBack)
                        {
                            return true;
                        }
                    }
                    PreservedKey = null;
                }
                // Any key still unconsumed goes to the global handler, and what that returns is
                // sent back only when sendKeyBack is true.
                PreservedKey = GlobalEventHandler.HandleGlobalEvents(PreservedKey);
                if(sendKeyBack && PreservedKey != null)
                {
                    Keyboard.SendKeys(PreservedKey);
                }
            }
            finally
            {
                this.executionControl.DisableKeys = false;
            }
            // Handles the next buffered key.
            ProcessKeys(sendKeyBack);
            return false;
        }

        private void InitializeForm()
        {
            // The execution control stays on FormStack for the whole loop and is removed after
            // Terminate.
            FormStack.Stack.Add(this.executionControl);
            TaskInitialize();
            InitDatabase();
            // Each pass loads a row, runs the row steps and then writes according to the mode. The
            // loop ends when RowLoadData fails or termination starts.
            for(int RowNumber = 0; RowLoadData(RowNumber); RowNumber += 1)
            {
                RowInitialize();
                RowContent();
                RowFinalize();
                // Breaks before any write, so a row on which termination started is not saved.
                if(this.executionControl.IsTerminating) break;
                if(this.executionControl.IsCreateMode)
                {
                    // The linked record is written in every mode. tableSDotac is inserted in
                    // create mode, updated in update mode and deleted in delete mode; in select
                    // mode it is left untouched.
                    this.tableSDotac.Insert();
                    this.tableAMSDotacLink5.Write();
                }
                if(this.executionControl.IsUpdateMode)
                {
                    this.tableSDotac.Update();
                    this.tableAMSDotacLink5.Write();
                }
                if(this.executionControl.IsSelectMode)
                {
                    this.tableAMSDotacLink5.Write();
                }
                if(this.executionControl.IsDeleteMode)
                {
                    this.tableSDotac.Delete();
                    this.tableAMSDotacLink5.Write();
                }
                // Pending application events are processed between rows.
                this.executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(this.executionControl);
            this.executionControl.IsActive = false;
            // Close is called only if Terminate left the form visible.
            if(this.Visible)
            {
                this.Close();
            }
        }

        private void AMSDotac_Shown(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// When the tab index reaches recordFinalizeControl's (14), the nested call with 0 falls
        /// through, and SelectNextControl starting from the form wraps focus to the first tab stop.
        /// The method always returns true.
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
        {
            if(tabIndex == this.recordFinalizeControl.TabIndex)
            {
                PerformGUI(0, true, true);
                this.SelectNextControl(this, true, true, true, true);
            }
            return true;
        }

        private void AMSDotac_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees keys before its controls. The key is buffered and
            // processed without being sent back.
            Keyboard.KeyPut(e.KeyData);
            ProcessKeys(false);
        }

        /// <summary>
        /// Adapter with the EventHandler signature, so the field update events can trigger a
        /// rebind.
        /// </summary>
        public virtual void BindControls(object sender, System.EventArgs e)
        {
            BindControls();
        }

        private void BindControls()
        {
            #region Bind tableSDotac

            // Returns while binding is switched off; RowLoadData and TaskInitialize switch it off
            // on purpose.
            if(this.executionControl == null || !this.executionControl.BindControls)
            {
                return;
            }
            this.ControlBox = false;
            ((TextEditor) this.EdittableSDotac_Rok_Rok).ReadOnly = this.executionControl.IsSelectMode;
            decimal srcValue = this.tableSDotac.Rok.Rok;
            // The editor is written only when its value differs from tableSDotac.
            this.EdittableSDotac_Rok_Rok.SetValueIfDifferent(srcValue);
            this.EdittableSDotac_SyDotac_SySlownik.ReadOnly = this.executionControl.IsSelectMode;
            string srcText = this.tableSDotac.SyDotac.SySlownik;
            this.EdittableSDotac_SyDotac_SySlownik.SetTextIfDifferent(srcText);
            Runtime.UpdateActiveControl(this);

            #endregion
        }

        private void EdittableSDotac_Rok_Rok_Enter(object sender, System.EventArgs e)
        {
            // Records the entered control; the status message is cleared only when
            // HasControlChanged reports a change.
            this.executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if(this.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EdittableSDotac_Rok_Rok_Validated(object sender, System.EventArgs e)
        {
            // The editor value is copied back only when binding is on and the user changed an
            // enabled, editable editor. Writing Rok raises eventUpdate_Rok, which reloads the
            // linked record.
            if(this.executionControl.BindControls && ((TextEditor) this.EdittableSDotac_Rok_Rok).Enabled && !((TextEditor) this.EdittableSDotac_Rok_Rok).ReadOnly && ((TextEditor) this.EdittableSDotac_Rok_Rok).IsUserModified)
            {
                // The editor's range is 0..9999, so the cast to int keeps the value.
                this.tableSDotac.Rok.Rok = (int)this.EdittableSDotac_Rok_Rok.Value;
            }
            this.executionControl.PreviousControl = this.EdittableSDotac_Rok_Rok;
            this.executionControl.CurrentControl = this.ActiveControl;
            // The flow runs after focus bookkeeping is updated, from the validated editor to the
            // control that now has focus.
            this.executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
        }

        private void EdittableSDotac_SyDotac_SySlownik_Enter(object sender, System.EventArgs e)
        {
            this.executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if(this.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EdittableSDotac_SyDotac_SySlownik_Validated(object sender, System.EventArgs e)
        {
            // Same copy-back rule as for Rok; writing SySlownik raises eventUpdate_SySlownik,
            // which reloads the linked record.
            if(this.executionControl.BindControls && this.EdittableSDotac_SyDotac_SySlownik.Enabled && !this.EdittableSDotac_SyDotac_SySlownik.ReadOnly && this.EdittableSDotac_SyDotac_SySlownik.IsUserModified)
            {
                this.tableSDotac.SyDotac.SySlownik = this.EdittableSDotac_SyDotac_SySlownik.Text;
            }
            this.executionControl.PreviousControl = this.EdittableSDotac_SyDotac_SySlownik;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, (System.Windows.Forms.Control) sender, this.ActiveControl);
        }

        private void recordInitControl_Validated(object sender, System.EventArgs e)
        {
            // Runs the flow only when recordInitControl was not already the previous control, so a
            // repeated validation does not run it twice.
            if(this.executionControl.PreviousControl != (System.Windows.Forms.Control) sender)
            {
                this.executionControl.PreviousControl = (System.Windows.Forms.Control) sender;
                this.executionControl.CurrentControl = this.ActiveControl;
                this.executionControl.ExecuteFlow(this, null, this.executionControl.CurrentControl);
            }
        }

        private void recordFinalizeControl_Enter(object sender, System.EventArgs e)
        {
        }

        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            // Keys that Keyboard says to ignore go straight to the base handling.
            if(Keyboard.IgnoreNextKey(keyData))
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
            Keyboard.KeyPress(keyData);
            // A true result from ProcessKeys marks the key as handled, so the base class does not
            // process it.
            if(ProcessKeys(false))
            {
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the components container only when disposing and when the container exists.
            if(disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region InitializeComponent

        /// <summary>
        /// recordInitControl and recordFinalizeControl are placed at (-500, -500), out of view,
        /// with tab indexes 0 and 14 on either side of the two editors (1 and 2); PerformGUI checks
        /// for index 14. The Rok editor's range is 0..9999.
        /// </summary>
        private void InitializeComponent()
        {
            this.LabelRok = new KMPRuntime.UI.WideLabel();
            this.EdittableSDotac_Rok_Rok = new KMPRuntime.UI.NumberEditor();
            this.LabelSyDotac = new KMPRuntime.UI.WideLabel();
            this.EdittableSDotac_SyDotac_SySlownik = new KMPRuntime.UI.TextEditor();
            this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
            this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
            this.SuspendLayout();
            // 
            // LabelRok
            // 
            this.LabelRok.AllowBreak = true;
            this.LabelRok.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
            this.LabelRok.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelRok.Location = new System.Drawing.Point(50, 13);
            this.LabelRok.Name = "LabelRok";
            this.LabelRok.Size = new System.Drawing.Size(25, 13);
            this.LabelRok.TabIndex = 0;
            this.LabelRok.TabStop = false;
            this.LabelRok.Text = "Rok";
            // 
            // EdittableSDotac_Rok_Rok
            // 
            this.EdittableSDotac_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableSDotac_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EdittableSDotac_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
            this.EdittableSDotac_Rok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableSDotac_Rok_Rok.Location = new System.Drawing.Point(80, 13);
            this.EdittableSDotac_Rok_Rok.Maximum = new decimal(new int[] {
                                                                            9999,
                                                                            0,
                                                                            0,
                                                                            0});
            this.EdittableSDotac_Rok_Rok.Minimum = new decimal(new int[] {
                                                                            0,
                                                                            0,
                                                                            0,
                                                                            0});
            this.EdittableSDotac_Rok_Rok.Name = "EdittableSDotac_Rok_Rok";
            this.EdittableSDotac_Rok_Rok.Size = new System.Drawing.Size(38, 16);
            this.EdittableSDotac_Rok_Rok.TabIndex = 1;
            this.EdittableSDotac_Rok_Rok.TabStop = true;
            this.EdittableSDotac_Rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableSDotac_Rok_Rok.Enter += new System.EventHandler(this.EdittableSDotac_Rok_Rok_Enter);
            this.EdittableSDotac_Rok_Rok.Validated += new System.EventHandler(this.EdittableSDotac_Rok_Rok_Validated);
            //
            // LabelSyDotac
            // 
            this.LabelSyDotac.AllowBreak = true;
            this.LabelSyDotac.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelSyDotac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
            this.LabelSyDotac.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelSyDotac.Location = new System.Drawing.Point(45, 39);
            this.LabelSyDotac.Name = "LabelSyDotac";
            this.LabelSyDotac.Size = new System.Drawing.Size(46, 13);
            this.LabelSyDotac.TabIndex = 0;
            this.LabelSyDotac.TabStop = false;
            this.LabelSyDotac.Text = "SyDotac";
            // 
            // EdittableSDotac_SyDotac_SySlownik
            // 
            this.EdittableSDotac_SyDotac_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableSDotac_SyDotac_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EdittableSDotac_SyDotac_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
            this.EdittableSDotac_SyDotac_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableSDotac_SyDotac_SySlownik.Location = new System.Drawing.Point(96, 39);
            this.EdittableSDotac_SyDotac_SySlownik.Mask = "UUUUUU";
            this.EdittableSDotac_SyDotac_SySlownik.Name = "EdittableSDotac_SyDotac_SySlownik";
            this.EdittableSDotac_SyDotac_SySlownik.Size = new System.Drawing.Size(51, 16);
            this.EdittableSDotac_SyDotac_SySlownik.TabIndex = 2;
            this.EdittableSDotac_SyDotac_SySlownik.TabStop = true;
            this.EdittableSDotac_SyDotac_SySlownik.Enter += new System.EventHandler(this.EdittableSDotac_SyDotac_SySlownik_Enter);
            this.EdittableSDotac_SyDotac_SySlownik.Validated += new System.EventHandler(this.EdittableSDotac_SyDotac_SySlownik_Validated);
            // 
            // recordFinalizeControl
            // 
            this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
            this.recordFinalizeControl.Name = "recordFinalizeControl";
            this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
            this.recordFinalizeControl.TabIndex = 14;
            this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
            // 
            // recordInitControl
            // 
            this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
            this.recordInitControl.Name = "recordInitControl";
            this.recordInitControl.Size = new System.Drawing.Size(10, 20);
            this.recordInitControl.TabIndex = 0;
            // 
            // AMSDotac
            // 
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(238, 179);
            this.Controls.Add(this.EdittableSDotac_SyDotac_SySlownik);
            this.Controls.Add(this.LabelSyDotac);
            this.Controls.Add(this.EdittableSDotac_Rok_Rok);
            this.Controls.Add(this.LabelRok);
            this.Controls.Add(this.recordFinalizeControl);
            this.Controls.Add(this.recordInitControl);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1, 1);
            this.MinimizeBox = false;
            this.Name = "AMSDotac";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "AM SDotac";
            this.Click += new System.EventHandler(this.AMSDotac_Click);
            this.Shown += new System.EventHandler(this.AMSDotac_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
