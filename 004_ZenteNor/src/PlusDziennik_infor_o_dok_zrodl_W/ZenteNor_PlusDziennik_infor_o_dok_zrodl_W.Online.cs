/*
 * Handles focus, validation and value-change events for a form whose edit fields, radio panel,
 * option check boxes and numbered buttons feed backing fields and one shared executionControl
 * object. Each Enter handler records the sender as CurrentControl and sets the status line only
 * when executionControl.HasControlChanged reports a change. Each Validated handler may copy the
 * control's value into its backing field, then records itself as PreviousControl, takes
 * CurrentControl from ActiveControl and calls ExecuteFlow. Check boxes and the radio panel store
 * their value on every change instead, and each button click refocuses PreviousControl, queues
 * EventZoom and runs ProcessKeys(true).
 */
namespace ZenteNor.PlusDziennik_infor_o_dok_zrodl_W
{
   using System;
   using System.Collections;
   using KMPRuntime.Lang;
   using KMPRuntime.UI;

   public partial class Online : System.Windows.Forms.Form
   {
      /// <summary>
      /// Stores the field's text in qTypOD.SySlownik only when all four checks pass: BindControls
      /// is on, the field is enabled, it is not read-only and IsUserModified is true. A disabled,
      /// read-only or unmodified field leaves qTypOD as it was. The bookkeeping and ExecuteFlow
      /// below run in every case, so the flow runs even when nothing was stored.
      /// </summary>
      private void EditqTypOD_SySlownik_Validated(object sender, System.EventArgs e)
      {
         if (this.executionControl.BindControls && this.EditqTypOD_SySlownik.Enabled && !this.EditqTypOD_SySlownik.ReadOnly && this.EditqTypOD_SySlownik.IsUserModified)
         {
            qTypOD.SySlownik = EditqTypOD_SySlownik.Text;
         }
         // PreviousControl is set before ExecuteFlow runs. The button click handlers read it later
         // to send focus back to this field.
         this.executionControl.PreviousControl = this.EditqTypOD_SySlownik;
         // CurrentControl takes the form's ActiveControl, not sender. It therefore names whichever
         // control the form reports as active at this moment, not the one being validated.
         this.executionControl.CurrentControl = this.ActiveControl;
         // ExecuteFlow gets the form, the control being validated and the active control, in that
         // order.
         this.executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
      }

      /// <summary>
      /// Records this field as CurrentControl and then asks HasControlChanged. Only a counted
      /// change clears the status line to an empty message. An Enter that is not counted as a
      /// change keeps whatever status text is already shown.
      /// </summary>
      private void EditqTypDO_SySlownik_Enter(object sender, System.EventArgs e)
      {
         // The assignment comes first, so HasControlChanged is asked only after this control has
         // been recorded.
         this.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
         if ( this.executionControl.HasControlChanged() )
         {
            KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
         }
      }

      /// <summary>
      /// Applies the same four-part guard as the qTypOD field but writes into qTypDO.SySlownik.
      /// Nothing in these handlers checks one SySlownik value against the other.
      /// </summary>
      private void EditqTypDO_SySlownik_Validated(object sender, System.EventArgs e)
      {
         if (this.executionControl.BindControls && this.EditqTypDO_SySlownik.Enabled && !this.EditqTypDO_SySlownik.ReadOnly && this.EditqTypDO_SySlownik.IsUserModified)
         {
            qTypDO.SySlownik = this.EditqTypDO_SySlownik.Text;
         }
         this.executionControl.PreviousControl = this.EditqTypDO_SySlownik;
         this.executionControl.CurrentControl = this.ActiveControl;
         this.executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
      }

      /// <summary>
      /// Same Enter pattern as the text fields: records the date editor as CurrentControl and
      /// clears the status line only when HasControlChanged reports a change.
      /// </summary>
      private void EditqDzOD_Data_Enter(object sender, System.EventArgs e)
      {
         this.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
         if ( this.executionControl.HasControlChanged() )
         {
            KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
         }
      }

      /// <summary>
      /// Copies the editor's Value, not its Text, into qDzOD.Data, so the stored item is whatever
      /// typed value the date editor exposes. The copy is under the same four-part guard, and focus
      /// bookkeeping and ExecuteFlow follow whether or not the value was stored.
      /// </summary>
      private void EditqDzOD_Data_Validated(object sender, System.EventArgs e)
      {
         if (this.executionControl.BindControls && this.EditqDzOD_Data.Enabled && !this.EditqDzOD_Data.ReadOnly && this.EditqDzOD_Data.IsUserModified)
         {
            qDzOD.Data = this.EditqDzOD_Data.Value;
         }
         this.executionControl.PreviousControl = this.EditqDzOD_Data;
         this.executionControl.CurrentControl = this.ActiveControl;
         this.executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
      }

      /// <summary>
      /// Enter handler for the second date editor. It follows the same record-then-check order as
      /// the other fields.
      /// </summary>
      private void EditqDzDO_Data_Enter(object sender, System.EventArgs e)
      {
         this.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
         if ( this.executionControl.HasControlChanged() )
         {
            KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
         }
      }

      /// <summary>
      /// Mirrors the qDzOD handler: the guarded copy writes the editor's Value into qDzDO.Data, and
      /// the flow is always run afterwards.
      /// </summary>
      private void EditqDzDO_Data_Validated(object sender, System.EventArgs e)
      {
         if (this.executionControl.BindControls && this.EditqDzDO_Data.Enabled && !this.EditqDzDO_Data.ReadOnly && this.EditqDzDO_Data.IsUserModified)
         {
            qDzDO.Data = this.EditqDzDO_Data.Value;
         }
         this.executionControl.PreviousControl = this.EditqDzDO_Data;
         this.executionControl.CurrentControl = this.ActiveControl;
         this.executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
      }

      /// <summary>
      /// Records the symbol field as CurrentControl. Only a change counted by HasControlChanged
      /// clears the status line.
      /// </summary>
      private void EditqSymbDokOD_SY_dokumentu_Z_Enter(object sender, System.EventArgs e)
      {
         this.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
         if ( this.executionControl.HasControlChanged() )
         {
            KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
         }
      }

      /// <summary>
      /// Copies the text into qSymbDokOD.SY_dokumentu_Z when binding is on and the field is
      /// enabled, writable and user-modified. A field that fails any check keeps the previous
      /// stored symbol.
      /// </summary>
      private void EditqSymbDokOD_SY_dokumentu_Z_Validated(object sender, System.EventArgs e)
      {
         if (this.executionControl.BindControls && this.EditqSymbDokOD_SY_dokumentu_Z.Enabled && !this.EditqSymbDokOD_SY_dokumentu_Z.ReadOnly && this.EditqSymbDokOD_SY_dokumentu_Z.IsUserModified)
         {
            qSymbDokOD.SY_dokumentu_Z = this.EditqSymbDokOD_SY_dokumentu_Z.Text;
         }
         this.executionControl.PreviousControl = this.EditqSymbDokOD_SY_dokumentu_Z;
         this.executionControl.CurrentControl = this.ActiveControl;
         this.executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
      }

      /// <summary>
      /// Enter handler for the second symbol field. Same pattern as the first one.
      /// </summary>
      private void EditqStmbDokDO_SY_dokumentu_Z_Enter(object sender, System.EventArgs e)
      {
         this.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
         if ( this.executionControl.HasControlChanged() )
         {
            KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
         }
      }

      /// <summary>
      /// Writes into qStmbDokDO.SY_dokumentu_Z, the partner of qSymbDokOD, under the same guard.
      /// The names differ by spelling and are used as they stand.
      /// </summary>
      private void EditqStmbDokDO_SY_dokumentu_Z_Validated(object sender, System.EventArgs e)
      {
         if (this.executionControl.BindControls && this.EditqStmbDokDO_SY_dokumentu_Z.Enabled && !this.EditqStmbDokDO_SY_dokumentu_Z.ReadOnly && this.EditqStmbDokDO_SY_dokumentu_Z.IsUserModified)
         {
            qStmbDokDO.SY_dokumentu_Z = this.EditqStmbDokDO_SY_dokumentu_Z.Text;
         }
         this.executionControl.PreviousControl = this.EditqStmbDokDO_SY_dokumentu_Z;
         this.executionControl.CurrentControl = this.ActiveControl;
         this.executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
      }

      /// <summary>
      /// Records the number editor as CurrentControl and clears the status line on a counted
      /// change.
      /// </summary>
      private void EditqNrDokOD_Enter(object sender, System.EventArgs e)
      {
         this.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
         if ( this.executionControl.HasControlChanged() )
         {
            KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
         }
      }

      /// <summary>
      /// Unlike the other edit fields, the guarded copy assigns qNrDokOD itself rather than a
      /// member of it. ExecuteFlow then runs as in every other Validated handler.
      /// </summary>
      private void EditqNrDokOD_Validated(object sender, System.EventArgs e)
      {
         if (this.executionControl.BindControls && this.EditqNrDokOD.Enabled && !this.EditqNrDokOD.ReadOnly && this.EditqNrDokOD.IsUserModified)
         {
            // The editor's Value is cast to Int32 before it is stored, so qNrDokOD always receives
            // an integer.
            qNrDokOD = (System.Int32)EditqNrDokOD.Value;
         }
         this.executionControl.PreviousControl = this.EditqNrDokOD;
         this.executionControl.CurrentControl = this.ActiveControl;
         this.executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
      }

      /// <summary>
      /// Enter handler for the second number editor. Same record-then-check order.
      /// </summary>
      private void EditqNrDokDO_Enter(object sender, System.EventArgs e)
      {
         this.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
         if ( this.executionControl.HasControlChanged() )
         {
            KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
         }
      }

      /// <summary>
      /// Same as the qNrDokOD handler, storing the cast Int32 in qNrDokDO only when all four guard
      /// checks pass.
      /// </summary>
      private void EditqNrDokDO_Validated(object sender, System.EventArgs e)
      {
         if (this.executionControl.BindControls && this.EditqNrDokDO.Enabled && !this.EditqNrDokDO.ReadOnly && this.EditqNrDokDO.IsUserModified)
         {
            qNrDokDO = (System.Int32)EditqNrDokDO.Value;
         }
         this.executionControl.PreviousControl = this.EditqNrDokDO;
         this.executionControl.CurrentControl = this.ActiveControl;
         this.executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
      }

      /// <summary>
      /// Records the radio panel as CurrentControl. On a counted change the status line is cleared,
      /// not given the Space hint that the check boxes show.
      /// </summary>
      private void RadioPanelVE_Porzadek_Enter(object sender, System.EventArgs e)
      {
         this.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
         if ( this.executionControl.HasControlChanged() )
         {
            KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
         }
      }

      /// <summary>
      /// Has no copy step. The panel's selection is already stored by its CheckedChanged handler,
      /// so validation only updates PreviousControl and CurrentControl and runs the flow.
      /// </summary>
      private void RadioPanelVE_Porzadek_Validated(object sender, System.EventArgs e)
      {
         this.executionControl.PreviousControl = this.RadioPanelVE_Porzadek;
         this.executionControl.CurrentControl = this.ActiveControl;
         this.executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
      }

      /// <summary>
      /// Writes the panel's Value into VE_Porzadek without checking BindControls, Enabled or
      /// ReadOnly. Every CheckedChanged the panel raises updates the field, whether or not focus
      /// ever leaves the panel.
      /// </summary>
      private void RadioPanelVE_Porzadek_CheckedChanged(object sender, System.EventArgs e)
      {
         VE_Porzadek = RadioPanelVE_Porzadek.Value;
      }

      /// <summary>
      /// On a counted control change the status line shows a Polish hint that Space toggles the
      /// option, instead of being cleared as for the edit fields.
      /// </summary>
      private void CheckBoxVE_ST_Tak_Nie_P_Enter(object sender, System.EventArgs e)
      {
         this.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
         if ( this.executionControl.HasControlChanged() )
         {
            KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
         }
      }

      /// <summary>
      /// Check boxes store their state in CheckedChanged, so this handler only does the focus
      /// bookkeeping and runs ExecuteFlow.
      /// </summary>
      private void CheckBoxVE_ST_Tak_Nie_P_Validated(object sender, System.EventArgs e)
      {
         this.executionControl.PreviousControl = this.CheckBoxVE_ST_Tak_Nie_P;
         this.executionControl.CurrentControl = this.ActiveControl;
         this.executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
      }

      /// <summary>
      /// Copies Checked into VE_ST.Tak_Nie_P on every change, with none of the guards the edit
      /// fields use. The stored value therefore follows the box even while it is disabled or
      /// read-only, if it raises the event.
      /// </summary>
      private void CheckBoxVE_ST_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
      {
         VE_ST.Tak_Nie_P = CheckBoxVE_ST_Tak_Nie_P.Checked;
      }

      /// <summary>
      /// Same as the other option boxes: the Space hint appears only when HasControlChanged reports
      /// a change.
      /// </summary>
      private void CheckBoxVE_WNP_Tak_Nie_P_Enter(object sender, System.EventArgs e)
      {
         this.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
         if ( this.executionControl.HasControlChanged() )
         {
            KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
         }
      }

      /// <summary>
      /// Bookkeeping and flow only. The box's state has already been stored by CheckedChanged.
      /// </summary>
      private void CheckBoxVE_WNP_Tak_Nie_P_Validated(object sender, System.EventArgs e)
      {
         this.executionControl.PreviousControl = this.CheckBoxVE_WNP_Tak_Nie_P;
         this.executionControl.CurrentControl = this.ActiveControl;
         this.executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
      }

      /// <summary>
      /// Stores Checked in VE_WNP.Tak_Nie_P as soon as it changes. Validation does not wait for
      /// this.
      /// </summary>
      private void CheckBoxVE_WNP_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
      {
         VE_WNP.Tak_Nie_P = CheckBoxVE_WNP_Tak_Nie_P.Checked;
      }

      /// <summary>
      /// Shows the Space toggle hint on a counted change of control.
      /// </summary>
      private void CheckBoxVE_Szeroki_Tak_Nie_P_Enter(object sender, System.EventArgs e)
      {
         this.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
         if ( this.executionControl.HasControlChanged() )
         {
            KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
         }
      }

      /// <summary>
      /// Records this box as PreviousControl so a later button click can return focus to it, then
      /// runs the flow.
      /// </summary>
      private void CheckBoxVE_Szeroki_Tak_Nie_P_Validated(object sender, System.EventArgs e)
      {
         this.executionControl.PreviousControl = this.CheckBoxVE_Szeroki_Tak_Nie_P;
         this.executionControl.CurrentControl = this.ActiveControl;
         this.executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
      }

      /// <summary>
      /// Unguarded write of Checked into VE_Szeroki.Tak_Nie_P on every change.
      /// </summary>
      private void CheckBoxVE_Szeroki_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
      {
         VE_Szeroki.Tak_Nie_P = CheckBoxVE_Szeroki_Tak_Nie_P.Checked;
      }

      /// <summary>
      /// Same Enter pattern as the other option boxes, with the Space hint.
      /// </summary>
      private void CheckBoxVE_Naglowki_Tak_Nie_P_Enter(object sender, System.EventArgs e)
      {
         this.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
         if ( this.executionControl.HasControlChanged() )
         {
            KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
         }
      }

      /// <summary>
      /// Bookkeeping and ExecuteFlow only. No value is copied here.
      /// </summary>
      private void CheckBoxVE_Naglowki_Tak_Nie_P_Validated(object sender, System.EventArgs e)
      {
         this.executionControl.PreviousControl = this.CheckBoxVE_Naglowki_Tak_Nie_P;
         this.executionControl.CurrentControl = this.ActiveControl;
         this.executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
      }

      /// <summary>
      /// Stores Checked in VE_Naglowki.Tak_Nie_P on every change.
      /// </summary>
      private void CheckBoxVE_Naglowki_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
      {
         VE_Naglowki.Tak_Nie_P = CheckBoxVE_Naglowki_Tak_Nie_P.Checked;
      }

      /// <summary>
      /// Same Enter pattern as the other option boxes, with the Space hint.
      /// </summary>
      private void CheckBoxVE_MilaroCal_Tak_Nie_P_Enter(object sender, System.EventArgs e)
      {
         this.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
         if ( this.executionControl.HasControlChanged() )
         {
            KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
         }
      }

      /// <summary>
      /// Bookkeeping and ExecuteFlow only. The value is already held in VE_MilaroCal.
      /// </summary>
      private void CheckBoxVE_MilaroCal_Tak_Nie_P_Validated(object sender, System.EventArgs e)
      {
         this.executionControl.PreviousControl = this.CheckBoxVE_MilaroCal_Tak_Nie_P;
         this.executionControl.CurrentControl = this.ActiveControl;
         this.executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
      }

      private void CheckBoxVE_MilaroCal_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
      {
         // VE_MilaroCal.Tak_Nie_P is written on every toggle, the same way as the other option boxes.
         VE_MilaroCal.Tak_Nie_P = CheckBoxVE_MilaroCal_Tak_Nie_P.Checked;
      }

      /// <summary>
      /// Buttons use the same Enter pattern as the edit fields: they record themselves as
      /// CurrentControl and clear the status line on a counted change.
      /// </summary>
      private void Button__Enter(object sender, System.EventArgs e)
      {
         this.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
         if ( this.executionControl.HasControlChanged() )
         {
            KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
         }
      }

      /// <summary>
      /// When focus leaves the button, the button itself becomes PreviousControl. A click on
      /// another button right after that would send focus back to this button rather than to a
      /// field.
      /// </summary>
      private void Button__Validated(object sender, System.EventArgs e)
      {
         this.executionControl.PreviousControl = this.Button_;
         this.executionControl.CurrentControl = this.ActiveControl;
         this.executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
      }

      /// <summary>
      /// Returns focus to the last validated control, marks re-entry to it, queues the zoom event
      /// and processes pending keys. Example: the user leaves EditqNrDokOD for this button.
      /// EditqNrDokOD_Validated has stored EditqNrDokOD in PreviousControl, so the click refocuses
      /// that editor before EventZoom is processed. If no control has been validated yet,
      /// PreviousControl is null and focus is not moved.
      /// </summary>
      private void Button__Click(object sender, System.EventArgs e)
      {
         // Focus is moved only when a previous control exists, since nothing has set
         // PreviousControl before the first validation.
         if ( this.executionControl.PreviousControl != null )
         {
            KMPRuntime.Lang.Runtime.Focus(this.executionControl.PreviousControl);
         }
         // Re-entry is set even when PreviousControl was null. The call itself does not depend on
         // the focus step above.
         this.executionControl.SetReentryToPreviousControl();
         // EventZoom is placed in the keyboard queue rather than handled here directly, so
         // ProcessKeys on the next line picks it up.
         KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
         // Processes the queued keys at once, so the zoom runs inside this click handler after
         // focus has been returned.
         ProcessKeys(true);
      }

      /// <summary>
      /// Same Enter pattern as the first button.
      /// </summary>
      private void Button__1_Enter(object sender, System.EventArgs e)
      {
         this.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
         if ( this.executionControl.HasControlChanged() )
         {
            KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
         }
      }

      /// <summary>
      /// The button records itself as PreviousControl when focus leaves it, like every other
      /// control on the form.
      /// </summary>
      private void Button__1_Validated(object sender, System.EventArgs e)
      {
         this.executionControl.PreviousControl = this.Button__1;
         this.executionControl.CurrentControl = this.ActiveControl;
         this.executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
      }

      /// <summary>
      /// Identical to Button__Click: refocus PreviousControl if set, set re-entry, queue EventZoom,
      /// process keys. Which field the zoom acts on depends only on PreviousControl, not on which
      /// button was clicked.
      /// </summary>
      private void Button__1_Click(object sender, System.EventArgs e)
      {
         if ( this.executionControl.PreviousControl != null )
         {
            KMPRuntime.Lang.Runtime.Focus(this.executionControl.PreviousControl);
         }
         this.executionControl.SetReentryToPreviousControl();
         KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
         ProcessKeys(true);
      }

      /// <summary>
      /// Same Enter pattern as the other option boxes, with the Space hint.
      /// </summary>
      private void CheckBoxVE_MilaroCz_Tak_Nie_P_Enter(object sender, System.EventArgs e)
      {
         this.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
         if ( this.executionControl.HasControlChanged() )
         {
            KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
         }
      }

      /// <summary>
      /// Bookkeeping and ExecuteFlow only.
      /// </summary>
      private void CheckBoxVE_MilaroCz_Tak_Nie_P_Validated(object sender, System.EventArgs e)
      {
         this.executionControl.PreviousControl = this.CheckBoxVE_MilaroCz_Tak_Nie_P;
         this.executionControl.CurrentControl = this.ActiveControl;
         this.executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
      }

      private void CheckBoxVE_MilaroCz_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
      {
         // VE_MilaroCz.Tak_Nie_P is written on every toggle, the same way as the other option boxes.
         VE_MilaroCz.Tak_Nie_P = CheckBoxVE_MilaroCz_Tak_Nie_P.Checked;
      }

      /// <summary>
      /// Same Enter pattern as the other buttons.
      /// </summary>
      private void Button__2_Enter(object sender, System.EventArgs e)
      {
         this.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
         if ( this.executionControl.HasControlChanged() )
         {
            KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
         }
      }

      /// <summary>
      /// Stores this button as PreviousControl when focus leaves it.
      /// </summary>
      private void Button__2_Validated(object sender, System.EventArgs e)
      {
         this.executionControl.PreviousControl = this.Button__2;
         this.executionControl.CurrentControl = this.ActiveControl;
         this.executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
      }

      /// <summary>
      /// Same sequence as the other button clicks. Refocusing PreviousControl comes before the key
      /// queue is processed.
      /// </summary>
      private void Button__2_Click(object sender, System.EventArgs e)
      {
         if ( this.executionControl.PreviousControl != null )
         {
            KMPRuntime.Lang.Runtime.Focus(this.executionControl.PreviousControl);
         }
         this.executionControl.SetReentryToPreviousControl();
         KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
         ProcessKeys(true);
      }

      /// <summary>
      /// Same Enter pattern as the other buttons.
      /// </summary>
      private void Button__3_Enter(object sender, System.EventArgs e)
      {
         this.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
         if ( this.executionControl.HasControlChanged() )
         {
            KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
         }
      }

      /// <summary>
      /// Stores this button as PreviousControl when focus leaves it.
      /// </summary>
      private void Button__3_Validated(object sender, System.EventArgs e)
      {
         this.executionControl.PreviousControl = this.Button__3;
         this.executionControl.CurrentControl = this.ActiveControl;
         this.executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
      }

      /// <summary>
      /// Same refocus, re-entry, EventZoom and ProcessKeys(true) sequence as the other buttons.
      /// </summary>
      private void Button__3_Click(object sender, System.EventArgs e)
      {
         if ( this.executionControl.PreviousControl != null )
         {
            KMPRuntime.Lang.Runtime.Focus(this.executionControl.PreviousControl);
         }
         this.executionControl.SetReentryToPreviousControl();
         KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
         ProcessKeys(true);
      }

      /// <summary>
      /// Shows the Space toggle hint on a counted change of control.
      /// </summary>
      private void CheckBoxVE_RozCal_Tak_Nie_P_Enter(object sender, System.EventArgs e)
      {
         this.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
         if ( this.executionControl.HasControlChanged() )
         {
            KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
         }
      }

      /// <summary>
      /// Bookkeeping and ExecuteFlow only. The value is stored by CheckedChanged.
      /// </summary>
      private void CheckBoxVE_RozCal_Tak_Nie_P_Validated(object sender, System.EventArgs e)
      {
         this.executionControl.PreviousControl = this.CheckBoxVE_RozCal_Tak_Nie_P;
         this.executionControl.CurrentControl = this.ActiveControl;
         this.executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
      }

      /// <summary>
      /// Stores Checked in VE_RozCal.Tak_Nie_P on every change, without guards.
      /// </summary>
      private void CheckBoxVE_RozCal_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
      {
         VE_RozCal.Tak_Nie_P = CheckBoxVE_RozCal_Tak_Nie_P.Checked;
      }

      /// <summary>
      /// Same Enter pattern as the other buttons.
      /// </summary>
      private void Button__4_Enter(object sender, System.EventArgs e)
      {
         this.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
         if ( this.executionControl.HasControlChanged() )
         {
            KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
         }
      }

      /// <summary>
      /// Stores this button as PreviousControl when focus leaves it.
      /// </summary>
      private void Button__4_Validated(object sender, System.EventArgs e)
      {
         this.executionControl.PreviousControl = this.Button__4;
         this.executionControl.CurrentControl = this.ActiveControl;
         this.executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
      }

      /// <summary>
      /// Same sequence as the other button clicks. A null PreviousControl skips only the refocus,
      /// not the zoom.
      /// </summary>
      private void Button__4_Click(object sender, System.EventArgs e)
      {
         if ( this.executionControl.PreviousControl != null )
         {
            KMPRuntime.Lang.Runtime.Focus(this.executionControl.PreviousControl);
         }
         this.executionControl.SetReentryToPreviousControl();
         KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
         ProcessKeys(true);
      }

      /// <summary>
      /// Same Enter pattern as the other buttons.
      /// </summary>
      private void Button__5_Enter(object sender, System.EventArgs e)
      {
         this.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
         if ( this.executionControl.HasControlChanged() )
         {
            KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
         }
      }

      /// <summary>
      /// Stores this button as PreviousControl when focus leaves it.
      /// </summary>
      private void Button__5_Validated(object sender, System.EventArgs e)
      {
         this.executionControl.PreviousControl = this.Button__5;
         this.executionControl.CurrentControl = this.ActiveControl;
         this.executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
      }

      /// <summary>
      /// Same refocus-then-zoom sequence as the other buttons.
      /// </summary>
      private void Button__5_Click(object sender, System.EventArgs e)
      {
         if ( this.executionControl.PreviousControl != null )
         {
            KMPRuntime.Lang.Runtime.Focus(this.executionControl.PreviousControl);
         }
         this.executionControl.SetReentryToPreviousControl();
         KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
         ProcessKeys(true);
      }

      /// <summary>
      /// Same Enter pattern as the other buttons.
      /// </summary>
      private void Button__6_Enter(object sender, System.EventArgs e)
      {
         this.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
         if ( this.executionControl.HasControlChanged() )
         {
            KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
         }
      }

      /// <summary>
      /// Stores this button as PreviousControl when focus leaves it.
      /// </summary>
      private void Button__6_Validated(object sender, System.EventArgs e)
      {
         this.executionControl.PreviousControl = this.Button__6;
         this.executionControl.CurrentControl = this.ActiveControl;
         this.executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
      }

      /// <summary>
      /// Same refocus-then-zoom sequence as the other buttons.
      /// </summary>
      private void Button__6_Click(object sender, System.EventArgs e)
      {
         if ( this.executionControl.PreviousControl != null )
         {
            KMPRuntime.Lang.Runtime.Focus(this.executionControl.PreviousControl);
         }
         this.executionControl.SetReentryToPreviousControl();
         KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
         ProcessKeys(true);
      }

      /// <summary>
      /// Same Enter pattern as the other buttons.
      /// </summary>
      private void Button__7_Enter(object sender, System.EventArgs e)
      {
         this.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
         if ( this.executionControl.HasControlChanged() )
         {
            KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
         }
      }

      /// <summary>
      /// Stores this button as PreviousControl when focus leaves it.
      /// </summary>
      private void Button__7_Validated(object sender, System.EventArgs e)
      {
         this.executionControl.PreviousControl = this.Button__7;
         this.executionControl.CurrentControl = this.ActiveControl;
         this.executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
      }

      /// <summary>
      /// Same refocus-then-zoom sequence as the other buttons.
      /// </summary>
      private void Button__7_Click(object sender, System.EventArgs e)
      {
         if ( this.executionControl.PreviousControl != null )
         {
            KMPRuntime.Lang.Runtime.Focus(this.executionControl.PreviousControl);
         }
         this.executionControl.SetReentryToPreviousControl();
         KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
         ProcessKeys(true);
      }

      /// <summary>
      /// Shows the Space toggle hint on a counted change of control.
      /// </summary>
      private void CheckBoxVE_RozCz_Tak_Nie_P_Enter(object sender, System.EventArgs e)
      {
         this.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
         if ( this.executionControl.HasControlChanged() )
         {
            KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
         }
      }

      /// <summary>
      /// Bookkeeping and ExecuteFlow only.
      /// </summary>
      private void CheckBoxVE_RozCz_Tak_Nie_P_Validated(object sender, System.EventArgs e)
      {
         this.executionControl.PreviousControl = this.CheckBoxVE_RozCz_Tak_Nie_P;
         this.executionControl.CurrentControl = this.ActiveControl;
         this.executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
      }

      /// <summary>
      /// Stores Checked in VE_RozCz.Tak_Nie_P on every change.
      /// </summary>
      private void CheckBoxVE_RozCz_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
      {
         VE_RozCz.Tak_Nie_P = CheckBoxVE_RozCz_Tak_Nie_P.Checked;
      }

      /// <summary>
      /// Shows the Space toggle hint on a counted change of control.
      /// </summary>
      private void CheckBoxVE_Przes_Tak_Nie_P_Enter(object sender, System.EventArgs e)
      {
         this.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
         if ( this.executionControl.HasControlChanged() )
         {
            KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
         }
      }

      /// <summary>
      /// Bookkeeping and ExecuteFlow only.
      /// </summary>
      private void CheckBoxVE_Przes_Tak_Nie_P_Validated(object sender, System.EventArgs e)
      {
         this.executionControl.PreviousControl = this.CheckBoxVE_Przes_Tak_Nie_P;
         this.executionControl.CurrentControl = this.ActiveControl;
         this.executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
      }

      /// <summary>
      /// Stores Checked in VE_Przes.Tak_Nie_P on every change.
      /// </summary>
      private void CheckBoxVE_Przes_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
      {
         VE_Przes.Tak_Nie_P = CheckBoxVE_Przes_Tak_Nie_P.Checked;
      }

      /// <summary>
      /// Same Enter pattern as the other buttons.
      /// </summary>
      private void Button__8_Enter(object sender, System.EventArgs e)
      {
         this.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
         if ( this.executionControl.HasControlChanged() )
         {
            KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
         }
      }

      /// <summary>
      /// Stores this button as PreviousControl when focus leaves it.
      /// </summary>
      private void Button__8_Validated(object sender, System.EventArgs e)
      {
         this.executionControl.PreviousControl = this.Button__8;
         this.executionControl.CurrentControl = this.ActiveControl;
         this.executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
      }

      /// <summary>
      /// Same refocus-then-zoom sequence as the other buttons.
      /// </summary>
      private void Button__8_Click(object sender, System.EventArgs e)
      {
         if ( this.executionControl.PreviousControl != null )
         {
            KMPRuntime.Lang.Runtime.Focus(this.executionControl.PreviousControl);
         }
         this.executionControl.SetReentryToPreviousControl();
         KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
         ProcessKeys(true);
      }

      /// <summary>
      /// Same Enter pattern as the other buttons.
      /// </summary>
      private void Button__9_Enter(object sender, System.EventArgs e)
      {
         this.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
         if ( this.executionControl.HasControlChanged() )
         {
            KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
         }
      }

      /// <summary>
      /// Stores this button as PreviousControl when focus leaves it.
      /// </summary>
      private void Button__9_Validated(object sender, System.EventArgs e)
      {
         this.executionControl.PreviousControl = this.Button__9;
         this.executionControl.CurrentControl = this.ActiveControl;
         this.executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
      }

      /// <summary>
      /// Same refocus-then-zoom sequence as the other buttons.
      /// </summary>
      private void Button__9_Click(object sender, System.EventArgs e)
      {
         if ( this.executionControl.PreviousControl != null )
         {
            KMPRuntime.Lang.Runtime.Focus(this.executionControl.PreviousControl);
         }
         this.executionControl.SetReentryToPreviousControl();
         KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
         ProcessKeys(true);
      }

      /// <summary>
      /// Unlike the other option boxes, this one clears the status line on a counted change instead
      /// of showing the Space toggle hint.
      /// </summary>
      private void CheckBoxVE_Odpisy_Tak_Nie_P_Enter(object sender, System.EventArgs e)
      {
         this.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
         if ( this.executionControl.HasControlChanged() )
         {
            KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
         }
      }

      /// <summary>
      /// Bookkeeping and ExecuteFlow only. The value is held in VE_Odpisy.
      /// </summary>
      private void CheckBoxVE_Odpisy_Tak_Nie_P_Validated(object sender, System.EventArgs e)
      {
         this.executionControl.PreviousControl = this.CheckBoxVE_Odpisy_Tak_Nie_P;
         this.executionControl.CurrentControl = this.ActiveControl;
         this.executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
      }

      /// <summary>
      /// Stores Checked in VE_Odpisy.Tak_Nie_P on every change, the same way as the other option
      /// boxes.
      /// </summary>
      private void CheckBoxVE_Odpisy_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
      {
         VE_Odpisy.Tak_Nie_P = CheckBoxVE_Odpisy_Tak_Nie_P.Checked;
      }

      /// <summary>
      /// Same Enter pattern as the other buttons.
      /// </summary>
      private void Button__10_Enter(object sender, System.EventArgs e)
      {
         this.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
         if ( this.executionControl.HasControlChanged() )
         {
            KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
         }
      }

      /// <summary>
      /// Stores this button as PreviousControl when focus leaves it.
      /// </summary>
      private void Button__10_Validated(object sender, System.EventArgs e)
      {
         this.executionControl.PreviousControl = this.Button__10;
         this.executionControl.CurrentControl = this.ActiveControl;
         this.executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
      }

      /// <summary>
      /// Same sequence as every other button click: refocus PreviousControl when set, set re-entry,
      /// queue EventZoom, then run ProcessKeys(true) so the zoom is handled before the click
      /// returns.
      /// </summary>
      private void Button__10_Click(object sender, System.EventArgs e)
      {
         if ( this.executionControl.PreviousControl != null )
         {
            KMPRuntime.Lang.Runtime.Focus(this.executionControl.PreviousControl);
         }
         this.executionControl.SetReentryToPreviousControl();
         KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
         ProcessKeys(true);
      }
   }
}
