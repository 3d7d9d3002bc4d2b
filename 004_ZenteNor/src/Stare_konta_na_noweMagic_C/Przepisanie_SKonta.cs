/*
 * Shows the SKont rows of the year held in parent.parent.vRok in a table on a dialog, and builds
 * one linked record from each row. Run sets up an ExecutionControl with the GUI flow, init and
 * terminate callbacks and shows the form. InitializeForm opens the data sources and then loops
 * RowLoadData, RowInitialize, RowContent and RowFinalize for each row, writing records according
 * to the current mode. RowInitialize fills tableSKontLink12 from tableSKont, joining the three
 * account parts into one hyphenated string. For rows matching vRok it also runs a program obtained
 * from ClassRepository. Buffered keys are turned by ProcessKeys into table navigation, refresh,
 * delete or termination.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.Stare_konta_na_noweMagic_C
{
    /// <summary>
    /// parent must be set before Run, because InitDatabase and RowInitialize dereference
    /// parent.parent.vRok. The parameterless constructor leaves it null.
    /// </summary>
    public class Przepisanie_SKonta : System.Windows.Forms.Form
    {
		/// <summary>
		/// Control flow information.
		/// </summary>
		public ExecutionControl executionControl;

		/// <summary>
		/// The identifier stack holds meta-information on variables.
		/// </summary>
		public FieldStack reflect;

		/// <summary>
		/// This variable identifies the calling program.
		/// At run-time this identifier references an instance of SKonta.
		/// </summary>
		[ParentProgram(false, true)]
		public SKonta parent;

		/// <summary>
		/// Row source for tableSKont, built in InitDatabase. When GetSource returns null,
		/// DataInitialize reports no row, so the row loop ends at once.
		/// </summary>
		public DataEngine DataSourcetableSKont;

		/// <summary>
		/// Source for the linked table. InitDatabase fetches it but does not initialize it;
		/// DataInitialize calls ReinitSource on it before each row.
		/// </summary>
		DataEngine DataSource12tableSKont;

		/// <summary>
		/// Stays null until RowInitialize meets a row whose year equals vRok. Terminate, CloseForm
		/// and ProcessKeys therefore check for null before forwarding to it.
		/// </summary>
		public IDopiszKontoDoKonwersji ProgDopiszKontoDoKonwersji;

		/// <summary>
		/// Container for non-visual controls.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Holds the current row read from DataSourcetableSKont. BindControls copies its fields
		/// into the editors of the selected table row.
		/// </summary>
		public TableSKont_1 tableSKont = new TableSKont_1();

		/// <summary>
		/// Filled from tableSKont in RowInitialize and written by InitializeForm after each row in
		/// every mode.
		/// </summary>
		public TableSKont tableSKontLink12 = new TableSKont();

		/// <summary>
		/// The grid control. Both constructors set its parentTask to this form.
		/// </summary>
		private Przepisanie_SKontaTable TablePrzepisanie_SKonta;

		/// <summary>
		/// This control is used by the screen engine to detect the program's entry into a record.
		/// </summary>
		public KMPRuntime.UI.CursorParkControl recordInitControl;

		/// <summary>
		/// This control is used by the screen engine to detect the program's exit from a record.
		/// </summary>
		public KMPRuntime.UI.CursorParkControl recordFinalizeControl;



        /// <summary>
        /// Initializes a new instance of the Przepisanie_SKonta class.
        /// </summary>
        public Przepisanie_SKonta()
        {
            //
            // Required for Windows Form Designer support
            //

            InitializeComponent();

				// Builds the field stack after the designer has created the controls. parent stays
				// null on this path.
				RegisterFields();

				TablePrzepisanie_SKonta.parentTask = this;
        }

        public Przepisanie_SKonta(SKonta parentControl)
        {
            //
            // Required for Windows Form Designer support
            //

            InitializeComponent();

				// parent is assigned first because later steps reach through it to
				// parent.parent.vRok.
				parent = parentControl;
				RegisterFields();
				TablePrzepisanie_SKonta.parentTask = this;
        }


#region Event Handlers

		/// <summary>
		/// Subscribes BindControls to the update events of the fields of both records, so any field
		/// change refreshes the editors. Every subscription adds a handler, so each call must be
		/// matched by UnregisterUpdateHandlers. Run calls this once, and DataInitialize unregisters
		/// before it registers again.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			tableSKont.Rok.eventUpdate_Rok += new EventHandler(BindControls);
			tableSKont.Konto1.eventUpdate_Konto_synt_ += new EventHandler(BindControls);
			tableSKont.Konto2.eventUpdate_Konto_subs_ += new EventHandler(BindControls);
			tableSKont.Konto3.eventUpdate_Konto_anal_ += new EventHandler(BindControls);
			tableSKont.NaMPK.eventUpdate_nazwa_1 += new EventHandler(BindControls);
			tableSKont.Zap.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			tableSKont.Zap1.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			tableSKont.Zap2.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			tableSKont.Zap3.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			tableSKont.Opis1.eventUpdate_S_Opis += new EventHandler(BindControls);
			tableSKont.Opis2.eventUpdate_S_Opis += new EventHandler(BindControls);
			tableSKontLink12.Rok.eventUpdate_Rok += new EventHandler(BindControls);
			// The linked record's Konto is a single string with its event on the record itself.
			// tableSKont instead keeps three numeric parts with their own events.
			tableSKontLink12.eventUpdate_Konto += new EventHandler(BindControls);
			tableSKontLink12.NaMPK.eventUpdate_nazwa_1 += new EventHandler(BindControls);
			tableSKontLink12.Zap.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			tableSKontLink12.Zap1.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			tableSKontLink12.Zap2.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			tableSKontLink12.Zap3.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			tableSKontLink12.Opis1.eventUpdate_S_Opis += new EventHandler(BindControls);
			tableSKontLink12.Opis2.eventUpdate_S_Opis += new EventHandler(BindControls);
		}

		/// <summary>
		/// Removal works with new delegate instances because C# delegate equality compares the
		/// target and the method.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			tableSKont.Rok.eventUpdate_Rok -= new EventHandler(BindControls);
			tableSKont.Konto1.eventUpdate_Konto_synt_ -= new EventHandler(BindControls);
			tableSKont.Konto2.eventUpdate_Konto_subs_ -= new EventHandler(BindControls);
			tableSKont.Konto3.eventUpdate_Konto_anal_ -= new EventHandler(BindControls);
			tableSKont.NaMPK.eventUpdate_nazwa_1 -= new EventHandler(BindControls);
			tableSKont.Zap.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			tableSKont.Zap1.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			tableSKont.Zap2.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			tableSKont.Zap3.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			tableSKont.Opis1.eventUpdate_S_Opis -= new EventHandler(BindControls);
			tableSKont.Opis2.eventUpdate_S_Opis -= new EventHandler(BindControls);
			tableSKontLink12.Rok.eventUpdate_Rok -= new EventHandler(BindControls);
			tableSKontLink12.eventUpdate_Konto -= new EventHandler(BindControls);
			tableSKontLink12.NaMPK.eventUpdate_nazwa_1 -= new EventHandler(BindControls);
			tableSKontLink12.Zap.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			tableSKontLink12.Zap1.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			tableSKontLink12.Zap2.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			tableSKontLink12.Zap3.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			tableSKontLink12.Opis1.eventUpdate_S_Opis -= new EventHandler(BindControls);
			tableSKontLink12.Opis2.eventUpdate_S_Opis -= new EventHandler(BindControls);
		}

#endregion

#region Field Stack

		/// <summary>
		/// Creates a fresh FieldStack for this form and registers every field of both records on
		/// it.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableSKont.RegisterRok(reflect);
			tableSKont.RegisterKonto1(reflect);
			tableSKont.RegisterKonto2(reflect);
			tableSKont.RegisterKonto3(reflect);
			tableSKont.RegisterNaMPK(reflect);
			tableSKont.RegisterZap(reflect);
			tableSKont.RegisterZap1(reflect);
			tableSKont.RegisterZap2(reflect);
			tableSKont.RegisterZap3(reflect);
			tableSKont.RegisterOpis1(reflect);
			tableSKont.RegisterOpis2(reflect);
			tableSKontLink12.RegisterRok(reflect);
			tableSKontLink12.RegisterKonto(reflect);
			tableSKontLink12.RegisterNaMPK(reflect);
			tableSKontLink12.RegisterZap(reflect);
			tableSKontLink12.RegisterZap1(reflect);
			tableSKontLink12.RegisterZap2(reflect);
			tableSKontLink12.RegisterZap3(reflect);
			tableSKontLink12.RegisterOpis1(reflect);
			tableSKontLink12.RegisterOpis2(reflect);
		}

		/// <summary>
		/// Clears the change flags of both records. RowLoadData calls it after binding, so values
		/// just read start out unchanged.
		/// </summary>
		private void ResetDirty()
		{
			tableSKont.ResetDirty();
			tableSKontLink12.ResetDirty();
		}

#endregion

#region Routines
		/// <summary>
		/// This method must be used to create a new instance of the Przepisanie_SKonta class.
		/// This "factory method" is required by the display level below.
		/// </summary>
		public static Przepisanie_SKonta Provide(SKonta parentControl)
		{
			return new Przepisanie_SKonta(parentControl);
		}

		/// <summary>
		/// This method is executed when the data set is exhausted.
		/// </summary>
		public virtual void TaskFinalize()
		{
			// A second call finds the task inactive and does nothing.
			if(!executionControl.IsActive)
			{
				return;
			}

			executionControl.IsActive = false;
		}

		/// <summary>
		/// This method initializes the record.
		/// </summary>
		public virtual void RowInitialize()
		{
			// Clearing the flag lets RowFinalize run its body once for this row.
			executionControl.FinalizeRecord = false;
			tableSKontLink12.Rok.Rok = tableSKont.Rok.Rok;
			// The same composed account expression is passed to the nested program below; a change
			// to the format must be made in both places.
			tableSKontLink12.Konto = Language.Str(tableSKont.Konto1.Konto_synt_, "###P0Z0") + "-" + Language.Str(tableSKont.Konto2.Konto_subs_, "####P0Z0") + "-" + Language.Str(tableSKont.Konto3.Konto_anal_, "#######P0Z0");
			tableSKontLink12.NaMPK.nazwa_1 = tableSKont.NaMPK.nazwa_1;
			tableSKontLink12.Zap.Tak_Nie_P = tableSKont.Zap.Tak_Nie_P;
			tableSKontLink12.Zap1.Tak_Nie_P = tableSKont.Zap1.Tak_Nie_P;
			tableSKontLink12.Zap2.Tak_Nie_P = tableSKont.Zap2.Tak_Nie_P;
			tableSKontLink12.Zap3.Tak_Nie_P = tableSKont.Zap3.Tak_Nie_P;
			tableSKontLink12.Opis1.S_Opis = tableSKont.Opis1.S_Opis;
			tableSKontLink12.Opis2.S_Opis = tableSKont.Opis2.S_Opis;
			recordInitControl.Visible = false;

			// Only when the row's year equals the year held two levels up is the nested program
			// fetched and run.
			if(parent.parent.vRok == tableSKont.Rok.Rok)
			{
				// Reassigned on every matching row; Terminate and CloseForm act on whichever
				// reference is held at that time.
				ProgDopiszKontoDoKonwersji = ClassRepository.Repository.Provide<IDopiszKontoDoKonwersji>(this);
				// Passes the year, the three account parts, the composed hyphenated account and
				// two empty strings.
				ProgDopiszKontoDoKonwersji.Run(tableSKont.Rok.Rok, tableSKont.Konto1.Konto_synt_, tableSKont.Konto2.Konto_subs_, tableSKont.Konto3.Konto_anal_, Language.Str(tableSKont.Konto1.Konto_synt_, "###P0Z0") + "-" + Language.Str(tableSKont.Konto2.Konto_subs_, "####P0Z0") + "-" + Language.Str(tableSKont.Konto3.Konto_anal_, "#######P0Z0"), "", "");
				// On matching rows the buffer is drained here after the nested run, and again
				// below as for every row.
				ProcessKeys(true);
			}

			ProcessKeys(true);
		}

		/// <summary>
		/// This method contains the code for the 'slow loop'.
		/// </summary>
		public virtual void RowContent()
		{
			// The per-row content step only drains buffered keys.
			ProcessKeys(true);
		}

		/// <summary>
		/// This method finalizes the record.
		/// </summary>
		public virtual void RowFinalize()
		{
			// Terminate also calls this method, so the flag stops a row that is already finalized
			// from being finalized again.
			if(executionControl.FinalizeRecord)
			{
				return;
			}

			executionControl.FinalizeRecord = true;
			ProcessKeys(true);
		}

		/// <summary>
		/// Restores the mode and configures tableSKont with its field list, a year filter, an order
		/// and a source. Both RokMin and RokMax are bound to vRok, although the filter names only
		/// RokMin. The linked table gets no filter and is ordered by its first key. Called at form
		/// start and on the Cancel and ViewRefresh events.
		/// </summary>
		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			tableSKont.SetFields("Rok,Konto1,Konto2,Konto3,NaMPK,Zap,Zap1,Zap2,Zap3,Opis1,Opis2");
			tableSKont.CreateTable();
			tableSKont.SetWhereFilter("(Rok = @RokMin)");
			// A custom sort on the execution control overrides the table's first key.
			tableSKont.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableSKont.GetKey(1, true));
			DataSourcetableSKont = tableSKont.GetSource();
			if(DataSourcetableSKont != null)
			{
				// vRok is cast to decimal before PrepareRok turns it into a query value.
				DataSourcetableSKont.AddQuery("RokMin", tableSKont.PrepareRok((decimal)parent.parent.vRok));
				DataSourcetableSKont.AddQuery("RokMax", tableSKont.PrepareRok((decimal)parent.parent.vRok));
				DataSourcetableSKont.InitSource();
			}
			tableSKontLink12.SetFields("Rok,Konto,NaMPK,Zap,Zap1,Zap2,Zap3,Opis1,Opis2");
			tableSKontLink12.CreateTable();
			tableSKontLink12.SetWhereFilter("");
			tableSKontLink12.SetOrder(tableSKontLink12.GetKey(1, true));
			DataSource12tableSKont = tableSKontLink12.GetSource();
		}

		/// <summary>
		/// InitializeForm is handed over as FormInitMethod, so the row loop is started through the
		/// execution control and not directly here.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			executionControl.Flow = new GUIFlowControl(PerformGUI);
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			RegisterUpdateHandlers();
			executionControl.ShowDialog(this);
		}

		/// <summary>
		/// This method performs termination functions for the task.
		/// </summary>
		public virtual void Terminate()
		{
			// The IsTerminating guard makes repeated calls from OnClosed, key events and
			// InitializeForm run the body only once.
			if(executionControl.IsTerminating)
			{
				return;
			}

			executionControl.IsTerminating = true;
			// Finalizes the open row before the task, then shuts down the nested program,
			// handlers, form and sources in that order.
			RowFinalize();
			TaskFinalize();
			if(ProgDopiszKontoDoKonwersji != null)
			{
				ProgDopiszKontoDoKonwersji.Terminate();
			}
			TablePrzepisanie_SKonta.UnregisterUpdateHandlers();
			executionControl.IsActive = false;
			UnregisterUpdateHandlers();
			// CloseForm skips Close when termination came from OnClosed.
			CloseForm();
			DataSourcetableSKont = null;
			tableSKont.ResetIdentity();
			DataSource12tableSKont = null;
			tableSKontLink12.ResetIdentity();
		}

		protected override void OnClosed(EventArgs e)
		{
			// Set before Terminate, so CloseForm does not call Close on a form that is already
			// closing.
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}

		public virtual void CloseForm()
		{
			if(ProgDopiszKontoDoKonwersji != null)
			{
				// The nested program's form is closed before this one.
				ProgDopiszKontoDoKonwersji.CloseForm();
			}
			if(Visible && !executionControl.IsOnClosed)
				Close();
		}

		private void Przepisanie_SKonta_Click(object sender, EventArgs e)
		{
			// A click on the form background sends focus back to the current control while the
			// task is active.
			if(executionControl.IsActive)
			{
				executionControl.FocusCurrent();
			}
		}

		/// <summary>
		/// Drives the loop in InitializeForm. Keys and binding are switched off while
		/// DataInitialize reads the row. On success the controls are bound, the dirty flags are
		/// cleared, and the controls are bound again after keys are re-enabled. Example: for a
		/// RowNumber the source does not have, HasRow is false, DataInitialize returns false, and
		/// the loop stops.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			executionControl.BindControls = false;
			bool dataLoaded = DataInitialize(RowNumber);
			// The row number is recorded even when no row was loaded.
			executionControl.CurrentDataRow = RowNumber;
			bool exitCondition = false;
			executionControl.BindControls = true;
			if(dataLoaded && !exitCondition)
			{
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
		/// Update handlers are removed so that assigning fields here does not fire BindControls,
		/// and every exit path adds them back. Outside create mode the row is read into tableSKont
		/// and the linked record is cleared. In create mode both records are zeroed.
		/// </summary>
		public virtual bool DataInitialize(int RowNumber)
		{
			UnregisterUpdateHandlers();
			if(!executionControl.IsCreateMode)
			{
				tableSKont.ResetIdentity();
				tableSKontLink12.ResetIdentity();

				// Without a source there is nothing to read; the false result ends the row loop.
				if(DataSourcetableSKont == null)
				{
					RegisterUpdateHandlers();
					return false;
				}
				if(!DataSourcetableSKont.HasRow(RowNumber))
				{
					RegisterUpdateHandlers();
					return false;
				}
				var tableSKontDataRow = DataSourcetableSKont.ReadRow(RowNumber);
				tableSKont.ReadIdentity(tableSKontDataRow);
				tableSKont.ReadRok(tableSKontDataRow);
				tableSKont.ReadKonto1(tableSKontDataRow);
				tableSKont.ReadKonto2(tableSKontDataRow);
				tableSKont.ReadKonto3(tableSKontDataRow);
				tableSKont.ReadNaMPK(tableSKontDataRow);
				tableSKont.ReadZap(tableSKontDataRow);
				tableSKont.ReadZap1(tableSKontDataRow);
				tableSKont.ReadZap2(tableSKontDataRow);
				tableSKont.ReadZap3(tableSKontDataRow);
				tableSKont.ReadOpis1(tableSKontDataRow);
				tableSKont.ReadOpis2(tableSKontDataRow);
				if(DataSource12tableSKont != null)
				{
					DataSource12tableSKont.ReinitSource();
				}
				// The linked record is cleared here and refilled from tableSKont in RowInitialize.
				tableSKontLink12.Rok.Rok = 0;
				tableSKontLink12.Konto = "";
				tableSKontLink12.NaMPK.nazwa_1 = "";
				tableSKontLink12.Zap.Tak_Nie_P = false;
				tableSKontLink12.Zap1.Tak_Nie_P = false;
				tableSKontLink12.Zap2.Tak_Nie_P = false;
				tableSKontLink12.Zap3.Tak_Nie_P = false;
				tableSKontLink12.Opis1.S_Opis = "";
				tableSKontLink12.Opis2.S_Opis = "";

			}
			else
			{
				// Create mode reads nothing and starts from an empty record.
				tableSKont.ResetIdentity();
				tableSKontLink12.ResetIdentity();

				tableSKont.Rok.Rok = 0;
				tableSKont.Konto1.Konto_synt_ = 0;
				tableSKont.Konto2.Konto_subs_ = 0;
				tableSKont.Konto3.Konto_anal_ = 0;
				tableSKont.NaMPK.nazwa_1 = "";
				tableSKont.Zap.Tak_Nie_P = false;
				tableSKont.Zap1.Tak_Nie_P = false;
				tableSKont.Zap2.Tak_Nie_P = false;
				tableSKont.Zap3.Tak_Nie_P = false;
				tableSKont.Opis1.S_Opis = "";
				tableSKont.Opis2.S_Opis = "";
				if(DataSource12tableSKont != null)
				{
					DataSource12tableSKont.ReinitSource();
				}
				tableSKontLink12.Rok.Rok = 0;
				tableSKontLink12.Konto = "";
				tableSKontLink12.NaMPK.nazwa_1 = "";
				tableSKontLink12.Zap.Tak_Nie_P = false;
				tableSKontLink12.Zap1.Tak_Nie_P = false;
				tableSKontLink12.Zap2.Tak_Nie_P = false;
				tableSKontLink12.Zap3.Tak_Nie_P = false;
				tableSKontLink12.Opis1.S_Opis = "";
				tableSKontLink12.Opis2.S_Opis = "";
			}
			RegisterUpdateHandlers();
			return true;
		}

		/// <summary>
		/// Handles one buffered key and then calls itself for the next. Each handled key is set to
		/// null, and whatever is left goes to the global handler and, if sendKeyBack is set, back
		/// to the keyboard. The finally block re-enables keys on every return path. The method
		/// returns true only when NextField moved to the next row.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try
			{
				if(ProgDopiszKontoDoKonwersji != null)
				{
					// The nested program sees keys before this form.
					ProgDopiszKontoDoKonwersji.ProcessKeys(sendKeyBack);
				}
				if(!executionControl.CanAcceptKeys(this, recordInitControl))
				{
					// Keys that arrive while input is not accepted are dropped, not kept for
					// later.
					Keyboard.KeyClear();
					return false;
				}
				executionControl.DisableKeys = true;
				// Peeking first means an empty buffer ends the recursion without removing
				// anything.
				string key = Keyboard.PeekKeyBuffer();
				if(string.IsNullOrEmpty(key))
				{
					return false;
				}

				// Disposition routines may consume the key or link it to another key.
				key = Keyboard.PoolKeyBuffer();
				// The main program may consume the key before this form's handlers see it.
				if(Main_Program.Main_Program.This.ProcessKeys(key, this))
				{
					key = null;
				}

				// Handle global events that are independent of the GUI state and stack.
				if(Keyboard.IsEventKey(key, EventDefs.EventClose))
				{
					Terminate();
					key = null;
				}
				// Handle events applicable to control type.
				if(Keyboard.IsEventKey(key, EventDefs.EventCancel))
				{
					// Cancel reloads just like ViewRefresh; a failed refresh ends the task.
					InitDatabase();
					if(!TablePrzepisanie_SKonta.ViewRefresh())
					{
						Terminate();
					}
					key = null;
				}
				if(Keyboard.IsEventKey(key, EventDefs.EventExit))
				{
					Terminate();
					key = null;
				}
				if(Keyboard.IsEventKey(key, EventDefs.EventNextRow))
				{
					TablePrzepisanie_SKonta.NextRow();
					key = null;
				}
				if(Keyboard.IsEventKey(key, EventDefs.EventNextScreen))
				{
					TablePrzepisanie_SKonta.NextScreen();
					key = null;
				}
				if(Keyboard.IsEventKey(key, EventDefs.EventEndTable))
				{
					TablePrzepisanie_SKonta.LastRow();
					key = null;
				}
				if(Keyboard.IsEventKey(key, EventDefs.EventPreviousRow))
				{
					TablePrzepisanie_SKonta.PreviousRow();
					key = null;
				}
				if(Keyboard.IsEventKey(key, EventDefs.EventPreviousScreen))
				{
					TablePrzepisanie_SKonta.PreviousScreen();
					key = null;
				}
				if(Keyboard.IsEventKey(key, EventDefs.EventBeginTable))
				{
					TablePrzepisanie_SKonta.FirstRow();
					key = null;
				}
				if(Keyboard.IsEventKey(key, EventDefs.EventLocateaRecord))
				{
					// A successful search queues ViewRefresh and runs the runtime's key processing
					// straight away.
					if(executionControl.SearchRecord())
					{
						Keyboard.KeyPut(EventDefs.EventViewRefresh);
						Runtime.ProcessKeys();
					}
					key = null;
				}
				if(Keyboard.IsEventKey(key, EventDefs.EventLocateNext))
				{
					if(executionControl.SearchNextRecord())
					{
						Keyboard.KeyPut(EventDefs.EventViewRefresh);
						Runtime.ProcessKeys();
					}
					key = null;
				}
				if(Keyboard.IsEventKey(key, EventDefs.EventDeleteLine))
				{
					// A delete needs update mode and the user's confirmation.
					if(executionControl.IsUpdateMode && UserMessages.AskDelete())
					{
						tableSKont.Delete();
						Keyboard.KeyPut(EventDefs.EventViewRefresh);
						Runtime.ProcessKeys();
					}
					key = null;
				}
				if(Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))
				{
					InitDatabase();
					if(!TablePrzepisanie_SKonta.ViewRefresh())
					{
						Terminate();
					}
					key = null;
				}
				if(Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
				{
					// When the active control does not take the key, a Shift+Tab is sent to move
					// focus back.
					if(!Keyboard.AcceptsKey(key, ActiveControl))
					{
						Keyboard.SendShiftTabKey();
					}
					key = null;
				}
				if(Keyboard.IsEventKey(key, EventDefs.EventNextField))
				{
					if(!Keyboard.AcceptsKey(key, ActiveControl))
					{
						// Returning true here tells ProcessCmdKey the key was handled, which skips
						// the base handling.
						TablePrzepisanie_SKonta.NextRow();
						return true;
					}
					key = null;
				}

				// This is a hook method for handling global events.
				key = GlobalEventHandler.HandleGlobalEvents(key);

				if(sendKeyBack && key != null)
				{
					Keyboard.SendKeys(key);
				}

			}
			finally
			{
				executionControl.DisableKeys = false;
			}

			// Recursion ends when the buffer is empty or keys are not accepted.
			ProcessKeys(sendKeyBack);
			return false;
		}

		private void InitializeForm()
		{
			// The execution control stays on the form stack for the whole loop and is removed
			// after Terminate.
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			TablePrzepisanie_SKonta.InitializeTable(true);
			TablePrzepisanie_SKonta.LoadData();
			// Stops the first time RowLoadData returns false. After each row the records are
			// written by mode: create inserts, update updates, delete deletes, and every mode
			// writes the linked record.
			for(int RowNumber = 0; RowLoadData(RowNumber); ++RowNumber)
			{
				// Initialize, edit and finalize record here.
				RowInitialize();
				RowContent();
				RowFinalize();
				if(executionControl.IsCreateMode)
				{
					tableSKont.Insert();
					tableSKontLink12.Write();
				}
				if(executionControl.IsUpdateMode)
				{
					tableSKont.Update();
					tableSKontLink12.Write();
				}
				if(executionControl.IsSelectMode)
				{
					tableSKontLink12.Write();
				}
				if(executionControl.IsDeleteMode)
				{
					tableSKont.Delete();
					tableSKontLink12.Write();
				}

				// Handle events
				executionControl.ApplicationEvents();
			}
			// When the loop ends on its own, Terminate runs here and the form is closed if it is
			// still visible.
			Terminate();
			FormStack.Stack.Remove(executionControl);
			executionControl.IsActive = false;
			if(Visible)
			{
				Close();
			}
		}

		private void Przepisanie_SKonta_Shown(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// This method performs processing for GUI events such as TAB, BACKTAB, click and cursor movement.
		/// </summary>
		/// <param name="tabIndex">The current tab index where the cursor is positioned.</param>
		/// <param name="direction">Direction is true for forward movement and false for backward movement.</param>
		/// <param name="keyboard">True for keyboard events, false for mouse events.</param>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			// Wraps the tab order when the cursor reaches recordFinalizeControl, whose TabIndex is
			// 25. Example: tabIndex 25 matches, the inner call with tabIndex 0 does not match and
			// returns true, and focus then moves on to the next control in the form.
			if(tabIndex == recordFinalizeControl.TabIndex)
			{
				PerformGUI(0, true, true);
				SelectNextControl(this, true, true, true, true);
			}
			return true;
		}

		private void Przepisanie_SKonta_KeyDown(object sender, KeyEventArgs e)
		{
			// Queues the key and processes it without sending unhandled keys back.
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}

		/// <summary>
		/// Adapts the field update events to the parameterless BindControls.
		/// </summary>
		public virtual void BindControls(object sender, EventArgs e)
		{
			BindControls();
		}

		private void BindControls()
		{
			// Does nothing before Run has created the execution control, or while RowLoadData has
			// binding switched off.
			if(executionControl == null || !executionControl.BindControls)
			{
				return;
			}
			// Copies five tableSKont fields into the selected row's editors and makes them
			// read-only in select mode.
			if(TablePrzepisanie_SKonta.SelectedRow != null)
			{
				((TextEditor)TablePrzepisanie_SKonta.SelectedRow.EdittableSKont_Rok_Rok).ReadOnly = executionControl.IsSelectMode;
				TablePrzepisanie_SKonta.SelectedRow.EdittableSKont_Rok_Rok.SetValueIfDifferent((decimal)tableSKont.Rok.Rok);
				((TextEditor)TablePrzepisanie_SKonta.SelectedRow.EdittableSKont_Konto1_Konto_synt_).ReadOnly = executionControl.IsSelectMode;
				TablePrzepisanie_SKonta.SelectedRow.EdittableSKont_Konto1_Konto_synt_.SetValueIfDifferent((decimal)tableSKont.Konto1.Konto_synt_);
				((TextEditor)TablePrzepisanie_SKonta.SelectedRow.EdittableSKont_Konto2_Konto_subs_).ReadOnly = executionControl.IsSelectMode;
				TablePrzepisanie_SKonta.SelectedRow.EdittableSKont_Konto2_Konto_subs_.SetValueIfDifferent((decimal)tableSKont.Konto2.Konto_subs_);
				((TextEditor)TablePrzepisanie_SKonta.SelectedRow.EdittableSKont_Konto3_Konto_anal_).ReadOnly = executionControl.IsSelectMode;
				TablePrzepisanie_SKonta.SelectedRow.EdittableSKont_Konto3_Konto_anal_.SetValueIfDifferent((decimal)tableSKont.Konto3.Konto_anal_);
				TablePrzepisanie_SKonta.SelectedRow.EdittableSKont_NaMPK_nazwa_1.ReadOnly = executionControl.IsSelectMode;
				TablePrzepisanie_SKonta.SelectedRow.EdittableSKont_NaMPK_nazwa_1.SetTextIfDifferent(tableSKont.NaMPK.nazwa_1);
			}
			Runtime.UpdateActiveControl(this);
		}
		/// <summary>
		/// This routine initializes the record.
		/// </summary>
		private void recordInitControl_Validated(object sender, EventArgs e)
		{
			// Acts only when focus arrives from a different control than last time. It records the
			// previous and current controls and runs the flow.
			if(executionControl.PreviousControl != sender)
			{
				executionControl.PreviousControl = (Control)sender;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}

		private void recordFinalizeControl_Enter(object sender, EventArgs e)
		{
		}
#endregion

		/// <summary>
		/// Keys that IgnoreNextKey flags go straight to the base handler. Other keys are pushed
		/// into the buffer, and base handling is skipped when ProcessKeys reports the key as
		/// handled.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Ignore repeated keys for by-character mode.
    		    if(Keyboard.IgnoreNextKey(keyData))
			{
        		    return base.ProcessCmdKey(ref msg, keyData);
    		    }

    		    Keyboard.KeyPress(keyData);
    		    if(ProcessKeys(false))
			{
        		    return true;
    		    }
    		    return base.ProcessCmdKey(ref msg, keyData);
		}


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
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
            this.TablePrzepisanie_SKonta = new ZenteNor.Stare_konta_na_noweMagic_C.Przepisanie_SKontaTable();
            this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
            this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
            this.SuspendLayout();
            // 
            // TablePrzepisanie_SKonta
            // 
            this.TablePrzepisanie_SKonta.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.TablePrzepisanie_SKonta.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TablePrzepisanie_SKonta.ForeColor = System.Drawing.SystemColors.WindowText;
            this.TablePrzepisanie_SKonta.Location = new System.Drawing.Point(10, 13);
            this.TablePrzepisanie_SKonta.Name = "TablePrzepisanie_SKonta";
            this.TablePrzepisanie_SKonta.Size = new System.Drawing.Size(446, 208);
            // 
            // recordFinalizeControl
            // 
            this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
            this.recordFinalizeControl.Name = "recordFinalizeControl";
            this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
            this.recordFinalizeControl.TabIndex = 25;
            this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
            // 
            // recordInitControl
            // 
            this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
            this.recordInitControl.Name = "recordInitControl";
            this.recordInitControl.Size = new System.Drawing.Size(10, 20);
            this.recordInitControl.TabIndex = 0;
            // 
            // Przepisanie_SKonta
            // 
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(478, 232);
            this.Controls.Add(this.TablePrzepisanie_SKonta);
            this.Controls.Add(this.recordFinalizeControl);
            this.Controls.Add(this.recordInitControl);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(438, 98);
            this.MinimumSize = new System.Drawing.Size(1, 1);
            this.Name = "Przepisanie_SKonta";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Przepisanie SKonta";
            this.Click += new System.EventHandler(this.Przepisanie_SKonta_Click);
            this.Shown += new System.EventHandler(this.Przepisanie_SKonta_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
		}
#endregion
	}
}
