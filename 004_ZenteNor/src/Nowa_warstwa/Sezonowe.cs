/*
 * Shows one record at a time from the season table for the old year, as set by the parent, and
 * keeps a linked record for the new year that is keyed by the same KRST and NrInw. Run builds the
 * execution control and hands InitializeForm to it. InitializeForm builds both data sources and
 * loads rows in order. Each row passes through RowInitialize, RowContent and RowFinalize and is
 * then written according to the current mode. Change events on both table objects trigger
 * rebinding of the display. A change of KRST or NrInw also re-queries the linked row. One instance
 * per parent is reused through Provide, and Terminate and OnParentChanged tear it down.
 */
using System;

using System.Data;
using System.Windows.Forms;

using KMPRuntime;

using KMPRuntime.UI;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Flow;

using ZenteNor.Main_Program;
using RalsaDex;

namespace ZenteNor.Nowa_warstwa
{
    public partial class Sezonowe : UserControl
    {
        /// <summary>
        /// Instance shared by every Provide call; cleared in OnParentChanged once the control loses
        /// its parent, so the next Provide builds a new one.
        /// </summary>
        private static Sezonowe singleton;

        /// <summary>
        /// Owning control. InitDatabase and every linked-row lookup read its PAR_Rok_S_Stary and
        /// PAR_Rok_S_Nowy year fields, so it must be set before those run.
        /// </summary>
        [ParentProgram(false, true)]
        public ZenteNor.Nowa_warstwa.Nowa_warstwa parent;

        /// <summary>
        /// Created only in Run. TaskFinalize, RowInitialize, the key handling and the event
        /// handlers dereference it without a null check, so Run has to come first; BindControls is
        /// the only method that checks it for null.
        /// </summary>
        public ExecutionControl executionControl;

        /// <summary>
        /// Field registry that both table objects register their columns into; RegisterFields
        /// replaces it with a new instance each time it runs.
        /// </summary>
        public FieldStack reflect;

        /// <summary>
        /// Current row of the main source, filtered by the old year; DataInitialize fills it one
        /// row at a time.
        /// </summary>
        public TableAMSezon tableAMSezon = new TableAMSezon();

        public DataEngine DataSourcetableAMSezon;

        /// <summary>
        /// Second table object for the same season table, holding the record for the new year that
        /// matches the current main row's KRST and NrInw, or default values when no such record
        /// exists.
        /// </summary>
        public TableAMSezon tableAMSezonLink17 = new TableAMSezon();

        /// <summary>
        /// Source for the linked record. It is built in InitDatabase without parameters, which are
        /// supplied before each reload from the current main row.
        /// </summary>
        private DataEngine DataSource17tableAMSezon;

        /// <summary>
        /// Child task obtained and run in RowInitialize. ProcessKeys forwards keys to it first, and
        /// Terminate and CloseForm pass their calls on to it.
        /// </summary>
        public ZenteNor.Nowa_warstwa.Przepisz_13 TaskPrzepisz_13;

        /// <summary>
        /// Leaves parent null, so parent must be assigned before anything reads its year fields.
        /// </summary>
        public Sezonowe()
        {
            InitializeComponent();
            this.RegisterFields();
        }

        /// <summary>
        /// Stores the owner before RegisterFields runs. Provide uses this constructor.
        /// </summary>
        public Sezonowe(ZenteNor.Nowa_warstwa.Nowa_warstwa parentControl)
        {
            InitializeComponent();
            this.parent = parentControl;
            this.RegisterFields();
        }

        /// <summary>
        /// Handler for a change of the main row's KRST: the linked record is keyed by KRST, so it
        /// is looked up again and the display is rebound.
        /// </summary>
        private void Update_KRSTTableAMSezon(object sender, EventArgs e)
        {
            this.LoadTableRow17tableAMSezon();
            this.BindControls();
        }

        private void Update_NrInwTableAMSezon(object sender, EventArgs e)
        {
            this.LoadTableRow17tableAMSezon();
            this.BindControls();
        }

        /// <summary>
        /// Looks up the new-year record with the main row's KRST and NrInw. If that record is
        /// missing, the linked object gets default values instead. For example, with KRST 5 and
        /// NrInw "A1" and no match, the linked object gets Rok from PAR_Rok_S_Nowy, KRST 5, NrInw
        /// "A1", IloMies 0 and all twelve month flags false. Does nothing while the source is null,
        /// which is the case before InitDatabase or after ResetData.
        /// </summary>
        private void LoadTableRow17tableAMSezon()
        {
            if ((this.DataSource17tableAMSezon != null))
            {
                // Min and Max are set to the same value for year, KRST and NrInw, so the query
                // targets a single key; the values pass through the table's Prepare methods before
                // they are bound.
                this.DataSource17tableAMSezon.AddQuery("RokMin", this.tableAMSezonLink17.PrepareRok(this.parent.PAR_Rok_S_Nowy.Rok));
                this.DataSource17tableAMSezon.AddQuery("RokMax", this.tableAMSezonLink17.PrepareRok(this.parent.PAR_Rok_S_Nowy.Rok));
                this.DataSource17tableAMSezon.AddQuery("KRSTMin", this.tableAMSezonLink17.PrepareKRST(this.tableAMSezon.KRST));
                this.DataSource17tableAMSezon.AddQuery("KRSTMax", this.tableAMSezonLink17.PrepareKRST(this.tableAMSezon.KRST));
                this.DataSource17tableAMSezon.AddQuery("NrInwMin", this.tableAMSezonLink17.PrepareNrInw(this.tableAMSezon.NrInw));
                this.DataSource17tableAMSezon.AddQuery("NrInwMax", this.tableAMSezonLink17.PrepareNrInw(this.tableAMSezon.NrInw));
                this.DataSource17tableAMSezon.ReinitSource();
            }
            // Only the first row is read; any further matching rows are ignored.
            if ((this.DataSource17tableAMSezon != null))
            {
                if (this.DataSource17tableAMSezon.HasRow(0))
                {
                    DataRowView row = this.DataSource17tableAMSezon.ReadRow(0);
                    this.tableAMSezonLink17.ReadIdentity(row);
                    this.tableAMSezonLink17.ReadRok(row);
                    this.tableAMSezonLink17.ReadKRST(row);
                    this.tableAMSezonLink17.ReadNrInw(row);
                    this.tableAMSezonLink17.ReadIloMies(row);
                    this.tableAMSezonLink17.ReadM1(row);
                    this.tableAMSezonLink17.ReadM2(row);
                    this.tableAMSezonLink17.ReadM3(row);
                    this.tableAMSezonLink17.ReadM4(row);
                    this.tableAMSezonLink17.ReadM5(row);
                    this.tableAMSezonLink17.ReadM6(row);
                    this.tableAMSezonLink17.ReadM7(row);
                    this.tableAMSezonLink17.ReadM8(row);
                    this.tableAMSezonLink17.ReadM9(row);
                    this.tableAMSezonLink17.ReadM10(row);
                    this.tableAMSezonLink17.ReadM11(row);
                    this.tableAMSezonLink17.ReadM12(row);
                }
                else
                {
                    // Identity is reset so the defaulted record is not tied to an existing row
                    // when it is written.
                    this.tableAMSezonLink17.ResetIdentity();
                    this.tableAMSezonLink17.Rok = this.parent.PAR_Rok_S_Nowy.Rok;
                    this.tableAMSezonLink17.KRST = this.tableAMSezon.KRST;
                    this.tableAMSezonLink17.NrInw = this.tableAMSezon.NrInw;
                    this.tableAMSezonLink17.IloMies = 0;
                    this.tableAMSezonLink17.M1 = false;
                    this.tableAMSezonLink17.M2 = false;
                    this.tableAMSezonLink17.M3 = false;
                    this.tableAMSezonLink17.M4 = false;
                    this.tableAMSezonLink17.M5 = false;
                    this.tableAMSezonLink17.M6 = false;
                    this.tableAMSezonLink17.M7 = false;
                    this.tableAMSezonLink17.M8 = false;
                    this.tableAMSezonLink17.M9 = false;
                    this.tableAMSezonLink17.M10 = false;
                    this.tableAMSezonLink17.M11 = false;
                    this.tableAMSezonLink17.M12 = false;
                }
            }
        }

        /// <summary>
        /// Every column of the main row rebinds the display on change. KRST and NrInw instead use
        /// handlers that also reload the linked record. Every column of the linked object only
        /// rebinds.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            this.tableAMSezon.eventUpdate_Rok += new EventHandler(this.BindControls);
            this.tableAMSezon.eventUpdate_KRST += new EventHandler(this.Update_KRSTTableAMSezon);
            this.tableAMSezon.eventUpdate_NrInw += new EventHandler(this.Update_NrInwTableAMSezon);
            this.tableAMSezon.eventUpdate_IloMies += new EventHandler(this.BindControls);
            this.tableAMSezon.eventUpdate_M1 += new EventHandler(this.BindControls);
            this.tableAMSezon.eventUpdate_M2 += new EventHandler(this.BindControls);
            this.tableAMSezon.eventUpdate_M3 += new EventHandler(this.BindControls);
            this.tableAMSezon.eventUpdate_M4 += new EventHandler(this.BindControls);
            this.tableAMSezon.eventUpdate_M5 += new EventHandler(this.BindControls);
            this.tableAMSezon.eventUpdate_M6 += new EventHandler(this.BindControls);
            this.tableAMSezon.eventUpdate_M7 += new EventHandler(this.BindControls);
            this.tableAMSezon.eventUpdate_M8 += new EventHandler(this.BindControls);
            this.tableAMSezon.eventUpdate_M9 += new EventHandler(this.BindControls);
            this.tableAMSezon.eventUpdate_M10 += new EventHandler(this.BindControls);
            this.tableAMSezon.eventUpdate_M11 += new EventHandler(this.BindControls);
            this.tableAMSezon.eventUpdate_M12 += new EventHandler(this.BindControls);
            this.tableAMSezonLink17.eventUpdate_Rok += new EventHandler(this.BindControls);
            this.tableAMSezonLink17.eventUpdate_KRST += new EventHandler(this.BindControls);
            this.tableAMSezonLink17.eventUpdate_NrInw += new EventHandler(this.BindControls);
            this.tableAMSezonLink17.eventUpdate_IloMies += new EventHandler(this.BindControls);
            this.tableAMSezonLink17.eventUpdate_M1 += new EventHandler(this.BindControls);
            this.tableAMSezonLink17.eventUpdate_M2 += new EventHandler(this.BindControls);
            this.tableAMSezonLink17.eventUpdate_M3 += new EventHandler(this.BindControls);
            this.tableAMSezonLink17.eventUpdate_M4 += new EventHandler(this.BindControls);
            this.tableAMSezonLink17.eventUpdate_M5 += new EventHandler(this.BindControls);
            this.tableAMSezonLink17.eventUpdate_M6 += new EventHandler(this.BindControls);
            this.tableAMSezonLink17.eventUpdate_M7 += new EventHandler(this.BindControls);
            this.tableAMSezonLink17.eventUpdate_M8 += new EventHandler(this.BindControls);
            this.tableAMSezonLink17.eventUpdate_M9 += new EventHandler(this.BindControls);
            this.tableAMSezonLink17.eventUpdate_M10 += new EventHandler(this.BindControls);
            this.tableAMSezonLink17.eventUpdate_M11 += new EventHandler(this.BindControls);
            this.tableAMSezonLink17.eventUpdate_M12 += new EventHandler(this.BindControls);
        }

        /// <summary>
        /// Mirrors RegisterUpdateHandlers one for one. Removing a freshly created delegate works
        /// because C# delegates with the same target and method compare equal.
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            this.tableAMSezon.eventUpdate_Rok -= new EventHandler(this.BindControls);
            this.tableAMSezon.eventUpdate_KRST -= new EventHandler(this.Update_KRSTTableAMSezon);
            this.tableAMSezon.eventUpdate_NrInw -= new EventHandler(this.Update_NrInwTableAMSezon);
            this.tableAMSezon.eventUpdate_IloMies -= new EventHandler(this.BindControls);
            this.tableAMSezon.eventUpdate_M1 -= new EventHandler(this.BindControls);
            this.tableAMSezon.eventUpdate_M2 -= new EventHandler(this.BindControls);
            this.tableAMSezon.eventUpdate_M3 -= new EventHandler(this.BindControls);
            this.tableAMSezon.eventUpdate_M4 -= new EventHandler(this.BindControls);
            this.tableAMSezon.eventUpdate_M5 -= new EventHandler(this.BindControls);
            this.tableAMSezon.eventUpdate_M6 -= new EventHandler(this.BindControls);
            this.tableAMSezon.eventUpdate_M7 -= new EventHandler(this.BindControls);
            this.tableAMSezon.eventUpdate_M8 -= new EventHandler(this.BindControls);
            this.tableAMSezon.eventUpdate_M9 -= new EventHandler(this.BindControls);
            this.tableAMSezon.eventUpdate_M10 -= new EventHandler(this.BindControls);
            this.tableAMSezon.eventUpdate_M11 -= new EventHandler(this.BindControls);
            this.tableAMSezon.eventUpdate_M12 -= new EventHandler(this.BindControls);
            this.tableAMSezonLink17.eventUpdate_Rok -= new EventHandler(this.BindControls);
            this.tableAMSezonLink17.eventUpdate_KRST -= new EventHandler(this.BindControls);
            this.tableAMSezonLink17.eventUpdate_NrInw -= new EventHandler(this.BindControls);
            this.tableAMSezonLink17.eventUpdate_IloMies -= new EventHandler(this.BindControls);
            this.tableAMSezonLink17.eventUpdate_M1 -= new EventHandler(this.BindControls);
            this.tableAMSezonLink17.eventUpdate_M2 -= new EventHandler(this.BindControls);
            this.tableAMSezonLink17.eventUpdate_M3 -= new EventHandler(this.BindControls);
            this.tableAMSezonLink17.eventUpdate_M4 -= new EventHandler(this.BindControls);
            this.tableAMSezonLink17.eventUpdate_M5 -= new EventHandler(this.BindControls);
            this.tableAMSezonLink17.eventUpdate_M6 -= new EventHandler(this.BindControls);
            this.tableAMSezonLink17.eventUpdate_M7 -= new EventHandler(this.BindControls);
            this.tableAMSezonLink17.eventUpdate_M8 -= new EventHandler(this.BindControls);
            this.tableAMSezonLink17.eventUpdate_M9 -= new EventHandler(this.BindControls);
            this.tableAMSezonLink17.eventUpdate_M10 -= new EventHandler(this.BindControls);
            this.tableAMSezonLink17.eventUpdate_M11 -= new EventHandler(this.BindControls);
            this.tableAMSezonLink17.eventUpdate_M12 -= new EventHandler(this.BindControls);
        }

        /// <summary>
        /// Creates a new FieldStack and registers the sixteen columns of each table object with it,
        /// main object first.
        /// </summary>
        private void RegisterFields()
        {
            this.reflect = new FieldStack(this, false);
            this.tableAMSezon.RegisterRok(this.reflect);
            this.tableAMSezon.RegisterKRST(this.reflect);
            this.tableAMSezon.RegisterNrInw(this.reflect);
            this.tableAMSezon.RegisterIloMies(this.reflect);
            this.tableAMSezon.RegisterM1(this.reflect);
            this.tableAMSezon.RegisterM2(this.reflect);
            this.tableAMSezon.RegisterM3(this.reflect);
            this.tableAMSezon.RegisterM4(this.reflect);
            this.tableAMSezon.RegisterM5(this.reflect);
            this.tableAMSezon.RegisterM6(this.reflect);
            this.tableAMSezon.RegisterM7(this.reflect);
            this.tableAMSezon.RegisterM8(this.reflect);
            this.tableAMSezon.RegisterM9(this.reflect);
            this.tableAMSezon.RegisterM10(this.reflect);
            this.tableAMSezon.RegisterM11(this.reflect);
            this.tableAMSezon.RegisterM12(this.reflect);
            this.tableAMSezonLink17.RegisterRok(this.reflect);
            this.tableAMSezonLink17.RegisterKRST(this.reflect);
            this.tableAMSezonLink17.RegisterNrInw(this.reflect);
            this.tableAMSezonLink17.RegisterIloMies(this.reflect);
            this.tableAMSezonLink17.RegisterM1(this.reflect);
            this.tableAMSezonLink17.RegisterM2(this.reflect);
            this.tableAMSezonLink17.RegisterM3(this.reflect);
            this.tableAMSezonLink17.RegisterM4(this.reflect);
            this.tableAMSezonLink17.RegisterM5(this.reflect);
            this.tableAMSezonLink17.RegisterM6(this.reflect);
            this.tableAMSezonLink17.RegisterM7(this.reflect);
            this.tableAMSezonLink17.RegisterM8(this.reflect);
            this.tableAMSezonLink17.RegisterM9(this.reflect);
            this.tableAMSezonLink17.RegisterM10(this.reflect);
            this.tableAMSezonLink17.RegisterM11(this.reflect);
            this.tableAMSezonLink17.RegisterM12(this.reflect);
        }

        /// <summary>
        /// Clears the change tracking of both table objects, so the values just loaded become the
        /// baseline.
        /// </summary>
        private void ResetDirty()
        {
            this.tableAMSezon.ResetDirty();
            this.tableAMSezonLink17.ResetDirty();
        }

        /// <summary>
        /// Returns the shared instance for parentControl. A new control is built when there is
        /// none, when Runtime.CheckParent returns true for it, or when it is hidden; otherwise the
        /// existing control is re-enabled, re-parented and has its data reset.
        /// </summary>
        public static Sezonowe Provide(ZenteNor.Nowa_warstwa.Nowa_warstwa parentControl)
        {
            if ((singleton == null) || Runtime.CheckParent(singleton, singleton.parent, parentControl) || (!singleton.Visible))
            {
                singleton = new Sezonowe(parentControl);
            }
            else
            {
                // A reused instance may have been disabled by earlier use, so it is enabled again
                // before being handed out.
                singleton.Enabled = true;
                singleton.parent = parentControl;
                singleton.ResetData();
            }
            return singleton;
        }

        /// <summary>
        /// Prepares a reused instance for another run. Handlers are detached from the old table
        /// objects before they are replaced, so the old objects no longer call back into this
        /// control.
        /// </summary>
        private void ResetData()
        {
            this.recordInitControl.Visible = true;
            // This must come before the table objects are replaced, because afterwards the old
            // objects can no longer be reached to remove the handlers.
            this.UnregisterUpdateHandlers();
            this.tableAMSezon = new RalsaDex.TableAMSezon();
            this.tableAMSezonLink17 = new RalsaDex.TableAMSezon();
            // The sources are set to null and InitDatabase rebuilds them; until then the linked
            // lookup and row loading return early.
            this.DataSourcetableAMSezon = null;
            this.DataSource17tableAMSezon = null;
            // Runs on the new, empty table objects, so only their baseline is cleared.
            this.ResetDirty();
            this.RegisterUpdateHandlers();
            this.RegisterFields();
        }

        /// <summary>
        /// Clears IsActive; a second call finds it already false and returns without doing
        /// anything.
        /// </summary>
        public virtual void TaskFinalize()
        {
            if (!this.executionControl.IsActive)
            {
                return;
            }
            this.executionControl.IsActive = false;
        }

        /// <summary>
        /// Runs at the start of each row: allows RowFinalize to run again for this row, runs the
        /// child task with this control as its parent, hides the record-init marker control and
        /// then processes pending keys.
        /// </summary>
        public virtual void RowInitialize()
        {
            this.executionControl.FinalizeRecord = false;
            // Przepisz_13.Provide receives this control, so the child task is bound to the current
            // instance.
            this.TaskPrzepisz_13 = ZenteNor.Nowa_warstwa.Przepisz_13.Provide(this);
            this.TaskPrzepisz_13.Run();
            this.recordInitControl.Visible = false;
            this.ProcessKeys(true);
            this.ProcessKeys(true);
        }

        public virtual void RowContent()
        {
            this.ProcessKeys(true);
        }

        /// <summary>
        /// FinalizeRecord guards the finalize step, so that a call from Terminate after the loop
        /// already finalized the row does nothing; RowInitialize clears the flag for the next row.
        /// </summary>
        public virtual void RowFinalize()
        {
            if (this.executionControl.FinalizeRecord)
            {
                return;
            }
            this.executionControl.FinalizeRecord = true;
            this.ProcessKeys(true);
        }

        /// <summary>
        /// Sets up both sources. The main one is filtered by the old year and opened at once. The
        /// linked one is only defined here and receives its parameters per row.
        /// </summary>
        private void InitDatabase()
        {
            // The mode is restored before the sources are built; InitializeForm later reads the
            // create, update, select and delete checks to decide how each row is written.
            this.executionControl.RestoreCurrentMode();
            this.tableAMSezon.SetFields("Rok,KRST,NrInw,IloMies,M1,M2,M3,M4,M5,M6,M7,M8,M9,M10,M11,M12");
            this.tableAMSezon.CreateTable();
            // The filter uses only @RokMin; Min and Max are both supplied with the same year
            // value.
            this.tableAMSezon.SetWhereFilter("(Rok = @RokMin)");
            // A custom sort on the execution control takes precedence; otherwise the order comes
            // from GetKey(1, true).
            this.tableAMSezon.SetOrder(this.executionControl.IsCustomSort ? this.executionControl.CustomSort : this.tableAMSezon.GetKey(1, true));
            this.DataSourcetableAMSezon = this.tableAMSezon.GetSource();
            if ((this.DataSourcetableAMSezon != null))
            {
                // The main source uses the old year from the parent, while the linked record
                // always uses the new year.
                this.DataSourcetableAMSezon.AddQuery("RokMin", this.tableAMSezon.PrepareRok(this.parent.PAR_Rok_S_Stary.Rok));
                this.DataSourcetableAMSezon.AddQuery("RokMax", this.tableAMSezon.PrepareRok(this.parent.PAR_Rok_S_Stary.Rok));
                this.DataSourcetableAMSezon.InitSource();
            }
            this.tableAMSezonLink17.SetFields("Rok,KRST,NrInw,IloMies,M1,M2,M3,M4,M5,M6,M7,M8,M9,M10,M11,M12");
            this.tableAMSezonLink17.CreateTable();
            // The linked record is matched on all three key parts, year, KRST and NrInw, whose
            // values are filled in later from the current main row.
            this.tableAMSezonLink17.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            this.tableAMSezonLink17.SetOrder(this.tableAMSezonLink17.GetKey(1, true));
            // GetSource may return null, and every use of this source checks for that.
            this.DataSource17tableAMSezon = this.tableAMSezonLink17.GetSource();
        }

        /// <summary>
        /// Entry point: configures the execution control with the GUI flow, form-init and terminate
        /// callbacks, attaches the change handlers and then shows the control inside the parent.
        /// InitializeForm runs through the FormInitMethod callback.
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
        /// IsTerminating makes this method run once only; later calls, such as the one through
        /// OnParentChanged after CloseForm, return at once.
        /// </summary>
        public virtual void Terminate()
        {
            if (this.executionControl.IsTerminating)
            {
                return;
            }
            this.executionControl.IsTerminating = true;
            // The open row is finalized before the task is marked finished, and the child task is
            // terminated after this control's own finalize steps.
            this.RowFinalize();
            this.TaskFinalize();
            if ((this.TaskPrzepisz_13 != null))
            {
                this.TaskPrzepisz_13.Terminate();
            }
            this.executionControl.IsActive = false;
            // The handlers are detached last, so later changes to the table objects no longer
            // rebind a control that has finished.
            this.UnregisterUpdateHandlers();
        }

        /// <summary>
        /// Detecting removal from the parent here covers both CloseForm and any other code that
        /// removes the control.
        /// </summary>
        protected override void OnParentChanged(System.EventArgs e)
        {
            // The shared instance is cleared before Terminate, so Provide will not hand out a
            // control that is being torn down.
            if ((this.Parent == null))
            {
                singleton = null;
                this.Terminate();
            }
            base.OnParentChanged(e);
        }

        /// <summary>
        /// The child task is closed first. Removing this control from its parent then triggers
        /// OnParentChanged, which clears the singleton and calls Terminate.
        /// </summary>
        public virtual void CloseForm()
        {
            if ((this.TaskPrzepisz_13 != null))
            {
                this.TaskPrzepisz_13.CloseForm();
            }
            if ((this.Parent != null))
            {
                this.Visible = false;
                this.Parent.Controls.Remove(this);
            }
        }

        /// <summary>
        /// A click on the empty surface returns focus to the control the execution flow treats as
        /// current, but only while the task is active.
        /// </summary>
        private void Sezonowe_Click(object sender, EventArgs e)
        {
            if (this.executionControl.IsActive)
            {
                this.executionControl.FocusCurrent();
            }
        }

        /// <summary>
        /// Loads row RowNumber into both table objects and reports whether a row was present. Keys
        /// are blocked and binding is switched off during the load, so change events raised
        /// meanwhile return early from BindControls.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            this.executionControl.DisableKeys = true;
            // While this is false, BindControls returns early, so the field changes made by
            // DataInitialize do not refresh the display one by one.
            this.executionControl.BindControls = false;
            // CurrentDataRow is set to RowNumber whether or not a row was found.
            bool status1 = this.DataInitialize(RowNumber);
            this.executionControl.CurrentDataRow = RowNumber;
            bool status2 = false;
            this.executionControl.BindControls = true;
            // On success the display is bound, the dirty flags are cleared so the loaded values
            // are not counted as edits, keys are re-enabled and the display is bound once more.
            if ((status1 && !status2))
            {
                this.BindControls();
                this.ResetDirty();
                this.executionControl.DisableKeys = false;
                this.BindControls();
                return true;
            }
            // Even when no row was found, the dirty flags are cleared and keys are re-enabled
            // before false is returned, which ends the loop in InitializeForm.
            this.ResetDirty();
            this.executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// Fills both table objects for RowNumber. Outside create mode it reads from the main
        /// source; in create mode it starts from blank values. In both cases it then looks up the
        /// matching new-year record.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            // The handlers stay detached while the fields are filled, so no KRST or NrInw change
            // can trigger a reload of the linked record in the middle of the fill. Every return
            // path attaches them again.
            this.UnregisterUpdateHandlers();
            // This branch covers update, select and delete modes; here the row must already exist
            // in the main source.
            if (!this.executionControl.IsCreateMode)
            {
                this.tableAMSezon.ResetIdentity();
                this.tableAMSezonLink17.ResetIdentity();
                // Returns false when InitDatabase has not run or was reset; the handlers are
                // attached again before returning.
                if ((this.DataSourcetableAMSezon == null))
                {
                    this.RegisterUpdateHandlers();
                    return false;
                }
                if (!this.DataSourcetableAMSezon.HasRow(RowNumber))
                {
                    this.RegisterUpdateHandlers();
                    return false;
                }
                // All sixteen columns plus the identity are read, so the later update or delete
                // applies to this exact row.
                DataRowView row = this.DataSourcetableAMSezon.ReadRow(RowNumber);
                this.tableAMSezon.ReadIdentity(row);
                this.tableAMSezon.ReadRok(row);
                this.tableAMSezon.ReadKRST(row);
                this.tableAMSezon.ReadNrInw(row);
                this.tableAMSezon.ReadIloMies(row);
                this.tableAMSezon.ReadM1(row);
                this.tableAMSezon.ReadM2(row);
                this.tableAMSezon.ReadM3(row);
                this.tableAMSezon.ReadM4(row);
                this.tableAMSezon.ReadM5(row);
                this.tableAMSezon.ReadM6(row);
                this.tableAMSezon.ReadM7(row);
                this.tableAMSezon.ReadM8(row);
                this.tableAMSezon.ReadM9(row);
                this.tableAMSezon.ReadM10(row);
                this.tableAMSezon.ReadM11(row);
                this.tableAMSezon.ReadM12(row);
                if ((this.DataSource17tableAMSezon != null))
                {
                    // The lookup parameters are taken from the main row just read, so the linked
                    // record follows that row's KRST and NrInw in the new year.
                    this.DataSource17tableAMSezon.AddQuery("RokMin", this.tableAMSezonLink17.PrepareRok(this.parent.PAR_Rok_S_Nowy.Rok));
                    this.DataSource17tableAMSezon.AddQuery("RokMax", this.tableAMSezonLink17.PrepareRok(this.parent.PAR_Rok_S_Nowy.Rok));
                    this.DataSource17tableAMSezon.AddQuery("KRSTMin", this.tableAMSezonLink17.PrepareKRST(this.tableAMSezon.KRST));
                    this.DataSource17tableAMSezon.AddQuery("KRSTMax", this.tableAMSezonLink17.PrepareKRST(this.tableAMSezon.KRST));
                    this.DataSource17tableAMSezon.AddQuery("NrInwMin", this.tableAMSezonLink17.PrepareNrInw(this.tableAMSezon.NrInw));
                    this.DataSource17tableAMSezon.AddQuery("NrInwMax", this.tableAMSezonLink17.PrepareNrInw(this.tableAMSezon.NrInw));
                    this.DataSource17tableAMSezon.ReinitSource();
                }
                // Same rule as LoadTableRow17tableAMSezon: the first match is read, otherwise the
                // linked object is given default values.
                if ((this.DataSource17tableAMSezon != null))
                {
                    if (this.DataSource17tableAMSezon.HasRow(0))
                    {
                        DataRowView row1 = this.DataSource17tableAMSezon.ReadRow(0);
                        this.tableAMSezonLink17.ReadIdentity(row1);
                        this.tableAMSezonLink17.ReadRok(row1);
                        this.tableAMSezonLink17.ReadKRST(row1);
                        this.tableAMSezonLink17.ReadNrInw(row1);
                        this.tableAMSezonLink17.ReadIloMies(row1);
                        this.tableAMSezonLink17.ReadM1(row1);
                        this.tableAMSezonLink17.ReadM2(row1);
                        this.tableAMSezonLink17.ReadM3(row1);
                        this.tableAMSezonLink17.ReadM4(row1);
                        this.tableAMSezonLink17.ReadM5(row1);
                        this.tableAMSezonLink17.ReadM6(row1);
                        this.tableAMSezonLink17.ReadM7(row1);
                        this.tableAMSezonLink17.ReadM8(row1);
                        this.tableAMSezonLink17.ReadM9(row1);
                        this.tableAMSezonLink17.ReadM10(row1);
                        this.tableAMSezonLink17.ReadM11(row1);
                        this.tableAMSezonLink17.ReadM12(row1);
                    }
                    else
                    {
                        // When no new-year record exists, a default one is built from the main
                        // row's key, so writing it creates that record.
                        this.tableAMSezonLink17.ResetIdentity();
                        this.tableAMSezonLink17.Rok = this.parent.PAR_Rok_S_Nowy.Rok;
                        this.tableAMSezonLink17.KRST = this.tableAMSezon.KRST;
                        this.tableAMSezonLink17.NrInw = this.tableAMSezon.NrInw;
                        this.tableAMSezonLink17.IloMies = 0;
                        this.tableAMSezonLink17.M1 = false;
                        this.tableAMSezonLink17.M2 = false;
                        this.tableAMSezonLink17.M3 = false;
                        this.tableAMSezonLink17.M4 = false;
                        this.tableAMSezonLink17.M5 = false;
                        this.tableAMSezonLink17.M6 = false;
                        this.tableAMSezonLink17.M7 = false;
                        this.tableAMSezonLink17.M8 = false;
                        this.tableAMSezonLink17.M9 = false;
                        this.tableAMSezonLink17.M10 = false;
                        this.tableAMSezonLink17.M11 = false;
                        this.tableAMSezonLink17.M12 = false;
                    }
                }
            }
            else
            {
                // Create mode starts the main row blank: Rok and KRST 0, NrInw empty, IloMies 0
                // and all month flags false.
                this.tableAMSezon.ResetIdentity();
                this.tableAMSezonLink17.ResetIdentity();
                this.tableAMSezon.Rok = 0;
                this.tableAMSezon.KRST = 0;
                this.tableAMSezon.NrInw = "";
                this.tableAMSezon.IloMies = 0;
                this.tableAMSezon.M1 = false;
                this.tableAMSezon.M2 = false;
                this.tableAMSezon.M3 = false;
                this.tableAMSezon.M4 = false;
                this.tableAMSezon.M5 = false;
                this.tableAMSezon.M6 = false;
                this.tableAMSezon.M7 = false;
                this.tableAMSezon.M8 = false;
                this.tableAMSezon.M9 = false;
                this.tableAMSezon.M10 = false;
                this.tableAMSezon.M11 = false;
                this.tableAMSezon.M12 = false;
                // The linked lookup here runs with the blank key KRST 0 and an empty NrInw, under
                // the new year.
                if ((this.DataSource17tableAMSezon != null))
                {
                    this.DataSource17tableAMSezon.AddQuery("RokMin", this.tableAMSezonLink17.PrepareRok(this.parent.PAR_Rok_S_Nowy.Rok));
                    this.DataSource17tableAMSezon.AddQuery("RokMax", this.tableAMSezonLink17.PrepareRok(this.parent.PAR_Rok_S_Nowy.Rok));
                    this.DataSource17tableAMSezon.AddQuery("KRSTMin", this.tableAMSezonLink17.PrepareKRST(this.tableAMSezon.KRST));
                    this.DataSource17tableAMSezon.AddQuery("KRSTMax", this.tableAMSezonLink17.PrepareKRST(this.tableAMSezon.KRST));
                    this.DataSource17tableAMSezon.AddQuery("NrInwMin", this.tableAMSezonLink17.PrepareNrInw(this.tableAMSezon.NrInw));
                    this.DataSource17tableAMSezon.AddQuery("NrInwMax", this.tableAMSezonLink17.PrepareNrInw(this.tableAMSezon.NrInw));
                    this.DataSource17tableAMSezon.ReinitSource();
                }
                if ((this.DataSource17tableAMSezon != null))
                {
                    if (this.DataSource17tableAMSezon.HasRow(0))
                    {
                        DataRowView row2 = this.DataSource17tableAMSezon.ReadRow(0);
                        this.tableAMSezonLink17.ReadIdentity(row2);
                        this.tableAMSezonLink17.ReadRok(row2);
                        this.tableAMSezonLink17.ReadKRST(row2);
                        this.tableAMSezonLink17.ReadNrInw(row2);
                        this.tableAMSezonLink17.ReadIloMies(row2);
                        this.tableAMSezonLink17.ReadM1(row2);
                        this.tableAMSezonLink17.ReadM2(row2);
                        this.tableAMSezonLink17.ReadM3(row2);
                        this.tableAMSezonLink17.ReadM4(row2);
                        this.tableAMSezonLink17.ReadM5(row2);
                        this.tableAMSezonLink17.ReadM6(row2);
                        this.tableAMSezonLink17.ReadM7(row2);
                        this.tableAMSezonLink17.ReadM8(row2);
                        this.tableAMSezonLink17.ReadM9(row2);
                        this.tableAMSezonLink17.ReadM10(row2);
                        this.tableAMSezonLink17.ReadM11(row2);
                        this.tableAMSezonLink17.ReadM12(row2);
                    }
                    else
                    {
                        this.tableAMSezonLink17.ResetIdentity();
                        this.tableAMSezonLink17.Rok = this.parent.PAR_Rok_S_Nowy.Rok;
                        this.tableAMSezonLink17.KRST = this.tableAMSezon.KRST;
                        this.tableAMSezonLink17.NrInw = this.tableAMSezon.NrInw;
                        this.tableAMSezonLink17.IloMies = 0;
                        this.tableAMSezonLink17.M1 = false;
                        this.tableAMSezonLink17.M2 = false;
                        this.tableAMSezonLink17.M3 = false;
                        this.tableAMSezonLink17.M4 = false;
                        this.tableAMSezonLink17.M5 = false;
                        this.tableAMSezonLink17.M6 = false;
                        this.tableAMSezonLink17.M7 = false;
                        this.tableAMSezonLink17.M8 = false;
                        this.tableAMSezonLink17.M9 = false;
                        this.tableAMSezonLink17.M10 = false;
                        this.tableAMSezonLink17.M11 = false;
                        this.tableAMSezonLink17.M12 = false;
                    }
                }
            }
            this.RegisterUpdateHandlers();
            return true;
        }

        /// <summary>
        /// Processes one key from the shared buffer: a key the main program handles is dropped,
        /// form events such as close, cancel, refresh and field moves are handled here, and any key
        /// still left is re-sent when sendKeyBack is true. Returns true only when a next-field move
        /// succeeds and sendKeyBack is false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            try
            {
                // keys are capture after row load, but before task controller input
                // so this must be executed first
                if ((this.TaskPrzepisz_13 != null))
                {
                    this.TaskPrzepisz_13.ProcessKeys(sendKeyBack);
                }
                // This is checked after the child task has had its turn, so the child still
                // receives keys when this control is refusing them.
                if (!this.executionControl.CanAcceptKeys(this, this.recordInitControl))
                {
                    return false;
                }
                this.executionControl.DisableKeys = true;
                // The buffer is peeked first so that an empty buffer returns without consuming
                // anything.
                string key = Keyboard.PeekKeyBuffer();
                if (string.IsNullOrEmpty(key))
                {
                    return false;
                }
                // From here the key is consumed. Each branch that handles it sets it to null, so
                // no later branch or the send-back acts on the same key.
                key = Keyboard.PoolKeyBuffer();
                // The main program sees the key before the local event checks and can consume it.
                if (Main_Program.Main_Program.This.ProcessKeys(key, this))
                {
                    key = null;
                }
                // Close and Exit both terminate the task.
                if (Keyboard.IsEventKey(key, EventDefs.EventClose))
                {
                    this.Terminate();
                    key = null;
                }
                // Cancel and ViewRefresh both rebuild the sources and reload the first row, and
                // terminate the task when there is no first row.
                if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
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
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventExit))
                {
                    this.Terminate();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))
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
                    key = null;
                }
                // The shift-tab is only sent when the active control does not take the key itself.
                if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
                {
                    if (!Keyboard.AcceptsKey(key, this.ActiveControl))
                    {
                        Keyboard.SendShiftTabKey();
                    }
                    key = null;
                }
                // If the active control takes the key itself, nothing is moved; otherwise focus
                // goes to the next control with tab-stop order, nested controls and wrap-around.
                if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
                {
                    if (!Keyboard.AcceptsKey(key, this.ActiveControl))
                    {
                        if (this.SelectNextControl(this.ActiveControl, true, true, true, true))
                        {
                            // With sendKeyBack false a successful move returns true at once; the
                            // finally block still re-enables keys.
                            if (!sendKeyBack)
                            {
                                return true;
                            }
                        }
                    }
                    key = null;
                }
                // Any key not yet handled is passed through the global handler, which may consume
                // it or return it.
                key = GlobalEventHandler.HandleGlobalEvents(key);
                // Keys left over are pushed back to the keyboard only when the caller asked for
                // it; the KeyDown path passes false.
                if (sendKeyBack && !(key == null))
                {
                    Keyboard.SendKeys(key);
                }
            }
            finally
            {
                // DisableKeys is cleared on every exit from the try block, including the early
                // returns and exceptions.
                this.executionControl.DisableKeys = false;
            }
            this.ProcessKeys(sendKeyBack);
            return false;
        }

        /// <summary>
        /// Form-init callback. It does nothing while the control has no parent. Otherwise it
        /// registers the execution control on the form stack and loads rows from 0 until
        /// RowLoadData fails. Each row is processed and then written according to the current mode.
        /// Afterwards the task is terminated and the execution control is removed from the stack.
        /// </summary>
        private void InitializeForm()
        {
            if ((this.Parent != null))
            {
                FormStack.Stack.Add(this.executionControl);
                this.InitDatabase();
                // The loop ends at the first row number for which RowLoadData returns false. For
                // example, with three matching rows, rows 0 to 2 are processed and the load of row
                // 3 ends the loop.
                for (int RowNumber = 0; (this.RowLoadData(RowNumber) == true); RowNumber += 1)
                {
                    this.RowInitialize();
                    this.RowContent();
                    this.RowFinalize();
                    // The checks are independent if statements, not else-if. In every mode the
                    // linked record is written, while the main row is inserted, updated or
                    // deleted, or left unchanged in select mode.
                    if (this.executionControl.IsCreateMode)
                    {
                        this.tableAMSezon.Insert();
                        this.tableAMSezonLink17.Write();
                    }
                    if (this.executionControl.IsUpdateMode)
                    {
                        this.tableAMSezon.Update();
                        this.tableAMSezonLink17.Write();
                    }
                    if (this.executionControl.IsSelectMode)
                    {
                        this.tableAMSezonLink17.Write();
                    }
                    if (this.executionControl.IsDeleteMode)
                    {
                        this.tableAMSezon.Delete();
                        this.tableAMSezonLink17.Write();
                    }
                    this.executionControl.ApplicationEvents();
                }
                // Terminate finds the last row already finalized, so its RowFinalize call does
                // nothing.
                this.Terminate();
                FormStack.Stack.Remove(this.executionControl);
                this.executionControl.IsActive = false;
            }
        }

        private void Sezonowe_Load(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Flow callback for tab moves. When the target is the record-finalize marker, with
        /// TabIndex 37, the method calls itself with 0, which does not match 37 and returns at
        /// once, and then moves focus to the first control in tab order. It always returns true.
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
        {
            if ((tabIndex == this.recordFinalizeControl.TabIndex))
            {
                this.PerformGUI(0, true, true);
                this.SelectNextControl(this, true, true, true, true);
            }
            return true;
        }

        /// <summary>
        /// Queues the pressed key in the shared buffer and processes it without re-sending
        /// leftovers.
        /// </summary>
        private void Sezonowe_KeyDown(object sender, KeyEventArgs e)
        {
            Keyboard.KeyPut(e.KeyData);
            this.ProcessKeys(false);
        }

        public virtual void BindControls(object sender, System.EventArgs e)
        {
            this.BindControls();
        }

        /// <summary>
        /// Refreshes the displayed value. It returns early before Run has created the execution
        /// control and while RowLoadData has binding switched off.
        /// </summary>
        private void BindControls()
        {
            if ((this.executionControl == null))
            {
                return;
            }
            if (!this.executionControl.BindControls)
            {
                return;
            }
            decimal value;
            // The value from Runtime.IterCount for this control and 0 is written to
            // EditEmpty_Name, and the active control is then refreshed.
            value = (decimal)Runtime.IterCount(this, 0);
            this.EditEmpty_Name.SetValueIfDifferent(value);
            Runtime.UpdateActiveControl(this);
        }

        /// <summary>
        /// Records the entered control as current and clears the status message when focus moved to
        /// a different control.
        /// </summary>
        private void EditEmpty_Name_Enter(object sender, EventArgs e)
        {
            this.executionControl.CurrentControl = (sender as Control);
            if (this.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// On leaving the number field, previous and current controls are recorded and the
        /// execution flow runs from this field to the newly active control.
        /// </summary>
        private void EditEmpty_Name_Validated(object sender, EventArgs e)
        {
            this.executionControl.PreviousControl = this.EditEmpty_Name;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, (sender as Control), this.ActiveControl);
        }

        /// <summary>
        /// Runs the flow from the start of the record to the current control, but only the first
        /// time in a row this control is the sender, so a repeated validation does not run the flow
        /// twice.
        /// </summary>
        private void recordInitControl_Validated(object sender, System.EventArgs e)
        {
            if ((this.executionControl.PreviousControl != sender))
            {
                this.executionControl.PreviousControl = (sender as Control);
                this.executionControl.CurrentControl = this.ActiveControl;
                this.executionControl.ExecuteFlow(this, null, this.executionControl.CurrentControl);
            }
        }

        private void recordFinalizeControl_Enter(object sender, EventArgs e)
        {
        }
    }
}
