/*
 * Event handlers for a UserControl that keep a shared executionControl informed of focus movement
 * between its edit boxes and check boxes, and write entered values into backing fields. Each Enter
 * handler marks the control being entered as current and clears the status message when
 * executionControl reports a control change. Each Validated handler may first copy the control's
 * value into its field, then records the control being left as previous and the active control as
 * current before calling ExecuteFlow. Check boxes instead push their state into fields from
 * CheckedChanged, so their Validated handlers only drive the flow.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using ZenteNor;

namespace ZenteNor.iDefinicja_ATRYBOTOW_PR
{
	public partial class DodajModyfik_ 
		:
		System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Validated for a control that writes no field: it only marks EditEmpty_Name_4 as the
		/// control being left and runs the flow toward whatever ActiveControl is at this point.
		/// </summary>
		private void EditEmpty_Name_4_Validated(System.Object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = this.EditEmpty_Name_4;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this,((System.Windows.Forms.Control)(sender)),this.ActiveControl);
			
		}
		
		/// <summary>
		/// CurrentControl is assigned before HasControlChanged is called, so the check runs with
		/// this control already recorded as current; the status line is reset to an empty string
		/// only when that call returns true.
		/// </summary>
		private void Editv_TO_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = ((Control)(sender));
			
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		/// <summary>
		/// The text is copied into v_TO only when all four conditions hold: binding is switched on,
		/// and the box is enabled, not read-only and modified by the user. A disabled or read-only
		/// box, or one with no user edit, leaves v_TO unchanged while the flow below still runs.
		/// </summary>
		private void Editv_TO_Validated(System.Object sender, System.EventArgs e)
		{
			if (executionControl.BindControls
			    && Editv_TO.Enabled
			    && !Editv_TO.ReadOnly
			    && Editv_TO.IsUserModified)
			{
				v_TO = Editv_TO.Text;
			}
			// The order matters: PreviousControl and CurrentControl are set before ExecuteFlow,
			// which then receives this control, the sender as the control being left, and
			// ActiveControl as the target.
			executionControl.PreviousControl = this.Editv_TO;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this,((System.Windows.Forms.Control)(sender)),this.ActiveControl);
			
		}
		
		private void EditEmpty_Name_5_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = ((Control)(sender));
			
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		/// <summary>
		/// Same flow-only pattern as EditEmpty_Name_4; no field is written for this control.
		/// </summary>
		private void EditEmpty_Name_5_Validated(System.Object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = this.EditEmpty_Name_5;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this,((System.Windows.Forms.Control)(sender)),this.ActiveControl);
			
		}
		
		private void Editv_ELSE_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = ((Control)(sender));
			
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		/// <summary>
		/// Same guarded copy as Editv_TO, storing the text into v_ELSE only for an enabled,
		/// writable, user-modified box while binding is on.
		/// </summary>
		private void Editv_ELSE_Validated(System.Object sender, System.EventArgs e)
		{
			if (executionControl.BindControls
			    && Editv_ELSE.Enabled
			    && !Editv_ELSE.ReadOnly
			    && Editv_ELSE.IsUserModified)
			{
				v_ELSE = Editv_ELSE.Text;
			}
			executionControl.PreviousControl = this.Editv_ELSE;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this,((System.Windows.Forms.Control)(sender)),this.ActiveControl);
			
		}
		
		private void Editv_PICTURE_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = ((Control)(sender));
			
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		/// <summary>
		/// Editv_PICTURE follows the same guard; its Text goes into v_PICTURE before the flow is
		/// run with this box as the previous control.
		/// </summary>
		private void Editv_PICTURE_Validated(System.Object sender, System.EventArgs e)
		{
			if (executionControl.BindControls
			    && Editv_PICTURE.Enabled
			    && !Editv_PICTURE.ReadOnly
			    && Editv_PICTURE.IsUserModified)
			{
				v_PICTURE = Editv_PICTURE.Text;
			}
			executionControl.PreviousControl = this.Editv_PICTURE;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this,((System.Windows.Forms.Control)(sender)),this.ActiveControl);
			
		}
		
		private void CheckBoxv_Trim_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = ((Control)(sender));
			
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		/// <summary>
		/// No field copy here, because CheckedChanged below has already written v_Trim each time
		/// the box changed.
		/// </summary>
		private void CheckBoxv_Trim_Validated(System.Object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = this.CheckBoxv_Trim;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this,((System.Windows.Forms.Control)(sender)),this.ActiveControl);
			
		}
		/// <summary>
		/// Unlike the text boxes, this copy has no BindControls, Enabled or user-edit guard. Any
		/// change to Checked, whether made by the user or set from code, updates v_Trim at once.
		/// </summary>
		private void CheckBoxv_Trim_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			v_Trim = CheckBoxv_Trim.Checked;
			
		}
		
		private void CheckBoxv_RTrim_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = ((Control)(sender));
			
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void CheckBoxv_RTrim_Validated(System.Object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = this.CheckBoxv_RTrim;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this,((System.Windows.Forms.Control)(sender)),this.ActiveControl);
			
		}
		/// <summary>
		/// Same unguarded copy as v_Trim, for v_RTrim.
		/// </summary>
		private void CheckBoxv_RTrim_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			v_RTrim = CheckBoxv_RTrim.Checked;
			
		}
		
		private void CheckBoxv_Center_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = ((Control)(sender));
			
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void CheckBoxv_Center_Validated(System.Object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = this.CheckBoxv_Center;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this,((System.Windows.Forms.Control)(sender)),this.ActiveControl);
			
		}
		/// <summary>
		/// v_Center tracks the box state on every change, not only when the box is validated.
		/// </summary>
		private void CheckBoxv_Center_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			v_Center = CheckBoxv_Center.Checked;
			
		}
		
		private void CheckBoxv_Upper_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = ((Control)(sender));
			
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void CheckBoxv_Upper_Validated(System.Object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = this.CheckBoxv_Upper;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this,((System.Windows.Forms.Control)(sender)),this.ActiveControl);
			
		}
		/// <summary>
		/// v_Upper is written from the Checked state on every change.
		/// </summary>
		private void CheckBoxv_Upper_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			v_Upper = CheckBoxv_Upper.Checked;
			
		}
		
		private void CheckBoxv_Lower_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = ((Control)(sender));
			
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void CheckBoxv_Lower_Validated(System.Object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = this.CheckBoxv_Lower;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this,((System.Windows.Forms.Control)(sender)),this.ActiveControl);
			
		}
		/// <summary>
		/// v_Lower is written from the Checked state on every change.
		/// </summary>
		private void CheckBoxv_Lower_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			v_Lower = CheckBoxv_Lower.Checked;
			
		}
		
		private void CheckBoxV_CZY_NIE_PYTAC_O_AT_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = ((Control)(sender));
			
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void CheckBoxV_CZY_NIE_PYTAC_O_AT_Validated(System.Object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = this.CheckBoxV_CZY_NIE_PYTAC_O_AT;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this,((System.Windows.Forms.Control)(sender)),this.ActiveControl);
			
		}
		/// <summary>
		/// V_CZY_NIE_PYTAC_O_AT is copied from the box on every change, as with the other check
		/// boxes.
		/// </summary>
		private void CheckBoxV_CZY_NIE_PYTAC_O_AT_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			V_CZY_NIE_PYTAC_O_AT = CheckBoxV_CZY_NIE_PYTAC_O_AT.Checked;
			
		}
		
		private void Editv_Dlugosc_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = ((Control)(sender));
			
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void Editv_Dlugosc_Validated(System.Object sender, System.EventArgs e)
		{
			if (executionControl.BindControls
			    && Editv_Dlugosc.Enabled
			    && !Editv_Dlugosc.ReadOnly
			    && Editv_Dlugosc.IsUserModified)
			{
				// This box stores Value rather than Text, converting it with an explicit Int32
				// cast into v_Dlugosc; the same four guards apply as for the text boxes.
				v_Dlugosc = (System.Int32)(Editv_Dlugosc.Value);
			}
			executionControl.PreviousControl = this.Editv_Dlugosc;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this,((System.Windows.Forms.Control)(sender)),this.ActiveControl);
			
		}
		
		private void Editv_Podglad_PIC_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = ((Control)(sender));
			
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		/// <summary>
		/// Editv_Podglad_PIC uses the guarded Text copy into v_Podglad_PIC, then records itself as
		/// the previous control and runs the flow.
		/// </summary>
		private void Editv_Podglad_PIC_Validated(System.Object sender, System.EventArgs e)
		{
			if (executionControl.BindControls
			    && Editv_Podglad_PIC.Enabled
			    && !Editv_Podglad_PIC.ReadOnly
			    && Editv_Podglad_PIC.IsUserModified)
			{
				v_Podglad_PIC = Editv_Podglad_PIC.Text;
			}
			executionControl.PreviousControl = this.Editv_Podglad_PIC;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this,((System.Windows.Forms.Control)(sender)),this.ActiveControl);
			
		}
		
		/// <summary>
		/// The flow runs only when this control is not already recorded as PreviousControl, so
		/// validating it again while it is still previous triggers nothing. ExecuteFlow is given
		/// null as the control being left, and CurrentControl, just set from ActiveControl, as the
		/// target.
		/// </summary>
		private void recordInitControl_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != sender)
			{
				executionControl.PreviousControl = ((Control)(sender));
				executionControl.CurrentControl = this.ActiveControl;
				executionControl.ExecuteFlow(this,null,executionControl.CurrentControl);
			}
		}
		
		private void recordFinalizeControl_Enter(System.Object sender, System.EventArgs e)
		{
		}
		
		/// <summary>
		/// Owned components are released only when disposing is true; base.Dispose runs in both
		/// cases.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
	}
}
