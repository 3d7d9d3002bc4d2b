/*
 * Shows a small modal form that asks for a year and, on confirmation, passes that year to two
 * subprograms obtained by interface from ClassRepository. Run configures an ExecutionControl and
 * shows the form. Its FormInitMethod, InitializeForm, fetches a starting year from
 * IPlusDaj_Rok_ZENREREX, loads row 0 and starts the flow. Key presses and the O.K. button are
 * queued in Keyboard and drained by ProcessKeys, which dispatches them to handlers. The O.K.
 * handler stores a yes/no answer in vOk, and Terminate later runs the IUsuwanie_zapisow_z_KaOpis
 * and IUsuwanie_zapisow_z_DefKontMPK programs only when that answer is set. Changes to the bound
 * values raise update events that call BindControls to refresh the editor and button caption.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using Language = KMPRuntime.Lang.Language;

namespace ZenteNor.Usun_zapisy_z_KaOpis_i_DefKont
{
	public class Usun_zapisy_z_KaOpis_i_DefKont : 
		System.Windows.Forms.Form, ZenteNor.AllPrograms.IUsun_zapisy_z_KaOpis_i_DefKont
	{
		private System.ComponentModel.IContainer components = null;
		public KMPRuntime.UI.WideLabel LabelUsuwanie_zapisow_z_KaOpis_i_DefKontMPK;
		public KMPRuntime.UI.WideLabel Labeldla_ktorych_brak_jest_zapisow_w_Kartotece_Srodkow_;
		public KMPRuntime.UI.WideLabel LabelSprawdzany_rok;
		public KMPRuntime.UI.NumberEditor Editve_RokWprow_Rok;
		public KMPRuntime.UI.WideLabel Labelr_;
		public KMPRuntime.UI.WideButton ButtonO_K_;
		/// <summary>
		/// Off-screen cursor park, placed at -500,-500 in InitializeComponent; RowInitialize hides
		/// it, and ProcessKeys passes it to CanAcceptKeys.
		/// </summary>
		public KMPRuntime.UI.CursorParkControl recordInitControl;
		/// <summary>
		/// Off-screen cursor park with TabIndex 5, the last in tab order; when the flow reaches it,
		/// PerformGUI wraps focus back to the start.
		/// </summary>
		public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
		public Usun_zapisy_z_KaOpis_i_DefKont()
		{
			InitializeComponent();
			RegisterFields();
		}
		/// <summary>
		/// parent is assigned before RegisterFields, so it is already set when the FieldStack is
		/// built.
		/// </summary>
		public Usun_zapisy_z_KaOpis_i_DefKont(object parentControl)
		{
			InitializeComponent();
			this.parent = parentControl;
			RegisterFields();
		}
		public KMPRuntime.Flow.ExecutionControl executionControl;
		public KMPRuntime.Lang.FieldStack reflect;
        /// <summary>
        /// Holds the year shown in Editve_RokWprow_Rok. TaskInitialize fills it, and TaskFinalize
        /// passes it to both subprograms.
        /// </summary>
        private RalsaDex.DataRok data_ve_RokWprow = new RalsaDex.DataRok();
		[System.ComponentModel.DesignerSerializationVisibility
			(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataRok ve_RokWprow
		{
			get { return data_ve_RokWprow; }
		}

		private const string format_vButtonOK = "XXXXX";
		/// <summary>
		/// The same format string is applied here and on every assignment, so the stored value and
		/// the value it is compared with are normalised the same way.
		/// </summary>
		public string field_vButtonOK = Language.ZeroStr("", format_vButtonOK);
		public bool isDirty_vButtonOK;
		public virtual string FormatvButtonOK
		{
			get { return format_vButtonOK; }
		}

		[System.ComponentModel.DesignerSerializationVisibility
			(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual string vButtonOK
		{
			get { return field_vButtonOK; }
			// The value is normalised before comparing, so assigning an equivalent value neither
			// marks the field dirty nor raises the update event that triggers BindControls.
			set
			{
				if (field_vButtonOK != KMPRuntime.Lang.Language.ZeroStr(value, format_vButtonOK))
				{
					field_vButtonOK = KMPRuntime.Lang.Language.ZeroStr(value, format_vButtonOK);
					isDirty_vButtonOK = true;
					if (updateHandler_vButtonOK != null)
						this.updateHandler_vButtonOK(this, null);
				}
			}
		}

        /// <summary>
        /// Yes/no flag. It is written only by EventCustomActivationUser_Action_20 and read by
        /// TaskFinalize to decide whether the two subprograms run.
        /// </summary>
        private RalsaDex.DataTak_Nie_P data_vOk = new RalsaDex.DataTak_Nie_P();
		[System.ComponentModel.DesignerSerializationVisibility
			(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P vOk
		{
			get { return data_vOk; }
		}
		[KMPRuntime.Attribute.ParentProgram(true, true)] 
		public object parent;
		public ZenteNor.AllPrograms.IPlusDaj_Rok_ZENREREX ProgPlusDaj_Rok_ZENREREX;
		public ZenteNor.AllPrograms.IUsuwanie_zapisow_z_KaOpis ProgUsuwanie_zapisow_z_KaOpis;
		public ZenteNor.AllPrograms.IUsuwanie_zapisow_z_DefKontMPK ProgUsuwanie_zapisow_z_DefKontMPK;
		public ZenteNor.AllPrograms.INacisnietoButtonOK ProgNacisnietoButtonOK;
		private System.EventHandler updateHandler_vButtonOK;
		
		public event System.EventHandler eventUpdate_vButtonOK
		{
			add { updateHandler_vButtonOK += value; }
			remove { updateHandler_vButtonOK -= value; }
		}
		
		/// <summary>
		/// Routes the change events of all three bound values to BindControls, so any assignment
		/// refreshes the controls unless binding is switched off.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			ve_RokWprow.eventUpdate_Rok += new System.EventHandler(BindControls); updateHandler_vButtonOK += new System.EventHandler(BindControls); vOk.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls); 
		}

		private void UnregisterUpdateHandlers()
		{
			ve_RokWprow.eventUpdate_Rok -= new System.EventHandler(BindControls); updateHandler_vButtonOK -= new System.EventHandler(BindControls); vOk.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls); 
		}
		
		/// <summary>
		/// Registers the three bound values in a FieldStack. vButtonOK gets a getter, a setter that
		/// goes through the property (dirty flag and event), a raw setter that writes the field
		/// directly, and a dirty query.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, true);
			data_ve_RokWprow.Register(reflect, "ve-RokWprow");
			reflect.Register("vButtonOK", null,
				typeof(string), delegate()  { return this.vButtonOK; }, 
					delegate(object val) { this.vButtonOK = (string)val; }, delegate(object val) { this.field_vButtonOK = (string)val; }, delegate() { return this.isDirty_vButtonOK; });
			data_vOk.Register(reflect, "vOk");
		}

		/// <summary>
		/// Clears all three dirty flags. RowLoadData calls it after a load, so values set during
		/// loading do not count as user changes.
		/// </summary>
		private void ResetDirty()
		{
			ve_RokWprow.isDirty_Rok = false; isDirty_vButtonOK = false; vOk.isDirty_Tak_Nie_P = false; 
		}

		public static Usun_zapisy_z_KaOpis_i_DefKont Provide(object parentControl)
		{
			return new Usun_zapisy_z_KaOpis_i_DefKont(parentControl);
		}

		/// <summary>
		/// Binding is off while the year is fetched, so writing Rok does not refresh the controls
		/// mid-step. The subprogram receives the current Rok and its RET_Rok.Rok replaces it.
		/// ProcessKeys then drains any keys queued meanwhile.
		/// </summary>
		private void TaskInitialize()
		{
			executionControl.BindControls = false; ProgPlusDaj_Rok_ZENREREX = KMPRuntime.Flow.ClassRepository.Repository.Provide< ZenteNor.AllPrograms.IPlusDaj_Rok_ZENREREX>((object)this ); ProgPlusDaj_Rok_ZENREREX.Run(ve_RokWprow.Rok); ve_RokWprow.Rok = ProgPlusDaj_Rok_ZENREREX.RET_Rok.Rok; ProcessKeys(true); executionControl.BindControls = true; 
		}

		/// <summary>
		/// The IsActive guard, cleared at the end, makes this run only once. Each subprogram is
		/// terminated before a fresh instance is fetched. KaOpis runs before DefKontMPK, and both
		/// get the same year.
		/// </summary>
		public virtual void TaskFinalize()
		{
			if (!executionControl.IsActive)
				return;

			if (vOk.Tak_Nie_P)
			{
				if ((object)this.ProgUsuwanie_zapisow_z_KaOpis != null) {this.ProgUsuwanie_zapisow_z_KaOpis.Terminate();}  ProgUsuwanie_zapisow_z_KaOpis = KMPRuntime.Flow.ClassRepository.Repository.Provide< ZenteNor.AllPrograms.IUsuwanie_zapisow_z_KaOpis>((object)this ); ProgUsuwanie_zapisow_z_KaOpis.Run(ve_RokWprow.Rok); ProcessKeys(true);if ((object)this.ProgUsuwanie_zapisow_z_DefKontMPK != null) {this.ProgUsuwanie_zapisow_z_DefKontMPK.Terminate();}  ProgUsuwanie_zapisow_z_DefKontMPK = KMPRuntime.Flow.ClassRepository.Repository.Provide< ZenteNor.AllPrograms.IUsuwanie_zapisow_z_DefKontMPK>((object)this ); ProgUsuwanie_zapisow_z_DefKontMPK.Run(ve_RokWprow.Rok); ProcessKeys(true); 
			}

			executionControl.IsActive = false;
		}

		public virtual void RowInitialize()
		{
			recordInitControl.Visible = false; executionControl.FinalizeRecord = false; ProcessKeys(true); 
		}

		/// <summary>
		/// FinalizeRecord makes repeated calls no-ops until RowInitialize clears the flag again.
		/// </summary>
		public virtual void RowFinalize()
		{
			if (executionControl.FinalizeRecord)
				return;

			executionControl.FinalizeRecord = true;
			ProcessKeys(true);
		}

		/// <summary>
		/// The subprogram receives the current vOk value and its RET_BylOK result replaces it. This
		/// value is what TaskFinalize later tests.
		/// </summary>
		public virtual void EventCustomActivationUser_Action_20()
		{
			ProgNacisnietoButtonOK = KMPRuntime.Flow.ClassRepository.Repository.Provide< ZenteNor.AllPrograms.INacisnietoButtonOK>((object)this ); ProgNacisnietoButtonOK.Run(vOk.Tak_Nie_P); vOk.Tak_Nie_P = ProgNacisnietoButtonOK.RET_BylOK.Tak_Nie_P; ProcessKeys(true); ProcessKeys(true); 
		}

		/// <summary>
		/// Handlers and callbacks are attached before ShowDialog, because InitializeForm reaches
		/// BindControls through executionControl.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			executionControl.Flow = new GUIFlowControl(this.PerformGUI);
			executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(this.InitializeForm);
			executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(this.Terminate);
			RegisterUpdateHandlers();
			executionControl.ShowDialog(this);
		}

		/// <summary>
		/// The IsTerminating guard stops re-entry: CloseForm can call Close, which raises OnClosed,
		/// which calls Terminate again. RowFinalize and TaskFinalize run before child programs are
		/// terminated, so the subprograms started there are terminated too.
		/// </summary>
		public virtual void Terminate()
		{
			if (executionControl.IsTerminating)
				return;

			executionControl.IsTerminating = true;
			RowFinalize(); 
			TaskFinalize(); 
			if ((object)this.ProgPlusDaj_Rok_ZENREREX != null) {this.ProgPlusDaj_Rok_ZENREREX.Terminate();}if ((object)this.ProgUsuwanie_zapisow_z_KaOpis != null) {this.ProgUsuwanie_zapisow_z_KaOpis.Terminate();}if ((object)this.ProgUsuwanie_zapisow_z_DefKontMPK != null) {this.ProgUsuwanie_zapisow_z_DefKontMPK.Terminate();}if ((object)this.ProgNacisnietoButtonOK != null) {this.ProgNacisnietoButtonOK.Terminate();}executionControl.IsActive = false;
			UnregisterUpdateHandlers();
			CloseForm();
		}

		/// <summary>
		/// IsOnClosed is set before Terminate, so CloseForm does not call Close on a form that is
		/// already closing.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}

		public virtual void CloseForm()
		{
			if ((object)this.ProgPlusDaj_Rok_ZENREREX != null) {this.ProgPlusDaj_Rok_ZENREREX.CloseForm();}if ((object)this.ProgUsuwanie_zapisow_z_KaOpis != null) {this.ProgUsuwanie_zapisow_z_KaOpis.CloseForm();}if ((object)this.ProgUsuwanie_zapisow_z_DefKontMPK != null) {this.ProgUsuwanie_zapisow_z_DefKontMPK.CloseForm();}if ((object)this.ProgNacisnietoButtonOK != null) {this.ProgNacisnietoButtonOK.CloseForm();}if (Visible && !executionControl.IsOnClosed)
				Close();
		}

		private void Usun_zapisy_z_KaOpis_i_DefKont_Click(object sender, EventArgs e)
		{
			if (executionControl.IsActive)
				executionControl.FocusCurrent();
		}

		/// <summary>
		/// cancelRowChange is fixed at true. So when CurrentDataRow is not -1, the call finalises
		/// the current row and returns false without reloading, and ProcessKeys then calls
		/// Terminate. Only when no row is current does it load, bind and initialise.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			if (executionControl.CurrentDataRow != -1)
				RowFinalize();
			bool cancelRowChange = true;
			if (executionControl.CurrentDataRow != -1)
			{
				if (cancelRowChange)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}

			executionControl.BindControls = false;
			bool success = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			executionControl.BindControls = true;
			if (success)
			{
				// Binding runs twice: once before ResetDirty, and again after RowInitialize, which
				// drains keys that may change the bound values.
				BindControls();
				ResetDirty();
				executionControl.DisableKeys = false;
				RowInitialize();
				BindControls();
				return true;
			}
			else
				ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}

		/// <summary>
		/// Unregistering first keeps each handler attached once, even though Run has already
		/// registered them. It always reports success.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			UnregisterUpdateHandlers();
			RegisterUpdateHandlers();
			return true;
		}

		/// <summary>
		/// Child programs get the keys first. A key is peeked before it is taken, so an empty
		/// buffer returns without consuming anything. Each handled event sets key to null, so later
		/// checks cannot match it again. After the finally block the method calls itself to drain
		/// the next key, stopping when the buffer is empty or keys cannot be accepted.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try
			{
				if ((object)this.ProgPlusDaj_Rok_ZENREREX != null) {this.ProgPlusDaj_Rok_ZENREREX.ProcessKeys(sendKeyBack);}if ((object)this.ProgNacisnietoButtonOK != null) {this.ProgNacisnietoButtonOK.ProcessKeys(sendKeyBack);}
				if (!executionControl.CanAcceptKeys(this, recordInitControl))
				{
					Keyboard.KeyClear();
					return false;
				}

				executionControl.DisableKeys = true;

				string key;
				key = Keyboard.PeekKeyBuffer();
				if (String.IsNullOrEmpty(key))
					return false;

				key = Keyboard.PoolKeyBuffer();
				if (Keyboard.IsEventKey(key, EventDefs.EventUserAction20))
				{EventCustomActivationUser_Action_20(); key = null;}
                // Main_Program gets the key before the close, cancel and navigation checks; if it
                // handles the key, it is nulled.
                if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(key, this)) key = null;
				if (Keyboard.IsEventKey(key, EventDefs.EventClose))
				{Terminate(); key = null;}
				// Cancel reloads row 0 and terminates the form if the reload reports failure;
				// EventViewRefresh below does the same.
				if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
				{
					if (RowLoadData(0))
					BindControls();
					else
						Terminate();
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventExit))
				{Terminate(); key = null;}
				if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))
				{
					if (RowLoadData(0))
					BindControls();
					else
						Terminate();
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
				{
					if (!Keyboard.AcceptsKey(key, this.ActiveControl))
						Keyboard.SendShiftTabKey();
					key = null;
				}
				// With sendKeyBack false, as ProcessCmdKey passes it, a successful focus move
				// returns true so the caller treats the key as consumed.
				if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
				{
					if (!Keyboard.AcceptsKey(key, this.ActiveControl))
						if (this.SelectNextControl(this.ActiveControl, true, true, true, true))
							if (!sendKeyBack)
								return true;
					key = null;
				}

				// A key no handler consumed goes to the global handler, and whatever it returns is
				// re-sent only when sendKeyBack is true.
				key = GlobalEventHandler.HandleGlobalEvents(key);
				if (sendKeyBack && key != null)
					Keyboard.SendKeys(key);
			}
			finally
			{
				executionControl.DisableKeys = false;
			}

			ProcessKeys(sendKeyBack);
			return false;
		}

		/// <summary>
		/// TaskInitialize runs first, so the year is set before row 0 is loaded and bound. The flow
		/// starts even if the load failed, and only then is the form terminated.
		/// </summary>
		private void InitializeForm()
		{
			TaskInitialize();
			bool success = true;
            success = RowLoadData(0);
			executionControl.ExecuteFlow(this, null, this.ActiveControl);
			BindControls();
			if (!success)
				Terminate();
		}

		private void Usun_zapisy_z_KaOpis_i_DefKont_Shown(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// When focus reaches recordFinalizeControl (tab index 5), the call with index 0 is made
		/// and focus moves to the first tab stop. Since 0 differs from 5, the nested call does not
		/// recurse again.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			if (tabIndex == recordFinalizeControl.TabIndex)
			{
				PerformGUI(0, true, true);
				this.SelectNextControl(this, true, true, true, true);
			}
			return true;
		}

		private void Usun_zapisy_z_KaOpis_i_DefKont_KeyDown(object sender, KeyEventArgs e)
		{
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}

		public virtual void BindControls(object sender, EventArgs e)
		{
			BindControls();
		}

		/// <summary>
		/// Does nothing before Run creates executionControl or while binding is switched off. The
		/// int year is widened to decimal for the editor, and the caption comes from Language.Str
		/// over vButtonOK with the designer caption as second argument.
		/// </summary>
		private void BindControls()
		{
            if (this.executionControl == null || !this.executionControl.BindControls)
				return;
			Editve_RokWprow_Rok.ReadOnly = executionControl.IsSelectMode;
			decimal NumberVal;
			NumberVal = (decimal)ve_RokWprow.Rok;
			Editve_RokWprow_Rok.SetValueIfDifferent(NumberVal);
			ButtonO_K_.Text = Language.Str(vButtonOK, "&O.K.");
			Runtime.UpdateActiveControl(this);
		}

		private void Editve_RokWprow_Rok_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// The year is written back only if binding is on and the editor is enabled, writable and
		/// changed by the user. The editor's 0 to 9999 range fits the int cast, and that
		/// assignment's update event rebinds the controls.
		/// </summary>
		private void Editve_RokWprow_Rok_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls)
					if (Editve_RokWprow_Rok.Enabled)
						if (Editve_RokWprow_Rok.ReadOnly == false)
							if (Editve_RokWprow_Rok.IsUserModified)
								ve_RokWprow.Rok = (int)Editve_RokWprow_Rok.Value;
			executionControl.PreviousControl = Editve_RokWprow_Rok;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void ButtonO_K__Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void ButtonO_K__Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = ButtonO_K_;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// A click is ignored unless ButtonO_K__Enter has made the button the current control.
		/// Otherwise it queues user action 20 and drains the buffer, which reaches
		/// EventCustomActivationUser_Action_20.
		/// </summary>
		private void ButtonO_K__Click(object sender, System.EventArgs e)
		{
			if ((object)executionControl.CurrentControl != sender)
				return;
			Keyboard.KeyPut(EventDefs.EventUserAction20);
			ProcessKeys(true);
		}

		private void recordInitControl_Validated(object sender, System.EventArgs e)
		{
			if ((object)executionControl.PreviousControl != sender)
			{
				executionControl.PreviousControl = (Control)sender;
				executionControl.CurrentControl = this.ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}

		private void recordFinalizeControl_Enter(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Keys flagged by IgnoreNextKey go straight to the base class. Others are queued, and a
		/// true result from ProcessKeys(false) marks the key as handled.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (Keyboard.IgnoreNextKey(keyData))
				return base.ProcessCmdKey(ref msg, keyData);
			Keyboard.KeyPress(keyData);
			if (ProcessKeys(false))
				return true;
			return base.ProcessCmdKey(ref msg, keyData);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The editor's range is 0 to 9999, and the two CursorParkControls sit at -500,-500 outside
		/// the visible area. KeyPreview lets the form see keys before its controls do.
		/// </summary>
		private void InitializeComponent()
		{
			this.LabelUsuwanie_zapisow_z_KaOpis_i_DefKontMPK = new KMPRuntime.UI.WideLabel();
			this.Labeldla_ktorych_brak_jest_zapisow_w_Kartotece_Srodkow_ = new KMPRuntime.UI.WideLabel();
			this.LabelSprawdzany_rok = new KMPRuntime.UI.WideLabel();
			this.Editve_RokWprow_Rok = new KMPRuntime.UI.NumberEditor();
			this.Labelr_ = new KMPRuntime.UI.WideLabel();
			this.ButtonO_K_ = new KMPRuntime.UI.WideButton();
			this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
			this.SuspendLayout();
			// 
			// LabelUsuwanie_zapisow_z_KaOpis_i_DefKontMPK
			// 
			this.LabelUsuwanie_zapisow_z_KaOpis_i_DefKontMPK.AllowBreak = true;
			this.LabelUsuwanie_zapisow_z_KaOpis_i_DefKontMPK.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelUsuwanie_zapisow_z_KaOpis_i_DefKontMPK.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.LabelUsuwanie_zapisow_z_KaOpis_i_DefKontMPK.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelUsuwanie_zapisow_z_KaOpis_i_DefKontMPK.Location = new System.Drawing.Point(110, 13);
			this.LabelUsuwanie_zapisow_z_KaOpis_i_DefKontMPK.Name = "LabelUsuwanie_zapisow_z_KaOpis_i_DefKontMPK";
			this.LabelUsuwanie_zapisow_z_KaOpis_i_DefKontMPK.Size = new System.Drawing.Size(239, 15);
			this.LabelUsuwanie_zapisow_z_KaOpis_i_DefKontMPK.TabIndex = 0;
			this.LabelUsuwanie_zapisow_z_KaOpis_i_DefKontMPK.TabStop = false;
			this.LabelUsuwanie_zapisow_z_KaOpis_i_DefKontMPK.Text = "Usuwanie zapisów z KaOpis i DefKontMPK";
			// 
			// Labeldla_ktorych_brak_jest_zapisow_w_Kartotece_Srodkow_
			// 
			this.Labeldla_ktorych_brak_jest_zapisow_w_Kartotece_Srodkow_.AllowBreak = true;
			this.Labeldla_ktorych_brak_jest_zapisow_w_Kartotece_Srodkow_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labeldla_ktorych_brak_jest_zapisow_w_Kartotece_Srodkow_.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.Labeldla_ktorych_brak_jest_zapisow_w_Kartotece_Srodkow_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labeldla_ktorych_brak_jest_zapisow_w_Kartotece_Srodkow_.Location = new System.Drawing.Point(70, 39);
			this.Labeldla_ktorych_brak_jest_zapisow_w_Kartotece_Srodkow_.Name = "Labeldla_ktorych_brak_jest_zapisow_w_Kartotece_Srodkow_";
			this.Labeldla_ktorych_brak_jest_zapisow_w_Kartotece_Srodkow_.Size = new System.Drawing.Size(338, 15);
			this.Labeldla_ktorych_brak_jest_zapisow_w_Kartotece_Srodkow_.TabIndex = 0;
			this.Labeldla_ktorych_brak_jest_zapisow_w_Kartotece_Srodkow_.TabStop = false;
			this.Labeldla_ktorych_brak_jest_zapisow_w_Kartotece_Srodkow_.Text = "dla których brak jest zapisów w Kartotece Środków Trwałych";
			// 
			// LabelSprawdzany_rok
			// 
			this.LabelSprawdzany_rok.AllowBreak = true;
			this.LabelSprawdzany_rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSprawdzany_rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LabelSprawdzany_rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSprawdzany_rok.Location = new System.Drawing.Point(45, 78);
			this.LabelSprawdzany_rok.Name = "LabelSprawdzany_rok";
			this.LabelSprawdzany_rok.Size = new System.Drawing.Size(98, 16);
			this.LabelSprawdzany_rok.TabIndex = 0;
			this.LabelSprawdzany_rok.TabStop = false;
			this.LabelSprawdzany_rok.Text = "Sprawdzany rok:";
			// 
			// Editve_RokWprow_Rok
			// 
			this.Editve_RokWprow_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editve_RokWprow_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.Editve_RokWprow_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Editve_RokWprow_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editve_RokWprow_Rok.Location = new System.Drawing.Point(150, 78);
			this.Editve_RokWprow_Rok.Maximum = new System.Decimal(new int[] {
																				9999,
																				0,
																				0,
																				0});
			this.Editve_RokWprow_Rok.Minimum = new System.Decimal(new int[] {
																				0,
																				0,
																				0,
																				0});
			this.Editve_RokWprow_Rok.Name = "Editve_RokWprow_Rok";
			this.Editve_RokWprow_Rok.Size = new System.Drawing.Size(42, 20);
			this.Editve_RokWprow_Rok.TabIndex = 1;
			this.Editve_RokWprow_Rok.TabStop = true;
			this.Editve_RokWprow_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Editve_RokWprow_Rok.Enter += new System.EventHandler(this.Editve_RokWprow_Rok_Enter);
			this.Editve_RokWprow_Rok.Validated += new System.EventHandler(this.Editve_RokWprow_Rok_Validated);
			// 
			// Labelr_
			// 
			this.Labelr_.AllowBreak = true;
			this.Labelr_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelr_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Labelr_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelr_.Location = new System.Drawing.Point(195, 78);
			this.Labelr_.Name = "Labelr_";
			this.Labelr_.Size = new System.Drawing.Size(14, 16);
			this.Labelr_.TabIndex = 0;
			this.Labelr_.TabStop = false;
			this.Labelr_.Text = "r.";
			// 
			// ButtonO_K_
			// 
			this.ButtonO_K_.BackColor = System.Drawing.SystemColors.Control;
			this.ButtonO_K_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.ButtonO_K_.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ButtonO_K_.Location = new System.Drawing.Point(350, 130);
			this.ButtonO_K_.Name = "ButtonO_K_";
			this.ButtonO_K_.Size = new System.Drawing.Size(96, 23);
			this.ButtonO_K_.TabIndex = 2;
			this.ButtonO_K_.Text = "&O.K.";
			this.ButtonO_K_.Click += new System.EventHandler(this.ButtonO_K__Click);
			this.ButtonO_K_.Enter += new System.EventHandler(this.ButtonO_K__Enter);
			this.ButtonO_K_.Validated += new System.EventHandler(this.ButtonO_K__Validated);
			// 
			// recordFinalizeControl
			// 
			this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			this.recordFinalizeControl.TabIndex = 5;
			this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
			// 
			// recordInitControl
			// 
			this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			// 
			// Usun_zapisy_z_KaOpis_i_DefKont
			// 
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size(481, 171);
			this.Controls.Add(this.ButtonO_K_);
			this.Controls.Add(this.Labelr_);
			this.Controls.Add(this.Editve_RokWprow_Rok);
			this.Controls.Add(this.LabelSprawdzany_rok);
			this.Controls.Add(this.Labeldla_ktorych_brak_jest_zapisow_w_Kartotece_Srodkow_);
			this.Controls.Add(this.LabelUsuwanie_zapisow_z_KaOpis_i_DefKontMPK);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(174, 128);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "Usun_zapisy_z_KaOpis_i_DefKont";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Przychód / Rozchód";
			this.Click += new System.EventHandler(this.Usun_zapisy_z_KaOpis_i_DefKont_Click);
			this.Shown += new System.EventHandler(this.Usun_zapisy_z_KaOpis_i_DefKont_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
