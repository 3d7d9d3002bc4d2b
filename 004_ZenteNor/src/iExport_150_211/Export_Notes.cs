/*
 * Exports the rows of tableNotes as text: a small dialog reads the rows from row 0 until one fails
 * to load, writes each row's three fields as a report line, and then generates the output for the
 * trimmed parent.P_Sciezka value. Run sets up an ExecutionControl with this form's GUI flow, init
 * and terminate callbacks, then opens the dialog. InitializeForm opens the data source and runs
 * RowLoadData, RowInitialize, RowContent and RowFinalize for each row. Keys from ProcessCmdKey and
 * KeyDown go into the shared Keyboard buffer, and ProcessKeys drains them. The flags
 * FinalizeRecord, IsTerminating and IsOnClosed stop a row from being written twice and stop
 * Terminate and Close from running again.
 */
namespace ZenteNor.iExport_150_211
{
	using System;
	using System.Data;
	using System.Drawing;
	using System.Collections;
	using System.ComponentModel;
	using System.Windows.Forms;

	using KMPRuntime.UI;
	using KMPRuntime.Lang;
	using KMPRuntime.Flow;
	using KMPRuntime.Database;
	using KMPRuntime.Report;
	using KMPRuntime.Attribute;

	using ZenteNor.Main_Program;
	using RalsaDex;


	public class Export_Notes : System.Windows.Forms.Form
	{

		/* system of flow */
		public ExecutionControl executionControl = null;

		/* helpers */
		public FieldStack reflect = null;

		/// <summary>
		/// Holds the values of the current row; its update events call BindControls while handlers
		/// are registered.
		/// </summary>
		public TableNotes tableNotes = new TableNotes();

		/* output */
		public TextOutputEngine IOExport_Notes = null;
		private Report_Export_Notes_Export_Notes textDataExport_Notes_Export_Notes = null;

		/* table */
		[ParentProgram(false, true)]
		public iExport_150_211 parent = null; // window opener
		/// <summary>
		/// May stay null if tableNotes.GetSource returns null; DataInitialize then reports that no
		/// row was loaded.
		/// </summary>
		public KMPRuntime.Database.DataEngine DataSourcetableNotes = null;

		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Read-only display of the Runtime.IterCount value; its Maximum decimal is 2 * 2^32 +
		/// 1410065407 = 9,999,999,999, with Minimum 0.
		/// </summary>
		public KMPRuntime.UI.NumberEditor EditEmpty_Name;
		public KMPRuntime.UI.WideLabel LabelRekord;
		/// <summary>
		/// Placed off-screen at tab index 0 as the row-start cursor target; RowInitialize hides it.
		/// </summary>
		public CursorParkControl recordInitControl;
		/// <summary>
		/// Placed off-screen at tab index 5; PerformGUI treats reaching this tab index as the end
		/// of the row.
		/// </summary>
		public CursorParkControl recordFinalizeControl;

		public Export_Notes()
		{
			InitializeComponent();
			RegisterFields();
		}

		public Export_Notes(iExport_150_211 parentControl)
		{
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
		}

		/// <summary>
		/// Every handler routes field changes to BindControls; this is paired with
		/// UnregisterUpdateHandlers, so adds and removes stay balanced.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			tableNotes.eventUpdate_Klucz20 += new System.EventHandler(this.BindControls);
			tableNotes.eventUpdate_Indeks += new System.EventHandler(this.BindControls);
			tableNotes.eventUpdate_LiniaOpisu += new System.EventHandler(this.BindControls);
		}

		private void UnregisterUpdateHandlers()
		{
			tableNotes.eventUpdate_Klucz20 -= new System.EventHandler(this.BindControls);
			tableNotes.eventUpdate_Indeks -= new System.EventHandler(this.BindControls);
			tableNotes.eventUpdate_LiniaOpisu -= new System.EventHandler(this.BindControls);
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);

			tableNotes.RegisterKlucz20(reflect);
			tableNotes.RegisterIndeks(reflect);
			tableNotes.RegisterLiniaOpisu(reflect);
		}

		private void ResetDirty()
		{
			tableNotes.ResetDirty();
		}

		public static Export_Notes Provide(iExport_150_211 parentControl)
		{
			return new Export_Notes(parentControl);
		}

		public virtual void TaskFinalize()
		{
			// Return early so that a second call leaves the state as it is.
			if (!executionControl.IsActive)
				return;

			executionControl.IsActive = false;
		}

		public virtual void RowInitialize()
		{
			/* initialize options */
			recordInitControl.Visible = false;
			// Reopen the guard so that RowFinalize writes this row once.
			executionControl.FinalizeRecord = false;

			ProcessKeys(true);
		}

		public virtual void RowContent()
		{
			ProcessKeys(true);
		}

		public virtual void RowFinalize()
		{
			// Terminate also calls RowFinalize; after the last row the flag is already true, so no
			// duplicate line is written.
			if (executionControl.FinalizeRecord)
				return;

			executionControl.FinalizeRecord = true;

			// Each field goes through Language.Str with its format string, the same three values
			// are passed as two arrays, and a third array is empty.
			IOExport_Notes
			.Append(typeof(Report_Export_Notes_Export_Notes), new object[]
				{
					Language.Str( tableNotes.Klucz20, "XXXXXXXXXXXXXXXXXXXX"),
					Language.Str( tableNotes.Indeks, "#####"),
					Language.Str( tableNotes.LiniaOpisu, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
				}, new object[]
				{
					Language.Str( tableNotes.Klucz20, "XXXXXXXXXXXXXXXXXXXX"),
					Language.Str( tableNotes.Indeks, "#####"),
					Language.Str( tableNotes.LiniaOpisu, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
				}, new object[0]);

			ProcessKeys(true);
		}

		private void InitDatabase()
		{
			// Restore the mode before the table is rebuilt, because DataInitialize and the row
			// loop branch on it.
			executionControl.RestoreCurrentMode();

			tableNotes.SetFields("Klucz20,Indeks,LiniaOpisu");
			tableNotes.CreateTable();
			tableNotes.SetWhereFilter("");
			// Order by the custom sort when one is set; otherwise use tableNotes.GetKey(1, true).
			tableNotes.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableNotes.GetKey(1, true));

			DataSourcetableNotes = tableNotes.GetSource();
			if (DataSourcetableNotes != null)
				DataSourcetableNotes.InitSource();
		}

		public virtual void Run()
		{
			// The 'Q' mode and four true flags are passed to ExecutionControl as they stand.
			executionControl = new ExecutionControl('Q', true, true, true, true);

			executionControl.Flow = new GUIFlowControl(this.PerformGUI);
			executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(this.InitializeForm);
			executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(this.Terminate);

			RegisterUpdateHandlers();

			/* invoke output */
			IOExport_Notes = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			textDataExport_Notes_Export_Notes = new Report_Export_Notes_Export_Notes(this);
			// ShowDialog blocks; the row loop runs through the FormInitMethod callback,
			// InitializeForm.
			executionControl.ShowDialog(this);
		}

		public virtual void Terminate()
		{
			// Re-entry guard: OnClosed, ProcessKeys and InitializeForm can each reach Terminate.
			if (executionControl.IsTerminating)
				return;
			executionControl.IsTerminating = true;

			/* finalize task */
			RowFinalize();
			TaskFinalize();
			executionControl.IsActive = false;

			UnregisterUpdateHandlers();

			/* close ui windows */
			CloseForm();

			/* close database */
			DataSourcetableNotes = null;
			tableNotes.ResetIdentity();

			if (IOExport_Notes != null)
				IOExport_Notes.Generate();
			IOExport_Notes = null;
			textDataExport_Notes_Export_Notes = null;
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
			if (Visible && !executionControl.IsOnClosed)
				Close();
		}

		private void Export_Notes_Click(object sender, System.EventArgs e)
		{
			// While the task runs, a click only returns focus to the current control.
			if (executionControl.IsActive)
			{
				executionControl.FocusCurrent();
				return;
			}
		}

		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			// Binding and key handling are off while the row is read, so field changes made during
			// the read do not refresh the controls.
			executionControl.BindControls = false;

			bool InitSuccesful = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;

			bool RowAccepted = false;

			executionControl.BindControls = true;
			// RowAccepted is never changed, so the branch depends only on InitSuccesful; both
			// branches clear dirty state and enable keys again.
			if (InitSuccesful && !RowAccepted)
			{
				BindControls();
				/* done, now we can accept data change events */
				ResetDirty();
				executionControl.DisableKeys = false;
				BindControls();
				return true;
			}
			else
			{
				/* done, now we can accept data change events */
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}

		private bool DataInitialize(int RowNumber)
		{
			// Handlers are removed while fields are read and added back on every exit path, so a
			// load does not fire BindControls once per field.
			UnregisterUpdateHandlers();

			if (!executionControl.IsCreateMode)
			{
				tableNotes.ResetIdentity();

				if (DataSourcetableNotes == null)
				{
					RegisterUpdateHandlers();
					return false;
				}

				if (!DataSourcetableNotes.HasRow(RowNumber))
				{
					RegisterUpdateHandlers();
					return false;
				}

				DataRowView drv = DataSourcetableNotes.ReadRow(RowNumber);

				tableNotes.ReadIdentity(drv);
				tableNotes.ReadKlucz20(drv);
				tableNotes.ReadIndeks(drv);
				tableNotes.ReadLiniaOpisu(drv);
			}
			else
			{
				// In create mode the fields are cleared and the method returns true for any
				// RowNumber.
				tableNotes.ResetIdentity();
				tableNotes.Klucz20 = "";
				tableNotes.Indeks = 0;
				tableNotes.LiniaOpisu = "";
			}

			RegisterUpdateHandlers();
			return true;
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try
			{
				// When keys cannot be accepted now, the whole buffer is discarded rather than
				// kept.
				if (!executionControl.CanAcceptKeys(this, this.recordInitControl))
				{
					Keyboard.KeyClear();
					return false;
				}

				executionControl.DisableKeys = true;

				string key = Keyboard.PeekKeyBuffer();
				if (string.IsNullOrEmpty(key))
					return false;
				// Peek checks that the buffer is not empty; Pool then removes the key.
				key = Keyboard.PoolKeyBuffer();

				// The main program handles the key first; if it takes it, key becomes null and the
				// checks below do not send it back.
				if (Main_Program.This.ProcessKeys(key, this))
					key = null;

				/* close */
				if (Keyboard.IsEventKey(key, EventDefs.EventClose))
				{
					Terminate();
					key = null;
				}

				if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
				{
					// Cancel and refresh both rebuild the source and reload row 0; if row 0 is
					// missing, the task ends.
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
					}
					else
					{
						Terminate();
					}
					key = null;
				}

				if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
				{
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
			// The method calls itself once for each key and stops when the buffer is empty or keys
			// are refused; this path always returns false.
			ProcessKeys(sendKeyBack);
			return false;
		}

		private void InitializeForm()
		{
			// Register on the form stack for the length of the loop; the entry is removed after
			// Terminate.
			FormStack.Stack.Add(executionControl);

			/* invoke data */
			InitDatabase();
			// Set to true so that a Terminate before the first row writes nothing.
			executionControl.FinalizeRecord = true;
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				RowInitialize();
				RowContent();
				RowFinalize();

				// After the row is written, the current mode decides whether tableNotes inserts,
				// updates or deletes it.
				if (executionControl.IsCreateMode)
					tableNotes.Insert();
				if (executionControl.IsUpdateMode)
					tableNotes.Update();
				if (executionControl.IsDeleteMode)
					tableNotes.Delete();

				executionControl.ApplicationEvents();
			}

			Terminate();
			FormStack.Stack.Remove(executionControl);

			if (IOExport_Notes != null)
				IOExport_Notes.Generate();
			IOExport_Notes = null;
			textDataExport_Notes_Export_Notes = null;

			executionControl.IsActive = false;

			if (Visible)
				Close();
		}

		private void Export_Notes_Shown(object sender, System.EventArgs e)
		{
		}

		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			// Reaching the finalize control's tab index (5) wraps back to index 0 and moves focus
			// to the first control; the method always returns true.
			if (tabIndex == recordFinalizeControl.TabIndex)
			{
				PerformGUI(0, true, true);
				this.SelectNextControl(this, true, true, true, true);
			}

			return true;
		}

		private void Export_Notes_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}

		public virtual void BindControls(object sender, System.EventArgs e)
		{
			BindControls();
		}

		private void BindControls()
		{
			// Events can arrive before Run or while a row is loading; both cases skip the refresh.
			if (executionControl == null || !executionControl.BindControls)
				return;
			/* empty */
			EditEmpty_Name.SetValueIfDifferent(Runtime.IterCount(this, 0));
			Runtime.UpdateActiveControl(this);
		}

		private void EditEmpty_Name_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			// The status message is cleared only when focus really moved to a different control.
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditEmpty_Name_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = EditEmpty_Name;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void recordInitControl_Validated(object sender, System.EventArgs e)
		{
			// The flow runs only when focus comes from a different control, so leaving
			// recordInitControl again does not repeat it.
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
			// Keys marked to be ignored go straight to the base handler and do not enter the
			// buffer.
			if (Keyboard.IgnoreNextKey(keyData))
				return base.ProcessCmdKey(ref msg, keyData);

			Keyboard.KeyPress(keyData);

			if (ProcessKeys(false))
				return true;

			return base.ProcessCmdKey(ref msg, keyData);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			EditEmpty_Name = new KMPRuntime.UI.NumberEditor();
			LabelRekord = new KMPRuntime.UI.WideLabel();
			recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			recordInitControl = new KMPRuntime.UI.CursorParkControl();
			this.SuspendLayout();
			// 
			// EditEmpty_Name
			// 
			EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
			EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			EditEmpty_Name.Enabled = false;
			EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
			EditEmpty_Name.Location = new System.Drawing.Point(75, 26);
			EditEmpty_Name.Maximum = new decimal(new int[] {
			1410065407,
			2,
			0,
			0});
			EditEmpty_Name.Minimum = new decimal(new int[] {
			0,
			0,
			0,
			0});
			EditEmpty_Name.Name = "EditEmpty_Name";
			EditEmpty_Name.ReadOnly = true;
			EditEmpty_Name.Size = new System.Drawing.Size(96, 16);
			EditEmpty_Name.TabStop = false;
			EditEmpty_Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			EditEmpty_Name.Enter += new System.EventHandler(this.EditEmpty_Name_Enter);
			EditEmpty_Name.Validated += new System.EventHandler(this.EditEmpty_Name_Validated);
			// 
			// LabelRekord
			// 
			LabelRekord.AllowBreak = true;
			LabelRekord.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelRekord.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			LabelRekord.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelRekord.Location = new System.Drawing.Point(25, 26);
			LabelRekord.Name = "LabelRekord";
			LabelRekord.Size = new System.Drawing.Size(42, 13);
			LabelRekord.TabIndex = 0;
			LabelRekord.TabStop = false;
			LabelRekord.Text = "Rekord:";
			// 
			// recordFinalizeControl
			// 
			recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			recordFinalizeControl.Name = "recordFinalizeControl";
			recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			recordFinalizeControl.TabIndex = 5;
			recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
			// 
			// recordInitControl
			// 
			recordInitControl.Location = new System.Drawing.Point(-500, -500);
			recordInitControl.Name = "recordInitControl";
			recordInitControl.Size = new System.Drawing.Size(10, 20);
			recordInitControl.TabIndex = 0;
			// 
			// Export_Notes
			// 
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size(200, 68);
			this.Controls.Add(LabelRekord);
			this.Controls.Add(EditEmpty_Name);
			this.Controls.Add(recordFinalizeControl);
			this.Controls.Add(recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(0, 0);
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "Export_Notes";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Export - Notes";
			this.Click += new System.EventHandler(this.Export_Notes_Click);
			this.Shown += new System.EventHandler(this.Export_Notes_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
