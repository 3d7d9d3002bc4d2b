/*
 * Runs a batch export of the KarDok table rows to a text output, inside a small form that only
 * shows a record counter. Run builds the ExecutionControl, subscribes the field-change handlers,
 * opens the text output at the parent's path and shows the dialog. InitializeForm then opens the
 * data source and walks rows from 0 until RowLoadData fails, appending one report line per row in
 * RowFinalize. Terminate can be reached from the end of that loop, from close keys or from
 * OnClosed, but it runs once; it flushes a pending row, closes the form and generates the output.
 * Keystrokes go from ProcessCmdKey into ProcessKeys, which drains the runtime key buffer
 * recursively.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using KMPRuntime.Report;
using KMPRuntime.Database;

namespace ZenteNor.iExport_80_136 {
public partial class Export_KarDok : Form {

	/// <summary>
	/// Record buffer for the exported table: each Read* call in DataInitialize overwrites its
	/// fields with the current row, and ReportValues formats them from here.
	/// </summary>
	public RalsaDex.TableKarDok tableKarDok = new RalsaDex.TableKarDok();

	/// <summary>
	/// Created in Run, and most members dereference it without a check; BindControls is the one
	/// member here that tests it for null.
	/// </summary>
	public ExecutionControl executionControl;
	public FieldStack reflect;
	/// <summary>
	/// Null until Run and again after Terminate calls Generate; the null checks before Generate
	/// depend on this.
	/// </summary>
	public TextOutputEngine IOExport_KarDok = null;
	/// <summary>
	/// Set only by the constructor that takes a parent. Run reads its P_Sciezka as the output path,
	/// so it must be non-null by then.
	/// </summary>
	[KMPRuntime.Attribute.ParentProgram(false, true)]
		public iExport_80_136  parent;
	/// <summary>
	/// Null until InitDatabase, and left null when GetSource returns none; DataInitialize then
	/// reports no row and the export loop ends at once.
	/// </summary>
	public DataEngine DataSourcetableKarDok = null;
	private Report_Export_KarDok_Export_KarDok textDataExport_KarDok_Export_KarDok;

	/// <summary>
	/// Leaves parent null, so parent has to be assigned before Run is called.
	/// </summary>
	public Export_KarDok() {
		InitializeComponent();
		RegisterFields();
	}

	public Export_KarDok(iExport_80_136  parentControl) {
		InitializeComponent();
		parent = parentControl;
		RegisterFields();
	}

	/// <summary>
	/// Subscribes BindControls to the change event of each of the 36 fields, so any field change
	/// refreshes the counter. Run calls it once, and DataInitialize pairs it with
	/// UnregisterUpdateHandlers on every exit, so subscriptions do not pile up.
	/// </summary>
	private void RegisterUpdateHandlers() {
		tableKarDok.Rok.eventUpdate_Rok += new EventHandler(BindControls);
		tableKarDok.SyZak.eventUpdate_SY_zakladu_Z += new EventHandler(BindControls);
		tableKarDok.Mies.eventUpdate_Miesiac += new EventHandler(BindControls);
		tableKarDok.eventUpdate_RokPlusmiec += new EventHandler(BindControls);
		tableKarDok.KRST.eventUpdate_KRST += new EventHandler(BindControls);
		tableKarDok.NrInw.eventUpdate_S_Indeks += new EventHandler(BindControls);
		tableKarDok.eventUpdate_KRSTPlusNrInw += new EventHandler(BindControls);
		tableKarDok.eventUpdate_RodzOper += new EventHandler(BindControls);
		tableKarDok.SyDok.eventUpdate_SY_dokumentu_Z += new EventHandler(BindControls);
		tableKarDok.eventUpdate_SyOper += new EventHandler(BindControls);
		tableKarDok.NrDok.eventUpdate_NR_dokumentu += new EventHandler(BindControls);
		tableKarDok.WNP.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
		tableKarDok.SyGrWNP.eventUpdate_SySlownik += new EventHandler(BindControls);
		tableKarDok.DzWyst.eventUpdate_Data += new EventHandler(BindControls);
		tableKarDok.WPBOMM.eventUpdate_S_Kwota += new EventHandler(BindControls);
		tableKarDok.WPPrzych.eventUpdate_S_Kwota += new EventHandler(BindControls);
		tableKarDok.WPRozch.eventUpdate_S_Kwota += new EventHandler(BindControls);
		tableKarDok.UmBOMM.eventUpdate_S_Kwota += new EventHandler(BindControls);
		tableKarDok.UmPrzych.eventUpdate_S_Kwota += new EventHandler(BindControls);
		tableKarDok.UmRozch.eventUpdate_S_Kwota += new EventHandler(BindControls);
		tableKarDok.UmBiez.eventUpdate_S_Kwota += new EventHandler(BindControls);
		tableKarDok.UmKor.eventUpdate_S_Kwota += new EventHandler(BindControls);
		tableKarDok.AmBilBOMM.eventUpdate_S_Kwota += new EventHandler(BindControls);
		tableKarDok.AmBilPrzych.eventUpdate_S_Kwota += new EventHandler(BindControls);
		tableKarDok.AmBilRozch.eventUpdate_S_Kwota += new EventHandler(BindControls);
		tableKarDok.AmBilBiez.eventUpdate_S_Kwota += new EventHandler(BindControls);
		tableKarDok.AmBilKor.eventUpdate_S_Kwota += new EventHandler(BindControls);
		tableKarDok.AmPodBOMM.eventUpdate_S_Kwota += new EventHandler(BindControls);
		tableKarDok.AmPodPrzych.eventUpdate_S_Kwota += new EventHandler(BindControls);
		tableKarDok.AmPodRozch.eventUpdate_S_Kwota += new EventHandler(BindControls);
		tableKarDok.AmPodBiez.eventUpdate_S_Kwota += new EventHandler(BindControls);
		tableKarDok.AmPodKor.eventUpdate_S_Kwota += new EventHandler(BindControls);
		tableKarDok.Log1.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
		tableKarDok.Num1.eventUpdate_S_Kwota += new EventHandler(BindControls);
		tableKarDok.Num2.eventUpdate_S_Kwota += new EventHandler(BindControls);
		tableKarDok.eventUpdate_Opis1 += new EventHandler(BindControls);
	}

	/// <summary>
	/// Must mirror the list in RegisterUpdateHandlers. Removing a newly built delegate works
	/// because delegates compare equal by target and method, so each line removes the subscription
	/// its counterpart added.
	/// </summary>
	private void UnregisterUpdateHandlers() {
		tableKarDok.Rok.eventUpdate_Rok -= new EventHandler(BindControls);
		tableKarDok.SyZak.eventUpdate_SY_zakladu_Z -= new EventHandler(BindControls);
		tableKarDok.Mies.eventUpdate_Miesiac -= new EventHandler(BindControls);
		tableKarDok.eventUpdate_RokPlusmiec -= new EventHandler(BindControls);
		tableKarDok.KRST.eventUpdate_KRST -= new EventHandler(BindControls);
		tableKarDok.NrInw.eventUpdate_S_Indeks -= new EventHandler(BindControls);
		tableKarDok.eventUpdate_KRSTPlusNrInw -= new EventHandler(BindControls);
		tableKarDok.eventUpdate_RodzOper -= new EventHandler(BindControls);
		tableKarDok.SyDok.eventUpdate_SY_dokumentu_Z -= new EventHandler(BindControls);
		tableKarDok.eventUpdate_SyOper -= new EventHandler(BindControls);
		tableKarDok.NrDok.eventUpdate_NR_dokumentu -= new EventHandler(BindControls);
		tableKarDok.WNP.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
		tableKarDok.SyGrWNP.eventUpdate_SySlownik -= new EventHandler(BindControls);
		tableKarDok.DzWyst.eventUpdate_Data -= new EventHandler(BindControls);
		tableKarDok.WPBOMM.eventUpdate_S_Kwota -= new EventHandler(BindControls);
		tableKarDok.WPPrzych.eventUpdate_S_Kwota -= new EventHandler(BindControls);
		tableKarDok.WPRozch.eventUpdate_S_Kwota -= new EventHandler(BindControls);
		tableKarDok.UmBOMM.eventUpdate_S_Kwota -= new EventHandler(BindControls);
		tableKarDok.UmPrzych.eventUpdate_S_Kwota -= new EventHandler(BindControls);
		tableKarDok.UmRozch.eventUpdate_S_Kwota -= new EventHandler(BindControls);
		tableKarDok.UmBiez.eventUpdate_S_Kwota -= new EventHandler(BindControls);
		tableKarDok.UmKor.eventUpdate_S_Kwota -= new EventHandler(BindControls);
		tableKarDok.AmBilBOMM.eventUpdate_S_Kwota -= new EventHandler(BindControls);
		tableKarDok.AmBilPrzych.eventUpdate_S_Kwota -= new EventHandler(BindControls);
		tableKarDok.AmBilRozch.eventUpdate_S_Kwota -= new EventHandler(BindControls);
		tableKarDok.AmBilBiez.eventUpdate_S_Kwota -= new EventHandler(BindControls);
		tableKarDok.AmBilKor.eventUpdate_S_Kwota -= new EventHandler(BindControls);
		tableKarDok.AmPodBOMM.eventUpdate_S_Kwota -= new EventHandler(BindControls);
		tableKarDok.AmPodPrzych.eventUpdate_S_Kwota -= new EventHandler(BindControls);
		tableKarDok.AmPodRozch.eventUpdate_S_Kwota -= new EventHandler(BindControls);
		tableKarDok.AmPodBiez.eventUpdate_S_Kwota -= new EventHandler(BindControls);
		tableKarDok.AmPodKor.eventUpdate_S_Kwota -= new EventHandler(BindControls);
		tableKarDok.Log1.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
		tableKarDok.Num1.eventUpdate_S_Kwota -= new EventHandler(BindControls);
		tableKarDok.Num2.eventUpdate_S_Kwota -= new EventHandler(BindControls);
		tableKarDok.eventUpdate_Opis1 -= new EventHandler(BindControls);
	}

	/// <summary>
	/// Builds the FieldStack over this form and registers each table field with it, in the same
	/// order as the column list in InitDatabase. Both constructors call it right after
	/// InitializeComponent.
	/// </summary>
	private void RegisterFields() {
		reflect = new FieldStack(this, false);
		tableKarDok.RegisterRok(reflect);
		tableKarDok.RegisterSyZak(reflect);
		tableKarDok.RegisterMies(reflect);
		tableKarDok.RegisterRokPlusmiec(reflect);
		tableKarDok.RegisterKRST(reflect);
		tableKarDok.RegisterNrInw(reflect);
		tableKarDok.RegisterKRSTPlusNrInw(reflect);
		tableKarDok.RegisterRodzOper(reflect);
		tableKarDok.RegisterSyDok(reflect);
		tableKarDok.RegisterSyOper(reflect);
		tableKarDok.RegisterNrDok(reflect);
		tableKarDok.RegisterWNP(reflect);
		tableKarDok.RegisterSyGrWNP(reflect);
		tableKarDok.RegisterDzWyst(reflect);
		tableKarDok.RegisterWPBOMM(reflect);
		tableKarDok.RegisterWPPrzych(reflect);
		tableKarDok.RegisterWPRozch(reflect);
		tableKarDok.RegisterUmBOMM(reflect);
		tableKarDok.RegisterUmPrzych(reflect);
		tableKarDok.RegisterUmRozch(reflect);
		tableKarDok.RegisterUmBiez(reflect);
		tableKarDok.RegisterUmKor(reflect);
		tableKarDok.RegisterAmBilBOMM(reflect);
		tableKarDok.RegisterAmBilPrzych(reflect);
		tableKarDok.RegisterAmBilRozch(reflect);
		tableKarDok.RegisterAmBilBiez(reflect);
		tableKarDok.RegisterAmBilKor(reflect);
		tableKarDok.RegisterAmPodBOMM(reflect);
		tableKarDok.RegisterAmPodPrzych(reflect);
		tableKarDok.RegisterAmPodRozch(reflect);
		tableKarDok.RegisterAmPodBiez(reflect);
		tableKarDok.RegisterAmPodKor(reflect);
		tableKarDok.RegisterLog1(reflect);
		tableKarDok.RegisterNum1(reflect);
		tableKarDok.RegisterNum2(reflect);
		tableKarDok.RegisterOpis1(reflect);
	}

	/// <summary>
	/// RowLoadData calls this after every load attempt, whether or not a row was read.
	/// </summary>
	private void ResetDirty() {
		tableKarDok.ResetDirty();
	}

	public static Export_KarDok Provide(iExport_80_136  parentControl) {
		return new Export_KarDok(parentControl);
	}

	/// <summary>
	/// Clears IsActive once; later calls stop at the guard.
	/// </summary>
	virtual public void TaskFinalize() {
		if (!executionControl.IsActive) {
			return;
		}
		executionControl.IsActive = false;
	}

	/// <summary>
	/// Starts a record. Clearing FinalizeRecord lets the next RowFinalize append this row's report
	/// line exactly once.
	/// </summary>
	virtual public void RowInitialize() {
		recordInitControl.Visible = false;
		executionControl.FinalizeRecord = false;
		ProcessKeys(true);
	}

	virtual public void RowContent() {
		ProcessKeys(true);
	}

	/// <summary>
	/// The FinalizeRecord guard turns a second call for the same row into a no-op. This matters
	/// because Terminate also calls it: after the last row, or when no row was read at all, nothing
	/// extra is appended.
	/// </summary>
	virtual public void RowFinalize() {
		if (executionControl.FinalizeRecord) {
			return;
		}
		executionControl.FinalizeRecord = true;
		// ReportValues is evaluated twice here, so two separate arrays with equal contents are
		// built from the current buffer.
		IOExport_KarDok.Append(typeof(Report_Export_KarDok_Export_KarDok), ReportValues(), ReportValues(), new Object[] {});
		ProcessKeys(true);
	}

	/// <summary>
	/// Formats the 36 buffer fields as strings with fixed picture masks, in the order of the
	/// InitDatabase column list without id_num. The two yes/no fields also pass their
	/// range_Tak_Nie_P value, and all 18 amount fields share one mask.
	/// </summary>
	private Object[] ReportValues() {
		return new Object[] {
			Language.Str(
				tableKarDok.Rok.Rok,
				"####"),
			Language.Str(
				tableKarDok.SyZak.SY_zakladu_Z,
				"###P0Z0"),
			Language.Str(
				tableKarDok.Mies.Miesiac,
				"##"),
			Language.Str(
				tableKarDok.RokPlusmiec,
				"######"),
			Language.Str(
				tableKarDok.KRST.KRST,
				"###Z0"),
			Language.Str(
				tableKarDok.NrInw.S_Indeks,
				"UUUUUUUUUU"),
			Language.Str(
				tableKarDok.KRSTPlusNrInw,
				"XXXXXXXXXXXXX"),
			Language.Str(
				tableKarDok.RodzOper,
				"U"),
			Language.Str(
				tableKarDok.SyDok.SY_dokumentu_Z,
				"UUU"),
			Language.Str(
				tableKarDok.SyOper,
				"UUUUUU"),
			Language.Str(
				tableKarDok.NrDok.NR_dokumentu,
				"######"),
			Language.Str(
				tableKarDok.WNP.Tak_Nie_P,
				"X",
				tableKarDok.WNP.range_Tak_Nie_P),
			Language.Str(
				tableKarDok.SyGrWNP.SySlownik,
				"UUUUUU"),
			Language.Str(
				tableKarDok.DzWyst.Data,
				"DD/MM/YYYYZ"),
			Language.Str(
				tableKarDok.WPBOMM.S_Kwota,
				"N#########.##C"),
			Language.Str(
				tableKarDok.WPPrzych.S_Kwota,
				"N#########.##C"),
			Language.Str(
				tableKarDok.WPRozch.S_Kwota,
				"N#########.##C"),
			Language.Str(
				tableKarDok.UmBOMM.S_Kwota,
				"N#########.##C"),
			Language.Str(
				tableKarDok.UmPrzych.S_Kwota,
				"N#########.##C"),
			Language.Str(
				tableKarDok.UmRozch.S_Kwota,
				"N#########.##C"),
			Language.Str(
				tableKarDok.UmBiez.S_Kwota,
				"N#########.##C"),
			Language.Str(
				tableKarDok.UmKor.S_Kwota,
				"N#########.##C"),
			Language.Str(
				tableKarDok.AmBilBOMM.S_Kwota,
				"N#########.##C"),
			Language.Str(
				tableKarDok.AmBilPrzych.S_Kwota,
				"N#########.##C"),
			Language.Str(
				tableKarDok.AmBilRozch.S_Kwota,
				"N#########.##C"),
			Language.Str(
				tableKarDok.AmBilBiez.S_Kwota,
				"N#########.##C"),
			Language.Str(
				tableKarDok.AmBilKor.S_Kwota,
				"N#########.##C"),
			Language.Str(
				tableKarDok.AmPodBOMM.S_Kwota,
				"N#########.##C"),
			Language.Str(
				tableKarDok.AmPodPrzych.S_Kwota,
				"N#########.##C"),
			Language.Str(
				tableKarDok.AmPodRozch.S_Kwota,
				"N#########.##C"),
			Language.Str(
				tableKarDok.AmPodBiez.S_Kwota,
				"N#########.##C"),
			Language.Str(
				tableKarDok.AmPodKor.S_Kwota,
				"N#########.##C"),
			Language.Str(
				tableKarDok.Log1.Tak_Nie_P,
				"X",
				tableKarDok.Log1.range_Tak_Nie_P),
			Language.Str(
				tableKarDok.Num1.S_Kwota,
				"N#########.##C"),
			Language.Str(
				tableKarDok.Num2.S_Kwota,
				"N#########.##C"),
			Language.Str(
				tableKarDok.Opis1,
				"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")};
	}

	/// <summary>
	/// Restores the current mode and selects every column. It sorts by the custom sort when
	/// IsCustomSort is set, otherwise by GetKey(1, true). ProcessKeys calls it again on cancel and
	/// refresh, and reading then restarts from row 0.
	/// </summary>
	private void InitDatabase() {
		executionControl.RestoreCurrentMode();
		tableKarDok.SetFields("id_num,Rok,SyZak,Mies,RokPlusmiec,KRST,NrInw,KRSTPlusNrInw,RodzOper,SyDok,SyOper,NrDok,WNP,SyGrWNP,DzWyst,WPBOMM,WPPrzych,WPRozch,UmBOMM,UmPrzych,UmRozch,UmBiez,UmKor,AmBilBOMM,AmBilPrzych,AmBilRozch,AmBilBiez,AmBilKor,AmPodBOMM,AmPodPrzych,AmPodRozch,AmPodBiez,AmPodKor,Log1,Num1,Num2,Opis1");
		tableKarDok.CreateTable();
		tableKarDok.SetWhereFilter(
			"");
		tableKarDok.SetOrder(
			executionControl.IsCustomSort ? executionControl.CustomSort : tableKarDok.GetKey(1, true));
		// When GetSource yields null, InitSource is skipped and DataInitialize returns false for
		// every row.
		DataSourcetableKarDok = tableKarDok.GetSource();
		if (DataSourcetableKarDok != null) {
			DataSourcetableKarDok.InitSource();
		}
	}

	virtual public void Run() {
		// Hands the runtime the focus-flow, form-init and terminate callbacks before the dialog is
		// shown.
		executionControl = new ExecutionControl('Q', true, true, true, true );
		executionControl.Flow = new GUIFlowControl(PerformGUI);
		executionControl.FormInitMethod = InitializeForm;
		executionControl.TerminateMethod = Terminate;
		// Subscribed before any row is read; DataInitialize keeps the count at one subscription
		// per event.
		RegisterUpdateHandlers();
		// The output target is parent.P_Sciezka passed through Strings.STrim.
		IOExport_KarDok = new TextOutputEngine(
			this, Strings.STrim(
			parent.P_Sciezka), false, true);
		textDataExport_KarDok_Export_KarDok = new Report_Export_KarDok_Export_KarDok(this);
		executionControl.ShowDialog(this);
	}

	/// <summary>
	/// Runs once: IsTerminating turns later calls into no-ops, including the re-entry from OnClosed
	/// that CloseForm triggers. Order matters here. The pending row is appended before the output
	/// is generated, and handlers are detached before the form closes.
	/// </summary>
	public virtual void Terminate() {
		if (executionControl.IsTerminating) {
			return;
		}
		executionControl.IsTerminating = true;
		RowFinalize();
		TaskFinalize();
		executionControl.IsActive = false;
		UnregisterUpdateHandlers();
		CloseForm();
		// Releases the data source and row identity once the form has closed.
		DataSourcetableKarDok = null;
		tableKarDok.ResetIdentity();
		// Generate writes out what RowFinalize appended. Nulling the field afterwards makes the
		// later check in InitializeForm find null, so output is generated only once.
		if (IOExport_KarDok != null) {
			IOExport_KarDok.Generate();
		}
		IOExport_KarDok = null;
		textDataExport_KarDok_Export_KarDok = null;
	}

	/// <summary>
	/// IsOnClosed is set first so that CloseForm, reached through Terminate, does not call Close on
	/// a form that is already closing.
	/// </summary>
	protected override void OnClosed(System.EventArgs e) {
		executionControl.IsOnClosed = true;
		Terminate();
		Runtime.FocusParent(this);
		base.OnClosed(e);
	}

	/// <summary>
	/// Closes only a visible form that is not already inside OnClosed.
	/// </summary>
	virtual public void CloseForm() {
		if (this.Visible && !executionControl.IsOnClosed) {
			Close();
		}
	}

	#region GUI section
	/// <summary>
	/// A click on the form background sends focus back to the runtime's current control while the
	/// task is active.
	/// </summary>
	private void Export_KarDok_Click(object sender, System.EventArgs e) {
		if (executionControl.IsActive) {
			executionControl.FocusCurrent();
		}
	}

	/// <summary>
	/// Loads row RowNumber into the buffer with keys blocked and binding off, so field events
	/// during the read do not redraw. CurrentDataRow is set even when the row is missing. On
	/// success it binds, resets dirty state, re-enables keys and binds again. On failure it only
	/// resets and re-enables, and the false result ends the loop in InitializeForm.
	/// </summary>
	virtual public bool RowLoadData(int RowNumber) {
		executionControl.DisableKeys = true;
		executionControl.BindControls = false;
		bool initialized = DataInitialize(RowNumber);
		executionControl.CurrentDataRow = RowNumber;
		// ctrlBreak is always false here, so the outcome depends only on initialized.
		bool ctrlBreak = false;
		executionControl.BindControls = true;
		if (initialized && !ctrlBreak) {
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
	/// Outside create mode it copies row RowNumber from the data source into the buffer, and
	/// returns false when the source is null or the row does not exist. In create mode it blanks
	/// every field to zero, empty, false or Dates.InitialDate and returns true. Handlers are
	/// detached so the per-field writes do not each trigger BindControls, and they are re-attached
	/// on every exit path.
	/// </summary>
	private bool DataInitialize(int RowNumber) {
		UnregisterUpdateHandlers();
		if (!executionControl.IsCreateMode) {
			tableKarDok.ResetIdentity();
			if (DataSourcetableKarDok == null) {
				RegisterUpdateHandlers();
				return false;
			}
			if (!DataSourcetableKarDok.HasRow(RowNumber)) {
				RegisterUpdateHandlers();
				return false;
			}
			// Each Read* call below copies one column of dataRow into its buffer field, with the
			// identity read first.
			System.Data.DataRowView dataRow = DataSourcetableKarDok.ReadRow(RowNumber);
			tableKarDok.ReadIdentity(dataRow);
			tableKarDok.ReadRok(dataRow);
			tableKarDok.ReadSyZak(dataRow);
			tableKarDok.ReadMies(dataRow);
			tableKarDok.ReadRokPlusmiec(dataRow);
			tableKarDok.ReadKRST(dataRow);
			tableKarDok.ReadNrInw(dataRow);
			tableKarDok.ReadKRSTPlusNrInw(dataRow);
			tableKarDok.ReadRodzOper(dataRow);
			tableKarDok.ReadSyDok(dataRow);
			tableKarDok.ReadSyOper(dataRow);
			tableKarDok.ReadNrDok(dataRow);
			tableKarDok.ReadWNP(dataRow);
			tableKarDok.ReadSyGrWNP(dataRow);
			tableKarDok.ReadDzWyst(dataRow);
			tableKarDok.ReadWPBOMM(dataRow);
			tableKarDok.ReadWPPrzych(dataRow);
			tableKarDok.ReadWPRozch(dataRow);
			tableKarDok.ReadUmBOMM(dataRow);
			tableKarDok.ReadUmPrzych(dataRow);
			tableKarDok.ReadUmRozch(dataRow);
			tableKarDok.ReadUmBiez(dataRow);
			tableKarDok.ReadUmKor(dataRow);
			tableKarDok.ReadAmBilBOMM(dataRow);
			tableKarDok.ReadAmBilPrzych(dataRow);
			tableKarDok.ReadAmBilRozch(dataRow);
			tableKarDok.ReadAmBilBiez(dataRow);
			tableKarDok.ReadAmBilKor(dataRow);
			tableKarDok.ReadAmPodBOMM(dataRow);
			tableKarDok.ReadAmPodPrzych(dataRow);
			tableKarDok.ReadAmPodRozch(dataRow);
			tableKarDok.ReadAmPodBiez(dataRow);
			tableKarDok.ReadAmPodKor(dataRow);
			tableKarDok.ReadLog1(dataRow);
			tableKarDok.ReadNum1(dataRow);
			tableKarDok.ReadNum2(dataRow);
			tableKarDok.ReadOpis1(dataRow);
		} else {
			tableKarDok.ResetIdentity();
			tableKarDok.Rok.Rok = 0;
			tableKarDok.SyZak.SY_zakladu_Z = 0;
			tableKarDok.Mies.Miesiac = 0;
			tableKarDok.RokPlusmiec = 0;
			tableKarDok.KRST.KRST = 0;
			tableKarDok.NrInw.S_Indeks = "";
			tableKarDok.KRSTPlusNrInw = "";
			tableKarDok.RodzOper = "";
			tableKarDok.SyDok.SY_dokumentu_Z = "";
			tableKarDok.SyOper = "";
			tableKarDok.NrDok.NR_dokumentu = 0;
			tableKarDok.WNP.Tak_Nie_P = false;
			tableKarDok.SyGrWNP.SySlownik = "";
			tableKarDok.DzWyst.Data = Dates.InitialDate;
			tableKarDok.WPBOMM.S_Kwota = 0M;
			tableKarDok.WPPrzych.S_Kwota = 0M;
			tableKarDok.WPRozch.S_Kwota = 0M;
			tableKarDok.UmBOMM.S_Kwota = 0M;
			tableKarDok.UmPrzych.S_Kwota = 0M;
			tableKarDok.UmRozch.S_Kwota = 0M;
			tableKarDok.UmBiez.S_Kwota = 0M;
			tableKarDok.UmKor.S_Kwota = 0M;
			tableKarDok.AmBilBOMM.S_Kwota = 0M;
			tableKarDok.AmBilPrzych.S_Kwota = 0M;
			tableKarDok.AmBilRozch.S_Kwota = 0M;
			tableKarDok.AmBilBiez.S_Kwota = 0M;
			tableKarDok.AmBilKor.S_Kwota = 0M;
			tableKarDok.AmPodBOMM.S_Kwota = 0M;
			tableKarDok.AmPodPrzych.S_Kwota = 0M;
			tableKarDok.AmPodRozch.S_Kwota = 0M;
			tableKarDok.AmPodBiez.S_Kwota = 0M;
			tableKarDok.AmPodKor.S_Kwota = 0M;
			tableKarDok.Log1.Tak_Nie_P = false;
			tableKarDok.Num1.S_Kwota = 0M;
			tableKarDok.Num2.S_Kwota = 0M;
			tableKarDok.Opis1 = "";
		}
		RegisterUpdateHandlers();
		return true;
	}

	/// <summary>
	/// Handles buffered keys one at a time. The application-wide handler gets the first claim, then
	/// close, cancel, exit, refresh and field navigation. Whatever is left goes to the global
	/// handler. Setting key to null after a match stops the later tests from firing on the same
	/// key.
	/// </summary>
	public virtual bool ProcessKeys(bool sendKeyBack) {
		try {
			// When the runtime will not take keys now, pending keystrokes are discarded instead of
			// being left queued.
			if (!executionControl.CanAcceptKeys(this, recordInitControl)) {
				Keyboard.KeyClear();
				return false;
			}
			executionControl.DisableKeys = true;
			// Peeks first, so an empty buffer returns without consuming anything; PoolKeyBuffer
			// then takes the key.
			String key = Keyboard.PeekKeyBuffer();
			if (string.IsNullOrEmpty(key)) {
				return false;
			}
			key = Keyboard.PoolKeyBuffer();
			if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(key, this)) {
				key = null;
			}
			if (Keyboard.IsEventKey(key, EventDefs.EventClose)) {
				Terminate();
				key = null;
			}
			// Cancel and view refresh both reopen the source and reload row 0; if no row loads,
			// the form terminates.
			if (Keyboard.IsEventKey(key, EventDefs.EventCancel)) {
				InitDatabase();
				if (RowLoadData(0)) {
					BindControls();
				} else {
					Terminate();
				}
				key = null;
			}
			if (Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventExit)) {
				Terminate();
				key = null;
			}
			if (Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventViewRefresh)) {
				InitDatabase();
				if (RowLoadData(0)) {
					BindControls();
				} else {
					Terminate();
				}
				key = null;
			}
			// When the active control does not take the key itself, focus moves back by sending
			// Shift+Tab.
			if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField)) {
				if (!Keyboard.AcceptsKey(
					key, ActiveControl)) {
					Keyboard.SendShiftTabKey();
				}
				key = null;
			}
			// When the active control does not take the key, focus moves forward with wrap-around.
			// With sendKeyBack false, a successful move returns true at once, so ProcessCmdKey
			// treats the key as handled and the drain stops there.
			if (Keyboard.IsEventKey(key, EventDefs.EventNextField)) {
				if (!Keyboard.AcceptsKey(
					key, ActiveControl)) {
					if (this.SelectNextControl(
						ActiveControl, true, true, true, true ) && !sendKeyBack) {
						return true;
					}
				}
				key = null;
			}
			// Any key still unhandled after the global handler is pushed back with SendKeys, but
			// only when sendKeyBack is true.
			key = GlobalEventHandler.HandleGlobalEvents(key);
			if (sendKeyBack && key != null) {
				Keyboard.SendKeys(key);
			}
		} finally {
			// Restores DisableKeys on every exit, including the early returns above.
			executionControl.DisableKeys = false;
		}
		// Recurses to handle the next buffered key. It stops when the buffer is empty, when keys
		// cannot be accepted, or when a next-field move returns true; this path itself always
		// reports false.
		ProcessKeys(sendKeyBack);
		return false;
	}

	/// <summary>
	/// The export body, run through FormInitMethod. It registers the task on the form stack, then
	/// loads, formats and appends each row in turn. After the row's line, it writes the buffer back
	/// according to the mode flags, then shuts everything down.
	/// </summary>
	void InitializeForm() {
		FormStack.Stack.Add(executionControl);
		InitDatabase();
		// Set before the loop so that, when no row loads, Terminate's RowFinalize does not append
		// a blank report line.
		executionControl.FinalizeRecord = true;
		for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
			RowInitialize();
			RowContent();
			RowFinalize();
			// The three mode flags are tested independently, after the row's report line has been
			// appended.
			if (executionControl.IsCreateMode) {
				tableKarDok.Insert();
			}
			if (executionControl.IsUpdateMode) {
				tableKarDok.Update();
			}
			if (executionControl.IsDeleteMode) {
				tableKarDok.Delete();
			}
			executionControl.ApplicationEvents();
		}
		Terminate();
		FormStack.Stack.Remove(executionControl);
		if (IOExport_KarDok != null) {
			IOExport_KarDok.Generate();
		}
		IOExport_KarDok = null;
		textDataExport_KarDok_Export_KarDok = null;
		executionControl.IsActive = false;
		// Close runs only while the form is visible. OnClosed then calls Terminate again, which
		// returns at its guard.
		if (this.Visible) {
			Close();
		}
	}

	private void Export_KarDok_Shown(object sender, System.EventArgs e) {
	}
	/// <summary>
	/// Only the off-screen recordFinalizeControl, TabIndex 38, is special. Reaching it selects the
	/// next tab stop starting from the form itself, with wrap-around. The inner PerformGUI(0, ...)
	/// call matches nothing and just returns true; every call returns true.
	/// </summary>
	public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard) {
		if (tabIndex ==
				recordFinalizeControl.TabIndex) {
			PerformGUI(
				0, true, true);
			this.SelectNextControl(
				this, true, true, true, true );
		}
		return true;
	}

	private void Export_KarDok_KeyDown(object sender, KeyEventArgs e) {
		Keyboard.KeyPut(
			e.KeyData);
		ProcessKeys(false);
	}

	/// <summary>
	/// Event-signature adapter that lets each field update event call BindControls.
	/// </summary>
	public virtual void BindControls(object sender, EventArgs e) {
		BindControls();
	}

	/// <summary>
	/// Does nothing before Run creates executionControl, or while RowLoadData has binding switched
	/// off. Otherwise it puts Runtime.IterCount(this, 0) into the read-only number editor, writing
	/// only when the value differs.
	/// </summary>
	private void BindControls() {
		if (executionControl == null || !executionControl.BindControls) {
			return;
		}
		decimal itemIndex = (decimal)Runtime.IterCount(
			this, 0);
		EditEmpty_Name.SetValueIfDifferent(
			itemIndex);
		Runtime.UpdateActiveControl(this);
	}
	#endregion GUI section

	/// <summary>
	/// Tracks the entered control, and clears the status message only when the current control has
	/// actually changed.
	/// </summary>
	private void EditEmpty_Name_Enter(object sender, EventArgs e) {
		executionControl.CurrentControl = (Control)sender;
		if (executionControl.HasControlChanged()) {
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}

	/// <summary>
	/// Records EditEmpty_Name as the control being left. The move from sender to the newly active
	/// control is then handed to ExecuteFlow.
	/// </summary>
	private void EditEmpty_Name_Validated(object sender, EventArgs e) {
		executionControl.PreviousControl = EditEmpty_Name;
		executionControl.CurrentControl = this.ActiveControl;
		executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
	}

	private void recordInitControl_Validated(object sender, EventArgs e) {
		if (executionControl.PreviousControl != sender) {
			executionControl.PreviousControl = (Control)sender;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
		}
	}

	private void recordFinalizeControl_Enter(object sender, EventArgs e) {
	}

	/// <summary>
	/// Keys the runtime marks to ignore skip the buffer. Every other key is put into the runtime
	/// buffer and processed at once. A true result, from a next-field move, marks the key handled;
	/// otherwise normal WinForms handling continues.
	/// </summary>
	protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData) {
		if (KMPRuntime.Lang.Keyboard.IgnoreNextKey(keyData)) {
			return base.ProcessCmdKey(ref msg, keyData);
		}
		KMPRuntime.Lang.Keyboard.KeyPress(keyData);
		if (ProcessKeys(false)) {
			return true;
		}
		return base.ProcessCmdKey(ref msg, keyData);
	}
}
}
