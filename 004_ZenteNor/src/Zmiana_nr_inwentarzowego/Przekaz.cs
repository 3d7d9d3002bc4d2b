using System;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;

namespace ZenteNor.Zmiana_nr_inwentarzowego
{
	public partial class Przekaz : System.Windows.Forms.Form
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;

		public KMPRuntime.Database.DataEngine DataSourcetablePrzekazywanie;

		private System.ComponentModel.IContainer components;
		public KMPRuntime.UI.NumberEditor EditEmpty_Name;
		public KMPRuntime.UI.CursorParkControl recordInitControl;
		public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
	
		/// <summary> Function RegisterUpdateHandlers.
		///
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			// A change to any of these fields rebinds the displayed counter. DataInitialize
			// detaches these handlers while it loads a row.
			tablePrzekazywanie.RokS.eventUpdate_Rok += BindControls;
			tablePrzekazywanie.KRST.eventUpdate_KRST += BindControls;
			tablePrzekazywanie.NrInw.eventUpdate_S_Indeks += BindControls;
		}

		/// <summary> Function UnregisterUpdateHandlers.
		///
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			tablePrzekazywanie.RokS.eventUpdate_Rok -= BindControls;
			tablePrzekazywanie.KRST.eventUpdate_KRST -= BindControls;
			tablePrzekazywanie.NrInw.eventUpdate_S_Indeks -= BindControls;
		}

		/// <summary> Function RegisterFields.
		///
		/// </summary>
		private void RegisterFields()
		{
			// Create reflection stack for fields of class Przekaz
			reflect = new FieldStack(this, false);

			tablePrzekazywanie.RegisterRokS(reflect);
			tablePrzekazywanie.RegisterKRST(reflect);
			tablePrzekazywanie.RegisterNrInw(reflect);
		}

		/// <summary> Function ResetDirty.
		/// Clears modified flags of all fields used in the program.
		/// </summary>
		private void ResetDirty()
		{
			tablePrzekazywanie.ResetDirty();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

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
			int[] pt0 = {
			1410065407,
			2,
			0,
			0};
			this.EditEmpty_Name.Maximum = new decimal(pt0);
			int[] pt1 = {
			0,
			0,
			0,
			0};
			this.EditEmpty_Name.Minimum = new decimal(pt1);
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
			// Przekaz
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
			this.Name = "Przekaz";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Przekaz";
			this.Click += new System.EventHandler(this.Przekaz_Click);
			this.Shown += new System.EventHandler(this.Przekaz_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		public Przekaz()
		{
			InitializeComponent();
			RegisterFields();
		}

		public Przekaz(ZenteNor.Zmiana_nr_inwentarzowego.Zmiana_nr_inwentarzowego parentControl)
		{
			InitializeComponent();
			// store parent
			this.parent = parentControl;

			RegisterFields();
		}

		public static Przekaz Provide(ZenteNor.Zmiana_nr_inwentarzowego.Zmiana_nr_inwentarzowego parentControl)
		{
			Przekaz tmp = new Przekaz(parentControl);
			return tmp;
		}

		// Task finalization event
		public virtual void TaskFinalize()
		{
			// Only the first call has an effect. Later calls return here.
			if (!executionControl.IsActive)
				return;
			executionControl.IsActive = false;
		}
	
		
		/// <summary> Procedure RowInitialize.
		/// Procedure sets up variables necessary for row handling.
		/// </summary>
		public virtual void RowInitialize()
		{
			// preset
			recordInitControl.Visible = false;

			// set up variables
			executionControl.FinalizeRecord = false;

			// process events
			ProcessKeys(true);
		}

		/// <summary> Procedure RowContent.
		/// Procedure handles the row contents.
		/// </summary>
		public virtual void RowContent()
		{
			// process events
			ProcessKeys(true);
		}

		/// <summary> Procedure RowFinalize.
		/// Procedure closes the form activities.
		/// </summary>
		public virtual void RowFinalize()
		{
			if (executionControl.FinalizeRecord)
				return;
			// RowInitialize clears this flag, so the new values are written once per row. After
			// the last row, the call from Terminate returns here because the flag is still set.
			executionControl.FinalizeRecord = true;

			// Assign output fields
			tablePrzekazywanie.KRST.KRST = this.parent.v_NA_KRST;
			// Rows are selected by the parent's v_Z_ values and receive its v_NA_ values here. A
			// written row therefore carries the new category and number, not the old ones.
			tablePrzekazywanie.NrInw.S_Indeks = this.parent.v_NA_NrInv;
						
			// update controls
			ProcessKeys(true);
		}

		/* Handle operations for the database */
		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();

			/* INIT SQL SOURCE */

            tablePrzekazywanie.SetFields("RokS,KRST,NrInw,GrNum,NrDok");
			tablePrzekazywanie.CreateTable();
           
            // When NrInwMinOption equals 1, the number test is skipped and every record of the
            // year and category matches. Otherwise only the old number matches.
            tablePrzekazywanie.SetWhereFilter("(RokS = @RokSMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
			// The default order is key 1, unless the execution context carries a custom sort.
			tablePrzekazywanie.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tablePrzekazywanie.GetKey(1, true));
			DataSourcetablePrzekazywanie = tablePrzekazywanie.GetSource();
			// With no source, DataInitialize returns false for row 0, so the form terminates
			// without processing any row.
			if (DataSourcetablePrzekazywanie != null)
			{
				// input query/option parameters				
				DataSourcetablePrzekazywanie.AddQuery("RokSMin", tablePrzekazywanie.PrepareRokS(this.parent.vRok));
				DataSourcetablePrzekazywanie.AddQuery("RokSMax", tablePrzekazywanie.PrepareRokS(this.parent.vRok));

				DataSourcetablePrzekazywanie.AddQuery("KRSTMin", tablePrzekazywanie.PrepareKRST(this.parent.v_Z_KRST));
				DataSourcetablePrzekazywanie.AddQuery("KRSTMax", tablePrzekazywanie.PrepareKRST(this.parent.v_Z_KRST));

				DataSourcetablePrzekazywanie.AddOption("NrInwMin", tablePrzekazywanie.PrepareNrInw(this.parent.v_Z_NrInv));
				DataSourcetablePrzekazywanie.AddOption("NrInwMax", tablePrzekazywanie.PrepareNrInw(this.parent.v_Z_NrInv));
				
				DataSourcetablePrzekazywanie.InitSource();
			}
		}

		/// <summary> Function Run.
		///
		/// </summary>
		public virtual void Run()
		{
			/* Execution context */
			executionControl = new ExecutionControl('M', true, true, true, true);
			executionControl.Flow = new GUIFlowControl(this.PerformGUI);
			executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(this.InitializeForm);
			executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(this.Terminate);

			/* Register event update handlers */
			RegisterUpdateHandlers();

			/* Start form */
			executionControl.ShowDialog(this);
		}

		/// <summary> Function Terminate.
		///
		/// </summary>
		public virtual void Terminate()
		{
			// make sure we terminate only once.
			if (executionControl.IsTerminating)
				return;
			// OnClosed calls Terminate, and Terminate can close the form. This flag stops the
			// second pass.
			executionControl.IsTerminating = true;
						
			// perform last stage before finalization
			RowFinalize();

			// close record
			TaskFinalize();

			// disable events
			executionControl.IsActive = false;
				
			// unregister event update handlers
			UnregisterUpdateHandlers();

			// close form
			CloseForm();

			// destroy the data source
            DataSourcetablePrzekazywanie = null;
           
			// reset identity
			tablePrzekazywanie.ResetIdentity();

		}

		// Form close event
		protected override void OnClosed(EventArgs e)
		{
			// Set status
			executionControl.IsOnClosed = true;
			
			// Force program termination
			Terminate();

			// Focus parent form
			Runtime.FocusParent(this);

			base.OnClosed(e);
		}

		/// <summary> Procedure CloseForm.
		///
		/// </summary>
		public virtual void CloseForm()
		{
			// Inside OnClosed the form is already closing, so Close is not called again.
			if (Visible && !executionControl.IsOnClosed)
				Close();
		}

		private void Przekaz_Click(object sender, System.EventArgs e)
		{
			if (executionControl.IsActive)
				executionControl.FocusCurrent();
		}

		/*- Processes data from the row number specified as the parameter */
		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys stay disabled while the row loads. Both branches below turn them back on.
			executionControl.DisableKeys = true;
			executionControl.BindControls = false;

			// Load variables
			bool mayBeContinued = DataInitialize(RowNumber);
			// This is set even when loading fails. PerformGUI counts the next row from this value.
			executionControl.CurrentDataRow = RowNumber;

			// Evaluate conditions			
			bool recordCheckStatus = false;
			
			// Terminating condition
			executionControl.BindControls = true;
			if (mayBeContinued && recordCheckStatus == false)
			{
				//*- Bind all controls 
				BindControls();
				// Clearing the dirty flags after the read makes the loaded values count as
				// unmodified. The second BindControls runs with keys enabled.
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

		/*- Initializes data used by the form */
		private bool DataInitialize(int RowNumber)
		{
			// unregister event update handlers
			UnregisterUpdateHandlers();

			// Outside create mode a row is read from the source. In create mode the fields get
			// empty presets and no source is consulted.
			if (!executionControl.IsCreateMode)
			{
				// destroy identity
				tablePrzekazywanie.ResetIdentity();

				// check if source exists
				if (DataSourcetablePrzekazywanie == null)
				{
					// reregister event update handlers
					RegisterUpdateHandlers();
					// The handlers are reattached on every exit path, so the counter keeps
					// following field changes.
					return false;
				}
				// check if this row exists
				if (!DataSourcetablePrzekazywanie.HasRow(RowNumber))
				{
					// reregister event update handlers
					RegisterUpdateHandlers();
					return false;
				}
			
				// assoc read row on datasource with entity
				System.Data.DataRowView drv = DataSourcetablePrzekazywanie.ReadRow(RowNumber);
            
				// assoc read identity from fields
				tablePrzekazywanie.ReadIdentity(drv);

				// assoc read out specific fields
	            tablePrzekazywanie.ReadRokS(drv);
	            tablePrzekazywanie.ReadKRST(drv);
	            tablePrzekazywanie.ReadNrInw(drv);
			}
			else
			{
				// destroy identity
				tablePrzekazywanie.ResetIdentity();

				// presets
	            tablePrzekazywanie.RokS.Rok = 0;
	            tablePrzekazywanie.KRST.KRST = 0;
	            tablePrzekazywanie.NrInw.S_Indeks = "";
			}
			
			// reregister event update handlers
			RegisterUpdateHandlers();
			return true;
		}

		/*- Processes user events */
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try
			{
				if (!executionControl.CanAcceptKeys(this, recordInitControl))
				{
					// Forbidden input mode. Clear keyboard.
					Keyboard.KeyClear();
					return false;
				}
			
				executionControl.DisableKeys = true;				
				// Peeking first leaves the buffer intact. An empty buffer is the normal end of the
				// self-call made after the finally block.
				string KeyVal = Keyboard.PeekKeyBuffer();
				if (string.IsNullOrEmpty(KeyVal))
				{
					return false;
				}

				// Pick one event from the event buffer
				KeyVal = Keyboard.PoolKeyBuffer();
				// Handle keyboard events
				
				// Check if the event is processed by the parent program
				if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(KeyVal, this))
				{
					// A null KeyVal marks the event as consumed, so it is not resent at the end.
					KeyVal = null;
				}
				
				// Record closure
				if (Keyboard.IsEventKey(KeyVal, EventDefs.EventClose))
				// Record closure event
				{
					// invalidate event key
					Terminate();
					KeyVal = null;
				}
			
				// Task cancellation - re-load record
				if (Keyboard.IsEventKey(KeyVal, EventDefs.EventCancel))
				// Record reload event
				{
					// invalidate event key
					InitDatabase();
					// Cancel and refresh both rebuild the query and restart at row 0. If no row is
					// found, the form terminates.
					if (RowLoadData(0))
					{
						// rebind controls
						BindControls();
					}
					else
					{
						Terminate();
					}
					KeyVal = null;				
				}
				
				// Form close event
				if (Keyboard.IsEventKey(KeyVal, EventDefs.EventExit))
				{
					Terminate();
					KeyVal = null;
				}

				// Record reload event
				if (Keyboard.IsEventKey(KeyVal, EventDefs.EventViewRefresh))
				// Record reload event
				{
					InitDatabase();
					if (RowLoadData(0))
					{
						// rebind controls
						BindControls();
					}
					else
					{
						// close the form
						Terminate();
					}
					// invalidate event key
					KeyVal = null;
				}

				// Tab Key

				if (Keyboard.IsEventKey(KeyVal, EventDefs.EventPreviousField))
				{
					// Shift+Tab is sent only when the active control does not take the key itself.
					if (!Keyboard.AcceptsKey(KeyVal, this.ActiveControl))
					{
						// perform standard previous field 
						Keyboard.SendShiftTabKey();
					}
					// invalidate event key if found
					KeyVal = null;
				}

				if (Keyboard.IsEventKey(KeyVal, EventDefs.EventNextField))
				{
					// This returns true only when sendKeyBack is false, as in the ProcessCmdKey
					// call, which tells Windows Forms the key is handled. This return also skips
					// the recursive call.
					if (!Keyboard.AcceptsKey(KeyVal, this.ActiveControl) &&
						this.SelectNextControl(this.ActiveControl, true, true, true, true) &&
						!sendKeyBack)
					{
						return true;
					}
					// invalidate event key if found
					KeyVal = null;
				}

				// Check graph node: Processing
				KeyVal = GlobalEventHandler.HandleGlobalEvents(KeyVal);

				/*- Request the parent to process event. KeyVal will be rethrown */
				if (sendKeyBack && KeyVal != null) 
				{
					// KeyVal is non-null here only if no handler above consumed it.
					Keyboard.SendKeys(KeyVal);
				}
			}
			finally
			{
				// This also runs on the early returns, so this method never leaves keys disabled.
				executionControl.DisableKeys = false;
			}
			
			// iterate recursively
			ProcessKeys(sendKeyBack);

			return false;
		}

		/// <summary> Function InitializeForm.
		///
		/// </summary>
		private void InitializeForm()
		{
			// The context stays on the form stack for the whole row loop. It is removed after
			// Terminate.
			FormStack.Stack.Add(executionControl);
		
			// init number of lines, parameters, etc.
			InitDatabase();
			// load data
			for (int index = 0; RowLoadData(index); index++)
			{
				/*- Initialize data */
				RowInitialize();

				/*- Perform row handling */
				RowContent();

				/*- Finalize data */
				// check execution condition
				RowFinalize();

				// Update the database
				if(executionControl.IsCreateMode)
				{
					tablePrzekazywanie.Insert();
				}
				// The modes are tested independently, after RowFinalize has copied the new values
				// into the entity. Each row is stored before the next one is read.
				if(executionControl.IsUpdateMode)
				{
					tablePrzekazywanie.Update();
				}
				if(executionControl.IsDeleteMode)
				{
					tablePrzekazywanie.Delete();
				}

				/*- Perform external actions */
				executionControl.ApplicationEvents();
			}
			// When rows were processed, the RowFinalize call inside Terminate returns early,
			// because the last row already set FinalizeRecord.
			Terminate();			
			
			FormStack.Stack.Remove(executionControl);
			executionControl.IsActive = false;
			
			/*- Terminate form */
			if(this.Visible)
				Close();
		}

		private void Przekaz_Shown(object sender, System.EventArgs e)
		{
			
		}

		/*- GUI execution graph */
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			// Reaching the hidden finalize control (tab index 5) ends the row: focus returns to
			// the init control and the next row loads. Past the last row the form terminates.
			if (tabIndex == recordFinalizeControl.TabIndex)
			{
				// reset controls
				recordInitControl.Visible = true;
				executionControl.CurrentControl = recordInitControl;
				SelectNextControl(this, true, true, true, true);

				// proceed to the next row
				if (!RowLoadData(executionControl.CurrentDataRow + 1))
				{
					Terminate();
			   }
			}
			return true;
		}
	
		// Form keydown event
		private void Przekaz_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}

		/// <summary> Procedure BindControls.
		///
		/// </summary>
		public virtual void BindControls(object sender, System.EventArgs e)
		{
			BindControls();
		}

		/// <summary> Procedure BindControls.
		///
		/// </summary>
		private void BindControls()
		{
			// This is skipped before Run creates the context and while RowLoadData reads a row.
			if (executionControl == null || !executionControl.BindControls) return;
			
			this.ControlBox = false;
			// Bind controls
			decimal EmptyNameTmp;
			EmptyNameTmp = Runtime.IterCount(this, 0);
			this.EditEmpty_Name.SetValueIfDifferent(EmptyNameTmp);

			// focus control
			Runtime.UpdateActiveControl(this);
			
		}

		// Control get input focus handler
		private void EditEmpty_Name_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			
			/* Clear statusbar description */
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		// EditEmpty_Name event
		private void EditEmpty_Name_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = EditEmpty_Name;
			executionControl.CurrentControl = ActiveControl;

			/* Perform GUI graph */
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
			
		// recordInitControl - on Validated event
		private void recordInitControl_Validated(object sender, System.EventArgs e)
		{
			// Validating the same control again does not rerun the flow.
			if (executionControl.PreviousControl != sender)
			{
				executionControl.PreviousControl = (Control)sender;
				executionControl.CurrentControl = ActiveControl;

				/* Perform GUI graph */
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}

		// recordFinalizeControl - on Enter event
		private void recordFinalizeControl_Enter(object sender, System.EventArgs e)
		{
		}



		/*- Processes keyboard functions */
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Keys marked to be ignored go straight to standard handling without entering the
			// event buffer.
			if (Keyboard.IgnoreNextKey(keyData))
				return base.ProcessCmdKey(ref msg, keyData);

			// Identify the keyboard
			Keyboard.KeyPress(keyData);

			// Escape non-KMP event keys
			if (ProcessKeys(false))
				return true;

			// Process remaining events		
			return base.ProcessCmdKey(ref msg, keyData);
		}
	}
}
