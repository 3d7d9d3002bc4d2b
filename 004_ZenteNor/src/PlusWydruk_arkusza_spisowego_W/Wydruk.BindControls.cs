/*
 * Drives a record-by-record report form over inventory rows and handles its keyboard and field
 * events. InitializeForm loads each row in turn and finalizes and reopens nested group sections
 * when their keys change. It then runs the row handlers and writes to the tables according to the
 * current mode. BindControls pushes record values into five edit controls, and each control's
 * Validated handler copies user edits back before handing control to the execution flow. Keys
 * reach ProcessKeys from ProcessCmdKey and KeyDown; they are offered to active child tasks first,
 * then to the main program, then to the form's own event checks.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using RalsaDex;

namespace ZenteNor.PlusWydruk_arkusza_spisowego_W
{
	/// <summary>
	///  FormView class (2022-11-14 8:28:58)
	///
	///  Wydruk_arkusza_spisowego_WPlusW
	/// </summary>
	public partial class Wydruk: Form
	{
		/// <summary>
		/// Returns true only when a next-field key moves focus forward and sendKeyBack is false;
		/// every other path returns false. The executionControl's DisableKeys flag is held true
		/// while the buffer is being read and is always cleared in the finally block.
		/// </summary>
		public virtual bool ProcessKeys 
			(
			bool	sendKeyBack
			)
		{
			try
			{
				// Every active sub-task gets the keys before this form, in a fixed order; a null
				// reference means that task is not running.
				if (this.TaskOpcje_wydruku != null)
				{ // Local prog that can be active
					this.TaskOpcje_wydruku.ProcessKeys(
						sendKeyBack);
				}
				if (this.TaskNiepotrzebne_Pocz_STRONY != null)
				{ // Local prog that can be active
					this.TaskNiepotrzebne_Pocz_STRONY.ProcessKeys(
						sendKeyBack);
				}
				if (this.TaskNagl_dalrafen != null)
				{ // Local prog that can be active
					this.TaskNagl_dalrafen.ProcessKeys(
						sendKeyBack);
				}
				if (this.TaskKoniec_arkusza != null)
				{ // Local prog that can be active
					this.TaskKoniec_arkusza.ProcessKeys(
						sendKeyBack);
				}
				if (this.TaskNaglowek_wydr_ != null)
				{ // Local prog that can be active
					this.TaskNaglowek_wydr_.ProcessKeys(
						sendKeyBack);
				}
				if (this.ProgPlusStopka_wydruku_ZENREREX != null)
				{ // Local prog that can be active
					this.ProgPlusStopka_wydruku_ZENREREX.ProcessKeys(
						sendKeyBack);
				}
				if (this.ProgiTN_decyzja != null)
				{ // Local prog that can be active
					this.ProgiTN_decyzja.ProcessKeys(
						sendKeyBack);
				}
				// If the flow currently refuses input, the buffered keys are discarded rather than
				// left for a later call.
				if (!this.executionControl.CanAcceptKeys(this, this.recordInitControl))
				{
					Keyboard.KeyClear();
					return false;
				}
				this.executionControl.DisableKeys = true;
				// Peeking first lets an empty buffer return early without consuming anything;
				// PoolKeyBuffer below then takes the keys.
				string keys = Keyboard.PeekKeyBuffer();
				if (string.IsNullOrEmpty(keys))
				{
					return false;
				}
				keys = Keyboard.PoolKeyBuffer();
				// Keys handled by the main program are set to null, and so is each key matched
				// below, marking it as consumed; the keys are sent back later only while they are
				// still non-null.
				if (Main_Program.Main_Program.This.ProcessKeys(keys, this))
				{
					keys = null;
				}

				/* CLOSE */
				if (Keyboard.IsEventKey(keys, EventDefs.EventClose))
				{
					// same as EXIT
					this.Terminate();
					keys = null;
				}

				/* CANCEL */
				if (Keyboard.IsEventKey(keys, EventDefs.EventCancel))
				{
					// Cancel and refresh both restart from the first row: the database is
					// reinitialized and row 0 is reloaded. The form terminates when that row
					// cannot be loaded.
					this.InitDatabase();
					if (this.RowLoadData(0))
					{
						this.BindControls();
					}
					else
					{
						this.Terminate();
					}
					keys = null;
				}

				/* EXIT PROGRAM */
				if (Keyboard.IsEventKey(keys, EventDefs.EventExit))
				{
					this.Terminate();
					keys = null;
				}

				/* REFRESH VIEW */
				if (Keyboard.IsEventKey(keys, EventDefs.EventViewRefresh))
				{
					// FIRST RECORD
					this.InitDatabase();
					if (this.RowLoadData(0))
					{
						this.BindControls();
					}
					else
					{
						this.Terminate();
					}
					keys = null;
				}

				/* Previous field */
				if (Keyboard.IsEventKey(keys, EventDefs.EventPreviousField))
				{
					// The active control keeps the key if it can use it; otherwise focus moves
					// backward as if Shift+Tab were pressed.
					if (!Keyboard.AcceptsKey(keys, this.ActiveControl))
					{
						Keyboard.SendShiftTabKey();
					}
					keys = null;
				}

				/* Next field */
				if (Keyboard.IsEventKey(keys, EventDefs.EventNextField))
				{
					// Focus wraps through nested and tab-stop controls, so a successful move
					// returns at once when the caller does not want keys echoed back.
					if (!Keyboard.AcceptsKey(keys, this.ActiveControl))
					{
						// exit from form by TAB
						if (this.SelectNextControl(this.ActiveControl, true, true, true, true) && (!sendKeyBack))
						{
							return true; // UserInterface not yet disposed here !
						}
					}
					keys = null;
				}
				// Whatever is left after the form's own checks goes to the global handler, and the
				// result is re-sent only when sendKeyBack asks for it.
				keys = GlobalEventHandler.HandleGlobalEvents(keys);

				if (sendKeyBack && (keys != null))
				{
					Keyboard.SendKeys(keys);
				}
			}
			finally
			{
				this.executionControl.DisableKeys = false;
			}
			this.ProcessKeys(
				sendKeyBack);
			return false;
		}

		/// <summary>
		/// Registers the form on FormStack before any row work and removes it after termination, so
		/// the stack lists it only while rows are being processed.
		/// </summary>
		private void InitializeForm()
		{
			/* Add to the list of active forms (Below is removed) */
			FormStack.Stack.Add(this.executionControl);
			this.TaskInitialize();
			InitDatabase();
			// The loop runs while RowLoadData reports a row for the next index. With no rows at
			// all, the body never runs and CurrentDataRow is checked again below.
			for (int dataRow = 0; RowLoadData(dataRow); dataRow = dataRow + 1)
			{
				// Group-end handlers run between UndoRecordData and RedoRecordData, so they see
				// the record data as UndoRecordData leaves it. Group-start handlers run after
				// RedoRecordData.
				reflect.UndoRecordData();


				// Groups nest from vs_Zaklad (outermost) through vs_StanKoszt, vs_MatOdp and
				// vs_KRST to the sheet (innermost). A change in any group also closes every group
				// inside it, innermost first. Example: if only vs_StanKoszt is dirty on row 3, the
				// sheet, KRST, MatOdp and StanKoszt suffixes run, but the Zaklad suffix does not.
				if (((dataRow > 0)) && (this.isDirty_vs_Arkusz || this.vs_KRST.isDirty_KRST || this.vs_MatOdp.isDirty_Konto_anal_ || this.vs_StanKoszt.isDirty_Konto_anal_ || this.vs_Zaklad.isDirty_SY_zakladu_Z))
				{
					ChangeFinalize_field_vs_ArkuszSUFIX();
				}


				if (((dataRow > 0)) && (this.vs_KRST.isDirty_KRST || this.vs_MatOdp.isDirty_Konto_anal_ || this.vs_StanKoszt.isDirty_Konto_anal_ || this.vs_Zaklad.isDirty_SY_zakladu_Z))
				{
					ChangeFinalize_field_vs_KRSTSUFIX();
				}


				if (((dataRow > 0)) && (this.vs_MatOdp.isDirty_Konto_anal_ || this.vs_StanKoszt.isDirty_Konto_anal_ || this.vs_Zaklad.isDirty_SY_zakladu_Z))
				{
					ChangeFinalize_field_vs_MatOdpSUFIX();
				}


				if (((dataRow > 0)) && (this.vs_StanKoszt.isDirty_Konto_anal_ || this.vs_Zaklad.isDirty_SY_zakladu_Z))
				{
					ChangeFinalize_field_vs_StanKosztSUFIX();
				}


				if (((dataRow > 0)) && (this.vs_Zaklad.isDirty_SY_zakladu_Z))
				{
					ChangeFinalize_field_vs_ZakladSUFIX();
				}


				reflect.RedoRecordData();


				// Group starts run in the reverse order, outermost first. On row 0 every prefix
				// runs; later, in the example above, StanKoszt, MatOdp, KRST and the sheet
				// prefixes run again.
				if (((dataRow == 0) || (this.vs_Zaklad.isDirty_SY_zakladu_Z)))
				{
					ChangeInitialize_field_vs_ZakladPREFIX();
				}


				if (((dataRow == 0) || (this.vs_StanKoszt.isDirty_Konto_anal_ || this.vs_Zaklad.isDirty_SY_zakladu_Z)))
				{
					ChangeInitialize_field_vs_StanKosztPREFIX();
				}


				if (((dataRow == 0) || (this.vs_MatOdp.isDirty_Konto_anal_ || this.vs_StanKoszt.isDirty_Konto_anal_ || this.vs_Zaklad.isDirty_SY_zakladu_Z)))
				{
					ChangeInitialize_field_vs_MatOdpPREFIX();
				}


				if (((dataRow == 0) || (this.vs_KRST.isDirty_KRST || this.vs_MatOdp.isDirty_Konto_anal_ || this.vs_StanKoszt.isDirty_Konto_anal_ || this.vs_Zaklad.isDirty_SY_zakladu_Z)))
				{
					ChangeInitialize_field_vs_KRSTPREFIX();
				}


				if (((dataRow == 0) || (this.isDirty_vs_Arkusz || this.vs_KRST.isDirty_KRST || this.vs_MatOdp.isDirty_Konto_anal_ || this.vs_StanKoszt.isDirty_Konto_anal_ || this.vs_Zaklad.isDirty_SY_zakladu_Z)))
				{
					ChangeInitialize_field_vs_ArkuszPREFIX();
				}
				// Dirty flags must be cleared before the row handlers run, so the next row's
				// comparison reflects only its own key changes.
				ResetDirty();
				RowInitialize();
				RowContent();
				RowFinalize();
				reflect.MemorizeRecordData();

				/* Database Operations are done here */
				if (executionControl.IsCreateMode)
				{
					// The main inventory table is inserted, updated or deleted depending on the
					// mode, while the five linked tables are updated in every mode.
					tableDalrafenInw.Insert(); // INSERT
					tableAMSZaklLink32.Update(); // UPDATE
					tableAMStanKoszLink38.Update(); // UPDATE
					tableAMSMOdLink46.Update(); // UPDATE
					tableNagInwLink54.Update(); // UPDATE
					tableAMCzSklLink96.Update(); // UPDATE
				}
				if (executionControl.IsUpdateMode)
				{
					tableDalrafenInw.Update(); // UPDATE
					tableAMSZaklLink32.Update(); // UPDATE
					tableAMStanKoszLink38.Update(); // UPDATE
					tableAMSMOdLink46.Update(); // UPDATE
					tableNagInwLink54.Update(); // UPDATE
					tableAMCzSklLink96.Update(); // UPDATE
				}
				if (executionControl.IsDeleteMode)
				{
					tableDalrafenInw.Delete(); // DELETE !!
					tableAMSZaklLink32.Update(); // UPDATE
					tableAMStanKoszLink38.Update(); // UPDATE
					tableAMSMOdLink46.Update(); // UPDATE
					tableNagInwLink54.Update(); // UPDATE
					tableAMCzSklLink96.Update(); // UPDATE
				}

				/* Always check hidden data changes */
				this.executionControl.ApplicationEvents();
			}

			/* Process finalization events if some data read */

			if (this.executionControl.CurrentDataRow > 0)
			{
				// After the last row, every group is closed innermost first, but only if at least
				// one row was read.
				this.ChangeFinalize_field_vs_ArkuszSUFIX();
			}

			if (this.executionControl.CurrentDataRow > 0)
			{
				this.ChangeFinalize_field_vs_KRSTSUFIX();
			}

			if (this.executionControl.CurrentDataRow > 0)
			{
				this.ChangeFinalize_field_vs_MatOdpSUFIX();
			}

			if (this.executionControl.CurrentDataRow > 0)
			{
				this.ChangeFinalize_field_vs_StanKosztSUFIX();
			}

			if (this.executionControl.CurrentDataRow > 0)
			{
				this.ChangeFinalize_field_vs_ZakladSUFIX();
			}
			this.Terminate();
			FormStack.Stack.Remove(executionControl);
			// The print text fields are released once the form is off the stack.
			textDataWydruk_Naglowek_STR_pelny_1_W = null;
			textDataWydruk_Naglowek_STR_pelny_1_PlusW = null;
			textDataWydruk_Plus_ = null;
			textDataWydruk_Suma_str = null;
			textDataWydruk_Do_Przen = null;
			textDataWydruk_Plus__1 = null;
			textDataWydruk_Koniec_STR_17 = null;
			textDataWydruk_Naglowek_STR_krot_1_W = null;
			textDataWydruk_Naglowek_STR_krot_1_PlusW = null;
			textDataWydruk_Rekordy_W = null;
			textDataWydruk_Rekordy_PlusW = null;
			textDataWydruk_Podkreslenie_1 = null;
			// Close is called only while the form is still shown, because a hidden form has
			// nothing to close.
			executionControl.IsActive = false;
			if (Visible)
			{
				Close();
			}
		}

		private void Wydruk_Shown(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Always returns true. Reaching the tab slot just after the SyMod edit triggers key
		/// processing with keys sent back. Reaching the finalize control's slot restarts at index 0
		/// and moves focus forward from the form, wrapping around.
		/// </summary>
		public virtual bool PerformGUI 
			(
			int		tabIndex,
			bool	direction,
			bool	keyboard
			)
		{
			if (tabIndex == this.EdittableDalrafenInw_SyMod_Konto_anal_.TabIndex + 1)
			{
				this.ProcessKeys(true);
			}

			if (tabIndex == this.recordFinalizeControl.TabIndex)
			{
				PerformGUI(
					0,
					true,
					true);
				this.SelectNextControl(
					this,
					true,
					true,
					true,
					true);
			}
			return true;
		}

		/// <summary>
		/// Queues the pressed key into the runtime buffer and processes it without sending keys
		/// back.
		/// </summary>
		private void Wydruk_KeyDown(object sender, KeyEventArgs e)
		{
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}

		/// <summary>
		/// Event-handler form of BindControls, so it can be attached to control events.
		/// </summary>
		public virtual void BindControls(object sender, EventArgs e)
		{
			BindControls();
		}
		private void BindControls()
		{
			// Does nothing until an execution control exists and has binding turned on.
			if (this.executionControl == null || (!this.executionControl.BindControls))
			{
				return;
			}
			// Hides the window's control box, so the title-bar buttons are not offered.
			this.ControlBox = false;
			// Each edit becomes read-only in select mode. Values are assigned only when they
			// differ, so an unchanged value is not written to the control again.
			this.EdittableDalrafenInw_SyZak_SY_zakladu_Z.ReadOnly = this.executionControl.IsSelectMode;
			decimal SY_zakladu_Z = this.tableDalrafenInw.SyZak.SY_zakladu_Z;
			this.EdittableDalrafenInw_SyZak_SY_zakladu_Z.SetValueIfDifferent(
				SY_zakladu_Z);
			this.EdittableDalrafenInw_SyStan_Konto_anal_.ReadOnly = this.executionControl.IsSelectMode;
			decimal Konto_anal_ = this.tableDalrafenInw.SyStan.Konto_anal_;
			this.EdittableDalrafenInw_SyStan_Konto_anal_.SetValueIfDifferent(
				Konto_anal_);
			this.EdittableDalrafenInw_SyMod_Konto_anal_.ReadOnly = this.executionControl.IsSelectMode;
			decimal Konto_anal__1 = this.tableDalrafenInw.SyMod.Konto_anal_;
			this.EdittableDalrafenInw_SyMod_Konto_anal_.SetValueIfDifferent(
				Konto_anal__1);
			this.EdittableDalrafenInw_KRST_KRST.ReadOnly = this.executionControl.IsSelectMode;
			decimal KRST = this.tableDalrafenInw.KRST.KRST;
			this.EdittableDalrafenInw_KRST_KRST.SetValueIfDifferent(
				KRST);
			// The inventory-number mask comes from a template on a table two parents up, with
			// surrounding blanks removed.
			this.EdittableDalrafenInw_NrInw_S_Indeks.Mask = Strings.STrim(this.parent.parent.tableAMParAmorLink70.WzorNrInw);
			this.EdittableDalrafenInw_NrInw_S_Indeks.ReadOnly = this.executionControl.IsSelectMode;
			string S_Indeks = this.tableDalrafenInw.NrInw.S_Indeks;
			this.EdittableDalrafenInw_NrInw_S_Indeks.SetTextIfDifferent(
				S_Indeks);
			// Lets the runtime refresh the focused control after all values are set.
			Runtime.UpdateActiveControl(this);
		}
		/// <summary>
		/// Records the entered control. The status line is cleared only when focus has really moved
		/// to a different control.
		/// </summary>
		private void EdittableDalrafenInw_SyZak_SY_zakladu_Z_Enter(object sender, EventArgs e)
		{
			this.executionControl.CurrentControl = (Control)sender;
			if (this.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableDalrafenInw_SyZak_SY_zakladu_Z_Validated(object sender, EventArgs e)
		{
			// The control's value is written back only if binding is on, the control is enabled
			// and editable, and the user has changed it. Values set by BindControls alone are
			// never copied back.
			if (((((this.executionControl.BindControls && this.EdittableDalrafenInw_SyZak_SY_zakladu_Z.Enabled) && (!this.EdittableDalrafenInw_SyZak_SY_zakladu_Z.ReadOnly)) && this.EdittableDalrafenInw_SyZak_SY_zakladu_Z.IsUserModified)))
			{
				// The control's value is cast to int before being stored in the record field.
				this.tableDalrafenInw.SyZak.SY_zakladu_Z = (int)this.EdittableDalrafenInw_SyZak_SY_zakladu_Z.Value;
			}
			// PreviousControl and CurrentControl are set before ExecuteFlow, so the flow knows
			// which control was left and which one was entered.
			this.executionControl.PreviousControl = this.EdittableDalrafenInw_SyZak_SY_zakladu_Z;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}

		private void EdittableDalrafenInw_SyStan_Konto_anal__Enter(object sender, EventArgs e)
		{
			this.executionControl.CurrentControl = (Control)sender;
			if (this.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableDalrafenInw_SyStan_Konto_anal__Validated(object sender, EventArgs e)
		{
			if (((((this.executionControl.BindControls && this.EdittableDalrafenInw_SyStan_Konto_anal_.Enabled) && (!this.EdittableDalrafenInw_SyStan_Konto_anal_.ReadOnly)) && this.EdittableDalrafenInw_SyStan_Konto_anal_.IsUserModified)))
			{
				this.tableDalrafenInw.SyStan.Konto_anal_ = (int)this.EdittableDalrafenInw_SyStan_Konto_anal_.Value;
			}
			this.executionControl.PreviousControl = this.EdittableDalrafenInw_SyStan_Konto_anal_;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}

		private void EdittableDalrafenInw_SyMod_Konto_anal__Enter(object sender, EventArgs e)
		{
			this.executionControl.CurrentControl = (Control)sender;
			if (this.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableDalrafenInw_SyMod_Konto_anal__Validated(object sender, EventArgs e)
		{
			if (((((this.executionControl.BindControls && this.EdittableDalrafenInw_SyMod_Konto_anal_.Enabled) && (!this.EdittableDalrafenInw_SyMod_Konto_anal_.ReadOnly)) && this.EdittableDalrafenInw_SyMod_Konto_anal_.IsUserModified)))
			{
				this.tableDalrafenInw.SyMod.Konto_anal_ = (int)this.EdittableDalrafenInw_SyMod_Konto_anal_.Value;
			}
			this.executionControl.PreviousControl = this.EdittableDalrafenInw_SyMod_Konto_anal_;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}

		private void EdittableDalrafenInw_KRST_KRST_Enter(object sender, EventArgs e)
		{
			this.executionControl.CurrentControl = (Control)sender;
			if (this.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableDalrafenInw_KRST_KRST_Validated(object sender, EventArgs e)
		{
			if (((((this.executionControl.BindControls && this.EdittableDalrafenInw_KRST_KRST.Enabled) && (!this.EdittableDalrafenInw_KRST_KRST.ReadOnly)) && this.EdittableDalrafenInw_KRST_KRST.IsUserModified)))
			{
				this.tableDalrafenInw.KRST.KRST = (int)this.EdittableDalrafenInw_KRST_KRST.Value;
			}
			this.executionControl.PreviousControl = this.EdittableDalrafenInw_KRST_KRST;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}

		private void EdittableDalrafenInw_NrInw_S_Indeks_Enter(object sender, EventArgs e)
		{
			this.executionControl.CurrentControl = (Control)sender;
			if (this.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableDalrafenInw_NrInw_S_Indeks_Validated(object sender, EventArgs e)
		{
			if (((((this.executionControl.BindControls && this.EdittableDalrafenInw_NrInw_S_Indeks.Enabled) && (!this.EdittableDalrafenInw_NrInw_S_Indeks.ReadOnly)) && this.EdittableDalrafenInw_NrInw_S_Indeks.IsUserModified)))
			{
				this.tableDalrafenInw.NrInw.S_Indeks = this.EdittableDalrafenInw_NrInw_S_Indeks.Text;
			}
			this.executionControl.PreviousControl = this.EdittableDalrafenInw_NrInw_S_Indeks;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}

		private void recordInitControl_Validated(object sender, EventArgs e)
		{
			// The flow runs only the first time this marker control is validated in a row; a
			// repeat validation with the same previous control is ignored.
			if (this.executionControl.PreviousControl != sender)
			{
				this.executionControl.PreviousControl = (Control)sender;
				this.executionControl.CurrentControl = this.ActiveControl;
				// Passes null as the source control, meaning no detail field was left.
				this.executionControl.ExecuteFlow(this,
					null, // Details row
					this.executionControl.CurrentControl);
			}
		}

		/// <summary>
		/// Entering the finalize marker does nothing here; its tab position is handled in
		/// PerformGUI.
		/// </summary>
		private void recordFinalizeControl_Enter(object sender, EventArgs e)
		{
			// This is form end
		}

		/// <summary>
		/// A key that the runtime says to ignore goes straight to the base handling. Any other key
		/// is recorded and processed, and returns true (consumed) when ProcessKeys reports it
		/// handled.
		/// </summary>
		protected override bool
		ProcessCmdKey(
			ref Message	msg,
			Keys		keyData)
		{
			if (Keyboard.IgnoreNextKey(keyData))
			{
				return base.ProcessCmdKey(ref msg, keyData);
			}
			Keyboard.KeyPress(keyData);
			if (ProcessKeys(false))
			{
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// Disposes designer components only on explicit disposal, then defers to the base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
