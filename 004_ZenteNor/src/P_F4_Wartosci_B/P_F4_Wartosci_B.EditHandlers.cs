/*
 * Handles focus entry and validation for the edit controls on this form, copying user edits into
 * the tableKastra_KOP record, the VE_WAR_ULEPSZ object and the v_Ile_czynny field, then handing
 * control to the shared executionControl. Every control has a pair of handlers. The Enter handler
 * records the focused control as current and, when HasControlChanged reports a change, passes an
 * empty string to SetStatusMessage. The Validated handler runs as focus moves away from the
 * control. It may write the edit's value back, then records the control as previous and the form's
 * ActiveControl as current, and finally calls ExecuteFlow. A write-back happens only when binding
 * is on and the control is enabled, editable and changed by the user. Three fields pass their text
 * through Common.FindRangedText and show the returned text in the control.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using KMPRuntime.Lang;
using ZenteNor;
using ZenteNor.AllPrograms;
using ADO = System.Data;


namespace ZenteNor.P_F4_Wartosci_B
{
    public partial class P_F4_Wartosci_B: Form, IP_F4_Wartosci_B
    {
        /// <summary>
        /// Focus-entry handler. CurrentControl is assigned before HasControlChanged is called, so
        /// the check runs with CurrentControl already pointing at this control. The same two steps
        /// repeat in every Enter handler below.
        /// </summary>
        private void EditEmpty_Name_Enter(object sender, EventArgs e) 
        {
            executionControl.CurrentControl = (Control) sender;
            if (executionControl.HasControlChanged())
            {
                
                        // The status message is changed only when HasControlChanged returns true.
                        // When it returns false, whatever message is already shown stays in place.
                        FormStack.Stack.MainHandlers.SetStatusMessage("");
                    
            }
        }

        /// <summary>
        /// This edit has no write-back block: nothing here ties it to a record field. Validating it
        /// only advances the focus state and runs the flow.
        /// </summary>
        private void EditEmpty_Name_Validated(object sender, EventArgs e) 
        {
            // PreviousControl becomes the control being left. CurrentControl becomes
            // this.ActiveControl, which by the time Validated fires is the control receiving
            // focus. It can be null if no child control is active.
            executionControl.PreviousControl = (Control) (EditEmpty_Name);
            executionControl.CurrentControl = this.ActiveControl;

            // ExecuteFlow gets the form, the control just validated and the newly active control.
            // Both assignments above come first, so executionControl already holds the updated
            // previous/current pair when the flow starts.
            executionControl.ExecuteFlow((Control) this, (Control) sender, this.ActiveControl);
        }


        /// <summary>
        /// Same entry bookkeeping as the other Enter handlers, here for the WPBrutto edit.
        /// </summary>
        private void EdittableKastra_KOP_WPBrutto_Enter(object sender, EventArgs e) 
        {
            executionControl.CurrentControl = (Control) sender;
            if (executionControl.HasControlChanged())
            {
                
                        FormStack.Stack.MainHandlers.SetStatusMessage("");
                    
            }
        }

        /// <summary>
        /// Copies the edit's Value into tableKastra_KOP.WPBrutto only when all four conditions
        /// hold: BindControls, Enabled, not ReadOnly and IsUserModified. For example, with binding
        /// on, the control enabled and editable but IsUserModified false, the record keeps its old
        /// WPBrutto. The copy happens before ExecuteFlow, so the flow sees the new value.
        /// </summary>
        private void EdittableKastra_KOP_WPBrutto_Validated(object sender, EventArgs e) 
        {
            /* In original Clarion, this is part of assignment not
                * controlled by window manager. */
            if(executionControl.BindControls && EdittableKastra_KOP_WPBrutto.Enabled && !EdittableKastra_KOP_WPBrutto.ReadOnly && EdittableKastra_KOP_WPBrutto.IsUserModified)
            {
                /* no no range checking needed */
                
                tableKastra_KOP.WPBrutto = EdittableKastra_KOP_WPBrutto.Value;
            }
            // This line and the two after it run whether or not the guarded copy ran, so focus
            // tracking and the flow happen on every validation.
            executionControl.PreviousControl = (Control) (EdittableKastra_KOP_WPBrutto);
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow((Control) this, (Control) sender, this.ActiveControl);
        }


        /// <summary>
        /// Entry handler for the second unbound label-style edit. It follows the same
        /// current-control and status-message steps.
        /// </summary>
        private void EditEmpty_Name_1_Enter(object sender, EventArgs e) 
        {
            executionControl.CurrentControl = (Control) sender;
            if (executionControl.HasControlChanged())
            {
                
                        FormStack.Stack.MainHandlers.SetStatusMessage("");
                    
            }
        }

        /// <summary>
        /// Unbound: only PreviousControl, CurrentControl and ExecuteFlow are touched. No data field
        /// changes when this edit is validated.
        /// </summary>
        private void EditEmpty_Name_1_Validated(object sender, EventArgs e) 
        {
            executionControl.PreviousControl = (Control) (EditEmpty_Name_1);
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow((Control) this, (Control) sender, this.ActiveControl);
        }


        /// <summary>
        /// Entry bookkeeping for the UmNarast edit, identical in form to the other Enter handlers.
        /// </summary>
        private void EdittableKastra_KOP_UmNarast_Enter(object sender, EventArgs e) 
        {
            executionControl.CurrentControl = (Control) sender;
            if (executionControl.HasControlChanged())
            {
                
                        FormStack.Stack.MainHandlers.SetStatusMessage("");
                    
            }
        }

        /// <summary>
        /// Guarded copy of Value into tableKastra_KOP.UmNarast, with no conversion or range lookup.
        /// The stored value is exactly what the control reports.
        /// </summary>
        private void EdittableKastra_KOP_UmNarast_Validated(object sender, EventArgs e) 
        {
            /* In original Clarion, this is part of assignment not
                * controlled by window manager. */
            if(executionControl.BindControls && EdittableKastra_KOP_UmNarast.Enabled && !EdittableKastra_KOP_UmNarast.ReadOnly && EdittableKastra_KOP_UmNarast.IsUserModified)
            {
                /* no no range checking needed */
                
                tableKastra_KOP.UmNarast = EdittableKastra_KOP_UmNarast.Value;
            }
            executionControl.PreviousControl = (Control) (EdittableKastra_KOP_UmNarast);
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow((Control) this, (Control) sender, this.ActiveControl);
        }


        /// <summary>
        /// Entry bookkeeping for the LiczUmAm edit, one of the three edits whose text goes through
        /// a range lookup.
        /// </summary>
        private void EdittableKastra_KOP_LiczUmAm_Enter(object sender, EventArgs e) 
        {
            executionControl.CurrentControl = (Control) sender;
            if (executionControl.HasControlChanged())
            {
                
                        FormStack.Stack.MainHandlers.SetStatusMessage("");
                    
            }
        }

        /// <summary>
        /// Unlike the plain numeric edits, LiczUmAm is not copied from Value. The typed Text, the
        /// record's current LiczUmAm and range_LiczUmAm go to Common.FindRangedText, and the
        /// returned string is what gets stored.
        /// </summary>
        private void EdittableKastra_KOP_LiczUmAm_Validated(object sender, EventArgs e) 
        {
            /* In original Clarion, this is part of assignment not
                * controlled by window manager. */
            if(executionControl.BindControls && EdittableKastra_KOP_LiczUmAm.Enabled && !EdittableKastra_KOP_LiczUmAm.ReadOnly && EdittableKastra_KOP_LiczUmAm.IsUserModified)
            {
                // has range
                string v = Common.FindRangedText(EdittableKastra_KOP_LiczUmAm.Text, tableKastra_KOP.LiczUmAm, tableKastra_KOP.range_LiczUmAm);
                // The record takes the helper's result, not the raw typed text. If FindRangedText
                // returns something different from what was typed, the returned string wins.
                tableKastra_KOP.LiczUmAm = v;
                // Echoing v into Text keeps the control and tableKastra_KOP.LiczUmAm in step.
                // Without it, the screen would still show the typed text while the record holds
                // the returned one.
                EdittableKastra_KOP_LiczUmAm.Text = v;
        }
            // This line sits outside the guarded block, so focus state and the flow run even when
            // no range lookup took place.
            executionControl.PreviousControl = (Control) (EdittableKastra_KOP_LiczUmAm);
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow((Control) this, (Control) sender, this.ActiveControl);
        }


        /// <summary>
        /// Entry bookkeeping for the DotacNKUPNarast edit.
        /// </summary>
        private void EdittableKastra_KOP_DotacNKUPNarast_Enter(object sender, EventArgs e) 
        {
            executionControl.CurrentControl = (Control) sender;
            if (executionControl.HasControlChanged())
            {
                
                        FormStack.Stack.MainHandlers.SetStatusMessage("");
                    
            }
        }

        /// <summary>
        /// Guarded direct copy into tableKastra_KOP.DotacNKUPNarast. If any of the four guard
        /// conditions is false, the record field is left unchanged.
        /// </summary>
        private void EdittableKastra_KOP_DotacNKUPNarast_Validated(object sender, EventArgs e) 
        {
            /* In original Clarion, this is part of assignment not
                * controlled by window manager. */
            if(executionControl.BindControls && EdittableKastra_KOP_DotacNKUPNarast.Enabled && !EdittableKastra_KOP_DotacNKUPNarast.ReadOnly && EdittableKastra_KOP_DotacNKUPNarast.IsUserModified)
            {
                /* no no range checking needed */
                
                tableKastra_KOP.DotacNKUPNarast = EdittableKastra_KOP_DotacNKUPNarast.Value;
            }
            executionControl.PreviousControl = (Control) (EdittableKastra_KOP_DotacNKUPNarast);
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow((Control) this, (Control) sender, this.ActiveControl);
        }


        /// <summary>
        /// Entry bookkeeping for the RachBilPod edit, the second range-looked-up field.
        /// </summary>
        private void EdittableKastra_KOP_RachBilPod_Enter(object sender, EventArgs e) 
        {
            executionControl.CurrentControl = (Control) sender;
            if (executionControl.HasControlChanged())
            {
                
                        FormStack.Stack.MainHandlers.SetStatusMessage("");
                    
            }
}

        /// <summary>
        /// RachBilPod follows the LiczUmAm pattern: FindRangedText receives the typed text, the
        /// existing RachBilPod and range_RachBilPod, and its result replaces both the record value
        /// and the control text.
        /// </summary>
        private void EdittableKastra_KOP_RachBilPod_Validated(object sender, EventArgs e) 
        {
            /* In original Clarion, this is part of assignment not
                * controlled by window manager. */
            if(executionControl.BindControls && EdittableKastra_KOP_RachBilPod.Enabled && !EdittableKastra_KOP_RachBilPod.ReadOnly && EdittableKastra_KOP_RachBilPod.IsUserModified)
            {
                // has range
                string v = Common.FindRangedText(EdittableKastra_KOP_RachBilPod.Text, tableKastra_KOP.RachBilPod, tableKastra_KOP.range_RachBilPod);
                // Storing v, not Text, means the record holds only what the range helper returned.
                tableKastra_KOP.RachBilPod = v;
                // Writing v back to the control shows the user the value actually kept. This
                // matters when it differs from the text that was typed.
                EdittableKastra_KOP_RachBilPod.Text = v;
        }
            // Focus bookkeeping runs unconditionally after the guarded block, as in every
            // Validated handler.
            executionControl.PreviousControl = (Control) (EdittableKastra_KOP_RachBilPod);
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow((Control) this, (Control) sender, this.ActiveControl);
        }


        /// <summary>
        /// Entry bookkeeping for the UlgaInwNarast edit.
        /// </summary>
        private void EdittableKastra_KOP_UlgaInwNarast_Enter(object sender, EventArgs e) 
        {
            executionControl.CurrentControl = (Control) sender;
            if (executionControl.HasControlChanged())
            {
                
                        FormStack.Stack.MainHandlers.SetStatusMessage("");
                    
            }
        }

        /// <summary>
        /// Guarded direct copy of Value into tableKastra_KOP.UlgaInwNarast, with no range handling.
        /// </summary>
        private void EdittableKastra_KOP_UlgaInwNarast_Validated(object sender, EventArgs e) 
        {
            /* In original Clarion, this is part of assignment not
                * controlled by window manager. */
            if(executionControl.BindControls && EdittableKastra_KOP_UlgaInwNarast.Enabled && !EdittableKastra_KOP_UlgaInwNarast.ReadOnly && EdittableKastra_KOP_UlgaInwNarast.IsUserModified)
            {
                /* no no range checking needed */
                
                tableKastra_KOP.UlgaInwNarast = EdittableKastra_KOP_UlgaInwNarast.Value;
            }
            executionControl.PreviousControl = (Control) (EdittableKastra_KOP_UlgaInwNarast);
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow((Control) this, (Control) sender, this.ActiveControl);
        }


        /// <summary>
        /// Entry bookkeeping for the WspSkupNskup edit.
        /// </summary>
        private void EdittableKastra_KOP_WspSkupNskup_Enter(object sender, EventArgs e) 
        {
            executionControl.CurrentControl = (Control) sender;
            if (executionControl.HasControlChanged())
            {
                
                        FormStack.Stack.MainHandlers.SetStatusMessage("");
                    
            }
        }

        /// <summary>
        /// Guarded direct copy into tableKastra_KOP.WspSkupNskup. A disabled or read-only control
        /// never overwrites the record, even if its Value differs.
        /// </summary>
        private void EdittableKastra_KOP_WspSkupNskup_Validated(object sender, EventArgs e) 
        {
            /* In original Clarion, this is part of assignment not
                * controlled by window manager. */
            if(executionControl.BindControls && EdittableKastra_KOP_WspSkupNskup.Enabled && !EdittableKastra_KOP_WspSkupNskup.ReadOnly && EdittableKastra_KOP_WspSkupNskup.IsUserModified)
            {
                /* no no range checking needed */
                
                tableKastra_KOP.WspSkupNskup = EdittableKastra_KOP_WspSkupNskup.Value;
            }
            executionControl.PreviousControl = (Control) (EdittableKastra_KOP_WspSkupNskup);
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow((Control) this, (Control) sender, this.ActiveControl);
        }


        /// <summary>
        /// Entry handler for another unbound edit.
        /// </summary>
        private void EditEmpty_Name_2_Enter(object sender, EventArgs e) 
        {
            executionControl.CurrentControl = (Control) sender;
            if (executionControl.HasControlChanged())
            {
                
                        FormStack.Stack.MainHandlers.SetStatusMessage("");
                    
            }
        }

        /// <summary>
        /// Unbound edit: validation only shifts PreviousControl and CurrentControl and calls
        /// ExecuteFlow.
        /// </summary>
        private void EditEmpty_Name_2_Validated(object sender, EventArgs e) 
        {
            executionControl.PreviousControl = (Control) (EditEmpty_Name_2);
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow((Control) this, (Control) sender, this.ActiveControl);
        }


        /// <summary>
        /// Entry bookkeeping for the S_Kwota edit, which is bound to VE_WAR_ULEPSZ rather than
        /// tableKastra_KOP.
        /// </summary>
        private void EditVE_WAR_ULEPSZ_S_Kwota_Enter(object sender, EventArgs e) 
        {
            executionControl.CurrentControl = (Control) sender;
            if (executionControl.HasControlChanged())
            {
                
                        FormStack.Stack.MainHandlers.SetStatusMessage("");
                    
            }
        }

        /// <summary>
        /// Same four-part guard as the table-bound edits, but the target is VE_WAR_ULEPSZ.S_Kwota.
        /// The target object is the only thing that differs from the other bound numeric edits.
        /// </summary>
        private void EditVE_WAR_ULEPSZ_S_Kwota_Validated(object sender, EventArgs e) 
        {
            /* In original Clarion, this is part of assignment not
                * controlled by window manager. */
            if(executionControl.BindControls && EditVE_WAR_ULEPSZ_S_Kwota.Enabled && !EditVE_WAR_ULEPSZ_S_Kwota.ReadOnly && EditVE_WAR_ULEPSZ_S_Kwota.IsUserModified)
            {
                /* no no range checking needed */
                
                VE_WAR_ULEPSZ.S_Kwota = EditVE_WAR_ULEPSZ_S_Kwota.Value;
            }
            // After the possible write to VE_WAR_ULEPSZ, the focus pair is updated before the flow
            // runs.
            executionControl.PreviousControl = (Control) (EditVE_WAR_ULEPSZ_S_Kwota);
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow((Control) this, (Control) sender, this.ActiveControl);
        }


        /// <summary>
        /// Entry handler for an unbound edit.
        /// </summary>
        private void EditEmpty_Name_3_Enter(object sender, EventArgs e) 
        {
            executionControl.CurrentControl = (Control) sender;
            if (executionControl.HasControlChanged())
            {
                
                        FormStack.Stack.MainHandlers.SetStatusMessage("");
                    
            }
        }

        /// <summary>
        /// Unbound edit: no value is stored. Only the focus state and ExecuteFlow are involved.
        /// </summary>
        private void EditEmpty_Name_3_Validated(object sender, EventArgs e) 
        {
            executionControl.PreviousControl = (Control) (EditEmpty_Name_3);
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow((Control) this, (Control) sender, this.ActiveControl);
        }


        /// <summary>
        /// Entry bookkeeping for the MetodaBil edit, the third range-looked-up field.
        /// </summary>
        private void EdittableKastra_KOP_MetodaBil_Enter(object sender, EventArgs e) 
        {
            executionControl.CurrentControl = (Control) sender;
            if (executionControl.HasControlChanged())
            {
                
                        FormStack.Stack.MainHandlers.SetStatusMessage("");
                    
            }
        }

        /// <summary>
        /// MetodaBil also goes through Common.FindRangedText, with range_MetodaBil as the range and
        /// the current MetodaBil as the existing value.
        /// </summary>
        private void EdittableKastra_KOP_MetodaBil_Validated(object sender, EventArgs e) 
        {
            /* In original Clarion, this is part of assignment not
                * controlled by window manager. */
            if(executionControl.BindControls && EdittableKastra_KOP_MetodaBil.Enabled && !EdittableKastra_KOP_MetodaBil.ReadOnly && EdittableKastra_KOP_MetodaBil.IsUserModified)
            {
                // has range
                string v = Common.FindRangedText(EdittableKastra_KOP_MetodaBil.Text, tableKastra_KOP.MetodaBil, tableKastra_KOP.range_MetodaBil);
                // The record gets the helper's result.
                tableKastra_KOP.MetodaBil = v;
                // The control is updated to the same string, so the displayed text and
                // tableKastra_KOP.MetodaBil agree after validation.
                EdittableKastra_KOP_MetodaBil.Text = v;
        }
            // Runs even when the guard was false, for example for a read-only MetodaBil control.
            executionControl.PreviousControl = (Control) (EdittableKastra_KOP_MetodaBil);
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow((Control) this, (Control) sender, this.ActiveControl);
        }


        /// <summary>
        /// Entry bookkeeping for the MetodaPod edit.
        /// </summary>
        private void EdittableKastra_KOP_MetodaPod_Enter(object sender, EventArgs e) 
        {
            executionControl.CurrentControl = (Control) sender;
            if (executionControl.HasControlChanged())
            {
                
                        FormStack.Stack.MainHandlers.SetStatusMessage("");
                    
            }
}

        /// <summary>
        /// MetodaPod uses the same range lookup as MetodaBil but with its own range_MetodaPod and
        /// current MetodaPod value. The two fields do not share a range list here.
        /// </summary>
        private void EdittableKastra_KOP_MetodaPod_Validated(object sender, EventArgs e) 
        {
            /* In original Clarion, this is part of assignment not
                * controlled by window manager. */
            if(executionControl.BindControls && EdittableKastra_KOP_MetodaPod.Enabled && !EdittableKastra_KOP_MetodaPod.ReadOnly && EdittableKastra_KOP_MetodaPod.IsUserModified)
            {
                // has range
                string v = Common.FindRangedText(EdittableKastra_KOP_MetodaPod.Text, tableKastra_KOP.MetodaPod, tableKastra_KOP.range_MetodaPod);
                // Stores the helper's result in tableKastra_KOP.MetodaPod.
                tableKastra_KOP.MetodaPod = v;
                // Echoes the stored string into the control so the screen matches the record.
                EdittableKastra_KOP_MetodaPod.Text = v;
        }
            executionControl.PreviousControl = (Control) (EdittableKastra_KOP_MetodaPod);
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow((Control) this, (Control) sender, this.ActiveControl);
        }


        /// <summary>
        /// Entry handler for an unbound edit.
        /// </summary>
        private void EditEmpty_Name_4_Enter(object sender, EventArgs e) 
        {
            executionControl.CurrentControl = (Control) sender;
            if (executionControl.HasControlChanged())
            {
                
                        FormStack.Stack.MainHandlers.SetStatusMessage("");
                    
            }
        }

        /// <summary>
        /// Unbound edit: validation only moves focus state and runs the flow.
        /// </summary>
        private void EditEmpty_Name_4_Validated(object sender, EventArgs e) 
        {
            executionControl.PreviousControl = (Control) (EditEmpty_Name_4);
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow((Control) this, (Control) sender, this.ActiveControl);
        }


        /// <summary>
        /// Entry handler for an unbound edit.
        /// </summary>
        private void EditEmpty_Name_5_Enter(object sender, EventArgs e) 
        {
            executionControl.CurrentControl = (Control) sender;
            if (executionControl.HasControlChanged())
            {
                
                        FormStack.Stack.MainHandlers.SetStatusMessage("");
                    
            }
        }

        /// <summary>
        /// Unbound edit: no record field is written.
        /// </summary>
        private void EditEmpty_Name_5_Validated(object sender, EventArgs e) 
        {
            executionControl.PreviousControl = (Control) (EditEmpty_Name_5);
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow((Control) this, (Control) sender, this.ActiveControl);
        }


        /// <summary>
        /// Entry bookkeeping for the StopaBil edit.
        /// </summary>
        private void EdittableKastra_KOP_StopaBil_Enter(object sender, EventArgs e) 
        {
            executionControl.CurrentControl = (Control) sender;
            if (executionControl.HasControlChanged())
            {
                
                        FormStack.Stack.MainHandlers.SetStatusMessage("");
                    
            }
        }

        /// <summary>
        /// Guarded direct copy into tableKastra_KOP.StopaBil. Unlike the Metoda fields, no range
        /// lookup is applied, so any value the control accepts is stored.
        /// </summary>
        private void EdittableKastra_KOP_StopaBil_Validated(object sender, EventArgs e) 
        {
            /* In original Clarion, this is part of assignment not
                * controlled by window manager. */
            if(executionControl.BindControls && EdittableKastra_KOP_StopaBil.Enabled && !EdittableKastra_KOP_StopaBil.ReadOnly && EdittableKastra_KOP_StopaBil.IsUserModified)
            {
                /* no no range checking needed */
                
                tableKastra_KOP.StopaBil = EdittableKastra_KOP_StopaBil.Value;
            }
            executionControl.PreviousControl = (Control) (EdittableKastra_KOP_StopaBil);
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow((Control) this, (Control) sender, this.ActiveControl);
        }


        /// <summary>
        /// Entry bookkeeping for the StopaPod edit.
        /// </summary>
        private void EdittableKastra_KOP_StopaPod_Enter(object sender, EventArgs e) 
        {
            executionControl.CurrentControl = (Control) sender;
            if (executionControl.HasControlChanged())
            {
                
                        FormStack.Stack.MainHandlers.SetStatusMessage("");
                    
            }
        }

        /// <summary>
        /// Guarded direct copy into tableKastra_KOP.StopaPod, mirroring StopaBil.
        /// </summary>
        private void EdittableKastra_KOP_StopaPod_Validated(object sender, EventArgs e) 
        {
            /* In original Clarion, this is part of assignment not
                * controlled by window manager. */
            if(executionControl.BindControls && EdittableKastra_KOP_StopaPod.Enabled && !EdittableKastra_KOP_StopaPod.ReadOnly && EdittableKastra_KOP_StopaPod.IsUserModified)
            {
                /* no no range checking needed */
                
                tableKastra_KOP.StopaPod = EdittableKastra_KOP_StopaPod.Value;
            }
            executionControl.PreviousControl = (Control) (EdittableKastra_KOP_StopaPod);
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow((Control) this, (Control) sender, this.ActiveControl);
        }


        /// <summary>
        /// Entry handler for an unbound edit.
        /// </summary>
        private void EditEmpty_Name_6_Enter(object sender, EventArgs e) 
        {
            executionControl.CurrentControl = (Control) sender;
            if (executionControl.HasControlChanged())
            {
                
                        FormStack.Stack.MainHandlers.SetStatusMessage("");
                    
            }
        }

        /// <summary>
        /// Unbound edit: no data field is written.
        /// </summary>
        private void EditEmpty_Name_6_Validated(object sender, EventArgs e) 
        {
            executionControl.PreviousControl = (Control) (EditEmpty_Name_6);
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow((Control) this, (Control) sender, this.ActiveControl);
        }


        /// <summary>
        /// Entry bookkeeping for the WspPodwBil edit.
        /// </summary>
        private void EdittableKastra_KOP_WspPodwBil_Enter(object sender, EventArgs e) 
        {
            executionControl.CurrentControl = (Control) sender;
            if (executionControl.HasControlChanged())
            {
                
                        FormStack.Stack.MainHandlers.SetStatusMessage("");
                    
            }
        }

        /// <summary>
        /// Guarded direct copy into tableKastra_KOP.WspPodwBil.
        /// </summary>
        private void EdittableKastra_KOP_WspPodwBil_Validated(object sender, EventArgs e) 
        {
            /* In original Clarion, this is part of assignment not
                * controlled by window manager. */
            if(executionControl.BindControls && EdittableKastra_KOP_WspPodwBil.Enabled && !EdittableKastra_KOP_WspPodwBil.ReadOnly && EdittableKastra_KOP_WspPodwBil.IsUserModified)
            {
                /* no no range checking needed */
                
                tableKastra_KOP.WspPodwBil = EdittableKastra_KOP_WspPodwBil.Value;
            }
            executionControl.PreviousControl = (Control) (EdittableKastra_KOP_WspPodwBil);
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow((Control) this, (Control) sender, this.ActiveControl);
        }


        /// <summary>
        /// Entry handler for an unbound edit.
        /// </summary>
        private void EditEmpty_Name_7_Enter(object sender, EventArgs e) 
        {
            executionControl.CurrentControl = (Control) sender;
            if (executionControl.HasControlChanged())
            {
                
                        FormStack.Stack.MainHandlers.SetStatusMessage("");
                    
            }
        }

        /// <summary>
        /// Unbound edit: validation only moves focus state and runs the flow.
        /// </summary>
        private void EditEmpty_Name_7_Validated(object sender, EventArgs e) 
        {
            executionControl.PreviousControl = (Control) (EditEmpty_Name_7);
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow((Control) this, (Control) sender, this.ActiveControl);
        }


        /// <summary>
        /// Entry bookkeeping for the WspPodwPod edit.
        /// </summary>
        private void EdittableKastra_KOP_WspPodwPod_Enter(object sender, EventArgs e) 
        {
            executionControl.CurrentControl = (Control) sender;
            if (executionControl.HasControlChanged())
            {
                
                        FormStack.Stack.MainHandlers.SetStatusMessage("");
                    
            }
        }

        /// <summary>
        /// Guarded direct copy into tableKastra_KOP.WspPodwPod, paired with WspPodwBil above.
        /// </summary>
        private void EdittableKastra_KOP_WspPodwPod_Validated(object sender, EventArgs e) 
        {
            /* In original Clarion, this is part of assignment not
                * controlled by window manager. */
            if(executionControl.BindControls && EdittableKastra_KOP_WspPodwPod.Enabled && !EdittableKastra_KOP_WspPodwPod.ReadOnly && EdittableKastra_KOP_WspPodwPod.IsUserModified)
            {
                /* no no range checking needed */
                
                tableKastra_KOP.WspPodwPod = EdittableKastra_KOP_WspPodwPod.Value;
            }
            executionControl.PreviousControl = (Control) (EdittableKastra_KOP_WspPodwPod);
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow((Control) this, (Control) sender, this.ActiveControl);
        }


        /// <summary>
        /// Entry handler for an unbound edit. The numbered unbound edits 8 to 12 below all follow
        /// this same shape.
        /// </summary>
        private void EditEmpty_Name_8_Enter(object sender, EventArgs e) 
        {
            executionControl.CurrentControl = (Control) sender;
            if (executionControl.HasControlChanged())
            {
                
                        FormStack.Stack.MainHandlers.SetStatusMessage("");
                    
            }
        }

        /// <summary>
        /// Unbound edit: no data field is written.
        /// </summary>
        private void EditEmpty_Name_8_Validated(object sender, EventArgs e) 
        {
            executionControl.PreviousControl = (Control) (EditEmpty_Name_8);
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow((Control) this, (Control) sender, this.ActiveControl);
        }


        /// <summary>
        /// Entry handler for an unbound edit.
        /// </summary>
        private void EditEmpty_Name_9_Enter(object sender, EventArgs e) 
        {
            executionControl.CurrentControl = (Control) sender;
            if (executionControl.HasControlChanged())
            {
                
                        FormStack.Stack.MainHandlers.SetStatusMessage("");
                    
            }
        }

        /// <summary>
        /// Unbound edit: no data field is written.
        /// </summary>
        private void EditEmpty_Name_9_Validated(object sender, EventArgs e) 
        {
            executionControl.PreviousControl = (Control) (EditEmpty_Name_9);
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow((Control) this, (Control) sender, this.ActiveControl);
        }


        /// <summary>
        /// Entry handler for an unbound edit.
        /// </summary>
        private void EditEmpty_Name_10_Enter(object sender, EventArgs e) 
        {
            executionControl.CurrentControl = (Control) sender;
            if (executionControl.HasControlChanged())
            {
                
                        FormStack.Stack.MainHandlers.SetStatusMessage("");
                    
            }
        }

        /// <summary>
        /// Unbound edit: no data field is written.
        /// </summary>
        private void EditEmpty_Name_10_Validated(object sender, EventArgs e) 
        {
            executionControl.PreviousControl = (Control) (EditEmpty_Name_10);
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow((Control) this, (Control) sender, this.ActiveControl);
        }


        /// <summary>
        /// Entry handler for an unbound edit.
        /// </summary>
        private void EditEmpty_Name_11_Enter(object sender, EventArgs e) 
        {
            executionControl.CurrentControl = (Control) sender;
            if (executionControl.HasControlChanged())
            {
                
                        FormStack.Stack.MainHandlers.SetStatusMessage("");
                    
            }
        }

        /// <summary>
        /// Unbound edit: no data field is written.
        /// </summary>
        private void EditEmpty_Name_11_Validated(object sender, EventArgs e) 
        {
            executionControl.PreviousControl = (Control) (EditEmpty_Name_11);
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow((Control) this, (Control) sender, this.ActiveControl);
        }


        /// <summary>
        /// Entry handler for an unbound edit.
        /// </summary>
        private void EditEmpty_Name_12_Enter(object sender, EventArgs e) 
        {
            executionControl.CurrentControl = (Control) sender;
            if (executionControl.HasControlChanged())
            {
                
                        FormStack.Stack.MainHandlers.SetStatusMessage("");
                    
            }
        }

        /// <summary>
        /// Unbound edit: no data field is written.
        /// </summary>
        private void EditEmpty_Name_12_Validated(object sender, EventArgs e) 
        {
            executionControl.PreviousControl = (Control) (EditEmpty_Name_12);
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow((Control) this, (Control) sender, this.ActiveControl);
        }


        /// <summary>
        /// Entry bookkeeping for the v_Ile_czynny edit, the only edit here bound to a plain field
        /// of the form rather than to a record.
        /// </summary>
        private void Editv_Ile_czynny_Enter(object sender, EventArgs e) 
        {
            executionControl.CurrentControl = (Control) sender;
            if (executionControl.HasControlChanged())
            {
                
                        FormStack.Stack.MainHandlers.SetStatusMessage("");
                    
            }
        }

        /// <summary>
        /// The guarded copy goes into the form's v_Ile_czynny field through an explicit cast to
        /// System.Int32, so the value is narrowed to a 32-bit integer. If Value is a decimal, a
        /// value of 3.7 becomes 3, because the cast truncates toward zero.
        /// </summary>
        private void Editv_Ile_czynny_Validated(object sender, EventArgs e) 
        {
            /* In original Clarion, this is part of assignment not
                * controlled by window manager. */
            if(executionControl.BindControls && Editv_Ile_czynny.Enabled && !Editv_Ile_czynny.ReadOnly && Editv_Ile_czynny.IsUserModified)
            {
                /* no no range checking needed */
                
                v_Ile_czynny = (System.Int32) Editv_Ile_czynny.Value;
            }
            // Focus state is updated after the integer copy, so the flow sees the new
            // v_Ile_czynny.
            executionControl.PreviousControl = (Control) (Editv_Ile_czynny);
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow((Control) this, (Control) sender, this.ActiveControl);
        }


        /// <summary>
        /// Entry handler for an unbound edit.
        /// </summary>
        private void EditEmpty_Name_13_Enter(object sender, EventArgs e) 
        {
            executionControl.CurrentControl = (Control) sender;
            if (executionControl.HasControlChanged())
            {
                
                        FormStack.Stack.MainHandlers.SetStatusMessage("");
                    
            }
        }

        /// <summary>
        /// Unbound edit: validation only moves focus state and runs the flow.
        /// </summary>
        private void EditEmpty_Name_13_Validated(object sender, EventArgs e) 
        {
            executionControl.PreviousControl = (Control) (EditEmpty_Name_13);
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow((Control) this, (Control) sender, this.ActiveControl);
        }


        /// <summary>
        /// Entry bookkeeping for the OdpisBil edit.
        /// </summary>
        private void EdittableKastra_KOP_OdpisBil_Enter(object sender, EventArgs e) 
        {
            executionControl.CurrentControl = (Control) sender;
            if (executionControl.HasControlChanged())
            {
                
                        FormStack.Stack.MainHandlers.SetStatusMessage("");
                    
            }
        }

        /// <summary>
        /// Guarded direct copy into tableKastra_KOP.OdpisBil.
        /// </summary>
        private void EdittableKastra_KOP_OdpisBil_Validated(object sender, EventArgs e) 
        {
            /* In original Clarion, this is part of assignment not
                * controlled by window manager. */
            if(executionControl.BindControls && EdittableKastra_KOP_OdpisBil.Enabled && !EdittableKastra_KOP_OdpisBil.ReadOnly && EdittableKastra_KOP_OdpisBil.IsUserModified)
            {
                /* no no range checking needed */
                
                tableKastra_KOP.OdpisBil = EdittableKastra_KOP_OdpisBil.Value;
            }
            executionControl.PreviousControl = (Control) (EdittableKastra_KOP_OdpisBil);
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow((Control) this, (Control) sender, this.ActiveControl);
        }


        /// <summary>
        /// Entry handler for the last unbound edit in this set.
        /// </summary>
        private void EditEmpty_Name_14_Enter(object sender, EventArgs e) 
        {
            executionControl.CurrentControl = (Control) sender;
            if (executionControl.HasControlChanged())
            {
                
                        FormStack.Stack.MainHandlers.SetStatusMessage("");
                    
            }
        }

        /// <summary>
        /// Unbound edit: no data field is written.
        /// </summary>
        private void EditEmpty_Name_14_Validated(object sender, EventArgs e) 
        {
            executionControl.PreviousControl = (Control) (EditEmpty_Name_14);
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow((Control) this, (Control) sender, this.ActiveControl);
        }


        /// <summary>
        /// Entry bookkeeping for the OdpisPod edit.
        /// </summary>
        private void EdittableKastra_KOP_OdpisPod_Enter(object sender, EventArgs e) 
        {
            executionControl.CurrentControl = (Control) sender;
            if (executionControl.HasControlChanged())
            {
                
                        FormStack.Stack.MainHandlers.SetStatusMessage("");
                    
            }
        }

        /// <summary>
        /// Guarded direct copy into tableKastra_KOP.OdpisPod, the counterpart of OdpisBil.
        /// </summary>
        private void EdittableKastra_KOP_OdpisPod_Validated(object sender, EventArgs e) 
        {
            /* In original Clarion, this is part of assignment not
                * controlled by window manager. */
            if(executionControl.BindControls && EdittableKastra_KOP_OdpisPod.Enabled && !EdittableKastra_KOP_OdpisPod.ReadOnly && EdittableKastra_KOP_OdpisPod.IsUserModified)
            {
                /* no no range checking needed */
                
                tableKastra_KOP.OdpisPod = EdittableKastra_KOP_OdpisPod.Value;
            }
            executionControl.PreviousControl = (Control) (EdittableKastra_KOP_OdpisPod);
            executionControl.CurrentControl = this.ActiveControl;

            // As in every Validated handler, the flow runs last, after any write-back and after
            // the focus pair is updated.
            executionControl.ExecuteFlow((Control) this, (Control) sender, this.ActiveControl);
        }


            }
}
