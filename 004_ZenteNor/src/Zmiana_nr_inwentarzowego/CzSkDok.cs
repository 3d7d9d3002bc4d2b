/*
 * Walks every CzSklaDok row whose Rok and KRST match the parent program's vRok and v_Z_KRST, and
 * whose NrInw matches v_Z_NrInv unless the option parameter lifts that test. For each row it
 * replaces KRST and NrInw with the parent's v_NA_KRST and v_NA_NrInv, then writes the row by
 * insert, update or delete according to the execution mode. Run must come first: it creates the
 * ExecutionControl whose flags the row, key and close logic share, hooks InitializeForm and
 * Terminate into it and shows the dialog. InitializeForm drives the row loop through RowLoadData
 * and the three Row steps, then Terminate closes the form. Keystrokes from ProcessCmdKey and
 * KeyDown are queued in Keyboard and drained by ProcessKeys.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using RalsaDex;
namespace ZenteNor.Zmiana_nr_inwentarzowego
{
	/// <description>
	/// Aktualizacja zapisów w tabeli CzSklaDok.
	/// </description>
	public class CzSkDok : Form
	{
		public ExecutionControl executionControl;
		/// <summary>
		/// Created in RegisterFields, where the table registers its Rok, KRST and NrInw fields on
		/// it.
		/// </summary>
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public Zmiana_nr_inwentarzowego parent;

		/// <Summary>CzSklaDok Data Source.</Summary>
		public DataEngine DataSourcetableCzSklaDok;
		/// <summary>
		/// Holds the current row's field values: DataInitialize fills it, and RowFinalize
		/// overwrites KRST and NrInw before the mode's Insert, Update or Delete.
		/// </summary>
		public TableCzSklaDok tableCzSklaDok = new TableCzSklaDok();

		private IContainer components;
		public NumberEditor EditEmpty_Name;
		/// <summary>
		/// Park controls placed off-screen at -500,-500 mark the start (TabIndex 0) and end
		/// (TabIndex 5) of a record in tab order; PerformGUI watches the end one to move to the
		/// next row.
		/// </summary>
		public CursorParkControl recordInitControl;
		public CursorParkControl recordFinalizeControl;

		public CzSkDok()
		{
			InitializeComponent();

			RegisterFields();
		}

		public CzSkDok(Zmiana_nr_inwentarzowego parentControl)
		{
			InitializeComponent();

			// Must be set before any row is loaded, because InitDatabase and RowFinalize read the
			// parent's variables.
			this.parent = parentControl;
			RegisterFields();
		}

		/// <summary>
		/// Any change to Rok, KRST or NrInw triggers BindControls; DataInitialize removes these
		/// handlers while it reads a row, and Terminate removes them for good.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			tableCzSklaDok.Rok.eventUpdate_Rok += new EventHandler(BindControls);
			tableCzSklaDok.KRST.eventUpdate_KRST += new EventHandler(BindControls);
			tableCzSklaDok.NrInw.eventUpdate_S_Indeks += new EventHandler(BindControls);
		}

		private void UnregisterUpdateHandlers()
		{
			tableCzSklaDok.Rok.eventUpdate_Rok -= new EventHandler(BindControls);
			tableCzSklaDok.KRST.eventUpdate_KRST -= new EventHandler(BindControls);
			tableCzSklaDok.NrInw.eventUpdate_S_Indeks -= new EventHandler(BindControls);
		}

		private void RegisterFields()
		{
			this.reflect = new FieldStack(this, false);

			tableCzSklaDok.RegisterRok(this.reflect);
			tableCzSklaDok.RegisterKRST(this.reflect);
			tableCzSklaDok.RegisterNrInw(this.reflect);
		}

		/// <Summary>
		/// Reset pending updates for CzSklaDok.
		/// </Summary>
		private void ResetDirty()
		{
			tableCzSklaDok.ResetDirty();
		}

		public static CzSkDok Provide(Zmiana_nr_inwentarzowego parentControl)
		{
			return new CzSkDok(parentControl);
		}

		public virtual void TaskFinalize()
		{
			// Only the first call clears IsActive; later calls return at once.
			if(this.executionControl.IsActive == false)
			{
				return;
			}
			this.executionControl.IsActive = false;
		}

		public virtual void RowInitialize()
		{
			// Clears FinalizeRecord so that RowFinalize does its work once for this row.
			this.recordInitControl.Visible = false;

			this.executionControl.FinalizeRecord = false;
			ProcessKeys(true);
		}

		public virtual void RowContent()
		{
			ProcessKeys(true);
		}

		public virtual void RowFinalize()
		{
			// FinalizeRecord limits this to one run per row; once a row has been finalized, the
			// call from Terminate returns here instead of reassigning it.
			if(this.executionControl.FinalizeRecord != false)
			{
				return;
			}
			this.executionControl.FinalizeRecord = true;
			// These two assignments are the change written back: the row's KRST and NrInw become
			// the parent's new values.
			this.tableCzSklaDok.KRST.KRST = this.parent.v_NA_KRST;
			this.tableCzSklaDok.NrInw.S_Indeks = this.parent.v_NA_NrInv;
			ProcessKeys(true);
		}

		private void InitDatabase()
		{
			this.executionControl.RestoreCurrentMode();

			//	Configure CzSklaDok
			this.tableCzSklaDok.SetFields("Rok,KRST,NrInw,Miesiac,SyDok,NrDok,NrCzSkl");
			this.tableCzSklaDok.CreateTable();
			// Rok and KRST must match exactly, while the NrInw condition is skipped whenever
			// @NrInwMinOption is 1; NrInw is supplied through AddOption, unlike the other
			// parameters.
			this.tableCzSklaDok.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
			// A custom sort from the execution control takes precedence over the table key order.
			this.tableCzSklaDok.SetOrder((this.executionControl.IsCustomSort) ? this.executionControl.CustomSort : this.tableCzSklaDok.GetKey(4, true));
			this.DataSourcetableCzSklaDok = this.tableCzSklaDok.GetSource();
			//	Load CzSklaDok
			if(this.DataSourcetableCzSklaDok != null)
			{
				// Parameters are built from the parent's variables at call time, so a reload after
				// Cancel or ViewRefresh uses their current values.
				this.DataSourcetableCzSklaDok.AddQuery("RokMin", this.tableCzSklaDok.PrepareRok(this.parent.vRok));
				this.DataSourcetableCzSklaDok.AddQuery("RokMax", this.tableCzSklaDok.PrepareRok(this.parent.vRok));
				this.DataSourcetableCzSklaDok.AddQuery("KRSTMin", this.tableCzSklaDok.PrepareKRST(this.parent.v_Z_KRST));
				this.DataSourcetableCzSklaDok.AddQuery("KRSTMax", this.tableCzSklaDok.PrepareKRST(this.parent.v_Z_KRST));
				this.DataSourcetableCzSklaDok.AddOption("NrInwMin", this.tableCzSklaDok.PrepareNrInw(this.parent.v_Z_NrInv));
				this.DataSourcetableCzSklaDok.AddOption("NrInwMax", this.tableCzSklaDok.PrepareNrInw(this.parent.v_Z_NrInv));

				this.DataSourcetableCzSklaDok.InitSource();
			}
		}

		public virtual void Run()
		{
			this.executionControl = new ExecutionControl('M', true, true, true, true);
			this.executionControl.Flow = new GUIFlowControl(PerformGUI);
			this.executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
			this.executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
			// Handlers are attached before ShowDialog so field updates during the row loop refresh
			// the form.
			RegisterUpdateHandlers();

			this.executionControl.ShowDialog(this);
		}

		public virtual void Terminate()
		{
			// Terminate is re-entered through CloseForm and OnClosed and is also called from
			// ProcessKeys, PerformGUI and InitializeForm; IsTerminating lets only the first call
			// do the work.
			if(this.executionControl.IsTerminating != false)
			{
				return;
			}
			this.executionControl.IsTerminating = true;
			RowFinalize();
			TaskFinalize();

			this.executionControl.IsActive = false;
			UnregisterUpdateHandlers();

			CloseForm();
			// Outside create mode, a null source makes any later DataInitialize return false,
			// ending row loading.
			this.DataSourcetableCzSklaDok = null;
			this.tableCzSklaDok.ResetIdentity();
		}

		protected override void OnClosed(System.EventArgs e)
		{
			// Set before Terminate so that CloseForm sees the form already closing and does not
			// call Close again.
			this.executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}

		public virtual void CloseForm()
		{
			if((this.Visible != false) && (this.executionControl.IsOnClosed == false))
			{
				Close();
			}
		}

		private void CzSkDok_Click(System.Object sender, System.EventArgs e)
		{
			// Clicking the form background returns focus to the current control while the task is
			// active.
			if(this.executionControl.IsActive)
			{
				this.executionControl.FocusCurrent();
			}
		}

		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys are blocked and binding is suppressed while the row is read, so neither acts on
			// a half-loaded row.
			this.executionControl.DisableKeys = true;
			this.executionControl.BindControls = false;
			bool isReadData = DataInitialize(RowNumber);
			this.executionControl.CurrentDataRow = RowNumber;

			bool IgnoreResult = false;
			this.executionControl.BindControls = true;
			if((isReadData != false) && (IgnoreResult != true))
			{
				BindControls();
				// ResetDirty keeps freshly loaded values from counting as pending changes;
				// BindControls runs once before and once after keys are re-enabled.
				ResetDirty();
				this.executionControl.DisableKeys = false;
				BindControls();
				return true;
			}
			// With no row, dirty state is still cleared and keys re-enabled; false ends the
			// InitializeForm loop and makes PerformGUI terminate.
			ResetDirty();
			this.executionControl.DisableKeys = false;
			return false;
		}

		private bool DataInitialize(int RowNumber)
		{
			UnregisterUpdateHandlers();
			// Outside create mode, a missing source or a RowNumber past the last row gives false;
			// with two matching rows, RowNumber 2 yields false.
			if(this.executionControl.IsCreateMode == false)
			{
				this.tableCzSklaDok.ResetIdentity();
				if(this.DataSourcetableCzSklaDok == null)
				{
					RegisterUpdateHandlers();
					return false;
				}
				if(this.DataSourcetableCzSklaDok.HasRow(RowNumber) == false)
				{
					RegisterUpdateHandlers();
					return false;
				}

				DataRowView CurrentDataRow = this.DataSourcetableCzSklaDok.ReadRow(RowNumber);
				this.tableCzSklaDok.ReadIdentity(CurrentDataRow);
				this.tableCzSklaDok.ReadRok(CurrentDataRow);
				this.tableCzSklaDok.ReadKRST(CurrentDataRow);
				this.tableCzSklaDok.ReadNrInw(CurrentDataRow);
			}
			else
			{
				// In create mode no row is read: the fields are blanked to Rok 0, KRST 0 and an
				// empty NrInw, and the method reports success.
				this.tableCzSklaDok.ResetIdentity();
				this.tableCzSklaDok.Rok.Rok = 0;
				this.tableCzSklaDok.KRST.KRST = 0;
				this.tableCzSklaDok.NrInw.S_Indeks = "";
			}
			// Every exit path re-registers the handlers removed at the start.
			RegisterUpdateHandlers();
			return true;
		}

		/// <summary>
		/// Drains the Keyboard buffer one key at a time, calling itself again after each key until
		/// the buffer is empty or keys cannot be accepted. Each handler sets key to null once it
		/// consumes it, so later checks skip it. Returns true only for a next-field move that
		/// changed focus with sendKeyBack false, which lets ProcessCmdKey swallow the keystroke.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try
			{
				if(this.executionControl.CanAcceptKeys(this, this.recordInitControl) == false)
				{
					Keyboard.KeyClear();
					return false;
				}
				this.executionControl.DisableKeys = true;
				// Peeking first leaves an empty buffer untouched; only a non-empty key is removed
				// with PoolKeyBuffer.
				string key = Keyboard.PeekKeyBuffer();
				if(string.IsNullOrEmpty(key))
				{
					return false;
				}

				key = Keyboard.PoolKeyBuffer();
				// The main program gets first claim on the key.
				if(ZenteNor.Main_Program.Main_Program.This.ProcessKeys(key, this))
				{
					key = null;
				}

				if(Keyboard.IsEventKey(key, EventDefs.EventClose))
				{
					Terminate();
					key = null;
				}

				if(Keyboard.IsEventKey(key, EventDefs.EventCancel))
				{
					// Cancel and ViewRefresh both rebuild the query and reload from row 0; if no
					// row matches, the task terminates.
					InitDatabase();
					if(RowLoadData(0))
					{
						BindControls();
					}
					else	//	Invalid Primary Key
					{
						Terminate();
					}
					key = null;
				}

				if(Keyboard.IsEventKey(key, EventDefs.EventExit))
				{
					Terminate();
					key = null;
				}

				if(Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))
				{
					InitDatabase();
					if(RowLoadData(0))
					{
						BindControls();
					}
					else	//	Invalid Primary Key
					{
						Terminate();
					}
					key = null;
				}

				if(Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
				{
					if(Keyboard.AcceptsKey(key, this.ActiveControl) == false)
					{
						Keyboard.SendShiftTabKey();
					}
					key = null;
				}

				if(Keyboard.IsEventKey(key, EventDefs.EventNextField))
				{
					if((Keyboard.AcceptsKey(key, this.ActiveControl) == false) && (this.SelectNextControl(this.ActiveControl, true, true, true, true) && (sendKeyBack == false)))
					{
						return true;
					}
					key = null;
				}

				// Any key still unhandled goes to the global handler, and with sendKeyBack true
				// whatever remains is sent again as a keystroke.
				key = GlobalEventHandler.HandleGlobalEvents(key);
				if((sendKeyBack != false) && (key != null))
				{
					Keyboard.SendKeys(key);
				}

			}
			finally
			{
				// Runs on every path, including the early returns, so keys are not left disabled.
				this.executionControl.DisableKeys = false;
			}
			ProcessKeys(sendKeyBack);

			return false;
		}

		private void InitializeForm()
		{
			// The execution control stays on the form stack for the whole loop and is removed
			// after Terminate.
			FormStack.Stack.Add(this.executionControl);

			InitDatabase();
			// Loops until RowLoadData finds no row: with three matching rows, passes run for 0, 1
			// and 2, and RowNumber 3 ends the loop.
			for(int RowNumber = 0; RowLoadData(RowNumber) != false; RowNumber++)
			{
				RowInitialize();	//	Processed on Every Row Initialization
				RowContent();	//	Processed on Every Row Initialization by Request
				RowFinalize();	//	Processed on Every Row Finalization by Request

				// The mode checks are separate ifs, so each mode flag that is set performs its own
				// write for the row.
				if(this.executionControl.IsCreateMode)
				{
					this.tableCzSklaDok.Insert();
				}
				if(this.executionControl.IsUpdateMode)
				{
					this.tableCzSklaDok.Update();
				}
				if(this.executionControl.IsDeleteMode)
				{
					this.tableCzSklaDok.Delete();
				}
				// Lets pending application events run between rows.
				this.executionControl.ApplicationEvents();
			}
			Terminate();

			FormStack.Stack.Remove(this.executionControl);
			this.executionControl.IsActive = false;
			if(this.Visible != false)
			{
				Close();
			}
		}

		private void CzSkDok_Shown(System.Object sender, System.EventArgs e)
		{
		}

		/// <Summary>
		/// User Interface
		/// </Summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{	//	Interface
			// Reaching the end-of-record park control means the row is done: the start control is
			// shown again, focus moves on and the next row is loaded; if there is no next row, the
			// task ends.
			if(tabIndex == this.recordFinalizeControl.TabIndex)
			{    //  ResetFocusTab            Return
				this.recordInitControl.Visible = true;

				this.executionControl.CurrentControl = this.recordInitControl;
				this.SelectNextControl(this, true, true, true, true);
				if(RowLoadData(this.executionControl.CurrentDataRow + 1) != true)
				{
					Terminate();
				}
			}
			return true;
		}

		private void CzSkDok_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Queues the key and processes it without sending unhandled keys back.
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}

		public virtual void BindControls(System.Object sender, System.EventArgs e)
		{
			BindControls();
		}

		private void BindControls()
		{
			// Skipped until Run has created the execution control, and while RowLoadData has
			// binding switched off.
			if((this.executionControl == null) || (this.executionControl.BindControls == false))
			{
				return;
			}

			ControlBox = false;
			EditEmpty_Name.SetValueIfDifferent(Runtime.IterCount(this, 0));	//	Inserter showInIterCount
			Runtime.UpdateActiveControl(this);
		}

		private void EditEmpty_Name_Enter(object sender, System.EventArgs e)
		{
			this.executionControl.CurrentControl = ((Control)sender);
			// The status message is cleared only when focus has moved to a different control.
			if(this.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditEmpty_Name_Validated(object sender, System.EventArgs e)
		{
			// Recording the previous and current controls before ExecuteFlow gives the flow both
			// ends of the focus move.
			this.executionControl.PreviousControl = this.EditEmpty_Name;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, ((Control)sender), this.ActiveControl);
		}

		private void recordInitControl_Validated(object sender, System.EventArgs e)
		{
			// Flow runs only when this park control is not already recorded as the previous
			// control, so a repeated validation does not rerun it.
			if(this.executionControl.PreviousControl != ((Control)sender))
			{
				this.executionControl.PreviousControl = ((Control)sender);
				this.executionControl.CurrentControl = this.ActiveControl;
				this.executionControl.ExecuteFlow(this, null, this.executionControl.CurrentControl);
			}
		}

		private void recordFinalizeControl_Enter(object sender, System.EventArgs e)
		{
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Keys flagged to be ignored go straight to default handling without entering the
			// buffer.
			if(Keyboard.IgnoreNextKey(keyData))
			{
				return base.ProcessCmdKey(ref msg, keyData);
			}
			Keyboard.KeyPress(keyData);
			// True from ProcessKeys means a focus move consumed the key, so default processing is
			// skipped.
			if(ProcessKeys(false))
			{
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <Summary>Clean up any resources being used.</Summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(!((components == null)))
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds a disabled, read-only number display with no tab stop, plus the two park controls
		/// off-screen; KeyPreview lets the form's KeyDown see keys before child controls do.
		/// </summary>
		private void InitializeComponent()
		{
			this.EditEmpty_Name = new KMPRuntime.UI.NumberEditor();
			this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
			this.SuspendLayout();
			//
			//EditEmpty_Name
			//
			this.EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.EditEmpty_Name.Enabled = false;
			this.EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditEmpty_Name.Location = new System.Drawing.Point(5, 0);
			this.EditEmpty_Name.Maximum = new decimal(new int[] {1410065407, 2, 0, 0});
			this.EditEmpty_Name.Minimum = new decimal(new int[] {0, 0, 0, 0});
			this.EditEmpty_Name.Name = "EditEmpty_Name";
			this.EditEmpty_Name.ReadOnly = true;
			this.EditEmpty_Name.Size = new System.Drawing.Size(50, 13);
			this.EditEmpty_Name.TabStop = false;
			this.EditEmpty_Name.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditEmpty_Name.Enter += new System.EventHandler(this.EditEmpty_Name_Enter);
			this.EditEmpty_Name.Validated += new System.EventHandler(this.EditEmpty_Name_Validated);
			//
			//recordFinalizeControl
			//
			this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			this.recordFinalizeControl.TabIndex = 5;
			this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
			//
			//recordInitControl
			//
			this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			//
			//CzSkDok
			//
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size(70, 39);
			this.Controls.Add(this.EditEmpty_Name);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(0, 169);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "CzSkDok";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "CzSkDok";
			this.Click += new System.EventHandler(this.CzSkDok_Click);
			this.Shown += new System.EventHandler(this.CzSkDok_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
