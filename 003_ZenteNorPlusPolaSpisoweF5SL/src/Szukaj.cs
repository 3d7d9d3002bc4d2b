/*
 * A modal search dialog looks up one AMSTyp row for the year held in parent.parent.v0_Rok, either
 * by code (the SyTyp editor) or by name (the NaTyp editor), and hands the match back to the
 * grandparent program. Run builds the ExecutionControl and shows the dialog, and InitializeForm
 * then opens both data sources and loads row 0. Each editor drives its own query: when a value is
 * committed, an update handler reruns the query with that value as a lower bound, takes the first
 * row and sets a found flag. Keys go through ProcessKeys, which runs the OK and Cancel actions and
 * the refresh and navigation events. RowFinalize then copies the found code and name to the
 * grandparent while vOK is set.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using KMPRuntime.UI;

namespace ZenteNor.PlusPola_Spisowe_F5_SL
{
    public class Szukaj: System.Windows.Forms.Form
    {
        /// <summary>
        /// Format strings passed to Language.Str, Language.ValBool and Language.ZeroStr for the
        /// matching properties; the three boolean properties share one format.
        /// </summary>
        private const string format_v_czytane_syTyp = "X";
        private const string format_V_Znaleziono_K = "X";
        private const string format_V_Znaleziono_N = "X";
        private const string format_vButtonOK = "XXXXXXX";

        /// <summary>
        /// Created only in Run. Most handlers dereference it without a check, so they must not run
        /// before Run; BindControls alone guards against null.
        /// </summary>
        public KMPRuntime.Flow.ExecutionControl executionControl;
        /// <summary>
        /// Built by RegisterFields. Each field is entered under a display name with a getter, a
        /// normal setter, a raw setter that skips the dirty flag and event, and a dirty probe.
        /// </summary>
        public KMPRuntime.Lang.FieldStack reflect;

        /// <summary>
        /// Backing value and dirty flag for v_czytane_syTyp. PerformGUI toggles the value when the
        /// flow reaches the tab position after the code editor, and BindControls reads it.
        /// </summary>
        public bool field_v_czytane_syTyp = false;
        public bool isDirty_v_czytane_syTyp = false;

        /// <summary>
        /// Found flag for the code lookup, written by LoadTableRow5tableAMSTyp and DataInitialize
        /// and read by RowFinalize.
        /// </summary>
        public bool field_V_Znaleziono_K = false;
        public bool isDirty_V_Znaleziono_K = false;

        /// <summary>
        /// Found flag for the name lookup, written by LoadTableRow11tableAMSTyp and DataInitialize
        /// and read by RowFinalize.
        /// </summary>
        public bool field_V_Znaleziono_N = false;
        public bool isDirty_V_Znaleziono_N = false;

        /// <summary>
        /// Dirty flag for vButtonOK; its backing string is field_vButtonOK, declared next to its
        /// property.
        /// </summary>
        public bool isDirty_vButtonOK = false;

        /// <summary>
        /// Back reference used through parent.parent, both for the year filter and for the result
        /// fields that RowFinalize writes.
        /// </summary>
        [ParentProgram(AddFields = false, AddRecords = true)]
        public Obsluga_wykazu parent;
        /// <summary>
        /// Row buffer for the lookup by code; the data source beside it stays null until
        /// InitDatabase, and both load paths skip their query while it is null.
        /// </summary>
        public RalsaDex.TableAMSTyp tableAMSTypLink5 = new RalsaDex.TableAMSTyp();
        private KMPRuntime.Database.DataEngine DataSource5tableAMSTyp = null;
        /// <summary>
        /// Row buffer for the lookup by name, paired with DataSource11tableAMSTyp in the same way.
        /// </summary>
        public RalsaDex.TableAMSTyp tableAMSTypLink11 = new RalsaDex.TableAMSTyp();
        private KMPRuntime.Database.DataEngine DataSource11tableAMSTyp = null;
        /// <summary>
        /// Subprogram handles fetched from ClassRepository the first time their action runs.
        /// ProcessKeys, Terminate and CloseForm check each one for null because they stay null
        /// until then.
        /// </summary>
        public ZenteNor.AllPrograms.INacisnietoButtonOK ProgNacisnietoButtonOK;
        public ZenteNor.AllPrograms.IPlusiNacisnij_klawisz ProgPlusiNacisnij_klawisz;

        /// <summary>
        /// The parameterless constructor leaves parent null, yet every query dereferences
        /// parent.parent, so a form built this way needs parent assigned before any data load.
        /// </summary>
        public Szukaj()
        {
            InitializeComponent();
            RegisterFields();
        }
        /// <summary>
        /// The parent must be set before RegisterFields so that the form is complete before any
        /// field is registered.
        /// </summary>
        public Szukaj(Obsluga_wykazu parentControl)
        {
            InitializeComponent();
            parent = parentControl;
            RegisterFields();
        }

        /// <summary>
        /// Holds the typed code; its update event is wired to Update_v_SyTyp, so committing a new
        /// code reruns the code query.
        /// </summary>
        private RalsaDex.DataSySlownik data_v_SyTyp = new RalsaDex.DataSySlownik();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataSySlownik v_SyTyp
        {
            get { return data_v_SyTyp; }
        }
        public virtual string Formatv_czytane_syTyp
        {
            get {
                return format_v_czytane_syTyp;
            }
        }
        /// <summary>
        /// Assigning the value it already holds does nothing. A real change marks the field dirty
        /// and raises eventUpdate_v_czytane_syTyp, which is wired to BindControls.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool v_czytane_syTyp
        {
            get
            {
                return field_v_czytane_syTyp;
            }
            set
            {
                // Comparing before assigning keeps repeated writes of the same value from
                // re-raising the event and re-entering BindControls.
                if (field_v_czytane_syTyp != value)
                {
                    field_v_czytane_syTyp = value;
                    isDirty_v_czytane_syTyp = true;
                    if (eventUpdate_v_czytane_syTyp != null)
                        eventUpdate_v_czytane_syTyp(this, null);
                }
            }
        }
        /// <summary>
        /// Text form of the flag, converted in both directions with Language using the same format;
        /// the setter goes through the checked property, so it still raises the event.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_czytane_syTyp_String
        {
            get
            {
                return Language.Str(v_czytane_syTyp, format_v_czytane_syTyp);
            }
            set
            {
                v_czytane_syTyp = Language.ValBool(value, format_v_czytane_syTyp);
            }
        }
        /// <summary>
        /// Holds the typed name; its update event is wired to Update_v_nazwa, which reruns the name
        /// query.
        /// </summary>
        private RalsaDex.Datanazwa_1 data_v_nazwa = new RalsaDex.Datanazwa_1();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.Datanazwa_1 v_nazwa
        {
            get { return data_v_nazwa; }
        }
        public virtual string FormatV_Znaleziono_K
        {
            get {
                return format_V_Znaleziono_K;
            }
        }
        /// <summary>
        /// True after the last code query returned a row, and false after it returned none. Each
        /// change rebinds the controls.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool V_Znaleziono_K
        {
            get
            {
                return field_V_Znaleziono_K;
            }
            set
            {
                if (field_V_Znaleziono_K != value)
                {
                    field_V_Znaleziono_K = value;
                    isDirty_V_Znaleziono_K = true;
                    if (eventUpdate_V_Znaleziono_K != null)
                        eventUpdate_V_Znaleziono_K(this, null);
                }
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string V_Znaleziono_K_String
        {
            get
            {
                return Language.Str(V_Znaleziono_K, format_V_Znaleziono_K);
            }
            set
            {
                V_Znaleziono_K = Language.ValBool(value, format_V_Znaleziono_K);
            }
        }
        public virtual string FormatV_Znaleziono_N
        {
            get {
                return format_V_Znaleziono_N;
            }
        }
        /// <summary>
        /// True after the last name query returned a row, and false after it returned none. Each
        /// change rebinds the controls.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool V_Znaleziono_N
        {
            get
            {
                return field_V_Znaleziono_N;
            }
            set
            {
                if (field_V_Znaleziono_N != value)
                {
                    field_V_Znaleziono_N = value;
                    isDirty_V_Znaleziono_N = true;
                    if (eventUpdate_V_Znaleziono_N != null)
                        eventUpdate_V_Znaleziono_N(this, null);
                }
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string V_Znaleziono_N_String
        {
            get
            {
                return Language.Str(V_Znaleziono_N, format_V_Znaleziono_N);
            }
            set
            {
                V_Znaleziono_N = Language.ValBool(value, format_V_Znaleziono_N);
            }
        }
        /// <summary>
        /// Starts as the ZeroStr normalisation of an empty string with the button format, so it
        /// uses the same form as the values the setter stores.
        /// </summary>
        public string field_vButtonOK = Language.ZeroStr("", format_vButtonOK);
        public virtual string FormatvButtonOK
        {
            get {
                return format_vButtonOK;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string vButtonOK
        {
            get
            {
                return field_vButtonOK;
            }
            // The incoming value is normalised with ZeroStr before the comparison, so a value that
            // normalises to the current one is neither marked dirty nor reported.
            set
            {
                if (field_vButtonOK != Language.ZeroStr(value, format_vButtonOK))
                {
                    field_vButtonOK = Language.ZeroStr(value, format_vButtonOK);
                    isDirty_vButtonOK = true;
                    if (eventUpdate_vButtonOK != null)
                        eventUpdate_vButtonOK(this, null);
                }
            }
        }
        /// <summary>
        /// Result of the OK action: EventCustomActivationUser_Action_20 copies it from the
        /// subprogram's RET_BylOK, and RowFinalize writes results only while it is true.
        /// </summary>
        private RalsaDex.DataTak_Nie_P data_vOK = new RalsaDex.DataTak_Nie_P();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataTak_Nie_P vOK
        {
            get { return data_vOK; }
        }
        /// <summary>
        /// Each event fires only from the setter of the matching property when the value actually
        /// changes.
        /// </summary>
        public event System.EventHandler eventUpdate_v_czytane_syTyp = null;
        public event System.EventHandler eventUpdate_V_Znaleziono_K = null;
        public event System.EventHandler eventUpdate_V_Znaleziono_N = null;
        public event System.EventHandler eventUpdate_vButtonOK = null;

        /// <summary>
        /// Reloads the code lookup and rebinds, so the found flag and the button and editor states
        /// follow the code just committed.
        /// </summary>
        private void Update_v_SyTyp(object sender, EventArgs e)
        {
            LoadTableRow5tableAMSTyp();
            BindControls();
        }
        /// <summary>
        /// Reloads the name lookup and rebinds in the same way for the name editor.
        /// </summary>
        private void Update_v_nazwa(object sender, EventArgs e)
        {
            LoadTableRow11tableAMSTyp();
            BindControls();
        }
        /// <summary>
        /// Passes the grandparent's year as RokMin and RokMax and the typed code as SyTypMin, then
        /// rereads the source. Under the filter from InitDatabase, row 0 is the first row, in key-1
        /// order, of that year whose SyTyp is greater than or equal to the typed code. For example,
        /// if a year holds only "AA" and "AC" and "AB" is typed, only "AC" qualifies.
        /// </summary>
        private void LoadTableRow5tableAMSTyp()
        {
            if (DataSource5tableAMSTyp != null)
            {
                DataSource5tableAMSTyp.AddQuery("RokMin", tableAMSTypLink5.PrepareRok((decimal) parent.parent.v0_Rok.Rok));
                DataSource5tableAMSTyp.AddQuery("RokMax", tableAMSTypLink5.PrepareRok((decimal) parent.parent.v0_Rok.Rok));
                DataSource5tableAMSTyp.AddQuery("SyTypMin", tableAMSTypLink5.PrepareSyTyp(v_SyTyp.SySlownik));
                DataSource5tableAMSTyp.ReinitSource();
            }
            // When nothing matches, the identity and the fields are cleared and the flag is set to
            // false, so RowFinalize cannot copy values left over from an earlier match.
            if (DataSource5tableAMSTyp != null)
            {
                if (DataSource5tableAMSTyp.HasRow(0))
                {
                    System.Data.DataRowView dataRow = DataSource5tableAMSTyp.ReadRow(0);
                    tableAMSTypLink5.ReadIdentity(dataRow);
                    tableAMSTypLink5.ReadRok(dataRow);
                    tableAMSTypLink5.ReadSyTyp(dataRow);
                    tableAMSTypLink5.ReadNaTyp(dataRow);
                    // Setting the flag raises its event, which calls BindControls once more after
                    // the row has been read.
                    V_Znaleziono_K = true;
                }
                else
                {
                    tableAMSTypLink5.ResetIdentity();
                    tableAMSTypLink5.Rok = 0;
                    tableAMSTypLink5.SyTyp = "";
                    tableAMSTypLink5.NaTyp = "";
                    V_Znaleziono_K = false;
                }
            }
        }
        /// <summary>
        /// Same pattern as the code lookup, but the typed name is bound to NaTypMin. Row 0 is the
        /// first row of the year whose NaTyp is greater than or equal to the name.
        /// </summary>
        private void LoadTableRow11tableAMSTyp()
        {
            if (DataSource11tableAMSTyp != null)
            {
                DataSource11tableAMSTyp.AddQuery("RokMin", tableAMSTypLink11.PrepareRok((decimal) parent.parent.v0_Rok.Rok));
                DataSource11tableAMSTyp.AddQuery("RokMax", tableAMSTypLink11.PrepareRok((decimal) parent.parent.v0_Rok.Rok));
                DataSource11tableAMSTyp.AddQuery("NaTypMin", tableAMSTypLink11.PrepareNaTyp(v_nazwa.nazwa_1));
                DataSource11tableAMSTyp.ReinitSource();
            }
            if (DataSource11tableAMSTyp != null)
            {
                if (DataSource11tableAMSTyp.HasRow(0))
                {
                    System.Data.DataRowView dataRow = DataSource11tableAMSTyp.ReadRow(0);
                    tableAMSTypLink11.ReadIdentity(dataRow);
                    tableAMSTypLink11.ReadRok(dataRow);
                    tableAMSTypLink11.ReadNaTyp(dataRow);
                    tableAMSTypLink11.ReadSyTyp(dataRow);
                    V_Znaleziono_N = true;
                }
                else
                {
                    // A miss clears the name-side buffer and flag, just as the code side does.
                    tableAMSTypLink11.ResetIdentity();
                    tableAMSTypLink11.Rok = 0;
                    tableAMSTypLink11.NaTyp = "";
                    tableAMSTypLink11.SyTyp = "";
                    V_Znaleziono_N = false;
                }
            }
        }
        /// <summary>
        /// Wires the field events to the reload and rebind handlers. Run calls it, and
        /// DataInitialize calls it again after unregistering, so each handler stays subscribed
        /// once. Calling it twice without UnregisterUpdateHandlers in between would make every
        /// handler fire twice.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            v_SyTyp.eventUpdate_SySlownik += new System.EventHandler(Update_v_SyTyp);
            eventUpdate_v_czytane_syTyp += new System.EventHandler(BindControls);
            v_nazwa.eventUpdate_nazwa_1 += new System.EventHandler(Update_v_nazwa);
            tableAMSTypLink5.eventUpdate_Rok += new System.EventHandler(BindControls);
            tableAMSTypLink5.eventUpdate_SyTyp += new System.EventHandler(BindControls);
            tableAMSTypLink5.eventUpdate_NaTyp += new System.EventHandler(BindControls);
            tableAMSTypLink11.eventUpdate_Rok += new System.EventHandler(BindControls);
            tableAMSTypLink11.eventUpdate_NaTyp += new System.EventHandler(BindControls);
            tableAMSTypLink11.eventUpdate_SyTyp += new System.EventHandler(BindControls);
            eventUpdate_V_Znaleziono_K += new System.EventHandler(BindControls);
            eventUpdate_V_Znaleziono_N += new System.EventHandler(BindControls);
            eventUpdate_vButtonOK += new System.EventHandler(BindControls);
            vOK.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
        }
        /// <summary>
        /// Mirrors RegisterUpdateHandlers line for line. A new delegate for the same method and the
        /// same instance removes the one added earlier, so any handler added there must also be
        /// removed here.
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            v_SyTyp.eventUpdate_SySlownik -= new System.EventHandler(Update_v_SyTyp);
            eventUpdate_v_czytane_syTyp -= new System.EventHandler(BindControls);
            v_nazwa.eventUpdate_nazwa_1 -= new System.EventHandler(Update_v_nazwa);
            tableAMSTypLink5.eventUpdate_Rok -= new System.EventHandler(BindControls);
            tableAMSTypLink5.eventUpdate_SyTyp -= new System.EventHandler(BindControls);
            tableAMSTypLink5.eventUpdate_NaTyp -= new System.EventHandler(BindControls);
            tableAMSTypLink11.eventUpdate_Rok -= new System.EventHandler(BindControls);
            tableAMSTypLink11.eventUpdate_NaTyp -= new System.EventHandler(BindControls);
            tableAMSTypLink11.eventUpdate_SyTyp -= new System.EventHandler(BindControls);
            eventUpdate_V_Znaleziono_K -= new System.EventHandler(BindControls);
            eventUpdate_V_Znaleziono_N -= new System.EventHandler(BindControls);
            eventUpdate_vButtonOK -= new System.EventHandler(BindControls);
            vOK.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
        }
        /// <summary>
        /// Called from both constructors after InitializeComponent. The quoted strings are the
        /// lookup names in the FieldStack, and the registration order follows the declarations.
        /// </summary>
        private void RegisterFields()
        {
            this.reflect = new KMPRuntime.Lang.FieldStack(this, false);
            this.data_v_SyTyp.Register(this.reflect, "v-SyTyp");
            this.reflect.Register("v-czytane syTyp", null, typeof(System.Boolean), () => (System.Object) this.v_czytane_syTyp, (val) => this.v_czytane_syTyp = (System.Boolean) val, (val) => this.field_v_czytane_syTyp = (System.Boolean) val, () => this.isDirty_v_czytane_syTyp);
            this.data_v_nazwa.Register(this.reflect, "v-nazwa");
            this.tableAMSTypLink5.RegisterRok(this.reflect);
            this.tableAMSTypLink5.RegisterSyTyp(this.reflect);
            this.tableAMSTypLink5.RegisterNaTyp(this.reflect);
            this.tableAMSTypLink11.RegisterRok(this.reflect);
            this.tableAMSTypLink11.RegisterNaTyp(this.reflect);
            this.tableAMSTypLink11.RegisterSyTyp(this.reflect);
            this.reflect.Register("V Znaleziono K", null, typeof(System.Boolean), () => (System.Object) this.V_Znaleziono_K, (val) => this.V_Znaleziono_K = (System.Boolean) val, (val) => this.field_V_Znaleziono_K = (System.Boolean) val, () => this.isDirty_V_Znaleziono_K);
            this.reflect.Register("V Znaleziono N", null, typeof(System.Boolean), () => (System.Object) this.V_Znaleziono_N, (val) => this.V_Znaleziono_N = (System.Boolean) val, (val) => this.field_V_Znaleziono_N = (System.Boolean) val, () => this.isDirty_V_Znaleziono_N);
            this.reflect.Register("vButtonOK", null, typeof(System.String), () => (System.Object) this.vButtonOK, (val) => this.vButtonOK = (System.String) val, (val) => this.field_vButtonOK = (System.String) val, () => this.isDirty_vButtonOK);
            this.data_vOK.Register(this.reflect, "vOK");
        }
        /// <summary>
        /// Clears every flag that IsDirty reads, including those kept inside the two row buffers,
        /// so freshly loaded values do not count as edits.
        /// </summary>
        private void ResetDirty()
        {
            v_SyTyp.isDirty_SySlownik = false;
            isDirty_v_czytane_syTyp = false;
            v_nazwa.isDirty_nazwa_1 = false;
            isDirty_V_Znaleziono_K = false;
            isDirty_V_Znaleziono_N = false;
            isDirty_vButtonOK = false;
            vOK.isDirty_Tak_Nie_P = false;
            tableAMSTypLink5.ResetDirty();
            tableAMSTypLink11.ResetDirty();
        }
        /// <summary>
        /// ORs all dirty flags together. Terminate and RowLoadData use the result to decide whether
        /// RowFinalize must run before the data is left.
        /// </summary>
        private bool IsDirty()
        {
            bool isDirty = false;
            isDirty |= v_SyTyp.isDirty_SySlownik;
            isDirty |= isDirty_v_czytane_syTyp;
            isDirty |= v_nazwa.isDirty_nazwa_1;
            isDirty |= isDirty_V_Znaleziono_K;
            isDirty |= isDirty_V_Znaleziono_N;
            isDirty |= isDirty_vButtonOK;
            isDirty |= vOK.isDirty_Tak_Nie_P;
            isDirty |= tableAMSTypLink5.IsDirty();
            isDirty |= tableAMSTypLink11.IsDirty();
            return isDirty;
        }
        /// <summary>
        /// Factory that creates a form tied to the given parent; it only calls the parent
        /// constructor.
        /// </summary>
        public static Szukaj Provide(Obsluga_wykazu parentControl)
        {
            return new Szukaj(parentControl);
        }
        /// <summary>
        /// Runs once: the first call clears IsActive, and later calls return at once.
        /// </summary>
        public virtual void TaskFinalize()
        {
            if (!executionControl.IsActive)
                return;
            executionControl.IsActive = false;
        }
        /// <summary>Prepare to acceptes keys</summary>
        public virtual void RowInitialize()
        {
            // Hides the parking control, clears FinalizeRecord so that the next RowFinalize does
            // its work, and then drains any queued keys.
            recordInitControl.Visible = false;
            executionControl.FinalizeRecord = false;
            ProcessKeys(true);
        }
        /// <summary>
        /// FinalizeRecord limits this to one run per record until RowInitialize clears it again.
        /// While vOK is set, each lookup that found a row for a non-blank entry writes SyTyp and
        /// NaTyp to the grandparent along with a key kind: 1 for the code, 2 for the name. If both
        /// qualify, the name branch runs second and its values remain.
        /// </summary>
        public virtual void RowFinalize()
        {
            if (executionControl.FinalizeRecord)
                return;
            executionControl.FinalizeRecord = true;
            if (vOK.Tak_Nie_P)
            {
                // STrim makes an entry of spaces count as blank, so a match from an empty entry is
                // never copied back.
                if (V_Znaleziono_K && !Strings.StrEquals(Strings.STrim(v_SyTyp.SySlownik),""))
                {
                    parent.parent.v0_SyPoSpis.SySlownik = tableAMSTypLink5.SyTyp;
                    parent.parent.v0_NaTyp.nazwa_1 = tableAMSTypLink5.NaTyp;
                    parent.parent.v0_klucz = 1;
                    parent.parent.v0_modyfikacja = true;
                    // Queues an Escape key in the keyboard buffer; the ProcessKeys call after the
                    // branches takes it from there.
                    Keyboard.KeyPut(EventDefs.KeyEsc);
                }
                if (V_Znaleziono_N && !Strings.StrEquals(Strings.STrim(v_nazwa.nazwa_1),""))
                {
                    parent.parent.v0_SyPoSpis.SySlownik = tableAMSTypLink11.SyTyp;
                    parent.parent.v0_NaTyp.nazwa_1 = tableAMSTypLink11.NaTyp;
                    parent.parent.v0_klucz = 2;
                    parent.parent.v0_modyfikacja = true;
                    Keyboard.KeyPut(EventDefs.KeyEsc);
                }
            }
            ProcessKeys(true);
            // In both update and create mode, both row buffers are written back through Update.
            if (executionControl.IsUpdateMode)
            {
                tableAMSTypLink5.Update();
                tableAMSTypLink11.Update();
            }
            if (executionControl.IsCreateMode)
            {
                tableAMSTypLink5.Update();
                tableAMSTypLink11.Update();
            }
        }

        /// <summary>
        /// OK action: the subprogram receives the current vOK value and its RET_BylOK result is
        /// stored back in vOK, which RowFinalize later tests. The handle is fetched from the
        /// repository again on every call.
        /// </summary>
        public virtual void EventCustomActivationUser_Action_20()
        {
            ProgNacisnietoButtonOK = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.INacisnietoButtonOK>(this);
            ProgNacisnietoButtonOK.Run(vOK.Tak_Nie_P);
            vOK.Tak_Nie_P = ProgNacisnietoButtonOK.RET_BylOK.Tak_Nie_P;
            ProcessKeys(true);
            ProcessKeys(true);
        }

        /// <summary>
        /// Cancel action: the key-press subprogram is run with the Escape key, and any keys it
        /// queues are then processed.
        /// </summary>
        public virtual void EventCustomActivationUser_Action_19()
        {
            ProgPlusiNacisnij_klawisz = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNacisnij_klawisz>(this);
            ProgPlusiNacisnij_klawisz.Run(EventDefs.KeyEsc);
            ProcessKeys(true);
            ProcessKeys(true);
        }
        private void InitDatabase()
        {
            this.tableAMSTypLink5.SetFields("Rok,SyTyp,NaTyp");
            this.tableAMSTypLink5.CreateTable();
            this.tableAMSTypLink5.SetWhereFilter("(Rok = @RokMin) AND (SyTyp >= @SyTypMin)");
            this.tableAMSTypLink5.SetOrder(tableAMSTypLink5.GetKey(1, true));
            this.DataSource5tableAMSTyp = this.tableAMSTypLink5.GetSource();
            this.tableAMSTypLink11.SetFields("Rok,NaTyp,SyTyp");
            this.tableAMSTypLink11.CreateTable();
            this.tableAMSTypLink11.SetWhereFilter("(Rok = @RokMin) AND (NaTyp >= @NaTypMin)");
            this.tableAMSTypLink11.SetOrder(tableAMSTypLink11.GetKey(1, true));
            this.DataSource11tableAMSTyp = this.tableAMSTypLink11.GetSource();
        }
        /// <summary>
        /// Hooks the flow, form-init and terminate callbacks into a new ExecutionControl and
        /// registers the update handlers, then shows the form as a dialog; InitializeForm runs
        /// through FormInitMethod.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            executionControl.Flow = this.PerformGUI;
            executionControl.FormInitMethod = this.InitializeForm;
            executionControl.TerminateMethod = this.Terminate;
            RegisterUpdateHandlers();
            executionControl.ShowDialog(this);
        }
        /// <summary>
        /// IsTerminating stops re-entry: CloseForm may call Close, which raises OnClosed, which
        /// calls Terminate again. In order, pending edits are finalised, the task and subprograms
        /// are ended, handlers are removed, the form is closed, and the sources are dropped.
        /// </summary>
        public virtual void Terminate()
        {
            if (executionControl.IsTerminating)
                return;
            executionControl.IsTerminating = true;
            if (executionControl.IsEditing && IsDirty())
                RowFinalize();
            TaskFinalize();
            if (ProgNacisnietoButtonOK != null)
            {
                ProgNacisnietoButtonOK.Terminate();
            }
            if (ProgPlusiNacisnij_klawisz != null)
            {
                ProgPlusiNacisnij_klawisz.Terminate();
            }
            executionControl.IsActive = false;
            UnregisterUpdateHandlers();
            CloseForm();
            DataSource5tableAMSTyp = null;
            tableAMSTypLink5.ResetIdentity();
            DataSource11tableAMSTyp = null;
            tableAMSTypLink11.ResetIdentity();

        }
        /// <summary>
        /// IsOnClosed is set first, so that the Terminate and CloseForm calls that follow do not
        /// call Close on a form that is already closing.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            executionControl.IsOnClosed = true;
            Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }
        /// <summary>
        /// Closes any subprogram forms first, then closes this one only while it is visible and not
        /// already inside OnClosed.
        /// </summary>
        public virtual void CloseForm()
        {
            if (ProgNacisnietoButtonOK != null)
                ProgNacisnietoButtonOK.CloseForm();
            if (ProgPlusiNacisnij_klawisz != null)
                ProgPlusiNacisnij_klawisz.CloseForm();
            if (Visible && !executionControl.IsOnClosed)
                Close();
        }
        /// <summary>
        /// A click on the form background gives focus back to the current control while the task is
        /// active.
        /// </summary>
        private void Szukaj_Click(object sender, EventArgs e)
        {
            if (executionControl.IsActive)
                executionControl.FocusCurrent();
        }
        /// <summary>Load data for a specified index of record</summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            // Keys are held off while loading. If a row is already current (CurrentDataRow is not
            // -1), the method returns false without loading; PerformGUI and the Cancel and refresh
            // paths treat false by calling Terminate.
            executionControl.DisableKeys = true;
            if (executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1)
                RowFinalize();
            bool notFound;
            bool reloadRow = true;
            if (executionControl.CurrentDataRow != -1 && reloadRow)
            {
                executionControl.DisableKeys = false;
                return false;
            }
            // Prepare to read row, add fields, init from database & init controls
            executionControl.BindControls = false;
            notFound = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            executionControl.BindControls = true;
            // DataInitialize as shown always returns true, so this branch runs: bind, clear dirty
            // flags, re-enable keys, prepare the record for input, and bind again after
            // RowInitialize.
            if (notFound)
            {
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
        /// <summary>
        /// Runs the same two queries as LoadTableRow5tableAMSTyp and LoadTableRow11tableAMSTyp, but
        /// with the update handlers removed. Setting the found flags therefore triggers neither
        /// reloads nor BindControls until the handlers are registered again at the end.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            UnregisterUpdateHandlers();
            tableAMSTypLink5.ResetIdentity();
            tableAMSTypLink11.ResetIdentity();
            if (DataSource5tableAMSTyp != null)
            {
                DataSource5tableAMSTyp.AddQuery("RokMin", tableAMSTypLink5.PrepareRok((decimal) parent.parent.v0_Rok.Rok));
                DataSource5tableAMSTyp.AddQuery("RokMax", tableAMSTypLink5.PrepareRok((decimal) parent.parent.v0_Rok.Rok));
                DataSource5tableAMSTyp.AddQuery("SyTypMin", tableAMSTypLink5.PrepareSyTyp(v_SyTyp.SySlownik));
                DataSource5tableAMSTyp.ReinitSource();
            }
            if (DataSource5tableAMSTyp != null)
            {
                if (DataSource5tableAMSTyp.HasRow(0))
                {
                    System.Data.DataRowView dataRow = DataSource5tableAMSTyp.ReadRow(0);
                    tableAMSTypLink5.ReadIdentity(dataRow);
                    tableAMSTypLink5.ReadRok(dataRow);
                    tableAMSTypLink5.ReadSyTyp(dataRow);
                    tableAMSTypLink5.ReadNaTyp(dataRow);
                    V_Znaleziono_K = true;
                }
                else
                {
                    tableAMSTypLink5.ResetIdentity();
                    tableAMSTypLink5.Rok = 0;
                    tableAMSTypLink5.SyTyp = "";
                    tableAMSTypLink5.NaTyp = "";
                    V_Znaleziono_K = false;
                }
            }
            if (DataSource11tableAMSTyp != null)
            {
                DataSource11tableAMSTyp.AddQuery("RokMin", tableAMSTypLink11.PrepareRok((decimal) parent.parent.v0_Rok.Rok));
                DataSource11tableAMSTyp.AddQuery("RokMax", tableAMSTypLink11.PrepareRok((decimal) parent.parent.v0_Rok.Rok));
                DataSource11tableAMSTyp.AddQuery("NaTypMin", tableAMSTypLink11.PrepareNaTyp(v_nazwa.nazwa_1));
                DataSource11tableAMSTyp.ReinitSource();
            }
            if (DataSource11tableAMSTyp != null)
            {
                if (DataSource11tableAMSTyp.HasRow(0))
                {
                    System.Data.DataRowView dataRow = DataSource11tableAMSTyp.ReadRow(0);
                    tableAMSTypLink11.ReadIdentity(dataRow);
                    tableAMSTypLink11.ReadRok(dataRow);
                    tableAMSTypLink11.ReadNaTyp(dataRow);
                    tableAMSTypLink11.ReadSyTyp(dataRow);
                    V_Znaleziono_N = true;
                }
                else
                {
                    tableAMSTypLink11.ResetIdentity();
                    tableAMSTypLink11.Rok = 0;
                    tableAMSTypLink11.NaTyp = "";
                    tableAMSTypLink11.SyTyp = "";
                    V_Znaleziono_N = false;
                }
            }
            RegisterUpdateHandlers();
            return true;
        }
        /// <summary>
        /// Handles one buffered key per pass. Each matching branch sets the key to null so that
        /// later checks skip it; a key that no branch handles goes to the global handler and is
        /// sent back when sendKeyBack is true. It returns true only when NextField moved focus with
        /// sendKeyBack false, which ProcessCmdKey uses to swallow the key.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            try
            {
                if (ProgNacisnietoButtonOK != null)
                {
                    ProgNacisnietoButtonOK.ProcessKeys(sendKeyBack);
                }
                if (ProgPlusiNacisnij_klawisz != null)
                {
                    ProgPlusiNacisnij_klawisz.ProcessKeys(sendKeyBack);
                }
                // When the control state refuses keys, the whole buffer is discarded instead of
                // kept for later.
                if (!executionControl.CanAcceptKeys(this, recordInitControl))
                {
                    Keyboard.KeyClear();
                    return false;
                }
                executionControl.DisableKeys = true;
                // Peeking first means an empty buffer ends the pass without consuming anything;
                // the finally block still re-enables keys.
                string key = Keyboard.PeekKeyBuffer();
                if (string.IsNullOrEmpty(key))
                    return false;
                key = Keyboard.PoolKeyBuffer();
                if (Keyboard.IsEventKey(key, EventDefs.EventUserAction20))
                {
                    EventCustomActivationUser_Action_20();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventUserAction19))
                {
                    EventCustomActivationUser_Action_19();
                    key = null;
                }
                // The main program sees the key only after this form's two user actions, and it
                // swallows the key if it handles it.
                if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(key, this))
                    key = null;
                if (Keyboard.IsEventKey(key, EventDefs.EventClose))
                {
                    Terminate();
                    key = null;
                }
                // Cancel and ViewRefresh both rebuild the tables and reload row 0, and the form
                // terminates if that load returns false.
                if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
                {
                    InitDatabase();
                    if (RowLoadData(0))
                        BindControls();
                    else
                        Terminate();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventExit))
                {
                    Terminate();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))
                {
                    InitDatabase();
                    if (RowLoadData(0))
                        BindControls();
                    else
                        Terminate();
                    key = null;
                }
                // Shift+Tab is sent only when the active control does not take the key itself.
                if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
                {
                    if (!Keyboard.AcceptsKey(key, this.ActiveControl))
                        Keyboard.SendShiftTabKey();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
                {
                    // With sendKeyBack false, a successful move to the next control ends
                    // processing and reports the key as handled.
                    if (!Keyboard.AcceptsKey(key, this.ActiveControl))
                        if (this.SelectNextControl(this.ActiveControl, true, true, true, true) && !sendKeyBack)
                            return true;
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventModifyRecords))
                {
                    executionControl.SwitchToUpdate();
                    BindControls();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventQueryRecords))
                {
                    executionControl.SwitchToSelect();
                    BindControls();
                    key = null;
                }
                key = GlobalEventHandler.HandleGlobalEvents(key);
                if (sendKeyBack && key != null)
                    Keyboard.SendKeys(key);
            }
            finally
            {
                executionControl.DisableKeys = false;
            }
            // After a key is handled, the method calls itself to drain the buffer. The recursion
            // stops when the buffer is empty or keys are refused.
            ProcessKeys(sendKeyBack);
            return false;
        }
        /// <summary>
        /// InitDatabase must come first, because both load paths do nothing while the data sources
        /// are null. The form terminates when the first row load reports false.
        /// </summary>
        private void InitializeForm()
        {
            bool loaded = true;
            InitDatabase();
            loaded = RowLoadData(0);
            executionControl.ExecuteFlow(this, null, this.ActiveControl);
            BindControls();
            if (!loaded)
                Terminate();
        }
        private void Szukaj_Shown(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Flow callback for tab positions. The code editor has TabIndex 1, so reaching position 2
        /// toggles v_czytane_syTyp, and its event rebinds the editors. Reaching
        /// recordFinalizeControl (TabIndex 23) parks focus on recordInitControl and asks for row
        /// CurrentDataRow + 1; a false result terminates the form.
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
        {
            if (tabIndex == Editv_SyTyp_SySlownik.TabIndex + 1)
            {
                v_czytane_syTyp = !v_czytane_syTyp;
                ProcessKeys(true);
            }
            if (tabIndex == recordFinalizeControl.TabIndex)
            {
                recordInitControl.Visible = true;
                executionControl.CurrentControl = recordInitControl;
                SelectNextControl(this, true, true, true, true);
                if (!RowLoadData(executionControl.CurrentDataRow + 1))
                    Terminate();
            }
            return true;
        }
        /// <summary>
        /// Puts the raw key into the buffer and processes it without sending leftovers back.
        /// </summary>
        private void Szukaj_KeyDown(object sender, KeyEventArgs e)
        {
            Keyboard.KeyPut(e.KeyData);
            ProcessKeys(false);
        }

        /// <summary>Bindcontrols to the form. Called whenever any source fields changes</summary>
        public virtual void BindControls(object sender, EventArgs e)
        {
            BindControls();
        }
        private void BindControls()
        {
            // Binding is skipped before Run has created the ExecutionControl and while RowLoadData
            // has binding suspended.
            if (executionControl == null || !executionControl.BindControls)
                return;
            ControlBox = false;
            // When v_czytane_syTyp is set and the code trims to empty, the condition picks
            // Bool2CmdShow(false). The code editor is enabled, a tab stop and drawn as enabled
            // only when the result equals Bool2CmdShow(true).
            Editv_SyTyp_SySlownik.Enabled = ((v_czytane_syTyp && Strings.StrEquals(Strings.STrim(v_SyTyp.SySlownik),"")) ? LangConvert.Bool2CmdShow(false) : LangConvert.Bool2CmdShow(true)) == LangConvert.Bool2CmdShow(true);
            Editv_SyTyp_SySlownik.TabStop = ((v_czytane_syTyp && Strings.StrEquals(Strings.STrim(v_SyTyp.SySlownik),"")) ? LangConvert.Bool2CmdShow(false) : LangConvert.Bool2CmdShow(true)) == LangConvert.Bool2CmdShow(true);
            Editv_SyTyp_SySlownik.EnabledLook = ((v_czytane_syTyp && Strings.StrEquals(Strings.STrim(v_SyTyp.SySlownik),"")) ? LangConvert.Bool2CmdShow(false) : LangConvert.Bool2CmdShow(true)) == LangConvert.Bool2CmdShow(true);
            Editv_SyTyp_SySlownik.ReadOnly = executionControl.IsSelectMode;
            Editv_SyTyp_SySlownik.SetTextIfDifferent(v_SyTyp.SySlownik);
            // Enabled and TabStop also require the trimmed code to be blank, while EnabledLook
            // does not. For example, with v_czytane_syTyp false and code "AB", the name editor
            // looks enabled but cannot be used.
            Editv_nazwa_nazwa_1.Enabled = Strings.StrEquals(Strings.STrim(v_SyTyp.SySlownik),"") && ((!v_czytane_syTyp || (v_czytane_syTyp && Strings.StrEquals(Strings.STrim(v_SyTyp.SySlownik),""))) ? LangConvert.Bool2CmdShow(true) : LangConvert.Bool2CmdShow(false)) == LangConvert.Bool2CmdShow(true);
            Editv_nazwa_nazwa_1.TabStop = Strings.StrEquals(Strings.STrim(v_SyTyp.SySlownik),"") && ((!v_czytane_syTyp || (v_czytane_syTyp && Strings.StrEquals(Strings.STrim(v_SyTyp.SySlownik),""))) ? LangConvert.Bool2CmdShow(true) : LangConvert.Bool2CmdShow(false)) == LangConvert.Bool2CmdShow(true);
            Editv_nazwa_nazwa_1.EnabledLook = ((!v_czytane_syTyp || (v_czytane_syTyp && Strings.StrEquals(Strings.STrim(v_SyTyp.SySlownik),""))) ? LangConvert.Bool2CmdShow(true) : LangConvert.Bool2CmdShow(false)) == LangConvert.Bool2CmdShow(true);
            Editv_nazwa_nazwa_1.ReadOnly = executionControl.IsSelectMode;
            Editv_nazwa_nazwa_1.SetTextIfDifferent(v_nazwa.nazwa_1);
            // The caption comes from vButtonOK, formatted with the button's default text as the
            // format.
            ButtonO_K_.Text = Language.Str(vButtonOK, "&O.K.");
            Runtime.UpdateActiveControl(this);
        }
        /// <summary>
        /// Records the focused control and clears the status line only when focus has moved to a
        /// different control.
        /// </summary>
        private void Editv_SyTyp_SySlownik_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control) sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        private void Editv_SyTyp_SySlownik_Validated(object sender, EventArgs e)
        {
            // Only text the user typed into an editable, enabled field is copied. Text set by
            // SetTextIfDifferent is not echoed back, and the assignment starts the code lookup
            // through Update_v_SyTyp.
            if (executionControl.BindControls && Editv_SyTyp_SySlownik.Enabled && !Editv_SyTyp_SySlownik.ReadOnly && Editv_SyTyp_SySlownik.IsUserModified)
            {
                v_SyTyp.SySlownik = Editv_SyTyp_SySlownik.Text;
            }
            executionControl.PreviousControl = Editv_SyTyp_SySlownik;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
        }
        private void Editv_nazwa_nazwa_1_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control) sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// Same commit rule as the code editor; a committed name starts the name lookup through
        /// Update_v_nazwa.
        /// </summary>
        private void Editv_nazwa_nazwa_1_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls && Editv_nazwa_nazwa_1.Enabled && !Editv_nazwa_nazwa_1.ReadOnly && Editv_nazwa_nazwa_1.IsUserModified)
            {
                v_nazwa.nazwa_1 = Editv_nazwa_nazwa_1.Text;
            }
            executionControl.PreviousControl = Editv_nazwa_nazwa_1;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
        }
        private void ButtonO_K__Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control) sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// The button commits nothing; it only updates the previous and current control and runs
        /// the flow.
        /// </summary>
        private void ButtonO_K__Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = ButtonO_K_;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
        }
        private void ButtonO_K__Click(object sender, EventArgs e)
        {
            // A click counts only when the button is the current control, which its Enter handler
            // sets. The click then queues user action 20, so the OK action runs through
            // ProcessKeys.
            if (executionControl.CurrentControl != sender)
                return;
            Keyboard.KeyPut(EventDefs.EventUserAction20);
            ProcessKeys(true);
        }
        private void ButtonAnuluj_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control) sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        private void ButtonAnuluj_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = ButtonAnuluj;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
        }
        private void ButtonAnuluj_Click(object sender, EventArgs e)
        {
            // Focus returns to the previous control and re-entry is set to it before action 19 is
            // queued, so the cancel action runs with focus back on the field.
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventUserAction19);
            ProcessKeys(true);
        }
        private void recordInitControl_Validated(object sender, EventArgs e)
        {
            // The flow runs once each time focus arrives from another control, not on repeated
            // validation of this control.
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
        /// <summary>
        /// Keys marked to be ignored go straight to the default handling. Otherwise the key is
        /// recorded and processed, and it is consumed only when ProcessKeys returns true.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (KMPRuntime.Lang.Keyboard.IgnoreNextKey(keyData))
                return base.ProcessCmdKey(ref msg, keyData);
            KMPRuntime.Lang.Keyboard.KeyPress(keyData);
            if (ProcessKeys(false))
                return true;
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Standard disposal of the designer container before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region "Visual designer generated code"
        public KMPRuntime.UI.WideLabel LabelKod;
        public KMPRuntime.UI.TextEditor Editv_SyTyp_SySlownik;
        public KMPRuntime.UI.WideLabel LabelNazwa;
        public KMPRuntime.UI.TextEditor Editv_nazwa_nazwa_1;
        public KMPRuntime.UI.WideButton ButtonO_K_;
        public KMPRuntime.UI.WideButton ButtonAnuluj;
        /// <summary>
        /// Off-screen parking controls at -500,-500. With TabIndex 23, above the OK button's 20,
        /// recordFinalizeControl is reached after the visible fields and triggers the next-row
        /// logic in PerformGUI.
        /// </summary>
        public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
        public KMPRuntime.UI.CursorParkControl recordInitControl;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Designer layout: the edit masks limit what each editor accepts, the Cancel button and
        /// labels are not tab stops, and KeyPreview lets the form see keys before its controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.LabelKod = new KMPRuntime.UI.WideLabel();
            this.Editv_SyTyp_SySlownik = new KMPRuntime.UI.TextEditor();
            this.LabelNazwa = new KMPRuntime.UI.WideLabel();
            this.Editv_nazwa_nazwa_1 = new KMPRuntime.UI.TextEditor();
            this.ButtonO_K_ = new KMPRuntime.UI.WideButton();
            this.ButtonAnuluj = new KMPRuntime.UI.WideButton();
            this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
            this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
            this.SuspendLayout();
            //
            //LabelKod
            //
            this.LabelKod.AllowBreak = true;
            this.LabelKod.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelKod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) (177));
            this.LabelKod.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelKod.Location = new System.Drawing.Point(20, 13);
            this.LabelKod.Name = "LabelKod";
            this.LabelKod.Size = new System.Drawing.Size(24, 13);
            this.LabelKod.TabIndex = 0;
            this.LabelKod.TabStop = false;
            this.LabelKod.Text = "Kod";
            //
            //Editv_SyTyp_SySlownik
            //
            this.Editv_SyTyp_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_SyTyp_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_SyTyp_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) (177));
            this.Editv_SyTyp_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_SyTyp_SySlownik.Location = new System.Drawing.Point(70, 13);
            this.Editv_SyTyp_SySlownik.Mask = "UUUUUU";
            this.Editv_SyTyp_SySlownik.Name = "Editv_SyTyp_SySlownik";
            this.Editv_SyTyp_SySlownik.Size = new System.Drawing.Size(51, 16);
            this.Editv_SyTyp_SySlownik.TabIndex = 1;
            this.Editv_SyTyp_SySlownik.TabStop = true;
            this.Editv_SyTyp_SySlownik.Enter += new System.EventHandler(this.Editv_SyTyp_SySlownik_Enter);
            this.Editv_SyTyp_SySlownik.Validated += new System.EventHandler(this.Editv_SyTyp_SySlownik_Validated);
            //
            //LabelNazwa
            //
            this.LabelNazwa.AllowBreak = true;
            this.LabelNazwa.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) (177));
            this.LabelNazwa.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelNazwa.Location = new System.Drawing.Point(20, 39);
            this.LabelNazwa.Name = "LabelNazwa";
            this.LabelNazwa.Size = new System.Drawing.Size(38, 13);
            this.LabelNazwa.TabIndex = 0;
            this.LabelNazwa.TabStop = false;
            this.LabelNazwa.Text = "Nazwa";
            //
            //Editv_nazwa_nazwa_1
            //
            this.Editv_nazwa_nazwa_1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_nazwa_nazwa_1.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_nazwa_nazwa_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) (177));
            this.Editv_nazwa_nazwa_1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_nazwa_nazwa_1.Location = new System.Drawing.Point(70, 39);
            this.Editv_nazwa_nazwa_1.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.Editv_nazwa_nazwa_1.Name = "Editv_nazwa_nazwa_1";
            this.Editv_nazwa_nazwa_1.Size = new System.Drawing.Size(219, 16);
            this.Editv_nazwa_nazwa_1.TabIndex = 4;
            this.Editv_nazwa_nazwa_1.TabStop = true;
            this.Editv_nazwa_nazwa_1.Enter += new System.EventHandler(this.Editv_nazwa_nazwa_1_Enter);
            this.Editv_nazwa_nazwa_1.Validated += new System.EventHandler(this.Editv_nazwa_nazwa_1_Validated);
            //
            //ButtonO_K_
            //
            this.ButtonO_K_.BackColor = System.Drawing.SystemColors.Control;
            this.ButtonO_K_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) (177));
            this.ButtonO_K_.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ButtonO_K_.Location = new System.Drawing.Point(145, 65);
            this.ButtonO_K_.Name = "ButtonO_K_";
            this.ButtonO_K_.Size = new System.Drawing.Size(96, 23);
            this.ButtonO_K_.TabIndex = 20;
            this.ButtonO_K_.Text = "&O.K.";
            this.ButtonO_K_.Click += new System.EventHandler(this.ButtonO_K__Click);
            this.ButtonO_K_.Enter += new System.EventHandler(this.ButtonO_K__Enter);
            this.ButtonO_K_.Validated += new System.EventHandler(this.ButtonO_K__Validated);
            //
            //ButtonAnuluj
            //
            this.ButtonAnuluj.BackColor = System.Drawing.SystemColors.Control;
            this.ButtonAnuluj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) (177));
            this.ButtonAnuluj.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ButtonAnuluj.Location = new System.Drawing.Point(255, 65);
            this.ButtonAnuluj.Name = "ButtonAnuluj";
            this.ButtonAnuluj.Size = new System.Drawing.Size(96, 23);
            this.ButtonAnuluj.TabIndex = 0;
            this.ButtonAnuluj.TabStop = false;
            this.ButtonAnuluj.Text = "&Anuluj";
            this.ButtonAnuluj.Click += new System.EventHandler(this.ButtonAnuluj_Click);
            //
            //recordFinalizeControl
            //
            this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
            this.recordFinalizeControl.Name = "recordFinalizeControl";
            this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
            this.recordFinalizeControl.TabIndex = 23;
            this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
            //
            //recordInitControl
            //
            this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
            this.recordInitControl.Name = "recordInitControl";
            this.recordInitControl.Size = new System.Drawing.Size(10, 20);
            this.recordInitControl.TabIndex = 0;
            //
            //Szukaj
            //
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(378, 104);
            this.Controls.Add(this.ButtonAnuluj);
            this.Controls.Add(this.ButtonO_K_);
            this.Controls.Add(this.Editv_nazwa_nazwa_1);
            this.Controls.Add(this.LabelNazwa);
            this.Controls.Add(this.Editv_SyTyp_SySlownik);
            this.Controls.Add(this.LabelKod);
            this.Controls.Add(this.recordFinalizeControl);
            this.Controls.Add(this.recordInitControl);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(260, 210);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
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
        #endregion
    }
}
