/*
 * Keeps the amortisation-plan parameter form and its variables in step and enforces the rules on
 * what may be entered. BindControls pushes variable values into the controls and sets which fields
 * are enabled. The per-field Enter and Validated handlers pull edited values back into the
 * variables. Validated then calls executionControl.ExecuteFlow, and PerformGUI checks the field
 * just left. That check either accepts the move or puts focus back on the bad field with a status
 * message. KeyDown records each key, so PerformGUI can let Esc leave a field without any check.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using ZenteNor.Const;
using ZenteNor.AllPrograms;
namespace ZenteNor.PlusPlan_Amortyzacji_war_2_W {
public partial class PlusPlan_Amortyzacji_war_2_W : System.Windows.Forms.Form, ZenteNor.AllPrograms.IPlusPlan_Amortyzacji_war_2_W
{
	// PlusPlan_Amortyzacji_war_2_W

	public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
	{
		// 
		// Sprawdza, czy po wyjściu z danego pola program nie powinien dokonać jakichś
		// dodatkowych czynności.
		// Czynności te obejmują walidację wartości oraz przemieszczenie fokusu na inne
		// pole formularza.
		// 
		if (tabIndex == ((Control)Editv_MiesOd_Miesiac).TabIndex + 1)
		{
			// Rejects 0, negative values and anything above 12, for example 13. Esc is tested
			// inside, so a bad month can still be left with Esc.
			if (v_MiesOd.Miesiac <= 0 || v_MiesOd.Miesiac > 12)
			{
				// Keyboard.GetLastKey returns the key stored by the KeyDown handler. Comparing it
				// with KeyEsc is how each check in this method lets the user escape.
				if(Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc) == false)
				{
					FormStack.Stack.MainHandlers.SetStatusMessage("Wpisz miesiąc 1-12");
					// Focus goes back before returning false, so the user stays on the invalid
					// field until it is fixed or Esc is pressed.
					Runtime.Focus(Editv_MiesOd_Miesiac);
					return false;
				}
			}
			ProcessKeys(true);
		}
		// Same month rule as above, applied to the end month of the period.
		if (tabIndex == ((Control)Editv_MiesDo_Miesiac).TabIndex + 1)
		{
			if (v_MiesDo.Miesiac <= 0 || v_MiesDo.Miesiac > 12)
			{
				if(Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc) == false)
				{
					FormStack.Stack.MainHandlers.SetStatusMessage("Wpisz miesiąc 1-12");
					Runtime.Focus(Editv_MiesDo_Miesiac);
					return false;
				}
			}
			ProcessKeys(true);
		}
		if (tabIndex == ((Control)Editv_Rok_Do_Rok).TabIndex + 1)
		{
			// Each end of the period is turned into a date string of the form 01.MM.YYYY and
			// parsed with DVal. For example, month 3 and year 2023 give 01.03.2023. This check
			// runs when the end-year field is left, because that is the last of the four period
			// fields. A start of 01.03.2023 with an end of 01.02.2023 is rejected here.
			if (Language.DVal("01." + Language.Str( v_MiesOd.Miesiac, "##") + "." + Language.Str( v_Rok_Od.Rok, "#4"), "DD.MM.YYYY") > Language.DVal("01." + Language.Str( v_MiesDo.Miesiac, "##") + "." + Language.Str( v_Rok_Do.Rok, "#4"), "DD.MM.YYYY") && Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc) == false)
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Błędny przedział");
				Runtime.Focus(Editv_Rok_Do_Rok);
				return false;
			}
			// The start date is moved forward by Dates.Add with the arguments 1, 0, 0, then
			// compared with the end date. Only an end strictly later than the moved date is
			// rejected, so an end equal to it passes. This check can only be reached once the
			// start is not after the end.
			if (Dates.Add(Language.DVal("01." + Language.Str( v_MiesOd.Miesiac, "##") + "." + Language.Str( v_Rok_Od.Rok, "#4"), "DD.MM.YYYY"), 1, 0, 0) < Language.DVal("01." + Language.Str( v_MiesDo.Miesiac, "##") + "." + Language.Str( v_Rok_Do.Rok, "#4"), "DD.MM.YYYY") && Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc) == false)
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Plan amortyzacji można drukować na maksymalnie 12 miesięcy");
				Runtime.Focus(Editv_Rok_Do_Rok);
				return false;
			}
			ProcessKeys(true);
		}
		if (tabIndex == ((Control)Editv_Zak_Do_SY_zakladu_Z).TabIndex + 1)
		{
			// When vs_1_zakl is true, the plant range is not checked. BindControls also disables
			// both plant fields and takes them out of the tab order in that case.
			if (vs_1_zakl == false && v_Zak_Od.SY_zakladu_Z > v_Zak_Do.SY_zakladu_Z && Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc) == false)
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Błędny przedział");
				Runtime.Focus(Editv_Zak_Do_SY_zakladu_Z);
				return false;
			}
			// With a range of several plants, the account range is widened to cover everything.
			// This overwrites any account values already typed. BindControls then disables both
			// account fields, because the plants now differ.
			if (v_Zak_Od.SY_zakladu_Z != v_Zak_Do.SY_zakladu_Z)
			{
				// '' Gdy od zakładu nie równa się do zakładu stan_od ustaw na najmniejszą wartość
				v_SyStanOd.Konto_anal_ = 0;
			}
			if (v_Zak_Od.SY_zakladu_Z != v_Zak_Do.SY_zakladu_Z)
			{
				// '' Gdy od zakładu nie równa się do zakładu stan_do ustaw na największą wartość
				v_SyStanDo.Konto_anal_ = 9999999;
			}
			// '' Gdy zakład OD jest równy zakładowi DO sprawdź czy  istnieje tylko jeden stan znajdujący się w tym zakładzie
			if (v_Zak_Od.SY_zakladu_Z == v_Zak_Do.SY_zakladu_Z)
			{
				// The helper procedure is fetched from the repository each time a single plant is
				// chosen. It is run with the year, the current vs_1_stan flag, the plant and the
				// current start account.
				ProgPlusCzy_1_stan_w_zakl_PROC = ClassRepository.Repository.Provide<IPlusCzy_1_stan_w_zakl_PROC>(this);
				ProgPlusCzy_1_stan_w_zakl_PROC.Run(v_Rok_S.Rok, vs_1_stan, v_Zak_Od.SY_zakladu_Z, v_SyStanOd.Konto_anal_);
				// '' Pola wyjściowe
				v_Rok_S.Rok = ProgPlusCzy_1_stan_w_zakl_PROC.PAR_Rok.Rok;
				// The outputs are copied back over the inputs. This can change the year, the plant
				// and the start account, and it sets vs_1_stan for the enabling logic in
				// BindControls.
				vs_1_stan = ProgPlusCzy_1_stan_w_zakl_PROC.RET_Czy_jedno_stan_;
				v_Zak_Od.SY_zakladu_Z = ProgPlusCzy_1_stan_w_zakl_PROC.RET_SyZak.SY_zakladu_Z;
				v_SyStanOd.Konto_anal_ = ProgPlusCzy_1_stan_w_zakl_PROC.RET_SyStan.Konto_anal_;
				ProcessKeys(true);
				// When the procedure reports one account only, the end account is set equal to the
				// start account. That makes the account range a single value, and BindControls
				// disables both account fields.
				if (vs_1_stan)
				{
					v_SyStanDo.Konto_anal_ = v_SyStanOd.Konto_anal_;
				}
			}
			ProcessKeys(true);
		}
		if (tabIndex == ((Control)Editv_SyStanDo_Konto_anal_).TabIndex + 1)
		{
			// The account range is checked only for a single plant, the same condition under which
			// BindControls enables the account fields.
			if (v_Zak_Od.SY_zakladu_Z == v_Zak_Do.SY_zakladu_Z)
			{
				if (v_SyStanOd.Konto_anal_ > v_SyStanDo.Konto_anal_ && Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc) == false)
				{
					FormStack.Stack.MainHandlers.SetStatusMessage("Błędny przedział");
					Runtime.Focus(Editv_SyStanDo_Konto_anal_);
					return false;
				}
			}
			ProcessKeys(true);
		}
		if (tabIndex == ((Control)Editv_KRST_Do_KRST).TabIndex + 1)
		{
			// Numeric range check: a start code above the end code is refused. When the two codes
			// are equal, BindControls also enables the index fields.
			if (v_KRST_Od.KRST > v_KRST_Do.KRST && Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc) == false)
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Błędny przedział");
				Runtime.Focus(Editv_KRST_Do_KRST);
				return false;
			}
			ProcessKeys(true);
		}
		if (tabIndex == ((Control)Editv_Indeks_Do_S_Indeks).TabIndex + 1)
		{
			// ObjCompare is used because the index values are strings. A result above zero means
			// the start sorts after the end.
			if (Language.ObjCompare(v_Indeks_Od.S_Indeks, v_Indeks_Do.S_Indeks) > 0 && Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc) == false)
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Błędny przedział");
				Runtime.Focus(Editv_Indeks_Do_S_Indeks);
				return false;
			}
			ProcessKeys(true);
		}
		if (tabIndex == ((Control)Editv_SyRoMaj_Do_SySlownik).TabIndex + 1)
		{
			// Same string range check as for the index, applied to the dictionary value pair
			// SyRoMaj.
			if (Language.ObjCompare(v_SyRoMaj_Od.SySlownik, v_SyRoMaj_Do.SySlownik) > 0 && Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc) == false)
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Błędny przedział");
				Runtime.Focus(Editv_SyRoMaj_Do_SySlownik);
				return false;
			}
			ProcessKeys(true);
		}
		if (tabIndex == ((Control)Editv_SSGW_Do_SySlownik).TabIndex + 1)
		{
			// Same string range check, applied to the SSGW dictionary pair.
			if (Language.ObjCompare(v_SSGW_Od.SySlownik, v_SSGW_Do.SySlownik) > 0 && Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc) == false)
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Błędny przedział");
				Runtime.Focus(Editv_SSGW_Do_SySlownik);
				return false;
			}
			ProcessKeys(true);
		}
		if (tabIndex == ((Control)CheckBoxv_WNP).TabIndex + 1)
		{
			// Runs when the WNP checkbox is left. At least one of the two asset kinds must be
			// selected, otherwise the printout would have no rows.
			if (v_Srodki_Trwale == false && v_WNP == false && Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc) == false)
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Trzeba zaznaczyć conajmniej środki trwałe lub WNP, bo wydruk byłby pusty");
				Runtime.Focus(CheckBoxv_WNP);
				return false;
			}
			ProcessKeys(true);
		}
		if (tabIndex == ((Control)CheckBoxv_NKUP).TabIndex + 1)
		{
			// Of the three amortisation kinds, at least one must be ticked. The check runs when
			// the NKUP checkbox is left.
			if (v_Bilansowa == false && v_Podatkowa == false && v_NKUP == false && Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc) == false)
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("Trzeba zaznaczyć choć jedno pole: bilansowa, podatkowa, NKUP");
				Runtime.Focus(CheckBoxv_NKUP);
				return false;
			}
			ProcessKeys(true);
		}
		// 
		// Jeżeli przejście kursorem oznacza przejście do następnego wiersza,
		// wczytywany jest następny wiersz danych; gdy go nie ma, ekran zostaje
		// zamknięty.
		// 
		if (tabIndex == ((Control)recordFinalizeControl).TabIndex)
		{
			// The hidden record-start control is shown and made current so that SelectNextControl
			// can move focus onto it. The call starts from the form and moves forward over tab
			// stops, including nested controls, and wraps around.
			recordInitControl.Visible = true;
			executionControl.CurrentControl = recordInitControl;
			SelectNextControl(this, true, true, true, true);
			// Loads the row after the current one. When RowLoadData reports no such row, the form
			// ends through Terminate.
			if (RowLoadData(executionControl.CurrentDataRow + 1) == false)
			{
				Terminate();
			}
		}
		// Moves that match no rule, and moves past a field that passed its checks, are accepted.
		return true;
	}

	/// <summary>
	/// Keyboard.KeyPut must come before ProcessKeys. The key stored here is what the Esc tests in
	/// PerformGUI read through GetLastKey.
	/// </summary>
	private void PlusPlan_Amortyzacji_war_2_W_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
	{
		// 
		// Zapisuje informację o ostatnio naciśniętym klawiszu i obsługuje klawisze.
		// 
		Keyboard.KeyPut(e.KeyData);
		ProcessKeys(false);
	}
	
	/// <summary>
	/// Event-handler form of BindControls, so the refresh can be hooked to a form or runtime event.
	/// </summary>
	public virtual void BindControls(System.Object sender, System.EventArgs e)
	{
		BindControls();
	}
	
	/// <summary>
	/// Copies values one way only, from the variables to the controls. The Validated handlers copy
	/// them the other way. Enabled and TabStop follow the same flags PerformGUI checks, so disabled
	/// fields are skipped by tab navigation and are never validated.
	/// </summary>
	private void BindControls()
	{
		// 
		// Przenosi wszystkie pola zmiennych widoczne na formularzu.
		// 
		// Sprawdza, czy bieżąca wartość zmiennej widocznej na formularzu jest równa
		// bieżącej wartości analizowanego pola formularza. Jeżeli wartości nie są
		// równe to odpowiednia zmienna jest przenoszona na analizowany ekran.
		// 
		if ((executionControl == null) || (executionControl.BindControls == false))
		{
			// With no execution context, or with binding switched off, nothing is refreshed and
			// the controls keep what they show.
			return ;
		}
		// The window's control box is turned off on every refresh, not only once.
		ControlBox = false;
		((TextEditor)EdittableAMParAmorLink2_MIES).ReadOnly = executionControl.IsSelectMode;
		// Every editable field becomes read-only in select mode, so the Validated handlers skip
		// copying back. Each value is first read into a local and then applied only if it differs.
		decimal _EdittableAMParAmorLink2_MIES = tableAMParAmorLink2.MIES;
		EdittableAMParAmorLink2_MIES.SetValueIfDifferent(_EdittableAMParAmorLink2_MIES);
		Editv_Nazwa_mies_Nazwa_miesiaca.ReadOnly = executionControl.IsSelectMode;
		string _Editv_Nazwa_mies_Nazwa_miesiaca = v_Nazwa_mies.Nazwa_miesiaca;
		Editv_Nazwa_mies_Nazwa_miesiaca.SetTextIfDifferent(_Editv_Nazwa_mies_Nazwa_miesiaca);
		((TextEditor)EdittableAMParAmorLink2_ROK).ReadOnly = executionControl.IsSelectMode;
		decimal _EdittableAMParAmorLink2_ROK = tableAMParAmorLink2.ROK;
		EdittableAMParAmorLink2_ROK.SetValueIfDifferent(_EdittableAMParAmorLink2_ROK);
		Editv_wsppodwskupnkup.ReadOnly = executionControl.IsSelectMode;
		string _Editv_wsppodwskupnkup = v_wsppodwskupnkup;
		Editv_wsppodwskupnkup.SetTextIfDifferent(_Editv_wsppodwskupnkup);
		((TextEditor)Editv_MiesOd_Miesiac).ReadOnly = executionControl.IsSelectMode;
		decimal _Editv_MiesOd_Miesiac = v_MiesOd.Miesiac;
		Editv_MiesOd_Miesiac.SetValueIfDifferent(_Editv_MiesOd_Miesiac);
		((TextEditor)Editv_Rok_Od_Rok).ReadOnly = executionControl.IsSelectMode;
		decimal _Editv_Rok_Od_Rok = v_Rok_Od.Rok;
		Editv_Rok_Od_Rok.SetValueIfDifferent(_Editv_Rok_Od_Rok);
		((TextEditor)Editv_MiesDo_Miesiac).ReadOnly = executionControl.IsSelectMode;
		decimal _Editv_MiesDo_Miesiac = v_MiesDo.Miesiac;
		Editv_MiesDo_Miesiac.SetValueIfDifferent(_Editv_MiesDo_Miesiac);
		((TextEditor)Editv_Rok_Do_Rok).ReadOnly = executionControl.IsSelectMode;
		decimal _Editv_Rok_Do_Rok = v_Rok_Do.Rok;
		Editv_Rok_Do_Rok.SetValueIfDifferent(_Editv_Rok_Do_Rok);
		((TextEditor)Editv_Zak_Od_SY_zakladu_Z).Enabled = vs_1_zakl == false;
		((TextEditor)Editv_Zak_Od_SY_zakladu_Z).TabStop = vs_1_zakl == false;
		((TextEditor)Editv_Zak_Od_SY_zakladu_Z).ForeColor = AppConstants.ForeColor((vs_1_zakl) ? (32) : (5));
		((TextEditor)Editv_Zak_Od_SY_zakladu_Z).BackColor = AppConstants.BackColor((vs_1_zakl) ? (32) : (5));
		((TextEditor)Editv_Zak_Od_SY_zakladu_Z).ReadOnly = executionControl.IsSelectMode;
		decimal _Editv_Zak_Od_SY_zakladu_Z = v_Zak_Od.SY_zakladu_Z;
		Editv_Zak_Od_SY_zakladu_Z.SetValueIfDifferent(_Editv_Zak_Od_SY_zakladu_Z);
		((TextEditor)Editv_Zak_Do_SY_zakladu_Z).Enabled = vs_1_zakl == false;
		((TextEditor)Editv_Zak_Do_SY_zakladu_Z).TabStop = vs_1_zakl == false;
		((TextEditor)Editv_Zak_Do_SY_zakladu_Z).ForeColor = AppConstants.ForeColor((vs_1_zakl) ? (32) : (5));
		((TextEditor)Editv_Zak_Do_SY_zakladu_Z).BackColor = AppConstants.BackColor((vs_1_zakl) ? (32) : (5));
		((TextEditor)Editv_Zak_Do_SY_zakladu_Z).ReadOnly = executionControl.IsSelectMode;
		decimal _Editv_Zak_Do_SY_zakladu_Z = v_Zak_Do.SY_zakladu_Z;
		Editv_Zak_Do_SY_zakladu_Z.SetValueIfDifferent(_Editv_Zak_Do_SY_zakladu_Z);
		((TextEditor)Editv_SyStanOd_Konto_anal_).Enabled = ((vs_1_stan == false) && (v_Zak_Od.SY_zakladu_Z == v_Zak_Do.SY_zakladu_Z));
		((TextEditor)Editv_SyStanOd_Konto_anal_).TabStop = ((vs_1_stan == false) && (v_Zak_Od.SY_zakladu_Z == v_Zak_Do.SY_zakladu_Z));
		((TextEditor)Editv_SyStanOd_Konto_anal_).ForeColor = AppConstants.ForeColor((v_Zak_Od.SY_zakladu_Z == v_Zak_Do.SY_zakladu_Z && !vs_1_stan) ? (5) : (32));
		((TextEditor)Editv_SyStanOd_Konto_anal_).BackColor = AppConstants.BackColor((v_Zak_Od.SY_zakladu_Z == v_Zak_Do.SY_zakladu_Z && !vs_1_stan) ? (5) : (32));
		((TextEditor)Editv_SyStanOd_Konto_anal_).ReadOnly = executionControl.IsSelectMode;
		decimal _Editv_SyStanOd_Konto_anal_ = v_SyStanOd.Konto_anal_;
		Editv_SyStanOd_Konto_anal_.SetValueIfDifferent(_Editv_SyStanOd_Konto_anal_);
		((TextEditor)Editv_SyStanDo_Konto_anal_).Enabled = ((vs_1_stan == false) && (v_Zak_Od.SY_zakladu_Z == v_Zak_Do.SY_zakladu_Z));
		((TextEditor)Editv_SyStanDo_Konto_anal_).TabStop = ((vs_1_stan == false) && (v_Zak_Od.SY_zakladu_Z == v_Zak_Do.SY_zakladu_Z));
		((TextEditor)Editv_SyStanDo_Konto_anal_).ForeColor = AppConstants.ForeColor((v_Zak_Od.SY_zakladu_Z == v_Zak_Do.SY_zakladu_Z && !vs_1_stan) ? (5) : (32));
		((TextEditor)Editv_SyStanDo_Konto_anal_).BackColor = AppConstants.BackColor((v_Zak_Od.SY_zakladu_Z == v_Zak_Do.SY_zakladu_Z && !vs_1_stan) ? (5) : (32));
		((TextEditor)Editv_SyStanDo_Konto_anal_).ReadOnly = executionControl.IsSelectMode;
		decimal _Editv_SyStanDo_Konto_anal_ = v_SyStanDo.Konto_anal_;
		Editv_SyStanDo_Konto_anal_.SetValueIfDifferent(_Editv_SyStanDo_Konto_anal_);
		((TextEditor)Editv_KRST_Od_KRST).ReadOnly = executionControl.IsSelectMode;
		decimal _Editv_KRST_Od_KRST = v_KRST_Od.KRST;
		Editv_KRST_Od_KRST.SetValueIfDifferent(_Editv_KRST_Od_KRST);
		((TextEditor)Editv_KRST_Do_KRST).ReadOnly = executionControl.IsSelectMode;
		decimal _Editv_KRST_Do_KRST = v_KRST_Do.KRST;
		Editv_KRST_Do_KRST.SetValueIfDifferent(_Editv_KRST_Do_KRST);
		// The index fields are usable only when the start and end codes in the KRST range are
		// equal.
		Editv_Indeks_Od_S_Indeks.Enabled = v_KRST_Od.KRST == v_KRST_Do.KRST;
		Editv_Indeks_Od_S_Indeks.TabStop = v_KRST_Od.KRST == v_KRST_Do.KRST;
		Editv_Indeks_Od_S_Indeks.ForeColor = AppConstants.ForeColor((v_KRST_Od.KRST == v_KRST_Do.KRST) ? (5) : (32));
		Editv_Indeks_Od_S_Indeks.BackColor = AppConstants.BackColor((v_KRST_Od.KRST == v_KRST_Do.KRST) ? (5) : (32));
		// The input mask for both index fields comes from the trimmed WzorNrInw value of
		// tableAMParAmorLink2. It is re-applied on every refresh.
		Editv_Indeks_Od_S_Indeks.Mask = Strings.STrim(tableAMParAmorLink2.WzorNrInw);
		Editv_Indeks_Od_S_Indeks.ReadOnly = executionControl.IsSelectMode;
		string _Editv_Indeks_Od_S_Indeks = v_Indeks_Od.S_Indeks;
		Editv_Indeks_Od_S_Indeks.SetTextIfDifferent(_Editv_Indeks_Od_S_Indeks);
		Editv_Indeks_Do_S_Indeks.Enabled = v_KRST_Od.KRST == v_KRST_Do.KRST;
		Editv_Indeks_Do_S_Indeks.TabStop = v_KRST_Od.KRST == v_KRST_Do.KRST;
		Editv_Indeks_Do_S_Indeks.ForeColor = AppConstants.ForeColor((v_KRST_Od.KRST == v_KRST_Do.KRST) ? (5) : (32));
		Editv_Indeks_Do_S_Indeks.BackColor = AppConstants.BackColor((v_KRST_Od.KRST == v_KRST_Do.KRST) ? (5) : (32));
		Editv_Indeks_Do_S_Indeks.Mask = Strings.STrim(tableAMParAmorLink2.WzorNrInw);
		Editv_Indeks_Do_S_Indeks.ReadOnly = executionControl.IsSelectMode;
		string _Editv_Indeks_Do_S_Indeks = v_Indeks_Do.S_Indeks;
		Editv_Indeks_Do_S_Indeks.SetTextIfDifferent(_Editv_Indeks_Do_S_Indeks);
		Editv_SyRoMaj_Od_SySlownik.ReadOnly = executionControl.IsSelectMode;
		string _Editv_SyRoMaj_Od_SySlownik = v_SyRoMaj_Od.SySlownik;
		Editv_SyRoMaj_Od_SySlownik.SetTextIfDifferent(_Editv_SyRoMaj_Od_SySlownik);
		Editv_SyRoMaj_Do_SySlownik.ReadOnly = executionControl.IsSelectMode;
		string _Editv_SyRoMaj_Do_SySlownik = v_SyRoMaj_Do.SySlownik;
		Editv_SyRoMaj_Do_SySlownik.SetTextIfDifferent(_Editv_SyRoMaj_Do_SySlownik);
		Editv_SSGW_Od_SySlownik.ReadOnly = executionControl.IsSelectMode;
		string _Editv_SSGW_Od_SySlownik = v_SSGW_Od.SySlownik;
		Editv_SSGW_Od_SySlownik.SetTextIfDifferent(_Editv_SSGW_Od_SySlownik);
		Editv_SSGW_Do_SySlownik.ReadOnly = executionControl.IsSelectMode;
		string _Editv_SSGW_Do_SySlownik = v_SSGW_Do.SySlownik;
		Editv_SSGW_Do_SySlownik.SetTextIfDifferent(_Editv_SSGW_Do_SySlownik);
		((CheckBox)CheckBoxv_Srodki_Trwale).Checked = v_Srodki_Trwale;
		((CheckBox)CheckBoxv_Bilansowa).Checked = v_Bilansowa;
		((CheckBox)CheckBoxv_Druk_rozch_Tak_Nie_P).Checked = v_Druk_rozch.Tak_Nie_P;
		((CheckBox)CheckBoxv_WNP).Checked = v_WNP;
		((CheckBox)CheckBoxv_Podatkowa).Checked = v_Podatkowa;
		((CheckBox)CheckBoxv_Druk_DzEkspl_Tak_Nie_P).Checked = v_Druk_DzEkspl_.Tak_Nie_P;
		((CheckBox)CheckBoxv_Analitycznie).Checked = v_Analitycznie;
		((CheckBox)CheckBoxv_NKUP).Checked = v_NKUP;
		RadioPanelv_KlA_K_B_ZK_C_ZSK.Value = v_KlA_K_B_ZK_C_ZSK;
		((CheckBox)CheckBoxv_Sum_Rodz).Checked = v_Sum_Rodz;
		((CheckBox)CheckBoxv_Sum_Podg).Checked = v_Sum_Podg;
		((CheckBox)CheckBoxv_Sum_Grup).Checked = v_Sum_Grup;
		((Control)ButtonF7_Opcje).Visible = v_Opcja_Aktywna;
		((Control)ButtonO_K_).Text = Language.Str(vButtonOK, "&O.K.");
		// Runs last, after all enabled and read-only states have been set.
		Runtime.UpdateActiveControl(this);
	}
	
	/// <summary>
	/// Each Enter handler records the control as current before HasControlChanged is asked. Only a
	/// real change of field clears the status line, which removes any leftover validation message.
	/// </summary>
	private void EdittableAMParAmorLink2_MIES_Enter(System.Object sender, System.EventArgs e)
	{
		// 
		// Zapamiętanie, że ostatnim edytowanym polem było analizowane.
		// 
		// 
		// Wykrywanie zmiany pola.
		// 
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}
	
	/// <summary>
	/// The decimal editor value is cast to long, which drops any fraction, for example 5.7 becomes
	/// 5. Nothing is written back if the field is disabled, read-only or unchanged by the user.
	/// </summary>
	private void EdittableAMParAmorLink2_MIES_Validated(System.Object sender, System.EventArgs e)
	{
		// 
		// Przeniesienie wartości pola formularza do odpowiedniej zmiennej.
		// 
		if (executionControl.BindControls)
		{
			if (((TextEditor)EdittableAMParAmorLink2_MIES).Enabled && !((TextEditor)EdittableAMParAmorLink2_MIES).ReadOnly && ((TextEditor)EdittableAMParAmorLink2_MIES).IsUserModified)
			{
				// '' Autogenerowane przeniesienie informacji z pola do tabeli
				tableAMParAmorLink2.MIES = (long)EdittableAMParAmorLink2_MIES.Value;
			}
		}
		// 
		// Przenosi aktualne pole edycyjne formularza do zmiennej PreviousControl 
		// oraz wywołuje obsługę przechodzenia między polami formularza.
		// 
		executionControl.PreviousControl = EdittableAMParAmorLink2_MIES;
		// After Validated, ActiveControl is already the control receiving focus. It becomes
		// current and is passed to ExecuteFlow as the destination, with sender as the source.
		executionControl.CurrentControl = ActiveControl;
		executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
	}
	
	private void Editv_Nazwa_mies_Nazwa_miesiaca_Enter(System.Object sender, System.EventArgs e)
	{
		// 
		// Zapamiętanie, że ostatnim edytowanym polem było analizowane.
		// 
		// 
		// Wykrywanie zmiany pola.
		// 
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}
	
	private void Editv_Nazwa_mies_Nazwa_miesiaca_Validated(System.Object sender, System.EventArgs e)
	{
		// 
		// Przeniesienie wartości pola formularza do odpowiedniej zmiennej.
		// 
		if (executionControl.BindControls)
		{
			// Text fields go through Common.FindRangedText with the typed text, the previous value
			// and the field's range. The result is stored in both the variable and the control, so
			// the two match.
			if (Editv_Nazwa_mies_Nazwa_miesiaca.Enabled && !Editv_Nazwa_mies_Nazwa_miesiaca.ReadOnly && Editv_Nazwa_mies_Nazwa_miesiaca.IsUserModified)
			{
				// '' Autogenerowane przeniesienie informacji z pola do tabeli
				string rangedTxt = Common.FindRangedText(((Control)Editv_Nazwa_mies_Nazwa_miesiaca).Text, v_Nazwa_mies.Nazwa_miesiaca, v_Nazwa_mies.range_Nazwa_miesiaca);
				v_Nazwa_mies.Nazwa_miesiaca = rangedTxt;
				((Control)Editv_Nazwa_mies_Nazwa_miesiaca).Text = rangedTxt;
			}
		}
		// 
		// Przenosi aktualne pole edycyjne formularza do zmiennej PreviousControl 
		// oraz wywołuje obsługę przechodzenia między polami formularza.
		// 
		executionControl.PreviousControl = Editv_Nazwa_mies_Nazwa_miesiaca;
		executionControl.CurrentControl = ActiveControl;
		executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
	}
	
	private void EdittableAMParAmorLink2_ROK_Enter(System.Object sender, System.EventArgs e)
	{
		// 
		// Zapamiętanie, że ostatnim edytowanym polem było analizowane.
		// 
		// 
		// Wykrywanie zmiany pola.
		// 
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}
	
	/// <summary>
	/// Same pattern as the month field: the year is copied into tableAMParAmorLink2 only when the
	/// user edited an enabled, writable field.
	/// </summary>
	private void EdittableAMParAmorLink2_ROK_Validated(System.Object sender, System.EventArgs e)
	{
		// 
		// Przeniesienie wartości pola formularza do odpowiedniej zmiennej.
		// 
		if (executionControl.BindControls)
		{
			if (((TextEditor)EdittableAMParAmorLink2_ROK).Enabled && !((TextEditor)EdittableAMParAmorLink2_ROK).ReadOnly && ((TextEditor)EdittableAMParAmorLink2_ROK).IsUserModified)
			{
				// '' Autogenerowane przeniesienie informacji z pola do tabeli
				tableAMParAmorLink2.ROK = (long)EdittableAMParAmorLink2_ROK.Value;
			}
		}
		// 
		// Przenosi aktualne pole edycyjne formularza do zmiennej PreviousControl 
		// oraz wywołuje obsługę przechodzenia między polami formularza.
		// 
		executionControl.PreviousControl = EdittableAMParAmorLink2_ROK;
		executionControl.CurrentControl = ActiveControl;
		executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
	}
	
	private void Editv_wsppodwskupnkup_Enter(System.Object sender, System.EventArgs e)
	{
		// 
		// Zapamiętanie, że ostatnim edytowanym polem było analizowane.
		// 
		// 
		// Wykrywanie zmiany pola.
		// 
		executionControl.CurrentControl = (Control)sender;
		// Entering this field shows a fixed hint in the status line instead of clearing it.
		if (executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("SDrukuje wsp. SKUP/NKUPPDla amortyzacji bil.i pod.drukuje wsp.podwyższenia");
		}
	}
	
	private void Editv_wsppodwskupnkup_Validated(System.Object sender, System.EventArgs e)
	{
		// 
		// Przeniesienie wartości pola formularza do odpowiedniej zmiennej.
		// 
		if (executionControl.BindControls)
		{
			// Uses the form-level range_v_wsppodwskupnkup, not a range held inside a variable
			// object.
			if (Editv_wsppodwskupnkup.Enabled && !Editv_wsppodwskupnkup.ReadOnly && Editv_wsppodwskupnkup.IsUserModified)
			{
				// '' Autogenerowane przeniesienie informacji z pola do tabeli
				string rangedTxt = Common.FindRangedText(((Control)Editv_wsppodwskupnkup).Text, v_wsppodwskupnkup, range_v_wsppodwskupnkup);
				v_wsppodwskupnkup = rangedTxt;
				((Control)Editv_wsppodwskupnkup).Text = rangedTxt;
			}
		}
		// 
		// Przenosi aktualne pole edycyjne formularza do zmiennej PreviousControl 
		// oraz wywołuje obsługę przechodzenia między polami formularza.
		// 
		executionControl.PreviousControl = Editv_wsppodwskupnkup;
		executionControl.CurrentControl = ActiveControl;
		executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
	}
	
	private void Editv_MiesOd_Miesiac_Enter(System.Object sender, System.EventArgs e)
	{
		// 
		// Zapamiętanie, że ostatnim edytowanym polem było analizowane.
		// 
		// 
		// Wykrywanie zmiany pola.
		// 
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}
	
	/// <summary>
	/// The month is cast to int here. Range checking is left to PerformGUI, which runs afterwards
	/// through ExecuteFlow.
	/// </summary>
	private void Editv_MiesOd_Miesiac_Validated(System.Object sender, System.EventArgs e)
	{
		// 
		// Przeniesienie wartości pola formularza do odpowiedniej zmiennej.
		// 
		if (executionControl.BindControls)
		{
			// A decimal-to-int cast of a value outside the int range throws OverflowException.
			if (((TextEditor)Editv_MiesOd_Miesiac).Enabled && !((TextEditor)Editv_MiesOd_Miesiac).ReadOnly && ((TextEditor)Editv_MiesOd_Miesiac).IsUserModified)
			{
				// '' Autogenerowane przeniesienie informacji z pola do tabeli
				v_MiesOd.Miesiac = (int)Editv_MiesOd_Miesiac.Value;
			}
		}
		// 
		// Przenosi aktualne pole edycyjne formularza do zmiennej PreviousControl 
		// oraz wywołuje obsługę przechodzenia między polami formularza.
		// 
		executionControl.PreviousControl = Editv_MiesOd_Miesiac;
		// Setting PreviousControl before CurrentControl lets the flow logic see both the field
		// just left and the one being entered.
		executionControl.CurrentControl = ActiveControl;
		executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
	}
	
	/// <summary>
	/// Enter handler for the start year, which the period checks in PerformGUI read through
	/// v_Rok_Od.
	/// </summary>
	private void Editv_Rok_Od_Rok_Enter(System.Object sender, System.EventArgs e)
	{
		// 
		// Zapamiętanie, że ostatnim edytowanym polem było analizowane.
		// 
		// 
		// Wykrywanie zmiany pola.
		// 
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged())
		{
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}
}
}
