using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using KMPRuntime.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RalsaDex;
using ZenteNor.Main_Program;
namespace ZenteNor.iExport_80_136
{
	/// <summary>
	/// Export
	/// </summary>
	public class Export_WykazUb : Form
	{
		/// <summary>
		/// Null until Run creates it; BindControls checks for null because handlers can fire before
		/// that.
		/// </summary>
		public ExecutionControl executionControl;
		public FieldStack reflect;
		// Output engine for Export
		public TextOutputEngine IOExport_WykazUb;
		[ParentProgram(false, true)]
		public ZenteNor.iExport_80_136.iExport_80_136 parent;
		public DataEngine DataSourcetableWykazUb; //data source for tableWykazUb file
		private Report_Export_WykazUb_Export_WykazUb textDataExport_WykazUb_Export_WykazUb;
		private IContainer components;
		// Empty field for counting iterations of for statement
		public NumberEditor EditEmpty_Name;
		// Label for refresh paint the record number changed
		public WideLabel LabelRekord;
		public CursorParkControl recordInitControl;
		public CursorParkControl recordFinalizeControl;
		// Table for WykazUb
		public TableWykazUb tableWykazUb = new TableWykazUb();

		///
		/// Initialize Export
		///
		public Export_WykazUb()
		{
			InitializeComponent();

			// Register handlers fields
            RegisterFields();
		}

		public Export_WykazUb(ZenteNor.iExport_80_136.iExport_80_136 parentControl)
		{
			InitializeComponent();

			// Run reads parent.P_Sciezka, so the parameterless constructor leaves the form unable
			// to run.
			parent = parentControl;

			// Register handlers fields
            RegisterFields();
		}

		//
		// Register fields update handlers
		//
		private void RegisterUpdateHandlers()
		{
			// Each += adds another delegate, so every call here must be balanced by
			// UnregisterUpdateHandlers or BindControls would run several times per change.
			tableWykazUb.Rok.eventUpdate_Rok += BindControls;
			tableWykazUb.KRST.eventUpdate_KRST += BindControls;
			tableWykazUb.NrInw.eventUpdate_S_Indeks += BindControls;
			tableWykazUb.SyZak.eventUpdate_SY_zakladu_Z += BindControls;
			tableWykazUb.SyStan.eventUpdate_Konto_anal_ += BindControls;
			tableWykazUb.SyMod.eventUpdate_Konto_anal_ += BindControls;
			tableWykazUb.eventUpdate_SatusUb += BindControls;
			tableWykazUb.eventUpdate_Log1 += BindControls;
			tableWykazUb.eventUpdate_Log2 += BindControls;
			tableWykazUb.eventUpdate_Log3 += BindControls;
			tableWykazUb.eventUpdate_Str1 += BindControls;
			tableWykazUb.eventUpdate_Str2 += BindControls;
			tableWykazUb.Opis1.eventUpdate_S_Opis += BindControls;
		}

		//
		// Unregister fields update handlers
		//
		private void UnregisterUpdateHandlers()
		{
			tableWykazUb.Rok.eventUpdate_Rok -= BindControls;
			tableWykazUb.KRST.eventUpdate_KRST -= BindControls;
			tableWykazUb.NrInw.eventUpdate_S_Indeks -= BindControls;
			tableWykazUb.SyZak.eventUpdate_SY_zakladu_Z -= BindControls;
			tableWykazUb.SyStan.eventUpdate_Konto_anal_ -= BindControls;
			tableWykazUb.SyMod.eventUpdate_Konto_anal_ -= BindControls;
			tableWykazUb.eventUpdate_SatusUb -= BindControls;
			tableWykazUb.eventUpdate_Log1 -= BindControls;
			tableWykazUb.eventUpdate_Log2 -= BindControls;
			tableWykazUb.eventUpdate_Log3 -= BindControls;
			tableWykazUb.eventUpdate_Str1 -= BindControls;
			tableWykazUb.eventUpdate_Str2 -= BindControls;
			tableWykazUb.Opis1.eventUpdate_S_Opis -= BindControls;
		}

		//
		// Register fields
		//
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableWykazUb.RegisterRok(reflect);
			tableWykazUb.RegisterKRST(reflect);
			tableWykazUb.RegisterNrInw(reflect);
			tableWykazUb.RegisterSyZak(reflect);
			tableWykazUb.RegisterSyStan(reflect);
			tableWykazUb.RegisterSyMod(reflect);
			tableWykazUb.RegisterSatusUb(reflect);
			tableWykazUb.RegisterLog1(reflect);
			tableWykazUb.RegisterLog2(reflect);
			tableWykazUb.RegisterLog3(reflect);
			tableWykazUb.RegisterStr1(reflect);
			tableWykazUb.RegisterStr2(reflect);
			tableWykazUb.RegisterOpis1(reflect);
		}

		// Reset fields changed
		private void ResetDirty()
		{
			tableWykazUb.ResetDirty();
		}

		// Create a new instance of this
		public static Export_WykazUb Provide(ZenteNor.iExport_80_136.iExport_80_136 parentControl)
		{
			return new Export_WykazUb(parentControl);
		}

		// Terminate task
		public virtual void TaskFinalize()
		{
			//* $begin(TaskFinalize) DO NOT CHANGE THIS LINE

			if (!executionControl.IsActive)
			{
				return;
			}
			// Clearing IsActive makes a second TaskFinalize call return at once.
			executionControl.IsActive = false;

			//* $end(TaskFinalize) DO NOT CHANGE THIS LINE
		}

		// Initialize row
		public virtual void RowInitialize()
		{
			//* $begin(RowInitialize) DO NOT CHANGE THIS LINE
			recordInitControl.Visible = false;
			// A new row starts unfinalized so RowFinalize will append it.
			executionControl.FinalizeRecord = false;
			ProcessKeys(true);

			//* $end(RowInitialize) DO NOT CHANGE THIS LINE
		}

		// Process records
		public virtual void RowContent()
		{
			//* $begin(RowContent) DO NOT CHANGE THIS LINE
			ProcessKeys(true);

			//* $end(RowContent) DO NOT CHANGE THIS LINE
		}

		// Finalize pass
		public virtual void RowFinalize()
		{
			//* $begin(RowFinalize) DO NOT CHANGE THIS LINE
			if (executionControl.FinalizeRecord)
			{
				// RowInitialize clears FinalizeRecord for each row, so a row is appended once even
				// though Terminate calls RowFinalize again after the loop has finished that row.
				return;
			}

			// Mark it finalized
			executionControl.FinalizeRecord = true;

			// Export_WykazUb body code
			IOExport_WykazUb.Append(typeof(Report_Export_WykazUb_Export_WykazUb), new object[] { Language.Str(tableWykazUb.Rok.Rok, "####"), Language.Str(tableWykazUb.KRST.KRST, "###Z0"), Language.Str(tableWykazUb.NrInw.S_Indeks, "UUUUUUUUUU"), Language.Str(tableWykazUb.SyZak.SY_zakladu_Z, "###P0Z0"), Language.Str(tableWykazUb.SyStan.Konto_anal_, "#######P0Z0"), Language.Str(tableWykazUb.SyMod.Konto_anal_, "#######P0Z0"), Language.Str((System.Object) tableWykazUb.SatusUb, "X", tableWykazUb.range_SatusUb), Language.Str((System.Object) tableWykazUb.Log1, "XXXXX"), Language.Str((System.Object) tableWykazUb.Log2, "XXXXX"), Language.Str((System.Object) tableWykazUb.Log3, "XXXXX"), Language.Str(tableWykazUb.Str1, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(tableWykazUb.Str2, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(tableWykazUb.Opis1.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[] { Language.Str(tableWykazUb.Rok.Rok, "####"), Language.Str(tableWykazUb.KRST.KRST, "###Z0"), Language.Str(tableWykazUb.NrInw.S_Indeks, "UUUUUUUUUU"), Language.Str(tableWykazUb.SyZak.SY_zakladu_Z, "###P0Z0"), Language.Str(tableWykazUb.SyStan.Konto_anal_, "#######P0Z0"), Language.Str(tableWykazUb.SyMod.Konto_anal_, "#######P0Z0"), Language.Str((System.Object) tableWykazUb.SatusUb, "X", tableWykazUb.range_SatusUb), Language.Str((System.Object) tableWykazUb.Log1, "XXXXX"), Language.Str((System.Object) tableWykazUb.Log2, "XXXXX"), Language.Str((System.Object) tableWykazUb.Log3, "XXXXX"), Language.Str(tableWykazUb.Str1, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(tableWykazUb.Str2, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(tableWykazUb.Opis1.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0]);
			ProcessKeys(true);

			//* $end(RowFinalize) DO NOT CHANGE THIS LINE
		}

		//
		// Initialize database
		//
		private void InitDatabase()
		{
			//* $begin(InitDatabase) DO NOT CHANGE THIS LINE
			executionControl.RestoreCurrentMode();
			tableWykazUb.SetFields("Rok,KRST,NrInw,SyZak,SyStan,SyMod,SatusUb,Log1,Log2,Log3,Str1,Str2,Opis1");
			tableWykazUb.CreateTable();
			tableWykazUb.SetWhereFilter("");
			// Rows are exported in the custom sort order when one is set, otherwise in the order
			// of key 1.
			tableWykazUb.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableWykazUb.GetKey((short) 1, true));
			DataSourcetableWykazUb = tableWykazUb.GetSource();
			// GetSource may return null, in which case DataInitialize reports no row and nothing
			// is exported.
			if (DataSourcetableWykazUb != null)
			{
				DataSourcetableWykazUb.InitSource();
			}

			//* $end(InitDatabase) DO NOT CHANGE THIS LINE
		}

		//
		// Run Export
		//
		public virtual void Run()
		{
			//* $begin(Run) DO NOT CHANGE THIS LINE
			executionControl = new ExecutionControl('Q', true, true, true, true);
			executionControl.Flow = PerformGUI;
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;

			// Register handlers fields
            RegisterUpdateHandlers();

			// Create output engine
			IOExport_WykazUb = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			textDataExport_WykazUb_Export_WykazUb = new Report_Export_WykazUb_Export_WykazUb(this);

			executionControl.ShowDialog(this);
			//* $end(Run) DO NOT CHANGE THIS LINE
		}

		//
		// Terminate Export
		//
		public virtual void Terminate()
		{
			//* $begin(Terminate) DO NOT CHANGE THIS LINE
			if (executionControl.IsTerminating)
			{
				// Terminate is reached from the end of the row loop, from OnClosed and from key
				// handlers; this guard lets only the first call run.
				return;
			}

			// Export is terminating
			executionControl.IsTerminating = true;

			// Finalize the records
			RowFinalize();

			// Finalize the task
			TaskFinalize();
			executionControl.IsActive = false;

			// Unregister handlers
            UnregisterUpdateHandlers();
			// IsTerminating is set before the form is closed, so the OnClosed handler that Close
			// raises re-enters Terminate and returns at once instead of finalizing twice.
			CloseForm();

			// Dispose sources...
			DataSourcetableWykazUb = null;
			tableWykazUb.ResetIdentity();

			// Generate output file
			if (IOExport_WykazUb != null)
			{
				// Writes the collected records to the file; the engine is then dropped so it
				// cannot be generated again.
				IOExport_WykazUb.Generate();
			}
			IOExport_WykazUb = null;
			textDataExport_WykazUb_Export_WykazUb = null;
			//* $end(Terminate) DO NOT CHANGE THIS LINE
		}

		//
		// Calls: Form
		//
		protected override void OnClosed(EventArgs e)
		{
			// Tell that form was directly closed by the user
			executionControl.IsOnClosed = true;

			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}

		//
		// Calls: Form
		//
		public virtual void CloseForm()
		{
			// When the user closed the window the form is already closing, so Close is not called
			// a second time.
			if (Visible && !executionControl.IsOnClosed)
			{
				Close();
			}
		}

		//
		// Calls: Form
		//
		private void Export_WykazUb_Click(object sender, EventArgs e)
		{
			//* $begin(Export_WykazUb.Click) DO NOT CHANGE THIS LINE
			if (executionControl.IsActive)
			{
				executionControl.FocusCurrent();
			}

			//* $end(Export_WykazUb.Click) DO NOT CHANGE THIS LINE
		}

		// Load data
		public virtual bool RowLoadData(int RowNumber)
		{
			// Key handling and control binding stay off while the row is loaded, so partially read
			// fields are not shown or edited.
			executionControl.DisableKeys = true;
			executionControl.BindControls = false;

			// Initialize data load
			bool hasRow = DataInitialize(RowNumber);

			executionControl.CurrentDataRow = RowNumber;
			bool invalidRow = false;

			executionControl.BindControls = true;

			if (hasRow && !invalidRow)
			{
				BindControls();
				ResetDirty();
				executionControl.DisableKeys = false;
				BindControls();
				return true;
			}

			// Reset fields changed
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}

		// Initialize row identity
		private bool DataInitialize(int RowNumber)
		{
			// Handlers are detached while fields are read so each assignment does not trigger
			// BindControls; every exit path below re-attaches them, keeping exactly one
			// subscription per event.
			UnregisterUpdateHandlers();
			if (!executionControl.IsCreateMode)
			{
				tableWykazUb.ResetIdentity();

				// Database source exist ?
				if (DataSourcetableWykazUb == null)
				{
					RegisterUpdateHandlers();
					return false;
				}

				// Has row at data layer ?
				if (!DataSourcetableWykazUb.HasRow(RowNumber))
				{
					RegisterUpdateHandlers();
					return false;
				}

				// Read table fields...
				DataRowView row = DataSourcetableWykazUb.ReadRow(RowNumber);
				tableWykazUb.ReadIdentity(row);
				tableWykazUb.ReadRok(row);
				tableWykazUb.ReadKRST(row);
				tableWykazUb.ReadNrInw(row);
				tableWykazUb.ReadSyZak(row);
				tableWykazUb.ReadSyStan(row);
				tableWykazUb.ReadSyMod(row);
				tableWykazUb.ReadSatusUb(row);
				tableWykazUb.ReadLog1(row);
				tableWykazUb.ReadLog2(row);
				tableWykazUb.ReadLog3(row);
				tableWykazUb.ReadStr1(row);
				tableWykazUb.ReadStr2(row);
				tableWykazUb.ReadOpis1(row);
			}
			else
			{
				// In create mode...
				tableWykazUb.ResetIdentity();

				// Initialize fields
				tableWykazUb.Rok.Rok = 0;
				tableWykazUb.KRST.KRST = 0;
				tableWykazUb.NrInw.S_Indeks = "";
				tableWykazUb.SyZak.SY_zakladu_Z = 0;
				tableWykazUb.SyStan.Konto_anal_ = 0;
				tableWykazUb.SyMod.Konto_anal_ = 0;
				tableWykazUb.SatusUb = "";
				tableWykazUb.Log1 = false;
				tableWykazUb.Log2 = false;
				tableWykazUb.Log3 = false;
				tableWykazUb.Str1 = "";
				tableWykazUb.Str2 = "";
				tableWykazUb.Opis1.S_Opis = "";
			}
			RegisterUpdateHandlers();
			return true;
		}

		//
		// Process records keys and events
		//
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

				// Get key from buffer...
				string key = Keyboard.PeekKeyBuffer();
				if (String.IsNullOrEmpty(key))
				{
					return false;
				}
				// The key is only taken off the buffer after the peek shows one is waiting, so an
				// empty buffer is left untouched.
				key = Keyboard.PoolKeyBuffer();

				// Global key handler
				if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(key, this))
				{
					// Clearing the key after a handler acts keeps it from being sent back into the
					// buffer at the end.
					key = null;
				}

				//
				// Calls: Form
				//
				// EventClose=end program (control-q)
				if (Keyboard.IsEventKey(key, EventDefs.EventClose))
				{
					Terminate();
					key = null;
				}

				//
				// Calls: Form
				//
				// EventCancel=abort action (escape)
				if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
				{
					// Cancel reopens the source and reloads from row 0; if that row no longer
					// exists the export terminates.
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

				//
				// Calls: Form
				//
				// EventExit=deactivate window (control-w)
				if (Keyboard.IsEventKey(key, EventDefs.EventExit))
				{
					Terminate();
					key = null;
				}

				//
				// Calls: Form
				//
				// EventViewRefresh=refresh screen (ctrl-end)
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

				//
				// Calls: Form
				//
				// EventPreviousField=previous field (control-prior)
				if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
				{
					if (!Keyboard.AcceptsKey(key, ActiveControl))
					{
						Keyboard.SendShiftTabKey();
					}
					key = null;
				}

				//
				// Calls: Form
				//
				// EventNextField=next field (control-next)
				if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
				{
					if (!Keyboard.AcceptsKey(key, ActiveControl) && SelectNextControl(ActiveControl, true, true, true, true) && !sendKeyBack)
					{
						return true;
					}
					key = null;
				}

				// Global event handler
				key = GlobalEventHandler.HandleGlobalEvents(key);

				// Send event back if any left in buffer
				if (sendKeyBack && (key != null))
				{
					Keyboard.SendKeys(key);
				}
			}
			finally
			{
				// Keys are re-enabled on every path out of the try block, including the early
				// returns.
				executionControl.DisableKeys = false;
			}
			// After one key is handled the method calls itself to drain the rest of the buffer;
			// the recursion ends when the buffer is empty or keys cannot be accepted, and its
			// result is dropped, so only the next-field branch can make this method return true.
			ProcessKeys(sendKeyBack);
			return false;
		}

		//
		// Initialize form
		//
		private void InitializeForm()
		{
			//* $begin(InitializeForm) DO NOT CHANGE THIS LINE
			// Register in the form stack
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			executionControl.FinalizeRecord = true;
			// Rows are read from 0 upward until RowLoadData finds no row; with an empty table or
			// no data source the body never runs and the output holds no records.
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				RowInitialize();
				RowContent();
				RowFinalize();

				// Write database rows...
				if (executionControl.IsCreateMode)
				{
					// Only the mode flags decide whether a row is also written back; with none of
					// them set the loop exports only.
					tableWykazUb.Insert();
				}
				if (executionControl.IsUpdateMode)
				{
					tableWykazUb.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableWykazUb.Delete();
				}
				executionControl.ApplicationEvents();
			}
			Terminate();

			// Deactivate execution control in the form stack
			FormStack.Stack.Remove(executionControl);

			// Generate output file
			if (IOExport_WykazUb != null)
			{
				IOExport_WykazUb.Generate();
			}
			IOExport_WykazUb = null;
			textDataExport_WykazUb_Export_WykazUb = null;
			executionControl.IsActive = false;
			if (Visible)
			{
				Close();
			}
			//* $end(InitializeForm) DO NOT CHANGE THIS LINE
		}

		//
		// Calls: Form
		//
		private void Export_WykazUb_Shown(object sender, EventArgs e)
		{
			//* $begin(Export_WykazUb.Shown) DO NOT CHANGE THIS LINE

			//* $end(Export_WykazUb.Shown) DO NOT CHANGE THIS LINE
		}

		//
		// Process by index
		//
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			// Reaching the finalize park control (tab index 15) wraps to index 0 and moves focus
			// forward; the inner call with 0 does not match 15, so it does not recurse further.
			if (tabIndex == recordFinalizeControl.TabIndex)
			{
				PerformGUI(0, true, true);
				SelectNextControl(this, true, true, true, true);
				return true;
			}
			return true;
		}

		//
		// Calls: Form
		//
		private void Export_WykazUb_KeyDown(object sender, KeyEventArgs e)
		{
			//* $begin(Export_WykazUb.KeyDown) DO NOT CHANGE THIS LINE
			Keyboard.KeyPut(e.KeyData);
			// Keys come in through the buffer; false stops unhandled keys from being re-posted.
			ProcessKeys(false);

			//* $end(Export_WykazUb.KeyDown) DO NOT CHANGE THIS LINE
		}

		//
		// Bind controls
		//
		public virtual void BindControls(System.Object sender, System.EventArgs e)
		{
			//* $begin(BindControls1) DO NOT CHANGE THIS LINE
			BindControls();

			//* $end(BindControls1) DO NOT CHANGE THIS LINE
		}

		//
		// Bind controls
		//
		private void BindControls()
		{
			//* $begin(BindControls) DO NOT CHANGE THIS LINE
			if ((executionControl == null) || !executionControl.BindControls)
			{
				return;
			}

			// The iteration counter is the record number shown next to the "Rekord:" label; the
			// editor's maximum, built from {1410065407, 2, 0, 0}, is 2 × 2^32 + 1410065407 =
			// 9999999999.
			decimal EditEmpty_NameValue = Runtime.IterCount(this, 0);
			EditEmpty_Name.SetValueIfDifferent(EditEmpty_NameValue);

			// Repaint input enabled control...
			Runtime.UpdateActiveControl(this);

			//* $end(BindControls) DO NOT CHANGE THIS LINE
		}

		//
		// Calls: EditEmpty_Name
		//
		private void EditEmpty_Name_Enter(object sender, EventArgs e)
		{
			//* $begin(EditEmpty_Name.GotFocus) (DO NOT CHANGE THIS LINE)
			executionControl.CurrentControl = (Control)sender;

			// Clear status bar message
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}

			//* $end(EditEmpty_Name.GotFocus) DO NOT CHANGE THIS LINE
		}

		//
		// Calls: EditEmpty_Name
		//
		private void EditEmpty_Name_Validated(object sender, EventArgs e)
		{
			//* $begin(EditEmpty_Name.Validated) DO NOT CHANGE THIS LINE
			executionControl.PreviousControl = EditEmpty_Name;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);

			//* $end(EditEmpty_Name.Validated) DO NOT CHANGE THIS LINE
		}

		//
		// Calls: recordInitControl
		//
		private void recordInitControl_Validated(object sender, EventArgs e)
		{
			//* $begin(recordInitControl.Validated) DO NOT CHANGE THIS LINE
			if (executionControl.PreviousControl != sender)
			{
				// Flow runs only when focus arrives from another control, not on a repeated
				// validation of this one.
				executionControl.PreviousControl = (Control)sender;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}

			//* $end(recordInitControl.Validated) DO NOT CHANGE THIS LINE
		}

		//
		// Calls: recordFinalizeControl
		//
		private void recordFinalizeControl_Enter(object sender, EventArgs e)
		{
			//* $begin(recordFinalizeControl.GotFocus) (DO NOT CHANGE THIS LINE)

			//* $end(recordFinalizeControl.GotFocus) DO NOT CHANGE THIS LINE
		}

		/// <summary>
		/// Calls: Form
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Keys marked to be ignored go straight to default processing without entering the key
			// buffer.
			if (Keyboard.IgnoreNextKey(keyData))
			{
				return base.ProcessCmdKey(ref msg, keyData);
			}
			Keyboard.KeyPress(keyData);
			// True here means focus already moved to the next field, so the key is not passed on
			// to default processing.
			if (ProcessKeys(false))
			{
				return true;
			}

			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// Clean up any resources being used
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
	    private void InitializeComponent()
        {
            this.EditEmpty_Name = new KMPRuntime.UI.NumberEditor();
            this.LabelRekord = new KMPRuntime.UI.WideLabel();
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
            this.EditEmpty_Name.Location = new System.Drawing.Point(75, 26);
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
            this.EditEmpty_Name.Size = new System.Drawing.Size(96, 16);
            this.EditEmpty_Name.TabStop = false;
            this.EditEmpty_Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.EditEmpty_Name.Enter += new System.EventHandler(this.EditEmpty_Name_Enter);
            this.EditEmpty_Name.Validated += new System.EventHandler(this.EditEmpty_Name_Validated);
            // 
            // LabelRekord
            // 
            this.LabelRekord.AllowBreak = true;
            this.LabelRekord.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelRekord.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelRekord.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelRekord.Location = new System.Drawing.Point(25, 26);
            this.LabelRekord.Name = "LabelRekord";
            this.LabelRekord.Size = new System.Drawing.Size(42, 13);
            this.LabelRekord.TabIndex = 0;
            this.LabelRekord.TabStop = false;
            this.LabelRekord.Text = "Rekord:";
            // 
            // recordFinalizeControl
            // 
            this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
            this.recordFinalizeControl.Name = "recordFinalizeControl";
            this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
            this.recordFinalizeControl.TabIndex = 15;
            this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
            // 
            // recordInitControl
            // 
            this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
            this.recordInitControl.Name = "recordInitControl";
            this.recordInitControl.Size = new System.Drawing.Size(10, 20);
            this.recordInitControl.TabIndex = 0;
            // 
            // Export_WykazUb
            // 
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(200, 68);
            this.Controls.Add(this.LabelRekord);
            this.Controls.Add(this.EditEmpty_Name);
            this.Controls.Add(this.recordFinalizeControl);
            this.Controls.Add(this.recordInitControl);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(0, 0);
            this.MinimumSize = new System.Drawing.Size(1, 1);
            this.Name = "Export_WykazUb";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Export - WykazUb";
            this.Click += new System.EventHandler(this.Export_WykazUb_Click);
            this.Shown += new System.EventHandler(this.Export_WykazUb_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
	}
}
