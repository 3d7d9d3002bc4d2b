/*
 * Holds a Windows Forms dialog where thirty numeric codes, K1 to K30, are entered, each through a
 * NumberEditor, alongside a text editor, a date editor and a text field. Each code has the same
 * set of members: a public int backing field, a dirty flag, a private change handler, a format
 * constant, and an int property with a string twin. Every write to the value goes through the int
 * setter, which marks the field dirty and raises its handler only when the value really changes.
 * Both constructors build the controls with InitializeComponent and then call RegisterFields; only
 * the second one sets the parent first.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using KMPRuntime.Attribute;
using ZenteNor;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusiLicencja_dla_PROCEDUR_PR
{
    public partial class F8_Czas : System.Windows.Forms.Form
    {
        /// <summary>
        /// Assigned only by the constructor that takes a Brows. With the parameterless constructor
        /// it stays null, so any code that reads it must allow for that case.
        /// </summary>
        [ParentProgram(false, true)]
        public Brows parent;
        public ExecutionControl executionControl;
        /// <summary>
        /// These three references are typed against interfaces from ZenteNor.AllPrograms, so the
        /// form depends only on those contracts and not on the classes that implement them.
        /// </summary>
        public ZenteNor.AllPrograms.IPlusiLicencja_BUDOWA_KLUCZA_PROC ProgPlusiLicencja_BUDOWA_KLUCZA_PROC;
        public ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
        public ZenteNor.AllPrograms.IPlusiSzyfr_stringu_NR_PROC ProgPlusiSzyfr_stringu_NR_PROC;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        public FieldStack reflect;

        /// <summary>
        /// Public backing field for K1. Writing it directly skips the K1 setter, so isDirty_K1 is
        /// not set and k1Changed is not raised. Go through K1 or K1_String when those side effects
        /// are needed.
        /// </summary>
        public int field_K1;
        /// <summary>
        /// Only the K1 setter sets this flag, and it only ever sets it to true. Once a real change
        /// has happened it stays true, even if the value is later set back to what it was.
        /// </summary>
        public bool isDirty_K1;
        public int field_K2;
        public bool isDirty_K2;
        /// <summary>
        /// K3 to K30 use the same field and flag pairing as K1 and K2. Each dirty flag is tied to
        /// its own setter only, so changing one code never marks another as dirty.
        /// </summary>
        public int field_K3;
        public bool isDirty_K3;
        public int field_K4;
        public bool isDirty_K4;
        public int field_K5;
        public bool isDirty_K5;
        public int field_K6;
        public bool isDirty_K6;
        public int field_K7;
        public bool isDirty_K7;
        public int field_K8;
        public bool isDirty_K8;
        public int field_K9;
        public bool isDirty_K9;
        public int field_K10;
        public bool isDirty_K10;
        public int field_K11;
        public bool isDirty_K11;
        public int field_K12;
        public bool isDirty_K12;
        public int field_K13;
        public bool isDirty_K13;
        public int field_K14;
        public bool isDirty_K14;
        public int field_K15;
        public bool isDirty_K15;
        public int field_K16;
        public bool isDirty_K16;
        public int field_K17;
        public bool isDirty_K17;
        public int field_K18;
        public bool isDirty_K18;
        public int field_K19;
        public bool isDirty_K19;
        public int field_K20;
        public bool isDirty_K20;
        public int field_K21;
        public bool isDirty_K21;
        public int field_K22;
        public bool isDirty_K22;
        public int field_K23;
        public bool isDirty_K23;
        public int field_K24;
        public bool isDirty_K24;
        public int field_K25;
        public bool isDirty_K25;
        public int field_K26;
        public bool isDirty_K26;
        public int field_K27;
        public bool isDirty_K27;
        public int field_K28;
        public bool isDirty_K28;
        public int field_K29;
        public bool isDirty_K29;
        public int field_K30;
        public bool isDirty_K30;
        /// <summary>
        /// The three string values and v_WAR_OK have dirty flags and change handlers like the
        /// codes. Their backing fields are declared and initialised further down, in the generated
        /// region.
        /// </summary>
        public bool isDirty_v_POM_Klucz;
        public bool isDirty_v_Deszyfr;
        public bool isDirty_v_TW_KLUCZ;
        /// <summary>
        /// As a bool field with no initializer, it starts false until something assigns it.
        /// </summary>
        public bool field_v_WAR_OK;
        public bool isDirty_v_WAR_OK;

        /// <summary>
        /// Raised by the K1 setter with this form as sender and null EventArgs. Handlers attached
        /// here must not read the args.
        /// </summary>
        private EventHandler k1Changed;
        private EventHandler k2Changed;
        private EventHandler k3Changed;
        private EventHandler k4Changed;
        private EventHandler k5Changed;
        private EventHandler k6Changed;
        private EventHandler k7Changed;
        private EventHandler k8Changed;
        private EventHandler k9Changed;
        private EventHandler k10Changed;
        private EventHandler k11Changed;
        private EventHandler k12Changed;
        private EventHandler k13Changed;
        private EventHandler k14Changed;
        private EventHandler k15Changed;
        private EventHandler k16Changed;
        private EventHandler k17Changed;
        private EventHandler k18Changed;
        private EventHandler k19Changed;
        private EventHandler k20Changed;
        private EventHandler k21Changed;
        private EventHandler k22Changed;
        private EventHandler k23Changed;
        private EventHandler k24Changed;
        private EventHandler k25Changed;
        private EventHandler k26Changed;
        private EventHandler k27Changed;
        private EventHandler k28Changed;
        private EventHandler k29Changed;
        private EventHandler k30Changed;
        /// <summary>
        /// Change handlers for the three string values and v_WAR_OK, named in the same way as the K
        /// handlers.
        /// </summary>
        private EventHandler v_POM_KluczChanged;
        private EventHandler v_DeszyfrChanged;
        private EventHandler v_TW_KLUCZChanged;
        private EventHandler v_WAR_OKChanged;

        public WideLabel LabelPodaj_kody_aktywacji_dla_wersji_czasowej;
        public TextEditor Editparent_tableLicen_na_PROCEDURY_OPIS_Klucza;
        public WideLabel LabelKODY;
        /// <summary>
        /// EditK1 through EditK30 are thirty NumberEditor controls, numbered to match the thirty K
        /// code properties.
        /// </summary>
        public NumberEditor EditK1;
        public NumberEditor EditK2;
        public NumberEditor EditK3;
        public NumberEditor EditK4;
        public NumberEditor EditK5;
        public NumberEditor EditK6;
        public NumberEditor EditK7;
        public NumberEditor EditK8;
        public NumberEditor EditK9;
        public NumberEditor EditK10;
        public NumberEditor EditK11;
        public NumberEditor EditK12;
        public NumberEditor EditK13;
        public NumberEditor EditK14;
        public NumberEditor EditK15;
        public NumberEditor EditK16;
        public NumberEditor EditK17;
        public NumberEditor EditK18;
        public NumberEditor EditK19;
        public NumberEditor EditK20;
        public NumberEditor EditK21;
        public NumberEditor EditK22;
        public NumberEditor EditK23;
        public NumberEditor EditK24;
        public NumberEditor EditK25;
        public NumberEditor EditK26;
        public NumberEditor EditK27;
        public NumberEditor EditK28;
        public NumberEditor EditK29;
        public NumberEditor EditK30;
        public WideLabel LabelData;
        public DateEditor EditEmpty_Name;
        public WideLabel LabelOperator;
        public TextEditor EditEmpty_Name_1;
        public CursorParkControl recordInitControl;
        public CursorParkControl recordFinalizeControl;
        public Link_1 TaskLink_1;
        // The change events of the K codes and key fields (eventUpdate_K1 ..) keep their handlers in these, as F8_Czas.cs of PlusiLicencja_dla_PROCEDUR_PR names them.
        private System.EventHandler hk, hl, hm, hn, ho, hp, hq, hr, hs, ht, hu, hv, hw, hx, hy, hz, ia, ib, ic, id, ie, ig, ih, ii, ij, ik, il, im, io, ip, iq, ir, it, iu;


        /// <summary>
        /// Parameterless constructor, as used by the Windows Forms designer. Here parent is never
        /// assigned, so RegisterFields runs while parent is still null.
        /// </summary>
        public F8_Czas()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Runs after InitializeComponent, so every control created there already exists when
            // fields are registered.
            RegisterFields();
        }

        /// <summary>
        /// Runtime constructor. It records the owning Brows so that the form can reach its parent.
        /// </summary>
        public F8_Czas(Brows parentControl)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Assigned after the controls are built but before RegisterFields. Code running inside
            // RegisterFields can therefore already see parent, while code inside
            // InitializeComponent cannot.
            parent = parentControl;
            RegisterFields();
        }

        #region Generated element methods
      
        /// <summary>
        /// Instance field initializers run before any constructor body, so this value is in place
        /// before InitializeComponent and RegisterFields run. Using format_v_POM_Klucz before its
        /// declaration is legal because it is a const, fixed at compile time.
        /// </summary>
        public string field_v_POM_Klucz = Language.ZeroStr("", format_v_POM_Klucz);
        /// <summary>
        /// Mask passed to Language.ZeroStr to produce the starting value of field_v_POM_Klucz.
        /// </summary>
        private const string format_v_POM_Klucz = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        /// <summary>
        /// Initialised in the same way as field_v_POM_Klucz: Language.ZeroStr with an empty string
        /// and this field's own mask, before any constructor body runs.
        /// </summary>
        public string field_v_Deszyfr = Language.ZeroStr("", format_v_Deszyfr);
        private const string format_v_Deszyfr = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        /// <summary>
        /// Third string value, initialised by the same ZeroStr call with its own mask constant.
        /// </summary>
        public string field_v_TW_KLUCZ = Language.ZeroStr("", format_v_TW_KLUCZ);
        private const string format_v_TW_KLUCZ = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        /// <summary>
        /// Mask constant for v_WAR_OK, whose backing field is a bool rather than a string.
        /// </summary>
        private const string format_v_WAR_OK = "X";

        /// <summary>
        /// Exposes the private constant so callers can read K1's display mask. Being virtual, a
        /// subclass can report a different mask; that does not change the format_K1 constant that
        /// K1_String actually uses.
        /// </summary>
        public virtual string FormatK1 { get { return format_K1; } }
        private const string format_K1 = "###";
        /// <summary>
        /// DesignerSerializationVisibility.Hidden keeps the Windows Forms designer from writing K1
        /// into generated initialisation code, so the value is set only at runtime.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int K1
        {
            get { return field_K1; }
            // The setter is virtual, so a subclass override replaces the dirty flag and handler
            // logic below. K1_String calls through K1 and would then use the override.
            set
            {
                // Worked example: if field_K1 is 0 and K1 is set to 7, the field becomes 7,
                // isDirty_K1 becomes true and k1Changed fires once. Setting 7 again fails this
                // test, so nothing happens and no second event is raised.
                if (field_K1 != value)
                {
                    // The field is updated before the handler is invoked, so a handler that reads
                    // K1 sees the new value.
                    field_K1 = value;
                    isDirty_K1 = true;
                    // The null check means a change with no subscriber does not throw. EventArgs
                    // is passed as null.
                    if (k1Changed != null) k1Changed(this, null);
                }
            }
        }
        /// <summary>
        /// Text view of K1, hidden from designer serialisation for the same reason as K1.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string K1_String
        {
            // Formats the current K1 value through Language.Str, using the same format_K1 mask
            // that FormatK1 reports.
            get { return Language.Str(K1, format_K1); }
            // The parsed result is assigned through the K1 property, not field_K1. Text input
            // therefore follows the same rules: only a different number sets isDirty_K1 and raises
            // k1Changed.
            set { K1 = Language.ValInt(value, format_K1, null, 0); }
        }

        /// <summary>
        /// K2 repeats the K1 pattern exactly, with its own mask, field, flag and handler.
        /// </summary>
        public virtual string FormatK2 { get { return format_K2; } }
        private const string format_K2 = "###";
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int K2
        {
            get { return field_K2; }
            set
            {
                // Worked example: if field_K2 holds 12 and K2 is set to 15, then field_K2 becomes
                // 15, isDirty_K2 becomes true and k2Changed fires.
                if (field_K2 != value)
                {
                    field_K2 = value;
                    isDirty_K2 = true;
                    // Raised only after field_K2 and isDirty_K2 are both updated, so a handler
                    // sees a consistent state.
                    if (k2Changed != null) k2Changed(this, null);
                }
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string K2_String
        {
            get { return Language.Str(K2, format_K2); }
            // Parses with format_K2 and assigns through K2, so text entry and numeric entry share
            // the change rules.
            set { K2 = Language.ValInt(value, format_K2, null, 0); }
        }

        /// <summary>
        /// Same pattern for K3. Its virtual accessor and private constant behave as for K1.
        /// </summary>
        public virtual string FormatK3 { get { return format_K3; } }
        private const string format_K3 = "###";
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int K3
        {
            get { return field_K3; }
            set
            {
                // Setting K3 to the value it already holds leaves both field_K3 and isDirty_K3
                // untouched.
                if (field_K3 != value)
                {
                    field_K3 = value;
                    isDirty_K3 = true;
                    if (k3Changed != null) k3Changed(this, null);
                }
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string K3_String
        {
            get { return Language.Str(K3, format_K3); }
            // Assigning the text goes through the K3 setter, so an unchanged parse result raises
            // no event.
            set { K3 = Language.ValInt(value, format_K3, null, 0); }
        }

        /// <summary>
        /// Same pattern for K4.
        /// </summary>
        public virtual string FormatK4 { get { return format_K4; } }
        private const string format_K4 = "###";
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int K4
        {
            get { return field_K4; }
            set
            {
                // Only a real difference from field_K4 marks K4 dirty and raises k4Changed.
                if (field_K4 != value)
                {
                    field_K4 = value;
                    isDirty_K4 = true;
                    if (k4Changed != null) k4Changed(this, null);
                }
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string K4_String
        {
            get { return Language.Str(K4, format_K4); }
            set { K4 = Language.ValInt(value, format_K4, null, 0); }
        }

        /// <summary>
        /// Same pattern for K5.
        /// </summary>
        public virtual string FormatK5 { get { return format_K5; } }
        private const string format_K5 = "###";
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int K5
        {
            get { return field_K5; }
            set
            {
                // Worked example: with field_K5 at 0, setting K5 to 0 does nothing. Setting it to
                // 3 stores 3, sets isDirty_K5 and raises k5Changed.
                if (field_K5 != value)
                {
                    field_K5 = value;
                    isDirty_K5 = true;
                    if (k5Changed != null) k5Changed(this, null);
                }
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string K5_String
        {
            get { return Language.Str(K5, format_K5); }
            set { K5 = Language.ValInt(value, format_K5, null, 0); }
        }

        /// <summary>
        /// Same pattern for K6.
        /// </summary>
        public virtual string FormatK6 { get { return format_K6; } }
        private const string format_K6 = "###";
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int K6
        {
            get { return field_K6; }
            set
            {
                if (field_K6 != value)
                {
                    field_K6 = value;
                    isDirty_K6 = true;
                    // Sender is this form and EventArgs is null, as for every K handler.
                    if (k6Changed != null) k6Changed(this, null);
                }
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string K6_String
        {
            get { return Language.Str(K6, format_K6); }
            set { K6 = Language.ValInt(value, format_K6, null, 0); }
        }

        /// <summary>
        /// Same pattern for K7.
        /// </summary>
        public virtual string FormatK7 { get { return format_K7; } }
        private const string format_K7 = "###";
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int K7
        {
            get { return field_K7; }
            set
            {
                // The comparison guards against repeated events when a value is reassigned
                // unchanged.
                if (field_K7 != value)
                {
                    field_K7 = value;
                    isDirty_K7 = true;
                    if (k7Changed != null) k7Changed(this, null);
                }
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string K7_String
        {
            get { return Language.Str(K7, format_K7); }
            set { K7 = Language.ValInt(value, format_K7, null, 0); }
        }

        /// <summary>
        /// Same pattern for K8.
        /// </summary>
        public virtual string FormatK8 { get { return format_K8; } }
        private const string format_K8 = "###";
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int K8
        {
            get { return field_K8; }
            set
            {
                if (field_K8 != value)
                {
                    field_K8 = value;
                    isDirty_K8 = true;
                    if (k8Changed != null) k8Changed(this, null);
                }
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string K8_String
        {
            get { return Language.Str(K8, format_K8); }
            // Text input for K8 is parsed with format_K8 and then passes through the K8 setter.
            set { K8 = Language.ValInt(value, format_K8, null, 0); }
        }

        /// <summary>
        /// Same pattern for K9.
        /// </summary>
        public virtual string FormatK9 { get { return format_K9; } }
        private const string format_K9 = "###";
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int K9
        {
            get { return field_K9; }
            set
            {
                if (field_K9 != value)
                {
                    // Stored before the flag and the handler, as for every K code.
                    field_K9 = value;
                    isDirty_K9 = true;
                    if (k9Changed != null) k9Changed(this, null);
                }
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string K9_String
        {
            get { return Language.Str(K9, format_K9); }
            set { K9 = Language.ValInt(value, format_K9, null, 0); }
        }

        /// <summary>
        /// Same pattern for K10.
        /// </summary>
        public virtual string FormatK10 { get { return format_K10; } }
        private const string format_K10 = "###";
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int K10
        {
            get { return field_K10; }
            set
            {
                // Worked example: if field_K10 is 100 and K10 is set to 100, nothing happens.
                // Setting it to 101 sets isDirty_K10 and raises k10Changed once.
                if (field_K10 != value)
                {
                    field_K10 = value;
                    isDirty_K10 = true;
                    if (k10Changed != null) k10Changed(this, null);
                }
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string K10_String
        {
            get { return Language.Str(K10, format_K10); }
            set { K10 = Language.ValInt(value, format_K10, null, 0); }
        }

        /// <summary>
        /// Same pattern for K11.
        /// </summary>
        public virtual string FormatK11 { get { return format_K11; } }
        private const string format_K11 = "###";
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int K11
        {
            get { return field_K11; }
            set
            {
                if (field_K11 != value)
                {
                    field_K11 = value;
                    isDirty_K11 = true;
                    // Raised only when a handler is present and K11 actually changed.
                    if (k11Changed != null) k11Changed(this, null);
                }
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string K11_String
        {
            get { return Language.Str(K11, format_K11); }
            set { K11 = Language.ValInt(value, format_K11, null, 0); }
        }

        /// <summary>
        /// Same pattern for K12.
        /// </summary>
        public virtual string FormatK12 { get { return format_K12; } }
        private const string format_K12 = "###";
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int K12
        {
            get { return field_K12; }
            set
            {
                // The guard means isDirty_K12 reflects a real change, not just a write.
                if (field_K12 != value)
                {
                    field_K12 = value;
                    isDirty_K12 = true;
                    if (k12Changed != null) k12Changed(this, null);
                }
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string K12_String
        {
            get { return Language.Str(K12, format_K12); }
            set { K12 = Language.ValInt(value, format_K12, null, 0); }
        }

        /// <summary>
        /// Same pattern for K13.
        /// </summary>
        public virtual string FormatK13 { get { return format_K13; } }
        private const string format_K13 = "###";
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int K13
        {
            get { return field_K13; }
            set
            {
                if (field_K13 != value)
                {
                    field_K13 = value;
                    isDirty_K13 = true;
                    if (k13Changed != null) k13Changed(this, null);
                }
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string K13_String
        {
            get { return Language.Str(K13, format_K13); }
            // Goes through the K13 setter, so the dirty flag and event follow the numeric rules.
            set { K13 = Language.ValInt(value, format_K13, null, 0); }
        }

        /// <summary>
        /// Same pattern for K14.
        /// </summary>
        public virtual string FormatK14 { get { return format_K14; } }
        private const string format_K14 = "###";
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int K14
        {
            get { return field_K14; }
            set
            {
                // Equal values skip the whole block, so k14Changed is not raised.
                if (field_K14 != value)
                {
                    field_K14 = value;
                    isDirty_K14 = true;
                    if (k14Changed != null) k14Changed(this, null);
                }
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string K14_String
        {
            get { return Language.Str(K14, format_K14); }
            set { K14 = Language.ValInt(value, format_K14, null, 0); }
        }

        /// <summary>
        /// Same pattern for K15.
        /// </summary>
        public virtual string FormatK15 { get { return format_K15; } }
        private const string format_K15 = "###";
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int K15
        {
            get { return field_K15; }
            set
            {
                if (field_K15 != value)
                {
                    field_K15 = value;
                    isDirty_K15 = true;
                    // Raised after field_K15 and isDirty_K15 are both set.
                    if (k15Changed != null) k15Changed(this, null);
                }
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string K15_String
        {
            get { return Language.Str(K15, format_K15); }
            set { K15 = Language.ValInt(value, format_K15, null, 0); }
        }

        /// <summary>
        /// Same pattern for K16.
        /// </summary>
        public virtual string FormatK16 { get { return format_K16; } }
        private const string format_K16 = "###";
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int K16
        {
            get { return field_K16; }
            set
            {
                // Worked example: if field_K16 is 9 and K16 is set to 0, the field becomes 0,
                // isDirty_K16 is set and k16Changed fires.
                if (field_K16 != value)
                {
                    field_K16 = value;
                    isDirty_K16 = true;
                    if (k16Changed != null) k16Changed(this, null);
                }
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string K16_String
        {
            get { return Language.Str(K16, format_K16); }
            set { K16 = Language.ValInt(value, format_K16, null, 0); }
        }

        /// <summary>
        /// Same pattern for K17.
        /// </summary>
        public virtual string FormatK17 { get { return format_K17; } }
        private const string format_K17 = "###";
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int K17
        {
            get { return field_K17; }
            set
            {
                if (field_K17 != value)
                {
                    field_K17 = value;
                    isDirty_K17 = true;
                    if (k17Changed != null) k17Changed(this, null);
                }
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string K17_String
        {
            get { return Language.Str(K17, format_K17); }
            // Parsed with format_K17 and assigned through K17.
            set { K17 = Language.ValInt(value, format_K17, null, 0); }
        }

        /// <summary>
        /// Same pattern for K18.
        /// </summary>
        public virtual string FormatK18 { get { return format_K18; } }
        private const string format_K18 = "###";
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int K18
        {
            get { return field_K18; }
            set
            {
                // Only a differing value reaches the assignment, the flag and the handler.
                if (field_K18 != value)
                {
                    field_K18 = value;
                    isDirty_K18 = true;
                    if (k18Changed != null) k18Changed(this, null);
                }
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string K18_String
        {
            get { return Language.Str(K18, format_K18); }
            set { K18 = Language.ValInt(value, format_K18, null, 0); }
        }

        /// <summary>
        /// Same pattern for K19.
        /// </summary>
        public virtual string FormatK19 { get { return format_K19; } }
        private const string format_K19 = "###";
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int K19
        {
            get { return field_K19; }
            set
            {
                if (field_K19 != value)
                {
                    field_K19 = value;
                    isDirty_K19 = true;
                    // Sender is this form and EventArgs is null.
                    if (k19Changed != null) k19Changed(this, null);
                }
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string K19_String
        {
            get { return Language.Str(K19, format_K19); }
            set { K19 = Language.ValInt(value, format_K19, null, 0); }
        }

        /// <summary>
        /// Same pattern for K20.
        /// </summary>
        public virtual string FormatK20 { get { return format_K20; } }
        private const string format_K20 = "###";
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int K20
        {
            get { return field_K20; }
            set
            {
                // Reassigning the value K20 already holds raises nothing.
                if (field_K20 != value)
                {
                    field_K20 = value;
                    isDirty_K20 = true;
                    if (k20Changed != null) k20Changed(this, null);
                }
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string K20_String
        {
            get { return Language.Str(K20, format_K20); }
            set { K20 = Language.ValInt(value, format_K20, null, 0); }
        }

        /// <summary>
        /// Same pattern for K21.
        /// </summary>
        public virtual string FormatK21 { get { return format_K21; } }
        private const string format_K21 = "###";
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int K21
        {
            get { return field_K21; }
            set
            {
                if (field_K21 != value)
                {
                    field_K21 = value;
                    isDirty_K21 = true;
                    if (k21Changed != null) k21Changed(this, null);
                }
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string K21_String
        {
            get { return Language.Str(K21, format_K21); }
            // Routed through K21, so the parsed text obeys the setter's change test.
            set { K21 = Language.ValInt(value, format_K21, null, 0); }
        }

        /// <summary>
        /// Same pattern for K22.
        /// </summary>
        public virtual string FormatK22 { get { return format_K22; } }
        private const string format_K22 = "###";
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int K22
        {
            get { return field_K22; }
            set
            {
                // Worked example: if field_K22 is 4 and K22 is set to 5, isDirty_K22 becomes true
                // and k22Changed fires once.
                if (field_K22 != value)
                {
                    field_K22 = value;
                    isDirty_K22 = true;
                    if (k22Changed != null) k22Changed(this, null);
                }
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string K22_String
        {
            get { return Language.Str(K22, format_K22); }
            set { K22 = Language.ValInt(value, format_K22, null, 0); }
        }

        /// <summary>
        /// Same pattern for K23.
        /// </summary>
        public virtual string FormatK23 { get { return format_K23; } }
        private const string format_K23 = "###";
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int K23
        {
            get { return field_K23; }
            set
            {
                if (field_K23 != value)
                {
                    field_K23 = value;
                    isDirty_K23 = true;
                    // Raised only after field_K23 and its dirty flag are updated.
                    if (k23Changed != null) k23Changed(this, null);
                }
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string K23_String
        {
            get { return Language.Str(K23, format_K23); }
            set { K23 = Language.ValInt(value, format_K23, null, 0); }
        }

        /// <summary>
        /// Same pattern for K24.
        /// </summary>
        public virtual string FormatK24 { get { return format_K24; } }
        private const string format_K24 = "###";
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int K24
        {
            get { return field_K24; }
            set
            {
                // Equal values leave field_K24, isDirty_K24 and the handler untouched.
                if (field_K24 != value)
                {
                    field_K24 = value;
                    isDirty_K24 = true;
                    if (k24Changed != null) k24Changed(this, null);
                }
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string K24_String
        {
            get { return Language.Str(K24, format_K24); }
            set { K24 = Language.ValInt(value, format_K24, null, 0); }
        }

        /// <summary>
        /// Same pattern for K25.
        /// </summary>
        public virtual string FormatK25 { get { return format_K25; } }
        private const string format_K25 = "###";
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int K25
        {
            get { return field_K25; }
            set
            {
                if (field_K25 != value)
                {
                    field_K25 = value;
                    isDirty_K25 = true;
                    if (k25Changed != null) k25Changed(this, null);
                }
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string K25_String
        {
            get { return Language.Str(K25, format_K25); }
            // Parsed with format_K25 and assigned through K25, so the dirty flag and event apply.
            set { K25 = Language.ValInt(value, format_K25, null, 0); }
        }

        /// <summary>
        /// Same pattern for K26.
        /// </summary>
        public virtual string FormatK26 { get { return format_K26; } }
        private const string format_K26 = "###";
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int K26
        {
            get { return field_K26; }
            set
            {
                // Only a real change to K26 marks it dirty.
                if (field_K26 != value)
                {
                    field_K26 = value;
                    isDirty_K26 = true;
                    if (k26Changed != null) k26Changed(this, null);
                }
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string K26_String
        {
            get { return Language.Str(K26, format_K26); }
            set { K26 = Language.ValInt(value, format_K26, null, 0); }
        }

        /// <summary>
        /// Same pattern for K27.
        /// </summary>
        public virtual string FormatK27 { get { return format_K27; } }
        private const string format_K27 = "###";
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int K27
        {
            get { return field_K27; }
            set
            {
                // Worked example: if field_K27 is 1 and K27 is set to 2, the field becomes 2,
                // isDirty_K27 is set and k27Changed fires.
                if (field_K27 != value)
                {
                    field_K27 = value;
                    isDirty_K27 = true;
                    if (k27Changed != null) k27Changed(this, null);
                }
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string K27_String
        {
            get { return Language.Str(K27, format_K27); }
            set { K27 = Language.ValInt(value, format_K27, null, 0); }
        }

        /// <summary>
        /// Exposes K28's mask in the same way as the earlier Format accessors.
        /// </summary>
        public virtual string FormatK28 { get { return format_K28; } }
        private const string format_K28 = "###";
        /// <summary>
        /// Mask constants for K29 and K30. Each holds the same mask as every other K code.
        /// </summary>
        private const string format_K29 = "###";
        private const string format_K30 = "###";

        #endregion
    }
}
