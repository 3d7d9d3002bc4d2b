/*
 * Runs a record-browse form: it turns buffered keystrokes into table navigation, searches, deletes
 * and custom actions, loads the table when the form opens, and mirrors model fields into edit
 * controls and back. Keys reach ProcessKeys through Browse_KeyDown or PerformGUI. ProcessKeys
 * takes one key from the Keyboard buffer, tries each handler in turn, then calls itself again
 * until the buffer is empty. BindControls pushes model values into controls after initialization
 * and from its public event overload. Each control's Validated handler writes a user-edited value
 * back to the model and then runs executionControl.ExecuteFlow. All of these share
 * executionControl's state: DisableKeys, CurrentControl, PreviousControl and the BindControls
 * flag.
 */
#pragma warning disable 109
using System;
using System.Collections;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.UI;
namespace ZenteNor.Def_PK_odpisow
{
public partial class Browse : System.Windows.Forms.Form 
{
	/// <summary>
	/// Handles at most one buffered key per call and then recurses to drain the rest. Returns true
	/// only when NextField was not taken by the active control and the selection moved to the next
	/// row. Every other exit returns false.
	/// </summary>
	public virtual bool ProcessKeys(bool sendKeyBack)
	{
		try
		{
			// Child components get the same key pass first; the null-conditional skips any that
			// are not created.
			this.ProgPlusSprnazwa_poz_slownika_ODP?.ProcessKeys(sendKeyBack);
			this.ProgPlusiNacisnij_klawisz?.ProcessKeys(sendKeyBack);
			// When keys are refused, the whole buffer is discarded so queued keys are not replayed
			// later.
			if (!this.executionControl.CanAcceptKeys(this, this.recordInitControl))
			{
				Keyboard.KeyClear();
				return false;
			}
			// Key acceptance stays disabled while this key is handled; the finally block turns it
			// back on on every exit, including the early returns and exceptions.
			this.executionControl.DisableKeys = true;
			// Peeking first lets an empty buffer end the recursion without consuming anything;
			// PoolKeyBuffer then removes the key.
			String key = Keyboard.PeekKeyBuffer();
			if(String.IsNullOrEmpty(key))
			    return false;
			// From here, a handled key is set to null so no later branch, the global handler or
			// the send-back step acts on it.
			key = Keyboard.PoolKeyBuffer() ;
			// F7, F6 and F5 are consumed whatever their custom handler does, while KeyLeft below
			// is consumed only when its handler returns true; otherwise it falls through to the
			// standard events.
			if(key == EventDefs.KeyF7)
			{
			    this.EventCustomKeyF7();
			    key = null;
			}
			if(key == EventDefs.KeyF6)
			{
			    this.EventCustomKeyF6();
			    key = null;
			}
			if(key == EventDefs.KeyF5)
			{
			    this.EventCustomKeyF5();
			    key = null;
			}
			if (key == EventDefs.KeyLeft && this.EventCustomKeyLeft_20())
			{
				key = null;
			}
			if(Keyboard.IsEventKey(key, EventDefs.EventUserAction7))
			{
			    this.EventCustomActivationUser_Action_7();
			    key = null;
			}
			if(Keyboard.IsEventKey(key, EventDefs.EventUserAction6))
			{
			    this.EventCustomActivationUser_Action_6();
			    key = null;
			}
			if(Keyboard.IsEventKey(key, EventDefs.EventUserAction5))
			{
			    this.EventCustomActivationUser_Action_5();
			    key = null;
			}
			// Like KeyLeft, UserAction14 stays unconsumed when its handler returns false.
			if (Keyboard.IsEventKey(key, EventDefs.EventUserAction14) && this.EventCustomActivationUser_Action_14_20())
			{
				key = null;
			}
			// The main program sees the key after the form's custom handlers and before the
			// standard close, navigation and edit events.
			if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(key, this))
			{
				key = null;
			}
			if(Keyboard.IsEventKey(key, EventDefs.EventClose))
			{
			    this.Terminate();
			    key = null;
			}
			// Cancel repeats the ViewRefresh steps: it reloads the database state, refreshes the
			// view and closes the form if the refresh fails.
			if(Keyboard.IsEventKey(key, EventDefs.EventCancel))
			{
			    this.InitDatabase();
			    if(!this.TableBrowse.ViewRefresh())
			       this.Terminate();
			    key = null;
			}
			if(Keyboard.IsEventKey(key, EventDefs.EventExit))
			{
			    this.Terminate();
			    key = null;
			}
			if(Keyboard.IsEventKey(key, EventDefs.EventNextRow))
			{
			    this.TableBrowse.NextRow();
			    key = null;
			}
			if(Keyboard.IsEventKey(key, EventDefs.EventNextScreen))
			{
			    this.TableBrowse.NextScreen();
			    key = null;
			}
			if(Keyboard.IsEventKey(key, EventDefs.EventEndTable))
			{
			    this.TableBrowse.LastRow();
			    key = null;
			}
			if(Keyboard.IsEventKey(key, EventDefs.EventPreviousRow))
			{
			    this.TableBrowse.PreviousRow();
			    key = null;
			}
			if(Keyboard.IsEventKey(key, EventDefs.EventPreviousScreen))
			{
			    this.TableBrowse.PreviousScreen();
			    key = null;
			}
			if(Keyboard.IsEventKey(key, EventDefs.EventBeginTable))
			{
			    this.TableBrowse.FirstRow();
			    key = null;
			}
			if(Keyboard.IsEventKey(key, EventDefs.EventLocateaRecord))
			{
			    // A successful search queues ViewRefresh and runs Runtime.ProcessKeys so the view
			    // reloads on the found record. A failed search consumes the key and changes
			    // nothing.
			    if(this.executionControl.SearchRecord())
			    {
			       Keyboard.KeyPut(EventDefs.EventViewRefresh);
			       Runtime.ProcessKeys();
			    }
			    key = null;
			}
			if(Keyboard.IsEventKey(key, EventDefs.EventLocateNext))
			{
			    if(this.executionControl.SearchNextRecord())
			    {
			       Keyboard.KeyPut(EventDefs.EventViewRefresh);
			       Runtime.ProcessKeys();
			    }
			    key = null;
			}
			if(Keyboard.IsEventKey(key, EventDefs.EventDeleteLine))
			{
			    // Deletion needs update mode and the user's confirmation, checked in that order so
			    // the question is not asked in other modes. The view is then refreshed through the
			    // queued event.
			    if (this.executionControl.IsUpdateMode && UserMessages.AskDelete())
			    {
			       this.tablePK_Odpis.Delete();
			       Keyboard.KeyPut(EventDefs.EventViewRefresh);
			       Runtime.ProcessKeys();
			    }
			    key = null;
			}
			if(Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))
			{
			    this.InitDatabase();
			    if(!this.TableBrowse.ViewRefresh())
			       this.Terminate();
			    key = null;
			}
			if(Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
			{
			   // Shift+Tab is sent only when the active control does not take the key itself, so
			   // focus moves back one field.
			   if(!Keyboard.AcceptsKey(key, this.ActiveControl))
			       Keyboard.SendShiftTabKey();
			   key = null;
			}
			if(Keyboard.IsEventKey(key, EventDefs.EventNextField))
			{
			    // When the active control does not take NextField, the browse moves down a row and
			    // the method returns at once, skipping global handling and the recursive call. The
			    // finally block still re-enables keys.
			    if(!Keyboard.AcceptsKey(key, this.ActiveControl))
			    {
			       this.TableBrowse.NextRow();
			       return true;
			    }
			    key = null;
			}
			// Keys that no branch handled go through the global handler. What it returns is sent
			// back to the system only when the caller asked for it. Browse_KeyDown passes false,
			// so keys caught there are not sent again.
			key = GlobalEventHandler.HandleGlobalEvents(key);
			if(sendKeyBack && key != null)
			{
			   Keyboard.SendKeys(key);
			}
		}
		finally
		{
			this.executionControl.DisableKeys = false;
		}
		// This recursion is reached only when a key was taken from the buffer and no early return
		// happened. Each call consumes one key, so a buffer of three keys gives three nested calls
		// plus a last one that finds it empty.
		this.ProcessKeys(sendKeyBack);
		return false;
	}

	/// <summary>
	/// The init flag chains with &amp;&amp;: if InitializeTable fails, FetchData is skipped. The
	/// result of LoadData is not checked. ExecuteFlow and BindControls run even on failure, and the
	/// form is terminated only after them.
	/// </summary>
	void InitializeForm()
	{
		bool init = true;
		this.InitDatabase();
		this.TableBrowse.LoadData();
		init = init && this.TableBrowse.InitializeTable(true);
		init = init && this.TableBrowse.FetchData();
		this.executionControl.ExecuteFlow(this, null, this.ActiveControl);
		this.BindControls();

		if(!init)
		{
		    this.Terminate();
		}
	}

	void Browse_Shown(System.Object sender, System.EventArgs e)
	{
	}

	/// <summary>
	/// Moving focus just past either of the two edit controls flushes the key buffer with send-back
	/// on. Reaching recordFinalizeControl calls this method again with index 0 and moves focus to
	/// the next control with wrap-around. Always returns true.
	/// </summary>
	public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
	{
		if(tabIndex == this.EdittableSKontLink48_NaMPK_nazwa_1.TabIndex + 1)
		{
		    this.ProcessKeys(true);
		}
		if(tabIndex == this.EdittablePK_Odpis_AmNKUPWn.TabIndex + 1)
		{
		    this.ProcessKeys(true);
		}
		if(tabIndex == this.recordFinalizeControl.TabIndex)
		{
		    this.PerformGUI(0, true, true);
		    this.SelectNextControl(this, true, true, true, true);
		}
		return true;
	}

	/// <summary>
	/// The raw key data is queued, and ProcessKeys handles it with send-back off.
	/// </summary>
	private void Browse_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
	{
		Keyboard.KeyPut(e.KeyData);
		this.ProcessKeys(false);
	}

	/// <summary>
	/// Public event-handler form of BindControls, so it can be attached to events; it adds nothing
	/// to the private overload.
	/// </summary>
	public virtual void BindControls(System.Object sender, System.EventArgs e)
	{
	    this.BindControls();
	}
	private void BindControls()
	{
		// Binding is skipped while executionControl is missing or its BindControls flag is off.
		// The Validated handlers check the same flag before writing back.
		if (this.executionControl == null || !this.executionControl.BindControls)
		{
		    return;
		}
		// In select mode each bound editor is made read-only before its value is set. Numeric
		// model fields are cast to decimal for the numeric editors.
		this.Editparent_tableAMParAmorLink17_MIES.ReadOnly = this.executionControl.IsSelectMode;
		decimal Editparent_tableAMParAmorLink17_MIES_Value = (decimal) this.parent.tableAMParAmorLink17.MIES;
		this.Editparent_tableAMParAmorLink17_MIES.SetValueIfDifferent(Editparent_tableAMParAmorLink17_MIES_Value);
		this.Editparent_v_nazwa_mies_Nazwa_miesiaca.ReadOnly = this.executionControl.IsSelectMode;
		String Editparent_v_nazwa_mies_Nazwa_miesiaca_Value = this.parent.v_nazwa_mies.Nazwa_miesiaca;
		this.Editparent_v_nazwa_mies_Nazwa_miesiaca.SetTextIfDifferent(Editparent_v_nazwa_mies_Nazwa_miesiaca_Value);
		this.Editparent_tableAMParAmorLink17_ROK.ReadOnly = this.executionControl.IsSelectMode;
		decimal Editparent_tableAMParAmorLink17_ROK_Value = (decimal) this.parent.tableAMParAmorLink17.ROK;
		this.Editparent_tableAMParAmorLink17_ROK.SetValueIfDifferent(Editparent_tableAMParAmorLink17_ROK_Value);
		this.EdittablePK_Odpis_Rok_Rok.ReadOnly = this.executionControl.IsSelectMode;
		decimal EdittablePK_Odpis_Rok_Rok_Value = (decimal) this.tablePK_Odpis.Rok.Rok;
		this.EdittablePK_Odpis_Rok_Rok.SetValueIfDifferent(EdittablePK_Odpis_Rok_Rok_Value);
		// This editor has no ReadOnly setting here and, like the other EditEmpty_Name editors, no
		// write-back in its Validated handler.
		decimal EditEmpty_Name_Value = (decimal) this.tablePK_Odpis.Mies.Miesiac;
		this.EditEmpty_Name.SetValueIfDifferent(EditEmpty_Name_Value);
		decimal EdittablePK_Odpis_Mies_Miesiac_Value;
		String EdittablePK_Odpis_Przedmiot_Value;
		String EdittablePK_Odpis_StrKonta_Strona_Ksiegowa_Value;
		String EditEmpty_Name_5_Value;
		String EditEmpty_Name_6_Value;
		String EditEmpty_Name_7_Value;
		// The row editors exist only while a row is selected; with no selection they keep whatever
		// they last showed.
		if (this.TableBrowse.SelectedRow != null)
		{
			this.TableBrowse.SelectedRow.EdittablePK_Odpis_Mies_Miesiac.ReadOnly = this.executionControl.IsSelectMode;
			EdittablePK_Odpis_Mies_Miesiac_Value = (decimal) this.tablePK_Odpis.Mies.Miesiac;
			this.TableBrowse.SelectedRow.EdittablePK_Odpis_Mies_Miesiac.SetValueIfDifferent(EdittablePK_Odpis_Mies_Miesiac_Value);
			this.TableBrowse.SelectedRow.EdittablePK_Odpis_Przedmiot.ReadOnly = this.executionControl.IsSelectMode;
			EdittablePK_Odpis_Przedmiot_Value = this.tablePK_Odpis.Przedmiot;
			this.TableBrowse.SelectedRow.EdittablePK_Odpis_Przedmiot.SetTextIfDifferent(EdittablePK_Odpis_Przedmiot_Value);
			this.TableBrowse.SelectedRow.EdittablePK_Odpis_StrKonta_Strona_Ksiegowa.ReadOnly = this.executionControl.IsSelectMode;
			EdittablePK_Odpis_StrKonta_Strona_Ksiegowa_Value = this.tablePK_Odpis.StrKonta.Strona_Ksiegowa;
			this.TableBrowse.SelectedRow.EdittablePK_Odpis_StrKonta_Strona_Ksiegowa.SetTextIfDifferent(EdittablePK_Odpis_StrKonta_Strona_Ksiegowa_Value);
			// The three row segment editors show parts of DodKlucz only when the parameter record
			// enables them. With Podmiot "Z", only the (1,3) segment is shown. With "S", the (4,7)
			// segment is shown as well. The (11,6) segment appears only when Slownik is not blank
			// after trimming. Otherwise each shows an empty string.
			EditEmpty_Name_5_Value = (Strings.StrEquals(this.tableParPKOdpisLink25.Podmiot, "Z") || Strings.StrEquals(this.tableParPKOdpisLink25.Podmiot, "S") ? Strings.SSubstring(this.tablePK_Odpis.DodKlucz, 1, 3) : "");
			this.TableBrowse.SelectedRow.EditEmpty_Name_5.SetTextIfDifferent(EditEmpty_Name_5_Value);
			EditEmpty_Name_6_Value = (Strings.StrEquals(this.tableParPKOdpisLink25.Podmiot, "S") ? Strings.SSubstring(this.tablePK_Odpis.DodKlucz, 4, 7) : "");
			this.TableBrowse.SelectedRow.EditEmpty_Name_6.SetTextIfDifferent(EditEmpty_Name_6_Value);
			EditEmpty_Name_7_Value = (!Strings.StrEquals(Strings.STrim(this.tableParPKOdpisLink25.Slownik), "") ? Strings.SSubstring(this.tablePK_Odpis.DodKlucz, 11, 6) : "");
			this.TableBrowse.SelectedRow.EditEmpty_Name_7.SetTextIfDifferent(EditEmpty_Name_7_Value);
		}
		this.Editve_przedmiot.ReadOnly = this.executionControl.IsSelectMode;
		String Editve_przedmiot_Value = this.ve_przedmiot;
		this.Editve_przedmiot.SetTextIfDifferent(Editve_przedmiot_Value);
		this.Editve_str_konta.ReadOnly = this.executionControl.IsSelectMode;
		String Editve_str_konta_Value = this.ve_str_konta;
		this.Editve_str_konta.SetTextIfDifferent(Editve_str_konta_Value);
		// The header segment editors below always show the same (1,3), (4,7) and (11,6) DodKlucz
		// slices, with no check of the parameter record.
		String EditEmpty_Name_1_Value = Strings.SSubstring(this.tablePK_Odpis.DodKlucz, 1, 3);
		this.EditEmpty_Name_1.SetTextIfDifferent(EditEmpty_Name_1_Value);
		this.Editve_zaklad.ReadOnly = this.executionControl.IsSelectMode;
		String Editve_zaklad_Value = this.ve_zaklad;
		this.Editve_zaklad.SetTextIfDifferent(Editve_zaklad_Value);
		String EditEmpty_Name_2_Value = Strings.SSubstring(this.tablePK_Odpis.DodKlucz, 4, 7);
		this.EditEmpty_Name_2.SetTextIfDifferent(EditEmpty_Name_2_Value);
		this.Editve_stan_koszt.ReadOnly = this.executionControl.IsSelectMode;
		String Editve_stan_koszt_Value = this.ve_stan_koszt;
		this.Editve_stan_koszt.SetTextIfDifferent(Editve_stan_koszt_Value);
		this.Editve_slownik.ReadOnly = this.executionControl.IsSelectMode;
		String Editve_slownik_Value = this.ve_slownik;
		this.Editve_slownik.SetTextIfDifferent(Editve_slownik_Value);
		String EditEmpty_Name_3_Value = Strings.SSubstring(this.tablePK_Odpis.DodKlucz, 11, 6);
		this.EditEmpty_Name_3.SetTextIfDifferent(EditEmpty_Name_3_Value);
		this.Editve_symbol_nazwa.ReadOnly = this.executionControl.IsSelectMode;
		String Editve_symbol_nazwa_Value = this.ve_symbol_nazwa;
		this.Editve_symbol_nazwa.SetTextIfDifferent(Editve_symbol_nazwa_Value);
		// Strona_Ksiegowa picks the value shown: "W" gives AmPodWn, "M" gives AmBilMa, and any
		// other value, including an empty one, gives a fixed run of Z characters.
		String EditEmpty_Name_4_Value = (Strings.StrEquals(this.tablePK_Odpis.StrKonta.Strona_Ksiegowa, "W") ? this.tablePK_Odpis.AmPodWn : Strings.StrEquals(this.tablePK_Odpis.StrKonta.Strona_Ksiegowa, "M") ? this.tablePK_Odpis.AmBilMa : "ZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZ");
		this.EditEmpty_Name_4.SetTextIfDifferent(EditEmpty_Name_4_Value);
		this.EdittableSKontLink48_NaMPK_nazwa_1.ReadOnly = this.executionControl.IsSelectMode;
		String EdittableSKontLink48_NaMPK_nazwa_1_Value = this.tableSKontLink48.NaMPK.nazwa_1;
		this.EdittableSKontLink48_NaMPK_nazwa_1.SetTextIfDifferent(EdittableSKontLink48_NaMPK_nazwa_1_Value);
		// The NKUP label, the AmNKUPWn editor, the second account-name editor and its label follow
		// one rule: they look active or are visible only when Strona_Ksiegowa is "W". The editors
		// themselves still get their values in every case.
		this.LabelOdpis_NKUP.Visible = Strings.StrEquals(this.tablePK_Odpis.StrKonta.Strona_Ksiegowa, "W");
		this.EdittablePK_Odpis_AmNKUPWn.EnabledLook = Strings.StrEquals(this.tablePK_Odpis.StrKonta.Strona_Ksiegowa, "W");
		this.EdittablePK_Odpis_AmNKUPWn.ReadOnly = this.executionControl.IsSelectMode;
		String EdittablePK_Odpis_AmNKUPWn_Value = this.tablePK_Odpis.AmNKUPWn;
		this.EdittablePK_Odpis_AmNKUPWn.SetTextIfDifferent(EdittablePK_Odpis_AmNKUPWn_Value);
		this.EdittableSKontLink56_NaMPK_nazwa_1.EnabledLook = Strings.StrEquals(this.tablePK_Odpis.StrKonta.Strona_Ksiegowa, "W");
		this.EdittableSKontLink56_NaMPK_nazwa_1.ReadOnly = this.executionControl.IsSelectMode;
		String EdittableSKontLink56_NaMPK_nazwa_1_Value = this.tableSKontLink56.NaMPK.nazwa_1;
		this.EdittableSKontLink56_NaMPK_nazwa_1.SetTextIfDifferent(EdittableSKontLink56_NaMPK_nazwa_1_Value);
		this.LabelNazwa_konta_1.Visible = Strings.StrEquals(this.tablePK_Odpis.StrKonta.Strona_Ksiegowa, "W");
		// The Parametry button is shown only when the parent form's P_Range flag is set.
		this.Button_Parametry.Visible = this.parent.P_Range;
		// Called after every value is in place, so the runtime's active-control handling sees the
		// bound state.
		Runtime.UpdateActiveControl(this);
	}

	/// <summary>
	/// Every Enter handler below works the same way: it records the entered control as current and
	/// clears the status message only when the execution control reports that focus moved to a
	/// different control.
	/// </summary>
	private void Editparent_tableAMParAmorLink17_MIES_Enter(System.Object sender, System.EventArgs e)
	{
		this.executionControl.CurrentControl = (Control)sender;
		if(this.executionControl.HasControlChanged())
		   FormStack.Stack.MainHandlers.SetStatusMessage("");
	}

	/// <summary>
	/// Every Validated handler below uses one order. It writes back only if binding is on and the
	/// editor is enabled, not read-only and changed by the user. Then it records this editor as
	/// previous and the now-focused control as current, and runs the flow. Writing back first lets
	/// the flow see the new value.
	/// </summary>
	private void Editparent_tableAMParAmorLink17_MIES_Validated(System.Object sender, System.EventArgs e)
	{
		if (this.executionControl.BindControls && this.Editparent_tableAMParAmorLink17_MIES.Enabled
		    && !this.Editparent_tableAMParAmorLink17_MIES.ReadOnly
		    && this.Editparent_tableAMParAmorLink17_MIES.IsUserModified)
		{
		    // The editor's decimal value is truncated to the long model field.
		    this.parent.tableAMParAmorLink17.MIES = (long) this.Editparent_tableAMParAmorLink17_MIES.Value;
		}
		this.executionControl.PreviousControl = this.Editparent_tableAMParAmorLink17_MIES;
		this.executionControl.CurrentControl = this.ActiveControl;
		this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}

	private void Editparent_v_nazwa_mies_Nazwa_miesiaca_Enter(System.Object sender, System.EventArgs e)
	{
		this.executionControl.CurrentControl = (Control)sender;
		if(this.executionControl.HasControlChanged())
		   FormStack.Stack.MainHandlers.SetStatusMessage("");
	}

	private void Editparent_v_nazwa_mies_Nazwa_miesiaca_Validated(System.Object sender, System.EventArgs e)
	{
		if (this.executionControl.BindControls && this.Editparent_v_nazwa_mies_Nazwa_miesiaca.Enabled
		    && !this.Editparent_v_nazwa_mies_Nazwa_miesiaca.ReadOnly
		    && this.Editparent_v_nazwa_mies_Nazwa_miesiaca.IsUserModified)
		{
			// The typed text is resolved against the field's range through Common.FindRangedText,
			// which also receives the current model value. The result is stored in the model and
			// written back into the editor, so both hold the same resolved text.
			String s = Common.FindRangedText(this.Editparent_v_nazwa_mies_Nazwa_miesiaca.Text, this.parent.v_nazwa_mies.Nazwa_miesiaca, this.parent.v_nazwa_mies.range_Nazwa_miesiaca);
			this.parent.v_nazwa_mies.Nazwa_miesiaca = s;
			this.Editparent_v_nazwa_mies_Nazwa_miesiaca.Text = s;
		}
		this.executionControl.PreviousControl = this.Editparent_v_nazwa_mies_Nazwa_miesiaca;
		this.executionControl.CurrentControl = this.ActiveControl;
		this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}

	private void Editparent_tableAMParAmorLink17_ROK_Enter(System.Object sender, System.EventArgs e)
	{
		this.executionControl.CurrentControl = (Control)sender;
		if(this.executionControl.HasControlChanged())
		   FormStack.Stack.MainHandlers.SetStatusMessage("");
	}

	private void Editparent_tableAMParAmorLink17_ROK_Validated(System.Object sender, System.EventArgs e)
	{
		if (this.executionControl.BindControls && this.Editparent_tableAMParAmorLink17_ROK.Enabled
		    && !this.Editparent_tableAMParAmorLink17_ROK.ReadOnly
		    && this.Editparent_tableAMParAmorLink17_ROK.IsUserModified)
		{
		    // Same as the month field: the decimal value is cast to the long year field.
		    this.parent.tableAMParAmorLink17.ROK = (long) this.Editparent_tableAMParAmorLink17_ROK.Value;
		}
		this.executionControl.PreviousControl = this.Editparent_tableAMParAmorLink17_ROK;
		this.executionControl.CurrentControl = this.ActiveControl;
		this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}

	private void EdittablePK_Odpis_Rok_Rok_Enter(System.Object sender, System.EventArgs e)
	{
		this.executionControl.CurrentControl = (Control)sender;
		if(this.executionControl.HasControlChanged())
		   FormStack.Stack.MainHandlers.SetStatusMessage("");
	}

	private void EdittablePK_Odpis_Rok_Rok_Validated(System.Object sender, System.EventArgs e)
	{
		if (this.executionControl.BindControls && this.EdittablePK_Odpis_Rok_Rok.Enabled
		    && !this.EdittablePK_Odpis_Rok_Rok.ReadOnly
		    && this.EdittablePK_Odpis_Rok_Rok.IsUserModified)
		{
		    // This model year is an int, so the decimal value is cast to int rather than long.
		    this.tablePK_Odpis.Rok.Rok = (int) this.EdittablePK_Odpis_Rok_Rok.Value;
		}
		this.executionControl.PreviousControl = this.EdittablePK_Odpis_Rok_Rok;
		this.executionControl.CurrentControl = this.ActiveControl;
		this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}

	private void EditEmpty_Name_Enter(System.Object sender, System.EventArgs e)
	{
		this.executionControl.CurrentControl = (Control)sender;
		if(this.executionControl.HasControlChanged())
		   FormStack.Stack.MainHandlers.SetStatusMessage("");
	}

	/// <summary>
	/// This editor and the other EditEmpty_Name editors are display-only here: Validated only moves
	/// the previous/current control and runs the flow.
	/// </summary>
	private void EditEmpty_Name_Validated(System.Object sender, System.EventArgs e)
	{
		this.executionControl.PreviousControl = this.EditEmpty_Name;
		this.executionControl.CurrentControl = this.ActiveControl;
		this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}

	private void Editve_przedmiot_Enter(System.Object sender, System.EventArgs e)
	{
		this.executionControl.CurrentControl = (Control)sender;
		if(this.executionControl.HasControlChanged())
		   FormStack.Stack.MainHandlers.SetStatusMessage("");
	}

	/// <summary>
	/// The ve_* editors write back to the form's own string fields, which BindControls later reads.
	/// </summary>
	private void Editve_przedmiot_Validated(System.Object sender, System.EventArgs e)
	{
		if (this.executionControl.BindControls && this.Editve_przedmiot.Enabled
		    && !this.Editve_przedmiot.ReadOnly
		    && this.Editve_przedmiot.IsUserModified)
		{
		    this.ve_przedmiot = this.Editve_przedmiot.Text;
		}
		this.executionControl.PreviousControl = this.Editve_przedmiot;
		this.executionControl.CurrentControl = this.ActiveControl;
		this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}

	private void Editve_str_konta_Enter(System.Object sender, System.EventArgs e)
	{
		this.executionControl.CurrentControl = (Control)sender;
		if(this.executionControl.HasControlChanged())
		   FormStack.Stack.MainHandlers.SetStatusMessage("");
	}

	private void Editve_str_konta_Validated(System.Object sender, System.EventArgs e)
	{
		if (this.executionControl.BindControls && this.Editve_str_konta.Enabled
		    && !this.Editve_str_konta.ReadOnly
		    && this.Editve_str_konta.IsUserModified)
		{
		    this.ve_str_konta = this.Editve_str_konta.Text;
		}
		this.executionControl.PreviousControl = this.Editve_str_konta;
		this.executionControl.CurrentControl = this.ActiveControl;
		this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}

	private void EditEmpty_Name_1_Enter(System.Object sender, System.EventArgs e)
	{
		this.executionControl.CurrentControl = (Control)sender;
		if(this.executionControl.HasControlChanged())
		   FormStack.Stack.MainHandlers.SetStatusMessage("");
	}

	private void EditEmpty_Name_1_Validated(System.Object sender, System.EventArgs e)
	{
		this.executionControl.PreviousControl = this.EditEmpty_Name_1;
		this.executionControl.CurrentControl = this.ActiveControl;
		this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}

	private void Editve_zaklad_Enter(System.Object sender, System.EventArgs e)
	{
		this.executionControl.CurrentControl = (Control)sender;
		if(this.executionControl.HasControlChanged())
		   FormStack.Stack.MainHandlers.SetStatusMessage("");
	}

	private void Editve_zaklad_Validated(System.Object sender, System.EventArgs e)
	{
		if (this.executionControl.BindControls && this.Editve_zaklad.Enabled
		    && !this.Editve_zaklad.ReadOnly
		    && this.Editve_zaklad.IsUserModified)
		{
		    this.ve_zaklad = this.Editve_zaklad.Text;
		}
		this.executionControl.PreviousControl = this.Editve_zaklad;
		this.executionControl.CurrentControl = this.ActiveControl;
		this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}

	private void EditEmpty_Name_2_Enter(System.Object sender, System.EventArgs e)
	{
		this.executionControl.CurrentControl = (Control)sender;
		if(this.executionControl.HasControlChanged())
		   FormStack.Stack.MainHandlers.SetStatusMessage("");
	}

	private void EditEmpty_Name_2_Validated(System.Object sender, System.EventArgs e)
	{
		this.executionControl.PreviousControl = this.EditEmpty_Name_2;
		this.executionControl.CurrentControl = this.ActiveControl;
		this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}

	private void Editve_stan_koszt_Enter(System.Object sender, System.EventArgs e)
	{
		this.executionControl.CurrentControl = (Control)sender;
		if(this.executionControl.HasControlChanged())
		   FormStack.Stack.MainHandlers.SetStatusMessage("");
	}

	private void Editve_stan_koszt_Validated(System.Object sender, System.EventArgs e)
	{
		if (this.executionControl.BindControls && this.Editve_stan_koszt.Enabled
		    && !this.Editve_stan_koszt.ReadOnly
		    && this.Editve_stan_koszt.IsUserModified)
		{
		    this.ve_stan_koszt = this.Editve_stan_koszt.Text;
		}
		this.executionControl.PreviousControl = this.Editve_stan_koszt;
		this.executionControl.CurrentControl = this.ActiveControl;
		this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}

	private void Editve_slownik_Enter(System.Object sender, System.EventArgs e)
	{
		this.executionControl.CurrentControl = (Control)sender;
		if(this.executionControl.HasControlChanged())
		   FormStack.Stack.MainHandlers.SetStatusMessage("");
	}

	private void Editve_slownik_Validated(System.Object sender, System.EventArgs e)
	{
		if (this.executionControl.BindControls && this.Editve_slownik.Enabled
		    && !this.Editve_slownik.ReadOnly
		    && this.Editve_slownik.IsUserModified)
		{
		    this.ve_slownik = this.Editve_slownik.Text;
		}
		this.executionControl.PreviousControl = this.Editve_slownik;
		this.executionControl.CurrentControl = this.ActiveControl;
		this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}

	private void EditEmpty_Name_3_Enter(System.Object sender, System.EventArgs e)
	{
		this.executionControl.CurrentControl = (Control)sender;
		if(this.executionControl.HasControlChanged())
		   FormStack.Stack.MainHandlers.SetStatusMessage("");
	}

	private void EditEmpty_Name_3_Validated(System.Object sender, System.EventArgs e)
	{
		this.executionControl.PreviousControl = this.EditEmpty_Name_3;
		this.executionControl.CurrentControl = this.ActiveControl;
		this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}

	private void Editve_symbol_nazwa_Enter(System.Object sender, System.EventArgs e)
	{
		this.executionControl.CurrentControl = (Control)sender;
		if(this.executionControl.HasControlChanged())
		   FormStack.Stack.MainHandlers.SetStatusMessage("");
	}

	private void Editve_symbol_nazwa_Validated(System.Object sender, System.EventArgs e)
	{
		if (this.executionControl.BindControls && this.Editve_symbol_nazwa.Enabled
		    && !this.Editve_symbol_nazwa.ReadOnly
		    && this.Editve_symbol_nazwa.IsUserModified)
		{
		    this.ve_symbol_nazwa = this.Editve_symbol_nazwa.Text;
		}
		this.executionControl.PreviousControl = this.Editve_symbol_nazwa;
		this.executionControl.CurrentControl = this.ActiveControl;
		this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}

	private void EditEmpty_Name_4_Enter(System.Object sender, System.EventArgs e)
	{
		this.executionControl.CurrentControl = (Control)sender;
		if(this.executionControl.HasControlChanged())
		   FormStack.Stack.MainHandlers.SetStatusMessage("");
	}

	private void EditEmpty_Name_4_Validated(System.Object sender, System.EventArgs e)
	{
		this.executionControl.PreviousControl = this.EditEmpty_Name_4;
		this.executionControl.CurrentControl = this.ActiveControl;
		this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}

	private void EdittableSKontLink48_NaMPK_nazwa_1_Enter(System.Object sender, System.EventArgs e)
	{
		this.executionControl.CurrentControl = (Control)sender;
		if(this.executionControl.HasControlChanged())
		   FormStack.Stack.MainHandlers.SetStatusMessage("");
	}

	/// <summary>
	/// The edited name goes into the linked tableSKontLink48 record. Leaving this editor also
	/// affects PerformGUI, whose tab index just past it triggers key processing.
	/// </summary>
	private void EdittableSKontLink48_NaMPK_nazwa_1_Validated(System.Object sender, System.EventArgs e)
	{
		if (this.executionControl.BindControls && this.EdittableSKontLink48_NaMPK_nazwa_1.Enabled
		    && !this.EdittableSKontLink48_NaMPK_nazwa_1.ReadOnly
		    && this.EdittableSKontLink48_NaMPK_nazwa_1.IsUserModified)
		{
		    this.tableSKontLink48.NaMPK.nazwa_1 = this.EdittableSKontLink48_NaMPK_nazwa_1.Text;
		}
		this.executionControl.PreviousControl = this.EdittableSKontLink48_NaMPK_nazwa_1;
		this.executionControl.CurrentControl = this.ActiveControl;
		this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}
}
}
