/*
 * Runs a dialog-hosted pass that walks the rows of the ROBZbiorowka table in key order, formats
 * the 27 fields of each row and appends them through a TextOutputEngine to a file whose path comes
 * from the parent program. Run builds the ExecutionControl, hooks up its flow, init and terminate
 * delegates, and opens the output engine. InitializeForm then opens the data source and repeats
 * RowLoadData, RowInitialize, RowContent and RowFinalize for row numbers from zero until a row
 * fails to load. Terminate runs once, flushes the pending row, detaches the field update handlers
 * and calls Generate on the output. Keystrokes reach ProcessKeys through ProcessCmdKey and
 * KeyDown, and ProcessKeys maps them to close, cancel, exit, refresh and field-navigation events.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Database;
using KMPRuntime.Report;
using RalsaDex;
using ZenteNor.Main_Program;

namespace ZenteNor.iExport_80_136
{
    /// <summary>
    /// The window holds only a label, a read-only counter and two off-screen park controls; the
    /// work is the row loop and the text export, and the form hosts key handling and the execution
    /// flow.
    /// </summary>
    public class Export_ROBZbiorowka : Form
    {
        /// <summary>
        /// Run creates this, not the constructors. BindControls is the only method here that checks
        /// it for null, and every other method that uses it assumes Run has already set it.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// RegisterFields builds this and registers every table field on it, in the same order as
        /// the column list in InitDatabase.
        /// </summary>
        public FieldStack reflect;
        /// <summary>
        /// Run opens this on the trimmed parent path and RowFinalize appends to it. Terminate calls
        /// Generate and then drops the reference, so later null checks skip a second Generate.
        /// </summary>
        public TextOutputEngine IOExport_ROBZbiorowk;
        [ParentProgram(false, true)]
        public iExport_80_136 parent;
        /// <summary>
        /// InitDatabase sets this row source. It may be null, and DataInitialize then reports no
        /// row, so the record loop ends at once.
        /// </summary>
        public DataEngine DataSourcetableROBZbiorowka;
        /// <summary>
        /// Run creates this and Terminate releases it. RowFinalize passes its type to Append, not
        /// this instance.
        /// </summary>
        Report_Export_ROBZbiorowka_Export_ROBZbiorowka textDataExport_ROBZbiorowka_Export_ROBZbiorowka;
        /// <summary>
        /// Holds the current row's field values: DataInitialize fills it, the update events fire
        /// from it and RowFinalize formats it.
        /// </summary>
        public TableROBZbiorowka tableROBZbiorowka = new TableROBZbiorowka();
        /// <summary>
        /// Read-only display that BindControls fills with the value of Runtime.IterCount.
        /// </summary>
        public NumberEditor EditEmpty_Name;
        public WideLabel LabelRekord;
        /// <summary>
        /// recordInitControl is passed to CanAcceptKeys and hidden in RowInitialize. The tab index
        /// 29 of recordFinalizeControl is what PerformGUI checks to wrap focus.
        /// </summary>
        public CursorParkControl recordInitControl;
        public CursorParkControl recordFinalizeControl;

        /// <summary>
        /// Stays null unless a container is assigned, which is why Dispose checks it first.
        /// </summary>
        IContainer components = null;
        
        /// <summary>
        /// Leaves parent null, so Run would throw when it reads parent.P_Sciezka; a real run needs
        /// the parent-taking constructor or Provide.
        /// </summary>
        public Export_ROBZbiorowka()
        {
           InitializeComponent();
           RegisterFields();
        }
        /// <summary>
        /// Stores the owning program, whose P_Sciezka supplies the output path in Run.
        /// </summary>
        public Export_ROBZbiorowka(iExport_80_136 parentControl)
        {
           InitializeComponent();
           parent = parentControl;
          RegisterFields();
        }
        
        /// <summary>
        /// Attaches BindControls to the update event of each of the 27 fields, so a change to any
        /// field value refreshes the display. WNP's event sits on the table itself, not on a nested
        /// field. This set must match UnregisterUpdateHandlers exactly, because DataInitialize
        /// detaches and reattaches these handlers around every row read.
        /// </summary>
        void RegisterUpdateHandlers()
        {
          tableROBZbiorowka.SyZak.eventUpdate_SY_zakladu_Z += new EventHandler(BindControls);
          tableROBZbiorowka.StanKosz.eventUpdate_Konto_anal_ += new EventHandler(BindControls);
          tableROBZbiorowka.eventUpdate_WNP += new EventHandler(BindControls);
          tableROBZbiorowka.SyGrpWNPST.eventUpdate_SySlownik += new EventHandler(BindControls);
          tableROBZbiorowka.WPBO.eventUpdate_S_Kwota += new EventHandler(BindControls);
          tableROBZbiorowka.UmBO.eventUpdate_S_Kwota += new EventHandler(BindControls);
          tableROBZbiorowka.WPPrzych.eventUpdate_S_Kwota += new EventHandler(BindControls);
          tableROBZbiorowka.UmPrzych.eventUpdate_S_Kwota += new EventHandler(BindControls);
          tableROBZbiorowka.WPRozch.eventUpdate_S_Kwota += new EventHandler(BindControls);
          tableROBZbiorowka.UmRozch.eventUpdate_S_Kwota += new EventHandler(BindControls);
          tableROBZbiorowka.UmBiezUmKor.eventUpdate_S_Kwota += new EventHandler(BindControls);
          tableROBZbiorowka.Brutto.eventUpdate_S_Kwota += new EventHandler(BindControls);
          tableROBZbiorowka.Netto.eventUpdate_S_Kwota += new EventHandler(BindControls);
          tableROBZbiorowka.Umorzenie.eventUpdate_S_Kwota += new EventHandler(BindControls);
          tableROBZbiorowka.UmBiezmc.eventUpdate_S_Kwota += new EventHandler(BindControls);
          tableROBZbiorowka.UmBiezrok.eventUpdate_S_Kwota += new EventHandler(BindControls);
          tableROBZbiorowka.AmBilmc.eventUpdate_S_Kwota += new EventHandler(BindControls);
          tableROBZbiorowka.AmBilrok.eventUpdate_S_Kwota += new EventHandler(BindControls);
          tableROBZbiorowka.AmPodmc.eventUpdate_S_Kwota += new EventHandler(BindControls);
          tableROBZbiorowka.AmPodrok.eventUpdate_S_Kwota += new EventHandler(BindControls);
          tableROBZbiorowka.AmNKUPmc.eventUpdate_S_Kwota += new EventHandler(BindControls);
          tableROBZbiorowka.AmNKUProk.eventUpdate_S_Kwota += new EventHandler(BindControls);
          tableROBZbiorowka.WPBOMM2.eventUpdate_S_Kwota += new EventHandler(BindControls);
          tableROBZbiorowka.WPPrzychMM2.eventUpdate_S_Kwota += new EventHandler(BindControls);
          tableROBZbiorowka.UmBOMM2.eventUpdate_S_Kwota += new EventHandler(BindControls);
          tableROBZbiorowka.UmPrzychMM2.eventUpdate_S_Kwota += new EventHandler(BindControls);
          tableROBZbiorowka.UmBiezMM2UmKorMM2.eventUpdate_S_Kwota += new EventHandler(BindControls);
        }
        /// <summary>
        /// Removing a freshly created delegate works because EventHandler instances compare equal
        /// when they wrap the same method on the same target. Removing a handler that is not
        /// attached does nothing, so calling this twice in a row is harmless.
        /// </summary>
        void UnregisterUpdateHandlers()
        {
          tableROBZbiorowka.SyZak.eventUpdate_SY_zakladu_Z -= new EventHandler(BindControls);
          tableROBZbiorowka.StanKosz.eventUpdate_Konto_anal_ -= new EventHandler(BindControls);
          tableROBZbiorowka.eventUpdate_WNP -= new EventHandler(BindControls);
          tableROBZbiorowka.SyGrpWNPST.eventUpdate_SySlownik -= new EventHandler(BindControls);
          tableROBZbiorowka.WPBO.eventUpdate_S_Kwota -= new EventHandler(BindControls);
          tableROBZbiorowka.UmBO.eventUpdate_S_Kwota -= new EventHandler(BindControls);
          tableROBZbiorowka.WPPrzych.eventUpdate_S_Kwota -= new EventHandler(BindControls);
          tableROBZbiorowka.UmPrzych.eventUpdate_S_Kwota -= new EventHandler(BindControls);
          tableROBZbiorowka.WPRozch.eventUpdate_S_Kwota -= new EventHandler(BindControls);
          tableROBZbiorowka.UmRozch.eventUpdate_S_Kwota -= new EventHandler(BindControls);
          tableROBZbiorowka.UmBiezUmKor.eventUpdate_S_Kwota -= new EventHandler(BindControls);
          tableROBZbiorowka.Brutto.eventUpdate_S_Kwota -= new EventHandler(BindControls);
          tableROBZbiorowka.Netto.eventUpdate_S_Kwota -= new EventHandler(BindControls);
          tableROBZbiorowka.Umorzenie.eventUpdate_S_Kwota -= new EventHandler(BindControls);
          tableROBZbiorowka.UmBiezmc.eventUpdate_S_Kwota -= new EventHandler(BindControls);
          tableROBZbiorowka.UmBiezrok.eventUpdate_S_Kwota -= new EventHandler(BindControls);
          tableROBZbiorowka.AmBilmc.eventUpdate_S_Kwota -= new EventHandler(BindControls);
          tableROBZbiorowka.AmBilrok.eventUpdate_S_Kwota -= new EventHandler(BindControls);
          tableROBZbiorowka.AmPodmc.eventUpdate_S_Kwota -= new EventHandler(BindControls);
          tableROBZbiorowka.AmPodrok.eventUpdate_S_Kwota -= new EventHandler(BindControls);
          tableROBZbiorowka.AmNKUPmc.eventUpdate_S_Kwota -= new EventHandler(BindControls);
          tableROBZbiorowka.AmNKUProk.eventUpdate_S_Kwota -= new EventHandler(BindControls);
          tableROBZbiorowka.WPBOMM2.eventUpdate_S_Kwota -= new EventHandler(BindControls);
          tableROBZbiorowka.WPPrzychMM2.eventUpdate_S_Kwota -= new EventHandler(BindControls);
          tableROBZbiorowka.UmBOMM2.eventUpdate_S_Kwota -= new EventHandler(BindControls);
          tableROBZbiorowka.UmPrzychMM2.eventUpdate_S_Kwota -= new EventHandler(BindControls);
          tableROBZbiorowka.UmBiezMM2UmKorMM2.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        }
        /// <summary>
        /// Registers the 27 fields in the same order as the InitDatabase column list and the
        /// RowFinalize value arrays. A new column has to be added there too, as well as in the Read
        /// calls, the create-mode defaults and both handler lists.
        /// </summary>
        void RegisterFields()
        {
          reflect = new FieldStack(this, false);
          tableROBZbiorowka.RegisterSyZak(reflect);
          tableROBZbiorowka.RegisterStanKosz(reflect);
          tableROBZbiorowka.RegisterWNP(reflect);
          tableROBZbiorowka.RegisterSyGrpWNPST(reflect);
          tableROBZbiorowka.RegisterWPBO(reflect);
          tableROBZbiorowka.RegisterUmBO(reflect);
          tableROBZbiorowka.RegisterWPPrzych(reflect);
          tableROBZbiorowka.RegisterUmPrzych(reflect);
          tableROBZbiorowka.RegisterWPRozch(reflect);
          tableROBZbiorowka.RegisterUmRozch(reflect);
          tableROBZbiorowka.RegisterUmBiezUmKor(reflect);
          tableROBZbiorowka.RegisterBrutto(reflect);
          tableROBZbiorowka.RegisterNetto(reflect);
          tableROBZbiorowka.RegisterUmorzenie(reflect);
          tableROBZbiorowka.RegisterUmBiezmc(reflect);
          tableROBZbiorowka.RegisterUmBiezrok(reflect);
          tableROBZbiorowka.RegisterAmBilmc(reflect);
          tableROBZbiorowka.RegisterAmBilrok(reflect);
          tableROBZbiorowka.RegisterAmPodmc(reflect);
          tableROBZbiorowka.RegisterAmPodrok(reflect);
          tableROBZbiorowka.RegisterAmNKUPmc(reflect);
          tableROBZbiorowka.RegisterAmNKUProk(reflect);
          tableROBZbiorowka.RegisterWPBOMM2(reflect);
          tableROBZbiorowka.RegisterWPPrzychMM2(reflect);
          tableROBZbiorowka.RegisterUmBOMM2(reflect);
          tableROBZbiorowka.RegisterUmPrzychMM2(reflect);
          tableROBZbiorowka.RegisterUmBiezMM2UmKorMM2(reflect);
        }
        /// <summary>
        /// Clears the table's change flags after a load, so the freshly loaded values start out
        /// unmarked.
        /// </summary>
        void ResetDirty()
       {
          tableROBZbiorowka.ResetDirty();
       }
        /// <summary>
        /// Factory that builds the form already bound to its parent program.
        /// </summary>
        public static Export_ROBZbiorowka Provide(iExport_80_136 parentControl)
        {
          return new Export_ROBZbiorowka(parentControl);
        }
        /// <summary>
        /// Does its work only on the first call; later calls find IsActive false and return.
        /// </summary>
        public virtual void TaskFinalize()
        {
          if (!executionControl.IsActive)
            {
                return;
            }
          executionControl.IsActive = false;
        }
        /// <summary>
        /// Clears FinalizeRecord so that the coming RowFinalize appends this row. InitializeForm
        /// sets the flag to true before the loop, so without this reset no row would ever be
        /// written.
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
        /// FinalizeRecord makes the append happen at most once per row. Example: the loop finalizes
        /// row 5 and sets the flag; when Terminate later calls RowFinalize again, the flag is still
        /// true and row 5 is not written twice.
        /// </summary>
        public virtual void RowFinalize()
        {
           if (executionControl.FinalizeRecord)
            {
                return;
            }
           executionControl.FinalizeRecord = true;
          // Both arrays carry the 27 fields in the SetFields order, each formatted by Language.Str
          // with its own picture. The 23 amount fields all share one picture, and the third
          // argument is an empty array.
          IOExport_ROBZbiorowk.Append(typeof(Report_Export_ROBZbiorowka_Export_ROBZbiorowka),
            new object[] { 
                    Language.Str(tableROBZbiorowka.SyZak.SY_zakladu_Z, "###P0Z0")
                  , Language.Str(tableROBZbiorowka.StanKosz.Konto_anal_, "#######P0Z0")
                  , Language.Str(tableROBZbiorowka.WNP, "X")
                  , Language.Str(tableROBZbiorowka.SyGrpWNPST.SySlownik, "UUUUUU")
                  , Language.Str(tableROBZbiorowka.WPBO.S_Kwota, "N#########.##C")
                  , Language.Str(tableROBZbiorowka.UmBO.S_Kwota, "N#########.##C")
                  , Language.Str(tableROBZbiorowka.WPPrzych.S_Kwota, "N#########.##C")
                  , Language.Str(tableROBZbiorowka.UmPrzych.S_Kwota, "N#########.##C")
                  , Language.Str(tableROBZbiorowka.WPRozch.S_Kwota, "N#########.##C")
                  , Language.Str(tableROBZbiorowka.UmRozch.S_Kwota, "N#########.##C")
                  , Language.Str(tableROBZbiorowka.UmBiezUmKor.S_Kwota, "N#########.##C")
                  , Language.Str(tableROBZbiorowka.Brutto.S_Kwota, "N#########.##C")
                  , Language.Str(tableROBZbiorowka.Netto.S_Kwota, "N#########.##C")
                  , Language.Str(tableROBZbiorowka.Umorzenie.S_Kwota, "N#########.##C")
                  , Language.Str(tableROBZbiorowka.UmBiezmc.S_Kwota, "N#########.##C")
                  , Language.Str(tableROBZbiorowka.UmBiezrok.S_Kwota, "N#########.##C")
                  , Language.Str(tableROBZbiorowka.AmBilmc.S_Kwota, "N#########.##C")
                  , Language.Str(tableROBZbiorowka.AmBilrok.S_Kwota, "N#########.##C")
                  , Language.Str(tableROBZbiorowka.AmPodmc.S_Kwota, "N#########.##C")
                  , Language.Str(tableROBZbiorowka.AmPodrok.S_Kwota, "N#########.##C")
                  , Language.Str(tableROBZbiorowka.AmNKUPmc.S_Kwota, "N#########.##C")
                  , Language.Str(tableROBZbiorowka.AmNKUProk.S_Kwota, "N#########.##C")
                  , Language.Str(tableROBZbiorowka.WPBOMM2.S_Kwota, "N#########.##C")
                  , Language.Str(tableROBZbiorowka.WPPrzychMM2.S_Kwota, "N#########.##C")
                  , Language.Str(tableROBZbiorowka.UmBOMM2.S_Kwota, "N#########.##C")
                  , Language.Str(tableROBZbiorowka.UmPrzychMM2.S_Kwota, "N#########.##C")
                  , Language.Str(tableROBZbiorowka.UmBiezMM2UmKorMM2.S_Kwota, "N#########.##C") },
             new object[] { 
                    Language.Str(tableROBZbiorowka.SyZak.SY_zakladu_Z, "###P0Z0")
                  , Language.Str(tableROBZbiorowka.StanKosz.Konto_anal_, "#######P0Z0")
                  , Language.Str(tableROBZbiorowka.WNP, "X")
                  , Language.Str(tableROBZbiorowka.SyGrpWNPST.SySlownik, "UUUUUU")
                  , Language.Str(tableROBZbiorowka.WPBO.S_Kwota, "N#########.##C")
                  , Language.Str(tableROBZbiorowka.UmBO.S_Kwota, "N#########.##C")
                  , Language.Str(tableROBZbiorowka.WPPrzych.S_Kwota, "N#########.##C")
                  , Language.Str(tableROBZbiorowka.UmPrzych.S_Kwota, "N#########.##C")
                  , Language.Str(tableROBZbiorowka.WPRozch.S_Kwota, "N#########.##C")
                  , Language.Str(tableROBZbiorowka.UmRozch.S_Kwota, "N#########.##C")
                  , Language.Str(tableROBZbiorowka.UmBiezUmKor.S_Kwota, "N#########.##C")
                  , Language.Str(tableROBZbiorowka.Brutto.S_Kwota, "N#########.##C")
                  , Language.Str(tableROBZbiorowka.Netto.S_Kwota, "N#########.##C")
                  , Language.Str(tableROBZbiorowka.Umorzenie.S_Kwota, "N#########.##C")
                  , Language.Str(tableROBZbiorowka.UmBiezmc.S_Kwota, "N#########.##C")
                  , Language.Str(tableROBZbiorowka.UmBiezrok.S_Kwota, "N#########.##C")
                  , Language.Str(tableROBZbiorowka.AmBilmc.S_Kwota, "N#########.##C")
                  , Language.Str(tableROBZbiorowka.AmBilrok.S_Kwota, "N#########.##C")
                  , Language.Str(tableROBZbiorowka.AmPodmc.S_Kwota, "N#########.##C")
                  , Language.Str(tableROBZbiorowka.AmPodrok.S_Kwota, "N#########.##C")
                  , Language.Str(tableROBZbiorowka.AmNKUPmc.S_Kwota, "N#########.##C")
                  , Language.Str(tableROBZbiorowka.AmNKUProk.S_Kwota, "N#########.##C")
                  , Language.Str(tableROBZbiorowka.WPBOMM2.S_Kwota, "N#########.##C")
                  , Language.Str(tableROBZbiorowka.WPPrzychMM2.S_Kwota, "N#########.##C")
                  , Language.Str(tableROBZbiorowka.UmBOMM2.S_Kwota, "N#########.##C")
                  , Language.Str(tableROBZbiorowka.UmPrzychMM2.S_Kwota, "N#########.##C")
                  , Language.Str(tableROBZbiorowka.UmBiezMM2UmKorMM2.S_Kwota, "N#########.##C") },
             new object[0]);
            // Handles keys that arrived while the row was written. If one of them triggers
            // Terminate, the source is cleared, so in non-create mode the next RowLoadData fails
            // and the loop in InitializeForm ends.
            ProcessKeys(true);
        }

        /// <summary>
        /// Rebuilds the query from scratch: column list, empty filter, then ordering by CustomSort
        /// when IsCustomSort is set, else by GetKey(1, true). ProcessKeys reruns this on cancel and
        /// refresh, and loading then restarts at row zero.
        /// </summary>
        void InitDatabase()
        {
            executionControl.RestoreCurrentMode();
            tableROBZbiorowka.SetFields("SyZak,StanKosz,WNP,[SyGrp_WNP/ST],WPBO,UmBO,WPPrzych,UmPrzych,WPRozch,UmRozch,UmBiezUmKor,Brutto,Netto,Umorzenie,UmBiezmc,UmBiezrok,AmBilmc,AmBilrok,AmPodmc,AmPodrok,AmNKUPmc,AmNKUProk,WPBOMM2,WPPrzychMM2,UmBOMM2,UmPrzychMM2,UmBiezMM2UmKorMM2");
            tableROBZbiorowka.CreateTable();
            tableROBZbiorowka.SetWhereFilter("");
            tableROBZbiorowka.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableROBZbiorowka.GetKey(1, true));
            // GetSource may return null. InitSource is called only on a real source, and
            // DataInitialize treats null as having no rows.
            DataSourcetableROBZbiorowka = tableROBZbiorowka.GetSource();
            if (DataSourcetableROBZbiorowka != null)
            {
              DataSourcetableROBZbiorowka.InitSource();
            }
        }
        /// <summary>
        /// Sets up everything InitializeForm and Terminate rely on, then blocks in ShowDialog.
        /// InitializeForm, registered as FormInitMethod, is the method that drives the row loop.
        /// </summary>
        public virtual void Run()
        {
          executionControl = new ExecutionControl('Q', true, true, true, true);
          executionControl.Flow = new GUIFlowControl(this.PerformGUI);
          executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(this.InitializeForm);
          executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(this.Terminate);
          RegisterUpdateHandlers();
          // The output path is the parent's P_Sciezka after Strings.STrim.
          IOExport_ROBZbiorowk = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
          textDataExport_ROBZbiorowka_Export_ROBZbiorowka = new Report_Export_ROBZbiorowka_Export_ROBZbiorowka(this);
          executionControl.ShowDialog(this);
        }
        /// <summary>
        /// IsTerminating makes this run only once, even though ProcessKeys, InitializeForm and
        /// OnClosed all call it. The steps go in order: flush the pending row, deactivate, detach
        /// the handlers so no BindControls runs on a closing form, close, drop the source and
        /// identity, then Generate the text output.
        /// </summary>
        public virtual void Terminate()
        {
          if (executionControl.IsTerminating)
            {
                return;
            }
          executionControl.IsTerminating = true;
            // Appends the current row only if RowFinalize has not already done so for it.
            RowFinalize();
            TaskFinalize();
          executionControl.IsActive = false;
          UnregisterUpdateHandlers();
            CloseForm();
          // Dropping the source also makes any later DataInitialize outside create mode return
          // false.
          DataSourcetableROBZbiorowka = null;
          tableROBZbiorowka.ResetIdentity();
          if (IOExport_ROBZbiorowk != null)
            {
                IOExport_ROBZbiorowk.Generate();
            }
          IOExport_ROBZbiorowk = null;
          textDataExport_ROBZbiorowka_Export_ROBZbiorowka = null;
        }
        /// <summary>
        /// IsOnClosed is set before Terminate, so the CloseForm inside it does not call Close on a
        /// form that is already closing.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
          executionControl.IsOnClosed = true;
            Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }
        /// <summary>
        /// Closes the form only when it is visible and not already inside OnClosed.
        /// </summary>
        public virtual void CloseForm()
        {
            if (Visible && !executionControl.IsOnClosed)
            {
                Close();
            }
        }
        /// <summary>
        /// A click while the task is active returns focus to the control the execution flow
        /// considers current.
        /// </summary>
        void Export_ROBZbiorowka_Click(object sender, EventArgs e)
        {
            if (executionControl.IsActive)
            {
                executionControl.FocusCurrent();
            }
        }
       /// <summary>
       /// Loads row RowNumber into the table buffer with keys and binding turned off, records it as
       /// CurrentDataRow even if the load fails, and returns whether a row was loaded. On success
       /// the display is bound, the dirty flags are cleared and keys are turned back on. On failure
       /// the flags are still cleared and keys turned back on, so the form is not left locked.
       /// </summary>
       public virtual bool RowLoadData(int RowNumber)
        {
          executionControl.DisableKeys = true;
          // Turning binding off keeps field assignments during the load from refreshing the form
          // halfway through.
          executionControl.BindControls = false;
          bool loaded = DataInitialize(RowNumber);
          executionControl.CurrentDataRow = RowNumber;
          bool recordControlChanged = false;
          executionControl.BindControls = true;
            if (loaded
                && !recordControlChanged)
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
        /// Returns false when there is no source or RowNumber is past the last row; otherwise it
        /// copies the identity and all 27 columns into the table buffer. In create mode it reads
        /// nothing, resets every field to zero, false or an empty string, and always returns true.
        /// Handlers are detached for the whole step and reattached on every return path.
        /// </summary>
        bool DataInitialize(int RowNumber)
        {
            UnregisterUpdateHandlers();
          if (!executionControl.IsCreateMode)
            {
                tableROBZbiorowka.ResetIdentity();

                if (DataSourcetableROBZbiorowka == null)
                {
                    RegisterUpdateHandlers();
                    return false;
                }
                if (!DataSourcetableROBZbiorowka.HasRow(RowNumber))
                {
                    RegisterUpdateHandlers();
                    return false;
                }

                // Identity is read first, then each column in the SetFields order.
                DataRowView dataRowView = DataSourcetableROBZbiorowka.ReadRow(RowNumber);
                tableROBZbiorowka.ReadIdentity(dataRowView);
                tableROBZbiorowka.ReadSyZak(dataRowView);
                tableROBZbiorowka.ReadStanKosz(dataRowView);
                tableROBZbiorowka.ReadWNP(dataRowView);
                tableROBZbiorowka.ReadSyGrpWNPST(dataRowView);
                tableROBZbiorowka.ReadWPBO(dataRowView);
                tableROBZbiorowka.ReadUmBO(dataRowView);
                tableROBZbiorowka.ReadWPPrzych(dataRowView);
                tableROBZbiorowka.ReadUmPrzych(dataRowView);
                tableROBZbiorowka.ReadWPRozch(dataRowView);
                tableROBZbiorowka.ReadUmRozch(dataRowView);
                tableROBZbiorowka.ReadUmBiezUmKor(dataRowView);
                tableROBZbiorowka.ReadBrutto(dataRowView);
                tableROBZbiorowka.ReadNetto(dataRowView);
                tableROBZbiorowka.ReadUmorzenie(dataRowView);
                tableROBZbiorowka.ReadUmBiezmc(dataRowView);
                tableROBZbiorowka.ReadUmBiezrok(dataRowView);
                tableROBZbiorowka.ReadAmBilmc(dataRowView);
                tableROBZbiorowka.ReadAmBilrok(dataRowView);
                tableROBZbiorowka.ReadAmPodmc(dataRowView);
                tableROBZbiorowka.ReadAmPodrok(dataRowView);
                tableROBZbiorowka.ReadAmNKUPmc(dataRowView);
                tableROBZbiorowka.ReadAmNKUProk(dataRowView);
                tableROBZbiorowka.ReadWPBOMM2(dataRowView);
                tableROBZbiorowka.ReadWPPrzychMM2(dataRowView);
                tableROBZbiorowka.ReadUmBOMM2(dataRowView);
                tableROBZbiorowka.ReadUmPrzychMM2(dataRowView);
                tableROBZbiorowka.ReadUmBiezMM2UmKorMM2(dataRowView);
            }
            else // create mode
            {
                tableROBZbiorowka.ResetIdentity();
                tableROBZbiorowka.SyZak.SY_zakladu_Z = 0;
                tableROBZbiorowka.StanKosz.Konto_anal_ = 0;
                tableROBZbiorowka.WNP = false;
                tableROBZbiorowka.SyGrpWNPST.SySlownik = "";
                tableROBZbiorowka.WPBO.S_Kwota = 0;
                tableROBZbiorowka.UmBO.S_Kwota = 0;
                tableROBZbiorowka.WPPrzych.S_Kwota = 0;
                tableROBZbiorowka.UmPrzych.S_Kwota = 0;
                tableROBZbiorowka.WPRozch.S_Kwota = 0;
                tableROBZbiorowka.UmRozch.S_Kwota = 0;
                tableROBZbiorowka.UmBiezUmKor.S_Kwota = 0;
                tableROBZbiorowka.Brutto.S_Kwota = 0;
                tableROBZbiorowka.Netto.S_Kwota = 0;
                tableROBZbiorowka.Umorzenie.S_Kwota = 0;
                tableROBZbiorowka.UmBiezmc.S_Kwota = 0;
                tableROBZbiorowka.UmBiezrok.S_Kwota = 0;
                tableROBZbiorowka.AmBilmc.S_Kwota = 0;
                tableROBZbiorowka.AmBilrok.S_Kwota = 0;
                tableROBZbiorowka.AmPodmc.S_Kwota = 0;
                tableROBZbiorowka.AmPodrok.S_Kwota = 0;
                tableROBZbiorowka.AmNKUPmc.S_Kwota = 0;
                tableROBZbiorowka.AmNKUProk.S_Kwota = 0;
                tableROBZbiorowka.WPBOMM2.S_Kwota = 0;
                tableROBZbiorowka.WPPrzychMM2.S_Kwota = 0;
                tableROBZbiorowka.UmBOMM2.S_Kwota = 0;
                tableROBZbiorowka.UmPrzychMM2.S_Kwota = 0;
                tableROBZbiorowka.UmBiezMM2UmKorMM2.S_Kwota = 0;
            }
            RegisterUpdateHandlers();
            return true;
        }

        /// <summary>
        /// Takes one key from the keyboard buffer, maps it to an event, acts on it, then calls
        /// itself to take the next key. The recursion stops when CanAcceptKeys refuses (the buffer
        /// is then cleared) or when the buffer is empty. It returns true only when a next-field key
        /// moved focus with sendKeyBack false, which lets ProcessCmdKey treat the key as handled.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            try
            {
                if (!executionControl.CanAcceptKeys(this, recordInitControl))
                {
                    Keyboard.KeyClear();
                    return false;
                }

                executionControl.DisableKeys = true;
                // Peeking first lets an empty buffer exit without consuming anything.
                string acceptedKey = Keyboard.PeekKeyBuffer();
                if (string.IsNullOrEmpty(acceptedKey))
                {
                    return false;
                }

                acceptedKey = Keyboard.PoolKeyBuffer();
                // The main program gets the first chance at the key. Setting acceptedKey to null
                // is how every branch here marks a key as consumed.
                if (Main_Program.Main_Program.This.ProcessKeys(acceptedKey, this))
                {
                    acceptedKey = null;
                }
                if (Keyboard.IsEventKey(acceptedKey, EventDefs.EventClose))
                {
                    Terminate();
                    acceptedKey = null;
                }
                // Cancel and refresh both reopen the query and reload row zero, and the form
                // terminates if no row loads.
                if (Keyboard.IsEventKey(acceptedKey, EventDefs.EventCancel))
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
                    acceptedKey = null;
                }
                if (Keyboard.IsEventKey(acceptedKey, EventDefs.EventExit))
                {
                    Terminate();
                    acceptedKey = null;
                }
                if (Keyboard.IsEventKey(acceptedKey, EventDefs.EventViewRefresh))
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
                    acceptedKey = null;
                }
                // For previous field, a Shift+Tab is sent when the focused control does not take
                // the key itself.
                if (Keyboard.IsEventKey(acceptedKey, EventDefs.EventPreviousField))
                {
                    if (!Keyboard.AcceptsKey(acceptedKey, ActiveControl))
                    {
                        Keyboard.SendShiftTabKey();
                    }
                    acceptedKey = null;
                }
                // For next field, when focus moves and sendKeyBack is false, the method returns
                // true at once so the caller treats the key as handled.
                if (Keyboard.IsEventKey(acceptedKey, EventDefs.EventNextField))
                {
                    if (!Keyboard.AcceptsKey(acceptedKey, ActiveControl))
                    {
                        if (SelectNextControl(ActiveControl, true, true, true, true))
                        {
                            if (sendKeyBack)
                            {
                            }
                            else
                            {
                                return true;
                            }
                        }
                    }
                    acceptedKey = null;
                }
                // Keys still unclaimed go to the global handler; with sendKeyBack true, whatever
                // it returns is sent back as keystrokes.
                acceptedKey = GlobalEventHandler.HandleGlobalEvents(acceptedKey);
                if (sendKeyBack && acceptedKey != null)
                {
                    Keyboard.SendKeys(acceptedKey);
                }
            }
            finally
            {
                // DisableKeys is cleared on every exit, including the early returns.
                executionControl.DisableKeys = false;
            }
            this.ProcessKeys(sendKeyBack);
            return false;
        }

        /// <summary>
        /// Pushes this form's control onto FormStack, opens the data, then processes rows 0, 1, 2
        /// and so on until RowLoadData returns false. Example: with three rows, RowLoadData(3)
        /// fails after three passes and the loop ends. After each row the table is inserted,
        /// updated or deleted according to the current mode, and ApplicationEvents gives queued
        /// events a turn.
        /// </summary>
        void InitializeForm()
        {
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            // Set to true so the RowFinalize inside Terminate writes nothing if no row ever loads;
            // RowInitialize clears it for each real row.
            executionControl.FinalizeRecord = true;
            for (int iterCount = 0; RowLoadData(iterCount); ++iterCount)
            {
                RowInitialize();
                RowContent();
                RowFinalize();

                if (executionControl.IsCreateMode)
                {
                    tableROBZbiorowka.Insert();
                }
                if (executionControl.IsUpdateMode)
                {
                    tableROBZbiorowka.Update();
                }
                if (executionControl.IsDeleteMode)
                {
                    tableROBZbiorowka.Delete();
                }
                executionControl.ApplicationEvents();
            }
            // Terminate normally has already called Generate and nulled the writer, so the null
            // check below then skips a second Generate.
            Terminate();
            FormStack.Stack.Remove(executionControl);
            if (IOExport_ROBZbiorowk != null)
            {
                IOExport_ROBZbiorowk.Generate();
            }
            IOExport_ROBZbiorowk = null;
            textDataExport_ROBZbiorowka_Export_ROBZbiorowka = null;
            executionControl.IsActive = false;
            if (Visible) Close();
        }
        void Export_ROBZbiorowka_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// When tabbing reaches recordFinalizeControl (tab index 29), focus wraps around to the
        /// first control. The nested PerformGUI(0, ...) call does not recurse again, because 0 is
        /// not 29.
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
        {
            if (tabIndex == recordFinalizeControl.TabIndex)
            {
                 PerformGUI(0, true, true);
                 SelectNextControl(this, true, true, true, true);                 
            }
            return true;
        }
        /// <summary>
        /// Queues the key and processes it without sending it back.
        /// </summary>
        void Export_ROBZbiorowka_KeyDown(object sender, KeyEventArgs e)
        {
            Keyboard.KeyPut(e.KeyData);
            ProcessKeys(false);
        }
        /// <summary>
        /// EventHandler adapter that lets the field update events call BindControls.
        /// </summary>
        public virtual void BindControls(object sender, EventArgs e)
        {
            BindControls();
        }
        /// <summary>
        /// Skips binding before Run and while RowLoadData has BindControls turned off. Otherwise it
        /// shows the Runtime.IterCount value in the counter and refreshes the active control.
        /// </summary>
        void BindControls()
        {
            if ((executionControl==null)
                || !executionControl.BindControls)
            {
                return;
            }
            EditEmpty_Name.SetValueIfDifferent((decimal)Runtime.IterCount(this, 0));
            Runtime.UpdateActiveControl(this);
        }

        /// <summary>
        /// Records the focused control and clears the status line when HasControlChanged reports a
        /// move to a different control.
        /// </summary>
        void EditEmpty_Name_Enter(object sender, EventArgs e)
        {
         executionControl.CurrentControl = (Control) sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Runs the execution flow from the counter to whatever control now has focus.
        /// </summary>
        void EditEmpty_Name_Validated(object sender, EventArgs e)
        {
         executionControl.PreviousControl = EditEmpty_Name;
          executionControl.CurrentControl = ActiveControl;
          executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
        }
        /// <summary>
        /// Runs the flow only when this park control is not already the previous control, so
        /// validating it again does not rerun the flow.
        /// </summary>
        void recordInitControl_Validated(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != sender)
            {
                executionControl.PreviousControl = (Control) sender;
                executionControl.CurrentControl = ActiveControl;
                executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
            }
        }

        void recordFinalizeControl_Enter(object sender, EventArgs e)
        {
        }

         /// <summary>
         /// Keys flagged by IgnoreNextKey go straight to normal handling. All other keys are
         /// recorded and passed through ProcessKeys, and the key is swallowed only when ProcessKeys
         /// returns true.
         /// </summary>
         protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
         {
            if (Keyboard.IgnoreNextKey(keyData))
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
            Keyboard.KeyPress(keyData);
            if (ProcessKeys(false))
            {
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
         }
         protected override void Dispose(bool disposing)
         {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
         }

    /// <summary>
    /// Builds the label, the counter and the two park controls placed off-screen at (-500, -500).
    /// The counter is disabled, read-only and out of the tab order, so it only displays. KeyPreview
    /// lets the form see keys before its controls do.
    /// </summary>
    void InitializeComponent()
    {
     EditEmpty_Name = new NumberEditor();
     LabelRekord = new WideLabel();
     recordFinalizeControl = new CursorParkControl();
     recordInitControl = new CursorParkControl();
     SuspendLayout();
     // 
     // EditEmpty_Name
     // 
     EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
     EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
     EditEmpty_Name.Enabled = false;
     EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
     EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
     EditEmpty_Name.Location = new System.Drawing.Point(75, 26);
     EditEmpty_Name.Maximum = new System.Decimal(new int[] { 1410065407, 2, 0, 0 });
     EditEmpty_Name.Minimum = new System.Decimal(new int[] { 0, 0, 0, 0 });
     EditEmpty_Name.Name = "EditEmpty_Name";
     EditEmpty_Name.ReadOnly = true;
     EditEmpty_Name.Size = new System.Drawing.Size(96, 16);
     EditEmpty_Name.TabStop = false;
     EditEmpty_Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
     EditEmpty_Name.Enter += new EventHandler(EditEmpty_Name_Enter);
     EditEmpty_Name.Validated += new EventHandler(EditEmpty_Name_Validated);
     // 
     // LabelRekord
     // 
     LabelRekord.AllowBreak = true;
     LabelRekord.BackColor = System.Drawing.SystemColors.ButtonFace;
     LabelRekord.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
     LabelRekord.ForeColor = System.Drawing.SystemColors.WindowText;
     LabelRekord.Location = new System.Drawing.Point(25, 26);
     LabelRekord.Name = "LabelRekord";
     LabelRekord.Size = new System.Drawing.Size(42, 13);
     LabelRekord.TabIndex = 0;
     LabelRekord.TabStop = false;
     LabelRekord.Text = "Rekord:";
     // 
     // recordFinalizeControl
     // 
     recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
     recordFinalizeControl.Name = "recordFinalizeControl";
     recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
     recordFinalizeControl.TabIndex = 29;
     recordFinalizeControl.Enter += new EventHandler(recordFinalizeControl_Enter);
     // 
     // recordInitControl
     // 
     recordInitControl.Location = new System.Drawing.Point(-500, -500);
     recordInitControl.Name = "recordInitControl";
     recordInitControl.Size = new System.Drawing.Size(10, 20);
     recordInitControl.TabIndex = 0;
     // 
     // Export_ROBZbiorowka
     // 
     AutoScroll = true;
     BackColor = System.Drawing.SystemColors.ButtonFace;
     ClientSize = new System.Drawing.Size(200, 68);
     Controls.Add(LabelRekord);
     Controls.Add(EditEmpty_Name);
     Controls.Add(recordFinalizeControl);
     Controls.Add(recordInitControl);
     ForeColor = System.Drawing.SystemColors.WindowText;
     FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
     KeyPreview = true;
     Location = new System.Drawing.Point(0, 0);
     MinimumSize = new System.Drawing.Size(1, 1);
     Name = "Export_ROBZbiorowka";
     ShowInTaskbar = false;
     StartPosition = System.Windows.Forms.FormStartPosition.Manual;
     Text = "Export - ROBZbiorowka";
     Click += new EventHandler(Export_ROBZbiorowka_Click);
     Shown += new EventHandler(Export_ROBZbiorowka_Shown);
     ResumeLayout(false);
     PerformLayout();
    }
    }
}
