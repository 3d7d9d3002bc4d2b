/*
 * Shows a small modal dialog for editing a year and a month, then passes them back to the calling
 * browse chain. TaskInitialize seeds ve_Rok and ve_Mc from the grandparent's v_Rok and v_Mc. The
 * editors write into those holders, and their update events re-bind the controls. When the record
 * finalizes, unless the last key was Esc, the values are copied back and handed to a subprogram
 * whose outputs overwrite them. Fields of the parent's current tableAMDokOper row are also copied
 * into the grandparent. All keyboard input is funnelled through ProcessKeys, and Terminate tears
 * the dialog down only once.
 */
namespace ZenteNor.P_DokOper_PRZEG{
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;
	using KMPRuntime.UI;
	using KMPRuntime.Lang;
	using KMPRuntime.Flow;
	using KMPRuntime.Attribute;
	using RalsaDex;
	using ZenteNor;

	/// <summary>
	/// Run must be called before most members are used, because executionControl is only created
	/// there; BindControls guards against the null case for events fired earlier.
	/// </summary>
	public class Rok_Mies : System.Windows.Forms.Form{
		public KMPRuntime.Flow.ExecutionControl executionControl;

		public KMPRuntime.Lang.FieldStack reflect;

		/// <summary>
		/// Holds the year being edited; its eventUpdate_Rok is wired to BindControls so every
		/// change repaints the editors.
		/// </summary>
		private DataRok data_ve_Rok = new DataRok();

		private DataMiesiac data_ve_Mc = new DataMiesiac();

		/// <summary>
		/// Initialised through the same ZeroStr normalisation the setter applies, so the setter's
		/// equality test compares like with like from the first assignment.
		/// </summary>
		public string field_vOK = KMPRuntime.Lang.Language.ZeroStr("", format_vOK);

		/// <summary>
		/// Set by the vOK setter and cleared by ResetDirty; IsDirty reads it together with the
		/// holders' own flags.
		/// </summary>
		public bool isDirty_vOK;

		private const string format_vOK = "XXXXX";

		public Rok_Mies(){
			this.InitializeComponent();
			this.RegisterFields();
		}

		public Rok_Mies(Browse parentControl){
			this.InitializeComponent();
			this.parent = parentControl;
			this.RegisterFields();
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataRok ve_Rok{
			get{
				return this.data_ve_Rok;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataMiesiac ve_Mc{
			get{
				return this.data_ve_Mc;
			}
		}

		public virtual string FormatvOK{
			get{
				return ZenteNor.P_DokOper_PRZEG.Rok_Mies.format_vOK;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vOK{
			get{
				return this.field_vOK;
			}
			set{
				// The incoming value is normalised with format_vOK before comparing, so assigning
				// a value that formats to the current text changes nothing, leaves the dirty flag
				// alone and raises no event.
				if (this.field_vOK != KMPRuntime.Lang.Language.ZeroStr(value, ZenteNor.P_DokOper_PRZEG.Rok_Mies.format_vOK)){
					this.field_vOK = KMPRuntime.Lang.Language.ZeroStr(value, ZenteNor.P_DokOper_PRZEG.Rok_Mies.format_vOK);
					this.isDirty_vOK = true;
					if (null != (object)this.eventUpdate_vOK)
					{
						this.eventUpdate_vOK(((object)this), ((System.EventArgs)null));
					}
				}
			}
		}

		public event System.EventHandler eventUpdate_vOK;

		/// <summary>
		/// Each subscription routes to BindControls; DataInitialize calls Unregister then Register
		/// so a handler is never attached twice.
		/// </summary>
		private void RegisterUpdateHandlers(){
			this.ve_Rok.eventUpdate_Rok += new System.EventHandler(this.BindControls);
			this.ve_Mc.eventUpdate_Miesiac += new System.EventHandler(this.BindControls);
			this.eventUpdate_vOK += new System.EventHandler(this.BindControls);
		}

		private void UnregisterUpdateHandlers(){
			// Removing with a freshly created delegate works because delegates compare equal by
			// target and method, so this detaches the instance added in RegisterUpdateHandlers.
			this.ve_Rok.eventUpdate_Rok -= new System.EventHandler(this.BindControls);
			this.ve_Mc.eventUpdate_Miesiac -= new System.EventHandler(this.BindControls);
			this.eventUpdate_vOK -= new System.EventHandler(this.BindControls);
		}

		private void RegisterFields(){
			this.reflect = new KMPRuntime.Lang.FieldStack(((object)this), false);
			this.ve_Rok.Register(this.reflect, "ve Rok");
			this.ve_Mc.Register(this.reflect, "ve Mc");
			// vOK is exposed to the reflection stack with two setters: the first goes through the
			// property, marking it dirty and raising the update event. The second writes the raw
			// field, bypassing both.
			this.reflect.Register("vOK", null, typeof(System.String), new KMPRuntime.Lang.FieldStack.GetValue(delegate(){
				return this.vOK;
			}), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val){
				this.vOK = ((string)val);
				return;
			}), new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val){
				this.field_vOK = ((string)val);
				return;
			}), new KMPRuntime.Lang.FieldStack.IsDirty(delegate(){
				return this.isDirty_vOK;
			}));
		}

		/// <summary>
		/// Called after each row load so that values seeded by TaskInitialize or binding do not
		/// count as user edits.
		/// </summary>
		private void ResetDirty(){
			this.ve_Rok.isDirty_Rok = false;
			this.ve_Mc.isDirty_Miesiac = false;
			this.isDirty_vOK = false;
		}

		/// <summary>
		/// True if any of the three fields changed since the last ResetDirty; Terminate and
		/// RowLoadData use it to decide whether RowFinalize must run first.
		/// </summary>
		private bool IsDirty(){
			bool retval = false;
			retval = retval || this.ve_Rok.isDirty_Rok;
			retval = retval || this.ve_Mc.isDirty_Miesiac;
			retval = retval || this.isDirty_vOK;
			return retval;
		}

		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public Browse parent;

		public static ZenteNor.P_DokOper_PRZEG.Rok_Mies Provide(Browse parentControl){
			return new ZenteNor.P_DokOper_PRZEG.Rok_Mies(parentControl);
		}

		public ZenteNor.AllPrograms.IPlusDaj_Rok_AMOR_dla_RPlusM_PROC ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC;

		/// <summary>
		/// Binding is switched off while seeding, so the update events raised by these assignments
		/// reach BindControls and return immediately instead of repainting half-set values.
		/// </summary>
		private void TaskInitialize(){
			this.executionControl.BindControls = false;
			this.ve_Rok.Rok = this.parent.parent.v_Rok.Rok;
			this.ve_Mc.Miesiac = this.parent.parent.v_Mc.Miesiac;
			this.executionControl.BindControls = true;
		}

		public virtual void TaskFinalize(){
			if (!this.executionControl.IsActive){
				return;
			}
			this.executionControl.IsActive = false;
		}

		/// <summary>
		/// Hides the start-of-record park control, re-arms RowFinalize by clearing FinalizeRecord,
		/// and drains any queued keys.
		/// </summary>
		public virtual void RowInitialize(){
			this.recordInitControl.Visible = false;
			this.executionControl.FinalizeRecord = false;
			this.ProcessKeys(true);
		}

		public virtual void RowFinalize(){
			// FinalizeRecord makes this run once per record; RowInitialize clears it again.
			if (this.executionControl.FinalizeRecord){
				return;
			}
			this.executionControl.FinalizeRecord = true;
			// Esc cancels: nothing is written back and the subprogram is not run, though pending
			// keys are still processed below.
			if (!KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc)){
				this.parent.parent.v_Rok.Rok = this.ve_Rok.Rok;
				this.parent.parent.v_Mc.Miesiac = this.ve_Mc.Miesiac;
				// The subprogram receives the edited year, month and the grandparent's v0_Rok. Its
				// PAR_ outputs replace the local year and month, and its RET_Rok_S becomes the new
				// v0_Rok, which is then also copied into v_Rok_S.
				this.ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusDaj_Rok_AMOR_dla_RPlusM_PROC>(this);
				this.ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC.Run(new int?(this.ve_Rok.Rok), new int?(this.ve_Mc.Miesiac), new int?(this.parent.parent.v0_Rok.Rok));
				this.ve_Rok.Rok = this.ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC.PAR_Rok.Rok;
				this.ve_Mc.Miesiac = this.ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC.PAR_Mc.Miesiac;
				this.parent.parent.v0_Rok.Rok = this.ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC.RET_Rok_S.Rok;
				this.ProcessKeys(true);
				// These copy the parent's current tableAMDokOper row into the grandparent's
				// variables, with numeric columns cast to int, and flag the grandparent as
				// modified.
				this.parent.parent.v_KRST.KRST = ((int)(this.parent.tableAMDokOper.KRST));
				this.parent.parent.v_NrInw.S_Indeks = this.parent.tableAMDokOper.NrInw;
				this.parent.parent.v_Zakl.SY_zakladu_Z = ((int)(this.parent.tableAMDokOper.SyZak));
				this.parent.parent.v_Stan.Konto_anal_ = ((int)(this.parent.tableAMDokOper.SyStan));
				this.parent.parent.v_Rok_S.Rok = this.parent.parent.v0_Rok.Rok;
				this.parent.parent.v_GrNum = this.parent.tableAMDokOper.GrpNum;
				this.parent.parent.v_NrDOk.NR_dokumentu = ((int)(this.parent.tableAMDokOper.NR_dokumentu));
				this.parent.parent.v_SyDok.SY_dokumentu_Z = this.parent.tableAMDokOper.SyDok;
				this.parent.parent.v_GrDok.SY_dokumentu_Z = this.parent.tableAMDokOper.GrDok;
				this.parent.parent.v_modyfikacja = true;
				// When the parent reports that it has rows, an Esc is queued so the key loop
				// closes this dialog after accepting.
				if (this.parent.vs_sa_rekordy){
				 KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.KeyEsc);
				}
			}
			this.ProcessKeys(true);
		}

		public virtual void Run(){
			// The execution control drives the dialog: PerformGUI handles tab movement,
			// InitializeForm runs when the form starts and Terminate when it ends. Handlers are
			// registered before ShowDialog so the first load's events reach BindControls.
			this.executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
			this.executionControl.Flow = new KMPRuntime.Flow.GUIFlowControl(this.PerformGUI);
			this.executionControl.FormInitMethod = new KMPRuntime.Flow.ExecutionControl.NonparametricMethod(this.InitializeForm);
			this.executionControl.TerminateMethod = new KMPRuntime.Flow.ExecutionControl.NonparametricMethod(this.Terminate);
			this.RegisterUpdateHandlers();
			this.executionControl.ShowDialog(((System.Windows.Forms.Form)(this)));
		}

		public virtual void Terminate(){
			// Re-entrancy guard, needed because CloseForm, OnClosed and the key handlers can all
			// lead back here.
			if (this.executionControl.IsTerminating){
				return;
			}
			this.executionControl.IsTerminating = true;
			// An unsaved edit is finalized before shutdown so a close keeps the entered year and
			// month, subject to the Esc check in RowFinalize.
			if (this.executionControl.IsEditing && this.IsDirty()){
				this.RowFinalize();
			}
			this.TaskFinalize();
			if (null != (object)this.ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC){
				this.ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC.Terminate();
			}
			this.executionControl.IsActive = false;
			this.UnregisterUpdateHandlers();
			this.CloseForm();
		}

		protected override void OnClosed(System.EventArgs e){
			// IsOnClosed tells CloseForm the window is already closing, so Terminate does not call
			// Close a second time.
			this.executionControl.IsOnClosed = true;
			this.Terminate();
			KMPRuntime.Lang.Runtime.FocusParent(((System.Windows.Forms.Form)(this)));
			base.OnClosed(e);
		}

		public virtual void CloseForm(){
			if (null != (object)this.ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC){
				this.ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC.CloseForm();
			}
			if (this.Visible && !this.executionControl.IsOnClosed){
				this.Close();
			}
		}

		private void Rok_Mies_Click(object sender, System.EventArgs e){
			if (this.executionControl.IsActive){
				this.executionControl.FocusCurrent();
			}
		}

		/// <summary>
		/// With RowNumber 0 on first entry, the row is loaded, dirty flags are reset and
		/// RowInitialize runs between two BindControls calls.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber){
			this.executionControl.DisableKeys = true;
			// A dirty edit on the current row is finalized before anything else happens.
			if (this.executionControl.IsEditing && this.IsDirty() && this.executionControl.CurrentDataRow != (-1)){
				this.RowFinalize();
			}
			bool dataLoaded;
			bool approveRejected = true;
			// Once a row is current (CurrentDataRow not -1), the method returns false after that
			// finalize step; PerformGUI and the Cancel and Refresh keys then terminate the dialog.
			if (this.executionControl.CurrentDataRow != (-1)){
				if (approveRejected){
					this.executionControl.DisableKeys = false;
					return false;
				}
			}
			this.executionControl.BindControls = false;
			dataLoaded = this.DataInitialize(RowNumber);
			this.executionControl.CurrentDataRow = RowNumber;
			this.executionControl.BindControls = true;
			if (dataLoaded){
				this.BindControls();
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
		/// Loads no data of its own; it only re-attaches the update handlers exactly once and
		/// always reports success.
		/// </summary>
		private bool DataInitialize(int RowNumber){
			this.UnregisterUpdateHandlers();
			this.RegisterUpdateHandlers();
			return true;
		}

		/// <summary>
		/// Handles one key from the shared buffer, then calls itself to handle the next. The
		/// recursion ends when the buffer is empty or keys cannot be accepted, and the finally
		/// block always re-enables keys.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack){
			try{
				if (null != (object)this.ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC){
					this.ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC.ProcessKeys(sendKeyBack);
				}
				if (!this.executionControl.CanAcceptKeys(((System.Windows.Forms.Control)(this)), ((System.Windows.Forms.Control)(this.recordInitControl)))){
					KMPRuntime.Lang.Keyboard.KeyClear();
					return false;
				}
				this.executionControl.DisableKeys = true;
				string theKey = KMPRuntime.Lang.Keyboard.PeekKeyBuffer();
				if (string.IsNullOrEmpty(theKey)){
					return false;
				}
				// The main program sees the key first; every handled key is set to null so later
				// branches treat it as consumed and it is not sent back.
				theKey = KMPRuntime.Lang.Keyboard.PoolKeyBuffer();
				if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(theKey, this)){
					theKey = null;
				}
				if (KMPRuntime.Lang.Keyboard.IsEventKey(theKey, KMPRuntime.Lang.EventDefs.EventClose)){
					this.Terminate();
					theKey = null;
				}
				// Cancel and View Refresh both re-run RowLoadData(0) and close the dialog if it
				// reports no row.
				if (KMPRuntime.Lang.Keyboard.IsEventKey(theKey, KMPRuntime.Lang.EventDefs.EventCancel)){
					if (this.RowLoadData(0)){
						this.BindControls();
					}else{
						this.Terminate();
					}
					theKey = null;
				}
				if (KMPRuntime.Lang.Keyboard.IsEventKey(theKey, KMPRuntime.Lang.EventDefs.EventExit)){
					this.Terminate();
					theKey = null;
				}
				if (KMPRuntime.Lang.Keyboard.IsEventKey(theKey, KMPRuntime.Lang.EventDefs.EventViewRefresh)){
					if (this.RowLoadData(0)){
						this.BindControls();
					}else{
						this.Terminate();
					}
					theKey = null;
				}
				if (KMPRuntime.Lang.Keyboard.IsEventKey(theKey, KMPRuntime.Lang.EventDefs.EventPreviousField)){
					if (!KMPRuntime.Lang.Keyboard.AcceptsKey(theKey, this.ActiveControl)){
						KMPRuntime.Lang.Keyboard.SendShiftTabKey();
					}
					theKey = null;
				}
				if (KMPRuntime.Lang.Keyboard.IsEventKey(theKey, KMPRuntime.Lang.EventDefs.EventNextField)){
					// Returns true only when focus actually moved and the caller asked not to
					// resend the key, letting ProcessCmdKey mark the keystroke handled.
					if (!KMPRuntime.Lang.Keyboard.AcceptsKey(theKey, this.ActiveControl) && this.SelectNextControl(this.ActiveControl, true, true, true, true) && !sendKeyBack){
						return true;
					}
					theKey = null;
				}
				// Whatever no branch consumed goes to the global handler and, when sendKeyBack is
				// set, is posted back to the window.
				theKey = KMPRuntime.Flow.GlobalEventHandler.HandleGlobalEvents(theKey);
				if (sendKeyBack && null != (object)theKey){
					KMPRuntime.Lang.Keyboard.SendKeys(theKey);
				}
			}finally{
				this.executionControl.DisableKeys = false;
			}
			this.ProcessKeys(sendKeyBack);
			return false;
		}

		/// <summary>
		/// The dialog terminates if the first row load fails, but only after the flow and binding
		/// have run once.
		/// </summary>
		private void InitializeForm(){
			this.TaskInitialize();
			bool rowLoadData = true;
			rowLoadData = this.RowLoadData(0);
			this.executionControl.ExecuteFlow(((System.Windows.Forms.Control)(this)), ((System.Windows.Forms.Control)(null)), this.ActiveControl);
			this.BindControls();
			if (!rowLoadData){
				this.Terminate();
			}
		}

		private void Rok_Mies_Shown(object sender, System.EventArgs e){
		}

		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard){
			// Reaching the hidden finalize control (TabIndex 6, after the OK button at 4) ends the
			// record. The start park control is shown and focused, and the next row is requested;
			// failure closes the dialog.
			if (tabIndex == this.recordFinalizeControl.TabIndex){
				this.recordInitControl.Visible = true;
				this.executionControl.CurrentControl = ((System.Windows.Forms.Control)(this.recordInitControl));
				this.SelectNextControl(((System.Windows.Forms.Control)(this)), true, true, true, true);
				if (!this.RowLoadData(this.executionControl.CurrentDataRow + 1)){
					this.Terminate();
				}
			}
			return true;
		}

		private void Rok_Mies_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e){
			KMPRuntime.Lang.Keyboard.KeyPut(e.KeyData); this.ProcessKeys(false);
		}

		public virtual void BindControls(object sender, System.EventArgs e){
			this.BindControls();
		}

		private void BindControls(){
			// Skipped before Run creates executionControl and whenever binding is suspended, as in
			// TaskInitialize and RowLoadData.
			if (((object)this.executionControl) == null || !this.executionControl.BindControls){
				return;
			}
			// In select mode the editors become read-only, which also stops the Validated handlers
			// from writing back.
			this.Editve_Rok_Rok.ReadOnly = this.executionControl.IsSelectMode;
			decimal Editve_Rok_RokValue = (decimal)this.ve_Rok.Rok;
			this.Editve_Rok_Rok.SetValueIfDifferent(Editve_Rok_RokValue);
			this.Editve_Mc_Miesiac.ReadOnly = this.executionControl.IsSelectMode;
			decimal Editve_Mc_MiesiacValue = (decimal)this.ve_Mc.Miesiac;
			this.Editve_Mc_Miesiac.SetValueIfDifferent(Editve_Mc_MiesiacValue);
			// The button caption comes from vOK, with "&O.K." as the fallback text.
			this.ButtonO_K_.Text = KMPRuntime.Lang.Language.Str(this.vOK, "&O.K.");
			KMPRuntime.Lang.Runtime.UpdateActiveControl(this);
		}

		private void Editve_Rok_Rok_Enter(object sender, System.EventArgs e){
			this.executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
			// The status message is cleared only when focus has actually moved to a different
			// control.
			if (this.executionControl.HasControlChanged()){
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Editve_Rok_Rok_Validated(object sender, System.EventArgs e){
			// The value is copied back only for a real user edit on an enabled, writable editor
			// while binding is on. The decimal is truncated to int, within the editor's 0 to 9999
			// range.
			if (this.executionControl.BindControls && this.Editve_Rok_Rok.Enabled && !this.Editve_Rok_Rok.ReadOnly && this.Editve_Rok_Rok.IsUserModified){
				this.ve_Rok.Rok = (int)(this.Editve_Rok_Rok.Value);
			}
			this.executionControl.PreviousControl = ((System.Windows.Forms.Control)(this.Editve_Rok_Rok));
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(((System.Windows.Forms.Control)(this)), ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
		}

		private void Editve_Mc_Miesiac_Enter(object sender, System.EventArgs e){
			this.executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
			if (this.executionControl.HasControlChanged()){
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Editve_Mc_Miesiac_Validated(object sender, System.EventArgs e){
			// Same rule as the year editor; the month editor accepts 0 to 99 and performs no
			// further check here.
			if (this.executionControl.BindControls && this.Editve_Mc_Miesiac.Enabled && !this.Editve_Mc_Miesiac.ReadOnly && this.Editve_Mc_Miesiac.IsUserModified){
				this.ve_Mc.Miesiac = (int)(this.Editve_Mc_Miesiac.Value);
			}
			this.executionControl.PreviousControl = ((System.Windows.Forms.Control)(this.Editve_Mc_Miesiac));
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(((System.Windows.Forms.Control)(this)), ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
		}

		private void ButtonO_K__Enter(object sender, System.EventArgs e){
			this.executionControl.CurrentControl = ((System.Windows.Forms.Control)(sender));
			if (this.executionControl.HasControlChanged()){
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void ButtonO_K__Validated(object sender, System.EventArgs e){
			this.executionControl.PreviousControl = ((System.Windows.Forms.Control)(this.ButtonO_K_));
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(((System.Windows.Forms.Control)(this)), ((System.Windows.Forms.Control)(sender)), this.ActiveControl);
		}

		private void ButtonO_K__Click(object sender, System.EventArgs e){
			// Ignores clicks unless the button already holds focus as the current control. A click
			// then acts like a Next Field key.
			if (this.executionControl.CurrentControl != sender){
				return;
			}
			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventNextField);
			this.ProcessKeys(true);
		}

		private void recordInitControl_Validated(object sender, System.EventArgs e){
			// The flow runs only on the first validation after another control, not on repeated
			// validations of this park control.
			if (this.executionControl.PreviousControl != sender){
				this.executionControl.PreviousControl = ((System.Windows.Forms.Control)(sender));
				this.executionControl.CurrentControl = this.ActiveControl;
				this.executionControl.ExecuteFlow(((System.Windows.Forms.Control)(this)), ((System.Windows.Forms.Control)(null)), this.executionControl.CurrentControl);
			}
		}

		private void recordFinalizeControl_Enter(object sender, System.EventArgs e){
		}

		protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData){
			// Keys flagged to be ignored skip the key loop and go straight to standard handling.
			if (KMPRuntime.Lang.Keyboard.IgnoreNextKey(keyData)){
				return base.ProcessCmdKey(ref msg, keyData);
			}
			// Any other key is queued and the loop runs without resending; a true result marks the
			// key as handled.
			KMPRuntime.Lang.Keyboard.KeyPress(keyData);
			if (this.ProcessKeys(false)){
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		protected override void Dispose(bool disposing){
			if (disposing && null != (object)this.components)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private System.ComponentModel.IContainer components;

		private void InitializeComponent(){
			this.LabelRok = new KMPRuntime.UI.WideLabel();
			this.Editve_Rok_Rok = new KMPRuntime.UI.NumberEditor();
			this.LabelMiesiac = new KMPRuntime.UI.WideLabel();
			this.Editve_Mc_Miesiac = new KMPRuntime.UI.NumberEditor();
			this.ButtonO_K_ = new KMPRuntime.UI.WideButton();
			this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
			this.SuspendLayout();
			this.LabelRok.AllowBreak = true;
			this.LabelRok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelRok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRok.Location = new System.Drawing.Point(40, 13);
			this.LabelRok.Name = "LabelRok";
			this.LabelRok.Size = new System.Drawing.Size(25, 13);
			this.LabelRok.TabIndex = 0;
			this.LabelRok.TabStop = false;
			this.LabelRok.Text = "Rok";
			this.Editve_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editve_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.Editve_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Editve_Rok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editve_Rok_Rok.Location = new System.Drawing.Point(95, 13);
			this.Editve_Rok_Rok.Maximum = new decimal(new int[] {
				9999,
				0,
				0,
				0});
			this.Editve_Rok_Rok.Minimum = new decimal(new int[] {
				0,
				0,
				0,
				0});
			this.Editve_Rok_Rok.Name = "Editve_Rok_Rok";
			this.Editve_Rok_Rok.Size = new System.Drawing.Size(38, 16);
			this.Editve_Rok_Rok.TabIndex = 1;
			this.Editve_Rok_Rok.TabStop = true;
			this.Editve_Rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Editve_Rok_Rok.Enter += new System.EventHandler(this.Editve_Rok_Rok_Enter);
			this.Editve_Rok_Rok.Validated += new System.EventHandler(this.Editve_Rok_Rok_Validated);
			this.LabelMiesiac.AllowBreak = true;
			this.LabelMiesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelMiesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelMiesiac.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelMiesiac.Location = new System.Drawing.Point(40, 39);
			this.LabelMiesiac.Name = "LabelMiesiac";
			this.LabelMiesiac.Size = new System.Drawing.Size(41, 13);
			this.LabelMiesiac.TabIndex = 0;
			this.LabelMiesiac.TabStop = false;
			this.LabelMiesiac.Text = "Miesiąc";
			this.Editve_Mc_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editve_Mc_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.Editve_Mc_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Editve_Mc_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editve_Mc_Miesiac.Location = new System.Drawing.Point(95, 39);
			this.Editve_Mc_Miesiac.Maximum = new decimal(new int[] {
				99,
				0,
				0,
				0});
			this.Editve_Mc_Miesiac.Minimum = new decimal(new int[] {
				0,
				0,
				0,
				0});
			this.Editve_Mc_Miesiac.Name = "Editve_Mc_Miesiac";
			this.Editve_Mc_Miesiac.Size = new System.Drawing.Size(22, 16);
			this.Editve_Mc_Miesiac.TabIndex = 2;
			this.Editve_Mc_Miesiac.TabStop = true;
			this.Editve_Mc_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Editve_Mc_Miesiac.Enter += new System.EventHandler(this.Editve_Mc_Miesiac_Enter);
			this.Editve_Mc_Miesiac.Validated += new System.EventHandler(this.Editve_Mc_Miesiac_Validated);
			this.ButtonO_K_.BackColor = System.Drawing.SystemColors.Control;
			this.ButtonO_K_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.ButtonO_K_.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ButtonO_K_.Location = new System.Drawing.Point(155, 65);
			this.ButtonO_K_.Name = "ButtonO_K_";
			this.ButtonO_K_.Size = new System.Drawing.Size(96, 23);
			this.ButtonO_K_.TabIndex = 4;
			this.ButtonO_K_.Text = "&O.K.";
			this.ButtonO_K_.Click += new System.EventHandler(this.ButtonO_K__Click);
			this.ButtonO_K_.Enter += new System.EventHandler(this.ButtonO_K__Enter);
			this.ButtonO_K_.Validated += new System.EventHandler(this.ButtonO_K__Validated);
			this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			this.recordFinalizeControl.TabIndex = 6;
			this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
			this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size(281, 110);
			this.Controls.Add(this.ButtonO_K_);
			this.Controls.Add(this.Editve_Mc_Miesiac);
			this.Controls.Add(this.LabelMiesiac);
			this.Controls.Add(this.Editve_Rok_Rok);
			this.Controls.Add(this.LabelRok);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(226, 176);
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "Rok_Mies";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Rok, miesiąc";
			this.Click += new System.EventHandler(this.Rok_Mies_Click);
			this.Shown += new System.EventHandler(this.Rok_Mies_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		public KMPRuntime.UI.WideLabel LabelRok;

		public KMPRuntime.UI.NumberEditor Editve_Rok_Rok;

		public KMPRuntime.UI.WideLabel LabelMiesiac;

		public KMPRuntime.UI.NumberEditor Editve_Mc_Miesiac;

		public KMPRuntime.UI.WideButton ButtonO_K_;

		/// <summary>
		/// Kept off-screen at (-500, -500) with TabIndex 0, this marks the start of a record and is
		/// made visible by PerformGUI.
		/// </summary>
		public KMPRuntime.UI.CursorParkControl recordInitControl;

		/// <summary>
		/// Kept off-screen with TabIndex 6, after every visible control; tabbing onto it is what
		/// PerformGUI treats as leaving the record.
		/// </summary>
		public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
	}
}
