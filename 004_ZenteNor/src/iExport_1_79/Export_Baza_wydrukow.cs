/*
 * Exports every row of the print-database table to a text file whose path comes from the parent
 * program, using a small form that only shows a record counter. Run builds the ExecutionControl,
 * hooks the table's update events, opens the TextOutputEngine on the parent's trimmed path and
 * shows the dialog. InitializeForm, set as the form-init method, opens the table and calls
 * RowLoadData, RowInitialize, RowContent and RowFinalize for rows 0, 1, 2 and onward until a load
 * fails. RowFinalize appends one output record per row, guarded by the FinalizeRecord flag that
 * RowInitialize clears. Keyboard input is queued and drained by ProcessKeys, and Terminate,
 * guarded by IsTerminating, finishes the last row, detaches handlers, closes the form and
 * generates the output.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Report;
using KMPRuntime.UI;
using RalsaDex;

namespace ZenteNor.iExport_1_79
{
	/// <summary>
	/// Export form whose state lives in executionControl and whose current row lives in
	/// tableBaza_wydrukow; nearly every handler assumes Run has already created executionControl.
	/// </summary>
	public class Export_Baza_wydrukow : Form
	{
		/// <summary>
		/// Shared run state: mode, active and terminating flags, key blocking, the binding switch
		/// and the current row number; created in Run.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Field registry built once in RegisterFields, with every column of tableBaza_wydrukow
		/// registered on it.
		/// </summary>
		public FieldStack reflect;
		/// <summary>
		/// Output target opened in Run on the parent's P_Sciezka; RowFinalize appends to it, and
		/// Terminate generates it and then drops the reference.
		/// </summary>
		public TextOutputEngine IOExport_Baza_wydruk;
		[ParentProgram(false, true)]
		public iExport_1_79 parent;
		/// <summary>
		/// Row source taken from tableBaza_wydrukow.GetSource(); it may be null, which
		/// DataInitialize treats as having no rows.
		/// </summary>
		public DataEngine DataSourcetableBaza_wydrukow;
		/// <summary>
		/// Created in Run and cleared in Terminate; RowFinalize passes this class's type to Append
		/// rather than this instance.
		/// </summary>
		private Report_Export_Baza_wydrukow_Export_Baza_wydrukow textDataExport_Baza_wydrukow_Export_Baza_wydrukow = null;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Holds the current row in memory: DataInitialize fills its columns from the source or
		/// with defaults, and RowFinalize reads them back for output.
		/// </summary>
		public TableBaza_wydrukow tableBaza_wydrukow = new TableBaza_wydrukow();
		/// <summary>
		/// Read-only counter display, refreshed by BindControls.
		/// </summary>
		public NumberEditor EditEmpty_Name;
		public WideLabel LabelRekord;
		/// <summary>
		/// Off-screen tab stops that mark the start and end of a record in the tab order.
		/// </summary>
		public CursorParkControl recordInitControl;
		public CursorParkControl recordFinalizeControl;
	
		/// <summary>
		/// Leaves parent null, so parent must be assigned before Run, which reads parent.P_Sciezka.
		/// </summary>
		public Export_Baza_wydrukow()
		{
			InitializeComponent();
			RegisterFields();
		}
		
		/// <summary>
		/// parent is set after the designer controls exist and before the fields are registered.
		/// </summary>
		public Export_Baza_wydrukow(iExport_1_79 parentControl)
		{
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
		}

		/// <summary>
		/// Routes every column's change event to BindControls. It must stay paired with
		/// UnregisterUpdateHandlers, because each += adds another subscription, and registering
		/// twice without removing makes BindControls run twice per change.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			tableBaza_wydrukow.eventUpdate_Operator += new EventHandler(this.BindControls);
			tableBaza_wydrukow.Nazwa_pliku.eventUpdate_Krotki_plik += new EventHandler(this.BindControls);
			tableBaza_wydrukow.eventUpdate_Pelna_sciezka_pliku += new EventHandler(this.BindControls);
			tableBaza_wydrukow.eventUpdate_Komentarz += new EventHandler(this.BindControls);
			tableBaza_wydrukow.Data_utworzenia.eventUpdate_Data += new EventHandler(this.BindControls);
			tableBaza_wydrukow.eventUpdate_Godzina += new EventHandler(this.BindControls);
			tableBaza_wydrukow.eventUpdate_Wielkosc_pliku += new EventHandler(this.BindControls);
			tableBaza_wydrukow.Czy_do_edycji.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			tableBaza_wydrukow.Tak_Nie_P.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			tableBaza_wydrukow.Tak_Nie_P_1.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			tableBaza_wydrukow.Empty_Name.eventUpdate_Obroty += new EventHandler(this.BindControls);
			tableBaza_wydrukow.Empty_Name_1.eventUpdate_Obroty += new EventHandler(this.BindControls);
			tableBaza_wydrukow.Empty_Name_2.eventUpdate_Obroty += new EventHandler(this.BindControls);
			tableBaza_wydrukow.Empty_Name_3.eventUpdate_Data += new EventHandler(this.BindControls);
			tableBaza_wydrukow.Empty_Name_4.eventUpdate_Data += new EventHandler(this.BindControls);
			tableBaza_wydrukow.Empty_Name_5.eventUpdate_Data += new EventHandler(this.BindControls);
			tableBaza_wydrukow.eventUpdate_Program += new EventHandler(this.BindControls);
			tableBaza_wydrukow.eventUpdate_Tryb += new EventHandler(this.BindControls);
			tableBaza_wydrukow.eventUpdate_Empty_Name_6 += new EventHandler(this.BindControls);
			tableBaza_wydrukow.eventUpdate_Empty_Name_7 += new EventHandler(this.BindControls);
			tableBaza_wydrukow.eventUpdate_Empty_Name_8 += new EventHandler(this.BindControls);
			tableBaza_wydrukow.eventUpdate_Empty_Name_9 += new EventHandler(this.BindControls);
		}

		/// <summary>
		/// Removes the same handlers. New EventHandler instances still match the ones added,
		/// because delegates compare equal by target and method.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			tableBaza_wydrukow.eventUpdate_Operator -= new EventHandler(this.BindControls);
			tableBaza_wydrukow.Nazwa_pliku.eventUpdate_Krotki_plik -= new EventHandler(this.BindControls);
			tableBaza_wydrukow.eventUpdate_Pelna_sciezka_pliku -= new EventHandler(this.BindControls);
			tableBaza_wydrukow.eventUpdate_Komentarz -= new EventHandler(this.BindControls);
			tableBaza_wydrukow.Data_utworzenia.eventUpdate_Data -= new EventHandler(this.BindControls);
			tableBaza_wydrukow.eventUpdate_Godzina -= new EventHandler(this.BindControls);
			tableBaza_wydrukow.eventUpdate_Wielkosc_pliku -= new EventHandler(this.BindControls);
			tableBaza_wydrukow.Czy_do_edycji.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			tableBaza_wydrukow.Tak_Nie_P.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			tableBaza_wydrukow.Tak_Nie_P_1.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			tableBaza_wydrukow.Empty_Name.eventUpdate_Obroty -= new EventHandler(this.BindControls);
			tableBaza_wydrukow.Empty_Name_1.eventUpdate_Obroty -= new EventHandler(this.BindControls);
			tableBaza_wydrukow.Empty_Name_2.eventUpdate_Obroty -= new EventHandler(this.BindControls);
			tableBaza_wydrukow.Empty_Name_3.eventUpdate_Data -= new EventHandler(this.BindControls);
			tableBaza_wydrukow.Empty_Name_4.eventUpdate_Data -= new EventHandler(this.BindControls);
			tableBaza_wydrukow.Empty_Name_5.eventUpdate_Data -= new EventHandler(this.BindControls);
			tableBaza_wydrukow.eventUpdate_Program -= new EventHandler(this.BindControls);
			tableBaza_wydrukow.eventUpdate_Tryb -= new EventHandler(this.BindControls);
			tableBaza_wydrukow.eventUpdate_Empty_Name_6 -= new EventHandler(this.BindControls);
			tableBaza_wydrukow.eventUpdate_Empty_Name_7 -= new EventHandler(this.BindControls);
			tableBaza_wydrukow.eventUpdate_Empty_Name_8 -= new EventHandler(this.BindControls);
			tableBaza_wydrukow.eventUpdate_Empty_Name_9 -= new EventHandler(this.BindControls);
		}

		/// <summary>
		/// Builds the FieldStack for this form and registers the 22 data columns with it; the
		/// constructors call this once, after InitializeComponent.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableBaza_wydrukow.RegisterOperator(reflect);
			tableBaza_wydrukow.RegisterNazwa_pliku(reflect);
			tableBaza_wydrukow.RegisterPelna_sciezka_pliku(reflect);
			tableBaza_wydrukow.RegisterKomentarz(reflect);
			tableBaza_wydrukow.RegisterData_utworzenia(reflect);
			tableBaza_wydrukow.RegisterGodzina(reflect);
			tableBaza_wydrukow.RegisterWielkosc_pliku(reflect);
			tableBaza_wydrukow.RegisterCzy_do_edycji(reflect);
			tableBaza_wydrukow.RegisterTak_Nie_P(reflect);
			tableBaza_wydrukow.RegisterTak_Nie_P_1(reflect);
			tableBaza_wydrukow.RegisterEmpty_Name(reflect);
			tableBaza_wydrukow.RegisterEmpty_Name_1(reflect);
			tableBaza_wydrukow.RegisterEmpty_Name_2(reflect);
			tableBaza_wydrukow.RegisterEmpty_Name_3(reflect);
			tableBaza_wydrukow.RegisterEmpty_Name_4(reflect);
			tableBaza_wydrukow.RegisterEmpty_Name_5(reflect);
			tableBaza_wydrukow.RegisterProgram(reflect);
			tableBaza_wydrukow.RegisterTryb(reflect);
			tableBaza_wydrukow.RegisterEmpty_Name_6(reflect);
			tableBaza_wydrukow.RegisterEmpty_Name_7(reflect);
			tableBaza_wydrukow.RegisterEmpty_Name_8(reflect);
			tableBaza_wydrukow.RegisterEmpty_Name_9(reflect);
		}

		/// <summary>
		/// Clears the table's change marks after a load, so values just read are not counted as
		/// edits.
		/// </summary>
		private void ResetDirty()
		{
			tableBaza_wydrukow.ResetDirty();
		}
		
		/// <summary>
		/// Static factory that creates the form for the given parent program.
		/// </summary>
		public static Export_Baza_wydrukow Provide(iExport_1_79 parentControl)
		{
			return new Export_Baza_wydrukow(parentControl);
		}
		
		/// <summary>
		/// Clears IsActive; the check makes repeated calls do nothing.
		/// </summary>
		public virtual void TaskFinalize()
		{
			if (!executionControl.IsActive)
				return;
			executionControl.IsActive = false;
		}
		
		/// <summary>
		/// Clearing FinalizeRecord arms the next RowFinalize to write this row; pending keys are
		/// then drained.
		/// </summary>
		public virtual void RowInitialize()
		{
			recordInitControl.Visible = false;
			executionControl.FinalizeRecord = false;
			ProcessKeys(true);
		}

		public virtual void RowContent()
		{
			ProcessKeys(true);
		}
		
		/// <summary>
		/// FinalizeRecord limits the append to once per row: RowInitialize clears it and this
		/// method sets it. Terminate also calls RowFinalize, but the flag is already set by the
		/// loop, or by InitializeForm before the first load. An empty table therefore produces zero
		/// records.
		/// </summary>
		public virtual void RowFinalize()
		{
			if (executionControl.FinalizeRecord)
				return;
			executionControl.FinalizeRecord = true;
			// Appends one record. Each of the 22 columns is turned into text by Language.Str with
			// the mask beside it, and the three Tak_Nie_P flags also use their range. The same
			// values go in both object arrays, and the third array is empty.
			IOExport_Baza_wydruk.Append(
				typeof(Report_Export_Baza_wydrukow_Export_Baza_wydrukow),
				new object[]
				{
					Language.Str(tableBaza_wydrukow.Operator, "UUUUUUUUUU"), 
					Language.Str(tableBaza_wydrukow.Nazwa_pliku.Krotki_plik, "XXXXXXXXXXXX"), 
					Language.Str(tableBaza_wydrukow.Pelna_sciezka_pliku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
					Language.Str(tableBaza_wydrukow.Komentarz, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
					Language.Str(tableBaza_wydrukow.Data_utworzenia.Data, "DD/MM/YYYYZ"), 
					Language.Str(tableBaza_wydrukow.Godzina, "HH:MM:SS"), 
					Language.Str(tableBaza_wydrukow.Wielkosc_pliku, "##########"), 
					Language.Str(tableBaza_wydrukow.Czy_do_edycji.Tak_Nie_P, "X", tableBaza_wydrukow.Czy_do_edycji.range_Tak_Nie_P), 
					Language.Str(tableBaza_wydrukow.Tak_Nie_P.Tak_Nie_P, "X", tableBaza_wydrukow.Tak_Nie_P.range_Tak_Nie_P), 
					Language.Str(tableBaza_wydrukow.Tak_Nie_P_1.Tak_Nie_P, "X", tableBaza_wydrukow.Tak_Nie_P_1.range_Tak_Nie_P), 
					Language.Str(tableBaza_wydrukow.Empty_Name.Obroty, "N################.##C"), 
					Language.Str(tableBaza_wydrukow.Empty_Name_1.Obroty, "N################.##C"), 
					Language.Str(tableBaza_wydrukow.Empty_Name_2.Obroty, "N################.##C"), 
					Language.Str(tableBaza_wydrukow.Empty_Name_3.Data, "DD/MM/YYYYZ"), 
					Language.Str(tableBaza_wydrukow.Empty_Name_4.Data, "DD/MM/YYYYZ"), 
					Language.Str(tableBaza_wydrukow.Empty_Name_5.Data, "DD/MM/YYYYZ"), 
					Language.Str(tableBaza_wydrukow.Program, "XXXXX"), 
					Language.Str(tableBaza_wydrukow.Tryb, "XXXXX"), 
					Language.Str(tableBaza_wydrukow.Empty_Name_6, "XXXXX"), 
					Language.Str(tableBaza_wydrukow.Empty_Name_7, "XXXXXXXXXXXXXXXXXXXX"), 
					Language.Str(tableBaza_wydrukow.Empty_Name_8, "XXXXXXXXXXXXXXXXXXXX"), 
					Language.Str(tableBaza_wydrukow.Empty_Name_9, "XXXXXXXXXXXXXXXXXXXX") 
				},
				new object[]
				{
					Language.Str(tableBaza_wydrukow.Operator, "UUUUUUUUUU"), 
					Language.Str(tableBaza_wydrukow.Nazwa_pliku.Krotki_plik, "XXXXXXXXXXXX"), 
					Language.Str(tableBaza_wydrukow.Pelna_sciezka_pliku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
					Language.Str(tableBaza_wydrukow.Komentarz, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
					Language.Str(tableBaza_wydrukow.Data_utworzenia.Data, "DD/MM/YYYYZ"), 
					Language.Str(tableBaza_wydrukow.Godzina, "HH:MM:SS"), 
					Language.Str(tableBaza_wydrukow.Wielkosc_pliku, "##########"), 
					Language.Str(tableBaza_wydrukow.Czy_do_edycji.Tak_Nie_P, "X", tableBaza_wydrukow.Czy_do_edycji.range_Tak_Nie_P), 
					Language.Str(tableBaza_wydrukow.Tak_Nie_P.Tak_Nie_P, "X", tableBaza_wydrukow.Tak_Nie_P.range_Tak_Nie_P), 
					Language.Str(tableBaza_wydrukow.Tak_Nie_P_1.Tak_Nie_P, "X", tableBaza_wydrukow.Tak_Nie_P_1.range_Tak_Nie_P), 
					Language.Str(tableBaza_wydrukow.Empty_Name.Obroty, "N################.##C"), 
					Language.Str(tableBaza_wydrukow.Empty_Name_1.Obroty, "N################.##C"), 
					Language.Str(tableBaza_wydrukow.Empty_Name_2.Obroty, "N################.##C"), 
					Language.Str(tableBaza_wydrukow.Empty_Name_3.Data, "DD/MM/YYYYZ"), 
					Language.Str(tableBaza_wydrukow.Empty_Name_4.Data, "DD/MM/YYYYZ"), 
					Language.Str(tableBaza_wydrukow.Empty_Name_5.Data, "DD/MM/YYYYZ"), 
					Language.Str(tableBaza_wydrukow.Program, "XXXXX"), 
					Language.Str(tableBaza_wydrukow.Tryb, "XXXXX"), 
					Language.Str(tableBaza_wydrukow.Empty_Name_6, "XXXXX"), 
					Language.Str(tableBaza_wydrukow.Empty_Name_7, "XXXXXXXXXXXXXXXXXXXX"), 
					Language.Str(tableBaza_wydrukow.Empty_Name_8, "XXXXXXXXXXXXXXXXXXXX"), 
					Language.Str(tableBaza_wydrukow.Empty_Name_9, "XXXXXXXXXXXXXXXXXXXX") 
				},
				new object[] {});
			// Drains any keys that arrived while the record was being written.
			ProcessKeys(true);
		}
		
		/// <summary>
		/// Prepares the table for reading and leaves DataSourcetableBaza_wydrukow ready for
		/// RowLoadData. Cancel and ViewRefresh call it again to restart from row 0.
		/// </summary>
		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			// Lists id_num plus the 22 columns that DataInitialize reads, in the same order.
			tableBaza_wydrukow.SetFields("id_num,Operator,Nazwapliku,Pelnasciezkapliku,Komentarz,Datautworzenia,Godzina,Wielkoscpliku,Czydoedycji,TakNieP,TakNieP_1,Empty_Name,Empty_Name_1,Empty_Name_2,Empty_Name_3,Empty_Name_4,Empty_Name_5,Program,Tryb,Empty_Name_6,Empty_Name_7,Empty_Name_8,Empty_Name_9");
			tableBaza_wydrukow.CreateTable();
			tableBaza_wydrukow.SetWhereFilter("");
			// A custom sort on executionControl takes precedence; otherwise the order comes from
			// tableBaza_wydrukow.GetKey(1, true).
			tableBaza_wydrukow.SetOrder((executionControl.IsCustomSort ? executionControl.CustomSort : tableBaza_wydrukow.GetKey(1, true)));
			DataSourcetableBaza_wydrukow = tableBaza_wydrukow.GetSource();
			// With no source there is nothing to initialise, and the first RowLoadData returns
			// false.
			if (DataSourcetableBaza_wydrukow != null)
				DataSourcetableBaza_wydrukow.InitSource();
		}
		
		/// <summary>
		/// Sets up everything InitializeForm uses (flow callback, init and terminate methods,
		/// change handlers, output engine and report object) before ShowDialog, which is the last
		/// step.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('Q', true, true, true, true);
			executionControl.Flow = new GUIFlowControl(PerformGUI);
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			RegisterUpdateHandlers();
			// STrim removes surrounding blanks from the parent's path before the output engine
			// opens it.
			IOExport_Baza_wydruk = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			textDataExport_Baza_wydrukow_Export_Baza_wydrukow = new Report_Export_Baza_wydrukow_Export_Baza_wydrukow(this);
			executionControl.ShowDialog(this);
		}
		
		/// <summary>
		/// IsTerminating makes the body run only once, although OnClosed, ProcessKeys and
		/// InitializeForm all call it. RowFinalize comes first so a pending row is written while
		/// the data and output engine still exist. The run is then deactivated, handlers are
		/// detached and the form is closed, before the output is generated and the references are
		/// dropped.
		/// </summary>
		public virtual void Terminate()
		{
			if (executionControl.IsTerminating)
				return;
			executionControl.IsTerminating = true;
			RowFinalize();
			TaskFinalize();
			executionControl.IsActive = false;
			UnregisterUpdateHandlers();
			// CloseForm skips Close when this call comes from OnClosed, so the form is not closed
			// from inside its own close.
			CloseForm();
			DataSourcetableBaza_wydrukow = null;
			tableBaza_wydrukow.ResetIdentity();
			// The null check covers a second path: InitializeForm also generates and clears the
			// engine.
			if (IOExport_Baza_wydruk != null)
				IOExport_Baza_wydruk.Generate();
			IOExport_Baza_wydruk = null;
			textDataExport_Baza_wydrukow_Export_Baza_wydrukow = null;
		}

		/// <summary>
		/// IsOnClosed is set before Terminate so CloseForm does not call Close on a form that is
		/// already closing; focus then goes back to the parent form.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}
		
		/// <summary>
		/// Closes only while the form is visible and not already inside OnClosed.
		/// </summary>
		public virtual void CloseForm()
		{
			if (Visible && !executionControl.IsOnClosed)
				this.Close();
		}
		
		/// <summary>
		/// While the run is active, clicking the form background returns focus to the control the
		/// run treats as current.
		/// </summary>
		private void Export_Baza_wydrukow_Click(object sender, System.EventArgs e)
		{
			if (executionControl.IsActive)
				executionControl.FocusCurrent();
		}
		
		/// <summary>
		/// Loads row RowNumber into the table fields and returns false when it does not exist,
		/// which ends InitializeForm's loop. Keys and binding are switched off during the read so
		/// its field writes do not refresh controls. CurrentDataRow is set even when the read
		/// fails. everythingOk stays false, so the result follows dataReadSuccess alone.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			executionControl.BindControls = false;
			bool dataReadSuccess = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			bool everythingOk = false;
			executionControl.BindControls = true;
			if (dataReadSuccess && !everythingOk)
			{
				// On success, controls are bound once before and once after ResetDirty and key
				// re-enabling.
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
		/// Handlers are removed during the read so the field writes do not each fire BindControls,
		/// and every return path adds them back. In create mode the source is not consulted: fields
		/// get empty, zero, false or Dates.InitialDate values and the method returns true.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			UnregisterUpdateHandlers();
			if (!executionControl.IsCreateMode)
			{
				tableBaza_wydrukow.ResetIdentity();
				if (DataSourcetableBaza_wydrukow == null)
				{
					RegisterUpdateHandlers();
					return false;
				}
				// HasRow fails past the end: with 3 rows, rows 0 to 2 load and RowNumber 3 returns
				// false.
				if (!DataSourcetableBaza_wydrukow.HasRow(RowNumber))
				{
					RegisterUpdateHandlers();
					return false;
				}
				// The identity is read first, then each column into its own field.
				DataRowView Row = DataSourcetableBaza_wydrukow.ReadRow(RowNumber);
				tableBaza_wydrukow.ReadIdentity(Row);
				tableBaza_wydrukow.ReadOperator(Row);
				tableBaza_wydrukow.ReadNazwa_pliku(Row);
				tableBaza_wydrukow.ReadPelna_sciezka_pliku(Row);
				tableBaza_wydrukow.ReadKomentarz(Row);
				tableBaza_wydrukow.ReadData_utworzenia(Row);
				tableBaza_wydrukow.ReadGodzina(Row);
				tableBaza_wydrukow.ReadWielkosc_pliku(Row);
				tableBaza_wydrukow.ReadCzy_do_edycji(Row);
				tableBaza_wydrukow.ReadTak_Nie_P(Row);
				tableBaza_wydrukow.ReadTak_Nie_P_1(Row);
				tableBaza_wydrukow.ReadEmpty_Name(Row);
				tableBaza_wydrukow.ReadEmpty_Name_1(Row);
				tableBaza_wydrukow.ReadEmpty_Name_2(Row);
				tableBaza_wydrukow.ReadEmpty_Name_3(Row);
				tableBaza_wydrukow.ReadEmpty_Name_4(Row);
				tableBaza_wydrukow.ReadEmpty_Name_5(Row);
				tableBaza_wydrukow.ReadProgram(Row);
				tableBaza_wydrukow.ReadTryb(Row);
				tableBaza_wydrukow.ReadEmpty_Name_6(Row);
				tableBaza_wydrukow.ReadEmpty_Name_7(Row);
				tableBaza_wydrukow.ReadEmpty_Name_8(Row);
				tableBaza_wydrukow.ReadEmpty_Name_9(Row);
			}
			else
			{
				tableBaza_wydrukow.ResetIdentity();
				tableBaza_wydrukow.Operator = "";
				tableBaza_wydrukow.Nazwa_pliku.Krotki_plik = "";
				tableBaza_wydrukow.Pelna_sciezka_pliku = "";
				tableBaza_wydrukow.Komentarz = "";
				tableBaza_wydrukow.Data_utworzenia.Data = Dates.InitialDate;
				tableBaza_wydrukow.Godzina = new System.TimeSpan(0L);
				tableBaza_wydrukow.Wielkosc_pliku = 0L;
				tableBaza_wydrukow.Czy_do_edycji.Tak_Nie_P = false;
				tableBaza_wydrukow.Tak_Nie_P.Tak_Nie_P = false;
				tableBaza_wydrukow.Tak_Nie_P_1.Tak_Nie_P = false;
				tableBaza_wydrukow.Empty_Name.Obroty = 0M;
				tableBaza_wydrukow.Empty_Name_1.Obroty = 0M;
				tableBaza_wydrukow.Empty_Name_2.Obroty = 0M;
				tableBaza_wydrukow.Empty_Name_3.Data = Dates.InitialDate;
				tableBaza_wydrukow.Empty_Name_4.Data = Dates.InitialDate;
				tableBaza_wydrukow.Empty_Name_5.Data = Dates.InitialDate;
				tableBaza_wydrukow.Program = "";
				tableBaza_wydrukow.Tryb = "";
				tableBaza_wydrukow.Empty_Name_6 = "";
				tableBaza_wydrukow.Empty_Name_7 = "";
				tableBaza_wydrukow.Empty_Name_8 = "";
				tableBaza_wydrukow.Empty_Name_9 = "";
			}
			RegisterUpdateHandlers();
			return true;
		}
		
		/// <summary>
		/// Handles at most one buffered key per call, then calls itself for the next, so the
		/// recursion depth grows with the number of queued keys. It returns false once the buffer
		/// is empty or keys are refused. The finally re-enables keys on every exit, including early
		/// returns. It returns true only when NextField moved focus and sendKeyBack is false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try
			{
				// When keys are refused the buffer is cleared, so keys left in it are not handled
				// later.
				if (!executionControl.CanAcceptKeys(this, recordInitControl))
				{
					Keyboard.KeyClear();
					return false;
				}
				
				executionControl.DisableKeys = true;
				// Peeking first lets an empty buffer end the recursion without taking anything off
				// it.
				String aKey = Keyboard.PeekKeyBuffer();

				if (aKey == null || aKey.Length == 0)
					return false;
					
				aKey = Keyboard.PoolKeyBuffer();
				// The main program gets the key first; setting aKey to null marks it as taken for
				// the checks below.
				if (Main_Program.Main_Program.This.ProcessKeys(aKey, this)) aKey = null;
				
				if (Keyboard.IsEventKey(aKey, EventDefs.EventClose))
				{
					Terminate();
					aKey = null;
				}

				// Cancel and ViewRefresh reopen the table and reload row 0; if that row cannot be
				// loaded, the form terminates.
				if (Keyboard.IsEventKey(aKey, EventDefs.EventCancel))
				{
					InitDatabase();
					if (RowLoadData(0))
					{
						BindControls();
					}
					else
					{
						Terminate();
					}
					aKey = null;
				}
	
				if (Keyboard.IsEventKey(aKey, EventDefs.EventExit))
				{
					Terminate();
					aKey = null;
				}

				if (Keyboard.IsEventKey(aKey, EventDefs.EventViewRefresh))
				{
					InitDatabase();
					if (RowLoadData(0))
					{
						BindControls();
					}
					else
					{
						Terminate();
					}
					aKey = null;
				}
				
				// If the active control does not take the key itself, a Shift+Tab is sent to move
				// focus back.
				if (Keyboard.IsEventKey(aKey, EventDefs.EventPreviousField))
				{
					if (!Keyboard.AcceptsKey(aKey, this.ActiveControl))
						Keyboard.SendShiftTabKey();
					aKey = null;
				}
				
				// Focus moves forward with wrapping. When sendKeyBack is false and the move
				// succeeded, the method returns true at once and skips the further draining.
				if (Keyboard.IsEventKey(aKey, EventDefs.EventNextField))
				{
					if (!Keyboard.AcceptsKey(aKey, this.ActiveControl))
						if (this.SelectNextControl(this.ActiveControl, true, true, true, true))
							if (!sendKeyBack)
								return true;
					aKey = null;
				}
				// Whatever key remains goes to global handling, which returns what is still left.
				aKey = GlobalEventHandler.HandleGlobalEvents(aKey);

				// With sendKeyBack, a key nobody took is sent again through Keyboard.SendKeys.
				if (sendKeyBack && aKey != null)
					Keyboard.SendKeys(aKey);
			}
			finally
			{
				executionControl.DisableKeys = false;
			}
			
			ProcessKeys(sendKeyBack);
			return false;
		}
		
		/// <summary>
		/// Runs the export loop with executionControl on FormStack. FinalizeRecord is set to true
		/// before the first load so that, if no row loads, Terminate writes nothing.
		/// </summary>
		private void InitializeForm()
		{
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			executionControl.FinalizeRecord = true;
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				RowInitialize();
				RowContent();
				RowFinalize();
				// The three mode checks are independent; each one that holds writes the current
				// field values back through the table.
				if (executionControl.IsCreateMode)
					tableBaza_wydrukow.Insert();
				if (executionControl.IsUpdateMode)
					tableBaza_wydrukow.Update();
				if (executionControl.IsDeleteMode)
					tableBaza_wydrukow.Delete();
				executionControl.ApplicationEvents();
			}
			// Terminate generates the output here. The lines after it repeat that cleanup for the
			// case where Terminate had already run and returned early.
			Terminate();
			FormStack.Stack.Remove(executionControl);
			if (IOExport_Baza_wydruk != null)
				IOExport_Baza_wydruk.Generate();
			IOExport_Baza_wydruk = null;
			textDataExport_Baza_wydrukow_Export_Baza_wydrukow = null;
			executionControl.IsActive = false;
			if (Visible)
				Close();
		}
		
		private void Export_Baza_wydrukow_Shown(object sender, System.EventArgs e)
		{
		}
		
		/// <summary>
		/// Flow callback. When tabbing reaches recordFinalizeControl, the end of the record, it
		/// calls itself with index 0, which does nothing because that control's index is 24. It
		/// then moves focus forward with wrapping, back to the start. It always returns true.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			if (tabIndex == recordFinalizeControl.TabIndex)
			{
				PerformGUI(0, true, true);
				this.SelectNextControl(this, true, true, true, true);
			}
			return true;
		}
		
		private void Export_Baza_wydrukow_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}

		/// <summary>
		/// Adapter that lets the table's change events call the parameterless BindControls.
		/// </summary>
		public virtual void BindControls(object sender, System.EventArgs e)
		{
			BindControls();
		}

		/// <summary>
		/// Skips before Run and while RowLoadData has binding off. The counter shows
		/// Runtime.IterCount(this, 0) as a decimal; SetValueIfDifferent leaves an unchanged value
		/// alone.
		/// </summary>
		private void BindControls()
		{
			if ((executionControl == null) || (!executionControl.BindControls))
				return;
			EditEmpty_Name.SetValueIfDifferent((decimal)(Runtime.IterCount(this, 0)));
			Runtime.UpdateActiveControl(this);
		}

		/// <summary>
		/// Records the entered control as current, and clears the status message only when the
		/// current control actually changed.
		/// </summary>
		private void EditEmpty_Name_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)(sender);
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Hands control flow from the counter to whatever control now has focus.
		/// </summary>
		private void EditEmpty_Name_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = EditEmpty_Name;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)(sender), this.ActiveControl);
		}

		private void recordInitControl_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != sender)
			{
				executionControl.PreviousControl = (Control)(sender);
				executionControl.CurrentControl = this.ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}
		
		private void recordFinalizeControl_Enter(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Ignored keys go straight to the base class. Otherwise the key is queued and drained, and
		/// a true result from ProcessKeys (focus moved by NextField) marks the key as handled.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (Keyboard.IgnoreNextKey(keyData)) return base.ProcessCmdKey(ref msg, keyData);
			Keyboard.KeyPress(keyData);
			if (ProcessKeys(false)) return true;
			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// Disposes designer components, if any, before the base form.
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
		
		#region Windows Form Designer generated code
		/// <summary>
		/// Designer layout: the counter is disabled, read-only and out of the tab order. The two
		/// park controls sit at -500,-500, outside the client area, so they can be reached only
		/// through tab order, at indices 0 and 24. KeyPreview lets the form see keys before its
		/// child controls.
		/// </summary>
		private void InitializeComponent()
		{
			this.EditEmpty_Name = new KMPRuntime.UI.NumberEditor();
			this.LabelRekord = new KMPRuntime.UI.WideLabel();
			this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
			this.SuspendLayout();
			this.EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.EditEmpty_Name.Enabled = false;
			this.EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditEmpty_Name.Location = new System.Drawing.Point(75, 26);
			this.EditEmpty_Name.Maximum = new System.Decimal(new int[] {
																		   1410065407,
																		   2,
																		   0,
																		   0});
			this.EditEmpty_Name.Minimum = new System.Decimal(new int[] {
																		   0,
																		   0,
																		   0,
																		   0});
			this.EditEmpty_Name.Name = "EditEmpty_Name";
			this.EditEmpty_Name.ReadOnly = true;
			this.EditEmpty_Name.Size = new System.Drawing.Size(96, 16);
			this.EditEmpty_Name.TabStop = false;
			this.EditEmpty_Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.EditEmpty_Name.Enter += new System.EventHandler(this.EditEmpty_Name_Enter);
			this.EditEmpty_Name.Validated += new System.EventHandler(this.EditEmpty_Name_Validated);
			this.LabelRekord.AllowBreak = true;
			this.LabelRekord.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRekord.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.LabelRekord.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRekord.Location = new System.Drawing.Point(25, 26);
			this.LabelRekord.Name = "LabelRekord";
			this.LabelRekord.Size = new System.Drawing.Size(42, 13);
			this.LabelRekord.TabIndex = 0;
			this.LabelRekord.TabStop = false;
			this.LabelRekord.Text = "Rekord:";
			this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			this.recordFinalizeControl.TabIndex = 24;
			this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
			this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size(200, 68);
			this.Controls.Add(this.LabelRekord);
			this.Controls.Add(this.EditEmpty_Name);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(0, 0);
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "Export_Baza_wydrukow";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Export - Baza wydrukow";
			this.Click += new System.EventHandler(this.Export_Baza_wydrukow_Click);
			this.Shown += new System.EventHandler(this.Export_Baza_wydrukow_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
