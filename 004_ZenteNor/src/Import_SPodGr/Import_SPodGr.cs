/*
 * Imports the SPodGr subgroup dictionary from a text file in a grid window, one record per pass.
 * Run opens a TextInputEngine on vPath plus "_SPODGR.TXT", gives InitializeForm, PerformGUI and
 * Terminate to a new ExecutionControl, and shows the dialog. InitializeForm sets up the table and
 * loops over rows: RowLoadData fills tableSPodGr and the grid, RowFinalize feeds the text reader
 * the report form, and the current mode picks Insert, Update or Delete. The ExecutionControl flags
 * (FinalizeRecord, IsTerminating, BindControls, DisableKeys) and the current record in tableSPodGr
 * are shared by all these steps. Keys from ProcessCmdKey and KeyDown go through ProcessKeys, which
 * runs navigation, refresh, search and delete.
 */
namespace ZenteNor.Import_SPodGr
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

    /// <summary>
    /// Import of the subgroup dictionary SPodGr (one of Przygotowanie_konwersji_2018's six imports):
    /// the window of its sibling Import_SGrup over SPodGr, reading vPath + "_SPODGR.TXT" in the layout of
    /// Report_Import_SPodGr_Import_SPodGr into the grid Import_SPodGrTable.
    /// </summary>
    public class Import_SPodGr : System.Windows.Forms.Form, IImport_SPodGr
    {
        /// <summary>
        /// Format mask that Language.ZeroStr applies to every value stored in vPath, in the field
        /// initializer, the setter and Run(String).
        /// </summary>
        private const string format_vPath = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        /// <summary>
        /// Created in Run, so it is null before Run; BindControls checks for that, while the other
        /// methods assume Run has already happened.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;
        public TextInputEngine IOImport_SPodGr;
        /// <summary>
        /// Set by the vPath setter only when the normalized value changes, and cleared by
        /// ResetDirty after each row load.
        /// </summary>
        public bool isDirty_vPath;
        [ParentProgram(true, true)]
        public object parent;
        /// <summary>
        /// Set by InitDatabase and set to null by Terminate; DataInitialize returns false while it
        /// is null.
        /// </summary>
        public DataEngine DataSourcetableSPodGr;
        private Report_Import_SPodGr_Import_SPodGr textDataImport_SPodGr_Import_SPodGr;
        private EventHandler handlerUpdate_vPath;
        private IContainer components;
        private Import_SPodGrTable TableImport_SPodGr;
        public CursorParkControl recordInitControl;
        public CursorParkControl recordFinalizeControl;
        /// <summary>
        /// Holds the current record, which DataInitialize loads, BindControls shows and Insert,
        /// Update or Delete then write.
        /// </summary>
        public TableSPodGr tableSPodGr = new TableSPodGr();
        public string field_vPath = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");

        public Import_SPodGr()
        {
            // InitializeComponent has to run first, because it creates TableImport_SPodGr, which
            // gets parentTask two lines below.
            InitializeComponent();
            RegisterFields();
            TableImport_SPodGr.parentTask = this;
        }

        public Import_SPodGr(object parentControl)
        {
            InitializeComponent();
            parent = parentControl;
            RegisterFields();
            TableImport_SPodGr.parentTask = this;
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

            set
            {
                // Compares against the normalized value, so a new value that normalizes to the
                // stored one sets no dirty flag and raises no event.
                if (field_vPath != Language.ZeroStr(value, format_vPath))
                {
                    field_vPath = Language.ZeroStr(value, format_vPath);
                    this.isDirty_vPath = true;
                    if (handlerUpdate_vPath != null)
                    {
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
        /// Each of the four change events calls BindControls, so the grid row follows vPath and the
        /// three record fields.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            handlerUpdate_vPath += new EventHandler(BindControls);
            tableSPodGr.Rok.eventUpdate_Rok += new EventHandler(BindControls);
            tableSPodGr.SyPodgr.eventUpdate_SyPodgr += new EventHandler(BindControls);
            tableSPodGr.Nazwa.eventUpdate_S_Opis += new EventHandler(BindControls);
        }

        /// <summary>
        /// Removing a newly built delegate works because delegates over the same method and target
        /// compare equal.
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            handlerUpdate_vPath -= new EventHandler(this.BindControls);
            tableSPodGr.Rok.eventUpdate_Rok -= new EventHandler(BindControls);
            tableSPodGr.SyPodgr.eventUpdate_SyPodgr -= new EventHandler(BindControls);
            tableSPodGr.Nazwa.eventUpdate_S_Opis -= new EventHandler(BindControls);
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
            // Registers a getter, a setter that goes through the vPath property, a raw setter that
            // writes the field directly, and a dirty-flag reader.
            reflect.Register("vPath", null, typeof(string), () => { return vPath; }, val => { vPath = (string)val; }, val => { field_vPath = (string)val; }, () => { return isDirty_vPath; });
            tableSPodGr.RegisterRok(reflect );
            tableSPodGr.RegisterSyPodgr(reflect );
            tableSPodGr.RegisterNazwa(reflect );
        }

        private void ResetDirty()
        {
            isDirty_vPath = false;
            tableSPodGr.ResetDirty();
        }

        /// <summary>
        /// Factory that only builds the form around its parent; vPath must still be set and Run
        /// called.
        /// </summary>
        public static Import_SPodGr Provide(object parentControl)
        {
            Import_SPodGr form_ = new Import_SPodGr(parentControl);
            return form_;
        }

        /// <summary>
        /// Clears IsActive only once; a second call finds it false and returns.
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
        /// Clearing FinalizeRecord lets the RowFinalize of this row read its line.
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
        /// The flag allows one read per row: the loop calls this once and Terminate calls it again,
        /// and the second call returns early unless a new row began.
        /// </summary>
        public virtual void RowFinalize()
        {
            if (executionControl.FinalizeRecord)
            {
                return;
            }

            executionControl.FinalizeRecord = true;
            IOImport_SPodGr.Read(textDataImport_SPodGr_Import_SPodGr);
            ProcessKeys(true);
        }

        /// <summary>
        /// Rebuilds the source over Rok, SyPodgr and Nazwa, with no filter, ordered by the custom
        /// sort when one is set and otherwise by key 1.
        /// </summary>
        private void InitDatabase()
        {
            executionControl.RestoreCurrentMode();
            tableSPodGr.SetFields("Rok,SyPodgr,Nazwa");
            tableSPodGr.CreateTable();
            tableSPodGr.SetWhereFilter("");
            string OrderKey = executionControl.IsCustomSort ? executionControl.CustomSort : tableSPodGr.GetKey(1, true);
            tableSPodGr.SetOrder(OrderKey);
            DataSourcetableSPodGr = tableSPodGr.GetSource();
            // GetSource may return null, and DataInitialize handles that by reporting no row.
            if (DataSourcetableSPodGr != null)
            {
                DataSourcetableSPodGr.InitSource();
            }

        }

        /// <summary>
        /// vPath must already hold the folder, because the input file name is fixed here once.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new ExecutionControl('C', true, true, true, true);
            executionControl.Flow = this.PerformGUI;
            executionControl.FormInitMethod = this.InitializeForm;
            executionControl.TerminateMethod = this.Terminate;

            RegisterUpdateHandlers();
            // The input file name is fixed here from the trimmed vPath plus "_SPODGR.TXT". For
            // example, "C:\IMP\" becomes "C:\IMP\_SPODGR.TXT", so vPath must be set before Run.
            IOImport_SPodGr = new TextInputEngine(this, Strings.STrim(vPath) + "_SPODGR.TXT");
            textDataImport_SPodGr_Import_SPodGr = new Report_Import_SPodGr_Import_SPodGr(this);
            executionControl.ShowDialog(this);
        }

        public virtual void Run(String ParamvPath)
        {
            // Writes the field directly instead of through the setter, so no dirty flag is set and
            // no change event is raised before Run.
            field_vPath = Language.ZeroStr(ParamvPath, this.FormatvPath);

            Run();
        }

        /// <summary>
        /// The IsTerminating guard makes every later call return at once, so InitializeForm,
        /// OnClosed and the key events can all call this.
        /// </summary>
        public virtual void Terminate()
        {
            if (executionControl.IsTerminating)
            {
                return;
            }

            executionControl.IsTerminating = true;

            // Finalizing the pending row before the handlers are removed lets a row that was
            // started but not finalized still get its read.
            RowFinalize();
            TaskFinalize();
            TableImport_SPodGr.UnregisterUpdateHandlers();
            executionControl.IsActive = false;

            UnregisterUpdateHandlers();

            // CloseForm skips Close while OnClosed is running, which stops Close from being
            // entered again.
            CloseForm();

            DataSourcetableSPodGr = null;
            tableSPodGr.ResetIdentity();

            if (IOImport_SPodGr != null)
            {
                IOImport_SPodGr.Close();
            }

            IOImport_SPodGr = null;

            textDataImport_SPodGr_Import_SPodGr = null;
        }

        protected override void OnClosed(EventArgs e)
        {
            // Set before Terminate, so the CloseForm inside it does not call Close a second time.
            executionControl.IsOnClosed = true;
            Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        public virtual void CloseForm()
        {
            if ((Visible && !executionControl.IsOnClosed))
            {
                Close();
            }
        }

        private void Import_SPodGr_Click(object sender, System.EventArgs e)
        {
            if (executionControl.IsActive)
            {
                executionControl.FocusCurrent();
            }
        }

        /// <summary>
        /// Returns true only when DataInitialize found a row and Files.EOF reports no end; for
        /// example, row 3 of a two-row source returns false and ends the InitializeForm loop.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            // Binding stays off while the fields are loaded, so their change events do not push
            // half-loaded values into the grid.
            executionControl.BindControls = false;
            bool DataNotEmpty = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            bool EOTable = Files.EOF(this, 0, 1);
            executionControl.BindControls = true;

            if (DataNotEmpty && !EOTable)
            {
                // Binds once with keys still disabled, then clears the dirty flags so the loaded
                // values do not count as edits, and binds again after keys are enabled.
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
        /// Handlers stay removed while fields are set, and every return path registers them again.
        /// </summary>
        public virtual bool DataInitialize(int RowNumber)
        {
            UnregisterUpdateHandlers();

            if (!executionControl.IsCreateMode)
            {
                tableSPodGr.ResetIdentity();

                if (DataSourcetableSPodGr == null)
                {
                    RegisterUpdateHandlers();
                    return false;
                }

                if (!DataSourcetableSPodGr.HasRow(RowNumber))
                {
                    RegisterUpdateHandlers();
                    return false;
                }

                System.Data.DataRowView dRow = DataSourcetableSPodGr.ReadRow(RowNumber);
                tableSPodGr.ReadIdentity(dRow);
                tableSPodGr.ReadRok(dRow);
                tableSPodGr.ReadSyPodgr(dRow);
                tableSPodGr.ReadNazwa(dRow);
            }
            else
            {
                tableSPodGr.ResetIdentity();
                tableSPodGr.Rok.Rok = 0;
                tableSPodGr.SyPodgr.SyPodgr = 0;
                tableSPodGr.Nazwa.S_Opis = "";
            }

            RegisterUpdateHandlers();
            return true;
        }

        /// <summary>
        /// Handles one buffered key and then calls itself, so the whole buffer is drained until it
        /// is empty or keys cannot be accepted.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            try
            {
                if (!executionControl.CanAcceptKeys(this, this.recordInitControl))
                {
                    Keyboard.KeyClear();
                    return false;
                }

                // Keys stay disabled while one key is handled, and the finally block turns them
                // back on, also after the early returns.
                executionControl.DisableKeys = true;
                string sendKeysTemp = Keyboard.PeekKeyBuffer();

                if (string.IsNullOrEmpty(sendKeysTemp))
                {
                    return false;
                }

                sendKeysTemp = Keyboard.PoolKeyBuffer();

                // The main program gets the key first; when it handles it, the value is set to
                // null and no branch below matches.
                if (Main_Program.This.ProcessKeys(sendKeysTemp, this))
                {
                    sendKeysTemp = null;
                }

                if (Keyboard.IsEventKey(sendKeysTemp, EventDefs.EventClose))
                {
                    Terminate();
                    sendKeysTemp = null;
                }

                // Cancel and ViewRefresh both rebuild the source and refresh the grid, and end the
                // task when the refresh fails.
                if (Keyboard.IsEventKey(sendKeysTemp, EventDefs.EventCancel))
                {
                    InitDatabase();
                    if (!TableImport_SPodGr.ViewRefresh())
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
                    TableImport_SPodGr.NextRow();
                    sendKeysTemp = null;
                }

                if (Keyboard.IsEventKey(sendKeysTemp, EventDefs.EventNextScreen))
                {
                    TableImport_SPodGr.NextScreen();
                    sendKeysTemp = null;
                }

                if (Keyboard.IsEventKey(sendKeysTemp, EventDefs.EventEndTable))
                {
                    TableImport_SPodGr.LastRow();
                    sendKeysTemp = null;
                }

                if (Keyboard.IsEventKey(sendKeysTemp, EventDefs.EventPreviousRow))
                {
                    TableImport_SPodGr.PreviousRow();
                    sendKeysTemp = null;
                }

                if (Keyboard.IsEventKey(sendKeysTemp, EventDefs.EventPreviousScreen))
                {
                    TableImport_SPodGr.PreviousScreen();
                    sendKeysTemp = null;
                }

                if (Keyboard.IsEventKey(sendKeysTemp, EventDefs.EventBeginTable))
                {
                    TableImport_SPodGr.FirstRow();
                    sendKeysTemp = null;
                }

                // After a successful search a ViewRefresh key is queued and processed, so the grid
                // moves to the record it found.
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

                if (Keyboard.IsEventKey(sendKeysTemp, EventDefs.EventDeleteLine))
                {
                    // Deletes only in update mode and only after the user confirms.
                    if (executionControl.IsUpdateMode && UserMessages.AskDelete())
                    {
                        tableSPodGr.Delete();
                        Keyboard.KeyPut(EventDefs.EventViewRefresh);
                        Runtime.ProcessKeys();
                    }

                    sendKeysTemp = null;
                }

                if (Keyboard.IsEventKey(sendKeysTemp, EventDefs.EventViewRefresh))
                {
                    InitDatabase();
                    if (!TableImport_SPodGr.ViewRefresh())
                    {
                        Terminate();
                    }

                    sendKeysTemp = null;
                }

                if (Keyboard.IsEventKey(sendKeysTemp, EventDefs.EventPreviousField))
                {
                    if (!Keyboard.AcceptsKey(sendKeysTemp, this.ActiveControl))
                    {
                        Keyboard.SendShiftTabKey();
                    }

                    sendKeysTemp = null;
                }

                // When the active control does not take the key, the grid moves to the next row
                // and true is returned, which skips the global handlers, the send-back and the
                // recursion.
                if (Keyboard.IsEventKey(sendKeysTemp, EventDefs.EventNextField))
                {
                    if (!Keyboard.AcceptsKey(sendKeysTemp, this.ActiveControl))
                    {
                        TableImport_SPodGr.NextRow();
                        return true;
                    }

                    sendKeysTemp = null;
                }

                // A key no branch handled goes to the global handlers, and one still left is sent
                // back only when sendKeyBack is true; handled keys are null and are never resent.
                sendKeysTemp = GlobalEventHandler.HandleGlobalEvents(sendKeysTemp);

                if (sendKeyBack && sendKeysTemp != null)
                {
                    Keyboard.SendKeys(sendKeysTemp);
                }
            }
            finally
            {
                executionControl.DisableKeys = false;
            }

            ProcessKeys(sendKeyBack);

            return false;
        }

        /// <summary>
        /// Adds the control to FormStack, runs the row loop, ends the task and closes the form once
        /// the rows are used up.
        /// </summary>
        private void InitializeForm()
        {
            FormStack.Stack.Add(executionControl);

            InitDatabase();
            TableImport_SPodGr.InitializeTable(true);
            TableImport_SPodGr.LoadData();
            // Row numbers start at 0 and rise by one until RowLoadData finds no row or reaches the
            // end.
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                RowInitialize();
                RowContent();
                RowFinalize();
                if (executionControl.IsCreateMode)
                {
                    tableSPodGr.Insert();
                }

                if (executionControl.IsUpdateMode)
                {
                    tableSPodGr.Update();
                }

                if (executionControl.IsDeleteMode)
                {
                    tableSPodGr.Delete();
                }

                // Processes pending application events between rows, so the window can respond
                // during a long import.
                executionControl.ApplicationEvents();
            }

            Terminate();
            FormStack.Stack.Remove(executionControl);

            // Once Terminate has run, IOImport_SPodGr is already null and this step is skipped.
            if (IOImport_SPodGr != null)
            {
                IOImport_SPodGr.Close();
            }

            IOImport_SPodGr = null;

            textDataImport_SPodGr_Import_SPodGr = null;

            executionControl.IsActive = false;

            if (Visible)
            {
                Close();
            }
        }

        private void Import_SPodGr_Shown(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Reaching the hidden finalize control (TabIndex 7) wraps focus forward; the inner call
        /// with 0 does not match 7 and returns at once.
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

        private void Import_SPodGr_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // KeyPreview is on, so the form gets the key before its controls; it is queued and
            // processed without sending it back.
            Keyboard.KeyPut(e.KeyData);
            ProcessKeys(false);
        }

        public virtual void BindControls(object sender, System.EventArgs e)
        {
            BindControls();
        }

        /// <summary>
        /// Does nothing before Run or while RowLoadData has binding off.
        /// </summary>
        private void BindControls()
        {
            if (executionControl == null || !executionControl.BindControls)
            {
                return;
            }


            ControlBox = false;

            // Editors are read-only in select mode, and values are written only when they differ,
            // so an unchanged field is not set again.
            if (TableImport_SPodGr.SelectedRow != null)
            {
                (TableImport_SPodGr.SelectedRow.EdittableSPodGr_Rok_Rok as TextEditor).ReadOnly = executionControl.IsSelectMode;
                decimal EdittableSPodGr_Rok_Rok_Value = tableSPodGr.Rok.Rok;
                TableImport_SPodGr.SelectedRow.EdittableSPodGr_Rok_Rok.SetValueIfDifferent(EdittableSPodGr_Rok_Rok_Value);
                (TableImport_SPodGr.SelectedRow.EdittableSPodGr_SyPodgr_SyPodgr as TextEditor).ReadOnly = executionControl.IsSelectMode;
                decimal EdittableSPodGr_SyPodgr_SyPodgr_Value = tableSPodGr.SyPodgr.SyPodgr;
                TableImport_SPodGr.SelectedRow.EdittableSPodGr_SyPodgr_SyPodgr.SetValueIfDifferent(EdittableSPodGr_SyPodgr_SyPodgr_Value);
                TableImport_SPodGr.SelectedRow.EdittableSPodGr_Nazwa_S_Opis.ReadOnly = executionControl.IsSelectMode;
                String EdittableSPodGr_Nazwa_S_Opis_Value = tableSPodGr.Nazwa.S_Opis;
                TableImport_SPodGr.SelectedRow.EdittableSPodGr_Nazwa_S_Opis.SetTextIfDifferent(EdittableSPodGr_Nazwa_S_Opis_Value);
            }



            Runtime.UpdateActiveControl(this);
        }

        /// <summary>
        /// Records a new previous control and runs the flow only when focus arrives from a
        /// different control than last time.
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
        /// Keys that IgnoreNextKey flags go straight to the base class; others are queued, and the
        /// key is consumed when ProcessKeys returns true.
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
        /// Disposes the designer components along with the form.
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
        /// The two park controls sit off-screen at -500,-500, and their TabIndex values 0 and 7
        /// bracket the grid in the tab order that PerformGUI checks.
        /// </summary>
        private void InitializeComponent()
        {
            this.TableImport_SPodGr = new Import_SPodGrTable();
            this.recordFinalizeControl = new CursorParkControl();
            this.recordInitControl = new CursorParkControl();
            this.SuspendLayout();
            //
            // TableImport_SPodGr
            //
            this.TableImport_SPodGr.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.TableImport_SPodGr.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TableImport_SPodGr.ForeColor = System.Drawing.SystemColors.WindowText;
            this.TableImport_SPodGr.Location = new System.Drawing.Point(0, 37);
            this.TableImport_SPodGr.Name = "TableImport_SPodGr";
            this.TableImport_SPodGr.Size = new System.Drawing.Size(390, 234);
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
            // Import_SPodGr
            //
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(390, 299);
            this.Controls.Add(this.TableImport_SPodGr);
            this.Controls.Add(this.recordFinalizeControl);
            this.Controls.Add(this.recordInitControl);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(0, 13);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1, 1);
            this.Name = "Import_SPodGr";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Import - SPodGr";
            this.Click += new System.EventHandler(this.Import_SPodGr_Click);
            this.Shown += new System.EventHandler(this.Import_SPodGr_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

}
