/*
 * Runs a small borderless dialog that steps through the rows of tableAMNKaSTra and sets
 * parent.v_kastra when a row's SyGoWy equals parent.parent.tableAMSSGW.SyGoWy. While it runs, it
 * shows an iteration counter against a table row count. Run configures an ExecutionControl and
 * shows the dialog. Its FormInitMethod, InitializeForm, opens the data source and loops
 * RowLoadData, RowInitialize, RowContent and RowFinalize over each row, then inserts, updates or
 * deletes the row according to the mode. Key presses are buffered by KeyDown and ProcessCmdKey and
 * drained by ProcessKeys. Both the end of the loop and closing the form reach Terminate.
 */
namespace ZenteNor.P_SSGW
{
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Collections;
	using System.Collections.Generic;
	using KMPRuntime.Attribute;
	using KMPRuntime.Database;
	using KMPRuntime.Flow;
	using KMPRuntime.Lang;
	using KMPRuntime.UI;
	using Provider = ZenteNor.P_SSGW.Spr_Kastra;
	using RalsaDex;

	public class Spr_Kastra: Form
	{
		/// <summary>
		/// Created in Run, not in a constructor, so methods that read it before Run would
		/// dereference null; BindControls checks for that case.
		/// </summary>
		public ExecutionControl				executionControl;
		/// <summary>
		/// Holds the fields of the current row; DataInitialize refills it from the source for each
		/// row number.
		/// </summary>
		public TableAMNKaSTra				tableAMNKaSTra								= new TableAMNKaSTra();
		public FieldStack					reflect;
		
		[ParentProgram(false, true)]
		public Usun						parent;
		
		/// <summary>
		/// Null until InitDatabase runs and set back to null by Terminate; DataInitialize treats
		/// null as having no rows.
		/// </summary>
		public DataEngine					DataSourcetableAMNKaSTra;

		private IContainer					components;
		public NumberEditor					EditEmpty_Name;
		public WideLabel					LabelEmpty_Name;
		public NumberEditor					EditEmpty_Name_1;
		/// <summary>
		/// Both cursor-park controls sit off-screen at -500,-500 and serve as tab stops marking the
		/// start (TabIndex 0) and end (TabIndex 3) of a record.
		/// </summary>
		public CursorParkControl			recordInitControl;
		public CursorParkControl			recordFinalizeControl;


		/// <summary>
		/// Leaves parent unset, so RowInitialize and RowLoadData, which read parent, need it
		/// assigned before Run.
		/// </summary>
		public Spr_Kastra()
		{
			InitializeComponent();
			RegisterFields();
		}
		
		public Spr_Kastra(Usun parentControl)
		{
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
		}
		
		private void RegisterUpdateHandlers()
		{
			tableAMNKaSTra.eventUpdate_SyGoWy += BindControls;
		}
		
		private void UnregisterUpdateHandlers()
		{
			tableAMNKaSTra.eventUpdate_SyGoWy -= BindControls;
		}
		
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableAMNKaSTra.RegisterSyGoWy(reflect);
		}
		
		private void ResetDirty()
		{
			tableAMNKaSTra.ResetDirty();
		}
		
		/// <summary>
		/// Provider is an alias for this class, so this is a plain factory around the parent-taking
		/// constructor.
		/// </summary>
		public static Provider Provide(Usun parentControl)
		{
			return new Provider(parentControl);
		}
		
		public virtual void TaskFinalize()
		{
			// The guard makes a second call do nothing once the task is inactive.
			if (!executionControl.IsActive) return;
			
			executionControl.IsActive = false;
		}
		
		public virtual void RowInitialize()
		{
			// Clears the flag that RowFinalize sets, so the new row can be finalized once.
			executionControl.FinalizeRecord				= false;
			
			recordInitControl.Visible					= false;
			// A match flags the parent; RowLoadData then refuses further rows, which ends the loop
			// in InitializeForm.
			if (Strings.StrEquals(tableAMNKaSTra.SyGoWy, parent.parent.tableAMSSGW.SyGoWy))
			parent.v_kastra								= true;
			ProcessKeys(true);
		}
		
		public virtual void RowContent()
		{
			ProcessKeys(true);
		}
		
		public virtual void RowFinalize()
		{
			// Ensures a record is finalized only once, even though both InitializeForm and
			// Terminate call this.
			if (executionControl.FinalizeRecord) return;
			executionControl.FinalizeRecord				= true;
			
			ProcessKeys(true);
		}
		
		private void InitDatabase()
		{
			tableAMNKaSTra.SetFields(@"SyGoWy,Rok,Miesiac,KRST,NrInw");
			tableAMNKaSTra.CreateTable();
			tableAMNKaSTra.SetWhereFilter(@"");
			// A custom sort takes priority; otherwise the rows are ordered by the table's first
			// key.
			tableAMNKaSTra.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMNKaSTra.GetKey(1, true));
			
			DataSourcetableAMNKaSTra					= tableAMNKaSTra.GetSource();
			if (DataSourcetableAMNKaSTra != null) DataSourcetableAMNKaSTra.InitSource();
		}
		
		public virtual void Run()
		{
			// Terminate and InitializeForm are hooked in here, so the dialog shown below drives
			// the row loop through FormInitMethod.
			executionControl							= new ExecutionControl('M', true, false, true, false);
			executionControl.Flow						= PerformGUI;
			executionControl.FormInitMethod				= InitializeForm;
			executionControl.TerminateMethod			= Terminate;
			
			// Handlers must be registered before the dialog opens, because DataInitialize expects
			// them to be present and removes and restores them around each read.
			RegisterUpdateHandlers();
			executionControl.ShowDialog(this);
		}
		
		public virtual void Terminate()
		{
			// Re-entry guard: OnClosed calls Terminate, and Terminate may close the form, so a
			// second entry returns at once.
			if (executionControl.IsTerminating) return;
			executionControl.IsTerminating				= true;
			
			RowFinalize();
			TaskFinalize();
			executionControl.IsActive					= false;
			UnregisterUpdateHandlers();
			CloseForm();
			
			DataSourcetableAMNKaSTra					= null;
			
			tableAMNKaSTra.ResetIdentity();
		}
		
		protected override void OnClosed(EventArgs e)
		{
			// Set before Terminate so that CloseForm does not call Close again while the form is
			// already closing.
			executionControl.IsOnClosed					= true;
			Terminate();
			
			Runtime.FocusParent(this);
			
			base.OnClosed(e);
		}
		
		public virtual void CloseForm()
		{
			if (Visible && !executionControl.IsOnClosed) Close();
		}
		
		private void Spr_Kastra_Click(object sender, EventArgs e)
		{
			if (executionControl.IsActive) executionControl.FocusCurrent();
		}
		
		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys stay disabled while the row loads; every return path below turns them back on.
			executionControl.DisableKeys				= true;

			bool ll_1 = parent.v_kastra||parent.v_dok_;
			// Once a row has been loaded (CurrentDataRow is not -1) and either parent flag is set,
			// no more rows are read, so the caller's loop stops.
			if(executionControl.CurrentDataRow!=-1)
			if(ll_1)
				{
					executionControl.DisableKeys		= false;
					return false;
				}
			
			// Binding is off during the read so that changes to the table's fields do not refresh
			// the display halfway through.
			executionControl.BindControls				= false;
			
			bool result					= DataInitialize(RowNumber);
			// Recorded even when the read fails, so PerformGUI's next attempt moves on from this
			// number.
			executionControl.CurrentDataRow				= RowNumber;
			executionControl.BindControls				= true;
			
			if (result)
			{
				BindControls();
				ResetDirty();
				executionControl.DisableKeys			= false;
				BindControls();
				return true;
			}
			
			ResetDirty();
			executionControl.DisableKeys				= false;
			return false;
		}
		
		private bool DataInitialize(int RowNumber)
		{
			// Removes the update handler while the row is copied into the table; every exit path
			// below registers it again.
			UnregisterUpdateHandlers();
			if (!executionControl.IsCreateMode)
			{
				tableAMNKaSTra.ResetIdentity();
				
				if (DataSourcetableAMNKaSTra == null)
				{
					RegisterUpdateHandlers();
					return false;
				}
				if (!DataSourcetableAMNKaSTra.HasRow(RowNumber))
				{
					RegisterUpdateHandlers();
					return false;
				}
				
				DataRowView drv								= DataSourcetableAMNKaSTra.ReadRow(RowNumber);
				tableAMNKaSTra.ReadIdentity(drv);
				tableAMNKaSTra.ReadSyGoWy(drv);
			}
			else
			{
				tableAMNKaSTra.ResetIdentity();
				tableAMNKaSTra.SyGoWy					= @"";
			}
			RegisterUpdateHandlers();
			
			return true;
		}
		
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try
			{
				// When keys cannot be accepted, the whole buffer is discarded instead of left for
				// later.
				if (!executionControl.CanAcceptKeys(this, recordInitControl))
				{
					Keyboard.KeyClear();
					return false;
				}
				
				executionControl.DisableKeys			= true;
				
				string local_key						= Keyboard.PeekKeyBuffer();
				// An empty buffer ends the recursion at the bottom of this method; the finally
				// block still re-enables keys.
				if (String.IsNullOrEmpty(local_key)) return false;
				local_key								= Keyboard.PoolKeyBuffer();
				
				// A key handled by the main program is set to null, so none of the checks below
				// act on it.
				if (Main_Program.Main_Program.This.ProcessKeys(local_key, this)) local_key = null;
				
				if (Keyboard.IsEventKey(local_key, EventDefs.EventClose))
				{
					Terminate();
					local_key							= null;
				}
				
				if (Keyboard.IsEventKey(local_key, EventDefs.EventCancel))
				{
					// Cancel and refresh both rebuild the source and restart from row 0; with no
					// first row the dialog terminates.
					InitDatabase();
					if (RowLoadData(0)) BindControls(); else Terminate();
					local_key							= null;
				}
				
				if (Keyboard.IsEventKey(local_key, EventDefs.EventExit))
				{
					Terminate();
					local_key							= null;
				}
				
				if (Keyboard.IsEventKey(local_key, EventDefs.EventViewRefresh))
				{
					InitDatabase();
					if (RowLoadData(0)) BindControls(); else Terminate();
					local_key							= null;
				}
				
				if (Keyboard.IsEventKey(local_key, EventDefs.EventPreviousField))
				{
					if (!Keyboard.AcceptsKey(local_key, ActiveControl)) Keyboard.SendShiftTabKey();
					local_key							= null;
				}
				
				if (Keyboard.IsEventKey(local_key, EventDefs.EventNextField))
				{
					if (!Keyboard.AcceptsKey(local_key, ActiveControl))
						if (SelectNextControl(ActiveControl, true, true, true, true) && !sendKeyBack) return true;
					local_key							= null;
				}
				
				local_key								= GlobalEventHandler.HandleGlobalEvents(local_key);
				// An unhandled key goes back to the control only when sendKeyBack is set, which
				// the row methods pass as true.
				if (sendKeyBack && local_key != null) Keyboard.SendKeys(local_key);
			}
			finally
			{
				executionControl.DisableKeys			= false;
			}
			
			// Recursion drains the buffer one key at a time until it is empty or keys are refused.
			// With keys A and B buffered, A is handled, the call recurses, B is handled, and the
			// third call returns on the empty buffer.
			ProcessKeys(sendKeyBack);
			return false;
		}
		
		private void InitializeForm()
		{
			FormStack.Stack.Add(executionControl);
			
			InitDatabase();
			
			// Rows are read from 0 upward until RowLoadData returns false, either because no row
			// exists or because a parent flag stopped the search.
			int _rowIndex								= 0;
			while (RowLoadData(_rowIndex))
			{
				RowInitialize();
				RowContent();
				RowFinalize();
				
				if (executionControl.IsCreateMode) tableAMNKaSTra.Insert();
				if (executionControl.IsUpdateMode) tableAMNKaSTra.Update();
				if (executionControl.IsDeleteMode) tableAMNKaSTra.Delete();
				
				// Lets pending application events run between rows, so the counters can refresh
				// during a long loop.
				executionControl.ApplicationEvents();
				++_rowIndex;
			}
			
			Terminate();
			FormStack.Stack.Remove(executionControl);
			
			executionControl.IsActive					= false;
			if (Visible) Close();
		}
		
		private void Spr_Kastra_Shown(object sender, EventArgs e)
		{
		}
		
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			// Tabbing onto the end-of-record control starts the next row: focus returns to the
			// start control and the next row number is loaded. If that row cannot be loaded, the
			// dialog terminates.
			if (tabIndex == this.recordFinalizeControl.TabIndex) {
			recordInitControl.Visible					= true;
			executionControl.CurrentControl				= recordInitControl;
			SelectNextControl(this, true, true, true, true);
			
			if (!RowLoadData(executionControl.CurrentDataRow + 1)) Terminate();
			}
			
			return true;
		}
		
		private void Spr_Kastra_KeyDown(object sender, KeyEventArgs e)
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
			// Skips the refresh before Run has created executionControl and while RowLoadData has
			// binding switched off.
			if (executionControl == null || !executionControl.BindControls) return;
			
			// The first editor shows the iteration count and the second shows
			// Databases.TableRows(162, ""). Both editors are read-only and limited to 0 through
			// 99999999.
			decimal					iterator					= (decimal)Runtime.IterCount(this, 0);
			EditEmpty_Name.SetValueIfDifferent(iterator);			
			decimal					databaseRows				= (decimal)Databases.TableRows(162, @"");
			EditEmpty_Name_1.SetValueIfDifferent(databaseRows);
			Runtime.UpdateActiveControl(this);
		}
		
		private void EditEmpty_Name_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl						= (Control)sender;
			if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage(@"");
		}
		
		private void EditEmpty_Name_Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl					= EditEmpty_Name;
			executionControl.CurrentControl						= ActiveControl;
			
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		
		private void EditEmpty_Name_1_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl						= (Control)sender;
			if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage(@"");
		}
		
		private void EditEmpty_Name_1_Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl					= EditEmpty_Name_1;
			executionControl.CurrentControl						= ActiveControl;
			
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		
		private void recordInitControl_Validated(object sender, EventArgs e)
		{
			// Runs the flow only when focus leaves this control for the first time, so repeated
			// validations of it do not repeat the flow.
			if (executionControl.PreviousControl != sender)
			{
				executionControl.PreviousControl				= (Control)sender;
				executionControl.CurrentControl					= ActiveControl;
				
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}
		
		private void recordFinalizeControl_Enter(object sender, EventArgs e)
		{

		}
		
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Keys marked to be ignored bypass the buffer and go straight to normal Windows Forms
			// handling.
			if (Keyboard.IgnoreNextKey(keyData)) return base.ProcessCmdKey(ref msg, keyData);

			Keyboard.KeyPress(keyData);
			if (ProcessKeys(false)) return true;
			
			return base.ProcessCmdKey(ref msg, keyData);
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) components.Dispose();
			
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.EditEmpty_Name = new KMPRuntime.UI.NumberEditor();
			this.LabelEmpty_Name = new KMPRuntime.UI.WideLabel();
			this.EditEmpty_Name_1 = new KMPRuntime.UI.NumberEditor();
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
			this.EditEmpty_Name.ForeColor = System.Drawing.Color.FromArgb(0, 0, 255);
			this.EditEmpty_Name.Location = new System.Drawing.Point(5, 0);
			this.EditEmpty_Name.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
			this.EditEmpty_Name.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.EditEmpty_Name.Name = "EditEmpty_Name";
			this.EditEmpty_Name.ReadOnly = true;
			this.EditEmpty_Name.Size = new System.Drawing.Size(40, 13);
			this.EditEmpty_Name.TabStop = false;
			this.EditEmpty_Name.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditEmpty_Name.Enter += new System.EventHandler(this.EditEmpty_Name_Enter);
			this.EditEmpty_Name.Validated += new System.EventHandler(this.EditEmpty_Name_Validated);
			// 
			// LabelEmpty_Name
			// 
			this.LabelEmpty_Name.AllowBreak = true;
			this.LabelEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelEmpty_Name.ForeColor = System.Drawing.Color.FromArgb(0, 0, 255);
			this.LabelEmpty_Name.Location = new System.Drawing.Point(45, 0);
			this.LabelEmpty_Name.Name = "LabelEmpty_Name";
			this.LabelEmpty_Name.Size = new System.Drawing.Size(5, 13);
			this.LabelEmpty_Name.TabIndex = 0;
			this.LabelEmpty_Name.TabStop = false;
			this.LabelEmpty_Name.Text = "/";
			// 
			// EditEmpty_Name_1
			// 
			this.EditEmpty_Name_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditEmpty_Name_1.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.EditEmpty_Name_1.Enabled = false;
			this.EditEmpty_Name_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EditEmpty_Name_1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 255);
			this.EditEmpty_Name_1.Location = new System.Drawing.Point(50, 0);
			this.EditEmpty_Name_1.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
			this.EditEmpty_Name_1.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.EditEmpty_Name_1.Name = "EditEmpty_Name_1";
			this.EditEmpty_Name_1.ReadOnly = true;
			this.EditEmpty_Name_1.Size = new System.Drawing.Size(40, 13);
			this.EditEmpty_Name_1.TabStop = false;
			this.EditEmpty_Name_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditEmpty_Name_1.Enter += new System.EventHandler(this.EditEmpty_Name_1_Enter);
			this.EditEmpty_Name_1.Validated += new System.EventHandler(this.EditEmpty_Name_1_Validated);
			// 
			// recordFinalizeControl
			// 
			this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			this.recordFinalizeControl.TabIndex = 3;
			this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
			// 
			// recordInitControl
			// 
			this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			// 
			// Spr_Kastra
			// 
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size(95, 13);
			this.Controls.Add(this.EditEmpty_Name_1);
			this.Controls.Add(this.LabelEmpty_Name);
			this.Controls.Add(this.EditEmpty_Name);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(285, 299);
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(95, 13);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "Spr_Kastra";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Spr.Kastra";
			this.Click += new System.EventHandler(this.Spr_Kastra_Click);
			this.Shown += new System.EventHandler(this.Spr_Kastra_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
