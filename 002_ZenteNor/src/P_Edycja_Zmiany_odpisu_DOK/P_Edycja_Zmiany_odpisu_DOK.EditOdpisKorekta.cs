/*
 * Keeps a data-entry form's fields and its flow engine in step as focus moves from control to
 * control. Each control has an Enter handler that records it as the current control in
 * executionControl and clears the status line when HasControlChanged reports a change. Its
 * Validated handler then copies the control's value into the matching form field or table record,
 * but only for an editable field the user has modified, records the control just left, and calls
 * ExecuteFlow. The button Click handlers send focus back to the previously recorded control, queue
 * a zoom event and process keys at once. A check box copies its Checked state into a table record
 * each time that state changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Report;
using KMPRuntime.UI;
using ZenteNor.AllPrograms;

namespace ZenteNor.P_Edycja_Zmiany_odpisu_DOK
{
	
	/// <summary>P_Edycja_Zmiany_odpisu_DOK</summary>
	public partial class P_Edycja_Zmiany_odpisu_DOK : System.Windows.Forms.Form, IP_Edycja_Zmiany_odpisu_DOK
	{
		#region ExecuteFlow
		
		/// <summary>
		/// Validated handler for a ranged text field: copies a user edit of Editv_03 back into
		/// v_03, then hands over to the flow engine; v_04 to v_12 repeat this pattern with their
		/// own range lists.
		/// </summary>
		private void Editv_03_Validated(object sender, System.EventArgs e)
		{
			// All four conditions must hold (binding on, control enabled, not read-only, changed
			// by the user), so text placed in the control by code, or shown in a locked or
			// disabled control, never overwrites v_03.
			if (executionControl.BindControls && Editv_03.Enabled && !Editv_03.ReadOnly && Editv_03.IsUserModified)
			{
				// FindRangedText receives the typed text, the current v_03 and range_v_03;
				// whatever string it returns is taken as the accepted value.
				var text = KMPRuntime.Lang.Common.FindRangedText(Editv_03.Text, v_03, range_v_03);
				// The result is written to the field and to the control, so v_03 and the visible
				// text agree even when the returned string differs from what was typed.
				v_03 = text;
				Editv_03.Text = text;
			}
			// The control being left is stored before ExecuteFlow runs, so it is already recorded
			// when the flow is evaluated.
			executionControl.PreviousControl = Editv_03;
			// CurrentControl takes what the form reports as active at this moment rather than the
			// sender, which is the control being left.
			executionControl.CurrentControl = this.ActiveControl;
			// ExecuteFlow receives the form, the control left and the active control, the same
			// facts just stored in executionControl.
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Enter handler, the pattern shared by every control here: records the entered control as
		/// current and clears the status message only when HasControlChanged reports a change.
		/// </summary>
		private void Editv_04_Enter(object sender, System.EventArgs e)
		{
			// Set before HasControlChanged is called, so the check runs with the newly entered
			// control already recorded.
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged())
			{
				// Clears the status line through the shared main handlers of FormStack.Stack by
				// passing an empty string; when HasControlChanged returns false, any message
				// already shown stays.
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Same write-back as Editv_03, using v_04 and range_v_04.
		/// </summary>
		private void Editv_04_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && Editv_04.Enabled && !Editv_04.ReadOnly && Editv_04.IsUserModified)
			{
				// For example, when the user retypes Editv_04, the returned string replaces both
				// v_04 and Editv_04.Text before the flow runs.
				var text = KMPRuntime.Lang.Common.FindRangedText(Editv_04.Text, v_04, range_v_04);
				v_04 = text;
				Editv_04.Text = text;
			}
			// Order matters as in the other handlers: previous control, then current control, then
			// ExecuteFlow.
			executionControl.PreviousControl = Editv_04;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Same Enter pattern for Editv_05.
		/// </summary>
		private void Editv_05_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Ranged write-back for v_05 against range_v_05.
		/// </summary>
		private void Editv_05_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && Editv_05.Enabled && !Editv_05.ReadOnly && Editv_05.IsUserModified)
			{
				// If the control is disabled, read-only or unmodified, this lookup is skipped and
				// v_05 keeps its value, but the flow below still runs.
				var text = KMPRuntime.Lang.Common.FindRangedText(Editv_05.Text, v_05, range_v_05);
				v_05 = text;
				Editv_05.Text = text;
			}
			executionControl.PreviousControl = Editv_05;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Same Enter pattern for Editv_06.
		/// </summary>
		private void Editv_06_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Ranged write-back for v_06 against range_v_06.
		/// </summary>
		private void Editv_06_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && Editv_06.Enabled && !Editv_06.ReadOnly && Editv_06.IsUserModified)
			{
				var text = KMPRuntime.Lang.Common.FindRangedText(Editv_06.Text, v_06, range_v_06);
				v_06 = text;
				Editv_06.Text = text;
			}
			executionControl.PreviousControl = Editv_06;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Same Enter pattern for Editv_07.
		/// </summary>
		private void Editv_07_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Ranged write-back for v_07 against range_v_07.
		/// </summary>
		private void Editv_07_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && Editv_07.Enabled && !Editv_07.ReadOnly && Editv_07.IsUserModified)
			{
				var text = KMPRuntime.Lang.Common.FindRangedText(Editv_07.Text, v_07, range_v_07);
				v_07 = text;
				Editv_07.Text = text;
			}
			executionControl.PreviousControl = Editv_07;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Same Enter pattern for Editv_08.
		/// </summary>
		private void Editv_08_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Ranged write-back for v_08 against range_v_08.
		/// </summary>
		private void Editv_08_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && Editv_08.Enabled && !Editv_08.ReadOnly && Editv_08.IsUserModified)
			{
				var text = KMPRuntime.Lang.Common.FindRangedText(Editv_08.Text, v_08, range_v_08);
				v_08 = text;
				Editv_08.Text = text;
			}
			executionControl.PreviousControl = Editv_08;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Same Enter pattern for Editv_09.
		/// </summary>
		private void Editv_09_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Ranged write-back for v_09 against range_v_09.
		/// </summary>
		private void Editv_09_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && Editv_09.Enabled && !Editv_09.ReadOnly && Editv_09.IsUserModified)
			{
				var text = KMPRuntime.Lang.Common.FindRangedText(Editv_09.Text, v_09, range_v_09);
				v_09 = text;
				Editv_09.Text = text;
			}
			executionControl.PreviousControl = Editv_09;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Same Enter pattern for Editv_10.
		/// </summary>
		private void Editv_10_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Ranged write-back for v_10 against range_v_10.
		/// </summary>
		private void Editv_10_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && Editv_10.Enabled && !Editv_10.ReadOnly && Editv_10.IsUserModified)
			{
				var text = KMPRuntime.Lang.Common.FindRangedText(Editv_10.Text, v_10, range_v_10);
				v_10 = text;
				Editv_10.Text = text;
			}
			executionControl.PreviousControl = Editv_10;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Same Enter pattern for Editv_11.
		/// </summary>
		private void Editv_11_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Ranged write-back for v_11 against range_v_11.
		/// </summary>
		private void Editv_11_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && Editv_11.Enabled && !Editv_11.ReadOnly && Editv_11.IsUserModified)
			{
				var text = KMPRuntime.Lang.Common.FindRangedText(Editv_11.Text, v_11, range_v_11);
				v_11 = text;
				Editv_11.Text = text;
			}
			executionControl.PreviousControl = Editv_11;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Same Enter pattern for Editv_12.
		/// </summary>
		private void Editv_12_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Ranged write-back for v_12 against range_v_12, the last of the ranged text fields.
		/// </summary>
		private void Editv_12_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && Editv_12.Enabled && !Editv_12.ReadOnly && Editv_12.IsUserModified)
			{
				var text = KMPRuntime.Lang.Common.FindRangedText(Editv_12.Text, v_12, range_v_12);
				v_12 = text;
				Editv_12.Text = text;
			}
			executionControl.PreviousControl = Editv_12;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Enter for the first control bound to a table record field rather than a form variable.
		/// </summary>
		private void EdittableDokOper_KOP_OdpisBil_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Table-bound fields use no range lookup: under the same four-part guard, the control's
		/// Value is assigned directly to tableDokOper_KOP.OdpisBil.
		/// </summary>
		private void EdittableDokOper_KOP_OdpisBil_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EdittableDokOper_KOP_OdpisBil.Enabled && !EdittableDokOper_KOP_OdpisBil.ReadOnly && EdittableDokOper_KOP_OdpisBil.IsUserModified)
			{
				// Assigned without conversion, so OdpisBil must accept the control's Value type as
				// it is.
				tableDokOper_KOP.OdpisBil = EdittableDokOper_KOP_OdpisBil.Value;
			}
			
			// The flow runs whether or not the record was updated, so navigation logic still sees
			// this control when the guard fails.
			executionControl.PreviousControl = EdittableDokOper_KOP_OdpisBil;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Same Enter pattern for the OdpisPod control of tableDokOper_KOP.
		/// </summary>
		private void EdittableDokOper_KOP_OdpisPod_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Writes Value to tableDokOper_KOP.OdpisPod under the usual guard.
		/// </summary>
		private void EdittableDokOper_KOP_OdpisPod_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EdittableDokOper_KOP_OdpisPod.Enabled && !EdittableDokOper_KOP_OdpisPod.ReadOnly && EdittableDokOper_KOP_OdpisPod.IsUserModified)
			{
				tableDokOper_KOP.OdpisPod = EdittableDokOper_KOP_OdpisPod.Value;
			}
			
			executionControl.PreviousControl = EdittableDokOper_KOP_OdpisPod;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Same Enter pattern for the OdpisBil control of tableINFODOKLink116.
		/// </summary>
		private void EdittableINFODOKLink116_OdpisBil_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Same as the tableDokOper_KOP version, but the target is tableINFODOKLink116.OdpisBil, so
		/// each record has its own pair of controls.
		/// </summary>
		private void EdittableINFODOKLink116_OdpisBil_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EdittableINFODOKLink116_OdpisBil.Enabled && !EdittableINFODOKLink116_OdpisBil.ReadOnly && EdittableINFODOKLink116_OdpisBil.IsUserModified)
			{
				tableINFODOKLink116.OdpisBil = EdittableINFODOKLink116_OdpisBil.Value;
			}
			
			executionControl.PreviousControl = EdittableINFODOKLink116_OdpisBil;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Same Enter pattern for tableINFODOKLink116.OdpisPod.
		/// </summary>
		private void EdittableINFODOKLink116_OdpisPod_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Writes Value to tableINFODOKLink116.OdpisPod under the usual guard.
		/// </summary>
		private void EdittableINFODOKLink116_OdpisPod_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EdittableINFODOKLink116_OdpisPod.Enabled && !EdittableINFODOKLink116_OdpisPod.ReadOnly && EdittableINFODOKLink116_OdpisPod.IsUserModified)
			{
				tableINFODOKLink116.OdpisPod = EdittableINFODOKLink116_OdpisPod.Value;
			}
			
			executionControl.PreviousControl = EdittableINFODOKLink116_OdpisPod;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Same Enter pattern for tableDokOper_KOP.AmBilKor.
		/// </summary>
		private void EdittableDokOper_KOP_AmBilKor_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Writes Value to tableDokOper_KOP.AmBilKor under the usual guard.
		/// </summary>
		private void EdittableDokOper_KOP_AmBilKor_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EdittableDokOper_KOP_AmBilKor.Enabled && !EdittableDokOper_KOP_AmBilKor.ReadOnly && EdittableDokOper_KOP_AmBilKor.IsUserModified)
			{
				tableDokOper_KOP.AmBilKor = EdittableDokOper_KOP_AmBilKor.Value;
			}
			
			executionControl.PreviousControl = EdittableDokOper_KOP_AmBilKor;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Same Enter pattern for tableDokOper_KOP.AmPodKor.
		/// </summary>
		private void EdittableDokOper_KOP_AmPodKor_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Writes Value to tableDokOper_KOP.AmPodKor under the usual guard.
		/// </summary>
		private void EdittableDokOper_KOP_AmPodKor_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EdittableDokOper_KOP_AmPodKor.Enabled && !EdittableDokOper_KOP_AmPodKor.ReadOnly && EdittableDokOper_KOP_AmPodKor.IsUserModified)
			{
				tableDokOper_KOP.AmPodKor = EdittableDokOper_KOP_AmPodKor.Value;
			}
			
			executionControl.PreviousControl = EdittableDokOper_KOP_AmPodKor;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Same Enter pattern for tableINFODOKLink116.AmBilKor.
		/// </summary>
		private void EdittableINFODOKLink116_AmBilKor_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Writes Value to tableINFODOKLink116.AmBilKor under the usual guard.
		/// </summary>
		private void EdittableINFODOKLink116_AmBilKor_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EdittableINFODOKLink116_AmBilKor.Enabled && !EdittableINFODOKLink116_AmBilKor.ReadOnly && EdittableINFODOKLink116_AmBilKor.IsUserModified)
			{
				tableINFODOKLink116.AmBilKor = EdittableINFODOKLink116_AmBilKor.Value;
			}
			
			executionControl.PreviousControl = EdittableINFODOKLink116_AmBilKor;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Same Enter pattern for tableINFODOKLink116.AmPodKor.
		/// </summary>
		private void EdittableINFODOKLink116_AmPodKor_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Writes Value to tableINFODOKLink116.AmPodKor under the usual guard; the eight
		/// table-bound controls cover Odpis and Am fields for both records.
		/// </summary>
		private void EdittableINFODOKLink116_AmPodKor_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EdittableINFODOKLink116_AmPodKor.Enabled && !EdittableINFODOKLink116_AmPodKor.ReadOnly && EdittableINFODOKLink116_AmPodKor.IsUserModified)
			{
				tableINFODOKLink116.AmPodKor = EdittableINFODOKLink116_AmPodKor.Value;
			}
			
			executionControl.PreviousControl = EdittableINFODOKLink116_AmPodKor;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Enter for a control that has no bound field in this file.
		/// </summary>
		private void EditEmpty_Name_15_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// No write-back: Validated only records EditEmpty_Name_15 as the previous control and runs
		/// the flow, so whatever it shows is never copied into form data here.
		/// </summary>
		private void EditEmpty_Name_15_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = EditEmpty_Name_15;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Same Enter pattern for EditEmpty_Name_16.
		/// </summary>
		private void EditEmpty_Name_16_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Like EditEmpty_Name_15, this control takes part in navigation and flow only.
		/// </summary>
		private void EditEmpty_Name_16_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = EditEmpty_Name_16;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Enter for the month field of v_McPref.
		/// </summary>
		private void Editv_McPref_Miesiac_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Writes the month into v_McPref.Miesiac under the usual guard.
		/// </summary>
		private void Editv_McPref_Miesiac_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && Editv_McPref_Miesiac.Enabled && !Editv_McPref_Miesiac.ReadOnly && Editv_McPref_Miesiac.IsUserModified)
			{
				// Value is converted with an explicit int cast before being stored, unlike the
				// table-bound fields, which take Value unchanged.
				v_McPref.Miesiac = (int)Editv_McPref_Miesiac.Value;
			}
			
			executionControl.PreviousControl = Editv_McPref_Miesiac;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Enter for the year field of v_RokPref.
		/// </summary>
		private void Editv_RokPref_Rok_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Writes the year into v_RokPref.Rok under the usual guard.
		/// </summary>
		private void Editv_RokPref_Rok_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && Editv_RokPref_Rok.Enabled && !Editv_RokPref_Rok.ReadOnly && Editv_RokPref_Rok.IsUserModified)
			{
				// Same explicit int cast as for Miesiac.
				v_RokPref.Rok = (int)Editv_RokPref_Rok.Value;
			}
			
			executionControl.PreviousControl = Editv_RokPref_Rok;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Enter for the S_Procent field of v_StopaBil_Pref.
		/// </summary>
		private void Editv_StopaBil_Pref_S_Procent_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Writes Value to v_StopaBil_Pref.S_Procent with no cast, so that member must accept the
		/// control's Value type.
		/// </summary>
		private void Editv_StopaBil_Pref_S_Procent_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && Editv_StopaBil_Pref_S_Procent.Enabled && !Editv_StopaBil_Pref_S_Procent.ReadOnly && Editv_StopaBil_Pref_S_Procent.IsUserModified)
			{
				v_StopaBil_Pref.S_Procent = Editv_StopaBil_Pref_S_Procent.Value;
			}
			
			executionControl.PreviousControl = Editv_StopaBil_Pref_S_Procent;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Enter for the S_Procent field of v_StopaPod_Pref.
		/// </summary>
		private void Editv_StopaPod_Pref_S_Procent_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Mirrors the v_StopaBil_Pref handler for v_StopaPod_Pref.S_Procent.
		/// </summary>
		private void Editv_StopaPod_Pref_S_Procent_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && Editv_StopaPod_Pref_S_Procent.Enabled && !Editv_StopaPod_Pref_S_Procent.ReadOnly && Editv_StopaPod_Pref_S_Procent.IsUserModified)
			{
				v_StopaPod_Pref.S_Procent = Editv_StopaPod_Pref_S_Procent.Value;
			}
			
			executionControl.PreviousControl = Editv_StopaPod_Pref_S_Procent;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Buttons take part in focus tracking like fields, so entering one can also clear the
		/// status line.
		/// </summary>
		private void Button__Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Records Button_ as the previous control; no data is written.
		/// </summary>
		private void Button__Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button_;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// The click itself writes no data: it refocuses the recorded previous control when there
		/// is one, marks re-entry to it, queues EventZoom with Keyboard.KeyPut and then calls
		/// ProcessKeys(true) straight away.
		/// </summary>
		private void Button__Click(object sender, System.EventArgs e)
		{
			// When no control has been recorded yet, the Focus call is skipped, but re-entry is
			// still set and the zoom event is still queued and processed.
			if (executionControl.PreviousControl != null)
			{
				KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			}
			// Re-entry is set after focus has been moved back and before the event is queued, so
			// both are in place when ProcessKeys runs.
			executionControl.SetReentryToPreviousControl();
			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
			ProcessKeys(true);
		}

		/// <summary>
		/// Same Enter pattern for Button__1.
		/// </summary>
		private void Button__1_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Records Button__1 as the previous control; no data is written.
		/// </summary>
		private void Button__1_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__1;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Identical to Button__Click: focus back, re-entry, queued zoom event, immediate key
		/// processing.
		/// </summary>
		private void Button__1_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
			ProcessKeys(true);
		}

		/// <summary>
		/// Same Enter pattern for Button__2.
		/// </summary>
		private void Button__2_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Records Button__2 as the previous control.
		/// </summary>
		private void Button__2_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__2;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Identical to Button__Click; the buttons differ only in the control their Validated
		/// handler records.
		/// </summary>
		private void Button__2_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
			ProcessKeys(true);
		}

		/// <summary>
		/// Same Enter pattern for Button__3.
		/// </summary>
		private void Button__3_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Records Button__3 as the previous control.
		/// </summary>
		private void Button__3_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__3;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Identical to Button__Click, the last of the four zoom buttons.
		/// </summary>
		private void Button__3_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
				KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
			ProcessKeys(true);
		}

		/// <summary>
		/// Enter for the check box tied to tableDokOper_KOP.StopaUstBil.
		/// </summary>
		private void CheckBoxtableDokOper_KOP_StopaUstBil_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Validated only updates navigation state; the check box's value reaches the record
		/// through CheckedChanged instead.
		/// </summary>
		private void CheckBoxtableDokOper_KOP_StopaUstBil_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxtableDokOper_KOP_StopaUstBil_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Unlike the edit controls, there is no BindControls, Enabled, ReadOnly or IsUserModified
		/// guard here, so each change to Checked, including one made in code, is copied into the
		/// record.
		/// </summary>
		private void CheckBoxtableDokOper_KOP_StopaUstBil_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
		{
			// Reads the field itself rather than sender and casts it to CheckBox to get Checked;
			// the bool goes into StopaUstBil.Tak_Nie_P.
			tableDokOper_KOP.StopaUstBil.Tak_Nie_P = ((System.Windows.Forms.CheckBox)CheckBoxtableDokOper_KOP_StopaUstBil_Tak_Nie_P).Checked;
		}

		/// <summary>
		/// Enter for the second check box, tied by name to tableDokOper_KOP.StopaUstPod, following
		/// the same Enter pattern.
		/// </summary>
		private void CheckBoxtableDokOper_KOP_StopaUstPod_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		#endregion
	}
}
