/*
 * Runs a search dialog where the user enters a KRST number, a DSP code or a name, looks the entry
 * up in the AMSDSP table for the year held by the grandparent program (parent.parent), and copies
 * a found record into the grandparent's v0_ fields. Run builds the ExecutionControl, attaches the
 * update handlers and shows the dialog; InitializeForm then builds the two data sources and loads
 * row 0 through RowLoadData and DataInitialize. A change of v_SKRST re-runs both lookups and a
 * change of the DSP text re-runs the second, each followed by BindControls, which enables the
 * editors. Keys pass through the shared Keyboard buffer into ProcessKeys, and RowFinalize decides,
 * when the record is left or the form closes, which match to copy or whether to start the name
 * search task.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using ZenteNor.Main_Program;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Flow;

namespace ZenteNor.PlusSDSP {
    /// <summary>
    /// Each simple value follows one pattern: a public backing field, a dirty flag, a property
    /// whose setter acts only on a real change, a string view through a format constant, and an
    /// update event.
    /// </summary>
    public class Szukaj : Form {
        /// <summary>
        /// Format constants handed to Language.Str, Language.ValInt and Language.ValBool when the
        /// matching property is converted to or from text; the Format* properties expose them to
        /// callers.
        /// </summary>
        private const string format_v_SKRST = "###Z0";
        private const string format_vs_bylo_czytane_KRST = "X";
        private const string format_vs_bylo_czytane_DSP = "X";
        private const string format_v_jest_KRST = "X";
        private const string format_v_jest_KRSTPlusSDSP = "X";
        private const string format_v_jest_nazwa = "X";

        /// <summary>
        /// Created in Run. Most methods dereference it without a null check, so they need Run to
        /// have been called first; BindControls is the exception and simply returns while it is
        /// null.
        /// </summary>
        public ExecutionControl executionControl = null;
        /// <summary>
        /// Created in RegisterFields, which both constructors call; holds a getter, a setter, a raw
        /// setter and a dirty check for every registered field, under its display name.
        /// </summary>
        public FieldStack reflect = null;

        /// <summary>
        /// Backing value of v_SKRST; writing it directly, as the raw setter in RegisterFields does,
        /// skips both the dirty flag and eventUpdate_v_SKRST.
        /// </summary>
        public int field_v_SKRST = 0;
        /// <summary>
        /// Set by the v_SKRST setter only when the value really changes, cleared by ResetDirty, and
        /// read by IsDirty and by the dirty-check delegate in reflect.
        /// </summary>
        public bool isDirty_v_SKRST = false;

        /// <summary>
        /// Toggled by PerformGUI when the tab order passes the KRST editor; BindControls uses it to
        /// switch input from the KRST editor to the DSP editor.
        /// </summary>
        public bool field_vs_bylo_czytane_KRST = false;
        public bool isDirty_vs_bylo_czytane_KRST = false;

        public bool field_vs_bylo_czytane_DSP = false;
        public bool isDirty_vs_bylo_czytane_DSP = false;

        public bool field_v_jest_KRST = false;
        public bool isDirty_v_jest_KRST = false;

        public bool field_v_jest_KRSTPlusSDSP = false;
        public bool isDirty_v_jest_KRSTPlusSDSP = false;

        public bool field_v_jest_nazwa = false;
        public bool isDirty_v_jest_nazwa = false;

        /// <summary>
        /// Assigned only by the Browse constructor. The lookups and RowFinalize read parent.parent
        /// for the year, the range limits and the v0_ target fields, so loading data needs a
        /// non-null parent.
        /// </summary>
        [ParentProgram(false,true)] public Browse parent = null;

        /// <summary>
        /// Record buffer for the first lookup: the first row of the year whose KRST is at or above
        /// v_SKRST. tableAMSDSPLink17 holds the second lookup: exact KRST and DSP at or above
        /// v_SDSP.DSP.
        /// </summary>
        public RalsaDex.TableAMSDSP tableAMSDSPLink9 = new RalsaDex.TableAMSDSP();
        public RalsaDex.TableAMSDSP tableAMSDSPLink17 = new RalsaDex.TableAMSDSP();
        /// <summary>
        /// Null until InitDatabase runs and set back to null by Terminate; each load step skips its
        /// query and row copy while its source is null.
        /// </summary>
        private KMPRuntime.Database.DataEngine DataSource9tableAMSDSP;
        private KMPRuntime.Database.DataEngine DataSource17tableAMSDSP;


        /// <summary>
        /// Holders owned by this form; their DSP and S_Opis values are registered in reflect as
        /// v-SDSP and v-nazwa and raise their own update events.
        /// </summary>
        private RalsaDex.DataDSP data_v_SDSP = new RalsaDex.DataDSP();
        private RalsaDex.DataS_Opis data_v_nazwa = new RalsaDex.DataS_Opis();
        /// <summary>
        /// Child programs created on demand. RowFinalize terminates any earlier
        /// TaskSzukaj_po_nazwie and ProgPlusiCentr before it provides new ones, and Terminate and
        /// CloseForm pass on to each one that is not null.
        /// </summary>
        public Szukaj_po_nazwie TaskSzukaj_po_nazwie = null;
        public ZenteNor.AllPrograms.IPlusiCentr ProgPlusiCentr = null;
        public ZenteNor.AllPrograms.IPlusSKRST ProgPlusSKRST = null;

        private System.ComponentModel.IContainer components = null;
        public KMPRuntime.UI.WideLabel LabelKRST;
        public KMPRuntime.UI.NumberEditor Editv_SKRST;
        public KMPRuntime.UI.WideLabel LabelDSP;
        public KMPRuntime.UI.TextEditor Editv_SDSP_DSP;
        public KMPRuntime.UI.WideLabel LabelNazwa;
        public KMPRuntime.UI.TextEditor Editv_nazwa_S_Opis;
        public KMPRuntime.UI.WideButton ButtonO_K_;
        /// <summary>
        /// Off-screen controls at (-500,-500). recordInitControl has tab index 0 and marks the
        /// start of a record; reaching recordFinalizeControl at tab index 27 makes PerformGUI ask
        /// for the next row.
        /// </summary>
        public KMPRuntime.UI.CursorParkControl recordInitControl;
        public KMPRuntime.UI.CursorParkControl recordFinalizeControl;

        /// <summary>
        /// Leaves parent null, so this instance must not load data; see the parent field.
        /// </summary>
        public Szukaj() : base() {
            InitializeComponent();
            RegisterFields();
        }

        /// <summary>
        /// InitializeComponent runs before parent is assigned; neither it nor RegisterFields reads
        /// parent.
        /// </summary>
        public Szukaj(Browse parentControl) : base() {
            InitializeComponent();
            parent = parentControl;
            RegisterFields();
        }

        public virtual string Formatv_SKRST {
            get {
                return format_v_SKRST;
            }
        }

        /// <summary>
        /// The setter compares first, so writing the same value neither marks the field dirty nor
        /// raises the event. After RegisterUpdateHandlers, a real change calls Update_v_SKRST,
        /// which reloads both lookups. The event passes null EventArgs.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int v_SKRST {
            get {
                return field_v_SKRST;
            }
            set {
                if (field_v_SKRST != value) {
                    field_v_SKRST = value;
                    this.isDirty_v_SKRST = true;
                    if (this.eventUpdate_v_SKRST != null) {
                        this.eventUpdate_v_SKRST(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Text view of v_SKRST through its format constant. The setter goes through v_SKRST, so a
        /// parsed value that differs also sets the dirty flag and raises the event.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_SKRST_String {
            get {
                return Language.Str(v_SKRST, format_v_SKRST);
            }
            set {
                this.v_SKRST = Language.ValInt(value, format_v_SKRST);
            }
        }

        public event EventHandler eventUpdate_v_SKRST;

        public virtual string Formatvs_bylo_czytane_KRST {
            get {
                return format_vs_bylo_czytane_KRST;
            }
        }

        /// <summary>
        /// Same pattern as v_SKRST; once handlers are attached, its event only calls BindControls,
        /// which changes which editors are enabled.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool vs_bylo_czytane_KRST {
            get {
                return field_vs_bylo_czytane_KRST;
            }
            set {
                if (field_vs_bylo_czytane_KRST != value) {
                    field_vs_bylo_czytane_KRST = value;
                    this.isDirty_vs_bylo_czytane_KRST = true;
                    if (this.eventUpdate_vs_bylo_czytane_KRST != null) {
                        this.eventUpdate_vs_bylo_czytane_KRST(this, null);
                    }
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string vs_bylo_czytane_KRST_String {
            get {
                return Language.Str(vs_bylo_czytane_KRST, format_vs_bylo_czytane_KRST);
            }
            set {
                this.vs_bylo_czytane_KRST = Language.ValBool(value, format_vs_bylo_czytane_KRST);
            }
        }

        public event EventHandler eventUpdate_vs_bylo_czytane_KRST;

        /// <summary>
        /// Read-only reference to a holder that is never replaced, so the handler attached to its
        /// eventUpdate_DSP stays valid for the whole life of the form.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataDSP v_SDSP {
            get {
                return data_v_SDSP;
            }
        }

        public virtual string Formatvs_bylo_czytane_DSP {
            get {
                return format_vs_bylo_czytane_DSP;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool vs_bylo_czytane_DSP {
            get {
                return field_vs_bylo_czytane_DSP;
            }
            set {
                if (field_vs_bylo_czytane_DSP != value) {
                    field_vs_bylo_czytane_DSP = value;
                    this.isDirty_vs_bylo_czytane_DSP = true;
                    if (this.eventUpdate_vs_bylo_czytane_DSP != null) {
                        this.eventUpdate_vs_bylo_czytane_DSP(this, null);
                    }
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string vs_bylo_czytane_DSP_String {
            get {
                return Language.Str(vs_bylo_czytane_DSP, format_vs_bylo_czytane_DSP);
            }
            set {
                this.vs_bylo_czytane_DSP = Language.ValBool(value, format_vs_bylo_czytane_DSP);
            }
        }

        public event EventHandler eventUpdate_vs_bylo_czytane_DSP;

        /// <summary>
        /// Read-only reference to the name holder; edits to S_Opis come from
        /// Editv_nazwa_S_Opis_Validated and, through its event, refresh the controls.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Opis v_nazwa {
            get {
                return data_v_nazwa;
            }
        }

        public virtual string Formatv_jest_KRST {
            get {
                return format_v_jest_KRST;
            }
        }

        /// <summary>
        /// Written by the first lookup: true when a row was found and false when none was.
        /// RowFinalize copies tableAMSDSPLink9 only while this is true.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool v_jest_KRST {
            get {
                return field_v_jest_KRST;
            }
            set {
                if (field_v_jest_KRST != value) {
                    field_v_jest_KRST = value;
                    this.isDirty_v_jest_KRST = true;
                    if (this.eventUpdate_v_jest_KRST != null) {
                        this.eventUpdate_v_jest_KRST(this, null);
                    }
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_jest_KRST_String {
            get {
                return Language.Str(v_jest_KRST, format_v_jest_KRST);
            }
            set {
                this.v_jest_KRST = Language.ValBool(value, format_v_jest_KRST);
            }
        }

        public event EventHandler eventUpdate_v_jest_KRST;

        public virtual string Formatv_jest_KRSTPlusSDSP {
            get {
                return format_v_jest_KRSTPlusSDSP;
            }
        }

        /// <summary>
        /// Written by the second lookup in the same way; RowFinalize copies tableAMSDSPLink17 only
        /// while this is true and the DSP text is not blank.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool v_jest_KRSTPlusSDSP {
            get {
                return field_v_jest_KRSTPlusSDSP;
            }
            set {
                if (field_v_jest_KRSTPlusSDSP != value) {
                    field_v_jest_KRSTPlusSDSP = value;
                    this.isDirty_v_jest_KRSTPlusSDSP = true;
                    if (this.eventUpdate_v_jest_KRSTPlusSDSP != null) {
                        this.eventUpdate_v_jest_KRSTPlusSDSP(this, null);
                    }
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_jest_KRSTPlusSDSP_String {
            get {
                return Language.Str(v_jest_KRSTPlusSDSP, format_v_jest_KRSTPlusSDSP);
            }
            set {
                this.v_jest_KRSTPlusSDSP = Language.ValBool(value, format_v_jest_KRSTPlusSDSP);
            }
        }

        public event EventHandler eventUpdate_v_jest_KRSTPlusSDSP;

        public virtual string Formatv_jest_nazwa {
            get {
                return format_v_jest_nazwa;
            }
        }

        /// <summary>
        /// RowFinalize reads this right after Szukaj_po_nazwie.Run returns, and that task receives
        /// this form through Provide; when it is true, v0_klucz becomes 2.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool v_jest_nazwa {
            get {
                return field_v_jest_nazwa;
            }
            set {
                if (field_v_jest_nazwa != value) {
                    field_v_jest_nazwa = value;
                    this.isDirty_v_jest_nazwa = true;
                    if (this.eventUpdate_v_jest_nazwa != null) {
                        this.eventUpdate_v_jest_nazwa(this, null);
                    }
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_jest_nazwa_String {
            get {
                return Language.Str(v_jest_nazwa, format_v_jest_nazwa);
            }
            set {
                this.v_jest_nazwa = Language.ValBool(value, format_v_jest_nazwa);
            }
        }

        public event EventHandler eventUpdate_v_jest_nazwa;

        /// <summary>
        /// Both queries take v_SKRST as a parameter, so both rows are reloaded before the controls
        /// are refreshed. Reloading can also change v_jest_* and link fields, whose own events call
        /// BindControls as well.
        /// </summary>
        private void Update_v_SKRST(object sender, EventArgs e) {
            this.LoadTableRow9tableAMSDSP();
            this.LoadTableRow17tableAMSDSP();
            this.BindControls();
        }

        /// <summary>
        /// Only the second query uses the DSP text, so the first lookup is left as it is.
        /// </summary>
        private void Update_v_SDSP(object sender, EventArgs e) {
            this.LoadTableRow17tableAMSDSP();
            this.BindControls();
        }

        private void LoadTableRow9tableAMSDSP() {
            if (this.DataSource9tableAMSDSP != null) {
                // The parameters are set again on every load, so each run uses the current year
                // and the current v_SKRST.
                this.DataSource9tableAMSDSP.AddQuery("RokMin", tableAMSDSPLink9.PrepareRok(parent.parent.v0_Rok.Rok));
                this.DataSource9tableAMSDSP.AddQuery("RokMax", tableAMSDSPLink9.PrepareRok(parent.parent.v0_Rok.Rok));
                this.DataSource9tableAMSDSP.AddQuery("KRSTMin", tableAMSDSPLink9.PrepareKRST(this.v_SKRST));
                this.DataSource9tableAMSDSP.ReinitSource();
            }
            if (this.DataSource9tableAMSDSP != null) {
                if (this.DataSource9tableAMSDSP.HasRow(0)) {
                    DataRowView row = this.DataSource9tableAMSDSP.ReadRow(0);
                    this.tableAMSDSPLink9.ReadIdentity(row);
                    this.tableAMSDSPLink9.ReadRok(row);
                    this.tableAMSDSPLink9.ReadKRST(row);
                    this.tableAMSDSPLink9.ReadDSP(row);
                    this.tableAMSDSPLink9.ReadNaDSP(row);
                    // A change of this flag raises its event and, through the attached handler,
                    // refreshes the controls.
                    this.v_jest_KRST = true;
                } else {
                    // No match: the identity and all four fields are cleared to 0 or empty, so
                    // RowFinalize cannot copy values left over from an earlier match.
                    this.tableAMSDSPLink9.ResetIdentity();
                    this.tableAMSDSPLink9.Rok = 0;
                    this.tableAMSDSPLink9.KRST = 0;
                    this.tableAMSDSPLink9.DSP = "";
                    this.tableAMSDSPLink9.NaDSP = "";
                    this.v_jest_KRST = false;
                }
            }
        }

        /// <summary>
        /// Same steps as the first lookup, but KRST must equal v_SKRST and DSP must be at or above
        /// v_SDSP.DSP. For example, with v_SKRST 12 and DSP text AB, the row is the first one of
        /// the year with KRST 12 whose DSP passes DSP &gt;= AB.
        /// </summary>
        private void LoadTableRow17tableAMSDSP() {
            if (this.DataSource17tableAMSDSP != null) {
                this.DataSource17tableAMSDSP.AddQuery("RokMin", tableAMSDSPLink17.PrepareRok(parent.parent.v0_Rok.Rok));
                this.DataSource17tableAMSDSP.AddQuery("RokMax", tableAMSDSPLink17.PrepareRok(parent.parent.v0_Rok.Rok));
                this.DataSource17tableAMSDSP.AddQuery("KRSTMin", tableAMSDSPLink17.PrepareKRST(this.v_SKRST));
                this.DataSource17tableAMSDSP.AddQuery("KRSTMax", tableAMSDSPLink17.PrepareKRST(this.v_SKRST));
                this.DataSource17tableAMSDSP.AddQuery("DSPMin", tableAMSDSPLink17.PrepareDSP(this.v_SDSP.DSP));
                this.DataSource17tableAMSDSP.ReinitSource();
            }
            if (this.DataSource17tableAMSDSP != null) {
                if (this.DataSource17tableAMSDSP.HasRow(0)) {
                    DataRowView row = this.DataSource17tableAMSDSP.ReadRow(0);
                    this.tableAMSDSPLink17.ReadIdentity(row);
                    this.tableAMSDSPLink17.ReadRok(row);
                    this.tableAMSDSPLink17.ReadKRST(row);
                    this.tableAMSDSPLink17.ReadDSP(row);
                    this.tableAMSDSPLink17.ReadNaDSP(row);
                    this.v_jest_KRSTPlusSDSP = true;
                } else {
                    this.tableAMSDSPLink17.ResetIdentity();
                    this.tableAMSDSPLink17.Rok = 0;
                    this.tableAMSDSPLink17.KRST = 0;
                    this.tableAMSDSPLink17.DSP = "";
                    this.tableAMSDSPLink17.NaDSP = "";
                    this.v_jest_KRSTPlusSDSP = false;
                }
            }
        }

        /// <summary>
        /// Changes to v_SKRST and to the DSP text reload data first; every other watched value only
        /// refreshes the controls. DataInitialize detaches these handlers while it loads and
        /// attaches them again afterwards. Each call must be paired with UnregisterUpdateHandlers,
        /// because a second call without it would attach every handler again.
        /// </summary>
        private void RegisterUpdateHandlers() {
            this.eventUpdate_v_SKRST += new EventHandler(Update_v_SKRST);
            this.eventUpdate_vs_bylo_czytane_KRST += new EventHandler(BindControls);
            this.v_SDSP.eventUpdate_DSP += new EventHandler(Update_v_SDSP);
            this.eventUpdate_vs_bylo_czytane_DSP += new EventHandler(BindControls);
            this.v_nazwa.eventUpdate_S_Opis += new EventHandler(BindControls);
            this.eventUpdate_v_jest_KRST += new EventHandler(BindControls);
            this.tableAMSDSPLink9.eventUpdate_Rok += new EventHandler(BindControls);
            this.tableAMSDSPLink9.eventUpdate_KRST += new EventHandler(BindControls);
            this.tableAMSDSPLink9.eventUpdate_DSP += new EventHandler(BindControls);
            this.tableAMSDSPLink9.eventUpdate_NaDSP += new EventHandler(BindControls);
            this.eventUpdate_v_jest_KRSTPlusSDSP += new EventHandler(BindControls);
            this.tableAMSDSPLink17.eventUpdate_Rok += new EventHandler(BindControls);
            this.tableAMSDSPLink17.eventUpdate_KRST += new EventHandler(BindControls);
            this.tableAMSDSPLink17.eventUpdate_DSP += new EventHandler(BindControls);
            this.tableAMSDSPLink17.eventUpdate_NaDSP += new EventHandler(BindControls);
            this.eventUpdate_v_jest_nazwa += new EventHandler(BindControls);
        }

        /// <summary>
        /// Removal works with new delegate instances because delegates with the same target and
        /// method compare equal.
        /// </summary>
        private void UnregisterUpdateHandlers() {
            this.eventUpdate_v_SKRST -= new EventHandler(Update_v_SKRST);
            this.eventUpdate_vs_bylo_czytane_KRST -= new EventHandler(BindControls);
            this.v_SDSP.eventUpdate_DSP -= new EventHandler(Update_v_SDSP);
            this.eventUpdate_vs_bylo_czytane_DSP -= new EventHandler(BindControls);
            this.v_nazwa.eventUpdate_S_Opis -= new EventHandler(BindControls);
            this.eventUpdate_v_jest_KRST -= new EventHandler(BindControls);
            this.tableAMSDSPLink9.eventUpdate_Rok -= new EventHandler(BindControls);
            this.tableAMSDSPLink9.eventUpdate_KRST -= new EventHandler(BindControls);
            this.tableAMSDSPLink9.eventUpdate_DSP -= new EventHandler(BindControls);
            this.tableAMSDSPLink9.eventUpdate_NaDSP -= new EventHandler(BindControls);
            this.eventUpdate_v_jest_KRSTPlusSDSP -= new EventHandler(BindControls);
            this.tableAMSDSPLink17.eventUpdate_Rok -= new EventHandler(BindControls);
            this.tableAMSDSPLink17.eventUpdate_KRST -= new EventHandler(BindControls);
            this.tableAMSDSPLink17.eventUpdate_DSP -= new EventHandler(BindControls);
            this.tableAMSDSPLink17.eventUpdate_NaDSP -= new EventHandler(BindControls);
            this.eventUpdate_v_jest_nazwa -= new EventHandler(BindControls);
        }

        /// <summary>
        /// Each Register call gives reflect a display name, a type and four delegates: a getter, a
        /// setter through the property (dirty flag and event), a raw setter that writes only the
        /// backing field, and a dirty check. The casts (int)val and (bool)val throw
        /// InvalidCastException if reflect passes another boxed type.
        /// </summary>
        private void RegisterFields() {
            this.reflect = new FieldStack(this, false);

            this.reflect.Register("v-SKRST", null, typeof(int), 
                delegate() {
                    return this.v_SKRST;
                },
                delegate(object val) {
                    this.v_SKRST = (int)val;
                },
                delegate(object val) {
                    this.field_v_SKRST = (int)val;
                },
                delegate() {
                    return this.isDirty_v_SKRST;
                });

            this.reflect.Register("vs-bylo czytane KRST", null, typeof(bool), 
                delegate() {
                    return this.vs_bylo_czytane_KRST;
                },
                delegate(object val) {
                    this.vs_bylo_czytane_KRST = (bool)val;
                },
                delegate(object val) {
                    this.field_vs_bylo_czytane_KRST = (bool)val;
                },
                delegate() {
                    return this.isDirty_vs_bylo_czytane_KRST;
                });

            // The holders and both links register their own fields under their own names, placed
            // between the flags so the order matches the fields of this form.
            this.data_v_SDSP.Register(this.reflect, "v-SDSP");

            this.reflect.Register("vs-bylo czytane DSP", null, typeof(bool), 
                delegate() {
                    return this.vs_bylo_czytane_DSP;
                },
                delegate(object val) {
                    this.vs_bylo_czytane_DSP = (bool)val;
                },
                delegate(object val) {
                    this.field_vs_bylo_czytane_DSP = (bool)val;
                },
                delegate() {
                    return this.isDirty_vs_bylo_czytane_DSP;
                });

            this.data_v_nazwa.Register(this.reflect, "v-nazwa");

            this.reflect.Register("v-jest KRST", null, typeof(bool), 
                delegate() {
                    return this.v_jest_KRST;
                },
                delegate(object val) {
                    this.v_jest_KRST = (bool)val;
                },
                delegate(object val) {
                    this.field_v_jest_KRST = (bool)val;
                },
                delegate() {
                    return this.isDirty_v_jest_KRST;
                });

            tableAMSDSPLink9.RegisterRok(this.reflect);
            tableAMSDSPLink9.RegisterKRST(this.reflect);
            tableAMSDSPLink9.RegisterDSP(this.reflect);
            tableAMSDSPLink9.RegisterNaDSP(this.reflect);

            this.reflect.Register("v-jest KRST+SDSP", null, typeof(bool), 
                delegate() {
                    return this.v_jest_KRSTPlusSDSP;
                },
                delegate(object val) {
                    this.v_jest_KRSTPlusSDSP = (bool)val;
                },
                delegate(object val) {
                    this.field_v_jest_KRSTPlusSDSP = (bool)val;
                },
                delegate() {
                    return this.isDirty_v_jest_KRSTPlusSDSP;
                });

            tableAMSDSPLink17.RegisterRok(this.reflect);
            tableAMSDSPLink17.RegisterKRST(this.reflect);
            tableAMSDSPLink17.RegisterDSP(this.reflect);
            tableAMSDSPLink17.RegisterNaDSP(this.reflect);

            this.reflect.Register("v-jest nazwa", null, typeof(bool), 
                delegate() {
                    return this.v_jest_nazwa;
                },
                delegate(object val) {
                    this.v_jest_nazwa = (bool)val;
                },
                delegate(object val) {
                    this.field_v_jest_nazwa = (bool)val;
                },
                delegate() {
                    return this.isDirty_v_jest_nazwa;
                });
        }

        /// <summary>
        /// Clears the dirty flags of this form's fields, of both holders and of both links.
        /// RowLoadData calls it after loading, so values written during DataInitialize do not count
        /// as user edits.
        /// </summary>
        private void ResetDirty() {
            this.isDirty_v_SKRST = false;
            this.isDirty_vs_bylo_czytane_KRST = false;
            this.v_SDSP.isDirty_DSP = false;
            this.isDirty_vs_bylo_czytane_DSP = false;
            this.v_nazwa.isDirty_S_Opis = false;
            this.isDirty_v_jest_KRST = false;
            this.isDirty_v_jest_KRSTPlusSDSP = false;
            this.isDirty_v_jest_nazwa = false;
            tableAMSDSPLink9.ResetDirty();
            tableAMSDSPLink17.ResetDirty();
        }

        /// <summary>
        /// True as soon as any tracked flag is set. For example, typing a KRST and leaving the
        /// editor sets isDirty_v_SKRST, so a later Terminate or RowLoadData runs RowFinalize while
        /// the control reports editing.
        /// </summary>
        private bool IsDirty() {
            bool result = false;
            result = result || this.isDirty_v_SKRST;
            result = result || this.isDirty_vs_bylo_czytane_KRST;
            result = result || this.v_SDSP.isDirty_DSP;
            result = result || this.isDirty_vs_bylo_czytane_DSP;
            result = result || this.v_nazwa.isDirty_S_Opis;
            result = result || this.isDirty_v_jest_KRST;
            result = result || this.isDirty_v_jest_KRSTPlusSDSP;
            result = result || this.isDirty_v_jest_nazwa;
            result = result || tableAMSDSPLink9.IsDirty();
            result = result || tableAMSDSPLink17.IsDirty();
            return result;
        }

        public static Szukaj Provide(Browse parentControl) {
            return new Szukaj(parentControl);
        }

        /// <summary>
        /// Only turns IsActive from true to false; a second call returns at once.
        /// </summary>
        public virtual void TaskFinalize() {
            if (!this.executionControl.IsActive) {
                return;
            }
            this.executionControl.IsActive = false;
        }

        /// <summary>
        /// Hides recordInitControl, clears FinalizeRecord so that RowFinalize can run again for
        /// this record, and then handles any keys already buffered.
        /// </summary>
        public virtual void RowInitialize() {
            this.recordInitControl.Visible = false;
            this.executionControl.FinalizeRecord = false;
            this.ProcessKeys(true);
        }

        /// <summary>
        /// FinalizeRecord lets this run at most once per record. It copies the KRST-only match when
        /// v_SKRST is non-zero and a row was found, then the KRST+DSP match when the DSP text is
        /// also not blank; the second block runs later, so its values replace the first.
        /// </summary>
        public virtual void RowFinalize() {
            if (this.executionControl.FinalizeRecord) {
                return;
            }
            this.executionControl.FinalizeRecord = true;
            // When Esc is the last key, no copying and no name search take place, but the key
            // processing and the Update calls at the end still run.
            if (!Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
                if (this.v_SKRST != 0 && this.v_jest_KRST) {
                    // A match is taken when the grandparent has no range, or when the found KRST
                    // passes Numbers.IsInRange with P_Range_od and P_Range_do. For example, with
                    // the range 1 to 6 and a found KRST of 7, nothing is copied and v0_modyfikacja
                    // keeps its previous value.
                    if (!parent.parent.P_Range || (parent.parent.P_Range && Numbers.IsInRange(tableAMSDSPLink9.KRST, parent.parent.P_Range_od, parent.parent.P_Range_do))) {
                        parent.parent.v0_modyfikacja = true;
                        parent.parent.v0_klucz = 1;
                        parent.parent.v0_SKRST = (int)tableAMSDSPLink9.KRST;
                        parent.parent.v0_SDSP.DSP = tableAMSDSPLink9.DSP;
                        parent.parent.v0_Nazwa.S_Opis = tableAMSDSPLink9.NaDSP;
                    }
                }
                // STrim then comparison with an empty string treats a DSP made only of spaces as
                // blank.
                if (this.v_SKRST != 0 && Strings.StrEquals(Strings.STrim(this.v_SDSP.DSP), "") == false && this.v_jest_KRSTPlusSDSP) {
                    if (!parent.parent.P_Range || (parent.parent.P_Range && Numbers.IsInRange(tableAMSDSPLink17.KRST, parent.parent.P_Range_od, parent.parent.P_Range_do))) {
                        parent.parent.v0_modyfikacja = true;
                        parent.parent.v0_klucz = 1;
                        parent.parent.v0_SKRST = (int)tableAMSDSPLink17.KRST;
                        parent.parent.v0_SDSP.DSP = tableAMSDSPLink17.DSP;
                        parent.parent.v0_Nazwa.S_Opis = tableAMSDSPLink17.NaDSP;
                    }
                }
                // Tests the grandparent flag itself, so a value set before this form opened also
                // queues Esc into the key buffer.
                if (parent.parent.v0_modyfikacja) {
                    Keyboard.KeyPut(EventDefs.KeyEsc);
                }
                // The name search runs only when no KRST was given and the name is not blank; on
                // success v0_klucz is 2, while the KRST matches above use 1.
                if (this.v_SKRST == 0 && Strings.StrEquals(Strings.STrim(this.v_nazwa.S_Opis), "") == false) {
                    if (this.ProgPlusiCentr != null) {
                        this.ProgPlusiCentr.Terminate();
                    }
                    // A new ProgPlusiCentr is provided each time and run with a text; it stays
                    // referenced until Terminate or CloseForm passes on to it.
                    this.ProgPlusiCentr = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiCentr>(this);
                    this.ProgPlusiCentr.Run("Proszę czekać - szukam");
                    this.ProcessKeys(true);
                    if (this.TaskSzukaj_po_nazwie != null) {
                        this.TaskSzukaj_po_nazwie.Terminate();
                    }
                    // The search task receives this form; after Run returns, v_jest_nazwa decides
                    // whether the result is taken.
                    this.TaskSzukaj_po_nazwie = Szukaj_po_nazwie.Provide(this);
                    this.TaskSzukaj_po_nazwie.Run();
                    this.ProcessKeys(true);
                    if (this.v_jest_nazwa) {
                        parent.parent.v0_klucz = 2;
                        parent.parent.v0_modyfikacja = true;
                        Keyboard.KeyPut(EventDefs.KeyEsc);
                    }
                }
            }
            // Both link records are passed to Update in update mode and in create mode; the two
            // mode checks are separate.
            this.ProcessKeys(true);
            if (this.executionControl.IsUpdateMode) {
                this.tableAMSDSPLink9.Update();
                this.tableAMSDSPLink17.Update();
            }
            if (this.executionControl.IsCreateMode) {
                this.tableAMSDSPLink9.Update();
                this.tableAMSDSPLink17.Update();
            }
        }

        private void InitDatabase() {
            tableAMSDSPLink9.SetFields("Rok,KRST,DSP,NaDSP");
            tableAMSDSPLink9.CreateTable();
            tableAMSDSPLink9.SetWhereFilter("(Rok = @RokMin) AND (KRST >= @KRSTMin)");
            tableAMSDSPLink9.SetOrder(tableAMSDSPLink9.GetKey(1, true));
            this.DataSource9tableAMSDSP = tableAMSDSPLink9.GetSource();
            tableAMSDSPLink17.SetFields("Rok,KRST,DSP,NaDSP");
            tableAMSDSPLink17.CreateTable();
            tableAMSDSPLink17.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (DSP >= @DSPMin)");
            tableAMSDSPLink17.SetOrder(tableAMSDSPLink17.GetKey(1, true));
            this.DataSource17tableAMSDSP = tableAMSDSPLink17.GetSource();
        }

        /// <summary>
        /// InitializeForm and Terminate are hooked into the execution control, and PerformGUI
        /// handles flow between tab stops. The update handlers are attached before the dialog is
        /// shown.
        /// </summary>
        public virtual void Run() {
            this.executionControl = new ExecutionControl('M', true, true, true, true);
            this.executionControl.Flow = new GUIFlowControl(PerformGUI);
            this.executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
            this.executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
            RegisterUpdateHandlers();
            executionControl.ShowDialog(this);
        }

        /// <summary>
        /// IsTerminating ensures one run even when OnClosed calls this again. Pending edits are
        /// finalized first, which may write to the grandparent and queue Esc; then the child
        /// programs are stopped, the handlers removed, the form closed, and the sources dropped so
        /// any later load does nothing.
        /// </summary>
        public virtual void Terminate() {
            if (this.executionControl.IsTerminating) {
                return;
            }
            this.executionControl.IsTerminating = true;
            if (this.executionControl.IsEditing && IsDirty()) {
                RowFinalize();
            }
            TaskFinalize();
            if (this.TaskSzukaj_po_nazwie != null) {
                this.TaskSzukaj_po_nazwie.Terminate();
            }
            if (this.ProgPlusiCentr != null) {
                this.ProgPlusiCentr.Terminate();
            }
            if (this.ProgPlusSKRST != null) {
                this.ProgPlusSKRST.Terminate();
            }
            this.executionControl.IsActive = false;
            UnregisterUpdateHandlers();
            CloseForm();
            DataSource9tableAMSDSP = null;
            tableAMSDSPLink9.ResetIdentity();
            DataSource17tableAMSDSP = null;
            tableAMSDSPLink17.ResetIdentity();
        }

        /// <summary>
        /// IsOnClosed is set before Terminate, so CloseForm, reached from Terminate, does not call
        /// Close on a form that is already closing.
        /// </summary>
        protected override void OnClosed(EventArgs e) {
            this.executionControl.IsOnClosed = true;
            Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        /// <summary>
        /// Child programs are closed first; this form is closed only when it is visible and not
        /// already inside OnClosed.
        /// </summary>
        public virtual void CloseForm() {
            if (this.TaskSzukaj_po_nazwie != null) {
                this.TaskSzukaj_po_nazwie.CloseForm();
            }
            if (this.ProgPlusiCentr != null) {
                this.ProgPlusiCentr.CloseForm();
            }
            if (this.ProgPlusSKRST != null) {
                this.ProgPlusSKRST.CloseForm();
            }
            if (!this.Visible || this.executionControl.IsOnClosed) {
                return;
            }
            this.Close();
        }

        /// <summary>
        /// A click on the form background returns focus to the current control while the form is
        /// active.
        /// </summary>
        private void Szukaj_Click(object sender, EventArgs e) {
            if (this.executionControl.IsActive) {
                this.executionControl.FocusCurrent();
            }
        }

        /// <summary>
        /// After finalizing dirty edits, the method returns false without loading whenever a row is
        /// already current (CurrentDataRow is not -1). For example, once row 0 is loaded,
        /// PerformGUI asks for row 1; CurrentDataRow is then 0, the call returns false, and
        /// PerformGUI terminates the form.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber) {
            bool isSuccessful = false;
            this.executionControl.DisableKeys = true;
            if (this.executionControl.IsEditing && IsDirty() && this.executionControl.CurrentDataRow != -1) {
                RowFinalize();
            }
            bool render = true;
            if (this.executionControl.CurrentDataRow != -1) {
                if (render) {
                    this.executionControl.DisableKeys = false;
                    return false;
                }
            }
            // Binding is off during loading, so events raised by the loaders do not touch the
            // editors. RowNumber is stored but not used by the queries, which depend only on the
            // year and the current inputs.
            this.executionControl.BindControls = false;
            isSuccessful = DataInitialize(RowNumber);
            this.executionControl.CurrentDataRow = RowNumber;
            this.executionControl.BindControls = true;
            if (isSuccessful) {
                // Binding before RowInitialize shows the loaded values while buffered keys are
                // handled; binding again afterwards shows any changes those keys made.
                BindControls();
                ResetDirty();
                this.executionControl.DisableKeys = false;
                RowInitialize();
                BindControls();
                return true;
            }
            // On failure the dirty flags are still cleared and the keys are enabled again, so the
            // form does not stay blocked.
            ResetDirty();
            this.executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// Runs the same two loads as LoadTableRow9 and LoadTableRow17, but with the update
        /// handlers detached, so changing v_jest_* or link fields neither refreshes the controls
        /// nor starts a reload. ResetIdentity first clears the identities of the previous rows.
        /// </summary>
        private bool DataInitialize(int RowNumber) {
            UnregisterUpdateHandlers();
            tableAMSDSPLink9.ResetIdentity();
            tableAMSDSPLink17.ResetIdentity();
            if (this.DataSource9tableAMSDSP != null) {
                this.DataSource9tableAMSDSP.AddQuery("RokMin", tableAMSDSPLink9.PrepareRok(parent.parent.v0_Rok.Rok));
                this.DataSource9tableAMSDSP.AddQuery("RokMax", tableAMSDSPLink9.PrepareRok(parent.parent.v0_Rok.Rok));
                this.DataSource9tableAMSDSP.AddQuery("KRSTMin", tableAMSDSPLink9.PrepareKRST(this.v_SKRST));
                this.DataSource9tableAMSDSP.ReinitSource();
            }
            if (this.DataSource9tableAMSDSP != null) {
                if (this.DataSource9tableAMSDSP.HasRow(0)) {
                    DataRowView row = this.DataSource9tableAMSDSP.ReadRow(0);
                    this.tableAMSDSPLink9.ReadIdentity(row);
                    this.tableAMSDSPLink9.ReadRok(row);
                    this.tableAMSDSPLink9.ReadKRST(row);
                    this.tableAMSDSPLink9.ReadDSP(row);
                    this.tableAMSDSPLink9.ReadNaDSP(row);
                    this.v_jest_KRST = true;
                } else {
                    this.tableAMSDSPLink9.ResetIdentity();
                    this.tableAMSDSPLink9.Rok = 0;
                    this.tableAMSDSPLink9.KRST = 0;
                    this.tableAMSDSPLink9.DSP = "";
                    this.tableAMSDSPLink9.NaDSP = "";
                    this.v_jest_KRST = false;
                }
            }
            if (this.DataSource17tableAMSDSP != null) {
                this.DataSource17tableAMSDSP.AddQuery("RokMin", tableAMSDSPLink17.PrepareRok(parent.parent.v0_Rok.Rok));
                this.DataSource17tableAMSDSP.AddQuery("RokMax", tableAMSDSPLink17.PrepareRok(parent.parent.v0_Rok.Rok));
                this.DataSource17tableAMSDSP.AddQuery("KRSTMin", tableAMSDSPLink17.PrepareKRST(this.v_SKRST));
                this.DataSource17tableAMSDSP.AddQuery("KRSTMax", tableAMSDSPLink17.PrepareKRST(this.v_SKRST));
                this.DataSource17tableAMSDSP.AddQuery("DSPMin", tableAMSDSPLink17.PrepareDSP(this.v_SDSP.DSP));
                this.DataSource17tableAMSDSP.ReinitSource();
            }
            if (this.DataSource17tableAMSDSP != null) {
                if (this.DataSource17tableAMSDSP.HasRow(0)) {
                    DataRowView row = this.DataSource17tableAMSDSP.ReadRow(0);
                    this.tableAMSDSPLink17.ReadIdentity(row);
                    this.tableAMSDSPLink17.ReadRok(row);
                    this.tableAMSDSPLink17.ReadKRST(row);
                    this.tableAMSDSPLink17.ReadDSP(row);
                    this.tableAMSDSPLink17.ReadNaDSP(row);
                    this.v_jest_KRSTPlusSDSP = true;
                } else {
                    this.tableAMSDSPLink17.ResetIdentity();
                    this.tableAMSDSPLink17.Rok = 0;
                    this.tableAMSDSPLink17.KRST = 0;
                    this.tableAMSDSPLink17.DSP = "";
                    this.tableAMSDSPLink17.NaDSP = "";
                    this.v_jest_KRSTPlusSDSP = false;
                }
            }
            RegisterUpdateHandlers();
            return true;
        }

        /// <summary>
        /// Takes one key from the shared Keyboard buffer and maps it to an action. The main program
        /// gets the first chance, then close, cancel, exit, zoom, refresh, navigation and mode
        /// events; a handled key is set to null so the later checks skip it. Keys left over go to
        /// GlobalEventHandler and, when sendKeyBack is true, are sent back as keystrokes. The call
        /// at the end handles the next buffered key.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack) {
            bool result = false;
            try {
                // An open ProgPlusSKRST gets the keys first.
                if (this.ProgPlusSKRST != null) {
                    this.ProgPlusSKRST.ProcessKeys(sendKeyBack);
                }
                // Keys that arrive while the control cannot accept them are cleared from the
                // buffer, not kept for later.
                if (!this.executionControl.CanAcceptKeys(this, this.recordInitControl)) {
                    Keyboard.KeyClear();
                    return false;
                }
                // DisableKeys is set only while one key is handled; the finally block clears it
                // even when a handler throws.
                this.executionControl.DisableKeys = true;
                // Peeking first lets an empty buffer return without taking anything.
                string key = Keyboard.PeekKeyBuffer();
                if (String.IsNullOrEmpty(key)) {
                    return false;
                }
                key = Keyboard.PoolKeyBuffer();
                if (Main_Program.Main_Program.This.ProcessKeys(key, this)) {
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventClose)) {
                    Terminate();
                    key = null;
                }
                // Cancel rebuilds the sources and reloads row 0, and terminates the form when that
                // load reports failure.
                if (Keyboard.IsEventKey(key, EventDefs.EventCancel)) {
                    InitDatabase();
                    if (this.RowLoadData(0)) {
                        BindControls();
                    } else {
                        Terminate();
                    }
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventExit)) {
                    Terminate();
                    key = null;
                }
                // Zoom acts only while the KRST editor has focus. An edited value is committed
                // first, then IPlusSKRST runs with it, and its PAR_Rok.Rok is written back into
                // v_SKRST, which raises the update event and reloads the lookups. The key is
                // consumed even when another control has focus.
                if (Keyboard.IsEventKey(key, EventDefs.EventZoom)) {
                    if (this.Editv_SKRST.ContainsFocus || this.ActiveControl == this.Editv_SKRST) {
                        if (key != null) {
                            if (this.executionControl.BindControls && this.Editv_SKRST.Enabled && !this.Editv_SKRST.ReadOnly && this.Editv_SKRST.IsUserModified) {
                                this.v_SKRST = (int)this.Editv_SKRST.Value;
                            }
                            this.ProgPlusSKRST = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusSKRST>(this);
                            this.ProgPlusSKRST.Run(this.v_SKRST);
                            this.v_SKRST = this.ProgPlusSKRST.PAR_Rok.Rok;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            key = null;
                        }
                    }
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh)) {
                    InitDatabase();
                    if (this.RowLoadData(0)) {
                        BindControls();
                    } else {
                        Terminate();
                    }
                    key = null;
                }
                // Shift+Tab is sent only when the active control does not use the key itself.
                if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField)) {
                    if (!Keyboard.AcceptsKey(key, this.ActiveControl)) {
                        Keyboard.SendShiftTabKey();
                    }
                    key = null;
                }
                // Returns true only when focus was moved here and sendKeyBack is false;
                // ProcessCmdKey then swallows the key.
                if (Keyboard.IsEventKey(key, EventDefs.EventNextField)) {
                    if (!Keyboard.AcceptsKey(key, this.ActiveControl) && this.SelectNextControl(this.ActiveControl, true, true, true, true) && !sendKeyBack) {
                        return true;
                    }
                    key = null;
                }
                // Switching between update and select mode changes ReadOnly on every editor, so
                // the controls are bound again at once.
                if (Keyboard.IsEventKey(key, EventDefs.EventModifyRecords)) {
                    this.executionControl.SwitchToUpdate();
                    BindControls();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventQueryRecords)) {
                    this.executionControl.SwitchToSelect();
                    BindControls();
                    key = null;
                }
                // A key that no check above consumed is offered to the global handler, which may
                // consume it as well.
                key = GlobalEventHandler.HandleGlobalEvents(key);
                if (sendKeyBack && key != null) {
                    Keyboard.SendKeys(key);
                }
            } finally {
                this.executionControl.DisableKeys = false;
            }
            ProcessKeys(sendKeyBack);
            return result;
        }

        /// <summary>
        /// The flow runs from the active control before the final bind, and the form terminates if
        /// loading row 0 failed.
        /// </summary>
        private void InitializeForm() {
            bool isSuccessful = true;
            InitDatabase();
            isSuccessful = this.RowLoadData(0);
            this.executionControl.ExecuteFlow(this, null, this.ActiveControl);
            this.BindControls();
            if (!isSuccessful) {
                Terminate();
            }
        }

        private void Szukaj_Shown(object sender, EventArgs e) {
        }

        /// <summary>
        /// Called with the tab index being reached. Leaving the KRST editor (tab index 1, so 2)
        /// toggles vs_bylo_czytane_KRST, which locks that editor and opens the DSP editor when
        /// v_SKRST is non-zero; another pass toggles it back. Passing the DSP editor (4, so 5) sets
        /// vs_bylo_czytane_DSP, and reaching recordFinalizeControl (27) parks the cursor and asks
        /// for the next row.
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard) {
            if (tabIndex == this.Editv_SKRST.TabIndex + 1) {
                this.vs_bylo_czytane_KRST = !this.vs_bylo_czytane_KRST;
                this.ProcessKeys(true);
            }
            if (tabIndex == this.Editv_SDSP_DSP.TabIndex + 1) {
                this.vs_bylo_czytane_DSP = true;
                this.ProcessKeys(true);
            }
            if (tabIndex == this.recordFinalizeControl.TabIndex) {
                this.recordInitControl.Visible = true;
                this.executionControl.CurrentControl = this.recordInitControl;
                this.SelectNextControl(this, true, true, true, true);
                if (!this.RowLoadData(this.executionControl.CurrentDataRow + 1)) {
                    Terminate();
                }
            }
            return true;
        }

        /// <summary>
        /// Puts the key into the buffer and handles it with sendKeyBack false.
        /// </summary>
        private void Szukaj_KeyDown(object sender, KeyEventArgs e) {
            Keyboard.KeyPut(e.KeyData);
            this.ProcessKeys(false);
        }

        /// <summary>
        /// Adapter with the EventHandler signature, so update events can call the private
        /// BindControls.
        /// </summary>
        public virtual void BindControls(object sender, EventArgs e) {
            this.BindControls();
        }

        /// <summary>
        /// Does nothing before Run or while RowLoadData has binding off. The KRST editor is enabled
        /// only while vs_bylo_czytane_KRST is false, the DSP editor only while it is true and
        /// v_SKRST is non-zero, and the name editor only while v_SKRST is 0. For example, v_SKRST
        /// 12 with the flag set leaves only the DSP editor enabled.
        /// </summary>
        private void BindControls() {
            if (this.executionControl == null || !this.executionControl.BindControls) {
                return;
            }
            this.Editv_SKRST.Enabled = (this.vs_bylo_czytane_KRST == false) && ((this.vs_bylo_czytane_KRST == false) || (this.vs_bylo_czytane_KRST && this.v_SKRST != 0));
            this.Editv_SKRST.TabStop = (this.vs_bylo_czytane_KRST == false) && ((this.vs_bylo_czytane_KRST == false) || (this.vs_bylo_czytane_KRST && this.v_SKRST != 0));
            // EnabledLook is computed apart from Enabled, so with the flag set and v_SKRST 12 the
            // KRST editor is disabled but keeps its enabled look.
            this.Editv_SKRST.EnabledLook = (this.vs_bylo_czytane_KRST == false) || (this.vs_bylo_czytane_KRST && this.v_SKRST != 0);
            this.Editv_SKRST.ReadOnly = executionControl.IsSelectMode;
            // NumberEditor holds decimal values; its range is set to 0 to 999 in
            // InitializeComponent.
            decimal newData_Editv_SKRST = (decimal)this.v_SKRST;
            Editv_SKRST.SetValueIfDifferent(newData_Editv_SKRST);
            this.Editv_SDSP_DSP.Enabled = this.vs_bylo_czytane_KRST && this.v_SKRST != 0 && (this.vs_bylo_czytane_KRST == false || (this.vs_bylo_czytane_KRST && this.v_SKRST != 0));
            this.Editv_SDSP_DSP.TabStop = this.vs_bylo_czytane_KRST && this.v_SKRST != 0 && (this.vs_bylo_czytane_KRST == false || (this.vs_bylo_czytane_KRST && this.v_SKRST != 0));
            this.Editv_SDSP_DSP.EnabledLook = (this.vs_bylo_czytane_KRST == false) || (this.vs_bylo_czytane_KRST && this.v_SKRST != 0);
            this.Editv_SDSP_DSP.ReadOnly = executionControl.IsSelectMode;
            string newData_Editv_SDSP_DSP = this.v_SDSP.DSP;
            Editv_SDSP_DSP.SetTextIfDifferent(newData_Editv_SDSP_DSP);
            this.Editv_nazwa_S_Opis.Enabled = this.v_SKRST == 0 && this.v_SKRST == 0;
            this.Editv_nazwa_S_Opis.TabStop = this.v_SKRST == 0 && this.v_SKRST == 0;
            this.Editv_nazwa_S_Opis.EnabledLook = this.v_SKRST == 0;
            this.Editv_nazwa_S_Opis.ReadOnly = executionControl.IsSelectMode;
            string newData_Editv_nazwa_S_Opis = this.v_nazwa.S_Opis;
            Editv_nazwa_S_Opis.SetTextIfDifferent(newData_Editv_nazwa_S_Opis);
            // The field values are pushed to the editors through SetValueIfDifferent and
            // SetTextIfDifferent before the active control is updated.
            Runtime.UpdateActiveControl(this);
        }

        /// <summary>
        /// Records the focused control and clears the status message when the control differs from
        /// the previous one.
        /// </summary>
        private void Editv_SKRST_Enter(object sender, EventArgs e) {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// The editor value is copied into v_SKRST only when binding is on, the editor is editable
        /// and the user changed it, so values shown by BindControls are not written back. The flow
        /// then runs from this control to the newly active one, using PerformGUI as set up in Run.
        /// </summary>
        private void Editv_SKRST_Validated(object sender, EventArgs e) {
            if (this.executionControl.BindControls && this.Editv_SKRST.Enabled && !this.Editv_SKRST.ReadOnly && this.Editv_SKRST.IsUserModified) {
                this.v_SKRST = (int)this.Editv_SKRST.Value;
            }
            this.executionControl.PreviousControl = Editv_SKRST;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        private void Editv_SDSP_DSP_Enter(object sender, EventArgs e) {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Writing DSP raises the holder's eventUpdate_DSP, which reloads the second lookup through
        /// Update_v_SDSP.
        /// </summary>
        private void Editv_SDSP_DSP_Validated(object sender, EventArgs e) {
            if (this.executionControl.BindControls && this.Editv_SDSP_DSP.Enabled && !this.Editv_SDSP_DSP.ReadOnly && this.Editv_SDSP_DSP.IsUserModified) {
                this.v_SDSP.DSP = this.Editv_SDSP_DSP.Text;
            }
            this.executionControl.PreviousControl = Editv_SDSP_DSP;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        private void Editv_nazwa_S_Opis_Enter(object sender, EventArgs e) {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Writing S_Opis raises the holder's event, which only refreshes the controls; the name
        /// search itself runs in RowFinalize.
        /// </summary>
        private void Editv_nazwa_S_Opis_Validated(object sender, EventArgs e) {
            if (this.executionControl.BindControls && this.Editv_nazwa_S_Opis.Enabled && !this.Editv_nazwa_S_Opis.ReadOnly && this.Editv_nazwa_S_Opis.IsUserModified) {
                this.v_nazwa.S_Opis = this.Editv_nazwa_S_Opis.Text;
            }
            this.executionControl.PreviousControl = Editv_nazwa_S_Opis;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        private void ButtonO_K__Enter(object sender, EventArgs e) {
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Records the button as the previous control and runs the flow to the newly active
        /// control.
        /// </summary>
        private void ButtonO_K__Validated(object sender, EventArgs e) {
            this.executionControl.PreviousControl = ButtonO_K_;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Returns focus to the control the user came from, marks re-entry there, then queues and
        /// handles NextField, so pressing O.K. acts like leaving that field forward.
        /// </summary>
        private void ButtonO_K__Click(object sender, EventArgs e) {
            if (this.executionControl.PreviousControl != null) {
                Runtime.Focus(this.executionControl.PreviousControl);
            }
            this.executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventNextField);
            this.ProcessKeys(true);
        }

        /// <summary>
        /// Runs the flow only when the control was not already the previous one, so repeated
        /// validation of the parked cursor does not run it twice.
        /// </summary>
        private void recordInitControl_Validated(object sender, EventArgs e) {
            if (this.executionControl.PreviousControl != sender) {
                this.executionControl.PreviousControl = (Control)sender;
                this.executionControl.CurrentControl = this.ActiveControl;
                this.executionControl.ExecuteFlow(this, null, this.executionControl.CurrentControl);
            }
        }

        private void recordFinalizeControl_Enter(object sender, EventArgs e) {
        }

        /// <summary>
        /// Every command key not flagged by Keyboard.IgnoreNextKey goes into the buffer and through
        /// ProcessKeys with sendKeyBack false; a true result swallows the key, otherwise normal
        /// WinForms handling continues.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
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
        /// Disposes the designer container when there is one, then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The tab indices matter: PerformGUI compares against Editv_SKRST (1), Editv_SDSP_DSP (4)
        /// and recordFinalizeControl (27). The labels and the button have TabStop false, the editor
        /// masks are four and twenty characters long, and KeyPreview lets the form see keys before
        /// its controls do.
        /// </summary>
        private void InitializeComponent() {
            this.LabelKRST = new KMPRuntime.UI.WideLabel();
            this.Editv_SKRST = new KMPRuntime.UI.NumberEditor();
            this.LabelDSP = new KMPRuntime.UI.WideLabel();
            this.Editv_SDSP_DSP = new KMPRuntime.UI.TextEditor();
            this.LabelNazwa = new KMPRuntime.UI.WideLabel();
            this.Editv_nazwa_S_Opis = new KMPRuntime.UI.TextEditor();
            this.ButtonO_K_ = new KMPRuntime.UI.WideButton();
            this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
            this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
            this.SuspendLayout();
            //
            // LabelKRST
            //
            this.LabelKRST.AllowBreak = true;
            this.LabelKRST.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelKRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelKRST.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelKRST.Location = new System.Drawing.Point(20, 13);
            this.LabelKRST.Name = "LabelKRST";
            this.LabelKRST.Size = new System.Drawing.Size(34, 13);
            this.LabelKRST.TabIndex = 0;
            this.LabelKRST.TabStop = false;
            this.LabelKRST.Text = "KRŚT";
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
            // LabelDSP
            //
            this.LabelDSP.AllowBreak = true;
            this.LabelDSP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelDSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelDSP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelDSP.Location = new System.Drawing.Point(20, 39);
            this.LabelDSP.Name = "LabelDSP";
            this.LabelDSP.Size = new System.Drawing.Size(28, 13);
            this.LabelDSP.TabIndex = 0;
            this.LabelDSP.TabStop = false;
            this.LabelDSP.Text = "DSP";
            //
            // Editv_SDSP_DSP
            //
            this.Editv_SDSP_DSP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_SDSP_DSP.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_SDSP_DSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Editv_SDSP_DSP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_SDSP_DSP.Location = new System.Drawing.Point(60, 39);
            this.Editv_SDSP_DSP.Mask = "UUUU";
            this.Editv_SDSP_DSP.Name = "Editv_SDSP_DSP";
            this.Editv_SDSP_DSP.Size = new System.Drawing.Size(38, 16);
            this.Editv_SDSP_DSP.TabIndex = 4;
            this.Editv_SDSP_DSP.TabStop = true;
            this.Editv_SDSP_DSP.Enter += new System.EventHandler(this.Editv_SDSP_DSP_Enter);
            this.Editv_SDSP_DSP.Validated += new System.EventHandler(this.Editv_SDSP_DSP_Validated);
            //
            // LabelNazwa
            //
            this.LabelNazwa.AllowBreak = true;
            this.LabelNazwa.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelNazwa.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelNazwa.Location = new System.Drawing.Point(15, 65);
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
            this.Editv_nazwa_S_Opis.Location = new System.Drawing.Point(60, 65);
            this.Editv_nazwa_S_Opis.Mask = "UUUUUUUUUUUUUUUUUUUU";
            this.Editv_nazwa_S_Opis.Name = "Editv_nazwa_S_Opis";
            this.Editv_nazwa_S_Opis.Size = new System.Drawing.Size(149, 16);
            this.Editv_nazwa_S_Opis.TabIndex = 7;
            this.Editv_nazwa_S_Opis.TabStop = true;
            this.Editv_nazwa_S_Opis.Enter += new System.EventHandler(this.Editv_nazwa_S_Opis_Enter);
            this.Editv_nazwa_S_Opis.Validated += new System.EventHandler(this.Editv_nazwa_S_Opis_Validated);
            //
            // ButtonO_K_
            //
            this.ButtonO_K_.BackColor = System.Drawing.SystemColors.Control;
            this.ButtonO_K_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.ButtonO_K_.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ButtonO_K_.Location = new System.Drawing.Point(140, 91);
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
            this.recordFinalizeControl.TabIndex = 27;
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
            this.ClientSize = new System.Drawing.Size(262, 128);
            this.Controls.Add(this.ButtonO_K_);
            this.Controls.Add(this.Editv_nazwa_S_Opis);
            this.Controls.Add(this.LabelNazwa);
            this.Controls.Add(this.Editv_SDSP_DSP);
            this.Controls.Add(this.LabelDSP);
            this.Controls.Add(this.Editv_SKRST);
            this.Controls.Add(this.LabelKRST);
            this.Controls.Add(this.recordFinalizeControl);
            this.Controls.Add(this.recordInitControl);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(208, 206);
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
