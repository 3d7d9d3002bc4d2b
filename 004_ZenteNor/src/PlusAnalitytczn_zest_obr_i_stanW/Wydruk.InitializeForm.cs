/*
 * Runs a record-by-record report pass over tableROB_KASTRA and handles keyboard and field events
 * for the form. InitializeForm registers the form's executionControl on FormStack and loads rows
 * from index 0 until RowLoadData fails. For each row it runs nested group-break hooks: finalize
 * (SUFIX) hooks for groups that closed, then initialize (PREFIX) hooks for groups that opened. It
 * then runs the row phases and writes the tables according to the current mode. ProcessKeys first
 * lets the child tasks and programs see keys, then takes one buffered key, maps event keys to
 * actions and calls itself again for the next key. The field Enter/Validated handlers copy user
 * edits back into tableROB_KASTRA and pass control to executionControl.ExecuteFlow.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;

using RalsaDex;

using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;

namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW
{
	public partial class Wydruk : Form
	{
		/// <summary>
		/// Returns true only when a next-field key actually moved focus while sendKeyBack is false.
		/// Every other path returns false, including after recursion.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try 
			{
				if (this.TaskOpcje_wydruku != null)
					this.TaskOpcje_wydruku.ProcessKeys(sendKeyBack);
				if (this.TaskPocz_STRONY != null)
					this.TaskPocz_STRONY.ProcessKeys(sendKeyBack);
				if (this.TaskOgolem != null)
					this.TaskOgolem.ProcessKeys(sendKeyBack);
				if (this.TaskSumuj_Op != null)
					this.TaskSumuj_Op.ProcessKeys(sendKeyBack);

				if (this.ProgPlusiNaglowek_wydruku_WYDRUK != null)
					this.ProgPlusiNaglowek_wydruku_WYDRUK.ProcessKeys(sendKeyBack);

				if (this.ProgPlusCentruj_tekst_PROC != null)
					this.ProgPlusCentruj_tekst_PROC.ProcessKeys(sendKeyBack);

				if (this.ProgPlusStopka_wydruku_ZENREREX != null)
					this.ProgPlusStopka_wydruku_ZENREREX.ProcessKeys(sendKeyBack);

				if (this.ProgiTN_decyzja != null)
					this.ProgiTN_decyzja.ProcessKeys(sendKeyBack);

				// When keys are not accepted, the whole buffer is discarded, not just one key. The
				// finally block still runs on this early return.
				if (!this.executionControl.CanAcceptKeys(this, this.recordInitControl))
				{
					Keyboard.KeyClear();
					return false;
				}

				// DisableKeys stays set while one key is handled, and the finally block clears it
				// on every exit, including early returns and exceptions.
				this.executionControl.DisableKeys = true;

				// Peeking first lets an empty buffer end the recursion without consuming anything.
				string key = Keyboard.PeekKeyBuffer();
				if (string.IsNullOrEmpty(key)) return false;

                key = Keyboard.PoolKeyBuffer();

                // The main program gets the first chance at every key. Setting key to null marks
                // it handled, so the final send-back sees nothing to resend.
                if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(key, this))
                    key = null;

                if (Keyboard.IsEventKey(key, EventDefs.EventClose))
                {
                    /// ----------------------------
                    this.Terminate(); key = null;
                    /// ----------------------------
                }

				// Cancel and ViewRefresh behave the same way. They reopen the data and reload row
				// 0, rebinding the controls if that row exists and terminating the form if it does
				// not.
				if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
				{
					/// ------------------------------------
					this.InitDatabase();
					if (this.RowLoadData(0))
						BindControls();
					else this.Terminate();
					key = null;
					/// ------------------------------------
				}

                if (Keyboard.IsEventKey(key, EventDefs.EventExit))
				{
					/// ------------------------------------
					this.Terminate();
					key = null;
					/// ------------------------------------
				}

				if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))
				{
					/// ------------------------------------
					this.InitDatabase();
					if (this.RowLoadData(0))
						BindControls();
					else this.Terminate();
					key = null;
					/// ------------------------------------
				}

				if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
				{
					// Shift+Tab is emulated only when the active control does not take the key
					// itself.
					if (!Keyboard.AcceptsKey(key, this.ActiveControl))
						Keyboard.SendShiftTabKey();
					key = null;
				}

				if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
				{
                    // When focus moves and sendKeyBack is false, the early return skips the
                    // recursive call below, so keys left in the buffer wait for the next
                    // keystroke.
                    if (!Keyboard.AcceptsKey(key, this.ActiveControl)) if (this.SelectNextControl(this.ActiveControl, true, true, true, true))
                    {
                        if (!sendKeyBack)
                            return true;
                    }
					key = null;
				}

				// Whatever the global handler returns is resent to the control only when the
				// caller asked for send-back.
				key = GlobalEventHandler.HandleGlobalEvents(key);

				if (sendKeyBack && key != null)
					Keyboard.SendKeys(key);
			}
			finally
			{
				this.executionControl.DisableKeys = false;
			}

			// Each pass removes one key with PoolKeyBuffer, so recursion depth equals the number
			// of buffered keys. The recursive result is ignored.
			this.ProcessKeys(sendKeyBack);
			return false;
		}

		private void InitializeForm()
		{
			// The registration here is undone only after Terminate near the end of this method, so
			// the stack entry lives for the whole report pass.
			FormStack.Stack.Add(this.executionControl);

			this.InitDatabaseNames();

			this.TaskInitialize();

			/// ---------------------
			this.InitDatabase();
			/// ---------------------
			for (int recordCounter = 0; /**/ this.RowLoadData(recordCounter); /**/ recordCounter++)
			{
				// The finalize hooks run between UndoRecordData and RedoRecordData, and the
				// initialize hooks run after RedoRecordData. Moving a hook across these calls
				// changes which record state it sees.
				reflect.UndoRecordData();

                if (recordCounter != 0)
                {
                    // Each flag starts true and stays true only when at least one listed dirty
                    // flag is set, so it equals their OR. The levels nest from Zaklad (outermost)
                    // through StanKoszt, Grupa and PodGrp to KRST (innermost). A change at any
                    // level closes every level inside it.
                    bool iF___EXISTS__590 = true;
                    if (isDirty_vs_KRST || isDirty_vs_PodGrp || isDirty_vs_Grupa || isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z) { iF___EXISTS__590 &= true; } else { iF___EXISTS__590 = false; }
                    
                    if (iF___EXISTS__590)
                    {
                        // Finalizers run from innermost to outermost and never on row 0, since no
                        // group is open yet. Example: on row 3 with only isDirty_vs_Grupa set, the
                        // KRST, PodGrp and Grupa finalizers run, while StanKoszt and Zaklad do
                        // not.
                        ChangeFinalize_field_vs_KRSTSUFIX();
                    }
                }

                if (recordCounter != 0)
                {
                    bool iF___EXISTS__629 = true;
                    if (isDirty_vs_PodGrp || isDirty_vs_Grupa || isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z) { iF___EXISTS__629 &= true; } else { iF___EXISTS__629 = false; }
                    
                    if (iF___EXISTS__629)
                    {
                        ChangeFinalize_field_vs_PodGrpSUFIX();
                    }
                }

                if (recordCounter != 0)
                {
                    bool iF___EXISTS__665 = true;
                    if (isDirty_vs_Grupa || isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z) { iF___EXISTS__665 &= true; } else { iF___EXISTS__665 = false; }
                    
                    if (iF___EXISTS__665)
                    {
                        ChangeFinalize_field_vs_GrupaSUFIX();
                    }
                }

                if (recordCounter != 0)
                {
                    bool iF___EXISTS__700 = true;
                    if (isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z) { iF___EXISTS__700 &= true; } else { iF___EXISTS__700 = false; }
                    
                    if (iF___EXISTS__700)
                    {
                        ChangeFinalize_field_vs_StanKosztSUFIX();
                    }
                }

                if (recordCounter != 0 /**/ && vs_Zaklad.isDirty_SY_zakladu_Z)
                {
                    ChangeFinalize_field_vs_ZakladSUFIX();
                }

				reflect.RedoRecordData();

                // Initializers run in the opposite order, outermost first. Row 0 opens every
                // level. In the row-3 example, the Grupa, PodGrp and KRST initializers run.
                if (recordCounter == 0 || vs_Zaklad.isDirty_SY_zakladu_Z)
                {
                    ChangeInitialize_field_vs_ZakladPREFIX();
                }

                if (recordCounter == 0 || isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z)
                {
                    ChangeInitialize_field_vs_StanKosztPREFIX();
                }

                if (recordCounter == 0 || isDirty_vs_Grupa || isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z)
                {
                    ChangeInitialize_field_vs_GrupaPREFIX();
                }

                if (recordCounter == 0 || isDirty_vs_PodGrp || isDirty_vs_Grupa || isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z)
                {
                    ChangeInitialize_field_vs_PodGrpPREFIX();
                }

                if (recordCounter == 0 || isDirty_vs_KRST || isDirty_vs_PodGrp || isDirty_vs_Grupa || isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z)
                {
                    ChangeInitialize_field_vs_KRSTPREFIX();
                }

				// Dirty flags are cleared before the row phases, so the next iteration's break
				// checks do not carry over flags from this one.
				ResetDirty();
				RowInitialize();
				RowContent();
				RowFinalize();
				reflect.MemorizeRecordData();

				/// ------------------
				if (executionControl.IsCreateMode)
				{
					// Create mode inserts the ROB_KASTRA row, update mode updates it and delete
					// mode deletes it. The four linked tables are updated in all three modes.
					this.tableROB_KASTRA.Insert();
					this.tableAMSZaklLink65.Update();
					this.tableAMStanKoszLink71.Update();
					this.tableAMSezonLink79.Update();
					this.tableDokPrzerzLink150.Update();
				}

				if (executionControl.IsUpdateMode)
				{
					this.tableROB_KASTRA.Update();
					this.tableAMSZaklLink65.Update();
					this.tableAMStanKoszLink71.Update();
					this.tableAMSezonLink79.Update();
					this.tableDokPrzerzLink150.Update();
				}

				if (executionControl.IsDeleteMode) 
				{
					this.tableROB_KASTRA.Delete();
					this.tableAMSZaklLink65.Update();
					this.tableAMStanKoszLink71.Update();
					this.tableAMSezonLink79.Update();
					this.tableDokPrzerzLink150.Update();
				}
				/// ------------------

				executionControl.ApplicationEvents();
			}

			/// ---------------------
			if (executionControl.CurrentDataRow > 0)
			{
				// After the loop the still-open groups are closed innermost first, but only when
				// executionControl.CurrentDataRow is above zero.
				this.ChangeFinalize_field_vs_KRSTSUFIX();
			}
			if (executionControl.CurrentDataRow > 0)
			{
				this.ChangeFinalize_field_vs_PodGrpSUFIX();
			}
			if (executionControl.CurrentDataRow > 0)
			{
				this.ChangeFinalize_field_vs_GrupaSUFIX();
			}
			if (executionControl.CurrentDataRow > 0)
			{
				this.ChangeFinalize_field_vs_StanKosztSUFIX();
			}
			if (executionControl.CurrentDataRow > 0)
			{
				this.ChangeFinalize_field_vs_ZakladSUFIX();
			}
			/// ---------------------

			this.Terminate();
			// The form is taken off FormStack only after Terminate has run.
			FormStack.Stack.Remove(this.executionControl);

			// These report text fields are released once the pass is over.
			this.textDataWydruk_Naglowek_STR_pelny_szeroki_18 = null;
			this.textDataWydruk_Naglowek_STR_pelny_waski_14 = null;
			this.textDataWydruk_Koniec_STR_23 = null;
			this.textDataWydruk_Naglowek_STR_krot_szeroki_18 = null;
			this.textDataWydruk_Naglowek_STR_krot_waski_14 = null;
			this.textDataWydruk_StanKosz_szeroki_6 = null;
			this.textDataWydruk_StanKosz_waski_4 = null;
			this.textDataWydruk_Rekordy_szeroki_7 = null;
			this.textDataWydruk_Rekordy_waski_4 = null;

			// Close is called only when the form is visible, because a hidden form has nothing to
			// close.
			executionControl.IsActive = false;
			if (this.Visible)
				this.Close();
		}
    
        // Wydruk

		private void Wydruk_Shown(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Reaching the tab position just after the NrInw field drains the key buffer with
		/// send-back on. Reaching recordFinalizeControl recurses with index 0 and moves focus
		/// forward in tab order. The method always returns true.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{

			if (tabIndex == EdittableROB_KASTRA_NrInw_S_Indeks.TabIndex + 1) ProcessKeys(true);

			if (tabIndex == this.recordFinalizeControl.TabIndex)
			{
				this.PerformGUI(0, true, true);
				this.SelectNextControl(this, true, true, true, true);
			}
			
			return true;
		}

		private void Wydruk_KeyDown(object sender, KeyEventArgs e)
		{
			// The key is queued and handled at once without resending, so ProcessKeys decides its
			// fate.
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}

		/// <summary>
		/// Event-handler signature wrapper around the parameterless BindControls.
		/// </summary>
		public virtual void BindControls(object sender, EventArgs e)
		{
			BindControls();
		}

		private void BindControls()
		{
			// Binding is a no-op when there is no execution control or when binding is switched
			// off.
			if (executionControl == null || !executionControl.BindControls)
				return;

			/// ---
			ControlBox = false;

			/// ---
			EdittableROB_KASTRA_SyZak_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
			// Each field is read-only in select mode. SetValueIfDifferent writes to a control only
			// when the table value has changed.
			EdittableROB_KASTRA_SyZak_SY_zakladu_Z.SetValueIfDifferent(tableROB_KASTRA.SyZak.SY_zakladu_Z);

			/// ---
			EdittableROB_KASTRA_SyStan_Konto_anal_.ReadOnly = executionControl.IsSelectMode;
			EdittableROB_KASTRA_SyStan_Konto_anal_.SetValueIfDifferent(tableROB_KASTRA.SyStan.Konto_anal_);

			/// ---
			EdittableROB_KASTRA_KRST_KRST.ReadOnly = executionControl.IsSelectMode;
			EdittableROB_KASTRA_KRST_KRST.SetValueIfDifferent(tableROB_KASTRA.KRST.KRST);

			/// ---
			EdittableROB_KASTRA_NrInw_S_Indeks.Mask = Strings.STrim(parent.parent.tableAMParAmorLink75.WzorNrInw);
			EdittableROB_KASTRA_NrInw_S_Indeks.ReadOnly = executionControl.IsSelectMode;
			// NrInw is bound as text rather than as a number. Its mask, set just above, is the
			// trimmed WzorNrInw pattern from parent.parent.tableAMParAmorLink75.
			EdittableROB_KASTRA_NrInw_S_Indeks.SetTextIfDifferent(tableROB_KASTRA.NrInw.S_Indeks);

			Runtime.UpdateActiveControl(this);
		}

		private void EdittableROB_KASTRA_SyZak_SY_zakladu_Z_Enter(object sender, EventArgs e)
		{
			// The entered control becomes current. The status line is cleared only when focus
			// really moved to a different control.
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EdittableROB_KASTRA_SyZak_SY_zakladu_Z_Validated(object sender, EventArgs e)
		{
			// The edit is written back only when binding is on and the control is enabled,
			// writable and changed by the user. The value is cast to int.
			if ((executionControl.BindControls && EdittableROB_KASTRA_SyZak_SY_zakladu_Z.Enabled && !EdittableROB_KASTRA_SyZak_SY_zakladu_Z.ReadOnly && EdittableROB_KASTRA_SyZak_SY_zakladu_Z.IsUserModified)) tableROB_KASTRA.SyZak.SY_zakladu_Z = (int)EdittableROB_KASTRA_SyZak_SY_zakladu_Z.Value;
			// PreviousControl and CurrentControl are set before ExecuteFlow, which runs the flow
			// from the validated control to the newly active one.
			executionControl.PreviousControl = EdittableROB_KASTRA_SyZak_SY_zakladu_Z;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void EdittableROB_KASTRA_SyStan_Konto_anal__Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EdittableROB_KASTRA_SyStan_Konto_anal__Validated(object sender, EventArgs e)
		{
			if ((executionControl.BindControls && EdittableROB_KASTRA_SyStan_Konto_anal_.Enabled && !EdittableROB_KASTRA_SyStan_Konto_anal_.ReadOnly && EdittableROB_KASTRA_SyStan_Konto_anal_.IsUserModified)) tableROB_KASTRA.SyStan.Konto_anal_ = (int)EdittableROB_KASTRA_SyStan_Konto_anal_.Value;
			executionControl.PreviousControl = EdittableROB_KASTRA_SyStan_Konto_anal_;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void EdittableROB_KASTRA_KRST_KRST_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EdittableROB_KASTRA_KRST_KRST_Validated(object sender, EventArgs e)
		{
			if ((executionControl.BindControls && EdittableROB_KASTRA_KRST_KRST.Enabled && !EdittableROB_KASTRA_KRST_KRST.ReadOnly && EdittableROB_KASTRA_KRST_KRST.IsUserModified)) tableROB_KASTRA.KRST.KRST = (int)EdittableROB_KASTRA_KRST_KRST.Value;
			executionControl.PreviousControl = EdittableROB_KASTRA_KRST_KRST;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void EdittableROB_KASTRA_NrInw_S_Indeks_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EdittableROB_KASTRA_NrInw_S_Indeks_Validated(object sender, EventArgs e)
		{
			// Unlike the numeric fields, the text is stored as typed, with no cast.
			if ((executionControl.BindControls && EdittableROB_KASTRA_NrInw_S_Indeks.Enabled && !EdittableROB_KASTRA_NrInw_S_Indeks.ReadOnly && EdittableROB_KASTRA_NrInw_S_Indeks.IsUserModified)) tableROB_KASTRA.NrInw.S_Indeks = EdittableROB_KASTRA_NrInw_S_Indeks.Text;
			executionControl.PreviousControl = EdittableROB_KASTRA_NrInw_S_Indeks;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		// recordInitControl

		private void recordInitControl_Validated(object sender, EventArgs e)
		{
			// The flow runs only once per arrival at recordInitControl. Its source is null, and
			// repeats are skipped while it is still the previous control.
			if (executionControl.PreviousControl != (Control)sender)
			{
				executionControl.PreviousControl = (Control)sender;
				executionControl.CurrentControl = this.ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}

		// recordFinalizeControl

		private void recordFinalizeControl_Enter(object sender, EventArgs e)
		{
		}

		// ProcessCmdKey - keys

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Keys that the keyboard layer flags to ignore go straight to the base handler without
			// being queued.
			if (Keyboard.IgnoreNextKey(keyData))
				return base.ProcessCmdKey(ref msg, keyData);

			Keyboard.KeyPress(keyData);
			// A true result from ProcessKeys marks the key as handled and keeps it from the base
			// handler.
			if (ProcessKeys(false)) return true;

			return base.ProcessCmdKey(ref msg, keyData);
		}

		protected override void Dispose(bool disposing)
		{
			// Standard designer disposal: owned components are disposed only on explicit disposal,
			// not during finalization.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
