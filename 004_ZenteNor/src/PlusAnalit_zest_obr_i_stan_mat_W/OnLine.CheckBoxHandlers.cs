/*
 * Handles focus, validation and value-change events for the controls of a Windows Forms screen and
 * relays them to the shared executionControl object. Entering a control records it as
 * CurrentControl and, when HasControlChanged reports true, sends a status message: a fixed hint
 * for each checkbox and an empty string for every other control. Validated records the control
 * being left as PreviousControl and the form's ActiveControl as current, then passes the sender
 * and ActiveControl to ExecuteFlow. For the two edit controls, the user's value is written back
 * first. Checkbox and radio-panel changes are copied into VE_ members on every change event.
 * Buttons queue a runtime event with Keyboard.KeyPut and then run ProcessKeys(true).
 */
namespace ZenteNor.PlusAnalit_zest_obr_i_stan_mat_W
{
	using System;
	using KMPRuntime.Lang;
	using KMPRuntime.UI;
	using KMPRuntime.Flow;
	using System.Windows.Forms;
	
public partial class OnLine : Form
	   {
		   /// <summary>
		   /// Runs when focus leaves the edit control after validation succeeded. The value is
		   /// copied back before PreviousControl, CurrentControl and ExecuteFlow are updated, so
		   /// the flow step already sees the new qDzOD.Data.
		   /// </summary>
		   private void EditqDzOD_Data_Validated(System.Object sender, EventArgs e)
		   {
			   // All four conditions must hold for the write-back. With BindControls false, or
			   // with a disabled, read-only or untouched control, qDzOD.Data keeps its value, so
			   // tabbing through a field unchanged never overwrites the bound value.
			   if (executionControl.BindControls && EditqDzOD_Data.Enabled && !(EditqDzOD_Data.ReadOnly) && EditqDzOD_Data.IsUserModified)
			   {
				   // The edit's Value is assigned directly, with no conversion or range check in
				   // this handler.
				   qDzOD.Data = EditqDzOD_Data.Value;
			   }
			   // This control is stored as PreviousControl. The button Click handlers later in
			   // this class read that field to send focus back to the last field the user left.
			   executionControl.PreviousControl = EditqDzOD_Data;
			   // ActiveControl is read at Validated time and becomes CurrentControl, so the flow
			   // runs with the control that holds focus at that moment as its target.
			   executionControl.CurrentControl = ActiveControl;
			   // The form, the control being left and the current ActiveControl go to ExecuteFlow.
			   // Every Validated handler in this class ends with this same call and the same order
			   // of arguments.
			   executionControl.ExecuteFlow(this,(Control) sender,ActiveControl);
		   }
		   
		   /// <summary>
		   /// The cast assumes the event is raised by a Control. Setting CurrentControl comes
		   /// before the HasControlChanged check, so the check sees this control as current.
		   /// </summary>
		   private void EditqDzDO_Data_Enter(System.Object sender, EventArgs e)
		   {
			   executionControl.CurrentControl = (Control) sender;
			   // The status message is sent only when HasControlChanged reports true. When it
			   // reports false, the status line keeps whatever was last sent.
			   if (executionControl.HasControlChanged())
			   {
				   KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			   }
		   }
		   
		   /// <summary>
		   /// Follows the same pattern as EditqDzOD_Data_Validated, but writes to qDzDO.Data. The
		   /// write-back again comes before ExecuteFlow, so the flow sees the stored value.
		   /// </summary>
		   private void EditqDzDO_Data_Validated(System.Object sender, EventArgs e)
		   {
			   // The guard has the same four parts as for EditqDzOD_Data. A field the user did not
			   // modify leaves qDzDO.Data untouched even when BindControls is true.
			   if (executionControl.BindControls && EditqDzDO_Data.Enabled && !(EditqDzDO_Data.ReadOnly) && EditqDzDO_Data.IsUserModified)
			   {
				   qDzDO.Data = EditqDzDO_Data.Value;
			   }
			   executionControl.PreviousControl = EditqDzDO_Data;
			   executionControl.CurrentControl = ActiveControl;
			   executionControl.ExecuteFlow(this,(Control) sender,ActiveControl);
		   }
		   
		   /// <summary>
		   /// Radio-panel Enter handlers pass an empty message, while checkbox Enter handlers pass
		   /// a fixed hint text.
		   /// </summary>
		   private void RadioPanelVE_Porzadek_Enter(System.Object sender, EventArgs e)
		   {
			   executionControl.CurrentControl = (Control) sender;
			   if (executionControl.HasControlChanged())
			   {
				   KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			   }
		   }
		   
		   /// <summary>
		   /// The radio panel has no write-back step here, because its value is already copied by
		   /// the CheckedChanged handler. Validated only moves the previous and current markers and
		   /// runs the flow.
		   /// </summary>
		   private void RadioPanelVE_Porzadek_Validated(System.Object sender, EventArgs e)
		   {
			   executionControl.PreviousControl = RadioPanelVE_Porzadek;
			   executionControl.CurrentControl = ActiveControl;
			   executionControl.ExecuteFlow(this,(Control) sender,ActiveControl);
		   }
		   
		   /// <summary>
		   /// Runs on every selection change, not just when focus leaves, so VE_Porzadek tracks the
		   /// panel's value even before Validated and ExecuteFlow run.
		   /// </summary>
		   private void RadioPanelVE_Porzadek_CheckedChanged(System.Object sender, EventArgs e)
		   {
		// Unlike the edit write-back, this copy has no BindControls, Enabled or IsUserModified
		// guard. Any change to the panel's Value updates VE_Porzadek, including one made by code.
		VE_Porzadek = RadioPanelVE_Porzadek.Value;
		   }
		   
		   private void RadioPanelVE_MiesNaraat_Enter(System.Object sender, EventArgs e)
		   {
			   executionControl.CurrentControl = (Control) sender;
			   if (executionControl.HasControlChanged())
			   {
				   KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			   }
		   }
		   
		   private void RadioPanelVE_MiesNaraat_Validated(System.Object sender, EventArgs e)
		   {
			   executionControl.PreviousControl = RadioPanelVE_MiesNaraat;
			   executionControl.CurrentControl = ActiveControl;
			   executionControl.ExecuteFlow(this,(Control) sender,ActiveControl);
		   }
		   
		   /// <summary>
		   /// Has the same unconditional copy as the VE_Porzadek handler, here into VE_MiesNaraat.
		   /// </summary>
		   private void RadioPanelVE_MiesNaraat_CheckedChanged(System.Object sender, EventArgs e)
		   {
		VE_MiesNaraat = RadioPanelVE_MiesNaraat.Value;
		   }
		   
		   /// <summary>
		   /// This is the first checkbox Enter handler. Each checkbox in this class sends the same
		   /// hint text, and sends it only when HasControlChanged reports true.
		   /// </summary>
		   private void CheckBoxVE_ST_Tak_Nie_P_Enter(System.Object sender, EventArgs e)
		   {
			   executionControl.CurrentControl = (Control) sender;
			   if (executionControl.HasControlChanged())
			   {
				   // The hint is passed as a literal, and the same literal appears in every
				   // checkbox Enter handler in this class. Changing the wording means editing each
				   // copy.
				   KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			   }
		   }
		   
		   /// <summary>
		   /// Checkbox Validated handlers do not write a value back, because CheckedChanged already
		   /// stores the state. Otherwise they repeat the edit-control sequence of previous,
		   /// current, then ExecuteFlow.
		   /// </summary>
		   private void CheckBoxVE_ST_Tak_Nie_P_Validated(System.Object sender, EventArgs e)
		   {
			   executionControl.PreviousControl = CheckBoxVE_ST_Tak_Nie_P;
			   executionControl.CurrentControl = ActiveControl;
			   executionControl.ExecuteFlow(this,(Control) sender,ActiveControl);
		   }
		   
		   /// <summary>
		   /// Fires on each toggle, whether it comes from the keyboard, the mouse or code.
		   /// </summary>
		   private void CheckBoxVE_ST_Tak_Nie_P_CheckedChanged(System.Object sender, EventArgs e)
		   {
		// Only the Tak_Nie_P member of VE_ST is set, from the checkbox's Checked state. Each later
		// checkbox handler writes the same-named member of its own VE_ object.
		VE_ST.Tak_Nie_P = CheckBoxVE_ST_Tak_Nie_P.Checked;
		   }
		   
		   private void CheckBoxVE_WNP_Tak_Nie_P_Enter(System.Object sender, EventArgs e)
		   {
			   executionControl.CurrentControl = (Control) sender;
			   if (executionControl.HasControlChanged())
			   {
				   KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			   }
		   }
		   
		   private void CheckBoxVE_WNP_Tak_Nie_P_Validated(System.Object sender, EventArgs e)
		   {
			   executionControl.PreviousControl = CheckBoxVE_WNP_Tak_Nie_P;
			   executionControl.CurrentControl = ActiveControl;
			   executionControl.ExecuteFlow(this,(Control) sender,ActiveControl);
		   }
		   
		   private void CheckBoxVE_WNP_Tak_Nie_P_CheckedChanged(System.Object sender, EventArgs e)
		   {
		VE_WNP.Tak_Nie_P = CheckBoxVE_WNP_Tak_Nie_P.Checked;
		   }
		   
		   /// <summary>
		   /// Each plain button's Enter handler sends an empty status message on a control change,
		   /// the same as the radio panels.
		   /// </summary>
		   private void Button__Enter(System.Object sender, EventArgs e)
		   {
			   executionControl.CurrentControl = (Control) sender;
			   if (executionControl.HasControlChanged())
			   {
				   KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			   }
		   }
		   
		   /// <summary>
		   /// Like the other controls, a button stores itself as PreviousControl when it is left. A
		   /// button left by tabbing therefore becomes the focus target for the next button click.
		   /// </summary>
		   private void Button__Validated(System.Object sender, EventArgs e)
		   {
			   executionControl.PreviousControl = Button_;
			   executionControl.CurrentControl = ActiveControl;
			   executionControl.ExecuteFlow(this,(Control) sender,ActiveControl);
		   }
		   
		   /// <summary>
		   /// When focus reaches this button from another control, that control's Validated handler
		   /// has already stored itself as PreviousControl. This handler then sends focus back
		   /// there before raising EventZoom.
		   /// </summary>
		   private void Button__Click(System.Object sender, EventArgs e)
		   {
			   // When no control has been left yet, PreviousControl is null. Focus is then not
			   // moved, but the reentry call, KeyPut and ProcessKeys still run.
			   if (executionControl.PreviousControl != null)
			   {
				   // Focus is requested on PreviousControl before the event is queued, so the key
				   // is processed after focus has been sent back rather than while the button is
				   // current.
				   KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			   }
			   // This call comes after the focus call and before KeyPut. Every button Click
			   // handler in this class that restores focus keeps this order.
			   executionControl.SetReentryToPreviousControl();
			   // EventZoom is queued as a keyboard event, so the button goes through the same
			   // key-processing path as a key press instead of calling a handler directly.
			   KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
			   // ProcessKeys(true) handles the event queued just above. Without this call, the
			   // queued EventZoom would wait until some other code processed keys.
			   ProcessKeys(true);
		   }
		   
		   /// <summary>
		   /// Button__1 through Button__13 repeat the Button_ handlers: Enter sends an empty
		   /// message, Validated records the button as PreviousControl, and Click raises EventZoom
		   /// after sending focus back.
		   /// </summary>
		   private void Button__1_Enter(System.Object sender, EventArgs e)
		   {
			   executionControl.CurrentControl = (Control) sender;
			   if (executionControl.HasControlChanged())
			   {
				   KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			   }
		   }
		   
		   private void Button__1_Validated(System.Object sender, EventArgs e)
		   {
			   executionControl.PreviousControl = Button__1;
			   executionControl.CurrentControl = ActiveControl;
			   executionControl.ExecuteFlow(this,(Control) sender,ActiveControl);
		   }
		   
		   private void Button__1_Click(System.Object sender, EventArgs e)
		   {
			   if (executionControl.PreviousControl != null)
			   {
				   KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			   }
			   executionControl.SetReentryToPreviousControl();
			   KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
			   ProcessKeys(true);
		   }
		   
		   private void Button__2_Enter(System.Object sender, EventArgs e)
		   {
			   executionControl.CurrentControl = (Control) sender;
			   if (executionControl.HasControlChanged())
			   {
				   KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			   }
		   }
		   
		   private void Button__2_Validated(System.Object sender, EventArgs e)
		   {
			   executionControl.PreviousControl = Button__2;
			   executionControl.CurrentControl = ActiveControl;
			   executionControl.ExecuteFlow(this,(Control) sender,ActiveControl);
		   }
		   
		   private void Button__2_Click(System.Object sender, EventArgs e)
		   {
			   if (executionControl.PreviousControl != null)
			   {
				   KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			   }
			   executionControl.SetReentryToPreviousControl();
			   KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
			   ProcessKeys(true);
		   }
		   
		   private void Button__3_Enter(System.Object sender, EventArgs e)
		   {
			   executionControl.CurrentControl = (Control) sender;
			   if (executionControl.HasControlChanged())
			   {
				   KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			   }
		   }
		   
		   private void Button__3_Validated(System.Object sender, EventArgs e)
		   {
			   executionControl.PreviousControl = Button__3;
			   executionControl.CurrentControl = ActiveControl;
			   executionControl.ExecuteFlow(this,(Control) sender,ActiveControl);
		   }
		   
		   private void Button__3_Click(System.Object sender, EventArgs e)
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
		   /// This checkbox follows the same Enter, Validated and CheckedChanged pattern as
		   /// CheckBoxVE_ST_Tak_Nie_P, with the same hint text.
		   /// </summary>
		   private void CheckBoxVE_S_Grupy_Tak_Nie_P_Enter(System.Object sender, EventArgs e)
		   {
			   executionControl.CurrentControl = (Control) sender;
			   if (executionControl.HasControlChanged())
			   {
				   KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			   }
		   }
		   
		   private void CheckBoxVE_S_Grupy_Tak_Nie_P_Validated(System.Object sender, EventArgs e)
		   {
			   executionControl.PreviousControl = CheckBoxVE_S_Grupy_Tak_Nie_P;
			   executionControl.CurrentControl = ActiveControl;
			   executionControl.ExecuteFlow(this,(Control) sender,ActiveControl);
		   }
		   
		   private void CheckBoxVE_S_Grupy_Tak_Nie_P_CheckedChanged(System.Object sender, EventArgs e)
		   {
		// Stores the checkbox state in VE_S_Grupy.Tak_Nie_P on every change, with no guard.
		VE_S_Grupy.Tak_Nie_P = CheckBoxVE_S_Grupy_Tak_Nie_P.Checked;
		   }
		   
		   private void Button__4_Enter(System.Object sender, EventArgs e)
		   {
			   executionControl.CurrentControl = (Control) sender;
			   if (executionControl.HasControlChanged())
			   {
				   KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			   }
		   }
		   
		   private void Button__4_Validated(System.Object sender, EventArgs e)
		   {
			   executionControl.PreviousControl = Button__4;
			   executionControl.CurrentControl = ActiveControl;
			   executionControl.ExecuteFlow(this,(Control) sender,ActiveControl);
		   }
		   
		   /// <summary>
		   /// Button__4 raises the same EventZoom as every numbered button. Nothing in this handler
		   /// tells which button was pressed apart from the focus sent back to PreviousControl.
		   /// </summary>
		   private void Button__4_Click(System.Object sender, EventArgs e)
		   {
			   if (executionControl.PreviousControl != null)
			   {
				   KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			   }
			   executionControl.SetReentryToPreviousControl();
			   KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
			   ProcessKeys(true);
		   }
		   
		   private void Button__5_Enter(System.Object sender, EventArgs e)
		   {
			   executionControl.CurrentControl = (Control) sender;
			   if (executionControl.HasControlChanged())
			   {
				   KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			   }
		   }
		   
		   private void Button__5_Validated(System.Object sender, EventArgs e)
		   {
			   executionControl.PreviousControl = Button__5;
			   executionControl.CurrentControl = ActiveControl;
			   executionControl.ExecuteFlow(this,(Control) sender,ActiveControl);
		   }
		   
		   private void Button__5_Click(System.Object sender, EventArgs e)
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
		   /// This checkbox also shares the checkbox handler pattern and its hint text.
		   /// </summary>
		   private void CheckBoxVE_S_PodGrupy_Tak_Nie_P_Enter(System.Object sender, EventArgs e)
		   {
			   executionControl.CurrentControl = (Control) sender;
			   if (executionControl.HasControlChanged())
			   {
				   KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			   }
		   }
		   
		   private void CheckBoxVE_S_PodGrupy_Tak_Nie_P_Validated(System.Object sender, EventArgs e)
		   {
			   executionControl.PreviousControl = CheckBoxVE_S_PodGrupy_Tak_Nie_P;
			   executionControl.CurrentControl = ActiveControl;
			   executionControl.ExecuteFlow(this,(Control) sender,ActiveControl);
		   }
		   
		   private void CheckBoxVE_S_PodGrupy_Tak_Nie_P_CheckedChanged(System.Object sender, EventArgs e)
		   {
		// Writes VE_S_PodGrupy.Tak_Nie_P from Checked each time the box toggles.
		VE_S_PodGrupy.Tak_Nie_P = CheckBoxVE_S_PodGrupy_Tak_Nie_P.Checked;
		   }
		   
		   private void Button__6_Enter(System.Object sender, EventArgs e)
		   {
			   executionControl.CurrentControl = (Control) sender;
			   if (executionControl.HasControlChanged())
			   {
				   KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			   }
		   }
		   
		   private void Button__6_Validated(System.Object sender, EventArgs e)
		   {
			   executionControl.PreviousControl = Button__6;
			   executionControl.CurrentControl = ActiveControl;
			   executionControl.ExecuteFlow(this,(Control) sender,ActiveControl);
		   }
		   
		   private void Button__6_Click(System.Object sender, EventArgs e)
		   {
			   if (executionControl.PreviousControl != null)
			   {
				   KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			   }
			   executionControl.SetReentryToPreviousControl();
			   KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
			   ProcessKeys(true);
		   }
		   
		   private void Button__7_Enter(System.Object sender, EventArgs e)
		   {
			   executionControl.CurrentControl = (Control) sender;
			   if (executionControl.HasControlChanged())
			   {
				   KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			   }
		   }
		   
		   private void Button__7_Validated(System.Object sender, EventArgs e)
		   {
			   executionControl.PreviousControl = Button__7;
			   executionControl.CurrentControl = ActiveControl;
			   executionControl.ExecuteFlow(this,(Control) sender,ActiveControl);
		   }
		   
		   private void Button__7_Click(System.Object sender, EventArgs e)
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
		   /// This checkbox follows the same handler pattern and hint text as the other checkboxes.
		   /// </summary>
		   private void CheckBoxVE_S_Rodzaj_Tak_Nie_P_Enter(System.Object sender, EventArgs e)
		   {
			   executionControl.CurrentControl = (Control) sender;
			   if (executionControl.HasControlChanged())
			   {
				   KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			   }
		   }
		   
		   private void CheckBoxVE_S_Rodzaj_Tak_Nie_P_Validated(System.Object sender, EventArgs e)
		   {
			   executionControl.PreviousControl = CheckBoxVE_S_Rodzaj_Tak_Nie_P;
			   executionControl.CurrentControl = ActiveControl;
			   executionControl.ExecuteFlow(this,(Control) sender,ActiveControl);
		   }
		   
		   private void CheckBoxVE_S_Rodzaj_Tak_Nie_P_CheckedChanged(System.Object sender, EventArgs e)
		   {
		// Copies the state into VE_S_Rodzaj.Tak_Nie_P, with no BindControls or modification check.
		VE_S_Rodzaj.Tak_Nie_P = CheckBoxVE_S_Rodzaj_Tak_Nie_P.Checked;
		   }
		   
		   private void Button__8_Enter(System.Object sender, EventArgs e)
		   {
			   executionControl.CurrentControl = (Control) sender;
			   if (executionControl.HasControlChanged())
			   {
				   KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			   }
		   }
		   
		   private void Button__8_Validated(System.Object sender, EventArgs e)
		   {
			   executionControl.PreviousControl = Button__8;
			   executionControl.CurrentControl = ActiveControl;
			   executionControl.ExecuteFlow(this,(Control) sender,ActiveControl);
		   }
		   
		   private void Button__8_Click(System.Object sender, EventArgs e)
		   {
			   if (executionControl.PreviousControl != null)
			   {
				   KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			   }
			   executionControl.SetReentryToPreviousControl();
			   KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
			   ProcessKeys(true);
		   }
		   
		   private void Button__9_Enter(System.Object sender, EventArgs e)
		   {
			   executionControl.CurrentControl = (Control) sender;
			   if (executionControl.HasControlChanged())
			   {
				   KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			   }
		   }
		   
		   private void Button__9_Validated(System.Object sender, EventArgs e)
		   {
			   executionControl.PreviousControl = Button__9;
			   executionControl.CurrentControl = ActiveControl;
			   executionControl.ExecuteFlow(this,(Control) sender,ActiveControl);
		   }
		   
		   private void Button__9_Click(System.Object sender, EventArgs e)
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
		   /// This checkbox also uses the shared checkbox handler pattern.
		   /// </summary>
		   private void CheckBoxVE_Szeroki_Tak_Nie_P_Enter(System.Object sender, EventArgs e)
		   {
			   executionControl.CurrentControl = (Control) sender;
			   if (executionControl.HasControlChanged())
			   {
				   KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			   }
		   }
		   
		   private void CheckBoxVE_Szeroki_Tak_Nie_P_Validated(System.Object sender, EventArgs e)
		   {
			   executionControl.PreviousControl = CheckBoxVE_Szeroki_Tak_Nie_P;
			   executionControl.CurrentControl = ActiveControl;
			   executionControl.ExecuteFlow(this,(Control) sender,ActiveControl);
		   }
		   
		   private void CheckBoxVE_Szeroki_Tak_Nie_P_CheckedChanged(System.Object sender, EventArgs e)
		   {
		// Copies the state into VE_Szeroki.Tak_Nie_P on every toggle.
		VE_Szeroki.Tak_Nie_P = CheckBoxVE_Szeroki_Tak_Nie_P.Checked;
		   }
		   
		   private void Button__10_Enter(System.Object sender, EventArgs e)
		   {
			   executionControl.CurrentControl = (Control) sender;
			   if (executionControl.HasControlChanged())
			   {
				   KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			   }
		   }
		   
		   private void Button__10_Validated(System.Object sender, EventArgs e)
		   {
			   executionControl.PreviousControl = Button__10;
			   executionControl.CurrentControl = ActiveControl;
			   executionControl.ExecuteFlow(this,(Control) sender,ActiveControl);
		   }
		   
		   private void Button__10_Click(System.Object sender, EventArgs e)
		   {
			   if (executionControl.PreviousControl != null)
			   {
				   KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			   }
			   executionControl.SetReentryToPreviousControl();
			   KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
			   ProcessKeys(true);
		   }
		   
		   private void Button__11_Enter(System.Object sender, EventArgs e)
		   {
			   executionControl.CurrentControl = (Control) sender;
			   if (executionControl.HasControlChanged())
			   {
				   KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			   }
		   }
		   
		   private void Button__11_Validated(System.Object sender, EventArgs e)
		   {
			   executionControl.PreviousControl = Button__11;
			   executionControl.CurrentControl = ActiveControl;
			   executionControl.ExecuteFlow(this,(Control) sender,ActiveControl);
		   }
		   
		   private void Button__11_Click(System.Object sender, EventArgs e)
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
		   /// This checkbox repeats the same Enter, Validated and CheckedChanged sequence.
		   /// </summary>
		   private void CheckBoxVE_Naglowki_Tak_Nie_P_Enter(System.Object sender, EventArgs e)
		   {
			   executionControl.CurrentControl = (Control) sender;
			   if (executionControl.HasControlChanged())
			   {
				   KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			   }
		   }
		   
		   private void CheckBoxVE_Naglowki_Tak_Nie_P_Validated(System.Object sender, EventArgs e)
		   {
			   executionControl.PreviousControl = CheckBoxVE_Naglowki_Tak_Nie_P;
			   executionControl.CurrentControl = ActiveControl;
			   executionControl.ExecuteFlow(this,(Control) sender,ActiveControl);
		   }
		   
		   private void CheckBoxVE_Naglowki_Tak_Nie_P_CheckedChanged(System.Object sender, EventArgs e)
		   {
		// Keeps VE_Naglowki.Tak_Nie_P equal to the checkbox state after each change.
		VE_Naglowki.Tak_Nie_P = CheckBoxVE_Naglowki_Tak_Nie_P.Checked;
		   }
		   
		   private void Button__12_Enter(System.Object sender, EventArgs e)
		   {
			   executionControl.CurrentControl = (Control) sender;
			   if (executionControl.HasControlChanged())
			   {
				   KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			   }
		   }
		   
		   private void Button__12_Validated(System.Object sender, EventArgs e)
		   {
			   executionControl.PreviousControl = Button__12;
			   executionControl.CurrentControl = ActiveControl;
			   executionControl.ExecuteFlow(this,(Control) sender,ActiveControl);
		   }
		   
		   private void Button__12_Click(System.Object sender, EventArgs e)
		   {
			   if (executionControl.PreviousControl != null)
			   {
				   KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			   }
			   executionControl.SetReentryToPreviousControl();
			   KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
			   ProcessKeys(true);
		   }
		   
		   private void Button__13_Enter(System.Object sender, EventArgs e)
		   {
			   executionControl.CurrentControl = (Control) sender;
			   if (executionControl.HasControlChanged())
			   {
				   KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			   }
		   }
		   
		   private void Button__13_Validated(System.Object sender, EventArgs e)
		   {
			   executionControl.PreviousControl = Button__13;
			   executionControl.CurrentControl = ActiveControl;
			   executionControl.ExecuteFlow(this,(Control) sender,ActiveControl);
		   }
		   
		   private void Button__13_Click(System.Object sender, EventArgs e)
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
		   /// The two remaining checkboxes have no paired button after them, but their handlers are
		   /// otherwise the same as those of the earlier checkboxes.
		   /// </summary>
		   private void CheckBoxVE_Brutto_Tak_Nie_P_Enter(System.Object sender, EventArgs e)
		   {
			   executionControl.CurrentControl = (Control) sender;
			   if (executionControl.HasControlChanged())
			   {
				   KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			   }
		   }
		   
		   private void CheckBoxVE_Brutto_Tak_Nie_P_Validated(System.Object sender, EventArgs e)
		   {
			   executionControl.PreviousControl = CheckBoxVE_Brutto_Tak_Nie_P;
			   executionControl.CurrentControl = ActiveControl;
			   executionControl.ExecuteFlow(this,(Control) sender,ActiveControl);
		   }
		   
		   private void CheckBoxVE_Brutto_Tak_Nie_P_CheckedChanged(System.Object sender, EventArgs e)
		   {
		// Stores the Checked state into VE_Brutto.Tak_Nie_P.
		VE_Brutto.Tak_Nie_P = CheckBoxVE_Brutto_Tak_Nie_P.Checked;
		   }
		   
		   private void CheckBoxVE_Rozchodowane_Tak_Nie_P_Enter(System.Object sender, EventArgs e)
		   {
			   executionControl.CurrentControl = (Control) sender;
			   if (executionControl.HasControlChanged())
			   {
				   KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			   }
		   }
		   
		   private void CheckBoxVE_Rozchodowane_Tak_Nie_P_Validated(System.Object sender, EventArgs e)
		   {
			   executionControl.PreviousControl = CheckBoxVE_Rozchodowane_Tak_Nie_P;
			   executionControl.CurrentControl = ActiveControl;
			   executionControl.ExecuteFlow(this,(Control) sender,ActiveControl);
		   }
		   
		   private void CheckBoxVE_Rozchodowane_Tak_Nie_P_CheckedChanged(System.Object sender, EventArgs e)
		   {
		// Stores the Checked state into VE_Rozchodowane.Tak_Nie_P, the last checkbox write in this
		// class.
		VE_Rozchodowane.Tak_Nie_P = CheckBoxVE_Rozchodowane_Tak_Nie_P.Checked;
		   }
		   
		   /// <summary>
		   /// ButtonF7_Opcje has the same Enter and Validated handling as the numbered buttons.
		   /// Only the event it queues on click is different.
		   /// </summary>
		   private void ButtonF7_Opcje_Enter(System.Object sender, EventArgs e)
		   {
			   executionControl.CurrentControl = (Control) sender;
			   if (executionControl.HasControlChanged())
			   {
				   KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			   }
		   }
		   
		   private void ButtonF7_Opcje_Validated(System.Object sender, EventArgs e)
		   {
			   executionControl.PreviousControl = ButtonF7_Opcje;
			   executionControl.CurrentControl = ActiveControl;
			   executionControl.ExecuteFlow(this,(Control) sender,ActiveControl);
		   }
		   
		   /// <summary>
		   /// Sends focus back and sets reentry in the same order as the EventZoom buttons, then
		   /// queues EventUserAction7 instead.
		   /// </summary>
		   private void ButtonF7_Opcje_Click(System.Object sender, EventArgs e)
		   {
			   if (executionControl.PreviousControl != null)
			   {
				   KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			   }
			   executionControl.SetReentryToPreviousControl();
			   // EventUserAction7 goes through the same KeyPut and ProcessKeys path as the zoom
			   // event.
			   KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventUserAction7);
			   ProcessKeys(true);
		   }
		   
		   /// <summary>
		   /// ButtonO_K_ tracks Enter and Validated like any other button. Its Enter handler is the
		   /// only place that makes it CurrentControl, and its Click handler depends on that.
		   /// </summary>
		   private void ButtonO_K__Enter(System.Object sender, EventArgs e)
		   {
			   executionControl.CurrentControl = (Control) sender;
			   if (executionControl.HasControlChanged())
			   {
				   KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			   }
		   }
		   
		   private void ButtonO_K__Validated(System.Object sender, EventArgs e)
		   {
			   executionControl.PreviousControl = ButtonO_K_;
			   executionControl.CurrentControl = ActiveControl;
			   executionControl.ExecuteFlow(this,(Control) sender,ActiveControl);
		   }
		   
		   /// <summary>
		   /// Unlike the other buttons, this handler does not send focus back to PreviousControl or
		   /// call SetReentryToPreviousControl before queuing its event.
		   /// </summary>
		   private void ButtonO_K__Click(System.Object sender, EventArgs e)
		   {
			   // Compares references through object. The click is ignored unless this button is
			   // the recorded CurrentControl, for example when no Enter event has made it current
			   // or when another control has since become current.
			   if ((object) executionControl.CurrentControl != sender)
			   {
				   return;
			   }
			   // EventUserAction20 is queued and processed only when the guard above passes.
			   KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventUserAction20);
			   ProcessKeys(true);
		   }
		   
		   /// <summary>
		   /// ButtonAnuluj uses the same Enter and Validated handling as the other buttons.
		   /// </summary>
		   private void ButtonAnuluj_Enter(System.Object sender, EventArgs e)
		   {
			   executionControl.CurrentControl = (Control) sender;
			   if (executionControl.HasControlChanged())
			   {
				   KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			   }
		   }
		   
		   private void ButtonAnuluj_Validated(System.Object sender, EventArgs e)
		   {
			   executionControl.PreviousControl = ButtonAnuluj;
			   executionControl.CurrentControl = ActiveControl;
			   executionControl.ExecuteFlow(this,(Control) sender,ActiveControl);
		   }
		   
		   /// <summary>
		   /// Runs the restore-focus, set-reentry, queue and process sequence, like
		   /// ButtonF7_Opcje_Click.
		   /// </summary>
		   private void ButtonAnuluj_Click(System.Object sender, EventArgs e)
		   {
			   if (executionControl.PreviousControl != null)
			   {
				   KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
			   }
			   executionControl.SetReentryToPreviousControl();
			   // Queues EventUserAction19, which differs from both the OK event and the F7 event,
			   // and then runs ProcessKeys(true).
			   KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventUserAction19);
			   ProcessKeys(true);
		   }
	   }
}
