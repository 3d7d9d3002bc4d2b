/*
 * Runs a record-by-record processing pass for the Wydruk form and routes its keyboard input.
 * InitializeForm registers the execution control on the form stack and loads rows in a loop. For
 * each row it runs nested closing and opening hooks driven by dirty flags, then the row steps,
 * then table writes that depend on the mode. ProcessKeys lets the sub-tasks see keys first, then
 * takes one buffered key, dispatches it and recurses to drain the buffer. BindControls copies
 * record fields into the editors, and each Validated handler copies an edited value back before
 * handing control to executionControl.ExecuteFlow.
 */
using System;
using System.Collections;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data.SqlTypes;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Attribute;
using RalsaDex;
using ZenteNor.Main_Program;
using ZenteNor.AllPrograms;
namespace ZenteNor.PlusAnal_zest_WP_Um_Am_wgMatOdpW
{
	public partial class Wydruk: Form
	{
		/// <summary>
		/// Returns true only when next-field navigation moved focus and sendKeyBack is false;
		/// ProcessCmdKey relies on that to treat the key as handled. Every other exit returns
		/// false.
		/// </summary>
		public virtual bool ProcessKeys( bool sendKeyBack)
		{
			try {
				if (TaskOpcje_wydruku != null) {
					TaskOpcje_wydruku.ProcessKeys(sendKeyBack);
				}
				if (TaskPocz_STRONY != null) {
					TaskPocz_STRONY.ProcessKeys(sendKeyBack);
				}
				if (TaskOgolem != null) {
					TaskOgolem.ProcessKeys(sendKeyBack);
				}
				if (TaskRekord != null) {
					TaskRekord.ProcessKeys(sendKeyBack);
				}
				if (TaskSuma != null) {
					TaskSuma.ProcessKeys(sendKeyBack);
				}
				if (ProgPlusiNaglowek_wydruku_WYDRUK != null) {
					ProgPlusiNaglowek_wydruku_WYDRUK.ProcessKeys(sendKeyBack);
				}
				if (ProgPlusCentruj_tekst_PROC != null) {
					ProgPlusCentruj_tekst_PROC.ProcessKeys(sendKeyBack);
				}
				if (ProgPlusStopka_wydruku_ZENREREX != null) {
					ProgPlusStopka_wydruku_ZENREREX.ProcessKeys(sendKeyBack);
				}
				if (ProgiTN_decyzja != null) {
					ProgiTN_decyzja.ProcessKeys(sendKeyBack);
				}
				// When the execution control refuses keys, the whole buffer is cleared so queued
				// keys are not replayed later. The return also ends the recursive drain.
				if (!executionControl.CanAcceptKeys(this, recordInitControl)) {
					Keyboard.KeyClear();
					return false;
				}
				// DisableKeys stays set while one key is dispatched. The finally clears it on the
				// early returns and on exceptions as well.
				executionControl.DisableKeys = true;
				// Peeking before pooling lets an empty buffer end the call without consuming
				// anything; this is the normal end of the recursion below.
				string eventKey = Keyboard.PeekKeyBuffer();
				if (string.IsNullOrEmpty(eventKey)) {
					return false;
				}
				eventKey = Keyboard.PoolKeyBuffer();
				// The main program gets the first chance at the key. Each branch that handles the
				// key sets eventKey to null, so it is not matched again by later branches or
				// re-sent at the end.
				if (Main_Program.Main_Program.This.ProcessKeys(eventKey, this)) {
					eventKey = null;
				}
 				if (Keyboard.IsEventKey(eventKey, EventDefs.EventClose)) {
					Terminate();
					eventKey = null;
				}
 				// Cancel and view refresh both reload from the start: InitDatabase, load row 0 and
 				// rebind. If row 0 cannot be loaded, the form terminates instead.
 				if (Keyboard.IsEventKey(eventKey, EventDefs.EventCancel)) {
					InitDatabase();
					if (RowLoadData(0)) {
						BindControls();
					} else {
						Terminate();
					}
					eventKey = null;
				}
 				if (Keyboard.IsEventKey(eventKey, EventDefs.EventExit)) {
					Terminate();
					eventKey = null;
				}
 				if (Keyboard.IsEventKey(eventKey, EventDefs.EventViewRefresh)) {
					InitDatabase();
					if (RowLoadData(0)) {
						BindControls();
					} else {
						Terminate();
					}
					eventKey = null;
				}
				// A Shift+Tab is sent only when the active control does not accept the key itself.
				if (Keyboard.IsEventKey(eventKey, EventDefs.EventPreviousField)) {
					if (!Keyboard.AcceptsKey(eventKey, ActiveControl)) {
						Keyboard.SendShiftTabKey();
					}
					eventKey = null;
				}
				if (Keyboard.IsEventKey(eventKey, EventDefs.EventNextField)) {
					if (!Keyboard.AcceptsKey(eventKey, ActiveControl)) {
						// The arguments move forward through tab stops, include nested controls
						// and wrap around. Returning here skips the recursive drain, but the
						// finally still resets DisableKeys.
						if (SelectNextControl(ActiveControl, true, true, true, true) && !sendKeyBack) {
							return true;
						}
					}
					eventKey = null;
				}
				// A key no branch handled goes to the global handler. Whatever it returns is
				// pushed back into the input only when the caller asked for sendKeyBack.
				eventKey = GlobalEventHandler.HandleGlobalEvents(eventKey);
				if (sendKeyBack && (eventKey != null)) {
					Keyboard.SendKeys(eventKey);
				}
			} finally {
				executionControl.DisableKeys = false;
			}
			// Each level consumes one key, so the recursion depth grows with the number of keys
			// queued.
			ProcessKeys(sendKeyBack);
			return false;
		}
		/// <summary>
		/// Runs the whole pass synchronously, from registration on the form stack through all rows
		/// to termination and closing. Every row loaded by RowLoadData is processed in this single
		/// call.
		/// </summary>
		void InitializeForm()
		{
			FormStack.Stack.Add(executionControl);
			InitDatabaseNames();
			TaskInitialize();
			InitDatabase();
			// The loop runs until RowLoadData returns false for the next counter value; the
			// counter is 0 only on the first row.
			for (int isProcessRow = 0; RowLoadData(isProcessRow); isProcessRow++) {
				reflect.UndoRecordData();
				// Closing hooks are skipped on row 0 because no opening hook has run yet.
				if (isProcessRow != 0) {
					// The dirty checks form a cascade from KRST (outermost) through vs_PodGrp,
					// vs_Grupa, vs_Mat_Stan and vs_StanZakl to vs_ZaklMat_ (innermost); a change
					// at one level also involves every outer level. Example: with only vs_Grupa
					// dirty on row 3, the closing hooks run for KRST, vs_PodGrp and vs_Grupa in
					// that order. After RedoRecordData, the opening hooks run for vs_Grupa,
					// vs_PodGrp and KRST in that order.
					if (tableROB_KASTRA.KRST.isDirty_KRST || isDirty_vs_PodGrp || isDirty_vs_Grupa || vs_Mat_Stan.isDirty_Konto_anal_ || vs_StanZakl.isDirty_Konto_anal_ || vs_ZaklMat_.isDirty_Konto_anal_) {
						ChangeFinalize_field_KRSTSUFIX();
					}
				}
				if (isProcessRow != 0) {
					if (isDirty_vs_PodGrp || isDirty_vs_Grupa || vs_Mat_Stan.isDirty_Konto_anal_ || vs_StanZakl.isDirty_Konto_anal_ || vs_ZaklMat_.isDirty_Konto_anal_) {
						ChangeFinalize_field_vs_PodGrpSUFIX();
					}
				}
				if (isProcessRow != 0) {
					if (isDirty_vs_Grupa || vs_Mat_Stan.isDirty_Konto_anal_ || vs_StanZakl.isDirty_Konto_anal_ || vs_ZaklMat_.isDirty_Konto_anal_) {
						ChangeFinalize_field_vs_GrupaSUFIX();
					}
				}
				if (isProcessRow != 0) {
					if (vs_Mat_Stan.isDirty_Konto_anal_ || vs_StanZakl.isDirty_Konto_anal_ || vs_ZaklMat_.isDirty_Konto_anal_) {
						ChangeFinalize_field_vs_Mat_StanSUFIX();
					}
				}
				if (isProcessRow != 0) {
					if (vs_StanZakl.isDirty_Konto_anal_ || vs_ZaklMat_.isDirty_Konto_anal_) {
						ChangeFinalize_field_vs_StanZaklSUFIX();
					}
				}
				if (isProcessRow != 0) {
					if (vs_ZaklMat_.isDirty_Konto_anal_) {
						ChangeFinalize_field_vs_ZaklMat_SUFIX();
					}
				}
				reflect.RedoRecordData();
				// On row 0 every opening hook runs, innermost first, whatever the dirty flags say.
				if ((isProcessRow == 0) || vs_ZaklMat_.isDirty_Konto_anal_) {
					ChangeInitialize_field_vs_ZaklMat_PREFIX();
				}
				if ((isProcessRow == 0) || vs_StanZakl.isDirty_Konto_anal_ || vs_ZaklMat_.isDirty_Konto_anal_) {
					ChangeInitialize_field_vs_StanZaklPREFIX();
				}
				if ((isProcessRow == 0) || vs_Mat_Stan.isDirty_Konto_anal_ || vs_StanZakl.isDirty_Konto_anal_ || vs_ZaklMat_.isDirty_Konto_anal_) {
					ChangeInitialize_field_vs_Mat_StanPREFIX();
				}
				if ((isProcessRow == 0) || isDirty_vs_Grupa || vs_Mat_Stan.isDirty_Konto_anal_ || vs_StanZakl.isDirty_Konto_anal_ || vs_ZaklMat_.isDirty_Konto_anal_) {
					ChangeInitialize_field_vs_GrupaPREFIX();
				}
				if ((isProcessRow == 0) || isDirty_vs_PodGrp || isDirty_vs_Grupa || vs_Mat_Stan.isDirty_Konto_anal_ || vs_StanZakl.isDirty_Konto_anal_ || vs_ZaklMat_.isDirty_Konto_anal_) {
					ChangeInitialize_field_vs_PodGrpPREFIX();
				}
				if ((isProcessRow == 0) || tableROB_KASTRA.KRST.isDirty_KRST || isDirty_vs_PodGrp || isDirty_vs_Grupa || vs_Mat_Stan.isDirty_Konto_anal_ || vs_StanZakl.isDirty_Konto_anal_ || vs_ZaklMat_.isDirty_Konto_anal_) {
					ChangeInitialize_field_KRSTPREFIX();
				}
				// Runs after all hooks have read this row's dirty flags and before the row steps.
				ResetDirty();
				RowInitialize();
				RowContent();
				RowFinalize();
				reflect.MemorizeRecordData();
				// The three mode checks are separate ifs. Only the main table's operation differs
				// (Insert, Update or Delete); the linked tables receive Update in each mode.
				if (executionControl.IsCreateMode) {
					tableROB_KASTRA.Insert();
					tableKaOpisLink54.Update();
					tableAMSZaklLink85.Update();
					tableAMStanKoszLink91.Update();
					tableAMSMOdLink99.Update();
					tableAMSezonLink107.Update();
				}
				if (executionControl.IsUpdateMode) {
					tableROB_KASTRA.Update();
					tableKaOpisLink54.Update();
					tableAMSZaklLink85.Update();
					tableAMStanKoszLink91.Update();
					tableAMSMOdLink99.Update();
					tableAMSezonLink107.Update();
				}
				if (executionControl.IsDeleteMode) {
					tableROB_KASTRA.Delete();
					tableKaOpisLink54.Update();
					tableAMSZaklLink85.Update();
					tableAMStanKoszLink91.Update();
					tableAMSMOdLink99.Update();
					tableAMSezonLink107.Update();
				}
				executionControl.ApplicationEvents();
			}
			// If at least one row was processed, all six closing hooks run from outer to inner to
			// close the last group.
			if (executionControl.CurrentDataRow > 0) {
				ChangeFinalize_field_KRSTSUFIX();
			}
			if (executionControl.CurrentDataRow > 0) {
				ChangeFinalize_field_vs_PodGrpSUFIX();
			}
			if (executionControl.CurrentDataRow > 0) {
				ChangeFinalize_field_vs_GrupaSUFIX();
			}
			if (executionControl.CurrentDataRow > 0) {
				ChangeFinalize_field_vs_Mat_StanSUFIX();
			}
			if (executionControl.CurrentDataRow > 0) {
				ChangeFinalize_field_vs_StanZaklSUFIX();
			}
			if (executionControl.CurrentDataRow > 0) {
				ChangeFinalize_field_vs_ZaklMat_SUFIX();
			}
			Terminate();
			// Removes the entry added at the start of InitializeForm, after Terminate has run.
			FormStack.Stack.Remove(executionControl);
			textDataWydruk_Naglowek_STR_pelny_szeroki_13 = null;
			textDataWydruk_Naglowek_STR_pelny_waski_10 = null;
			textDataWydruk_Koniec_STR_14 = null;
			textDataWydruk_Naglowek_STR_krot_szeroki_13 = null;
			textDataWydruk_Naglowek_STR_krot_waski_10 = null;
			textDataWydruk_Legenda_7 = null;
			executionControl.IsActive = false;
			// Close is called only when the form is visible.
			if (Visible) {
				Close();
			}
		}
		void Wydruk_Shown(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Returns true whatever it does. The tab index just past the NrInw editor triggers key
		/// processing with sendKeyBack. The record-finalize control's tab index recurses with index
		/// 0 and moves focus onward.
		/// </summary>
		public virtual bool PerformGUI( int tabIndex, bool direction, bool keyboard)
		{
			if (tabIndex == (EdittableROB_KASTRA_NrInw_S_Indeks.TabIndex+1)) {
				ProcessKeys(true);
			}
			if (tabIndex == recordFinalizeControl.TabIndex) {
				PerformGUI(0, true, true);
				SelectNextControl(this, true, true, true, true);
			}
			return true;
		}
		/// <summary>
		/// The key is queued first, so ProcessKeys finds it in the buffer.
		/// </summary>
		void Wydruk_KeyDown( object sender, KeyEventArgs e)
		{
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}
		public virtual void BindControls( object sender, EventArgs e)
		{
			BindControls();
		}
		/// <summary>
		/// Does nothing when there is no execution control or binding is switched off. Otherwise
		/// each editor is read-only in select mode and receives its field value only when the value
		/// differs.
		/// </summary>
		void BindControls()
		{
			if (executionControl == null || !executionControl.BindControls) {
				return;
			}
			ControlBox = false;
			EdittableROB_KASTRA_SyZak_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
			// The integer field is widened to decimal for the editor; the Validated handler
			// narrows it back.
			decimal r151 = (decimal) tableROB_KASTRA.SyZak.SY_zakladu_Z;
			EdittableROB_KASTRA_SyZak_SY_zakladu_Z.SetValueIfDifferent(r151);
			EdittableROB_KASTRA_SyStan_Konto_anal_.ReadOnly = executionControl.IsSelectMode;
			decimal r234 = (decimal) tableROB_KASTRA.SyStan.Konto_anal_;
			EdittableROB_KASTRA_SyStan_Konto_anal_.SetValueIfDifferent(r234);
			EdittableROB_KASTRA_SyMod_Konto_anal_.ReadOnly = executionControl.IsSelectMode;
			decimal r372 = (decimal) tableROB_KASTRA.SyMod.Konto_anal_;
			EdittableROB_KASTRA_SyMod_Konto_anal_.SetValueIfDifferent(r372);
			EdittableROB_KASTRA_KRST_KRST.ReadOnly = executionControl.IsSelectMode;
			decimal r506 = (decimal) tableROB_KASTRA.KRST.KRST;
			EdittableROB_KASTRA_KRST_KRST.SetValueIfDifferent(r506);
			// The input mask comes from the grandparent form's parameter table, trimmed.
			EdittableROB_KASTRA_NrInw_S_Indeks.Mask = Strings.STrim(parent.parent.tableAMParAmorLink82.WzorNrInw);
			EdittableROB_KASTRA_NrInw_S_Indeks.ReadOnly = executionControl.IsSelectMode;
			string r579 = tableROB_KASTRA.NrInw.S_Indeks;
			EdittableROB_KASTRA_NrInw_S_Indeks.SetTextIfDifferent(r579);
			Runtime.UpdateActiveControl(this);
		}
		/// <summary>
		/// The status line is cleared only when focus arrived at a different control than before.
		/// </summary>
		void EdittableROB_KASTRA_SyZak_SY_zakladu_Z_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// The value is written back only when binding is on and the editor is enabled, editable
		/// and changed by the user. The explicit decimal-to-int cast truncates toward zero, so 12.7
		/// becomes 12, and it throws OverflowException outside the int range.
		/// </summary>
		void EdittableROB_KASTRA_SyZak_SY_zakladu_Z_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EdittableROB_KASTRA_SyZak_SY_zakladu_Z.Enabled && !EdittableROB_KASTRA_SyZak_SY_zakladu_Z.ReadOnly && EdittableROB_KASTRA_SyZak_SY_zakladu_Z.IsUserModified) {
				tableROB_KASTRA.SyZak.SY_zakladu_Z = (int) EdittableROB_KASTRA_SyZak_SY_zakladu_Z.Value;
			}
			executionControl.PreviousControl = EdittableROB_KASTRA_SyZak_SY_zakladu_Z;
			executionControl.CurrentControl = ActiveControl;
			// The flow receives the control being left and the one gaining focus. PreviousControl
			// is set first so the flow can tell where focus came from.
			executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
		}
		void EdittableROB_KASTRA_SyStan_Konto_anal__Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		void EdittableROB_KASTRA_SyStan_Konto_anal__Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EdittableROB_KASTRA_SyStan_Konto_anal_.Enabled && !EdittableROB_KASTRA_SyStan_Konto_anal_.ReadOnly && EdittableROB_KASTRA_SyStan_Konto_anal_.IsUserModified) {
				tableROB_KASTRA.SyStan.Konto_anal_ = (int) EdittableROB_KASTRA_SyStan_Konto_anal_.Value;
			}
			executionControl.PreviousControl = EdittableROB_KASTRA_SyStan_Konto_anal_;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
		}
		void EdittableROB_KASTRA_SyMod_Konto_anal__Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		void EdittableROB_KASTRA_SyMod_Konto_anal__Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EdittableROB_KASTRA_SyMod_Konto_anal_.Enabled && !EdittableROB_KASTRA_SyMod_Konto_anal_.ReadOnly && EdittableROB_KASTRA_SyMod_Konto_anal_.IsUserModified) {
				tableROB_KASTRA.SyMod.Konto_anal_ = (int) EdittableROB_KASTRA_SyMod_Konto_anal_.Value;
			}
			executionControl.PreviousControl = EdittableROB_KASTRA_SyMod_Konto_anal_;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
		}
		void EdittableROB_KASTRA_KRST_KRST_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		void EdittableROB_KASTRA_KRST_KRST_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EdittableROB_KASTRA_KRST_KRST.Enabled && !EdittableROB_KASTRA_KRST_KRST.ReadOnly && EdittableROB_KASTRA_KRST_KRST.IsUserModified) {
				tableROB_KASTRA.KRST.KRST = (int) EdittableROB_KASTRA_KRST_KRST.Value;
			}
			executionControl.PreviousControl = EdittableROB_KASTRA_KRST_KRST;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
		}
		void EdittableROB_KASTRA_NrInw_S_Indeks_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		void EdittableROB_KASTRA_NrInw_S_Indeks_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EdittableROB_KASTRA_NrInw_S_Indeks.Enabled && !EdittableROB_KASTRA_NrInw_S_Indeks.ReadOnly && EdittableROB_KASTRA_NrInw_S_Indeks.IsUserModified) {
				tableROB_KASTRA.NrInw.S_Indeks = EdittableROB_KASTRA_NrInw_S_Indeks.Text;
			}
			executionControl.PreviousControl = EdittableROB_KASTRA_NrInw_S_Indeks;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
		}
		/// <summary>
		/// The flow runs only if this control is not already recorded as the previous one, and no
		/// source control is passed to it.
		/// </summary>
		void recordInitControl_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != sender) {
				executionControl.PreviousControl = (Control) sender;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}
		void recordFinalizeControl_Enter(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// Keys flagged by IgnoreNextKey bypass the buffer entirely. Otherwise the key is queued
		/// and processed, and a true result stops the base class from handling it again.
		/// </summary>
		protected override bool ProcessCmdKey (ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
		{
			if (Keyboard.IgnoreNextKey(keyData)) {
				return base.ProcessCmdKey(ref msg, keyData);
			}
			Keyboard.KeyPress(keyData);
			if (ProcessKeys(false)) {
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}
		/// <summary>
		/// Releases the designer component container only on an explicit dispose, before the base
		/// form cleans up.
		/// </summary>
		protected override void Dispose( bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
