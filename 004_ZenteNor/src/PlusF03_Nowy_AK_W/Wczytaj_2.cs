/*
 * Shows a modal dialog where the user edits fourteen amounts copied from the parent Selekcja, and
 * writes them back only when the OK flag ends up true. Run creates the ExecutionControl, hooks
 * InitializeForm, PerformGUI and Terminate into it, subscribes BindControls to every value's
 * update event and shows the dialog. InitializeForm copies the parent's v_2_0x_y amounts into
 * local holders, loads row 0 and binds the editors. Keys reach the runtime buffer through
 * ProcessCmdKey and the button clicks, and ProcessKeys dispatches them: OK queues user action 20,
 * which asks INacisnietoButtonOK for the vOK flag, and Anuluj queues action 19, which sends Esc
 * through IPlusiNacisnij_klawisz. Terminate runs TaskFinalize, which marks
 * parent.parent.v_Czy_nacis_ESC true and clears it only after copying the amounts back when
 * vOK.Tak_Nie_P is true.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using RalsaDex;

namespace ZenteNor.PlusF03_Nowy_AK_W
{
	public class Wczytaj_2: Form
	{
		/// <summary>
		/// Created in Run, not in the constructors; BindControls tolerates null, but the Enter,
		/// Validated and key handlers dereference it, so Run must come before any of them fire.
		/// </summary>
		public KMPRuntime.Flow.ExecutionControl executionControl;
		/// <summary>
		/// Built in RegisterFields; each holder and vButtonOK registers under a name such as "VE-2
		/// 02 2" so the runtime can get and set values by name.
		/// </summary>
		public FieldStack reflect;
		
		/// <summary>
		/// Set by the Selekcja constructor. RegisterUpdateHandlers, TaskInitialize, TaskFinalize
		/// and BindControls all reach through parent and parent.parent, so it must be assigned
		/// before Run.
		/// </summary>
		[ParentProgram (false, true)]
		public Selekcja parent;
		
		/// <summary>
		/// Stays null until the matching user action first runs; ProcessKeys, Terminate and
		/// CloseForm check for null before forwarding to it.
		/// </summary>
		public ZenteNor.AllPrograms.INacisnietoButtonOK ProgNacisnietoButtonOK;
		public ZenteNor.AllPrograms.IPlusiNacisnij_klawisz ProgPlusiNacisnij_klawisz;
		
		public WideLabel LabelU_Z_U_P_E_L_N_I_J;
		public WideLabel LabelD_A_N_E;
		public WideLabel LabelDZIAL_I;
		public WideLabel LabelPodaj_brakujace_dane;
		public WideLabel Labelw_zlotowkach;
		/// <summary>
		/// Read-only, not a tab stop; BindControls fills it with a rounding notice or an empty
		/// string depending on the grandparent's vs_W_Tysiacach.
		/// </summary>
		public TextEditor EditEmpty_Name;			// Empty_Name
		public WideLabel LabelDzial_2;
		public WideLabel LabelWiersz_2_Wartosc_nakladow_inwestycyjnych_srodki;
		public WideLabel Labelw_2_kol_;
		public WideLabel Label_2;
		public WideLabel Labelze_srodkow_wlasnych;
		public NumberEditor EditVE_2_02_2_S_Kwota;	// VE-2 02 2
		public WideLabel Labelw_2_kol__1;
		public WideLabel Label_3;
		public WideLabel Labelze_srodkow_budzetowych;
		public NumberEditor EditVE_2_02_3_S_Kwota;	// VE-2 02 3
		public WideLabel Labelw_2_kol__2;
		public WideLabel Label_4;
		public WideLabel Labelz_kredytu_i_pozyczek_krajowych;
		public NumberEditor EditVE_2_02_4_S_Kwota;	// VE-2 02 4
		public WideLabel Labelw_2_kol__3;
		public WideLabel Label_5;
		public WideLabel Labelze_srodkow_z_zagranicy_ogolem;
		public NumberEditor EditVE_2_02_5_S_Kwota;	// VE-2 02 5
		public WideLabel Labelw_2_kol__4;
		public WideLabel Label_6;
		public WideLabel Labelze_srodkow_z_zagranicy_kredyt_bankowy;
		public NumberEditor EditVE_2_02_6_S_Kwota;	// VE-2 02 6
		public WideLabel Labelw_2_kol__5;
		public WideLabel Label_7;
		public WideLabel Labelze_srodkow_z_innych_zrodel_razem;
		public NumberEditor EditVE_2_02_7_S_Kwota;	// VE-2 02 7
		public WideLabel Labelw_2_kol__6;
		public WideLabel Label_8;
		public WideLabel Labelnaklady_nie_sfinansowane;
		public NumberEditor EditVE_2_02_8_S_Kwota;	// VE-2 02 8
		public WideLabel LabelWiersz_3_W_ww_nakladach_inwestycyjnych_zawarte_;
		public WideLabel Labelmajatkowe_i_ulepszenie_istniejacych;
		public WideLabel Labelw_3_kol_;
		public WideLabel Label_2_1;
		public WideLabel Labelze_srodkow_wlasnych_1;
		public NumberEditor EditVE_2_03_2_S_Kwota;	// VE-2 03 2
		public WideLabel Labelw_3_kol__1;
		public WideLabel Label_3_1;
		public WideLabel Labelze_srodkow_budzetowych_1;
		public NumberEditor EditVE_2_03_3_S_Kwota;	// VE-2 03 3
		public WideLabel Labelw_3_kol__2;
		public WideLabel Label_4_1;
		public WideLabel Labelz_kredytu_i_pozyczek_krajowych_1;
		public NumberEditor EditVE_2_03_4_S_Kwota;	// VE-2 03 4
		public WideLabel Labelw_3_kol__3;
		public WideLabel Label_5_1;
		public WideLabel Labelze_srodkow_z_zagranicy_ogolem_1;
		public NumberEditor EditVE_2_03_5_S_Kwota;	// VE-2 03 5
		public WideLabel Labelw_3_kol__4;
		public WideLabel Label_6_1;
		public WideLabel Labelze_srodkow_z_zagranicy_kredyt_bankowy_1;
		public NumberEditor EditVE_2_03_6_S_Kwota;	// VE-2 03 6
		public WideLabel Labelw_3_kol__5;
		public WideLabel Label_7_1;
		public WideLabel Labelze_srodkow_z_innych_zrodel_razem_1;
		public NumberEditor EditVE_2_03_7_S_Kwota;	// VE-2 03 7
		public WideLabel Labelw_3_kol__6;
		public WideLabel Label_8_1;
		public WideLabel Labelnaklady_nie_sfinansowane_1;
		public NumberEditor EditVE_2_03_8_S_Kwota;	// VE-2 03 8
		public WideButton ButtonO_K_;
		public WideButton ButtonAnuluj;
		/// <summary>
		/// Both park controls sit off-screen at (-500, -500). recordFinalizeControl has TabIndex
		/// 19, above every editor (1–15) and the OK button (16), so reaching it is how PerformGUI
		/// detects the end of the record.
		/// </summary>
		public CursorParkControl recordInitControl;
		public CursorParkControl recordFinalizeControl;
		/// <summary>
		/// The same mask is passed to Language.ZeroStr in the field initializer and in the setter,
		/// so stored and incoming values are normalized the same way before being compared.
		/// </summary>
		private const string format_vButtonOK = "XXXXXXX";
		/// <summary>
		/// One holder per editor, seven for row 02 and seven for row 03; each is a distinct
		/// instance that TaskInitialize fills from the parent and TaskFinalize reads back.
		/// </summary>
		private DataS_Kwota data_VE_2_02_2 = new DataS_Kwota();
		private DataS_Kwota data_VE_2_02_3 = new DataS_Kwota();
		private DataS_Kwota data_VE_2_02_4 = new DataS_Kwota();
		private DataS_Kwota data_VE_2_02_5 = new DataS_Kwota();
		private DataS_Kwota data_VE_2_02_6 = new DataS_Kwota();
		private DataS_Kwota data_VE_2_02_7 = new DataS_Kwota();
		private DataS_Kwota data_VE_2_02_8 = new DataS_Kwota();
		private DataS_Kwota data_VE_2_03_2 = new DataS_Kwota();
		private DataS_Kwota data_VE_2_03_3 = new DataS_Kwota();
		private DataS_Kwota data_VE_2_03_4 = new DataS_Kwota();
		private DataS_Kwota data_VE_2_03_5 = new DataS_Kwota();
		private DataS_Kwota data_VE_2_03_6 = new DataS_Kwota();
		private DataS_Kwota data_VE_2_03_7 = new DataS_Kwota();
		private DataS_Kwota data_VE_2_03_8 = new DataS_Kwota();
		/// <summary>
		/// Starts from ZeroStr of an empty string, so the setter's first comparison is against an
		/// already normalized value.
		/// </summary>
		public string field_vButtonOK = Language.ZeroStr("", format_vButtonOK);
		/// <summary>
		/// Set by the vButtonOK setter, cleared by ResetDirty, read by IsDirty and by the dirty
		/// getter given to reflect.
		/// </summary>
		public bool isDirty_vButtonOK;
		/// <summary>
		/// Result flag of the OK action; EventCustomActivationUser_Action_20 writes it and
		/// TaskFinalize decides on it whether the edited amounts go back to the parent.
		/// </summary>
		private DataTak_Nie_P data_vOK = new DataTak_Nie_P();
		
		/// <summary>
		/// Backing delegate of eventUpdate_vButtonOK; RegisterUpdateHandlers also adds BindControls
		/// to it directly.
		/// </summary>
		private System.EventHandler handler_vButtonOK;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Leaves parent null, so parent has to be assigned through the public field before Run, or
		/// RegisterUpdateHandlers throws on parent.parent.
		/// </summary>
		public Wczytaj_2 ()
		{
			InitializeComponent();
			RegisterFields();
		}
		
		/// <summary>
		/// Used by Provide; parent is assigned after InitializeComponent, and nothing there reads
		/// it.
		/// </summary>
		public Wczytaj_2 (Selekcja parentControl)
		{
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
		}
		
		/// <summary>
		/// Each holder property returns the same instance every time, so subscribing through the
		/// property and writing through the private field reach one object.
		/// </summary>
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota VE_2_02_2 {
			
			get {
				return data_VE_2_02_2;
			}
		}
		
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota VE_2_02_3 {
			
			get {
				return data_VE_2_02_3;
			}
		}
		
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota VE_2_02_4 {
			
			get {
				return data_VE_2_02_4;
			}
		}
		
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota VE_2_02_5 {
			
			get {
				return data_VE_2_02_5;
			}
		}
		
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota VE_2_02_6 {
			
			get {
				return data_VE_2_02_6;
			}
		}
		
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota VE_2_02_7 {
			
			get {
				return data_VE_2_02_7;
			}
		}
		
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota VE_2_02_8 {
			
			get {
				return data_VE_2_02_8;
			}
		}
		
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota VE_2_03_2 {
			
			get {
				return data_VE_2_03_2;
			}
		}
		
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota VE_2_03_3 {
			
			get {
				return data_VE_2_03_3;
			}
		}
		
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota VE_2_03_4 {
			
			get {
				return data_VE_2_03_4;
			}
		}
		
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota VE_2_03_5 {
			
			get {
				return data_VE_2_03_5;
			}
		}
		
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota VE_2_03_6 {
			
			get {
				return data_VE_2_03_6;
			}
		}
		
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota VE_2_03_7 {
			
			get {
				return data_VE_2_03_7;
			}
		}
		
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota VE_2_03_8 {
			
			get {
				return data_VE_2_03_8;
			}
		}
		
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
			set {
				
				// Both sides are normalized with the mask, so assigning a value that normalizes to
				// the current one neither marks the field dirty nor fires the event. On a real
				// change the field is stored, flagged dirty and the handler runs, which includes
				// BindControls and so refreshes ButtonO_K_.Text.
				if (field_vButtonOK != Language.ZeroStr(value, format_vButtonOK)) {
					field_vButtonOK = Language.ZeroStr(value, format_vButtonOK);
					
					isDirty_vButtonOK = true;
					
					if (handler_vButtonOK != null) {
						// The handler receives null EventArgs; the BindControls adapter ignores
						// both arguments.
						handler_vButtonOK(this, null);
					}
				}
			}
		}
		
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public virtual DataTak_Nie_P vOK {
			
			get {
				return data_vOK;
			}
		}
		
		public event System.EventHandler eventUpdate_vButtonOK {
			
			// Synchronized locks on the form instance, so concurrent add and remove calls cannot
			// lose a subscriber while the delegate is combined.
			[MethodImpl (MethodImplOptions.Synchronized)]
			add {
				handler_vButtonOK += value;
			}
			
			[MethodImpl (MethodImplOptions.Synchronized)]
			remove {
				handler_vButtonOK -= value;
			}
		}
		
		/// <summary>
		/// After this, a change to any of the fourteen amounts, vButtonOK, vOK or the grandparent's
		/// vs_W_Tysiacach calls BindControls. Calling it twice without UnregisterUpdateHandlers
		/// adds BindControls twice to each event, which is why DataInitialize unregisters first.
		/// </summary>
		private void RegisterUpdateHandlers ()
		{
			VE_2_02_2.eventUpdate_S_Kwota += new System.EventHandler (BindControls);
			VE_2_02_3.eventUpdate_S_Kwota += new System.EventHandler (BindControls);
			VE_2_02_4.eventUpdate_S_Kwota += new System.EventHandler (BindControls);
			VE_2_02_5.eventUpdate_S_Kwota += new System.EventHandler (BindControls);
			VE_2_02_6.eventUpdate_S_Kwota += new System.EventHandler (BindControls);
			VE_2_02_7.eventUpdate_S_Kwota += new System.EventHandler (BindControls);
			VE_2_02_8.eventUpdate_S_Kwota += new System.EventHandler (BindControls);
			VE_2_03_2.eventUpdate_S_Kwota += new System.EventHandler (BindControls);
			VE_2_03_3.eventUpdate_S_Kwota += new System.EventHandler (BindControls);
			VE_2_03_4.eventUpdate_S_Kwota += new System.EventHandler (BindControls);
			VE_2_03_5.eventUpdate_S_Kwota += new System.EventHandler (BindControls);
			VE_2_03_6.eventUpdate_S_Kwota += new System.EventHandler (BindControls);
			VE_2_03_7.eventUpdate_S_Kwota += new System.EventHandler (BindControls);
			VE_2_03_8.eventUpdate_S_Kwota += new System.EventHandler (BindControls);
			handler_vButtonOK += new System.EventHandler (BindControls);
			vOK.eventUpdate_Tak_Nie_P += new System.EventHandler (BindControls);
			parent.parent.eventUpdate_vs_W_Tysiacach += new System.EventHandler (BindControls);
		}
		
		/// <summary>
		/// Removal works with freshly created delegates because delegates compare equal by target
		/// and method; each -= removes one earlier subscription. Terminate calls this so the
		/// grandparent's event no longer references this form.
		/// </summary>
		private void UnregisterUpdateHandlers ()
		{
			VE_2_02_2.eventUpdate_S_Kwota -= new System.EventHandler (BindControls);
			VE_2_02_3.eventUpdate_S_Kwota -= new System.EventHandler (BindControls);
			VE_2_02_4.eventUpdate_S_Kwota -= new System.EventHandler (BindControls);
			VE_2_02_5.eventUpdate_S_Kwota -= new System.EventHandler (BindControls);
			VE_2_02_6.eventUpdate_S_Kwota -= new System.EventHandler (BindControls);
			VE_2_02_7.eventUpdate_S_Kwota -= new System.EventHandler (BindControls);
			VE_2_02_8.eventUpdate_S_Kwota -= new System.EventHandler (BindControls);
			VE_2_03_2.eventUpdate_S_Kwota -= new System.EventHandler (BindControls);
			VE_2_03_3.eventUpdate_S_Kwota -= new System.EventHandler (BindControls);
			VE_2_03_4.eventUpdate_S_Kwota -= new System.EventHandler (BindControls);
			VE_2_03_5.eventUpdate_S_Kwota -= new System.EventHandler (BindControls);
			VE_2_03_6.eventUpdate_S_Kwota -= new System.EventHandler (BindControls);
			VE_2_03_7.eventUpdate_S_Kwota -= new System.EventHandler (BindControls);
			VE_2_03_8.eventUpdate_S_Kwota -= new System.EventHandler (BindControls);
			handler_vButtonOK -= new System.EventHandler (BindControls);
			vOK.eventUpdate_Tak_Nie_P -= new System.EventHandler (BindControls);
			parent.parent.eventUpdate_vs_W_Tysiacach -= new System.EventHandler (BindControls);
		}
		
		/// <summary>
		/// The FieldStack is created here rather than in Run, so names are registered as soon as
		/// the form is constructed.
		/// </summary>
		private void RegisterFields ()
		{
			reflect = new FieldStack (this, false);
			
			data_VE_2_02_2.Register(reflect, "VE-2 02 2");
			data_VE_2_02_3.Register(reflect, "VE-2 02 3");
			data_VE_2_02_4.Register(reflect, "VE-2 02 4");
			data_VE_2_02_5.Register(reflect, "VE-2 02 5");
			data_VE_2_02_6.Register(reflect, "VE-2 02 6");
			data_VE_2_02_7.Register(reflect, "VE-2 02 7");
			data_VE_2_02_8.Register(reflect, "VE-2 02 8");
			data_VE_2_03_2.Register(reflect, "VE-2 03 2");
			data_VE_2_03_3.Register(reflect, "VE-2 03 3");
			data_VE_2_03_4.Register(reflect, "VE-2 03 4");
			data_VE_2_03_5.Register(reflect, "VE-2 03 5");
			data_VE_2_03_6.Register(reflect, "VE-2 03 6");
			data_VE_2_03_7.Register(reflect, "VE-2 03 7");
			data_VE_2_03_8.Register(reflect, "VE-2 03 8");
			
			// The four lambdas are: read through the property, write through the property
			// (normalizes and fires the update event), write the raw field (skips normalization,
			// dirty flag and event), and report the dirty flag.
			reflect.Register("vButtonOK", null, typeof(string),
				() => vButtonOK,
				val => vButtonOK = (string)val,
				val => field_vButtonOK = (string)val,
				() => isDirty_vButtonOK);
			
			data_vOK.Register(reflect, "vOK");
		}
		
		/// <summary>
		/// Called after a row load so the values just copied from the parent do not count as user
		/// edits in IsDirty.
		/// </summary>
		private void ResetDirty ()
		{
			VE_2_02_2.isDirty_S_Kwota = false;
			VE_2_02_3.isDirty_S_Kwota = false;
			VE_2_02_4.isDirty_S_Kwota = false;
			VE_2_02_5.isDirty_S_Kwota = false;
			VE_2_02_6.isDirty_S_Kwota = false;
			VE_2_02_7.isDirty_S_Kwota = false;
			VE_2_02_8.isDirty_S_Kwota = false;
			VE_2_03_2.isDirty_S_Kwota = false;
			VE_2_03_3.isDirty_S_Kwota = false;
			VE_2_03_4.isDirty_S_Kwota = false;
			VE_2_03_5.isDirty_S_Kwota = false;
			VE_2_03_6.isDirty_S_Kwota = false;
			VE_2_03_7.isDirty_S_Kwota = false;
			VE_2_03_8.isDirty_S_Kwota = false;
			isDirty_vButtonOK = false;
			vOK.isDirty_Tak_Nie_P = false;
		}
		
		/// <summary>
		/// ORs all sixteen flags: the fourteen holders, vButtonOK and vOK. Terminate and
		/// RowLoadData only call RowFinalize when this is true while editing.
		/// </summary>
		private bool IsDirty ()
		{
			bool result = false;
			
			result = result || VE_2_02_2.isDirty_S_Kwota;
			result = result || VE_2_02_3.isDirty_S_Kwota;
			result = result || VE_2_02_4.isDirty_S_Kwota;
			result = result || VE_2_02_5.isDirty_S_Kwota;
			result = result || VE_2_02_6.isDirty_S_Kwota;
			result = result || VE_2_02_7.isDirty_S_Kwota;
			result = result || VE_2_02_8.isDirty_S_Kwota;
			result = result || VE_2_03_2.isDirty_S_Kwota;
			result = result || VE_2_03_3.isDirty_S_Kwota;
			result = result || VE_2_03_4.isDirty_S_Kwota;
			result = result || VE_2_03_5.isDirty_S_Kwota;
			result = result || VE_2_03_6.isDirty_S_Kwota;
			result = result || VE_2_03_7.isDirty_S_Kwota;
			result = result || VE_2_03_8.isDirty_S_Kwota;
			result = result || isDirty_vButtonOK;
			result = result || vOK.isDirty_Tak_Nie_P;
			return result;
		}
		public static Wczytaj_2 Provide (Selekcja parentControl)
		{
			return new Wczytaj_2(parentControl);
		}

		
		/// <summary>
		/// BindControls is switched off while the fourteen amounts are copied, so any update event
		/// those assignments raise reaches BindControls and returns at its guard instead of
		/// refreshing the editors once per field.
		/// </summary>
		private void TaskInitialize ()
		{
			executionControl.BindControls = false;
			
			VE_2_02_2.S_Kwota = parent.v_2_02_2.S_Kwota;
			VE_2_02_3.S_Kwota = parent.v_2_02_3.S_Kwota;
			VE_2_02_4.S_Kwota = parent.v_2_02_4.S_Kwota;
			VE_2_02_5.S_Kwota = parent.v_2_02_5.S_Kwota;
			VE_2_02_6.S_Kwota = parent.v_2_02_6.S_Kwota;
			VE_2_02_7.S_Kwota = parent.v_2_02_7.S_Kwota;
			VE_2_02_8.S_Kwota = parent.v_2_02_8.S_Kwota;
			VE_2_03_2.S_Kwota = parent.v_2_03_2.S_Kwota;
			VE_2_03_3.S_Kwota = parent.v_2_03_3.S_Kwota;
			VE_2_03_4.S_Kwota = parent.v_2_03_4.S_Kwota;
			VE_2_03_5.S_Kwota = parent.v_2_03_5.S_Kwota;
			VE_2_03_6.S_Kwota = parent.v_2_03_6.S_Kwota;
			VE_2_03_7.S_Kwota = parent.v_2_03_7.S_Kwota;
			VE_2_03_8.S_Kwota = parent.v_2_03_8.S_Kwota;
			executionControl.BindControls = true;
		}

		/// <summary>
		/// The IsActive check makes this run at most once per activation, because it clears
		/// IsActive at the end. The ESC flag is set first and cleared only on the OK path: if
		/// vOK.Tak_Nie_P is false, the parent's fourteen amounts keep their old values and
		/// v_Czy_nacis_ESC stays true.
		/// </summary>
		public virtual void TaskFinalize ()
		{
			if (!executionControl.IsActive)
				return;
			
			parent.parent.v_Czy_nacis_ESC = true;
			if (vOK.Tak_Nie_P) {
				parent.v_2_02_2.S_Kwota = VE_2_02_2.S_Kwota;
				parent.v_2_02_3.S_Kwota = VE_2_02_3.S_Kwota;
				parent.v_2_02_4.S_Kwota = VE_2_02_4.S_Kwota;
				parent.v_2_02_5.S_Kwota = VE_2_02_5.S_Kwota;
				parent.v_2_02_6.S_Kwota = VE_2_02_6.S_Kwota;
				parent.v_2_02_7.S_Kwota = VE_2_02_7.S_Kwota;
				parent.v_2_02_8.S_Kwota = VE_2_02_8.S_Kwota;
				parent.v_2_03_2.S_Kwota = VE_2_03_2.S_Kwota;
				parent.v_2_03_3.S_Kwota = VE_2_03_3.S_Kwota;
				parent.v_2_03_4.S_Kwota = VE_2_03_4.S_Kwota;
				parent.v_2_03_5.S_Kwota = VE_2_03_5.S_Kwota;
				parent.v_2_03_6.S_Kwota = VE_2_03_6.S_Kwota;
				parent.v_2_03_7.S_Kwota = VE_2_03_7.S_Kwota;
				parent.v_2_03_8.S_Kwota = VE_2_03_8.S_Kwota;
				parent.parent.v_Czy_nacis_ESC = false;
			}
			
			executionControl.IsActive = false;
		}

		/// <summary>
		/// Hides the entry park control, reopens the record for finalization and then drains any
		/// queued keys.
		/// </summary>
		public virtual void RowInitialize ()
		{
			recordInitControl.Visible = false;
			executionControl.FinalizeRecord = false;
			ProcessKeys(true);
		}

		/// <summary>
		/// FinalizeRecord makes repeated calls harmless until the next RowInitialize clears it.
		/// </summary>
		public virtual void RowFinalize ()
		{
			if (executionControl.FinalizeRecord)
				return;
			executionControl.FinalizeRecord = true;
			ProcessKeys(true);
		}
		/// <summary>
		/// The implementation is fetched from ClassRepository on each activation and overwrites the
		/// field, then run with the current flag. Its RET_BylOK result is copied into vOK, whose
		/// update event triggers BindControls. The following ProcessKeys calls handle whatever keys
		/// are left in the buffer.
		/// </summary>
		public virtual void EventCustomActivationUser_Action_20 ()
		{
			ProgNacisnietoButtonOK = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.INacisnietoButtonOK>(this);
			ProgNacisnietoButtonOK.Run(vOK.Tak_Nie_P);
			vOK.Tak_Nie_P = ProgNacisnietoButtonOK.RET_BylOK.Tak_Nie_P;
			ProcessKeys(true);
			ProcessKeys(true);
		}
		
		/// <summary>
		/// Sends the Esc key through the provided program and leaves vOK untouched, so TaskFinalize
		/// copies nothing back unless vOK was already true.
		/// </summary>
		public virtual void EventCustomActivationUser_Action_19 ()
		{
			ProgPlusiNacisnij_klawisz = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNacisnij_klawisz>(this);
			ProgPlusiNacisnij_klawisz.Run(KMPRuntime.Lang.EventDefs.KeyEsc);
			ProcessKeys(true);
			ProcessKeys(true);
		}
		
		/// <summary>
		/// Handlers are registered before ShowDialog so that value changes made during
		/// InitializeForm reach BindControls. ShowDialog comes last because the init, flow and
		/// terminate callbacks must already be set on executionControl when it starts.
		/// </summary>
		public virtual void Run ()
		{
			executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
			executionControl.Flow = new KMPRuntime.Flow.GUIFlowControl (PerformGUI);
			executionControl.FormInitMethod = new KMPRuntime.Flow.ExecutionControl.NonparametricMethod(InitializeForm);
			executionControl.TerminateMethod = new KMPRuntime.Flow.ExecutionControl.NonparametricMethod(Terminate);
			RegisterUpdateHandlers();
			executionControl.ShowDialog(this);
		}

		/// <summary>
		/// IsTerminating stops reentry. Terminate calls CloseForm, Close raises OnClosed, and
		/// OnClosed calls Terminate again, which returns at this guard. The order is: finish a
		/// dirty row, copy values back, stop the child programs, deactivate, unsubscribe, close.
		/// </summary>
		public virtual void Terminate ()
		{
			if (executionControl.IsTerminating)
				return;
			executionControl.IsTerminating = true;
			
			if (executionControl.IsEditing && IsDirty())
				RowFinalize();
			
			TaskFinalize();
			
			if (ProgNacisnietoButtonOK != null) {
				ProgNacisnietoButtonOK.Terminate();
			}
			if (ProgPlusiNacisnij_klawisz != null) {
				ProgPlusiNacisnij_klawisz.Terminate();
			}
			executionControl.IsActive = false;
			UnregisterUpdateHandlers();
			CloseForm();
		}

	/// <summary>
	/// IsOnClosed is set before Terminate so that CloseForm does not call Close on a form that is
	/// already closing, for example when the user closes the window.
	/// </summary>
	protected override void OnClosed (System.EventArgs e)
	{
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent (this);
			base.OnClosed(e);
		}

		/// <summary>
		/// Child program forms are closed first; this form closes itself only when it is visible
		/// and not already inside OnClosed.
		/// </summary>
		public virtual void CloseForm ()
		{
			if (ProgNacisnietoButtonOK != null) {
				ProgNacisnietoButtonOK.CloseForm();
			}
			if (ProgPlusiNacisnij_klawisz != null) {
				ProgPlusiNacisnij_klawisz.CloseForm();
			}
			if (this.Visible && !executionControl.IsOnClosed)
				Close();
		}
		
		/// <summary>
		/// A click on the form's background returns focus to the control the flow considers
		/// current, but only while the dialog is active.
		/// </summary>
		private void Wczytaj_2_Click (object sender, System.EventArgs e)
		{
			if (executionControl.IsActive)
				executionControl.FocusCurrent();
		}

		/// <summary>
		/// Keys are disabled during the load. When CurrentDataRow is not -1 the method returns
		/// false without loading anything. For example, after the first load sets it to 0, the
		/// Cancel, ViewRefresh and PerformGUI paths call this again, get false and terminate the
		/// dialog.
		/// </summary>
		public virtual bool RowLoadData (int RowNumber)
		{
			executionControl.DisableKeys = true;
			
			if (executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1)
				RowFinalize();

			bool result;
			bool initCalc = true;
			
			if (executionControl.CurrentDataRow != -1)
				if (initCalc) {
					executionControl.DisableKeys = false;
					return false;
				}
			
			// BindControls stays off while DataInitialize re-subscribes handlers, so nothing
			// refreshes half way through the load.
			executionControl.BindControls = false;
			
			result = DataInitialize(RowNumber);
			
			executionControl.CurrentDataRow = RowNumber;
			executionControl.BindControls = true;
			// The editors are bound before ResetDirty and again after RowInitialize, so the second
			// pass shows anything changed while RowInitialize drained the key buffer.
			if (result) {
				BindControls();
				ResetDirty();
				executionControl.DisableKeys = false;
				RowInitialize();
				BindControls();
				
				return true;
			}
			else {
				// The failure path still clears the dirty flags and re-enables keys, so the caller
				// can terminate without a pending finalize.
				ResetDirty();
				executionControl.DisableKeys = false;
				
				return false;
			}
		}
		
		/// <summary>
		/// Unregistering before registering leaves exactly one BindControls subscription per event,
		/// however many times a row is loaded; it always reports success.
		/// </summary>
		private bool DataInitialize (int RowNumber)
		{
			UnregisterUpdateHandlers();
			RegisterUpdateHandlers();
			
			return true;
		}
		
		/// <summary>
		/// Child programs see the key state first. If the form cannot accept keys, the buffer is
		/// cleared. The key is peeked before it is pooled so an empty buffer returns without
		/// consuming anything. Each matched event sets key to null, so later checks and the global
		/// handler skip it.
		/// </summary>
		public virtual bool ProcessKeys (bool sendKeyBack)
		{
			try {
			if (ProgNacisnietoButtonOK != null) {
				ProgNacisnietoButtonOK.ProcessKeys(sendKeyBack);
			}
			if (ProgPlusiNacisnij_klawisz != null) {
				ProgPlusiNacisnij_klawisz.ProcessKeys(sendKeyBack);
			}
				
			if (!executionControl.CanAcceptKeys(this, recordInitControl)) {
				KMPRuntime.Lang.Keyboard.KeyClear();
				return false;
			}
		
			executionControl.DisableKeys = true;
		
			string key = KMPRuntime.Lang.Keyboard.PeekKeyBuffer();
			if (string.IsNullOrEmpty(key)) {
				return false;
			}
		
			key = KMPRuntime.Lang.Keyboard.PoolKeyBuffer();
			
			if (KMPRuntime.Lang.Keyboard.IsEventKey (key, KMPRuntime.Lang.EventDefs.EventUserAction20)) {
				EventCustomActivationUser_Action_20();
				
				key = null;
			}
			
			if (KMPRuntime.Lang.Keyboard.IsEventKey (key, KMPRuntime.Lang.EventDefs.EventUserAction19)) {
				EventCustomActivationUser_Action_19();
				
				key = null;
			}
			
			// The main program gets the key before the local close, cancel and navigation
			// handling; if it handles the key, nothing below acts on it.
			if (Main_Program.Main_Program.This.ProcessKeys(key, this)) {
				key = null;
			}
			
			if (KMPRuntime.Lang.Keyboard.IsEventKey (key, KMPRuntime.Lang.EventDefs.EventClose)) {
				Terminate();
				
				key = null;
			}
			
			// Cancel reloads row 0 and rebinds, or terminates when the load returns false.
			if (KMPRuntime.Lang.Keyboard.IsEventKey (key, KMPRuntime.Lang.EventDefs.EventCancel)) {
				if (RowLoadData(0))
					BindControls();
				else
					Terminate();
				
				key = null;
			}
			
			if (KMPRuntime.Lang.Keyboard.IsEventKey (key, KMPRuntime.Lang.EventDefs.EventExit)) {
				Terminate();
				
				key = null;
			}
			
			if (KMPRuntime.Lang.Keyboard.IsEventKey (key, KMPRuntime.Lang.EventDefs.EventViewRefresh)) {
				if (RowLoadData (0))
					BindControls();
				else
					Terminate();
				
				key = null;
			}
			
			// Shift+Tab is simulated only when the active control does not consume the key itself.
			if (KMPRuntime.Lang.Keyboard.IsEventKey (key, KMPRuntime.Lang.EventDefs.EventPreviousField)) {
				if (!Keyboard.AcceptsKey(key, this.ActiveControl))
					Keyboard.SendShiftTabKey();
				
				key = null;
			}
			
			// When focus moves and sendKeyBack is false (the ProcessCmdKey path), returning true
			// tells ProcessCmdKey the key was handled, so the base class does not move focus a
			// second time.
			if (KMPRuntime.Lang.Keyboard.IsEventKey (key, KMPRuntime.Lang.EventDefs.EventNextField)) {
				if (!Keyboard.AcceptsKey(key, this.ActiveControl)) {
					if (SelectNextControl(this.ActiveControl, true, true, true, true) && !sendKeyBack) {
						return true;
					}
				}
				
				key = null;
			}
			
			// Switching mode and rebinding changes ReadOnly on every amount editor: in select mode
			// all fourteen become read-only, and their Validated handlers stop writing back.
			if (KMPRuntime.Lang.Keyboard.IsEventKey (key, KMPRuntime.Lang.EventDefs.EventModifyRecords)) {
				executionControl.SwitchToUpdate();
				BindControls();
				
				key = null;
			}
			
			if (KMPRuntime.Lang.Keyboard.IsEventKey (key, KMPRuntime.Lang.EventDefs.EventQueryRecords)) {
				executionControl.SwitchToSelect();
				BindControls();
				
				key = null;
			}
			
			key = KMPRuntime.Flow.GlobalEventHandler.HandleGlobalEvents(key);
			
			// Internal callers pass true, so an unhandled key is re-sent. ProcessCmdKey passes
			// false and lets base.ProcessCmdKey deal with it instead.
			if (sendKeyBack && key != null) {
				KMPRuntime.Lang.Keyboard.SendKeys(key);
			}
			}
			finally {
				// Runs on every exit from the try block, including the early returns, so keys are
				// never left disabled.
				executionControl.DisableKeys =false;
			}
			// Reached only after a key was consumed, because every early return skips it; the
			// recursion therefore repeats until the buffer is empty or keys are refused.
			ProcessKeys(sendKeyBack);
			return false;
		}

		/// <summary>
		/// A failed initial load terminates the dialog after the flow has run once and the controls
		/// have been bound.
		/// </summary>
		private void InitializeForm ()
		{
			TaskInitialize();
			bool opened = true;
			
			opened = RowLoadData(0);
			executionControl.ExecuteFlow(this, null, this.ActiveControl);
			BindControls();
			
			if (!opened)
				Terminate();
		}
		
		
		private void Wczytaj_2_Shown (object sender, System.EventArgs e)
		{
			
		}	// Wczytaj_2_Shown
		
		/// <summary>
		/// The flow callback: when focus reaches recordFinalizeControl, focus is parked on
		/// recordInitControl, moved on, and the next row is requested. With row 0 loaded,
		/// RowLoadData returns false here, so tabbing onto the finalize control ends the dialog.
		/// </summary>
		public virtual bool PerformGUI (int tabIndex, bool direction, bool keyboard)
		{
			if (tabIndex == recordFinalizeControl.TabIndex) {
				recordInitControl.Visible = true;
				executionControl.CurrentControl = recordInitControl;
				SelectNextControl(this, true, true, true, true);
				if (!RowLoadData(executionControl.CurrentDataRow + 1))
					Terminate();
			}
			
			return true;
		}
		
		/// <summary>
		/// Puts the key into the runtime buffer and processes it without sending unhandled keys
		/// back.
		/// </summary>
		private void Wczytaj_2_KeyDown (object sender, System.Windows.Forms.KeyEventArgs e)
		{
			KMPRuntime.Lang.Keyboard.KeyPut (e.KeyData);
			ProcessKeys (false);
		}
		
		/// <summary>
		/// Adapter with the EventHandler signature so BindControls can subscribe to the update
		/// events.
		/// </summary>
		public virtual void BindControls (object sender, System.EventArgs e)
		{
			BindControls();
		}
		
		/// <summary>
		/// Returns immediately before Run and whenever a load or copy has switched binding off.
		/// Each pass hides the control box, refreshes the notice, sets every editor's ReadOnly from
		/// the select mode, pushes each holder's value only when it differs, and updates the OK
		/// button caption.
		/// </summary>
		private void BindControls ()
		{
			if (executionControl == null || !executionControl.BindControls)
				return;

			ControlBox = false;
			// When the grandparent's vs_W_Tysiacach is true the notice says amounts will be
			// rounded; otherwise the field is blanked.
			string EmptyNameVal = parent.parent.vs_W_Tysiacach ? "Ponieważ wybrano wydruk z dokładnością do tysięcy program sam zaokrągli wartości" : "";
			EditEmpty_Name.SetTextIfDifferent(EmptyNameVal);
			EditVE_2_02_2_S_Kwota.ReadOnly = executionControl.IsSelectMode;
			EditVE_2_02_2_S_Kwota.SetValueIfDifferent(VE_2_02_2.S_Kwota);
			EditVE_2_02_3_S_Kwota.ReadOnly = executionControl.IsSelectMode;
			EditVE_2_02_3_S_Kwota.SetValueIfDifferent(VE_2_02_3.S_Kwota);
			EditVE_2_02_4_S_Kwota.ReadOnly = executionControl.IsSelectMode;
			EditVE_2_02_4_S_Kwota.SetValueIfDifferent(VE_2_02_4.S_Kwota);
			EditVE_2_02_5_S_Kwota.ReadOnly = executionControl.IsSelectMode;
			EditVE_2_02_5_S_Kwota.SetValueIfDifferent(VE_2_02_5.S_Kwota);
			EditVE_2_02_6_S_Kwota.ReadOnly = executionControl.IsSelectMode;
			EditVE_2_02_6_S_Kwota.SetValueIfDifferent(VE_2_02_6.S_Kwota);
			EditVE_2_02_7_S_Kwota.ReadOnly = executionControl.IsSelectMode;
			EditVE_2_02_7_S_Kwota.SetValueIfDifferent(VE_2_02_7.S_Kwota);
			EditVE_2_02_8_S_Kwota.ReadOnly = executionControl.IsSelectMode;
			EditVE_2_02_8_S_Kwota.SetValueIfDifferent(VE_2_02_8.S_Kwota);
			EditVE_2_03_2_S_Kwota.ReadOnly = executionControl.IsSelectMode;
			EditVE_2_03_2_S_Kwota.SetValueIfDifferent(VE_2_03_2.S_Kwota);
			EditVE_2_03_3_S_Kwota.ReadOnly = executionControl.IsSelectMode;
			EditVE_2_03_3_S_Kwota.SetValueIfDifferent(VE_2_03_3.S_Kwota);
			EditVE_2_03_4_S_Kwota.ReadOnly = executionControl.IsSelectMode;
			EditVE_2_03_4_S_Kwota.SetValueIfDifferent(VE_2_03_4.S_Kwota);
			EditVE_2_03_5_S_Kwota.ReadOnly = executionControl.IsSelectMode;
			EditVE_2_03_5_S_Kwota.SetValueIfDifferent(VE_2_03_5.S_Kwota);
			EditVE_2_03_6_S_Kwota.ReadOnly = executionControl.IsSelectMode;
			EditVE_2_03_6_S_Kwota.SetValueIfDifferent(VE_2_03_6.S_Kwota);
			EditVE_2_03_7_S_Kwota.ReadOnly = executionControl.IsSelectMode;
			EditVE_2_03_7_S_Kwota.SetValueIfDifferent(VE_2_03_7.S_Kwota);
			EditVE_2_03_8_S_Kwota.ReadOnly = executionControl.IsSelectMode;
			EditVE_2_03_8_S_Kwota.SetValueIfDifferent(VE_2_03_8.S_Kwota);
			ButtonO_K_.Text = Language.Str(vButtonOK, "&O.K.");
			Runtime.UpdateActiveControl(this);
		}
		
		/// <summary>
		/// Each Enter handler records the focused control and clears the status message only when
		/// focus moved to a different control.
		/// </summary>
		private void EditEmpty_Name_Enter (object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged())
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		/// <summary>
		/// The notice field is read-only, so its Validated handler only updates the previous and
		/// current controls and runs the flow, without writing a value.
		/// </summary>
		private void EditEmpty_Name_Validated (object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = EditEmpty_Name;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
		}
		
		private void EditVE_2_02_2_S_Kwota_Enter (object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged())
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		/// <summary>
		/// The value is written back only when binding is on, the editor is enabled and editable,
		/// and the user changed it. Values pushed by BindControls and edits in select mode
		/// therefore never reach the holder. Writing the holder raises its update event, which
		/// rebinds the editors.
		/// </summary>
		private void EditVE_2_02_2_S_Kwota_Validated (object sender, System.EventArgs e)
		{
			if (this.executionControl.BindControls && EditVE_2_02_2_S_Kwota.Enabled && !EditVE_2_02_2_S_Kwota.ReadOnly && EditVE_2_02_2_S_Kwota.IsUserModified)
				VE_2_02_2.S_Kwota = EditVE_2_02_2_S_Kwota.Value;
			executionControl.PreviousControl = EditVE_2_02_2_S_Kwota;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
		}
		
		private void EditVE_2_02_3_S_Kwota_Enter (object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged())
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		private void EditVE_2_02_3_S_Kwota_Validated (object sender, System.EventArgs e)
		{
			if (this.executionControl.BindControls && EditVE_2_02_3_S_Kwota.Enabled && !EditVE_2_02_3_S_Kwota.ReadOnly && EditVE_2_02_3_S_Kwota.IsUserModified)
				VE_2_02_3.S_Kwota = EditVE_2_02_3_S_Kwota.Value;
			executionControl.PreviousControl = EditVE_2_02_3_S_Kwota;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
		}
		
		private void EditVE_2_02_4_S_Kwota_Enter (object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged())
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		private void EditVE_2_02_4_S_Kwota_Validated (object sender, System.EventArgs e)
		{
			if (this.executionControl.BindControls && EditVE_2_02_4_S_Kwota.Enabled && !EditVE_2_02_4_S_Kwota.ReadOnly && EditVE_2_02_4_S_Kwota.IsUserModified)
				VE_2_02_4.S_Kwota = EditVE_2_02_4_S_Kwota.Value;
			executionControl.PreviousControl = EditVE_2_02_4_S_Kwota;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
		}
		
		private void EditVE_2_02_5_S_Kwota_Enter (object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged())
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		private void EditVE_2_02_5_S_Kwota_Validated (object sender, System.EventArgs e)
		{
			if (this.executionControl.BindControls && EditVE_2_02_5_S_Kwota.Enabled && !EditVE_2_02_5_S_Kwota.ReadOnly && EditVE_2_02_5_S_Kwota.IsUserModified)
				VE_2_02_5.S_Kwota = EditVE_2_02_5_S_Kwota.Value;
			executionControl.PreviousControl = EditVE_2_02_5_S_Kwota;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
		}
		
		private void EditVE_2_02_6_S_Kwota_Enter (object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged())
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		private void EditVE_2_02_6_S_Kwota_Validated (object sender, System.EventArgs e)
		{
			if (this.executionControl.BindControls && EditVE_2_02_6_S_Kwota.Enabled && !EditVE_2_02_6_S_Kwota.ReadOnly && EditVE_2_02_6_S_Kwota.IsUserModified)
				VE_2_02_6.S_Kwota = EditVE_2_02_6_S_Kwota.Value;
			executionControl.PreviousControl = EditVE_2_02_6_S_Kwota;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
		}
		
		private void EditVE_2_02_7_S_Kwota_Enter (object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged())
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		private void EditVE_2_02_7_S_Kwota_Validated (object sender, System.EventArgs e)
		{
			if (this.executionControl.BindControls && EditVE_2_02_7_S_Kwota.Enabled && !EditVE_2_02_7_S_Kwota.ReadOnly && EditVE_2_02_7_S_Kwota.IsUserModified)
				VE_2_02_7.S_Kwota = EditVE_2_02_7_S_Kwota.Value;
			executionControl.PreviousControl = EditVE_2_02_7_S_Kwota;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
		}
		
		private void EditVE_2_02_8_S_Kwota_Enter (object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged())
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		private void EditVE_2_02_8_S_Kwota_Validated (object sender, System.EventArgs e)
		{
			if (this.executionControl.BindControls && EditVE_2_02_8_S_Kwota.Enabled && !EditVE_2_02_8_S_Kwota.ReadOnly && EditVE_2_02_8_S_Kwota.IsUserModified)
				VE_2_02_8.S_Kwota = EditVE_2_02_8_S_Kwota.Value;
			executionControl.PreviousControl = EditVE_2_02_8_S_Kwota;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
		}
		
		private void EditVE_2_03_2_S_Kwota_Enter (object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged())
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		private void EditVE_2_03_2_S_Kwota_Validated (object sender, System.EventArgs e)
		{
			if (this.executionControl.BindControls && EditVE_2_03_2_S_Kwota.Enabled && !EditVE_2_03_2_S_Kwota.ReadOnly && EditVE_2_03_2_S_Kwota.IsUserModified)
				VE_2_03_2.S_Kwota = EditVE_2_03_2_S_Kwota.Value;
			executionControl.PreviousControl = EditVE_2_03_2_S_Kwota;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
		}
		
		private void EditVE_2_03_3_S_Kwota_Enter (object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged())
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		private void EditVE_2_03_3_S_Kwota_Validated (object sender, System.EventArgs e)
		{
			if (this.executionControl.BindControls && EditVE_2_03_3_S_Kwota.Enabled && !EditVE_2_03_3_S_Kwota.ReadOnly && EditVE_2_03_3_S_Kwota.IsUserModified)
				VE_2_03_3.S_Kwota = EditVE_2_03_3_S_Kwota.Value;
			executionControl.PreviousControl = EditVE_2_03_3_S_Kwota;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
		}
		
		private void EditVE_2_03_4_S_Kwota_Enter (object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged())
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		private void EditVE_2_03_4_S_Kwota_Validated (object sender, System.EventArgs e)
		{
			if (this.executionControl.BindControls && EditVE_2_03_4_S_Kwota.Enabled && !EditVE_2_03_4_S_Kwota.ReadOnly && EditVE_2_03_4_S_Kwota.IsUserModified)
				VE_2_03_4.S_Kwota = EditVE_2_03_4_S_Kwota.Value;
			executionControl.PreviousControl = EditVE_2_03_4_S_Kwota;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
		}
		
		private void EditVE_2_03_5_S_Kwota_Enter (object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged())
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		private void EditVE_2_03_5_S_Kwota_Validated (object sender, System.EventArgs e)
		{
			if (this.executionControl.BindControls && EditVE_2_03_5_S_Kwota.Enabled && !EditVE_2_03_5_S_Kwota.ReadOnly && EditVE_2_03_5_S_Kwota.IsUserModified)
				VE_2_03_5.S_Kwota = EditVE_2_03_5_S_Kwota.Value;
			executionControl.PreviousControl = EditVE_2_03_5_S_Kwota;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
		}
		
		private void EditVE_2_03_6_S_Kwota_Enter (object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged())
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		private void EditVE_2_03_6_S_Kwota_Validated (object sender, System.EventArgs e)
		{
			if (this.executionControl.BindControls && EditVE_2_03_6_S_Kwota.Enabled && !EditVE_2_03_6_S_Kwota.ReadOnly && EditVE_2_03_6_S_Kwota.IsUserModified)
				VE_2_03_6.S_Kwota = EditVE_2_03_6_S_Kwota.Value;
			executionControl.PreviousControl = EditVE_2_03_6_S_Kwota;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
		}
		
		private void EditVE_2_03_7_S_Kwota_Enter (object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged())
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		private void EditVE_2_03_7_S_Kwota_Validated (object sender, System.EventArgs e)
		{
			if (this.executionControl.BindControls && EditVE_2_03_7_S_Kwota.Enabled && !EditVE_2_03_7_S_Kwota.ReadOnly && EditVE_2_03_7_S_Kwota.IsUserModified)
				VE_2_03_7.S_Kwota = EditVE_2_03_7_S_Kwota.Value;
			executionControl.PreviousControl = EditVE_2_03_7_S_Kwota;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
		}
		
		private void EditVE_2_03_8_S_Kwota_Enter (object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged())
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		/// <summary>
		/// Same pattern for the last editor; tabbing out of it leads to the OK button (TabIndex 16)
		/// and then to the finalize park control.
		/// </summary>
		private void EditVE_2_03_8_S_Kwota_Validated (object sender, System.EventArgs e)
		{
			if (this.executionControl.BindControls && EditVE_2_03_8_S_Kwota.Enabled && !EditVE_2_03_8_S_Kwota.ReadOnly && EditVE_2_03_8_S_Kwota.IsUserModified)
				VE_2_03_8.S_Kwota = EditVE_2_03_8_S_Kwota.Value;
			executionControl.PreviousControl = EditVE_2_03_8_S_Kwota;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
		}
		
		private void ButtonO_K__Enter (object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged())
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		private void ButtonO_K__Validated (object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = ButtonO_K_;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Clicks are ignored unless the button is already the current control, so its Enter
		/// handler has run. It then queues user action 20, which ProcessKeys routes to
		/// EventCustomActivationUser_Action_20.
		/// </summary>
		private void ButtonO_K__Click (object sender, System.EventArgs e)
		{
			if (executionControl.CurrentControl != sender)
				return;
			Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventUserAction20);
			ProcessKeys(true);
		}
		
		private void ButtonAnuluj_Enter (object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged())
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		private void ButtonAnuluj_Validated (object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = ButtonAnuluj;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Anuluj is not a tab stop, so focus and flow re-entry go back to the previous control
		/// before user action 19 is queued and processed.
		/// </summary>
		private void ButtonAnuluj_Click (object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
				Runtime.Focus (executionControl.PreviousControl);
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventUserAction19);
			ProcessKeys(true);
		}
		/// <summary>
		/// The flow runs only when the previous control changes, so repeated validation of this
		/// park control does not run it twice.
		/// </summary>
		private void recordInitControl_Validated (object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != sender) {
				executionControl.PreviousControl = (Control) sender;
				executionControl.CurrentControl = this.ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}
		
		private void recordFinalizeControl_Enter (object sender, System.EventArgs e)
		{
			
		}	// recordFinalizeControl_Enter
		
		/// <summary>
		/// Keys the runtime marks to ignore go straight to the base class. Others go into the
		/// buffer, and a true result from ProcessKeys suppresses the default handling.
		/// </summary>
		protected override bool ProcessCmdKey (ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
		{
			if (Keyboard.IgnoreNextKey(keyData)) {
				return base.ProcessCmdKey (ref msg, keyData);
			}
			
			KMPRuntime.Lang.Keyboard.KeyPress (keyData);
			
			if (ProcessKeys(false)) {
				return true;
			}

			return base.ProcessCmdKey(ref msg, keyData);
		}
	
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Amount editors use tab indexes 1–7 for row 02 and 9–15 for row 03, with two decimal
		/// places and thousands separators. Labels, the notice field and Anuluj are not tab stops.
		/// KeyPreview lets the form see keys before its controls.
		/// </summary>
		private void InitializeComponent()
		{
			this.LabelU_Z_U_P_E_L_N_I_J = new KMPRuntime.UI.WideLabel();
			this.LabelD_A_N_E = new KMPRuntime.UI.WideLabel();
			this.LabelDZIAL_I = new KMPRuntime.UI.WideLabel();
			this.LabelPodaj_brakujace_dane = new KMPRuntime.UI.WideLabel();
			this.Labelw_zlotowkach = new KMPRuntime.UI.WideLabel();
			this.EditEmpty_Name = new KMPRuntime.UI.TextEditor();
			this.LabelDzial_2 = new KMPRuntime.UI.WideLabel();
			this.LabelWiersz_2_Wartosc_nakladow_inwestycyjnych_srodki = new KMPRuntime.UI.WideLabel();
			this.Labelw_2_kol_ = new KMPRuntime.UI.WideLabel();
			this.Label_2 = new KMPRuntime.UI.WideLabel();
			this.Labelze_srodkow_wlasnych = new KMPRuntime.UI.WideLabel();
			this.EditVE_2_02_2_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.Labelw_2_kol__1 = new KMPRuntime.UI.WideLabel();
			this.Label_3 = new KMPRuntime.UI.WideLabel();
			this.Labelze_srodkow_budzetowych = new KMPRuntime.UI.WideLabel();
			this.EditVE_2_02_3_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.Labelw_2_kol__2 = new KMPRuntime.UI.WideLabel();
			this.Label_4 = new KMPRuntime.UI.WideLabel();
			this.Labelz_kredytu_i_pozyczek_krajowych = new KMPRuntime.UI.WideLabel();
			this.EditVE_2_02_4_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.Labelw_2_kol__3 = new KMPRuntime.UI.WideLabel();
			this.Label_5 = new KMPRuntime.UI.WideLabel();
			this.Labelze_srodkow_z_zagranicy_ogolem = new KMPRuntime.UI.WideLabel();
			this.EditVE_2_02_5_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.Labelw_2_kol__4 = new KMPRuntime.UI.WideLabel();
			this.Label_6 = new KMPRuntime.UI.WideLabel();
			this.Labelze_srodkow_z_zagranicy_kredyt_bankowy = new KMPRuntime.UI.WideLabel();
			this.EditVE_2_02_6_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.Labelw_2_kol__5 = new KMPRuntime.UI.WideLabel();
			this.Label_7 = new KMPRuntime.UI.WideLabel();
			this.Labelze_srodkow_z_innych_zrodel_razem = new KMPRuntime.UI.WideLabel();
			this.EditVE_2_02_7_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.Labelw_2_kol__6 = new KMPRuntime.UI.WideLabel();
			this.Label_8 = new KMPRuntime.UI.WideLabel();
			this.Labelnaklady_nie_sfinansowane = new KMPRuntime.UI.WideLabel();
			this.EditVE_2_02_8_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.LabelWiersz_3_W_ww_nakladach_inwestycyjnych_zawarte_ = new KMPRuntime.UI.WideLabel();
			this.Labelmajatkowe_i_ulepszenie_istniejacych = new KMPRuntime.UI.WideLabel();
			this.Labelw_3_kol_ = new KMPRuntime.UI.WideLabel();
			this.Label_2_1 = new KMPRuntime.UI.WideLabel();
			this.Labelze_srodkow_wlasnych_1 = new KMPRuntime.UI.WideLabel();
			this.EditVE_2_03_2_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.Labelw_3_kol__1 = new KMPRuntime.UI.WideLabel();
			this.Label_3_1 = new KMPRuntime.UI.WideLabel();
			this.Labelze_srodkow_budzetowych_1 = new KMPRuntime.UI.WideLabel();
			this.EditVE_2_03_3_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.Labelw_3_kol__2 = new KMPRuntime.UI.WideLabel();
			this.Label_4_1 = new KMPRuntime.UI.WideLabel();
			this.Labelz_kredytu_i_pozyczek_krajowych_1 = new KMPRuntime.UI.WideLabel();
			this.EditVE_2_03_4_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.Labelw_3_kol__3 = new KMPRuntime.UI.WideLabel();
			this.Label_5_1 = new KMPRuntime.UI.WideLabel();
			this.Labelze_srodkow_z_zagranicy_ogolem_1 = new KMPRuntime.UI.WideLabel();
			this.EditVE_2_03_5_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.Labelw_3_kol__4 = new KMPRuntime.UI.WideLabel();
			this.Label_6_1 = new KMPRuntime.UI.WideLabel();
			this.Labelze_srodkow_z_zagranicy_kredyt_bankowy_1 = new KMPRuntime.UI.WideLabel();
			this.EditVE_2_03_6_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.Labelw_3_kol__5 = new KMPRuntime.UI.WideLabel();
			this.Label_7_1 = new KMPRuntime.UI.WideLabel();
			this.Labelze_srodkow_z_innych_zrodel_razem_1 = new KMPRuntime.UI.WideLabel();
			this.EditVE_2_03_7_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.Labelw_3_kol__6 = new KMPRuntime.UI.WideLabel();
			this.Label_8_1 = new KMPRuntime.UI.WideLabel();
			this.Labelnaklady_nie_sfinansowane_1 = new KMPRuntime.UI.WideLabel();
			this.EditVE_2_03_8_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.ButtonO_K_ = new KMPRuntime.UI.WideButton();
			this.ButtonAnuluj = new KMPRuntime.UI.WideButton();
			this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
			this.SuspendLayout();
			/* 
			 * LabelU_Z_U_P_E_L_N_I_J
			 */
			this.LabelU_Z_U_P_E_L_N_I_J.AllowBreak = true;
			this.LabelU_Z_U_P_E_L_N_I_J.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelU_Z_U_P_E_L_N_I_J.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.LabelU_Z_U_P_E_L_N_I_J.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelU_Z_U_P_E_L_N_I_J.Location = new System.Drawing.Point(105, 0);
			this.LabelU_Z_U_P_E_L_N_I_J.Name = "LabelU_Z_U_P_E_L_N_I_J";
			this.LabelU_Z_U_P_E_L_N_I_J.Size = new System.Drawing.Size(89, 13);
			this.LabelU_Z_U_P_E_L_N_I_J.TabIndex = 0;
			this.LabelU_Z_U_P_E_L_N_I_J.TabStop = false;
			this.LabelU_Z_U_P_E_L_N_I_J.Text = "U Z U P E Ł N I J";
			/* 
			 * LabelD_A_N_E
			 */
			this.LabelD_A_N_E.AllowBreak = true;
			this.LabelD_A_N_E.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelD_A_N_E.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.LabelD_A_N_E.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelD_A_N_E.Location = new System.Drawing.Point(205, 0);
			this.LabelD_A_N_E.Name = "LabelD_A_N_E";
			this.LabelD_A_N_E.Size = new System.Drawing.Size(44, 13);
			this.LabelD_A_N_E.TabIndex = 0;
			this.LabelD_A_N_E.TabStop = false;
			this.LabelD_A_N_E.Text = "D A N E";
			/* 
			 * LabelDZIAL_I
			 */
			this.LabelDZIAL_I.AllowBreak = true;
			this.LabelDZIAL_I.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDZIAL_I.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.LabelDZIAL_I.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelDZIAL_I.Location = new System.Drawing.Point(250, 0);
			this.LabelDZIAL_I.Name = "LabelDZIAL_I";
			this.LabelDZIAL_I.Size = new System.Drawing.Size(49, 13);
			this.LabelDZIAL_I.TabIndex = 0;
			this.LabelDZIAL_I.TabStop = false;
			this.LabelDZIAL_I.Text = "(DZIAŁ I)";
			/* 
			 * LabelPodaj_brakujace_dane
			 */
			this.LabelPodaj_brakujace_dane.AllowBreak = true;
			this.LabelPodaj_brakujace_dane.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelPodaj_brakujace_dane.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.LabelPodaj_brakujace_dane.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelPodaj_brakujace_dane.Location = new System.Drawing.Point(15, 26);
			this.LabelPodaj_brakujace_dane.Name = "LabelPodaj_brakujace_dane";
			this.LabelPodaj_brakujace_dane.Size = new System.Drawing.Size(109, 13);
			this.LabelPodaj_brakujace_dane.TabIndex = 0;
			this.LabelPodaj_brakujace_dane.TabStop = false;
			this.LabelPodaj_brakujace_dane.Text = "Podaj brakujące dane";
			/* 
			 * Labelw_zlotowkach
			 */
			this.Labelw_zlotowkach.AllowBreak = true;
			this.Labelw_zlotowkach.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelw_zlotowkach.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelw_zlotowkach.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelw_zlotowkach.Location = new System.Drawing.Point(125, 26);
			this.Labelw_zlotowkach.Name = "Labelw_zlotowkach";
			this.Labelw_zlotowkach.Size = new System.Drawing.Size(72, 13);
			this.Labelw_zlotowkach.TabIndex = 0;
			this.Labelw_zlotowkach.TabStop = false;
			this.Labelw_zlotowkach.Text = "w złotówkach";
			/* 
			 * EditEmpty_Name
			 */
			this.EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.EditEmpty_Name.Enabled = false;
			this.EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditEmpty_Name.Location = new System.Drawing.Point(15, 39);
			this.EditEmpty_Name.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EditEmpty_Name.Name = "EditEmpty_Name";
			this.EditEmpty_Name.ReadOnly = true;
			this.EditEmpty_Name.Size = new System.Drawing.Size(410, 15);
			this.EditEmpty_Name.TabStop = false;
			this.EditEmpty_Name.Enter += new System.EventHandler(this.EditEmpty_Name_Enter);
			this.EditEmpty_Name.Validated += new System.EventHandler(this.EditEmpty_Name_Validated);
			/* 
			 * LabelDzial_2
			 */
			this.LabelDzial_2.AllowBreak = true;
			this.LabelDzial_2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDzial_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.LabelDzial_2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelDzial_2.Location = new System.Drawing.Point(15, 52);
			this.LabelDzial_2.Name = "LabelDzial_2";
			this.LabelDzial_2.Size = new System.Drawing.Size(39, 13);
			this.LabelDzial_2.TabIndex = 0;
			this.LabelDzial_2.TabStop = false;
			this.LabelDzial_2.Text = "Dział 2";
			/* 
			 * LabelWiersz_2_Wartosc_nakladow_inwestycyjnych_srodki
			 */
			this.LabelWiersz_2_Wartosc_nakladow_inwestycyjnych_srodki.AllowBreak = true;
			this.LabelWiersz_2_Wartosc_nakladow_inwestycyjnych_srodki.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWiersz_2_Wartosc_nakladow_inwestycyjnych_srodki.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.LabelWiersz_2_Wartosc_nakladow_inwestycyjnych_srodki.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWiersz_2_Wartosc_nakladow_inwestycyjnych_srodki.Location = new System.Drawing.Point(10, 65);
			this.LabelWiersz_2_Wartosc_nakladow_inwestycyjnych_srodki.Name = "LabelWiersz_2_Wartosc_nakladow_inwestycyjnych_srodki";
			this.LabelWiersz_2_Wartosc_nakladow_inwestycyjnych_srodki.Size = new System.Drawing.Size(289, 13);
			this.LabelWiersz_2_Wartosc_nakladow_inwestycyjnych_srodki.TabIndex = 0;
			this.LabelWiersz_2_Wartosc_nakladow_inwestycyjnych_srodki.TabStop = false;
			this.LabelWiersz_2_Wartosc_nakladow_inwestycyjnych_srodki.Text = "|Wiersz 2 - Wartość nakładów inwestycyjnych środki trwałe:";
			/* 
			 * Labelw_2_kol_
			 */
			this.Labelw_2_kol_.AllowBreak = true;
			this.Labelw_2_kol_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelw_2_kol_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelw_2_kol_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelw_2_kol_.Location = new System.Drawing.Point(20, 78);
			this.Labelw_2_kol_.Name = "Labelw_2_kol_";
			this.Labelw_2_kol_.Size = new System.Drawing.Size(42, 13);
			this.Labelw_2_kol_.TabIndex = 0;
			this.Labelw_2_kol_.TabStop = false;
			this.Labelw_2_kol_.Text = "w.2 kol.";
			/* 
			 * Label_2
			 */
			this.Label_2.AllowBreak = true;
			this.Label_2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Label_2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_2.Location = new System.Drawing.Point(60, 78);
			this.Label_2.Name = "Label_2";
			this.Label_2.Size = new System.Drawing.Size(11, 13);
			this.Label_2.TabIndex = 0;
			this.Label_2.TabStop = false;
			this.Label_2.Text = "2";
			/* 
			 * Labelze_srodkow_wlasnych
			 */
			this.Labelze_srodkow_wlasnych.AllowBreak = true;
			this.Labelze_srodkow_wlasnych.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelze_srodkow_wlasnych.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelze_srodkow_wlasnych.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelze_srodkow_wlasnych.Location = new System.Drawing.Point(70, 78);
			this.Labelze_srodkow_wlasnych.Name = "Labelze_srodkow_wlasnych";
			this.Labelze_srodkow_wlasnych.Size = new System.Drawing.Size(108, 13);
			this.Labelze_srodkow_wlasnych.TabIndex = 0;
			this.Labelze_srodkow_wlasnych.TabStop = false;
			this.Labelze_srodkow_wlasnych.Text = "ze środków własnych";
			/* 
			 * EditVE_2_02_2_S_Kwota
			 */
			this.EditVE_2_02_2_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditVE_2_02_2_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditVE_2_02_2_S_Kwota.DecimalPlaces = 2;
			this.EditVE_2_02_2_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EditVE_2_02_2_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditVE_2_02_2_S_Kwota.Location = new System.Drawing.Point(290, 78);
			this.EditVE_2_02_2_S_Kwota.Maximum = new decimal(new int[] {
					1215752191,
					23,
					0,
					131072});
			this.EditVE_2_02_2_S_Kwota.Minimum = new decimal(new int[] {
					1215752191,
					23,
					0,
					-2147352576});
			this.EditVE_2_02_2_S_Kwota.Name = "EditVE_2_02_2_S_Kwota";
			this.EditVE_2_02_2_S_Kwota.Size = new System.Drawing.Size(112, 15);
			this.EditVE_2_02_2_S_Kwota.TabIndex = 1;
			this.EditVE_2_02_2_S_Kwota.TabStop = true;
			this.EditVE_2_02_2_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditVE_2_02_2_S_Kwota.ThousandsSeparator = true;
			this.EditVE_2_02_2_S_Kwota.Enter += new System.EventHandler(this.EditVE_2_02_2_S_Kwota_Enter);
			this.EditVE_2_02_2_S_Kwota.Validated += new System.EventHandler(this.EditVE_2_02_2_S_Kwota_Validated);
			/* 
			 * Labelw_2_kol__1
			 */
			this.Labelw_2_kol__1.AllowBreak = true;
			this.Labelw_2_kol__1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelw_2_kol__1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelw_2_kol__1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelw_2_kol__1.Location = new System.Drawing.Point(20, 91);
			this.Labelw_2_kol__1.Name = "Labelw_2_kol__1";
			this.Labelw_2_kol__1.Size = new System.Drawing.Size(42, 13);
			this.Labelw_2_kol__1.TabIndex = 0;
			this.Labelw_2_kol__1.TabStop = false;
			this.Labelw_2_kol__1.Text = "w.2 kol.";
			/* 
			 * Label_3
			 */
			this.Label_3.AllowBreak = true;
			this.Label_3.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Label_3.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_3.Location = new System.Drawing.Point(60, 91);
			this.Label_3.Name = "Label_3";
			this.Label_3.Size = new System.Drawing.Size(11, 13);
			this.Label_3.TabIndex = 0;
			this.Label_3.TabStop = false;
			this.Label_3.Text = "3";
			/* 
			 * Labelze_srodkow_budzetowych
			 */
			this.Labelze_srodkow_budzetowych.AllowBreak = true;
			this.Labelze_srodkow_budzetowych.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelze_srodkow_budzetowych.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelze_srodkow_budzetowych.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelze_srodkow_budzetowych.Location = new System.Drawing.Point(70, 91);
			this.Labelze_srodkow_budzetowych.Name = "Labelze_srodkow_budzetowych";
			this.Labelze_srodkow_budzetowych.Size = new System.Drawing.Size(125, 13);
			this.Labelze_srodkow_budzetowych.TabIndex = 0;
			this.Labelze_srodkow_budzetowych.TabStop = false;
			this.Labelze_srodkow_budzetowych.Text = "ze środków budżetowych";
			/* 
			 * EditVE_2_02_3_S_Kwota
			 */
			this.EditVE_2_02_3_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditVE_2_02_3_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditVE_2_02_3_S_Kwota.DecimalPlaces = 2;
			this.EditVE_2_02_3_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EditVE_2_02_3_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditVE_2_02_3_S_Kwota.Location = new System.Drawing.Point(290, 91);
			this.EditVE_2_02_3_S_Kwota.Maximum = new decimal(new int[] {
					1215752191,
					23,
					0,
					131072});
			this.EditVE_2_02_3_S_Kwota.Minimum = new decimal(new int[] {
					1215752191,
					23,
					0,
					-2147352576});
			this.EditVE_2_02_3_S_Kwota.Name = "EditVE_2_02_3_S_Kwota";
			this.EditVE_2_02_3_S_Kwota.Size = new System.Drawing.Size(112, 15);
			this.EditVE_2_02_3_S_Kwota.TabIndex = 2;
			this.EditVE_2_02_3_S_Kwota.TabStop = true;
			this.EditVE_2_02_3_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditVE_2_02_3_S_Kwota.ThousandsSeparator = true;
			this.EditVE_2_02_3_S_Kwota.Enter += new System.EventHandler(this.EditVE_2_02_3_S_Kwota_Enter);
			this.EditVE_2_02_3_S_Kwota.Validated += new System.EventHandler(this.EditVE_2_02_3_S_Kwota_Validated);
			/* 
			 * Labelw_2_kol__2
			 */
			this.Labelw_2_kol__2.AllowBreak = true;
			this.Labelw_2_kol__2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelw_2_kol__2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelw_2_kol__2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelw_2_kol__2.Location = new System.Drawing.Point(20, 104);
			this.Labelw_2_kol__2.Name = "Labelw_2_kol__2";
			this.Labelw_2_kol__2.Size = new System.Drawing.Size(42, 13);
			this.Labelw_2_kol__2.TabIndex = 0;
			this.Labelw_2_kol__2.TabStop = false;
			this.Labelw_2_kol__2.Text = "w.2 kol.";
			/* 
			 * Label_4
			 */
			this.Label_4.AllowBreak = true;
			this.Label_4.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Label_4.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_4.Location = new System.Drawing.Point(60, 104);
			this.Label_4.Name = "Label_4";
			this.Label_4.Size = new System.Drawing.Size(11, 13);
			this.Label_4.TabIndex = 0;
			this.Label_4.TabStop = false;
			this.Label_4.Text = "4";
			/* 
			 * Labelz_kredytu_i_pozyczek_krajowych
			 */
			this.Labelz_kredytu_i_pozyczek_krajowych.AllowBreak = true;
			this.Labelz_kredytu_i_pozyczek_krajowych.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelz_kredytu_i_pozyczek_krajowych.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelz_kredytu_i_pozyczek_krajowych.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelz_kredytu_i_pozyczek_krajowych.Location = new System.Drawing.Point(70, 104);
			this.Labelz_kredytu_i_pozyczek_krajowych.Name = "Labelz_kredytu_i_pozyczek_krajowych";
			this.Labelz_kredytu_i_pozyczek_krajowych.Size = new System.Drawing.Size(152, 13);
			this.Labelz_kredytu_i_pozyczek_krajowych.TabIndex = 0;
			this.Labelz_kredytu_i_pozyczek_krajowych.TabStop = false;
			this.Labelz_kredytu_i_pozyczek_krajowych.Text = "z kredytu i pożyczek krajowych";
			/* 
			 * EditVE_2_02_4_S_Kwota
			 */
			this.EditVE_2_02_4_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditVE_2_02_4_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditVE_2_02_4_S_Kwota.DecimalPlaces = 2;
			this.EditVE_2_02_4_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EditVE_2_02_4_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditVE_2_02_4_S_Kwota.Location = new System.Drawing.Point(290, 104);
			this.EditVE_2_02_4_S_Kwota.Maximum = new decimal(new int[] {
					1215752191,
					23,
					0,
					131072});
			this.EditVE_2_02_4_S_Kwota.Minimum = new decimal(new int[] {
					1215752191,
					23,
					0,
					-2147352576});
			this.EditVE_2_02_4_S_Kwota.Name = "EditVE_2_02_4_S_Kwota";
			this.EditVE_2_02_4_S_Kwota.Size = new System.Drawing.Size(112, 15);
			this.EditVE_2_02_4_S_Kwota.TabIndex = 3;
			this.EditVE_2_02_4_S_Kwota.TabStop = true;
			this.EditVE_2_02_4_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditVE_2_02_4_S_Kwota.ThousandsSeparator = true;
			this.EditVE_2_02_4_S_Kwota.Enter += new System.EventHandler(this.EditVE_2_02_4_S_Kwota_Enter);
			this.EditVE_2_02_4_S_Kwota.Validated += new System.EventHandler(this.EditVE_2_02_4_S_Kwota_Validated);
			/* 
			 * Labelw_2_kol__3
			 */
			this.Labelw_2_kol__3.AllowBreak = true;
			this.Labelw_2_kol__3.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelw_2_kol__3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelw_2_kol__3.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelw_2_kol__3.Location = new System.Drawing.Point(20, 117);
			this.Labelw_2_kol__3.Name = "Labelw_2_kol__3";
			this.Labelw_2_kol__3.Size = new System.Drawing.Size(42, 13);
			this.Labelw_2_kol__3.TabIndex = 0;
			this.Labelw_2_kol__3.TabStop = false;
			this.Labelw_2_kol__3.Text = "w.2 kol.";
			/* 
			 * Label_5
			 */
			this.Label_5.AllowBreak = true;
			this.Label_5.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Label_5.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_5.Location = new System.Drawing.Point(60, 117);
			this.Label_5.Name = "Label_5";
			this.Label_5.Size = new System.Drawing.Size(11, 13);
			this.Label_5.TabIndex = 0;
			this.Label_5.TabStop = false;
			this.Label_5.Text = "5";
			/* 
			 * Labelze_srodkow_z_zagranicy_ogolem
			 */
			this.Labelze_srodkow_z_zagranicy_ogolem.AllowBreak = true;
			this.Labelze_srodkow_z_zagranicy_ogolem.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelze_srodkow_z_zagranicy_ogolem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelze_srodkow_z_zagranicy_ogolem.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelze_srodkow_z_zagranicy_ogolem.Location = new System.Drawing.Point(70, 117);
			this.Labelze_srodkow_z_zagranicy_ogolem.Name = "Labelze_srodkow_z_zagranicy_ogolem";
			this.Labelze_srodkow_z_zagranicy_ogolem.Size = new System.Drawing.Size(154, 13);
			this.Labelze_srodkow_z_zagranicy_ogolem.TabIndex = 0;
			this.Labelze_srodkow_z_zagranicy_ogolem.TabStop = false;
			this.Labelze_srodkow_z_zagranicy_ogolem.Text = "ze środków z zagranicy ogółem";
			/* 
			 * EditVE_2_02_5_S_Kwota
			 */
			this.EditVE_2_02_5_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditVE_2_02_5_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditVE_2_02_5_S_Kwota.DecimalPlaces = 2;
			this.EditVE_2_02_5_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EditVE_2_02_5_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditVE_2_02_5_S_Kwota.Location = new System.Drawing.Point(290, 117);
			this.EditVE_2_02_5_S_Kwota.Maximum = new decimal(new int[] {
					1215752191,
					23,
					0,
					131072});
			this.EditVE_2_02_5_S_Kwota.Minimum = new decimal(new int[] {
					1215752191,
					23,
					0,
					-2147352576});
			this.EditVE_2_02_5_S_Kwota.Name = "EditVE_2_02_5_S_Kwota";
			this.EditVE_2_02_5_S_Kwota.Size = new System.Drawing.Size(112, 15);
			this.EditVE_2_02_5_S_Kwota.TabIndex = 4;
			this.EditVE_2_02_5_S_Kwota.TabStop = true;
			this.EditVE_2_02_5_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditVE_2_02_5_S_Kwota.ThousandsSeparator = true;
			this.EditVE_2_02_5_S_Kwota.Enter += new System.EventHandler(this.EditVE_2_02_5_S_Kwota_Enter);
			this.EditVE_2_02_5_S_Kwota.Validated += new System.EventHandler(this.EditVE_2_02_5_S_Kwota_Validated);
			/* 
			 * Labelw_2_kol__4
			 */
			this.Labelw_2_kol__4.AllowBreak = true;
			this.Labelw_2_kol__4.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelw_2_kol__4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelw_2_kol__4.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelw_2_kol__4.Location = new System.Drawing.Point(20, 130);
			this.Labelw_2_kol__4.Name = "Labelw_2_kol__4";
			this.Labelw_2_kol__4.Size = new System.Drawing.Size(42, 13);
			this.Labelw_2_kol__4.TabIndex = 0;
			this.Labelw_2_kol__4.TabStop = false;
			this.Labelw_2_kol__4.Text = "w.2 kol.";
			/* 
			 * Label_6
			 */
			this.Label_6.AllowBreak = true;
			this.Label_6.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Label_6.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_6.Location = new System.Drawing.Point(60, 130);
			this.Label_6.Name = "Label_6";
			this.Label_6.Size = new System.Drawing.Size(11, 13);
			this.Label_6.TabIndex = 0;
			this.Label_6.TabStop = false;
			this.Label_6.Text = "6";
			/* 
			 * Labelze_srodkow_z_zagranicy_kredyt_bankowy
			 */
			this.Labelze_srodkow_z_zagranicy_kredyt_bankowy.AllowBreak = true;
			this.Labelze_srodkow_z_zagranicy_kredyt_bankowy.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelze_srodkow_z_zagranicy_kredyt_bankowy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelze_srodkow_z_zagranicy_kredyt_bankowy.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelze_srodkow_z_zagranicy_kredyt_bankowy.Location = new System.Drawing.Point(70, 130);
			this.Labelze_srodkow_z_zagranicy_kredyt_bankowy.Name = "Labelze_srodkow_z_zagranicy_kredyt_bankowy";
			this.Labelze_srodkow_z_zagranicy_kredyt_bankowy.Size = new System.Drawing.Size(192, 13);
			this.Labelze_srodkow_z_zagranicy_kredyt_bankowy.TabIndex = 0;
			this.Labelze_srodkow_z_zagranicy_kredyt_bankowy.TabStop = false;
			this.Labelze_srodkow_z_zagranicy_kredyt_bankowy.Text = "ze środków z zagranicy kredyt bankowy";
			/* 
			 * EditVE_2_02_6_S_Kwota
			 */
			this.EditVE_2_02_6_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditVE_2_02_6_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditVE_2_02_6_S_Kwota.DecimalPlaces = 2;
			this.EditVE_2_02_6_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EditVE_2_02_6_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditVE_2_02_6_S_Kwota.Location = new System.Drawing.Point(290, 130);
			this.EditVE_2_02_6_S_Kwota.Maximum = new decimal(new int[] {
					1215752191,
					23,
					0,
					131072});
			this.EditVE_2_02_6_S_Kwota.Minimum = new decimal(new int[] {
					1215752191,
					23,
					0,
					-2147352576});
			this.EditVE_2_02_6_S_Kwota.Name = "EditVE_2_02_6_S_Kwota";
			this.EditVE_2_02_6_S_Kwota.Size = new System.Drawing.Size(112, 15);
			this.EditVE_2_02_6_S_Kwota.TabIndex = 5;
			this.EditVE_2_02_6_S_Kwota.TabStop = true;
			this.EditVE_2_02_6_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditVE_2_02_6_S_Kwota.ThousandsSeparator = true;
			this.EditVE_2_02_6_S_Kwota.Enter += new System.EventHandler(this.EditVE_2_02_6_S_Kwota_Enter);
			this.EditVE_2_02_6_S_Kwota.Validated += new System.EventHandler(this.EditVE_2_02_6_S_Kwota_Validated);
			/* 
			 * Labelw_2_kol__5
			 */
			this.Labelw_2_kol__5.AllowBreak = true;
			this.Labelw_2_kol__5.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelw_2_kol__5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelw_2_kol__5.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelw_2_kol__5.Location = new System.Drawing.Point(20, 143);
			this.Labelw_2_kol__5.Name = "Labelw_2_kol__5";
			this.Labelw_2_kol__5.Size = new System.Drawing.Size(42, 13);
			this.Labelw_2_kol__5.TabIndex = 0;
			this.Labelw_2_kol__5.TabStop = false;
			this.Labelw_2_kol__5.Text = "w.2 kol.";
			/* 
			 * Label_7
			 */
			this.Label_7.AllowBreak = true;
			this.Label_7.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Label_7.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_7.Location = new System.Drawing.Point(60, 143);
			this.Label_7.Name = "Label_7";
			this.Label_7.Size = new System.Drawing.Size(11, 13);
			this.Label_7.TabIndex = 0;
			this.Label_7.TabStop = false;
			this.Label_7.Text = "7";
			/* 
			 * Labelze_srodkow_z_innych_zrodel_razem
			 */
			this.Labelze_srodkow_z_innych_zrodel_razem.AllowBreak = true;
			this.Labelze_srodkow_z_innych_zrodel_razem.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelze_srodkow_z_innych_zrodel_razem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelze_srodkow_z_innych_zrodel_razem.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelze_srodkow_z_innych_zrodel_razem.Location = new System.Drawing.Point(70, 143);
			this.Labelze_srodkow_z_innych_zrodel_razem.Name = "Labelze_srodkow_z_innych_zrodel_razem";
			this.Labelze_srodkow_z_innych_zrodel_razem.Size = new System.Drawing.Size(165, 13);
			this.Labelze_srodkow_z_innych_zrodel_razem.TabIndex = 0;
			this.Labelze_srodkow_z_innych_zrodel_razem.TabStop = false;
			this.Labelze_srodkow_z_innych_zrodel_razem.Text = "ze środków z innych źródeł razem";
			/* 
			 * EditVE_2_02_7_S_Kwota
			 */
			this.EditVE_2_02_7_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditVE_2_02_7_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditVE_2_02_7_S_Kwota.DecimalPlaces = 2;
			this.EditVE_2_02_7_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EditVE_2_02_7_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditVE_2_02_7_S_Kwota.Location = new System.Drawing.Point(290, 143);
			this.EditVE_2_02_7_S_Kwota.Maximum = new decimal(new int[] {
					1215752191,
					23,
					0,
					131072});
			this.EditVE_2_02_7_S_Kwota.Minimum = new decimal(new int[] {
					1215752191,
					23,
					0,
					-2147352576});
			this.EditVE_2_02_7_S_Kwota.Name = "EditVE_2_02_7_S_Kwota";
			this.EditVE_2_02_7_S_Kwota.Size = new System.Drawing.Size(112, 15);
			this.EditVE_2_02_7_S_Kwota.TabIndex = 6;
			this.EditVE_2_02_7_S_Kwota.TabStop = true;
			this.EditVE_2_02_7_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditVE_2_02_7_S_Kwota.ThousandsSeparator = true;
			this.EditVE_2_02_7_S_Kwota.Enter += new System.EventHandler(this.EditVE_2_02_7_S_Kwota_Enter);
			this.EditVE_2_02_7_S_Kwota.Validated += new System.EventHandler(this.EditVE_2_02_7_S_Kwota_Validated);
			/* 
			 * Labelw_2_kol__6
			 */
			this.Labelw_2_kol__6.AllowBreak = true;
			this.Labelw_2_kol__6.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelw_2_kol__6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelw_2_kol__6.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelw_2_kol__6.Location = new System.Drawing.Point(20, 156);
			this.Labelw_2_kol__6.Name = "Labelw_2_kol__6";
			this.Labelw_2_kol__6.Size = new System.Drawing.Size(42, 13);
			this.Labelw_2_kol__6.TabIndex = 0;
			this.Labelw_2_kol__6.TabStop = false;
			this.Labelw_2_kol__6.Text = "w.2 kol.";
			/* 
			 * Label_8
			 */
			this.Label_8.AllowBreak = true;
			this.Label_8.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Label_8.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_8.Location = new System.Drawing.Point(60, 156);
			this.Label_8.Name = "Label_8";
			this.Label_8.Size = new System.Drawing.Size(11, 13);
			this.Label_8.TabIndex = 0;
			this.Label_8.TabStop = false;
			this.Label_8.Text = "8";
			/* 
			 * Labelnaklady_nie_sfinansowane
			 */
			this.Labelnaklady_nie_sfinansowane.AllowBreak = true;
			this.Labelnaklady_nie_sfinansowane.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelnaklady_nie_sfinansowane.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelnaklady_nie_sfinansowane.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelnaklady_nie_sfinansowane.Location = new System.Drawing.Point(70, 156);
			this.Labelnaklady_nie_sfinansowane.Name = "Labelnaklady_nie_sfinansowane";
			this.Labelnaklady_nie_sfinansowane.Size = new System.Drawing.Size(129, 13);
			this.Labelnaklady_nie_sfinansowane.TabIndex = 0;
			this.Labelnaklady_nie_sfinansowane.TabStop = false;
			this.Labelnaklady_nie_sfinansowane.Text = "nakłady nie sfinansowane";
			/* 
			 * EditVE_2_02_8_S_Kwota
			 */
			this.EditVE_2_02_8_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditVE_2_02_8_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditVE_2_02_8_S_Kwota.DecimalPlaces = 2;
			this.EditVE_2_02_8_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EditVE_2_02_8_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditVE_2_02_8_S_Kwota.Location = new System.Drawing.Point(290, 156);
			this.EditVE_2_02_8_S_Kwota.Maximum = new decimal(new int[] {
					1215752191,
					23,
					0,
					131072});
			this.EditVE_2_02_8_S_Kwota.Minimum = new decimal(new int[] {
					1215752191,
					23,
					0,
					-2147352576});
			this.EditVE_2_02_8_S_Kwota.Name = "EditVE_2_02_8_S_Kwota";
			this.EditVE_2_02_8_S_Kwota.Size = new System.Drawing.Size(112, 15);
			this.EditVE_2_02_8_S_Kwota.TabIndex = 7;
			this.EditVE_2_02_8_S_Kwota.TabStop = true;
			this.EditVE_2_02_8_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditVE_2_02_8_S_Kwota.ThousandsSeparator = true;
			this.EditVE_2_02_8_S_Kwota.Enter += new System.EventHandler(this.EditVE_2_02_8_S_Kwota_Enter);
			this.EditVE_2_02_8_S_Kwota.Validated += new System.EventHandler(this.EditVE_2_02_8_S_Kwota_Validated);
			/* 
			 * LabelWiersz_3_W_ww_nakladach_inwestycyjnych_zawarte_
			 */
			this.LabelWiersz_3_W_ww_nakladach_inwestycyjnych_zawarte_.AllowBreak = true;
			this.LabelWiersz_3_W_ww_nakladach_inwestycyjnych_zawarte_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWiersz_3_W_ww_nakladach_inwestycyjnych_zawarte_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.LabelWiersz_3_W_ww_nakladach_inwestycyjnych_zawarte_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWiersz_3_W_ww_nakladach_inwestycyjnych_zawarte_.Location = new System.Drawing.Point(10, 169);
			this.LabelWiersz_3_W_ww_nakladach_inwestycyjnych_zawarte_.Name = "LabelWiersz_3_W_ww_nakladach_inwestycyjnych_zawarte_";
			this.LabelWiersz_3_W_ww_nakladach_inwestycyjnych_zawarte_.Size = new System.Drawing.Size(396, 13);
			this.LabelWiersz_3_W_ww_nakladach_inwestycyjnych_zawarte_.TabIndex = 0;
			this.LabelWiersz_3_W_ww_nakladach_inwestycyjnych_zawarte_.TabStop = false;
			this.LabelWiersz_3_W_ww_nakladach_inwestycyjnych_zawarte_.Text = "Wiersz 3 - W w/w nakładach inwestycyjnych zawarte są nakłady na nowe obiekty";
			/* 
			 * Labelmajatkowe_i_ulepszenie_istniejacych
			 */
			this.Labelmajatkowe_i_ulepszenie_istniejacych.AllowBreak = true;
			this.Labelmajatkowe_i_ulepszenie_istniejacych.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelmajatkowe_i_ulepszenie_istniejacych.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelmajatkowe_i_ulepszenie_istniejacych.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelmajatkowe_i_ulepszenie_istniejacych.Location = new System.Drawing.Point(70, 182);
			this.Labelmajatkowe_i_ulepszenie_istniejacych.Name = "Labelmajatkowe_i_ulepszenie_istniejacych";
			this.Labelmajatkowe_i_ulepszenie_istniejacych.Size = new System.Drawing.Size(172, 13);
			this.Labelmajatkowe_i_ulepszenie_istniejacych.TabIndex = 0;
			this.Labelmajatkowe_i_ulepszenie_istniejacych.TabStop = false;
			this.Labelmajatkowe_i_ulepszenie_istniejacych.Text = "majątkowe i ulepszenie istniejących";
			/* 
			 * Labelw_3_kol_
			 */
			this.Labelw_3_kol_.AllowBreak = true;
			this.Labelw_3_kol_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelw_3_kol_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelw_3_kol_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelw_3_kol_.Location = new System.Drawing.Point(20, 195);
			this.Labelw_3_kol_.Name = "Labelw_3_kol_";
			this.Labelw_3_kol_.Size = new System.Drawing.Size(42, 13);
			this.Labelw_3_kol_.TabIndex = 0;
			this.Labelw_3_kol_.TabStop = false;
			this.Labelw_3_kol_.Text = "w.3 kol.";
			/* 
			 * Label_2_1
			 */
			this.Label_2_1.AllowBreak = true;
			this.Label_2_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_2_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Label_2_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_2_1.Location = new System.Drawing.Point(60, 195);
			this.Label_2_1.Name = "Label_2_1";
			this.Label_2_1.Size = new System.Drawing.Size(11, 13);
			this.Label_2_1.TabIndex = 0;
			this.Label_2_1.TabStop = false;
			this.Label_2_1.Text = "2";
			/* 
			 * Labelze_srodkow_wlasnych_1
			 */
			this.Labelze_srodkow_wlasnych_1.AllowBreak = true;
			this.Labelze_srodkow_wlasnych_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelze_srodkow_wlasnych_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelze_srodkow_wlasnych_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelze_srodkow_wlasnych_1.Location = new System.Drawing.Point(70, 195);
			this.Labelze_srodkow_wlasnych_1.Name = "Labelze_srodkow_wlasnych_1";
			this.Labelze_srodkow_wlasnych_1.Size = new System.Drawing.Size(108, 13);
			this.Labelze_srodkow_wlasnych_1.TabIndex = 0;
			this.Labelze_srodkow_wlasnych_1.TabStop = false;
			this.Labelze_srodkow_wlasnych_1.Text = "ze środków własnych";
			/* 
			 * EditVE_2_03_2_S_Kwota
			 */
			this.EditVE_2_03_2_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditVE_2_03_2_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditVE_2_03_2_S_Kwota.DecimalPlaces = 2;
			this.EditVE_2_03_2_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EditVE_2_03_2_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditVE_2_03_2_S_Kwota.Location = new System.Drawing.Point(290, 195);
			this.EditVE_2_03_2_S_Kwota.Maximum = new decimal(new int[] {
					1215752191,
					23,
					0,
					131072});
			this.EditVE_2_03_2_S_Kwota.Minimum = new decimal(new int[] {
					1215752191,
					23,
					0,
					-2147352576});
			this.EditVE_2_03_2_S_Kwota.Name = "EditVE_2_03_2_S_Kwota";
			this.EditVE_2_03_2_S_Kwota.Size = new System.Drawing.Size(112, 15);
			this.EditVE_2_03_2_S_Kwota.TabIndex = 9;
			this.EditVE_2_03_2_S_Kwota.TabStop = true;
			this.EditVE_2_03_2_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditVE_2_03_2_S_Kwota.ThousandsSeparator = true;
			this.EditVE_2_03_2_S_Kwota.Enter += new System.EventHandler(this.EditVE_2_03_2_S_Kwota_Enter);
			this.EditVE_2_03_2_S_Kwota.Validated += new System.EventHandler(this.EditVE_2_03_2_S_Kwota_Validated);
			/* 
			 * Labelw_3_kol__1
			 */
			this.Labelw_3_kol__1.AllowBreak = true;
			this.Labelw_3_kol__1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelw_3_kol__1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelw_3_kol__1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelw_3_kol__1.Location = new System.Drawing.Point(20, 208);
			this.Labelw_3_kol__1.Name = "Labelw_3_kol__1";
			this.Labelw_3_kol__1.Size = new System.Drawing.Size(42, 13);
			this.Labelw_3_kol__1.TabIndex = 0;
			this.Labelw_3_kol__1.TabStop = false;
			this.Labelw_3_kol__1.Text = "w.3 kol.";
			/* 
			 * Label_3_1
			 */
			this.Label_3_1.AllowBreak = true;
			this.Label_3_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_3_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Label_3_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_3_1.Location = new System.Drawing.Point(60, 208);
			this.Label_3_1.Name = "Label_3_1";
			this.Label_3_1.Size = new System.Drawing.Size(11, 13);
			this.Label_3_1.TabIndex = 0;
			this.Label_3_1.TabStop = false;
			this.Label_3_1.Text = "3";
			/* 
			 * Labelze_srodkow_budzetowych_1
			 */
			this.Labelze_srodkow_budzetowych_1.AllowBreak = true;
			this.Labelze_srodkow_budzetowych_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelze_srodkow_budzetowych_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelze_srodkow_budzetowych_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelze_srodkow_budzetowych_1.Location = new System.Drawing.Point(70, 208);
			this.Labelze_srodkow_budzetowych_1.Name = "Labelze_srodkow_budzetowych_1";
			this.Labelze_srodkow_budzetowych_1.Size = new System.Drawing.Size(125, 13);
			this.Labelze_srodkow_budzetowych_1.TabIndex = 0;
			this.Labelze_srodkow_budzetowych_1.TabStop = false;
			this.Labelze_srodkow_budzetowych_1.Text = "ze środków budżetowych";
			/* 
			 * EditVE_2_03_3_S_Kwota
			 */
			this.EditVE_2_03_3_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditVE_2_03_3_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditVE_2_03_3_S_Kwota.DecimalPlaces = 2;
			this.EditVE_2_03_3_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EditVE_2_03_3_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditVE_2_03_3_S_Kwota.Location = new System.Drawing.Point(290, 208);
			this.EditVE_2_03_3_S_Kwota.Maximum = new decimal(new int[] {
					1215752191,
					23,
					0,
					131072});
			this.EditVE_2_03_3_S_Kwota.Minimum = new decimal(new int[] {
					1215752191,
					23,
					0,
					-2147352576});
			this.EditVE_2_03_3_S_Kwota.Name = "EditVE_2_03_3_S_Kwota";
			this.EditVE_2_03_3_S_Kwota.Size = new System.Drawing.Size(112, 15);
			this.EditVE_2_03_3_S_Kwota.TabIndex = 10;
			this.EditVE_2_03_3_S_Kwota.TabStop = true;
			this.EditVE_2_03_3_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditVE_2_03_3_S_Kwota.ThousandsSeparator = true;
			this.EditVE_2_03_3_S_Kwota.Enter += new System.EventHandler(this.EditVE_2_03_3_S_Kwota_Enter);
			this.EditVE_2_03_3_S_Kwota.Validated += new System.EventHandler(this.EditVE_2_03_3_S_Kwota_Validated);
			/* 
			 * Labelw_3_kol__2
			 */
			this.Labelw_3_kol__2.AllowBreak = true;
			this.Labelw_3_kol__2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelw_3_kol__2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelw_3_kol__2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelw_3_kol__2.Location = new System.Drawing.Point(20, 221);
			this.Labelw_3_kol__2.Name = "Labelw_3_kol__2";
			this.Labelw_3_kol__2.Size = new System.Drawing.Size(42, 13);
			this.Labelw_3_kol__2.TabIndex = 0;
			this.Labelw_3_kol__2.TabStop = false;
			this.Labelw_3_kol__2.Text = "w.3 kol.";
			/* 
			 * Label_4_1
			 */
			this.Label_4_1.AllowBreak = true;
			this.Label_4_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_4_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Label_4_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_4_1.Location = new System.Drawing.Point(60, 221);
			this.Label_4_1.Name = "Label_4_1";
			this.Label_4_1.Size = new System.Drawing.Size(11, 13);
			this.Label_4_1.TabIndex = 0;
			this.Label_4_1.TabStop = false;
			this.Label_4_1.Text = "4";
			/* 
			 * Labelz_kredytu_i_pozyczek_krajowych_1
			 */
			this.Labelz_kredytu_i_pozyczek_krajowych_1.AllowBreak = true;
			this.Labelz_kredytu_i_pozyczek_krajowych_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelz_kredytu_i_pozyczek_krajowych_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelz_kredytu_i_pozyczek_krajowych_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelz_kredytu_i_pozyczek_krajowych_1.Location = new System.Drawing.Point(70, 221);
			this.Labelz_kredytu_i_pozyczek_krajowych_1.Name = "Labelz_kredytu_i_pozyczek_krajowych_1";
			this.Labelz_kredytu_i_pozyczek_krajowych_1.Size = new System.Drawing.Size(152, 13);
			this.Labelz_kredytu_i_pozyczek_krajowych_1.TabIndex = 0;
			this.Labelz_kredytu_i_pozyczek_krajowych_1.TabStop = false;
			this.Labelz_kredytu_i_pozyczek_krajowych_1.Text = "z kredytu i pożyczek krajowych";
			/* 
			 * EditVE_2_03_4_S_Kwota
			 */
			this.EditVE_2_03_4_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditVE_2_03_4_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditVE_2_03_4_S_Kwota.DecimalPlaces = 2;
			this.EditVE_2_03_4_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EditVE_2_03_4_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditVE_2_03_4_S_Kwota.Location = new System.Drawing.Point(290, 221);
			this.EditVE_2_03_4_S_Kwota.Maximum = new decimal(new int[] {
					1215752191,
					23,
					0,
					131072});
			this.EditVE_2_03_4_S_Kwota.Minimum = new decimal(new int[] {
					1215752191,
					23,
					0,
					-2147352576});
			this.EditVE_2_03_4_S_Kwota.Name = "EditVE_2_03_4_S_Kwota";
			this.EditVE_2_03_4_S_Kwota.Size = new System.Drawing.Size(112, 15);
			this.EditVE_2_03_4_S_Kwota.TabIndex = 11;
			this.EditVE_2_03_4_S_Kwota.TabStop = true;
			this.EditVE_2_03_4_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditVE_2_03_4_S_Kwota.ThousandsSeparator = true;
			this.EditVE_2_03_4_S_Kwota.Enter += new System.EventHandler(this.EditVE_2_03_4_S_Kwota_Enter);
			this.EditVE_2_03_4_S_Kwota.Validated += new System.EventHandler(this.EditVE_2_03_4_S_Kwota_Validated);
			/* 
			 * Labelw_3_kol__3
			 */
			this.Labelw_3_kol__3.AllowBreak = true;
			this.Labelw_3_kol__3.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelw_3_kol__3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelw_3_kol__3.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelw_3_kol__3.Location = new System.Drawing.Point(20, 234);
			this.Labelw_3_kol__3.Name = "Labelw_3_kol__3";
			this.Labelw_3_kol__3.Size = new System.Drawing.Size(42, 13);
			this.Labelw_3_kol__3.TabIndex = 0;
			this.Labelw_3_kol__3.TabStop = false;
			this.Labelw_3_kol__3.Text = "w.3 kol.";
			/* 
			 * Label_5_1
			 */
			this.Label_5_1.AllowBreak = true;
			this.Label_5_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_5_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Label_5_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_5_1.Location = new System.Drawing.Point(60, 234);
			this.Label_5_1.Name = "Label_5_1";
			this.Label_5_1.Size = new System.Drawing.Size(11, 13);
			this.Label_5_1.TabIndex = 0;
			this.Label_5_1.TabStop = false;
			this.Label_5_1.Text = "5";
			/* 
			 * Labelze_srodkow_z_zagranicy_ogolem_1
			 */
			this.Labelze_srodkow_z_zagranicy_ogolem_1.AllowBreak = true;
			this.Labelze_srodkow_z_zagranicy_ogolem_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelze_srodkow_z_zagranicy_ogolem_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelze_srodkow_z_zagranicy_ogolem_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelze_srodkow_z_zagranicy_ogolem_1.Location = new System.Drawing.Point(70, 234);
			this.Labelze_srodkow_z_zagranicy_ogolem_1.Name = "Labelze_srodkow_z_zagranicy_ogolem_1";
			this.Labelze_srodkow_z_zagranicy_ogolem_1.Size = new System.Drawing.Size(154, 13);
			this.Labelze_srodkow_z_zagranicy_ogolem_1.TabIndex = 0;
			this.Labelze_srodkow_z_zagranicy_ogolem_1.TabStop = false;
			this.Labelze_srodkow_z_zagranicy_ogolem_1.Text = "ze środków z zagranicy ogółem";
			/* 
			 * EditVE_2_03_5_S_Kwota
			 */
			this.EditVE_2_03_5_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditVE_2_03_5_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditVE_2_03_5_S_Kwota.DecimalPlaces = 2;
			this.EditVE_2_03_5_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EditVE_2_03_5_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditVE_2_03_5_S_Kwota.Location = new System.Drawing.Point(290, 234);
			this.EditVE_2_03_5_S_Kwota.Maximum = new decimal(new int[] {
					1215752191,
					23,
					0,
					131072});
			this.EditVE_2_03_5_S_Kwota.Minimum = new decimal(new int[] {
					1215752191,
					23,
					0,
					-2147352576});
			this.EditVE_2_03_5_S_Kwota.Name = "EditVE_2_03_5_S_Kwota";
			this.EditVE_2_03_5_S_Kwota.Size = new System.Drawing.Size(112, 15);
			this.EditVE_2_03_5_S_Kwota.TabIndex = 12;
			this.EditVE_2_03_5_S_Kwota.TabStop = true;
			this.EditVE_2_03_5_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditVE_2_03_5_S_Kwota.ThousandsSeparator = true;
			this.EditVE_2_03_5_S_Kwota.Enter += new System.EventHandler(this.EditVE_2_03_5_S_Kwota_Enter);
			this.EditVE_2_03_5_S_Kwota.Validated += new System.EventHandler(this.EditVE_2_03_5_S_Kwota_Validated);
			/* 
			 * Labelw_3_kol__4
			 */
			this.Labelw_3_kol__4.AllowBreak = true;
			this.Labelw_3_kol__4.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelw_3_kol__4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelw_3_kol__4.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelw_3_kol__4.Location = new System.Drawing.Point(20, 247);
			this.Labelw_3_kol__4.Name = "Labelw_3_kol__4";
			this.Labelw_3_kol__4.Size = new System.Drawing.Size(42, 13);
			this.Labelw_3_kol__4.TabIndex = 0;
			this.Labelw_3_kol__4.TabStop = false;
			this.Labelw_3_kol__4.Text = "w.3 kol.";
			/* 
			 * Label_6_1
			 */
			this.Label_6_1.AllowBreak = true;
			this.Label_6_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_6_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Label_6_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_6_1.Location = new System.Drawing.Point(60, 247);
			this.Label_6_1.Name = "Label_6_1";
			this.Label_6_1.Size = new System.Drawing.Size(11, 13);
			this.Label_6_1.TabIndex = 0;
			this.Label_6_1.TabStop = false;
			this.Label_6_1.Text = "6";
			/* 
			 * Labelze_srodkow_z_zagranicy_kredyt_bankowy_1
			 */
			this.Labelze_srodkow_z_zagranicy_kredyt_bankowy_1.AllowBreak = true;
			this.Labelze_srodkow_z_zagranicy_kredyt_bankowy_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelze_srodkow_z_zagranicy_kredyt_bankowy_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelze_srodkow_z_zagranicy_kredyt_bankowy_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelze_srodkow_z_zagranicy_kredyt_bankowy_1.Location = new System.Drawing.Point(70, 247);
			this.Labelze_srodkow_z_zagranicy_kredyt_bankowy_1.Name = "Labelze_srodkow_z_zagranicy_kredyt_bankowy_1";
			this.Labelze_srodkow_z_zagranicy_kredyt_bankowy_1.Size = new System.Drawing.Size(192, 13);
			this.Labelze_srodkow_z_zagranicy_kredyt_bankowy_1.TabIndex = 0;
			this.Labelze_srodkow_z_zagranicy_kredyt_bankowy_1.TabStop = false;
			this.Labelze_srodkow_z_zagranicy_kredyt_bankowy_1.Text = "ze środków z zagranicy kredyt bankowy";
			/* 
			 * EditVE_2_03_6_S_Kwota
			 */
			this.EditVE_2_03_6_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditVE_2_03_6_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditVE_2_03_6_S_Kwota.DecimalPlaces = 2;
			this.EditVE_2_03_6_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EditVE_2_03_6_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditVE_2_03_6_S_Kwota.Location = new System.Drawing.Point(290, 247);
			this.EditVE_2_03_6_S_Kwota.Maximum = new decimal(new int[] {
					1215752191,
					23,
					0,
					131072});
			this.EditVE_2_03_6_S_Kwota.Minimum = new decimal(new int[] {
					1215752191,
					23,
					0,
					-2147352576});
			this.EditVE_2_03_6_S_Kwota.Name = "EditVE_2_03_6_S_Kwota";
			this.EditVE_2_03_6_S_Kwota.Size = new System.Drawing.Size(112, 15);
			this.EditVE_2_03_6_S_Kwota.TabIndex = 13;
			this.EditVE_2_03_6_S_Kwota.TabStop = true;
			this.EditVE_2_03_6_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditVE_2_03_6_S_Kwota.ThousandsSeparator = true;
			this.EditVE_2_03_6_S_Kwota.Enter += new System.EventHandler(this.EditVE_2_03_6_S_Kwota_Enter);
			this.EditVE_2_03_6_S_Kwota.Validated += new System.EventHandler(this.EditVE_2_03_6_S_Kwota_Validated);
			/* 
			 * Labelw_3_kol__5
			 */
			this.Labelw_3_kol__5.AllowBreak = true;
			this.Labelw_3_kol__5.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelw_3_kol__5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelw_3_kol__5.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelw_3_kol__5.Location = new System.Drawing.Point(20, 260);
			this.Labelw_3_kol__5.Name = "Labelw_3_kol__5";
			this.Labelw_3_kol__5.Size = new System.Drawing.Size(42, 13);
			this.Labelw_3_kol__5.TabIndex = 0;
			this.Labelw_3_kol__5.TabStop = false;
			this.Labelw_3_kol__5.Text = "w.3 kol.";
			/* 
			 * Label_7_1
			 */
			this.Label_7_1.AllowBreak = true;
			this.Label_7_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_7_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Label_7_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_7_1.Location = new System.Drawing.Point(60, 260);
			this.Label_7_1.Name = "Label_7_1";
			this.Label_7_1.Size = new System.Drawing.Size(11, 13);
			this.Label_7_1.TabIndex = 0;
			this.Label_7_1.TabStop = false;
			this.Label_7_1.Text = "7";
			/* 
			 * Labelze_srodkow_z_innych_zrodel_razem_1
			 */
			this.Labelze_srodkow_z_innych_zrodel_razem_1.AllowBreak = true;
			this.Labelze_srodkow_z_innych_zrodel_razem_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelze_srodkow_z_innych_zrodel_razem_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelze_srodkow_z_innych_zrodel_razem_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelze_srodkow_z_innych_zrodel_razem_1.Location = new System.Drawing.Point(70, 260);
			this.Labelze_srodkow_z_innych_zrodel_razem_1.Name = "Labelze_srodkow_z_innych_zrodel_razem_1";
			this.Labelze_srodkow_z_innych_zrodel_razem_1.Size = new System.Drawing.Size(165, 13);
			this.Labelze_srodkow_z_innych_zrodel_razem_1.TabIndex = 0;
			this.Labelze_srodkow_z_innych_zrodel_razem_1.TabStop = false;
			this.Labelze_srodkow_z_innych_zrodel_razem_1.Text = "ze środków z innych źródeł razem";
			/* 
			 * EditVE_2_03_7_S_Kwota
			 */
			this.EditVE_2_03_7_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditVE_2_03_7_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditVE_2_03_7_S_Kwota.DecimalPlaces = 2;
			this.EditVE_2_03_7_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EditVE_2_03_7_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditVE_2_03_7_S_Kwota.Location = new System.Drawing.Point(290, 260);
			this.EditVE_2_03_7_S_Kwota.Maximum = new decimal(new int[] {
					1215752191,
					23,
					0,
					131072});
			this.EditVE_2_03_7_S_Kwota.Minimum = new decimal(new int[] {
					1215752191,
					23,
					0,
					-2147352576});
			this.EditVE_2_03_7_S_Kwota.Name = "EditVE_2_03_7_S_Kwota";
			this.EditVE_2_03_7_S_Kwota.Size = new System.Drawing.Size(112, 15);
			this.EditVE_2_03_7_S_Kwota.TabIndex = 14;
			this.EditVE_2_03_7_S_Kwota.TabStop = true;
			this.EditVE_2_03_7_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditVE_2_03_7_S_Kwota.ThousandsSeparator = true;
			this.EditVE_2_03_7_S_Kwota.Enter += new System.EventHandler(this.EditVE_2_03_7_S_Kwota_Enter);
			this.EditVE_2_03_7_S_Kwota.Validated += new System.EventHandler(this.EditVE_2_03_7_S_Kwota_Validated);
			/* 
			 * Labelw_3_kol__6
			 */
			this.Labelw_3_kol__6.AllowBreak = true;
			this.Labelw_3_kol__6.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelw_3_kol__6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelw_3_kol__6.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelw_3_kol__6.Location = new System.Drawing.Point(20, 273);
			this.Labelw_3_kol__6.Name = "Labelw_3_kol__6";
			this.Labelw_3_kol__6.Size = new System.Drawing.Size(42, 13);
			this.Labelw_3_kol__6.TabIndex = 0;
			this.Labelw_3_kol__6.TabStop = false;
			this.Labelw_3_kol__6.Text = "w.3 kol.";
			/* 
			 * Label_8_1
			 */
			this.Label_8_1.AllowBreak = true;
			this.Label_8_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_8_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Label_8_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_8_1.Location = new System.Drawing.Point(60, 273);
			this.Label_8_1.Name = "Label_8_1";
			this.Label_8_1.Size = new System.Drawing.Size(11, 13);
			this.Label_8_1.TabIndex = 0;
			this.Label_8_1.TabStop = false;
			this.Label_8_1.Text = "8";
			/* 
			 * Labelnaklady_nie_sfinansowane_1
			 */
			this.Labelnaklady_nie_sfinansowane_1.AllowBreak = true;
			this.Labelnaklady_nie_sfinansowane_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelnaklady_nie_sfinansowane_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelnaklady_nie_sfinansowane_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelnaklady_nie_sfinansowane_1.Location = new System.Drawing.Point(70, 273);
			this.Labelnaklady_nie_sfinansowane_1.Name = "Labelnaklady_nie_sfinansowane_1";
			this.Labelnaklady_nie_sfinansowane_1.Size = new System.Drawing.Size(129, 13);
			this.Labelnaklady_nie_sfinansowane_1.TabIndex = 0;
			this.Labelnaklady_nie_sfinansowane_1.TabStop = false;
			this.Labelnaklady_nie_sfinansowane_1.Text = "nakłady nie sfinansowane";
			/* 
			 * EditVE_2_03_8_S_Kwota
			 */
			this.EditVE_2_03_8_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditVE_2_03_8_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditVE_2_03_8_S_Kwota.DecimalPlaces = 2;
			this.EditVE_2_03_8_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EditVE_2_03_8_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditVE_2_03_8_S_Kwota.Location = new System.Drawing.Point(290, 273);
			this.EditVE_2_03_8_S_Kwota.Maximum = new decimal(new int[] {
					1215752191,
					23,
					0,
					131072});
			this.EditVE_2_03_8_S_Kwota.Minimum = new decimal(new int[] {
					1215752191,
					23,
					0,
					-2147352576});
			this.EditVE_2_03_8_S_Kwota.Name = "EditVE_2_03_8_S_Kwota";
			this.EditVE_2_03_8_S_Kwota.Size = new System.Drawing.Size(112, 15);
			this.EditVE_2_03_8_S_Kwota.TabIndex = 15;
			this.EditVE_2_03_8_S_Kwota.TabStop = true;
			this.EditVE_2_03_8_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditVE_2_03_8_S_Kwota.ThousandsSeparator = true;
			this.EditVE_2_03_8_S_Kwota.Enter += new System.EventHandler(this.EditVE_2_03_8_S_Kwota_Enter);
			this.EditVE_2_03_8_S_Kwota.Validated += new System.EventHandler(this.EditVE_2_03_8_S_Kwota_Validated);
			/* 
			 * ButtonO_K_
			 */
			this.ButtonO_K_.BackColor = System.Drawing.SystemColors.Control;
			this.ButtonO_K_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.ButtonO_K_.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ButtonO_K_.Location = new System.Drawing.Point(210, 312);
			this.ButtonO_K_.Name = "ButtonO_K_";
			this.ButtonO_K_.Size = new System.Drawing.Size(96, 23);
			this.ButtonO_K_.TabIndex = 16;
			this.ButtonO_K_.Text = "&O.K.";
			this.ButtonO_K_.Click += new System.EventHandler(this.ButtonO_K__Click);
			this.ButtonO_K_.Enter += new System.EventHandler(this.ButtonO_K__Enter);
			this.ButtonO_K_.Validated += new System.EventHandler(this.ButtonO_K__Validated);
			/* 
			 * ButtonAnuluj
			 */
			this.ButtonAnuluj.BackColor = System.Drawing.SystemColors.Control;
			this.ButtonAnuluj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.ButtonAnuluj.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ButtonAnuluj.Location = new System.Drawing.Point(330, 312);
			this.ButtonAnuluj.Name = "ButtonAnuluj";
			this.ButtonAnuluj.Size = new System.Drawing.Size(96, 23);
			this.ButtonAnuluj.TabIndex = 0;
			this.ButtonAnuluj.TabStop = false;
			this.ButtonAnuluj.Text = "&Anuluj";
			this.ButtonAnuluj.Click += new System.EventHandler(this.ButtonAnuluj_Click);
			/* 
			 * recordFinalizeControl
			 */
			this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			this.recordFinalizeControl.TabIndex = 19;
			this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
			/* 
			 * recordInitControl
			 */
			this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			/* 
			 * Wczytaj_2
			 */
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size(442, 358);
			this.Controls.Add(this.ButtonAnuluj);
			this.Controls.Add(this.ButtonO_K_);
			this.Controls.Add(this.EditVE_2_03_8_S_Kwota);
			this.Controls.Add(this.Labelnaklady_nie_sfinansowane_1);
			this.Controls.Add(this.Label_8_1);
			this.Controls.Add(this.Labelw_3_kol__6);
			this.Controls.Add(this.EditVE_2_03_7_S_Kwota);
			this.Controls.Add(this.Labelze_srodkow_z_innych_zrodel_razem_1);
			this.Controls.Add(this.Label_7_1);
			this.Controls.Add(this.Labelw_3_kol__5);
			this.Controls.Add(this.EditVE_2_03_6_S_Kwota);
			this.Controls.Add(this.Labelze_srodkow_z_zagranicy_kredyt_bankowy_1);
			this.Controls.Add(this.Label_6_1);
			this.Controls.Add(this.Labelw_3_kol__4);
			this.Controls.Add(this.EditVE_2_03_5_S_Kwota);
			this.Controls.Add(this.Labelze_srodkow_z_zagranicy_ogolem_1);
			this.Controls.Add(this.Label_5_1);
			this.Controls.Add(this.Labelw_3_kol__3);
			this.Controls.Add(this.EditVE_2_03_4_S_Kwota);
			this.Controls.Add(this.Labelz_kredytu_i_pozyczek_krajowych_1);
			this.Controls.Add(this.Label_4_1);
			this.Controls.Add(this.Labelw_3_kol__2);
			this.Controls.Add(this.EditVE_2_03_3_S_Kwota);
			this.Controls.Add(this.Labelze_srodkow_budzetowych_1);
			this.Controls.Add(this.Label_3_1);
			this.Controls.Add(this.Labelw_3_kol__1);
			this.Controls.Add(this.EditVE_2_03_2_S_Kwota);
			this.Controls.Add(this.Labelze_srodkow_wlasnych_1);
			this.Controls.Add(this.Label_2_1);
			this.Controls.Add(this.Labelw_3_kol_);
			this.Controls.Add(this.Labelmajatkowe_i_ulepszenie_istniejacych);
			this.Controls.Add(this.LabelWiersz_3_W_ww_nakladach_inwestycyjnych_zawarte_);
			this.Controls.Add(this.EditVE_2_02_8_S_Kwota);
			this.Controls.Add(this.Labelnaklady_nie_sfinansowane);
			this.Controls.Add(this.Label_8);
			this.Controls.Add(this.Labelw_2_kol__6);
			this.Controls.Add(this.EditVE_2_02_7_S_Kwota);
			this.Controls.Add(this.Labelze_srodkow_z_innych_zrodel_razem);
			this.Controls.Add(this.Label_7);
			this.Controls.Add(this.Labelw_2_kol__5);
			this.Controls.Add(this.EditVE_2_02_6_S_Kwota);
			this.Controls.Add(this.Labelze_srodkow_z_zagranicy_kredyt_bankowy);
			this.Controls.Add(this.Label_6);
			this.Controls.Add(this.Labelw_2_kol__4);
			this.Controls.Add(this.EditVE_2_02_5_S_Kwota);
			this.Controls.Add(this.Labelze_srodkow_z_zagranicy_ogolem);
			this.Controls.Add(this.Label_5);
			this.Controls.Add(this.Labelw_2_kol__3);
			this.Controls.Add(this.EditVE_2_02_4_S_Kwota);
			this.Controls.Add(this.Labelz_kredytu_i_pozyczek_krajowych);
			this.Controls.Add(this.Label_4);
			this.Controls.Add(this.Labelw_2_kol__2);
			this.Controls.Add(this.EditVE_2_02_3_S_Kwota);
			this.Controls.Add(this.Labelze_srodkow_budzetowych);
			this.Controls.Add(this.Label_3);
			this.Controls.Add(this.Labelw_2_kol__1);
			this.Controls.Add(this.EditVE_2_02_2_S_Kwota);
			this.Controls.Add(this.Labelze_srodkow_wlasnych);
			this.Controls.Add(this.Label_2);
			this.Controls.Add(this.Labelw_2_kol_);
			this.Controls.Add(this.LabelWiersz_2_Wartosc_nakladow_inwestycyjnych_srodki);
			this.Controls.Add(this.LabelDzial_2);
			this.Controls.Add(this.EditEmpty_Name);
			this.Controls.Add(this.Labelw_zlotowkach);
			this.Controls.Add(this.LabelPodaj_brakujace_dane);
			this.Controls.Add(this.LabelDZIAL_I);
			this.Controls.Add(this.LabelD_A_N_E);
			this.Controls.Add(this.LabelU_Z_U_P_E_L_N_I_J);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(178, 16);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "Wczytaj_2";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = " ";
			this.Click += new System.EventHandler(this.Wczytaj_2_Click);
			this.Shown += new System.EventHandler(this.Wczytaj_2_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
