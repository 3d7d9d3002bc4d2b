/*
 * Connects the form's entry controls to its bound variables and to the shared executionControl
 * object, which moves focus and flow from field to field. Numeric and text edits copy their value
 * into a variable when focus leaves them, but only if binding is on and the user changed a field
 * that is enabled and writable. Check boxes copy their state on every change. Every Enter handler
 * records the control as current and, when the current control has changed, resets the status
 * line. Every Validated handler records itself as previous and the newly active control as
 * current, then runs ExecuteFlow. The buttons with Click handlers put focus back on the previous
 * control, set up reentry there, queue a zoom event and process keys.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection.Emit;
using KMPRuntime;
using System.Timers;
using KMPRuntime.UI;
using KMPRuntime.Lang;
using KMPRuntime.Flow;

using ZenteNor.PlusPlan_Amortyzacji_war_2_W;
using ZenteNor.AllPrograms;


namespace ZenteNor.PlusPlan_Amortyzacji_war_2_W
{
    public partial class PlusPlan_Amortyzacji_war_2_W : System.Windows.Forms.Form  , IPlusPlan_Amortyzacji_war_2_W
    {
        /// <summary>
        /// Copies the edited year into v_Rok_Od.Rok when focus leaves, then hands control to the
        /// flow engine. The later Validated handlers for numeric and text edits follow the same
        /// steps with their own control and variable.
        /// </summary>
        private void Editv_Rok_Od_Rok_Validated(object sender, System.EventArgs e)
        {
            // All four conditions must hold. If BindControls is off, the box is disabled or
            // read-only, or the user did not edit it, the bound variable keeps its current value,
            // so the box's display never overwrites a value that code set.
            if (executionControl.BindControls && this.Editv_Rok_Od_Rok.Enabled   && (!this.Editv_Rok_Od_Rok.ReadOnly)  && this.Editv_Rok_Od_Rok.IsUserModified) 
            {
              // The control's Value is cast to int on the way in, and the variable gets it only
              // here, once per exit from the field, not on each keystroke.
              v_Rok_Od.Rok = (int)Editv_Rok_Od_Rok.Value; 
            }
            
            // Marks this edit as the control just left. The buttons' Click handlers use this value
            // to send focus back here.
            executionControl.PreviousControl = this.Editv_Rok_Od_Rok;
    		// Validated runs after focus has already moved, so ActiveControl is the control the
    		// user is going to, not the one being left.
    		executionControl.CurrentControl =  this.ActiveControl;
    		// Runs whether or not the guard above copied anything, so the flow logic fires on
    		// every exit from the field. The copy comes first so that the flow sees the new value.
    		executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Does only bookkeeping when the field gains focus; no value is read or written.
        /// </summary>
        private void  Editv_MiesDo_Miesiac_Enter(object sender, System.EventArgs e)
        {
            
                		// Must be set before HasControlChanged is called, because that check works
                		// against the current control stored here.
                		executionControl.CurrentControl = (Control)sender;
				if (executionControl.HasControlChanged())
				{	
					// Resets the status line to an empty message when focus arrives from a
					// different control. Re-entering the same control leaves any message in place.
					FormStack.Stack.MainHandlers.SetStatusMessage("");
				}
			
        }

        /// <summary>
        /// Same exit steps as the year edit, storing into v_MiesDo.Miesiac.
        /// </summary>
        private void Editv_MiesDo_Miesiac_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && this.Editv_MiesDo_Miesiac.Enabled   && (!this.Editv_MiesDo_Miesiac.ReadOnly)  && this.Editv_MiesDo_Miesiac.IsUserModified) 
            {
              // Stores an int cast of the box's Value, and only when the guard above passes.
              v_MiesDo.Miesiac = (int)Editv_MiesDo_Miesiac.Value; 
            }
            
            executionControl.PreviousControl = this.Editv_MiesDo_Miesiac;
    		executionControl.CurrentControl =  this.ActiveControl;
    		// The sender and the new active control are passed so the flow knows both the field
    		// being left and the one being entered.
    		executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Enter handler for the year-to edit. It keeps executionControl's current control in step
        /// with focus.
        /// </summary>
        private void  Editv_Rok_Do_Rok_Enter(object sender, System.EventArgs e)
        {
            
                		executionControl.CurrentControl = (Control)sender;
				if (executionControl.HasControlChanged())
				{	
					FormStack.Stack.MainHandlers.SetStatusMessage("");
				}
			
        }

        /// <summary>
        /// On leaving the year-to edit, updates v_Rok_Do.Rok under the usual guard and then runs
        /// the flow.
        /// </summary>
        private void Editv_Rok_Do_Rok_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && this.Editv_Rok_Do_Rok.Enabled   && (!this.Editv_Rok_Do_Rok.ReadOnly)  && this.Editv_Rok_Do_Rok.IsUserModified) 
            {
              v_Rok_Do.Rok = (int)Editv_Rok_Do_Rok.Value; 
            }
            
            // Overwrites any earlier previous control, so only the most recently left control is
            // remembered.
            executionControl.PreviousControl = this.Editv_Rok_Do_Rok;
    		executionControl.CurrentControl =  this.ActiveControl;
    		executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Records the entered edit as current, and resets the status line when focus came from
        /// elsewhere.
        /// </summary>
        private void  Editv_Zak_Od_SY_zakladu_Z_Enter(object sender, System.EventArgs e)
        {
            
                		executionControl.CurrentControl = (Control)sender;
				if (executionControl.HasControlChanged())
				{	
					FormStack.Stack.MainHandlers.SetStatusMessage("");
				}
			
        }

        /// <summary>
        /// Exit handler that writes the cast Value into v_Zak_Od.SY_zakladu_Z before the flow runs.
        /// </summary>
        private void Editv_Zak_Od_SY_zakladu_Z_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && this.Editv_Zak_Od_SY_zakladu_Z.Enabled   && (!this.Editv_Zak_Od_SY_zakladu_Z.ReadOnly)  && this.Editv_Zak_Od_SY_zakladu_Z.IsUserModified) 
            {
              // An edit that is disabled or read-only at the moment of leaving never reaches this
              // line, even if its displayed value differs from the variable.
              v_Zak_Od.SY_zakladu_Z = (int)Editv_Zak_Od_SY_zakladu_Z.Value; 
            }
            
            executionControl.PreviousControl = this.Editv_Zak_Od_SY_zakladu_Z;
    		executionControl.CurrentControl =  this.ActiveControl;
    		executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Entry bookkeeping for the paired upper-bound edit of v_Zak_Do.
        /// </summary>
        private void  Editv_Zak_Do_SY_zakladu_Z_Enter(object sender, System.EventArgs e)
        {
            
                		executionControl.CurrentControl = (Control)sender;
				if (executionControl.HasControlChanged())
				{	
					FormStack.Stack.MainHandlers.SetStatusMessage("");
				}
			
        }

        /// <summary>
        /// Exit handler for v_Zak_Do.SY_zakladu_Z. The flow is called after the copy, even when no
        /// copy happened.
        /// </summary>
        private void Editv_Zak_Do_SY_zakladu_Z_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && this.Editv_Zak_Do_SY_zakladu_Z.Enabled   && (!this.Editv_Zak_Do_SY_zakladu_Z.ReadOnly)  && this.Editv_Zak_Do_SY_zakladu_Z.IsUserModified) 
            {
              v_Zak_Do.SY_zakladu_Z = (int)Editv_Zak_Do_SY_zakladu_Z.Value; 
            }
            
            // Stored so that a later button click can return focus to this edit.
            executionControl.PreviousControl = this.Editv_Zak_Do_SY_zakladu_Z;
    		executionControl.CurrentControl =  this.ActiveControl;
    		executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Enter handler. It does not read or change v_SyStanOd.
        /// </summary>
        private void  Editv_SyStanOd_Konto_anal__Enter(object sender, System.EventArgs e)
        {
            
                		executionControl.CurrentControl = (Control)sender;
				if (executionControl.HasControlChanged())
				{	
					FormStack.Stack.MainHandlers.SetStatusMessage("");
				}
			
        }

        /// <summary>
        /// Exit handler that copies into v_SyStanOd.Konto_anal_ under the binding and
        /// user-modification guard.
        /// </summary>
        private void Editv_SyStanOd_Konto_anal__Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && this.Editv_SyStanOd_Konto_anal_.Enabled   && (!this.Editv_SyStanOd_Konto_anal_.ReadOnly)  && this.Editv_SyStanOd_Konto_anal_.IsUserModified) 
            {
              // Like the other numeric edits, the value goes through an int cast here.
              v_SyStanOd.Konto_anal_ = (int)Editv_SyStanOd_Konto_anal_.Value; 
            }
            
            executionControl.PreviousControl = this.Editv_SyStanOd_Konto_anal_;
    		executionControl.CurrentControl =  this.ActiveControl;
    		executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Records focus entering the edit bound to v_SyStanDo.
        /// </summary>
        private void  Editv_SyStanDo_Konto_anal__Enter(object sender, System.EventArgs e)
        {
            
                		executionControl.CurrentControl = (Control)sender;
				if (executionControl.HasControlChanged())
				{	
					FormStack.Stack.MainHandlers.SetStatusMessage("");
				}
			
        }

        /// <summary>
        /// Exit handler storing into v_SyStanDo.Konto_anal_, then running the flow with this edit
        /// as previous control.
        /// </summary>
        private void Editv_SyStanDo_Konto_anal__Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && this.Editv_SyStanDo_Konto_anal_.Enabled   && (!this.Editv_SyStanDo_Konto_anal_.ReadOnly)  && this.Editv_SyStanDo_Konto_anal_.IsUserModified) 
            {
              v_SyStanDo.Konto_anal_ = (int)Editv_SyStanDo_Konto_anal_.Value; 
            }
            
            executionControl.PreviousControl = this.Editv_SyStanDo_Konto_anal_;
    		executionControl.CurrentControl =  this.ActiveControl;
    		executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Entry bookkeeping for the edit bound to v_KRST_Od.
        /// </summary>
        private void  Editv_KRST_Od_KRST_Enter(object sender, System.EventArgs e)
        {
            
                		executionControl.CurrentControl = (Control)sender;
				if (executionControl.HasControlChanged())
				{	
					FormStack.Stack.MainHandlers.SetStatusMessage("");
				}
			
        }

        /// <summary>
        /// Exit handler: guarded copy into v_KRST_Od.KRST, followed by the flow call.
        /// </summary>
        private void Editv_KRST_Od_KRST_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && this.Editv_KRST_Od_KRST.Enabled   && (!this.Editv_KRST_Od_KRST.ReadOnly)  && this.Editv_KRST_Od_KRST.IsUserModified) 
            {
              // Skipped when IsUserModified is false, so tabbing through without typing leaves
              // v_KRST_Od.KRST as it was.
              v_KRST_Od.KRST = (int)Editv_KRST_Od_KRST.Value; 
            }
            
            executionControl.PreviousControl = this.Editv_KRST_Od_KRST;
    		executionControl.CurrentControl =  this.ActiveControl;
    		executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Entry bookkeeping for the edit bound to v_KRST_Do.
        /// </summary>
        private void  Editv_KRST_Do_KRST_Enter(object sender, System.EventArgs e)
        {
            
                		executionControl.CurrentControl = (Control)sender;
				if (executionControl.HasControlChanged())
				{	
					FormStack.Stack.MainHandlers.SetStatusMessage("");
				}
			
        }

        /// <summary>
        /// Exit handler: guarded copy into v_KRST_Do.KRST, followed by the flow call.
        /// </summary>
        private void Editv_KRST_Do_KRST_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && this.Editv_KRST_Do_KRST.Enabled   && (!this.Editv_KRST_Do_KRST.ReadOnly)  && this.Editv_KRST_Do_KRST.IsUserModified) 
            {
              v_KRST_Do.KRST = (int)Editv_KRST_Do_KRST.Value; 
            }
            
            executionControl.PreviousControl = this.Editv_KRST_Do_KRST;
    		executionControl.CurrentControl =  this.ActiveControl;
    		executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Enter handler for the first text edit in this form; it works the same way as the numeric
        /// ones.
        /// </summary>
        private void  Editv_Indeks_Od_S_Indeks_Enter(object sender, System.EventArgs e)
        {
            
                		executionControl.CurrentControl = (Control)sender;
				if (executionControl.HasControlChanged())
				{	
					FormStack.Stack.MainHandlers.SetStatusMessage("");
				}
			
        }

        /// <summary>
        /// Text edits differ from the numeric ones only in what they copy: the Text property,
        /// unconverted, instead of a cast Value.
        /// </summary>
        private void Editv_Indeks_Od_S_Indeks_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && this.Editv_Indeks_Od_S_Indeks.Enabled   && (!this.Editv_Indeks_Od_S_Indeks.ReadOnly)  && this.Editv_Indeks_Od_S_Indeks.IsUserModified) 
            {
              // Assigns the string exactly as typed, so no numeric conversion happens.
              v_Indeks_Od.S_Indeks = this.Editv_Indeks_Od_S_Indeks.Text; 
            }
            
            executionControl.PreviousControl = this.Editv_Indeks_Od_S_Indeks;
    		executionControl.CurrentControl =  this.ActiveControl;
    		executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Entry bookkeeping for the text edit bound to v_Indeks_Do.
        /// </summary>
        private void  Editv_Indeks_Do_S_Indeks_Enter(object sender, System.EventArgs e)
        {
            
                		executionControl.CurrentControl = (Control)sender;
				if (executionControl.HasControlChanged())
				{	
					FormStack.Stack.MainHandlers.SetStatusMessage("");
				}
			
        }

        /// <summary>
        /// Exit handler that copies Text into v_Indeks_Do.S_Indeks when the guard passes, then runs
        /// the flow.
        /// </summary>
        private void Editv_Indeks_Do_S_Indeks_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && this.Editv_Indeks_Do_S_Indeks.Enabled   && (!this.Editv_Indeks_Do_S_Indeks.ReadOnly)  && this.Editv_Indeks_Do_S_Indeks.IsUserModified) 
            {
              v_Indeks_Do.S_Indeks = this.Editv_Indeks_Do_S_Indeks.Text; 
            }
            
            executionControl.PreviousControl = this.Editv_Indeks_Do_S_Indeks;
    		executionControl.CurrentControl =  this.ActiveControl;
    		executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Entry bookkeeping for the text edit bound to v_SyRoMaj_Od.
        /// </summary>
        private void  Editv_SyRoMaj_Od_SySlownik_Enter(object sender, System.EventArgs e)
        {
            
                		executionControl.CurrentControl = (Control)sender;
				if (executionControl.HasControlChanged())
				{	
					FormStack.Stack.MainHandlers.SetStatusMessage("");
				}
			
        }

        /// <summary>
        /// Exit handler writing the box's Text into v_SyRoMaj_Od.SySlownik under the same four-part
        /// guard.
        /// </summary>
        private void Editv_SyRoMaj_Od_SySlownik_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && this.Editv_SyRoMaj_Od_SySlownik.Enabled   && (!this.Editv_SyRoMaj_Od_SySlownik.ReadOnly)  && this.Editv_SyRoMaj_Od_SySlownik.IsUserModified) 
            {
              v_SyRoMaj_Od.SySlownik = this.Editv_SyRoMaj_Od_SySlownik.Text; 
            }
            
            executionControl.PreviousControl = this.Editv_SyRoMaj_Od_SySlownik;
    		executionControl.CurrentControl =  this.ActiveControl;
    		executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Entry bookkeeping for the text edit bound to v_SyRoMaj_Do.
        /// </summary>
        private void  Editv_SyRoMaj_Do_SySlownik_Enter(object sender, System.EventArgs e)
        {
            
                		executionControl.CurrentControl = (Control)sender;
				if (executionControl.HasControlChanged())
				{	
					FormStack.Stack.MainHandlers.SetStatusMessage("");
				}
			
        }

        /// <summary>
        /// Exit handler writing Text into v_SyRoMaj_Do.SySlownik, then handing control to the flow.
        /// </summary>
        private void Editv_SyRoMaj_Do_SySlownik_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && this.Editv_SyRoMaj_Do_SySlownik.Enabled   && (!this.Editv_SyRoMaj_Do_SySlownik.ReadOnly)  && this.Editv_SyRoMaj_Do_SySlownik.IsUserModified) 
            {
              v_SyRoMaj_Do.SySlownik = this.Editv_SyRoMaj_Do_SySlownik.Text; 
            }
            
            executionControl.PreviousControl = this.Editv_SyRoMaj_Do_SySlownik;
    		executionControl.CurrentControl =  this.ActiveControl;
    		executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Entry bookkeeping for the text edit bound to v_SSGW_Od.
        /// </summary>
        private void  Editv_SSGW_Od_SySlownik_Enter(object sender, System.EventArgs e)
        {
            
                		executionControl.CurrentControl = (Control)sender;
				if (executionControl.HasControlChanged())
				{	
					FormStack.Stack.MainHandlers.SetStatusMessage("");
				}
			
        }

        /// <summary>
        /// Exit handler writing Text into v_SSGW_Od.SySlownik before the flow call.
        /// </summary>
        private void Editv_SSGW_Od_SySlownik_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && this.Editv_SSGW_Od_SySlownik.Enabled   && (!this.Editv_SSGW_Od_SySlownik.ReadOnly)  && this.Editv_SSGW_Od_SySlownik.IsUserModified) 
            {
              v_SSGW_Od.SySlownik = this.Editv_SSGW_Od_SySlownik.Text; 
            }
            
            executionControl.PreviousControl = this.Editv_SSGW_Od_SySlownik;
    		executionControl.CurrentControl =  this.ActiveControl;
    		executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Entry bookkeeping for the text edit bound to v_SSGW_Do.
        /// </summary>
        private void  Editv_SSGW_Do_SySlownik_Enter(object sender, System.EventArgs e)
        {
            
                		executionControl.CurrentControl = (Control)sender;
				if (executionControl.HasControlChanged())
				{	
					FormStack.Stack.MainHandlers.SetStatusMessage("");
				}
			
        }

        /// <summary>
        /// The last edit handler in this form. It copies Text into v_SSGW_Do.SySlownik and runs the
        /// flow.
        /// </summary>
        private void Editv_SSGW_Do_SySlownik_Validated(object sender, System.EventArgs e)
        {
            if (executionControl.BindControls && this.Editv_SSGW_Do_SySlownik.Enabled   && (!this.Editv_SSGW_Do_SySlownik.ReadOnly)  && this.Editv_SSGW_Do_SySlownik.IsUserModified) 
            {
              v_SSGW_Do.SySlownik = this.Editv_SSGW_Do_SySlownik.Text; 
            }
            
            executionControl.PreviousControl = this.Editv_SSGW_Do_SySlownik;
    		executionControl.CurrentControl =  this.ActiveControl;
    		executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Check boxes take part in the same entry bookkeeping as the edits.
        /// </summary>
        private void  CheckBoxv_Srodki_Trwale_Enter(object sender, System.EventArgs e)
        {
            
                		executionControl.CurrentControl = (Control)sender;
				if (executionControl.HasControlChanged())
				{	
					FormStack.Stack.MainHandlers.SetStatusMessage("");
				}
			
        }

        /// <summary>
        /// Unlike the edit handlers, it copies no value, because the CheckedChanged handler below
        /// already keeps the variable current. It only updates previous and current control and
        /// runs the flow.
        /// </summary>
        private void CheckBoxv_Srodki_Trwale_Validated(object sender, System.EventArgs e)
        {
            
            executionControl.PreviousControl = this.CheckBoxv_Srodki_Trwale;
    		executionControl.CurrentControl =  this.ActiveControl;
    		executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        
        /// <summary>
        /// Runs on every change of Checked, including changes made by code, with no BindControls,
        /// Enabled or user-modified check, so v_Srodki_Trwale always follows the box.
        /// </summary>
        private void CheckBoxv_Srodki_Trwale_CheckedChanged(object sender, System.EventArgs e)
        {
            v_Srodki_Trwale = this.CheckBoxv_Srodki_Trwale.Checked;
        }

        /// <summary>
        /// Entry bookkeeping for the check box bound to v_Bilansowa.
        /// </summary>
        private void  CheckBoxv_Bilansowa_Enter(object sender, System.EventArgs e)
        {
            
                		executionControl.CurrentControl = (Control)sender;
				if (executionControl.HasControlChanged())
				{	
					FormStack.Stack.MainHandlers.SetStatusMessage("");
				}
			
        }

        /// <summary>
        /// Exit handler: records the box as previous control and runs the flow. The value was
        /// already stored on change.
        /// </summary>
        private void CheckBoxv_Bilansowa_Validated(object sender, System.EventArgs e)
        {
            
            executionControl.PreviousControl = this.CheckBoxv_Bilansowa;
    		executionControl.CurrentControl =  this.ActiveControl;
    		executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        
        /// <summary>
        /// Copies the state into v_Bilansowa as soon as it changes, not when focus leaves.
        /// </summary>
        private void CheckBoxv_Bilansowa_CheckedChanged(object sender, System.EventArgs e)
        {
            v_Bilansowa = this.CheckBoxv_Bilansowa.Checked;
        }

        /// <summary>
        /// The only Enter handler here that sets a non-empty status text.
        /// </summary>
        private void  CheckBoxv_Druk_rozch_Tak_Nie_P_Enter(object sender, System.EventArgs e)
        {
            
                		executionControl.CurrentControl = (Control)sender;
				if (executionControl.HasControlChanged())
				{	
					// Shows a hint that the space key toggles the option, instead of clearing the
					// status line. It appears only when focus arrives from another control.
					FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
				}
			
        }

        /// <summary>
        /// Exit handler: records the box as previous control and runs the flow, with no copy.
        /// </summary>
        private void CheckBoxv_Druk_rozch_Tak_Nie_P_Validated(object sender, System.EventArgs e)
        {
            
            executionControl.PreviousControl = this.CheckBoxv_Druk_rozch_Tak_Nie_P;
    		executionControl.CurrentControl =  this.ActiveControl;
    		executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        
        /// <summary>
        /// Writes into the Tak_Nie_P member of v_Druk_rozch rather than into a plain bool variable.
        /// </summary>
        private void CheckBoxv_Druk_rozch_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
        {
            v_Druk_rozch.Tak_Nie_P = this.CheckBoxv_Druk_rozch_Tak_Nie_P.Checked;
        }

        /// <summary>
        /// Entry bookkeeping for the check box bound to v_WNP.
        /// </summary>
        private void  CheckBoxv_WNP_Enter(object sender, System.EventArgs e)
        {
            
                		executionControl.CurrentControl = (Control)sender;
				if (executionControl.HasControlChanged())
				{	
					FormStack.Stack.MainHandlers.SetStatusMessage("");
				}
			
        }

        /// <summary>
        /// Exit handler for the v_WNP check box; only flow bookkeeping.
        /// </summary>
        private void CheckBoxv_WNP_Validated(object sender, System.EventArgs e)
        {
            
            executionControl.PreviousControl = this.CheckBoxv_WNP;
    		executionControl.CurrentControl =  this.ActiveControl;
    		executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        
        /// <summary>
        /// Keeps v_WNP in step with the box on every toggle.
        /// </summary>
        private void CheckBoxv_WNP_CheckedChanged(object sender, System.EventArgs e)
        {
            v_WNP = this.CheckBoxv_WNP.Checked;
        }

        /// <summary>
        /// Entry bookkeeping for the check box bound to v_Podatkowa.
        /// </summary>
        private void  CheckBoxv_Podatkowa_Enter(object sender, System.EventArgs e)
        {
            
                		executionControl.CurrentControl = (Control)sender;
				if (executionControl.HasControlChanged())
				{	
					FormStack.Stack.MainHandlers.SetStatusMessage("");
				}
			
        }

        /// <summary>
        /// Exit handler for the v_Podatkowa check box; only flow bookkeeping.
        /// </summary>
        private void CheckBoxv_Podatkowa_Validated(object sender, System.EventArgs e)
        {
            
            executionControl.PreviousControl = this.CheckBoxv_Podatkowa;
    		executionControl.CurrentControl =  this.ActiveControl;
    		executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        
        /// <summary>
        /// Keeps v_Podatkowa in step with the box on every toggle.
        /// </summary>
        private void CheckBoxv_Podatkowa_CheckedChanged(object sender, System.EventArgs e)
        {
            v_Podatkowa = this.CheckBoxv_Podatkowa.Checked;
        }

        /// <summary>
        /// Entry bookkeeping for the check box bound to v_Druk_DzEkspl_.
        /// </summary>
        private void  CheckBoxv_Druk_DzEkspl_Tak_Nie_P_Enter(object sender, System.EventArgs e)
        {
            
                		executionControl.CurrentControl = (Control)sender;
				if (executionControl.HasControlChanged())
				{	
					FormStack.Stack.MainHandlers.SetStatusMessage("");
				}
			
        }

        /// <summary>
        /// Exit handler: records this box as previous control and runs the flow.
        /// </summary>
        private void CheckBoxv_Druk_DzEkspl_Tak_Nie_P_Validated(object sender, System.EventArgs e)
        {
            
            executionControl.PreviousControl = this.CheckBoxv_Druk_DzEkspl_Tak_Nie_P;
    		executionControl.CurrentControl =  this.ActiveControl;
    		executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        
        /// <summary>
        /// Like the v_Druk_rozch box, it writes into the Tak_Nie_P member of v_Druk_DzEkspl_.
        /// </summary>
        private void CheckBoxv_Druk_DzEkspl_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e)
        {
            v_Druk_DzEkspl_.Tak_Nie_P = this.CheckBoxv_Druk_DzEkspl_Tak_Nie_P.Checked;
        }

        /// <summary>
        /// Entry bookkeeping for the check box bound to v_Analitycznie.
        /// </summary>
        private void  CheckBoxv_Analitycznie_Enter(object sender, System.EventArgs e)
        {
            
                		executionControl.CurrentControl = (Control)sender;
				if (executionControl.HasControlChanged())
				{	
					FormStack.Stack.MainHandlers.SetStatusMessage("");
				}
			
        }

        /// <summary>
        /// Exit handler for the v_Analitycznie check box; only flow bookkeeping.
        /// </summary>
        private void CheckBoxv_Analitycznie_Validated(object sender, System.EventArgs e)
        {
            
            executionControl.PreviousControl = this.CheckBoxv_Analitycznie;
    		executionControl.CurrentControl =  this.ActiveControl;
    		executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        
        /// <summary>
        /// Keeps v_Analitycznie in step with the box on every toggle.
        /// </summary>
        private void CheckBoxv_Analitycznie_CheckedChanged(object sender, System.EventArgs e)
        {
            v_Analitycznie = this.CheckBoxv_Analitycznie.Checked;
        }

        /// <summary>
        /// Entry bookkeeping for the check box bound to v_NKUP.
        /// </summary>
        private void  CheckBoxv_NKUP_Enter(object sender, System.EventArgs e)
        {
            
                		executionControl.CurrentControl = (Control)sender;
				if (executionControl.HasControlChanged())
				{	
					FormStack.Stack.MainHandlers.SetStatusMessage("");
				}
			
        }

        /// <summary>
        /// Exit handler for the v_NKUP check box; only flow bookkeeping.
        /// </summary>
        private void CheckBoxv_NKUP_Validated(object sender, System.EventArgs e)
        {
            
            executionControl.PreviousControl = this.CheckBoxv_NKUP;
    		executionControl.CurrentControl =  this.ActiveControl;
    		executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        
        /// <summary>
        /// Keeps v_NKUP in step with the box on every toggle.
        /// </summary>
        private void CheckBoxv_NKUP_CheckedChanged(object sender, System.EventArgs e)
        {
            v_NKUP = this.CheckBoxv_NKUP.Checked;
        }

        /// <summary>
        /// Buttons also take part in focus tracking, so entering one updates the current control
        /// like any field.
        /// </summary>
        private void  Button__Enter(object sender, System.EventArgs e)
        {
            
                		executionControl.CurrentControl = (Control)sender;
				if (executionControl.HasControlChanged())
				{	
					FormStack.Stack.MainHandlers.SetStatusMessage("");
				}
			
        }

        /// <summary>
        /// When focus leaves a button, the button becomes the previous control. A button clicked
        /// next would then refocus this button rather than an edit.
        /// </summary>
        private void Button__Validated(object sender, System.EventArgs e)
        {
            
            executionControl.PreviousControl = this.Button_;
    		executionControl.CurrentControl =  this.ActiveControl;
    		executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        
        /// <summary>
        /// Turns a click into a zoom request for the field the user was on before reaching the
        /// button.
        /// </summary>
        private void Button__Click(object sender, System.EventArgs e)
        {
            // Before any control in this form has been validated, PreviousControl is null. Focus
            // then stays where it is, but the event is still queued.
            if (executionControl.PreviousControl != null)  Runtime.Focus(executionControl.PreviousControl);
            // Sets up reentry to the previous control before the key is queued and processed.
            executionControl.SetReentryToPreviousControl();
            // Puts EventZoom into the keyboard queue. The click itself does no zoom work.
            Keyboard.KeyPut(EventDefs.EventZoom);
            // Processes the queued keys immediately rather than waiting for the next key from the
            // user.
            ProcessKeys(true);
        }

        /// <summary>
        /// Entry bookkeeping for the second button.
        /// </summary>
        private void  Button__1_Enter(object sender, System.EventArgs e)
        {
            
                		executionControl.CurrentControl = (Control)sender;
				if (executionControl.HasControlChanged())
				{	
					FormStack.Stack.MainHandlers.SetStatusMessage("");
				}
			
        }

        /// <summary>
        /// Exit handler: makes Button__1 the previous control, then runs the flow.
        /// </summary>
        private void Button__1_Validated(object sender, System.EventArgs e)
        {
            
            executionControl.PreviousControl = this.Button__1;
    		executionControl.CurrentControl =  this.ActiveControl;
    		executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        
        /// <summary>
        /// Same zoom steps as Button__Click. Which field gets zoomed depends only on
        /// PreviousControl, not on which button was clicked.
        /// </summary>
        private void Button__1_Click(object sender, System.EventArgs e)
        {
            // Focus has to return to the field so that it becomes the target of the zoom.
            if (executionControl.PreviousControl != null)  Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        /// <summary>
        /// Entry bookkeeping for Button__2.
        /// </summary>
        private void  Button__2_Enter(object sender, System.EventArgs e)
        {
            
                		executionControl.CurrentControl = (Control)sender;
				if (executionControl.HasControlChanged())
				{	
					FormStack.Stack.MainHandlers.SetStatusMessage("");
				}
			
        }

        /// <summary>
        /// Exit handler: makes Button__2 the previous control, then runs the flow.
        /// </summary>
        private void Button__2_Validated(object sender, System.EventArgs e)
        {
            
            executionControl.PreviousControl = this.Button__2;
    		executionControl.CurrentControl =  this.ActiveControl;
    		executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        
        /// <summary>
        /// Refocuses the previous control, sets up reentry, queues EventZoom and processes it, in
        /// that order.
        /// </summary>
        private void Button__2_Click(object sender, System.EventArgs e)
        {
            if (executionControl.PreviousControl != null)  Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        /// <summary>
        /// Entry bookkeeping for Button__3.
        /// </summary>
        private void  Button__3_Enter(object sender, System.EventArgs e)
        {
            
                		executionControl.CurrentControl = (Control)sender;
				if (executionControl.HasControlChanged())
				{	
					FormStack.Stack.MainHandlers.SetStatusMessage("");
				}
			
        }

        /// <summary>
        /// Exit handler: makes Button__3 the previous control, then runs the flow.
        /// </summary>
        private void Button__3_Validated(object sender, System.EventArgs e)
        {
            
            executionControl.PreviousControl = this.Button__3;
    		executionControl.CurrentControl =  this.ActiveControl;
    		executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        
        /// <summary>
        /// Same zoom steps as the other buttons, acting on whatever control was last left.
        /// </summary>
        private void Button__3_Click(object sender, System.EventArgs e)
        {
            if (executionControl.PreviousControl != null)  Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        /// <summary>
        /// Entry bookkeeping for Button__4.
        /// </summary>
        private void  Button__4_Enter(object sender, System.EventArgs e)
        {
            
                		executionControl.CurrentControl = (Control)sender;
				if (executionControl.HasControlChanged())
				{	
					FormStack.Stack.MainHandlers.SetStatusMessage("");
				}
			
        }

        /// <summary>
        /// Exit handler: makes Button__4 the previous control, then runs the flow.
        /// </summary>
        private void Button__4_Validated(object sender, System.EventArgs e)
        {
            
            executionControl.PreviousControl = this.Button__4;
    		executionControl.CurrentControl =  this.ActiveControl;
    		executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        
        /// <summary>
        /// Refocuses the previous control, sets up reentry, then queues and processes a zoom event.
        /// </summary>
        private void Button__4_Click(object sender, System.EventArgs e)
        {
            if (executionControl.PreviousControl != null)  Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        /// <summary>
        /// Entry bookkeeping for Button__5.
        /// </summary>
        private void  Button__5_Enter(object sender, System.EventArgs e)
        {
            
                		executionControl.CurrentControl = (Control)sender;
				if (executionControl.HasControlChanged())
				{	
					FormStack.Stack.MainHandlers.SetStatusMessage("");
				}
			
        }

        /// <summary>
        /// Exit handler: makes Button__5 the previous control, then runs the flow.
        /// </summary>
        private void Button__5_Validated(object sender, System.EventArgs e)
        {
            
            executionControl.PreviousControl = this.Button__5;
    		executionControl.CurrentControl =  this.ActiveControl;
    		executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
        
        /// <summary>
        /// Same zoom steps as the other button Click handlers.
        /// </summary>
        private void Button__5_Click(object sender, System.EventArgs e)
        {
            if (executionControl.PreviousControl != null)  Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventZoom);
            ProcessKeys(true);
        }

        /// <summary>
        /// Entry bookkeeping for Button__6.
        /// </summary>
        private void  Button__6_Enter(object sender, System.EventArgs e)
        {
            
                		executionControl.CurrentControl = (Control)sender;
				if (executionControl.HasControlChanged())
				{	
					FormStack.Stack.MainHandlers.SetStatusMessage("");
				}
			
        }

        /// <summary>
        /// Button__6 has Enter and Validated handlers here but no Click handler. When focus leaves
        /// it, it becomes the previous control like the other buttons.
        /// </summary>
        private void Button__6_Validated(object sender, System.EventArgs e)
        {
            
            executionControl.PreviousControl = this.Button__6;
    		executionControl.CurrentControl =  this.ActiveControl;
    		executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
    }
}
