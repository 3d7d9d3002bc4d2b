/*
 * Handles keyboard input, field binding and per-field focus events for a browse form over sheet
 * lines in tableDalrafenInw, with header and total values from parent and several linked tables.
 * Browse_KeyDown puts each key press into the shared Keyboard buffer, and ProcessKeys drains that
 * buffer one key per call. Each key is offered in turn to form-specific handlers, the Main_Program
 * handler, built-in table events and finally GlobalEventHandler. BindControls copies values into
 * the edit controls, and each control's Validated handler copies a user-modified value back and
 * then runs executionControl.ExecuteFlow. InitializeForm loads and fetches the table before the
 * first flow run and binding, and PerformGUI moves to the next row when tabbing reaches
 * recordFinalizeControl.
 */
#region Using directives

using System;
using System.Collections;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using ZenteNor.Main_Program;
using System.Collections.Generic;


#endregion Using directives

namespace ZenteNor.PlusAktualizacja_arkuszy_MENU
{
	public partial class Browse : Form
	{
		#region overwritten Events
		/// <summary>
		/// Handles one buffered key per call, then calls itself to take the next one. The chain
		/// stops when the buffer is empty, when the form can't accept keys, or when EventNextField
		/// moves to the next row. Each recursion level returns false, and the result of the nested
		/// call is ignored.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try
			{
				// The ProgPlusiKomunikat_Plus_zabezp_ form, when present, gets its own pass at the
				// shared key buffer before this form reads a key.
				if (ProgPlusiKomunikat_Plus_zabezp_ != null)
				{
					ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
				};

				// The buffer is cleared here, so keys that arrive while the form can't accept them
				// are dropped rather than handled later.
				if (!executionControl.CanAcceptKeys(this, recordInitControl)) { Keyboard.KeyClear(); return false; }

				// Stays true while a key is dispatched. The finally block resets it on every exit
				// from the try, including the early returns.
				executionControl.DisableKeys = true;
				string key = Keyboard.PeekKeyBuffer();
				if (String.IsNullOrEmpty(key)) { return false; } // no keys
				// The buffer is peeked first so an empty buffer returns without removing anything.
				// Only then is the key taken out.
				key = Keyboard.PoolKeyBuffer();
				
				// Setting key to null marks it as consumed. Later checks test the null key, and
				// the send-back at the end needs key != null.
				if (key == EventDefs.KeyTab ) { EventCustomKeyTab(); key = null; };
				if (key == EventDefs.KeyF9 ) { EventCustomKeyF9(); key = null; };
				if (key == EventDefs.KeyF7) { EventCustomKeyF7(); key = null; };
				// F5 counts as consumed only when EventCustomKeyF5_22 returns true. Otherwise it
				// continues to the Main_Program and global handlers.
				if (key == EventDefs.KeyF5 && EventCustomKeyF5_22()) { key = null; }; 
				if (Keyboard.IsEventKey(key, EventDefs.EventUserAction11)) { EventCustomActivationUser_Action_11(); key = null; };
				if (Keyboard.IsEventKey(key, EventDefs.EventUserAction9)) { EventCustomActivationUser_Action_9(); key = null; };
				if (Keyboard.IsEventKey(key, EventDefs.EventUserAction7)) { EventCustomActivationUser_Action_7(); key = null; };
				// Same as F5: user action 5 stays live for the handlers below unless
				// EventCustomActivationUser_Action_5_22 reports that it handled the key.
				if (Keyboard.IsEventKey(key, EventDefs.EventUserAction5) && EventCustomActivationUser_Action_5_22()) { key = null; };
				// The program-wide handler sees the key after all form-specific keys and before
				// the built-in table events below.
				if (Main_Program.Main_Program.This.ProcessKeys(key, this)) { key = null; };
				
				if (Keyboard.IsEventKey(key, EventDefs.EventClose)) { Terminate(); key = null; };
				// Cancel reloads the database and refreshes the view in the same way as
				// EventViewRefresh. The form terminates if the refresh fails.
				if (Keyboard.IsEventKey(key, EventDefs.EventCancel)) { InitDatabase(); if( ! TableBrowse.ViewRefresh() ) Terminate(); key = null; };
				if (Keyboard.IsEventKey(key, EventDefs.EventExit)) { Terminate(); key = null; };
				if (Keyboard.IsEventKey(key, EventDefs.EventNextRow)) { TableBrowse.NextRow(); key = null; };
				if (Keyboard.IsEventKey(key, EventDefs.EventNextScreen)) { TableBrowse.NextScreen(); key = null; };
				if (Keyboard.IsEventKey(key, EventDefs.EventEndTable)) { TableBrowse.LastRow(); key = null; };
				if (Keyboard.IsEventKey(key, EventDefs.EventPreviousRow)) { TableBrowse.PreviousRow(); key = null; };
				if (Keyboard.IsEventKey(key, EventDefs.EventPreviousScreen)) { TableBrowse.PreviousScreen(); key = null; };
				if (Keyboard.IsEventKey(key, EventDefs.EventBeginTable)) { TableBrowse.FirstRow(); key = null; };
				// After a successful search, a ViewRefresh event is queued and Runtime.ProcessKeys
				// is run at once so the view shows the found record. A failed search only consumes
				// the key.
				if (Keyboard.IsEventKey(key, EventDefs.EventLocateaRecord)) { if (executionControl.SearchRecord()) { Keyboard.KeyPut(EventDefs.EventViewRefresh); Runtime.ProcessKeys(); } key = null; };
				if (Keyboard.IsEventKey(key, EventDefs.EventLocateNext)) { if (executionControl.SearchNextRecord()) { Keyboard.KeyPut(EventDefs.EventViewRefresh); Runtime.ProcessKeys(); } key = null; };
				// A row is deleted only in update mode and after the user confirms. The view is
				// then refreshed through the same queued ViewRefresh path used by the searches.
				if (Keyboard.IsEventKey(key, EventDefs.EventDeleteLine)) { if (executionControl.IsUpdateMode && UserMessages.AskDelete()) { tableDalrafenInw.Delete(); Keyboard.KeyPut(EventDefs.EventViewRefresh); Runtime.ProcessKeys(); } key = null; };
				if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh)) { InitDatabase(); if( ! TableBrowse.ViewRefresh() ) Terminate(); key = null; };
				if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
				{
					// If the focused control takes the key itself, nothing is done here. Otherwise
					// Shift+Tab is sent to move focus back.
					if (Keyboard.AcceptsKey(key, this.ActiveControl)) { ; } else { Keyboard.SendShiftTabKey(); }
					key = null;
				};
				if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
				{
					// When the focused control doesn't take the key, the browse moves to the next
					// row and returns true at once. This skips GlobalEventHandler, the send-back
					// and the recursive drain; the finally block still runs.
					if (Keyboard.AcceptsKey(key, this.ActiveControl)) { ; } else {TableBrowse.NextRow(); return true; }
					key = null;
				};
				// Whatever GlobalEventHandler returns becomes the leftover key. Only a non-null
				// leftover is sent back below.
				key = GlobalEventHandler.HandleGlobalEvents(key);
				// Browse_KeyDown passes false, so a key pressed on this form and left unhandled is
				// dropped here rather than re-sent.
				if (sendKeyBack && key != null) Keyboard.SendKeys(key);
			}
			finally
			{
				// Runs on every exit path, so DisableKeys is never left true after a key.
				executionControl.DisableKeys = false;
			}
			// Recursion drains the rest of the buffer. Each queued key adds one stack level, so a
			// buffer holding three keys nests three more calls before the empty-buffer return.
			ProcessKeys(sendKeyBack);
			return false;
		}
		#endregion
		/// <summary>
		/// Opens the form's data. The &amp;&amp; chain means the first failing fetch step skips the
		/// later ones. For example, if InitializeTable returns false, FetchData is never called.
		/// </summary>
		private void InitializeForm()
		{
			bool noErrorInFetch = true;
			InitDatabase();
			TableBrowse.LoadData();
			// The LoadData result isn't checked, so only InitializeTable and FetchData can mark
			// the fetch as failed.
			noErrorInFetch = noErrorInFetch && TableBrowse.InitializeTable(true);
			noErrorInFetch = noErrorInFetch && TableBrowse.FetchData(); 
			// The first flow run and the binding still happen on a failed fetch. Terminate is
			// called only after them.
			executionControl.ExecuteFlow(this,null,this.ActiveControl);
			BindControls();
			if (!noErrorInFetch) { Terminate(); }
		}
		private void Browse_Shown(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Always returns true. Its only action is wrapping to the next row once focus reaches the
		/// row-final control.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			// Reaching recordFinalizeControl means the tab has passed the last field of the
			// current row.
			if (tabIndex == recordFinalizeControl.TabIndex)
			{
				recordInitControl.Visible = true;
				executionControl.CurrentControl = recordInitControl;
				this.SelectNextControl(this,true,true,true,true);
				// Loads the row after CurrentDataRow, for example row 4 when CurrentDataRow is 3.
				// The form terminates if that row can't be loaded.
				if (! RowLoadData(executionControl.CurrentDataRow + 1)) Terminate();
			}
			return true;
		}	
		/// <summary>
		/// Routes WinForms key presses through the same buffered path as keys queued by the
		/// runtime.
		/// </summary>
		private void Browse_KeyDown(object sender, KeyEventArgs e)
		{
			Keyboard.KeyPut(e.KeyData);
			this.ProcessKeys(false);
		}

		/// <summary>
		/// Event-handler form of BindControls, for attaching binding to control or runtime events.
		/// </summary>
		public virtual void BindControls(object sender, System.EventArgs e)
		{
			BindControls();
		}

		/// <summary>
		/// Copies current values into every bound edit control. Record-independent fields come
		/// first, then the selected row's fields, then totals and lookup names, and finally the
		/// active control is refreshed.
		/// </summary>
		private void BindControls()
		{
			// With no executionControl, or with binding switched off, the controls keep whatever
			// they show.
			if (executionControl == null || executionControl.BindControls == false) { return; }

			// Every edit control is made read-only in select mode and editable otherwise. The
			// Validated handlers skip read-only controls, so in select mode nothing is written
			// back.
			Editparent_v_mies_Miesiac.ReadOnly = executionControl.IsSelectMode;
			// Numeric fields are widened to decimal for the numeric editors. The Validated
			// handlers cast them back with (int), which truncates toward zero, so 12.7 is stored
			// as 12 and out-of-range values throw OverflowException.
			decimal edit114UnEdited = (decimal) parent.v_mies.Miesiac;
			Editparent_v_mies_Miesiac.SetValueIfDifferent(edit114UnEdited);

			Editparent_v_nazwa_mies_Nazwa_miesiaca.ReadOnly = executionControl.IsSelectMode;
			String edit116UnEdited = parent.v_nazwa_mies.Nazwa_miesiaca;
			Editparent_v_nazwa_mies_Nazwa_miesiaca.SetTextIfDifferent(edit116UnEdited);

			Editparent_v_rok_Rok.ReadOnly = executionControl.IsSelectMode;
			decimal edit119UnEdited = (decimal) parent.v_rok.Rok;
			Editparent_v_rok_Rok.SetValueIfDifferent(edit119UnEdited);

			Editparent_v_PoleSpis_SySlownik.ReadOnly = executionControl.IsSelectMode;
			String edit124UnEdited = parent.v_PoleSpis.SySlownik;
			Editparent_v_PoleSpis_SySlownik.SetTextIfDifferent(edit124UnEdited);

			EdittableNagInwLink40_NaPoSpis_Nazwa.ReadOnly = executionControl.IsSelectMode;
			String edit139UnEdited = tableNagInwLink40.NaPoSpis.Nazwa;
			EdittableNagInwLink40_NaPoSpis_Nazwa.SetTextIfDifferent(edit139UnEdited);

			EdittableNagInwLink40_DzSpisu.ReadOnly = executionControl.IsSelectMode;
			DateTime edit142UnEdited = tableNagInwLink40.DzSpisu;
			EdittableNagInwLink40_DzSpisu.SetValueIfDifferent(edit142UnEdited);

			// Sheet-line fields are bound only when the browse has a selected row. The totals,
			// item name and account fields below are bound either way from the current tableDalrafenInw
			// record.
			if (this.TableBrowse.SelectedRow != null)
			{
				this.TableBrowse.SelectedRow.EdittableDalrafenInw_NrDalrafen.ReadOnly = executionControl.IsSelectMode;
				decimal edit233UnEdited = (decimal) tableDalrafenInw.NrDalrafen;
				this.TableBrowse.SelectedRow.EdittableDalrafenInw_NrDalrafen.SetValueIfDifferent(edit233UnEdited);

				this.TableBrowse.SelectedRow.EdittableDalrafenInw_LpDalrafen.ReadOnly = executionControl.IsSelectMode;
				decimal edit234UnEdited = (decimal) tableDalrafenInw.LpDalrafen;
				this.TableBrowse.SelectedRow.EdittableDalrafenInw_LpDalrafen.SetValueIfDifferent(edit234UnEdited);

				this.TableBrowse.SelectedRow.EdittableDalrafenInw_KRST_KRST.ReadOnly = executionControl.IsSelectMode;
				// KRST.KRST, like the NrInw and WarRoznica sub-fields, reads a field of a linked
				// record held by the current tableDalrafenInw line.
				decimal edit235UnEdited = (decimal) tableDalrafenInw.KRST.KRST;
				this.TableBrowse.SelectedRow.EdittableDalrafenInw_KRST_KRST.SetValueIfDifferent(edit235UnEdited);

				this.TableBrowse.SelectedRow.EdittableDalrafenInw_NrInw_S_Indeks.ReadOnly = executionControl.IsSelectMode;
				String edit236UnEdited = tableDalrafenInw.NrInw.S_Indeks;
				this.TableBrowse.SelectedRow.EdittableDalrafenInw_NrInw_S_Indeks.SetTextIfDifferent(edit236UnEdited);

				this.TableBrowse.SelectedRow.EdittableDalrafenInw_IloKs.ReadOnly = executionControl.IsSelectMode;
				decimal edit243UnEdited = (decimal) tableDalrafenInw.IloKs;
				this.TableBrowse.SelectedRow.EdittableDalrafenInw_IloKs.SetValueIfDifferent(edit243UnEdited);

				this.TableBrowse.SelectedRow.Editv_IloSpis.ReadOnly = executionControl.IsSelectMode;
				// The counted quantity comes from v_IloSpis, not from a tableDalrafenInw column.
				decimal edit244UnEdited = (decimal) v_IloSpis;
				this.TableBrowse.SelectedRow.Editv_IloSpis.SetValueIfDifferent(edit244UnEdited);

				this.TableBrowse.SelectedRow.EdittableDalrafenInw_IloRoznica.ReadOnly = executionControl.IsSelectMode;
				decimal edit246UnEdited = (decimal) tableDalrafenInw.IloRoznica;
				this.TableBrowse.SelectedRow.EdittableDalrafenInw_IloRoznica.SetValueIfDifferent(edit246UnEdited);

				this.TableBrowse.SelectedRow.EdittableDalrafenInw_WarRoznica_S_Kwota.ReadOnly = executionControl.IsSelectMode;
				// S_Kwota is assigned without a cast. Its Validated handler also stores the editor
				// value directly, so amounts keep their fraction.
				decimal edit256UnEdited = tableDalrafenInw.WarRoznica.S_Kwota;
				this.TableBrowse.SelectedRow.EdittableDalrafenInw_WarRoznica_S_Kwota.SetValueIfDifferent(edit256UnEdited);
			}


			// These totals are edited like any other field. Their Validated handlers write back to
			// parent with an (int) cast, so fractions are dropped.
			Editparent_v_Suma_PozDalrafen.ReadOnly = executionControl.IsSelectMode;
			decimal edit276UnEdited = (decimal) parent.v_Suma_PozDalrafen;
			Editparent_v_Suma_PozDalrafen.SetValueIfDifferent(edit276UnEdited);

			Editparent_v_Suma_StanKs.ReadOnly = executionControl.IsSelectMode;
			decimal edit280UnEdited = (decimal) parent.v_Suma_StanKs;
			Editparent_v_Suma_StanKs.SetValueIfDifferent(edit280UnEdited);

			Editparent_v_Suma_StanSp.ReadOnly = executionControl.IsSelectMode;
			decimal edit284UnEdited = (decimal) parent.v_Suma_StanSp;
			Editparent_v_Suma_StanSp.SetValueIfDifferent(edit284UnEdited);

			Editparent_v_Suma_Roznice.ReadOnly = executionControl.IsSelectMode;
			decimal edit288UnEdited = (decimal) parent.v_Suma_Roznice;
			Editparent_v_Suma_Roznice.SetValueIfDifferent(edit288UnEdited);

			Editparent_v_Suma_WartRoznicy_S_Kwota.ReadOnly = executionControl.IsSelectMode;
			decimal edit292UnEdited = parent.v_Suma_WartRoznicy.S_Kwota;
			Editparent_v_Suma_WartRoznicy_S_Kwota.SetValueIfDifferent(edit292UnEdited);

			EdittableDalrafenInw_Nazwa_NZ_asortymentu.ReadOnly = executionControl.IsSelectMode;
			String edit305UnEdited = tableDalrafenInw.Nazwa.NZ_asortymentu;
			EdittableDalrafenInw_Nazwa_NZ_asortymentu.SetTextIfDifferent(edit305UnEdited);

			EdittableDalrafenInw_IloCzSklKs_NrCzSkl.ReadOnly = executionControl.IsSelectMode;
			decimal edit318UnEdited = (decimal) tableDalrafenInw.IloCzSklKs.NrCzSkl;
			EdittableDalrafenInw_IloCzSklKs_NrCzSkl.SetValueIfDifferent(edit318UnEdited);

			EdittableDalrafenInw_SyZak_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
			decimal edit325UnEdited = (decimal) tableDalrafenInw.SyZak.SY_zakladu_Z;
			EdittableDalrafenInw_SyZak_SY_zakladu_Z.SetValueIfDifferent(edit325UnEdited);

			EdittableAMSZaklLink48_NaZak.ReadOnly = executionControl.IsSelectMode;
			String edit333UnEdited = tableAMSZaklLink48.NaZak;
			EdittableAMSZaklLink48_NaZak.SetTextIfDifferent(edit333UnEdited);

			EdittableDalrafenInw_SyStan_Konto_anal_.ReadOnly = executionControl.IsSelectMode;
			decimal edit346UnEdited = (decimal) tableDalrafenInw.SyStan.Konto_anal_;
			EdittableDalrafenInw_SyStan_Konto_anal_.SetValueIfDifferent(edit346UnEdited);

			EdittableAMStanKoszLink54_NaStan.ReadOnly = executionControl.IsSelectMode;
			String edit354UnEdited = tableAMStanKoszLink54.NaStan;
			EdittableAMStanKoszLink54_NaStan.SetTextIfDifferent(edit354UnEdited);

			EdittableDalrafenInw_SyMod_Konto_anal_.ReadOnly = executionControl.IsSelectMode;
			decimal edit367UnEdited = (decimal) tableDalrafenInw.SyMod.Konto_anal_;
			EdittableDalrafenInw_SyMod_Konto_anal_.SetValueIfDifferent(edit367UnEdited);

			EdittableAMSMOdLink61_NaMOd.ReadOnly = executionControl.IsSelectMode;
			String edit375UnEdited = tableAMSMOdLink61.NaMOd;
			EdittableAMSMOdLink61_NaMOd.SetTextIfDifferent(edit375UnEdited);
			
			// Runs after all values are set so the runtime sees the final state of the focused
			// control.
			Runtime.UpdateActiveControl(this);
		}
		/// <summary>
		/// Every Enter handler records the focused control as executionControl.CurrentControl
		/// before the flow runs on validation.
		/// </summary>
		private void Editparent_v_mies_Miesiac_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			// The status line is cleared only when HasControlChanged reports that focus moved to a
			// different control.
			if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		/// <summary>
		/// Every Validated handler follows one order: write back, set PreviousControl to this
		/// editor and CurrentControl to the newly focused control, then run the flow with sender
		/// and that control.
		/// </summary>
		private void Editparent_v_mies_Miesiac_Validated(object sender, System.EventArgs e)
		{
			// All four conditions must hold. Values set by BindControls itself, disabled controls
			// and read-only controls never flow back to the variables.
			if(executionControl.BindControls && Editparent_v_mies_Miesiac.Enabled && !Editparent_v_mies_Miesiac.ReadOnly && Editparent_v_mies_Miesiac.IsUserModified) { parent.v_mies.Miesiac = (int) Editparent_v_mies_Miesiac.Value; }
			executionControl.PreviousControl = Editparent_v_mies_Miesiac;
			executionControl.CurrentControl = this.ActiveControl;
			// ExecuteFlow gets the control being left and the newly focused control, so flow logic
			// can react to the move between them.
			executionControl.ExecuteFlow(this,sender,this.ActiveControl);
		}
		private void Editparent_v_nazwa_mies_Nazwa_miesiaca_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void Editparent_v_nazwa_mies_Nazwa_miesiaca_Validated(object sender, System.EventArgs e)
		{
			// The typed text goes through Common.FindRangedText with the current value and
			// range_Nazwa_miesiaca. The result is written to both the variable and the edit box,
			// so the display matches what was stored.
			if(executionControl.BindControls && Editparent_v_nazwa_mies_Nazwa_miesiaca.Enabled && !Editparent_v_nazwa_mies_Nazwa_miesiaca.ReadOnly && Editparent_v_nazwa_mies_Nazwa_miesiaca.IsUserModified) { String tmpText = Common.FindRangedText(Editparent_v_nazwa_mies_Nazwa_miesiaca.Text ,parent.v_nazwa_mies.Nazwa_miesiaca, parent.v_nazwa_mies.range_Nazwa_miesiaca); parent.v_nazwa_mies.Nazwa_miesiaca = tmpText; Editparent_v_nazwa_mies_Nazwa_miesiaca.Text = tmpText; }
			executionControl.PreviousControl = Editparent_v_nazwa_mies_Nazwa_miesiaca;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this,sender,this.ActiveControl);
		}
		private void Editparent_v_rok_Rok_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void Editparent_v_rok_Rok_Validated(object sender, System.EventArgs e)
		{
			// The year editor's decimal value is cast to int, so a fractional entry such as 2023.9
			// becomes 2023.
			if(executionControl.BindControls && Editparent_v_rok_Rok.Enabled && !Editparent_v_rok_Rok.ReadOnly && Editparent_v_rok_Rok.IsUserModified) { parent.v_rok.Rok = (int) Editparent_v_rok_Rok.Value; }
			executionControl.PreviousControl = Editparent_v_rok_Rok;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this,sender,this.ActiveControl);
		}
		private void Editparent_v_PoleSpis_SySlownik_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void Editparent_v_PoleSpis_SySlownik_Validated(object sender, System.EventArgs e)
		{
			// Text fields are copied as typed, without the range lookup used for the month name.
			if(executionControl.BindControls && Editparent_v_PoleSpis_SySlownik.Enabled && !Editparent_v_PoleSpis_SySlownik.ReadOnly && Editparent_v_PoleSpis_SySlownik.IsUserModified) { parent.v_PoleSpis.SySlownik = Editparent_v_PoleSpis_SySlownik.Text; }
			executionControl.PreviousControl = Editparent_v_PoleSpis_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this,sender,this.ActiveControl);
		}
		private void EdittableNagInwLink40_NaPoSpis_Nazwa_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void EdittableNagInwLink40_NaPoSpis_Nazwa_Validated(object sender, System.EventArgs e)
		{
			// This writes into the linked NaPoSpis record of tableNagInwLink40, not into a field
			// of the form's own header.
			if(executionControl.BindControls && EdittableNagInwLink40_NaPoSpis_Nazwa.Enabled && !EdittableNagInwLink40_NaPoSpis_Nazwa.ReadOnly && EdittableNagInwLink40_NaPoSpis_Nazwa.IsUserModified) { tableNagInwLink40.NaPoSpis.Nazwa = EdittableNagInwLink40_NaPoSpis_Nazwa.Text; }
			executionControl.PreviousControl = EdittableNagInwLink40_NaPoSpis_Nazwa;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this,sender,this.ActiveControl);
		}
		private void EdittableNagInwLink40_DzSpisu_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void EdittableNagInwLink40_DzSpisu_Validated(object sender, System.EventArgs e)
		{
			// The date editor's Value is assigned as a DateTime with no conversion.
			if(executionControl.BindControls && EdittableNagInwLink40_DzSpisu.Enabled && !EdittableNagInwLink40_DzSpisu.ReadOnly && EdittableNagInwLink40_DzSpisu.IsUserModified) { tableNagInwLink40.DzSpisu = EdittableNagInwLink40_DzSpisu.Value; }
			executionControl.PreviousControl = EdittableNagInwLink40_DzSpisu;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this,sender,this.ActiveControl);
		}
		private void Editparent_v_Suma_PozDalrafen_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void Editparent_v_Suma_PozDalrafen_Validated(object sender, System.EventArgs e)
		{
			// A user-edited total overwrites parent.v_Suma_PozDalrafen. BindControls shows the
			// stored value the next time it runs.
			if(executionControl.BindControls && Editparent_v_Suma_PozDalrafen.Enabled && !Editparent_v_Suma_PozDalrafen.ReadOnly && Editparent_v_Suma_PozDalrafen.IsUserModified) { parent.v_Suma_PozDalrafen = (int) Editparent_v_Suma_PozDalrafen.Value; }
			executionControl.PreviousControl = Editparent_v_Suma_PozDalrafen;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this,sender,this.ActiveControl);
		}
		private void Editparent_v_Suma_StanKs_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void Editparent_v_Suma_StanKs_Validated(object sender, System.EventArgs e)
		{
			if(executionControl.BindControls && Editparent_v_Suma_StanKs.Enabled && !Editparent_v_Suma_StanKs.ReadOnly && Editparent_v_Suma_StanKs.IsUserModified) { parent.v_Suma_StanKs = (int) Editparent_v_Suma_StanKs.Value; }
			executionControl.PreviousControl = Editparent_v_Suma_StanKs;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this,sender,this.ActiveControl);
		}
		private void Editparent_v_Suma_StanSp_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void Editparent_v_Suma_StanSp_Validated(object sender, System.EventArgs e)
		{
			if(executionControl.BindControls && Editparent_v_Suma_StanSp.Enabled && !Editparent_v_Suma_StanSp.ReadOnly && Editparent_v_Suma_StanSp.IsUserModified) { parent.v_Suma_StanSp = (int) Editparent_v_Suma_StanSp.Value; }
			executionControl.PreviousControl = Editparent_v_Suma_StanSp;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this,sender,this.ActiveControl);
		}
		private void Editparent_v_Suma_Roznice_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void Editparent_v_Suma_Roznice_Validated(object sender, System.EventArgs e)
		{
			if(executionControl.BindControls && Editparent_v_Suma_Roznice.Enabled && !Editparent_v_Suma_Roznice.ReadOnly && Editparent_v_Suma_Roznice.IsUserModified) { parent.v_Suma_Roznice = (int) Editparent_v_Suma_Roznice.Value; }
			executionControl.PreviousControl = Editparent_v_Suma_Roznice;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this,sender,this.ActiveControl);
		}
		private void Editparent_v_Suma_WartRoznicy_S_Kwota_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void Editparent_v_Suma_WartRoznicy_S_Kwota_Validated(object sender, System.EventArgs e)
		{
			// The amount is stored as the editor's decimal value, without the (int) cast used for
			// the other totals.
			if(executionControl.BindControls && Editparent_v_Suma_WartRoznicy_S_Kwota.Enabled && !Editparent_v_Suma_WartRoznicy_S_Kwota.ReadOnly && Editparent_v_Suma_WartRoznicy_S_Kwota.IsUserModified) { parent.v_Suma_WartRoznicy.S_Kwota = Editparent_v_Suma_WartRoznicy_S_Kwota.Value; }
			executionControl.PreviousControl = Editparent_v_Suma_WartRoznicy_S_Kwota;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this,sender,this.ActiveControl);
		}
		private void EdittableDalrafenInw_Nazwa_NZ_asortymentu_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void EdittableDalrafenInw_Nazwa_NZ_asortymentu_Validated(object sender, System.EventArgs e)
		{
			// Item name edits go into the linked Nazwa record of the current tableDalrafenInw
			// line.
			if(executionControl.BindControls && EdittableDalrafenInw_Nazwa_NZ_asortymentu.Enabled && !EdittableDalrafenInw_Nazwa_NZ_asortymentu.ReadOnly && EdittableDalrafenInw_Nazwa_NZ_asortymentu.IsUserModified) { tableDalrafenInw.Nazwa.NZ_asortymentu = EdittableDalrafenInw_Nazwa_NZ_asortymentu.Text; }
			executionControl.PreviousControl = EdittableDalrafenInw_Nazwa_NZ_asortymentu;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this,sender,this.ActiveControl);
		}
		/// <summary>
		/// Enter handler for the storage-part number field. Like the others, it only tracks the
		/// current control and clears the status line on a real focus change.
		/// </summary>
		private void EdittableDalrafenInw_IloCzSklKs_NrCzSkl_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}
}
