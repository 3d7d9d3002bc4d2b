namespace ZenteNor.iExport_150_211
{
	using System;
	using System.Data;
	using System.Windows.Forms;
	using Model = ZenteNor.Model;
	using Main_Program = ZenteNor.Main_Program;
	using Database = KMPRuntime.Database;
	using Lang = KMPRuntime.Lang;
	using UI = KMPRuntime.UI;
	using Flow = KMPRuntime.Flow;
	using Report = KMPRuntime.Report;

	/// <summary>
	/// This form manages list export operations to a text file.
	/// </summary>
	public partial class Export_SKont : System.Windows.Forms.Form
	{

		/// <summary>
		/// Creates a new instance of the form for the given parent.
		/// </summary>
		public static Export_SKont Provide(iExport_150_211 parentControl)
		{
			return new Export_SKont(parentControl);
		}

		/// <summary>
		/// Attaches control binding to the update events of the table fields.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			// Removing a new delegate of the same target and method detaches the one added here.
			// Keep both lists identical, or a handler stays attached after Terminate.
			tableSKont.Rok.eventUpdate_Rok += new EventHandler(BindControls);
			tableSKont.eventUpdate_Konto += new EventHandler(BindControls);
			tableSKont.NaMPK.eventUpdate_nazwa_1 += new EventHandler(BindControls);
			tableSKont.Zap.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			tableSKont.Zap1.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			tableSKont.Zap2.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			tableSKont.Zap3.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			tableSKont.Opis1.eventUpdate_S_Opis += new EventHandler(BindControls);
			tableSKont.Opis2.eventUpdate_S_Opis += new EventHandler(BindControls);
		}

		/// <summary>
		/// Detaches control binding from the update events of the table fields.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			tableSKont.Rok.eventUpdate_Rok -= new EventHandler(BindControls);
			tableSKont.eventUpdate_Konto -= new EventHandler(BindControls);
			tableSKont.NaMPK.eventUpdate_nazwa_1 -= new EventHandler(BindControls);
			tableSKont.Zap.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			tableSKont.Zap1.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			tableSKont.Zap2.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			tableSKont.Zap3.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			tableSKont.Opis1.eventUpdate_S_Opis -= new EventHandler(BindControls);
			tableSKont.Opis2.eventUpdate_S_Opis -= new EventHandler(BindControls);
		}

		/// <summary>
		/// Registers the table fields used by this form.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new Lang.FieldStack(this, false);
			tableSKont.RegisterRok(reflect);
			tableSKont.RegisterKonto(reflect);
			tableSKont.RegisterNaMPK(reflect);
			tableSKont.RegisterZap(reflect);
			tableSKont.RegisterZap1(reflect);
			tableSKont.RegisterZap2(reflect);
			tableSKont.RegisterZap3(reflect);
			tableSKont.RegisterOpis1(reflect);
			tableSKont.RegisterOpis2(reflect);
		}

		/// <summary>
		/// Clears the modification state of the table fields.
		/// </summary>
		private void ResetDirty()
		{
			tableSKont.ResetDirty();
		}

		/// <summary>
		/// This method performs the final operation on program termination.
		/// The method is responsible for finalizing prerequisites of the current form.
		/// </summary>
		public virtual void TaskFinalize()
		{
			if (!executionControl.IsActive)
				return;
			executionControl.IsActive = false;
		}

		/// <summary>
		/// This method initializes every record (database row) cycle. It should
		/// contain any operations necessary to start record-operations.
		/// </summary>
		public virtual void RowInitialize()
		{
			recordInitControl.Visible = false;
			// This is cleared for each row so that RowFinalize will append this record.
			executionControl.FinalizeRecord = false;
			ProcessKeys(true);
		}

		/// <summary>
		/// This method maintains record-dependent operations. It acts as a kind of an
		/// application of every record (database row).
		/// </summary>
		public virtual void RowContent()
		{
			ProcessKeys(true);
		}

		/// <summary>
		/// This method performs the final operation for every record initialized.
		/// </summary>
		public virtual void RowFinalize()
		{
			// FinalizeRecord makes sure each record is appended only once. RowInitialize clears it
			// for every row, and Terminate calls RowFinalize again after the loop. Without this
			// guard the last record would be written twice.
			if (executionControl.FinalizeRecord)
				return;
			executionControl.FinalizeRecord = true;

			// Both arrays carry the same nine formatted values in the same order. A column added
			// to or removed from one must be changed in the other as well.
			IOExport_SKont.Append(typeof(Report_Export_SKont_Export_SKont), new object[] {
					Lang.Language.Str(tableSKont.Rok.Rok, "####"),
					Lang.Language.Str(tableSKont.Konto, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
					Lang.Language.Str(tableSKont.NaMPK.nazwa_1, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
					Lang.Language.Str(tableSKont.Zap.Tak_Nie_P, "X", tableSKont.Zap.range_Tak_Nie_P),
					Lang.Language.Str(tableSKont.Zap1.Tak_Nie_P, "X", tableSKont.Zap1.range_Tak_Nie_P),
					Lang.Language.Str(tableSKont.Zap2.Tak_Nie_P, "X", tableSKont.Zap2.range_Tak_Nie_P),
					Lang.Language.Str(tableSKont.Zap3.Tak_Nie_P, "X", tableSKont.Zap3.range_Tak_Nie_P),
					Lang.Language.Str(tableSKont.Opis1.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
					Lang.Language.Str(tableSKont.Opis2.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
				},
				new object[] {
					Lang.Language.Str(tableSKont.Rok.Rok, "####"),
					Lang.Language.Str(tableSKont.Konto, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
					Lang.Language.Str(tableSKont.NaMPK.nazwa_1, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
					Lang.Language.Str(tableSKont.Zap.Tak_Nie_P, "X", tableSKont.Zap.range_Tak_Nie_P),
					Lang.Language.Str(tableSKont.Zap1.Tak_Nie_P, "X", tableSKont.Zap1.range_Tak_Nie_P),
					Lang.Language.Str(tableSKont.Zap2.Tak_Nie_P, "X", tableSKont.Zap2.range_Tak_Nie_P),
					Lang.Language.Str(tableSKont.Zap3.Tak_Nie_P, "X", tableSKont.Zap3.range_Tak_Nie_P),
					Lang.Language.Str(tableSKont.Opis1.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
					Lang.Language.Str(tableSKont.Opis2.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
				},
				new object[0]);
			ProcessKeys(true);
		}

		/// <summary>
		/// It is called in certain circumstances to reload program data and perform
		/// operations to initialize other required resources.
		/// </summary>
		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			tableSKont.SetFields("Rok,Konto,NaMPK,Zap,Zap1,Zap2,Zap3,Opis1,Opis2");
			tableSKont.CreateTable();
			tableSKont.SetWhereFilter("");
			// Rows are read by index from this source, so this order is the order of the lines in
			// the file.
			tableSKont.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableSKont.GetKey(1, true));
			DataSourcetableSKont = tableSKont.GetSource();
			if(DataSourcetableSKont != null)
				DataSourcetableSKont.InitSource();
		}

		/// <summary>
		/// This method initializes the forms, tasks and processes necessary
		/// for program to run.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new Flow.ExecutionControl('Q', true, true, true, true);
			executionControl.Flow = PerformGUI;
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			RegisterUpdateHandlers();

			// This reads parent, so Run needs the constructor that takes iExport_150_211. With the
			// default constructor, parent is null here.
			IOExport_SKont = new Report.TextOutputEngine(this, Lang.Strings.STrim(parent.P_Sciezka), false, true);
			textDataExport_SKont_Export_SKont = new Report_Export_SKont_Export_SKont(this);
			executionControl.ShowDialog(this);
		}

		/// <summary>
		/// This method performs cleanup work and releases all resources
		/// used throughout program execution.
		/// </summary>
		public virtual void Terminate()
		{
			// Terminate can be reached from the end of the loop, from OnClosed, from Close inside
			// CloseForm, and from the close, exit, cancel and refresh keys. This flag lets the
			// cleanup and Generate run only once.
			if (executionControl.IsTerminating)
				return;
			executionControl.IsTerminating = true;

			// If the form is closed during a record, this still writes that record. After a
			// completed row it returns at once because FinalizeRecord is already set.
			RowFinalize();
			TaskFinalize();
			executionControl.IsActive = false;
			UnregisterUpdateHandlers();

			CloseForm();
			DataSourcetableSKont = null;
			tableSKont.ResetIdentity();
			if (IOExport_SKont != null)
				IOExport_SKont.Generate();
			IOExport_SKont = null;
			textDataExport_SKont_Export_SKont = null;
		}

		protected override void OnClosed(EventArgs e)
		{
			// This is set before Terminate so that CloseForm does not call Close again while the
			// form is already closing.
			executionControl.IsOnClosed = true;
			Terminate();
			KMPRuntime.Lang.Runtime.FocusParent(this);
			base.OnClosed(e);
		}


		/// <summary>
		/// This method closes the form window.
		/// </summary>
		public virtual void CloseForm()
		{
			if (Visible && !executionControl.IsOnClosed)
				Close();
		}

		private void Export_SKont_Click(object sender, EventArgs e)
		{
			if (executionControl.IsActive)
				executionControl.FocusCurrent();
		}

		/// <summary>
		/// This method gets database row by its given index.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			// While this is false, BindControls returns at once, so the counter is not refreshed
			// with half-read fields.
			executionControl.BindControls = false;
			bool dataInitialized = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			bool loadRecord = false;
			executionControl.BindControls = true;
			if ((dataInitialized) && (!loadRecord))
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

		private bool DataInitialize(int RowNumber)
		{
			// Handlers are detached while the fields are read, so each assignment does not trigger
			// BindControls. Every return path below attaches them again.
			UnregisterUpdateHandlers();
			if (!executionControl.IsCreateMode)
			{
				// The identity is reset before the early returns, so a failed read never keeps the
				// previous row's identity.
				tableSKont.ResetIdentity();
				if (DataSourcetableSKont == null)
				{
					RegisterUpdateHandlers();
					return false;
				}
				if (!DataSourcetableSKont.HasRow(RowNumber))
				{
					RegisterUpdateHandlers();
					return false;
				}
				DataRowView row = DataSourcetableSKont.ReadRow(RowNumber);
				tableSKont.ReadIdentity(row);
				tableSKont.ReadRok(row);
				tableSKont.ReadKonto(row);
				tableSKont.ReadNaMPK(row);
				tableSKont.ReadZap(row);
				tableSKont.ReadZap1(row);
				tableSKont.ReadZap2(row);
				tableSKont.ReadZap3(row);
				tableSKont.ReadOpis1(row);
				tableSKont.ReadOpis2(row);
			}
			else
			{
				tableSKont.ResetIdentity();
				tableSKont.Rok.Rok = 0;
				tableSKont.Konto = "";
				tableSKont.NaMPK.nazwa_1 = "";
				tableSKont.Zap.Tak_Nie_P = false;
				tableSKont.Zap1.Tak_Nie_P = false;
				tableSKont.Zap2.Tak_Nie_P = false;
				tableSKont.Zap3.Tak_Nie_P = false;
				tableSKont.Opis1.S_Opis = "";
				tableSKont.Opis2.S_Opis = "";
			}

			RegisterUpdateHandlers();
			return true;
		}

		/// <summary>
		/// This method processes keys pressed by user.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try
			{
				// If keys cannot be accepted now, the buffer is emptied so stale keys are not
				// replayed later.
				if (!executionControl.CanAcceptKeys(this, recordInitControl))
				{
					Lang.Keyboard.KeyClear();
					return false;
				}
				executionControl.DisableKeys = true;
				string keyCode = Lang.Keyboard.PeekKeyBuffer();
				// Peek first so that an empty buffer ends processing without removing anything.
				if (String.IsNullOrEmpty(keyCode))
					return false;
				keyCode = Lang.Keyboard.PoolKeyBuffer();
				// The main program gets the key first. Setting keyCode to null marks the key as
				// handled, and the checks below and SendKeys skip it.
				if (Main_Program.Main_Program.This.ProcessKeys(keyCode, this))
					keyCode = null;
				if (Lang.Keyboard.IsEventKey(keyCode, Lang.EventDefs.EventClose))
				{
					Terminate();
					keyCode = null;
				}
				if (Lang.Keyboard.IsEventKey(keyCode, Lang.EventDefs.EventCancel))
				{
					InitDatabase();
					if (RowLoadData(0))
						BindControls();
					else
						Terminate();
					keyCode = null;
				}
				if (Lang.Keyboard.IsEventKey(keyCode, Lang.EventDefs.EventExit))
				{
					Terminate();
					keyCode = null;
				}
				if (Lang.Keyboard.IsEventKey(keyCode, Lang.EventDefs.EventViewRefresh))
				{
					InitDatabase();
					if (RowLoadData(0))
						BindControls();
					else
						Terminate();
					keyCode = null;
				}
				if (Lang.Keyboard.IsEventKey(keyCode, Lang.EventDefs.EventPreviousField))
				{
					if (!Lang.Keyboard.AcceptsKey(keyCode, this.ActiveControl))
						Lang.Keyboard.SendShiftTabKey();
					keyCode = null;
				}
				if (Lang.Keyboard.IsEventKey(keyCode, Lang.EventDefs.EventNextField))
				{
					// When focus moved and the key is not being sent back, return true so
					// ProcessCmdKey reports the key as handled.
					if ((!Lang.Keyboard.AcceptsKey(keyCode, this.ActiveControl)) && (this.SelectNextControl(this.ActiveControl, true, true, true, true)))
						if (!sendKeyBack)
							return true;
					keyCode = null;
				}
				keyCode = Flow.GlobalEventHandler.HandleGlobalEvents(keyCode); // handle framework-specific global events
				// Only keys nobody handled are sent back, and only when the caller asked for that.
				if ((sendKeyBack) && (keyCode != null))
					Lang.Keyboard.SendKeys(keyCode);
			}
			finally
			{
				// DisableKeys is restored even on an early return or an exception.
				executionControl.DisableKeys = false;
			}
			ProcessKeys(sendKeyBack);
			return false;
		}

		/// <summary>
		/// This method should initialize a brand new data record, perform
		/// record-edit operations and maintain subforms.
		/// </summary>
		private void InitializeForm()
		{
			Flow.FormStack.Stack.Add(executionControl);
			#region Actions
			#region Initialize table and main-data rows
			InitDatabase();
			executionControl.FinalizeRecord = true;
			#endregion
			#region Iterate through all records and finalize operations
			// The loop stops at the first row RowLoadData cannot load, that is, when there is no
			// source or the index is past the last row. An empty table writes no lines.
			for (int curRow = 0; RowLoadData(curRow); curRow++)
			{
				#region Prepare record for operations
				RowInitialize();
				#endregion
				#region Perform record operations
				RowContent();
				RowFinalize();
				#endregion
				#region Save or remove obsolete record
				// After the record is written, it is stored or removed according to the current
				// mode.
				if (executionControl.IsCreateMode)
					tableSKont.Insert();
				if (executionControl.IsUpdateMode)
					tableSKont.Update();
				if (executionControl.IsDeleteMode)
					tableSKont.Delete();
				#endregion
				#region Wait for keys and requantify fields
				executionControl.ApplicationEvents();
				#endregion
			}
			#endregion
			#endregion
			Terminate();
			Flow.FormStack.Stack.Remove(executionControl);
			#region Finalize operations
			// Terminate has already generated the file and set IOExport_SKont to null, so this
			// check keeps Generate from running a second time.
			if (IOExport_SKont != null)
				IOExport_SKont.Generate();
			IOExport_SKont = null;
			#endregion
			textDataExport_SKont_Export_SKont = null;
			executionControl.IsActive = false;
			if ((Visible))
				Close();
		}

		private void Export_SKont_Shown(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// This is main flow executor in our program. It is called
		/// using parameters supplied by GUI or framework as some event
		/// handler and determines what to do on given tab order.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			// When the flow reaches recordFinalizeControl, it starts again from tab index 0 and
			// moves focus to the first control.
			if (tabIndex == recordFinalizeControl.TabIndex)
			{
				PerformGUI(0, true, true);
				this.SelectNextControl(this, true, true, true, true);
			}
			return true;
		}

		private void Export_SKont_KeyDown(object sender, KeyEventArgs e)
		{
			Lang.Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}

		/// <summary>
		/// Bind visible form controls with corresponding data fields.
		/// </summary>
		public virtual void BindControls(object sender, EventArgs e)
		{
			BindControls();
		}

		private void BindControls()
		{
			if ((executionControl == null) || (!executionControl.BindControls))
				return;

			// The read-only number box next to "Rekord:" shows the runtime iteration count as
			// progress. SetValueIfDifferent avoids redrawing when the count is unchanged.
			decimal iterCount = (decimal)Lang.Runtime.IterCount(this, 0);
			EditEmpty_Name.SetValueIfDifferent(iterCount);
			Lang.Runtime.UpdateActiveControl(this);
		}

		private void EditEmpty_Name_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EditEmpty_Name_Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = EditEmpty_Name;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void recordInitControl_Validated(object sender, EventArgs e)
		{
			// This skips a second flow run when validation repeats for the same control.
			if ((object)executionControl.PreviousControl != sender)
			{
				executionControl.PreviousControl = (Control)sender;
				executionControl.CurrentControl = this.ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}

		private void recordFinalizeControl_Enter(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// This method processes function keys.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (Lang.Keyboard.IgnoreNextKey(keyData))
				return base.ProcessCmdKey(ref msg, keyData);
			Lang.Keyboard.KeyPress(keyData);
			// A true result means the key was consumed, so the base handler does not see it.
			if (ProcessKeys(false))
				return true;
			return base.ProcessCmdKey(ref msg, keyData);
		}
	}
}
