/*
 * Shows a small modal search form where the user either types a number (v_SPodGrup, 0 to 99) or,
 * with the number left at 0, a text (v_nazwa), and reports what it finds back to parent.parent.
 * Run builds the ExecutionControl and registers the change handlers. InitializeForm then calls
 * InitDatabase, RowLoadData(0) and ExecuteFlow, in that order. Every change of v_SPodGrup
 * re-queries tableSPodGrLink6 through LoadTableRow6tableSPodGr, and the first returned row sets
 * v_jest_symbol. Keys go into the shared Keyboard buffer and are dispatched by ProcessKeys, while
 * RowFinalize copies the result to the parent. Terminate tears down the child programs, handlers,
 * form and data source.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;

using KMPRuntime.Database;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using KMPRuntime.Attribute;
using Attributes = KMPRuntime.Attribute;

using RalsaDex;
using ZenteNor.SlownikPodgrupKRST;

namespace ZenteNor.SlownikPodgrupKRST
{
    // class declaration
    public class Szukaj : Form
    {
        // format definitions
        private const string format_v_SPodGrup = "##Z0";
        /// <summary>
        /// The three "X" formats are used only by the *_String properties, which pass them to
        /// Language.Str and Language.ValBool.
        /// </summary>
        private const string format_vs_bylo_czytane = "X";
        private const string format_v_jest_symbol = "X";
        private const string format_v_jest_nazwa = "X";

        // target fields
        public KMPRuntime.Flow.ExecutionControl executionControl;
        /// <summary>
        /// Filled by RegisterFields. Each field is registered by name with a getter, an
        /// event-raising setter, a raw setter and a dirty reader.
        /// </summary>
        public KMPRuntime.Lang.FieldStack reflect;
        /// <summary>
        /// Each isDirty_ flag is set by its property setter only when the value really changes.
        /// ResetDirty clears it after a row load, and IsDirty reads it.
        /// </summary>
        public int field_v_SPodGrup;
        public bool isDirty_v_SPodGrup;
        public bool field_vs_bylo_czytane;
        public bool isDirty_vs_bylo_czytane;
        public bool field_v_jest_symbol;
        public bool isDirty_v_jest_symbol;
        public bool field_v_jest_nazwa;
        public bool isDirty_v_jest_nazwa;

        // parent program
        [ParentProgram(false, true)]
        public BrowsePodgrupKRST parent;

        // data sources
        private KMPRuntime.Database.DataEngine DataSource6tableSPodGr;

        // sub-task declarations
        public Szukaj_po_nazwie TaskSzukaj_po_nazwie;
        /// <summary>
        /// Obtained anew from ClassRepository on each name search in RowFinalize. Any previous
        /// instance is terminated first.
        /// </summary>
        public ZenteNor.AllPrograms.IPlusiCentr ProgPlusiCentr;

        // subprogram declarations
        public SlownikPodgrupKRST ProgSlownikPodgrupKRST;

        // tables
        public RalsaDex.TableSPodGr tableSPodGrLink6 = new RalsaDex.TableSPodGr();

        // views
        private RalsaDex.DataS_Opis data_v_nazwa = new RalsaDex.DataS_Opis();

        // event handlers for range variables
        private System.EventHandler handlerUpdate_v_SPodGrup;
        /// <summary>
        /// Back the public eventUpdate_* events and are invoked by the matching property setters.
        /// RegisterUpdateHandlers adds this form's own reactions to them.
        /// </summary>
        private System.EventHandler handlerUpdate_vs_bylo_czytane;
        private System.EventHandler handlerUpdate_v_jest_symbol;
        private System.EventHandler handlerUpdate_v_jest_nazwa;

        // form controls
        private System.ComponentModel.IContainer components;
        public KMPRuntime.UI.WideLabel LabelSymbol;
        public KMPRuntime.UI.NumberEditor Editv_SPodGrup;
        public KMPRuntime.UI.WideLabel LabelNazwa;
        public KMPRuntime.UI.TextEditor Editv_nazwa_S_Opis;
        public KMPRuntime.UI.WideButton ButtonO_K_;
        /// <summary>
        /// Both park controls sit at -500,-500, outside the client area. recordInitControl has
        /// TabIndex 0 and recordFinalizeControl has TabIndex 15, so they bracket the editors in tab
        /// order, and PerformGUI watches for the latter.
        /// </summary>
        public KMPRuntime.UI.CursorParkControl recordInitControl;
        public KMPRuntime.UI.CursorParkControl recordFinalizeControl;

        // event handlers
        private void Update_v_SPodGrup(object sender, EventArgs e)
        {
            // refresh the table rows
            LoadTableRow6tableSPodGr();

            // bind controls
            BindControls();
        }

        /// <summary>
        /// Runs after each real change of v_SPodGrup, via Update_v_SPodGrup. It repeats
        /// DataInitialize's query without detaching handlers, so setting v_jest_symbol here also
        /// fires its handler and redraws the controls.
        /// </summary>
        private void LoadTableRow6tableSPodGr()
        {
            // The source is null before InitDatabase and after Terminate. In that case no query
            // runs and the table fields keep their last values.
            if (DataSource6tableSPodGr != null)
            {
                DataSource6tableSPodGr.AddQuery("RokMin", tableSPodGrLink6.PrepareRok(parent.parent.v0_Rok));
                DataSource6tableSPodGr.AddQuery("RokMax", tableSPodGrLink6.PrepareRok(parent.parent.v0_Rok));
                // The minimum is the typed number. For example, v_SPodGrup = 5 makes the filter in
                // InitDatabase accept rows whose SyPodgr is 5 or more.
                DataSource6tableSPodGr.AddQuery("SyPodgrMin", tableSPodGrLink6.PrepareSyPodgr(v_SPodGrup));

                // Re-runs the source so the newly bound parameters take effect before HasRow is
                // checked.
                DataSource6tableSPodGr.ReinitSource();
            }

            // read table row
            if ((DataSource6tableSPodGr != null))
            {
                // Only row 0 is read. If several rows pass the filter, the first one in the
                // source's order wins.
                if (DataSource6tableSPodGr.HasRow(0))
                {
                    DataRowView tableSPodGrRow0DataRowView = DataSource6tableSPodGr.ReadRow(0);
                    tableSPodGrLink6.ReadIdentity(tableSPodGrRow0DataRowView);
                    tableSPodGrLink6.ReadRok(tableSPodGrRow0DataRowView);
                    tableSPodGrLink6.ReadSyPodgr(tableSPodGrRow0DataRowView);
                    tableSPodGrLink6.ReadNazwa(tableSPodGrRow0DataRowView);
                    // True whenever any row passed the filter, even one with a larger SyPodgr. For
                    // example, typing 5 when only 7 exists loads the row with 7, and RowFinalize
                    // then reports 7.
                    v_jest_symbol = true;
                }
                else
                {
                    // Clears the fields when nothing matches, so a row from an earlier lookup
                    // cannot be reported. SyPodgr 0 and an empty Nazwa are what the form shows
                    // then.
                    tableSPodGrLink6.ResetIdentity();
                    tableSPodGrLink6.Rok.Rok = 0;
                    tableSPodGrLink6.SyPodgr.SyPodgr = 0;
                    tableSPodGrLink6.Nazwa.S_Opis = "";
                    v_jest_symbol = false;
                }
            }
        }

        private void RegisterUpdateHandlers()
        {
            // Only handlerUpdate_v_SPodGrup re-queries the table, so every change of v_SPodGrup
            // runs a new lookup. The other events just redraw the controls.
            handlerUpdate_v_SPodGrup += new EventHandler(Update_v_SPodGrup);
            handlerUpdate_vs_bylo_czytane += new EventHandler(BindControls);
            v_nazwa.eventUpdate_S_Opis += new EventHandler(BindControls);
            handlerUpdate_v_jest_symbol += new EventHandler(BindControls);
            // The table field events are bound too, so each Read* call that changes a field also
            // refreshes the editors.
            tableSPodGrLink6.Rok.eventUpdate_Rok += new EventHandler(BindControls);
            tableSPodGrLink6.SyPodgr.eventUpdate_SyPodgr += new EventHandler(BindControls);
            tableSPodGrLink6.Nazwa.eventUpdate_S_Opis += new EventHandler(BindControls);
            handlerUpdate_v_jest_nazwa += new EventHandler(BindControls);
        }

        /// <summary>
        /// Must remove exactly the delegates that RegisterUpdateHandlers adds. Removal matches on
        /// target and method, so a new delegate instance still finds its pair.
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            handlerUpdate_v_SPodGrup -= new EventHandler(Update_v_SPodGrup);
            handlerUpdate_vs_bylo_czytane -= new EventHandler(BindControls);
            v_nazwa.eventUpdate_S_Opis -= new EventHandler(BindControls);
            handlerUpdate_v_jest_symbol -= new EventHandler(BindControls);
            tableSPodGrLink6.Rok.eventUpdate_Rok -= new EventHandler(BindControls);
            tableSPodGrLink6.SyPodgr.eventUpdate_SyPodgr -= new EventHandler(BindControls);
            tableSPodGrLink6.Nazwa.eventUpdate_S_Opis -= new EventHandler(BindControls);
            handlerUpdate_v_jest_nazwa -= new EventHandler(BindControls);
        }

        // constructor
        public Szukaj()
        {
            // This call is required by the Windows.Forms Form Designer.
            InitializeComponent();

            // process object field definitions
            RegisterFields();
        }

        // constructor
        public Szukaj(BrowsePodgrupKRST parentControl)
        {
            // This call is required by the Windows.Forms Form Designer.
            InitializeComponent();

            // object references
            this.parent = parentControl;

            // process object field definitions
            RegisterFields();
        }

        // target field property
        public virtual string Formatv_SPodGrup
        {
            get
            {
                return format_v_SPodGrup;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int v_SPodGrup
        {
            get
            {
                return field_v_SPodGrup;
            }
            set
            {
                // An event fires only on a real change. Assigning the value the field already
                // holds does not re-run the lookup.
                if (field_v_SPodGrup != value)
                {
                    field_v_SPodGrup = value;
                    isDirty_v_SPodGrup = true;
                    if (handlerUpdate_v_SPodGrup != null) handlerUpdate_v_SPodGrup(this, null);
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_SPodGrup_String
        {
            get
            {
                return Language.Str(v_SPodGrup, format_v_SPodGrup);
            }
            set
            {
                // Parses through the same format used by the getter, so the string form
                // round-trips through format_v_SPodGrup.
                v_SPodGrup = Language.ValInt(value, format_v_SPodGrup, null, 0);
            }
        }

        // target field property
        public virtual string Formatvs_bylo_czytane
        {
            get
            {
                return format_vs_bylo_czytane;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool vs_bylo_czytane
        {
            get
            {
                return field_vs_bylo_czytane;
            }
            set
            {
                // Same change-only rule as v_SPodGrup. Here the only reaction registered is
                // BindControls, which uses this flag to enable the editors.
                if (field_vs_bylo_czytane != value)
                {
                    field_vs_bylo_czytane = value;
                    isDirty_vs_bylo_czytane = true;
                    if (handlerUpdate_vs_bylo_czytane != null) handlerUpdate_vs_bylo_czytane(this, null);
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string vs_bylo_czytane_String
        {
            get
            {
                return Language.Str(vs_bylo_czytane, format_vs_bylo_czytane);
            }
            set
            {
                vs_bylo_czytane = Language.ValBool(value, format_vs_bylo_czytane, null, false);
            }
        }

        // target link property
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Opis v_nazwa
        {
            // Read-only reference to the DataS_Opis instance. Callers change its S_Opis, whose own
            // event triggers BindControls.
            get
            {
                return data_v_nazwa;
            }
        }

        // target field property
        public virtual string Formatv_jest_symbol
        {
            get
            {
                return format_v_jest_symbol;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool v_jest_symbol
        {
            get
            {
                return field_v_jest_symbol;
            }
            set
            {
                if (field_v_jest_symbol != value)
                {
                    field_v_jest_symbol = value;
                    isDirty_v_jest_symbol = true;
                    if (handlerUpdate_v_jest_symbol != null) handlerUpdate_v_jest_symbol(this, null);
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_jest_symbol_String
        {
            get
            {
                return Language.Str(v_jest_symbol, format_v_jest_symbol);
            }
            set
            {
                v_jest_symbol = Language.ValBool(value, format_v_jest_symbol, null, false);
            }
        }

        // target field property
        public virtual string Formatv_jest_nazwa
        {
            get
            {
                return format_v_jest_nazwa;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool v_jest_nazwa
        {
            get
            {
                return field_v_jest_nazwa;
            }
            set
            {
                if (field_v_jest_nazwa != value)
                {
                    field_v_jest_nazwa = value;
                    isDirty_v_jest_nazwa = true;
                    if (handlerUpdate_v_jest_nazwa != null) handlerUpdate_v_jest_nazwa(this, null);
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_jest_nazwa_String
        {
            get
            {
                return Language.Str(v_jest_nazwa, format_v_jest_nazwa);
            }
            set
            {
                v_jest_nazwa = Language.ValBool(value, format_v_jest_nazwa, null, false);
            }
        }

        /// <summary>
        /// These accessors route outside subscriptions into the handler fields, so the setters
        /// above invoke both outside handlers and this form's own ones.
        /// </summary>
        public event EventHandler eventUpdate_v_SPodGrup
        {
            add
            {
                handlerUpdate_v_SPodGrup += value;
            }
            remove
            {
                handlerUpdate_v_SPodGrup -= value;
            }
        }
        public event EventHandler eventUpdate_vs_bylo_czytane
        {
            add
            {
                handlerUpdate_vs_bylo_czytane += value;
            }
            remove
            {
                handlerUpdate_vs_bylo_czytane -= value;
            }
        }
        public event EventHandler eventUpdate_v_jest_symbol
        {
            add
            {
                handlerUpdate_v_jest_symbol += value;
            }
            remove
            {
                handlerUpdate_v_jest_symbol -= value;
            }
        }
        public event EventHandler eventUpdate_v_jest_nazwa
        {
            add
            {
                handlerUpdate_v_jest_nazwa += value;
            }
            remove
            {
                handlerUpdate_v_jest_nazwa -= value;
            }
        }

        // register object fields
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            // The third delegate writes field_v_SPodGrup directly. It sets no dirty flag and
            // raises no event, unlike the second one, which goes through the property.
            reflect.Register("v-SPodGrup", null, typeof(int), delegate () { return v_SPodGrup; } , delegate (object val) { v_SPodGrup = (int) val; } , delegate (object val) { field_v_SPodGrup = (int) val; } , delegate () { return isDirty_v_SPodGrup; } );
            reflect.Register("vs-bylo czytane", null, typeof(bool), delegate () { return vs_bylo_czytane; } , delegate (object val) { vs_bylo_czytane = (bool) val; } , delegate (object val) { field_vs_bylo_czytane = (bool) val; } , delegate () { return isDirty_vs_bylo_czytane; } );
            // v_nazwa and the three table fields register themselves into the same FieldStack
            // under their own names.
            data_v_nazwa.Register(reflect, "v-nazwa");
            reflect.Register("v-jest symbol", null, typeof(bool), delegate () { return v_jest_symbol; } , delegate (object val) { v_jest_symbol = (bool) val; } , delegate (object val) { field_v_jest_symbol = (bool) val; } , delegate () { return isDirty_v_jest_symbol; } );
            tableSPodGrLink6.RegisterRok(reflect);
            tableSPodGrLink6.RegisterSyPodgr(reflect);
            tableSPodGrLink6.RegisterNazwa(reflect);
            reflect.Register("v-jest nazwa", null, typeof(bool), delegate () { return v_jest_nazwa; } , delegate (object val) { v_jest_nazwa = (bool) val; } , delegate (object val) { field_v_jest_nazwa = (bool) val; } , delegate () { return isDirty_v_jest_nazwa; } );
        }

        /// <summary>
        /// Called after each row load, so IsDirty reports only edits made since the row was loaded.
        /// </summary>
        private void ResetDirty()
        {
            isDirty_v_SPodGrup = false;
            isDirty_vs_bylo_czytane = false;
            v_nazwa.isDirty_S_Opis = false;
            isDirty_v_jest_symbol = false;
            isDirty_v_jest_nazwa = false;
            tableSPodGrLink6.ResetDirty();
        }

        /// <summary>
        /// True if any form field, v_nazwa or any table field changed. Terminate and RowLoadData
        /// use it to decide whether RowFinalize must run first.
        /// </summary>
        private bool IsDirty()
        {
            bool isDirty = false;
            isDirty = isDirty || isDirty_v_SPodGrup;
            isDirty = isDirty || isDirty_vs_bylo_czytane;
            isDirty = isDirty || v_nazwa.isDirty_S_Opis;
            isDirty = isDirty || isDirty_v_jest_symbol;
            isDirty = isDirty || isDirty_v_jest_nazwa;
            isDirty = isDirty || tableSPodGrLink6.IsDirty();
            return isDirty;
        }

        // provider method
        public static Szukaj Provide(BrowsePodgrupKRST parentControl)
        {
            // Only creates the form. Nothing happens until the caller invokes Run.
            Szukaj task = new Szukaj(parentControl);
            return task;
        }

        /// <summary>
        /// The IsActive check makes repeated calls harmless.
        /// </summary>
        public virtual void TaskFinalize()
        {
            if (!executionControl.IsActive)
                return;
            executionControl.IsActive = false;
        }

        /// <summary>
        /// Clears FinalizeRecord so that the next RowFinalize for this record does its work, then
        /// drains any pending keys.
        /// </summary>
        public virtual void RowInitialize()
        {
            recordInitControl.Visible = false;
            executionControl.FinalizeRecord = false;
            ProcessKeys(true);
        }

        /// <summary>
        /// FinalizeRecord limits RowFinalize to one pass per record, until RowInitialize clears it
        /// again.
        /// </summary>
        public virtual void RowFinalize()
        {
            if (executionControl.FinalizeRecord)
                return;
            executionControl.FinalizeRecord = true;

            // When the last key was Esc, no search runs and nothing is written to the parent. The
            // method only processes keys and saves.
            if (!Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
            {
                if (v_SPodGrup != 0)
                {
                    // With P_Range on, it is the found row's SyPodgr that must be in range, not
                    // the typed number. For example, with a range of 10 to 20, typing 5 and
                    // finding 12 passes the check.
                    if (parent.parent.P_Range == false || (parent.parent.P_Range == true && Numbers.IsInRange(tableSPodGrLink6.SyPodgr.SyPodgr, parent.parent.P_RangeOd, parent.parent.P_RangeDo)))
                    {
                        if (v_jest_symbol)
                        {
                            // v0_klucz 1 marks a result found by number, and the found symbol and
                            // name are copied. The name branch below sets 2 instead.
                            parent.parent.v0_modyfikacja = true;
                            parent.parent.v0_klucz = 1;
                            parent.parent.v0_SPodGrup = tableSPodGrLink6.SyPodgr.SyPodgr;
                            parent.parent.v0_Nazwa = tableSPodGrLink6.Nazwa.S_Opis;
                            // Queues an Esc key so that the key loop handles the close after this
                            // method returns.
                            Keyboard.KeyPut(EventDefs.KeyEsc);
                        }
                    }
                }

                // A separate check rather than an else. When the number is non-zero, the name
                // search never runs.
                if (v_SPodGrup == 0)
                {
                    // A name made only of spaces counts as empty after STrim and starts no search.
                    if (!Strings.StrEquals(Strings.STrim(v_nazwa.S_Opis), ""))
                    {
                        if (ProgPlusiCentr != null)
                        {
                            ProgPlusiCentr.Terminate();
                        }
                        ProgPlusiCentr = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiCentr>(this);
                        // Starts the progress program with its message text and processes keys so
                        // it can show before the search begins.
                        ProgPlusiCentr.Run("Proszę czekać - szukam");
                        ProcessKeys(true);

                        if (TaskSzukaj_po_nazwie != null)
                        {
                            TaskSzukaj_po_nazwie.Terminate();
                        }
                        // The search subtask is given this form as its parent. Once its Run
                        // returns, v_jest_nazwa is read to learn the outcome.
                        TaskSzukaj_po_nazwie = Szukaj_po_nazwie.Provide(this);
                        TaskSzukaj_po_nazwie.Run();
                        ProcessKeys(true);

                        // Unlike the number branch, this branch copies no symbol or name to the
                        // parent. It only sets v0_klucz = 2 and the modification flag.
                        if (v_jest_nazwa)
                        {
                            parent.parent.v0_klucz = 2;
                            parent.parent.v0_modyfikacja = true;
                            Keyboard.KeyPut(EventDefs.KeyEsc);
                        }
                    }
                }
            }
            ProcessKeys(true);
            // The table row is written back only in update or create mode. In other modes the
            // lookup stays read-only.
            if (executionControl.IsUpdateMode)
            {
                tableSPodGrLink6.Update();
            }
            if (executionControl.IsCreateMode)
            {
                tableSPodGrLink6.Update();
            }
        }

        /// <summary>
        /// Called on form init, on EventCancel and on EventViewRefresh. It must run before any
        /// lookup, because it creates the DataSource6tableSPodGr that the queries use.
        /// </summary>
        private void InitDatabase()
        {
            tableSPodGrLink6.SetFields("Rok,SyPodgr,Nazwa");
            tableSPodGrLink6.CreateTable();
            // @RokMin and @SyPodgrMin are bound by AddQuery in both lookup methods. For example,
            // with v0_Rok = N and v_SPodGrup = 3, rows with Rok N and SyPodgr 3, 4 and so on
            // qualify.
            tableSPodGrLink6.SetWhereFilter("(Rok = @RokMin) AND (SyPodgr >= @SyPodgrMin)");
            tableSPodGrLink6.SetOrder(tableSPodGrLink6.GetKey(1, true));
            DataSource6tableSPodGr = tableSPodGrLink6.GetSource();
        }

        public virtual void Run()
        {
            // The flow callback, the init method and the terminate method are all wired before
            // ShowDialog, because the execution control calls back into them while the form is
            // shown.
            executionControl = new ExecutionControl('M', true, true, true, true);
            executionControl.Flow = new GUIFlowControl(PerformGUI);
            executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
            executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
            // Handlers are attached before the form is shown, so value changes made during startup
            // already trigger lookups and redraws.
            RegisterUpdateHandlers();
            executionControl.ShowDialog(this);
        }

        public virtual void Terminate()
        {
            // The IsTerminating guard makes nested calls return at once, for example from OnClosed
            // when CloseForm below closes the form.
            if (executionControl.IsTerminating)
                return;
            executionControl.IsTerminating = true;

            // Unsaved edits still go through RowFinalize on close. If the last key was not Esc,
            // that can run the search and write to the parent.
            if (executionControl.IsEditing && IsDirty())
            {
                RowFinalize();
            }
            TaskFinalize();

            // explicit subtask termination request
            if (TaskSzukaj_po_nazwie != null)
            {
                TaskSzukaj_po_nazwie.Terminate();
            }

            // explicit subtask termination request
            if (ProgPlusiCentr != null)
            {
                ProgPlusiCentr.Terminate();
            }

            // implicit subprogram termination
            if (ProgSlownikPodgrupKRST != null)
            {
                ProgSlownikPodgrupKRST.Terminate();
            }

            executionControl.IsActive = false;

            // Handlers are removed before the form closes, so later value changes no longer redraw
            // or re-query.
            UnregisterUpdateHandlers();
            CloseForm();

            // A null source makes any later lookup skip its query.
            DataSource6tableSPodGr = null;
            tableSPodGrLink6.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Set before Terminate so that CloseForm does not call Close again while the form is
            // already closing.
            executionControl.IsOnClosed = true;

            Terminate();

            Runtime.FocusParent(this);

            base.OnClosed(e);
        }

        /// <summary>
        /// Child forms are closed first. This form closes itself only if it is visible and not
        /// already inside OnClosed.
        /// </summary>
        public virtual void CloseForm()
        {
            // close the open form...
            if (TaskSzukaj_po_nazwie != null)
            {
                TaskSzukaj_po_nazwie.CloseForm();
            }
            if (ProgPlusiCentr != null)
            {
                ProgPlusiCentr.CloseForm();
            }
            if (ProgSlownikPodgrupKRST != null)
            {
                ProgSlownikPodgrupKRST.CloseForm();
            }
            if (Visible && !executionControl.IsOnClosed)
            {
                Close();
            }
        }

        // event handlers
        private void Szukaj_Click(object sender, EventArgs e)
        {
            if (executionControl.IsActive)
            {
                // Clicking the form background returns focus to the control the execution control
                // considers current.
                executionControl.FocusCurrent();
            }
        }

        public virtual bool RowLoadData(int RowNumber)
        {
            // Keys are disabled during the load, and every return path below re-enables them.
            executionControl.DisableKeys = true;

            // update information for the record to be left
            if (executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1)
            {
                // Finishes the record being left, but only when it was edited and a row is
                // actually current.
                RowFinalize();
            }

            // check if a new record can be fetched
            bool hasNewRow;
            bool proceed = true;
            // A new row is loaded only while CurrentDataRow is -1. Otherwise the method returns
            // false without loading.
            if (executionControl.CurrentDataRow != -1)
            {
                if (proceed)
                {
                    // no new record fetched
                    executionControl.DisableKeys = false;
                    return false;
                }
            }

            // load new record
            executionControl.BindControls = false;
            // Binding is suspended while fields are filled, so the BindControls calls triggered by
            // events return early.
            hasNewRow = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            executionControl.BindControls = true;

            // initialize the new record
            if (hasNewRow)
            {
                // Bound before RowInitialize and again after it, because RowInitialize processes
                // keys that may change fields.
                BindControls();
                ResetDirty();
                executionControl.DisableKeys = false;
                RowInitialize();
                BindControls();
                return true;
            }
            else
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return false;
            }
        }

        private bool DataInitialize(int RowNumber)
        {
            // Handlers are detached while loading so that setting fields here does not start a
            // second lookup through handlerUpdate_v_SPodGrup.
            UnregisterUpdateHandlers();
            // The identity is cleared first, so no identity from an earlier row survives when the
            // source is null.
            tableSPodGrLink6.ResetIdentity();

            // refresh data sources
            if ((DataSource6tableSPodGr != null))
            {
                DataSource6tableSPodGr.AddQuery("RokMin", tableSPodGrLink6.PrepareRok(parent.parent.v0_Rok));
                DataSource6tableSPodGr.AddQuery("RokMax", tableSPodGrLink6.PrepareRok(parent.parent.v0_Rok));
                DataSource6tableSPodGr.AddQuery("SyPodgrMin", tableSPodGrLink6.PrepareSyPodgr(v_SPodGrup));

                DataSource6tableSPodGr.ReinitSource();
            }

            // read table row
            if (DataSource6tableSPodGr != null)
            {
                if (DataSource6tableSPodGr.HasRow(0))
                {
                    DataRowView tableSPodGrRow0DataRowView = DataSource6tableSPodGr.ReadRow(0);
                    tableSPodGrLink6.ReadIdentity(tableSPodGrRow0DataRowView);
                    tableSPodGrLink6.ReadRok(tableSPodGrRow0DataRowView);
                    tableSPodGrLink6.ReadSyPodgr(tableSPodGrRow0DataRowView);
                    tableSPodGrLink6.ReadNazwa(tableSPodGrRow0DataRowView);
                    // Handlers are detached at this point, so this assignment redraws nothing.
                    // RowLoadData binds the controls itself afterwards.
                    v_jest_symbol = true;
                }
                else
                {
                    tableSPodGrLink6.ResetIdentity();
                    tableSPodGrLink6.Rok.Rok = 0;
                    tableSPodGrLink6.SyPodgr.SyPodgr = 0;
                    tableSPodGrLink6.Nazwa.S_Opis = "";
                    v_jest_symbol = false;
                }
            }
            // Reattaches the handlers so that later edits of v_SPodGrup start lookups again.
            RegisterUpdateHandlers();
            return true;
        }

        /// <summary>
        /// Handles one buffered key, then calls itself for the next one. It stops when the buffer
        /// is empty, when the form cannot take keys, or when EventNextField returns true. Each
        /// branch sets eventKey to null once it has consumed the key, so later checks skip it.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            try
            {
                // route key events
                if (TaskSzukaj_po_nazwie != null)
                {
                    // Child programs get first pass at the keys.
                    TaskSzukaj_po_nazwie.ProcessKeys(sendKeyBack);
                }
                if (ProgSlownikPodgrupKRST != null)
                {
                    ProgSlownikPodgrupKRST.ProcessKeys(sendKeyBack);
                }

                // check if this form can accept events
                if (!executionControl.CanAcceptKeys(this, recordInitControl))
                {
                    // Keys the form cannot accept right now are discarded rather than left in the
                    // buffer.
                    Keyboard.KeyClear();
                    return false;
                }

                executionControl.DisableKeys = true;

                // Peeks before removing, so an empty buffer ends processing without taking
                // anything.
                string eventKey = Keyboard.PeekKeyBuffer();

                if (string.IsNullOrEmpty(eventKey))
                {
                    return false;
                }

                eventKey = Keyboard.PoolKeyBuffer();

                // process global events
                if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(eventKey, this))
                {
                    // The main program handled the key, so none of the checks below match it.
                    eventKey = null;
                }

                // process defined events
                if (Keyboard.IsEventKey(eventKey, EventDefs.EventClose))
                {
                    Terminate();
                    eventKey = null;
                }

                if (Keyboard.IsEventKey(eventKey, EventDefs.EventCancel))
                {
                    // Cancel rebuilds the source and reloads row 0. If no row loads, the form
                    // terminates.
                    InitDatabase();
                    if (RowLoadData(0))
                    {
                        BindControls();
                    }
                    else
                    {
                        Terminate();
                    }
                    eventKey = null;
                }

                if (Keyboard.IsEventKey(eventKey, EventDefs.EventExit))
                {
                    Terminate();
                    eventKey = null;
                }

                if (Keyboard.IsEventKey(eventKey, EventDefs.EventZoom))
                {
                    // Zoom acts only while the number editor has focus. Elsewhere the key is still
                    // consumed at the end of this block.
                    if (Editv_SPodGrup.ContainsFocus || this.ActiveControl == Editv_SPodGrup)
                    {
                        if (eventKey != null)
                        {
                            // Commits a typed but not yet validated number first, so the
                            // dictionary opens on what the user sees.
                            if (executionControl.BindControls && Editv_SPodGrup.Enabled && !Editv_SPodGrup.ReadOnly && Editv_SPodGrup.IsUserModified)
                            {
                                v_SPodGrup = (int) Editv_SPodGrup.Value;
                            }

                            ProgSlownikPodgrupKRST = SlownikPodgrupKRST.Provide(this);
                            ProgSlownikPodgrupKRST.Run(v_SPodGrup);
                            // Assigning the dictionary's PAR_Rok to v_SPodGrup fires
                            // handlerUpdate_v_SPodGrup and re-runs the lookup for the chosen value.
                            v_SPodGrup = ProgSlownikPodgrupKRST.PAR_Rok;
                            // Keys are drained after the dictionary returns, and the lookup
                            // triggered by the assignment above has already run by then.
                            ProcessKeys(true);

                            ProcessKeys(true);
                            eventKey = null;
                        }
                    }
                    eventKey = null;
                }

                if (Keyboard.IsEventKey(eventKey, EventDefs.EventViewRefresh))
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
                    eventKey = null;
                }

                if (Keyboard.IsEventKey(eventKey, EventDefs.EventPreviousField))
                {
                    // If the focused control does not use the key itself, a Shift+Tab is sent to
                    // move focus back.
                    if (!Keyboard.AcceptsKey(eventKey, this.ActiveControl))
                    {
                        Keyboard.SendShiftTabKey();
                    }
                    eventKey = null;
                }

                if (Keyboard.IsEventKey(eventKey, EventDefs.EventNextField))
                {
                    // Returns true only when focus actually moved and the caller asked not to send
                    // keys back. ProcessCmdKey then treats the key as handled.
                    if (!Keyboard.AcceptsKey(eventKey, this.ActiveControl) && this.SelectNextControl(this.ActiveControl, true, true, true, true) && !sendKeyBack)
                    {
                        return true;
                    }
                    eventKey = null;
                }

                if (Keyboard.IsEventKey(eventKey, EventDefs.EventModifyRecords))
                {
                    // In update mode RowFinalize saves the table row. BindControls refreshes the
                    // read-only state, which depends on select mode.
                    executionControl.SwitchToUpdate();
                    BindControls();
                    eventKey = null;
                }

                if (Keyboard.IsEventKey(eventKey, EventDefs.EventQueryRecords))
                {
                    executionControl.SwitchToSelect();
                    BindControls();
                    eventKey = null;
                }

                // shortcuts for frequent actions
                eventKey = GlobalEventHandler.HandleGlobalEvents(eventKey);

                // if a key has not been reserved for this task, send it back
                if (sendKeyBack && eventKey != null)
                {
                    // Keys that no branch consumed are returned to the input, so the focused
                    // control still receives them.
                    Keyboard.SendKeys(eventKey);
                }
            }
            finally
            {
                // Keys are re-enabled even after an early return or an exception.
                executionControl.DisableKeys = false;
            }
            ProcessKeys(sendKeyBack);
            return false;
        }

        /// <summary>
        /// Order matters here: the source must exist before RowLoadData, and the flow must start
        /// before the final bind. If no row loads, the form closes at once.
        /// </summary>
        private void InitializeForm()
        {
            bool hasRow = true;

            // prepare data sources
            InitDatabase();

            // initialize data sources
            hasRow = RowLoadData(0);

            // initialize program flow
            executionControl.ExecuteFlow(this, null, this.ActiveControl);

            // bind controls
            BindControls();

            if (!hasRow)
            {
                Terminate();
            }
        }

        // event handlers
        private void Szukaj_Shown(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Called by the execution flow with the tab index reached. Reaching index 2, just after
        /// the number editor's 1, marks the number as read. After that, BindControls disables the
        /// number editor while it holds 0.
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
        {
            if (tabIndex == Editv_SPodGrup.TabIndex + 1)
            {
                vs_bylo_czytane = true;
                ProcessKeys(true);
            }

            // Reaching recordFinalizeControl (TabIndex 15) ends the record. Focus parks on
            // recordInitControl and the next row is requested. If no row follows, the form
            // terminates.
            if (tabIndex == recordFinalizeControl.TabIndex)
            {
                recordInitControl.Visible = true;
                executionControl.CurrentControl = recordInitControl;
                this.SelectNextControl(this, true, true, true, true);
                if (!RowLoadData(executionControl.CurrentDataRow + 1))
                {
                    Terminate();
                }
            }
            return true;
        }

        private void Szukaj_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyDown only queues the key. ProcessKeys(false) then handles it without sending
            // unhandled keys back.
            Keyboard.KeyPut(e.KeyData);
            ProcessKeys(false);
        }

        // bind data model to controls
        public virtual void BindControls(object sender, EventArgs e)
        {
            // An EventHandler-shaped wrapper so that BindControls can be subscribed to the update
            // events.
            BindControls();
        }
        private void BindControls()
        {
            // skip control binding, if the executionControl is busy
            if (executionControl == null || !executionControl.BindControls)
                return;

            // update control enablings
            Editv_SPodGrup.Enabled = (!vs_bylo_czytane || v_SPodGrup != 0) && (!vs_bylo_czytane || v_SPodGrup != 0);
            // Example: with the number still unread, or non-zero, the number editor stays enabled.
            // With vs_bylo_czytane true and v_SPodGrup 0, it is disabled, which leaves the name
            // editor as the way to search.
            Editv_SPodGrup.TabStop = (!vs_bylo_czytane || v_SPodGrup != 0) && (!vs_bylo_czytane || v_SPodGrup != 0);
            Editv_SPodGrup.EnabledLook = (!vs_bylo_czytane || v_SPodGrup != 0);
            // Both editors become read-only in select mode, set by EventQueryRecords.
            Editv_SPodGrup.ReadOnly = executionControl.IsSelectMode;
            decimal v_SPodGrup_value = v_SPodGrup;
            // Writes only when the value differs, so an unchanged value is not pushed back into
            // the editor.
            Editv_SPodGrup.SetValueIfDifferent(v_SPodGrup_value);

            // The name editor is usable only while the number is 0, matching the name branch in
            // RowFinalize.
            Editv_nazwa_S_Opis.Enabled = (v_SPodGrup == 0) && (v_SPodGrup == 0);
            Editv_nazwa_S_Opis.TabStop = (v_SPodGrup == 0) && (v_SPodGrup == 0);
            Editv_nazwa_S_Opis.EnabledLook = (v_SPodGrup == 0);
            Editv_nazwa_S_Opis.ReadOnly = executionControl.IsSelectMode;
            string v_nazwa_S_Opis = v_nazwa.S_Opis;
            Editv_nazwa_S_Opis.SetTextIfDifferent(v_nazwa_S_Opis);

            Runtime.UpdateActiveControl(this);
        }

        // control event handlers
        private void Editv_SPodGrup_Enter(object sender, EventArgs e)
        {
            // Records the entered control. The status line is cleared only when focus really moved
            // to a different control.
            executionControl.CurrentControl = (Control) sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void Editv_SPodGrup_Validated(object sender, EventArgs e)
        {
            // Copies the editor value only when the user changed it in an editable editor. The
            // v_SPodGrup setter then re-runs the lookup before ExecuteFlow continues the flow,
            // which may call PerformGUI.
            if (executionControl.BindControls && Editv_SPodGrup.Enabled && !Editv_SPodGrup.ReadOnly && Editv_SPodGrup.IsUserModified)
            {
                v_SPodGrup = (int) Editv_SPodGrup.Value;
            }
            executionControl.PreviousControl = Editv_SPodGrup;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
        }

        private void Editv_nazwa_S_Opis_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control) sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void Editv_nazwa_S_Opis_Validated(object sender, EventArgs e)
        {
            // Writing S_Opis raises its update event, which redraws the controls before the flow
            // moves on.
            if (executionControl.BindControls && Editv_nazwa_S_Opis.Enabled && !Editv_nazwa_S_Opis.ReadOnly && Editv_nazwa_S_Opis.IsUserModified)
            {
                v_nazwa.S_Opis = Editv_nazwa_S_Opis.Text;
            }
            executionControl.PreviousControl = Editv_nazwa_S_Opis;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
        }

        private void ButtonO_K__Enter(object sender, EventArgs e)
        {
            // Same bookkeeping as the editors' Enter handlers. The button itself is not a tab
            // stop.
            executionControl.CurrentControl = (Control) sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void ButtonO_K__Validated(object sender, EventArgs e)
        {
            // Tells the flow that focus left the button, as the editors' Validated handlers do.
            executionControl.PreviousControl = ButtonO_K_;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
        }

        private void ButtonO_K__Click(object sender, EventArgs e)
        {
            // Focus goes back to the last field and a NextField event is queued, so pressing OK
            // behaves like leaving that field with the keyboard.
            if (executionControl.PreviousControl != null)
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventNextField);
            ProcessKeys(true);
        }

        private void recordInitControl_Validated(object sender, EventArgs e)
        {
            // The flow runs only on the first validation after the park control becomes the
            // previous control. Repeated validations are ignored.
            if (executionControl.PreviousControl != sender)
            {
                executionControl.PreviousControl = (Control) sender;
                executionControl.CurrentControl = this.ActiveControl;
                executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
            }
        }

        private void recordFinalizeControl_Enter(object sender, EventArgs e)
        {

        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Keys flagged by IgnoreNextKey skip this form's handling and go to default
            // processing.
            if (Keyboard.IgnoreNextKey(keyData))
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
            Keyboard.KeyPress(keyData);
            // Returning true marks the key as handled, so Windows Forms does not process it
            // further.
            if (ProcessKeys(false))
            {
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// components is disposed only when disposing is true and the container was created.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls: number editor limited to 0 through 99, name editor with a
        /// 20-character mask, and the two park controls off-screen. KeyPreview is on, so the form
        /// sees keys before its controls do.
        /// </summary>
        private void InitializeComponent()
        {
            this.LabelSymbol = new KMPRuntime.UI.WideLabel();
            this.Editv_SPodGrup = new KMPRuntime.UI.NumberEditor();
            this.LabelNazwa = new KMPRuntime.UI.WideLabel();
            this.Editv_nazwa_S_Opis = new KMPRuntime.UI.TextEditor();
            this.ButtonO_K_ = new KMPRuntime.UI.WideButton();
            this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
            this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
            this.SuspendLayout();
            //
            // LabelSymbol
            //
            this.LabelSymbol.AllowBreak = true;
            this.LabelSymbol.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelSymbol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelSymbol.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelSymbol.Location = new System.Drawing.Point(25, 13);
            this.LabelSymbol.Name = "LabelSymbol";
            this.LabelSymbol.Size = new System.Drawing.Size(39, 13);
            this.LabelSymbol.TabIndex = 0;
            this.LabelSymbol.TabStop = false;
            this.LabelSymbol.Text = "Symbol";
            //
            // Editv_SPodGrup
            //
            this.Editv_SPodGrup.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_SPodGrup.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_SPodGrup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Editv_SPodGrup.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_SPodGrup.Location = new System.Drawing.Point(70, 13);
            this.Editv_SPodGrup.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.Editv_SPodGrup.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.Editv_SPodGrup.Name = "Editv_SPodGrup";
            this.Editv_SPodGrup.Size = new System.Drawing.Size(22, 16);
            this.Editv_SPodGrup.TabIndex = 1;
            this.Editv_SPodGrup.TabStop = true;
            this.Editv_SPodGrup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Editv_SPodGrup.Enter += new System.EventHandler(this.Editv_SPodGrup_Enter);
            this.Editv_SPodGrup.Validated += new System.EventHandler(this.Editv_SPodGrup_Validated);
            //
            // LabelNazwa
            //
            this.LabelNazwa.AllowBreak = true;
            this.LabelNazwa.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelNazwa.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelNazwa.Location = new System.Drawing.Point(25, 39);
            this.LabelNazwa.Name = "LabelNazwa";
            this.LabelNazwa.Size = new System.Drawing.Size(38, 13);
            this.LabelNazwa.TabIndex = 0;
            this.LabelNazwa.TabStop = false;
            this.LabelNazwa.Text = "Nazwa";
            //
            // Editv_nazwa_S_Opis
            //
            this.Editv_nazwa_S_Opis.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_nazwa_S_Opis.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_nazwa_S_Opis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Editv_nazwa_S_Opis.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_nazwa_S_Opis.Location = new System.Drawing.Point(70, 39);
            this.Editv_nazwa_S_Opis.Mask = "UUUUUUUUUUUUUUUUUUUU";
            this.Editv_nazwa_S_Opis.Name = "Editv_nazwa_S_Opis";
            this.Editv_nazwa_S_Opis.Size = new System.Drawing.Size(149, 16);
            this.Editv_nazwa_S_Opis.TabIndex = 4;
            this.Editv_nazwa_S_Opis.TabStop = true;
            this.Editv_nazwa_S_Opis.Enter += new System.EventHandler(this.Editv_nazwa_S_Opis_Enter);
            this.Editv_nazwa_S_Opis.Validated += new System.EventHandler(this.Editv_nazwa_S_Opis_Validated);
            //
            // ButtonO_K_
            //
            this.ButtonO_K_.BackColor = System.Drawing.SystemColors.Control;
            this.ButtonO_K_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.ButtonO_K_.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ButtonO_K_.Location = new System.Drawing.Point(165, 65);
            this.ButtonO_K_.Name = "ButtonO_K_";
            this.ButtonO_K_.Size = new System.Drawing.Size(96, 23);
            this.ButtonO_K_.TabIndex = 0;
            this.ButtonO_K_.TabStop = false;
            this.ButtonO_K_.Text = "&O.K.";
            this.ButtonO_K_.Click += new System.EventHandler(this.ButtonO_K__Click);
            //
            // recordFinalizeControl
            //
            this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
            this.recordFinalizeControl.Name = "recordFinalizeControl";
            this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
            this.recordFinalizeControl.TabIndex = 15;
            this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
            //
            // recordInitControl
            //
            this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
            this.recordInitControl.Name = "recordInitControl";
            this.recordInitControl.Size = new System.Drawing.Size(10, 20);
            this.recordInitControl.TabIndex = 0;
            //
            // Szukaj
            //
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(284, 102);
            this.Controls.Add(this.ButtonO_K_);
            this.Controls.Add(this.Editv_nazwa_S_Opis);
            this.Controls.Add(this.LabelNazwa);
            this.Controls.Add(this.Editv_SPodGrup);
            this.Controls.Add(this.LabelSymbol);
            this.Controls.Add(this.recordFinalizeControl);
            this.Controls.Add(this.recordInitControl);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(100, 182);
            this.MinimumSize = new System.Drawing.Size(1, 1);
            this.Name = "Szukaj";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Szukaj";
            this.Click += new System.EventHandler(this.Szukaj_Click);
            this.Shown += new System.EventHandler(this.Szukaj_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
