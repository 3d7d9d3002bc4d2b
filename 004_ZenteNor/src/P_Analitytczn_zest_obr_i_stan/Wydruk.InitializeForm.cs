/*
 * Drives a Windows Forms report screen. InitializeForm registers the execution control on the form
 * stack and prepares the tasks and database. It then walks the data rows, recalculating grouped
 * suffix and prefix fields from dirty flags, running the row hooks and writing tables for the
 * current mode, and finally closes every group, tears down and closes. Key presses arrive through
 * ProcessCmdKey or KeyDown into the keyboard buffer, and ProcessKeys dispatches them. BindControls
 * pushes values from tableROB_KASTRA into the edit controls, and each Validated handler writes
 * user edits back and runs executionControl.ExecuteFlow.
 */
namespace ZenteNor.P_Analitytczn_zest_obr_i_stan
{
	using System;
	using System.Collections.Generic;
	using System.Windows.Forms;
	using System.ComponentModel;
	using System.Data.Common;
	using AMor = global::ZenteNor;
	using RalsaDex;
	using KMPRuntime;
	using KMPRuntime.Attribute;
	using KMPRuntime.Flow;
	using KMPRuntime.Lang;
	using KMPRuntime.UI;

	/// <summary>
	/// Class <c>Wydruk</c> WYDRUK.
	/// </summary>
	public partial class Wydruk : Form
	{
		#region Application Keypress/Doevents/Halt Processing
		/// <summary>
		/// Each pass first forwards keys to every non-null child task and program, then takes at
		/// most one key from the buffer and dispatches it. It returns true only when next-field
		/// navigation moved focus and sendKeyBack is false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try
			{
				if (TaskOpcje_wydruku != null)
				{
					TaskOpcje_wydruku.ProcessKeys(sendKeyBack);
				}

				if (TaskPocz_STRONY != null)
				{
					TaskPocz_STRONY.ProcessKeys(sendKeyBack);
				}

				if (TaskOgolem != null)
				{
					TaskOgolem.ProcessKeys(sendKeyBack);
				}

				if (TaskSumuj_Op != null)
				{
					TaskSumuj_Op.ProcessKeys(sendKeyBack);
				}

				if (ProgPlusiNaglowek_wydruku_WYDRUK != null) ProgPlusiNaglowek_wydruku_WYDRUK.ProcessKeys(sendKeyBack);

				if (ProgPlusCentruj_tekst_PROC != null) ProgPlusCentruj_tekst_PROC.ProcessKeys(sendKeyBack);

				if (ProgPlusStopka_wydruku_ZENREREX != null) ProgPlusStopka_wydruku_ZENREREX.ProcessKeys(sendKeyBack);

				if (ProgiTN_decyzja != null) ProgiTN_decyzja.ProcessKeys(sendKeyBack);

				// When this form cannot take keys, the whole buffer is cleared, so pending keys
				// are dropped rather than kept for later.
				if (!executionControl.CanAcceptKeys((Control)this, (Control)recordInitControl))
				{
					Keyboard.KeyClear();
					return false;
				}

				// DisableKeys stays set while a key is dispatched; the finally block clears it on
				// every exit, including the early returns.
				executionControl.DisableKeys = true;

				// Peeking first lets an empty buffer end the call without consuming anything. This
				// empty check is also what stops the recursive call at the end of the method.
				var keyCode = Keyboard.PeekKeyBuffer();

				if (String.IsNullOrEmpty(keyCode))
				{
					return false;
				}

				keyCode = Keyboard.PoolKeyBuffer();

				// The main program gets the first chance at the key; nulling keyCode is how every
				// later branch treats the key as consumed.
				if (AMor.Main_Program.Main_Program.This.ProcessKeys(keyCode, this))
				{
					keyCode = null;
				}

				if (Keyboard.IsEventKey(keyCode, EventDefs.EventClose))
				{
					Terminate();
					keyCode = null;
				}
				// Cancel and view-refresh do the same thing: reinitialize the database and reload
				// row 0, then rebind if the row loads, otherwise terminate.
				if (Keyboard.IsEventKey(keyCode, EventDefs.EventCancel))
				{
					InitDatabase();
					if (RowLoadData(0))
					{
						BindControls();
					}
					else
					{
						Terminate();
					}
					keyCode = null;
				}
				if (Keyboard.IsEventKey(keyCode, EventDefs.EventExit))
				{
					Terminate();
					keyCode = null;
				}
				if (Keyboard.IsEventKey(keyCode, EventDefs.EventViewRefresh))
				{
					InitDatabase();
					if (RowLoadData(0))
					{
						BindControls();
					}
					else
					{
						Terminate();
					}
					keyCode = null;
				}
				if (Keyboard.IsEventKey(keyCode, EventDefs.EventPreviousField))
				{
					if (!Keyboard.AcceptsKey(keyCode, this.ActiveControl)) Keyboard.SendShiftTabKey();
					keyCode = null;
				}
				if (Keyboard.IsEventKey(keyCode, EventDefs.EventNextField))
				{
					// Focus moves only if the active control does not accept the key itself. An
					// early true return skips the global handlers and the recursive drain.
					if (!Keyboard.AcceptsKey(keyCode, this.ActiveControl) && this.SelectNextControl(this.ActiveControl, true, true, true, true) && !sendKeyBack) return true;
					keyCode = null;
				}
				keyCode = GlobalEventHandler.HandleGlobalEvents(keyCode);
				
				// A key that nothing consumed is pushed back only when the caller asked for it.
				if (sendKeyBack && keyCode != null)
				{
					Keyboard.SendKeys(keyCode);
				}
			}
			finally
			{
				executionControl.DisableKeys = false;
			}

			// Each recursive pass consumes one buffered key, so three queued keys lead to four
			// passes; the last one returns at the empty-buffer check.
			ProcessKeys(sendKeyBack);

			return false;
		}
		#endregion Application Keypress/Doevents/Halt Processing

		#region Form Events

		/// <summary>
		/// Order matters: the control is registered on the stack before any row work and removed
		/// only after Terminate.
		/// </summary>
		private void InitializeForm()
		{
			FormStack.Stack.Add(executionControl);
			InitDatabaseNames();
			TaskInitialize();
			InitDatabase();
			// The loop runs while RowLoadData succeeds for the next index, so an empty source
			// skips the body and goes straight to teardown.
			for (int rowIdx = 0; RowLoadData(rowIdx); rowIdx++)
			{
				// Suffix finalizers run between UndoRecordData and RedoRecordData, and only from
				// the second row on. Levels nest KRST < PodGrp < Grupa < StanKoszt < Zaklad, and a
				// change at an outer level closes every inner one. For example, if only vs_Grupa
				// is dirty, suffixes run for KRST, PodGrp and Grupa, innermost first.
				reflect.UndoRecordData();
    			// Recalc Finalize Virtual Fields (Suffix)
    			if (rowIdx != 0)  // rowIdx 0 is full calc outside loop
                {
    				if (isDirty_vs_KRST || isDirty_vs_PodGrp || isDirty_vs_Grupa || isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z) ChangeFinalize_field_vs_KRSTSUFIX();
                }

    			if (rowIdx != 0)  // rowIdx 0 is full calc outside loop
                {
    				if (isDirty_vs_PodGrp || isDirty_vs_Grupa || isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z) ChangeFinalize_field_vs_PodGrpSUFIX();
                }

    			if (rowIdx != 0)  // rowIdx 0 is full calc outside loop
                {
    				if (isDirty_vs_Grupa || isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z) ChangeFinalize_field_vs_GrupaSUFIX();
                }

    			if (rowIdx != 0)  // rowIdx 0 is full calc outside loop
                {
    				if (isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z) ChangeFinalize_field_vs_StanKosztSUFIX();
                }

    			if (rowIdx != 0)  // rowIdx 0 is full calc outside loop
                {
    				if (vs_Zaklad.isDirty_SY_zakladu_Z) ChangeFinalize_field_vs_ZakladSUFIX();
                }
				reflect.RedoRecordData();
    			// Recalc Prefix Virtual Fields, only if dependant CurrentRcd fields change
				if (rowIdx == 0 || vs_Zaklad.isDirty_SY_zakladu_Z) ChangeInitialize_field_vs_ZakladPREFIX();

				if (rowIdx == 0 || isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z) ChangeInitialize_field_vs_StanKosztPREFIX();

				if (rowIdx == 0 || isDirty_vs_Grupa || isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z) ChangeInitialize_field_vs_GrupaPREFIX();

				if (rowIdx == 0 || isDirty_vs_PodGrp || isDirty_vs_Grupa || isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z) ChangeInitialize_field_vs_PodGrpPREFIX();

				if (rowIdx == 0 || isDirty_vs_KRST || isDirty_vs_PodGrp || isDirty_vs_Grupa || isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z) ChangeInitialize_field_vs_KRSTPREFIX();
				// The dirty flags are reset only after both suffix and prefix checks have read
				// them.
				ResetDirty();				

				RowInitialize();
				RowContent();
				RowFinalize();
				// The record is memorized after the row hooks, so it holds the values those hooks
				// produced.
				reflect.MemorizeRecordData();

				// The three mode checks are independent. ROB_KASTRA is inserted, updated or
				// deleted according to the mode, while the four link tables get Update in each of
				// these modes.
				if (executionControl.IsCreateMode) 
				{
					tableROB_KASTRA.Insert();
					tableAMSZaklLink65.Update();
					tableAMStanKoszLink71.Update();
					tableAMSezonLink79.Update();
					tableDokPrzerzLink150.Update();
				}
				if (executionControl.IsUpdateMode) 
				{
					tableROB_KASTRA.Update();
					tableAMSZaklLink65.Update();
					tableAMStanKoszLink71.Update();
					tableAMSezonLink79.Update();
					tableDokPrzerzLink150.Update();
				}

				if (executionControl.IsDeleteMode) 
				{
					tableROB_KASTRA.Delete();
					tableAMSZaklLink65.Update();
					tableAMStanKoszLink71.Update();
					tableAMSezonLink79.Update();
					tableDokPrzerzLink150.Update();
				}
				// Application events are pumped once per row.
				executionControl.ApplicationEvents();
			}
    		// Recalc Finalize Virtual Fields (Suffix), executes only after last row processed above
    		if(executionControl.CurrentDataRow > 0) ChangeFinalize_field_vs_KRSTSUFIX();

    		if(executionControl.CurrentDataRow > 0) ChangeFinalize_field_vs_PodGrpSUFIX();

    		if(executionControl.CurrentDataRow > 0) ChangeFinalize_field_vs_GrupaSUFIX();

    		if(executionControl.CurrentDataRow > 0) ChangeFinalize_field_vs_StanKosztSUFIX();

    		if(executionControl.CurrentDataRow > 0) ChangeFinalize_field_vs_ZakladSUFIX();
			Terminate();
			FormStack.Stack.Remove(executionControl);
			
            // The cached report text blocks are released before the form closes.
            textDataWydruk_Naglowek_STR_pelny_szeroki_17 = null;
            
            textDataWydruk_Naglowek_STR_pelny_waski_13 = null;
            
            textDataWydruk_Koniec_STR_22 = null;
            
            textDataWydruk_Naglowek_STR_krot_szeroki_17 = null;
            
            textDataWydruk_Naglowek_STR_krot_waski_13 = null;
            
            textDataWydruk_StanKosz_szeroki_5 = null;
            
            textDataWydruk_StanKosz_waski_3 = null;
            
            textDataWydruk_Rekordy_szeroki_6 = null;
            
            textDataWydruk_Rekordy_waski_3 = null;
			executionControl.IsActive = false;
			// Close is called only for a visible form.
			if (Visible)
			{
				Close();
			}
		}

		private void Wydruk_Shown(Object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Reaching the tab stop just after the NrInw edit drains pending keys with send-back.
		/// Reaching recordFinalizeControl restarts at tab 0 and moves focus forward. The method
		/// always returns true.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			if (tabIndex == EdittableROB_KASTRA_NrInw_S_Indeks.TabIndex + 1)
			{
				ProcessKeys(true);
			}
			if (tabIndex == recordFinalizeControl.TabIndex)
			{
				PerformGUI(0, true, true);
				this.SelectNextControl(this, true, true, true, true);
			}		
			return true;
		}

		/// <summary>
		/// The key is buffered first, then processed without being sent back.
		/// </summary>
		private void Wydruk_KeyDown(Object sender, KeyEventArgs e)
		{
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}
		#endregion Form Events

		#region Form Internals

		public virtual void BindControls(Object sender, EventArgs e)
		{
			BindControls();
		}

		/// <summary>
		/// Nothing is bound when executionControl is null or binding is off. Each edit becomes
		/// read-only in select mode and changes only if its value differs.
		/// </summary>
		private void BindControls()
		{
			if (executionControl == null || !executionControl.BindControls)
			{
				return;
			}

    		ControlBox = false;
			EdittableROB_KASTRA_SyZak_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
			Decimal value146892 = tableROB_KASTRA.SyZak.SY_zakladu_Z;
			EdittableROB_KASTRA_SyZak_SY_zakladu_Z.SetValueIfDifferent(value146892);
			EdittableROB_KASTRA_SyStan_Konto_anal_.ReadOnly = executionControl.IsSelectMode;
			Decimal value146893 = tableROB_KASTRA.SyStan.Konto_anal_;
			EdittableROB_KASTRA_SyStan_Konto_anal_.SetValueIfDifferent(value146893);
			EdittableROB_KASTRA_KRST_KRST.ReadOnly = executionControl.IsSelectMode;
			Decimal value146894 = tableROB_KASTRA.KRST.KRST;
			EdittableROB_KASTRA_KRST_KRST.SetValueIfDifferent(value146894);
			// The trimmed mask from the grandparent's WzorNrInw is applied before the text, so the
			// text is set under the current mask.
			EdittableROB_KASTRA_NrInw_S_Indeks.Mask = Strings.STrim(parent.parent.tableAMParAmorLink75.WzorNrInw);
			EdittableROB_KASTRA_NrInw_S_Indeks.ReadOnly = executionControl.IsSelectMode;
			String value146895 = tableROB_KASTRA.NrInw.S_Indeks;
			EdittableROB_KASTRA_NrInw_S_Indeks.SetTextIfDifferent(value146895);
			Runtime.UpdateActiveControl(this);
		}

		/// <summary>
		/// The status message is cleared only when focus really moved to a different control.
		/// </summary>
		private void EdittableROB_KASTRA_SyZak_SY_zakladu_Z_Enter(Object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// The field is written only when binding is on and the control is enabled, editable and
		/// changed by the user. The decimal-to-int cast truncates toward zero, so 12.9 becomes 12,
		/// and a value outside the int range throws OverflowException. The flow runs whether or not
		/// anything was written.
		/// </summary>
		private void EdittableROB_KASTRA_SyZak_SY_zakladu_Z_Validated(Object sender, EventArgs e)
		{
			if (executionControl.BindControls && EdittableROB_KASTRA_SyZak_SY_zakladu_Z.Enabled)
			{
				if (!EdittableROB_KASTRA_SyZak_SY_zakladu_Z.ReadOnly && EdittableROB_KASTRA_SyZak_SY_zakladu_Z.IsUserModified)
				{
					tableROB_KASTRA.SyZak.SY_zakladu_Z = (int)EdittableROB_KASTRA_SyZak_SY_zakladu_Z.Value;
				}
			}
			executionControl.PreviousControl = EdittableROB_KASTRA_SyZak_SY_zakladu_Z;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void EdittableROB_KASTRA_SyStan_Konto_anal__Enter(Object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableROB_KASTRA_SyStan_Konto_anal__Validated(Object sender, EventArgs e)
		{
			if (executionControl.BindControls && EdittableROB_KASTRA_SyStan_Konto_anal_.Enabled)
			{
				if (!EdittableROB_KASTRA_SyStan_Konto_anal_.ReadOnly && EdittableROB_KASTRA_SyStan_Konto_anal_.IsUserModified)
				{
					tableROB_KASTRA.SyStan.Konto_anal_ = (int)EdittableROB_KASTRA_SyStan_Konto_anal_.Value;
				}
			}
			executionControl.PreviousControl = EdittableROB_KASTRA_SyStan_Konto_anal_;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void EdittableROB_KASTRA_KRST_KRST_Enter(Object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableROB_KASTRA_KRST_KRST_Validated(Object sender, EventArgs e)
		{
			if (executionControl.BindControls && EdittableROB_KASTRA_KRST_KRST.Enabled)
			{
				if (!EdittableROB_KASTRA_KRST_KRST.ReadOnly && EdittableROB_KASTRA_KRST_KRST.IsUserModified)
				{
					tableROB_KASTRA.KRST.KRST = (int)EdittableROB_KASTRA_KRST_KRST.Value;
				}
			}
			executionControl.PreviousControl = EdittableROB_KASTRA_KRST_KRST;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void EdittableROB_KASTRA_NrInw_S_Indeks_Enter(Object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// The text is stored as entered, with no trimming.
		/// </summary>
		private void EdittableROB_KASTRA_NrInw_S_Indeks_Validated(Object sender, EventArgs e)
		{
			if (executionControl.BindControls && EdittableROB_KASTRA_NrInw_S_Indeks.Enabled)
			{
				if (!EdittableROB_KASTRA_NrInw_S_Indeks.ReadOnly && EdittableROB_KASTRA_NrInw_S_Indeks.IsUserModified)
				{
					tableROB_KASTRA.NrInw.S_Indeks = EdittableROB_KASTRA_NrInw_S_Indeks.Text;
				}
			}
			executionControl.PreviousControl = EdittableROB_KASTRA_NrInw_S_Indeks;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// The flow runs only when the previous control differs from this one, so validating the
		/// same control twice does not repeat it. Null is passed as the source control.
		/// </summary>
		private void recordInitControl_Validated(Object sender, EventArgs e)
		{
			if (executionControl.PreviousControl != sender)
			{
				executionControl.PreviousControl = (Control)sender;
				executionControl.CurrentControl = this.ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}

		private void recordFinalizeControl_Enter(Object sender, EventArgs e)
		{			
		}
		#endregion Form Internals
		/// <summary>
		/// Keys marked to be ignored go straight to the base handler. Otherwise a true result from
		/// ProcessKeys marks the key handled, so the base handler is skipped.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (Keyboard.IgnoreNextKey(keyData)) return base.ProcessCmdKey(ref msg, keyData);

			Keyboard.KeyPress(keyData);

			if (ProcessKeys(false)) return true;

			return base.ProcessCmdKey(ref msg, keyData);
		}
		/// <summary>
		/// The components container is disposed only on an explicit dispose, not from the finalizer
		/// path.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	} // Wydruk
} // AMor.P_Analitytczn_zest_obr_i_stan
