/*
 * Loads one season record, keyed by year, KRST and NrInw taken from the grandparent program's
 * parameters. It then sets the record's twelve month flags from a 12-character string, stores the
 * count of set flags and writes the record back. Run builds the ExecutionControl and shows the
 * dialog. InitializeForm then opens the table source, runs the load/initialize/content/finalize
 * cycle for each row RowLoadData accepts, writes, and calls Terminate. Keys reach ProcessKeys
 * through ProcessCmdKey and the KeyDown handler. The BindControls update handlers are detached
 * while rows are read, so field assignments made during loading do not refresh the controls.
 */
namespace ZenteNor.P_Kartoteka_Edycja_V {
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Collections;
	using System.Data;
	using KMPRuntime;
	using KMPRuntime.Attribute;
	using KMPRuntime.Lang;
	using KMPRuntime.UI;
	using KMPRuntime.Database;
	using KMPRuntime.Flow;
	using ZenteNor;
	using RalsaDex;
	using ZenteNor.Main_Program;
	
	public class Sezon_1 : Form {
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Off-screen cursor parking controls with TabIndex 0 and 20. They bracket the tab order,
		/// and PerformGUI uses recordFinalizeControl's index to wrap focus.
		/// </summary>
		public CursorParkControl recordInitControl;
		public CursorParkControl recordFinalizeControl;
		public ExecutionControl executionControl;
		/// <summary>
		/// Field registry built in RegisterFields. Every table column is registered into it, in the
		/// same order as the SetFields column list.
		/// </summary>
		public FieldStack reflect;
		public TableAMSezon tableAMSezonLink0 = new TableAMSezon();
		/// <summary>
		/// Owning program. RowInitialize and DataInitialize read parent.parent, so a form built
		/// with the parameterless constructor has no key values to load with.
		/// </summary>
		[ParentProgram(false, true)]
		public Zapisz parent;
		/// <summary>
		/// Null until InitDatabase runs and set back to null by Terminate; DataInitialize skips all
		/// querying while it is null.
		/// </summary>
		private DataEngine DataSource0tableAMSezon;
		
		public Sezon_1() {
			InitializeComponent();
			RegisterFields();
		}
		
		public Sezon_1(Zapisz parentControl) : base() {
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
		}
		
		/// <summary>
		/// The sixteen update events match the sixteen registered columns. Each one routes to
		/// BindControls, so every field change refreshes the active control unless binding is
		/// switched off.
		/// </summary>
		private void RegisterUpdateHandlers() {
			tableAMSezonLink0.eventUpdate_Rok += new System.EventHandler(this.BindControls);
			tableAMSezonLink0.eventUpdate_KRST += new System.EventHandler(this.BindControls);
			tableAMSezonLink0.eventUpdate_NrInw += new System.EventHandler(this.BindControls);
			tableAMSezonLink0.eventUpdate_M1 += new System.EventHandler(this.BindControls);
			tableAMSezonLink0.eventUpdate_M2 += new System.EventHandler(this.BindControls);
			tableAMSezonLink0.eventUpdate_M3 += new System.EventHandler(this.BindControls);
			tableAMSezonLink0.eventUpdate_M4 += new System.EventHandler(this.BindControls);
			tableAMSezonLink0.eventUpdate_M5 += new System.EventHandler(this.BindControls);
			tableAMSezonLink0.eventUpdate_M6 += new System.EventHandler(this.BindControls);
			tableAMSezonLink0.eventUpdate_M7 += new System.EventHandler(this.BindControls);
			tableAMSezonLink0.eventUpdate_M8 += new System.EventHandler(this.BindControls);
			tableAMSezonLink0.eventUpdate_M9 += new System.EventHandler(this.BindControls);
			tableAMSezonLink0.eventUpdate_M10 += new System.EventHandler(this.BindControls);
			tableAMSezonLink0.eventUpdate_M11 += new System.EventHandler(this.BindControls);
			tableAMSezonLink0.eventUpdate_M12 += new System.EventHandler(this.BindControls);
			tableAMSezonLink0.eventUpdate_IloMies += new System.EventHandler(this.BindControls);
		}
		
		/// <summary>
		/// Must detach exactly the handlers RegisterUpdateHandlers attached. DataInitialize pairs
		/// the two calls, so a handler is not attached twice after a reload.
		/// </summary>
		private void UnregisterUpdateHandlers() {
			tableAMSezonLink0.eventUpdate_Rok -= new System.EventHandler(this.BindControls);
			tableAMSezonLink0.eventUpdate_KRST -= new System.EventHandler(this.BindControls);
			tableAMSezonLink0.eventUpdate_NrInw -= new System.EventHandler(this.BindControls);
			tableAMSezonLink0.eventUpdate_M1 -= new System.EventHandler(this.BindControls);
			tableAMSezonLink0.eventUpdate_M2 -= new System.EventHandler(this.BindControls);
			tableAMSezonLink0.eventUpdate_M3 -= new System.EventHandler(this.BindControls);
			tableAMSezonLink0.eventUpdate_M4 -= new System.EventHandler(this.BindControls);
			tableAMSezonLink0.eventUpdate_M5 -= new System.EventHandler(this.BindControls);
			tableAMSezonLink0.eventUpdate_M6 -= new System.EventHandler(this.BindControls);
			tableAMSezonLink0.eventUpdate_M7 -= new System.EventHandler(this.BindControls);
			tableAMSezonLink0.eventUpdate_M8 -= new System.EventHandler(this.BindControls);
			tableAMSezonLink0.eventUpdate_M9 -= new System.EventHandler(this.BindControls);
			tableAMSezonLink0.eventUpdate_M10 -= new System.EventHandler(this.BindControls);
			tableAMSezonLink0.eventUpdate_M11 -= new System.EventHandler(this.BindControls);
			tableAMSezonLink0.eventUpdate_M12 -= new System.EventHandler(this.BindControls);
			tableAMSezonLink0.eventUpdate_IloMies -= new System.EventHandler(this.BindControls);
		}
		
		private void RegisterFields() {
			this.reflect = new FieldStack(this, false);
			tableAMSezonLink0.RegisterRok(reflect);
			tableAMSezonLink0.RegisterKRST(reflect);
			tableAMSezonLink0.RegisterNrInw(reflect);
			tableAMSezonLink0.RegisterM1(reflect);
			tableAMSezonLink0.RegisterM2(reflect);
			tableAMSezonLink0.RegisterM3(reflect);
			tableAMSezonLink0.RegisterM4(reflect);
			tableAMSezonLink0.RegisterM5(reflect);
			tableAMSezonLink0.RegisterM6(reflect);
			tableAMSezonLink0.RegisterM7(reflect);
			tableAMSezonLink0.RegisterM8(reflect);
			tableAMSezonLink0.RegisterM9(reflect);
			tableAMSezonLink0.RegisterM10(reflect);
			tableAMSezonLink0.RegisterM11(reflect);
			tableAMSezonLink0.RegisterM12(reflect);
			tableAMSezonLink0.RegisterIloMies(reflect);
		}
		
		/// <summary>
		/// Called after a load so that values just read or defaulted are not treated as user edits.
		/// </summary>
		private void ResetDirty() {
			tableAMSezonLink0.ResetDirty();
		}
		
		public static Sezon_1 Provide(Zapisz parentControl) {
			return (new Sezon_1(parentControl));
		}
		
		public virtual void TaskFinalize() {
			if (!this.executionControl.IsActive) {
				return;
			}
			executionControl.IsActive = false;
		}
		
		/// <summary>
		/// Clears FinalizeRecord so that RowFinalize for this row runs its body once. Each month
		/// flag becomes true only when the matching position of v_mies_sez_12 (positions 1 to 12)
		/// equals "C". This overwrites whatever DataInitialize read from the table.
		/// </summary>
		public virtual void RowInitialize() {
			executionControl.FinalizeRecord = false;
			this.tableAMSezonLink0.M1 = Strings.StrEquals(Strings.SSubstring(this.parent.parent.v_mies_sez_12, 1, 1), "C");
			this.tableAMSezonLink0.M2 = Strings.StrEquals(Strings.SSubstring(this.parent.parent.v_mies_sez_12, 2, 1), "C");
			this.tableAMSezonLink0.M3 = Strings.StrEquals(Strings.SSubstring(this.parent.parent.v_mies_sez_12, 3, 1), "C");
			this.tableAMSezonLink0.M4 = Strings.StrEquals(Strings.SSubstring(this.parent.parent.v_mies_sez_12, 4, 1), "C");
			this.tableAMSezonLink0.M5 = Strings.StrEquals(Strings.SSubstring(this.parent.parent.v_mies_sez_12, 5, 1), "C");
			this.tableAMSezonLink0.M6 = Strings.StrEquals(Strings.SSubstring(this.parent.parent.v_mies_sez_12, 6, 1), "C");
			this.tableAMSezonLink0.M7 = Strings.StrEquals(Strings.SSubstring(this.parent.parent.v_mies_sez_12, 7, 1), "C");
			this.tableAMSezonLink0.M8 = Strings.StrEquals(Strings.SSubstring(this.parent.parent.v_mies_sez_12, 8, 1), "C");
			this.tableAMSezonLink0.M9 = Strings.StrEquals(Strings.SSubstring(this.parent.parent.v_mies_sez_12, 9, 1), "C");
			this.tableAMSezonLink0.M10 = Strings.StrEquals(Strings.SSubstring(this.parent.parent.v_mies_sez_12, 10, 1), "C");
			this.tableAMSezonLink0.M11 = Strings.StrEquals(Strings.SSubstring(this.parent.parent.v_mies_sez_12, 11, 1), "C");
			this.tableAMSezonLink0.M12 = Strings.StrEquals(Strings.SSubstring(this.parent.parent.v_mies_sez_12, 12, 1), "C");
			this.recordInitControl.Visible = false;
			// Counts the true flags, since Convert.ToInt32 maps true to 1 and false to 0. Example:
			// flags true at positions 1, 2 and 12 and false elsewhere give IloMies = 3.
			this.tableAMSezonLink0.IloMies = ((((((((((((Convert.ToInt32(this.tableAMSezonLink0.M1)) + (Convert.ToInt32(this.tableAMSezonLink0.M2))) + (Convert.ToInt32(this.tableAMSezonLink0.M3))) + (Convert.ToInt32(this.tableAMSezonLink0.M4))) + (Convert.ToInt32(this.tableAMSezonLink0.M5))) + (Convert.ToInt32(this.tableAMSezonLink0.M6))) + (Convert.ToInt32(this.tableAMSezonLink0.M7))) + (Convert.ToInt32(this.tableAMSezonLink0.M8))) + (Convert.ToInt32(this.tableAMSezonLink0.M9))) + (Convert.ToInt32(this.tableAMSezonLink0.M10))) + (Convert.ToInt32(this.tableAMSezonLink0.M11))) + (Convert.ToInt32(this.tableAMSezonLink0.M12)));
			this.ProcessKeys(true);
		}
		
		public virtual void RowContent() {
			this.ProcessKeys(true);
		}
		
		/// <summary>
		/// FinalizeRecord makes a second call a no-op. Terminate calls this again after
		/// InitializeForm has already finalized the row, and the guard stops it from repeating.
		/// </summary>
		public virtual void RowFinalize() {
			if (executionControl.FinalizeRecord) {
				return;
			}
			executionControl.FinalizeRecord = true;
			this.ProcessKeys(true);
		}
		
		private void InitDatabase() {
			// Sets the column list, then the key filter. Only the …Min parameters appear in the
			// filter, so the …Max values that DataInitialize adds are not used by it.
			tableAMSezonLink0.SetFields("Rok,KRST,NrInw,M1,M2,M3,M4,M5,M6,M7,M8,M9,M10,M11,M12,IloMies");
			tableAMSezonLink0.CreateTable();
			tableAMSezonLink0.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			tableAMSezonLink0.SetOrder(tableAMSezonLink0.GetKey(1, true));
			this.DataSource0tableAMSezon = tableAMSezonLink0.GetSource();
		}
		
		/// <summary>
		/// The delegates must be assigned before ShowDialog, because InitializeForm and Terminate
		/// are reached only through executionControl once the dialog runs.
		/// </summary>
		public virtual void Run() {
			this.executionControl = new ExecutionControl('M', true, true, true, true);
			this.executionControl.Flow = new GUIFlowControl(this.PerformGUI);
			this.executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(this.InitializeForm);
			this.executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(this.Terminate);
			RegisterUpdateHandlers();
			executionControl.ShowDialog(((Form) (this)));
		}
		
		/// <summary>
		/// IsTerminating makes the method run once. It can be reached again through CloseForm →
		/// Close → OnClosed, and the guard turns those later calls into immediate returns. Handlers
		/// are removed before the form closes, and the data source is released last.
		/// </summary>
		public virtual void Terminate() {
			if (executionControl.IsTerminating) {
				return;
			}
			executionControl.IsTerminating = true;
			this.RowFinalize();
			this.TaskFinalize();
			executionControl.IsActive = false;
			UnregisterUpdateHandlers();
			CloseForm();
			DataSource0tableAMSezon = null;
			tableAMSezonLink0.ResetIdentity();
		}
		
		protected override void OnClosed(System.EventArgs e) {
			// Setting IsOnClosed before Terminate makes CloseForm skip Close(), because the form
			// is already closing.
			this.executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(((Form) (this)));
			base.OnClosed(e);
		}
		
		public virtual void CloseForm() {
			if (this.Visible) {
				if (!executionControl.IsOnClosed) {
					this.Close();
				}
			}
		}
		
		private void Sezon_1_Click(object sender, System.EventArgs e) {
			if (this.executionControl.IsActive) {
				this.executionControl.FocusCurrent();
			}
		}
		
		/// <summary>
		/// Returns false at once when CurrentDataRow is not -1. After a successful load sets
		/// CurrentDataRow to the row number, a second call fails, so the InitializeForm loop runs
		/// its body at most once. Binding is switched off while the row is read, so the reads do
		/// not refresh controls.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber) {
			executionControl.DisableKeys = true;
			if (this.executionControl.CurrentDataRow != -1) {
				if (true) {
					this.executionControl.DisableKeys = false;
					return false;
				}
			}
			bool ResultOK;
			this.executionControl.BindControls = false;
			ResultOK = DataInitialize(RowNumber);
			this.executionControl.CurrentDataRow = RowNumber;
			this.executionControl.BindControls = true;
			// On success the controls are bound and the dirty state is cleared, so the loaded
			// values count as the record's baseline.
			if (ResultOK) {
				this.BindControls();
				this.ResetDirty();
				this.executionControl.DisableKeys = false;
				this.BindControls();
				return true;
			}
			this.ResetDirty();
			this.executionControl.DisableKeys = false;
			return false;
		}
		
		/// <summary>
		/// The reload flow is: detach handlers, clear the identity, set the query parameters from
		/// the grandparent's year, KRST and inventory index, requery, then copy row 0 into the
		/// table link. This method always returns true; RowLoadData's failure path comes only from
		/// its own CurrentDataRow check.
		/// </summary>
		private bool DataInitialize(int RowNumber) {
			UnregisterUpdateHandlers();
			tableAMSezonLink0.ResetIdentity();
			if (DataSource0tableAMSezon != null) {
				DataSource0tableAMSezon.AddQuery("RokMin", tableAMSezonLink0.PrepareRok(Convert.ToDecimal(this.parent.parent.PAR_Rok_S.Rok)));
				DataSource0tableAMSezon.AddQuery("RokMax", tableAMSezonLink0.PrepareRok(Convert.ToDecimal(this.parent.parent.PAR_Rok_S.Rok)));
				DataSource0tableAMSezon.AddQuery("KRSTMin", tableAMSezonLink0.PrepareKRST(Convert.ToDecimal(this.parent.parent.PAR_KRST.KRST)));
				DataSource0tableAMSezon.AddQuery("KRSTMax", tableAMSezonLink0.PrepareKRST(Convert.ToDecimal(this.parent.parent.PAR_KRST.KRST)));
				DataSource0tableAMSezon.AddQuery("NrInwMin", tableAMSezonLink0.PrepareNrInw(this.parent.parent.PAR_NrInw.S_Indeks));
				DataSource0tableAMSezon.AddQuery("NrInwMax", tableAMSezonLink0.PrepareNrInw(this.parent.parent.PAR_NrInw.S_Indeks));
				DataSource0tableAMSezon.ReinitSource();
			}
			if (DataSource0tableAMSezon != null) {
				if (DataSource0tableAMSezon.HasRow(0)) {
					DataRowView DataSource0tableAMSezonRow0;
					DataSource0tableAMSezonRow0 = DataSource0tableAMSezon.ReadRow(0);
					tableAMSezonLink0.ReadIdentity(DataSource0tableAMSezonRow0);
					tableAMSezonLink0.ReadRok(DataSource0tableAMSezonRow0);
					tableAMSezonLink0.ReadKRST(DataSource0tableAMSezonRow0);
					tableAMSezonLink0.ReadNrInw(DataSource0tableAMSezonRow0);
					tableAMSezonLink0.ReadM1(DataSource0tableAMSezonRow0);
					tableAMSezonLink0.ReadM2(DataSource0tableAMSezonRow0);
					tableAMSezonLink0.ReadM3(DataSource0tableAMSezonRow0);
					tableAMSezonLink0.ReadM4(DataSource0tableAMSezonRow0);
					tableAMSezonLink0.ReadM5(DataSource0tableAMSezonRow0);
					tableAMSezonLink0.ReadM6(DataSource0tableAMSezonRow0);
					tableAMSezonLink0.ReadM7(DataSource0tableAMSezonRow0);
					tableAMSezonLink0.ReadM8(DataSource0tableAMSezonRow0);
					tableAMSezonLink0.ReadM9(DataSource0tableAMSezonRow0);
					tableAMSezonLink0.ReadM10(DataSource0tableAMSezonRow0);
					tableAMSezonLink0.ReadM11(DataSource0tableAMSezonRow0);
					tableAMSezonLink0.ReadM12(DataSource0tableAMSezonRow0);
					tableAMSezonLink0.ReadIloMies(DataSource0tableAMSezonRow0);
				}
				else {
					tableAMSezonLink0.ResetIdentity();
					this.tableAMSezonLink0.Rok = (Convert.ToInt64((Convert.ToInt32((this.parent.parent.PAR_Rok_S.Rok)))));
					this.tableAMSezonLink0.KRST = (Convert.ToInt64((Convert.ToInt32((this.parent.parent.PAR_KRST.KRST)))));
					this.tableAMSezonLink0.NrInw = (this.parent.parent.PAR_NrInw.S_Indeks);
					this.tableAMSezonLink0.M1 = false;
					this.tableAMSezonLink0.M2 = false;
					this.tableAMSezonLink0.M3 = false;
					this.tableAMSezonLink0.M4 = false;
					this.tableAMSezonLink0.M5 = false;
					this.tableAMSezonLink0.M6 = false;
					this.tableAMSezonLink0.M7 = false;
					this.tableAMSezonLink0.M8 = false;
					this.tableAMSezonLink0.M9 = false;
					this.tableAMSezonLink0.M10 = false;
					this.tableAMSezonLink0.M11 = false;
					this.tableAMSezonLink0.M12 = false;
					this.tableAMSezonLink0.IloMies = 0;
				}
			}
			RegisterUpdateHandlers();
			return true;
		}
		
		/// <summary>
		/// Handles one key from the buffer, then calls itself again. Each pass takes one key, and
		/// recursion ends when the buffer is empty or keys are not accepted. Setting Keys to null
		/// marks the key as consumed, so later event checks and SendKeys do not see it.
		/// Main_Program gets the first chance at each key.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) {
			try {
				if (!executionControl.CanAcceptKeys(this, recordInitControl)) {
					Keyboard.KeyClear();
					return false;
				}
				executionControl.DisableKeys = true;
				string Keys;
				Keys = Keyboard.PeekKeyBuffer();
				if (String.IsNullOrEmpty(Keys)) {
					return false;
				}
				Keys = Keyboard.PoolKeyBuffer();
				if (Main_Program.This.ProcessKeys(Keys, this)) {
					Keys = null;
				}
				if (Keyboard.IsEventKey(Keys, EventDefs.EventClose)) {
					Terminate();
					Keys = null;
				}
				// Cancel and refresh both rebuild the query and reload row 0. If RowLoadData
				// reports failure, the form terminates instead of rebinding.
				if (Keyboard.IsEventKey(Keys, EventDefs.EventCancel)) {
					InitDatabase();
					if (RowLoadData(0)) {
						this.BindControls();
					}
					else {
						Terminate();
					}
					Keys = null;
				}
				if (Keyboard.IsEventKey(Keys, EventDefs.EventExit)) {
					Terminate();
					Keys = null;
				}
				if (Keyboard.IsEventKey(Keys, EventDefs.EventViewRefresh)) {
					InitDatabase();
					if (RowLoadData(0)) {
						this.BindControls();
					}
					else {
						Terminate();
					}
					Keys = null;
				}
				if (Keyboard.IsEventKey(Keys, EventDefs.EventPreviousField)) {
					if (!Keyboard.AcceptsKey(Keys, this.ActiveControl)) {
						Keyboard.SendShiftTabKey();
					}
					Keys = null;
				}
				// The early return happens only when focus actually moved and sendKeyBack is
				// false. In that case the finally block re-enables keys, and the recursive drain
				// is skipped.
				if (Keyboard.IsEventKey(Keys, EventDefs.EventNextField)) {
					if (!Keyboard.AcceptsKey(Keys, this.ActiveControl)) {
						if (this.SelectNextControl(this.ActiveControl, true, true, true, true)) {
							if (!sendKeyBack) {
								return true;
							}
						}
					}
					Keys = null;
				}
				// Anything not consumed above goes to the global handler. The result is put back
				// into the key stream only when sendKeyBack is true, which is the case for the
				// row-cycle calls.
				Keys = GlobalEventHandler.HandleGlobalEvents(Keys);
				if (sendKeyBack) {
					if (Keys != null) {
						Keyboard.SendKeys(Keys);
					}
				}
			}
			finally {
				executionControl.DisableKeys = false;
			}
			ProcessKeys(sendKeyBack);
			return false;
		}
		
		/// <summary>
		/// Registers the control on the form stack before loading, and removes it after the row
		/// cycle ends. Write is called once for each mode flag that is set, so a control with
		/// several modes set writes the row more than once.
		/// </summary>
		private void InitializeForm() {
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
				RowInitialize();
				RowContent();
				RowFinalize();
				if (executionControl.IsCreateMode) {
					tableAMSezonLink0.Write();
				}
				if (executionControl.IsUpdateMode) {
					tableAMSezonLink0.Write();
				}
				if (executionControl.IsSelectMode) {
					tableAMSezonLink0.Write();
				}
				if (executionControl.IsDeleteMode) {
					tableAMSezonLink0.Write();
				}
				executionControl.ApplicationEvents();
			}
			// Terminate runs before the stack removal. The guarded Close then covers the case
			// where Terminate's CloseForm did not close the form.
			Terminate();
			FormStack.Stack.Remove(executionControl);
			this.executionControl.IsActive = false;
			if (this.Visible) {
				this.Close();
			}
		}
		
		private void Sezon_1_Shown(object sender, System.EventArgs e) {
		}
		
		/// <summary>
		/// When focus reaches recordFinalizeControl, the nested call with index 0 simply returns
		/// true. SelectNextControl from the form with wrap enabled then moves focus back to the
		/// first tab stop, starting a new pass over the fields.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard) {
			if (tabIndex == recordFinalizeControl.TabIndex) {
				PerformGUI(0, true, true);
				this.SelectNextControl(this, true, true, true, true);
			}
			return true;
		}
		
		/// <summary>
		/// KeyPreview is on, so the form sees each key first. The key is queued in the runtime
		/// buffer and processed without being sent back.
		/// </summary>
		private void Sezon_1_KeyDown(object sender, KeyEventArgs e) {
			KMPRuntime.Lang.Keyboard.KeyPut(e.KeyData);
			this.ProcessKeys(false);
		}
		
		public virtual void BindControls(object sender, System.EventArgs e) {
			BindControls();
		}
		
		/// <summary>
		/// Does nothing before Run creates executionControl, or while RowLoadData has binding
		/// switched off.
		/// </summary>
		private void BindControls() {
			if (executionControl == null) {
				return;
			}
			if (!executionControl.BindControls) {
				return;
			}
			this.ControlBox = false;
			KMPRuntime.Lang.Runtime.UpdateActiveControl(((ContainerControl) (this)));
		}
		
		private void recordInitControl_Validated(object sender, System.EventArgs e) {
			// The flow runs only when focus comes from a control other than the one recorded last.
			// This avoids running it twice for the same control.
			if (executionControl.PreviousControl != sender) {
				this.executionControl.PreviousControl = ((Control) (sender));
				executionControl.CurrentControl = this.ActiveControl;
				this.executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}
		
		private void recordFinalizeControl_Enter(object sender, System.EventArgs e) {
		}
		
		/// <summary>
		/// Keys flagged by IgnoreNextKey go straight to default handling. Otherwise the key is
		/// buffered, and a true result from ProcessKeys stops Windows Forms from handling it again.
		/// </summary>
		protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData) {
			if (Keyboard.IgnoreNextKey(keyData)) {
				return base.ProcessCmdKey(ref msg, keyData);
			}
			Keyboard.KeyPress(keyData);
			if (ProcessKeys(false)) {
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}
		
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Places both parking controls off-screen at (-500, -500), with TabIndex 0 and 20 at the
		/// ends of the tab order. It enables KeyPreview so ProcessKeys sees keys before any child
		/// control does, and positions the form manually below its owner's toolbar area.
		/// </summary>
		private void InitializeComponent() {
			this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
			this.SuspendLayout();
			//
			// recordFinalizeControl
			//
			this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			this.recordFinalizeControl.TabIndex = 20;
			this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
			//
			// recordInitControl
			//
			this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			//
			// Sezon_1
			//
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size(0, 39);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(0, 130);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "Sezon_1";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Sezon";
			this.Click += new System.EventHandler(this.Sezon_1_Click);
			this.Shown += new System.EventHandler(this.Sezon_1_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
