/*
 * Walks the table rows matching the parent's vRok, v_Z_KRST and v_Z_NrInv, writes the parent's
 * v_NA_KRST and v_NA_NrInv into each row, and then inserts, updates or deletes the row according
 * to the execution mode. Run builds the ExecutionControl and its callbacks. InitializeForm opens
 * the filtered source and drives RowLoadData, RowInitialize, RowContent and RowFinalize row by
 * row. Table update events refresh the single read-only counter editor. Keys are queued in
 * Keyboard and drained recursively by ProcessKeys. Terminate can be reached from several paths but
 * is guarded to run once.
 */
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZenteNor.Zmiana_nr_inwentarzowego
{
	/// <summary>
	/// Form for one task: its fields are filled by InitializeComponent and Run, and the table
	/// object is created in every constructor before anything registers on it.
	/// </summary>
	public class Kastra : Form
	{
		/// <summary>
		/// Created only in Run; most handlers dereference it, so they assume Run has been called.
		/// </summary>
		public ExecutionControl executionControl;

		public FieldStack reflect;

		[ParentProgram(false, true)]
		public Zmiana_nr_inwentarzowego parent;

		public DataEngine DataSourcetableAMNKaSTra;

		private IContainer components = null;

		public NumberEditor EditEmpty_Name;

		public CursorParkControl recordInitControl;

		public CursorParkControl recordFinalizeControl;

		/// <summary>
		/// Holds the current row's values; DataInitialize fills it and RowFinalize overwrites it
		/// before the write.
		/// </summary>
		public RalsaDex.TableAMNKaSTra tableAMNKaSTra;

		public Kastra()
		{
			this.tableAMNKaSTra = new RalsaDex.TableAMNKaSTra();
			this.InitializeComponent();
			this.RegisterFields();
		}

		/// <summary>
		/// Without a parent, InitDatabase and RowFinalize cannot read the parent's values, so this
		/// constructor (via Provide) is the one that supports Run.
		/// </summary>
		public Kastra(Zmiana_nr_inwentarzowego parentControl)
		{
			this.tableAMNKaSTra = new RalsaDex.TableAMNKaSTra();
			this.InitializeComponent();
			this.parent = parentControl;
			this.RegisterFields();
		}

		private void RegisterUpdateHandlers()
		{
			// Each of the three field events routes to BindControls, so changing any field
			// refreshes the counter display.
			this.tableAMNKaSTra.eventUpdate_Rok += new EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_KRST += new EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_NrInw += new EventHandler(this.BindControls);
		}

		private void UnregisterUpdateHandlers()
		{
			this.tableAMNKaSTra.eventUpdate_Rok -= new EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_KRST -= new EventHandler(this.BindControls);
			this.tableAMNKaSTra.eventUpdate_NrInw -= new EventHandler(this.BindControls);
		}

		private void RegisterFields()
		{
			this.reflect = new FieldStack(this, false);
			this.tableAMNKaSTra.RegisterRok(this.reflect);
			this.tableAMNKaSTra.RegisterKRST(this.reflect);
			this.tableAMNKaSTra.RegisterNrInw(this.reflect);
		}

		private void ResetDirty()
		{
			this.tableAMNKaSTra.ResetDirty();
		}

		public static Kastra Provide(Zmiana_nr_inwentarzowego parentControl)
		{
			return new Kastra(parentControl);
		}

		public virtual void TaskFinalize()
		{
			if (!this.executionControl.IsActive)
			{
				return;
			}
			this.executionControl.IsActive = false;
		}

		public virtual void RowInitialize()
		{
			this.recordInitControl.Visible = false;
			this.executionControl.FinalizeRecord = false;
			this.ProcessKeys(true);
		}

		public virtual void RowContent()
		{
			this.ProcessKeys(true);
		}

		/// <summary>
		/// RowInitialize clears FinalizeRecord, so the parent's new values are copied once per row;
		/// the later call from Terminate skips the copy.
		/// </summary>
		public virtual void RowFinalize()
		{
			if (this.executionControl.FinalizeRecord)
			{
				return;
			}
			this.executionControl.FinalizeRecord = true;
			this.tableAMNKaSTra.KRST = (long)this.parent.v_NA_KRST;
			this.tableAMNKaSTra.NrInw = this.parent.v_NA_NrInv;
			this.ProcessKeys(true);
		}

		private void InitDatabase()
		{
			this.executionControl.RestoreCurrentMode();
			this.tableAMNKaSTra.SetFields("Rok,KRST,NrInw,Miesiac");
			this.tableAMNKaSTra.CreateTable();
			// Rok and KRST must equal their Min parameters; the NrInw test drops out when the
			// NrInwMinOption parameter equals 1, which is fed through AddOption below.
			this.tableAMNKaSTra.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
			// A custom sort from the execution control wins; otherwise the table's first key
			// orders the rows.
			this.tableAMNKaSTra.SetOrder((this.executionControl.IsCustomSort ? this.executionControl.CustomSort : this.tableAMNKaSTra.GetKey(1, true)));
			this.DataSourcetableAMNKaSTra = this.tableAMNKaSTra.GetSource();
			// When no source is returned, no parameters are bound and DataInitialize later reports
			// no row, which ends the row loop.
			if (this.DataSourcetableAMNKaSTra != null)
			{
				this.DataSourcetableAMNKaSTra.AddQuery("RokMin", this.tableAMNKaSTra.PrepareRok((decimal)this.parent.vRok));
				// Min and Max get the same parent value, so each range holds one value; the filter
				// reads only the Min names.
				this.DataSourcetableAMNKaSTra.AddQuery("RokMax", this.tableAMNKaSTra.PrepareRok((decimal)this.parent.vRok));
				this.DataSourcetableAMNKaSTra.AddQuery("KRSTMin", this.tableAMNKaSTra.PrepareKRST((decimal)this.parent.v_Z_KRST));
				this.DataSourcetableAMNKaSTra.AddQuery("KRSTMax", this.tableAMNKaSTra.PrepareKRST((decimal)this.parent.v_Z_KRST));
				this.DataSourcetableAMNKaSTra.AddOption("NrInwMin", this.tableAMNKaSTra.PrepareNrInw(this.parent.v_Z_NrInv));
				this.DataSourcetableAMNKaSTra.AddOption("NrInwMax", this.tableAMNKaSTra.PrepareNrInw(this.parent.v_Z_NrInv));
				this.DataSourcetableAMNKaSTra.InitSource();
			}
		}

		public virtual void Run()
		{
			// Flow, init and terminate callbacks and the update handlers are all wired before
			// ShowDialog hands control to the execution control.
			this.executionControl = new ExecutionControl('M', true, true, true, true);
			this.executionControl.Flow = new GUIFlowControl(this.PerformGUI);
			this.executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(this.InitializeForm);
			this.executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(this.Terminate);
			this.RegisterUpdateHandlers();
			this.executionControl.ShowDialog(this);
		}

		public virtual void Terminate()
		{
			// OnClosed, CloseForm, InitializeForm, ProcessKeys and PerformGUI can all lead here,
			// so the flag keeps teardown to one pass.
			if (this.executionControl.IsTerminating)
			{
				return;
			}
			this.executionControl.IsTerminating = true;
			this.RowFinalize();
			this.TaskFinalize();
			this.executionControl.IsActive = false;
			this.UnregisterUpdateHandlers();
			// Skipped when teardown started from OnClosed, so Close is not called on a form that
			// is already closing.
			this.CloseForm();
			this.DataSourcetableAMNKaSTra = null;
			this.tableAMNKaSTra.ResetIdentity();
		}

		protected override void OnClosed(EventArgs e)
		{
			// Set before Terminate so CloseForm sees the form is already closing.
			this.executionControl.IsOnClosed = true;
			this.Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}

		public virtual void CloseForm()
		{
			if (base.Visible && !this.executionControl.IsOnClosed)
			{
				base.Close();
			}
		}

		private void Kastra_Click(object sender, EventArgs e)
		{
			if (this.executionControl.IsActive)
			{
				this.executionControl.FocusCurrent();
			}
		}

		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys and binding are suspended while the row is read so field setters do not rebind
			// or process input halfway through.
			this.executionControl.DisableKeys = true;
			this.executionControl.BindControls = false;
			bool flag = this.DataInitialize(RowNumber);
			this.executionControl.CurrentDataRow = RowNumber;
			bool flag1 = false;
			this.executionControl.BindControls = true;
			if (!flag || flag1)
			{
				this.ResetDirty();
				this.executionControl.DisableKeys = false;
				return false;
			}
			this.BindControls();
			this.ResetDirty();
			this.executionControl.DisableKeys = false;
			this.BindControls();
			return true;
		}

		private bool DataInitialize(int RowNumber)
		{
			// Handlers are detached during reading so each Read or assignment does not fire
			// BindControls; every exit path reattaches them.
			this.UnregisterUpdateHandlers();
			if (!this.executionControl.IsCreateMode)
			{
				this.tableAMNKaSTra.ResetIdentity();
				if (this.DataSourcetableAMNKaSTra == null)
				{
					this.RegisterUpdateHandlers();
					return false;
				}
				if (!this.DataSourcetableAMNKaSTra.HasRow(RowNumber))
				{
					this.RegisterUpdateHandlers();
					return false;
				}
				System.Data.DataRowView dataRowView = this.DataSourcetableAMNKaSTra.ReadRow(RowNumber);
				this.tableAMNKaSTra.ReadIdentity(dataRowView);
				this.tableAMNKaSTra.ReadRok(dataRowView);
				this.tableAMNKaSTra.ReadKRST(dataRowView);
				this.tableAMNKaSTra.ReadNrInw(dataRowView);
			}
			else
			{
				this.tableAMNKaSTra.ResetIdentity();
				this.tableAMNKaSTra.Rok = (long)0;
				this.tableAMNKaSTra.KRST = (long)0;
				this.tableAMNKaSTra.NrInw = "";
			}
			this.RegisterUpdateHandlers();
			return true;
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			bool flag;
			try
			{
				// When the form cannot take keys, the whole buffer is cleared rather than left for
				// later.
				if (!this.executionControl.CanAcceptKeys(this, this.recordInitControl))
				{
					Keyboard.KeyClear();
					flag = false;
					return flag;
				}
				this.executionControl.DisableKeys = true;
				string str = Keyboard.PeekKeyBuffer();
				if (string.IsNullOrEmpty(str))
				{
					flag = false;
					return flag;
				}
				str = Keyboard.PoolKeyBuffer();
				// Each recognised event sets str to null to mark the key as consumed, so it is
				// neither passed to GlobalEventHandler nor sent back.
				if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(str, this))
				{
					str = null;
				}
				if (Keyboard.IsEventKey(str, EventDefs.EventClose))
				{
					this.Terminate();
					str = null;
				}
				if (Keyboard.IsEventKey(str, EventDefs.EventCancel))
				{
					// Cancel and refresh both rebuild the source and restart at row 0; with no row
					// left the task ends.
					this.InitDatabase();
					if (this.RowLoadData(0))
					{
						this.BindControls();
					}
					else
					{
						this.Terminate();
					}
					str = null;
				}
				if (Keyboard.IsEventKey(str, EventDefs.EventExit))
				{
					this.Terminate();
					str = null;
				}
				if (Keyboard.IsEventKey(str, EventDefs.EventViewRefresh))
				{
					this.InitDatabase();
					if (this.RowLoadData(0))
					{
						this.BindControls();
					}
					else
					{
						this.Terminate();
					}
					str = null;
				}
				if (Keyboard.IsEventKey(str, EventDefs.EventPreviousField))
				{
					if (!Keyboard.AcceptsKey(str, this.ActiveControl))
					{
						Keyboard.SendShiftTabKey();
					}
					str = null;
				}
				if (Keyboard.IsEventKey(str, EventDefs.EventNextField))
				{
					// Returns true only when sendKeyBack is false and focus actually moved,
					// letting ProcessCmdKey swallow the key.
					if (!Keyboard.AcceptsKey(str, this.ActiveControl) && base.SelectNextControl(this.ActiveControl, true, true, true, true) && !sendKeyBack)
					{
						flag = true;
						return flag;
					}
					str = null;
				}
				str = GlobalEventHandler.HandleGlobalEvents(str);
				if (sendKeyBack && str != null)
				{
					Keyboard.SendKeys(str);
				}
			}
			finally
			{
				this.executionControl.DisableKeys = false;
			}
			// Recurses to drain the rest of the buffer; it stops when the buffer is empty or keys
			// are refused.
			this.ProcessKeys(sendKeyBack);
			return false;
		}

		private void InitializeForm()
		{
			// For example, with three matching rows, rows 0, 1 and 2 are processed, and
			// RowLoadData(3) fails at HasRow, leading to Terminate and removal from the form
			// stack.
			FormStack.Stack.Add(this.executionControl);
			this.InitDatabase();
			int rowNumber = 0;
			while (this.RowLoadData(rowNumber))
			{
				this.RowInitialize();
				this.RowContent();
				this.RowFinalize();
				if (this.executionControl.IsCreateMode)
				{
					this.tableAMNKaSTra.Insert();
				}
				if (this.executionControl.IsUpdateMode)
				{
					this.tableAMNKaSTra.Update();
				}
				if (this.executionControl.IsDeleteMode)
				{
					this.tableAMNKaSTra.Delete();
				}
				this.executionControl.ApplicationEvents();
				rowNumber++;
			}
			this.Terminate();
			FormStack.Stack.Remove(this.executionControl);
			this.executionControl.IsActive = false;
			if (base.Visible)
			{
				base.Close();
			}
		}

		private void Kastra_Shown(object sender, EventArgs e)
		{
		}

		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			// When tabbing reaches the end-of-record marker (TabIndex 5), the cursor parks on the
			// start marker and the next row loads; e.g. CurrentDataRow 2 loads row 3, and failure
			// ends the task.
			if (tabIndex == this.recordFinalizeControl.TabIndex)
			{
				this.recordInitControl.Visible = true;
				this.executionControl.CurrentControl = this.recordInitControl;
				base.SelectNextControl(this, true, true, true, true);
				if (!this.RowLoadData(this.executionControl.CurrentDataRow + 1))
				{
					this.Terminate();
				}
			}
			return true;
		}

		private void Kastra_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyPreview lets the form see the key first; it is queued and processed without being
			// sent back.
			Keyboard.KeyPut(e.KeyData);
			this.ProcessKeys(false);
		}

		public virtual void BindControls(object sender, EventArgs e)
		{
			this.BindControls();
		}

		private void BindControls()
		{
			// Returns early before Run has created the execution control and while RowLoadData has
			// binding suspended.
			if (this.executionControl == null || !this.executionControl.BindControls)
			{
				return;
			}
			base.ControlBox = false;
			// The value passed to the editor is whatever Runtime.IterCount returns for this form
			// and level 0.
			decimal num = (decimal)Runtime.IterCount(this, 0);
			this.EditEmpty_Name.SetValueIfDifferent(num);
			Runtime.UpdateActiveControl(this);
		}

		private void EditEmpty_Name_Enter(object sender, EventArgs e)
		{
			this.executionControl.CurrentControl = (Control)sender;
			if (this.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditEmpty_Name_Validated(object sender, EventArgs e)
		{
			this.executionControl.PreviousControl = this.EditEmpty_Name;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void recordInitControl_Validated(object sender, EventArgs e)
		{
			// Runs the flow only when focus has not already been recorded as leaving this marker,
			// so a repeated Validated does not run it again.
			if (this.executionControl.PreviousControl != sender)
			{
				this.executionControl.PreviousControl = (Control)sender;
				this.executionControl.CurrentControl = this.ActiveControl;
				this.executionControl.ExecuteFlow(this, null, this.executionControl.CurrentControl);
			}
		}

		private void recordFinalizeControl_Enter(object sender, EventArgs e)
		{
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Keys marked to be ignored bypass the queue; otherwise a true result from ProcessKeys
			// marks the key as handled and stops default processing.
			if (Keyboard.IgnoreNextKey(keyData))
			{
				return base.ProcessCmdKey(ref msg, keyData);
			}
			Keyboard.KeyPress(keyData);
			if (this.ProcessKeys(false))
			{
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Both cursor-park controls sit off-screen at -500,-500 as the tab-order start (0) and end
		/// (5) markers; the number editor is disabled, read-only and not a tab stop, so it only
		/// displays.
		/// </summary>
		private void InitializeComponent()
		{
			this.EditEmpty_Name = new NumberEditor();
			this.recordFinalizeControl = new CursorParkControl();
			this.recordInitControl = new CursorParkControl();
			this.SuspendLayout();
			this.EditEmpty_Name.BackColor = SystemColors.ButtonFace;
			this.EditEmpty_Name.Border3DStyle = Border3DStyle.SunkenOuter;
			this.EditEmpty_Name.Enabled = false;
			this.EditEmpty_Name.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb1);
			this.EditEmpty_Name.ForeColor = SystemColors.WindowText;
			this.EditEmpty_Name.Location = new Point(5, 0);
			NumberEditor numberEditor = this.EditEmpty_Name;
			int[] numArray = new int[] { 1410065407, 2, 0, 0 };
			numberEditor.Maximum = new decimal(numArray);
			NumberEditor numberEditor1 = this.EditEmpty_Name;
			numArray = new int[] { 0, 0, 0, 0 };
			numberEditor1.Minimum = new decimal(numArray);
			this.EditEmpty_Name.Name = "EditEmpty_Name";
			this.EditEmpty_Name.ReadOnly = true;
			this.EditEmpty_Name.Size = new Size(50, 13);
			this.EditEmpty_Name.TabStop = false;
			this.EditEmpty_Name.TextAlign = ContentAlignment.MiddleRight;
			this.EditEmpty_Name.Enter += new EventHandler(this.EditEmpty_Name_Enter);
			this.EditEmpty_Name.Validated += new EventHandler(this.EditEmpty_Name_Validated);
			this.recordFinalizeControl.Location = new Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new Size(10, 20);
			this.recordFinalizeControl.TabIndex = 5;
			this.recordFinalizeControl.Enter += new EventHandler(this.recordFinalizeControl_Enter);
			this.recordInitControl.Location = new Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			base.AutoScroll = true;
			this.BackColor = SystemColors.ButtonFace;
			base.ClientSize = new Size(70, 39);
			base.Controls.Add(this.EditEmpty_Name);
			base.Controls.Add(this.recordFinalizeControl);
			base.Controls.Add(this.recordInitControl);
			this.ForeColor = SystemColors.WindowText;
			base.FormBorderStyle = FormBorderStyle.Sizable;
			base.KeyPreview = true;
			base.Location = new Point(0, 169);
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.MinimumSize = new Size(1, 1);
			base.Name = "Kastra";
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.Manual;
			this.Text = "Kastra";
			base.Click += new EventHandler(this.Kastra_Click);
			base.Shown += new EventHandler(this.Kastra_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
