/*
 * Runs a modal dialog that copies start and end month/year values, a name and a counter flag from
 * the parent ZamkniecieRoku into its own fields, lets the user edit them, and writes them back to
 * the parent on exit. Each value has a backing field, a dirty flag and a change event. The
 * property setters raise the event, and BindControls pushes field values into the editors. The
 * Validated handlers pull edited values back into the properties and call ExecuteFlow, which ends
 * in PerformGUI for the date and name checks. Run must be called first, because it creates
 * executionControl, and most handlers use it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using KMPRuntime.Flow;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Attribute;


using ZenteNor.Main_Program;


namespace ZenteNor.ZamkniecieRoku {
	public class DodatkoweParam : System.Windows.Forms.Form  {
		/// <summary>
		/// Format masks passed to Language.Str, ValInt, ValBool and ZeroStr by the properties
		/// below; the Formatv_ getters expose them as virtual so a subclass can change them.
		/// </summary>
		private const string format_v_BO_mc = "##";
		private const string format_v_BO_rok = "####";
		private const string format_v_BZ_mc = "##";
		private const string format_v_BZ_rok = "####";
		private const string format_v_Nazwa = "XXXXXXXXXXXXXXXXXXXX";
		private const string format_v_zerowac_licznik = "X";
		private const string format_v_St_Dir = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		/// <summary>
		/// Created only in Run; until then it is null, and only BindControls checks for that.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Built in RegisterFields from both constructors; it exposes every value by its "v-..."
		/// name through getter and setter delegates.
		/// </summary>
		public FieldStack reflect;
		
		public int field_v_BO_mc;
		/// <summary>
		/// Passed to Language.ValInt only by the v_BO_mc_String setter; the Validated handler
		/// assigns the editor's value straight to v_BO_mc and does not consult it.
		/// </summary>
		public string[] range_v_BO_mc = {"0-12"};
		public bool isDirty_v_BO_mc;
		
		public int field_v_BO_rok;
		
		public bool isDirty_v_BO_rok;
		
		public int field_v_BZ_mc;
		public string[] range_v_BZ_mc = {"0-12"};
		public bool isDirty_v_BZ_mc;
		
		public int field_v_BZ_rok;
		
		public bool isDirty_v_BZ_rok;
		
		/// <summary>
		/// Starts as an empty string normalized through ZeroStr, so it has the same shape as values
		/// stored later by the v_Nazwa setter.
		/// </summary>
		public string field_v_Nazwa = Language.ZeroStr("", format_v_Nazwa);
		
		public bool isDirty_v_Nazwa;
		
		/// <summary>
		/// Shown as "Tak" when true and "Nie" when false by v_zerowac_licznik_String, matching
		/// range_v_zerowac_licznik.
		/// </summary>
		public bool field_v_zerowac_licznik;
		public string[] range_v_zerowac_licznik = {"Tak","Nie"};
		public bool isDirty_v_zerowac_licznik;
		
		/// <summary>
		/// Loaded from configuration in TaskInitialize and only displayed; TaskFinalize does not
		/// copy it back to the parent.
		/// </summary>
		public string field_v_St_Dir = Language.ZeroStr("", format_v_St_Dir);
		
		public bool isDirty_v_St_Dir;

		/// <summary>
		/// Read in TaskInitialize and written in TaskFinalize and PerformGUI's callers, so it must
		/// be set before Run.
		/// </summary>
		[ParentProgram(false, true)]
		public ZamkniecieRoku parent;
		public KMPRuntime.UI.WideLabel LabelMiesiac_BO_otwieranego_roku;
		public KMPRuntime.UI.NumberEditor Editv_BO_mc;
		public KMPRuntime.UI.NumberEditor Editv_BO_rok;
		public KMPRuntime.UI.WideLabel LabelMiesiac_BZ_otwieranego_roku;
		public KMPRuntime.UI.NumberEditor Editv_BZ_mc;
		public KMPRuntime.UI.NumberEditor Editv_BZ_rok;
		public KMPRuntime.UI.WideLabel LabelNazwa;
		public KMPRuntime.UI.WideLabel Labelopisowa_nowego;
		public KMPRuntime.UI.WideLabel Labelroku;
		public KMPRuntime.UI.TextEditor Editv_Nazwa;
		public KMPRuntime.UI.WideLabel LabelCzy_wyzerowac_liczniki_dokumentow;
		public KMPRuntime.UI.WideLabel LabelAby_anulowac_zamkniecie_roku_nacisnij_ESC;
		public KMPRuntime.UI.WideLabel LabelUpewnij_sie_ze_w_katalogu;
		public KMPRuntime.UI.TextEditor Editv_St_Dir;
		public KMPRuntime.UI.WideLabel Labelznajduje_sie_aktualny_plik_ze_stawkami_amortyzacji;
		public KMPRuntime.UI.WideLabel Labelroku_Zwroc_sie_do_WELLEBEX_inFra_po_aktualna_wersja_;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxv_zerowac_licznik;
		/// <summary>
		/// Cursor-park controls placed off-screen at (-500, -500): recordInitControl marks the
		/// start of the record in tab order and recordFinalizeControl (tab index 15) marks its end,
		/// which PerformGUI treats as leaving the record.
		/// </summary>
		public KMPRuntime.UI.CursorParkControl recordInitControl;
		public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Leaves parent null, so TaskInitialize would fail unless parent is assigned before Run.
		/// </summary>
		public DodatkoweParam() {
			InitializeComponent();
			RegisterFields();
		}
		
		/// <summary>
		/// Sets parent before RegisterFields so it is in place before any delegate runs.
		/// </summary>
		public DodatkoweParam(ZamkniecieRoku parentControl) {
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
		}
		
		public virtual string Formatv_BO_mc {
			get {
				return format_v_BO_mc;
			}
		}

		/// <summary>
		/// Setter ignores equal values; only a real change sets the dirty flag and raises
		/// eventUpdate_v_BO_mc, which triggers BindControls once RegisterUpdateHandlers has run.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int v_BO_mc {
			get {
				return field_v_BO_mc;
			}
			set {
				if (field_v_BO_mc != value) {
					field_v_BO_mc = value;
					isDirty_v_BO_mc = true;
					if (eventUpdate_v_BO_mc != null) eventUpdate_v_BO_mc(this, null);
				}
			}
		}
		
		/// <summary>
		/// Text view of v_BO_mc; the setter parses through ValInt with the 0-12 range and a default
		/// of 0, then goes through the int setter so dirty tracking still applies.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_BO_mc_String {
			get {
				return Language.Str(v_BO_mc,  Formatv_BO_mc);
			}
			set {
				v_BO_mc = Language.ValInt(value, Formatv_BO_mc, range_v_BO_mc, 0);
			}
		}

		public virtual string Formatv_BO_rok {
			get {
				return format_v_BO_rok;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int v_BO_rok {
			get {
				return field_v_BO_rok;
			}
			set {
				if (field_v_BO_rok != value) {
					field_v_BO_rok = value;
					isDirty_v_BO_rok = true;
					if (eventUpdate_v_BO_rok != null) eventUpdate_v_BO_rok(this, null);
				}
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_BO_rok_String {
			get {
				return Language.Str(v_BO_rok,  Formatv_BO_rok);
			}
			set {
				// A null range means the year text is parsed with only the format mask and default
				// 0.
				v_BO_rok = Language.ValInt(value, Formatv_BO_rok, null, 0);
			}
		}

		public virtual string Formatv_BZ_mc {
			get {
				return format_v_BZ_mc;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int v_BZ_mc {
			get {
				return field_v_BZ_mc;
			}
			set {
				if (field_v_BZ_mc != value) {
					field_v_BZ_mc = value;
					isDirty_v_BZ_mc = true;
					if (eventUpdate_v_BZ_mc != null) eventUpdate_v_BZ_mc(this, null);
				}
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_BZ_mc_String {
			get {
				return Language.Str(v_BZ_mc,  Formatv_BZ_mc);
			}
			set {
				v_BZ_mc = Language.ValInt(value, Formatv_BZ_mc, range_v_BZ_mc, 0);
			}
		}

		public virtual string Formatv_BZ_rok {
			get {
				return format_v_BZ_rok;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int v_BZ_rok {
			get {
				return field_v_BZ_rok;
			}
			set {
				if (field_v_BZ_rok != value) {
					field_v_BZ_rok = value;
					isDirty_v_BZ_rok = true;
					if (eventUpdate_v_BZ_rok != null) eventUpdate_v_BZ_rok(this, null);
				}
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_BZ_rok_String {
			get {
				return Language.Str(v_BZ_rok,  Formatv_BZ_rok);
			}
			set {
				v_BZ_rok = Language.ValInt(value, Formatv_BZ_rok, null, 0);
			}
		}

		public virtual string Formatv_Nazwa {
			get {
				return format_v_Nazwa;
			}
		}

		/// <summary>
		/// Compares against the ZeroStr-normalized value, so assigning text that normalizes to the
		/// stored value neither sets the dirty flag nor raises the event.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_Nazwa {
			get {
				return field_v_Nazwa;
			}
			set {
				if (field_v_Nazwa != Language.ZeroStr(value, format_v_Nazwa)) {
					field_v_Nazwa = Language.ZeroStr(value, format_v_Nazwa);
					isDirty_v_Nazwa = true;
					if (eventUpdate_v_Nazwa != null) eventUpdate_v_Nazwa(this, null);
				}
			}
		}

		public virtual string Formatv_zerowac_licznik {
			get {
				return format_v_zerowac_licznik;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_zerowac_licznik {
			get {
				return field_v_zerowac_licznik;
			}
			set {
				if (field_v_zerowac_licznik != value) {
					field_v_zerowac_licznik = value;
					isDirty_v_zerowac_licznik = true;
					if (eventUpdate_v_zerowac_licznik != null) eventUpdate_v_zerowac_licznik(this, null);
				}
			}
		}
		
		/// <summary>
		/// Maps the flag to "Tak" or "Nie"; the setter parses through ValBool against the same two
		/// words, defaulting to false.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_zerowac_licznik_String {
			get {
				if (v_zerowac_licznik) return "Tak";
				if (!v_zerowac_licznik) return "Nie";
				return "";
			}
			set {
				v_zerowac_licznik = Language.ValBool(value, Formatv_zerowac_licznik, range_v_zerowac_licznik, false);
			}
		}

		public virtual string Formatv_St_Dir {
			get {
				return format_v_St_Dir;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_St_Dir {
			get {
				return field_v_St_Dir;
			}
			set {
				if (field_v_St_Dir != Language.ZeroStr(value, format_v_St_Dir)) {
					field_v_St_Dir = Language.ZeroStr(value, format_v_St_Dir);
					isDirty_v_St_Dir = true;
					if (eventUpdate_v_St_Dir != null) eventUpdate_v_St_Dir(this, null);
				}
			}
		}

		/// <summary>
		/// Raised with null EventArgs by the setters; their only subscriber in this class is
		/// BindControls, added in RegisterUpdateHandlers.
		/// </summary>
		public event EventHandler eventUpdate_v_BO_mc;
		public event EventHandler eventUpdate_v_BO_rok;
		public event EventHandler eventUpdate_v_BZ_mc;
		public event EventHandler eventUpdate_v_BZ_rok;
		public event EventHandler eventUpdate_v_Nazwa;
		public event EventHandler eventUpdate_v_zerowac_licznik;
		public event EventHandler eventUpdate_v_St_Dir;
		/// <summary>
		/// Called in Run and again in DataInitialize; each call adds one more BindControls
		/// subscription per event.
		/// </summary>
		private void RegisterUpdateHandlers() {
			this.eventUpdate_v_BO_mc += new EventHandler(BindControls);
			this.eventUpdate_v_BO_rok += new EventHandler(BindControls);
			this.eventUpdate_v_BZ_mc += new EventHandler(BindControls);
			this.eventUpdate_v_BZ_rok += new EventHandler(BindControls);
			this.eventUpdate_v_Nazwa += new EventHandler(BindControls);
			this.eventUpdate_v_zerowac_licznik += new EventHandler(BindControls);
			this.eventUpdate_v_St_Dir += new EventHandler(BindControls);
		}
		/// <summary>
		/// Delegate removal matches on target and method, so this removes one subscription that
		/// RegisterUpdateHandlers added.
		/// </summary>
		private void UnregisterUpdateHandlers() {
			this.eventUpdate_v_BO_mc -= new EventHandler(BindControls);
			this.eventUpdate_v_BO_rok -= new EventHandler(BindControls);
			this.eventUpdate_v_BZ_mc -= new EventHandler(BindControls);
			this.eventUpdate_v_BZ_rok -= new EventHandler(BindControls);
			this.eventUpdate_v_Nazwa -= new EventHandler(BindControls);
			this.eventUpdate_v_zerowac_licznik -= new EventHandler(BindControls);
			this.eventUpdate_v_St_Dir -= new EventHandler(BindControls);
		}

		/// <summary>
		/// For each value the delegates are: read the property, write through the property (dirty
		/// flag and event), write the raw field (no dirty flag, no event), and report the dirty
		/// flag.
		/// </summary>
		private void RegisterFields() {
			this.reflect = new FieldStack(this, false);
			this.reflect.Register("v-BO mc", null, typeof(int), delegate { return this.v_BO_mc; }, delegate(object val) { this.v_BO_mc = (int)val; }, delegate(object val) { this.field_v_BO_mc = (int)val; }, delegate { return isDirty_v_BO_mc; });
			this.reflect.Register("v-BO rok", null, typeof(int), delegate { return this.v_BO_rok; }, delegate(object val) { this.v_BO_rok = (int)val; }, delegate(object val) { this.field_v_BO_rok = (int)val; }, delegate { return isDirty_v_BO_rok; });
			this.reflect.Register("v-BZ mc", null, typeof(int), delegate { return this.v_BZ_mc; }, delegate(object val) { this.v_BZ_mc = (int)val; }, delegate(object val) { this.field_v_BZ_mc = (int)val; }, delegate { return isDirty_v_BZ_mc; });
			this.reflect.Register("v-BZ rok", null, typeof(int), delegate { return this.v_BZ_rok; }, delegate(object val) { this.v_BZ_rok = (int)val; }, delegate(object val) { this.field_v_BZ_rok = (int)val; }, delegate { return isDirty_v_BZ_rok; });
			this.reflect.Register("v-Nazwa", null, typeof(string), delegate { return this.v_Nazwa; }, delegate(object val) { this.v_Nazwa = (string)val; }, delegate(object val) { this.field_v_Nazwa = (string)val; }, delegate { return isDirty_v_Nazwa; });
			this.reflect.Register("v-zerowac licznik", null, typeof(bool), delegate { return this.v_zerowac_licznik; }, delegate(object val) { this.v_zerowac_licznik = (bool)val; }, delegate(object val) { this.field_v_zerowac_licznik = (bool)val; }, delegate { return isDirty_v_zerowac_licznik; });
			this.reflect.Register("v-St_Dir", null, typeof(string), delegate { return this.v_St_Dir; }, delegate(object val) { this.v_St_Dir = (string)val; }, delegate(object val) { this.field_v_St_Dir = (string)val; }, delegate { return isDirty_v_St_Dir; });
		}

		/// <summary>
		/// Called after each load in RowLoadData, so values set during loading do not count as user
		/// edits.
		/// </summary>
		private void ResetDirty() {
			isDirty_v_BO_mc = false;
			isDirty_v_BO_rok = false;
			isDirty_v_BZ_mc = false;
			isDirty_v_BZ_rok = false;
			isDirty_v_Nazwa = false;
			isDirty_v_zerowac_licznik = false;
			isDirty_v_St_Dir = false;
		}

		/// <summary>
		/// True if any single dirty flag is set; Terminate and RowLoadData use it to decide whether
		/// RowFinalize must run first.
		/// </summary>
		private bool IsDirty() {
			bool isDirty = false;
			isDirty |= this.isDirty_v_BO_mc;
			isDirty |= this.isDirty_v_BO_rok;
			isDirty |= this.isDirty_v_BZ_mc;
			isDirty |= this.isDirty_v_BZ_rok;
			isDirty |= this.isDirty_v_Nazwa;
			isDirty |= this.isDirty_v_zerowac_licznik;
			isDirty |= this.isDirty_v_St_Dir;
			return isDirty;
		}

		public static DodatkoweParam Provide(ZamkniecieRoku parentControl) {
			return new DodatkoweParam(parentControl);
		}

		/// <summary>
		/// Copies the parent's values into this form. The BO and BZ dates are split into month and
		/// year, and the directory is read from configuration.
		/// </summary>
		private void TaskInitialize() {
			// With BindControls off, the setters' events reach BindControls, which returns at
			// once, so the editors are not refreshed for each field one at a time.
			executionControl.BindControls = false;
			
			{
				v_BO_mc = Dates.Month(parent.v_N_data_BO);
			}
			
			{
				v_BO_rok = parent.v_N_data_BO.Year;
			}
			
			{
				v_BZ_mc = Dates.Month(parent.v_N_data_BZ);
			}
			
			{
				v_BZ_rok = parent.v_N_data_BZ.Year;
			}
			
			{
				v_Nazwa = parent.v_N_nazwa;
			}
			
			{
				v_zerowac_licznik = parent.v_zerowac_licznik;
			}
			
			{
				v_St_Dir = InitData.ConfigGet("[MAGIC_LOGICAL_NAMES]StDir");
			}
			// Turned back on here; InitializeForm then binds all controls in a single pass.
			executionControl.BindControls = true;
		}
		
		/// <summary>
		/// Returns at once when IsActive is false and clears it at the end, so the parent is
		/// written at most once per activation.
		/// </summary>
		public virtual void TaskFinalize() {
			if (!executionControl.IsActive) {
				return;
			}
			// Esc as the last key sets the parent's v_zamykac to false; the values below are still
			// copied back.
			if (Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
				parent.v_zamykac = false;
			}

			{
				// Rebuilds each date as day "01" plus the month and year text, parsed with
				// "DD.MM.YYYY"; the day of the original parent date is therefore always replaced
				// by the first of the month.
				parent.v_N_data_BO = Language.DVal("01." + Language.Str(v_BO_mc, "#2") + "." + Language.Str(v_BO_rok, "#4"), "DD.MM.YYYY");
			}

			{
				parent.v_N_data_BZ = Language.DVal("01." + Language.Str(v_BZ_mc, "#2") + "." + Language.Str(v_BZ_rok, "#4"), "DD.MM.YYYY");
			}

			{
				parent.v_N_nazwa = v_Nazwa;
			}

			{
				parent.v_zerowac_licznik = v_zerowac_licznik;
			}

			executionControl.IsActive = false;
		}

		/// <summary>
		/// Hides the start marker, clears FinalizeRecord so a later RowFinalize will run, and
		/// drains pending keys.
		/// </summary>
		public virtual void RowInitialize() {
			recordInitControl.Visible = false;
			executionControl.FinalizeRecord = false;
			ProcessKeys(true);
		}
		
		/// <summary>
		/// FinalizeRecord makes this run once per record; the flag is cleared again only by
		/// RowInitialize.
		/// </summary>
		public virtual void RowFinalize() {
			if (executionControl.FinalizeRecord) return;
			executionControl.FinalizeRecord = true;
			ProcessKeys(true);
		}
		
		/// <summary>
		/// Sets up the execution control with the flow callback (PerformGUI), the form-init
		/// callback (InitializeForm) and the terminate callback, then shows the form as a dialog
		/// through it.
		/// </summary>
		public virtual void Run() {
			this.executionControl = new ExecutionControl('M', true, true, true, true);
			this.executionControl.Flow = new GUIFlowControl(PerformGUI);
			this.executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
			this.executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
			// Must come after executionControl exists, since BindControls reads it.
			RegisterUpdateHandlers();
			
			this.executionControl.ShowDialog(this);
		}

		/// <summary>
		/// IsTerminating guards against re-entry: CloseForm closes the form, OnClosed calls
		/// Terminate again, and that second call returns here.
		/// </summary>
		public virtual void Terminate() {
			if (executionControl.IsTerminating) {
				return;
			}
			executionControl.IsTerminating = true;
			// Pending edits get a RowFinalize before TaskFinalize copies the values to the parent.
			if (executionControl.IsEditing && IsDirty()) {
				RowFinalize();
			}
			TaskFinalize();
			executionControl.IsActive = false;
			UnregisterUpdateHandlers();
			CloseForm();
			
		}

		/// <summary>
		/// IsOnClosed is set before Terminate so CloseForm does not call Close on a form that is
		/// already closing.
		/// </summary>
		protected override void OnClosed(System.EventArgs e) {
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}

		/// <summary>
		/// Closes only a visible form that is not already in OnClosed, so closing the window and
		/// calling Terminate do not close it twice.
		/// </summary>
		public virtual void CloseForm() {
			if (this.Visible && !executionControl.IsOnClosed) {
				this.Close();
			}
		}

		/// <summary>
		/// A click on the form's background returns focus to the current control while the task is
		/// active.
		/// </summary>
		private void DodatkoweParam_Click(Object sender, EventArgs e) {
			if (executionControl.IsActive) {
				executionControl.FocusCurrent();
			}
		}

		/// <summary>
		/// Loads the single record: finalizes pending edits, then loads only when CurrentDataRow is
		/// -1. Otherwise it returns false, and the callers in ProcessKeys and PerformGUI respond to
		/// that by calling Terminate.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber) {
			bool dataLoaded;
			executionControl.DisableKeys = true;
			if (executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1) {
				RowFinalize();
			}
			// cancel is always true, so the branch below depends only on CurrentDataRow.
			bool cancel = true;
			
			if (executionControl.CurrentDataRow != -1 && cancel) {
				executionControl.DisableKeys = false;
				return false;
			}
			// Binding is held off while data loads and CurrentDataRow is set, then restored so the
			// following BindControls calls take effect.
			executionControl.BindControls = false;
			dataLoaded = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			executionControl.BindControls = true;
			// Binds, clears dirty flags, re-enables keys and starts the row; the second
			// BindControls shows any changes RowInitialize made while processing keys.
			if (dataLoaded) {
				BindControls();
				this.ResetDirty();
				executionControl.DisableKeys = false;
				RowInitialize();
				BindControls();
				return true;
			}
			this.ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}

		/// <summary>
		/// Removing and then re-adding the handlers leaves the same number of subscriptions as
		/// before, so each load does not stack extra BindControls calls.
		/// </summary>
		private bool DataInitialize(int RowNumber) {
			UnregisterUpdateHandlers();
			RegisterUpdateHandlers();
			return true;
		}

		/// <summary>
		/// Handles one buffered key per call, then calls itself to take the next, and stops when
		/// the buffer is empty or keys are refused. Each handled event clears key, so later checks
		/// skip it. It returns true only for next-field when focus moved and sendKeyBack is false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) {
			try {
				// Keys that cannot be accepted yet are cleared, not left queued.
				if (!executionControl.CanAcceptKeys(this, recordInitControl)) {
					Keyboard.KeyClear();
					return false;
				}
				executionControl.DisableKeys = true;
				
				{
					// Peek first, so an empty buffer ends the recursion without consuming
					// anything.
					string key = Keyboard.PeekKeyBuffer();
					if (string.IsNullOrEmpty(key)) return false;
				}
				
				{
					string key = Keyboard.PoolKeyBuffer();
					// The main program sees each key first; if it handles the key, the local event
					// checks are skipped.
					if (Main_Program.Main_Program.This.ProcessKeys(key, this)) key = null;
					if (Keyboard.IsEventKey(key, EventDefs.EventClose)) {
						Terminate();
						key = null;
					}
					// Cancel and view refresh both try a reload; because RowLoadData returns false
					// while a row is current, these usually end in Terminate.
					if (Keyboard.IsEventKey(key, EventDefs.EventCancel)) {
						if (RowLoadData(0)) {
							BindControls();
						}
						else {
							Terminate();
						}
						key = null;
					}
					if (Keyboard.IsEventKey(key, EventDefs.EventExit)) {
						Terminate();
						key = null;
					}
					if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh)) {
						if (RowLoadData(0)) {
							BindControls();
						}
						else {
							Terminate();
						}
						key = null;
					}
					if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField)) {
						if (!Keyboard.AcceptsKey(key, this.ActiveControl)) {
							Keyboard.SendShiftTabKey();
						}
						key = null;
					}
					// Moves focus only if the active control does not use the key itself;
					// returning true lets ProcessCmdKey swallow the key.
					if (Keyboard.IsEventKey(key, EventDefs.EventNextField)) {
						if (!Keyboard.AcceptsKey(key, this.ActiveControl) && this.SelectNextControl(this.ActiveControl, true, true, true, true) && !sendKeyBack) {
							return true;
						}
						key = null;
					}
					// Keys still unhandled go to the global handler and, when sendKeyBack is set,
					// back into the input.
					key = GlobalEventHandler.HandleGlobalEvents(key);
					if (sendKeyBack && key != null) {
						Keyboard.SendKeys(key);
					}
				}
			}
			finally {
				// Keys are re-enabled even if a handler throws.
				executionControl.DisableKeys = false;
			}
			ProcessKeys(sendKeyBack);
			return false;
		}

		/// <summary>
		/// Order matters: TaskInitialize fills the fields from the parent, RowLoadData starts the
		/// record, ExecuteFlow positions the flow at the active control, and BindControls then
		/// shows the values.
		/// </summary>
		private void InitializeForm() {
			TaskInitialize();
			bool dataLoaded = true;
			dataLoaded = RowLoadData(0);

			executionControl.ExecuteFlow(this, null, this.ActiveControl);
			
			BindControls();
			// A failed initial load closes the dialog after the controls are bound.
			if (!dataLoaded) {
				Terminate();
			}
		}

		private void DodatkoweParam_Shown(Object sender, EventArgs e) {
			
		}

		/// <summary>
		/// Flow callback for the tab position being reached. The designer gives Editv_BZ_rok tab
		/// index 4 and Editv_Nazwa index 7, so the checks run at positions 5 and 8, just past those
		/// editors. Returning false keeps the user on the field.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard) {
			if (tabIndex == Editv_BZ_rok.TabIndex + 1) {
				// Rejects a BZ first-of-month date earlier than the BO one; for example, BO month
				// 5 and BZ month 3 of the same year fails. Esc as the last key skips this check so
				// the dialog can still be cancelled.
				if (Language.DVal("01." + Language.Str(v_BO_mc, "#2") + "." + Language.Str(v_BO_rok, "#4"), "DD.MM.YYYY") > Language.DVal("01." + Language.Str(v_BZ_mc, "#2") + "." + Language.Str(v_BZ_rok, "#4"), "DD.MM.YYYY") && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
					FormStack.Stack.MainHandlers.SetStatusMessage("BZ wcześniejsze od BO");
					Runtime.Focus(Editv_BZ_rok);
					return false;
				}
				
				// Second rule: BO shifted by Dates.Add(…, 2, 0, 0) must stay after BZ; if BZ is on
				// or after that shifted date, focus returns to the BZ year.
				if (Dates.Add(Language.DVal("01." + Language.Str(v_BO_mc, "#2") + "." + Language.Str(v_BO_rok, "#4"), "DD.MM.YYYY"), 2, 0, 0) <= Language.DVal("01." + Language.Str(v_BZ_mc, "#2") + "." + Language.Str(v_BZ_rok, "#4"), "DD.MM.YYYY") && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
					FormStack.Stack.MainHandlers.SetStatusMessage("BZ odlegly od BO o co najmniej 2 lata!!!");
					Runtime.Focus(Editv_BZ_rok);
					return false;
				}
				ProcessKeys(true);
			}

			// A name that trims to empty is refused unless Esc was the last key.
			if (tabIndex == Editv_Nazwa.TabIndex + 1) {
				if (Strings.StrEquals(Strings.STrim(v_Nazwa), "") && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
					FormStack.Stack.MainHandlers.SetStatusMessage("Wpisz nazwę");
					Runtime.Focus(Editv_Nazwa);
					return false;
				}
				ProcessKeys(true);
			}

			// Reaching the end marker shows the start marker and moves focus to the start of the
			// record. It then asks for the next record, which RowLoadData refuses while a row is
			// current, so the dialog terminates.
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
		/// Puts the key into the runtime buffer and processes it without sending unhandled keys
		/// back.
		/// </summary>
		private void DodatkoweParam_KeyDown(Object sender, KeyEventArgs e) {
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}

		/// <summary>
		/// EventHandler signature so the eventUpdate_ events can call BindControls.
		/// </summary>
		public virtual void BindControls(object sender, System.EventArgs e) {
			BindControls();
		}

		/// <summary>
		/// Pushes every value into its control; editors become read-only in select mode, and the
		/// SetIfDifferent calls skip unchanged values.
		/// </summary>
		private void BindControls() {
			if (this.executionControl == null || !executionControl.BindControls) {
				return;
			}
			// Hides the window's control box on every bind.
			ControlBox = false;
			Editv_BO_mc.ReadOnly = executionControl.IsSelectMode;
			{
				// Number editors take decimal, so the int values are widened here; the Validated
				// handlers cast back to int.
				decimal value = v_BO_mc;
				Editv_BO_mc.SetValueIfDifferent(value);
			}
			Editv_BO_rok.ReadOnly = executionControl.IsSelectMode;
			{
				decimal value = v_BO_rok;
				Editv_BO_rok.SetValueIfDifferent(value);
			}
			Editv_BZ_mc.ReadOnly = executionControl.IsSelectMode;
			{
				decimal value = v_BZ_mc;
				Editv_BZ_mc.SetValueIfDifferent(value);
			}
			Editv_BZ_rok.ReadOnly = executionControl.IsSelectMode;
			{
				decimal value = v_BZ_rok;
				Editv_BZ_rok.SetValueIfDifferent(value);
			}
			Editv_Nazwa.ReadOnly = executionControl.IsSelectMode;
			{
				string value = v_Nazwa;
				Editv_Nazwa.SetTextIfDifferent(value);
			}
			Editv_St_Dir.ReadOnly = executionControl.IsSelectMode;
			{
				string value = v_St_Dir;
				Editv_St_Dir.SetTextIfDifferent(value);
			}
			// Setting Checked raises CheckedChanged, which writes the same value back; the
			// equality check in the setter stops it there.
			CheckBoxv_zerowac_licznik.Checked = v_zerowac_licznik;
			
			Runtime.UpdateActiveControl(this);
		}

		/// <summary>
		/// Each Enter handler records the control as current and clears the status line only when
		/// focus moved to a different control.
		/// </summary>
		private void Editv_BO_mc_Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		/// <summary>
		/// Copies the editor value only when binding is on and the user changed an enabled,
		/// writable editor. The flow then runs from the previous control to the new active one. The
		/// other Validated handlers follow the same pattern.
		/// </summary>
		private void Editv_BO_mc_Validated(object sender, EventArgs e) {
			if (executionControl.BindControls && Editv_BO_mc.Enabled && !Editv_BO_mc.ReadOnly && Editv_BO_mc.IsUserModified) {
				v_BO_mc = (int)Editv_BO_mc.Value;
			}
			executionControl.PreviousControl = Editv_BO_mc;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, sender, this.ActiveControl);
		}

		private void Editv_BO_rok_Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void Editv_BO_rok_Validated(object sender, EventArgs e) {
			if (executionControl.BindControls && Editv_BO_rok.Enabled && !Editv_BO_rok.ReadOnly && Editv_BO_rok.IsUserModified) {
				v_BO_rok = (int)Editv_BO_rok.Value;
			}
			executionControl.PreviousControl = Editv_BO_rok;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, sender, this.ActiveControl);
		}

		private void Editv_BZ_mc_Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void Editv_BZ_mc_Validated(object sender, EventArgs e) {
			if (executionControl.BindControls && Editv_BZ_mc.Enabled && !Editv_BZ_mc.ReadOnly && Editv_BZ_mc.IsUserModified) {
				v_BZ_mc = (int)Editv_BZ_mc.Value;
			}
			executionControl.PreviousControl = Editv_BZ_mc;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, sender, this.ActiveControl);
		}

		private void Editv_BZ_rok_Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void Editv_BZ_rok_Validated(object sender, EventArgs e) {
			if (executionControl.BindControls && Editv_BZ_rok.Enabled && !Editv_BZ_rok.ReadOnly && Editv_BZ_rok.IsUserModified) {
				v_BZ_rok = (int)Editv_BZ_rok.Value;
			}
			executionControl.PreviousControl = Editv_BZ_rok;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, sender, this.ActiveControl);
		}

		private void Editv_Nazwa_Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void Editv_Nazwa_Validated(object sender, EventArgs e) {
			if (executionControl.BindControls && Editv_Nazwa.Enabled && !Editv_Nazwa.ReadOnly && Editv_Nazwa.IsUserModified) {
				v_Nazwa = Editv_Nazwa.Text;
			}
			executionControl.PreviousControl = Editv_Nazwa;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, sender, this.ActiveControl);
		}

		private void Editv_St_Dir_Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void Editv_St_Dir_Validated(object sender, EventArgs e) {
			if (executionControl.BindControls && Editv_St_Dir.Enabled && !Editv_St_Dir.ReadOnly && Editv_St_Dir.IsUserModified) {
				v_St_Dir = Editv_St_Dir.Text;
			}
			executionControl.PreviousControl = Editv_St_Dir;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, sender, this.ActiveControl);
		}

		/// <summary>
		/// Unlike the editors, entering the checkbox shows a hint in the status line instead of
		/// clearing it.
		/// </summary>
		private void CheckBoxv_zerowac_licznik_Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
		
		/// <summary>
		/// No value copy here; CheckedChanged has already updated the property.
		/// </summary>
		private void CheckBoxv_zerowac_licznik_Validated(object sender, EventArgs e) {
			executionControl.PreviousControl = CheckBoxv_zerowac_licznik;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Runs on every toggle, including ones from BindControls; only real changes mark the field
		/// dirty.
		/// </summary>
		private void CheckBoxv_zerowac_licznik_CheckedChanged(object sender, EventArgs e) {
			v_zerowac_licznik = CheckBoxv_zerowac_licznik.Checked;
		}

		/// <summary>
		/// Runs the flow only when the start marker was not already the previous control, so
		/// repeated validation of the marker does not re-run it.
		/// </summary>
		private void recordInitControl_Validated(object sender, System.EventArgs e) {
			if (!(executionControl.PreviousControl == sender)) {
				executionControl.PreviousControl = (Control)sender;
				executionControl.CurrentControl = this.ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}
		
		private void recordFinalizeControl_Enter(object sender, System.EventArgs e) {
			
		}

		/// <summary>
		/// Runs before normal key handling (KeyPreview is on); keys that IgnoreNextKey flags skip
		/// the runtime, and keys ProcessKeys handles are swallowed.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			if (Keyboard.IgnoreNextKey(keyData)) {
				return base.ProcessCmdKey(ref msg, keyData);
			}
			Keyboard.KeyPress(keyData);
			if (ProcessKeys(false)) return true;
			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// Disposes designer components only on explicit disposal, then lets the Form base release
		/// the rest.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) components.Dispose();
			}
			base.Dispose(disposing);
		}

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.
		//Do not modify it using the code editor.
		private void InitializeComponent() {
			this.LabelMiesiac_BO_otwieranego_roku = new KMPRuntime.UI.WideLabel();
			this.Editv_BO_mc = new KMPRuntime.UI.NumberEditor();
			this.Editv_BO_rok = new KMPRuntime.UI.NumberEditor();
			this.LabelMiesiac_BZ_otwieranego_roku = new KMPRuntime.UI.WideLabel();
			this.Editv_BZ_mc = new KMPRuntime.UI.NumberEditor();
			this.Editv_BZ_rok = new KMPRuntime.UI.NumberEditor();
			this.LabelNazwa = new KMPRuntime.UI.WideLabel();
			this.Labelopisowa_nowego = new KMPRuntime.UI.WideLabel();
			this.Labelroku = new KMPRuntime.UI.WideLabel();
			this.Editv_Nazwa = new KMPRuntime.UI.TextEditor();
			this.LabelCzy_wyzerowac_liczniki_dokumentow = new KMPRuntime.UI.WideLabel();
			this.LabelAby_anulowac_zamkniecie_roku_nacisnij_ESC = new KMPRuntime.UI.WideLabel();
			this.LabelUpewnij_sie_ze_w_katalogu = new KMPRuntime.UI.WideLabel();
			this.Editv_St_Dir = new KMPRuntime.UI.TextEditor();
			this.Labelznajduje_sie_aktualny_plik_ze_stawkami_amortyzacji = new KMPRuntime.UI.WideLabel();
			this.Labelroku_Zwroc_sie_do_WELLEBEX_inFra_po_aktualna_wersja_ = new KMPRuntime.UI.WideLabel();
			this.CheckBoxv_zerowac_licznik = new KMPRuntime.UI.ExtendedCheckBox();
			this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
			this.SuspendLayout();
			// 
			// LabelMiesiac_BO_otwieranego_roku
			// 
			this.LabelMiesiac_BO_otwieranego_roku.AllowBreak = true;
			this.LabelMiesiac_BO_otwieranego_roku.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelMiesiac_BO_otwieranego_roku.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelMiesiac_BO_otwieranego_roku.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelMiesiac_BO_otwieranego_roku.Location = new System.Drawing.Point(65, 13);
			this.LabelMiesiac_BO_otwieranego_roku.Name = "LabelMiesiac_BO_otwieranego_roku";
			this.LabelMiesiac_BO_otwieranego_roku.Size = new System.Drawing.Size(144, 13);
			this.LabelMiesiac_BO_otwieranego_roku.TabIndex = 0;
			this.LabelMiesiac_BO_otwieranego_roku.TabStop = false;
			this.LabelMiesiac_BO_otwieranego_roku.Text = "Miesiąc BO otwieranego roku";
			// 
			// Editv_BO_mc
			// 
			this.Editv_BO_mc.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editv_BO_mc.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.Editv_BO_mc.Enabled = false;
			this.Editv_BO_mc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Editv_BO_mc.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editv_BO_mc.Location = new System.Drawing.Point(240, 13);
			this.Editv_BO_mc.Maximum = new decimal(new int[] {
									99,
									0,
									0,
									0});
			this.Editv_BO_mc.Minimum = new decimal(new int[] {
									0,
									0,
									0,
									0});
			this.Editv_BO_mc.Name = "Editv_BO_mc";
			this.Editv_BO_mc.Size = new System.Drawing.Size(21, 15);
			this.Editv_BO_mc.TabIndex = 1;
			this.Editv_BO_mc.TabStop = false;
			this.Editv_BO_mc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Editv_BO_mc.Enter += new System.EventHandler(this.Editv_BO_mc_Enter);
			this.Editv_BO_mc.Validated += new System.EventHandler(this.Editv_BO_mc_Validated);
			// 
			// Editv_BO_rok
			// 
			this.Editv_BO_rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editv_BO_rok.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.Editv_BO_rok.Enabled = false;
			this.Editv_BO_rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Editv_BO_rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editv_BO_rok.Location = new System.Drawing.Point(275, 13);
			this.Editv_BO_rok.Maximum = new decimal(new int[] {
									9999,
									0,
									0,
									0});
			this.Editv_BO_rok.Minimum = new decimal(new int[] {
									0,
									0,
									0,
									0});
			this.Editv_BO_rok.Name = "Editv_BO_rok";
			this.Editv_BO_rok.Size = new System.Drawing.Size(35, 15);
			this.Editv_BO_rok.TabIndex = 2;
			this.Editv_BO_rok.TabStop = false;
			this.Editv_BO_rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Editv_BO_rok.Enter += new System.EventHandler(this.Editv_BO_rok_Enter);
			this.Editv_BO_rok.Validated += new System.EventHandler(this.Editv_BO_rok_Validated);
			// 
			// LabelMiesiac_BZ_otwieranego_roku
			// 
			this.LabelMiesiac_BZ_otwieranego_roku.AllowBreak = true;
			this.LabelMiesiac_BZ_otwieranego_roku.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelMiesiac_BZ_otwieranego_roku.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelMiesiac_BZ_otwieranego_roku.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelMiesiac_BZ_otwieranego_roku.Location = new System.Drawing.Point(65, 26);
			this.LabelMiesiac_BZ_otwieranego_roku.Name = "LabelMiesiac_BZ_otwieranego_roku";
			this.LabelMiesiac_BZ_otwieranego_roku.Size = new System.Drawing.Size(142, 13);
			this.LabelMiesiac_BZ_otwieranego_roku.TabIndex = 0;
			this.LabelMiesiac_BZ_otwieranego_roku.TabStop = false;
			this.LabelMiesiac_BZ_otwieranego_roku.Text = "Miesiąc BZ otwieranego roku";
			// 
			// Editv_BZ_mc
			// 
			this.Editv_BZ_mc.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editv_BZ_mc.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.Editv_BZ_mc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Editv_BZ_mc.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editv_BZ_mc.Location = new System.Drawing.Point(240, 26);
			this.Editv_BZ_mc.Maximum = new decimal(new int[] {
									99,
									0,
									0,
									0});
			this.Editv_BZ_mc.Minimum = new decimal(new int[] {
									0,
									0,
									0,
									0});
			this.Editv_BZ_mc.Name = "Editv_BZ_mc";
			this.Editv_BZ_mc.Size = new System.Drawing.Size(21, 15);
			this.Editv_BZ_mc.TabIndex = 3;
			this.Editv_BZ_mc.TabStop = true;
			this.Editv_BZ_mc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Editv_BZ_mc.Enter += new System.EventHandler(this.Editv_BZ_mc_Enter);
			this.Editv_BZ_mc.Validated += new System.EventHandler(this.Editv_BZ_mc_Validated);
			// 
			// Editv_BZ_rok
			// 
			this.Editv_BZ_rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editv_BZ_rok.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.Editv_BZ_rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Editv_BZ_rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editv_BZ_rok.Location = new System.Drawing.Point(275, 26);
			this.Editv_BZ_rok.Maximum = new decimal(new int[] {
									9999,
									0,
									0,
									0});
			this.Editv_BZ_rok.Minimum = new decimal(new int[] {
									0,
									0,
									0,
									0});
			this.Editv_BZ_rok.Name = "Editv_BZ_rok";
			this.Editv_BZ_rok.Size = new System.Drawing.Size(35, 15);
			this.Editv_BZ_rok.TabIndex = 4;
			this.Editv_BZ_rok.TabStop = true;
			this.Editv_BZ_rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Editv_BZ_rok.Enter += new System.EventHandler(this.Editv_BZ_rok_Enter);
			this.Editv_BZ_rok.Validated += new System.EventHandler(this.Editv_BZ_rok_Validated);
			// 
			// LabelNazwa
			// 
			this.LabelNazwa.AllowBreak = true;
			this.LabelNazwa.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelNazwa.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNazwa.Location = new System.Drawing.Point(65, 39);
			this.LabelNazwa.Name = "LabelNazwa";
			this.LabelNazwa.Size = new System.Drawing.Size(38, 13);
			this.LabelNazwa.TabIndex = 0;
			this.LabelNazwa.TabStop = false;
			this.LabelNazwa.Text = "Nazwa";
			// 
			// Labelopisowa_nowego
			// 
			this.Labelopisowa_nowego.AllowBreak = true;
			this.Labelopisowa_nowego.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelopisowa_nowego.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Labelopisowa_nowego.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelopisowa_nowego.Location = new System.Drawing.Point(100, 39);
			this.Labelopisowa_nowego.Name = "Labelopisowa_nowego";
			this.Labelopisowa_nowego.Size = new System.Drawing.Size(85, 13);
			this.Labelopisowa_nowego.TabIndex = 0;
			this.Labelopisowa_nowego.TabStop = false;
			this.Labelopisowa_nowego.Text = "opisowa nowego";
			// 
			// Labelroku
			// 
			this.Labelroku.AllowBreak = true;
			this.Labelroku.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelroku.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Labelroku.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelroku.Location = new System.Drawing.Point(185, 39);
			this.Labelroku.Name = "Labelroku";
			this.Labelroku.Size = new System.Drawing.Size(26, 13);
			this.Labelroku.TabIndex = 0;
			this.Labelroku.TabStop = false;
			this.Labelroku.Text = "roku";
			// 
			// Editv_Nazwa
			// 
			this.Editv_Nazwa.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editv_Nazwa.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.Editv_Nazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Editv_Nazwa.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editv_Nazwa.Location = new System.Drawing.Point(240, 39);
			this.Editv_Nazwa.Mask = "XXXXXXXXXXXXXXXXXXXX";
			this.Editv_Nazwa.Name = "Editv_Nazwa";
			this.Editv_Nazwa.Size = new System.Drawing.Size(148, 15);
			this.Editv_Nazwa.TabIndex = 7;
			this.Editv_Nazwa.TabStop = true;
			this.Editv_Nazwa.Enter += new System.EventHandler(this.Editv_Nazwa_Enter);
			this.Editv_Nazwa.Validated += new System.EventHandler(this.Editv_Nazwa_Validated);
			// 
			// LabelCzy_wyzerowac_liczniki_dokumentow
			// 
			this.LabelCzy_wyzerowac_liczniki_dokumentow.AllowBreak = true;
			this.LabelCzy_wyzerowac_liczniki_dokumentow.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelCzy_wyzerowac_liczniki_dokumentow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelCzy_wyzerowac_liczniki_dokumentow.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelCzy_wyzerowac_liczniki_dokumentow.Location = new System.Drawing.Point(65, 65);
			this.LabelCzy_wyzerowac_liczniki_dokumentow.Name = "LabelCzy_wyzerowac_liczniki_dokumentow";
			this.LabelCzy_wyzerowac_liczniki_dokumentow.Size = new System.Drawing.Size(176, 13);
			this.LabelCzy_wyzerowac_liczniki_dokumentow.TabIndex = 0;
			this.LabelCzy_wyzerowac_liczniki_dokumentow.TabStop = false;
			this.LabelCzy_wyzerowac_liczniki_dokumentow.Text = "Czy wyzerować liczniki dokumentów";
			// 
			// LabelAby_anulowac_zamkniecie_roku_nacisnij_ESC
			// 
			this.LabelAby_anulowac_zamkniecie_roku_nacisnij_ESC.AllowBreak = true;
			this.LabelAby_anulowac_zamkniecie_roku_nacisnij_ESC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.LabelAby_anulowac_zamkniecie_roku_nacisnij_ESC.Font = new System.Drawing.Font("Arial", 10.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.LabelAby_anulowac_zamkniecie_roku_nacisnij_ESC.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelAby_anulowac_zamkniecie_roku_nacisnij_ESC.Location = new System.Drawing.Point(55, 91);
			this.LabelAby_anulowac_zamkniecie_roku_nacisnij_ESC.Name = "LabelAby_anulowac_zamkniecie_roku_nacisnij_ESC";
			this.LabelAby_anulowac_zamkniecie_roku_nacisnij_ESC.Size = new System.Drawing.Size(288, 16);
			this.LabelAby_anulowac_zamkniecie_roku_nacisnij_ESC.TabIndex = 0;
			this.LabelAby_anulowac_zamkniecie_roku_nacisnij_ESC.TabStop = false;
			this.LabelAby_anulowac_zamkniecie_roku_nacisnij_ESC.Text = "Aby anulować zamkniecie roku naciśnij ESC";
			// 
			// LabelUpewnij_sie_ze_w_katalogu
			// 
			this.LabelUpewnij_sie_ze_w_katalogu.AllowBreak = true;
			this.LabelUpewnij_sie_ze_w_katalogu.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelUpewnij_sie_ze_w_katalogu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelUpewnij_sie_ze_w_katalogu.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelUpewnij_sie_ze_w_katalogu.Location = new System.Drawing.Point(15, 117);
			this.LabelUpewnij_sie_ze_w_katalogu.Name = "LabelUpewnij_sie_ze_w_katalogu";
			this.LabelUpewnij_sie_ze_w_katalogu.Size = new System.Drawing.Size(131, 13);
			this.LabelUpewnij_sie_ze_w_katalogu.TabIndex = 0;
			this.LabelUpewnij_sie_ze_w_katalogu.TabStop = false;
			this.LabelUpewnij_sie_ze_w_katalogu.Text = "Upewnij się, że w katalogu";
			// 
			// Editv_St_Dir
			// 
			this.Editv_St_Dir.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editv_St_Dir.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.Editv_St_Dir.Enabled = false;
			this.Editv_St_Dir.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Editv_St_Dir.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editv_St_Dir.Location = new System.Drawing.Point(150, 117);
			this.Editv_St_Dir.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.Editv_St_Dir.Name = "Editv_St_Dir";
			this.Editv_St_Dir.Size = new System.Drawing.Size(350, 15);
			this.Editv_St_Dir.TabIndex = 12;
			this.Editv_St_Dir.TabStop = false;
			this.Editv_St_Dir.Enter += new System.EventHandler(this.Editv_St_Dir_Enter);
			this.Editv_St_Dir.Validated += new System.EventHandler(this.Editv_St_Dir_Validated);
			// 
			// Labelznajduje_sie_aktualny_plik_ze_stawkami_amortyzacji
			// 
			this.Labelznajduje_sie_aktualny_plik_ze_stawkami_amortyzacji.AllowBreak = true;
			this.Labelznajduje_sie_aktualny_plik_ze_stawkami_amortyzacji.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelznajduje_sie_aktualny_plik_ze_stawkami_amortyzacji.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Labelznajduje_sie_aktualny_plik_ze_stawkami_amortyzacji.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelznajduje_sie_aktualny_plik_ze_stawkami_amortyzacji.Location = new System.Drawing.Point(15, 130);
			this.Labelznajduje_sie_aktualny_plik_ze_stawkami_amortyzacji.Name = "Labelznajduje_sie_aktualny_plik_ze_stawkami_amortyzacji";
			this.Labelznajduje_sie_aktualny_plik_ze_stawkami_amortyzacji.Size = new System.Drawing.Size(362, 13);
			this.Labelznajduje_sie_aktualny_plik_ze_stawkami_amortyzacji.TabIndex = 0;
			this.Labelznajduje_sie_aktualny_plik_ze_stawkami_amortyzacji.TabStop = false;
			this.Labelznajduje_sie_aktualny_plik_ze_stawkami_amortyzacji.Text = "znajduje się aktualny plik ze stawkami amortyzacji obowiązującymi w nowym";
			// 
			// Labelroku_Zwroc_sie_do_WELLEBEX_inFra_po_aktualna_wersja_
			// 
			this.Labelroku_Zwroc_sie_do_WELLEBEX_inFra_po_aktualna_wersja_.AllowBreak = true;
			this.Labelroku_Zwroc_sie_do_WELLEBEX_inFra_po_aktualna_wersja_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelroku_Zwroc_sie_do_WELLEBEX_inFra_po_aktualna_wersja_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Labelroku_Zwroc_sie_do_WELLEBEX_inFra_po_aktualna_wersja_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelroku_Zwroc_sie_do_WELLEBEX_inFra_po_aktualna_wersja_.Location = new System.Drawing.Point(15, 143);
			this.Labelroku_Zwroc_sie_do_WELLEBEX_inFra_po_aktualna_wersja_.Name = "Labelroku_Zwroc_sie_do_WELLEBEX_inFra_po_aktualna_wersja_";
			this.Labelroku_Zwroc_sie_do_WELLEBEX_inFra_po_aktualna_wersja_.Size = new System.Drawing.Size(235, 13);
			this.Labelroku_Zwroc_sie_do_WELLEBEX_inFra_po_aktualna_wersja_.TabIndex = 0;
			this.Labelroku_Zwroc_sie_do_WELLEBEX_inFra_po_aktualna_wersja_.TabStop = false;
			this.Labelroku_Zwroc_sie_do_WELLEBEX_inFra_po_aktualna_wersja_.Text = "roku. Zwróć się do WELLEBEX inFra po aktualną wersją.";
			// 
			// CheckBoxv_zerowac_licznik
			// 
			this.CheckBoxv_zerowac_licznik.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.CheckBoxv_zerowac_licznik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.CheckBoxv_zerowac_licznik.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CheckBoxv_zerowac_licznik.Location = new System.Drawing.Point(240, 65);
			this.CheckBoxv_zerowac_licznik.Name = "CheckBoxv_zerowac_licznik";
			this.CheckBoxv_zerowac_licznik.Size = new System.Drawing.Size(19, 15);
			this.CheckBoxv_zerowac_licznik.TabIndex = 10;
			this.CheckBoxv_zerowac_licznik.Text = null;
			this.CheckBoxv_zerowac_licznik.CheckedChanged += new System.EventHandler(this.CheckBoxv_zerowac_licznik_CheckedChanged);
			this.CheckBoxv_zerowac_licznik.Enter += new System.EventHandler(this.CheckBoxv_zerowac_licznik_Enter);
			this.CheckBoxv_zerowac_licznik.Validated += new System.EventHandler(this.CheckBoxv_zerowac_licznik_Validated);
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
			// DodatkoweParam
			// 
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size(516, 169);
			this.Controls.Add(this.CheckBoxv_zerowac_licznik);
			this.Controls.Add(this.Labelroku_Zwroc_sie_do_WELLEBEX_inFra_po_aktualna_wersja_);
			this.Controls.Add(this.Labelznajduje_sie_aktualny_plik_ze_stawkami_amortyzacji);
			this.Controls.Add(this.Editv_St_Dir);
			this.Controls.Add(this.LabelUpewnij_sie_ze_w_katalogu);
			this.Controls.Add(this.LabelAby_anulowac_zamkniecie_roku_nacisnij_ESC);
			this.Controls.Add(this.LabelCzy_wyzerowac_liczniki_dokumentow);
			this.Controls.Add(this.Editv_Nazwa);
			this.Controls.Add(this.Labelroku);
			this.Controls.Add(this.Labelopisowa_nowego);
			this.Controls.Add(this.LabelNazwa);
			this.Controls.Add(this.Editv_BZ_rok);
			this.Controls.Add(this.Editv_BZ_mc);
			this.Controls.Add(this.LabelMiesiac_BZ_otwieranego_roku);
			this.Controls.Add(this.Editv_BO_rok);
			this.Controls.Add(this.Editv_BO_mc);
			this.Controls.Add(this.LabelMiesiac_BO_otwieranego_roku);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(130, 297);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "DodatkoweParam";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Parametry nowego roku";
			this.Click += new System.EventHandler(this.DodatkoweParam_Click);
			this.Shown += new System.EventHandler(this.DodatkoweParam_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
