/*
 * Runs a parameter form for a printout. It loads a data row, runs the form's flow engine, copies
 * model fields into the edit controls and copies user edits back. InitializeForm loads row 0, runs
 * the flow and binds the controls once. After that, each edit's Enter handler records it as the
 * current control, and each Validated handler writes the edited value into its model field and
 * runs the flow again. PerformGUI applies the checks tied to leaving the month edit, the WNP group
 * edit and the record-finalize position. BindControls refreshes the display from the model, and
 * executionControl, whose BindControls flag gates copying in both directions, is shared by all
 * handlers.
 */
using ZenteNor.AllPrograms;
using static KMPRuntime.Flow.ClassRepository;
using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZenteNor.PlusKaOpis_WYDR {
public partial class Online: Form
{
	/// <summary>
	/// Sets up the task and database, loads the first row, runs the flow from the active control
	/// and binds the controls. A false result from loading row 0 ends the form, but only after the
	/// flow and binding have already run once.
	/// </summary>
	private void InitializeForm()
	{
		TaskInitialize();
		bool error_ = true;
		InitDatabase();
		// The initial true is always overwritten here, so only the load result decides whether
		// Terminate runs.
		error_ = RowLoadData(0);
		// The flow runs before BindControls, so the controls show the model as it stands after the
		// flow has run.
		executionControl.ExecuteFlow(this, null, ActiveControl);
		BindControls();
		if (!error_)
		{
			Terminate();
		}
	}
	private void Online_Shown(object sender, EventArgs e)
	{
	}
	/// <summary>
	/// Runs the checks for a tab position: one past the month edit, one past the WNP group edit, or
	/// the finalize control's own index. It returns false only from the WNP group checks, after
	/// setting a status message; every other path returns true.
	/// </summary>
	public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
	{
		if (tabIndex == (EditVE_M_c_obr_Miesiac.TabIndex + 1))
		{
			// Only on keyboard arrival is the month-name lookup program provided from the
			// repository and run with the current month and name. Its month number and name then
			// replace VE_M_c_obr.Miesiac and VE_Naz_m_ca.Nazwa_miesiaca.
			if (keyboard)
			{
				ProgPlusiDaj_nazwe_miesiaca_nr = Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>(this);
				ProgPlusiDaj_nazwe_miesiaca_nr.Run(VE_M_c_obr.Miesiac, VE_Naz_m_ca.Nazwa_miesiaca, true);
				VE_M_c_obr.Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
				VE_Naz_m_ca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
				ProcessKeys(true);
			}
			// Runs for both keyboard and non-keyboard arrivals at this position.
			ProcessKeys(true);
		}
		if (tabIndex == (EditVE_Grupa_WNP_SySlownik.TabIndex + 1))
		{
			// Rejects a non-blank group while v_jest_grupa_WNP is false, but only when WNP is
			// allowed in the parent's parameters, WNP is ticked here, and the last key was not
			// Esc. Esc skips the check. On rejection, focus goes back to the group edit.
			if (parent.tableAMParAmorLink78.WNP && parent.tableAMParAmorLink78.WNP && VE_WNP.Tak_Nie_P && !Strings.StrEquals(Strings.STrim(VE_Grupa_WNP.SySlownik), "") && (!v_jest_grupa_WNP) && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Podana grupa WNP nie występuje w słowniku");
				Runtime.Focus(EditVE_Grupa_WNP_SySlownik);
				return false;
			}
			// Requires ST or WNP to be ticked unless the last key was Esc; unlike the check above,
			// focus is not moved.
			if ((!VE_ST.Tak_Nie_P) && (!VE_WNP.Tak_Nie_P) && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Należy zaznaczyć ST lub WNP");
				return false;
			}
			// Blanking the group when WNP is off stops a group typed earlier from being kept after
			// WNP is unticked.
			if (!VE_WNP.Tak_Nie_P)
			{
				VE_Grupa_WNP.SySlownik = "";
			}
			// WNP ticked without ST sets the parent's KRST range to 0..0; otherwise order "A" sets
			// it to 0..999. Example: ST on with order A gives 0 and 999. Any other case leaves the
			// range unchanged.
			if (VE_WNP.Tak_Nie_P && !VE_ST.Tak_Nie_P || Strings.StrEquals(VE_Porzadek, "A"))
			{
				parent.P_KRST_od = (VE_WNP.Tak_Nie_P && !VE_ST.Tak_Nie_P ? 0 : 0);
				parent.P_KRST_do = (VE_WNP.Tak_Nie_P && !VE_ST.Tak_Nie_P ? 0 : 999);
			}
			// Order "A" clears the Grupy, PodGrupy and Rodzaj options; BindControls also disables
			// those three checkboxes for "A", so they stay off.
			if (Strings.StrEquals(VE_Porzadek, "A"))
			{
				VE_S_Grupy.Tak_Nie_P = false;
				VE_S_PodGrupy.Tak_Nie_P = false;
				VE_S_Rodzaj.Tak_Nie_P = false;
			}
			// Zaklad is set for orders D and C, and Stanowiska only for D. Both are overwritten on
			// every pass, so for example order B clears both.
			VE_S_Zaklad.Tak_Nie_P = Strings.StrEquals(VE_Porzadek, "D") || Strings.StrEquals(VE_Porzadek, "C");
			VE_S_Stanowiska.Tak_Nie_P = Strings.StrEquals(VE_Porzadek, "D");
			ProcessKeys(true);
		}
		// Reaching the finalize position returns to the init control and asks for the next row,
		// e.g. row 1 after row 0; if RowLoadData fails for that row, the form ends.
		if (tabIndex == recordFinalizeControl.TabIndex)
		{
			// The init control is made visible and current before focus is moved forward with
			// wrapping, so navigation restarts from it for the new record.
			recordInitControl.Visible = true;
			executionControl.CurrentControl = recordInitControl;
			SelectNextControl(this, true, true, true, true);
			if (!RowLoadData(executionControl.CurrentDataRow + 1))
			{
				Terminate();
			}
		}
		return true;
	}
	/// <summary>
	/// Each key is put into the Keyboard buffer before ProcessKeys(false) runs, so
	/// Keyboard.GetLastKey, which PerformGUI uses for its Esc tests, sees it.
	/// </summary>
	private void Online_KeyDown(object sender, KeyEventArgs e)
	{
		Keyboard.KeyPut(e.KeyData);
		ProcessKeys(false);
	}
	/// <summary>
	/// Event-signature wrapper, so the binding routine can be attached as a handler.
	/// </summary>
	public virtual void BindControls(object sender, EventArgs e)
	{
		BindControls();
	}
	/// <summary>
	/// Copies model state into the controls. It returns at once when there is no executionControl
	/// or its BindControls flag is off; the same flag also makes every Validated handler skip its
	/// write-back.
	/// </summary>
	private void BindControls()
	{
		if (executionControl == null || !executionControl.BindControls)
		{
			return;
		}
		// The window title is built from the trimmed base name and the trimmed operator identifier
		// held by the parent.
		Text = ("Wydruk bazy " + (Strings.STrim(parent.PAR_Baza.SySlownik) + (" zgodnie z definicją " + (Strings.STrim(parent.PAR_Ident_.Operator) + ""))));
		// Every edit becomes read-only in select mode. Numeric model fields are converted to
		// decimal for the numeric edits, e.g. month 3 becomes 3m.
		EditVE_M_c_obr_Miesiac.ReadOnly = executionControl.IsSelectMode;
		decimal VE_M_c_obr_MiesiacValue = (decimal)VE_M_c_obr.Miesiac;
		EditVE_M_c_obr_Miesiac.SetValueIfDifferent(VE_M_c_obr_MiesiacValue);
		EditVE_Rok_Rok.ReadOnly = executionControl.IsSelectMode;
		decimal VE_Rok_RokValue = (decimal)VE_Rok.Rok;
		EditVE_Rok_Rok.SetValueIfDifferent(VE_Rok_RokValue);
		// The group edit is enabled and a tab stop only when WNP is allowed in the parent's
		// parameters and also ticked here; EnabledLook uses the same pair of flags.
		EditVE_Grupa_WNP_SySlownik.Enabled = VE_WNP.Tak_Nie_P && parent.tableAMParAmorLink78.WNP && (parent.tableAMParAmorLink78.WNP && VE_WNP.Tak_Nie_P);
		EditVE_Grupa_WNP_SySlownik.TabStop = VE_WNP.Tak_Nie_P && parent.tableAMParAmorLink78.WNP && (parent.tableAMParAmorLink78.WNP && VE_WNP.Tak_Nie_P);
		EditVE_Grupa_WNP_SySlownik.EnabledLook = parent.tableAMParAmorLink78.WNP && VE_WNP.Tak_Nie_P;
		EditVE_Grupa_WNP_SySlownik.ReadOnly = executionControl.IsSelectMode;
		string VE_Grupa_WNP_SySlownikValue = VE_Grupa_WNP.SySlownik;
		EditVE_Grupa_WNP_SySlownik.SetTextIfDifferent(VE_Grupa_WNP_SySlownikValue);
		// The label beside the group is empty when WNP is unticked, a fixed spaced-out text when
		// the trimmed group is blank, and otherwise NaGrWNP from tableAMSGrpWNPLink14.
		string EmptyValue = VE_WNP.Tak_Nie_P ? (Strings.StrEquals(Strings.STrim(VE_Grupa_WNP.SySlownik), "") ? "W s z y s t k i e" : tableAMSGrpWNPLink14.NaGrWNP) : "";
		EditEmpty_Name.SetTextIfDifferent(EmptyValue);
		// The ranges from here on come in OD/DO pairs; each edit is bound to its own query record
		// and written back by its own Validated handler.
		EditqZakOD_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
		decimal qZakOD_SY_zakladu_ZValue = (decimal)qZakOD.SY_zakladu_Z;
		EditqZakOD_SY_zakladu_Z.SetValueIfDifferent(qZakOD_SY_zakladu_ZValue);
		EditqZakDO_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
		decimal qZakDO_SY_zakladu_ZValue = (decimal)qZakDO.SY_zakladu_Z;
		EditqZakDO_SY_zakladu_Z.SetValueIfDifferent(qZakDO_SY_zakladu_ZValue);
		EditqStKoszOD_Konto_anal_.ReadOnly = executionControl.IsSelectMode;
		decimal qStKoszOD_Konto_anal_Value = (decimal)qStKoszOD.Konto_anal_;
		EditqStKoszOD_Konto_anal_.SetValueIfDifferent(qStKoszOD_Konto_anal_Value);
		EditqStKoszDO_Konto_anal_.ReadOnly = executionControl.IsSelectMode;
		decimal qStKoszDO_Konto_anal_Value = (decimal)qStKoszDO.Konto_anal_;
		EditqStKoszDO_Konto_anal_.SetValueIfDifferent(qStKoszDO_Konto_anal_Value);
		EditqMatOdpOD_Konto_anal_.ReadOnly = executionControl.IsSelectMode;
		decimal qMatOdpOD_Konto_anal_Value = (decimal)qMatOdpOD.Konto_anal_;
		EditqMatOdpOD_Konto_anal_.SetValueIfDifferent(qMatOdpOD_Konto_anal_Value);
		EditqMatOdpDO_Konto_anal_.ReadOnly = executionControl.IsSelectMode;
		decimal qMatOdpDO_Konto_anal_Value = (decimal)qMatOdpDO.Konto_anal_;
		EditqMatOdpDO_Konto_anal_.SetValueIfDifferent(qMatOdpDO_Konto_anal_Value);
		// These edits are bound to qKRSTOD and qKRSTDO, which are separate from parent.P_KRST_od
		// and P_KRST_do set in PerformGUI.
		EditqKRSTOD_KRST.ReadOnly = executionControl.IsSelectMode;
		decimal qKRSTOD_KRSTValue = (decimal)qKRSTOD.KRST;
		EditqKRSTOD_KRST.SetValueIfDifferent(qKRSTOD_KRSTValue);
		EditqKRSTDO_KRST.ReadOnly = executionControl.IsSelectMode;
		decimal qKRSTDO_KRSTValue = (decimal)qKRSTDO.KRST;
		EditqKRSTDO_KRST.SetValueIfDifferent(qKRSTDO_KRSTValue);
		EditqNrInwOD_S_Indeks.ReadOnly = executionControl.IsSelectMode;
		string qNrInwOD_S_IndeksValue = qNrInwOD.S_Indeks;
		EditqNrInwOD_S_Indeks.SetTextIfDifferent(qNrInwOD_S_IndeksValue);
		EditqNrInwDO_S_Indeks.ReadOnly = executionControl.IsSelectMode;
		string qNrInwDO_S_IndeksValue = qNrInwDO.S_Indeks;
		EditqNrInwDO_S_Indeks.SetTextIfDifferent(qNrInwDO_S_IndeksValue);
		EditqGrMajOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
		string qGrMajOD_SySlownikValue = qGrMajOD.SySlownik;
		EditqGrMajOD_SySlownik.SetTextIfDifferent(qGrMajOD_SySlownikValue);
		EditqGrMajDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
		string qGrMajDO_SySlownikValue = qGrMajDO.SySlownik;
		EditqGrMajDO_SySlownik.SetTextIfDifferent(qGrMajDO_SySlownikValue);
		EditqRoMajOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
		string qRoMajOD_SySlownikValue = qRoMajOD.SySlownik;
		EditqRoMajOD_SySlownik.SetTextIfDifferent(qRoMajOD_SySlownikValue);
		EditqRoMajDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
		string qRoMajDO_SySlownikValue = qRoMajDO.SySlownik;
		EditqRoMajDO_SySlownik.SetTextIfDifferent(qRoMajDO_SySlownikValue);
		EditqSWGOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
		string qSWGOD_SySlownikValue = qSWGOD.SySlownik;
		EditqSWGOD_SySlownik.SetTextIfDifferent(qSWGOD_SySlownikValue);
		EditqSWGDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
		string qSWGDO_SySlownikValue = qSWGDO.SySlownik;
		EditqSWGDO_SySlownik.SetTextIfDifferent(qSWGDO_SySlownikValue);
		EditqRodzDzOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
		string qRodzDzOD_SySlownikValue = qRodzDzOD.SySlownik;
		EditqRodzDzOD_SySlownik.SetTextIfDifferent(qRodzDzOD_SySlownikValue);
		EditqRodzDzDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
		string qRodzDzDO_SySlownikValue = qRodzDzDO.SySlownik;
		EditqRodzDzDO_SySlownik.SetTextIfDifferent(qRodzDzDO_SySlownikValue);
		EditqTypOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
		string qTypOD_SySlownikValue = qTypOD.SySlownik;
		EditqTypOD_SySlownik.SetTextIfDifferent(qTypOD_SySlownikValue);
		EditqTypDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
		string qTypDO_SySlownikValue = qTypDO.SySlownik;
		EditqTypDO_SySlownik.SetTextIfDifferent(qTypDO_SySlownikValue);
		// Dates are passed through as DateTime with no conversion.
		EditqDzOD_Data.ReadOnly = executionControl.IsSelectMode;
		DateTime qDzOD_DataValue = qDzOD.Data;
		EditqDzOD_Data.SetValueIfDifferent(qDzOD_DataValue);
		EditqDzDO_Data.ReadOnly = executionControl.IsSelectMode;
		DateTime qDzDO_DataValue = qDzDO.Data;
		EditqDzDO_Data.SetValueIfDifferent(qDzDO_DataValue);
		// The radio panel shows VE_Porzadek, the order code that PerformGUI tests against A, C and
		// D.
		RadioPanelVE_Porzadek.Value = VE_Porzadek;
		CheckBoxVE_ST_Tak_Nie_P.Checked = VE_ST.Tak_Nie_P;
		// The WNP checkbox can be reached only when the parent's WNP flag is set.
		CheckBoxVE_WNP_Tak_Nie_P.Enabled = parent.tableAMParAmorLink78.WNP && parent.tableAMParAmorLink78.WNP;
		CheckBoxVE_WNP_Tak_Nie_P.TabStop = parent.tableAMParAmorLink78.WNP && parent.tableAMParAmorLink78.WNP;
		CheckBoxVE_WNP_Tak_Nie_P.Checked = VE_WNP.Tak_Nie_P;
		CheckBoxVE_S_Zaklad_Tak_Nie_P.Checked = VE_S_Zaklad.Tak_Nie_P;
		CheckBoxVE_S_Stanowiska_Tak_Nie_P.Checked = VE_S_Stanowiska.Tak_Nie_P;
		// The grouping checkboxes are disabled and skipped by Tab while the order is "A", matching
		// PerformGUI, which clears them in that case.
		CheckBoxVE_S_Grupy_Tak_Nie_P.Enabled = !Strings.StrEquals(VE_Porzadek, "A") && !Strings.StrEquals(VE_Porzadek, "A");
		CheckBoxVE_S_Grupy_Tak_Nie_P.TabStop = !Strings.StrEquals(VE_Porzadek, "A") && !Strings.StrEquals(VE_Porzadek, "A");
		CheckBoxVE_S_Grupy_Tak_Nie_P.Checked = VE_S_Grupy.Tak_Nie_P;
		CheckBoxVE_S_PodGrupy_Tak_Nie_P.Enabled = !Strings.StrEquals(VE_Porzadek, "A") && !Strings.StrEquals(VE_Porzadek, "A");
		CheckBoxVE_S_PodGrupy_Tak_Nie_P.TabStop = !Strings.StrEquals(VE_Porzadek, "A") && !Strings.StrEquals(VE_Porzadek, "A");
		CheckBoxVE_S_PodGrupy_Tak_Nie_P.Checked = VE_S_PodGrupy.Tak_Nie_P;
		CheckBoxVE_S_Rodzaj_Tak_Nie_P.Enabled = !Strings.StrEquals(VE_Porzadek, "A") && !Strings.StrEquals(VE_Porzadek, "A");
		CheckBoxVE_S_Rodzaj_Tak_Nie_P.TabStop = !Strings.StrEquals(VE_Porzadek, "A") && !Strings.StrEquals(VE_Porzadek, "A");
		CheckBoxVE_S_Rodzaj_Tak_Nie_P.Checked = VE_S_Rodzaj.Tak_Nie_P;
		CheckBoxVE_Naglowki_Tak_Nie_P.Checked = VE_Naglowki.Tak_Nie_P;
		CheckBoxVE_Rozchodowane_Tak_Nie_P.Checked = VE_Rozchodowane.Tak_Nie_P;
		CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.Checked = VE_Tylko_calk_umorz.Tak_Nie_P;
		// Enabled only while the printout width is below 272; at exactly 272 the strict test
		// fails.
		CheckBoxVE_DoTekstu_Tak_Nie_P.Enabled = parent.P_szerokosc_wydruku <= 272 && parent.P_szerokosc_wydruku < 272;
		CheckBoxVE_DoTekstu_Tak_Nie_P.TabStop = parent.P_szerokosc_wydruku <= 272 && parent.P_szerokosc_wydruku < 272;
		CheckBoxVE_DoTekstu_Tak_Nie_P.Checked = VE_DoTekstu.Tak_Nie_P;
		// Enabled exactly when parent.v_Opcja_Aktywna is true: that branch gives 27, while the
		// other gives 95 and fails the comparison.
		ButtonF7_Opcje.Enabled = (parent.v_Opcja_Aktywna ? 27 : 95) == 27;
		// The caption comes from Language.Str with vButtonOK and "&O.K."; in WinForms text, the
		// ampersand marks O as the access key.
		ButtonO_K_.Text = Language.Str(vButtonOK, "&O.K.");
		// Runs last, so the active control is updated after all values and states are set.
		Runtime.UpdateActiveControl(this);
	}
	/// <summary>
	/// Records the entered edit as current. The status message is cleared only when
	/// HasControlChanged reports a change, so otherwise a message set by PerformGUI stays visible.
	/// </summary>
	private void EditVE_M_c_obr_Miesiac_Enter(object sender, EventArgs e)
	{
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}
	/// <summary>
	/// Writes back only when binding is on and the edit is enabled, writable and changed by the
	/// user. The decimal Value is cast to int, which truncates toward zero, e.g. 7.9 gives 7.
	/// Previous and current are set before ExecuteFlow, so the flow sees both the control that was
	/// left and the one now focused.
	/// </summary>
	private void EditVE_M_c_obr_Miesiac_Validated(object sender, EventArgs e)
	{
		if (executionControl.BindControls && EditVE_M_c_obr_Miesiac.Enabled && !EditVE_M_c_obr_Miesiac.ReadOnly && EditVE_M_c_obr_Miesiac.IsUserModified)
		{
			VE_M_c_obr.Miesiac = (int)EditVE_M_c_obr_Miesiac.Value;
		}
		executionControl.PreviousControl = EditVE_M_c_obr_Miesiac;
		executionControl.CurrentControl = ActiveControl;
		executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
	}
	/// <summary>
	/// Same Enter pattern for the year edit.
	/// </summary>
	private void EditVE_Rok_Rok_Enter(object sender, EventArgs e)
	{
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}
	/// <summary>
	/// Year write-back follows the same four conditions and truncating cast as the month edit.
	/// </summary>
	private void EditVE_Rok_Rok_Validated(object sender, EventArgs e)
	{
		if (executionControl.BindControls && EditVE_Rok_Rok.Enabled && !EditVE_Rok_Rok.ReadOnly && EditVE_Rok_Rok.IsUserModified)
		{
			VE_Rok.Rok = (int)EditVE_Rok_Rok.Value;
		}
		executionControl.PreviousControl = EditVE_Rok_Rok;
		executionControl.CurrentControl = ActiveControl;
		executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
	}
	/// <summary>
	/// Same Enter pattern for the WNP group edit.
	/// </summary>
	private void EditVE_Grupa_WNP_SySlownik_Enter(object sender, EventArgs e)
	{
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}
	/// <summary>
	/// The group text is stored as typed, without trimming; PerformGUI and BindControls trim it
	/// only when testing whether it is blank.
	/// </summary>
	private void EditVE_Grupa_WNP_SySlownik_Validated(object sender, EventArgs e)
	{
		if (executionControl.BindControls && EditVE_Grupa_WNP_SySlownik.Enabled && !EditVE_Grupa_WNP_SySlownik.ReadOnly && EditVE_Grupa_WNP_SySlownik.IsUserModified)
		{
			VE_Grupa_WNP.SySlownik = EditVE_Grupa_WNP_SySlownik.Text;
		}
		executionControl.PreviousControl = EditVE_Grupa_WNP_SySlownik;
		executionControl.CurrentControl = ActiveControl;
		executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
	}
	/// <summary>
	/// Same Enter pattern for the group name label.
	/// </summary>
	private void EditEmpty_Name_Enter(object sender, EventArgs e)
	{
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}
	/// <summary>
	/// This label is display-only: its Validated handler writes nothing back and only moves the
	/// flow on.
	/// </summary>
	private void EditEmpty_Name_Validated(object sender, EventArgs e)
	{
		executionControl.PreviousControl = EditEmpty_Name;
		executionControl.CurrentControl = ActiveControl;
		executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
	}
	/// <summary>
	/// Enter for the lower plant bound.
	/// </summary>
	private void EditqZakOD_SY_zakladu_Z_Enter(object sender, EventArgs e)
	{
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}
	/// <summary>
	/// Stores the lower plant bound as an int in qZakOD.
	/// </summary>
	private void EditqZakOD_SY_zakladu_Z_Validated(object sender, EventArgs e)
	{
		if (executionControl.BindControls && EditqZakOD_SY_zakladu_Z.Enabled && !EditqZakOD_SY_zakladu_Z.ReadOnly && EditqZakOD_SY_zakladu_Z.IsUserModified)
		{
			qZakOD.SY_zakladu_Z = (int)EditqZakOD_SY_zakladu_Z.Value;
		}
		executionControl.PreviousControl = EditqZakOD_SY_zakladu_Z;
		executionControl.CurrentControl = ActiveControl;
		executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
	}
	private void EditqZakDO_SY_zakladu_Z_Enter(object sender, EventArgs e)
	{
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}
	/// <summary>
	/// Stores the upper plant bound in qZakDO; no check against the lower bound is made here.
	/// </summary>
	private void EditqZakDO_SY_zakladu_Z_Validated(object sender, EventArgs e)
	{
		if (executionControl.BindControls && EditqZakDO_SY_zakladu_Z.Enabled && !EditqZakDO_SY_zakladu_Z.ReadOnly && EditqZakDO_SY_zakladu_Z.IsUserModified)
		{
			qZakDO.SY_zakladu_Z = (int)EditqZakDO_SY_zakladu_Z.Value;
		}
		executionControl.PreviousControl = EditqZakDO_SY_zakladu_Z;
		executionControl.CurrentControl = ActiveControl;
		executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
	}
	private void EditqStKoszOD_Konto_anal__Enter(object sender, EventArgs e)
	{
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}
	/// <summary>
	/// Lower cost-centre account, stored in qStKoszOD by the same guarded, truncating write-back.
	/// </summary>
	private void EditqStKoszOD_Konto_anal__Validated(object sender, EventArgs e)
	{
		if (executionControl.BindControls && EditqStKoszOD_Konto_anal_.Enabled && !EditqStKoszOD_Konto_anal_.ReadOnly && EditqStKoszOD_Konto_anal_.IsUserModified)
		{
			qStKoszOD.Konto_anal_ = (int)EditqStKoszOD_Konto_anal_.Value;
		}
		executionControl.PreviousControl = EditqStKoszOD_Konto_anal_;
		executionControl.CurrentControl = ActiveControl;
		executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
	}
	private void EditqStKoszDO_Konto_anal__Enter(object sender, EventArgs e)
	{
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}
	/// <summary>
	/// Upper cost-centre account, stored in qStKoszDO.
	/// </summary>
	private void EditqStKoszDO_Konto_anal__Validated(object sender, EventArgs e)
	{
		if (executionControl.BindControls && EditqStKoszDO_Konto_anal_.Enabled && !EditqStKoszDO_Konto_anal_.ReadOnly && EditqStKoszDO_Konto_anal_.IsUserModified)
		{
			qStKoszDO.Konto_anal_ = (int)EditqStKoszDO_Konto_anal_.Value;
		}
		executionControl.PreviousControl = EditqStKoszDO_Konto_anal_;
		executionControl.CurrentControl = ActiveControl;
		executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
	}
	private void EditqMatOdpOD_Konto_anal__Enter(object sender, EventArgs e)
	{
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}
	/// <summary>
	/// Lower account for qMatOdpOD.
	/// </summary>
	private void EditqMatOdpOD_Konto_anal__Validated(object sender, EventArgs e)
	{
		if (executionControl.BindControls && EditqMatOdpOD_Konto_anal_.Enabled && !EditqMatOdpOD_Konto_anal_.ReadOnly && EditqMatOdpOD_Konto_anal_.IsUserModified)
		{
			qMatOdpOD.Konto_anal_ = (int)EditqMatOdpOD_Konto_anal_.Value;
		}
		executionControl.PreviousControl = EditqMatOdpOD_Konto_anal_;
		executionControl.CurrentControl = ActiveControl;
		executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
	}
	private void EditqMatOdpDO_Konto_anal__Enter(object sender, EventArgs e)
	{
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}
	/// <summary>
	/// Upper account for qMatOdpDO.
	/// </summary>
	private void EditqMatOdpDO_Konto_anal__Validated(object sender, EventArgs e)
	{
		if (executionControl.BindControls && EditqMatOdpDO_Konto_anal_.Enabled && !EditqMatOdpDO_Konto_anal_.ReadOnly && EditqMatOdpDO_Konto_anal_.IsUserModified)
		{
			qMatOdpDO.Konto_anal_ = (int)EditqMatOdpDO_Konto_anal_.Value;
		}
		executionControl.PreviousControl = EditqMatOdpDO_Konto_anal_;
		executionControl.CurrentControl = ActiveControl;
		executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
	}
	private void EditqKRSTOD_KRST_Enter(object sender, EventArgs e)
	{
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}
	/// <summary>
	/// Lower KRST bound, stored in qKRSTOD.
	/// </summary>
	private void EditqKRSTOD_KRST_Validated(object sender, EventArgs e)
	{
		if (executionControl.BindControls && EditqKRSTOD_KRST.Enabled && !EditqKRSTOD_KRST.ReadOnly && EditqKRSTOD_KRST.IsUserModified)
		{
			qKRSTOD.KRST = (int)EditqKRSTOD_KRST.Value;
		}
		executionControl.PreviousControl = EditqKRSTOD_KRST;
		executionControl.CurrentControl = ActiveControl;
		executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
	}
	private void EditqKRSTDO_KRST_Enter(object sender, EventArgs e)
	{
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}
	/// <summary>
	/// Upper KRST bound, stored in qKRSTDO.
	/// </summary>
	private void EditqKRSTDO_KRST_Validated(object sender, EventArgs e)
	{
		if (executionControl.BindControls && EditqKRSTDO_KRST.Enabled && !EditqKRSTDO_KRST.ReadOnly && EditqKRSTDO_KRST.IsUserModified)
		{
			qKRSTDO.KRST = (int)EditqKRSTDO_KRST.Value;
		}
		executionControl.PreviousControl = EditqKRSTDO_KRST;
		executionControl.CurrentControl = ActiveControl;
		executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
	}
	/// <summary>
	/// Enter for the lower inventory-number bound, which is bound as text.
	/// </summary>
	private void EditqNrInwOD_S_Indeks_Enter(object sender, EventArgs e)
	{
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}
	/// <summary>
	/// The inventory-number text is copied as typed into qNrInwOD.S_Indeks, then the flow runs.
	/// </summary>
	private void EditqNrInwOD_S_Indeks_Validated(object sender, EventArgs e)
	{
		if (executionControl.BindControls && EditqNrInwOD_S_Indeks.Enabled && !EditqNrInwOD_S_Indeks.ReadOnly && EditqNrInwOD_S_Indeks.IsUserModified)
		{
			qNrInwOD.S_Indeks = EditqNrInwOD_S_Indeks.Text;
		}
		executionControl.PreviousControl = EditqNrInwOD_S_Indeks;
		executionControl.CurrentControl = ActiveControl;
		executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
	}
}
}
