/*
 * Handles keyboard and button input for the Browse form, which shows rows of tableAMNKaSTra
 * through TableBrowse. Keys come in through ProcessCmdKey or Browse_KeyDown, and button clicks put
 * a user-action event into the same keyboard buffer. ProcessKeys then takes one key per call, runs
 * the form's own handler for it, offers it to the main program and the global handler, and calls
 * itself for the next key. Enter and Validated handlers keep executionControl's current and
 * previous controls up to date and rerun its flow. BindControls copies the parent header and the
 * current record into the editors of the selected row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using KMPRuntime.Attribute;
using ZenteNor.AllPrograms;
using ZenteNor.Main_Program;
using RalsaDex;


namespace ZenteNor.P_KaOpis_PRZEG
{
    public partial class Browse : Form
    {
		/// <summary>
		/// Handles at most one buffered key per call, then calls itself to handle the next one.
		/// Returns true only when NextField moves to the next row; every other path returns false,
		/// even when a key was handled.
		/// </summary>
		public virtual bool ProcessKeys( bool sendKeyBack)
		{
            try
            {

                // The child tasks are passed the call first, on every call including the recursive
                // ones, and before this form checks whether it may take keys.
                if (this.TaskNarastaj_ != null)
                { 
                	this.TaskNarastaj_.ProcessKeys(sendKeyBack);
                }
                if (this.TaskFiltr != null)
                { 
                	this.TaskFiltr.ProcessKeys(sendKeyBack);
                }
                if (this.ProgPlusiKomunikat_Plus_zabezp_ != null)
                { 
                	this.ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
                }
                if (this.ProgKartotekaOpisowa != null)
                { 
                	this.ProgKartotekaOpisowa.ProcessKeys(sendKeyBack);
                }
                if (this.ProgCzesci_skladowe != null)
                { 
                	this.ProgCzesci_skladowe.ProcessKeys(sendKeyBack);
                }
                if (this.ProgPlusKaOpis_WYDR != null)
                { 
                	this.ProgPlusKaOpis_WYDR.ProcessKeys(sendKeyBack);
                }
                if (this.ProgP_F8_Konta_MPK != null)
                { 
                	this.ProgP_F8_Konta_MPK.ProcessKeys(sendKeyBack);
                }
                
                // When the flow refuses keys, the whole buffer is cleared, so queued keys are
                // dropped rather than kept for later. Returning false lets ProcessCmdKey pass the
                // key on to the base form.
                if (!this.executionControl.CanAcceptKeys(this, this.recordInitControl))
                {
					Keyboard.KeyClear();
                    return false;
                }

                // Stays true while this key is handled; the finally block resets it on every exit,
                // including the early returns below.
                executionControl.DisableKeys = true;
                
                // Peeking first means an empty buffer ends the call without taking anything. This
                // is the normal way the recursion at the end stops.
                string key = Keyboard.PeekKeyBuffer();
                if (string.IsNullOrEmpty(key))
                    return false;
                    
				// From here on the key is removed from the buffer and exists only in this local
				// variable.
				key = Keyboard.PoolKeyBuffer();

				// Each matched branch sets key to null to mark it as used. A non-null key reaching
				// the end is what gets sent back.
				if (key == EventDefs.KeyF7)
				{
					EventCustomKeyF7();
					key = null;
				}

				if (key == EventDefs.KeyShiftF5)
				{
					EventCustomKeyF5Shift();
					key = null;
				}

				if (key == EventDefs.KeyShiftF7)
				{
					EventCustomKeyF7Shift();
					key = null;
				}

				if (key == EventDefs.KeyShiftF6)
				{
					EventCustomKeyF6Shift();
					key = null;
				}

				if (key == EventDefs.KeyF6)
				{
					EventCustomKeyF6();
					key = null;
				}

				if (key == EventDefs.KeyF9)
				{
					EventCustomKeyF9();
					key = null;
				}

				if (key == EventDefs.KeyF8)
				{
					EventCustomKeyF8();
					key = null;
				}

				if (key == EventDefs.KeyF3)
				{
					EventCustomKeyF3();
					key = null;
				}

				// These user-action events are the ones the toolbar buttons put into the buffer,
				// so a click and its key share one handler.
				if (Keyboard.IsEventKey(key, EventDefs.EventUserAction7))
				{
					EventCustomActivationUser_Action_7();
					key = null;
				}

				if (Keyboard.IsEventKey(key, EventDefs.EventUserAction11))
				{
					EventCustomActivationUser_Action_11();
					key = null;
				}

				if (Keyboard.IsEventKey(key, EventDefs.EventUserAction17))
				{
					EventCustomActivationUser_Action_17();
					key = null;
				}

				if (Keyboard.IsEventKey(key, EventDefs.EventUserAction16))
				{
					EventCustomActivationUser_Action_16();
					key = null;
				}

				if (Keyboard.IsEventKey(key, EventDefs.EventUserAction6))
				{
					EventCustomActivationUser_Action_6();
					key = null;
				}

				if (Keyboard.IsEventKey(key, EventDefs.EventUserAction9))
				{
					EventCustomActivationUser_Action_9();
					key = null;
				}

				if (Keyboard.IsEventKey(key, EventDefs.EventUserAction8))
				{
					EventCustomActivationUser_Action_8();
					key = null;
				}

				if (Keyboard.IsEventKey(key, EventDefs.EventUserAction3))
				{
					EventCustomActivationUser_Action_3();
					key = null;
				}

			// The main program sees the key only after this form's own function-key and
			// user-action handlers. A true result counts as handled.
			if (Main_Program.Main_Program.This.ProcessKeys(key, this))
				key = null;

			if (Keyboard.IsEventKey(key, EventDefs.EventClose))
			{
				    Terminate();
					key = null;
			}
				

			// Cancel reloads the database and refreshes the view. The form closes if the refresh
			// fails.
			if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
			{
                    InitDatabase();
                    if (TableBrowse.ViewRefresh() == false)
                        Terminate(); 
					key = null;
			}
				

			if (Keyboard.IsEventKey(key, EventDefs.EventExit))
			{
				    Terminate();
					key = null;
			}
				

			if (Keyboard.IsEventKey(key, EventDefs.EventNextRow))
			{
					TableBrowse.NextRow();
					key = null;
			}
				

			if (Keyboard.IsEventKey(key, EventDefs.EventNextScreen))
			{
					TableBrowse.NextScreen();
					key = null;
			}
				

			if (Keyboard.IsEventKey(key, EventDefs.EventEndTable))
			{
					TableBrowse.LastRow();
					key = null;
			}
				

			if (Keyboard.IsEventKey(key, EventDefs.EventPreviousRow))
			{
					TableBrowse.PreviousRow();
					key = null;
			}
				

			if (Keyboard.IsEventKey(key, EventDefs.EventPreviousScreen))
			{
					TableBrowse.PreviousScreen();
					key = null;
			}
				

			if (Keyboard.IsEventKey(key, EventDefs.EventBeginTable))
			{
					TableBrowse.FirstRow();
					key = null;
			}
				

			// After a successful search, a ViewRefresh event is queued and Runtime.ProcessKeys is
			// called to handle it. The key counts as used whether the search succeeds or not.
			if (Keyboard.IsEventKey(key, EventDefs.EventLocateaRecord))
			{
				if (executionControl.SearchRecord())
                {
                    Keyboard.KeyPut(EventDefs.EventViewRefresh);
                    Runtime.ProcessKeys();
                }
				key = null;
			}
				

			if (Keyboard.IsEventKey(key, EventDefs.EventLocateNext))
			{
				if (executionControl.SearchNextRecord())
                {
                    Keyboard.KeyPut(EventDefs.EventViewRefresh);
                    Runtime.ProcessKeys();
                }
				key = null;
			}
				

			// A row is deleted only in update mode and only after the user confirms. In every
			// other case the key is still used up and nothing happens.
			if (Keyboard.IsEventKey(key, EventDefs.EventDeleteLine))
			{
				if (executionControl.IsUpdateMode)
					if (UserMessages.AskDelete())
                {
                    tableAMNKaSTra.Delete();
                    Keyboard.KeyPut(EventDefs.EventViewRefresh);
                    Runtime.ProcessKeys();
                }
				key = null;
			}
				

			// Reloads and refreshes in the same way as Cancel. This is also the event that search
			// and delete queue.
			if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))
			{
				InitDatabase();
				if (TableBrowse.ViewRefresh() == false)
				    Terminate();
				key = null;
			}
				

			// Select is handled only when parent.P_Czy_slownik is true. In that case the row is
			// finalized and the form closes; otherwise the key goes on to the global handler.
			if ((this.parent.P_Czy_slownik))
			if (Keyboard.IsEventKey(key, EventDefs.EventSelect))
			{
					RowFinalize();
                    Terminate();
					key = null;
			}
				

			// Shift+Tab is sent only when the active control does not use the key itself.
			if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
			{
				if (!Keyboard.AcceptsKey(key, this.ActiveControl))
                    Keyboard.SendShiftTabKey();
				key = null;
			}
				

			// If the active control does not take the key, the browse moves to the next row and
			// the method returns at once. That skips the global handler, the send-back and the
			// recursive call, so any keys still buffered wait for the next call.
			if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
			{
                if (!Keyboard.AcceptsKey(key, this.ActiveControl))
                {
                    TableBrowse.NextRow();
                    return true;
                }
				key = null;
            }

            // Whatever HandleGlobalEvents returns is treated as still unhandled.
            key = GlobalEventHandler.HandleGlobalEvents(key);

            // Only button clicks pass true. ProcessCmdKey and Browse_KeyDown pass false, so keys
            // they leave unhandled are not sent back.
            if (sendKeyBack && key != null)
                Keyboard.SendKeys(key);
            }
            finally
            {
                executionControl.DisableKeys = false;
            }

            // Recursion drains the buffer. With two keys queued, this call handles the first and
            // recurses, the inner call handles the second and recurses, and the innermost call
            // finds the buffer empty and returns false. Each level then returns false.
            ProcessKeys(sendKeyBack);
            return false;
		}
		
		/// <summary>
		/// Loads the data, runs the flow and binds the controls. If any loading step failed, the
		/// form closes only after all of that.
		/// </summary>
		private void InitializeForm()
		{
            bool result = true;
          	InitDatabase();
      		TableBrowse.LoadData();
      		// The && chain skips InitializeTable and FetchData once an earlier step has failed.
      		// ExecuteFlow and BindControls below run either way.
      		result = result && TableBrowse.InitializeTable( true );
			result = result && TableBrowse.FetchData();
      		executionControl.ExecuteFlow( this, null, ActiveControl );
      		BindControls();
            if (result == false)
                Terminate(); 
    	}
		private void Browse_Shown(object sender, EventArgs e)
		{
		}
		
        /// <summary>
        /// When tabbing reaches recordFinalizeControl, moves to tab 0 and selects the next control.
        /// Always returns true.
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			if (tabIndex == recordFinalizeControl.TabIndex)
			{
	    		PerformGUI(0, true, true);
				this.SelectNextControl(this, true, true, true, true);
			}
            return true;
		}
		/// <summary>
		/// Puts the key into the buffer and processes it without sending unhandled keys back.
		/// </summary>
		private void Browse_KeyDown(object sender, KeyEventArgs e)
		{
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}
		
        /// <summary>
        /// Event-handler form of BindControls, so it can be attached to an event.
        /// </summary>
        public virtual void BindControls(object sender, EventArgs e)
        {
            BindControls();
        }
        private void BindControls()
		{
            // Does nothing until executionControl exists and has binding turned on.
            if (this.executionControl == null || this.executionControl.BindControls == false)
                return;
            // In select mode every editor is made read-only. The If-Different setters write a
            // value only when it differs from the one already shown.
            Editparent_v_naglowek.ReadOnly = executionControl.IsSelectMode;
            Editparent_v_naglowek.SetTextIfDifferent(parent.v_naglowek);
			// The record fields are copied only while a row is selected; the header and button
			// texts are set in either case.
			if(TableBrowse.SelectedRow != null)
			{
                TableBrowse.SelectedRow.EdittableAMNKaSTra_KRST.ReadOnly = executionControl.IsSelectMode;
				// These record fields are converted to decimal explicitly before being passed to
				// SetValueIfDifferent. WPBrutto and UmNarast below are assigned without a cast.
				decimal at = (decimal)(tableAMNKaSTra.KRST);
                TableBrowse.SelectedRow.EdittableAMNKaSTra_KRST.SetValueIfDifferent(at);
                TableBrowse.SelectedRow.EdittableAMNKaSTra_NrInw.ReadOnly = executionControl.IsSelectMode;
				string bx = tableAMNKaSTra.NrInw;
                TableBrowse.SelectedRow.EdittableAMNKaSTra_NrInw.SetTextIfDifferent(bx);
                TableBrowse.SelectedRow.EdittableAMNKaSTra_Nazwa.ReadOnly = executionControl.IsSelectMode;
				string fr = tableAMNKaSTra.Nazwa;
                TableBrowse.SelectedRow.EdittableAMNKaSTra_Nazwa.SetTextIfDifferent(fr);
                TableBrowse.SelectedRow.EdittableAMNKaSTra_Miesiac.ReadOnly = executionControl.IsSelectMode;
				decimal hj = (decimal)(tableAMNKaSTra.Miesiac);
                TableBrowse.SelectedRow.EdittableAMNKaSTra_Miesiac.SetValueIfDifferent(hj);
                TableBrowse.SelectedRow.EdittableAMNKaSTra_Rok.ReadOnly = executionControl.IsSelectMode;
				decimal ro = (decimal)(tableAMNKaSTra.Rok);
                TableBrowse.SelectedRow.EdittableAMNKaSTra_Rok.SetValueIfDifferent(ro);
                TableBrowse.SelectedRow.EdittableAMNKaSTra_SyZak.ReadOnly = executionControl.IsSelectMode;
				decimal gx = (decimal)(tableAMNKaSTra.SyZak);
                TableBrowse.SelectedRow.EdittableAMNKaSTra_SyZak.SetValueIfDifferent(gx);
                TableBrowse.SelectedRow.EdittableAMNKaSTra_SyStan.ReadOnly = executionControl.IsSelectMode;
				decimal ow = (decimal)(tableAMNKaSTra.SyStan);
                TableBrowse.SelectedRow.EdittableAMNKaSTra_SyStan.SetValueIfDifferent(ow);
                TableBrowse.SelectedRow.EdittableAMNKaSTra_WPBrutto.ReadOnly = executionControl.IsSelectMode;
				decimal or = tableAMNKaSTra.WPBrutto;
                TableBrowse.SelectedRow.EdittableAMNKaSTra_WPBrutto.SetValueIfDifferent(or);
                TableBrowse.SelectedRow.EdittableAMNKaSTra_UmNarast.ReadOnly = executionControl.IsSelectMode;
				decimal vi = tableAMNKaSTra.UmNarast;
                TableBrowse.SelectedRow.EdittableAMNKaSTra_UmNarast.SetValueIfDifferent(vi);
			}
    								// Button captions are rebuilt from variables through
    								// Language.Str, each with its own format string.
    								Button_15.Text = Language.Str(v_KL_F10_Mies_, format_v_KL_F10_Mies_); 
				Button_7.Text = Language.Str(v_KL_F6_Druk, "XXXXXXX"); 
				Button_7_1.Text = Language.Str(v_KL_F7_Opis, "XXXXXXX"); 
				Button_8.Text = Language.Str(v_KL_F8_Konta, "XXXXXXXX"); 
				Button_5.Text = Language.Str(v_KL_F9_Klucz, format_v_KL_F9_Klucz); 
				Button_8_1.Text = Language.Str(v_KL_SF7_Szuk, "XXXXXXXX"); 
						Runtime.UpdateActiveControl( this );
		}

        /// <summary>
        /// Records the focused control. The status line is cleared only when focus has moved to a
        /// different control.
        /// </summary>
        private void Editparent_v_naglowek_Enter(object sender, EventArgs e) 
		{
			executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

        private void Editparent_v_naglowek_Validated(object sender, EventArgs e) 
		{
			// The typed text is written back to parent.v_naglowek only when binding is on and the
			// editor is enabled, editable and changed by the user.
			if (this.executionControl.BindControls)
				if ((this.Editparent_v_naglowek.Enabled == true))
				if (this.Editparent_v_naglowek.ReadOnly == false)
				if (this.Editparent_v_naglowek.IsUserModified)
			{
				this.parent.v_naglowek = this.Editparent_v_naglowek.Text;
			}
            // The control being left becomes the previous one, and the flow runs from it to the
            // newly active control.
            executionControl.PreviousControl = this.Editparent_v_naglowek;
            executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow( this, (Control)sender, ActiveControl);
		}

        /// <summary>
        /// The button Enter and Validated handlers below follow the same pattern as the header
        /// editor, without writing any value back.
        /// </summary>
        private void Button_15_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void Button_15_Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = Button_15;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

        /// <summary>
        /// Focus goes back to the previous control and re-entry is set there before the action
        /// runs, so a click does not leave focus on the button.
        /// </summary>
        private void Button_15_Click(object sender, EventArgs e) {
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();

            // Button_15 queues user action 11 and processes it with send-back on. Each button
            // below queues its own action in the same way.
            Keyboard.KeyPut(EventDefs.EventUserAction11);
            ProcessKeys(true);
		}

        private void Button_7_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void Button_7_Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = Button_7;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

        private void Button_7_Click(object sender, EventArgs e) {
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();

            // Button_7 maps to user action 6.
            Keyboard.KeyPut(EventDefs.EventUserAction6);
            ProcessKeys(true);
		}

        private void Button_7_1_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void Button_7_1_Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = Button_7_1;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

        private void Button_7_1_Click(object sender, EventArgs e) {
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();

            // Button_7_1 maps to user action 7.
            Keyboard.KeyPut(EventDefs.EventUserAction7);
            ProcessKeys(true);
		}

        private void Button_8_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void Button_8_Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = Button_8;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

        private void Button_8_Click(object sender, EventArgs e) {
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();

            // Button_8 maps to user action 8.
            Keyboard.KeyPut(EventDefs.EventUserAction8);
            ProcessKeys(true);
		}

        private void Button_5_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void Button_5_Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = Button_5;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

        private void Button_5_Click(object sender, EventArgs e) {
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();

            // Button_5 maps to user action 9.
            Keyboard.KeyPut(EventDefs.EventUserAction9);
            ProcessKeys(true);
		}

        private void Button_8_1_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void Button_8_1_Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = Button_8_1;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

        private void Button_8_1_Click(object sender, EventArgs e) {
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();

            // Button_8_1 maps to user action 17.
            Keyboard.KeyPut(EventDefs.EventUserAction17);
            ProcessKeys(true);
		}

        private void ButtonSF6_Cz_skl__Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void ButtonSF6_Cz_skl__Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = ButtonSF6_Cz_skl_;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

        private void ButtonSF6_Cz_skl__Click(object sender, EventArgs e) {
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();

            // ButtonSF6_Cz_skl_ maps to user action 16.
            Keyboard.KeyPut(EventDefs.EventUserAction16);
            ProcessKeys(true);
		}

        private void ButtonF3_Filtr_Enter(object sender, EventArgs e) {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        private void ButtonF3_Filtr_Validated(object sender, EventArgs e) {
            executionControl.PreviousControl = ButtonF3_Filtr;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

        private void ButtonF3_Filtr_Click(object sender, EventArgs e) {
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();

            // ButtonF3_Filtr maps to user action 3.
            Keyboard.KeyPut(EventDefs.EventUserAction3);
            ProcessKeys(true);
		}

        private void recordInitControl_Validated(object sender, EventArgs e) 
		{
			// The flow runs only when focus leaves recordInitControl for the first time in a row,
			// not again while it is already the previous control. It runs with a null source
			// control.
			if (this.executionControl.PreviousControl != sender)
			{
				executionControl.PreviousControl = (Control)sender;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow( this, null, executionControl.CurrentControl);
			}
		}

        private void recordFinalizeControl_Enter(object sender, EventArgs e) 
        { 
        }

        /// <summary>
        /// This is where keyboard input enters before normal WinForms handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Keys that the keyboard layer says to ignore skip the buffer and go straight to base
            // processing.
            if (Keyboard.IgnoreNextKey(keyData))
                return base.ProcessCmdKey(ref msg, keyData);
			
			// Records the key so the next ProcessKeys call can take it.
			Keyboard.KeyPress(keyData);

            // A true result means the key was handled and WinForms does not process it further.
            // Because ProcessKeys returns true only on the NextField path, other keys also reach
            // the base handler.
            if (this.ProcessKeys(false))
                return true;

			return base.ProcessCmdKey(ref msg, keyData);
		}
        /// <summary>
        /// Disposes the designer components container before the base form cleans up.
        /// </summary>
        protected override void  Dispose(bool disposing)
        {
            if(disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }
    }
}
