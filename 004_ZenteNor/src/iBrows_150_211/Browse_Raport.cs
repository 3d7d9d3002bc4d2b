/*
 * A Windows Forms browse screen over one table with four fields, driven by a KMPRuntime
 * ExecutionControl. Run creates that control, hooks PerformGUI, InitializeForm and Terminate into
 * it, subscribes the field-change handlers and shows the dialog, and InitializeForm then opens the
 * data source and fills the grid. Moving to a row goes through RowLoadData, which saves a dirty
 * previous row, reads the new one into tableRaport via DataInitialize and pushes the values to the
 * grid with BindControls. ProcessKeys drains queued keys and maps event keys to navigation,
 * refresh, mode switches, delete and sort. Most members dereference executionControl, so Run must
 * come first.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Database;
using KMPRuntime.Lang;

namespace ZenteNor.iBrows_150_211 {
	/// <summary>
	/// Browse_Raport Form
	/// </summary>
	public partial class Browse_Raport : Form {
		//--Local Variables
		public RalsaDex.TableRaport tableRaport = new RalsaDex.TableRaport();

		/// <summary>
		/// Filled by InitDatabase from tableRaport; stays null before that and is set back to null
		/// by Terminate, which DataInitialize treats as having no rows.
		/// </summary>
		public KMPRuntime.Database.DataEngine DataSourcetableRaport;

		//--Constructors
		public Browse_Raport() {
			InitializeComponent();
			RegisterFields();
			TableBrowse_Raport.parentTask = this;
		}

		/// <summary>
		/// Used by Provide; it also stores the owning program in parent before the fields are
		/// registered.
		/// </summary>
		public Browse_Raport(iBrows_150_211 parentControl) {
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
			TableBrowse_Raport.parentTask = this;
		}

		//--Event Handlers
		private void RegisterUpdateHandlers() {
			// Any change to one of the four fields re-runs BindControls so the selected grid row
			// shows it; DataInitialize unhooks these while it reads a row.
			tableRaport.Operator.eventUpdate_Operator += BindControls;
			tableRaport.Klucz.eventUpdate_Komentarz += BindControls;
			tableRaport.SOpis.eventUpdate_S_Opis += BindControls;
			tableRaport.eventUpdate_NrBledu += BindControls;
		}

		private void UnregisterUpdateHandlers() {
			tableRaport.Operator.eventUpdate_Operator -= BindControls;
			tableRaport.Klucz.eventUpdate_Komentarz -= BindControls;
			tableRaport.SOpis.eventUpdate_S_Opis -= BindControls;
			tableRaport.eventUpdate_NrBledu -= BindControls;
		}

		/// <summary>
		/// Registers each table field on a new FieldStack over this form; both constructors call it
		/// after InitializeComponent.
		/// </summary>
		private void RegisterFields() {
			reflect = new KMPRuntime.Lang.FieldStack(this, false);

			tableRaport.RegisterOperator(reflect);
			tableRaport.RegisterKlucz(reflect);
			tableRaport.RegisterSOpis(reflect);
			tableRaport.RegisterNrBledu(reflect);
		}

		private void ResetDirty() {
			tableRaport.ResetDirty();
		}

		private bool IsDirty() {
			bool dirty = false;
			dirty = dirty || tableRaport.IsDirty();
			return dirty;
		}

		public static Browse_Raport Provide(iBrows_150_211 parentControl) {
			return new Browse_Raport(parentControl);
		}

		/// <summary>
		/// The IsActive check makes a second call do nothing.
		/// </summary>
		public virtual void TaskFinalize() {
			if (!executionControl.IsActive) {
				return;
			}
			executionControl.IsActive = false;
		}

		/// <summary>
		/// Clears FinalizeRecord so the next RowFinalize for this row will run, then drains any
		/// queued keys.
		/// </summary>
		public virtual void RowInitialize() {
			recordInitControl.Visible = false;

			executionControl.FinalizeRecord = false;
			ProcessKeys(true);
		}

		/// <summary>
		/// FinalizeRecord makes this run once per loaded row. Update mode writes the row; create
		/// mode inserts it and, when RestoreCurrentMode returns true, reopens the source and
		/// redraws the grid so the new record shows.
		/// </summary>
		public virtual void RowFinalize() {
			if (executionControl.FinalizeRecord) {
				return;
			}

			executionControl.FinalizeRecord = true;
			ProcessKeys(true);

			if (executionControl.IsUpdateMode) {
				tableRaport.Update();
			}

			if (executionControl.IsCreateMode) {
				tableRaport.Insert();

				if (executionControl.RestoreCurrentMode()) {
					InitDatabase();
					TableBrowse_Raport.ViewRefresh();
				}
			}
		}

		/// <summary>
		/// Rebuilds the query from scratch: all four fields, an empty filter, and either the custom
		/// sort or GetKey(1, true) as the order. Used at start, on cancel, on refresh and after an
		/// insert.
		/// </summary>
		private void InitDatabase() {
			executionControl.RestoreCurrentMode();

			tableRaport.SetFields("Operator,Klucz,SOpis,NrBledu");
			tableRaport.CreateTable();
			tableRaport.SetWhereFilter("");
			tableRaport.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableRaport.GetKey(1, true));

			DataSourcetableRaport = tableRaport.GetSource();

			if (DataSourcetableRaport != null) {
				DataSourcetableRaport.InitSource();
			}
		}

		/// <summary>
		/// Handlers are subscribed before ShowDialog, since InitializeForm reads rows during the
		/// dialog.
		/// </summary>
		public virtual void Run() {
			executionControl = new KMPRuntime.Flow.ExecutionControl('Q', true, true, true, true);
			executionControl.Flow = PerformGUI;
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			RegisterUpdateHandlers();
			executionControl.ShowDialog(this);
		}

		/// <summary>
		/// IsTerminating stops re-entry, since OnClosed, ProcessKeys, InitializeForm and
		/// CloseForm's own Close can all lead back here. A dirty row being edited is saved before
		/// handlers are removed and the form closes.
		/// </summary>
		public virtual void Terminate() {
			if (executionControl.IsTerminating) {
				return;
			}

			executionControl.IsTerminating = true;

			if ((executionControl.IsEditing && IsDirty())) {
				RowFinalize();
			}

			TaskFinalize();

			TableBrowse_Raport.UnregisterUpdateHandlers();
			executionControl.IsActive = false;

			UnregisterUpdateHandlers();

			CloseForm();
			DataSourcetableRaport = null;
			tableRaport.ResetIdentity();
		}

		/// <summary>
		/// IsOnClosed is set first so CloseForm inside Terminate does not call Close on a form
		/// already closing.
		/// </summary>
		protected override void OnClosed(EventArgs e) {
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}

		public virtual void CloseForm() {
			if (Visible && !executionControl.IsOnClosed) {
				Close();
			}
		}

		/// <summary>
		/// While the flow is active, a click on the form background returns focus to the current
		/// control.
		/// </summary>
		private void Browse_Raport_Click(object sender, EventArgs e) {
			if (executionControl.IsActive) {
				executionControl.FocusCurrent();
			}
		}

		/// <summary>
		/// Example: in create mode with RowNumber 3, a dirty new row is finalized first; if
		/// RestoreCurrentMode then returns true, the source is reloaded and the grid redrawn
		/// instead of reading row 3. Otherwise the row is read with binding off, CurrentDataRow is
		/// updated, and on success the values are bound and RowInitialize runs.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber) {
			executionControl.DisableKeys = true;

			if ((executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1)) {
				RowFinalize();
			}

			if ((executionControl.IsCreateMode && RowNumber != 0 && executionControl.RestoreCurrentMode())) {
				InitDatabase();
				TableBrowse_Raport.ViewRefresh();
				return true;
			}

			executionControl.BindControls = false;
			bool displayError = DataInitialize(RowNumber);

			executionControl.CurrentDataRow = RowNumber;
			bool performGui = false;
			executionControl.BindControls = true;

			// performGui is always false here, so only DataInitialize's result picks the branch.
			if ((displayError && !performGui)) {
				BindControls();

				ResetDirty();
				executionControl.DisableKeys = false;
				RowInitialize();
				BindControls();
				return true;
			} else {
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}

		/// <summary>
		/// In create mode row 0 is the blank new record, so fields get empty strings and 0 instead
		/// of being read. Other rows return false when there is no source or no such row, leaving
		/// the identity reset.
		/// </summary>
		public virtual bool DataInitialize(int RowNumber) {
			UnregisterUpdateHandlers();

			if (!(executionControl.IsCreateMode && RowNumber == 0)) {
				tableRaport.ResetIdentity();

				if (DataSourcetableRaport == null) {
					RegisterUpdateHandlers();
					return false;
				}

				if (!DataSourcetableRaport.HasRow(RowNumber)) {
					RegisterUpdateHandlers();
					return false;
				}

				System.Data.DataRowView row = DataSourcetableRaport.ReadRow(RowNumber);
				tableRaport.ReadIdentity(row);
				tableRaport.ReadOperator(row);
				tableRaport.ReadKlucz(row);
				tableRaport.ReadSOpis(row);
				tableRaport.ReadNrBledu(row);
			} else {
				tableRaport.ResetIdentity();
				tableRaport.Operator.Operator = "";
				tableRaport.Klucz.Komentarz = "";
				tableRaport.SOpis.S_Opis = "";
				tableRaport.NrBledu = 0;
			}

			RegisterUpdateHandlers();
			return true;
		}

		/// <summary>
		/// Takes one key per call; each handled event sets key to null so later checks skip it.
		/// Unhandled keys go to the global handler and, when sendKeyBack is set, are sent back.
		/// After the finally clears DisableKeys the method calls itself for the next key, stopping
		/// when the buffer is empty or keys are refused.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) {
			try {
				if (!executionControl.CanAcceptKeys(this, recordInitControl)) {
					Keyboard.KeyClear();
					return false;
				}

				executionControl.DisableKeys = true;
				string key = Keyboard.PeekKeyBuffer();

				if (string.IsNullOrEmpty(key)) {
					return false;
				}
				key = Keyboard.PoolKeyBuffer();

				// The main program sees the key first; if it consumes it, no local event matches.
				if ((ZenteNor.Main_Program.Main_Program.This.ProcessKeys(key, this))) {
					key = null;
				}
				if ((Keyboard.IsEventKey(key, EventDefs.EventClose))) {
					Terminate();
					key = null;
				}
				if ((Keyboard.IsEventKey(key, EventDefs.EventCancel))) {
					InitDatabase();

					if (!TableBrowse_Raport.ViewRefresh()) {
						Terminate();
					}
					key = null;
				}
				if ((Keyboard.IsEventKey(key, EventDefs.EventExit))) {
					Terminate();
					key = null;
				}
				if ((Keyboard.IsEventKey(key, EventDefs.EventNextRow))) {
					TableBrowse_Raport.NextRow();
					key = null;
				}
				if ((Keyboard.IsEventKey(key, EventDefs.EventNextScreen))) {
					TableBrowse_Raport.NextScreen();
					key = null;
				}
				if ((Keyboard.IsEventKey(key, EventDefs.EventEndTable))) {
					TableBrowse_Raport.LastRow();
					key = null;
				}
				if ((Keyboard.IsEventKey(key, EventDefs.EventPreviousRow))) {
					TableBrowse_Raport.PreviousRow();
					key = null;
				}
				if ((Keyboard.IsEventKey(key, EventDefs.EventPreviousScreen))) {
					TableBrowse_Raport.PreviousScreen();
					key = null;
				}
				if ((Keyboard.IsEventKey(key, EventDefs.EventBeginTable))) {
					TableBrowse_Raport.FirstRow();
					key = null;
				}
				if ((Keyboard.IsEventKey(key, EventDefs.EventLocateaRecord))) {
					if (executionControl.SearchRecord()) {
						// Queues a refresh and processes it at once so the grid reloads around the
						// found record.
						Keyboard.KeyPut(EventDefs.EventViewRefresh);
						Runtime.ProcessKeys();
					}
					key = null;
				}
				if ((Keyboard.IsEventKey(key, EventDefs.EventLocateNext))) {
					if (executionControl.SearchNextRecord()) {
						Keyboard.KeyPut(EventDefs.EventViewRefresh);
						Runtime.ProcessKeys();
					}
					key = null;
				}
				if ((Keyboard.IsEventKey(key, EventDefs.EventDeleteLine))) {
					// Deleting needs update mode and the user's confirmation.
					if (executionControl.IsUpdateMode && UserMessages.AskDelete()) {
						tableRaport.Delete();
						Keyboard.KeyPut(EventDefs.EventViewRefresh);
						Runtime.ProcessKeys();
					}
					key = null;
				}
				if ((Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))) {
					InitDatabase();

					if (!TableBrowse_Raport.ViewRefresh()) {
						Terminate();
					}
					key = null;
				}
				if ((Keyboard.IsEventKey(key, EventDefs.EventPreviousField))) {
					if (!Keyboard.AcceptsKey(key, ActiveControl)) {
						Keyboard.SendShiftTabKey();
					}
					key = null;
				}
				if ((Keyboard.IsEventKey(key, EventDefs.EventNextField))) {
					// The only path that returns true: a next-field key the active control does
					// not take moves to the next row instead.
					if (!Keyboard.AcceptsKey(key, ActiveControl)) {
						TableBrowse_Raport.NextRow();
						return true;
					}
					key = null;
				}
				if ((Keyboard.IsEventKey(key, EventDefs.EventCreateRecords))) {
					// Enters temporary insert, adds a blank row and moves to the first grid row;
					// ignored when already creating.
					if (!executionControl.IsCreateMode) {
						executionControl.SwitchToTemporaryInsert();
						DataSourcetableRaport.CreateNewRow();
						TableBrowse_Raport.FirstRow();
						TableBrowse_Raport.ViewRefresh();
						BindControls();
					}
					key = null;
				}
				if ((Keyboard.IsEventKey(key, EventDefs.EventModifyRecords))) {
					executionControl.SwitchToUpdate();
					BindControls();
					Keyboard.KeyPut(EventDefs.EventViewRefresh);
					Runtime.ProcessKeys();
					key = null;
				}
				if ((Keyboard.IsEventKey(key, EventDefs.EventQueryRecords))) {
					executionControl.SwitchToSelect();
					BindControls();
					Keyboard.KeyPut(EventDefs.EventViewRefresh);
					Runtime.ProcessKeys();
					key = null;
				}
				if ((Keyboard.IsEventKey(key, EventDefs.EventSortRecords))) {
					// Adds the first four structure columns in order as sort columns, so
					// GetStructure must return at least four.
					var columns = tableRaport.GetStructure();
					executionControl.ResetSortColumns();
					executionControl.AddSortColumn(columns[0]);
					executionControl.AddSortColumn(columns[1]);
					executionControl.AddSortColumn(columns[2]);
					executionControl.AddSortColumn(columns[3]);
					executionControl.SortByCols(tableRaport);
					BindControls();
					Keyboard.KeyPut(EventDefs.EventViewRefresh);
					Runtime.ProcessKeys();
					key = null;
				}
				if ((Keyboard.IsEventKey(key, EventDefs.EventViewbyKey))) {
					executionControl.SortByIndex(tableRaport);
					BindControls();
					Keyboard.KeyPut(EventDefs.EventViewRefresh);
					Runtime.ProcessKeys();
					key = null;
				}

				key = KMPRuntime.Flow.GlobalEventHandler.HandleGlobalEvents(key);
				if (sendKeyBack && key != null) {
					Keyboard.SendKeys(key);
				}

			} finally {
				executionControl.DisableKeys = false;
			}

			ProcessKeys(sendKeyBack);

			return false;
		}

		/// <summary>
		/// An empty table gets one blank row and temporary insert mode so a first record can be
		/// typed. The result chain stops at the first failing grid step, and any failure terminates
		/// after the flow has run.
		/// </summary>
		private void InitializeForm() {
			bool result = true;
			InitDatabase();

			if (DataSourcetableRaport.RowCount() == 0) {
				DataSourcetableRaport.CreateNewRow();
				executionControl.SwitchToTemporaryInsert();
			}

			TableBrowse_Raport.LoadData();
			result = result && TableBrowse_Raport.InitializeTable(true);
			result = result && TableBrowse_Raport.FetchData();
			executionControl.ExecuteFlow(this, null, ActiveControl);
			BindControls();

			if (!result) {
				Terminate();
			}
		}

		private void Browse_Raport_Shown(object sender, EventArgs e) {
		}

		/// <summary>
		/// Reaching the off-screen finalize control (tab index 6) finalizes a lone new record, then
		/// moves focus on with wraparound; the inner call with 0 does nothing, as 0 is not that
		/// index.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard) {
			if (tabIndex == recordFinalizeControl.TabIndex) {
				if (executionControl.IsCreateMode && DataSourcetableRaport.RowCount() == 1) {
					RowFinalize();
				}
				PerformGUI(0, true, true);

				SelectNextControl(this, true, true, true, true);
			}
			return true;
		}

		private void Browse_Raport_KeyDown(object sender, KeyEventArgs e) {
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}

		public virtual void BindControls(object sender, EventArgs e) {
			BindControls();
		}

		/// <summary>
		/// Skips while binding is off, as during row reads. Editors become read-only in select
		/// mode, and the IfDifferent setters only write changed values.
		/// </summary>
		private void BindControls() {
			if (executionControl == null || !executionControl.BindControls) {
				return;
			}

			if (TableBrowse_Raport.SelectedRow != null) {
				TableBrowse_Raport.SelectedRow.EdittableRaport_Operator_Operator.ReadOnly = executionControl.IsSelectMode;
				string RaportOperator = tableRaport.Operator.Operator;
				TableBrowse_Raport.SelectedRow.EdittableRaport_Operator_Operator.SetTextIfDifferent(RaportOperator);
				TableBrowse_Raport.SelectedRow.EdittableRaport_Klucz_Komentarz.ReadOnly = executionControl.IsSelectMode;
				string RaportKlucz = tableRaport.Klucz.Komentarz;
				TableBrowse_Raport.SelectedRow.EdittableRaport_Klucz_Komentarz.SetTextIfDifferent(RaportKlucz);
				TableBrowse_Raport.SelectedRow.EdittableRaport_SOpis_S_Opis.ReadOnly = executionControl.IsSelectMode;
				string RaportSOpis = tableRaport.SOpis.S_Opis;
				TableBrowse_Raport.SelectedRow.EdittableRaport_SOpis_S_Opis.SetTextIfDifferent(RaportSOpis);
				TableBrowse_Raport.SelectedRow.EdittableRaport_NrBledu.ReadOnly = executionControl.IsSelectMode;
				Decimal RaportNrBledu = tableRaport.NrBledu;
				TableBrowse_Raport.SelectedRow.EdittableRaport_NrBledu.SetValueIfDifferent(RaportNrBledu);
			}

			Runtime.UpdateActiveControl(this);
		}

		private void recordInitControl_Validated(object sender, EventArgs e) {
			if (executionControl.PreviousControl != sender) {
				executionControl.PreviousControl = (Control)sender;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}

		private void recordFinalizeControl_Enter(object sender, EventArgs e) {
		}

		/// <summary>
		/// Each command key not marked to ignore is queued and run through ProcessKeys; returning
		/// true consumes it.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			if (Keyboard.IgnoreNextKey(keyData)) {
				return base.ProcessCmdKey(ref msg, keyData);
			}

			Keyboard.KeyPress(keyData);
			if (ProcessKeys(false)) {
				return true;
			}

			return base.ProcessCmdKey(ref msg, keyData);
		}
	}

}
