/*
 * Writes the rows of the ROB_KarDok_II table to a text output, one formatted record per row, from
 * a small modal form that shows a record counter. Run builds the execution control, the text
 * output engine on the parent's trimmed path and the report object, then shows the dialog.
 * InitializeForm, handed over as the form-init step, opens the data source through InitDatabase
 * and loops RowLoadData over row numbers from 0 until a row cannot be loaded. Each row passes
 * through RowInitialize, RowContent and RowFinalize, and the mode may insert, update or delete it.
 * Terminate finishes the last record, unhooks handlers, closes the form and calls Generate on the
 * engine. Keys are drained through ProcessCmdKey and ProcessKeys.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
namespace ZenteNor.iExport_80_136
{
	/// <summary>
	/// Modal form that drives the export loop. The table buffer, data source and output engine are
	/// shared fields, so the order Run, InitializeForm, Terminate matters.
	/// </summary>
	public class Export_ROB_KarDok_II : Form
	{
		/// <summary>
		/// Factory that passes the owning program to the constructor that stores it in parent,
		/// which Run later reads for the output path.
		/// </summary>
		public static Export_ROB_KarDok_II Provide(iExport_80_136 parentControl)
		{
			return new Export_ROB_KarDok_II(parentControl);
		}

		/// <summary>
		/// Clears IsActive only if it is still set, so repeated calls from Terminate and elsewhere
		/// leave the state unchanged.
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
		/// Starts a record. Clearing FinalizeRecord arms RowFinalize so that it appends exactly
		/// once for this row. Hiding recordInitControl and pumping pending keys come before any
		/// output.
		/// </summary>
		public virtual void RowInitialize()
		{
			// The cursor-park control at the start of the tab order is hidden while the row is
			// processed.
			this.recordInitControl.Visible = false;
			// RowFinalize appends only while this flag is false, so this line is what lets the
			// current row reach the output.
			this.executionControl.FinalizeRecord = false;
			this.ProcessKeys(true);
		}

		/// <summary>
		/// The record body has no field logic of its own; it only gives queued keys a chance to run
		/// between init and finalize.
		/// </summary>
		public virtual void RowContent()
		{
			this.ProcessKeys(true);
		}

		/// <summary>
		/// Appends the current table buffer as one output record. The FinalizeRecord guard makes a
		/// second call for the same row do nothing, so the call from Terminate after the loop adds
		/// no duplicate.
		/// </summary>
		public virtual void RowFinalize()
		{
			if (this.executionControl.FinalizeRecord)
			{
				// Already finalized: for example, InitializeForm sets the flag to true before the
				// loop, so closing with zero rows loaded writes nothing.
				return;
			}
			// Set before appending, so a re-entrant call through ProcessKeys during Append cannot
			// write the same record twice.
			this.executionControl.FinalizeRecord = true;
			// Each of the 33 table fields is formatted with its mask into a string. The same
			// values appear in both arrays in the same order, followed by an empty third array.
			// The four yes/no fields also pass their own range object to Str.
			this.IOExport_ROB_KarDok.Append(typeof(Report_Export_ROB_KarDok_II_Export_ROB_KarDok_II), new object[]
			{
				KMPRuntime.Lang.Language.Str(this.tableROB_KarDok_II.Rok.Rok, "####"),
				KMPRuntime.Lang.Language.Str(this.tableROB_KarDok_II.SyZak.SY_zakladu_Z, "###P0Z0"),
				KMPRuntime.Lang.Language.Str(this.tableROB_KarDok_II.Mies_PR.Miesiac, "##"),
				KMPRuntime.Lang.Language.Str(this.tableROB_KarDok_II.RokPlusmiec, "######"),
				KMPRuntime.Lang.Language.Str(this.tableROB_KarDok_II.KRST.KRST, "###Z0"),
				KMPRuntime.Lang.Language.Str(this.tableROB_KarDok_II.NrInw.S_Indeks, "UUUUUUUUUU"),
				KMPRuntime.Lang.Language.Str(this.tableROB_KarDok_II.KRSTPlusNrInw, "XXXXXXXXXXXXX"),
				KMPRuntime.Lang.Language.Str(this.tableROB_KarDok_II.SyDok_P.SY_dokumentu_Z, "UUU"),
				KMPRuntime.Lang.Language.Str(this.tableROB_KarDok_II.NrDok_P.NR_dokumentu, "######"),
				KMPRuntime.Lang.Language.Str(this.tableROB_KarDok_II.SyDok_R.SY_dokumentu_Z, "UUU"),
				KMPRuntime.Lang.Language.Str(this.tableROB_KarDok_II.NrDok_R.NR_dokumentu, "######"),
				KMPRuntime.Lang.Language.Str(this.tableROB_KarDok_II.WNP.Tak_Nie_P, "X", this.tableROB_KarDok_II.WNP.range_Tak_Nie_P),
				KMPRuntime.Lang.Language.Str(this.tableROB_KarDok_II.SyGrWNP.SySlownik, "UUUUUU"),
				KMPRuntime.Lang.Language.Str((object)this.tableROB_KarDok_II.DzWyst.Data, "DD/MM/YYYYZ"),
				KMPRuntime.Lang.Language.Str(this.tableROB_KarDok_II.WPBOMM.S_Kwota, "N#########.##C"),
				KMPRuntime.Lang.Language.Str(this.tableROB_KarDok_II.WPPrzych.S_Kwota, "N#########.##C"),
				KMPRuntime.Lang.Language.Str(this.tableROB_KarDok_II.WPRozch.S_Kwota, "N#########.##C"),
				KMPRuntime.Lang.Language.Str(this.tableROB_KarDok_II.UmBOMM.S_Kwota, "N#########.##C"),
				KMPRuntime.Lang.Language.Str(this.tableROB_KarDok_II.UmPrzych.S_Kwota, "N#########.##C"),
				KMPRuntime.Lang.Language.Str(this.tableROB_KarDok_II.UmRozch.S_Kwota, "N#########.##C"),
				KMPRuntime.Lang.Language.Str(this.tableROB_KarDok_II.UmBiez.S_Kwota, "N#########.##C"),
				KMPRuntime.Lang.Language.Str(this.tableROB_KarDok_II.UmKor.S_Kwota, "N#########.##C"),
				KMPRuntime.Lang.Language.Str(this.tableROB_KarDok_II.NrKolejny.Nr_kolejny, "####"),
				KMPRuntime.Lang.Language.Str(this.tableROB_KarDok_II.PierwszyRekord.Tak_Nie_P, "X", this.tableROB_KarDok_II.PierwszyRekord.range_Tak_Nie_P),
				KMPRuntime.Lang.Language.Str(this.tableROB_KarDok_II.SyRoWNP, "UUUUUU"),
				KMPRuntime.Lang.Language.Str(this.tableROB_KarDok_II.DSP, "UUUU"),
				KMPRuntime.Lang.Language.Str(this.tableROB_KarDok_II.Nazwa.NZ_asortymentu, "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU"),
				KMPRuntime.Lang.Language.Str(this.tableROB_KarDok_II.StBil, "###.##"),
				KMPRuntime.Lang.Language.Str(this.tableROB_KarDok_II.WspPodwBil, "##.##"),
				KMPRuntime.Lang.Language.Str(this.tableROB_KarDok_II.LiczUmAm, "XX"),
				KMPRuntime.Lang.Language.Str(this.tableROB_KarDok_II.MetBil, "XX"),
				KMPRuntime.Lang.Language.Str(this.tableROB_KarDok_II.BloBil.Tak_Nie_P, "X", this.tableROB_KarDok_II.BloBil.range_Tak_Nie_P),
				KMPRuntime.Lang.Language.Str(this.tableROB_KarDok_II.Sezon.Tak_Nie_P, "X", this.tableROB_KarDok_II.Sezon.range_Tak_Nie_P)
			}, new object[]
			{
				KMPRuntime.Lang.Language.Str(this.tableROB_KarDok_II.Rok.Rok, "####"),
				KMPRuntime.Lang.Language.Str(this.tableROB_KarDok_II.SyZak.SY_zakladu_Z, "###P0Z0"),
				KMPRuntime.Lang.Language.Str(this.tableROB_KarDok_II.Mies_PR.Miesiac, "##"),
				KMPRuntime.Lang.Language.Str(this.tableROB_KarDok_II.RokPlusmiec, "######"),
				KMPRuntime.Lang.Language.Str(this.tableROB_KarDok_II.KRST.KRST, "###Z0"),
				KMPRuntime.Lang.Language.Str(this.tableROB_KarDok_II.NrInw.S_Indeks, "UUUUUUUUUU"),
				KMPRuntime.Lang.Language.Str(this.tableROB_KarDok_II.KRSTPlusNrInw, "XXXXXXXXXXXXX"),
				KMPRuntime.Lang.Language.Str(this.tableROB_KarDok_II.SyDok_P.SY_dokumentu_Z, "UUU"),
				KMPRuntime.Lang.Language.Str(this.tableROB_KarDok_II.NrDok_P.NR_dokumentu, "######"),
				KMPRuntime.Lang.Language.Str(this.tableROB_KarDok_II.SyDok_R.SY_dokumentu_Z, "UUU"),
				KMPRuntime.Lang.Language.Str(this.tableROB_KarDok_II.NrDok_R.NR_dokumentu, "######"),
				KMPRuntime.Lang.Language.Str(this.tableROB_KarDok_II.WNP.Tak_Nie_P, "X", this.tableROB_KarDok_II.WNP.range_Tak_Nie_P),
				KMPRuntime.Lang.Language.Str(this.tableROB_KarDok_II.SyGrWNP.SySlownik, "UUUUUU"),
				KMPRuntime.Lang.Language.Str((object)this.tableROB_KarDok_II.DzWyst.Data, "DD/MM/YYYYZ"),
				KMPRuntime.Lang.Language.Str(this.tableROB_KarDok_II.WPBOMM.S_Kwota, "N#########.##C"),
				KMPRuntime.Lang.Language.Str(this.tableROB_KarDok_II.WPPrzych.S_Kwota, "N#########.##C"),
				KMPRuntime.Lang.Language.Str(this.tableROB_KarDok_II.WPRozch.S_Kwota, "N#########.##C"),
				KMPRuntime.Lang.Language.Str(this.tableROB_KarDok_II.UmBOMM.S_Kwota, "N#########.##C"),
				KMPRuntime.Lang.Language.Str(this.tableROB_KarDok_II.UmPrzych.S_Kwota, "N#########.##C"),
				KMPRuntime.Lang.Language.Str(this.tableROB_KarDok_II.UmRozch.S_Kwota, "N#########.##C"),
				KMPRuntime.Lang.Language.Str(this.tableROB_KarDok_II.UmBiez.S_Kwota, "N#########.##C"),
				KMPRuntime.Lang.Language.Str(this.tableROB_KarDok_II.UmKor.S_Kwota, "N#########.##C"),
				KMPRuntime.Lang.Language.Str(this.tableROB_KarDok_II.NrKolejny.Nr_kolejny, "####"),
				KMPRuntime.Lang.Language.Str(this.tableROB_KarDok_II.PierwszyRekord.Tak_Nie_P, "X", this.tableROB_KarDok_II.PierwszyRekord.range_Tak_Nie_P),
				KMPRuntime.Lang.Language.Str(this.tableROB_KarDok_II.SyRoWNP, "UUUUUU"),
				KMPRuntime.Lang.Language.Str(this.tableROB_KarDok_II.DSP, "UUUU"),
				KMPRuntime.Lang.Language.Str(this.tableROB_KarDok_II.Nazwa.NZ_asortymentu, "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU"),
				KMPRuntime.Lang.Language.Str(this.tableROB_KarDok_II.StBil, "###.##"),
				KMPRuntime.Lang.Language.Str(this.tableROB_KarDok_II.WspPodwBil, "##.##"),
				KMPRuntime.Lang.Language.Str(this.tableROB_KarDok_II.LiczUmAm, "XX"),
				KMPRuntime.Lang.Language.Str(this.tableROB_KarDok_II.MetBil, "XX"),
				KMPRuntime.Lang.Language.Str(this.tableROB_KarDok_II.BloBil.Tak_Nie_P, "X", this.tableROB_KarDok_II.BloBil.range_Tak_Nie_P),
				KMPRuntime.Lang.Language.Str(this.tableROB_KarDok_II.Sezon.Tak_Nie_P, "X", this.tableROB_KarDok_II.Sezon.range_Tak_Nie_P)
			}, new object[0]);
			// Processes keys queued while the record was written. A close or exit key here reaches
			// Terminate.
			this.ProcessKeys(true);
		}

		/// <summary>
		/// Opens or reopens the data view. It restores the mode, declares the 34 columns (id_num
		/// plus the 33 exported fields), creates the table, clears the filter, sets the sort order
		/// and fetches a fresh data source. ProcessKeys calls it again on cancel and refresh, and
		/// each time the row numbering restarts at 0.
		/// </summary>
		private void InitDatabase()
		{
			// Restores the saved mode first, since DataInitialize and the loop in InitializeForm
			// branch on the create, update and delete mode flags.
			this.executionControl.RestoreCurrentMode();
			// The column list must match the Read and Register calls for each field. A column left
			// out here cannot be filled by the matching Read in DataInitialize.
			this.tableROB_KarDok_II.SetFields("id_num,Rok,SyZak,MiesPR,RokPlusmiec,KRST,NrInw,KRSTPlusNrInw,SyDokP,NrDokP,SyDokR,NrDokR,WNP,SyGrWNP,DzWyst,WPBOMM,WPPrzych,WPRozch,UmBOMM,UmPrzych,UmRozch,UmBiez,UmKor,NrKolejny,PierwszyRekord,SyRoWNP,DSP,Nazwa,StBil,WspPodwBil,LiczUmAm,MetBil,BloBil,Sezon");
			this.tableROB_KarDok_II.CreateTable();
			this.tableROB_KarDok_II.SetWhereFilter("");
			// A custom sort from the execution control wins; otherwise the table's first key is
			// used, with true passed to GetKey.
			this.tableROB_KarDok_II.SetOrder(this.executionControl.IsCustomSort ? this.executionControl.CustomSort : this.tableROB_KarDok_II.GetKey(1, true));
			// GetSource may return null. DataInitialize then returns false for every row, so the
			// loop ends and the form terminates without any records.
			this.DataSourcetableROB_KarDok_II = this.tableROB_KarDok_II.GetSource();
			if (this.DataSourcetableROB_KarDok_II != null)
			{
				this.DataSourcetableROB_KarDok_II.InitSource();
			}
		}

		/// <summary>
		/// Entry point. Collaborators are wired up before ShowDialog because InitializeForm,
		/// registered here as the form-init method, appends through the engine and report object
		/// created below.
		/// </summary>
		public virtual void Run()
		{
			// A new execution control is built on each run, so flags such as IsTerminating and
			// FinalizeRecord start fresh.
			this.executionControl = new KMPRuntime.Flow.ExecutionControl('Q', true, true, true, true);
			// Tab-driven navigation inside the execution control is routed to PerformGUI.
			this.executionControl.Flow = new KMPRuntime.Flow.GUIFlowControl(this.PerformGUI);
			this.executionControl.FormInitMethod = new KMPRuntime.Flow.ExecutionControl.NonparametricMethod(this.InitializeForm);
			this.executionControl.TerminateMethod = new KMPRuntime.Flow.ExecutionControl.NonparametricMethod(this.Terminate);
			// Subscribes BindControls to every field-update event once. DataInitialize later
			// unsubscribes and resubscribes around each row load.
			this.RegisterUpdateHandlers();
			// The output path is the parent's P_Sciezka with surrounding whitespace trimmed.
			// Generate in Terminate produces the output from what RowFinalize appended.
			this.IOExport_ROB_KarDok = new KMPRuntime.Report.TextOutputEngine(this, KMPRuntime.Lang.Strings.STrim(this.parent.P_Sciezka), false, true);
			this.textDataExport_ROB_KarDok_II_Export_ROB_KarDok_II = new Report_Export_ROB_KarDok_II_Export_ROB_KarDok_II(this);
			// Blocks until the form closes. The export loop and the Terminate call both happen
			// inside this call.
			this.executionControl.ShowDialog(this);
		}

		/// <summary>
		/// Shuts the form down and produces the output. It can be reached from the end of the loop,
		/// from OnClosed and from close, exit, cancel or refresh keys, so the IsTerminating guard
		/// makes every call after the first return at once.
		/// </summary>
		public virtual void Terminate()
		{
			if (this.executionControl.IsTerminating)
			{
				return;
			}
			// Set before any other step, because CloseForm below can raise OnClosed, which calls
			// Terminate again.
			this.executionControl.IsTerminating = true;
			// Flushes a record that RowInitialize started but RowFinalize has not yet written; if
			// the flag is already set this does nothing.
			this.RowFinalize();
			this.TaskFinalize();
			this.executionControl.IsActive = false;
			this.UnregisterUpdateHandlers();
			// CloseForm skips Close when the call came from OnClosed, so the form is never closed
			// twice.
			this.CloseForm();
			this.DataSourcetableROB_KarDok_II = null;
			// Clears the table buffer's identity so no row is left current after shutdown.
			this.tableROB_KarDok_II.ResetIdentity();
			if (this.IOExport_ROB_KarDok != null)
			{
				// Generate is called once the appends are done. The engine is then nulled, so a
				// later Generate check sees nothing to produce.
				this.IOExport_ROB_KarDok.Generate();
			}
			this.IOExport_ROB_KarDok = null;
			this.textDataExport_ROB_KarDok_II_Export_ROB_KarDok_II = null;
		}

		/// <summary>
		/// Closing the window, by the user or through Close, still runs the full Terminate path.
		/// IsOnClosed tells CloseForm not to call Close again.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			this.executionControl.IsOnClosed = true;
			this.Terminate();
			// Focus goes back to the parent form before the base close handling runs.
			KMPRuntime.Lang.Runtime.FocusParent(this);
			base.OnClosed(e);
		}

		/// <summary>
		/// Closes only a visible form that is not already in OnClosed, so it can be called from
		/// Terminate both before and during closing.
		/// </summary>
		public virtual void CloseForm()
		{
			if (this.Visible && !this.executionControl.IsOnClosed)
			{
				this.Close();
			}
		}

		/// <summary>
		/// Clicking the form body moves focus back to the execution control's current control while
		/// the task is active.
		/// </summary>
		private void Export_ROB_KarDok_II_Click(object sender, EventArgs e)
		{
			if (this.executionControl.IsActive)
			{
				this.executionControl.FocusCurrent();
			}
		}

		/// <summary>
		/// Loads row RowNumber into the table buffer and reports whether it exists. Keys and
		/// control binding stay off while the data is read, so no partial row reaches the screen.
		/// True keeps the loop in InitializeForm going and false ends it.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			this.executionControl.DisableKeys = true;
			this.executionControl.BindControls = false;
			// DataInitialize returns false when there is no data source or no row at this index.
			// For example, with 5 rows the call for row 5 returns false.
			bool flag = this.DataInitialize(RowNumber);
			// The row number is stored even when loading failed.
			this.executionControl.CurrentDataRow = RowNumber;
			bool flag2 = false;
			this.executionControl.BindControls = true;
			bool result;
			// flag2 is set to false just above, so the outcome depends only on flag.
			if (flag && !flag2)
			{
				// Binding is turned back on above, so the record counter is refreshed and the
				// table's dirty state reset before keys are enabled again.
				this.BindControls();
				this.ResetDirty();
				this.executionControl.DisableKeys = false;
				this.BindControls();
				result = true;
			}
			else
			{
				// On failure the dirty flags are still reset and keys re-enabled; otherwise a
				// later ProcessKeys would refuse input.
				this.ResetDirty();
				this.executionControl.DisableKeys = false;
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Fills the table buffer for one row. Outside create mode it reads all fields from the
		/// data source; in create mode it sets each field to its empty value. Field-update handlers
		/// are detached for the whole load, so the 33 field writes do not each start a rebind. They
		/// are attached again on every return path.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			this.UnregisterUpdateHandlers();
			// In create mode no stored row is read, so this method always returns true there, and
			// the InitializeForm loop ends only on a later Terminate.
			if (!this.executionControl.IsCreateMode)
			{
				this.tableROB_KarDok_II.ResetIdentity();
				if (this.DataSourcetableROB_KarDok_II == null)
				{
					this.RegisterUpdateHandlers();
					return false;
				}
				// Row numbers past the end of the source fail here, which ends the export loop.
				if (!this.DataSourcetableROB_KarDok_II.HasRow(RowNumber))
				{
					this.RegisterUpdateHandlers();
					return false;
				}
				// Identity is read first, then the fields in the same order as the column list in
				// InitDatabase.
				DataRowView dataRow = this.DataSourcetableROB_KarDok_II.ReadRow(RowNumber);
				this.tableROB_KarDok_II.ReadIdentity(dataRow);
				this.tableROB_KarDok_II.ReadRok(dataRow);
				this.tableROB_KarDok_II.ReadSyZak(dataRow);
				this.tableROB_KarDok_II.ReadMies_PR(dataRow);
				this.tableROB_KarDok_II.ReadRokPlusmiec(dataRow);
				this.tableROB_KarDok_II.ReadKRST(dataRow);
				this.tableROB_KarDok_II.ReadNrInw(dataRow);
				this.tableROB_KarDok_II.ReadKRSTPlusNrInw(dataRow);
				this.tableROB_KarDok_II.ReadSyDok_P(dataRow);
				this.tableROB_KarDok_II.ReadNrDok_P(dataRow);
				this.tableROB_KarDok_II.ReadSyDok_R(dataRow);
				this.tableROB_KarDok_II.ReadNrDok_R(dataRow);
				this.tableROB_KarDok_II.ReadWNP(dataRow);
				this.tableROB_KarDok_II.ReadSyGrWNP(dataRow);
				this.tableROB_KarDok_II.ReadDzWyst(dataRow);
				this.tableROB_KarDok_II.ReadWPBOMM(dataRow);
				this.tableROB_KarDok_II.ReadWPPrzych(dataRow);
				this.tableROB_KarDok_II.ReadWPRozch(dataRow);
				this.tableROB_KarDok_II.ReadUmBOMM(dataRow);
				this.tableROB_KarDok_II.ReadUmPrzych(dataRow);
				this.tableROB_KarDok_II.ReadUmRozch(dataRow);
				this.tableROB_KarDok_II.ReadUmBiez(dataRow);
				this.tableROB_KarDok_II.ReadUmKor(dataRow);
				this.tableROB_KarDok_II.ReadNrKolejny(dataRow);
				this.tableROB_KarDok_II.ReadPierwszyRekord(dataRow);
				this.tableROB_KarDok_II.ReadSyRoWNP(dataRow);
				this.tableROB_KarDok_II.ReadDSP(dataRow);
				this.tableROB_KarDok_II.ReadNazwa(dataRow);
				this.tableROB_KarDok_II.ReadStBil(dataRow);
				this.tableROB_KarDok_II.ReadWspPodwBil(dataRow);
				this.tableROB_KarDok_II.ReadLiczUmAm(dataRow);
				this.tableROB_KarDok_II.ReadMetBil(dataRow);
				this.tableROB_KarDok_II.ReadBloBil(dataRow);
				this.tableROB_KarDok_II.ReadSezon(dataRow);
			}
			else
			{
				// Create mode sets numbers to 0, strings to empty, flags to false and the date to
				// the runtime's initial date, so each new record starts blank.
				this.tableROB_KarDok_II.ResetIdentity();
				this.tableROB_KarDok_II.Rok.Rok = 0;
				this.tableROB_KarDok_II.SyZak.SY_zakladu_Z = 0;
				this.tableROB_KarDok_II.Mies_PR.Miesiac = 0;
				this.tableROB_KarDok_II.RokPlusmiec = 0;
				this.tableROB_KarDok_II.KRST.KRST = 0;
				this.tableROB_KarDok_II.NrInw.S_Indeks = "";
				this.tableROB_KarDok_II.KRSTPlusNrInw = "";
				this.tableROB_KarDok_II.SyDok_P.SY_dokumentu_Z = "";
				this.tableROB_KarDok_II.NrDok_P.NR_dokumentu = 0;
				this.tableROB_KarDok_II.SyDok_R.SY_dokumentu_Z = "";
				this.tableROB_KarDok_II.NrDok_R.NR_dokumentu = 0;
				this.tableROB_KarDok_II.WNP.Tak_Nie_P = false;
				this.tableROB_KarDok_II.SyGrWNP.SySlownik = "";
				this.tableROB_KarDok_II.DzWyst.Data = KMPRuntime.Lang.Dates.InitialDate;
				this.tableROB_KarDok_II.WPBOMM.S_Kwota = 0m;
				this.tableROB_KarDok_II.WPPrzych.S_Kwota = 0m;
				this.tableROB_KarDok_II.WPRozch.S_Kwota = 0m;
				this.tableROB_KarDok_II.UmBOMM.S_Kwota = 0m;
				this.tableROB_KarDok_II.UmPrzych.S_Kwota = 0m;
				this.tableROB_KarDok_II.UmRozch.S_Kwota = 0m;
				this.tableROB_KarDok_II.UmBiez.S_Kwota = 0m;
				this.tableROB_KarDok_II.UmKor.S_Kwota = 0m;
				this.tableROB_KarDok_II.NrKolejny.Nr_kolejny = 0;
				this.tableROB_KarDok_II.PierwszyRekord.Tak_Nie_P = false;
				this.tableROB_KarDok_II.SyRoWNP = "";
				this.tableROB_KarDok_II.DSP = "";
				this.tableROB_KarDok_II.Nazwa.NZ_asortymentu = "";
				this.tableROB_KarDok_II.StBil = 0m;
				this.tableROB_KarDok_II.WspPodwBil = 0m;
				this.tableROB_KarDok_II.LiczUmAm = "";
				this.tableROB_KarDok_II.MetBil = "";
				this.tableROB_KarDok_II.BloBil.Tak_Nie_P = false;
				this.tableROB_KarDok_II.Sezon.Tak_Nie_P = false;
			}
			// Reattached here and on both early returns above. Returning without it would leave
			// the record counter unbound.
			this.RegisterUpdateHandlers();
			return true;
		}

		/// <summary>
		/// Drains the runtime key buffer one key per call and then calls itself, so all queued keys
		/// are handled before it returns. Recursion stops when the buffer is empty, when the
		/// execution control refuses keys, or when a next-field move succeeds with sendKeyBack
		/// false. With sendKeyBack true, unhandled keys are sent back to the window. The result is
		/// true only in that next-field case.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try
			{
				// When keys cannot be accepted, the buffer is cleared so stale keys do not fire
				// later.
				if (!this.executionControl.CanAcceptKeys(this, this.recordInitControl))
				{
					KMPRuntime.Lang.Keyboard.KeyClear();
					return false;
				}
				// Input is blocked during handling. The finally block re-enables it on every exit,
				// including the early returns.
				this.executionControl.DisableKeys = true;
				// Peek first so an empty buffer returns without consuming anything; PoolKeyBuffer
				// then takes the key.
				string key = KMPRuntime.Lang.Keyboard.PeekKeyBuffer();
				if (string.IsNullOrEmpty(key))
				{
					return false;
				}
				key = KMPRuntime.Lang.Keyboard.PoolKeyBuffer();
				// The main program gets the key first. If it handles the key, the key is nulled
				// and is not sent back.
				if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(key, this))
				{
					key = null;
				}
				// Close and exit both lead to Terminate. Its re-entry guard makes the later calls
				// harmless.
				if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventClose))
				{
					this.Terminate();
					key = null;
				}
				// Cancel reloads the data from row 0. If that row is missing, the form terminates
				// instead of showing an empty record.
				if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventCancel))
				{
					this.InitDatabase();
					if (this.RowLoadData(0))
					{
						this.BindControls();
					}
					else
					{
						this.Terminate();
					}
					key = null;
				}
				if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventExit))
				{
					this.Terminate();
					key = null;
				}
				// Refresh does the same reload as cancel: InitDatabase, then row 0, then Terminate
				// if no row loads.
				if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventViewRefresh))
				{
					this.InitDatabase();
					if (this.RowLoadData(0))
					{
						this.BindControls();
					}
					else
					{
						this.Terminate();
					}
					key = null;
				}
				if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventPreviousField))
				{
					// Shift+Tab is sent only when the active control does not use the key itself,
					// so editors that handle it keep it.
					if (!KMPRuntime.Lang.Keyboard.AcceptsKey(key, this.ActiveControl))
					{
						KMPRuntime.Lang.Keyboard.SendShiftTabKey();
					}
					key = null;
				}
				if (KMPRuntime.Lang.Keyboard.IsEventKey(key, KMPRuntime.Lang.EventDefs.EventNextField))
				{
					if (!KMPRuntime.Lang.Keyboard.AcceptsKey(key, this.ActiveControl))
					{
						// Returning true here tells ProcessCmdKey that the key was handled. With
						// sendKeyBack true the method continues so any remaining keys are still
						// drained.
						if (this.SelectNextControl(this.ActiveControl, true, true, true, true) && !sendKeyBack)
						{
							return true;
						}
					}
					key = null;
				}
				// Any key still unhandled goes to the global event handler, which may consume it
				// or return it.
				key = KMPRuntime.Flow.GlobalEventHandler.HandleGlobalEvents(key);
				if (sendKeyBack && key != null)
				{
					KMPRuntime.Lang.Keyboard.SendKeys(key);
				}
			}
			finally
			{
				this.executionControl.DisableKeys = false;
			}
			// Tail call that handles the next queued key. An empty buffer ends the chain at the
			// peek check.
			this.ProcessKeys(sendKeyBack);
			return false;
		}

		/// <summary>
		/// Runs the export. It pushes the execution control on the form stack, opens the data,
		/// walks rows from 0 until RowLoadData fails, then terminates, pops the stack and closes
		/// the form. Terminate runs before the stack is popped.
		/// </summary>
		private void InitializeForm()
		{
			KMPRuntime.Flow.FormStack.Stack.Add(this.executionControl);
			this.InitDatabase();
			// Marks the record as finalized before any row loads, so if row 0 is missing the
			// RowFinalize inside Terminate appends nothing.
			this.executionControl.FinalizeRecord = true;
			int RowNumber = 0;
			// For example, with 3 rows, rows 0, 1 and 2 each give one appended record and row 3
			// ends the loop.
			while (this.RowLoadData(RowNumber))
			{
				this.RowInitialize();
				this.RowContent();
				this.RowFinalize();
				// The checks are independent ifs, so each mode flag that is set applies its table
				// action to the current row.
				if (this.executionControl.IsCreateMode)
				{
					this.tableROB_KarDok_II.Insert();
				}
				if (this.executionControl.IsUpdateMode)
				{
					this.tableROB_KarDok_II.Update();
				}
				if (this.executionControl.IsDeleteMode)
				{
					this.tableROB_KarDok_II.Delete();
				}
				// Lets pending application events run between rows so the form stays responsive
				// and close keys can reach Terminate mid-loop.
				this.executionControl.ApplicationEvents();
				RowNumber++;
			}
			this.Terminate();
			KMPRuntime.Flow.FormStack.Stack.Remove(this.executionControl);
			// After Terminate has run fully, the engine is already null, so this block produces
			// output only if Terminate returned early on its re-entry guard.
			if (this.IOExport_ROB_KarDok != null)
			{
				this.IOExport_ROB_KarDok.Generate();
			}
			this.IOExport_ROB_KarDok = null;
			this.textDataExport_ROB_KarDok_II_Export_ROB_KarDok_II = null;
			this.executionControl.IsActive = false;
			// The form closes only when it is still visible. If OnClosed already ran, Visible is
			// false.
			if (this.Visible)
			{
				this.Close();
			}
		}

		private void Export_ROB_KarDok_II_Shown(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Tab-flow callback. Reaching recordFinalizeControl (tab index 35) wraps the cursor: the
		/// nested call with index 0 does nothing because 0 is not 35, then focus moves to the first
		/// tab stop from the form itself. It always returns true.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			if (tabIndex == this.recordFinalizeControl.TabIndex)
			{
				this.PerformGUI(0, true, true);
				this.SelectNextControl(this, true, true, true, true);
			}
			return true;
		}

		/// <summary>
		/// Queues the key in the runtime buffer and drains it without sending keys back to the
		/// window.
		/// </summary>
		private void Export_ROB_KarDok_II_KeyDown(object sender, KeyEventArgs e)
		{
			KMPRuntime.Lang.Keyboard.KeyPut(e.KeyData);
			this.ProcessKeys(false);
		}

		/// <summary>
		/// Event-handler form used for every field-update subscription; it ignores its arguments.
		/// </summary>
		public virtual void BindControls(object sender, EventArgs e)
		{
			this.BindControls();
		}

		/// <summary>
		/// Refreshes the read-only counter next to the "Rekord:" label from Runtime.IterCount(this,
		/// 0). It does nothing until Run has created the execution control, or while RowLoadData
		/// has binding turned off.
		/// </summary>
		private void BindControls()
		{
			if (this.executionControl == null || !this.executionControl.BindControls)
			{
				return;
			}
			decimal left = (decimal)KMPRuntime.Lang.Runtime.IterCount(this, 0);
			// SetValueIfDifferent leaves the control alone when the value has not changed, which
			// limits repainting when several fields update in a row.
			this.EditEmpty_Name.SetValueIfDifferent(left);
			KMPRuntime.Lang.Runtime.UpdateActiveControl(this);
		}

		/// <summary>
		/// Tracks focus for the flow logic; the status message is cleared only when focus actually
		/// moved to a different control.
		/// </summary>
		private void EditEmpty_Name_Enter(object sender, EventArgs e)
		{
			this.executionControl.CurrentControl = (Control)sender;
			if (this.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// After validation the flow runs from this editor to whichever control now has focus.
		/// </summary>
		private void EditEmpty_Name_Validated(object sender, EventArgs e)
		{
			this.executionControl.PreviousControl = this.EditEmpty_Name;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Runs the flow only when this park control was not already the previous control, so
		/// repeated validation of the same control does not run the flow again.
		/// </summary>
		private void recordInitControl_Validated(object sender, EventArgs e)
		{
			if (!object.ReferenceEquals(this.executionControl.PreviousControl, sender))
			{
				this.executionControl.PreviousControl = (Control)sender;
				this.executionControl.CurrentControl = this.ActiveControl;
				this.executionControl.ExecuteFlow(this, null, this.executionControl.CurrentControl);
			}
		}

		private void recordFinalizeControl_Enter(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Every command key passes through the runtime buffer and ProcessKeys, except keys the
		/// runtime marks to ignore. A true result from ProcessKeys stops the base processing of the
		/// key.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			bool result;
			if (KMPRuntime.Lang.Keyboard.IgnoreNextKey(keyData))
			{
				result = base.ProcessCmdKey(ref msg, keyData);
			}
			else
			{
				KMPRuntime.Lang.Keyboard.KeyPress(keyData);
				result = (this.ProcessKeys(false) || base.ProcessCmdKey(ref msg, keyData));
			}
			return result;
		}

		/// <summary>
		/// Standard disposal of the designer container before the base form cleanup.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the form: a disabled read-only counter editor, its label, and two 10x20
		/// cursor-park controls placed at -500,-500 off-screen. These mark tab index 0
		/// (recordInitControl) and 35 (recordFinalizeControl), the end PerformGUI checks for.
		/// KeyPreview is set so keys reach the form before its controls.
		/// </summary>
		private void InitializeComponent()
		{
			this.EditEmpty_Name = new KMPRuntime.UI.NumberEditor();
			this.LabelRekord = new KMPRuntime.UI.WideLabel();
			this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
			this.SuspendLayout();
			this.EditEmpty_Name.BackColor = SystemColors.ButtonFace;
			this.EditEmpty_Name.Border3DStyle = Border3DStyle.SunkenOuter;
			this.EditEmpty_Name.Enabled = false;
			this.EditEmpty_Name.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
			this.EditEmpty_Name.ForeColor = SystemColors.WindowText;
			this.EditEmpty_Name.Location = new Point(75, 26);
			this.EditEmpty_Name.Maximum = new decimal(new int[]
			{
				1410065407,
				2,
				0,
				0
			});
			this.EditEmpty_Name.Minimum = new decimal(new int[]
			{
				0,
				0,
				0,
				0
			});
			this.EditEmpty_Name.Name = "EditEmpty_Name";
			this.EditEmpty_Name.ReadOnly = true;
			this.EditEmpty_Name.Size = new Size(96, 16);
			this.EditEmpty_Name.TabStop = false;
			this.EditEmpty_Name.TextAlign = ContentAlignment.MiddleCenter;
			this.EditEmpty_Name.Enter += new EventHandler(this.EditEmpty_Name_Enter);
			this.EditEmpty_Name.Validated += new EventHandler(this.EditEmpty_Name_Validated);
			this.LabelRekord.AllowBreak = true;
			this.LabelRekord.BackColor = SystemColors.ButtonFace;
			this.LabelRekord.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
			this.LabelRekord.ForeColor = SystemColors.WindowText;
			this.LabelRekord.Location = new Point(25, 26);
			this.LabelRekord.Name = "LabelRekord";
			this.LabelRekord.Size = new Size(42, 13);
			this.LabelRekord.TabIndex = 0;
			this.LabelRekord.TabStop = false;
			this.LabelRekord.Text = "Rekord:";
			this.recordFinalizeControl.Location = new Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new Size(10, 20);
			this.recordFinalizeControl.TabIndex = 35;
			this.recordFinalizeControl.Enter += new EventHandler(this.recordFinalizeControl_Enter);
			this.recordInitControl.Location = new Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			this.AutoScroll = true;
			this.BackColor = SystemColors.ButtonFace;
			this.ClientSize = new Size(200, 68);
			this.Controls.Add(this.LabelRekord);
			this.Controls.Add(this.EditEmpty_Name);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = SystemColors.WindowText;
			this.FormBorderStyle = FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Location = new Point(0, 0);
			this.MinimumSize = new Size(1, 1);
			this.Name = "Export_ROB_KarDok_II";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.Manual;
			this.Text = "Export - ROB KarDok II";
			this.Click += new EventHandler(this.Export_ROB_KarDok_II_Click);
			this.Shown += new EventHandler(this.Export_ROB_KarDok_II_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Central state for the run: mode, activity, termination and finalize flags, and the
		/// current and previous controls. Run replaces it with a new instance.
		/// </summary>
		public KMPRuntime.Flow.ExecutionControl executionControl;
		/// <summary>
		/// Field registry built by RegisterFields from the table's fields.
		/// </summary>
		public KMPRuntime.Lang.FieldStack reflect;
		/// <summary>
		/// Collects the appended records until Generate. It is null before Run and after Terminate.
		/// </summary>
		public KMPRuntime.Report.TextOutputEngine IOExport_ROB_KarDok;
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public iExport_80_136 parent;
		/// <summary>
		/// Data view rebuilt by each InitDatabase; null when the table returned no source.
		/// </summary>
		public KMPRuntime.Database.DataEngine DataSourcetableROB_KarDok_II;
		/// <summary>
		/// Buffer holding the current row. Reads, resets, output formatting and
		/// insert/update/delete all go through this single instance.
		/// </summary>
		public RalsaDex.TableROB_KarDok_II tableROB_KarDok_II = new RalsaDex.TableROB_KarDok_II();
		/// <summary>
		/// Report object created in Run, passed by type to Append, and released in Terminate.
		/// </summary>
		private Report_Export_ROB_KarDok_II_Export_ROB_KarDok_II textDataExport_ROB_KarDok_II_Export_ROB_KarDok_II;
		private IContainer components;
		public KMPRuntime.UI.NumberEditor EditEmpty_Name;
		public KMPRuntime.UI.WideLabel LabelRekord;
		public KMPRuntime.UI.CursorParkControl recordInitControl;
		public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
		/// <summary>
		/// Designer constructor; parent stays unset here.
		/// </summary>
		public Export_ROB_KarDok_II()
		{
			this.InitializeComponent();
			this.RegisterFields();
		}

		/// <summary>
		/// Stores parent before RegisterFields so the program is available once fields are
		/// registered.
		/// </summary>
		public Export_ROB_KarDok_II(iExport_80_136 parentControl)
		{
			this.InitializeComponent();
			this.parent = parentControl;
			this.RegisterFields();
		}

		/// <summary>
		/// Subscribes BindControls to all 33 field-update events. Each call adds another
		/// subscription, so calls must alternate with UnregisterUpdateHandlers, as DataInitialize
		/// and Terminate do.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			this.tableROB_KarDok_II.Rok.eventUpdate_Rok += new EventHandler(this.BindControls);
			this.tableROB_KarDok_II.SyZak.eventUpdate_SY_zakladu_Z += new EventHandler(this.BindControls);
			this.tableROB_KarDok_II.Mies_PR.eventUpdate_Miesiac += new EventHandler(this.BindControls);
			this.tableROB_KarDok_II.eventUpdate_RokPlusmiec += new EventHandler(this.BindControls);
			this.tableROB_KarDok_II.KRST.eventUpdate_KRST += new EventHandler(this.BindControls);
			this.tableROB_KarDok_II.NrInw.eventUpdate_S_Indeks += new EventHandler(this.BindControls);
			this.tableROB_KarDok_II.eventUpdate_KRSTPlusNrInw += new EventHandler(this.BindControls);
			this.tableROB_KarDok_II.SyDok_P.eventUpdate_SY_dokumentu_Z += new EventHandler(this.BindControls);
			this.tableROB_KarDok_II.NrDok_P.eventUpdate_NR_dokumentu += new EventHandler(this.BindControls);
			this.tableROB_KarDok_II.SyDok_R.eventUpdate_SY_dokumentu_Z += new EventHandler(this.BindControls);
			this.tableROB_KarDok_II.NrDok_R.eventUpdate_NR_dokumentu += new EventHandler(this.BindControls);
			this.tableROB_KarDok_II.WNP.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			this.tableROB_KarDok_II.SyGrWNP.eventUpdate_SySlownik += new EventHandler(this.BindControls);
			this.tableROB_KarDok_II.DzWyst.eventUpdate_Data += new EventHandler(this.BindControls);
			this.tableROB_KarDok_II.WPBOMM.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			this.tableROB_KarDok_II.WPPrzych.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			this.tableROB_KarDok_II.WPRozch.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			this.tableROB_KarDok_II.UmBOMM.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			this.tableROB_KarDok_II.UmPrzych.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			this.tableROB_KarDok_II.UmRozch.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			this.tableROB_KarDok_II.UmBiez.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			this.tableROB_KarDok_II.UmKor.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			this.tableROB_KarDok_II.NrKolejny.eventUpdate_Nr_kolejny += new EventHandler(this.BindControls);
			this.tableROB_KarDok_II.PierwszyRekord.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			this.tableROB_KarDok_II.eventUpdate_SyRoWNP += new EventHandler(this.BindControls);
			this.tableROB_KarDok_II.eventUpdate_DSP += new EventHandler(this.BindControls);
			this.tableROB_KarDok_II.Nazwa.eventUpdate_NZ_asortymentu += new EventHandler(this.BindControls);
			this.tableROB_KarDok_II.eventUpdate_StBil += new EventHandler(this.BindControls);
			this.tableROB_KarDok_II.eventUpdate_WspPodwBil += new EventHandler(this.BindControls);
			this.tableROB_KarDok_II.eventUpdate_LiczUmAm += new EventHandler(this.BindControls);
			this.tableROB_KarDok_II.eventUpdate_MetBil += new EventHandler(this.BindControls);
			this.tableROB_KarDok_II.BloBil.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			this.tableROB_KarDok_II.Sezon.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
		}

		/// <summary>
		/// Mirrors RegisterUpdateHandlers field by field. A new delegate on the same method and
		/// instance matches the subscribed one, so each -= removes one earlier subscription.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			this.tableROB_KarDok_II.Rok.eventUpdate_Rok -= new EventHandler(this.BindControls);
			this.tableROB_KarDok_II.SyZak.eventUpdate_SY_zakladu_Z -= new EventHandler(this.BindControls);
			this.tableROB_KarDok_II.Mies_PR.eventUpdate_Miesiac -= new EventHandler(this.BindControls);
			this.tableROB_KarDok_II.eventUpdate_RokPlusmiec -= new EventHandler(this.BindControls);
			this.tableROB_KarDok_II.KRST.eventUpdate_KRST -= new EventHandler(this.BindControls);
			this.tableROB_KarDok_II.NrInw.eventUpdate_S_Indeks -= new EventHandler(this.BindControls);
			this.tableROB_KarDok_II.eventUpdate_KRSTPlusNrInw -= new EventHandler(this.BindControls);
			this.tableROB_KarDok_II.SyDok_P.eventUpdate_SY_dokumentu_Z -= new EventHandler(this.BindControls);
			this.tableROB_KarDok_II.NrDok_P.eventUpdate_NR_dokumentu -= new EventHandler(this.BindControls);
			this.tableROB_KarDok_II.SyDok_R.eventUpdate_SY_dokumentu_Z -= new EventHandler(this.BindControls);
			this.tableROB_KarDok_II.NrDok_R.eventUpdate_NR_dokumentu -= new EventHandler(this.BindControls);
			this.tableROB_KarDok_II.WNP.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			this.tableROB_KarDok_II.SyGrWNP.eventUpdate_SySlownik -= new EventHandler(this.BindControls);
			this.tableROB_KarDok_II.DzWyst.eventUpdate_Data -= new EventHandler(this.BindControls);
			this.tableROB_KarDok_II.WPBOMM.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			this.tableROB_KarDok_II.WPPrzych.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			this.tableROB_KarDok_II.WPRozch.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			this.tableROB_KarDok_II.UmBOMM.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			this.tableROB_KarDok_II.UmPrzych.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			this.tableROB_KarDok_II.UmRozch.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			this.tableROB_KarDok_II.UmBiez.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			this.tableROB_KarDok_II.UmKor.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			this.tableROB_KarDok_II.NrKolejny.eventUpdate_Nr_kolejny -= new EventHandler(this.BindControls);
			this.tableROB_KarDok_II.PierwszyRekord.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			this.tableROB_KarDok_II.eventUpdate_SyRoWNP -= new EventHandler(this.BindControls);
			this.tableROB_KarDok_II.eventUpdate_DSP -= new EventHandler(this.BindControls);
			this.tableROB_KarDok_II.Nazwa.eventUpdate_NZ_asortymentu -= new EventHandler(this.BindControls);
			this.tableROB_KarDok_II.eventUpdate_StBil -= new EventHandler(this.BindControls);
			this.tableROB_KarDok_II.eventUpdate_WspPodwBil -= new EventHandler(this.BindControls);
			this.tableROB_KarDok_II.eventUpdate_LiczUmAm -= new EventHandler(this.BindControls);
			this.tableROB_KarDok_II.eventUpdate_MetBil -= new EventHandler(this.BindControls);
			this.tableROB_KarDok_II.BloBil.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			this.tableROB_KarDok_II.Sezon.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
		}

		/// <summary>
		/// Builds the field registry over this form and registers the 33 table fields in the same
		/// order as the column list.
		/// </summary>
		private void RegisterFields()
		{
			this.reflect = new KMPRuntime.Lang.FieldStack(this, false);
			this.tableROB_KarDok_II.RegisterRok(this.reflect);
			this.tableROB_KarDok_II.RegisterSyZak(this.reflect);
			this.tableROB_KarDok_II.RegisterMies_PR(this.reflect);
			this.tableROB_KarDok_II.RegisterRokPlusmiec(this.reflect);
			this.tableROB_KarDok_II.RegisterKRST(this.reflect);
			this.tableROB_KarDok_II.RegisterNrInw(this.reflect);
			this.tableROB_KarDok_II.RegisterKRSTPlusNrInw(this.reflect);
			this.tableROB_KarDok_II.RegisterSyDok_P(this.reflect);
			this.tableROB_KarDok_II.RegisterNrDok_P(this.reflect);
			this.tableROB_KarDok_II.RegisterSyDok_R(this.reflect);
			this.tableROB_KarDok_II.RegisterNrDok_R(this.reflect);
			this.tableROB_KarDok_II.RegisterWNP(this.reflect);
			this.tableROB_KarDok_II.RegisterSyGrWNP(this.reflect);
			this.tableROB_KarDok_II.RegisterDzWyst(this.reflect);
			this.tableROB_KarDok_II.RegisterWPBOMM(this.reflect);
			this.tableROB_KarDok_II.RegisterWPPrzych(this.reflect);
			this.tableROB_KarDok_II.RegisterWPRozch(this.reflect);
			this.tableROB_KarDok_II.RegisterUmBOMM(this.reflect);
			this.tableROB_KarDok_II.RegisterUmPrzych(this.reflect);
			this.tableROB_KarDok_II.RegisterUmRozch(this.reflect);
			this.tableROB_KarDok_II.RegisterUmBiez(this.reflect);
			this.tableROB_KarDok_II.RegisterUmKor(this.reflect);
			this.tableROB_KarDok_II.RegisterNrKolejny(this.reflect);
			this.tableROB_KarDok_II.RegisterPierwszyRekord(this.reflect);
			this.tableROB_KarDok_II.RegisterSyRoWNP(this.reflect);
			this.tableROB_KarDok_II.RegisterDSP(this.reflect);
			this.tableROB_KarDok_II.RegisterNazwa(this.reflect);
			this.tableROB_KarDok_II.RegisterStBil(this.reflect);
			this.tableROB_KarDok_II.RegisterWspPodwBil(this.reflect);
			this.tableROB_KarDok_II.RegisterLiczUmAm(this.reflect);
			this.tableROB_KarDok_II.RegisterMetBil(this.reflect);
			this.tableROB_KarDok_II.RegisterBloBil(this.reflect);
			this.tableROB_KarDok_II.RegisterSezon(this.reflect);
		}

		/// <summary>
		/// Clears the table's change tracking after a row load, so freshly read values do not count
		/// as edits.
		/// </summary>
		private void ResetDirty()
		{
			this.tableROB_KarDok_II.ResetDirty();
		}
	}
}
