/*
 * Configures and runs a modal form that reads records from a main table filtered by the parent
 * program's parameters and produces output through a GUI output engine. Run builds the
 * ExecutionControl, attaches the flow, form-init and terminate callbacks, and shows the dialog.
 * InitDatabase sets up the main AMDokOper query from the parent's year, group and document number,
 * and prepares the linked lookup tables. Terminate runs record and task finalization, stops the
 * two subtasks, generates output and closes the form. ExecutionControl flags (FinalizeRecord,
 * IsTerminating, IsOnClosed, IsActive, CurrentDataRow) are the shared state that keeps these steps
 * from repeating.
 */
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using System;
using System.Windows.Forms;
using ZenteNor.DrukujDokument;

namespace ZenteNor.DrukujDokument {
    public partial class Dokument : Form {
        /// <summary>
        /// Static instance slot; OnClosed sets it to null so a closed form is not kept here.
        /// </summary>
        static Dokument singleton;
        public ExecutionControl executionControl;
        public GUIOutputEngine IOWydruk;
        /// <summary>
        /// Calling program; InitDatabase reads its PAR_Rok_S, PAR_GrNum and PAR_NrDok values as
        /// query parameters, so it must be set before InitDatabase runs.
        /// </summary>
        [ParentProgram(false, true)]
        public DrukujDokument parent;
        /// <summary>
        /// Source of the main query; InitDatabase adds parameters and calls InitSource only when
        /// GetSource returned a non-null source.
        /// </summary>
        public DataEngine DataSourcetableAMDokOper;
        /// <summary>
        /// Linked-table sources; InitDatabase sets their fields, filter and order but adds no query
        /// values to them and does not call InitSource on them.
        /// </summary>
        DataEngine DataSource66tableAMNKaSTra;
        DataEngine DataSource87tableKaOpis;
        DataEngine DataSource102tableAMSlDok;
        DataEngine DataSource109viewMagicAdmParam;
        DataEngine DataSource118tableAMSlDost;
        DataEngine DataSource128tableAMSZakl;
        DataEngine DataSource134tableAMStanKosz;
        DataEngine DataSource141tableAMSMOd;
        DataEngine DataSource149tableAMSZakl;
        DataEngine DataSource155tableAMStanKosz;
        DataEngine DataSource162tableAMSMOd;
        DataEngine DataSource173tableINFODOK;
        DataEngine DataSource206tableAMRodzDz;
        public Rozdzielnik TaskRozdzielnik;
        public Licz_ile_mies TaskLicz_ile_mies;
        public RalsaDex.TableAMDokOper tableAMDokOper = new RalsaDex.TableAMDokOper();
        public RalsaDex.TableAMNKaSTra tableAMNKaSTraLink66 = new RalsaDex.TableAMNKaSTra();
        public RalsaDex.TableKaOpis tableKaOpisLink87 = new RalsaDex.TableKaOpis();
        public RalsaDex.TableAMSlDok tableAMSlDokLink102 = new RalsaDex.TableAMSlDok();
        public RalsaDex.ViewMagicAdmParam viewMagicAdmParamLink109 = new RalsaDex.ViewMagicAdmParam();
        public RalsaDex.TableAMSlDost tableAMSlDostLink118 = new RalsaDex.TableAMSlDost();
        /// <summary>
        /// The 128/134/141 and 149/155/162 objects are separate instances of the same three table
        /// types, so each set keeps its own source.
        /// </summary>
        public RalsaDex.TableAMSZakl tableAMSZaklLink128 = new RalsaDex.TableAMSZakl();
        public RalsaDex.TableAMStanKosz tableAMStanKoszLink134 = new RalsaDex.TableAMStanKosz();
        public RalsaDex.TableAMSMOd tableAMSMOdLink141 = new RalsaDex.TableAMSMOd();
        public RalsaDex.TableAMSZakl tableAMSZaklLink149 = new RalsaDex.TableAMSZakl();
        public RalsaDex.TableAMStanKosz tableAMStanKoszLink155 = new RalsaDex.TableAMStanKosz();
        public RalsaDex.TableAMSMOd tableAMSMOdLink162 = new RalsaDex.TableAMSMOd();
        public RalsaDex.TableINFODOK tableINFODOKLink173 = new RalsaDex.TableINFODOK();
        public RalsaDex.TableAMRodzDz tableAMRodzDzLink206 = new RalsaDex.TableAMRodzDz();

        /// <summary>
        /// Runs key processing for the current row, like the second half of RowFinalize but without
        /// the once-per-record guard.
        /// </summary>
        public virtual void RowContent()
        {
            ProcessKeys(true);
        }

        public virtual void RowFinalize()
        {
            // The FinalizeRecord flag makes finalization run once per record; any later call
            // returns here without processing keys again.
            if (executionControl.FinalizeRecord)
                return;
            executionControl.FinalizeRecord = true;
            ProcessKeys(true);
        }

        void InitDatabase()
        {
            executionControl.RestoreCurrentMode();
            tableAMDokOper.SetFields("RokS,GrpNum,NR_dokumentu,SyDok,SyOper,Nazwa,GrDok,Rok,Mies,DzWyst,DzReal,NrFabr,RokProd,MiesProd,KRST,DSP,NrInw,WPBrutto,UmNarast,UmPrzych,UmRozch,WarUlepsz,SyDostaw,SyZak,SyStan,SyMod,DzEksl,SyRodzWNP,SyGrWNP,SyRoMaj,SyGoWy,SyRodzDz,SyTyp,DotacjaNKUP,PartSyZak,PartSyStan,PartSyMod,LiczUmAm,MetodaBil,MetodaPod,StopaUstBil,StopaUstPod,StopaBil,StopaPod,WspPodwBil,WspPodwPod,RachBilPod,WspSkupNkup,Sezon,MiesSezon,BlokadaBil,BlokadaPod,OdpisBmcBil,OdpisBpcPod,AmBilKor,AmPodKor,PartKRST,PartNrInw,OdpisBil,OdpisPod,WskWNP,Tresc1,Tresc2,RokDot,McDot");
            tableAMDokOper.CreateTable();
            // The GrpNum test is bypassed when @GrpNumMinOption equals 1, so the query then
            // matches every group; RokS and NR_dokumentu always require equality.
            tableAMDokOper.SetWhereFilter("(RokS = @RokSMin) AND ((@GrpNumMinOption = 1) OR ((GrpNum = @GrpNumMin))) AND (NR_dokumentu = @NR_dokumentuMin)");
            // A custom sort held by ExecutionControl replaces the table's key 4 ordering.
            tableAMDokOper.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMDokOper.GetKey(4, true));
            DataSourcetableAMDokOper = tableAMDokOper.GetSource();
            if (DataSourcetableAMDokOper != null)
            {
                // Min and Max parameters receive the same parent value, and the filter text refers
                // only to the Min names, so each field is an exact match: a document number of 15
                // gives NR_dokumentu = 15.
                DataSourcetableAMDokOper.AddQuery("RokSMin", tableAMDokOper.PrepareRokS((decimal)parent.PAR_Rok_S.Rok));
                DataSourcetableAMDokOper.AddQuery("RokSMax", tableAMDokOper.PrepareRokS((decimal)parent.PAR_Rok_S.Rok));
                // Group values go through AddOption instead of AddQuery; the filter's
                // @GrpNumMinOption name is the one that decides whether GrpNum is tested at all.
                DataSourcetableAMDokOper.AddOption("GrpNumMin", tableAMDokOper.PrepareGrpNum(parent.PAR_GrNum.SY_dokumentu_Z));
                DataSourcetableAMDokOper.AddOption("GrpNumMax", tableAMDokOper.PrepareGrpNum(parent.PAR_GrNum.SY_dokumentu_Z));
                DataSourcetableAMDokOper.AddQuery("NR_dokumentuMin", tableAMDokOper.PrepareNR_dokumentu((decimal)parent.PAR_NrDok.NR_dokumentu));
                DataSourcetableAMDokOper.AddQuery("NR_dokumentuMax", tableAMDokOper.PrepareNR_dokumentu((decimal)parent.PAR_NrDok.NR_dokumentu));
                // InitSource runs only after every parameter for this source has been added.
                DataSourcetableAMDokOper.InitSource();
            }
            tableAMNKaSTraLink66.SetFields("Rok,Miesiac,KRST,NrInw,WPBrutto,UmNarast,WPPrzychRR,UmPrzychRR,WPRozOgRR,UmRozOgRR,SyRoMaj,SyGrRoMaj,SyGoWy,SyRodzDz,SyTyp,SyRodzWNP,SyGrWNP,DotacNKUPNarast");
            tableAMNKaSTraLink66.CreateTable();
            tableAMNKaSTraLink66.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            tableAMNKaSTraLink66.SetOrder(tableAMNKaSTraLink66.GetKey(1, true));
            DataSource66tableAMNKaSTra = tableAMNKaSTraLink66.GetSource();
            tableKaOpisLink87.SetFields("RokS,KRST,NrInw,Opis1,Opis2,Opis3,Wymiar,Konstrukcja,Wyposaz1,Wyposaz2,Pow,Kub,SyZak,SyStan,SyMod");
            tableKaOpisLink87.CreateTable();
            tableKaOpisLink87.SetWhereFilter("(RokS = @RokSMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            tableKaOpisLink87.SetOrder(tableKaOpisLink87.GetKey(1, true));
            DataSource87tableKaOpis = tableKaOpisLink87.GetSource();
            tableAMSlDokLink102.SetFields("Rok,SyDok,RoOper,NaDok");
            tableAMSlDokLink102.CreateTable();
            tableAMSlDokLink102.SetWhereFilter("(Rok = @RokMin) AND (SyDok = @SyDokMin)");
            tableAMSlDokLink102.SetOrder(tableAMSlDokLink102.GetKey(1, true));
            DataSource102tableAMSlDok = tableAMSlDokLink102.GetSource();
            viewMagicAdmParamLink109.SetFields("Firma1,Firma2,Firma3,Miasto,Poczta,Ulica,KluczUniq");
            viewMagicAdmParamLink109.CreateTable();
            // Empty filter: this view is queried with no row restriction.
            viewMagicAdmParamLink109.SetWhereFilter("");
            viewMagicAdmParamLink109.SetOrder(viewMagicAdmParamLink109.GetKey(1, true));
            DataSource109viewMagicAdmParam = viewMagicAdmParamLink109.GetSource();
            tableAMSlDostLink118.SetFields("Rok,Dostawca,NaDostaw,KodPoczt,Miasto,Ulica,Poczta");
            tableAMSlDostLink118.CreateTable();
            tableAMSlDostLink118.SetWhereFilter("(Rok = @RokMin) AND (Dostawca = @DostawcaMin)");
            tableAMSlDostLink118.SetOrder(tableAMSlDostLink118.GetKey(1, true));
            DataSource118tableAMSlDost = tableAMSlDostLink118.GetSource();
            tableAMSZaklLink128.SetFields("Rok,SyZak,NaZak");
            tableAMSZaklLink128.CreateTable();
            tableAMSZaklLink128.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin)");
            tableAMSZaklLink128.SetOrder(tableAMSZaklLink128.GetKey(1, true));
            DataSource128tableAMSZakl = tableAMSZaklLink128.GetSource();
            tableAMStanKoszLink134.SetFields("Rok,SyZak,SyStan,NaStan");
            tableAMStanKoszLink134.CreateTable();
            tableAMStanKoszLink134.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin)");
            tableAMStanKoszLink134.SetOrder(tableAMStanKoszLink134.GetKey(1, true));
            DataSource134tableAMStanKosz = tableAMStanKoszLink134.GetSource();
            tableAMSMOdLink141.SetFields("Rok,SyZak,SyStan,SyMOd,NaMOd");
            tableAMSMOdLink141.CreateTable();
            tableAMSMOdLink141.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin) AND (SyMOd = @SyMOdMin)");
            tableAMSMOdLink141.SetOrder(tableAMSMOdLink141.GetKey(1, true));
            DataSource141tableAMSMOd = tableAMSMOdLink141.GetSource();
            tableAMSZaklLink149.SetFields("Rok,SyZak,NaZak");
            tableAMSZaklLink149.CreateTable();
            tableAMSZaklLink149.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin)");
            tableAMSZaklLink149.SetOrder(tableAMSZaklLink149.GetKey(1, true));
            DataSource149tableAMSZakl = tableAMSZaklLink149.GetSource();
            tableAMStanKoszLink155.SetFields("Rok,SyZak,SyStan,NaStan");
            tableAMStanKoszLink155.CreateTable();
            tableAMStanKoszLink155.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin)");
            tableAMStanKoszLink155.SetOrder(tableAMStanKoszLink155.GetKey(1, true));
            DataSource155tableAMStanKosz = tableAMStanKoszLink155.GetSource();
            tableAMSMOdLink162.SetFields("Rok,SyZak,SyStan,SyMOd,NaMOd");
            tableAMSMOdLink162.CreateTable();
            tableAMSMOdLink162.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin) AND (SyMOd = @SyMOdMin)");
            tableAMSMOdLink162.SetOrder(tableAMSMOdLink162.GetKey(1, true));
            DataSource162tableAMSMOd = tableAMSMOdLink162.GetSource();
            tableINFODOKLink173.SetFields("RokS,GrpNum,NrDokumentu,KRST,DSP,NrInw,LiczUmAm,RachBilPod,WspSkupNkup,MetodaBil,MetodaPod,StopaUstBil,StopaUstPod,StopaBil,StopaPod,WspPodwBil,WspPodwPod,OdpisBil,OdpisPod,Sezon,MiesSezon,BlokadaBil,BlokadaPod,OdpisBmcBil,OdpisBpcPod,AmBilKor,AmPodKor,Rok,Mies,SyDok");
            tableINFODOKLink173.CreateTable();
            tableINFODOKLink173.SetWhereFilter("(RokS = @RokSMin) AND (GrpNum = @GrpNumMin) AND (NrDokumentu = @NrDokumentuMin)");
            // INFODOK is ordered by key 4 like the main table, while the other linked tables use
            // key 1.
            tableINFODOKLink173.SetOrder(tableINFODOKLink173.GetKey(4, true));
            DataSource173tableINFODOK = tableINFODOKLink173.GetSource();
            tableAMRodzDzLink206.SetFields("Rok,SyRoDz,NaRoDz");
            tableAMRodzDzLink206.CreateTable();
            tableAMRodzDzLink206.SetWhereFilter("(Rok = @RokMin) AND (SyRoDz = @SyRoDzMin)");
            tableAMRodzDzLink206.SetOrder(tableAMRodzDzLink206.GetKey(1, true));
            DataSource206tableAMRodzDz = tableAMRodzDzLink206.GetSource();
        }

        public virtual void Run()
        {
            // Callbacks are assigned before ShowDialog because the dialog's flow, form
            // initialization and termination go through them.
            executionControl = new ExecutionControl('M', true, true, true, true);
            executionControl.Flow = new GUIFlowControl(PerformGUI);
            executionControl.FormInitMethod = InitializeForm;
            executionControl.TerminateMethod = Terminate;
            // Handlers registered here are removed again in Terminate.
            RegisterUpdateHandlers();
            IOWydruk = new GUIOutputEngine(this, "AMor.DrukujDokument", null, null);
            executionControl.ShowDialog(this);
        }

        public virtual void Terminate()
        {
            // The IsTerminating guard stops re-entry: Terminate calls CloseForm, Close raises
            // OnClosed, and OnClosed calls Terminate, which then returns here.
            if (executionControl.IsTerminating)
                return;
            executionControl.IsTerminating = true;
            // Record finalization comes before task finalization and subtask shutdown, and output
            // is generated only after the update handlers are unregistered.
            RowFinalize();
            TaskFinalize();
            if (TaskRozdzielnik != null)
                TaskRozdzielnik.Terminate();
            if (TaskLicz_ile_mies != null)
                TaskLicz_ile_mies.Terminate();
            executionControl.IsActive = false;
            UnregisterUpdateHandlers();
            if (IOWydruk != null)
                IOWydruk.Generate();
            // Clearing IOWydruk means any later pass skips Generate, so output is produced once.
            IOWydruk = null;
            CloseForm();
        }

        protected override void OnClosed(EventArgs e)
        {
            // IsOnClosed is set before Terminate so that CloseForm does not call Close again from
            // inside the close event.
            singleton = null;
            executionControl.IsOnClosed = true;
            Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        public virtual void CloseForm()
        {
            // Subtasks are closed before this form is.
            if (TaskRozdzielnik != null)
                TaskRozdzielnik.CloseForm();
            if (TaskLicz_ile_mies != null)
                TaskLicz_ile_mies.CloseForm();
            if (this.Visible && !executionControl.IsOnClosed)
                Close();
        }

        void Dokument_Click(object sender, EventArgs e)
        {
            // Clicks return focus to the current control only while the form is active.
            if (executionControl.IsActive)
                executionControl.FocusCurrent();
        }

        void Dokument_Activated(object sender, EventArgs e)
        {
            // Activating a form that is no longer active re-initializes the dialog through
            // ExecutionControl.
            if (!executionControl.IsActive)
                executionControl.ReinitDialog(this);
        }

        public virtual bool RowLoadData(int RowNumber)
        {
            // Keys stay disabled for the whole load and are re-enabled on every return path.
            executionControl.DisableKeys = true;
            bool ReturnValue;
            bool RowAccess = true;
            // A row is already current when CurrentDataRow is not -1, so the call returns false
            // without loading: after row 0 is loaded, a call for row 1 returns false.
            if (executionControl.CurrentDataRow != -1)
            {
                if (RowAccess)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            // BindControls is false while DataInitialize fills the row and true again before the
            // controls are bound.
            executionControl.BindControls = false;
            ReturnValue = DataInitialize(RowNumber);
            // CurrentDataRow is set even when DataInitialize fails, so later calls also return
            // early.
            executionControl.CurrentDataRow = RowNumber;
            executionControl.BindControls = true;
            if (ReturnValue)
            {
                // On success controls are bound, dirty state is cleared, keys are re-enabled, and
                // controls are bound once more with keys on; on failure only dirty state is
                // cleared and keys re-enabled.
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
    }
}
