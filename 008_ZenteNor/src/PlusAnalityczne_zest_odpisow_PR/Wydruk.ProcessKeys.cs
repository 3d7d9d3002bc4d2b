/*
 * Runs the key handling, startup row loop and field binding for the Wydruk form. Keys come in
 * through ProcessCmdKey or KeyDown, are buffered in Keyboard, and are drained one at a time by
 * ProcessKeys, which hands them to child tasks, the main program and the global handler.
 * InitializeForm pushes executionControl onto FormStack, walks every loaded row with grouped
 * prefix/suffix handlers, writes or deletes the record according to the mode, then tears the form
 * down. BindControls copies record fields into the editors, and each Validated handler copies a
 * user's edit back before passing control to executionControl.ExecuteFlow.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using NumberEditor = KMPRuntime.UI.NumberEditor;
using RalsaDex;
using ZenteNor.AllPrograms;
using ZenteNor.Main_Program;
namespace ZenteNor.PlusAnalityczne_zest_odpisow_PR
{
	public partial class Wydruk: Form
	{		
		/// <summary>
		/// Returns true only when the next-field branch moves focus and sendKeyBack is false; all
		/// other paths return false. Child tasks and programs get their turn before this form reads
		/// the buffer.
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
				if (TaskLegenda != null)
				{
                    TaskLegenda.ProcessKeys(sendKeyBack);
				}
				if (ProgPlusiNaglowek_wydruku_WYDRUK != null)
				{
					ProgPlusiNaglowek_wydruku_WYDRUK.ProcessKeys(sendKeyBack);
				}
				if (ProgPlusCentruj_tekst_PROC != null)
				{
					ProgPlusCentruj_tekst_PROC.ProcessKeys(sendKeyBack);
				}
				if (ProgPlusStopka_wydruku_ZENREREX != null)
				{
					ProgPlusStopka_wydruku_ZENREREX.ProcessKeys(sendKeyBack);
				}
				if (ProgiTN_decyzja != null)
				{
					ProgiTN_decyzja.ProcessKeys(sendKeyBack);
				}
				// When executionControl refuses keys, the whole buffer is cleared rather than left
				// to be replayed later.
				if (!executionControl.CanAcceptKeys(this, recordInitControl))
				{
					Keyboard.KeyClear();
					return false;
				}
				// The finally block resets this flag on every exit from the try, including the
				// early returns below.
				executionControl.DisableKeys = true;
				// Peeking first means an empty buffer ends the call without removing anything.
				string key = Keyboard.PeekKeyBuffer();
				if (string.IsNullOrEmpty(key))
				{
					return false;
				}
				key = Keyboard.PoolKeyBuffer();
				// The main program sees the key first; setting key to null marks it handled here
				// and stops it being sent back at the end.
				if (Main_Program.Main_Program.This.ProcessKeys(key, this))			
				{
					key = null;
				}
				if ((Keyboard.IsEventKey(key, EventDefs.EventClose)))			
				{
					Terminate();
					key = null;
				}
				// Cancel and ViewRefresh both reload from row 0; if that row cannot be loaded the
				// form terminates instead of binding empty data.
				if (Keyboard.IsEventKey(key, EventDefs.EventCancel))			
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
					key = null;
				}
				if ((Keyboard.IsEventKey(key, EventDefs.EventExit)))			
				{
					Terminate();
					key = null;
				}
				if ((Keyboard.IsEventKey(key, EventDefs.EventViewRefresh)))			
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
					key = null;
				}
				if ((Keyboard.IsEventKey(key, EventDefs.EventPreviousField)))			
				{
					// Focus only moves when the active control does not take the key itself, so an
					// editor that uses it keeps it.
					if (!Keyboard.AcceptsKey(key, this.ActiveControl))
					{
						Keyboard.SendShiftTabKey();
					}
					key = null;
				}
				if ((Keyboard.IsEventKey(key, EventDefs.EventNextField)))			
				{
					if (!Keyboard.AcceptsKey(key, this.ActiveControl))
					{
						{
							// Wraps past the last control back to the first.
							if (this.SelectNextControl(this.ActiveControl, true, true, true, true))
							{
							    if (! sendKeyBack) { return true; }
							}
						}
					}
					key = null;
				}
				key = GlobalEventHandler.HandleGlobalEvents(key);
				// A key nobody handled is pushed back to Keyboard only when the caller asked for
				// it.
				if ((sendKeyBack && key != null))
				{
					Keyboard.SendKeys(key);
				}
			}
			finally
			{
				executionControl.DisableKeys = false;
			}
			// Calls itself after each key so the buffer drains one key per call, stopping when it
			// is empty or keys are refused.
			this.ProcessKeys(sendKeyBack); 
			return false;
		}

		private void InitializeForm()
		{
			// executionControl stays on FormStack until the row loop ends and is removed after
			// Terminate.
			FormStack.Stack.Add(executionControl);
			InitDatabaseNames();
			TaskInitialize();
			InitDatabase();
			// The loop runs until RowLoadData reports no row at index i; row 0 opens every group
			// level without closing any.
			for (int i = 0; (RowLoadData(i)); i++)
			{
				// The suffix handlers run between UndoRecordData and RedoRecordData, so they see
				// the record state set up by that pair and not the row just loaded.
				reflect.UndoRecordData();
				// Group levels nest from Zaklad (outermost) through StanKoszt, Grupa and PodGrp to
				// KRST. A change at one level also closes every level inside it; for example, a
				// dirty Grupa triggers the KRST, PodGrp and Grupa suffixes in that order,
				// innermost first.
				if ((i != 0 && (isDirty_vs_KRST || isDirty_vs_PodGrp || isDirty_vs_Grupa || isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z)))
				ChangeFinalize_field_vs_KRSTSUFIX();
				if ((i != 0 && (isDirty_vs_PodGrp || isDirty_vs_Grupa || isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z)))
				ChangeFinalize_field_vs_PodGrpSUFIX();
				if ((i != 0 && (isDirty_vs_Grupa || isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z)))
				ChangeFinalize_field_vs_GrupaSUFIX();
				if ((i != 0 && (isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z)))
				ChangeFinalize_field_vs_StanKosztSUFIX();
				if ((i != 0 && vs_Zaklad.isDirty_SY_zakladu_Z))
				ChangeFinalize_field_vs_ZakladSUFIX();
				reflect.RedoRecordData();
				// Prefixes open in the reverse order, outermost first, so Zaklad starts before
				// StanKoszt, and so on down to KRST.
				if ((i == 0 || vs_Zaklad.isDirty_SY_zakladu_Z))
				ChangeInitialize_field_vs_ZakladPREFIX();
				if ((i == 0 || isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z))
				ChangeInitialize_field_vs_StanKosztPREFIX();
				if ((i == 0 || isDirty_vs_Grupa || isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z))
				ChangeInitialize_field_vs_GrupaPREFIX();
				if ((i == 0 || isDirty_vs_PodGrp || isDirty_vs_Grupa || isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z))
				ChangeInitialize_field_vs_PodGrpPREFIX();
				if ((i == 0 || isDirty_vs_KRST || isDirty_vs_PodGrp || isDirty_vs_Grupa || isDirty_vs_StanKoszt || vs_Zaklad.isDirty_SY_zakladu_Z))
				ChangeInitialize_field_vs_KRSTPREFIX();
				// Dirty flags are cleared before RowInitialize so the next row compares against
				// this one.
				ResetDirty();
				RowInitialize();
				RowContent();
				RowFinalize();
				reflect.MemorizeRecordData();
				// Only ROB_KASTRA is inserted or deleted; the four link tables are updated in
				// every mode.
				if ((executionControl.IsCreateMode))
				{
					tableROB_KASTRA.Insert();
					tableAMSZaklLink85.Update();
					tableAMStanKoszLink91.Update();
					tableAMSezonLink99.Update();
					tableDokPrzerzLink173.Update();
				}
				if ((executionControl.IsUpdateMode))
				{
					tableROB_KASTRA.Update();
					tableAMSZaklLink85.Update();
					tableAMStanKoszLink91.Update();
					tableAMSezonLink99.Update();
					tableDokPrzerzLink173.Update();
				}
				if ((executionControl.IsDeleteMode))
				{
					tableROB_KASTRA.Delete();
					tableAMSZaklLink85.Update();
					tableAMStanKoszLink91.Update();
					tableAMSezonLink99.Update();
					tableDokPrzerzLink173.Update();
				}
				executionControl.ApplicationEvents();
			}
			// Once at least one row has been processed, all five group levels are closed,
			// innermost first, after the loop.
			if(executionControl.CurrentDataRow > 0)
			{
				ChangeFinalize_field_vs_KRSTSUFIX();
			}
			if(executionControl.CurrentDataRow > 0)
			{
				ChangeFinalize_field_vs_PodGrpSUFIX();
			}
			if(executionControl.CurrentDataRow > 0)
			{
				ChangeFinalize_field_vs_GrupaSUFIX();
			}
			if(executionControl.CurrentDataRow > 0)
			{
				ChangeFinalize_field_vs_StanKosztSUFIX();
			}
			if(executionControl.CurrentDataRow > 0)
			{
				ChangeFinalize_field_vs_ZakladSUFIX();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
			// These text fields are released only after Terminate and the FormStack removal.
			textDataWydruk_Naglowek_STR_pelny_szeroki_10 = null;
			textDataWydruk_Koniec_STR_11 = null;
			textDataWydruk_Naglowek_STR_krot_szeroki_10 = null;
			textDataWydruk_StanKosz_szeroki_2 = null;
			textDataWydruk_Rekordy_szeroki_3 = null;
			executionControl.IsActive = false;
			if (Visible)
			{
				Close();
			}
		}

		private void Wydruk_Shown(object sender, System.EventArgs e)
		{
			
		}

		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			bool returnValue = true;
			// Reaching the tab position just after the NrInw editor drains pending keys with
			// sendKeyBack set.
			if (tabIndex == EdittableROB_KASTRA_NrInw_S_Indeks.TabIndex + 1)
			{
				ProcessKeys(true);
			}
			// At the finalize marker the method runs again with tab index 0 and moves focus
			// forward, wrapping to the start of the form.
			if (tabIndex == recordFinalizeControl.TabIndex)
			{
				PerformGUI(0, true, true);
				this.SelectNextControl(this, true, true, true, true);
			}					
			return returnValue;
		}

		/// <summary>
		/// Buffers the pressed key and processes it without sending it back.
		/// </summary>
		private void Wydruk_KeyDown(object sender, KeyEventArgs e)
		{
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}

		public virtual void BindControls(object sender, EventArgs e)
		{
			BindControls();
		}

		private void BindControls()
		{
			// Does nothing when binding is off, so the editors keep their values.
			if (executionControl == null || ! executionControl.BindControls)
			{
				return;
			}
			this.ControlBox = false;
			// In select mode each editor is read-only. SetValueIfDifferent assigns only when the
			// value has changed.
			EdittableROB_KASTRA_SyZak_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
			decimal ROB_KASTRA_SyZak_SY_zakladu_Z = (decimal)tableROB_KASTRA.SyZak.SY_zakladu_Z;
			EdittableROB_KASTRA_SyZak_SY_zakladu_Z.SetValueIfDifferent(ROB_KASTRA_SyZak_SY_zakladu_Z);
			EdittableROB_KASTRA_SyStan_Konto_anal_.ReadOnly = executionControl.IsSelectMode;
			decimal ROB_KASTRA_SyStan_Konto_anal_ = (decimal)tableROB_KASTRA.SyStan.Konto_anal_;
			EdittableROB_KASTRA_SyStan_Konto_anal_.SetValueIfDifferent(ROB_KASTRA_SyStan_Konto_anal_);
			EdittableROB_KASTRA_KRST_KRST.ReadOnly = executionControl.IsSelectMode;
			decimal ROB_KASTRA_KRST_KRST = (decimal)tableROB_KASTRA.KRST.KRST;
			EdittableROB_KASTRA_KRST_KRST.SetValueIfDifferent(ROB_KASTRA_KRST_KRST);
			// The NrInw editor's mask comes from the grandparent form's WzorNrInw, trimmed, and is
			// set again on every bind.
			EdittableROB_KASTRA_NrInw_S_Indeks.Mask = Strings.STrim(parent.parent.tableAMParAmorLink76.WzorNrInw);
			EdittableROB_KASTRA_NrInw_S_Indeks.ReadOnly = executionControl.IsSelectMode;
			string ROB_KASTRA_NrInw_S_Indeks = tableROB_KASTRA.NrInw.S_Indeks;
			EdittableROB_KASTRA_NrInw_S_Indeks.SetTextIfDifferent(ROB_KASTRA_NrInw_S_Indeks);
			Runtime.UpdateActiveControl(this);
		}

		private void EdittableROB_KASTRA_SyZak_SY_zakladu_Z_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// A user edit is written back only while binding is on and the editor is enabled, writable
		/// and changed by the user.
		/// </summary>
		private void EdittableROB_KASTRA_SyZak_SY_zakladu_Z_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls)
			{
				if (EdittableROB_KASTRA_SyZak_SY_zakladu_Z.Enabled)
				{
					if (! EdittableROB_KASTRA_SyZak_SY_zakladu_Z.ReadOnly)
					{
						if (EdittableROB_KASTRA_SyZak_SY_zakladu_Z.IsUserModified)
						{
							// The explicit decimal-to-int cast truncates toward zero, so 12.7 is
							// stored as 12; a value outside the int range throws
							// OverflowException.
							tableROB_KASTRA.SyZak.SY_zakladu_Z = (int)EdittableROB_KASTRA_SyZak_SY_zakladu_Z.Value;
						}
					}
				}
			}
			// Previous and current control are recorded before ExecuteFlow so the flow knows which
			// field was left and which one is entered.
			executionControl.PreviousControl = EdittableROB_KASTRA_SyZak_SY_zakladu_Z;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void EdittableROB_KASTRA_SyStan_Konto_anal__Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableROB_KASTRA_SyStan_Konto_anal__Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls)
			{
				if (EdittableROB_KASTRA_SyStan_Konto_anal_.Enabled)
				{
					if (! EdittableROB_KASTRA_SyStan_Konto_anal_.ReadOnly)
					{
						if (EdittableROB_KASTRA_SyStan_Konto_anal_.IsUserModified)
						{
							tableROB_KASTRA.SyStan.Konto_anal_ = (int)EdittableROB_KASTRA_SyStan_Konto_anal_.Value;
						}
					}
				}
			}
			executionControl.PreviousControl = EdittableROB_KASTRA_SyStan_Konto_anal_;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void EdittableROB_KASTRA_KRST_KRST_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableROB_KASTRA_KRST_KRST_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls)
			{
				if (EdittableROB_KASTRA_KRST_KRST.Enabled)
				{
					if (! EdittableROB_KASTRA_KRST_KRST.ReadOnly)
					{
						if (EdittableROB_KASTRA_KRST_KRST.IsUserModified)
						{
							tableROB_KASTRA.KRST.KRST = (int)EdittableROB_KASTRA_KRST_KRST.Value;
						}
					}
				}
			}
			executionControl.PreviousControl = EdittableROB_KASTRA_KRST_KRST;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void EdittableROB_KASTRA_NrInw_S_Indeks_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableROB_KASTRA_NrInw_S_Indeks_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls)
			{
				if (EdittableROB_KASTRA_NrInw_S_Indeks.Enabled)
				{
					if (! EdittableROB_KASTRA_NrInw_S_Indeks.ReadOnly)
					{
						if (EdittableROB_KASTRA_NrInw_S_Indeks.IsUserModified)
						{
							// Text is stored exactly as typed, unlike the trimmed mask.
							tableROB_KASTRA.NrInw.S_Indeks = EdittableROB_KASTRA_NrInw_S_Indeks.Text;
						}
					}
				}
			}
			executionControl.PreviousControl = EdittableROB_KASTRA_NrInw_S_Indeks;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void recordInitControl_Validated(object sender, System.EventArgs e)
		{
			// The flow runs only when the previous control is not already this marker, and it is
			// passed a null source.
			if ((object)executionControl.PreviousControl != sender)
			{
				executionControl.PreviousControl = (Control) sender;
				executionControl.CurrentControl = this.ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}

		private void recordFinalizeControl_Enter(object sender, System.EventArgs e)
		{
			
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Keys marked to be ignored go straight to the base handling without being buffered.
			if (Keyboard.IgnoreNextKey(keyData))
			{
				return base.ProcessCmdKey(ref msg, keyData);
			}
			Keyboard.KeyPress(keyData);
			// A true result means the key was fully handled, which stops WinForms from processing
			// it further.
			if (ProcessKeys(false))
			{
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
	}
}
