/*
 * Drives the Online form's data-entry screen. InitializeForm loads row 0, runs the execution flow,
 * then copies the model objects (VE_*, q*) into the controls through BindControls. Each
 * Enter/Validated handler here follows one pattern: on Enter it records the current control in
 * executionControl. On Validated it writes a user edit back to its model field and runs
 * ExecuteFlow again. PerformGUI is the tab-position hook: when the flow reaches certain positions
 * it runs a month-name lookup, enforces the ST/WNP choice, or advances to the next data row.
 * executionControl is shared throughout, holding the current and previous controls, the current
 * data row and the bind and select-mode flags.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.UI;



using ZenteNor.AllPrograms;

namespace ZenteNor.PlusAnal_zest_WP_Um_Am_wgMatOdpW
{
	public partial class Online: Form
	{
		/// <summary>
		/// Runs the startup steps in a fixed order: task setup, load of row 0, an initial flow run,
		/// then binding. A failed load is acted on only after binding, so the controls still
		/// receive whatever values the model holds before Terminate is called.
		/// </summary>
		private void InitializeForm()
		{
			TaskInitialize();

			bool resultLoad = true;

			// Row index 0 is the first record; later rows are loaded by PerformGUI as
			// CurrentDataRow + 1.
			resultLoad = RowLoadData(0);

			// No control has been left yet, so null is passed where the Validated handlers pass
			// the sender; ActiveControl is the control about to be entered.
			executionControl.ExecuteFlow(this, null, ActiveControl);
			BindControls();

			if (!resultLoad)
			{
				Terminate();
			}
		}

		private void Online_Shown(Object sender, EventArgs e)
		{
		}

		#region Handlers

		/// <summary>
		/// Each block compares tabIndex with a control's TabIndex + 1, so it fires when the flow
		/// arrives at the position just after that control. The blocks are independent ifs, not
		/// else-ifs. The method returns false only when the ST/WNP rule rejects the input; every
		/// other path returns true.
		/// </summary>
		public virtual bool PerformGUI(	int tabIndex,
			 																	bool direction,
				 																bool keyboard)
		{
			if (tabIndex == EditVE_M_c_obr_Miesiac.TabIndex + 1) 
			{

				// The month lookup runs only when the position was reached through the keyboard;
				// otherwise only ProcessKeys(true) below runs.
				if (keyboard) 
				{
					// The implementation is resolved from ClassRepository on every pass, with this
					// form passed as its owner.
					ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>(this);
					
											
          // The current month number and name go in, and both are read back afterwards, so the
          // lookup can replace either one. For example, a typed number can come back with its
          // matching name.
          ProgPlusiDaj_nazwe_miesiaca_nr.Run(VE_M_c_obr.Miesiac, VE_Naz_m_ca.Nazwa_miesiaca, true);
					VE_M_c_obr.Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
VE_Naz_m_ca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
      

					ProcessKeys(true);

				} 

				ProcessKeys(true);

			}
			// This block checks the ST and WNP pair once focus has moved past the WNP checkbox.
			if (tabIndex == CheckBoxVE_WNP_Tak_Nie_P.TabIndex + 1) 
			{

				// At least one of ST and WNP must be ticked. If both are clear and the last key
				// was Enter, the status message is shown, focus goes back to the WNP checkbox and
				// the method returns false. Pressing Esc skips the check so the user can leave.
				if (!VE_ST.Tak_Nie_P
				 && !VE_WNP.Tak_Nie_P
				 && !KMPRuntime.Lang.Strings.StrEquals(Keyboard.GetLastKey(),
						 	 												KMPRuntime.Lang.EventDefs.KeyEsc)) 
				{
					FormStack.Stack.MainHandlers.SetStatusMessage("Należy zaznaczyć ST lub WNP");
					KMPRuntime.Lang.Runtime.Focus(CheckBoxVE_WNP_Tak_Nie_P);
					return false;
				}
				// This branch runs only when WNP is ticked and ST is not. Inside it both
				// conditional expressions take their true arm, so P_KRST_od = 0 and P_KRST_do = 0,
				// giving the parent a 0..0 KRST range.
				if (VE_WNP.Tak_Nie_P && !VE_ST.Tak_Nie_P)
				{
					parent.P_KRST_od = (VE_WNP.Tak_Nie_P && !VE_ST.Tak_Nie_P ? 0 : 0);
					parent.P_KRST_do = (VE_WNP.Tak_Nie_P && !VE_ST.Tak_Nie_P ? 0 : 999);
				}
				ProcessKeys(true);

			}
			// Reaching the finalize control ends the current record. The init control is shown and
			// made current, and focus moves on. The next row is then loaded, and the form
			// terminates if RowLoadData returns false.
			if (tabIndex == recordFinalizeControl.TabIndex)
			{
				recordInitControl.Visible = true;

				executionControl.CurrentControl = recordInitControl;
				// Under the WinForms signature the arguments are the start control (the form),
				// forward, tab stops only, nested children and wrap-around, so focus moves to the
				// first tab-stop control.
				SelectNextControl(this, true, true, true, true);

				// The row index advances by one from executionControl.CurrentDataRow; for example,
				// after row 0 row 1 is requested.
				if (!RowLoadData(executionControl.CurrentDataRow + 1))
				{
					Terminate();
				}
			}

			return true;
		}


		/// <summary>
		/// Each key press is stored in the Keyboard buffer before ProcessKeys(false) runs.
		/// Keyboard.GetLastKey in PerformGUI reads this buffer when it checks for Esc.
		/// </summary>
		private void Online_KeyDown(Object sender, KeyEventArgs e)
		{
			Keyboard.KeyPut(e.KeyData);

			ProcessKeys(false);
		}

		/// <summary>
		/// This event-handler overload lets the binding be wired to control or form events; it only
		/// forwards to the parameterless version.
		/// </summary>
		public virtual void BindControls(object sender, EventArgs e)
		{
			BindControls();
		}

		private void BindControls()
		{
			// When executionControl is missing or its BindControls flag is off, the controls are
			// left untouched. The Validated handlers check the same flag before writing values
			// back.
			if (executionControl == null || !executionControl.BindControls)
			{
				return;
			}
			this.Text = "ANALITYCZNE ZESTAWIENIE WARTOŚCI UMORZEŃ I AMORTYZACJI U MATERIALNIE ODPOWIEDZIALNYCH" ;
	    
    	// Each edit below follows the same two steps: it becomes read-only in select mode, then it
    	// receives the model value. Decimal and DateTime fields use SetValueIfDifferent and string
    	// fields use SetTextIfDifferent.
    	EditVE_M_c_obr_Miesiac.ReadOnly = executionControl.IsSelectMode;
	 		// The month is widened to decimal for the edit. The Validated handler narrows it back
	 		// with an (int) cast, which truncates toward zero, so 3.7 is stored as 3.
	 		decimal valueEditVE_M_c_obr_Miesiac = VE_M_c_obr.Miesiac;
	 		EditVE_M_c_obr_Miesiac.SetValueIfDifferent(valueEditVE_M_c_obr_Miesiac);
		
	    
    	EditVE_Naz_m_ca_Nazwa_miesiaca.ReadOnly = executionControl.IsSelectMode;
	 		String valueEditVE_Naz_m_ca_Nazwa_miesiaca = VE_Naz_m_ca.Nazwa_miesiaca;
	 		EditVE_Naz_m_ca_Nazwa_miesiaca.SetTextIfDifferent(valueEditVE_Naz_m_ca_Nazwa_miesiaca);
		
	    
    	EditVE_Rok_Rok.ReadOnly = executionControl.IsSelectMode;
	 		decimal valueEditVE_Rok_Rok = VE_Rok.Rok;
	 		EditVE_Rok_Rok.SetValueIfDifferent(valueEditVE_Rok_Rok);
		
	    
    	EditqZakOD_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
	 		decimal valueEditqZakOD_SY_zakladu_Z = qZakOD.SY_zakladu_Z;
	 		EditqZakOD_SY_zakladu_Z.SetValueIfDifferent(valueEditqZakOD_SY_zakladu_Z);
		
	    
    	EditqZakDO_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
	 		decimal valueEditqZakDO_SY_zakladu_Z = qZakDO.SY_zakladu_Z;
	 		EditqZakDO_SY_zakladu_Z.SetValueIfDifferent(valueEditqZakDO_SY_zakladu_Z);
		
	    
    	EditqStanKoszOD_Konto_anal_.ReadOnly = executionControl.IsSelectMode;
	 		decimal valueEditqStanKoszOD_Konto_anal_ = qStanKoszOD.Konto_anal_;
	 		EditqStanKoszOD_Konto_anal_.SetValueIfDifferent(valueEditqStanKoszOD_Konto_anal_);
		
	    
    	EditqStanKoszDO_Konto_anal_.ReadOnly = executionControl.IsSelectMode;
	 		decimal valueEditqStanKoszDO_Konto_anal_ = qStanKoszDO.Konto_anal_;
	 		EditqStanKoszDO_Konto_anal_.SetValueIfDifferent(valueEditqStanKoszDO_Konto_anal_);
		
	    
    	EditqMatOdpOD_Konto_anal_.ReadOnly = executionControl.IsSelectMode;
	 		decimal valueEditqMatOdpOD_Konto_anal_ = qMatOdpOD.Konto_anal_;
	 		EditqMatOdpOD_Konto_anal_.SetValueIfDifferent(valueEditqMatOdpOD_Konto_anal_);
		
	    
    	EditqMatOdpDO_Konto_anal_.ReadOnly = executionControl.IsSelectMode;
	 		decimal valueEditqMatOdpDO_Konto_anal_ = qMatOdpDO.Konto_anal_;
	 		EditqMatOdpDO_Konto_anal_.SetValueIfDifferent(valueEditqMatOdpDO_Konto_anal_);
		
	    
    	EditqKRSTOD_KRST.ReadOnly = executionControl.IsSelectMode;
	 		decimal valueEditqKRSTOD_KRST = qKRSTOD.KRST;
	 		EditqKRSTOD_KRST.SetValueIfDifferent(valueEditqKRSTOD_KRST);
		
	    
    	EditqKRSTDO_KRST.ReadOnly = executionControl.IsSelectMode;
	 		decimal valueEditqKRSTDO_KRST = qKRSTDO.KRST;
	 		EditqKRSTDO_KRST.SetValueIfDifferent(valueEditqKRSTDO_KRST);
		
	    
    	EditqNrInwOD_S_Indeks.ReadOnly = executionControl.IsSelectMode;
	 		String valueEditqNrInwOD_S_Indeks = qNrInwOD.S_Indeks;
	 		EditqNrInwOD_S_Indeks.SetTextIfDifferent(valueEditqNrInwOD_S_Indeks);
		
	    
    	EditqNrInwDO_S_Indeks.ReadOnly = executionControl.IsSelectMode;
	 		String valueEditqNrInwDO_S_Indeks = qNrInwDO.S_Indeks;
	 		EditqNrInwDO_S_Indeks.SetTextIfDifferent(valueEditqNrInwDO_S_Indeks);
		
	    
    	EditqGrMajOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
	 		String valueEditqGrMajOD_SySlownik = qGrMajOD.SySlownik;
	 		EditqGrMajOD_SySlownik.SetTextIfDifferent(valueEditqGrMajOD_SySlownik);
		
	    
    	EditqGrMajDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
	 		String valueEditqGrMajDO_SySlownik = qGrMajDO.SySlownik;
	 		EditqGrMajDO_SySlownik.SetTextIfDifferent(valueEditqGrMajDO_SySlownik);
		
	    
    	EditqRoMajOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
	 		String valueEditqRoMajOD_SySlownik = qRoMajOD.SySlownik;
	 		EditqRoMajOD_SySlownik.SetTextIfDifferent(valueEditqRoMajOD_SySlownik);
		
	    
    	EditqRoMajDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
	 		String valueEditqRoMajDO_SySlownik = qRoMajDO.SySlownik;
	 		EditqRoMajDO_SySlownik.SetTextIfDifferent(valueEditqRoMajDO_SySlownik);
		
	    
    	EditqSWGOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
	 		String valueEditqSWGOD_SySlownik = qSWGOD.SySlownik;
	 		EditqSWGOD_SySlownik.SetTextIfDifferent(valueEditqSWGOD_SySlownik);
		
	    
    	EditqSWGDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
	 		String valueEditqSWGDO_SySlownik = qSWGDO.SySlownik;
	 		EditqSWGDO_SySlownik.SetTextIfDifferent(valueEditqSWGDO_SySlownik);
		
	    
    	EditqRodzDzOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
	 		String valueEditqRodzDzOD_SySlownik = qRodzDzOD.SySlownik;
	 		EditqRodzDzOD_SySlownik.SetTextIfDifferent(valueEditqRodzDzOD_SySlownik);
		
	    
    	EditqRodzDzDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
	 		String valueEditqRodzDzDO_SySlownik = qRodzDzDO.SySlownik;
	 		EditqRodzDzDO_SySlownik.SetTextIfDifferent(valueEditqRodzDzDO_SySlownik);
		
	    
    	EditqTypOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
	 		String valueEditqTypOD_SySlownik = qTypOD.SySlownik;
	 		EditqTypOD_SySlownik.SetTextIfDifferent(valueEditqTypOD_SySlownik);
		
	    
    	EditqTypDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
	 		String valueEditqTypDO_SySlownik = qTypDO.SySlownik;
	 		EditqTypDO_SySlownik.SetTextIfDifferent(valueEditqTypDO_SySlownik);
		
	    
    	EditqDzOD_Data.ReadOnly = executionControl.IsSelectMode;
	 		DateTime valueEditqDzOD_Data = qDzOD.Data;
	 		EditqDzOD_Data.SetValueIfDifferent(valueEditqDzOD_Data);
		
	    
    	EditqDzDO_Data.ReadOnly = executionControl.IsSelectMode;
	 		DateTime valueEditqDzDO_Data = qDzDO.Data;
	 		EditqDzDO_Data.SetValueIfDifferent(valueEditqDzDO_Data);
		
	    
	 		// Checkboxes copy their boolean Tak_Nie_P flag directly and, unlike the edits, are not
	 		// made read-only in select mode.
	 		CheckBoxVE_S_Grupy_Tak_Nie_P.Checked = VE_S_Grupy.Tak_Nie_P;
	    
	 		CheckBoxVE_ST_Tak_Nie_P.Checked = VE_ST.Tak_Nie_P;
	    
	 		// The radio panel's selection is taken straight from VE_Klucz.
	 		RadioPanelVE_Klucz.Value = VE_Klucz;
	    
	 		CheckBoxVE_S_PodGrupy_Tak_Nie_P.Checked = VE_S_PodGrupy.Tak_Nie_P;
	    
    	// This expression reduces to the parent's WNP flag. With WNP true it is (1 != 0) && (5 ==
    	// 5), which is true. With WNP false the first operand is already false. Enabled and
    	// TabStop therefore both equal parent.tableAMParAmorLink82.WNP.
    	CheckBoxVE_WNP_Tak_Nie_P.Enabled = (!((parent.tableAMParAmorLink82.WNP ? 1 : 0) == 0)) && ((parent.tableAMParAmorLink82.WNP ? 5 : 32) == 5);
    	CheckBoxVE_WNP_Tak_Nie_P.TabStop = (!((parent.tableAMParAmorLink82.WNP ? 1 : 0) == 0)) && ((parent.tableAMParAmorLink82.WNP ? 5 : 32) == 5);
	 		// The WNP checkbox shows its model value even while it is disabled.
	 		CheckBoxVE_WNP_Tak_Nie_P.Checked = VE_WNP.Tak_Nie_P;
	    
	 		CheckBoxVE_S_Rodzaj_Tak_Nie_P.Checked = VE_S_Rodzaj.Tak_Nie_P;
	    
	 		CheckBoxVE_Szeroki_Tak_Nie_P.Checked = VE_Szeroki.Tak_Nie_P;
	    
	 		CheckBoxVE_Naglowki_Tak_Nie_P.Checked = VE_Naglowki.Tak_Nie_P;
	    
	 		CheckBoxVE_Opis_1_Tak_Nie_P.Checked = VE_Opis_1.Tak_Nie_P;
	    
	 		CheckBoxVE_Opis_2_3_Tak_Nie_P.Checked = VE_Opis_2_3.Tak_Nie_P;
	    
	 		CheckBoxVE_Konstr_wyposaz_Tak_Nie_P.Checked = VE_Konstr_wyposaz.Tak_Nie_P;
	    
	 		CheckBoxVE_Wymiary_i_uwagi_Tak_Nie_P.Checked = VE_Wymiary_i_uwagi.Tak_Nie_P;
	    
	 		CheckBoxVE_Powierzchnia_Tak_Nie_P.Checked = VE_Powierzchnia.Tak_Nie_P;
	    
	 		CheckBoxVE_Kubatura_Tak_Nie_P.Checked = VE_Kubatura.Tak_Nie_P;
	    
	 		CheckBoxVE_Pojemnosc_Tak_Nie_P.Checked = VE_Pojemnosc.Tak_Nie_P;
	    
	 		CheckBoxVE_Konta_MPK_Tak_Nie_P.Checked = VE_Konta_MPK.Tak_Nie_P;
	    
	 		CheckBoxVE_Wart_przed_przec_Tak_Nie_P.Checked = VE_Wart_przed_przec.Tak_Nie_P;
	    
	 		CheckBoxVE_Daty_Tak_Nie_P.Checked = VE_Daty.Tak_Nie_P;
	    
	 		CheckBoxVE_Notatnik_Tak_Nie_P.Checked = VE_Notatnik.Tak_Nie_P;
	    
	 		CheckBoxVE_Cechy_odpisu_pod_Tak_Nie_P.Checked = VE_Cechy_odpisu_pod.Tak_Nie_P;
	    
	 		CheckBoxVE_Rozchodowane_Tak_Nie_P.Checked = VE_Rozchodowane.Tak_Nie_P;
	    
    	// The options button appears only when the parent's v_Opcja_Aktywna flag is set.
    	ButtonF7_Opcje.Visible = parent.v_Opcja_Aktywna;
			
    	// Language.Str looks up vButtonOK and falls back to "&O.K."; in WinForms the ampersand
    	// makes O the Alt mnemonic.
    	ButtonO_K_.Text = Language.Str(vButtonOK, "&O.K.");
			
	 		// The active control is refreshed last, after every value has been pushed into the
	 		// controls.
	 		Runtime.UpdateActiveControl(this);
		}

		/// <summary>
		/// The entered control becomes executionControl.CurrentControl. The status message is
		/// cleared only when HasControlChanged returns true.
		/// </summary>
		private void EditVE_M_c_obr_Miesiac_Enter(Object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;		
		
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// The model is written only when binding is on and the edit is enabled, writable and
		/// marked IsUserModified. Afterwards the edit is recorded as PreviousControl, the control
		/// that now has focus becomes CurrentControl, and the flow runs from the left control to
		/// the entered one.
		/// </summary>
		private void EditVE_M_c_obr_Miesiac_Validated(Object sender, EventArgs e)
		{				
			if (executionControl.BindControls 
			 && EditVE_M_c_obr_Miesiac.Enabled
			 && !EditVE_M_c_obr_Miesiac.ReadOnly
			 && EditVE_M_c_obr_Miesiac.IsUserModified)
			{
		 		// The (int) cast truncates any fractional month toward zero before it is stored.
		 		VE_M_c_obr.Miesiac = (int)(EditVE_M_c_obr_Miesiac.Value);
	 		}

			executionControl.PreviousControl = EditVE_M_c_obr_Miesiac;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);

		}

		private void EditVE_Naz_m_ca_Nazwa_miesiaca_Enter(Object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;		
		
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EditVE_Naz_m_ca_Nazwa_miesiaca_Validated(Object sender, EventArgs e)
		{				
			if (executionControl.BindControls 
			 && EditVE_Naz_m_ca_Nazwa_miesiaca.Enabled
			 && !EditVE_Naz_m_ca_Nazwa_miesiaca.ReadOnly
			 && EditVE_Naz_m_ca_Nazwa_miesiaca.IsUserModified)
			{
				// The typed text is resolved against the current name and the allowed range list
				// in VE_Naz_m_ca.range_Nazwa_miesiaca.
				string newValue = KMPRuntime.Lang.Common.FindRangedText(EditVE_Naz_m_ca_Nazwa_miesiaca.Text,
												   VE_Naz_m_ca.Nazwa_miesiaca,
											 		 VE_Naz_m_ca.range_Nazwa_miesiaca);
	
	  		// The resolved value goes to both the model and the edit, so the box shows what was
	  		// actually stored rather than the raw typed text.
	  		VE_Naz_m_ca.Nazwa_miesiaca = newValue;
				EditVE_Naz_m_ca_Nazwa_miesiaca.Text = newValue;
	 		}

			executionControl.PreviousControl = EditVE_Naz_m_ca_Nazwa_miesiaca;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);

		}

		private void EditVE_Rok_Rok_Enter(Object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;		
		
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EditVE_Rok_Rok_Validated(Object sender, EventArgs e)
		{				
			if (executionControl.BindControls 
			 && EditVE_Rok_Rok.Enabled
			 && !EditVE_Rok_Rok.ReadOnly
			 && EditVE_Rok_Rok.IsUserModified)
			{
		 		// The year is truncated to int the same way as the month.
		 		VE_Rok.Rok = (int)(EditVE_Rok_Rok.Value);
	 		}

			executionControl.PreviousControl = EditVE_Rok_Rok;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);

		}

		private void EditqZakOD_SY_zakladu_Z_Enter(Object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;		
		
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EditqZakOD_SY_zakladu_Z_Validated(Object sender, EventArgs e)
		{				
			if (executionControl.BindControls 
			 && EditqZakOD_SY_zakladu_Z.Enabled
			 && !EditqZakOD_SY_zakladu_Z.ReadOnly
			 && EditqZakOD_SY_zakladu_Z.IsUserModified)
			{
		 		// The lower plant-number bound is stored as an int; the upper bound is handled by
		 		// the next handler pair.
		 		qZakOD.SY_zakladu_Z = (int)(EditqZakOD_SY_zakladu_Z.Value);
	 		}

			executionControl.PreviousControl = EditqZakOD_SY_zakladu_Z;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);

		}

		private void EditqZakDO_SY_zakladu_Z_Enter(Object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;		
		
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EditqZakDO_SY_zakladu_Z_Validated(Object sender, EventArgs e)
		{				
			if (executionControl.BindControls 
			 && EditqZakDO_SY_zakladu_Z.Enabled
			 && !EditqZakDO_SY_zakladu_Z.ReadOnly
			 && EditqZakDO_SY_zakladu_Z.IsUserModified)
			{
		 		qZakDO.SY_zakladu_Z = (int)(EditqZakDO_SY_zakladu_Z.Value);
	 		}

			executionControl.PreviousControl = EditqZakDO_SY_zakladu_Z;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);

		}

		private void EditqStanKoszOD_Konto_anal__Enter(Object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;		
		
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EditqStanKoszOD_Konto_anal__Validated(Object sender, EventArgs e)
		{				
			if (executionControl.BindControls 
			 && EditqStanKoszOD_Konto_anal_.Enabled
			 && !EditqStanKoszOD_Konto_anal_.ReadOnly
			 && EditqStanKoszOD_Konto_anal_.IsUserModified)
			{
		 		// The lower analytic-account bound for the cost-centre range is truncated to int.
		 		qStanKoszOD.Konto_anal_ = (int)(EditqStanKoszOD_Konto_anal_.Value);
	 		}

			executionControl.PreviousControl = EditqStanKoszOD_Konto_anal_;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);

		}

		private void EditqStanKoszDO_Konto_anal__Enter(Object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;		
		
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EditqStanKoszDO_Konto_anal__Validated(Object sender, EventArgs e)
		{				
			if (executionControl.BindControls 
			 && EditqStanKoszDO_Konto_anal_.Enabled
			 && !EditqStanKoszDO_Konto_anal_.ReadOnly
			 && EditqStanKoszDO_Konto_anal_.IsUserModified)
			{
		 		qStanKoszDO.Konto_anal_ = (int)(EditqStanKoszDO_Konto_anal_.Value);
	 		}

			executionControl.PreviousControl = EditqStanKoszDO_Konto_anal_;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);

		}

		private void EditqMatOdpOD_Konto_anal__Enter(Object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;		
		
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EditqMatOdpOD_Konto_anal__Validated(Object sender, EventArgs e)
		{				
			if (executionControl.BindControls 
			 && EditqMatOdpOD_Konto_anal_.Enabled
			 && !EditqMatOdpOD_Konto_anal_.ReadOnly
			 && EditqMatOdpOD_Konto_anal_.IsUserModified)
			{
		 		// The lower analytic-account bound for the responsible-person range is stored as
		 		// an int.
		 		qMatOdpOD.Konto_anal_ = (int)(EditqMatOdpOD_Konto_anal_.Value);
	 		}

			executionControl.PreviousControl = EditqMatOdpOD_Konto_anal_;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);

		}

		private void EditqMatOdpDO_Konto_anal__Enter(Object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;		
		
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EditqMatOdpDO_Konto_anal__Validated(Object sender, EventArgs e)
		{				
			if (executionControl.BindControls 
			 && EditqMatOdpDO_Konto_anal_.Enabled
			 && !EditqMatOdpDO_Konto_anal_.ReadOnly
			 && EditqMatOdpDO_Konto_anal_.IsUserModified)
			{
		 		qMatOdpDO.Konto_anal_ = (int)(EditqMatOdpDO_Konto_anal_.Value);
	 		}

			executionControl.PreviousControl = EditqMatOdpDO_Konto_anal_;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);

		}

		private void EditqKRSTOD_KRST_Enter(Object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;		
		
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EditqKRSTOD_KRST_Validated(Object sender, EventArgs e)
		{				
			if (executionControl.BindControls 
			 && EditqKRSTOD_KRST.Enabled
			 && !EditqKRSTOD_KRST.ReadOnly
			 && EditqKRSTOD_KRST.IsUserModified)
			{
		 		// The lower KRST bound typed here is separate from the parent's P_KRST_od and
		 		// P_KRST_do, which PerformGUI sets in the WNP-only case.
		 		qKRSTOD.KRST = (int)(EditqKRSTOD_KRST.Value);
	 		}

			executionControl.PreviousControl = EditqKRSTOD_KRST;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);

		}

		private void EditqKRSTDO_KRST_Enter(Object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;		
		
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EditqKRSTDO_KRST_Validated(Object sender, EventArgs e)
		{				
			if (executionControl.BindControls 
			 && EditqKRSTDO_KRST.Enabled
			 && !EditqKRSTDO_KRST.ReadOnly
			 && EditqKRSTDO_KRST.IsUserModified)
			{
		 		qKRSTDO.KRST = (int)(EditqKRSTDO_KRST.Value);
	 		}

			executionControl.PreviousControl = EditqKRSTDO_KRST;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);

		}

		private void EditqNrInwOD_S_Indeks_Enter(Object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;		
		
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EditqNrInwOD_S_Indeks_Validated(Object sender, EventArgs e)
		{				
			if (executionControl.BindControls 
			 && EditqNrInwOD_S_Indeks.Enabled
			 && !EditqNrInwOD_S_Indeks.ReadOnly
			 && EditqNrInwOD_S_Indeks.IsUserModified)
			{
		 		// Inventory-number bounds are copied as plain text, with no range matching as the
		 		// month name has.
		 		qNrInwOD.S_Indeks = (EditqNrInwOD_S_Indeks.Text);
	 		}

			executionControl.PreviousControl = EditqNrInwOD_S_Indeks;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);

		}

		private void EditqNrInwDO_S_Indeks_Enter(Object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;		
		
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EditqNrInwDO_S_Indeks_Validated(Object sender, EventArgs e)
		{				
			if (executionControl.BindControls 
			 && EditqNrInwDO_S_Indeks.Enabled
			 && !EditqNrInwDO_S_Indeks.ReadOnly
			 && EditqNrInwDO_S_Indeks.IsUserModified)
			{
		 		qNrInwDO.S_Indeks = (EditqNrInwDO_S_Indeks.Text);
	 		}

			executionControl.PreviousControl = EditqNrInwDO_S_Indeks;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);

		}

		private void EditqGrMajOD_SySlownik_Enter(Object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;		
		
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EditqGrMajOD_SySlownik_Validated(Object sender, EventArgs e)
		{				
			if (executionControl.BindControls 
			 && EditqGrMajOD_SySlownik.Enabled
			 && !EditqGrMajOD_SySlownik.ReadOnly
			 && EditqGrMajOD_SySlownik.IsUserModified)
			{
		 		// Dictionary bounds are stored as the raw edit text; the upper bound below is
		 		// handled the same way.
		 		qGrMajOD.SySlownik = (EditqGrMajOD_SySlownik.Text);
	 		}

			executionControl.PreviousControl = EditqGrMajOD_SySlownik;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);

		}

		private void EditqGrMajDO_SySlownik_Enter(Object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;		
		
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EditqGrMajDO_SySlownik_Validated(Object sender, EventArgs e)
		{				
			if (executionControl.BindControls 
			 && EditqGrMajDO_SySlownik.Enabled
			 && !EditqGrMajDO_SySlownik.ReadOnly
			 && EditqGrMajDO_SySlownik.IsUserModified)
			{
		 		// The upper group bound is stored before the flow runs, so the flow sees the new
		 		// value.
		 		qGrMajDO.SySlownik = (EditqGrMajDO_SySlownik.Text);
	 		}

			executionControl.PreviousControl = EditqGrMajDO_SySlownik;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);

		}
		#endregion
	}
}
