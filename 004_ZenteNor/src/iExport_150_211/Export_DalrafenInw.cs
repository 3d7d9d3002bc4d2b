/*
 * Writes each row of the DalrafenInw table to a text file as one formatted line, while a small
 * dialog shows a record counter. Run builds the ExecutionControl, attaches the field update
 * handlers, and creates the output engine on the parent program's path and the column layout, then
 * shows the dialog. InitializeForm opens the data source through InitDatabase and loops over rows
 * 0, 1, 2 and so on: RowLoadData, then RowInitialize, RowContent and RowFinalize, until no row
 * loads. RowFinalize appends the line, and Terminate generates the file and tears the form down.
 * Keys pass through a shared buffer into ProcessKeys, which handles one key per call and then
 * calls itself for the next.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using KMPRuntime.UI;
using RalsaDex;

namespace ZenteNor.iExport_150_211 {
    /// <summary>
    /// A dialog that drives the export. The executionControl flags (IsActive, FinalizeRecord,
    /// IsTerminating, IsOnClosed, BindControls, DisableKeys) are the shared state that lets the row
    /// loop, the key handling and the close path call into each other without repeating work.
    /// </summary>
    public class Export_DalrafenInw: Form {
        /// <summary>
        /// Null until Run creates it. BindControls checks for null, but most other methods use it
        /// directly, so they expect Run to have been called first.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Filled by RegisterFields from both constructors; each tableDalrafenInw field registers
        /// itself here.
        /// </summary>
        public FieldStack reflect;
        /// <summary>
        /// Created in Run. RowFinalize appends to it, and Terminate generates the output and then
        /// sets it to null.
        /// </summary>
        public TextOutputEngine IOExport_DalrafenInw;
        /// <summary>
        /// Set only by the constructor that takes a parent. Run reads parent.P_Sciezka for the
        /// output path.
        /// </summary>
        [ParentProgram(false, true)] public iExport_150_211 parent;
        /// <summary>
        /// Set by InitDatabase and possibly null. DataInitialize treats null as "no row", and
        /// Terminate clears it.
        /// </summary>
        public DataEngine DataSourcetableDalrafenInw;
        /// <summary>
        /// Keeps the column layout object from Run until Terminate, or the end of InitializeForm,
        /// sets it to null.
        /// </summary>
        private Report_Export_DalrafenInw_Export_DalrafenInw textDataExport_DalrafenInw_Export_DalrafenInw;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Read-only, disabled and not a tab stop. It only displays the value that BindControls
        /// computes.
        /// </summary>
        public NumberEditor EditEmpty_Name;
        public WideLabel LabelRekord;
        /// <summary>
        /// Off-screen focus marker placed at -500,-500. RowInitialize hides it, and ProcessKeys
        /// passes it to CanAcceptKeys.
        /// </summary>
        public CursorParkControl recordInitControl;
        /// <summary>
        /// Off-screen marker with TabIndex 32. When PerformGUI is asked for that tab index, focus
        /// wraps back to the start of the form.
        /// </summary>
        public CursorParkControl recordFinalizeControl;
        /// <summary>
        /// Holds the current row's values. DataInitialize fills it, RowFinalize formats it, and the
        /// Insert, Update and Delete calls in InitializeForm write it back.
        /// </summary>
        public TableDalrafenInw tableDalrafenInw = new TableDalrafenInw();


        /// <summary>
        /// Create a form instance.
        /// </summary>
        public Export_DalrafenInw() {
            InitializeComponent();
            RegisterFields();
        }

        /// <summary>
        /// Create a form instance, which was called from another program.
        /// </summary>
        public Export_DalrafenInw(iExport_150_211 parentControl) {
            InitializeComponent();
            // Run reads parent.P_Sciezka, so this is the constructor to use for a form that will
            // be run.
            parent = parentControl;
            RegisterFields();
        }


        /// <summary>
        /// Register event handlers for update actions.
        /// </summary>
        private void RegisterUpdateHandlers() {
            // Each of these thirty update events calls BindControls, so any field change refreshes
            // the counter display. The list must stay identical to UnregisterUpdateHandlers.
            // DataInitialize detaches and reattaches on every row, so an entry present only here
            // would gain one more subscription per row.
            tableDalrafenInw.Rok.eventUpdate_Rok += BindControls;
            tableDalrafenInw.Mies.eventUpdate_Miesiac += BindControls;
            tableDalrafenInw.SyPoSpis.eventUpdate_SySlownik += BindControls;
            tableDalrafenInw.SyRoInw.eventUpdate_SySlownik += BindControls;
            tableDalrafenInw.KRST.eventUpdate_KRST += BindControls;
            tableDalrafenInw.DSP.eventUpdate_DSP += BindControls;
            tableDalrafenInw.NrInw.eventUpdate_S_Indeks += BindControls;
            tableDalrafenInw.Nazwa.eventUpdate_NZ_asortymentu += BindControls;
            tableDalrafenInw.SyZak.eventUpdate_SY_zakladu_Z += BindControls;
            tableDalrafenInw.SyStan.eventUpdate_Konto_anal_ += BindControls;
            tableDalrafenInw.SyMod.eventUpdate_Konto_anal_ += BindControls;
            tableDalrafenInw.eventUpdate_NrDalrafen += BindControls;
            tableDalrafenInw.eventUpdate_LpDalrafen += BindControls;
            tableDalrafenInw.eventUpdate_IloKs += BindControls;
            tableDalrafenInw.eventUpdate_IloSp += BindControls;
            tableDalrafenInw.WarKs.eventUpdate_S_Kwota += BindControls;
            tableDalrafenInw.WarSp.eventUpdate_S_Kwota += BindControls;
            tableDalrafenInw.eventUpdate_IloRoznica += BindControls;
            tableDalrafenInw.WarRoznica.eventUpdate_S_Kwota += BindControls;
            tableDalrafenInw.IloCzSklKs.eventUpdate_NrCzSkl += BindControls;
            tableDalrafenInw.IloCzSklSp.eventUpdate_NrCzSkl += BindControls;
            tableDalrafenInw.UwagiKom1.eventUpdate_S_Opis += BindControls;
            tableDalrafenInw.UwagiKom2.eventUpdate_S_Opis += BindControls;
            tableDalrafenInw.PrzeTran.eventUpdate_Tak_Nie_P += BindControls;
            tableDalrafenInw.Kom1.eventUpdate_S_Opis += BindControls;
            tableDalrafenInw.RokProd.eventUpdate_Rok += BindControls;
            tableDalrafenInw.NrFabr.eventUpdate_NrFabr += BindControls;
            tableDalrafenInw.RokS.eventUpdate_Rok += BindControls;
            tableDalrafenInw.eventUpdate_GrpNr += BindControls;
            tableDalrafenInw.NrDok.eventUpdate_NR_dokumentu += BindControls;
        }

        /// <summary>
        /// Unregister event handlers for update actions.
        /// </summary>
        private void UnregisterUpdateHandlers() {
            // Mirror of RegisterUpdateHandlers. DataInitialize calls it before a row is read so
            // that the thirty field writes don't each call BindControls. Terminate calls it during
            // shutdown.
            tableDalrafenInw.Rok.eventUpdate_Rok -= BindControls;
            tableDalrafenInw.Mies.eventUpdate_Miesiac -= BindControls;
            tableDalrafenInw.SyPoSpis.eventUpdate_SySlownik -= BindControls;
            tableDalrafenInw.SyRoInw.eventUpdate_SySlownik -= BindControls;
            tableDalrafenInw.KRST.eventUpdate_KRST -= BindControls;
            tableDalrafenInw.DSP.eventUpdate_DSP -= BindControls;
            tableDalrafenInw.NrInw.eventUpdate_S_Indeks -= BindControls;
            tableDalrafenInw.Nazwa.eventUpdate_NZ_asortymentu -= BindControls;
            tableDalrafenInw.SyZak.eventUpdate_SY_zakladu_Z -= BindControls;
            tableDalrafenInw.SyStan.eventUpdate_Konto_anal_ -= BindControls;
            tableDalrafenInw.SyMod.eventUpdate_Konto_anal_ -= BindControls;
            tableDalrafenInw.eventUpdate_NrDalrafen -= BindControls;
            tableDalrafenInw.eventUpdate_LpDalrafen -= BindControls;
            tableDalrafenInw.eventUpdate_IloKs -= BindControls;
            tableDalrafenInw.eventUpdate_IloSp -= BindControls;
            tableDalrafenInw.WarKs.eventUpdate_S_Kwota -= BindControls;
            tableDalrafenInw.WarSp.eventUpdate_S_Kwota -= BindControls;
            tableDalrafenInw.eventUpdate_IloRoznica -= BindControls;
            tableDalrafenInw.WarRoznica.eventUpdate_S_Kwota -= BindControls;
            tableDalrafenInw.IloCzSklKs.eventUpdate_NrCzSkl -= BindControls;
            tableDalrafenInw.IloCzSklSp.eventUpdate_NrCzSkl -= BindControls;
            tableDalrafenInw.UwagiKom1.eventUpdate_S_Opis -= BindControls;
            tableDalrafenInw.UwagiKom2.eventUpdate_S_Opis -= BindControls;
            tableDalrafenInw.PrzeTran.eventUpdate_Tak_Nie_P -= BindControls;
            tableDalrafenInw.Kom1.eventUpdate_S_Opis -= BindControls;
            tableDalrafenInw.RokProd.eventUpdate_Rok -= BindControls;
            tableDalrafenInw.NrFabr.eventUpdate_NrFabr -= BindControls;
            tableDalrafenInw.RokS.eventUpdate_Rok -= BindControls;
            tableDalrafenInw.eventUpdate_GrpNr -= BindControls;
            tableDalrafenInw.NrDok.eventUpdate_NR_dokumentu -= BindControls;
        }

        /// <summary>
        /// Register program fields for reflection.
        /// </summary>
        private void RegisterFields() {
            // A fresh FieldStack for this form. The Register calls below add the fields in the
            // same order as the SetFields list in InitDatabase and the export columns.
            reflect = new FieldStack(this, false);
            tableDalrafenInw.RegisterRok(reflect);
            tableDalrafenInw.RegisterMies(reflect);
            tableDalrafenInw.RegisterSyPoSpis(reflect);
            tableDalrafenInw.RegisterSyRoInw(reflect);
            tableDalrafenInw.RegisterKRST(reflect);
            tableDalrafenInw.RegisterDSP(reflect);
            tableDalrafenInw.RegisterNrInw(reflect);
            tableDalrafenInw.RegisterNazwa(reflect);
            tableDalrafenInw.RegisterSyZak(reflect);
            tableDalrafenInw.RegisterSyStan(reflect);
            tableDalrafenInw.RegisterSyMod(reflect);
            tableDalrafenInw.RegisterNrDalrafen(reflect);
            tableDalrafenInw.RegisterLpDalrafen(reflect);
            tableDalrafenInw.RegisterIloKs(reflect);
            tableDalrafenInw.RegisterIloSp(reflect);
            tableDalrafenInw.RegisterWarKs(reflect);
            tableDalrafenInw.RegisterWarSp(reflect);
            tableDalrafenInw.RegisterIloRoznica(reflect);
            tableDalrafenInw.RegisterWarRoznica(reflect);
            tableDalrafenInw.RegisterIloCzSklKs(reflect);
            tableDalrafenInw.RegisterIloCzSklSp(reflect);
            tableDalrafenInw.RegisterUwagiKom1(reflect);
            tableDalrafenInw.RegisterUwagiKom2(reflect);
            tableDalrafenInw.RegisterPrzeTran(reflect);
            tableDalrafenInw.RegisterKom1(reflect);
            tableDalrafenInw.RegisterRokProd(reflect);
            tableDalrafenInw.RegisterNrFabr(reflect);
            tableDalrafenInw.RegisterRokS(reflect);
            tableDalrafenInw.RegisterGrpNr(reflect);
            tableDalrafenInw.RegisterNrDok(reflect);
        }

        /// <summary>
        /// Clear all dirty flags.
        /// </summary>
        private void ResetDirty() {
            // RowLoadData calls this after every load attempt, so values just read from a row are
            // not counted as changes.
            tableDalrafenInw.ResetDirty();
        }

        /// <summary>
        /// Create a new instance of Export_DalrafenInw.
        /// </summary>
        public static Export_DalrafenInw Provide(iExport_150_211 parentControl) {
            // Same as the constructor that takes a parent. The caller still has to call Run to
            // start the export.
            return new Export_DalrafenInw(parentControl);
        }

        /// <summary>
        /// Finalize a report related to the report-level variable manipulation.
        /// Called from: Terminate
        /// </summary>
        public virtual void TaskFinalize() {
            // Only the first call while the export is active clears IsActive. Later calls return
            // here.
            if (!executionControl.IsActive) {
                return;
            }
            executionControl.IsActive = false;
        }

        /// <summary>
        /// Initialize a report record related to the record-level variable manipulation.
        /// Called from: InitializeForm
        /// </summary>
        public virtual void RowInitialize() {
            recordInitControl.Visible = false;
            // Clearing FinalizeRecord re-arms RowFinalize, so this row's line is appended exactly
            // once.
            executionControl.FinalizeRecord = false;
            // Drains keys typed while the row was processed. A close or exit key among them ends
            // the export through Terminate.
            ProcessKeys(true);
        }

        /// <summary>
        /// Initialize a report record related to the record-level text output.
        /// </summary>
        public virtual void RowContent() {
            // Only drains the key buffer. The line itself is written by RowFinalize.
            ProcessKeys(true);
        }

        /// <summary>
        /// Finalize a report record related to the record-level variable manipulation.
        /// Called from: InitializeForm, Terminate
        /// </summary>
        public virtual void RowFinalize() {
            // After one append, FinalizeRecord stays true until RowInitialize clears it. Example:
            // with three rows the loop appends three lines, RowLoadData(3) fails, and the
            // RowFinalize call inside Terminate returns here without adding a fourth.
            if (executionControl.FinalizeRecord) {
                return;
            }
            executionControl.FinalizeRecord = true;
            // The same value list is passed twice, and the third list is empty. Each value uses
            // the picture that Report_Export_DalrafenInw_Export_DalrafenInw registers for its column. Keep
            // the two in step.
            this.IOExport_DalrafenInw.Append(typeof(Report_Export_DalrafenInw_Export_DalrafenInw), new Object[] { Language.Str(tableDalrafenInw.Rok.Rok, "####"), Language.Str(tableDalrafenInw.Mies.Miesiac, "##"), Language.Str(tableDalrafenInw.SyPoSpis.SySlownik, "UUUUUU"), Language.Str(tableDalrafenInw.SyRoInw.SySlownik, "UUUUUU"), Language.Str(tableDalrafenInw.KRST.KRST, "###Z0"), Language.Str(tableDalrafenInw.DSP.DSP, "UUUU"), Language.Str(tableDalrafenInw.NrInw.S_Indeks, "UUUUUUUUUU"), Language.Str(tableDalrafenInw.Nazwa.NZ_asortymentu, "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU"), Language.Str(tableDalrafenInw.SyZak.SY_zakladu_Z, "###P0Z0"), Language.Str(tableDalrafenInw.SyStan.Konto_anal_, "#######P0Z0"), Language.Str(tableDalrafenInw.SyMod.Konto_anal_, "#######P0Z0"), Language.Str(tableDalrafenInw.NrDalrafen, "###"), Language.Str(tableDalrafenInw.LpDalrafen, "#####"), Language.Str(tableDalrafenInw.IloKs, "#"), Language.Str(tableDalrafenInw.IloSp, "#"), Language.Str(tableDalrafenInw.WarKs.S_Kwota, "N#########.##C"), Language.Str(tableDalrafenInw.WarSp.S_Kwota, "N#########.##C"), Language.Str(tableDalrafenInw.IloRoznica, "#"), Language.Str(tableDalrafenInw.WarRoznica.S_Kwota, "N#########.##C"), Language.Str(tableDalrafenInw.IloCzSklKs.NrCzSkl, "###"), Language.Str(tableDalrafenInw.IloCzSklSp.NrCzSkl, "###"), Language.Str(tableDalrafenInw.UwagiKom1.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(tableDalrafenInw.UwagiKom2.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(tableDalrafenInw.PrzeTran.Tak_Nie_P, "X", tableDalrafenInw.PrzeTran.range_Tak_Nie_P), Language.Str(tableDalrafenInw.Kom1.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(tableDalrafenInw.RokProd.Rok, "####"), Language.Str(tableDalrafenInw.NrFabr.NrFabr, "XXXXXXXXXXXXXXXXXXXX"), Language.Str(tableDalrafenInw.RokS.Rok, "####"), Language.Str(tableDalrafenInw.GrpNr, "UUU"), Language.Str(tableDalrafenInw.NrDok.NR_dokumentu, "######") }, new Object[] { Language.Str(tableDalrafenInw.Rok.Rok, "####"), Language.Str(tableDalrafenInw.Mies.Miesiac, "##"), Language.Str(tableDalrafenInw.SyPoSpis.SySlownik, "UUUUUU"), Language.Str(tableDalrafenInw.SyRoInw.SySlownik, "UUUUUU"), Language.Str(tableDalrafenInw.KRST.KRST, "###Z0"), Language.Str(tableDalrafenInw.DSP.DSP, "UUUU"), Language.Str(tableDalrafenInw.NrInw.S_Indeks, "UUUUUUUUUU"), Language.Str(tableDalrafenInw.Nazwa.NZ_asortymentu, "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU"), Language.Str(tableDalrafenInw.SyZak.SY_zakladu_Z, "###P0Z0"), Language.Str(tableDalrafenInw.SyStan.Konto_anal_, "#######P0Z0"), Language.Str(tableDalrafenInw.SyMod.Konto_anal_, "#######P0Z0"), Language.Str(tableDalrafenInw.NrDalrafen, "###"), Language.Str(tableDalrafenInw.LpDalrafen, "#####"), Language.Str(tableDalrafenInw.IloKs, "#"), Language.Str(tableDalrafenInw.IloSp, "#"), Language.Str(tableDalrafenInw.WarKs.S_Kwota, "N#########.##C"), Language.Str(tableDalrafenInw.WarSp.S_Kwota, "N#########.##C"), Language.Str(tableDalrafenInw.IloRoznica, "#"), Language.Str(tableDalrafenInw.WarRoznica.S_Kwota, "N#########.##C"), Language.Str(tableDalrafenInw.IloCzSklKs.NrCzSkl, "###"), Language.Str(tableDalrafenInw.IloCzSklSp.NrCzSkl, "###"), Language.Str(tableDalrafenInw.UwagiKom1.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(tableDalrafenInw.UwagiKom2.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(tableDalrafenInw.PrzeTran.Tak_Nie_P, "X", tableDalrafenInw.PrzeTran.range_Tak_Nie_P), Language.Str(tableDalrafenInw.Kom1.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(tableDalrafenInw.RokProd.Rok, "####"), Language.Str(tableDalrafenInw.NrFabr.NrFabr, "XXXXXXXXXXXXXXXXXXXX"), Language.Str(tableDalrafenInw.RokS.Rok, "####"), Language.Str(tableDalrafenInw.GrpNr, "UUU"), Language.Str(tableDalrafenInw.NrDok.NR_dokumentu, "######") }, new Object[] {
            });
            // Keys are checked only after the line is queued, so a close key typed during the row
            // ends the export with this row already in the output.
            ProcessKeys(true);
        }

        /// <summary>
        /// Initialize a report record related to the database management.
        /// </summary>
        private void InitDatabase() {
            executionControl.RestoreCurrentMode();
            // The comma list names the thirty columns to load, in the same order as the Register,
            // Read and export calls. A new column must be added here as well.
            tableDalrafenInw.SetFields("Rok,Mies,SyPoSpis,SyRoInw,KRST,DSP,NrInw,Nazwa,SyZak,SyStan,SyMod,NrDalrafen,LpDalrafen,IloKs,IloSp,WarKs,WarSp,IloRoznica,WarRoznica,IloCzSklKs,IloCzSklSp,UwagiKom1,UwagiKom2,PrzeTran,Kom1,RokProd,NrFabr,RokS,GrpNr,NrDok");
            tableDalrafenInw.CreateTable();
            // An empty where filter is passed, so the loaded rows are not narrowed by any
            // condition here.
            tableDalrafenInw.SetWhereFilter("");
            // When IsCustomSort is set, executionControl.CustomSort gives the order; otherwise
            // GetKey(1, true) does. This order is the line order of the export file.
            tableDalrafenInw.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableDalrafenInw.GetKey(1, true));
            // GetSource may return null. InitSource is then skipped, DataInitialize reports no
            // row, the loop in InitializeForm ends at once, and Terminate still calls Generate.
            DataSourcetableDalrafenInw = tableDalrafenInw.GetSource();
            if (null != DataSourcetableDalrafenInw) {
                DataSourcetableDalrafenInw.InitSource();
            }
        }

        /// <summary>
        /// Initialize buttons and run form handling loop.
        /// </summary>
        public virtual void Run() {
            // Handlers, the output engine and the column layout are all set up before ShowDialog.
            // InitializeForm, registered here as the form-init method, appends to IOExport_DalrafenInw,
            // so the engine must already exist.
            executionControl = new ExecutionControl('Q', true, true, true, true);
            // PerformGUI becomes the callback for tab moves; it handles the wrap at
            // recordFinalizeControl.
            executionControl.Flow = new GUIFlowControl(PerformGUI);
            executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
            // Terminate is registered so that executionControl can end the form through it.
            executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
            // Handlers are attached before any row loads. DataInitialize then detaches and
            // reattaches them around each read.
            RegisterUpdateHandlers();

            // Create a text output engine.
            IOExport_DalrafenInw = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);

            // Create a text data reader.
            textDataExport_DalrafenInw_Export_DalrafenInw = new Report_Export_DalrafenInw_Export_DalrafenInw(this);
            // Everything from here on, including the row loop and shutdown, runs from the
            // callbacks registered above.
            executionControl.ShowDialog(this);
        }

        /// <summary>
        /// Terminate a report because of a normal form close operation.
        /// Invoked from: OnClosed
        /// Invokes: RowFinalize, TaskFinalize
        /// </summary>
        public virtual void Terminate() {
            // IsTerminating makes Terminate run once. InitializeForm, ProcessKeys and OnClosed can
            // each call it, and any second call returns here.
            if (executionControl.IsTerminating) {
                return;
            }
            executionControl.IsTerminating = true;

            // Wywolanie funkcji opuszczenia rekordu.
            RowFinalize();
            // Runs after RowFinalize, because after the last row RowFinalize only returns early.
            TaskFinalize();
            executionControl.IsActive = false;
            UnregisterUpdateHandlers();
            CloseForm();
            // With the source dropped, any later DataInitialize outside create mode returns false.
            DataSourcetableDalrafenInw = null;
            tableDalrafenInw.ResetIdentity();
            // Writes the file. IOExport_DalrafenInw is then set to null, so the later Generate check in
            // InitializeForm is skipped and the file is written once.
            if (null != IOExport_DalrafenInw) {
                IOExport_DalrafenInw.Generate();
            }
            IOExport_DalrafenInw = null;
            textDataExport_DalrafenInw_Export_DalrafenInw = null;
        }

        /// <summary>
        /// Handle form closed event.
        /// </summary>
        protected override void OnClosed(EventArgs e) {
            // IsOnClosed is set before Terminate so that the CloseForm call inside Terminate does
            // not call Close on a form that is already closing.
            executionControl.IsOnClosed = true;
            Terminate();
            // Focus goes back to the parent window once this form has shut down.
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        /// <summary>
        /// Close this form unless it is already being closed.
        /// </summary>
        public virtual void CloseForm() {
            // Close is skipped when the form is hidden or when the call comes from OnClosed.
            if (Visible && !executionControl.IsOnClosed) {
                Close();
            }
        }

        /// <summary>
        /// Event handler - Click.
        /// </summary>
        private void Export_DalrafenInw_Click(object sender, EventArgs e) {
            // Clicking the form background puts focus back on the current control while the export
            // is active.
            if (executionControl.IsActive) {
                executionControl.FocusCurrent();
            }
        }

        /// <summary>
        /// Load certain set of data rows, one by one, and update report's state.
        /// Called from: InitializeForm, ProcessKeys
        /// Invokes: DataInitialize
        /// </summary>
        /// <param name="RowNumber">The row number to load.</param>
        /// <returns>False if no more rows available, true if loaded.</returns>
        public virtual bool RowLoadData(int RowNumber) {
            // Keys are blocked and binding is off while the row is read, so no key is handled and
            // BindControls does nothing halfway through a load.
            executionControl.DisableKeys = true;
            executionControl.BindControls = false;

            bool loaded = DataInitialize(RowNumber);
            // CurrentDataRow is set even when the row did not load.
            executionControl.CurrentDataRow = RowNumber;

            bool iterated = false;
            executionControl.BindControls = true;
            if (loaded && !iterated) {
                // Binds once with keys still blocked, clears the dirty flags that the read set,
                // then binds again after keys are re-enabled.
                BindControls();
                ResetDirty();
                executionControl.DisableKeys = false;
                BindControls();
                return true;
            }

            // On failure the flags are still cleared and keys unblocked. Returning false ends the
            // loop in InitializeForm.
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// Load certain set of data rows, one by one, and update report's state.
        /// </summary>
        /// <param name="RowNumber">The row number to load.</param>
        /// <returns>False if no more rows available, true if loaded.</returns>
        private bool DataInitialize(int RowNumber) {
            // Detached so that the thirty assignments below don't each call BindControls. Every
            // return path reattaches them.
            UnregisterUpdateHandlers();

            // Update identity based on a selected database source (not in create mode).
            if (!executionControl.IsCreateMode) {
                tableDalrafenInw.ResetIdentity();

                // A null source or a missing row means "no row". This is how the row loop learns
                // it has passed the end; for example, HasRow(3) is false for a three-row source.
                if (null == DataSourcetableDalrafenInw) {
                    RegisterUpdateHandlers();
                    return false;
                }
                else if (!DataSourcetableDalrafenInw.HasRow(RowNumber)) {
                    RegisterUpdateHandlers();
                    return false;
                }

                DataRowView RowView = DataSourcetableDalrafenInw.ReadRow(RowNumber);
                // The identity is read first, then each field in SetFields order.
                tableDalrafenInw.ReadIdentity(RowView);
                tableDalrafenInw.ReadRok(RowView);
                tableDalrafenInw.ReadMies(RowView);
                tableDalrafenInw.ReadSyPoSpis(RowView);
                tableDalrafenInw.ReadSyRoInw(RowView);
                tableDalrafenInw.ReadKRST(RowView);
                tableDalrafenInw.ReadDSP(RowView);
                tableDalrafenInw.ReadNrInw(RowView);
                tableDalrafenInw.ReadNazwa(RowView);
                tableDalrafenInw.ReadSyZak(RowView);
                tableDalrafenInw.ReadSyStan(RowView);
                tableDalrafenInw.ReadSyMod(RowView);
                tableDalrafenInw.ReadNrDalrafen(RowView);
                tableDalrafenInw.ReadLpDalrafen(RowView);
                tableDalrafenInw.ReadIloKs(RowView);
                tableDalrafenInw.ReadIloSp(RowView);
                tableDalrafenInw.ReadWarKs(RowView);
                tableDalrafenInw.ReadWarSp(RowView);
                tableDalrafenInw.ReadIloRoznica(RowView);
                tableDalrafenInw.ReadWarRoznica(RowView);
                tableDalrafenInw.ReadIloCzSklKs(RowView);
                tableDalrafenInw.ReadIloCzSklSp(RowView);
                tableDalrafenInw.ReadUwagiKom1(RowView);
                tableDalrafenInw.ReadUwagiKom2(RowView);
                tableDalrafenInw.ReadPrzeTran(RowView);
                tableDalrafenInw.ReadKom1(RowView);
                tableDalrafenInw.ReadRokProd(RowView);
                tableDalrafenInw.ReadNrFabr(RowView);
                tableDalrafenInw.ReadRokS(RowView);
                tableDalrafenInw.ReadGrpNr(RowView);
                tableDalrafenInw.ReadNrDok(RowView);
            }

            // Clear identity based on an empty data source (in create mode).
            else {
                tableDalrafenInw.ResetIdentity();
                // Create mode reads nothing. Each field starts at zero, an empty string or false,
                // and the method still returns true.
                tableDalrafenInw.Rok.Rok = 0;
                tableDalrafenInw.Mies.Miesiac = 0;
                tableDalrafenInw.SyPoSpis.SySlownik = "";
                tableDalrafenInw.SyRoInw.SySlownik = "";
                tableDalrafenInw.KRST.KRST = 0;
                tableDalrafenInw.DSP.DSP = "";
                tableDalrafenInw.NrInw.S_Indeks = "";
                tableDalrafenInw.Nazwa.NZ_asortymentu = "";
                tableDalrafenInw.SyZak.SY_zakladu_Z = 0;
                tableDalrafenInw.SyStan.Konto_anal_ = 0;
                tableDalrafenInw.SyMod.Konto_anal_ = 0;
                tableDalrafenInw.NrDalrafen = 0;
                tableDalrafenInw.LpDalrafen = 0;
                tableDalrafenInw.IloKs = 0;
                tableDalrafenInw.IloSp = 0;
                tableDalrafenInw.WarKs.S_Kwota = 0;
                tableDalrafenInw.WarSp.S_Kwota = 0;
                tableDalrafenInw.IloRoznica = 0;
                tableDalrafenInw.WarRoznica.S_Kwota = 0;
                tableDalrafenInw.IloCzSklKs.NrCzSkl = 0;
                tableDalrafenInw.IloCzSklSp.NrCzSkl = 0;
                tableDalrafenInw.UwagiKom1.S_Opis = "";
                tableDalrafenInw.UwagiKom2.S_Opis = "";
                tableDalrafenInw.PrzeTran.Tak_Nie_P = false;
                tableDalrafenInw.Kom1.S_Opis = "";
                tableDalrafenInw.RokProd.Rok = 0;
                tableDalrafenInw.NrFabr.NrFabr = "";
                tableDalrafenInw.RokS.Rok = 0;
                tableDalrafenInw.GrpNr = "";
                tableDalrafenInw.NrDok.NR_dokumentu = 0;
            }

            RegisterUpdateHandlers();
            return true;
        }

        /// <summary>
        /// Process function keys from the buffer.
        /// Invokes: Terminate, InitDatabase, RowLoadData
        /// </summary>
        /// <param name="sendKeyBack">Send unrecognized keys back.</param>
        public virtual bool ProcessKeys(bool sendKeyBack) {
            try {
                // When keys can't be accepted, the buffer is emptied so that stale keys are not
                // handled later.
                if (!executionControl.CanAcceptKeys(this, recordInitControl)) {
                    Keyboard.KeyClear();
                    return false;
                }
                executionControl.DisableKeys = true;
                // Peek checks for an empty buffer without removing anything. An empty buffer ends
                // the chain of recursive calls with false.
                String key = Keyboard.PeekKeyBuffer();
                if (string.IsNullOrEmpty(key)) {
                    return false;
                }
                key = Keyboard.PoolKeyBuffer();

                // Perform handling of application's builtin keys.
                if (Main_Program.Main_Program.This.ProcessKeys(key, this)) {
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventClose)) { 
                    Terminate();
                    key = null;
                }
                // Cancel and refresh behave the same: they reopen the source and reload from row
                // 0, and if no row loads, the form terminates.
                if (Keyboard.IsEventKey(key, EventDefs.EventCancel)) {
                    InitDatabase();
                    if (RowLoadData(0)) {
                        BindControls();
                    }
                    else {
                        Terminate();
                    }
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventExit)) {
                    Terminate();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh)) {
                    InitDatabase();
                    if (RowLoadData(0)) {
                        BindControls();
                    }
                    else {
                        Terminate();
                    }
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField)) {
                    // If the focused control does not take the key itself, focus moves back with a
                    // Shift+Tab.
                    if (!Keyboard.AcceptsKey(key, ActiveControl)) {
                        Keyboard.SendShiftTabKey();
                    }
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventNextField)) {
                    if (!Keyboard.AcceptsKey(key, ActiveControl)) {
                        // The forward move wraps around. When sendKeyBack is false and the move
                        // succeeds, the method returns true at once, and ProcessCmdKey reports the
                        // key as handled.
                        if (SelectNextControl(ActiveControl, true, true, true, true)) {
                            if (!sendKeyBack) {
                                return true;
                            }
                        }
                    }
                    key = null;
                }

                // A key not handled so far goes to GlobalEventHandler. If a key remains, it is
                // sent back only when sendKeyBack is true, as in the calls from the row methods.
                key = GlobalEventHandler.HandleGlobalEvents(key);
                if (sendKeyBack && key != null) {
                    Keyboard.SendKeys(key);
                }
            }
            finally {
                // Runs on every exit, including the early returns, so this method never leaves
                // keys blocked.
                executionControl.DisableKeys = false;
            }
            // After one key is handled, the method calls itself for the next, so a single call
            // drains the buffer. The inner result is dropped and this call returns false.
            ProcessKeys(sendKeyBack);
            return false;
        }

        /// <summary>
        /// Process records one by one and perform the defined actions.
        /// </summary>
        private void InitializeForm() {
            // The executionControl stays on FormStack for the whole loop and is removed after
            // Terminate.
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            // Setting FinalizeRecord before the loop means the RowFinalize inside Terminate
            // appends nothing when the source has no rows.
            executionControl.FinalizeRecord = true;

            // Runs RowNumber 0, 1, 2 and so on until RowLoadData fails. Each pass appends one line
            // through RowFinalize.
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
                RowInitialize();
                RowContent();
                RowFinalize();

                // Update database with the data connected to a report's record.
                if (executionControl.IsCreateMode) {
                    tableDalrafenInw.Insert();
                }
                if (executionControl.IsUpdateMode) {
                    tableDalrafenInw.Update();
                }
                if (executionControl.IsDeleteMode) {
                    tableDalrafenInw.Delete();
                }
                // Called once per row, after the row has been written back.
                executionControl.ApplicationEvents();
            }
            // Ends the export. The counter form closes and the output is generated there.
            Terminate();
            FormStack.Stack.Remove(executionControl);
            // Normally false at this point, because Terminate has already set IOExport_DalrafenInw to
            // null.
            if (null != IOExport_DalrafenInw) {
                IOExport_DalrafenInw.Generate();
            }
            IOExport_DalrafenInw = null;
            textDataExport_DalrafenInw_Export_DalrafenInw = null;
            executionControl.IsActive = false;
            if (Visible) {
                Close();
            }
        }

        /// <summary>
        /// Event handler - Shown.
        /// </summary>
        private void Export_DalrafenInw_Shown(object sender, EventArgs e) {}

        /// <summary>
        /// Perform form GUI control.
        /// </summary>
        /// <param name="tabIndex">The tab selected by a user.</param>
        /// <param name="direction">Tab/backtab value.</param>
        /// <param name="keyboard">Keyboard or mouse.</param>
        /// <returns>Always true.</returns>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard) {
            // Reaching recordFinalizeControl (TabIndex 32) wraps focus. The inner call with 0 does
            // nothing, because 0 is not 32, and SelectNextControl from the form itself selects its
            // first tab stop.
            if (tabIndex == recordFinalizeControl.TabIndex) {
                PerformGUI(0, true, true);
                SelectNextControl(this, true, true, true, true);
            }
            return true;
        }

        /// <summary>
        /// Event handler - KeyDown.
        /// </summary>
        private void Export_DalrafenInw_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            // The key is put into the shared buffer and handled with sendKeyBack false, so
            // leftover keys are not sent back. KeyPreview is set, so the form sees keys before its
            // controls.
            Keyboard.KeyPut(e.KeyData);
            ProcessKeys(false);
        }

        /// <summary>
        /// Dummy event handler for binding controls.
        /// </summary>
        public virtual void BindControls(Object sender, EventArgs e) {
            BindControls();
        }

        /// <summary>
        /// Bind database fields to controls.
        /// </summary>
        private void BindControls() {
            // Returns early before Run has created executionControl and while RowLoadData has
            // binding turned off.
            if (null == executionControl || !executionControl.BindControls) {
                return;
            }
            decimal rowBindData;
            // IterCount(this, 0) supplies the number shown in the read-only field next to the
            // "Rekord:" label.
            rowBindData = Convert.ToDecimal(Runtime.IterCount(this, 0));
            EditEmpty_Name.SetValueIfDifferent(rowBindData);

            Runtime.UpdateActiveControl(this);
        }

        /// <summary>
        /// Event handler - Enter.
        /// </summary>
        private void EditEmpty_Name_Enter(object sender, EventArgs e) {
            // The counter field is recorded as current. The status line is cleared only when focus
            // arrived from a different control.
            executionControl.CurrentControl = (Control) sender;
            if (executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Event handler - Validated.
        /// </summary>
        private void EditEmpty_Name_Validated(object sender, EventArgs e) {
            // Marks this field as the previous control and passes the move from it to the new
            // ActiveControl on to ExecuteFlow.
            executionControl.PreviousControl = EditEmpty_Name;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
        }

        /// <summary>
        /// Event handler - Validated.
        /// </summary>
        private void recordInitControl_Validated(object sender, EventArgs e) {
            // The flow runs only when the marker is not already the previous control, so repeated
            // validation of it does not run the flow again.
            if (executionControl.PreviousControl != sender) {
                executionControl.PreviousControl = (Control) sender;
                executionControl.CurrentControl = ActiveControl;
                executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
            }
        }

        /// <summary>
        /// Event handler - Enter.
        /// </summary>
        private void recordFinalizeControl_Enter(object sender, EventArgs e) {}

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
            // Keys flagged to be ignored take the normal WinForms path unchanged.
            if (Keyboard.IgnoreNextKey(keyData)) {
                return base.ProcessCmdKey(ref msg, keyData);
            }

            // Other keys are queued and processed. True from ProcessKeys tells WinForms the key is
            // consumed.
            Keyboard.KeyPress(keyData);
            if (ProcessKeys(false)) {
                return true;
            }
            else {
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }

        protected override void Dispose(bool disposing) {
            // Designer components are released only on an explicit dispose; base.Dispose always
            // runs.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Initialize the GUI components of this form.
        /// </summary>
        private void InitializeComponent() {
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
            this.EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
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
            this.LabelRekord.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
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
            // Export_DalrafenInw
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
            this.Name = "Export_DalrafenInw";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Export - DalrafenInw";
            this.Click += new System.EventHandler(this.Export_DalrafenInw_Click);
            this.Shown += new System.EventHandler(this.Export_DalrafenInw_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
