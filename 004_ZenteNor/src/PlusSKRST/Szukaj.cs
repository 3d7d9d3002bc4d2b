/*
 * Runs a small modal search dialog that picks a KRST symbol for the year held in parent.parent,
 * either from a typed symbol number or, when the number is left at 0, from a typed name passed to
 * a name-search task. Setting v_SKRST raises its update event, which re-queries the table for the
 * first row at or above that symbol in that year, sets v_jest_symbol and rebinds the two editors.
 * Keys arrive through ProcessCmdKey or KeyDown into a shared keyboard buffer and are drained by
 * ProcessKeys. When the tab flow reaches the trailing park control, RowFinalize copies the match
 * into parent.parent and queues Esc. Run must be called first, because it creates
 * executionControl, which almost every other member dereferences.
 */
namespace ZenteNor.PlusSKRST {
    using System;
    using System.ComponentModel;
    using System.Collections;
    using System.Drawing;
    using System.Data;
    using System.Windows.Forms;
    using KMPRuntime;
    using KMPRuntime.UI;
    using KMPRuntime.Database;
    using KMPRuntime.Lang;
    using KMPRuntime.Flow;
    using ParentProgramAttribute = KMPRuntime.Attribute.ParentProgramAttribute;

    using System.Runtime.CompilerServices;
    using ZenteNor.Main_Program;
    using ZenteNor.AllPrograms;
    using RalsaDex;
    using ZenteNor.PlusSKRST;

    public class Szukaj : Form {
        private const string format_v_SKRST = "###Z0";
        private const string format_vs_bylo_czytane = "X";
        private const string format_v_jest_symbol = "X";
        private const string format_v_jest_nazwa = "X";
        /// <summary>
        /// Created in Run, so it is null until then; BindControls checks for null, but the other
        /// handlers assume Run has already happened.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;
        /// <summary>
        /// Backing fields stay public and are written directly by the FieldStack raw setters, which
        /// skip both the dirty flag and the update event.
        /// </summary>
        public int field_v_SKRST;
        public bool isDirty_v_SKRST;
        public bool field_vs_bylo_czytane;
        public bool isDirty_vs_bylo_czytane;
        public bool field_v_jest_symbol;
        public bool isDirty_v_jest_symbol;
        public bool field_v_jest_nazwa;
        public bool isDirty_v_jest_nazwa;
        /// <summary>
        /// Holds the single row found by the last lookup (Rok, KRST, Nazwa1); RowFinalize copies
        /// its KRST and Nazwa1 into parent.parent.
        /// </summary>
        public TableAMSKRST tableAMSKRSTLink6 = new TableAMSKRST();
        /// <summary>
        /// The name typed into the second editor; when the symbol is 0 its trimmed text decides
        /// whether the name search runs.
        /// </summary>
        private DataS_Opis data_v_nazwa = new DataS_Opis();
        /// <summary>
        /// The lookup year, the range settings and the result fields are all read or written
        /// through parent.parent, so a parent that itself has a parent is required.
        /// </summary>
        [ParentProgramAttribute(false, true)]
        public Browse parent = null;
        /// <summary>
        /// Filled by InitDatabase; while it is null, every lookup is skipped and v_jest_symbol
        /// keeps its previous value.
        /// </summary>
        private DataEngine DataSource6tableAMSKRST;
        /// <summary>
        /// The child programs below are kept so that Terminate and CloseForm can shut them down;
        /// the first and third also receive queued keys in ProcessKeys.
        /// </summary>
        public Szukaj_po_nazwie TaskSzukaj_po_nazwie = null;
        public IPlusiCentr ProgPlusiCentr = null;
        public PlusSKRST ProgPlusSKRST = null;
        public event EventHandler eventUpdate_v_SKRST;
        public event EventHandler eventUpdate_vs_bylo_czytane;
        public event EventHandler eventUpdate_v_jest_symbol;
        public event EventHandler eventUpdate_v_jest_nazwa;
        private System.ComponentModel.IContainer components;
        public WideLabel LabelSymbol;
        public NumberEditor Editv_SKRST;
        public WideLabel LabelNazwa;
        public TextEditor Editv_nazwa_S_Opis;
        public WideButton ButtonO_K_;
        public CursorParkControl recordInitControl;
        public CursorParkControl recordFinalizeControl;
        /// <summary>
        /// InitializeComponent must run before RegisterFields. This overload leaves parent null, so
        /// it can only serve where no lookup or finalization takes place.
        /// </summary>
        public Szukaj() {
            InitializeComponent();
            RegisterFields();
        }

        public Szukaj(Browse parentControl) {
            InitializeComponent();
            this.parent = parentControl;
            RegisterFields();
        }

        public virtual string Formatv_SKRST { get { return format_v_SKRST; } }
        /// <summary>
        /// Both the assignment and the event fire only on a real change, so assigning the same
        /// number again does not trigger a new lookup.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual int v_SKRST {
            get { return field_v_SKRST; }
            set {
                if (field_v_SKRST != value) {
                    field_v_SKRST = value;
                    isDirty_v_SKRST = true;
                    if (eventUpdate_v_SKRST != null)
                        eventUpdate_v_SKRST(this, null);
                }
            }
        }
        /// <summary>
        /// The setter goes through v_SKRST, so text input marks the field dirty and starts a lookup
        /// just as a direct assignment does.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual string v_SKRST_String {
            get { return Language.Str(v_SKRST, format_v_SKRST); }
            set { v_SKRST = Language.ValInt(value, format_v_SKRST, null, 0); }
        }
        public virtual string Formatvs_bylo_czytane { get { return format_vs_bylo_czytane; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual bool vs_bylo_czytane {
            get { return field_vs_bylo_czytane; }
            set {
                if (field_vs_bylo_czytane != value) {
                    field_vs_bylo_czytane = value;
                    isDirty_vs_bylo_czytane = true;
                    if (eventUpdate_vs_bylo_czytane != null)
                        eventUpdate_vs_bylo_czytane(this, null);
                }
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual string vs_bylo_czytane_String {
            get { return Language.Str(vs_bylo_czytane, format_vs_bylo_czytane); }
            set { vs_bylo_czytane = Language.ValBool(value, format_vs_bylo_czytane, null, false); }
        }
        /// <summary>
        /// Read-only: the same instance is kept for the life of the form, and changes to its S_Opis
        /// reach BindControls through eventUpdate_S_Opis.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual DataS_Opis v_nazwa { get { return data_v_nazwa; } }
        public virtual string Formatv_jest_symbol { get { return format_v_jest_symbol; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual bool v_jest_symbol {
            get { return field_v_jest_symbol; }
            set {
                if (field_v_jest_symbol != value) {
                    field_v_jest_symbol = value;
                    isDirty_v_jest_symbol = true;
                    if (eventUpdate_v_jest_symbol != null)
                        eventUpdate_v_jest_symbol(this, null);
                }
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual string v_jest_symbol_String {
            get { return Language.Str(v_jest_symbol, format_v_jest_symbol); }
            set { v_jest_symbol = Language.ValBool(value, format_v_jest_symbol, null, false); }
        }
        public virtual string Formatv_jest_nazwa { get { return format_v_jest_nazwa; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual bool v_jest_nazwa {
            get { return field_v_jest_nazwa; }
            set {
                if (field_v_jest_nazwa != value) {
                    field_v_jest_nazwa = value;
                    isDirty_v_jest_nazwa = true;
                    if (eventUpdate_v_jest_nazwa != null)
                        eventUpdate_v_jest_nazwa(this, null);
                }
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] public virtual string v_jest_nazwa_String {
            get { return Language.Str(v_jest_nazwa, format_v_jest_nazwa); }
            set { v_jest_nazwa = Language.ValBool(value, format_v_jest_nazwa, null, false); }
        }
        /// <summary>
        /// Handler for eventUpdate_v_SKRST: reloads the matching row for the new symbol, then
        /// redraws the editors.
        /// </summary>
        private void Update_v_SKRST(object sender, EventArgs e) {
            LoadTableRow6tableAMSKRST();
            BindControls();
        }
        private void LoadTableRow6tableAMSKRST() {
            if (DataSource6tableAMSKRST != null) {
                // The year comes from parent.parent on every call, so a change of year there takes
                // effect at the next lookup.
                DataSource6tableAMSKRST.AddQuery("RokMin", tableAMSKRSTLink6.PrepareRok(parent.parent.v0_Rok.Rok));
                DataSource6tableAMSKRST.AddQuery("RokMax", tableAMSKRSTLink6.PrepareRok(parent.parent.v0_Rok.Rok));
                DataSource6tableAMSKRST.AddQuery("KRSTMin", tableAMSKRSTLink6.PrepareKRST(v_SKRST));
                // The parameters must be added before ReinitSource, which rebuilds the source with
                // them.
                DataSource6tableAMSKRST.ReinitSource();
            }

            if (DataSource6tableAMSKRST != null) {
                if (DataSource6tableAMSKRST.HasRow(0)) {
                    DataRowView rowView = DataSource6tableAMSKRST.ReadRow(0);
                    tableAMSKRSTLink6.ReadIdentity(rowView);
                    tableAMSKRSTLink6.ReadRok(rowView);
                    tableAMSKRSTLink6.ReadKRST(rowView);
                    tableAMSKRSTLink6.ReadNazwa1(rowView);

                    // v_jest_symbol records whether any row at or after the symbol exists;
                    // RowFinalize accepts a typed symbol only while it is true.
                    v_jest_symbol = true;
                } else {
                    // On no match the link is cleared to zeros and an empty name, so no data left
                    // over from an earlier symbol can be copied out.
                    tableAMSKRSTLink6.ResetIdentity();
                    tableAMSKRSTLink6.Rok = 0;
                    tableAMSKRSTLink6.KRST = 0;
                    tableAMSKRSTLink6.Nazwa1 = "";

                    v_jest_symbol = false;
                }
            }
        }
        /// <summary>
        /// Called in Run and at the end of DataInitialize. Every add here must have a matching
        /// remove in UnregisterUpdateHandlers, or BindControls would run more than once per change.
        /// </summary>
        private void RegisterUpdateHandlers() {
            eventUpdate_v_SKRST += new EventHandler(Update_v_SKRST);
            eventUpdate_vs_bylo_czytane += new EventHandler(BindControls);
            v_nazwa.eventUpdate_S_Opis += new EventHandler(BindControls);
            eventUpdate_v_jest_symbol += new EventHandler(BindControls);
            tableAMSKRSTLink6.eventUpdate_Rok += new EventHandler(BindControls);
            tableAMSKRSTLink6.eventUpdate_KRST += new EventHandler(BindControls);
            tableAMSKRSTLink6.eventUpdate_Nazwa1 += new EventHandler(BindControls);
            eventUpdate_v_jest_nazwa += new EventHandler(BindControls);
        }

        /// <summary>
        /// The -= lines work because delegates built from the same target and method compare equal.
        /// </summary>
        private void UnregisterUpdateHandlers() {
            eventUpdate_v_SKRST -= new EventHandler(Update_v_SKRST);
            eventUpdate_vs_bylo_czytane -= new EventHandler(BindControls);
            v_nazwa.eventUpdate_S_Opis -= new EventHandler(BindControls);
            eventUpdate_v_jest_symbol -= new EventHandler(BindControls);
            tableAMSKRSTLink6.eventUpdate_Rok -= new EventHandler(BindControls);
            tableAMSKRSTLink6.eventUpdate_KRST -= new EventHandler(BindControls);
            tableAMSKRSTLink6.eventUpdate_Nazwa1 -= new EventHandler(BindControls);
            eventUpdate_v_jest_nazwa -= new EventHandler(BindControls);
        }

        /// <summary>
        /// Each Register call supplies a getter, a setter that goes through the property (so it
        /// sets the dirty flag and raises the event), a raw setter that writes only the field, and
        /// a dirty-flag getter.
        /// </summary>
        private void RegisterFields() {
            reflect = new FieldStack(this, false);
            reflect.Register("v-SKRST", null, typeof(int), delegate {
                return v_SKRST;
            }, delegate(object val) {
                v_SKRST = (int)val;
            }, delegate(object val) {
                field_v_SKRST = (int)val;
            }, delegate {
                return isDirty_v_SKRST;
            });
            reflect.Register("vs-bylo czytane", null, typeof(bool), delegate {
                return vs_bylo_czytane;
            }, delegate(object val) {
                vs_bylo_czytane = (bool)val;
            }, delegate(object val) {
                field_vs_bylo_czytane = (bool)val;
            }, delegate {
                return isDirty_vs_bylo_czytane;
            });
            // The name and the table fields register themselves with the same FieldStack, so the
            // runtime sees all of them as fields of this form.
            data_v_nazwa.Register(this.reflect, "v-nazwa");
            reflect.Register("v-jest symbol", null, typeof(bool), delegate {
                return v_jest_symbol;
            }, delegate(object val) {
                v_jest_symbol = (bool)val;
            }, delegate(object val) {
                field_v_jest_symbol = (bool)val;
            }, delegate {
                return isDirty_v_jest_symbol;
            });
            tableAMSKRSTLink6.RegisterRok(this.reflect);
            tableAMSKRSTLink6.RegisterKRST(this.reflect);
            tableAMSKRSTLink6.RegisterNazwa1(this.reflect);
            reflect.Register("v-jest nazwa", null, typeof(bool), delegate {
                return v_jest_nazwa;
            }, delegate(object val) {
                v_jest_nazwa = (bool)val;
            }, delegate(object val) {
                field_v_jest_nazwa = (bool)val;
            }, delegate {
                return isDirty_v_jest_nazwa;
            });
        }

        /// <summary>
        /// Clears the same set of flags that IsDirty reads, including those of the name and the
        /// table link; the two methods must be kept in step.
        /// </summary>
        private void ResetDirty() {
            isDirty_v_SKRST = false;
            isDirty_vs_bylo_czytane = false;
            v_nazwa.isDirty_S_Opis = false;
            isDirty_v_jest_symbol = false;
            isDirty_v_jest_nazwa = false;
            tableAMSKRSTLink6.ResetDirty();
        }

        /// <summary>
        /// A true result makes Terminate and RowLoadData call RowFinalize before they leave the
        /// row.
        /// </summary>
        private bool IsDirty() {
            bool result = false;
            result = result || isDirty_v_SKRST;
            result = result || isDirty_vs_bylo_czytane;
            result = result || v_nazwa.isDirty_S_Opis;
            result = result || isDirty_v_jest_symbol;
            result = result || isDirty_v_jest_nazwa;
            result = result || tableAMSKRSTLink6.IsDirty();
            return result;
        }

        public static Szukaj Provide(Browse parentControl) {
            return new Szukaj(parentControl);
        }

        /// <summary>
        /// The check makes a second call do nothing; Terminate calls this before it sets IsActive
        /// false itself.
        /// </summary>
        public virtual void TaskFinalize() {
            if (!executionControl.IsActive)
                return;

            executionControl.IsActive = false;
        }

        /// <summary>
        /// Resetting FinalizeRecord re-arms RowFinalize for the row that was just loaded, then any
        /// keys already queued are handled.
        /// </summary>
        public virtual void RowInitialize() {
            recordInitControl.Visible = false;
            executionControl.FinalizeRecord = false;

            ProcessKeys(true);
        }

        /// <summary>
        /// FinalizeRecord makes this run once per row, although both Terminate and RowLoadData may
        /// call it.
        /// </summary>
        public virtual void RowFinalize() {
            if (executionControl.FinalizeRecord)
                return;

            executionControl.FinalizeRecord = true;

            // If the last key was Esc, nothing is copied out; only the table update at the end
            // still runs.
            if (!Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
                if (v_SKRST != 0 && v_jest_symbol) {
                    // Accepted when no range is set, or when the found KRST lies in
                    // P_Range_od..P_Range_do. For example, with the range 100 to 199, entering 150
                    // and finding 152 copies 152; finding 205 copies nothing and queues no Esc.
                    if (!parent.parent.P_Range || parent.parent.P_Range && Numbers.IsInRange(tableAMSKRSTLink6.KRST, parent.parent.P_Range_od, parent.parent.P_Range_do)) {
                        parent.parent.v0_modyfikacja = true;
                        // v0_klucz 1 marks a result that came from a symbol; the name path below
                        // sets 2.
                        parent.parent.v0_klucz = 1;
                        parent.parent.v0_SKRST = (int)tableAMSKRSTLink6.KRST;
                        parent.parent.v0_Nazwa.S_Opis = tableAMSKRSTLink6.Nazwa1;
                        Keyboard.KeyPut(EventDefs.KeyEsc);
                    }
                }

                // Runs only when no symbol was given; a name made only of spaces trims to empty
                // and is ignored.
                if (v_SKRST == 0 && !Strings.StrEquals(Strings.STrim(v_nazwa.S_Opis), "")) {
                    // A progress window left from an earlier search is terminated before a new one
                    // is provided.
                    if (ProgPlusiCentr != null) ProgPlusiCentr.Terminate();
                    ProgPlusiCentr = ClassRepository.Repository.Provide<IPlusiCentr>(this);
                    ProgPlusiCentr.Run("Proszę czekać - szukam");
                    ProcessKeys(true);

                    // The search runs with this form as its owner; the result is read back below
                    // from v_jest_nazwa.
                    TaskSzukaj_po_nazwie = Szukaj_po_nazwie.Provide(this);
                    TaskSzukaj_po_nazwie.Run();
                    ProcessKeys(true);

                    // Unlike the symbol path, this one sets only the key type and the modification
                    // flag in parent.parent; it copies no symbol or name here.
                    if (v_jest_nazwa) {
                        parent.parent.v0_klucz = 2;
                        parent.parent.v0_modyfikacja = true;
                        Keyboard.KeyPut(EventDefs.KeyEsc);
                    }
                }
            }

            ProcessKeys(true);
            // The link is updated in both update and create mode.
            if (executionControl.IsUpdateMode)
                tableAMSKRSTLink6.Update();
            if (executionControl.IsCreateMode)
                tableAMSKRSTLink6.Update();
        }

        /// <summary>
        /// Must run before a lookup can happen, since it builds the source that DataInitialize and
        /// LoadTableRow6tableAMSKRST query; the Cancel and Refresh events call it again before
        /// reloading.
        /// </summary>
        private void InitDatabase() {
            tableAMSKRSTLink6.SetFields("Rok,KRST,Nazwa1");
            tableAMSKRSTLink6.CreateTable();
            tableAMSKRSTLink6.SetWhereFilter("(Rok = @RokMin) AND (KRST >= @KRSTMin)");
            tableAMSKRSTLink6.SetOrder(tableAMSKRSTLink6.GetKey(1, true));
            DataSource6tableAMSKRST = tableAMSKRSTLink6.GetSource();
        }

        /// <summary>
        /// The flow callback, the form-init method and the terminate method are wired before the
        /// handlers are registered and the dialog opens, since ShowDialog then drives
        /// InitializeForm.
        /// </summary>
        public virtual void Run() {
            executionControl = new ExecutionControl('M', true, true, true, true);
            executionControl.Flow = new GUIFlowControl(this.PerformGUI);
            executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(this.InitializeForm);
            executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(this.Terminate);

            RegisterUpdateHandlers();
            executionControl.ShowDialog(this);
        }

        /// <summary>
        /// IsTerminating guards against re-entry, since CloseForm and OnClosed lead back here. The
        /// order matters: finalize a dirty row, stop the child programs, detach the handlers,
        /// close, then drop the data source.
        /// </summary>
        public virtual void Terminate() {
            if (executionControl.IsTerminating)
                return;

            executionControl.IsTerminating = true;

            if (executionControl.IsEditing && IsDirty()) {
                RowFinalize();
            }

            TaskFinalize();
            if (TaskSzukaj_po_nazwie != null) TaskSzukaj_po_nazwie.Terminate();
            if (ProgPlusiCentr != null) ProgPlusiCentr.Terminate();
            if (ProgPlusSKRST != null) ProgPlusSKRST.Terminate();
            executionControl.IsActive = false;

            UnregisterUpdateHandlers();
            CloseForm();

            DataSource6tableAMSKRST = null;
            tableAMSKRSTLink6.ResetIdentity();
        }

        /// <summary>
        /// IsOnClosed is set first, so that CloseForm, called from Terminate, does not call Close
        /// on a form that is already closing.
        /// </summary>
        protected override void OnClosed(EventArgs e) {
            executionControl.IsOnClosed = true;
            Terminate();

            Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        /// <summary>
        /// Child forms are closed before this one; Close is skipped if the form is hidden or is
        /// already in OnClosed.
        /// </summary>
        public virtual void CloseForm() {
            if (TaskSzukaj_po_nazwie != null) TaskSzukaj_po_nazwie.CloseForm();
            if (ProgPlusiCentr != null) ProgPlusiCentr.CloseForm();
            if (ProgPlusSKRST != null) ProgPlusSKRST.CloseForm();

            if (this.Visible && !executionControl.IsOnClosed) this.Close();
        }

        /// <summary>
        /// A click on the form's background sends focus back to the control the flow considers
        /// current.
        /// </summary>
        private void Szukaj_Click(object sender, EventArgs e) {
            if (executionControl.IsActive)
                executionControl.FocusCurrent();
        }

        /// <summary>
        /// DisableKeys is set while loading so that key handling stays out, and every exit path
        /// clears it again.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber) {
            bool result;
            executionControl.DisableKeys = true;

            if (executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1) {
                RowFinalize();
            }

            bool doNothing = true;

            // Since doNothing is always true, the method goes on to load only while CurrentDataRow
            // is -1; otherwise it returns false, which PerformGUI and InitializeForm answer by
            // calling Terminate.
            if (executionControl.CurrentDataRow != -1) {
                if (doNothing) {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }

            // Binding is off during DataInitialize, so partly loaded values are not drawn;
            // BindControls then runs before and after RowInitialize, and ResetDirty makes the
            // loaded values count as clean.
            executionControl.BindControls = false;
            result = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            executionControl.BindControls = true;

            if (result) {
                BindControls();
                ResetDirty();
                executionControl.DisableKeys = false;
                RowInitialize();
                BindControls();

                return true;
            } else {
                ResetDirty();
                executionControl.DisableKeys = false;
                return false;
            }
        }

        /// <summary>
        /// The handlers are detached during the load, so setting v_jest_symbol and the link fields
        /// does not start a rebind or a new lookup, and are reattached at the end. The result is
        /// always true.
        /// </summary>
        private bool DataInitialize(int RowNumber) {
            UnregisterUpdateHandlers();
            tableAMSKRSTLink6.ResetIdentity();

            if (DataSource6tableAMSKRST != null) {
                DataSource6tableAMSKRST.AddQuery("RokMin", tableAMSKRSTLink6.PrepareRok(parent.parent.v0_Rok.Rok));
                DataSource6tableAMSKRST.AddQuery("RokMax", tableAMSKRSTLink6.PrepareRok(parent.parent.v0_Rok.Rok));
                DataSource6tableAMSKRST.AddQuery("KRSTMin", tableAMSKRSTLink6.PrepareKRST(v_SKRST));
                DataSource6tableAMSKRST.ReinitSource();
            }

            if (DataSource6tableAMSKRST != null) {
                if (DataSource6tableAMSKRST.HasRow(0)) {
                    DataRowView rowView = DataSource6tableAMSKRST.ReadRow(0);
                    tableAMSKRSTLink6.ReadIdentity(rowView);
                    tableAMSKRSTLink6.ReadRok(rowView);
                    tableAMSKRSTLink6.ReadKRST(rowView);
                    tableAMSKRSTLink6.ReadNazwa1(rowView);

                    v_jest_symbol = true;
                } else {
                    tableAMSKRSTLink6.ResetIdentity();
                    tableAMSKRSTLink6.Rok = 0;
                    tableAMSKRSTLink6.KRST = 0;
                    tableAMSKRSTLink6.Nazwa1 = "";

                    v_jest_symbol = false;
                }
            }
            RegisterUpdateHandlers();

            return true;
        }

        /// <summary>
        /// Handles at most one key per call, then calls itself at the end, so the buffer is drained
        /// key by key. It stops when the buffer is empty or keys cannot be accepted. It returns
        /// true only for a next-field key that moved focus when sendKeyBack is false, which lets
        /// ProcessCmdKey consume it.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack) {
            string KeyData;
            try {
                // Open child programs get the queued keys first.
                if (TaskSzukaj_po_nazwie != null) TaskSzukaj_po_nazwie.ProcessKeys(sendKeyBack);
                if (ProgPlusSKRST != null) ProgPlusSKRST.ProcessKeys(sendKeyBack);

                // When this form cannot take keys, the whole buffer is cleared rather than left
                // waiting.
                if (!executionControl.CanAcceptKeys(this, recordInitControl)) {
                    Keyboard.KeyClear();
                    return false;
                }

                executionControl.DisableKeys = true;

                // The buffer is peeked first, so an empty one is left untouched and the recursion
                // ends.
                KeyData = Keyboard.PeekKeyBuffer();
                if (String.IsNullOrEmpty(KeyData))
                    return false;

                KeyData = Keyboard.PoolKeyBuffer();

                // The main program may consume the key; setting KeyData to null here and below
                // marks a key as handled, so the send-back step at the end skips it.
                if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(KeyData, this)) {
                    KeyData = null;
                }

                if (Keyboard.IsEventKey(KeyData, EventDefs.EventClose)) {
                    Terminate();
                    KeyData = null;
                }

                // Cancel and Refresh both rebuild the source and reload row 0; if that load fails,
                // the dialog terminates.
                if (Keyboard.IsEventKey(KeyData, EventDefs.EventCancel)) {
                    InitDatabase();
                    if (RowLoadData(0))
                        BindControls();
                    else
                        Terminate();

                    KeyData = null;
                }

                if (Keyboard.IsEventKey(KeyData, EventDefs.EventExit)) {
                    Terminate();
                    KeyData = null;
                }
                // Zoom acts only when the symbol editor has focus: an edit in progress is
                // committed, the PlusSKRST picker opens with the current symbol, and its result is
                // written back through v_SKRST, which starts a new lookup.
                if (Keyboard.IsEventKey(KeyData, EventDefs.EventZoom)) {
                    if (Editv_SKRST.ContainsFocus || this.ActiveControl == Editv_SKRST) {
                        if (KeyData != null) {
                            if (executionControl.BindControls && Editv_SKRST.Enabled && !Editv_SKRST.ReadOnly && Editv_SKRST.IsUserModified)
                                v_SKRST = (int)Editv_SKRST.Value;

                            ProgPlusSKRST = ZenteNor.PlusSKRST.PlusSKRST.Provide(this);
                            ProgPlusSKRST.Run(v_SKRST);
                            v_SKRST = ProgPlusSKRST.PAR_Rok.Rok;

                            ProcessKeys(true);
                            ProcessKeys(true);
                            KeyData = null;
                        }
                    }
                    KeyData = null;
                }
                if (Keyboard.IsEventKey(KeyData, EventDefs.EventViewRefresh)) {
                    InitDatabase();
                    if (RowLoadData(0))
                        BindControls();
                    else
                        Terminate();

                    KeyData = null;
                }
                // Shift+Tab is sent only when the active control does not take the key itself.
                if (Keyboard.IsEventKey(KeyData, EventDefs.EventPreviousField)) {
                    if (!Keyboard.AcceptsKey(KeyData, this.ActiveControl))
                        Keyboard.SendShiftTabKey();

                    KeyData = null;
                }
                // When focus moves and sendKeyBack is false, the method returns true at once and
                // skips the recursion at the bottom.
                if (Keyboard.IsEventKey(KeyData, EventDefs.EventNextField)) {
                    if (!Keyboard.AcceptsKey(KeyData, this.ActiveControl))
                        if (this.SelectNextControl(this.ActiveControl, true, true, true, true))
                            if (!sendKeyBack)
                                return true;

                    KeyData = null;
                }
                // Switching the mode changes ReadOnly on both editors, which is why BindControls
                // follows.
                if (Keyboard.IsEventKey(KeyData, EventDefs.EventModifyRecords)) {
                    executionControl.SwitchToUpdate();
                    BindControls();
                    KeyData = null;
                }
                if (Keyboard.IsEventKey(KeyData, EventDefs.EventQueryRecords)) {
                    executionControl.SwitchToSelect();
                    BindControls();
                    KeyData = null;
                }

                // Keys not handled above go to the global handler; what is left is sent back to
                // the control only when sendKeyBack is true.
                KeyData = GlobalEventHandler.HandleGlobalEvents(KeyData);

                if (sendKeyBack && KeyData != null)
                    Keyboard.SendKeys(KeyData);

            } finally {
                executionControl.DisableKeys = false;
            }

            ProcessKeys(sendKeyBack);
            return false;
        }

        /// <summary>
        /// The form-init callback: builds the source, loads row 0, runs the flow from the active
        /// control and binds. If the first load fails the dialog terminates.
        /// </summary>
        private void InitializeForm() {
            bool first_row = true;

            InitDatabase();
            first_row = RowLoadData(0);
            executionControl.ExecuteFlow(this, null, this.ActiveControl);
            BindControls();

            if (!first_row)
                Terminate();
        }

        private void Szukaj_Shown(object sender, EventArgs e) {

        }

        /// <summary>
        /// The flow callback. Reaching tab index 2, just past the symbol editor, sets
        /// vs_bylo_czytane, which disables that editor if the symbol is still 0. Reaching the
        /// finalize park control wraps focus to the init control and tries the next row; a false
        /// result ends the dialog.
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard) {
            if (tabIndex == Editv_SKRST.TabIndex + 1) {
                vs_bylo_czytane = true;
                ProcessKeys(true);
            }

            if (tabIndex == recordFinalizeControl.TabIndex) {
                recordInitControl.Visible = true;
                executionControl.CurrentControl = recordInitControl;
                this.SelectNextControl(this, true, true, true, true);

                if (!RowLoadData(executionControl.CurrentDataRow + 1)) {
                    Terminate();
                }
            }
            return true;
        }

        /// <summary>
        /// The key is queued and then handled with sendKeyBack false.
        /// </summary>
        private void Szukaj_KeyDown(object sender, KeyEventArgs e) {
            Keyboard.KeyPut(e.KeyData);
            ProcessKeys(false);
        }

        /// <summary>
        /// Event-handler form of BindControls, for use as an EventHandler subscriber.
        /// </summary>
        public virtual void BindControls(object sender, EventArgs e) {
            BindControls();
        }

        /// <summary>
        /// Does nothing before Run or while binding is suspended.
        /// </summary>
        private void BindControls() {
            if (executionControl == null || !executionControl.BindControls)
                return;

            // The symbol editor stays enabled unless the symbol field has been passed with 0. For
            // example, tabbing on from 0 disables it and leaves only the name editor enabled.
            Editv_SKRST.Enabled = (!vs_bylo_czytane || v_SKRST != 0) && (!vs_bylo_czytane || v_SKRST != 0);
            Editv_SKRST.TabStop = (!vs_bylo_czytane || v_SKRST != 0) && (!vs_bylo_czytane || v_SKRST != 0);
            Editv_SKRST.EnabledLook = !vs_bylo_czytane || v_SKRST != 0;
            // Both editors are read-only in select mode, whatever their enabled state.
            Editv_SKRST.ReadOnly = executionControl.IsSelectMode;
            decimal value_v_SKRST = v_SKRST;
            Editv_SKRST.SetValueIfDifferent(value_v_SKRST);

            // The name editor is enabled only while the symbol is 0, so a name search and a symbol
            // lookup never both apply.
            Editv_nazwa_S_Opis.Enabled = v_SKRST == 0 && v_SKRST == 0;
            Editv_nazwa_S_Opis.TabStop = v_SKRST == 0 && v_SKRST == 0;
            Editv_nazwa_S_Opis.EnabledLook = v_SKRST == 0;
            Editv_nazwa_S_Opis.ReadOnly = executionControl.IsSelectMode;
            string text_v_nazwa_S_Opis = v_nazwa.S_Opis;
            Editv_nazwa_S_Opis.SetTextIfDifferent(text_v_nazwa_S_Opis);

            Runtime.UpdateActiveControl(this);
        }

        /// <summary>
        /// HasControlChanged makes the status line clear only when focus really moves to another
        /// control.
        /// </summary>
        private void Editv_SKRST_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// The value is written back only when binding is on, the editor is enabled and writable,
        /// and the user changed it; the write fires the lookup. The flow then runs from this
        /// control to the newly active one.
        /// </summary>
        private void Editv_SKRST_Validated(object sender, EventArgs e) {
            if (executionControl.BindControls && Editv_SKRST.Enabled && !Editv_SKRST.ReadOnly && Editv_SKRST.IsUserModified)
                v_SKRST = (int)Editv_SKRST.Value;


            executionControl.PreviousControl = Editv_SKRST;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        private void Editv_nazwa_S_Opis_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Same write-back rule as the symbol editor; assigning S_Opis raises its update event,
        /// which rebinds the controls.
        /// </summary>
        private void Editv_nazwa_S_Opis_Validated(object sender, EventArgs e) {
            if (executionControl.BindControls && Editv_nazwa_S_Opis.Enabled && !Editv_nazwa_S_Opis.ReadOnly && Editv_nazwa_S_Opis.IsUserModified)
                v_nazwa.S_Opis = Editv_nazwa_S_Opis.Text;


            executionControl.PreviousControl = Editv_nazwa_S_Opis;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        private void ButtonO_K__Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// The button has no value to write back; it only records itself as the previous control
        /// and runs the flow.
        /// </summary>
        private void ButtonO_K__Validated(object sender, EventArgs e) {

            executionControl.PreviousControl = ButtonO_K_;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Focus goes back to the control used before the click, and then a queued next-field event
        /// advances the flow as Tab would.
        /// </summary>
        private void ButtonO_K__Click(object sender, EventArgs e) {
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventNextField);
            ProcessKeys(true);
        }

        /// <summary>
        /// The flow runs only on the first validation after another control, not again while focus
        /// sits on the init control.
        /// </summary>
        private void recordInitControl_Validated(object sender, EventArgs e) {
            if (executionControl.PreviousControl != sender) {
                executionControl.PreviousControl = (Control)sender;
                executionControl.CurrentControl = this.ActiveControl;
                executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
            }
        }

        private void recordFinalizeControl_Enter(object sender, EventArgs e) {

        }

        /// <summary>
        /// Keys the keyboard helper marks to ignore go straight to the base class. Others are
        /// recorded and handled; a true result from ProcessKeys stops the key from reaching the
        /// controls.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
            if (Keyboard.IgnoreNextKey(keyData))
                return base.ProcessCmdKey(ref msg, keyData);

            Keyboard.KeyPress(keyData);
            if (ProcessKeys(false))
                return true;

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Only the designer container is disposed here; the child programs are shut down by
        /// Terminate.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The number editor is limited to 0..999, and the two park controls sit
        /// off-screen at -500,-500 with tab indices 0 and 15, so they mark the start and end of the
        /// tab order that PerformGUI watches.
        /// </summary>
        private void InitializeComponent() {
            this.LabelSymbol = new KMPRuntime.UI.WideLabel();
            this.Editv_SKRST = new KMPRuntime.UI.NumberEditor();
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
            this.LabelSymbol.Location = new System.Drawing.Point(10, 13);
            this.LabelSymbol.Name = "LabelSymbol";
            this.LabelSymbol.Size = new System.Drawing.Size(39, 13);
            this.LabelSymbol.TabIndex = 0;
            this.LabelSymbol.TabStop = false;
            this.LabelSymbol.Text = "Symbol";
            // 
            // Editv_SKRST
            // 
            this.Editv_SKRST.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_SKRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_SKRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Editv_SKRST.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_SKRST.Location = new System.Drawing.Point(60, 13);
            this.Editv_SKRST.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.Editv_SKRST.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Editv_SKRST.Name = "Editv_SKRST";
            this.Editv_SKRST.Size = new System.Drawing.Size(30, 16);
            this.Editv_SKRST.TabIndex = 1;
            this.Editv_SKRST.TabStop = true;
            this.Editv_SKRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Editv_SKRST.Enter += new System.EventHandler(this.Editv_SKRST_Enter);
            this.Editv_SKRST.Validated += new System.EventHandler(this.Editv_SKRST_Validated);
            // 
            // LabelNazwa
            // 
            this.LabelNazwa.AllowBreak = true;
            this.LabelNazwa.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelNazwa.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelNazwa.Location = new System.Drawing.Point(15, 39);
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
            this.Editv_nazwa_S_Opis.Location = new System.Drawing.Point(60, 39);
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
            this.ButtonO_K_.Location = new System.Drawing.Point(130, 65);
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
            this.ClientSize = new System.Drawing.Size(242, 99);
            this.Controls.Add(this.ButtonO_K_);
            this.Controls.Add(this.Editv_nazwa_S_Opis);
            this.Controls.Add(this.LabelNazwa);
            this.Controls.Add(this.Editv_SKRST);
            this.Controls.Add(this.LabelSymbol);
            this.Controls.Add(this.recordFinalizeControl);
            this.Controls.Add(this.recordInitControl);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(275, 182);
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
