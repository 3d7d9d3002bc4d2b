/*
 * Connects the focus and click events of the form's nineteen edit controls and eleven buttons to
 * one shared executionControl object, which holds the current and previous control and runs the
 * form's flow logic. Entering any control records it as current and clears the status message when
 * executionControl reports a change. When an edit control is validated, the user's entry is first
 * copied into its bound field. This happens only if binding is on and the control is enabled,
 * writable and modified by the user. The control is then recorded as previous, the newly active
 * control as current, and ExecuteFlow is called. Every button click returns focus to the recorded
 * previous control, if there is one, sets reentry to it and raises a zoom key event that
 * ProcessKeys handles in the same click.
 */
namespace ZenteNor.P_Drukowanie_etykiet_nowa {
    public partial class Wczytaj_mcRok : System.Windows.Forms.Form {
        /// <summary>
        /// Runs when the month field gains focus. The sender becomes CurrentControl before
        /// HasControlChanged is asked. The status line is emptied only when that call returns true,
        /// so a message shown earlier stays visible otherwise.
        /// </summary>
        private void Editv1Mies_Miesiac_Enter(System.Object sender, System.EventArgs e) {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged())
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// Runs after the month field has passed validation. Value is cast to Int32 and stored in
        /// v1Mies.Miesiac only when all four checks hold. If any check is false the field keeps its
        /// old value: for example, a month filled in by code and never touched by the user is not
        /// written back. The bookkeeping below runs in every case.
        /// </summary>
        private void Editv1Mies_Miesiac_Validated(System.Object sender, System.EventArgs e) {
            if (executionControl.BindControls && Editv1Mies_Miesiac.Enabled && !Editv1Mies_Miesiac.ReadOnly && Editv1Mies_Miesiac.IsUserModified) { v1Mies.Miesiac = (System.Int32)Editv1Mies_Miesiac.Value; }
            // PreviousControl is set to the field being left, and CurrentControl to whatever now
            // has focus, before ExecuteFlow runs. The flow call and any later button click can
            // then tell which control focus came from.
            executionControl.PreviousControl = (System.Windows.Forms.Control)Editv1Mies_Miesiac;
            executionControl.CurrentControl = this.ActiveControl;
            // ExecuteFlow receives three arguments in order: the form, the control that was just
            // validated (sender) and the control that now holds focus. The edit-control and button
            // Validated handlers in this file all end with this same call.
            executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Same entry bookkeeping as the month field: the year control becomes current, and the
        /// status line is emptied only when executionControl reports a change.
        /// </summary>
        private void Editv1Rok_Rok_Enter(System.Object sender, System.EventArgs e) {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged())
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// Stores the year into v1Rok.Rok as an Int32 under the same four conditions. A year that
        /// is shown but not edited by the user is left untouched in v1Rok, even if the control
        /// displays a different value.
        /// </summary>
        private void Editv1Rok_Rok_Validated(System.Object sender, System.EventArgs e) {
            if (executionControl.BindControls && Editv1Rok_Rok.Enabled && !Editv1Rok_Rok.ReadOnly && Editv1Rok_Rok.IsUserModified) { v1Rok.Rok = (System.Int32)Editv1Rok_Rok.Value; }
            // Recording the year control as previous before CurrentControl moves on keeps the pair
            // consistent for ExecuteFlow and for the button click handlers that refocus
            // PreviousControl.
            executionControl.PreviousControl = (System.Windows.Forms.Control)Editv1Rok_Rok;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Entry handler for the SyMod text field. It only updates the shared current-control state
        /// and may clear the status line. It writes no data.
        /// </summary>
        private void Editv1SyMod_Enter(System.Object sender, System.EventArgs e) {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged())
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// Unlike the numeric fields, v1SyMod is a plain field of the form that receives the
        /// control's Text as it is, with no conversion or trimming. An empty Text is stored as
        /// empty when the other conditions hold.
        /// </summary>
        private void Editv1SyMod_Validated(System.Object sender, System.EventArgs e) {
            if (executionControl.BindControls && Editv1SyMod.Enabled && !Editv1SyMod.ReadOnly && Editv1SyMod.IsUserModified) { v1SyMod = Editv1SyMod.Text; }
            executionControl.PreviousControl = (System.Windows.Forms.Control)Editv1SyMod;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// The OD and DO controls for SY_zakladu_Z each have their own Enter handler. Moving
        /// between the two therefore sets CurrentControl twice, and each entry is a separate chance
        /// to clear the status line.
        /// </summary>
        private void EditqZakOD_SY_zakladu_Z_Enter(System.Object sender, System.EventArgs e) {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged())
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// Writes the OD value into qZakOD.SY_zakladu_Z as an Int32. The matching DO control below
        /// writes to a separate record, qZakDO, so the two bounds are stored independently and
        /// nothing here compares them.
        /// </summary>
        private void EditqZakOD_SY_zakladu_Z_Validated(System.Object sender, System.EventArgs e) {
            if (executionControl.BindControls && EditqZakOD_SY_zakladu_Z.Enabled && !EditqZakOD_SY_zakladu_Z.ReadOnly && EditqZakOD_SY_zakladu_Z.IsUserModified) { qZakOD.SY_zakladu_Z = (System.Int32)EditqZakOD_SY_zakladu_Z.Value; }
            // The field is recorded as PreviousControl even when the write-back above was skipped.
            // Focus history is therefore kept for disabled, read-only or unmodified controls as
            // well.
            executionControl.PreviousControl = (System.Windows.Forms.Control)EditqZakOD_SY_zakladu_Z;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Entry for the DO counterpart of the SY_zakladu_Z range. Its bookkeeping is identical to
        /// the OD control.
        /// </summary>
        private void EditqZakDO_SY_zakladu_Z_Enter(System.Object sender, System.EventArgs e) {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged())
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// Stores the DO bound into qZakDO.SY_zakladu_Z with the same Int32 cast. Because only the
        /// control being left is written, editing OD alone never changes the DO record.
        /// </summary>
        private void EditqZakDO_SY_zakladu_Z_Validated(System.Object sender, System.EventArgs e) {
            if (executionControl.BindControls && EditqZakDO_SY_zakladu_Z.Enabled && !EditqZakDO_SY_zakladu_Z.ReadOnly && EditqZakDO_SY_zakladu_Z.IsUserModified) { qZakDO.SY_zakladu_Z = (System.Int32)EditqZakDO_SY_zakladu_Z.Value; }
            executionControl.PreviousControl = (System.Windows.Forms.Control)EditqZakDO_SY_zakladu_Z;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Entry handler for the OD KRST control. It records the sender as current before the
        /// change check.
        /// </summary>
        private void EditqKRSTOD_KRST_Enter(System.Object sender, System.EventArgs e) {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged())
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// Copies the OD KRST value into qKRSTOD.KRST as an Int32, only for a bound, enabled,
        /// writable and user-modified control. Otherwise the record keeps its previous number.
        /// </summary>
        private void EditqKRSTOD_KRST_Validated(System.Object sender, System.EventArgs e) {
            if (executionControl.BindControls && EditqKRSTOD_KRST.Enabled && !EditqKRSTOD_KRST.ReadOnly && EditqKRSTOD_KRST.IsUserModified) { qKRSTOD.KRST = (System.Int32)EditqKRSTOD_KRST.Value; }
            executionControl.PreviousControl = (System.Windows.Forms.Control)EditqKRSTOD_KRST;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Entry handler for the DO KRST control. It follows the same pattern as its OD partner.
        /// </summary>
        private void EditqKRSTDO_KRST_Enter(System.Object sender, System.EventArgs e) {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged())
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// Writes qKRSTDO.KRST from the DO control. The DO record is separate from qKRSTOD, so the
        /// two values can end up in any order relative to each other.
        /// </summary>
        private void EditqKRSTDO_KRST_Validated(System.Object sender, System.EventArgs e) {
            if (executionControl.BindControls && EditqKRSTDO_KRST.Enabled && !EditqKRSTDO_KRST.ReadOnly && EditqKRSTDO_KRST.IsUserModified) { qKRSTDO.KRST = (System.Int32)EditqKRSTDO_KRST.Value; }
            // PreviousControl becomes the DO KRST control. If a button is clicked next, its
            // handler returns focus here.
            executionControl.PreviousControl = (System.Windows.Forms.Control)EditqKRSTDO_KRST;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Entry handler for the OD NrInw text field. The form's next field also holds plain string
        /// state.
        /// </summary>
        private void EditqNrInwOD_Enter(System.Object sender, System.EventArgs e) {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged())
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// qNrInwOD is a form field assigned directly from Text, not a member of a record like the
        /// dictionary fields below. Renaming or retyping it affects only this line in this file.
        /// </summary>
        private void EditqNrInwOD_Validated(System.Object sender, System.EventArgs e) {
            if (executionControl.BindControls && EditqNrInwOD.Enabled && !EditqNrInwOD.ReadOnly && EditqNrInwOD.IsUserModified) { qNrInwOD = EditqNrInwOD.Text; }
            // The NrInw OD field is recorded as previous before ExecuteFlow, so the flow logic
            // sees it as the control just left.
            executionControl.PreviousControl = (System.Windows.Forms.Control)EditqNrInwOD;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Entry handler for the DO NrInw text field.
        /// </summary>
        private void EditqNrInwDO_Enter(System.Object sender, System.EventArgs e) {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged())
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// Stores the DO NrInw text in qNrInwDO under the same four guards. An unmodified box
        /// leaves qNrInwDO as it was.
        /// </summary>
        private void EditqNrInwDO_Validated(System.Object sender, System.EventArgs e) {
            if (executionControl.BindControls && EditqNrInwDO.Enabled && !EditqNrInwDO.ReadOnly && EditqNrInwDO.IsUserModified) { qNrInwDO = EditqNrInwDO.Text; }
            executionControl.PreviousControl = (System.Windows.Forms.Control)EditqNrInwDO;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Entry handler for the OD GrupaMaj dictionary field. The sender is recorded as
        /// CurrentControl.
        /// </summary>
        private void EditqGrupaMajOD_SySlownik_Enter(System.Object sender, System.EventArgs e) {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged())
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// The SySlownik member of qGrupaMajOD takes the control's Text. This and the other
        /// SySlownik controls store text rather than a cast Value.
        /// </summary>
        private void EditqGrupaMajOD_SySlownik_Validated(System.Object sender, System.EventArgs e) {
            if (executionControl.BindControls && EditqGrupaMajOD_SySlownik.Enabled && !EditqGrupaMajOD_SySlownik.ReadOnly && EditqGrupaMajOD_SySlownik.IsUserModified) { qGrupaMajOD.SySlownik = EditqGrupaMajOD_SySlownik.Text; }
            // PreviousControl and CurrentControl are updated in this order so that, when
            // ExecuteFlow runs, previous is the GrupaMaj OD field and current is its successor.
            executionControl.PreviousControl = (System.Windows.Forms.Control)EditqGrupaMajOD_SySlownik;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Entry handler for the DO GrupaMaj dictionary field.
        /// </summary>
        private void EditqGrupaMajDO_SySlownik_Enter(System.Object sender, System.EventArgs e) {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged())
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// Writes qGrupaMajDO.SySlownik from the DO control's Text. The OD record is not read or
        /// changed here.
        /// </summary>
        private void EditqGrupaMajDO_SySlownik_Validated(System.Object sender, System.EventArgs e) {
            if (executionControl.BindControls && EditqGrupaMajDO_SySlownik.Enabled && !EditqGrupaMajDO_SySlownik.ReadOnly && EditqGrupaMajDO_SySlownik.IsUserModified) { qGrupaMajDO.SySlownik = EditqGrupaMajDO_SySlownik.Text; }
            executionControl.PreviousControl = (System.Windows.Forms.Control)EditqGrupaMajDO_SySlownik;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Entry handler for the OD RodzMaj dictionary field.
        /// </summary>
        private void EditqRodzMajOD_SySlownik_Enter(System.Object sender, System.EventArgs e) {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged())
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// Copies Text into qRodzMajOD.SySlownik when binding is on and the user changed an
        /// enabled, writable control.
        /// </summary>
        private void EditqRodzMajOD_SySlownik_Validated(System.Object sender, System.EventArgs e) {
            if (executionControl.BindControls && EditqRodzMajOD_SySlownik.Enabled && !EditqRodzMajOD_SySlownik.ReadOnly && EditqRodzMajOD_SySlownik.IsUserModified) { qRodzMajOD.SySlownik = EditqRodzMajOD_SySlownik.Text; }
            // Focus history is recorded here so a button click can send focus back to the RodzMaj
            // OD field.
            executionControl.PreviousControl = (System.Windows.Forms.Control)EditqRodzMajOD_SySlownik;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Entry handler for the DO RodzMaj dictionary field.
        /// </summary>
        private void EditqRodzMajDO_SySlownik_Enter(System.Object sender, System.EventArgs e) {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged())
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// Copies Text into qRodzMajDO.SySlownik under the same guards as its OD partner.
        /// </summary>
        private void EditqRodzMajDO_SySlownik_Validated(System.Object sender, System.EventArgs e) {
            if (executionControl.BindControls && EditqRodzMajDO_SySlownik.Enabled && !EditqRodzMajDO_SySlownik.ReadOnly && EditqRodzMajDO_SySlownik.IsUserModified) { qRodzMajDO.SySlownik = EditqRodzMajDO_SySlownik.Text; }
            executionControl.PreviousControl = (System.Windows.Forms.Control)EditqRodzMajDO_SySlownik;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Entry handler for the OD SGW dictionary field. It shares the status-clearing rule with
        /// every other control.
        /// </summary>
        private void EditqSGWOD_SySlownik_Enter(System.Object sender, System.EventArgs e) {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged())
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// Stores the SGW OD text in qSGWOD.SySlownik. Nothing is written when BindControls is off,
        /// even if the user typed into the field.
        /// </summary>
        private void EditqSGWOD_SySlownik_Validated(System.Object sender, System.EventArgs e) {
            if (executionControl.BindControls && EditqSGWOD_SySlownik.Enabled && !EditqSGWOD_SySlownik.ReadOnly && EditqSGWOD_SySlownik.IsUserModified) { qSGWOD.SySlownik = EditqSGWOD_SySlownik.Text; }
            // The SGW OD control becomes PreviousControl, and ActiveControl becomes current before
            // the flow runs.
            executionControl.PreviousControl = (System.Windows.Forms.Control)EditqSGWOD_SySlownik;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Entry handler for the DO SGW dictionary field.
        /// </summary>
        private void EditqSGWDO_SySlownik_Enter(System.Object sender, System.EventArgs e) {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged())
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// Stores the SGW DO text in qSGWDO.SySlownik, independently of the OD value.
        /// </summary>
        private void EditqSGWDO_SySlownik_Validated(System.Object sender, System.EventArgs e) {
            if (executionControl.BindControls && EditqSGWDO_SySlownik.Enabled && !EditqSGWDO_SySlownik.ReadOnly && EditqSGWDO_SySlownik.IsUserModified) { qSGWDO.SySlownik = EditqSGWDO_SySlownik.Text; }
            executionControl.PreviousControl = (System.Windows.Forms.Control)EditqSGWDO_SySlownik;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Entry handler for the OD RodzDz dictionary field.
        /// </summary>
        private void EditqRodzDzOD_SySlownik_Enter(System.Object sender, System.EventArgs e) {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged())
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// Copies Text into qRodzDzOD.SySlownik when all four conditions hold. With IsUserModified
        /// false the stored value stays as it is.
        /// </summary>
        private void EditqRodzDzOD_SySlownik_Validated(System.Object sender, System.EventArgs e) {
            if (executionControl.BindControls && EditqRodzDzOD_SySlownik.Enabled && !EditqRodzDzOD_SySlownik.ReadOnly && EditqRodzDzOD_SySlownik.IsUserModified) { qRodzDzOD.SySlownik = EditqRodzDzOD_SySlownik.Text; }
            // The RodzDz OD field is recorded as previous before ExecuteFlow, which receives it as
            // sender.
            executionControl.PreviousControl = (System.Windows.Forms.Control)EditqRodzDzOD_SySlownik;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Entry handler for the DO RodzDz dictionary field.
        /// </summary>
        private void EditqRodzDzDO_SySlownik_Enter(System.Object sender, System.EventArgs e) {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged())
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// Copies Text into qRodzDzDO.SySlownik under the usual guards.
        /// </summary>
        private void EditqRodzDzDO_SySlownik_Validated(System.Object sender, System.EventArgs e) {
            if (executionControl.BindControls && EditqRodzDzDO_SySlownik.Enabled && !EditqRodzDzDO_SySlownik.ReadOnly && EditqRodzDzDO_SySlownik.IsUserModified) { qRodzDzDO.SySlownik = EditqRodzDzDO_SySlownik.Text; }
            executionControl.PreviousControl = (System.Windows.Forms.Control)EditqRodzDzDO_SySlownik;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Entry handler for the control named EditqTyoOD_SySlownik. The handler name follows that
        /// control name as it stands.
        /// </summary>
        private void EditqTyoOD_SySlownik_Enter(System.Object sender, System.EventArgs e) {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged())
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// Writes qTyoOD.SySlownik from the OD control. Its DO partner below writes qTypDO, so the
        /// OD and DO targets carry different names.
        /// </summary>
        private void EditqTyoOD_SySlownik_Validated(System.Object sender, System.EventArgs e) {
            if (executionControl.BindControls && EditqTyoOD_SySlownik.Enabled && !EditqTyoOD_SySlownik.ReadOnly && EditqTyoOD_SySlownik.IsUserModified) { qTyoOD.SySlownik = EditqTyoOD_SySlownik.Text; }
            executionControl.PreviousControl = (System.Windows.Forms.Control)EditqTyoOD_SySlownik;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Entry handler for the DO Typ dictionary field, the last edit control handled in this
        /// file.
        /// </summary>
        private void EditqTypDO_SySlownik_Enter(System.Object sender, System.EventArgs e) {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged())
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// Stores Text in qTypDO.SySlownik under the same guards as every other text field.
        /// </summary>
        private void EditqTypDO_SySlownik_Validated(System.Object sender, System.EventArgs e) {
            if (executionControl.BindControls && EditqTypDO_SySlownik.Enabled && !EditqTypDO_SySlownik.ReadOnly && EditqTypDO_SySlownik.IsUserModified) { qTypDO.SySlownik = EditqTypDO_SySlownik.Text; }
            // Once this last edit control is recorded as previous, a click on any of the buttons
            // below can return focus to it.
            executionControl.PreviousControl = (System.Windows.Forms.Control)EditqTypDO_SySlownik;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Buttons use the same entry bookkeeping as the edit controls. Focusing a button therefore
        /// also makes it CurrentControl and may clear the status line.
        /// </summary>
        private void Button__Enter(System.Object sender, System.EventArgs e) {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged())
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// Buttons have no bound value, so their Validated handler skips the write-back. It only
        /// records the button as previous and the active control as current, then runs ExecuteFlow.
        /// </summary>
        private void Button__Validated(System.Object sender, System.EventArgs e) {
            executionControl.PreviousControl = (System.Windows.Forms.Control)Button_;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }
        /// <summary>
        /// Replays a click as a zoom key event for the control recorded as previous. Focus moves
        /// only when PreviousControl is not null. With null, the reentry call, the key and
        /// ProcessKeys still run.
        /// </summary>
        private void Button__Click(System.Object sender, System.EventArgs e) {
            if (executionControl.PreviousControl != null) { KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl); }
            // Reentry is set after focus has been moved back and before the key is queued, so the
            // reentry setting is in place when the zoom event is processed.
            executionControl.SetReentryToPreviousControl();
            // EventZoom is put through KMPRuntime.Lang.Keyboard.KeyPut, and ProcessKeys(true) is
            // called right after, in the same click. The zoom request is raised as a key event
            // rather than handled directly in this handler.
            KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
            ProcessKeys(true);
        }

        /// <summary>
        /// Entry handler for Button__1, identical to the first button's.
        /// </summary>
        private void Button__1_Enter(System.Object sender, System.EventArgs e) {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged())
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// Button__1 records itself as previous without writing any data, then runs the flow.
        /// </summary>
        private void Button__1_Validated(System.Object sender, System.EventArgs e) {
            executionControl.PreviousControl = (System.Windows.Forms.Control)Button__1;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }
        /// <summary>
        /// Same zoom sequence as Button_. Which field gets zoomed depends only on PreviousControl
        /// at click time, not on which button was pressed.
        /// </summary>
        private void Button__1_Click(System.Object sender, System.EventArgs e) {
            if (executionControl.PreviousControl != null) { KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl); }
            executionControl.SetReentryToPreviousControl();
            KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
            ProcessKeys(true);
        }

        /// <summary>
        /// Entry handler for Button__2.
        /// </summary>
        private void Button__2_Enter(System.Object sender, System.EventArgs e) {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged())
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// Button__2 only updates focus history and runs ExecuteFlow.
        /// </summary>
        private void Button__2_Validated(System.Object sender, System.EventArgs e) {
            executionControl.PreviousControl = (System.Windows.Forms.Control)Button__2;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }
        /// <summary>
        /// Refocuses the recorded previous control when there is one, sets reentry, queues
        /// EventZoom and processes keys. The steps are the same as for every button.
        /// </summary>
        private void Button__2_Click(System.Object sender, System.EventArgs e) {
            if (executionControl.PreviousControl != null) { KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl); }
            executionControl.SetReentryToPreviousControl();
            KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
            ProcessKeys(true);
        }

        /// <summary>
        /// Entry handler for Button__3.
        /// </summary>
        private void Button__3_Enter(System.Object sender, System.EventArgs e) {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged())
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// Button__3 becomes PreviousControl when it is validated.
        /// </summary>
        private void Button__3_Validated(System.Object sender, System.EventArgs e) {
            executionControl.PreviousControl = (System.Windows.Forms.Control)Button__3;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }
        /// <summary>
        /// Same four-step zoom sequence. Keeping the null check ahead of Focus means a click before
        /// any control was validated still raises the zoom event.
        /// </summary>
        private void Button__3_Click(System.Object sender, System.EventArgs e) {
            if (executionControl.PreviousControl != null) { KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl); }
            executionControl.SetReentryToPreviousControl();
            KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
            ProcessKeys(true);
        }

        /// <summary>
        /// Entry handler for Button__4.
        /// </summary>
        private void Button__4_Enter(System.Object sender, System.EventArgs e) {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged())
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// Button__4 records itself as previous and runs the flow with the newly active control.
        /// </summary>
        private void Button__4_Validated(System.Object sender, System.EventArgs e) {
            executionControl.PreviousControl = (System.Windows.Forms.Control)Button__4;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }
        /// <summary>
        /// Zoom sequence for Button__4. It is identical to the other buttons, so a change to one
        /// usually belongs in all eleven.
        /// </summary>
        private void Button__4_Click(System.Object sender, System.EventArgs e) {
            if (executionControl.PreviousControl != null) { KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl); }
            executionControl.SetReentryToPreviousControl();
            KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
            ProcessKeys(true);
        }

        /// <summary>
        /// Entry handler for Button__5.
        /// </summary>
        private void Button__5_Enter(System.Object sender, System.EventArgs e) {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged())
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// Button__5 has no bound field, so only the focus bookkeeping and ExecuteFlow remain.
        /// </summary>
        private void Button__5_Validated(System.Object sender, System.EventArgs e) {
            executionControl.PreviousControl = (System.Windows.Forms.Control)Button__5;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }
        /// <summary>
        /// Zoom sequence for Button__5: optional refocus, reentry, EventZoom, ProcessKeys.
        /// </summary>
        private void Button__5_Click(System.Object sender, System.EventArgs e) {
            if (executionControl.PreviousControl != null) { KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl); }
            executionControl.SetReentryToPreviousControl();
            KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
            ProcessKeys(true);
        }

        /// <summary>
        /// Entry handler for Button__6.
        /// </summary>
        private void Button__6_Enter(System.Object sender, System.EventArgs e) {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged())
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// Button__6 records itself as previous before ExecuteFlow.
        /// </summary>
        private void Button__6_Validated(System.Object sender, System.EventArgs e) {
            executionControl.PreviousControl = (System.Windows.Forms.Control)Button__6;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }
        /// <summary>
        /// Zoom sequence for Button__6, in the same order as the other buttons.
        /// </summary>
        private void Button__6_Click(System.Object sender, System.EventArgs e) {
            if (executionControl.PreviousControl != null) { KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl); }
            executionControl.SetReentryToPreviousControl();
            KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
            ProcessKeys(true);
        }

        /// <summary>
        /// Entry handler for Button__7.
        /// </summary>
        private void Button__7_Enter(System.Object sender, System.EventArgs e) {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged())
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// Button__7 only updates PreviousControl and CurrentControl and runs the flow.
        /// </summary>
        private void Button__7_Validated(System.Object sender, System.EventArgs e) {
            executionControl.PreviousControl = (System.Windows.Forms.Control)Button__7;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }
        /// <summary>
        /// Zoom sequence for Button__7. The button itself is not passed anywhere; the target comes
        /// from PreviousControl.
        /// </summary>
        private void Button__7_Click(System.Object sender, System.EventArgs e) {
            if (executionControl.PreviousControl != null) { KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl); }
            executionControl.SetReentryToPreviousControl();
            KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
            ProcessKeys(true);
        }

        /// <summary>
        /// Entry handler for Button__8.
        /// </summary>
        private void Button__8_Enter(System.Object sender, System.EventArgs e) {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged())
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// Button__8 records itself as previous before ExecuteFlow.
        /// </summary>
        private void Button__8_Validated(System.Object sender, System.EventArgs e) {
            executionControl.PreviousControl = (System.Windows.Forms.Control)Button__8;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }
        /// <summary>
        /// Zoom sequence for Button__8, identical to the others.
        /// </summary>
        private void Button__8_Click(System.Object sender, System.EventArgs e) {
            if (executionControl.PreviousControl != null) { KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl); }
            executionControl.SetReentryToPreviousControl();
            KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
            ProcessKeys(true);
        }

        /// <summary>
        /// Entry handler for Button__9.
        /// </summary>
        private void Button__9_Enter(System.Object sender, System.EventArgs e) {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged())
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// Button__9 records itself as previous and runs the flow.
        /// </summary>
        private void Button__9_Validated(System.Object sender, System.EventArgs e) {
            executionControl.PreviousControl = (System.Windows.Forms.Control)Button__9;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }
        /// <summary>
        /// Zoom sequence for Button__9.
        /// </summary>
        private void Button__9_Click(System.Object sender, System.EventArgs e) {
            if (executionControl.PreviousControl != null) { KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl); }
            executionControl.SetReentryToPreviousControl();
            KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
            ProcessKeys(true);
        }

        /// <summary>
        /// Entry handler for Button__10, the last of the eleven buttons.
        /// </summary>
        private void Button__10_Enter(System.Object sender, System.EventArgs e) {
            executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged())
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
        /// <summary>
        /// Button__10 records itself as previous and hands the form, sender and active control to
        /// ExecuteFlow.
        /// </summary>
        private void Button__10_Validated(System.Object sender, System.EventArgs e) {
            executionControl.PreviousControl = (System.Windows.Forms.Control)Button__10;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow((System.Windows.Forms.Control)this, (System.Windows.Forms.Control)sender, this.ActiveControl);
        }
        /// <summary>
        /// Zoom sequence for Button__10. As with every button, the steps must keep this order:
        /// refocus, reentry, KeyPut, then ProcessKeys.
        /// </summary>
        private void Button__10_Click(System.Object sender, System.EventArgs e) {
            if (executionControl.PreviousControl != null) { KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl); }
            executionControl.SetReentryToPreviousControl();
            KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
            ProcessKeys(true);
        }
    }
}
