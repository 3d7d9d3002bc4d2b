namespace ZenteNor.P_Edycja_Przesuniecie
{
	using KMPRuntime.UI;

	public partial class P_Edycja_Przesuniecie: System.Windows.Forms.Form, ZenteNor.AllPrograms.IP_Edycja_Przesuniecie
	{
		/// <summary>
		///  Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}



		private void EditEmpty_Name_6_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EditEmpty_Name_6_Validated(object sender, System.EventArgs e) {
			executionControl.PreviousControl = (System.Windows.Forms.Control)EditEmpty_Name_6;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		private void EdittableDokOper_KOP_NrFabr_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableDokOper_KOP_NrFabr_Validated(object sender, System.EventArgs e) {
			if (executionControl.BindControls && this.EdittableDokOper_KOP_NrFabr.Enabled && !this.EdittableDokOper_KOP_NrFabr.ReadOnly && this.EdittableDokOper_KOP_NrFabr.IsUserModified) {
				this.tableDokOper_KOP.NrFabr = ((System.Windows.Forms.Control)this.EdittableDokOper_KOP_NrFabr).Text;
			}
			executionControl.PreviousControl = (System.Windows.Forms.Control)EdittableDokOper_KOP_NrFabr;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		private void EditEmpty_Name_7_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EditEmpty_Name_7_Validated(object sender, System.EventArgs e) {
			executionControl.PreviousControl = (System.Windows.Forms.Control)EditEmpty_Name_7;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		private void EdittableDokOper_KOP_PartNrInw_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableDokOper_KOP_PartNrInw_Validated(object sender, System.EventArgs e) {
			if (executionControl.BindControls && this.EdittableDokOper_KOP_PartNrInw.Enabled && !this.EdittableDokOper_KOP_PartNrInw.ReadOnly && this.EdittableDokOper_KOP_PartNrInw.IsUserModified) {
				this.tableDokOper_KOP.PartNrInw = ((System.Windows.Forms.Control)this.EdittableDokOper_KOP_PartNrInw).Text;
			}
			executionControl.PreviousControl = (System.Windows.Forms.Control)EdittableDokOper_KOP_PartNrInw;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		private void EditEmpty_Name_8_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EditEmpty_Name_8_Validated(object sender, System.EventArgs e) {
			executionControl.PreviousControl = (System.Windows.Forms.Control)EditEmpty_Name_8;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		private void EdittableDokOper_KOP_IloCzSklad_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableDokOper_KOP_IloCzSklad_Validated(object sender, System.EventArgs e) {
			if (executionControl.BindControls && ((KMPRuntime.UI.TextEditor)this.EdittableDokOper_KOP_IloCzSklad).Enabled && !((KMPRuntime.UI.TextEditor)this.EdittableDokOper_KOP_IloCzSklad).ReadOnly && ((KMPRuntime.UI.TextEditor)this.EdittableDokOper_KOP_IloCzSklad).IsUserModified) {
				this.tableDokOper_KOP.IloCzSklad = (int)this.EdittableDokOper_KOP_IloCzSklad.Value;
			}
			executionControl.PreviousControl = (System.Windows.Forms.Control)EdittableDokOper_KOP_IloCzSklad;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		private void EdittableDokOper_KOP_DzReal_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableDokOper_KOP_DzReal_Validated(object sender, System.EventArgs e) {
			if (executionControl.BindControls && ((KMPRuntime.UI.TextEditor)this.EdittableDokOper_KOP_DzReal).Enabled && !((KMPRuntime.UI.TextEditor)this.EdittableDokOper_KOP_DzReal).ReadOnly && ((KMPRuntime.UI.TextEditor)this.EdittableDokOper_KOP_DzReal).IsUserModified) {
				this.tableDokOper_KOP.DzReal = this.EdittableDokOper_KOP_DzReal.Value;
			}
			executionControl.PreviousControl = (System.Windows.Forms.Control)EdittableDokOper_KOP_DzReal;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		private void EdittableDokOper_KOP_DzEksl_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableDokOper_KOP_DzEksl_Validated(object sender, System.EventArgs e) {
			if (executionControl.BindControls && ((KMPRuntime.UI.TextEditor)this.EdittableDokOper_KOP_DzEksl).Enabled && !((KMPRuntime.UI.TextEditor)this.EdittableDokOper_KOP_DzEksl).ReadOnly && ((KMPRuntime.UI.TextEditor)this.EdittableDokOper_KOP_DzEksl).IsUserModified) {
				this.tableDokOper_KOP.DzEksl = this.EdittableDokOper_KOP_DzEksl.Value;
			}
			executionControl.PreviousControl = (System.Windows.Forms.Control)EdittableDokOper_KOP_DzEksl;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		private void EditvNICDlaKomunikatu_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EditvNICDlaKomunikatu_Validated(object sender, System.EventArgs e) {
			if (executionControl.BindControls && this.EditvNICDlaKomunikatu.Enabled && !this.EditvNICDlaKomunikatu.ReadOnly && this.EditvNICDlaKomunikatu.IsUserModified) {
				this.vNICDlaKomunikatu = ((System.Windows.Forms.Control)this.EditvNICDlaKomunikatu).Text;
			}
			executionControl.PreviousControl = (System.Windows.Forms.Control)EditvNICDlaKomunikatu;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		private void Button__Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void Button__Validated(object sender, System.EventArgs e) {
			executionControl.PreviousControl = (System.Windows.Forms.Control)Button_;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		private void Button__Click(object sender, System.EventArgs e) {
			if (executionControl.PreviousControl != null) {
				KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
			this.ProcessKeys(true);
		}
		private void Button__1_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void Button__1_Validated(object sender, System.EventArgs e) {
			executionControl.PreviousControl = (System.Windows.Forms.Control)Button__1;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		private void Button__1_Click(object sender, System.EventArgs e) {
			if (executionControl.PreviousControl != null) {
				KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
			this.ProcessKeys(true);
		}
		private void Button__2_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void Button__2_Validated(object sender, System.EventArgs e) {
			executionControl.PreviousControl = (System.Windows.Forms.Control)Button__2;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		private void Button__2_Click(object sender, System.EventArgs e) {
			if (executionControl.PreviousControl != null) {
				KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
			this.ProcessKeys(true);
		}
		private void Button__3_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void Button__3_Validated(object sender, System.EventArgs e) {
			executionControl.PreviousControl = (System.Windows.Forms.Control)Button__3;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		private void Button__3_Click(object sender, System.EventArgs e) {
			if (executionControl.PreviousControl != null) {
				KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
			this.ProcessKeys(true);
		}
		private void Button__4_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void Button__4_Validated(object sender, System.EventArgs e) {
			executionControl.PreviousControl = (System.Windows.Forms.Control)Button__4;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		private void Button__4_Click(object sender, System.EventArgs e) {
			if (executionControl.PreviousControl != null) {
				KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
			this.ProcessKeys(true);
		}
		private void Button__5_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void Button__5_Validated(object sender, System.EventArgs e) {
			executionControl.PreviousControl = (System.Windows.Forms.Control)Button__5;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		private void Button__5_Click(object sender, System.EventArgs e) {
			if (executionControl.PreviousControl != null) {
				KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
			this.ProcessKeys(true);
		}
		private void Button__6_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void Button__6_Validated(object sender, System.EventArgs e) {
			executionControl.PreviousControl = (System.Windows.Forms.Control)Button__6;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		private void Button__6_Click(object sender, System.EventArgs e) {
			if (executionControl.PreviousControl != null) {
				KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
			this.ProcessKeys(true);
		}
		private void Button__7_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void Button__7_Validated(object sender, System.EventArgs e) {
			executionControl.PreviousControl = (System.Windows.Forms.Control)Button__7;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		private void Button__7_Click(object sender, System.EventArgs e) {
			if (executionControl.PreviousControl != null) {
				KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
			this.ProcessKeys(true);
		}
		private void Button__8_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void Button__8_Validated(object sender, System.EventArgs e) {
			executionControl.PreviousControl = (System.Windows.Forms.Control)Button__8;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		private void Button__8_Click(object sender, System.EventArgs e) {
			if (executionControl.PreviousControl != null) {
				KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
			this.ProcessKeys(true);
		}
		private void Button__9_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void Button__9_Validated(object sender, System.EventArgs e) {
			executionControl.PreviousControl = (System.Windows.Forms.Control)Button__9;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		private void Button__9_Click(object sender, System.EventArgs e) {
			if (executionControl.PreviousControl != null) {
				KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
			this.ProcessKeys(true);
		}
		private void ButtonF3_Usun_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void ButtonF3_Usun_Validated(object sender, System.EventArgs e) {
			executionControl.PreviousControl = (System.Windows.Forms.Control)ButtonF3_Usun;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		private void ButtonF3_Usun_Click(object sender, System.EventArgs e) {
			if (executionControl.PreviousControl != null) {
				KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventUserAction3);
			this.ProcessKeys(true);
		}
		private void ButtonF4_Wartosciodpisy_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void ButtonF4_Wartosciodpisy_Validated(object sender, System.EventArgs e) {
			executionControl.PreviousControl = (System.Windows.Forms.Control)ButtonF4_Wartosciodpisy;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		private void ButtonF4_Wartosciodpisy_Click(object sender, System.EventArgs e) {
			if (executionControl.PreviousControl != null) {
				KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventUserAction4);
			this.ProcessKeys(true);
		}
		private void ButtonF7_Opis_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void ButtonF7_Opis_Validated(object sender, System.EventArgs e) {
			executionControl.PreviousControl = (System.Windows.Forms.Control)ButtonF7_Opis;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		private void ButtonF7_Opis_Click(object sender, System.EventArgs e) {
			if (executionControl.PreviousControl != null) {
				KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventUserAction7);
			this.ProcessKeys(true);
		}
		private void ButtonEmpty_Name_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void ButtonEmpty_Name_Validated(object sender, System.EventArgs e) {
			executionControl.PreviousControl = (System.Windows.Forms.Control)ButtonEmpty_Name;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		private void ButtonEmpty_Name_Click(object sender, System.EventArgs e) {
			if (executionControl.CurrentControl != sender) {
				return;
			}
			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventUserAction8);
			this.ProcessKeys(true);
		}
		private void ButtonDruk_dokum__Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void ButtonDruk_dokum__Validated(object sender, System.EventArgs e) {
			executionControl.PreviousControl = (System.Windows.Forms.Control)ButtonDruk_dokum_;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		private void ButtonDruk_dokum__Click(object sender, System.EventArgs e) {
			if (executionControl.CurrentControl != sender) {
				return;
			}
			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventUserAction6);
			this.ProcessKeys(true);
		}
		private void ButtonO_K__Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void ButtonO_K__Validated(object sender, System.EventArgs e) {
			executionControl.PreviousControl = (System.Windows.Forms.Control)ButtonO_K_;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		private void ButtonO_K__Click(object sender, System.EventArgs e) {
			if (executionControl.CurrentControl != sender) {
				return;
			}
			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventUserAction19);
			this.ProcessKeys(true);
		}
		private void ButtonAnuluj_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged()) {
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void ButtonAnuluj_Validated(object sender, System.EventArgs e) {
			executionControl.PreviousControl = (System.Windows.Forms.Control)ButtonAnuluj;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		private void ButtonAnuluj_Click(object sender, System.EventArgs e) {
			if (executionControl.PreviousControl != null) {
				KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventUserAction20);
			this.ProcessKeys(true);
		}
		private void recordInitControl_Validated(object sender, System.EventArgs e) {
			if (executionControl.PreviousControl != sender) {
				executionControl.PreviousControl = (System.Windows.Forms.Control)sender;
				executionControl.CurrentControl = this.ActiveControl;
				executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)null, executionControl.CurrentControl);
			}
		}
		private void recordFinalizeControl_Enter(object sender, System.EventArgs e) {
		}
		protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData) {
			if (KMPRuntime.Lang.Keyboard.IgnoreNextKey(keyData)) {
				return base.ProcessCmdKey(ref msg, keyData);
			}
			if (keyData == System.Windows.Forms.Keys.Left) {
				KMPRuntime.Lang.Keyboard.KeyPress("<Left>");
				ProcessKeys(false);
				return true;
			}
			if (keyData == System.Windows.Forms.Keys.Up) {
				KMPRuntime.Lang.Keyboard.KeyPress("<Up>");
				ProcessKeys(false);
				return true;
			}
			KMPRuntime.Lang.Keyboard.KeyPress(keyData);
			if (ProcessKeys(false)) {
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}
	} //P_Edycja_Przesuniecie
} //AMor.P_Edycja_Przesuniecie
