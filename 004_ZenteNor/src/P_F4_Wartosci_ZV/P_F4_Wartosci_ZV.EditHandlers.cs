/*
 * Connects the focus events of this form's edit controls to the shared executionControl object,
 * which tracks which control is current, which was previous and when to run the form's flow. Every
 * Enter handler stores the entered control as CurrentControl and clears the main status message
 * when executionControl.HasControlChanged() reports true. Every Validated handler ends the same
 * way: it records the validated control as PreviousControl, takes the form's ActiveControl as
 * CurrentControl, and calls ExecuteFlow with the form, the sender and that active control.
 * Validated handlers for bound controls first copy the edited value into a field of
 * tableAMNKaSTra, into VE_WAR_ULEPSZ.S_Kwota or into v_Ile_czynny. The copy happens only when
 * binding is switched on and the control is enabled, writable and marked as user-modified.
 * Handlers for the EditEmpty_Name controls copy nothing and only do the bookkeeping and the flow
 * call.
 */
#region Using directives

using System;
using System.Collections.Generic;
using KMPRuntime.UI;
using System.Windows.Forms;
using KMPRuntime.Flow;
using ZenteNor.AllPrograms;


#endregion

namespace ZenteNor.P_F4_Wartosci_ZV {
    /// <summary>
    /// <para> Class declaration.</para>
    ///</summary>
    public partial class P_F4_Wartosci_ZV : System.Windows.Forms.Form, IP_F4_Wartosci_ZV {
        /*
         * EditEmpty_Name.Enter handler.
         */
        private void EditEmpty_Name_Enter( object sender, EventArgs e ) {
            // The cast assumes the event was raised by a Control; any other sender type would
            // throw InvalidCastException here. CurrentControl is assigned before HasControlChanged
            // is asked, so the check runs with this control already stored as current.
            executionControl.CurrentControl = ( Control ) sender;
            if ( executionControl.HasControlChanged() ) {
                // Passing an empty string clears the message shown by the main handlers. When
                // HasControlChanged returns false, the existing message is left as it is.
                FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        /*
        * EditEmpty_Name.Validated handler.
        */
        private void EditEmpty_Name_Validated( object sender, EventArgs e ) {
            // This control has no bound field, so validation copies no value. PreviousControl is
            // set from the form's field rather than from sender, so it always names this control
            // whichever object raised the event.
            executionControl.PreviousControl = EditEmpty_Name;
            // This overwrites the value that an Enter handler stored. It now holds whatever the
            // form reports as active at the moment validation fires, which is the control passed
            // as the destination to ExecuteFlow.
            executionControl.CurrentControl = this.ActiveControl;
            // The flow is run on every validation, even when the user changed nothing. Its
            // arguments are this form, the control that raised Validated and the current
            // ActiveControl, in that order.
            executionControl.ExecuteFlow( this, sender, this.ActiveControl );
        }

        /*
         * EdittableAMNKaSTra_WPBrutto.Enter handler.
         */
        private void EdittableAMNKaSTra_WPBrutto_Enter( object sender, EventArgs e ) {
            executionControl.CurrentControl = ( Control ) sender;
            if ( executionControl.HasControlChanged() ) {
                FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        /*
         * EdittableAMNKaSTra_WPBrutto.Validated handler.
         */
        private void EdittableAMNKaSTra_WPBrutto_Validated( object sender, EventArgs e ) {
            // All four conditions must hold before the value is written back. If binding is off,
            // the control is disabled, it is read-only, or IsUserModified is false,
            // tableAMNKaSTra.WPBrutto keeps its previous value. The bookkeeping and the flow below
            // still run in every case.
            if ( executionControl.BindControls && EdittableAMNKaSTra_WPBrutto.Enabled && !EdittableAMNKaSTra_WPBrutto.ReadOnly && EdittableAMNKaSTra_WPBrutto.IsUserModified ) {
                // The control's Value is stored, not its Text, so the field receives whatever
                // typed value the control exposes.
                tableAMNKaSTra.WPBrutto = EdittableAMNKaSTra_WPBrutto.Value;
            }
            // The copy above comes before this bookkeeping, so ExecuteFlow runs after
            // tableAMNKaSTra already holds the new WPBrutto value.
            executionControl.PreviousControl = EdittableAMNKaSTra_WPBrutto;
            executionControl.CurrentControl = this.ActiveControl;
            // This is the same flow call as in the unbound handlers, so bound and unbound controls
            // drive the flow in the same way once their own work is done.
            executionControl.ExecuteFlow( this, sender, this.ActiveControl );
        }

        /*
         * EditEmpty_Name_1.Enter handler.
         */
        private void EditEmpty_Name_1_Enter( object sender, EventArgs e ) {
            // Identical to the other Enter handlers. The only per-control difference is the event
            // this method is attached to.
            executionControl.CurrentControl = ( Control ) sender;
            if ( executionControl.HasControlChanged() ) {
                FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        /*
        * EditEmpty_Name_1.Validated handler.
        */
        private void EditEmpty_Name_1_Validated( object sender, EventArgs e ) {
            // EditEmpty_Name_1 has no value to copy, so validation reduces to recording previous
            // and current control and starting the flow.
            executionControl.PreviousControl = EditEmpty_Name_1;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow( this, sender, this.ActiveControl );
        }

        /*
         * EdittableAMNKaSTra_UmNarast.Enter handler.
         */
        private void EdittableAMNKaSTra_UmNarast_Enter( object sender, EventArgs e ) {
            executionControl.CurrentControl = ( Control ) sender;
            if ( executionControl.HasControlChanged() ) {
                FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        /*
         * EdittableAMNKaSTra_UmNarast.Validated handler.
         */
        private void EdittableAMNKaSTra_UmNarast_Validated( object sender, EventArgs e ) {
            // The same four-part guard protects tableAMNKaSTra.UmNarast. For example, if the field
            // is set from code while IsUserModified stays false, the stored value is not
            // overwritten.
            if ( executionControl.BindControls && EdittableAMNKaSTra_UmNarast.Enabled && !EdittableAMNKaSTra_UmNarast.ReadOnly && EdittableAMNKaSTra_UmNarast.IsUserModified ) {
                // Value is copied unchanged into UmNarast, with no conversion in between.
                tableAMNKaSTra.UmNarast = EdittableAMNKaSTra_UmNarast.Value;
            }
            executionControl.PreviousControl = EdittableAMNKaSTra_UmNarast;
            executionControl.CurrentControl = this.ActiveControl;
            // ExecuteFlow is called after UmNarast may have changed, so any flow step that reads
            // it sees the edited amount.
            executionControl.ExecuteFlow( this, sender, this.ActiveControl );
        }

        /*
         * EdittableAMNKaSTra_LiczUmAm.Enter handler.
         */
        private void EdittableAMNKaSTra_LiczUmAm_Enter( object sender, EventArgs e ) {
            executionControl.CurrentControl = ( Control ) sender;
            if ( executionControl.HasControlChanged() ) {
                FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        /*
         * EdittableAMNKaSTra_LiczUmAm.Validated handler.
         */
        private void EdittableAMNKaSTra_LiczUmAm_Validated( object sender, EventArgs e ) {
            // The guard is the same, but this control's result is copied from Text, not Value.
            if ( executionControl.BindControls && EdittableAMNKaSTra_LiczUmAm.Enabled && !EdittableAMNKaSTra_LiczUmAm.ReadOnly && EdittableAMNKaSTra_LiczUmAm.IsUserModified ) {
                // LiczUmAm receives the control's text as a string, so its content is whatever the
                // control's Text property returns, with no parsing or trimming here.
                tableAMNKaSTra.LiczUmAm = EdittableAMNKaSTra_LiczUmAm.Text;
            }
            executionControl.PreviousControl = EdittableAMNKaSTra_LiczUmAm;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow( this, sender, this.ActiveControl );
        }

        /*
         * EdittableAMNKaSTra_DotacNKUPNarast.Enter handler.
         */
        private void EdittableAMNKaSTra_DotacNKUPNarast_Enter( object sender, EventArgs e ) {
            executionControl.CurrentControl = ( Control ) sender;
            if ( executionControl.HasControlChanged() ) {
                FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        /*
         * EdittableAMNKaSTra_DotacNKUPNarast.Validated handler.
         */
        private void EdittableAMNKaSTra_DotacNKUPNarast_Validated( object sender, EventArgs e ) {
            // Guard for tableAMNKaSTra.DotacNKUPNarast. It follows the same pattern as the other
            // Value-based fields.
            if ( executionControl.BindControls && EdittableAMNKaSTra_DotacNKUPNarast.Enabled && !EdittableAMNKaSTra_DotacNKUPNarast.ReadOnly && EdittableAMNKaSTra_DotacNKUPNarast.IsUserModified ) {
                // The control's Value is written straight into DotacNKUPNarast.
                tableAMNKaSTra.DotacNKUPNarast = EdittableAMNKaSTra_DotacNKUPNarast.Value;
            }
            // PreviousControl names this control before CurrentControl moves on to the active one.
            // The flow therefore sees both ends of the focus change.
            executionControl.PreviousControl = EdittableAMNKaSTra_DotacNKUPNarast;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow( this, sender, this.ActiveControl );
        }

        /*
         * EdittableAMNKaSTra_RachBilPod.Enter handler.
         */
        private void EdittableAMNKaSTra_RachBilPod_Enter( object sender, EventArgs e ) {
            executionControl.CurrentControl = ( Control ) sender;
            if ( executionControl.HasControlChanged() ) {
                FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        /*
         * EdittableAMNKaSTra_RachBilPod.Validated handler.
         */
        private void EdittableAMNKaSTra_RachBilPod_Validated( object sender, EventArgs e ) {
            // RachBilPod is another text field. Its guard has the same four checks as the numeric
            // ones.
            if ( executionControl.BindControls && EdittableAMNKaSTra_RachBilPod.Enabled && !EdittableAMNKaSTra_RachBilPod.ReadOnly && EdittableAMNKaSTra_RachBilPod.IsUserModified ) {
                // The control's Text, not its Value, is copied into RachBilPod.
                tableAMNKaSTra.RachBilPod = EdittableAMNKaSTra_RachBilPod.Text;
            }
            executionControl.PreviousControl = EdittableAMNKaSTra_RachBilPod;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow( this, sender, this.ActiveControl );
        }

        /*
         * EdittableAMNKaSTra_UlgaInwNarast.Enter handler.
         */
        private void EdittableAMNKaSTra_UlgaInwNarast_Enter( object sender, EventArgs e ) {
            executionControl.CurrentControl = ( Control ) sender;
            if ( executionControl.HasControlChanged() ) {
                FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        /*
         * EdittableAMNKaSTra_UlgaInwNarast.Validated handler.
         */
        private void EdittableAMNKaSTra_UlgaInwNarast_Validated( object sender, EventArgs e ) {
            // Guard for tableAMNKaSTra.UlgaInwNarast. Nothing is written when binding is off or
            // the control cannot be edited.
            if ( executionControl.BindControls && EdittableAMNKaSTra_UlgaInwNarast.Enabled && !EdittableAMNKaSTra_UlgaInwNarast.ReadOnly && EdittableAMNKaSTra_UlgaInwNarast.IsUserModified ) {
                // Copies the control's Value into UlgaInwNarast.
                tableAMNKaSTra.UlgaInwNarast = EdittableAMNKaSTra_UlgaInwNarast.Value;
            }
            executionControl.PreviousControl = EdittableAMNKaSTra_UlgaInwNarast;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow( this, sender, this.ActiveControl );
        }

        /*
         * EdittableAMNKaSTra_WspSkupNskup.Enter handler.
         */
        private void EdittableAMNKaSTra_WspSkupNskup_Enter( object sender, EventArgs e ) {
            executionControl.CurrentControl = ( Control ) sender;
            if ( executionControl.HasControlChanged() ) {
                FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        /*
         * EdittableAMNKaSTra_WspSkupNskup.Validated handler.
         */
        private void EdittableAMNKaSTra_WspSkupNskup_Validated( object sender, EventArgs e ) {
            // Guard for tableAMNKaSTra.WspSkupNskup. It uses the same four checks.
            if ( executionControl.BindControls && EdittableAMNKaSTra_WspSkupNskup.Enabled && !EdittableAMNKaSTra_WspSkupNskup.ReadOnly && EdittableAMNKaSTra_WspSkupNskup.IsUserModified ) {
                // WspSkupNskup takes the control's Value as it stands.
                tableAMNKaSTra.WspSkupNskup = EdittableAMNKaSTra_WspSkupNskup.Value;
            }
            executionControl.PreviousControl = EdittableAMNKaSTra_WspSkupNskup;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow( this, sender, this.ActiveControl );
        }

        /*
         * EditEmpty_Name_2.Enter handler.
         */
        private void EditEmpty_Name_2_Enter( object sender, EventArgs e ) {
            executionControl.CurrentControl = ( Control ) sender;
            if ( executionControl.HasControlChanged() ) {
                FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        /*
        * EditEmpty_Name_2.Validated handler.
        */
        private void EditEmpty_Name_2_Validated( object sender, EventArgs e ) {
            // EditEmpty_Name_2 has no bound field. Only the focus bookkeeping and the flow call
            // run.
            executionControl.PreviousControl = EditEmpty_Name_2;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow( this, sender, this.ActiveControl );
        }

        /*
         * EditVE_WAR_ULEPSZ_S_Kwota.Enter handler.
         */
        private void EditVE_WAR_ULEPSZ_S_Kwota_Enter( object sender, EventArgs e ) {
            // Entering the amount control of VE_WAR_ULEPSZ is handled exactly like the table-bound
            // controls.
            executionControl.CurrentControl = ( Control ) sender;
            if ( executionControl.HasControlChanged() ) {
                FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        /*
         * EditVE_WAR_ULEPSZ_S_Kwota.Validated handler.
         */
        private void EditVE_WAR_ULEPSZ_S_Kwota_Validated( object sender, EventArgs e ) {
            // This guard writes to VE_WAR_ULEPSZ rather than to tableAMNKaSTra, so not every bound
            // control on the form targets the same object.
            if ( executionControl.BindControls && EditVE_WAR_ULEPSZ_S_Kwota.Enabled && !EditVE_WAR_ULEPSZ_S_Kwota.ReadOnly && EditVE_WAR_ULEPSZ_S_Kwota.IsUserModified ) {
                // S_Kwota receives the control's Value. The flow call below then runs with the new
                // amount in place.
                VE_WAR_ULEPSZ.S_Kwota = EditVE_WAR_ULEPSZ_S_Kwota.Value;
            }
            executionControl.PreviousControl = EditVE_WAR_ULEPSZ_S_Kwota;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow( this, sender, this.ActiveControl );
        }

        /*
         * EditEmpty_Name_3.Enter handler.
         */
        private void EditEmpty_Name_3_Enter( object sender, EventArgs e ) {
            executionControl.CurrentControl = ( Control ) sender;
            if ( executionControl.HasControlChanged() ) {
                FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        /*
        * EditEmpty_Name_3.Validated handler.
        */
        private void EditEmpty_Name_3_Validated( object sender, EventArgs e ) {
            // EditEmpty_Name_3 only records the focus change and runs the flow.
            executionControl.PreviousControl = EditEmpty_Name_3;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow( this, sender, this.ActiveControl );
        }

        /*
         * EdittableAMNKaSTra_MetodaBil.Enter handler.
         */
        private void EdittableAMNKaSTra_MetodaBil_Enter( object sender, EventArgs e ) {
            executionControl.CurrentControl = ( Control ) sender;
            if ( executionControl.HasControlChanged() ) {
                FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        /*
         * EdittableAMNKaSTra_MetodaBil.Validated handler.
         */
        private void EdittableAMNKaSTra_MetodaBil_Validated( object sender, EventArgs e ) {
            // MetodaBil is bound through Text. The guard is unchanged from the other fields.
            if ( executionControl.BindControls && EdittableAMNKaSTra_MetodaBil.Enabled && !EdittableAMNKaSTra_MetodaBil.ReadOnly && EdittableAMNKaSTra_MetodaBil.IsUserModified ) {
                // Stores the control's Text into tableAMNKaSTra.MetodaBil.
                tableAMNKaSTra.MetodaBil = EdittableAMNKaSTra_MetodaBil.Text;
            }
            executionControl.PreviousControl = EdittableAMNKaSTra_MetodaBil;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow( this, sender, this.ActiveControl );
        }

        /*
         * EdittableAMNKaSTra_MetodaPod.Enter handler.
         */
        private void EdittableAMNKaSTra_MetodaPod_Enter( object sender, EventArgs e ) {
            executionControl.CurrentControl = ( Control ) sender;
            if ( executionControl.HasControlChanged() ) {
                FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        /*
         * EdittableAMNKaSTra_MetodaPod.Validated handler.
         */
        private void EdittableAMNKaSTra_MetodaPod_Validated( object sender, EventArgs e ) {
            // MetodaPod is also bound through Text, with the same guard.
            if ( executionControl.BindControls && EdittableAMNKaSTra_MetodaPod.Enabled && !EdittableAMNKaSTra_MetodaPod.ReadOnly && EdittableAMNKaSTra_MetodaPod.IsUserModified ) {
                // Stores the control's Text into tableAMNKaSTra.MetodaPod.
                tableAMNKaSTra.MetodaPod = EdittableAMNKaSTra_MetodaPod.Text;
            }
            executionControl.PreviousControl = EdittableAMNKaSTra_MetodaPod;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow( this, sender, this.ActiveControl );
        }

        /*
         * EditEmpty_Name_4.Enter handler.
         */
        private void EditEmpty_Name_4_Enter( object sender, EventArgs e ) {
            executionControl.CurrentControl = ( Control ) sender;
            if ( executionControl.HasControlChanged() ) {
                FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        /*
        * EditEmpty_Name_4.Validated handler.
        */
        private void EditEmpty_Name_4_Validated( object sender, EventArgs e ) {
            // EditEmpty_Name_4 has no binding step.
            executionControl.PreviousControl = EditEmpty_Name_4;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow( this, sender, this.ActiveControl );
        }

        /*
         * EditEmpty_Name_5.Enter handler.
         */
        private void EditEmpty_Name_5_Enter( object sender, EventArgs e ) {
            executionControl.CurrentControl = ( Control ) sender;
            if ( executionControl.HasControlChanged() ) {
                FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        /*
        * EditEmpty_Name_5.Validated handler.
        */
        private void EditEmpty_Name_5_Validated( object sender, EventArgs e ) {
            // EditEmpty_Name_5 has no binding step either. Validation still runs the flow with
            // this control as the previous one.
            executionControl.PreviousControl = EditEmpty_Name_5;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow( this, sender, this.ActiveControl );
        }

        /*
         * EdittableAMNKaSTra_StopaBil.Enter handler.
         */
        private void EdittableAMNKaSTra_StopaBil_Enter( object sender, EventArgs e ) {
            executionControl.CurrentControl = ( Control ) sender;
            if ( executionControl.HasControlChanged() ) {
                FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        /*
         * EdittableAMNKaSTra_StopaBil.Validated handler.
         */
        private void EdittableAMNKaSTra_StopaBil_Validated( object sender, EventArgs e ) {
            // Guard for tableAMNKaSTra.StopaBil.
            if ( executionControl.BindControls && EdittableAMNKaSTra_StopaBil.Enabled && !EdittableAMNKaSTra_StopaBil.ReadOnly && EdittableAMNKaSTra_StopaBil.IsUserModified ) {
                // StopaBil takes the control's Value.
                tableAMNKaSTra.StopaBil = EdittableAMNKaSTra_StopaBil.Value;
            }
            executionControl.PreviousControl = EdittableAMNKaSTra_StopaBil;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow( this, sender, this.ActiveControl );
        }

        /*
         * EdittableAMNKaSTra_StopaPod.Enter handler.
         */
        private void EdittableAMNKaSTra_StopaPod_Enter( object sender, EventArgs e ) {
            executionControl.CurrentControl = ( Control ) sender;
            if ( executionControl.HasControlChanged() ) {
                FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        /*
         * EdittableAMNKaSTra_StopaPod.Validated handler.
         */
        private void EdittableAMNKaSTra_StopaPod_Validated( object sender, EventArgs e ) {
            // Guard for tableAMNKaSTra.StopaPod. It mirrors the StopaBil handler field for field.
            if ( executionControl.BindControls && EdittableAMNKaSTra_StopaPod.Enabled && !EdittableAMNKaSTra_StopaPod.ReadOnly && EdittableAMNKaSTra_StopaPod.IsUserModified ) {
                // StopaPod takes the control's Value.
                tableAMNKaSTra.StopaPod = EdittableAMNKaSTra_StopaPod.Value;
            }
            executionControl.PreviousControl = EdittableAMNKaSTra_StopaPod;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow( this, sender, this.ActiveControl );
        }

        /*
         * EditEmpty_Name_6.Enter handler.
         */
        private void EditEmpty_Name_6_Enter( object sender, EventArgs e ) {
            executionControl.CurrentControl = ( Control ) sender;
            if ( executionControl.HasControlChanged() ) {
                FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        /*
        * EditEmpty_Name_6.Validated handler.
        */
        private void EditEmpty_Name_6_Validated( object sender, EventArgs e ) {
            // EditEmpty_Name_6 only updates PreviousControl and CurrentControl and then calls
            // ExecuteFlow.
            executionControl.PreviousControl = EditEmpty_Name_6;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow( this, sender, this.ActiveControl );
        }

        /*
         * EdittableAMNKaSTra_WspPodwBil.Enter handler.
         */
        private void EdittableAMNKaSTra_WspPodwBil_Enter( object sender, EventArgs e ) {
            executionControl.CurrentControl = ( Control ) sender;
            if ( executionControl.HasControlChanged() ) {
                FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        /*
         * EdittableAMNKaSTra_WspPodwBil.Validated handler.
         */
        private void EdittableAMNKaSTra_WspPodwBil_Validated( object sender, EventArgs e ) {
            // Guard for tableAMNKaSTra.WspPodwBil.
            if ( executionControl.BindControls && EdittableAMNKaSTra_WspPodwBil.Enabled && !EdittableAMNKaSTra_WspPodwBil.ReadOnly && EdittableAMNKaSTra_WspPodwBil.IsUserModified ) {
                // WspPodwBil takes the control's Value.
                tableAMNKaSTra.WspPodwBil = EdittableAMNKaSTra_WspPodwBil.Value;
            }
            executionControl.PreviousControl = EdittableAMNKaSTra_WspPodwBil;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow( this, sender, this.ActiveControl );
        }

        /*
         * EditEmpty_Name_7.Enter handler.
         */
        private void EditEmpty_Name_7_Enter( object sender, EventArgs e ) {
            executionControl.CurrentControl = ( Control ) sender;
            if ( executionControl.HasControlChanged() ) {
                FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        /*
        * EditEmpty_Name_7.Validated handler.
        */
        private void EditEmpty_Name_7_Validated( object sender, EventArgs e ) {
            // EditEmpty_Name_7 performs only the bookkeeping and the flow call.
            executionControl.PreviousControl = EditEmpty_Name_7;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow( this, sender, this.ActiveControl );
        }

        /*
         * EdittableAMNKaSTra_WspPodwPod.Enter handler.
         */
        private void EdittableAMNKaSTra_WspPodwPod_Enter( object sender, EventArgs e ) {
            executionControl.CurrentControl = ( Control ) sender;
            if ( executionControl.HasControlChanged() ) {
                FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        /*
         * EdittableAMNKaSTra_WspPodwPod.Validated handler.
         */
        private void EdittableAMNKaSTra_WspPodwPod_Validated( object sender, EventArgs e ) {
            // Guard for tableAMNKaSTra.WspPodwPod. It mirrors the WspPodwBil handler.
            if ( executionControl.BindControls && EdittableAMNKaSTra_WspPodwPod.Enabled && !EdittableAMNKaSTra_WspPodwPod.ReadOnly && EdittableAMNKaSTra_WspPodwPod.IsUserModified ) {
                // WspPodwPod takes the control's Value.
                tableAMNKaSTra.WspPodwPod = EdittableAMNKaSTra_WspPodwPod.Value;
            }
            executionControl.PreviousControl = EdittableAMNKaSTra_WspPodwPod;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow( this, sender, this.ActiveControl );
        }

        /*
         * EditEmpty_Name_8.Enter handler.
         */
        private void EditEmpty_Name_8_Enter( object sender, EventArgs e ) {
            executionControl.CurrentControl = ( Control ) sender;
            if ( executionControl.HasControlChanged() ) {
                FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        /*
        * EditEmpty_Name_8.Validated handler.
        */
        private void EditEmpty_Name_8_Validated( object sender, EventArgs e ) {
            // EditEmpty_Name_8 has no bound field.
            executionControl.PreviousControl = EditEmpty_Name_8;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow( this, sender, this.ActiveControl );
        }

        /*
         * EditEmpty_Name_9.Enter handler.
         */
        private void EditEmpty_Name_9_Enter( object sender, EventArgs e ) {
            executionControl.CurrentControl = ( Control ) sender;
            if ( executionControl.HasControlChanged() ) {
                FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        /*
        * EditEmpty_Name_9.Validated handler.
        */
        private void EditEmpty_Name_9_Validated( object sender, EventArgs e ) {
            // EditEmpty_Name_9 has no bound field.
            executionControl.PreviousControl = EditEmpty_Name_9;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow( this, sender, this.ActiveControl );
        }

        /*
         * EditEmpty_Name_10.Enter handler.
         */
        private void EditEmpty_Name_10_Enter( object sender, EventArgs e ) {
            executionControl.CurrentControl = ( Control ) sender;
            if ( executionControl.HasControlChanged() ) {
                FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        /*
        * EditEmpty_Name_10.Validated handler.
        */
        private void EditEmpty_Name_10_Validated( object sender, EventArgs e ) {
            // EditEmpty_Name_10 has no bound field.
            executionControl.PreviousControl = EditEmpty_Name_10;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow( this, sender, this.ActiveControl );
        }

        /*
         * EditEmpty_Name_11.Enter handler.
         */
        private void EditEmpty_Name_11_Enter( object sender, EventArgs e ) {
            executionControl.CurrentControl = ( Control ) sender;
            if ( executionControl.HasControlChanged() ) {
                FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        /*
        * EditEmpty_Name_11.Validated handler.
        */
        private void EditEmpty_Name_11_Validated( object sender, EventArgs e ) {
            // EditEmpty_Name_11 has no bound field.
            executionControl.PreviousControl = EditEmpty_Name_11;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow( this, sender, this.ActiveControl );
        }

        /*
         * EditEmpty_Name_12.Enter handler.
         */
        private void EditEmpty_Name_12_Enter( object sender, EventArgs e ) {
            executionControl.CurrentControl = ( Control ) sender;
            if ( executionControl.HasControlChanged() ) {
                FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        /*
        * EditEmpty_Name_12.Validated handler.
        */
        private void EditEmpty_Name_12_Validated( object sender, EventArgs e ) {
            // EditEmpty_Name_12 has no bound field.
            executionControl.PreviousControl = EditEmpty_Name_12;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow( this, sender, this.ActiveControl );
        }

        /*
         * Editv_Ile_czynny.Enter handler.
         */
        private void Editv_Ile_czynny_Enter( object sender, EventArgs e ) {
            // The Enter handling for the control bound to the form field v_Ile_czynny is the same
            // as for the table-bound controls.
            executionControl.CurrentControl = ( Control ) sender;
            if ( executionControl.HasControlChanged() ) {
                FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        /*
         * Editv_Ile_czynny.Validated handler.
         */
        private void Editv_Ile_czynny_Validated( object sender, EventArgs e ) {
            // The guard is the same, but the target is the form's own field v_Ile_czynny and not a
            // table or record object.
            if ( executionControl.BindControls && Editv_Ile_czynny.Enabled && !Editv_Ile_czynny.ReadOnly && Editv_Ile_czynny.IsUserModified ) {
                // The explicit cast narrows the control's Value to int before storing it. How
                // fractional or out-of-range values behave depends on the type that Value returns.
                v_Ile_czynny = ( int ) Editv_Ile_czynny.Value;
            }
            // The bookkeeping and the flow call follow the assignment, so the flow reads the
            // already converted integer.
            executionControl.PreviousControl = Editv_Ile_czynny;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow( this, sender, this.ActiveControl );
        }

        /*
         * EditEmpty_Name_13.Enter handler.
         */
        private void EditEmpty_Name_13_Enter( object sender, EventArgs e ) {
            executionControl.CurrentControl = ( Control ) sender;
            if ( executionControl.HasControlChanged() ) {
                FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        /*
        * EditEmpty_Name_13.Validated handler.
        */
        private void EditEmpty_Name_13_Validated( object sender, EventArgs e ) {
            // EditEmpty_Name_13 has no bound field.
            executionControl.PreviousControl = EditEmpty_Name_13;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow( this, sender, this.ActiveControl );
        }

        /*
         * EdittableAMNKaSTra_OdpisBil.Enter handler.
         */
        private void EdittableAMNKaSTra_OdpisBil_Enter( object sender, EventArgs e ) {
            executionControl.CurrentControl = ( Control ) sender;
            if ( executionControl.HasControlChanged() ) {
                FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        /*
         * EdittableAMNKaSTra_OdpisBil.Validated handler.
         */
        private void EdittableAMNKaSTra_OdpisBil_Validated( object sender, EventArgs e ) {
            // Guard for tableAMNKaSTra.OdpisBil.
            if ( executionControl.BindControls && EdittableAMNKaSTra_OdpisBil.Enabled && !EdittableAMNKaSTra_OdpisBil.ReadOnly && EdittableAMNKaSTra_OdpisBil.IsUserModified ) {
                // OdpisBil takes the control's Value.
                tableAMNKaSTra.OdpisBil = EdittableAMNKaSTra_OdpisBil.Value;
            }
            executionControl.PreviousControl = EdittableAMNKaSTra_OdpisBil;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow( this, sender, this.ActiveControl );
        }

        /*
         * EditEmpty_Name_14.Enter handler.
         */
        private void EditEmpty_Name_14_Enter( object sender, EventArgs e ) {
            executionControl.CurrentControl = ( Control ) sender;
            if ( executionControl.HasControlChanged() ) {
                FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        /*
        * EditEmpty_Name_14.Validated handler.
        */
        private void EditEmpty_Name_14_Validated( object sender, EventArgs e ) {
            // EditEmpty_Name_14 has no bound field.
            executionControl.PreviousControl = EditEmpty_Name_14;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow( this, sender, this.ActiveControl );
        }

        /*
         * EdittableAMNKaSTra_OdpisPod.Enter handler.
         */
        private void EdittableAMNKaSTra_OdpisPod_Enter( object sender, EventArgs e ) {
            executionControl.CurrentControl = ( Control ) sender;
            if ( executionControl.HasControlChanged() ) {
                FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        /*
         * EdittableAMNKaSTra_OdpisPod.Validated handler.
         */
        private void EdittableAMNKaSTra_OdpisPod_Validated( object sender, EventArgs e ) {
            // Guard for tableAMNKaSTra.OdpisPod. It mirrors the OdpisBil handler.
            if ( executionControl.BindControls && EdittableAMNKaSTra_OdpisPod.Enabled && !EdittableAMNKaSTra_OdpisPod.ReadOnly && EdittableAMNKaSTra_OdpisPod.IsUserModified ) {
                // OdpisPod takes the control's Value.
                tableAMNKaSTra.OdpisPod = EdittableAMNKaSTra_OdpisPod.Value;
            }
            executionControl.PreviousControl = EdittableAMNKaSTra_OdpisPod;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow( this, sender, this.ActiveControl );
        }

        /*
         * EditEmpty_Name_15.Enter handler.
         */
        private void EditEmpty_Name_15_Enter( object sender, EventArgs e ) {
            // The Enter handler for the last EditEmpty_Name control follows the same pattern as
            // all the others.
            executionControl.CurrentControl = ( Control ) sender;
            if ( executionControl.HasControlChanged() ) {
                FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        /*
        * EditEmpty_Name_15.Validated handler.
        */
        private void EditEmpty_Name_15_Validated( object sender, EventArgs e ) {
            // The last unbound control ends like the rest: it records itself as previous, takes
            // ActiveControl as current and starts the flow.
            executionControl.PreviousControl = EditEmpty_Name_15;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow( this, sender, this.ActiveControl );
        }
    }
}
