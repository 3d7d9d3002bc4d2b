/*
 * Relays focus and edit events of the Online form's controls to the executionControl flow engine,
 * and copies user input into the form's bound fields. Each Enter handler makes its control
 * CurrentControl and, when HasControlChanged returns true, sets the status line either to empty
 * text or to a Space-key hint. Each Validated handler first writes back an edited value, which
 * only the edit boxes do. It then stores its own control as PreviousControl and the newly active
 * control as CurrentControl, and calls ExecuteFlow. Check boxes and the radio panel push their
 * state on CheckedChanged, separately from validation. Every button Click handler returns focus to
 * PreviousControl, arms reentry, queues a zoom key and processes the key queue.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Windows.Forms;
//
using KMPRuntime.Flow;
using KMPRuntime.UI;
using KMPRuntime.Lang;

using ZenteNor.PlusZest_obiektow_u_mater_odp_W;

namespace ZenteNor.PlusZest_obiektow_u_mater_odp_W
{
  public partial class Online : Form
  {
    /// <summary>
    /// Commits text typed into EditqSGWOD_SySlownik to qSGWOD.SySlownik, then hands control to the
    /// flow engine. The write comes first, so ExecuteFlow already sees the new value.
    /// </summary>
    void EditqSGWOD_SySlownik_Validated(object sender, System.EventArgs e)
    {

      // All four checks must hold. If BindControls is off, or the editor is disabled, read-only or
      // not flagged as user-modified, the bound field keeps its value and only the flow
      // bookkeeping below runs.
      if(executionControl.BindControls && EditqSGWOD_SySlownik.Enabled && !EditqSGWOD_SySlownik.ReadOnly && EditqSGWOD_SySlownik.IsUserModified)
      {
        // The editor's Text string is stored directly, unlike the Data editors further down, which
        // store Value.
        qSGWOD.SySlownik = ((Control)EditqSGWOD_SySlownik).Text;
      }

      // Recording this editor as PreviousControl is what lets a later button Click send focus back
      // here.
      executionControl.PreviousControl = EditqSGWOD_SySlownik;
      // ActiveControl by now names the control receiving focus, so CurrentControl moves to the
      // destination before the flow runs.
      executionControl.CurrentControl = ActiveControl;
      // ExecuteFlow receives the form, the control being left and the control now active, in that
      // order.
      executionControl.ExecuteFlow((Control)this, (Control)sender, ActiveControl);
    }

    /// <summary>
    /// Entering a control makes it CurrentControl first. The status line is touched only
    /// afterwards, and only when HasControlChanged returns true.
    /// </summary>
    void EditqSGWDO_SySlownik_Enter(object sender, System.EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if(executionControl.HasControlChanged())
      {
        // An empty message blanks the status line, because this editor has no hint of its own.
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Same guarded write-back and flow hand-off as the qSGWOD editor, targeting qSGWDO.SySlownik
    /// instead.
    /// </summary>
    void EditqSGWDO_SySlownik_Validated(object sender, System.EventArgs e)
    {

      if(executionControl.BindControls && EditqSGWDO_SySlownik.Enabled && !EditqSGWDO_SySlownik.ReadOnly && EditqSGWDO_SySlownik.IsUserModified)
      {
        qSGWDO.SySlownik = ((Control)EditqSGWDO_SySlownik).Text;
      }

      executionControl.PreviousControl = EditqSGWDO_SySlownik;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow((Control)this, (Control)sender, ActiveControl);
    }

    void EditqRodzDzOD_SySlownik_Enter(object sender, System.EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if(executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Validated handler for the qRodzDzOD editor, built like the other SySlownik editors.
    /// </summary>
    void EditqRodzDzOD_SySlownik_Validated(object sender, System.EventArgs e)
    {

      // Example: the user tabs through without typing. IsUserModified is false, so
      // qRodzDzOD.SySlownik is not overwritten, yet PreviousControl, CurrentControl and
      // ExecuteFlow are still updated below.
      if(executionControl.BindControls && EditqRodzDzOD_SySlownik.Enabled && !EditqRodzDzOD_SySlownik.ReadOnly && EditqRodzDzOD_SySlownik.IsUserModified)
      {
        qRodzDzOD.SySlownik = ((Control)EditqRodzDzOD_SySlownik).Text;
      }

      executionControl.PreviousControl = EditqRodzDzOD_SySlownik;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow((Control)this, (Control)sender, ActiveControl);
    }

    void EditqRodzDzDO_SySlownik_Enter(object sender, System.EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if(executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// The qRodzDzDO editor repeats the pattern; only the target field differs.
    /// </summary>
    void EditqRodzDzDO_SySlownik_Validated(object sender, System.EventArgs e)
    {

      if(executionControl.BindControls && EditqRodzDzDO_SySlownik.Enabled && !EditqRodzDzDO_SySlownik.ReadOnly && EditqRodzDzDO_SySlownik.IsUserModified)
      {
        // Stores the raw Text, so an emptied box stores an empty string.
        qRodzDzDO.SySlownik = ((Control)EditqRodzDzDO_SySlownik).Text;
      }

      executionControl.PreviousControl = EditqRodzDzDO_SySlownik;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow((Control)this, (Control)sender, ActiveControl);
    }

    void EditqTypOD_SySlownik_Enter(object sender, System.EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if(executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Guarded write into qTypOD.SySlownik, followed by the usual focus bookkeeping and flow call.
    /// </summary>
    void EditqTypOD_SySlownik_Validated(object sender, System.EventArgs e)
    {

      if(executionControl.BindControls && EditqTypOD_SySlownik.Enabled && !EditqTypOD_SySlownik.ReadOnly && EditqTypOD_SySlownik.IsUserModified)
      {
        qTypOD.SySlownik = ((Control)EditqTypOD_SySlownik).Text;
      }

      executionControl.PreviousControl = EditqTypOD_SySlownik;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow((Control)this, (Control)sender, ActiveControl);
    }

    void EditqTypDO_SySlownik_Enter(object sender, System.EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if(executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Last of the SySlownik editors; the target here is qTypDO.SySlownik.
    /// </summary>
    void EditqTypDO_SySlownik_Validated(object sender, System.EventArgs e)
    {

      if(executionControl.BindControls && EditqTypDO_SySlownik.Enabled && !EditqTypDO_SySlownik.ReadOnly && EditqTypDO_SySlownik.IsUserModified)
      {
        qTypDO.SySlownik = ((Control)EditqTypDO_SySlownik).Text;
      }

      executionControl.PreviousControl = EditqTypDO_SySlownik;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow((Control)this, (Control)sender, ActiveControl);
    }

    /// <summary>
    /// Enter for the qDzOD Data editor follows the text editors: CurrentControl first, then a
    /// conditional empty status message.
    /// </summary>
    void EditqDzOD_Data_Enter(object sender, System.EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if(executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Unlike the SySlownik editors, the Data editors are checked through a TextEditor cast and
    /// commit their Value rather than Text.
    /// </summary>
    void EditqDzOD_Data_Validated(object sender, System.EventArgs e)
    {

      // The TextEditor cast exposes Enabled, ReadOnly and IsUserModified on this editor. If
      // EditqDzOD_Data were not a TextEditor, the cast would throw InvalidCastException.
      if(executionControl.BindControls && ((TextEditor)EditqDzOD_Data).Enabled && !((TextEditor)EditqDzOD_Data).ReadOnly && ((TextEditor)EditqDzOD_Data).IsUserModified)
      {
        // Value is assigned straight to qDzOD.Data, so the editor's Value type has to be
        // assignable to that field.
        qDzOD.Data = EditqDzOD_Data.Value;
      }

      executionControl.PreviousControl = EditqDzOD_Data;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow((Control)this, (Control)sender, ActiveControl);
    }

    void EditqDzDO_Data_Enter(object sender, System.EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if(executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Same guarded Value write as for qDzOD, targeting qDzDO.Data.
    /// </summary>
    void EditqDzDO_Data_Validated(object sender, System.EventArgs e)
    {

      if(executionControl.BindControls && ((TextEditor)EditqDzDO_Data).Enabled && !((TextEditor)EditqDzDO_Data).ReadOnly && ((TextEditor)EditqDzDO_Data).IsUserModified)
      {
        qDzDO.Data = EditqDzDO_Data.Value;
      }

      executionControl.PreviousControl = EditqDzDO_Data;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow((Control)this, (Control)sender, ActiveControl);
    }

    /// <summary>
    /// Entering the radio panel clears the status line, like entering the edit fields.
    /// </summary>
    void RadioPanelVE_Klucz_Enter(object sender, System.EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if(executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// No write-back happens here. The panel's choice already reached VE_Klucz through
    /// CheckedChanged, so validation only updates focus bookkeeping and runs the flow.
    /// </summary>
    void RadioPanelVE_Klucz_Validated(object sender, System.EventArgs e)
    {
      executionControl.PreviousControl = RadioPanelVE_Klucz;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow((Control)this, (Control)sender, ActiveControl);
    }

    /// <summary>
    /// Copies the panel's selected value into VE_Klucz on every change. None of the BindControls,
    /// Enabled or user-modified checks that guard the edit boxes apply.
    /// </summary>
    void RadioPanelVE_Klucz_CheckedChanged(object sender, System.EventArgs e)
    {

      VE_Klucz = RadioPanelVE_Klucz.Value;

    }

    /// <summary>
    /// Check boxes set a status hint instead of clearing the line.
    /// </summary>
    void CheckBoxVE_S_Grupy_Tak_Nie_P_Enter(object sender, System.EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if(executionControl.HasControlChanged())
      {
        // Polish text telling the user that the Space key switches the option on or off.
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
      }
    }

    /// <summary>
    /// Validation of a check box carries no data, since CheckedChanged has already stored its
    /// state.
    /// </summary>
    void CheckBoxVE_S_Grupy_Tak_Nie_P_Validated(object sender, System.EventArgs e)
    {
      executionControl.PreviousControl = CheckBoxVE_S_Grupy_Tak_Nie_P;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow((Control)this, (Control)sender, ActiveControl);
    }

    void CheckBoxVE_S_Grupy_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
    {

      // The Checked flag lands in VE_S_Grupy.Tak_Nie_P the moment it flips, so the field matches
      // the box even before the box loses focus.
      VE_S_Grupy.Tak_Nie_P = ((CheckBox)CheckBoxVE_S_Grupy_Tak_Nie_P).Checked;

    }

    void CheckBoxVE_S_PodGrupy_Tak_Nie_P_Enter(object sender, System.EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if(executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
      }
    }

    void CheckBoxVE_S_PodGrupy_Tak_Nie_P_Validated(object sender, System.EventArgs e)
    {
      executionControl.PreviousControl = CheckBoxVE_S_PodGrupy_Tak_Nie_P;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow((Control)this, (Control)sender, ActiveControl);
    }

    void CheckBoxVE_S_PodGrupy_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
    {

      // Same immediate, unguarded copy, into VE_S_PodGrupy.Tak_Nie_P.
      VE_S_PodGrupy.Tak_Nie_P = ((CheckBox)CheckBoxVE_S_PodGrupy_Tak_Nie_P).Checked;

    }

    void CheckBoxVE_S_Rodzaj_Tak_Nie_P_Enter(object sender, System.EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if(executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
      }
    }

    void CheckBoxVE_S_Rodzaj_Tak_Nie_P_Validated(object sender, System.EventArgs e)
    {
      executionControl.PreviousControl = CheckBoxVE_S_Rodzaj_Tak_Nie_P;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow((Control)this, (Control)sender, ActiveControl);
    }

    void CheckBoxVE_S_Rodzaj_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
    {

      // VE_S_Rodzaj.Tak_Nie_P tracks the box on each toggle.
      VE_S_Rodzaj.Tak_Nie_P = ((CheckBox)CheckBoxVE_S_Rodzaj_Tak_Nie_P).Checked;

    }

    /// <summary>
    /// Buttons clear the status line on entry and otherwise share the fields' focus bookkeeping.
    /// </summary>
    void Button__Enter(object sender, System.EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if(executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Leaving Button_ records the button itself as PreviousControl.
    /// </summary>
    void Button__Validated(object sender, System.EventArgs e)
    {
      executionControl.PreviousControl = Button_;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow((Control)this, (Control)sender, ActiveControl);
    }

    /// <summary>
    /// When the click moves focus to this button, the field just left has run its Validated handler
    /// and become PreviousControl. The sequence below therefore works against that field.
    /// </summary>
    void Button__Click(object sender, EventArgs e)
    {
      // Guards against a null PreviousControl, such as when no control has been validated yet.
      // Refocusing is then skipped, but the zoom is still queued and processed.
      if(executionControl.PreviousControl != null) Runtime.Focus(executionControl.PreviousControl);
      // Marks PreviousControl for reentry in executionControl, after focus has been restored and
      // before any key is handled.
      executionControl.SetReentryToPreviousControl();
      // EventZoom goes onto the Keyboard queue instead of being handled directly, so it travels
      // the same ProcessKeys path as a typed key.
      Keyboard.KeyPut(EventDefs.EventZoom);
      // ProcessKeys(true) runs at once, so the queued zoom is consumed while focus sits on the
      // restored control.
      ProcessKeys(true);
    }

    void Button__1_Enter(object sender, System.EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if(executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    void Button__1_Validated(object sender, System.EventArgs e)
    {
      executionControl.PreviousControl = Button__1;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow((Control)this, (Control)sender, ActiveControl);
    }

    /// <summary>
    /// Identical to Button__Click. The outcome depends on PreviousControl, not on which button was
    /// pressed.
    /// </summary>
    void Button__1_Click(object sender, EventArgs e)
    {
      if(executionControl.PreviousControl != null) Runtime.Focus(executionControl.PreviousControl);
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(EventDefs.EventZoom);
      ProcessKeys(true);
    }

    void CheckBoxVE_ST_Tak_Nie_P_Enter(object sender, System.EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if(executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
      }
    }

    void CheckBoxVE_ST_Tak_Nie_P_Validated(object sender, System.EventArgs e)
    {
      executionControl.PreviousControl = CheckBoxVE_ST_Tak_Nie_P;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow((Control)this, (Control)sender, ActiveControl);
    }

    void CheckBoxVE_ST_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
    {

      // VE_ST.Tak_Nie_P follows the box on each toggle.
      VE_ST.Tak_Nie_P = ((CheckBox)CheckBoxVE_ST_Tak_Nie_P).Checked;

    }

    void Button__2_Enter(object sender, System.EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if(executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    void Button__2_Validated(object sender, System.EventArgs e)
    {
      executionControl.PreviousControl = Button__2;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow((Control)this, (Control)sender, ActiveControl);
    }

    /// <summary>
    /// Button__2 repeats the zoom sequence: focus is restored, reentry is armed, the key is queued,
    /// and then the queue is processed.
    /// </summary>
    void Button__2_Click(object sender, EventArgs e)
    {
      if(executionControl.PreviousControl != null) Runtime.Focus(executionControl.PreviousControl);
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(EventDefs.EventZoom);
      ProcessKeys(true);
    }

    void Button__3_Enter(object sender, System.EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if(executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    void Button__3_Validated(object sender, System.EventArgs e)
    {
      executionControl.PreviousControl = Button__3;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow((Control)this, (Control)sender, ActiveControl);
    }

    void Button__3_Click(object sender, EventArgs e)
    {
      if(executionControl.PreviousControl != null) Runtime.Focus(executionControl.PreviousControl);
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(EventDefs.EventZoom);
      // Passing true to ProcessKeys is shared by every button handler in this form.
      ProcessKeys(true);
    }

    void CheckBoxVE_WNP_Tak_Nie_P_Enter(object sender, System.EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if(executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
      }
    }

    void CheckBoxVE_WNP_Tak_Nie_P_Validated(object sender, System.EventArgs e)
    {
      executionControl.PreviousControl = CheckBoxVE_WNP_Tak_Nie_P;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow((Control)this, (Control)sender, ActiveControl);
    }

    void CheckBoxVE_WNP_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
    {

      // Copies the box state into VE_WNP.Tak_Nie_P without checking Enabled or BindControls.
      VE_WNP.Tak_Nie_P = ((CheckBox)CheckBoxVE_WNP_Tak_Nie_P).Checked;

    }

    void Button__4_Enter(object sender, System.EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if(executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    void Button__4_Validated(object sender, System.EventArgs e)
    {
      executionControl.PreviousControl = Button__4;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow((Control)this, (Control)sender, ActiveControl);
    }

    /// <summary>
    /// Button__4 uses the same four steps, so a change to the zoom behaviour has to be repeated in
    /// each numbered button.
    /// </summary>
    void Button__4_Click(object sender, EventArgs e)
    {
      if(executionControl.PreviousControl != null) Runtime.Focus(executionControl.PreviousControl);
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(EventDefs.EventZoom);
      ProcessKeys(true);
    }

    void Button__5_Enter(object sender, System.EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if(executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    void Button__5_Validated(object sender, System.EventArgs e)
    {
      executionControl.PreviousControl = Button__5;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow((Control)this, (Control)sender, ActiveControl);
    }

    void Button__5_Click(object sender, EventArgs e)
    {
      if(executionControl.PreviousControl != null) Runtime.Focus(executionControl.PreviousControl);
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(EventDefs.EventZoom);
      ProcessKeys(true);
    }

    void CheckBoxVE_Szeroki_Tak_Nie_P_Enter(object sender, System.EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if(executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
      }
    }

    void CheckBoxVE_Szeroki_Tak_Nie_P_Validated(object sender, System.EventArgs e)
    {
      executionControl.PreviousControl = CheckBoxVE_Szeroki_Tak_Nie_P;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow((Control)this, (Control)sender, ActiveControl);
    }

    void CheckBoxVE_Szeroki_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
    {

      // VE_Szeroki.Tak_Nie_P is updated immediately on every toggle.
      VE_Szeroki.Tak_Nie_P = ((CheckBox)CheckBoxVE_Szeroki_Tak_Nie_P).Checked;

    }

    void Button__6_Enter(object sender, System.EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if(executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    void Button__6_Validated(object sender, System.EventArgs e)
    {
      executionControl.PreviousControl = Button__6;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow((Control)this, (Control)sender, ActiveControl);
    }

    /// <summary>
    /// Button__6 sends focus back to PreviousControl and replays the zoom there.
    /// </summary>
    void Button__6_Click(object sender, EventArgs e)
    {
      if(executionControl.PreviousControl != null) Runtime.Focus(executionControl.PreviousControl);
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(EventDefs.EventZoom);
      ProcessKeys(true);
    }

    void Button__7_Enter(object sender, System.EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if(executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    void Button__7_Validated(object sender, System.EventArgs e)
    {
      executionControl.PreviousControl = Button__7;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow((Control)this, (Control)sender, ActiveControl);
    }

    void Button__7_Click(object sender, EventArgs e)
    {
      if(executionControl.PreviousControl != null) Runtime.Focus(executionControl.PreviousControl);
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(EventDefs.EventZoom);
      ProcessKeys(true);
    }

    void CheckBoxVE_Naglowki_Tak_Nie_P_Enter(object sender, System.EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if(executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
      }
    }

    void CheckBoxVE_Naglowki_Tak_Nie_P_Validated(object sender, System.EventArgs e)
    {
      executionControl.PreviousControl = CheckBoxVE_Naglowki_Tak_Nie_P;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow((Control)this, (Control)sender, ActiveControl);
    }

    void CheckBoxVE_Naglowki_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
    {

      // VE_Naglowki.Tak_Nie_P mirrors the box's Checked state.
      VE_Naglowki.Tak_Nie_P = ((CheckBox)CheckBoxVE_Naglowki_Tak_Nie_P).Checked;

    }

    void Button__8_Enter(object sender, System.EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if(executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    void Button__8_Validated(object sender, System.EventArgs e)
    {
      executionControl.PreviousControl = Button__8;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow((Control)this, (Control)sender, ActiveControl);
    }

    /// <summary>
    /// Button__8 follows the shared sequence; the null check keeps Runtime.Focus from receiving a
    /// null control.
    /// </summary>
    void Button__8_Click(object sender, EventArgs e)
    {
      if(executionControl.PreviousControl != null) Runtime.Focus(executionControl.PreviousControl);
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(EventDefs.EventZoom);
      ProcessKeys(true);
    }

    void Button__9_Enter(object sender, System.EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if(executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    void Button__9_Validated(object sender, System.EventArgs e)
    {
      executionControl.PreviousControl = Button__9;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow((Control)this, (Control)sender, ActiveControl);
    }

    void Button__9_Click(object sender, EventArgs e)
    {
      if(executionControl.PreviousControl != null) Runtime.Focus(executionControl.PreviousControl);
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(EventDefs.EventZoom);
      ProcessKeys(true);
    }

    void CheckBoxVE_Rozchodowane_POP_Tak_Nie_P_Enter(object sender, System.EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if(executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
      }
    }

    void CheckBoxVE_Rozchodowane_POP_Tak_Nie_P_Validated(object sender, System.EventArgs e)
    {
      executionControl.PreviousControl = CheckBoxVE_Rozchodowane_POP_Tak_Nie_P;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow((Control)this, (Control)sender, ActiveControl);
    }

    void CheckBoxVE_Rozchodowane_POP_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
    {

      // VE_Rozchodowane_POP.Tak_Nie_P receives the new Checked value as soon as it changes.
      VE_Rozchodowane_POP.Tak_Nie_P = ((CheckBox)CheckBoxVE_Rozchodowane_POP_Tak_Nie_P).Checked;

    }

    void Button__10_Enter(object sender, System.EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if(executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    void Button__10_Validated(object sender, System.EventArgs e)
    {
      executionControl.PreviousControl = Button__10;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow((Control)this, (Control)sender, ActiveControl);
    }

    /// <summary>
    /// Button__10 shares the sequence; what the zoom acts on is decided by whichever control was
    /// last validated.
    /// </summary>
    void Button__10_Click(object sender, EventArgs e)
    {
      if(executionControl.PreviousControl != null) Runtime.Focus(executionControl.PreviousControl);
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(EventDefs.EventZoom);
      ProcessKeys(true);
    }

    void Button__11_Enter(object sender, System.EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if(executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    void Button__11_Validated(object sender, System.EventArgs e)
    {
      executionControl.PreviousControl = Button__11;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow((Control)this, (Control)sender, ActiveControl);
    }

    void Button__11_Click(object sender, EventArgs e)
    {
      if(executionControl.PreviousControl != null) Runtime.Focus(executionControl.PreviousControl);
      executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(EventDefs.EventZoom);
      ProcessKeys(true);
    }

    /// <summary>
    /// Unlike the other check boxes, entering this one sets an empty status message rather than the
    /// Space hint.
    /// </summary>
    void CheckBoxVE_Rozhodowane_BIEZ_Tak_Nie_P_Enter(object sender, System.EventArgs e)
    {
      executionControl.CurrentControl = (Control)sender;
      if(executionControl.HasControlChanged())
      {
        KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    /// <summary>
    /// Validation again only records focus and runs the flow; the box's value was stored on
    /// CheckedChanged.
    /// </summary>
    void CheckBoxVE_Rozhodowane_BIEZ_Tak_Nie_P_Validated(object sender, System.EventArgs e)
    {
      executionControl.PreviousControl = CheckBoxVE_Rozhodowane_BIEZ_Tak_Nie_P;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow((Control)this, (Control)sender, ActiveControl);
    }

    void CheckBoxVE_Rozhodowane_BIEZ_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
    {

      // Its Checked state is written to VE_Rozhodowane_BIEZ.Tak_Nie_P on each toggle, with no
      // guard.
      VE_Rozhodowane_BIEZ.Tak_Nie_P = ((CheckBox)CheckBoxVE_Rozhodowane_BIEZ_Tak_Nie_P).Checked;

    }
  }
}
