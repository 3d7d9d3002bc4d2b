/*
 * Steps through the rows of a table filtered to the year and month of the parent's date, shows
 * five of their fields plus an error/ok indicator, and passes a fixed message to a report task for
 * each row with neither transfer flag set. Provide keeps one form at a time, Run wires the
 * callbacks and shows the form modally, and InitializeForm loads each row and runs the per-row
 * steps plus the mode's insert, update or delete. Table update events trigger BindControls, the
 * Validated handlers write edits back, and ProcessKeys drains the shared keyboard buffer into
 * actions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using KMPRuntime.UI;

using ZenteNor.Main_Program;
using RalsaDex;

namespace ZenteNor.ZamkniecieRoku {
	public class Dokumenty: Form {
		/// <summary>
		/// Holds the one live form; OnClosed sets it back to null, so the next Provide builds a
		/// fresh instance.
		/// </summary>
		private static Dokumenty singleton;

		/// <summary>
		/// Created in Run; apart from BindControls, methods read it without a null check, so Run
		/// must come before them.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Rebuilt by RegisterFields each time, so it follows the table instance that ResetData
		/// swaps in.
		/// </summary>
		public FieldStack reflect;

		/// <summary>
		/// Set by Provide or the constructor. BindControls, InitDatabase and the handler
		/// registration read parent.v_data and parent.parent, so it must be set before Run.
		/// </summary>
		[ParentProgram(false, true)]
		public SprDokumentyBOBZ parent;
		/// <summary>
		/// Row source built by InitDatabase. It is null before that and after ResetData, and then
		/// DataInitialize reports no row.
		/// </summary>
		public DataEngine DataSourcetableAMDokOper;
		/// <summary>
		/// Current row buffer: DataInitialize fills it from the source, BindControls shows it, and
		/// the Validated handlers write user edits into it.
		/// </summary>
		public TableAMDokOper tableAMDokOper = new TableAMDokOper ();
		/// <summary>
		/// Report task provided in RowInitialize; Terminate, CloseForm and ProcessKeys forward to
		/// it only once it exists.
		/// </summary>
		public Link_Create_Raport TaskLink_Create_Raport;
		private IContainer components;
		public WideLabel LabelDokumenty_;
		public NumberEditor EdittableAMDokOper_Rok;
		public NumberEditor EdittableAMDokOper_Mies;
		public TextEditor EdittableAMDokOper_SyDok;
		public TextEditor EdittableAMDokOper_GrpNum;
		public NumberEditor EdittableAMDokOper_NR_dokumentu;
		public TextEditor EditEmpty_Name;
		/// <summary>
		/// Offscreen focus park at tab index 0. ResetData shows it, RowInitialize hides it, and
		/// ProcessKeys passes it to CanAcceptKeys.
		/// </summary>
		public CursorParkControl recordInitControl;
		/// <summary>
		/// Offscreen focus park at tab index 22, after every editor; PerformGUI uses its tab index
		/// to detect that focus ran past the last field.
		/// </summary>
		public CursorParkControl recordFinalizeControl;

		/// <summary>
		/// Leaves parent null, so parent must be assigned before Run, because
		/// RegisterUpdateHandlers dereferences parent.parent.
		/// </summary>
		public Dokumenty() {
			InitializeComponent ();
			RegisterFields ();
		}

		/// <summary>
		/// Registers the table's fields; update handlers are subscribed later, by Run or ResetData.
		/// </summary>
		public Dokumenty(SprDokumentyBOBZ parentControl) {
			InitializeComponent ();
			parent = parentControl;
			RegisterFields ();
		}

		/// <summary>
		/// Subscribes BindControls to every field-update event of tableAMDokOper and to the
		/// parent's error-flag event, so any change refreshes the editors. UnregisterUpdateHandlers
		/// must remove exactly the same set, or a handler would fire more than once per change.
		/// </summary>
		void RegisterUpdateHandlers() {
			tableAMDokOper.eventUpdate_Rok += BindControls;
			tableAMDokOper.eventUpdate_Mies += BindControls;
			tableAMDokOper.eventUpdate_KRST += BindControls;
			tableAMDokOper.eventUpdate_NrInw += BindControls;
			tableAMDokOper.eventUpdate_SyDok += BindControls;
			tableAMDokOper.eventUpdate_GrpNum += BindControls;
			tableAMDokOper.eventUpdate_NR_dokumentu += BindControls;
			tableAMDokOper.eventUpdate_WskPrzychCa += BindControls;
			tableAMDokOper.eventUpdate_WskPrzychCz += BindControls;
			tableAMDokOper.eventUpdate_WskRozchCa += BindControls;
			tableAMDokOper.eventUpdate_WskRozchCz += BindControls;
			tableAMDokOper.eventUpdate_WskLaczenia += BindControls;
			tableAMDokOper.eventUpdate_WskPodzialu += BindControls;
			tableAMDokOper.eventUpdate_WskZmianKRST += BindControls;
			tableAMDokOper.eventUpdate_WskModOdpisu += BindControls;
			tableAMDokOper.eventUpdate_WskPrzerzutu += BindControls;
			tableAMDokOper.eventUpdate_PrzeTran += BindControls;
			parent.parent.eventUpdate_v_sa_bledy_dok += BindControls;
		}

		void UnregisterUpdateHandlers() {
			tableAMDokOper.eventUpdate_Rok -= BindControls;
			tableAMDokOper.eventUpdate_Mies -= BindControls;
			tableAMDokOper.eventUpdate_KRST -= BindControls;
			tableAMDokOper.eventUpdate_NrInw -= BindControls;
			tableAMDokOper.eventUpdate_SyDok -= BindControls;
			tableAMDokOper.eventUpdate_GrpNum -= BindControls;
			tableAMDokOper.eventUpdate_NR_dokumentu -= BindControls;
			tableAMDokOper.eventUpdate_WskPrzychCa -= BindControls;
			tableAMDokOper.eventUpdate_WskPrzychCz -= BindControls;
			tableAMDokOper.eventUpdate_WskRozchCa -= BindControls;
			tableAMDokOper.eventUpdate_WskRozchCz -= BindControls;
			tableAMDokOper.eventUpdate_WskLaczenia -= BindControls;
			tableAMDokOper.eventUpdate_WskPodzialu -= BindControls;
			tableAMDokOper.eventUpdate_WskZmianKRST -= BindControls;
			tableAMDokOper.eventUpdate_WskModOdpisu -= BindControls;
			tableAMDokOper.eventUpdate_WskPrzerzutu -= BindControls;
			tableAMDokOper.eventUpdate_PrzeTran -= BindControls;
			parent.parent.eventUpdate_v_sa_bledy_dok -= BindControls;
		}

		/// <summary>
		/// Creates a new FieldStack over this form and registers all seventeen table fields in it.
		/// The same field list appears in InitDatabase's SetFields and in DataInitialize, so a new
		/// column must be added in all three places.
		/// </summary>
		void RegisterFields() {
			reflect = new FieldStack (this, false);
			tableAMDokOper.RegisterRok (reflect);
			tableAMDokOper.RegisterMies (reflect);
			tableAMDokOper.RegisterKRST (reflect);
			tableAMDokOper.RegisterNrInw (reflect);
			tableAMDokOper.RegisterSyDok (reflect);
			tableAMDokOper.RegisterGrpNum (reflect);
			tableAMDokOper.RegisterNR_dokumentu (reflect);
			tableAMDokOper.RegisterWskPrzychCa (reflect);
			tableAMDokOper.RegisterWskPrzychCz (reflect);
			tableAMDokOper.RegisterWskRozchCa (reflect);
			tableAMDokOper.RegisterWskRozchCz (reflect);
			tableAMDokOper.RegisterWskLaczenia (reflect);
			tableAMDokOper.RegisterWskPodzialu (reflect);
			tableAMDokOper.RegisterWskZmianKRST (reflect);
			tableAMDokOper.RegisterWskModOdpisu (reflect);
			tableAMDokOper.RegisterWskPrzerzutu (reflect);
			tableAMDokOper.RegisterPrzeTran (reflect);
		}

		void ResetDirty() {
			tableAMDokOper.ResetDirty ();
		}

		/// <summary>
		/// Reuses the existing form only when it is still visible and Runtime.CheckParent returns
		/// false; it then re-enables the form, repoints parent and resets its data. Otherwise any
		/// visible old form is closed first and a new one is built.
		/// </summary>
		public static Dokumenty Provide(SprDokumentyBOBZ parentControl) {
			if (singleton == null || Runtime.CheckParent (singleton, singleton.parent, parentControl) || !singleton.Visible) {
				if (singleton != null && singleton.Visible)
					singleton.Close ();
				singleton = new Dokumenty (parentControl);
			} else {
				singleton.Enabled = true;
				singleton.parent = parentControl;
				singleton.ResetData ();
			}
			return singleton;
		}

		private void ResetData() {
			recordInitControl.Visible = true;
			// Handlers are removed before the table is replaced, so the old table stops calling
			// BindControls; they are then attached to the new table.
			UnregisterUpdateHandlers ();
			tableAMDokOper = new TableAMDokOper ();
			DataSourcetableAMDokOper = null;
			ResetDirty ();
			RegisterUpdateHandlers ();
			RegisterFields ();
		}

		public virtual void TaskFinalize() {
			// The guard makes a second call, such as from Terminate after the loop, do nothing.
			if (!executionControl.IsActive)
				return;

			executionControl.IsActive = false;
		}

		public virtual void RowInitialize() {
			// Clears FinalizeRecord so that RowFinalize runs again for this row.
			executionControl.FinalizeRecord = false;

			recordInitControl.Visible = false;
			// A row with both PrzeTran and WskPrzerzutu false gets the report task provided and
			// run with code 1 and a fixed text; rows with either flag set skip it.
			if (!tableAMDokOper.PrzeTran && !tableAMDokOper.WskPrzerzutu) {
				TaskLink_Create_Raport = Link_Create_Raport.Provide (this);
				TaskLink_Create_Raport.Run(1, "Nie przekazany dokument");
				ProcessKeys (true);
			}
			ProcessKeys (true);
		}

		public virtual void RowContent() {
			ProcessKeys (true);
		}

		public virtual void RowFinalize() {
			// The FinalizeRecord guard lets Terminate call this after the row loop without
			// finalizing the last row twice.
			if (executionControl.FinalizeRecord)
				return;

			executionControl.FinalizeRecord = true;
			ProcessKeys (true);
		}

		private void InitDatabase() {
			// Rebuilds the row source; ProcessKeys also calls this on cancel and refresh, before
			// reloading from row 0.
			executionControl.RestoreCurrentMode ();
			tableAMDokOper.SetFields ("Rok,Mies,KRST,NrInw,SyDok,GrpNum,NR_dokumentu,WskPrzychCa,WskPrzychCz,WskRozchCa,WskRozchCz,WskLaczenia,WskPodzialu,WskZmianKRST,WskModOdpisu,WskPrzerzutu,PrzeTran");
			tableAMDokOper.CreateTable ();
			// The filter uses only RokMin and MiesMin, which are filled from parent.v_data's year
			// and month, so only rows of that single year and month are read.
			tableAMDokOper.SetWhereFilter ("(Rok = @RokMin) AND (Mies = @MiesMin)");
			// A custom sort from executionControl takes precedence; otherwise the table's first
			// key sets the order.
			tableAMDokOper.SetOrder (executionControl.IsCustomSort ? executionControl.CustomSort : tableAMDokOper.GetKey (1, true));
			DataSourcetableAMDokOper = tableAMDokOper.GetSource ();
			// With no source, nothing is queried, and DataInitialize later reports no row, which
			// ends the load loop at once.
			if (DataSourcetableAMDokOper != null) {
				DataSourcetableAMDokOper.AddQuery ("RokMin", tableAMDokOper.PrepareRok (parent.v_data.Year));
				DataSourcetableAMDokOper.AddQuery ("RokMax", tableAMDokOper.PrepareRok (parent.v_data.Year));
				DataSourcetableAMDokOper.AddQuery ("MiesMin", tableAMDokOper.PrepareMies (Dates.Month (parent.v_data)));
				DataSourcetableAMDokOper.AddQuery ("MiesMax", tableAMDokOper.PrepareMies (Dates.Month (parent.v_data)));
				DataSourcetableAMDokOper.InitSource ();
			}
		}

		public virtual void Run() {
			// Each Run makes a fresh ExecutionControl. InitializeForm and Terminate become its
			// form-init and terminate callbacks, and PerformGUI its GUI flow.
			executionControl = new ExecutionControl('M', true, true, true, true);
			executionControl.Flow = new GUIFlowControl(PerformGUI);
			executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
			executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
			// Handlers are attached before the dialog opens, so BindControls reacts to the first
			// loaded row.
			RegisterUpdateHandlers ();
			executionControl.ShowDialog (this);
		}

		public virtual void Terminate() {
			// Reentry guard: OnClosed, CloseForm (through Close) and key events can each reach
			// Terminate, and only the first call does the work.
			if (executionControl.IsTerminating)
				return;

			executionControl.IsTerminating = true;
			// Finalizes the row and the task before the report task is stopped, then detaches
			// handlers and closes the form.
			RowFinalize ();
			TaskFinalize ();
			if (TaskLink_Create_Raport != null)
				TaskLink_Create_Raport.Terminate ();
			executionControl.IsActive = false;
			UnregisterUpdateHandlers ();
			CloseForm ();
		}

		protected override void OnClosed(EventArgs e) {
			// Clearing the singleton makes Provide build a new form. IsOnClosed stops CloseForm
			// from calling Close again while the form is already closing.
			singleton = null;
			executionControl.IsOnClosed = true;
			Terminate ();
			Runtime.FocusParent (this);
			base.OnClosed (e);
		}

		public virtual void CloseForm() {
			// Closes the report task's form first, then this form, but only if it is visible and
			// not already inside OnClosed.
			if (TaskLink_Create_Raport != null)
				TaskLink_Create_Raport.CloseForm ();
			if (Visible)
				if (!executionControl.IsOnClosed)
					Close ();
		}

		private void Dokumenty_Click(object sender, EventArgs e) {
			// Clicking the form returns focus to the control the flow considers current.
			if (executionControl.IsActive)
				executionControl.FocusCurrent ();
		}

		private void Dokumenty_Activated(object sender, EventArgs e) {
			if (!executionControl.IsActive)
				executionControl.ReinitDialog (this);
		}

		/// <summary>
		/// Loads row RowNumber into tableAMDokOper with keys and binding switched off. It returns
		/// true and binds the editors when the row exists; it returns false otherwise, which ends
		/// InitializeForm's loop. Dirty state is reset after loading in both cases, so loaded
		/// values do not count as edits.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber) {
			executionControl.DisableKeys = true;
			executionControl.BindControls = false;
			bool rowFound = DataInitialize (RowNumber);

			executionControl.CurrentDataRow = RowNumber;

			bool skipRow = false;
			executionControl.BindControls = true;
			if (rowFound && !skipRow) {
				BindControls ();
				ResetDirty ();
				executionControl.DisableKeys = false;
				BindControls ();
				return true;
			}
			ResetDirty ();
			executionControl.DisableKeys = false;

			return false;
		}

		bool DataInitialize(int RowNumber) {
			// Handlers are detached while the fields are read, so each Read call does not fire
			// BindControls. Every return path re-attaches them.
			UnregisterUpdateHandlers ();
			// Outside create mode, the row comes from the source; a null source or a missing row
			// returns false.
			if (!executionControl.IsCreateMode) {
				tableAMDokOper.ResetIdentity ();
				if (DataSourcetableAMDokOper == null) {
					RegisterUpdateHandlers ();
					return false;
				}
				if (!DataSourcetableAMDokOper.HasRow (RowNumber)) {
					RegisterUpdateHandlers ();
					return false;
				}
				DataRowView tableAMDokOper_Row = DataSourcetableAMDokOper.ReadRow (RowNumber);
				tableAMDokOper.ReadIdentity (tableAMDokOper_Row);
				tableAMDokOper.ReadRok (tableAMDokOper_Row);
				tableAMDokOper.ReadMies (tableAMDokOper_Row);
				tableAMDokOper.ReadKRST (tableAMDokOper_Row);
				tableAMDokOper.ReadNrInw (tableAMDokOper_Row);
				tableAMDokOper.ReadSyDok (tableAMDokOper_Row);
				tableAMDokOper.ReadGrpNum (tableAMDokOper_Row);
				tableAMDokOper.ReadNR_dokumentu (tableAMDokOper_Row);
				tableAMDokOper.ReadWskPrzychCa (tableAMDokOper_Row);
				tableAMDokOper.ReadWskPrzychCz (tableAMDokOper_Row);
				tableAMDokOper.ReadWskRozchCa (tableAMDokOper_Row);
				tableAMDokOper.ReadWskRozchCz (tableAMDokOper_Row);
				tableAMDokOper.ReadWskLaczenia (tableAMDokOper_Row);
				tableAMDokOper.ReadWskPodzialu (tableAMDokOper_Row);
				tableAMDokOper.ReadWskZmianKRST (tableAMDokOper_Row);
				tableAMDokOper.ReadWskModOdpisu (tableAMDokOper_Row);
				tableAMDokOper.ReadWskPrzerzutu (tableAMDokOper_Row);
				tableAMDokOper.ReadPrzeTran (tableAMDokOper_Row);
			} else {
				// Create mode starts a blank record: numbers 0, strings empty and flags false,
				// with no source row read.
				tableAMDokOper.ResetIdentity ();
				tableAMDokOper.Rok = 0;
				tableAMDokOper.Mies = 0;
				tableAMDokOper.KRST = 0;
				tableAMDokOper.NrInw = "";
				tableAMDokOper.SyDok = "";
				tableAMDokOper.GrpNum = "";
				tableAMDokOper.NR_dokumentu = 0;
				tableAMDokOper.WskPrzychCa = false;
				tableAMDokOper.WskPrzychCz = false;
				tableAMDokOper.WskRozchCa = false;
				tableAMDokOper.WskRozchCz = false;
				tableAMDokOper.WskLaczenia = false;
				tableAMDokOper.WskPodzialu = false;
				tableAMDokOper.WskZmianKRST = false;
				tableAMDokOper.WskModOdpisu = false;
				tableAMDokOper.WskPrzerzutu = false;
				tableAMDokOper.PrzeTran = false;
			}
			RegisterUpdateHandlers ();
			return true;
		}

		/// <summary>
		/// Drains the shared key buffer one key per call and recurses after each key until the
		/// buffer is empty. For example, with two keys buffered, the third call finds nothing and
		/// returns false. It returns true only when a next-field key moved focus and sendKeyBack is
		/// false, which ProcessCmdKey treats as handled.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) {
			try {
				if (TaskLink_Create_Raport != null)
					TaskLink_Create_Raport.ProcessKeys (sendKeyBack);
				// If the flow cannot take keys now, the buffer is cleared rather than kept for
				// later.
				if (!executionControl.CanAcceptKeys(this, recordInitControl)) {
					Keyboard.KeyClear ();
					return false;
				}

				// DisableKeys stays set while one key is handled; the finally block clears it on
				// every path, including the early returns.
				executionControl.DisableKeys = true;
				string Key = Keyboard.PeekKeyBuffer ();
				if (string.IsNullOrEmpty (Key))
					return false;
				Key = Keyboard.PoolKeyBuffer ();

				// A key that the main program handles is set to null, so none of the checks below
				// act on it.
				if (Main_Program.Main_Program.This.ProcessKeys (Key, this))
					Key = null;
				if (Keyboard.IsEventKey(Key, EventDefs.EventClose)) {
					Terminate ();
					Key = null;
				}
				// Cancel and refresh both rebuild the source and reload row 0; if there is no row,
				// the form terminates.
				if (Keyboard.IsEventKey(Key, EventDefs.EventCancel)) {
					InitDatabase ();
					if (RowLoadData (0))
						BindControls ();
					else
						Terminate ();
					Key = null;
				}
				if (Keyboard.IsEventKey(Key, EventDefs.EventExit)) {
					Terminate ();
					Key = null;
				}
				if (Keyboard.IsEventKey(Key, EventDefs.EventViewRefresh)) {
					InitDatabase ();
					if (RowLoadData (0))
						BindControls ();
					else
						Terminate ();
					Key = null;
				}
				if (Keyboard.IsEventKey(Key, EventDefs.EventPreviousField)) {
					// Shift+Tab is sent only when the focused control does not take the key
					// itself.
					if (!Keyboard.AcceptsKey (Key, ActiveControl))
						Keyboard.SendShiftTabKey ();
					Key = null;
				}
				if (Keyboard.IsEventKey(Key, EventDefs.EventNextField)) {
					// Moves focus forward with wrap-around. Returning true here skips the
					// recursive drain and tells ProcessCmdKey that the key was consumed.
					if (!Keyboard.AcceptsKey (Key, ActiveControl) && SelectNextControl(ActiveControl, true, true, true, true) && !sendKeyBack)
						return true;
					Key = null;
				}
				// Any key still left goes to the global handler; with sendKeyBack, a remaining key
				// is sent back as keystrokes.
				Key = GlobalEventHandler.HandleGlobalEvents(Key);
				if (sendKeyBack && Key != null)
					Keyboard.SendKeys (Key);
			} finally {
				executionControl.DisableKeys = false;
			}
			// This recursion handles the next buffered key, so the call depth grows with the
			// number of queued keys.
			ProcessKeys (sendKeyBack);
			return false;
		}

		/// <summary>
		/// Form-init callback: it pushes executionControl onto FormStack, then loads rows 0, 1, 2
		/// and so on until RowLoadData returns false. For each row it runs the row steps and the
		/// current mode's insert, update or delete, then it terminates and pops the stack.
		/// </summary>
		private void InitializeForm() {
			FormStack.Stack.Add (executionControl);
			InitDatabase ();
			for (int RowNumber = 0; RowLoadData (RowNumber); RowNumber++) {
				RowInitialize ();
				RowContent ();
				RowFinalize ();
				if (executionControl.IsCreateMode)
					tableAMDokOper.Insert ();
				if (executionControl.IsUpdateMode)
					tableAMDokOper.Update ();
				if (executionControl.IsDeleteMode)
					tableAMDokOper.Delete ();
				executionControl.ApplicationEvents ();
			}
			Terminate ();
			FormStack.Stack.Remove (executionControl);
			executionControl.IsActive = false;
		}

		private void Dokumenty_Shown(object sender, EventArgs e) {
		}
		/// <summary>
		/// GUI flow callback. When focus reaches the finalize park (tab index 22), focus wraps to
		/// the first control in tab order. The nested call with index 0 does not match 22 and just
		/// returns true.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard) {
			if (tabIndex == recordFinalizeControl.TabIndex) {
				PerformGUI (0, true, true);
				SelectNextControl (this, true, true, true, true);
			}
			return true;
		}

		private void Dokumenty_KeyDown(object sender, KeyEventArgs e) {
			// Queues the key and drains the buffer without sending leftover keys back.
			Keyboard.KeyPut (e.KeyData);
			ProcessKeys (false);
		}

		public virtual void BindControls(object sender, EventArgs e) {
			BindControls();
		}

		private void BindControls() {
			// Does nothing before Run, and while RowLoadData has binding switched off.
			if (executionControl == null || !executionControl.BindControls)
				return;

			ControlBox = false;
			EdittableAMDokOper_Rok.ReadOnly = executionControl.IsSelectMode;
			decimal EdittableAMDokOper_RowValue_Rok = tableAMDokOper.Rok;
			EdittableAMDokOper_Rok.SetValueIfDifferent(EdittableAMDokOper_RowValue_Rok);
			EdittableAMDokOper_Mies.ReadOnly = executionControl.IsSelectMode;
			decimal EdittableAMDokOper_RowValue_Mies = tableAMDokOper.Mies;
			EdittableAMDokOper_Mies.SetValueIfDifferent(EdittableAMDokOper_RowValue_Mies);
			EdittableAMDokOper_SyDok.ReadOnly = executionControl.IsSelectMode;
			string EdittableAMDokOper_RowValue_SyDok = tableAMDokOper.SyDok;
			EdittableAMDokOper_SyDok.SetTextIfDifferent(EdittableAMDokOper_RowValue_SyDok);
			EdittableAMDokOper_GrpNum.ReadOnly = executionControl.IsSelectMode;
			string EdittableAMDokOper_RowValue_GrpNum = tableAMDokOper.GrpNum;
			EdittableAMDokOper_GrpNum.SetTextIfDifferent(EdittableAMDokOper_RowValue_GrpNum);
			EdittableAMDokOper_NR_dokumentu.ReadOnly = executionControl.IsSelectMode;
			decimal EdittableAMDokOper_RowValue_NR_dokumentu = tableAMDokOper.NR_dokumentu;
			EdittableAMDokOper_NR_dokumentu.SetValueIfDifferent(EdittableAMDokOper_RowValue_NR_dokumentu);
			// This display-only field reflects the parent's error flag rather than a table column.
			string EditEmpty_RowValue_Name = parent.parent.v_sa_bledy_dok ? "SŹ BŁĘDY" : "ok";
			EditEmpty_Name.SetTextIfDifferent(EditEmpty_RowValue_Name);
			Runtime.UpdateActiveControl(this);
		}

		private void EdittableAMDokOper_Rok_Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EdittableAMDokOper_Rok_Validated(object sender, EventArgs e) {
			// Writes back only user edits made in an enabled, writable editor while binding is on;
			// the editor's 0 to 9999 decimal is cast to long.
			if (executionControl.BindControls && EdittableAMDokOper_Rok.Enabled && !EdittableAMDokOper_Rok.ReadOnly && EdittableAMDokOper_Rok.IsUserModified)
				tableAMDokOper.Rok = (long)(EdittableAMDokOper_Rok.Value);
			// Records this editor as previous and the newly focused control as current before
			// ExecutionControl runs the flow between them.
			executionControl.PreviousControl = EdittableAMDokOper_Rok;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow (this, (Control)sender, ActiveControl);
		}

		private void EdittableAMDokOper_Mies_Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EdittableAMDokOper_Mies_Validated(object sender, EventArgs e) {
			if (executionControl.BindControls && EdittableAMDokOper_Mies.Enabled && !EdittableAMDokOper_Mies.ReadOnly && EdittableAMDokOper_Mies.IsUserModified)
				tableAMDokOper.Mies = (long)(EdittableAMDokOper_Mies.Value);
			executionControl.PreviousControl = EdittableAMDokOper_Mies;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow (this, (Control)sender, ActiveControl);
		}

		private void EdittableAMDokOper_SyDok_Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EdittableAMDokOper_SyDok_Validated(object sender, EventArgs e) {
			// Text editors copy Text directly, under the same guard as the numeric editors.
			if (executionControl.BindControls && EdittableAMDokOper_SyDok.Enabled && !EdittableAMDokOper_SyDok.ReadOnly && EdittableAMDokOper_SyDok.IsUserModified)
				tableAMDokOper.SyDok = EdittableAMDokOper_SyDok.Text;
			executionControl.PreviousControl = EdittableAMDokOper_SyDok;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow (this, (Control)sender, ActiveControl);
		}

		private void EdittableAMDokOper_GrpNum_Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EdittableAMDokOper_GrpNum_Validated(object sender, EventArgs e) {
			if (executionControl.BindControls && EdittableAMDokOper_GrpNum.Enabled && !EdittableAMDokOper_GrpNum.ReadOnly && EdittableAMDokOper_GrpNum.IsUserModified)
				tableAMDokOper.GrpNum = EdittableAMDokOper_GrpNum.Text;
			executionControl.PreviousControl = EdittableAMDokOper_GrpNum;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow (this, (Control)sender, ActiveControl);
		}

		private void EdittableAMDokOper_NR_dokumentu_Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EdittableAMDokOper_NR_dokumentu_Validated(object sender, EventArgs e) {
			if (executionControl.BindControls && EdittableAMDokOper_NR_dokumentu.Enabled && !EdittableAMDokOper_NR_dokumentu.ReadOnly && EdittableAMDokOper_NR_dokumentu.IsUserModified)
				tableAMDokOper.NR_dokumentu = (long)(EdittableAMDokOper_NR_dokumentu.Value);
			executionControl.PreviousControl = EdittableAMDokOper_NR_dokumentu;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow (this, (Control)sender, ActiveControl);
		}

		private void EditEmpty_Name_Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EditEmpty_Name_Validated(object sender, EventArgs e) {
			// Display-only field: nothing is written back, and only the flow bookkeeping runs.
			executionControl.PreviousControl = EditEmpty_Name;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow (this, (Control)sender, ActiveControl);
		}

		private void recordInitControl_Validated(object sender, EventArgs e) {
			// Skips when the init park is already the previous control, so repeated validation
			// does not rerun the flow; the flow then starts with no source control.
			if (executionControl.PreviousControl != sender) {
				executionControl.PreviousControl = (Control)sender;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow (this, null, executionControl.CurrentControl);
			}
		}

		private void recordFinalizeControl_Enter(object sender, EventArgs e) {
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			// Keys marked to be ignored go straight to standard processing. Other keys are queued
			// and drained, and a true result swallows the key.
			if (Keyboard.IgnoreNextKey (keyData))
				return base.ProcessCmdKey (ref msg, keyData);
			Keyboard.KeyPress (keyData);
			if (ProcessKeys (false))
				return true;

			return base.ProcessCmdKey (ref msg, keyData);
		}

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout. The two park controls sit offscreen at (-500,-500) with tab indexes 0
		/// and 22, framing the editors at 1, 2, 6, 7 and 8. Masks and Minimum/Maximum limit input;
		/// for example, Mies accepts 0 to 99. EditEmpty_Name is disabled, read-only and out of the
		/// tab order, and KeyPreview lets the form see keys before its controls do.
		/// </summary>
		private void InitializeComponent() {
			this.LabelDokumenty_ = new KMPRuntime.UI.WideLabel ();
			this.EdittableAMDokOper_Rok = new KMPRuntime.UI.NumberEditor ();
			this.EdittableAMDokOper_Mies = new KMPRuntime.UI.NumberEditor ();
			this.EdittableAMDokOper_SyDok = new KMPRuntime.UI.TextEditor ();
			this.EdittableAMDokOper_GrpNum = new KMPRuntime.UI.TextEditor ();
			this.EdittableAMDokOper_NR_dokumentu = new KMPRuntime.UI.NumberEditor ();
			this.EditEmpty_Name = new KMPRuntime.UI.TextEditor ();
			this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl ();
			this.recordInitControl = new KMPRuntime.UI.CursorParkControl ();
			this.SuspendLayout ();
			//
			//LabelDokumenty_
			//
			this.LabelDokumenty_.AllowBreak = true;
			this.LabelDokumenty_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDokumenty_.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
			this.LabelDokumenty_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelDokumenty_.Location = new System.Drawing.Point (25, 13);
			this.LabelDokumenty_.Name = "LabelDokumenty_";
			this.LabelDokumenty_.Size = new System.Drawing.Size (98, 13);
			this.LabelDokumenty_.TabIndex = 0;
			this.LabelDokumenty_.TabStop = false;
			this.LabelDokumenty_.Text = "Dokumenty ............";
			//
			//EdittableAMDokOper_Rok
			//
			this.EdittableAMDokOper_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMDokOper_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.EdittableAMDokOper_Rok.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
			this.EdittableAMDokOper_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMDokOper_Rok.Location = new System.Drawing.Point (120, 13);
			this.EdittableAMDokOper_Rok.Maximum = new decimal (new int[] {9999, 0, 0, 0});
			this.EdittableAMDokOper_Rok.Minimum = new decimal (new int[] {0, 0, 0, 0});
			this.EdittableAMDokOper_Rok.Name = "EdittableAMDokOper_Rok";
			this.EdittableAMDokOper_Rok.Size = new System.Drawing.Size (35, 15);
			this.EdittableAMDokOper_Rok.TabIndex = 1;
			this.EdittableAMDokOper_Rok.TabStop = true;
			this.EdittableAMDokOper_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableAMDokOper_Rok.Enter += new System.EventHandler (this.EdittableAMDokOper_Rok_Enter);
			this.EdittableAMDokOper_Rok.Validated += new System.EventHandler (this.EdittableAMDokOper_Rok_Validated);
			//
			//EdittableAMDokOper_Mies
			//
			this.EdittableAMDokOper_Mies.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMDokOper_Mies.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.EdittableAMDokOper_Mies.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
			this.EdittableAMDokOper_Mies.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMDokOper_Mies.Location = new System.Drawing.Point (160, 13);
			this.EdittableAMDokOper_Mies.Maximum = new decimal (new int[] {99, 0, 0, 0});
			this.EdittableAMDokOper_Mies.Minimum = new decimal (new int[] {0, 0, 0, 0});
			this.EdittableAMDokOper_Mies.Name = "EdittableAMDokOper_Mies";
			this.EdittableAMDokOper_Mies.Size = new System.Drawing.Size (21, 15);
			this.EdittableAMDokOper_Mies.TabIndex = 2;
			this.EdittableAMDokOper_Mies.TabStop = true;
			this.EdittableAMDokOper_Mies.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableAMDokOper_Mies.Enter += new System.EventHandler (this.EdittableAMDokOper_Mies_Enter);
			this.EdittableAMDokOper_Mies.Validated += new System.EventHandler (this.EdittableAMDokOper_Mies_Validated);
			//
			//EdittableAMDokOper_SyDok
			//
			this.EdittableAMDokOper_SyDok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMDokOper_SyDok.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.EdittableAMDokOper_SyDok.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
			this.EdittableAMDokOper_SyDok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMDokOper_SyDok.Location = new System.Drawing.Point (185, 13);
			this.EdittableAMDokOper_SyDok.Mask = "UUU";
			this.EdittableAMDokOper_SyDok.Name = "EdittableAMDokOper_SyDok";
			this.EdittableAMDokOper_SyDok.Size = new System.Drawing.Size (28, 15);
			this.EdittableAMDokOper_SyDok.TabIndex = 6;
			this.EdittableAMDokOper_SyDok.TabStop = true;
			this.EdittableAMDokOper_SyDok.Enter += new System.EventHandler (this.EdittableAMDokOper_SyDok_Enter);
			this.EdittableAMDokOper_SyDok.Validated += new System.EventHandler (this.EdittableAMDokOper_SyDok_Validated);
			//
			//EdittableAMDokOper_GrpNum
			//
			this.EdittableAMDokOper_GrpNum.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMDokOper_GrpNum.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.EdittableAMDokOper_GrpNum.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
			this.EdittableAMDokOper_GrpNum.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMDokOper_GrpNum.Location = new System.Drawing.Point (220, 13);
			this.EdittableAMDokOper_GrpNum.Mask = "UUU";
			this.EdittableAMDokOper_GrpNum.Name = "EdittableAMDokOper_GrpNum";
			this.EdittableAMDokOper_GrpNum.Size = new System.Drawing.Size (28, 15);
			this.EdittableAMDokOper_GrpNum.TabIndex = 7;
			this.EdittableAMDokOper_GrpNum.TabStop = true;
			this.EdittableAMDokOper_GrpNum.Enter += new System.EventHandler (this.EdittableAMDokOper_GrpNum_Enter);
			this.EdittableAMDokOper_GrpNum.Validated += new System.EventHandler (this.EdittableAMDokOper_GrpNum_Validated);
			//
			//EdittableAMDokOper_NR_dokumentu
			//
			this.EdittableAMDokOper_NR_dokumentu.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMDokOper_NR_dokumentu.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.EdittableAMDokOper_NR_dokumentu.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
			this.EdittableAMDokOper_NR_dokumentu.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMDokOper_NR_dokumentu.Location = new System.Drawing.Point (255, 13);
			this.EdittableAMDokOper_NR_dokumentu.Maximum = new decimal (new int[] {999999, 0, 0, 0});
			this.EdittableAMDokOper_NR_dokumentu.Minimum = new decimal (new int[] {0, 0, 0, 0});
			this.EdittableAMDokOper_NR_dokumentu.Name = "EdittableAMDokOper_NR_dokumentu";
			this.EdittableAMDokOper_NR_dokumentu.Size = new System.Drawing.Size (49, 15);
			this.EdittableAMDokOper_NR_dokumentu.TabIndex = 8;
			this.EdittableAMDokOper_NR_dokumentu.TabStop = true;
			this.EdittableAMDokOper_NR_dokumentu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableAMDokOper_NR_dokumentu.Enter += new System.EventHandler (this.EdittableAMDokOper_NR_dokumentu_Enter);
			this.EdittableAMDokOper_NR_dokumentu.Validated += new System.EventHandler (this.EdittableAMDokOper_NR_dokumentu_Validated);
			//
			//EditEmpty_Name
			//
			this.EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.EditEmpty_Name.Enabled = false;
			this.EditEmpty_Name.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
			this.EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditEmpty_Name.Location = new System.Drawing.Point (310, 13);
			this.EditEmpty_Name.Mask = "XXXXXXXXXX";
			this.EditEmpty_Name.Name = "EditEmpty_Name";
			this.EditEmpty_Name.ReadOnly = true;
			this.EditEmpty_Name.Size = new System.Drawing.Size (78, 15);
			this.EditEmpty_Name.TabStop = false;
			this.EditEmpty_Name.Enter += new System.EventHandler (this.EditEmpty_Name_Enter);
			this.EditEmpty_Name.Validated += new System.EventHandler (this.EditEmpty_Name_Validated);
			//
			//recordFinalizeControl
			//
			this.recordFinalizeControl.Location = new System.Drawing.Point (-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new System.Drawing.Size (10, 20);
			this.recordFinalizeControl.TabIndex = 22;
			this.recordFinalizeControl.Enter += new System.EventHandler (this.recordFinalizeControl_Enter);
			//
			//recordInitControl
			//
			this.recordInitControl.Location = new System.Drawing.Point (-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size (10, 20);
			this.recordInitControl.TabIndex = 0;
			//
			//Dokumenty
			//
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size (411, 41);
			this.Controls.Add (this.EditEmpty_Name);
			this.Controls.Add (this.EdittableAMDokOper_NR_dokumentu);
			this.Controls.Add (this.EdittableAMDokOper_GrpNum);
			this.Controls.Add (this.EdittableAMDokOper_SyDok);
			this.Controls.Add (this.EdittableAMDokOper_Mies);
			this.Controls.Add (this.EdittableAMDokOper_Rok);
			this.Controls.Add (this.LabelDokumenty_);
			this.Controls.Add (this.recordFinalizeControl);
			this.Controls.Add (this.recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point (202, 276);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size (1, 1);
			this.Name = "Dokumenty";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Dokumenty";
			this.Activated += new System.EventHandler (this.Dokumenty_Activated);
			this.Click += new System.EventHandler (this.Dokumenty_Click);
			this.Shown += new System.EventHandler (this.Dokumenty_Shown);
			this.ResumeLayout (false);
			this.PerformLayout ();
		}
	}
}
