/*
 * A Windows Forms dialog that edits one record of tableRodzDz, showing Rok and SyRoDz, and keeps a
 * linked tableAMRodzDzLink5 record matched on those same two values. Run builds the
 * ExecutionControl and shows the form; its init callback, InitializeForm, opens both tables and
 * loops over rows, running the row init, content and finalize steps and then inserting, updating
 * or deleting according to the mode. Key presses are buffered through Keyboard and handled in
 * ProcessKeys. Whenever Rok or SyRoDz changes, the linked record is looked up again and the
 * controls are rebound. Terminate closes the form and sets parent.RET_Czy_sie_udalo, which is true
 * unless the last key was Esc.
 */
using KMPRuntime.Attribute;

namespace ZenteNor.Z_wersji_0_na_1
{
	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Drawing;

	using KMPRuntime.Lang;
	using KMPRuntime.Flow;
	using KMPRuntime.UI;

	using KMPRuntime.Database;
	using RalsaDex;
	using ZenteNor.Main_Program;

	public class AMRodzDz : System.Windows.Forms.Form
	{
		/// <summary>
		/// Created only in Run, so it is null before Run; BindControls checks for that before
		/// touching controls.
		/// </summary>
		public ExecutionControl executionControl;
		public FieldStack reflect;
#pragma warning disable 1591
		/// <summary>
		/// The owning program, which receives the success flag RET_Czy_sie_udalo. The parameterless
		/// constructor leaves it null.
		/// </summary>
		[ParentProgram(false, true)] public Z_wersji_0_na_1 parent;
#pragma warning restore 1591
		/// <summary>
		/// Row source for the main table, opened in InitDatabase and set to null in Terminate.
		/// </summary>
		public DataEngine DataSourcetableRodzDz;
		/// <summary>
		/// Parameterised lookup into the linked table, re-queried for each Rok/SyRoDz pair.
		/// InitDatabase never calls InitSource on it; it is filled by ReinitSource after the
		/// parameters are added.
		/// </summary>
		private DataEngine DataSource5tableAMRodzDz;

		public TableRodzDz tableRodzDz = new TableRodzDz();
		/// <summary>
		/// Linked record whose Rok and SyRoDz follow tableRodzDz. When no stored row matches, it is
		/// filled from the main record instead.
		/// </summary>
		public TableAMRodzDz tableAMRodzDzLink5 = new TableAMRodzDz();
		private System.ComponentModel.IContainer components;
		public WideLabel LabelRok;
		public NumberEditor EdittableRodzDz_Rok_Rok;
		public WideLabel LabelSyRoDz;
		public TextEditor EdittableRodzDz_SyRoDz_SySlownik;
		/// <summary>
		/// Off-screen parking controls at (-500,-500) that mark the start and end of the tab cycle.
		/// </summary>
		public CursorParkControl recordInitControl;
		public CursorParkControl recordFinalizeControl;

		public AMRodzDz() 
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Fields are registered with the FieldStack after the designer controls exist, in both
			// constructors.
			RegisterFields();
		}

		public AMRodzDz(Z_wersji_0_na_1 parentControl) 
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			parent = parentControl;

			RegisterFields();
		}

		/// <summary>
		/// Fires when the main record's Rok changes, so the linked record is fetched again for the
		/// new key before the controls are refreshed.
		/// </summary>
		private void Update_RokTableRodzDz(object sender, EventArgs e)
		{
			LoadTableRow5tableAMRodzDz();
			BindControls();
		}

		private void Update_SyRoDzTableRodzDz(object sender, EventArgs e)
		{
			LoadTableRow5tableAMRodzDz();
			BindControls();
		}

		/// <summary>
		/// Re-queries the linked table for the main record's current Rok and SyRoDz. The first
		/// matching row is read into tableAMRodzDzLink5. With no match, its identity is reset and
		/// all four values are copied from the main record, so a later Write has a complete record
		/// to store. The filter uses only the Min parameters; the Max ones are added as well.
		/// </summary>
		private void LoadTableRow5tableAMRodzDz() 
		{
			if (DataSource5tableAMRodzDz != null)
			{
				DataSource5tableAMRodzDz.AddQuery("RokMin", tableAMRodzDzLink5.PrepareRok((decimal)tableRodzDz.Rok.Rok));
				DataSource5tableAMRodzDz.AddQuery("RokMax", tableAMRodzDzLink5.PrepareRok((decimal)tableRodzDz.Rok.Rok));
				DataSource5tableAMRodzDz.AddQuery("SyRoDzMin", tableAMRodzDzLink5.PrepareSyRoDz(tableRodzDz.SyRoDz.SySlownik));
				DataSource5tableAMRodzDz.AddQuery("SyRoDzMax", tableAMRodzDzLink5.PrepareSyRoDz(tableRodzDz.SyRoDz.SySlownik));
				DataSource5tableAMRodzDz.ReinitSource();
			}

			if (DataSource5tableAMRodzDz != null)
			{
				if (DataSource5tableAMRodzDz.HasRow(0))
				{
					System.Data.DataRowView row = DataSource5tableAMRodzDz.ReadRow(0);
					tableAMRodzDzLink5.ReadIdentity(row);
					tableAMRodzDzLink5.ReadRok(row);
					tableAMRodzDzLink5.ReadSyRoDz(row);
					tableAMRodzDzLink5.ReadNaRoDz(row);
					tableAMRodzDzLink5.ReadOpis(row);
				}
				else
				{
					tableAMRodzDzLink5.ResetIdentity();
					tableAMRodzDzLink5.Rok = tableRodzDz.Rok.Rok;
					tableAMRodzDzLink5.SyRoDz = tableRodzDz.SyRoDz.SySlownik;
					tableAMRodzDzLink5.NaRoDz = tableRodzDz.NaRoDz.nazwa_1;
					tableAMRodzDzLink5.Opis = tableRodzDz.Opis.S_Opis;
				}
			}
		}

		/// <summary>
		/// Subscribes the change listeners. Key fields trigger a lookup plus a rebind; the other
		/// fields only rebind.
		/// </summary>
		private void RegisterUpdateHandlers() 
		{
			tableRodzDz.Rok.eventUpdate_Rok += new EventHandler(this.Update_RokTableRodzDz);
			tableRodzDz.SyRoDz.eventUpdate_SySlownik += new EventHandler(this.Update_SyRoDzTableRodzDz);
			tableRodzDz.NaRoDz.eventUpdate_nazwa_1 += new EventHandler(this.BindControls);
			tableRodzDz.Opis.eventUpdate_S_Opis += new EventHandler(this.BindControls);
			tableAMRodzDzLink5.eventUpdate_Rok += new EventHandler(this.BindControls);
			tableAMRodzDzLink5.eventUpdate_SyRoDz += new EventHandler(this.BindControls);
			tableAMRodzDzLink5.eventUpdate_NaRoDz += new EventHandler(this.BindControls);
			tableAMRodzDzLink5.eventUpdate_Opis += new EventHandler(this.BindControls);
		}

		/// <summary>
		/// Each new delegate has the same target and method as the one added in
		/// RegisterUpdateHandlers, so it removes that subscription.
		/// </summary>
		private void UnregisterUpdateHandlers() 
		{
			tableRodzDz.Rok.eventUpdate_Rok -= new EventHandler(this.Update_RokTableRodzDz);
			tableRodzDz.SyRoDz.eventUpdate_SySlownik -= new EventHandler(this.Update_SyRoDzTableRodzDz);
			tableRodzDz.NaRoDz.eventUpdate_nazwa_1 -= new EventHandler(this.BindControls);
			tableRodzDz.Opis.eventUpdate_S_Opis -= new EventHandler(this.BindControls);
			tableAMRodzDzLink5.eventUpdate_Rok -= new EventHandler(this.BindControls);
			tableAMRodzDzLink5.eventUpdate_SyRoDz -= new EventHandler(this.BindControls);
			tableAMRodzDzLink5.eventUpdate_NaRoDz -= new EventHandler(this.BindControls);
			tableAMRodzDzLink5.eventUpdate_Opis -= new EventHandler(this.BindControls);
		}

		private void RegisterFields() 
		{
			reflect = new FieldStack(this, false);

			tableRodzDz.RegisterRok(reflect);
			tableRodzDz.RegisterSyRoDz(reflect);
			tableRodzDz.RegisterNaRoDz(reflect);
			tableRodzDz.RegisterOpis(reflect);
			tableAMRodzDzLink5.RegisterRok(reflect);
			tableAMRodzDzLink5.RegisterSyRoDz(reflect);
			tableAMRodzDzLink5.RegisterNaRoDz(reflect);
			tableAMRodzDzLink5.RegisterOpis(reflect);
		}

		private void ResetDirty() 
		{
			tableRodzDz.ResetDirty();
			tableAMRodzDzLink5.ResetDirty();
		}

		public static AMRodzDz Provide(Z_wersji_0_na_1 parentControl)
		{
			return new AMRodzDz(parentControl);
		}


		/// <summary>
		/// Binding is switched off while the result flag is reset to false; TaskFinalize may set it
		/// to true later.
		/// </summary>
		private void TaskInitialize() 
		{
			executionControl.BindControls = false;

			parent.RET_Czy_sie_udalo = false;

			executionControl.BindControls = true;
		}

    
		public virtual void TaskFinalize() 
		{
			if (!executionControl.IsActive) return;

			// Success is reported unless the task ended on Esc.
			if (!Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) parent.RET_Czy_sie_udalo = true;

			executionControl.IsActive = false;
		}

    
		/// <summary>
		/// Clears FinalizeRecord so that RowFinalize runs once for this row.
		/// </summary>
		public virtual void RowInitialize() 
		{
			recordInitControl.Visible = false;

			executionControl.FinalizeRecord = false;

			ProcessKeys(true);
		}

    
		public virtual void RowContent() 
		{
			ProcessKeys(true);
		}

    
		public virtual void RowFinalize() 
		{
			// Guard that stops a second finalize of the same row; Terminate calls RowFinalize even
			// after the row loop has already done so.
			if (executionControl.FinalizeRecord)
				return;

			executionControl.FinalizeRecord = true;

			ProcessKeys(true);
		}

		/// <summary>
		/// Reapplies the current mode and opens the main table over all four fields with no filter,
		/// sorted by the custom sort when one is set and otherwise by GetKey(1, true). The linked
		/// table is configured with a filter on the Rok and SyRoDz parameters.
		/// </summary>
		private void InitDatabase() 
		{
			executionControl.RestoreCurrentMode();

			tableRodzDz.SetFields("Rok,SyRoDz,NaRoDz,Opis");
			tableRodzDz.CreateTable();
			tableRodzDz.SetWhereFilter("");

			if (executionControl.IsCustomSort)
				tableRodzDz.SetOrder(executionControl.CustomSort);
			else
				tableRodzDz.SetOrder(tableRodzDz.GetKey(1, true));

			DataSourcetableRodzDz = tableRodzDz.GetSource();

			if (DataSourcetableRodzDz != null)
				DataSourcetableRodzDz.InitSource();

			tableAMRodzDzLink5.SetFields("Rok,SyRoDz,NaRoDz,Opis");
			tableAMRodzDzLink5.CreateTable();
			tableAMRodzDzLink5.SetWhereFilter("(Rok = @RokMin) AND (SyRoDz = @SyRoDzMin)");
			tableAMRodzDzLink5.SetOrder(tableAMRodzDzLink5.GetKey(1, true));

			DataSource5tableAMRodzDz = tableAMRodzDzLink5.GetSource();

		}

		/// <summary>
		/// Mode 'M' plus four flags configure the ExecutionControl. The flow, init and terminate
		/// callbacks must all be set before ShowDialog, which is where InitializeForm gets called.
		/// </summary>
		public virtual void Run() 
		{
			executionControl = new ExecutionControl
				('M', true, true, true, true);

			// Set up internal handlers

			executionControl.Flow = new GUIFlowControl(PerformGUI);

			executionControl.FormInitMethod =
				new ExecutionControl.NonparametricMethod(InitializeForm);
			executionControl.TerminateMethod =
				new ExecutionControl.NonparametricMethod(Terminate);

			RegisterUpdateHandlers();

			executionControl.ShowDialog(this);
		}

		/// <summary>
		/// Re-entry is expected, since OnClosed and the key handlers both call Terminate. The
		/// IsTerminating flag makes every call after the first a no-op. The row is finalized before
		/// the task so the success flag is set before the form closes.
		/// </summary>
		public virtual void Terminate() 
		{
			if (executionControl.IsTerminating)
				return;

			executionControl.IsTerminating = true;

			RowFinalize();
			TaskFinalize();

			executionControl.IsActive = false;

			UnregisterUpdateHandlers();
			CloseForm();

			DataEngine ds1 = null;
			DataSourcetableRodzDz = ds1;
			tableRodzDz.ResetIdentity();
			DataEngine ds2 = null;
			DataSource5tableAMRodzDz = ds2;
			tableAMRodzDzLink5.ResetIdentity();

		}

		protected override void OnClosed(EventArgs e)
		{
			// Set before Terminate so that CloseForm does not call Close on a form that is already
			// closing.
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}

		public virtual void CloseForm() 
		{
			if (this.Visible)
				if (!executionControl.IsOnClosed) this.Close();
		}

		private void AMRodzDz_Click(object sender, EventArgs e)
		{
			if (executionControl.IsActive)
				executionControl.FocusCurrent();
		}

    
		/// <summary>
		/// Loads row RowNumber into the tables with keys disabled and binding switched off, then
		/// clears dirty flags so the loaded values do not count as edits. Returns false when no row
		/// exists, which ends the loop in InitializeForm. CurrentDataRow is updated even on
		/// failure.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber) 
		{
			executionControl.DisableKeys = true;

			bool retVal = false;
			
			if (executionControl.CurrentDataRow != -1)
			{
				if (retVal)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}

			executionControl.BindControls = false;
			retVal = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			executionControl.BindControls = true;

			if (retVal) 
			{

				BindControls();
				ResetDirty();
				executionControl.DisableKeys = false;

				BindControls();

				return true;
			}

			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}

    
		/// <summary>
		/// Handlers are detached while the fields are filled, so that filling them does not set off
		/// lookups or rebinding. Every return path attaches them again. In create mode the main
		/// record starts as Rok 0 and empty strings, and the linked lookup runs for that key.
		/// Otherwise the method returns false when the source is missing or has no row at
		/// RowNumber.
		/// </summary>
		private bool DataInitialize(int RowNumber) 
		{
			UnregisterUpdateHandlers();

			if (!executionControl.IsCreateMode)
			{
				tableRodzDz.ResetIdentity();
				tableAMRodzDzLink5.ResetIdentity();

				if (DataSourcetableRodzDz == null)
				{
					RegisterUpdateHandlers();
					return false;
				}
				if (!DataSourcetableRodzDz.HasRow(RowNumber))
				{
					RegisterUpdateHandlers();
					return false;
				}
				System.Data.DataRowView rowtableRodzDz = DataSourcetableRodzDz.ReadRow(RowNumber);
				tableRodzDz.ReadIdentity(rowtableRodzDz);
				tableRodzDz.ReadRok(rowtableRodzDz);
				tableRodzDz.ReadSyRoDz(rowtableRodzDz);
				tableRodzDz.ReadNaRoDz(rowtableRodzDz);
				tableRodzDz.ReadOpis(rowtableRodzDz);

				if (DataSource5tableAMRodzDz != null)
				{
					DataSource5tableAMRodzDz.AddQuery("RokMin", tableAMRodzDzLink5.PrepareRok((decimal)tableRodzDz.Rok.Rok));
					DataSource5tableAMRodzDz.AddQuery("RokMax", tableAMRodzDzLink5.PrepareRok((decimal)tableRodzDz.Rok.Rok));
					DataSource5tableAMRodzDz.AddQuery("SyRoDzMin", tableAMRodzDzLink5.PrepareSyRoDz(tableRodzDz.SyRoDz.SySlownik));
					DataSource5tableAMRodzDz.AddQuery("SyRoDzMax", tableAMRodzDzLink5.PrepareSyRoDz(tableRodzDz.SyRoDz.SySlownik));
					DataSource5tableAMRodzDz.ReinitSource();
				}

				if (DataSource5tableAMRodzDz != null)
				{
					if (DataSource5tableAMRodzDz.HasRow(0))
					{
						System.Data.DataRowView row = DataSource5tableAMRodzDz.ReadRow(0);
						tableAMRodzDzLink5.ReadIdentity(row);
						tableAMRodzDzLink5.ReadRok(row);
						tableAMRodzDzLink5.ReadSyRoDz(row);
						tableAMRodzDzLink5.ReadNaRoDz(row);
						tableAMRodzDzLink5.ReadOpis(row);
					}
					else
					{
						tableAMRodzDzLink5.ResetIdentity();
						tableAMRodzDzLink5.Rok = tableRodzDz.Rok.Rok;
						tableAMRodzDzLink5.SyRoDz = tableRodzDz.SyRoDz.SySlownik;
						tableAMRodzDzLink5.NaRoDz = tableRodzDz.NaRoDz.nazwa_1;
						tableAMRodzDzLink5.Opis = tableRodzDz.Opis.S_Opis;
					}
				}
			}
			else
			{
				tableRodzDz.ResetIdentity();
				tableAMRodzDzLink5.ResetIdentity();

				tableRodzDz.Rok.Rok = 0;
				tableRodzDz.SyRoDz.SySlownik = "";
				tableRodzDz.NaRoDz.nazwa_1 = "";
				tableRodzDz.Opis.S_Opis = "";
				if (DataSource5tableAMRodzDz != null)
				{
					DataSource5tableAMRodzDz.AddQuery("RokMin", tableAMRodzDzLink5.PrepareRok((decimal)tableRodzDz.Rok.Rok));
					DataSource5tableAMRodzDz.AddQuery("RokMax", tableAMRodzDzLink5.PrepareRok((decimal)tableRodzDz.Rok.Rok));
					DataSource5tableAMRodzDz.AddQuery("SyRoDzMin", tableAMRodzDzLink5.PrepareSyRoDz(tableRodzDz.SyRoDz.SySlownik));
					DataSource5tableAMRodzDz.AddQuery("SyRoDzMax", tableAMRodzDzLink5.PrepareSyRoDz(tableRodzDz.SyRoDz.SySlownik));
					DataSource5tableAMRodzDz.ReinitSource();
				}

				if (DataSource5tableAMRodzDz != null)
				{
					if (DataSource5tableAMRodzDz.HasRow(0))
					{
						System.Data.DataRowView row = DataSource5tableAMRodzDz.ReadRow(0);
						tableAMRodzDzLink5.ReadIdentity(row);
						tableAMRodzDzLink5.ReadRok(row);
						tableAMRodzDzLink5.ReadSyRoDz(row);
						tableAMRodzDzLink5.ReadNaRoDz(row);
						tableAMRodzDzLink5.ReadOpis(row);
					}
					else
					{
						tableAMRodzDzLink5.ResetIdentity();
						tableAMRodzDzLink5.Rok = tableRodzDz.Rok.Rok;
						tableAMRodzDzLink5.SyRoDz = tableRodzDz.SyRoDz.SySlownik;
						tableAMRodzDzLink5.NaRoDz = tableRodzDz.NaRoDz.nazwa_1;
						tableAMRodzDzLink5.Opis = tableRodzDz.Opis.S_Opis;
					}
				}
			}

			RegisterUpdateHandlers();
			return true;
		}

		/// <summary>
		/// Handles one buffered key, then calls itself to take the next. The calls end when the
		/// buffer is empty or keys cannot be accepted, and the method returns true only when
		/// next-field moved focus while sendKeyBack is false. Peek is used first so an empty buffer
		/// is detected without consuming anything. Any step that handles the key sets it to null,
		/// so it is not sent back.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try
			{
				// 1. Accessibility check
				if (!executionControl.CanAcceptKeys(this, recordInitControl)) {
					Keyboard.KeyClear();
					return false;
				}
				executionControl.DisableKeys = true;

				// 2. PeekKeyBuffer
				string key = Keyboard.PeekKeyBuffer();

				// 3. Check for null keys
				if (string.IsNullOrEmpty(key))
				{
					return false;
				}
				// 4. PoolKeyBuffer
				key = Keyboard.PoolKeyBuffer();

				// 5. Process hot keys 
				if (Main_Program.This.ProcessKeys(key, this))
				{
					key = null;
				}
				// 6. UpdateMode - Post & Close
				if (Keyboard.IsEventKey(key, EventDefs.EventClose))
				{
					Terminate();
					key = null;
				}
				// 7. UpdateMode - Cancel
				if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
				{
					// Cancel and refresh both reopen the tables and reload row 0. If that row no
					// longer exists, the form is terminated.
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
				// 8. Exit
				if (Keyboard.IsEventKey(key, EventDefs.EventExit))
				{
					Terminate();
					key = null;
				}
				// 9. Refresh view
				if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))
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
				// 10. Prev field
				if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
				{
					if (!Keyboard.AcceptsKey(key, this.ActiveControl))
					{
						Keyboard.SendShiftTabKey();
					}
					key = null;
				}
				// 11. Next field
				if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
				{
					if (!Keyboard.AcceptsKey(key, this.ActiveControl)) 
					{
						// Focus moves only when the active control does not consume the key
						// itself. Moving focus fires Validated on the field that lost it.
						if (this.SelectNextControl(this.ActiveControl, true, true, true, true))
							if (sendKeyBack == false) return true;
					}
					key = null;
				}
				// 12. Process custom global events
				key = GlobalEventHandler.HandleGlobalEvents(key);

				// 13. Key Send back
				if (sendKeyBack && (key != null))
				{
					Keyboard.SendKeys(key);
				}
			}
			finally
			{
				executionControl.DisableKeys = false;
			}
			// Called after the finally block, so DisableKeys is already false when the next key is
			// checked.
			ProcessKeys(sendKeyBack);
			return false;
		}

		/// <summary>
		/// Runs inside ShowDialog. The form is pushed on FormStack, the task and tables are
		/// initialised, and each loaded row goes through init, content and finalize. Afterwards the
		/// row is saved by mode: create inserts, update updates and delete deletes the main record,
		/// and the linked record is written in every mode, select included. The loop stops at the
		/// first missing row or once terminating.
		/// </summary>
		private void InitializeForm() 
		{
			FormStack.Stack.Add(executionControl);

			TaskInitialize();

			InitDatabase();

			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				RowInitialize();
				RowContent();
				RowFinalize();
				// Stops before saving if the row steps started termination.
				if (executionControl.IsTerminating) break;

				if (executionControl.IsCreateMode)
				{
					tableRodzDz.Insert();
					tableAMRodzDzLink5.Write();
				}
				if (executionControl.IsUpdateMode)
				{
					tableRodzDz.Update();
					tableAMRodzDzLink5.Write();
				}
				if (executionControl.IsSelectMode)
				{
					tableAMRodzDzLink5.Write();
				}
				if (executionControl.IsDeleteMode)
				{
					tableRodzDz.Delete();
					tableAMRodzDzLink5.Write();
				}
				executionControl.ApplicationEvents();
			}

			Terminate();

			FormStack.Stack.Remove(executionControl);
			executionControl.IsActive = false;

			if (this.Visible)
				this.Close();
		}

		private void AMRodzDz_Shown(object sender, EventArgs e)
		{
		}

		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard) 
		{
			// Reaching the finalize parker wraps focus back to the start of the tab order instead
			// of leaving the form.
			if (tabIndex == recordFinalizeControl.TabIndex)
			{
				PerformGUI(0, true, true);
				this.SelectNextControl(this, true, true, true, true);
			}
			return true;
		}

		private void AMRodzDz_KeyDown(object sender, KeyEventArgs e)
		{
			Keyboard.KeyPut(e.KeyData);
			// KeyPreview is on, so the form sees keys before its controls and runs them through
			// the shared buffer.
			ProcessKeys(false);
		}

		public virtual void BindControls(object sender, EventArgs e)
		{
			BindControls();
		}

		private void BindControls() 
		{
			// Skipped before Run and while RowLoadData fills the tables, so partially loaded
			// values never reach the controls.
			if ((executionControl == null) || !executionControl.BindControls)
				return;

			ControlBox = false;

			// In select mode the editors are read-only. The SetIfDifferent calls leave a control
			// untouched when its value already matches.
			EdittableRodzDz_Rok_Rok.ReadOnly = executionControl.IsSelectMode;
			decimal EdittableRodzDz_Rok_Rok_Value = (decimal)tableRodzDz.Rok.Rok;
			EdittableRodzDz_Rok_Rok.SetValueIfDifferent(EdittableRodzDz_Rok_Rok_Value);
			EdittableRodzDz_SyRoDz_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string EdittableRodzDz_SyRoDz_SySlownik_Text = tableRodzDz.SyRoDz.SySlownik;
			EdittableRodzDz_SyRoDz_SySlownik.SetTextIfDifferent(EdittableRodzDz_SyRoDz_SySlownik_Text);
			Runtime.UpdateActiveControl(this);
		}

		private void EdittableRodzDz_Rok_Rok_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;

			// The status message is cleared only when focus actually reached a different control.
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableRodzDz_Rok_Rok_Validated(object sender, System.EventArgs e)
		{
			// The editor is copied into the model only for a genuine user edit on an editable
			// control. The assignment raises the Rok update event, which re-queries the linked
			// record. The designer limits the value to 0–9999, so the cast to int keeps it.
			if (executionControl.BindControls && EdittableRodzDz_Rok_Rok.Enabled && !EdittableRodzDz_Rok_Rok.ReadOnly && EdittableRodzDz_Rok_Rok.IsUserModified)
			{
				tableRodzDz.Rok.Rok = (int)EdittableRodzDz_Rok_Rok.Value;
			}
			executionControl.PreviousControl = EdittableRodzDz_Rok_Rok;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void EdittableRodzDz_SyRoDz_SySlownik_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;

			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableRodzDz_SyRoDz_SySlownik_Validated(object sender, System.EventArgs e)
		{
			// As with Rok, a user edit to SyRoDz is stored and raises the event that re-fetches
			// the linked record.
			if (executionControl.BindControls && EdittableRodzDz_SyRoDz_SySlownik.Enabled && !EdittableRodzDz_SyRoDz_SySlownik.ReadOnly && EdittableRodzDz_SyRoDz_SySlownik.IsUserModified)
			{
				tableRodzDz.SyRoDz.SySlownik = EdittableRodzDz_SyRoDz_SySlownik.Text;
			}
			executionControl.PreviousControl = EdittableRodzDz_SyRoDz_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void recordInitControl_Validated(object sender, EventArgs e)
		{
			// Runs the flow only the first time focus leaves the init parker, and not again while
			// it remains the previous control.
			if (executionControl.PreviousControl != sender) 
			{
				executionControl.PreviousControl = (Control)sender;
	   
				executionControl.CurrentControl = this.ActiveControl;

				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}

		private void recordFinalizeControl_Enter(object sender, EventArgs e)
		{
		}

		protected override bool ProcessCmdKey(
			ref Message msg, Keys keyData)
		{
			// Keys flagged to be ignored go straight to default handling. The rest are buffered
			// and handled, and are consumed only when ProcessKeys reports that it moved focus.
			if (Keyboard.IgnoreNextKey(keyData))
			{
				return base.ProcessCmdKey(ref msg, keyData);
			}
			Keyboard.KeyPress(keyData);
			if (ProcessKeys(false))
			{
				return true;
			}
			// Move to default keyboard handler
			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.LabelRok = new KMPRuntime.UI.WideLabel();
            this.EdittableRodzDz_Rok_Rok = new KMPRuntime.UI.NumberEditor();
            this.LabelSyRoDz = new KMPRuntime.UI.WideLabel();
            this.EdittableRodzDz_SyRoDz_SySlownik = new KMPRuntime.UI.TextEditor();
            this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
            this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
            this.SuspendLayout();
            // 
            // LabelRok
            // 
            this.LabelRok.AllowBreak = true;
            this.LabelRok.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelRok.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelRok.Location = new System.Drawing.Point(45, 13);
            this.LabelRok.Name = "LabelRok";
            this.LabelRok.Size = new System.Drawing.Size(25, 13);
            this.LabelRok.TabIndex = 0;
            this.LabelRok.TabStop = false;
            this.LabelRok.Text = "Rok";
            // 
            // EdittableRodzDz_Rok_Rok
            // 
            this.EdittableRodzDz_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableRodzDz_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EdittableRodzDz_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableRodzDz_Rok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableRodzDz_Rok_Rok.Location = new System.Drawing.Point(75, 13);
            this.EdittableRodzDz_Rok_Rok.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.EdittableRodzDz_Rok_Rok.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EdittableRodzDz_Rok_Rok.Name = "EdittableRodzDz_Rok_Rok";
            this.EdittableRodzDz_Rok_Rok.Size = new System.Drawing.Size(38, 16);
            this.EdittableRodzDz_Rok_Rok.TabIndex = 1;
            this.EdittableRodzDz_Rok_Rok.TabStop = true;
            this.EdittableRodzDz_Rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableRodzDz_Rok_Rok.Enter += new System.EventHandler(this.EdittableRodzDz_Rok_Rok_Enter);
            this.EdittableRodzDz_Rok_Rok.Validated += new System.EventHandler(this.EdittableRodzDz_Rok_Rok_Validated);
            // 
            // LabelSyRoDz
            // 
            this.LabelSyRoDz.AllowBreak = true;
            this.LabelSyRoDz.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelSyRoDz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelSyRoDz.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelSyRoDz.Location = new System.Drawing.Point(40, 39);
            this.LabelSyRoDz.Name = "LabelSyRoDz";
            this.LabelSyRoDz.Size = new System.Drawing.Size(44, 13);
            this.LabelSyRoDz.TabIndex = 0;
            this.LabelSyRoDz.TabStop = false;
            this.LabelSyRoDz.Text = "SyRoDz";
            // 
            // EdittableRodzDz_SyRoDz_SySlownik
            // 
            this.EdittableRodzDz_SyRoDz_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableRodzDz_SyRoDz_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EdittableRodzDz_SyRoDz_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableRodzDz_SyRoDz_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableRodzDz_SyRoDz_SySlownik.Location = new System.Drawing.Point(89, 39);
            this.EdittableRodzDz_SyRoDz_SySlownik.Mask = "UUUUUU";
            this.EdittableRodzDz_SyRoDz_SySlownik.Name = "EdittableRodzDz_SyRoDz_SySlownik";
            this.EdittableRodzDz_SyRoDz_SySlownik.Size = new System.Drawing.Size(51, 16);
            this.EdittableRodzDz_SyRoDz_SySlownik.TabIndex = 2;
            this.EdittableRodzDz_SyRoDz_SySlownik.TabStop = true;
            this.EdittableRodzDz_SyRoDz_SySlownik.Enter += new System.EventHandler(this.EdittableRodzDz_SyRoDz_SySlownik_Enter);
            this.EdittableRodzDz_SyRoDz_SySlownik.Validated += new System.EventHandler(this.EdittableRodzDz_SyRoDz_SySlownik_Validated);
            // 
            // recordFinalizeControl
            // 
            this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
            this.recordFinalizeControl.Name = "recordFinalizeControl";
            this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
            this.recordFinalizeControl.TabIndex = 14;
            this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
            // 
            // recordInitControl
            // 
            this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
            this.recordInitControl.Name = "recordInitControl";
            this.recordInitControl.Size = new System.Drawing.Size(10, 20);
            this.recordInitControl.TabIndex = 0;
            // 
            // AMRodzDz
            // 
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(238, 179);
            this.Controls.Add(this.EdittableRodzDz_SyRoDz_SySlownik);
            this.Controls.Add(this.LabelSyRoDz);
            this.Controls.Add(this.EdittableRodzDz_Rok_Rok);
            this.Controls.Add(this.LabelRok);
            this.Controls.Add(this.recordFinalizeControl);
            this.Controls.Add(this.recordInitControl);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1, 1);
            this.Name = "AMRodzDz";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "AMRodzDz";
            this.Click += new System.EventHandler(this.AMRodzDz_Click);
            this.Shown += new System.EventHandler(this.AMRodzDz_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
