/*
 * Drives field-level editing on a form that collects a stock-take date, the kind of stock-take, a
 * count-field symbol, pairs of from/to filter values and several option switches, keeping the
 * form's model fields and its controls in step. BindControls copies the model (its own fields and
 * those on parent) into the controls and enables or disables dependent controls. Each Enter
 * handler records the focused control, and each Validated handler writes a user-edited value back
 * into the model before handing control to executionControl.ExecuteFlow. PerformGUI applies
 * cross-field rules when given the tab index that follows a checked control. KeyDown feeds every
 * key into Keyboard before ProcessKeys runs.
 */
using ZenteNor.Const;
using RalsaDex;
using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZenteNor.P_Tworzenie_arkusza_MENU
{
public partial class OnLine : Form
{
	/// <summary>
	/// Each block matches on the tab index one past a control, so a control's rules run when the
	/// given index is the slot after it. A rejected field gets a status message and focus back, and
	/// the method returns false at once, skipping ProcessKeys and every later block. Any index that
	/// is not rejected ends with true.
	/// </summary>
	public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
	{
		if (tabIndex == (Editv_spis_na_dzien_Data.TabIndex + 1))
		{
			// The date passes if its own month and year equal parent's open month and year, or if
			// the date shifted by Dates.Add(date, 0, 1, 0) does. For example, with parent at month
			// 3 of a given year, a date in month 3 of that year passes the first test; any other
			// date passes only if the shifted date lands in month 3 of that year. The empty branch
			// lets an accepted date fall through to ProcessKeys(true).
			if (   ((Dates.Month(v_spis_na_dzien.Data) == parent.v0_Mc.Miesiac) && ((v_spis_na_dzien.Data).Year == parent.v0_Rok.Rok))
			    || ((Dates.Month(Dates.Add(v_spis_na_dzien.Data, 0, 1, 0)) == parent.v0_Mc.Miesiac) && (Dates.Add(v_spis_na_dzien.Data, 0, 1, 0).Year == parent.v0_Rok.Rok)))
			{
				
			}
			else if (!Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Data spisu spoza aktualnie otwartego lub poprz.miesiąca obrotowego");
				Runtime.Focus(Editv_spis_na_dzien_Data);
				
				return false;
			}
			ProcessKeys(true);
		}
		if (tabIndex == (Editv_rodzaj_inw_SySlownik.TabIndex + 1))
		{
			// v_jest_SyRoInw is set outside these methods; when it is false the typed kind is
			// refused unless the user pressed Esc.
			if (!v_jest_SyRoInw && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Rodzaj inwentaryzacji nie występuje w słowniku");
				Runtime.Focus(Editv_rodzaj_inw_SySlownik);
				
				return false;
			}
			ProcessKeys(true);
		}
		if (tabIndex == (Editv_SyPoSpis_SySlownik.TabIndex + 1))
		{
			// This check runs before the blank test, so a set v_jest_NagInw reports its own
			// message even for a symbol that also fails the blank test.
			if (v_jest_NagInw && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Dla tego pola spisowego arkusz już utworzono");
				Runtime.Focus(Editv_SyPoSpis_SySlownik);
				
				return false;
			}
			// STrim is applied before comparing with "", so a symbol made only of spaces counts as
			// blank, although the Validated handler stores the text untrimmed.
			if (Strings.StrEquals(Strings.STrim(v_SyPoSpis.SySlownik), "") && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Wpisz symbol pola spisowego");
				Runtime.Focus(Editv_SyPoSpis_SySlownik);
				
				return false;
			}
			ProcessKeys(true);
		}
		if (tabIndex == (RadioPanelv_Klucz.TabIndex + 1))
		{
			// Only keys "3", "4" and "5" allow the v_Podmiotarkusz option. Any other key clears
			// it, in line with BindControls, which enables that checkbox only for those three
			// keys.
			if (!Strings.StrEquals(v_Klucz, "3") && !Strings.StrEquals(v_Klucz, "4") && !Strings.StrEquals(v_Klucz, "5"))
			{
				v_Podmiotarkusz.Tak_Nie_P = false;
			}
			ProcessKeys(true);
		}
		if (tabIndex == (CheckBoxv_Podmiotarkusz_Tak_Nie_P.TabIndex + 1))
		{
			// When neither "W" is chosen nor the v_Podmiotarkusz option is set, v_Numer_nar_od_1
			// is forced to "O". BindControls disables the matching radio panel under the same
			// condition, so the forced value cannot be changed there.
			if (!(Strings.StrEquals(v_jedenwiele_dalrafen_, "W") || v_Podmiotarkusz.Tak_Nie_P))
			{
				v_Numer_nar_od_1 = "O";
			}
			ProcessKeys(true);
		}
		// Reaching the finalize control's own index ends the current row. The init control is
		// shown and made current before SelectNextControl moves focus, and then the next row is
		// loaded. Terminate ends the run when RowLoadData returns false.
		if (tabIndex == recordFinalizeControl.TabIndex)
		{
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
	/// Every key is stored with Keyboard.KeyPut before ProcessKeys(false) runs. The Esc tests in
	/// PerformGUI read keys back through Keyboard.GetLastKey.
	/// </summary>
	private void OnLine_KeyDown(object sender, KeyEventArgs e)
	{
		
		Keyboard.KeyPut(e.KeyData);
		ProcessKeys(false);
	}

	/// <summary>
	/// Event-handler overload that only forwards to the private BindControls, so it can be wired to
	/// any EventHandler event.
	/// </summary>
	public virtual void BindControls(object sender, EventArgs e)
	{
		BindControls();
	}

	private void BindControls()
	{
		
		// Binding does nothing when executionControl is null or its BindControls flag is off. The
		// Validated handlers test the same flag before writing control values back to the model.
		if (executionControl == null || !executionControl.BindControls)
		{
			return;
		}
		// Turning ControlBox off removes the window's title-bar buttons, which leaves closing the
		// form to the flow logic.
		ControlBox = false;
		// Each edit field follows the same two steps: ReadOnly mirrors IsSelectMode, and the model
		// value is pushed through SetValueIfDifferent or SetTextIfDifferent.
		Editparent_v0_Mc_Miesiac.ReadOnly = executionControl.IsSelectMode;
		decimal vparent_v0_Mc_Miesiac = parent.v0_Mc.Miesiac;
		Editparent_v0_Mc_Miesiac.SetValueIfDifferent(vparent_v0_Mc_Miesiac);
		Editparent_v_nazwa_Nazwa_miesiaca.ReadOnly = executionControl.IsSelectMode;
		string vparent_v_nazwa_Nazwa_miesiaca = parent.v_nazwa.Nazwa_miesiaca;
		Editparent_v_nazwa_Nazwa_miesiaca.SetTextIfDifferent(vparent_v_nazwa_Nazwa_miesiaca);
		Editparent_v0_Rok_Rok.ReadOnly = executionControl.IsSelectMode;
		decimal vparent_v0_Rok_Rok = parent.v0_Rok.Rok;
		Editparent_v0_Rok_Rok.SetValueIfDifferent(vparent_v0_Rok_Rok);
		Editv_spis_na_dzien_Data.ReadOnly = executionControl.IsSelectMode;
		DateTime vv_spis_na_dzien_Data = v_spis_na_dzien.Data;
		Editv_spis_na_dzien_Data.SetValueIfDifferent(vv_spis_na_dzien_Data);
		Editv_rodzaj_inw_SySlownik.ReadOnly = executionControl.IsSelectMode;
		string vv_rodzaj_inw_SySlownik = v_rodzaj_inw.SySlownik;
		Editv_rodzaj_inw_SySlownik.SetTextIfDifferent(vv_rodzaj_inw_SySlownik);
		EdittableRodzInwLink32_NaRoInw_Nazwa.ReadOnly = executionControl.IsSelectMode;
		// The name shown here is read from the linked tableRodzInwLink32 record, not from a field
		// of this form.
		string vtableRodzInwLink32_NaRoInw_Nazwa = tableRodzInwLink32.NaRoInw.Nazwa;
		EdittableRodzInwLink32_NaRoInw_Nazwa.SetTextIfDifferent(vtableRodzInwLink32_NaRoInw_Nazwa);
		Editv_SyPoSpis_SySlownik.ReadOnly = executionControl.IsSelectMode;
		string vv_SyPoSpis_SySlownik = v_SyPoSpis.SySlownik;
		Editv_SyPoSpis_SySlownik.SetTextIfDifferent(vv_SyPoSpis_SySlownik);
		Editv_NaPoSpis_Nazwa.ReadOnly = executionControl.IsSelectMode;
		string vv_NaPoSpis_Nazwa = v_NaPoSpis.Nazwa;
		Editv_NaPoSpis_Nazwa.SetTextIfDifferent(vv_NaPoSpis_Nazwa);
		EditqZakOD_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
		// The OD/DO pairs that follow fill the from and to ends of each filter with the same
		// two-step pattern.
		decimal vqZakOD_SY_zakladu_Z = qZakOD.SY_zakladu_Z;
		EditqZakOD_SY_zakladu_Z.SetValueIfDifferent(vqZakOD_SY_zakladu_Z);
		EditqZakDO_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
		decimal vqZakDO_SY_zakladu_Z = qZakDO.SY_zakladu_Z;
		EditqZakDO_SY_zakladu_Z.SetValueIfDifferent(vqZakDO_SY_zakladu_Z);
		EditqKRSTOD_KRST.ReadOnly = executionControl.IsSelectMode;
		decimal vqKRSTOD_KRST = qKRSTOD.KRST;
		EditqKRSTOD_KRST.SetValueIfDifferent(vqKRSTOD_KRST);
		EditqKRSTDO_KRST.ReadOnly = executionControl.IsSelectMode;
		decimal vqKRSTDO_KRST = qKRSTDO.KRST;
		EditqKRSTDO_KRST.SetValueIfDifferent(vqKRSTDO_KRST);
		EditqGrupaMajOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
		string vqGrupaMajOD_SySlownik = qGrupaMajOD.SySlownik;
		EditqGrupaMajOD_SySlownik.SetTextIfDifferent(vqGrupaMajOD_SySlownik);
		EditqGrupaMajDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
		string vqGrupaMajDO_SySlownik = qGrupaMajDO.SySlownik;
		EditqGrupaMajDO_SySlownik.SetTextIfDifferent(vqGrupaMajDO_SySlownik);
		EditqRodzMajOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
		string vqRodzMajOD_SySlownik = qRodzMajOD.SySlownik;
		EditqRodzMajOD_SySlownik.SetTextIfDifferent(vqRodzMajOD_SySlownik);
		EditqRodzMajDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
		string vqRodzMajDO_SySlownik = qRodzMajDO.SySlownik;
		EditqRodzMajDO_SySlownik.SetTextIfDifferent(vqRodzMajDO_SySlownik);
		// v_Poz_na_arkusz is editable and reachable by Tab only when v_jedenwiele_dalrafen_ is
		// "W". The colour index switches between 5 and 32 on the same test, so the field's look
		// always matches its state.
		Editv_Poz_na_arkusz.Enabled = Strings.StrEquals(v_jedenwiele_dalrafen_, "W");
		Editv_Poz_na_arkusz.TabStop = Strings.StrEquals(v_jedenwiele_dalrafen_, "W");
		Editv_Poz_na_arkusz.ForeColor = AppConstants.ForeColor((Strings.StrEquals(v_jedenwiele_dalrafen_, "W") ? 5 : 32));
		Editv_Poz_na_arkusz.BackColor = AppConstants.BackColor((Strings.StrEquals(v_jedenwiele_dalrafen_, "W") ? 5 : 32));
		Editv_Poz_na_arkusz.ReadOnly = executionControl.IsSelectMode;
		decimal vv_Poz_na_arkusz = v_Poz_na_arkusz;
		Editv_Poz_na_arkusz.SetValueIfDifferent(vv_Poz_na_arkusz);
		EditqSGWOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
		string vqSGWOD_SySlownik = qSGWOD.SySlownik;
		EditqSGWOD_SySlownik.SetTextIfDifferent(vqSGWOD_SySlownik);
		EditqSGWDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
		string vqSGWDO_SySlownik = qSGWDO.SySlownik;
		EditqSGWDO_SySlownik.SetTextIfDifferent(vqSGWDO_SySlownik);
		EditqRodzDzOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
		string vqRodzDzOD_SySlownik = qRodzDzOD.SySlownik;
		EditqRodzDzOD_SySlownik.SetTextIfDifferent(vqRodzDzOD_SySlownik);
		EditqRodzDzDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
		string vqRodzDzDO_SySlownik = qRodzDzDO.SySlownik;
		EditqRodzDzDO_SySlownik.SetTextIfDifferent(vqRodzDzDO_SySlownik);
		EditqTypOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
		string vqTypOD_SySlownik = qTypOD.SySlownik;
		EditqTypOD_SySlownik.SetTextIfDifferent(vqTypOD_SySlownik);
		EditqTypDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
		string vqTypDO_SySlownik = qTypDO.SySlownik;
		EditqTypDO_SySlownik.SetTextIfDifferent(vqTypDO_SySlownik);
		EditqRodzWNPOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
		string vqRodzWNPOD_SySlownik = qRodzWNPOD.SySlownik;
		EditqRodzWNPOD_SySlownik.SetTextIfDifferent(vqRodzWNPOD_SySlownik);
		EditqRodzWNPDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
		string vqRodzWNPDO_SySlownik = qRodzWNPDO.SySlownik;
		EditqRodzWNPDO_SySlownik.SetTextIfDifferent(vqRodzWNPDO_SySlownik);
		// qMatOD and qMatDO are plain decimal fields on the form, so their values are copied
		// directly rather than read from a nested record.
		EditqMatOD.ReadOnly = executionControl.IsSelectMode;
		decimal vqMatOD = qMatOD;
		EditqMatOD.SetValueIfDifferent(vqMatOD);
		EditqMatDO.ReadOnly = executionControl.IsSelectMode;
		decimal vqMatDO = qMatDO;
		EditqMatDO.SetValueIfDifferent(vqMatDO);
		// Checkboxes and radio panels take their state directly, with no ReadOnly step and no
		// change test.
		CheckBoxv_ST_Tak_Nie_P.Checked = v_ST.Tak_Nie_P;
		CheckBoxv_WNP_Tak_Nie_P.Checked = v_WNP.Tak_Nie_P;
		RadioPanelv_Klucz.Value = v_Klucz;
		RadioPanelv_jedenwiele_dalrafen_.Value = v_jedenwiele_dalrafen_;
		// This uses the same "3"/"4"/"5" test that PerformGUI uses to clear
		// v_Podmiotarkusz.Tak_Nie_P, so the checkbox is disabled exactly when its value has been
		// forced to false.
		CheckBoxv_Podmiotarkusz_Tak_Nie_P.Enabled = Strings.StrEquals(v_Klucz, "3") || Strings.StrEquals(v_Klucz, "4") || Strings.StrEquals(v_Klucz, "5");
		CheckBoxv_Podmiotarkusz_Tak_Nie_P.TabStop = Strings.StrEquals(v_Klucz, "3") || Strings.StrEquals(v_Klucz, "4") || Strings.StrEquals(v_Klucz, "5");
		CheckBoxv_Podmiotarkusz_Tak_Nie_P.ForeColor = AppConstants.ForeColor((Strings.StrEquals(v_Klucz, "3") || Strings.StrEquals(v_Klucz, "4") || Strings.StrEquals(v_Klucz, "5") ? 5 : 32));
		CheckBoxv_Podmiotarkusz_Tak_Nie_P.BackColor = AppConstants.BackColor((Strings.StrEquals(v_Klucz, "3") || Strings.StrEquals(v_Klucz, "4") || Strings.StrEquals(v_Klucz, "5") ? 5 : 32));
		// The checked state is set after the enable and colour settings, so a disabled box still
		// shows its stored value.
		CheckBoxv_Podmiotarkusz_Tak_Nie_P.Checked = v_Podmiotarkusz.Tak_Nie_P;
		// The panel's enabled state uses the same condition under which PerformGUI leaves
		// v_Numer_nar_od_1 unchanged.
		RadioPanelv_Numer_nar_od_1.Enabled = Strings.StrEquals(v_jedenwiele_dalrafen_, "W") || v_Podmiotarkusz.Tak_Nie_P;
		RadioPanelv_Numer_nar_od_1.Value = v_Numer_nar_od_1;
		CheckBoxv_Bez_rozchodow_Tak_Nie_P.Checked = v_Bez_rozchodow_.Tak_Nie_P;
		// Language.Str is given "&O.K." as its fallback text, and in WinForms the ampersand makes
		// O the button's access key.
		ButtonO_K_.Text = Language.Str(vButtonOK, "&O.K.");
		Runtime.UpdateActiveControl(this);
	}

	/// <summary>
	/// Every Enter handler follows this pattern. It records the focused control, and it clears the
	/// status line only when HasControlChanged reports true. A message set by PerformGUI therefore
	/// stays on the line when HasControlChanged returns false.
	/// </summary>
	private void Editparent_v0_Mc_Miesiac_Enter(object sender, EventArgs e)
	{
		executionControl.CurrentControl = (Control) sender;
		if (executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}

	/// <summary>
	/// Every Validated handler follows this pattern. The value goes back to the model only while
	/// binding is on and the control is enabled, editable and changed by the user. After that,
	/// PreviousControl is set, CurrentControl takes ActiveControl, and ExecuteFlow runs with the
	/// sender and ActiveControl.
	/// </summary>
	private void Editparent_v0_Mc_Miesiac_Validated(object sender, EventArgs e)
	{
		if (
				   executionControl.BindControls
				&& Editparent_v0_Mc_Miesiac.Enabled
				&& !Editparent_v0_Mc_Miesiac.ReadOnly
				&& Editparent_v0_Mc_Miesiac.IsUserModified
		   )
		{
			// An explicit decimal-to-int cast truncates toward zero, so 3.7 becomes 3, and a value
			// outside the int range throws OverflowException.
			parent.v0_Mc.Miesiac = (int) Editparent_v0_Mc_Miesiac.Value;
		}
		executionControl.PreviousControl = Editparent_v0_Mc_Miesiac;
		executionControl.CurrentControl = ActiveControl;
		executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
	}

	private void Editparent_v_nazwa_Nazwa_miesiaca_Enter(object sender, EventArgs e)
	{
		executionControl.CurrentControl = (Control) sender;
		if (executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}

	private void Editparent_v_nazwa_Nazwa_miesiaca_Validated(object sender, EventArgs e)
	{
		if (
				   executionControl.BindControls
				&& Editparent_v_nazwa_Nazwa_miesiaca.Enabled
				&& !Editparent_v_nazwa_Nazwa_miesiaca.ReadOnly
				&& Editparent_v_nazwa_Nazwa_miesiaca.IsUserModified
		   )
		{
			string text;
			// FindRangedText receives the typed text, the current month name and the allowed
			// range. Its result is written to both the model and the control, so the field shows
			// the value actually stored.
			text = Common.FindRangedText(Editparent_v_nazwa_Nazwa_miesiaca.Text, parent.v_nazwa.Nazwa_miesiaca, parent.v_nazwa.range_Nazwa_miesiaca);
			parent.v_nazwa.Nazwa_miesiaca = text;
			Editparent_v_nazwa_Nazwa_miesiaca.Text = text;
		}
		executionControl.PreviousControl = Editparent_v_nazwa_Nazwa_miesiaca;
		executionControl.CurrentControl = ActiveControl;
		executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
	}

	private void Editparent_v0_Rok_Rok_Enter(object sender, EventArgs e)
	{
		executionControl.CurrentControl = (Control) sender;
		if (executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}

	private void Editparent_v0_Rok_Rok_Validated(object sender, EventArgs e)
	{
		if (
				   executionControl.BindControls
				&& Editparent_v0_Rok_Rok.Enabled
				&& !Editparent_v0_Rok_Rok.ReadOnly
				&& Editparent_v0_Rok_Rok.IsUserModified
		   )
		{
			// The year uses the same truncating cast as the month, and PerformGUI compares the
			// stock-take date with both of them.
			parent.v0_Rok.Rok = (int) Editparent_v0_Rok_Rok.Value;
		}
		executionControl.PreviousControl = Editparent_v0_Rok_Rok;
		executionControl.CurrentControl = ActiveControl;
		executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
	}

	private void Editv_spis_na_dzien_Data_Enter(object sender, EventArgs e)
	{
		executionControl.CurrentControl = (Control) sender;
		if (executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}

	private void Editv_spis_na_dzien_Data_Validated(object sender, EventArgs e)
	{
		if (
				   executionControl.BindControls
				&& Editv_spis_na_dzien_Data.Enabled
				&& !Editv_spis_na_dzien_Data.ReadOnly
				&& Editv_spis_na_dzien_Data.IsUserModified
		   )
		{
			// The DateTime is stored as it is, and the period check in PerformGUI runs only when
			// the next index is reached.
			v_spis_na_dzien.Data = Editv_spis_na_dzien_Data.Value;
		}
		executionControl.PreviousControl = Editv_spis_na_dzien_Data;
		executionControl.CurrentControl = ActiveControl;
		executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
	}

	private void Editv_rodzaj_inw_SySlownik_Enter(object sender, EventArgs e)
	{
		executionControl.CurrentControl = (Control) sender;
		if (executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}

	private void Editv_rodzaj_inw_SySlownik_Validated(object sender, EventArgs e)
	{
		if (
				   executionControl.BindControls
				&& Editv_rodzaj_inw_SySlownik.Enabled
				&& !Editv_rodzaj_inw_SySlownik.ReadOnly
				&& Editv_rodzaj_inw_SySlownik.IsUserModified
		   )
		{
			// The typed kind is stored without any lookup. Whether it exists is judged by
			// v_jest_SyRoInw, which is not set in these handlers.
			v_rodzaj_inw.SySlownik = Editv_rodzaj_inw_SySlownik.Text;
		}
		executionControl.PreviousControl = Editv_rodzaj_inw_SySlownik;
		executionControl.CurrentControl = ActiveControl;
		executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
	}

	private void EdittableRodzInwLink32_NaRoInw_Nazwa_Enter(object sender, EventArgs e)
	{
		executionControl.CurrentControl = (Control) sender;
		if (executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}

	private void EdittableRodzInwLink32_NaRoInw_Nazwa_Validated(object sender, EventArgs e)
	{
		if (
				   executionControl.BindControls
				&& EdittableRodzInwLink32_NaRoInw_Nazwa.Enabled
				&& !EdittableRodzInwLink32_NaRoInw_Nazwa.ReadOnly
				&& EdittableRodzInwLink32_NaRoInw_Nazwa.IsUserModified
		   )
		{
			// An edit here changes the name on the linked tableRodzInwLink32 record.
			tableRodzInwLink32.NaRoInw.Nazwa = EdittableRodzInwLink32_NaRoInw_Nazwa.Text;
		}
		executionControl.PreviousControl = EdittableRodzInwLink32_NaRoInw_Nazwa;
		executionControl.CurrentControl = ActiveControl;
		executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
	}

	private void Editv_SyPoSpis_SySlownik_Enter(object sender, EventArgs e)
	{
		executionControl.CurrentControl = (Control) sender;
		if (executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}

	private void Editv_SyPoSpis_SySlownik_Validated(object sender, EventArgs e)
	{
		if (
				   executionControl.BindControls
				&& Editv_SyPoSpis_SySlownik.Enabled
				&& !Editv_SyPoSpis_SySlownik.ReadOnly
				&& Editv_SyPoSpis_SySlownik.IsUserModified
		   )
		{
			// The symbol is stored untrimmed, and the blank test in PerformGUI trims it only for
			// the comparison.
			v_SyPoSpis.SySlownik = Editv_SyPoSpis_SySlownik.Text;
		}
		executionControl.PreviousControl = Editv_SyPoSpis_SySlownik;
		executionControl.CurrentControl = ActiveControl;
		executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
	}

	private void Editv_NaPoSpis_Nazwa_Enter(object sender, EventArgs e)
	{
		executionControl.CurrentControl = (Control) sender;
		if (executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}

	private void Editv_NaPoSpis_Nazwa_Validated(object sender, EventArgs e)
	{
		if (
				   executionControl.BindControls
				&& Editv_NaPoSpis_Nazwa.Enabled
				&& !Editv_NaPoSpis_Nazwa.ReadOnly
				&& Editv_NaPoSpis_Nazwa.IsUserModified
		   )
		{
			// Free text is copied as typed; no range lookup is applied to this name.
			v_NaPoSpis.Nazwa = Editv_NaPoSpis_Nazwa.Text;
		}
		executionControl.PreviousControl = Editv_NaPoSpis_Nazwa;
		executionControl.CurrentControl = ActiveControl;
		executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
	}

	private void EditqZakOD_SY_zakladu_Z_Enter(object sender, EventArgs e)
	{
		executionControl.CurrentControl = (Control) sender;
		if (executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}

	private void EditqZakOD_SY_zakladu_Z_Validated(object sender, EventArgs e)
	{
		if (
				   executionControl.BindControls
				&& EditqZakOD_SY_zakladu_Z.Enabled
				&& !EditqZakOD_SY_zakladu_Z.ReadOnly
				&& EditqZakOD_SY_zakladu_Z.IsUserModified
		   )
		{
			// The cast truncates and can throw as described for the month field, and the same
			// applies to each of the following integer filter ends.
			qZakOD.SY_zakladu_Z = (int) EditqZakOD_SY_zakladu_Z.Value;
		}
		executionControl.PreviousControl = EditqZakOD_SY_zakladu_Z;
		executionControl.CurrentControl = ActiveControl;
		executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
	}

	private void EditqZakDO_SY_zakladu_Z_Enter(object sender, EventArgs e)
	{
		executionControl.CurrentControl = (Control) sender;
		if (executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}

	private void EditqZakDO_SY_zakladu_Z_Validated(object sender, EventArgs e)
	{
		if (
				   executionControl.BindControls
				&& EditqZakDO_SY_zakladu_Z.Enabled
				&& !EditqZakDO_SY_zakladu_Z.ReadOnly
				&& EditqZakDO_SY_zakladu_Z.IsUserModified
		   )
		{
			// The to end is stored on its own, and nothing in these handlers compares it with
			// qZakOD.
			qZakDO.SY_zakladu_Z = (int) EditqZakDO_SY_zakladu_Z.Value;
		}
		executionControl.PreviousControl = EditqZakDO_SY_zakladu_Z;
		executionControl.CurrentControl = ActiveControl;
		executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
	}

	private void EditqKRSTOD_KRST_Enter(object sender, EventArgs e)
	{
		executionControl.CurrentControl = (Control) sender;
		if (executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}

	private void EditqKRSTOD_KRST_Validated(object sender, EventArgs e)
	{
		if (
				   executionControl.BindControls
				&& EditqKRSTOD_KRST.Enabled
				&& !EditqKRSTOD_KRST.ReadOnly
				&& EditqKRSTOD_KRST.IsUserModified
		   )
		{
			// This has the same truncating cast, storing into the from end of the KRST range.
			qKRSTOD.KRST = (int) EditqKRSTOD_KRST.Value;
		}
		executionControl.PreviousControl = EditqKRSTOD_KRST;
		executionControl.CurrentControl = ActiveControl;
		executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
	}

	private void EditqKRSTDO_KRST_Enter(object sender, EventArgs e)
	{
		executionControl.CurrentControl = (Control) sender;
		if (executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}

	private void EditqKRSTDO_KRST_Validated(object sender, EventArgs e)
	{
		if (
				   executionControl.BindControls
				&& EditqKRSTDO_KRST.Enabled
				&& !EditqKRSTDO_KRST.ReadOnly
				&& EditqKRSTDO_KRST.IsUserModified
		   )
		{
			// The to end of the KRST range is stored without being checked against qKRSTOD.
			qKRSTDO.KRST = (int) EditqKRSTDO_KRST.Value;
		}
		executionControl.PreviousControl = EditqKRSTDO_KRST;
		executionControl.CurrentControl = ActiveControl;
		executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
	}

	private void EditqGrupaMajOD_SySlownik_Enter(object sender, EventArgs e)
	{
		executionControl.CurrentControl = (Control) sender;
		if (executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}

	private void EditqGrupaMajOD_SySlownik_Validated(object sender, EventArgs e)
	{
		if (
				   executionControl.BindControls
				&& EditqGrupaMajOD_SySlownik.Enabled
				&& !EditqGrupaMajOD_SySlownik.ReadOnly
				&& EditqGrupaMajOD_SySlownik.IsUserModified
		   )
		{
			// Dictionary symbols for the filter ends are stored as raw text, with no lookup.
			qGrupaMajOD.SySlownik = EditqGrupaMajOD_SySlownik.Text;
		}
		executionControl.PreviousControl = EditqGrupaMajOD_SySlownik;
		executionControl.CurrentControl = ActiveControl;
		executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
	}

	/// <summary>
	/// This has the same Enter pattern for the to end of the qGrupaMaj filter, so focusing it
	/// records the control and can clear the status line.
	/// </summary>
	private void EditqGrupaMajDO_SySlownik_Enter(object sender, EventArgs e)
	{
		executionControl.CurrentControl = (Control) sender;
		if (executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}
}

} // AMor.P_Tworzenie_arkusza_MENU
