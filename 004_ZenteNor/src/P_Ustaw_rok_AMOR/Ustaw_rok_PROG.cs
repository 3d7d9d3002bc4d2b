/*
 * Shows a Windows Forms dialog that edits the rows of tableAMParAmor through the grid
 * TableUstaw_rok_PROG, with executionControl holding the shared mode, focus and lifecycle state.
 * Run creates executionControl, hooks up the flow, init and terminate callbacks, and shows the
 * form; InitializeForm then loads the data source, adding a temporary row if it is empty.
 * Keystrokes are queued in Keyboard and handled by ProcessKeys, which turns events into row
 * navigation, refresh, delete, select or termination. RowLoadData and DataInitialize copy a source
 * row into tableAMParAmor, and BindControls pushes those values into the selected grid row.
 * RowFinalize saves the record and, unless the last key was Esc, writes Okres_obrot back into the
 * parent's Pole_1; Terminate finalizes and closes only once.
 */
using ZenteNor.Main_Program;
using RalsaDex;
using KMPRuntime;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZenteNor.P_Ustaw_rok_AMOR {
	public class Ustaw_rok_PROG : Form {
		#region Control Variables
		/// <summary>
		/// Created in Run; it is null before that, so apart from BindControls, which checks for
		/// null, the methods here expect Run to have been called.
		/// </summary>
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public P_Ustaw_rok_AMOR parent;
		public DataEngine DataSourcetableAMParAmor;
		private System.ComponentModel.IContainer components;
		public WideLabel LabelRok_w_systemie_AMOR;
		private Ustaw_rok_PROGTable TableUstaw_rok_PROG;
		public WideButton ButtonUstaw_rok;
		/// <summary>
		/// Both park controls sit off screen at (-500,-500); focus reaching recordFinalizeControl's
		/// TabIndex (6) makes PerformGUI load the next row.
		/// </summary>
		public CursorParkControl recordInitControl;
		public CursorParkControl recordFinalizeControl;
		#endregion
		#region Variable Declarations
		/// <summary>
		/// Holds the current record's field values, which are read from the data source row and
		/// bound to the grid.
		/// </summary>
		public RalsaDex.TableAMParAmor tableAMParAmor = new RalsaDex.TableAMParAmor();
		#endregion

		/// <summary>
		/// Provides initialization when used standalone.
		/// </summary>
		public Ustaw_rok_PROG() {
			InitializeComponent();
			RegisterFields();
			// Set after InitializeComponent, because the grid object only exists once that method
			// has run.
			TableUstaw_rok_PROG.parentTask = this;
		}
		
		/// <summary>
		/// Provides initialization when used as a child task.
		/// </summary>
		public Ustaw_rok_PROG(P_Ustaw_rok_AMOR parentControl) {
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
			TableUstaw_rok_PROG.parentTask = this;
		}

		/// <summary>
		/// Each field update event rebinds the controls; this must stay paired with
		/// UnregisterUpdateHandlers, or BindControls would be attached more than once.
		/// </summary>
		private void RegisterUpdateHandlers() {
			tableAMParAmor.eventUpdate_Okres_obrot += new EventHandler(BindControls);
			tableAMParAmor.eventUpdate_Data_BO += new EventHandler(BindControls);
			tableAMParAmor.eventUpdate_Data_BZ += new EventHandler(BindControls);
			tableAMParAmor.eventUpdate_Nazwa += new EventHandler(BindControls);
		}
		
		/// <summary>
		/// Removing a new delegate works because delegates with the same target and method compare
		/// equal.
		/// </summary>
		private void UnregisterUpdateHandlers() {
			tableAMParAmor.eventUpdate_Okres_obrot -= new EventHandler(BindControls);
			tableAMParAmor.eventUpdate_Data_BO -= new EventHandler(BindControls);
			tableAMParAmor.eventUpdate_Data_BZ -= new EventHandler(BindControls);
			tableAMParAmor.eventUpdate_Nazwa -= new EventHandler(BindControls);
		}
		
		/// <summary>
		/// Registers all DataStruct members used by the form with the reflection framework, so
		/// that they can later be transparently manipulated by it.
		/// </summary>
		private void RegisterFields() {
			reflect = new FieldStack(this, false);
			tableAMParAmor.RegisterOkres_obrot(reflect);
			tableAMParAmor.RegisterData_BO(reflect);
			tableAMParAmor.RegisterData_BZ(reflect);
			tableAMParAmor.RegisterNazwa(reflect);
		}
		
		private void ResetDirty() {
			tableAMParAmor.ResetDirty();
		}
		
		/// <summary>
		/// With one table the result is simply tableAMParAmor.IsDirty(); each extra table would be
		/// OR-ed in the same way.
		/// </summary>
		private bool IsDirty() {
			bool result = false;
			result = result || tableAMParAmor.IsDirty();
			return result;
		}
		
		public static Ustaw_rok_PROG Provide(P_Ustaw_rok_AMOR parentControl) {
			return new Ustaw_rok_PROG(parentControl);
		}
		
		public virtual void TaskFinalize() {
			if(!executionControl.IsActive) return;
			executionControl.IsActive = false;
		}
		
		/// <summary>
		/// Clearing FinalizeRecord lets the next RowFinalize run for this row; hiding
		/// recordInitControl takes it out of the focus path.
		/// </summary>
		public virtual void RowInitialize() {
			executionControl.FinalizeRecord = false;
			recordInitControl.Visible = false;
			ProcessKeys(true);
		}
		
		public virtual void RowFinalize() {
			// FinalizeRecord makes this run at most once per row until RowInitialize clears it.
			if(executionControl.FinalizeRecord)return;
			executionControl.FinalizeRecord = true;
			if(!Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
				// The "####" picture of Okres_obrot is prepended to SSubstring(Pole_1, 5,
				// length-4); for a 10-character Pole_1 that is SSubstring(Pole_1, 5, 6).
				parent.tableADM_Operator_WYKAZLink2.Pole_1 = Language.Str(tableAMParAmor.Okres_obrot, "####") + Strings.SSubstring(parent.tableADM_Operator_WYKAZLink2.Pole_1, 5, Strings.SLength(parent.tableADM_Operator_WYKAZLink2.Pole_1) - 4);
			}
			ProcessKeys(true);
			// Update mode writes the existing row and create mode inserts a new one; a form in
			// neither mode stores nothing.
			if(executionControl.IsUpdateMode) {
				tableAMParAmor.Update();
			}
			if(executionControl.IsCreateMode) {
				tableAMParAmor.Insert();
			}
		}
		
		/// <summary>
		/// Rebuilds the source with an empty filter, ordered by the custom sort when one is set,
		/// otherwise by key 1.
		/// </summary>
		private void InitDatabase() {
			executionControl.RestoreCurrentMode();
			tableAMParAmor.SetFields("[Okres_obrot.],Data_BO,Data_BZ,Nazwa");
			tableAMParAmor.CreateTable();
			tableAMParAmor.SetWhereFilter("");
			tableAMParAmor.SetOrder(executionControl.IsCustomSort?executionControl.CustomSort:tableAMParAmor.GetKey(1, true));
			DataSourcetableAMParAmor = tableAMParAmor.GetSource();
			if(DataSourcetableAMParAmor != null) DataSourcetableAMParAmor.InitSource();
		}
		
		/// <summary>
		/// Initializes and shows the form.
		/// </summary>
		public virtual void Run() {
			executionControl = new ExecutionControl('Q', true, true, false, true); 	//Ustaw_rok_PROG
			executionControl.Flow = new GUIFlowControl(PerformGUI);
			executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
			executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
			RegisterUpdateHandlers();
			executionControl.ShowDialog(this);
		}
		
		public virtual void Terminate() {
			// Close in CloseForm raises OnClosed, which calls Terminate again; this flag turns
			// that second call into a no-op.
			if(executionControl.IsTerminating)return;
			executionControl.IsTerminating = true;
			// Pending edits are saved before the form closes, but only when editing and dirty.
			if(executionControl.IsEditing && IsDirty())
			{
				RowFinalize();
			}
			TaskFinalize();
			TableUstaw_rok_PROG.UnregisterUpdateHandlers();
			executionControl.IsActive = false;
			UnregisterUpdateHandlers();
			CloseForm();
			DataSourcetableAMParAmor = null;
			tableAMParAmor.ResetIdentity();
		}
		
		/// <summary>
		/// On Form Closed event handling.
		/// </summary>
		protected override void OnClosed(EventArgs e) {
			// Set before Terminate so that CloseForm does not call Close on a form that is already
			// closing.
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}
		
		/// <summary>
		/// Closes the form.
		/// </summary>
		public virtual void CloseForm() {
			if(Visible && !executionControl.IsOnClosed)Close();
		}
		
		private void Ustaw_rok_PROG_Click(object sender, EventArgs e) {
			if(executionControl.IsActive)executionControl.FocusCurrent();
		}
		
		/// <summary>
		/// A dirty current row is saved before moving, and CurrentDataRow of -1 means there is none
		/// yet. Binding is suspended while the fields are read, so the update events do not rebind
		/// half-loaded data.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber) {
			executionControl.DisableKeys = true;
			if(executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1) {
				RowFinalize();
			}
			bool result;
			executionControl.BindControls = false;
			result = DataInitialize(RowNumber);
			// The row number is stored even when loading fails, and PerformGUI adds one to it for
			// the next step.
			executionControl.CurrentDataRow	= RowNumber;
			executionControl.BindControls = true;
			if(result) {
				BindControls();
				ResetDirty();
				executionControl.DisableKeys = false;
				RowInitialize();
				// Binding again after RowInitialize shows any field changes made while it
				// processed pending keys.
				BindControls();
				return true;
			} else {
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}
		
		public virtual bool DataInitialize(int RowNumber) {
			UnregisterUpdateHandlers();
			// Create mode at row 0 gives a blank record with zero, Dates.InitialDate and an empty
			// name; otherwise the row is read, and false is returned when the source is null or
			// the row does not exist.
			if(!(executionControl.IsCreateMode && RowNumber == 0)) {
				tableAMParAmor.ResetIdentity();
				if(DataSourcetableAMParAmor == null) {
					// Handlers are re-registered on every return path, because they were removed
					// at the top of this method.
					RegisterUpdateHandlers();
					return false;
				}
				if(!DataSourcetableAMParAmor.HasRow(RowNumber)) {
					RegisterUpdateHandlers();
					return false;
				}
				System.Data.DataRowView row = DataSourcetableAMParAmor.ReadRow(RowNumber);
				tableAMParAmor.ReadIdentity(row);
				tableAMParAmor.ReadOkres_obrot(row);
				tableAMParAmor.ReadData_BO(row);
				tableAMParAmor.ReadData_BZ(row);
				tableAMParAmor.ReadNazwa(row);
			} else {
				tableAMParAmor.ResetIdentity();
				tableAMParAmor.Okres_obrot = 0;
				tableAMParAmor.Data_BO = Dates.InitialDate;
				tableAMParAmor.Data_BZ = Dates.InitialDate;
				tableAMParAmor.Nazwa = "";
			}
			RegisterUpdateHandlers();

			return true;
		}
		
		/// <summary>
		/// Each recognized event sets curKey to null, so later checks skip it. Main_Program gets
		/// the first chance at the key, and GlobalEventHandler gets whatever remains.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) {
			try {
				if(!executionControl.CanAcceptKeys(this, recordInitControl)) {
					Keyboard.KeyClear();
					return false;
				}
				executionControl.DisableKeys = true;
				string curKey	= Keyboard.PeekKeyBuffer();
				// An empty buffer is what ends the recursive drain at the bottom of the method.
				if(string.IsNullOrEmpty(curKey))return false;

				curKey = Keyboard.PoolKeyBuffer();
				if(Main_Program.Main_Program.This.ProcessKeys(curKey, this)) {
					curKey = null;
				}
				if(Keyboard.IsEventKey(curKey, EventDefs.EventClose)) {
					Terminate();
					curKey = null;
				}
				if(Keyboard.IsEventKey(curKey, EventDefs.EventCancel)) {
					InitDatabase();
					if(!TableUstaw_rok_PROG.ViewRefresh()) {
						Terminate();
					}
					curKey = null;
				}
				if(Keyboard.IsEventKey(curKey, EventDefs.EventExit)) {
					Terminate();
					curKey = null;
				}
				if(Keyboard.IsEventKey(curKey, EventDefs.EventNextRow)) {
					TableUstaw_rok_PROG.NextRow();
					curKey = null;
				}
				if(Keyboard.IsEventKey(curKey, EventDefs.EventNextScreen)) {
					TableUstaw_rok_PROG.NextScreen();
					curKey = null;
				}
				if(Keyboard.IsEventKey(curKey, EventDefs.EventEndTable)) {
					TableUstaw_rok_PROG.LastRow();
					curKey = null;
				}
				if(Keyboard.IsEventKey(curKey, EventDefs.EventPreviousRow)) {
					TableUstaw_rok_PROG.PreviousRow();
					curKey = null;
				}
				if(Keyboard.IsEventKey(curKey, EventDefs.EventPreviousScreen)) {
					TableUstaw_rok_PROG.PreviousScreen();
					curKey = null;
				}
				if(Keyboard.IsEventKey(curKey, EventDefs.EventBeginTable)) {
					TableUstaw_rok_PROG.FirstRow();
					curKey = null;
				}
				if(Keyboard.IsEventKey(curKey, EventDefs.EventLocateaRecord)) {
					if(executionControl.SearchRecord()) {
						Keyboard.KeyPut(EventDefs.EventViewRefresh);
						Runtime.ProcessKeys();
					}
					curKey = null;
				}
				if(Keyboard.IsEventKey(curKey, EventDefs.EventLocateNext)) {
					if(executionControl.SearchNextRecord()) {
						Keyboard.KeyPut(EventDefs.EventViewRefresh);
						Runtime.ProcessKeys();
					}
					curKey = null;
				}
				if(Keyboard.IsEventKey(curKey, EventDefs.EventDeleteLine)) {
					// Deleting is allowed only in update mode and after the user confirms; the
					// queued EventViewRefresh then rebuilds the grid.
					if(executionControl.IsUpdateMode && UserMessages.AskDelete()) {
						tableAMParAmor.Delete();
						Keyboard.KeyPut(EventDefs.EventViewRefresh);
						Runtime.ProcessKeys();
					}
					curKey = null;
				}
				if(Keyboard.IsEventKey(curKey, EventDefs.EventViewRefresh)) {
					InitDatabase();
					if(!TableUstaw_rok_PROG.ViewRefresh()) {
						Terminate();
					}
					curKey = null;
				}
				// Select saves the record and closes the form, which is the path the Ustaw rok
				// button triggers.
				if(Keyboard.IsEventKey(curKey, EventDefs.EventSelect)) {
					RowFinalize();
					Terminate();
					curKey = null;
				}
				if(Keyboard.IsEventKey(curKey, EventDefs.EventPreviousField)) {
					if(!Keyboard.AcceptsKey(curKey, this.ActiveControl)) {
						Keyboard.SendShiftTabKey();
					}
					curKey = null;
				}
				if(Keyboard.IsEventKey(curKey, EventDefs.EventNextField)) {
					if(!Keyboard.AcceptsKey(curKey, this.ActiveControl)) {
						TableUstaw_rok_PROG.NextRow();
						// When the active control does not take the next-field key, the grid moves
						// to the next row; this is the only path that returns true, and it skips
						// the drain below.
						return true;
					}
					curKey = null;
				}
				curKey = GlobalEventHandler.HandleGlobalEvents(curKey);
				// Unhandled keys are sent back only when sendKeyBack is true; KeyDown and
				// ProcessCmdKey pass false.
				if(sendKeyBack && curKey != null) {
					Keyboard.SendKeys(curKey);
				}
			} finally {
				executionControl.DisableKeys = false;
			}
			// Handles the next queued key, repeating until the buffer is empty or keys are
			// refused.
			ProcessKeys(sendKeyBack);
			return false;
		}
		
		/// <summary>
		/// An empty source gets a new row and a temporary insert, so the form always has a row to
		/// edit; the &amp;&amp; short-circuit skips FetchData if InitializeTable fails.
		/// </summary>
		private void InitializeForm() {
			bool for_result = true;
			InitDatabase();
			if(	DataSourcetableAMParAmor.RowCount() == 0) {
				DataSourcetableAMParAmor.CreateNewRow();
				executionControl.SwitchToTemporaryInsert();
			}
			TableUstaw_rok_PROG.LoadData();
			for_result = for_result && TableUstaw_rok_PROG.InitializeTable(true);
			for_result = for_result && TableUstaw_rok_PROG.FetchData();
			executionControl.ExecuteFlow(this, null, this.ActiveControl);
			BindControls();
			if(!for_result)Terminate();
		}
		
		private void Ustaw_rok_PROG_Shown(object sender, EventArgs e) {
		}
		
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard) {
			// When focus reaches recordFinalizeControl, the cursor goes back to the row start and
			// the next row is loaded, and the form terminates when there is none. The method
			// returns true every time.
			if(tabIndex == recordFinalizeControl.TabIndex)
				{
					recordInitControl.Visible = true;
					executionControl.CurrentControl = recordInitControl;
					this.SelectNextControl(this, true, true, true, true);
					if(!RowLoadData(executionControl.CurrentDataRow + 1)) {
						Terminate();
					}
				}
			return true;
		}
		
		private void Ustaw_rok_PROG_KeyDown(object sender, KeyEventArgs e) {
			Keyboard.KeyPut(e.KeyData);
				ProcessKeys(false);
		}
		
		public virtual void BindControls(object sender, EventArgs e) {
			BindControls();
		}
		
		private void BindControls() {
			// Returns early before Run has created executionControl, and while RowLoadData has
			// binding suspended.
			if(executionControl == null || !executionControl.BindControls)return;
			if(TableUstaw_rok_PROG.SelectedRow != null)	{
				((TextEditor)TableUstaw_rok_PROG.SelectedRow.EdittableAMParAmor_Okres_obrot).ReadOnly = executionControl.IsSelectMode;
				decimal Okres_obrot = tableAMParAmor.Okres_obrot;
				TableUstaw_rok_PROG.SelectedRow.EdittableAMParAmor_Okres_obrot.SetValueIfDifferent(Okres_obrot);
				((TextEditor)TableUstaw_rok_PROG.SelectedRow.EdittableAMParAmor_Data_BO).ReadOnly = executionControl.IsSelectMode;
				DateTime Data_BO = tableAMParAmor.Data_BO;
				TableUstaw_rok_PROG.SelectedRow.EdittableAMParAmor_Data_BO.SetValueIfDifferent(Data_BO);
				((TextEditor)TableUstaw_rok_PROG.SelectedRow.EdittableAMParAmor_Data_BZ).ReadOnly = executionControl.IsSelectMode;
				DateTime Data_BZ = tableAMParAmor.Data_BZ;
				TableUstaw_rok_PROG.SelectedRow.EdittableAMParAmor_Data_BZ.SetValueIfDifferent(Data_BZ);
				TableUstaw_rok_PROG.SelectedRow.EdittableAMParAmor_Nazwa.ReadOnly = executionControl.IsSelectMode;
				string Nazwa = tableAMParAmor.Nazwa;
				TableUstaw_rok_PROG.SelectedRow.EdittableAMParAmor_Nazwa.SetTextIfDifferent(Nazwa);
			}
			Runtime.UpdateActiveControl(this);
		}
		
		private void ButtonUstaw_rok_Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = (Control) sender;
			// The status message is cleared only when focus has actually moved to a different
			// control.
			if(executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void ButtonUstaw_rok_Validated(object sender, EventArgs e) {
			executionControl.PreviousControl = ButtonUstaw_rok;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
		}
		
		/// <summary>
		/// Focus returns to the previous control before EventSelect is queued, so RowFinalize saves
		/// the values that were being edited.
		/// </summary>
		private void ButtonUstaw_rok_Click(object sender, EventArgs e) {
			if(executionControl.PreviousControl != null)
					Runtime.Focus(executionControl.PreviousControl);
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventSelect);
			ProcessKeys(true);
		}
		
		private void recordInitControl_Validated(object sender, EventArgs e) {
			// The flow is run only when focus arrives from a different control, which avoids
			// running it twice for the same park control.
			if(executionControl.PreviousControl != sender) {
				executionControl.PreviousControl = (Control) sender;
				executionControl.CurrentControl = this.ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}
		
		private void recordFinalizeControl_Enter(object sender, EventArgs e) {
		}
		
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			// Keys flagged to be ignored go straight to the base class. Otherwise a true result
			// from ProcessKeys, which only the next-field path gives, stops further processing.
			if(Keyboard.IgnoreNextKey(keyData)) {
				return base.ProcessCmdKey(ref msg, keyData);
			}
			Keyboard.KeyPress(keyData);
			if(ProcessKeys(false))return true;
			return base.ProcessCmdKey (ref msg, keyData);
		}
		

		/// <summary>
		/// Releases the resources used by the form.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if(disposing) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.LabelRok_w_systemie_AMOR = new KMPRuntime.UI.WideLabel();
			this.TableUstaw_rok_PROG = new Ustaw_rok_PROGTable();
			this.ButtonUstaw_rok = new KMPRuntime.UI.WideButton();
			this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
			this.SuspendLayout();
			// 
			// LabelRok_w_systemie_AMOR
			// 
			this.LabelRok_w_systemie_AMOR.AllowBreak = true;
			this.LabelRok_w_systemie_AMOR.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRok_w_systemie_AMOR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelRok_w_systemie_AMOR.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRok_w_systemie_AMOR.Location = new System.Drawing.Point(125, 13);
			this.LabelRok_w_systemie_AMOR.Name = "LabelRok_w_systemie_AMOR";
			this.LabelRok_w_systemie_AMOR.Size = new System.Drawing.Size(150, 13);
			this.LabelRok_w_systemie_AMOR.TabIndex = 0;
			this.LabelRok_w_systemie_AMOR.TabStop = false;
			this.LabelRok_w_systemie_AMOR.Text = "Rok w systemie AMOR";
			// 
			// TableUstaw_rok_PROG
			//
			TableUstaw_rok_PROG.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.TableUstaw_rok_PROG.BorderStyle = BorderStyle.Fixed3D;
			this.TableUstaw_rok_PROG.ForeColor = System.Drawing.SystemColors.WindowText;
			this.TableUstaw_rok_PROG.Location = new System.Drawing.Point(20, 39);
			this.TableUstaw_rok_PROG.Name = "TableUstaw_rok_PROG";
			this.TableUstaw_rok_PROG.Size = new System.Drawing.Size(416, 234);
			// 
			// ButtonUstaw_rok
			// 
			this.ButtonUstaw_rok.BackColor = System.Drawing.SystemColors.Control;
			this.ButtonUstaw_rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.ButtonUstaw_rok.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ButtonUstaw_rok.Location = new System.Drawing.Point(330, 286);
			this.ButtonUstaw_rok.Name = "ButtonUstaw_rok";
			this.ButtonUstaw_rok.Size = new System.Drawing.Size(96, 23);
			this.ButtonUstaw_rok.TabIndex = 0;
			this.ButtonUstaw_rok.TabStop = false;
			this.ButtonUstaw_rok.Text = "Ustaw rok";
			this.ButtonUstaw_rok.Click += new System.EventHandler(this.ButtonUstaw_rok_Click);
			// 
			// recordFinalizeControl
			// 
			this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			this.recordFinalizeControl.TabIndex = 6;
			this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
			// 
			// recordInitControl
			// 
			this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			// 
			// Ustaw_rok_PROG
			// 
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size(454, 323);
			this.Controls.Add(this.ButtonUstaw_rok);
			this.Controls.Add(this.TableUstaw_rok_PROG);
			this.Controls.Add(this.LabelRok_w_systemie_AMOR);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(112, 37);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "Ustaw_rok_PROG";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Ustaw rok";
			this.Click += new System.EventHandler(this.Ustaw_rok_PROG_Click);
			this.Shown += new System.EventHandler(this.Ustaw_rok_PROG_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
