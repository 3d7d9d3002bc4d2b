/*
 * Event handlers for a Windows Forms form connect its edit controls, checkbox and close button to
 * the KMPRuntime flow engine held in executionControl. Enter handlers record the focused control
 * as CurrentControl and reset or set the status-bar message. Validated handlers copy a
 * user-modified value into its backing variable and record which control was left and which now
 * has focus. They then call ExecuteFlow. The close button and every command key go through
 * Keyboard and ProcessKeys, and Dispose releases the designer components.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using RalsaDex;

namespace ZenteNor.PlusNaglowek_arkusza_MENU
{
    public partial class Naglowek_arkusza_MENU : System.Windows.Forms.Form
    {
        #region Validations

        /// <summary>
        /// Validated handler for the first name edit, in the pattern shared by the other text edits
        /// below.
        /// </summary>
        private void Editv_Czl_4_nazwa_1_Validated(object sender, System.EventArgs e)
        {
                // The value is copied only when binding is on and the control is enabled, editable
                // and changed by the user, so text set by code or typed into a locked field does
                // not overwrite v_Czl_4.nazwa_1.
                if (executionControl.BindControls && Editv_Czl_4_nazwa_1.Enabled &&  !Editv_Czl_4_nazwa_1.ReadOnly && Editv_Czl_4_nazwa_1.IsUserModified) 
                {
                    v_Czl_4.nazwa_1 = Editv_Czl_4_nazwa_1.Text;
                }

            // PreviousControl is set to the control being left and CurrentControl to the control
            // that now has focus before ExecuteFlow runs, so the flow step sees both ends of the
            // focus move.
            executionControl.PreviousControl = Editv_Czl_4_nazwa_1;
            executionControl.CurrentControl = this.ActiveControl;

            // Runs even when nothing was copied above, so flow logic still fires when focus only
            // passes through a field.
            executionControl.ExecuteFlow(this, sender, this.ActiveControl);
        }


        /// <summary>
        /// Enter handler: the sender becomes CurrentControl first, and the status message is
        /// cleared only when HasControlChanged returns true for that update.
        /// </summary>
        private void Editv_Czl_2_nazwa_1_Enter(object sender, System.EventArgs e)
        {
            // The cast assumes the handler is attached only to Control instances, because the
            // event comes from the edit itself.
            executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }


        /// <summary>
        /// Same commit-then-flow sequence as above, writing into v_Czl_2.nazwa_1.
        /// </summary>
        private void Editv_Czl_2_nazwa_1_Validated(object sender, System.EventArgs e)
        {
                if (executionControl.BindControls && Editv_Czl_2_nazwa_1.Enabled &&  !Editv_Czl_2_nazwa_1.ReadOnly && Editv_Czl_2_nazwa_1.IsUserModified) 
                {
                    v_Czl_2.nazwa_1 = Editv_Czl_2_nazwa_1.Text;
                }

            executionControl.PreviousControl = Editv_Czl_2_nazwa_1;
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow(this, sender, this.ActiveControl);
        }


        /// <summary>
        /// Same Enter pattern for the v_Czl_5 edit.
        /// </summary>
        private void Editv_Czl_5_nazwa_1_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }


        /// <summary>
        /// Commits user edits into v_Czl_5.nazwa_1 under the same four conditions, then runs the
        /// flow.
        /// </summary>
        private void Editv_Czl_5_nazwa_1_Validated(object sender, System.EventArgs e)
        {
                if (executionControl.BindControls && Editv_Czl_5_nazwa_1.Enabled &&  !Editv_Czl_5_nazwa_1.ReadOnly && Editv_Czl_5_nazwa_1.IsUserModified) 
                {
                    v_Czl_5.nazwa_1 = Editv_Czl_5_nazwa_1.Text;
                }

            executionControl.PreviousControl = Editv_Czl_5_nazwa_1;
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow(this, sender, this.ActiveControl);
        }


        private void Editv_Czl_3_nazwa_1_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }


        /// <summary>
        /// Commits user edits into v_Czl_3.nazwa_1, then runs the flow.
        /// </summary>
        private void Editv_Czl_3_nazwa_1_Validated(object sender, System.EventArgs e)
        {
                if (executionControl.BindControls && Editv_Czl_3_nazwa_1.Enabled &&  !Editv_Czl_3_nazwa_1.ReadOnly && Editv_Czl_3_nazwa_1.IsUserModified) 
                {
                    v_Czl_3.nazwa_1 = Editv_Czl_3_nazwa_1.Text;
                }

            executionControl.PreviousControl = Editv_Czl_3_nazwa_1;
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow(this, sender, this.ActiveControl);
        }


        private void Editv_Czl_6_nazwa_1_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }


        /// <summary>
        /// Commits user edits into v_Czl_6.nazwa_1, then runs the flow.
        /// </summary>
        private void Editv_Czl_6_nazwa_1_Validated(object sender, System.EventArgs e)
        {
                if (executionControl.BindControls && Editv_Czl_6_nazwa_1.Enabled &&  !Editv_Czl_6_nazwa_1.ReadOnly && Editv_Czl_6_nazwa_1.IsUserModified) 
                {
                    v_Czl_6.nazwa_1 = Editv_Czl_6_nazwa_1.Text;
                }

            executionControl.PreviousControl = Editv_Czl_6_nazwa_1;
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow(this, sender, this.ActiveControl);
        }


        private void Editv_Wycenil_nazwa_1_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }


        /// <summary>
        /// Commits user edits into v_Wycenil.nazwa_1, then runs the flow.
        /// </summary>
        private void Editv_Wycenil_nazwa_1_Validated(object sender, System.EventArgs e)
        {
                if (executionControl.BindControls && Editv_Wycenil_nazwa_1.Enabled &&  !Editv_Wycenil_nazwa_1.ReadOnly && Editv_Wycenil_nazwa_1.IsUserModified) 
                {
                    v_Wycenil.nazwa_1 = Editv_Wycenil_nazwa_1.Text;
                }

            executionControl.PreviousControl = Editv_Wycenil_nazwa_1;
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow(this, sender, this.ActiveControl);
        }


        private void Editv_Sprawdzil_nazwa_1_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }


        /// <summary>
        /// Commits user edits into v_Sprawdzil.nazwa_1, then runs the flow.
        /// </summary>
        private void Editv_Sprawdzil_nazwa_1_Validated(object sender, System.EventArgs e)
        {
                if (executionControl.BindControls && Editv_Sprawdzil_nazwa_1.Enabled &&  !Editv_Sprawdzil_nazwa_1.ReadOnly && Editv_Sprawdzil_nazwa_1.IsUserModified) 
                {
                    v_Sprawdzil.nazwa_1 = Editv_Sprawdzil_nazwa_1.Text;
                }

            executionControl.PreviousControl = Editv_Sprawdzil_nazwa_1;
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow(this, sender, this.ActiveControl);
        }


        private void Editv_DzRozp_Data_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }


        /// <summary>
        /// Date field handler: the field is read through its Value rather than Text, so the stored
        /// data keeps the editor's typed value instead of its display string.
        /// </summary>
        private void Editv_DzRozp_Data_Validated(object sender, System.EventArgs e)
        {
                // Casting to TextEditor gives access to Enabled, ReadOnly and IsUserModified,
                // which the guard needs just as for the plain text edits.
                if (executionControl.BindControls && ((TextEditor) Editv_DzRozp_Data).Enabled &&  !((TextEditor) Editv_DzRozp_Data).ReadOnly && ((TextEditor) Editv_DzRozp_Data).IsUserModified) 
                {
                    // Only the Data member of v_DzRozp is replaced; the rest of that object is
                    // left as it was.
                    v_DzRozp.Data = Editv_DzRozp_Data.Value;
                }

            executionControl.PreviousControl = Editv_DzRozp_Data;
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow(this, sender, this.ActiveControl);
        }


        private void Editv_Godz_Rozp_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }


        private void Editv_Godz_Rozp_Validated(object sender, System.EventArgs e)
        {
                if (executionControl.BindControls && ((TextEditor) Editv_Godz_Rozp).Enabled &&  !((TextEditor) Editv_Godz_Rozp).ReadOnly && ((TextEditor) Editv_Godz_Rozp).IsUserModified) 
                {
                    // Unlike the date fields, the whole v_Godz_Rozp variable is replaced by the
                    // editor's Value.
                    v_Godz_Rozp = Editv_Godz_Rozp.Value;
                }

            executionControl.PreviousControl = Editv_Godz_Rozp;
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow(this, sender, this.ActiveControl);
        }


        private void Editv_DzZak_Data_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }


        private void Editv_DzZak_Data_Validated(object sender, System.EventArgs e)
        {
                if (executionControl.BindControls && ((TextEditor) Editv_DzZak_Data).Enabled &&  !((TextEditor) Editv_DzZak_Data).ReadOnly && ((TextEditor) Editv_DzZak_Data).IsUserModified) 
                {
                    // Writes only the Data member of v_DzZak, as the start-date handler does for
                    // v_DzRozp.
                    v_DzZak.Data = Editv_DzZak_Data.Value;
                }

            executionControl.PreviousControl = Editv_DzZak_Data;
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow(this, sender, this.ActiveControl);
        }


        private void Editv_Godz_Zak_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }


        private void Editv_Godz_Zak_Validated(object sender, System.EventArgs e)
        {
                if (executionControl.BindControls && ((TextEditor) Editv_Godz_Zak).Enabled &&  !((TextEditor) Editv_Godz_Zak).ReadOnly && ((TextEditor) Editv_Godz_Zak).IsUserModified) 
                {
                    // The whole v_Godz_Zak variable is replaced by the editor's Value.
                    v_Godz_Zak = Editv_Godz_Zak.Value;
                }

            executionControl.PreviousControl = Editv_Godz_Zak;
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow(this, sender, this.ActiveControl);
        }


        private void Editv_ilepust_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }


        private void Editv_ilepust_Validated(object sender, System.EventArgs e)
        {
                if (executionControl.BindControls && ((TextEditor) Editv_ilepust).Enabled &&  !((TextEditor) Editv_ilepust).ReadOnly && ((TextEditor) Editv_ilepust).IsUserModified) 
                {
                    // Value is narrowed with an explicit cast to int before it is stored in
                    // v_ilepust.
                    v_ilepust = (int) Editv_ilepust.Value;
                }

            executionControl.PreviousControl = Editv_ilepust;
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow(this, sender, this.ActiveControl);
        }


        private void CheckBoxv_podkreslac_Tak_Nie_P_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (executionControl.HasControlChanged())
            {
                // For the checkbox, a hint about toggling is shown instead of clearing the status
                // line.
                FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
            }
        }


        /// <summary>
        /// No value is copied here, because the checkbox writes its state on every CheckedChanged;
        /// validation only moves the flow on.
        /// </summary>
        private void CheckBoxv_podkreslac_Tak_Nie_P_Validated(object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = CheckBoxv_podkreslac_Tak_Nie_P;
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow(this, sender, this.ActiveControl);
        }


        private void CheckBoxv_podkreslac_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
        {
                    // Has no BindControls or IsUserModified guard, so Checked changes made by code
                    // also update v_podkreslac.Tak_Nie_P.
                    v_podkreslac.Tak_Nie_P = CheckBoxv_podkreslac_Tak_Nie_P.Checked;
        }


        private void ButtonZamknij_Enter(object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }


        private void ButtonZamknij_Validated(object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = ButtonZamknij;
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow(this, sender, this.ActiveControl);
        }


        /// <summary>
        /// Click moves focus back to the last validated control, marks that control for reentry,
        /// queues EventUserAction20 and processes it at once. The button's own Validated step does
        /// not become the point the flow resumes from.
        /// </summary>
        private void ButtonZamknij_Click(object sender, System.EventArgs e)
        {
            // PreviousControl is null until some Validated handler has run, so focus is restored
            // only when there is a control to return to.
            if (executionControl.PreviousControl != null)
            {
              Runtime.Focus(executionControl.PreviousControl);
            }

            executionControl.SetReentryToPreviousControl();
            // The queued action is consumed by the ProcessKeys call that follows, not by a later
            // keystroke.
            Keyboard.KeyPut(EventDefs.EventUserAction20);

            ProcessKeys(true);
        }


        /// <summary>
        /// Runs the flow only when the sender differs from PreviousControl, so validating the same
        /// record-init control again does not repeat the flow step. A null sender is passed to
        /// ExecuteFlow here, unlike the field handlers.
        /// </summary>
        private void recordInitControl_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.PreviousControl != sender)
            {
                executionControl.PreviousControl = (System.Windows.Forms.Control)sender;
                executionControl.CurrentControl = this.ActiveControl;

                executionControl.ExecuteFlow( this, null, executionControl.CurrentControl);
            }
        }


        /// <summary>
        /// Has an empty body, so entering the record-finalize control records nothing and starts no
        /// flow.
        /// </summary>
        private void recordFinalizeControl_Enter(object sender, System.EventArgs e)
        {
        }

        #endregion Validations



        #region Processing Keyboard events

        /// <summary>
        /// Every command key first goes to the runtime's keyboard handling; returning true marks
        /// the key as handled and stops the default Windows Forms processing.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // A key flagged to be ignored skips both KeyPress and ProcessKeys and gets only the
            // default handling.
            if (Keyboard.IgnoreNextKey(keyData))
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }

            Keyboard.KeyPress(keyData);
            // ProcessKeys(false) returns true when it has consumed the key; otherwise the key
            // falls through to the base class, for example for normal focus movement.
            if (this.ProcessKeys(false))
            {
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion

        #region ********************  Dispose  *****************

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // The designer components are released only when disposing is true; base.Dispose runs
            // in both cases.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        #endregion
    }
}
