/*
 * Event handlers for the Online form's input controls, all sharing one pattern built on the form's
 * executionControl object. Each Enter handler records the entered control as CurrentControl and,
 * when HasControlChanged reports a change, sets the status line: checkboxes pass a key hint, other
 * controls pass an empty string. Each Validated handler copies an edited value into its bound
 * field (text editors only), stores itself as PreviousControl and the active control as
 * CurrentControl, then calls ExecuteFlow. Radio panels and checkboxes copy their value on every
 * change instead. Every button Click returns focus to PreviousControl and queues a zoom key event
 * for ProcessKeys.
 */
using System;		
using System.Collections;		
using System.Windows.Forms;		
using System.ComponentModel;
using KMPRuntime;
using KMPRuntime.Lang;

#pragma warning disable 109

namespace ZenteNor.PlusAnalitytczn_zest_WP_UM_AM_W
{
	public partial class Online: System.Windows.Forms.Form		
	{
	
	/// <summary>
	/// Validated handler for the qSGWOD editor. The write-back happens only when all four
	/// conditions hold. While binding is off, or for a disabled or read-only editor, or for text
	/// the user did not modify, qSGWOD.SySlownik keeps its value. The bookkeeping and ExecuteFlow
	/// below still run in every case, so the flow advances even when nothing was written.
	/// </summary>
	private void EditqSGWOD_SySlownik_Validated(object sender, System.EventArgs e)
{
			// IsUserModified is tested last, so it is only read for an editor that is bound,
			// enabled and writable.
			if (executionControl.BindControls && EditqSGWOD_SySlownik.Enabled && !EditqSGWOD_SySlownik.ReadOnly && EditqSGWOD_SySlownik.IsUserModified)
			{
				// The editor's Text goes into the field as is, with no trimming or conversion
				// here.
				qSGWOD.SySlownik = EditqSGWOD_SySlownik.Text;
			}
			// PreviousControl must name this editor before ExecuteFlow runs, so the flow knows
			// which control was just left. The button Click handlers below later read this same
			// value to send focus back here.
			executionControl.PreviousControl = EditqSGWOD_SySlownik;
			// ActiveControl is whatever the form reports as focused once validation completes.
			// CurrentControl and the third ExecuteFlow argument therefore name the destination,
			// while the sender argument names the control being left.
			executionControl.CurrentControl = this.ActiveControl;
			// The sender is cast to Control without a check; each handler is meant to be wired
			// only to the control it names.
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
	/// <summary>
	/// Enter handler. CurrentControl is assigned before HasControlChanged is asked, so the check
	/// runs with the entered control already recorded. If no change is reported, the status line is
	/// left untouched.
	/// </summary>
	void EditqSGWDO_SySlownik_Enter(object sender, System.EventArgs e)
{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				// Non-checkbox controls all pass an empty string here; only the checkbox handlers
				// pass the key hint.
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
	/// <summary>
	/// Same write-back rule as the qSGWOD editor, but the target is qSGWDO.SySlownik. Each editor
	/// has an Enter/Validated pair of this shape, differing only in control and field names.
	/// </summary>
	private void EditqSGWDO_SySlownik_Validated(object sender, System.EventArgs e)
{
			if (executionControl.BindControls && EditqSGWDO_SySlownik.Enabled && !EditqSGWDO_SySlownik.ReadOnly && EditqSGWDO_SySlownik.IsUserModified)
			{
				// Assigned only under the four-way condition above; otherwise qSGWDO keeps its
				// earlier value.
				qSGWDO.SySlownik = EditqSGWDO_SySlownik.Text;
			}
			executionControl.PreviousControl = EditqSGWDO_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
	/// <summary>
	/// Enter handler for the qRodzDzOD editor, the same CurrentControl-then-check sequence as every
	/// other Enter handler here.
	/// </summary>
	void EditqRodzDzOD_SySlownik_Enter(object sender, System.EventArgs e)
{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
	/// <summary>
	/// Copies text into qRodzDzOD.SySlownik under the same bound, enabled, writable and
	/// user-modified conditions, then runs the shared focus bookkeeping and ExecuteFlow.
	/// </summary>
	private void EditqRodzDzOD_SySlownik_Validated(object sender, System.EventArgs e)
{
			if (executionControl.BindControls && EditqRodzDzOD_SySlownik.Enabled && !EditqRodzDzOD_SySlownik.ReadOnly && EditqRodzDzOD_SySlownik.IsUserModified)
			{
				qRodzDzOD.SySlownik = EditqRodzDzOD_SySlownik.Text;
			}
			executionControl.PreviousControl = EditqRodzDzOD_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
	/// <summary>
	/// Enter handler for the qRodzDzDO editor.
	/// </summary>
	void EditqRodzDzDO_SySlownik_Enter(object sender, System.EventArgs e)
{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
	/// <summary>
	/// Write-back for qRodzDzDO.SySlownik, following the same conditions and order as the other
	/// dictionary editors.
	/// </summary>
	private void EditqRodzDzDO_SySlownik_Validated(object sender, System.EventArgs e)
{
			if (executionControl.BindControls && EditqRodzDzDO_SySlownik.Enabled && !EditqRodzDzDO_SySlownik.ReadOnly && EditqRodzDzDO_SySlownik.IsUserModified)
			{
				qRodzDzDO.SySlownik = EditqRodzDzDO_SySlownik.Text;
			}
			executionControl.PreviousControl = EditqRodzDzDO_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
	/// <summary>
	/// Enter handler for the qTypOD editor.
	/// </summary>
	void EditqTypOD_SySlownik_Enter(object sender, System.EventArgs e)
{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
	/// <summary>
	/// Write-back for qTypOD.SySlownik. Changing the condition here changes it for this editor
	/// only, since each handler repeats the test inline.
	/// </summary>
	private void EditqTypOD_SySlownik_Validated(object sender, System.EventArgs e)
{
			if (executionControl.BindControls && EditqTypOD_SySlownik.Enabled && !EditqTypOD_SySlownik.ReadOnly && EditqTypOD_SySlownik.IsUserModified)
			{
				qTypOD.SySlownik = EditqTypOD_SySlownik.Text;
			}
			executionControl.PreviousControl = EditqTypOD_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
	/// <summary>
	/// Enter handler for the qTypDO editor.
	/// </summary>
	void EditqTypDO_SySlownik_Enter(object sender, System.EventArgs e)
{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
	/// <summary>
	/// Write-back for qTypDO.SySlownik, same order: conditional copy, then PreviousControl,
	/// CurrentControl and ExecuteFlow.
	/// </summary>
	private void EditqTypDO_SySlownik_Validated(object sender, System.EventArgs e)
{
			if (executionControl.BindControls && EditqTypDO_SySlownik.Enabled && !EditqTypDO_SySlownik.ReadOnly && EditqTypDO_SySlownik.IsUserModified)
			{
				qTypDO.SySlownik = EditqTypDO_SySlownik.Text;
			}
			executionControl.PreviousControl = EditqTypDO_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
	/// <summary>
	/// Enter handler for the qDzOD date editor, identical to the text editors' Enter handlers.
	/// </summary>
	void EditqDzOD_Data_Enter(object sender, System.EventArgs e)
{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
	/// <summary>
	/// Date editors copy the editor's Value property rather than its Text, so qDzOD.Data receives
	/// whatever type Value holds. The local editor variable only shortens the condition; the
	/// assignment reads the same control through its field name.
	/// </summary>
	private void EditqDzOD_Data_Validated(object sender, System.EventArgs e)
{
			KMPRuntime.UI.TextEditor editor = EditqDzOD_Data;
			if (executionControl.BindControls && editor.Enabled && !editor.ReadOnly && editor.IsUserModified)
			{
				qDzOD.Data = EditqDzOD_Data.Value;
			}
			executionControl.PreviousControl = EditqDzOD_Data;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
	/// <summary>
	/// Enter handler for the qDzDO date editor.
	/// </summary>
	void EditqDzDO_Data_Enter(object sender, System.EventArgs e)
{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
	/// <summary>
	/// Same Value-based write-back as qDzOD, targeting qDzDO.Data.
	/// </summary>
	private void EditqDzDO_Data_Validated(object sender, System.EventArgs e)
{
			KMPRuntime.UI.TextEditor editor = EditqDzDO_Data;
			if (executionControl.BindControls && editor.Enabled && !editor.ReadOnly && editor.IsUserModified)
			{
				qDzDO.Data = EditqDzDO_Data.Value;
			}
			executionControl.PreviousControl = EditqDzDO_Data;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
	/// <summary>
	/// Enter handler for the VE_Porzadek radio panel.
	/// </summary>
	void RadioPanelVE_Porzadek_Enter(object sender, System.EventArgs e)
{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
	/// <summary>
	/// Radio panel Validated handlers have no write-back step, because CheckedChanged has already
	/// kept VE_Porzadek current. Only the focus bookkeeping and ExecuteFlow remain.
	/// </summary>
	private void RadioPanelVE_Porzadek_Validated(object sender, System.EventArgs e)
{
			executionControl.PreviousControl = RadioPanelVE_Porzadek;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
	/// <summary>
	/// Runs on every selection change with none of the BindControls, Enabled or ReadOnly checks the
	/// editors apply. VE_Porzadek therefore follows the panel even while binding is off.
	/// </summary>
	private void RadioPanelVE_Porzadek_CheckedChanged(object sender, System.EventArgs e)
{
		VE_Porzadek = RadioPanelVE_Porzadek.Value;
	}
	/// <summary>
	/// Enter handler for the VE_Amortyzacja radio panel.
	/// </summary>
	void RadioPanelVE_Amortyzacja_Enter(object sender, System.EventArgs e)
{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
	/// <summary>
	/// Focus bookkeeping and ExecuteFlow only; the value is kept current by CheckedChanged.
	/// </summary>
	private void RadioPanelVE_Amortyzacja_Validated(object sender, System.EventArgs e)
{
			executionControl.PreviousControl = RadioPanelVE_Amortyzacja;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
	/// <summary>
	/// VE_Amortyzacja is overwritten with the panel's Value on each change, unconditionally.
	/// </summary>
	private void RadioPanelVE_Amortyzacja_CheckedChanged(object sender, System.EventArgs e)
{
		VE_Amortyzacja = RadioPanelVE_Amortyzacja.Value;
	}
	/// <summary>
	/// Checkbox Enter handlers pass a non-empty status text, the same hint for every checkbox,
	/// instead of the empty string other controls use.
	/// </summary>
	void CheckBoxVE_ST_Tak_Nie_P_Enter(object sender, System.EventArgs e)
{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
	/// <summary>
	/// Like the radio panels, checkbox Validated handlers do no write-back; the flag is already set
	/// by CheckedChanged.
	/// </summary>
	private void CheckBoxVE_ST_Tak_Nie_P_Validated(object sender, System.EventArgs e)
{
			executionControl.PreviousControl = CheckBoxVE_ST_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
	/// <summary>
	/// Tak_Nie_P on VE_ST mirrors the checkbox on each change, written without any binding or
	/// enabled check.
	/// </summary>
	private void CheckBoxVE_ST_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
{
		VE_ST.Tak_Nie_P = CheckBoxVE_ST_Tak_Nie_P.Checked;
	}
	/// <summary>
	/// Enter handler for the VE_WNP checkbox, showing the key hint on a reported control change.
	/// </summary>
	void CheckBoxVE_WNP_Tak_Nie_P_Enter(object sender, System.EventArgs e)
{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
	private void CheckBoxVE_WNP_Tak_Nie_P_Validated(object sender, System.EventArgs e)
{
			executionControl.PreviousControl = CheckBoxVE_WNP_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
	/// <summary>
	/// VE_WNP.Tak_Nie_P follows the checkbox state directly.
	/// </summary>
	private void CheckBoxVE_WNP_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
{
		VE_WNP.Tak_Nie_P = CheckBoxVE_WNP_Tak_Nie_P.Checked;
	}
	/// <summary>
	/// Enter handler for the VE_S_Grupy checkbox.
	/// </summary>
	void CheckBoxVE_S_Grupy_Tak_Nie_P_Enter(object sender, System.EventArgs e)
{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
	private void CheckBoxVE_S_Grupy_Tak_Nie_P_Validated(object sender, System.EventArgs e)
{
			executionControl.PreviousControl = CheckBoxVE_S_Grupy_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
	/// <summary>
	/// VE_S_Grupy.Tak_Nie_P mirrors the checkbox.
	/// </summary>
	private void CheckBoxVE_S_Grupy_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
{
		VE_S_Grupy.Tak_Nie_P = CheckBoxVE_S_Grupy_Tak_Nie_P.Checked;
	}
	/// <summary>
	/// Enter handler for Button_, passing the empty status text like the other non-checkbox
	/// controls.
	/// </summary>
	void Button__Enter(object sender, System.EventArgs e)
{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
	/// <summary>
	/// A button's own Validated handler sets PreviousControl to the button itself. After focus
	/// leaves a button, a later button click refocuses that button, not a data field, until another
	/// control's Validated runs.
	/// </summary>
	private void Button__Validated(object sender, System.EventArgs e)
{
			executionControl.PreviousControl = Button_;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
	/// <summary>
	/// Focus is sent back to PreviousControl, normally the control whose Validated handler ran
	/// last. The null check covers a click before any control has been validated, in which case
	/// focus is not moved. Reentry is then set and a zoom event is queued, and ProcessKeys(true) is
	/// called to process the queue. Focus and reentry are set before the key is queued, so the zoom
	/// is processed with the previous control as the focus target.
	/// </summary>
	private void Button__Click(object sender, System.EventArgs e)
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
	/// Enter handler for Button__1.
	/// </summary>
	void Button__1_Enter(object sender, System.EventArgs e)
{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
	private void Button__1_Validated(object sender, System.EventArgs e)
{
			executionControl.PreviousControl = Button__1;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
	/// <summary>
	/// Same four steps as Button_'s click. Every button Click in this file is identical, so each
	/// button acts on whatever control was last recorded, not on a fixed field.
	/// </summary>
	private void Button__1_Click(object sender, System.EventArgs e)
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
	/// Enter handler for the VE_S_PodGrupy checkbox.
	/// </summary>
	void CheckBoxVE_S_PodGrupy_Tak_Nie_P_Enter(object sender, System.EventArgs e)
{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
	private void CheckBoxVE_S_PodGrupy_Tak_Nie_P_Validated(object sender, System.EventArgs e)
{
			executionControl.PreviousControl = CheckBoxVE_S_PodGrupy_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
	/// <summary>
	/// VE_S_PodGrupy.Tak_Nie_P mirrors the checkbox on each change.
	/// </summary>
	private void CheckBoxVE_S_PodGrupy_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
{
		VE_S_PodGrupy.Tak_Nie_P = CheckBoxVE_S_PodGrupy_Tak_Nie_P.Checked;
	}
	/// <summary>
	/// Enter handler for Button__2.
	/// </summary>
	void Button__2_Enter(object sender, System.EventArgs e)
{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
	private void Button__2_Validated(object sender, System.EventArgs e)
{
			executionControl.PreviousControl = Button__2;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
	/// <summary>
	/// Refocus, reentry, zoom key, ProcessKeys, in that order, as for the other buttons.
	/// </summary>
	private void Button__2_Click(object sender, System.EventArgs e)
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
	/// Enter handler for Button__3.
	/// </summary>
	void Button__3_Enter(object sender, System.EventArgs e)
{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
	private void Button__3_Validated(object sender, System.EventArgs e)
{
			executionControl.PreviousControl = Button__3;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
	/// <summary>
	/// Identical click sequence; reordering the steps here would queue the zoom before focus
	/// returns to PreviousControl.
	/// </summary>
	private void Button__3_Click(object sender, System.EventArgs e)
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
	/// Enter handler for the VE_S_Rodzaj checkbox.
	/// </summary>
	void CheckBoxVE_S_Rodzaj_Tak_Nie_P_Enter(object sender, System.EventArgs e)
{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
	private void CheckBoxVE_S_Rodzaj_Tak_Nie_P_Validated(object sender, System.EventArgs e)
{
			executionControl.PreviousControl = CheckBoxVE_S_Rodzaj_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
	/// <summary>
	/// VE_S_Rodzaj.Tak_Nie_P follows the checkbox.
	/// </summary>
	private void CheckBoxVE_S_Rodzaj_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
{
		VE_S_Rodzaj.Tak_Nie_P = CheckBoxVE_S_Rodzaj_Tak_Nie_P.Checked;
	}
	/// <summary>
	/// Enter handler for Button__4.
	/// </summary>
	void Button__4_Enter(object sender, System.EventArgs e)
{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
	private void Button__4_Validated(object sender, System.EventArgs e)
{
			executionControl.PreviousControl = Button__4;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
	/// <summary>
	/// Same zoom-on-previous-control click as every other button.
	/// </summary>
	private void Button__4_Click(object sender, System.EventArgs e)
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
	/// Enter handler for Button__5.
	/// </summary>
	void Button__5_Enter(object sender, System.EventArgs e)
{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
	private void Button__5_Validated(object sender, System.EventArgs e)
{
			executionControl.PreviousControl = Button__5;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
	/// <summary>
	/// Same click sequence.
	/// </summary>
	private void Button__5_Click(object sender, System.EventArgs e)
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
	/// Enter handler for Button__6.
	/// </summary>
	void Button__6_Enter(object sender, System.EventArgs e)
{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
	private void Button__6_Validated(object sender, System.EventArgs e)
{
			executionControl.PreviousControl = Button__6;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
	/// <summary>
	/// Same click sequence.
	/// </summary>
	private void Button__6_Click(object sender, System.EventArgs e)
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
	/// Enter handler for Button__7.
	/// </summary>
	void Button__7_Enter(object sender, System.EventArgs e)
{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
	private void Button__7_Validated(object sender, System.EventArgs e)
{
			executionControl.PreviousControl = Button__7;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
	/// <summary>
	/// Same click sequence.
	/// </summary>
	private void Button__7_Click(object sender, System.EventArgs e)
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
	/// Enter handler for the VE_Szeroki checkbox.
	/// </summary>
	void CheckBoxVE_Szeroki_Tak_Nie_P_Enter(object sender, System.EventArgs e)
{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
	private void CheckBoxVE_Szeroki_Tak_Nie_P_Validated(object sender, System.EventArgs e)
{
			executionControl.PreviousControl = CheckBoxVE_Szeroki_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
	/// <summary>
	/// VE_Szeroki.Tak_Nie_P mirrors the checkbox.
	/// </summary>
	private void CheckBoxVE_Szeroki_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
{
		VE_Szeroki.Tak_Nie_P = CheckBoxVE_Szeroki_Tak_Nie_P.Checked;
	}
	/// <summary>
	/// Enter handler for the VE_Naglowki checkbox.
	/// </summary>
	void CheckBoxVE_Naglowki_Tak_Nie_P_Enter(object sender, System.EventArgs e)
{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
	private void CheckBoxVE_Naglowki_Tak_Nie_P_Validated(object sender, System.EventArgs e)
{
			executionControl.PreviousControl = CheckBoxVE_Naglowki_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
	/// <summary>
	/// VE_Naglowki.Tak_Nie_P mirrors the checkbox.
	/// </summary>
	private void CheckBoxVE_Naglowki_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
{
		VE_Naglowki.Tak_Nie_P = CheckBoxVE_Naglowki_Tak_Nie_P.Checked;
	}
	/// <summary>
	/// Enter handler for Button__8.
	/// </summary>
	void Button__8_Enter(object sender, System.EventArgs e)
{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
	private void Button__8_Validated(object sender, System.EventArgs e)
{
			executionControl.PreviousControl = Button__8;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
	/// <summary>
	/// Same click sequence.
	/// </summary>
	private void Button__8_Click(object sender, System.EventArgs e)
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
	/// Enter handler for Button__9.
	/// </summary>
	void Button__9_Enter(object sender, System.EventArgs e)
{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
	private void Button__9_Validated(object sender, System.EventArgs e)
{
			executionControl.PreviousControl = Button__9;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
	/// <summary>
	/// Same click sequence.
	/// </summary>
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
	/// Enter handler for Button__10.
	/// </summary>
	void Button__10_Enter(object sender, System.EventArgs e)
{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
	private void Button__10_Validated(object sender, System.EventArgs e)
{
			executionControl.PreviousControl = Button__10;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
	/// <summary>
	/// Same click sequence.
	/// </summary>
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
	/// Enter handler for Button__11.
	/// </summary>
	void Button__11_Enter(object sender, System.EventArgs e)
{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
	private void Button__11_Validated(object sender, System.EventArgs e)
{
			executionControl.PreviousControl = Button__11;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
	/// <summary>
	/// Same click sequence.
	/// </summary>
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
	/// Enter handler for the VE_Tylko_calk_umorz_ checkbox, with the same key hint as the other
	/// checkboxes.
	/// </summary>
	void CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P_Enter(object sender, System.EventArgs e)
{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
	private void CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P_Validated(object sender, System.EventArgs e)
{
			executionControl.PreviousControl = CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
	/// <summary>
	/// The target field name ends in an underscore, unlike the checkbox name;
	/// VE_Tylko_calk_umorz_.Tak_Nie_P mirrors the checkbox.
	/// </summary>
	private void CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
{
		VE_Tylko_calk_umorz_.Tak_Nie_P = CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.Checked;
	}
	/// <summary>
	/// Button__12 has only this Enter handler here, with the same CurrentControl-then-check
	/// sequence and empty status text.
	/// </summary>
	void Button__12_Enter(object sender, System.EventArgs e)
{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
}
}
