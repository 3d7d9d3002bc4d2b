/*
 * Imports rows into the SGrup table from a text file whose name is built from vPath, inside a
 * modal Windows Forms dialog that also shows the table in a grid. Run sets up an ExecutionControl
 * whose form-init callback, InitializeForm, walks rows: RowLoadData fills tableSGrup from a data
 * row or, in create mode, with blank values, RowFinalize reads the next text record, and the
 * current mode picks insert, update or delete, until Files.EOF reports the end. Keys from
 * ProcessCmdKey and KeyDown go into a shared buffer that ProcessKeys drains one entry per call.
 * Field changes raise update events that re-run BindControls, so those handlers are detached while
 * a row is loaded. Terminate runs at most once and tears down handlers, the form, the data source
 * and the input file.
 */
namespace ZenteNor.Import_SGrup
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using KMPRuntime.Attribute;
    using KMPRuntime.Database;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.Report;
    using KMPRuntime.UI;
    using ZenteNor.AllPrograms;
    using RalsaDex;
    using ZenteNor.Main_Program;

    public class Import_SGrup : System.Windows.Forms.Form, IImport_SGrup
    {
        /// <summary>
        /// Format passed to Language.ZeroStr each time vPath is normalized, both in the setter and
        /// in Run(String).
        /// </summary>
        private const string format_vPath = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public ExecutionControl executionControl;
        public FieldStack reflect;
        public TextInputEngine IOImport_SGrup;
        /// <summary>
        /// Set by the vPath setter only when the normalized value changes, and cleared by
        /// ResetDirty after each row load. FieldStack reads it through the getter registered in
        /// RegisterFields.
        /// </summary>
        public bool isDirty_vPath;
        /// <summary>
        /// Holds the caller passed to the one-argument constructor or to Provide. The parameterless
        /// constructor leaves it null.
        /// </summary>
        [ParentProgram(true, true)]
        public object parent;
        public DataEngine DataSourcetableSGrup;
        private Report_Import_SGrup_Import_SGrup textDataImport_SGrup_Import_SGrup;
        private EventHandler handlerUpdate_vPath;
        private IContainer components;
        private Import_SGrupTable TableImport_SGrup;
        public CursorParkControl recordInitControl;
        public CursorParkControl recordFinalizeControl;
        public TableSGrup tableSGrup = new TableSGrup();
        /// <summary>
        /// Backing store for vPath. It starts as ZeroStr of an empty string, so it holds the
        /// normalized empty value instead of null.
        /// </summary>
        public string field_vPath = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");

        /// <summary>
        /// Both constructors build the controls before RegisterFields and then hand the grid a
        /// back-reference. InitializeComponent must run first, because TableImport_SGrup is created
        /// there.
        /// </summary>
        public Import_SGrup()
        {
            InitializeComponent();
            RegisterFields();
            TableImport_SGrup.parentTask = this;
        }

        /// <summary>
        /// Stores the parent before RegisterFields, so the field registration already sees it.
        /// </summary>
        public Import_SGrup(object parentControl)
        {
            InitializeComponent();
            parent = parentControl;
            RegisterFields();
            TableImport_SGrup.parentTask = this;
        }

        public virtual string FormatvPath
        {
            get { return format_vPath; }
        }

        #region vPath
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string vPath
        {
            get { return field_vPath; }

            // Both the comparison and the stored value use the normalized form, so assigning a
            // value that normalizes to the current one neither marks the field dirty nor raises
            // the update event.
            set
            {
                if (field_vPath != Language.ZeroStr(value, format_vPath))
                {
                    field_vPath = Language.ZeroStr(value, format_vPath);
                    this.isDirty_vPath = true;
                    if (handlerUpdate_vPath != null)
                    {
                        // The sender is this form and the event args are null. BindControls, which
                        // is subscribed here by RegisterUpdateHandlers, ignores both.
                        handlerUpdate_vPath(this, null);
                    }
                }
            }
        }

        public event System.EventHandler eventUpdate_vPath
        {
            // Synchronized accessors serialize subscription changes to handlerUpdate_vPath.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.handlerUpdate_vPath += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.handlerUpdate_vPath -= value;
            }
        }
        #endregion
        /// <summary>
        /// Subscribes BindControls to the vPath event and to the update events of the three table
        /// fields, so any change to them refreshes the grid row. It is called from Run and at every
        /// exit of DataInitialize, and should stay paired with UnregisterUpdateHandlers.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            handlerUpdate_vPath += new EventHandler(BindControls);
            tableSGrup.Rok.eventUpdate_Rok += new EventHandler(BindControls);
            tableSGrup.SyGrupy.eventUpdate_SyGrupy += new EventHandler(BindControls);
            tableSGrup.Nazwa.eventUpdate_S_Opis += new EventHandler(BindControls);
        }

        /// <summary>
        /// Removal with fresh delegate instances works because delegates compare equal when their
        /// target and method match. This lets DataInitialize and Terminate detach the handlers that
        /// RegisterUpdateHandlers added.
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            handlerUpdate_vPath -= new EventHandler(this.BindControls);
            tableSGrup.Rok.eventUpdate_Rok -= new EventHandler(BindControls);
            tableSGrup.SyGrupy.eventUpdate_SyGrupy -= new EventHandler(BindControls);
            tableSGrup.Nazwa.eventUpdate_S_Opis -= new EventHandler(BindControls);
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
            // Registers vPath with FieldStack through a getter, a setter that goes through the
            // property (normalizing and raising the event), a raw setter that writes the field
            // directly, and a dirty-flag reader.
            reflect.Register("vPath", null, typeof(string), () => { return vPath; }, val => { vPath = (string)val; }, val => { field_vPath = (string)val; }, () => { return isDirty_vPath; });
            tableSGrup.RegisterRok(reflect );
            tableSGrup.RegisterSyGrupy(reflect );
            tableSGrup.RegisterNazwa(reflect );
        }

        /// <summary>
        /// Clears the form-level flag and the table's own flags together, so a freshly loaded row
        /// starts with nothing marked changed.
        /// </summary>
        private void ResetDirty()
        {
            isDirty_vPath = false;
            tableSGrup.ResetDirty();
        }

        public static Import_SGrup Provide(object parentControl)
        {
            Import_SGrup form_ = new Import_SGrup(parentControl);
            return form_;
        }

        /// <summary>
        /// Deactivates the task. The guard makes a second call from Terminate or elsewhere do
        /// nothing.
        /// </summary>
        public virtual void TaskFinalize()
        {
            if (!executionControl.IsActive)
            {
                return;
            }

            executionControl.IsActive = false;
        }

        /// <summary>
        /// Hides the parked init control and re-arms RowFinalize by clearing FinalizeRecord, then
        /// handles any keys already buffered.
        /// </summary>
        public virtual void RowInitialize()
        {
            recordInitControl.Visible = false;

            executionControl.FinalizeRecord = false;
            ProcessKeys(true);
        }

        public virtual void RowContent()
        {
            ProcessKeys(true);
        }

        /// <summary>
        /// FinalizeRecord makes this run once per row. InitializeForm calls it in the loop and
        /// Terminate calls it again, but the second call returns early unless RowInitialize has
        /// reset the flag in between.
        /// </summary>
        public virtual void RowFinalize()
        {
            if (executionControl.FinalizeRecord)
            {
                return;
            }

            executionControl.FinalizeRecord = true;
            // Pulls the next record from the text input engine into the report object that Run
            // created, before buffered keys are handled.
            IOImport_SGrup.Read(textDataImport_SGrup_Import_SGrup);
            ProcessKeys(true);
        }

        /// <summary>
        /// Rebuilds the table definition and data source. It is called at form init and again on
        /// cancel or refresh, so the grid always reloads from a fresh source.
        /// </summary>
        private void InitDatabase()
        {
            executionControl.RestoreCurrentMode();
            tableSGrup.SetFields("Rok,SyGrupy,Nazwa");
            tableSGrup.CreateTable();
            tableSGrup.SetWhereFilter("");
            // A custom sort from the execution control takes precedence. Otherwise the order comes
            // from tableSGrup.GetKey(1, true).
            string OrderKey = executionControl.IsCustomSort ? executionControl.CustomSort : tableSGrup.GetKey(1, true);
            tableSGrup.SetOrder(OrderKey);
            DataSourcetableSGrup = tableSGrup.GetSource();
            // DataSourcetableSGrup can be null here. DataInitialize treats a null source as having
            // no rows.
            if (DataSourcetableSGrup != null)
            {
                DataSourcetableSGrup.InitSource();
            }

        }

        /// <summary>
        /// ExecutionControl is created here and not in the constructor, so every method that
        /// dereferences it assumes Run has already been called.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new ExecutionControl('C', true, true, true, true);
            executionControl.Flow = this.PerformGUI;
            executionControl.FormInitMethod = this.InitializeForm;
            executionControl.TerminateMethod = this.Terminate;

            RegisterUpdateHandlers();
            // The input file name is the trimmed vPath with _SGRUP.TXT appended. For example, a
            // vPath of IMP gives IMP_SGRUP.TXT.
            IOImport_SGrup = new TextInputEngine(this, Strings.STrim(vPath) + "_SGRUP.TXT");
            textDataImport_SGrup_Import_SGrup = new Report_Import_SGrup_Import_SGrup(this);
            // Shows the form as a modal dialog through the execution control. The row loop in
            // InitializeForm is started through FormInitMethod.
            executionControl.ShowDialog(this);
        }

        public virtual void Run(String ParamvPath)
        {
            // Writes the backing field directly, so passing a path here neither sets isDirty_vPath
            // nor raises eventUpdate_vPath.
            field_vPath = Language.ZeroStr(ParamvPath, this.FormatvPath);

            Run();
        }

        /// <summary>
        /// IsTerminating makes teardown run once, even though InitializeForm, ProcessKeys and
        /// OnClosed can all reach it. Ending the current row comes first so that the last record is
        /// finalized before the handlers and the input file go away.
        /// </summary>
        public virtual void Terminate()
        {
            if (executionControl.IsTerminating)
            {
                return;
            }

            executionControl.IsTerminating = true;

            RowFinalize();
            TaskFinalize();
            TableImport_SGrup.UnregisterUpdateHandlers();
            executionControl.IsActive = false;

            UnregisterUpdateHandlers();

            // CloseForm skips Close when the call came from OnClosed, which keeps Close from
            // re-entering while the form is already closing.
            CloseForm();

            DataSourcetableSGrup = null;
            tableSGrup.ResetIdentity();

            // The null check lets InitializeForm close the input again after Terminate without
            // failing.
            if (IOImport_SGrup != null)
            {
                IOImport_SGrup.Close();
            }

            IOImport_SGrup = null;

            textDataImport_SGrup_Import_SGrup = null;
        }

        /// <summary>
        /// IsOnClosed is set before Terminate, so its CloseForm step does not call Close a second
        /// time.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            executionControl.IsOnClosed = true;
            Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        /// <summary>
        /// Closes only a visible form that is not already inside OnClosed.
        /// </summary>
        public virtual void CloseForm()
        {
            if ((Visible && !executionControl.IsOnClosed))
            {
                Close();
            }
        }

        /// <summary>
        /// Clicking the form body returns focus to the execution control's current control while
        /// the task is active.
        /// </summary>
        private void Import_SGrup_Click(object sender, System.EventArgs e)
        {
            if (executionControl.IsActive)
            {
                executionControl.FocusCurrent();
            }
        }

        /// <summary>
        /// Returns true only when DataInitialize found or created a row and Files.EOF is not yet at
        /// the end. That result is the loop condition in InitializeForm.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            // Keys and binding are turned off while the row is read, so field updates during the
            // read do not reach the controls.
            executionControl.BindControls = false;
            bool DataNotEmpty = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            bool EOTable = Files.EOF(this, 0, 1);
            executionControl.BindControls = true;

            // The first BindControls runs while keys are still disabled. Flags are then reset, so
            // values that were just loaded do not count as edits. The second BindControls runs
            // after keys are re-enabled.
            if (DataNotEmpty && !EOTable)
            {
                BindControls();
                ResetDirty();
                executionControl.DisableKeys = false;
                BindControls();

                return true;
            }

            // Even when no row is loaded, the dirty flags are cleared and keys are turned back on
            // before the loop is told to stop.
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// Every exit re-registers the update handlers, because assigning table fields with
        /// handlers attached would run BindControls once per field.
        /// </summary>
        public virtual bool DataInitialize(int RowNumber)
        {
            UnregisterUpdateHandlers();

            if (!executionControl.IsCreateMode)
            {
                tableSGrup.ResetIdentity();

                if (DataSourcetableSGrup == null)
                {
                    RegisterUpdateHandlers();
                    return false;
                }

                // A row number past the source's rows ends the load. In InitializeForm this stops
                // the loop.
                if (!DataSourcetableSGrup.HasRow(RowNumber))
                {
                    RegisterUpdateHandlers();
                    return false;
                }

                System.Data.DataRowView dRow = DataSourcetableSGrup.ReadRow(RowNumber);
                tableSGrup.ReadIdentity(dRow);
                tableSGrup.ReadRok(dRow);
                tableSGrup.ReadSyGrupy(dRow);
                tableSGrup.ReadNazwa(dRow);
            }
            else
            {
                // In create mode the row is filled with blanks instead of being read: zero for
                // both numeric fields and an empty string for the description. It returns true, so
                // the loop continues until Files.EOF.
                tableSGrup.ResetIdentity();
                tableSGrup.Rok.Rok = 0;
                tableSGrup.SyGrupy.SyGrupy = 0;
                tableSGrup.Nazwa.S_Opis = "";
            }

            RegisterUpdateHandlers();
            return true;
        }

        /// <summary>
        /// Handles one buffered entry per call and then calls itself after the finally block. The
        /// buffer is drained one entry at a time until a call finds it empty or finds keys refused,
        /// and that call returns false. The only true result is the EventNextField case, when the
        /// active control does not take the key and the grid moves to the next row.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            try
            {
                // When keys are not accepted, the whole buffer is discarded instead of being kept
                // for later.
                if (!executionControl.CanAcceptKeys(this, this.recordInitControl))
                {
                    Keyboard.KeyClear();
                    return false;
                }

                executionControl.DisableKeys = true;
                // Peeking first means that an empty buffer ends the recursion without taking
                // anything out of the buffer.
                string sendKeysTemp = Keyboard.PeekKeyBuffer();

                if (string.IsNullOrEmpty(sendKeysTemp))
                {
                    return false;
                }

                sendKeysTemp = Keyboard.PoolKeyBuffer();

                // Setting sendKeysTemp to null marks the entry as handled. Every later IsEventKey
                // check and the final send-back then skip it.
                if (Main_Program.This.ProcessKeys(sendKeysTemp, this))
                {
                    sendKeysTemp = null;
                }

                if (Keyboard.IsEventKey(sendKeysTemp, EventDefs.EventClose))
                {
                    Terminate();
                    sendKeysTemp = null;
                }

                // Cancel and ViewRefresh both rebuild the source and refresh the grid. If
                // ViewRefresh fails, the task ends.
                if (Keyboard.IsEventKey(sendKeysTemp, EventDefs.EventCancel))
                {
                    InitDatabase();
                    if (!TableImport_SGrup.ViewRefresh())
                    {
                        Terminate();
                    }

                    sendKeysTemp = null;
                }

                if (Keyboard.IsEventKey(sendKeysTemp, EventDefs.EventExit))
                {
                    Terminate();
                    sendKeysTemp = null;
                }

                if (Keyboard.IsEventKey(sendKeysTemp, EventDefs.EventNextRow))
                {
                    TableImport_SGrup.NextRow();
                    sendKeysTemp = null;
                }

                if (Keyboard.IsEventKey(sendKeysTemp, EventDefs.EventNextScreen))
                {
                    TableImport_SGrup.NextScreen();
                    sendKeysTemp = null;
                }

                if (Keyboard.IsEventKey(sendKeysTemp, EventDefs.EventEndTable))
                {
                    TableImport_SGrup.LastRow();
                    sendKeysTemp = null;
                }

                if (Keyboard.IsEventKey(sendKeysTemp, EventDefs.EventPreviousRow))
                {
                    TableImport_SGrup.PreviousRow();
                    sendKeysTemp = null;
                }

                if (Keyboard.IsEventKey(sendKeysTemp, EventDefs.EventPreviousScreen))
                {
                    TableImport_SGrup.PreviousScreen();
                    sendKeysTemp = null;
                }

                if (Keyboard.IsEventKey(sendKeysTemp, EventDefs.EventBeginTable))
                {
                    TableImport_SGrup.FirstRow();
                    sendKeysTemp = null;
                }

                // After a successful search, a refresh event is queued and processed, so the grid
                // is rebuilt around the located record.
                if (Keyboard.IsEventKey(sendKeysTemp, EventDefs.EventLocateaRecord))
                {
                    if (executionControl.SearchRecord())
                    {
                        Keyboard.KeyPut(EventDefs.EventViewRefresh);
                        Runtime.ProcessKeys();
                    }

                    sendKeysTemp = null;
                }

                if (Keyboard.IsEventKey(sendKeysTemp, EventDefs.EventLocateNext))
                {
                    if (executionControl.SearchNextRecord())
                    {
                        Keyboard.KeyPut(EventDefs.EventViewRefresh);
                        Runtime.ProcessKeys();
                    }

                    sendKeysTemp = null;
                }

                // Deletion happens only in update mode and only after the user confirms. Otherwise
                // the key is just consumed.
                if (Keyboard.IsEventKey(sendKeysTemp, EventDefs.EventDeleteLine))
                {
                    if (executionControl.IsUpdateMode && UserMessages.AskDelete())
                    {
                        tableSGrup.Delete();
                        Keyboard.KeyPut(EventDefs.EventViewRefresh);
                        Runtime.ProcessKeys();
                    }

                    sendKeysTemp = null;
                }

                if (Keyboard.IsEventKey(sendKeysTemp, EventDefs.EventViewRefresh))
                {
                    InitDatabase();
                    if (!TableImport_SGrup.ViewRefresh())
                    {
                        Terminate();
                    }

                    sendKeysTemp = null;
                }

                if (Keyboard.IsEventKey(sendKeysTemp, EventDefs.EventPreviousField))
                {
                    // When the active control does not take the key itself, a Shift+Tab moves
                    // focus back one field.
                    if (!Keyboard.AcceptsKey(sendKeysTemp, this.ActiveControl))
                    {
                        Keyboard.SendShiftTabKey();
                    }

                    sendKeysTemp = null;
                }

                if (Keyboard.IsEventKey(sendKeysTemp, EventDefs.EventNextField))
                {
                    if (!Keyboard.AcceptsKey(sendKeysTemp, this.ActiveControl))
                    {
                        TableImport_SGrup.NextRow();
                        return true;
                    }

                    sendKeysTemp = null;
                }

                // Keys that nothing above handled go to the global handler. Whatever it returns is
                // sent back to the form only when sendKeyBack is true, as in the row callbacks.
                // The key paths pass false.
                sendKeysTemp = GlobalEventHandler.HandleGlobalEvents(sendKeysTemp);

                if (sendKeyBack && sendKeysTemp != null)
                {
                    Keyboard.SendKeys(sendKeysTemp);
                }
            }
            finally
            {
                // DisableKeys is cleared on every path, including the early returns and
                // exceptions, so input is not left blocked.
                executionControl.DisableKeys = false;
            }

            ProcessKeys(sendKeyBack);

            return false;
        }

        /// <summary>
        /// Runs the whole import: it sets up the data and grid, then runs the row cycle and the
        /// mode-specific write for each row that RowLoadData accepts.
        /// </summary>
        private void InitializeForm()
        {
            // Registers the task on the form stack for the length of the loop. It is removed after
            // Terminate.
            FormStack.Stack.Add(executionControl);

            InitDatabase();
            TableImport_SGrup.InitializeTable(true);
            TableImport_SGrup.LoadData();
            // RowNumber only chooses which data row DataInitialize reads outside create mode. In
            // create mode every pass gets blank fields, and the loop stops when Files.EOF reports
            // the end.
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                RowInitialize();
                RowContent();
                RowFinalize();
                // The three mode checks are independent ifs, so each one whose mode flag is set
                // applies its write to the row.
                if (executionControl.IsCreateMode)
                {
                    tableSGrup.Insert();
                }

                if (executionControl.IsUpdateMode)
                {
                    tableSGrup.Update();
                }

                if (executionControl.IsDeleteMode)
                {
                    tableSGrup.Delete();
                }

                // Lets the application process pending events between rows, so the dialog stays
                // responsive during long imports.
                executionControl.ApplicationEvents();
            }

            // Terminate runs first. The input is then closed again under a null guard, which does
            // nothing if Terminate has already cleared it.
            Terminate();
            FormStack.Stack.Remove(executionControl);

            if (IOImport_SGrup != null)
            {
                IOImport_SGrup.Close();
            }

            IOImport_SGrup = null;

            textDataImport_SGrup_Import_SGrup = null;

            executionControl.IsActive = false;

            // Closes the dialog once the import finishes, if it is still shown.
            if (Visible)
            {
                Close();
            }
        }

        private void Import_SGrup_Shown(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// When tabbing reaches recordFinalizeControl, whose TabIndex is 7, it calls itself with
        /// index 0 and moves focus to the next control. For any other index it just returns true.
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
        {
            if (tabIndex == this.recordFinalizeControl.TabIndex)
            {
                PerformGUI(0, true, true);
                this.SelectNextControl(this, true, true, true, true);
            }
            return true;
        }

        /// <summary>
        /// Queues the key and handles it without sending unhandled keys back to the form.
        /// </summary>
        private void Import_SGrup_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            Keyboard.KeyPut(e.KeyData);
            ProcessKeys(false);
        }

        public virtual void BindControls(object sender, System.EventArgs e)
        {
            BindControls();
        }

        /// <summary>
        /// Copies the current tableSGrup values into the selected grid row's editors. It does
        /// nothing before Run creates executionControl or while RowLoadData has binding switched
        /// off.
        /// </summary>
        private void BindControls()
        {
            if (executionControl == null || !executionControl.BindControls)
            {
                return;
            }


            // Hides the window's system menu and caption buttons each time the controls are bound.
            ControlBox = false;

            // With no row selected in the grid, only the active control is refreshed.
            if (TableImport_SGrup.SelectedRow != null)
            {
                (TableImport_SGrup.SelectedRow.EdittableSGrup_Rok_Rok as TextEditor).ReadOnly = executionControl.IsSelectMode;
                decimal EdittableSGrup_Rok_Rok_Value = tableSGrup.Rok.Rok;
                TableImport_SGrup.SelectedRow.EdittableSGrup_Rok_Rok.SetValueIfDifferent(EdittableSGrup_Rok_Rok_Value);
                (TableImport_SGrup.SelectedRow.EdittableSGrup_SyGrupy_SyGrupy as TextEditor).ReadOnly = executionControl.IsSelectMode;
                decimal EdittableSGrup_SyGrupy_SyGrupy_Value = tableSGrup.SyGrupy.SyGrupy;
                TableImport_SGrup.SelectedRow.EdittableSGrup_SyGrupy_SyGrupy.SetValueIfDifferent(EdittableSGrup_SyGrupy_SyGrupy_Value);
                TableImport_SGrup.SelectedRow.EdittableSGrup_Nazwa_S_Opis.ReadOnly = executionControl.IsSelectMode;
                String EdittableSGrup_Nazwa_S_Opis_Value = tableSGrup.Nazwa.S_Opis;
                TableImport_SGrup.SelectedRow.EdittableSGrup_Nazwa_S_Opis.SetTextIfDifferent(EdittableSGrup_Nazwa_S_Opis_Value);
            }



            Runtime.UpdateActiveControl(this);
        }

        /// <summary>
        /// Runs the execution flow only when focus leaves from a control other than the one
        /// recorded last. It records the sender as previous and the active control as current
        /// first.
        /// </summary>
        private void recordInitControl_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.PreviousControl != sender)
            {
                executionControl.PreviousControl = (Control)sender;
                executionControl.CurrentControl = this.ActiveControl;
                executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
            }
        }

        private void recordFinalizeControl_Enter(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Keys marked to be ignored go straight to the base handler. Any other key is queued and
        /// handled, and returns true, which stops base processing, only when ProcessKeys reports
        /// the NextField row move.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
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

        /// <summary>
        /// Disposes the designer component container, if one was created, before the base form is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places both CursorParkControls at -500,-500 so they take focus without being seen. Their
        /// tab indexes, 0 and 7, mark the start and the end of the row that PerformGUI and the
        /// validation handler react to.
        /// </summary>
        private void InitializeComponent()
        {
            this.TableImport_SGrup = new Import_SGrupTable();
            this.recordFinalizeControl = new CursorParkControl();
            this.recordInitControl = new CursorParkControl();
            this.SuspendLayout();
            //
            // TableImport_SGrup
            //
            this.TableImport_SGrup.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.TableImport_SGrup.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TableImport_SGrup.ForeColor = System.Drawing.SystemColors.WindowText;
            this.TableImport_SGrup.Location = new System.Drawing.Point(0, 37);
            this.TableImport_SGrup.Name = "TableImport_SGrup";
            this.TableImport_SGrup.Size = new System.Drawing.Size(390, 234);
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
            // Import_SGrup
            //
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(390, 299);
            this.Controls.Add(this.TableImport_SGrup);
            this.Controls.Add(this.recordFinalizeControl);
            this.Controls.Add(this.recordInitControl);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(0, 13);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1, 1);
            this.Name = "Import_SGrup";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Import - SGrup";
            this.Click += new System.EventHandler(this.Import_SGrup_Click);
            this.Shown += new System.EventHandler(this.Import_SGrup_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

}
