/*
 * Walks the AMDokOper rows that match the parent's year and KRST, and optionally its inventory
 * number, and writes the parent's v_NA_KRST and v_NA_NrInv into each row before inserting,
 * updating or deleting it according to the execution mode. Run wires the execution control to
 * InitializeForm, Terminate and PerformGUI, then shows the form as a dialog. InitializeForm opens
 * the query and drives the per-row cycle of RowLoadData, RowInitialize, RowContent and
 * RowFinalize. Keystrokes from ProcessCmdKey or KeyDown go into a shared keyboard buffer, which
 * ProcessKeys drains into reloads, termination or focus moves. The only visible output is a
 * read-only counter that BindControls refreshes.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using KMPRuntime.UI;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Report;
using RalsaDex;

namespace ZenteNor.Zmiana_nr_inwentarzowego
{
public class DokOper : System.Windows.Forms.Form
{
	public ExecutionControl executionControl;
	public FieldStack reflect;
	[ParentProgram(false, true)]
	public Zmiana_nr_inwentarzowego parent;
	public DataEngine DataSourcetableAMDokOper;
	private System.ComponentModel.IContainer components;
	public NumberEditor EditEmpty_Name;
	/// <summary>
	/// Off-screen park controls: recordInitControl (TabIndex 0) marks the start of a record and
	/// recordFinalizeControl (TabIndex 5) its end, which PerformGUI uses to advance rows.
	/// </summary>
	public CursorParkControl recordInitControl;
	public CursorParkControl recordFinalizeControl;
	public TableAMDokOper tableAMDokOper = new TableAMDokOper();

	/// <summary>
	/// Leaves parent unset, but InitDatabase and RowFinalize read parent, so it must be assigned
	/// before Run.
	/// </summary>
	public DokOper()
	{
		InitializeComponent();
		RegisterFields();
	}

	public DokOper(Zmiana_nr_inwentarzowego parentControl)
	{
		InitializeComponent();
		parent = parentControl;
		RegisterFields();
	}

	private void RegisterUpdateHandlers()
	{
		tableAMDokOper.eventUpdate_Rok += BindControls;
		tableAMDokOper.eventUpdate_KRST += BindControls;
		tableAMDokOper.eventUpdate_NrInw += BindControls;
	}

	private void UnregisterUpdateHandlers()
	{
		tableAMDokOper.eventUpdate_Rok -= BindControls;
		tableAMDokOper.eventUpdate_KRST -= BindControls;
		tableAMDokOper.eventUpdate_NrInw -= BindControls;
	}

	private void RegisterFields()
	{
		reflect = new FieldStack((object)this, false);
		tableAMDokOper.RegisterRok(reflect);
		tableAMDokOper.RegisterKRST(reflect);
		tableAMDokOper.RegisterNrInw(reflect);
	}

	private void ResetDirty()
	{
		tableAMDokOper.ResetDirty();
	}

	public static DokOper Provide(Zmiana_nr_inwentarzowego parentControl)
	{
		return new DokOper(parentControl);
	}

	public virtual void TaskFinalize()
	{
		if(executionControl.IsActive == false)
			return;

		executionControl.IsActive = false;
	}

	/// <summary>
	/// Clearing FinalizeRecord re-arms RowFinalize for this row; recordInitControl stays hidden
	/// until PerformGUI shows it again.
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

	/// <summary>
	/// The FinalizeRecord guard limits this to one run per row, so Terminate's call after the row
	/// loop does not write the parent values a second time.
	/// </summary>
	public virtual void RowFinalize()
	{
		if(executionControl.FinalizeRecord == true)
			return;

		executionControl.FinalizeRecord = true;
		tableAMDokOper.KRST = (long)parent.v_NA_KRST;
		tableAMDokOper.NrInw = parent.v_NA_NrInv;
		ProcessKeys(true);
	}

	private void InitDatabase()
	{// Initialize table and data source
		executionControl.RestoreCurrentMode();
		tableAMDokOper.SetFields("Rok,KRST,NrInw,Mies,SyDok,NR_dokumentu");
		tableAMDokOper.CreateTable();
		// When @NrInwMinOption equals 1 the inventory-number test is bypassed and every row for
		// the year and KRST matches; otherwise NrInw must also equal @NrInwMin.
		tableAMDokOper.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin)" +
			" AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
		// A custom sort from the execution control wins; otherwise rows come in the order of the
		// table's key number 3.
		tableAMDokOper.SetOrder(executionControl.IsCustomSort ?
			executionControl.CustomSort : tableAMDokOper.GetKey(3,true));
		DataSourcetableAMDokOper = tableAMDokOper.GetSource();
		if(DataSourcetableAMDokOper != null)
		{
			// Min and Max get the same parent value, so each range holds one value: for vRok 5
			// both RokMin and RokMax receive the prepared 5.
			DataSourcetableAMDokOper.AddQuery("RokMin", tableAMDokOper.PrepareRok(parent.vRok));
			DataSourcetableAMDokOper.AddQuery("RokMax", tableAMDokOper.PrepareRok(parent.vRok));
			DataSourcetableAMDokOper.AddQuery("KRSTMin", tableAMDokOper.PrepareKRST(parent.v_Z_KRST));
			DataSourcetableAMDokOper.AddQuery("KRSTMax", tableAMDokOper.PrepareKRST(parent.v_Z_KRST));
			DataSourcetableAMDokOper.AddOption("NrInwMin", tableAMDokOper.PrepareNrInw(parent.v_Z_NrInv));
			DataSourcetableAMDokOper.AddOption("NrInwMax", tableAMDokOper.PrepareNrInw(parent.v_Z_NrInv));
			DataSourcetableAMDokOper.InitSource();
		}
	}

	public virtual void Run()
	{// Initialize GUI execution control and table execution code
		executionControl = new ExecutionControl('M',true,true,true,true);
		executionControl.Flow = new GUIFlowControl(PerformGUI);
		executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
		executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
		RegisterUpdateHandlers();
		executionControl.ShowDialog(this);
	}

	public virtual void Terminate()
	{// Finalize execution for this form execution control and all objects
		if(executionControl.IsTerminating == true)
			return;

		// Setting the flag first makes the nested call from OnClosed, which CloseForm's Close
		// triggers, return at once instead of repeating the teardown.
		executionControl.IsTerminating = true;
		RowFinalize();
		TaskFinalize();
		executionControl.IsActive = false;
		UnregisterUpdateHandlers();
		CloseForm();
		DataSourcetableAMDokOper = null;
		tableAMDokOper.ResetIdentity();
	}

	protected override void OnClosed(System.EventArgs e)
	{
		// IsOnClosed tells CloseForm not to call Close on a form that is already closing.
		executionControl.IsOnClosed = true;
		Terminate();
		Runtime.FocusParent(this);
		base.OnClosed(e);
	}

	public virtual void CloseForm()
	{
		if(Visible == true && executionControl.IsOnClosed == false)
			Close();
	}

	private void DokOper_Click(object sender, System.EventArgs e)
	{
		if(executionControl.IsActive == true)
			executionControl.FocusCurrent();
	}

	public virtual bool RowLoadData(int RowNumber)
	{
		// Keys and binding are off while the row is read, so no rebind or key handling sees a
		// half-loaded record; CurrentDataRow is set even when no row exists.
		executionControl.DisableKeys = true;
		executionControl.BindControls = false;
		bool notEOF;
		bool inhibitRow = false;
		notEOF = DataInitialize(RowNumber);
		executionControl.CurrentDataRow = RowNumber;
		executionControl.BindControls = true;
		if(notEOF == true && inhibitRow == false)
		{
			BindControls();
			ResetDirty();
			executionControl.DisableKeys = false;
			BindControls();
			return true;
		}
		else
		{
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}
	}

	/// <summary>
	/// Handlers stay unregistered during the reads so field updates don't rebind, and every return
	/// path registers them again.
	/// </summary>
	private bool DataInitialize(int RowNumber)
	{
		UnregisterUpdateHandlers();
		// Outside create mode, returns false when there is no source or the row is past the end,
		// e.g. RowNumber 3 on a three-row result; create mode returns true with blank key fields.
		if(executionControl.IsCreateMode == false)
		{
			tableAMDokOper.ResetIdentity();
			if(DataSourcetableAMDokOper == null)
			{
				RegisterUpdateHandlers();
				return false;
			}
			if(DataSourcetableAMDokOper.HasRow(RowNumber) == false)
			{
				RegisterUpdateHandlers();
				return false;
			}
			DataRowView row = DataSourcetableAMDokOper.ReadRow(RowNumber);
			tableAMDokOper.ReadIdentity(row);
			tableAMDokOper.ReadRok(row);
			tableAMDokOper.ReadKRST(row);
			tableAMDokOper.ReadNrInw(row);
		}
		else
		{
			tableAMDokOper.ResetIdentity();
			tableAMDokOper.Rok = 0;
			tableAMDokOper.KRST = 0;
			tableAMDokOper.NrInw = "";
		}
		RegisterUpdateHandlers();
		return true;
	}

	public virtual bool ProcessKeys(bool sendKeyBack)
	{
		try
		{
			// Keys that arrive while the form cannot accept them are discarded, not queued.
			if(executionControl.CanAcceptKeys(this, recordInitControl) == false)
			{
				Keyboard.KeyClear();
				return(false);
			}
			executionControl.DisableKeys = true;
			// Peeking first returns early on an empty buffer; PoolKeyBuffer then removes the key.
			string key = Keyboard.PeekKeyBuffer();
			if(String.IsNullOrEmpty(key) == true)
				return(false);
			key = Keyboard.PoolKeyBuffer();

			// The main program sees the key first; clearing key marks it handled so the checks
			// below skip it.
			if(Main_Program.Main_Program.This.ProcessKeys(key, this) == true)
				key = null;

			if(Keyboard.IsEventKey(key, EventDefs.EventClose) == true)
			{
				Terminate();
				key = null;
			}
			// Cancel and ViewRefresh both reopen the query and reload from row 0, and end the form
			// if the result is empty.
			if(Keyboard.IsEventKey(key, EventDefs.EventCancel) == true)
			{
				InitDatabase();
				if(RowLoadData(0) == true)
					BindControls();
				else
					Terminate();
				key = null;
			}
			if(Keyboard.IsEventKey(key, EventDefs.EventExit) == true)
			{
				Terminate();
				key = null;
			}
			if(Keyboard.IsEventKey(key, EventDefs.EventViewRefresh) == true)
			{
				InitDatabase();
				if(RowLoadData(0) == true)
					BindControls();
				else
					Terminate();
				key = null;
			}
			if(Keyboard.IsEventKey(key, EventDefs.EventPreviousField) == true)
			{
				if(!(Keyboard.AcceptsKey(key, ActiveControl)))
					Keyboard.SendShiftTabKey();
				key = null;
			}
			if(Keyboard.IsEventKey(key, EventDefs.EventNextField) == true)
			{
				// Returns true, which ProcessCmdKey treats as consumed, only when the control
				// doesn't take the key, focus moved, and sendKeyBack is false.
				if(!(Keyboard.AcceptsKey(key, ActiveControl)) &&
					SelectNextControl(ActiveControl, true, true, true, true) &&
					sendKeyBack == false)
					return(true);
				key = null;
			}
			key = GlobalEventHandler.HandleGlobalEvents(key);
			if(sendKeyBack == true && key != null)
				Keyboard.SendKeys(key);
		}
		finally
		{
			executionControl.DisableKeys = false;
		}
		// Recursion drains further buffered keys until the buffer is empty or keys are refused.
		ProcessKeys(sendKeyBack);
		return(false);
	}

	private void InitializeForm()
	{// Execute entire form
		FormStack.Stack.Add(executionControl);
		InitDatabase();
		for(int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
		{
			RowInitialize();
			RowContent();
			RowFinalize();
			if(executionControl.IsCreateMode == true)
				tableAMDokOper.Insert();
			if(executionControl.IsUpdateMode == true)
				tableAMDokOper.Update();
			if(executionControl.IsDeleteMode == true)
				tableAMDokOper.Delete();
			executionControl.ApplicationEvents();
		}
		Terminate();
		FormStack.Stack.Remove(executionControl);
		executionControl.IsActive = false;
		if(Visible == true)
			Close();
	}

	private void DokOper_Shown(object sender, System.EventArgs e)
	{
	}

	/// <summary>
	/// Reaching recordFinalizeControl's tab index ends the row: focus is parked at the record start
	/// and the next row loads, terminating when none remains.
	/// </summary>
	public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
	{// Manipulate control tabbing, form execution, and exit
		if(tabIndex == recordFinalizeControl.TabIndex)
		{
			recordInitControl.Visible = true;
			executionControl.CurrentControl = recordInitControl;
			SelectNextControl(this, true, true, true, true);
			if(RowLoadData(executionControl.CurrentDataRow + 1) == false)
				Terminate();
		}
		return(true);
	}

	private void DokOper_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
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
		// Skips the refresh while Run has not created the execution control or while RowLoadData
		// has binding turned off.
		if(executionControl == null || executionControl.BindControls == false)
			return;
		ControlBox = false;
		decimal v_EditEmpty_Name = (decimal)Runtime.IterCount(this, 0);
		EditEmpty_Name.SetValueIfDifferent(v_EditEmpty_Name);
		Runtime.UpdateActiveControl(this);
	}

	private void EditEmpty_Name_Enter(object sender, System.EventArgs e)
	{// Set next control
		executionControl.CurrentControl = (Control)sender;
		// The status message is cleared only when focus actually moved to another control.
		if(executionControl.HasControlChanged())
			FormStack.Stack.MainHandlers.SetStatusMessage("");
	}

	private void EditEmpty_Name_Validated(object sender, System.EventArgs e)
	{// Perform GUI flow and control focus after TAB key or LeaveControl
		executionControl.PreviousControl = EditEmpty_Name;
		executionControl.CurrentControl = ActiveControl;
		executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
	}

	private void recordInitControl_Validated(object sender, System.EventArgs e)
	{// Park the form execution control on this control, and perform GUI flow
		// The guard keeps the flow from running again when validation repeats on the same park
		// control.
		if(executionControl.PreviousControl != sender)
		{
			executionControl.PreviousControl = (Control)sender;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
		}
	}

	private void recordFinalizeControl_Enter(object sender, System.EventArgs e)
	{
	}

	protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
	{// Recognize execution control key events, otherwise run function that is ordinarily assigned this key
		// Keys flagged to be ignored get default handling without entering the buffer.
		if(Keyboard.IgnoreNextKey(keyData))
			return(base.ProcessCmdKey(ref msg, keyData));
		Keyboard.KeyPress(keyData);
		if(ProcessKeys(false))
			return(true);
		return(base.ProcessCmdKey(ref msg, keyData));
	}
	protected override void Dispose(bool disposing)
	{
		if(disposing)
			if(components != null)
				components.Dispose();
		base.Dispose(disposing);
	}

	/// <summary>
	/// Both park controls sit at (-500,-500), outside the client area, so they take tab focus
	/// unseen; the counter editor is read-only, disabled and not a tab stop.
	/// </summary>
	private void InitializeComponent()
	{
		this.EditEmpty_Name = new KMPRuntime.UI.NumberEditor();
		this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
		this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
		this.SuspendLayout();
		// 
		// EditEmpty_Name
		// 
		this.EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
		this.EditEmpty_Name.Enabled = false;
		this.EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		this.EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
		this.EditEmpty_Name.Location = new System.Drawing.Point(5, 0);
		this.EditEmpty_Name.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
		this.EditEmpty_Name.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
		this.EditEmpty_Name.Name = "EditEmpty_Name";
		this.EditEmpty_Name.ReadOnly = true;
		this.EditEmpty_Name.Size = new System.Drawing.Size(50, 13);
		this.EditEmpty_Name.TabStop = false;
		this.EditEmpty_Name.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.EditEmpty_Name.Enter += new System.EventHandler(this.EditEmpty_Name_Enter);
		this.EditEmpty_Name.Validated += new System.EventHandler(this.EditEmpty_Name_Validated);
		// 
		// recordFinalizeControl
		// 
		this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
		this.recordFinalizeControl.Name = "recordFinalizeControl";
		this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
		this.recordFinalizeControl.TabIndex = 5;
		this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
		// 
		// recordInitControl
		// 
		this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
		this.recordInitControl.Name = "recordInitControl";
		this.recordInitControl.Size = new System.Drawing.Size(10, 20);
		this.recordInitControl.TabIndex = 0;
		// 
		// DokOper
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
		this.Name = "DokOper";
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
		this.Text = "DokOper";
		this.Click += new System.EventHandler(this.DokOper_Click);
		this.Shown += new System.EventHandler(this.DokOper_Shown);
		this.ResumeLayout(false);
		this.PerformLayout();

	}
}
}
