/*
 * Steps through the rows of tableNotesOld in a modal form, showing each row's Klucz20 in one text
 * editor and keeping a linked TableNotesWPom record that is looked up by Klucz20, a Kod derived
 * from LiniaOpisu, Indeks and LiniaOpisu. Run builds an ExecutionControl, hands it InitializeForm
 * and Terminate as callbacks, and shows the dialog. InitializeForm loads rows one at a time
 * through RowLoadData, runs the row init, content and finalize steps, then inserts, updates or
 * deletes the row and writes the link according to the current mode. ProcessCmdKey and KeyDown
 * pass keys to Keyboard and call ProcessKeys, which reads them back and handles close, exit,
 * cancel, refresh and field navigation. Terminate finalizes once, and it sets
 * parent.RET_Czy_sie_udalo to true unless the last key was Esc.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using ZenteNor.Main_Program;
using RalsaDex;

namespace ZenteNor.Z_wersji_1_na_2
{
	public class NotesPom : Form
	{
		/// <summary>
		/// Created in Run, not in the constructors; TaskInitialize, OnClosed and the control event
		/// handlers dereference it without a check, so they rely on Run having been called, while
		/// BindControls tests it for null.
		/// </summary>
		public ExecutionControl executionControl;
		public FieldStack reflect;
		
		/// <summary>
		/// Receives RET_Czy_sie_udalo: TaskInitialize sets it to false and TaskFinalize may set it
		/// to true, so it must not be null when the form runs.
		/// </summary>
		[ParentProgram(false, true)]
		public Z_wersji_1_na_2 parent;
		
		/// <summary>
		/// Main table whose rows the form steps through; its Klucz20, Indeks and LiniaOpisu values
		/// also form the lookup key for the linked record.
		/// </summary>
		public TableNotesOld	tableNotesOld = new TableNotesOld();
		/// <summary>
		/// Row source for tableNotesOld, set by InitDatabase and cleared by Terminate; outside
		/// create mode a null source makes DataInitialize return false.
		/// </summary>
		public DataEngine		DataSourcetableNotesOld;
		
		/// <summary>
		/// Linked record matched to the current tableNotesOld row; InitializeForm writes it after
		/// each row in create, update, select and delete mode.
		/// </summary>
		public TableNotesWPom	tableNotesWPomLink4 = new TableNotesWPom();
		/// <summary>
		/// Filtered source for the linked table; its parameters are replaced and it is
		/// reinitialized before each lookup, and a null value skips both the lookup and the filling
		/// of default values.
		/// </summary>
		private DataEngine		DataSource4tableNotesWPom;
		
		private System.ComponentModel.IContainer components;
		public TextEditor EdittableNotesOld_Klucz20;
		/// <summary>
		/// Off-screen park controls at -500,-500 with TabIndex 0 and 12, placed around the editor's
		/// TabIndex 1; RowInitialize hides recordInitControl, and PerformGUI treats
		/// recordFinalizeControl's tab index as the last stop of a row.
		/// </summary>
		public CursorParkControl recordInitControl;
		public CursorParkControl recordFinalizeControl;
		
		/// <summary>
		/// Leaves parent null; TaskInitialize and TaskFinalize write through parent, so Run needs
		/// the other constructor or a parent set beforehand.
		/// </summary>
		public NotesPom()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			RegisterFields();	
		}
		/// <summary>
		/// Used by Provide; parent is stored before RegisterFields runs, and the controls already
		/// exist from InitializeComponent.
		/// </summary>
		public NotesPom(Z_wersji_1_na_2 parentControl)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			parent = parentControl;
			RegisterFields();	
		}
		
		/// <summary>
		/// Initializes handlers for indexes which are updated by Edit1... controls.
		///		These handlers reinitialize the access path and reload the record.
		/// </summary>
		private void Update_Klucz20TableNotesOld(object sender, EventArgs e)
		{
			// Klucz20 is part of the link lookup key, so the linked record is fetched again before
			// the editor is refreshed.
			LoadTableRow4tableNotesWPom();
			BindControls();
		}
		private void Update_IndeksTableNotesOld(object sender, EventArgs e)
		{
			// Indeks is also part of the lookup key, so the reload is the same as for Klucz20.
			LoadTableRow4tableNotesWPom();
			BindControls();
		}
		private void Update_LiniaOpisuTableNotesOld(object sender, EventArgs e)
		{
			// LiniaOpisu feeds both the LiniaOpisu and the Kod parameters, so one change here can
			// alter two parts of the lookup key.
			LoadTableRow4tableNotesWPom();
			BindControls();
		}
		
		/// <summary>
		/// Loads/inits TableNotesWPom fields, containing information for tableNotesOld table.
		///		Sets access path as well.
		/// </summary>
		private void LoadTableRow4tableNotesWPom() {
			// Each parameter is set under its Min and Max name from the same tableNotesOld value,
			// converted by the link table's Prepare methods; the filter set in InitDatabase reads
			// only the Min ones, which gives an exact match on all four fields.
			if (DataSource4tableNotesWPom != null) {
				DataSource4tableNotesWPom.AddQuery("Klucz20Min", tableNotesWPomLink4.PrepareKlucz20(tableNotesOld.Klucz20));
				DataSource4tableNotesWPom.AddQuery("Klucz20Max", tableNotesWPomLink4.PrepareKlucz20(tableNotesOld.Klucz20));
				// Kod is not a field of tableNotesOld; it is derived from LiniaOpisu through
				// SSubstring(80, 1).
				DataSource4tableNotesWPom.AddQuery("KodMin", tableNotesWPomLink4.PrepareKod(tableNotesOld.LiniaOpisu.SSubstring(80, 1)));
				DataSource4tableNotesWPom.AddQuery("KodMax", tableNotesWPomLink4.PrepareKod(tableNotesOld.LiniaOpisu.SSubstring(80, 1)));
				DataSource4tableNotesWPom.AddQuery("IndeksMin", tableNotesWPomLink4.PrepareIndeks(tableNotesOld.Indeks));
				DataSource4tableNotesWPom.AddQuery("IndeksMax", tableNotesWPomLink4.PrepareIndeks(tableNotesOld.Indeks));
				DataSource4tableNotesWPom.AddQuery("LiniaOpisuMin", tableNotesWPomLink4.PrepareLiniaOpisu(tableNotesOld.LiniaOpisu));
				DataSource4tableNotesWPom.AddQuery("LiniaOpisuMax", tableNotesWPomLink4.PrepareLiniaOpisu(tableNotesOld.LiniaOpisu));
				// ReinitSource applies the new parameters; the fetch below reads row 0 of the
				// refreshed result.
				DataSource4tableNotesWPom.ReinitSource();
			}
			if (DataSource4tableNotesWPom != null)	// fetch data
				if (DataSource4tableNotesWPom.HasRow(0)) {
					DataRowView row = DataSource4tableNotesWPom.ReadRow(0);
					tableNotesWPomLink4.ReadIdentity(row);
					tableNotesWPomLink4.ReadKlucz20(row);
					tableNotesWPomLink4.ReadKod(row);
					tableNotesWPomLink4.ReadIndeks(row);
					tableNotesWPomLink4.ReadLiniaOpisu(row);
				}
				else {	// set default values
					// With no match, the identity is cleared and the link fields take the same
					// tableNotesOld values that the lookup used as its key.
					tableNotesWPomLink4.ResetIdentity();
					tableNotesWPomLink4.Klucz20 = tableNotesOld.Klucz20;
					tableNotesWPomLink4.Kod = tableNotesOld.LiniaOpisu.SSubstring(80, 1);
					tableNotesWPomLink4.Indeks = tableNotesOld.Indeks;
					tableNotesWPomLink4.LiniaOpisu = tableNotesOld.LiniaOpisu;
				}
		}
		
		/// <summary>
		/// Registers update handlers for indexes which are updated by Edit1... controls.
		///		These handlers reinitialize the access path and reload the record.
		/// </summary>
		private void RegisterUpdateHandlers() {
			// The three tableNotesOld events re-run the linked lookup and then bind; the four link
			// events only refresh the controls.
			tableNotesOld.eventUpdate_Klucz20 += new EventHandler(Update_Klucz20TableNotesOld);
			tableNotesOld.eventUpdate_Indeks += new EventHandler(Update_IndeksTableNotesOld);
			tableNotesOld.eventUpdate_LiniaOpisu += new EventHandler(Update_LiniaOpisuTableNotesOld);
			tableNotesWPomLink4.eventUpdate_Klucz20 += new EventHandler(BindControls);
			tableNotesWPomLink4.eventUpdate_Kod += new EventHandler(BindControls);
			tableNotesWPomLink4.eventUpdate_Indeks += new EventHandler(BindControls);
			tableNotesWPomLink4.eventUpdate_LiniaOpisu += new EventHandler(BindControls);
		}
		
		/// <summary>
		/// Unregisters update handlers for indexes which are updated by Edit1... controls.
		///		These handlers reinitialize the access path and reload the record.
		/// </summary>
		private void UnregisterUpdateHandlers() {
			// Delegate removal matches by method and target, so these new delegates undo the
			// registrations made in RegisterUpdateHandlers.
			tableNotesOld.eventUpdate_Klucz20 -= new EventHandler(Update_Klucz20TableNotesOld);
			tableNotesOld.eventUpdate_Indeks -= new EventHandler(Update_IndeksTableNotesOld);
			tableNotesOld.eventUpdate_LiniaOpisu -= new EventHandler(Update_LiniaOpisuTableNotesOld);
			tableNotesWPomLink4.eventUpdate_Klucz20 -= new EventHandler(BindControls);
			tableNotesWPomLink4.eventUpdate_Kod -= new EventHandler(BindControls);
			tableNotesWPomLink4.eventUpdate_Indeks -= new EventHandler(BindControls);
			tableNotesWPomLink4.eventUpdate_LiniaOpisu -= new EventHandler(BindControls);
		}

		/// <summary>
		/// Registers TableNotesOld and TableNotesWPom fields for keyboard editing.
		/// </summary>
		private void RegisterFields() {
			this.reflect = new FieldStack(this, false);
			
			tableNotesOld.RegisterKlucz20(reflect);
			
			tableNotesOld.RegisterIndeks(reflect);
			
			tableNotesOld.RegisterLiniaOpisu(reflect);
			
			tableNotesWPomLink4.RegisterKlucz20(reflect);
			tableNotesWPomLink4.RegisterKod(reflect);
			tableNotesWPomLink4.RegisterIndeks(reflect);
			tableNotesWPomLink4.RegisterLiniaOpisu(reflect);
		}
		
		/// <summary>
		/// Resets the IsModified flag for the data table and all dependent links.
		/// </summary>
		private void ResetDirty() {
			// Called after binding in RowLoadData, so values written while a row loads do not
			// count as changes.
			tableNotesOld.ResetDirty();
			tableNotesWPomLink4.ResetDirty();
		}
		
		/// <summary>
		/// Factory that uses the parent-taking constructor; the caller still has to call Run to
		/// show the form.
		/// </summary>
		public static NotesPom Provide(Z_wersji_1_na_2 parentControl)
		{
			return new NotesPom(parentControl);
		}
		
		/// <summary>
		/// Task head...
		/// </summary>
		private void TaskInitialize() {
			executionControl.BindControls = false;
			
			// The return flag starts false here, and only TaskFinalize sets it to true.
			parent.RET_Czy_sie_udalo = false;
			
			executionControl.BindControls = true;
		}
		
		/// <summary>
		/// Task tail...
		/// </summary>
		public virtual void TaskFinalize() {
			// IsActive is cleared at the end, so only the first call while active decides the
			// result.
			if (!executionControl.IsActive)
				return;
			
			// Example: if the last key was Esc, RET_Czy_sie_udalo stays false; any other last key,
			// such as one behind an exit or close event, sets it true.
			if (!Keyboard.GetLastKey().StrEquals(EventDefs.KeyEsc))
				parent.RET_Czy_sie_udalo = true;
			
			executionControl.IsActive = false;
		}
		
		public virtual void RowInitialize() {
			// Hides the leading park control and clears FinalizeRecord so that RowFinalize runs
			// once for this row, then handles the keys already waiting.
			this.recordInitControl.Visible = false;
			executionControl.FinalizeRecord = false;
			ProcessKeys(true);
		}
		
		public virtual void RowContent() {
			// Processes the keys that are still buffered and sends the unhandled ones back to the
			// form.
			ProcessKeys(true);
		}
		
		public virtual void RowFinalize() {
			// FinalizeRecord makes this run once per row, so the loop's call and the later one
			// from Terminate do not both process keys.
			if (executionControl.FinalizeRecord)
				return;
			executionControl.FinalizeRecord = true;
			ProcessKeys(true);
		}
		
		/// <summary>
		/// Initialize the database.
		/// </summary>
		private void InitDatabase()
		{
			// Also called by cancel and refresh in ProcessKeys, so both sources are rebuilt from
			// scratch each time.
			this.executionControl.RestoreCurrentMode();
			
			tableNotesOld.SetFields("Klucz20,Indeks,LiniaOpisu");
			tableNotesOld.CreateTable();
			tableNotesOld.SetWhereFilter("");
			// Uses the custom sort when one is set, otherwise key 1 from GetKey; InitializeForm
			// visits the rows in this order.
			tableNotesOld.SetOrder(this.executionControl.IsCustomSort ? this.executionControl.CustomSort : tableNotesOld.GetKey(1, true));
			DataSourcetableNotesOld = tableNotesOld.GetSource();
			// A null source is allowed here; outside create mode DataInitialize then returns false
			// and the row loop ends at once.
			if (DataSourcetableNotesOld != null)
				DataSourcetableNotesOld.InitSource();
			
			tableNotesWPomLink4.SetFields("Klucz20,Kod,Indeks,LiniaOpisu");
			tableNotesWPomLink4.CreateTable();
			// The link source gets no InitSource here; it is reinitialized only after the lookup
			// parameters for a row are added.
			tableNotesWPomLink4.SetWhereFilter("(Klucz20 = @Klucz20Min) AND (Kod = @KodMin) AND (Indeks = @IndeksMin) AND (LiniaOpisu = @LiniaOpisuMin)");
			tableNotesWPomLink4.SetOrder(tableNotesWPomLink4.GetKey(1, true));
			DataSource4tableNotesWPom = tableNotesWPomLink4.GetSource();
		}
		
		/// <summary>
		/// Run form.
		/// </summary>
		public virtual void Run()
		{
			// InitializeForm and Terminate are handed over as callbacks and PerformGUI as the flow
			// callback; the form's real work happens inside ShowDialog.
			this.executionControl = new ExecutionControl('M', true, true, true, true);
			this.executionControl.Flow = new GUIFlowControl(PerformGUI);
			this.executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
			this.executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
			
			// Registered before the dialog opens; DataInitialize removes them and adds them again
			// around each row load.
			RegisterUpdateHandlers();
			this.executionControl.ShowDialog(this);
		}
		
		/// <summary>
		/// Terminate...
		/// </summary>
		public virtual void Terminate() {
			// Terminate can be reached from ProcessKeys, from OnClosed, which Close in CloseForm
			// can trigger, and from the end of InitializeForm; IsTerminating makes every call
			// after the first return at once.
			if (executionControl.IsTerminating)
				return;
			executionControl.IsTerminating = true;
			
			// RowFinalize runs before TaskFinalize, so pending keys of the current row are
			// processed before the result flag is decided from the last key.
			this.RowFinalize();
			
			this.TaskFinalize();
			
			executionControl.IsActive = false;

			UnregisterUpdateHandlers();
				
			// CloseForm skips Close when OnClosed started this call, because the form is already
			// closing.
			this.CloseForm();

			// Sources are dropped and identities reset only after the form closes; outside create
			// mode a later RowLoadData then returns false.
			DataSourcetableNotesOld = null;
			tableNotesOld.ResetIdentity();
			DataSource4tableNotesWPom = null;
			tableNotesWPomLink4.ResetIdentity();
		}
		
		/// <summary>
		/// Closed form event.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			// Set before Terminate so CloseForm does not call Close on a form that is already
			// closing.
			executionControl.IsOnClosed = true;
			this.Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}
		
		/// <summary>
		/// Close the form.
		/// </summary>
		public virtual void CloseForm()
		{
			if (this.Visible && !executionControl.IsOnClosed)
				this.Close();
		}
		
		/// <summary>
		/// On click the main form.
		/// </summary>
		private void NotesPom_Click(object sender, EventArgs e)
		{
			// A click on the form's background returns focus to the execution control's current
			// control, but only while the task is active.
			if (executionControl.IsActive)
				executionControl.FocusCurrent();
		}
		
		/// <summary>
		/// Load data into controls for a data row.
		/// Prepare links and enter instances into database. 
		/// </summary>
		public virtual bool RowLoadData(int RowNumber) {
			// Keys are disabled and binding is off during DataInitialize, so fields assigned while
			// loading neither reach the controls nor get processed as input.
			executionControl.DisableKeys = true;
			
			executionControl.BindControls = false;
			
			bool res = DataInitialize(RowNumber);
			
			executionControl.CurrentDataRow = RowNumber;
			
			executionControl.BindControls = true;
			
			if (res) {
				// ResetDirty runs between the two binds, so flags raised by the first bind are
				// cleared, and the second bind, with keys enabled again, brings the controls up to
				// date.
				BindControls();		// indexes inside: some of these may/will be set AGAIN
				ResetDirty();
				executionControl.DisableKeys = false;
				BindControls();		// indexes outside...
				return true;
			}
			else {
				// False ends the row loop in InitializeForm and makes cancel or refresh terminate
				// the form.
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}
		private bool DataInitialize(int RowNumber) {
			// Handlers are off while fields are assigned, so reading a row does not trigger the
			// per-field link reload; they are registered again on both return paths.
			UnregisterUpdateHandlers();
			
			if (!executionControl.IsCreateMode) {
				tableNotesOld.ResetIdentity();
				tableNotesWPomLink4.ResetIdentity();
				
				// Example: with three rows, RowNumber 3 fails HasRow and returns false, so the
				// loop ends after rows 0 to 2.
				if (DataSourcetableNotesOld == null || !DataSourcetableNotesOld.HasRow(RowNumber)) {
					RegisterUpdateHandlers();
					// the row has disappeared or there is no data source for this table/view...
					return false;
				}
				
				DataRowView row = DataSourcetableNotesOld.ReadRow(RowNumber);
				tableNotesOld.ReadIdentity(row);
				tableNotesOld.ReadKlucz20(row);
				tableNotesOld.ReadIndeks(row);
				tableNotesOld.ReadLiniaOpisu(row);
				
				// The same linked lookup as LoadTableRow4tableNotesWPom, run here while the
				// handlers are removed.
				if (DataSource4tableNotesWPom != null) {
					DataSource4tableNotesWPom.AddQuery("Klucz20Min", tableNotesWPomLink4.PrepareKlucz20(tableNotesOld.Klucz20));
					DataSource4tableNotesWPom.AddQuery("Klucz20Max", tableNotesWPomLink4.PrepareKlucz20(tableNotesOld.Klucz20));
					DataSource4tableNotesWPom.AddQuery("KodMin", tableNotesWPomLink4.PrepareKod(tableNotesOld.LiniaOpisu.SSubstring(80, 1)));
					DataSource4tableNotesWPom.AddQuery("KodMax", tableNotesWPomLink4.PrepareKod(tableNotesOld.LiniaOpisu.SSubstring(80, 1)));
					DataSource4tableNotesWPom.AddQuery("IndeksMin", tableNotesWPomLink4.PrepareIndeks(tableNotesOld.Indeks));
					DataSource4tableNotesWPom.AddQuery("IndeksMax", tableNotesWPomLink4.PrepareIndeks(tableNotesOld.Indeks));
					DataSource4tableNotesWPom.AddQuery("LiniaOpisuMin", tableNotesWPomLink4.PrepareLiniaOpisu(tableNotesOld.LiniaOpisu));
					DataSource4tableNotesWPom.AddQuery("LiniaOpisuMax", tableNotesWPomLink4.PrepareLiniaOpisu(tableNotesOld.LiniaOpisu));
					DataSource4tableNotesWPom.ReinitSource();
				}
				if (DataSource4tableNotesWPom != null)	// fetch data
					if (DataSource4tableNotesWPom.HasRow(0)) {
						row = DataSource4tableNotesWPom.ReadRow(0);
						tableNotesWPomLink4.ReadIdentity(row);
						tableNotesWPomLink4.ReadKlucz20(row);
						tableNotesWPomLink4.ReadKod(row);
						tableNotesWPomLink4.ReadIndeks(row);
						tableNotesWPomLink4.ReadLiniaOpisu(row);
					}
					else {	// set default values
						tableNotesWPomLink4.ResetIdentity();
						tableNotesWPomLink4.Klucz20 = tableNotesOld.Klucz20;
						tableNotesWPomLink4.Kod = tableNotesOld.LiniaOpisu.SSubstring(80, 1);
						tableNotesWPomLink4.Indeks = tableNotesOld.Indeks;
						tableNotesWPomLink4.LiniaOpisu = tableNotesOld.LiniaOpisu;
					}
			}
			else {
				// In create mode both records lose their identity, and the blank values below then
				// key the link lookup.
				tableNotesOld.ResetIdentity();
				tableNotesWPomLink4.ResetIdentity();
				
				tableNotesOld.Klucz20 = "";
				tableNotesOld.Indeks = 0;
				tableNotesOld.LiniaOpisu = "";
				
				// The lookup with these blank values can still find a link row; otherwise the link
				// takes the same blank values.
				if (DataSource4tableNotesWPom != null) {
					DataSource4tableNotesWPom.AddQuery("Klucz20Min", tableNotesWPomLink4.PrepareKlucz20(tableNotesOld.Klucz20));
					DataSource4tableNotesWPom.AddQuery("Klucz20Max", tableNotesWPomLink4.PrepareKlucz20(tableNotesOld.Klucz20));
					DataSource4tableNotesWPom.AddQuery("KodMin", tableNotesWPomLink4.PrepareKod(tableNotesOld.LiniaOpisu.SSubstring(80, 1)));
					DataSource4tableNotesWPom.AddQuery("KodMax", tableNotesWPomLink4.PrepareKod(tableNotesOld.LiniaOpisu.SSubstring(80, 1)));
					DataSource4tableNotesWPom.AddQuery("IndeksMin", tableNotesWPomLink4.PrepareIndeks(tableNotesOld.Indeks));
					DataSource4tableNotesWPom.AddQuery("IndeksMax", tableNotesWPomLink4.PrepareIndeks(tableNotesOld.Indeks));
					DataSource4tableNotesWPom.AddQuery("LiniaOpisuMin", tableNotesWPomLink4.PrepareLiniaOpisu(tableNotesOld.LiniaOpisu));
					DataSource4tableNotesWPom.AddQuery("LiniaOpisuMax", tableNotesWPomLink4.PrepareLiniaOpisu(tableNotesOld.LiniaOpisu));
					DataSource4tableNotesWPom.ReinitSource();
				}
				if (DataSource4tableNotesWPom != null)	// fetch data
					if (DataSource4tableNotesWPom.HasRow(0)) {
						DataRowView row = DataSource4tableNotesWPom.ReadRow(0);
						tableNotesWPomLink4.ReadIdentity(row);
						tableNotesWPomLink4.ReadKlucz20(row);
						tableNotesWPomLink4.ReadKod(row);
						tableNotesWPomLink4.ReadIndeks(row);
						tableNotesWPomLink4.ReadLiniaOpisu(row);
					}
					else {	// set default values
						tableNotesWPomLink4.ResetIdentity();
						tableNotesWPomLink4.Klucz20 = tableNotesOld.Klucz20;
						tableNotesWPomLink4.Kod = tableNotesOld.LiniaOpisu.SSubstring(80, 1);
						tableNotesWPomLink4.Indeks = tableNotesOld.Indeks;
						tableNotesWPomLink4.LiniaOpisu = tableNotesOld.LiniaOpisu;
					}
			}
			// Create mode always reaches this point, so in create mode RowLoadData returns true
			// for any row number.
			RegisterUpdateHandlers();
			return true;
		}
		
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try {
				// When the execution control refuses keys for this form, the pending keys are
				// cleared rather than kept.
				if (!executionControl.CanAcceptKeys(this, recordInitControl)) {
					Keyboard.KeyClear();
					return false;
				}
				
				executionControl.DisableKeys = true;
				
				// Peeks first: an empty buffer ends this call, and the finally block still
				// re-enables keys.
				String key = Keyboard.PeekKeyBuffer();
				
				if (String.IsNullOrEmpty(key))
					return false;
				
				// The main program handles each key first; any handled key is set to null here,
				// and a null key is never sent back.
				key = Keyboard.PoolKeyBuffer();
				
				if (Main_Program.Main_Program.This.ProcessKeys(key, this))
					key = null;
				if (Keyboard.IsEventKey(key, EventDefs.EventClose)) {
					this.Terminate();
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventCancel)) {
					// Cancel rebuilds both sources and restarts from row 0, and it terminates the
					// form when row 0 cannot be loaded.
					this.InitDatabase();
					if (this.RowLoadData(0))
						this.BindControls();
					else
						this.Terminate();
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventExit)) {
					this.Terminate();
					key = null;
				}
				
				// Refresh does the same rebuild and restart as cancel.
				if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh)) {
					this.InitDatabase();
					if (this.RowLoadData(0))
						this.BindControls();
					else
						this.Terminate();
					key = null;
				}
				
				if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField)) {
					// When the active control does not take the key itself, a Shift+Tab is sent to
					// move back one field.
					if (!Keyboard.AcceptsKey(key, this.ActiveControl))
				          Keyboard.SendShiftTabKey();
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventNextField)) {
					// When sendKeyBack is false, as from ProcessCmdKey and KeyDown, a successful
					// move forward returns true at once; this is the only true result of the
					// method.
					if (!Keyboard.AcceptsKey(key, this.ActiveControl) && this.SelectNextControl(this.ActiveControl, true, true, true, true))
				          if (!sendKeyBack) return true;
					key = null;
				}
				
				// Keys that are still unhandled go to the global handler, and its result is what
				// gets sent back.
				key = GlobalEventHandler.HandleGlobalEvents(key);
				
				if (sendKeyBack && key != null)
					Keyboard.SendKeys(key);
			}
			finally {
				executionControl.DisableKeys = false;
			}
			
			// After one key, the method calls itself for the next one, until the buffer is empty
			// or keys are refused; one call therefore uses up all buffered keys, one stack level
			// per key.
			this.ProcessKeys(sendKeyBack);
			return false;
		}
		
		/// <summary>
		/// Initializes database and starts the data processing loop.
		/// </summary>
		private void InitializeForm() {
			// The execution control stays on FormStack for the whole loop and is removed only
			// after Terminate.
			FormStack.Stack.Add(this.executionControl);
			
			TaskInitialize();
			InitDatabase();
			
			// Row i is loaded, worked through and written; the loop ends at the first row that
			// RowLoadData cannot load.
			for(Int32 i = 0;RowLoadData(i);i++) {
				// ---------------------------------
				// Main Loop. Wait for events and process them.
				RowInitialize();
				RowContent();
				RowFinalize();
				// ---------------------------------
				// Database Operations...
				if (executionControl.IsCreateMode) {
					tableNotesOld.Insert();
					tableNotesWPomLink4.Write();
				}
				if (executionControl.IsUpdateMode) {
					tableNotesOld.Update();
					tableNotesWPomLink4.Write();
				}
				// Select mode writes only the link record and leaves tableNotesOld unchanged.
				if (executionControl.IsSelectMode)
					tableNotesWPomLink4.Write();
				if (executionControl.IsDeleteMode) {
					tableNotesOld.Delete();
					tableNotesWPomLink4.Write();
				}
				// ---------------------------------
				
				executionControl.ApplicationEvents();
			}
			// Terminate finalizes and closes the form; the Visible check below handles a form that
			// is still shown afterwards.
			Terminate();

			FormStack.Stack.Remove(this.executionControl);
			executionControl.IsActive = false;
			if (this.Visible)
				this.Close();
		}
		
		/// <summary>
		/// Shown form.
		/// </summary>
		private void NotesPom_Shown(object sender, EventArgs e)
		{
		}
		
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			// Reaching recordFinalizeControl, TabIndex 12, means the last stop of the row, so
			// focus wraps to the first control in tab order; the nested call with 0 only returns
			// true.
			if (tabIndex == this.recordFinalizeControl.TabIndex) {
				// Last Control...
				this.PerformGUI(0, true, true);
				this.SelectNextControl(this, true, true, true, true);
			}
			return true;
		}
		/// <summary>
		/// Key Down event...
		/// </summary>
		private void NotesPom_KeyDown(object sender, KeyEventArgs e)
		{
			// With KeyPreview on, the form sees keys before the editor; each key is queued and
			// processed without being sent back.
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}
		/// <summary>
		/// Handler used by the four link-field update events.
		/// </summary>
		public virtual void BindControls(object sender, EventArgs e)
		{
			BindControls();
		}
		private void BindControls()
		{
			// Check if the Task has removed it's own form handler(s)...
			if (this.executionControl == null || !this.executionControl.BindControls)
	      		return;
		    
		    
		    // Hide the close button to prevent unhandled close events...
		    ControlBox = false;
		    
		    
		    // In select mode the editor is read-only, which also stops the Validated handler from
		    // copying its text back.
		    this.EdittableNotesOld_Klucz20.ReadOnly = this.executionControl.IsSelectMode;
		    String EdittableNotesOld_Klucz20Mask = tableNotesOld.Klucz20;
		    EdittableNotesOld_Klucz20.SetTextIfDifferent(EdittableNotesOld_Klucz20Mask);
		    
		    
		    Runtime.UpdateActiveControl(this);
		}
		
		/// <summary>
		/// Control Enter event...
		/// </summary>
		private void EdittableNotesOld_Klucz20_Enter(object sender, EventArgs e)
		{
			// The status message is cleared only when focus has moved to a different control.
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		/// <summary>
		/// Control Validated event...
		/// </summary>
		private void EdittableNotesOld_Klucz20_Validated(object sender, EventArgs e)
		{
			// Text is copied back only for user edits to an enabled, editable field while binding
			// is on; if the Klucz20 setter raises its update event, the link record is reloaded.
			if (executionControl.BindControls && EdittableNotesOld_Klucz20.Enabled && !EdittableNotesOld_Klucz20.ReadOnly && EdittableNotesOld_Klucz20.IsUserModified)
				tableNotesOld.Klucz20 = EdittableNotesOld_Klucz20.Text;
			executionControl.PreviousControl = EdittableNotesOld_Klucz20;
			executionControl.CurrentControl = this.ActiveControl;
			// The flow runs with the control just left and the newly active control.
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Control Validated event...
		/// </summary>
		private void recordInitControl_Validated(object sender, EventArgs e)
		{
			if (executionControl.PreviousControl != sender) {	// avoid signal looping
				// Storing sender as PreviousControl first makes a repeated validation of the same
				// park control skip the flow.
				executionControl.PreviousControl = (Control)sender;
				executionControl.CurrentControl = this.ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}
		/// <summary>
		/// Control Enter event...
		/// </summary>
		private void recordFinalizeControl_Enter(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Enables use of TAB keys on the form level rather than control level.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Keys that Keyboard marks to ignore get the default handling and are not queued.
			if (Keyboard.IgnoreNextKey(keyData))
				return base.ProcessCmdKey(ref msg, keyData);
			
			Keyboard.KeyPress(keyData);
			
			// True only when ProcessKeys moved focus to the next field itself, so the default Tab
			// handling is suppressed.
			if (ProcessKeys(false))
				return true;
			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// Clean up any resources being used.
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
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.EdittableNotesOld_Klucz20 = new KMPRuntime.UI.TextEditor();
			this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
			this.SuspendLayout();
			this.EdittableNotesOld_Klucz20.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableNotesOld_Klucz20.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableNotesOld_Klucz20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableNotesOld_Klucz20.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableNotesOld_Klucz20.Location = new System.Drawing.Point(5, 26);
			this.EdittableNotesOld_Klucz20.Mask = "XXXXXXXXXXXXXXXXXXXX";
			this.EdittableNotesOld_Klucz20.Name = "EdittableNotesOld_Klucz20";
			this.EdittableNotesOld_Klucz20.Size = new System.Drawing.Size(149, 16);
			this.EdittableNotesOld_Klucz20.TabIndex = 1;
			this.EdittableNotesOld_Klucz20.TabStop = true;
			this.EdittableNotesOld_Klucz20.Enter += new System.EventHandler(this.EdittableNotesOld_Klucz20_Enter);
			this.EdittableNotesOld_Klucz20.Validated += new System.EventHandler(this.EdittableNotesOld_Klucz20_Validated);
			this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			this.recordFinalizeControl.TabIndex = 12;
			this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
			this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size(176, 67);
			this.Controls.Add(this.EdittableNotesOld_Klucz20);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(232, 190);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "NotesPom";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Faza I";
			this.Click += new System.EventHandler(this.NotesPom_Click);
			this.Shown += new System.EventHandler(this.NotesPom_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
