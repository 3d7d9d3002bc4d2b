/*
 * Holds the state of a form for twenty-one amounts, rows 04 to 06 by columns 2 to 8, each kept as
 * a DataS_Kwota behind a read-only property, plus an OK text and a yes/no confirmation flag.
 * Construction runs InitializeComponent and then RegisterFields, which builds a FieldStack that
 * names every field. TaskInitialize fills the amounts from the parent's matching v_2_0x_y values
 * while binding is off. RegisterUpdateHandlers routes every change, and the grandparent's
 * vs_W_Tysiacach, to BindControls, and UnregisterUpdateHandlers removes the same subscriptions.
 * Each field's dirty flag is combined by IsDirty and cleared by ResetDirty, and parent must be set
 * before the handlers are registered or values are read in.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using RalsaDex;

namespace ZenteNor.PlusF03_Nowy_AK_W
{
	/// <summary>
	/// What Wczytaj_3's pieces (the handlers in Wczytaj_3.cs and Wczytaj_3.EditHandlers.cs, the layout in
	/// Wczytaj_3.InitializeComponent.cs) use and none declares, as its sibling Wczytaj_2 holds them
	/// for rows 02 and 03: the working copies of the 21 amounts of rows 04, 05 and 06, the OK flag,
	/// the controls of the layout, the constructors, the update handlers, the dirty flags and the
	/// copy-in at start.
	/// </summary>
	public partial class Wczytaj_3
	{
		/// <summary>
		/// Nothing in these declarations assigns this field, so it must be non-null before
		/// TaskInitialize runs, because that method sets its BindControls property twice.
		/// </summary>
		public KMPRuntime.Flow.ExecutionControl executionControl;
		/// <summary>
		/// Replaced by a new FieldStack on every RegisterFields call, which leaves it holding
		/// registrations for the twenty-one amounts, vButtonOK and vOK.
		/// </summary>
		public FieldStack reflect;
		
		/// <summary>
		/// Set only by the constructor that takes a Selekcja. TaskInitialize reads the v_2_0x_y
		/// amounts from it, and both handler methods reach parent.parent through it, so with the
		/// parameterless constructor all three throw NullReferenceException.
		/// </summary>
		[ParentProgram (false, true)]
		public Selekcja parent;
		
		public ZenteNor.AllPrograms.INacisnietoButtonOK ProgNacisnietoButtonOK;
		public ZenteNor.AllPrograms.IPlusiNacisnij_klawisz ProgPlusiNacisnij_klawisz;

		public WideLabel LabelU_Z_U_P_E_L_N_I_J;
		public WideLabel LabelD_A_N_E;
		public WideLabel LabelDZIAL_I;
		public WideLabel LabelPodaj_brakujace_dane;
		public WideLabel Labelw_zlotowkach;
		public TextEditor EditEmpty_Name;
		public WideLabel LabelDzial_2;
		public WideLabel LabelWiersz_4_Wartosci_niematerialne_i_prawne;
		public WideLabel Labelw_4_kol_;
		public WideLabel Label_2;
		public WideLabel Labelze_srodkow_wlasnych;
		public NumberEditor EditVE_2_04_2_S_Kwota;
		public WideLabel Labelw_4_kol__1;
		public WideLabel Label_3;
		public WideLabel Labelze_srodkow_budzetowych;
		public NumberEditor EditVE_2_04_3_S_Kwota;
		public WideLabel Labelw_4_kol__2;
		public WideLabel Label_4;
		public WideLabel Labelz_kredytu_i_pozyczek_krajowych;
		public NumberEditor EditVE_2_04_4_S_Kwota;
		public WideLabel Labelw_4_kol__3;
		public WideLabel Label_5;
		public WideLabel Labelze_srodkow_z_zagranicy_ogolem;
		public NumberEditor EditVE_2_04_5_S_Kwota;
		public WideLabel Labelw_4_kol__4;
		public WideLabel Label_6;
		public WideLabel Labelze_srodkow_z_zagranicy_kredyt_bankowy;
		public NumberEditor EditVE_2_04_6_S_Kwota;
		public WideLabel Labelw_4_kol__5;
		public WideLabel Label_7;
		public WideLabel Labelze_srodkow_z_innych_zrodel_razem;
		public NumberEditor EditVE_2_04_7_S_Kwota;
		public WideLabel Labelw_4_kol__6;
		public WideLabel Label_8;
		public WideLabel Labelnaklady_nie_sfinansowane;
		public NumberEditor EditVE_2_04_8_S_Kwota;
		public WideLabel LabelWiersz_5_Nieruchomosci_oraz_wartosci_niematerial;
		public WideLabel Labeldo_inwestycji_dlugoterminowych;
		public WideLabel Labelw_5_kol_;
		public WideLabel Label_2_1;
		public WideLabel Labelze_srodkow_wlasnych_1;
		public NumberEditor EditVE_2_05_2_S_Kwota;
		public WideLabel Labelw_5_kol__1;
		public WideLabel Label_3_1;
		public WideLabel Labelze_srodkow_budzetowych_1;
		public NumberEditor EditVE_2_05_3_S_Kwota;
		public WideLabel Labelw_5_kol__2;
		public WideLabel Label_4_1;
		public WideLabel Labelz_kredytu_i_pozyczek_krajowych_1;
		public NumberEditor EditVE_2_05_4_S_Kwota;
		public WideLabel Labelw_5_kol__3;
		public WideLabel Label_5_1;
		public WideLabel Labelze_srodkow_z_zagranicy_ogolem_1;
		public NumberEditor EditVE_2_05_5_S_Kwota;
		public WideLabel Labelw_5_kol__4;
		public WideLabel Label_6_1;
		public WideLabel Labelze_srodkow_z_zagranicy_kredyt_bankowy_1;
		public NumberEditor EditVE_2_05_6_S_Kwota;
		public WideLabel Labelw_5_kol__5;
		public WideLabel Label_7_1;
		public WideLabel Labelze_srodkow_z_innych_zrodel_razem_1;
		public NumberEditor EditVE_2_05_7_S_Kwota;
		public WideLabel Labelw_5_kol__6;
		public WideLabel Label_8_1;
		public WideLabel Labelnaklady_nie_sfinansowane_1;
		public NumberEditor EditVE_2_05_8_S_Kwota;
		public WideLabel LabelWiersz_6_Pozostale_dlugoterminowe_aktywa_finanso;
		public WideLabel Labelw_6_kol_;
		public WideLabel Label_2_2;
		public WideLabel Labelze_srodkow_wlasnych_2;
		public NumberEditor EditVE_2_06_2_S_Kwota;
		public WideLabel Labelw_6_kol__1;
		public WideLabel Label_3_2;
		public WideLabel Labelze_srodkow_budzetowych_2;
		public NumberEditor EditVE_2_06_3_S_Kwota;
		public WideLabel Labelw_6_kol__2;
		public WideLabel Label_4_2;
		public WideLabel Labelz_kredytu_i_pozyczek_krajowych_2;
		public NumberEditor EditVE_2_06_4_S_Kwota;
		public WideLabel Labelw_6_kol__3;
		public WideLabel Label_5_2;
		public WideLabel Labelze_srodkow_z_zagranicy_ogolem_2;
		public NumberEditor EditVE_2_06_5_S_Kwota;
		public WideLabel Labelw_6_kol__4;
		public WideLabel Label_6_2;
		public WideLabel Labelze_srodkow_z_zagranicy_kredyt_bankowy_2;
		public NumberEditor EditVE_2_06_6_S_Kwota;
		public WideLabel Labelw_6_kol__5;
		public WideLabel Label_7_2;
		public WideLabel Labelze_srodkow_z_innych_zrodel_razem_2;
		public NumberEditor EditVE_2_06_7_S_Kwota;
		public WideLabel Labelw_6_kol__6;
		public WideLabel Label_8_2;
		public WideLabel Labelnaklady_nie_sfinansowane_2;
		public NumberEditor EditVE_2_06_8_S_Kwota;
		public WideButton ButtonO_K_;
		public WideButton ButtonAnuluj;
		public CursorParkControl recordFinalizeControl;
		public CursorParkControl recordInitControl;

		/// <summary>
		/// The single format shared by the initial field value and both normalizing calls in the
		/// vButtonOK setter. FormatvButtonOK also exposes it.
		/// </summary>
		private const string format_vButtonOK = "XXXXXXX";
		/// <summary>
		/// Working copies. Parent's v_2_0x_y values are written only in TaskFinalize's confirmed
		/// branch.
		/// </summary>
		private DataS_Kwota data_VE_2_04_2 = new DataS_Kwota();
		/// <summary>
		/// Fields are ordered row by row, then column 2 through 8. Every list below repeats that
		/// order, which makes a missing entry easy to spot by position.
		/// </summary>
		private DataS_Kwota data_VE_2_04_3 = new DataS_Kwota();
		private DataS_Kwota data_VE_2_04_4 = new DataS_Kwota();
		private DataS_Kwota data_VE_2_04_5 = new DataS_Kwota();
		private DataS_Kwota data_VE_2_04_6 = new DataS_Kwota();
		private DataS_Kwota data_VE_2_04_7 = new DataS_Kwota();
		private DataS_Kwota data_VE_2_04_8 = new DataS_Kwota();
		private DataS_Kwota data_VE_2_05_2 = new DataS_Kwota();
		private DataS_Kwota data_VE_2_05_3 = new DataS_Kwota();
		private DataS_Kwota data_VE_2_05_4 = new DataS_Kwota();
		private DataS_Kwota data_VE_2_05_5 = new DataS_Kwota();
		private DataS_Kwota data_VE_2_05_6 = new DataS_Kwota();
		private DataS_Kwota data_VE_2_05_7 = new DataS_Kwota();
		private DataS_Kwota data_VE_2_05_8 = new DataS_Kwota();
		private DataS_Kwota data_VE_2_06_2 = new DataS_Kwota();
		private DataS_Kwota data_VE_2_06_3 = new DataS_Kwota();
		private DataS_Kwota data_VE_2_06_4 = new DataS_Kwota();
		private DataS_Kwota data_VE_2_06_5 = new DataS_Kwota();
		private DataS_Kwota data_VE_2_06_6 = new DataS_Kwota();
		private DataS_Kwota data_VE_2_06_7 = new DataS_Kwota();
		private DataS_Kwota data_VE_2_06_8 = new DataS_Kwota();
		/// <summary>
		/// Starts normalized through the same format, so the setter's comparison is consistent from
		/// the first assignment.
		/// </summary>
		public string field_vButtonOK = Language.ZeroStr("", format_vButtonOK);
		/// <summary>
		/// Set by the vButtonOK setter only when the normalized value changes. ResetDirty clears
		/// it, and IsDirty and the dirty query registered with reflect read it. Because it is
		/// public, outside code can also set or clear it directly.
		/// </summary>
		public bool isDirty_vButtonOK;
		/// <summary>
		/// Confirmation flag. Only a true value here makes TaskFinalize copy amounts back.
		/// </summary>
		private DataTak_Nie_P data_vOK = new DataTak_Nie_P();
		
		/// <summary>
		/// Backing delegate for eventUpdate_vButtonOK. The vButtonOK setter invokes it directly,
		/// and RegisterUpdateHandlers adds BindControls to it without going through the event
		/// accessors.
		/// </summary>
		private System.EventHandler handler_vButtonOK;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Leaves parent null. The form is still built and its fields are registered, but handler
		/// registration and TaskInitialize would fail on the null parent.
		/// </summary>
		public Wczytaj_3 ()
		{
			InitializeComponent();
			RegisterFields();
		}
		
		/// <summary>
		/// parent is set before RegisterFields, and Run depends on it through parent.parent.
		/// </summary>
		public Wczytaj_3 (Selekcja parentControl)
		{
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
		}
		
		/// <summary>
		/// Always returns the same instance, so handlers subscribed through the property stay
		/// attached.
		/// </summary>
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota VE_2_04_2 {
			
			get {
				return data_VE_2_04_2;
			}
		}
		
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota VE_2_04_3 {
			
			get {
				return data_VE_2_04_3;
			}
		}
		
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota VE_2_04_4 {
			
			get {
				return data_VE_2_04_4;
			}
		}
		
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota VE_2_04_5 {
			
			get {
				return data_VE_2_04_5;
			}
		}
		
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota VE_2_04_6 {
			
			get {
				return data_VE_2_04_6;
			}
		}
		
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota VE_2_04_7 {
			
			get {
				return data_VE_2_04_7;
			}
		}
		
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota VE_2_04_8 {
			
			get {
				return data_VE_2_04_8;
			}
		}
		
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota VE_2_05_2 {
			
			get {
				return data_VE_2_05_2;
			}
		}
		/// <summary>
		/// Properties for rows 05 and 06 are interleaved by column, unlike the fields. The order
		/// has no effect on behaviour because each getter returns its own field.
		/// </summary>
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota VE_2_06_2 {
			
			get {
				return data_VE_2_06_2;
			}
		}
		
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota VE_2_05_3 {
			
			get {
				return data_VE_2_05_3;
			}
		}
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota VE_2_06_3 {
			
			get {
				return data_VE_2_06_3;
			}
		}
		
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota VE_2_05_4 {
			
			get {
				return data_VE_2_05_4;
			}
		}
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota VE_2_06_4 {
			
			get {
				return data_VE_2_06_4;
			}
		}
		
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota VE_2_05_5 {
			
			get {
				return data_VE_2_05_5;
			}
		}
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota VE_2_06_5 {
			
			get {
				return data_VE_2_06_5;
			}
		}
		
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota VE_2_05_6 {
			
			get {
				return data_VE_2_05_6;
			}
		}
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota VE_2_06_6 {
			
			get {
				return data_VE_2_06_6;
			}
		}
		
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota VE_2_05_7 {
			
			get {
				return data_VE_2_05_7;
			}
		}
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota VE_2_06_7 {
			
			get {
				return data_VE_2_06_7;
			}
		}
		
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota VE_2_05_8 {
			
			get {
				return data_VE_2_05_8;
			}
		}
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota VE_2_06_8 {
			
			get {
				return data_VE_2_06_8;
			}
		}
		
		/// <summary>
		/// Callers can format text the same way the setter does. Because the property is virtual, a
		/// subclass may return a different string, but the setter still always normalizes with the
		/// constant.
		/// </summary>
		public virtual string FormatvButtonOK {
			
			get {
				return format_vButtonOK;
			}
		}
		
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual string vButtonOK {
			
			get {
				return field_vButtonOK;
			}
			// Compares the normalized form. Assigning text that normalizes to the current value
			// sets no dirty flag and raises no event.
			set {
				
				// Language.ZeroStr is evaluated once for the comparison and again for the store,
				// both with the same format. Text that differs only in a way this normalization
				// removes therefore counts as unchanged.
				if (field_vButtonOK != Language.ZeroStr(value, format_vButtonOK)) {
					// Stores the normalized form, never the raw value, so the getter and the
					// reflect getter always return text in that format.
					field_vButtonOK = Language.ZeroStr(value, format_vButtonOK);
					
					// Stays true after later changes, even one that restores the original text;
					// only ResetDirty sets it back to false.
					isDirty_vButtonOK = true;
					
					// The null check covers the time before any subscriber is attached.
					// Subscribers receive null event arguments, so BindControls and any other
					// handler must not read them.
					if (handler_vButtonOK != null) {
						handler_vButtonOK(this, null);
					}
				}
			}
		}
		
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataTak_Nie_P vOK {
			
			// Returns the same DataTak_Nie_P on every call, so the subscription to its
			// eventUpdate_Tak_Nie_P made in RegisterUpdateHandlers stays on the object that is
			// later read.
			get {
				return data_vOK;
			}
		}
		
		/// <summary>
		/// Synchronized instance accessors lock on this form while changing the delegate.
		/// </summary>
		public event System.EventHandler eventUpdate_vButtonOK {
			
			[MethodImpl (MethodImplOptions.Synchronized)]
			add {
				// Combining delegates allows duplicates, so a handler added twice runs twice per
				// change and needs two removals.
				handler_vButtonOK += value;
			}
			
			[MethodImpl (MethodImplOptions.Synchronized)]
			remove {
				handler_vButtonOK -= value;
			}
		}
		
		/// <summary>
		/// Every field change rebinds the whole form, including parent.parent's vs_W_Tysiacach, so
		/// the rounding notice follows that flag. Needs parent and parent.parent set, so use the
		/// constructor that takes parentControl.
		/// </summary>
		private void RegisterUpdateHandlers ()
		{
			// Makes twenty-four subscriptions, all to BindControls: the twenty-one amounts, the OK
			// text, vOK and the grandparent's flag. One change to any of them triggers one call.
			VE_2_04_2.eventUpdate_S_Kwota += new System.EventHandler (BindControls);
			VE_2_04_3.eventUpdate_S_Kwota += new System.EventHandler (BindControls);
			VE_2_04_4.eventUpdate_S_Kwota += new System.EventHandler (BindControls);
			VE_2_04_5.eventUpdate_S_Kwota += new System.EventHandler (BindControls);
			VE_2_04_6.eventUpdate_S_Kwota += new System.EventHandler (BindControls);
			VE_2_04_7.eventUpdate_S_Kwota += new System.EventHandler (BindControls);
			VE_2_04_8.eventUpdate_S_Kwota += new System.EventHandler (BindControls);
			VE_2_05_2.eventUpdate_S_Kwota += new System.EventHandler (BindControls);
			VE_2_05_3.eventUpdate_S_Kwota += new System.EventHandler (BindControls);
			VE_2_05_4.eventUpdate_S_Kwota += new System.EventHandler (BindControls);
			VE_2_05_5.eventUpdate_S_Kwota += new System.EventHandler (BindControls);
			VE_2_05_6.eventUpdate_S_Kwota += new System.EventHandler (BindControls);
			VE_2_05_7.eventUpdate_S_Kwota += new System.EventHandler (BindControls);
			VE_2_05_8.eventUpdate_S_Kwota += new System.EventHandler (BindControls);
			VE_2_06_2.eventUpdate_S_Kwota += new System.EventHandler (BindControls);
			VE_2_06_3.eventUpdate_S_Kwota += new System.EventHandler (BindControls);
			VE_2_06_4.eventUpdate_S_Kwota += new System.EventHandler (BindControls);
			VE_2_06_5.eventUpdate_S_Kwota += new System.EventHandler (BindControls);
			VE_2_06_6.eventUpdate_S_Kwota += new System.EventHandler (BindControls);
			VE_2_06_7.eventUpdate_S_Kwota += new System.EventHandler (BindControls);
			VE_2_06_8.eventUpdate_S_Kwota += new System.EventHandler (BindControls);
			// Calling RegisterUpdateHandlers twice adds BindControls to this delegate twice, so
			// each vButtonOK change would rebind twice until two removals are done.
			handler_vButtonOK += new System.EventHandler (BindControls);
			vOK.eventUpdate_Tak_Nie_P += new System.EventHandler (BindControls);
			// The new delegate keeps a reference to this form from parent.parent until
			// UnregisterUpdateHandlers removes it.
			parent.parent.eventUpdate_vs_W_Tysiacach += new System.EventHandler (BindControls);
		}
		
		/// <summary>
		/// Removal works with new delegates because delegates compare equal by target and method.
		/// </summary>
		private void UnregisterUpdateHandlers ()
		{
			// Removal uses the parent and parent.parent current at the time of the call, so parent
			// must not be swapped between registering and unregistering, or the original
			// grandparent keeps its handler.
			VE_2_04_2.eventUpdate_S_Kwota -= new System.EventHandler (BindControls);
			VE_2_04_3.eventUpdate_S_Kwota -= new System.EventHandler (BindControls);
			VE_2_04_4.eventUpdate_S_Kwota -= new System.EventHandler (BindControls);
			VE_2_04_5.eventUpdate_S_Kwota -= new System.EventHandler (BindControls);
			VE_2_04_6.eventUpdate_S_Kwota -= new System.EventHandler (BindControls);
			VE_2_04_7.eventUpdate_S_Kwota -= new System.EventHandler (BindControls);
			VE_2_04_8.eventUpdate_S_Kwota -= new System.EventHandler (BindControls);
			VE_2_05_2.eventUpdate_S_Kwota -= new System.EventHandler (BindControls);
			VE_2_05_3.eventUpdate_S_Kwota -= new System.EventHandler (BindControls);
			VE_2_05_4.eventUpdate_S_Kwota -= new System.EventHandler (BindControls);
			VE_2_05_5.eventUpdate_S_Kwota -= new System.EventHandler (BindControls);
			VE_2_05_6.eventUpdate_S_Kwota -= new System.EventHandler (BindControls);
			VE_2_05_7.eventUpdate_S_Kwota -= new System.EventHandler (BindControls);
			VE_2_05_8.eventUpdate_S_Kwota -= new System.EventHandler (BindControls);
			VE_2_06_2.eventUpdate_S_Kwota -= new System.EventHandler (BindControls);
			VE_2_06_3.eventUpdate_S_Kwota -= new System.EventHandler (BindControls);
			VE_2_06_4.eventUpdate_S_Kwota -= new System.EventHandler (BindControls);
			VE_2_06_5.eventUpdate_S_Kwota -= new System.EventHandler (BindControls);
			VE_2_06_6.eventUpdate_S_Kwota -= new System.EventHandler (BindControls);
			VE_2_06_7.eventUpdate_S_Kwota -= new System.EventHandler (BindControls);
			VE_2_06_8.eventUpdate_S_Kwota -= new System.EventHandler (BindControls);
			// Removing a delegate that is not in the invocation list leaves handler_vButtonOK
			// unchanged, so this line does not throw when nothing was registered.
			handler_vButtonOK -= new System.EventHandler (BindControls);
			vOK.eventUpdate_Tak_Nie_P -= new System.EventHandler (BindControls);
			// Like the registration, this dereferences parent.parent and throws if either is null.
			parent.parent.eventUpdate_vs_W_Tysiacach -= new System.EventHandler (BindControls);
		}
		
		/// <summary>
		/// Registration names match the editor comments, such as "VE-2 04 2". Runs after
		/// InitializeComponent in both constructors.
		/// </summary>
		private void RegisterFields ()
		{
			// Building a new stack here means a second RegisterFields call starts from an empty
			// registry instead of adding duplicates to the old one.
			reflect = new FieldStack (this, false);
			
			// Each name is the property name with the first underscore turned into a hyphen and
			// the others into spaces: VE_2_04_2 becomes "VE-2 04 2".
			data_VE_2_04_2.Register(reflect, "VE-2 04 2");
			data_VE_2_04_3.Register(reflect, "VE-2 04 3");
			data_VE_2_04_4.Register(reflect, "VE-2 04 4");
			data_VE_2_04_5.Register(reflect, "VE-2 04 5");
			data_VE_2_04_6.Register(reflect, "VE-2 04 6");
			data_VE_2_04_7.Register(reflect, "VE-2 04 7");
			data_VE_2_04_8.Register(reflect, "VE-2 04 8");
			data_VE_2_05_2.Register(reflect, "VE-2 05 2");
			data_VE_2_05_3.Register(reflect, "VE-2 05 3");
			data_VE_2_05_4.Register(reflect, "VE-2 05 4");
			data_VE_2_05_5.Register(reflect, "VE-2 05 5");
			data_VE_2_05_6.Register(reflect, "VE-2 05 6");
			data_VE_2_05_7.Register(reflect, "VE-2 05 7");
			data_VE_2_05_8.Register(reflect, "VE-2 05 8");
			data_VE_2_06_2.Register(reflect, "VE-2 06 2");
			data_VE_2_06_3.Register(reflect, "VE-2 06 3");
			data_VE_2_06_4.Register(reflect, "VE-2 06 4");
			data_VE_2_06_5.Register(reflect, "VE-2 06 5");
			data_VE_2_06_6.Register(reflect, "VE-2 06 6");
			data_VE_2_06_7.Register(reflect, "VE-2 06 7");
			data_VE_2_06_8.Register(reflect, "VE-2 06 8");
			
			// Getter, setter through the property (normalizes, flags dirty, raises the event), raw
			// setter that bypasses all three, and dirty query.
			reflect.Register("vButtonOK", null, typeof(string),
				() => vButtonOK,
				val => vButtonOK = (string)val,
				val => field_vButtonOK = (string)val,
				() => isDirty_vButtonOK);
			
			// vOK registers itself through its own Register call, the same way as the amounts,
			// rather than through the inline lambdas used for vButtonOK.
			data_vOK.Register(reflect, "vOK");
		}
		
		/// <summary>
		/// Must list the same fields as IsDirty. Adding an amount also needs RegisterFields, both
		/// handler lists, BindControls, TaskInitialize and TaskFinalize.
		/// </summary>
		private void ResetDirty ()
		{
			// After this method, IsDirty returns false until some field changes again.
			VE_2_04_2.isDirty_S_Kwota = false;
			VE_2_04_3.isDirty_S_Kwota = false;
			VE_2_04_4.isDirty_S_Kwota = false;
			VE_2_04_5.isDirty_S_Kwota = false;
			VE_2_04_6.isDirty_S_Kwota = false;
			VE_2_04_7.isDirty_S_Kwota = false;
			VE_2_04_8.isDirty_S_Kwota = false;
			VE_2_05_2.isDirty_S_Kwota = false;
			VE_2_05_3.isDirty_S_Kwota = false;
			VE_2_05_4.isDirty_S_Kwota = false;
			VE_2_05_5.isDirty_S_Kwota = false;
			VE_2_05_6.isDirty_S_Kwota = false;
			VE_2_05_7.isDirty_S_Kwota = false;
			VE_2_05_8.isDirty_S_Kwota = false;
			VE_2_06_2.isDirty_S_Kwota = false;
			VE_2_06_3.isDirty_S_Kwota = false;
			VE_2_06_4.isDirty_S_Kwota = false;
			VE_2_06_5.isDirty_S_Kwota = false;
			VE_2_06_6.isDirty_S_Kwota = false;
			VE_2_06_7.isDirty_S_Kwota = false;
			VE_2_06_8.isDirty_S_Kwota = false;
			// Clears the flag directly, so no update event fires and BindControls does not run.
			isDirty_vButtonOK = false;
			vOK.isDirty_Tak_Nie_P = false;
		}
		
		private bool IsDirty ()
		{
			// Starts false, so the method reports clean only when all twenty-three flags are
			// false.
			bool result = false;
			
			// Once result is true, the short-circuit leaves the later flags unread without
			// changing the outcome. For example, if only vOK is dirty, the first twenty-two lines
			// keep false and the last line turns it true.
			result = result || VE_2_04_2.isDirty_S_Kwota;
			result = result || VE_2_04_3.isDirty_S_Kwota;
			result = result || VE_2_04_4.isDirty_S_Kwota;
			result = result || VE_2_04_5.isDirty_S_Kwota;
			result = result || VE_2_04_6.isDirty_S_Kwota;
			result = result || VE_2_04_7.isDirty_S_Kwota;
			result = result || VE_2_04_8.isDirty_S_Kwota;
			result = result || VE_2_05_2.isDirty_S_Kwota;
			result = result || VE_2_05_3.isDirty_S_Kwota;
			result = result || VE_2_05_4.isDirty_S_Kwota;
			result = result || VE_2_05_5.isDirty_S_Kwota;
			result = result || VE_2_05_6.isDirty_S_Kwota;
			result = result || VE_2_05_7.isDirty_S_Kwota;
			result = result || VE_2_05_8.isDirty_S_Kwota;
			result = result || VE_2_06_2.isDirty_S_Kwota;
			result = result || VE_2_06_3.isDirty_S_Kwota;
			result = result || VE_2_06_4.isDirty_S_Kwota;
			result = result || VE_2_06_5.isDirty_S_Kwota;
			result = result || VE_2_06_6.isDirty_S_Kwota;
			result = result || VE_2_06_7.isDirty_S_Kwota;
			result = result || VE_2_06_8.isDirty_S_Kwota;
			result = result || isDirty_vButtonOK;
			result = result || vOK.isDirty_Tak_Nie_P;
			return result;
		}
		/// <summary>
		/// Always uses the constructor that takes a parent, so a form created here can register its
		/// handlers and read in its values.
		/// </summary>
		public static Wczytaj_3 Provide (Selekcja parentControl)
		{
			return new Wczytaj_3(parentControl);
		}

		
		/// <summary>
		/// Binding is switched off while copying, so each of the twenty-one update events returns
		/// early instead of rebinding the whole form. Nothing is bound here; InitializeForm binds
		/// later.
		/// </summary>
		private void TaskInitialize ()
		{
			// Throws NullReferenceException if executionControl has not been assigned before this
			// call.
			executionControl.BindControls = false;
			
			// Each working amount takes the S_Kwota of the parent's field at the same row and
			// column. For example, VE_2_05_3 takes parent.v_2_05_3, and nothing here writes to the
			// parent.
			VE_2_04_2.S_Kwota = parent.v_2_04_2.S_Kwota;
			VE_2_04_3.S_Kwota = parent.v_2_04_3.S_Kwota;
			VE_2_04_4.S_Kwota = parent.v_2_04_4.S_Kwota;
			VE_2_04_5.S_Kwota = parent.v_2_04_5.S_Kwota;
			VE_2_04_6.S_Kwota = parent.v_2_04_6.S_Kwota;
			VE_2_04_7.S_Kwota = parent.v_2_04_7.S_Kwota;
			VE_2_04_8.S_Kwota = parent.v_2_04_8.S_Kwota;
			VE_2_05_2.S_Kwota = parent.v_2_05_2.S_Kwota;
			VE_2_05_3.S_Kwota = parent.v_2_05_3.S_Kwota;
			VE_2_05_4.S_Kwota = parent.v_2_05_4.S_Kwota;
			VE_2_05_5.S_Kwota = parent.v_2_05_5.S_Kwota;
			VE_2_05_6.S_Kwota = parent.v_2_05_6.S_Kwota;
			VE_2_05_7.S_Kwota = parent.v_2_05_7.S_Kwota;
			VE_2_05_8.S_Kwota = parent.v_2_05_8.S_Kwota;
			VE_2_06_2.S_Kwota = parent.v_2_06_2.S_Kwota;
			VE_2_06_3.S_Kwota = parent.v_2_06_3.S_Kwota;
			VE_2_06_4.S_Kwota = parent.v_2_06_4.S_Kwota;
			VE_2_06_5.S_Kwota = parent.v_2_06_5.S_Kwota;
			VE_2_06_6.S_Kwota = parent.v_2_06_6.S_Kwota;
			VE_2_06_7.S_Kwota = parent.v_2_06_7.S_Kwota;
			VE_2_06_8.S_Kwota = parent.v_2_06_8.S_Kwota;
			// Set back to true only after all twenty-one assignments, so binding stays off for the
			// whole read-in.
			executionControl.BindControls = true;
		}
	}
}
