/*
 * Runs a row-by-row data task over KaPref rows that match the parent's year, KRST and inventory
 * number. For each row it writes the parent's v_NA_KRST and v_NA_NrInv values into the row, then
 * inserts, updates or deletes it according to the execution mode. Run builds the ExecutionControl
 * and shows the form as a dialog. The control calls InitializeForm, which opens the source and
 * repeats RowLoadData, RowInitialize, RowContent and RowFinalize until a row fails to load, then
 * calls Terminate. Buffered keys are drained through ProcessKeys, and the field update events
 * redraw the form except while a row is being read.
 */
using System;
using System.Collections.Generic;
using RalsaDex;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using KMPRuntime.UI;
using KMPRuntime.Lang;

namespace ZenteNor.Zmiana_nr_inwentarzowego
{
	public class KaPref : System.Windows.Forms.Form
	{
		#region codegen context-free
		
		/// <summary>
		/// Created only in Run; BindControls is the one member that checks it for null, so the
		/// others need Run to have been called first.
		/// </summary>
		public ExecutionControl executionControl;
		public FieldStack reflect;
		
		/// <summary>
		/// Null until InitDatabase obtains a source, and set back to null by Terminate;
		/// DataInitialize treats null as having no rows.
		/// </summary>
		public DataEngine DataSourcetableKaPref;
		
		public RalsaDex.TableKaPref tableKaPref = new RalsaDex.TableKaPref();
		
		public NumberEditor EditEmpty_Name;
		
		/// <summary>
		/// Placed off-screen at -500,-500 with TabIndex 0, opposite recordFinalizeControl at
		/// TabIndex 5, so the two mark the start and end of a row's tab order.
		/// </summary>
		public CursorParkControl recordInitControl;
		
		public CursorParkControl recordFinalizeControl;
		
		
		#region constructing - destructing
		/// <summary>
		/// Leaves parent null, yet InitDatabase and RowFinalize read parent's values, so a form
		/// made this way needs parent assigned before Run.
		/// </summary>
		public KaPref()
		{
			InitializeComponent();
			RegisterFields();
		}
		
		[ParentProgram(false, true)]
		public Zmiana_nr_inwentarzowego parent;
		
		
		public KaPref(Zmiana_nr_inwentarzowego parentControl)
		{
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
		}
		
		/// <summary>
		/// Run attaches these once; DataInitialize and Terminate detach them before changing or
		/// clearing fields, so each handler stays attached only once.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			tableKaPref.Rok.eventUpdate_Rok += BindControls;
			tableKaPref.KRST.eventUpdate_KRST += BindControls;
			tableKaPref.NrInw.eventUpdate_S_Indeks += BindControls;
		}
		
		private void UnregisterUpdateHandlers()
		{
			tableKaPref.Rok.eventUpdate_Rok -= BindControls;
			tableKaPref.KRST.eventUpdate_KRST -= BindControls;
			tableKaPref.NrInw.eventUpdate_S_Indeks -= BindControls;
		}
		
		private void RegisterFields()
		{
			// The FieldStack must exist before the three fields are registered into it.
			reflect = new FieldStack(this, false);
			
			tableKaPref.RegisterRok(reflect);
			tableKaPref.RegisterKRST(reflect);
			tableKaPref.RegisterNrInw(reflect);
		}
		#endregion
		#region frame work task operators
		
		private void ResetDirty() {
			tableKaPref.ResetDirty();
		}
		
		public static KaPref Provide(Zmiana_nr_inwentarzowego parentControl)
		{
			return new KaPref(parentControl);
		}
		
		public virtual void TaskFinalize()
		{
			// A second call is a no-op, because both Terminate and its caller paths may reach
			// here.
			if (executionControl.IsActive == false) return;
			executionControl.IsActive = false;
		}
		
		public virtual void RowInitialize()
		{
			recordInitControl.Visible = false;
			// Clearing the flag lets RowFinalize run once for this row.
			executionControl.FinalizeRecord = false;
			ProcessKeys(true);
		}
		
		public virtual void RowContent()
		{
			ProcessKeys(true);
		}
		
		public virtual void RowFinalize()
		{
			// RowFinalize runs in the row loop and again from Terminate; this flag keeps the copy
			// from being applied twice to one row.
			if(executionControl.FinalizeRecord == true) return;
			executionControl.FinalizeRecord = true;
			tableKaPref.KRST.KRST = parent.v_NA_KRST;
			tableKaPref.NrInw.S_Indeks = parent.v_NA_NrInv;
			ProcessKeys(true);
		}
		#endregion
		#region frame work main loop
		
		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			tableKaPref.SetFields("Rok,KRST,NrInw");
			tableKaPref.CreateTable();
			// Rows must match the parent's year and current KRST; when @NrInwMinOption is 1 the
			// inventory-number test drops out, so every inventory number under that year and KRST
			// matches.
			tableKaPref.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
			tableKaPref.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableKaPref.GetKey(3, true));
			DataSourcetableKaPref = tableKaPref.GetSource();
			if(DataSourcetableKaPref != null)
			{
				// Year and KRST go in through AddQuery, while NrInw goes through AddOption, which
				// sits beside the @NrInwMinOption switch in the filter.
				DataSourcetableKaPref.AddQuery("RokMin", tableKaPref.PrepareRok(parent.vRok));
				DataSourcetableKaPref.AddQuery("RokMax", tableKaPref.PrepareRok(parent.vRok));
				DataSourcetableKaPref.AddQuery("KRSTMin", tableKaPref.PrepareKRST(parent.v_Z_KRST));
				DataSourcetableKaPref.AddQuery("KRSTMax", tableKaPref.PrepareKRST(parent.v_Z_KRST));
				DataSourcetableKaPref.AddOption("NrInwMin", tableKaPref.PrepareNrInw(parent.v_Z_NrInv));
				DataSourcetableKaPref.AddOption("NrInwMax", tableKaPref.PrepareNrInw(parent.v_Z_NrInv));
				// Runs only after every parameter has been added.
				DataSourcetableKaPref.InitSource();
			}
		}
		
		public virtual void Run()
		{
			//--------------------------
			executionControl = new ExecutionControl('M', true, true, true, true);
			executionControl.Flow = PerformGUI;
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			//--------------------------
			RegisterUpdateHandlers();
			executionControl.ShowDialog(this);
		}
		
		public virtual void Terminate()
		{
			// Terminate can be reached from ProcessKeys, PerformGUI, InitializeForm and OnClosed,
			// and Close inside CloseForm leads back here; the flag makes every call after the
			// first return at once.
			if (executionControl.IsTerminating == true) return;
			executionControl.IsTerminating = true;
			// The current row is finalized before the task is marked inactive and the form is
			// closed.
			RowFinalize();
			TaskFinalize();
			executionControl.IsActive = false;
			UnregisterUpdateHandlers();
			CloseForm();
			DataSourcetableKaPref = null;
			tableKaPref.ResetIdentity();
		}
		
		protected override void OnClosed(System.EventArgs e)
		{
			// The flag is set first so CloseForm, called from Terminate, does not call Close while
			// the form is already closing.
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}
		
		public virtual void CloseForm()
		{
			if (this.Visible == true && executionControl.IsOnClosed == false) Close();
		}
		
		private void KaPref_Click(object sender, EventArgs e)
		{
			if (executionControl.IsActive == true) executionControl.FocusCurrent();
		}
		
		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys and binding stay off while the row is read, so field changes do not redraw a
			// half-loaded row.
			executionControl.DisableKeys = true;
			executionControl.BindControls = false;
			
			bool value = DataInitialize(RowNumber);
			//-------------------
			executionControl.CurrentDataRow = RowNumber;
			bool abort = false;
			executionControl.BindControls = true;
			//-------------------
			if (value == true && abort == false)
			{
				// The first pass fills the editor, ResetDirty marks the values just read as clean,
				// and the second pass runs with keys enabled again.
				BindControls();
				ResetDirty();
				
				executionControl.DisableKeys = false;
				
				BindControls();
				return true;
			}
			
			// The failure path still clears dirty flags and re-enables keys; returning false ends
			// InitializeForm's loop and makes PerformGUI terminate.
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}
		
		private bool DataInitialize(int RowNumber)
		{
			// Detaching stops the Read and assignment calls below from firing BindControls; every
			// return path reattaches.
			UnregisterUpdateHandlers();
			if (executionControl.IsCreateMode == false)
			{
				
				tableKaPref.ResetIdentity();
				if(DataSourcetableKaPref == null)
				{
					RegisterUpdateHandlers();
					return false;
				}
				// With three rows in the source, RowNumber 3 fails here, so the loop processes
				// rows 0, 1 and 2.
				if(!DataSourcetableKaPref.HasRow(RowNumber))
				{
					RegisterUpdateHandlers();
					return false;
				}
				DataRowView row = DataSourcetableKaPref.ReadRow(RowNumber);
				tableKaPref.ReadIdentity(row);
				
				tableKaPref.ReadRok(row);
				tableKaPref.ReadKRST(row);
				tableKaPref.ReadNrInw(row);
				
			}
			else
			{
				
				// In create mode no row is read, and the fields are cleared to zero and an empty
				// string instead.
				tableKaPref.ResetIdentity();
				tableKaPref.Rok.Rok = 0;
				tableKaPref.KRST.KRST = 0;
				tableKaPref.NrInw.S_Indeks = "";
				
			}
			RegisterUpdateHandlers();
			return true;
		}
		#endregion
		#region frame work GUI handling
		
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try
			{
				// When keys are refused, the buffer is emptied so stale keys are not replayed
				// later.
				if(executionControl.CanAcceptKeys(this, recordInitControl) == false)
				{
					Keyboard.KeyClear();
					return false;
				}
				
				executionControl.DisableKeys = true;
				// Peeking first lets an empty buffer return without consuming anything.
				String event1 = Keyboard.PeekKeyBuffer();
				if(String.IsNullOrEmpty(event1) == true) return false;
				event1 = Keyboard.PoolKeyBuffer();
				//--------------------------- PROCESS TEMPLATES
				if(Main_Program.Main_Program.This.ProcessKeys(event1, this)) event1 = null;
				//--------------------------- PROCESS GLOBAL KEYS
				if(Keyboard.IsEventKey(event1, EventDefs.EventClose))
				{
					Terminate();
					event1 = null;
				}
				//---------------------------
				if(Keyboard.IsEventKey(event1, EventDefs.EventCancel))
				{
					// Cancel and refresh reopen the query and restart at row 0, and they terminate
					// when no row loads.
					InitDatabase();
					if(RowLoadData(0)) BindControls(); else Terminate();
					event1 = null;
				}
				//---------------------------
				if(Keyboard.IsEventKey(event1, EventDefs.EventExit))
				{
					Terminate();
					event1 = null;
				}
				//---------------------------
				if(Keyboard.IsEventKey(event1, EventDefs.EventViewRefresh))
				{
					InitDatabase();
					if(RowLoadData(0)) BindControls(); else Terminate();
					event1 = null;
				}
				//--------------------------- PROCESS GLOBAL CONTROL SWITCHING
				if(Keyboard.IsEventKey(event1, EventDefs.EventPreviousField))
				{
					if(!Keyboard.AcceptsKey(event1, this.ActiveControl)) Keyboard.SendShiftTabKey();
					event1 = null;
				}
				if(Keyboard.IsEventKey(event1, EventDefs.EventNextField))
				{
					// Returns true only when focus moved and sendKeyBack is false, which lets
					// ProcessCmdKey report the key as consumed.
					if(!Keyboard.AcceptsKey(event1, this.ActiveControl) && this.SelectNextControl(this.ActiveControl, true, true, true, true) && !sendKeyBack) return true;
					event1 = null;
				}
				//--------------------------- HANDLE GLOBAL EVENTS
				event1 = GlobalEventHandler.HandleGlobalEvents(event1);
				//---------------------------
				if(sendKeyBack == true && event1 != null)
				{
					Keyboard.SendKeys(event1);
				}
			}
			finally {executionControl.DisableKeys = false;}
			
			// Each call handles one buffered event and then recurses until the buffer is empty or
			// keys are refused. With two events buffered there are three calls, and the last
			// returns at the empty peek. The recursive result is discarded.
			ProcessKeys(sendKeyBack);
			return false;
		}
		
		
		private void InitializeForm()
		{
			// The control stays on FormStack for the whole row loop and is removed after
			// Terminate.
			FormStack.Stack.Add(executionControl);
			//----------------------
			{
				InitDatabase();
				for(int RowCounter = 0; RowLoadData(RowCounter) != false; RowCounter++)
				{
					RowInitialize();
					RowContent();
					RowFinalize();
					//---------------------
					if(executionControl.IsCreateMode)
					{
						tableKaPref.Insert();
					}
					if(executionControl.IsUpdateMode)
					{
						tableKaPref.Update();
					}
					if(executionControl.IsDeleteMode)
					{
						tableKaPref.Delete();
					}
					// Pending application events are processed between rows.
					executionControl.ApplicationEvents();
					//---------------------
				}
				{Terminate();}
			}
			FormStack.Stack.Remove(executionControl);
			executionControl.IsActive = false;
			if(this.Visible == true) Close();
		}
		
		private void KaPref_Shown(object sender, EventArgs e)
		{
			
		}
		
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			// Reaching recordFinalizeControl means tabbing past the row's last field. Focus then
			// parks on recordInitControl and row CurrentDataRow + 1 loads; on row 2, for example,
			// row 3 is tried, and Terminate runs if it is absent.
			if(tabIndex == recordFinalizeControl.TabIndex)
			{
				recordInitControl.Visible = true;
				executionControl.CurrentControl = recordInitControl;
				this.SelectNextControl(this, true, true, true, true);
				if(RowLoadData(executionControl.CurrentDataRow + 1) == false)
				{
					Terminate();
				}
			}
			return true;
		}
		
		private void KaPref_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyPreview is on, so the form sees keys before the focused control.
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}
		
		public virtual void BindControls(object sender, EventArgs e)
		{
			BindControls();
		}
		
		private void BindControls()
		{
			// Binding is skipped before Run and while RowLoadData reads a row.
			if(executionControl == null || executionControl.BindControls == false) return;
			
			ControlBox = false;
			//--------
			
			decimal EditEmpty_NameStatic = (decimal)Runtime.IterCount(this, 0);
			EditEmpty_Name.SetValueIfDifferent(EditEmpty_NameStatic);
			
			//--------
			Runtime.UpdateActiveControl(this);
		}
		
		private void EditEmpty_Name_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			// The status message is cleared only when focus has actually moved to a different
			// control.
			if(executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		private void EditEmpty_Name_Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = (Control)EditEmpty_Name;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		
		private void recordInitControl_Validated(object sender, EventArgs e)
		{
			// Repeated validation of the same park control does not run the flow again.
			if(executionControl.PreviousControl != sender)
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
			// A key marked to be ignored skips the buffer and goes straight to default handling.
			if(Keyboard.IgnoreNextKey(keyData)) return base.ProcessCmdKey(ref msg, keyData);
			Keyboard.KeyPress(keyData);
			// True from ProcessKeys stops the key from reaching the base handler.
			if(ProcessKeys(false)) return true;
			return base.ProcessCmdKey(ref msg, keyData);
		}
		
		
		#endregion
		#region auto generated code
		private System.ComponentModel.IContainer components;
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent() {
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
			// KaPref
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
			this.Name = "KaPref";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "KaPref";
			this.Click += new System.EventHandler(this.KaPref_Click);
			this.Shown += new System.EventHandler(this.KaPref_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
			
		}
		
		#endregion
		#endregion
	}
}
