/*
 * Runs a row-by-row pass with nested break handling, and handles keyboard-driven editing of four
 * fields of tableROB_KASTRA. InitializeForm registers executionControl on FormStack and loads rows
 * one at a time through RowLoadData. For each row it fires suffix and prefix handlers for five
 * nested levels when their dirty flags show a change, then writes the row according to create,
 * update or delete mode, and at the end closes the open levels and the form. Keys enter through
 * ProcessCmdKey or KeyDown into the shared Keyboard buffer, and ProcessKeys drains that buffer
 * after first forwarding to child tasks and programs. BindControls copies table fields into the
 * editors, and each Validated handler copies a user edit back before calling
 * executionControl.ExecuteFlow.
 */
namespace ZenteNor.PlusAnal_zest_amort_podatkAMWU017
{
	using global::System;
	using global::System.ComponentModel;
	using global::System.Data;
	using global::System.Data.Common;
	using global::System.Diagnostics;
	using global::System.IO;
	using global::System.Linq;
	using global::System.Linq.Expressions;
	using global::System.Windows.Forms;
	using global::KMPRuntime.Attribute;
	using global::KMPRuntime.Flow;
	using global::KMPRuntime.Lang;
	using global::KMPRuntime.UI;
	using global::ZenteNor.AllPrograms;
	using global::RalsaDex;
	using global::ZenteNor.Main_Program;
	
	
	public partial class Wydruk : Form
	{
		// Handlers
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// DisableKeys is set inside the try, and the finally clears it on every exit,
			// including the early returns, so a failure mid-dispatch does not leave key handling
			// switched off.
			try
			{
				// Child tasks and called programs get the first chance at the buffer on every
				// pass, before this form's own checks; each is skipped while its field is null.
				if (TaskOpcje_wydruku != null) { TaskOpcje_wydruku.ProcessKeys(sendKeyBack); }
				if (TaskPocz_STRONY != null) { TaskPocz_STRONY.ProcessKeys(sendKeyBack); }
				if (TaskOgolem != null) { TaskOgolem.ProcessKeys(sendKeyBack); }
				if (TaskSumuj_Op != null) { TaskSumuj_Op.ProcessKeys(sendKeyBack); }
				if (TaskLegenda != null) { TaskLegenda.ProcessKeys(sendKeyBack); }
				if (ProgPlusiNaglowek_wydruku_WYDRUK != null) { ProgPlusiNaglowek_wydruku_WYDRUK.ProcessKeys(sendKeyBack); }
				if (ProgPlusCentruj_tekst_PROC != null) { ProgPlusCentruj_tekst_PROC.ProcessKeys(sendKeyBack); }
				if (ProgPlusStopka_wydruku_ZENREREX != null) { ProgPlusStopka_wydruku_ZENREREX.ProcessKeys(sendKeyBack); }
				if (ProgiTN_decyzja != null) { ProgiTN_decyzja.ProcessKeys(sendKeyBack); }
				
				// When the execution control refuses input for this form, the whole buffer is
				// discarded rather than kept for later.
				if (!executionControl.CanAcceptKeys(this, recordInitControl))
				{
					Keyboard.KeyClear();
					return false;
				}
				
				executionControl.DisableKeys = true;
				
				// Peeking first lets an empty buffer return without consuming anything; only a
				// non-empty key is then removed with PoolKeyBuffer.
				string key = Keyboard.PeekKeyBuffer();
				if (string.IsNullOrEmpty(key))
				{
					return false;
				}
				key = Keyboard.PoolKeyBuffer();
				
				// Once any step handles the key it is set to null, so the send-back step at the
				// end does not re-queue it.
				if (Main_Program.This.ProcessKeys(key, this))
				{
					key = null;
				}
				
				if (Keyboard.IsEventKey(key, EventDefs.EventClose))
				{
					Terminate();
					key = null;
				}
				
				// Cancel and view refresh both reopen the data and reload row 0; if that row does
				// not load, the form terminates instead of binding.
				if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
				{
					InitDatabase();
					if (RowLoadData(0))
					{
						BindControls();
					} else {
						Terminate();
					}
					key = null;
				}
				
				if (Keyboard.IsEventKey(key, EventDefs.EventExit))
				{
					Terminate();
					key = null;
				}
				
				if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))
				{
					InitDatabase();
					if (RowLoadData(0))
					{
						BindControls();
					} else {
						Terminate();
					}
					key = null;
				}
				
				if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
				{
					// If the active control takes the key itself, nothing is sent; otherwise a
					// Shift+Tab is queued to move focus back.
					if (!Keyboard.AcceptsKey(key, ActiveControl))
					{
						Keyboard.SendShiftTabKey();
					}
					key = null;
				}
				
				if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
				{
					// Returns true, consuming the key, only when the control does not take it,
					// focus moved forward with wrapping, and sendKeyBack is false; otherwise the
					// key is marked handled and processing continues.
					if (!Keyboard.AcceptsKey(key, ActiveControl) && SelectNextControl(ActiveControl, true, true, true, true) && sendKeyBack == false)
					{
						return true;
					}
					key = null;
				}
				
				// The global handlers' return value replaces key, so only what they leave non-null
				// can be sent back below.
				key = GlobalEventHandler.HandleGlobalEvents(key);
				
				if (sendKeyBack && key != null)
				{
					Keyboard.SendKeys(key);
				}
			}
			finally
			{
				executionControl.DisableKeys = false;
			}
			
			// Runs again for the next buffered key. The recursion ends once a pass returns from
			// inside the try, as on an empty buffer or refused keys, so each key adds one level of
			// call depth.
			ProcessKeys(sendKeyBack);
			return false;
		}
		
		private void InitializeForm()
		{
			// The execution control stays on FormStack for the whole pass and is removed only
			// after Terminate at the end.
			FormStack.Stack.Add(executionControl);
			InitDatabaseNames();
			TaskInitialize();
			InitDatabase();
			
			// RowLoadData is tried with 0, 1, 2 and so on, and the loop stops at the first index
			// it rejects; iter_1 == 0 marks the first row, which has no previous row to close
			// levels for.
			for (var iter_1 = 0; (RowLoadData(iter_1)); iter_1++)
			{
				// The SUFIX handlers run between UndoRecordData and RedoRecordData and the PREFIX
				// handlers after it, so the two sets see the record state on either side of that
				// switch.
				reflect.UndoRecordData();
				if (iter_1 != 0)
				{
					// Levels nest from vs_Zaklad outermost to vs_KRST innermost. A change at any
					// level also closes every level inside it, innermost first. Example: if only
					// vs_Grupa changed, the KRST, PodGrp and Grupa suffixes run in that order,
					// while StanKoszt and Zaklad stay open.
					if (isDirty_vs_KRST || isDirty_vs_PodGrp || isDirty_vs_Grupa || isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z)
					{
						ChangeFinalize_field_vs_KRSTSUFIX();
					}
				}
				if (iter_1 != 0)
				{
					if (isDirty_vs_PodGrp || isDirty_vs_Grupa || isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z)
					{
						ChangeFinalize_field_vs_PodGrpSUFIX();
					}
				}
				if (iter_1 != 0)
				{
					if (isDirty_vs_Grupa || isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z)
					{
						ChangeFinalize_field_vs_GrupaSUFIX();
					}
				}
				if (iter_1 != 0)
				{
					if (isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z)
					{
						ChangeFinalize_field_vs_StanKosztSUFIX();
					}
				}
				if ((iter_1 != 0 && vs_Zaklad.isDirty_SY_zakladu_Z))
				{
					ChangeFinalize_field_vs_ZakladSUFIX();
				}
				reflect.RedoRecordData();
				// Opening runs in reverse, outermost first, and on the first row every level
				// opens; in the vs_Grupa example the Grupa, PodGrp and KRST prefixes run in that
				// order.
				if ((iter_1 == 0 || vs_Zaklad.isDirty_SY_zakladu_Z))
				{
					ChangeInitialize_field_vs_ZakladPREFIX();
				}
				if ((iter_1 == 0 || isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z))
				{
					ChangeInitialize_field_vs_StanKosztPREFIX();
				}
				if ((iter_1 == 0 || isDirty_vs_Grupa || isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z))
				{
					ChangeInitialize_field_vs_GrupaPREFIX();
				}
				if ((iter_1 == 0 || isDirty_vs_PodGrp || isDirty_vs_Grupa || isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z))
				{
					ChangeInitialize_field_vs_PodGrpPREFIX();
				}
				if ((iter_1 == 0 || isDirty_vs_KRST || isDirty_vs_PodGrp || isDirty_vs_Grupa || isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z))
				{
					ChangeInitialize_field_vs_KRSTPREFIX();
				}
				// Dirty flags are cleared only after every prefix check has read them; clearing
				// them earlier would stop the inner prefixes from firing.
				ResetDirty();
				RowInitialize();
				RowContent();
				RowFinalize();
				reflect.MemorizeRecordData();
				
				// The three mode checks are independent ifs: each writes tableROB_KASTRA with
				// Insert, Update or Delete, and in every mode the four linked tables get Update.
				if (executionControl.IsCreateMode)
				{
					tableROB_KASTRA.Insert();
					tableAMSZaklLink79.Update();
					tableAMStanKoszLink85.Update();
					tableAMSezonLink93.Update();
					tableDokPrzerzLink163.Update();
				}
				if (executionControl.IsUpdateMode)
				{
					tableROB_KASTRA.Update();
					tableAMSZaklLink79.Update();
					tableAMStanKoszLink85.Update();
					tableAMSezonLink93.Update();
					tableDokPrzerzLink163.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableROB_KASTRA.Delete();
					tableAMSZaklLink79.Update();
					tableAMStanKoszLink85.Update();
					tableAMSezonLink93.Update();
					tableDokPrzerzLink163.Update();
				}
				
				executionControl.ApplicationEvents();
			}
			
			// When executionControl.CurrentDataRow is above zero, all five suffixes run here
			// innermost first with no dirty-flag check, closing the levels left open after the
			// last row; otherwise none runs.
			if (executionControl.CurrentDataRow > 0)
			{
				ChangeFinalize_field_vs_KRSTSUFIX();
			}
			if (executionControl.CurrentDataRow > 0)
			{
				ChangeFinalize_field_vs_PodGrpSUFIX();
			}
			if (executionControl.CurrentDataRow > 0)
			{
				ChangeFinalize_field_vs_GrupaSUFIX();
			}
			if (executionControl.CurrentDataRow > 0)
			{
				ChangeFinalize_field_vs_StanKosztSUFIX();
			}
			if (executionControl.CurrentDataRow > 0)
			{
				ChangeFinalize_field_vs_ZakladSUFIX();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
			textDataWydruk_Naglowek_STR_pelny_szeroki_9 = null;
			textDataWydruk_Koniec_STR_10 = null;
			textDataWydruk_Naglowek_STR_krot_szeroki_9 = null;
			textDataWydruk_StanKosz_szeroki_1 = null;
			textDataWydruk_Rekordy_szeroki_2 = null;
			
			executionControl.IsActive = false;
			if (Visible)
			{
				Close();
			}
		}
		
		private void Wydruk_Shown(object sender, EventArgs e)
		{
		}
		
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			// Reaching the tab position just after the NrInw editor processes pending keys with
			// send-back, so keys no handler claimed are re-queued.
			if (tabIndex == EdittableROB_KASTRA_NrInw_S_Indeks.TabIndex + 1)
			{
				ProcessKeys(sendKeyBack: true);
			}
			// Tabbing onto recordFinalizeControl repeats the check for tab position 0 and then
			// moves focus forward from the form itself, starting the cycle over; every path
			// returns true.
			if (tabIndex == recordFinalizeControl.TabIndex)
			{
				PerformGUI(tabIndex: 0, direction: true, keyboard: true);
				SelectNextControl(this, true, true, true, true);
			}
			return true;
		}
		
		private void Wydruk_KeyDown(object sender, KeyEventArgs e)
		{
			// The key is queued first so ProcessKeys reads it from the same buffer as the other
			// input path.
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(sendKeyBack: false);
		}
		
		public virtual void BindControls(object sender, EventArgs e)
		{
			BindControls();
		}
		
		private void BindControls()
		{
			// Nothing is bound while there is no execution control or binding is off; the
			// Validated handlers check the same flag before writing back.
			if (executionControl == null || !executionControl.BindControls)
				return;
			ControlBox = false;
			
			// Each editor is read-only in select mode and receives the table value only when it
			// differs from what it shows.
			EdittableROB_KASTRA_SyZak_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
			{
				// The raw cast is required since the type is int and NumberEditor.SetValueIfDifferent demands decimal
				decimal value = (decimal)tableROB_KASTRA.SyZak.SY_zakladu_Z;
				EdittableROB_KASTRA_SyZak_SY_zakladu_Z.SetValueIfDifferent(value);
			}
			EdittableROB_KASTRA_SyStan_Konto_anal_.ReadOnly = executionControl.IsSelectMode;
			{
				// The raw cast is required since the type is int and NumberEditor.SetValueIfDifferent demands decimal
				decimal value2 = (decimal)tableROB_KASTRA.SyStan.Konto_anal_;
				EdittableROB_KASTRA_SyStan_Konto_anal_.SetValueIfDifferent(value2);
			}
			EdittableROB_KASTRA_KRST_KRST.ReadOnly = executionControl.IsSelectMode;
			{
				// The raw cast is required since the type is int and NumberEditor.SetValueIfDifferent demands decimal
				decimal value3 = (decimal)tableROB_KASTRA.KRST.KRST;
				EdittableROB_KASTRA_KRST_KRST.SetValueIfDifferent(value3);
			}
			// The NrInw editor's mask comes from the grandparent's tableAMParAmorLink75.WzorNrInw,
			// trimmed, and is set before the text is assigned.
			EdittableROB_KASTRA_NrInw_S_Indeks.Mask = Strings.STrim(parent.parent.tableAMParAmorLink75.WzorNrInw);
			EdittableROB_KASTRA_NrInw_S_Indeks.ReadOnly = executionControl.IsSelectMode;
			{
				string value4 = tableROB_KASTRA.NrInw.S_Indeks;
				EdittableROB_KASTRA_NrInw_S_Indeks.SetTextIfDifferent(value4);
			}
			Runtime.UpdateActiveControl(this);
		}
		
		private void EdittableROB_KASTRA_SyZak_SY_zakladu_Z_Enter(object sender, EventArgs e)
		{
			// Entering an editor records it as current; the status line is cleared only when
			// HasControlChanged reports a change.
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void EdittableROB_KASTRA_SyZak_SY_zakladu_Z_Validated(object sender, EventArgs e)
		{
			// The value is written back only when binding is on, the editor is enabled and
			// editable, and the user changed it. The cast to int truncates toward zero, so 12.7
			// stores 12, and a value outside the int range throws OverflowException.
			if (executionControl.BindControls && EdittableROB_KASTRA_SyZak_SY_zakladu_Z.Enabled && !EdittableROB_KASTRA_SyZak_SY_zakladu_Z.ReadOnly && EdittableROB_KASTRA_SyZak_SY_zakladu_Z.IsUserModified)
			{
				tableROB_KASTRA.SyZak.SY_zakladu_Z = (int)EdittableROB_KASTRA_SyZak_SY_zakladu_Z.Value;
			}
			// PreviousControl is set to the editor being left and CurrentControl to the one now
			// focused before ExecuteFlow receives the same pair.
			executionControl.PreviousControl = EdittableROB_KASTRA_SyZak_SY_zakladu_Z;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		
		private void EdittableROB_KASTRA_SyStan_Konto_anal__Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void EdittableROB_KASTRA_SyStan_Konto_anal__Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EdittableROB_KASTRA_SyStan_Konto_anal_.Enabled && !EdittableROB_KASTRA_SyStan_Konto_anal_.ReadOnly && EdittableROB_KASTRA_SyStan_Konto_anal_.IsUserModified)
			{
				tableROB_KASTRA.SyStan.Konto_anal_ = (int)EdittableROB_KASTRA_SyStan_Konto_anal_.Value;
			}
			executionControl.PreviousControl = EdittableROB_KASTRA_SyStan_Konto_anal_;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		
		private void EdittableROB_KASTRA_KRST_KRST_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void EdittableROB_KASTRA_KRST_KRST_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EdittableROB_KASTRA_KRST_KRST.Enabled && !EdittableROB_KASTRA_KRST_KRST.ReadOnly && EdittableROB_KASTRA_KRST_KRST.IsUserModified)
			{
				tableROB_KASTRA.KRST.KRST = (int)EdittableROB_KASTRA_KRST_KRST.Value;
			}
			executionControl.PreviousControl = EdittableROB_KASTRA_KRST_KRST;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		
		private void EdittableROB_KASTRA_NrInw_S_Indeks_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void EdittableROB_KASTRA_NrInw_S_Indeks_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EdittableROB_KASTRA_NrInw_S_Indeks.Enabled && !EdittableROB_KASTRA_NrInw_S_Indeks.ReadOnly && EdittableROB_KASTRA_NrInw_S_Indeks.IsUserModified)
			{
				// Text is copied as is, with no numeric conversion, unlike the three number
				// editors.
				tableROB_KASTRA.NrInw.S_Indeks = EdittableROB_KASTRA_NrInw_S_Indeks.Text;
			}
			executionControl.PreviousControl = EdittableROB_KASTRA_NrInw_S_Indeks;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		
		private void recordInitControl_Validated(object sender, EventArgs e)
		{
			// The flow runs only when this control is not already the previous control, so two
			// validations in a row trigger one flow; null is passed as the source control.
			if (executionControl.PreviousControl != sender)
			{
				executionControl.PreviousControl = (Control)sender;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}
		
		private void recordFinalizeControl_Enter(object sender, EventArgs e)
		{
		}
		
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Keys flagged by Keyboard.IgnoreNextKey go straight to the base handling and never
			// reach the buffer.
			if (Keyboard.IgnoreNextKey(keyData))
			{
				return base.ProcessCmdKey(ref msg, keyData);
			}
			
			Keyboard.KeyPress(keyData);
			// Returning true marks the key handled for Windows Forms; ProcessKeys returns true
			// only for the next-field move.
			if (ProcessKeys(sendKeyBack: false))
			{
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}
		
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
