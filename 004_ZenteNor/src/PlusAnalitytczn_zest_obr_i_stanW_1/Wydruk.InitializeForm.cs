/*
 * Runs a report form: it loads records one by one, runs group-level handlers as nested key values
 * change, and writes each record's tables according to the execution mode. It also routes keyboard
 * input through the child tasks, the main program and global handlers. InitializeForm drives the
 * whole record loop and then tears the form down. Key presses enter the shared Keyboard buffer
 * from ProcessCmdKey or KeyDown and are drained by ProcessKeys. The Validated handlers copy user
 * edits back into tableROB_KASTRA and hand control to executionControl's flow logic.
 */
namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW_1
{
	using System;
	using System.Windows.Forms;
	using KMPRuntime.Flow;
	using KMPRuntime.Lang;
	using KMPRuntime.UI;

	public partial class Wydruk : Form
	{
		#region Event Processing
		/// <summary>
		/// Drains the shared key buffer one key per call and then calls itself again, so it runs
		/// until the buffer is empty or keys are refused. The result of that inner call is
		/// discarded, so the outer call returns true only on the NextField path. When sendKeyBack
		/// is true, keys that no handler consumed are pushed back to the system.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try
			{
				// Child tasks and called programs that are still alive get the same key pass
				// first, before this form reads the buffer.
				if (this.TaskOpcje_wydruku != null) { this.TaskOpcje_wydruku.ProcessKeys(sendKeyBack); }
				if (this.TaskPocz_STRONY != null) { this.TaskPocz_STRONY.ProcessKeys(sendKeyBack); }
				if (this.TaskOgolem != null) { this.TaskOgolem.ProcessKeys(sendKeyBack); }
				if (this.TaskSumuj_Op != null) { this.TaskSumuj_Op.ProcessKeys(sendKeyBack); }
				if (this.ProgPlusiNaglowek_wydruku_WYDRUK != null) { this.ProgPlusiNaglowek_wydruku_WYDRUK.ProcessKeys(sendKeyBack); }
				if (this.ProgPlusCentruj_tekst_PROC != null) { this.ProgPlusCentruj_tekst_PROC.ProcessKeys(sendKeyBack); }
				if (this.ProgPlusStopka_wydruku_ZENREREX != null) { this.ProgPlusStopka_wydruku_ZENREREX.ProcessKeys(sendKeyBack); }
				if (this.ProgiTN_decyzja != null) { this.ProgiTN_decyzja.ProcessKeys(sendKeyBack); }

				// When the form may not take keys, the whole buffer is cleared so that stale keys
				// are not replayed later.
				if (!executionControl.CanAcceptKeys(this, this.recordInitControl)) { Keyboard.KeyClear(); return false; }

				// Set for the duration of one key; the finally block clears it again on every exit
				// path, including the early returns.
				executionControl.DisableKeys = true;

				// Peek first so that an empty buffer ends the recursion without removing anything.
				var key = Keyboard.PeekKeyBuffer();

				if (String.IsNullOrEmpty(key))
					return false;

				key = Keyboard.PoolKeyBuffer();

				// Each handler below sets key to null once it consumes the key, so later checks
				// and the final send-back skip it.
				if (Main_Program.Main_Program.This.ProcessKeys(key, this))
					key = null;

				if (Keyboard.IsEventKey(key, EventDefs.EventClose))
				{
					this.Terminate();
					key = null;
				}

				// Cancel and ViewRefresh both reopen the data and reload row 0. If that row cannot
				// be loaded, the form terminates instead of binding empty data.
				if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
				{
					this.InitDatabase();
					if (this.RowLoadData(0))
						this.BindControls();
					else
						this.Terminate();
					key = null;
				}

				if (Keyboard.IsEventKey(key, EventDefs.EventExit))
				{
					this.Terminate();
					key = null;
				}

				if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))
				{
					this.InitDatabase();
					if (this.RowLoadData(0))
						this.BindControls();
					else
						this.Terminate();
					key = null;
				}

				if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
				{
					// The field only moves back when the active control does not use the key
					// itself, for example a control that handles its own navigation.
					if (!Keyboard.AcceptsKey(key, this.ActiveControl))
						Keyboard.SendShiftTabKey();

					key = null;
				}

				if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
				{
					if (!Keyboard.AcceptsKey(key, this.ActiveControl))
						if (this.SelectNextControl(this.ActiveControl, true, true, true, true) && !sendKeyBack)
							return true;

					key = null;
				}

				key = GlobalEventHandler.HandleGlobalEvents(key);

				if (sendKeyBack && key != null)
					Keyboard.SendKeys(key);
			}
			finally
			{
				executionControl.DisableKeys = false;
			}
			// Tail recursion processes the next buffered key. It stops when the peek finds nothing
			// or CanAcceptKeys fails.
			this.ProcessKeys(sendKeyBack);
			return false;
		}
		#endregion
		#region Active-X Processing
		/// <summary>
		/// Owns the form's whole lifecycle. It pushes its executionControl onto the form stack,
		/// loops over rows until RowLoadData returns false, closes any open groups, and then
		/// releases resources and closes.
		/// </summary>
		private void InitializeForm()
		{
			FormStack.Stack.Add(this.executionControl);
			InitDatabaseNames();
			TaskInitialize();
			InitDatabase();
			// The loop passes the row index to RowLoadData, so on an empty result set the body
			// never runs and CurrentDataRow decides the closing step.
			for(int cnt = 0; RowLoadData(cnt); ++cnt)
			{
				// Suffix handlers run between UndoRecordData and RedoRecordData, and prefix
				// handlers run after RedoRecordData.
				this.reflect.UndoRecordData();
				// The group levels cascade. A change at an outer level closes every level inside
				// it, from innermost (KRST) to outermost (Zaklad). For example, if only
				// isDirty_vs_Grupa is set on row 3, the KRST, PodGrp and Grupa suffixes run, but
				// not the StanKoszt or Zaklad suffixes. Row 0 has no previous group, so no suffix
				// runs.
				if (cnt != 0 && (isDirty_vs_KRST || isDirty_vs_PodGrp || isDirty_vs_Grupa || isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z)) ChangeFinalize_field_vs_KRSTSUFIX();
				if (cnt != 0 && (isDirty_vs_PodGrp || isDirty_vs_Grupa || isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z)) ChangeFinalize_field_vs_PodGrpSUFIX();
				if (cnt != 0 && (isDirty_vs_Grupa || isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z)) ChangeFinalize_field_vs_GrupaSUFIX();
				if (cnt != 0 && (isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z)) ChangeFinalize_field_vs_StanKosztSUFIX();
				if (cnt != 0 && vs_Zaklad.isDirty_SY_zakladu_Z) ChangeFinalize_field_vs_ZakladSUFIX();
				this.reflect.RedoRecordData();
				// Groups reopen in the reverse order, outermost first. On row 0 every prefix runs.
				// In the Grupa example above, the Grupa, PodGrp and KRST prefixes run.
				if (cnt == 0 || vs_Zaklad.isDirty_SY_zakladu_Z) ChangeInitialize_field_vs_ZakladPREFIX();
				if (cnt == 0 || (isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z)) ChangeInitialize_field_vs_StanKosztPREFIX();
				if (cnt == 0 || (isDirty_vs_Grupa || isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z)) ChangeInitialize_field_vs_GrupaPREFIX();
				if (cnt == 0 || (isDirty_vs_PodGrp || isDirty_vs_Grupa || isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z)) ChangeInitialize_field_vs_PodGrpPREFIX();
				if (cnt == 0 || (isDirty_vs_KRST || isDirty_vs_PodGrp || isDirty_vs_Grupa || isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z)) ChangeInitialize_field_vs_KRSTPREFIX();
				// The flags are cleared here, after both cascades have read them and before the
				// row handlers run.
				ResetDirty();
				RowInitialize();
				RowContent();
				RowFinalize();
				this.reflect.MemorizeRecordData();
				// In create mode the main table is inserted, while the four link tables are always
				// written with Update in every mode. Only ROB_KASTRA changes between Insert,
				// Update and Delete.
				if (executionControl.IsCreateMode) this.tableROB_KASTRA.Insert();
				if (executionControl.IsCreateMode) this.tableAMSZaklLink66.Update();
				if (executionControl.IsCreateMode) this.tableAMStanKoszLink72.Update();
				if (executionControl.IsCreateMode) this.tableAMSezonLink80.Update();
				if (executionControl.IsCreateMode) this.tableDokPrzerzLink151.Update();
				if (executionControl.IsUpdateMode) this.tableROB_KASTRA.Update();
				if (executionControl.IsUpdateMode) this.tableAMSZaklLink66.Update();
				if (executionControl.IsUpdateMode) this.tableAMStanKoszLink72.Update();
				if (executionControl.IsUpdateMode) this.tableAMSezonLink80.Update();
				if (executionControl.IsUpdateMode) this.tableDokPrzerzLink151.Update();
				if (executionControl.IsDeleteMode) this.tableROB_KASTRA.Delete();
				if (executionControl.IsDeleteMode) this.tableAMSZaklLink66.Update();
				if (executionControl.IsDeleteMode) this.tableAMStanKoszLink72.Update();
				if (executionControl.IsDeleteMode) this.tableAMSezonLink80.Update();
				if (executionControl.IsDeleteMode) this.tableDokPrzerzLink151.Update();
				// Processes application events after each row.
				executionControl.ApplicationEvents();
			}
			// Closes the groups still open from the last record, innermost first. This is skipped
			// when no row advanced CurrentDataRow past zero.
			if(executionControl.CurrentDataRow > 0) { ChangeFinalize_field_vs_KRSTSUFIX(); }
			if(executionControl.CurrentDataRow > 0) { ChangeFinalize_field_vs_PodGrpSUFIX(); }
			if(executionControl.CurrentDataRow > 0) { ChangeFinalize_field_vs_GrupaSUFIX(); }
			if(executionControl.CurrentDataRow > 0) { ChangeFinalize_field_vs_StanKosztSUFIX(); }
			if(executionControl.CurrentDataRow > 0) { ChangeFinalize_field_vs_ZakladSUFIX(); }
			Terminate();
			FormStack.Stack.Remove(this.executionControl);
			// Drops the report text fields once the run is over.
			textDataWydruk_Naglowek_STR_pelny_szeroki_4 = null;
			textDataWydruk_Naglowek_STR_pelny_waski_4 = null;
			textDataWydruk_Koniec_STR_4 = null;
			textDataWydruk_Naglowek_STR_krot_szeroki_4 = null;
			textDataWydruk_Naglowek_STR_krot_waski_4 = null;
			textDataWydruk_StanKosz_szeroki = null;
			textDataWydruk_StanKosz_waski = null;
			textDataWydruk_Rekordy_szeroki = null;
			textDataWydruk_Rekordy_waski = null;
			this.executionControl.IsActive = false;
			if (this.Visible) Close();
		}

		private void Wydruk_Shown(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Always returns true.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			// The tab position just past the NrInw field triggers key processing that sends
			// unconsumed keys back.
			if (tabIndex == this.EdittableROB_KASTRA_NrInw_S_Indeks.TabIndex + 1)
			{
				ProcessKeys(true);
			}
			if (tabIndex == this.recordFinalizeControl.TabIndex)
			{
				// Reaching the finalize control wraps focus around: with the form itself as the
				// start, SelectNextControl picks the first selectable control.
				PerformGUI(0, true, true);
				this.SelectNextControl(this, true, true, true, true);
			}
			return true;
		}

		/// <summary>
		/// Queues the key in the shared buffer and drains it without sending keys back, so
		/// unhandled keys are dropped here.
		/// </summary>
		private void Wydruk_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}

		/// <summary>
		/// Event-signature adapter so the parameterless BindControls can be wired to events.
		/// </summary>
		public virtual void BindControls(object sender, EventArgs e)
		{
			BindControls();
		}

		/// <summary>
		/// Pushes the current tableROB_KASTRA values into the edit controls. Every field becomes
		/// read-only in select mode.
		/// </summary>
		private void BindControls()
		{
			// A null executionControl or disabled binding leaves the controls untouched.
			if (executionControl == null || !executionControl.BindControls)
				return;

			this.ControlBox = false;
			this.EdittableROB_KASTRA_SyZak_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
			decimal pValue0 = this.tableROB_KASTRA.SyZak.SY_zakladu_Z;
			// SetValueIfDifferent and SetTextIfDifferent only write when the value differs from
			// what the control holds.
			this.EdittableROB_KASTRA_SyZak_SY_zakladu_Z.SetValueIfDifferent(pValue0);
			this.EdittableROB_KASTRA_SyStan_Konto_anal_.ReadOnly = executionControl.IsSelectMode;
			decimal pValue1 = this.tableROB_KASTRA.SyStan.Konto_anal_;
			this.EdittableROB_KASTRA_SyStan_Konto_anal_.SetValueIfDifferent(pValue1);
			this.EdittableROB_KASTRA_KRST_KRST.ReadOnly = executionControl.IsSelectMode;
			decimal pValue2 = this.tableROB_KASTRA.KRST.KRST;
			this.EdittableROB_KASTRA_KRST_KRST.SetValueIfDifferent(pValue2);
			// The inventory-number input mask comes from the grandparent form's parameter table,
			// with surrounding spaces trimmed.
			this.EdittableROB_KASTRA_NrInw_S_Indeks.Mask = Strings.STrim(this.parent.parent.tableAMParAmorLink75.WzorNrInw);
			this.EdittableROB_KASTRA_NrInw_S_Indeks.ReadOnly = executionControl.IsSelectMode;
			string pValue3 = this.tableROB_KASTRA.NrInw.S_Indeks;
			this.EdittableROB_KASTRA_NrInw_S_Indeks.SetTextIfDifferent(pValue3);
			Runtime.UpdateActiveControl(this);
		}

		private void EdittableROB_KASTRA_SyZak_SY_zakladu_Z_Enter(object sender, System.EventArgs e)
		{
			// Records the focused control. The status line is cleared only when focus actually
			// moved to a different control.
			this.executionControl.CurrentControl = (Control)sender;
			if (this.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EdittableROB_KASTRA_SyZak_SY_zakladu_Z_Validated(object sender, System.EventArgs e)
		{
			// Writes back only edits the user made in an enabled, editable control while binding
			// is on. The (int) cast truncates the decimal toward zero, so 12.7 is stored as 12,
			// and it throws an OverflowException outside the int range.
			if (executionControl.BindControls && EdittableROB_KASTRA_SyZak_SY_zakladu_Z.Enabled && !EdittableROB_KASTRA_SyZak_SY_zakladu_Z.ReadOnly && EdittableROB_KASTRA_SyZak_SY_zakladu_Z.IsUserModified)
				this.tableROB_KASTRA.SyZak.SY_zakladu_Z = (int)EdittableROB_KASTRA_SyZak_SY_zakladu_Z.Value;
			executionControl.PreviousControl = this.EdittableROB_KASTRA_SyZak_SY_zakladu_Z;
			executionControl.CurrentControl = this.ActiveControl;
			// After recording where focus came from and where it went, the flow logic runs for
			// that transition.
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void EdittableROB_KASTRA_SyStan_Konto_anal__Enter(object sender, System.EventArgs e)
		{
			this.executionControl.CurrentControl = (Control)sender;
			if (this.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EdittableROB_KASTRA_SyStan_Konto_anal__Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EdittableROB_KASTRA_SyStan_Konto_anal_.Enabled && !EdittableROB_KASTRA_SyStan_Konto_anal_.ReadOnly && EdittableROB_KASTRA_SyStan_Konto_anal_.IsUserModified)
				this.tableROB_KASTRA.SyStan.Konto_anal_ = (int)EdittableROB_KASTRA_SyStan_Konto_anal_.Value;
			executionControl.PreviousControl = this.EdittableROB_KASTRA_SyStan_Konto_anal_;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void EdittableROB_KASTRA_KRST_KRST_Enter(object sender, System.EventArgs e)
		{
			this.executionControl.CurrentControl = (Control)sender;
			if (this.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EdittableROB_KASTRA_KRST_KRST_Validated(object sender, System.EventArgs e)
		{
			// Applies the same write-back rule as the other numeric fields, including truncation
			// by the int cast.
			if (executionControl.BindControls && EdittableROB_KASTRA_KRST_KRST.Enabled && !EdittableROB_KASTRA_KRST_KRST.ReadOnly && EdittableROB_KASTRA_KRST_KRST.IsUserModified)
				this.tableROB_KASTRA.KRST.KRST = (int)EdittableROB_KASTRA_KRST_KRST.Value;
			executionControl.PreviousControl = this.EdittableROB_KASTRA_KRST_KRST;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void EdittableROB_KASTRA_NrInw_S_Indeks_Enter(object sender, System.EventArgs e)
		{
			this.executionControl.CurrentControl = (Control)sender;
			if (this.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EdittableROB_KASTRA_NrInw_S_Indeks_Validated(object sender, System.EventArgs e)
		{
			// Text is copied as entered. The mask set in BindControls shapes what the user can
			// type.
			if (executionControl.BindControls && EdittableROB_KASTRA_NrInw_S_Indeks.Enabled && !EdittableROB_KASTRA_NrInw_S_Indeks.ReadOnly && EdittableROB_KASTRA_NrInw_S_Indeks.IsUserModified)
				this.tableROB_KASTRA.NrInw.S_Indeks = this.EdittableROB_KASTRA_NrInw_S_Indeks.Text;
			executionControl.PreviousControl = this.EdittableROB_KASTRA_NrInw_S_Indeks;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void recordInitControl_Validated(object sender, System.EventArgs e)
		{
			// The guard keeps repeated validation of the record-init control from rerunning the
			// flow. The flow starts with a null source control.
			if (executionControl.PreviousControl != sender)
			{
				executionControl.PreviousControl = (Control)sender;
				executionControl.CurrentControl = this.ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}

		private void recordFinalizeControl_Enter(object sender, System.EventArgs e)
		{
			
		}

		protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
		{
			// Keys flagged to be ignored skip the buffer and go straight to normal Windows Forms
			// handling.
			if (Keyboard.IgnoreNextKey(keyData))
				return base.ProcessCmdKey(ref msg, keyData);

			Keyboard.KeyPress(keyData);
			// A true result marks the key as consumed, so the base class never sees it.
			if (ProcessKeys(false))
				return true;
			return base.ProcessCmdKey(ref msg, keyData);
		}

		protected override void Dispose(bool disposing)
		{
			// Disposes the designer components only on an explicit Dispose call, not from a
			// finalizer.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
	}
}
