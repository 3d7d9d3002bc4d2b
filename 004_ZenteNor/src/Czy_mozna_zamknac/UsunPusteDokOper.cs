/*
 * Walks the AMDokOper rows for the year and month held by the parent program and, in update mode,
 * deletes each row whose trimmed NrInw is empty or "0". Run builds an ExecutionControl and shows
 * the form as a dialog. The ExecutionControl calls InitializeForm, which opens the filtered source
 * through InitDatabase and then loads rows 0, 1, 2 and so on through RowLoadData until a read
 * fails. Key input goes through ProcessKeys, which drains the shared key buffer and turns close,
 * exit, cancel and refresh events into Terminate or a reload. Terminate is guarded by a flag, so
 * teardown runs once although several paths reach it.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;

using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Database;

using RalsaDex;
using ZenteNor.Main_Program;

namespace ZenteNor.Czy_mozna_zamknac
{
	public class UsunPusteDokOper : Form
	{
		/// <summary>
		/// Created in Run and null before it, which is why BindControls checks it for null; it also
		/// holds the per-form flags (IsActive, IsTerminating, FinalizeRecord, DisableKeys,
		/// BindControls) that the methods below test.
		/// </summary>
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public Czy_mozna_zamknac parent;
		/// <summary>
		/// Null until InitDatabase opens it and again after Terminate; DataInitialize treats null
		/// as "no more rows".
		/// </summary>
		public DataEngine DataSourcetableAMDokOper;
		private System.ComponentModel.IContainer components;
		public TableAMDokOper tableAMDokOper = new TableAMDokOper();
	
		
		public UsunPusteDokOper()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			
			// Fields are registered on the FieldStack only after the controls exist.
			RegisterFields();
		}
		
		public UsunPusteDokOper(Czy_mozna_zamknac parentControl)
		{
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
		}
		
		void RegisterUpdateHandlers()
		{
			// Any change to Rok, Mies or NrInw redraws the form; DataInitialize removes these
			// handlers while it fills the fields so that a row read does not rebind once per
			// field.
			tableAMDokOper.eventUpdate_Rok += new EventHandler(BindControls); 
			tableAMDokOper.eventUpdate_Mies += new EventHandler(BindControls); 
			tableAMDokOper.eventUpdate_NrInw += new EventHandler(BindControls); 
		}
		
		void UnregisterUpdateHandlers()
		{
			tableAMDokOper.eventUpdate_Rok -= new EventHandler(BindControls); 
			tableAMDokOper.eventUpdate_Mies -= new EventHandler(BindControls); 
			tableAMDokOper.eventUpdate_NrInw -= new EventHandler(BindControls); 
		}
		
		void RegisterFields()
		{
			// The FieldStack is recreated on each call, and Rok, Mies and NrInw are registered on
			// it.
			reflect = new FieldStack(this, false);
			tableAMDokOper.RegisterRok(reflect);
			tableAMDokOper.RegisterMies(reflect);
			tableAMDokOper.RegisterNrInw(reflect);
		}
	
		void ResetDirty()
		{
			tableAMDokOper.ResetDirty();
		}
		
		public static UsunPusteDokOper Provide(Czy_mozna_zamknac parentControl)
		{
			return new UsunPusteDokOper(parentControl);
		}
		
		public virtual void TaskFinalize()
		{
			// Don't do anything if resources are released
			if (!executionControl.IsActive) 
				return;
			
			executionControl.IsActive = false;
		}
		

		public virtual void RowInitialize()
		{
			// Clearing FinalizeRecord here is what lets RowFinalize run once for the next row.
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
			// Makes RowFinalize idempotent per row, since both the InitializeForm loop and
			// Terminate call it.
			if (executionControl.FinalizeRecord)
				return;
			
			executionControl.FinalizeRecord = true;
			ProcessKeys(true);
		}

		void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			
			tableAMDokOper.SetFields("Rok,Mies,NrInw,KRST,SyDok,NR_dokumentu");
			tableAMDokOper.CreateTable();
			// Only the @RokMin and @MiesMin parameters appear in this filter, so rows match the
			// single year and month taken from the parent.
			tableAMDokOper.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin)");
			// A custom sort from the execution control wins; otherwise the order comes from key 1
			// of the table.
			tableAMDokOper.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMDokOper.GetKey(1, true));
			// Open source for AMDokOper
			DataSourcetableAMDokOper = tableAMDokOper.GetSource();
			if (DataSourcetableAMDokOper != null)
			{
				DataSourcetableAMDokOper.AddQuery("RokMin", tableAMDokOper.PrepareRok(parent.PAR_Rok));
				DataSourcetableAMDokOper.AddQuery("RokMax", tableAMDokOper.PrepareRok(parent.PAR_Rok));
				DataSourcetableAMDokOper.AddQuery("MiesMin", tableAMDokOper.PrepareMies(parent.PAR_M_c));
				DataSourcetableAMDokOper.AddQuery("MiesMax", tableAMDokOper.PrepareMies(parent.PAR_M_c));
				// If GetSource returns null, no source is initialised and DataInitialize later
				// reports no rows.
				DataSourcetableAMDokOper.InitSource();
			}
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			executionControl.Flow = new GUIFlowControl(PerformGUI);
			executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
			executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
			RegisterUpdateHandlers();
			// InitializeForm runs from ShowDialog, so this call returns only after the row loop
			// and teardown are done.
			executionControl.ShowDialog(this);
		}
		
		public virtual void Terminate() 
		{
			// OnClosed, CloseForm, key events and the end of InitializeForm can all reach
			// Terminate; the flag makes the later calls return at once.
			if (executionControl.IsTerminating)
				return;
			executionControl.IsTerminating = true;
			
			RowFinalize(); // Make sure that row buffer is freed
			TaskFinalize(); // Release resources allocated to task
			executionControl.IsActive = false;
			UnregisterUpdateHandlers();
			CloseForm();
			DataSourcetableAMDokOper = null;
			tableAMDokOper.ResetIdentity();
		}
		
		protected override void OnClosed(EventArgs e)
		{
			// Set before Terminate so that CloseForm does not call Close again from inside the
			// closing event.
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

		private void UsunPusteDokOper_Click(object sender, EventArgs e)
		{
			if (executionControl.IsActive)
				executionControl.FocusCurrent();
		}

		public virtual bool RowLoadData(int RowNumber) 
		{
			// Keys and binding are off while the row is read, so that no input is processed and
			// nothing is drawn from a half-filled record.
			executionControl.DisableKeys = true;
			executionControl.BindControls = false;
			bool readOK = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			bool AbortTask = false;
			executionControl.BindControls = true;
			if (readOK && (!AbortTask))
			{
				// Binds once before and once after keys are re-enabled; ResetDirty in between
				// clears the changes made by the read itself.
				BindControls();
				ResetDirty();
				executionControl.DisableKeys = false;
				BindControls();
				return true;
			}
			// On a failed read the dirty state is still cleared and keys are re-enabled; the false
			// result ends the InitializeForm loop.
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}
		
		bool DataInitialize(int RowNumber)
		{
			// Every return path below registers the handlers again, so they are never left
			// removed.
			UnregisterUpdateHandlers();
			if (!executionControl.IsCreateMode)
			{
				tableAMDokOper.ResetIdentity();
				// Read row from AMDokOper
				if (DataSourcetableAMDokOper == null)
				{
					RegisterUpdateHandlers();
					return false;
				}
				// A missing row number, for example 3 when the source holds three rows (0 to 2),
				// is the normal end of the loop.
				if (!DataSourcetableAMDokOper.HasRow(RowNumber))
				{
					RegisterUpdateHandlers();
					return false;
				}
				DataRowView row = DataSourcetableAMDokOper.ReadRow(RowNumber);
				tableAMDokOper.ReadIdentity(row);
				tableAMDokOper.ReadRok(row);
				tableAMDokOper.ReadMies(row);
				tableAMDokOper.ReadNrInw(row);
			}
			else // Create mode
			{
				tableAMDokOper.ResetIdentity();
				tableAMDokOper.Rok = 0;
				tableAMDokOper.Mies = 0;
				tableAMDokOper.NrInw = "";
			}
			RegisterUpdateHandlers();
			
			return true;
		}

		public virtual bool ProcessKeys(bool sendKeyBack) 
		{
			try
			{
				// When keys cannot be accepted, the buffer is cleared so that stale keys are not
				// replayed later.
				if (!executionControl.CanAcceptKeys(this, recordInitControl))
				{
					Keyboard.KeyClear();
					return false;
				}
				executionControl.DisableKeys = true;
				
				// Peek first, so that an empty buffer returns without taking anything.
				string key = Keyboard.PeekKeyBuffer();
				
				// No key present
				if (String.IsNullOrEmpty(key))
					return false; 
				
				// Acquire key	
				key = Keyboard.PoolKeyBuffer();

				
				// Identify key	
				
				// Check for field handlers
				if (Main_Program.Main_Program.This.ProcessKeys(key, this)) key = null;
				// Form-wide listener for close message
				if (Keyboard.IsEventKey(key, EventDefs.EventClose))
				{
					Terminate();
					key = null;
				}
				// Form-wide listener for cancel
				if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
				{
					// Cancel and refresh both reopen the source and reload from row 0; if row 0
					// cannot be read, the form terminates.
					InitDatabase();
					if (RowLoadData(0))
						BindControls();
					else
						Terminate();
					key = null;
				}
				// Form-wide listener for exit
				if (Keyboard.IsEventKey(key, EventDefs.EventExit))
				{
					Terminate();
					key = null;
				}
				// Form-wide listener for refresh
				if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))
				{
					InitDatabase();
					if (RowLoadData(0))
						BindControls();
					else
						Terminate();
					key = null;
				}
				// Field navigation with virtual tab keys
				if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField)) 
				{
					if (!Keyboard.AcceptsKey(key, this.ActiveControl))
						Keyboard.SendShiftTabKey();		
					key = null;
				}	
				if (Keyboard.IsEventKey(key, EventDefs.EventNextField)) 
				{
					if (!Keyboard.AcceptsKey(key, this.ActiveControl))
						if (this.SelectNextControl(this.ActiveControl, true, true, true, true))
							if (!sendKeyBack)
								return true;
					key = null;
				}
			
				key = GlobalEventHandler.HandleGlobalEvents(key);	
				
				// Send unhandled key back for windows handling
				if (sendKeyBack && (key != null))
					Keyboard.SendKeys(key); // Pass to windows to perform edit test
				
				// End identify key	
			} 
			finally
			{
				// Runs on every exit from the try, including the early returns, so keys are never
				// left disabled.
				executionControl.DisableKeys = false;
			}
			// Recurses to handle the next buffered key; the recursion stops when the buffer is
			// empty or keys are refused.
			ProcessKeys(sendKeyBack);
			return false;
		}
		
		void InitializeForm()
		{
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// Loops while RowLoadData succeeds: row 0, then 1, and so on, stopping at the first
			// row that cannot be read.
			for (int row = 0; RowLoadData(row); row++)
			{
				RowInitialize();
				RowContent();
				RowFinalize();
				if (executionControl.IsCreateMode)
					tableAMDokOper.Insert();
				if (executionControl.IsUpdateMode)
				{
					tableAMDokOper.Update();
					// In update mode the row is written first and then removed when its trimmed
					// NrInw has length 0 or equals "0"; for example " 0 " trims to "0" and is
					// deleted.
					if (Strings.SLength(Strings.STrim(tableAMDokOper.NrInw)) == 0 || Strings.StrEquals(Strings.STrim(tableAMDokOper.NrInw), "0"))
					{
						tableAMDokOper.Delete();
					}
				}
				if (executionControl.IsDeleteMode)
					tableAMDokOper.Delete();
				// Gives the execution control a chance to process pending application events
				// between rows.
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
			executionControl.IsActive = false;
			if (Visible)
				Close();
		}

		private void UsunPusteDokOper_Shown(object sender, EventArgs e)
		{
		}

		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard) 
		{
			// Next record / finalize
			if (tabIndex == recordFinalizeControl.TabIndex)
			{
				// Finalize value of the accepted control
				PerformGUI(0, true, true);
				SelectNextControl(this, true, true, true, true);
				
				return true;
			}
			
			return true;
		}

		private void UsunPusteDokOper_KeyDown(object sender, KeyEventArgs e)
		{
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}

		public virtual void BindControls(object sender, EventArgs e)
		{
			BindControls();
		}
		
		void BindControls()
		{
			if ((executionControl == null) || (!executionControl.BindControls))
				return;
			// Hides the window's control box each time the form is rebound.
			ControlBox = false;
			string EditEmpty_NameContent_ = (tableAMDokOper.NrInw);
			EditEmpty_Name.SetTextIfDifferent(EditEmpty_NameContent_);
			
			Runtime.UpdateActiveControl(this);
		}
		
		private void EditEmpty_Name_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EditEmpty_Name_Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = EditEmpty_Name;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void recordInitControl_Validated(object sender, EventArgs e)
		{
			// Runs the flow only when focus comes from another control, so repeated validation of
			// the park control does not repeat it.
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

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (Keyboard.IgnoreNextKey(keyData))
				return base.ProcessCmdKey(ref msg, keyData);
			
			Keyboard.KeyPress(keyData);
			// A true result means ProcessKeys consumed the key, so the base handling is skipped.
			if (ProcessKeys(false)) return true;
			// If key was not handled, pass it on	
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

		void InitializeComponent()
		{
			EditEmpty_Name = new KMPRuntime.UI.TextEditor();
			recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			recordInitControl = new KMPRuntime.UI.CursorParkControl();
			SuspendLayout();
			// 
			// EditEmpty_Name
			// 
			EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
			EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EditEmpty_Name.Enabled = false;
			EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
			EditEmpty_Name.Location = new System.Drawing.Point(220, 13);
			EditEmpty_Name.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			EditEmpty_Name.Name = "EditEmpty_Name";
			EditEmpty_Name.ReadOnly = true;
			EditEmpty_Name.Size = new System.Drawing.Size(120, 16);
			EditEmpty_Name.TabStop = false;
			EditEmpty_Name.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			EditEmpty_Name.Enter += new EventHandler(EditEmpty_Name_Enter);
			EditEmpty_Name.Validated += new EventHandler(EditEmpty_Name_Validated);
			// 
			// recordFinalizeControl
			// 
			recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			recordFinalizeControl.Name = "recordFinalizeControl";
			recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			recordFinalizeControl.TabIndex = 5;
			recordFinalizeControl.Enter += new EventHandler(recordFinalizeControl_Enter);
			// 
			// recordInitControl
			// 
			recordInitControl.Location = new System.Drawing.Point(-500, -500);
			recordInitControl.Name = "recordInitControl";
			recordInitControl.Size = new System.Drawing.Size(10, 20);
			recordInitControl.TabIndex = 0;
			// 
			// UsunPusteDokOper
			// 
			AutoScroll = true;
			BackColor = System.Drawing.SystemColors.ButtonFace;
			ClientSize = new System.Drawing.Size(340, 39);
			Controls.Add(EditEmpty_Name);
			Controls.Add(recordFinalizeControl);
			Controls.Add(recordInitControl);
			ForeColor = System.Drawing.SystemColors.WindowText;
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			KeyPreview = true;
			Location = new System.Drawing.Point(212, 254);
			MaximizeBox = false;
			MinimizeBox = false;
			MinimumSize = new System.Drawing.Size(1, 1);
			Name = "UsunPusteDokOper";
			ShowInTaskbar = false;
			StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			Text = " ";
			Click += new EventHandler(UsunPusteDokOper_Click);
			Shown += new EventHandler(UsunPusteDokOper_Shown);
			ResumeLayout(false);
			PerformLayout();
		}

		public KMPRuntime.UI.TextEditor EditEmpty_Name;
		public KMPRuntime.UI.CursorParkControl recordInitControl;
		public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
	}
}
