#pragma warning disable 1591
namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW_1
{
	using KMPRuntime.Lang;
	using KMPRuntime.UI;
	using System;
	using System.Windows.Forms;

	public partial class Online : System.Windows.Forms.Form
	{
		private void CheckBoxVE_Rozchodowane_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			this.executionControl.PreviousControl = CheckBoxVE_Rozchodowane_Tak_Nie_P;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void CheckBoxVE_Rozchodowane_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
		{
			this.VE_Rozchodowane.Tak_Nie_P = CheckBoxVE_Rozchodowane_Tak_Nie_P.Checked;
		}
		
		private void Button__12_Enter(object sender, EventArgs e)
		{
			this.executionControl.CurrentControl = (Control)sender;
			if (this.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Button__12_Validated(object sender, EventArgs e)
		{
			this.executionControl.PreviousControl = Button__12;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void Button__12_Click(object sender, EventArgs e)
		{
			if (this.executionControl.PreviousControl != null)
			{
				Runtime.Focus(this.executionControl.PreviousControl);
			}
			this.executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}

		private void Button__13_Enter(object sender, EventArgs e)
		{
			this.executionControl.CurrentControl = (Control)sender;
			if (this.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void Button__13_Validated(object sender, EventArgs e)
		{
			this.executionControl.PreviousControl = Button__13;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void Button__13_Click(object sender, EventArgs e)
		{
			if (this.executionControl.PreviousControl != null)
			{
				Runtime.Focus(this.executionControl.PreviousControl);
			}
			this.executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}
		
		private void CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			this.executionControl.CurrentControl = (Control)sender;
			if (this.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
		
		private void CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			this.executionControl.PreviousControl = CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
		{
			this.VE_Tylko_calk_umorz_.Tak_Nie_P = CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.Checked;
		}
		
		private void CheckBoxVE_InfOPrzerz_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			this.executionControl.CurrentControl = (Control)sender;
			if (this.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void CheckBoxVE_InfOPrzerz_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			this.executionControl.PreviousControl = CheckBoxVE_InfOPrzerz_Tak_Nie_P;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void CheckBoxVE_InfOPrzerz_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
		{
			this.VE_InfOPrzerz.Tak_Nie_P = CheckBoxVE_InfOPrzerz_Tak_Nie_P.Checked;
		}
		
		private void CheckBoxVE_OgrWlasn_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			this.executionControl.CurrentControl = (Control)sender;
			if (this.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void CheckBoxVE_OgrWlasn_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			this.executionControl.PreviousControl = CheckBoxVE_OgrWlasn_Tak_Nie_P;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void CheckBoxVE_OgrWlasn_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
		{
			this.VE_OgrWlasn.Tak_Nie_P = CheckBoxVE_OgrWlasn_Tak_Nie_P.Checked;
		}
		
		private void ButtonF7_Opcje_Enter(object sender, EventArgs e)
		{
			this.executionControl.CurrentControl = (Control)sender;
			if (this.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void ButtonF7_Opcje_Validated(object sender, EventArgs e)
		{
			this.executionControl.PreviousControl = ButtonF7_Opcje;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void ButtonF7_Opcje_Click(object sender, EventArgs e)
		{
			if (this.executionControl.PreviousControl != null)
			{
				Runtime.Focus(this.executionControl.PreviousControl);
			}
			this.executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventUserAction7);
			ProcessKeys(true);
		}

		private void ButtonO_K__Enter(object sender, EventArgs e)
		{
			this.executionControl.CurrentControl = (Control)sender;
			if (this.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void ButtonO_K__Validated(object sender, EventArgs e)
		{
			this.executionControl.PreviousControl = ButtonO_K_;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void ButtonO_K__Click(object sender, EventArgs e)
		{
			if (this.executionControl.CurrentControl != sender)
			{
				return;
			}
			Keyboard.KeyPut(EventDefs.EventUserAction20);
			ProcessKeys(true);
		}

		private void ButtonAnuluj_Enter(object sender, EventArgs e)
		{
			this.executionControl.CurrentControl = (Control)sender;
			if (this.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void ButtonAnuluj_Validated(object sender, EventArgs e)
		{
			this.executionControl.PreviousControl = ButtonAnuluj;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void ButtonAnuluj_Click(object sender, EventArgs e)
		{
			if (this.executionControl.PreviousControl != null)
			{
				Runtime.Focus(this.executionControl.PreviousControl);
			}
			this.executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventUserAction19);
			ProcessKeys(true);
		}
		
		private void recordInitControl_Validated(object sender, EventArgs e)
		{
			if (this.executionControl.PreviousControl != sender)
			{
				this.executionControl.PreviousControl = (Control)sender;
				this.executionControl.CurrentControl = this.ActiveControl;
				this.executionControl.ExecuteFlow(this, null, this.executionControl.CurrentControl);
			}
		}
		
		private void recordFinalizeControl_Enter(object sender, EventArgs e)
		{
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if( Keyboard.IgnoreNextKey(keyData) == true )
			{
				return base.ProcessCmdKey(ref msg, keyData);
			}
			Keyboard.KeyPress(keyData);
			if( this.ProcessKeys(false) == true )
			{
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
#pragma warning restore 1591
