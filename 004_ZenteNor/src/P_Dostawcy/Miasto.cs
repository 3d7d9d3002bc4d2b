/*
 * Implements a small lookup panel for a parent Szukaj screen: the user types a city name and a
 * street, and two table lookups find the first matching rows for the year held three parent levels
 * up. Edits flow from the Validated handlers into the v1_miasto and v1_ulica data objects. Their
 * update events re-run the queries, which set the v_jest_misato and v_jest_ulica found flags and
 * refresh the editors. Run wires the ExecutionControl and handlers, InitializeForm opens the
 * queries and loads row 0, and RowFinalize copies a found row's supplier fields back to that
 * ancestor. Terminate unwinds it all once, guarded against re-entry.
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

namespace ZenteNor.P_Dostawcy
{
    /// <summary>
    /// User control for one record: two masked editors, an O.K. button and two off-screen
    /// cursor-park controls that mark the start and end of the record's tab cycle.
    /// </summary>
    public class Miasto : System.Windows.Forms.UserControl
    {

        /// <summary>
        /// Format string passed to Language.Str and Language.ValBool when the city-found flag is
        /// read or written as text.
        /// </summary>
        private const string format_v_jest_misato = "X";

        private const string format_v_jest_ulica = "X";

        /// <summary>
        /// Created in Run; most methods dereference it, so Run must come before any key, focus or
        /// row handling.
        /// </summary>
        public ExecutionControl executionControl;

        /// <summary>
        /// Field registry filled by RegisterFields; each entry pairs a name with getter, setter,
        /// raw setter and dirty-check delegates.
        /// </summary>
        public FieldStack reflect;

        /// <summary>
        /// Backing value of v_jest_misato; true after the city lookup returned a row, false after
        /// it returned none.
        /// </summary>
        public bool field_v_jest_misato;

        /// <summary>
        /// Set by the v_jest_misato setter on a real change, cleared by ResetDirty and read by
        /// IsDirty.
        /// </summary>
        public bool isDirty_v_jest_misato;

        public bool field_v_jest_ulica;

        public bool isDirty_v_jest_ulica;

        /// <summary>
        /// Owning search control; its parent.parent chain supplies the year for both queries and
        /// receives the chosen row in RowFinalize, so it must not be null when rows load.
        /// </summary>
        [ParentProgram(false, true)]
        public Szukaj parent;

        /// <summary>
        /// Row buffer for the city lookup; its Read* calls fill it from the first result row and
        /// its fields are zeroed when nothing matches.
        /// </summary>
        public RalsaDex.TableAMSlDost tableAMSlDostLink4 = new RalsaDex.TableAMSlDost();

        /// <summary>
        /// Data source obtained from tableAMSlDostLink4 in InitDatabase; while null, the load code
        /// skips both query and read.
        /// </summary>
        private DataEngine DataSource4tableAMSlDost;

        /// <summary>
        /// Row buffer for the city-and-street lookup, handled the same way as tableAMSlDostLink4
        /// but with a narrower filter.
        /// </summary>
        public RalsaDex.TableAMSlDost tableAMSlDostLink14 = new RalsaDex.TableAMSlDost();

        private DataEngine DataSource14tableAMSlDost;

        private RalsaDex.Datanazwa_1 data_v1_miasto = new RalsaDex.Datanazwa_1();

        private RalsaDex.DataUlica data_v1_ulica = new RalsaDex.DataUlica();

        #region UI Controls UI
        public KMPRuntime.UI.TextEditor Editv1_miasto_nazwa_1;

        public KMPRuntime.UI.TextEditor Editv1_ulica_Ulica;

        public KMPRuntime.UI.WideButton ButtonO_K_;

        public KMPRuntime.UI.CursorParkControl recordInitControl;

        public KMPRuntime.UI.CursorParkControl recordFinalizeControl;

        private System.ComponentModel.IContainer components = null;
        #endregion

        /// <summary>
        /// Parameterless form for the designer; parent stays null, so loading rows through this
        /// instance would fail on parent.parent.parent.
        /// </summary>
        public Miasto()
            : base()
        {

            //This call is required by the Windows Form Designer.
            InitializeComponent();

            RegisterFields();
        }

        /// <summary>
        /// Runtime constructor; parent is set before RegisterFields so the registered fields belong
        /// to a fully linked control.
        /// </summary>
        public Miasto(Szukaj parentControl)
            : base()
        {

            InitializeComponent();

            parent = parentControl;

            RegisterFields();
        }

        /// <summary>
        /// Hidden from designer serialization so the data object is never written into generated
        /// layout code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.Datanazwa_1 v1_miasto
        {
            get
            {
                return data_v1_miasto;
            }

        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataUlica v1_ulica
        {
            get
            {
                return data_v1_ulica;
            }

        }

        public virtual string Formatv_jest_misato
        {
            get
            {
                return Miasto.format_v_jest_misato;
            }

        }

        /// <summary>
        /// Found flag of the city lookup. The setter does nothing when the value is unchanged;
        /// otherwise it stores it, marks it dirty and raises eventUpdate_v_jest_misato, which
        /// RegisterUpdateHandlers routes to BindControls.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Boolean v_jest_misato
        {
            get
            {
                return field_v_jest_misato;
            }

            set
            {
                if (field_v_jest_misato != value)
                {
                    field_v_jest_misato = value;
                    isDirty_v_jest_misato = true;
                    if (eventUpdate_v_jest_misato != null)
                    {
                        eventUpdate_v_jest_misato(this, null);
                    }
                }
            }

        }

        /// <summary>
        /// Text view of v_jest_misato; the setter parses through Language.ValBool and then goes
        /// through the flag setter, so dirty marking and the update event still apply.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.String v_jest_misato_String
        {
            get
            {
                return Language.Str(v_jest_misato, format_v_jest_misato);
            }

            set
            {
                v_jest_misato = Language.ValBool(value, format_v_jest_misato, null, false);
            }

        }

        public virtual string Formatv_jest_ulica
        {
            get
            {
                return Miasto.format_v_jest_ulica;
            }

        }

        /// <summary>
        /// Found flag of the street lookup, with the same change-only, dirty-marking and
        /// event-raising setter as v_jest_misato.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Boolean v_jest_ulica
        {
            get
            {
                return field_v_jest_ulica;
            }

            set
            {
                if (field_v_jest_ulica != value)
                {
                    field_v_jest_ulica = value;
                    isDirty_v_jest_ulica = true;
                    if (eventUpdate_v_jest_ulica != null)
                    {
                        eventUpdate_v_jest_ulica(this, null);
                    }
                }
            }

        }

        /// <summary>
        /// Text view of v_jest_ulica, converted with format_v_jest_ulica in both directions.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.String v_jest_ulica_String
        {
            get
            {
                return Language.Str(v_jest_ulica, format_v_jest_ulica);
            }

            set
            {
                v_jest_ulica = Language.ValBool(value, format_v_jest_ulica, null, false);
            }

        }

        public event System.EventHandler eventUpdate_v_jest_misato;

        public event System.EventHandler eventUpdate_v_jest_ulica;

        /// <summary>
        /// Raised when the city name changes; both lookups filter on the city, so both are re-run
        /// before the editors are refreshed.
        /// </summary>
        private void Update_v1_miasto(object sender, EventArgs e)
        {
            LoadTableRow4tableAMSlDost();

            LoadTableRow14tableAMSlDost();

            BindControls();
        }

        /// <summary>
        /// Raised when the street changes; only the second lookup filters on the street, so the
        /// city lookup is left as it is.
        /// </summary>
        private void Update_v1_ulica(object sender, EventArgs e)
        {
            LoadTableRow14tableAMSlDost();

            BindControls();
        }

        /// <summary>
        /// Re-runs the city query for the current year and typed city, then copies the first row
        /// into tableAMSlDostLink4 and sets v_jest_misato. With no row, every field is blanked or
        /// zeroed and the flag becomes false, so RowFinalize copies nothing from this lookup.
        /// </summary>
        private void LoadTableRow4tableAMSlDost()
        {
            if (!ReferenceEquals(DataSource4tableAMSlDost, null))
            {
                // Each parameter value is passed through the table's Prepare* helper before it is
                // added to the query.
                DataSource4tableAMSlDost.AddQuery("RokMin", tableAMSlDostLink4.PrepareRok((decimal)parent.parent.parent.v0_Rok.Rok));
                DataSource4tableAMSlDost.AddQuery("RokMax", tableAMSlDostLink4.PrepareRok((decimal)parent.parent.parent.v0_Rok.Rok));
                DataSource4tableAMSlDost.AddQuery("MiastoMin", tableAMSlDostLink4.PrepareMiasto(v1_miasto.nazwa_1));
                // Parameters must be added before ReinitSource so the new filter values are used
                // when the source is re-read.
                DataSource4tableAMSlDost.ReinitSource();
            }
            if (!ReferenceEquals(DataSource4tableAMSlDost, null))
            {
                if (DataSource4tableAMSlDost.HasRow(0))
                {
                    DataRowView row = DataSource4tableAMSlDost.ReadRow(0);
                    tableAMSlDostLink4.ReadIdentity(row);
                    tableAMSlDostLink4.ReadRok(row);
                    tableAMSlDostLink4.ReadMiasto(row);
                    tableAMSlDostLink4.ReadUlica(row);
                    tableAMSlDostLink4.ReadNaDostaw(row);
                    tableAMSlDostLink4.ReadDostawca(row);
                    tableAMSlDostLink4.ReadRegon1(row);
                    v_jest_misato = true;
                }
                else
                {
                    tableAMSlDostLink4.ResetIdentity();
                    tableAMSlDostLink4.Rok = 0L;
                    tableAMSlDostLink4.Miasto = "";
                    tableAMSlDostLink4.Ulica = "";
                    tableAMSlDostLink4.NaDostaw = "";
                    tableAMSlDostLink4.Dostawca = 0L;
                    tableAMSlDostLink4.Regon1 = "";
                    v_jest_misato = false;
                }
            }
        }

        /// <summary>
        /// Same as LoadTableRow4tableAMSlDost for the second source, which also binds the typed
        /// street and sets v_jest_ulica instead of v_jest_misato.
        /// </summary>
        private void LoadTableRow14tableAMSlDost()
        {
            if (!ReferenceEquals(DataSource14tableAMSlDost, null))
            {
                DataSource14tableAMSlDost.AddQuery("RokMin", tableAMSlDostLink14.PrepareRok((decimal)parent.parent.parent.v0_Rok.Rok));
                DataSource14tableAMSlDost.AddQuery("RokMax", tableAMSlDostLink14.PrepareRok((decimal)parent.parent.parent.v0_Rok.Rok));
                DataSource14tableAMSlDost.AddQuery("MiastoMin", tableAMSlDostLink14.PrepareMiasto(v1_miasto.nazwa_1));
                DataSource14tableAMSlDost.AddQuery("MiastoMax", tableAMSlDostLink14.PrepareMiasto(v1_miasto.nazwa_1));
                DataSource14tableAMSlDost.AddQuery("UlicaMin", tableAMSlDostLink14.PrepareUlica(v1_ulica.Ulica));
                DataSource14tableAMSlDost.ReinitSource();
            }
            if (!ReferenceEquals(DataSource14tableAMSlDost, null))
            {
                if (DataSource14tableAMSlDost.HasRow(0))
                {
                    DataRowView row = DataSource14tableAMSlDost.ReadRow(0);
                    tableAMSlDostLink14.ReadIdentity(row);
                    tableAMSlDostLink14.ReadRok(row);
                    tableAMSlDostLink14.ReadMiasto(row);
                    tableAMSlDostLink14.ReadUlica(row);
                    tableAMSlDostLink14.ReadDostawca(row);
                    tableAMSlDostLink14.ReadNaDostaw(row);
                    tableAMSlDostLink14.ReadRegon1(row);
                    v_jest_ulica = true;
                }
                else
                {
                    tableAMSlDostLink14.ResetIdentity();
                    tableAMSlDostLink14.Rok = 0L;
                    tableAMSlDostLink14.Miasto = "";
                    tableAMSlDostLink14.Ulica = "";
                    tableAMSlDostLink14.Dostawca = 0L;
                    tableAMSlDostLink14.NaDostaw = "";
                    tableAMSlDostLink14.Regon1 = "";
                    v_jest_ulica = false;
                }
            }
        }

        /// <summary>
        /// Subscribes the reload and redraw handlers. Changes to the typed city or street trigger a
        /// reload, and changes to any lookup field or found flag trigger BindControls.
        /// UnregisterUpdateHandlers must remove exactly the same list, otherwise a handler would be
        /// left attached after DataInitialize re-subscribes and would run twice.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            v1_miasto.eventUpdate_nazwa_1 += Update_v1_miasto;
            v1_ulica.eventUpdate_Ulica += Update_v1_ulica;
            eventUpdate_v_jest_misato += BindControls;
            tableAMSlDostLink4.eventUpdate_Rok += BindControls;
            tableAMSlDostLink4.eventUpdate_Miasto += BindControls;
            tableAMSlDostLink4.eventUpdate_Ulica += BindControls;
            tableAMSlDostLink4.eventUpdate_NaDostaw += BindControls;
            tableAMSlDostLink4.eventUpdate_Dostawca += BindControls;
            tableAMSlDostLink4.eventUpdate_Regon1 += BindControls;
            eventUpdate_v_jest_ulica += BindControls;
            tableAMSlDostLink14.eventUpdate_Rok += BindControls;
            tableAMSlDostLink14.eventUpdate_Miasto += BindControls;
            tableAMSlDostLink14.eventUpdate_Ulica += BindControls;
            tableAMSlDostLink14.eventUpdate_Dostawca += BindControls;
            tableAMSlDostLink14.eventUpdate_NaDostaw += BindControls;
            tableAMSlDostLink14.eventUpdate_Regon1 += BindControls;
        }

        /// <summary>
        /// Mirror of RegisterUpdateHandlers; removing a handler that is not attached has no effect,
        /// so calling it twice is harmless.
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            v1_miasto.eventUpdate_nazwa_1 -= Update_v1_miasto;
            v1_ulica.eventUpdate_Ulica -= Update_v1_ulica;
            eventUpdate_v_jest_misato -= BindControls;
            tableAMSlDostLink4.eventUpdate_Rok -= BindControls;
            tableAMSlDostLink4.eventUpdate_Miasto -= BindControls;
            tableAMSlDostLink4.eventUpdate_Ulica -= BindControls;
            tableAMSlDostLink4.eventUpdate_NaDostaw -= BindControls;
            tableAMSlDostLink4.eventUpdate_Dostawca -= BindControls;
            tableAMSlDostLink4.eventUpdate_Regon1 -= BindControls;
            eventUpdate_v_jest_ulica -= BindControls;
            tableAMSlDostLink14.eventUpdate_Rok -= BindControls;
            tableAMSlDostLink14.eventUpdate_Miasto -= BindControls;
            tableAMSlDostLink14.eventUpdate_Ulica -= BindControls;
            tableAMSlDostLink14.eventUpdate_Dostawca -= BindControls;
            tableAMSlDostLink14.eventUpdate_NaDostaw -= BindControls;
            tableAMSlDostLink14.eventUpdate_Regon1 -= BindControls;
        }

        /// <summary>
        /// Builds the FieldStack: the two data objects under their own names, each found flag with
        /// getter, event-raising setter, raw setter that skips dirty marking and events, and dirty
        /// check, and the fields of both table buffers.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            data_v1_miasto.Register(reflect, "v1-miasto");
            data_v1_ulica.Register(reflect, "v1-ulica");
            reflect.Register("v-jest misato", null, typeof(bool), () => { return v_jest_misato; }, (object val) => { v_jest_misato = (bool)val; }, (object val) => { field_v_jest_misato = (bool)val; }, () => { return isDirty_v_jest_misato; });
            tableAMSlDostLink4.RegisterRok(reflect);
            tableAMSlDostLink4.RegisterMiasto(reflect);
            tableAMSlDostLink4.RegisterUlica(reflect);
            tableAMSlDostLink4.RegisterNaDostaw(reflect);
            tableAMSlDostLink4.RegisterDostawca(reflect);
            tableAMSlDostLink4.RegisterRegon1(reflect);
            reflect.Register("v-jest ulica", null, typeof(bool), () => { return v_jest_ulica; }, (object val) => { v_jest_ulica = (bool)val; }, (object val) => { field_v_jest_ulica = (bool)val; }, () => { return isDirty_v_jest_ulica; });
            tableAMSlDostLink14.RegisterRok(reflect);
            tableAMSlDostLink14.RegisterMiasto(reflect);
            tableAMSlDostLink14.RegisterUlica(reflect);
            tableAMSlDostLink14.RegisterDostawca(reflect);
            tableAMSlDostLink14.RegisterNaDostaw(reflect);
            tableAMSlDostLink14.RegisterRegon1(reflect);
        }

        /// <summary>
        /// Clears every dirty marker that IsDirty reads, so values just loaded from the database
        /// are not taken for user edits.
        /// </summary>
        private void ResetDirty()
        {
            v1_miasto.isDirty_nazwa_1 = false;
            v1_ulica.isDirty_Ulica = false;
            isDirty_v_jest_misato = false;
            isDirty_v_jest_ulica = false;
            tableAMSlDostLink4.ResetDirty();
            tableAMSlDostLink14.ResetDirty();
        }

        /// <summary>
        /// True if any typed value, found flag or table buffer field changed since the last
        /// ResetDirty; Terminate and RowLoadData use it to decide whether RowFinalize must run
        /// first.
        /// </summary>
        private bool IsDirty()
        {
            bool result = false;
            result = result || v1_miasto.isDirty_nazwa_1;
            result = result || v1_ulica.isDirty_Ulica;
            result = result || isDirty_v_jest_misato;
            result = result || isDirty_v_jest_ulica;
            result = result || tableAMSlDostLink4.IsDirty();
            result = result || tableAMSlDostLink14.IsDirty();
            return result;
        }

        /// <summary>
        /// Factory used to build the control with its parent already linked.
        /// </summary>
        public static Miasto Provide(Szukaj parentControl)
        {
            return new Miasto(parentControl);
        }

        /// <summary>
        /// Runs its body only while the task is active; a second call returns at once.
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
        /// Clearing FinalizeRecord re-arms RowFinalize for the new row, and the hidden init control
        /// marks the start of the record.
        /// </summary>
        public virtual void RowInitialize()
        {
            recordInitControl.Visible = false;
            executionControl.FinalizeRecord = false;

            //Handle multiple key strokes immediately after program startup
            ProcessKeys(true);
        }

        /// <summary>
        /// Commits the record once per row: FinalizeRecord blocks repeat calls until RowInitialize
        /// clears it. Unless the last key was Esc, a found row is copied into the ancestor
        /// program's supplier code, name, city, street and Regon1 fields and v_Modyfikacja is set.
        /// </summary>
        public virtual void RowFinalize()
        {
            if (executionControl.FinalizeRecord)
            {
                return;
            }
            executionControl.FinalizeRecord = true;
            if (!Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
            {
                // The city match also sets v_klucz to 3; the street match below does not touch
                // v_klucz.
                if (v_jest_misato)
                {
                    parent.parent.parent.v0_Kod_dostawcy.Konto_anal_ = (int)tableAMSlDostLink4.Dostawca;
                    parent.parent.parent.v0_Nazwa.nazwa_1 = tableAMSlDostLink4.NaDostaw;
                    parent.parent.parent.v0_Miasto.Miasto = tableAMSlDostLink4.Miasto;
                    parent.parent.parent.v0_Ulica.Ulica = tableAMSlDostLink4.Ulica;
                    parent.parent.parent.v0_Regon1 = tableAMSlDostLink4.Regon1;
                    parent.parent.parent.v_klucz = 3;
                    parent.parent.parent.v_Modyfikacja = true;
                }
                // When both lookups found a row, this block runs second, so its values replace
                // those just copied from the city lookup.
                if (v_jest_ulica)
                {
                    // Dostawca is a long and is narrowed with an int cast; values outside the int
                    // range do not fit.
                    parent.parent.parent.v0_Kod_dostawcy.Konto_anal_ = (int)tableAMSlDostLink14.Dostawca;
                    parent.parent.parent.v0_Nazwa.nazwa_1 = tableAMSlDostLink14.NaDostaw;
                    parent.parent.parent.v0_Miasto.Miasto = tableAMSlDostLink14.Miasto;
                    parent.parent.parent.v0_Ulica.Ulica = tableAMSlDostLink14.Ulica;
                    parent.parent.parent.v0_Regon1 = tableAMSlDostLink14.Regon1;
                    parent.parent.parent.v_Modyfikacja = true;
                }
            }

            ProcessKeys(true);

            // Writes both table buffers back only in update or create mode; in other modes the
            // values stay in memory.
            if (executionControl.IsUpdateMode)
            {
                tableAMSlDostLink4.Update();
                tableAMSlDostLink14.Update();
            }

            if (executionControl.IsCreateMode)
            {
                tableAMSlDostLink4.Update();
                tableAMSlDostLink14.Update();
            }
        }

        /// <summary>
        /// Sets up both lookups. The city query takes the year and every city at or after the typed
        /// text, ordered by key 3, so row 0 is the first such row in that order. The street query
        /// fixes both year and city and takes streets at or after the typed text. Example: typing
        /// the start of a name finds the first stored city in key order that is not below it.
        /// </summary>
        private void InitDatabase()
        {
            tableAMSlDostLink4.SetFields("Rok,Miasto,Ulica,NaDostaw,Dostawca,Regon1");
            tableAMSlDostLink4.CreateTable();
            tableAMSlDostLink4.SetWhereFilter("(Rok = @RokMin) AND (Miasto >= @MiastoMin)");
            tableAMSlDostLink4.SetOrder(tableAMSlDostLink4.GetKey(3, true));
            DataSource4tableAMSlDost = tableAMSlDostLink4.GetSource();
            tableAMSlDostLink14.SetFields("Rok,Miasto,Ulica,Dostawca,NaDostaw,Regon1");
            tableAMSlDostLink14.CreateTable();
            tableAMSlDostLink14.SetWhereFilter("(Rok = @RokMin) AND (Miasto = @MiastoMin) AND (Ulica >= @UlicaMin)");
            tableAMSlDostLink14.SetOrder(tableAMSlDostLink14.GetKey(3, true));
            DataSource14tableAMSlDost = tableAMSlDostLink14.GetSource();
        }

        /// <summary>
        /// Creates the ExecutionControl with its flow, init and terminate delegates and subscribes
        /// the update handlers before showing the control; showing it leads to InitializeForm
        /// through FormInitMethod.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            executionControl.Flow = new GUIFlowControl(PerformGUI);
            executionControl.FormInitMethod = InitializeForm;
            executionControl.TerminateMethod = Terminate;
            RegisterUpdateHandlers();
            executionControl.ShowControl(this, parent);
        }

        /// <summary>
        /// Shuts the control down once: IsTerminating makes later calls return immediately,
        /// including the one from OnParentChanged when CloseForm removes this control from its
        /// parent. Pending edits are finalized first, then handlers are removed, the form closed
        /// and both data sources dropped.
        /// </summary>
        public virtual void Terminate()
        {
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            if (executionControl.IsEditing && IsDirty())
            {
                RowFinalize();
            }
            TaskFinalize();
            executionControl.IsActive = false;
            UnregisterUpdateHandlers();
            CloseForm();
            // With the sources null, any later load call skips both its query and its row read.
            DataSource4tableAMSlDost = null;
            tableAMSlDostLink4.ResetIdentity();
            DataSource14tableAMSlDost = null;
            tableAMSlDostLink14.ResetIdentity();
        }

        /// <summary>
        /// Removing the control from its container raises this with Parent null, which ends the
        /// task even when the removal came from outside this class.
        /// </summary>
        protected override void OnParentChanged(System.EventArgs e)
        {
            if ((Parent == null))
            {
                Terminate();
            }
            base.OnParentChanged(e);
        }

        /// <summary>
        /// Hides and detaches the control; with no parent it does nothing.
        /// </summary>
        public virtual void CloseForm()
        {
            if ((!ReferenceEquals(Parent, null)))
            {
                Visible = false;
                Parent.Controls.Remove(this);
            }
        }

        /// <summary>
        /// A click on the empty panel returns focus to the control the flow considers current.
        /// </summary>
        private void Miasto_Click(object sender, EventArgs e)
        {
            if (executionControl.IsActive)
            {
                executionControl.FocusCurrent();
            }
        }

        /// <summary>
        /// Loads the given row number. Keys stay disabled during loading, and a dirty row that was
        /// being edited is finalized first.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            if (executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1)
            {
                RowFinalize();
            }
            bool result;
            bool relocate = true;

            //See if we are still in the same row
            if (executionControl.CurrentDataRow != -1)
            {
                if (relocate)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            // Turning binding off stops BindControls from refreshing the editors while
            // DataInitialize changes the buffers one field at a time.
            executionControl.BindControls = false;
            result = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            executionControl.BindControls = true;

            if (result)
            {
                // After a successful load the editors are bound, dirty markers cleared, the row
                // initialized and the editors bound again, since RowInitialize can process queued
                // keys that change values.
                BindControls();
                ResetDirty();
                executionControl.DisableKeys = false;

                RowInitialize();
                BindControls();
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// Runs both lookups with the update handlers detached, so setting the buffers and found
        /// flags does not start BindControls or a further reload, then re-attaches them. It always
        /// returns true; a lookup that finds no row only clears its buffer and flag.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            UnregisterUpdateHandlers();
            tableAMSlDostLink4.ResetIdentity();
            tableAMSlDostLink14.ResetIdentity();

            if (!ReferenceEquals(DataSource4tableAMSlDost, null))
            {
                DataSource4tableAMSlDost.AddQuery("RokMin", tableAMSlDostLink4.PrepareRok((decimal)parent.parent.parent.v0_Rok.Rok));
                DataSource4tableAMSlDost.AddQuery("RokMax", tableAMSlDostLink4.PrepareRok((decimal)parent.parent.parent.v0_Rok.Rok));
                DataSource4tableAMSlDost.AddQuery("MiastoMin", tableAMSlDostLink4.PrepareMiasto(v1_miasto.nazwa_1));

                DataSource4tableAMSlDost.ReinitSource();
            }
            if (!ReferenceEquals(DataSource4tableAMSlDost, null))
            {
                if (DataSource4tableAMSlDost.HasRow(0))
                {
                    DataRowView row = DataSource4tableAMSlDost.ReadRow(0);
                    tableAMSlDostLink4.ReadIdentity(row);
                    tableAMSlDostLink4.ReadRok(row);
                    tableAMSlDostLink4.ReadMiasto(row);
                    tableAMSlDostLink4.ReadUlica(row);
                    tableAMSlDostLink4.ReadNaDostaw(row);
                    tableAMSlDostLink4.ReadDostawca(row);
                    tableAMSlDostLink4.ReadRegon1(row);
                    v_jest_misato = true;
                }
                else
                {
                    tableAMSlDostLink4.ResetIdentity();
                    tableAMSlDostLink4.Rok = 0L;
                    tableAMSlDostLink4.Miasto = "";
                    tableAMSlDostLink4.Ulica = "";
                    tableAMSlDostLink4.NaDostaw = "";
                    tableAMSlDostLink4.Dostawca = 0L;
                    tableAMSlDostLink4.Regon1 = "";
                    v_jest_misato = false;
                }
            }
            if (!ReferenceEquals(DataSource14tableAMSlDost, null))
            {
                DataSource14tableAMSlDost.AddQuery("RokMin", tableAMSlDostLink14.PrepareRok((decimal)parent.parent.parent.v0_Rok.Rok));
                DataSource14tableAMSlDost.AddQuery("RokMax", tableAMSlDostLink14.PrepareRok((decimal)parent.parent.parent.v0_Rok.Rok));
                DataSource14tableAMSlDost.AddQuery("MiastoMin", tableAMSlDostLink14.PrepareMiasto(v1_miasto.nazwa_1));
                DataSource14tableAMSlDost.AddQuery("MiastoMax", tableAMSlDostLink14.PrepareMiasto(v1_miasto.nazwa_1));
                DataSource14tableAMSlDost.AddQuery("UlicaMin", tableAMSlDostLink14.PrepareUlica(v1_ulica.Ulica));

                DataSource14tableAMSlDost.ReinitSource();
            }
            if (!ReferenceEquals(DataSource14tableAMSlDost, null))
            {
                if (DataSource14tableAMSlDost.HasRow(0))
                {
                    DataRowView row = DataSource14tableAMSlDost.ReadRow(0);
                    tableAMSlDostLink14.ReadIdentity(row);
                    tableAMSlDostLink14.ReadRok(row);
                    tableAMSlDostLink14.ReadMiasto(row);
                    tableAMSlDostLink14.ReadUlica(row);
                    tableAMSlDostLink14.ReadDostawca(row);
                    tableAMSlDostLink14.ReadNaDostaw(row);
                    tableAMSlDostLink14.ReadRegon1(row);
                    v_jest_ulica = true;
                }
                else
                {
                    tableAMSlDostLink14.ResetIdentity();
                    tableAMSlDostLink14.Rok = 0L;
                    tableAMSlDostLink14.Miasto = "";
                    tableAMSlDostLink14.Ulica = "";
                    tableAMSlDostLink14.Dostawca = 0L;
                    tableAMSlDostLink14.NaDostaw = "";
                    tableAMSlDostLink14.Regon1 = "";
                    v_jest_ulica = false;
                }
            }

            RegisterUpdateHandlers();
            return true;
        }

        /// <summary>
        /// Drains the shared keyboard buffer one key at a time. Each key is offered to the main
        /// program first and then checked in turn against close, cancel, exit, refresh and the
        /// field-movement events; whatever is left goes to the global handler and, if sendKeyBack
        /// is set, back to the keyboard. The method then calls itself, so it returns only once the
        /// buffer is empty, keys are refused or a next-field move is taken without sending keys
        /// back.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            try
            {

                if (!executionControl.CanAcceptKeys(this, recordInitControl))
                {
                    return false;
                }

                executionControl.DisableKeys = true;
                // Peek before pool: an empty buffer ends the recursion without taking anything
                // out.
                string lastKey = Keyboard.PeekKeyBuffer();
                if (string.IsNullOrEmpty(lastKey))
                {
                    return false;
                }
                lastKey = Keyboard.PoolKeyBuffer();
                // Setting lastKey to null once a key is handled makes every later event check
                // fail, so each key triggers at most one action.
                if ((ZenteNor.Main_Program.Main_Program.This.ProcessKeys(lastKey, this)))
                {
                    lastKey = null;
                }
                if ((Keyboard.IsEventKey(lastKey, EventDefs.EventClose)))
                {
                    Terminate();
                    lastKey = null;
                }
                if ((Keyboard.IsEventKey(lastKey, EventDefs.EventCancel)))
                {
                    // Cancel and refresh both rebuild the queries and reload row 0, and a failed
                    // load ends the task.
                    InitDatabase();
                    if (RowLoadData(0))
                    {
                        BindControls();
                    }
                    else
                    {
                        Terminate();
                    }
                    lastKey = null;
                }
                if ((Keyboard.IsEventKey(lastKey, EventDefs.EventExit)))
                {
                    Terminate();
                    lastKey = null;
                }
                if ((Keyboard.IsEventKey(lastKey, EventDefs.EventViewRefresh)))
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
                    lastKey = null;
                }

                if ((Keyboard.IsEventKey(lastKey, EventDefs.EventPreviousField)))
                {
                    if (!Keyboard.AcceptsKey(lastKey, ActiveControl))
                    {
                        Keyboard.SendShiftTabKey();
                    }
                    lastKey = null;
                }
                if ((Keyboard.IsEventKey(lastKey, EventDefs.EventNextField)))
                {
                    // Returning true here skips the recursive call, but the finally block still
                    // re-enables keys.
                    if (!(Keyboard.AcceptsKey(lastKey, ActiveControl)) && SelectNextControl(ActiveControl, true, true, true, true) && !sendKeyBack)
                    {
                        return true;
                    }
                    lastKey = null;
                }
                lastKey = GlobalEventHandler.HandleGlobalEvents(lastKey);
                if (sendKeyBack && lastKey != null)
                {
                    Keyboard.SendKeys(lastKey);
                }

            }
            finally
            {
                // Keys are re-enabled on every way out of the try block, including the early
                // returns.
                executionControl.DisableKeys = false;
            }
            ProcessKeys(sendKeyBack);
            return false;
        }

        /// <summary>
        /// Run's form-init step: opens the data sources, loads row 0, starts the flow and places
        /// the GUI, and ends the task if row 0 could not be loaded.
        /// </summary>
        private void InitializeForm()
        {
            bool success = true;
            InitDatabase();
            success = RowLoadData(0);
            executionControl.ExecuteFlow(this, null, ActiveControl);
            PerformGUI(0, true, true);
            BindControls();
            if (!success)
            {
                Terminate();
            }
        }

        private void Miasto_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Flow callback for focus moves. When the cursor reaches recordFinalizeControl, the end of
        /// the tab order, focus wraps to recordInitControl and the next row number is loaded, and a
        /// failed load ends the task. Example: with row 0 current, tabbing past the street editor
        /// asks RowLoadData for row 1.
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
        {
            if (tabIndex == recordFinalizeControl.TabIndex)
            {
                recordInitControl.Visible = true;
                executionControl.CurrentControl = recordInitControl;
                SelectNextControl(this, true, true, true, true);
                if (!RowLoadData(executionControl.CurrentDataRow + 1))
                {
                    Terminate();
                }
            }
            return true;
        }

        /// <summary>
        /// Puts the raw key into the shared buffer and processes it with sendKeyBack false, so keys
        /// that are not handled are not sent to the keyboard again.
        /// </summary>
        private void Miasto_KeyDown(System.Object sender, KeyEventArgs e)
        {
            Keyboard.KeyPut(e.KeyData);

            //Handle multiple key strokes immediately after program startup
            ProcessKeys(false);
        }

        /// <summary>
        /// EventHandler-shaped wrapper so the update events can be subscribed directly to the
        /// binding routine.
        /// </summary>
        public virtual void BindControls(object sender, EventArgs e)
        {
            BindControls();
        }

        /// <summary>
        /// Copies the typed city and street into their editors, read-only in select mode.
        /// SetTextIfDifferent leaves an editor untouched when its text already matches. It does
        /// nothing before Run or while a load has switched binding off.
        /// </summary>
        private void BindControls()
        {
            if (ReferenceEquals(executionControl, null) || !executionControl.BindControls)
            {
                return;
            }
            Editv1_miasto_nazwa_1.ReadOnly = executionControl.IsSelectMode;
            string v1_miasto_nazwa_1 = v1_miasto.nazwa_1;
            Editv1_miasto_nazwa_1.SetTextIfDifferent(v1_miasto_nazwa_1);
            Editv1_ulica_Ulica.ReadOnly = executionControl.IsSelectMode;
            string v1_ulica_Ulica = v1_ulica.Ulica;
            Editv1_ulica_Ulica.SetTextIfDifferent(v1_ulica_Ulica);

            Runtime.UpdateActiveControl(this);
        }

        /// <summary>
        /// Records the entered editor as current and clears the status message when focus really
        /// moved to another control.
        /// </summary>
        private void Editv1_miasto_nazwa_1_Enter(System.Object sender, EventArgs e)
        {
            executionControl.CurrentControl = sender as Control;
            if ((executionControl.HasControlChanged()))
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Writes the editor text into v1_miasto only when binding is on and the user typed into an
        /// enabled, writable editor; that assignment can start the city reload through the
        /// eventUpdate_nazwa_1 subscription. The flow is then told about the move from this editor
        /// to the newly active control.
        /// </summary>
        private void Editv1_miasto_nazwa_1_Validated(System.Object sender, EventArgs e)
        {
            if (executionControl.BindControls && Editv1_miasto_nazwa_1.Enabled && !Editv1_miasto_nazwa_1.ReadOnly && Editv1_miasto_nazwa_1.IsUserModified)
            {
                v1_miasto.nazwa_1 = Editv1_miasto_nazwa_1.Text;
            }
            executionControl.PreviousControl = Editv1_miasto_nazwa_1;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
        }

        private void Editv1_ulica_Ulica_Enter(System.Object sender, EventArgs e)
        {
            executionControl.CurrentControl = sender as Control;
            if ((executionControl.HasControlChanged()))
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Same as the city editor's handler, for the street, whose change re-runs only the street
        /// lookup.
        /// </summary>
        private void Editv1_ulica_Ulica_Validated(System.Object sender, EventArgs e)
        {
            if (executionControl.BindControls && Editv1_ulica_Ulica.Enabled && !Editv1_ulica_Ulica.ReadOnly && Editv1_ulica_Ulica.IsUserModified)
            {
                v1_ulica.Ulica = Editv1_ulica_Ulica.Text;
            }
            executionControl.PreviousControl = Editv1_ulica_Ulica;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
        }

        private void ButtonO_K__Enter(System.Object sender, EventArgs e)
        {
            executionControl.CurrentControl = sender as Control;
            if ((executionControl.HasControlChanged()))
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// The button writes no value and only reports the focus move to the flow.
        /// </summary>
        private void ButtonO_K__Validated(System.Object sender, EventArgs e)
        {
            executionControl.PreviousControl = ButtonO_K_;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
        }

        /// <summary>
        /// Clicking O.K. returns focus to the field used last, marks it for re-entry and queues a
        /// next-field event, so the click takes the same key path as pressing the next-field key
        /// there.
        /// </summary>
        private void ButtonO_K__Click(System.Object sender, EventArgs e)
        {
            if ((!ReferenceEquals(executionControl.PreviousControl, null)))
            {
                Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventNextField);

            //Handle multiple key strokes immediately after program startup
            ProcessKeys(true);
        }

        /// <summary>
        /// Reports the move to the record-start marker to the flow only once in a row; when this
        /// marker is already the previous control, nothing is run.
        /// </summary>
        private void recordInitControl_Validated(object sender, EventArgs e)
        {
            if ((!ReferenceEquals(executionControl.PreviousControl, sender)))
            {
                executionControl.PreviousControl = (Control)sender;
                executionControl.CurrentControl = ActiveControl;
                executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
            }
        }

        private void recordFinalizeControl_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer container, if one was created, before the base control is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && !ReferenceEquals(components, null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. The two cursor-park controls sit at -500,-500 so they are never
        /// seen: recordInitControl at tab index 0 and recordFinalizeControl at 24, the highest, so
        /// the editors at 1 and 2 lie between them and PerformGUI can tell when a tab pass reaches
        /// the end of the record. The O.K. button is left out of the tab order.
        /// </summary>
        private void InitializeComponent()
        {
            this.Editv1_miasto_nazwa_1 = new KMPRuntime.UI.TextEditor();
            this.Editv1_ulica_Ulica = new KMPRuntime.UI.TextEditor();
            this.ButtonO_K_ = new KMPRuntime.UI.WideButton();
            this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
            this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
            this.SuspendLayout();
            //
            //Editv1_miasto_nazwa_1
            //
            this.Editv1_miasto_nazwa_1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv1_miasto_nazwa_1.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv1_miasto_nazwa_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Editv1_miasto_nazwa_1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Editv1_miasto_nazwa_1.Location = new System.Drawing.Point(10, 26);
            this.Editv1_miasto_nazwa_1.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.Editv1_miasto_nazwa_1.Name = "Editv1_miasto_nazwa_1";
            this.Editv1_miasto_nazwa_1.Size = new System.Drawing.Size(219, 16);
            this.Editv1_miasto_nazwa_1.TabIndex = 1;
            this.Editv1_miasto_nazwa_1.TabStop = true;
            this.Editv1_miasto_nazwa_1.Enter += new System.EventHandler(Editv1_miasto_nazwa_1_Enter);
            this.Editv1_miasto_nazwa_1.Validated += new System.EventHandler(Editv1_miasto_nazwa_1_Validated);
            //
            //Editv1_ulica_Ulica
            //
            this.Editv1_ulica_Ulica.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv1_ulica_Ulica.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv1_ulica_Ulica.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Editv1_ulica_Ulica.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Editv1_ulica_Ulica.Location = new System.Drawing.Point(10, 44);
            this.Editv1_ulica_Ulica.Mask = "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUU";
            this.Editv1_ulica_Ulica.Name = "Editv1_ulica_Ulica";
            this.Editv1_ulica_Ulica.Size = new System.Drawing.Size(215, 13);
            this.Editv1_ulica_Ulica.TabIndex = 2;
            this.Editv1_ulica_Ulica.TabStop = true;
            this.Editv1_ulica_Ulica.Enter += new System.EventHandler(Editv1_ulica_Ulica_Enter);
            this.Editv1_ulica_Ulica.Validated += new System.EventHandler(Editv1_ulica_Ulica_Validated);
            //
            //ButtonO_K_
            //
            this.ButtonO_K_.BackColor = System.Drawing.SystemColors.Control;
            this.ButtonO_K_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.ButtonO_K_.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ButtonO_K_.Location = new System.Drawing.Point(125, 78);
            this.ButtonO_K_.Name = "ButtonO_K_";
            this.ButtonO_K_.Size = new System.Drawing.Size(96, 23);
            this.ButtonO_K_.TabIndex = 0;
            this.ButtonO_K_.TabStop = false;
            this.ButtonO_K_.Text = "&O.K.";
            this.ButtonO_K_.Click += new System.EventHandler(ButtonO_K__Click);
            //
            //recordFinalizeControl
            //
            this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
            this.recordFinalizeControl.Name = "recordFinalizeControl";
            this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
            this.recordFinalizeControl.TabIndex = 24;
            this.recordFinalizeControl.Enter += new System.EventHandler(recordFinalizeControl_Enter);
            //
            //recordInitControl
            //
            this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
            this.recordInitControl.Name = "recordInitControl";
            this.recordInitControl.Size = new System.Drawing.Size(10, 20);
            this.recordInitControl.TabIndex = 0;
            //
            //Miasto
            //
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(275, 110);
            this.Controls.Add(this.ButtonO_K_);
            this.Controls.Add(this.Editv1_ulica_Ulica);
            this.Controls.Add(this.Editv1_miasto_nazwa_1);
            this.Controls.Add(this.recordFinalizeControl);
            this.Controls.Add(this.recordInitControl);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Location = new System.Drawing.Point(140, 52);
            this.MinimumSize = new System.Drawing.Size(1, 1);
            this.Name = "Miasto";
            this.Text = "Miasto";
            this.Click += new System.EventHandler(Miasto_Click);
            this.Load += new System.EventHandler(Miasto_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
