/*
 * Walks the rows of one table whose Rok equals parent.PAR_Rok_S_Stary.Rok. For each row it finds,
 * or prepares, a row of the same table keyed by parent.PAR_Rok_S_Nowy.Rok and the same KRST,
 * copies Nazwa1, Nazwa2 and WDSP into it and writes it. Run wires the execution controller and
 * shows the panel; InitializeForm, registered as the form-init callback, builds both queries and
 * loops loading, row tasks and mode-dependent writes until no row is left, then terminates.
 * Field-change events on both table objects rebind the single display, and a change of the source
 * KRST reloads the linked row. Keys go from KeyDown through ProcessKeys.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Diagnostics;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
// End of system usings

namespace ZenteNor.Nowa_warstwa
{
	public class SKRST : UserControl
	{
		/// <summary>
		/// The instance handed out by Provide; OnParentChanged clears it when the panel is
		/// detached, so the next Provide builds a new one.
		/// </summary>
		private static SKRST singleton;
		
		/// <summary>
		/// Created in Run. Most methods dereference it, so they must not run before Run; only
		/// BindControls checks it for null.
		/// </summary>
		public KMPRuntime.Flow.ExecutionControl executionControl;
		
		/// <summary>
		/// Rebuilt by every RegisterFields call, so after ResetData replaces the table objects it
		/// tracks the new ones.
		/// </summary>
		public KMPRuntime.Lang.FieldStack reflect;
		
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public Nowa_warstwa parent;
		
		/// <summary>
		/// Source row buffer; DataInitialize fills it from the row at the current index of
		/// DataSourcetableAMSKRST.
		/// </summary>
		public RalsaDex.TableAMSKRST tableAMSKRST = new RalsaDex.TableAMSKRST();
		/// <summary>
		/// Set by InitDatabase and cleared by ResetData; while null, DataInitialize reports no row,
		/// which ends the row loop.
		/// </summary>
		public KMPRuntime.Database.DataEngine DataSourcetableAMSKRST;
		
		/// <summary>
		/// Linked row buffer for the pair (new-year Rok, source KRST); it either holds the matching
		/// row or defaults built from the source.
		/// </summary>
		public RalsaDex.TableAMSKRST tableAMSKRSTLink6 = new RalsaDex.TableAMSKRST();
		/// <summary>
		/// Query for the linked row, filtered on both Rok and KRST; when it is null the linked
		/// buffer is left untouched.
		/// </summary>
		KMPRuntime.Database.DataEngine DataSource6tableAMSKRST;
		System.ComponentModel.IContainer components;
		/// <summary>
		/// Read-only, disabled display that BindControls fills with the current iteration count.
		/// </summary>
		public KMPRuntime.UI.NumberEditor EditEmpty_Name;
		/// <summary>
		/// Park control at tab index 0, positioned off-screen. ResetData shows it and RowInitialize
		/// hides it; ProcessKeys passes it to CanAcceptKeys.
		/// </summary>
		public KMPRuntime.UI.CursorParkControl recordInitControl;
		/// <summary>
		/// Park control at tab index 15; PerformGUI reacts when the tab index reaches this value.
		/// </summary>
		public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
		
		/// <summary>
		/// Handler for a change of the source KRST. It re-queries the linked row for the new key
		/// before rebinding, so the display never pairs a new KRST with the old linked values.
		/// </summary>
		private void Update_KRSTTableAMSKRST(object sender, EventArgs e)
		{
			LoadTableRow6tableAMSKRST();
			BindControls();
		}

		/// <summary>
		/// Re-runs the linked-row lookup with the current new-year Rok and source KRST. Example:
		/// source KRST 7 with no matching row leaves the link at identity reset, Rok =
		/// PAR_Rok_S_Nowy.Rok, KRST 7, empty names and WDSP false. DataInitialize repeats the same
		/// steps inline.
		/// </summary>
		private void LoadTableRow6tableAMSKRST()
		{
			if(DataSource6tableAMSKRST != null)
			{
				// Min and Max receive the same value, so the query matches a single Rok and,
				// below, a single KRST.
				DataSource6tableAMSKRST.AddQuery("RokMin", tableAMSKRSTLink6.PrepareRok(parent.PAR_Rok_S_Nowy.Rok));
				DataSource6tableAMSKRST.AddQuery("RokMax", tableAMSKRSTLink6.PrepareRok(parent.PAR_Rok_S_Nowy.Rok));
				DataSource6tableAMSKRST.AddQuery("KRSTMin", tableAMSKRSTLink6.PrepareKRST(tableAMSKRST.KRST));
				DataSource6tableAMSKRST.AddQuery("KRSTMax", tableAMSKRSTLink6.PrepareKRST(tableAMSKRST.KRST));
				DataSource6tableAMSKRST.ReinitSource();
			}
			if(DataSource6tableAMSKRST != null)
			{
				// Only the first row is used; any further matches for the same Rok and KRST are
				// ignored.
				if(DataSource6tableAMSKRST.HasRow(0))
				{
					DataRowView row = DataSource6tableAMSKRST.ReadRow(0);
					tableAMSKRSTLink6.ReadIdentity(row);
					tableAMSKRSTLink6.ReadRok(row);
					tableAMSKRSTLink6.ReadKRST(row);
					tableAMSKRSTLink6.ReadNazwa1(row);
					tableAMSKRSTLink6.ReadNazwa2(row);
					tableAMSKRSTLink6.ReadWDSP(row);

				}
				else
				{
					// Identity is reset so the buffer no longer points at a stored row.
					tableAMSKRSTLink6.ResetIdentity();
					tableAMSKRSTLink6.Rok = parent.PAR_Rok_S_Nowy.Rok;
					tableAMSKRSTLink6.KRST = tableAMSKRST.KRST;
					tableAMSKRSTLink6.Nazwa1 = "";
					tableAMSKRSTLink6.Nazwa2 = "";
					tableAMSKRSTLink6.WDSP = false;

				}
			}
		}
		
		/// <summary>
		/// Every source field change except KRST only rebinds; KRST goes through
		/// Update_KRSTTableAMSKRST so the linked row follows it. Must be paired with
		/// UnregisterUpdateHandlers on the same table objects.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			// tableAMSKRST
			tableAMSKRST.eventUpdate_Rok += new EventHandler(BindControls);
			tableAMSKRST.eventUpdate_KRST += new EventHandler(Update_KRSTTableAMSKRST);
			tableAMSKRST.eventUpdate_Nazwa1 += new EventHandler(BindControls);
			tableAMSKRST.eventUpdate_Nazwa2 += new EventHandler(BindControls);
			tableAMSKRST.eventUpdate_WDSP += new EventHandler(BindControls);
			
			// tableAMSKRSTLink6
			tableAMSKRSTLink6.eventUpdate_Rok += new EventHandler(BindControls);
			tableAMSKRSTLink6.eventUpdate_KRST += new EventHandler(BindControls);
			tableAMSKRSTLink6.eventUpdate_Nazwa1 += new EventHandler(BindControls);
			tableAMSKRSTLink6.eventUpdate_Nazwa2 += new EventHandler(BindControls);
			tableAMSKRSTLink6.eventUpdate_WDSP += new EventHandler(BindControls);
			
		}
		
		/// <summary>
		/// Removing new delegates works because delegate equality compares target and method. This
		/// must run before ResetData replaces the table objects, or the handlers stay attached to
		/// the old ones.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{

			// tableAMSKRST
			tableAMSKRST.eventUpdate_Rok-= new EventHandler(BindControls);
			tableAMSKRST.eventUpdate_KRST-= new EventHandler(Update_KRSTTableAMSKRST);
			tableAMSKRST.eventUpdate_Nazwa1-= new EventHandler(BindControls);
			tableAMSKRST.eventUpdate_Nazwa2-= new EventHandler(BindControls);
			tableAMSKRST.eventUpdate_WDSP-= new EventHandler(BindControls);
			
			
			// tableAMSKRSTLink6
			tableAMSKRSTLink6.eventUpdate_Rok-= new EventHandler(BindControls);
			tableAMSKRSTLink6.eventUpdate_KRST-= new EventHandler(BindControls);
			tableAMSKRSTLink6.eventUpdate_Nazwa1-= new EventHandler(BindControls);
			tableAMSKRSTLink6.eventUpdate_Nazwa2-= new EventHandler(BindControls);
			tableAMSKRSTLink6.eventUpdate_WDSP-= new EventHandler(BindControls);
			
		}
		
		/// <summary>
		/// Creates a fresh FieldStack and registers all five fields of both buffers in it; it is
		/// called again whenever the buffers are replaced.
		/// </summary>
		private void RegisterFields()
		{
			// Register variables for reflection (tree class)
			reflect = new FieldStack(this, false);
			
			// tableAMSKRST
			tableAMSKRST.RegisterRok(reflect);
			tableAMSKRST.RegisterKRST(reflect);
			tableAMSKRST.RegisterNazwa1(reflect);
			tableAMSKRST.RegisterNazwa2(reflect);
			tableAMSKRST.RegisterWDSP(reflect);
			// tableAMSKRSTLink6
			tableAMSKRSTLink6.RegisterRok(reflect);
			tableAMSKRSTLink6.RegisterKRST(reflect);
			tableAMSKRSTLink6.RegisterNazwa1(reflect);
			tableAMSKRSTLink6.RegisterNazwa2(reflect);
			tableAMSKRSTLink6.RegisterWDSP(reflect);
		}
		
		/// <summary>
		/// Clears the change flags on both buffers, so values just loaded or defaulted are not
		/// counted as user edits.
		/// </summary>
		private void ResetDirty()
		{
			tableAMSKRST.ResetDirty();
			tableAMSKRSTLink6.ResetDirty();
		}
		
		// Singleton
		public static SKRST Provide(Nowa_warstwa parentControl)
		{
			// A new instance is made when none exists, when Runtime.CheckParent returns true, or
			// when the old one is hidden. Otherwise the existing one is re-enabled, re-parented
			// and has its data reset.
			if(singleton == null || Runtime.CheckParent(singleton, singleton.parent, parentControl) || !singleton.Visible)
				singleton = new SKRST(parentControl);
			else
			{
				singleton.Enabled = true;
				singleton.parent = parentControl;
				singleton.ResetData();
			}
			return singleton;
		}
		
		/// <summary>
		/// The order matters: handlers come off the old buffers before these are replaced, then go
		/// onto the new ones, and reflect is rebuilt last. The data sources become null, so
		/// InitDatabase must run again before rows can load.
		/// </summary>
		private void ResetData()
		{
			recordInitControl.Visible = true;
			UnregisterUpdateHandlers();
			tableAMSKRST = new RalsaDex.TableAMSKRST();
			tableAMSKRSTLink6 = new RalsaDex.TableAMSKRST();
			DataSourcetableAMSKRST = null;
			DataSource6tableAMSKRST = null;
			ResetDirty();
			RegisterUpdateHandlers();
			RegisterFields();
		}

		// End Task
		public virtual void TaskFinalize()
		{
			// Guarded by IsActive, so a repeated call after deactivation does nothing.
			if(!executionControl.IsActive)
				return;
			
			// User Code //&
			executionControl.IsActive = false; //&+
		}

		// Record initialization task
		public virtual void RowInitialize()
		{
			// Re-arms RowFinalize for this row; it only does its work once per row while this flag
			// stays false.
			executionControl.FinalizeRecord = false;
			
			// User Code //&
			tableAMSKRSTLink6.Nazwa1 = tableAMSKRST.Nazwa1; //&+
			tableAMSKRSTLink6.Nazwa2 = tableAMSKRST.Nazwa2; //&+
			recordInitControl.Visible = false; //&+
			tableAMSKRSTLink6.WDSP = tableAMSKRST.WDSP; //&+
			ProcessKeys(true);
		}

		// Default content task
		public virtual void RowContent()
		{
			// User Code //&
			ProcessKeys(true);
		}

		// Record finalization task
		public virtual void RowFinalize()
		{
			// The flag makes a second call for the same row a no-op, for example when Terminate
			// runs after the loop has already finalized the row.
			if(executionControl.FinalizeRecord)
				return;
			executionControl.FinalizeRecord = true;
			// User Code //&
			ProcessKeys(true);
		}
		
		// Copy Database Windows code to Controller Windows code
		private void InitDatabase()
		{
			// Reset the default mode
			executionControl.RestoreCurrentMode();
			
			// Table initialization
			tableAMSKRST.SetFields("Rok,KRST,Nazwa1,Nazwa2,WDSP");
			// The source query matches only on Rok; RokMax is supplied but not referenced by this
			// filter.
			tableAMSKRST.CreateTable();
			tableAMSKRST.SetWhereFilter("(Rok = @RokMin)");
			if(executionControl.IsCustomSort)
				tableAMSKRST.SetOrder(executionControl.CustomSort);
			else
			tableAMSKRST.SetOrder(tableAMSKRST.GetKey(1, true));
			DataSourcetableAMSKRST = tableAMSKRST.GetSource();
			if(DataSourcetableAMSKRST != null)
			{
				DataSourcetableAMSKRST.AddQuery("RokMin", tableAMSKRST.PrepareRok(parent.PAR_Rok_S_Stary.Rok));
				DataSourcetableAMSKRST.AddQuery("RokMax", tableAMSKRST.PrepareRok(parent.PAR_Rok_S_Stary.Rok));
				// The source query takes parent.PAR_Rok_S_Stary.Rok, while the linked query below
				// is filled per row from parent.PAR_Rok_S_Nowy.Rok.
				DataSourcetableAMSKRST.InitSource();
			}
			tableAMSKRSTLink6.SetFields("Rok,KRST,Nazwa1,Nazwa2,WDSP");
			tableAMSKRSTLink6.CreateTable();
			tableAMSKRSTLink6.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin)");
			tableAMSKRSTLink6.SetOrder(tableAMSKRSTLink6.GetKey(1, true));
			// Only prepared here; its parameters are filled and it is re-initialised per row in
			// DataInitialize or LoadTableRow6tableAMSKRST.
			DataSource6tableAMSKRST = tableAMSKRSTLink6.GetSource();
		}

		public virtual void Run()
		{
			// Controller initialization //!
			// Set default scan mode
			executionControl = new ExecutionControl('M', true, true, true, true);

			// PerformGUI, InitializeForm and Terminate are handed to the controller here, so
			// ShowControl and the controller drive the row loop rather than Run.
			executionControl.Flow = new GUIFlowControl(PerformGUI);
			executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
			executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
			
			// Initialize updated event handlers
			RegisterUpdateHandlers();
			
			// Display the panel
			executionControl.ShowControl(this, parent);
		}

		/// <summary>
		/// Re-entry is blocked by IsTerminating, because OnParentChanged, ProcessKeys and
		/// InitializeForm can each call this. Handlers are removed last, so the finalize steps
		/// still run with bindings active.
		/// </summary>
		public virtual void Terminate()
		{
			if(executionControl.IsTerminating)
				return;
			executionControl.IsTerminating = true;

			// Task finalization must be performed.
			RowFinalize();
			TaskFinalize();
			
			// Clear the active control
			executionControl.IsActive = false;
			
			// Prevent unwanted updates
			UnregisterUpdateHandlers();
		}

		// Reset singleton when exiting the panel
		protected override void OnParentChanged(EventArgs e)
		{
			// Call self terminator
			if(this.Parent == null)
			{
				// Cleared before Terminate, so a later Provide cannot hand back this detached
				// instance.
				singleton = null;
				Terminate();
			}
			base.OnParentChanged(e);
		}

		public virtual void CloseForm()
		{
			if(Parent != null)
			{
				// Removing the panel from its parent triggers OnParentChanged, which clears the
				// singleton and terminates.
				Visible = false;
				// Force close the program
				(Parent as Control).Controls.Remove(this);
			}
		}

		public SKRST()
		{
			// The parameterless form leaves parent null; any path that reads parent.PAR_Rok_S_Nowy
			// or PAR_Rok_S_Stary then fails.
			InitializeComponent();
			RegisterFields();
		}

		public SKRST(Nowa_warstwa parentControl)
		{
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
		}
		
		private void SKRST_Click(object sender, EventArgs e)
		{
			if(executionControl.IsActive)
				executionControl.FocusCurrent();
		}
		
		// Left view methods
		
		// Load the data into controls
		public virtual bool RowLoadData(int RowNumber)
		{
			// Binding is held off while the buffers are refilled, so field events during loading
			// do not redraw half-loaded data.
			executionControl.DisableKeys = true;
			executionControl.BindControls = false;
			// Despite the name, this is true when DataInitialize loaded or prepared a row and
			// false when the source has no row at RowNumber; the method returns this value.
			bool dataMissing = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			bool abortOperation = false;
			executionControl.BindControls = true;
			
			// ASSERT: The tables are initialized
			
			if(dataMissing == true && abortOperation == false)
			{
				// The first bind runs before the dirty flags are cleared, and the second after
				// keys are enabled again.
				BindControls();
				ResetDirty();
				executionControl.DisableKeys = false;
				BindControls();
				return true;
			}
			else
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}
		
		/// <summary>
		/// Handlers are detached while the buffers are filled and reattached on each return path.
		/// Without that, every Read call would trigger BindControls or a nested linked-row reload.
		/// Returns false only when there is no source query or no row at RowNumber.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			UnregisterUpdateHandlers();
			
			// In create mode no stored row is read; the source buffer is zeroed, and the linked
			// lookup then runs for KRST 0.
			if(!executionControl.IsCreateMode)
			{
				// Nullify the table identities before switching
				tableAMSKRST.ResetIdentity();
				// Identities are cleared first, so a failed read cannot leave a buffer pointing at
				// the previous row.
				tableAMSKRSTLink6.ResetIdentity();
				
				// Test for empty query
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
				
				// Read data from the table row to the local fields
				DataRowView row = DataSourcetableAMSKRST.ReadRow(RowNumber);
				tableAMSKRST.ReadIdentity(row);
				tableAMSKRST.ReadRok(row);
				tableAMSKRST.ReadKRST(row);
				tableAMSKRST.ReadNazwa1(row);
				tableAMSKRST.ReadNazwa2(row);
				tableAMSKRST.ReadWDSP(row);
				
				// Read query DataSource6tableAMSKRST
				if(DataSource6tableAMSKRST != null)
				{
					DataSource6tableAMSKRST.AddQuery("RokMin", tableAMSKRSTLink6.PrepareRok(parent.PAR_Rok_S_Nowy.Rok));
					DataSource6tableAMSKRST.AddQuery("RokMax", tableAMSKRSTLink6.PrepareRok(parent.PAR_Rok_S_Nowy.Rok));
					DataSource6tableAMSKRST.AddQuery("KRSTMin", tableAMSKRSTLink6.PrepareKRST(tableAMSKRST.KRST));
					DataSource6tableAMSKRST.AddQuery("KRSTMax", tableAMSKRSTLink6.PrepareKRST(tableAMSKRST.KRST));
					DataSource6tableAMSKRST.ReinitSource();
				}
				if(DataSource6tableAMSKRST != null)
				{
					if(DataSource6tableAMSKRST.HasRow(0))
					{
						DataRowView row6 = DataSource6tableAMSKRST.ReadRow(0);
						tableAMSKRSTLink6.ReadIdentity(row6);
						tableAMSKRSTLink6.ReadRok(row6);
						tableAMSKRSTLink6.ReadKRST(row6);
						tableAMSKRSTLink6.ReadNazwa1(row6);
						tableAMSKRSTLink6.ReadNazwa2(row6);
						tableAMSKRSTLink6.ReadWDSP(row6);

					}
					else
					{
						tableAMSKRSTLink6.ResetIdentity();
						tableAMSKRSTLink6.Rok = parent.PAR_Rok_S_Nowy.Rok;
						tableAMSKRSTLink6.KRST = tableAMSKRST.KRST;
						tableAMSKRSTLink6.Nazwa1 = "";
						tableAMSKRSTLink6.Nazwa2 = "";
						tableAMSKRSTLink6.WDSP = false;

					}
				}

			}
			else
			{
				// Clear all fields
				tableAMSKRST.ResetIdentity();
				tableAMSKRSTLink6.ResetIdentity();
				// These are the blank values for a new record; the linked lookup below uses KRST 0
				// from here.
				tableAMSKRST.Rok = 0;
				tableAMSKRST.KRST = 0;
				tableAMSKRST.Nazwa1 = "";
				tableAMSKRST.Nazwa2 = "";
				tableAMSKRST.WDSP = false;
				// Read query DataSource6tableAMSKRST
				if(DataSource6tableAMSKRST != null)
				{
					DataSource6tableAMSKRST.AddQuery("RokMin", tableAMSKRSTLink6.PrepareRok(parent.PAR_Rok_S_Nowy.Rok));
					DataSource6tableAMSKRST.AddQuery("RokMax", tableAMSKRSTLink6.PrepareRok(parent.PAR_Rok_S_Nowy.Rok));
					DataSource6tableAMSKRST.AddQuery("KRSTMin", tableAMSKRSTLink6.PrepareKRST(tableAMSKRST.KRST));
					DataSource6tableAMSKRST.AddQuery("KRSTMax", tableAMSKRSTLink6.PrepareKRST(tableAMSKRST.KRST));
					DataSource6tableAMSKRST.ReinitSource();
				}
				if(DataSource6tableAMSKRST != null)
				{
					if(DataSource6tableAMSKRST.HasRow(0))
					{
						DataRowView row6 = DataSource6tableAMSKRST.ReadRow(0);
						tableAMSKRSTLink6.ReadIdentity(row6);
						tableAMSKRSTLink6.ReadRok(row6);
						tableAMSKRSTLink6.ReadKRST(row6);
						tableAMSKRSTLink6.ReadNazwa1(row6);
						tableAMSKRSTLink6.ReadNazwa2(row6);
						tableAMSKRSTLink6.ReadWDSP(row6);

					}
					else
					{
						tableAMSKRSTLink6.ResetIdentity();
						tableAMSKRSTLink6.Rok = parent.PAR_Rok_S_Nowy.Rok;
						tableAMSKRSTLink6.KRST = tableAMSKRST.KRST;
						tableAMSKRSTLink6.Nazwa1 = "";
						tableAMSKRSTLink6.Nazwa2 = "";
						tableAMSKRSTLink6.WDSP = false;

					}
				}

			}
			RegisterUpdateHandlers();
			return true;
		}

		// Default key processor
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try
			{
			// When the controller refuses keys, for example during an outer loop, the key is left
			// in the buffer for another handler.
			if(!executionControl.CanAcceptKeys(this, recordInitControl)) // External loop keyboard
				return false; // Bounce key off
			executionControl.DisableKeys = true;

			// local key preprocessor
			// Get key from keyboard
			string RetValue = Keyboard.PeekKeyBuffer();
			// Peek before pool: an empty buffer exits without consuming anything. The finally
			// block still re-enables keys.
			if(String.IsNullOrEmpty(RetValue))
				return false; // leave because of the cancel
			
			// Pool the key
			RetValue = Keyboard.PoolKeyBuffer();

			// The main program gets the key first; if it handles the key, RetValue becomes null
			// and no event below matches it.
			if(Main_Program.Main_Program.This.ProcessKeys(RetValue, this))
				RetValue = null;
			// Event -CLOSE PRG
			if(Keyboard.IsEventKey(RetValue, EventDefs.EventClose))
			{
				Terminate();
				RetValue = null;
			} // case '-CLOSE PRG'
			// Event -CANCEL
			if(Keyboard.IsEventKey(RetValue, EventDefs.EventCancel))
			{
				// Cancel and refresh both rebuild the queries and reload from row 0; an empty
				// result terminates the panel.
				InitDatabase(); // Sets DataSourcetableAMSKRST
				if(RowLoadData(0))
					BindControls();
				else
					Terminate(); // Table Empty
				RetValue = null;
			} // case '-CANCEL'
			// Event 14 -QUIT AND SAVE
			if(Keyboard.IsEventKey(RetValue, EventDefs.EventExit))
			{
				Terminate();
				RetValue = null;
			} // case '14 -QUIT AND SAVE'
			// Event 44 -INITIATE VIEW
			if(Keyboard.IsEventKey(RetValue, EventDefs.EventViewRefresh))
			{
				InitDatabase(); // Sets DataSourcetableAMSKRST
				if(RowLoadData(0))
					BindControls();
				else
					Terminate(); // Table Empty
				RetValue = null;
			} // case '44 -INITIATE VIEW'
			// Event 48 -Previous Field
			if(Keyboard.IsEventKey(RetValue, EventDefs.EventPreviousField))
			{
				// Move handled by win_runtime when tabstops invert them
				if(!Keyboard.AcceptsKey(RetValue, this.ActiveControl))
					Keyboard.SendShiftTabKey();
				
				RetValue = null;
			} // case '48 -Previous Field'
			// Event 49 -Next Field
			if(Keyboard.IsEventKey(RetValue, EventDefs.EventNextField))
			{
				// Move handled by win_runtime when tabstops invert them
				if(!Keyboard.AcceptsKey(RetValue, this.ActiveControl))
					if(this.SelectNextControl(this.ActiveControl, true, true, true, true) && !sendKeyBack)
						return true;
				
				RetValue = null;
			} // case '49 -Next Field'
			// Whatever key is still unhandled goes to the global handler, and its remainder is
			// re-sent only when sendKeyBack is true.
			RetValue = KMPRuntime.Flow.GlobalEventHandler.HandleGlobalEvents(RetValue);
			if(sendKeyBack && RetValue != null) // Return the keys passed out of the object
				Keyboard.SendKeys(RetValue);
			
			}
			finally
			{
				executionControl.DisableKeys = false;
			} // try DisableKeys
		
			// Recursing drains the buffer one key per call until it is empty or keys are refused;
			// those paths return from inside the try, so the recursion ends.
			this.ProcessKeys(sendKeyBack);
			return false; // ASSERT: Not called when keys are enabled
		}

		// Main processing cycle
		private void InitializeForm()
		{
			// Check and call the parent class
			if(Parent != null)
			{
				// Nothing runs when the panel has no parent. The controller stays on FormStack for
				// the whole row loop and is removed afterwards.
				FormStack.Stack.Add(executionControl);
				
			// Default database initializer
			InitDatabase();
			
			// Read rows from database
			for(int RowNumber=0; RowLoadData(RowNumber); RowNumber++)
			{
				RowInitialize();
				RowContent();
				RowFinalize();
				if(executionControl.IsCreateMode)
				{
					// In each mode the linked row is written after the source operation; select
					// mode writes only the linked row.
					tableAMSKRST.Insert();
					tableAMSKRSTLink6.Write();
				}
				if(executionControl.IsUpdateMode)
				{
					tableAMSKRST.Update();
					tableAMSKRSTLink6.Write();
				}
				if(executionControl.IsSelectMode)
					tableAMSKRSTLink6.Write();
				if(executionControl.IsDeleteMode)
				{
					tableAMSKRST.Delete();
					tableAMSKRSTLink6.Write();
				}
				// Lets pending application events run between rows.
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
			
			executionControl.IsActive = false;
			} // Parent != null
		} // End of excution cycle

		private void SKRST_Load(object sender, EventArgs e)
		{
		}

		// Replacement processing cycle
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			// Process keys and return false to do default action
			if(tabIndex == recordFinalizeControl.TabIndex)	// LastControl
				{
				// With 0 the recursive call never matches the finalize tab index, so it only
				// returns true. Focus then moves to the first tab stop of this panel, wrapping
				// past the last park control.
				PerformGUI(0, true, true); // Process parking control
				this.SelectNextControl(this, true, true, true, true);
			} // EventParkNextControl
			return true; // TabIndex OK
		}

		private void SKRST_KeyDown(object sender, KeyEventArgs e)
		{
			// Put key on keyboard
			Keyboard.KeyPut(e.KeyData);
			// Peek the key, call system key processor if it's a event
			ProcessKeys(false);
		}

		/// <summary>
		/// EventHandler-shaped overload, so the table update events can subscribe to the binding
		/// refresh.
		/// </summary>
		public virtual void BindControls(object sender, EventArgs e)
		{
			BindControls();
		}
		private void BindControls()
		{
			// Bind controls (builtin)
			if(executionControl == null || !executionControl.BindControls)
				return;
			// The display shows the iteration count from Runtime.IterCount rather than a table
			// field.
			int BindIteration = Runtime.IterCount(this, 0);
			decimal NumberEditor_value_decimal;
			
			// EditEmpty_Name = IterationNumber
			NumberEditor_value_decimal = (decimal)BindIteration;
			EditEmpty_Name.SetValueIfDifferent(NumberEditor_value_decimal);
			Runtime.UpdateActiveControl(this);
		} // BindControls
		
		private void EditEmpty_Name_Enter(object sender, EventArgs e)
		{
			// The status message is cleared only when the controller reports that the current
			// control has changed.
			executionControl.CurrentControl = sender as Control;
			// On control patching/unpatching recreate the menu
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage(""); // Reset status
			}
		} // EditEmpty_Name_Enter
		private void EditEmpty_Name_Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = this.EditEmpty_Name;
			executionControl.CurrentControl = this.ActiveControl;
			// Once the editor validates, the controller's flow runs from this editor to the
			// control that now has focus.
			executionControl.ExecuteFlow(this, sender as Control, this.ActiveControl);
		} // EditEmpty_Name_Validated
		// EventParkControl
		private void recordInitControl_Validated(object sender, EventArgs e)
		{
			// The flow runs only when focus did not already come from this park control, which
			// stops it from running twice in a row.
			if(executionControl.PreviousControl != sender)
			{
				executionControl.PreviousControl = sender as Control;
				executionControl.CurrentControl = this.ActiveControl;								
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		} // recordInitControl - EventParkNextControl

		private void recordFinalizeControl_Enter(object sender, EventArgs e)
		{
			// Do not remove this EventHandler
		} // recordFinalizeControl - EventLastControl

		// Clean up any resources being used.
		protected override void Dispose( bool disposing )
		{
			// Only the components container is disposed here; child controls are released by the
			// base Dispose.
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.EditEmpty_Name = new KMPRuntime.UI.NumberEditor();
			this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
			this.SuspendLayout();
			// 
			// EditEmpty_Name
			// 
			this.EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.EditEmpty_Name.Enabled = false;
			this.EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditEmpty_Name.Location = new System.Drawing.Point(0, 0);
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
			this.EditEmpty_Name.Size = new System.Drawing.Size(50, 13);
			this.EditEmpty_Name.TabStop = false;
			this.EditEmpty_Name.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditEmpty_Name.Enter += new System.EventHandler(this.EditEmpty_Name_Enter);
			this.EditEmpty_Name.Validated += new System.EventHandler(this.EditEmpty_Name_Validated);
			// 
			// recordFinalizeControl
			// 
			this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			this.recordFinalizeControl.TabIndex = 15;
			this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
			// 
			// recordInitControl
			// 
			this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			// 
			// SKRST
			// 
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.ClientSize = new System.Drawing.Size(50, 13);
			this.Controls.Add(this.EditEmpty_Name);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
			this.Location = new System.Drawing.Point(85, 260);
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "SKRST";
			this.Text = "SKRST";
			this.Click += new System.EventHandler(this.SKRST_Click);
			this.Load += new System.EventHandler(this.SKRST_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
