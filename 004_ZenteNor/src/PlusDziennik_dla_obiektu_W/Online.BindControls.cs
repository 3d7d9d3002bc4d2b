/*
 * Keeps a report-parameter form and its backing fields in step, and applies a few rules as focus
 * moves between controls. BindControls copies each field into its edit, check box or radio panel,
 * setting each edit's read-only state from the execution control's select mode. Each Validated
 * handler copies a user-modified edit value back to its field, then hands the focus change to
 * executionControl.ExecuteFlow; the Enter handlers record the focused control and may clear the
 * status line. PerformGUI is keyed by tab index: it clears or limits option fields after the order
 * panel and the ST/WNP check box, and at the record-finalize slot either starts the next data row
 * or terminates the form. Key presses are put into the Keyboard buffer before ProcessKeys runs.
 */
namespace ZenteNor.PlusDziennik_dla_obiektu_W
{
    using System;
    using System.Collections;
    using System.Windows.Forms;
    
    using RalsaDex;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.UI;
    
	public partial class Online : System.Windows.Forms.Form
	{
		/// <summary>
		/// Returns false only when neither ST nor WNP is checked and the last key was not Esc,
		/// after setting a status message and moving focus back to the WNP check box; every other
		/// path returns true. The three tab-index tests are separate ifs, not an else chain, so
		/// each one is checked in turn on every call.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			// A tabIndex one past the order panel's own is the slot right after it, so this block
			// runs once focus has moved beyond the order choice.
			if (tabIndex == RadioPanelVE_Porzadek.TabIndex+1)
			{
				// For order A or B the Podmiot_NS flag is cleared. BindControls enables that check
				// box only for C or D, so this keeps the flag false whenever its box is disabled.
				if (Strings.StrEquals(VE_Porzadek,"A") || Strings.StrEquals(VE_Porzadek,"B"))
					VE_Podmiot_NS.Tak_Nie_P=false;
					
				ProcessKeys(true);
			}
			if (tabIndex == CheckBoxVE_WNP_Tak_Nie_P.TabIndex+1)
			{
				// At least one of ST and WNP must be checked before focus can move on. When the
				// last key was Esc the check is skipped, so an Esc press is not held back by it.
				if (!VE_ST.Tak_Nie_P && !VE_WNP.Tak_Nie_P && !Strings.StrEquals(Keyboard.GetLastKey(),EventDefs.KeyEsc))
				{
					FormStack.Stack.MainHandlers.SetStatusMessage("Należy zaznaczyć ST lub WNP");
					Runtime.Focus(CheckBoxVE_WNP_Tak_Nie_P);
					return false;
				}
				// Applies when only WNP is checked or when the order is A. Trace: WNP on and ST
				// off gives od 0 and do 0; order A with ST on gives od 0 and do 999. Both branches
				// of the od expression yield 0, so od is 0 on either path.
				if (VE_WNP.Tak_Nie_P && !VE_ST.Tak_Nie_P || Strings.StrEquals(VE_Porzadek,"A"))
				{
					parent.P_KRST_od = VE_WNP.Tak_Nie_P && !VE_ST.Tak_Nie_P ? 0 : 0;
					parent.P_KRST_do = VE_WNP.Tak_Nie_P && !VE_ST.Tak_Nie_P ? 0 : 999;
				}
				
				
				ProcessKeys(true);
			}
			// At the record-finalize slot the form moves on to the next record. The init control
			// is shown and made current, then SelectNextControl, starting from the form itself
			// with forward, tab-stop-only, nested and wrap all true, moves focus to the first
			// tab-stop control.
			if (tabIndex == recordFinalizeControl.TabIndex)
			{
				recordInitControl.Visible = true;
				executionControl.CurrentControl = recordInitControl;
				SelectNextControl(this,true,true,true,true);
				// Row CurrentDataRow + 1 is loaded only after focus has been reset. If RowLoadData
				// returns false, the form is ended through Terminate.
				if (!RowLoadData(executionControl.CurrentDataRow + 1))
				{
					Terminate();
				}
			}
			return true;
		}
		
		/// <summary>
		/// The key is put into the Keyboard buffer first, so the buffer already holds it when
		/// ProcessKeys is called. This path passes false, while PerformGUI passes true.
		/// </summary>
		private void Online_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}
		
		/// <summary>
		/// Public overload with the EventHandler signature, so the refresh can be attached to an
		/// event. It ignores sender and e and runs the private BindControls.
		/// </summary>
		public virtual void BindControls(object sender, System.EventArgs e)
		{
			BindControls();
		}
		
		/// <summary>
		/// One-way refresh from fields to controls. Nothing happens when executionControl is null
		/// or its BindControls flag is off. The Validated handlers check the same flag before
		/// writing back, so with binding off, values move in neither direction.
		/// </summary>
		private void BindControls()
		{
			if (executionControl == null || !executionControl.BindControls)
				return;
			Text="WYDRUK DZIENNIKA DOKUMENTÓW DLA OBIEKTÓW";
			// Every edit is made read-only while the execution control is in select mode. The
			// Validated handlers skip read-only edits, so in select mode typed values never reach
			// the fields.
			Editparent_tableAMParAmorLink81_MIES.ReadOnly=executionControl.IsSelectMode;
			// Numeric fields are cast to decimal before being passed to SetValueIfDifferent. The
			// Validated handlers cast the edit value back: to long for MIES and ROK, and to int
			// for the other numeric fields.
			decimal parent_tableAMParAmorLink81_MIES = (decimal)parent.tableAMParAmorLink81.MIES;
			Editparent_tableAMParAmorLink81_MIES.SetValueIfDifferent(parent_tableAMParAmorLink81_MIES);
			Editparent_tableAMParAmorLink81_ROK.ReadOnly=executionControl.IsSelectMode;
			decimal parent_tableAMParAmorLink81_ROK = (decimal)parent.tableAMParAmorLink81.ROK;
			Editparent_tableAMParAmorLink81_ROK.SetValueIfDifferent(parent_tableAMParAmorLink81_ROK);
			EditVE_Naz_m_ca_Nazwa_miesiaca.ReadOnly=executionControl.IsSelectMode;
			string VE_Naz_m_ca_Nazwa_miesiaca = VE_Naz_m_ca.Nazwa_miesiaca;
			EditVE_Naz_m_ca_Nazwa_miesiaca.SetTextIfDifferent(VE_Naz_m_ca_Nazwa_miesiaca);
			EditqMcOD_Miesiac.ReadOnly=executionControl.IsSelectMode;
			decimal qMcOD_Miesiac = (decimal)qMcOD.Miesiac;
			EditqMcOD_Miesiac.SetValueIfDifferent(qMcOD_Miesiac);
			EditqRokOD_Rok.ReadOnly=executionControl.IsSelectMode;
			decimal qRokOD_Rok = (decimal)qRokOD.Rok;
			EditqRokOD_Rok.SetValueIfDifferent(qRokOD_Rok);
			EditqMcDO_Miesiac.ReadOnly=executionControl.IsSelectMode;
			decimal qMcDO_Miesiac = (decimal)qMcDO.Miesiac;
			EditqMcDO_Miesiac.SetValueIfDifferent(qMcDO_Miesiac);
			EditqRokDO_Rok.ReadOnly=executionControl.IsSelectMode;
			decimal qRokDO_Rok = (decimal)qRokDO.Rok;
			EditqRokDO_Rok.SetValueIfDifferent(qRokDO_Rok);
			EditqZakOD_SY_zakladu_Z.ReadOnly=executionControl.IsSelectMode;
			decimal qZakOD_SY_zakladu_Z = (decimal)qZakOD.SY_zakladu_Z;
			EditqZakOD_SY_zakladu_Z.SetValueIfDifferent(qZakOD_SY_zakladu_Z);
			EditqZakDO_SY_zakladu_Z.ReadOnly=executionControl.IsSelectMode;
			decimal qZakDO_SY_zakladu_Z = (decimal)qZakDO.SY_zakladu_Z;
			EditqZakDO_SY_zakladu_Z.SetValueIfDifferent(qZakDO_SY_zakladu_Z);
			EditqKRSTOD_KRST.ReadOnly=executionControl.IsSelectMode;
			decimal qKRSTOD_KRST = (decimal)qKRSTOD.KRST;
			EditqKRSTOD_KRST.SetValueIfDifferent(qKRSTOD_KRST);
			EditqKRSTDO_KRST.ReadOnly=executionControl.IsSelectMode;
			decimal qKRSTDO_KRST = (decimal)qKRSTDO.KRST;
			EditqKRSTDO_KRST.SetValueIfDifferent(qKRSTDO_KRST);
			EditqNrInwOD_S_Indeks.ReadOnly=executionControl.IsSelectMode;
			string qNrInwOD_S_Indeks = qNrInwOD.S_Indeks;
			EditqNrInwOD_S_Indeks.SetTextIfDifferent(qNrInwOD_S_Indeks);
			EditqNrInwDO_S_Indeks.ReadOnly=executionControl.IsSelectMode;
			string qNrInwDO_S_Indeks = qNrInwDO.S_Indeks;
			EditqNrInwDO_S_Indeks.SetTextIfDifferent(qNrInwDO_S_Indeks);
			EditqRodzMajOD_SySlownik.ReadOnly=executionControl.IsSelectMode;
			string qRodzMajOD_SySlownik = qRodzMajOD.SySlownik;
			EditqRodzMajOD_SySlownik.SetTextIfDifferent(qRodzMajOD_SySlownik);
			EditqRodzMajDO_SySlownik.ReadOnly=executionControl.IsSelectMode;
			string qRodzMajDO_SySlownik = qRodzMajDO.SySlownik;
			EditqRodzMajDO_SySlownik.SetTextIfDifferent(qRodzMajDO_SySlownik);
			EditqSGWOD_SySlownik.ReadOnly=executionControl.IsSelectMode;
			string qSGWOD_SySlownik = qSGWOD.SySlownik;
			EditqSGWOD_SySlownik.SetTextIfDifferent(qSGWOD_SySlownik);
			EditqSGWDO_SySlownik.ReadOnly=executionControl.IsSelectMode;
			string qSGWDO_SySlownik = qSGWDO.SySlownik;
			EditqSGWDO_SySlownik.SetTextIfDifferent(qSGWDO_SySlownik);
			EditqRodzDzOD_SySlownik.ReadOnly=executionControl.IsSelectMode;
			string qRodzDzOD_SySlownik = qRodzDzOD.SySlownik;
			EditqRodzDzOD_SySlownik.SetTextIfDifferent(qRodzDzOD_SySlownik);
			EditqRodzDzDO_SySlownik.ReadOnly=executionControl.IsSelectMode;
			string qRodzDzDO_SySlownik = qRodzDzDO.SySlownik;
			EditqRodzDzDO_SySlownik.SetTextIfDifferent(qRodzDzDO_SySlownik);
			EditqTypOD_SySlownik.ReadOnly=executionControl.IsSelectMode;
			string qTypOD_SySlownik = qTypOD.SySlownik;
			EditqTypOD_SySlownik.SetTextIfDifferent(qTypOD_SySlownik);
			EditqTypDO_SySlownik.ReadOnly=executionControl.IsSelectMode;
			string qTypDO_SySlownik = qTypDO.SySlownik;
			EditqTypDO_SySlownik.SetTextIfDifferent(qTypDO_SySlownik);
			EditqDzOD_Data.ReadOnly=executionControl.IsSelectMode;
			// Date fields are passed as DateTime with no cast, and their edits follow the same
			// read-only rule as the numeric ones.
			DateTime qDzOD_Data = qDzOD.Data;
			EditqDzOD_Data.SetValueIfDifferent(qDzOD_Data);
			EditqDzDO_Data.ReadOnly=executionControl.IsSelectMode;
			DateTime qDzDO_Data = qDzDO.Data;
			EditqDzDO_Data.SetValueIfDifferent(qDzDO_Data);
			EditqSymbDokOD_SY_dokumentu_Z.ReadOnly=executionControl.IsSelectMode;
			string qSymbDokOD_SY_dokumentu_Z = qSymbDokOD.SY_dokumentu_Z;
			EditqSymbDokOD_SY_dokumentu_Z.SetTextIfDifferent(qSymbDokOD_SY_dokumentu_Z);
			EditqSymbDokDO_SY_dokumentu_Z.ReadOnly=executionControl.IsSelectMode;
			string qSymbDokDO_SY_dokumentu_Z = qSymbDokDO.SY_dokumentu_Z;
			EditqSymbDokDO_SY_dokumentu_Z.SetTextIfDifferent(qSymbDokDO_SY_dokumentu_Z);
			EditqNrDokOD.ReadOnly=executionControl.IsSelectMode;
			// Here the field qNrDokOD itself is cast to decimal, rather than a member of an object
			// as with the other edits; qNrDokDO below is handled the same way.
			decimal qNrDokOD2 = (decimal)qNrDokOD;
			EditqNrDokOD.SetValueIfDifferent(qNrDokOD2);
			EditqNrDokDO.ReadOnly=executionControl.IsSelectMode;
			decimal qNrDokDO2 = (decimal)qNrDokDO;
			EditqNrDokDO.SetValueIfDifferent(qNrDokDO2);
			// The radio panel and check boxes take plain assignments of the field values, with no
			// read-only handling tied to select mode.
			RadioPanelVE_Porzadek.Value=VE_Porzadek;
			CheckBoxVE_ST_Tak_Nie_P.Checked=VE_ST.Tak_Nie_P;
			// Trace: with WNP true, the inner conditional gives 5 and 5 == 5 holds, so the box is
			// enabled; with WNP false, && stops at the first operand. Enabled and TabStop
			// therefore both equal WNP, so a disabled box is also skipped by Tab.
			CheckBoxVE_WNP_Tak_Nie_P.Enabled=parent.tableAMParAmorLink81.WNP && (parent.tableAMParAmorLink81.WNP ? 5 : 32) == 5;
			CheckBoxVE_WNP_Tak_Nie_P.TabStop=parent.tableAMParAmorLink81.WNP && (parent.tableAMParAmorLink81.WNP ? 5 : 32) == 5;
			CheckBoxVE_WNP_Tak_Nie_P.Checked=VE_WNP.Tak_Nie_P;
			CheckBoxVE_Naglowki_Tak_Nie_P.Checked=VE_Naglowki.Tak_Nie_P;
			// Trace for order C: the first test is true, the A/B test is false so the conditional
			// gives 5, and 5 == 5 holds. For A or B the first test is already false. The box is
			// enabled and reachable by Tab only for C or D, which matches PerformGUI clearing the
			// flag for A and B.
			CheckBoxVE_Podmiot_NS_Tak_Nie_P.Enabled=(Strings.StrEquals(VE_Porzadek,"C") || Strings.StrEquals(VE_Porzadek,"D")) && (Strings.StrEquals(VE_Porzadek,"A") || Strings.StrEquals(VE_Porzadek,"B") ? 32 : 5) == 5;
			CheckBoxVE_Podmiot_NS_Tak_Nie_P.TabStop=(Strings.StrEquals(VE_Porzadek,"C") || Strings.StrEquals(VE_Porzadek,"D")) && (Strings.StrEquals(VE_Porzadek,"A") || Strings.StrEquals(VE_Porzadek,"B") ? 32 : 5) == 5;
			CheckBoxVE_Podmiot_NS_Tak_Nie_P.Checked=VE_Podmiot_NS.Tak_Nie_P;
			CheckBoxVE_MilaroCal_Tak_Nie_P.Checked=VE_MilaroCal.Tak_Nie_P;
			CheckBoxVE_MilaroCz_Tak_Nie_P.Checked=VE_MilaroCz.Tak_Nie_P;
			CheckBoxVE_RozCal_Tak_Nie_P.Checked=VE_RozCal.Tak_Nie_P;
			CheckBoxVE_RozCz_Tak_Nie_P.Checked=VE_RozCz.Tak_Nie_P;
			CheckBoxVE_Przes_Tak_Nie_P.Checked=VE_Przes.Tak_Nie_P;
			CheckBoxVE_ZmianyOdpisow_Tak_Nie_P.Checked=VE_ZmianyOdpisow.Tak_Nie_P;
			CheckBoxVE_PozostSpec_Tak_Nie_P.Checked=VE_PozostSpec.Tak_Nie_P;
			CheckBoxVE_Specyfikacja_Tak_Nie_P.Checked=VE_Specyfikacja.Tak_Nie_P;
			CheckBoxVE_Podkreslenia_Tak_Nie_P.Checked=VE_Podkreslenia.Tak_Nie_P;
			// The & in the fallback caption makes O the WinForms access key, shown underlined on
			// the button.
			ButtonO_K_.Text=Language.Str(vButtonOK,"&O.K.");
			Runtime.UpdateActiveControl(this);
		}
		
		/// <summary>
		/// Each Enter handler records the focused edit as the current control. When
		/// HasControlChanged then returns true, the status line is cleared, so a message set
		/// earlier, such as the ST/WNP prompt from PerformGUI, does not stay on screen.
		/// </summary>
		private void Editparent_tableAMParAmorLink81_MIES_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		/// <summary>
		/// Write-back needs all four conditions: binding on, edit enabled, edit not read-only, and
		/// the edit's IsUserModified flag set. The explicit decimal-to-long cast drops any fraction
		/// toward zero; for example, 3.7 becomes 3.
		/// </summary>
		private void Editparent_tableAMParAmorLink81_MIES_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && Editparent_tableAMParAmorLink81_MIES.Enabled && !Editparent_tableAMParAmorLink81_MIES.ReadOnly && Editparent_tableAMParAmorLink81_MIES.IsUserModified)
			{
				parent.tableAMParAmorLink81.MIES=(long)Editparent_tableAMParAmorLink81_MIES.Value;
			}
			// PreviousControl is set to the edit being left and CurrentControl to ActiveControl
			// before ExecuteFlow runs. The flow call then receives the form, the sender and
			// ActiveControl, in that order.
			executionControl.PreviousControl=(Control)Editparent_tableAMParAmorLink81_MIES;
			executionControl.CurrentControl=ActiveControl;
			executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
		}
		
		private void Editparent_tableAMParAmorLink81_ROK_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		private void Editparent_tableAMParAmorLink81_ROK_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && Editparent_tableAMParAmorLink81_ROK.Enabled && !Editparent_tableAMParAmorLink81_ROK.ReadOnly && Editparent_tableAMParAmorLink81_ROK.IsUserModified)
			{
				// Same cast to long as for MIES, written back to the ROK field of the same parent
				// table.
				parent.tableAMParAmorLink81.ROK=(long)Editparent_tableAMParAmorLink81_ROK.Value;
			}
			executionControl.PreviousControl=(Control)Editparent_tableAMParAmorLink81_ROK;
			executionControl.CurrentControl=ActiveControl;
			executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
		}
		
		private void EditVE_Naz_m_ca_Nazwa_miesiaca_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		private void EditVE_Naz_m_ca_Nazwa_miesiaca_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EditVE_Naz_m_ca_Nazwa_miesiaca.Enabled && !EditVE_Naz_m_ca_Nazwa_miesiaca.ReadOnly && EditVE_Naz_m_ca_Nazwa_miesiaca.IsUserModified)
			{
				// The typed text is passed to FindRangedText together with the current value and
				// the field's range. The returned string is stored in both the field and the edit,
				// so the box shows exactly the stored value and not the raw input.
				string Nazwa_miesiaca1 = Common.FindRangedText(EditVE_Naz_m_ca_Nazwa_miesiaca.Text,
									VE_Naz_m_ca.Nazwa_miesiaca,VE_Naz_m_ca.range_Nazwa_miesiaca);
				VE_Naz_m_ca.Nazwa_miesiaca=Nazwa_miesiaca1;
				EditVE_Naz_m_ca_Nazwa_miesiaca.Text=Nazwa_miesiaca1;
			}
			executionControl.PreviousControl=(Control)EditVE_Naz_m_ca_Nazwa_miesiaca;
			executionControl.CurrentControl=ActiveControl;
			executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
		}
		
		private void EditqMcOD_Miesiac_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		private void EditqMcOD_Miesiac_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EditqMcOD_Miesiac.Enabled && !EditqMcOD_Miesiac.ReadOnly && EditqMcOD_Miesiac.IsUserModified)
			{
				// An explicit decimal-to-int conversion truncates toward zero and throws
				// OverflowException when the value is outside the int range; for example, 12.9
				// becomes 12.
				qMcOD.Miesiac=(int)EditqMcOD_Miesiac.Value;
			}
			executionControl.PreviousControl=(Control)EditqMcOD_Miesiac;
			executionControl.CurrentControl=ActiveControl;
			executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
		}
		
		private void EditqRokOD_Rok_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		private void EditqRokOD_Rok_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EditqRokOD_Rok.Enabled && !EditqRokOD_Rok.ReadOnly && EditqRokOD_Rok.IsUserModified)
			{
				// Same int conversion as the month edit, applied to the lower-bound year field
				// qRokOD.
				qRokOD.Rok=(int)EditqRokOD_Rok.Value;
			}
			executionControl.PreviousControl=(Control)EditqRokOD_Rok;
			executionControl.CurrentControl=ActiveControl;
			executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
		}
		
		private void EditqMcDO_Miesiac_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		private void EditqMcDO_Miesiac_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EditqMcDO_Miesiac.Enabled && !EditqMcDO_Miesiac.ReadOnly && EditqMcDO_Miesiac.IsUserModified)
			{
				// The upper-bound month goes to qMcDO, separate from qMcOD. Nothing here compares
				// the two bounds.
				qMcDO.Miesiac=(int)EditqMcDO_Miesiac.Value;
			}
			executionControl.PreviousControl=(Control)EditqMcDO_Miesiac;
			executionControl.CurrentControl=ActiveControl;
			executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
		}
		
		private void EditqRokDO_Rok_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		private void EditqRokDO_Rok_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EditqRokDO_Rok.Enabled && !EditqRokDO_Rok.ReadOnly && EditqRokDO_Rok.IsUserModified)
			{
				qRokDO.Rok=(int)EditqRokDO_Rok.Value;
			}
			executionControl.PreviousControl=(Control)EditqRokDO_Rok;
			executionControl.CurrentControl=ActiveControl;
			executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
		}
		
		private void EditqZakOD_SY_zakladu_Z_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		private void EditqZakOD_SY_zakladu_Z_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EditqZakOD_SY_zakladu_Z.Enabled && !EditqZakOD_SY_zakladu_Z.ReadOnly && EditqZakOD_SY_zakladu_Z.IsUserModified)
			{
				// The OD and DO edits each write only their own field, qZakOD or qZakDO, with the
				// same int conversion.
				qZakOD.SY_zakladu_Z=(int)EditqZakOD_SY_zakladu_Z.Value;
			}
			executionControl.PreviousControl=(Control)EditqZakOD_SY_zakladu_Z;
			executionControl.CurrentControl=ActiveControl;
			executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
		}
		
		private void EditqZakDO_SY_zakladu_Z_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		private void EditqZakDO_SY_zakladu_Z_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EditqZakDO_SY_zakladu_Z.Enabled && !EditqZakDO_SY_zakladu_Z.ReadOnly && EditqZakDO_SY_zakladu_Z.IsUserModified)
			{
				qZakDO.SY_zakladu_Z=(int)EditqZakDO_SY_zakladu_Z.Value;
			}
			executionControl.PreviousControl=(Control)EditqZakDO_SY_zakladu_Z;
			executionControl.CurrentControl=ActiveControl;
			executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
		}
		
		private void EditqKRSTOD_KRST_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		private void EditqKRSTOD_KRST_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EditqKRSTOD_KRST.Enabled && !EditqKRSTOD_KRST.ReadOnly && EditqKRSTOD_KRST.IsUserModified)
			{
				// These KRST edits write qKRSTOD and qKRSTDO. They are separate from
				// parent.P_KRST_od and P_KRST_do, which are set only in PerformGUI.
				qKRSTOD.KRST=(int)EditqKRSTOD_KRST.Value;
			}
			executionControl.PreviousControl=(Control)EditqKRSTOD_KRST;
			executionControl.CurrentControl=ActiveControl;
			executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
		}
		
		private void EditqKRSTDO_KRST_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		private void EditqKRSTDO_KRST_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EditqKRSTDO_KRST.Enabled && !EditqKRSTDO_KRST.ReadOnly && EditqKRSTDO_KRST.IsUserModified)
			{
				qKRSTDO.KRST=(int)EditqKRSTDO_KRST.Value;
			}
			executionControl.PreviousControl=(Control)EditqKRSTDO_KRST;
			executionControl.CurrentControl=ActiveControl;
			executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
		}
		
		private void EditqNrInwOD_S_Indeks_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		private void EditqNrInwOD_S_Indeks_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EditqNrInwOD_S_Indeks.Enabled && !EditqNrInwOD_S_Indeks.ReadOnly && EditqNrInwOD_S_Indeks.IsUserModified)
			{
				// Text edits copy Text into the field unchanged, with no range lookup like the one
				// used for the month name.
				qNrInwOD.S_Indeks=EditqNrInwOD_S_Indeks.Text;
			}
			executionControl.PreviousControl=(Control)EditqNrInwOD_S_Indeks;
			executionControl.CurrentControl=ActiveControl;
			executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
		}
		
		private void EditqNrInwDO_S_Indeks_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		private void EditqNrInwDO_S_Indeks_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EditqNrInwDO_S_Indeks.Enabled && !EditqNrInwDO_S_Indeks.ReadOnly && EditqNrInwDO_S_Indeks.IsUserModified)
			{
				qNrInwDO.S_Indeks=EditqNrInwDO_S_Indeks.Text;
			}
			executionControl.PreviousControl=(Control)EditqNrInwDO_S_Indeks;
			executionControl.CurrentControl=ActiveControl;
			executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
		}
		
		private void EditqRodzMajOD_SySlownik_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		private void EditqRodzMajOD_SySlownik_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EditqRodzMajOD_SySlownik.Enabled && !EditqRodzMajOD_SySlownik.ReadOnly && EditqRodzMajOD_SySlownik.IsUserModified)
			{
				// The SySlownik fields use the same direct text copy, each pair writing its own OD
				// and DO field.
				qRodzMajOD.SySlownik=EditqRodzMajOD_SySlownik.Text;
			}
			executionControl.PreviousControl=(Control)EditqRodzMajOD_SySlownik;
			executionControl.CurrentControl=ActiveControl;
			executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
		}
		
		private void EditqRodzMajDO_SySlownik_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		private void EditqRodzMajDO_SySlownik_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EditqRodzMajDO_SySlownik.Enabled && !EditqRodzMajDO_SySlownik.ReadOnly && EditqRodzMajDO_SySlownik.IsUserModified)
			{
				qRodzMajDO.SySlownik=EditqRodzMajDO_SySlownik.Text;
			}
			executionControl.PreviousControl=(Control)EditqRodzMajDO_SySlownik;
			executionControl.CurrentControl=ActiveControl;
			executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
		}
		
		private void EditqSGWOD_SySlownik_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		private void EditqSGWOD_SySlownik_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EditqSGWOD_SySlownik.Enabled && !EditqSGWOD_SySlownik.ReadOnly && EditqSGWOD_SySlownik.IsUserModified)
			{
				// Same text write-back for qSGWOD, followed by the usual PreviousControl,
				// CurrentControl and ExecuteFlow sequence.
				qSGWOD.SySlownik=EditqSGWOD_SySlownik.Text;
			}
			executionControl.PreviousControl=(Control)EditqSGWOD_SySlownik;
			executionControl.CurrentControl=ActiveControl;
			executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
		}
		
	}
}
