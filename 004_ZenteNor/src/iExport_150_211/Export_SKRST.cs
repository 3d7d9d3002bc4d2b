/*
 * Windows Forms dialog that writes each row read from tableAMSKRST (Rok, KRST, Nazwa1, Nazwa2,
 * WDSP) to a text output file through a TextOutputEngine. Run builds the ExecutionControl, the
 * output engine and the report object, then shows the dialog. InitializeForm loads rows from index
 * 0 upward until RowLoadData fails. For each row it runs RowInitialize, RowContent and
 * RowFinalize, then applies Insert, Update or Delete to match the current mode. Terminate unhooks
 * events, closes the form, drops the data source and calls Generate on the output, while
 * ProcessKeys drains a shared keyboard buffer and field change events refresh the counter in
 * EditEmpty_Name.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using KMPRuntime.Database;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Attribute;

using RalsaDex;
using ZenteNor.Main_Program;
using KMPRuntime.Report;
using KMPRuntime.Flow;

namespace ZenteNor.iExport_150_211
{
	public class Export_SKRST : System.Windows.Forms.Form
	{
		/// <summary>
		/// Stays null until Run creates it; BindControls checks for null, but most other handlers
		/// dereference it directly.
		/// </summary>
		public ExecutionControl executionControl;
		public FieldStack reflect;
		public TextOutputEngine IOExport_SKRST;
		[ParentProgram(false,true)]
		public ZenteNor.iExport_150_211.iExport_150_211 parent;
		public TableAMSKRST tableAMSKRST = new TableAMSKRST();
		public DataEngine DataSourcetableAMSKRST;
		private Report_Export_SKRST_Export_SKRST textDataExport_SKRST_Export_SKRST;
		private System.ComponentModel.IContainer components;
		public KMPRuntime.UI.NumberEditor EditEmpty_Name;
		public KMPRuntime.UI.WideLabel LabelRekord;
		public KMPRuntime.UI.CursorParkControl recordInitControl;
		public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
		/// <summary>
		/// Hooks all five field update events to BindControls, so a change to any field refreshes
		/// the counter. Calls must be paired with UnregisterUpdateHandlers, since registering twice
		/// would make each event rebind twice.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			tableAMSKRST.eventUpdate_Rok += new EventHandler(BindControls);
			tableAMSKRST.eventUpdate_KRST += new EventHandler(BindControls);
			tableAMSKRST.eventUpdate_Nazwa1 += new EventHandler(BindControls);
			tableAMSKRST.eventUpdate_Nazwa2 += new EventHandler(BindControls);
			tableAMSKRST.eventUpdate_WDSP += new EventHandler(BindControls);
		}
		/// <summary>
		/// A freshly created delegate removes the earlier one because delegates compare equal by
		/// target and method.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			tableAMSKRST.eventUpdate_Rok -= new EventHandler(BindControls);
			tableAMSKRST.eventUpdate_KRST -= new EventHandler(BindControls);
			tableAMSKRST.eventUpdate_Nazwa1 -= new EventHandler(BindControls);
			tableAMSKRST.eventUpdate_Nazwa2 -= new EventHandler(BindControls);
			tableAMSKRST.eventUpdate_WDSP -= new EventHandler(BindControls);
		}
		/// <summary>
		/// Runs in both constructors after InitializeComponent, so every field is registered with a
		/// new FieldStack over this form.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this,false);
			tableAMSKRST.RegisterRok(reflect);
			tableAMSKRST.RegisterKRST(reflect);
			tableAMSKRST.RegisterNazwa1(reflect);
			tableAMSKRST.RegisterNazwa2(reflect);
			tableAMSKRST.RegisterWDSP(reflect);
		}
		private void ResetDirty()
		{
			tableAMSKRST.ResetDirty();
		}

		#region Windows Form Designer generated code
		public Export_SKRST()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			RegisterFields();
		}
		public Export_SKRST(ZenteNor.iExport_150_211.iExport_150_211 parentControl)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
		}
		public static Export_SKRST Provide(ZenteNor.iExport_150_211.iExport_150_211 parentControl)
		{
			Export_SKRST Child = new Export_SKRST(parentControl);
			return Child;
		}
		/// <summary>
		/// Only the first call changes state; later calls see IsActive false and return.
		/// </summary>
		public virtual void TaskFinalize()
		{
			if(!executionControl.IsActive)
			{
				return;
			}
			executionControl.IsActive = false;
		}
		/// <summary>
		/// Clearing FinalizeRecord arms RowFinalize so it writes exactly one output line for this
		/// record.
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
		/// The flag limits output to one line per record. InitializeForm sets it true before the
		/// loop, and each loop RowFinalize leaves it true. The extra RowFinalize call inside
		/// Terminate therefore neither duplicates the last line nor writes anything when no row was
		/// loaded.
		/// </summary>
		public virtual void RowFinalize()
		{
			if(executionControl.FinalizeRecord)
			{
				return;
			}
			executionControl.FinalizeRecord = true;
			// The same five formatted values are passed twice, followed by an empty array, and the
			// report type selects the line layout.
			IOExport_SKRST.Append(typeof(Report_Export_SKRST_Export_SKRST),new object[]{
				Language.Str(tableAMSKRST.Rok,"####"),
				Language.Str(tableAMSKRST.KRST,"###Z0"),
				Language.Str(tableAMSKRST.Nazwa1,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
				Language.Str(tableAMSKRST.Nazwa2,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
				Language.Str(tableAMSKRST.WDSP,"X")},new object[]{Language.Str(tableAMSKRST.Rok,"####"),
											   Language.Str(tableAMSKRST.KRST,"###Z0"),
											   Language.Str(tableAMSKRST.Nazwa1,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
											   Language.Str(tableAMSKRST.Nazwa2,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
											   Language.Str(tableAMSKRST.WDSP,"X")},new object[0]);
			ProcessKeys(true);
		}
		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			tableAMSKRST.SetFields("Rok,KRST,Nazwa1,Nazwa2,WDSP");
			tableAMSKRST.CreateTable();
			tableAMSKRST.SetWhereFilter("");
			// A custom sort wins when one is set; otherwise rows are ordered by the table's first
			// key.
			tableAMSKRST.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMSKRST.GetKey(1,true));
			DataSourcetableAMSKRST = tableAMSKRST.GetSource();
			// When no source is returned, DataInitialize fails on row 0, so the loop in
			// InitializeForm processes nothing.
			if(DataSourcetableAMSKRST != null)
			{
				DataSourcetableAMSKRST.InitSource();
			}
		}
		public virtual void Run()
		{
			executionControl = new ExecutionControl('Q',true,true,true,true);
			executionControl.Flow = new GUIFlowControl(PerformGUI);
			executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
			executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
			RegisterUpdateHandlers();
			// The output path is read from parent, so Run needs a form built with the
			// parent-taking constructor or Provide.
			IOExport_SKRST = new TextOutputEngine(this,Strings.STrim(parent.P_Sciezka),false,true);
			textDataExport_SKRST_Export_SKRST = new Report_Export_SKRST_Export_SKRST(this);
			executionControl.ShowDialog(this);
		}
		public virtual void Terminate()
		{
			// Guards against re-entry: CloseForm below can raise OnClosed, which calls Terminate
			// again and returns here.
			if(executionControl.IsTerminating)
			{
				return;
			}
			executionControl.IsTerminating = true;
			RowFinalize();
			TaskFinalize();
			executionControl.IsActive = false;
			UnregisterUpdateHandlers();
			CloseForm();
			DataSourcetableAMSKRST = null;
			tableAMSKRST.ResetIdentity();
			// Generate runs after the form is closed, and the field is nulled afterward so later
			// checks skip a second Generate.
			if(IOExport_SKRST != null)
			{
				IOExport_SKRST.Generate();
			}
			IOExport_SKRST = null;
			textDataExport_SKRST_Export_SKRST = null;
		}
		protected override void OnClosed(EventArgs e)
		{
			// Setting IsOnClosed before Terminate stops CloseForm from calling Close while the
			// form is already closing.
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}
		public virtual void CloseForm()
		{
			if(Visible)
			{
				if(!executionControl.IsOnClosed)
				{
					Close();
				}
			}
		}
		private void Export_SKRST_Click(object sender,EventArgs e)
		{
			if(executionControl.IsActive)
			{
				executionControl.FocusCurrent();
			}
		}
		#endregion Windows Form Designer generated code
		/// <summary>
		/// Binding is switched off while fields are read, so update events cannot rebind halfway
		/// through a record. DataFound is never set, so the result follows Successful alone, and
		/// keys are re-enabled on both paths.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			executionControl.BindControls = false;
			Boolean Successful = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			Boolean DataFound = false;
			executionControl.BindControls = true;
			if(Successful && !DataFound)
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
			// Handlers are detached during the read and reattached on every return path, so the
			// five Read calls or defaults fire no rebinds.
			UnregisterUpdateHandlers();
			DataRowView View = null;
			if(!executionControl.IsCreateMode)
			{
				tableAMSKRST.ResetIdentity();
				if(DataSourcetableAMSKRST == null)
				{
					RegisterUpdateHandlers();
					return false;
				}
				if(!DataSourcetableAMSKRST.HasRow(RowNumber))
				{
					RegisterUpdateHandlers();
					return false;
				}
				View = DataSourcetableAMSKRST.ReadRow(RowNumber);
				tableAMSKRST.ReadIdentity(View);
				tableAMSKRST.ReadRok(View);
				tableAMSKRST.ReadKRST(View);
				tableAMSKRST.ReadNazwa1(View);
				tableAMSKRST.ReadNazwa2(View);
				tableAMSKRST.ReadWDSP(View);
			}
			else
			{
				// Create mode loads no row and fills defaults instead: zero numbers, empty names,
				// WDSP false.
				tableAMSKRST.ResetIdentity();
				tableAMSKRST.Rok = 0;
				tableAMSKRST.KRST = 0;
				tableAMSKRST.Nazwa1 = "";
				tableAMSKRST.Nazwa2 = "";
				tableAMSKRST.WDSP = false;
			}
			RegisterUpdateHandlers();
			return true;
		}
		/// <summary>
		/// Takes one key from the buffer and offers it to the main program, then the event branches
		/// below, then the global handler. A branch that handles the key sets it to null so the
		/// later steps receive null. With sendKeyBack true, a key still unhandled is sent back out.
		/// The recursive call at the end repeats this until the buffer is empty or keys cannot be
		/// accepted.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try
			{
				if(!executionControl.CanAcceptKeys(this,recordInitControl))
				{
					Keyboard.KeyClear();
					return false;
				}
				executionControl.DisableKeys = true;
				string Key = Keyboard.PeekKeyBuffer();
				if(Key == null || Key.Length == 0)
				{
					return false;
				}
				Key = Keyboard.PoolKeyBuffer();
				if(Main_Program.Main_Program.This.ProcessKeys(Key,this))
				{
					Key = null;
				}
				// <EventHandler>
				if(Keyboard.IsEventKey(Key,KMPRuntime.Lang.EventDefs.EventClose) == true)
				{
					Terminate();
					Key = null;
				}
				if(Keyboard.IsEventKey(Key,KMPRuntime.Lang.EventDefs.EventCancel) == true)
				{
					// Cancel rebuilds the query and reloads row 0, and it terminates the dialog
					// when no row exists. View refresh below does the same.
					InitDatabase();
					if(RowLoadData(0))
					{
						BindControls();
					}
					else
					{
						Terminate();
					}
					Key = null;
				}
				if(Keyboard.IsEventKey(Key,KMPRuntime.Lang.EventDefs.EventExit) == true)
				{
					Terminate();
					Key = null;
				}
				if(Keyboard.IsEventKey(Key,KMPRuntime.Lang.EventDefs.EventViewRefresh) == true)
				{
					InitDatabase();
					if(RowLoadData(0))
					{
						BindControls();
					}
					else
					{
						Terminate();
					}
					Key = null;
				}
				if(Keyboard.IsEventKey(Key,KMPRuntime.Lang.EventDefs.EventPreviousField) == true)
				{
					if(!Keyboard.AcceptsKey(Key,ActiveControl))
					{
						Keyboard.SendShiftTabKey();
					}
					Key = null;
				}
				if(Keyboard.IsEventKey(Key,KMPRuntime.Lang.EventDefs.EventNextField) == true)
				{
					// Returns true only when the control does not take the key, focus actually
					// moved and sendKeyBack is false. That lets ProcessCmdKey report the key as
					// handled. The finally block still re-enables keys, and this path skips the
					// recursive drain.
					if(!Keyboard.AcceptsKey(Key,ActiveControl) && SelectNextControl(ActiveControl,true,true,true,true) && !sendKeyBack)
					{
						return true;
					}
					Key = null;
				}
				Key = GlobalEventHandler.HandleGlobalEvents(Key);
				if(sendKeyBack)
				{
					if(Key != null)
					{
						Keyboard.SendKeys(Key);
					}
				}
				// </EventHandler>
			}
			finally
			{
				executionControl.DisableKeys = false;
			}
			// Recursion, not a loop, drains the buffer; each level consumes one key before calling
			// again.
			ProcessKeys(sendKeyBack);
			return false;
		}
		private void InitializeForm()
		{
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			executionControl.FinalizeRecord = true;
			// RowLoadData both loads the row and ends the loop: the first index with no row stops
			// it. Example: three rows give indices 0, 1 and 2 processed, and index 3 fails.
			for(int new_row = 0;RowLoadData(new_row);new_row++)
			{
				RowInitialize();
				RowContent();
				RowFinalize();
				if(executionControl.IsCreateMode)
				{
					tableAMSKRST.Insert();
				}
				if(executionControl.IsUpdateMode)
				{
					tableAMSKRST.Update();
				}
				if(executionControl.IsDeleteMode)
				{
					tableAMSKRST.Delete();
				}
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
			// Terminate has already nulled IOExport_SKRST unless it returned early on
			// IsTerminating, so Generate normally runs only once.
			if(IOExport_SKRST != null)
			{
				IOExport_SKRST.Generate();
			}
			IOExport_SKRST = null;
			textDataExport_SKRST_Export_SKRST = null;
			executionControl.IsActive = false;
			if(Visible)
			{
				Close();
			}
		}
		private void Export_SKRST_Shown(object Sender,EventArgs E)
		{
		}
		/// <summary>
		/// When tabbing reaches recordFinalizeControl (TabIndex 7), focus wraps around to the start
		/// of the form.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex,bool direction,bool keyboard)
		{
			// <Control>
			if(tabIndex == recordFinalizeControl.TabIndex)
			{
				bool enterKeyDirection = true;
				// Index 0 belongs to recordInitControl, not 7, so this inner call returns at once
				// and recursion stops after one level.
				PerformGUI(0,enterKeyDirection,true);
				SelectNextControl(this,true,true,true,true);
			}
			// </Control>
			return true;
		}
		private void Export_SKRST_KeyDown(object sender,KeyEventArgs e)
		{
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}
		public virtual void BindControls(Object sender,EventArgs e)
		{
			BindControls();
		}
		// <edit name="BindControls">
		private void BindControls()
		{
			// Does nothing before Run and while RowLoadData has binding switched off.
			if(executionControl == null || executionControl.BindControls == false)
			{
				return;
			}
			decimal Empty_Name = Runtime.IterCount(this,0);
			// Sets the value only when it differs, so repeated rebinds from several field events
			// leave an equal value alone.
			EditEmpty_Name.SetValueIfDifferent(Empty_Name);
			Runtime.UpdateActiveControl(this);
		}
		// </edit>
		// <edit name="Empty_Name">
		private void EditEmpty_Name_Enter(object sender,EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged() == true)
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EditEmpty_Name_Validated(object sender,EventArgs e)
		{
			executionControl.PreviousControl = EditEmpty_Name;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this,(Control)sender,ActiveControl);
		}
		// </edit>
		private void recordInitControl_Validated(object sender,EventArgs e)
		{
			if(executionControl.PreviousControl != sender)
			{
				executionControl.PreviousControl = (Control)sender;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow(this,null,executionControl.CurrentControl);
			}
		}
		private void recordFinalizeControl_Enter(object sender,EventArgs e)
		{
		}
		/// <summary>
		/// Keys the keyboard marks to ignore go straight to the base class. Other keys are recorded
		/// and processed, and a true result from ProcessKeys marks the key as handled.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg,Keys keyData)
		{
			if(Keyboard.IgnoreNextKey(keyData))
			{
				return base.ProcessCmdKey(ref msg,keyData);
			}
			Keyboard.KeyPress(keyData);
			if(ProcessKeys(false))
			{
				return true;
			}
			return base.ProcessCmdKey(ref msg,keyData);
		}
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// EditEmpty_Name is read-only with range 0 to 2×4294967296+1410065407 = 9,999,999,999.
		/// Both CursorParkControls sit at (-500,-500), so they can take focus without being seen.
		/// </summary>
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
			this.EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.EditEmpty_Name.Enabled = false;
			this.EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif",8.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(177)));
			this.EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditEmpty_Name.Location = new System.Drawing.Point(75,26);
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
			this.EditEmpty_Name.Size = new System.Drawing.Size(96,16);
			this.EditEmpty_Name.TabStop = false;
			this.EditEmpty_Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.EditEmpty_Name.Enter += new System.EventHandler(this.EditEmpty_Name_Enter);
			this.EditEmpty_Name.Validated += new System.EventHandler(this.EditEmpty_Name_Validated);
			// 
			// LabelRekord
			// 
			this.LabelRekord.AllowBreak = true;
			this.LabelRekord.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRekord.Font = new System.Drawing.Font("Microsoft Sans Serif",8.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(177)));
			this.LabelRekord.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRekord.Location = new System.Drawing.Point(25,26);
			this.LabelRekord.Name = "LabelRekord";
			this.LabelRekord.Size = new System.Drawing.Size(42,13);
			this.LabelRekord.TabIndex = 0;
			this.LabelRekord.TabStop = false;
			this.LabelRekord.Text = "Rekord:";
			// 
			// recordFinalizeControl
			// 
			this.recordFinalizeControl.Location = new System.Drawing.Point(-500,-500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new System.Drawing.Size(10,20);
			this.recordFinalizeControl.TabIndex = 7;
			this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
			// 
			// recordInitControl
			// 
			this.recordInitControl.Location = new System.Drawing.Point(-500,-500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10,20);
			this.recordInitControl.TabIndex = 0;
			// 
			// Export_SKRST
			// 
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size(200,68);
			this.Controls.Add(this.LabelRekord);
			this.Controls.Add(this.EditEmpty_Name);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(0,0);
			this.MinimumSize = new System.Drawing.Size(1,1);
			this.Name = "Export_SKRST";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Export - SKRST";
			this.Click += new System.EventHandler(this.Export_SKRST_Click);
			this.Shown += new System.EventHandler(this.Export_SKRST_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
