/*
 * Copies user edits from the editable cells of one row into fields of parentTask.tableDokPrzerz
 * and passes each finished edit to the task's flow logic. Enter handlers record the focused editor
 * as parentTask.executionControl.CurrentControl and empty the status message through the global
 * FormStack handlers when HasControlChanged returns true. Validated handlers write the editor's
 * Value or Text into the matching table field, then set PreviousControl and CurrentControl and
 * call ExecuteFlow. The executionControl object is the state all handlers share. Each Validated
 * handler sets both control references before ExecuteFlow runs, so the flow is called with current
 * focus positions.
 */
namespace ZenteNor.iBrows_150_211
{
    using System;
    using System.Windows.Forms;

    public partial class Browse_DokPrzerzTableRow : UserControl
    {
        /// <summary>
        /// Runs after the SyZak editor passes validation. Besides storing the value, it reports the
        /// focus move out of this cell to the flow logic. Reordering the three executionControl
        /// statements at the end would change which controls are recorded when ExecuteFlow is
        /// called.
        /// </summary>
        private void EdittableDokPrzerz_SyZak_SY_zakladu_Z_Validated(object sender, System.EventArgs e)
        {
            // All four guards must hold before the table is touched: BindControls must be on, and
            // the editor must be enabled, writable and flagged IsUserModified. Because &&
            // short-circuits, the editor's properties are not read at all when BindControls is
            // false. A value placed in a disabled or read-only cell, or one not flagged as
            // user-modified, never reaches the table.
            if (parentTask.executionControl.BindControls && EdittableDokPrzerz_SyZak_SY_zakladu_Z.Enabled && !EdittableDokPrzerz_SyZak_SY_zakladu_Z.ReadOnly && EdittableDokPrzerz_SyZak_SY_zakladu_Z.IsUserModified)
            {
                // Value is cast explicitly to Int32 to match the SY_zakladu_Z field. This handler
                // does no range check, so whatever the editor holds is written as it is.
                parentTask.tableDokPrzerz.SyZak.SY_zakladu_Z = (System.Int32)EdittableDokPrzerz_SyZak_SY_zakladu_Z.Value;
            }
            // PreviousControl names this editor explicitly. It is recorded whether or not the
            // guard allowed a write, so the flow hears about the focus move even for read-only or
            // untouched cells.
            parentTask.executionControl.PreviousControl = EdittableDokPrzerz_SyZak_SY_zakladu_Z;
            // CurrentControl comes from this row control's ActiveControl, the child that
            // ContainerControl tracks as active. It can be null when no child of this row is
            // active.
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            // ExecuteFlow receives the task, the validated sender and the active control, so the
            // flow can act on both the cell just validated and the active one. It runs on every
            // validation, not only after a write.
            parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
        }
        /// <summary>
        /// Runs when focus enters the SyStan Konto_anal_ editor. It changes no table data, only the
        /// execution control's focus record and possibly the status line.
        /// </summary>
        private void EdittableDokPrzerz_SyStan_Konto_anal__Enter(object sender, System.EventArgs e)
        {
            // The cast assumes the handler is attached to a Control's Enter event; any other
            // sender would throw InvalidCastException. CurrentControl is set before
            // HasControlChanged is called, so the check runs with the entered control already
            // recorded.
            parentTask.executionControl.CurrentControl = (Control)sender;
            // The status message is emptied only when HasControlChanged returns true. Entering a
            // cell without that result leaves any earlier message on screen.
            if (parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// Applies the same write-then-report sequence as the SyZak handler to the SyStan
        /// Konto_anal_ editor.
        /// </summary>
        private void EdittableDokPrzerz_SyStan_Konto_anal__Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableDokPrzerz_SyStan_Konto_anal_.Enabled && !EdittableDokPrzerz_SyStan_Konto_anal_.ReadOnly && EdittableDokPrzerz_SyStan_Konto_anal_.IsUserModified)
            {
                // SyStan, SyMod, PartSyStan and PartSyMod each have their own Konto_anal_. Each
                // editor therefore writes a separate field, even though the member name repeats.
                parentTask.tableDokPrzerz.SyStan.Konto_anal_ = (System.Int32)EdittableDokPrzerz_SyStan_Konto_anal_.Value;
            }
            parentTask.executionControl.PreviousControl = EdittableDokPrzerz_SyStan_Konto_anal_;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
        }
        /// <summary>
        /// Enter handler for the SyMod account cell. It is identical to the other Enter handlers,
        /// so any change to the status-clearing rule must be repeated in each copy.
        /// </summary>
        private void EdittableDokPrzerz_SyMod_Konto_anal__Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// Example trace: with BindControls true and the cell enabled, writable and user-modified
        /// holding 1234, SyMod.Konto_anal_ becomes 1234. If IsUserModified is false, the field
        /// keeps its earlier value, but PreviousControl, CurrentControl and ExecuteFlow are still
        /// updated.
        /// </summary>
        private void EdittableDokPrzerz_SyMod_Konto_anal__Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableDokPrzerz_SyMod_Konto_anal_.Enabled && !EdittableDokPrzerz_SyMod_Konto_anal_.ReadOnly && EdittableDokPrzerz_SyMod_Konto_anal_.IsUserModified)
            {
                parentTask.tableDokPrzerz.SyMod.Konto_anal_ = (System.Int32)EdittableDokPrzerz_SyMod_Konto_anal_.Value;
            }
            parentTask.executionControl.PreviousControl = EdittableDokPrzerz_SyMod_Konto_anal_;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
        }
        /// <summary>
        /// Enter handler for the WPBrutto summary cell, with the same focus bookkeeping as the
        /// other Enter handlers.
        /// </summary>
        private void EdittableDokPrzerz_WPBrutto_S_Podsumowanie_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// Validated handler for the WPBrutto summary cell. It follows the same guard and reporting
        /// steps as the integer cells.
        /// </summary>
        private void EdittableDokPrzerz_WPBrutto_S_Podsumowanie_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableDokPrzerz_WPBrutto_S_Podsumowanie.Enabled && !EdittableDokPrzerz_WPBrutto_S_Podsumowanie.ReadOnly && EdittableDokPrzerz_WPBrutto_S_Podsumowanie.IsUserModified)
            {
                // Unlike the integer cells, Value is assigned without a cast, so S_Podsumowanie
                // must accept the type of this editor's Value property as it stands.
                parentTask.tableDokPrzerz.WPBrutto.S_Podsumowanie = EdittableDokPrzerz_WPBrutto_S_Podsumowanie.Value;
            }
            parentTask.executionControl.PreviousControl = EdittableDokPrzerz_WPBrutto_S_Podsumowanie;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
        }
        /// <summary>
        /// Enter handler for the UmNarast summary cell. It records the sender and may empty the
        /// status message.
        /// </summary>
        private void EdittableDokPrzerz_UmNarast_S_Podsumowanie_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// Validated handler for the UmNarast summary cell. It writes only when all four guards
        /// pass.
        /// </summary>
        private void EdittableDokPrzerz_UmNarast_S_Podsumowanie_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableDokPrzerz_UmNarast_S_Podsumowanie.Enabled && !EdittableDokPrzerz_UmNarast_S_Podsumowanie.ReadOnly && EdittableDokPrzerz_UmNarast_S_Podsumowanie.IsUserModified)
            {
                // WPBrutto and UmNarast each have their own S_Podsumowanie. Each one here is
                // written only by its own editor, again with Value assigned directly.
                parentTask.tableDokPrzerz.UmNarast.S_Podsumowanie = EdittableDokPrzerz_UmNarast_S_Podsumowanie.Value;
            }
            parentTask.executionControl.PreviousControl = EdittableDokPrzerz_UmNarast_S_Podsumowanie;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
        }
        /// <summary>
        /// Enter handler for the WskPrzerz cell. It only updates the execution control's focus
        /// record.
        /// </summary>
        private void EdittableDokPrzerz_WskPrzerz_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// Validated handler for WskPrzerz. Unlike the numeric cells, it reads the editor's Text.
        /// </summary>
        private void EdittableDokPrzerz_WskPrzerz_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableDokPrzerz_WskPrzerz.Enabled && !EdittableDokPrzerz_WskPrzerz.ReadOnly && EdittableDokPrzerz_WskPrzerz.IsUserModified)
            {
                // The text is stored through WskPrzerz_String rather than a typed field. Any
                // conversion from the string is left to that property.
                parentTask.tableDokPrzerz.WskPrzerz_String = EdittableDokPrzerz_WskPrzerz.Text;
            }
            parentTask.executionControl.PreviousControl = EdittableDokPrzerz_WskPrzerz;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
        }
        /// <summary>
        /// Enter handler for the first NrFabr text cell, under Tresc1.
        /// </summary>
        private void EdittableDokPrzerz_Tresc1_NrFabr_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// Validated handler for Tresc1 NrFabr, with the same guard, write and flow steps as the
        /// others.
        /// </summary>
        private void EdittableDokPrzerz_Tresc1_NrFabr_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableDokPrzerz_Tresc1_NrFabr.Enabled && !EdittableDokPrzerz_Tresc1_NrFabr.ReadOnly && EdittableDokPrzerz_Tresc1_NrFabr.IsUserModified)
            {
                // The raw Text goes into Tresc1.NrFabr with no trimming or length check in this
                // handler.
                parentTask.tableDokPrzerz.Tresc1.NrFabr = EdittableDokPrzerz_Tresc1_NrFabr.Text;
            }
            parentTask.executionControl.PreviousControl = EdittableDokPrzerz_Tresc1_NrFabr;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
        }
        /// <summary>
        /// Enter handler for the second NrFabr cell, under Tresc2.
        /// </summary>
        private void EdittableDokPrzerz_Tresc2_NrFabr_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// Validated handler for Tresc2 NrFabr. It mirrors the Tresc1 handler but targets a
        /// separate field.
        /// </summary>
        private void EdittableDokPrzerz_Tresc2_NrFabr_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableDokPrzerz_Tresc2_NrFabr.Enabled && !EdittableDokPrzerz_Tresc2_NrFabr.ReadOnly && EdittableDokPrzerz_Tresc2_NrFabr.IsUserModified)
            {
                // Tresc1 and Tresc2 hold separate NrFabr fields. Each editor must stay wired to
                // its own handler, or one field would receive the other's text.
                parentTask.tableDokPrzerz.Tresc2.NrFabr = EdittableDokPrzerz_Tresc2_NrFabr.Text;
            }
            parentTask.executionControl.PreviousControl = EdittableDokPrzerz_Tresc2_NrFabr;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
        }
        /// <summary>
        /// Enter handler for the PartKRST cell.
        /// </summary>
        private void EdittableDokPrzerz_PartKRST_KRST_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// Validated handler for the PartKRST cell. It stores an integer only after the four guards
        /// pass.
        /// </summary>
        private void EdittableDokPrzerz_PartKRST_KRST_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableDokPrzerz_PartKRST_KRST.Enabled && !EdittableDokPrzerz_PartKRST_KRST.ReadOnly && EdittableDokPrzerz_PartKRST_KRST.IsUserModified)
            {
                // KRST takes the editor's Value through an explicit Int32 cast, the same
                // conversion the other integer cells use.
                parentTask.tableDokPrzerz.PartKRST.KRST = (System.Int32)EdittableDokPrzerz_PartKRST_KRST.Value;
            }
            parentTask.executionControl.PreviousControl = EdittableDokPrzerz_PartKRST_KRST;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
        }
        /// <summary>
        /// Enter handler for the PartNrInw index cell.
        /// </summary>
        private void EdittableDokPrzerz_PartNrInw_S_Indeks_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// Validated handler for the PartNrInw index cell. It is read as text, not as a number.
        /// </summary>
        private void EdittableDokPrzerz_PartNrInw_S_Indeks_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableDokPrzerz_PartNrInw_S_Indeks.Enabled && !EdittableDokPrzerz_PartNrInw_S_Indeks.ReadOnly && EdittableDokPrzerz_PartNrInw_S_Indeks.IsUserModified)
            {
                // S_Indeks receives the editor's Text unchanged; this handler does no parsing.
                parentTask.tableDokPrzerz.PartNrInw.S_Indeks = EdittableDokPrzerz_PartNrInw_S_Indeks.Text;
            }
            parentTask.executionControl.PreviousControl = EdittableDokPrzerz_PartNrInw_S_Indeks;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
        }
        /// <summary>
        /// Enter handler for the PartSyZak cell, separate from the SyZak cell handled at the top.
        /// </summary>
        private void EdittableDokPrzerz_PartSyZak_SY_zakladu_Z_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// Writes PartSyZak.SY_zakladu_Z, a field distinct from SyZak.SY_zakladu_Z, using the same
        /// Int32 cast and guards.
        /// </summary>
        private void EdittableDokPrzerz_PartSyZak_SY_zakladu_Z_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableDokPrzerz_PartSyZak_SY_zakladu_Z.Enabled && !EdittableDokPrzerz_PartSyZak_SY_zakladu_Z.ReadOnly && EdittableDokPrzerz_PartSyZak_SY_zakladu_Z.IsUserModified)
            {
                parentTask.tableDokPrzerz.PartSyZak.SY_zakladu_Z = (System.Int32)EdittableDokPrzerz_PartSyZak_SY_zakladu_Z.Value;
            }
            parentTask.executionControl.PreviousControl = EdittableDokPrzerz_PartSyZak_SY_zakladu_Z;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
        }
        /// <summary>
        /// Enter handler for the PartSyStan account cell.
        /// </summary>
        private void EdittableDokPrzerz_PartSyStan_Konto_anal__Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// Validated handler for the PartSyStan account cell. It writes PartSyStan.Konto_anal_ as
        /// an Int32 when the guards pass, then reports the focus move.
        /// </summary>
        private void EdittableDokPrzerz_PartSyStan_Konto_anal__Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableDokPrzerz_PartSyStan_Konto_anal_.Enabled && !EdittableDokPrzerz_PartSyStan_Konto_anal_.ReadOnly && EdittableDokPrzerz_PartSyStan_Konto_anal_.IsUserModified)
            {
                parentTask.tableDokPrzerz.PartSyStan.Konto_anal_ = (System.Int32)EdittableDokPrzerz_PartSyStan_Konto_anal_.Value;
            }
            parentTask.executionControl.PreviousControl = EdittableDokPrzerz_PartSyStan_Konto_anal_;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
        }
        /// <summary>
        /// Enter handler for the PartSyMod account cell.
        /// </summary>
        private void EdittableDokPrzerz_PartSyMod_Konto_anal__Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// Validated handler for the PartSyMod account cell. It writes PartSyMod.Konto_anal_ under
        /// the same rules and then calls ExecuteFlow.
        /// </summary>
        private void EdittableDokPrzerz_PartSyMod_Konto_anal__Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableDokPrzerz_PartSyMod_Konto_anal_.Enabled && !EdittableDokPrzerz_PartSyMod_Konto_anal_.ReadOnly && EdittableDokPrzerz_PartSyMod_Konto_anal_.IsUserModified)
            {
                parentTask.tableDokPrzerz.PartSyMod.Konto_anal_ = (System.Int32)EdittableDokPrzerz_PartSyMod_Konto_anal_.Value;
            }
            parentTask.executionControl.PreviousControl = EdittableDokPrzerz_PartSyMod_Konto_anal_;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
        }
        /// <summary>
        /// Enter handler for the PartRokS Rok cell.
        /// </summary>
        private void EdittableDokPrzerz_PartRokS_Rok_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// Validated handler for the PartRokS Rok cell.
        /// </summary>
        private void EdittableDokPrzerz_PartRokS_Rok_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableDokPrzerz_PartRokS_Rok.Enabled && !EdittableDokPrzerz_PartRokS_Rok.ReadOnly && EdittableDokPrzerz_PartRokS_Rok.IsUserModified)
            {
                // PartRokS.Rok and RokDot.Rok are separate fields with separate editors. This one
                // writes only PartRokS.
                parentTask.tableDokPrzerz.PartRokS.Rok = (System.Int32)EdittableDokPrzerz_PartRokS_Rok.Value;
            }
            parentTask.executionControl.PreviousControl = EdittableDokPrzerz_PartRokS_Rok;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
        }
        /// <summary>
        /// Enter handler for the PartSyDok cell.
        /// </summary>
        private void EdittableDokPrzerz_PartSyDok_SY_dokumentu_Z_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// Validated handler for the PartSyDok cell. Although the member is named like the integer
        /// SY fields, it is filled from Text.
        /// </summary>
        private void EdittableDokPrzerz_PartSyDok_SY_dokumentu_Z_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableDokPrzerz_PartSyDok_SY_dokumentu_Z.Enabled && !EdittableDokPrzerz_PartSyDok_SY_dokumentu_Z.ReadOnly && EdittableDokPrzerz_PartSyDok_SY_dokumentu_Z.IsUserModified)
            {
                // The editor's Text is assigned directly to PartSyDok.SY_dokumentu_Z.
                parentTask.tableDokPrzerz.PartSyDok.SY_dokumentu_Z = EdittableDokPrzerz_PartSyDok_SY_dokumentu_Z.Text;
            }
            parentTask.executionControl.PreviousControl = EdittableDokPrzerz_PartSyDok_SY_dokumentu_Z;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
        }
        /// <summary>
        /// Enter handler for the PartGrNum cell.
        /// </summary>
        private void EdittableDokPrzerz_PartGrNum_SY_dokumentu_Z_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// Validated handler for the PartGrNum cell. It shares its member name with the PartSyDok
        /// cell but writes under PartGrNum.
        /// </summary>
        private void EdittableDokPrzerz_PartGrNum_SY_dokumentu_Z_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableDokPrzerz_PartGrNum_SY_dokumentu_Z.Enabled && !EdittableDokPrzerz_PartGrNum_SY_dokumentu_Z.ReadOnly && EdittableDokPrzerz_PartGrNum_SY_dokumentu_Z.IsUserModified)
            {
                // PartGrNum.SY_dokumentu_Z also takes Text. Editing one of the two SY_dokumentu_Z
                // cells leaves the other field as it was.
                parentTask.tableDokPrzerz.PartGrNum.SY_dokumentu_Z = EdittableDokPrzerz_PartGrNum_SY_dokumentu_Z.Text;
            }
            parentTask.executionControl.PreviousControl = EdittableDokPrzerz_PartGrNum_SY_dokumentu_Z;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
        }
        /// <summary>
        /// Enter handler for the PartNrDok number cell.
        /// </summary>
        private void EdittableDokPrzerz_PartNrDok_NR_dokumentu_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// Validated handler for the PartNrDok number cell. It casts Value to Int32 for
        /// NR_dokumentu under the usual guards.
        /// </summary>
        private void EdittableDokPrzerz_PartNrDok_NR_dokumentu_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableDokPrzerz_PartNrDok_NR_dokumentu.Enabled && !EdittableDokPrzerz_PartNrDok_NR_dokumentu.ReadOnly && EdittableDokPrzerz_PartNrDok_NR_dokumentu.IsUserModified)
            {
                parentTask.tableDokPrzerz.PartNrDok.NR_dokumentu = (System.Int32)EdittableDokPrzerz_PartNrDok_NR_dokumentu.Value;
            }
            parentTask.executionControl.PreviousControl = EdittableDokPrzerz_PartNrDok_NR_dokumentu;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
        }
        /// <summary>
        /// Enter handler for the PartDzWyst Data cell.
        /// </summary>
        private void EdittableDokPrzerz_PartDzWyst_Data_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// Validated handler for the PartDzWyst Data cell.
        /// </summary>
        private void EdittableDokPrzerz_PartDzWyst_Data_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableDokPrzerz_PartDzWyst_Data.Enabled && !EdittableDokPrzerz_PartDzWyst_Data.ReadOnly && EdittableDokPrzerz_PartDzWyst_Data.IsUserModified)
            {
                // Value is assigned to Data without a cast, so the field must accept the type of
                // this editor's Value.
                parentTask.tableDokPrzerz.PartDzWyst.Data = EdittableDokPrzerz_PartDzWyst_Data.Value;
            }
            parentTask.executionControl.PreviousControl = EdittableDokPrzerz_PartDzWyst_Data;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
        }
        /// <summary>
        /// Enter handler for the RokDot Rok cell.
        /// </summary>
        private void EdittableDokPrzerz_RokDot_Rok_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// Validated handler for the RokDot Rok cell.
        /// </summary>
        private void EdittableDokPrzerz_RokDot_Rok_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableDokPrzerz_RokDot_Rok.Enabled && !EdittableDokPrzerz_RokDot_Rok.ReadOnly && EdittableDokPrzerz_RokDot_Rok.IsUserModified)
            {
                // The Int32 cast goes to RokDot.Rok, not PartRokS.Rok. This handler does no range
                // check.
                parentTask.tableDokPrzerz.RokDot.Rok = (System.Int32)EdittableDokPrzerz_RokDot_Rok.Value;
            }
            parentTask.executionControl.PreviousControl = EdittableDokPrzerz_RokDot_Rok;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
        }
        /// <summary>
        /// Enter handler for the McDot Miesiac cell.
        /// </summary>
        private void EdittableDokPrzerz_McDot_Miesiac_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// Validated handler for the McDot Miesiac cell. It writes McDot.Miesiac as an Int32, with
        /// no bounds check here, when all guards pass.
        /// </summary>
        private void EdittableDokPrzerz_McDot_Miesiac_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableDokPrzerz_McDot_Miesiac.Enabled && !EdittableDokPrzerz_McDot_Miesiac.ReadOnly && EdittableDokPrzerz_McDot_Miesiac.IsUserModified)
            {
                parentTask.tableDokPrzerz.McDot.Miesiac = (System.Int32)EdittableDokPrzerz_McDot_Miesiac.Value;
            }
            parentTask.executionControl.PreviousControl = EdittableDokPrzerz_McDot_Miesiac;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
        }
        /// <summary>
        /// Enter handler for the PrzeTran cell.
        /// </summary>
        private void EdittableDokPrzerz_PrzeTran_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// Validated handler for the PrzeTran cell.
        /// </summary>
        private void EdittableDokPrzerz_PrzeTran_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableDokPrzerz_PrzeTran.Enabled && !EdittableDokPrzerz_PrzeTran.ReadOnly && EdittableDokPrzerz_PrzeTran.IsUserModified)
            {
                // Like WskPrzerz, PrzeTran is stored from Text through a _String property, which
                // does any conversion itself.
                parentTask.tableDokPrzerz.PrzeTran_String = EdittableDokPrzerz_PrzeTran.Text;
            }
            parentTask.executionControl.PreviousControl = EdittableDokPrzerz_PrzeTran;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
        }
        /// <summary>
        /// Enter handler for the Log1 cell.
        /// </summary>
        private void EdittableDokPrzerz_Log1_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// Validated handler for the Log1 cell.
        /// </summary>
        private void EdittableDokPrzerz_Log1_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableDokPrzerz_Log1.Enabled && !EdittableDokPrzerz_Log1.ReadOnly && EdittableDokPrzerz_Log1.IsUserModified)
            {
                // Log1 is also written from Text through Log1_String, and only when the editor is
                // enabled, writable and flagged as user-modified.
                parentTask.tableDokPrzerz.Log1_String = EdittableDokPrzerz_Log1.Text;
            }
            parentTask.executionControl.PreviousControl = EdittableDokPrzerz_Log1;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
        }
        /// <summary>
        /// Enter handler for the Log2 cell.
        /// </summary>
        private void EdittableDokPrzerz_Log2_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// Validated handler for the Log2 cell. It follows the same steps as Log1.
        /// </summary>
        private void EdittableDokPrzerz_Log2_Validated(object sender, System.EventArgs e)
        {
            if (parentTask.executionControl.BindControls && EdittableDokPrzerz_Log2.Enabled && !EdittableDokPrzerz_Log2.ReadOnly && EdittableDokPrzerz_Log2.IsUserModified)
            {
                // Log2_String receives the editor's Text. Log1, Log2 and Log3 each map to their
                // own property.
                parentTask.tableDokPrzerz.Log2_String = EdittableDokPrzerz_Log2.Text;
            }
            parentTask.executionControl.PreviousControl = EdittableDokPrzerz_Log2;
            parentTask.executionControl.CurrentControl = this.ActiveControl;
            parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
        }
        /// <summary>
        /// Enter handler for the Log3 cell. It records the sender as CurrentControl and may empty
        /// the status message, like the other Enter handlers.
        /// </summary>
        private void EdittableDokPrzerz_Log3_Enter(object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
    }
}
