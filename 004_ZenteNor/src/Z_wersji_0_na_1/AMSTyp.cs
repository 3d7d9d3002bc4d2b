/*
 * Shows one record of tableSTyp in a small dialog with a Rok editor and a SyTyp editor, and keeps
 * a linked tableAMSTyp record looked up by the same Rok and SyTyp. Run builds the
 * ExecutionControl, hooks the field update events and shows the dialog; InitializeForm then opens
 * both sources and loops over rows through RowLoadData, the row hooks and a write chosen by the
 * current mode. Editor changes reach tableSTyp in the Validated handlers, and the update events
 * they raise reload the linked row and rebind the editors. Keystrokes are queued in Keyboard and
 * drained by ProcessKeys. Terminate tears everything down once, guarded by IsTerminating.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using KMPRuntime.Attribute;

using RalsaDex;
using ZenteNor.Main_Program;
using System.Drawing;

namespace ZenteNor.Z_wersji_0_na_1 {
	/// <summary>
	/// Each of the two constructors calls RegisterFields after InitializeComponent, so reflect
	/// exists before Run is called.
	/// </summary>
	public class AMSTyp:Form {
		/// <summary>
		/// Created only in Run; BindControls checks it for null because table events can fire
		/// before that.
		/// </summary>
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false,true)]
		public Z_wersji_0_na_1 parent;
		public WideLabel LabelRok;
		public NumberEditor EdittableSTyp_Rok_Rok;
		public WideLabel LabelSyTyp;
		public TextEditor EdittableSTyp_SyTyp_SySlownik;
		/// <summary>
		/// Both park controls sit at -500,-500, outside the visible client area, so they can take
		/// focus without being seen.
		/// </summary>
		public CursorParkControl recordInitControl;
		public CursorParkControl recordFinalizeControl;
		public TableSTyp tableSTyp = new TableSTyp();
		public DataEngine DataSourcetableSTyp;
		/// <summary>
		/// The linked record whose source is filtered by the current tableSTyp Rok and SyTyp.
		/// </summary>
		public TableAMSTyp tableAMSTypLink5 = new TableAMSTyp();
		/// <summary>
		/// Stays null until InitDatabase runs, and the null checks below make the link lookups do
		/// nothing before then.
		/// </summary>
		private DataEngine DataSource5tableAMSTyp;
		private System.ComponentModel.IContainer components;

		public AMSTyp() {
			InitializeComponent();
			RegisterFields();
		}
		public AMSTyp(Z_wersji_0_na_1 parentControl) {
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
		}
		/// <summary>
		/// Raised when tableSTyp's Rok changes, so the linked record is looked up again for the new
		/// key before the editors are rebound.
		/// </summary>
		private void Update_RokTableSTyp(object sender,EventArgs e) {
			LoadTableRow5tableAMSTyp();
			BindControls();
		}
		private void Update_SyTypTableSTyp(object sender,EventArgs e) {
			LoadTableRow5tableAMSTyp();
			BindControls();
		}
		/// <summary>
		/// Passes the master key as query parameters, for example Rok 2020 and SyTyp "ABC" become
		/// RokMin/RokMax 2020 and SyTypMin/SyTypMax "ABC", then re-runs the source. If a row comes
		/// back, all its fields are read. Otherwise the identity is cleared and the master's four
		/// values are copied in, so the link record still carries the current key.
		/// </summary>
		private void LoadTableRow5tableAMSTyp() {
			if(DataSource5tableAMSTyp != null) {
				DataSource5tableAMSTyp.AddQuery("RokMin",tableAMSTypLink5.PrepareRok(tableSTyp.Rok.Rok));
				DataSource5tableAMSTyp.AddQuery("RokMax",tableAMSTypLink5.PrepareRok(tableSTyp.Rok.Rok));
				DataSource5tableAMSTyp.AddQuery("SyTypMin",tableAMSTypLink5.PrepareSyTyp(tableSTyp.SyTyp.SySlownik));
				DataSource5tableAMSTyp.AddQuery("SyTypMax",tableAMSTypLink5.PrepareSyTyp(tableSTyp.SyTyp.SySlownik));
				DataSource5tableAMSTyp.ReinitSource();
			}
			if(DataSource5tableAMSTyp != null) {
				if(DataSource5tableAMSTyp.HasRow(0)) {
					DataRowView rowsourceNode = DataSource5tableAMSTyp.ReadRow(0);
					tableAMSTypLink5.ReadIdentity(rowsourceNode);
					tableAMSTypLink5.ReadRok(rowsourceNode);
					tableAMSTypLink5.ReadSyTyp(rowsourceNode);
					tableAMSTypLink5.ReadNaTyp(rowsourceNode);
					tableAMSTypLink5.ReadOpis(rowsourceNode);
				} else {
					tableAMSTypLink5.ResetIdentity();
					tableAMSTypLink5.Rok = tableSTyp.Rok.Rok;
					tableAMSTypLink5.SyTyp = tableSTyp.SyTyp.SySlownik;
					tableAMSTypLink5.NaTyp = tableSTyp.NaTyp.nazwa_1;
					tableAMSTypLink5.Opis = tableSTyp.Opis.S_Opis;
				}
			}
		}
		/// <summary>
		/// Rok and SyTyp changes also reload the link. NaTyp, Opis and the link's own fields only
		/// trigger a rebind.
		/// </summary>
		private void RegisterUpdateHandlers() {
			tableSTyp.Rok.eventUpdate_Rok += new EventHandler(Update_RokTableSTyp);
			tableSTyp.SyTyp.eventUpdate_SySlownik += new EventHandler(Update_SyTypTableSTyp);
			tableSTyp.NaTyp.eventUpdate_nazwa_1 += new EventHandler(BindControls);
			tableSTyp.Opis.eventUpdate_S_Opis += new EventHandler(BindControls);
			tableAMSTypLink5.eventUpdate_Rok += new EventHandler(BindControls);
			tableAMSTypLink5.eventUpdate_SyTyp += new EventHandler(BindControls);
			tableAMSTypLink5.eventUpdate_NaTyp += new EventHandler(BindControls);
			tableAMSTypLink5.eventUpdate_Opis += new EventHandler(BindControls);
		}
		/// <summary>
		/// C# delegate equality compares the target and the method, so the fresh EventHandler
		/// instances here remove the ones added in RegisterUpdateHandlers.
		/// </summary>
		private void UnregisterUpdateHandlers() {
			tableSTyp.Rok.eventUpdate_Rok -= new EventHandler(Update_RokTableSTyp);
			tableSTyp.SyTyp.eventUpdate_SySlownik -= new EventHandler(Update_SyTypTableSTyp);
			tableSTyp.NaTyp.eventUpdate_nazwa_1 -= new EventHandler(BindControls);
			tableSTyp.Opis.eventUpdate_S_Opis -= new EventHandler(BindControls);
			tableAMSTypLink5.eventUpdate_Rok -= new EventHandler(BindControls);
			tableAMSTypLink5.eventUpdate_SyTyp -= new EventHandler(BindControls);
			tableAMSTypLink5.eventUpdate_NaTyp -= new EventHandler(BindControls);
			tableAMSTypLink5.eventUpdate_Opis -= new EventHandler(BindControls);
		}
		private void RegisterFields() {
			reflect = new FieldStack(this,false);
			tableSTyp.RegisterRok(reflect);
			tableSTyp.RegisterSyTyp(reflect);
			tableSTyp.RegisterNaTyp(reflect);
			tableSTyp.RegisterOpis(reflect);
			tableAMSTypLink5.RegisterRok(reflect);
			tableAMSTypLink5.RegisterSyTyp(reflect);
			tableAMSTypLink5.RegisterNaTyp(reflect);
			tableAMSTypLink5.RegisterOpis(reflect);
		}
		private void ResetDirty() {
			tableSTyp.ResetDirty();
			tableAMSTypLink5.ResetDirty();
		}
		public static AMSTyp Provide(Z_wersji_0_na_1 parentControl) {
			return new AMSTyp(parentControl);
		}
		/// <summary>
		/// Binding is switched off while the parent's result flag is reset to false. It stays false
		/// unless TaskFinalize runs without Esc as the last key.
		/// </summary>
		private void TaskInitialize() {
			executionControl.BindControls = false;
			parent.RET_Czy_sie_udalo = false;
			executionControl.BindControls = true;
		}
		/// <summary>
		/// The IsActive guard makes only the first call count. A later call from Terminate cannot
		/// overwrite the result.
		/// </summary>
		public virtual void TaskFinalize() {
			if(!executionControl.IsActive)
				return;
			if(!Strings.StrEquals(Keyboard.GetLastKey(),EventDefs.KeyEsc)) {
				parent.RET_Czy_sie_udalo = true;
			}
			executionControl.IsActive = false;
		}
		public virtual void RowInitialize() {
			recordInitControl.Visible = false;
			executionControl.FinalizeRecord = false;
			ProcessKeys(true);
		}
		public virtual void RowContent() {
			ProcessKeys(true);
		}
		/// <summary>
		/// FinalizeRecord makes this run once per row. RowInitialize clears it for the next row.
		/// </summary>
		public virtual void RowFinalize() {
			if(executionControl.FinalizeRecord)
				return;
			executionControl.FinalizeRecord = true;
			ProcessKeys(true);
		}
		/// <summary>
		/// The sort is the custom one when requested, else key 1. Only the master source is
		/// initialised here; the link source gets its parameters later through AddQuery and
		/// ReinitSource.
		/// </summary>
		private void InitDatabase() {
			executionControl.RestoreCurrentMode();
			tableSTyp.SetFields("Rok,SyTyp,NaTyp,Opis");
			tableSTyp.CreateTable();
			tableSTyp.SetWhereFilter("");
			tableSTyp.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableSTyp.GetKey(1,true));
			DataSourcetableSTyp = tableSTyp.GetSource();
			if(DataSourcetableSTyp != null) {
				DataSourcetableSTyp.InitSource();
			}
			tableAMSTypLink5.SetFields("Rok,SyTyp,NaTyp,Opis");
			tableAMSTypLink5.CreateTable();
			// Only the Min parameters are referenced by this filter.
			tableAMSTypLink5.SetWhereFilter("(Rok = @RokMin) AND (SyTyp = @SyTypMin)");
			tableAMSTypLink5.SetOrder(tableAMSTypLink5.GetKey(1,true));
			DataSource5tableAMSTyp = tableAMSTypLink5.GetSource();
		}
		/// <summary>
		/// Handlers are hooked before the dialog opens so that the first row load can rebind the
		/// editors.
		/// </summary>
		public virtual void Run() {
			executionControl = new ExecutionControl('M',true,true,true,true);
			executionControl.Flow = new GUIFlowControl(PerformGUI);
			executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
			executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
			RegisterUpdateHandlers();
			executionControl.ShowDialog(this);
		}
		/// <summary>
		/// IsTerminating makes nested calls return at once, which happens when CloseForm leads to
		/// OnClosed. The row is finalized before the task, handlers are removed before the form
		/// closes, and both sources are dropped last.
		/// </summary>
		public virtual void Terminate() {
			if(executionControl.IsTerminating)
				return;
			executionControl.IsTerminating = true;
			RowFinalize();
			TaskFinalize();
			executionControl.IsActive = false;
			UnregisterUpdateHandlers();
			CloseForm();
			DataSourcetableSTyp = null;
			tableSTyp.ResetIdentity();
			DataSource5tableAMSTyp = null;
			tableAMSTypLink5.ResetIdentity();
		}
		/// <summary>
		/// IsOnClosed is set before Terminate so that CloseForm does not call Close a second time
		/// on a form that is already closing.
		/// </summary>
		protected override void OnClosed(EventArgs e) {
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}
		public virtual void CloseForm() {
			if(Visible && !executionControl.IsOnClosed)
				Close();
		}
		private void AMSTyp_Click(object sender,EventArgs e) {
			if(executionControl.IsActive)
				executionControl.FocusCurrent();
		}
		/// <summary>
		/// Keys are disabled while loading. Binding is off during DataInitialize so field setters
		/// do not rebind halfway through a load. On success, ResetDirty marks the loaded values as
		/// unchanged. A false result (no row) ends the loop in InitializeForm.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber) {
			executionControl.DisableKeys = true;
			bool bound;
			bool testBOF = false;
			if(executionControl.CurrentDataRow != -1) {
				if(testBOF) {
					executionControl.DisableKeys = false;
					return false;
				}
			}
			executionControl.BindControls = false;
			bound = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			executionControl.BindControls = true;
			if(bound) {
				BindControls();
				ResetDirty();
				executionControl.DisableKeys = false;
				BindControls();
				return true;
			} else {
				// We must do this in case the file was empty...
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}
		/// <summary>
		/// Update handlers are removed first so that reading fields does not fire reloads. Each
		/// return path registers them again.
		/// </summary>
		private bool DataInitialize(int RowNumber) {
			UnregisterUpdateHandlers();
			if(!executionControl.IsCreateMode) {
				tableSTyp.ResetIdentity();
				tableAMSTypLink5.ResetIdentity();
				if(DataSourcetableSTyp == null) {
					RegisterUpdateHandlers();
					return false;
				}
				// A row number past the end returns false, which is how the row loop stops.
				if(!DataSourcetableSTyp.HasRow(RowNumber)) {
					RegisterUpdateHandlers();
					return false;
				}
				DataRowView rowsourceNode = DataSourcetableSTyp.ReadRow(RowNumber);
				tableSTyp.ReadIdentity(rowsourceNode);
				tableSTyp.ReadRok(rowsourceNode);
				tableSTyp.ReadSyTyp(rowsourceNode);
				tableSTyp.ReadNaTyp(rowsourceNode);
				tableSTyp.ReadOpis(rowsourceNode);
				if(DataSource5tableAMSTyp != null) {
					DataSource5tableAMSTyp.AddQuery("RokMin",tableAMSTypLink5.PrepareRok(tableSTyp.Rok.Rok));
					DataSource5tableAMSTyp.AddQuery("RokMax",tableAMSTypLink5.PrepareRok(tableSTyp.Rok.Rok));
					DataSource5tableAMSTyp.AddQuery("SyTypMin",tableAMSTypLink5.PrepareSyTyp(tableSTyp.SyTyp.SySlownik));
					DataSource5tableAMSTyp.AddQuery("SyTypMax",tableAMSTypLink5.PrepareSyTyp(tableSTyp.SyTyp.SySlownik));
					DataSource5tableAMSTyp.ReinitSource();
				}
				if(DataSource5tableAMSTyp != null) {
					if(DataSource5tableAMSTyp.HasRow(0)) {
						DataRowView linkRowNode = DataSource5tableAMSTyp.ReadRow(0);
						tableAMSTypLink5.ReadIdentity(linkRowNode);
						tableAMSTypLink5.ReadRok(linkRowNode);
						tableAMSTypLink5.ReadSyTyp(linkRowNode);
						tableAMSTypLink5.ReadNaTyp(linkRowNode);
						tableAMSTypLink5.ReadOpis(linkRowNode);
					} else {
						tableAMSTypLink5.ResetIdentity();
						tableAMSTypLink5.Rok = tableSTyp.Rok.Rok;
						tableAMSTypLink5.SyTyp = tableSTyp.SyTyp.SySlownik;
						tableAMSTypLink5.NaTyp = tableSTyp.NaTyp.nazwa_1;
						tableAMSTypLink5.Opis = tableSTyp.Opis.S_Opis;
					}
				}
			} else {
				tableSTyp.ResetIdentity();
				tableAMSTypLink5.ResetIdentity();
				tableSTyp.Rok.Rok = 0;
				tableSTyp.SyTyp.SySlownik = "";
				tableSTyp.NaTyp.nazwa_1 = "";
				tableSTyp.Opis.S_Opis = "";
				if(DataSource5tableAMSTyp != null) {
					DataSource5tableAMSTyp.AddQuery("RokMin",tableAMSTypLink5.PrepareRok(tableSTyp.Rok.Rok));
					DataSource5tableAMSTyp.AddQuery("RokMax",tableAMSTypLink5.PrepareRok(tableSTyp.Rok.Rok));
					DataSource5tableAMSTyp.AddQuery("SyTypMin",tableAMSTypLink5.PrepareSyTyp(tableSTyp.SyTyp.SySlownik));
					DataSource5tableAMSTyp.AddQuery("SyTypMax",tableAMSTypLink5.PrepareSyTyp(tableSTyp.SyTyp.SySlownik));
					DataSource5tableAMSTyp.ReinitSource();
				}
				if(DataSource5tableAMSTyp != null) {
					if(DataSource5tableAMSTyp.HasRow(0)) {
						DataRowView rowsourceNode = DataSource5tableAMSTyp.ReadRow(0);
						tableAMSTypLink5.ReadIdentity(rowsourceNode);
						tableAMSTypLink5.ReadRok(rowsourceNode);
						tableAMSTypLink5.ReadSyTyp(rowsourceNode);
						tableAMSTypLink5.ReadNaTyp(rowsourceNode);
						tableAMSTypLink5.ReadOpis(rowsourceNode);
					} else {
						tableAMSTypLink5.ResetIdentity();
						tableAMSTypLink5.Rok = tableSTyp.Rok.Rok;
						tableAMSTypLink5.SyTyp = tableSTyp.SyTyp.SySlownik;
						tableAMSTypLink5.NaTyp = tableSTyp.NaTyp.nazwa_1;
						tableAMSTypLink5.Opis = tableSTyp.Opis.S_Opis;
					}
				}
			}
			RegisterUpdateHandlers();
			return true;
		}
		/// <summary>
		/// Returns true only when NextField moved focus with sendKeyBack false, which tells
		/// ProcessCmdKey the key was handled. The finally block re-enables keys on every exit path,
		/// including the early returns.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) {
			try {
				if(!executionControl.CanAcceptKeys(this,recordInitControl)) {
					Keyboard.KeyClear();
					return false;
				}
				executionControl.DisableKeys = true;
				// Peek checks for a key without removing it. PoolKeyBuffer below takes it out of
				// the buffer.
				string keyResult = Keyboard.PeekKeyBuffer();
				if(string.IsNullOrEmpty(keyResult))
					return false;
				keyResult = Keyboard.PoolKeyBuffer();
				// Each recognised event sets keyResult to null, so the checks that follow skip it
				// and it is not sent back.
				if(Main_Program.Main_Program.This.ProcessKeys(keyResult,this)) {
					keyResult = null;
				}
				if(Keyboard.IsEventKey(keyResult,EventDefs.EventClose)) {
					Terminate();
					keyResult = null;
				}
				// Cancel and ViewRefresh reopen the sources and reload row 0. The dialog
				// terminates if no row is left.
				if(Keyboard.IsEventKey(keyResult,EventDefs.EventCancel)) {
					InitDatabase();
					if(RowLoadData(0)) {
						BindControls();
					} else {
						Terminate();
					}
					keyResult = null;
				}
				if(Keyboard.IsEventKey(keyResult,EventDefs.EventExit)) {
					Terminate();
					keyResult = null;
				}
				if(Keyboard.IsEventKey(keyResult,EventDefs.EventViewRefresh)) {
					InitDatabase();
					if(RowLoadData(0)) {
						BindControls();
					} else {
						Terminate();
					}
					keyResult = null;
				}
				if(Keyboard.IsEventKey(keyResult,EventDefs.EventPreviousField)) {
					if(!Keyboard.AcceptsKey(keyResult,this.ActiveControl)) {
						Keyboard.SendShiftTabKey();
					}
					keyResult = null;
				}
				// When the active control does not take the key itself, focus moves to the next
				// tab stop with wrapping.
				if(Keyboard.IsEventKey(keyResult,EventDefs.EventNextField)) {
					if(!Keyboard.AcceptsKey(keyResult,this.ActiveControl)) {
						if(this.SelectNextControl(this.ActiveControl,true,true,true,true)) {
							if(!sendKeyBack)
								return true; // Done, don't block
						}
					}
					keyResult = null;
				}
				// With sendKeyBack set, any key nothing consumed is re-sent to the form.
				keyResult = GlobalEventHandler.HandleGlobalEvents(keyResult);
				if(sendKeyBack) {
					if(keyResult != null) {
						Keyboard.SendKeys(keyResult);
					}
				}
			} finally {
				executionControl.DisableKeys = false;
			}
			// The recursive call drains the next queued key. It stops when the buffer is empty, so
			// the depth grows with the number of keys waiting.
			ProcessKeys(sendKeyBack);
			return false;
		}
		/// <summary>
		/// The executionControl is pushed on FormStack for the dialog's lifetime. Each row passes
		/// through the three hooks and is then written according to the mode. The link record is
		/// written in every mode.
		/// </summary>
		private void InitializeForm() {
			FormStack.Stack.Add(executionControl);
			TaskInitialize();
			InitDatabase();
			for(int row = 0; RowLoadData(row); row++) {
				RowInitialize();
				RowContent();
				RowFinalize();
				// Breaking here, before the writes, keeps a row that was terminated mid-way from
				// being saved.
				if(executionControl.IsTerminating) break;
				if(executionControl.IsCreateMode) {
					tableSTyp.Insert();
					tableAMSTypLink5.Write();
				}
				if(executionControl.IsUpdateMode) {
					tableSTyp.Update();
					tableAMSTypLink5.Write();
				}
				if(executionControl.IsSelectMode) {
					tableAMSTypLink5.Write();
				}
				if(executionControl.IsDeleteMode) {
					tableSTyp.Delete();
					tableAMSTypLink5.Write();
				}
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
			executionControl.IsActive = false;
			if(Visible)
				Close();
		}
		private void AMSTyp_Shown(object sender,EventArgs e) {
		}
		/// <summary>
		/// When the tab index is the finalize control's (14), the call repeats itself once with 0,
		/// which cannot match. Focus then moves to the first tab stop, wrapping input back to the
		/// start of the record.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex,bool direction,bool keyboard) {
			if(tabIndex == recordFinalizeControl.TabIndex) {
				PerformGUI(0,true,true);
				this.SelectNextControl(this,true,true,true,true);
			}
			return true;
		}
		/// <summary>
		/// The key is queued and then processed without being sent back.
		/// </summary>
		private void AMSTyp_KeyDown(object sender,KeyEventArgs e) {
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}
		public virtual void BindControls(object sender,EventArgs e) {
			BindControls();
		}
		/// <summary>
		/// Both editors become read-only in select mode. The set-if-different calls keep unchanged
		/// values from being rewritten.
		/// </summary>
		private void BindControls() {
			if(executionControl == null || !executionControl.BindControls)
				return;
			this.ControlBox = false;
			EdittableSTyp_Rok_Rok.ReadOnly = executionControl.IsSelectMode;
			decimal value0 = tableSTyp.Rok.Rok;
			EdittableSTyp_Rok_Rok.SetValueIfDifferent(value0);
			EdittableSTyp_SyTyp_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string text1 = tableSTyp.SyTyp.SySlownik;
			EdittableSTyp_SyTyp_SySlownik.SetTextIfDifferent(text1);
			Runtime.UpdateActiveControl(this);
		}
		private void EdittableSTyp_Rok_Rok_Enter(object sender,EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Only an enabled, writable, user-modified value is stored. The editor's 0–9999 range fits
		/// in an int. Storing it raises Rok's update event, which reloads the linked row.
		/// </summary>
		private void EdittableSTyp_Rok_Rok_Validated(object sender,EventArgs e) {
			if(executionControl.BindControls &&
				EdittableSTyp_Rok_Rok.Enabled &&
				!EdittableSTyp_Rok_Rok.ReadOnly &&
				EdittableSTyp_Rok_Rok.IsUserModified) {
				tableSTyp.Rok.Rok = (int)EdittableSTyp_Rok_Rok.Value;
			}
			executionControl.PreviousControl = this.EdittableSTyp_Rok_Rok;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this,(Control)sender,this.ActiveControl);
		}
		private void EdittableSTyp_SyTyp_SySlownik_Enter(object sender,EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableSTyp_SyTyp_SySlownik_Validated(object sender,EventArgs e) {
			if(executionControl.BindControls &&
				EdittableSTyp_SyTyp_SySlownik.Enabled &&
				!EdittableSTyp_SyTyp_SySlownik.ReadOnly &&
				EdittableSTyp_SyTyp_SySlownik.IsUserModified) {
				tableSTyp.SyTyp.SySlownik = EdittableSTyp_SyTyp_SySlownik.Text;
			}
			executionControl.PreviousControl = this.EdittableSTyp_SyTyp_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this,(Control)sender,this.ActiveControl);
		}
		/// <summary>
		/// The flow runs only when focus arrives from another control, so repeated validation of
		/// the park control does not rerun it.
		/// </summary>
		private void recordInitControl_Validated(object sender,EventArgs e) {
			if(executionControl.PreviousControl != sender) {
				executionControl.PreviousControl = (Control)sender;
				executionControl.CurrentControl = this.ActiveControl;
				executionControl.ExecuteFlow(this,null,executionControl.CurrentControl);
			}
		}
		private void recordFinalizeControl_Enter(object sender,EventArgs e) {
		}
		/// <summary>
		/// Keys that Keyboard flags to ignore go straight to the base class. Others are queued, and
		/// returning true stops further handling.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg,Keys keyData) {
			if(Keyboard.IgnoreNextKey(keyData)) {
				return base.ProcessCmdKey(ref msg,keyData);
			}
			Keyboard.KeyPress(keyData);
			if(ProcessKeys(false)) {
				return true;
			}
			return base.ProcessCmdKey(ref msg,keyData);
		}
		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// KeyPreview lets the form see keys before its controls do. The Rok editor is limited to 0
		/// through 9999.
		/// </summary>
		private void InitializeComponent() {
			this.LabelRok = new WideLabel();
			this.EdittableSTyp_Rok_Rok = new NumberEditor();
			this.LabelSyTyp = new WideLabel();
			this.EdittableSTyp_SyTyp_SySlownik = new TextEditor();
			this.recordFinalizeControl = new CursorParkControl();
			this.recordInitControl = new CursorParkControl();
			this.SuspendLayout();
			// 
			// LabelRok
			// 
			this.LabelRok.AllowBreak = true;
			this.LabelRok.BackColor = SystemColors.ButtonFace;
			this.LabelRok.Font = new System.Drawing.Font("Microsoft Sans Serif",8.25F,FontStyle.Regular,GraphicsUnit.Point,((byte)(177)));
			this.LabelRok.ForeColor = SystemColors.WindowText;
			this.LabelRok.Location = new System.Drawing.Point(45,13);
			this.LabelRok.Name = "LabelRok";
			this.LabelRok.Size = new System.Drawing.Size(25,13);
			this.LabelRok.TabIndex = 0;
			this.LabelRok.TabStop = false;
			this.LabelRok.Text = "Rok";
			// 
			// EdittableSTyp_Rok_Rok
			// 
			this.EdittableSTyp_Rok_Rok.BackColor = SystemColors.ButtonFace;
			this.EdittableSTyp_Rok_Rok.Border3DStyle = Border3DStyle.Sunken;
			this.EdittableSTyp_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif",8.25F,FontStyle.Regular,GraphicsUnit.Point,((byte)(177)));
			this.EdittableSTyp_Rok_Rok.ForeColor = SystemColors.WindowText;
			this.EdittableSTyp_Rok_Rok.Location = new System.Drawing.Point(75,13);
			this.EdittableSTyp_Rok_Rok.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
			this.EdittableSTyp_Rok_Rok.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.EdittableSTyp_Rok_Rok.Name = "EdittableSTyp_Rok_Rok";
			this.EdittableSTyp_Rok_Rok.Size = new System.Drawing.Size(38,16);
			this.EdittableSTyp_Rok_Rok.TabIndex = 1;
			this.EdittableSTyp_Rok_Rok.TabStop = true;
			this.EdittableSTyp_Rok_Rok.TextAlign = ContentAlignment.MiddleRight;
			this.EdittableSTyp_Rok_Rok.Enter += new EventHandler(EdittableSTyp_Rok_Rok_Enter);
			this.EdittableSTyp_Rok_Rok.Validated += new EventHandler(EdittableSTyp_Rok_Rok_Validated);
			// 
			// LabelSyTyp
			// 
			this.LabelSyTyp.AllowBreak = true;
			this.LabelSyTyp.BackColor = SystemColors.ButtonFace;
			this.LabelSyTyp.Font = new System.Drawing.Font("Microsoft Sans Serif",8.25F,FontStyle.Regular,GraphicsUnit.Point,((byte)(177)));
			this.LabelSyTyp.ForeColor = SystemColors.WindowText;
			this.LabelSyTyp.Location = new System.Drawing.Point(40,39);
			this.LabelSyTyp.Name = "LabelSyTyp";
			this.LabelSyTyp.Size = new System.Drawing.Size(35,13);
			this.LabelSyTyp.TabIndex = 0;
			this.LabelSyTyp.TabStop = false;
			this.LabelSyTyp.Text = "SyTyp";
			// 
			// EdittableSTyp_SyTyp_SySlownik
			// 
			this.EdittableSTyp_SyTyp_SySlownik.BackColor = SystemColors.ButtonFace;
			this.EdittableSTyp_SyTyp_SySlownik.Border3DStyle = Border3DStyle.Sunken;
			this.EdittableSTyp_SyTyp_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif",8.25F,FontStyle.Regular,GraphicsUnit.Point,((byte)(177)));
			this.EdittableSTyp_SyTyp_SySlownik.ForeColor = SystemColors.WindowText;
			this.EdittableSTyp_SyTyp_SySlownik.Location = new System.Drawing.Point(80,39);
			this.EdittableSTyp_SyTyp_SySlownik.Mask = "UUUUUU";
			this.EdittableSTyp_SyTyp_SySlownik.Name = "EdittableSTyp_SyTyp_SySlownik";
			this.EdittableSTyp_SyTyp_SySlownik.Size = new System.Drawing.Size(51,16);
			this.EdittableSTyp_SyTyp_SySlownik.TabIndex = 2;
			this.EdittableSTyp_SyTyp_SySlownik.TabStop = true;
			this.EdittableSTyp_SyTyp_SySlownik.Enter += new EventHandler(EdittableSTyp_SyTyp_SySlownik_Enter);
			this.EdittableSTyp_SyTyp_SySlownik.Validated += new EventHandler(EdittableSTyp_SyTyp_SySlownik_Validated);
			// 
			// recordFinalizeControl
			// 
			this.recordFinalizeControl.Location = new System.Drawing.Point(-500,-500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new System.Drawing.Size(10,20);
			this.recordFinalizeControl.TabIndex = 14;
			this.recordFinalizeControl.Enter += new EventHandler(recordFinalizeControl_Enter);
			// 
			// recordInitControl
			// 
			this.recordInitControl.Location = new System.Drawing.Point(-500,-500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			// 
			// AMSTyp
			// 
			this.AutoScroll = true;
			this.BackColor = SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size(238,179);
			this.Controls.Add(this.EdittableSTyp_SyTyp_SySlownik);
			this.Controls.Add(this.LabelSyTyp);
			this.Controls.Add(this.EdittableSTyp_Rok_Rok);
			this.Controls.Add(this.LabelRok);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = SystemColors.WindowText;
			this.FormBorderStyle = FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(0,0);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(1,1);
			this.Name = "AMSTyp";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.Manual;
			this.Text = "AM STyp";
			this.Click += new EventHandler(AMSTyp_Click);
			this.Shown += new EventHandler(AMSTyp_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

	}
}
