/*
 * Runs a dialog that walks every row of tableMPK_do_FK whose RokS equals PAR_RokS.Rok and, for
 * each row, runs the row hooks and then inserts, updates or deletes it according to the execution
 * mode. Run builds the ExecutionControl, hands PerformGUI, InitializeForm and Terminate to it,
 * registers the update handlers and shows the form as a dialog. InitializeForm opens the data
 * source through InitDatabase and loads rows one by one through RowLoadData and DataInitialize
 * until a row is missing, then terminates and closes the form. Field changes raise update events
 * that all lead to BindControls, which copies MPK into the single edit box, and ProcessKeys drains
 * keystrokes from the Keyboard buffer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;

namespace ZenteNor {
	namespace Sprawdz_XTPKOpis_NowaFK {
		public class Sprawdz_XTPKOpis_NowaFK : Form, AllPrograms.ISprawdz_XTPKOpis_NowaFK {
			/// <summary>
			/// Four-character format used by both directions of PAR_OkresO_String.
			/// </summary>
			private const string format_PAR_OkresO = "####";
			public ExecutionControl executionControl;
			public FieldStack reflect;
			public RalsaDex.TableMPK_do_FK tableMPK_do_FK = new RalsaDex.TableMPK_do_FK();
			RalsaDex.DataRok data_PAR_RokS = new RalsaDex.DataRok();
			/// <summary>
			/// Backing value of PAR_OkresO; Run(int?,...) and the FieldStack raw setter write it
			/// directly, skipping the dirty flag and the update event.
			/// </summary>
			public int field_PAR_OkresO;
			RalsaDex.DataTak_Nie_P data_RET_OK = new RalsaDex.DataTak_Nie_P();
			/// <summary>
			/// Set by the PAR_OkresO setter on a real change and cleared by ResetDirty after each
			/// row load.
			/// </summary>
			public bool isDirty_PAR_OkresO;
			[ParentProgram( true, true)]
			public object parent;
			public DataEngine DataSourcetableMPK_do_FK;
			public Sprawdz_XTPKOpis TaskSprawdz_XTPKOpis;
			/// <summary>
			/// Subscribers to eventUpdate_PAR_OkresO; RegisterUpdateHandlers adds BindControls
			/// here.
			/// </summary>
			private EventHandler handlerUpdate_PAR_OkresO;
			private System.ComponentModel.IContainer components = null;
			public TextEditor EdittableMPK_do_FK_MPK;
			/// <summary>
			/// Off-screen park controls with tab indexes 0 and 8, on either side of the MPK edit at
			/// 6; PerformGUI uses recordFinalizeControl's index to detect leaving the record.
			/// </summary>
			public CursorParkControl recordInitControl;
			public CursorParkControl recordFinalizeControl;
			#region Properties
			[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden)]
			public virtual RalsaDex.DataRok PAR_RokS {
				get {
					return data_PAR_RokS;
				}
			}
			public virtual String FormatPAR_OkresO {
				get {
					return format_PAR_OkresO;
				}
			}
			[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden)]
			public virtual int PAR_OkresO {
				get {
					return field_PAR_OkresO;
				}
				// Assigning the same value does nothing; a different value marks the field dirty
				// and raises the update event, which refreshes the controls through BindControls.
				set {
					if ( field_PAR_OkresO != value) {
						field_PAR_OkresO = value;
						isDirty_PAR_OkresO = true;
						if ( handlerUpdate_PAR_OkresO != null) {
							handlerUpdate_PAR_OkresO( this, null);
						}
					}
				}
			}
			[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden)]
			public virtual String PAR_OkresO_String {
				get {
					return Language.Str( PAR_OkresO, format_PAR_OkresO);
				}
				// Parses with the same format and assigns through the PAR_OkresO setter, so a
				// changed value is marked dirty and raises the event.
				set {
					PAR_OkresO = Language.ValInt( value, format_PAR_OkresO);
				}
			}
			[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden)]
			public virtual RalsaDex.DataTak_Nie_P RET_OK {
				get {
					return data_RET_OK;
				}
			}
			public event EventHandler eventUpdate_PAR_OkresO {
				// Add and remove are synchronized on the instance, so concurrent subscriptions do
				// not overwrite each other's delegate.
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				add {
					handlerUpdate_PAR_OkresO += value;
				}
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				remove {
					handlerUpdate_PAR_OkresO -= value;
				}
			}
			#endregion // Properties
			#region Register event Handlers
			/// <summary>
			/// Routes every field change, including the table's RokS and MPK, to BindControls;
			/// DataInitialize removes and re-adds these around row reads, so both lists must stay
			/// in step with UnregisterUpdateHandlers.
			/// </summary>
			private void RegisterUpdateHandlers() {
				PAR_RokS.eventUpdate_Rok += new EventHandler( BindControls);
				this.handlerUpdate_PAR_OkresO += new EventHandler( BindControls);
				RET_OK.eventUpdate_Tak_Nie_P += new EventHandler( BindControls);
				tableMPK_do_FK.RokS.eventUpdate_Rok += new EventHandler( BindControls);
				tableMPK_do_FK.eventUpdate_MPK += new EventHandler( BindControls);
			}
			/// <summary>
			/// Removal works with new delegate instances because delegates to the same method on
			/// the same target compare equal.
			/// </summary>
			private void UnregisterUpdateHandlers() {
				PAR_RokS.eventUpdate_Rok -= new EventHandler( BindControls);
				this.handlerUpdate_PAR_OkresO -= new EventHandler( BindControls);
				RET_OK.eventUpdate_Tak_Nie_P -= new EventHandler( BindControls);
				tableMPK_do_FK.RokS.eventUpdate_Rok -= new EventHandler( BindControls);
				tableMPK_do_FK.eventUpdate_MPK -= new EventHandler( BindControls);
			}
			#endregion // Register event Handlers
			#region Register fields
			/// <summary>
			/// Each field is registered with the FieldStack under a display name; PAR_OkresO gets a
			/// getter, a setter through the property (with dirty flag and event), a raw setter on
			/// the backing field, and a dirty query.
			/// </summary>
			private void RegisterFields() {
				reflect = new FieldStack( this, true);
				data_PAR_RokS.Register( reflect, "PAR RokS");
				reflect.Register( "PAR OkresO", null, typeof( int), delegate() { 
					return PAR_OkresO; 
				}, delegate( object val) { 
					PAR_OkresO = (int)val; 
				}, delegate( object val) { 
					field_PAR_OkresO = (int)val; 
				}, delegate() { 
					return isDirty_PAR_OkresO; 
				});
				data_RET_OK.Register( reflect, "RET OK");
				tableMPK_do_FK.RegisterRokS( reflect);
				tableMPK_do_FK.RegisterMPK( reflect);
			}
			#endregion Register fields
			/// <summary>
			/// Clears the dirty flags of every field and of the table, so that after a row load
			/// only later edits count as changes.
			/// </summary>
			private void ResetDirty() {
				PAR_RokS.isDirty_Rok = false;
				isDirty_PAR_OkresO = false;
				RET_OK.isDirty_Tak_Nie_P = false;
				tableMPK_do_FK.ResetDirty();
			}
			public static Sprawdz_XTPKOpis_NowaFK Provide( object parentControl) {
				Sprawdz_XTPKOpis_NowaFK program;
				program = new Sprawdz_XTPKOpis_NowaFK( parentControl);
				return program;
			}
			/// <summary>
			/// Binding is off while RET_OK is set to true, so its update event does not refresh the
			/// controls before the data source exists.
			/// </summary>
			private void TaskInitialize() {
				executionControl.BindControls = false;
				RET_OK.Tak_Nie_P = true;
				executionControl.BindControls = true;
			}
			public virtual void TaskFinalize() {
				if ( !executionControl.IsActive) {
					return;
				}
				executionControl.IsActive = false;
			}
			/// <summary>
			/// Clearing FinalizeRecord re-arms RowFinalize for this row.
			/// </summary>
			public virtual void RowInitialize() {
				recordInitControl.Visible = false;
				executionControl.FinalizeRecord = false;
				ProcessKeys( true);
			}
			public virtual void RowContent() {
				ProcessKeys( true);
			}
			/// <summary>
			/// Runs once per row: the flag stops a second pass, for example when Terminate calls it
			/// after the loop in InitializeForm has already finalized the last row.
			/// </summary>
			public virtual void RowFinalize() {
				if ( executionControl.FinalizeRecord) {
					return;
				}
				executionControl.FinalizeRecord = true;
				ProcessKeys( true);
			}
			/// <summary>
			/// Both query parameters get the same PAR_RokS.Rok value and the filter uses only
			/// RokSMin, so the source holds the rows of that one year. A custom sort overrides
			/// ordering by key 1. If GetSource returns null, no queries are added and
			/// DataInitialize later reports no rows.
			/// </summary>
			private void InitDatabase() {
				this.executionControl.RestoreCurrentMode();
				tableMPK_do_FK.SetFields( "RokS,MPK,GRZdarzI,ZdarzZest10");
				tableMPK_do_FK.CreateTable();
				tableMPK_do_FK.SetWhereFilter( "(RokS = @RokSMin)");
				tableMPK_do_FK.SetOrder( executionControl.IsCustomSort ? executionControl.CustomSort: tableMPK_do_FK.GetKey( 1, true));
				DataSourcetableMPK_do_FK = tableMPK_do_FK.GetSource();
				if ( DataSourcetableMPK_do_FK != null) {
					DataSourcetableMPK_do_FK.AddQuery( "RokSMin", tableMPK_do_FK.PrepareRokS( PAR_RokS.Rok));
					DataSourcetableMPK_do_FK.AddQuery( "RokSMax", tableMPK_do_FK.PrepareRokS( PAR_RokS.Rok));
					DataSourcetableMPK_do_FK.InitSource();
				}
			}
			public virtual void Run() {
				executionControl = new ExecutionControl( 'M', true, true, true, true);
				executionControl.Flow = new GUIFlowControl( PerformGUI);
				executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod( InitializeForm);
				executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod( Terminate);
				RegisterUpdateHandlers();
				// Shows the form modally; InitializeForm and Terminate were handed to
				// executionControl above as its init and terminate methods.
				executionControl.ShowDialog( this);
			}
			/// <summary>
			/// A null argument keeps the current value; given values go to backing fields, so no
			/// dirty flags or update events are raised before Run.
			/// </summary>
			public virtual void Run( int? ParamPAR_RokS, int? ParamPAR_OkresO, bool? ParamRET_OK) {
				if ((object)ParamPAR_RokS != null) {
					PAR_RokS.field_Rok = (int)ParamPAR_RokS;
				}
				if ((object)ParamPAR_OkresO != null) {
					field_PAR_OkresO = (int)ParamPAR_OkresO;
				}
				if ((object)ParamRET_OK != null) {
					RET_OK.field_Tak_Nie_P = (bool)ParamRET_OK;
				}
				Run();
			}
			/// <summary>
			/// IsTerminating makes this run once: CloseForm can close the form, and OnClosed then
			/// calls back here and returns at once. Handlers are unregistered before the form
			/// closes, and the source is dropped last.
			/// </summary>
			public virtual void Terminate() {
				if ( executionControl.IsTerminating) {
					return;
				}
				executionControl.IsTerminating = true;
				RowFinalize();
				TaskFinalize();
				if ( TaskSprawdz_XTPKOpis != null) {
					TaskSprawdz_XTPKOpis.Terminate();
				}
				executionControl.IsActive = false;
				UnregisterUpdateHandlers();
				CloseForm();
				DataSourcetableMPK_do_FK = null;
				tableMPK_do_FK.ResetIdentity();
			}
			/// <summary>
			/// IsOnClosed is set first so that CloseForm, reached through Terminate, does not call
			/// Close on a form that is already closing.
			/// </summary>
			protected override void OnClosed( EventArgs e) {
				executionControl.IsOnClosed = true;
				Terminate();
				Runtime.FocusParent( this);
				base.OnClosed( e);
			}
			public virtual void CloseForm() {
				if ( TaskSprawdz_XTPKOpis != null) {
					TaskSprawdz_XTPKOpis.CloseForm();
				}
				if ( this.Visible && !executionControl.IsOnClosed) {
					Close();
				}
			}
			public Sprawdz_XTPKOpis_NowaFK() {
				InitializeComponent();
				RegisterFields();
			}
			public Sprawdz_XTPKOpis_NowaFK( object parentControl) {
				InitializeComponent();
				this.parent = parentControl;
				RegisterFields();
			}
			private void Sprawdz_XTPKOpis_NowaFK_Click(object sender, EventArgs e) {
				if ( executionControl.IsActive) {
					this.executionControl.FocusCurrent();
					return;
				}
			}
			/// <summary>
			/// Loads row RowNumber with keys and binding held off, then binds, clears dirty flags
			/// and binds again with keys on. Returns false when DataInitialize finds no row, which
			/// ends the loop in InitializeForm; with three rows, calls for 0, 1 and 2 succeed and
			/// the call for 3 returns false.
			/// </summary>
			public virtual bool RowLoadData( int RowNumber) {
				executionControl.DisableKeys = true;
				executionControl.BindControls = false;
				bool ok = DataInitialize( RowNumber);
				executionControl.CurrentDataRow = RowNumber;
				bool last = false;
				executionControl.BindControls = true;
				if ( ok && !last) {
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
			/// <summary>
			/// Update handlers are removed while fields are read, so each assignment does not
			/// trigger a rebind, and they are re-added on every return path. In create mode nothing
			/// is read; RokS is set to 0 and MPK to an empty string for a new record.
			/// </summary>
			private bool DataInitialize( int RowNumber) {
				UnregisterUpdateHandlers();
				if ( !executionControl.IsCreateMode) {
					tableMPK_do_FK.ResetIdentity();
					if ( DataSourcetableMPK_do_FK == null) {
						RegisterUpdateHandlers();
						return false;
					}
					if ( !DataSourcetableMPK_do_FK.HasRow( RowNumber)) {
						RegisterUpdateHandlers();
						return false;
					}
					var DataRowView = DataSourcetableMPK_do_FK.ReadRow( RowNumber);
					tableMPK_do_FK.ReadIdentity( DataRowView);
					tableMPK_do_FK.ReadRokS( DataRowView);
					tableMPK_do_FK.ReadMPK( DataRowView);
				}
				else {
					tableMPK_do_FK.ResetIdentity();
					tableMPK_do_FK.RokS.Rok = 0;
					tableMPK_do_FK.MPK = "";
				}
				RegisterUpdateHandlers();
				return true;
			}
			/// <summary>
			/// Handles one key per call and then calls itself, so the buffer is drained until it is
			/// empty or keys cannot be accepted, and both of those return false. Each recognised
			/// event sets key to null so later checks and the global handler skip it. The only true
			/// result comes from next-field when focus moved and sendKeyBack is false, which tells
			/// ProcessCmdKey the key was consumed.
			/// </summary>
			public virtual bool ProcessKeys( bool sendKeyBack) {
				try {
					if ( TaskSprawdz_XTPKOpis != null) {
						TaskSprawdz_XTPKOpis.ProcessKeys( sendKeyBack);
					}
					if ( !executionControl.CanAcceptKeys( this, recordInitControl)) {
						Keyboard.KeyClear();
						return false;
					}
					executionControl.DisableKeys = true;
					string key = Keyboard.PeekKeyBuffer();
					if ( String.IsNullOrEmpty( key)) {
						return false;
					}
					key = Keyboard.PoolKeyBuffer();
					// The main program gets the first chance at the key; if it handles it, no
					// branch below sees it.
					if ( ZenteNor.Main_Program.Main_Program.This.ProcessKeys( key, this)) {
						key = null;
					}
					if ( Keyboard.IsEventKey( key, EventDefs.EventClose)) {
						Terminate();
						key = null;
					}
					if ( Keyboard.IsEventKey( key, EventDefs.EventCancel)) {
						// Cancel and refresh reopen the source and reload row 0, terminating when
						// that row is gone.
						InitDatabase();
						if ( RowLoadData( 0)) {
							BindControls();
						}
						else {
							Terminate();
						}
						key = null;
					}
					if ( Keyboard.IsEventKey( key, EventDefs.EventExit)) {
						Terminate();
						key = null;
					}
					if ( Keyboard.IsEventKey( key, EventDefs.EventViewRefresh)) {
						InitDatabase();
						if ( RowLoadData( 0)) {
							BindControls();
						}
						else {
							Terminate();
						}
						key = null;
					}
					if ( Keyboard.IsEventKey( key, EventDefs.EventPreviousField)) {
						if ( !Keyboard.AcceptsKey( key, this.ActiveControl)) {
							Keyboard.SendShiftTabKey();
						}
						key = null;
					}
					if ( Keyboard.IsEventKey( key, EventDefs.EventNextField)) {
						if ( !Keyboard.AcceptsKey( key, this.ActiveControl) && this.SelectNextControl( this.ActiveControl, true, true, true, true) && !sendKeyBack) {
							return true;
						}
						key = null;
					}
					// Keys left unhandled go to the global handler; whatever remains is sent back
					// only when sendKeyBack is true.
					key = GlobalEventHandler.HandleGlobalEvents( key);
					if ( sendKeyBack && key != null) {
						Keyboard.SendKeys( key);
					}
				}
				finally {
					// Keys are re-enabled even when a branch throws or returns early.
					executionControl.DisableKeys = false;
				}
				ProcessKeys( sendKeyBack);
				return false;
			}
			/// <summary>
			/// The execution control is pushed on the form stack, RET_OK is set and the source is
			/// opened, then rows are processed from 0 until RowLoadData fails. Each row runs the
			/// three row hooks, is inserted, updated or deleted per the current mode, and
			/// ApplicationEvents runs before the next row. The form is then terminated, removed
			/// from the stack and closed if still visible.
			/// </summary>
			private void InitializeForm() {
				FormStack.Stack.Add( executionControl);
				TaskInitialize();
				InitDatabase();
				int RowNumber = 0;
				while ( RowLoadData( RowNumber)) {
					RowInitialize();
					RowContent();
					RowFinalize();
					if ( executionControl.IsCreateMode) {
						tableMPK_do_FK.Insert();
					}
					if ( executionControl.IsUpdateMode) {
						tableMPK_do_FK.Update();
					}
					if ( executionControl.IsDeleteMode) {
						tableMPK_do_FK.Delete();
					}
					executionControl.ApplicationEvents();
					RowNumber++;
				}
				Terminate();
				FormStack.Stack.Remove( executionControl);
				executionControl.IsActive = false;
				if ( this.Visible) {
					Close();
				}
			}
			private void Sprawdz_XTPKOpis_NowaFK_Shown(object sender, EventArgs e) {
			}
			/// <summary>
			/// Reaching recordFinalizeControl's tab index restarts from index 0 and moves focus to
			/// the next control, wrapping back into the record; the inner call passes 0, which
			/// differs from 8, so it does not recurse again.
			/// </summary>
			public virtual bool PerformGUI( int tabIndex, bool direction, bool keyboard) {
				if ( tabIndex == recordFinalizeControl.TabIndex) {
					this.PerformGUI( 0, true, true);
					this.SelectNextControl( this, true, true, true, true);
				}
				return true;
			}
			/// <summary>
			/// With KeyPreview on, the form sees key-downs before its controls; each key is queued
			/// and processed without being sent back.
			/// </summary>
			private void Sprawdz_XTPKOpis_NowaFK_KeyDown(object sender, KeyEventArgs e) {
				Keyboard.KeyPut( e.KeyData);
				ProcessKeys( false);
			}
			public virtual void BindControls( object sender, EventArgs e) {
				BindControls();
			}
			/// <summary>
			/// Does nothing until Run creates executionControl or while binding is switched off.
			/// The edit box is read-only in select mode and shows MPK, its text set only when it
			/// differs.
			/// </summary>
			private void BindControls() {
				if ( this.executionControl == null || !this.executionControl.BindControls) {
					return;
				}
				ControlBox = false;
				EdittableMPK_do_FK_MPK.ReadOnly = executionControl.IsSelectMode;
				var text = tableMPK_do_FK.MPK;
				EdittableMPK_do_FK_MPK.SetTextIfDifferent( text);
				Runtime.UpdateActiveControl( this);
			}
			private void EdittableMPK_do_FK_MPK_Enter(object sender, EventArgs e) {
				executionControl.CurrentControl = (Control)sender;
				if ( executionControl.HasControlChanged()) {
					FormStack.Stack.MainHandlers.SetStatusMessage("");
				}
			}
			/// <summary>
			/// The edit's text is copied into MPK only when binding is on and the user changed an
			/// enabled, writable box; the control history is updated and the flow runs in every
			/// case.
			/// </summary>
			private void EdittableMPK_do_FK_MPK_Validated(object sender, EventArgs e) {
				if ( executionControl.BindControls && EdittableMPK_do_FK_MPK.Enabled && !EdittableMPK_do_FK_MPK.ReadOnly && EdittableMPK_do_FK_MPK.IsUserModified) {
					tableMPK_do_FK.MPK = EdittableMPK_do_FK_MPK.Text;
				}
				executionControl.PreviousControl = EdittableMPK_do_FK_MPK;
				executionControl.CurrentControl = this.ActiveControl;
				executionControl.ExecuteFlow( this, (Control)sender, this.ActiveControl);
			}
			/// <summary>
			/// Runs the flow only when the previous control differs from this one, so repeated
			/// validation of the park control does not rerun it.
			/// </summary>
			private void recordInitControl_Validated(object sender, EventArgs e) {
				if ( executionControl.PreviousControl != sender) {
					executionControl.PreviousControl = (Control)sender;
					executionControl.CurrentControl = this.ActiveControl;
					executionControl.ExecuteFlow( this, null, executionControl.CurrentControl);
				}
			}
			private void recordFinalizeControl_Enter(object sender, EventArgs e) {
			}
			/// <summary>
			/// Keys the Keyboard layer marks to ignore go straight to the base handler; otherwise
			/// the key is queued and ProcessKeys decides whether it is consumed.
			/// </summary>
			protected override bool ProcessCmdKey( ref Message msg, Keys keyData) {
				if ( Keyboard.IgnoreNextKey( keyData)) {
					return base.ProcessCmdKey( ref msg, keyData);
				}
				Keyboard.KeyPress( keyData);
				if ( ProcessKeys( false)) {
					return true;
				}
				return base.ProcessCmdKey( ref msg, keyData);
			}
			protected override void Dispose( bool disposing) {
				if ( disposing && (components != null)) {
					components.Dispose();
				}
				base.Dispose( disposing);
			}
			/// <summary>
			/// Builds the MPK edit box with a 30-character mask at tab index 6 and places the two
			/// park controls off-screen at tab indexes 0 and 8; KeyPreview is on so the form's key
			/// handlers see keys first.
			/// </summary>
			private void InitializeComponent() {
				this.EdittableMPK_do_FK_MPK = new KMPRuntime.UI.TextEditor();
				this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
				this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
				this.SuspendLayout();
				// 
				// EdittableMPK_do_FK_MPK
				// 
				this.EdittableMPK_do_FK_MPK.BackColor = System.Drawing.SystemColors.ButtonFace;
				this.EdittableMPK_do_FK_MPK.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
				this.EdittableMPK_do_FK_MPK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
				this.EdittableMPK_do_FK_MPK.ForeColor = System.Drawing.SystemColors.WindowText;
				this.EdittableMPK_do_FK_MPK.Location = new System.Drawing.Point(15, 13);
				this.EdittableMPK_do_FK_MPK.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
				this.EdittableMPK_do_FK_MPK.Name = "EdittableMPK_do_FK_MPK";
				this.EdittableMPK_do_FK_MPK.Size = new System.Drawing.Size(145, 15);
				this.EdittableMPK_do_FK_MPK.TabIndex = 6;
				this.EdittableMPK_do_FK_MPK.TabStop = true;
				this.EdittableMPK_do_FK_MPK.Validated += new System.EventHandler(this.EdittableMPK_do_FK_MPK_Validated);
				this.EdittableMPK_do_FK_MPK.Enter += new System.EventHandler(this.EdittableMPK_do_FK_MPK_Enter);
				// 
				// recordFinalizeControl
				// 
				this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
				this.recordFinalizeControl.Name = "recordFinalizeControl";
				this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
				this.recordFinalizeControl.TabIndex = 8;
				this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
				// 
				// recordInitControl
				// 
				this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
				this.recordInitControl.Name = "recordInitControl";
				this.recordInitControl.Size = new System.Drawing.Size(10, 20);
				this.recordInitControl.TabIndex = 0;
				// 
				// Sprawdz_XTPKOpis_NowaFK
				// 
				this.AutoScroll = true;
				this.BackColor = System.Drawing.SystemColors.ButtonFace;
				this.ClientSize = new System.Drawing.Size(174, 42);
				this.Controls.Add(this.EdittableMPK_do_FK_MPK);
				this.Controls.Add(this.recordFinalizeControl);
				this.Controls.Add(this.recordInitControl);
				this.ForeColor = System.Drawing.SystemColors.WindowText;
				this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
				this.KeyPreview = true;
				this.Location = new System.Drawing.Point(270, 202);
				this.MaximizeBox = false;
				this.MinimizeBox = false;
				this.MinimumSize = new System.Drawing.Size(1, 1);
				this.Name = "Sprawdz_XTPKOpis_NowaFK";
				this.ShowInTaskbar = false;
				this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
				this.Text = "Proszę czekać";
				this.Click += new System.EventHandler(this.Sprawdz_XTPKOpis_NowaFK_Click);
				this.Shown += new System.EventHandler(this.Sprawdz_XTPKOpis_NowaFK_Shown);
				this.ResumeLayout(false);
				this.PerformLayout();

			}

		}
	}

}
