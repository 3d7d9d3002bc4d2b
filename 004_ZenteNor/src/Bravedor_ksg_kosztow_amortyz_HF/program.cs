/*
 * Drives a form for entering the parameters of a depreciation-cost posting order: month and year,
 * from/to ranges of year, month, plant, cost centre, KRST and a dictionary symbol, plus print
 * checkboxes. Key presses are queued by the KeyDown handler and drained by ProcessKeys, which
 * first forwards them to any open lookup program and then dispatches them to form actions. Lookups
 * for the range fields run on Zoom, and PerformGUI runs lookups and checks when focus leaves
 * chosen controls. Both write their results into the record fields, and BindControls copies those
 * fields back into the controls. Fields under parent, such as v0_rok.Rok, are shared with the
 * lookups and the parent form.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;

namespace ZenteNor.Bravedor_ksg_kosztow_amortyz_HF
{
public partial class Online : Form
{
	/// <summary>
	/// Handles one buffered key per call, then calls itself for the next. The chain ends when the
	/// buffer is empty, keys can't be accepted, or a NextField move returns true. With sendKeyBack
	/// true, a key no branch consumed is posted back to the keyboard.
	/// </summary>
	public virtual bool ProcessKeys(bool sendKeyBack)
	{
		try
		{
			// Any lookup program still held by this form gets the key first, so a dialog opened by
			// Zoom or PerformGUI sees input before the form does.
			if (ProgPlusiDaj_nazwe_miesiaca_nr != null) ProgPlusiDaj_nazwe_miesiaca_nr.ProcessKeys(sendKeyBack);
			if (ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC != null) ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC.ProcessKeys(sendKeyBack);
			if (ProgP_Zaklady != null) ProgP_Zaklady.ProcessKeys(sendKeyBack);
			if (ProgP_Stanowiska_kosztow != null) ProgP_Stanowiska_kosztow.ProcessKeys(sendKeyBack);
			if (ProgPlusSKRST != null) ProgPlusSKRST.ProcessKeys(sendKeyBack);
			if (ProgP_SRoMaj != null) ProgP_SRoMaj.ProcessKeys(sendKeyBack);
			if (ProgNacisnietoButtonOK != null) ProgNacisnietoButtonOK.ProcessKeys(sendKeyBack);
			if (ProgPlusiNacisnij_klawisz != null) ProgPlusiNacisnij_klawisz.ProcessKeys(sendKeyBack);
			if (ProgPlusWczytaj_Opcje_PROC != null) ProgPlusWczytaj_Opcje_PROC.ProcessKeys(sendKeyBack);
			// When the execution control refuses keys, every pending key is cleared and not just
			// one, so nothing is replayed later.
			if (!executionControl.CanAcceptKeys(this, recordInitControl))
			{
				Keyboard.KeyClear();
				return false;
			}

			// Keys stay disabled while one key is dispatched, and the finally block re-enables
			// them even on an early return or an exception.
			executionControl.DisableKeys = true;
			// The peek lets an empty buffer return without removing anything; PoolKeyBuffer below
			// then takes the key off the buffer.
			string key = Keyboard.PeekKeyBuffer();
			if (String.IsNullOrEmpty(key)) 
				return false;

			key = Keyboard.PoolKeyBuffer();
			// Setting key to null marks it as consumed. The final send-back only runs for a
			// non-null key.
			if (key == EventDefs.KeyF7 && EventCustomKeyF7_72())
				key = null;
			if (Keyboard.IsEventKey(key, EventDefs.EventUserAction20))
			{
				EventCustomActivationUser_Action_20();
				key = null;
			}
			if (Keyboard.IsEventKey(key, EventDefs.EventUserAction19))
			{
				EventCustomActivationUser_Action_19();
				key = null;
			}
			if (Keyboard.IsEventKey(key, EventDefs.EventUserAction7) && EventCustomActivationUser_Action_7_72())
				key = null;
			// The main program may claim the key before the form's own close, cancel and
			// navigation handling.
			if (Main_Program.Main_Program.This.ProcessKeys(key, this))
				key = null;
			if (Keyboard.IsEventKey(key, EventDefs.EventClose))
			{
				Terminate();
				key = null;
			}
			if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
			{
				// Cancel reloads row 0 and rebinds; if the reload fails the form closes instead.
				if (RowLoadData(0))
					BindControls();
				else Terminate();
				key = null;
			}
			if (Keyboard.IsEventKey(key, EventDefs.EventExit))
			{
				Terminate();
				key = null;
			}
			if (Keyboard.IsEventKey(key, EventDefs.EventZoom))
			{
				// Zoom opens the lookup that belongs to the focused field. A value typed by the
				// user is first copied into the record so the lookup starts from it, and the
				// lookup's returned value is written back into the record.
				if (EditqZakOD_SY_zakladu_Z.ContainsFocus || ActiveControl == EditqZakOD_SY_zakladu_Z)
				{
					if (key != null)
					{
						if (executionControl.BindControls && EditqZakOD_SY_zakladu_Z.Enabled && !EditqZakOD_SY_zakladu_Z.ReadOnly && EditqZakOD_SY_zakladu_Z.IsUserModified) qZakOD.SY_zakladu_Z = (int)EditqZakOD_SY_zakladu_Z.Value;
						ProgP_Zaklady = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Zaklady>(this);
						ProgP_Zaklady.Run(parent.v0_rok.Rok, qZakOD.SY_zakladu_Z, true);
						qZakOD.SY_zakladu_Z = ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
						// Re-enters the key loop in send-back mode so keys queued while the lookup
						// ran are handled or reposted.
						ProcessKeys(true);
						ProcessKeys(true);
						key = null;
					}
				}
				if (EditqZakDO_SY_zakladu_Z.ContainsFocus || ActiveControl == EditqZakDO_SY_zakladu_Z)
				{
					if (key != null)
					{
						if (executionControl.BindControls && EditqZakDO_SY_zakladu_Z.Enabled && !EditqZakDO_SY_zakladu_Z.ReadOnly && EditqZakDO_SY_zakladu_Z.IsUserModified) qZakDO.SY_zakladu_Z = (int)EditqZakDO_SY_zakladu_Z.Value;
						ProgP_Zaklady = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Zaklady>(this);
						ProgP_Zaklady.Run(parent.v0_rok.Rok, qZakDO.SY_zakladu_Z, true);
						qZakDO.SY_zakladu_Z = ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
						ProcessKeys(true);
						ProcessKeys(true);
						key = null;
					}
				}
				if (EditqStanKoszOD_Konto_anal_.ContainsFocus || ActiveControl == EditqStanKoszOD_Konto_anal_)
				{
					if (key != null)
					{
						if (executionControl.BindControls && EditqStanKoszOD_Konto_anal_.Enabled && !EditqStanKoszOD_Konto_anal_.ReadOnly && EditqStanKoszOD_Konto_anal_.IsUserModified) qStanKoszOD.Konto_anal_ = (int)EditqStanKoszOD_Konto_anal_.Value;
						ProgP_Stanowiska_kosztow = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Stanowiska_kosztow>(this);
						// The plant and cost-centre lookup receives the year, the from-plant and
						// the cost-centre account. The returned account goes into qStanKoszOD.
						ProgP_Stanowiska_kosztow.Run(parent.v0_rok.Rok, qZakOD.SY_zakladu_Z, qStanKoszOD.Konto_anal_, true, true, qZakOD.SY_zakladu_Z, qZakOD.SY_zakladu_Z);
						qZakOD.SY_zakladu_Z = ProgP_Stanowiska_kosztow.RET_SyZak.SY_zakladu_Z;
						qStanKoszOD.Konto_anal_ = ProgP_Stanowiska_kosztow.RET_SyStan.Konto_anal_;
						qZakOD.SY_zakladu_Z = ProgP_Stanowiska_kosztow.P_Range_Od.SY_zakladu_Z;
						qZakOD.SY_zakladu_Z = ProgP_Stanowiska_kosztow.P_Range_Do.SY_zakladu_Z;
						ProcessKeys(true);
						ProcessKeys(true);
						key = null;
					}
				}
				if (EditqStanKoszDO_Konto_anal_.ContainsFocus || ActiveControl == EditqStanKoszDO_Konto_anal_)
				{
					if (key != null)
					{
						if (executionControl.BindControls && EditqStanKoszDO_Konto_anal_.Enabled && !EditqStanKoszDO_Konto_anal_.ReadOnly && EditqStanKoszDO_Konto_anal_.IsUserModified) qStanKoszDO.Konto_anal_ = (int)EditqStanKoszDO_Konto_anal_.Value;
						ProgP_Stanowiska_kosztow = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Stanowiska_kosztow>(this);
						ProgP_Stanowiska_kosztow.Run(parent.v0_rok.Rok, qZakOD.SY_zakladu_Z, qStanKoszDO.Konto_anal_, true, true, qZakOD.SY_zakladu_Z, qZakOD.SY_zakladu_Z);
						qZakOD.SY_zakladu_Z = ProgP_Stanowiska_kosztow.RET_SyZak.SY_zakladu_Z;
						qStanKoszDO.Konto_anal_ = ProgP_Stanowiska_kosztow.RET_SyStan.Konto_anal_;
						qZakOD.SY_zakladu_Z = ProgP_Stanowiska_kosztow.P_Range_Od.SY_zakladu_Z;
						qZakOD.SY_zakladu_Z = ProgP_Stanowiska_kosztow.P_Range_Do.SY_zakladu_Z;
						ProcessKeys(true);
						ProcessKeys(true);
						key = null;
					}
				}
				if (EditqKRSTOD_KRST.ContainsFocus || ActiveControl == EditqKRSTOD_KRST)
				{
					if (key != null)
					{
						if (executionControl.BindControls && EditqKRSTOD_KRST.Enabled && !EditqKRSTOD_KRST.ReadOnly && EditqKRSTOD_KRST.IsUserModified) qKRSTOD.KRST = (int)EditqKRSTOD_KRST.Value;
						ProgPlusSKRST = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusSKRST>(this);
						ProgPlusSKRST.Run(parent.v0_rok.Rok, qKRSTOD.KRST, true);
						qKRSTOD.KRST = ProgPlusSKRST.RET_SKRST;
						ProcessKeys(true);
						ProcessKeys(true);
						key = null;
					}
				}
				if (EditqKRSTDO_KRST.ContainsFocus || ActiveControl == EditqKRSTDO_KRST)
				{
					if (key != null)
					{
						if (executionControl.BindControls && EditqKRSTDO_KRST.Enabled && !EditqKRSTDO_KRST.ReadOnly && EditqKRSTDO_KRST.IsUserModified) qKRSTDO.KRST = (int)EditqKRSTDO_KRST.Value;
						ProgPlusSKRST = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusSKRST>(this);
						ProgPlusSKRST.Run(parent.v0_rok.Rok, qKRSTDO.KRST, true);
						qKRSTDO.KRST = ProgPlusSKRST.RET_SKRST;
						ProcessKeys(true);
						ProcessKeys(true);
						key = null;
					}
				}
				if (EditqRoMajOD_SySlownik.ContainsFocus || ActiveControl == EditqRoMajOD_SySlownik)
				{
					if (key != null)
					{
						// The dictionary symbol is a text field, so Text is copied instead of a
						// numeric Value.
						if (executionControl.BindControls && EditqRoMajOD_SySlownik.Enabled && !EditqRoMajOD_SySlownik.ReadOnly && EditqRoMajOD_SySlownik.IsUserModified) qRoMajOD.SySlownik = EditqRoMajOD_SySlownik.Text;
						ProgP_SRoMaj = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SRoMaj>(this);
						ProgP_SRoMaj.Run(parent.v0_rok.Rok, qRoMajOD.SySlownik, true);
						qRoMajOD.SySlownik = ProgP_SRoMaj.RET_SyRoMaj.SySlownik;
						ProcessKeys(true);
						ProcessKeys(true);
						key = null;
					}
				}
				if (EditqRoMajDO_SySlownik.ContainsFocus || ActiveControl == EditqRoMajDO_SySlownik)
				{
					if (key != null)
					{
						if (executionControl.BindControls && EditqRoMajDO_SySlownik.Enabled && !EditqRoMajDO_SySlownik.ReadOnly && EditqRoMajDO_SySlownik.IsUserModified) qRoMajDO.SySlownik = EditqRoMajDO_SySlownik.Text;
						ProgP_SRoMaj = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_SRoMaj>(this);
						ProgP_SRoMaj.Run(parent.v0_rok.Rok, qRoMajDO.SySlownik, true);
						qRoMajDO.SySlownik = ProgP_SRoMaj.RET_SyRoMaj.SySlownik;
						ProcessKeys(true);
						ProcessKeys(true);
						key = null;
					}
				}
				// Zoom counts as consumed even when no lookup field has focus.
				key = null;
			}
			if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))
			{
				if (RowLoadData(0))
					BindControls();
				else Terminate();
				key = null;
			}
			if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
			{
				// If the active control does not take the key itself, a Shift+Tab is sent to move
				// focus backwards.
				if (!Keyboard.AcceptsKey(key, ActiveControl))
				{
					Keyboard.SendShiftTabKey();
				}
				key = null;
			}
			if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
			{
				// Returning true here skips the recursive call and the send-back, but only when
				// focus moved and the call was not in send-back mode.
				if (!Keyboard.AcceptsKey(key, ActiveControl) && SelectNextControl(ActiveControl, true, true, true, true) && !sendKeyBack)
				{
					return true;
				}
				key = null;
			}
			if (Keyboard.IsEventKey(key, EventDefs.EventModifyRecords))
			{
				// Rebinding after the mode switch refreshes every edit's ReadOnly flag, which
				// BindControls ties to IsSelectMode.
				executionControl.SwitchToUpdate();
				BindControls();
				key = null;
			}
			if (Keyboard.IsEventKey(key, EventDefs.EventQueryRecords))
			{
				executionControl.SwitchToSelect();
				BindControls();
				key = null;
			}

			// Keys no branch above took go to the global handler, whose return value decides what
			// is sent back.
			key = GlobalEventHandler.HandleGlobalEvents(key);

			if(sendKeyBack && key != null)
				Keyboard.SendKeys(key);
		}
		finally
		{
			executionControl.DisableKeys = false;
		}
		ProcessKeys(sendKeyBack);
		return false;
	}

	/// <summary>
	/// Loads row 0, runs the flow from the active control and binds the controls. Only after that
	/// does a failed load terminate the form.
	/// </summary>
	private void InitializeForm()
	{
		TaskInitialize();
		bool result = true;
		result = RowLoadData(0);

		executionControl.ExecuteFlow(this, null, ActiveControl);
		BindControls();

		if (!result)
			Terminate();
	}

	private void Online_Shown(object sender, System.EventArgs e)
	{
	}

	/// <summary>
	/// A tabIndex one past a control's TabIndex means focus is leaving that control. Returning
	/// false keeps focus on a checkbox that failed its check; otherwise true is returned.
	/// </summary>
	public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
	{
		if (tabIndex == EditVE_M_c_obr_Miesiac.TabIndex + 1)
		{
			// The month lookup runs only when focus moved by keyboard; ProcessKeys runs in both
			// cases.
			if (keyboard)
			{
				ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr>(this);
				// Passes the month number and name. The lookup returns both, and they replace the
				// form's values.
				ProgPlusiDaj_nazwe_miesiaca_nr.Run(VE_M_c_obr.Miesiac, VE_Naz_m_ca.Nazwa_miesiaca, true);
				VE_M_c_obr.Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
				VE_Naz_m_ca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
				ProcessKeys(true);
			}
			ProcessKeys(true);
		}

		if (tabIndex == EditVE_Rok_Rok.TabIndex + 1)
		{
			if (keyboard)
			{
				ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusDaj_Rok_AMOR_dla_RPlusM_PROC>(this);
				// Passes the year, the month and the shared parent year. The lookup's three
				// results overwrite all of them, and later lookups read the parent year.
				ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC.Run(VE_Rok.Rok, VE_M_c_obr.Miesiac, parent.v0_rok.Rok);
				VE_Rok.Rok = ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC.PAR_Rok.Rok;
				VE_M_c_obr.Miesiac = ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC.PAR_Mc.Miesiac;
				parent.v0_rok.Rok = ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC.RET_Rok_S.Rok;
				ProcessKeys(true);
			}
			ProcessKeys(true);
		}

		if (tabIndex == EditqRokOD_Rok.TabIndex + 1)
		{
			// Leaving the from-year copies it into the to-year, so a single year range needs only
			// one entry.
			qRokDO.Rok = qRokOD.Rok;
			ProcessKeys(true);
		}

		if (tabIndex == CheckBoxVE_WNP_Tak_Nie_P.TabIndex + 1)
		{
			// At least one of ST and WNP must be checked, unless Esc was the last key. In that
			// case leaving is allowed with both unchecked.
			if (!VE_ST.Tak_Nie_P && !VE_WNP.Tak_Nie_P && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Należy zaznaczyć ST lub WNP");
				Runtime.Focus(this.CheckBoxVE_WNP_Tak_Nie_P);
				return false;
			}
			// With WNP checked and ST unchecked, both KRST bounds on the parent become 0. With
			// Zbiorowka "A" and ST checked, the range becomes 0 to 999.
			if (VE_WNP.Tak_Nie_P && !VE_ST.Tak_Nie_P || Strings.StrEquals(VE_Zbiorowka, "A"))
			{
				parent.P_KRST_od = VE_WNP.Tak_Nie_P && !VE_ST.Tak_Nie_P ? 0 : 0;
				parent.P_KRST_do = VE_WNP.Tak_Nie_P && !VE_ST.Tak_Nie_P ? 0 : 999;
			}
			ProcessKeys(true);
		}

		if (tabIndex == CheckBoxVE_PB_1_Tak_Nie_P.TabIndex + 1)
		{
			// Requires at least one of the three print options to be checked, unless Esc was the
			// last key.
			if (!VE_PB_u_m.Tak_Nie_P && !VE_PB.Tak_Nie_P && !VE_PB_1.Tak_Nie_P && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Określ jakie dane drukować");
				Runtime.Focus(this.CheckBoxVE_PB_1_Tak_Nie_P);
				return false;
			}
			ProcessKeys(true);
		}

		// Reaching the record-finalize control starts the next record: the init control is shown
		// and made current, and focus moves on. The next data row is then loaded, and the form
		// terminates when no row loads.
		if (tabIndex == this.recordFinalizeControl.TabIndex)
		{
			this.recordInitControl.Visible = true;
			executionControl.CurrentControl = this.recordInitControl;
			SelectNextControl(this, true, true, true, true);
			if (!RowLoadData(executionControl.CurrentDataRow + 1))
				Terminate();
		}
		return true;
	}

	private void Online_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
	{
		// Queues the key and processes it with sendKeyBack false, so a NextField move can finish
		// without reposting keys.
		Keyboard.KeyPut(e.KeyData);
		ProcessKeys(false);
	}

	/// <summary>
	/// Event-handler form of BindControls for wiring to control events.
	/// </summary>
	public virtual void BindControls(object sender, EventArgs e) { BindControls(); }
	private void BindControls()
	{
		// Returns at once when there is no execution control or binding is off, so no control is
		// touched then.
		if (executionControl == null || !executionControl.BindControls) return;
		this.Text = "POLECENIE KSIĘGOWANIA KOSZTÓW AMORTYZACJI PODATKOWEJ I NKUP";
		// Edits are read-only in select (query) mode and editable in update mode.
		EditVE_M_c_obr_Miesiac.ReadOnly = executionControl.IsSelectMode;
			// Integer record fields are cast to decimal for the numeric edit controls.
			decimal value6 = (decimal)(VE_M_c_obr.Miesiac);
		EditVE_M_c_obr_Miesiac.SetValueIfDifferent(value6);
		EditVE_Naz_m_ca_Nazwa_miesiaca.ReadOnly = executionControl.IsSelectMode;
			string value23 = VE_Naz_m_ca.Nazwa_miesiaca;
		EditVE_Naz_m_ca_Nazwa_miesiaca.SetTextIfDifferent(value23);
		EditVE_Rok_Rok.ReadOnly = executionControl.IsSelectMode;
			decimal value8 = (decimal)(VE_Rok.Rok);
		EditVE_Rok_Rok.SetValueIfDifferent(value8);
		EditqMcOD_Miesiac.ReadOnly = executionControl.IsSelectMode;
			decimal value13 = (decimal)(qMcOD.Miesiac);
		EditqMcOD_Miesiac.SetValueIfDifferent(value13);
		EditqRokOD_Rok.ReadOnly = executionControl.IsSelectMode;
			decimal value14 = (decimal)(qRokOD.Rok);
		EditqRokOD_Rok.SetValueIfDifferent(value14);
		EditqMcDO_Miesiac.ReadOnly = executionControl.IsSelectMode;
			decimal value15 = (decimal)(qMcDO.Miesiac);
		EditqMcDO_Miesiac.SetValueIfDifferent(value15);
		EditqRokDO_Rok.ReadOnly = executionControl.IsSelectMode;
			decimal value16 = (decimal)(qRokDO.Rok);
		EditqRokDO_Rok.SetValueIfDifferent(value16);
		EditqZakOD_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
			decimal value17 = (decimal)(qZakOD.SY_zakladu_Z);
		EditqZakOD_SY_zakladu_Z.SetValueIfDifferent(value17);
		EditqZakDO_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
			decimal value18 = (decimal)(qZakDO.SY_zakladu_Z);
		EditqZakDO_SY_zakladu_Z.SetValueIfDifferent(value18);
		EditqStanKoszOD_Konto_anal_.ReadOnly = executionControl.IsSelectMode;
			decimal value19 = (decimal)(qStanKoszOD.Konto_anal_);
		EditqStanKoszOD_Konto_anal_.SetValueIfDifferent(value19);
		EditqStanKoszDO_Konto_anal_.ReadOnly = executionControl.IsSelectMode;
			decimal value20 = (decimal)(qStanKoszDO.Konto_anal_);
		EditqStanKoszDO_Konto_anal_.SetValueIfDifferent(value20);
		EditqKRSTOD_KRST.ReadOnly = executionControl.IsSelectMode;
			decimal value21 = (decimal)(qKRSTOD.KRST);
		EditqKRSTOD_KRST.SetValueIfDifferent(value21);
		EditqKRSTDO_KRST.ReadOnly = executionControl.IsSelectMode;
			decimal value22 = (decimal)(qKRSTDO.KRST);
		EditqKRSTDO_KRST.SetValueIfDifferent(value22);
		EditqRoMajOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string value26 = qRoMajOD.SySlownik;
		EditqRoMajOD_SySlownik.SetTextIfDifferent(value26);
		EditqRoMajDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string value27 = qRoMajDO.SySlownik;
		EditqRoMajDO_SySlownik.SetTextIfDifferent(value27);
			string value5 = VE_Zbiorowka;
		RadioPanelVE_Zbiorowka.Value = value5;
		// The values radio panel is disabled when the parent's vParOLO flag is set.
		RadioPanelVE_Wartosci.Enabled = !parent.vParOLO;
			string value7 = VE_Wartosci;
		RadioPanelVE_Wartosci.Value = value7;
			bool value9 = VE_ST.Tak_Nie_P;
		CheckBoxVE_ST_Tak_Nie_P.Checked = value9;
		// The conditional yields 5 only when WNP is true, so 5 == 5 holds and the checkbox is
		// enabled. When WNP is false it yields 32, so Enabled and TabStop both end up equal to the
		// WNP flag.
		CheckBoxVE_WNP_Tak_Nie_P.Enabled = parent.tableAMParAmorLink56.WNP && (parent.tableAMParAmorLink56.WNP ? 5 : 32) == 5;
		CheckBoxVE_WNP_Tak_Nie_P.TabStop = parent.tableAMParAmorLink56.WNP && (parent.tableAMParAmorLink56.WNP ? 5 : 32) == 5;
			bool value10 = VE_WNP.Tak_Nie_P;
		CheckBoxVE_WNP_Tak_Nie_P.Checked = value10;
			bool value11 = VE_S_Subsyntet_.Tak_Nie_P;
		CheckBoxVE_S_Subsyntet_Tak_Nie_P.Checked = value11;
			// The plant-header checkbox is available unless Zbiorowka is "P".
			CheckBoxVE_Nagl_Zaklad_Tak_Nie_P.Enabled = !Strings.StrEquals(VE_Zbiorowka, "P") && (!Strings.StrEquals(VE_Zbiorowka, "P") ? 5 : 32) == 5;
			CheckBoxVE_Nagl_Zaklad_Tak_Nie_P.TabStop = !Strings.StrEquals(VE_Zbiorowka, "P") && (!Strings.StrEquals(VE_Zbiorowka, "P") ? 5 : 32) == 5;
			bool value28 = VE_Nagl_Zaklad.Tak_Nie_P;
		CheckBoxVE_Nagl_Zaklad_Tak_Nie_P.Checked = value28;
		// The cost-centre-header checkbox is available only when Zbiorowka is "S".
		CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P.Enabled = Strings.StrEquals(VE_Zbiorowka, "S") && (Strings.StrEquals(VE_Zbiorowka, "S") ? 5 : 32) == 5;
		CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P.TabStop = Strings.StrEquals(VE_Zbiorowka, "S") && (Strings.StrEquals(VE_Zbiorowka, "S") ? 5 : 32) == 5;
			bool value29 = VE_Nagl_Stanowisko.Tak_Nie_P;
		CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P.Checked = value29;
			bool value12 = VE_Naglowki.Tak_Nie_P;
		CheckBoxVE_Naglowki_Tak_Nie_P.Checked = value12;
			bool value = VE_PB_u_m.Tak_Nie_P;
		CheckBoxVE_PB_u_m_Tak_Nie_P.Checked = value;
			bool value24 = VE_PB.Tak_Nie_P;
		CheckBoxVE_PB_Tak_Nie_P.Checked = value24;
			bool value25 = VE_PB_1.Tak_Nie_P;
		CheckBoxVE_PB_1_Tak_Nie_P.Checked = value25;
		// The F7 options button is shown only when the parent flags an option as active.
		ButtonF7_Opcje.Visible = parent.v_Opcja_Aktywna;
		// Falls back to "&O.K." when vButtonOK has no translation; the ampersand makes O the
		// button's access key.
		ButtonO_K_.Text = Language.Str(vButtonOK, "&O.K.");
		Runtime.UpdateActiveControl(this);
	}
	private void EditVE_M_c_obr_Miesiac_Enter(object sender, System.EventArgs e)
	{
		// Records the entered control as current, and clears the status message only when focus
		// really changed controls.
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
	}

	private void EditVE_M_c_obr_Miesiac_Validated(object sender, System.EventArgs e)
	{
		// Copies the edit back into the record only when binding is on and the edit is enabled,
		// editable and changed by the user. A programmatic value therefore never overwrites the
		// record. The flow then runs from the validated control to the one that now has focus.
		if (executionControl.BindControls && EditVE_M_c_obr_Miesiac.Enabled && !EditVE_M_c_obr_Miesiac.ReadOnly && EditVE_M_c_obr_Miesiac.IsUserModified) VE_M_c_obr.Miesiac = (int)EditVE_M_c_obr_Miesiac.Value;
		executionControl.PreviousControl = EditVE_M_c_obr_Miesiac;
		executionControl.CurrentControl = ActiveControl;
		executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
	}

	private void EditVE_Naz_m_ca_Nazwa_miesiaca_Enter(object sender, System.EventArgs e)
	{
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
	}
}

}
