/*
 * Stores one seasonal-months record for the key (year, KRST, NrInw) read from parent.parent, in a
 * form with no visible inputs of its own. Run builds the ExecutionControl and shows the dialog,
 * and its form-init method loads the matching row, or a blank one with those keys. RowInitialize
 * then overwrites the twelve month flags from parent.parent.v_miessez12 and counts them into
 * IloMies, after which the record is written. Keys arrive through ProcessCmdKey or KeyDown into a
 * keyboard buffer that ProcessKeys drains one key per recursive call. Terminate does the shutdown
 * work only once, because close, exit and OnClosed can all reach it.
 */
using ZenteNor.Main_Program;
using RalsaDex;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace ZenteNor.KartotekaEdycja
{
    public class KEZapisSezon : global::System.Windows.Forms.Form
    {
        /// <summary>
        /// Owning edit form. RowInitialize and DataInitialize read key values and month flags
        /// through parent.parent, so a form built without a parent fails once loading starts.
        /// </summary>
        [global::KMPRuntime.Attribute.ParentProgram(false, true)]
        public global::ZenteNor.KartotekaEdycja.KEEdycja parent;

        /// <summary>
        /// Created only in Run; most methods dereference it, so Run must come before any row, key
        /// or close handling.
        /// </summary>
        public global::KMPRuntime.Flow.ExecutionControl executionControl;

        /// <summary>
        /// Field stack that RegisterFields fills with every column of the record buffer.
        /// </summary>
        public global::KMPRuntime.Lang.FieldStack reflect;

        /// <summary>
        /// Query source set by InitDatabase and cleared by Terminate; DataInitialize checks it for
        /// null so that loading after shutdown reads nothing.
        /// </summary>
        private global::KMPRuntime.Database.DataEngine DataSource0tableAMSezon;

        /// <summary>
        /// Off-screen park control at tab index 0. ProcessKeys passes it to CanAcceptKeys, and
        /// RowInitialize hides it.
        /// </summary>
        public global::KMPRuntime.UI.CursorParkControl recordInitControl;

        /// <summary>
        /// Off-screen park control at tab index 20. PerformGUI treats reaching its tab index as the
        /// end of the record and wraps focus to the start.
        /// </summary>
        public global::KMPRuntime.UI.CursorParkControl recordFinalizeControl;

        /// <summary>
        /// Single record buffer shared by loading, the month calculation, event binding and
        /// writing.
        /// </summary>
        public global::RalsaDex.TableAMSezon tableAMSezonLink0 = new global::RalsaDex.TableAMSezon();

        public KEZapisSezon()
        {
            // InitializeComponent has to run first so the park controls exist before anything
            // refers to them.
            InitializeComponent();
            RegisterFields();
        }

        public KEZapisSezon(global::ZenteNor.KartotekaEdycja.KEEdycja parentControl)
        {
            InitializeComponent();
            // The parent is set before fields are registered, and RowInitialize and DataInitialize
            // rely on it later.
            parent = parentControl;
            RegisterFields();
        }

        /// <summary>
        /// Every column change raises BindControls. Each call here must be matched by one
        /// UnregisterUpdateHandlers call, or BindControls would run twice per change. Run registers
        /// once, DataInitialize unregisters and re-registers around each load, and Terminate
        /// unregisters.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            tableAMSezonLink0.eventUpdate_Rok += BindControls;
            tableAMSezonLink0.eventUpdate_KRST += BindControls;
            tableAMSezonLink0.eventUpdate_NrInw += BindControls;
            tableAMSezonLink0.eventUpdate_M1 += BindControls;
            tableAMSezonLink0.eventUpdate_M2 += BindControls;
            tableAMSezonLink0.eventUpdate_M3 += BindControls;
            tableAMSezonLink0.eventUpdate_M4 += BindControls;
            tableAMSezonLink0.eventUpdate_M5 += BindControls;
            tableAMSezonLink0.eventUpdate_M6 += BindControls;
            tableAMSezonLink0.eventUpdate_M7 += BindControls;
            tableAMSezonLink0.eventUpdate_M8 += BindControls;
            tableAMSezonLink0.eventUpdate_M9 += BindControls;
            tableAMSezonLink0.eventUpdate_M10 += BindControls;
            tableAMSezonLink0.eventUpdate_M11 += BindControls;
            tableAMSezonLink0.eventUpdate_M12 += BindControls;
            tableAMSezonLink0.eventUpdate_IloMies += BindControls;
        }

        /// <summary>
        /// Detaches the same sixteen handlers that RegisterUpdateHandlers attaches, in the same
        /// order of columns.
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            tableAMSezonLink0.eventUpdate_Rok -= BindControls;
            tableAMSezonLink0.eventUpdate_KRST -= BindControls;
            tableAMSezonLink0.eventUpdate_NrInw -= BindControls;
            tableAMSezonLink0.eventUpdate_M1 -= BindControls;
            tableAMSezonLink0.eventUpdate_M2 -= BindControls;
            tableAMSezonLink0.eventUpdate_M3 -= BindControls;
            tableAMSezonLink0.eventUpdate_M4 -= BindControls;
            tableAMSezonLink0.eventUpdate_M5 -= BindControls;
            tableAMSezonLink0.eventUpdate_M6 -= BindControls;
            tableAMSezonLink0.eventUpdate_M7 -= BindControls;
            tableAMSezonLink0.eventUpdate_M8 -= BindControls;
            tableAMSezonLink0.eventUpdate_M9 -= BindControls;
            tableAMSezonLink0.eventUpdate_M10 -= BindControls;
            tableAMSezonLink0.eventUpdate_M11 -= BindControls;
            tableAMSezonLink0.eventUpdate_M12 -= BindControls;
            tableAMSezonLink0.eventUpdate_IloMies -= BindControls;
        }

        private void RegisterFields()
        {
            // A new stack is created on each call, so only the most recent registration is held.
            reflect = new global::KMPRuntime.Lang.FieldStack(this, false);
            tableAMSezonLink0.RegisterRok(reflect);
            tableAMSezonLink0.RegisterKRST(reflect);
            tableAMSezonLink0.RegisterNrInw(reflect);
            tableAMSezonLink0.RegisterM1(reflect);
            tableAMSezonLink0.RegisterM2(reflect);
            tableAMSezonLink0.RegisterM3(reflect);
            tableAMSezonLink0.RegisterM4(reflect);
            tableAMSezonLink0.RegisterM5(reflect);
            tableAMSezonLink0.RegisterM6(reflect);
            tableAMSezonLink0.RegisterM7(reflect);
            tableAMSezonLink0.RegisterM8(reflect);
            tableAMSezonLink0.RegisterM9(reflect);
            tableAMSezonLink0.RegisterM10(reflect);
            tableAMSezonLink0.RegisterM11(reflect);
            tableAMSezonLink0.RegisterM12(reflect);
            tableAMSezonLink0.RegisterIloMies(reflect);
        }

        /// <summary>
        /// Called after a load so that values just read, or the defaults of a new record, are not
        /// counted as user edits.
        /// </summary>
        private void ResetDirty()
        {
            tableAMSezonLink0.ResetDirty();
        }

        /// <summary>
        /// Factory that ties the new form to its parent edit form.
        /// </summary>
        public static global::ZenteNor.KartotekaEdycja.KEZapisSezon Provide(global::ZenteNor.KartotekaEdycja.KEEdycja parentControl)
        {
            return new global::ZenteNor.KartotekaEdycja.KEZapisSezon(parentControl);
        }

        /// <summary>
        /// Clears the active flag only when it is set, so calling this again does nothing.
        /// </summary>
        public virtual void TaskFinalize()
        {
            if (executionControl.IsActive)
            {
                executionControl.IsActive = false;
            }
        }

        /// <summary>
        /// Clears FinalizeRecord so that RowFinalize runs its work once for this row.
        /// </summary>
        public virtual void RowInitialize()
        {
            executionControl.FinalizeRecord = false;
            // Each month flag is true when the character at that position of v_miessez12
            // (positions 1 to 12, as passed to SSubstring) equals "C". Values loaded from the row
            // are replaced by these.
            tableAMSezonLink0.M1 = global::KMPRuntime.Lang.Strings.StrEquals(global::KMPRuntime.Lang.Strings.SSubstring(parent.parent.v_miessez12, 1, 1), "C");
            tableAMSezonLink0.M2 = global::KMPRuntime.Lang.Strings.StrEquals(global::KMPRuntime.Lang.Strings.SSubstring(parent.parent.v_miessez12, 2, 1), "C");
            tableAMSezonLink0.M3 = global::KMPRuntime.Lang.Strings.StrEquals(global::KMPRuntime.Lang.Strings.SSubstring(parent.parent.v_miessez12, 3, 1), "C");
            tableAMSezonLink0.M4 = global::KMPRuntime.Lang.Strings.StrEquals(global::KMPRuntime.Lang.Strings.SSubstring(parent.parent.v_miessez12, 4, 1), "C");
            tableAMSezonLink0.M5 = global::KMPRuntime.Lang.Strings.StrEquals(global::KMPRuntime.Lang.Strings.SSubstring(parent.parent.v_miessez12, 5, 1), "C");
            tableAMSezonLink0.M6 = global::KMPRuntime.Lang.Strings.StrEquals(global::KMPRuntime.Lang.Strings.SSubstring(parent.parent.v_miessez12, 6, 1), "C");
            tableAMSezonLink0.M7 = global::KMPRuntime.Lang.Strings.StrEquals(global::KMPRuntime.Lang.Strings.SSubstring(parent.parent.v_miessez12, 7, 1), "C");
            tableAMSezonLink0.M8 = global::KMPRuntime.Lang.Strings.StrEquals(global::KMPRuntime.Lang.Strings.SSubstring(parent.parent.v_miessez12, 8, 1), "C");
            tableAMSezonLink0.M9 = global::KMPRuntime.Lang.Strings.StrEquals(global::KMPRuntime.Lang.Strings.SSubstring(parent.parent.v_miessez12, 9, 1), "C");
            tableAMSezonLink0.M10 = global::KMPRuntime.Lang.Strings.StrEquals(global::KMPRuntime.Lang.Strings.SSubstring(parent.parent.v_miessez12, 10, 1), "C");
            tableAMSezonLink0.M11 = global::KMPRuntime.Lang.Strings.StrEquals(global::KMPRuntime.Lang.Strings.SSubstring(parent.parent.v_miessez12, 11, 1), "C");
            tableAMSezonLink0.M12 = global::KMPRuntime.Lang.Strings.StrEquals(global::KMPRuntime.Lang.Strings.SSubstring(parent.parent.v_miessez12, 12, 1), "C");
            recordInitControl.Visible = false;
            // Counts the true month flags. For example, if only M1, M2 and M7 are true, IloMies
            // becomes 1+1+1 = 3. The sum is 0 to 12 and matches the flags set just above.
            tableAMSezonLink0.IloMies = (long)((tableAMSezonLink0.M1 ? 1 : 0) + (tableAMSezonLink0.M2 ? 1 : 0) + (tableAMSezonLink0.M3 ? 1 : 0) + (tableAMSezonLink0.M4 ? 1 : 0) + (tableAMSezonLink0.M5 ? 1 : 0) + (tableAMSezonLink0.M6 ? 1 : 0) + (tableAMSezonLink0.M7 ? 1 : 0) + (tableAMSezonLink0.M8 ? 1 : 0) + (tableAMSezonLink0.M9 ? 1 : 0) + (tableAMSezonLink0.M10 ? 1 : 0) + (tableAMSezonLink0.M11 ? 1 : 0) + (tableAMSezonLink0.M12 ? 1 : 0));
            // Drains any keys that are buffered and sends unhandled ones back to the form.
            ProcessKeys(true);
        }

        public virtual void RowContent()
        {
            ProcessKeys(true);
        }

        /// <summary>
        /// The FinalizeRecord flag makes this run once per row, even though both InitializeForm and
        /// Terminate call it.
        /// </summary>
        public virtual void RowFinalize()
        {
            if (!executionControl.FinalizeRecord)
            {
                executionControl.FinalizeRecord = true;
                ProcessKeys(true);
            }
        }

        private void InitDatabase()
        {
            // The column list must match the Register, Read and Prepare calls used elsewhere in
            // this form.
            tableAMSezonLink0.SetFields("Rok,KRST,NrInw,M1,M2,M3,M4,M5,M6,M7,M8,M9,M10,M11,M12,IloMies");
            tableAMSezonLink0.CreateTable();
            // Selects the single row whose key equals the Min parameters that DataInitialize
            // supplies from the grandparent.
            tableAMSezonLink0.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            tableAMSezonLink0.SetOrder(tableAMSezonLink0.GetKey(1, true));
            DataSource0tableAMSezon = tableAMSezonLink0.GetSource();
        }

        /// <summary>
        /// The flags passed to ExecutionControl are left as given. The flow, init and terminate
        /// callbacks must be set before ShowDialog, which runs InitializeForm.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new global::KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
            executionControl.Flow = PerformGUI;
            executionControl.FormInitMethod = InitializeForm;
            executionControl.TerminateMethod = Terminate;
            RegisterUpdateHandlers();
            executionControl.ShowDialog(this);
        }

        public virtual void Terminate()
        {
            // OnClosed calls this, and so do the Close and Exit keys and InitializeForm. CloseForm
            // can also raise OnClosed again. The guard makes every call after the first do
            // nothing.
            if (!executionControl.IsTerminating)
            {
                executionControl.IsTerminating = true;
                // The row is finalized and the task deactivated before the handlers are detached
                // and the form closed.
                RowFinalize();
                TaskFinalize();
                executionControl.IsActive = false;
                UnregisterUpdateHandlers();
                CloseForm();
                DataSource0tableAMSezon = null;
                // Clearing the source and identity means a later DataInitialize will not reuse the
                // old query or row.
                tableAMSezonLink0.ResetIdentity();
            }
        }

        protected override void OnClosed(global::System.EventArgs e)
        {
            // Setting IsOnClosed first makes CloseForm, called from inside Terminate, skip Close,
            // because the form is already closing.
            executionControl.IsOnClosed = true;
            Terminate();
            global::KMPRuntime.Lang.Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        /// <summary>
        /// Calls Close only for a visible form that is not already in OnClosed.
        /// </summary>
        public virtual void CloseForm()
        {
            if (Visible && !executionControl.IsOnClosed)
            {
                Close();
            }
        }

        /// <summary>
        /// Clicking the form background returns focus to the control the execution flow tracks as
        /// current.
        /// </summary>
        private void KEZapisSezon_Click(object sender, global::System.EventArgs e)
        {
            if (executionControl.IsActive)
            {
                executionControl.FocusCurrent();
            }
        }

        /// <summary>
        /// Loads a row only while CurrentDataRow is -1. Once a load sets CurrentDataRow to
        /// RowNumber, later calls return false until something resets it. InitializeForm's loop
        /// depends on this to stop. Keys stay disabled for the whole load.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            if (executionControl.CurrentDataRow != -1)
            {
                executionControl.DisableKeys = false;
                return false;
            }
            // Binding is off while fields are being filled, so the per-field events do not refresh
            // the UI in the middle of the load.
            executionControl.BindControls = false;
            bool result = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            executionControl.BindControls = true;
            if (result)
            {
                // Binds before and after ResetDirty, the second time with keys enabled again.
                BindControls();
                ResetDirty();
                executionControl.DisableKeys = false;
                BindControls();
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// Always returns true. With no source it changes nothing but the identity; with a source
        /// it reads row 0 if one exists, and otherwise prepares a new record. Handlers are detached
        /// during the fill and attached again at the end.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            UnregisterUpdateHandlers();
            tableAMSezonLink0.ResetIdentity();
            if (DataSource0tableAMSezon != null)
            {
                // Min and Max parameters get the same value, so the range covers exactly one key.
                DataSource0tableAMSezon.AddQuery("RokMin", tableAMSezonLink0.PrepareRok(parent.parent.PARRokS));
                DataSource0tableAMSezon.AddQuery("RokMax", tableAMSezonLink0.PrepareRok(parent.parent.PARRokS));
                DataSource0tableAMSezon.AddQuery("KRSTMin", tableAMSezonLink0.PrepareKRST(parent.parent.PARKRST));
                DataSource0tableAMSezon.AddQuery("KRSTMax", tableAMSezonLink0.PrepareKRST(parent.parent.PARKRST));
                DataSource0tableAMSezon.AddQuery("NrInwMin", tableAMSezonLink0.PrepareNrInw(parent.parent.PARNrInw));
                DataSource0tableAMSezon.AddQuery("NrInwMax", tableAMSezonLink0.PrepareNrInw(parent.parent.PARNrInw));
                DataSource0tableAMSezon.ReinitSource();
            }
            if (DataSource0tableAMSezon != null)
            {
                // Only row 0 is read. Because the filter fixes the whole key, more than one
                // matching row is not expected.
                if (DataSource0tableAMSezon.HasRow(0))
                {
                    DataRowView dataRow = DataSource0tableAMSezon.ReadRow(0);
                    tableAMSezonLink0.ReadIdentity(dataRow);
                    tableAMSezonLink0.ReadRok(dataRow);
                    tableAMSezonLink0.ReadKRST(dataRow);
                    tableAMSezonLink0.ReadNrInw(dataRow);
                    tableAMSezonLink0.ReadM1(dataRow);
                    tableAMSezonLink0.ReadM2(dataRow);
                    tableAMSezonLink0.ReadM3(dataRow);
                    tableAMSezonLink0.ReadM4(dataRow);
                    tableAMSezonLink0.ReadM5(dataRow);
                    tableAMSezonLink0.ReadM6(dataRow);
                    tableAMSezonLink0.ReadM7(dataRow);
                    tableAMSezonLink0.ReadM8(dataRow);
                    tableAMSezonLink0.ReadM9(dataRow);
                    tableAMSezonLink0.ReadM10(dataRow);
                    tableAMSezonLink0.ReadM11(dataRow);
                    tableAMSezonLink0.ReadM12(dataRow);
                    tableAMSezonLink0.ReadIloMies(dataRow);
                }
                else
                {
                    // No stored row: a new record that carries the requested key, with all months
                    // off and a count of 0.
                    tableAMSezonLink0.ResetIdentity();
                    tableAMSezonLink0.Rok = (long)parent.parent.PARRokS;
                    tableAMSezonLink0.KRST = (long)parent.parent.PARKRST;
                    tableAMSezonLink0.NrInw = parent.parent.PARNrInw;
                    tableAMSezonLink0.M1 = false;
                    tableAMSezonLink0.M2 = false;
                    tableAMSezonLink0.M3 = false;
                    tableAMSezonLink0.M4 = false;
                    tableAMSezonLink0.M5 = false;
                    tableAMSezonLink0.M6 = false;
                    tableAMSezonLink0.M7 = false;
                    tableAMSezonLink0.M8 = false;
                    tableAMSezonLink0.M9 = false;
                    tableAMSezonLink0.M10 = false;
                    tableAMSezonLink0.M11 = false;
                    tableAMSezonLink0.M12 = false;
                    tableAMSezonLink0.IloMies = 0L;
                }
            }
            RegisterUpdateHandlers();
            return true;
        }

        /// <summary>
        /// Takes one key per call and then calls itself, until the buffer is empty, keys are
        /// refused, or a next-field move succeeds with sendKeyBack false. In that last case it
        /// returns true so ProcessCmdKey can swallow the key. Setting text to null marks a key as
        /// handled, so the checks after it skip it.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            try
            {
                if (!executionControl.CanAcceptKeys(this, recordInitControl))
                {
                    // When the flow refuses input, buffered keys are thrown away rather than left
                    // to run later.
                    global::KMPRuntime.Lang.Keyboard.KeyClear();
                    return false;
                }
                executionControl.DisableKeys = true;
                string text = global::KMPRuntime.Lang.Keyboard.PeekKeyBuffer();
                if (string.IsNullOrEmpty(text))
                {
                    return false;
                }
                // The peek above only tests for a key; this call takes the key off the buffer.
                text = global::KMPRuntime.Lang.Keyboard.PoolKeyBuffer();
                // The main program gets the first chance at every key, and if it handles it no
                // local event fires.
                if (global::ZenteNor.Main_Program.Main_Program.This.ProcessKeys(text, this))
                {
                    text = null;
                }
                if (global::KMPRuntime.Lang.Keyboard.IsEventKey(text, global::KMPRuntime.Lang.EventDefs.EventClose))
                {
                    Terminate();
                    text = null;
                }
                if (global::KMPRuntime.Lang.Keyboard.IsEventKey(text, global::KMPRuntime.Lang.EventDefs.EventCancel))
                {
                    // Cancel reloads the current key from the database. Terminate runs if the
                    // reload returns false.
                    InitDatabase();
                    if (RowLoadData(0))
                    {
                        BindControls();
                    }
                    else
                    {
                        Terminate();
                    }
                    text = null;
                }
                if (global::KMPRuntime.Lang.Keyboard.IsEventKey(text, global::KMPRuntime.Lang.EventDefs.EventExit))
                {
                    Terminate();
                    text = null;
                }
                if (global::KMPRuntime.Lang.Keyboard.IsEventKey(text, global::KMPRuntime.Lang.EventDefs.EventViewRefresh))
                {
                    InitDatabase();
                    if (RowLoadData(0))
                    {
                        BindControls();
                    }
                    else
                    {
                        Terminate();
                    }
                    text = null;
                }
                if (global::KMPRuntime.Lang.Keyboard.IsEventKey(text, global::KMPRuntime.Lang.EventDefs.EventPreviousField))
                {
                    // Shift+Tab is sent only when the focused control does not use the key itself.
                    if (!global::KMPRuntime.Lang.Keyboard.AcceptsKey(text, ActiveControl))
                    {
                        global::KMPRuntime.Lang.Keyboard.SendShiftTabKey();
                    }
                    text = null;
                }
                if (global::KMPRuntime.Lang.Keyboard.IsEventKey(text, global::KMPRuntime.Lang.EventDefs.EventNextField))
                {
                    if (!global::KMPRuntime.Lang.Keyboard.AcceptsKey(text, ActiveControl))
                    {
                        // Moves forward with wrap. When sendKeyBack is false, this returns true so
                        // the caller stops any further handling of the key.
                        if (SelectNextControl(ActiveControl, forward: true, tabStopOnly: true, nested: true, wrap: true) && !sendKeyBack)
                        {
                            return true;
                        }
                    }
                    text = null;
                }
                text = global::KMPRuntime.Flow.GlobalEventHandler.HandleGlobalEvents(text);
                // Keys that nothing handled are sent back only when the caller asked for that.
                // Otherwise they are dropped.
                if (sendKeyBack && text != null)
                {
                    global::KMPRuntime.Lang.Keyboard.SendKeys(text);
                }
            }
            finally
            {
                // Keys are enabled again on every exit from the try, including early returns.
                executionControl.DisableKeys = false;
            }
            ProcessKeys(sendKeyBack);
            return false;
        }

        /// <summary>
        /// Loads and writes rows until RowLoadData returns false, then shuts down and removes this
        /// control from the form stack. Each pass runs RowInitialize, RowContent and RowFinalize in
        /// that order, so the month flags and IloMies are computed before Write.
        /// </summary>
        private void InitializeForm()
        {
            global::KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
            InitDatabase();
            int num = 0;
            while (RowLoadData(num))
            {
                RowInitialize();
                RowContent();
                RowFinalize();
                // Each mode that is set causes a Write of the current buffer.
                if (executionControl.IsCreateMode)
                {
                    tableAMSezonLink0.Write();
                }
                if (executionControl.IsUpdateMode)
                {
                    tableAMSezonLink0.Write();
                }
                if (executionControl.IsSelectMode)
                {
                    tableAMSezonLink0.Write();
                }
                if (executionControl.IsDeleteMode)
                {
                    tableAMSezonLink0.Write();
                }
                // Lets queued application events run between rows.
                executionControl.ApplicationEvents();
                num++;
            }
            Terminate();
            global::KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
            executionControl.IsActive = false;
            // Terminate may already have closed the form, so Close is called only if it is still
            // visible.
            if (Visible)
            {
                Close();
            }
        }

        private void KEZapisSezon_Shown(object sender, global::System.EventArgs e)
        {
        }

        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
        {
            // Reaching the finalize park control ends the record. Focus wraps to the first tab
            // stop, and the nested call with index 0 does nothing unless that index equals the
            // finalize control's TabIndex.
            if (tabIndex == recordFinalizeControl.TabIndex)
            {
                PerformGUI(0, direction: true, keyboard: true);
                SelectNextControl(this, forward: true, tabStopOnly: true, nested: true, wrap: true);
            }
            return true;
        }

        /// <summary>
        /// Keys go into the shared buffer and are processed without being sent back, so a key is
        /// not processed twice.
        /// </summary>
        private void KEZapisSezon_KeyDown(object sender, global::System.Windows.Forms.KeyEventArgs e)
        {
            global::KMPRuntime.Lang.Keyboard.KeyPut(e.KeyData);
            ProcessKeys(false);
        }

        /// <summary>
        /// Event adapter so that column update events can reach the parameterless BindControls.
        /// </summary>
        public virtual void BindControls(object sender, global::System.EventArgs e)
        {
            BindControls();
        }

        private global::System.ComponentModel.IContainer components;

        /// <summary>
        /// Runs only after Run has created the execution control and only while binding is on.
        /// RowLoadData turns binding off during loads.
        /// </summary>
        private void BindControls()
        {
            if (executionControl != null)
            {
                if (executionControl.BindControls)
                {
                    ControlBox = false;
                    global::KMPRuntime.Lang.Runtime.UpdateActiveControl(this);
                }
            }
        }

        /// <summary>
        /// Runs the flow only when focus has left a control other than the one recorded before. It
        /// records the sender and the now-active control before ExecuteFlow.
        /// </summary>
        private void recordInitControl_Validated(object sender, global::System.EventArgs e)
        {
            if (executionControl.PreviousControl != sender)
            {
                executionControl.PreviousControl = (global::System.Windows.Forms.Control)sender;
                executionControl.CurrentControl = ActiveControl;
                executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
            }
        }

        private void recordFinalizeControl_Enter(object sender, global::System.EventArgs e)
        {
        }

        protected override bool ProcessCmdKey(ref global::System.Windows.Forms.Message msg, global::System.Windows.Forms.Keys keyData)
        {
            // Keys flagged to be ignored go straight to default handling.
            if (global::KMPRuntime.Lang.Keyboard.IgnoreNextKey(keyData))
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
            global::KMPRuntime.Lang.Keyboard.KeyPress(keyData);
            // Returns true, which stops WinForms from processing the key, only when ProcessKeys
            // reports a successful next-field move.
            if (ProcessKeys(sendKeyBack: false))
            {
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the components container only when disposing explicitly and one exists.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places both park controls at (-500, -500), off-screen, with tab indexes 0 and 20 so that
        /// they bracket the tab order, as PerformGUI expects. KeyPreview lets the form see keys
        /// before its child controls do. The form has a client width of zero and a manual position.
        /// </summary>
        private void InitializeComponent()
        {
            recordFinalizeControl = new global::KMPRuntime.UI.CursorParkControl();
            recordInitControl = new global::KMPRuntime.UI.CursorParkControl();
            SuspendLayout();
            recordFinalizeControl.Location = new global::System.Drawing.Point(-500, -500);
            recordFinalizeControl.Name = "recordFinalizeControl";
            recordFinalizeControl.Size = new global::System.Drawing.Size(10, 20);
            recordFinalizeControl.TabIndex = 20;
            recordFinalizeControl.Enter += recordFinalizeControl_Enter;
            recordInitControl.Location = new global::System.Drawing.Point(-500, -500);
            recordInitControl.Name = "recordInitControl";
            recordInitControl.Size = new global::System.Drawing.Size(10, 20);
            recordInitControl.TabIndex = 0;
            AutoScroll = true;
            BackColor = global::System.Drawing.SystemColors.ButtonFace;
            ClientSize = new global::System.Drawing.Size(0, 39);
            Controls.Add(recordFinalizeControl);
            Controls.Add(recordInitControl);
            ForeColor = global::System.Drawing.SystemColors.WindowText;
            FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.Sizable;
            KeyPreview = true;
            Location = new global::System.Drawing.Point(0, 130);
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new global::System.Drawing.Size(1, 1);
            Name = "KEZapisSezon";
            ShowInTaskbar = false;
            StartPosition = global::System.Windows.Forms.FormStartPosition.Manual;
            Text = "Zapis Sezon";
            base.Click += KEZapisSezon_Click;
            Shown += KEZapisSezon_Shown;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
