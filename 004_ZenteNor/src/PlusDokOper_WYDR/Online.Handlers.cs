/*
 * Handles focus and value events for the Online form's filter controls, keeping the shared
 * executionControl told where focus is and copying user entries into the form's fields. Each Enter
 * handler records the entered control as CurrentControl and may reset the status line. Each
 * Validated handler first stores any user edit, then records the control left as PreviousControl
 * and ActiveControl as CurrentControl, and calls ExecuteFlow. Check boxes and the radio panel
 * write their fields on every change instead. The twelve buttons share one click routine that
 * returns focus to PreviousControl and feeds a zoom key event through ProcessKeys.
 */
namespace ZenteNor.PlusDokOper_WYDR
{
  using System;
  using System.Data.SqlTypes;
  using System.IO.Compression;
  using System.Runtime.CompilerServices;
  using System.Security;
  using System.Security.Cryptography;
  using System.Security.Permissions;
  using System.Windows.Forms;
  using KMPRuntime;
  using KMPRuntime.Lang;
  using KMPRuntime.UI;
  using RalsaDex;
  using KMPRuntime.Flow;
  

  public partial class Online : Form
  {
    /// <summary>
    /// The edit reaches qRodzDzOD.SySlownik only when binding is on, the editor is enabled and
    /// writable, and the user changed it. In every other case the field keeps its old value, but
    /// the focus bookkeeping and ExecuteFlow below still run.
    /// </summary>
    void EditqRodzDzOD_SySlownik_Validated (System.Object sender, System.EventArgs e)
      {
        // BindControls gates only the copy into the field. PreviousControl, CurrentControl and the
        // ExecuteFlow call happen whatever its value.
        if (executionControl.BindControls) {
          if ((this.EditqRodzDzOD_SySlownik.Enabled && (! this.EditqRodzDzOD_SySlownik.ReadOnly))) {
            if (this.EditqRodzDzOD_SySlownik.IsUserModified) {
              // Text is read through the Control base type and stored without trimming or
              // conversion.
              this.qRodzDzOD.SySlownik = ((Control)(this.EditqRodzDzOD_SySlownik)).Text;
            }
          }
        }
        // PreviousControl is what every button's Click handler later refocuses. Setting it to this
        // editor here is what lets a button act on the editor the user just left.
        executionControl.PreviousControl = (Control)(this.EditqRodzDzOD_SySlownik);
        executionControl.CurrentControl = this.ActiveControl;
        // The field already holds the edit when ExecuteFlow runs. The flow gets the form, the
        // sender as the control being left, and ActiveControl as the control now recorded as
        // current.
        executionControl.ExecuteFlow(this, (Control)(sender), this.ActiveControl);
      }
    /// <summary>
    /// CurrentControl is set before HasControlChanged is asked, so the check is made with the
    /// control just entered. The status line is cleared only when that check returns true, so a
    /// message can survive if it returns false.
    /// </summary>
    void EditqRodzDzDO_SySlownik_Enter (System.Object sender, System.EventArgs e)
      {
        executionControl.CurrentControl = (Control)(sender);
        if (executionControl.HasControlChanged()) {
          FormStack.Stack.MainHandlers.SetStatusMessage(string.Empty);
        }
      }
    /// <summary>
    /// Same pattern as the OD dictionary editor, writing qRodzDzDO.SySlownik. Nothing in these
    /// handlers compares the OD and DO values with each other.
    /// </summary>
    void EditqRodzDzDO_SySlownik_Validated (System.Object sender, System.EventArgs e)
      {
        if (executionControl.BindControls) {
          if ((this.EditqRodzDzDO_SySlownik.Enabled && (! this.EditqRodzDzDO_SySlownik.ReadOnly))) {
            if (this.EditqRodzDzDO_SySlownik.IsUserModified) {
              this.qRodzDzDO.SySlownik = ((Control)(this.EditqRodzDzDO_SySlownik)).Text;
            }
          }
        }
        executionControl.PreviousControl = (Control)(this.EditqRodzDzDO_SySlownik);
        executionControl.CurrentControl = this.ActiveControl;
        executionControl.ExecuteFlow(this, (Control)(sender), this.ActiveControl);
      }
    /// <summary>
    /// Clears the status line on entry, like the other edit boxes, once HasControlChanged reports a
    /// change.
    /// </summary>
    void EditqTypOD_SySlownik_Enter (System.Object sender, System.EventArgs e)
      {
        executionControl.CurrentControl = (Control)(sender);
        if (executionControl.HasControlChanged()) {
          FormStack.Stack.MainHandlers.SetStatusMessage(string.Empty);
        }
      }
    /// <summary>
    /// Writes qTypOD.SySlownik under the same three conditions: binding on, editor enabled and not
    /// read-only, and a user change. An editor the user never touched leaves the field as it was.
    /// </summary>
    void EditqTypOD_SySlownik_Validated (System.Object sender, System.EventArgs e)
      {
        if (executionControl.BindControls) {
          if ((this.EditqTypOD_SySlownik.Enabled && (! this.EditqTypOD_SySlownik.ReadOnly))) {
            if (this.EditqTypOD_SySlownik.IsUserModified) {
              this.qTypOD.SySlownik = ((Control)(this.EditqTypOD_SySlownik)).Text;
            }
          }
        }
        executionControl.PreviousControl = (Control)(this.EditqTypOD_SySlownik);
        executionControl.CurrentControl = this.ActiveControl;
        executionControl.ExecuteFlow(this, (Control)(sender), this.ActiveControl);
      }
    /// <summary>
    /// Entry bookkeeping for the DO type editor, identical to its OD partner.
    /// </summary>
    void EditqTypDO_SySlownik_Enter (System.Object sender, System.EventArgs e)
      {
        executionControl.CurrentControl = (Control)(sender);
        if (executionControl.HasControlChanged()) {
          FormStack.Stack.MainHandlers.SetStatusMessage(string.Empty);
        }
      }
    /// <summary>
    /// Copies the text into qTypDO.SySlownik, then hands control to ExecuteFlow with this editor
    /// recorded as PreviousControl.
    /// </summary>
    void EditqTypDO_SySlownik_Validated (System.Object sender, System.EventArgs e)
      {
        if (executionControl.BindControls) {
          if ((this.EditqTypDO_SySlownik.Enabled && (! this.EditqTypDO_SySlownik.ReadOnly))) {
            if (this.EditqTypDO_SySlownik.IsUserModified) {
              this.qTypDO.SySlownik = ((Control)(this.EditqTypDO_SySlownik)).Text;
            }
          }
        }
        executionControl.PreviousControl = (Control)(this.EditqTypDO_SySlownik);
        executionControl.CurrentControl = this.ActiveControl;
        executionControl.ExecuteFlow(this, (Control)(sender), this.ActiveControl);
      }
    /// <summary>
    /// Entering a date editor clears the status line just as the text editors do.
    /// </summary>
    void EditqDzOD_Data_Enter (System.Object sender, System.EventArgs e)
      {
        executionControl.CurrentControl = (Control)(sender);
        if (executionControl.HasControlChanged()) {
          FormStack.Stack.MainHandlers.SetStatusMessage(string.Empty);
        }
      }
    /// <summary>
    /// The date editors are cast to TextEditor for the Enabled, ReadOnly and IsUserModified checks.
    /// The stored value comes from their own Value property rather than from Text, so qDzOD.Data
    /// receives the editor's typed value.
    /// </summary>
    void EditqDzOD_Data_Validated (System.Object sender, System.EventArgs e)
      {
        if (executionControl.BindControls) {
          if ((((TextEditor)(this.EditqDzOD_Data)).Enabled && (! ((TextEditor)(this.EditqDzOD_Data)).ReadOnly))) {
            if (((TextEditor)(this.EditqDzOD_Data)).IsUserModified) {
              // Value, not Text, is copied, so the field gets whatever type the editor's Value
              // holds rather than its displayed string.
              this.qDzOD.Data = this.EditqDzOD_Data.Value;
            }
          }
        }
        executionControl.PreviousControl = (Control)(this.EditqDzOD_Data);
        executionControl.CurrentControl = this.ActiveControl;
        executionControl.ExecuteFlow(this, (Control)(sender), this.ActiveControl);
      }
    /// <summary>
    /// Entry bookkeeping for the DO date editor.
    /// </summary>
    void EditqDzDO_Data_Enter (System.Object sender, System.EventArgs e)
      {
        executionControl.CurrentControl = (Control)(sender);
        if (executionControl.HasControlChanged()) {
          FormStack.Stack.MainHandlers.SetStatusMessage(string.Empty);
        }
      }
    /// <summary>
    /// Mirror of the OD date handler, writing qDzDO.Data from the editor's Value when the user
    /// changed it.
    /// </summary>
    void EditqDzDO_Data_Validated (System.Object sender, System.EventArgs e)
      {
        if (executionControl.BindControls) {
          if ((((TextEditor)(this.EditqDzDO_Data)).Enabled && (! ((TextEditor)(this.EditqDzDO_Data)).ReadOnly))) {
            if (((TextEditor)(this.EditqDzDO_Data)).IsUserModified) {
              this.qDzDO.Data = this.EditqDzDO_Data.Value;
            }
          }
        }
        // Recorded even when the copy was skipped, so a button clicked next still refocuses this
        // date editor.
        executionControl.PreviousControl = (Control)(this.EditqDzDO_Data);
        executionControl.CurrentControl = this.ActiveControl;
        executionControl.ExecuteFlow(this, (Control)(sender), this.ActiveControl);
      }
    /// <summary>
    /// Entry bookkeeping for the OD document symbol editor.
    /// </summary>
    void EditqSymbDokOD_SY_dokumentu_Z_Enter (System.Object sender, System.EventArgs e)
      {
        executionControl.CurrentControl = (Control)(sender);
        if (executionControl.HasControlChanged()) {
          FormStack.Stack.MainHandlers.SetStatusMessage(string.Empty);
        }
      }
    /// <summary>
    /// The symbol editors copy Text like the dictionary editors, here into
    /// qSymbDokOD.SY_dokumentu_Z.
    /// </summary>
    void EditqSymbDokOD_SY_dokumentu_Z_Validated (System.Object sender, System.EventArgs e)
      {
        if (executionControl.BindControls) {
          if ((this.EditqSymbDokOD_SY_dokumentu_Z.Enabled && (! this.EditqSymbDokOD_SY_dokumentu_Z.ReadOnly))) {
            if (this.EditqSymbDokOD_SY_dokumentu_Z.IsUserModified) {
              this.qSymbDokOD.SY_dokumentu_Z = ((Control)(this.EditqSymbDokOD_SY_dokumentu_Z)).Text;
            }
          }
        }
        executionControl.PreviousControl = (Control)(this.EditqSymbDokOD_SY_dokumentu_Z);
        executionControl.CurrentControl = this.ActiveControl;
        executionControl.ExecuteFlow(this, (Control)(sender), this.ActiveControl);
      }
    /// <summary>
    /// Entry bookkeeping for the DO document symbol editor.
    /// </summary>
    void EditqSymbDokDO_SY_dokumentu_Z_Enter (System.Object sender, System.EventArgs e)
      {
        executionControl.CurrentControl = (Control)(sender);
        if (executionControl.HasControlChanged()) {
          FormStack.Stack.MainHandlers.SetStatusMessage(string.Empty);
        }
      }
    /// <summary>
    /// Writes qSymbDokDO.SY_dokumentu_Z from the editor's text under the usual three conditions,
    /// then runs the flow.
    /// </summary>
    void EditqSymbDokDO_SY_dokumentu_Z_Validated (System.Object sender, System.EventArgs e)
      {
        if (executionControl.BindControls) {
          if ((this.EditqSymbDokDO_SY_dokumentu_Z.Enabled && (! this.EditqSymbDokDO_SY_dokumentu_Z.ReadOnly))) {
            if (this.EditqSymbDokDO_SY_dokumentu_Z.IsUserModified) {
              this.qSymbDokDO.SY_dokumentu_Z = ((Control)(this.EditqSymbDokDO_SY_dokumentu_Z)).Text;
            }
          }
        }
        executionControl.PreviousControl = (Control)(this.EditqSymbDokDO_SY_dokumentu_Z);
        executionControl.CurrentControl = this.ActiveControl;
        executionControl.ExecuteFlow(this, (Control)(sender), this.ActiveControl);
      }
    /// <summary>
    /// Entry bookkeeping for the OD number editor.
    /// </summary>
    void EditqNrDokOD_Enter (System.Object sender, System.EventArgs e)
      {
        executionControl.CurrentControl = (Control)(sender);
        if (executionControl.HasControlChanged()) {
          FormStack.Stack.MainHandlers.SetStatusMessage(string.Empty);
        }
      }
    /// <summary>
    /// The number editor's Value is stored in qNrDokOD itself, which is assigned directly rather
    /// than through a member as the other bindings are.
    /// </summary>
    void EditqNrDokOD_Validated (System.Object sender, System.EventArgs e)
      {
        if (executionControl.BindControls) {
          if ((((TextEditor)(this.EditqNrDokOD)).Enabled && (! ((TextEditor)(this.EditqNrDokOD)).ReadOnly))) {
            if (((TextEditor)(this.EditqNrDokOD)).IsUserModified) {
              // The explicit int cast turns the editor's Value into the int the field holds. It
              // runs only when the user modified the editor.
              this.qNrDokOD = ((int)(this.EditqNrDokOD.Value));
            }
          }
        }
        executionControl.PreviousControl = (Control)(this.EditqNrDokOD);
        executionControl.CurrentControl = this.ActiveControl;
        executionControl.ExecuteFlow(this, (Control)(sender), this.ActiveControl);
      }
    /// <summary>
    /// Entry bookkeeping for the DO number editor.
    /// </summary>
    void EditqNrDokDO_Enter (System.Object sender, System.EventArgs e)
      {
        executionControl.CurrentControl = (Control)(sender);
        if (executionControl.HasControlChanged()) {
          FormStack.Stack.MainHandlers.SetStatusMessage(string.Empty);
        }
      }
    /// <summary>
    /// Same as the OD number handler, writing qNrDokDO through an explicit int cast of the editor's
    /// Value.
    /// </summary>
    void EditqNrDokDO_Validated (System.Object sender, System.EventArgs e)
      {
        if (executionControl.BindControls) {
          if ((((TextEditor)(this.EditqNrDokDO)).Enabled && (! ((TextEditor)(this.EditqNrDokDO)).ReadOnly))) {
            if (((TextEditor)(this.EditqNrDokDO)).IsUserModified) {
              this.qNrDokDO = ((int)(this.EditqNrDokDO.Value));
            }
          }
        }
        executionControl.PreviousControl = (Control)(this.EditqNrDokDO);
        executionControl.CurrentControl = this.ActiveControl;
        executionControl.ExecuteFlow(this, (Control)(sender), this.ActiveControl);
      }
    /// <summary>
    /// Entering the radio panel clears the status line; unlike the check boxes it shows no key
    /// hint.
    /// </summary>
    void RadioPanelVE_Porzadek_Enter (System.Object sender, System.EventArgs e)
      {
        executionControl.CurrentControl = (Control)(sender);
        if (executionControl.HasControlChanged()) {
          FormStack.Stack.MainHandlers.SetStatusMessage(string.Empty);
        }
      }
    /// <summary>
    /// There is no copy step here because CheckedChanged already keeps VE_Porzadek current.
    /// Validated only records this panel as PreviousControl and runs the flow.
    /// </summary>
    void RadioPanelVE_Porzadek_Validated (System.Object sender, System.EventArgs e)
      {
        executionControl.PreviousControl = (Control)(this.RadioPanelVE_Porzadek);
        executionControl.CurrentControl = this.ActiveControl;
        executionControl.ExecuteFlow(this, (Control)(sender), this.ActiveControl);
      }
    void RadioPanelVE_Porzadek_CheckedChanged (System.Object sender, System.EventArgs e)
      {
        // This runs on every change of the selected option, so VE_Porzadek follows the panel while
        // focus is still in it. It is not subject to the BindControls, Enabled, ReadOnly or
        // IsUserModified tests that guard the edit boxes.
        VE_Porzadek = this.RadioPanelVE_Porzadek.Value;
      }
    /// <summary>
    /// Unlike the edit boxes, entering a check box puts a hint on the status line saying that the
    /// space key toggles the option. The hint appears only when HasControlChanged returns true.
    /// </summary>
    void CheckBoxVE_ST_Tak_Nie_P_Enter (System.Object sender, System.EventArgs e)
      {
        executionControl.CurrentControl = (Control)(sender);
        if (executionControl.HasControlChanged()) {
          FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
        }
      }
    /// <summary>
    /// A check box's field is already set by CheckedChanged, so Validated only does the focus
    /// bookkeeping and the flow call.
    /// </summary>
    void CheckBoxVE_ST_Tak_Nie_P_Validated (System.Object sender, System.EventArgs e)
      {
        executionControl.PreviousControl = (Control)(this.CheckBoxVE_ST_Tak_Nie_P);
        executionControl.CurrentControl = this.ActiveControl;
        executionControl.ExecuteFlow(this, (Control)(sender), this.ActiveControl);
      }
    void CheckBoxVE_ST_Tak_Nie_P_CheckedChanged (System.Object sender, System.EventArgs e)
      {
        // VE_ST.Tak_Nie_P mirrors Checked on every toggle. With no IsUserModified test, a Checked
        // value set from code is copied as well, because WinForms raises CheckedChanged for those
        // changes too.
        VE_ST.Tak_Nie_P = ((CheckBox)(this.CheckBoxVE_ST_Tak_Nie_P)).Checked;
      }
    /// <summary>
    /// Shows the space-key hint on entry, like every check box here.
    /// </summary>
    void CheckBoxVE_WNP_Tak_Nie_P_Enter (System.Object sender, System.EventArgs e)
      {
        executionControl.CurrentControl = (Control)(sender);
        if (executionControl.HasControlChanged()) {
          FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
        }
      }
    /// <summary>
    /// Records this check box as PreviousControl before the flow runs.
    /// </summary>
    void CheckBoxVE_WNP_Tak_Nie_P_Validated (System.Object sender, System.EventArgs e)
      {
        executionControl.PreviousControl = (Control)(this.CheckBoxVE_WNP_Tak_Nie_P);
        executionControl.CurrentControl = this.ActiveControl;
        executionControl.ExecuteFlow(this, (Control)(sender), this.ActiveControl);
      }
    void CheckBoxVE_WNP_Tak_Nie_P_CheckedChanged (System.Object sender, System.EventArgs e)
      {
        // Sets VE_WNP.Tak_Nie_P straight from Checked each time it flips, independent of the other
        // check boxes.
        VE_WNP.Tak_Nie_P = ((CheckBox)(this.CheckBoxVE_WNP_Tak_Nie_P)).Checked;
      }
    /// <summary>
    /// Buttons clear the status line on entry, as the edit boxes do.
    /// </summary>
    void Button__Enter (System.Object sender, System.EventArgs e)
      {
        executionControl.CurrentControl = (Control)(sender);
        if (executionControl.HasControlChanged()) {
          FormStack.Stack.MainHandlers.SetStatusMessage(string.Empty);
        }
      }
    /// <summary>
    /// Leaving a button records the button itself as PreviousControl, and that is the control any
    /// button's Click handler refocuses next.
    /// </summary>
    void Button__Validated (System.Object sender, System.EventArgs e)
      {
        executionControl.PreviousControl = (Control)(this.Button_);
        executionControl.CurrentControl = this.ActiveControl;
        executionControl.ExecuteFlow(this, (Control)(sender), this.ActiveControl);
      }
    /// <summary>
    /// Returns focus to PreviousControl and sets re-entry to it, then puts EventZoom on the
    /// keyboard and calls ProcessKeys(true). The zoom event is therefore handled with focus on the
    /// restored control, not on the button.
    /// </summary>
    void Button__Click (System.Object sender, System.EventArgs e)
      {
        // When no control has set PreviousControl yet it is null. Focus is then left where it is,
        // but re-entry is still set and the zoom key is still sent.
        if (executionControl.PreviousControl != null) {
          Runtime.Focus(executionControl.PreviousControl);
        }
        executionControl.SetReentryToPreviousControl();
        // Focus is restored before the key is put, so reordering these steps would let ProcessKeys
        // run with the button focused.
        Keyboard.KeyPut(EventDefs.EventZoom);
        this.ProcessKeys(true);
      }
    /// <summary>
    /// Entry bookkeeping for the second button, the same as for the first.
    /// </summary>
    void Button__1_Enter (System.Object sender, System.EventArgs e)
      {
        executionControl.CurrentControl = (Control)(sender);
        if (executionControl.HasControlChanged()) {
          FormStack.Stack.MainHandlers.SetStatusMessage(string.Empty);
        }
      }
    void Button__1_Validated (System.Object sender, System.EventArgs e)
      {
        executionControl.PreviousControl = (Control)(this.Button__1);
        executionControl.CurrentControl = this.ActiveControl;
        executionControl.ExecuteFlow(this, (Control)(sender), this.ActiveControl);
      }
    /// <summary>
    /// Identical to Button_'s Click: which control the zoom reaches depends only on
    /// PreviousControl, not on which button was pressed.
    /// </summary>
    void Button__1_Click (System.Object sender, System.EventArgs e)
      {
        if (executionControl.PreviousControl != null) {
          Runtime.Focus(executionControl.PreviousControl);
        }
        executionControl.SetReentryToPreviousControl();
        Keyboard.KeyPut(EventDefs.EventZoom);
        this.ProcessKeys(true);
      }
    /// <summary>
    /// Shows the space-key hint when focus arrives on the headers check box.
    /// </summary>
    void CheckBoxVE_Naglowki_Tak_Nie_P_Enter (System.Object sender, System.EventArgs e)
      {
        executionControl.CurrentControl = (Control)(sender);
        if (executionControl.HasControlChanged()) {
          FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
        }
      }
    /// <summary>
    /// Focus bookkeeping only; the field was set when the box changed.
    /// </summary>
    void CheckBoxVE_Naglowki_Tak_Nie_P_Validated (System.Object sender, System.EventArgs e)
      {
        executionControl.PreviousControl = (Control)(this.CheckBoxVE_Naglowki_Tak_Nie_P);
        executionControl.CurrentControl = this.ActiveControl;
        executionControl.ExecuteFlow(this, (Control)(sender), this.ActiveControl);
      }
    void CheckBoxVE_Naglowki_Tak_Nie_P_CheckedChanged (System.Object sender, System.EventArgs e)
      {
        // VE_Naglowki.Tak_Nie_P follows Checked on each change.
        VE_Naglowki.Tak_Nie_P = ((CheckBox)(this.CheckBoxVE_Naglowki_Tak_Nie_P)).Checked;
      }
    void Button__2_Enter (System.Object sender, System.EventArgs e)
      {
        executionControl.CurrentControl = (Control)(sender);
        if (executionControl.HasControlChanged()) {
          FormStack.Stack.MainHandlers.SetStatusMessage(string.Empty);
        }
      }
    /// <summary>
    /// Makes this button PreviousControl as focus leaves it.
    /// </summary>
    void Button__2_Validated (System.Object sender, System.EventArgs e)
      {
        executionControl.PreviousControl = (Control)(this.Button__2);
        executionControl.CurrentControl = this.ActiveControl;
        executionControl.ExecuteFlow(this, (Control)(sender), this.ActiveControl);
      }
    /// <summary>
    /// Same click routine as the other buttons: refocus PreviousControl, set re-entry, send
    /// EventZoom, process keys.
    /// </summary>
    void Button__2_Click (System.Object sender, System.EventArgs e)
      {
        if (executionControl.PreviousControl != null) {
          Runtime.Focus(executionControl.PreviousControl);
        }
        executionControl.SetReentryToPreviousControl();
        Keyboard.KeyPut(EventDefs.EventZoom);
        this.ProcessKeys(true);
      }
    void Button__3_Enter (System.Object sender, System.EventArgs e)
      {
        executionControl.CurrentControl = (Control)(sender);
        if (executionControl.HasControlChanged()) {
          FormStack.Stack.MainHandlers.SetStatusMessage(string.Empty);
        }
      }
    void Button__3_Validated (System.Object sender, System.EventArgs e)
      {
        executionControl.PreviousControl = (Control)(this.Button__3);
        executionControl.CurrentControl = this.ActiveControl;
        executionControl.ExecuteFlow(this, (Control)(sender), this.ActiveControl);
      }
    /// <summary>
    /// Again the shared routine. With PreviousControl null it still sends the zoom without moving
    /// focus.
    /// </summary>
    void Button__3_Click (System.Object sender, System.EventArgs e)
      {
        if (executionControl.PreviousControl != null) {
          Runtime.Focus(executionControl.PreviousControl);
        }
        executionControl.SetReentryToPreviousControl();
        Keyboard.KeyPut(EventDefs.EventZoom);
        this.ProcessKeys(true);
      }
    /// <summary>
    /// Shows the space-key hint on entry to this check box.
    /// </summary>
    void CheckBoxVE_MilaroCalk_Tak_Nie_P_Enter (System.Object sender, System.EventArgs e)
      {
        executionControl.CurrentControl = (Control)(sender);
        if (executionControl.HasControlChanged()) {
          FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
        }
      }
    /// <summary>
    /// Records this check box as PreviousControl and runs the flow.
    /// </summary>
    void CheckBoxVE_MilaroCalk_Tak_Nie_P_Validated (System.Object sender, System.EventArgs e)
      {
        executionControl.PreviousControl = (Control)(this.CheckBoxVE_MilaroCalk_Tak_Nie_P);
        executionControl.CurrentControl = this.ActiveControl;
        executionControl.ExecuteFlow(this, (Control)(sender), this.ActiveControl);
      }
    void CheckBoxVE_MilaroCalk_Tak_Nie_P_CheckedChanged (System.Object sender, System.EventArgs e)
      {
        // VE_MilaroCalk is set here and nowhere else in these handlers. Ticking it leaves VE_MilaroCzesc
        // as it is.
        VE_MilaroCalk.Tak_Nie_P = ((CheckBox)(this.CheckBoxVE_MilaroCalk_Tak_Nie_P)).Checked;
      }
    void Button__4_Enter (System.Object sender, System.EventArgs e)
      {
        executionControl.CurrentControl = (Control)(sender);
        if (executionControl.HasControlChanged()) {
          FormStack.Stack.MainHandlers.SetStatusMessage(string.Empty);
        }
      }
    void Button__4_Validated (System.Object sender, System.EventArgs e)
      {
        executionControl.PreviousControl = (Control)(this.Button__4);
        executionControl.CurrentControl = this.ActiveControl;
        executionControl.ExecuteFlow(this, (Control)(sender), this.ActiveControl);
      }
    /// <summary>
    /// Shared zoom routine; the zoom lands on whatever PreviousControl names at the moment of the
    /// click.
    /// </summary>
    void Button__4_Click (System.Object sender, System.EventArgs e)
      {
        if (executionControl.PreviousControl != null) {
          Runtime.Focus(executionControl.PreviousControl);
        }
        executionControl.SetReentryToPreviousControl();
        Keyboard.KeyPut(EventDefs.EventZoom);
        this.ProcessKeys(true);
      }
    void Button__5_Enter (System.Object sender, System.EventArgs e)
      {
        executionControl.CurrentControl = (Control)(sender);
        if (executionControl.HasControlChanged()) {
          FormStack.Stack.MainHandlers.SetStatusMessage(string.Empty);
        }
      }
    void Button__5_Validated (System.Object sender, System.EventArgs e)
      {
        executionControl.PreviousControl = (Control)(this.Button__5);
        executionControl.CurrentControl = this.ActiveControl;
        executionControl.ExecuteFlow(this, (Control)(sender), this.ActiveControl);
      }
    /// <summary>
    /// Shared zoom routine. PreviousControl is set before the key is processed, so the flow and the
    /// key handling agree on the target control.
    /// </summary>
    void Button__5_Click (System.Object sender, System.EventArgs e)
      {
        if (executionControl.PreviousControl != null) {
          Runtime.Focus(executionControl.PreviousControl);
        }
        executionControl.SetReentryToPreviousControl();
        Keyboard.KeyPut(EventDefs.EventZoom);
        this.ProcessKeys(true);
      }
    /// <summary>
    /// Space-key hint on entry, as for every check box.
    /// </summary>
    void CheckBoxVE_MilaroCzesc_Tak_Nie_P_Enter (System.Object sender, System.EventArgs e)
      {
        executionControl.CurrentControl = (Control)(sender);
        if (executionControl.HasControlChanged()) {
          FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
        }
      }
    /// <summary>
    /// Focus bookkeeping only; VE_MilaroCzesc was set on change.
    /// </summary>
    void CheckBoxVE_MilaroCzesc_Tak_Nie_P_Validated (System.Object sender, System.EventArgs e)
      {
        executionControl.PreviousControl = (Control)(this.CheckBoxVE_MilaroCzesc_Tak_Nie_P);
        executionControl.CurrentControl = this.ActiveControl;
        executionControl.ExecuteFlow(this, (Control)(sender), this.ActiveControl);
      }
    void CheckBoxVE_MilaroCzesc_Tak_Nie_P_CheckedChanged (System.Object sender, System.EventArgs e)
      {
        // VE_MilaroCzesc is set independently of VE_MilaroCalk, so both can be true at once.
        VE_MilaroCzesc.Tak_Nie_P = ((CheckBox)(this.CheckBoxVE_MilaroCzesc_Tak_Nie_P)).Checked;
      }
    void Button__6_Enter (System.Object sender, System.EventArgs e)
      {
        executionControl.CurrentControl = (Control)(sender);
        if (executionControl.HasControlChanged()) {
          FormStack.Stack.MainHandlers.SetStatusMessage(string.Empty);
        }
      }
    void Button__6_Validated (System.Object sender, System.EventArgs e)
      {
        executionControl.PreviousControl = (Control)(this.Button__6);
        executionControl.CurrentControl = this.ActiveControl;
        executionControl.ExecuteFlow(this, (Control)(sender), this.ActiveControl);
      }
    /// <summary>
    /// Shared zoom routine, unchanged from the other buttons.
    /// </summary>
    void Button__6_Click (System.Object sender, System.EventArgs e)
      {
        if (executionControl.PreviousControl != null) {
          Runtime.Focus(executionControl.PreviousControl);
        }
        executionControl.SetReentryToPreviousControl();
        Keyboard.KeyPut(EventDefs.EventZoom);
        this.ProcessKeys(true);
      }
    void Button__7_Enter (System.Object sender, System.EventArgs e)
      {
        executionControl.CurrentControl = (Control)(sender);
        if (executionControl.HasControlChanged()) {
          FormStack.Stack.MainHandlers.SetStatusMessage(string.Empty);
        }
      }
    void Button__7_Validated (System.Object sender, System.EventArgs e)
      {
        executionControl.PreviousControl = (Control)(this.Button__7);
        executionControl.CurrentControl = this.ActiveControl;
        executionControl.ExecuteFlow(this, (Control)(sender), this.ActiveControl);
      }
    /// <summary>
    /// Shared zoom routine; it refocuses the control recorded by the last Validated handler that
    /// ran.
    /// </summary>
    void Button__7_Click (System.Object sender, System.EventArgs e)
      {
        if (executionControl.PreviousControl != null) {
          Runtime.Focus(executionControl.PreviousControl);
        }
        executionControl.SetReentryToPreviousControl();
        Keyboard.KeyPut(EventDefs.EventZoom);
        this.ProcessKeys(true);
      }
    /// <summary>
    /// Space-key hint on entry to this check box.
    /// </summary>
    void CheckBoxVE_RozchCalk_Tak_Nie_P_Enter (System.Object sender, System.EventArgs e)
      {
        executionControl.CurrentControl = (Control)(sender);
        if (executionControl.HasControlChanged()) {
          FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
        }
      }
    /// <summary>
    /// Focus bookkeeping and flow call only.
    /// </summary>
    void CheckBoxVE_RozchCalk_Tak_Nie_P_Validated (System.Object sender, System.EventArgs e)
      {
        executionControl.PreviousControl = (Control)(this.CheckBoxVE_RozchCalk_Tak_Nie_P);
        executionControl.CurrentControl = this.ActiveControl;
        executionControl.ExecuteFlow(this, (Control)(sender), this.ActiveControl);
      }
    void CheckBoxVE_RozchCalk_Tak_Nie_P_CheckedChanged (System.Object sender, System.EventArgs e)
      {
        // VE_RozchCalk.Tak_Nie_P takes Checked on each change. Nothing here adjusts VE_RozchCz
        // when it does, so both can be true at once.
        VE_RozchCalk.Tak_Nie_P = ((CheckBox)(this.CheckBoxVE_RozchCalk_Tak_Nie_P)).Checked;
      }
    void Button__8_Enter (System.Object sender, System.EventArgs e)
      {
        executionControl.CurrentControl = (Control)(sender);
        if (executionControl.HasControlChanged()) {
          FormStack.Stack.MainHandlers.SetStatusMessage(string.Empty);
        }
      }
    void Button__8_Validated (System.Object sender, System.EventArgs e)
      {
        executionControl.PreviousControl = (Control)(this.Button__8);
        executionControl.CurrentControl = this.ActiveControl;
        executionControl.ExecuteFlow(this, (Control)(sender), this.ActiveControl);
      }
    /// <summary>
    /// Shared zoom routine.
    /// </summary>
    void Button__8_Click (System.Object sender, System.EventArgs e)
      {
        if (executionControl.PreviousControl != null) {
          Runtime.Focus(executionControl.PreviousControl);
        }
        executionControl.SetReentryToPreviousControl();
        Keyboard.KeyPut(EventDefs.EventZoom);
        this.ProcessKeys(true);
      }
    void Button__9_Enter (System.Object sender, System.EventArgs e)
      {
        executionControl.CurrentControl = (Control)(sender);
        if (executionControl.HasControlChanged()) {
          FormStack.Stack.MainHandlers.SetStatusMessage(string.Empty);
        }
      }
    void Button__9_Validated (System.Object sender, System.EventArgs e)
      {
        executionControl.PreviousControl = (Control)(this.Button__9);
        executionControl.CurrentControl = this.ActiveControl;
        executionControl.ExecuteFlow(this, (Control)(sender), this.ActiveControl);
      }
    /// <summary>
    /// Shared zoom routine, identical to the others.
    /// </summary>
    void Button__9_Click (System.Object sender, System.EventArgs e)
      {
        if (executionControl.PreviousControl != null) {
          Runtime.Focus(executionControl.PreviousControl);
        }
        executionControl.SetReentryToPreviousControl();
        Keyboard.KeyPut(EventDefs.EventZoom);
        this.ProcessKeys(true);
      }
    /// <summary>
    /// Space-key hint on entry.
    /// </summary>
    void CheckBoxVE_RozchCz_Tak_Nie_P_Enter (System.Object sender, System.EventArgs e)
      {
        executionControl.CurrentControl = (Control)(sender);
        if (executionControl.HasControlChanged()) {
          FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
        }
      }
    /// <summary>
    /// Records this check box as PreviousControl before ExecuteFlow.
    /// </summary>
    void CheckBoxVE_RozchCz_Tak_Nie_P_Validated (System.Object sender, System.EventArgs e)
      {
        executionControl.PreviousControl = (Control)(this.CheckBoxVE_RozchCz_Tak_Nie_P);
        executionControl.CurrentControl = this.ActiveControl;
        executionControl.ExecuteFlow(this, (Control)(sender), this.ActiveControl);
      }
    void CheckBoxVE_RozchCz_Tak_Nie_P_CheckedChanged (System.Object sender, System.EventArgs e)
      {
        // VE_RozchCz.Tak_Nie_P follows Checked on every change, set separately from VE_RozchCalk.
        VE_RozchCz.Tak_Nie_P = ((CheckBox)(this.CheckBoxVE_RozchCz_Tak_Nie_P)).Checked;
      }
    void Button__10_Enter (System.Object sender, System.EventArgs e)
      {
        executionControl.CurrentControl = (Control)(sender);
        if (executionControl.HasControlChanged()) {
          FormStack.Stack.MainHandlers.SetStatusMessage(string.Empty);
        }
      }
    /// <summary>
    /// Leaving this button makes it PreviousControl.
    /// </summary>
    void Button__10_Validated (System.Object sender, System.EventArgs e)
      {
        executionControl.PreviousControl = (Control)(this.Button__10);
        executionControl.CurrentControl = this.ActiveControl;
        executionControl.ExecuteFlow(this, (Control)(sender), this.ActiveControl);
      }
    /// <summary>
    /// Shared zoom routine.
    /// </summary>
    void Button__10_Click (System.Object sender, System.EventArgs e)
      {
        if (executionControl.PreviousControl != null) {
          Runtime.Focus(executionControl.PreviousControl);
        }
        executionControl.SetReentryToPreviousControl();
        Keyboard.KeyPut(EventDefs.EventZoom);
        this.ProcessKeys(true);
      }
    void Button__11_Enter (System.Object sender, System.EventArgs e)
      {
        executionControl.CurrentControl = (Control)(sender);
        if (executionControl.HasControlChanged()) {
          FormStack.Stack.MainHandlers.SetStatusMessage(string.Empty);
        }
      }
    /// <summary>
    /// Leaving the last button also records itself as PreviousControl and runs the flow.
    /// </summary>
    void Button__11_Validated (System.Object sender, System.EventArgs e)
      {
        executionControl.PreviousControl = (Control)(this.Button__11);
        executionControl.CurrentControl = this.ActiveControl;
        executionControl.ExecuteFlow(this, (Control)(sender), this.ActiveControl);
      }
    /// <summary>
    /// The last copy of the shared click routine. Refocusing PreviousControl first is what sends
    /// the zoom to the field the user left rather than to this button.
    /// </summary>
    void Button__11_Click (System.Object sender, System.EventArgs e)
      {
        if (executionControl.PreviousControl != null) {
          Runtime.Focus(executionControl.PreviousControl);
        }
        executionControl.SetReentryToPreviousControl();
        Keyboard.KeyPut(EventDefs.EventZoom);
        this.ProcessKeys(true);
      }
  }
}
