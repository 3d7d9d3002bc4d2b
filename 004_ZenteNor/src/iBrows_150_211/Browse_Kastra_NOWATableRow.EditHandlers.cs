/*
 * Keeps one row's text editors and its record in step as focus moves between them. Each value
 * editor has an Enter handler and a Validated handler, and all of them share the state held in
 * parentTask.executionControl. Enter records the entered control as CurrentControl and clears the
 * shared status message when HasControlChanged reports a move. Validated copies the editor's Value
 * into the matching field of parentTask.tableAMNKaSTra when the guard allows. It then sets
 * PreviousControl to the field left and CurrentControl to the row's ActiveControl, and calls
 * ExecuteFlow. Record writes and flow steps therefore only ever come from Validated handlers.
 */
using System;
using KMPRuntime;
using System.Collections;
using ZenteNor;

namespace ZenteNor.iBrows_150_211
{
    using KMPRuntime.UI;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using KMPRuntime.Flow;
    

    public partial class Browse_Kastra_NOWATableRow : UserControl
    {
        /// <summary>
        /// Each value field has the same Enter and Validated pair below; only the editor and the
        /// record field differ, so a change to one pair must be repeated in all of them.
        /// </summary>
        private void EdittableAMNKaSTra_UmRozCzRR_Enter(Object sender, System.EventArgs e)
        {
            // The current control is set before asking whether it changed, because
            // HasControlChanged compares against this new value; reversing the two lines would
            // test the old control.
            parentTask.executionControl.CurrentControl = (Control) sender;
            // When HasControlChanged is false the handler ends here with no other effect; an Enter
            // never writes to the record or runs the flow, so every record change and flow step
            // for a field comes from its Validated handler.
            if (parentTask.executionControl.HasControlChanged())
            {
                // The status message is cleared only when focus really moved to another control,
                // so a message raised by the flow logic stays visible if the same field is
                // re-entered.
                FormStack.Stack.MainHandlers.SetStatusMessage("");			  
            }
        }

        /// <summary>
        /// The cast to TextEditor assumes every editor in this row is a TextEditor; a field built
        /// from another control type would throw InvalidCastException here.
        /// </summary>
        private void EdittableAMNKaSTra_UmRozCzRR_Validated(Object sender, System.EventArgs e)
        {
            // Write back only when binding is on and the editor is enabled, editable and changed
            // by the user; a value shown but not typed over is never copied into the record, so
            // tabbing through a row leaves its fields untouched.
            if ((this.parentTask.executionControl.BindControls && ((TextEditor) this.EdittableAMNKaSTra_UmRozCzRR).Enabled && !((TextEditor) this.EdittableAMNKaSTra_UmRozCzRR).ReadOnly && ((TextEditor) this.EdittableAMNKaSTra_UmRozCzRR).IsUserModified))
            {
                // Value is assigned as the editor holds it, with no range or empty check in this
                // row; any conversion or validation rests with the editor and the record field.
                this.parentTask.tableAMNKaSTra.UmRozCzRR = this.EdittableAMNKaSTra_UmRozCzRR.Value;
            }
            // The field just left is recorded as the previous control before the flow runs, so the
            // flow sees both where focus came from and where it is going.
            this.parentTask.executionControl.PreviousControl = (Control) this.EdittableAMNKaSTra_UmRozCzRR;
            // ActiveControl is read after validation, so it names the control focus is moving to;
            // it may be null when focus leaves this row, and the flow call receives that same
            // value.
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            // The flow step runs whether or not a value was written, so leaving an unedited field
            // still moves the screen's logic on to the next control.
            this.parentTask.executionControl.ExecuteFlow((Control) this.parentTask, (Control) sender, this.ActiveControl);
        }

        /// <summary>
        /// Same rule as the field above: set the current control first, then clear the status only
        /// on a real change of focus.
        /// </summary>
        private void EdittableAMNKaSTra_UmBiezRR_Enter(Object sender, System.EventArgs e)
        {
            // The sender is cast to Control without a check, so this handler must only be attached
            // to the Enter event of a Control; wired to anything else it throws
            // InvalidCastException before the status line is touched.
            parentTask.executionControl.CurrentControl = (Control) sender;
            // HasControlChanged is read right after the assignment above, with no other call in
            // between, so the test always sees the sender as the current control.
            if (parentTask.executionControl.HasControlChanged())
            {
                // The message is cleared through FormStack.Stack.MainHandlers, reached statically
                // rather than through parentTask, so it does not belong to this row alone;
                // entering this editor wipes whatever text was last set there.
                FormStack.Stack.MainHandlers.SetStatusMessage("");			  
            }
        }

        /// <summary>
        /// Same guarded write-back as above; only a user edit in an enabled, editable editor
        /// reaches the record.
        /// </summary>
        private void EdittableAMNKaSTra_UmBiezRR_Validated(Object sender, System.EventArgs e)
        {
            // The && chain short-circuits from left to right: when BindControls is false none of
            // the three casts or property reads run, and when the editor is disabled, ReadOnly and
            // IsUserModified are not read.
            if ((this.parentTask.executionControl.BindControls && ((TextEditor) this.EdittableAMNKaSTra_UmBiezRR).Enabled && !((TextEditor) this.EdittableAMNKaSTra_UmBiezRR).ReadOnly && ((TextEditor) this.EdittableAMNKaSTra_UmBiezRR).IsUserModified))
            {
                // The write happens before ExecuteFlow below, so flow logic run for this field
                // already sees the new UmBiezRR value in the record; moving the write after the
                // flow call would let the flow act on the old value.
                this.parentTask.tableAMNKaSTra.UmBiezRR = this.EdittableAMNKaSTra_UmBiezRR.Value;
            }
            // PreviousControl is set from the editor field, not from sender; when the handler is
            // wired to this editor they are the same object, but copying this handler to another
            // editor without renaming this line would record the wrong field.
            this.parentTask.executionControl.PreviousControl = (Control) this.EdittableAMNKaSTra_UmBiezRR;
            // Worked trace: if focus moves from UmBiezRR to the UmKorRR editor, ActiveControl
            // names UmKorRR, so PreviousControl becomes UmBiezRR, CurrentControl becomes UmKorRR,
            // and ExecuteFlow receives the task, UmBiezRR and UmKorRR.
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            // Sender and ActiveControl are passed so the flow can tell the field left from the
            // field entered.
            this.parentTask.executionControl.ExecuteFlow((Control) this.parentTask, (Control) sender, this.ActiveControl);
        }

        /// <summary>
        /// Like every Enter handler in this row, this one reads no editor value, so it behaves the
        /// same whether the UmKorRR editor holds a value or is empty.
        /// </summary>
        private void EdittableAMNKaSTra_UmKorRR_Enter(Object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control) sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");			  
            }
        }

        /// <summary>
        /// WinForms raises Validated only after the Validating event for this editor was not
        /// cancelled, so a value rejected in Validating never reaches this handler and stays out of
        /// the record.
        /// </summary>
        private void EdittableAMNKaSTra_UmKorRR_Validated(Object sender, System.EventArgs e)
        {
            // Example: BindControls true, editor enabled, ReadOnly false, but the editor shows 250
            // loaded from the record and the user only tabs through, so IsUserModified is false;
            // the guard fails, UmKorRR in the record stays 250, and the three lines after the if
            // still run.
            if ((this.parentTask.executionControl.BindControls && ((TextEditor) this.EdittableAMNKaSTra_UmKorRR).Enabled && !((TextEditor) this.EdittableAMNKaSTra_UmKorRR).ReadOnly && ((TextEditor) this.EdittableAMNKaSTra_UmKorRR).IsUserModified))
            {
                // Each Validated handler writes exactly one record field, matched to its editor
                // only by the names on this line; pairing an editor with another field would copy
                // its Value into that other field without any error.
                this.parentTask.tableAMNKaSTra.UmKorRR = this.EdittableAMNKaSTra_UmKorRR.Value;
            }
            this.parentTask.executionControl.PreviousControl = (Control) this.EdittableAMNKaSTra_UmKorRR;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            // ExecuteFlow runs once per field left, so tabbing across n editors in this row runs
            // the flow n times, whether or not any value changed.
            this.parentTask.executionControl.ExecuteFlow((Control) this.parentTask, (Control) sender, this.ActiveControl);
        }

        private void EdittableAMNKaSTra_UmNarast_Enter(Object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control) sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                // Clearing happens on Enter, not on Validated, so a message shown while the
                // previous field was being left can be removed as soon as this editor is entered,
                // provided HasControlChanged reports a move.
                FormStack.Stack.MainHandlers.SetStatusMessage("");			  
            }
        }

        private void EdittableAMNKaSTra_UmNarast_Validated(Object sender, System.EventArgs e)
        {
            // Enabled and ReadOnly are both tested because either one alone can block typing; an
            // editor that is enabled but read-only still fails the guard.
            if ((this.parentTask.executionControl.BindControls && ((TextEditor) this.EdittableAMNKaSTra_UmNarast).Enabled && !((TextEditor) this.EdittableAMNKaSTra_UmNarast).ReadOnly && ((TextEditor) this.EdittableAMNKaSTra_UmNarast).IsUserModified))
            {
                this.parentTask.tableAMNKaSTra.UmNarast = this.EdittableAMNKaSTra_UmNarast.Value;
            }
            // PreviousControl is updated even when nothing was written, so it names the last
            // editor left in this row, not the last one changed.
            this.parentTask.executionControl.PreviousControl = (Control) this.EdittableAMNKaSTra_UmNarast;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            // No exception is caught here; if ExecuteFlow throws, the exception leaves the
            // Validated handler and reaches whatever raised the event.
            this.parentTask.executionControl.ExecuteFlow((Control) this.parentTask, (Control) sender, this.ActiveControl);
        }

        private void EdittableAMNKaSTra_WPBOMM_Enter(Object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control) sender;
            // A false result from HasControlChanged skips only the status clear; CurrentControl
            // already holds the WPBOMM editor either way.
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");			  
            }
        }

        /// <summary>
        /// Writes the record field only on a user edit, then always hands over to the flow logic
        /// for the next field.
        /// </summary>
        private void EdittableAMNKaSTra_WPBOMM_Validated(Object sender, System.EventArgs e)
        {
            // The editor is cast to TextEditor four times in one condition; each cast reads the
            // same field, so all four tests apply to the same editor object.
            if ((this.parentTask.executionControl.BindControls && ((TextEditor) this.EdittableAMNKaSTra_WPBOMM).Enabled && !((TextEditor) this.EdittableAMNKaSTra_WPBOMM).ReadOnly && ((TextEditor) this.EdittableAMNKaSTra_WPBOMM).IsUserModified))
            {
                this.parentTask.tableAMNKaSTra.WPBOMM = this.EdittableAMNKaSTra_WPBOMM.Value;
            }
            this.parentTask.executionControl.PreviousControl = (Control) this.EdittableAMNKaSTra_WPBOMM;
            // ActiveControl here is that of this row control, not of the form, so CurrentControl
            // and the flow see the control this row reports as active after leaving WPBOMM.
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow((Control) this.parentTask, (Control) sender, this.ActiveControl);
        }

        private void EdittableAMNKaSTra_WPPrzychMM_Enter(Object sender, System.EventArgs e)
        {
            // Both this Enter and the previous field's Validated assign CurrentControl; whichever
            // of them runs later decides what CurrentControl holds.
            parentTask.executionControl.CurrentControl = (Control) sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");			  
            }
        }

        private void EdittableAMNKaSTra_WPPrzychMM_Validated(Object sender, System.EventArgs e)
        {
            // WinForms raises Validating and Validated only when focus moves to a control whose
            // CausesValidation is true; moving to one where it is false skips this handler, so
            // neither the write of WPPrzychMM nor the flow step happens then.
            if ((this.parentTask.executionControl.BindControls && ((TextEditor) this.EdittableAMNKaSTra_WPPrzychMM).Enabled && !((TextEditor) this.EdittableAMNKaSTra_WPPrzychMM).ReadOnly && ((TextEditor) this.EdittableAMNKaSTra_WPPrzychMM).IsUserModified))
            {
                this.parentTask.tableAMNKaSTra.WPPrzychMM = this.EdittableAMNKaSTra_WPPrzychMM.Value;
            }
            this.parentTask.executionControl.PreviousControl = (Control) this.EdittableAMNKaSTra_WPPrzychMM;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            // When this handler is wired to the WPPrzychMM editor, sender and that field are the
            // same object, so the flow's control left and the recorded PreviousControl agree.
            this.parentTask.executionControl.ExecuteFlow((Control) this.parentTask, (Control) sender, this.ActiveControl);
        }

        private void EdittableAMNKaSTra_WPRozOgMM_Enter(Object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control) sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");			  
            }
        }

        private void EdittableAMNKaSTra_WPRozOgMM_Validated(Object sender, System.EventArgs e)
        {
            // Example: with BindControls false, even a typed change to WPRozOgMM is not copied;
            // the guard stops at its first test, and the flow still runs with this editor as the
            // control left.
            if ((this.parentTask.executionControl.BindControls && ((TextEditor) this.EdittableAMNKaSTra_WPRozOgMM).Enabled && !((TextEditor) this.EdittableAMNKaSTra_WPRozOgMM).ReadOnly && ((TextEditor) this.EdittableAMNKaSTra_WPRozOgMM).IsUserModified))
            {
                this.parentTask.tableAMNKaSTra.WPRozOgMM = this.EdittableAMNKaSTra_WPRozOgMM.Value;
            }
            this.parentTask.executionControl.PreviousControl = (Control) this.EdittableAMNKaSTra_WPRozOgMM;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            // The cast passes parentTask as a Control, which requires its type to derive from
            // Control; every Validated handler in this row passes it the same way.
            this.parentTask.executionControl.ExecuteFlow((Control) this.parentTask, (Control) sender, this.ActiveControl);
        }

        private void EdittableAMNKaSTra_WPRozCzMM_Enter(Object sender, System.EventArgs e)
        {
            // The Enter handlers never check BindControls, so the status is cleared on a change of
            // focus even while editor values are not being copied into the record.
            parentTask.executionControl.CurrentControl = (Control) sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");			  
            }
        }

        private void EdittableAMNKaSTra_WPRozCzMM_Validated(Object sender, System.EventArgs e)
        {
            // IsUserModified is the last test, so it is read only for an editor that is bound,
            // enabled and editable; a modified flag on a read-only editor has no effect.
            if ((this.parentTask.executionControl.BindControls && ((TextEditor) this.EdittableAMNKaSTra_WPRozCzMM).Enabled && !((TextEditor) this.EdittableAMNKaSTra_WPRozCzMM).ReadOnly && ((TextEditor) this.EdittableAMNKaSTra_WPRozCzMM).IsUserModified))
            {
                this.parentTask.tableAMNKaSTra.WPRozCzMM = this.EdittableAMNKaSTra_WPRozCzMM.Value;
            }
            this.parentTask.executionControl.PreviousControl = (Control) this.EdittableAMNKaSTra_WPRozCzMM;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow((Control) this.parentTask, (Control) sender, this.ActiveControl);
        }

        private void EdittableAMNKaSTra_UmBOMM_Enter(Object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control) sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");			  
            }
        }

        /// <summary>
        /// The steps keep a fixed order: optional write, PreviousControl, CurrentControl, then
        /// ExecuteFlow, so the execution control already holds both focus values and the record
        /// holds the new UmBOMM when the flow runs.
        /// </summary>
        private void EdittableAMNKaSTra_UmBOMM_Validated(Object sender, System.EventArgs e)
        {
            if ((this.parentTask.executionControl.BindControls && ((TextEditor) this.EdittableAMNKaSTra_UmBOMM).Enabled && !((TextEditor) this.EdittableAMNKaSTra_UmBOMM).ReadOnly && ((TextEditor) this.EdittableAMNKaSTra_UmBOMM).IsUserModified))
            {
                this.parentTask.tableAMNKaSTra.UmBOMM = this.EdittableAMNKaSTra_UmBOMM.Value;
            }
            this.parentTask.executionControl.PreviousControl = (Control) this.EdittableAMNKaSTra_UmBOMM;
            // Reading ActiveControl rather than sender is what lets CurrentControl name the
            // destination; sender would name UmBOMM, the editor being left.
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow((Control) this.parentTask, (Control) sender, this.ActiveControl);
        }

        private void EdittableAMNKaSTra_UmPrzychMM_Enter(Object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control) sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");			  
            }
        }

        private void EdittableAMNKaSTra_UmPrzychMM_Validated(Object sender, System.EventArgs e)
        {
            // The handlers need parentTask and its executionControl set before the row raises
            // events; with either null, this first test throws NullReferenceException before any
            // editor is read.
            if ((this.parentTask.executionControl.BindControls && ((TextEditor) this.EdittableAMNKaSTra_UmPrzychMM).Enabled && !((TextEditor) this.EdittableAMNKaSTra_UmPrzychMM).ReadOnly && ((TextEditor) this.EdittableAMNKaSTra_UmPrzychMM).IsUserModified))
            {
                this.parentTask.tableAMNKaSTra.UmPrzychMM = this.EdittableAMNKaSTra_UmPrzychMM.Value;
            }
            this.parentTask.executionControl.PreviousControl = (Control) this.EdittableAMNKaSTra_UmPrzychMM;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow((Control) this.parentTask, (Control) sender, this.ActiveControl);
        }

        private void EdittableAMNKaSTra_UmRozOgMM_Enter(Object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control) sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");			  
            }
        }

        private void EdittableAMNKaSTra_UmRozOgMM_Validated(Object sender, System.EventArgs e)
        {
            if ((this.parentTask.executionControl.BindControls && ((TextEditor) this.EdittableAMNKaSTra_UmRozOgMM).Enabled && !((TextEditor) this.EdittableAMNKaSTra_UmRozOgMM).ReadOnly && ((TextEditor) this.EdittableAMNKaSTra_UmRozOgMM).IsUserModified))
            {
                // Only UmRozOgMM is written here; any other record field can change on leaving
                // this editor only through the ExecuteFlow call below.
                this.parentTask.tableAMNKaSTra.UmRozOgMM = this.EdittableAMNKaSTra_UmRozOgMM.Value;
            }
            this.parentTask.executionControl.PreviousControl = (Control) this.EdittableAMNKaSTra_UmRozOgMM;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow((Control) this.parentTask, (Control) sender, this.ActiveControl);
        }

        private void EdittableAMNKaSTra_UmRozCzMM_Enter(Object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control) sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");			  
            }
        }

        private void EdittableAMNKaSTra_UmRozCzMM_Validated(Object sender, System.EventArgs e)
        {
            if ((this.parentTask.executionControl.BindControls && ((TextEditor) this.EdittableAMNKaSTra_UmRozCzMM).Enabled && !((TextEditor) this.EdittableAMNKaSTra_UmRozCzMM).ReadOnly && ((TextEditor) this.EdittableAMNKaSTra_UmRozCzMM).IsUserModified))
            {
                this.parentTask.tableAMNKaSTra.UmRozCzMM = this.EdittableAMNKaSTra_UmRozCzMM.Value;
            }
            this.parentTask.executionControl.PreviousControl = (Control) this.EdittableAMNKaSTra_UmRozCzMM;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow((Control) this.parentTask, (Control) sender, this.ActiveControl);
        }

        private void EdittableAMNKaSTra_UmBiezMM_Enter(Object sender, System.EventArgs e)
        {
            // A mouse click into this editor runs the same Enter handler as tabbing into it; the
            // handler does not look at how focus arrived.
            parentTask.executionControl.CurrentControl = (Control) sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");			  
            }
        }

        private void EdittableAMNKaSTra_UmBiezMM_Validated(Object sender, System.EventArgs e)
        {
            // Example: a user types into UmBiezMM and clicks another editor; all four tests are
            // true, so UmBiezMM in the record takes the editor's Value before the flow runs.
            if ((this.parentTask.executionControl.BindControls && ((TextEditor) this.EdittableAMNKaSTra_UmBiezMM).Enabled && !((TextEditor) this.EdittableAMNKaSTra_UmBiezMM).ReadOnly && ((TextEditor) this.EdittableAMNKaSTra_UmBiezMM).IsUserModified))
            {
                this.parentTask.tableAMNKaSTra.UmBiezMM = this.EdittableAMNKaSTra_UmBiezMM.Value;
            }
            this.parentTask.executionControl.PreviousControl = (Control) this.EdittableAMNKaSTra_UmBiezMM;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow((Control) this.parentTask, (Control) sender, this.ActiveControl);
        }

        private void EdittableAMNKaSTra_UmKorMM_Enter(Object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control) sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");			  
            }
        }

        private void EdittableAMNKaSTra_UmKorMM_Validated(Object sender, System.EventArgs e)
        {
            if ((this.parentTask.executionControl.BindControls && ((TextEditor) this.EdittableAMNKaSTra_UmKorMM).Enabled && !((TextEditor) this.EdittableAMNKaSTra_UmKorMM).ReadOnly && ((TextEditor) this.EdittableAMNKaSTra_UmKorMM).IsUserModified))
            {
                // The assignment happens even if the typed value equals the one already in the
                // record; no comparison is made here.
                this.parentTask.tableAMNKaSTra.UmKorMM = this.EdittableAMNKaSTra_UmKorMM.Value;
            }
            this.parentTask.executionControl.PreviousControl = (Control) this.EdittableAMNKaSTra_UmKorMM;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow((Control) this.parentTask, (Control) sender, this.ActiveControl);
        }

        /// <summary>
        /// The Am fields follow the same Enter pattern as the Um and WP fields before them.
        /// </summary>
        private void EdittableAMNKaSTra_AmBilBORR_Enter(Object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control) sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");			  
            }
        }

        /// <summary>
        /// Guarded write-back identical to the other fields; a disabled or read-only editor never
        /// changes the record.
        /// </summary>
        private void EdittableAMNKaSTra_AmBilBORR_Validated(Object sender, System.EventArgs e)
        {
            // A read-only editor among the Am fields fails this guard, so the record keeps
            // whatever value it had and only the focus bookkeeping and flow step below take place.
            if ((this.parentTask.executionControl.BindControls && ((TextEditor) this.EdittableAMNKaSTra_AmBilBORR).Enabled && !((TextEditor) this.EdittableAMNKaSTra_AmBilBORR).ReadOnly && ((TextEditor) this.EdittableAMNKaSTra_AmBilBORR).IsUserModified))
            {
                this.parentTask.tableAMNKaSTra.AmBilBORR = this.EdittableAMNKaSTra_AmBilBORR.Value;
            }
            this.parentTask.executionControl.PreviousControl = (Control) this.EdittableAMNKaSTra_AmBilBORR;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            // ExecuteFlow is the last call, so any focus change it makes comes after
            // PreviousControl and CurrentControl were set, and this handler does not read them
            // again.
            this.parentTask.executionControl.ExecuteFlow((Control) this.parentTask, (Control) sender, this.ActiveControl);
        }

        private void EdittableAMNKaSTra_AmBilBiezRR_Enter(Object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control) sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");			  
            }
        }

        private void EdittableAMNKaSTra_AmBilBiezRR_Validated(Object sender, System.EventArgs e)
        {
            if ((this.parentTask.executionControl.BindControls && ((TextEditor) this.EdittableAMNKaSTra_AmBilBiezRR).Enabled && !((TextEditor) this.EdittableAMNKaSTra_AmBilBiezRR).ReadOnly && ((TextEditor) this.EdittableAMNKaSTra_AmBilBiezRR).IsUserModified))
            {
                this.parentTask.tableAMNKaSTra.AmBilBiezRR = this.EdittableAMNKaSTra_AmBilBiezRR.Value;
            }
            this.parentTask.executionControl.PreviousControl = (Control) this.EdittableAMNKaSTra_AmBilBiezRR;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow((Control) this.parentTask, (Control) sender, this.ActiveControl);
        }

        private void EdittableAMNKaSTra_AmBilKorRR_Enter(Object sender, System.EventArgs e)
        {
            // With this handler wired to the AmBilKorRR editor's Enter event, CurrentControl holds
            // that editor until another Enter or Validated handler replaces it.
            parentTask.executionControl.CurrentControl = (Control) sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");			  
            }
        }

        private void EdittableAMNKaSTra_AmBilKorRR_Validated(Object sender, System.EventArgs e)
        {
            if ((this.parentTask.executionControl.BindControls && ((TextEditor) this.EdittableAMNKaSTra_AmBilKorRR).Enabled && !((TextEditor) this.EdittableAMNKaSTra_AmBilKorRR).ReadOnly && ((TextEditor) this.EdittableAMNKaSTra_AmBilKorRR).IsUserModified))
            {
                this.parentTask.tableAMNKaSTra.AmBilKorRR = this.EdittableAMNKaSTra_AmBilKorRR.Value;
            }
            this.parentTask.executionControl.PreviousControl = (Control) this.EdittableAMNKaSTra_AmBilKorRR;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow((Control) this.parentTask, (Control) sender, this.ActiveControl);
        }

        private void EdittableAMNKaSTra_AmBilRozCzRR_Enter(Object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control) sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");			  
            }
        }

        private void EdittableAMNKaSTra_AmBilRozCzRR_Validated(Object sender, System.EventArgs e)
        {
            if ((this.parentTask.executionControl.BindControls && ((TextEditor) this.EdittableAMNKaSTra_AmBilRozCzRR).Enabled && !((TextEditor) this.EdittableAMNKaSTra_AmBilRozCzRR).ReadOnly && ((TextEditor) this.EdittableAMNKaSTra_AmBilRozCzRR).IsUserModified))
            {
                this.parentTask.tableAMNKaSTra.AmBilRozCzRR = this.EdittableAMNKaSTra_AmBilRozCzRR.Value;
            }
            this.parentTask.executionControl.PreviousControl = (Control) this.EdittableAMNKaSTra_AmBilRozCzRR;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow((Control) this.parentTask, (Control) sender, this.ActiveControl);
        }

        private void EdittableAMNKaSTra_AmPodBORR_Enter(Object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control) sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");			  
            }
        }

        private void EdittableAMNKaSTra_AmPodBORR_Validated(Object sender, System.EventArgs e)
        {
            if ((this.parentTask.executionControl.BindControls && ((TextEditor) this.EdittableAMNKaSTra_AmPodBORR).Enabled && !((TextEditor) this.EdittableAMNKaSTra_AmPodBORR).ReadOnly && ((TextEditor) this.EdittableAMNKaSTra_AmPodBORR).IsUserModified))
            {
                this.parentTask.tableAMNKaSTra.AmPodBORR = this.EdittableAMNKaSTra_AmPodBORR.Value;
            }
            this.parentTask.executionControl.PreviousControl = (Control) this.EdittableAMNKaSTra_AmPodBORR;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow((Control) this.parentTask, (Control) sender, this.ActiveControl);
        }

        private void EdittableAMNKaSTra_AmPodBiezRR_Enter(Object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control) sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");			  
            }
        }

        private void EdittableAMNKaSTra_AmPodBiezRR_Validated(Object sender, System.EventArgs e)
        {
            if ((this.parentTask.executionControl.BindControls && ((TextEditor) this.EdittableAMNKaSTra_AmPodBiezRR).Enabled && !((TextEditor) this.EdittableAMNKaSTra_AmPodBiezRR).ReadOnly && ((TextEditor) this.EdittableAMNKaSTra_AmPodBiezRR).IsUserModified))
            {
                // In this row AmPodBiezRR in the record is written only by this handler; no Enter
                // handler writes any record field.
                this.parentTask.tableAMNKaSTra.AmPodBiezRR = this.EdittableAMNKaSTra_AmPodBiezRR.Value;
            }
            this.parentTask.executionControl.PreviousControl = (Control) this.EdittableAMNKaSTra_AmPodBiezRR;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow((Control) this.parentTask, (Control) sender, this.ActiveControl);
        }

        private void EdittableAMNKaSTra_AmPodKorRR_Enter(Object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control) sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");			  
            }
        }

        private void EdittableAMNKaSTra_AmPodKorRR_Validated(Object sender, System.EventArgs e)
        {
            if ((this.parentTask.executionControl.BindControls && ((TextEditor) this.EdittableAMNKaSTra_AmPodKorRR).Enabled && !((TextEditor) this.EdittableAMNKaSTra_AmPodKorRR).ReadOnly && ((TextEditor) this.EdittableAMNKaSTra_AmPodKorRR).IsUserModified))
            {
                this.parentTask.tableAMNKaSTra.AmPodKorRR = this.EdittableAMNKaSTra_AmPodKorRR.Value;
            }
            this.parentTask.executionControl.PreviousControl = (Control) this.EdittableAMNKaSTra_AmPodKorRR;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            // As in every Validated handler here, the flow step is unconditional: it runs for
            // AmPodKorRR even when BindControls is false and nothing could be written.
            this.parentTask.executionControl.ExecuteFlow((Control) this.parentTask, (Control) sender, this.ActiveControl);
        }

        private void EdittableAMNKaSTra_AmPodRozCzRR_Enter(Object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control) sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");			  
            }
        }

        private void EdittableAMNKaSTra_AmPodRozCzRR_Validated(Object sender, System.EventArgs e)
        {
            // Example: an enabled AmPodRozCzRR editor with ReadOnly true fails the third test, so
            // its IsUserModified flag is not read and the record field keeps its value.
            if ((this.parentTask.executionControl.BindControls && ((TextEditor) this.EdittableAMNKaSTra_AmPodRozCzRR).Enabled && !((TextEditor) this.EdittableAMNKaSTra_AmPodRozCzRR).ReadOnly && ((TextEditor) this.EdittableAMNKaSTra_AmPodRozCzRR).IsUserModified))
            {
                this.parentTask.tableAMNKaSTra.AmPodRozCzRR = this.EdittableAMNKaSTra_AmPodRozCzRR.Value;
            }
            this.parentTask.executionControl.PreviousControl = (Control) this.EdittableAMNKaSTra_AmPodRozCzRR;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow((Control) this.parentTask, (Control) sender, this.ActiveControl);
        }

        private void EdittableAMNKaSTra_AmBilBOMM_Enter(Object sender, System.EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control) sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");			  
            }
        }

        private void EdittableAMNKaSTra_AmBilBOMM_Validated(Object sender, System.EventArgs e)
        {
            if ((this.parentTask.executionControl.BindControls && ((TextEditor) this.EdittableAMNKaSTra_AmBilBOMM).Enabled && !((TextEditor) this.EdittableAMNKaSTra_AmBilBOMM).ReadOnly && ((TextEditor) this.EdittableAMNKaSTra_AmBilBOMM).IsUserModified))
            {
                this.parentTask.tableAMNKaSTra.AmBilBOMM = this.EdittableAMNKaSTra_AmBilBOMM.Value;
            }
            // PreviousControl keeps naming AmBilBOMM until another Validated handler sets it,
            // since no Enter handler in this row writes PreviousControl.
            this.parentTask.executionControl.PreviousControl = (Control) this.EdittableAMNKaSTra_AmBilBOMM;
            this.parentTask.executionControl.CurrentControl = this.ActiveControl;
            this.parentTask.executionControl.ExecuteFlow((Control) this.parentTask, (Control) sender, this.ActiveControl);
        }

        /// <summary>
        /// The matching Validated handler for this editor follows the same pattern as the others in
        /// this row.
        /// </summary>
        private void EdittableAMNKaSTra_AmBilBiezMM_Enter(Object sender, System.EventArgs e)
        {
            // The AmBilBiezMM editor gets the same focus bookkeeping as every other editor, and
            // like the others this Enter writes no record field.
            parentTask.executionControl.CurrentControl = (Control) sender;
            if (parentTask.executionControl.HasControlChanged())
            {
                // Only Enter handlers clear the status message; no Validated handler in this row
                // changes it.
                FormStack.Stack.MainHandlers.SetStatusMessage("");			  
            }
        }
    }
}
