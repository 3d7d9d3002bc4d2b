using System;
using System.Windows.Forms;

using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;

namespace ZenteNor.PlusKaOpis_WYDR
{
	/// <summary>
	/// Opcje
	/// </summary>
	public partial class Online : System.Windows.Forms.Form
	{
		/// <summary>
		/// Handles the enter event.
		/// </summary>
		/// <param name='sender'>
		/// The source of the event.
		/// </param>
		/// <param name='e'>
		/// Provides additional information.
		/// </param>
		private void Button__9_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}


		/// <summary>
		///  The sender may be null if we executed Valid(recordName) outside of the
		///  control. Or the sender may not be this one if we executed
		///  Valid(recordName) while processing another control later in the tab order 
		///  but which also refers to this record.
		///  In either case we're not moving forwards anyway. 
		/// </summary>
		/// <param name='sender'>
		/// The source of the event.
		/// </param>
		/// <param name='e'>
		/// Provides additional information.
		/// </param>
		private void Button__9_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__9;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
		}


		/// <summary>
		/// Handles the click event.
		/// </summary>
		/// <param name='sender'>
		/// The source of the event.
		/// </param>
		/// <param name='e'>
		/// Provides additional information.
		/// </param>
		private void Button__9_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}


		/// <summary>
		/// Handles the enter event.
		/// </summary>
		/// <param name='sender'>
		/// The source of the event.
		/// </param>
		/// <param name='e'>
		/// Provides additional information.
		/// </param>
		private void CheckBoxVE_Naglowki_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}


		/// <summary>
		///  The sender may be null if we executed Valid(recordName) outside of the
		///  control. Or the sender may not be this one if we executed
		///  Valid(recordName) while processing another control later in the tab order 
		///  but which also refers to this record.
		///  In either case we're not moving forwards anyway. 
		/// </summary>
		/// <param name='sender'>
		/// The source of the event.
		/// </param>
		/// <param name='e'>
		/// Provides additional information.
		/// </param>
		private void CheckBoxVE_Naglowki_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxVE_Naglowki_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
		}


		/// <summary>
		/// Handles the checked changed event.
		/// </summary>
		/// <param name='sender'>
		/// The source of the event.
		/// </param>
		/// <param name='e'>
		/// Provides additional information.
		/// </param>
		private void CheckBoxVE_Naglowki_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			VE_Naglowki.Tak_Nie_P = ((CheckBox) CheckBoxVE_Naglowki_Tak_Nie_P).Checked;
		}


		/// <summary>
		/// Handles the enter event.
		/// </summary>
		/// <param name='sender'>
		/// The source of the event.
		/// </param>
		/// <param name='e'>
		/// Provides additional information.
		/// </param>
		private void Button__10_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}


		/// <summary>
		///  The sender may be null if we executed Valid(recordName) outside of the
		///  control. Or the sender may not be this one if we executed
		///  Valid(recordName) while processing another control later in the tab order 
		///  but which also refers to this record.
		///  In either case we're not moving forwards anyway. 
		/// </summary>
		/// <param name='sender'>
		/// The source of the event.
		/// </param>
		/// <param name='e'>
		/// Provides additional information.
		/// </param>
		private void Button__10_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__10;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
		}


		/// <summary>
		/// Handles the click event.
		/// </summary>
		/// <param name='sender'>
		/// The source of the event.
		/// </param>
		/// <param name='e'>
		/// Provides additional information.
		/// </param>
		private void Button__10_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}


		/// <summary>
		/// Handles the enter event.
		/// </summary>
		/// <param name='sender'>
		/// The source of the event.
		/// </param>
		/// <param name='e'>
		/// Provides additional information.
		/// </param>
		private void Button__11_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}


		/// <summary>
		///  The sender may be null if we executed Valid(recordName) outside of the
		///  control. Or the sender may not be this one if we executed
		///  Valid(recordName) while processing another control later in the tab order 
		///  but which also refers to this record.
		///  In either case we're not moving forwards anyway. 
		/// </summary>
		/// <param name='sender'>
		/// The source of the event.
		/// </param>
		/// <param name='e'>
		/// Provides additional information.
		/// </param>
		private void Button__11_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__11;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
		}


		/// <summary>
		/// Handles the click event.
		/// </summary>
		/// <param name='sender'>
		/// The source of the event.
		/// </param>
		/// <param name='e'>
		/// Provides additional information.
		/// </param>
		private void Button__11_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}


		/// <summary>
		/// Handles the enter event.
		/// </summary>
		/// <param name='sender'>
		/// The source of the event.
		/// </param>
		/// <param name='e'>
		/// Provides additional information.
		/// </param>
		private void CheckBoxVE_Rozchodowane_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}


		/// <summary>
		///  The sender may be null if we executed Valid(recordName) outside of the
		///  control. Or the sender may not be this one if we executed
		///  Valid(recordName) while processing another control later in the tab order 
		///  but which also refers to this record.
		///  In either case we're not moving forwards anyway. 
		/// </summary>
		/// <param name='sender'>
		/// The source of the event.
		/// </param>
		/// <param name='e'>
		/// Provides additional information.
		/// </param>
		private void CheckBoxVE_Rozchodowane_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxVE_Rozchodowane_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
		}


		/// <summary>
		/// Handles the checked changed event.
		/// </summary>
		/// <param name='sender'>
		/// The source of the event.
		/// </param>
		/// <param name='e'>
		/// Provides additional information.
		/// </param>
		private void CheckBoxVE_Rozchodowane_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			VE_Rozchodowane.Tak_Nie_P = ((CheckBox) CheckBoxVE_Rozchodowane_Tak_Nie_P).Checked;
		}


		/// <summary>
		/// Handles the enter event.
		/// </summary>
		/// <param name='sender'>
		/// The source of the event.
		/// </param>
		/// <param name='e'>
		/// Provides additional information.
		/// </param>
		private void Button__12_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}


		/// <summary>
		///  The sender may be null if we executed Valid(recordName) outside of the
		///  control. Or the sender may not be this one if we executed
		///  Valid(recordName) while processing another control later in the tab order 
		///  but which also refers to this record.
		///  In either case we're not moving forwards anyway. 
		/// </summary>
		/// <param name='sender'>
		/// The source of the event.
		/// </param>
		/// <param name='e'>
		/// Provides additional information.
		/// </param>
		private void Button__12_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__12;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
		}


		/// <summary>
		/// Handles the click event.
		/// </summary>
		/// <param name='sender'>
		/// The source of the event.
		/// </param>
		/// <param name='e'>
		/// Provides additional information.
		/// </param>
		private void Button__12_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}


		/// <summary>
		/// Handles the enter event.
		/// </summary>
		/// <param name='sender'>
		/// The source of the event.
		/// </param>
		/// <param name='e'>
		/// Provides additional information.
		/// </param>
		private void Button__13_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}


		/// <summary>
		///  The sender may be null if we executed Valid(recordName) outside of the
		///  control. Or the sender may not be this one if we executed
		///  Valid(recordName) while processing another control later in the tab order 
		///  but which also refers to this record.
		///  In either case we're not moving forwards anyway. 
		/// </summary>
		/// <param name='sender'>
		/// The source of the event.
		/// </param>
		/// <param name='e'>
		/// Provides additional information.
		/// </param>
		private void Button__13_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__13;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
		}


		/// <summary>
		/// Handles the click event.
		/// </summary>
		/// <param name='sender'>
		/// The source of the event.
		/// </param>
		/// <param name='e'>
		/// Provides additional information.
		/// </param>
		private void Button__13_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}


		/// <summary>
		/// Handles the enter event.
		/// </summary>
		/// <param name='sender'>
		/// The source of the event.
		/// </param>
		/// <param name='e'>
		/// Provides additional information.
		/// </param>
		private void CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}


		/// <summary>
		///  The sender may be null if we executed Valid(recordName) outside of the
		///  control. Or the sender may not be this one if we executed
		///  Valid(recordName) while processing another control later in the tab order 
		///  but which also refers to this record.
		///  In either case we're not moving forwards anyway. 
		/// </summary>
		/// <param name='sender'>
		/// The source of the event.
		/// </param>
		/// <param name='e'>
		/// Provides additional information.
		/// </param>
		private void CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
		}


		/// <summary>
		/// Handles the checked changed event.
		/// </summary>
		/// <param name='sender'>
		/// The source of the event.
		/// </param>
		/// <param name='e'>
		/// Provides additional information.
		/// </param>
		private void CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			VE_Tylko_calk_umorz.Tak_Nie_P = ((CheckBox) CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P).Checked;
		}


		/// <summary>
		/// Handles the enter event.
		/// </summary>
		/// <param name='sender'>
		/// The source of the event.
		/// </param>
		/// <param name='e'>
		/// Provides additional information.
		/// </param>
		private void Button__14_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}


		/// <summary>
		///  The sender may be null if we executed Valid(recordName) outside of the
		///  control. Or the sender may not be this one if we executed
		///  Valid(recordName) while processing another control later in the tab order 
		///  but which also refers to this record.
		///  In either case we're not moving forwards anyway. 
		/// </summary>
		/// <param name='sender'>
		/// The source of the event.
		/// </param>
		/// <param name='e'>
		/// Provides additional information.
		/// </param>
		private void Button__14_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__14;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
		}


		/// <summary>
		/// Handles the click event.
		/// </summary>
		/// <param name='sender'>
		/// The source of the event.
		/// </param>
		/// <param name='e'>
		/// Provides additional information.
		/// </param>
		private void Button__14_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}


		/// <summary>
		/// Handles the enter event.
		/// </summary>
		/// <param name='sender'>
		/// The source of the event.
		/// </param>
		/// <param name='e'>
		/// Provides additional information.
		/// </param>
		private void Button__15_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}


		/// <summary>
		///  The sender may be null if we executed Valid(recordName) outside of the
		///  control. Or the sender may not be this one if we executed
		///  Valid(recordName) while processing another control later in the tab order 
		///  but which also refers to this record.
		///  In either case we're not moving forwards anyway. 
		/// </summary>
		/// <param name='sender'>
		/// The source of the event.
		/// </param>
		/// <param name='e'>
		/// Provides additional information.
		/// </param>
		private void Button__15_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__15;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
		}


		/// <summary>
		/// Handles the click event.
		/// </summary>
		/// <param name='sender'>
		/// The source of the event.
		/// </param>
		/// <param name='e'>
		/// Provides additional information.
		/// </param>
		private void Button__15_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}


		/// <summary>
		/// Handles the enter event.
		/// </summary>
		/// <param name='sender'>
		/// The source of the event.
		/// </param>
		/// <param name='e'>
		/// Provides additional information.
		/// </param>
		private void CheckBoxVE_DoTekstu_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}


		/// <summary>
		///  The sender may be null if we executed Valid(recordName) outside of the
		///  control. Or the sender may not be this one if we executed
		///  Valid(recordName) while processing another control later in the tab order 
		///  but which also refers to this record.
		///  In either case we're not moving forwards anyway. 
		/// </summary>
		/// <param name='sender'>
		/// The source of the event.
		/// </param>
		/// <param name='e'>
		/// Provides additional information.
		/// </param>
		private void CheckBoxVE_DoTekstu_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxVE_DoTekstu_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
		}


		/// <summary>
		/// Handles the checked changed event.
		/// </summary>
		/// <param name='sender'>
		/// The source of the event.
		/// </param>
		/// <param name='e'>
		/// Provides additional information.
		/// </param>
		private void CheckBoxVE_DoTekstu_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			VE_DoTekstu.Tak_Nie_P = ((CheckBox) CheckBoxVE_DoTekstu_Tak_Nie_P).Checked;
		}


		/// <summary>
		/// Handles the enter event.
		/// </summary>
		/// <param name='sender'>
		/// The source of the event.
		/// </param>
		/// <param name='e'>
		/// Provides additional information.
		/// </param>
		private void Button__16_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}


		/// <summary>
		///  The sender may be null if we executed Valid(recordName) outside of the
		///  control. Or the sender may not be this one if we executed
		///  Valid(recordName) while processing another control later in the tab order 
		///  but which also refers to this record.
		///  In either case we're not moving forwards anyway. 
		/// </summary>
		/// <param name='sender'>
		/// The source of the event.
		/// </param>
		/// <param name='e'>
		/// Provides additional information.
		/// </param>
		private void Button__16_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__16;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
		}


		/// <summary>
		/// Handles the click event.
		/// </summary>
		/// <param name='sender'>
		/// The source of the event.
		/// </param>
		/// <param name='e'>
		/// Provides additional information.
		/// </param>
		private void Button__16_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}


		/// <summary>
		/// Handles the enter event.
		/// </summary>
		/// <param name='sender'>
		/// The source of the event.
		/// </param>
		/// <param name='e'>
		/// Provides additional information.
		/// </param>
		private void Button__17_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}


		/// <summary>
		///  The sender may be null if we executed Valid(recordName) outside of the
		///  control. Or the sender may not be this one if we executed
		///  Valid(recordName) while processing another control later in the tab order 
		///  but which also refers to this record.
		///  In either case we're not moving forwards anyway. 
		/// </summary>
		/// <param name='sender'>
		/// The source of the event.
		/// </param>
		/// <param name='e'>
		/// Provides additional information.
		/// </param>
		private void Button__17_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__17;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
		}


		/// <summary>
		/// Handles the click event.
		/// </summary>
		/// <param name='sender'>
		/// The source of the event.
		/// </param>
		/// <param name='e'>
		/// Provides additional information.
		/// </param>
		private void Button__17_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}


		/// <summary>
		/// Handles the enter event.
		/// </summary>
		/// <param name='sender'>
		/// The source of the event.
		/// </param>
		/// <param name='e'>
		/// Provides additional information.
		/// </param>
		private void ButtonF7_Opcje_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}


		/// <summary>
		///  The sender may be null if we executed Valid(recordName) outside of the
		///  control. Or the sender may not be this one if we executed
		///  Valid(recordName) while processing another control later in the tab order 
		///  but which also refers to this record.
		///  In either case we're not moving forwards anyway. 
		/// </summary>
		/// <param name='sender'>
		/// The source of the event.
		/// </param>
		/// <param name='e'>
		/// Provides additional information.
		/// </param>
		private void ButtonF7_Opcje_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = ButtonF7_Opcje;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
		}


		/// <summary>
		/// Handles the click event.
		/// </summary>
		/// <param name='sender'>
		/// The source of the event.
		/// </param>
		/// <param name='e'>
		/// Provides additional information.
		/// </param>
		private void ButtonF7_Opcje_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventUserAction7);
			ProcessKeys(true);
		}


		/// <summary>
		/// Handles the enter event.
		/// </summary>
		/// <param name='sender'>
		/// The source of the event.
		/// </param>
		/// <param name='e'>
		/// Provides additional information.
		/// </param>
		private void Button__18_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}


		/// <summary>
		///  The sender may be null if we executed Valid(recordName) outside of the
		///  control. Or the sender may not be this one if we executed
		///  Valid(recordName) while processing another control later in the tab order 
		///  but which also refers to this record.
		///  In either case we're not moving forwards anyway. 
		/// </summary>
		/// <param name='sender'>
		/// The source of the event.
		/// </param>
		/// <param name='e'>
		/// Provides additional information.
		/// </param>
		private void Button__18_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__18;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
		}


		/// <summary>
		/// Handles the click event.
		/// </summary>
		/// <param name='sender'>
		/// The source of the event.
		/// </param>
		/// <param name='e'>
		/// Provides additional information.
		/// </param>
		private void Button__18_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}


		/// <summary>
		/// Handles the enter event.
		/// </summary>
		/// <param name='sender'>
		/// The source of the event.
		/// </param>
		/// <param name='e'>
		/// Provides additional information.
		/// </param>
		private void Button__19_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}


		/// <summary>
		///  The sender may be null if we executed Valid(recordName) outside of the
		///  control. Or the sender may not be this one if we executed
		///  Valid(recordName) while processing another control later in the tab order 
		///  but which also refers to this record.
		///  In either case we're not moving forwards anyway. 
		/// </summary>
		/// <param name='sender'>
		/// The source of the event.
		/// </param>
		/// <param name='e'>
		/// Provides additional information.
		/// </param>
		private void Button__19_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__19;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
		}


		/// <summary>
		/// Handles the click event.
		/// </summary>
		/// <param name='sender'>
		/// The source of the event.
		/// </param>
		/// <param name='e'>
		/// Provides additional information.
		/// </param>
		private void Button__19_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}


		/// <summary>
		/// Handles the enter event.
		/// </summary>
		/// <param name='sender'>
		/// The source of the event.
		/// </param>
		/// <param name='e'>
		/// Provides additional information.
		/// </param>
		private void ButtonO_K__Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}


		/// <summary>
		///  The sender may be null if we executed Valid(recordName) outside of the
		///  control. Or the sender may not be this one if we executed
		///  Valid(recordName) while processing another control later in the tab order 
		///  but which also refers to this record.
		///  In either case we're not moving forwards anyway. 
		/// </summary>
		/// <param name='sender'>
		/// The source of the event.
		/// </param>
		/// <param name='e'>
		/// Provides additional information.
		/// </param>
		private void ButtonO_K__Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = ButtonO_K_;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
		}


		/// <summary>
		/// Handles the click event.
		/// </summary>
		/// <param name='sender'>
		/// The source of the event.
		/// </param>
		/// <param name='e'>
		/// Provides additional information.
		/// </param>
		private void ButtonO_K__Click(object sender, System.EventArgs e)
		{
			if (executionControl.CurrentControl != sender)
			{
				return;
			}
			Keyboard.KeyPut(EventDefs.EventUserAction20);
			ProcessKeys(true);
		}


		/// <summary>
		/// Handles the enter event.
		/// </summary>
		/// <param name='sender'>
		/// The source of the event.
		/// </param>
		/// <param name='e'>
		/// Provides additional information.
		/// </param>
		private void ButtonAnuluj_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}


		/// <summary>
		///  The sender may be null if we executed Valid(recordName) outside of the
		///  control. Or the sender may not be this one if we executed
		///  Valid(recordName) while processing another control later in the tab order 
		///  but which also refers to this record.
		///  In either case we're not moving forwards anyway. 
		/// </summary>
		/// <param name='sender'>
		/// The source of the event.
		/// </param>
		/// <param name='e'>
		/// Provides additional information.
		/// </param>
		private void ButtonAnuluj_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = ButtonAnuluj;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
		}


		/// <summary>
		/// Handles the click event.
		/// </summary>
		/// <param name='sender'>
		/// The source of the event.
		/// </param>
		/// <param name='e'>
		/// Provides additional information.
		/// </param>
		private void ButtonAnuluj_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventUserAction19);
			ProcessKeys(true);
		}


		/// <summary>
		/// Handles the validated event.
		/// </summary>
		/// <param name='sender'>
		/// The source of the event.
		/// </param>
		/// <param name='e'>
		/// Provides additional information.
		/// </param>
		private void recordInitControl_Validated(object sender, System.EventArgs e)
		{
			// Special case of Validated event handler: the previously execution
			// control (AKA recordInitControl) passes control to this control, and
			// the following record has to be initialized. If the record is
			// initialized during Control.Enter event, then all the question
			// expressions used to determine conditional instructions in the flow of
			// this form are also re-evaluated in the Enter event. That may cause
			// changes of the state of the form, and sometimes exceptions are
			// thrown due to the effects of the re-evaluation; declarative value
			// (DV) flow conditions are note re-evaluated in the Enter event. 
			// As a workaround we initialize the record in the Validated event
			// handler instead. 
			if (executionControl.PreviousControl != sender)
			{
				executionControl.PreviousControl = (System.Windows.Forms.Control) sender;
				executionControl.CurrentControl = this.ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}


		/// <summary>
		/// Handles the enter event.
		/// </summary>
		/// <param name='sender'>
		/// The source of the event.
		/// </param>
		/// <param name='e'>
		/// Provides additional information.
		/// </param>
		private void recordFinalizeControl_Enter(object sender, System.EventArgs e)
		{
		}


		/// <summary>
		/// Provides feedback about keyboard input.
		/// </summary>
		/// <param name='msg'>
		/// If a key matches, the associated message is passed
		/// by reference into the ExecutionControl.ProcessCmdKey method.
		/// </param>
		/// <param name='keyData'>
		/// Specifies the key that was pressed. 
		/// </param>
		protected override bool ProcessCmdKey
			(
				ref Message msg,
				Keys keyData
			)
		{
			if (Keyboard.IgnoreNextKey(keyData))
			{
				return base.ProcessCmdKey(ref msg, keyData);
			}
			Keyboard.KeyPress(keyData);
			if (ProcessKeys(false))
			{
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name='disposing'>
		/// True if managed resources should be disposed; otherwise, false. 
		/// </param>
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
