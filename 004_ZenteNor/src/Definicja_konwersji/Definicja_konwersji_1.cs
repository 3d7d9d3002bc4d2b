/*
 * Shows the rows of a conversion table in an editable grid and lets four buttons start child tasks
 * on that data. Provide hands out the form, which is kept in a static field and reused or rebuilt.
 * Run creates the ExecutionControl and shows the dialog, and InitializeForm then opens the data
 * source and fills the grid. Key presses and button clicks go into the Keyboard buffer, and
 * ProcessKeys sends each one to a child task, a grid move, a refresh, a delete or shutdown.
 * DataInitialize copies a source row into tableAMKonwersja, BindControls copies those values into
 * the selected grid row, and RowFinalize writes changes back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
using RalsaDex;

namespace ZenteNor.Definicja_konwersji
{
	/// <summary>
	/// Each Task* field keeps the child task last started by its action, so it can be terminated
	/// before a new one is started and again when this form shuts down.
	/// </summary>
	public class Definicja_konwersji_1 : Form
	{
		/// <summary>
		/// The instance Provide returns; OnClosed clears it so a closed form is never handed out
		/// again.
		/// </summary>
		private static Definicja_konwersji_1 singleton = null;
		/// <summary>
		/// Created only in Run; most methods use it without a null check, so they depend on Run
		/// having been called first.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Rebuilt by RegisterFields each time tableAMKonwersja is replaced, so it always refers to
		/// the current table object.
		/// </summary>
		public FieldStack reflect;
		[ParentProgram( false, true)]
		public Definicja_konwersji parent;
		/// <summary>
		/// Set by InitDatabase from GetSource and cleared by ResetData; while it is null,
		/// DataInitialize returns false and no row can load.
		/// </summary>
		public DataEngine DataSourcetableAMKonwersja;
		public WyczyscWszystko TaskWyczyscWszystko = null;
		public Edycja TaskEdycja = null;
		public Pobierz_konta_z_TXT TaskPobierz_konta_z_TXT = null;
		public Przywroc_OLDy TaskPrzywroc_OLDy = null;
		/// <summary>
		/// Holds the values of the current row; ResetData replaces the whole object, which is why
		/// handlers and field registration are redone after that.
		/// </summary>
		public TableAMKonwersja tableAMKonwersja = new TableAMKonwersja();
		public WideButton ButtonWyczysc_wszystkie_nowe;
		public WideButton ButtonEdytuj;
		public WideButton ButtonPrzywroc_konta_OLD;
		public WideButton ButtonWczytaj_konta_z_pliku_txt;
		/// <summary>
		/// Both park controls sit off-screen at (-500,-500), at tab index 0 and 10; when the flow
		/// reaches index 10, PerformGUI moves to the next row.
		/// </summary>
		public CursorParkControl recordInitControl;
		public CursorParkControl recordFinalizeControl;
		#region Windows Form Designer generated code
		
		/// <summary>
		/// InitializeComponent has to run first because it creates TableDefinicja_konwersji, which
		/// the following lines use; update handlers are registered later, in Run.
		/// </summary>
		public Definicja_konwersji_1()
		{
			// This call is required by the Windows Form Designer.
			this.InitializeComponent();
			this.RegisterFields();
			this.TableDefinicja_konwersji.parentTask = this;
		}

		/// <summary>
		/// parent is set before RegisterFields, so the field stack is built on a fully attached
		/// form.
		/// </summary>
		public Definicja_konwersji_1(Definicja_konwersji parentControl)
		{
			this.InitializeComponent();
			this.parent = parentControl;
			this.RegisterFields();
			this.TableDefinicja_konwersji.parentTask = this;
		}

		/// <summary>
		/// Subscribes BindControls to all eight column update events, so a change to any column
		/// refreshes the grid row. Each call adds one more subscription, so every Register has to
		/// be matched by an Unregister, or BindControls runs several times per change.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			this.tableAMKonwersja.eventUpdate_Rok += new EventHandler(this.BindControls);
			this.tableAMKonwersja.Synt.eventUpdate_Konto_synt_ += new EventHandler(this.BindControls);
			this.tableAMKonwersja.Subs.eventUpdate_Konto_subs_ += new EventHandler(this.BindControls);
			this.tableAMKonwersja.Anal.eventUpdate_Konto_anal_ += new EventHandler(this.BindControls);
			this.tableAMKonwersja.eventUpdate_Konto += new EventHandler(this.BindControls);
			this.tableAMKonwersja.GrZd.eventUpdate_Symb_GRZ += new EventHandler(this.BindControls);
			this.tableAMKonwersja.Zdarz.eventUpdate_SYMB_Zdarzenia += new EventHandler(this.BindControls);
			this.tableAMKonwersja.eventUpdate_KontoOld += new EventHandler(this.BindControls);
		}

		/// <summary>
		/// Removing a newly created delegate works because C# delegate equality compares the target
		/// and the method, not the delegate instance.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			this.tableAMKonwersja.eventUpdate_Rok -= new EventHandler(this.BindControls);
			this.tableAMKonwersja.Synt.eventUpdate_Konto_synt_ -= new EventHandler(this.BindControls);
			this.tableAMKonwersja.Subs.eventUpdate_Konto_subs_ -= new EventHandler(this.BindControls);
			this.tableAMKonwersja.Anal.eventUpdate_Konto_anal_ -= new EventHandler(this.BindControls);
			this.tableAMKonwersja.eventUpdate_Konto -= new EventHandler(this.BindControls);
			this.tableAMKonwersja.GrZd.eventUpdate_Symb_GRZ -= new EventHandler(this.BindControls);
			this.tableAMKonwersja.Zdarz.eventUpdate_SYMB_Zdarzenia -= new EventHandler(this.BindControls);
			this.tableAMKonwersja.eventUpdate_KontoOld -= new EventHandler(this.BindControls);
		}

		private void RegisterFields()
		{
			this.reflect = new FieldStack((object)this, false);
			this.tableAMKonwersja.RegisterRok(this.reflect);
			this.tableAMKonwersja.RegisterSynt(this.reflect);
			this.tableAMKonwersja.RegisterSubs(this.reflect);
			this.tableAMKonwersja.RegisterAnal(this.reflect);
			this.tableAMKonwersja.RegisterKonto(this.reflect);
			this.tableAMKonwersja.RegisterGrZd(this.reflect);
			this.tableAMKonwersja.RegisterZdarz(this.reflect);
			this.tableAMKonwersja.RegisterKontoOld(this.reflect);
		}

		private void ResetDirty()
		{
			tableAMKonwersja.ResetDirty();
		}

		/// <summary>
		/// tableAMKonwersja is the only table checked; Terminate and RowLoadData use this result to
		/// decide whether the current row must be saved first.
		/// </summary>
		private bool IsDirty()
		{
			bool dirty = false;
			dirty = dirty || tableAMKonwersja.IsDirty();
			return dirty;
		}

		/// <summary>
		/// A new form is built when none exists, when Runtime.CheckParent returns true, or when the
		/// existing form is hidden; a visible one is closed first, and its OnClosed clears
		/// singleton before the new form is assigned. Otherwise the visible form is reused:
		/// re-enabled, given the new parent and reset by ResetData.
		/// </summary>
		public static Definicja_konwersji_1 Provide(Definicja_konwersji parentControl)
		{

			if( singleton == null || Runtime.CheckParent((object) singleton, singleton.parent, parentControl) || !singleton.Visible)
			{
				if( singleton != null && singleton.Visible)
				{
					singleton.Close();
				}
				singleton = new Definicja_konwersji_1(parentControl);
			}
			else
			{
				singleton.Enabled = true;
				singleton.parent = parentControl;
				singleton.ResetData();
			}
			return singleton;
		}

		/// <summary>
		/// Handlers are removed from the old table before it is replaced, so its events stop
		/// reaching this form, and are attached to the new table afterwards. Setting
		/// DataSourcetableAMKonwersja to null means InitDatabase must run again before any row can
		/// load.
		/// </summary>
		private void ResetData()
		{
			this.recordInitControl.Visible = true;
			this.UnregisterUpdateHandlers();
			this.tableAMKonwersja= new TableAMKonwersja();
			this.DataSourcetableAMKonwersja= null;
			this.ResetDirty();
			this.TableDefinicja_konwersji.parentTask = this;
			this.TableDefinicja_konwersji.ResetData();
			this.RegisterUpdateHandlers();
			this.RegisterFields();
		}

		/// <summary>
		/// Only clears IsActive; the guard turns repeated calls into no-ops.
		/// </summary>
		public virtual void TaskFinalize()
		{
			if (!this.executionControl.IsActive)
			{
				return;
			}
			this.executionControl.IsActive = false;
		}

		/// <summary>
		/// Clearing FinalizeRecord allows the next RowFinalize to save this row; then any keys
		/// already buffered are dispatched.
		/// </summary>
		public virtual void RowInitialize()
		{
			this.recordInitControl.Visible = false;
			this.executionControl.FinalizeRecord = false;

			this.ProcessKeys(true);
		}

		/// <summary>
		/// The FinalizeRecord flag limits saving to once per row until RowInitialize clears it
		/// again. Update and Insert are chosen by two separate mode checks.
		/// </summary>
		public virtual void RowFinalize()
		{
			if (this.executionControl.FinalizeRecord)
			{
				return;
			}
			this.executionControl.FinalizeRecord = true;
			this.ProcessKeys(true);
			if (this.executionControl.IsUpdateMode)
			{
				tableAMKonwersja.Update();
			}
			if (this.executionControl.IsCreateMode)
			{
				tableAMKonwersja.Insert();
			}
		}

		/// <summary>
		/// Every action handler follows the same pattern: terminate the previous task of the same
		/// kind, get one from Provide, run it, and process the key buffer twice so keys left after
		/// the child ran are handled on this form.
		/// </summary>
		public virtual void EventCustomActivationUser_Action_15()
		{
			if( this.TaskPrzywroc_OLDy != null) 
			{
				this.TaskPrzywroc_OLDy.Terminate();
			}
			this.TaskPrzywroc_OLDy = Przywroc_OLDy.Provide(this);
			this.TaskPrzywroc_OLDy.Run();
			this.ProcessKeys(true);
			this.ProcessKeys(true);
		}

		public virtual void EventCustomActivationUser_Action_13()
		{
			if( this.TaskPobierz_konta_z_TXT != null) 
			{
				this.TaskPobierz_konta_z_TXT.Terminate();
			}
			this.TaskPobierz_konta_z_TXT = Pobierz_konta_z_TXT.Provide(this);
			this.TaskPobierz_konta_z_TXT.Run();
			this.ProcessKeys(true);
			this.ProcessKeys(true);
		}

		public virtual void EventCustomActivationUser_Action_12()
		{
			if( this.TaskEdycja != null) 
			{
				this.TaskEdycja.Terminate();
			}
			this.TaskEdycja = Edycja.Provide(this);
			// Seven values of the current row are passed to the edit task; KontoOld is not passed.
			this.TaskEdycja.Run(
				tableAMKonwersja.Rok,
				tableAMKonwersja.Synt.Konto_synt_,
				tableAMKonwersja.Subs.Konto_subs_,
				tableAMKonwersja.Anal.Konto_anal_,
				tableAMKonwersja.Konto,
				tableAMKonwersja.GrZd.Symb_GRZ,
				tableAMKonwersja.Zdarz.SYMB_Zdarzenia
			);
			this.ProcessKeys(true);
			this.ProcessKeys(true);
		}

		public virtual void EventCustomActivationUser_Action_11()
		{
			if( this.TaskWyczyscWszystko != null) 
			{
				this.TaskWyczyscWszystko.Terminate();
			}
			this.TaskWyczyscWszystko = WyczyscWszystko.Provide(this);
			this.TaskWyczyscWszystko.Run();
			this.ProcessKeys(true);
			this.ProcessKeys(true);
		}

		/// <summary>
		/// Runs on first load, on Cancel and on ViewRefresh. The sort order is the custom sort when
		/// IsCustomSort is set, and otherwise the key GetKey(1, true). GetSource may return null,
		/// and then InitSource is skipped.
		/// </summary>
		private void InitDatabase()
		{
			this.executionControl.RestoreCurrentMode();
			tableAMKonwersja.SetFields("Rok,Synt,Subs,Anal,Konto,GrZd,Zdarz,KontoOld");
			tableAMKonwersja.CreateTable();
			tableAMKonwersja.SetWhereFilter("");
			tableAMKonwersja.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMKonwersja.GetKey(1, true));
			DataSourcetableAMKonwersja = tableAMKonwersja.GetSource();
			if (DataSourcetableAMKonwersja != null)
			{
				DataSourcetableAMKonwersja.InitSource();
			}
		}

		/// <summary>
		/// The flow, form-init and terminate callbacks must be set before ShowDialog, because the
		/// dialog calls back into PerformGUI, InitializeForm and Terminate.
		/// </summary>
		public virtual void Run()
		{
			this.executionControl= new ExecutionControl('Q', true, true, true, true);
			this.executionControl.Flow = new GUIFlowControl(this.PerformGUI);
			this.executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(this.InitializeForm);
			this.executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(this.Terminate);
			this.RegisterUpdateHandlers();
			this.executionControl.ShowDialog(this);
		}

		/// <summary>
		/// The IsTerminating guard makes nested calls return at once; this is needed because
		/// CloseForm calls Close, which raises OnClosed, which calls Terminate again. The order is:
		/// save a dirty row that is being edited, finalize, terminate the child tasks, remove the
		/// grid and table handlers, then close.
		/// </summary>
		public virtual void Terminate()
		{
			if (this.executionControl.IsTerminating)
			{
				return;
			}
			this.executionControl.IsTerminating = true;
			if (this.executionControl.IsEditing && this.IsDirty())
			{
				this.RowFinalize();
			}
			this.TaskFinalize();
			if( this.TaskWyczyscWszystko != null) 
			{
				this.TaskWyczyscWszystko.Terminate();
			}
			if( this.TaskEdycja != null) 
			{
				this.TaskEdycja.Terminate();
			}
			if( this.TaskPobierz_konta_z_TXT != null) 
			{
				this.TaskPobierz_konta_z_TXT.Terminate();
			}
			if( this.TaskPrzywroc_OLDy != null) 
			{
				this.TaskPrzywroc_OLDy.Terminate();
			}
			this.TableDefinicja_konwersji.UnregisterUpdateHandlers();
			this.executionControl.IsActive = false;
			this.UnregisterUpdateHandlers();
			this.CloseForm();
		}

		/// <summary>
		/// singleton is cleared first, so Provide cannot reuse a form that is closing. IsOnClosed
		/// stops CloseForm, called inside Terminate, from calling Close a second time.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			Definicja_konwersji_1.singleton = null;
			this.executionControl.IsOnClosed = true;
			this.Terminate();
			Runtime.FocusParent( (System.Windows.Forms.Form)this);
			base.OnClosed(e);
		}

		/// <summary>
		/// Child forms are closed before this one; this form closes itself only if it is visible
		/// and not already inside OnClosed.
		/// </summary>
		public virtual void CloseForm()
		{
			if( this.TaskWyczyscWszystko != null) 
			{
				this.TaskWyczyscWszystko.CloseForm();
			}
			if( this.TaskEdycja != null) 
			{
				this.TaskEdycja.CloseForm();
			}
			if( this.TaskPobierz_konta_z_TXT != null) 
			{
				this.TaskPobierz_konta_z_TXT.CloseForm();
			}
			if( this.TaskPrzywroc_OLDy != null) 
			{
				this.TaskPrzywroc_OLDy.CloseForm();
			}
			if (this.Visible && !executionControl.IsOnClosed)
			{
				this.Close();
			}
		}

		private void Definicja_konwersji_1_Click(object sender, EventArgs e)
		{
			if (this.executionControl.IsActive)
			{
				this.executionControl.FocusCurrent();
			}
		}

		/// <summary>
		/// Reinitializes the dialog when the window is activated again after ExecutionControl was
		/// marked inactive.
		/// </summary>
		private void Definicja_konwersji_1_Activated(object sender, EventArgs e)
		{
			if (!this.executionControl.IsActive)
			{
				this.executionControl.ReinitDialog(this);
			}
		}

		/// <summary>
		/// Keys stay disabled while loading. The previous row is saved only if it is being edited,
		/// is dirty and a row is current (-1 means none). While BindControls is false, update
		/// events cannot rebind half-loaded values. success2 is always false, so only success
		/// decides the result. CurrentDataRow is set to RowNumber even when loading fails. For
		/// example, PerformGUI on row 4 calls RowLoadData(5); if row 5 does not exist, the result
		/// is false.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			this.executionControl.DisableKeys = true;
			if (this.executionControl.IsEditing && this.IsDirty() && this.executionControl.CurrentDataRow != -1)
			{
				this.RowFinalize();
			}
			this.executionControl.BindControls = false;
			bool success = this.DataInitialize(RowNumber);
			this.executionControl.CurrentDataRow = RowNumber;
			bool success2 = false;
			this.executionControl.BindControls = true;
			if (success && !success2)
			{
				BindControls();
					ResetDirty();
					this.executionControl.DisableKeys = false;
					this.RowInitialize();
					BindControls();
				return true;
			}
			this.ResetDirty();
			this.executionControl.DisableKeys = false;
			return false;
		}

		/// <summary>
		/// In create mode with row 0 the fields get defaults (0 for the three numeric account parts
		/// and Rok, empty text for the rest); otherwise the row is read from the source. Handlers
		/// are registered again on every return path, so a failed load still leaves them attached.
		/// </summary>
		public virtual bool DataInitialize(int RowNumber)
		{
			this.UnregisterUpdateHandlers();
			if (!this.executionControl.IsCreateMode || RowNumber != 0)
			{
				tableAMKonwersja.ResetIdentity();
				if (DataSourcetableAMKonwersja == null)
				{
					this.RegisterUpdateHandlers();
					return false;
				}
				else
				{
					if (!DataSourcetableAMKonwersja.HasRow(RowNumber))
					{
						this.RegisterUpdateHandlers();
						return false;
					}
				}
				DataRowView drv = DataSourcetableAMKonwersja.ReadRow(RowNumber);
				// Position table
				tableAMKonwersja.ReadIdentity(drv);
				tableAMKonwersja.ReadRok(drv);
				tableAMKonwersja.ReadSynt(drv);
				tableAMKonwersja.ReadSubs(drv);
				tableAMKonwersja.ReadAnal(drv);
				tableAMKonwersja.ReadKonto(drv);
				tableAMKonwersja.ReadGrZd(drv);
				tableAMKonwersja.ReadZdarz(drv);
				tableAMKonwersja.ReadKontoOld(drv);
			}
			else
			{
				tableAMKonwersja.ResetIdentity();
				tableAMKonwersja.Rok = 0;
				tableAMKonwersja.Synt.Konto_synt_ = 0;
				tableAMKonwersja.Subs.Konto_subs_ = 0;
				tableAMKonwersja.Anal.Konto_anal_ = 0;
				tableAMKonwersja.Konto = "";
				tableAMKonwersja.GrZd.Symb_GRZ = "";
				tableAMKonwersja.Zdarz.SYMB_Zdarzenia = "";
				tableAMKonwersja.KontoOld = "";
			}
			this.RegisterUpdateHandlers();
			return true;
		}

		/// <summary>
		/// Keys are refused and the buffer cleared when CanAcceptKeys fails. A key is taken from
		/// the buffer only after PeekKeyBuffer shows it is not empty. Each handled branch sets key
		/// to null so later checks do not match it; the main program gets the key after the four
		/// user actions and before close, cancel and navigation. A key no branch handles goes to
		/// GlobalEventHandler and, if sendKeyBack is set, is sent back to the control.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try
			{
				if (!this.executionControl.CanAcceptKeys(this, recordInitControl))
				{
					Keyboard.KeyClear();
					return false;
				}
				this.executionControl.DisableKeys = true;
				string key = Keyboard.PeekKeyBuffer();
				if (string.IsNullOrEmpty(key))
				{
					return false;
				}
				key = Keyboard.PoolKeyBuffer();
				if (Keyboard.IsEventKey(key, EventDefs.EventUserAction15))
				{
					this.EventCustomActivationUser_Action_15();
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventUserAction13))
				{
					this.EventCustomActivationUser_Action_13();
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventUserAction12))
				{
					this.EventCustomActivationUser_Action_12();
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventUserAction11))
				{
					this.EventCustomActivationUser_Action_11();
					key = null;
				}
				// Once the main program reports that it handled the key, no branch below will
				// match it.
				if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(key, this))
				{
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventClose))
				{
					this.Terminate();
					key = null;
				}
				// Cancel and ViewRefresh both reload the data, and they terminate the form when
				// the grid cannot refresh.
				if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
				{
					this.InitDatabase();
					if (!this.TableDefinicja_konwersji.ViewRefresh())
					{
						this.Terminate();
					}
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventExit))
				{
					this.Terminate();
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventNextRow))
				{
					this.TableDefinicja_konwersji.NextRow();
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventNextScreen))
				{
					this.TableDefinicja_konwersji.NextScreen();
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventEndTable))
				{
					this.TableDefinicja_konwersji.LastRow();
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventPreviousRow))
				{
					this.TableDefinicja_konwersji.PreviousRow();
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventPreviousScreen))
				{
					this.TableDefinicja_konwersji.PreviousScreen();
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventBeginTable))
				{
					this.TableDefinicja_konwersji.FirstRow();
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventLocateaRecord))
				{
					if (this.executionControl.SearchRecord())
					{
						Keyboard.KeyPut(EventDefs.EventViewRefresh);
						Runtime.ProcessKeys();
					}
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventLocateNext))
				{
					if (this.executionControl.SearchNextRecord())
					{
						Keyboard.KeyPut(EventDefs.EventViewRefresh);
						Runtime.ProcessKeys();
					}
					key = null;
				}
				// A delete happens only in update mode and after the user confirms; a ViewRefresh
				// key is then queued and handled at once.
				if (Keyboard.IsEventKey(key, EventDefs.EventDeleteLine))
				{
					if (this.executionControl.IsUpdateMode && UserMessages.AskDelete())
					{
						this.tableAMKonwersja.Delete();
						Keyboard.KeyPut(EventDefs.EventViewRefresh);
						Runtime.ProcessKeys();
					}
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))
				{
					this.InitDatabase();
					if (!this.TableDefinicja_konwersji.ViewRefresh())
					{
						this.Terminate();
					}
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
				{
					if (!Keyboard.AcceptsKey(key, this.ActiveControl))
					{
						Keyboard.SendShiftTabKey();
					}
					key = null;
				}
				// If the active control does not accept the key, the grid moves to the next row
				// and true is returned at once. This is the only path that returns true, and the
				// finally block still turns keys back on.
				if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
				{
					if (!Keyboard.AcceptsKey(key, this.ActiveControl))
					{
						this.TableDefinicja_konwersji.NextRow();
						return true;
					}
					key = null;
				}
				key = GlobalEventHandler.HandleGlobalEvents(key);
				if (sendKeyBack && key != null)
				{
					Keyboard.SendKeys(key);
				}
			}
			finally
			{
				this.executionControl.DisableKeys = false;
			}
			// Calls itself after each key to empty the buffer; the recursion stops when the buffer
			// is empty or keys are refused, so its depth grows with the number of buffered keys.
			this.ProcessKeys(sendKeyBack);
			return false;
		}
		
		/// <summary>
		/// Called through FormInitMethod. When the source has no rows, a new row is created and
		/// temporary insert mode is turned on, so the grid has a row to edit. The &amp;&amp; chain
		/// skips later grid steps after a failure, but ExecuteFlow and BindControls still run
		/// before Terminate.
		/// </summary>
		private void InitializeForm()
		{
			bool success = true;
			InitDatabase();
			if (DataSourcetableAMKonwersja.RowCount() == 0)
			{
				DataSourcetableAMKonwersja.CreateNewRow();
				this.executionControl.SwitchToTemporaryInsert();
			}
			TableDefinicja_konwersji.LoadData();
			success = success && TableDefinicja_konwersji.InitializeTable(true);
			success = success && TableDefinicja_konwersji.FetchData();
			executionControl.ExecuteFlow(this, null, this.ActiveControl);
			BindControls();
			if (!success)
			{
				Terminate();
			}
		}

		private void Definicja_konwersji_1_Shown(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Acts only when the flow reaches recordFinalizeControl (tab index 10): the cursor goes
		/// back to the init control and the next row loads, and the form terminates when there is
		/// no next row. It always returns true.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			if (tabIndex == this.recordFinalizeControl.TabIndex)
			{
				this.recordInitControl.Visible = true;
				this.executionControl.CurrentControl = this.recordInitControl;
				this.SelectNextControl(this, true, true, true, true);
				if (!this.RowLoadData(this.executionControl.CurrentDataRow + 1))
				{
					this.Terminate();
				}
			}
			return true;
		}

		/// <summary>
		/// Puts the key in the buffer and processes it without sending it back to the control.
		/// </summary>
		private void Definicja_konwersji_1_KeyDown(object sender, KeyEventArgs e)
		{
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}

		/// <summary>
		/// Adapter with the EventHandler signature, used by the column update events.
		/// </summary>
		public virtual void BindControls(object sender, EventArgs e)
		{
			BindControls();
		}

		/// <summary>
		/// Returns early before Run and while a row is loading. For each editable cell of the
		/// selected row it sets read-only from select mode, then writes the value only if it
		/// differs; the three account parts are Decimal and the other columns are text. Rok has no
		/// cell here. UpdateActiveControl runs even when no row is selected.
		/// </summary>
		private void BindControls()
		{
			if (executionControl == null || !executionControl.BindControls)
			{
				return;
			}
			if (TableDefinicja_konwersji.SelectedRow != null)
			{
				TableDefinicja_konwersji.SelectedRow.EdittableAMKonwersja_Synt_Konto_synt_.ReadOnly = executionControl.IsSelectMode;
				Decimal Synt_Konto_synt_Val = tableAMKonwersja.Synt.Konto_synt_;
				TableDefinicja_konwersji.SelectedRow.EdittableAMKonwersja_Synt_Konto_synt_.SetValueIfDifferent(Synt_Konto_synt_Val);
				TableDefinicja_konwersji.SelectedRow.EdittableAMKonwersja_Subs_Konto_subs_.ReadOnly = executionControl.IsSelectMode;
				Decimal Subs_Konto_subs_Val = tableAMKonwersja.Subs.Konto_subs_;
				TableDefinicja_konwersji.SelectedRow.EdittableAMKonwersja_Subs_Konto_subs_.SetValueIfDifferent(Subs_Konto_subs_Val);
				TableDefinicja_konwersji.SelectedRow.EdittableAMKonwersja_Anal_Konto_anal_.ReadOnly = executionControl.IsSelectMode;
				Decimal Anal_Konto_anal_Val = tableAMKonwersja.Anal.Konto_anal_;
				TableDefinicja_konwersji.SelectedRow.EdittableAMKonwersja_Anal_Konto_anal_.SetValueIfDifferent(Anal_Konto_anal_Val);
				TableDefinicja_konwersji.SelectedRow.EdittableAMKonwersja_GrZd_Symb_GRZ.ReadOnly = executionControl.IsSelectMode;
				String GrZd_Symb_GRZVal = tableAMKonwersja.GrZd.Symb_GRZ;
				TableDefinicja_konwersji.SelectedRow.EdittableAMKonwersja_GrZd_Symb_GRZ.SetTextIfDifferent(GrZd_Symb_GRZVal);
				TableDefinicja_konwersji.SelectedRow.EdittableAMKonwersja_Zdarz_SYMB_Zdarzenia.ReadOnly = executionControl.IsSelectMode;
				String Zdarz_SYMB_ZdarzeniaVal = tableAMKonwersja.Zdarz.SYMB_Zdarzenia;
				TableDefinicja_konwersji.SelectedRow.EdittableAMKonwersja_Zdarz_SYMB_Zdarzenia.SetTextIfDifferent(Zdarz_SYMB_ZdarzeniaVal);
				TableDefinicja_konwersji.SelectedRow.EdittableAMKonwersja_Konto.ReadOnly = executionControl.IsSelectMode;
				String KontoVal = tableAMKonwersja.Konto;
				TableDefinicja_konwersji.SelectedRow.EdittableAMKonwersja_Konto.SetTextIfDifferent(KontoVal);
				TableDefinicja_konwersji.SelectedRow.EdittableAMKonwersja_KontoOld.ReadOnly = executionControl.IsSelectMode;
				String KontoOldVal = tableAMKonwersja.KontoOld;
				TableDefinicja_konwersji.SelectedRow.EdittableAMKonwersja_KontoOld.SetTextIfDifferent(KontoOldVal);
			}
			Runtime.UpdateActiveControl(this);
		}

		/// <summary>
		/// The Enter handlers record the focused control and clear the status message when the
		/// focus has moved to a different control.
		/// </summary>
		private void ButtonWyczysc_wszystkie_nowe_Enter(object sender, EventArgs e)
		{
			this.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (this.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// The Validated handlers record the button as the previous control and run the flow from
		/// it to the control now active.
		/// </summary>
		private void ButtonWyczysc_wszystkie_nowe_Validated(object sender, EventArgs e)
		{
			this.executionControl.PreviousControl = this.ButtonWyczysc_wszystkie_nowe;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Click handlers put focus back on the previous control, set re-entry there and queue an
		/// action key; for example, this button queues EventUserAction11, which runs
		/// EventCustomActivationUser_Action_11 and so the WyczyscWszystko task.
		/// </summary>
		private void ButtonWyczysc_wszystkie_nowe_Click(object sender, EventArgs e)
		{
			if (this.executionControl.PreviousControl != null)
			{
				Runtime.Focus(this.executionControl.PreviousControl);
			}
			this.executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut( EventDefs.EventUserAction11);
			this.ProcessKeys(true);
		}

		private void ButtonEdytuj_Enter(object sender, EventArgs e)
		{
			this.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (this.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void ButtonEdytuj_Validated(object sender, EventArgs e)
		{
			this.executionControl.PreviousControl = this.ButtonEdytuj;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void ButtonEdytuj_Click(object sender, EventArgs e)
		{
			if (this.executionControl.PreviousControl != null)
			{
				Runtime.Focus(this.executionControl.PreviousControl);
			}
			this.executionControl.SetReentryToPreviousControl();
			// EventUserAction12 leads to EventCustomActivationUser_Action_12 and the Edycja task.
			Keyboard.KeyPut( EventDefs.EventUserAction12);
			this.ProcessKeys(true);
		}

		private void ButtonPrzywroc_konta_OLD_Enter(object sender, EventArgs e)
		{
			this.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (this.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void ButtonPrzywroc_konta_OLD_Validated(object sender, EventArgs e)
		{
			this.executionControl.PreviousControl = this.ButtonPrzywroc_konta_OLD;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void ButtonPrzywroc_konta_OLD_Click(object sender, EventArgs e)
		{
			if (this.executionControl.PreviousControl != null)
			{
				Runtime.Focus(this.executionControl.PreviousControl);
			}
			this.executionControl.SetReentryToPreviousControl();
			// EventUserAction15 leads to EventCustomActivationUser_Action_15 and the Przywroc_OLDy
			// task.
			Keyboard.KeyPut( EventDefs.EventUserAction15);
			this.ProcessKeys(true);
		}

		private void ButtonWczytaj_konta_z_pliku_txt_Enter(object sender, EventArgs e)
		{
			this.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (this.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void ButtonWczytaj_konta_z_pliku_txt_Validated(object sender, EventArgs e)
		{
			this.executionControl.PreviousControl = this.ButtonWczytaj_konta_z_pliku_txt;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		private void ButtonWczytaj_konta_z_pliku_txt_Click(object sender, EventArgs e)
		{
			if (this.executionControl.PreviousControl != null)
			{
				Runtime.Focus(this.executionControl.PreviousControl);
			}
			this.executionControl.SetReentryToPreviousControl();
			// EventUserAction13 leads to EventCustomActivationUser_Action_13 and the
			// Pobierz_konta_z_TXT task.
			Keyboard.KeyPut( EventDefs.EventUserAction13);
			this.ProcessKeys(true);
		}

		/// <summary>
		/// The flow runs only when focus leaves this control for the first time, not again while it
		/// is still the previous control.
		/// </summary>
		private void recordInitControl_Validated(object sender, EventArgs e)
		{
			if (this.executionControl.PreviousControl != sender)
			{
				this.executionControl.PreviousControl = (System.Windows.Forms.Control)sender;
				this.executionControl.CurrentControl = this.ActiveControl;
				this.executionControl.ExecuteFlow(this, null, this.executionControl.CurrentControl);
			}
		}

		private void recordFinalizeControl_Enter(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Keys that Keyboard says to ignore go straight to the base class. Other keys are buffered
		/// and processed; true, which only the NextField row move returns, marks the key as
		/// consumed.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (Keyboard.IgnoreNextKey(keyData))
			{
				return base.ProcessCmdKey(ref msg, keyData);
			}
			Keyboard.KeyPress(keyData);
			if (this.ProcessKeys(false))
			{
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Generated Controls
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Constructors and ResetData use this grid, so it must exist before they run;
		/// InitializeComponent creates it.
		/// </summary>
		private Definicja_konwersjiTable TableDefinicja_konwersji;

		/// <summary>
		/// The buttons have TabStop false, so Tab skips them, and the two park controls sit
		/// off-screen. KeyPreview lets the form see keys before its child controls.
		/// </summary>
		private void InitializeComponent()
		{
			this.TableDefinicja_konwersji = new Definicja_konwersjiTable();
			this.ButtonWyczysc_wszystkie_nowe = new WideButton();
			this.ButtonEdytuj = new WideButton();
			this.ButtonPrzywroc_konta_OLD = new WideButton();
			this.ButtonWczytaj_konta_z_pliku_txt = new WideButton();
			this.recordFinalizeControl = new CursorParkControl();
			this.recordInitControl = new CursorParkControl();
			this.SuspendLayout();

			// TableDefinicja_konwersji
			this.TableDefinicja_konwersji.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.TableDefinicja_konwersji.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.TableDefinicja_konwersji.ForeColor = System.Drawing.SystemColors.WindowText;
			this.TableDefinicja_konwersji.Location = new System.Drawing.Point(20, 13);
			this.TableDefinicja_konwersji.Name = "TableDefinicja_konwersji";
			this.TableDefinicja_konwersji.Size = new System.Drawing.Size(788, 494);

			// ButtonWyczysc_wszystkie_nowe
			this.ButtonWyczysc_wszystkie_nowe.BackColor = System.Drawing.SystemColors.Control;
			this.ButtonWyczysc_wszystkie_nowe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.ButtonWyczysc_wszystkie_nowe.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ButtonWyczysc_wszystkie_nowe.Location = new System.Drawing.Point(25, 520);
			this.ButtonWyczysc_wszystkie_nowe.Name = "ButtonWyczysc_wszystkie_nowe";
			this.ButtonWyczysc_wszystkie_nowe.Size = new System.Drawing.Size(140, 23);
			this.ButtonWyczysc_wszystkie_nowe.TabIndex = 0;
			this.ButtonWyczysc_wszystkie_nowe.TabStop = false;
			this.ButtonWyczysc_wszystkie_nowe.Text = "Wyczyść wszystkie nowe";
			this.ButtonWyczysc_wszystkie_nowe.Click += new System.EventHandler(this.ButtonWyczysc_wszystkie_nowe_Click);

			// ButtonEdytuj
			this.ButtonEdytuj.BackColor = System.Drawing.SystemColors.Control;
			this.ButtonEdytuj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.ButtonEdytuj.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ButtonEdytuj.Location = new System.Drawing.Point(215, 520);
			this.ButtonEdytuj.Name = "ButtonEdytuj";
			this.ButtonEdytuj.Size = new System.Drawing.Size(96, 23);
			this.ButtonEdytuj.TabIndex = 0;
			this.ButtonEdytuj.TabStop = false;
			this.ButtonEdytuj.Text = "Edytuj";
			this.ButtonEdytuj.Click += new System.EventHandler(this.ButtonEdytuj_Click);

			// ButtonPrzywroc_konta_OLD
			this.ButtonPrzywroc_konta_OLD.BackColor = System.Drawing.SystemColors.Control;
			this.ButtonPrzywroc_konta_OLD.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.ButtonPrzywroc_konta_OLD.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ButtonPrzywroc_konta_OLD.Location = new System.Drawing.Point(340, 520);
			this.ButtonPrzywroc_konta_OLD.Name = "ButtonPrzywroc_konta_OLD";
			this.ButtonPrzywroc_konta_OLD.Size = new System.Drawing.Size(135, 23);
			this.ButtonPrzywroc_konta_OLD.TabIndex = 0;
			this.ButtonPrzywroc_konta_OLD.TabStop = false;
			this.ButtonPrzywroc_konta_OLD.Text = "Przywróć konta OLD";
			this.ButtonPrzywroc_konta_OLD.Click += new System.EventHandler(this.ButtonPrzywroc_konta_OLD_Click);

			// ButtonWczytaj_konta_z_pliku_txt
			this.ButtonWczytaj_konta_z_pliku_txt.BackColor = System.Drawing.SystemColors.Control;
			this.ButtonWczytaj_konta_z_pliku_txt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.ButtonWczytaj_konta_z_pliku_txt.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ButtonWczytaj_konta_z_pliku_txt.Location = new System.Drawing.Point(590, 520);
			this.ButtonWczytaj_konta_z_pliku_txt.Name = "ButtonWczytaj_konta_z_pliku_txt";
			this.ButtonWczytaj_konta_z_pliku_txt.Size = new System.Drawing.Size(180, 23);
			this.ButtonWczytaj_konta_z_pliku_txt.TabIndex = 0;
			this.ButtonWczytaj_konta_z_pliku_txt.TabStop = false;
			this.ButtonWczytaj_konta_z_pliku_txt.Text = "Wczytaj konta z pliku txt";
			this.ButtonWczytaj_konta_z_pliku_txt.Click += new System.EventHandler(this.ButtonWczytaj_konta_z_pliku_txt_Click);

			// recordFinalizeControl
			this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			this.recordFinalizeControl.TabIndex = 10;
			this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);

			// recordInitControl
			this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;

			// Definicja_konwersji_1
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size(818, 554);
			this.Controls.Add(this.ButtonWczytaj_konta_z_pliku_txt);
			this.Controls.Add(this.ButtonPrzywroc_konta_OLD);
			this.Controls.Add(this.ButtonEdytuj);
			this.Controls.Add(this.ButtonWyczysc_wszystkie_nowe);
			this.Controls.Add(this.TableDefinicja_konwersji);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(0, 0);
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "Definicja_konwersji_1";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Definicja konwersji";
			this.Activated += new System.EventHandler(this.Definicja_konwersji_1_Activated);
			this.Click += new System.EventHandler(this.Definicja_konwersji_1_Click);
			this.Shown += new System.EventHandler(this.Definicja_konwersji_1_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
		#endregion
	}
}
