/*
 * Exports the rows of the DokAutoOper table to a text output, one record per row, from a small
 * modal form that shows a counter next to a "Rekord:" label. Run builds the ExecutionControl, the
 * output engine and the report object, then opens the dialog. InitializeForm is registered as the
 * form-init method: it opens the table and runs RowLoadData, RowInitialize, RowContent and
 * RowFinalize for rows 0, 1, 2 and so on until a row cannot be read. RowFinalize formats the
 * current row's 30 fields and appends them to the output, and Terminate writes the output with
 * Generate and tears the form down.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using KMPRuntime.UI;

using ZenteNor.Main_Program;
using RalsaDex;

namespace ZenteNor.iExport_80_136 {
	/// <summary>
	/// A Windows Forms dialog that owns one TableDokAutoOper buffer and copies each row of that
	/// table into the output.
	/// </summary>
	public class Export_DokAutoOper : Form
	{
		/// <summary>
		/// Created in Run. Most methods dereference it without a check, so they may only run after
		/// Run; only BindControls tests it for null.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Built in RegisterFields with this form as its owner, and filled with every table field.
		/// </summary>
		public FieldStack reflect;

		/// <summary>
		/// Created in Run with the trimmed parent.P_Sciezka as its path. Terminate calls Generate
		/// on it and then sets it to null, so no later Generate call can find it set.
		/// </summary>
		public TextOutputEngine IOExport_DokAutoOper;
		/// <summary>
		/// Set only by the constructor that takes a parent; Run reads parent.P_Sciezka, so it must
		/// be set before Run.
		/// </summary>
		[ParentProgram(false, true)]	public iExport_80_136 parent;
		/// <summary>
		/// Set by InitDatabase and stays null when GetSource returns null; DataInitialize then
		/// reports that no row can be read, which ends the export loop.
		/// </summary>
		public DataEngine DataSourcetableDokAutoOper;

		/// <summary>
		/// Created in Run with this form and cleared again in Terminate and at the end of
		/// InitializeForm.
		/// </summary>
		Report_Export_DokAutoOper_Export_DokAutoOper textDataExport_DokAutoOper_Export_DokAutoOper; 

		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Read-only, disabled and outside the tab order; BindControls is the only code that sets
		/// its value.
		/// </summary>
		public NumberEditor EditEmpty_Name;
		public WideLabel LabelRekord;
		/// <summary>
		/// This control and recordFinalizeControl are placed at (-500, -500), off the visible area,
		/// with TabIndex 0 and 32.
		/// </summary>
		public CursorParkControl recordInitControl;
		public CursorParkControl recordFinalizeControl;

		/// <summary>
		/// Holds the fields of the current row. DataInitialize reads it and ExportValues formats
		/// it, and each of its update events calls BindControls.
		/// </summary>
		public TableDokAutoOper tableDokAutoOper = new TableDokAutoOper();

		/// <summary>
		/// InitializeComponent must come before RegisterFields, so that the controls exist when the
		/// FieldStack is built.
		/// </summary>
		public Export_DokAutoOper() {
			InitializeComponent ();
			RegisterFields();
		}

		/// <summary>
		/// Sets parent before RegisterFields, so the field stack is built on a form that already
		/// knows its parent.
		/// </summary>
		public Export_DokAutoOper(iExport_80_136 parentControl) {
			InitializeComponent ();
			parent = parentControl;
			RegisterFields();
		}

		/// <summary>
		/// Hooks BindControls to the update event of all 30 fields, in the same order as
		/// RegisterFields. Every line here needs a matching line in UnregisterUpdateHandlers.
		/// Otherwise a subscription is left behind, or is added again on each DataInitialize call,
		/// and BindControls then runs more than once per change.
		/// </summary>
		void RegisterUpdateHandlers() {
			tableDokAutoOper.Rok.eventUpdate_Rok += BindControls;
			tableDokAutoOper.Mies.eventUpdate_Miesiac += BindControls;
			tableDokAutoOper.eventUpdate_NrOpcji += BindControls;
			tableDokAutoOper.SyDok1.eventUpdate_SY_dokumentu_Z += BindControls;
			tableDokAutoOper.SyDok2.eventUpdate_SY_dokumentu_Z += BindControls;
			tableDokAutoOper.NrDok1.eventUpdate_NR_dokumentu += BindControls;
			tableDokAutoOper.NrDok2.eventUpdate_NR_dokumentu += BindControls;
			tableDokAutoOper.DzReal1.eventUpdate_Data += BindControls;
			tableDokAutoOper.DzReal2.eventUpdate_Data += BindControls;
			tableDokAutoOper.KRST1.eventUpdate_KRST += BindControls;
			tableDokAutoOper.KRST2.eventUpdate_KRST += BindControls;
			tableDokAutoOper.DSP1.eventUpdate_DSP += BindControls;
			tableDokAutoOper.DSP2.eventUpdate_DSP += BindControls;
			tableDokAutoOper.NrInw1.eventUpdate_S_Indeks += BindControls;
			tableDokAutoOper.NrInw2.eventUpdate_S_Indeks += BindControls;
			tableDokAutoOper.RokDot1.eventUpdate_Rok += BindControls;
			tableDokAutoOper.RokDot2.eventUpdate_Rok += BindControls;
			tableDokAutoOper.MiesDot1.eventUpdate_Miesiac += BindControls;
			tableDokAutoOper.MiesDot2.eventUpdate_Miesiac += BindControls;
			tableDokAutoOper.eventUpdate_Nazwa += BindControls;
			tableDokAutoOper.WPBrutto1.eventUpdate_S_Kwota += BindControls;
			tableDokAutoOper.WPBrutto2.eventUpdate_S_Kwota += BindControls;
			tableDokAutoOper.UmNarast1.eventUpdate_S_Kwota += BindControls;
			tableDokAutoOper.UmNarast2.eventUpdate_S_Kwota += BindControls;
			tableDokAutoOper.Opis1.eventUpdate_S_Opis += BindControls;
			tableDokAutoOper.Opis2.eventUpdate_S_Opis += BindControls;
			tableDokAutoOper.Rok_S_1.eventUpdate_Rok += BindControls;
			tableDokAutoOper.Rok_S_2.eventUpdate_Rok += BindControls;
			tableDokAutoOper.eventUpdate_GrNum_1 += BindControls;
			tableDokAutoOper.eventUpdate_GrNum_2 += BindControls;
		}
		/// <summary>
		/// Undoes RegisterUpdateHandlers line by line. DataInitialize calls it so that loading a
		/// row does not call BindControls once per field, and Terminate calls it for the final
		/// teardown.
		/// </summary>
		void UnregisterUpdateHandlers() {
			tableDokAutoOper.Rok.eventUpdate_Rok -= BindControls;
			tableDokAutoOper.Mies.eventUpdate_Miesiac -= BindControls;
			tableDokAutoOper.eventUpdate_NrOpcji -= BindControls;
			tableDokAutoOper.SyDok1.eventUpdate_SY_dokumentu_Z -= BindControls;
			tableDokAutoOper.SyDok2.eventUpdate_SY_dokumentu_Z -= BindControls;
			tableDokAutoOper.NrDok1.eventUpdate_NR_dokumentu -= BindControls;
			tableDokAutoOper.NrDok2.eventUpdate_NR_dokumentu -= BindControls;
			tableDokAutoOper.DzReal1.eventUpdate_Data -= BindControls;
			tableDokAutoOper.DzReal2.eventUpdate_Data -= BindControls;
			tableDokAutoOper.KRST1.eventUpdate_KRST -= BindControls;
			tableDokAutoOper.KRST2.eventUpdate_KRST -= BindControls;
			tableDokAutoOper.DSP1.eventUpdate_DSP -= BindControls;
			tableDokAutoOper.DSP2.eventUpdate_DSP -= BindControls;
			tableDokAutoOper.NrInw1.eventUpdate_S_Indeks -= BindControls;
			tableDokAutoOper.NrInw2.eventUpdate_S_Indeks -= BindControls;
			tableDokAutoOper.RokDot1.eventUpdate_Rok -= BindControls;
			tableDokAutoOper.RokDot2.eventUpdate_Rok -= BindControls;
			tableDokAutoOper.MiesDot1.eventUpdate_Miesiac -= BindControls;
			tableDokAutoOper.MiesDot2.eventUpdate_Miesiac -= BindControls;
			tableDokAutoOper.eventUpdate_Nazwa -= BindControls;
			tableDokAutoOper.WPBrutto1.eventUpdate_S_Kwota -= BindControls;
			tableDokAutoOper.WPBrutto2.eventUpdate_S_Kwota -= BindControls;
			tableDokAutoOper.UmNarast1.eventUpdate_S_Kwota -= BindControls;
			tableDokAutoOper.UmNarast2.eventUpdate_S_Kwota -= BindControls;
			tableDokAutoOper.Opis1.eventUpdate_S_Opis -= BindControls;
			tableDokAutoOper.Opis2.eventUpdate_S_Opis -= BindControls;
			tableDokAutoOper.Rok_S_1.eventUpdate_Rok -= BindControls;
			tableDokAutoOper.Rok_S_2.eventUpdate_Rok -= BindControls;
			tableDokAutoOper.eventUpdate_GrNum_1 -= BindControls;
			tableDokAutoOper.eventUpdate_GrNum_2 -= BindControls;
		}

		/// <summary>
		/// Registers the 30 table fields with a new FieldStack, in the order of the column list in
		/// InitDatabase minus id_num.
		/// </summary>
		void RegisterFields() {
			reflect = new FieldStack(this, false);
			tableDokAutoOper.RegisterRok(reflect);
			tableDokAutoOper.RegisterMies(reflect);
			tableDokAutoOper.RegisterNrOpcji(reflect);
			tableDokAutoOper.RegisterSyDok1(reflect);
			tableDokAutoOper.RegisterSyDok2(reflect);
			tableDokAutoOper.RegisterNrDok1(reflect);
			tableDokAutoOper.RegisterNrDok2(reflect);
			tableDokAutoOper.RegisterDzReal1(reflect);
			tableDokAutoOper.RegisterDzReal2(reflect);
			tableDokAutoOper.RegisterKRST1(reflect);
			tableDokAutoOper.RegisterKRST2(reflect);
			tableDokAutoOper.RegisterDSP1(reflect);
			tableDokAutoOper.RegisterDSP2(reflect);
			tableDokAutoOper.RegisterNrInw1(reflect);
			tableDokAutoOper.RegisterNrInw2(reflect);
			tableDokAutoOper.RegisterRokDot1(reflect);
			tableDokAutoOper.RegisterRokDot2(reflect);
			tableDokAutoOper.RegisterMiesDot1(reflect);
			tableDokAutoOper.RegisterMiesDot2(reflect);
			tableDokAutoOper.RegisterNazwa(reflect);
			tableDokAutoOper.RegisterWPBrutto1(reflect);
			tableDokAutoOper.RegisterWPBrutto2(reflect);
			tableDokAutoOper.RegisterUmNarast1(reflect);
			tableDokAutoOper.RegisterUmNarast2(reflect);
			tableDokAutoOper.RegisterOpis1(reflect);
			tableDokAutoOper.RegisterOpis2(reflect);
			tableDokAutoOper.RegisterRok_S_1(reflect);
			tableDokAutoOper.RegisterRok_S_2(reflect);
			tableDokAutoOper.RegisterGrNum_1(reflect);
			tableDokAutoOper.RegisterGrNum_2(reflect);
		}

		void ResetDirty() {
			tableDokAutoOper.ResetDirty();
		}

		/// <summary>
		/// Factory that always builds the form with its parent set, which Run needs.
		/// </summary>
		public static Export_DokAutoOper Provide(iExport_80_136 parentControl) {
			return new Export_DokAutoOper(parentControl);
		}

		/// <summary>
		/// Does nothing when the task is already inactive; otherwise it only clears IsActive.
		/// </summary>
		public virtual void TaskFinalize() {
			if (!executionControl.IsActive)return;
			executionControl.IsActive = false;
		}

		/// <summary>
		/// Clearing FinalizeRecord arms RowFinalize, so the row loaded next gets exactly one
		/// append.
		/// </summary>
		public virtual void RowInitialize() {
			recordInitControl.Visible = false;
			executionControl.FinalizeRecord = false;
			ProcessKeys(true);
		}

		public virtual void RowContent() {
			ProcessKeys(true);
		}

		/// <summary>
		/// The FinalizeRecord guard makes a second call for the same row a no-op. The call from
		/// Terminate therefore appends nothing once the loop has finalized the last row.
		/// ExportValues builds a new array on each call, so the two arguments are separate arrays
		/// with equal contents.
		/// </summary>
		public virtual void RowFinalize() {
			if (executionControl.FinalizeRecord)return;
			executionControl.FinalizeRecord = true;
			IOExport_DokAutoOper.Append(typeof(Report_Export_DokAutoOper_Export_DokAutoOper),
				ExportValues(),
				ExportValues(),
				new object[0]
			);
			ProcessKeys(true);
		}

		/// <summary>
		/// Formats the current row as 30 strings through Language.Str, each with its own picture
		/// mask. The order matches RegisterFields and the column list in InitDatabase without
		/// id_num, so a new field has to be added in the same place in all three.
		/// </summary>
		object[] ExportValues() {
			return new object[] {
				Language.Str(tableDokAutoOper.Rok.Rok,"####"),
				Language.Str(tableDokAutoOper.Mies.Miesiac,"##"),
				Language.Str(tableDokAutoOper.NrOpcji,"#####"),
				Language.Str(tableDokAutoOper.SyDok1.SY_dokumentu_Z,"UUU"),
				Language.Str(tableDokAutoOper.SyDok2.SY_dokumentu_Z,"UUU"),
				Language.Str(tableDokAutoOper.NrDok1.NR_dokumentu,"######"),
				Language.Str(tableDokAutoOper.NrDok2.NR_dokumentu,"######"),
				Language.Str((object)tableDokAutoOper.DzReal1.Data,"DD/MM/YYYYZ"),
				Language.Str((object)tableDokAutoOper.DzReal2.Data,"DD/MM/YYYYZ"),
				Language.Str(tableDokAutoOper.KRST1.KRST,"###Z0"),
				Language.Str(tableDokAutoOper.KRST2.KRST,"###Z0"),
				Language.Str(tableDokAutoOper.DSP1.DSP,"UUUU"),
				Language.Str(tableDokAutoOper.DSP2.DSP,"UUUU"),
				Language.Str(tableDokAutoOper.NrInw1.S_Indeks,"UUUUUUUUUU"),
				Language.Str(tableDokAutoOper.NrInw2.S_Indeks,"UUUUUUUUUU"),
				Language.Str(tableDokAutoOper.RokDot1.Rok,"####"),
				Language.Str(tableDokAutoOper.RokDot2.Rok,"####"),
				Language.Str(tableDokAutoOper.MiesDot1.Miesiac,"##"),
				Language.Str(tableDokAutoOper.MiesDot2.Miesiac,"##"),
				Language.Str(tableDokAutoOper.Nazwa,"UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU"),
				Language.Str(tableDokAutoOper.WPBrutto1.S_Kwota,"N#########.##C"),
				Language.Str(tableDokAutoOper.WPBrutto2.S_Kwota,"N#########.##C"),
				Language.Str(tableDokAutoOper.UmNarast1.S_Kwota,"N#########.##C"),
				Language.Str(tableDokAutoOper.UmNarast2.S_Kwota,"N#########.##C"),
				Language.Str(tableDokAutoOper.Opis1.S_Opis,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
				Language.Str(tableDokAutoOper.Opis2.S_Opis,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
				Language.Str(tableDokAutoOper.Rok_S_1.Rok,"####"),
				Language.Str(tableDokAutoOper.Rok_S_2.Rok,"####"),
				Language.Str(tableDokAutoOper.GrNum_1,"UUU"),
				Language.Str(tableDokAutoOper.GrNum_2,"UUU")
			};
		}

		/// <summary>
		/// Restores the current mode first, then declares the columns with id_num in front, creates
		/// the table, sets an empty where filter, and sorts by the custom sort when one is set or
		/// else by GetKey(1, true). InitializeForm calls it, and so do the Cancel and ViewRefresh
		/// keys, so reading starts again from row 0.
		/// </summary>
		void InitDatabase() {
			executionControl.RestoreCurrentMode();
			tableDokAutoOper.SetFields( "id_num,Rok,Mies,NrOpcji,SyDok1,SyDok2,NrDok1,NrDok2,DzReal1,DzReal2,KRST1,KRST2,DSP1,DSP2,NrInw1,NrInw2,RokDot1,RokDot2,MiesDot1,MiesDot2,Nazwa,WPBrutto1,WPBrutto2,UmNarast1,UmNarast2,Opis1,Opis2,RokS1,RokS2,GrNum1,GrNum2" );
			tableDokAutoOper.CreateTable();
			tableDokAutoOper.SetWhereFilter("");
			tableDokAutoOper.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableDokAutoOper.GetKey(1, true));
			DataSourcetableDokAutoOper = tableDokAutoOper.GetSource();
			if (DataSourcetableDokAutoOper != null) DataSourcetableDokAutoOper.InitSource();
		}

		/// <summary>
		/// Handlers are registered and the output engine is created before ShowDialog, because the
		/// form-init method that reads the rows runs inside the dialog.
		/// </summary>
		public virtual void Run() {
			executionControl = new ExecutionControl('Q', true, true, true , true);
			executionControl.Flow = PerformGUI;
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;

			RegisterUpdateHandlers();
			IOExport_DokAutoOper = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			textDataExport_DokAutoOper_Export_DokAutoOper = new Report_Export_DokAutoOper_Export_DokAutoOper( this );
			executionControl.ShowDialog (this);
		}

		/// <summary>
		/// The IsTerminating flag limits teardown to one pass, even when both InitializeForm and
		/// OnClosed call this method. RowFinalize runs first, so a row that has not been finalized
		/// is still appended before Generate writes the output.
		/// </summary>
		public virtual void Terminate() {
			if (executionControl.IsTerminating)return;
			executionControl.IsTerminating = true;

			RowFinalize();
			TaskFinalize();
			executionControl.IsActive = false;

			UnregisterUpdateHandlers();

			CloseForm();
			DataSourcetableDokAutoOper = null;

			tableDokAutoOper.ResetIdentity();
			if (IOExport_DokAutoOper != null) IOExport_DokAutoOper.Generate();
			IOExport_DokAutoOper = null;
			textDataExport_DokAutoOper_Export_DokAutoOper = null; 
		}

		/// <summary>
		/// IsOnClosed is set before Terminate, so the CloseForm call inside Terminate does not call
		/// Close on a form that is already closing.
		/// </summary>
		protected override void OnClosed(EventArgs e) {
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}

		/// <summary>
		/// Closes only a visible form that is not already inside OnClosed.
		/// </summary>
		public virtual void CloseForm() {
			if (Visible) {
				if (!executionControl.IsOnClosed) {
					Close ();
				}
			}
		}
		
		/// <summary>
		/// While the task is active, a click on the form returns focus to the current control.
		/// </summary>
		void Export_DokAutoOper_Click(object sender, EventArgs e) {
			if (executionControl.IsActive) {
				executionControl.FocusCurrent();
			}
		}

		/// <summary>
		/// Loads one row with key handling and BindControls turned off, and sets CurrentDataRow to
		/// RowNumber even when the read fails. continueTask is always false, so the result depends
		/// only on DataInitialize. For example, with two rows a call for row 2 returns false, which
		/// ends the loop in InitializeForm. Both paths reset the dirty flags and turn keys back on.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber) {
			executionControl.DisableKeys = true;
			executionControl.BindControls = false;
			bool readRecord = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			bool continueTask = false;
			executionControl.BindControls = true;
			if (!readRecord || continueTask) {
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
			BindControls();
			ResetDirty();
			executionControl.DisableKeys = false;
			BindControls();
			return true;
		}

		/// <summary>
		/// Every return path registers the update handlers again. Outside create mode it returns
		/// false when there is no data source or no row RowNumber; otherwise it reads the identity
		/// and all 30 fields. In create mode no row is read: the fields are set to 0, 0m, empty
		/// strings or Dates.InitialDate, and the result is true whatever RowNumber is.
		/// </summary>
		bool DataInitialize(int RowNumber) {
			UnregisterUpdateHandlers();
			if (!executionControl.IsCreateMode) {
				tableDokAutoOper.ResetIdentity();
				if (DataSourcetableDokAutoOper == null) {
					RegisterUpdateHandlers();
					return false;
				}
				if (!DataSourcetableDokAutoOper.HasRow(RowNumber)) {
					RegisterUpdateHandlers();
					return false;
				}
				DataRowView row = DataSourcetableDokAutoOper.ReadRow(RowNumber);
				tableDokAutoOper.ReadIdentity(row);
				tableDokAutoOper.ReadRok(row);
				tableDokAutoOper.ReadMies(row);
				tableDokAutoOper.ReadNrOpcji(row);
				tableDokAutoOper.ReadSyDok1(row);
				tableDokAutoOper.ReadSyDok2(row);
				tableDokAutoOper.ReadNrDok1(row);
				tableDokAutoOper.ReadNrDok2(row);
				tableDokAutoOper.ReadDzReal1(row);
				tableDokAutoOper.ReadDzReal2(row);
				tableDokAutoOper.ReadKRST1(row);
				tableDokAutoOper.ReadKRST2(row);
				tableDokAutoOper.ReadDSP1(row);
				tableDokAutoOper.ReadDSP2(row);
				tableDokAutoOper.ReadNrInw1(row);
				tableDokAutoOper.ReadNrInw2(row);
				tableDokAutoOper.ReadRokDot1(row);
				tableDokAutoOper.ReadRokDot2(row);
				tableDokAutoOper.ReadMiesDot1(row);
				tableDokAutoOper.ReadMiesDot2(row);
				tableDokAutoOper.ReadNazwa(row);
				tableDokAutoOper.ReadWPBrutto1(row);
				tableDokAutoOper.ReadWPBrutto2(row);
				tableDokAutoOper.ReadUmNarast1(row);
				tableDokAutoOper.ReadUmNarast2(row);
				tableDokAutoOper.ReadOpis1(row);
				tableDokAutoOper.ReadOpis2(row);
				tableDokAutoOper.ReadRok_S_1(row);
				tableDokAutoOper.ReadRok_S_2(row);
				tableDokAutoOper.ReadGrNum_1(row);
				tableDokAutoOper.ReadGrNum_2(row);
			}
			else {
				tableDokAutoOper.ResetIdentity();
				tableDokAutoOper.Rok.Rok = 0;
				tableDokAutoOper.Mies.Miesiac = 0;
				tableDokAutoOper.NrOpcji = 0;
				tableDokAutoOper.SyDok1.SY_dokumentu_Z = "";
				tableDokAutoOper.SyDok2.SY_dokumentu_Z = "";
				tableDokAutoOper.NrDok1.NR_dokumentu = 0;
				tableDokAutoOper.NrDok2.NR_dokumentu = 0;
				tableDokAutoOper.DzReal1.Data = Dates.InitialDate;
				tableDokAutoOper.DzReal2.Data = Dates.InitialDate;
				tableDokAutoOper.KRST1.KRST = 0;
				tableDokAutoOper.KRST2.KRST = 0;
				tableDokAutoOper.DSP1.DSP = "";
				tableDokAutoOper.DSP2.DSP = "";
				tableDokAutoOper.NrInw1.S_Indeks = "";
				tableDokAutoOper.NrInw2.S_Indeks = "";
				tableDokAutoOper.RokDot1.Rok = 0;
				tableDokAutoOper.RokDot2.Rok = 0;
				tableDokAutoOper.MiesDot1.Miesiac = 0;
				tableDokAutoOper.MiesDot2.Miesiac = 0;
				tableDokAutoOper.Nazwa = "";
				tableDokAutoOper.WPBrutto1.S_Kwota = 0m;
				tableDokAutoOper.WPBrutto2.S_Kwota = 0m;
				tableDokAutoOper.UmNarast1.S_Kwota = 0m;
				tableDokAutoOper.UmNarast2.S_Kwota = 0m;
				tableDokAutoOper.Opis1.S_Opis = "";
				tableDokAutoOper.Opis2.S_Opis = "";
				tableDokAutoOper.Rok_S_1.Rok = 0;
				tableDokAutoOper.Rok_S_2.Rok = 0;
				tableDokAutoOper.GrNum_1 = "";
				tableDokAutoOper.GrNum_2 = "";
			}
			RegisterUpdateHandlers();
			return true;
		}

		/// <summary>
		/// Takes one key from the keyboard buffer per call. If the key is not consumed by the main
		/// program handler, it is checked against close, cancel, exit, refresh, previous field and
		/// next field in that order. Each handled key is set to null so it is not sent back at the
		/// end. The finally block always turns keys back on. After that the method calls itself to
		/// drain the buffer. The recursion stops when the buffer is empty or keys are not accepted;
		/// the early returns inside try skip it.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) {
			try {
			if (!executionControl.CanAcceptKeys(this, recordInitControl)) {
				Keyboard.KeyClear();
				return false;
			}
			executionControl.DisableKeys = true;
			string key = Keyboard.PeekKeyBuffer();
			if (string.IsNullOrEmpty(key)) return false;
			key = Keyboard.PoolKeyBuffer();
			if (Main_Program.Main_Program.This.ProcessKeys(key, this)) key = null;
			// Close and Exit both end the task through Terminate.
			if (Keyboard.IsEventKey(key, EventDefs.EventClose)) {
				Terminate();
				key = null;
			}
			// Cancel and ViewRefresh reopen the table and reload row 0; when row 0 cannot be read,
			// the task ends.
			if (Keyboard.IsEventKey(key, EventDefs.EventCancel)) {
				InitDatabase();
				if (RowLoadData(0)) BindControls();
				else Terminate();
				key = null;
			}
			if (Keyboard.IsEventKey(key, EventDefs.EventExit)) {
				Terminate();
				key = null;
			}
			if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh)) {
				InitDatabase();
				if (RowLoadData(0)) BindControls();
				else Terminate();
				key = null;
			}
			if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField)) {
				if (!Keyboard.AcceptsKey(key, ActiveControl))Keyboard.SendShiftTabKey();
				key = null;
			}
			if (Keyboard.IsEventKey(key, EventDefs.EventNextField)) {
				// Returns true only when focus actually moved and the key is not being sent back;
				// ProcessCmdKey then treats the key as handled.
				if (!Keyboard.AcceptsKey(key, ActiveControl))if(SelectNextControl(ActiveControl, true, true, true, true) && !sendKeyBack) return true;
				key = null;
			}
			key = GlobalEventHandler.HandleGlobalEvents(key);
			if (sendKeyBack && key != null) Keyboard.SendKeys(key);
			} finally { executionControl.DisableKeys = false; }
			ProcessKeys(sendKeyBack);
			return false;
		}

		/// <summary>
		/// Setting FinalizeRecord before the loop makes sure that a Terminate before the first row
		/// appends nothing. For each row read, the record is finalized, then inserted, updated or
		/// deleted according to the mode, and application events are processed. The null check on
		/// the output engine keeps Generate from running again once Terminate has already generated
		/// the output and cleared it.
		/// </summary>
		void InitializeForm() {
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			executionControl.FinalizeRecord = true;

			for (int noRecord = 0;RowLoadData(noRecord);noRecord++) {
				RowInitialize();
				RowContent();
				RowFinalize();
				if (executionControl.IsCreateMode) tableDokAutoOper.Insert();
				if (executionControl.IsUpdateMode) tableDokAutoOper.Update();
				if (executionControl.IsDeleteMode) tableDokAutoOper.Delete();
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);

			if (IOExport_DokAutoOper != null) IOExport_DokAutoOper.Generate();
			IOExport_DokAutoOper = null;
			textDataExport_DokAutoOper_Export_DokAutoOper = null; 

			executionControl.IsActive = false;
			if (Visible) Close();
		}


		void Export_DokAutoOper_Shown(object sender, EventArgs e) {
		}

		/// <summary>
		/// Registered as the execution flow. When the step reaches recordFinalizeControl's
		/// TabIndex, 32, it calls itself with 0, which matches nothing and returns true, and then
		/// moves focus to the next control on the form. It always returns true.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard) {
			if (tabIndex == recordFinalizeControl.TabIndex) {
				PerformGUI(0, true, true);
				SelectNextControl(this, true, true, true, true);
			}
			return true;
		}

		/// <summary>
		/// Queues the key and handles it without sending unhandled keys back.
		/// </summary>
		void Export_DokAutoOper_KeyDown(object sender, KeyEventArgs e) {
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}

		public virtual void BindControls(object sender, EventArgs e) {
			BindControls();
		}
		
		/// <summary>
		/// Does nothing until Run has created the execution control, and nothing while RowLoadData
		/// has binding turned off. Otherwise it shows the value of Runtime.IterCount for this form
		/// in EditEmpty_Name.
		/// </summary>
		void BindControls() {
			if (executionControl == null || !executionControl.BindControls) return;
			decimal IterCount_value = (decimal)Runtime.IterCount(this, 0);
			EditEmpty_Name.SetValueIfDifferent(IterCount_value);
			Runtime.UpdateActiveControl(this);
		}

		/// <summary>
		/// Sets the main status message to an empty string only when HasControlChanged reports a
		/// change of control.
		/// </summary>
		void EditEmpty_Name_Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage( "" );
			}
		}
		/// <summary>
		/// Records EditEmpty_Name as the previous control before the flow runs from it to the
		/// control that now has focus.
		/// </summary>
		void EditEmpty_Name_Validated(object sender, EventArgs e) {
			executionControl.PreviousControl = EditEmpty_Name;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, sender as Control, ActiveControl);
		}

		/// <summary>
		/// Runs the flow only when the previous control was not already this park control, so
		/// validating it twice in a row does not repeat the step.
		/// </summary>
		void recordInitControl_Validated(object sender, EventArgs e) {
			if (executionControl.PreviousControl != sender) {
				executionControl.PreviousControl = (Control)sender;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}

		void recordFinalizeControl_Enter(object sender, EventArgs e) {
		}


		/// <summary>
		/// Keys that IgnoreNextKey reports go straight to the base class. Other keys are queued and
		/// handled, and they count as handled only when ProcessKeys returns true.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			if (Keyboard.IgnoreNextKey(keyData)) return base.ProcessCmdKey(ref msg, keyData);
			Keyboard.KeyPress(keyData);
			if (ProcessKeys(false)) return true;
			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// Frees the designer components container when it exists, then lets the base form dispose.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing && (components != null) ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Builds the read-only counter, its label and the two off-screen park controls, and wires
		/// their Enter and Validated handlers. KeyPreview is on, so the form sees key events before
		/// its controls do.
		/// </summary>
		void InitializeComponent() {
			this.EditEmpty_Name = new KMPRuntime.UI.NumberEditor();
			this.LabelRekord = new KMPRuntime.UI.WideLabel();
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
			this.EditEmpty_Name.Location = new System.Drawing.Point(75, 26);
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
			this.EditEmpty_Name.Size = new System.Drawing.Size(96, 16);
			this.EditEmpty_Name.TabStop = false;
			this.EditEmpty_Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.EditEmpty_Name.Enter += new System.EventHandler(this.EditEmpty_Name_Enter);
			this.EditEmpty_Name.Validated += new System.EventHandler(this.EditEmpty_Name_Validated);
			// 
			// LabelRekord
			// 
			this.LabelRekord.AllowBreak = true;
			this.LabelRekord.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRekord.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelRekord.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRekord.Location = new System.Drawing.Point(25, 26);
			this.LabelRekord.Name = "LabelRekord";
			this.LabelRekord.Size = new System.Drawing.Size(42, 13);
			this.LabelRekord.TabIndex = 0;
			this.LabelRekord.TabStop = false;
			this.LabelRekord.Text = "Rekord:";
			// 
			// recordFinalizeControl
			// 
			this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			this.recordFinalizeControl.TabIndex = 32;
			this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
			// 
			// recordInitControl
			// 
			this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			// 
			// Export_DokAutoOper
			// 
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
			this.Name = "Export_DokAutoOper";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Export - DokAutoOper";
			this.Click += new System.EventHandler(this.Export_DokAutoOper_Click);
			this.Shown += new System.EventHandler(this.Export_DokAutoOper_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
