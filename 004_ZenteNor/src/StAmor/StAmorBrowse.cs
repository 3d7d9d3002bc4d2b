/*
 * Shows a browsable list of TableStAmor records filtered by the parent's v0_Rok and an optional
 * KRST range. For each current row it fills read-only description fields from two lookup tables,
 * TableAMSKRST and TableAMSDSP, which are re-queried by year, KRST and DSP. Run builds an
 * ExecutionControl and opens the dialog. InitializeForm then calls InitDatabase and asks the
 * StAmorBrowseTable grid to load and fetch rows, which return through RowLoadData, DataInitialize,
 * RowInitialize and BindControls. Field update events drive BindControls and the lookup reloads,
 * and they are detached while a row is read so that loading does not set them off. Keys, buttons
 * and user actions all go through the keyboard buffer into ProcessKeys, which opens child tasks,
 * moves the grid, refreshes, deletes, or in P_Slownik mode returns the chosen row to the parent
 * and closes.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.StAmor
{
    /// <summary>
    /// Summary description for the StAmorBrowse class.
    /// </summary>
    public class StAmorBrowse : System.Windows.Forms.Form
    {
        #region Class Constructors
        /// <summary>
        /// Parameterless constructor: builds the controls and field registrations but leaves parent
        /// null. RegisterUpdateHandlers, the lookup queries, RowFinalize and BindControls all
        /// dereference parent, so parent must be assigned before Run is called on an instance made
        /// this way.
        /// </summary>
        public StAmorBrowse()
        {
            this.InitializeComponent();
            this.RegisterFields();
            // The grid gets a back reference to this form so it can call into it. This has to
            // follow InitializeComponent, because the grid object is created there.
            this.TableStAmorBrowse.parentTask = this;
        }

        /// <summary>
        /// Constructor used by Provide. parent is stored before RegisterFields, and the grid back
        /// reference is set last, the same as in the parameterless constructor.
        /// </summary>
        public StAmorBrowse(StAmor parentControl)
        {
            this.InitializeComponent();
            this.parent = parentControl;
            this.RegisterFields();
            this.TableStAmorBrowse.parentTask = this;
        }
        #endregion

        #region Class Fields
        /// <summary>
        /// Created anew in every Run. It holds the current mode, the current row index, the key and
        /// binding switches and the focus flow. Most handlers here use it without a null check, so
        /// they assume Run has already been called; only BindControls checks for null.
        /// </summary>
        public ExecutionControl executionControl;

        /// <summary>
        /// Filled by RegisterFields with a getter, setters and a dirty check for each registered
        /// field. It is replaced by a new stack every time RegisterFields runs, that is, in the
        /// constructors and in ResetData.
        /// </summary>
        public FieldStack reflect;

        /// <summary>
        /// Record used to identify the current internal record of the program.
        /// </summary>
        public TableStAmor tableStAmor = new TableStAmor();
        /// <summary>
        /// Record used to identify the current internal record of the program.
        /// </summary>
        public TableAMSKRST tableAMSKRSTLink10 = new TableAMSKRST();
        /// <summary>
        /// Record used to identify the current internal record of the program.
        /// </summary>
        public TableAMSDSP tableAMSDSPLink17 = new TableAMSDSP();

        /// <summary>
        /// Format type; .
        /// </summary>
        private const string format_v_saRekordy = "X";


        /// <summary>
        /// Public backing field. Writing it directly skips the dirty flag and the update event,
        /// which is what ResetData and the third delegate registered in RegisterFields rely on.
        /// </summary>
        public bool field_v_saRekordy;
        
        /// <summary>
        /// Multicast delegate behind eventUpdate_v_saRekordy. RegisterUpdateHandlers also adds
        /// BindControls to it directly, without going through the event.
        /// </summary>
        private EventHandler handlerUpdate_v_saRekordy;
        /// <summary>
        /// Set by the v_saRekordy setter on a real change, cleared by ResetDirty and read by
        /// IsDirty.
        /// </summary>
        public bool isDirty_v_saRekordy;

        /// <summary>
        /// Parent Child Relationship
        /// </summary>
        [ParentProgram(false, true)]
        public StAmor parent;

        /// <summary>
        /// Singleton instance of current program.
        /// </summary>
        private static StAmorBrowse singleton;


        // <summary>
        // Class "Database.DataEngine" instance provides record retrieval from table.
        // </summary>
        public DataEngine DataSourcetableStAmor;

        // <summary>
        // Class "Database.DataEngine" instance provides record retrieval from table.
        // </summary>
        private DataEngine DataSource10tableAMSKRST;


        // <summary>
        // Class "Database.DataEngine" instance provides record retrieval from table.
        // </summary>
        private DataEngine DataSource17tableAMSDSP;


        /// <summary>
        /// Child tasks opened from keys, buttons and user actions. Each is kept so it can be
        /// terminated before it is opened again and when this form terminates. ProcessKeys also
        /// forwards keys to TaskUsun and ProgPlusiNacisnij_klawisz through these fields.
        /// </summary>
        public StAmorBrowseDM TaskStAmorBrowseDM;
        public Usun TaskUsun;
        public Drukuj TaskDrukuj;
        public Szukaj TaskSzukaj;
        public IPlusiNacisnij_klawisz ProgPlusiNacisnij_klawisz;
        #endregion

        #region Class Properties
        /// <summary>
        /// Format attribute for variable "v_saRekordy".
        /// </summary>
        public virtual string Formatv_saRekordy
        {
            // Always returns the constant format "X". The property is virtual, so a subclass may
            // return a different one.
            get
            {
                return StAmorBrowse.format_v_saRekordy;
            }
        }

        /// <summary>
        /// Variable to assert/retract record selection. (in memory only)
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool v_saRekordy
        {
            get
            {
                return field_v_saRekordy;
            }
            // Only a real change of value sets the dirty flag and raises the event; assigning the
            // same value does nothing. For example, RowInitialize changing false to true marks the
            // field dirty and runs BindControls through the handler, while a second assignment of
            // true is ignored.
            set
            {
                if (field_v_saRekordy != value)
                {
                    this.field_v_saRekordy = value;
                    isDirty_v_saRekordy = true;
                    // Invoke update handlers
                    if (handlerUpdate_v_saRekordy != null)
                    {
                        // The handler receives null EventArgs. BindControls, the only handler
                        // attached in this class, ignores its arguments.
                        handlerUpdate_v_saRekordy(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// String form of v_saRekordy, converted through Language with the same "X" format as
        /// Formatv_saRekordy. The setter assigns through the property, so the dirty flag and the
        /// update event still apply.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_saRekordy_String
        {
            get
            {
                return Language.Str(this.v_saRekordy, "X");
            }
            set
            {
                this.v_saRekordy = Language.ValBool(value, "X", null, false);
            }
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Activate field eventUpdate_v_saRekordy.
        /// </summary>
        public event EventHandler eventUpdate_v_saRekordy
        {
            // Synchronized add and remove lock on this instance, so two threads subscribing at the
            // same time cannot lose a handler. Raising the event in the v_saRekordy setter does
            // not take that lock.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                handlerUpdate_v_saRekordy += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                handlerUpdate_v_saRekordy -= value;
            }
        }

        /// <summary>
        /// Runs when the main record's KRST changes. Both lookups depend on KRST, and the DSP
        /// lookup also depends on DSP, so both are re-queried before the controls are redrawn.
        /// </summary>
        private void Update_KRSTTableStAmor(Object sender, EventArgs e)
        {
            this.LoadTableRow10tableAMSKRST();
            this.LoadTableRow17tableAMSDSP();
            this.BindControls();
        }

        /// <summary>
        /// A DSP change only affects the DSP lookup, so the KRST lookup keeps its current row.
        /// </summary>
        private void Update_DSPTableStAmor(Object sender, EventArgs e)
        {
            this.LoadTableRow17tableAMSDSP();
            this.BindControls();
        }

        /// <summary>
        /// Re-queries TableAMSKRST for the parent's v0_Rok and the current KRST of the main record.
        /// Min and Max receive the same value, and the filter set in InitDatabase only uses RokMin
        /// and KRSTMin, so the match is exact. If InitDatabase has not run since the last
        /// ResetData, the source is null and the link record keeps its old values.
        /// </summary>
        private void LoadTableRow10tableAMSKRST()
        {
            // SQL string construction
            if (DataSource10tableAMSKRST != null)
            {
                DataSource10tableAMSKRST.AddQuery("RokMin", this.tableAMSKRSTLink10.PrepareRok(parent.v0_Rok));
                DataSource10tableAMSKRST.AddQuery("RokMax", this.tableAMSKRSTLink10.PrepareRok(parent.v0_Rok));
                DataSource10tableAMSKRST.AddQuery("KRSTMin", this.tableAMSKRSTLink10.PrepareKRST(tableStAmor.KRST.KRST));
                DataSource10tableAMSKRST.AddQuery("KRSTMax", this.tableAMSKRSTLink10.PrepareKRST(tableStAmor.KRST.KRST));

                // Prepared SQL string execution
                DataSource10tableAMSKRST.ReinitSource();
            }

            // Process query
            if (DataSource10tableAMSKRST != null)
            {
                // Only the first returned row is read, and any further rows are ignored.
                if (DataSource10tableAMSKRST.HasRow(0))
                {
                    DataRowView dataRow = DataSource10tableAMSKRST.ReadRow(0);

                    this.tableAMSKRSTLink10.ReadIdentity(dataRow);
                    this.tableAMSKRSTLink10.ReadRok(dataRow);
                    this.tableAMSKRSTLink10.ReadKRST(dataRow);
                    this.tableAMSKRSTLink10.ReadNazwa1(dataRow);
                    this.tableAMSKRSTLink10.ReadNazwa2(dataRow);
                }
                else
                {
                    // When nothing matches, the link fields are zeroed or emptied so the
                    // description boxes show blank text instead of the previous row's names. If
                    // the handlers are attached, each assignment can raise that field's update
                    // event and run BindControls.
                    this.tableAMSKRSTLink10.ResetIdentity();
                    this.tableAMSKRSTLink10.Rok = 0;
                    this.tableAMSKRSTLink10.KRST = 0;
                    this.tableAMSKRSTLink10.Nazwa1 = "";
                    this.tableAMSKRSTLink10.Nazwa2 = "";
                }
            }
        }

        /// <summary>
        /// Same pattern as LoadTableRow10tableAMSKRST, with DSP as a third exact key. For example,
        /// year y, KRST 3 and DSP "A" read the first TableAMSDSP row with those three values, or
        /// clear the link fields if there is none.
        /// </summary>
        private void LoadTableRow17tableAMSDSP()
        {
            // SQL string construction
            if (DataSource17tableAMSDSP != null)
            {
                DataSource17tableAMSDSP.AddQuery("RokMin", this.tableAMSDSPLink17.PrepareRok(parent.v0_Rok));
                DataSource17tableAMSDSP.AddQuery("RokMax", this.tableAMSDSPLink17.PrepareRok(parent.v0_Rok));
                DataSource17tableAMSDSP.AddQuery("KRSTMin", this.tableAMSDSPLink17.PrepareKRST(tableStAmor.KRST.KRST));
                DataSource17tableAMSDSP.AddQuery("KRSTMax", this.tableAMSDSPLink17.PrepareKRST(tableStAmor.KRST.KRST));
                DataSource17tableAMSDSP.AddQuery("DSPMin", this.tableAMSDSPLink17.PrepareDSP(tableStAmor.DSP.DSP));
                DataSource17tableAMSDSP.AddQuery("DSPMax", this.tableAMSDSPLink17.PrepareDSP(tableStAmor.DSP.DSP));

                // Prepared SQL string execution
                DataSource17tableAMSDSP.ReinitSource();
            }

            // Process query
            if (DataSource17tableAMSDSP != null)
            {
                // Empty result: identity is reset and Rok, KRST, DSP and NaDSP are cleared, as in
                // the KRST lookup.
                if (DataSource17tableAMSDSP.HasRow(0))
                {
                    DataRowView dataRow = DataSource17tableAMSDSP.ReadRow(0);

                    this.tableAMSDSPLink17.ReadIdentity(dataRow);
                    this.tableAMSDSPLink17.ReadRok(dataRow);
                    this.tableAMSDSPLink17.ReadKRST(dataRow);
                    this.tableAMSDSPLink17.ReadDSP(dataRow);
                    this.tableAMSDSPLink17.ReadNaDSP(dataRow);
                }
                else
                {
                    this.tableAMSDSPLink17.ResetIdentity();
                    this.tableAMSDSPLink17.Rok = 0;
                    this.tableAMSDSPLink17.KRST = 0;
                    this.tableAMSDSPLink17.DSP = "";
                    this.tableAMSDSPLink17.NaDSP = "";
                }
            }
        }
        #endregion

        #region Class Methods
        /// <summary>
        /// Register update event handlers
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            // Each update event of the main record, of both link records, of v_saRekordy and of
            // the parent's P_Range redraws the controls. KRST and DSP changes go through the
            // Update_ handlers so the lookups reload first. Every call adds one more subscription,
            // so calls must alternate with UnregisterUpdateHandlers, or BindControls runs more
            // than once per change.
            tableStAmor.Rok.eventUpdate_Rok += new EventHandler(BindControls);
            tableStAmor.KRST.eventUpdate_KRST += new EventHandler(Update_KRSTTableStAmor);
            tableStAmor.DSP.eventUpdate_DSP += new EventHandler(Update_DSPTableStAmor);
            tableStAmor.StopaOdd.eventUpdate__Odsetek += new EventHandler(BindControls);
            tableStAmor.StopaDoo.eventUpdate__Odsetek += new EventHandler(BindControls);
            tableStAmor.WspPodwLin.eventUpdate_S_Wspolczynnik_podw_ += new EventHandler(BindControls);
            tableStAmor.WspPodwDeg.eventUpdate_S_Wspolczynnik_podw_ += new EventHandler(BindControls);
            this.handlerUpdate_v_saRekordy += new EventHandler(BindControls);
            tableAMSKRSTLink10.eventUpdate_Rok += new EventHandler(BindControls);
            tableAMSKRSTLink10.eventUpdate_KRST += new EventHandler(BindControls);
            tableAMSKRSTLink10.eventUpdate_Nazwa1 += new EventHandler(BindControls);
            tableAMSKRSTLink10.eventUpdate_Nazwa2 += new EventHandler(BindControls);
            tableAMSDSPLink17.eventUpdate_Rok += new EventHandler(BindControls);
            tableAMSDSPLink17.eventUpdate_KRST += new EventHandler(BindControls);
            tableAMSDSPLink17.eventUpdate_DSP += new EventHandler(BindControls);
            tableAMSDSPLink17.eventUpdate_NaDSP += new EventHandler(BindControls);
            // P_Range drives the visibility of Button_Rodz_DSP in BindControls, so a change on the
            // parent must redraw this form.
            parent.eventUpdate_P_Range += new EventHandler(BindControls);
        }

        /// <summary>
        /// Remove update event handlers
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            // Removes with new delegate instances. This works because delegate equality compares
            // the target and the method, so each line removes one matching subscription. Removing
            // a subscription that is not there does nothing.
            tableStAmor.Rok.eventUpdate_Rok -= new EventHandler(BindControls);
            tableStAmor.KRST.eventUpdate_KRST -= new EventHandler(Update_KRSTTableStAmor);
            tableStAmor.DSP.eventUpdate_DSP -= new EventHandler(Update_DSPTableStAmor);
            tableStAmor.StopaOdd.eventUpdate__Odsetek -= new EventHandler(BindControls);
            tableStAmor.StopaDoo.eventUpdate__Odsetek -= new EventHandler(BindControls);
            tableStAmor.WspPodwLin.eventUpdate_S_Wspolczynnik_podw_ -= new EventHandler(BindControls);
            tableStAmor.WspPodwDeg.eventUpdate_S_Wspolczynnik_podw_ -= new EventHandler(BindControls);
            this.handlerUpdate_v_saRekordy -= new EventHandler(BindControls);
            tableAMSKRSTLink10.eventUpdate_Rok -= new EventHandler(BindControls);
            tableAMSKRSTLink10.eventUpdate_KRST -= new EventHandler(BindControls);
            tableAMSKRSTLink10.eventUpdate_Nazwa1 -= new EventHandler(BindControls);
            tableAMSKRSTLink10.eventUpdate_Nazwa2 -= new EventHandler(BindControls);
            tableAMSDSPLink17.eventUpdate_Rok -= new EventHandler(BindControls);
            tableAMSDSPLink17.eventUpdate_KRST -= new EventHandler(BindControls);
            tableAMSDSPLink17.eventUpdate_DSP -= new EventHandler(BindControls);
            tableAMSDSPLink17.eventUpdate_NaDSP -= new EventHandler(BindControls);
            parent.eventUpdate_P_Range -= new EventHandler(BindControls);
        }
        /// <summary>
        /// Register fields with reflection and persistence stacks.
        /// </summary>
        private void RegisterFields()
        {
            // A new stack is built on each call, so registrations from an earlier call are not
            // kept.
            this.reflect = new FieldStack(this, false);

            this.tableStAmor.RegisterRok(reflect);
            this.tableStAmor.RegisterKRST(reflect);
            this.tableStAmor.RegisterDSP(reflect);
            this.tableStAmor.RegisterStopaOdd(reflect);
            this.tableStAmor.RegisterStopaDoo(reflect);
            this.tableStAmor.RegisterWspPodwLin(reflect);
            this.tableStAmor.RegisterWspPodwDeg(reflect);
            // v_saRekordy is registered by hand with four delegates: a getter; a setter through
            // the property, which marks the field dirty and raises its event; a setter on the
            // backing field, which does neither; and the dirty check. The (bool) casts throw if
            // the value is null or not a boxed bool.
            this.reflect.Register("v_saRekordy", null, typeof(bool),
                new FieldStack.GetValue(delegate() { return v_saRekordy; }),
                new FieldStack.SetValue(delegate(object val) { v_saRekordy = (bool)val; }),
                new FieldStack.SetValue(delegate(object val) { this.field_v_saRekordy = (bool)val; }),
                new FieldStack.IsDirty(delegate() { return isDirty_v_saRekordy; }));
            // Fields of both link records go into the same stack after the main record's fields.
            // Their identity fields are not registered here.
            this.tableAMSKRSTLink10.RegisterRok(reflect);
            this.tableAMSKRSTLink10.RegisterKRST(reflect);
            this.tableAMSKRSTLink10.RegisterNazwa1(reflect);
            this.tableAMSKRSTLink10.RegisterNazwa2(reflect);
            this.tableAMSDSPLink17.RegisterRok(reflect);
            this.tableAMSDSPLink17.RegisterKRST(reflect);
            this.tableAMSDSPLink17.RegisterDSP(reflect);
            this.tableAMSDSPLink17.RegisterNaDSP(reflect);
        }

        /// <summary>
        /// Clears the dirty state of all four parts, so that after a row has loaded only later
        /// edits count as changes.
        /// </summary>
        private void ResetDirty()
        {
            this.isDirty_v_saRekordy = false;
            tableStAmor.ResetDirty();
            tableAMSKRSTLink10.ResetDirty();
            tableAMSDSPLink17.ResetDirty();
        }

        /// <summary>
        /// Short-circuit ORs: once one part reports dirty, the later IsDirty calls are skipped.
        /// </summary>
        private bool IsDirty()
        {
            bool dirty = false;
            dirty = dirty || isDirty_v_saRekordy;
            dirty = dirty || tableStAmor.IsDirty();
            dirty = dirty || tableAMSKRSTLink10.IsDirty();
            dirty = dirty || tableAMSDSPLink17.IsDirty();
            return dirty;
        }

        /// <summary>
        /// Get singleton task instance for the specified parent.
        /// </summary>
        /// <param name="parentControl">Parent task or dialog.</param>
        /// <returns>Task instance (singleton).</returns>
        public static StAmorBrowse Provide(StAmor parentControl)
        {
            // A new instance is built when there is none, when Runtime.CheckParent returns true
            // for the existing one, or when the existing one is hidden. The null check comes
            // first, so Visible is only read on an existing instance. Otherwise the existing form
            // is reused and reset.
            if (StAmorBrowse.singleton == null || Runtime.CheckParent(StAmorBrowse.singleton, 
                StAmorBrowse.singleton.parent, parentControl) || !singleton.Visible)
            {
                if (StAmorBrowse.singleton != null && StAmorBrowse.singleton.Visible)
                {
                    // Only a visible instance is closed. Close raises OnClosed, which sets
                    // singleton to null and runs Terminate, before the field is reassigned on the
                    // next line.
                    StAmorBrowse.singleton.Close();
                }
                StAmorBrowse.singleton = new StAmorBrowse(parentControl);
            }
            else
            {
                // Reuse path: the form is enabled again, bound to the new parent, and reset so
                // that no record or data source from the previous call remains.
                StAmorBrowse.singleton.Enabled = true;
                StAmorBrowse.singleton.parent = parentControl;
                StAmorBrowse.singleton.ResetData();
            }
            return StAmorBrowse.singleton;
        }

        /// <summary>
        /// Reset internal data structures
        /// </summary>
        private void ResetData()
        {
            // recordInitControl is shown again so the next row starts at it. Handlers are removed
            // before the table objects are replaced, because the old objects cannot be reached
            // once they have been overwritten.
            this.recordInitControl.Visible = true;
            this.UnregisterUpdateHandlers();
            tableStAmor = new TableStAmor();
            tableAMSKRSTLink10 = new TableAMSKRST();
            tableAMSDSPLink17 = new TableAMSDSP();

            // Assigned through the backing field, so no dirty flag is set and no BindControls
            // runs.
            field_v_saRekordy = false;
            // With the sources null, the LoadTableRow methods do nothing until InitDatabase runs
            // again.
            DataSourcetableStAmor = null;
            DataSource10tableAMSKRST = null;
            DataSource17tableAMSDSP = null;
            this.ResetDirty();

            // The grid is linked and reset, then handlers are attached to the new table objects
            // and the fields are registered into a new stack.
            TableStAmorBrowse.parentTask = this;
            TableStAmorBrowse.ResetData();
            this.RegisterUpdateHandlers();
            this.RegisterFields();
        }

        /// <summary>
        /// Runs at most once per session, because of the IsActive guard; Terminate calls it. If
        /// v_saRekordy is still false, no row has passed RowInitialize in this session, for example
        /// because the query returned nothing. In that case StAmorBrowseDM is opened with Run(),
        /// the same call that user action 4 and F4 make. Pending keys are handled afterwards.
        /// </summary>
        public virtual void TaskFinalize()
        {
            if (!this.executionControl.IsActive)
            {
                return;
            }
            if (!this.v_saRekordy)
            {
                if (TaskStAmorBrowseDM != null)
                {
                    TaskStAmorBrowseDM.Terminate();
                }
                this.TaskStAmorBrowseDM = StAmorBrowseDM.Provide(this);
                TaskStAmorBrowseDM.Run();
                ProcessKeys(true);
            }
            // IsActive is cleared even when StAmorBrowseDM was not opened, so a second call
            // returns at once.
            executionControl.IsActive = false;
        }

        /// <summary>
        /// Called by RowLoadData after a successful read. Clearing FinalizeRecord arms the next
        /// RowFinalize, and recordInitControl is hidden while the row is being edited.
        /// </summary>
        public virtual void RowInitialize()
        {
            this.executionControl.FinalizeRecord = false;
            this.recordInitControl.Visible = false;
            // Setting this to true marks that at least one row was entered, which stops
            // TaskFinalize from opening StAmorBrowseDM. It also marks the field dirty and redraws
            // the controls.
            this.v_saRekordy = true;
            ProcessKeys(true);
        }

        /// <summary>
        /// Runs at most once per row, because of the FinalizeRecord flag. RowInitialize re-arms it
        /// for the next row.
        /// </summary>
        public virtual void RowFinalize()
        {
            if (this.executionControl.FinalizeRecord)
            {
                return;
            }
            executionControl.FinalizeRecord = true;
            // In P_Slownik mode the row is handed back to the parent: KRST, DSP, StopaOdd,
            // StopaDoo and WspPodwLin are copied into its RET_ fields. WspPodwDeg is not copied.
            if (parent.P_Slownik)
            {
                parent.RET_SKRST = tableStAmor.KRST.KRST;
                parent.RET_SDSP = tableStAmor.DSP.DSP;
                parent.RET_StAmorMin = tableStAmor.StopaOdd._Odsetek;
                parent.RET_StAmorMax = tableStAmor.StopaDoo._Odsetek;
                parent.RET_WspPodw = tableStAmor.WspPodwLin.S_Wspolczynnik_podw_;
            }
            // Pending keys are handled before the record is written.
            ProcessKeys(true);
            // Update mode writes the main record and both link records. Create mode inserts the
            // main record and updates the link records. In any other mode nothing is written.
            if (this.executionControl.IsUpdateMode)
            {
                tableStAmor.Update();
                tableAMSKRSTLink10.Update();
                tableAMSDSPLink17.Update();
            }
            if (executionControl.IsCreateMode)
            {
                tableStAmor.Insert();
                tableAMSKRSTLink10.Update();
                tableAMSDSPLink17.Update();
            }
        }


        /// <summary>
        /// User action 20.
        /// </summary>
        public virtual bool EventCustomActivationUser_Action_20_20()
        {
            // Acts only when the parent's P_Range is set. It takes IPlusiNacisnij_klawisz from
            // ClassRepository, runs it with KeyEsc and then handles pending keys twice, as the
            // other action handlers do. Returning true tells ProcessKeys the key was consumed;
            // false lets later handlers in ProcessKeys see it.
            if (parent.P_Range)
            {
                ProgPlusiNacisnij_klawisz = ClassRepository.Repository.Provide<IPlusiNacisnij_klawisz>(this);
                ProgPlusiNacisnij_klawisz.Run(EventDefs.KeyEsc);
                ProcessKeys(true);
                ProcessKeys(true);
                return true;
            }
            return false;
        }


        /// <summary>
        /// Keyboard action [Left].
        /// </summary>
        public virtual bool EventCustomKeyLeft_20()
        {
            // The Left key does exactly what user action 20 does. When P_Range is false it returns
            // false, so ProcessKeys goes on to the other checks for the same key.
            if (parent.P_Range)
            {
                ProgPlusiNacisnij_klawisz = ClassRepository.Repository.Provide<IPlusiNacisnij_klawisz>(this);
                ProgPlusiNacisnij_klawisz.Run(EventDefs.KeyEsc);
                ProcessKeys(true);
                ProcessKeys(true);
                return true;
            }
            return false;
        }

        // Keyboard action [7] (User Action 7).
        public virtual void EventCustomActivationUser_Action_7()
        {
            // Any Szukaj task opened earlier is terminated before Provide, so this form keeps at
            // most one live Szukaj task. Drukuj and StAmorBrowseDM follow the same pattern.
            if (TaskSzukaj != null)
            {
                TaskSzukaj.Terminate();
            }
            TaskSzukaj = Szukaj.Provide(this);
            TaskSzukaj.Run();
            ProcessKeys(true);
            ProcessKeys(true);
        }

        /// <summary>
        /// F7 runs the same steps as user action 7.
        /// </summary>
        public virtual void EventCustomKeyF7()
        {
            if (TaskSzukaj != null)
            {
                TaskSzukaj.Terminate();
            }
            TaskSzukaj = Szukaj.Provide(this);
            TaskSzukaj.Run();
            ProcessKeys(true);
            ProcessKeys(true);
        }
        // Keyboard action [6] (User Action 6).
        public virtual void EventCustomActivationUser_Action_6()
        {
            // Same pattern as user action 7, for the Drukuj task.
            if (TaskDrukuj != null)
            {
                TaskDrukuj.Terminate();
            }
            TaskDrukuj = Drukuj.Provide(this);
            TaskDrukuj.Run();
            ProcessKeys(true);
            ProcessKeys(true);
        }

        /// <summary>
        /// F6 runs the same steps as user action 6.
        /// </summary>
        public virtual void EventCustomKeyF6()
        {
            if (TaskDrukuj != null)
            {
                TaskDrukuj.Terminate();
            }
            TaskDrukuj = Drukuj.Provide(this);
            TaskDrukuj.Run();
            ProcessKeys(true);
            ProcessKeys(true);
        }

        // Keyboard action [3] (User Action 3).
        public virtual void EventCustomActivationUser_Action_3()
        {
            // Unlike the other actions, the previous Usun task is not terminated first; the field
            // is overwritten with the task Provide returns.
            TaskUsun = Usun.Provide(this);
            TaskUsun.Run();
            ProcessKeys(true);
            ProcessKeys(true);
        }

        public virtual void EventCustomKeyF3()
        {
            // F3 runs the same steps as user action 3.
            TaskUsun = Usun.Provide(this);
            TaskUsun.Run();
            ProcessKeys(true);
            ProcessKeys(true);
        }
        // Keyboard action [5] (User Action 5).
        public virtual void EventCustomActivationUser_Action_5()
        {
            // User action 5 and F5 call Run(true) on StAmorBrowseDM, while user action 4 and F4
            // call Run() with no argument. The effect of the flag depends on StAmorBrowseDM.
            if (TaskStAmorBrowseDM != null)
            {
                TaskStAmorBrowseDM.Terminate();
            }
            TaskStAmorBrowseDM = StAmorBrowseDM.Provide(this);
            TaskStAmorBrowseDM.Run(true);
            ProcessKeys(true);
            ProcessKeys(true);
        }

        /// <summary>
        /// F5 runs the same steps as user action 5.
        /// </summary>
        public virtual void EventCustomKeyF5()
        {
            if (TaskStAmorBrowseDM != null)
            {
                TaskStAmorBrowseDM.Terminate();
            }
            TaskStAmorBrowseDM = StAmorBrowseDM.Provide(this);
            TaskStAmorBrowseDM.Run(true);
            ProcessKeys(true);
            ProcessKeys(true);
        }
        // Keyboard action [4] (User Action 4).
        public virtual void EventCustomActivationUser_Action_4()
        {
            // Same pattern as user action 5, but calls Run() without the flag.
            if (TaskStAmorBrowseDM != null)
            {
                TaskStAmorBrowseDM.Terminate();
            }
            TaskStAmorBrowseDM = StAmorBrowseDM.Provide(this);
            TaskStAmorBrowseDM.Run();
            ProcessKeys(true);
            ProcessKeys(true);
        }

        /// <summary>
        /// F4 runs the same steps as user action 4.
        /// </summary>
        public virtual void EventCustomKeyF4()
        {
            if (TaskStAmorBrowseDM != null)
            {
                TaskStAmorBrowseDM.Terminate();
            }
            TaskStAmorBrowseDM = StAmorBrowseDM.Provide(this);
            TaskStAmorBrowseDM.Run();
            ProcessKeys(true);
            ProcessKeys(true);
        }

        /// <summary>
        /// Sets up all three tables, but only the main source is opened here (InitSource). The
        /// lookup sources are only created here and are queried per row through ReinitSource.
        /// Called from InitializeForm and again on Cancel and ViewRefresh, so each call rebuilds
        /// the sources with the parent's current year and range.
        /// </summary>
        private void InitDatabase()
        {
            this.tableStAmor.SetFields("Rok,KRST,DSP,StopaOdd,StopaDoo,WspPodwLin,WspPodwDeg");
            this.tableStAmor.CreateTable();
            // The main filter keeps rows whose Rok equals RokMin and whose KRST lies between
            // KRSTMin and KRSTMax. Each bound is ignored when its Option parameter equals 1.
            // RokMax is supplied below but does not appear in this filter text.
            this.tableStAmor.SetWhereFilter("(Rok = @RokMin) AND ((@KRSTMinOption = 1) OR ((KRST >= @KRSTMin))) AND ((@KRSTMaxOption = 1) OR ((KRST <= @KRSTMax)))");
            // A custom sort from ExecutionControl takes priority; otherwise the order comes from
            // the table's key 1.
            this.tableStAmor.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableStAmor.GetKey(1, true));
            this.DataSourcetableStAmor = this.tableStAmor.GetSource();

            if (this.DataSourcetableStAmor != null)
            {
                DataSourcetableStAmor.AddQuery("RokMin", this.tableStAmor.PrepareRok(parent.v0_Rok));
                DataSourcetableStAmor.AddQuery("RokMax", this.tableStAmor.PrepareRok(parent.v0_Rok));
                // The KRST bounds are supplied with AddOption instead of AddQuery. Their values
                // come from the parent's P_RangeOd and P_RangeDo through Language.CondValue, with
                // P_Range as the condition.
                DataSourcetableStAmor.AddOption("KRSTMin", this.tableStAmor.PrepareKRST(Language.CondValue(parent.P_Range, parent.P_RangeOd)));
                DataSourcetableStAmor.AddOption("KRSTMax", this.tableStAmor.PrepareKRST(Language.CondValue(parent.P_Range, parent.P_RangeDo)));

                DataSourcetableStAmor.InitSource();
            }
            this.tableAMSKRSTLink10.SetFields("Rok,KRST,Nazwa1,Nazwa2");
            this.tableAMSKRSTLink10.CreateTable();
            // Both lookup filters are exact matches on RokMin and KRSTMin, and the DSP lookup also
            // on DSPMin. The Max parameters set in the LoadTableRow methods do not appear in the
            // filter text.
            this.tableAMSKRSTLink10.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin)");
            this.tableAMSKRSTLink10.SetOrder(tableAMSKRSTLink10.GetKey(1, true));
            this.DataSource10tableAMSKRST = this.tableAMSKRSTLink10.GetSource();
            this.tableAMSDSPLink17.SetFields("Rok,KRST,DSP,NaDSP");
            this.tableAMSDSPLink17.CreateTable();
            this.tableAMSDSPLink17.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (DSP = @DSPMin)");
            this.tableAMSDSPLink17.SetOrder(tableAMSDSPLink17.GetKey(1, true));
            this.DataSource17tableAMSDSP = this.tableAMSDSPLink17.GetSource();
        }
        

        #region Runtime Methods
        /// <summary>
        /// Run interactive session.
        /// </summary>
        public virtual void Run()
        {
            // Each session gets a new ExecutionControl. PerformGUI becomes the flow callback,
            // InitializeForm the form initialiser and Terminate the terminate callback. Handlers
            // are attached before ShowDialog so they are live when the form initialises.
            executionControl = new ExecutionControl('Q', true, false, true, true);
            executionControl.Flow = new GUIFlowControl(PerformGUI);
            executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
            executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
            this.RegisterUpdateHandlers();
            executionControl.ShowDialog(this);
        }

        /// <summary>
        /// Terminate current interactive session.
        /// </summary>
        public virtual void Terminate()
        {
            // Re-entry guard. The flag is set first because CloseForm, Close and OnClosed lead
            // back into this method. The order is: save a pending edited and dirty row, finalize
            // the task, terminate the children, detach the grid's and this form's handlers, then
            // close.
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            if (executionControl.IsEditing && this.IsDirty())
            {
                RowFinalize();
            }
            // TaskFinalize can still open StAmorBrowseDM here if no row was ever entered; it is
            // then terminated with the other children just below.
            TaskFinalize();
            
            // Terminate all child tasks and dialogs that activate the current form.
            if (TaskStAmorBrowseDM != null)
            {
                TaskStAmorBrowseDM.Terminate();
            }
            if (TaskUsun != null)
            {
                TaskUsun.Terminate();
            }
            if (TaskDrukuj != null)
            {
                TaskDrukuj.Terminate();
            }
            if (TaskSzukaj != null)
            {
                TaskSzukaj.Terminate();
            }
            if (ProgPlusiNacisnij_klawisz != null)
            {
                ProgPlusiNacisnij_klawisz.Terminate();
            }
            // The grid's handlers are detached before this form's own, so neither the grid nor
            // this form reacts to field changes during shutdown.
            TableStAmorBrowse.UnregisterUpdateHandlers();

            // Cleared here as well because TaskFinalize returns early, without clearing it, when
            // the session was already inactive.
            executionControl.IsActive = false;
            this.UnregisterUpdateHandlers();
            this.CloseForm();
        }

        /// <summary>
        /// singleton is cleared so the next Provide builds a new form. IsOnClosed stops CloseForm
        /// from calling Close on a form that is already closing. Terminate returns at once if it
        /// has already run. Focus then goes back to the parent before the base handler runs.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            singleton = null;
            executionControl.IsOnClosed = true;
            this.Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }
        /// <summary>
        /// Close forms activated by the current task and the current form.
        /// </summary>
        public virtual void CloseForm()
        {
            // Close all forms activated by the current task.
            if (TaskStAmorBrowseDM != null)
            {
                // Child forms are closed first; this form is then closed only if it is visible and
                // is not already inside OnClosed.
                TaskStAmorBrowseDM.CloseForm();
            }
            if (TaskUsun != null)
            {
                TaskUsun.CloseForm();
            }
            if (TaskDrukuj != null)
            {
                TaskDrukuj.CloseForm();
            }
            if (TaskSzukaj != null)
            {
                TaskSzukaj.CloseForm();
            }
            if (ProgPlusiNacisnij_klawisz != null)
            {
                ProgPlusiNacisnij_klawisz.CloseForm();
            }
            // Close current form.
            if (this.Visible && !executionControl.IsOnClosed)
            {
                this.Close();
            }
        }
        #endregion

        #region Event Method Implementations
        /// <summary>
        /// A click on the form surface returns focus to the current control while the session is
        /// active.
        /// </summary>
        private void StAmorBrowse_Click(object sender, EventArgs e)
        {
            if (executionControl.IsActive)
            {
                executionControl.FocusCurrent();
            }
        }

        /// <summary>
        /// When the form is activated again after its session stopped being active,
        /// ExecutionControl reinitialises the dialog.
        /// </summary>
        private void StAmorBrowse_Activated(object sender, EventArgs e)
        {
            if (!executionControl.IsActive)
            {
                executionControl.ReinitDialog(this);
            }
        }

        /// <summary>
        /// This routine assigns data to the control.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            // Keys are disabled for the whole load. The previous row is finalized first, but only
            // when editing, when there are changes and when a current row exists (-1 means none).
            executionControl.DisableKeys = true;

            // Issue row finalize from current data source.
            if (executionControl.IsEditing && this.IsDirty() && executionControl.CurrentDataRow != -1)
            {
                RowFinalize();
            }

            // Read from data base.
            executionControl.BindControls = false;
            bool rsFetched = DataInitialize(RowNumber);
            // The requested row becomes the current row even when the read fails, so PerformGUI's
            // next request goes on from this index.
            executionControl.CurrentDataRow = RowNumber;
            bool error = false;
            executionControl.BindControls = true;

            // Bind controls for read operation.
            if (rsFetched && !error)
            {
                // On success the controls are bound to the loaded values and dirty flags cleared,
                // so loaded values are not counted as edits. RowInitialize then sets v_saRekordy,
                // and the controls are bound once more to show that.
                this.BindControls();
                this.ResetDirty();
                executionControl.DisableKeys = false;
                RowInitialize();
                this.BindControls();
                return true;
            }
            
            // On failure the dirty flags are cleared, keys are enabled again and false is
            // returned; PerformGUI then terminates the session.
            this.ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// Read current row of the specified data source, or set all controls in current form to an empty state.
        /// </summary>
        /// <param name="RowNumber">Row to read or zero to clear the form.</param>
        /// <returns>True, if read successful. Otherwise, false.</returns>
        public virtual bool DataInitialize(int RowNumber)
        {
            // Handlers stay detached for the whole read and are attached again on both return
            // paths. In create mode, row 0 gives a blank record. In every other case, including
            // row 0 outside create mode, RowNumber is read from the main source, and the lookups
            // are queried with that record's KRST and DSP.
            this.UnregisterUpdateHandlers();
            //
            //   Depending on the state of the frame, either load the record for
            //   the current index or initialize the variables for an append.
            //

            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                // Blank record for appending: the identities are reset and every main field is
                // zeroed or emptied. Rok becomes 0, not the parent's v0_Rok.
                this.tableStAmor.ResetIdentity();
                this.tableAMSKRSTLink10.ResetIdentity();
                this.tableAMSDSPLink17.ResetIdentity();

                tableStAmor.Rok.Rok = 0;
                tableStAmor.KRST.KRST = 0;
                tableStAmor.DSP.DSP = "";
                tableStAmor.StopaOdd._Odsetek = 0;
                tableStAmor.StopaDoo._Odsetek = 0;
                tableStAmor.WspPodwLin.S_Wspolczynnik_podw_ = 0;
                tableStAmor.WspPodwDeg.S_Wspolczynnik_podw_ = 0;


                // SQL string construction
                if (DataSource10tableAMSKRST != null)
                {
                    // Same query as LoadTableRow10tableAMSKRST, written out here. With the blank
                    // record it searches for the parent's year with KRST 0, and the link fields
                    // are cleared if nothing matches.
                    DataSource10tableAMSKRST.AddQuery("RokMin", this.tableAMSKRSTLink10.PrepareRok(parent.v0_Rok));
                    DataSource10tableAMSKRST.AddQuery("RokMax", this.tableAMSKRSTLink10.PrepareRok(parent.v0_Rok));
                    DataSource10tableAMSKRST.AddQuery("KRSTMin", this.tableAMSKRSTLink10.PrepareKRST(tableStAmor.KRST.KRST));
                    DataSource10tableAMSKRST.AddQuery("KRSTMax", this.tableAMSKRSTLink10.PrepareKRST(tableStAmor.KRST.KRST));

                    // Prepared SQL string execution
                    DataSource10tableAMSKRST.ReinitSource();
                }

                if (DataSource10tableAMSKRST != null)
                {

                    // Process query
                    if (DataSource10tableAMSKRST.HasRow(0))
                    {
                        DataRowView dataRow = DataSource10tableAMSKRST.ReadRow(0);

                        this.tableAMSKRSTLink10.ReadIdentity(dataRow);
                        this.tableAMSKRSTLink10.ReadRok(dataRow);
                        this.tableAMSKRSTLink10.ReadKRST(dataRow);
                        this.tableAMSKRSTLink10.ReadNazwa1(dataRow);
                        this.tableAMSKRSTLink10.ReadNazwa2(dataRow);
                    }
                    else
                    {
                        this.tableAMSKRSTLink10.ResetIdentity();
                        this.tableAMSKRSTLink10.Rok = 0;
                        this.tableAMSKRSTLink10.KRST = 0;
                        this.tableAMSKRSTLink10.Nazwa1 = "";
                        this.tableAMSKRSTLink10.Nazwa2 = "";
                    }
                }

                // SQL string construction
                if (DataSource17tableAMSDSP != null)
                {
                    // Same query as LoadTableRow17tableAMSDSP, here with KRST 0 and an empty DSP
                    // taken from the blank record.
                    DataSource17tableAMSDSP.AddQuery("RokMin", this.tableAMSDSPLink17.PrepareRok(parent.v0_Rok));
                    DataSource17tableAMSDSP.AddQuery("RokMax", this.tableAMSDSPLink17.PrepareRok(parent.v0_Rok));
                    DataSource17tableAMSDSP.AddQuery("KRSTMin", this.tableAMSDSPLink17.PrepareKRST(tableStAmor.KRST.KRST));
                    DataSource17tableAMSDSP.AddQuery("KRSTMax", this.tableAMSDSPLink17.PrepareKRST(tableStAmor.KRST.KRST));
                    DataSource17tableAMSDSP.AddQuery("DSPMin", this.tableAMSDSPLink17.PrepareDSP(tableStAmor.DSP.DSP));
                    DataSource17tableAMSDSP.AddQuery("DSPMax", this.tableAMSDSPLink17.PrepareDSP(tableStAmor.DSP.DSP));

                    // Prepared SQL string execution
                    DataSource17tableAMSDSP.ReinitSource();
                }

                if (DataSource17tableAMSDSP != null)
                {

                    // Process query
                    if (DataSource17tableAMSDSP.HasRow(0))
                    {
                        DataRowView dataRow = DataSource17tableAMSDSP.ReadRow(0);

                        this.tableAMSDSPLink17.ReadIdentity(dataRow);
                        this.tableAMSDSPLink17.ReadRok(dataRow);
                        this.tableAMSDSPLink17.ReadKRST(dataRow);
                        this.tableAMSDSPLink17.ReadDSP(dataRow);
                        this.tableAMSDSPLink17.ReadNaDSP(dataRow);
                    }
                    else
                    {
                        this.tableAMSDSPLink17.ResetIdentity();
                        this.tableAMSDSPLink17.Rok = 0;
                        this.tableAMSDSPLink17.KRST = 0;
                        this.tableAMSDSPLink17.DSP = "";
                        this.tableAMSDSPLink17.NaDSP = "";
                    }
                }
            }
            else
            {
                // Identities are reset before reading, so a failed read does not leave the
                // previous row's identity behind.
                this.tableStAmor.ResetIdentity();
                this.tableAMSKRSTLink10.ResetIdentity();
                this.tableAMSDSPLink17.ResetIdentity();

                // Read main record
                if (DataSourcetableStAmor == null || !DataSourcetableStAmor.HasRow(RowNumber))
                {
                    this.RegisterUpdateHandlers();
                    return false;
                }
                DataRowView mainRow = DataSourcetableStAmor.ReadRow(RowNumber);

                // The main row is read field by field, identity first. The lookups below use the
                // KRST and DSP just read.
                this.tableStAmor.ReadIdentity(mainRow);
                this.tableStAmor.ReadRok(mainRow);
                this.tableStAmor.ReadKRST(mainRow);
                this.tableStAmor.ReadDSP(mainRow);
                this.tableStAmor.ReadStopaOdd(mainRow);
                this.tableStAmor.ReadStopaDoo(mainRow);
                this.tableStAmor.ReadWspPodwLin(mainRow);
                this.tableStAmor.ReadWspPodwDeg(mainRow);


                // SQL string construction
                if (DataSource10tableAMSKRST != null)
                {
                    // Lookup for the record just read. For example, a row with KRST 5 and DSP "B"
                    // queries TableAMSKRST with KRST 5 and TableAMSDSP with KRST 5 and DSP "B",
                    // both for the parent's year.
                    DataSource10tableAMSKRST.AddQuery("RokMin", this.tableAMSKRSTLink10.PrepareRok(parent.v0_Rok));
                    DataSource10tableAMSKRST.AddQuery("RokMax", this.tableAMSKRSTLink10.PrepareRok(parent.v0_Rok));
                    DataSource10tableAMSKRST.AddQuery("KRSTMin", this.tableAMSKRSTLink10.PrepareKRST(tableStAmor.KRST.KRST));
                    DataSource10tableAMSKRST.AddQuery("KRSTMax", this.tableAMSKRSTLink10.PrepareKRST(tableStAmor.KRST.KRST));

                    // Prepared SQL string execution
                    DataSource10tableAMSKRST.ReinitSource();
                }

                if (DataSource10tableAMSKRST != null)
                {

                    // Process query
                    if (DataSource10tableAMSKRST.HasRow(0))
                    {
                        DataRowView dataRow = DataSource10tableAMSKRST.ReadRow(0);

                        this.tableAMSKRSTLink10.ReadIdentity(dataRow);
                        this.tableAMSKRSTLink10.ReadRok(dataRow);
                        this.tableAMSKRSTLink10.ReadKRST(dataRow);
                        this.tableAMSKRSTLink10.ReadNazwa1(dataRow);
                        this.tableAMSKRSTLink10.ReadNazwa2(dataRow);
                    }
                    else
                    {
                        this.tableAMSKRSTLink10.ResetIdentity();
                        this.tableAMSKRSTLink10.Rok = 0;
                        this.tableAMSKRSTLink10.KRST = 0;
                        this.tableAMSKRSTLink10.Nazwa1 = "";
                        this.tableAMSKRSTLink10.Nazwa2 = "";
                    }
                }

                // SQL string construction
                if (DataSource17tableAMSDSP != null)
                {
                    DataSource17tableAMSDSP.AddQuery("RokMin", this.tableAMSDSPLink17.PrepareRok(parent.v0_Rok));
                    DataSource17tableAMSDSP.AddQuery("RokMax", this.tableAMSDSPLink17.PrepareRok(parent.v0_Rok));
                    DataSource17tableAMSDSP.AddQuery("KRSTMin", this.tableAMSDSPLink17.PrepareKRST(tableStAmor.KRST.KRST));
                    DataSource17tableAMSDSP.AddQuery("KRSTMax", this.tableAMSDSPLink17.PrepareKRST(tableStAmor.KRST.KRST));
                    DataSource17tableAMSDSP.AddQuery("DSPMin", this.tableAMSDSPLink17.PrepareDSP(tableStAmor.DSP.DSP));
                    DataSource17tableAMSDSP.AddQuery("DSPMax", this.tableAMSDSPLink17.PrepareDSP(tableStAmor.DSP.DSP));

                    // Prepared SQL string execution
                    DataSource17tableAMSDSP.ReinitSource();
                }

                if (DataSource17tableAMSDSP != null)
                {

                    // Process query
                    if (DataSource17tableAMSDSP.HasRow(0))
                    {
                        DataRowView dataRow = DataSource17tableAMSDSP.ReadRow(0);

                        this.tableAMSDSPLink17.ReadIdentity(dataRow);
                        this.tableAMSDSPLink17.ReadRok(dataRow);
                        this.tableAMSDSPLink17.ReadKRST(dataRow);
                        this.tableAMSDSPLink17.ReadDSP(dataRow);
                        this.tableAMSDSPLink17.ReadNaDSP(dataRow);
                    }
                    else
                    {
                        this.tableAMSDSPLink17.ResetIdentity();
                        this.tableAMSDSPLink17.Rok = 0;
                        this.tableAMSDSPLink17.KRST = 0;
                        this.tableAMSDSPLink17.DSP = "";
                        this.tableAMSDSPLink17.NaDSP = "";
                    }
                }
            }
            // Both branches finish with the handlers attached again and true returned.
            this.RegisterUpdateHandlers();
            return true;
        }

        /// <summary>
        /// Process all user moves.
        /// </summary>
        /// <param name="sendKeyBack">Determine whether to send back unhandled keys.</param>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // Handles one key from the buffer and then calls itself to handle the next one. The
            // recursion stops when the buffer is empty, when the form refuses keys (the buffer is
            // then cleared), or on the NextField path. Each handler sets nr to null once it has
            // consumed the key, so later checks pass over it. The checks run in this order: Left
            // and the F-keys, the user actions, the main program, then close, cancel, navigation,
            // search, delete, refresh, select and field moves, and finally the global handler.
            try
            {

                // The Usun and IPlusiNacisnij_klawisz children get the buffer first, before this
                // form's checks.
                if (TaskUsun != null)
                {
                    TaskUsun.ProcessKeys(sendKeyBack);
                }
                if (ProgPlusiNacisnij_klawisz != null)
                {
                    ProgPlusiNacisnij_klawisz.ProcessKeys(sendKeyBack);
                }
                if (!executionControl.CanAcceptKeys(this, recordInitControl))
                {
                    Keyboard.KeyClear();
                    return false;
                }
                // Keys are disabled while a key is handled; the finally block enables them again
                // on every path out of the try block.
                executionControl.DisableKeys = true;
                // Peek before Pool, so an empty buffer ends processing without taking anything out
                // of it.
                string nr = Keyboard.PeekKeyBuffer();
                if (String.IsNullOrEmpty(nr))
                {
                    return false;
                }
                nr = Keyboard.PoolKeyBuffer();
                // Left is consumed only when user action 20 handles it, which needs the parent's
                // P_Range to be set.
                if (nr == EventDefs.KeyLeft && EventCustomKeyLeft_20())
                {
                    nr = null;
                }
                if (nr == EventDefs.KeyF7)
                {
                    EventCustomKeyF7();
                    nr = null;
                }
                if (nr == EventDefs.KeyF6)
                {
                    EventCustomKeyF6();
                    nr = null;
                }
                if (nr == EventDefs.KeyF3)
                {
                    EventCustomKeyF3();
                    nr = null;
                }
                if (nr == EventDefs.KeyF5)
                {
                    EventCustomKeyF5();
                    nr = null;
                }
                if (nr == EventDefs.KeyF4)
                {
                    EventCustomKeyF4();
                    nr = null;
                }
                // User action events are matched with Keyboard.IsEventKey and run the same
                // handlers as the F-keys.
                if (Keyboard.IsEventKey(nr, EventDefs.EventUserAction20))
                {
                    if (this.EventCustomActivationUser_Action_20_20())
                    {
                        nr = null;
                    }
                }
                if (Keyboard.IsEventKey(nr, EventDefs.EventUserAction7))
                {
                    EventCustomActivationUser_Action_7();
                    nr = null;
                }
                if (Keyboard.IsEventKey(nr, EventDefs.EventUserAction6))
                {
                    EventCustomActivationUser_Action_6();
                    nr = null;
                }
                if (Keyboard.IsEventKey(nr, EventDefs.EventUserAction3))
                {
                    EventCustomActivationUser_Action_3();
                    nr = null;
                }
                if (Keyboard.IsEventKey(nr, EventDefs.EventUserAction5))
                {
                    EventCustomActivationUser_Action_5();
                    nr = null;
                }
                if (Keyboard.IsEventKey(nr, EventDefs.EventUserAction4))
                {
                    EventCustomActivationUser_Action_4();
                    nr = null;
                }
                // The main program sees a key only after this form's own actions have passed it
                // by; a true result consumes it.
                if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(nr, this))
                {
                    nr = null;
                }
                if (Keyboard.IsEventKey(nr, EventDefs.EventClose))
                {
                    this.Terminate();
                    nr = null;
                }
                // Cancel and ViewRefresh do the same thing: rebuild the data sources and refresh
                // the grid. If the refresh fails, the session ends.
                if (Keyboard.IsEventKey(nr, EventDefs.EventCancel))
                {
                    InitDatabase();
                    if (!TableStAmorBrowse.ViewRefresh())
                    {
                        this.Terminate();
                    }
                    nr = null;
                }
                if (Keyboard.IsEventKey(nr, EventDefs.EventExit))
                {
                    this.Terminate();
                    nr = null;
                }
                if (Keyboard.IsEventKey(nr, EventDefs.EventNextRow))
                {
                    TableStAmorBrowse.NextRow();
                    nr = null;
                }
                if (Keyboard.IsEventKey(nr, EventDefs.EventNextScreen))
                {
                    TableStAmorBrowse.NextScreen();
                    nr = null;
                }
                if (Keyboard.IsEventKey(nr, EventDefs.EventEndTable))
                {
                    TableStAmorBrowse.LastRow();
                    nr = null;
                }
                if (Keyboard.IsEventKey(nr, EventDefs.EventPreviousRow))
                {
                    TableStAmorBrowse.PreviousRow();
                    nr = null;
                }
                if (Keyboard.IsEventKey(nr, EventDefs.EventPreviousScreen))
                {
                    TableStAmorBrowse.PreviousScreen();
                    nr = null;
                }
                if (Keyboard.IsEventKey(nr, EventDefs.EventBeginTable))
                {
                    TableStAmorBrowse.FirstRow();
                    nr = null;
                }
                // A successful search queues a ViewRefresh event and processes keys at once, so
                // the grid reloads through the ViewRefresh branch.
                if (Keyboard.IsEventKey(nr, EventDefs.EventLocateaRecord))
                {
                    if (executionControl.SearchRecord())
                    {
                        Keyboard.KeyPut(EventDefs.EventViewRefresh);
                        Runtime.ProcessKeys();
                    }
                    nr = null;
                }

                if (Keyboard.IsEventKey(nr, EventDefs.EventLocateNext))
                {
                    if (executionControl.SearchNextRecord())
                    {
                        Keyboard.KeyPut(EventDefs.EventViewRefresh);
                        Runtime.ProcessKeys();
                    }
                    nr = null;
                }
                // Deletes only in update mode and only after the user confirms. The key is
                // consumed in every case, so it never reaches the later handlers.
                if (Keyboard.IsEventKey(nr, EventDefs.EventDeleteLine))
                {
                    if (this.executionControl.IsUpdateMode)
                    {
                        if (UserMessages.AskDelete())
                        {
                            tableStAmor.Delete();
                            Keyboard.KeyPut(EventDefs.EventViewRefresh);
                            Runtime.ProcessKeys();
                        }
                    }
                    nr = null;
                }
                if (Keyboard.IsEventKey(nr, EventDefs.EventViewRefresh))
                {
                    InitDatabase();
                    if (!TableStAmorBrowse.ViewRefresh())
                    {
                        this.Terminate();
                    }
                    nr = null;
                }
                // Select is handled only in P_Slownik mode: RowFinalize copies the row into the
                // parent's RET_ fields and the session ends. ButtonPobierz queues this event.
                if (parent.P_Slownik)
                {
                    if (Keyboard.IsEventKey(nr, EventDefs.EventSelect))
                    {
                        this.RowFinalize();

                        this.Terminate();
                        nr = null;
                    }
                }
                // If the active control does not take the key itself, Shift+Tab is sent to move
                // focus back.
                if (Keyboard.IsEventKey(nr, EventDefs.EventPreviousField))
                {
                    if (!Keyboard.AcceptsKey(nr, this.ActiveControl))
                    {
                        Keyboard.SendShiftTabKey();
                    }
                    nr = null;
                }
                // If the active control does not take the key, the grid moves to the next row and
                // true is returned at once. This skips the global handler and the recursive call;
                // it is the only path that returns true.
                if (Keyboard.IsEventKey(nr, EventDefs.EventNextField))
                {
                    if (!Keyboard.AcceptsKey(nr, this.ActiveControl))
                    {
                        TableStAmorBrowse.NextRow();
                        return true;
                    }
                    nr = null;
                }

                // The global handler returns the key it did not consume, or null.
                nr = GlobalEventHandler.HandleGlobalEvents(nr);
            
                // When sendKeyBack is set, a key nobody consumed is sent back to the keyboard;
                // KeyDown and ProcessCmdKey pass false here.
                if (sendKeyBack && nr != null)
                {
                    Keyboard.SendKeys(nr);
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
        /// Initialize form atomically, according to current pre-conditions.
        /// </summary>
        private void InitializeForm()
        {
            // InitDatabase must come first so the grid has an open source to load from. The &&
            // short-circuits, so FetchData is skipped once InitializeTable fails. The flow and the
            // binding still run before a failure terminates the session.
            bool success = true;

            this.InitDatabase();
            TableStAmorBrowse.LoadData();
            success = success  && TableStAmorBrowse.InitializeTable(true);
            success = success  && TableStAmorBrowse.FetchData();

            executionControl.ExecuteFlow(this, null, this.ActiveControl);
            BindControls();

            if (!success)
            {
                Terminate();
            }
        }

        private void StAmorBrowse_Shown(object sender, EventArgs e)
        {

        }

        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
        {
            // recordFinalizeControl (TabIndex 25, placed off-screen) marks the end of a row. When
            // the flow reaches it, recordInitControl becomes current again and the next row is
            // loaded. For example, with current row 4, row 5 is requested; if DataInitialize finds
            // no row 5, the session terminates. Every other tab index is accepted unchanged.
            if (tabIndex == this.recordFinalizeControl.TabIndex)
            {
                this.recordInitControl.Visible = true;
                executionControl.CurrentControl = this.recordInitControl;
                this.SelectNextControl(this, true, true, true, true);
                if (!this.RowLoadData(executionControl.CurrentDataRow + 1))
                {
                    Terminate();
                }
            }
            return true;
        }
        /// <summary>
        /// Queues the key and handles it without sending unconsumed keys back.
        /// </summary>
        private void StAmorBrowse_KeyDown(Object sender,
            System.Windows.Forms.KeyEventArgs e)
        {
            Keyboard.KeyPut(e.KeyData);
            ProcessKeys(false);
        }

        /// <summary>
        /// EventHandler-shaped wrapper, so BindControls can subscribe to the field update events.
        /// </summary>
        public virtual void BindControls(Object sender, EventArgs e)
        {
            BindControls();
        }

        private void BindControls()
        {
            // Does nothing before Run has set executionControl, and while RowLoadData has binding
            // switched off.
            if (executionControl == null || !executionControl.BindControls)
            {
                return;
            }
            // The editors inside the grid row are updated only when a row is selected. Every
            // editor becomes read-only in select mode. The SetValueIfDifferent and
            // SetTextIfDifferent methods are given the current field values, including the KRST
            // name from the lookup.
            if (TableStAmorBrowse.SelectedRow != null)
            {
                TableStAmorBrowse.SelectedRow.EdittableStAmor_KRST_KRST.ReadOnly = executionControl.IsSelectMode;
                decimal EdittableStAmor_KRST_KRST_Value;
                EdittableStAmor_KRST_KRST_Value = (decimal)tableStAmor.KRST.KRST;
                TableStAmorBrowse.SelectedRow.EdittableStAmor_KRST_KRST.SetValueIfDifferent(EdittableStAmor_KRST_KRST_Value);
                TableStAmorBrowse.SelectedRow.EdittableStAmor_DSP_DSP.ReadOnly = executionControl.IsSelectMode;
                string EdittableStAmor_DSP_DSP_Text;
                EdittableStAmor_DSP_DSP_Text = tableStAmor.DSP.DSP;
                TableStAmorBrowse.SelectedRow.EdittableStAmor_DSP_DSP.SetTextIfDifferent(EdittableStAmor_DSP_DSP_Text);
                TableStAmorBrowse.SelectedRow.EdittableAMSKRSTLink10_Nazwa1.ReadOnly = executionControl.IsSelectMode;
                string EdittableAMSKRSTLink10_Nazwa1_Text;
                EdittableAMSKRSTLink10_Nazwa1_Text = tableAMSKRSTLink10.Nazwa1;
                TableStAmorBrowse.SelectedRow.EdittableAMSKRSTLink10_Nazwa1.SetTextIfDifferent(EdittableAMSKRSTLink10_Nazwa1_Text);
                TableStAmorBrowse.SelectedRow.EdittableStAmor_StopaOdd_Odsetek.ReadOnly = executionControl.IsSelectMode;
                decimal EdittableStAmor_StopaOdd_Odsetek_Value;
                EdittableStAmor_StopaOdd_Odsetek_Value = tableStAmor.StopaOdd._Odsetek;
                TableStAmorBrowse.SelectedRow.EdittableStAmor_StopaOdd_Odsetek.SetValueIfDifferent(EdittableStAmor_StopaOdd_Odsetek_Value);
                TableStAmorBrowse.SelectedRow.EdittableStAmor_StopaDoo_Odsetek.ReadOnly = executionControl.IsSelectMode;
                decimal EdittableStAmor_StopaDoo_Odsetek_Value;
                EdittableStAmor_StopaDoo_Odsetek_Value = tableStAmor.StopaDoo._Odsetek;
                TableStAmorBrowse.SelectedRow.EdittableStAmor_StopaDoo_Odsetek.SetValueIfDifferent(EdittableStAmor_StopaDoo_Odsetek_Value);
            }
            // The form-level rate editors and the description boxes are updated whether or not a
            // grid row is selected. The description boxes take Nazwa1 and Nazwa2 from the KRST
            // lookup and NaDSP from the DSP lookup.
            EdittableStAmor_WspPodwLin_S_Wspolczynnik_podw_.ReadOnly = executionControl.IsSelectMode;
            decimal EdittableStAmor_WspPodwLin_S_Wspolczynnik_podw__Value;
            EdittableStAmor_WspPodwLin_S_Wspolczynnik_podw__Value = tableStAmor.WspPodwLin.S_Wspolczynnik_podw_;
            EdittableStAmor_WspPodwLin_S_Wspolczynnik_podw_.SetValueIfDifferent(EdittableStAmor_WspPodwLin_S_Wspolczynnik_podw__Value);
            EdittableStAmor_WspPodwDeg_S_Wspolczynnik_podw_.ReadOnly = executionControl.IsSelectMode;
            decimal EdittableStAmor_WspPodwDeg_S_Wspolczynnik_podw__Value;
            EdittableStAmor_WspPodwDeg_S_Wspolczynnik_podw__Value = tableStAmor.WspPodwDeg.S_Wspolczynnik_podw_;
            EdittableStAmor_WspPodwDeg_S_Wspolczynnik_podw_.SetValueIfDifferent(EdittableStAmor_WspPodwDeg_S_Wspolczynnik_podw__Value);
            string EditEmpty_Name_Text;
            EditEmpty_Name_Text = tableAMSKRSTLink10.Nazwa1;
            EditEmpty_Name.SetTextIfDifferent(EditEmpty_Name_Text);
            string EditEmpty_Name_1_Text;
            EditEmpty_Name_1_Text = tableAMSKRSTLink10.Nazwa2;
            EditEmpty_Name_1.SetTextIfDifferent(EditEmpty_Name_1_Text);
            string EditEmpty_Name_2_Text;
            EditEmpty_Name_2_Text = tableAMSDSPLink17.NaDSP;
            EditEmpty_Name_2.SetTextIfDifferent(EditEmpty_Name_2_Text);
            // The Button_Rodz_DSP button appears only when the parent's P_Range is set, which is
            // also the condition for user action 20.
            Button_Rodz_DSP.Visible = parent.P_Range;
            Runtime.UpdateActiveControl(this);
        }


        #region MethodPlusField
        // ------------------------------------------------------------------

        private void EdittableStAmor_WspPodwLin_S_Wspolczynnik_podw__Enter(object sender, EventArgs e)
        {
            // Records the entered control as current; the status message is cleared only when
            // focus has actually moved to a different control.
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EdittableStAmor_WspPodwLin_S_Wspolczynnik_podw__Validated(object sender, EventArgs e)
        {
            // The value is written back to the record only when binding is on and the editor is
            // enabled, writable and changed by the user. Values placed by BindControls are
            // therefore never written back. A write raises the field's update event, which runs
            // BindControls. The flow then continues from the active control.
            if (executionControl.BindControls && EdittableStAmor_WspPodwLin_S_Wspolczynnik_podw_.Enabled 
                    && !EdittableStAmor_WspPodwLin_S_Wspolczynnik_podw_.ReadOnly && EdittableStAmor_WspPodwLin_S_Wspolczynnik_podw_.IsUserModified)
            {
                tableStAmor.WspPodwLin.S_Wspolczynnik_podw_ = EdittableStAmor_WspPodwLin_S_Wspolczynnik_podw_.Value;
            }
            executionControl.PreviousControl = EdittableStAmor_WspPodwLin_S_Wspolczynnik_podw_;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, sender, this.ActiveControl);
        }

        // ------------------------------------------------------------------

        private void EdittableStAmor_WspPodwDeg_S_Wspolczynnik_podw__Enter(object sender, EventArgs e)
        {
            // Same as the linear-rate editor's Enter handler.
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EdittableStAmor_WspPodwDeg_S_Wspolczynnik_podw__Validated(object sender, EventArgs e)
        {
            // Same write-back rule as the linear-rate editor, for WspPodwDeg.
            if (executionControl.BindControls && EdittableStAmor_WspPodwDeg_S_Wspolczynnik_podw_.Enabled 
                    && !EdittableStAmor_WspPodwDeg_S_Wspolczynnik_podw_.ReadOnly && EdittableStAmor_WspPodwDeg_S_Wspolczynnik_podw_.IsUserModified)
            {
                tableStAmor.WspPodwDeg.S_Wspolczynnik_podw_ = EdittableStAmor_WspPodwDeg_S_Wspolczynnik_podw_.Value;
            }
            executionControl.PreviousControl = EdittableStAmor_WspPodwDeg_S_Wspolczynnik_podw_;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, sender, this.ActiveControl);
        }

        // ------------------------------------------------------------------

        private void EditEmpty_Name_Enter(object sender, EventArgs e)
        {
            // Same as the other editors' Enter handlers.
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EditEmpty_Name_Validated(object sender, EventArgs e)
        {
            // Display-only box: nothing is written back, and only the flow moves on.
            executionControl.PreviousControl = EditEmpty_Name;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, sender, this.ActiveControl);
        }

        // ------------------------------------------------------------------

        private void EditEmpty_Name_1_Enter(object sender, EventArgs e)
        {
            // Same as the other editors' Enter handlers.
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EditEmpty_Name_1_Validated(object sender, EventArgs e)
        {
            // Display-only box, as with EditEmpty_Name.
            executionControl.PreviousControl = EditEmpty_Name_1;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, sender, this.ActiveControl);
        }

        // ------------------------------------------------------------------

        private void EditEmpty_Name_2_Enter(object sender, EventArgs e)
        {
            // Same as the other editors' Enter handlers.
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EditEmpty_Name_2_Validated(object sender, EventArgs e)
        {
            // Display-only box, as with EditEmpty_Name.
            executionControl.PreviousControl = EditEmpty_Name_2;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, sender, this.ActiveControl);
        }

        // ------------------------------------------------------------------

        private void Button_Rodz_DSP_Enter(object sender, EventArgs e)
        {
            // Same focus tracking as the editors.
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void Button_Rodz_DSP_Validated(object sender, EventArgs e)
        {
            // Only the flow moves on; the button has no value to write back.
            executionControl.PreviousControl = Button_Rodz_DSP;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, sender, this.ActiveControl);
        }

        private void Button_Rodz_DSP_Click(object sender, EventArgs e)
        {
            // Every button click follows the same pattern. Focus returns to the previous control
            // and re-entry is set to it, then an event is queued and handled through ProcessKeys.
            // This button queues user action 20.
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventUserAction20);
            ProcessKeys(true);
        }

        // ------------------------------------------------------------------

        private void ButtonUsun_Enter(object sender, EventArgs e)
        {
            // Same focus tracking as the other buttons.
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void ButtonUsun_Validated(object sender, EventArgs e)
        {
            // Flow step after leaving the button.
            executionControl.PreviousControl = ButtonUsun;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, sender, this.ActiveControl);
        }

        private void ButtonUsun_Click(object sender, EventArgs e)
        {
            // Queues user action 3, which opens the Usun task.
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventUserAction3);
            ProcessKeys(true);
        }

        // ------------------------------------------------------------------

        private void ButtonDopisz_Enter(object sender, EventArgs e)
        {
            // Same focus tracking as the other buttons.
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void ButtonDopisz_Validated(object sender, EventArgs e)
        {
            // Flow step after leaving the button.
            executionControl.PreviousControl = ButtonDopisz;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, sender, this.ActiveControl);
        }

        private void ButtonDopisz_Click(object sender, EventArgs e)
        {
            // Queues user action 4, which opens StAmorBrowseDM with Run().
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventUserAction4);
            ProcessKeys(true);
        }

        // ------------------------------------------------------------------

        private void ButtonModyfikuj_Enter(object sender, EventArgs e)
        {
            // Same focus tracking as the other buttons.
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void ButtonModyfikuj_Validated(object sender, EventArgs e)
        {
            // Flow step after leaving the button.
            executionControl.PreviousControl = ButtonModyfikuj;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, sender, this.ActiveControl);
        }

        private void ButtonModyfikuj_Click(object sender, EventArgs e)
        {
            // Queues user action 5, which opens StAmorBrowseDM with Run(true).
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventUserAction5);
            ProcessKeys(true);
        }

        // ------------------------------------------------------------------

        private void ButtonDrukuj_Enter(object sender, EventArgs e)
        {
            // Same focus tracking as the other buttons.
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void ButtonDrukuj_Validated(object sender, EventArgs e)
        {
            // Flow step after leaving the button.
            executionControl.PreviousControl = ButtonDrukuj;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, sender, this.ActiveControl);
        }

        private void ButtonDrukuj_Click(object sender, EventArgs e)
        {
            // Queues user action 6, which opens the Drukuj task.
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventUserAction6);
            ProcessKeys(true);
        }

        // ------------------------------------------------------------------

        private void ButtonSzukaj_Enter(object sender, EventArgs e)
        {
            // Same focus tracking as the other buttons.
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void ButtonSzukaj_Validated(object sender, EventArgs e)
        {
            // Flow step after leaving the button.
            executionControl.PreviousControl = ButtonSzukaj;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, sender, this.ActiveControl);
        }

        private void ButtonSzukaj_Click(object sender, EventArgs e)
        {
            // Queues user action 7, which opens the Szukaj task.
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventUserAction7);
            ProcessKeys(true);
        }

        // ------------------------------------------------------------------

        private void ButtonPobierz_Enter(object sender, EventArgs e)
        {
            // Same focus tracking as the other buttons.
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void ButtonPobierz_Validated(object sender, EventArgs e)
        {
            // Flow step after leaving the button.
            executionControl.PreviousControl = ButtonPobierz;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, sender, this.ActiveControl);
        }

        private void ButtonPobierz_Click(object sender, EventArgs e)
        {
            // Queues the Select event, which ProcessKeys handles only in P_Slownik mode.
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventSelect);
            ProcessKeys(true);
        }

        // ------------------------------------------------------------------

        private void recordInitControl_Validated(object sender, System.EventArgs e)
        {
            // The flow runs only the first time focus leaves the row-start marker, so being
            // validated again does not run it twice.
            if (executionControl.PreviousControl != sender)
            {
                executionControl.PreviousControl = (Control)sender;
                executionControl.CurrentControl = this.ActiveControl;
                executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
            }
        }

        /// <summary>
        /// Empty on purpose: the end of a row is detected in PerformGUI by recordFinalizeControl's
        /// TabIndex, not here.
        /// </summary>
        private void recordFinalizeControl_Enter(object sender, System.EventArgs e)
        {
        }
        #endregion PlusiPola

        #endregion
        
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Keys flagged by IgnoreNextKey go straight to the standard handling.
            if (Keyboard.IgnoreNextKey(keyData))
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
            // Left is queued by name and always reported as handled, so the control's own arrow
            // handling never runs; ProcessKeys decides what Left does.
            if (keyData == Keys.Left)
            {
                Keyboard.KeyPress("<Left>");
                ProcessKeys(false);
                return true;
            }
            // Other keys are reported as handled only when ProcessKeys returns true, which happens
            // on the NextField path; otherwise the base class also processes them.
            Keyboard.KeyPress(keyData);
            if (ProcessKeys(false))
            {
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        #region Standard Template Methods
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Disposes the designer component container when disposing is true; the base Form
            // disposes the child controls.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.TableStAmorBrowse = new ZenteNor.StAmor.StAmorBrowseTable();
            this.LabelWspolcz_podwyz_stopy_liniowy = new KMPRuntime.UI.WideLabel();
            this.EdittableStAmor_WspPodwLin_S_Wspolczynnik_podw_ = new KMPRuntime.UI.NumberEditor();
            this.LabelWspolcz_podwyz_stopy_degres_ = new KMPRuntime.UI.WideLabel();
            this.EdittableStAmor_WspPodwDeg_S_Wspolczynnik_podw_ = new KMPRuntime.UI.NumberEditor();
            this.LabelNazwa = new KMPRuntime.UI.WideLabel();
            this.EditEmpty_Name = new KMPRuntime.UI.TextEditor();
            this.EditEmpty_Name_1 = new KMPRuntime.UI.TextEditor();
            this.LabelOpis_DSP = new KMPRuntime.UI.WideLabel();
            this.EditEmpty_Name_2 = new KMPRuntime.UI.TextEditor();
            this.Button_Rodz_DSP = new KMPRuntime.UI.WideButton();
            this.ButtonUsun = new KMPRuntime.UI.WideButton();
            this.ButtonDopisz = new KMPRuntime.UI.WideButton();
            this.ButtonModyfikuj = new KMPRuntime.UI.WideButton();
            this.ButtonDrukuj = new KMPRuntime.UI.WideButton();
            this.ButtonSzukaj = new KMPRuntime.UI.WideButton();
            this.ButtonPobierz = new KMPRuntime.UI.WideButton();
            this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
            this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
            this.SuspendLayout();
            // 
            // TableStAmorBrowse
            // 
            this.TableStAmorBrowse.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.TableStAmorBrowse.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TableStAmorBrowse.ForeColor = System.Drawing.SystemColors.WindowText;
            this.TableStAmorBrowse.Location = new System.Drawing.Point(10, 13);
            this.TableStAmorBrowse.Name = "TableStAmorBrowse";
            this.TableStAmorBrowse.Size = new System.Drawing.Size(658, 286);
            // 
            // LabelWspolcz_podwyz_stopy_liniowy
            // 
            this.LabelWspolcz_podwyz_stopy_liniowy.AllowBreak = true;
            this.LabelWspolcz_podwyz_stopy_liniowy.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelWspolcz_podwyz_stopy_liniowy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelWspolcz_podwyz_stopy_liniowy.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelWspolcz_podwyz_stopy_liniowy.Location = new System.Drawing.Point(10, 299);
            this.LabelWspolcz_podwyz_stopy_liniowy.Name = "LabelWspolcz_podwyz_stopy_liniowy";
            this.LabelWspolcz_podwyz_stopy_liniowy.Size = new System.Drawing.Size(160, 13);
            this.LabelWspolcz_podwyz_stopy_liniowy.TabIndex = 0;
            this.LabelWspolcz_podwyz_stopy_liniowy.TabStop = false;
            this.LabelWspolcz_podwyz_stopy_liniowy.Text = "Współcz.podwyż.stopy % liniowy";
            // 
            // EdittableStAmor_WspPodwLin_S_Wspolczynnik_podw_
            // 
            this.EdittableStAmor_WspPodwLin_S_Wspolczynnik_podw_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableStAmor_WspPodwLin_S_Wspolczynnik_podw_.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EdittableStAmor_WspPodwLin_S_Wspolczynnik_podw_.DecimalPlaces = 1;
            this.EdittableStAmor_WspPodwLin_S_Wspolczynnik_podw_.Enabled = false;
            this.EdittableStAmor_WspPodwLin_S_Wspolczynnik_podw_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableStAmor_WspPodwLin_S_Wspolczynnik_podw_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableStAmor_WspPodwLin_S_Wspolczynnik_podw_.Location = new System.Drawing.Point(180, 299);
            this.EdittableStAmor_WspPodwLin_S_Wspolczynnik_podw_.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            65536});
            this.EdittableStAmor_WspPodwLin_S_Wspolczynnik_podw_.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EdittableStAmor_WspPodwLin_S_Wspolczynnik_podw_.Name = "EdittableStAmor_WspPodwLin_S_Wspolczynnik_podw_";
            this.EdittableStAmor_WspPodwLin_S_Wspolczynnik_podw_.ReadOnly = true;
            this.EdittableStAmor_WspPodwLin_S_Wspolczynnik_podw_.Size = new System.Drawing.Size(30, 16);
            this.EdittableStAmor_WspPodwLin_S_Wspolczynnik_podw_.TabIndex = 6;
            this.EdittableStAmor_WspPodwLin_S_Wspolczynnik_podw_.TabStop = false;
            this.EdittableStAmor_WspPodwLin_S_Wspolczynnik_podw_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableStAmor_WspPodwLin_S_Wspolczynnik_podw_.Enter += new System.EventHandler(this.EdittableStAmor_WspPodwLin_S_Wspolczynnik_podw__Enter);
            this.EdittableStAmor_WspPodwLin_S_Wspolczynnik_podw_.Validated += new System.EventHandler(this.EdittableStAmor_WspPodwLin_S_Wspolczynnik_podw__Validated);
            // 
            // LabelWspolcz_podwyz_stopy_degres_
            // 
            this.LabelWspolcz_podwyz_stopy_degres_.AllowBreak = true;
            this.LabelWspolcz_podwyz_stopy_degres_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelWspolcz_podwyz_stopy_degres_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelWspolcz_podwyz_stopy_degres_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelWspolcz_podwyz_stopy_degres_.Location = new System.Drawing.Point(250, 299);
            this.LabelWspolcz_podwyz_stopy_degres_.Name = "LabelWspolcz_podwyz_stopy_degres_";
            this.LabelWspolcz_podwyz_stopy_degres_.Size = new System.Drawing.Size(164, 13);
            this.LabelWspolcz_podwyz_stopy_degres_.TabIndex = 0;
            this.LabelWspolcz_podwyz_stopy_degres_.TabStop = false;
            this.LabelWspolcz_podwyz_stopy_degres_.Text = "Współcz.podwyż.stopy % degres.";
            // 
            // EdittableStAmor_WspPodwDeg_S_Wspolczynnik_podw_
            // 
            this.EdittableStAmor_WspPodwDeg_S_Wspolczynnik_podw_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableStAmor_WspPodwDeg_S_Wspolczynnik_podw_.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EdittableStAmor_WspPodwDeg_S_Wspolczynnik_podw_.DecimalPlaces = 1;
            this.EdittableStAmor_WspPodwDeg_S_Wspolczynnik_podw_.Enabled = false;
            this.EdittableStAmor_WspPodwDeg_S_Wspolczynnik_podw_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableStAmor_WspPodwDeg_S_Wspolczynnik_podw_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableStAmor_WspPodwDeg_S_Wspolczynnik_podw_.Location = new System.Drawing.Point(425, 299);
            this.EdittableStAmor_WspPodwDeg_S_Wspolczynnik_podw_.Maximum = new decimal(new int[] {
                                99,
                                0,
                                0,
                                65536});
            this.EdittableStAmor_WspPodwDeg_S_Wspolczynnik_podw_.Minimum = new decimal(new int[] {
                                0,
                                0,
                                0,
                                0});
            this.EdittableStAmor_WspPodwDeg_S_Wspolczynnik_podw_.Name = "EdittableStAmor_WspPodwDeg_S_Wspolczynnik_podw_";
            this.EdittableStAmor_WspPodwDeg_S_Wspolczynnik_podw_.ReadOnly = true;
            this.EdittableStAmor_WspPodwDeg_S_Wspolczynnik_podw_.Size = new System.Drawing.Size(30, 16);
            this.EdittableStAmor_WspPodwDeg_S_Wspolczynnik_podw_.TabIndex = 7;
            this.EdittableStAmor_WspPodwDeg_S_Wspolczynnik_podw_.TabStop = false;
            this.EdittableStAmor_WspPodwDeg_S_Wspolczynnik_podw_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableStAmor_WspPodwDeg_S_Wspolczynnik_podw_.Enter += new System.EventHandler(this.EdittableStAmor_WspPodwDeg_S_Wspolczynnik_podw__Enter);
            this.EdittableStAmor_WspPodwDeg_S_Wspolczynnik_podw_.Validated += new System.EventHandler(this.EdittableStAmor_WspPodwDeg_S_Wspolczynnik_podw__Validated);
            // 
            // LabelNazwa
            // 
            this.LabelNazwa.AllowBreak = true;
            this.LabelNazwa.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelNazwa.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelNazwa.Location = new System.Drawing.Point(10, 325);
            this.LabelNazwa.Name = "LabelNazwa";
            this.LabelNazwa.Size = new System.Drawing.Size(95, 13);
            this.LabelNazwa.TabIndex = 0;
            this.LabelNazwa.TabStop = false;
            this.LabelNazwa.Text = "Nazwa";
            // 
            // EditEmpty_Name
            // 
            this.EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditEmpty_Name.Enabled = false;
            this.EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditEmpty_Name.Location = new System.Drawing.Point(180, 325);
            this.EditEmpty_Name.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EditEmpty_Name.Name = "EditEmpty_Name";
            this.EditEmpty_Name.ReadOnly = true;
            this.EditEmpty_Name.Size = new System.Drawing.Size(429, 16);
            this.EditEmpty_Name.TabStop = false;
            this.EditEmpty_Name.Enter += new System.EventHandler(this.EditEmpty_Name_Enter);
            this.EditEmpty_Name.Validated += new System.EventHandler(this.EditEmpty_Name_Validated);
            // 
            // EditEmpty_Name_1
            // 
            this.EditEmpty_Name_1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditEmpty_Name_1.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditEmpty_Name_1.Enabled = false;
            this.EditEmpty_Name_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EditEmpty_Name_1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditEmpty_Name_1.Location = new System.Drawing.Point(180, 343);
            this.EditEmpty_Name_1.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EditEmpty_Name_1.Name = "EditEmpty_Name_1";
            this.EditEmpty_Name_1.ReadOnly = true;
            this.EditEmpty_Name_1.Size = new System.Drawing.Size(429, 16);
            this.EditEmpty_Name_1.TabStop = false;
            this.EditEmpty_Name_1.Enter += new System.EventHandler(this.EditEmpty_Name_1_Enter);
            this.EditEmpty_Name_1.Validated += new System.EventHandler(this.EditEmpty_Name_1_Validated);
            // 
            // LabelOpis_DSP
            // 
            this.LabelOpis_DSP.AllowBreak = true;
            this.LabelOpis_DSP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelOpis_DSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelOpis_DSP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelOpis_DSP.Location = new System.Drawing.Point(10, 364);
            this.LabelOpis_DSP.Name = "LabelOpis_DSP";
            this.LabelOpis_DSP.Size = new System.Drawing.Size(54, 13);
            this.LabelOpis_DSP.TabIndex = 0;
            this.LabelOpis_DSP.TabStop = false;
            this.LabelOpis_DSP.Text = "Opis DSP:";
            // 
            // EditEmpty_Name_2
            // 
            this.EditEmpty_Name_2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditEmpty_Name_2.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditEmpty_Name_2.Enabled = false;
            this.EditEmpty_Name_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EditEmpty_Name_2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditEmpty_Name_2.Location = new System.Drawing.Point(180, 364);
            this.EditEmpty_Name_2.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EditEmpty_Name_2.Name = "EditEmpty_Name_2";
            this.EditEmpty_Name_2.ReadOnly = true;
            this.EditEmpty_Name_2.Size = new System.Drawing.Size(429, 16);
            this.EditEmpty_Name_2.TabStop = false;
            this.EditEmpty_Name_2.Enter += new System.EventHandler(this.EditEmpty_Name_2_Enter);
            this.EditEmpty_Name_2.Validated += new System.EventHandler(this.EditEmpty_Name_2_Validated);
            // 
            // Button_Rodz_DSP
            // 
            this.Button_Rodz_DSP.BackColor = System.Drawing.SystemColors.Control;
            this.Button_Rodz_DSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Button_Rodz_DSP.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button_Rodz_DSP.Location = new System.Drawing.Point(10, 390);
            this.Button_Rodz_DSP.Name = "Button_Rodz_DSP";
            this.Button_Rodz_DSP.Size = new System.Drawing.Size(150, 16);
            this.Button_Rodz_DSP.TabIndex = 0;
            this.Button_Rodz_DSP.TabStop = false;
            this.Button_Rodz_DSP.Text = "<- Rodz./DSP";
            this.Button_Rodz_DSP.Visible = false;
            this.Button_Rodz_DSP.Click += new System.EventHandler(this.Button_Rodz_DSP_Click);
            // 
            // ButtonUsun
            // 
            this.ButtonUsun.BackColor = System.Drawing.SystemColors.Control;
            this.ButtonUsun.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.ButtonUsun.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ButtonUsun.Location = new System.Drawing.Point(195, 416);
            this.ButtonUsun.Name = "ButtonUsun";
            this.ButtonUsun.Size = new System.Drawing.Size(50, 26);
            this.ButtonUsun.TabIndex = 0;
            this.ButtonUsun.TabStop = false;
            this.ButtonUsun.Text = "&Usuń";
            this.ButtonUsun.Click += new System.EventHandler(this.ButtonUsun_Click);
            // 
            // ButtonDopisz
            // 
            this.ButtonDopisz.BackColor = System.Drawing.SystemColors.Control;
            this.ButtonDopisz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.ButtonDopisz.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ButtonDopisz.Location = new System.Drawing.Point(269, 416);
            this.ButtonDopisz.Name = "ButtonDopisz";
            this.ButtonDopisz.Size = new System.Drawing.Size(60, 26);
            this.ButtonDopisz.TabIndex = 0;
            this.ButtonDopisz.TabStop = false;
            this.ButtonDopisz.Text = "&Dopisz";
            this.ButtonDopisz.Click += new System.EventHandler(this.ButtonDopisz_Click);
            // 
            // ButtonModyfikuj
            // 
            this.ButtonModyfikuj.BackColor = System.Drawing.SystemColors.Control;
            this.ButtonModyfikuj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.ButtonModyfikuj.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ButtonModyfikuj.Location = new System.Drawing.Point(354, 416);
            this.ButtonModyfikuj.Name = "ButtonModyfikuj";
            this.ButtonModyfikuj.Size = new System.Drawing.Size(65, 26);
            this.ButtonModyfikuj.TabIndex = 0;
            this.ButtonModyfikuj.TabStop = false;
            this.ButtonModyfikuj.Text = "&Modyfikuj";
            this.ButtonModyfikuj.Click += new System.EventHandler(this.ButtonModyfikuj_Click);
            // 
            // ButtonDrukuj
            // 
            this.ButtonDrukuj.BackColor = System.Drawing.SystemColors.Control;
            this.ButtonDrukuj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.ButtonDrukuj.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ButtonDrukuj.Location = new System.Drawing.Point(444, 416);
            this.ButtonDrukuj.Name = "ButtonDrukuj";
            this.ButtonDrukuj.Size = new System.Drawing.Size(50, 26);
            this.ButtonDrukuj.TabIndex = 0;
            this.ButtonDrukuj.TabStop = false;
            this.ButtonDrukuj.Text = "D&rukuj";
            this.ButtonDrukuj.Click += new System.EventHandler(this.ButtonDrukuj_Click);
            // 
            // ButtonSzukaj
            // 
            this.ButtonSzukaj.BackColor = System.Drawing.SystemColors.Control;
            this.ButtonSzukaj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.ButtonSzukaj.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ButtonSzukaj.Location = new System.Drawing.Point(519, 416);
            this.ButtonSzukaj.Name = "ButtonSzukaj";
            this.ButtonSzukaj.Size = new System.Drawing.Size(60, 26);
            this.ButtonSzukaj.TabIndex = 0;
            this.ButtonSzukaj.TabStop = false;
            this.ButtonSzukaj.Text = "&Szukaj";
            this.ButtonSzukaj.Click += new System.EventHandler(this.ButtonSzukaj_Click);
            // 
            // ButtonPobierz
            // 
            this.ButtonPobierz.BackColor = System.Drawing.SystemColors.Control;
            this.ButtonPobierz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.ButtonPobierz.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ButtonPobierz.Location = new System.Drawing.Point(605, 416);
            this.ButtonPobierz.Name = "ButtonPobierz";
            this.ButtonPobierz.Size = new System.Drawing.Size(55, 26);
            this.ButtonPobierz.TabIndex = 0;
            this.ButtonPobierz.TabStop = false;
            this.ButtonPobierz.Text = "&Pobierz";
            this.ButtonPobierz.Click += new System.EventHandler(this.ButtonPobierz_Click);
            // 
            // recordFinalizeControl
            // 
            this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
            this.recordFinalizeControl.Name = "recordFinalizeControl";
            this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
            this.recordFinalizeControl.TabIndex = 25;
            this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
            // 
            // recordInitControl
            // 
            this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
            this.recordInitControl.Name = "recordInitControl";
            this.recordInitControl.Size = new System.Drawing.Size(10, 20);
            this.recordInitControl.TabIndex = 0;
            // 
            // StAmorBrowse
            // 
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(701, 458);
            this.Controls.Add(this.ButtonPobierz);
            this.Controls.Add(this.ButtonSzukaj);
            this.Controls.Add(this.ButtonDrukuj);
            this.Controls.Add(this.ButtonModyfikuj);
            this.Controls.Add(this.ButtonDopisz);
            this.Controls.Add(this.ButtonUsun);
            this.Controls.Add(this.Button_Rodz_DSP);
            this.Controls.Add(this.EditEmpty_Name_2);
            this.Controls.Add(this.LabelOpis_DSP);
            this.Controls.Add(this.EditEmpty_Name_1);
            this.Controls.Add(this.EditEmpty_Name);
            this.Controls.Add(this.LabelNazwa);
            this.Controls.Add(this.EdittableStAmor_WspPodwDeg_S_Wspolczynnik_podw_);
            this.Controls.Add(this.LabelWspolcz_podwyz_stopy_degres_);
            this.Controls.Add(this.EdittableStAmor_WspPodwLin_S_Wspolczynnik_podw_);
            this.Controls.Add(this.LabelWspolcz_podwyz_stopy_liniowy);
            this.Controls.Add(this.TableStAmorBrowse);
            this.Controls.Add(this.recordFinalizeControl);
            this.Controls.Add(this.recordInitControl);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(0, 13);
            this.MinimumSize = new System.Drawing.Size(1, 1);
            this.Name = "StAmorBrowse";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Stopy amortyzacji";
            this.Activated += new System.EventHandler(this.StAmorBrowse_Activated);
            this.Click += new System.EventHandler(this.StAmorBrowse_Click);
            this.Shown += new System.EventHandler(this.StAmorBrowse_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region Control Fields
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The grid that shows the main records. The constructors and ResetData give it a back
        /// reference to this form through parentTask.
        /// </summary>
        private StAmorBrowseTable TableStAmorBrowse;
        public WideLabel LabelWspolcz_podwyz_stopy_liniowy;
        /// <summary>
        /// Form-level editors for the two rate coefficients. The designer starts them disabled and
        /// read-only, and BindControls sets ReadOnly from select mode.
        /// </summary>
        public NumberEditor EdittableStAmor_WspPodwLin_S_Wspolczynnik_podw_;
        public WideLabel LabelWspolcz_podwyz_stopy_degres_;
        public NumberEditor EdittableStAmor_WspPodwDeg_S_Wspolczynnik_podw_;
        public WideLabel LabelNazwa;
        /// <summary>
        /// Read-only boxes bound to the KRST lookup's Nazwa1 and Nazwa2; EditEmpty_Name_2 shows the
        /// DSP lookup's NaDSP.
        /// </summary>
        public TextEditor EditEmpty_Name;
        public TextEditor EditEmpty_Name_1;
        public WideLabel LabelOpis_DSP;
        public TextEditor EditEmpty_Name_2;
        public WideButton Button_Rodz_DSP;
        public WideButton ButtonUsun;
        public WideButton ButtonDopisz;
        public WideButton ButtonModyfikuj;
        public WideButton ButtonDrukuj;
        public WideButton ButtonSzukaj;
        public WideButton ButtonPobierz;

        /// <summary>
        /// Both markers are placed off-screen at (-500, -500) and serve only as tab stops:
        /// recordInitControl (TabIndex 0) starts a row and recordFinalizeControl (TabIndex 25) ends
        /// it in PerformGUI.
        /// </summary>
        public CursorParkControl recordInitControl;
        public CursorParkControl recordFinalizeControl;

        #endregion

        #endregion
    }
}
