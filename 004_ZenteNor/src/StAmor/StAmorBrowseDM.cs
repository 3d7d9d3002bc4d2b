/*
 * Edits a single record keyed by KRST and DSP for the grandparent program's v0_Rok, in a modal
 * form. Run wires the update handlers and opens the dialog. InitializeForm then copies the
 * parent's row when P_Modyfikacja is set, builds four database lookups and loads row 0. Each bound
 * variable pairs a backing field, a dirty flag and an update event: a change to v_SKRST or v_DSP
 * re-queries the lookups, and every change rebinds the controls. Keys pass through ProcessKeys and
 * field checks run in PerformGUI. Reaching the end of the tab order finalizes the row, runs the
 * Zapis task and closes the form.
 */
namespace ZenteNor.StAmor {
    using System;
    using System.ComponentModel;
    using KMPRuntime.UI;
    using System.Windows.Forms;
    using System.Drawing;
    using KMPRuntime.Flow;
    using ZenteNor.Const;
    using RalsaDex;
    using ZenteNor.AllPrograms;
    using ZenteNor;
    using KMPRuntime;
    using KMPRuntime.Database;
    using KMPRuntime.Lang;
    
    /// <summary>
    /// A modal edit form that holds its own bound variables instead of binding controls straight to
    /// table rows. The StAmorBrowse parent, and that parent's own parent, supply the lookup keys
    /// and receive the edited KRST and DSP.
    /// </summary>
    public class StAmorBrowseDM : System.Windows.Forms.Form {
        
        /// <summary>
        /// Created afresh in Run. It holds the mode (select, update or create), the BindControls
        /// and DisableKeys switches, the current row and control, and the flags that stop
        /// Terminate, RowFinalize and TaskFinalize from running twice. Many methods use it without
        /// a null check; BindControls is the exception. Run must therefore come before anything
        /// else.
        /// </summary>
        public KMPRuntime.Flow.ExecutionControl executionControl;
        
        /// <summary>
        /// Registry built in RegisterFields. It gives the runtime access by name to each variable
        /// and linked table column: read it, set it through its property, set it raw, or read its
        /// dirty flag.
        /// </summary>
        public KMPRuntime.Lang.FieldStack reflect;
        
        /// <summary>
        /// Every bound variable follows the same pattern: a format constant for string conversion,
        /// a public backing field, an isDirty flag set by the property setter, and an onUpdate
        /// delegate fired after a real change. Every boolean variable here uses the X format.
        /// </summary>
        private const string format_P_Modyfikacja = "X";
        
        /// <summary>
        /// Run(bool?) writes this field directly before the form opens, so it raises no dirty flag
        /// and no event. When true, TaskInitialize copies the parent's row in and the KRST and DSP
        /// editors stay locked. When false, PerformGUI applies the existence checks for KRST and
        /// DSP.
        /// </summary>
        public bool field_P_Modyfikacja;
        
        /// <summary>
        /// The setter sets it on any real change, and ResetDirty clears it after each row load. It
        /// therefore reflects only changes made since the last load.
        /// </summary>
        public bool isDirty_P_Modyfikacja;
        
        private const string format_v_SKRST = "###Z0";
        
        public int field_v_SKRST;
        
        public bool isDirty_v_SKRST;
        
        private const string format_v_DSP = "UUUU";
        
        /// <summary>
        /// Starts as ZeroStr of an empty string under the UUUU format, the same normalization that
        /// every assignment through v_DSP goes through. Assigning an empty string to a fresh form
        /// therefore finds no difference and fires no event.
        /// </summary>
        public string field_v_DSP = KMPRuntime.Lang.Language.ZeroStr("", format_v_DSP);
        
        public bool isDirty_v_DSP;
        
        private const string format_v_ProcOd = "###.##";
        
        /// <summary>
        /// The setter keeps it to two decimals, even though its editor shows one decimal place.
        /// PerformGUI requires it not to exceed v_ProcDo.
        /// </summary>
        public decimal field_v_ProcOd;
        
        public bool isDirty_v_ProcOd;
        
        private const string format_v_ProcDo = "###.##";
        
        public decimal field_v_ProcDo;
        
        public bool isDirty_v_ProcDo;
        
        private const string format_v_wspPodwLin = "##.##";
        
        /// <summary>
        /// PerformGUI checks it against MinWspPowd and MaxWspPodw from the AMParAmor row, and
        /// against per-group limits taken from the hundreds digit of v_SKRST.
        /// </summary>
        public decimal field_v_wspPodwLin;
        
        public bool isDirty_v_wspPodwLin;
        
        private const string format_v_popB_WspPodwLin = "X";
        
        /// <summary>
        /// Holds the yes/no answer from the group 0 and 8 question in PerformGUI. It is reset to
        /// false each time that check runs, so an earlier answer never carries over.
        /// </summary>
        public bool field_v_popB_WspPodwLin;
        
        public bool isDirty_v_popB_WspPodwLin;
        
        private const string format_v_popC_WspPodwLin = "X";
        
        /// <summary>
        /// Holds the answer from the group 1 and 2 question in PerformGUI, reset to false before
        /// each run of that check.
        /// </summary>
        public bool field_v_popC_WspPodwLin;
        
        public bool isDirty_v_popC_WspPodwLin;
        
        private const string format_v_popD_WspPodwLin = "X";
        
        public bool field_v_popD_WspPodwLin;
        
        public bool isDirty_v_popD_WspPodwLin;
        
        private const string format_v_wspPodwDeg = "##.##";
        
        /// <summary>
        /// PerformGUI sets it to 2 for a new entry that leaves the linear coefficient with this
        /// still at zero. On leaving its own editor it must be above zero and not above
        /// WspPodwSpec.
        /// </summary>
        public decimal field_v_wspPodwDeg;
        
        public bool isDirty_v_wspPodwDeg;
        
        private const string format_v_DSP_1 = "X";
        
        /// <summary>
        /// True when LoadTableRow37tableAMSDSP found a row for the current keys. PerformGUI uses it
        /// to refuse a DSP that is missing while the KRST row has WDSP set.
        /// </summary>
        public bool field_v_DSP_1;
        
        public bool isDirty_v_DSP_1;
        
        private const string format_v_KRST = "X";
        
        /// <summary>
        /// True when the AMSKRST lookup found a row for v_SKRST and the grandparent's v0_Rok. A new
        /// entry cannot leave the KRST field while it is false.
        /// </summary>
        public bool field_v_KRST;
        
        public bool isDirty_v_KRST;
        
        private const string format_v_juzJest = "X";
        
        /// <summary>
        /// True when a StAmor row already exists for the same v0_Rok, KRST and DSP. A new entry is
        /// then refused at the DSP field.
        /// </summary>
        public bool field_v_juzJest;
        
        public bool isDirty_v_juzJest;
        
        private const string format_vButtonOK = "XXXXX";
        
        /// <summary>
        /// BindControls passes it through Language.Str with the caption format to build the OK
        /// button text.
        /// </summary>
        public string field_vButtonOK = KMPRuntime.Lang.Language.ZeroStr("", format_vButtonOK);
        
        public bool isDirty_vButtonOK;
        
        private const string format_vOK = "X";
        
        public bool field_vOK;
        
        /// <summary>
        /// Display strings for vOK. The vOK_String getter returns the first for true and the second
        /// for false, and its setter parses input against this list.
        /// </summary>
        public string[] range_vOK = new string[] {
                "Tak",
                "Nie"};
        
        public bool isDirty_vOK;
        
        /// <summary>
        /// Set by the second constructor. The code reaches through parent to its parent for v0_Rok,
        /// PAR_Rok and the P_Range bounds, and writes v0_SKRST, v0_SDSP and v0_Modyfikacja back
        /// there. Every query path uses parent.parent, so data can load only after parent is
        /// assigned.
        /// </summary>
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public StAmorBrowse parent;
        
        /// <summary>
        /// InitDatabase creates these data engines and Terminate sets them back to null. Every
        /// loader tests for null first, so setters can fire the reload handlers before InitDatabase
        /// without touching the database.
        /// </summary>
        private KMPRuntime.Database.DataEngine DataSource37tableAMSDSP;
        
        private KMPRuntime.Database.DataEngine DataSource45tableAMSKRST;
        
        private KMPRuntime.Database.DataEngine DataSource54tableStAmor;
        
        private KMPRuntime.Database.DataEngine DataSource60tableAMParAmor;
        
        /// <summary>
        /// Row holders for the four lookups. Each takes its values from the first matching row, or
        /// is reset to zeros and empty strings when nothing matches. Their own column events also
        /// rebind the controls.
        /// </summary>
        public RalsaDex.TableAMSDSP tableAMSDSPLink37 = new RalsaDex.TableAMSDSP();
        
        public RalsaDex.TableAMSKRST tableAMSKRSTLink45 = new RalsaDex.TableAMSKRST();
        
        public RalsaDex.TableStAmor tableStAmorLink54 = new RalsaDex.TableStAmor();
        
        public RalsaDex.TableAMParAmor tableAMParAmorLink60 = new RalsaDex.TableAMParAmor();
        
        /// <summary>
        /// Sub-programs taken from the class repository when first needed. Terminate, CloseForm and
        /// ProcessKeys forward to each one that is not null.
        /// </summary>
        public ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
        
        public ZenteNor.AllPrograms.IPlusSKRST ProgPlusSKRST;
        
        public ZenteNor.AllPrograms.IPlusSDSP ProgPlusSDSP;
        
        public ZenteNor.AllPrograms.IiTN_decyzja ProgiTN_decyzja;
        
        public ZenteNor.AllPrograms.IPlusiNacisnij_klawisz ProgPlusiNacisnij_klawisz;
        /// <summary>
        /// Backing delegates for the eventUpdate_* events. The setters invoke them directly after a
        /// value changes, and RegisterUpdateHandlers attaches the form's own refresh handlers to
        /// them.
        /// </summary>
        private System.EventHandler onUpdate_P_Modyfikacja;
        private System.EventHandler onUpdate_v_SKRST;
        private System.EventHandler onUpdate_v_DSP;
        private System.EventHandler onUpdate_v_ProcOd;
        private System.EventHandler onUpdate_v_ProcDo;
        private System.EventHandler onUpdate_v_wspPodwLin;
        private System.EventHandler onUpdate_v_popB_WspPodwLin;
        private System.EventHandler onUpdate_v_popC_WspPodwLin;
        private System.EventHandler onUpdate_v_popD_WspPodwLin;
        private System.EventHandler onUpdate_v_wspPodwDeg;
        private System.EventHandler onUpdate_v_DSP_1;
        private System.EventHandler onUpdate_v_KRST;
        private System.EventHandler onUpdate_v_juzJest;
        private System.EventHandler onUpdate_vButtonOK;
        private System.EventHandler onUpdate_vOK;
        /// <summary>
        /// Created in RowFinalize when the row is accepted without Esc. Terminate, CloseForm and
        /// ProcessKeys forward to it afterwards.
        /// </summary>
        public Zapis TaskZapis;
        private System.ComponentModel.IContainer components;
        
        /// <summary>
        /// Leaves parent null, so parent must be assigned before Run; every query reads
        /// parent.parent.
        /// </summary>
        public StAmorBrowseDM() {
            this.InitializeComponent();
            this.RegisterFields();
        }
        
        /// <summary>
        /// Used by Provide. Parent is set here, and all data work waits until Run.
        /// </summary>
        public StAmorBrowseDM(StAmorBrowse parentControl) {
            this.InitializeComponent();
            this.parent = parentControl;
            this.RegisterFields();
        }
        
        /// <summary>
        /// Exposes the format constant so callers can format or parse the value the same way the
        /// matching _String property does.
        /// </summary>
        public virtual string FormatP_Modyfikacja {
            get {
                return format_P_Modyfikacja;
            }
        }
        
        /// <summary>
        /// The setter acts only on a real change. It then marks the field dirty and invokes
        /// onUpdate, which RegisterUpdateHandlers routes to BindControls. Assigning the same value
        /// again does nothing.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool P_Modyfikacja {
            get {
                return this.field_P_Modyfikacja;
            }
            set {
                if ((this.field_P_Modyfikacja != value)) {
                    this.field_P_Modyfikacja = value;
                    this.isDirty_P_Modyfikacja = true;
                    if ((this.onUpdate_P_Modyfikacja != null)) {
                        this.onUpdate_P_Modyfikacja(this, null);
                    }
                }
            }
        }
        
        /// <summary>
        /// String view under the X format. The setter parses with ValBool and no range list, then
        /// goes through the bool setter, so the dirty flag and event still follow.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string P_Modyfikacja_String {
            get {
                return KMPRuntime.Lang.Language.Str(this.P_Modyfikacja, format_P_Modyfikacja);
            }
            set {
                this.P_Modyfikacja = KMPRuntime.Lang.Language.ValBool(value, format_P_Modyfikacja, null);
            }
        }
        
        public virtual string Formatv_SKRST {
            get {
                return format_v_SKRST;
            }
        }
        
        /// <summary>
        /// Once handlers are registered, any real change fires Update_v_SKRST. That reloads the
        /// AMSDSP, AMSKRST and StAmor lookups before rebinding.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int v_SKRST {
            get {
                return this.field_v_SKRST;
            }
            set {
                if ((this.field_v_SKRST != value)) {
                    this.field_v_SKRST = value;
                    this.isDirty_v_SKRST = true;
                    if ((this.onUpdate_v_SKRST != null)) {
                        this.onUpdate_v_SKRST(this, null);
                    }
                }
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_SKRST_String {
            get {
                return KMPRuntime.Lang.Language.Str(this.v_SKRST, format_v_SKRST);
            }
            set {
                // Parses with the ###Z0 format. The result still goes through the v_SKRST setter,
                // so it can trigger the lookup reload.
                this.v_SKRST = KMPRuntime.Lang.Language.ValInt(value, format_v_SKRST);
            }
        }
        
        public virtual string Formatv_DSP {
            get {
                return format_v_DSP;
            }
        }
        
        /// <summary>
        /// The change test compares normalized text, so the stored value is always the ZeroStr
        /// result and never the raw input.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_DSP {
            get {
                return this.field_v_DSP;
            }
            set {
                // ZeroStr is applied once to compare and once to store. Both calls must keep the
                // same format, or the comparison and the stored value would disagree.
                if ((this.field_v_DSP != KMPRuntime.Lang.Language.ZeroStr(value, format_v_DSP))) {
                    this.field_v_DSP = KMPRuntime.Lang.Language.ZeroStr(value, format_v_DSP);
                    this.isDirty_v_DSP = true;
                    if ((this.onUpdate_v_DSP != null)) {
                        this.onUpdate_v_DSP(this, null);
                    }
                }
            }
        }
        
        public virtual string Formatv_ProcOd {
            get {
                return format_v_ProcOd;
            }
        }
        
        /// <summary>
        /// Stores the value rounded to two decimals and compares the rounded value. Writing 12.344
        /// while 12.34 is held changes nothing and fires no event; writing 12.346 stores 12.35.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual decimal v_ProcOd {
            get {
                return this.field_v_ProcOd;
            }
            set {
                if ((this.field_v_ProcOd != KMPRuntime.Lang.Numbers.Round(value, 2))) {
                    this.field_v_ProcOd = KMPRuntime.Lang.Numbers.Round(value, 2);
                    this.isDirty_v_ProcOd = true;
                    if ((this.onUpdate_v_ProcOd != null)) {
                        this.onUpdate_v_ProcOd(this, null);
                    }
                }
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_ProcOd_String {
            get {
                return KMPRuntime.Lang.Language.Str(this.v_ProcOd, format_v_ProcOd);
            }
            set {
                // Parses with the ###.## format; the setter then rounds the parsed value to two
                // decimals.
                this.v_ProcOd = KMPRuntime.Lang.Language.ValDec(value, format_v_ProcOd, 0);
            }
        }
        
        public virtual string Formatv_ProcDo {
            get {
                return format_v_ProcDo;
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual decimal v_ProcDo {
            get {
                return this.field_v_ProcDo;
            }
            set {
                if ((this.field_v_ProcDo != KMPRuntime.Lang.Numbers.Round(value, 2))) {
                    this.field_v_ProcDo = KMPRuntime.Lang.Numbers.Round(value, 2);
                    this.isDirty_v_ProcDo = true;
                    if ((this.onUpdate_v_ProcDo != null)) {
                        this.onUpdate_v_ProcDo(this, null);
                    }
                }
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_ProcDo_String {
            get {
                return KMPRuntime.Lang.Language.Str(this.v_ProcDo, format_v_ProcDo);
            }
            set {
                this.v_ProcDo = KMPRuntime.Lang.Language.ValDec(value, format_v_ProcDo, 0);
            }
        }
        
        public virtual string Formatv_wspPodwLin {
            get {
                return format_v_wspPodwLin;
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual decimal v_wspPodwLin {
            get {
                return this.field_v_wspPodwLin;
            }
            set {
                // Rounded to two decimals like v_ProcOd. Its editor allows at most 9.9, which fits
                // the ##.## format.
                if ((this.field_v_wspPodwLin != KMPRuntime.Lang.Numbers.Round(value, 2))) {
                    this.field_v_wspPodwLin = KMPRuntime.Lang.Numbers.Round(value, 2);
                    this.isDirty_v_wspPodwLin = true;
                    if ((this.onUpdate_v_wspPodwLin != null)) {
                        this.onUpdate_v_wspPodwLin(this, null);
                    }
                }
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_wspPodwLin_String {
            get {
                return KMPRuntime.Lang.Language.Str(this.v_wspPodwLin, format_v_wspPodwLin);
            }
            set {
                this.v_wspPodwLin = KMPRuntime.Lang.Language.ValDec(value, format_v_wspPodwLin, 0);
            }
        }
        
        public virtual string Formatv_popB_WspPodwLin {
            get {
                return format_v_popB_WspPodwLin;
            }
        }
        
        /// <summary>
        /// Written by PerformGUI from the answer in the decision dialog. It is also reachable
        /// through the field registry.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool v_popB_WspPodwLin {
            get {
                return this.field_v_popB_WspPodwLin;
            }
            set {
                if ((this.field_v_popB_WspPodwLin != value)) {
                    this.field_v_popB_WspPodwLin = value;
                    this.isDirty_v_popB_WspPodwLin = true;
                    if ((this.onUpdate_v_popB_WspPodwLin != null)) {
                        this.onUpdate_v_popB_WspPodwLin(this, null);
                    }
                }
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_popB_WspPodwLin_String {
            get {
                return KMPRuntime.Lang.Language.Str(this.v_popB_WspPodwLin, format_v_popB_WspPodwLin);
            }
            set {
                this.v_popB_WspPodwLin = KMPRuntime.Lang.Language.ValBool(value, format_v_popB_WspPodwLin, null);
            }
        }
        
        public virtual string Formatv_popC_WspPodwLin {
            get {
                return format_v_popC_WspPodwLin;
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool v_popC_WspPodwLin {
            get {
                return this.field_v_popC_WspPodwLin;
            }
            set {
                if ((this.field_v_popC_WspPodwLin != value)) {
                    this.field_v_popC_WspPodwLin = value;
                    this.isDirty_v_popC_WspPodwLin = true;
                    if ((this.onUpdate_v_popC_WspPodwLin != null)) {
                        this.onUpdate_v_popC_WspPodwLin(this, null);
                    }
                }
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_popC_WspPodwLin_String {
            get {
                return KMPRuntime.Lang.Language.Str(this.v_popC_WspPodwLin, format_v_popC_WspPodwLin);
            }
            set {
                this.v_popC_WspPodwLin = KMPRuntime.Lang.Language.ValBool(value, format_v_popC_WspPodwLin, null);
            }
        }
        
        public virtual string Formatv_popD_WspPodwLin {
            get {
                return format_v_popD_WspPodwLin;
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool v_popD_WspPodwLin {
            get {
                return this.field_v_popD_WspPodwLin;
            }
            set {
                if ((this.field_v_popD_WspPodwLin != value)) {
                    this.field_v_popD_WspPodwLin = value;
                    this.isDirty_v_popD_WspPodwLin = true;
                    if ((this.onUpdate_v_popD_WspPodwLin != null)) {
                        this.onUpdate_v_popD_WspPodwLin(this, null);
                    }
                }
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_popD_WspPodwLin_String {
            get {
                return KMPRuntime.Lang.Language.Str(this.v_popD_WspPodwLin, format_v_popD_WspPodwLin);
            }
            set {
                this.v_popD_WspPodwLin = KMPRuntime.Lang.Language.ValBool(value, format_v_popD_WspPodwLin, null);
            }
        }
        
        public virtual string Formatv_wspPodwDeg {
            get {
                return format_v_wspPodwDeg;
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual decimal v_wspPodwDeg {
            get {
                return this.field_v_wspPodwDeg;
            }
            set {
                // Rounded like the other decimals. PerformGUI gives it 2 when a new entry leaves
                // the linear coefficient with this still zero.
                if ((this.field_v_wspPodwDeg != KMPRuntime.Lang.Numbers.Round(value, 2))) {
                    this.field_v_wspPodwDeg = KMPRuntime.Lang.Numbers.Round(value, 2);
                    this.isDirty_v_wspPodwDeg = true;
                    if ((this.onUpdate_v_wspPodwDeg != null)) {
                        this.onUpdate_v_wspPodwDeg(this, null);
                    }
                }
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_wspPodwDeg_String {
            get {
                return KMPRuntime.Lang.Language.Str(this.v_wspPodwDeg, format_v_wspPodwDeg);
            }
            set {
                this.v_wspPodwDeg = KMPRuntime.Lang.Language.ValDec(value, format_v_wspPodwDeg, 0);
            }
        }
        
        public virtual string Formatv_DSP_1 {
            get {
                return format_v_DSP_1;
            }
        }
        
        /// <summary>
        /// Only the AMSDSP loaders set it. Because the setter fires only on a change, BindControls
        /// runs each time an AMSDSP lookup's found/not-found outcome differs from the last one.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool v_DSP_1 {
            get {
                return this.field_v_DSP_1;
            }
            set {
                if ((this.field_v_DSP_1 != value)) {
                    this.field_v_DSP_1 = value;
                    this.isDirty_v_DSP_1 = true;
                    if ((this.onUpdate_v_DSP_1 != null)) {
                        this.onUpdate_v_DSP_1(this, null);
                    }
                }
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_DSP_1_String {
            get {
                return KMPRuntime.Lang.Language.Str(this.v_DSP_1, format_v_DSP_1);
            }
            set {
                this.v_DSP_1 = KMPRuntime.Lang.Language.ValBool(value, format_v_DSP_1, null);
            }
        }
        
        public virtual string Formatv_KRST {
            get {
                return format_v_KRST;
            }
        }
        
        /// <summary>
        /// Set by the AMSKRST loaders. A change rebinds the form, which also recomputes from WDSP
        /// whether the DSP editor and its picker button are enabled.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool v_KRST {
            get {
                return this.field_v_KRST;
            }
            set {
                if ((this.field_v_KRST != value)) {
                    this.field_v_KRST = value;
                    this.isDirty_v_KRST = true;
                    if ((this.onUpdate_v_KRST != null)) {
                        this.onUpdate_v_KRST(this, null);
                    }
                }
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_KRST_String {
            get {
                return KMPRuntime.Lang.Language.Str(this.v_KRST, format_v_KRST);
            }
            set {
                this.v_KRST = KMPRuntime.Lang.Language.ValBool(value, format_v_KRST, null);
            }
        }
        
        public virtual string Formatv_juzJest {
            get {
                return format_v_juzJest;
            }
        }
        
        /// <summary>
        /// Set by the StAmor loaders according to whether a row with the same keys exists.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool v_juzJest {
            get {
                return this.field_v_juzJest;
            }
            set {
                if ((this.field_v_juzJest != value)) {
                    this.field_v_juzJest = value;
                    this.isDirty_v_juzJest = true;
                    if ((this.onUpdate_v_juzJest != null)) {
                        this.onUpdate_v_juzJest(this, null);
                    }
                }
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_juzJest_String {
            get {
                return KMPRuntime.Lang.Language.Str(this.v_juzJest, format_v_juzJest);
            }
            set {
                this.v_juzJest = KMPRuntime.Lang.Language.ValBool(value, format_v_juzJest, null);
            }
        }
        
        public virtual string FormatvButtonOK {
            get {
                return format_vButtonOK;
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string vButtonOK {
            get {
                return this.field_vButtonOK;
            }
            set {
                // Normalizes through the XXXXX format before comparing and storing, in the same
                // way as v_DSP.
                if ((this.field_vButtonOK != KMPRuntime.Lang.Language.ZeroStr(value, format_vButtonOK))) {
                    this.field_vButtonOK = KMPRuntime.Lang.Language.ZeroStr(value, format_vButtonOK);
                    this.isDirty_vButtonOK = true;
                    if ((this.onUpdate_vButtonOK != null)) {
                        this.onUpdate_vButtonOK(this, null);
                    }
                }
            }
        }
        
        public virtual string FormatvOK {
            get {
                return format_vOK;
            }
        }
        
        /// <summary>
        /// A change rebinds the controls. Only the field registry and vOK_String write it.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool vOK {
            get {
                return this.field_vOK;
            }
            set {
                if ((this.field_vOK != value)) {
                    this.field_vOK = value;
                    this.isDirty_vOK = true;
                    if ((this.onUpdate_vOK != null)) {
                        this.onUpdate_vOK(this, null);
                    }
                }
            }
        }
        
        /// <summary>
        /// Returns Tak for true and Nie for false, matching range_vOK, so the setter can parse what
        /// this getter returns.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string vOK_String {
            get {
                if (this.vOK) {
                    return "Tak";
                }
                if ((this.vOK == false)) {
                    return "Nie";
                }
                return "";
            }
            set {
                this.vOK = KMPRuntime.Lang.Language.ValBool(value, format_vOK, this.range_vOK);
            }
        }
        
        public event System.EventHandler eventUpdate_P_Modyfikacja {
            // MethodImplOptions.Synchronized locks the form instance for each add and remove, so
            // concurrent subscriptions do not interleave. The setters raise the delegate without
            // taking any lock.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onUpdate_P_Modyfikacja += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onUpdate_P_Modyfikacja -= value;
            }
        }
        
        public event System.EventHandler eventUpdate_v_SKRST {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onUpdate_v_SKRST += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onUpdate_v_SKRST -= value;
            }
        }
        
        public event System.EventHandler eventUpdate_v_DSP {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onUpdate_v_DSP += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onUpdate_v_DSP -= value;
            }
        }
        
        public event System.EventHandler eventUpdate_v_ProcOd {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onUpdate_v_ProcOd += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onUpdate_v_ProcOd -= value;
            }
        }
        
        public event System.EventHandler eventUpdate_v_ProcDo {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onUpdate_v_ProcDo += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onUpdate_v_ProcDo -= value;
            }
        }
        
        public event System.EventHandler eventUpdate_v_wspPodwLin {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onUpdate_v_wspPodwLin += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onUpdate_v_wspPodwLin -= value;
            }
        }
        
        public event System.EventHandler eventUpdate_v_popB_WspPodwLin {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onUpdate_v_popB_WspPodwLin += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onUpdate_v_popB_WspPodwLin -= value;
            }
        }
        
        public event System.EventHandler eventUpdate_v_popC_WspPodwLin {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onUpdate_v_popC_WspPodwLin += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onUpdate_v_popC_WspPodwLin -= value;
            }
        }
        
        public event System.EventHandler eventUpdate_v_popD_WspPodwLin {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onUpdate_v_popD_WspPodwLin += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onUpdate_v_popD_WspPodwLin -= value;
            }
        }
        
        public event System.EventHandler eventUpdate_v_wspPodwDeg {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onUpdate_v_wspPodwDeg += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onUpdate_v_wspPodwDeg -= value;
            }
        }
        
        public event System.EventHandler eventUpdate_v_DSP_1 {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onUpdate_v_DSP_1 += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onUpdate_v_DSP_1 -= value;
            }
        }
        
        public event System.EventHandler eventUpdate_v_KRST {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onUpdate_v_KRST += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onUpdate_v_KRST -= value;
            }
        }
        
        public event System.EventHandler eventUpdate_v_juzJest {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onUpdate_v_juzJest += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onUpdate_v_juzJest -= value;
            }
        }
        
        public event System.EventHandler eventUpdate_vButtonOK {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onUpdate_vButtonOK += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onUpdate_vButtonOK -= value;
            }
        }
        
        public event System.EventHandler eventUpdate_vOK {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onUpdate_vOK += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onUpdate_vOK -= value;
            }
        }
        
        /// <summary>
        /// Every lookup except AMParAmor filters on v_SKRST, so a KRST change re-runs those three
        /// queries and rebinds once at the end. AMParAmor depends only on v0_Rok and keeps its
        /// loaded values.
        /// </summary>
        private void Update_v_SKRST(object sender, System.EventArgs e) {
            this.LoadTableRow37tableAMSDSP();
            this.LoadTableRow45tableAMSKRST();
            this.LoadTableRow54tableStAmor();
            this.BindControls();
        }
        
        /// <summary>
        /// AMSKRST does not filter on DSP, so a DSP change re-queries only the AMSDSP and StAmor
        /// lookups.
        /// </summary>
        private void Update_v_DSP(object sender, System.EventArgs e) {
            this.LoadTableRow37tableAMSDSP();
            this.LoadTableRow54tableStAmor();
            this.BindControls();
        }
        
        /// <summary>
        /// Queries AMSDSP for the grandparent's v0_Rok, v_SKRST and v_DSP. It copies the first row
        /// into tableAMSDSPLink37, or clears the link when nothing matches, and records the outcome
        /// in v_DSP_1.
        /// </summary>
        private void LoadTableRow37tableAMSDSP() {
            if ((this.DataSource37tableAMSDSP != null)) {
                // Min and Max get the same prepared value, and the filter set in InitDatabase
                // reads only the Min parameters. The lookup is therefore an exact match on all
                // three keys.
                this.DataSource37tableAMSDSP.AddQuery("RokMin", this.tableAMSDSPLink37.PrepareRok(this.parent.parent.v0_Rok));
                this.DataSource37tableAMSDSP.AddQuery("RokMax", this.tableAMSDSPLink37.PrepareRok(this.parent.parent.v0_Rok));
                this.DataSource37tableAMSDSP.AddQuery("KRSTMin", this.tableAMSDSPLink37.PrepareKRST(this.v_SKRST));
                this.DataSource37tableAMSDSP.AddQuery("KRSTMax", this.tableAMSDSPLink37.PrepareKRST(this.v_SKRST));
                this.DataSource37tableAMSDSP.AddQuery("DSPMin", this.tableAMSDSPLink37.PrepareDSP(this.v_DSP));
                this.DataSource37tableAMSDSP.AddQuery("DSPMax", this.tableAMSDSPLink37.PrepareDSP(this.v_DSP));
                // ReinitSource re-runs the query with the parameters just added, before the row is
                // read below.
                this.DataSource37tableAMSDSP.ReinitSource();
            }
            if ((this.DataSource37tableAMSDSP != null)) {
                // Only row 0 is read, which is the first match in the order set by InitDatabase.
                if (this.DataSource37tableAMSDSP.HasRow(0)) {
                    System.Data.DataRowView dataRow37 = this.DataSource37tableAMSDSP.ReadRow(0);
                    this.tableAMSDSPLink37.ReadIdentity(dataRow37);
                    this.tableAMSDSPLink37.ReadRok(dataRow37);
                    this.tableAMSDSPLink37.ReadKRST(dataRow37);
                    this.tableAMSDSPLink37.ReadDSP(dataRow37);
                    this.tableAMSDSPLink37.ReadNaDSP(dataRow37);
                    // When the flag changes, its update event fires and the controls rebind.
                    this.v_DSP_1 = true;
                }
                else {
                    // With no match the link goes back to zeros and empty strings, so values from
                    // an earlier key do not stay on the form.
                    this.tableAMSDSPLink37.ResetIdentity();
                    this.tableAMSDSPLink37.Rok = 0;
                    this.tableAMSDSPLink37.KRST = 0;
                    this.tableAMSDSPLink37.DSP = "";
                    this.tableAMSDSPLink37.NaDSP = "";
                    this.v_DSP_1 = false;
                }
            }
        }
        
        /// <summary>
        /// Queries AMSKRST by v0_Rok and v_SKRST alone, filling Nazwa1, Nazwa2 and WDSP, and
        /// records in v_KRST whether a row was found.
        /// </summary>
        private void LoadTableRow45tableAMSKRST() {
            if ((this.DataSource45tableAMSKRST != null)) {
                this.DataSource45tableAMSKRST.AddQuery("RokMin", this.tableAMSKRSTLink45.PrepareRok(this.parent.parent.v0_Rok));
                this.DataSource45tableAMSKRST.AddQuery("RokMax", this.tableAMSKRSTLink45.PrepareRok(this.parent.parent.v0_Rok));
                this.DataSource45tableAMSKRST.AddQuery("KRSTMin", this.tableAMSKRSTLink45.PrepareKRST(this.v_SKRST));
                this.DataSource45tableAMSKRST.AddQuery("KRSTMax", this.tableAMSKRSTLink45.PrepareKRST(this.v_SKRST));
                this.DataSource45tableAMSKRST.ReinitSource();
            }
            if ((this.DataSource45tableAMSKRST != null)) {
                if (this.DataSource45tableAMSKRST.HasRow(0)) {
                    System.Data.DataRowView dataRow45 = this.DataSource45tableAMSKRST.ReadRow(0);
                    this.tableAMSKRSTLink45.ReadIdentity(dataRow45);
                    this.tableAMSKRSTLink45.ReadRok(dataRow45);
                    this.tableAMSKRSTLink45.ReadKRST(dataRow45);
                    this.tableAMSKRSTLink45.ReadNazwa1(dataRow45);
                    this.tableAMSKRSTLink45.ReadNazwa2(dataRow45);
                    this.tableAMSKRSTLink45.ReadWDSP(dataRow45);
                    // A found row also brings Nazwa1, Nazwa2 and WDSP. BindControls shows the
                    // names and uses WDSP to enable the DSP editor.
                    this.v_KRST = true;
                }
                else {
                    this.tableAMSKRSTLink45.ResetIdentity();
                    this.tableAMSKRSTLink45.Rok = 0;
                    this.tableAMSKRSTLink45.KRST = 0;
                    this.tableAMSKRSTLink45.Nazwa1 = "";
                    this.tableAMSKRSTLink45.Nazwa2 = "";
                    // WDSP false on a miss also disables Editv_DSP and Button__1 in BindControls.
                    this.tableAMSKRSTLink45.WDSP = false;
                    this.v_KRST = false;
                }
            }
        }
        
        /// <summary>
        /// Checks whether a StAmor row with the same v0_Rok, KRST and DSP exists, and passes the
        /// answer to PerformGUI through v_juzJest.
        /// </summary>
        private void LoadTableRow54tableStAmor() {
            if ((this.DataSource54tableStAmor != null)) {
                this.DataSource54tableStAmor.AddQuery("RokMin", this.tableStAmorLink54.PrepareRok(this.parent.parent.v0_Rok));
                this.DataSource54tableStAmor.AddQuery("RokMax", this.tableStAmorLink54.PrepareRok(this.parent.parent.v0_Rok));
                this.DataSource54tableStAmor.AddQuery("KRSTMin", this.tableStAmorLink54.PrepareKRST(this.v_SKRST));
                this.DataSource54tableStAmor.AddQuery("KRSTMax", this.tableStAmorLink54.PrepareKRST(this.v_SKRST));
                this.DataSource54tableStAmor.AddQuery("DSPMin", this.tableStAmorLink54.PrepareDSP(this.v_DSP));
                this.DataSource54tableStAmor.AddQuery("DSPMax", this.tableStAmorLink54.PrepareDSP(this.v_DSP));
                this.DataSource54tableStAmor.ReinitSource();
            }
            if ((this.DataSource54tableStAmor != null)) {
                if (this.DataSource54tableStAmor.HasRow(0)) {
                    System.Data.DataRowView dataRow54 = this.DataSource54tableStAmor.ReadRow(0);
                    this.tableStAmorLink54.ReadIdentity(dataRow54);
                    this.tableStAmorLink54.ReadRok(dataRow54);
                    this.tableStAmorLink54.ReadKRST(dataRow54);
                    this.tableStAmorLink54.ReadDSP(dataRow54);
                    this.v_juzJest = true;
                }
                else {
                    this.tableStAmorLink54.ResetIdentity();
                    // On the StAmor link, Rok, KRST and DSP are nested objects, so their inner
                    // members are cleared rather than the link's own properties.
                    this.tableStAmorLink54.Rok.Rok = 0;
                    this.tableStAmorLink54.KRST.KRST = 0;
                    this.tableStAmorLink54.DSP.DSP = "";
                    this.v_juzJest = false;
                }
            }
        }
        
        /// <summary>
        /// Attaches the refresh handlers. v_SKRST and v_DSP get the lookup reloaders, and every
        /// other variable and linked table column gets BindControls. Called in Run, and again at
        /// the end of DataInitialize, which detaches them first.
        /// </summary>
        private void RegisterUpdateHandlers() {
            this.onUpdate_P_Modyfikacja += new System.EventHandler(this.BindControls);
            this.onUpdate_v_SKRST += new System.EventHandler(this.Update_v_SKRST);
            this.onUpdate_v_DSP += new System.EventHandler(this.Update_v_DSP);
            this.onUpdate_v_ProcOd += new System.EventHandler(this.BindControls);
            this.onUpdate_v_ProcDo += new System.EventHandler(this.BindControls);
            this.onUpdate_v_wspPodwLin += new System.EventHandler(this.BindControls);
            this.onUpdate_v_popB_WspPodwLin += new System.EventHandler(this.BindControls);
            this.onUpdate_v_popC_WspPodwLin += new System.EventHandler(this.BindControls);
            this.onUpdate_v_popD_WspPodwLin += new System.EventHandler(this.BindControls);
            this.onUpdate_v_wspPodwDeg += new System.EventHandler(this.BindControls);
            this.onUpdate_v_DSP_1 += new System.EventHandler(this.BindControls);
            // Column changes on the table links also rebind, so a value read by a loader reaches
            // the screen without a separate call.
            this.tableAMSDSPLink37.eventUpdate_Rok += new System.EventHandler(this.BindControls);
            this.tableAMSDSPLink37.eventUpdate_KRST += new System.EventHandler(this.BindControls);
            this.tableAMSDSPLink37.eventUpdate_DSP += new System.EventHandler(this.BindControls);
            this.tableAMSDSPLink37.eventUpdate_NaDSP += new System.EventHandler(this.BindControls);
            this.onUpdate_v_KRST += new System.EventHandler(this.BindControls);
            this.tableAMSKRSTLink45.eventUpdate_Rok += new System.EventHandler(this.BindControls);
            this.tableAMSKRSTLink45.eventUpdate_KRST += new System.EventHandler(this.BindControls);
            this.tableAMSKRSTLink45.eventUpdate_Nazwa1 += new System.EventHandler(this.BindControls);
            this.tableAMSKRSTLink45.eventUpdate_Nazwa2 += new System.EventHandler(this.BindControls);
            this.tableAMSKRSTLink45.eventUpdate_WDSP += new System.EventHandler(this.BindControls);
            this.onUpdate_v_juzJest += new System.EventHandler(this.BindControls);
            this.tableStAmorLink54.Rok.eventUpdate_Rok += new System.EventHandler(this.BindControls);
            this.tableStAmorLink54.KRST.eventUpdate_KRST += new System.EventHandler(this.BindControls);
            this.tableStAmorLink54.DSP.eventUpdate_DSP += new System.EventHandler(this.BindControls);
            this.tableAMParAmorLink60.eventUpdate_Okres_obrot += new System.EventHandler(this.BindControls);
            this.tableAMParAmorLink60.eventUpdate_MaxWspPodw += new System.EventHandler(this.BindControls);
            this.tableAMParAmorLink60.eventUpdate_MinWspPowd += new System.EventHandler(this.BindControls);
            this.tableAMParAmorLink60.eventUpdate_WspPodwSpec += new System.EventHandler(this.BindControls);
            this.onUpdate_vButtonOK += new System.EventHandler(this.BindControls);
            this.onUpdate_vOK += new System.EventHandler(this.BindControls);
        }
        
        /// <summary>
        /// Mirrors RegisterUpdateHandlers. Delegates compare equal by target and method, so each
        /// new EventHandler removes the one attached earlier. The two lists must stay in step, or
        /// handlers pile up after every reload.
        /// </summary>
        private void UnregisterUpdateHandlers() {
            this.onUpdate_P_Modyfikacja -= new System.EventHandler(this.BindControls);
            this.onUpdate_v_SKRST -= new System.EventHandler(this.Update_v_SKRST);
            this.onUpdate_v_DSP -= new System.EventHandler(this.Update_v_DSP);
            this.onUpdate_v_ProcOd -= new System.EventHandler(this.BindControls);
            this.onUpdate_v_ProcDo -= new System.EventHandler(this.BindControls);
            this.onUpdate_v_wspPodwLin -= new System.EventHandler(this.BindControls);
            this.onUpdate_v_popB_WspPodwLin -= new System.EventHandler(this.BindControls);
            this.onUpdate_v_popC_WspPodwLin -= new System.EventHandler(this.BindControls);
            this.onUpdate_v_popD_WspPodwLin -= new System.EventHandler(this.BindControls);
            this.onUpdate_v_wspPodwDeg -= new System.EventHandler(this.BindControls);
            this.onUpdate_v_DSP_1 -= new System.EventHandler(this.BindControls);
            this.tableAMSDSPLink37.eventUpdate_Rok -= new System.EventHandler(this.BindControls);
            this.tableAMSDSPLink37.eventUpdate_KRST -= new System.EventHandler(this.BindControls);
            this.tableAMSDSPLink37.eventUpdate_DSP -= new System.EventHandler(this.BindControls);
            this.tableAMSDSPLink37.eventUpdate_NaDSP -= new System.EventHandler(this.BindControls);
            this.onUpdate_v_KRST -= new System.EventHandler(this.BindControls);
            this.tableAMSKRSTLink45.eventUpdate_Rok -= new System.EventHandler(this.BindControls);
            this.tableAMSKRSTLink45.eventUpdate_KRST -= new System.EventHandler(this.BindControls);
            this.tableAMSKRSTLink45.eventUpdate_Nazwa1 -= new System.EventHandler(this.BindControls);
            this.tableAMSKRSTLink45.eventUpdate_Nazwa2 -= new System.EventHandler(this.BindControls);
            this.tableAMSKRSTLink45.eventUpdate_WDSP -= new System.EventHandler(this.BindControls);
            this.onUpdate_v_juzJest -= new System.EventHandler(this.BindControls);
            this.tableStAmorLink54.Rok.eventUpdate_Rok -= new System.EventHandler(this.BindControls);
            this.tableStAmorLink54.KRST.eventUpdate_KRST -= new System.EventHandler(this.BindControls);
            this.tableStAmorLink54.DSP.eventUpdate_DSP -= new System.EventHandler(this.BindControls);
            this.tableAMParAmorLink60.eventUpdate_Okres_obrot -= new System.EventHandler(this.BindControls);
            this.tableAMParAmorLink60.eventUpdate_MaxWspPodw -= new System.EventHandler(this.BindControls);
            this.tableAMParAmorLink60.eventUpdate_MinWspPowd -= new System.EventHandler(this.BindControls);
            this.tableAMParAmorLink60.eventUpdate_WspPodwSpec -= new System.EventHandler(this.BindControls);
            this.onUpdate_vButtonOK -= new System.EventHandler(this.BindControls);
            this.onUpdate_vOK -= new System.EventHandler(this.BindControls);
        }
        
        /// <summary>
        /// Registers each variable with four delegates: a getter, a setter that goes through the
        /// property (dirty flag and event), a raw setter that writes the field directly, and a
        /// dirty-flag reader. The table links register their own columns in between, following the
        /// order of the variables.
        /// </summary>
        private void RegisterFields() {
            this.reflect = new KMPRuntime.Lang.FieldStack(this, false);
            this.reflect.Register("P_Modyfikacja", null, typeof(bool), delegate () {
                        return this.P_Modyfikacja;
                    }, delegate (object val) {
                        this.P_Modyfikacja = ((bool)(val));
                    }, delegate (object val) {
                        this.field_P_Modyfikacja = ((bool)(val));
                    }, delegate () {
                        return this.isDirty_P_Modyfikacja;
                    });
            this.reflect.Register("v_SKRST", null, typeof(int), delegate () {
                        return this.v_SKRST;
                    }, delegate (object val) {
                        this.v_SKRST = ((int)(val));
                    }, delegate (object val) {
                        this.field_v_SKRST = ((int)(val));
                    }, delegate () {
                        return this.isDirty_v_SKRST;
                    });
            this.reflect.Register("v_DSP", null, typeof(string), delegate () {
                        return this.v_DSP;
                    }, delegate (object val) {
                        this.v_DSP = ((string)(val));
                    }, delegate (object val) {
                        this.field_v_DSP = ((string)(val));
                    }, delegate () {
                        return this.isDirty_v_DSP;
                    });
            this.reflect.Register("v_ProcOd", null, typeof(decimal), delegate () {
                        return this.v_ProcOd;
                    }, delegate (object val) {
                        this.v_ProcOd = ((decimal)(val));
                    }, delegate (object val) {
                        this.field_v_ProcOd = ((decimal)(val));
                    }, delegate () {
                        return this.isDirty_v_ProcOd;
                    });
            this.reflect.Register("v_ProcDo", null, typeof(decimal), delegate () {
                        return this.v_ProcDo;
                    }, delegate (object val) {
                        this.v_ProcDo = ((decimal)(val));
                    }, delegate (object val) {
                        this.field_v_ProcDo = ((decimal)(val));
                    }, delegate () {
                        return this.isDirty_v_ProcDo;
                    });
            this.reflect.Register("v_wspPodwLin", null, typeof(decimal), delegate () {
                        return this.v_wspPodwLin;
                    }, delegate (object val) {
                        this.v_wspPodwLin = ((decimal)(val));
                    }, delegate (object val) {
                        this.field_v_wspPodwLin = ((decimal)(val));
                    }, delegate () {
                        return this.isDirty_v_wspPodwLin;
                    });
            this.reflect.Register("v_popB_WspPodwLin", null, typeof(bool), delegate () {
                        return this.v_popB_WspPodwLin;
                    }, delegate (object val) {
                        this.v_popB_WspPodwLin = ((bool)(val));
                    }, delegate (object val) {
                        this.field_v_popB_WspPodwLin = ((bool)(val));
                    }, delegate () {
                        return this.isDirty_v_popB_WspPodwLin;
                    });
            this.reflect.Register("v_popC_WspPodwLin", null, typeof(bool), delegate () {
                        return this.v_popC_WspPodwLin;
                    }, delegate (object val) {
                        this.v_popC_WspPodwLin = ((bool)(val));
                    }, delegate (object val) {
                        this.field_v_popC_WspPodwLin = ((bool)(val));
                    }, delegate () {
                        return this.isDirty_v_popC_WspPodwLin;
                    });
            this.reflect.Register("v_popD_WspPodwLin", null, typeof(bool), delegate () {
                        return this.v_popD_WspPodwLin;
                    }, delegate (object val) {
                        this.v_popD_WspPodwLin = ((bool)(val));
                    }, delegate (object val) {
                        this.field_v_popD_WspPodwLin = ((bool)(val));
                    }, delegate () {
                        return this.isDirty_v_popD_WspPodwLin;
                    });
            this.reflect.Register("v_wspPodwDeg", null, typeof(decimal), delegate () {
                        return this.v_wspPodwDeg;
                    }, delegate (object val) {
                        this.v_wspPodwDeg = ((decimal)(val));
                    }, delegate (object val) {
                        this.field_v_wspPodwDeg = ((decimal)(val));
                    }, delegate () {
                        return this.isDirty_v_wspPodwDeg;
                    });
            this.reflect.Register("v_DSP", null, typeof(bool), delegate () {
                        return this.v_DSP_1;
                    }, delegate (object val) {
                        this.v_DSP_1 = ((bool)(val));
                    }, delegate (object val) {
                        this.field_v_DSP_1 = ((bool)(val));
                    }, delegate () {
                        return this.isDirty_v_DSP_1;
                    });
            // Each table link registers its columns on the same registry, so access by name covers
            // both the form's variables and the lookup columns.
            this.tableAMSDSPLink37.RegisterRok(this.reflect);
            this.tableAMSDSPLink37.RegisterKRST(this.reflect);
            this.tableAMSDSPLink37.RegisterDSP(this.reflect);
            this.tableAMSDSPLink37.RegisterNaDSP(this.reflect);
            this.reflect.Register("v_KRST", null, typeof(bool), delegate () {
                        return this.v_KRST;
                    }, delegate (object val) {
                        this.v_KRST = ((bool)(val));
                    }, delegate (object val) {
                        this.field_v_KRST = ((bool)(val));
                    }, delegate () {
                        return this.isDirty_v_KRST;
                    });
            this.tableAMSKRSTLink45.RegisterRok(this.reflect);
            this.tableAMSKRSTLink45.RegisterKRST(this.reflect);
            this.tableAMSKRSTLink45.RegisterNazwa1(this.reflect);
            this.tableAMSKRSTLink45.RegisterNazwa2(this.reflect);
            this.tableAMSKRSTLink45.RegisterWDSP(this.reflect);
            this.reflect.Register("v_juzJest", null, typeof(bool), delegate () {
                        return this.v_juzJest;
                    }, delegate (object val) {
                        this.v_juzJest = ((bool)(val));
                    }, delegate (object val) {
                        this.field_v_juzJest = ((bool)(val));
                    }, delegate () {
                        return this.isDirty_v_juzJest;
                    });
            this.tableStAmorLink54.RegisterRok(this.reflect);
            this.tableStAmorLink54.RegisterKRST(this.reflect);
            this.tableStAmorLink54.RegisterDSP(this.reflect);
            this.tableAMParAmorLink60.RegisterOkres_obrot(this.reflect);
            this.tableAMParAmorLink60.RegisterMaxWspPodw(this.reflect);
            this.tableAMParAmorLink60.RegisterMinWspPowd(this.reflect);
            this.tableAMParAmorLink60.RegisterWspPodwSpec(this.reflect);
            this.reflect.Register("vButtonOK", null, typeof(string), delegate () {
                        return this.vButtonOK;
                    }, delegate (object val) {
                        this.vButtonOK = ((string)(val));
                    }, delegate (object val) {
                        this.field_vButtonOK = ((string)(val));
                    }, delegate () {
                        return this.isDirty_vButtonOK;
                    });
            this.reflect.Register("vOK", null, typeof(bool), delegate () {
                        return this.vOK;
                    }, delegate (object val) {
                        this.vOK = ((bool)(val));
                    }, delegate (object val) {
                        this.field_vOK = ((bool)(val));
                    }, delegate () {
                        return this.isDirty_vOK;
                    });
        }
        
        /// <summary>
        /// Clears every dirty flag, including those inside the four table links. RowLoadData calls
        /// it right after loading, so values written by the loaders and by TaskInitialize do not
        /// count as user edits.
        /// </summary>
        private void ResetDirty() {
            this.isDirty_P_Modyfikacja = false;
            this.isDirty_v_SKRST = false;
            this.isDirty_v_DSP = false;
            this.isDirty_v_ProcOd = false;
            this.isDirty_v_ProcDo = false;
            this.isDirty_v_wspPodwLin = false;
            this.isDirty_v_popB_WspPodwLin = false;
            this.isDirty_v_popC_WspPodwLin = false;
            this.isDirty_v_popD_WspPodwLin = false;
            this.isDirty_v_wspPodwDeg = false;
            this.isDirty_v_DSP_1 = false;
            this.isDirty_v_KRST = false;
            this.isDirty_v_juzJest = false;
            this.isDirty_vButtonOK = false;
            this.isDirty_vOK = false;
            this.tableAMSDSPLink37.ResetDirty();
            this.tableAMSKRSTLink45.ResetDirty();
            this.tableStAmorLink54.ResetDirty();
            this.tableAMParAmorLink60.ResetDirty();
        }
        
        /// <summary>
        /// Factory that creates the form for a StAmorBrowse parent. It does not open the form; Run
        /// does that.
        /// </summary>
        public static StAmorBrowseDM Provide(StAmorBrowse parentControl) {
            StAmorBrowseDM form = new StAmorBrowseDM(parentControl);
            return form;
        }
        
        /// <summary>
        /// Runs first in InitializeForm, before the database is set up. With BindControls off, the
        /// assignments below change variables without touching the controls.
        /// </summary>
        private void TaskInitialize() {
            this.executionControl.BindControls = false;
            // For an existing row, copies KRST, DSP, both stopa values and both coefficients from
            // the parent's tableStAmor. The setters fire the reload handlers, but the data sources
            // are still null here, so only the variables change.
            if (this.P_Modyfikacja) {
                this.v_SKRST = this.parent.tableStAmor.KRST.KRST;
                this.v_DSP = this.parent.tableStAmor.DSP.DSP;
                this.v_ProcOd = this.parent.tableStAmor.StopaOdd._Odsetek;
                this.v_ProcDo = this.parent.tableStAmor.StopaDoo._Odsetek;
                this.v_wspPodwLin = this.parent.tableStAmor.WspPodwLin.S_Wspolczynnik_podw_;
                this.v_wspPodwDeg = this.parent.tableStAmor.WspPodwDeg.S_Wspolczynnik_podw_;
            }
            // Without the ST_MODYGUS right, the user gets a message, pending keys are processed
            // and an Esc is queued. RowFinalize skips the Zapis task whenever the last key was
            // Esc.
            if ((KMPRuntime.Auth.Users.HasRight(ZenteNor.Const.AccessRights.ST_MODYGUS) == false)) {
                this.ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
                this.ProgPlusiKomunikat_Plus_zabezp_.Run("Brak uprawnienia do modyfikacji słownika");
                this.ProcessKeys(true);
                KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.KeyEsc);
            }
            // Binding is switched back on; InitializeForm binds the controls explicitly
            // afterwards.
            this.executionControl.BindControls = true;
        }
        
        /// <summary>
        /// Clears IsActive once; any later call returns at once.
        /// </summary>
        public virtual void TaskFinalize() {
            if ((this.executionControl.IsActive == false)) {
                return;
            }
            this.executionControl.IsActive = false;
        }
        
        /// <summary>
        /// Called by RowLoadData after a successful load. Hiding recordInitControl and clearing
        /// FinalizeRecord arm RowFinalize for this row, and pending keys are then processed.
        /// </summary>
        public virtual void RowInitialize() {
            this.recordInitControl.Visible = false;
            this.executionControl.FinalizeRecord = false;
            this.ProcessKeys(true);
        }
        
        /// <summary>
        /// Finalizes the current row only once. FinalizeRecord is set on entry, so a later call,
        /// such as the one in Terminate after RowLoadData has already finalized, returns at once.
        /// </summary>
        public virtual void RowFinalize() {
            if (this.executionControl.FinalizeRecord) {
                return;
            }
            this.executionControl.FinalizeRecord = true;
            // Skipped when the last key was Esc. Cancelling this way avoids both the Zapis task
            // and the write-back to the grandparent.
            if ((KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc) == false)) {
                // Zapis runs with this form as its owner. It is kept in TaskZapis so that
                // Terminate and CloseForm can shut it down.
                this.TaskZapis = Zapis.Provide(this);
                this.TaskZapis.Run();
                this.ProcessKeys(true);
                // KRST is copied back when the grandparent has no range limit, or when v_SKRST
                // lies in P_RangeOd..P_RangeDo. With a range of 100 to 199, 150 is copied and 250
                // is not.
                if ((this.parent.parent.P_Range == false)
                            || (this.parent.parent.P_Range && KMPRuntime.Lang.Numbers.IsInRange(this.v_SKRST, this.parent.parent.P_RangeOd, this.parent.parent.P_RangeDo))) {
                    this.parent.parent.v0_SKRST = this.v_SKRST;
                }
                // The DSP copy uses the same v_SKRST range test, so DSP and KRST are copied back
                // together or not at all.
                if ((this.parent.parent.P_Range == false)
                            || (this.parent.parent.P_Range && KMPRuntime.Lang.Numbers.IsInRange(this.v_SKRST, this.parent.parent.P_RangeOd, this.parent.parent.P_RangeDo))) {
                    this.parent.parent.v0_SDSP = this.v_DSP;
                }
                // Set whether or not the range test passed, marking for the grandparent that the
                // row was accepted.
                this.parent.parent.v0_Modyfikacja = true;
                // When the parent's v_saRekordy is true, an Esc is queued after the Zapis task.
                if (this.parent.v_saRekordy) {
                    KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.KeyEsc);
                }
            }
            this.ProcessKeys(true);
            // Update and create mode both write all four table links back; select mode writes
            // nothing.
            if (this.executionControl.IsUpdateMode) {
                this.tableAMSDSPLink37.Update();
                this.tableAMSKRSTLink45.Update();
                this.tableStAmorLink54.Update();
                this.tableAMParAmorLink60.Update();
            }
            if (this.executionControl.IsCreateMode) {
                this.tableAMSDSPLink37.Update();
                this.tableAMSKRSTLink45.Update();
                this.tableStAmorLink54.Update();
                this.tableAMParAmorLink60.Update();
            }
        }
        
        /// <summary>
        /// Handles user action 19, which the Anuluj button queues. It passes the Esc key to the
        /// PlusiNacisnij_klawisz sub-program, then processes pending keys twice.
        /// </summary>
        public virtual void EventCustomActivationUser_Action_19() {
            this.ProgPlusiNacisnij_klawisz = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNacisnij_klawisz>(this);
            this.ProgPlusiNacisnij_klawisz.Run(KMPRuntime.Lang.EventDefs.KeyEsc);
            this.ProcessKeys(true);
            this.ProcessKeys(true);
        }
        
        /// <summary>
        /// Defines the four lookups: field list, where filter on the @...Min parameters and sort
        /// order, then takes a data engine from each link. Called at start-up and again on Cancel
        /// and refresh. The loaders do nothing until it has run.
        /// </summary>
        private void InitDatabase() {
            this.tableAMSDSPLink37.SetFields("Rok,KRST,DSP,NaDSP");
            this.tableAMSDSPLink37.CreateTable();
            this.tableAMSDSPLink37.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (DSP = @DSPMin)");
            this.tableAMSDSPLink37.SetOrder(this.tableAMSDSPLink37.GetKey(1, true));
            this.DataSource37tableAMSDSP = this.tableAMSDSPLink37.GetSource();
            this.tableAMSKRSTLink45.SetFields("Rok,KRST,Nazwa1,Nazwa2,WDSP");
            this.tableAMSKRSTLink45.CreateTable();
            this.tableAMSKRSTLink45.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin)");
            this.tableAMSKRSTLink45.SetOrder(this.tableAMSKRSTLink45.GetKey(1, true));
            this.DataSource45tableAMSKRST = this.tableAMSKRSTLink45.GetSource();
            this.tableStAmorLink54.SetFields("Rok,KRST,DSP");
            this.tableStAmorLink54.CreateTable();
            this.tableStAmorLink54.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (DSP = @DSPMin)");
            this.tableStAmorLink54.SetOrder(this.tableStAmorLink54.GetKey(1, true));
            this.DataSource54tableStAmor = this.tableStAmorLink54.GetSource();
            // The Okres_obrot. column name contains a dot, so it is bracketed both in the field
            // list and in the filter.
            this.tableAMParAmorLink60.SetFields("[Okres_obrot.],MaxWspPodw,MinWspPowd,WspPodwSpec");
            this.tableAMParAmorLink60.CreateTable();
            this.tableAMParAmorLink60.SetWhereFilter("([Okres_obrot.] = @Okres_obrotMin)");
            this.tableAMParAmorLink60.SetOrder(this.tableAMParAmorLink60.GetKey(1, true));
            this.DataSource60tableAMParAmor = this.tableAMParAmorLink60.GetSource();
        }
        
        /// <summary>
        /// Entry point. Builds a new ExecutionControl, gives it PerformGUI as the flow callback and
        /// InitializeForm and Terminate as its form-init and terminate methods, wires the update
        /// handlers and shows the form. Fields set before this call, such as P_Modyfikacja, are in
        /// place when InitializeForm runs.
        /// </summary>
        public virtual void Run() {
            this.executionControl = new ExecutionControl('M', true, true, true, true);
            this.executionControl.Flow = new GUIFlowControl(this.PerformGUI);
            this.executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(this.InitializeForm);
            this.executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(this.Terminate);
            // Handlers are attached before the dialog opens, so TaskInitialize's assignments
            // already fire them. The data sources are still null then, so no query runs.
            this.RegisterUpdateHandlers();
            this.executionControl.ShowDialog(this);
        }
        
        /// <summary>
        /// A null argument leaves P_Modyfikacja as it is. A value is written straight to the field,
        /// with no dirty flag or event, before Run.
        /// </summary>
        public virtual void Run(bool? ParamP_Modyfikacja) {
            if ((ParamP_Modyfikacja != null)) {
                this.field_P_Modyfikacja = ((bool)(ParamP_Modyfikacja));
            }
            this.Run();
        }
        
        /// <summary>
        /// Shuts the form down once, guarded by IsTerminating. It finalizes the row and the task,
        /// terminates each started sub-program, detaches handlers, closes the form, drops the data
        /// sources and resets the links.
        /// </summary>
        public virtual void Terminate() {
            if (this.executionControl.IsTerminating) {
                return;
            }
            this.executionControl.IsTerminating = true;
            // If RowLoadData has already finalized the row, the FinalizeRecord guard makes this
            // call do nothing.
            this.RowFinalize();
            this.TaskFinalize();
            if ((this.TaskZapis != null)) {
                this.TaskZapis.Terminate();
            }
            if ((this.ProgPlusiKomunikat_Plus_zabezp_ != null)) {
                this.ProgPlusiKomunikat_Plus_zabezp_.Terminate();
            }
            if ((this.ProgPlusSKRST != null)) {
                this.ProgPlusSKRST.Terminate();
            }
            if ((this.ProgPlusSDSP != null)) {
                this.ProgPlusSDSP.Terminate();
            }
            if ((this.ProgiTN_decyzja != null)) {
                this.ProgiTN_decyzja.Terminate();
            }
            if ((this.ProgPlusiNacisnij_klawisz != null)) {
                this.ProgPlusiNacisnij_klawisz.Terminate();
            }
            this.executionControl.IsActive = false;
            // Handlers are detached before the links are reset, so events raised during the resets
            // below no longer reach BindControls.
            this.UnregisterUpdateHandlers();
            this.CloseForm();
            this.DataSource37tableAMSDSP = null;
            this.tableAMSDSPLink37.ResetIdentity();
            this.DataSource45tableAMSKRST = null;
            this.tableAMSKRSTLink45.ResetIdentity();
            this.DataSource54tableStAmor = null;
            this.tableStAmorLink54.ResetIdentity();
            this.DataSource60tableAMParAmor = null;
            this.tableAMParAmorLink60.ResetIdentity();
        }
        
        /// <summary>
        /// Sets IsOnClosed before Terminate so that CloseForm does not call Close again on a form
        /// that is already closing. Focus then returns to the parent.
        /// </summary>
        protected override void OnClosed(EventArgs e) {
            this.executionControl.IsOnClosed = true;
            this.Terminate();
            KMPRuntime.Lang.Runtime.FocusParent(this);
            base.OnClosed(e);
        }
        
        /// <summary>
        /// Closes the form of each started sub-program, then this form, unless it is hidden or
        /// already inside OnClosed.
        /// </summary>
        public virtual void CloseForm() {
            if ((this.TaskZapis != null)) {
                this.TaskZapis.CloseForm();
            }
            if ((this.ProgPlusiKomunikat_Plus_zabezp_ != null)) {
                this.ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
            }
            if ((this.ProgPlusSKRST != null)) {
                this.ProgPlusSKRST.CloseForm();
            }
            if ((this.ProgPlusSDSP != null)) {
                this.ProgPlusSDSP.CloseForm();
            }
            if ((this.ProgiTN_decyzja != null)) {
                this.ProgiTN_decyzja.CloseForm();
            }
            if ((this.ProgPlusiNacisnij_klawisz != null)) {
                this.ProgPlusiNacisnij_klawisz.CloseForm();
            }
            if (this.Visible && (this.executionControl.IsOnClosed == false)) {
                this.Close();
            }
        }
        
        /// <summary>
        /// A click on the form background returns focus to the current control while the form is
        /// active.
        /// </summary>
        private void StAmorBrowseDM_Click(object sender, System.EventArgs e) {
            if (this.executionControl.IsActive) {
                this.executionControl.FocusCurrent();
            }
        }
        
        /// <summary>
        /// With no current row (CurrentDataRow is -1), it loads row RowNumber. Otherwise it
        /// finalizes the current row and returns false without loading, because FinalizeRow is
        /// always true. PerformGUI treats that false as the end and terminates, so the form handles
        /// exactly one row.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber) {
            // Keys stay disabled for the whole load and are re-enabled on each return path.
            this.executionControl.DisableKeys = true;
            if ((this.executionControl.CurrentDataRow != -1)) {
                this.RowFinalize();
            }
            bool didRead;
            bool FinalizeRow = true;
            if ((this.executionControl.CurrentDataRow != -1)) {
                if (FinalizeRow) {
                    this.executionControl.DisableKeys = false;
                    return false;
                }
            }
            // Binding is off while DataInitialize runs, so the loaders' assignments do not repaint
            // controls halfway through.
            this.executionControl.BindControls = false;
            didRead = this.DataInitialize(RowNumber);
            this.executionControl.CurrentDataRow = RowNumber;
            this.executionControl.BindControls = true;
            // On success: bind, clear dirty flags, re-enable keys, run RowInitialize (which
            // processes pending keys), then bind again to show any change those keys made.
            if (didRead) {
                this.BindControls();
                this.ResetDirty();
                this.executionControl.DisableKeys = false;
                this.RowInitialize();
                this.BindControls();
                return true;
            }
            else {
                this.ResetDirty();
                this.executionControl.DisableKeys = false;
                return false;
            }
        }
        
        /// <summary>
        /// Re-runs all four lookups for the current keys with handlers detached, so the loaders'
        /// flag assignments start no nested reloads or rebinds. RowNumber takes no part in the
        /// queries; the keys come from v_SKRST, v_DSP and the grandparent's v0_Rok. It always
        /// returns true.
        /// </summary>
        private bool DataInitialize(int RowNumber) {
            this.UnregisterUpdateHandlers();
            // All identities are reset before querying, so a link whose data source is null stays
            // reset rather than keeping an earlier row.
            this.tableAMSDSPLink37.ResetIdentity();
            this.tableAMSKRSTLink45.ResetIdentity();
            this.tableStAmorLink54.ResetIdentity();
            this.tableAMParAmorLink60.ResetIdentity();
            if ((this.DataSource37tableAMSDSP != null)) {
                // The next three blocks repeat the LoadTableRow methods inline, so a change to one
                // of these queries has to be made in both places.
                this.DataSource37tableAMSDSP.AddQuery("RokMin", this.tableAMSDSPLink37.PrepareRok(this.parent.parent.v0_Rok));
                this.DataSource37tableAMSDSP.AddQuery("RokMax", this.tableAMSDSPLink37.PrepareRok(this.parent.parent.v0_Rok));
                this.DataSource37tableAMSDSP.AddQuery("KRSTMin", this.tableAMSDSPLink37.PrepareKRST(this.v_SKRST));
                this.DataSource37tableAMSDSP.AddQuery("KRSTMax", this.tableAMSDSPLink37.PrepareKRST(this.v_SKRST));
                this.DataSource37tableAMSDSP.AddQuery("DSPMin", this.tableAMSDSPLink37.PrepareDSP(this.v_DSP));
                this.DataSource37tableAMSDSP.AddQuery("DSPMax", this.tableAMSDSPLink37.PrepareDSP(this.v_DSP));
                this.DataSource37tableAMSDSP.ReinitSource();
            }
            if ((this.DataSource37tableAMSDSP != null)) {
                if (this.DataSource37tableAMSDSP.HasRow(0)) {
                    System.Data.DataRowView dataRow37 = this.DataSource37tableAMSDSP.ReadRow(0);
                    this.tableAMSDSPLink37.ReadIdentity(dataRow37);
                    this.tableAMSDSPLink37.ReadRok(dataRow37);
                    this.tableAMSDSPLink37.ReadKRST(dataRow37);
                    this.tableAMSDSPLink37.ReadDSP(dataRow37);
                    this.tableAMSDSPLink37.ReadNaDSP(dataRow37);
                    this.v_DSP_1 = true;
                }
                else {
                    this.tableAMSDSPLink37.ResetIdentity();
                    this.tableAMSDSPLink37.Rok = 0;
                    this.tableAMSDSPLink37.KRST = 0;
                    this.tableAMSDSPLink37.DSP = "";
                    this.tableAMSDSPLink37.NaDSP = "";
                    this.v_DSP_1 = false;
                }
            }
            if ((this.DataSource45tableAMSKRST != null)) {
                this.DataSource45tableAMSKRST.AddQuery("RokMin", this.tableAMSKRSTLink45.PrepareRok(this.parent.parent.v0_Rok));
                this.DataSource45tableAMSKRST.AddQuery("RokMax", this.tableAMSKRSTLink45.PrepareRok(this.parent.parent.v0_Rok));
                this.DataSource45tableAMSKRST.AddQuery("KRSTMin", this.tableAMSKRSTLink45.PrepareKRST(this.v_SKRST));
                this.DataSource45tableAMSKRST.AddQuery("KRSTMax", this.tableAMSKRSTLink45.PrepareKRST(this.v_SKRST));
                this.DataSource45tableAMSKRST.ReinitSource();
            }
            if ((this.DataSource45tableAMSKRST != null)) {
                if (this.DataSource45tableAMSKRST.HasRow(0)) {
                    System.Data.DataRowView dataRow45 = this.DataSource45tableAMSKRST.ReadRow(0);
                    this.tableAMSKRSTLink45.ReadIdentity(dataRow45);
                    this.tableAMSKRSTLink45.ReadRok(dataRow45);
                    this.tableAMSKRSTLink45.ReadKRST(dataRow45);
                    this.tableAMSKRSTLink45.ReadNazwa1(dataRow45);
                    this.tableAMSKRSTLink45.ReadNazwa2(dataRow45);
                    this.tableAMSKRSTLink45.ReadWDSP(dataRow45);
                    this.v_KRST = true;
                }
                else {
                    this.tableAMSKRSTLink45.ResetIdentity();
                    this.tableAMSKRSTLink45.Rok = 0;
                    this.tableAMSKRSTLink45.KRST = 0;
                    this.tableAMSKRSTLink45.Nazwa1 = "";
                    this.tableAMSKRSTLink45.Nazwa2 = "";
                    this.tableAMSKRSTLink45.WDSP = false;
                    this.v_KRST = false;
                }
            }
            if ((this.DataSource54tableStAmor != null)) {
                this.DataSource54tableStAmor.AddQuery("RokMin", this.tableStAmorLink54.PrepareRok(this.parent.parent.v0_Rok));
                this.DataSource54tableStAmor.AddQuery("RokMax", this.tableStAmorLink54.PrepareRok(this.parent.parent.v0_Rok));
                this.DataSource54tableStAmor.AddQuery("KRSTMin", this.tableStAmorLink54.PrepareKRST(this.v_SKRST));
                this.DataSource54tableStAmor.AddQuery("KRSTMax", this.tableStAmorLink54.PrepareKRST(this.v_SKRST));
                this.DataSource54tableStAmor.AddQuery("DSPMin", this.tableStAmorLink54.PrepareDSP(this.v_DSP));
                this.DataSource54tableStAmor.AddQuery("DSPMax", this.tableStAmorLink54.PrepareDSP(this.v_DSP));
                this.DataSource54tableStAmor.ReinitSource();
            }
            if ((this.DataSource54tableStAmor != null)) {
                if (this.DataSource54tableStAmor.HasRow(0)) {
                    System.Data.DataRowView dataRow54 = this.DataSource54tableStAmor.ReadRow(0);
                    this.tableStAmorLink54.ReadIdentity(dataRow54);
                    this.tableStAmorLink54.ReadRok(dataRow54);
                    this.tableStAmorLink54.ReadKRST(dataRow54);
                    this.tableStAmorLink54.ReadDSP(dataRow54);
                    this.v_juzJest = true;
                }
                else {
                    this.tableStAmorLink54.ResetIdentity();
                    this.tableStAmorLink54.Rok.Rok = 0;
                    this.tableStAmorLink54.KRST.KRST = 0;
                    this.tableStAmorLink54.DSP.DSP = "";
                    this.v_juzJest = false;
                }
            }
            // AMParAmor is keyed only by v0_Rok. It supplies MinWspPowd, MaxWspPodw and
            // WspPodwSpec for the coefficient checks in PerformGUI.
            if ((this.DataSource60tableAMParAmor != null)) {
                this.DataSource60tableAMParAmor.AddQuery("Okres_obrotMin", this.tableAMParAmorLink60.PrepareOkres_obrot(this.parent.parent.v0_Rok));
                this.DataSource60tableAMParAmor.AddQuery("Okres_obrotMax", this.tableAMParAmorLink60.PrepareOkres_obrot(this.parent.parent.v0_Rok));
                this.DataSource60tableAMParAmor.ReinitSource();
            }
            if ((this.DataSource60tableAMParAmor != null)) {
                if (this.DataSource60tableAMParAmor.HasRow(0)) {
                    System.Data.DataRowView dataRow60 = this.DataSource60tableAMParAmor.ReadRow(0);
                    this.tableAMParAmorLink60.ReadIdentity(dataRow60);
                    this.tableAMParAmorLink60.ReadOkres_obrot(dataRow60);
                    this.tableAMParAmorLink60.ReadMaxWspPodw(dataRow60);
                    this.tableAMParAmorLink60.ReadMinWspPowd(dataRow60);
                    this.tableAMParAmorLink60.ReadWspPodwSpec(dataRow60);
                }
                else {
                    // With no AMParAmor row all four values become 0. Only a linear coefficient of
                    // 0 then passes the range check, and no degressive value passes both of its
                    // checks.
                    this.tableAMParAmorLink60.ResetIdentity();
                    this.tableAMParAmorLink60.Okres_obrot = 0;
                    this.tableAMParAmorLink60.MaxWspPodw = 0;
                    this.tableAMParAmorLink60.MinWspPowd = 0;
                    this.tableAMParAmorLink60.WspPodwSpec = 0;
                }
            }
            // Handlers are attached again only after every lookup has been read.
            this.RegisterUpdateHandlers();
            return true;
        }
        
        /// <summary>
        /// Handles buffered keys one at a time. Sub-programs get the call first. Then one key is
        /// taken and tested against the form's events in turn; each match sets key to null so later
        /// tests pass it by. A leftover key goes to the global handler, and back into the keyboard
        /// when sendKeyBack is true. The method then calls itself for the next key.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack) {
            try {
                if ((this.TaskZapis != null)) {
                    this.TaskZapis.ProcessKeys(sendKeyBack);
                }
                if ((this.ProgPlusiKomunikat_Plus_zabezp_ != null)) {
                    this.ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
                }
                if ((this.ProgPlusSKRST != null)) {
                    this.ProgPlusSKRST.ProcessKeys(sendKeyBack);
                }
                if ((this.ProgPlusSDSP != null)) {
                    this.ProgPlusSDSP.ProcessKeys(sendKeyBack);
                }
                if ((this.ProgiTN_decyzja != null)) {
                    this.ProgiTN_decyzja.ProcessKeys(sendKeyBack);
                }
                if ((this.ProgPlusiNacisnij_klawisz != null)) {
                    this.ProgPlusiNacisnij_klawisz.ProcessKeys(sendKeyBack);
                }
                // When the execution control refuses keys, the whole buffer is cleared, not just
                // the next key.
                if (this.executionControl.CanAcceptKeys(this, this.recordInitControl) == false) {
                    KMPRuntime.Lang.Keyboard.KeyClear();
                    return false;
                }
                // DisableKeys is on while one key is handled. The finally block clears it on every
                // exit, including the early returns.
                this.executionControl.DisableKeys = true;
                // Peeking first lets an empty buffer return without consuming anything.
                string key = KMPRuntime.Lang.Keyboard.PeekKeyBuffer();
                if (string.IsNullOrEmpty(key)) {
                    return false;
                }
                key = KMPRuntime.Lang.Keyboard.PoolKeyBuffer();
                // User action 19 comes from the Anuluj button and is handled before the main
                // program sees the key.
                if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventUserAction19)) {
                    this.EventCustomActivationUser_Action_19();
                    key = null;
                }
                // The main program gets each key next. If it handles the key, the form's own
                // handlers below are skipped.
                if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(key, this)) {
                    key = null;
                }
                // Close and Exit both call Terminate. Its RowFinalize runs the Zapis task only if
                // the row was not finalized yet and the last key was not Esc.
                if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventClose)) {
                    this.Terminate();
                    key = null;
                }
                // Cancel and refresh both rebuild the lookups and reload row 0; if the reload
                // returns false, the form terminates.
                if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventCancel)) {
                    this.InitDatabase();
                    if (this.RowLoadData(0)) {
                        this.BindControls();
                    }
                    else {
                        this.Terminate();
                    }
                    key = null;
                }
                if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventExit)) {
                    this.Terminate();
                    key = null;
                }
                // Zoom opens the picker for the focused field: PlusSKRST for Editv_SKRST, PlusSDSP
                // for Editv_DSP. The Zoom key is consumed even when neither field has focus.
                if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventZoom)) {
                    if ((this.Editv_SKRST.ContainsFocus || object.ReferenceEquals(this.ActiveControl, this.Editv_SKRST))) {
                        if ((key != null)) {
                            // A value typed but not yet validated is committed first, so the
                            // picker starts from what the user sees.
                            if (((this.executionControl.BindControls && this.Editv_SKRST.Enabled) && this.Editv_SKRST.ReadOnly == false) 
                                        && this.Editv_SKRST.IsUserModified) {
                                this.v_SKRST = ((int)(this.Editv_SKRST.Value));
                            }
                            this.ProgPlusSKRST = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusSKRST>(this);
                            // The picker receives the grandparent's PAR_Rok and the current KRST.
                            // Its RET_SKRST goes back through the setter, which reloads the
                            // lookups when it differs.
                            this.ProgPlusSKRST.Run(new int?(this.parent.parent.PAR_Rok), new int?(this.v_SKRST), new bool?(true));
                            this.v_SKRST = this.ProgPlusSKRST.RET_SKRST;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            key = null;
                        }
                    }
                    if ((this.Editv_DSP.ContainsFocus || object.ReferenceEquals(this.ActiveControl, this.Editv_DSP))) {
                        if ((key != null)) {
                            if (((this.executionControl.BindControls && this.Editv_DSP.Enabled) && this.Editv_DSP.ReadOnly == false) 
                                        && this.Editv_DSP.IsUserModified) {
                                this.v_DSP = this.Editv_DSP.Text;
                            }
                            this.ProgPlusSDSP = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusSDSP>(this);
                            this.ProgPlusSDSP.Run(new int?(this.parent.parent.PAR_Rok), new int?(this.v_SKRST), this.v_DSP, new bool?(true));
                            // The DSP picker also receives the current KRST, so its choices follow
                            // the KRST already entered.
                            this.v_DSP = this.ProgPlusSDSP.RET_SDSP.DSP;
                            this.ProcessKeys(true);
                            this.ProcessKeys(true);
                            key = null;
                        }
                    }
                    key = null;
                }
                // Same rebuild and reload as for Cancel.
                if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventViewRefresh)) {
                    this.InitDatabase();
                    if (this.RowLoadData(0)) {
                        this.BindControls();
                    }
                    else {
                        this.Terminate();
                    }
                    key = null;
                }
                // Moves back with Shift+Tab only when the focused control does not take the key
                // itself.
                if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventPreviousField)) {
                    if ((KMPRuntime.Lang.Keyboard.AcceptsKey(key, this.ActiveControl) == false)) {
                        KMPRuntime.Lang.Keyboard.SendShiftTabKey();
                    }
                    key = null;
                }
                if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventNextField)) {
                    if ((KMPRuntime.Lang.Keyboard.AcceptsKey(key, this.ActiveControl) == false)) {
                        // Returns true only when focus moved and sendKeyBack is false, which lets
                        // ProcessCmdKey report the key as handled.
                        if ((this.SelectNextControl(this.ActiveControl, true, true, true, true) && (sendKeyBack == false))) {
                            return true;
                        }
                    }
                    key = null;
                }
                // Switching mode is followed by a rebind, because each editor's ReadOnly follows
                // select mode.
                if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventModifyRecords)) {
                    this.executionControl.SwitchToUpdate();
                    this.BindControls();
                    key = null;
                }
                if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventQueryRecords)) {
                    this.executionControl.SwitchToSelect();
                    this.BindControls();
                    key = null;
                }
                // Keys not matched above go to the global handler. Whatever it returns is put back
                // into the keyboard only when sendKeyBack is true.
                key = KMPRuntime.Flow.GlobalEventHandler.HandleGlobalEvents(key);
                if ((sendKeyBack && (key != null))) {
                    KMPRuntime.Lang.Keyboard.SendKeys(key);
                }
            }
            finally {
                this.executionControl.DisableKeys = false;
            }
            // The recursive call handles the next buffered key. It stops when the peek finds the
            // buffer empty or keys cannot be accepted.
            this.ProcessKeys(sendKeyBack);
            return false;
        }
        
        /// <summary>
        /// Start-up sequence registered as FormInitMethod, and the order matters. TaskInitialize
        /// copies parent values before the lookups exist, InitDatabase defines the lookups, and
        /// RowLoadData(0) queries with the copied keys.
        /// </summary>
        private void InitializeForm() {
            this.TaskInitialize();
            bool doNext = true;
            this.InitDatabase();
            doNext = this.RowLoadData(0);
            // Runs the field flow from the active control before the final bind.
            this.executionControl.ExecuteFlow(this, null, this.ActiveControl);
            this.BindControls();
            // If the first load fails, the form terminates at once.
            if ((doNext == false)) {
                this.Terminate();
            }
        }
        
        private void StAmorBrowseDM_Shown(object sender, System.EventArgs e) {
        }
        
        /// <summary>
        /// Field-exit checks run by the flow. Each check belongs to the position just after a
        /// field, where tabIndex equals that field's TabIndex plus one. A failing check shows a
        /// status message, focuses the field and returns false, which stops the flow there. Most
        /// checks are skipped when the last key was Esc. Reaching recordFinalizeControl ends the
        /// row.
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard) {
            // Editv_SKRST has TabIndex 4, so this block runs at 5.
            if ((tabIndex == (this.Editv_SKRST.TabIndex + 1))) {
                // For a new entry, the KRST must exist in AMSKRST for v0_Rok. The reload after
                // each v_SKRST change records this in v_KRST.
                if ((((this.P_Modyfikacja == false) 
                            && (this.v_KRST == false)) 
                            && (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc) == false))) {
                    KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("KRŚT nie występuje w słowniku KRŚT");
                    KMPRuntime.Lang.Runtime.Focus(this.Editv_SKRST);
                    return false;
                }
                this.ProcessKeys(true);
            }
            if ((tabIndex == (this.Editv_DSP.TabIndex + 1))) {
                // For a new entry whose KRST row has WDSP set, the DSP must exist in AMSDSP
                // (v_DSP_1). With WDSP false the DSP editor is disabled and this check does not
                // apply.
                if (((((this.P_Modyfikacja == false) 
                            && (this.v_DSP_1 == false)) 
                            && (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc) == false)) 
                            && this.tableAMSKRSTLink45.WDSP)) {
                    KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Brak szczebla dalszego podziału w słowniku");
                    KMPRuntime.Lang.Runtime.Focus(this.Editv_DSP);
                    return false;
                }
                // A new entry may not repeat an existing StAmor row with the same keys.
                if ((((this.P_Modyfikacja == false) 
                            && this.v_juzJest) 
                            && (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc) == false))) {
                    KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Definicja dla podanego KRŚT i DSP już jest w słowniku. Można ją modyfikować");
                    KMPRuntime.Lang.Runtime.Focus(this.Editv_DSP);
                    return false;
                }
                this.ProcessKeys(true);
            }
            // Refuses a lower stopa above the upper one: 20.0 and 10.0 stop here, while 10.0 and
            // 10.0 pass.
            if ((tabIndex == (this.Editv_ProcDo.TabIndex + 1))) {
                if (((this.v_ProcOd > this.v_ProcDo) 
                            && (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc) == false))) {
                    KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Stopa \"od\" nie może być większa niż \"do\"");
                    KMPRuntime.Lang.Runtime.Focus(this.Editv_ProcDo);
                    return false;
                }
                this.ProcessKeys(true);
            }
            if ((tabIndex == (this.Editv_wspPodwLin.TabIndex + 1))) {
                // The linear coefficient must lie within MinWspPowd..MaxWspPodw from the AMParAmor
                // row. After Esc an out-of-range value is let through, and the group checks below
                // still run.
                if (((this.v_wspPodwLin > this.tableAMParAmorLink60.MaxWspPodw) 
                            || (this.v_wspPodwLin < this.tableAMParAmorLink60.MinWspPowd))) {
                    if ((KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc) == false)) {
                        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Za wysoki lub za niski współczynnik podwyższenia stopy.");
                        KMPRuntime.Lang.Runtime.Focus(this.Editv_wspPodwLin);
                        return false;
                    }
                }
                // Reset before the question, so an answer from an earlier visit does not count.
                this.v_popB_WspPodwLin = false;
                // The group is the hundreds digit of v_SKRST. For 812: 812 % 100 = 12, 812 − 12 =
                // 800, and 800 / 100 = 8. Groups 0 and 8 are handled here and 1 and 2 below. The
                // editor caps v_SKRST at 999, so the group runs from 0 to 9.
                if ((((KMPRuntime.Lang.Numbers.div((this.v_SKRST - (this.v_SKRST % 100)), 100) == 0) 
                            || (KMPRuntime.Lang.Numbers.div((this.v_SKRST - (this.v_SKRST % 100)), 100) == 8)) 
                            && (this.v_wspPodwLin > 1))) {
                    // The question is asked only when moving forward and not after Esc. The dialog
                    // opens with the current answer, false.
                    if (((KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc) == false) 
                                && direction)) {
                        this.ProgiTN_decyzja = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiTN_decyzja>(this);
                        this.ProgiTN_decyzja.Run("Dla tej grupy nie stosuje się współczynników&podwyższenia stopy.&Poprawiasz?", new bool?(this.v_popB_WspPodwLin));
                        this.v_popB_WspPodwLin = this.ProgiTN_decyzja.Odpowiedz;
                        this.ProcessKeys(true);
                    }
                }
                // If the user chose to correct the value, the flow stops with an empty status
                // message. Answering no lets the value stand.
                if (((this.v_popB_WspPodwLin 
                            && ((KMPRuntime.Lang.Numbers.div((this.v_SKRST - (this.v_SKRST % 100)), 100) == 0) 
                            || (KMPRuntime.Lang.Numbers.div((this.v_SKRST - (this.v_SKRST % 100)), 100) == 8))) 
                            && (this.v_wspPodwLin > 1))) {
                    if ((KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc) == false)) {
                        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
                        return false;
                    }
                }
                // Same pattern for groups 1 and 2, where the limit is 1.4: 1.4 passes and 1.5
                // brings up the question.
                this.v_popC_WspPodwLin = false;
                if ((((KMPRuntime.Lang.Numbers.div((this.v_SKRST - (this.v_SKRST % 100)), 100) == 1) 
                            || (KMPRuntime.Lang.Numbers.div((this.v_SKRST - (this.v_SKRST % 100)), 100) == 2)) 
                            && (this.v_wspPodwLin > 1.4m))) {
                    if (((KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc) == false) 
                                && direction)) {
                        this.ProgiTN_decyzja = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiTN_decyzja>(this);
                        this.ProgiTN_decyzja.Run("Dla tej grupy stosuje się współczynniki&podwyższenia stopy w wysokości 1,2 lub 1,4.&Poprawiasz?", new bool?(this.v_popC_WspPodwLin));
                        this.v_popC_WspPodwLin = this.ProgiTN_decyzja.Odpowiedz;
                        this.ProcessKeys(true);
                    }
                }
                // A yes answer stops the flow, as for groups 0 and 8.
                if ((((this.v_popC_WspPodwLin 
                            && ((KMPRuntime.Lang.Numbers.div((this.v_SKRST - (this.v_SKRST % 100)), 100) == 1) 
                            || (KMPRuntime.Lang.Numbers.div((this.v_SKRST - (this.v_SKRST % 100)), 100) == 2))) 
                            && (this.v_wspPodwLin > 1.4m)) 
                            && (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc) == false))) {
                    KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
                    return false;
                }
                this.v_popD_WspPodwLin = false;
                if (((((KMPRuntime.Lang.Numbers.div((this.v_SKRST - (this.v_SKRST % 100)), 100) > 2) 
                            && (KMPRuntime.Lang.Numbers.div((this.v_SKRST - (this.v_SKRST % 100)), 100) < 8)) 
                            && (this.v_wspPodwLin > this.tableAMParAmorLink60.MaxWspPodw)) 
                            && (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc) == false))) {
                    if (keyboard) {
                        this.ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
                        this.ProgPlusiKomunikat_Plus_zabezp_.Run("Dla grup od 3 do 7 stosuje się współczynniki&podwyższenia stopy w wysokości:&1,4 / 2 / 2,5 / 4 / 5 lub 7");
                        this.ProcessKeys(true);
                    }
                }
                if (((((KMPRuntime.Lang.Numbers.div((this.v_SKRST - (this.v_SKRST % 100)), 100) > 2) 
                            && (KMPRuntime.Lang.Numbers.div((this.v_SKRST - (this.v_SKRST % 100)), 100) < 8)) 
                            && (this.v_wspPodwLin > this.tableAMParAmorLink60.MaxWspPodw)) 
                            && (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc) == false))) {
                    KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
                    return false;
                }
                // A new entry leaving this field with a zero degressive coefficient gets 2 as its
                // starting value.
                if (((this.v_wspPodwDeg == 0) 
                            && (this.P_Modyfikacja == false))) {
                    this.v_wspPodwDeg = 2;
                }
                this.ProcessKeys(true);
            }
            if ((tabIndex == (this.Editv_wspPodwDeg.TabIndex + 1))) {
                // The degressive coefficient may not exceed WspPodwSpec from the AMParAmor row,
                // and must be above zero.
                if (((this.v_wspPodwDeg > this.tableAMParAmorLink60.WspPodwSpec) 
                            && (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc) == false))) {
                    KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Za wysoki współczynnik podwyższenia stopy dla metody degresywnej");
                    KMPRuntime.Lang.Runtime.Focus(this.Editv_wspPodwDeg);
                    return false;
                }
                if (((this.v_wspPodwDeg <= 0) 
                            && (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc) == false))) {
                    KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Za niski współczynnik podwyższenia stopy dla metody degresywnej");
                    KMPRuntime.Lang.Runtime.Focus(this.Editv_wspPodwDeg);
                    return false;
                }
                this.ProcessKeys(true);
            }
            // The hidden park control at TabIndex 70 marks the end of the tab order. The init
            // control is shown and made current. Loading the next row then fails because a row is
            // current, so RowLoadData finalizes the row and the form terminates.
            if ((tabIndex == this.recordFinalizeControl.TabIndex)) {
                this.recordInitControl.Visible = true;
                this.executionControl.CurrentControl = this.recordInitControl;
                this.SelectNextControl(this, true, true, true, true);
                if ((this.RowLoadData((this.executionControl.CurrentDataRow + 1)) == false)) {
                    this.Terminate();
                }
            }
            return true;
        }
        
        private void StAmorBrowseDM_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            KMPRuntime.Lang.Keyboard.KeyPut(e.KeyData);
            this.ProcessKeys(false);
        }
        
        /// <summary>
        /// EventHandler-shaped wrapper so that BindControls can be attached to the update events.
        /// </summary>
        public virtual void BindControls(object sender, System.EventArgs e) {
            this.BindControls();
        }
        
        /// <summary>
        /// Copies the variables and link columns into the controls and sets their enabled and
        /// read-only states. Does nothing until executionControl exists, or while its BindControls
        /// switch is off; loads and TaskInitialize rely on this to avoid partial repaints.
        /// </summary>
        private void BindControls() {
            // Entry: ControlBox 
            if (((this.executionControl != null) 
                        && this.executionControl.BindControls)) {
                // The control box is always hidden. KRST and DSP editors and their picker buttons
                // are enabled only for a new entry, and DSP only when the KRST row also has WDSP
                // set. Every editor is read-only in select mode.
                this.ControlBox = false;
                // Entry: Editv_SKRST.Enabled 
                this.Editv_SKRST.Enabled = (this.P_Modyfikacja == false);
                // Entry: Editv_SKRST.TabStop 
                this.Editv_SKRST.TabStop = (this.P_Modyfikacja == false);
                // Entry: Editv_SKRST.EnabledLook 
                this.Editv_SKRST.EnabledLook = (this.P_Modyfikacja == false);
                // Entry: Editv_SKRST.ReadOnly 
                this.Editv_SKRST.ReadOnly = this.executionControl.IsSelectMode;
                // Entry: Editv_SKRST.Value 
                decimal newValue37 = ((decimal)(this.v_SKRST));
                // SetValueIfDifferent writes only when the value differs, so frequent rebinds
                // leave unchanged controls alone.
                this.Editv_SKRST.SetValueIfDifferent(newValue37);
                // Entry: Editv_DSP.Enabled 
                this.Editv_DSP.Enabled = ((this.P_Modyfikacja == false) 
                            && this.tableAMSKRSTLink45.WDSP);
                // Entry: Editv_DSP.TabStop 
                this.Editv_DSP.TabStop = ((this.P_Modyfikacja == false) 
                            && this.tableAMSKRSTLink45.WDSP);
                // Entry: Editv_DSP.EnabledLook 
                this.Editv_DSP.EnabledLook = ((this.P_Modyfikacja == false) 
                            && this.tableAMSKRSTLink45.WDSP);
                // Entry: Editv_DSP.ReadOnly 
                this.Editv_DSP.ReadOnly = this.executionControl.IsSelectMode;
                // Entry: Editv_DSP.Text 
                string newText38 = this.v_DSP;
                // The DSP text is written only when it differs from what the editor holds.
                this.Editv_DSP.SetTextIfDifferent(newText38);
                // Entry: EdittableAMSKRSTLink45_Nazwa1.ReadOnly 
                this.EdittableAMSKRSTLink45_Nazwa1.ReadOnly = this.executionControl.IsSelectMode;
                // Entry: EdittableAMSKRSTLink45_Nazwa1.Text 
                string newText39 = this.tableAMSKRSTLink45.Nazwa1;
                // The two name fields show Nazwa1 and Nazwa2 from the AMSKRST row; their editors
                // start disabled.
                this.EdittableAMSKRSTLink45_Nazwa1.SetTextIfDifferent(newText39);
                // Entry: EdittableAMSKRSTLink45_Nazwa2.ReadOnly 
                this.EdittableAMSKRSTLink45_Nazwa2.ReadOnly = this.executionControl.IsSelectMode;
                // Entry: EdittableAMSKRSTLink45_Nazwa2.Text 
                string newText40 = this.tableAMSKRSTLink45.Nazwa2;
                this.EdittableAMSKRSTLink45_Nazwa2.SetTextIfDifferent(newText40);
                // Entry: Editv_ProcOd.ReadOnly 
                this.Editv_ProcOd.ReadOnly = this.executionControl.IsSelectMode;
                // Entry: Editv_ProcOd.Value 
                decimal newValue41 = this.v_ProcOd;
                this.Editv_ProcOd.SetValueIfDifferent(newValue41);
                // Entry: Editv_ProcDo.ReadOnly 
                this.Editv_ProcDo.ReadOnly = this.executionControl.IsSelectMode;
                // Entry: Editv_ProcDo.Value 
                decimal newValue42 = this.v_ProcDo;
                this.Editv_ProcDo.SetValueIfDifferent(newValue42);
                // Entry: Editv_wspPodwLin.ReadOnly 
                this.Editv_wspPodwLin.ReadOnly = this.executionControl.IsSelectMode;
                // Entry: Editv_wspPodwLin.Value 
                decimal newValue43 = this.v_wspPodwLin;
                this.Editv_wspPodwLin.SetValueIfDifferent(newValue43);
                // Entry: LabelWspolcz_podwyz_stopy_degres_.Visible 
                this.LabelWspolcz_podwyz_stopy_degres_.Visible = true;
                // Entry: Editv_wspPodwDeg.Enabled 
                this.Editv_wspPodwDeg.Enabled = true;
                // Entry: Editv_wspPodwDeg.TabStop 
                this.Editv_wspPodwDeg.TabStop = true;
                // Entry: Editv_wspPodwDeg.Visible 
                this.Editv_wspPodwDeg.Visible = true;
                // Entry: Editv_wspPodwDeg.ReadOnly 
                this.Editv_wspPodwDeg.ReadOnly = this.executionControl.IsSelectMode;
                // Entry: Editv_wspPodwDeg.Value 
                decimal newValue45 = this.v_wspPodwDeg;
                // The degressive label and editor start hidden in InitializeComponent. Each bind
                // makes them visible and enables the editor.
                this.Editv_wspPodwDeg.SetValueIfDifferent(newValue45);
                // Entry: Button_.Enabled 
                this.Button_.Enabled = (this.P_Modyfikacja == false);
                // Entry: Button__1.Enabled 
                this.Button__1.Enabled = ((this.P_Modyfikacja == false) 
                            && this.tableAMSKRSTLink45.WDSP);
                // Entry: ButtonO_K_.Text 
                this.ButtonO_K_.Text = KMPRuntime.Lang.Language.Str(this.vButtonOK, "&O.K.");
                // Lets the runtime refresh the active control after all values are set.
                KMPRuntime.Lang.Runtime.UpdateActiveControl(this);
            }
        }
        
        /// <summary>
        /// Each Enter handler records the control as current and clears the status line when focus
        /// really changed, removing any message left by a failed PerformGUI check.
        /// </summary>
        private void Editv_SKRST_Enter(object sender, System.EventArgs e) {
            this.executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (this.executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Each Validated handler commits a user edit to its variable only when binding is on, the
        /// editor is enabled and writable, and the user changed it; values written by BindControls
        /// are never copied back. It then records the previous and current controls and runs the
        /// flow, where the PerformGUI checks fire.
        /// </summary>
        private void Editv_SKRST_Validated(object sender, System.EventArgs e) {
            // Entry: v_SKRST 
            if ((((this.executionControl.BindControls && this.Editv_SKRST.Enabled) 
                        && (this.Editv_SKRST.ReadOnly == false)) 
                        && this.Editv_SKRST.IsUserModified)) {
                // The editor's range is 0 to 999, which fits int. The assignment fires
                // Update_v_SKRST, so v_KRST is up to date before the flow checks it.
                this.v_SKRST = ((int)(this.Editv_SKRST.Value));
            }
            this.executionControl.PreviousControl = this.Editv_SKRST;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, sender, this.ActiveControl);
        }
        
        private void Editv_DSP_Enter(object sender, System.EventArgs e) {
            this.executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (this.executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        private void Editv_DSP_Validated(object sender, System.EventArgs e) {
            // Entry: v_DSP 
            if ((((this.executionControl.BindControls && this.Editv_DSP.Enabled) 
                        && (this.Editv_DSP.ReadOnly == false)) 
                        && this.Editv_DSP.IsUserModified)) {
                // Assigning v_DSP fires Update_v_DSP, so the AMSDSP and StAmor lookups are
                // re-queried before the flow runs the DSP checks.
                this.v_DSP = this.Editv_DSP.Text;
            }
            this.executionControl.PreviousControl = this.Editv_DSP;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, sender, this.ActiveControl);
        }
        
        private void EdittableAMSKRSTLink45_Nazwa1_Enter(object sender, System.EventArgs e) {
            this.executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (this.executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        private void EdittableAMSKRSTLink45_Nazwa1_Validated(object sender, System.EventArgs e) {
            // Entry: tableAMSKRSTLink45_Nazwa1 
            if ((((this.executionControl.BindControls && this.EdittableAMSKRSTLink45_Nazwa1.Enabled) 
                        && (this.EdittableAMSKRSTLink45_Nazwa1.ReadOnly == false)) 
                        && this.EdittableAMSKRSTLink45_Nazwa1.IsUserModified)) {
                // Writes directly into the AMSKRST link column rather than into a form variable.
                this.tableAMSKRSTLink45.Nazwa1 = this.EdittableAMSKRSTLink45_Nazwa1.Text;
            }
            this.executionControl.PreviousControl = this.EdittableAMSKRSTLink45_Nazwa1;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, sender, this.ActiveControl);
        }
        
        private void EdittableAMSKRSTLink45_Nazwa2_Enter(object sender, System.EventArgs e) {
            this.executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (this.executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        private void EdittableAMSKRSTLink45_Nazwa2_Validated(object sender, System.EventArgs e) {
            // Entry: tableAMSKRSTLink45_Nazwa2 
            if ((((this.executionControl.BindControls && this.EdittableAMSKRSTLink45_Nazwa2.Enabled) 
                        && (this.EdittableAMSKRSTLink45_Nazwa2.ReadOnly == false)) 
                        && this.EdittableAMSKRSTLink45_Nazwa2.IsUserModified)) {
                this.tableAMSKRSTLink45.Nazwa2 = this.EdittableAMSKRSTLink45_Nazwa2.Text;
            }
            this.executionControl.PreviousControl = this.EdittableAMSKRSTLink45_Nazwa2;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, sender, this.ActiveControl);
        }
        
        private void Editv_ProcOd_Enter(object sender, System.EventArgs e) {
            this.executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (this.executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        private void Editv_ProcOd_Validated(object sender, System.EventArgs e) {
            // Entry: v_ProcOd 
            if ((((this.executionControl.BindControls && this.Editv_ProcOd.Enabled) 
                        && (this.Editv_ProcOd.ReadOnly == false)) 
                        && this.Editv_ProcOd.IsUserModified)) {
                // The setter rounds to two decimals before the flow compares the value with
                // v_ProcDo.
                this.v_ProcOd = this.Editv_ProcOd.Value;
            }
            this.executionControl.PreviousControl = this.Editv_ProcOd;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, sender, this.ActiveControl);
        }
        
        private void Editv_ProcDo_Enter(object sender, System.EventArgs e) {
            this.executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (this.executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        private void Editv_ProcDo_Validated(object sender, System.EventArgs e) {
            // Entry: v_ProcDo 
            if ((((this.executionControl.BindControls && this.Editv_ProcDo.Enabled) 
                        && (this.Editv_ProcDo.ReadOnly == false)) 
                        && this.Editv_ProcDo.IsUserModified)) {
                this.v_ProcDo = this.Editv_ProcDo.Value;
            }
            this.executionControl.PreviousControl = this.Editv_ProcDo;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, sender, this.ActiveControl);
        }
        
        private void Editv_wspPodwLin_Enter(object sender, System.EventArgs e) {
            this.executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (this.executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        private void Editv_wspPodwLin_Validated(object sender, System.EventArgs e) {
            // Entry: v_wspPodwLin 
            if ((((this.executionControl.BindControls && this.Editv_wspPodwLin.Enabled) 
                        && (this.Editv_wspPodwLin.ReadOnly == false)) 
                        && this.Editv_wspPodwLin.IsUserModified)) {
                this.v_wspPodwLin = this.Editv_wspPodwLin.Value;
            }
            this.executionControl.PreviousControl = this.Editv_wspPodwLin;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, sender, this.ActiveControl);
        }
        
        private void Editv_wspPodwDeg_Enter(object sender, System.EventArgs e) {
            this.executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (this.executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        private void Editv_wspPodwDeg_Validated(object sender, System.EventArgs e) {
            // Entry: v_wspPodwDeg 
            if ((((this.executionControl.BindControls && this.Editv_wspPodwDeg.Enabled) 
                        && (this.Editv_wspPodwDeg.ReadOnly == false)) 
                        && this.Editv_wspPodwDeg.IsUserModified)) {
                this.v_wspPodwDeg = this.Editv_wspPodwDeg.Value;
            }
            this.executionControl.PreviousControl = this.Editv_wspPodwDeg;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, sender, this.ActiveControl);
        }
        
        private void Button__Enter(object sender, System.EventArgs e) {
            this.executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (this.executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        private void Button__Validated(object sender, System.EventArgs e) {
            this.executionControl.PreviousControl = this.Button_;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, sender, this.ActiveControl);
        }
        
        /// <summary>
        /// Picker button for KRST. Focus goes back to the field that was left, the flow is told to
        /// re-enter there, and a Zoom event is queued. ProcessKeys then finds Editv_SKRST focused
        /// and opens the KRST picker.
        /// </summary>
        private void Button__Click(object sender, System.EventArgs e) {
            if ((this.executionControl.PreviousControl != null)) {
                KMPRuntime.Lang.Runtime.Focus(this.executionControl.PreviousControl);
            }
            this.executionControl.SetReentryToPreviousControl();
            KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
            this.ProcessKeys(true);
        }
        
        private void Button__1_Enter(object sender, System.EventArgs e) {
            this.executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (this.executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        private void Button__1_Validated(object sender, System.EventArgs e) {
            this.executionControl.PreviousControl = this.Button__1;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, sender, this.ActiveControl);
        }
        
        /// <summary>
        /// Same steps for DSP: Button__1 returns focus to Editv_DSP, so Zoom opens the DSP picker.
        /// </summary>
        private void Button__1_Click(object sender, System.EventArgs e) {
            if ((this.executionControl.PreviousControl != null)) {
                KMPRuntime.Lang.Runtime.Focus(this.executionControl.PreviousControl);
            }
            this.executionControl.SetReentryToPreviousControl();
            KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
            this.ProcessKeys(true);
        }
        
        private void ButtonO_K__Enter(object sender, System.EventArgs e) {
            this.executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (this.executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        private void ButtonO_K__Validated(object sender, System.EventArgs e) {
            this.executionControl.PreviousControl = this.ButtonO_K_;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, sender, this.ActiveControl);
        }
        
        /// <summary>
        /// Acts only when the OK button is already the current control. It then queues NextField,
        /// which moves toward recordFinalizeControl, where PerformGUI finalizes the row.
        /// </summary>
        private void ButtonO_K__Click(object sender, System.EventArgs e) {
            if ((this.executionControl.CurrentControl != ((System.Windows.Forms.Control)(sender)))) {
                return;
            }
            KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventNextField);
            this.ProcessKeys(true);
        }
        
        private void ButtonAnuluj_Enter(object sender, System.EventArgs e) {
            this.executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
            if (this.executionControl.HasControlChanged()) {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        private void ButtonAnuluj_Validated(object sender, System.EventArgs e) {
            this.executionControl.PreviousControl = this.ButtonAnuluj;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, sender, this.ActiveControl);
        }
        
        /// <summary>
        /// Restores focus like the picker buttons, then queues user action 19, which ProcessKeys
        /// sends to EventCustomActivationUser_Action_19.
        /// </summary>
        private void ButtonAnuluj_Click(object sender, System.EventArgs e) {
            if ((this.executionControl.PreviousControl != null)) {
                KMPRuntime.Lang.Runtime.Focus(this.executionControl.PreviousControl);
            }
            this.executionControl.SetReentryToPreviousControl();
            KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventUserAction19);
            this.ProcessKeys(true);
        }
        
        /// <summary>
        /// Runs the flow only when the init control was not already the previous control, so
        /// validating the park control again does not re-run it.
        /// </summary>
        private void recordInitControl_Validated(object sender, System.EventArgs e) {
            if ((this.executionControl.PreviousControl != ((System.Windows.Forms.Control)(sender)))) {
                this.executionControl.PreviousControl = ((System.Windows.Forms.Control)(sender));
                this.executionControl.CurrentControl = this.ActiveControl;
                this.executionControl.ExecuteFlow(this, null, this.executionControl.CurrentControl);
            }
        }
        
        private void recordFinalizeControl_Enter(object sender, System.EventArgs e) {
        }
        
        /// <summary>
        /// Every command key goes into the runtime keyboard and through ProcessKeys(false). A true
        /// result swallows the key; otherwise normal handling continues. Keys marked to be ignored
        /// skip all of this.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData) {
            if (KMPRuntime.Lang.Keyboard.IgnoreNextKey(keyData)) {
                return base.ProcessCmdKey(ref msg, keyData);
            }
            KMPRuntime.Lang.Keyboard.KeyPress(keyData);
            if (this.ProcessKeys(false)) {
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        
        /// <summary>
        /// Disposes the designer container only; Terminate drops the data engines and shuts down
        /// the sub-programs.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        public KMPRuntime.UI.WideLabel LabelKRST;
        
        /// <summary>
        /// Edits v_SKRST, limited to 0 to 999 in InitializeComponent.
        /// </summary>
        public KMPRuntime.UI.NumberEditor Editv_SKRST;
        
        public KMPRuntime.UI.WideLabel LabelDSP;
        
        /// <summary>
        /// Edits v_DSP with the same UUUU mask as format_v_DSP.
        /// </summary>
        public KMPRuntime.UI.TextEditor Editv_DSP;
        
        public KMPRuntime.UI.WideLabel LabelNazwa;
        
        public KMPRuntime.UI.TextEditor EdittableAMSKRSTLink45_Nazwa1;
        
        public KMPRuntime.UI.TextEditor EdittableAMSKRSTLink45_Nazwa2;
        
        public KMPRuntime.UI.WideLabel LabelStopa_od;
        
        public KMPRuntime.UI.NumberEditor Editv_ProcOd;
        
        public KMPRuntime.UI.WideLabel LabelStopa_do;
        
        public KMPRuntime.UI.NumberEditor Editv_ProcDo;
        
        public KMPRuntime.UI.WideLabel LabelWspolcz_podwyz_stopy_liniowy;
        
        public KMPRuntime.UI.NumberEditor Editv_wspPodwLin;
        
        public KMPRuntime.UI.WideLabel LabelWspolcz_podwyz_stopy_degres_;
        
        public KMPRuntime.UI.NumberEditor Editv_wspPodwDeg;
        
        public KMPRuntime.UI.WideButton Button_;
        
        public KMPRuntime.UI.WideButton Button__1;
        
        public KMPRuntime.UI.WideButton ButtonO_K_;
        
        public KMPRuntime.UI.WideButton ButtonAnuluj;
        
        /// <summary>
        /// Both park controls sit at -500,-500, so they are never seen. recordInitControl has
        /// TabIndex 0, and recordFinalizeControl has 70, the highest index on the form, so
        /// PerformGUI treats reaching it as the end of the row.
        /// </summary>
        public KMPRuntime.UI.CursorParkControl recordInitControl;
        
        public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
        
        /// <summary>
        /// Designer layout. Each decimal bound carries its scale in the flags word: a flags value
        /// of 65536 means one decimal place. A 9999 therefore gives 999.9 as the stopa editors'
        /// maximum, and a 99 gives 9.9 for both coefficients. The name editors start disabled, and
        /// the degressive label and editor start hidden until BindControls shows them.
        /// </summary>
        private void InitializeComponent() {
            this.LabelKRST = new KMPRuntime.UI.WideLabel();
            this.Editv_SKRST = new KMPRuntime.UI.NumberEditor();
            this.LabelDSP = new KMPRuntime.UI.WideLabel();
            this.Editv_DSP = new KMPRuntime.UI.TextEditor();
            this.LabelNazwa = new KMPRuntime.UI.WideLabel();
            this.EdittableAMSKRSTLink45_Nazwa1 = new KMPRuntime.UI.TextEditor();
            this.EdittableAMSKRSTLink45_Nazwa2 = new KMPRuntime.UI.TextEditor();
            this.LabelStopa_od = new KMPRuntime.UI.WideLabel();
            this.Editv_ProcOd = new KMPRuntime.UI.NumberEditor();
            this.LabelStopa_do = new KMPRuntime.UI.WideLabel();
            this.Editv_ProcDo = new KMPRuntime.UI.NumberEditor();
            this.LabelWspolcz_podwyz_stopy_liniowy = new KMPRuntime.UI.WideLabel();
            this.Editv_wspPodwLin = new KMPRuntime.UI.NumberEditor();
            this.LabelWspolcz_podwyz_stopy_degres_ = new KMPRuntime.UI.WideLabel();
            this.Editv_wspPodwDeg = new KMPRuntime.UI.NumberEditor();
            this.Button_ = new KMPRuntime.UI.WideButton();
            this.Button__1 = new KMPRuntime.UI.WideButton();
            this.ButtonO_K_ = new KMPRuntime.UI.WideButton();
            this.ButtonAnuluj = new KMPRuntime.UI.WideButton();
            this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
            this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
            this.SuspendLayout();
            // 
            // LabelKRST
            // 
            this.LabelKRST.AllowBreak = true;
            this.LabelKRST.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelKRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.LabelKRST.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelKRST.Location = new System.Drawing.Point(40, 13);
            this.LabelKRST.Name = "LabelKRST";
            this.LabelKRST.Size = new System.Drawing.Size(34, 13);
            this.LabelKRST.TabIndex = 0;
            this.LabelKRST.TabStop = false;
            this.LabelKRST.Text = "KRST";
            // 
            // Editv_SKRST
            // 
            this.Editv_SKRST.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_SKRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_SKRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Editv_SKRST.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_SKRST.Location = new System.Drawing.Point(100, 13);
            this.Editv_SKRST.Maximum = new decimal(new int[4] {
                    999,
                    0,
                    0,
                    0});
            this.Editv_SKRST.Minimum = new decimal(new int[4] {
                    0,
                    0,
                    0,
                    0});
            this.Editv_SKRST.Name = "Editv_SKRST";
            this.Editv_SKRST.Size = new System.Drawing.Size(30, 16);
            this.Editv_SKRST.TabIndex = 4;
            this.Editv_SKRST.TabStop = true;
            this.Editv_SKRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Editv_SKRST.Enter += new System.EventHandler(this.Editv_SKRST_Enter);
            this.Editv_SKRST.Validated += new System.EventHandler(this.Editv_SKRST_Validated);
            // 
            // LabelDSP
            // 
            this.LabelDSP.AllowBreak = true;
            this.LabelDSP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelDSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.LabelDSP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelDSP.Location = new System.Drawing.Point(185, 13);
            this.LabelDSP.Name = "LabelDSP";
            this.LabelDSP.Size = new System.Drawing.Size(28, 13);
            this.LabelDSP.TabIndex = 0;
            this.LabelDSP.TabStop = false;
            this.LabelDSP.Text = "DSP";
            // 
            // Editv_DSP
            // 
            this.Editv_DSP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_DSP.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_DSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Editv_DSP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_DSP.Location = new System.Drawing.Point(225, 13);
            this.Editv_DSP.Mask = "UUUU";
            this.Editv_DSP.Name = "Editv_DSP";
            this.Editv_DSP.Size = new System.Drawing.Size(38, 16);
            this.Editv_DSP.TabIndex = 7;
            this.Editv_DSP.TabStop = true;
            this.Editv_DSP.Enter += new System.EventHandler(this.Editv_DSP_Enter);
            this.Editv_DSP.Validated += new System.EventHandler(this.Editv_DSP_Validated);
            // 
            // LabelNazwa
            // 
            this.LabelNazwa.AllowBreak = true;
            this.LabelNazwa.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.LabelNazwa.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelNazwa.Location = new System.Drawing.Point(40, 39);
            this.LabelNazwa.Name = "LabelNazwa";
            this.LabelNazwa.Size = new System.Drawing.Size(38, 13);
            this.LabelNazwa.TabIndex = 0;
            this.LabelNazwa.TabStop = false;
            this.LabelNazwa.Text = "Nazwa";
            // 
            // EdittableAMSKRSTLink45_Nazwa1
            // 
            this.EdittableAMSKRSTLink45_Nazwa1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMSKRSTLink45_Nazwa1.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EdittableAMSKRSTLink45_Nazwa1.Enabled = false;
            this.EdittableAMSKRSTLink45_Nazwa1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMSKRSTLink45_Nazwa1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMSKRSTLink45_Nazwa1.Location = new System.Drawing.Point(100, 39);
            this.EdittableAMSKRSTLink45_Nazwa1.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EdittableAMSKRSTLink45_Nazwa1.Name = "EdittableAMSKRSTLink45_Nazwa1";
            this.EdittableAMSKRSTLink45_Nazwa1.Size = new System.Drawing.Size(429, 16);
            this.EdittableAMSKRSTLink45_Nazwa1.TabIndex = 49;
            this.EdittableAMSKRSTLink45_Nazwa1.TabStop = false;
            this.EdittableAMSKRSTLink45_Nazwa1.Enter += new System.EventHandler(this.EdittableAMSKRSTLink45_Nazwa1_Enter);
            this.EdittableAMSKRSTLink45_Nazwa1.Validated += new System.EventHandler(this.EdittableAMSKRSTLink45_Nazwa1_Validated);
            // 
            // EdittableAMSKRSTLink45_Nazwa2
            // 
            this.EdittableAMSKRSTLink45_Nazwa2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMSKRSTLink45_Nazwa2.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EdittableAMSKRSTLink45_Nazwa2.Enabled = false;
            this.EdittableAMSKRSTLink45_Nazwa2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMSKRSTLink45_Nazwa2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMSKRSTLink45_Nazwa2.Location = new System.Drawing.Point(100, 57);
            this.EdittableAMSKRSTLink45_Nazwa2.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EdittableAMSKRSTLink45_Nazwa2.Name = "EdittableAMSKRSTLink45_Nazwa2";
            this.EdittableAMSKRSTLink45_Nazwa2.Size = new System.Drawing.Size(429, 16);
            this.EdittableAMSKRSTLink45_Nazwa2.TabIndex = 50;
            this.EdittableAMSKRSTLink45_Nazwa2.TabStop = false;
            this.EdittableAMSKRSTLink45_Nazwa2.Enter += new System.EventHandler(this.EdittableAMSKRSTLink45_Nazwa2_Enter);
            this.EdittableAMSKRSTLink45_Nazwa2.Validated += new System.EventHandler(this.EdittableAMSKRSTLink45_Nazwa2_Validated);
            // 
            // LabelStopa_od
            // 
            this.LabelStopa_od.AllowBreak = true;
            this.LabelStopa_od.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelStopa_od.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelStopa_od.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelStopa_od.Location = new System.Drawing.Point(40, 91);
            this.LabelStopa_od.Name = "LabelStopa_od";
            this.LabelStopa_od.Size = new System.Drawing.Size(50, 15);
            this.LabelStopa_od.TabIndex = 0;
            this.LabelStopa_od.TabStop = false;
            this.LabelStopa_od.Text = "Stopa od";
            // 
            // Editv_ProcOd
            // 
            this.Editv_ProcOd.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_ProcOd.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_ProcOd.DecimalPlaces = 1;
            this.Editv_ProcOd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Editv_ProcOd.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_ProcOd.Location = new System.Drawing.Point(100, 91);
            this.Editv_ProcOd.Maximum = new decimal(new int[4] {
                    9999,
                    0,
                    0,
                    65536});
            this.Editv_ProcOd.Minimum = new decimal(new int[4] {
                    0,
                    0,
                    0,
                    0});
            this.Editv_ProcOd.Name = "Editv_ProcOd";
            this.Editv_ProcOd.Size = new System.Drawing.Size(44, 16);
            this.Editv_ProcOd.TabIndex = 10;
            this.Editv_ProcOd.TabStop = true;
            this.Editv_ProcOd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Editv_ProcOd.Enter += new System.EventHandler(this.Editv_ProcOd_Enter);
            this.Editv_ProcOd.Validated += new System.EventHandler(this.Editv_ProcOd_Validated);
            // 
            // LabelStopa_do
            // 
            this.LabelStopa_do.AllowBreak = true;
            this.LabelStopa_do.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelStopa_do.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelStopa_do.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelStopa_do.Location = new System.Drawing.Point(165, 91);
            this.LabelStopa_do.Name = "LabelStopa_do";
            this.LabelStopa_do.Size = new System.Drawing.Size(48, 13);
            this.LabelStopa_do.TabIndex = 0;
            this.LabelStopa_do.TabStop = false;
            this.LabelStopa_do.Text = "Stopa do";
            // 
            // Editv_ProcDo
            // 
            this.Editv_ProcDo.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_ProcDo.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_ProcDo.DecimalPlaces = 1;
            this.Editv_ProcDo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Editv_ProcDo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_ProcDo.Location = new System.Drawing.Point(225, 91);
            this.Editv_ProcDo.Maximum = new decimal(new int[4] {
                    9999,
                    0,
                    0,
                    65536});
            this.Editv_ProcDo.Minimum = new decimal(new int[4] {
                    0,
                    0,
                    0,
                    0});
            this.Editv_ProcDo.Name = "Editv_ProcDo";
            this.Editv_ProcDo.Size = new System.Drawing.Size(44, 16);
            this.Editv_ProcDo.TabIndex = 11;
            this.Editv_ProcDo.TabStop = true;
            this.Editv_ProcDo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Editv_ProcDo.Enter += new System.EventHandler(this.Editv_ProcDo_Enter);
            this.Editv_ProcDo.Validated += new System.EventHandler(this.Editv_ProcDo_Validated);
            // 
            // LabelWspolcz_podwyz_stopy_liniowy
            // 
            this.LabelWspolcz_podwyz_stopy_liniowy.AllowBreak = true;
            this.LabelWspolcz_podwyz_stopy_liniowy.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelWspolcz_podwyz_stopy_liniowy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelWspolcz_podwyz_stopy_liniowy.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelWspolcz_podwyz_stopy_liniowy.Location = new System.Drawing.Point(40, 117);
            this.LabelWspolcz_podwyz_stopy_liniowy.Name = "LabelWspolcz_podwyz_stopy_liniowy";
            this.LabelWspolcz_podwyz_stopy_liniowy.Size = new System.Drawing.Size(160, 13);
            this.LabelWspolcz_podwyz_stopy_liniowy.TabIndex = 0;
            this.LabelWspolcz_podwyz_stopy_liniowy.TabStop = false;
            this.LabelWspolcz_podwyz_stopy_liniowy.Text = "Współcz.podwyż.stopy % liniowy";
            // 
            // Editv_wspPodwLin
            // 
            this.Editv_wspPodwLin.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_wspPodwLin.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_wspPodwLin.DecimalPlaces = 1;
            this.Editv_wspPodwLin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Editv_wspPodwLin.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_wspPodwLin.Location = new System.Drawing.Point(225, 117);
            this.Editv_wspPodwLin.Maximum = new decimal(new int[4] {
                    99,
                    0,
                    0,
                    65536});
            this.Editv_wspPodwLin.Minimum = new decimal(new int[4] {
                    0,
                    0,
                    0,
                    0});
            this.Editv_wspPodwLin.Name = "Editv_wspPodwLin";
            this.Editv_wspPodwLin.Size = new System.Drawing.Size(30, 16);
            this.Editv_wspPodwLin.TabIndex = 14;
            this.Editv_wspPodwLin.TabStop = true;
            this.Editv_wspPodwLin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Editv_wspPodwLin.Enter += new System.EventHandler(this.Editv_wspPodwLin_Enter);
            this.Editv_wspPodwLin.Validated += new System.EventHandler(this.Editv_wspPodwLin_Validated);
            // 
            // LabelWspolcz_podwyz_stopy_degres_
            // 
            this.LabelWspolcz_podwyz_stopy_degres_.AllowBreak = true;
            this.LabelWspolcz_podwyz_stopy_degres_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelWspolcz_podwyz_stopy_degres_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelWspolcz_podwyz_stopy_degres_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelWspolcz_podwyz_stopy_degres_.Location = new System.Drawing.Point(280, 117);
            this.LabelWspolcz_podwyz_stopy_degres_.Name = "LabelWspolcz_podwyz_stopy_degres_";
            this.LabelWspolcz_podwyz_stopy_degres_.Size = new System.Drawing.Size(164, 13);
            this.LabelWspolcz_podwyz_stopy_degres_.TabIndex = 0;
            this.LabelWspolcz_podwyz_stopy_degres_.TabStop = false;
            this.LabelWspolcz_podwyz_stopy_degres_.Text = "Współcz.podwyż.stopy % degres.";
            this.LabelWspolcz_podwyz_stopy_degres_.Visible = false;
            // 
            // Editv_wspPodwDeg
            // 
            this.Editv_wspPodwDeg.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_wspPodwDeg.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.Editv_wspPodwDeg.DecimalPlaces = 1;
            this.Editv_wspPodwDeg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Editv_wspPodwDeg.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_wspPodwDeg.Location = new System.Drawing.Point(450, 117);
            this.Editv_wspPodwDeg.Maximum = new decimal(new int[4] {
                    99,
                    0,
                    0,
                    65536});
            this.Editv_wspPodwDeg.Minimum = new decimal(new int[4] {
                    0,
                    0,
                    0,
                    0});
            this.Editv_wspPodwDeg.Name = "Editv_wspPodwDeg";
            this.Editv_wspPodwDeg.Size = new System.Drawing.Size(15, 13);
            this.Editv_wspPodwDeg.TabIndex = 31;
            this.Editv_wspPodwDeg.TabStop = true;
            this.Editv_wspPodwDeg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Editv_wspPodwDeg.Visible = false;
            this.Editv_wspPodwDeg.Enter += new System.EventHandler(this.Editv_wspPodwDeg_Enter);
            this.Editv_wspPodwDeg.Validated += new System.EventHandler(this.Editv_wspPodwDeg_Validated);
            // 
            // Button_
            // 
            this.Button_.BackColor = System.Drawing.SystemColors.Control;
            this.Button_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Button_.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button_.Location = new System.Drawing.Point(129, 11);
            this.Button_.Name = "Button_";
            this.Button_.Size = new System.Drawing.Size(20, 16);
            this.Button_.TabIndex = 0;
            this.Button_.TabStop = false;
            this.Button_.Text = "...";
            this.Button_.Click += new System.EventHandler(this.Button__Click);
            // 
            // Button__1
            // 
            this.Button__1.BackColor = System.Drawing.SystemColors.Control;
            this.Button__1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Button__1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button__1.Location = new System.Drawing.Point(262, 11);
            this.Button__1.Name = "Button__1";
            this.Button__1.Size = new System.Drawing.Size(20, 16);
            this.Button__1.TabIndex = 0;
            this.Button__1.TabStop = false;
            this.Button__1.Text = "...";
            this.Button__1.Click += new System.EventHandler(this.Button__1_Click);
            // 
            // ButtonO_K_
            // 
            this.ButtonO_K_.BackColor = System.Drawing.SystemColors.Control;
            this.ButtonO_K_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.ButtonO_K_.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ButtonO_K_.Location = new System.Drawing.Point(315, 143);
            this.ButtonO_K_.Name = "ButtonO_K_";
            this.ButtonO_K_.Size = new System.Drawing.Size(96, 23);
            this.ButtonO_K_.TabIndex = 67;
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
            this.ButtonAnuluj.Location = new System.Drawing.Point(440, 143);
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
            this.recordFinalizeControl.TabIndex = 70;
            this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
            
            // 
            // recordInitControl
            // 
            this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
            this.recordInitControl.Name = "recordInitControl";
            this.recordInitControl.Size = new System.Drawing.Size(10, 20);
            this.recordInitControl.TabIndex = 0;
            // 
            // StAmorBrowseDM
            // 
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(555, 172);
            this.Controls.Add(this.ButtonAnuluj);
            this.Controls.Add(this.ButtonO_K_);
            this.Controls.Add(this.Button__1);
            this.Controls.Add(this.Button_);
            this.Controls.Add(this.Editv_wspPodwDeg);
            this.Controls.Add(this.LabelWspolcz_podwyz_stopy_degres_);
            this.Controls.Add(this.Editv_wspPodwLin);
            this.Controls.Add(this.LabelWspolcz_podwyz_stopy_liniowy);
            this.Controls.Add(this.Editv_ProcDo);
            this.Controls.Add(this.LabelStopa_do);
            this.Controls.Add(this.Editv_ProcOd);
            this.Controls.Add(this.LabelStopa_od);
            this.Controls.Add(this.EdittableAMSKRSTLink45_Nazwa2);
            this.Controls.Add(this.EdittableAMSKRSTLink45_Nazwa1);
            this.Controls.Add(this.LabelNazwa);
            this.Controls.Add(this.Editv_DSP);
            this.Controls.Add(this.LabelDSP);
            this.Controls.Add(this.Editv_SKRST);
            this.Controls.Add(this.LabelKRST);
            this.Controls.Add(this.recordFinalizeControl);
            this.Controls.Add(this.recordInitControl);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(149, 180);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1, 1);
            this.Name = "StAmorBrowseDM";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Edycja";
            this.Click += new System.EventHandler(this.StAmorBrowseDM_Click);
            this.Shown += new System.EventHandler(this.StAmorBrowseDM_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
            
        }
    }
}
