/*
 * Holds the state of a Windows Forms dialog for entering thirty numeric codes, next to editors for
 * a description, a date and an operator text. Each code K1..K27 keeps a public field, a dirty flag
 * and a private change handler. Its int property writes the field, sets the flag and raises the
 * handler only when the new value differs. K1..K26 also have a string twin that formats and parses
 * through KMPRuntime.Lang.Language with a shared format constant. Both constructors run
 * InitializeComponent before RegisterFields, and the Brows overload stores the parent between the
 * two.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

using KMPRuntime.UI;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;

using PRG = KMPRuntime.Flow;
using LNG = KMPRuntime.Lang;

using ZenteNor.AllPrograms;

namespace ZenteNor.PlusiLicencja_dla_PROCEDUR_PR
{
	public partial class F5_Wpis_LICENCJI : System.Windows.Forms.Form
	{
		#region section: ui code

		/// <summary>
		/// Form controls, all public so code outside the class can reach them; the thirty
		/// NumberEditor fields EditK1..EditK30 share their numbering with the K1..K30 values
		/// declared further down.
		/// </summary>
		public KMPRuntime.UI.WideLabel LabelPodaj_kody_aktywacji_dla;
		public KMPRuntime.UI.TextEditor Editparent_tableLicen_na_PROCEDURY_OPIS_Klucza;
		public KMPRuntime.UI.WideLabel LabelKODY;
		public KMPRuntime.UI.NumberEditor EditK1;
		public KMPRuntime.UI.NumberEditor EditK2;
		public KMPRuntime.UI.NumberEditor EditK3;
		public KMPRuntime.UI.NumberEditor EditK4;
		public KMPRuntime.UI.NumberEditor EditK5;
		public KMPRuntime.UI.NumberEditor EditK6;
		public KMPRuntime.UI.NumberEditor EditK7;
		public KMPRuntime.UI.NumberEditor EditK8;
		public KMPRuntime.UI.NumberEditor EditK9;
		public KMPRuntime.UI.NumberEditor EditK10;
		public KMPRuntime.UI.NumberEditor EditK11;
		public KMPRuntime.UI.NumberEditor EditK12;
		public KMPRuntime.UI.NumberEditor EditK13;
		public KMPRuntime.UI.NumberEditor EditK14;
		public KMPRuntime.UI.NumberEditor EditK15;
		public KMPRuntime.UI.NumberEditor EditK16;
		public KMPRuntime.UI.NumberEditor EditK17;
		public KMPRuntime.UI.NumberEditor EditK18;
		public KMPRuntime.UI.NumberEditor EditK19;
		public KMPRuntime.UI.NumberEditor EditK20;
		public KMPRuntime.UI.NumberEditor EditK21;
		public KMPRuntime.UI.NumberEditor EditK22;
		public KMPRuntime.UI.NumberEditor EditK23;
		public KMPRuntime.UI.NumberEditor EditK24;
		public KMPRuntime.UI.NumberEditor EditK25;
		public KMPRuntime.UI.NumberEditor EditK26;
		public KMPRuntime.UI.NumberEditor EditK27;
		public KMPRuntime.UI.NumberEditor EditK28;
		public KMPRuntime.UI.NumberEditor EditK29;
		public KMPRuntime.UI.NumberEditor EditK30;
		/// <summary>
		/// EditEmpty_Name is a DateEditor and EditEmpty_Name_1 a TextEditor, so their names do not
		/// tell them apart; go by the declared type when wiring them.
		/// </summary>
		public KMPRuntime.UI.WideLabel LabelData;
		public KMPRuntime.UI.DateEditor EditEmpty_Name;
		public KMPRuntime.UI.WideLabel LabelOperator;
		public KMPRuntime.UI.TextEditor EditEmpty_Name_1;
		/// <summary>
		/// Designer container field for the form's non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Parameterless constructor, the form the Windows Forms designer needs. It leaves parent
		/// null, so code reached from RegisterFields must not assume a parent when this overload is
		/// used.
		/// </summary>
		public F5_Wpis_LICENCJI()
		{
			// InitializeComponent comes first, so any control that RegisterFields touches already
			// exists when it runs.
			InitializeComponent();
      RegisterFields();
		}

		/// <summary>
		/// Constructor for opening the form from a Brows owner.
		/// </summary>
		public F5_Wpis_LICENCJI(Brows parentControl)
		{
			InitializeComponent();
			// Stored after the controls are built and before RegisterFields, so RegisterFields
			// already sees the owner while InitializeComponent runs without it.
			parent = parentControl;
      RegisterFields();
		}
		#endregion

		#region section: state variables

		/// <summary>
		/// Format strings for K1..K30, all the same. The string twins pass these constants to
		/// Language.Str and Language.ValInt, so editing one changes how that single code is shown
		/// and parsed.
		/// </summary>
		private const string format_K1 = "###";
		private const string format_K2 = "###";
		private const string format_K3 = "###";
		private const string format_K4 = "###";
		private const string format_K5 = "###";
		private const string format_K6 = "###";
		private const string format_K7 = "###";
		private const string format_K8 = "###";
		private const string format_K9 = "###";
		private const string format_K10 = "###";
		private const string format_K11 = "###";
		private const string format_K12 = "###";
		private const string format_K13 = "###";
		private const string format_K14 = "###";
		private const string format_K15 = "###";
		private const string format_K16 = "###";
		private const string format_K17 = "###";
		private const string format_K18 = "###";
		private const string format_K19 = "###";
		private const string format_K20 = "###";
		private const string format_K21 = "###";
		private const string format_K22 = "###";
		private const string format_K23 = "###";
		private const string format_K24 = "###";
		private const string format_K25 = "###";
		private const string format_K26 = "###";
		private const string format_K27 = "###";
		private const string format_K28 = "###";
		private const string format_K29 = "###";
		private const string format_K30 = "###";
		/// <summary>
		/// Formats of the string working values. Each is passed to Language.ZeroStr to build that
		/// field's start value below.
		/// </summary>
		private const string format_v_POM_Klucz = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		private const string format_v_Deszyfr = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		private const string format_v_TW_KLUCZ = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		/// <summary>
		/// The only working value whose field is a bool, so no ZeroStr start value is built from
		/// this format.
		/// </summary>
		private const string format_v_OK_Kod_ = "X";
		private const string format_v_6_ZN = "XXXXXX";

		/// <summary>
		/// Each string starts as whatever Language.ZeroStr builds from an empty string and its
		/// format. Changing a format constant changes the start value with it.
		/// </summary>
		public string field_v_POM_Klucz = KMPRuntime.Lang.Language.ZeroStr("", format_v_POM_Klucz);
		public string field_v_Deszyfr = KMPRuntime.Lang.Language.ZeroStr("", format_v_Deszyfr);
		public string field_v_TW_KLUCZ = KMPRuntime.Lang.Language.ZeroStr("", format_v_TW_KLUCZ);
		public string field_v_6_ZN = KMPRuntime.Lang.Language.ZeroStr("", format_v_6_ZN);

		/// <summary>
		/// These flags pair by name with the working fields. They are plain fields, so assigning
		/// field_v_POM_Klucz and the others directly leaves these flags as they were.
		/// </summary>
		public bool isDirty_v_POM_Klucz;
		public bool isDirty_v_Deszyfr;
		public bool isDirty_v_TW_KLUCZ;
		/// <summary>
		/// As a bool field with no initialiser, it starts false.
		/// </summary>
		public bool field_v_OK_Kod_;
		public bool isDirty_v_OK_Kod_;
		public bool isDirty_v_6_ZN;

    /// <summary>
    /// KMPRuntime runtime hooks, all public; the constructors here do not assign them directly.
    /// </summary>
    public CursorParkControl recordInitControl;
    public CursorParkControl recordFinalizeControl;
    public ExecutionControl executionControl;
    public KMPRuntime.Lang.FieldStack reflect;

    /// <summary>
    /// Virtual, but it returns its own literal instead of format_K1, and K1_String reads the
    /// constant. A derived form that overrides FormatK1 changes only what callers of FormatK1 get,
    /// not how K1 is shown or parsed.
    /// </summary>
    public virtual string FormatK1 {
      get { return "###"; }
    }

    /// <summary>
    /// Backing store of K1. Because it is public, it can be written without going through K1, which
    /// skips both isDirty_K1 and NewField_K1; use the property when the change has to be noticed.
    /// </summary>
    public int field_K1;
    public bool isDirty_K1;
    /// <summary>
    /// Handler slot called by K1's setter; it is private, so only code in this class can fill it,
    /// and with it empty a change just sets the flag.
    /// </summary>
    private System.EventHandler NewField_K1 = null;

    /// <summary>
    /// Hidden keeps the Windows Forms designer from writing K1's value into generated code; the
    /// same attribute sits on every code property and string twin.
    /// </summary>
    [
      System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)
    ]
    public virtual int K1
    {
      get { return field_K1; }
      set
      {
				// Equal values return at once. Example: K1 is 0; setting 12 stores 12, sets
				// isDirty_K1 and calls the handler once; setting 12 again does nothing at all.
				if (field_K1 != value) {
					field_K1 = value;
					// The flag is set before the handler runs, so a handler already sees K1 marked
					// dirty; this setter only ever sets it to true, never back.
					isDirty_K1 = true;
					// Null-checked because no handler need be attached; the event args are passed
					// as null, so handlers must not read them.
					if (NewField_K1 != null) NewField_K1(this, null);
				}
			}
		}

		/// <summary>
		/// Text view of K1 for code that works with strings rather than ints.
		/// </summary>
		[
      System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)
    ]
    public virtual string K1_String
    {
      // Formats the value read through K1, so a direct write to field_K1 also shows up here.
      get { return KMPRuntime.Lang.Language.Str(K1, format_K1); }
      // Parses through ValInt and assigns through K1, not field_K1, so a parsed change still sets
      // isDirty_K1 and raises the handler. The null and 0 arguments are fixed here and are the
      // same for every code.
      set { K1 = KMPRuntime.Lang.Language.ValInt(value, format_K1, null, 0); }
    }

    /// <summary>
    /// Same literal as FormatK1; each FormatKn is a separate member, so keeping it in step with
    /// format_Kn is manual.
    /// </summary>
    public virtual string FormatK2 {
      get { return "###"; }
    }

    /// <summary>
    /// K2 repeats K1's layout: field, flag, private handler, guarded property and string twin. A
    /// change to the pattern has to be made in every block by hand.
    /// </summary>
    public int field_K2;
    public bool isDirty_K2;
    private System.EventHandler NewField_K2 = null;

    [
      System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)
    ]
    public virtual int K2
    {
      get { return field_K2; }
      set
      {
				// Same guard as K1. Example: K2 is 4; setting 4 leaves isDirty_K2 false if it was
				// false, and setting 9 flags it and calls NewField_K2.
				if (field_K2 != value) {
					field_K2 = value;
					isDirty_K2 = true;
					if (NewField_K2 != null) NewField_K2(this, null);
				}
			}
		}

		[
      System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)
    ]
    public virtual string K2_String
    {
      get { return KMPRuntime.Lang.Language.Str(K2, format_K2); }
      // A string whose parsed number equals the current K2 is not a change, so isDirty_K2 and the
      // handler stay untouched.
      set { K2 = KMPRuntime.Lang.Language.ValInt(value, format_K2, null, 0); }
    }

    public virtual string FormatK3 {
      get { return "###"; }
    }

    public int field_K3;
    public bool isDirty_K3;
    private System.EventHandler NewField_K3 = null;

    [
      System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)
    ]
    public virtual int K3
    {
      get { return field_K3; }
      set
      {
				// Comparing before writing also stops a handler that sets K3 to the value it
				// already holds from calling itself again.
				if (field_K3 != value) {
					field_K3 = value;
					isDirty_K3 = true;
					if (NewField_K3 != null) NewField_K3(this, null);
				}
			}
		}

		[
      System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)
    ]
    public virtual string K3_String
    {
      get { return KMPRuntime.Lang.Language.Str(K3, format_K3); }
      set { K3 = KMPRuntime.Lang.Language.ValInt(value, format_K3, null, 0); }
    }

    public virtual string FormatK4 {
      get { return "###"; }
    }

    public int field_K4;
    /// <summary>
    /// Public, so a caller can clear isDirty_K4 after using the value; the K4 setter itself only
    /// sets it true.
    /// </summary>
    public bool isDirty_K4;
    private System.EventHandler NewField_K4 = null;

    [
      System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)
    ]
    public virtual int K4
    {
      get { return field_K4; }
      set
      {
				if (field_K4 != value) {
					field_K4 = value;
					isDirty_K4 = true;
					if (NewField_K4 != null) NewField_K4(this, null);
				}
			}
		}

		[
      System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)
    ]
    public virtual string K4_String
    {
      get { return KMPRuntime.Lang.Language.Str(K4, format_K4); }
      set { K4 = KMPRuntime.Lang.Language.ValInt(value, format_K4, null, 0); }
    }

    public virtual string FormatK5 {
      get { return "###"; }
    }

    public int field_K5;
    public bool isDirty_K5;
    /// <summary>
    /// With NewField_K5 empty, a change to K5 still updates field_K5 and isDirty_K5; only the
    /// notification is skipped.
    /// </summary>
    private System.EventHandler NewField_K5 = null;

    [
      System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)
    ]
    public virtual int K5
    {
      get { return field_K5; }
      set
      {
				if (field_K5 != value) {
					field_K5 = value;
					isDirty_K5 = true;
					if (NewField_K5 != null) NewField_K5(this, null);
				}
			}
		}

		[
      System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)
    ]
    public virtual string K5_String
    {
      get { return KMPRuntime.Lang.Language.Str(K5, format_K5); }
      set { K5 = KMPRuntime.Lang.Language.ValInt(value, format_K5, null, 0); }
    }

    public virtual string FormatK6 {
      get { return "###"; }
    }

    public int field_K6;
    public bool isDirty_K6;
    private System.EventHandler NewField_K6 = null;

    [
      System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)
    ]
    public virtual int K6
    {
      get { return field_K6; }
      set
      {
				if (field_K6 != value) {
					field_K6 = value;
					isDirty_K6 = true;
					if (NewField_K6 != null) NewField_K6(this, null);
				}
			}
		}

		[
      System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)
    ]
    public virtual string K6_String
    {
      get { return KMPRuntime.Lang.Language.Str(K6, format_K6); }
      // Routes the parsed number through K6, so text written to K6_String marks K6 dirty only when
      // the number actually differs.
      set { K6 = KMPRuntime.Lang.Language.ValInt(value, format_K6, null, 0); }
    }

    /// <summary>
    /// Returns the same literal that format_K7 holds; K7_String reads the constant, not this
    /// property.
    /// </summary>
    public virtual string FormatK7 {
      get { return "###"; }
    }

    public int field_K7;
    public bool isDirty_K7;
    private System.EventHandler NewField_K7 = null;

    [
      System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)
    ]
    public virtual int K7
    {
      get { return field_K7; }
      set
      {
				if (field_K7 != value) {
					field_K7 = value;
					isDirty_K7 = true;
					if (NewField_K7 != null) NewField_K7(this, null);
				}
			}
		}

		[
      System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)
    ]
    public virtual string K7_String
    {
      get { return KMPRuntime.Lang.Language.Str(K7, format_K7); }
      set { K7 = KMPRuntime.Lang.Language.ValInt(value, format_K7, null, 0); }
    }

    public virtual string FormatK8 {
      get { return "###"; }
    }

    public int field_K8;
    public bool isDirty_K8;
    private System.EventHandler NewField_K8 = null;

    [
      System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)
    ]
    public virtual int K8
    {
      get { return field_K8; }
      set
      {
				// Example: K8 is 5. K8 = 5 changes nothing; K8 = 6 sets field_K8 to 6, isDirty_K8
				// to true and calls NewField_K8 once.
				if (field_K8 != value) {
					field_K8 = value;
					isDirty_K8 = true;
					if (NewField_K8 != null) NewField_K8(this, null);
				}
			}
		}

		[
      System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)
    ]
    public virtual string K8_String
    {
      get { return KMPRuntime.Lang.Language.Str(K8, format_K8); }
      set { K8 = KMPRuntime.Lang.Language.ValInt(value, format_K8, null, 0); }
    }

    public virtual string FormatK9 {
      get { return "###"; }
    }

    /// <summary>
    /// The int default is 0, so on a new form setting K9 to 0 raises nothing and leaves isDirty_K9
    /// false.
    /// </summary>
    public int field_K9;
    public bool isDirty_K9;
    private System.EventHandler NewField_K9 = null;

    [
      System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)
    ]
    public virtual int K9
    {
      get { return field_K9; }
      set
      {
				if (field_K9 != value) {
					field_K9 = value;
					isDirty_K9 = true;
					if (NewField_K9 != null) NewField_K9(this, null);
				}
			}
		}

		[
      System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)
    ]
    public virtual string K9_String
    {
      get { return KMPRuntime.Lang.Language.Str(K9, format_K9); }
      set { K9 = KMPRuntime.Lang.Language.ValInt(value, format_K9, null, 0); }
    }

    public virtual string FormatK10 {
      get { return "###"; }
    }

    public int field_K10;
    public bool isDirty_K10;
    private System.EventHandler NewField_K10 = null;

    [
      System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)
    ]
    public virtual int K10
    {
      get { return field_K10; }
      set
      {
				if (field_K10 != value) {
					field_K10 = value;
					isDirty_K10 = true;
					if (NewField_K10 != null) NewField_K10(this, null);
				}
			}
		}

		[
      System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)
    ]
    public virtual string K10_String
    {
      // Reads K10, which returns field_K10, so the text always matches the stored number even
      // after a direct field write.
      get { return KMPRuntime.Lang.Language.Str(K10, format_K10); }
      set { K10 = KMPRuntime.Lang.Language.ValInt(value, format_K10, null, 0); }
    }

    public virtual string FormatK11 {
      get { return "###"; }
    }

    public int field_K11;
    public bool isDirty_K11;
    private System.EventHandler NewField_K11 = null;

    [
      System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)
    ]
    public virtual int K11
    {
      get { return field_K11; }
      set
      {
				// Each code has its own flag; setting K11 leaves the flags of every other code as
				// they are.
				if (field_K11 != value) {
					field_K11 = value;
					isDirty_K11 = true;
					if (NewField_K11 != null) NewField_K11(this, null);
				}
			}
		}

		[
      System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)
    ]
    public virtual string K11_String
    {
      get { return KMPRuntime.Lang.Language.Str(K11, format_K11); }
      set { K11 = KMPRuntime.Lang.Language.ValInt(value, format_K11, null, 0); }
    }

    public virtual string FormatK12 {
      get { return "###"; }
    }

    public int field_K12;
    public bool isDirty_K12;
    private System.EventHandler NewField_K12 = null;

    [
      System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)
    ]
    public virtual int K12
    {
      get { return field_K12; }
      set
      {
				if (field_K12 != value) {
					field_K12 = value;
					isDirty_K12 = true;
					// The handler runs inside the setter, so an exception from it propagates out
					// of the K12 assignment after field_K12 and isDirty_K12 have already changed.
					if (NewField_K12 != null) NewField_K12(this, null);
				}
			}
		}

		[
      System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)
    ]
    public virtual string K12_String
    {
      get { return KMPRuntime.Lang.Language.Str(K12, format_K12); }
      set { K12 = KMPRuntime.Lang.Language.ValInt(value, format_K12, null, 0); }
    }

    public virtual string FormatK13 {
      get { return "###"; }
    }

    public int field_K13;
    public bool isDirty_K13;
    private System.EventHandler NewField_K13 = null;

    /// <summary>
    /// K13 is virtual; an override that does not call base.K13 also skips isDirty_K13 and
    /// NewField_K13.
    /// </summary>
    [
      System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)
    ]
    public virtual int K13
    {
      get { return field_K13; }
      set
      {
				if (field_K13 != value) {
					field_K13 = value;
					isDirty_K13 = true;
					if (NewField_K13 != null) NewField_K13(this, null);
				}
			}
		}

		[
      System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)
    ]
    public virtual string K13_String
    {
      get { return KMPRuntime.Lang.Language.Str(K13, format_K13); }
      set { K13 = KMPRuntime.Lang.Language.ValInt(value, format_K13, null, 0); }
    }

    public virtual string FormatK14 {
      get { return "###"; }
    }

    public int field_K14;
    public bool isDirty_K14;
    private System.EventHandler NewField_K14 = null;

    [
      System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)
    ]
    public virtual int K14
    {
      get { return field_K14; }
      set
      {
				if (field_K14 != value) {
					field_K14 = value;
					isDirty_K14 = true;
					if (NewField_K14 != null) NewField_K14(this, null);
				}
			}
		}

		[
      System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)
    ]
    public virtual string K14_String
    {
      get { return KMPRuntime.Lang.Language.Str(K14, format_K14); }
      // Like every twin, it passes the same fixed null and 0 to ValInt, with only the format
      // constant and target code differing.
      set { K14 = KMPRuntime.Lang.Language.ValInt(value, format_K14, null, 0); }
    }

    public virtual string FormatK15 {
      get { return "###"; }
    }

    /// <summary>
    /// K15 follows the K1 layout; field_K15 starts at 0 with isDirty_K15 false.
    /// </summary>
    public int field_K15;
    public bool isDirty_K15;
    private System.EventHandler NewField_K15 = null;

    [
      System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)
    ]
    public virtual int K15
    {
      get { return field_K15; }
      set
      {
				if (field_K15 != value) {
					field_K15 = value;
					isDirty_K15 = true;
					if (NewField_K15 != null) NewField_K15(this, null);
				}
			}
		}

		[
      System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)
    ]
    public virtual string K15_String
    {
      get { return KMPRuntime.Lang.Language.Str(K15, format_K15); }
      set { K15 = KMPRuntime.Lang.Language.ValInt(value, format_K15, null, 0); }
    }

    public virtual string FormatK16 {
      get { return "###"; }
    }

    public int field_K16;
    public bool isDirty_K16;
    private System.EventHandler NewField_K16 = null;

    [
      System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)
    ]
    public virtual int K16
    {
      get { return field_K16; }
      set
      {
				if (field_K16 != value) {
					field_K16 = value;
					isDirty_K16 = true;
					// Called only after field_K16 and isDirty_K16 are updated, so a handler
					// reading K16 gets the new value.
					if (NewField_K16 != null) NewField_K16(this, null);
				}
			}
		}

		[
      System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)
    ]
    public virtual string K16_String
    {
      get { return KMPRuntime.Lang.Language.Str(K16, format_K16); }
      set { K16 = KMPRuntime.Lang.Language.ValInt(value, format_K16, null, 0); }
    }

    public virtual string FormatK17 {
      get { return "###"; }
    }

    /// <summary>
    /// Writing field_K17 directly and then K17 with that same value leaves isDirty_K17 unset, since
    /// the setter sees no difference.
    /// </summary>
    public int field_K17;
    public bool isDirty_K17;
    private System.EventHandler NewField_K17 = null;

    [
      System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)
    ]
    public virtual int K17
    {
      get { return field_K17; }
      set
      {
				if (field_K17 != value) {
					field_K17 = value;
					isDirty_K17 = true;
					if (NewField_K17 != null) NewField_K17(this, null);
				}
			}
		}

		[
      System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)
    ]
    public virtual string K17_String
    {
      get { return KMPRuntime.Lang.Language.Str(K17, format_K17); }
      set { K17 = KMPRuntime.Lang.Language.ValInt(value, format_K17, null, 0); }
    }

    public virtual string FormatK18 {
      get { return "###"; }
    }

    public int field_K18;
    public bool isDirty_K18;
    private System.EventHandler NewField_K18 = null;

    [
      System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)
    ]
    public virtual int K18
    {
      get { return field_K18; }
      set
      {
				// Example: K18 is 3; K18 = 30 stores 30, flags it and calls NewField_K18; a second
				// K18 = 30 is ignored.
				if (field_K18 != value) {
					field_K18 = value;
					isDirty_K18 = true;
					if (NewField_K18 != null) NewField_K18(this, null);
				}
			}
		}

		[
      System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)
    ]
    public virtual string K18_String
    {
      get { return KMPRuntime.Lang.Language.Str(K18, format_K18); }
      set { K18 = KMPRuntime.Lang.Language.ValInt(value, format_K18, null, 0); }
    }

    public virtual string FormatK19 {
      get { return "###"; }
    }

    /// <summary>
    /// K19 follows the K1 layout; its handler slot NewField_K19 is private and starts null.
    /// </summary>
    public int field_K19;
    public bool isDirty_K19;
    private System.EventHandler NewField_K19 = null;

    [
      System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)
    ]
    public virtual int K19
    {
      get { return field_K19; }
      set
      {
				if (field_K19 != value) {
					field_K19 = value;
					isDirty_K19 = true;
					if (NewField_K19 != null) NewField_K19(this, null);
				}
			}
		}

		[
      System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)
    ]
    public virtual string K19_String
    {
      get { return KMPRuntime.Lang.Language.Str(K19, format_K19); }
      set { K19 = KMPRuntime.Lang.Language.ValInt(value, format_K19, null, 0); }
    }

    public virtual string FormatK20 {
      get { return "###"; }
    }

    public int field_K20;
    public bool isDirty_K20;
    private System.EventHandler NewField_K20 = null;

    [
      System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)
    ]
    public virtual int K20
    {
      get { return field_K20; }
      set
      {
				if (field_K20 != value) {
					field_K20 = value;
					isDirty_K20 = true;
					// A handler that sets K20 to a different value re-enters this setter and fires
					// again before the first call returns.
					if (NewField_K20 != null) NewField_K20(this, null);
				}
			}
		}

		[
      System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)
    ]
    public virtual string K20_String
    {
      get { return KMPRuntime.Lang.Language.Str(K20, format_K20); }
      set { K20 = KMPRuntime.Lang.Language.ValInt(value, format_K20, null, 0); }
    }

    public virtual string FormatK21 {
      get { return "###"; }
    }

    /// <summary>
    /// K21 follows the K1 layout; its flag stays true after a change until something outside the
    /// setter clears it.
    /// </summary>
    public int field_K21;
    public bool isDirty_K21;
    private System.EventHandler NewField_K21 = null;

    [
      System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)
    ]
    public virtual int K21
    {
      get { return field_K21; }
      set
      {
				if (field_K21 != value) {
					field_K21 = value;
					isDirty_K21 = true;
					if (NewField_K21 != null) NewField_K21(this, null);
				}
			}
		}

		[
      System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)
    ]
    public virtual string K21_String
    {
      get { return KMPRuntime.Lang.Language.Str(K21, format_K21); }
      set { K21 = KMPRuntime.Lang.Language.ValInt(value, format_K21, null, 0); }
    }

    public virtual string FormatK22 {
      get { return "###"; }
    }

    public int field_K22;
    public bool isDirty_K22;
    private System.EventHandler NewField_K22 = null;

    [
      System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)
    ]
    public virtual int K22
    {
      get { return field_K22; }
      set
      {
				if (field_K22 != value) {
					field_K22 = value;
					isDirty_K22 = true;
					if (NewField_K22 != null) NewField_K22(this, null);
				}
			}
		}

		[
      System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)
    ]
    public virtual string K22_String
    {
      // Shows K22 through format_K22, matching every other twin's format.
      get { return KMPRuntime.Lang.Language.Str(K22, format_K22); }
      set { K22 = KMPRuntime.Lang.Language.ValInt(value, format_K22, null, 0); }
    }

    public virtual string FormatK23 {
      get { return "###"; }
    }

    /// <summary>
    /// K23 follows the K1 layout, including the string twin K23_String.
    /// </summary>
    public int field_K23;
    public bool isDirty_K23;
    private System.EventHandler NewField_K23 = null;

    [
      System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)
    ]
    public virtual int K23
    {
      get { return field_K23; }
      set
      {
				if (field_K23 != value) {
					field_K23 = value;
					isDirty_K23 = true;
					if (NewField_K23 != null) NewField_K23(this, null);
				}
			}
		}

		[
      System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)
    ]
    public virtual string K23_String
    {
      get { return KMPRuntime.Lang.Language.Str(K23, format_K23); }
      set { K23 = KMPRuntime.Lang.Language.ValInt(value, format_K23, null, 0); }
    }

    public virtual string FormatK24 {
      get { return "###"; }
    }

    public int field_K24;
    public bool isDirty_K24;
    private System.EventHandler NewField_K24 = null;

    [
      System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)
    ]
    public virtual int K24
    {
      get { return field_K24; }
      set
      {
				// Same guard as K1: a write of the current value does not count as a change for
				// K24.
				if (field_K24 != value) {
					field_K24 = value;
					isDirty_K24 = true;
					if (NewField_K24 != null) NewField_K24(this, null);
				}
			}
		}

		[
      System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)
    ]
    public virtual string K24_String
    {
      get { return KMPRuntime.Lang.Language.Str(K24, format_K24); }
      set { K24 = KMPRuntime.Lang.Language.ValInt(value, format_K24, null, 0); }
    }

    public virtual string FormatK25 {
      get { return "###"; }
    }

    /// <summary>
    /// K25 follows the K1 layout; field_K25 and isDirty_K25 are public and readable from outside.
    /// </summary>
    public int field_K25;
    public bool isDirty_K25;
    private System.EventHandler NewField_K25 = null;

    [
      System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)
    ]
    public virtual int K25
    {
      get { return field_K25; }
      set
      {
				if (field_K25 != value) {
					field_K25 = value;
					isDirty_K25 = true;
					if (NewField_K25 != null) NewField_K25(this, null);
				}
			}
		}

		[
      System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)
    ]
    public virtual string K25_String
    {
      get { return KMPRuntime.Lang.Language.Str(K25, format_K25); }
      set { K25 = KMPRuntime.Lang.Language.ValInt(value, format_K25, null, 0); }
    }

    public virtual string FormatK26 {
      get { return "###"; }
    }

    public int field_K26;
    public bool isDirty_K26;
    private System.EventHandler NewField_K26 = null;

    [
      System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)
    ]
    public virtual int K26
    {
      get { return field_K26; }
      set
      {
				if (field_K26 != value) {
					field_K26 = value;
					isDirty_K26 = true;
					if (NewField_K26 != null) NewField_K26(this, null);
				}
			}
		}

		[
      System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)
    ]
    public virtual string K26_String
    {
      get { return KMPRuntime.Lang.Language.Str(K26, format_K26); }
      // Last string twin in the class; parsed numbers go through K26, so the dirty flag and
      // handler behave as for a direct int assignment.
      set { K26 = KMPRuntime.Lang.Language.ValInt(value, format_K26, null, 0); }
    }

    public virtual string FormatK27 {
      get { return "###"; }
    }

    /// <summary>
    /// Unlike K1..K26, K27 has no string twin here; text for it has to be turned into an int before
    /// assigning K27.
    /// </summary>
    public int field_K27;
    public bool isDirty_K27;
    private System.EventHandler NewField_K27 = null;

    [
      System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)
    ]
    public virtual int K27
    {
      get { return field_K27; }
      set
      {
				// Same guard as the other codes: only a differing value sets isDirty_K27 and
				// raises NewField_K27.
				if (field_K27 != value) {
					field_K27 = value;
					isDirty_K27 = true;
					if (NewField_K27 != null) NewField_K27(this, null);
				}
			}
		}

    /// <summary>
    /// K28..K30 have only a public field and flag here, with no property, so assigning field_K28
    /// leaves isDirty_K28 as it was unless the writer sets it.
    /// </summary>
    public int field_K28;
    public bool isDirty_K28;
    public int field_K29;
    public bool isDirty_K29;
    public int field_K30;
    public bool isDirty_K30;
		#endregion

		#region section: components code

		/// <summary>
		/// Of the two constructors, only the Brows one sets this, so it is null after the
		/// parameterless one unless assigned later.
		/// </summary>
		[KMPRuntime.Attribute.ParentProgram(false, true)]
    public Brows parent;
    public Link TaskLink;
    public Kas TaskKas;
    /// <summary>
    /// Program references typed by ZenteNor.AllPrograms interfaces, so this form depends only on
    /// those contracts; the constructors do not assign them directly.
    /// </summary>
    public ZenteNor.AllPrograms.IPlusiLicencja_BUDOWA_KLUCZA_PROC ProgPlusiLicencja_BUDOWA_KLUCZA_PROC;
    public ZenteNor.AllPrograms.IPlusiLicencja_SPRW_PROC ProgPlusiLicencja_SPRW_PROC;
    public ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
    public ZenteNor.AllPrograms.IPlusiSzyfr_stringu_NR_PROC ProgPlusiSzyfr_stringu_NR_PROC;
		#endregion

	#region declarations in class F5_Wpis_LICENCJI
	/// <summary>
	/// Handler slots for K28..K30 and the working values. They have no initialiser, which C# treats
	/// the same as the explicit null on K1..K27.
	/// </summary>
	private System.EventHandler NewField_K28;
	private System.EventHandler NewField_K29;
	private System.EventHandler NewField_K30;
	private System.EventHandler NewField_v_POM_Klucz;
	private System.EventHandler NewField_v_Deszyfr;
	private System.EventHandler NewField_v_TW_KLUCZ;
	private System.EventHandler NewField_v_OK_Kod_;
	private System.EventHandler NewField_v_6_ZN;
	// The change events of the K codes and key fields (eventUpdate_K1 ..) keep their handlers in these, as F5_Wpis_LICENCJI.2.cs names them.
	private System.EventHandler ao, ap, aq, ar, at, au, av, aw, ax, ay, az, ba, bb, bc, bd, be, bf, bg, bh, bi, bj, bk, bl, bm, bn, bo, bp, bq, br, bs, bt, bu, bv, bw, bx;
	#endregion

	}
}
