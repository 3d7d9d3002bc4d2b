/*
 * Handles focus, validation and value-change events for the edits, radio panels, check boxes and
 * buttons of the Online form, moving user input into bound variables and passing control to
 * executionControl. Each Enter handler records its control as executionControl.CurrentControl and,
 * only when HasControlChanged returns true, sets the status message: empty for edits, radio panels
 * and buttons, a space-key hint for check boxes. Each Validated handler first copies the value
 * back where that applies, then stores the control as PreviousControl and the form's ActiveControl
 * as CurrentControl, and calls ExecuteFlow. Check boxes and radio panels push their value in
 * CheckedChanged instead, and each button Click handler refocuses PreviousControl, marks reentry
 * there and puts EventZoom before calling ProcessKeys(true).
 */
namespace ZenteNor.P_Analitytczn_zest_obr_i_stan
{
    using System;
    using KMPRuntime.UI;
	  #region using


	  #endregion using

    public partial class Online : System.Windows.Forms.Form
    {
      /// <summary>
      /// Copies the editor's text into qRodzDzDO.SySlownik only when binding is on and the user
      /// changed an enabled, writable field, then hands the focus move to ExecuteFlow. The copy
      /// runs before ExecuteFlow, so any flow step started there already sees the new SySlownik
      /// value.
      /// </summary>
      private void EditqRodzDzDO_SySlownik_Validated(object sender, EventArgs e)
      {
        // The && chain short-circuits: with BindControls false none of the editor's state is read.
        // Example: BindControls true, Enabled true, ReadOnly false but IsUserModified false makes
        // the condition false, so SySlownik keeps its old value. Text is read through the Control
        // cast, so the base Control.Text property is what gets stored.
        if (executionControl.BindControls && EditqRodzDzDO_SySlownik.Enabled && !EditqRodzDzDO_SySlownik.ReadOnly && EditqRodzDzDO_SySlownik.IsUserModified)
          {qRodzDzDO.SySlownik = ((System.Windows.Forms.Control)EditqRodzDzDO_SySlownik).Text;}
        // PreviousControl is set from the named field rather than from sender; the button Click
        // handlers later send focus back to whatever is stored here.
        executionControl.PreviousControl = EditqRodzDzDO_SySlownik;
        // CurrentControl takes the form's ActiveControl at the moment Validated runs, not sender,
        // so the two fields now hold the control being left and the active one.
        executionControl.CurrentControl = ActiveControl;
        // ExecuteFlow receives the form, the control being left and the active control;
        // PreviousControl and CurrentControl must be set first because every Validated handler in
        // this class overwrites both.
        executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, ActiveControl);
      }
      /// <summary>
      /// Enter handlers only record the current control; the status message is changed just when
      /// HasControlChanged returns true, and otherwise the message already shown is left as it is.
      /// </summary>
      private void EditqTypOD_SySlownik_Enter(object sender, EventArgs e)
      {
        // sender is cast to Control, so attaching this handler to a source that is not a Control
        // would throw InvalidCastException.
        executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
        if (executionControl.HasControlChanged())
          KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
      /// <summary>
      /// Same write-back rule and ordering as the other SySlownik editor, targeting
      /// qTypOD.SySlownik; the value is copied before PreviousControl and CurrentControl change.
      /// </summary>
      private void EditqTypOD_SySlownik_Validated(object sender, EventArgs e)
      {
        if (executionControl.BindControls && EditqTypOD_SySlownik.Enabled && !EditqTypOD_SySlownik.ReadOnly && EditqTypOD_SySlownik.IsUserModified)
          {qTypOD.SySlownik = ((System.Windows.Forms.Control)EditqTypOD_SySlownik).Text;}
        executionControl.PreviousControl = EditqTypOD_SySlownik;
        executionControl.CurrentControl = ActiveControl;
        executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, ActiveControl);
      }
      /// <summary>
      /// Enter for the qTypDO editor; like the other edits it passes an empty status message rather
      /// than a hint.
      /// </summary>
      private void EditqTypDO_SySlownik_Enter(object sender, EventArgs e)
      {
        executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
        if (executionControl.HasControlChanged())
          KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
      /// <summary>
      /// Writes qTypDO.SySlownik under the same four conditions, then reports the focus move; an
      /// unmodified or read-only editor leaves qTypDO untouched.
      /// </summary>
      private void EditqTypDO_SySlownik_Validated(object sender, EventArgs e)
      {
        if (executionControl.BindControls && EditqTypDO_SySlownik.Enabled && !EditqTypDO_SySlownik.ReadOnly && EditqTypDO_SySlownik.IsUserModified)
          {qTypDO.SySlownik = ((System.Windows.Forms.Control)EditqTypDO_SySlownik).Text;}
        executionControl.PreviousControl = EditqTypDO_SySlownik;
        executionControl.CurrentControl = ActiveControl;
        executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, ActiveControl);
      }
      private void EditqDzOD_Data_Enter(object sender, EventArgs e)
      {
        executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
        if (executionControl.HasControlChanged())
          KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
      /// <summary>
      /// Date editors store the editor's Value property instead of its Text, so qDzOD.Data receives
      /// whatever Value holds rather than the displayed string.
      /// </summary>
      private void EditqDzOD_Data_Validated(object sender, EventArgs e)
      {
        // Enabled, ReadOnly and IsUserModified are read through a TextEditor cast, so the members
        // TextEditor declares are the ones tested; all three must pass after BindControls before
        // Data is assigned.
        if (executionControl.BindControls && ((TextEditor)EditqDzOD_Data).Enabled && !((TextEditor)EditqDzOD_Data).ReadOnly && ((TextEditor)EditqDzOD_Data).IsUserModified)
          {qDzOD.Data = EditqDzOD_Data.Value;}
        executionControl.PreviousControl = EditqDzOD_Data;
        executionControl.CurrentControl = ActiveControl;
        executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, ActiveControl);
      }
      /// <summary>
      /// Enter for the second date editor, with the same empty status message as the first.
      /// </summary>
      private void EditqDzDO_Data_Enter(object sender, EventArgs e)
      {
        executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
        if (executionControl.HasControlChanged())
          KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
      /// <summary>
      /// Mirrors the qDzOD handler for qDzDO.Data: Value is copied only under the four conditions,
      /// then focus is recorded and ExecuteFlow runs.
      /// </summary>
      private void EditqDzDO_Data_Validated(object sender, EventArgs e)
      {
        if (executionControl.BindControls && ((TextEditor)EditqDzDO_Data).Enabled && !((TextEditor)EditqDzDO_Data).ReadOnly && ((TextEditor)EditqDzDO_Data).IsUserModified)
          {qDzDO.Data = EditqDzDO_Data.Value;}
        executionControl.PreviousControl = EditqDzDO_Data;
        executionControl.CurrentControl = ActiveControl;
        executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, ActiveControl);
      }
      /// <summary>
      /// Radio panels take part in the same focus tracking as the edits and pass an empty status
      /// message.
      /// </summary>
      private void	RadioPanelVE_Porzadek_Enter(object sender, EventArgs e)
      {
        executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
        if (executionControl.HasControlChanged())
          KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
      /// <summary>
      /// No copy step here: the panel's value has already reached VE_Porzadek through
      /// CheckedChanged, so Validated only records focus and runs the flow.
      /// </summary>
      private void	RadioPanelVE_Porzadek_Validated(object sender, EventArgs e)
      {
        executionControl.PreviousControl = RadioPanelVE_Porzadek;
        executionControl.CurrentControl = ActiveControl;
        executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, ActiveControl);
      }
      /// <summary>
      /// Assigns the panel's Value to VE_Porzadek on each change, with none of the BindControls,
      /// Enabled or IsUserModified checks the edit handlers apply.
      /// </summary>
      private void RadioPanelVE_Porzadek_CheckedChanged(object sender, EventArgs e)
      {
        VE_Porzadek = RadioPanelVE_Porzadek.Value;
      }
      private void	RadioPanelVE_MiesNaraat_Enter(object sender, EventArgs e)
      {
        executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
        if (executionControl.HasControlChanged())
          KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
      /// <summary>
      /// Validated for the second radio panel, recording it as PreviousControl before ExecuteFlow.
      /// </summary>
      private void	RadioPanelVE_MiesNaraat_Validated(object sender, EventArgs e)
      {
        executionControl.PreviousControl = RadioPanelVE_MiesNaraat;
        executionControl.CurrentControl = ActiveControl;
        executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, ActiveControl);
      }
      /// <summary>
      /// Replaces the whole VE_MiesNaraat variable with the panel's Value, whereas the check boxes
      /// set only the Tak_Nie_P member of an existing object.
      /// </summary>
      private void RadioPanelVE_MiesNaraat_CheckedChanged(object sender, EventArgs e)
      {
        VE_MiesNaraat = RadioPanelVE_MiesNaraat.Value;
      }
      /// <summary>
      /// Check boxes pass a hint about the space key instead of an empty message, again only when
      /// HasControlChanged returns true.
      /// </summary>
      private void CheckBoxVE_ST_Tak_Nie_P_Enter(object sender, EventArgs e)
      {
        executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
        if (executionControl.HasControlChanged())
          KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
      }
      /// <summary>
      /// The check box becomes PreviousControl, so a later button click returns focus to it.
      /// </summary>
      private void CheckBoxVE_ST_Tak_Nie_P_Validated(object sender, EventArgs e)
      {
        executionControl.PreviousControl = CheckBoxVE_ST_Tak_Nie_P;
        executionControl.CurrentControl = ActiveControl;
        executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, ActiveControl);
      }
      /// <summary>
      /// Mirrors Checked into VE_ST.Tak_Nie_P at once, which is why the Validated handler has
      /// nothing to copy; VE_ST must be non-null whenever the box changes, since its member is
      /// assigned directly.
      /// </summary>
      private void CheckBoxVE_ST_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
      {
        VE_ST.Tak_Nie_P = ((System.Windows.Forms.CheckBox)CheckBoxVE_ST_Tak_Nie_P).Checked;
      }
      private void CheckBoxVE_WNP_Tak_Nie_P_Enter(object sender, EventArgs e)
      {
        executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
        if (executionControl.HasControlChanged())
          KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
      }
      private void CheckBoxVE_WNP_Tak_Nie_P_Validated(object sender, EventArgs e)
      {
        executionControl.PreviousControl = CheckBoxVE_WNP_Tak_Nie_P;
        executionControl.CurrentControl = ActiveControl;
        executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, ActiveControl);
      }
      /// <summary>
      /// Same pattern for VE_WNP.Tak_Nie_P; the CheckBox cast reads the standard Checked property.
      /// </summary>
      private void CheckBoxVE_WNP_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
      {
        VE_WNP.Tak_Nie_P = ((System.Windows.Forms.CheckBox)CheckBoxVE_WNP_Tak_Nie_P).Checked;
      }
      private void CheckBoxVE_S_Grupy_Tak_Nie_P_Enter(object sender, EventArgs e)
      {
        executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
        if (executionControl.HasControlChanged())
          KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
      }
      private void CheckBoxVE_S_Grupy_Tak_Nie_P_Validated(object sender, EventArgs e)
      {
        executionControl.PreviousControl = CheckBoxVE_S_Grupy_Tak_Nie_P;
        executionControl.CurrentControl = ActiveControl;
        executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, ActiveControl);
      }
      /// <summary>
      /// Stores the box state in VE_S_Grupy.Tak_Nie_P; the assignment is not gated by BindControls.
      /// </summary>
      private void CheckBoxVE_S_Grupy_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
      {
        VE_S_Grupy.Tak_Nie_P = ((System.Windows.Forms.CheckBox)CheckBoxVE_S_Grupy_Tak_Nie_P).Checked;
      }
      /// <summary>
      /// Buttons take part in the same focus tracking as the data controls, with an empty status
      /// message.
      /// </summary>
      private void	Button__Enter(object sender, EventArgs e)
      {
        executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
        if (executionControl.HasControlChanged())
          KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
      /// <summary>
      /// When a button is itself validated on leaving, it becomes PreviousControl, so the next
      /// button click would refocus this button rather than a data field.
      /// </summary>
      private void	Button__Validated(object sender, EventArgs e)
      {
        executionControl.PreviousControl = Button_;
        executionControl.CurrentControl = ActiveControl;
        executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, ActiveControl);
      }
      /// <summary>
      /// Returns focus to the control stored in PreviousControl, marks reentry there, puts
      /// EventZoom and calls ProcessKeys(true). Example: focus moves from EditqDzOD_Data to this
      /// button, that editor's Validated handler stores it as PreviousControl, and the click then
      /// sends focus back to the date editor before the zoom event is put.
      /// </summary>
      private void Button__Click(object sender, EventArgs e)
      {
        // Only the Focus call is skipped when nothing is recorded; SetReentryToPreviousControl,
        // KeyPut and ProcessKeys still run.
        if (executionControl.PreviousControl != null)
          KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
        // Runs after Focus and before KeyPut, so by the time EventZoom is put the previous control
        // has already been refocused and marked for reentry.
        executionControl.SetReentryToPreviousControl();
        KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
        // ProcessKeys is called with true straight after the KeyPut, inside the same Click
        // handler.
        ProcessKeys(true);
      }
      private void	Button__1_Enter(object sender, EventArgs e)
      {
        executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
        if (executionControl.HasControlChanged())
          KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
      private void	Button__1_Validated(object sender, EventArgs e)
      {
        executionControl.PreviousControl = Button__1;
        executionControl.CurrentControl = ActiveControl;
        executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, ActiveControl);
      }
      /// <summary>
      /// Identical to Button__Click: the action depends only on PreviousControl, not on which
      /// button was pressed, so every such button acts on the last validated control.
      /// </summary>
      private void Button__1_Click(object sender, EventArgs e)
      {
        if (executionControl.PreviousControl != null)
          KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
        executionControl.SetReentryToPreviousControl();
        KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
        ProcessKeys(true);
      }
      private void CheckBoxVE_S_PodGrupy_Tak_Nie_P_Enter(object sender, EventArgs e)
      {
        executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
        if (executionControl.HasControlChanged())
          KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
      }
      private void CheckBoxVE_S_PodGrupy_Tak_Nie_P_Validated(object sender, EventArgs e)
      {
        // Stores this check box as PreviousControl before running the flow, like the other check
        // boxes.
        executionControl.PreviousControl = CheckBoxVE_S_PodGrupy_Tak_Nie_P;
        executionControl.CurrentControl = ActiveControl;
        executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, ActiveControl);
      }
      private void CheckBoxVE_S_PodGrupy_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
      {
        // Copies the state into VE_S_PodGrupy.Tak_Nie_P; VE_S_PodGrupy must already exist.
        VE_S_PodGrupy.Tak_Nie_P = ((System.Windows.Forms.CheckBox)CheckBoxVE_S_PodGrupy_Tak_Nie_P).Checked;
      }
      private void	Button__2_Enter(object sender, EventArgs e)
      {
        executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
        if (executionControl.HasControlChanged())
          KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
      private void	Button__2_Validated(object sender, EventArgs e)
      {
        executionControl.PreviousControl = Button__2;
        executionControl.CurrentControl = ActiveControl;
        executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, ActiveControl);
      }
      /// <summary>
      /// Same refocus, reentry and zoom sequence; with PreviousControl null only Focus is skipped.
      /// </summary>
      private void Button__2_Click(object sender, EventArgs e)
      {
        if (executionControl.PreviousControl != null)
          KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
        executionControl.SetReentryToPreviousControl();
        KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
        ProcessKeys(true);
      }
      private void	Button__3_Enter(object sender, EventArgs e)
      {
        executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
        if (executionControl.HasControlChanged())
          KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
      private void	Button__3_Validated(object sender, EventArgs e)
      {
        executionControl.PreviousControl = Button__3;
        executionControl.CurrentControl = ActiveControl;
        executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, ActiveControl);
      }
      /// <summary>
      /// Same sequence again; changing what one button does means changing this shared pattern in
      /// every Click handler.
      /// </summary>
      private void Button__3_Click(object sender, EventArgs e)
      {
        if (executionControl.PreviousControl != null)
          KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
        executionControl.SetReentryToPreviousControl();
        KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
        ProcessKeys(true);
      }
      private void	Button__4_Enter(object sender, EventArgs e)
      {
        executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
        if (executionControl.HasControlChanged())
          KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
      private void	Button__4_Validated(object sender, EventArgs e)
      {
        executionControl.PreviousControl = Button__4;
        executionControl.CurrentControl = ActiveControl;
        executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, ActiveControl);
      }
      /// <summary>
      /// Refocuses PreviousControl and feeds EventZoom exactly as the other buttons do.
      /// </summary>
      private void Button__4_Click(object sender, EventArgs e)
      {
        if (executionControl.PreviousControl != null)
          KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
        executionControl.SetReentryToPreviousControl();
        KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
        ProcessKeys(true);
      }
      private void	Button__5_Enter(object sender, EventArgs e)
      {
        executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
        if (executionControl.HasControlChanged())
          KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
      private void	Button__5_Validated(object sender, EventArgs e)
      {
        executionControl.PreviousControl = Button__5;
        executionControl.CurrentControl = ActiveControl;
        executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, ActiveControl);
      }
      /// <summary>
      /// Same sequence as the other button Click handlers.
      /// </summary>
      private void Button__5_Click(object sender, EventArgs e)
      {
        if (executionControl.PreviousControl != null)
          KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
        executionControl.SetReentryToPreviousControl();
        KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
        ProcessKeys(true);
      }
      /// <summary>
      /// Check box Enter with the space-key hint.
      /// </summary>
      private void CheckBoxVE_S_Rodzaj_Tak_Nie_P_Enter(object sender, EventArgs e)
      {
        executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
        if (executionControl.HasControlChanged())
          KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
      }
      private void CheckBoxVE_S_Rodzaj_Tak_Nie_P_Validated(object sender, EventArgs e)
      {
        executionControl.PreviousControl = CheckBoxVE_S_Rodzaj_Tak_Nie_P;
        executionControl.CurrentControl = ActiveControl;
        executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, ActiveControl);
      }
      private void CheckBoxVE_S_Rodzaj_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
      {
        // Mirrors Checked into VE_S_Rodzaj.Tak_Nie_P; the value changes whenever CheckedChanged
        // fires.
        VE_S_Rodzaj.Tak_Nie_P = ((System.Windows.Forms.CheckBox)CheckBoxVE_S_Rodzaj_Tak_Nie_P).Checked;
      }
      private void	Button__6_Enter(object sender, EventArgs e)
      {
        executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
        if (executionControl.HasControlChanged())
          KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
      private void	Button__6_Validated(object sender, EventArgs e)
      {
        executionControl.PreviousControl = Button__6;
        executionControl.CurrentControl = ActiveControl;
        executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, ActiveControl);
      }
      /// <summary>
      /// Same zoom sequence; the target is whatever control was validated most recently.
      /// </summary>
      private void Button__6_Click(object sender, EventArgs e)
      {
        if (executionControl.PreviousControl != null)
          KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
        executionControl.SetReentryToPreviousControl();
        KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
        ProcessKeys(true);
      }
      private void	Button__7_Enter(object sender, EventArgs e)
      {
        executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
        if (executionControl.HasControlChanged())
          KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
      private void	Button__7_Validated(object sender, EventArgs e)
      {
        executionControl.PreviousControl = Button__7;
        executionControl.CurrentControl = ActiveControl;
        executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, ActiveControl);
      }
      private void Button__7_Click(object sender, EventArgs e)
      {
        if (executionControl.PreviousControl != null)
          KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
        executionControl.SetReentryToPreviousControl();
        KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
        ProcessKeys(true);
      }
      /// <summary>
      /// Enter for the VE_Szeroki check box, passing the space-key hint.
      /// </summary>
      private void CheckBoxVE_Szeroki_Tak_Nie_P_Enter(object sender, EventArgs e)
      {
        executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
        if (executionControl.HasControlChanged())
          KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
      }
      private void CheckBoxVE_Szeroki_Tak_Nie_P_Validated(object sender, EventArgs e)
      {
        executionControl.PreviousControl = CheckBoxVE_Szeroki_Tak_Nie_P;
        executionControl.CurrentControl = ActiveControl;
        executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, ActiveControl);
      }
      private void CheckBoxVE_Szeroki_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
      {
        // Stores the state in VE_Szeroki.Tak_Nie_P; nothing here checks BindControls or Enabled.
        VE_Szeroki.Tak_Nie_P = ((System.Windows.Forms.CheckBox)CheckBoxVE_Szeroki_Tak_Nie_P).Checked;
      }
      private void	Button__8_Enter(object sender, EventArgs e)
      {
        executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
        if (executionControl.HasControlChanged())
          KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
      private void	Button__8_Validated(object sender, EventArgs e)
      {
        executionControl.PreviousControl = Button__8;
        executionControl.CurrentControl = ActiveControl;
        executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, ActiveControl);
      }
      /// <summary>
      /// Same refocus and zoom sequence as Button__Click.
      /// </summary>
      private void Button__8_Click(object sender, EventArgs e)
      {
        if (executionControl.PreviousControl != null)
          KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
        executionControl.SetReentryToPreviousControl();
        KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
        ProcessKeys(true);
      }
      private void	Button__9_Enter(object sender, EventArgs e)
      {
        executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
        if (executionControl.HasControlChanged())
          KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
      private void	Button__9_Validated(object sender, EventArgs e)
      {
        executionControl.PreviousControl = Button__9;
        executionControl.CurrentControl = ActiveControl;
        executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, ActiveControl);
      }
      private void Button__9_Click(object sender, EventArgs e)
      {
        if (executionControl.PreviousControl != null)
          KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
        executionControl.SetReentryToPreviousControl();
        KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
        ProcessKeys(true);
      }
      /// <summary>
      /// Enter for the VE_Naglowki check box with the same hint text.
      /// </summary>
      private void CheckBoxVE_Naglowki_Tak_Nie_P_Enter(object sender, EventArgs e)
      {
        executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
        if (executionControl.HasControlChanged())
          KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
      }
      private void CheckBoxVE_Naglowki_Tak_Nie_P_Validated(object sender, EventArgs e)
      {
        executionControl.PreviousControl = CheckBoxVE_Naglowki_Tak_Nie_P;
        executionControl.CurrentControl = ActiveControl;
        executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, ActiveControl);
      }
      private void CheckBoxVE_Naglowki_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
      {
        // Mirrors Checked into VE_Naglowki.Tak_Nie_P.
        VE_Naglowki.Tak_Nie_P = ((System.Windows.Forms.CheckBox)CheckBoxVE_Naglowki_Tak_Nie_P).Checked;
      }
      private void	Button__10_Enter(object sender, EventArgs e)
      {
        executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
        if (executionControl.HasControlChanged())
          KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
      private void	Button__10_Validated(object sender, EventArgs e)
      {
        executionControl.PreviousControl = Button__10;
        executionControl.CurrentControl = ActiveControl;
        executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, ActiveControl);
      }
      /// <summary>
      /// Same sequence; EventZoom is put only after focus has been sent back.
      /// </summary>
      private void Button__10_Click(object sender, EventArgs e)
      {
        if (executionControl.PreviousControl != null)
          KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
        executionControl.SetReentryToPreviousControl();
        KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
        ProcessKeys(true);
      }
      private void	Button__11_Enter(object sender, EventArgs e)
      {
        executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
        if (executionControl.HasControlChanged())
          KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
      /// <summary>
      /// Button__11 is recorded as PreviousControl when it is validated, like every other button.
      /// </summary>
      private void Button__11_Validated(object sender, EventArgs e)
      {
        executionControl.PreviousControl = Button__11;
        executionControl.CurrentControl = ActiveControl;
        executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, ActiveControl);
      }
      private void Button__11_Click(object sender, EventArgs e)
      {
        if (executionControl.PreviousControl != null)
          KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
        executionControl.SetReentryToPreviousControl();
        KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
        ProcessKeys(true);
      }
      /// <summary>
      /// Enter for the VE_Brutto check box with the space-key hint.
      /// </summary>
      private void CheckBoxVE_Brutto_Tak_Nie_P_Enter(object sender, EventArgs e)
      {
        executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
        if (executionControl.HasControlChanged())
          KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
      }
      private void CheckBoxVE_Brutto_Tak_Nie_P_Validated(object sender, EventArgs e)
      {
        executionControl.PreviousControl = CheckBoxVE_Brutto_Tak_Nie_P;
        executionControl.CurrentControl = ActiveControl;
        executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, ActiveControl);
      }
      private void CheckBoxVE_Brutto_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
      {
        // Stores the state in VE_Brutto.Tak_Nie_P.
        VE_Brutto.Tak_Nie_P = ((System.Windows.Forms.CheckBox)CheckBoxVE_Brutto_Tak_Nie_P).Checked;
      }
      private void	Button__12_Enter(object sender, EventArgs e)
      {
        executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
        if (executionControl.HasControlChanged())
          KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
      private void	Button__12_Validated(object sender, EventArgs e)
      {
        executionControl.PreviousControl = Button__12;
        executionControl.CurrentControl = ActiveControl;
        executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, ActiveControl);
      }
      /// <summary>
      /// Same refocus, reentry and zoom sequence as the other buttons.
      /// </summary>
      private void Button__12_Click(object sender, EventArgs e)
      {
        if (executionControl.PreviousControl != null)
          KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
        executionControl.SetReentryToPreviousControl();
        KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
        ProcessKeys(true);
      }
      private void	Button__13_Enter(object sender, EventArgs e)
      {
        executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
        if (executionControl.HasControlChanged())
          KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
      private void	Button__13_Validated(object sender, EventArgs e)
      {
        executionControl.PreviousControl = Button__13;
        executionControl.CurrentControl = ActiveControl;
        executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, ActiveControl);
      }
      /// <summary>
      /// Same sequence again.
      /// </summary>
      private void Button__13_Click(object sender, EventArgs e)
      {
        if (executionControl.PreviousControl != null)
          KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
        executionControl.SetReentryToPreviousControl();
        KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
        ProcessKeys(true);
      }
      /// <summary>
      /// Enter for the VE_Rozchodowane check box with the space-key hint.
      /// </summary>
      private void CheckBoxVE_Rozchodowane_Tak_Nie_P_Enter(object sender, EventArgs e)
      {
        executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
        if (executionControl.HasControlChanged())
          KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
      }
      private void CheckBoxVE_Rozchodowane_Tak_Nie_P_Validated(object sender, EventArgs e)
      {
        executionControl.PreviousControl = CheckBoxVE_Rozchodowane_Tak_Nie_P;
        executionControl.CurrentControl = ActiveControl;
        executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, ActiveControl);
      }
      private void CheckBoxVE_Rozchodowane_Tak_Nie_P_CheckedChanged(object sender, EventArgs e)
      {
        // Mirrors Checked into VE_Rozchodowane.Tak_Nie_P; VE_Rozchodowane must be non-null.
        VE_Rozchodowane.Tak_Nie_P = ((System.Windows.Forms.CheckBox)CheckBoxVE_Rozchodowane_Tak_Nie_P).Checked;
      }
      /// <summary>
      /// Records Button__14 as current and passes an empty status message when HasControlChanged
      /// returns true.
      /// </summary>
      private void	Button__14_Enter(object sender, EventArgs e)
      {
        executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
        if (executionControl.HasControlChanged())
          KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }
}
