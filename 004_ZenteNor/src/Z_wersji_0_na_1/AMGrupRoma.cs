using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.UI;
using ZenteNor.Main_Program;

// -----------------------------------------------------
// Project: AMor.Z_wersji_0_na_1
// File:    AMGrupRoma.cs
// Object:  AM_GrupRo_rok
// Note:    (none)
// -----------------------------------------------------

namespace ZenteNor.Z_wersji_0_na_1
{
	/// <summary>
	/// Form AMGrupRoma: AM_GrupRo_rok
	/// </summary>
	public class AMGrupRoma : Form
	{
		#region Public declarations
		
		public ExecutionControl executionControl;
		public FieldStack reflect;
		
		#region Program links
		
		[ParentProgram(isReference: false, isField: true)]
		public Z_wersji_0_na_1 parent;
		#endregion
		
		#region Table links
		public RalsaDex.TableSGrupRoMaj tableSGrupRoMaj = new RalsaDex.TableSGrupRoMaj();
		#endregion
		
		#region Link links
		public RalsaDex.TableAMGrupRoMa tableAMGrupRoMaLink5 = new RalsaDex.TableAMGrupRoMa();
		#endregion
		
		#endregion
		
		#region Private declarations
		
		// Data source objects
		public DataEngine DataSourcetableSGrupRoMaj;
		private DataEngine DataSource5tableAMGrupRoMa;
		
		// Form controls
		private IContainer components;
		public WideLabel LabelRok;
		public NumberEditor EdittableSGrupRoMaj_Rok_Rok;
		public WideLabel LabelSyGrRoMaj;
		public TextEditor EdittableSGrupRoMaj_SyGrRoMaj_SySlownik;
		
		// Transition controls
		public CursorParkControl recordInitControl;
		public CursorParkControl recordFinalizeControl;

		#endregion
		
		#region Constructors
		
		/// <summary>
		/// AMGrupRoma default constructor.
		/// Use this constructor if there is no 
		/// parent program for your form.
		/// </summary>
		public AMGrupRoma()
		{
			InitializeComponent();
			RegisterFields();
		}
		
		/// <summary>
		/// AMGrupRoma constructor.
		/// Use this constructor if the parent
		/// program is a form.
		/// </summary>
		public AMGrupRoma(Z_wersji_0_na_1 parentControl)
		{
			InitializeComponent();
			this.parent = parentControl;
			RegisterFields();
		}
		
		#endregion
		
		#region Update handlers
		
		/// <summary>
		/// Changing the year changes the link key, so the group row is read again before the
		/// controls are rebound.
		/// </summary>
		private void Update_RokTableSGrupRoMaj(object sender, EventArgs e)
		{
			LoadTableRow5tableAMGrupRoMa();
			BindControls();
		}
		
		/// <summary>
		/// Same as for the year: a new code means a different linked group row.
		/// </summary>
		private void Update_SyGrRoMajTableSGrupRoMaj(object sender, EventArgs e)
		{
			LoadTableRow5tableAMGrupRoMa();
			BindControls();
		}
		
		private void LoadTableRow5tableAMGrupRoMa()
		{
			// Refresh data source
			if(DataSource5tableAMGrupRoMa != null)
			{
				// The link table is filtered on @RokMin and @SyGrRoMajMin, so it reads the group
				// row whose year and code equal the current main row. ReinitSource runs only after
				// all four parameters are set, so the query sees the year and the code together.
				DataSource5tableAMGrupRoMa.AddQuery("RokMin", tableAMGrupRoMaLink5.PrepareRok(tableSGrupRoMaj.Rok.Rok));
				DataSource5tableAMGrupRoMa.AddQuery("RokMax", tableAMGrupRoMaLink5.PrepareRok(tableSGrupRoMaj.Rok.Rok));
				DataSource5tableAMGrupRoMa.AddQuery("SyGrRoMajMin", tableAMGrupRoMaLink5.PrepareSyGrRoMaj(tableSGrupRoMaj.SyGrRoMaj.SySlownik));
				DataSource5tableAMGrupRoMa.AddQuery("SyGrRoMajMax", tableAMGrupRoMaLink5.PrepareSyGrRoMaj(tableSGrupRoMaj.SyGrRoMaj.SySlownik));
				DataSource5tableAMGrupRoMa.ReinitSource();
			}
			
			// Load data from data source
			if(DataSource5tableAMGrupRoMa != null)
			{
				// Only the first matching row is used. When none exists, the buffer is filled from
				// the main row, so the Write in InitializeForm still carries the current year,
				// code, name and description.
				if(DataSource5tableAMGrupRoMa.HasRow(0))
				{
					DataRowView rowView = DataSource5tableAMGrupRoMa.ReadRow(0);
					tableAMGrupRoMaLink5.ReadIdentity(rowView); // in :Rok, :SyGrRoMaj
					tableAMGrupRoMaLink5.ReadRok(rowView);
					tableAMGrupRoMaLink5.ReadSyGrRoMaj(rowView);
					tableAMGrupRoMaLink5.ReadNaGrRoMaj(rowView);
					tableAMGrupRoMaLink5.ReadOpis(rowView);
				}
				else
				{
					// Reset row buffer
					tableAMGrupRoMaLink5.ResetIdentity();
					tableAMGrupRoMaLink5.Rok = tableSGrupRoMaj.Rok.Rok;
					tableAMGrupRoMaLink5.SyGrRoMaj = tableSGrupRoMaj.SyGrRoMaj.SySlownik;
					tableAMGrupRoMaLink5.NaGrRoMaj = tableSGrupRoMaj.NaGrRoMaj.nazwa_1;
					tableAMGrupRoMaLink5.Opis = tableSGrupRoMaj.Opis.S_Opis;
				}
			}
		}

		#endregion
		
		#region Field registration

		/// <summary>
		/// This list must match UnregisterUpdateHandlers entry for entry. Removal with a new
		/// delegate works because delegates compare by target and method.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			tableSGrupRoMaj.Rok.eventUpdate_Rok += new EventHandler(Update_RokTableSGrupRoMaj);
			tableSGrupRoMaj.SyGrRoMaj.eventUpdate_SySlownik += new EventHandler(Update_SyGrRoMajTableSGrupRoMaj);
			// Name and description are not part of the link key, so their changes only rebind the
			// controls.
			tableSGrupRoMaj.NaGrRoMaj.eventUpdate_nazwa_1 += new EventHandler(BindControls);
			tableSGrupRoMaj.Opis.eventUpdate_S_Opis += new EventHandler(BindControls);
			tableAMGrupRoMaLink5.eventUpdate_Rok += new EventHandler(BindControls);
			tableAMGrupRoMaLink5.eventUpdate_SyGrRoMaj += new EventHandler(BindControls);
			tableAMGrupRoMaLink5.eventUpdate_NaGrRoMaj += new EventHandler(BindControls);
			tableAMGrupRoMaLink5.eventUpdate_Opis += new EventHandler(BindControls);
		}

		private void UnregisterUpdateHandlers()
		{
			tableSGrupRoMaj.Rok.eventUpdate_Rok -= new EventHandler(Update_RokTableSGrupRoMaj);
			tableSGrupRoMaj.SyGrRoMaj.eventUpdate_SySlownik -= new EventHandler(Update_SyGrRoMajTableSGrupRoMaj);
			tableSGrupRoMaj.NaGrRoMaj.eventUpdate_nazwa_1 -= new EventHandler(BindControls);
			tableSGrupRoMaj.Opis.eventUpdate_S_Opis -= new EventHandler(BindControls);
			tableAMGrupRoMaLink5.eventUpdate_Rok -= new EventHandler(BindControls);
			tableAMGrupRoMaLink5.eventUpdate_SyGrRoMaj -= new EventHandler(BindControls);
			tableAMGrupRoMaLink5.eventUpdate_NaGrRoMaj -= new EventHandler(BindControls);
			tableAMGrupRoMaLink5.eventUpdate_Opis -= new EventHandler(BindControls);
		}
		
		/// <summary>
		/// Registers all the fields.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableSGrupRoMaj.RegisterRok(reflect);
			tableSGrupRoMaj.RegisterSyGrRoMaj(reflect);
			tableSGrupRoMaj.RegisterNaGrRoMaj(reflect);
			tableSGrupRoMaj.RegisterOpis(reflect);
			tableAMGrupRoMaLink5.RegisterRok(reflect);
			tableAMGrupRoMaLink5.RegisterSyGrRoMaj(reflect);
			tableAMGrupRoMaLink5.RegisterNaGrRoMaj(reflect);
			tableAMGrupRoMaLink5.RegisterOpis(reflect);
		}
		
		/// <summary>
		/// Resets dirty status for the form.
		/// </summary>
		private void ResetDirty()
		{
			tableSGrupRoMaj.ResetDirty();
			tableAMGrupRoMaLink5.ResetDirty();
		}
		
		#endregion
		
		#region Static methods

		/// <summary>
		/// Factory method. Creates a new instance of the form.
		/// This method is available regardless of the program structure.
		/// Leave empty if no parent program available.
		/// </summary>
		public static AMGrupRoma Provide(Z_wersji_0_na_1 parentControl)
		{
			return new AMGrupRoma(parentControl);
		}
		
		#endregion
		
		#region Logic

        #region TaskInitialize

        /// <summary>
        /// The TaskInitialize event occurring before the form appears on the screen.
        /// You can use this method, for example, to assign values to dictionaries.
        /// </summary>
        private void TaskInitialize()
        {
            executionControl.BindControls = false;
            // The result starts as false. TaskFinalize sets it to true only when the form was not
            // left with Escape. Binding is off so this assignment does not repaint.
            parent.RET_Czy_sie_udalo = false;
            executionControl.BindControls = true;
        }
		
		#endregion
		
		#region TaskFinalize

        /// <summary>
        /// The TaskFinalization event occurring when the form closes.
        /// Desription:
        /// This method is activated once when the user finishes working
        /// with the form. No record is current when this taskfinalization is activated.
        /// </summary>
        public virtual void TaskFinalize()
        {
            // Runs once: IsActive is cleared at the end, and a second call returns here.
            if(!executionControl.IsActive) return;
            if(!Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
            	parent.RET_Czy_sie_udalo = true;
        	executionControl.IsActive = false;
        }
		#endregion
		
		#region RowInitialize

        /// <summary>
        /// Task started at the timezone enters the form, before moving on the current record.
        /// You can use this method to set the current record properties, when it shows.
        /// </summary>
        public virtual void RowInitialize()
        {
        	// Clearing FinalizeRecord lets RowFinalize run for the new record.
        	recordInitControl.Visible = false;
        	executionControl.FinalizeRecord = false;
        	ProcessKeys(true);
        }
		#endregion
		
		#region RowContent

        /// <summary>
        /// Cursorpark at point InitializeRecord
        /// </summary>
        public virtual void RowContent()
        {
        	ProcessKeys(true);
        }
		#endregion
		
		#region RowFinalize

        /// <summary>
        /// Cursorpark at point FinalizeRecord.
        /// </summary>
        public virtual void RowFinalize()
        {
        	// RowFinalize acts once per record. RowInitialize clears the flag, so Terminate can
        	// call this again without harm.
        	if(executionControl.FinalizeRecord) return;
        	executionControl.FinalizeRecord = true;
        	ProcessKeys(true);
        }
		#endregion
		
        /// <summary>
        /// Initializes all tables from the InitQuery.
        /// </summary>
        private void InitDatabase()
        {
            executionControl.RestoreCurrentMode();
            tableSGrupRoMaj.SetFields("Rok,SyGrRoMaj,NaGrRoMaj,Opis");
            tableSGrupRoMaj.CreateTable();
            // An empty filter reads every row of the main table.
            tableSGrupRoMaj.SetWhereFilter("");
            // A custom sort takes precedence. Otherwise key 1 orders the rows.
            tableSGrupRoMaj.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableSGrupRoMaj.GetKey(1, true)); // Standard 1
            DataSourcetableSGrupRoMaj = tableSGrupRoMaj.GetSource();
            // A null source makes DataInitialize return false, which ends the row loop at once.
            if(DataSourcetableSGrupRoMaj != null) DataSourcetableSGrupRoMaj.InitSource();
            tableAMGrupRoMaLink5.SetFields("Rok,SyGrRoMaj,NaGrRoMaj,Opis");
            tableAMGrupRoMaLink5.CreateTable();
            tableAMGrupRoMaLink5.SetWhereFilter("(Rok = @RokMin) AND (SyGrRoMaj = @SyGrRoMajMin)");
            tableAMGrupRoMaLink5.SetOrder(tableAMGrupRoMaLink5.GetKey(1, true)); // Standard 1
            DataSource5tableAMGrupRoMa = tableAMGrupRoMaLink5.GetSource();
        }
        
		#region Run        
        
        /// <summary>
        /// This method is, by default, public. However, you can copy
        /// and paste the Run method into another control to create the effect
        /// of a multi-form dialog, under the condition that the call will be
        /// executed from the another control code.
        /// 
        /// You can also change the Run method to a non-public modifier,
        /// if you need to isolate the form from external actions.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            executionControl.Flow = PerformGUI;
            executionControl.FormInitMethod = InitializeForm;
            executionControl.TerminateMethod = Terminate;
            // Registered before the dialog opens, so field edits made during it refresh the link
            // row.
            RegisterUpdateHandlers();
            executionControl.ShowDialog(this);
        }
		
		#endregion
		#region Terminate

        /// <summary>
        /// This method is executed when
        /// the last record before exiting the form.
        /// </summary>
        public virtual void Terminate()
        {
            // Terminate is reached from InitializeForm, ProcessKeys and OnClosed. Because
            // CloseForm can lead back to OnClosed, this flag stops the second entry.
            if(executionControl.IsTerminating) return;
            executionControl.IsTerminating = true;
            RowFinalize();
            TaskFinalize();
            executionControl.IsActive = false;
            UnregisterUpdateHandlers();
            CloseForm();
            DataSourcetableSGrupRoMaj = null;
            // Identities are reset after the sources are dropped, so nothing points at the closed
            // data.
            tableSGrupRoMaj.ResetIdentity();
            DataSource5tableAMGrupRoMa = null;
            tableAMGrupRoMaLink5.ResetIdentity();
        }
		#endregion

		/// <summary>
		/// Handles closing of the form.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			// Set before Terminate, so CloseForm does not call Close again from inside the closing
			// event.
			executionControl.IsOnClosed = true;
		    Terminate();
		    Runtime.FocusParent(this);
		    base.OnClosed(e);
		}
		
		/// <summary>
        /// Closes the form
        /// </summary>
        public virtual void CloseForm()
        {
        	// Close is called only while the form is shown and not already closing.
        	if(this.Visible && !executionControl.IsOnClosed) Close();
        }

		private void AMGrupRoma_Click(object sender, EventArgs e)
		{
			// A click on the form background returns focus to the current field.
			if(executionControl.IsActive) executionControl.FocusCurrent();
		}
		
		#region RowLoadData

		/// <summary>
        /// Loads data into table, calls RowInitialize() and RowContent().
        /// This method allows you to perform multiple reads of the same data source
        /// without repeating any record-related activities.
        /// </summary>
        /// <param name="RowNumber">Row number</param>
        /// <returns>True on success, false if row wasn't found</returns>
        public virtual bool RowLoadData(int RowNumber)
        {
			// Keys stay disabled while the row loads. Both return paths enable them again.
			executionControl.DisableKeys = true;
			bool success;
            bool refreshSourceOnly = false;
			if(executionControl.CurrentDataRow != -1)
			{
				if(refreshSourceOnly)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			// Binding is suspended during the load, so controls are painted once with the complete
			// row. CurrentDataRow is updated even when the load fails.
			executionControl.BindControls = false;
        	success = DataInitialize(RowNumber);
        	executionControl.CurrentDataRow = RowNumber;
        	executionControl.BindControls = true;
			if(success)
			{
				BindControls();
				// Values just read are not counted as user changes.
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
		/// This method initializes table from the current data source row.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			// Handlers are off while the row is read. Otherwise each Read of Rok or SyGrRoMaj
			// would start a second link query halfway through the load.
			UnregisterUpdateHandlers();
            if(!executionControl.IsCreateMode)
			{
				tableSGrupRoMaj.ResetIdentity();
				tableAMGrupRoMaLink5.ResetIdentity();
				// Every early return registers the handlers again, so later edits still refresh
				// the link.
				if(DataSourcetableSGrupRoMaj == null) { RegisterUpdateHandlers(); return false; } //** One link is required
				if(!DataSourcetableSGrupRoMaj.HasRow(RowNumber)) { RegisterUpdateHandlers(); return false; } // Row is missing
				DataRowView rowView = DataSourcetableSGrupRoMaj.ReadRow(RowNumber);
				tableSGrupRoMaj.ReadIdentity(rowView); // for :Rok, :SyGrRoMaj
				tableSGrupRoMaj.ReadRok(rowView);
				tableSGrupRoMaj.ReadSyGrRoMaj(rowView);
				tableSGrupRoMaj.ReadNaGrRoMaj(rowView);
				tableSGrupRoMaj.ReadOpis(rowView);
				if(DataSource5tableAMGrupRoMa != null)
				{
					DataSource5tableAMGrupRoMa.AddQuery("RokMin", tableAMGrupRoMaLink5.PrepareRok(tableSGrupRoMaj.Rok.Rok));
					DataSource5tableAMGrupRoMa.AddQuery("RokMax", tableAMGrupRoMaLink5.PrepareRok(tableSGrupRoMaj.Rok.Rok));
					DataSource5tableAMGrupRoMa.AddQuery("SyGrRoMajMin", tableAMGrupRoMaLink5.PrepareSyGrRoMaj(tableSGrupRoMaj.SyGrRoMaj.SySlownik));
					DataSource5tableAMGrupRoMa.AddQuery("SyGrRoMajMax", tableAMGrupRoMaLink5.PrepareSyGrRoMaj(tableSGrupRoMaj.SyGrRoMaj.SySlownik));
					DataSource5tableAMGrupRoMa.ReinitSource();
				}
				if(DataSource5tableAMGrupRoMa != null)
				{
					if(DataSource5tableAMGrupRoMa.HasRow(0))
					{
						DataRowView linkRowView = DataSource5tableAMGrupRoMa.ReadRow(0);
						tableAMGrupRoMaLink5.ReadIdentity(linkRowView);
						tableAMGrupRoMaLink5.ReadRok(linkRowView);
						tableAMGrupRoMaLink5.ReadSyGrRoMaj(linkRowView);
						tableAMGrupRoMaLink5.ReadNaGrRoMaj(linkRowView);
						tableAMGrupRoMaLink5.ReadOpis(linkRowView);
					}
					else
					{
						// Reset row buffer
						tableAMGrupRoMaLink5.ResetIdentity();
						tableAMGrupRoMaLink5.Rok = tableSGrupRoMaj.Rok.Rok;
						tableAMGrupRoMaLink5.SyGrRoMaj = tableSGrupRoMaj.SyGrRoMaj.SySlownik;
						tableAMGrupRoMaLink5.NaGrRoMaj = tableSGrupRoMaj.NaGrRoMaj.nazwa_1;
						tableAMGrupRoMaLink5.Opis = tableSGrupRoMaj.Opis.S_Opis;
					}
				}
			}
			else
			{
				// Reset row buffer
				tableSGrupRoMaj.ResetIdentity();
				tableAMGrupRoMaLink5.ResetIdentity();
				// In create mode the fields start at 0 and empty strings, and the link is looked
				// up with those values.
				tableSGrupRoMaj.Rok.Rok = 0;
				tableSGrupRoMaj.SyGrRoMaj.SySlownik = "";
				tableSGrupRoMaj.NaGrRoMaj.nazwa_1 = "";
				tableSGrupRoMaj.Opis.S_Opis = "";
				if(DataSource5tableAMGrupRoMa != null)
				{
					DataSource5tableAMGrupRoMa.AddQuery("RokMin", tableAMGrupRoMaLink5.PrepareRok(tableSGrupRoMaj.Rok.Rok));
					DataSource5tableAMGrupRoMa.AddQuery("RokMax", tableAMGrupRoMaLink5.PrepareRok(tableSGrupRoMaj.Rok.Rok));
					DataSource5tableAMGrupRoMa.AddQuery("SyGrRoMajMin", tableAMGrupRoMaLink5.PrepareSyGrRoMaj(tableSGrupRoMaj.SyGrRoMaj.SySlownik));
					DataSource5tableAMGrupRoMa.AddQuery("SyGrRoMajMax", tableAMGrupRoMaLink5.PrepareSyGrRoMaj(tableSGrupRoMaj.SyGrRoMaj.SySlownik));
					DataSource5tableAMGrupRoMa.ReinitSource();
				}
				if(DataSource5tableAMGrupRoMa != null)
				{
					if(DataSource5tableAMGrupRoMa.HasRow(0))
					{
						DataRowView rowView = DataSource5tableAMGrupRoMa.ReadRow(0);
						tableAMGrupRoMaLink5.ReadIdentity(rowView);
						tableAMGrupRoMaLink5.ReadRok(rowView);
						tableAMGrupRoMaLink5.ReadSyGrRoMaj(rowView);
						tableAMGrupRoMaLink5.ReadNaGrRoMaj(rowView);
						tableAMGrupRoMaLink5.ReadOpis(rowView);
					}
					else
					{
						// Reset row buffer
						tableAMGrupRoMaLink5.ResetIdentity();
						tableAMGrupRoMaLink5.Rok = tableSGrupRoMaj.Rok.Rok;
						tableAMGrupRoMaLink5.SyGrRoMaj = tableSGrupRoMaj.SyGrRoMaj.SySlownik;
						tableAMGrupRoMaLink5.NaGrRoMaj = tableSGrupRoMaj.NaGrRoMaj.nazwa_1;
						tableAMGrupRoMaLink5.Opis = tableSGrupRoMaj.Opis.S_Opis;
					}
				}
			}
			RegisterUpdateHandlers();
			return true;
		}
		#endregion
		
		#region ProcessKeys

        /// <summary>
        /// This method is used to handle keystrokes and events from the handwork.
        /// </summary>
        /// <param name="sendKeyBack">True, if the keystroke should be passed
        /// further for processing, false if not.</param>
        /// <returns>True, if keystroke was handled, false if not.</returns>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
            try
            {
				// When keys are refused, the buffer is cleared so queued keys are not replayed
				// later.
				if(!executionControl.CanAcceptKeys(this, recordInitControl))
				{
                	Keyboard.KeyClear();
					return false;
				}
                executionControl.DisableKeys = true;
                // Peeking first lets an empty buffer return without taking anything out.
                string key = Keyboard.PeekKeyBuffer();
                if(String.IsNullOrEmpty(key)) return false;
                key = Keyboard.PoolKeyBuffer();
                // A handler that consumes the key sets it to null, so later checks and SendKeys
                // skip it. The main program sees each key first.
                if(Main_Program.Main_Program.This.ProcessKeys(key, this)) key = null;
                if(Keyboard.IsEventKey(key, EventDefs.EventClose)) { Terminate(); key = null; }
				// Cancel and refresh rebuild both sources and reload the first row. If that row is
				// missing, the form terminates.
				if(Keyboard.IsEventKey(key, EventDefs.EventCancel)) { InitDatabase(); if(RowLoadData(0)) BindControls(); else Terminate(); key = null; }
				if(Keyboard.IsEventKey(key, EventDefs.EventExit)) { Terminate(); key = null; }
				if(Keyboard.IsEventKey(key, EventDefs.EventViewRefresh)) { InitDatabase(); if(RowLoadData(0)) BindControls(); else Terminate(); key = null; }
				if(Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
				{
					if(!Keyboard.AcceptsKey(key, this.ActiveControl))
						Keyboard.SendShiftTabKey();
                    key = null;
				}
                if(Keyboard.IsEventKey(key, EventDefs.EventNextField))
				{
					// If the control does not take the key, focus moves to the next tab stop and
					// wraps around. With sendKeyBack false the key counts as handled.
					if(!Keyboard.AcceptsKey(key, this.ActiveControl) && this.SelectNextControl(this.ActiveControl, true/*forward*/, true/*tabStopOnly*/,true/*nested*/, true/*wrap*/) && !sendKeyBack) return true;
					key = null;
				}
				key = GlobalEventHandler.HandleGlobalEvents(key);
				// Unhandled keys go back to Windows only when sendKeyBack is true. From
				// ProcessCmdKey and KeyDown they do not.
				if(sendKeyBack && (key != null)) Keyboard.SendKeys(key);
			}
			finally
			{
				executionControl.DisableKeys = false;
			}
			// Calls itself to take the next buffered key. The chain ends when the buffer is empty
			// or keys are refused.
			ProcessKeys(sendKeyBack);
			return false;
		}

        #endregion
		
		#region Cycle
		
		/// <summary>
		/// This method is responsible for controlling data cyclical handwork,
		/// its value depends entirely on ExecutionController, and the mode in which the
		/// form is working.
		/// </summary>
		private void InitializeForm()
		{
			FormStack.Stack.Add(executionControl);
			this.TaskInitialize();
			InitDatabase();
			// Each pass loads a row, runs the three row phases, then writes according to the mode.
			// The loop ends when a row fails to load. In create mode DataInitialize always returns
			// true, so the loop does not end by running out of rows.
			for(int RowNumber = 0; !executionControl.IsTerminating && RowLoadData(RowNumber); RowNumber++)
			{
				RowInitialize();
				RowContent();
				RowFinalize();
				if(executionControl.IsTerminating) break;
				// The link record is written in every mode, including select, so the group record
				// follows the main row.
				if(executionControl.IsCreateMode) { tableSGrupRoMaj.Insert(); tableAMGrupRoMaLink5.Write(); }
				if(executionControl.IsUpdateMode) { tableSGrupRoMaj.Update(); tableAMGrupRoMaLink5.Write(); }
				if(executionControl.IsSelectMode) { tableAMGrupRoMaLink5.Write(); }
				if(executionControl.IsDeleteMode) { tableSGrupRoMaj.Delete(); tableAMGrupRoMaLink5.Write(); }
				executionControl.ApplicationEvents();
			}
			Terminate();
			// Pairs with the Add in this method, so the stack holds the control only while the
			// form runs its rows.
			FormStack.Stack.Remove(executionControl);
			executionControl.IsActive = false;
			if(this.Visible) Close();
		}
		
		#endregion
		
		#region PerformGUI
		
        /// <summary>
        /// The method responsible for redirecting keystrokes to the appropriate inputs
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
        {
			// Reaching the off-screen finalize control (TabIndex 14) sends focus back to the first
			// tab stop.
			if(tabIndex == recordFinalizeControl.TabIndex)
			{
				this.PerformGUI(0, true, true);
				this.SelectNextControl(this, true, true, true, true);
			}

			return true;
        }
		
		#endregion

		private void AMGrupRoma_Shown(object sender, EventArgs e)
		{
		}

		// Raising keys from key presses
		
		private void AMGrupRoma_KeyDown(object sender, KeyEventArgs e)
		{
            // The key is queued and processed without being sent back.
            Keyboard.KeyPut(e.KeyData);
            ProcessKeys(false);
		}
		
		#region BindControls

        /// <summary>
        /// Performs data binding.
        /// </summary>
        public virtual void BindControls(object sender, EventArgs e)
        {
            BindControls();
        }
        
        /// <summary>
        /// Performs data binding.
        /// </summary>
        private void BindControls()
        {

			// Returns when Run has not yet created executionControl or binding is suspended.
			if(executionControl == null || !executionControl.BindControls) return;
            // Bind controls to data sources
            // Hint: Sometimes you need to update various screen elements that
            // do not derive from table data. This is the right place to do this.
			this.ControlBox = false;
			// In select mode both editors are read-only, so nothing is written back.
			EdittableSGrupRoMaj_Rok_Rok.ReadOnly = (executionControl.IsSelectMode);
			decimal Local_EdittableSGrupRoMaj_Rok_Rok = tableSGrupRoMaj.Rok.Rok;
			EdittableSGrupRoMaj_Rok_Rok.SetValueIfDifferent(Local_EdittableSGrupRoMaj_Rok_Rok);
			EdittableSGrupRoMaj_SyGrRoMaj_SySlownik.ReadOnly = (executionControl.IsSelectMode);
			string Local_EdittableSGrupRoMaj_SyGrRoMaj_SySlownik = tableSGrupRoMaj.SyGrRoMaj.SySlownik;
			EdittableSGrupRoMaj_SyGrRoMaj_SySlownik.SetTextIfDifferent(Local_EdittableSGrupRoMaj_SyGrRoMaj_SySlownik);
			Runtime.UpdateActiveControl(this);
		}
		
		#endregion

		#region EdittableSGrupRoMaj_Rok_Rok events

		// Enter event
		private void EdittableSGrupRoMaj_Rok_Rok_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		// Validated event
		private void EdittableSGrupRoMaj_Rok_Rok_Validated(object sender, EventArgs e)
		{
			// Only user edits in enabled, editable controls are stored. Values set by binding
			// through SetValueIfDifferent are not written back.
			if(executionControl.BindControls && EdittableSGrupRoMaj_Rok_Rok.Enabled
				&& !EdittableSGrupRoMaj_Rok_Rok.ReadOnly
				&& EdittableSGrupRoMaj_Rok_Rok.IsUserModified)
			{
				// The editor limits the value to 0..9999, so the cast to int always fits. Storing
				// the value raises the year update, which reloads the link row.
				tableSGrupRoMaj.Rok.Rok = (int)EdittableSGrupRoMaj_Rok_Rok.Value;
			}
			executionControl.PreviousControl = EdittableSGrupRoMaj_Rok_Rok;
			executionControl.CurrentControl = this.ActiveControl;
			
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
		
		#endregion

		#region EdittableSGrupRoMaj_SyGrRoMaj_SySlownik events

		// Enter event
		private void EdittableSGrupRoMaj_SyGrRoMaj_SySlownik_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if(executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		// Validated event
		private void EdittableSGrupRoMaj_SyGrRoMaj_SySlownik_Validated(object sender, EventArgs e)
		{
			if(executionControl.BindControls && EdittableSGrupRoMaj_SyGrRoMaj_SySlownik.Enabled
				&& !EdittableSGrupRoMaj_SyGrRoMaj_SySlownik.ReadOnly
				&& EdittableSGrupRoMaj_SyGrRoMaj_SySlownik.IsUserModified)
			{
				// Storing the code raises the SySlownik update, which reloads the link row.
				tableSGrupRoMaj.SyGrRoMaj.SySlownik = (EdittableSGrupRoMaj_SyGrRoMaj_SySlownik.Text);
			}
			executionControl.PreviousControl = EdittableSGrupRoMaj_SyGrRoMaj_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }
		
		#endregion

		#region Cursorpark handlers

		// Validated at point RecordInitialize
		private void recordInitControl_Validated(object sender, EventArgs e)
		{
	        // The flow runs only when arriving from another control, not on a repeated validation
	        // of the same park control.
	        if(!(executionControl.PreviousControl == sender))
	        {
	        	executionControl.PreviousControl = (Control)sender;
				executionControl.CurrentControl = this.ActiveControl;
				
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
	        }
		}

		// Enter event at point RecordFinalize
		private void recordFinalizeControl_Enter(object sender, EventArgs e)
		{
			// You can leave this event empty or write the logic
			// if it is to be performed after each row
		}

		#endregion
		
		#region ProcessCmdKey and Dispose
        /// <summary>
        /// This method is used to handle keystrokes and events from the handwork.
        /// </summary>
        /// <param name="msg">Windows Message</param>
        /// <param name="keyData">Key data</param>
        /// <returns>True, if keystroke was handled, false if not.</returns>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Keys marked to be ignored skip the form's own processing.
			if(Keyboard.IgnoreNextKey(keyData)) return base.ProcessCmdKey(ref msg, keyData);
			Keyboard.KeyPress(keyData);
			if(ProcessKeys(false)) return true;
			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
		
		#region InitializeComponent
		private void InitializeComponent()
		{
			this.LabelRok = new WideLabel();
			this.EdittableSGrupRoMaj_Rok_Rok = new NumberEditor();
			this.LabelSyGrRoMaj = new WideLabel();
			this.EdittableSGrupRoMaj_SyGrRoMaj_SySlownik = new TextEditor();
			this.recordFinalizeControl = new CursorParkControl();
			this.recordInitControl = new CursorParkControl();
			this.SuspendLayout();
			// 
			// LabelRok
			// 
			this.LabelRok.AllowBreak = true;
			this.LabelRok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelRok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRok.Location = new System.Drawing.Point(25, 13);
			this.LabelRok.Name = "LabelRok";
			this.LabelRok.Size = new System.Drawing.Size(25, 13);
			this.LabelRok.TabIndex = 0;
			this.LabelRok.TabStop = false;
			this.LabelRok.Text = "Rok";
			// 
			// EdittableSGrupRoMaj_Rok_Rok
			// 
			this.EdittableSGrupRoMaj_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableSGrupRoMaj_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableSGrupRoMaj_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableSGrupRoMaj_Rok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableSGrupRoMaj_Rok_Rok.Location = new System.Drawing.Point(55, 13);
			this.EdittableSGrupRoMaj_Rok_Rok.Maximum = new decimal(new int[] {9999, 0, 0, 0});
			this.EdittableSGrupRoMaj_Rok_Rok.Minimum = new decimal(new int[] {0, 0, 0, 0});
			this.EdittableSGrupRoMaj_Rok_Rok.Name = "EdittableSGrupRoMaj_Rok_Rok";
			this.EdittableSGrupRoMaj_Rok_Rok.Size = new System.Drawing.Size(38, 16);
			this.EdittableSGrupRoMaj_Rok_Rok.TabIndex = 1;
			this.EdittableSGrupRoMaj_Rok_Rok.TabStop = true;
			this.EdittableSGrupRoMaj_Rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableSGrupRoMaj_Rok_Rok.Enter += new EventHandler(this.EdittableSGrupRoMaj_Rok_Rok_Enter);
			this.EdittableSGrupRoMaj_Rok_Rok.Validated += new EventHandler(this.EdittableSGrupRoMaj_Rok_Rok_Validated);
			// 
			// LabelSyGrRoMaj
			// 
			this.LabelSyGrRoMaj.AllowBreak = true;
			this.LabelSyGrRoMaj.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSyGrRoMaj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelSyGrRoMaj.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSyGrRoMaj.Location = new System.Drawing.Point(25, 52);
			this.LabelSyGrRoMaj.Name = "LabelSyGrRoMaj";
			this.LabelSyGrRoMaj.Size = new System.Drawing.Size(59, 13);
			this.LabelSyGrRoMaj.TabIndex = 0;
			this.LabelSyGrRoMaj.TabStop = false;
			this.LabelSyGrRoMaj.Text = "SyGrRoMaj";
			// 
			// EdittableSGrupRoMaj_SyGrRoMaj_SySlownik
			// 
			this.EdittableSGrupRoMaj_SyGrRoMaj_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableSGrupRoMaj_SyGrRoMaj_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableSGrupRoMaj_SyGrRoMaj_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableSGrupRoMaj_SyGrRoMaj_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableSGrupRoMaj_SyGrRoMaj_SySlownik.Location = new System.Drawing.Point(89, 52);
			this.EdittableSGrupRoMaj_SyGrRoMaj_SySlownik.Mask = "UUUUUU";
			this.EdittableSGrupRoMaj_SyGrRoMaj_SySlownik.Name = "EdittableSGrupRoMaj_SyGrRoMaj_SySlownik";
			this.EdittableSGrupRoMaj_SyGrRoMaj_SySlownik.Size = new System.Drawing.Size(51, 16);
			this.EdittableSGrupRoMaj_SyGrRoMaj_SySlownik.TabIndex = 2;
			this.EdittableSGrupRoMaj_SyGrRoMaj_SySlownik.TabStop = true;
			this.EdittableSGrupRoMaj_SyGrRoMaj_SySlownik.Enter += new EventHandler(this.EdittableSGrupRoMaj_SyGrRoMaj_SySlownik_Enter);
			this.EdittableSGrupRoMaj_SyGrRoMaj_SySlownik.Validated += new EventHandler(this.EdittableSGrupRoMaj_SyGrRoMaj_SySlownik_Validated);
			// 
			// recordFinalizeControl
			// 
			this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			this.recordFinalizeControl.TabIndex = 14;
			this.recordFinalizeControl.Enter += new EventHandler(this.recordFinalizeControl_Enter);
			// 
			// recordInitControl
			// 
			this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			// 
			// AMGrupRoma
			// 
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size(238, 179);
			this.Controls.Add(this.EdittableSGrupRoMaj_SyGrRoMaj_SySlownik);
			this.Controls.Add(this.LabelSyGrRoMaj);
			this.Controls.Add(this.EdittableSGrupRoMaj_Rok_Rok);
			this.Controls.Add(this.LabelRok);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(0, 0);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "AMGrupRoma";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "AM GrupRoMa";
			this.Click += new EventHandler(this.AMGrupRoma_Click);
			this.Shown += new EventHandler(this.AMGrupRoma_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
		
		#endregion
	}
}
