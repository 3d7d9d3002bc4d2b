/*
 * The form's runtime half: key dispatch, startup, stepping through rows, and two-way binding
 * between the `tableAMCzSkl` record and the editors. Keys from `ProcessCmdKey` and `KeyDown` are
 * put into the `Keyboard` buffer and drained by `ProcessKeys`. It tries this form's F3/F4/F5 and
 * user-action handlers first, then `Main_Program`, then the standard navigation, refresh, delete
 * and select events, and finally the global handler. `BindControls` copies record values into the
 * controls, and each `Validated` handler writes user edits back. Those writes raise update events
 * that call `BindControls` again. Reaching `recordFinalizeControl` in the tab order makes
 * `PerformGUI` load the next row.
 */
using KMPRuntime.Flow;
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using KMPRuntime.Database;
using Microsoft.Win32;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.UI;

namespace ZenteNor.Czesci_skladowe
{
	public partial class Obsluga_wykazu
	{
		/// <summary>
		/// Handles at most one buffered key per pass, then calls itself again, so the whole buffer
		/// is drained. Returns true only when a next-field key was used to step the grid row;
		/// otherwise it returns false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// The try/finally makes every exit path, including the early returns, switch
			// `DisableKeys` back off.
			try
			{
				//{Program.ProcessKeys
				if (TaskUsun != null)
				{
					// The `Usun` task and the two helper programs each get a chance to process
					// buffered keys before this form reads any.
					TaskUsun.ProcessKeys(sendKeyBack);
				}
				if (ProgPlusiKomunikat_Plus_zabezp_ != null)
				{
					ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
				}
				if (ProgPlusiNacisnij_klawisz != null)
				{
					ProgPlusiNacisnij_klawisz.ProcessKeys(sendKeyBack);
				}
				//}
				if (!executionControl.CanAcceptKeys(this, recordInitControl))
				{
					// Discards every queued key when this form cannot take input now, so stale
					// keystrokes do not fire later.
					Keyboard.KeyClear();
					return false;
				}
				// Blocks re-entrant key handling while this key is dispatched; the finally block
				// undoes it.
				executionControl.DisableKeys = true;
				// Peeking first lets an empty buffer end the recursion without consuming anything;
				// `PoolKeyBuffer` then takes the key off the buffer.
				string key = Keyboard.PeekKeyBuffer();
				if (key == null || key.Length == 0)
				{
					return false;
				}
				key = Keyboard.PoolKeyBuffer();
				//{PROGRAM.KeyProcessing
				if (key == EventDefs.KeyF3 && EventCustomKeyF3_20())
				{
					// Setting `key` to null marks it handled, so none of the later checks match
					// it. The F3/F4/F5 handlers return false outside their modes, so the key keeps
					// going. For example, F3 with `PAR_Tryb` set to "Z" reaches `Main_Program` and
					// the global handler.
					key = null;
				}
				//}
				//{PROGRAM.KeyProcessing
				if (key == EventDefs.KeyF5 && EventCustomKeyF5_22())
				{
					key = null;
				}
				//}
				//{PROGRAM.KeyProcessing
				if (key == EventDefs.KeyF4 && EventCustomKeyF4_20())
				{
					key = null;
				}
				//}
				//{PROGRAM.KeyProcessing
				if (Keyboard.IsEventKey(key, EventDefs.EventUserAction11))
				{
					// Unlike the other user actions, action 11 is treated as handled
					// unconditionally.
					EventCustomActivationUser_Action_11();
					key = null;
				}
				//}
				//{PROGRAM.KeyProcessing
				if (Keyboard.IsEventKey(key, EventDefs.EventUserAction3) && EventCustomActivationUser_Action_3_20())
				{
					key = null;
				}
				//}
				//{PROGRAM.KeyProcessing
				if (Keyboard.IsEventKey(key, EventDefs.EventUserAction5) && EventCustomActivationUser_Action_5_22())
				{
					key = null;
				}
				//}
				//{PROGRAM.KeyProcessing
				if (Keyboard.IsEventKey(key, EventDefs.EventUserAction4) && EventCustomActivationUser_Action_4_20())
				{
					key = null;
				}
				//}
				if (Main_Program.Main_Program.This.ProcessKeys(key, this)) key = null;
				//{Program.ProcessKeys
				if (Keyboard.IsEventKey(key, EventDefs.EventClose))
				{
					Terminate();
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
				{
					// Cancel reloads the query with the current parent parameters and redraws the
					// grid. The form terminates when the refresh reports failure.
					InitDatabase();
					if (!TableObsluga_wykazu.ViewRefresh())
					{
						Terminate();
					}
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventExit))
				{
					Terminate();
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventNextRow))
				{
					TableObsluga_wykazu.NextRow();
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventNextScreen))
				{
					TableObsluga_wykazu.NextScreen();
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventEndTable))
				{
					TableObsluga_wykazu.LastRow();
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventPreviousRow))
				{
					TableObsluga_wykazu.PreviousRow();
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventPreviousScreen))
				{
					TableObsluga_wykazu.PreviousScreen();
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventBeginTable))
				{
					TableObsluga_wykazu.FirstRow();
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventLocateaRecord))
				{
					if (executionControl.SearchRecord())
					{
						// After a successful search, a refresh event is queued and processed at
						// once, so the grid shows the record that was found.
						Keyboard.KeyPut(EventDefs.EventViewRefresh);
						Runtime.ProcessKeys();
					}
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventLocateNext))
				{
					if (executionControl.SearchNextRecord())
					{
						Keyboard.KeyPut(EventDefs.EventViewRefresh);
						Runtime.ProcessKeys();
					}
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventDeleteLine))
				{
					// Deletion needs update mode and the user's confirmation; the view is then
					// refreshed the same way as after a search.
					if (executionControl.IsUpdateMode)
					{
					if (UserMessages.AskDelete())
					{
						tableAMCzSkl.Delete();
						Keyboard.KeyPut(EventDefs.EventViewRefresh);
						Runtime.ProcessKeys();
					}
					}
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))
				{
					InitDatabase();
					if (!TableObsluga_wykazu.ViewRefresh())
					{
						Terminate();
					}
					key = null;
				}
				// Selection is honoured only when the parent opened this list as a lookup.
				// `RowFinalize` copies `NrCzSkl` into `parent.RET_Numer` before `Terminate`. The
				// `FinalizeRecord` flag stops `Terminate`'s own `RowFinalize` call from repeating
				// that work.
				if (parent.PAR_Slownik)
				{
					if (Keyboard.IsEventKey(key, EventDefs.EventSelect))
					{
						RowFinalize();
						Terminate();
						key = null;
					}
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
				{
					if (!Keyboard.AcceptsKey(key, this.ActiveControl))
					{
						// If the focused control does not use the previous-field key itself, focus
						// moves back with Shift+Tab.
						Keyboard.SendShiftTabKey();
					}
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
				{
					if (!Keyboard.AcceptsKey(key, this.ActiveControl))
					{
					// When the focused control does not use the next-field key, the grid advances
					// one row. The method returns true at once, skipping the recursive drain
					// below.
					TableObsluga_wykazu.NextRow();
					return true;
					}
					key = null;
				}
				//}
				key = GlobalEventHandler.HandleGlobalEvents(key);
				// Keys no handler consumed are re-sent only when the caller asks. `ProcessCmdKey`
				// and `KeyDown` pass false because their key came from Windows already.
				if (sendKeyBack && key != null)
				{
					Keyboard.SendKeys(key);
				}
			}
			finally
			{
			executionControl.DisableKeys = false;
			}
			// Recurses to process the next buffered key; the recursion stops when the buffer is
			// empty or the form stops accepting keys.
			ProcessKeys(sendKeyBack);
			return false;
		}
		
		
		
		/// <summary>
		/// Always reports that the data source has no illegal record.
		/// </summary>
		public virtual bool DataSourceExistIllegalRecord()
		{
			return false;
		}
		
		
		
		
		/// <summary>
		/// Runs as `executionControl.FormInitMethod`, which `Run` installs. Captions are set first,
		/// then the query is prepared and the grid is loaded.
		/// </summary>
		private void InitializeForm()
		{
			TaskInitialize();
			bool status = true;
			InitDatabase();
			TableObsluga_wykazu.LoadData();
			// The `&&` chain skips `FetchData` once `InitializeTable` fails. Flow and binding
			// still run before the form is terminated.
			status = status && TableObsluga_wykazu.InitializeTable(true);
			status = status && TableObsluga_wykazu.FetchData();
			executionControl.ExecuteFlow(this, null, this.ActiveControl);
			BindControls();
			if (!status)
			{
				Terminate();
			}
		}
		
		
		/// <summary>
		/// This constructor leaves `parent` unset. Code that reads `parent`, such as
		/// `BindControls`, `RegisterUpdateHandlers` and `InitDatabase`, needs it assigned before
		/// use.
		/// </summary>
		public Obsluga_wykazu()
		{
			InitializeComponent();
			RegisterFields();
			TableObsluga_wykazu.parentTask = this;
		}
		
		/// <summary>
		/// `parent` is assigned before `RegisterFields`. `TableObsluga_wykazu` exists only after
		/// `InitializeComponent`, so it can be linked back to this task only at that point.
		/// </summary>
		public Obsluga_wykazu(Czesci_skladowe parentControl)
		{
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
			TableObsluga_wykazu.parentTask = this;
		}
		
		private void Obsluga_wykazu_Shown(object sender, System.EventArgs e)
		{
			
		}
		
		/// <summary>
		/// Installed by `Run` as the `GUIFlowControl` callback. It acts only when focus reaches
		/// `recordFinalizeControl`, whose `TabIndex` of 30 puts it after every editor. That marks
		/// the end of the current record, and the next one is loaded. For example, with
		/// `CurrentDataRow` at 2, row 3 is requested. If the source has no row 3, or
		/// `parent.v0_modyfikacja` forbids stepping, the form terminates.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			if (tabIndex == this.recordFinalizeControl.TabIndex)
			{
				//{begin record
				this.recordInitControl.Visible = true;
				// `recordInitControl` is made visible again and treated as current, so that focus
				// can move forward to the first field of the next record.
				this.executionControl.CurrentControl = this.recordInitControl;
				// Moves focus forward through tab stops, including nested controls, wrapping past
				// the end of the form.
				SelectNextControl(this, true, true, true, true);
				if (!RowLoadData(this.executionControl.CurrentDataRow + 1))
				{
					//Data engine stepped out of data source
					Terminate();
				}
				//}
			}
			return true;
		}
		
		/// <summary>
		/// Because `KeyPreview` is on, the form sees the key before the focused control. The key is
		/// queued, and `sendKeyBack` is false because the key did not come from the buffer.
		/// </summary>
		private void Obsluga_wykazu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}
		
		
		
		/// <summary>
		/// Adapter with the `EventHandler` signature, so the record's update events and this form's
		/// update events can all trigger a rebind.
		/// </summary>
		public virtual void BindControls(object sender, System.EventArgs e)
		{
			BindControls();
		}
		
		private void BindControls()
		{
			// Skips binding before `Run` has created `executionControl`. It also skips binding
			// while `TaskInitialize` or `RowLoadData` switch `BindControls` off to apply many
			// field changes in one batch.
			if (executionControl == null || !executionControl.BindControls)
			{
				return ;
			}
			// The title-bar control box is hidden on every bind.
			this.ControlBox = false;
			//{Bind Controls
			if (TableObsluga_wykazu.SelectedRow != null)
			{
			//NrCzSkl
			TableObsluga_wykazu.SelectedRow.EdittableAMCzSkl_NrCzSkl.ReadOnly = executionControl.IsSelectMode;
			// The numeric column editors belong to the selected grid row, so they are bound only
			// while a row is selected. Every editor is read-only in select mode.
			decimal eqpar_2;
			eqpar_2 = this.tableAMCzSkl.NrCzSkl;
			// Writes the value only when it differs from what the editor already shows.
			TableObsluga_wykazu.SelectedRow.EdittableAMCzSkl_NrCzSkl.SetValueIfDifferent(eqpar_2);
			//Ilo
			TableObsluga_wykazu.SelectedRow.EdittableAMCzSkl_Ilo.ReadOnly = executionControl.IsSelectMode;
			decimal eqpar_3;
			eqpar_3 = this.tableAMCzSkl.Ilo;
			TableObsluga_wykazu.SelectedRow.EdittableAMCzSkl_Ilo.SetValueIfDifferent(eqpar_3);
			//Cena
			TableObsluga_wykazu.SelectedRow.EdittableAMCzSkl_Cena.ReadOnly = executionControl.IsSelectMode;
			decimal eqpar_4;
			eqpar_4 = this.tableAMCzSkl.Cena;
			TableObsluga_wykazu.SelectedRow.EdittableAMCzSkl_Cena.SetValueIfDifferent(eqpar_4);
			//WPBrutto
			TableObsluga_wykazu.SelectedRow.EdittableAMCzSkl_WPBrutto.ReadOnly = executionControl.IsSelectMode;
			decimal eqpar_5;
			eqpar_5 = this.tableAMCzSkl.WPBrutto;
			TableObsluga_wykazu.SelectedRow.EdittableAMCzSkl_WPBrutto.SetValueIfDifferent(eqpar_5);
			//UmNarast
			TableObsluga_wykazu.SelectedRow.EdittableAMCzSkl_UmNarast.ReadOnly = executionControl.IsSelectMode;
			decimal eqpar_6;
			eqpar_6 = this.tableAMCzSkl.UmNarast;
			TableObsluga_wykazu.SelectedRow.EdittableAMCzSkl_UmNarast.SetValueIfDifferent(eqpar_6);
			//RokProd
			TableObsluga_wykazu.SelectedRow.EdittableAMCzSkl_RokProd.ReadOnly = executionControl.IsSelectMode;
			decimal eqpar_7;
			eqpar_7 = this.tableAMCzSkl.RokProd;
			TableObsluga_wykazu.SelectedRow.EdittableAMCzSkl_RokProd.SetValueIfDifferent(eqpar_7);
			//McProd
			TableObsluga_wykazu.SelectedRow.EdittableAMCzSkl_McProd.ReadOnly = executionControl.IsSelectMode;
			decimal eqpar_8;
			eqpar_8 = this.tableAMCzSkl.McProd;
			TableObsluga_wykazu.SelectedRow.EdittableAMCzSkl_McProd.SetValueIfDifferent(eqpar_8);
			//SyDost
			TableObsluga_wykazu.SelectedRow.EdittableAMCzSkl_SyDost.ReadOnly = executionControl.IsSelectMode;
			decimal eqpar_9;
			eqpar_9 = this.tableAMCzSkl.SyDost;
			TableObsluga_wykazu.SelectedRow.EdittableAMCzSkl_SyDost.SetValueIfDifferent(eqpar_9);
			}
			//Nazwa
			this.EdittableAMCzSkl_Nazwa.ReadOnly = executionControl.IsSelectMode;
			// The detail editors below the grid are bound whether or not a grid row is selected.
			string eqpar_10;
			eqpar_10 = this.tableAMCzSkl.Nazwa;
			EdittableAMCzSkl_Nazwa.SetTextIfDifferent(eqpar_10);
			//NrFabr
			this.EdittableAMCzSkl_NrFabr.ReadOnly = executionControl.IsSelectMode;
			string eqpar_11;
			eqpar_11 = this.tableAMCzSkl.NrFabr;
			EdittableAMCzSkl_NrFabr.SetTextIfDifferent(eqpar_11);
			//Opis1
			this.EdittableAMCzSkl_Opis1.ReadOnly = executionControl.IsSelectMode;
			string eqpar_12;
			eqpar_12 = this.tableAMCzSkl.Opis1;
			EdittableAMCzSkl_Opis1.SetTextIfDifferent(eqpar_12);
			//Opis2
			this.EdittableAMCzSkl_Opis2.ReadOnly = executionControl.IsSelectMode;
			string eqpar_13;
			eqpar_13 = this.tableAMCzSkl.Opis2;
			EdittableAMCzSkl_Opis2.SetTextIfDifferent(eqpar_13);
			//DzZakup
			this.EdittableAMCzSkl_DzZakup.ReadOnly = executionControl.IsSelectMode;
			DateTime eqpar_14;
			eqpar_14 = this.tableAMCzSkl.DzZakup;
			EdittableAMCzSkl_DzZakup.SetValueIfDifferent(eqpar_14);
			//DzPrzych
			this.EdittableAMCzSkl_DzPrzych.ReadOnly = executionControl.IsSelectMode;
			DateTime eqpar_15;
			eqpar_15 = this.tableAMCzSkl.DzPrzych;
			EdittableAMCzSkl_DzPrzych.SetValueIfDifferent(eqpar_15);
			//DzEkspl
			this.EdittableAMCzSkl_DzEkspl.ReadOnly = executionControl.IsSelectMode;
			DateTime eqpar_16;
			eqpar_16 = this.tableAMCzSkl.DzEkspl;
			EdittableAMCzSkl_DzEkspl.SetValueIfDifferent(eqpar_16);
			//DzRozch
			this.EdittableAMCzSkl_DzRozch.ReadOnly = executionControl.IsSelectMode;
			DateTime eqpar_17;
			eqpar_17 = this.tableAMCzSkl.DzRozch;
			EdittableAMCzSkl_DzRozch.SetValueIfDifferent(eqpar_17);
			//KL-usuń
			ButtonF3_Usun.Enabled = Strings.StrEquals(parent.PAR_Tryb, "B");
			//KL-dopisz
			this.ButtonF4_Dopisz.Enabled = Strings.StrEquals(parent.PAR_Tryb, "B");
			//KL-modyfikuj
			ButtonF5_Modyfikacja.Enabled = (Strings.StrEquals(parent.PAR_Tryb, "B") || Strings.StrEquals(parent.PAR_Tryb, "Z"));
			//v-KL OK
			ButtonPobierz.Visible = parent.PAR_Slownik;
			//}
			Runtime.UpdateActiveControl(this);
		}
		/// <summary>
		/// Records which control has focus. The status message is cleared only when focus moved to
		/// a different control.
		/// </summary>
		private void EdittableAMCzSkl_Nazwa_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = EdittableAMCzSkl_Nazwa;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Copies the text back only when binding is active and the user edited an enabled,
		/// writable editor. Values written by `BindControls` are therefore never written back. The
		/// assignment raises `tableAMCzSkl`'s update event, which rebinds the form. Afterwards the
		/// focus history is updated and the flow runs from this control to the newly active one.
		/// </summary>
		private void EdittableAMCzSkl_Nazwa_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EdittableAMCzSkl_Nazwa.Enabled && !EdittableAMCzSkl_Nazwa.ReadOnly && EdittableAMCzSkl_Nazwa.IsUserModified)
			{
					//Nazwa
					tableAMCzSkl.Nazwa = this.EdittableAMCzSkl_Nazwa.Text;
			}
			executionControl.PreviousControl = EdittableAMCzSkl_Nazwa;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, EdittableAMCzSkl_Nazwa, this.ActiveControl);
		}
		private void EdittableAMCzSkl_NrFabr_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = EdittableAMCzSkl_NrFabr;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableAMCzSkl_NrFabr_Validated(object sender, System.EventArgs e)
		{
			// Same write-back rule as for the name field.
			if (executionControl.BindControls && EdittableAMCzSkl_NrFabr.Enabled && !EdittableAMCzSkl_NrFabr.ReadOnly && EdittableAMCzSkl_NrFabr.IsUserModified)
			{
					//NrFabr
					tableAMCzSkl.NrFabr = this.EdittableAMCzSkl_NrFabr.Text;
			}
			executionControl.PreviousControl = EdittableAMCzSkl_NrFabr;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, EdittableAMCzSkl_NrFabr, this.ActiveControl);
		}
		private void EdittableAMCzSkl_Opis1_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = EdittableAMCzSkl_Opis1;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableAMCzSkl_Opis1_Validated(object sender, System.EventArgs e)
		{
			// Same write-back rule as for the name field.
			if (executionControl.BindControls && EdittableAMCzSkl_Opis1.Enabled && !EdittableAMCzSkl_Opis1.ReadOnly && EdittableAMCzSkl_Opis1.IsUserModified)
			{
					//Opis1
					tableAMCzSkl.Opis1 = this.EdittableAMCzSkl_Opis1.Text;
			}
			executionControl.PreviousControl = EdittableAMCzSkl_Opis1;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, EdittableAMCzSkl_Opis1, this.ActiveControl);
		}
		private void EdittableAMCzSkl_Opis2_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = EdittableAMCzSkl_Opis2;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableAMCzSkl_Opis2_Validated(object sender, System.EventArgs e)
		{
			// Same write-back rule as for the name field.
			if (executionControl.BindControls && EdittableAMCzSkl_Opis2.Enabled && !EdittableAMCzSkl_Opis2.ReadOnly && EdittableAMCzSkl_Opis2.IsUserModified)
			{
					//Opis2
					tableAMCzSkl.Opis2 = this.EdittableAMCzSkl_Opis2.Text;
			}
			executionControl.PreviousControl = EdittableAMCzSkl_Opis2;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, EdittableAMCzSkl_Opis2, this.ActiveControl);
		}
		private void EdittableAMCzSkl_DzZakup_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = EdittableAMCzSkl_DzZakup;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableAMCzSkl_DzZakup_Validated(object sender, System.EventArgs e)
		{
			// Date editors are written back through `Value` rather than `Text`, under the same
			// conditions.
			if (executionControl.BindControls && EdittableAMCzSkl_DzZakup.Enabled && !EdittableAMCzSkl_DzZakup.ReadOnly && EdittableAMCzSkl_DzZakup.IsUserModified)
			{
					//DzZakup
					tableAMCzSkl.DzZakup = EdittableAMCzSkl_DzZakup.Value;
			}
			executionControl.PreviousControl = EdittableAMCzSkl_DzZakup;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, EdittableAMCzSkl_DzZakup, this.ActiveControl);
		}
		private void EdittableAMCzSkl_DzPrzych_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = EdittableAMCzSkl_DzPrzych;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableAMCzSkl_DzPrzych_Validated(object sender, System.EventArgs e)
		{
			// Same date write-back rule.
			if (executionControl.BindControls && EdittableAMCzSkl_DzPrzych.Enabled && !EdittableAMCzSkl_DzPrzych.ReadOnly && EdittableAMCzSkl_DzPrzych.IsUserModified)
			{
					//DzPrzych
					tableAMCzSkl.DzPrzych = EdittableAMCzSkl_DzPrzych.Value;
			}
			executionControl.PreviousControl = EdittableAMCzSkl_DzPrzych;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, EdittableAMCzSkl_DzPrzych, this.ActiveControl);
		}
		private void EdittableAMCzSkl_DzEkspl_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = EdittableAMCzSkl_DzEkspl;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableAMCzSkl_DzEkspl_Validated(object sender, System.EventArgs e)
		{
			// Same date write-back rule.
			if (executionControl.BindControls && EdittableAMCzSkl_DzEkspl.Enabled && !EdittableAMCzSkl_DzEkspl.ReadOnly && EdittableAMCzSkl_DzEkspl.IsUserModified)
			{
					//DzEkspl
					tableAMCzSkl.DzEkspl = EdittableAMCzSkl_DzEkspl.Value;
			}
			executionControl.PreviousControl = EdittableAMCzSkl_DzEkspl;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, EdittableAMCzSkl_DzEkspl, this.ActiveControl);
		}
		private void EdittableAMCzSkl_DzRozch_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = EdittableAMCzSkl_DzRozch;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableAMCzSkl_DzRozch_Validated(object sender, System.EventArgs e)
		{
			// Same date write-back rule.
			if (executionControl.BindControls && EdittableAMCzSkl_DzRozch.Enabled && !EdittableAMCzSkl_DzRozch.ReadOnly && EdittableAMCzSkl_DzRozch.IsUserModified)
			{
					//DzRozch
					tableAMCzSkl.DzRozch = EdittableAMCzSkl_DzRozch.Value;
			}
			executionControl.PreviousControl = EdittableAMCzSkl_DzRozch;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, EdittableAMCzSkl_DzRozch, this.ActiveControl);
		}
		/// <summary>
		/// Buttons keep focus history like the editors but have no field to write back.
		/// </summary>
		private void ButtonF3_Usun_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = ButtonF3_Usun;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void ButtonF3_Usun_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = ButtonF3_Usun;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, ButtonF3_Usun, this.ActiveControl);
		}
		/// <summary>
		/// Focus is returned to the control that was active before the click, and the flow is told
		/// to re-enter it. The click's event is then queued and dispatched through `ProcessKeys`.
		/// F3 queues user action 3, which opens the delete task only in mode "B".
		/// </summary>
		private void ButtonF3_Usun_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
			Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventUserAction3);
			ProcessKeys(true);
		}
		private void ButtonF4_Dopisz_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = ButtonF4_Dopisz;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void ButtonF4_Dopisz_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = ButtonF4_Dopisz;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, ButtonF4_Dopisz, this.ActiveControl);
		}
		/// <summary>
		/// Queues user action 4, which runs `Edycja` with false in mode "B".
		/// </summary>
		private void ButtonF4_Dopisz_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
			Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventUserAction4);
			ProcessKeys(true);
		}
		private void ButtonF5_Modyfikacja_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = ButtonF5_Modyfikacja;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void ButtonF5_Modyfikacja_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = ButtonF5_Modyfikacja;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, ButtonF5_Modyfikacja, this.ActiveControl);
		}
		/// <summary>
		/// Queues user action 5, which runs `Edycja` with true in modes "B" and "Z".
		/// </summary>
		private void ButtonF5_Modyfikacja_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
			Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventUserAction5);
			ProcessKeys(true);
		}
		private void ButtonPowrot_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = ButtonPowrot;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void ButtonPowrot_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = ButtonPowrot;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, ButtonPowrot, this.ActiveControl);
		}
		/// <summary>
		/// Queues user action 11, which asks the key helper program to press Esc.
		/// </summary>
		private void ButtonPowrot_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
			Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventUserAction11);
			ProcessKeys(true);
		}
		private void ButtonPobierz_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = ButtonPobierz;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void ButtonPobierz_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = ButtonPobierz;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, ButtonPobierz, this.ActiveControl);
		}
		/// <summary>
		/// Queues the select event, which `ProcessKeys` honours only in lookup mode; the button is
		/// shown only in that mode.
		/// </summary>
		private void ButtonPobierz_Click(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
			{
			Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventSelect);
			ProcessKeys(true);
		}
		/// <summary>
		/// Runs the flow only the first time this control is left, so repeated validation does not
		/// re-run it.
		/// </summary>
		private void recordInitControl_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != sender)
			{
				executionControl.PreviousControl = (System.Windows.Forms.Control) sender;
				executionControl.CurrentControl = this.ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}
		private void recordFinalizeControl_Enter(object sender, System.EventArgs e)
		{
			
		}
		/// <summary>
		/// Keys flagged by `IgnoreNextKey` go straight to the base handler. Any other key is
		/// buffered and dispatched. Returning true tells Windows Forms the key was consumed, which
		/// happens only when `ProcessKeys` returns true.
		/// </summary>
		protected override bool ProcessCmdKey (ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
		{
			if (Keyboard.IgnoreNextKey(keyData))
			{
				return base.ProcessCmdKey (ref msg, keyData);
			}
			Keyboard.KeyPress(keyData);
			if (ProcessKeys(false))
			{
				return true;
			}
			return base.ProcessCmdKey (ref msg, keyData);
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Disposes designer components only on explicit disposal, not from a finalizer.
			if( disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		#region Windows Form Designer generated code
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent() {
			this.TableObsluga_wykazu = new ZenteNor.Czesci_skladowe.Obsluga_wykazuTable_15();
			this.LabelNazwa = new KMPRuntime.UI.WideLabel();
			this.LabelData_zakupu = new KMPRuntime.UI.WideLabel();
			this.LabelData_przyjecia_do_eksploatacji = new KMPRuntime.UI.WideLabel();
			this.LabelData_przychodu = new KMPRuntime.UI.WideLabel();
			this.LabelData_rozchodu = new KMPRuntime.UI.WideLabel();
			this.LabelNr_fabryczny = new KMPRuntime.UI.WideLabel();
			this.LabelOpis = new KMPRuntime.UI.WideLabel();
			this.EdittableAMCzSkl_Nazwa = new KMPRuntime.UI.TextEditor();
			this.EdittableAMCzSkl_NrFabr = new KMPRuntime.UI.TextEditor();
			this.EdittableAMCzSkl_Opis1 = new KMPRuntime.UI.TextEditor();
			this.EdittableAMCzSkl_Opis2 = new KMPRuntime.UI.TextEditor();
			this.EdittableAMCzSkl_DzZakup = new KMPRuntime.UI.DateEditor();
			this.EdittableAMCzSkl_DzPrzych = new KMPRuntime.UI.DateEditor();
			this.EdittableAMCzSkl_DzEkspl = new KMPRuntime.UI.DateEditor();
			this.EdittableAMCzSkl_DzRozch = new KMPRuntime.UI.DateEditor();
			this.ButtonF3_Usun = new KMPRuntime.UI.WideButton();
			this.ButtonF5_Modyfikacja = new KMPRuntime.UI.WideButton();
			this.ButtonPowrot = new KMPRuntime.UI.WideButton();
			this.ButtonPobierz = new KMPRuntime.UI.WideButton();
			this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
			this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			this.ButtonF4_Dopisz = new KMPRuntime.UI.WideButton();
			this.SuspendLayout();
			//
			// TableObsluga_wykazu
			//
			this.TableObsluga_wykazu.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.TableObsluga_wykazu.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.TableObsluga_wykazu.ForeColor = System.Drawing.SystemColors.WindowText;
			this.TableObsluga_wykazu.Location = new System.Drawing.Point(15, 13);
			this.TableObsluga_wykazu.Name = "TableObsluga_wykazu";
			this.TableObsluga_wykazu.Size = new System.Drawing.Size(702, 260);
			//
			// LabelNazwa
			//
			this.LabelNazwa.AllowBreak = true;
			this.LabelNazwa.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelNazwa.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNazwa.Location = new System.Drawing.Point(20, 273);
			this.LabelNazwa.Name = "LabelNazwa";
			this.LabelNazwa.Size = new System.Drawing.Size(38, 13);
			this.LabelNazwa.TabIndex = 0;
			this.LabelNazwa.TabStop = false;
			this.LabelNazwa.Text = "Nazwa";
			//
			// LabelData_zakupu
			//
			this.LabelData_zakupu.AllowBreak = true;
			this.LabelData_zakupu.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelData_zakupu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelData_zakupu.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelData_zakupu.Location = new System.Drawing.Point(20, 351);
			this.LabelData_zakupu.Name = "LabelData_zakupu";
			this.LabelData_zakupu.Size = new System.Drawing.Size(66, 13);
			this.LabelData_zakupu.TabIndex = 0;
			this.LabelData_zakupu.TabStop = false;
			this.LabelData_zakupu.Text = "Data zakupu";
			//
			// LabelData_przyjecia_do_eksploatacji
			//
			this.LabelData_przyjecia_do_eksploatacji.AllowBreak = true;
			this.LabelData_przyjecia_do_eksploatacji.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelData_przyjecia_do_eksploatacji.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelData_przyjecia_do_eksploatacji.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelData_przyjecia_do_eksploatacji.Location = new System.Drawing.Point(20, 377);
			this.LabelData_przyjecia_do_eksploatacji.Name = "LabelData_przyjecia_do_eksploatacji";
			this.LabelData_przyjecia_do_eksploatacji.Size = new System.Drawing.Size(146, 13);
			this.LabelData_przyjecia_do_eksploatacji.TabIndex = 0;
			this.LabelData_przyjecia_do_eksploatacji.TabStop = false;
			this.LabelData_przyjecia_do_eksploatacji.Text = "Data przyjęcia do eksploatacji";
			//
			// LabelData_przychodu
			//
			this.LabelData_przychodu.AllowBreak = true;
			this.LabelData_przychodu.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelData_przychodu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelData_przychodu.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelData_przychodu.Location = new System.Drawing.Point(315, 351);
			this.LabelData_przychodu.Name = "LabelData_przychodu";
			this.LabelData_przychodu.Size = new System.Drawing.Size(80, 13);
			this.LabelData_przychodu.TabIndex = 0;
			this.LabelData_przychodu.TabStop = false;
			this.LabelData_przychodu.Text = "Data przychodu";
			//
			// LabelData_rozchodu
			//
			this.LabelData_rozchodu.AllowBreak = true;
			this.LabelData_rozchodu.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelData_rozchodu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelData_rozchodu.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelData_rozchodu.Location = new System.Drawing.Point(315, 377);
			this.LabelData_rozchodu.Name = "LabelData_rozchodu";
			this.LabelData_rozchodu.Size = new System.Drawing.Size(75, 13);
			this.LabelData_rozchodu.TabIndex = 0;
			this.LabelData_rozchodu.TabStop = false;
			this.LabelData_rozchodu.Text = "Data rozchodu";
			//
			// LabelNr_fabryczny
			//
			this.LabelNr_fabryczny.AllowBreak = true;
			this.LabelNr_fabryczny.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNr_fabryczny.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelNr_fabryczny.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNr_fabryczny.Location = new System.Drawing.Point(495, 273);
			this.LabelNr_fabryczny.Name = "LabelNr_fabryczny";
			this.LabelNr_fabryczny.Size = new System.Drawing.Size(64, 13);
			this.LabelNr_fabryczny.TabIndex = 0;
			this.LabelNr_fabryczny.TabStop = false;
			this.LabelNr_fabryczny.Text = "Nr fabryczny";
			//
			// LabelOpis
			//
			this.LabelOpis.AllowBreak = true;
			this.LabelOpis.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelOpis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelOpis.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelOpis.Location = new System.Drawing.Point(20, 299);
			this.LabelOpis.Name = "LabelOpis";
			this.LabelOpis.Size = new System.Drawing.Size(26, 13);
			this.LabelOpis.TabIndex = 0;
			this.LabelOpis.TabStop = false;
			this.LabelOpis.Text = "Opis";
			//
			// EdittableAMCzSkl_Nazwa
			//
			this.EdittableAMCzSkl_Nazwa.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMCzSkl_Nazwa.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableAMCzSkl_Nazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMCzSkl_Nazwa.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMCzSkl_Nazwa.Location = new System.Drawing.Point(175, 273);
			this.EdittableAMCzSkl_Nazwa.Mask = "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU";
			this.EdittableAMCzSkl_Nazwa.Name = "EdittableAMCzSkl_Nazwa";
			this.EdittableAMCzSkl_Nazwa.ReadOnly = true;
			this.EdittableAMCzSkl_Nazwa.Size = new System.Drawing.Size(289, 16);
			this.EdittableAMCzSkl_Nazwa.TabIndex = 13;
			this.EdittableAMCzSkl_Nazwa.TabStop = true;
			this.EdittableAMCzSkl_Nazwa.Enter += new System.EventHandler(this.EdittableAMCzSkl_Nazwa_Enter);
			this.EdittableAMCzSkl_Nazwa.Validated += new System.EventHandler(this.EdittableAMCzSkl_Nazwa_Validated);
			//
			// EdittableAMCzSkl_NrFabr
			//
			this.EdittableAMCzSkl_NrFabr.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMCzSkl_NrFabr.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableAMCzSkl_NrFabr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMCzSkl_NrFabr.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMCzSkl_NrFabr.Location = new System.Drawing.Point(570, 273);
			this.EdittableAMCzSkl_NrFabr.Mask = "XXXXXXXXXXXXXXXXXXXX";
			this.EdittableAMCzSkl_NrFabr.Name = "EdittableAMCzSkl_NrFabr";
			this.EdittableAMCzSkl_NrFabr.ReadOnly = true;
			this.EdittableAMCzSkl_NrFabr.Size = new System.Drawing.Size(149, 16);
			this.EdittableAMCzSkl_NrFabr.TabIndex = 14;
			this.EdittableAMCzSkl_NrFabr.TabStop = true;
			this.EdittableAMCzSkl_NrFabr.Enter += new System.EventHandler(this.EdittableAMCzSkl_NrFabr_Enter);
			this.EdittableAMCzSkl_NrFabr.Validated += new System.EventHandler(this.EdittableAMCzSkl_NrFabr_Validated);
			//
			// EdittableAMCzSkl_Opis1
			//
			this.EdittableAMCzSkl_Opis1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMCzSkl_Opis1.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableAMCzSkl_Opis1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMCzSkl_Opis1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMCzSkl_Opis1.Location = new System.Drawing.Point(175, 299);
			this.EdittableAMCzSkl_Opis1.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableAMCzSkl_Opis1.Name = "EdittableAMCzSkl_Opis1";
			this.EdittableAMCzSkl_Opis1.ReadOnly = true;
			this.EdittableAMCzSkl_Opis1.Size = new System.Drawing.Size(429, 16);
			this.EdittableAMCzSkl_Opis1.TabIndex = 15;
			this.EdittableAMCzSkl_Opis1.TabStop = true;
			this.EdittableAMCzSkl_Opis1.Enter += new System.EventHandler(this.EdittableAMCzSkl_Opis1_Enter);
			this.EdittableAMCzSkl_Opis1.Validated += new System.EventHandler(this.EdittableAMCzSkl_Opis1_Validated);
			//
			// EdittableAMCzSkl_Opis2
			//
			this.EdittableAMCzSkl_Opis2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMCzSkl_Opis2.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableAMCzSkl_Opis2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMCzSkl_Opis2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMCzSkl_Opis2.Location = new System.Drawing.Point(175, 318);
			this.EdittableAMCzSkl_Opis2.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableAMCzSkl_Opis2.Name = "EdittableAMCzSkl_Opis2";
			this.EdittableAMCzSkl_Opis2.ReadOnly = true;
			this.EdittableAMCzSkl_Opis2.Size = new System.Drawing.Size(429, 16);
			this.EdittableAMCzSkl_Opis2.TabIndex = 16;
			this.EdittableAMCzSkl_Opis2.TabStop = true;
			this.EdittableAMCzSkl_Opis2.Enter += new System.EventHandler(this.EdittableAMCzSkl_Opis2_Enter);
			this.EdittableAMCzSkl_Opis2.Validated += new System.EventHandler(this.EdittableAMCzSkl_Opis2_Validated);
			//
			// EdittableAMCzSkl_DzZakup
			//
			this.EdittableAMCzSkl_DzZakup.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMCzSkl_DzZakup.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableAMCzSkl_DzZakup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMCzSkl_DzZakup.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMCzSkl_DzZakup.Location = new System.Drawing.Point(175, 351);
			this.EdittableAMCzSkl_DzZakup.Name = "EdittableAMCzSkl_DzZakup";
			this.EdittableAMCzSkl_DzZakup.ReadOnly = true;
			this.EdittableAMCzSkl_DzZakup.Size = new System.Drawing.Size(79, 16);
			this.EdittableAMCzSkl_DzZakup.TabIndex = 17;
			this.EdittableAMCzSkl_DzZakup.TabStop = true;
			this.EdittableAMCzSkl_DzZakup.Enter += new System.EventHandler(this.EdittableAMCzSkl_DzZakup_Enter);
			this.EdittableAMCzSkl_DzZakup.Validated += new System.EventHandler(this.EdittableAMCzSkl_DzZakup_Validated);
			//
			// EdittableAMCzSkl_DzPrzych
			//
			this.EdittableAMCzSkl_DzPrzych.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMCzSkl_DzPrzych.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableAMCzSkl_DzPrzych.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMCzSkl_DzPrzych.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMCzSkl_DzPrzych.Location = new System.Drawing.Point(405, 351);
			this.EdittableAMCzSkl_DzPrzych.Name = "EdittableAMCzSkl_DzPrzych";
			this.EdittableAMCzSkl_DzPrzych.ReadOnly = true;
			this.EdittableAMCzSkl_DzPrzych.Size = new System.Drawing.Size(79, 16);
			this.EdittableAMCzSkl_DzPrzych.TabIndex = 18;
			this.EdittableAMCzSkl_DzPrzych.TabStop = true;
			this.EdittableAMCzSkl_DzPrzych.Enter += new System.EventHandler(this.EdittableAMCzSkl_DzPrzych_Enter);
			this.EdittableAMCzSkl_DzPrzych.Validated += new System.EventHandler(this.EdittableAMCzSkl_DzPrzych_Validated);
			//
			// EdittableAMCzSkl_DzEkspl
			//
			this.EdittableAMCzSkl_DzEkspl.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMCzSkl_DzEkspl.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableAMCzSkl_DzEkspl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMCzSkl_DzEkspl.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMCzSkl_DzEkspl.Location = new System.Drawing.Point(175, 377);
			this.EdittableAMCzSkl_DzEkspl.Name = "EdittableAMCzSkl_DzEkspl";
			this.EdittableAMCzSkl_DzEkspl.ReadOnly = true;
			this.EdittableAMCzSkl_DzEkspl.Size = new System.Drawing.Size(79, 16);
			this.EdittableAMCzSkl_DzEkspl.TabIndex = 19;
			this.EdittableAMCzSkl_DzEkspl.TabStop = true;
			this.EdittableAMCzSkl_DzEkspl.Enter += new System.EventHandler(this.EdittableAMCzSkl_DzEkspl_Enter);
			this.EdittableAMCzSkl_DzEkspl.Validated += new System.EventHandler(this.EdittableAMCzSkl_DzEkspl_Validated);
			//
			// EdittableAMCzSkl_DzRozch
			//
			this.EdittableAMCzSkl_DzRozch.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMCzSkl_DzRozch.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableAMCzSkl_DzRozch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMCzSkl_DzRozch.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMCzSkl_DzRozch.Location = new System.Drawing.Point(405, 377);
			this.EdittableAMCzSkl_DzRozch.Name = "EdittableAMCzSkl_DzRozch";
			this.EdittableAMCzSkl_DzRozch.ReadOnly = true;
			this.EdittableAMCzSkl_DzRozch.Size = new System.Drawing.Size(79, 16);
			this.EdittableAMCzSkl_DzRozch.TabIndex = 20;
			this.EdittableAMCzSkl_DzRozch.TabStop = true;
			this.EdittableAMCzSkl_DzRozch.Enter += new System.EventHandler(this.EdittableAMCzSkl_DzRozch_Enter);
			this.EdittableAMCzSkl_DzRozch.Validated += new System.EventHandler(this.EdittableAMCzSkl_DzRozch_Validated);
			//
			// ButtonF3_Usun
			//
			this.ButtonF3_Usun.BackColor = System.Drawing.SystemColors.Control;
			this.ButtonF3_Usun.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.ButtonF3_Usun.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ButtonF3_Usun.Location = new System.Drawing.Point(15, 416);
			this.ButtonF3_Usun.Name = "ButtonF3_Usun";
			this.ButtonF3_Usun.Size = new System.Drawing.Size(96, 23);
			this.ButtonF3_Usun.TabIndex = 0;
			this.ButtonF3_Usun.TabStop = false;
			this.ButtonF3_Usun.Text = "F3 Usuń";
			this.ButtonF3_Usun.Click += new System.EventHandler(this.ButtonF3_Usun_Click);
			//
			// ButtonF5_Modyfikacja
			//
			this.ButtonF5_Modyfikacja.BackColor = System.Drawing.SystemColors.Control;
			this.ButtonF5_Modyfikacja.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.ButtonF5_Modyfikacja.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ButtonF5_Modyfikacja.Location = new System.Drawing.Point(245, 416);
			this.ButtonF5_Modyfikacja.Name = "ButtonF5_Modyfikacja";
			this.ButtonF5_Modyfikacja.Size = new System.Drawing.Size(96, 23);
			this.ButtonF5_Modyfikacja.TabIndex = 0;
			this.ButtonF5_Modyfikacja.TabStop = false;
			this.ButtonF5_Modyfikacja.Text = "F5 Modyfikacja";
			this.ButtonF5_Modyfikacja.Click += new System.EventHandler(this.ButtonF5_Modyfikacja_Click);
			//
			// ButtonPowrot
			//
			this.ButtonPowrot.BackColor = System.Drawing.SystemColors.Control;
			this.ButtonPowrot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.ButtonPowrot.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ButtonPowrot.Location = new System.Drawing.Point(360, 416);
			this.ButtonPowrot.Name = "ButtonPowrot";
			this.ButtonPowrot.Size = new System.Drawing.Size(145, 23);
			this.ButtonPowrot.TabIndex = 0;
			this.ButtonPowrot.TabStop = false;
			this.ButtonPowrot.Text = "&Powrót";
			this.ButtonPowrot.Click += new System.EventHandler(this.ButtonPowrot_Click);
			//
			// ButtonPobierz
			//
			this.ButtonPobierz.BackColor = System.Drawing.SystemColors.Control;
			this.ButtonPobierz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.ButtonPobierz.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ButtonPobierz.Location = new System.Drawing.Point(520, 416);
			this.ButtonPobierz.Name = "ButtonPobierz";
			this.ButtonPobierz.Size = new System.Drawing.Size(96, 23);
			this.ButtonPobierz.TabIndex = 0;
			this.ButtonPobierz.TabStop = false;
			this.ButtonPobierz.Text = "Pobierz";
			this.ButtonPobierz.Visible = false;
			this.ButtonPobierz.Click += new System.EventHandler(this.ButtonPobierz_Click);
			//
			// recordInitControl
			//
			this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			//
			// recordFinalizeControl
			//
			this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			this.recordFinalizeControl.TabIndex = 30;
			this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
			//
			// ButtonF4_Dopisz
			//
			this.ButtonF4_Dopisz.BackColor = System.Drawing.SystemColors.Control;
			this.ButtonF4_Dopisz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.ButtonF4_Dopisz.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ButtonF4_Dopisz.Location = new System.Drawing.Point(130, 416);
			this.ButtonF4_Dopisz.Name = "ButtonF4_Dopisz";
			this.ButtonF4_Dopisz.Size = new System.Drawing.Size(96, 23);
			this.ButtonF4_Dopisz.TabIndex = 0;
			this.ButtonF4_Dopisz.TabStop = false;
			this.ButtonF4_Dopisz.Text = "F4 Dopisz";
			this.ButtonF4_Dopisz.Click += new System.EventHandler(this.ButtonF4_Dopisz_Click);
			//
			// Obsluga_wykazu
			//
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size(741, 453);
			this.Controls.Add(this.ButtonPobierz);
			this.Controls.Add(this.ButtonPowrot);
			this.Controls.Add(this.ButtonF5_Modyfikacja);
			this.Controls.Add(this.ButtonF4_Dopisz);
			this.Controls.Add(this.ButtonF3_Usun);
			this.Controls.Add(this.EdittableAMCzSkl_DzRozch);
			this.Controls.Add(this.LabelData_rozchodu);
			this.Controls.Add(this.EdittableAMCzSkl_DzEkspl);
			this.Controls.Add(this.LabelData_przyjecia_do_eksploatacji);
			this.Controls.Add(this.EdittableAMCzSkl_DzPrzych);
			this.Controls.Add(this.LabelData_przychodu);
			this.Controls.Add(this.EdittableAMCzSkl_DzZakup);
			this.Controls.Add(this.LabelData_zakupu);
			this.Controls.Add(this.EdittableAMCzSkl_Opis2);
			this.Controls.Add(this.EdittableAMCzSkl_Opis1);
			this.Controls.Add(this.LabelOpis);
			this.Controls.Add(this.EdittableAMCzSkl_NrFabr);
			this.Controls.Add(this.LabelNr_fabryczny);
			this.Controls.Add(this.EdittableAMCzSkl_Nazwa);
			this.Controls.Add(this.LabelNazwa);
			this.Controls.Add(this.TableObsluga_wykazu);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(46, 23);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "Obsluga_wykazu";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Części składowe";
			this.Activated += new System.EventHandler(this.Obsluga_wykazu_Activated);
			this.Click += new System.EventHandler(this.Obsluga_wykazu_Click);
			this.Shown += new System.EventHandler(this.Obsluga_wykazu_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
