/*
 * A Windows Forms user control that walks the rows of one table filtered by the parent's
 * PAR_Rok_S_Stary year, and for each row looks up the matching record in a second handle on the
 * same table by the parent's PAR_Rok_S_Nowy year and the row's SyGrupy key. Run wires an
 * ExecutionControl whose FormInitMethod, InitializeForm, drives the whole pass: InitDatabase, then
 * RowLoadData, RowInitialize, RowContent and RowFinalize for each row, then mode-dependent writes,
 * ending in Terminate. Field update events refresh the single on-screen counter. Provide keeps one
 * shared instance and reuses it when possible.
 */
namespace ZenteNor.Nowa_warstwa
{
    using ZenteNor.Main_Program;
    using RalsaDex;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using KMPRuntime.Attribute;
    using KMPRuntime.Database;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.UI;

    /// <summary>
    /// The two TableSGrup instances share field registration, dirty tracking and update handlers,
    /// so any step that replaces one of them must redo all three for both.
    /// </summary>
    public class SGrup : UserControl
    {
        /// <summary>
        /// Created only in Run; apart from BindControls, members dereference it without a null
        /// check and so depend on Run having been called first.
        /// </summary>
        public ExecutionControl executionControl;
        [ParentProgram(false, true)]
        public Nowa_warstwa parent;
        /// <summary>
        /// Rebuilt by every RegisterFields call, holding the three fields of both tables.
        /// </summary>
        public FieldStack reflect;
        /// <summary>
        /// Source for the rows being iterated, filtered by the old year; it is null until
        /// InitDatabase runs and again after ResetData.
        /// </summary>
        public DataEngine DataSourcetableSGrup;
        /// <summary>
        /// Lookup source for the single link record; its query parameters are re-added and the
        /// source re-initialised before each lookup.
        /// </summary>
        private DataEngine DataSource4tableSGrup;
        private IContainer components;
        /// <summary>
        /// Read-only, disabled and skipped by tab navigation; it shows only the value BindControls
        /// takes from Runtime.IterCount.
        /// </summary>
        public NumberEditor EditEmpty_Name;
        /// <summary>
        /// Parked off-screen at tab index 0; RowInitialize hides it and ResetData shows it again.
        /// </summary>
        public CursorParkControl recordInitControl;
        /// <summary>
        /// Parked off-screen at tab index 11; PerformGUI watches for this tab index to wrap focus
        /// back to the start.
        /// </summary>
        public CursorParkControl recordFinalizeControl;
        /// <summary>
        /// Cleared by OnParentChanged when the control loses its parent, so the next Provide builds
        /// a new instance.
        /// </summary>
        private static SGrup singleton = null;
        /// <summary>
        /// Main record buffer, filled from DataSourcetableSGrup row by row.
        /// </summary>
        public TableSGrup tableSGrup = new TableSGrup();
        /// <summary>
        /// Link record buffer, filled by the lookup on new year and SyGrupy.
        /// </summary>
        public TableSGrup tableSGrupLink4 = new TableSGrup();

	/// <summary>
	/// Field initializers have already created both tables when the body runs, which RegisterFields
	/// needs; this overload leaves parent null, and InitDatabase reads parent.
	/// </summary>
	public SGrup()
        {
            this.InitializeComponent();
            this.RegisterFields();
        }

	/// <summary>
	/// Sets parent before RegisterFields, although only InitDatabase and the lookups actually read
	/// it.
	/// </summary>
	public SGrup(Nowa_warstwa parentControl)
        {
            this.InitializeComponent();
            this.parent = parentControl;
            this.RegisterFields();
        }

        /// <summary>
        /// Attached only to the main table's SyGrupy update event, so changing the group key
        /// re-runs the link lookup before the display refreshes.
        /// </summary>
        private void Update_SyGrupyTableSGrup(object sender, EventArgs e)
        {
            this.LoadTableRow4tableSGrup();
            this.BindControls();
        }

        /// <summary>
        /// Looks up the link record for (new year, current SyGrupy). Min and Max receive the same
        /// value, and the filter set in InitDatabase reads only the Min parameters. For example,
        /// with new year 12 and SyGrupy 7 the query is Rok = 12 AND SyGrupy = 7; if no row comes
        /// back, the link buffer gets Rok 12, SyGrupy 7 and an empty name instead of keeping the
        /// previous row's data.
        /// </summary>
        private void LoadTableRow4tableSGrup()
        {
            if (this.DataSource4tableSGrup != null)
            {
                this.DataSource4tableSGrup.AddQuery("RokMin", this.tableSGrupLink4.PrepareRok((decimal) this.parent.PAR_Rok_S_Nowy.Rok));
                this.DataSource4tableSGrup.AddQuery("RokMax", this.tableSGrupLink4.PrepareRok((decimal) this.parent.PAR_Rok_S_Nowy.Rok));
                this.DataSource4tableSGrup.AddQuery("SyGrupyMin", this.tableSGrupLink4.PrepareSyGrupy((decimal) this.tableSGrup.SyGrupy.SyGrupy));
                this.DataSource4tableSGrup.AddQuery("SyGrupyMax", this.tableSGrupLink4.PrepareSyGrupy((decimal) this.tableSGrup.SyGrupy.SyGrupy));
                this.DataSource4tableSGrup.ReinitSource();
            }
            // Checked again because this block only reads the result; when the source is null both
            // blocks are skipped and the link buffer keeps its contents.
            if (this.DataSource4tableSGrup != null)
            {
                if (this.DataSource4tableSGrup.HasRow(0))
                {
                    DataRowView rowView = this.DataSource4tableSGrup.ReadRow(0);
                    this.tableSGrupLink4.ReadIdentity(rowView);
                    this.tableSGrupLink4.ReadRok(rowView);
                    this.tableSGrupLink4.ReadSyGrupy(rowView);
                    this.tableSGrupLink4.ReadNazwa(rowView);
                }
                else
                {
                    this.tableSGrupLink4.ResetIdentity();
                    this.tableSGrupLink4.Rok.Rok = this.parent.PAR_Rok_S_Nowy.Rok;
                    this.tableSGrupLink4.SyGrupy.SyGrupy = this.tableSGrup.SyGrupy.SyGrupy;
                    this.tableSGrupLink4.Nazwa.S_Opis = "";
                }
            }
        }

        /// <summary>
        /// Only a SyGrupy change on the main table triggers a new lookup; every other field change
        /// just rebinds. Calling this twice without UnregisterUpdateHandlers in between adds each
        /// handler a second time.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            this.tableSGrup.Rok.eventUpdate_Rok += new EventHandler(this.BindControls);
            this.tableSGrup.SyGrupy.eventUpdate_SyGrupy += new EventHandler(this.Update_SyGrupyTableSGrup);
            this.tableSGrup.Nazwa.eventUpdate_S_Opis += new EventHandler(this.BindControls);
            this.tableSGrupLink4.Rok.eventUpdate_Rok += new EventHandler(this.BindControls);
            this.tableSGrupLink4.SyGrupy.eventUpdate_SyGrupy += new EventHandler(this.BindControls);
            this.tableSGrupLink4.Nazwa.eventUpdate_S_Opis += new EventHandler(this.BindControls);
        }

        /// <summary>
        /// Must mirror RegisterUpdateHandlers exactly; removal works with new delegate instances
        /// because delegates compare equal by target and method.
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            this.tableSGrup.Rok.eventUpdate_Rok -= new EventHandler(this.BindControls);
            this.tableSGrup.SyGrupy.eventUpdate_SyGrupy -= new EventHandler(this.Update_SyGrupyTableSGrup);
            this.tableSGrup.Nazwa.eventUpdate_S_Opis -= new EventHandler(this.BindControls);
            this.tableSGrupLink4.Rok.eventUpdate_Rok -= new EventHandler(this.BindControls);
            this.tableSGrupLink4.SyGrupy.eventUpdate_SyGrupy -= new EventHandler(this.BindControls);
            this.tableSGrupLink4.Nazwa.eventUpdate_S_Opis -= new EventHandler(this.BindControls);
        }

        /// <summary>
        /// Run by both constructors and by ResetData after the tables are replaced, so the
        /// FieldStack never refers to discarded table objects.
        /// </summary>
        private void RegisterFields()
        {
            this.reflect = new FieldStack(this, false);
            this.tableSGrup.RegisterRok(this.reflect);
            this.tableSGrup.RegisterSyGrupy(this.reflect);
            this.tableSGrup.RegisterNazwa(this.reflect);
            this.tableSGrupLink4.RegisterRok(this.reflect);
            this.tableSGrupLink4.RegisterSyGrupy(this.reflect);
            this.tableSGrupLink4.RegisterNazwa(this.reflect);
        }

        /// <summary>
        /// Called after a row is loaded so the values just read from the source are not treated as
        /// user edits.
        /// </summary>
        private void ResetDirty()
        {
            this.tableSGrup.ResetDirty();
            this.tableSGrupLink4.ResetDirty();
        }

        /// <summary>
        /// Builds a new instance when none exists, when Runtime.CheckParent returns true for the
        /// old and new parent, or when the existing one is hidden; otherwise it re-enables,
        /// re-parents and clears the existing one for reuse.
        /// </summary>
        public static SGrup Provide(Nowa_warstwa parentControl)
        {
            if ((singleton == null) || (Runtime.CheckParent(singleton, singleton.parent, parentControl) || !singleton.Visible))
            {
                singleton = new SGrup(parentControl);
            }
            else
            {
                singleton.Enabled = true;
                singleton.parent = parentControl;
                singleton.ResetData();
            }
            return singleton;
        }

        /// <summary>
        /// Handlers are removed before the tables are replaced because they are attached to the old
        /// tables' field objects; the data sources are nulled so InitDatabase must run again before
        /// rows can load.
        /// </summary>
        private void ResetData()
        {
            this.recordInitControl.Visible = true;
            this.UnregisterUpdateHandlers();
            this.tableSGrup = new TableSGrup();
            this.tableSGrupLink4 = new TableSGrup();
            this.DataSourcetableSGrup = null;
            this.DataSource4tableSGrup = null;
            this.ResetDirty();
            this.RegisterUpdateHandlers();
            this.RegisterFields();
        }

        public virtual void TaskFinalize()
        {
            if (this.executionControl.IsActive)
            {
                this.executionControl.IsActive = false;
            }
        }

        /// <summary>
        /// This is where data moves: the main row's name is copied into the link record, which
        /// InitializeForm later writes. Resetting FinalizeRecord lets the next RowFinalize run once
        /// for this record.
        /// </summary>
        public virtual void RowInitialize()
        {
            this.executionControl.FinalizeRecord = false;
            this.recordInitControl.Visible = false;
            this.tableSGrupLink4.Nazwa.S_Opis = this.tableSGrup.Nazwa.S_Opis;
            this.ProcessKeys(true);
        }

        public virtual void RowContent()
        {
            this.ProcessKeys(true);
        }

        /// <summary>
        /// The FinalizeRecord flag makes this run once per record; Terminate also calls it, and
        /// after the last row the flag is already set, so nothing repeats.
        /// </summary>
        public virtual void RowFinalize()
        {
            if (!this.executionControl.FinalizeRecord)
            {
                this.executionControl.FinalizeRecord = true;
                this.ProcessKeys(true);
            }
        }

        /// <summary>
        /// RestoreCurrentMode runs first because the create/update/select/delete checks that follow
        /// depend on the mode. The main source filters on the old year only and uses the custom
        /// sort when one is set, otherwise key 1. The link source gets no parameters here; each
        /// lookup adds them.
        /// </summary>
        private void InitDatabase()
        {
            this.executionControl.RestoreCurrentMode();
            this.tableSGrup.SetFields("Rok,SyGrupy,Nazwa");
            this.tableSGrup.CreateTable();
            this.tableSGrup.SetWhereFilter("(Rok = @RokMin)");
            this.tableSGrup.SetOrder(this.executionControl.IsCustomSort ? this.executionControl.CustomSort : this.tableSGrup.GetKey(1, true));
            this.DataSourcetableSGrup = this.tableSGrup.GetSource();
            if (this.DataSourcetableSGrup != null)
            {
                this.DataSourcetableSGrup.AddQuery("RokMin", this.tableSGrup.PrepareRok((decimal) this.parent.PAR_Rok_S_Stary.Rok));
                this.DataSourcetableSGrup.AddQuery("RokMax", this.tableSGrup.PrepareRok((decimal) this.parent.PAR_Rok_S_Stary.Rok));
                this.DataSourcetableSGrup.InitSource();
            }
            this.tableSGrupLink4.SetFields("Rok,SyGrupy,Nazwa");
            this.tableSGrupLink4.CreateTable();
            this.tableSGrupLink4.SetWhereFilter("(Rok = @RokMin) AND (SyGrupy = @SyGrupyMin)");
            this.tableSGrupLink4.SetOrder(this.tableSGrupLink4.GetKey(1, true));
            this.DataSource4tableSGrup = this.tableSGrupLink4.GetSource();
        }

        /// <summary>
        /// InitializeForm and Terminate are reached only through the delegates stored here, and
        /// handlers are registered before ShowControl so field updates rebind from the start.
        /// </summary>
        public virtual void Run()
        {
            this.executionControl = new ExecutionControl('M', true, true, true, true);
            this.executionControl.Flow = new GUIFlowControl(this.PerformGUI);
            this.executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(this.InitializeForm);
            this.executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(this.Terminate);
            this.RegisterUpdateHandlers();
            this.executionControl.ShowControl(this, this.parent);
        }

        /// <summary>
        /// The IsTerminating guard makes the repeated calls from OnParentChanged, the close and
        /// exit keys, a failed reload and the end of InitializeForm do the work only once.
        /// </summary>
        public virtual void Terminate()
        {
            if (!this.executionControl.IsTerminating)
            {
                this.executionControl.IsTerminating = true;
                this.RowFinalize();
                this.TaskFinalize();
                this.executionControl.IsActive = false;
                this.UnregisterUpdateHandlers();
            }
        }

        /// <summary>
        /// A null Parent means the control was removed, for example by CloseForm, so the shared
        /// instance is dropped and the run is terminated.
        /// </summary>
        protected override void OnParentChanged(EventArgs e)
        {
            if (this.Parent == null)
            {
                singleton = null;
                this.Terminate();
            }
            base.OnParentChanged(e);
        }

        /// <summary>
        /// Removing the control from its parent raises OnParentChanged, which performs the
        /// termination.
        /// </summary>
        public virtual void CloseForm()
        {
            if (this.Parent != null)
            {
                this.Visible = false;
                this.Parent.Controls.Remove(this);
            }
        }

        private void SGrup_Click(object sender, EventArgs e)
        {
            if (this.executionControl.IsActive)
            {
                this.executionControl.FocusCurrent();
            }
        }

        /// <summary>
        /// BindControls is off while DataInitialize runs so field events do not repaint half-loaded
        /// data. On success it binds, clears dirty flags and binds again once keys are re-enabled;
        /// false means no row was loaded, which ends the InitializeForm loop.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            this.executionControl.DisableKeys = true;
            this.executionControl.BindControls = false;
            bool flag = this.DataInitialize(RowNumber);
            this.executionControl.CurrentDataRow = RowNumber;
            bool flag2 = false;
            this.executionControl.BindControls = true;
            if (flag && !flag2)
            {
                this.BindControls();
                this.ResetDirty();
                this.executionControl.DisableKeys = false;
                this.BindControls();
                return true;
            }
            this.ResetDirty();
            this.executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// Handlers are detached while fields are written so the SyGrupy change does not trigger a
        /// second lookup, and they are re-attached on every return path. In create mode the main
        /// fields are cleared to 0 and an empty name, the link lookup runs with SyGrupy 0, and the
        /// result is true whatever RowNumber is.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            this.UnregisterUpdateHandlers();
            if (this.executionControl.IsCreateMode)
            {
                this.tableSGrup.ResetIdentity();
                this.tableSGrupLink4.ResetIdentity();
                this.tableSGrup.Rok.Rok = 0;
                this.tableSGrup.SyGrupy.SyGrupy = 0;
                this.tableSGrup.Nazwa.S_Opis = "";
                if (this.DataSource4tableSGrup != null)
                {
                    this.DataSource4tableSGrup.AddQuery("RokMin", this.tableSGrupLink4.PrepareRok((decimal) this.parent.PAR_Rok_S_Nowy.Rok));
                    this.DataSource4tableSGrup.AddQuery("RokMax", this.tableSGrupLink4.PrepareRok((decimal) this.parent.PAR_Rok_S_Nowy.Rok));
                    this.DataSource4tableSGrup.AddQuery("SyGrupyMin", this.tableSGrupLink4.PrepareSyGrupy((decimal) this.tableSGrup.SyGrupy.SyGrupy));
                    this.DataSource4tableSGrup.AddQuery("SyGrupyMax", this.tableSGrupLink4.PrepareSyGrupy((decimal) this.tableSGrup.SyGrupy.SyGrupy));
                    this.DataSource4tableSGrup.ReinitSource();
                }
                if (this.DataSource4tableSGrup != null)
                {
                    if (this.DataSource4tableSGrup.HasRow(0))
                    {
                        DataRowView record = this.DataSource4tableSGrup.ReadRow(0);
                        this.tableSGrupLink4.ReadIdentity(record);
                        this.tableSGrupLink4.ReadRok(record);
                        this.tableSGrupLink4.ReadSyGrupy(record);
                        this.tableSGrupLink4.ReadNazwa(record);
                    }
                    else
                    {
                        this.tableSGrupLink4.ResetIdentity();
                        this.tableSGrupLink4.Rok.Rok = this.parent.PAR_Rok_S_Nowy.Rok;
                        this.tableSGrupLink4.SyGrupy.SyGrupy = this.tableSGrup.SyGrupy.SyGrupy;
                        this.tableSGrupLink4.Nazwa.S_Opis = "";
                    }
                }
            }
            else
            {
                this.tableSGrup.ResetIdentity();
                this.tableSGrupLink4.ResetIdentity();
                // A missing source or row index past the end returns false, which is how the row
                // loop stops.
                if (this.DataSourcetableSGrup == null)
                {
                    this.RegisterUpdateHandlers();
                    return false;
                }
                if (!this.DataSourcetableSGrup.HasRow(RowNumber))
                {
                    this.RegisterUpdateHandlers();
                    return false;
                }
                DataRowView rowView = this.DataSourcetableSGrup.ReadRow(RowNumber);
                this.tableSGrup.ReadIdentity(rowView);
                this.tableSGrup.ReadRok(rowView);
                this.tableSGrup.ReadSyGrupy(rowView);
                this.tableSGrup.ReadNazwa(rowView);
                if (this.DataSource4tableSGrup != null)
                {
                    this.DataSource4tableSGrup.AddQuery("RokMin", this.tableSGrupLink4.PrepareRok((decimal) this.parent.PAR_Rok_S_Nowy.Rok));
                    this.DataSource4tableSGrup.AddQuery("RokMax", this.tableSGrupLink4.PrepareRok((decimal) this.parent.PAR_Rok_S_Nowy.Rok));
                    this.DataSource4tableSGrup.AddQuery("SyGrupyMin", this.tableSGrupLink4.PrepareSyGrupy((decimal) this.tableSGrup.SyGrupy.SyGrupy));
                    this.DataSource4tableSGrup.AddQuery("SyGrupyMax", this.tableSGrupLink4.PrepareSyGrupy((decimal) this.tableSGrup.SyGrupy.SyGrupy));
                    this.DataSource4tableSGrup.ReinitSource();
                }
                if (this.DataSource4tableSGrup != null)
                {
                    if (this.DataSource4tableSGrup.HasRow(0))
                    {
                        DataRowView view2 = this.DataSource4tableSGrup.ReadRow(0);
                        this.tableSGrupLink4.ReadIdentity(view2);
                        this.tableSGrupLink4.ReadRok(view2);
                        this.tableSGrupLink4.ReadSyGrupy(view2);
                        this.tableSGrupLink4.ReadNazwa(view2);
                    }
                    else
                    {
                        this.tableSGrupLink4.ResetIdentity();
                        this.tableSGrupLink4.Rok.Rok = this.parent.PAR_Rok_S_Nowy.Rok;
                        this.tableSGrupLink4.SyGrupy.SyGrupy = this.tableSGrup.SyGrupy.SyGrupy;
                        this.tableSGrupLink4.Nazwa.S_Opis = "";
                    }
                }
            }
            this.RegisterUpdateHandlers();
            return true;
        }

        /// <summary>
        /// Peek checks for a key before PoolKeyBuffer takes it, so an empty buffer is left
        /// untouched. Each recognised event sets keyData to null, so later checks,
        /// GlobalEventHandler and SendKeys skip it. Cancel and refresh both rebuild the sources and
        /// reload from row 0, terminating if no row exists. Any return inside the try skips the
        /// recursive call at the end; otherwise the method calls itself to process the next
        /// buffered key, and that chain stops once CanAcceptKeys fails or the buffer is empty.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            try
            {
                if (!this.executionControl.CanAcceptKeys(this, this.recordInitControl))
                {
                    return false;
                }
                this.executionControl.DisableKeys = true;
                string keyData = Keyboard.PeekKeyBuffer();
                if (string.IsNullOrEmpty(keyData))
                {
                    return false;
                }
                keyData = Keyboard.PoolKeyBuffer();
                // The program-wide handler goes first; when it consumes the key, none of the local
                // events below can match.
                if (Main_Program.This.ProcessKeys(keyData, this))
                {
                    keyData = null;
                }
                if (Keyboard.IsEventKey(keyData, EventDefs.EventClose))
                {
                    this.Terminate();
                    keyData = null;
                }
                if (Keyboard.IsEventKey(keyData, EventDefs.EventCancel))
                {
                    this.InitDatabase();
                    if (this.RowLoadData(0))
                    {
                        this.BindControls();
                    }
                    else
                    {
                        this.Terminate();
                    }
                    keyData = null;
                }
                if (Keyboard.IsEventKey(keyData, EventDefs.EventExit))
                {
                    this.Terminate();
                    keyData = null;
                }
                if (Keyboard.IsEventKey(keyData, EventDefs.EventViewRefresh))
                {
                    this.InitDatabase();
                    if (this.RowLoadData(0))
                    {
                        this.BindControls();
                    }
                    else
                    {
                        this.Terminate();
                    }
                    keyData = null;
                }
                if (Keyboard.IsEventKey(keyData, EventDefs.EventPreviousField))
                {
                    if (!Keyboard.AcceptsKey(keyData, this.ActiveControl))
                    {
                        Keyboard.SendShiftTabKey();
                    }
                    keyData = null;
                }
                // Returns true only when focus actually moved and the key is not being sent back;
                // every other path clears the key.
                if (Keyboard.IsEventKey(keyData, EventDefs.EventNextField))
                {
                    if (!Keyboard.AcceptsKey(keyData, this.ActiveControl))
                    {
                        bool flag = this.SelectNextControl(this.ActiveControl, true, true, true, true);
                        if (flag && !sendKeyBack)
                        {
                            return true;
                        }
                    }
                    keyData = null;
                }
                keyData = GlobalEventHandler.HandleGlobalEvents(keyData);
                if (sendKeyBack && (keyData != null))
                {
                    Keyboard.SendKeys(keyData);
                }
            }
            finally
            {
                // Runs even on the early returns, so keys are never left disabled.
                this.executionControl.DisableKeys = false;
            }
            this.ProcessKeys(sendKeyBack);
            return false;
        }

        /// <summary>
        /// Runs only while the control has a parent. The row index starts at 0 and the loop stops
        /// at the first RowLoadData that returns false; with three matching rows, indices 0 to 2
        /// are processed and index 3 ends the loop. The mode checks are independent ifs, and each
        /// of the four writes the link record after any insert, update or delete of the main row.
        /// </summary>
        private void InitializeForm()
        {
            if (this.Parent != null)
            {
                FormStack.Stack.Add(this.executionControl);
                this.InitDatabase();
                for (int index = 0; this.RowLoadData(index); index++)
                {
                    this.RowInitialize();
                    this.RowContent();
                    this.RowFinalize();
                    if (this.executionControl.IsCreateMode)
                    {
                        this.tableSGrup.Insert();
                        this.tableSGrupLink4.Write();
                    }
                    if (this.executionControl.IsUpdateMode)
                    {
                        this.tableSGrup.Update();
                        this.tableSGrupLink4.Write();
                    }
                    if (this.executionControl.IsSelectMode)
                    {
                        this.tableSGrupLink4.Write();
                    }
                    if (this.executionControl.IsDeleteMode)
                    {
                        this.tableSGrup.Delete();
                        this.tableSGrupLink4.Write();
                    }
                    this.executionControl.ApplicationEvents();
                }
                // The executionControl stays on FormStack for the whole loop and is removed only
                // after Terminate.
                this.Terminate();
                FormStack.Stack.Remove(this.executionControl);
                this.executionControl.IsActive = false;
            }
        }

        private void SGrup_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// When tabbing reaches the finalize control's index (11), the method calls itself with
        /// index 0 and moves focus to the first control in tab order, so navigation wraps. It
        /// returns true on every path.
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
        {
            if (tabIndex == this.recordFinalizeControl.TabIndex)
            {
                this.PerformGUI(0, true, true);
                this.SelectNextControl(this, true, true, true, true);
            }
            return true;
        }

        /// <summary>
        /// Queues the key and processes it without sending it back, so a recognised field move can
        /// report success through ProcessKeys' return value.
        /// </summary>
        private void SGrup_KeyDown(object sender, KeyEventArgs e)
        {
            Keyboard.KeyPut(e.KeyData);
            this.ProcessKeys(false);
        }

        public virtual void BindControls(object sender, EventArgs e)
        {
            this.BindControls();
        }

        /// <summary>
        /// Skipped while executionControl is missing or its BindControls flag is off, as it is
        /// during RowLoadData; SetValueIfDifferent avoids rewriting an unchanged value.
        /// </summary>
        private void BindControls()
        {
            if ((this.executionControl != null) && this.executionControl.BindControls)
            {
                decimal newValue = (decimal) Runtime.IterCount(this, 0);
                this.EditEmpty_Name.SetValueIfDifferent(newValue);
                Runtime.UpdateActiveControl(this);
            }
        }

        /// <summary>
        /// The status line is cleared only when focus has actually moved to a different control.
        /// </summary>
        private void EditEmpty_Name_Enter(object sender, EventArgs e)
        {
            this.executionControl.CurrentControl = (Control) sender;
            if (this.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// The editor is recorded as the previous control and the newly focused one as current
        /// before ExecuteFlow runs from the sender to that control.
        /// </summary>
        private void EditEmpty_Name_Validated(object sender, EventArgs e)
        {
            this.executionControl.PreviousControl = this.EditEmpty_Name;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
        }

        /// <summary>
        /// Skipped when this control is already the recorded previous control, so repeated
        /// validations of it do not run the flow again.
        /// </summary>
        private void recordInitControl_Validated(object sender, EventArgs e)
        {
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

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both cursor-park controls sit at (-500, -500), so focus can land on them while they stay
        /// out of view; their tab indexes 0 and 11 bracket the tab order that PerformGUI relies on.
        /// </summary>
        private void InitializeComponent()
        {
            this.EditEmpty_Name = new NumberEditor();
            this.recordFinalizeControl = new CursorParkControl();
            this.recordInitControl = new CursorParkControl();
            base.SuspendLayout();
            this.EditEmpty_Name.BackColor = SystemColors.ButtonFace;
            this.EditEmpty_Name.Border3DStyle = Border3DStyle.SunkenOuter;
            this.EditEmpty_Name.Enabled = false;
            this.EditEmpty_Name.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb1);
            this.EditEmpty_Name.ForeColor = SystemColors.WindowText;
            this.EditEmpty_Name.Location = new Point(0, 0);
            this.EditEmpty_Name.Maximum = new decimal(new int[] { 0x540bd5ff, 2, 0, 0 });
            this.EditEmpty_Name.Minimum = new decimal(new int[4]);
            this.EditEmpty_Name.Name = "EditEmpty_Name";
            this.EditEmpty_Name.ReadOnly = true;
            this.EditEmpty_Name.Size = new Size(50, 13);
            this.EditEmpty_Name.TabStop = false;
            this.EditEmpty_Name.TextAlign = ContentAlignment.MiddleRight;
            this.EditEmpty_Name.Enter += new EventHandler(this.EditEmpty_Name_Enter);
            this.EditEmpty_Name.Validated += new EventHandler(this.EditEmpty_Name_Validated);
            this.recordFinalizeControl.Location = new Point(-500, -500);
            this.recordFinalizeControl.Name = "recordFinalizeControl";
            this.recordFinalizeControl.Size = new Size(10, 20);
            this.recordFinalizeControl.TabIndex = 11;
            this.recordFinalizeControl.Enter += new EventHandler(this.recordFinalizeControl_Enter);
            this.recordInitControl.Location = new Point(-500, -500);
            this.recordInitControl.Name = "recordInitControl";
            this.recordInitControl.Size = new Size(10, 20);
            this.recordInitControl.TabIndex = 0;
            base.AutoScroll = true;
            this.BackColor = Color.FromArgb(0xff, 0xff, 0xff);
            base.ClientSize = new Size(50, 13);
            base.Controls.Add(this.EditEmpty_Name);
            base.Controls.Add(this.recordFinalizeControl);
            base.Controls.Add(this.recordInitControl);
            this.ForeColor = Color.FromArgb(0xff, 0, 0xff);
            base.Location = new Point(0x55, 0xea);
            base.MinimumSize = new Size(1, 1);
            base.Name = "SGrup";
            this.Text = "SGrup";
            base.Click += new EventHandler(this.SGrup_Click);
            base.Load += new EventHandler(this.SGrup_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
