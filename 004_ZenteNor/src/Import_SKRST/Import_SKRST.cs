/*
 * A WinForms dialog that walks the rows of tableAMSKRST and, for each row, reads one record from a
 * text file (vPath followed by "_SKRST.TXT") into a report object. Each row is then written back
 * to the table as an insert, update or delete, depending on the execution mode. Run must come
 * first: it creates executionControl, which every other method dereferences, registers the update
 * handlers, opens the file and shows the form with InitializeForm as its init method.
 * InitializeForm drives the per-row cycle RowLoadData → RowInitialize → RowContent → RowFinalize
 * until no row loads, then tears everything down through Terminate. Flags on executionControl
 * (IsActive, FinalizeRecord, IsTerminating, IsOnClosed, DisableKeys, BindControls) keep the shared
 * steps from running twice or re-entering.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using KMPRuntime.Database;
using ZenteNor.AllPrograms;
using RalsaDex;
using ZenteNor.Main_Program;

namespace ZenteNor.Import_SKRST {
	public partial class Import_SKRST : System.Windows.Forms.Form, IImport_SKRST {
		/// <summary>
		/// Mask passed to Language.ZeroStr whenever vPath is stored, both by the property setter
		/// and by Run(string).
		/// </summary>
		private const string format_vPath = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		public ExecutionControl executionControl;
		public FieldStack reflect;
		public TextInputEngine IOImport_SKRST;
		/// <summary>
		/// Set by the vPath setter only when the normalized value changes, cleared by ResetDirty,
		/// and reported to the FieldStack through the getter registered in RegisterFields.
		/// </summary>
		public bool isDirty_vPath;
		[ParentProgram(true, true)]
		public object parent;
		public DataEngine DataSourcetableAMSKRST;
		public string field_vPath = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
		Report_Import_SKRST_Import_SKRST textDataImport_SKRST_Import_SKRST;
		public TableAMSKRST tableAMSKRST = new TableAMSKRST();
		/// <summary>
		/// Backing delegate for eventUpdate_vPath; RegisterUpdateHandlers adds BindControls here,
		/// so a changed vPath rebinds the editors.
		/// </summary>
		EventHandler handlerUpdate_vPath;
		
		/// <summary>
		/// InitializeComponent must run first because it creates TableImport_SKRST, which is
		/// dereferenced two lines later.
		/// </summary>
		public Import_SKRST() {
			InitializeComponent();
			RegisterFields();
			TableImport_SKRST.parentTask = this;
		}
		/// <summary>
		/// parent is assigned before RegisterFields so it is already set when the FieldStack is
		/// built with this form.
		/// </summary>
		public Import_SKRST(object parentControl) {
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
			TableImport_SKRST.parentTask = this;
		}
		
		public virtual string FormatvPath {
			get{
				return format_vPath;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vPath {
			get{
				return field_vPath;
			}
			set{
				// Compares the normalized value, so assigning a value that normalizes to the
				// current one raises no event and leaves the dirty flag alone.
				if(field_vPath != Language.ZeroStr(value, format_vPath))
				{
					field_vPath = Language.ZeroStr(value, format_vPath);
					isDirty_vPath = true;
					if(handlerUpdate_vPath != null) handlerUpdate_vPath(this, null);
				}
			}
		} // vPath

		public event EventHandler eventUpdate_vPath{
			add{
				handlerUpdate_vPath += value;
			}
			remove{
				handlerUpdate_vPath -= value;
			}
		}
		
		/// <summary>
		/// Every call adds BindControls once more to each event, so calls must stay paired with
		/// UnregisterUpdateHandlers; Run registers once and DataInitialize unregisters and
		/// re-registers on every return path.
		/// </summary>
		void RegisterUpdateHandlers()
		{
			handlerUpdate_vPath += new EventHandler(BindControls);
			tableAMSKRST.eventUpdate_Rok += new EventHandler(BindControls);
			tableAMSKRST.eventUpdate_KRST += new EventHandler(BindControls);
			tableAMSKRST.eventUpdate_Nazwa1 += new EventHandler(BindControls);
			tableAMSKRST.eventUpdate_Nazwa2 += new EventHandler(BindControls);
			tableAMSKRST.eventUpdate_WDSP += new EventHandler(BindControls);
		} // RegisterUpdateHandlers
		
		void UnregisterUpdateHandlers()
		{
			// Removing a freshly created delegate works because delegates compare equal by target
			// and method.
			handlerUpdate_vPath -= new EventHandler(BindControls);
			tableAMSKRST.eventUpdate_Rok -= new EventHandler(BindControls);
			tableAMSKRST.eventUpdate_KRST -= new EventHandler(BindControls);
			tableAMSKRST.eventUpdate_Nazwa1 -= new EventHandler(BindControls);
			tableAMSKRST.eventUpdate_Nazwa2 -= new EventHandler(BindControls);
			tableAMSKRST.eventUpdate_WDSP -= new EventHandler(BindControls);
		} // UnregisterUpdateHandlers
		
		void RegisterFields()
		{
			// The third delegate writes field_vPath directly, bypassing the mask normalization,
			// the dirty flag and the update event.
			reflect = new FieldStack(this, true);
			reflect.Register("vPath", null, typeof(string),
				delegate() { return vPath; },
				delegate(object val) { vPath = (string)val; },
				delegate(object val) { field_vPath = (string)val; },
				delegate() { return isDirty_vPath; });
			tableAMSKRST.RegisterRok(reflect);
			tableAMSKRST.RegisterKRST(reflect);
			tableAMSKRST.RegisterNazwa1(reflect);
			tableAMSKRST.RegisterNazwa2(reflect);
			tableAMSKRST.RegisterWDSP(reflect);
		} // RegisterFields
		
		/// <summary>
		/// Called after a row is loaded, so only later changes count as dirty.
		/// </summary>
		void ResetDirty()
		{
			 isDirty_vPath = false;
			tableAMSKRST.ResetDirty();
		} // ResetDirty
		
		public static Import_SKRST Provide(object parentControl) {
			return(new Import_SKRST(parentControl));
		} // Provide
		
		/// <summary>
		/// Guarded by IsActive, so a second call from Terminate or InitializeForm does nothing.
		/// </summary>
		public virtual void TaskFinalize()
		{
			if(!executionControl.IsActive) return;
			executionControl.IsActive = false;
		} // TaskFinalize
		
		public virtual void RowInitialize()
		{
			// Clearing FinalizeRecord re-arms RowFinalize for the new row.
			recordInitControl.Visible = false;
			executionControl.FinalizeRecord = false;
			ProcessKeys(true);
		} // RowInitialize
		
		public virtual void RowContent()
		{
			ProcessKeys(true);
		} // RowContent
		
		public virtual void RowFinalize()
		{
			// Terminate calls RowFinalize again after the loop; this guard keeps that call from
			// reading another text record.
			if(executionControl.FinalizeRecord) return;
			executionControl.FinalizeRecord = true;
			IOImport_SKRST.Read(textDataImport_SKRST_Import_SKRST);
			ProcessKeys(true);
		} // RowFinalize
		
		/// <summary>
		/// Rebuilds the table and its data source; if GetSource yields null, InitSource is skipped
		/// and DataInitialize reports no rows outside create mode.
		/// </summary>
		void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			tableAMSKRST.SetFields("Rok,KRST,Nazwa1,Nazwa2,WDSP");
			tableAMSKRST.CreateTable();
			tableAMSKRST.SetWhereFilter("");
			// Custom sort wins when set; otherwise the table is ordered by GetKey(1, true).
			tableAMSKRST.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMSKRST.GetKey(1, true));
			DataSourcetableAMSKRST = tableAMSKRST.GetSource();
			if(DataSourcetableAMSKRST == null) return;
			DataSourcetableAMSKRST.InitSource();
		} // InitDatabase
		
		public virtual void Run()
		{
			executionControl = new ExecutionControl('C', true, true, true, true);
			executionControl.Flow = new GUIFlowControl(PerformGUI);
			executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
			executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
			RegisterUpdateHandlers();
			// The file name is Strings.STrim(vPath) with "_SKRST.TXT" appended, so vPath must be
			// set before this line.
			IOImport_SKRST = new TextInputEngine(this, Strings.STrim(vPath) + "_SKRST.TXT");
			textDataImport_SKRST_Import_SKRST = new Report_Import_SKRST_Import_SKRST(this);
			executionControl.ShowDialog((Form)this);
		} // Run
		
		public virtual void Run(string ParamvPath) {
			// Writes the field directly, so no dirty flag is set and no update event fires before
			// the handlers exist.
			field_vPath = Language.ZeroStr(ParamvPath, FormatvPath);
			Run();
		} // Run
		
		public virtual void Terminate()
		{
			// IsTerminating makes re-entry a no-op; Close inside CloseForm raises OnClosed, which
			// calls Terminate again.
			if(executionControl.IsTerminating) return;
			executionControl.IsTerminating = true;
			RowFinalize();
			TaskFinalize();
			// Handlers are removed before CloseForm and the data source is cleared, so closing
			// triggers no further BindControls.
			TableImport_SKRST.UnregisterUpdateHandlers();
			executionControl.IsActive = false;
			UnregisterUpdateHandlers();
			CloseForm();
			DataSourcetableAMSKRST = null;
			tableAMSKRST.ResetIdentity();
			if(IOImport_SKRST != null) IOImport_SKRST.Close();
			IOImport_SKRST = null;
			textDataImport_SKRST_Import_SKRST = null;
		} // Terminate
		
		protected override void OnClosed(EventArgs e)
		{
			// Set before Terminate so CloseForm does not call Close again while the form is
			// already closing.
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		} // OnClosed
		
		public virtual void CloseForm()
		{
			if(Visible && !executionControl.IsOnClosed) Close();
		} // CloseForm
		
		void Import_SKRST_Click(object sender, EventArgs e) {
			if(executionControl.IsActive) executionControl.FocusCurrent();
		} // Import_SKRST_Click
		
		public virtual bool RowLoadData(int RowNumber)
		{
			// With BindControls off, the field setters fired during DataInitialize reach
			// BindControls but return at its guard.
			executionControl.DisableKeys = true;
			executionControl.BindControls = false;
			bool e_DataInitialize = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			// A row counts as loaded only if DataInitialize succeeded and the text file is not at
			// EOF; false ends the loop in InitializeForm.
			bool e_EOF = KMPRuntime.Report.Files.EOF(this, 0, 1);
			executionControl.BindControls = true;
			if(e_DataInitialize && !e_EOF) {
				BindControls();
				ResetDirty();
				executionControl.DisableKeys = false;
				BindControls();
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		} // RowLoadData
		
		public virtual bool DataInitialize(int RowNumber)
		{
			UnregisterUpdateHandlers();
			// Outside create mode the row is read from the data source, and a missing source or a
			// missing row returns false.
			if(!executionControl.IsCreateMode) {
				tableAMSKRST.ResetIdentity();
				if(DataSourcetableAMSKRST == null) {
					RegisterUpdateHandlers();
					return false;
				}
				if(!DataSourcetableAMSKRST.HasRow(RowNumber)) {
					RegisterUpdateHandlers();
					return false;
				}
				DataRowView rowAMSKRST = DataSourcetableAMSKRST.ReadRow(RowNumber);
				tableAMSKRST.ReadIdentity(rowAMSKRST);
				tableAMSKRST.ReadRok(rowAMSKRST);
				tableAMSKRST.ReadKRST(rowAMSKRST);
				tableAMSKRST.ReadNazwa1(rowAMSKRST);
				tableAMSKRST.ReadNazwa2(rowAMSKRST);
				tableAMSKRST.ReadWDSP(rowAMSKRST);
			} else {
				tableAMSKRST.ResetIdentity();
				tableAMSKRST.Rok = 0;
				tableAMSKRST.KRST = 0;
				tableAMSKRST.Nazwa1 = "";
				tableAMSKRST.Nazwa2 = "";
				tableAMSKRST.WDSP = false;
			}
			RegisterUpdateHandlers();
			return true;
		} // DataInitialize
		
		/// <summary>
		/// Takes one key from the buffer per pass and recurses until the buffer is empty or keys
		/// are refused. Each handled event nulls keyString so later checks skip it. Keys left over
		/// go to GlobalEventHandler and, when sendKeyBack is set, are sent back.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try {
				if(!executionControl.CanAcceptKeys(this, recordInitControl))  {
					Keyboard.KeyClear();
					return false;
				}
				executionControl.DisableKeys = true;
				
				string keyString = Keyboard.PeekKeyBuffer();
				if(string.IsNullOrEmpty(keyString)) return false;
				keyString = Keyboard.PoolKeyBuffer();
				// The main program sees each key first; if it handles the key, no local event
				// matches.
				if(Main_Program.Main_Program.This.ProcessKeys(keyString, this)) keyString = null;
				
				//Close                                                    
				if(Keyboard.IsEventKey(keyString, EventDefs.EventClose))
				{
					Terminate();
					keyString = null;
				}
				
				//Cancel                                                   
				if(Keyboard.IsEventKey(keyString, EventDefs.EventCancel))
				{
					// Reloads from the start; if the view cannot be refreshed, the dialog
					// terminates.
					InitDatabase();
					if(!TableImport_SKRST.ViewRefresh()) Terminate();
					keyString = null;
				}
				
				//Exit                                                     
				if(Keyboard.IsEventKey(keyString,  EventDefs.EventExit))
				{
					Terminate();
					keyString = null;
				}
				
				//NextRow                                                  
				if(Keyboard.IsEventKey(keyString,  EventDefs.EventNextRow))
				{
					TableImport_SKRST.NextRow();
					keyString = null;
				}
				
				//NextScreen                                               
				if(Keyboard.IsEventKey(keyString,  EventDefs.EventNextScreen))
				{
					TableImport_SKRST.NextScreen();
					keyString = null;
				}
				
				//EndTable                                                 
				if(Keyboard.IsEventKey(keyString,  EventDefs.EventEndTable))
				{
					TableImport_SKRST.LastRow();
					keyString = null;
				}
				
				//PreviousRow                                              
				if(Keyboard.IsEventKey(keyString,  EventDefs.EventPreviousRow))
				{
					TableImport_SKRST.PreviousRow();
					keyString = null;
				}
				
				//PreviousScreen                                           
				if(Keyboard.IsEventKey(keyString,  EventDefs.EventPreviousScreen))
				{
					TableImport_SKRST.PreviousScreen();
					keyString = null;
				}
				
				//BeginTable                                               
				if(Keyboard.IsEventKey(keyString,  EventDefs.EventBeginTable))
				{
					TableImport_SKRST.FirstRow();
					keyString = null;
				}
				
				//LocateaRecord                                            
				if(Keyboard.IsEventKey(keyString,  EventDefs.EventLocateaRecord))
				{
					if(executionControl.SearchRecord()) {
						// After a successful search, a ViewRefresh key is queued and processed at
						// once to reload the view.
						Keyboard.KeyPut(EventDefs.EventViewRefresh);
						Runtime.ProcessKeys();
					}
					keyString = null;
				}
				
				//LocateNext                                               
				if(Keyboard.IsEventKey(keyString,  EventDefs.EventLocateNext))
				{
					if(executionControl.SearchNextRecord()) {
						Keyboard.KeyPut(EventDefs.EventViewRefresh);
						Runtime.ProcessKeys();
					}
					keyString = null;
				}
				
				//DeleteLine                                               
				if(Keyboard.IsEventKey(keyString,  EventDefs.EventDeleteLine))
				{
					// Deletion needs update mode and a confirmed prompt; otherwise the key is
					// dropped.
					if(executionControl.IsUpdateMode && UserMessages.AskDelete()) {
						tableAMSKRST.Delete();
						Keyboard.KeyPut(EventDefs.EventViewRefresh);
						Runtime.ProcessKeys();
					}
					keyString = null;
				}
				
				//ViewRefresh                                              
				if(Keyboard.IsEventKey(keyString,  EventDefs.EventViewRefresh))
				{
					InitDatabase();
					if(!TableImport_SKRST.ViewRefresh()) Terminate();
					keyString = null;
				}
				
				//PreviousField                                            
				if(Keyboard.IsEventKey(keyString,  EventDefs.EventPreviousField))
				{
					if(!Keyboard.AcceptsKey(keyString, ActiveControl)) Keyboard.SendShiftTabKey();
					keyString = null;
				}
				
				//NextField                                                
				if(Keyboard.IsEventKey(keyString,  EventDefs.EventNextField))
				{
					// If the active control does not take the key, it moves to the next row and
					// returns true. That is the only true result, so ProcessCmdKey then treats the
					// key as handled and skips the recursive pass.
					if(!Keyboard.AcceptsKey(keyString, ActiveControl)) {
						TableImport_SKRST.NextRow();
						return true;
					}
					keyString = null;
				}
				
				keyString = GlobalEventHandler.HandleGlobalEvents(keyString);
				if(sendKeyBack && keyString != null) Keyboard.SendKeys(keyString);
			} finally {
				executionControl.DisableKeys = false;
			}
			// Runs after finally has re-enabled keys, handling the next buffered key; it stops
			// once PeekKeyBuffer is empty.
			ProcessKeys(sendKeyBack);
			return false;
		} // ProcessKeys
		
		void InitializeForm()
		{
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			TableImport_SKRST.InitializeTable(true);
			TableImport_SKRST.LoadData();
			// Each loaded row is finalized (reading one text record) and then written according to
			// the mode flags; ApplicationEvents runs between rows.
			for(int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
				RowInitialize();
				RowContent();
				RowFinalize();
				if(executionControl.IsCreateMode) tableAMSKRST.Insert();
				if(executionControl.IsUpdateMode) tableAMSKRST.Update();
				if(executionControl.IsDeleteMode) tableAMSKRST.Delete();
				executionControl.ApplicationEvents();
			}
			// Terminate has already closed and nulled IOImport_SKRST, so the null check below
			// skips the second Close.
			Terminate();
			FormStack.Stack.Remove(executionControl);
			if(IOImport_SKRST != null) IOImport_SKRST.Close();
			IOImport_SKRST = null;
			textDataImport_SKRST_Import_SKRST = null;
			executionControl.IsActive = false;
			if(Visible) Close();
		} // InitializeForm
		
		void Import_SKRST_Shown(object sender, EventArgs e) {
		} // Import_SKRST_Shown
		
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			// Reaching recordFinalizeControl's TabIndex (9) calls again with 0, which returns at
			// once, then selects the next control with wrap-around.
			if (tabIndex == recordFinalizeControl.TabIndex) {
				PerformGUI(0, true, true);
				SelectNextControl(this, true, true, true, true);
			}
			return true;
		} // PerformGUI
		
		void Import_SKRST_KeyDown(object sender, KeyEventArgs e) {
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		} // OnKeyDown
		
		public virtual void BindControls(object sender, EventArgs e) {
			BindControls();
		} // BindControls
		
		void BindControls()
		{
			// Returns early before Run, and while RowLoadData has binding turned off.
			if(executionControl == null || !executionControl.BindControls) return;
			ControlBox = false;
			// Copies each table field into the selected row's editor only when it differs; editors
			// are read-only in select mode, and WDSP is shown through WDSP_String.
			if(TableImport_SKRST.SelectedRow != null) {
				((TextEditor)TableImport_SKRST.SelectedRow.EdittableAMSKRST_Rok).ReadOnly = executionControl.IsSelectMode;
				decimal Rok = tableAMSKRST.Rok;
				TableImport_SKRST.SelectedRow.EdittableAMSKRST_Rok.SetValueIfDifferent(Rok);
				((TextEditor)TableImport_SKRST.SelectedRow.EdittableAMSKRST_KRST).ReadOnly = executionControl.IsSelectMode;
				decimal KRST = tableAMSKRST.KRST;
				TableImport_SKRST.SelectedRow.EdittableAMSKRST_KRST.SetValueIfDifferent(KRST);
				TableImport_SKRST.SelectedRow.EdittableAMSKRST_Nazwa1.ReadOnly = executionControl.IsSelectMode;
				string Nazwa1 = tableAMSKRST.Nazwa1;
				TableImport_SKRST.SelectedRow.EdittableAMSKRST_Nazwa1.SetTextIfDifferent(Nazwa1);
				TableImport_SKRST.SelectedRow.EdittableAMSKRST_Nazwa2.ReadOnly = executionControl.IsSelectMode;
				string Nazwa2 = tableAMSKRST.Nazwa2;
				TableImport_SKRST.SelectedRow.EdittableAMSKRST_Nazwa2.SetTextIfDifferent(Nazwa2);
				TableImport_SKRST.SelectedRow.EdittableAMSKRST_WDSP.ReadOnly = executionControl.IsSelectMode;
				string WDSP = tableAMSKRST.WDSP_String;
				TableImport_SKRST.SelectedRow.EdittableAMSKRST_WDSP.SetTextIfDifferent(WDSP);
			}
			Runtime.UpdateActiveControl(this);
		} // BindControls
		
		void recordInitControl_Validated(object sender, EventArgs e) {
			if(executionControl.PreviousControl != sender) {
				executionControl.PreviousControl = (Control)sender;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		} // OnValidated
		
		void recordFinalizeControl_Enter(object sender, EventArgs e) {
		} // OnEnter
		
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Keys flagged by IgnoreNextKey bypass the key buffer entirely.
			if(Keyboard.IgnoreNextKey(keyData)) return base.ProcessCmdKey(ref msg, keyData);
			Keyboard.KeyPress(keyData);
			// The key is processed without send-back because it continues to base.ProcessCmdKey
			// unless ProcessKeys reports it handled.
			if(ProcessKeys(false)) return true;
			return base.ProcessCmdKey(ref msg, keyData);
		} // ProcessCmdKey
	} // Import_SKRST
}
