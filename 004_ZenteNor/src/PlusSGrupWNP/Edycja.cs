/*
 * A modal form for creating or editing one WNP group dictionary entry: its symbol, name,
 * description and the v_minilo count. Run builds an ExecutionControl, sets its flow, init and
 * terminate callbacks, registers the update handlers and shows the dialog through it;
 * InitializeForm then runs TaskInitialize, InitDatabase and RowLoadData(0) in that order. Field
 * setters mark their dirty flags and raise update events that end in BindControls, which pushes
 * values into the editors, while each Validated handler copies user edits back. A parameterized
 * lookup on tableAMSGrpWNP, keyed by the grandparent's year and the entered symbol, sets
 * v_juz_jest, which PerformGUI uses to reject a symbol that already exists when P_Modyfikacja is
 * false. When the record is finalized, RowFinalize runs the Zapisz task and hands the symbol and
 * name to the grandparent program.
 */
namespace ZenteNor.PlusSGrupWNP {
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Runtime.CompilerServices;
    using KMPRuntime.Lang;
    using KMPRuntime.Flow;
    using KMPRuntime.Attribute;
    using KMPRuntime.UI;
    using KMPRuntime.Database;
    using KMPRuntime.Auth;
    using StrUtils = KMPRuntime.Lang.Strings;
    using Main_Program = ZenteNor.Main_Program.Main_Program;
    using DataSySlownik = RalsaDex.DataSySlownik;
    using Datanazwa_1 = RalsaDex.Datanazwa_1;
    using DataS_Opis = RalsaDex.DataS_Opis;
    using AccessRights = ZenteNor.Const.AccessRights;

    public class Edycja
    : Form {
        /// <summary>
        /// Format constants for the conversion helpers. Each field's constant is passed to every
        /// Language.Str, ValBool, ValInt or ZeroStr call for that field, so the text and value
        /// forms of a field use the same format.
        /// </summary>
        private const string format_P_Modyfikacja = "X";

        private const string format_v_minilo = "###";

        private const string format_v_juz_jest = "X";

        private const string format_vOK = "XXXXX";

        /// <summary>
        /// The execution control structure.
        /// </summary>
        public ExecutionControl executionControl;

        /// <summary>
        /// Field stack containing all program fields.
        /// </summary>
        public FieldStack reflect;

        /// <summary>
        /// Backing values and dirty flags. A setter sets its isDirty flag only when the stored
        /// value actually changes. ResetDirty clears all of the flags, and IsDirty ORs them
        /// together, so a single change is enough for the record to count as modified.
        /// </summary>
        public bool field_P_Modyfikacja;
        public bool isDirty_P_Modyfikacja;
        /// <summary>
        /// Holds an int. The editor bound to it is limited to 0..999 by its Minimum and Maximum,
        /// and Editv_minilo_Validated casts the editor's decimal value back to int.
        /// </summary>
        public int field_v_minilo;
        public bool isDirty_v_minilo;
        public bool field_v_juz_jest;
        public bool isDirty_v_juz_jest;
        /// <summary>
        /// The backing field for vOK is declared further down with an initializer, so only its
        /// dirty flag is here.
        /// </summary>
        public bool isDirty_vOK;

        /// <summary>
        /// Parent program.
        /// </summary>
        [ParentProgram(false, true)]
        public Obsluga_wykazu parent = null;

        /// <summary>
        /// Database views.
        /// </summary>
        private DataEngine DataSource9tableAMSGrpWNP;

        /// <summary>
        /// Database model definitions.
        /// </summary>
        public RalsaDex.TableAMSGrpWNP
        tableAMSGrpWNPLink9 = new RalsaDex.TableAMSGrpWNP();

        /// <summary>
        /// Program tasks.
        /// </summary>
        public Zapisz TaskZapisz;

        /// <summary>
        /// Program dependencies.
        /// </summary>
        public ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;

        /// <summary>
        /// Null until first used. EventCustomActivationUser_Action_19 obtains it from
        /// ClassRepository, and ProcessKeys, CloseForm and Terminate each check it for null before
        /// forwarding to it.
        /// </summary>
        public ZenteNor.AllPrograms.IPlusiNacisnij_klawisz ProgPlusiNacisnij_klawisz;

        /// <summary>
        /// Program actions.
        /// </summary>
        private EventHandler handlerUpdate_P_Modyfikacja;

        /// <summary>
        /// Each delegate backs one public eventUpdate_ event. RegisterUpdateHandlers adds
        /// BindControls to every one of them, so any change to these fields refreshes the screen.
        /// </summary>
        private EventHandler handlerUpdate_v_minilo;

        private EventHandler handlerUpdate_v_juz_jest;

        private EventHandler handlerUpdate_vOK;

        /// <summary>
        /// Program logic definitions.
        /// </summary>
        private DataSySlownik data_v_GrpWNP = new DataSySlownik();

        /// <summary>
        /// The data structures are created once with the form and are never replaced. The handlers
        /// that RegisterUpdateHandlers attaches to their events therefore stay on the same
        /// instances for the form's whole lifetime.
        /// </summary>
        private Datanazwa_1 data_v_NaWNP = new Datanazwa_1();

        private DataS_Opis data_v_Opis = new DataS_Opis();

        /// <summary>
        /// The initial value goes through the same ZeroStr call that the vOK setter uses. The
        /// setter's equality test therefore compares values of the same form from the very first
        /// assignment.
        /// </summary>
        public string field_vOK = Language.ZeroStr("", format_vOK);

        private IContainer components;

        public WideLabel LabelSymbol;

        /// <summary>
        /// Symbol editor at TabIndex 2. PerformGUI checks it when the flow reaches tab index 3.
        /// BindControls disables it whenever P_Modyfikacja is true, so the symbol cannot be changed
        /// while an existing entry is edited.
        /// </summary>
        public TextEditor Editv_GrpWNP_SySlownik;

        public WideLabel LabelNazwa;

        /// <summary>
        /// Name editor at TabIndex 4. PerformGUI rejects an empty or blank name when the flow
        /// reaches tab index 5.
        /// </summary>
        public TextEditor Editv_NaWNP_nazwa_1;

        public WideLabel LabelOpis_grupy_WNP;

        public MultilineEditor Editv_Opis_S_Opis;

        public WideLabel LabelMinimalna_Ustawowa_ilosc_mieisecy_umarzania;

        /// <summary>
        /// Numeric editor for v_minilo, limited to 0..999 in InitializeComponent.
        /// </summary>
        public NumberEditor Editv_minilo;

        /// <summary>
        /// TabIndex 15. Its Click handler acts only when the button is already the current control,
        /// and then it posts a next-field event.
        /// </summary>
        public WideButton ButtonO_K_;

        /// <summary>
        /// Not a tab stop. Its Click handler posts EventUserAction19, and ProcessKeys routes that
        /// event to EventCustomActivationUser_Action_19.
        /// </summary>
        public WideButton ButtonAnuluj;

        /// <summary>
        /// Park control placed off-screen at TabIndex 0. RowInitialize hides it. When the flow
        /// reaches recordFinalizeControl, PerformGUI shows it again and makes it the current
        /// control.
        /// </summary>
        public CursorParkControl recordInitControl;

        /// <summary>
        /// Park control placed off-screen at TabIndex 17, after every visible stop (the OK button
        /// is at 15). Tabbing past the last field lands here, which triggers the record-end branch
        /// of PerformGUI.
        /// </summary>
        public CursorParkControl recordFinalizeControl;

        /// <summary>
        /// This constructor leaves parent null. TaskInitialize, both lookups and RowFinalize all
        /// dereference parent, so parent must be assigned before Run is called.
        /// </summary>
        public Edycja() {
            // Register all fields in field stack.
            //
            // Required for field change notification feature.
            //
            this.InitializeComponent();
            this.RegisterFields();
        }

        public Edycja(Obsluga_wykazu parentControl) {
            // Register all fields in field stack.
            //
            // Required for field change notification feature.
            //
            this.InitializeComponent();
            // Parent is assigned before RegisterFields and before any Run call. The modification
            // values and the year used in every query are read from parent and from parent's own
            // parent.
            this.parent = parentControl;
            this.RegisterFields();
        }

        /// <summary>
        /// Exposes the format constant, so callers and subclasses can format P_Modyfikacja the same
        /// way P_Modyfikacja_String does.
        /// </summary>
        public virtual string FormatP_Modyfikacja {
            get {
                return format_P_Modyfikacja;
            }
        }

        /// <summary>
        /// Data field.
        /// </summary>
        [ DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
        public virtual bool P_Modyfikacja {
            get {
                return this.field_P_Modyfikacja;
            }

            set {
                // Only a real change sets the dirty flag and raises the event, so assigning the
                // same value twice causes just one rebind. Code that writes field_P_Modyfikacja
                // directly, as Run(bool?) and the raw field-stack setter do, bypasses both.
                if (this.field_P_Modyfikacja != value) {
                    this.field_P_Modyfikacja = value;
                    this.isDirty_P_Modyfikacja = true;
                    if (this.handlerUpdate_P_Modyfikacja != null) {
                        this.handlerUpdate_P_Modyfikacja(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Data field.
        /// </summary>
        [ DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
        public virtual string P_Modyfikacja_String {
            get {
                // Text form of the flag, converted with format_P_Modyfikacja. The setter parses
                // the text with the same format and routes the result through P_Modyfikacja, so
                // the text setter also marks the field dirty and raises the event.
                return Language.Str(this.P_Modyfikacja, format_P_Modyfikacja);
            }

            set {
                this.P_Modyfikacja = Language.ValBool(value, format_P_Modyfikacja, null, false);
            }
        }

        /// <summary>
        /// Aggregated data structure.
        /// </summary>
        [ DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
        public virtual DataSySlownik v_GrpWNP {
            // Returns the same instance on every call. Callers change its members, such as
            // SySlownik, in place, and those changes raise the structure's own update events.
            get {
                return this.data_v_GrpWNP;
            }
        }

        /// <summary>
        /// Aggregated data structure.
        /// </summary>
        [ DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
        public virtual Datanazwa_1 v_NaWNP {
            get {
                return this.data_v_NaWNP;
            }
        }

        /// <summary>
        /// Aggregated data structure.
        /// </summary>
        [ DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Opis v_Opis {
            get {
                return this.data_v_Opis;
            }
        }

        public virtual string Formatv_minilo {
            get {
                return format_v_minilo;
            }
        }

        /// <summary>
        /// Data field.
        /// </summary>
        [ DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
        public virtual int v_minilo {
            get {
                return this.field_v_minilo;
            }

            set {
                // Follows the same change-only rule as P_Modyfikacja. Assigning 12 twice in a row
                // marks the field dirty and fires the handlers only once.
                if (this.field_v_minilo != value) {
                    this.field_v_minilo = value;
                    this.isDirty_v_minilo = true;
                    if (this.handlerUpdate_v_minilo != null) {
                        this.handlerUpdate_v_minilo(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Data field.
        /// </summary>
        [ DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
        public virtual string v_minilo_String {
            get {
                return Language.Str(this.v_minilo, format_v_minilo);
            }

            set {
                // Parses the text with format_v_minilo and stores the result through v_minilo,
                // passing 0 as the last argument of ValInt.
                this.v_minilo = Language.ValInt(value, format_v_minilo, null, 0);
            }
        }

        public virtual string Formatv_juz_jest {
            get {
                return format_v_juz_jest;
            }
        }

        /// <summary>
        /// Data field.
        /// </summary>
        [ DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
        public virtual bool v_juz_jest {
            get {
                return this.field_v_juz_jest;
            }

            set {
                // Written by the table lookups: true when a row exists for the current year and
                // symbol, false otherwise. Through RegisterUpdateHandlers, a change to it rebinds
                // the controls.
                if (this.field_v_juz_jest != value) {
                    this.field_v_juz_jest = value;
                    this.isDirty_v_juz_jest = true;
                    if (this.handlerUpdate_v_juz_jest != null) {
                        this.handlerUpdate_v_juz_jest(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Data field.
        /// </summary>
        [ DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
        public virtual string v_juz_jest_String {
            get {
                return Language.Str(this.v_juz_jest, format_v_juz_jest);
            }

            set {
                this.v_juz_jest = Language.ValBool(value, format_v_juz_jest, null, false);
            }
        }

        public virtual string FormatvOK {
            get {
                return format_vOK;
            }
        }

        /// <summary>
        /// Calculated field owner.
        /// </summary>
        [ DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
        public virtual string vOK {
            get {
                return this.field_vOK;
            }

            set {
                // Both sides of the comparison go through ZeroStr. A value that differs from the
                // stored one only before normalization therefore counts as unchanged and raises
                // nothing.
                if (this.field_vOK != Language.ZeroStr(value, format_vOK)) {
                    this.field_vOK = Language.ZeroStr(value, format_vOK);
                    this.isDirty_vOK = true;
                    if (this.handlerUpdate_vOK != null) {
                        this.handlerUpdate_vOK(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Implement event handler for P_Modyfikacja.
        /// </summary>
        public event EventHandler eventUpdate_P_Modyfikacja {
            // The Synchronized attribute makes add and remove lock on this instance, so two
            // concurrent subscriptions cannot lose a delegate during the += combine.
            [ MethodImpl (MethodImplOptions.Synchronized)]
            add {
                this.handlerUpdate_P_Modyfikacja += value;
            }

            [ MethodImpl (MethodImplOptions.Synchronized)]
            remove {
                this.handlerUpdate_P_Modyfikacja -= value;
            }
        }

        /// <summary>
        /// Implement event handler for v_minilo.
        /// </summary>
        public event EventHandler eventUpdate_v_minilo {
            [ MethodImpl (MethodImplOptions.Synchronized)]
            add {
                this.handlerUpdate_v_minilo += value;
            }

            [ MethodImpl (MethodImplOptions.Synchronized)]
            remove {
                this.handlerUpdate_v_minilo -= value;
            }
        }

        /// <summary>
        /// Implement event handler for v_juz_jest.
        /// </summary>
        public event EventHandler eventUpdate_v_juz_jest {
            [ MethodImpl (MethodImplOptions.Synchronized)]
            add {
                this.handlerUpdate_v_juz_jest += value;
            }

            [ MethodImpl (MethodImplOptions.Synchronized)]
            remove {
                this.handlerUpdate_v_juz_jest -= value;
            }
        }

        /// <summary>
        /// Implement event handler for vOK.
        /// </summary>
        public event EventHandler eventUpdate_vOK {
            [ MethodImpl (MethodImplOptions.Synchronized)]
            add {
                this.handlerUpdate_vOK += value;
            }

            [ MethodImpl (MethodImplOptions.Synchronized)]
            remove {
                this.handlerUpdate_vOK -= value;
            }
        }

        /// <summary>
        /// v GrpWNP has changed.
        /// </summary>
        private void Update_v_GrpWNP(object sender, EventArgs e) {
            // When the symbol changes, the existence lookup runs first, so v_juz_jest reflects the
            // new symbol before the controls are refreshed.
            this.LoadTableRow9tableAMSGrpWNP();
            this.BindControls();
        }

        /// <summary>
        /// Load table row.
        /// </summary>
        private void LoadTableRow9tableAMSGrpWNP() {
            // Select single row from database.
            if (this.DataSource9tableAMSGrpWNP != null) {
                // The Min and Max parameters both get the same year, taken from the grandparent's
                // v0_Rok, and the same symbol. The where filter set in InitDatabase compares only
                // the Min parameters, so it selects rows with exactly that year and symbol, and
                // only row 0 is read.
                this.DataSource9tableAMSGrpWNP.
                AddQuery("RokMin", this.tableAMSGrpWNPLink9.
                PrepareRok(this.parent.parent.v0_Rok.Rok));
                this.DataSource9tableAMSGrpWNP.
                AddQuery("RokMax", this.tableAMSGrpWNPLink9.
                PrepareRok(this.parent.parent.v0_Rok.Rok));
                this.DataSource9tableAMSGrpWNP.
                AddQuery("SyGrWNPMin", this.tableAMSGrpWNPLink9.
                PrepareSyGrWNP(this.v_GrpWNP.SySlownik));
                this.DataSource9tableAMSGrpWNP.
                AddQuery("SyGrWNPMax", this.tableAMSGrpWNPLink9.
                PrepareSyGrWNP(this.v_GrpWNP.SySlownik));
                // Runs after all four parameters are set, so the source is rebuilt with the new
                // values before HasRow is checked.
                this.DataSource9tableAMSGrpWNP.ReinitSource();
            }

            // Read data from database.
            if (this.DataSource9tableAMSGrpWNP != null) {
                // If a row is found, its identity, year and symbol are copied into the table model
                // and v_juz_jest becomes true. If not, the model is cleared (identity reset, year
                // 0, empty symbol) and v_juz_jest becomes false. Both branches are skipped while
                // DataSource is null, which is the case before InitDatabase runs and after
                // Terminate.
                if (this.DataSource9tableAMSGrpWNP.HasRow(0)) {
                    var dataRow = this.DataSource9tableAMSGrpWNP.ReadRow(0);
                    this.tableAMSGrpWNPLink9.ReadIdentity(dataRow);
                    this.tableAMSGrpWNPLink9.ReadRok(dataRow);
                    this.tableAMSGrpWNPLink9.ReadSyGrWNP(dataRow);
                    this.v_juz_jest = true;
                }
                else {
                    this.tableAMSGrpWNPLink9.ResetIdentity();
                    this.tableAMSGrpWNPLink9.Rok = 0;
                    this.tableAMSGrpWNPLink9.SyGrWNP = "";
                    this.v_juz_jest = false;
                }
            }
        }

        /// <summary>
        /// Register update handlers.
        /// </summary>
        private void RegisterUpdateHandlers() {
            // Connects each field's change notification to a control refresh. The symbol is the
            // exception: it goes to Update_v_GrpWNP, which reruns the lookup first. This list must
            // match UnregisterUpdateHandlers exactly, because DataInitialize removes and re-adds
            // these handlers around every load, and a handler added here but not removed there
            // would end up attached twice.
            this.handlerUpdate_P_Modyfikacja += this.BindControls;
            this.v_GrpWNP.eventUpdate_SySlownik += this.Update_v_GrpWNP;
            this.v_NaWNP.eventUpdate_nazwa_1 += this.BindControls;
            this.v_Opis.eventUpdate_S_Opis += this.BindControls;
            this.handlerUpdate_v_minilo += this.BindControls;
            this.handlerUpdate_v_juz_jest += this.BindControls;
            this.tableAMSGrpWNPLink9.eventUpdate_Rok += this.BindControls;
            this.tableAMSGrpWNPLink9.eventUpdate_SyGrWNP += this.BindControls;
            this.handlerUpdate_vOK += this.BindControls;
        }

        /// <summary>
        /// Unregister update handlers.
        /// </summary>
        private void UnregisterUpdateHandlers() {
            // Removes exactly the handlers that RegisterUpdateHandlers adds. DataInitialize relies
            // on this pairing to load a row without triggering rebinds or a nested lookup.
            this.handlerUpdate_P_Modyfikacja -= this.BindControls;
            this.v_GrpWNP.eventUpdate_SySlownik -= this.Update_v_GrpWNP;
            this.v_NaWNP.eventUpdate_nazwa_1 -= this.BindControls;
            this.v_Opis.eventUpdate_S_Opis -= this.BindControls;
            this.handlerUpdate_v_minilo -= this.BindControls;
            this.handlerUpdate_v_juz_jest -= this.BindControls;
            this.tableAMSGrpWNPLink9.eventUpdate_Rok -= this.BindControls;
            this.tableAMSGrpWNPLink9.eventUpdate_SyGrWNP -= this.BindControls;
            this.handlerUpdate_vOK -= this.BindControls;
        }

        /// <summary>
        /// Register all program fields.
        /// </summary>
        private void RegisterFields() {
            // Create field stack.
            this.reflect = new FieldStack(this, false);

            // Register local program fields.
            this.reflect.Register(
            "P Modyfikacja", null, typeof (bool),
            delegate {
                // Each Register call supplies four delegates: a getter; a setter that goes through
                // the property, so it marks dirty and raises events; a raw setter that writes the
                // backing field with neither effect; and a dirty probe.
                return this.P_Modyfikacja;
            }
            ,

            delegate(object val) {
                this.P_Modyfikacja = (bool) val;
            }
            ,

            delegate(object val) {
                this.field_P_Modyfikacja = (bool) val;
            }
            ,
            delegate {
                return this.isDirty_P_Modyfikacja;
            }
            );

            // The three data structures register their own members on the same field stack under
            // these names.
            this.data_v_GrpWNP.Register(this.reflect, "v GrpWNP");
            this.data_v_NaWNP.Register(this.reflect, "v NaWNP");
            this.data_v_Opis.Register(this.reflect, "v Opis");
            this.reflect.Register(
            "v-minilo", null, typeof (int),
            delegate {
                return this.v_minilo;
            }
            ,

            delegate(object val) {
                this.v_minilo = (int) val;
            }
            ,

            delegate(object val) {
                this.field_v_minilo = (int) val;
            }
            ,
            delegate {
                return this.isDirty_v_minilo;
            }
            );

            this.reflect.Register(
            "v już jest", null, typeof (bool),
            delegate {
                return this.v_juz_jest;
            }
            ,

            delegate(object val) {
                this.v_juz_jest = (bool) val;
            }
            ,

            delegate(object val) {
                this.field_v_juz_jest = (bool) val;
            }
            ,
            delegate {
                return this.isDirty_v_juz_jest;
            }
            );

            this.tableAMSGrpWNPLink9.RegisterRok(this.reflect);
            this.tableAMSGrpWNPLink9.RegisterSyGrWNP(this.reflect);
            this.reflect.Register(
            "vOK", null, typeof (string),
            delegate {
                return this.vOK;
            }
            ,

            delegate(object val) {
                this.vOK = (string) val;
            }
            ,

            delegate(object val) {
                this.field_vOK = (string) val;
            }
            ,
            delegate {
                return this.isDirty_vOK;
            }
            );
        }

        /// <summary>
        /// Reset dirty marks of declared global fields.
        /// </summary>
        private void ResetDirty() {
            // Clears every flag that IsDirty reads, including the table model's flags, so these
            // two methods must list the same fields.
            this.isDirty_P_Modyfikacja = false;
            this.v_GrpWNP.isDirty_SySlownik = false;
            this.v_NaWNP.isDirty_nazwa_1 = false;
            this.v_Opis.isDirty_S_Opis = false;
            this.isDirty_v_minilo = false;
            this.isDirty_v_juz_jest = false;
            this.isDirty_vOK = false;
            this.tableAMSGrpWNPLink9.ResetDirty();
        }

        /// <summary>
        /// Check dirty marks of declared global fields.
        /// </summary>
        private bool IsDirty() {
            // ORs every dirty flag. Terminate and RowLoadData call RowFinalize only when this
            // returns true and a record is being edited.
            var result = false;
            result = result || this.isDirty_P_Modyfikacja;
            result = result || this.v_GrpWNP.isDirty_SySlownik;
            result = result || this.v_NaWNP.isDirty_nazwa_1;
            result = result || this.v_Opis.isDirty_S_Opis;
            result = result || this.isDirty_v_minilo;
            result = result || this.isDirty_v_juz_jest;
            result = result || this.isDirty_vOK;
            result = result || this.tableAMSGrpWNPLink9.IsDirty();
            return result;
        }

        /// <summary>
        /// Factory used in place of the constructor. It always supplies a parent.
        /// </summary>
        public static Edycja Provide(Obsluga_wykazu parentControl) {
            return new Edycja(parentControl);
        }

        /// <summary>
        /// Program task.
        /// </summary>
        private void TaskInitialize() {
            // Disable control binding during bootstrap phase.
            this.executionControl.BindControls = false;

            // Task code:
            //
            if (this.P_Modyfikacja) {
                // In modification mode, the fields start from the row currently selected in the
                // parent's tableAMSGrpWNP, with MinIloMies cast to int. Binding is off at this
                // point, and DataSource is still null because InitializeForm calls InitDatabase
                // later. If the symbol-change handler fires here, its lookup is therefore skipped
                // and its BindControls call returns early.
                this.v_GrpWNP.SySlownik = this.parent.tableAMSGrpWNP.SyGrWNP;
                this.v_NaWNP.nazwa_1 = this.parent.tableAMSGrpWNP.NaGrWNP;
                this.v_Opis.S_Opis = this.parent.tableAMSGrpWNP.Opis;
                this.v_minilo = (int) this.parent.tableAMSGrpWNP.MinIloMies;
            }

            // If the user lacks the ST_MODSLIN right, a message program runs with a fixed text,
            // pending keys are processed, and Esc is queued. Because the last key is then Esc,
            // RowFinalize skips saving.
            if (!Users.HasRight(AccessRights.ST_MODSLIN)) {
                this.ProgPlusiKomunikat_Plus_zabezp_ =
                ClassRepository.Repository.Provide
                <ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>( this);
                this.ProgPlusiKomunikat_Plus_zabezp_.
                Run("Brak uprawnień do modyfikacji słownika");
                this.ProcessKeys(true);
                Keyboard.KeyPut(EventDefs.KeyEsc);
            }

            // Re-enable control binding after bootstrap phase.
            this.executionControl.BindControls = true;
        }

        /// <summary>
        /// Terminate program task.
        /// </summary>
        public virtual void TaskFinalize() {
            // Idempotent: only the first call made while the program is active clears IsActive.
            if (!this.executionControl.IsActive) {
                return;
            }

            this.executionControl.IsActive = false;
        }

        /// <summary>
        /// Record initialization code.
        /// </summary>
        public virtual void RowInitialize() {
            // Hides the park control and clears FinalizeRecord, which allows RowFinalize to run
            // once for this record.
            this.recordInitControl.Visible = false;
            this.executionControl.FinalizeRecord = false;
            this.ProcessKeys(true);
        }

        /// <summary>
        /// Record finalization code.
        /// </summary>
        public virtual void RowFinalize() {
            // FinalizeRecord ensures finalization runs once per record, even though both Terminate
            // and RowLoadData can call this method.
            if (this.executionControl.FinalizeRecord) {
                return;
            }

            this.executionControl.FinalizeRecord = true;

            // Saving is skipped when the last key was Esc. Otherwise the Zapisz task runs, and the
            // symbol, the name and a modification flag are handed to the grandparent program. If
            // the parent's V_Sa_rekordy.Tak_Nie_P is true, Esc is queued afterwards.
            if (!StrUtils.StrEquals(Keyboard.GetLastKey(), "<Esc>")) {
                this.TaskZapisz = Zapisz.Provide(this);
                this.TaskZapisz.Run();
                this.ProcessKeys(true);
                this.parent.parent.v0_SyGrpWNP.SySlownik = this.v_GrpWNP.SySlownik;
                this.parent.parent.v0_NaGrpWNP.nazwa_1 = this.v_NaWNP.nazwa_1;
                this.parent.parent.v0_modyfikacja = true;

                if (this.parent.V_Sa_rekordy.Tak_Nie_P) {
                    Keyboard.KeyPut(EventDefs.KeyEsc);
                }
            }

            this.ProcessKeys(true);

            // The table model is written in both update mode and create mode; in any other mode
            // nothing is written here.
            if (this.executionControl.IsUpdateMode) {
                this.tableAMSGrpWNPLink9.Update();
            }

            if (this.executionControl.IsCreateMode) {
                this.tableAMSGrpWNPLink9.Update();
            }
        }

        public virtual void
        EventCustomActivationUser_Action_19() {
            // Reached from the Anuluj button through EventUserAction19. It obtains the key-press
            // helper from ClassRepository and runs it with Esc, then processes pending keys.
            this.ProgPlusiNacisnij_klawisz =
            ClassRepository.Repository.
            Provide<ZenteNor.AllPrograms.IPlusiNacisnij_klawisz>( this);
            this.ProgPlusiNacisnij_klawisz.Run(EventDefs.KeyEsc);
            this.ProcessKeys(true);
            this.ProcessKeys(true);
        }

        /// <summary>
        /// Initialize database queries.
        /// </summary>
        private void InitDatabase() {
            // Database model initialization.
            this.tableAMSGrpWNPLink9.SetFields("Rok,SyGrWNP");
            // The model selects only Rok and SyGrWNP, filters on the Min parameters and orders by
            // key 1. GetSource then yields the data engine that both lookups fill with parameters.
            // The Cancel and ViewRefresh branches of ProcessKeys call this method again, which
            // replaces DataSource.
            this.tableAMSGrpWNPLink9.CreateTable();
            this.tableAMSGrpWNPLink9.SetWhereFilter(
            "(Rok = @RokMin) AND (SyGrWNP = @SyGrWNPMin)");
            this.tableAMSGrpWNPLink9.
            SetOrder(this.tableAMSGrpWNPLink9.GetKey(1, true));

            // Create partial query for tableAMSGrpWNP.
            this.DataSource9tableAMSGrpWNP = this.tableAMSGrpWNPLink9.GetSource();
        }

        /// <summary>
        /// Default entry point of the program.
        /// </summary>
        public virtual void Run() {
            // executionControl is null until this line, and BindControls checks for null because
            // field setters can fire before Run. The flow, init and terminate callbacks are all
            // set before the dialog is shown.
            this.executionControl = new ExecutionControl('M', true,
            true, true, true);

            this.executionControl.Flow = this.PerformGUI;

            this.executionControl.FormInitMethod = this.InitializeForm;

            this.executionControl.TerminateMethod = this.Terminate;

            // Register update handlers.
            this.RegisterUpdateHandlers();
            // Handlers are registered before ShowDialog, so field changes from that point on reach
            // BindControls and Update_v_GrpWNP.
            this.executionControl.ShowDialog(this);
        }

        /// <summary>
        /// Default entry point of the program.
        /// </summary>
        /// <param name = "ParamP_Modyfikacja">
        /// Set a value of P_Modyfikacja.
        /// </param>
        public virtual void Run(bool? ParamP_Modyfikacja) {
            // Writes the backing field directly, so passing a value sets the mode without marking
            // it dirty or raising its event; passing null keeps the current value. For example,
            // Run(true) opens the form in modification mode with the symbol editor disabled.
            if (ParamP_Modyfikacja != null) {
                this.field_P_Modyfikacja = ParamP_Modyfikacja.Value;
            }

            this.Run();
        }

        /// <summary>
        /// Terminate and release all resources.
        /// </summary>
        public virtual void Terminate() {
            // IsTerminating prevents re-entry. CloseForm calls Close, OnClosed then calls
            // Terminate again, and that second call returns here.
            if (this.executionControl.IsTerminating) {
                return;
            }

            this.executionControl.IsTerminating = true;
            // Pending edits are finalized before shutdown, so closing with changes still goes
            // through RowFinalize, which itself skips saving after Esc.
            if (this.executionControl.IsEditing && this.IsDirty()) {
                this.RowFinalize();
            }

            // Child programs are terminated before the handlers are removed and the form closes.
            // Each one is checked for null because it is created only on demand.
            this.TaskFinalize();
            if (this.TaskZapisz != null) {
                this.TaskZapisz.Terminate();
            }

            if (this.ProgPlusiKomunikat_Plus_zabezp_ != null) {
                this.ProgPlusiKomunikat_Plus_zabezp_.Terminate();
            }

            if (this.ProgPlusiNacisnij_klawisz != null) {
                this.ProgPlusiNacisnij_klawisz.Terminate();
            }

            this.executionControl.IsActive = false;

            // Unregister update handlers.
            this.UnregisterUpdateHandlers();
            // CloseForm closes the child forms first. The data source is then dropped and the
            // identity reset, so any later lookup is skipped by its null check.
            this.CloseForm();
            this.DataSource9tableAMSGrpWNP = null;
            this.tableAMSGrpWNPLink9.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e) {
            // IsOnClosed is set before Terminate, so CloseForm does not call Close on a form that
            // is already closing.
            this.executionControl.IsOnClosed = true;
            this.Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        /// <summary>
        /// Close form from within the program task,
        /// e.g. to start other program.
        /// </summary>
        public virtual void CloseForm() {
            if (this.TaskZapisz != null) {
                this.TaskZapisz.CloseForm();
            }

            if (this.ProgPlusiKomunikat_Plus_zabezp_ != null) {
                this.ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
            }

            if (this.ProgPlusiNacisnij_klawisz != null) {
                this.ProgPlusiNacisnij_klawisz.CloseForm();
            }

            // Close is called only for a visible form that is not already inside OnClosed.
            if (this.Visible && !this.executionControl.IsOnClosed) {
                this.Close();
            }
        }

        private void Edycja_Click(object sender, EventArgs e) {
            // A click on the form background returns focus to the current control while the
            // program is active.
            if (this.executionControl.IsActive) {
                this.executionControl.FocusCurrent();
            }
        }

        /// <summary>
        /// Process a read view action.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber) {
            // Keys stay disabled while a row loads, and every return path re-enables them.
            this.executionControl.DisableKeys = true;

            // Finalizes the previous record only when a row has been loaded (CurrentDataRow is not
            // -1) and something is dirty.
            if (this.executionControl.IsEditing && this.IsDirty() &&
            this.executionControl.CurrentDataRow != -1) {
                this.RowFinalize();
            }

            var doInitializeDataRow = true;
            var readOnlyFieldAccess = true;
            // readOnlyFieldAccess is set true, so once a row has been loaded, every further call
            // returns false without reloading. For example, when PerformGUI asks for row
            // CurrentDataRow + 1 at the record end, this returns false and PerformGUI terminates
            // the form.
            if (this.executionControl.CurrentDataRow != -1) {
                if (readOnlyFieldAccess) {
                    this.executionControl.DisableKeys = false;
                    return false;
                }
            }

            // Binding is off while DataInitialize fills the fields, so the load does not rebind
            // once per field; a single BindControls call follows.
            this.executionControl.BindControls = false;
            doInitializeDataRow = this.DataInitialize(
            RowNumber);
            this.executionControl.CurrentDataRow = RowNumber;
            this.executionControl.BindControls = true;

            // The order matters. Bind first, then clear the dirty flags so loaded values are not
            // taken for edits, then re-enable keys, initialize the record, and bind again to pick
            // up the state that RowInitialize changed.
            if (doInitializeDataRow) {
                this.BindControls();

                // Reset dirty flags.
                this.ResetDirty();
                this.executionControl.DisableKeys = false;
                this.RowInitialize();
                this.BindControls();
                return true;
            }

            this.ResetDirty();
            this.executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// Select data from database.
        /// </summary>
        private bool DataInitialize(int RowNumber) {
            // Handlers are removed during the select, so setting v_juz_jest or table fields
            // neither rebinds nor reruns the lookup. They are re-added before returning, and the
            // method returns true on every path.
            this.UnregisterUpdateHandlers();

            // Single table select for tableAMSGrpWNPLink9.
            this.tableAMSGrpWNPLink9.ResetIdentity();
            // Runs the same parameterized lookup as LoadTableRow9tableAMSGrpWNP, preceded by an
            // identity reset.
            if (this.DataSource9tableAMSGrpWNP != null) {
                this.DataSource9tableAMSGrpWNP.
                AddQuery("RokMin", this.tableAMSGrpWNPLink9.
                PrepareRok(this.parent.parent.v0_Rok.Rok));
                this.DataSource9tableAMSGrpWNP.
                AddQuery("RokMax", this.tableAMSGrpWNPLink9.
                PrepareRok(this.parent.parent.v0_Rok.Rok));
                this.DataSource9tableAMSGrpWNP.
                AddQuery("SyGrWNPMin", this.tableAMSGrpWNPLink9.
                PrepareSyGrWNP(this.v_GrpWNP.SySlownik));
                this.DataSource9tableAMSGrpWNP.
                AddQuery("SyGrWNPMax", this.tableAMSGrpWNPLink9.
                PrepareSyGrWNP(this.v_GrpWNP.SySlownik));
                this.DataSource9tableAMSGrpWNP.ReinitSource();
            }

            if (this.DataSource9tableAMSGrpWNP != null) {
                // Whether or not a row is found, v_juz_jest is written while the handlers are off,
                // so nothing rebinds until RowLoadData binds.
                if (this.DataSource9tableAMSGrpWNP.HasRow(0)) {
                    var dataRow = this.DataSource9tableAMSGrpWNP.ReadRow(0);
                    this.tableAMSGrpWNPLink9.ReadIdentity(dataRow);
                    this.tableAMSGrpWNPLink9.ReadRok(dataRow);
                    this.tableAMSGrpWNPLink9.ReadSyGrWNP(dataRow);
                    this.v_juz_jest = true;
                }
                else {
                    this.tableAMSGrpWNPLink9.ResetIdentity();
                    this.tableAMSGrpWNPLink9.Rok = 0;
                    this.tableAMSGrpWNPLink9.SyGrWNP = "";
                    this.v_juz_jest = false;
                }
            }

            this.RegisterUpdateHandlers();
            return true;
        }

        /// <summary>
        /// Preprocess a key event.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack) {
            // Child programs see the keys first. Buffered keys are then handled one at a time.
            // Each check below that consumes the key sets keyData to null, so later checks and the
            // global handler skip it.
            try {
                if (this.TaskZapisz != null) {
                    this.TaskZapisz.ProcessKeys(sendKeyBack);
                }

                if (this.ProgPlusiKomunikat_Plus_zabezp_ != null) {
                    this.ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
                }

                if (this.ProgPlusiNacisnij_klawisz != null) {
                    this.ProgPlusiNacisnij_klawisz.ProcessKeys(sendKeyBack);
                }

                // When keys are not accepted, the buffer is cleared and false is returned, which
                // ends processing.
                if (!this.executionControl.CanAcceptKeys(this,
                    this.recordInitControl)) {
                    Keyboard.KeyClear();
                    return false;
                }

                this.executionControl.DisableKeys = true;

                var keyData = Keyboard.PeekKeyBuffer();
                if (string.IsNullOrEmpty(keyData)) {
                    // An empty buffer returns false, and the finally block still re-enables keys.
                    return false;
                }

                // Pool key from buffer.
                keyData = Keyboard.PoolKeyBuffer();
                // User action 19, which Anuluj posts, is handled here before the main program sees
                // the key.
                if (Keyboard.IsEventKey(keyData,
                    EventDefs.EventUserAction19)) {
                    this.EventCustomActivationUser_Action_19();
                    keyData = null;
                }

                // The main program may consume the key; if it does, keyData is nulled.
                if (Main_Program.This.ProcessKeys(keyData, this)) {
                    keyData = null;
                }

                //
                // <Close>
                //
                if (Keyboard.IsEventKey(keyData, EventDefs.EventClose)) {
                    // Both the Close event and the Exit event terminate the program.
                    this.Terminate();
                    keyData = null;
                }

                //
                // <RefreshRecord>
                //
                if (Keyboard.IsEventKey(keyData,
                    EventDefs.EventCancel)) {
                    // The Cancel and ViewRefresh events both rebuild the query with InitDatabase
                    // and then call RowLoadData(0); if that returns false, the program terminates.
                    this.InitDatabase();
                    if (this.RowLoadData(0)) {
                        this.BindControls();
                    }
                    else {
                        this.Terminate();
                    }

                    keyData = null;
                }

                //
                // <FinalizeRecord>
                //
                if (Keyboard.IsEventKey(keyData, EventDefs.EventExit)) {
                    this.Terminate();
                    keyData = null;
                }

                //
                // <ViewRefresh>
                //
                if (Keyboard.IsEventKey(keyData,
                    EventDefs.EventViewRefresh)) {
                    this.InitDatabase();
                    if (this.RowLoadData(0)) {
                        this.BindControls();
                    }
                    else {
                        this.Terminate();
                    }

                    keyData = null;
                }

                //
                // <PreviousField>
                //
                if (Keyboard.IsEventKey(keyData,
                    EventDefs.EventPreviousField)) {
                    // For the previous-field event, a shift-tab is sent only if the active control
                    // does not take the key itself.
                    if (!Keyboard.AcceptsKey(keyData, this.ActiveControl)) {
                        Keyboard.SendShiftTabKey();
                    }

                    keyData = null;
                }

                //
                // <NextField>
                //
                if (Keyboard.IsEventKey(keyData,
                    EventDefs.EventNextField)) {
                    // For the next-field event, if the active control does not take the key and
                    // focus moves on while sendKeyBack is false, the method returns true directly.
                    // That return also skips the recursive call at the end.
                    if (!Keyboard.AcceptsKey(keyData, this.ActiveControl) &&
                    this.SelectNextControl(this.ActiveControl,
                        true, true, true, true) && !sendKeyBack) {
                        return true;
                    }

                    keyData = null;
                }

                // Keys still unhandled go to the global handler, and whatever remains is sent back
                // only when sendKeyBack is true. ProcessCmdKey passes false, so in that case the
                // base class handles the original key.
                keyData = GlobalEventHandler.HandleGlobalEvents(keyData);

                if (sendKeyBack && keyData != null) {
                    Keyboard.SendKeys(keyData);
                }
            }
            finally {
                // DisableKeys is cleared on every exit, including early returns and exceptions.
                this.executionControl.DisableKeys = false;
            }

            // Recurses to handle the next buffered key, adding one stack level per key. The
            // recursion ends when the buffer is empty, when keys are not accepted, or when the
            // next-field branch returns true. This path always returns false.
            this.ProcessKeys(sendKeyBack);
            return false;
        }

        /// <summary>
        /// Initialize a screen.
        /// </summary>
        private void InitializeForm() {
            // TaskInitialize runs before InitDatabase, so in modification mode the parent row's
            // symbol is already in v_GrpWNP when RowLoadData(0) runs the lookup.
            this.TaskInitialize();

            var success = true;

            // Database initialization.
            this.InitDatabase();

            // View initialization.
            success = this.RowLoadData(0);

            // ExecuteFlow starts with no previous control. A final bind follows, and a failed load
            // terminates the program.
            this.executionControl.
            ExecuteFlow(this, null, this.ActiveControl);

            this.BindControls();
            if (!success) {
                this.Terminate();
            }
        }

        private void Edycja_Shown(object sender, EventArgs e) {}

        /// <summary>
        /// Process data entry actions.
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction,
        bool keyboard) {
            // Leaving the symbol editor (TabIndex 2, so this fires at tabIndex 3). When
            // P_Modyfikacja is false and the lookup found the symbol, a status message naming the
            // symbol is shown, focus returns to the editor, and returning false stops the move. If
            // the last key was Esc, the check is bypassed.
            if (tabIndex ==
                this.Editv_GrpWNP_SySlownik.TabIndex + 1) {
                if (!this.P_Modyfikacja && this.v_juz_jest &&
                !StrUtils.StrEquals(Keyboard.GetLastKey(), "<Esc>")) {
                    FormStack.Stack.MainHandlers.
                    SetStatusMessage("Grupa WNP " +
                        this.v_GrpWNP.SySlownik + " ju" + "ż występuje");
                    Runtime.Focus(this.Editv_GrpWNP_SySlownik);
                    return false;
                }

                this.ProcessKeys(true);
            }

            // Leaving the name editor (TabIndex 4, so this fires at 5). A name that is empty after
            // trimming is rejected the same way unless the last key was Esc; for example, "   "
            // trims to length 0 and focus stays on the name.
            if (tabIndex ==
                this.Editv_NaWNP_nazwa_1.TabIndex + 1) {
                if (StrUtils.SLength(StrUtils.STrim(this.v_NaWNP.
                        nazwa_1)) == 0 && !StrUtils.StrEquals(Keyboard.GetLastKey(), "<Esc>")) {
                    FormStack.Stack.MainHandlers.SetStatusMessage(
                        "Wprowad" + "ź nazwę");
                    Runtime.Focus(this.Editv_NaWNP_nazwa_1);
                    return false;
                }

                this.ProcessKeys(true);
            }

            // Reaching recordFinalizeControl (TabIndex 17) ends the record. The park control is
            // shown and made current, focus moves on, and the next row is requested. Because
            // RowLoadData returns false once a row has been loaded, this path terminates the form.
            if (tabIndex == this.recordFinalizeControl.TabIndex) {
                // Enable the select control inside a view.
                this.recordInitControl.Visible = true;
                this.executionControl.CurrentControl = this.recordInitControl;
                this.SelectNextControl(this, true, true, true, true);
                if (!this.RowLoadData(
                    this.executionControl.CurrentDataRow + 1)) {
                    this.Terminate();
                }
            }

            // For any other tab index, returning true lets the move proceed.
            return true;
        }

        private void Edycja_KeyDown(object sender, KeyEventArgs e) {
            // Puts the key into the buffer and processes it without sending it back.
            Keyboard.KeyPut(e.KeyData);
            this.ProcessKeys(false);
        }

        /// <summary>
        /// Data has been changed, so refresh the control.
        /// </summary>
        public virtual void BindControls(object sender, EventArgs e) {
            this.BindControls();
        }

        /// <summary>
        /// Refresh control contents.
        /// </summary>
        private void BindControls() {
            // Returns early before Run has created executionControl, and also whenever binding is
            // switched off, as TaskInitialize and RowLoadData do.
            if (this.executionControl == null ||
                !this.executionControl.BindControls) {
                return;
            }

            this.ControlBox = false;

            // Deterministic branch.
            this.Editv_GrpWNP_SySlownik.Enabled = !this.P_Modyfikacja &&
            !this.P_Modyfikacja;
            // The symbol editor is enabled and a tab stop only when P_Modyfikacja is false, and
            // EnabledLook follows the same test. In select mode every editor is read-only.
            this.Editv_GrpWNP_SySlownik.TabStop = !this.P_Modyfikacja && !this.P_Modyfikacja;
            this.Editv_GrpWNP_SySlownik.EnabledLook = !this.P_Modyfikacja;
            this.Editv_GrpWNP_SySlownik.ReadOnly =
            this.executionControl.IsSelectMode;
            this.Editv_GrpWNP_SySlownik.SetTextIfDifferent(
            this.v_GrpWNP.SySlownik);

            // Deterministic branch.
            this.Editv_NaWNP_nazwa_1.ReadOnly =
            this.executionControl.IsSelectMode;
            this.Editv_NaWNP_nazwa_1.SetTextIfDifferent(this.v_NaWNP.nazwa_1);

            // Deterministic branch.
            this.Editv_Opis_S_Opis.ReadOnly =
            this.executionControl.IsSelectMode;
            // The description passes through Common.PrepareMultilineText before display, while
            // Editv_Opis_S_Opis_Validated stores the editor Text back as it is.
            this.Editv_Opis_S_Opis.SetValueIfDifferent(Common.
                PrepareMultilineText(this.v_Opis.S_Opis));

            // Deterministic branch.
            this.Editv_minilo.ReadOnly = this.executionControl.IsSelectMode;
            // v_minilo is widened to decimal for the numeric editor; Editv_minilo_Validated casts
            // it back to int.
            this.Editv_minilo.SetValueIfDifferent((decimal) this.v_minilo);

            // Calculated field assignment.
            this.ButtonO_K_.Text = Language.Str(this.vOK, "&O.K.");

            // The OK caption is recomputed from vOK on every bind, and the runtime then updates
            // the active control.
            Runtime.UpdateActiveControl(this);
        }

        /// <summary>
        /// Move to Display Mode.
        /// </summary>
        private void Editv_GrpWNP_SySlownik_Enter(object sender, EventArgs e) {
            // Records the editor as the current control. The status message is cleared only when
            // focus really changed, so a message from PerformGUI stays visible until the user
            // moves elsewhere.
            this.executionControl.CurrentControl = (Control) sender;
            if (this.executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// User action upon control focus lost.
        /// </summary>
        private void Editv_GrpWNP_SySlownik_Validated(object sender,
        EventArgs e) {
            // User text is copied back only when binding is on and the editor is enabled, writable
            // and user-modified, so text set by BindControls does not loop back into the field.
            // Assigning SySlownik here fires Update_v_GrpWNP, which reruns the lookup.
            if (this.executionControl.BindControls &&
            this.Editv_GrpWNP_SySlownik.Enabled &&
            !this.Editv_GrpWNP_SySlownik.ReadOnly &&
            this.Editv_GrpWNP_SySlownik.IsUserModified) {
                this.v_GrpWNP.SySlownik = this.Editv_GrpWNP_SySlownik. Text;
            }

            // Records the move from this editor to the newly active control, and then passes both
            // controls to ExecuteFlow.
            this.executionControl.PreviousControl = this.Editv_GrpWNP_SySlownik;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, (Control) sender,
            this.ActiveControl);
        }

        /// <summary>
        /// Move to Display Mode.
        /// </summary>
        private void Editv_NaWNP_nazwa_1_Enter(object sender, EventArgs e) {
            this.executionControl.CurrentControl = (Control) sender;
            if (this.executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// User action upon control focus lost.
        /// </summary>
        private void Editv_NaWNP_nazwa_1_Validated(object sender, EventArgs e) {
            // Uses the same copy-back rule as the symbol editor; a changed name rebinds through
            // the nazwa_1 update event.
            if (this.executionControl.BindControls &&
            this.Editv_NaWNP_nazwa_1.Enabled &&
            !this.Editv_NaWNP_nazwa_1.ReadOnly &&
            this.Editv_NaWNP_nazwa_1.IsUserModified) {
                this.v_NaWNP.nazwa_1 = this.Editv_NaWNP_nazwa_1.Text;
            }

            this.executionControl.PreviousControl = this.Editv_NaWNP_nazwa_1;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, (Control) sender,
            this.ActiveControl);
        }

        /// <summary>
        /// Move to Display Mode.
        /// </summary>
        private void Editv_Opis_S_Opis_Enter(object sender, EventArgs e) {
            this.executionControl.CurrentControl = (Control) sender;
            if (this.executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// User action upon control focus lost.
        /// </summary>
        private void Editv_Opis_S_Opis_Validated(object sender, EventArgs e) {
            // Uses the same copy-back rule; the editor's raw Text is stored in S_Opis.
            if (this.executionControl.BindControls &&
            this.Editv_Opis_S_Opis.Enabled &&
            !this.Editv_Opis_S_Opis.ReadOnly &&
            this.Editv_Opis_S_Opis.IsUserModified) {
                this.v_Opis.S_Opis = this.Editv_Opis_S_Opis.Text;
            }

            this.executionControl.PreviousControl = this.Editv_Opis_S_Opis;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, (Control) sender,
            this.ActiveControl);
        }

        /// <summary>
        /// Move to Display Mode.
        /// </summary>
        private void Editv_minilo_Enter(object sender, EventArgs e) {
            this.executionControl.CurrentControl = (Control) sender;
            if (this.executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// User action upon control focus lost.
        /// </summary>
        private void Editv_minilo_Validated(object sender, EventArgs e) {
            // Uses the same copy-back rule. The decimal Value is cast to int, and it stays within
            // the 0..999 range set in InitializeComponent.
            if (this.executionControl.BindControls &&
            this.Editv_minilo.Enabled && !this.Editv_minilo.ReadOnly &&
            this.Editv_minilo.IsUserModified) {
                this.v_minilo = (int) this.Editv_minilo.Value;
            }

            this.executionControl.PreviousControl = this.Editv_minilo;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, (Control) sender,
            this.ActiveControl);
        }

        /// <summary>
        /// Move to Display Mode.
        /// </summary>
        private void ButtonO_K__Enter(object sender, EventArgs e) {
            this.executionControl.CurrentControl = (Control) sender;
            if (this.executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// User action upon control focus lost.
        /// </summary>
        private void ButtonO_K__Validated(object sender, EventArgs e) {
            // Buttons have no value to copy back, so this only records the move and runs the flow.
            this.executionControl.PreviousControl = this.ButtonO_K_;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, (Control) sender,
            this.ActiveControl);
        }

        private void ButtonO_K__Click(object sender, EventArgs e) {
            // Ignores clicks unless the button is already the current control, which its Enter
            // handler sets, and then posts a next-field event.
            if (this.executionControl.CurrentControl != sender) {
                return;
            }

            Keyboard.KeyPut(EventDefs.EventNextField);
            this.ProcessKeys(true);
        }

        /// <summary>
        /// Move to Display Mode.
        /// </summary>
        private void ButtonAnuluj_Enter(object sender, EventArgs e) {
            this.executionControl.CurrentControl = (Control) sender;
            if (this.executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// User action upon control focus lost.
        /// </summary>
        private void ButtonAnuluj_Validated(object sender, EventArgs e) {
            this.executionControl.PreviousControl = this.ButtonAnuluj;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, (Control) sender,
            this.ActiveControl);
        }

        private void ButtonAnuluj_Click(object sender, EventArgs e) {
            // Returns focus to the previous control, sets reentry to it, and posts user action 19.
            // ProcessKeys routes that action to EventCustomActivationUser_Action_19, which runs
            // the key-press helper with Esc.
            if (this.executionControl.PreviousControl != null) {
                Runtime.Focus(this.executionControl.PreviousControl);
            }

            this.executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventUserAction19);
            this.ProcessKeys(true);
        }

        /// <summary>
        /// Return to selection list.
        /// </summary>
        private void recordInitControl_Validated(object sender, EventArgs e) {
            // Runs the flow only when focus came from a different control, so validating the park
            // control again does not run the flow twice.
            if (this.executionControl.PreviousControl != sender) {
                this.executionControl.PreviousControl = (Control) sender;
                this.executionControl.CurrentControl = this.ActiveControl;
                this.executionControl.
                ExecuteFlow(this, null, this.executionControl.CurrentControl);
            }
        }

        private void recordFinalizeControl_Enter(object sender, EventArgs e) {
        }

        /// <summary>
        /// Perform keyboard action.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg,
        Keys keyData) {
            // Keys marked to be ignored go straight to the base class. Other keys are recorded,
            // and if ProcessKeys reports a key as handled, it is swallowed.
            if (Keyboard.IgnoreNextKey(keyData)) {
                return base.ProcessCmdKey(ref msg, keyData);
            }

            Keyboard.KeyPress(keyData);
            if (this.ProcessKeys(false)) {
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Releases the designer container when disposing; the base Form then disposes its
            // controls.
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.LabelSymbol = new KMPRuntime.UI.WideLabel();
            this.Editv_GrpWNP_SySlownik = new KMPRuntime.UI.TextEditor();
            this.LabelNazwa = new KMPRuntime.UI.WideLabel();
            this.Editv_NaWNP_nazwa_1 = new KMPRuntime.UI.TextEditor();
            this.LabelOpis_grupy_WNP = new KMPRuntime.UI.WideLabel();
            this.Editv_Opis_S_Opis = new KMPRuntime.UI.MultilineEditor();
            this.LabelMinimalna_Ustawowa_ilosc_mieisecy_umarzania = new KMPRuntime.UI.WideLabel();
            this.Editv_minilo = new KMPRuntime.UI.NumberEditor();
            this.ButtonO_K_ = new KMPRuntime.UI.WideButton();
            this.ButtonAnuluj = new KMPRuntime.UI.WideButton();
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
            this.LabelSymbol.Size = new System.Drawing.Size(42, 13);
            this.LabelSymbol.TabIndex = 0;
            this.LabelSymbol.TabStop = false;
            this.LabelSymbol.Text = "Symbol:";
            // 
            // Editv_GrpWNP_SySlownik
            // 
            this.Editv_GrpWNP_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_GrpWNP_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_GrpWNP_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Editv_GrpWNP_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_GrpWNP_SySlownik.Location = new System.Drawing.Point(75, 13);
            this.Editv_GrpWNP_SySlownik.Mask = "UUUUUU";
            this.Editv_GrpWNP_SySlownik.Name = "Editv_GrpWNP_SySlownik";
            this.Editv_GrpWNP_SySlownik.Size = new System.Drawing.Size(51, 16);
            this.Editv_GrpWNP_SySlownik.TabIndex = 2;
            this.Editv_GrpWNP_SySlownik.TabStop = true;
            this.Editv_GrpWNP_SySlownik.Enter += new System.EventHandler(this.Editv_GrpWNP_SySlownik_Enter);
            this.Editv_GrpWNP_SySlownik.Validated += new System.EventHandler(this.Editv_GrpWNP_SySlownik_Validated);
            // 
            // LabelNazwa
            // 
            this.LabelNazwa.AllowBreak = true;
            this.LabelNazwa.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelNazwa.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelNazwa.Location = new System.Drawing.Point(25, 39);
            this.LabelNazwa.Name = "LabelNazwa";
            this.LabelNazwa.Size = new System.Drawing.Size(41, 13);
            this.LabelNazwa.TabIndex = 0;
            this.LabelNazwa.TabStop = false;
            this.LabelNazwa.Text = "Nazwa:";
            // 
            // Editv_NaWNP_nazwa_1
            // 
            this.Editv_NaWNP_nazwa_1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_NaWNP_nazwa_1.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_NaWNP_nazwa_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Editv_NaWNP_nazwa_1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_NaWNP_nazwa_1.Location = new System.Drawing.Point(75, 39);
            this.Editv_NaWNP_nazwa_1.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.Editv_NaWNP_nazwa_1.Name = "Editv_NaWNP_nazwa_1";
            this.Editv_NaWNP_nazwa_1.Size = new System.Drawing.Size(219, 16);
            this.Editv_NaWNP_nazwa_1.TabIndex = 4;
            this.Editv_NaWNP_nazwa_1.TabStop = true;
            this.Editv_NaWNP_nazwa_1.Enter += new System.EventHandler(this.Editv_NaWNP_nazwa_1_Enter);
            this.Editv_NaWNP_nazwa_1.Validated += new System.EventHandler(this.Editv_NaWNP_nazwa_1_Validated);
            // 
            // LabelOpis_grupy_WNP
            // 
            this.LabelOpis_grupy_WNP.AllowBreak = true;
            this.LabelOpis_grupy_WNP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelOpis_grupy_WNP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelOpis_grupy_WNP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelOpis_grupy_WNP.Location = new System.Drawing.Point(25, 65);
            this.LabelOpis_grupy_WNP.Name = "LabelOpis_grupy_WNP";
            this.LabelOpis_grupy_WNP.Size = new System.Drawing.Size(75, 13);
            this.LabelOpis_grupy_WNP.TabIndex = 0;
            this.LabelOpis_grupy_WNP.TabStop = false;
            this.LabelOpis_grupy_WNP.Text = "Opis grupy WNP:";
            // 
            // Editv_Opis_S_Opis
            // 
            this.Editv_Opis_S_Opis.AcceptsReturn = false;
            this.Editv_Opis_S_Opis.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_Opis_S_Opis.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Editv_Opis_S_Opis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Editv_Opis_S_Opis.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_Opis_S_Opis.Location = new System.Drawing.Point(75, 78);
            this.Editv_Opis_S_Opis.Name = "Editv_Opis_S_Opis";
            this.Editv_Opis_S_Opis.Size = new System.Drawing.Size(220, 39);
            this.Editv_Opis_S_Opis.TabIndex = 6;
            this.Editv_Opis_S_Opis.TabStop = true;
            this.Editv_Opis_S_Opis.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.Editv_Opis_S_Opis.Enter += new System.EventHandler(this.Editv_Opis_S_Opis_Enter);
            this.Editv_Opis_S_Opis.Validated += new System.EventHandler(this.Editv_Opis_S_Opis_Validated);
            // 
            // LabelMinimalna_Ustawowa_ilosc_mieisecy_umarzania
            // 
            this.LabelMinimalna_Ustawowa_ilosc_mieisecy_umarzania.AllowBreak = true;
            this.LabelMinimalna_Ustawowa_ilosc_mieisecy_umarzania.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelMinimalna_Ustawowa_ilosc_mieisecy_umarzania.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelMinimalna_Ustawowa_ilosc_mieisecy_umarzania.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelMinimalna_Ustawowa_ilosc_mieisecy_umarzania.Location = new System.Drawing.Point(25, 130);
            this.LabelMinimalna_Ustawowa_ilosc_mieisecy_umarzania.Name = "LabelMinimalna_Ustawowa_ilosc_mieisecy_umarzania";
            this.LabelMinimalna_Ustawowa_ilosc_mieisecy_umarzania.Size = new System.Drawing.Size(229, 13);
            this.LabelMinimalna_Ustawowa_ilosc_mieisecy_umarzania.TabIndex = 0;
            this.LabelMinimalna_Ustawowa_ilosc_mieisecy_umarzania.TabStop = false;
            this.LabelMinimalna_Ustawowa_ilosc_mieisecy_umarzania.Text = "Minimalna, Ustawowa, ilo\u015B\u0107 mieis\u0119cy umarzania";
            // 
            // Editv_minilo
            // 
            this.Editv_minilo.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_minilo.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_minilo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Editv_minilo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_minilo.Location = new System.Drawing.Point(260, 130);
            this.Editv_minilo.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.Editv_minilo.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Editv_minilo.Name = "Editv_minilo";
            this.Editv_minilo.Size = new System.Drawing.Size(30, 16);
            this.Editv_minilo.TabIndex = 7;
            this.Editv_minilo.TabStop = true;
            this.Editv_minilo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Editv_minilo.Enter += new System.EventHandler(this.Editv_minilo_Enter);
            this.Editv_minilo.Validated += new System.EventHandler(this.Editv_minilo_Validated);
            // 
            // ButtonO_K_
            // 
            this.ButtonO_K_.BackColor = System.Drawing.SystemColors.Control;
            this.ButtonO_K_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.ButtonO_K_.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ButtonO_K_.Location = new System.Drawing.Point(115, 156);
            this.ButtonO_K_.Name = "ButtonO_K_";
            this.ButtonO_K_.Size = new System.Drawing.Size(96, 23);
            this.ButtonO_K_.TabIndex = 15;
            this.ButtonO_K_.Text = "&O.K.";
            this.ButtonO_K_.Click += new System.EventHandler(this.ButtonO_K__Click);
            this.ButtonO_K_.Enter += new System.EventHandler(this.ButtonO_K__Enter);
            this.ButtonO_K_.Validated += new System.EventHandler(this.ButtonO_K__Validated);
            // 
            // ButtonAnuluj
            // 
            this.ButtonAnuluj.BackColor = System.Drawing.SystemColors.Control;
            this.ButtonAnuluj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.ButtonAnuluj.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ButtonAnuluj.Location = new System.Drawing.Point(220, 156);
            this.ButtonAnuluj.Name = "ButtonAnuluj";
            this.ButtonAnuluj.Size = new System.Drawing.Size(96, 23);
            this.ButtonAnuluj.TabIndex = 0;
            this.ButtonAnuluj.TabStop = false;
            this.ButtonAnuluj.Text = "&Anuluj";
            this.ButtonAnuluj.Click += new System.EventHandler(this.ButtonAnuluj_Click);
            // 
            // recordFinalizeControl
            // 
            this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
            this.recordFinalizeControl.Name = "recordFinalizeControl";
            this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
            this.recordFinalizeControl.TabIndex = 17;
            this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
            // 
            // recordInitControl
            // 
            this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
            this.recordInitControl.Name = "recordInitControl";
            this.recordInitControl.Size = new System.Drawing.Size(10, 20);
            this.recordInitControl.TabIndex = 0;
            // 
            // Edycja
            // 
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(328, 193);
            this.Controls.Add(this.ButtonAnuluj);
            this.Controls.Add(this.ButtonO_K_);
            this.Controls.Add(this.Editv_minilo);
            this.Controls.Add(this.LabelMinimalna_Ustawowa_ilosc_mieisecy_umarzania);
            this.Controls.Add(this.Editv_Opis_S_Opis);
            this.Controls.Add(this.LabelOpis_grupy_WNP);
            this.Controls.Add(this.Editv_NaWNP_nazwa_1);
            this.Controls.Add(this.LabelNazwa);
            this.Controls.Add(this.Editv_GrpWNP_SySlownik);
            this.Controls.Add(this.LabelSymbol);
            this.Controls.Add(this.recordFinalizeControl);
            this.Controls.Add(this.recordInitControl);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(178, 318);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1, 1);
            this.Name = "Edycja";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Edycja";
            this.Click += new System.EventHandler(this.Edycja_Click);
            this.Shown += new System.EventHandler(this.Edycja_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
