/*
 * Runs the part of a Windows Forms editor that handles a named option and its many yes/no flags,
 * linking the on-screen controls to the form's fields. BindControls copies field values into the
 * controls, but only while the execution controller allows binding. Values go back the other way
 * in two ways: a CheckedChanged handler writes each checkbox straight into its field, and the name
 * editor copies its text when it is validated. Enter and Validated handlers keep the controller's
 * current and previous control up to date and run its flow. PerformGUI checks the name when focus
 * leaves the name editor, and at the end of a record it moves on to the next data row.
 */
namespace ZenteNor.PlusOpcje_logiczne_MENU {
	using System;
	using System.Windows.Forms;
	using KMPRuntime.Lang;
	using KMPRuntime;
	using KMPRuntime.Database;
	using KMPRuntime.Flow;
	using System.Collections;
	using Model = RalsaDex;
	
	public partial class Modyf : System.Windows.Forms.Form
	{
		/// <summary>
		/// Called with a tab index, it returns false to keep focus where it is and true to let
		/// navigation go on. Only two positions get any handling: the control just after the name
		/// editor, and the record-finalize control.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard) {
			// This matches the position one past the name editor, so the checks run as focus
			// leaves the name field, not as it enters it.
			if(tabIndex == Editv_nazwa.TabIndex + 1) {
				// The name is trimmed first, so a value such as "   " counts as empty and is
				// rejected. The check is skipped in modification mode, where the name editor is
				// disabled, and also when the last key was Esc, so the user can still back out of
				// an empty form.
				if(Strings.StrEquals(Strings.STrim(v_nazwa), "") && ! PAR_Modyfikacja && ! Strings.StrEquals(Keyboard.GetLastKey(),EventDefs.KeyEsc)) {
					FormStack.Stack.MainHandlers.SetStatusMessage("Wpisz nazwę opcji");
					// Focus goes back to the name editor and the false result stops navigation, so
					// the user stays on the field that failed.
					Runtime.Focus((Control)(Editv_nazwa));
					return false;
				}
				// A true v_jest flag is rejected with the same exceptions as the empty-name check:
				// not in modification mode and not after Esc. The name is checked for emptiness
				// first, so an empty name gets the empty-name message and never this one.
				if(v_jest && ! PAR_Modyfikacja && ! Strings.StrEquals(Keyboard.GetLastKey(),EventDefs.KeyEsc)) {
					FormStack.Stack.MainHandlers.SetStatusMessage("Opcja o podanej nazwie już występuje");
					Runtime.Focus((Control)(Editv_nazwa));
					return false;
				}
				// This is reached only when both checks pass or their exceptions apply.
				// ProcessKeys(true) then handles the pending keys; the key-down handler calls it
				// with false.
				ProcessKeys(true);
			}
			// Reaching the finalize control ends the current record. Processing restarts at the
			// init control, and the next row is loaded. For example, with CurrentDataRow at 3, row
			// 4 is requested.
			if(tabIndex == recordFinalizeControl.TabIndex) {
				// The init control is made visible before focus moves, because Windows Forms
				// selects only visible controls.
				recordInitControl.Visible = true;
				executionControl.CurrentControl = recordInitControl;
				this.SelectNextControl((Control)this, true, true, true, true);
				// If the next row can't be loaded, for example past the last row, the form ends
				// through Terminate, not by returning false.
				if( ! RowLoadData(executionControl.CurrentDataRow + 1)) {
					Terminate();
				}
			}
			return true;
		}
		
		/// <summary>
		/// The key is stored with Keyboard.KeyPut before ProcessKeys(false) runs, so key-based
		/// logic such as the Esc test in PerformGUI can read it through Keyboard.GetLastKey.
		/// </summary>
		private void Modyf_KeyDown(object sender, KeyEventArgs e) {
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}
		
		/// <summary>
		/// This is the public event-handler overload, so binding can be hooked to events. It
		/// ignores its arguments and does the same work as the private overload.
		/// </summary>
		public virtual void BindControls(object sender, EventArgs e) {
			BindControls();
		}
		
		private void  BindControls() {
			// Nothing happens until an execution controller exists and allows binding. The same
			// BindControls flag also guards the name write-back in Editv_nazwa_Validated.
			if(executionControl == null || ! executionControl.BindControls) {
				return ;
			}
			// In modification mode the name can't be edited and is left out of the tab order, so
			// an existing option keeps its name. The colour index switches with the mode, giving a
			// disabled look.
			Editv_nazwa.Enabled = ! (PAR_Modyfikacja);
			Editv_nazwa.TabStop = ! (PAR_Modyfikacja);
			Editv_nazwa.ForeColor = ZenteNor.Const.AppConstants.ForeColor(PAR_Modyfikacja?32:5);
			Editv_nazwa.BackColor = ZenteNor.Const.AppConstants.BackColor(PAR_Modyfikacja?32:5);
			// Select mode makes the name editor read-only even when it is enabled. The Validated
			// handler then skips the write-back, because it checks ReadOnly.
			Editv_nazwa.ReadOnly = executionControl.IsSelectMode;
			string field = v_nazwa;
			// The field value is passed to SetTextIfDifferent rather than set directly on Text.
			Editv_nazwa.SetTextIfDifferent(field);
			// Each checkbox is set from the Tak_Nie_P flag of its matching field. If this changes
			// Checked, the matching CheckedChanged handler writes the same value back, which
			// leaves the field unchanged.
			CheckBoxv_LiczUmAm_UA_Tak_Nie_P.Checked = v_LiczUmAm_UA.Tak_Nie_P;
			CheckBoxv_LiczUmAm_U_Tak_Nie_P.Checked = v_LiczUmAm_U.Tak_Nie_P;
			CheckBoxv_LiczUmAm_NN_Tak_Nie_P.Checked = v_LiczUmAm_NN.Tak_Nie_P;
			CheckBoxv_MetBil_L_Tak_Nie_P.Checked = v_MetBil_L.Tak_Nie_P;
			CheckBoxv_MetBil_D_Tak_Nie_P.Checked = v_MetBil_D.Tak_Nie_P;
			CheckBoxv_MetBil_LD_Tak_Nie_P.Checked = v_MetBil_LD.Tak_Nie_P;
			CheckBoxv_MetBil_S_Tak_Nie_P.Checked = v_MetBil_S.Tak_Nie_P;
			CheckBoxv_MetBil_K_Tak_Nie_P.Checked = v_MetBil_K.Tak_Nie_P;
			CheckBoxv_MetPod_L_Tak_Nie_P.Checked = v_MetPod_L.Tak_Nie_P;
			CheckBoxv_MetPod_D_Tak_Nie_P.Checked = v_MetPod_D.Tak_Nie_P;
			CheckBoxv_MetPod_LD_Tak_Nie_P.Checked = v_MetPod_LD.Tak_Nie_P;
			CheckBoxv_MetPod_S_Tak_Nie_P.Checked = v_MetPod_S.Tak_Nie_P;
			CheckBoxv_MetPod_K_Tak_Nie_P.Checked = v_MetPod_K.Tak_Nie_P;
			CheckBoxv_MetBilPod_Tak_Nie_P.Checked = v_MetBilPod.Tak_Nie_P;
			CheckBoxv_MetBilPod_1_Tak_Nie_P.Checked = v_MetBilPod_1.Tak_Nie_P;
			CheckBoxv_Rach_B_Tak_Nie_P.Checked = v_Rach_B.Tak_Nie_P;
			CheckBoxv_Rach_P_Tak_Nie_P.Checked = v_Rach_P.Tak_Nie_P;
			CheckBoxv_Rach_O_Tak_Nie_P.Checked = v_Rach_O.Tak_Nie_P;
			CheckBoxv_StopaBilUst_Tak_Tak_Nie_P.Checked = v_StopaBilUst_Tak.Tak_Nie_P;
			CheckBoxv_StopaBilust_Nie_Tak_Nie_P.Checked = v_StopaBilust_Nie.Tak_Nie_P;
			CheckBoxv_StopaPodUst_Tak_Tak_Nie_P.Checked = v_StopaPodUst_Tak.Tak_Nie_P;
			CheckBoxv_StopaPodUst_Nie_Tak_Nie_P.Checked = v_StopaPodUst_Nie.Tak_Nie_P;
			CheckBoxv_StopaUstBilPod_Tak_Nie_P.Checked = v_StopaUstBilPod.Tak_Nie_P;
			CheckBoxv_StopaUstBilPod_1_Tak_Nie_P.Checked = v_StopaUstBilPod_1.Tak_Nie_P;
			CheckBoxv_StopaBilPod_Tak_Nie_P.Checked = v_StopaBilPod.Tak_Nie_P;
			CheckBoxv_StopaBilPod_1_Tak_Nie_P.Checked = v_StopaBilPod_1.Tak_Nie_P;
			CheckBoxv_Blokada_Bil_Tak_Tak_Nie_P.Checked = v_Blokada_Bil_Tak.Tak_Nie_P;
			CheckBoxv_Blokada_Bil_Nie_Tak_Nie_P.Checked = v_Blokada_Bil_Nie.Tak_Nie_P;
			CheckBoxv_Blokada_Pod_Tak_Tak_Nie_P.Checked = v_Blokada_Pod_Tak.Tak_Nie_P;
			CheckBoxv_Blokada_Pod_Nie_Tak_Nie_P.Checked = v_Blokada_Pod_Nie.Tak_Nie_P;
			CheckBoxv_BlokadaOdpBilPod_Tak_Nie_P.Checked = v_BlokadaOdpBilPod.Tak_Nie_P;
			CheckBoxv_BlokadaOpdBilPod_Tak_Nie_P.Checked = v_BlokadaOpdBilPod.Tak_Nie_P;
			CheckBoxv_WspPodBil1_Tak_Nie_P.Checked = v_WspPodBil1.Tak_Nie_P;
			CheckBoxv_WspPodBil1_1_Tak_Nie_P.Checked = v_WspPodBil1_1.Tak_Nie_P;
			CheckBoxv_WspPodPod1_Tak_Nie_P.Checked = v_WspPodPod1.Tak_Nie_P;
			CheckBoxv_WspPodPod1_1_Tak_Nie_P.Checked = v_WspPodPod1_1.Tak_Nie_P;
			CheckBoxv_WspPodwBilPod_Tak_Nie_P.Checked = v_WspPodwBilPod.Tak_Nie_P;
			CheckBoxv_WspPodwBilPod_1_Tak_Nie_P.Checked = v_WspPodwBilPod_1.Tak_Nie_P;
			CheckBoxv_WspSKUPNKUP1_Tak_Nie_P.Checked = v_WspSKUPNKUP1.Tak_Nie_P;
			CheckBoxv_WspSKUPNKUP1_1_Tak_Nie_P.Checked = v_WspSKUPNKUP1_1.Tak_Nie_P;
			CheckBoxv_SezCzynne_Tak_Tak_Nie_P.Checked = v_SezCzynne_Tak.Tak_Nie_P;
			CheckBoxv_SezCzynne_Nie_Tak_Nie_P.Checked = v_SezCzynne_Nie.Tak_Nie_P;
			CheckBoxv_Rozchodow_Tak_Tak_Nie_P.Checked = v_Rozchodow_Tak.Tak_Nie_P;
			CheckBoxv_Rozchodow_Nie_Tak_Nie_P.Checked = v_Rozchodow_Nie.Tak_Nie_P;
			CheckBoxv_Wartosc_NKUP0_Tak_Nie_P.Checked = v_Wartosc_NKUP0.Tak_Nie_P;
			CheckBoxv_Wartosc_NKUP0_1_Tak_Nie_P.Checked = v_Wartosc_NKUP0_1.Tak_Nie_P;
			CheckBoxv_Rozch_poprz_Tak_Tak_Nie_P.Checked = v_Rozch_poprz_Tak.Tak_Nie_P;
			CheckBoxv_Rozch_poprz_Nie_Tak_Nie_P.Checked = v_Rozch_poprz_Nie.Tak_Nie_P;
			CheckBoxv_Rozch_biez_Tak_Tak_Nie_P.Checked = v_Rozch_biez_Tak.Tak_Nie_P;
			CheckBoxv_Rozch_biez_Nie_Tak_Nie_P.Checked = v_Rozch_biez_Nie.Tak_Nie_P;
			CheckBoxv_Dotowane_Tak_Tak_Nie_P.Checked = v_Dotowane_Tak.Tak_Nie_P;
			CheckBoxv_Dotowane_Nie_Tak_Nie_P.Checked = v_Dotowane_Nie.Tak_Nie_P;
			CheckBoxv_Ulgi_Tak_Tak_Nie_P.Checked = v_Ulgi_Tak.Tak_Nie_P;
			CheckBoxv_Ulgi_Nie_Tak_Nie_P.Checked = v_Ulgi_Nie.Tak_Nie_P;
			CheckBoxv_Odpis_UmorzAmort_Tak_Nie_P.Checked = v_Odpis_UmorzAmort.Tak_Nie_P;
			CheckBoxv_Odpis_UmorzAmort_1_Tak_Nie_P.Checked = v_Odpis_UmorzAmort_1.Tak_Nie_P;
			CheckBoxv_CzSklad_Tak_Tak_Nie_P.Checked = v_CzSklad_Tak.Tak_Nie_P;
			CheckBoxv_CzSklad_Nie_Tak_Nie_P.Checked = v_CzSklad_Nie.Tak_Nie_P;
			CheckBoxv_WieleKont_Tak_Tak_Nie_P.Checked = v_WieleKont_Tak.Tak_Nie_P;
			CheckBoxv_WieleKont_Nie_Tak_Nie_P.Checked = v_WieleKont_Nie.Tak_Nie_P;
			// The button caption comes from Language.Str with vOK, and "O.K." is passed in as the
			// fallback text.
			ButtonO_K_.Text = Language.Str(vOK, "O.K.");
			// This runs after every control has been set, so the active control is updated against
			// the bound values.
			Runtime.UpdateActiveControl((ContainerControl)this);
		}
		
		
		/// <summary>
		/// The status message is cleared only when the controller reports that the control has
		/// changed. Re-entering the same control keeps any error message PerformGUI has just shown.
		/// </summary>
		private void  Editv_nazwa_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())  {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		
		private void  Editv_nazwa_Validated(object sender, EventArgs e) {
			// Text is copied into v_nazwa only when binding is on, the editor is enabled and not
			// read-only, and the user has changed it. In modification or select mode the stored
			// name is therefore never overwritten.
			if(executionControl.BindControls && Editv_nazwa.Enabled && ! Editv_nazwa.ReadOnly && Editv_nazwa.IsUserModified) {
				v_nazwa = Editv_nazwa.Text;
			}
			// The previous and current control are set before ExecuteFlow, so the flow sees which
			// control was left and which one received focus.
			executionControl.PreviousControl = Editv_nazwa;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((Control)this, (Control)sender, this.ActiveControl);
		}
		
		
		/// <summary>
		/// On entering a checkbox, a hint about toggling with Space is shown, but only when the
		/// controller reports that the focused control has changed.
		/// </summary>
		private void  CheckBoxv_LiczUmAm_UA_Tak_Nie_P_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())  {
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
		
		
		/// <summary>
		/// Unlike the name editor, this Validated handler copies no value, because CheckedChanged
		/// has already updated the field. It only records the focus move and runs the flow.
		/// </summary>
		private void  CheckBoxv_LiczUmAm_UA_Tak_Nie_P_Validated(object sender, EventArgs e) {
			executionControl.PreviousControl = CheckBoxv_LiczUmAm_UA_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((Control)this, (Control)sender, this.ActiveControl);
		}
		
		
		/// <summary>
		/// The value is written on every change, not at validation. The field stays in step even if
		/// validation is skipped, for example when the form closes while the checkbox has focus.
		/// </summary>
		private void  CheckBoxv_LiczUmAm_UA_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e) {
			v_LiczUmAm_UA.Tak_Nie_P = CheckBoxv_LiczUmAm_UA_Tak_Nie_P.Checked;
		}
		
		
		private void  CheckBoxv_LiczUmAm_U_Tak_Nie_P_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())  {
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
		
		
		private void  CheckBoxv_LiczUmAm_U_Tak_Nie_P_Validated(object sender, EventArgs e) {
			executionControl.PreviousControl = CheckBoxv_LiczUmAm_U_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((Control)this, (Control)sender, this.ActiveControl);
		}
		
		
		private void  CheckBoxv_LiczUmAm_U_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e) {
			v_LiczUmAm_U.Tak_Nie_P = CheckBoxv_LiczUmAm_U_Tak_Nie_P.Checked;
		}
		
		
		private void  CheckBoxv_LiczUmAm_NN_Tak_Nie_P_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())  {
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
		
		
		private void  CheckBoxv_LiczUmAm_NN_Tak_Nie_P_Validated(object sender, EventArgs e) {
			executionControl.PreviousControl = CheckBoxv_LiczUmAm_NN_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((Control)this, (Control)sender, this.ActiveControl);
		}
		
		
		private void  CheckBoxv_LiczUmAm_NN_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e) {
			v_LiczUmAm_NN.Tak_Nie_P = CheckBoxv_LiczUmAm_NN_Tak_Nie_P.Checked;
		}
		
		
		/// <summary>
		/// The MetBil checkboxes repeat the same three handlers. Enter shows the hint, Validated
		/// records the focus move and runs the flow, and CheckedChanged writes the flag back.
		/// </summary>
		private void  CheckBoxv_MetBil_L_Tak_Nie_P_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())  {
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
		
		
		private void  CheckBoxv_MetBil_L_Tak_Nie_P_Validated(object sender, EventArgs e) {
			executionControl.PreviousControl = CheckBoxv_MetBil_L_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((Control)this, (Control)sender, this.ActiveControl);
		}
		
		
		/// <summary>
		/// Only this handler writes v_MetBil_L from the checkbox. BindControls goes the other way,
		/// from the field to the checkbox.
		/// </summary>
		private void  CheckBoxv_MetBil_L_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e) {
			v_MetBil_L.Tak_Nie_P = CheckBoxv_MetBil_L_Tak_Nie_P.Checked;
		}
		
		
		private void  CheckBoxv_MetBil_D_Tak_Nie_P_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())  {
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
		
		
		private void  CheckBoxv_MetBil_D_Tak_Nie_P_Validated(object sender, EventArgs e) {
			executionControl.PreviousControl = CheckBoxv_MetBil_D_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((Control)this, (Control)sender, this.ActiveControl);
		}
		
		
		private void  CheckBoxv_MetBil_D_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e) {
			v_MetBil_D.Tak_Nie_P = CheckBoxv_MetBil_D_Tak_Nie_P.Checked;
		}
		
		
		private void  CheckBoxv_MetBil_LD_Tak_Nie_P_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())  {
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
		
		
		private void  CheckBoxv_MetBil_LD_Tak_Nie_P_Validated(object sender, EventArgs e) {
			executionControl.PreviousControl = CheckBoxv_MetBil_LD_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((Control)this, (Control)sender, this.ActiveControl);
		}
		
		
		private void  CheckBoxv_MetBil_LD_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e) {
			v_MetBil_LD.Tak_Nie_P = CheckBoxv_MetBil_LD_Tak_Nie_P.Checked;
		}
		
		
		private void  CheckBoxv_MetBil_S_Tak_Nie_P_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())  {
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
		
		
		private void  CheckBoxv_MetBil_S_Tak_Nie_P_Validated(object sender, EventArgs e) {
			executionControl.PreviousControl = CheckBoxv_MetBil_S_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((Control)this, (Control)sender, this.ActiveControl);
		}
		
		
		private void  CheckBoxv_MetBil_S_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e) {
			v_MetBil_S.Tak_Nie_P = CheckBoxv_MetBil_S_Tak_Nie_P.Checked;
		}
		
		
		private void  CheckBoxv_MetBil_K_Tak_Nie_P_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())  {
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
		
		
		private void  CheckBoxv_MetBil_K_Tak_Nie_P_Validated(object sender, EventArgs e) {
			executionControl.PreviousControl = CheckBoxv_MetBil_K_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((Control)this, (Control)sender, this.ActiveControl);
		}
		
		
		private void  CheckBoxv_MetBil_K_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e) {
			v_MetBil_K.Tak_Nie_P = CheckBoxv_MetBil_K_Tak_Nie_P.Checked;
		}
		
		
		/// <summary>
		/// The MetPod group follows the same pattern. When adding a flag here, wire all three
		/// handlers; a missing CheckedChanged would leave the field out of step with the checkbox.
		/// </summary>
		private void  CheckBoxv_MetPod_L_Tak_Nie_P_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())  {
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
		
		
		private void  CheckBoxv_MetPod_L_Tak_Nie_P_Validated(object sender, EventArgs e) {
			executionControl.PreviousControl = CheckBoxv_MetPod_L_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((Control)this, (Control)sender, this.ActiveControl);
		}
		
		
		private void  CheckBoxv_MetPod_L_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e) {
			v_MetPod_L.Tak_Nie_P = CheckBoxv_MetPod_L_Tak_Nie_P.Checked;
		}
		
		
		private void  CheckBoxv_MetPod_D_Tak_Nie_P_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())  {
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
		
		
		private void  CheckBoxv_MetPod_D_Tak_Nie_P_Validated(object sender, EventArgs e) {
			executionControl.PreviousControl = CheckBoxv_MetPod_D_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((Control)this, (Control)sender, this.ActiveControl);
		}
		
		
		private void  CheckBoxv_MetPod_D_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e) {
			v_MetPod_D.Tak_Nie_P = CheckBoxv_MetPod_D_Tak_Nie_P.Checked;
		}
		
		
		private void  CheckBoxv_MetPod_LD_Tak_Nie_P_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())  {
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
		
		
		/// <summary>
		/// Validated always passes ActiveControl as the new current control, which may be a control
		/// outside this group after a mouse click.
		/// </summary>
		private void  CheckBoxv_MetPod_LD_Tak_Nie_P_Validated(object sender, EventArgs e) {
			executionControl.PreviousControl = CheckBoxv_MetPod_LD_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((Control)this, (Control)sender, this.ActiveControl);
		}
		
		
		private void  CheckBoxv_MetPod_LD_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e) {
			v_MetPod_LD.Tak_Nie_P = CheckBoxv_MetPod_LD_Tak_Nie_P.Checked;
		}
		
		
		private void  CheckBoxv_MetPod_S_Tak_Nie_P_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())  {
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
		
		
		private void  CheckBoxv_MetPod_S_Tak_Nie_P_Validated(object sender, EventArgs e) {
			executionControl.PreviousControl = CheckBoxv_MetPod_S_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((Control)this, (Control)sender, this.ActiveControl);
		}
		
		
		private void  CheckBoxv_MetPod_S_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e) {
			v_MetPod_S.Tak_Nie_P = CheckBoxv_MetPod_S_Tak_Nie_P.Checked;
		}
		
		
		private void  CheckBoxv_MetPod_K_Tak_Nie_P_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())  {
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
		
		
		private void  CheckBoxv_MetPod_K_Tak_Nie_P_Validated(object sender, EventArgs e) {
			executionControl.PreviousControl = CheckBoxv_MetPod_K_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((Control)this, (Control)sender, this.ActiveControl);
		}
		
		
		private void  CheckBoxv_MetPod_K_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e) {
			v_MetPod_K.Tak_Nie_P = CheckBoxv_MetPod_K_Tak_Nie_P.Checked;
		}
		
		
		/// <summary>
		/// MetBilPod and MetBilPod_1 are separate fields, each with its own checkbox and handlers.
		/// Toggling one doesn't change the other.
		/// </summary>
		private void  CheckBoxv_MetBilPod_Tak_Nie_P_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())  {
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
		
		
		private void  CheckBoxv_MetBilPod_Tak_Nie_P_Validated(object sender, EventArgs e) {
			executionControl.PreviousControl = CheckBoxv_MetBilPod_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((Control)this, (Control)sender, this.ActiveControl);
		}
		
		
		private void  CheckBoxv_MetBilPod_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e) {
			v_MetBilPod.Tak_Nie_P = CheckBoxv_MetBilPod_Tak_Nie_P.Checked;
		}
		
		
		private void  CheckBoxv_MetBilPod_1_Tak_Nie_P_Enter(object sender, System.EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())  {
				FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
			}
		}
		
		
		private void  CheckBoxv_MetBilPod_1_Tak_Nie_P_Validated(object sender, EventArgs e) {
			executionControl.PreviousControl = CheckBoxv_MetBilPod_1_Tak_Nie_P;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow((Control)this, (Control)sender, this.ActiveControl);
		}
		
		
		/// <summary>
		/// This is the last write-back handler here. Like the others, it assigns the Checked state
		/// directly, with no validation.
		/// </summary>
		private void  CheckBoxv_MetBilPod_1_Tak_Nie_P_CheckedChanged(object sender, System.EventArgs e) {
			v_MetBilPod_1.Tak_Nie_P = CheckBoxv_MetBilPod_1_Tak_Nie_P.Checked;
		}
	}
}
