/*
 * Runs a dialog that processes the rows of the report table in a single pass. InitializeForm loads
 * rows in order through RowLoadData. For each row it calls RowInitialize, RowContent and
 * RowFinalize, then inserts, updates or deletes according to the current mode. RowFinalize reads
 * one record per row from the text input that Run opens on the parent's path. A read-only counter
 * shows the iteration count and is refreshed by update handlers on the table's fields. Keystrokes
 * are buffered and drained by ProcessKeys, and Terminate tears the state down.
 */
using ZenteNor.Main_Program;
using RalsaDex;

using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using KMPRuntime.UI;

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ZenteNor.iImport_150_211
{
	public class Import_Raport : Form
	{
		public ExecutionControl executionControl;

		public FieldStack reflect;

		public TextInputEngine IOImport_Raport;

		[ParentProgram(false, true)]
		public iImport_150_211 parent;

		public DataEngine DataSourcetableRaport;

		public TableRaport tableRaport = new TableRaport();

		/// <summary>
		/// Holds each record read by IOImport_Raport in RowFinalize; it is created in Run and set
		/// to null when teardown runs.
		/// </summary>
		private Report_Import_Raport_Import_Raport textDataImport_Raport_Import_Raport = null;

		private IContainer components = null;

		/// <summary>
		/// Disabled, read-only display that BindControls sets to the current iteration count,
		/// within 0 to 9999999999.
		/// </summary>
		public NumberEditor EditEmpty_Name;

		public WideLabel LabelRekord;

		/// <summary>
		/// Both park controls sit at (-500,-500), outside the visible area. recordInitControl is
		/// hidden per row and is what CanAcceptKeys checks against.
		/// </summary>
		public CursorParkControl recordInitControl;

		public CursorParkControl recordFinalizeControl;

		public Import_Raport()
		{
			InitializeComponent();
			RegisterFields();
		}

		public Import_Raport(iImport_150_211 parentControl)
		{
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
		}

		/// <summary>
		/// Every handler routes to BindControls. UnregisterUpdateHandlers must name the same four
		/// events so that each removal matches an addition.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			tableRaport.Operator.eventUpdate_Operator += BindControls;
			tableRaport.Klucz.eventUpdate_Komentarz += BindControls;
			tableRaport.SOpis.eventUpdate_S_Opis += BindControls;
			tableRaport.eventUpdate_NrBledu += BindControls;
		}

		private void UnregisterUpdateHandlers()
		{
			tableRaport.Operator.eventUpdate_Operator -= BindControls;
			tableRaport.Klucz.eventUpdate_Komentarz -= BindControls;
			tableRaport.SOpis.eventUpdate_S_Opis -= BindControls;
			tableRaport.eventUpdate_NrBledu -= BindControls;
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableRaport.RegisterOperator(reflect);
			tableRaport.RegisterKlucz(reflect);
			tableRaport.RegisterSOpis(reflect);
			tableRaport.RegisterNrBledu(reflect);
		}

		private void ResetDirty()
		{
			tableRaport.ResetDirty();
		}

		public static Import_Raport Provide(iImport_150_211 parentControl)
		{
			return new Import_Raport(parentControl);
		}

		public virtual void TaskFinalize()
		{
			if (executionControl.IsActive)
			{
				executionControl.IsActive = false;
			}
		}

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
			// RowInitialize clears FinalizeRecord, so each row is read once even though Terminate
			// also calls RowFinalize.
			if (!executionControl.FinalizeRecord)
			{
				executionControl.FinalizeRecord = true;
				IOImport_Raport.Read(textDataImport_Raport_Import_Raport);
				ProcessKeys(true);
			}
		}

		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			tableRaport.SetFields("Operator,Klucz,SOpis,NrBledu");
			tableRaport.CreateTable();
			// An empty where filter selects every row; the order is the table's first key unless a
			// custom sort is active.
			tableRaport.SetWhereFilter("");
			tableRaport.SetOrder((!executionControl.IsCustomSort) ? tableRaport.GetKey(1, true) : executionControl.CustomSort);
			DataSourcetableRaport = tableRaport.GetSource();
			if (DataSourcetableRaport != null)
			{
				DataSourcetableRaport.InitSource();
			}
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('C', true, true, true, true);
			executionControl.Flow = PerformGUI;
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			RegisterUpdateHandlers();
			// The input must exist before the dialog starts, because RowFinalize reads from it for
			// every row.
			IOImport_Raport = new TextInputEngine(this, Strings.STrim(parent.P_Sciezka));
			textDataImport_Raport_Import_Raport = new Report_Import_Raport_Import_Raport(this);
			executionControl.ShowDialog(this);
		}

		public virtual void Terminate()
		{
			// IsTerminating makes teardown run once, although Terminate is reached from key
			// handling, OnClosed and InitializeForm.
			if (!executionControl.IsTerminating)
			{
				executionControl.IsTerminating = true;
				RowFinalize();
				TaskFinalize();
				executionControl.IsActive = false;
				UnregisterUpdateHandlers();
				CloseForm();
				DataSourcetableRaport = null;
				tableRaport.ResetIdentity();
				if (IOImport_Raport != null)
				{
					IOImport_Raport.Close();
				}
				IOImport_Raport = null;
				textDataImport_Raport_Import_Raport = null;
			}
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
			{
				Close();
			}
		}

		private void Import_Raport_Click(object sender, EventArgs e)
		{
			if (executionControl.IsActive)
			{
				executionControl.FocusCurrent();
			}
		}

		public virtual bool RowLoadData(int RowNumber)
		{
			// Binding is off while fields are read, so their update events do not refresh the
			// counter mid-load. Keys stay disabled until the row is settled.
			executionControl.DisableKeys = true;
			executionControl.BindControls = false;
			bool loaded = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			bool endOfFile = Files.EOF(this, 0, 1);
			executionControl.BindControls = true;
			// Example: a row index past the last row makes DataInitialize return false, so this
			// returns false and the loop in InitializeForm ends.
			if (loaded && !endOfFile)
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
			// Handlers are detached while fields are overwritten; every return path below
			// re-attaches them.
			UnregisterUpdateHandlers();
			if (!executionControl.IsCreateMode)
			{
				tableRaport.ResetIdentity();
				if (DataSourcetableRaport == null)
				{
					RegisterUpdateHandlers();
					return false;
				}
				if (!DataSourcetableRaport.HasRow(RowNumber))
				{
					RegisterUpdateHandlers();
					return false;
				}
				DataRowView d = DataSourcetableRaport.ReadRow(RowNumber);
				tableRaport.ReadIdentity(d);
				tableRaport.ReadOperator(d);
				tableRaport.ReadKlucz(d);
				tableRaport.ReadSOpis(d);
				tableRaport.ReadNrBledu(d);
			}
			else
			{
				// Create mode blanks every field and reports success without consulting the data
				// source, so only the EOF check can end the loop.
				tableRaport.ResetIdentity();
				tableRaport.Operator.Operator = "";
				tableRaport.Klucz.Komentarz = "";
				tableRaport.SOpis.S_Opis = "";
				tableRaport.NrBledu = 0;
			}
			RegisterUpdateHandlers();
			return true;
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try
			{
				if (!executionControl.CanAcceptKeys(this, recordInitControl))
				{
					Keyboard.KeyClear();
					return false;
				}
				executionControl.DisableKeys = true;
				string key = Keyboard.PeekKeyBuffer();
				if (string.IsNullOrEmpty(key))
				{
					return false;
				}
				key = Keyboard.PoolKeyBuffer();
				// The main program gets the key first. A consumed key becomes null, so none of the
				// later event checks match it.
				if (Main_Program.Main_Program.This.ProcessKeys(key, this))
				{
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventClose))
				{
					Terminate();
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
				{
					// Cancel rebuilds the source and reloads row 0. If no row loads, the form
					// terminates.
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
					if (!Keyboard.AcceptsKey(key, ActiveControl))
					{
						Keyboard.SendShiftTabKey();
					}
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
				{
					// Returns true only when focus actually moved and sendKeyBack is false; this
					// lets ProcessCmdKey swallow the key.
					if (!Keyboard.AcceptsKey(key, ActiveControl) && SelectNextControl(ActiveControl, forward: true, tabStopOnly: true, nested: true, wrap: true) && !sendKeyBack)
					{
						return true;
					}
					key = null;
				}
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
			// The recursive call drains the buffer one key at a time. It stops when the buffer is
			// empty, keys cannot be accepted, or a field move returns early.
			ProcessKeys(sendKeyBack);
			return false;
		}

		private void InitializeForm()
		{
			// The execution control stays on the form stack for the whole row loop and is removed
			// once the loop ends.
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// Example: with three rows, i runs 0, 1, 2 and RowLoadData(3) returns false.
			for (int i = 0; RowLoadData(i); i++)
			{
				RowInitialize();
				RowContent();
				RowFinalize();
				if (executionControl.IsCreateMode)
				{
					tableRaport.Insert();
				}
				if (executionControl.IsUpdateMode)
				{
					tableRaport.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableRaport.Delete();
				}
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
			if (IOImport_Raport != null)
			{
				IOImport_Raport.Close();
			}
			IOImport_Raport = null;
			textDataImport_Raport_Import_Raport = null;
			executionControl.IsActive = false;
			if (Visible)
			{
				Close();
			}
		}

		private void Import_Raport_Shown(object sender, EventArgs e)
		{
		}

		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			// recordFinalizeControl has tab index 6. Reaching it wraps focus back to the first tab
			// stop.
			if (tabIndex == recordFinalizeControl.TabIndex)
			{
				PerformGUI(0, true, true);
				SelectNextControl(this, forward: true, tabStopOnly: true, nested: true, wrap: true);
			}
			return true;
		}

		private void Import_Raport_KeyDown(object sender, KeyEventArgs e)
		{
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(sendKeyBack: false);
		}

		public virtual void BindControls(object sender, EventArgs e)
		{
			BindControls();
		}

		private void BindControls()
		{
			if (executionControl != null && executionControl.BindControls)
			{
				// Runtime.IterCount supplies the value shown; SetValueIfDifferent avoids rewriting
				// an unchanged value.
				decimal val = (decimal)Runtime.IterCount(this, 0);
				EditEmpty_Name.SetValueIfDifferent(val);
				Runtime.UpdateActiveControl(this);
			}
		}

		private void EditEmpty_Name_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditEmpty_Name_Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = EditEmpty_Name;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		private void recordInitControl_Validated(object sender, EventArgs e)
		{
			// Skips the flow when this park control was already the previous control, so one pass
			// through it runs the flow once.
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
			// Keys flagged to be ignored go straight to the base handling without entering the key
			// buffer.
			if (Keyboard.IgnoreNextKey(keyData))
			{
				return base.ProcessCmdKey(ref msg, keyData);
			}
			Keyboard.KeyPress(keyData);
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

		/// <summary>
		/// Designer-style layout: the counter is disabled, read-only and not a tab stop. The two
		/// park controls are placed off-screen with tab indexes 0 and 6, and KeyPreview routes keys
		/// to the form first.
		/// </summary>
		private void InitializeComponent()
		{
			EditEmpty_Name = new NumberEditor();
			LabelRekord = new WideLabel();
			recordFinalizeControl = new CursorParkControl();
			recordInitControl = new CursorParkControl();
			SuspendLayout();
			((TextEditor)EditEmpty_Name).BackColor = SystemColors.ButtonFace;
			((TextEditor)EditEmpty_Name).Border3DStyle = Border3DStyle.SunkenOuter;
			((TextEditor)EditEmpty_Name).Enabled = false;
			((TextEditor)EditEmpty_Name).Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
			((TextEditor)EditEmpty_Name).ForeColor = SystemColors.WindowText;
			((Control)EditEmpty_Name).Location = new Point(75, 26);
			EditEmpty_Name.Maximum = 9999999999m;
			EditEmpty_Name.Minimum = 0m;
			((Control)EditEmpty_Name).Name = "EditEmpty_Name";
			((TextEditor)EditEmpty_Name).ReadOnly = true;
			((Control)EditEmpty_Name).Size = new Size(96, 16);
			((TextEditor)EditEmpty_Name).TabStop = false;
			((TextEditor)EditEmpty_Name).TextAlign = ContentAlignment.MiddleCenter;
			((Control)EditEmpty_Name).Enter += EditEmpty_Name_Enter;
			((Control)EditEmpty_Name).Validated += EditEmpty_Name_Validated;
			LabelRekord.AllowBreak = true;
			((Control)LabelRekord).BackColor = SystemColors.ButtonFace;
			((Control)LabelRekord).Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
			((Control)LabelRekord).ForeColor = SystemColors.WindowText;
			((Control)LabelRekord).Location = new Point(25, 26);
			((Control)LabelRekord).Name = "LabelRekord";
			((Control)LabelRekord).Size = new Size(42, 13);
			((Control)LabelRekord).TabIndex = 0;
			((Label)LabelRekord).TabStop = false;
			((Control)LabelRekord).Text = "Rekord:";
			((Control)recordFinalizeControl).Location = new Point(-500, -500);
			((Control)recordFinalizeControl).Name = "recordFinalizeControl";
			((Control)recordFinalizeControl).Size = new Size(10, 20);
			((Control)recordFinalizeControl).TabIndex = 6;
			((Control)recordFinalizeControl).Enter += recordFinalizeControl_Enter;
			((Control)recordInitControl).Location = new Point(-500, -500);
			((Control)recordInitControl).Name = "recordInitControl";
			((Control)recordInitControl).Size = new Size(10, 20);
			((Control)recordInitControl).TabIndex = 0;
			AutoScroll = true;
			BackColor = SystemColors.ButtonFace;
			base.ClientSize = new Size(200, 68);
			base.Controls.Add(LabelRekord);
			base.Controls.Add(EditEmpty_Name);
			base.Controls.Add(recordFinalizeControl);
			base.Controls.Add(recordInitControl);
			ForeColor = SystemColors.WindowText;
			base.FormBorderStyle = FormBorderStyle.Sizable;
			KeyPreview = true;
			base.Location = new Point(0, 0);
			MinimumSize = new Size(1, 1);
			base.Name = "Import_Raport";
			ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.Manual;
			Text = "Import - Raport";
			base.Click += Import_Raport_Click;
			base.Shown += Import_Raport_Shown;
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
