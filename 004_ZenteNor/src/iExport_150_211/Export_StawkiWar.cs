/*
 * Runs a batch export that walks the rows of tableStawkiWar and writes each one as a line of
 * formatted text to an output whose path comes from the parent program's P_Sciezka. Run builds the
 * ExecutionControl that holds the shared flags (IsActive, FinalizeRecord, DisableKeys,
 * BindControls, IsTerminating, IsOnClosed), opens the TextOutputEngine, and shows the form as a
 * dialog with InitializeForm and Terminate as callbacks. InitializeForm opens the source through
 * InitDatabase, loads rows through RowLoadData and DataInitialize, and runs RowInitialize,
 * RowContent and RowFinalize on each; RowFinalize appends the row's 30 formatted values. Terminate
 * generates the collected text and closes the form, and ProcessKeys drains the key buffer at each
 * row step so close, cancel and refresh keys can act during the run.
 */
namespace ZenteNor.iExport_150_211
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using ZenteNor.Main_Program;
    using RalsaDex;
    using KMPRuntime.Attribute;
    using KMPRuntime.Database;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.Report;
    using KMPRuntime.UI;
    
    /// <summary>
    /// The form itself shows only a read-only number beside the label "Rekord:" and two off-screen
    /// controls that mark the ends of the tab order; the real work is the row loop driven from
    /// InitializeForm.
    /// </summary>
    public class Export_StawkiWar : Form
    {
        /// <summary>
        /// Created in Run, not in the constructors, so every member that reads it must run after
        /// Run; holds the mode, the current row and the re-entry flags that the row, key and close
        /// methods test.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Field registry built in RegisterFields; the 30 table fields are registered on it in the
        /// same order as the SetFields column list in InitDatabase.
        /// </summary>
        public FieldStack reflect;
        /// <summary>
        /// Collects one output line per row in RowFinalize; created in Run with the trimmed
        /// P_Sciezka path, written out by Generate in Terminate or InitializeForm, then set to null
        /// so Generate does not run twice on it.
        /// </summary>
        public TextOutputEngine IOExport_StawkiWar;
        [ParentProgram(false, true)]
        public iExport_150_211 parent;
        /// <summary>
        /// Row source for the loop; null until InitDatabase runs and again after Terminate, and
        /// DataInitialize treats null as having no row.
        /// </summary>
        public DataEngine DataSourcetableStawkiWar;
        /// <summary>
        /// Report layout instance created in Run; Append is given its type, not this object, and
        /// Terminate drops the reference.
        /// </summary>
        private Report_Export_StawkiWar_Export_StawkiWar textDataExport_StawkiWar_Export_StawkiWar;
        /// <summary>
        /// Buffer for the current row: DataInitialize reads into it or resets it, and RowFinalize
        /// formats it.
        /// </summary>
        public TableStawkiWar tableStawkiWar = new TableStawkiWar();
        /// <summary>
        /// Display-only control that BindControls fills with the value of Runtime.IterCount for
        /// this form.
        /// </summary>
        public NumberEditor EditEmpty_Name;
        public WideLabel LabelRekord;
        /// <summary>
        /// Off-screen control at tab index 0; RowInitialize hides it and ProcessKeys passes it to
        /// CanAcceptKeys.
        /// </summary>
        public CursorParkControl recordInitControl;
        /// <summary>
        /// Off-screen control at tab index 32; when PerformGUI receives its tab index, focus wraps
        /// to the start of the tab order.
        /// </summary>
        public CursorParkControl recordFinalizeControl;
        private IContainer components;
        
        /// <summary>
        /// Builds the controls and registers the fields; executionControl and the output engine are
        /// made later in Run.
        /// </summary>
        public Export_StawkiWar()
        {
            this.InitializeComponent();
            this.RegisterFields();
        }
        
        /// <summary>
        /// Same as the parameterless constructor, but sets parent before RegisterFields; Provide
        /// uses this path.
        /// </summary>
        public Export_StawkiWar(iExport_150_211 parentControl)
        {
            this.InitializeComponent();
            this.parent = parentControl;
            this.RegisterFields();
        }
        
        /// <summary>
        /// Subscribes BindControls to the update event of each of the 30 fields so any value change
        /// refreshes the display. The list must match UnregisterUpdateHandlers exactly, since C#
        /// events keep duplicate subscriptions and an unmatched add would run BindControls twice
        /// per change. GrNum raises its event on the table itself, the others on their field
        /// objects.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            this.tableStawkiWar.Rok.eventUpdate_Rok += this.BindControls;
            this.tableStawkiWar.KRST.eventUpdate_KRST += this.BindControls;
            this.tableStawkiWar.DSP.eventUpdate_DSP += this.BindControls;
            this.tableStawkiWar.NrInw.eventUpdate_S_Indeks += this.BindControls;
            this.tableStawkiWar.AmBil01.eventUpdate_S_Kwota += this.BindControls;
            this.tableStawkiWar.AmBil02.eventUpdate_S_Kwota += this.BindControls;
            this.tableStawkiWar.AmBil03.eventUpdate_S_Kwota += this.BindControls;
            this.tableStawkiWar.AmBil04.eventUpdate_S_Kwota += this.BindControls;
            this.tableStawkiWar.AmBil05.eventUpdate_S_Kwota += this.BindControls;
            this.tableStawkiWar.AmBil06.eventUpdate_S_Kwota += this.BindControls;
            this.tableStawkiWar.AmBil07.eventUpdate_S_Kwota += this.BindControls;
            this.tableStawkiWar.AmBil08.eventUpdate_S_Kwota += this.BindControls;
            this.tableStawkiWar.AmBil09.eventUpdate_S_Kwota += this.BindControls;
            this.tableStawkiWar.AmBil10.eventUpdate_S_Kwota += this.BindControls;
            this.tableStawkiWar.AmBil11.eventUpdate_S_Kwota += this.BindControls;
            this.tableStawkiWar.AmBil12.eventUpdate_S_Kwota += this.BindControls;
            this.tableStawkiWar.AmPod01.eventUpdate_S_Kwota += this.BindControls;
            this.tableStawkiWar.AmPod02.eventUpdate_S_Kwota += this.BindControls;
            this.tableStawkiWar.AmPod03.eventUpdate_S_Kwota += this.BindControls;
            this.tableStawkiWar.AmPod04.eventUpdate_S_Kwota += this.BindControls;
            this.tableStawkiWar.AmPod05.eventUpdate_S_Kwota += this.BindControls;
            this.tableStawkiWar.AmPod06.eventUpdate_S_Kwota += this.BindControls;
            this.tableStawkiWar.AmPod07.eventUpdate_S_Kwota += this.BindControls;
            this.tableStawkiWar.AmPod08.eventUpdate_S_Kwota += this.BindControls;
            this.tableStawkiWar.AmPod09.eventUpdate_S_Kwota += this.BindControls;
            this.tableStawkiWar.AmPod10.eventUpdate_S_Kwota += this.BindControls;
            this.tableStawkiWar.AmPod11.eventUpdate_S_Kwota += this.BindControls;
            this.tableStawkiWar.AmPod12.eventUpdate_S_Kwota += this.BindControls;
            this.tableStawkiWar.eventUpdate_GrNum += this.BindControls;
            this.tableStawkiWar.NrDok.eventUpdate_NR_dokumentu += this.BindControls;
        }
        
        /// <summary>
        /// Mirror of RegisterUpdateHandlers; DataInitialize calls it before filling the buffer so
        /// the 30 writes do not each trigger BindControls, and Terminate calls it once the run
        /// ends.
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            this.tableStawkiWar.Rok.eventUpdate_Rok -= this.BindControls;
            this.tableStawkiWar.KRST.eventUpdate_KRST -= this.BindControls;
            this.tableStawkiWar.DSP.eventUpdate_DSP -= this.BindControls;
            this.tableStawkiWar.NrInw.eventUpdate_S_Indeks -= this.BindControls;
            this.tableStawkiWar.AmBil01.eventUpdate_S_Kwota -= this.BindControls;
            this.tableStawkiWar.AmBil02.eventUpdate_S_Kwota -= this.BindControls;
            this.tableStawkiWar.AmBil03.eventUpdate_S_Kwota -= this.BindControls;
            this.tableStawkiWar.AmBil04.eventUpdate_S_Kwota -= this.BindControls;
            this.tableStawkiWar.AmBil05.eventUpdate_S_Kwota -= this.BindControls;
            this.tableStawkiWar.AmBil06.eventUpdate_S_Kwota -= this.BindControls;
            this.tableStawkiWar.AmBil07.eventUpdate_S_Kwota -= this.BindControls;
            this.tableStawkiWar.AmBil08.eventUpdate_S_Kwota -= this.BindControls;
            this.tableStawkiWar.AmBil09.eventUpdate_S_Kwota -= this.BindControls;
            this.tableStawkiWar.AmBil10.eventUpdate_S_Kwota -= this.BindControls;
            this.tableStawkiWar.AmBil11.eventUpdate_S_Kwota -= this.BindControls;
            this.tableStawkiWar.AmBil12.eventUpdate_S_Kwota -= this.BindControls;
            this.tableStawkiWar.AmPod01.eventUpdate_S_Kwota -= this.BindControls;
            this.tableStawkiWar.AmPod02.eventUpdate_S_Kwota -= this.BindControls;
            this.tableStawkiWar.AmPod03.eventUpdate_S_Kwota -= this.BindControls;
            this.tableStawkiWar.AmPod04.eventUpdate_S_Kwota -= this.BindControls;
            this.tableStawkiWar.AmPod05.eventUpdate_S_Kwota -= this.BindControls;
            this.tableStawkiWar.AmPod06.eventUpdate_S_Kwota -= this.BindControls;
            this.tableStawkiWar.AmPod07.eventUpdate_S_Kwota -= this.BindControls;
            this.tableStawkiWar.AmPod08.eventUpdate_S_Kwota -= this.BindControls;
            this.tableStawkiWar.AmPod09.eventUpdate_S_Kwota -= this.BindControls;
            this.tableStawkiWar.AmPod10.eventUpdate_S_Kwota -= this.BindControls;
            this.tableStawkiWar.AmPod11.eventUpdate_S_Kwota -= this.BindControls;
            this.tableStawkiWar.AmPod12.eventUpdate_S_Kwota -= this.BindControls;
            this.tableStawkiWar.eventUpdate_GrNum -= this.BindControls;
            this.tableStawkiWar.NrDok.eventUpdate_NR_dokumentu -= this.BindControls;
        }
        
        /// <summary>
        /// Creates the FieldStack and registers each table field on it. A new field has to be added
        /// here, in both handler lists, in both branches of DataInitialize, in the SetFields list
        /// and in both arrays of RowFinalize, keeping the same order everywhere.
        /// </summary>
        private void RegisterFields()
        {
            this.reflect = new FieldStack(this, false);
            this.tableStawkiWar.RegisterRok(this.reflect);
            this.tableStawkiWar.RegisterKRST(this.reflect);
            this.tableStawkiWar.RegisterDSP(this.reflect);
            this.tableStawkiWar.RegisterNrInw(this.reflect);
            this.tableStawkiWar.RegisterAmBil01(this.reflect);
            this.tableStawkiWar.RegisterAmBil02(this.reflect);
            this.tableStawkiWar.RegisterAmBil03(this.reflect);
            this.tableStawkiWar.RegisterAmBil04(this.reflect);
            this.tableStawkiWar.RegisterAmBil05(this.reflect);
            this.tableStawkiWar.RegisterAmBil06(this.reflect);
            this.tableStawkiWar.RegisterAmBil07(this.reflect);
            this.tableStawkiWar.RegisterAmBil08(this.reflect);
            this.tableStawkiWar.RegisterAmBil09(this.reflect);
            this.tableStawkiWar.RegisterAmBil10(this.reflect);
            this.tableStawkiWar.RegisterAmBil11(this.reflect);
            this.tableStawkiWar.RegisterAmBil12(this.reflect);
            this.tableStawkiWar.RegisterAmPod01(this.reflect);
            this.tableStawkiWar.RegisterAmPod02(this.reflect);
            this.tableStawkiWar.RegisterAmPod03(this.reflect);
            this.tableStawkiWar.RegisterAmPod04(this.reflect);
            this.tableStawkiWar.RegisterAmPod05(this.reflect);
            this.tableStawkiWar.RegisterAmPod06(this.reflect);
            this.tableStawkiWar.RegisterAmPod07(this.reflect);
            this.tableStawkiWar.RegisterAmPod08(this.reflect);
            this.tableStawkiWar.RegisterAmPod09(this.reflect);
            this.tableStawkiWar.RegisterAmPod10(this.reflect);
            this.tableStawkiWar.RegisterAmPod11(this.reflect);
            this.tableStawkiWar.RegisterAmPod12(this.reflect);
            this.tableStawkiWar.RegisterGrNum(this.reflect);
            this.tableStawkiWar.RegisterNrDok(this.reflect);
        }
        
        /// <summary>
        /// Clears the table's change tracking after a row is loaded, so the values just read start
        /// out unchanged.
        /// </summary>
        private void ResetDirty()
        {
            this.tableStawkiWar.ResetDirty();
        }
        
        /// <summary>
        /// Factory that builds a form for the given parent; Run must still be called on the result.
        /// </summary>
        public static Export_StawkiWar Provide(iExport_150_211 parentControl)
        {
            return new Export_StawkiWar(parentControl);
        }
        
        /// <summary>
        /// Marks the task inactive; the early return makes repeat calls do nothing.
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
        /// Starts a row: hides recordInitControl and clears FinalizeRecord so the following
        /// RowFinalize writes this row, then handles any pending keys.
        /// </summary>
        public virtual void RowInitialize()
        {
            this.recordInitControl.Visible = false;
            this.executionControl.FinalizeRecord = false;
            this.ProcessKeys(true);
        }
        
        /// <summary>
        /// Gives buffered keys a chance to act between RowInitialize and RowFinalize.
        /// </summary>
        public virtual void RowContent()
        {
            this.ProcessKeys(true);
        }
        
        /// <summary>
        /// Writes the current row at most once. FinalizeRecord is a per-row latch: RowInitialize
        /// clears it and this method sets it before appending, so the call from Terminate adds
        /// nothing when the last row was already written. Example: with an empty source
        /// RowLoadData(0) fails, FinalizeRecord keeps the true set in InitializeForm, and Terminate
        /// appends no line.
        /// </summary>
        public virtual void RowFinalize()
        {
            if (this.executionControl.FinalizeRecord)
            {
                return;
            }
            this.executionControl.FinalizeRecord = true;
            // Each of the 30 values is turned into text by Language.Str with a picture string; all
            // 24 AmBil and AmPod amounts share one picture. Both arrays carry the same values in
            // the same order as the SetFields list, and the third argument is an empty array.
            this.IOExport_StawkiWar.Append(typeof(Report_Export_StawkiWar_Export_StawkiWar), new object[] {
                        Language.Str(this.tableStawkiWar.Rok.Rok, "####"),
                        Language.Str(this.tableStawkiWar.KRST.KRST, "###Z0"),
                        Language.Str(this.tableStawkiWar.DSP.DSP, "UUUU"),
                        Language.Str(this.tableStawkiWar.NrInw.S_Indeks, "UUUUUUUUUU"),
                        Language.Str(this.tableStawkiWar.AmBil01.S_Kwota, "N#########.##C"),
                        Language.Str(this.tableStawkiWar.AmBil02.S_Kwota, "N#########.##C"),
                        Language.Str(this.tableStawkiWar.AmBil03.S_Kwota, "N#########.##C"),
                        Language.Str(this.tableStawkiWar.AmBil04.S_Kwota, "N#########.##C"),
                        Language.Str(this.tableStawkiWar.AmBil05.S_Kwota, "N#########.##C"),
                        Language.Str(this.tableStawkiWar.AmBil06.S_Kwota, "N#########.##C"),
                        Language.Str(this.tableStawkiWar.AmBil07.S_Kwota, "N#########.##C"),
                        Language.Str(this.tableStawkiWar.AmBil08.S_Kwota, "N#########.##C"),
                        Language.Str(this.tableStawkiWar.AmBil09.S_Kwota, "N#########.##C"),
                        Language.Str(this.tableStawkiWar.AmBil10.S_Kwota, "N#########.##C"),
                        Language.Str(this.tableStawkiWar.AmBil11.S_Kwota, "N#########.##C"),
                        Language.Str(this.tableStawkiWar.AmBil12.S_Kwota, "N#########.##C"),
                        Language.Str(this.tableStawkiWar.AmPod01.S_Kwota, "N#########.##C"),
                        Language.Str(this.tableStawkiWar.AmPod02.S_Kwota, "N#########.##C"),
                        Language.Str(this.tableStawkiWar.AmPod03.S_Kwota, "N#########.##C"),
                        Language.Str(this.tableStawkiWar.AmPod04.S_Kwota, "N#########.##C"),
                        Language.Str(this.tableStawkiWar.AmPod05.S_Kwota, "N#########.##C"),
                        Language.Str(this.tableStawkiWar.AmPod06.S_Kwota, "N#########.##C"),
                        Language.Str(this.tableStawkiWar.AmPod07.S_Kwota, "N#########.##C"),
                        Language.Str(this.tableStawkiWar.AmPod08.S_Kwota, "N#########.##C"),
                        Language.Str(this.tableStawkiWar.AmPod09.S_Kwota, "N#########.##C"),
                        Language.Str(this.tableStawkiWar.AmPod10.S_Kwota, "N#########.##C"),
                        Language.Str(this.tableStawkiWar.AmPod11.S_Kwota, "N#########.##C"),
                        Language.Str(this.tableStawkiWar.AmPod12.S_Kwota, "N#########.##C"),
                        Language.Str(this.tableStawkiWar.GrNum, "UUU"),
                        Language.Str(this.tableStawkiWar.NrDok.NR_dokumentu, "######")
                    }, new object[] {
                        Language.Str(this.tableStawkiWar.Rok.Rok, "####"),
                        Language.Str(this.tableStawkiWar.KRST.KRST, "###Z0"),
                        Language.Str(this.tableStawkiWar.DSP.DSP, "UUUU"),
                        Language.Str(this.tableStawkiWar.NrInw.S_Indeks, "UUUUUUUUUU"),
                        Language.Str(this.tableStawkiWar.AmBil01.S_Kwota, "N#########.##C"),
                        Language.Str(this.tableStawkiWar.AmBil02.S_Kwota, "N#########.##C"),
                        Language.Str(this.tableStawkiWar.AmBil03.S_Kwota, "N#########.##C"),
                        Language.Str(this.tableStawkiWar.AmBil04.S_Kwota, "N#########.##C"),
                        Language.Str(this.tableStawkiWar.AmBil05.S_Kwota, "N#########.##C"),
                        Language.Str(this.tableStawkiWar.AmBil06.S_Kwota, "N#########.##C"),
                        Language.Str(this.tableStawkiWar.AmBil07.S_Kwota, "N#########.##C"),
                        Language.Str(this.tableStawkiWar.AmBil08.S_Kwota, "N#########.##C"),
                        Language.Str(this.tableStawkiWar.AmBil09.S_Kwota, "N#########.##C"),
                        Language.Str(this.tableStawkiWar.AmBil10.S_Kwota, "N#########.##C"),
                        Language.Str(this.tableStawkiWar.AmBil11.S_Kwota, "N#########.##C"),
                        Language.Str(this.tableStawkiWar.AmBil12.S_Kwota, "N#########.##C"),
                        Language.Str(this.tableStawkiWar.AmPod01.S_Kwota, "N#########.##C"),
                        Language.Str(this.tableStawkiWar.AmPod02.S_Kwota, "N#########.##C"),
                        Language.Str(this.tableStawkiWar.AmPod03.S_Kwota, "N#########.##C"),
                        Language.Str(this.tableStawkiWar.AmPod04.S_Kwota, "N#########.##C"),
                        Language.Str(this.tableStawkiWar.AmPod05.S_Kwota, "N#########.##C"),
                        Language.Str(this.tableStawkiWar.AmPod06.S_Kwota, "N#########.##C"),
                        Language.Str(this.tableStawkiWar.AmPod07.S_Kwota, "N#########.##C"),
                        Language.Str(this.tableStawkiWar.AmPod08.S_Kwota, "N#########.##C"),
                        Language.Str(this.tableStawkiWar.AmPod09.S_Kwota, "N#########.##C"),
                        Language.Str(this.tableStawkiWar.AmPod10.S_Kwota, "N#########.##C"),
                        Language.Str(this.tableStawkiWar.AmPod11.S_Kwota, "N#########.##C"),
                        Language.Str(this.tableStawkiWar.AmPod12.S_Kwota, "N#########.##C"),
                        Language.Str(this.tableStawkiWar.GrNum, "UUU"),
                        Language.Str(this.tableStawkiWar.NrDok.NR_dokumentu, "######")
                    }, new object[0]);
            // Handles keys pressed while the row was written, so a close key can call Terminate
            // before the next row; outside create mode Terminate clears the source, after which
            // RowLoadData reports no row.
            this.ProcessKeys(true);
        }
        
        /// <summary>
        /// Opens the row source; called from InitializeForm and again on cancel or refresh keys,
        /// each time replacing DataSourcetableStawkiWar.
        /// </summary>
        private void InitDatabase()
        {
            this.executionControl.RestoreCurrentMode();
            // Column list for the query; its order matches RegisterFields, DataInitialize and the
            // RowFinalize arrays.
            this.tableStawkiWar.SetFields("Rok,KRST,DSP,NrInw,AmBil01,AmBil02,AmBil03,AmBil04,AmBil05,AmBil06,AmBil07,AmBil08,AmBil09,AmBil10,AmBil11,AmBil12,AmPod01,AmPod02,AmPod03,AmPod04,AmPod05,AmPod06,AmPod07,AmPod08,AmPod09,AmPod10,AmPod11,AmPod12,GrNum,NrDok");
            this.tableStawkiWar.CreateTable();
            this.tableStawkiWar.SetWhereFilter("");
            // A custom sort set on executionControl overrides the default order, which is the key
            // returned by GetKey(1, true).
            this.tableStawkiWar.SetOrder((this.executionControl.IsCustomSort ? this.executionControl.CustomSort : this.tableStawkiWar.GetKey(1, true)));
            this.DataSourcetableStawkiWar = this.tableStawkiWar.GetSource();
            // GetSource may give null; then InitSource is skipped and DataInitialize returns false
            // outside create mode, so the loop writes nothing.
            if ((this.DataSourcetableStawkiWar != null))
            {
                this.DataSourcetableStawkiWar.InitSource();
            }
        }
        
        /// <summary>
        /// Entry point after construction: builds executionControl, links the GUI flow, init and
        /// terminate callbacks, subscribes the field handlers, opens the text output and shows the
        /// form modally. InitializeForm and Terminate are handed over as callbacks, not called
        /// here.
        /// </summary>
        public virtual void Run()
        {
            this.executionControl = new ExecutionControl('Q', true, true, true, true);
            this.executionControl.Flow = new GUIFlowControl(this.PerformGUI);
            this.executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(this.InitializeForm);
            this.executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(this.Terminate);
            this.RegisterUpdateHandlers();
            // The output path is parent.P_Sciezka passed through Strings.STrim.
            this.IOExport_StawkiWar = new TextOutputEngine(this, Strings.STrim(this.parent.P_Sciezka), false, true);
            this.textDataExport_StawkiWar_Export_StawkiWar = new Report_Export_StawkiWar_Export_StawkiWar(this);
            this.executionControl.ShowDialog(this);
        }
        
        /// <summary>
        /// Ends the run once: IsTerminating makes nested calls, such as the one from OnClosed while
        /// CloseForm is closing the form, return at once. Order matters: the last row is finalized
        /// and handlers detached before closing, and output is generated only after the form and
        /// data source are released.
        /// </summary>
        public virtual void Terminate()
        {
            if (this.executionControl.IsTerminating)
            {
                return;
            }
            this.executionControl.IsTerminating = true;
            // Writes the current row if it was not written yet; see the FinalizeRecord latch in
            // RowFinalize.
            this.RowFinalize();
            this.TaskFinalize();
            this.executionControl.IsActive = false;
            this.UnregisterUpdateHandlers();
            this.CloseForm();
            this.DataSourcetableStawkiWar = null;
            this.tableStawkiWar.ResetIdentity();
            // The null check together with the null assignment after it lets Generate run at most
            // once for this engine, since InitializeForm repeats the same step.
            if ((this.IOExport_StawkiWar != null))
            {
                this.IOExport_StawkiWar.Generate();
            }
            this.IOExport_StawkiWar = null;
            this.textDataExport_StawkiWar_Export_StawkiWar = null;
        }
        
        /// <summary>
        /// IsOnClosed is set first so CloseForm, reached through Terminate, does not call Close on
        /// a form that is already closing; focus then returns to the parent.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            this.executionControl.IsOnClosed = true;
            this.Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }
        
        /// <summary>
        /// Closes only a visible form that is not already inside OnClosed.
        /// </summary>
        public virtual void CloseForm()
        {
            if (((this.Visible && !this.executionControl.IsOnClosed)))
            {
                this.Close();
            }
        }
        
        /// <summary>
        /// Clicking the form puts focus back on the current control while the task is active.
        /// </summary>
        private void Export_StawkiWar_Click(object sender, EventArgs e)
        {
            if (this.executionControl.IsActive)
            {
                this.executionControl.FocusCurrent();
            }
        }
        
        /// <summary>
        /// Loads row RowNumber into the buffer and returns whether it exists; InitializeForm loops
        /// on this from 0 until it returns false. Keys are disabled and binding is switched off
        /// while DataInitialize runs, and the row number is stored even when no row exists.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            this.executionControl.DisableKeys = true;
            this.executionControl.BindControls = false;
            bool rowExists = this.DataInitialize(RowNumber);
            this.executionControl.CurrentDataRow = RowNumber;
            bool stop = false;
            this.executionControl.BindControls = true;
            if ((rowExists && !stop))
            {
                // Binding runs once with keys still disabled, then ResetDirty, then again after
                // keys are enabled.
                this.BindControls();
                this.ResetDirty();
                this.executionControl.DisableKeys = false;
                this.BindControls();
                return true;
            }
            else
            {
                // On a missing row the change tracking is still reset and keys are re-enabled
                // before false tells the caller's loop to stop.
                this.ResetDirty();
                this.executionControl.DisableKeys = false;
                return false;
            }
        }
        
        /// <summary>
        /// Fills tableStawkiWar for one row and reports success. Handlers are detached first and
        /// re-attached on every exit path, so the field writes below never call BindControls and
        /// the subscriptions stay balanced. Outside create mode the row is read from the source; in
        /// create mode each field is set to zero or an empty string and true is returned.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            this.UnregisterUpdateHandlers();
            if ((!this.executionControl.IsCreateMode))
            {
                // Identity is cleared before the lookup so a failed read keeps no identity from
                // the previous row.
                this.tableStawkiWar.ResetIdentity();
                if ((this.DataSourcetableStawkiWar == null))
                {
                    this.RegisterUpdateHandlers();
                    return false;
                }
                // When HasRow reports no such row, false is returned and the InitializeForm loop
                // ends.
                if ((!this.DataSourcetableStawkiWar.HasRow(RowNumber)))
                {
                    this.RegisterUpdateHandlers();
                    return false;
                }
                // Identity is read before the fields, then each field in column order.
                System.Data.DataRowView viewTableStawkiWar = this.DataSourcetableStawkiWar.ReadRow(RowNumber);
                this.tableStawkiWar.ReadIdentity(viewTableStawkiWar);
                this.tableStawkiWar.ReadRok(viewTableStawkiWar);
                this.tableStawkiWar.ReadKRST(viewTableStawkiWar);
                this.tableStawkiWar.ReadDSP(viewTableStawkiWar);
                this.tableStawkiWar.ReadNrInw(viewTableStawkiWar);
                this.tableStawkiWar.ReadAmBil01(viewTableStawkiWar);
                this.tableStawkiWar.ReadAmBil02(viewTableStawkiWar);
                this.tableStawkiWar.ReadAmBil03(viewTableStawkiWar);
                this.tableStawkiWar.ReadAmBil04(viewTableStawkiWar);
                this.tableStawkiWar.ReadAmBil05(viewTableStawkiWar);
                this.tableStawkiWar.ReadAmBil06(viewTableStawkiWar);
                this.tableStawkiWar.ReadAmBil07(viewTableStawkiWar);
                this.tableStawkiWar.ReadAmBil08(viewTableStawkiWar);
                this.tableStawkiWar.ReadAmBil09(viewTableStawkiWar);
                this.tableStawkiWar.ReadAmBil10(viewTableStawkiWar);
                this.tableStawkiWar.ReadAmBil11(viewTableStawkiWar);
                this.tableStawkiWar.ReadAmBil12(viewTableStawkiWar);
                this.tableStawkiWar.ReadAmPod01(viewTableStawkiWar);
                this.tableStawkiWar.ReadAmPod02(viewTableStawkiWar);
                this.tableStawkiWar.ReadAmPod03(viewTableStawkiWar);
                this.tableStawkiWar.ReadAmPod04(viewTableStawkiWar);
                this.tableStawkiWar.ReadAmPod05(viewTableStawkiWar);
                this.tableStawkiWar.ReadAmPod06(viewTableStawkiWar);
                this.tableStawkiWar.ReadAmPod07(viewTableStawkiWar);
                this.tableStawkiWar.ReadAmPod08(viewTableStawkiWar);
                this.tableStawkiWar.ReadAmPod09(viewTableStawkiWar);
                this.tableStawkiWar.ReadAmPod10(viewTableStawkiWar);
                this.tableStawkiWar.ReadAmPod11(viewTableStawkiWar);
                this.tableStawkiWar.ReadAmPod12(viewTableStawkiWar);
                this.tableStawkiWar.ReadGrNum(viewTableStawkiWar);
                this.tableStawkiWar.ReadNrDok(viewTableStawkiWar);
            }
            else
            {
                // Create mode reads nothing from the source; the buffer gets default values
                // instead.
                this.tableStawkiWar.ResetIdentity();
                this.tableStawkiWar.Rok.Rok = 0;
                this.tableStawkiWar.KRST.KRST = 0;
                this.tableStawkiWar.DSP.DSP = "";
                this.tableStawkiWar.NrInw.S_Indeks = "";
                this.tableStawkiWar.AmBil01.S_Kwota = 0;
                this.tableStawkiWar.AmBil02.S_Kwota = 0;
                this.tableStawkiWar.AmBil03.S_Kwota = 0;
                this.tableStawkiWar.AmBil04.S_Kwota = 0;
                this.tableStawkiWar.AmBil05.S_Kwota = 0;
                this.tableStawkiWar.AmBil06.S_Kwota = 0;
                this.tableStawkiWar.AmBil07.S_Kwota = 0;
                this.tableStawkiWar.AmBil08.S_Kwota = 0;
                this.tableStawkiWar.AmBil09.S_Kwota = 0;
                this.tableStawkiWar.AmBil10.S_Kwota = 0;
                this.tableStawkiWar.AmBil11.S_Kwota = 0;
                this.tableStawkiWar.AmBil12.S_Kwota = 0;
                this.tableStawkiWar.AmPod01.S_Kwota = 0;
                this.tableStawkiWar.AmPod02.S_Kwota = 0;
                this.tableStawkiWar.AmPod03.S_Kwota = 0;
                this.tableStawkiWar.AmPod04.S_Kwota = 0;
                this.tableStawkiWar.AmPod05.S_Kwota = 0;
                this.tableStawkiWar.AmPod06.S_Kwota = 0;
                this.tableStawkiWar.AmPod07.S_Kwota = 0;
                this.tableStawkiWar.AmPod08.S_Kwota = 0;
                this.tableStawkiWar.AmPod09.S_Kwota = 0;
                this.tableStawkiWar.AmPod10.S_Kwota = 0;
                this.tableStawkiWar.AmPod11.S_Kwota = 0;
                this.tableStawkiWar.AmPod12.S_Kwota = 0;
                this.tableStawkiWar.GrNum = "";
                this.tableStawkiWar.NrDok.NR_dokumentu = 0;
            }
            this.RegisterUpdateHandlers();
            return true;
        }
        
        /// <summary>
        /// Drains the shared key buffer one key at a time: after handling a key it calls itself
        /// again, and stops when keys cannot be accepted, when the buffer is empty, or when a
        /// next-field move succeeds with sendKeyBack false. It returns true only in that last case,
        /// which tells ProcessCmdKey the key was used. Row methods pass true so unused keys are
        /// sent back; the key handlers pass false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            try
            {
                // If the form cannot take keys now, the buffer is cleared instead of kept, so
                // those keys are not replayed later.
                if ((!this.executionControl.CanAcceptKeys(this, this.recordInitControl)))
                {
                    Keyboard.KeyClear();
                    return false;
                }
                // Set before the buffer is read; the finally block resets it on every exit,
                // including the early returns.
                this.executionControl.DisableKeys = true;
                // Peek first so an empty buffer returns without removing anything.
                string key = Keyboard.PeekKeyBuffer();
                if ((key == null || key == string.Empty))
                {
                    return false;
                }
                key = Keyboard.PoolKeyBuffer();
                // The main program gets the first chance at the key; when it handles it, key is
                // set to null.
                if (Main_Program.This.ProcessKeys(key, this))
                {
                    key = null;
                }
                // Each handled event sets key to null, so only an unhandled key goes on to
                // HandleGlobalEvents and SendKeys.
                if (Keyboard.IsEventKey(key, EventDefs.EventClose))
                {
                    this.Terminate();
                    key = null;
                }
                // Cancel and refresh do the same thing: reopen the source and reload row 0, ending
                // the run if row 0 is missing.
                if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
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
                if (Keyboard.IsEventKey(key, EventDefs.EventExit))
                {
                    this.Terminate();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))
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
                // Shift+Tab is sent only when the active control does not take the key itself.
                if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
                {
                    if ((!Keyboard.AcceptsKey(key, this.ActiveControl)))
                    {
                        Keyboard.SendShiftTabKey();
                    }
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
                {
                    if ((!Keyboard.AcceptsKey(key, this.ActiveControl)))
                    {
                        // Moves focus forward with wrap; when that succeeds and the caller passed
                        // false, true is returned at once and no further keys are drained in this
                        // call.
                        if (this.SelectNextControl(this.ActiveControl, true, true, true, true))
                        {
                            if ((!sendKeyBack))
                            {
                                return true;
                            }
                        }
                    }
                    key = null;
                }
                key = GlobalEventHandler.HandleGlobalEvents(key);
                // Only the row methods, which pass true, push an unused key back to the form.
                if (((sendKeyBack && (key != null))))
                {
                    Keyboard.SendKeys(key);
                }
            }
            finally
            {
                this.executionControl.DisableKeys = false;
            }
            // Recursion takes the next buffered key; each level removes one key, so the depth
            // grows with the number of keys queued.
            this.ProcessKeys(sendKeyBack);
            return false;
        }
        
        /// <summary>
        /// Main export loop, run through the FormInitMethod callback set in Run. The form is pushed
        /// on FormStack for the length of the loop, and FinalizeRecord starts true so a Terminate
        /// before the first row writes nothing.
        /// </summary>
        private void InitializeForm()
        {
            FormStack.Stack.Add(this.executionControl);
            this.InitDatabase();
            this.executionControl.FinalizeRecord = true;
            // Rows go from 0 upward until RowLoadData returns false.
            for (int RowNumber = 0; this.RowLoadData(RowNumber); RowNumber = (RowNumber + 1))
            {
                this.RowInitialize();
                this.RowContent();
                this.RowFinalize();
                // After the row is written it is also inserted, updated or deleted according to
                // the active mode.
                if (this.executionControl.IsCreateMode)
                {
                    this.tableStawkiWar.Insert();
                }
                if (this.executionControl.IsUpdateMode)
                {
                    this.tableStawkiWar.Update();
                }
                if (this.executionControl.IsDeleteMode)
                {
                    this.tableStawkiWar.Delete();
                }
                // Lets application events run between rows.
                this.executionControl.ApplicationEvents();
            }
            // Terminate normally generates and clears the output; the check below covers the case
            // where Terminate returned early.
            this.Terminate();
            FormStack.Stack.Remove(this.executionControl);
            if ((this.IOExport_StawkiWar != null))
            {
                this.IOExport_StawkiWar.Generate();
            }
            this.IOExport_StawkiWar = null;
            this.textDataExport_StawkiWar_Export_StawkiWar = null;
            this.executionControl.IsActive = false;
            // Close runs only while the form is still visible, since Terminate may have closed it
            // already.
            if (this.Visible)
            {
                this.Close();
            }
        }
        
        private void Export_StawkiWar_Shown(object sender, EventArgs e)
        {
        }
        
        /// <summary>
        /// Flow callback set in Run. Example: when tab index 32 of recordFinalizeControl comes in,
        /// the inner call with 0 matches nothing and returns, then SelectNextControl with wrap
        /// moves focus back to the start of the tab order. Both paths return true.
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
        {
            if ((tabIndex == this.recordFinalizeControl.TabIndex))
            {
                this.PerformGUI(0, true, true);
                this.SelectNextControl(this, true, true, true, true);
            }
            return true;
        }
        
        /// <summary>
        /// Puts the key in the buffer and drains it with sendKeyBack false.
        /// </summary>
        private void Export_StawkiWar_KeyDown(object sender, KeyEventArgs e)
        {
            Keyboard.KeyPut(e.KeyData);
            this.ProcessKeys(false);
        }
        
        /// <summary>
        /// Signature that matches the field update events; it only forwards to the private
        /// BindControls.
        /// </summary>
        public virtual void BindControls(object sender, EventArgs e)
        {
            this.BindControls();
        }
        
        /// <summary>
        /// Does nothing before Run creates executionControl or while RowLoadData has switched
        /// binding off. Otherwise writes the Runtime.IterCount value for this form into
        /// EditEmpty_Name as a decimal and refreshes the active control.
        /// </summary>
        private void BindControls()
        {
            if (((this.executionControl == null) || !this.executionControl.BindControls))
            {
                return;
            }
            this.EditEmpty_Name.SetValueIfDifferent((decimal)Runtime.IterCount(this, 0));
            Runtime.UpdateActiveControl(this);
        }
        
        /// <summary>
        /// Records the entered control and resets the main status message when focus moved to a
        /// different control.
        /// </summary>
        private void EditEmpty_Name_Enter(object sender, EventArgs e)
        {
            this.executionControl.CurrentControl = ((Control)(sender));
            if (this.executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// After EditEmpty_Name validates, the previous and current controls are recorded and the
        /// flow runs from it to the control now active.
        /// </summary>
        private void EditEmpty_Name_Validated(object sender, EventArgs e)
        {
            this.executionControl.PreviousControl = this.EditEmpty_Name;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, ((Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// Runs the flow from no control to the active one, but only when recordInitControl is not
        /// already the previous control, so repeated validations do not run it twice in a row.
        /// </summary>
        private void recordInitControl_Validated(object sender, EventArgs e)
        {
            if ((this.executionControl.PreviousControl != sender))
            {
                this.executionControl.PreviousControl = ((Control)(sender));
                this.executionControl.CurrentControl = this.ActiveControl;
                this.executionControl.ExecuteFlow(this, null, this.executionControl.CurrentControl);
            }
        }
        
        private void recordFinalizeControl_Enter(object sender, EventArgs e)
        {
        }
        
        /// <summary>
        /// Keys flagged by IgnoreNextKey go straight to the base handler. Other keys go into the
        /// buffer and through ProcessKeys; a true result marks the key as handled and the base
        /// handler is skipped.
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
        /// Disposes the designer container, then the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if ((disposing && (this.components != null)))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Builds the display: EditEmpty_Name is disabled, read-only and not a tab stop, so it only
        /// shows the value BindControls writes; the two CursorParkControl instances sit at -500,
        /// -500 outside the visible area with tab indexes 0 and 32 at the ends of the order
        /// PerformGUI checks. The form uses manual placement at 0, 0 and stays out of the taskbar.
        /// </summary>
        private void InitializeComponent()
        {
            this.EditEmpty_Name = new NumberEditor();
            this.LabelRekord = new WideLabel();
            this.recordFinalizeControl = new CursorParkControl();
            this.recordInitControl = new CursorParkControl();
            this.SuspendLayout();
            this.EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            ((KMPRuntime.UI.TextEditor)(this.EditEmpty_Name)).Enabled = false;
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
            ((KMPRuntime.UI.TextEditor)(this.EditEmpty_Name)).ReadOnly = true;
            this.EditEmpty_Name.Size = new System.Drawing.Size(96, 16);
            ((KMPRuntime.UI.TextEditor)(this.EditEmpty_Name)).TabStop = false;
            ((KMPRuntime.UI.TextEditor)(this.EditEmpty_Name)).TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.EditEmpty_Name.Enter += new System.EventHandler(this.EditEmpty_Name_Enter);
            this.EditEmpty_Name.Validated += new System.EventHandler(this.EditEmpty_Name_Validated);
            this.LabelRekord.AllowBreak = true;
            this.LabelRekord.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelRekord.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelRekord.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelRekord.Location = new System.Drawing.Point(25, 26);
            this.LabelRekord.Name = "LabelRekord";
            this.LabelRekord.Size = new System.Drawing.Size(42, 13);
            this.LabelRekord.TabIndex = 0;
            ((System.Windows.Forms.Label)(this.LabelRekord)).TabStop = false;
            this.LabelRekord.Text = "Rekord:";
            this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
            this.recordFinalizeControl.Name = "recordFinalizeControl";
            this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
            this.recordFinalizeControl.TabIndex = 32;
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
            this.Name = "Export_StawkiWar";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Export - StawkiWar";
            this.Click += new System.EventHandler(this.Export_StawkiWar_Click);
            this.Shown += new System.EventHandler(this.Export_StawkiWar_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
