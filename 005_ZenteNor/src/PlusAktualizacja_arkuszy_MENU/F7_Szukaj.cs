/*
 * Shows a modal search dialog with five search modes. It pre-selects a mode from the `v_klucz`
 * value two parent levels up, lets the user fill in only the key fields that mode uses, and runs
 * one of five child search tasks when the dialog is confirmed. Every field setter raises an update
 * event that calls BindControls, which re-derives which editors are enabled from `v_jak`. Keys,
 * button clicks and tab navigation all go into one key buffer, and ProcessKeys drains it; it also
 * forwards keys to any child task or helper program created so far. Run must be called before any
 * handler fires, because every handler reads `executionControl`.
 */
using ZenteNor;
using ZenteNor.AllPrograms;
using RalsaDex;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ZenteNor.PlusAktualizacja_arkuszy_MENU {
	public partial class F7_Szukaj: Form {

		// ===  F7_Szukaj  ===
		public F7_Szukaj() {
			InitializeComponent();
			RegisterFields();
		}

		/// <summary>
		/// Use this constructor (through Provide) whenever the dialog is run, because
		/// TaskInitialize, RowFinalize and BindControls all read `parent.parent`.
		/// </summary>
		public F7_Szukaj(Browse parentControl) {
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
		}

		// === Fields ===
		public ExecutionControl executionControl;		// flow execution control
		/// <summary>
		/// Name-based access to this form's fields, filled by RegisterFields; each entry pairs a
		/// getter, an event-raising setter, a raw setter and a dirty-flag getter.
		/// </summary>
		public FieldStack reflect;		// reflection data stack
		private IContainer components;

		public WideLabel LabelNr_arkusza;
		/// <summary>
		/// The launching Browse program; its own parent supplies the initial search key, the
		/// modification switch and the inventory-number mask.
		/// </summary>
		[ParentProgram(false, true)]
		// single instance of a parent program record
		public Browse parent;

		// Edit controls
		public NumberEditor Editv_Nr_Akr;		// name: v-Nr_Akr, type: numeric		
		public WideLabel LabelLiczba_porz_;		// name: Liczba_porz_, type: numeric		
		public NumberEditor Editv_LP;		// name: v-LP, type: numeric		
		public WideLabel LabelZaklad;		// name: Zaklad, type: numeric		
		public NumberEditor Editv_Zak_SY_zakladu_Z;		// name: v-Zak/SY_zakladu_Z, type: table number		
		public WideLabel LabelStan_koszt_;		// name: Stan_koszt_, type: numeric		
		public NumberEditor Editv_Stan_Konto_anal_;		// name: v-Stan/Konto_anal_, type: table number		
		public WideLabel LabelMater_odp_;		// name: Mater_odp_, type: numeric		
		public NumberEditor Editv_MatOdp_Konto_anal_;		// name: v-MatOdp/Konto_anal_, type: table number		
		public WideLabel LabelKRST;		// name: KRST, type: numeric		
		public NumberEditor Editv_KRST_KRST;		// name: v-KRST/KRST, type: table number		
		public WideLabel LabelNr_inw_;		// name: Nr_inw_, type: alpha		
		public TextEditor Editv_NrInw_S_Indeks;		// name: v-NrInw/S_Indeks, type: table text		
		public MultiRadioButton RadioPanelv_jak;		// name: v-jak, type: alpha		
		public WideButton ButtonO_K_;		// name: ButtonO_K_, type: alpha		
		public WideButton ButtonAnuluj;		// name: ButtonAnuluj, type: alpha		
		/// <summary>
		/// Off-screen cursor park control, hidden by RowInitialize and shown again by PerformGUI
		/// when navigation runs past the last field.
		/// </summary>
		public CursorParkControl recordInitControl;
		/// <summary>
		/// One slot per search mode. Each slot is created only when that mode runs, so every later
		/// call checks it for null before forwarding keys, termination or form closing.
		/// </summary>
		public LP TaskLP;
		public KRST_Nr TaskKRST_Nr;
		public Nr TaskNr;
		public Z_S_M_K_N TaskZ_S_M_K_N;
		public Z_S_M_N TaskZ_S_M_N;
		/// <summary>
		/// Off-screen control with the highest tab index (14); PerformGUI treats reaching it as the
		/// end of the record.
		/// </summary>
		public CursorParkControl recordFinalizeControl;

		// Exposed properties
		public virtual string Formatv_jak { 
			get {
				// Output format
				return "X";
			}
		}		

		/// <summary>
		/// Format passed to Language.ZeroStr by the setter, so values are compared and stored in
		/// their normalised form.
		/// </summary>
		private const string format_v_jak = "X";		// Data recieving format string for property v_jak		
		public string field_v_jak = Language.ZeroStr("", "X");		// data recieving field for property v_jak		
		public bool isDirty_v_jak;		// dirty status flag for property v_jak		
		/// <summary>
		/// Descriptions of the five modes, in the same order as the radio panel items. The leading
		/// digit of each is the value `v_jak` holds for that mode.
		/// </summary>
		public string[] range_v_jak = new string[] { "1 Nr arkusza+LP", "2 KRŚT+Nr inw.", "3 Nr inw.", "4 Zakł+Stan.koszt.+Mater.odp.+KRŚT+Nr inw.", "5 Zakł+Stan.Koszt.+Mater.odp.+Nr inw." };

		/// <summary>
		/// The selected search mode, "1" to "5". The setter normalises the incoming value before
		/// comparing it. Only a real change sets the dirty flag and raises the event, so repeated
		/// assignments of the same value do not re-bind the controls.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_jak {
			get {
				return field_v_jak;
			} set {
				if (field_v_jak != Language.ZeroStr(value, "X")) {
					field_v_jak = Language.ZeroStr(value, "X");
					isDirty_v_jak = true;
					if (eventUpdate_v_jak != null) {
						eventUpdate_v_jak(this, null);
					}
				}
			}
		}
		
		// event for data binding
		public event EventHandler eventUpdate_v_jak = null;		

		public virtual string Formatv_Nr_Akr { 
			get {
				// Output format
				return format_v_Nr_Akr;
			}
		}		

		public int field_v_Nr_Akr;		// data recieving field for property v_Nr_Akr		
		public bool isDirty_v_Nr_Akr;		// dirty status flag for property v_Nr_Akr		

		/// <summary>
		/// Sheet number typed in mode 1. A changed value marks the field dirty and raises the
		/// update event that triggers BindControls.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int v_Nr_Akr {
			get {
				return field_v_Nr_Akr;
			} set {
				if (field_v_Nr_Akr != value) {
					field_v_Nr_Akr = value;
					isDirty_v_Nr_Akr = true;
					if (eventUpdate_v_Nr_Akr != null) {
						eventUpdate_v_Nr_Akr(this, null);
					}
				}
			}
		}
		
		/// <summary>
		/// Text view of `v_Nr_Akr`. It formats with `###` and parses back through Language.ValInt,
		/// so writing the string goes through the int setter and its dirty and event logic.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_Nr_Akr_String { 
			get {
				return Language.Str(v_Nr_Akr, format_v_Nr_Akr);
			} set {
				v_Nr_Akr = Language.ValInt(value, format_v_Nr_Akr, null, 0);
			}
		}

		/// <summary>
		/// Three digit places, matching the editor's 0 to 999 range.
		/// </summary>
		private const string format_v_Nr_Akr = "###";		// Data recieving format string for property v_Nr_Akr		
		
		// event for data binding
		public event EventHandler eventUpdate_v_Nr_Akr = null;		

		public virtual string Formatv_LP { 
			get {
				// Output format
				return format_v_LP;
			}
		}		

		public int field_v_LP;		// data recieving field for property v_LP		
		public bool isDirty_v_LP;		// dirty status flag for property v_LP		

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int v_LP {
			get {
				return field_v_LP;
			} set {
				if (field_v_LP != value) {
					field_v_LP = value;
					isDirty_v_LP = true;
					if (eventUpdate_v_LP != null) {
						eventUpdate_v_LP(this, null);
					}
				}
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_LP_String { 
			get {
				return Language.Str(v_LP, format_v_LP);
			} set {
				v_LP = Language.ValInt(value, format_v_LP, null, 0);
			}
		}

		/// <summary>
		/// Five digit places, matching the LP editor's 0 to 99999 range.
		/// </summary>
		private const string format_v_LP = "#####";		// Data recieving format string for property v_LP		
		
		// event for data binding
		public event EventHandler eventUpdate_v_LP = null;		

		// data table for v_Zak
		private DataSY_zakladu_Z data_v_Zak = new DataSY_zakladu_Z();		

		/// <summary>
		/// Table-backed key fields (plant, two analytic accounts, KRST, inventory number) live in
		/// data objects. Each object carries its own value, dirty flag and update event, wired up
		/// in the registration methods below.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataSY_zakladu_Z v_Zak {
			get {
				return data_v_Zak;
			}
		}
		 
		// data table for v_Stan
		private DataKonto_anal_ data_v_Stan = new DataKonto_anal_();		

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataKonto_anal_ v_Stan {
			get {
				return data_v_Stan;
			}
		}
		 
		// data table for v_MatOdp
		private DataKonto_anal_ data_v_MatOdp = new DataKonto_anal_();		

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataKonto_anal_ v_MatOdp {
			get {
				return data_v_MatOdp;
			}
		}
		 
		// data table for v_KRST
		private DataKRST data_v_KRST = new DataKRST();		

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataKRST v_KRST {
			get {
				return data_v_KRST;
			}
		}
		 
		// data table for v_NrInw
		private DataS_Indeks data_v_NrInw = new DataS_Indeks();		

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Indeks v_NrInw {
			get {
				return data_v_NrInw;
			}
		}
		 
		public virtual string FormatvButtonOK { 
			get {
				// Output format
				return format_vButtonOK;
			}
		}		

		/// <summary>
		/// Caption source for the OK button. BindControls formats it with `&amp;O.K.` into the
		/// button text.
		/// </summary>
		public string field_vButtonOK = Language.ZeroStr("", "XXXXXXX");		// data recieving field for property vButtonOK		
		public bool isDirty_vButtonOK;		// dirty status flag for property vButtonOK		

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vButtonOK {
			get {
				return field_vButtonOK;
			} set {
				if (field_vButtonOK != Language.ZeroStr(value, format_vButtonOK)) {
					field_vButtonOK = Language.ZeroStr(value, format_vButtonOK);
					isDirty_vButtonOK = true;
					if (eventUpdate_vButtonOK != null) {
						eventUpdate_vButtonOK(this, null);
					}
				}
			}
		}
		
		private const string format_vButtonOK = "XXXXXXX";		// Data recieving format string for property vButtonOK		
		
		// event for data binding
		public event EventHandler eventUpdate_vButtonOK = null;		

		// data table for vOK
		private DataTak_Nie_P data_vOK = new DataTak_Nie_P();		

		/// <summary>
		/// Yes/no result returned by the OK helper program. RowFinalize runs a search only while
		/// its `Tak_Nie_P` is true.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataTak_Nie_P vOK {
			get {
				return data_vOK;
			}
		}
		 
		/// <summary>
		/// Helper programs resolved from the class repository on first use: one handles OK and one
		/// handles cancel. Terminate, CloseForm and ProcessKeys skip them while they are null.
		/// </summary>
		public INacisnietoButtonOK ProgNacisnietoButtonOK;
		public IPlusiNacisnij_klawisz ProgPlusiNacisnij_klawisz;

	} // F7_Szukaj
} // AMor.PlusAktualizacja_arkuszy_MENU

namespace ZenteNor.PlusAktualizacja_arkuszy_MENU { // F7_Szukaj Methods
	public partial class F7_Szukaj: Form {

		// === RegisterUpdateHandlers ===
		private void RegisterUpdateHandlers() {
			// Registers field update event handlers
			eventUpdate_v_jak += BindControls;
			// Every field's update event, including the table-backed ones, is routed to
			// BindControls, so any value change re-applies enabled states and values to the
			// editors.
			eventUpdate_v_Nr_Akr += BindControls;
			eventUpdate_v_LP += BindControls;
			v_Zak.eventUpdate_SY_zakladu_Z += BindControls;
			v_Stan.eventUpdate_Konto_anal_ += BindControls;
			v_MatOdp.eventUpdate_Konto_anal_ += BindControls;
			v_KRST.eventUpdate_KRST += BindControls;
			v_NrInw.eventUpdate_S_Indeks += BindControls;
			eventUpdate_vButtonOK += BindControls;
			vOK.eventUpdate_Tak_Nie_P += BindControls;
		}

		// === UnregisterUpdateHandlers ===
		private void UnregisterUpdateHandlers() {
			// Unregisters field update event handlers
			eventUpdate_v_jak -= BindControls;
			// Mirror of RegisterUpdateHandlers. Terminate calls it so that late value changes no
			// longer touch the form's controls.
			eventUpdate_v_Nr_Akr -= BindControls;
			eventUpdate_v_LP -= BindControls;
			v_Zak.eventUpdate_SY_zakladu_Z -= BindControls;
			v_Stan.eventUpdate_Konto_anal_ -= BindControls;
			v_MatOdp.eventUpdate_Konto_anal_ -= BindControls;
			v_KRST.eventUpdate_KRST -= BindControls;
			v_NrInw.eventUpdate_S_Indeks -= BindControls;
			eventUpdate_vButtonOK -= BindControls;
			vOK.eventUpdate_Tak_Nie_P -= BindControls;
		}

		// === RegisterFields ===
		private void RegisterFields() {
			// Registration order follows the field order of the form. The table-backed fields
			// register themselves under the given prefixes rather than through explicit delegates.
			reflect = new FieldStack(this, false);
			reflect.Register("v-jak", null, typeof(string), delegate() {
				return v_jak;
			}, delegate(object val) {
				v_jak = (string)val;
			}, delegate(object val) {
				// The third delegate writes the backing field directly, bypassing the dirty flag
				// and the update event; the second goes through the property and so triggers both.
				field_v_jak = (string)val;
			}, delegate() {
				return isDirty_v_jak;
			});
			reflect.Register("v-Nr Akr", null, typeof(int), delegate() {
				return v_Nr_Akr;
			}, delegate(object val) {
				v_Nr_Akr = (int)val;
			}, delegate(object val) {
				field_v_Nr_Akr = (int)val;
			}, delegate() {
				return isDirty_v_Nr_Akr;
			});
			reflect.Register("v-LP", null, typeof(int), delegate() {
				return v_LP;
			}, delegate(object val) {
				v_LP = (int)val;
			}, delegate(object val) {
				field_v_LP = (int)val;
			}, delegate() {
				return isDirty_v_LP;
			});
			// Each data object adds its own entries to `reflect` under the given prefix.
			data_v_Zak.Register(reflect, "v-Zak");
			data_v_Stan.Register(reflect, "v-Stan");
			data_v_MatOdp.Register(reflect, "v-MatOdp");
			data_v_KRST.Register(reflect, "v-KRST");
			data_v_NrInw.Register(reflect, "v-NrInw");
			reflect.Register("vButtonOK", null, typeof(string), delegate() {
				return vButtonOK;
			}, delegate(object val) {
				vButtonOK = (string)val;
			}, delegate(object val) {
				field_vButtonOK = (string)val;
			}, delegate() {
				return isDirty_vButtonOK;
			});
			data_vOK.Register(reflect, "vOK");
		}

		// === ResetDirty ===
		private void ResetDirty() {
			// Reset dirty flags of all fields in the form
			isDirty_v_jak = false;
			// Called after each row load, so only edits made after that point make IsDirty report
			// true.
			isDirty_v_Nr_Akr = false;
			isDirty_v_LP = false;
			v_Zak.isDirty_SY_zakladu_Z = false;
			v_Stan.isDirty_Konto_anal_ = false;
			v_MatOdp.isDirty_Konto_anal_ = false;
			v_KRST.isDirty_KRST = false;
			v_NrInw.isDirty_S_Indeks = false;
			isDirty_vButtonOK = false;
			vOK.isDirty_Tak_Nie_P = false;
		}

		// === IsDirty ===
		private bool IsDirty() {
			// Test dirty status flags of all fields in the form
			bool result = false;
			// Ors every dirty flag; one changed field is enough for Terminate and RowLoadData to
			// call RowFinalize.
			result = result || isDirty_v_jak;
			result = result || isDirty_v_Nr_Akr;
			result = result || isDirty_v_LP;
			result = result || v_Zak.isDirty_SY_zakladu_Z;
			result = result || v_Stan.isDirty_Konto_anal_;
			result = result || v_MatOdp.isDirty_Konto_anal_;
			result = result || v_KRST.isDirty_KRST;
			result = result || v_NrInw.isDirty_S_Indeks;
			result = result || isDirty_vButtonOK;
			result = result || vOK.isDirty_Tak_Nie_P;
			return result;
		}

		// === Provide ===
		public static F7_Szukaj Provide(Browse parentControl) {
			// Factory used by callers instead of the constructor; it always attaches the given
			// Browse as parent.
			return new F7_Szukaj(parentControl);
		}

		// === TaskInitialize ===
		private void TaskInitialize() {
			// Binding is switched off around the assignment, so the update event raised by the
			// setter reaches a BindControls that returns at once.
			executionControl.BindControls = false;
			// Maps the parent's key to a search mode: 1 gives "1", 3 gives "2", 4 gives "3", 7
			// gives "4", and any other key gives "5". For example, `v_klucz` = 2 selects mode "5".
			v_jak = parent.parent.v_klucz == 1 ? "1" : parent.parent.v_klucz == 3 ? "2" : parent.parent.v_klucz == 4 ? "3" : parent.parent.v_klucz == 7 ? "4" : "5";
			executionControl.BindControls = true;
		}

		// === TaskFinalize ===
		public virtual void TaskFinalize() {
			// Runs once: after the first call `IsActive` is false and later calls return
			// immediately.
			if (!executionControl.IsActive) {
				return;
			}
			executionControl.IsActive = false;
		}

		// === RowInitialize ===
		public virtual void RowInitialize() {
			// Clearing `FinalizeRecord` re-arms RowFinalize for the newly loaded record.
			recordInitControl.Visible = false;
			executionControl.FinalizeRecord = false;
			ProcessKeys(true);
		}

		// === RowFinalize ===
		public virtual void RowFinalize() {
			// The flag makes RowFinalize run at most once per loaded record, even though
			// PerformGUI, RowLoadData and Terminate can all reach it.
			if (executionControl.FinalizeRecord == true) {
				return;
			}
			// Set finalization flag to ignore subsequent calls to this method
			executionControl.FinalizeRecord = true;
			// Nothing is searched unless the OK helper has set `vOK` to true. A cancelled dialog
			// skips straight to the final key processing.
			if (vOK.Tak_Nie_P == true) {
				// Exactly one branch matches a given mode. Each branch creates and runs that
				// mode's child task, then drains keys the task may have queued.
				if (Strings.StrEquals(v_jak, "1")) {
					TaskLP = LP.Provide(this);
					TaskLP.Run();
					ProcessKeys(true);
				}
				if (Strings.StrEquals(v_jak, "2")) {
					TaskKRST_Nr = KRST_Nr.Provide(this);
					TaskKRST_Nr.Run();
					ProcessKeys(true);
				}
				if (Strings.StrEquals(v_jak, "3")) {
					TaskNr = Nr.Provide(this);
					TaskNr.Run();
					ProcessKeys(true);
				}
				if (Strings.StrEquals(v_jak, "4")) {
					TaskZ_S_M_K_N = Z_S_M_K_N.Provide(this);
					TaskZ_S_M_K_N.Run();
					ProcessKeys(true);
				}
				if (Strings.StrEquals(v_jak, "5")) {
					TaskZ_S_M_N = Z_S_M_N.Provide(this);
					TaskZ_S_M_N.Run();
					ProcessKeys(true);
				}
				// In modification mode an Esc key is queued after the search, so the key
				// processing that follows can act on it.
				if (parent.parent.v_modyfikacja) {
					Keyboard.KeyPut(EventDefs.KeyEsc);
				}
			}
			// Drains whatever keys the search tasks or the queued Esc left in the buffer.
			ProcessKeys(true);
		}

		// === EventCustomActivationUser_Action_20 ===
		// event handler for control activation
		public virtual void EventCustomActivationUser_Action_20() {
			// Resolves the OK helper through the repository, passes it the current `vOK` answer,
			// and stores its returned answer back in `vOK` for RowFinalize to read.
			ProgNacisnietoButtonOK = KMPRuntime.Flow.ClassRepository.Repository.Provide<INacisnietoButtonOK>(this);
			ProgNacisnietoButtonOK.Run(vOK.Tak_Nie_P);
			vOK.Tak_Nie_P = ProgNacisnietoButtonOK.RET_BylOK.Tak_Nie_P;
			// The two passes drain keys the helper may have queued, including keys added while the
			// first pass ran.
			ProcessKeys(true);
			ProcessKeys(true);
		}

		// === EventCustomActivationUser_Action_19 ===
		// event handler for control activation
		public virtual void EventCustomActivationUser_Action_19() {
			// The cancel helper is given the Esc key; whatever it queues is then drained by the
			// ProcessKeys calls below.
			ProgPlusiNacisnij_klawisz = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusiNacisnij_klawisz>(this);
			ProgPlusiNacisnij_klawisz.Run(EventDefs.KeyEsc);
			ProcessKeys(true);
			ProcessKeys(true);
		}

		// === Run ===
		public virtual void Run() {
			// Wires the execution control to this form: PerformGUI drives navigation,
			// InitializeForm runs when the form is set up, and Terminate runs when the task ends.
			executionControl = new ExecutionControl('M', true, true, true, true) {
				Flow = new GUIFlowControl(PerformGUI),
				FormInitMethod = InitializeForm,
				TerminateMethod = Terminate
			};
			// Handlers must be in place before the dialog shows, because InitializeForm binds
			// controls during ShowDialog.
			RegisterUpdateHandlers();
			// Modal: returns only after the form closes.
			executionControl.ShowDialog(this);
		}
		public virtual void Terminate() {
			// Guards against re-entry: Terminate is reached from key events, from PerformGUI, from
			// InitializeForm and from OnClosed, and it must run once.
			if (executionControl.IsTerminating == true) {
				return;
			}
			// Set termination flag to ignore subsequent calls to this method
			executionControl.IsTerminating = true;
			// Finalize the current record if it was edited
			if (executionControl.IsEditing == true && IsDirty()) {
				// Edits not yet finalised still trigger a search here. RowFinalize's own flag
				// keeps it from running twice.
				RowFinalize();
			}
			// Finalize task before closing form, FormTerminate
			TaskFinalize();
			// Child tasks and helpers are terminated in creation-slot order; those never created
			// are skipped.
			if (TaskLP != null) {
				TaskLP.Terminate();
			}
			if (TaskKRST_Nr != null) {
				TaskKRST_Nr.Terminate();
			}
			if (TaskNr != null) {
				TaskNr.Terminate();
			}
			if (TaskZ_S_M_K_N != null) {
				TaskZ_S_M_K_N.Terminate();
			}
			if (TaskZ_S_M_N != null) {
				TaskZ_S_M_N.Terminate();
			}
			if (ProgNacisnietoButtonOK != null) {
				ProgNacisnietoButtonOK.Terminate();
			}
			if (ProgPlusiNacisnij_klawisz != null) {
				ProgPlusiNacisnij_klawisz.Terminate();
			}
			// Clear control bindings before closing form, Form Closed
			executionControl.IsActive = false;
			// Unregister binding event handlers
			UnregisterUpdateHandlers();
			// Close form before stack check
			CloseForm();
		}
		protected override void OnClosed(EventArgs e) {
			// Setting `IsOnClosed` first stops CloseForm from calling Close again while the form
			// is already closing.
			executionControl.IsOnClosed = true;
			// When Terminate already ran (for example because it called Close), the
			// `IsTerminating` guard makes this call return at once.
			Terminate();
			// Returns focus to the parent form once this dialog is gone.
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}

		// === CloseForm ===
		public virtual void CloseForm() {
			// Child forms are closed before this form so none of them outlives the dialog.
			if (TaskLP != null) {
				TaskLP.CloseForm();
			}
			if (TaskKRST_Nr != null) {
				TaskKRST_Nr.CloseForm();
			}
			if (TaskNr != null) {
				TaskNr.CloseForm();
			}
			if (TaskZ_S_M_K_N != null) {
				TaskZ_S_M_K_N.CloseForm();
			}
			if (TaskZ_S_M_N != null) {
				TaskZ_S_M_N.CloseForm();
			}
			if (ProgNacisnietoButtonOK != null) {
				ProgNacisnietoButtonOK.CloseForm();
			}
			if (ProgPlusiNacisnij_klawisz != null) {
				ProgPlusiNacisnij_klawisz.CloseForm();
			}
			// Close form before exiting task
			if (Visible == true && executionControl.IsOnClosed != true) {
				// Close is skipped when the form is hidden or already inside OnClosed; otherwise
				// Close would re-enter OnClosed and Terminate.
				Close();
			}
		}

		// === F7_Szukaj_Click ===
		private void F7_Szukaj_Click(object sender, EventArgs e) {
			// Screen click event
			// Return focus to current control if disabled
			if (executionControl.IsActive) {
				// A click on the form background would otherwise leave focus on no control; focus
				// is put back on the current one.
				executionControl.FocusCurrent();
			}
		}

		// === RowLoadData ===
		public virtual bool RowLoadData(int RowNumber) {
			Boolean result;
			bool ResumeControls;
			// Keys stay disabled while the row reloads, so ProcessKeys does not consume input
			// mid-load; every exit path re-enables them.
			executionControl.DisableKeys = true;
			// Pending edits on a loaded row are finalised before anything else. This is how a
			// search runs when navigation or refresh leaves a dirty record.
			if (executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1) {
				RowFinalize();
			}
			ResumeControls = true;
			// A row is loaded only while `CurrentDataRow` is -1. Once row 0 is loaded, every later
			// call returns false, and callers such as PerformGUI and the cancel and refresh events
			// treat that as a reason to terminate.
			if (executionControl.CurrentDataRow != -1 && ResumeControls) {
				executionControl.DisableKeys = false;
				return false;
			}
			// Binding is off while the data initialises, so handler churn in DataInitialize cannot
			// update half-set controls.
			executionControl.BindControls = false;
			// Storing the row number here is what makes the next RowLoadData call return false.
			result = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			executionControl.BindControls = true;
			// DataInitialize always returns true, so the else branch is the only path that does
			// not call RowInitialize.
			if (result) {
				BindControls();
				ResetDirty();
				executionControl.DisableKeys = false;
				// RowInitialize can process keys that change fields, so the controls are bound
				// once before it and once after it.
				RowInitialize();
				BindControls();
				return true;
			} else {
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}

		// === DataInitialize ===
		private bool DataInitialize(int RowNumber) {
			// Unregister update handlers during dataloop reset to prevent feedback during invalid states
			UnregisterUpdateHandlers();
			// Re-register update handlers after reset
			RegisterUpdateHandlers();
			// Removing the handlers before adding them again leaves exactly one subscription per
			// event, rather than the two that Run's earlier registration plus this call would
			// otherwise leave.
			return true;
		}

		// === ProcessKeys ===
		public virtual bool ProcessKeys(bool sendKeyBack) {
			try {
				// Keys go to the child tasks and helpers first, so a running search or helper
				// consumes its own input before this form does.
				if (TaskLP != null) {
					TaskLP.ProcessKeys(sendKeyBack);
				}
				if (TaskKRST_Nr != null) {
					TaskKRST_Nr.ProcessKeys(sendKeyBack);
				}
				if (TaskNr != null) {
					TaskNr.ProcessKeys(sendKeyBack);
				}
				if (TaskZ_S_M_K_N != null) {
					TaskZ_S_M_K_N.ProcessKeys(sendKeyBack);
				}
				if (TaskZ_S_M_N != null) {
					TaskZ_S_M_N.ProcessKeys(sendKeyBack);
				}
				if (ProgNacisnietoButtonOK != null) {
					ProgNacisnietoButtonOK.ProcessKeys(sendKeyBack);
				}
				if (ProgPlusiNacisnij_klawisz != null) {
					ProgPlusiNacisnij_klawisz.ProcessKeys(sendKeyBack);
				}
				// Clear key buffer if task is suspended.
				if (executionControl.CanAcceptKeys(this, recordInitControl) == false) {
					// While the task cannot accept keys, buffered keys are discarded rather than
					// held until later.
					Keyboard.KeyClear();
					return false;
				}
				// Marking keys disabled during dispatch keeps nested handlers from reading the
				// buffer; the finally block always clears it.
				executionControl.DisableKeys = true;
				// Peeking first lets an empty buffer end the call, and with it the recursive drain
				// below, without removing anything.
				string Key = Keyboard.PeekKeyBuffer();
				if (string.IsNullOrEmpty(Key)) {
					return false;
				}
				// Retrieve next key from key stack.
				Key = Keyboard.PoolKeyBuffer();
				// Each handled key is set to null, so no later check or the send-back step acts on
				// it again.
				if (Keyboard.IsEventKey(Key, EventDefs.EventUserAction20)) {
					EventCustomActivationUser_Action_20(); Key = null;
				}
				if (Keyboard.IsEventKey(Key, EventDefs.EventUserAction19)) {
					EventCustomActivationUser_Action_19(); Key = null;
				}
				// Pass event key to main menu.
				if (Main_Program.Main_Program.This.ProcessKeys(Key, this)) {
					// The main menu program gets the key next; if it handles the key, this form
					// ignores it.
					Key = null;
				}
				// System menu close event
				if (Keyboard.IsEventKey(Key, EventDefs.EventClose)) {
					Terminate(); Key = null;
				}
				// Revert event, Reload row from database.
				if (Keyboard.IsEventKey(Key, EventDefs.EventCancel)) {
					// Cancel and refresh reload row 0. After the first load that returns false, so
					// both end the dialog through Terminate.
					if (RowLoadData(0)) {
						BindControls();
					} else {
						Terminate();
					}
					Key = null;
				}
				// End of task event
				if (Keyboard.IsEventKey(Key, EventDefs.EventExit)) {
					Terminate(); Key = null;
				}
				// View refresh event, reload current row
				if (Keyboard.IsEventKey(Key, EventDefs.EventViewRefresh)) {
					if (RowLoadData(0)) {
						BindControls();
					} else {
						Terminate();
					}
					Key = null;
				}
				// Previous field event, select the previous control in the tab chain
				if (Keyboard.IsEventKey(Key, EventDefs.EventPreviousField)) {
					// Shift+Tab is sent only when the active control does not consume the key
					// itself.
					if (Keyboard.AcceptsKey(Key, this.ActiveControl) == false) {
						Keyboard.SendShiftTabKey();
					}
					Key = null;
				}
				// Next field event, select the next control in the tab chain
				if (Keyboard.IsEventKey(Key, EventDefs.EventNextField)) {
					// When focus moves forward and the key must not be sent back (the
					// ProcessCmdKey path), returning true tells Windows the key was handled.
					if (Keyboard.AcceptsKey(Key, this.ActiveControl) == false && this.SelectNextControl(this.ActiveControl, true, true, true, true) && sendKeyBack == false) {
						return true;
					}
					Key = null;
				}
				// Any key left unhandled is offered to the global handler, which returns whatever
				// it leaves unprocessed.
				Key = GlobalEventHandler.HandleGlobalEvents(Key);
				// Send key back to OS if there is one left.
				if (sendKeyBack == true && Key != null) {
					// Only calls made with `sendKeyBack` true return leftover keys to the OS;
					// ProcessCmdKey passes false and lets Windows continue with the key instead.
					Keyboard.SendKeys(Key);
				}
			} finally {
				// Runs on every path out of the try block, including the early returns.
				executionControl.DisableKeys = false;
			}
			// Call ProcessKeys method again to clear key buffer.
			ProcessKeys(sendKeyBack);
			// The recursive call above repeats until the buffer is empty or the task stops
			// accepting keys; the early returns inside the try block end that recursion.
			return false;
		}

		// === InitializeForm ===
		// Form initialization method called by TaskControl.Run
		private void InitializeForm() {
			// TaskAction, task
			TaskInitialize();
			Boolean result = true;
			// Loads row 0. Its result decides below whether the dialog stays open.
			result = RowLoadData(0);
			// Starts the navigation flow at whichever control has focus after loading.
			executionControl.ExecuteFlow(this, null, this.ActiveControl);
			BindControls();
			// Exit task if no rows in DataEntry.
			if (result == false) {
				// A failed first load leaves the dialog with nothing to edit, so it closes at
				// once.
				Terminate();
			}
		}

		// === F7_Szukaj_Shown ===
		// Event triggered when form is made visible.
		private void F7_Szukaj_Shown(object sender, EventArgs e) {

		}

		// === PerformGUI ===
		// Flow of GUI elements during navigation.
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard) {
			// Tabbing onto the off-screen finalize control (tab index 14) marks the end of the
			// record.
			if (tabIndex == recordFinalizeControl.TabIndex) {
				recordInitControl.Visible = true;
				executionControl.CurrentControl = recordInitControl;
				// Moves focus from the init control to the first tab stop in the form.
				this.SelectNextControl(this, true, true, true, true);
				// Resume task at initial record.
				if (RowLoadData(executionControl.CurrentDataRow + 1) == false) {
					// Asks for row `CurrentDataRow + 1`. For example, with row 0 loaded it
					// requests row 1; that call first finalises any dirty edits, then returns
					// false, so the dialog terminates after running the search.
					Terminate();
				}
			}
			return true;
		}

		// === F7_Szukaj_KeyDown ===
		// Capture special keys before they get processed by a control.
		private void F7_Szukaj_KeyDown(object sender, KeyEventArgs e) {
			// The key is buffered and processed without being sent back, so the focused control
			// still receives it normally.
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}

		// === BindControls ===
		// triggered by data update
		public virtual void BindControls(object sender, EventArgs e) {
			BindControls();
		}

		// === BindControls ===
		// Data binding event
		private void BindControls() {
			// Returns early while the execution control is missing or binding is switched off, as
			// during TaskInitialize and row loading.
			if (executionControl == null || executionControl.BindControls != true) {
				return;
			}
			// Hides the title bar's system buttons each time the controls are bound.
			ControlBox = false;
			// Enabled, TabStop and look follow the mode: sheet number and LP for mode "1"; plant
			// and both analytic accounts for "4" and "5"; KRST for "2" and "4"; inventory number
			// for "2" to "5". For example, mode "3" leaves only the inventory-number editor
			// active.
			Editv_Nr_Akr.Enabled = Strings.StrEquals(v_jak, "1");
			Editv_Nr_Akr.TabStop = Strings.StrEquals(v_jak, "1");
			Editv_Nr_Akr.EnabledLook = Strings.StrEquals(v_jak, "1");
			Editv_Nr_Akr.ReadOnly = executionControl.IsSelectMode;
			// Values are widened to decimal for the numeric editors and written only when they
			// differ, so rebinding does not disturb text the user is typing.
			decimal SY__v_Nr_Akr = v_Nr_Akr;
			Editv_Nr_Akr.SetValueIfDifferent(SY__v_Nr_Akr);
			Editv_LP.Enabled = Strings.StrEquals(v_jak, "1");
			Editv_LP.TabStop = Strings.StrEquals(v_jak, "1");
			Editv_LP.EnabledLook = Strings.StrEquals(v_jak, "1");
			Editv_LP.ReadOnly = executionControl.IsSelectMode;
			decimal SY__v_LP = v_LP;
			Editv_LP.SetValueIfDifferent(SY__v_LP);
			Editv_Zak_SY_zakladu_Z.Enabled = Strings.StrEquals(v_jak, "4") || Strings.StrEquals(v_jak, "5");
			Editv_Zak_SY_zakladu_Z.TabStop = Strings.StrEquals(v_jak, "4") || Strings.StrEquals(v_jak, "5");
			Editv_Zak_SY_zakladu_Z.EnabledLook = Strings.StrEquals(v_jak, "4") || Strings.StrEquals(v_jak, "5");
			Editv_Zak_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
			decimal SY__v_Zak_SY_zakladu_Z = v_Zak.SY_zakladu_Z;
			Editv_Zak_SY_zakladu_Z.SetValueIfDifferent(SY__v_Zak_SY_zakladu_Z);
			Editv_Stan_Konto_anal_.Enabled = Strings.StrEquals(v_jak, "4") || Strings.StrEquals(v_jak, "5");
			Editv_Stan_Konto_anal_.TabStop = Strings.StrEquals(v_jak, "4") || Strings.StrEquals(v_jak, "5");
			Editv_Stan_Konto_anal_.EnabledLook = Strings.StrEquals(v_jak, "4") || Strings.StrEquals(v_jak, "5");
			Editv_Stan_Konto_anal_.ReadOnly = executionControl.IsSelectMode;
			decimal SY__v_Stan_Konto_anal_ = v_Stan.Konto_anal_;
			Editv_Stan_Konto_anal_.SetValueIfDifferent(SY__v_Stan_Konto_anal_);
			Editv_MatOdp_Konto_anal_.Enabled = Strings.StrEquals(v_jak, "4") || Strings.StrEquals(v_jak, "5");
			Editv_MatOdp_Konto_anal_.TabStop = Strings.StrEquals(v_jak, "4") || Strings.StrEquals(v_jak, "5");
			Editv_MatOdp_Konto_anal_.EnabledLook = Strings.StrEquals(v_jak, "4") || Strings.StrEquals(v_jak, "5");
			Editv_MatOdp_Konto_anal_.ReadOnly = executionControl.IsSelectMode;
			decimal SY__v_MatOdp_Konto_anal_ = v_MatOdp.Konto_anal_;
			Editv_MatOdp_Konto_anal_.SetValueIfDifferent(SY__v_MatOdp_Konto_anal_);
			Editv_KRST_KRST.Enabled = Strings.StrEquals(v_jak, "2") || Strings.StrEquals(v_jak, "4");
			Editv_KRST_KRST.TabStop = Strings.StrEquals(v_jak, "2") || Strings.StrEquals(v_jak, "4");
			Editv_KRST_KRST.EnabledLook = Strings.StrEquals(v_jak, "2") || Strings.StrEquals(v_jak, "4");
			Editv_KRST_KRST.ReadOnly = executionControl.IsSelectMode;
			decimal SY__v_KRST_KRST = v_KRST.KRST;
			Editv_KRST_KRST.SetValueIfDifferent(SY__v_KRST_KRST);
			Editv_NrInw_S_Indeks.Enabled = Strings.StrEquals(v_jak, "2") || Strings.StrEquals(v_jak, "3") || Strings.StrEquals(v_jak, "4") || Strings.StrEquals(v_jak, "5");
			Editv_NrInw_S_Indeks.TabStop = Strings.StrEquals(v_jak, "2") || Strings.StrEquals(v_jak, "3") || Strings.StrEquals(v_jak, "4") || Strings.StrEquals(v_jak, "5");
			Editv_NrInw_S_Indeks.EnabledLook = Strings.StrEquals(v_jak, "2") || Strings.StrEquals(v_jak, "3") || Strings.StrEquals(v_jak, "4") || Strings.StrEquals(v_jak, "5");
			// The inventory-number mask comes from a trimmed pattern on the grandparent's
			// parameter table, replacing the designer's default mask each time the controls are
			// bound.
			Editv_NrInw_S_Indeks.Mask = Strings.STrim(parent.parent.tableAMParAmorLink23.WzorNrInw);
			Editv_NrInw_S_Indeks.ReadOnly = executionControl.IsSelectMode;
			string SY__v_NrInw_S_Indeks = v_NrInw.S_Indeks;
			Editv_NrInw_S_Indeks.SetTextIfDifferent(SY__v_NrInw_S_Indeks);
			// Writing `v_jak` back into the radio panel keeps the selection in line when
			// TaskInitialize or a helper changes the mode.
			RadioPanelv_jak.Value = v_jak;
			// The OK caption is formatted from `vButtonOK` with `&O.K.`, which keeps the O access
			// key.
			ButtonO_K_.Text = Language.Str(vButtonOK, "&O.K.");
			Runtime.UpdateActiveControl(this);
		}

		// === Editv_Nr_Akr_Enter ===
		// data input controls
		private void Editv_Nr_Akr_Enter(object sender, EventArgs e) {
			// Entering an editor makes it the current control; the status message is cleared only
			// when focus really moved to a different control.
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void Editv_Nr_Akr_Validated(object sender, EventArgs e) {
			// Process valid event on Editv_Nr_Akr
			if (executionControl.BindControls) {
				// A value is copied back only from an editor the user changed, that is enabled and
				// that is not read-only, so disabled fields from other modes keep their values.
				if (Editv_Nr_Akr.Enabled && !Editv_Nr_Akr.ReadOnly && Editv_Nr_Akr.IsUserModified) {
					// The decimal is cast to int; the editor's 0 to 999 range fits.
					v_Nr_Akr = (int)Editv_Nr_Akr.Value;
				}
			}
			// Each Validated handler records the control being left and the new active control,
			// then runs the navigation flow between them.
			executionControl.PreviousControl = Editv_Nr_Akr;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		// === Editv_LP_Enter ===
		// data input controls
		private void Editv_LP_Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void Editv_LP_Validated(object sender, EventArgs e) {
			// Process valid event on Editv_LP
			if (executionControl.BindControls) {
				if (Editv_LP.Enabled && !Editv_LP.ReadOnly && Editv_LP.IsUserModified) {
					v_LP = (int)Editv_LP.Value;
				}
			}
			executionControl.PreviousControl = Editv_LP;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		// === Editv_Zak_SY_zakladu_Z_Enter ===
		// select input controls
		private void Editv_Zak_SY_zakladu_Z_Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void Editv_Zak_SY_zakladu_Z_Validated(object sender, EventArgs e) {
			// Process valid event on Editv_Zak_SY_zakladu_Z
			if (executionControl.BindControls) {
				if (Editv_Zak_SY_zakladu_Z.Enabled && !Editv_Zak_SY_zakladu_Z.ReadOnly && Editv_Zak_SY_zakladu_Z.IsUserModified) {
					v_Zak.SY_zakladu_Z = (int)Editv_Zak_SY_zakladu_Z.Value;
				}
			}
			executionControl.PreviousControl = Editv_Zak_SY_zakladu_Z;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		// === Editv_Stan_Konto_anal__Enter ===
		// select input controls
		private void Editv_Stan_Konto_anal__Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void Editv_Stan_Konto_anal__Validated(object sender, EventArgs e) {
			// Process valid event on Editv_Stan_Konto_anal_
			if (executionControl.BindControls) {
				if (Editv_Stan_Konto_anal_.Enabled && !Editv_Stan_Konto_anal_.ReadOnly && Editv_Stan_Konto_anal_.IsUserModified) {
					v_Stan.Konto_anal_ = (int)Editv_Stan_Konto_anal_.Value;
				}
			}
			executionControl.PreviousControl = Editv_Stan_Konto_anal_;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		// === Editv_MatOdp_Konto_anal__Enter ===
		// select input controls
		private void Editv_MatOdp_Konto_anal__Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void Editv_MatOdp_Konto_anal__Validated(object sender, EventArgs e) {
			// Process valid event on Editv_MatOdp_Konto_anal_
			if (executionControl.BindControls) {
				if (Editv_MatOdp_Konto_anal_.Enabled && !Editv_MatOdp_Konto_anal_.ReadOnly && Editv_MatOdp_Konto_anal_.IsUserModified) {
					v_MatOdp.Konto_anal_ = (int)Editv_MatOdp_Konto_anal_.Value;
				}
			}
			executionControl.PreviousControl = Editv_MatOdp_Konto_anal_;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		// === Editv_KRST_KRST_Enter ===
		// select input controls
		private void Editv_KRST_KRST_Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void Editv_KRST_KRST_Validated(object sender, EventArgs e) {
			// Process valid event on Editv_KRST_KRST
			if (executionControl.BindControls) {
				if (Editv_KRST_KRST.Enabled && !Editv_KRST_KRST.ReadOnly && Editv_KRST_KRST.IsUserModified) {
					v_KRST.KRST = (int)Editv_KRST_KRST.Value;
				}
			}
			executionControl.PreviousControl = Editv_KRST_KRST;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		// === Editv_NrInw_S_Indeks_Enter ===
		// select input controls
		private void Editv_NrInw_S_Indeks_Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void Editv_NrInw_S_Indeks_Validated(object sender, EventArgs e) {
			// Process valid event on Editv_NrInw_S_Indeks
			if (executionControl.BindControls) {
				if (Editv_NrInw_S_Indeks.Enabled && !Editv_NrInw_S_Indeks.ReadOnly && Editv_NrInw_S_Indeks.IsUserModified) {
					v_NrInw.S_Indeks = Editv_NrInw_S_Indeks.Text;
				}
			}
			executionControl.PreviousControl = Editv_NrInw_S_Indeks;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		// === RadioPanelv_jak_Enter ===
		// radio input controls
		private void RadioPanelv_jak_Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void RadioPanelv_jak_Validated(object sender, EventArgs e) {
			// Process valid event on RadioPanelv_jak
			executionControl.PreviousControl = RadioPanelv_jak;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		private void RadioPanelv_jak_CheckedChanged(object sender, EventArgs e) {
			// Selecting a radio item sets `v_jak`; its update event rebinds the controls, so the
			// editors for the new mode become active at once.
			v_jak = RadioPanelv_jak.Value;
		}

		// === ButtonO_K__Enter ===
		// buttons
		private void ButtonO_K__Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void ButtonO_K__Validated(object sender, EventArgs e) {
			// Process valid event on ButtonO_K_
			executionControl.PreviousControl = ButtonO_K_;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		private void ButtonO_K__Click(object sender, EventArgs e) {
			// Trigger action event on ButtonO_K_
			if ((object)executionControl.CurrentControl != sender) {
				return;
			}
			// The click is turned into user action 20 and goes through ProcessKeys, so it takes
			// the same path as a keyboard-triggered action.
			Keyboard.KeyPut(EventDefs.EventUserAction20);
			ProcessKeys(true);
		}

		// === ButtonAnuluj_Enter ===
		// buttons
		private void ButtonAnuluj_Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void ButtonAnuluj_Validated(object sender, EventArgs e) {
			// Process valid event on ButtonAnuluj
			executionControl.PreviousControl = ButtonAnuluj;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		private void ButtonAnuluj_Click(object sender, EventArgs e) {
			// Trigger action event on ButtonAnuluj
			if (executionControl.PreviousControl != null) {
				// Focus returns to the control used before Cancel, and the flow is told to resume
				// there, before the cancel action (19) is queued and processed.
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventUserAction19);
			ProcessKeys(true);
		}

		// === recordInitControl_Validated ===
		// cursor control
		private void recordInitControl_Validated(object sender, EventArgs e) {
			// Process valid event on recordInitControl
			if ((object)executionControl.PreviousControl != sender) {
				// The flow runs only the first time the init control is validated in a row; a
				// repeat with the same `PreviousControl` does nothing.
				executionControl.PreviousControl = (Control)sender;
				executionControl.CurrentControl = ActiveControl;
				// Execute flow handler for current control
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}

		// === recordFinalizeControl_Enter ===
		// cursor control
		private void recordFinalizeControl_Enter(object sender, EventArgs e) {}

		// === ProcessCmdKey ===
		// Called during preprocessing of keys sent to controls.
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			// Keys marked to be ignored bypass the key buffer entirely and go straight to standard
			// preprocessing.
			if (Keyboard.IgnoreNextKey(keyData)) {
				return base.ProcessCmdKey(ref msg, keyData);
			}
			Keyboard.KeyPress(keyData);
			// Only the next-field path in ProcessKeys returns true, which tells Windows this key
			// was consumed.
			if (ProcessKeys(false)) {
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		#region InitializeComponent
		// === ProcessDispose ===
		// Called during form disposal sequence.
		protected override void Dispose(bool disposing) {
			// Release reserved resources.
			if (disposing && (components != null)) {
				// Disposes designer components only during explicit disposal, not from the
				// finalizer path.
				components.Dispose();
			}
			// Indicate that the disposal routine has been completed.
			base.Dispose(disposing);
		}

		// === InitializeComponent ===
		// Required method for Designer support - do not modify
		private void InitializeComponent() {
			this.LabelNr_arkusza = new KMPRuntime.UI.WideLabel();
			this.Editv_Nr_Akr = new KMPRuntime.UI.NumberEditor();
			this.LabelLiczba_porz_ = new KMPRuntime.UI.WideLabel();
			this.Editv_LP = new KMPRuntime.UI.NumberEditor();
			this.LabelZaklad = new KMPRuntime.UI.WideLabel();
			this.Editv_Zak_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
			this.LabelStan_koszt_ = new KMPRuntime.UI.WideLabel();
			this.Editv_Stan_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
			this.LabelMater_odp_ = new KMPRuntime.UI.WideLabel();
			this.Editv_MatOdp_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
			this.LabelKRST = new KMPRuntime.UI.WideLabel();
			this.Editv_KRST_KRST = new KMPRuntime.UI.NumberEditor();
			this.LabelNr_inw_ = new KMPRuntime.UI.WideLabel();
			this.Editv_NrInw_S_Indeks = new KMPRuntime.UI.TextEditor();
			this.RadioPanelv_jak = new KMPRuntime.UI.MultiRadioButton();
			this.ButtonO_K_ = new KMPRuntime.UI.WideButton();
			this.ButtonAnuluj = new KMPRuntime.UI.WideButton();
			this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
			this.SuspendLayout();
			// 
			// LabelNr_arkusza
			// 
			this.LabelNr_arkusza.AllowBreak = true;
			this.LabelNr_arkusza.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNr_arkusza.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelNr_arkusza.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNr_arkusza.Location = new System.Drawing.Point(20, 143);
			this.LabelNr_arkusza.Name = "LabelNr_arkusza";
			this.LabelNr_arkusza.Size = new System.Drawing.Size(56, 13);
			this.LabelNr_arkusza.TabIndex = 0;
			this.LabelNr_arkusza.TabStop = false;
			this.LabelNr_arkusza.Text = "Nr arkusza";
			// 
			// Editv_Nr_Akr
			// 
			this.Editv_Nr_Akr.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editv_Nr_Akr.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.Editv_Nr_Akr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Editv_Nr_Akr.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editv_Nr_Akr.Location = new System.Drawing.Point(100, 143);
			this.Editv_Nr_Akr.Maximum = new decimal(new int[] {
									    999,
									    0,
									    0,
									    0});
			this.Editv_Nr_Akr.Minimum = new decimal(new int[] {
									    0,
									    0,
									    0,
									    0});
			this.Editv_Nr_Akr.Name = "Editv_Nr_Akr";
			this.Editv_Nr_Akr.Size = new System.Drawing.Size(28, 15);
			this.Editv_Nr_Akr.TabIndex = 3;
			this.Editv_Nr_Akr.TabStop = true;
			this.Editv_Nr_Akr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Editv_Nr_Akr.Enter += new System.EventHandler(this.Editv_Nr_Akr_Enter);
			this.Editv_Nr_Akr.Validated += new System.EventHandler(this.Editv_Nr_Akr_Validated);
			// 
			// LabelLiczba_porz_
			// 
			this.LabelLiczba_porz_.AllowBreak = true;
			this.LabelLiczba_porz_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelLiczba_porz_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelLiczba_porz_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelLiczba_porz_.Location = new System.Drawing.Point(20, 169);
			this.LabelLiczba_porz_.Name = "LabelLiczba_porz_";
			this.LabelLiczba_porz_.Size = new System.Drawing.Size(62, 13);
			this.LabelLiczba_porz_.TabIndex = 0;
			this.LabelLiczba_porz_.TabStop = false;
			this.LabelLiczba_porz_.Text = "Liczba porz.";
			// 
			// Editv_LP
			// 
			this.Editv_LP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editv_LP.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.Editv_LP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Editv_LP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editv_LP.Location = new System.Drawing.Point(100, 169);
			this.Editv_LP.Maximum = new decimal(new int[] {
									   99999,
									   0,
									   0,
									   0});
			this.Editv_LP.Minimum = new decimal(new int[] {
									   0,
									   0,
									   0,
									   0});
			this.Editv_LP.Name = "Editv_LP";
			this.Editv_LP.Size = new System.Drawing.Size(42, 15);
			this.Editv_LP.TabIndex = 4;
			this.Editv_LP.TabStop = true;
			this.Editv_LP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Editv_LP.Enter += new System.EventHandler(this.Editv_LP_Enter);
			this.Editv_LP.Validated += new System.EventHandler(this.Editv_LP_Validated);
			// 
			// LabelZaklad
			// 
			this.LabelZaklad.AllowBreak = true;
			this.LabelZaklad.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelZaklad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelZaklad.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelZaklad.Location = new System.Drawing.Point(20, 195);
			this.LabelZaklad.Name = "LabelZaklad";
			this.LabelZaklad.Size = new System.Drawing.Size(40, 13);
			this.LabelZaklad.TabIndex = 0;
			this.LabelZaklad.TabStop = false;
			this.LabelZaklad.Text = "Zakład";
			// 
			// Editv_Zak_SY_zakladu_Z
			// 
			this.Editv_Zak_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editv_Zak_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.Editv_Zak_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Editv_Zak_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editv_Zak_SY_zakladu_Z.HasPadding = true;
			this.Editv_Zak_SY_zakladu_Z.Location = new System.Drawing.Point(100, 195);
			this.Editv_Zak_SY_zakladu_Z.Maximum = new decimal(new int[] {
									      999,
									      0,
									      0,
									      0});
			this.Editv_Zak_SY_zakladu_Z.Minimum = new decimal(new int[] {
									      0,
									      0,
									      0,
									      0});
			this.Editv_Zak_SY_zakladu_Z.Name = "Editv_Zak_SY_zakladu_Z";
			this.Editv_Zak_SY_zakladu_Z.Size = new System.Drawing.Size(28, 15);
			this.Editv_Zak_SY_zakladu_Z.TabIndex = 5;
			this.Editv_Zak_SY_zakladu_Z.TabStop = true;
			this.Editv_Zak_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Editv_Zak_SY_zakladu_Z.Enter += new System.EventHandler(this.Editv_Zak_SY_zakladu_Z_Enter);
			this.Editv_Zak_SY_zakladu_Z.Validated += new System.EventHandler(this.Editv_Zak_SY_zakladu_Z_Validated);
			// 
			// LabelStan_koszt_
			// 
			this.LabelStan_koszt_.AllowBreak = true;
			this.LabelStan_koszt_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelStan_koszt_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelStan_koszt_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelStan_koszt_.Location = new System.Drawing.Point(20, 221);
			this.LabelStan_koszt_.Name = "LabelStan_koszt_";
			this.LabelStan_koszt_.Size = new System.Drawing.Size(58, 13);
			this.LabelStan_koszt_.TabIndex = 0;
			this.LabelStan_koszt_.TabStop = false;
			this.LabelStan_koszt_.Text = "Stan.koszt.";
			// 
			// Editv_Stan_Konto_anal_
			// 
			this.Editv_Stan_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editv_Stan_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.Editv_Stan_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Editv_Stan_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editv_Stan_Konto_anal_.HasPadding = true;
			this.Editv_Stan_Konto_anal_.Location = new System.Drawing.Point(100, 221);
			this.Editv_Stan_Konto_anal_.Maximum = new decimal(new int[] {
									       9999999,
									       0,
									       0,
									       0});
			this.Editv_Stan_Konto_anal_.Minimum = new decimal(new int[] {
									       0,
									       0,
									       0,
									       0});
			this.Editv_Stan_Konto_anal_.Name = "Editv_Stan_Konto_anal_";
			this.Editv_Stan_Konto_anal_.Size = new System.Drawing.Size(56, 15);
			this.Editv_Stan_Konto_anal_.TabIndex = 6;
			this.Editv_Stan_Konto_anal_.TabStop = true;
			this.Editv_Stan_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Editv_Stan_Konto_anal_.Enter += new System.EventHandler(this.Editv_Stan_Konto_anal__Enter);
			this.Editv_Stan_Konto_anal_.Validated += new System.EventHandler(this.Editv_Stan_Konto_anal__Validated);
			// 
			// LabelMater_odp_
			// 
			this.LabelMater_odp_.AllowBreak = true;
			this.LabelMater_odp_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelMater_odp_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelMater_odp_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelMater_odp_.Location = new System.Drawing.Point(20, 247);
			this.LabelMater_odp_.Name = "LabelMater_odp_";
			this.LabelMater_odp_.Size = new System.Drawing.Size(56, 13);
			this.LabelMater_odp_.TabIndex = 0;
			this.LabelMater_odp_.TabStop = false;
			this.LabelMater_odp_.Text = "Mater.odp.";
			// 
			// Editv_MatOdp_Konto_anal_
			// 
			this.Editv_MatOdp_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editv_MatOdp_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.Editv_MatOdp_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Editv_MatOdp_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editv_MatOdp_Konto_anal_.HasPadding = true;
			this.Editv_MatOdp_Konto_anal_.Location = new System.Drawing.Point(100, 247);
			this.Editv_MatOdp_Konto_anal_.Maximum = new decimal(new int[] {
										 9999999,
										 0,
										 0,
										 0});
			this.Editv_MatOdp_Konto_anal_.Minimum = new decimal(new int[] {
										 0,
										 0,
										 0,
										 0});
			this.Editv_MatOdp_Konto_anal_.Name = "Editv_MatOdp_Konto_anal_";
			this.Editv_MatOdp_Konto_anal_.Size = new System.Drawing.Size(56, 15);
			this.Editv_MatOdp_Konto_anal_.TabIndex = 7;
			this.Editv_MatOdp_Konto_anal_.TabStop = true;
			this.Editv_MatOdp_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Editv_MatOdp_Konto_anal_.Enter += new System.EventHandler(this.Editv_MatOdp_Konto_anal__Enter);
			this.Editv_MatOdp_Konto_anal_.Validated += new System.EventHandler(this.Editv_MatOdp_Konto_anal__Validated);
			// 
			// LabelKRST
			// 
			this.LabelKRST.AllowBreak = true;
			this.LabelKRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelKRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelKRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelKRST.Location = new System.Drawing.Point(20, 273);
			this.LabelKRST.Name = "LabelKRST";
			this.LabelKRST.Size = new System.Drawing.Size(34, 13);
			this.LabelKRST.TabIndex = 0;
			this.LabelKRST.TabStop = false;
			this.LabelKRST.Text = "KRŚT";
			// 
			// Editv_KRST_KRST
			// 
			this.Editv_KRST_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editv_KRST_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.Editv_KRST_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Editv_KRST_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editv_KRST_KRST.Location = new System.Drawing.Point(100, 273);
			this.Editv_KRST_KRST.Maximum = new decimal(new int[] {
									      999,
									      0,
									      0,
									      0});
			this.Editv_KRST_KRST.Minimum = new decimal(new int[] {
									      0,
									      0,
									      0,
									      0});
			this.Editv_KRST_KRST.Name = "Editv_KRST_KRST";
			this.Editv_KRST_KRST.Size = new System.Drawing.Size(28, 15);
			this.Editv_KRST_KRST.TabIndex = 8;
			this.Editv_KRST_KRST.TabStop = true;
			this.Editv_KRST_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Editv_KRST_KRST.Enter += new System.EventHandler(this.Editv_KRST_KRST_Enter);
			this.Editv_KRST_KRST.Validated += new System.EventHandler(this.Editv_KRST_KRST_Validated);
			// 
			// LabelNr_inw_
			// 
			this.LabelNr_inw_.AllowBreak = true;
			this.LabelNr_inw_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNr_inw_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelNr_inw_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNr_inw_.Location = new System.Drawing.Point(20, 299);
			this.LabelNr_inw_.Name = "LabelNr_inw_";
			this.LabelNr_inw_.Size = new System.Drawing.Size(38, 13);
			this.LabelNr_inw_.TabIndex = 0;
			this.LabelNr_inw_.TabStop = false;
			this.LabelNr_inw_.Text = "Nr inw.";
			// 
			// Editv_NrInw_S_Indeks
			// 
			this.Editv_NrInw_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editv_NrInw_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.Editv_NrInw_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Editv_NrInw_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editv_NrInw_S_Indeks.Location = new System.Drawing.Point(100, 299);
			this.Editv_NrInw_S_Indeks.Mask = "UUUUUUUUUUUU";
			this.Editv_NrInw_S_Indeks.Name = "Editv_NrInw_S_Indeks";
			this.Editv_NrInw_S_Indeks.Size = new System.Drawing.Size(91, 15);
			this.Editv_NrInw_S_Indeks.TabIndex = 9;
			this.Editv_NrInw_S_Indeks.TabStop = true;
			this.Editv_NrInw_S_Indeks.Enter += new System.EventHandler(this.Editv_NrInw_S_Indeks_Enter);
			this.Editv_NrInw_S_Indeks.Validated += new System.EventHandler(this.Editv_NrInw_S_Indeks_Validated);
			// 
			// RadioPanelv_jak
			// 
			this.RadioPanelv_jak.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.RadioPanelv_jak.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.RadioPanelv_jak.Columns = 1;
			this.RadioPanelv_jak.ForeColor = System.Drawing.SystemColors.WindowText;
			this.RadioPanelv_jak.Location = new System.Drawing.Point(15, 13);
			this.RadioPanelv_jak.Name = "RadioPanelv_jak";
			this.RadioPanelv_jak.RadioItems = "1 Nr arkusza+LP,2 KRŚT+Nr inw.,3 Nr inw.,4 Zakł+Stan.koszt.+Mater.odp.+KRŚT+Nr i" +
			    "nw.,5 Zakł+Stan.Koszt.+Mater.odp.+Nr inw.";
			this.RadioPanelv_jak.Size = new System.Drawing.Size(249, 114);
			this.RadioPanelv_jak.TabIndex = 1;
			this.RadioPanelv_jak.TabStop = true;
			this.RadioPanelv_jak.CheckedChanged += new System.EventHandler(this.RadioPanelv_jak_CheckedChanged);
			this.RadioPanelv_jak.Enter += new System.EventHandler(this.RadioPanelv_jak_Enter);
			this.RadioPanelv_jak.Validated += new System.EventHandler(this.RadioPanelv_jak_Validated);
			// 
			// ButtonO_K_
			// 
			this.ButtonO_K_.BackColor = System.Drawing.SystemColors.Control;
			this.ButtonO_K_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.ButtonO_K_.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ButtonO_K_.Location = new System.Drawing.Point(105, 338);
			this.ButtonO_K_.Name = "ButtonO_K_";
			this.ButtonO_K_.Size = new System.Drawing.Size(96, 23);
			this.ButtonO_K_.TabIndex = 11;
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
			this.ButtonAnuluj.Location = new System.Drawing.Point(215, 338);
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
			this.recordFinalizeControl.TabIndex = 14;
			this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
			// 
			// recordInitControl
			// 
			this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			// 
			// F7_Szukaj
			// 
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size(319, 380);
			this.Controls.Add(this.ButtonAnuluj);
			this.Controls.Add(this.ButtonO_K_);
			this.Controls.Add(this.RadioPanelv_jak);
			this.Controls.Add(this.Editv_NrInw_S_Indeks);
			this.Controls.Add(this.LabelNr_inw_);
			this.Controls.Add(this.Editv_KRST_KRST);
			this.Controls.Add(this.LabelKRST);
			this.Controls.Add(this.Editv_MatOdp_Konto_anal_);
			this.Controls.Add(this.LabelMater_odp_);
			this.Controls.Add(this.Editv_Stan_Konto_anal_);
			this.Controls.Add(this.LabelStan_koszt_);
			this.Controls.Add(this.Editv_Zak_SY_zakladu_Z);
			this.Controls.Add(this.LabelZaklad);
			this.Controls.Add(this.Editv_LP);
			this.Controls.Add(this.LabelLiczba_porz_);
			this.Controls.Add(this.Editv_Nr_Akr);
			this.Controls.Add(this.LabelNr_arkusza);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(306, 102);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "F7_Szukaj";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Szukaj";
			this.Click += new System.EventHandler(this.F7_Szukaj_Click);
			this.Shown += new System.EventHandler(this.F7_Szukaj_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	} // F7_Szukaj
} // AMor.PlusAktualizacja_arkuszy_MENU
