/*
 * Reads records from a text file into the DKon2018 table, with a form that shows the table's rows
 * in a grid. Run builds the ExecutionControl, subscribes BindControls, opens the input file named
 * from vPath and shows the form. The init method then walks the rows from 0. For each row it calls
 * RowLoadData, which fills tableDKon2018 from the data source or zeroes it in create mode. It then
 * calls RowFinalize, which reads one text record, and inserts, updates or deletes the row
 * according to the mode flags. Terminate tears everything down once, and closing the form routes
 * through it. Keys go through ProcessKeys, which maps event keys to grid moves, reloads, searches,
 * deletion and closing.
 */
namespace ZenteNor.Import_DKon2018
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
    /// Import of the class conversion table DKon2018 (the last of Przygotowanie_konwersji_2018's six
    /// imports): the window of its sibling Import_SGrup over DKon2018, reading vPath + "_DKON2018.TXT" in
    /// the layout of Report_Import_DKon2018_Import_DKon2018 into the grid Import_DKon2018Table.
    /// </summary>
    public class Import_DKon2018 : System.Windows.Forms.Form, IImport_DKon2018
    {
        /// <summary>
        /// This is the format mask for vPath. The setter passes this constant to Language.ZeroStr
        /// directly, while Run(string) goes through the virtual FormatvPath, so an override of
        /// FormatvPath affects only that path.
        /// </summary>
        private const string format_vPath = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public ExecutionControl executionControl;
        public FieldStack reflect;
        public TextInputEngine IOImport_DKon2018;
        /// <summary>
        /// The vPath setter sets this flag on a real change, and ResetDirty clears it.
        /// RegisterFields hands it to the FieldStack as the dirty test for vPath.
        /// </summary>
        public bool isDirty_vPath;
        [ParentProgram(true, true)]
        public object parent;
        public DataEngine DataSourcetableDKon2018;
        /// <summary>
        /// This is the record layout that RowFinalize fills from IOImport_DKon2018. Run creates it
        /// and Terminate clears it.
        /// </summary>
        private Report_Import_DKon2018_Import_DKon2018 textDataImport_DKon2018_Import_DKon2018;
        /// <summary>
        /// This is the backing delegate for eventUpdate_vPath. RegisterUpdateHandlers adds
        /// BindControls to it directly, bypassing the synchronized accessors.
        /// </summary>
        private EventHandler handlerUpdate_vPath;
        private IContainer components;
        private Import_DKon2018Table TableImport_DKon2018;
        public CursorParkControl recordInitControl;
        public CursorParkControl recordFinalizeControl;
        public TableDKon2018 tableDKon2018 = new TableDKon2018();
        public string field_vPath = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");

        public Import_DKon2018()
        {
            InitializeComponent();
            RegisterFields();
            TableImport_DKon2018.parentTask = this;
        }

        public Import_DKon2018(object parentControl)
        {
            InitializeComponent();
            parent = parentControl;
            RegisterFields();
            TableImport_DKon2018.parentTask = this;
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
                // The stored value is compared with the normalized new value. Assigning a value
                // that normalizes to the current one therefore neither marks vPath dirty nor
                // raises the update event.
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
        /// Attaches BindControls to vPath and to the six column events of tableDKon2018, so an edit
        /// to any of them refreshes the selected grid row. Run calls this first, and DataInitialize
        /// removes and re-adds the whole set around each row load. A second Run on the same form
        /// would attach a second copy of each handler.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            handlerUpdate_vPath += new EventHandler(BindControls);
            tableDKon2018.eventUpdate_KRSTOld += new EventHandler(BindControls);
            tableDKon2018.eventUpdate_IloscNowych += new EventHandler(BindControls);
            tableDKon2018.eventUpdate_KRSTNew1 += new EventHandler(BindControls);
            tableDKon2018.eventUpdate_KRSTNew2 += new EventHandler(BindControls);
            tableDKon2018.eventUpdate_KRSTNew3 += new EventHandler(BindControls);
            tableDKon2018.eventUpdate_KRSTNew4 += new EventHandler(BindControls);
        }

        /// <summary>
        /// This must list the same events as RegisterUpdateHandlers. A new EventHandler for
        /// BindControls equals the one added earlier, so removal works without keeping the original
        /// delegate.
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            handlerUpdate_vPath -= new EventHandler(this.BindControls);
            tableDKon2018.eventUpdate_KRSTOld -= new EventHandler(BindControls);
            tableDKon2018.eventUpdate_IloscNowych -= new EventHandler(BindControls);
            tableDKon2018.eventUpdate_KRSTNew1 -= new EventHandler(BindControls);
            tableDKon2018.eventUpdate_KRSTNew2 -= new EventHandler(BindControls);
            tableDKon2018.eventUpdate_KRSTNew3 -= new EventHandler(BindControls);
            tableDKon2018.eventUpdate_KRSTNew4 -= new EventHandler(BindControls);
        }

        /// <summary>
        /// Builds the FieldStack. For vPath it registers a getter, a setter that goes through the
        /// property (normalizing the value and raising the event), a raw setter straight into
        /// field_vPath, and the dirty test. The six table columns register themselves through the
        /// table's Register methods.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
            reflect.Register("vPath", null, typeof(string), () => { return vPath; }, val => { vPath = (string)val; }, val => { field_vPath = (string)val; }, () => { return isDirty_vPath; });
            tableDKon2018.RegisterKRSTOld(reflect );
            tableDKon2018.RegisterIloscNowych(reflect );
            tableDKon2018.RegisterKRSTNew1(reflect );
            tableDKon2018.RegisterKRSTNew2(reflect );
            tableDKon2018.RegisterKRSTNew3(reflect );
            tableDKon2018.RegisterKRSTNew4(reflect );
        }

        private void ResetDirty()
        {
            isDirty_vPath = false;
            tableDKon2018.ResetDirty();
        }

        public static Import_DKon2018 Provide(object parentControl)
        {
            Import_DKon2018 form_ = new Import_DKon2018(parentControl);
            return form_;
        }

        public virtual void TaskFinalize()
        {
            if (!executionControl.IsActive)
            {
                return;
            }

            executionControl.IsActive = false;
        }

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
        /// FinalizeRecord makes this method run once per row. InitializeForm calls it for each row
        /// and Terminate calls it again; the second call returns at once unless RowInitialize has
        /// cleared the flag in between. Each effective call reads one record from the input file
        /// into the report layout.
        /// </summary>
        public virtual void RowFinalize()
        {
            if (executionControl.FinalizeRecord)
            {
                return;
            }

            executionControl.FinalizeRecord = true;
            IOImport_DKon2018.Read(textDataImport_DKon2018_Import_DKon2018);
            ProcessKeys(true);
        }

        /// <summary>
        /// Rebuilds the table query from scratch with the six columns and no filter. It sorts by
        /// the execution control's custom sort if one is set, and otherwise by the key from GetKey.
        /// If GetSource returns null, DataSourcetableDKon2018 stays null, and DataInitialize then
        /// reports no rows outside create mode.
        /// </summary>
        private void InitDatabase()
        {
            executionControl.RestoreCurrentMode();
            tableDKon2018.SetFields("KRSTOld,IloscNowych,KRSTNew1,KRSTNew2,KRSTNew3,KRSTNew4");
            tableDKon2018.CreateTable();
            tableDKon2018.SetWhereFilter("");
            string OrderKey = executionControl.IsCustomSort ? executionControl.CustomSort : tableDKon2018.GetKey(1, true);
            tableDKon2018.SetOrder(OrderKey);
            DataSourcetableDKon2018 = tableDKon2018.GetSource();
            if (DataSourcetableDKon2018 != null)
            {
                DataSourcetableDKon2018.InitSource();
            }

        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('C', true, true, true, true);
            executionControl.Flow = this.PerformGUI;
            executionControl.FormInitMethod = this.InitializeForm;
            executionControl.TerminateMethod = this.Terminate;

            RegisterUpdateHandlers();
            // The input file name is fixed here from the trimmed vPath plus "_DKON2018.TXT". For
            // example, "C:\IMP\" becomes "C:\IMP\_DKON2018.TXT", so vPath must be set before Run.
            IOImport_DKon2018 = new TextInputEngine(this, Strings.STrim(vPath) + "_DKON2018.TXT");
            textDataImport_DKon2018_Import_DKon2018 = new Report_Import_DKon2018_Import_DKon2018(this);
            executionControl.ShowDialog(this);
        }

        public virtual void Run(String ParamvPath)
        {
            // Writes the field directly, so the value is normalized through FormatvPath but
            // isDirty_vPath stays false and no update event fires. Run then builds the file name
            // from this value.
            field_vPath = Language.ZeroStr(ParamvPath, this.FormatvPath);

            Run();
        }

        /// <summary>
        /// IsTerminating makes this a one-shot. CloseForm may close the form, OnClosed then calls
        /// Terminate again, and that nested call returns at once. The pending record is finalized
        /// before the handlers are removed and the form is closed, and the input file is closed
        /// near the end.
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
            TableImport_DKon2018.UnregisterUpdateHandlers();
            executionControl.IsActive = false;

            UnregisterUpdateHandlers();

            CloseForm();

            DataSourcetableDKon2018 = null;
            tableDKon2018.ResetIdentity();

            if (IOImport_DKon2018 != null)
            {
                IOImport_DKon2018.Close();
            }

            IOImport_DKon2018 = null;

            textDataImport_DKon2018_Import_DKon2018 = null;
        }

        /// <summary>
        /// IsOnClosed is set before Terminate runs, so CloseForm sees the form already closing and
        /// does not call Close again. Focus is then handed back through Runtime.FocusParent.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            executionControl.IsOnClosed = true;
            Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        /// <summary>
        /// Example: Terminate runs after the row loop with Visible true and IsOnClosed false. Close
        /// is called, OnClosed re-enters Terminate, and that call returns at once because
        /// IsTerminating is already set.
        /// </summary>
        public virtual void CloseForm()
        {
            if ((Visible && !executionControl.IsOnClosed))
            {
                Close();
            }
        }

        private void Import_DKon2018_Click(object sender, System.EventArgs e)
        {
            if (executionControl.IsActive)
            {
                executionControl.FocusCurrent();
            }
        }

        /// <summary>
        /// DataInitialize writes the row with binding switched off. If the row has data and is not
        /// at EOF, the method binds once with keys disabled, then calls ResetDirty, enables keys
        /// and binds again, and returns true so the loop goes on. For example, with three source
        /// rows outside create mode, RowNumber 3 fails HasRow and the method returns false. In
        /// create mode DataInitialize always succeeds, so only Files.EOF ends the loop.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            executionControl.BindControls = false;
            bool DataNotEmpty = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            bool EOTable = Files.EOF(this, 0, 1);
            executionControl.BindControls = true;

            if (DataNotEmpty && !EOTable)
            {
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
        /// Handlers are removed for the whole load, so each Read or assignment does not trigger
        /// BindControls. Every return path re-registers them, which leaves the number of
        /// subscriptions unchanged. Outside create mode the row comes from the source; in create
        /// mode the identity is reset and all six columns start at 0.
        /// </summary>
        public virtual bool DataInitialize(int RowNumber)
        {
            UnregisterUpdateHandlers();

            if (!executionControl.IsCreateMode)
            {
                tableDKon2018.ResetIdentity();

                if (DataSourcetableDKon2018 == null)
                {
                    RegisterUpdateHandlers();
                    return false;
                }

                if (!DataSourcetableDKon2018.HasRow(RowNumber))
                {
                    RegisterUpdateHandlers();
                    return false;
                }

                System.Data.DataRowView dRow = DataSourcetableDKon2018.ReadRow(RowNumber);
                tableDKon2018.ReadIdentity(dRow);
                tableDKon2018.ReadKRSTOld(dRow);
                tableDKon2018.ReadIloscNowych(dRow);
                tableDKon2018.ReadKRSTNew1(dRow);
                tableDKon2018.ReadKRSTNew2(dRow);
                tableDKon2018.ReadKRSTNew3(dRow);
                tableDKon2018.ReadKRSTNew4(dRow);
            }
            else
            {
                tableDKon2018.ResetIdentity();
                tableDKon2018.KRSTOld = 0;
                tableDKon2018.IloscNowych = 0;
                tableDKon2018.KRSTNew1 = 0;
                tableDKon2018.KRSTNew2 = 0;
                tableDKon2018.KRSTNew3 = 0;
                tableDKon2018.KRSTNew4 = 0;
            }

            RegisterUpdateHandlers();
            return true;
        }

        /// <summary>
        /// Takes one buffered key and offers it to the main program first, then tests it against
        /// each event in turn. A handled branch sets sendKeysTemp to null, so the key is not sent
        /// back. Unhandled keys go to GlobalEventHandler and, when sendKeyBack is true, to
        /// SendKeys. The method then calls itself for the next key and stops when the buffer is
        /// empty or keys cannot be accepted. It returns true only from the EventNextField branch.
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

                executionControl.DisableKeys = true;
                string sendKeysTemp = Keyboard.PeekKeyBuffer();

                if (string.IsNullOrEmpty(sendKeysTemp))
                {
                    return false;
                }

                sendKeysTemp = Keyboard.PoolKeyBuffer();

                // If the main program reports the key as handled, every local test below receives
                // a null key.
                if (Main_Program.This.ProcessKeys(sendKeysTemp, this))
                {
                    sendKeysTemp = null;
                }

                if (Keyboard.IsEventKey(sendKeysTemp, EventDefs.EventClose))
                {
                    Terminate();
                    sendKeysTemp = null;
                }

                if (Keyboard.IsEventKey(sendKeysTemp, EventDefs.EventCancel))
                {
                    InitDatabase();
                    if (!TableImport_DKon2018.ViewRefresh())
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
                    TableImport_DKon2018.NextRow();
                    sendKeysTemp = null;
                }

                if (Keyboard.IsEventKey(sendKeysTemp, EventDefs.EventNextScreen))
                {
                    TableImport_DKon2018.NextScreen();
                    sendKeysTemp = null;
                }

                if (Keyboard.IsEventKey(sendKeysTemp, EventDefs.EventEndTable))
                {
                    TableImport_DKon2018.LastRow();
                    sendKeysTemp = null;
                }

                if (Keyboard.IsEventKey(sendKeysTemp, EventDefs.EventPreviousRow))
                {
                    TableImport_DKon2018.PreviousRow();
                    sendKeysTemp = null;
                }

                if (Keyboard.IsEventKey(sendKeysTemp, EventDefs.EventPreviousScreen))
                {
                    TableImport_DKon2018.PreviousScreen();
                    sendKeysTemp = null;
                }

                if (Keyboard.IsEventKey(sendKeysTemp, EventDefs.EventBeginTable))
                {
                    TableImport_DKon2018.FirstRow();
                    sendKeysTemp = null;
                }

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
                    if (executionControl.IsUpdateMode && UserMessages.AskDelete())
                    {
                        tableDKon2018.Delete();
                        Keyboard.KeyPut(EventDefs.EventViewRefresh);
                        Runtime.ProcessKeys();
                    }

                    sendKeysTemp = null;
                }

                if (Keyboard.IsEventKey(sendKeysTemp, EventDefs.EventViewRefresh))
                {
                    InitDatabase();
                    if (!TableImport_DKon2018.ViewRefresh())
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

                if (Keyboard.IsEventKey(sendKeysTemp, EventDefs.EventNextField))
                {
                    // If the active control would not take the key itself, the grid moves to the
                    // next row and the method returns true, skipping the recursive call.
                    // ProcessCmdKey then treats the key as consumed.
                    if (!Keyboard.AcceptsKey(sendKeysTemp, this.ActiveControl))
                    {
                        TableImport_DKon2018.NextRow();
                        return true;
                    }

                    sendKeysTemp = null;
                }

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
        /// Adds the execution control to FormStack for the length of the import and then runs the
        /// row loop. The table operation for each row is chosen by the mode flags, tested one after
        /// another. After the loop it terminates, removes the FormStack entry and closes the form
        /// if it is still visible.
        /// </summary>
        private void InitializeForm()
        {
            FormStack.Stack.Add(executionControl);

            InitDatabase();
            TableImport_DKon2018.InitializeTable(true);
            TableImport_DKon2018.LoadData();
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                RowInitialize();
                RowContent();
                RowFinalize();
                if (executionControl.IsCreateMode)
                {
                    tableDKon2018.Insert();
                }

                if (executionControl.IsUpdateMode)
                {
                    tableDKon2018.Update();
                }

                if (executionControl.IsDeleteMode)
                {
                    tableDKon2018.Delete();
                }

                executionControl.ApplicationEvents();
            }

            Terminate();
            FormStack.Stack.Remove(executionControl);

            if (IOImport_DKon2018 != null)
            {
                IOImport_DKon2018.Close();
            }

            IOImport_DKon2018 = null;

            textDataImport_DKon2018_Import_DKon2018 = null;

            executionControl.IsActive = false;

            if (Visible)
            {
                Close();
            }
        }

        private void Import_DKon2018_Shown(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Example: focus reaches recordFinalizeControl, whose TabIndex is 7. The inner call passes
        /// 0, which does not match, so it just returns true. SelectNextControl with wrap-around
        /// then moves focus on past the park control.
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

        private void Import_DKon2018_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            Keyboard.KeyPut(e.KeyData);
            ProcessKeys(false);
        }

        public virtual void BindControls(object sender, System.EventArgs e)
        {
            BindControls();
        }

        /// <summary>
        /// Does nothing before Run creates executionControl, or while RowLoadData has binding
        /// switched off. Otherwise, when a row is selected, it copies the six table values into
        /// that row's editors and makes them read-only in select mode. UpdateActiveControl runs
        /// either way.
        /// </summary>
        private void BindControls()
        {
            if (executionControl == null || !executionControl.BindControls)
            {
                return;
            }


            ControlBox = false;

            if (TableImport_DKon2018.SelectedRow != null)
            {
                TableImport_DKon2018.SelectedRow.EdittableDKon2018_KRSTOld.ReadOnly = executionControl.IsSelectMode;
                TableImport_DKon2018.SelectedRow.EdittableDKon2018_KRSTOld.SetValueIfDifferent(tableDKon2018.KRSTOld);
                TableImport_DKon2018.SelectedRow.EdittableDKon2018_IloscNowych.ReadOnly = executionControl.IsSelectMode;
                TableImport_DKon2018.SelectedRow.EdittableDKon2018_IloscNowych.SetValueIfDifferent(tableDKon2018.IloscNowych);
                TableImport_DKon2018.SelectedRow.EdittableDKon2018_KRSTNew1.ReadOnly = executionControl.IsSelectMode;
                TableImport_DKon2018.SelectedRow.EdittableDKon2018_KRSTNew1.SetValueIfDifferent(tableDKon2018.KRSTNew1);
                TableImport_DKon2018.SelectedRow.EdittableDKon2018_KRSTNew2.ReadOnly = executionControl.IsSelectMode;
                TableImport_DKon2018.SelectedRow.EdittableDKon2018_KRSTNew2.SetValueIfDifferent(tableDKon2018.KRSTNew2);
                TableImport_DKon2018.SelectedRow.EdittableDKon2018_KRSTNew3.ReadOnly = executionControl.IsSelectMode;
                TableImport_DKon2018.SelectedRow.EdittableDKon2018_KRSTNew3.SetValueIfDifferent(tableDKon2018.KRSTNew3);
                TableImport_DKon2018.SelectedRow.EdittableDKon2018_KRSTNew4.ReadOnly = executionControl.IsSelectMode;
                TableImport_DKon2018.SelectedRow.EdittableDKon2018_KRSTNew4.SetValueIfDifferent(tableDKon2018.KRSTNew4);
            }



            Runtime.UpdateActiveControl(this);
        }

        /// <summary>
        /// The flow runs only when validation comes from a control other than the one recorded
        /// last, so repeated validation of the same control does not run it again.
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

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the grid and two park controls placed at -500,-500, outside the visible area.
        /// recordInitControl has TabIndex 0 and recordFinalizeControl has 7, the index that
        /// PerformGUI tests. KeyPreview lets the form see keys before its child controls do.
        /// </summary>
        private void InitializeComponent()
        {
            this.TableImport_DKon2018 = new Import_DKon2018Table();
            this.recordFinalizeControl = new CursorParkControl();
            this.recordInitControl = new CursorParkControl();
            this.SuspendLayout();
            //
            // TableImport_DKon2018
            //
            this.TableImport_DKon2018.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.TableImport_DKon2018.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TableImport_DKon2018.ForeColor = System.Drawing.SystemColors.WindowText;
            this.TableImport_DKon2018.Location = new System.Drawing.Point(0, 37);
            this.TableImport_DKon2018.Name = "TableImport_DKon2018";
            this.TableImport_DKon2018.Size = new System.Drawing.Size(390, 234);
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
            // Import_DKon2018
            //
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(390, 299);
            this.Controls.Add(this.TableImport_DKon2018);
            this.Controls.Add(this.recordFinalizeControl);
            this.Controls.Add(this.recordInitControl);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(0, 13);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1, 1);
            this.Name = "Import_DKon2018";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Import - DKon2018";
            this.Click += new System.EventHandler(this.Import_DKon2018_Click);
            this.Shown += new System.EventHandler(this.Import_DKon2018_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

}
