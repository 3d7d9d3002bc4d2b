/*
 * Reads the rows of the RalsaDex TableAMDokOper table from index 0 upward and appends one
 * formatted text record per row to a TextOutputEngine, whose file path comes from the parent
 * program's P_Sciezka. The file is generated when the task ends. Run builds the ExecutionControl,
 * hands it InitializeForm and Terminate as delegates, and opens the form. InitializeForm opens the
 * data through InitDatabase and repeats RowLoadData, RowInitialize, RowContent and RowFinalize for
 * each row. Keys arriving through ProcessCmdKey and KeyDown go through ProcessKeys, which can
 * refresh the data or end the task. Flags on the ExecutionControl keep row finalizing and shutdown
 * from running twice.
 */
using System;
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using KMPRuntime.UI;
using KMPRuntime.Flow;
using RalsaDex;
namespace ZenteNor.iExport_150_211
{
    public class Export_DokOper : Form
    {
        /// <summary>
        /// Created only in Run, so it is null before that, which is why BindControls checks for
        /// null. Its flags (IsActive, FinalizeRecord, IsTerminating, IsOnClosed, DisableKeys,
        /// BindControls) are the state shared by the row cycle, key handling and shutdown.
        /// </summary>
        public ExecutionControl executionControl; // @15-1D89DC21
        /// <summary>
        /// Built in RegisterFields and passed to every Register* call on tableAMDokOper, so it must
        /// exist before those calls run.
        /// </summary>
        public FieldStack reflect; // @15-1C20FB7B
        /// <summary>
        /// Created in Run from the trimmed P_Sciezka path. Each RowFinalize appends one record to
        /// it. Terminate, or InitializeForm if the engine is still set, calls Generate and then
        /// sets it to null, so the file is generated at most once.
        /// </summary>
        public TextOutputEngine IOExport_DokOper; // @15-7B560B7A
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public iExport_150_211 parent; // @15-B6CC15C7
        /// <summary>
        /// Set by InitDatabase from tableAMDokOper.GetSource and possibly null; a null source makes
        /// DataInitialize report no row, which ends the row loop at once. Terminate clears it.
        /// </summary>
        public DataEngine DataSourcetableAMDokOper; // @15-1810B98D
        /// <summary>
        /// Report layout object created in Run and cleared at shutdown. RowFinalize passes the
        /// layout's type, not this instance, when appending.
        /// </summary>
        private Report_Export_DokOper_Export_DokOper textDataExport_DokOper_Export_DokOper; // @15-8E73F4EF
        private System.ComponentModel.IContainer components; // @15-20BA62F1
        /// <summary>
        /// Created during field initialization, which runs before any constructor body, so
        /// RegisterFields can already call its Register* methods.
        /// </summary>
        public RalsaDex.TableAMDokOper tableAMDokOper = new RalsaDex.TableAMDokOper(); // @15-5235B43E
        /// <summary>
        /// Read-only counter box beside the "Rekord:" label, refreshed by BindControls.
        /// </summary>
        public KMPRuntime.UI.NumberEditor EditEmpty_Name; // @83-4011988C
        public KMPRuntime.UI.WideLabel LabelRekord; // @85-E3096136
        /// <summary>
        /// Off-screen park control. ProcessKeys passes it to CanAcceptKeys, and RowInitialize hides
        /// it at the start of each record.
        /// </summary>
        public KMPRuntime.UI.CursorParkControl recordInitControl; // @102-5B05297D
        /// <summary>
        /// Off-screen park control with TabIndex 102; PerformGUI reacts when navigation reaches
        /// that tab index.
        /// </summary>
        public KMPRuntime.UI.CursorParkControl recordFinalizeControl; // @102-5B05297D

        /// <summary>
        /// Leaves parent null; see parent for what Run needs.
        /// </summary>
        public Export_DokOper() // @15-6175A01A
        {
            InitializeComponent();
            RegisterFields();
        }
        /// <summary>
        /// Sets parent between InitializeComponent and RegisterFields. Provide uses this
        /// constructor.
        /// </summary>
        public Export_DokOper(iExport_150_211 parentControl) // @15-CEB2CEB8
        {
            InitializeComponent();
            parent = parentControl; //@15-D0A41359
            RegisterFields();
        }
        /// <summary>
        /// Subscribes the (object, EventArgs) overload of BindControls to each per-column update
        /// event of tableAMDokOper, so any of these events refreshes the counter display. This list
        /// must stay identical to the one in UnregisterUpdateHandlers. An event added here but not
        /// there would stay attached after unsubscribing, and each later call would stack another
        /// copy of the handler. For that reason DataInitialize always unregisters before it
        /// registers again.
        /// </summary>
        private void RegisterUpdateHandlers() // @15-71528B39
        {
            this.tableAMDokOper.eventUpdate_Rok += new EventHandler(this.BindControls); //@15-DF3B15D0
            this.tableAMDokOper.eventUpdate_Mies += new EventHandler(this.BindControls); //@15-0EB2A851
            this.tableAMDokOper.eventUpdate_SyDok += new EventHandler(this.BindControls); //@15-69A81359
            this.tableAMDokOper.eventUpdate_GrDok += new EventHandler(this.BindControls); //@15-9D8C8E75
            this.tableAMDokOper.eventUpdate_SyOper += new EventHandler(this.BindControls); //@15-5AC7EBCE
            this.tableAMDokOper.eventUpdate_NR_dokumentu += new EventHandler(this.BindControls); //@15-102DDBC2
            this.tableAMDokOper.eventUpdate_GrpNum += new EventHandler(this.BindControls); //@15-73862A24
            this.tableAMDokOper.eventUpdate_RokS += new EventHandler(this.BindControls); //@15-B9B4F94E
            this.tableAMDokOper.eventUpdate_DzSyst += new EventHandler(this.BindControls); //@15-B3F5D430
            this.tableAMDokOper.eventUpdate_DzWyst += new EventHandler(this.BindControls); //@15-59F88017
            this.tableAMDokOper.eventUpdate_DzReal += new EventHandler(this.BindControls); //@15-74E297D6
            this.tableAMDokOper.eventUpdate_DzEksl += new EventHandler(this.BindControls); //@15-9EAE3DB6
            this.tableAMDokOper.eventUpdate_DzZakup += new EventHandler(this.BindControls); //@15-0820F65A
            this.tableAMDokOper.eventUpdate_KRST += new EventHandler(this.BindControls); //@15-1D9FF541
            this.tableAMDokOper.eventUpdate_DSP += new EventHandler(this.BindControls); //@15-EFC2B433
            this.tableAMDokOper.eventUpdate_NrInw += new EventHandler(this.BindControls); //@15-92A02105
            this.tableAMDokOper.eventUpdate_Nazwa += new EventHandler(this.BindControls); //@15-5965CAAE
            this.tableAMDokOper.eventUpdate_SyZak += new EventHandler(this.BindControls); //@15-FE1179C4
            this.tableAMDokOper.eventUpdate_SyStan += new EventHandler(this.BindControls); //@15-32F8313F
            this.tableAMDokOper.eventUpdate_SyMod += new EventHandler(this.BindControls); //@15-3BB8C689
            this.tableAMDokOper.eventUpdate_LiczUmAm += new EventHandler(this.BindControls); //@15-F8E42EFA
            this.tableAMDokOper.eventUpdate_RachBilPod += new EventHandler(this.BindControls); //@15-14FC5D5E
            this.tableAMDokOper.eventUpdate_MetodaBil += new EventHandler(this.BindControls); //@15-A495A957
            this.tableAMDokOper.eventUpdate_MetodaPod += new EventHandler(this.BindControls); //@15-4DE50986
            this.tableAMDokOper.eventUpdate_StopaUstBil += new EventHandler(this.BindControls); //@15-9C2E8E03
            this.tableAMDokOper.eventUpdate_StopaUstPod += new EventHandler(this.BindControls); //@15-DBA6C05A
            this.tableAMDokOper.eventUpdate_StopaBil += new EventHandler(this.BindControls); //@15-63300E2E
            this.tableAMDokOper.eventUpdate_StopaPod += new EventHandler(this.BindControls); //@15-134F38AF
            this.tableAMDokOper.eventUpdate_WspPodwBil += new EventHandler(this.BindControls); //@15-68DC63C8
            this.tableAMDokOper.eventUpdate_WspPodwPod += new EventHandler(this.BindControls); //@15-759E7049
            this.tableAMDokOper.eventUpdate_WspSkupNkup += new EventHandler(this.BindControls); //@15-74FAECCA
            this.tableAMDokOper.eventUpdate_OdpisBmcBil += new EventHandler(this.BindControls); //@15-0E0E3000
            this.tableAMDokOper.eventUpdate_OdpisBpcPod += new EventHandler(this.BindControls); //@15-AED1DED1
            this.tableAMDokOper.eventUpdate_BlokadaBil += new EventHandler(this.BindControls); //@15-30D91279
            this.tableAMDokOper.eventUpdate_BlokadaPod += new EventHandler(this.BindControls); //@15-AE97F0E8
            this.tableAMDokOper.eventUpdate_Sezon += new EventHandler(this.BindControls); //@15-5B5AD629
            this.tableAMDokOper.eventUpdate_MiesSezon += new EventHandler(this.BindControls); //@15-65D44226
            this.tableAMDokOper.eventUpdate_OdpisBil += new EventHandler(this.BindControls); //@15-D83A5AA3
            this.tableAMDokOper.eventUpdate_OdpisPod += new EventHandler(this.BindControls); //@15-614C9A6F
            this.tableAMDokOper.eventUpdate_WPBrutto += new EventHandler(this.BindControls); //@15-7B6896C1
            this.tableAMDokOper.eventUpdate_UmPrzych += new EventHandler(this.BindControls); //@15-07C9AB80
            this.tableAMDokOper.eventUpdate_UmRozch += new EventHandler(this.BindControls); //@15-08DB58D6
            this.tableAMDokOper.eventUpdate_UmBiez += new EventHandler(this.BindControls); //@15-0F555604
            this.tableAMDokOper.eventUpdate_UmKor += new EventHandler(this.BindControls); //@15-27603442
            this.tableAMDokOper.eventUpdate_UmNarast += new EventHandler(this.BindControls); //@15-193813DA
            this.tableAMDokOper.eventUpdate_AmBilBiez += new EventHandler(this.BindControls); //@15-49E51DFE
            this.tableAMDokOper.eventUpdate_AmBilKor += new EventHandler(this.BindControls); //@15-54CA453A
            this.tableAMDokOper.eventUpdate_AmPodBiez += new EventHandler(this.BindControls); //@15-E130A9FE
            this.tableAMDokOper.eventUpdate_AmPodKor += new EventHandler(this.BindControls); //@15-BA856D4D
            this.tableAMDokOper.eventUpdate_AmNKUP += new EventHandler(this.BindControls); //@15-4299ED53
            this.tableAMDokOper.eventUpdate_DotacjaNKUP += new EventHandler(this.BindControls); //@15-FC52D6DC
            this.tableAMDokOper.eventUpdate_UlgaInw += new EventHandler(this.BindControls); //@15-9CA59B27
            this.tableAMDokOper.eventUpdate_WarUlepsz += new EventHandler(this.BindControls); //@15-E2124280
            this.tableAMDokOper.eventUpdate_SyRoMaj += new EventHandler(this.BindControls); //@15-43191096
            this.tableAMDokOper.eventUpdate_SyGrRoMaj += new EventHandler(this.BindControls); //@15-01C25525
            this.tableAMDokOper.eventUpdate_SyGoWy += new EventHandler(this.BindControls); //@15-7EC2D97A
            this.tableAMDokOper.eventUpdate_SyDotac += new EventHandler(this.BindControls); //@15-41EEC6C4
            this.tableAMDokOper.eventUpdate_SyRodzDz += new EventHandler(this.BindControls); //@15-5B8AFCC4
            this.tableAMDokOper.eventUpdate_SyRodzWNP += new EventHandler(this.BindControls); //@15-F8656DDD
            this.tableAMDokOper.eventUpdate_SyGrWNP += new EventHandler(this.BindControls); //@15-9E3B760F
            this.tableAMDokOper.eventUpdate_SyTyp += new EventHandler(this.BindControls); //@15-FF414DD1
            this.tableAMDokOper.eventUpdate_SyDostaw += new EventHandler(this.BindControls); //@15-D0C763EF
            this.tableAMDokOper.eventUpdate_WskPrzychCa += new EventHandler(this.BindControls); //@15-BC20D864
            this.tableAMDokOper.eventUpdate_WskPrzychCz += new EventHandler(this.BindControls); //@15-14D092E1
            this.tableAMDokOper.eventUpdate_WskRozchCa += new EventHandler(this.BindControls); //@15-5239CE96
            this.tableAMDokOper.eventUpdate_WskRozchCz += new EventHandler(this.BindControls); //@15-A7D6123D
            this.tableAMDokOper.eventUpdate_WskPrzerzutu += new EventHandler(this.BindControls); //@15-2AEF3F51
            this.tableAMDokOper.eventUpdate_WskLaczenia += new EventHandler(this.BindControls); //@15-86D97559
            this.tableAMDokOper.eventUpdate_WskPodzialu += new EventHandler(this.BindControls); //@15-2B612902
            this.tableAMDokOper.eventUpdate_WskZmianKRST += new EventHandler(this.BindControls); //@15-C340BE6D
            this.tableAMDokOper.eventUpdate_WskUzywania += new EventHandler(this.BindControls); //@15-C900BCD1
            this.tableAMDokOper.eventUpdate_WskUlepszania += new EventHandler(this.BindControls); //@15-E2A3BE30
            this.tableAMDokOper.eventUpdate_WskWNP += new EventHandler(this.BindControls); //@15-DCD02219
            this.tableAMDokOper.eventUpdate_WskModOdpisu += new EventHandler(this.BindControls); //@15-2C588E07
            this.tableAMDokOper.eventUpdate_RokProd += new EventHandler(this.BindControls); //@15-19380431
            this.tableAMDokOper.eventUpdate_MiesProd += new EventHandler(this.BindControls); //@15-A3DCAD9C
            this.tableAMDokOper.eventUpdate_NrFabr += new EventHandler(this.BindControls); //@15-E5AE2251
            this.tableAMDokOper.eventUpdate_Tresc1 += new EventHandler(this.BindControls); //@15-38ED44DA
            this.tableAMDokOper.eventUpdate_Tresc2 += new EventHandler(this.BindControls); //@15-00F49500
            this.tableAMDokOper.eventUpdate_LpDz += new EventHandler(this.BindControls); //@15-1E2436DE
            this.tableAMDokOper.eventUpdate_PartKRST += new EventHandler(this.BindControls); //@15-DF9382F5
            this.tableAMDokOper.eventUpdate_PartDSP += new EventHandler(this.BindControls); //@15-D81F1DE1
            this.tableAMDokOper.eventUpdate_PartNrInw += new EventHandler(this.BindControls); //@15-2B51B9E3
            this.tableAMDokOper.eventUpdate_PartSyZak += new EventHandler(this.BindControls); //@15-63C75E7E
            this.tableAMDokOper.eventUpdate_PartSyStan += new EventHandler(this.BindControls); //@15-F98138D8
            this.tableAMDokOper.eventUpdate_PartSyMod += new EventHandler(this.BindControls); //@15-8B93049B
            this.tableAMDokOper.eventUpdate_IloCzSklad += new EventHandler(this.BindControls); //@15-1B7ABF48
            this.tableAMDokOper.eventUpdate_PrzeTran += new EventHandler(this.BindControls); //@15-504831F3
            this.tableAMDokOper.eventUpdate_Koment += new EventHandler(this.BindControls); //@15-C8C41DB0
            this.tableAMDokOper.eventUpdate_P1Ok += new EventHandler(this.BindControls); //@15-ECFF509A
            this.tableAMDokOper.eventUpdate_P2Ok += new EventHandler(this.BindControls); //@15-F49D582F
            this.tableAMDokOper.eventUpdate_RokDot += new EventHandler(this.BindControls); //@15-66D4DAC8
            this.tableAMDokOper.eventUpdate_McDot += new EventHandler(this.BindControls); //@15-437F85AB
            this.tableAMDokOper.eventUpdate_AmPodRozch += new EventHandler(this.BindControls); //@15-93DF9F35
            this.tableAMDokOper.eventUpdate_AmPodNarast += new EventHandler(this.BindControls); //@15-EE1F9C59
            this.tableAMDokOper.eventUpdate_Puste96 += new EventHandler(this.BindControls); //@15-0FB94C2A
            this.tableAMDokOper.eventUpdate_Puste97 += new EventHandler(this.BindControls); //@15-6F5CCC9D
            this.tableAMDokOper.eventUpdate_Puste98 += new EventHandler(this.BindControls); //@15-C6F3D52E
            this.tableAMDokOper.eventUpdate_Puste99 += new EventHandler(this.BindControls); //@15-A44DAB93
            this.tableAMDokOper.eventUpdate_Puste100 += new EventHandler(this.BindControls); //@15-B2DA096A
        }

        /// <summary>
        /// Removal works because a new EventHandler for the same target and method compares equal
        /// to the one that was added. Each -= removes one matching subscription; removing one that
        /// was never added does nothing.
        /// </summary>
        private void UnregisterUpdateHandlers() // @15-D1F3EC87
        {
            this.tableAMDokOper.eventUpdate_Rok -= new EventHandler(this.BindControls); //@15-DF3B15D0
            this.tableAMDokOper.eventUpdate_Mies -= new EventHandler(this.BindControls); //@15-0EB2A851
            this.tableAMDokOper.eventUpdate_SyDok -= new EventHandler(this.BindControls); //@15-69A81359
            this.tableAMDokOper.eventUpdate_GrDok -= new EventHandler(this.BindControls); //@15-9D8C8E75
            this.tableAMDokOper.eventUpdate_SyOper -= new EventHandler(this.BindControls); //@15-5AC7EBCE
            this.tableAMDokOper.eventUpdate_NR_dokumentu -= new EventHandler(this.BindControls); //@15-102DDBC2
            this.tableAMDokOper.eventUpdate_GrpNum -= new EventHandler(this.BindControls); //@15-73862A24
            this.tableAMDokOper.eventUpdate_RokS -= new EventHandler(this.BindControls); //@15-B9B4F94E
            this.tableAMDokOper.eventUpdate_DzSyst -= new EventHandler(this.BindControls); //@15-B3F5D430
            this.tableAMDokOper.eventUpdate_DzWyst -= new EventHandler(this.BindControls); //@15-59F88017
            this.tableAMDokOper.eventUpdate_DzReal -= new EventHandler(this.BindControls); //@15-74E297D6
            this.tableAMDokOper.eventUpdate_DzEksl -= new EventHandler(this.BindControls); //@15-9EAE3DB6
            this.tableAMDokOper.eventUpdate_DzZakup -= new EventHandler(this.BindControls); //@15-0820F65A
            this.tableAMDokOper.eventUpdate_KRST -= new EventHandler(this.BindControls); //@15-1D9FF541
            this.tableAMDokOper.eventUpdate_DSP -= new EventHandler(this.BindControls); //@15-EFC2B433
            this.tableAMDokOper.eventUpdate_NrInw -= new EventHandler(this.BindControls); //@15-92A02105
            this.tableAMDokOper.eventUpdate_Nazwa -= new EventHandler(this.BindControls); //@15-5965CAAE
            this.tableAMDokOper.eventUpdate_SyZak -= new EventHandler(this.BindControls); //@15-FE1179C4
            this.tableAMDokOper.eventUpdate_SyStan -= new EventHandler(this.BindControls); //@15-32F8313F
            this.tableAMDokOper.eventUpdate_SyMod -= new EventHandler(this.BindControls); //@15-3BB8C689
            this.tableAMDokOper.eventUpdate_LiczUmAm -= new EventHandler(this.BindControls); //@15-F8E42EFA
            this.tableAMDokOper.eventUpdate_RachBilPod -= new EventHandler(this.BindControls); //@15-14FC5D5E
            this.tableAMDokOper.eventUpdate_MetodaBil -= new EventHandler(this.BindControls); //@15-A495A957
            this.tableAMDokOper.eventUpdate_MetodaPod -= new EventHandler(this.BindControls); //@15-4DE50986
            this.tableAMDokOper.eventUpdate_StopaUstBil -= new EventHandler(this.BindControls); //@15-9C2E8E03
            this.tableAMDokOper.eventUpdate_StopaUstPod -= new EventHandler(this.BindControls); //@15-DBA6C05A
            this.tableAMDokOper.eventUpdate_StopaBil -= new EventHandler(this.BindControls); //@15-63300E2E
            this.tableAMDokOper.eventUpdate_StopaPod -= new EventHandler(this.BindControls); //@15-134F38AF
            this.tableAMDokOper.eventUpdate_WspPodwBil -= new EventHandler(this.BindControls); //@15-68DC63C8
            this.tableAMDokOper.eventUpdate_WspPodwPod -= new EventHandler(this.BindControls); //@15-759E7049
            this.tableAMDokOper.eventUpdate_WspSkupNkup -= new EventHandler(this.BindControls); //@15-74FAECCA
            this.tableAMDokOper.eventUpdate_OdpisBmcBil -= new EventHandler(this.BindControls); //@15-0E0E3000
            this.tableAMDokOper.eventUpdate_OdpisBpcPod -= new EventHandler(this.BindControls); //@15-AED1DED1
            this.tableAMDokOper.eventUpdate_BlokadaBil -= new EventHandler(this.BindControls); //@15-30D91279
            this.tableAMDokOper.eventUpdate_BlokadaPod -= new EventHandler(this.BindControls); //@15-AE97F0E8
            this.tableAMDokOper.eventUpdate_Sezon -= new EventHandler(this.BindControls); //@15-5B5AD629
            this.tableAMDokOper.eventUpdate_MiesSezon -= new EventHandler(this.BindControls); //@15-65D44226
            this.tableAMDokOper.eventUpdate_OdpisBil -= new EventHandler(this.BindControls); //@15-D83A5AA3
            this.tableAMDokOper.eventUpdate_OdpisPod -= new EventHandler(this.BindControls); //@15-614C9A6F
            this.tableAMDokOper.eventUpdate_WPBrutto -= new EventHandler(this.BindControls); //@15-7B6896C1
            this.tableAMDokOper.eventUpdate_UmPrzych -= new EventHandler(this.BindControls); //@15-07C9AB80
            this.tableAMDokOper.eventUpdate_UmRozch -= new EventHandler(this.BindControls); //@15-08DB58D6
            this.tableAMDokOper.eventUpdate_UmBiez -= new EventHandler(this.BindControls); //@15-0F555604
            this.tableAMDokOper.eventUpdate_UmKor -= new EventHandler(this.BindControls); //@15-27603442
            this.tableAMDokOper.eventUpdate_UmNarast -= new EventHandler(this.BindControls); //@15-193813DA
            this.tableAMDokOper.eventUpdate_AmBilBiez -= new EventHandler(this.BindControls); //@15-49E51DFE
            this.tableAMDokOper.eventUpdate_AmBilKor -= new EventHandler(this.BindControls); //@15-54CA453A
            this.tableAMDokOper.eventUpdate_AmPodBiez -= new EventHandler(this.BindControls); //@15-E130A9FE
            this.tableAMDokOper.eventUpdate_AmPodKor -= new EventHandler(this.BindControls); //@15-BA856D4D
            this.tableAMDokOper.eventUpdate_AmNKUP -= new EventHandler(this.BindControls); //@15-4299ED53
            this.tableAMDokOper.eventUpdate_DotacjaNKUP -= new EventHandler(this.BindControls); //@15-FC52D6DC
            this.tableAMDokOper.eventUpdate_UlgaInw -= new EventHandler(this.BindControls); //@15-9CA59B27
            this.tableAMDokOper.eventUpdate_WarUlepsz -= new EventHandler(this.BindControls); //@15-E2124280
            this.tableAMDokOper.eventUpdate_SyRoMaj -= new EventHandler(this.BindControls); //@15-43191096
            this.tableAMDokOper.eventUpdate_SyGrRoMaj -= new EventHandler(this.BindControls); //@15-01C25525
            this.tableAMDokOper.eventUpdate_SyGoWy -= new EventHandler(this.BindControls); //@15-7EC2D97A
            this.tableAMDokOper.eventUpdate_SyDotac -= new EventHandler(this.BindControls); //@15-41EEC6C4
            this.tableAMDokOper.eventUpdate_SyRodzDz -= new EventHandler(this.BindControls); //@15-5B8AFCC4
            this.tableAMDokOper.eventUpdate_SyRodzWNP -= new EventHandler(this.BindControls); //@15-F8656DDD
            this.tableAMDokOper.eventUpdate_SyGrWNP -= new EventHandler(this.BindControls); //@15-9E3B760F
            this.tableAMDokOper.eventUpdate_SyTyp -= new EventHandler(this.BindControls); //@15-FF414DD1
            this.tableAMDokOper.eventUpdate_SyDostaw -= new EventHandler(this.BindControls); //@15-D0C763EF
            this.tableAMDokOper.eventUpdate_WskPrzychCa -= new EventHandler(this.BindControls); //@15-BC20D864
            this.tableAMDokOper.eventUpdate_WskPrzychCz -= new EventHandler(this.BindControls); //@15-14D092E1
            this.tableAMDokOper.eventUpdate_WskRozchCa -= new EventHandler(this.BindControls); //@15-5239CE96
            this.tableAMDokOper.eventUpdate_WskRozchCz -= new EventHandler(this.BindControls); //@15-A7D6123D
            this.tableAMDokOper.eventUpdate_WskPrzerzutu -= new EventHandler(this.BindControls); //@15-2AEF3F51
            this.tableAMDokOper.eventUpdate_WskLaczenia -= new EventHandler(this.BindControls); //@15-86D97559
            this.tableAMDokOper.eventUpdate_WskPodzialu -= new EventHandler(this.BindControls); //@15-2B612902
            this.tableAMDokOper.eventUpdate_WskZmianKRST -= new EventHandler(this.BindControls); //@15-C340BE6D
            this.tableAMDokOper.eventUpdate_WskUzywania -= new EventHandler(this.BindControls); //@15-C900BCD1
            this.tableAMDokOper.eventUpdate_WskUlepszania -= new EventHandler(this.BindControls); //@15-E2A3BE30
            this.tableAMDokOper.eventUpdate_WskWNP -= new EventHandler(this.BindControls); //@15-DCD02219
            this.tableAMDokOper.eventUpdate_WskModOdpisu -= new EventHandler(this.BindControls); //@15-2C588E07
            this.tableAMDokOper.eventUpdate_RokProd -= new EventHandler(this.BindControls); //@15-19380431
            this.tableAMDokOper.eventUpdate_MiesProd -= new EventHandler(this.BindControls); //@15-A3DCAD9C
            this.tableAMDokOper.eventUpdate_NrFabr -= new EventHandler(this.BindControls); //@15-E5AE2251
            this.tableAMDokOper.eventUpdate_Tresc1 -= new EventHandler(this.BindControls); //@15-38ED44DA
            this.tableAMDokOper.eventUpdate_Tresc2 -= new EventHandler(this.BindControls); //@15-00F49500
            this.tableAMDokOper.eventUpdate_LpDz -= new EventHandler(this.BindControls); //@15-1E2436DE
            this.tableAMDokOper.eventUpdate_PartKRST -= new EventHandler(this.BindControls); //@15-DF9382F5
            this.tableAMDokOper.eventUpdate_PartDSP -= new EventHandler(this.BindControls); //@15-D81F1DE1
            this.tableAMDokOper.eventUpdate_PartNrInw -= new EventHandler(this.BindControls); //@15-2B51B9E3
            this.tableAMDokOper.eventUpdate_PartSyZak -= new EventHandler(this.BindControls); //@15-63C75E7E
            this.tableAMDokOper.eventUpdate_PartSyStan -= new EventHandler(this.BindControls); //@15-F98138D8
            this.tableAMDokOper.eventUpdate_PartSyMod -= new EventHandler(this.BindControls); //@15-8B93049B
            this.tableAMDokOper.eventUpdate_IloCzSklad -= new EventHandler(this.BindControls); //@15-1B7ABF48
            this.tableAMDokOper.eventUpdate_PrzeTran -= new EventHandler(this.BindControls); //@15-504831F3
            this.tableAMDokOper.eventUpdate_Koment -= new EventHandler(this.BindControls); //@15-C8C41DB0
            this.tableAMDokOper.eventUpdate_P1Ok -= new EventHandler(this.BindControls); //@15-ECFF509A
            this.tableAMDokOper.eventUpdate_P2Ok -= new EventHandler(this.BindControls); //@15-F49D582F
            this.tableAMDokOper.eventUpdate_RokDot -= new EventHandler(this.BindControls); //@15-66D4DAC8
            this.tableAMDokOper.eventUpdate_McDot -= new EventHandler(this.BindControls); //@15-437F85AB
            this.tableAMDokOper.eventUpdate_AmPodRozch -= new EventHandler(this.BindControls); //@15-93DF9F35
            this.tableAMDokOper.eventUpdate_AmPodNarast -= new EventHandler(this.BindControls); //@15-EE1F9C59
            this.tableAMDokOper.eventUpdate_Puste96 -= new EventHandler(this.BindControls); //@15-0FB94C2A
            this.tableAMDokOper.eventUpdate_Puste97 -= new EventHandler(this.BindControls); //@15-6F5CCC9D
            this.tableAMDokOper.eventUpdate_Puste98 -= new EventHandler(this.BindControls); //@15-C6F3D52E
            this.tableAMDokOper.eventUpdate_Puste99 -= new EventHandler(this.BindControls); //@15-A44DAB93
            this.tableAMDokOper.eventUpdate_Puste100 -= new EventHandler(this.BindControls); //@15-B2DA096A
        }

        /// <summary>
        /// Creates this form's FieldStack first, then registers each table column with it in the
        /// same order used by SetFields and RowFinalize. Runs once per instance, from a
        /// constructor, after InitializeComponent.
        /// </summary>
        private void RegisterFields() // @15-C9ABE3E5
        {
            this.reflect = new KMPRuntime.Lang.FieldStack(this, false); //@15-656B746C
            this.tableAMDokOper.RegisterRok(reflect);
            this.tableAMDokOper.RegisterMies(reflect);
            this.tableAMDokOper.RegisterSyDok(reflect);
            this.tableAMDokOper.RegisterGrDok(reflect);
            this.tableAMDokOper.RegisterSyOper(reflect);
            this.tableAMDokOper.RegisterNR_dokumentu(reflect);
            this.tableAMDokOper.RegisterGrpNum(reflect);
            this.tableAMDokOper.RegisterRokS(reflect);
            this.tableAMDokOper.RegisterDzSyst(reflect);
            this.tableAMDokOper.RegisterDzWyst(reflect);
            this.tableAMDokOper.RegisterDzReal(reflect);
            this.tableAMDokOper.RegisterDzEksl(reflect);
            this.tableAMDokOper.RegisterDzZakup(reflect);
            this.tableAMDokOper.RegisterKRST(reflect);
            this.tableAMDokOper.RegisterDSP(reflect);
            this.tableAMDokOper.RegisterNrInw(reflect);
            this.tableAMDokOper.RegisterNazwa(reflect);
            this.tableAMDokOper.RegisterSyZak(reflect);
            this.tableAMDokOper.RegisterSyStan(reflect);
            this.tableAMDokOper.RegisterSyMod(reflect);
            this.tableAMDokOper.RegisterLiczUmAm(reflect);
            this.tableAMDokOper.RegisterRachBilPod(reflect);
            this.tableAMDokOper.RegisterMetodaBil(reflect);
            this.tableAMDokOper.RegisterMetodaPod(reflect);
            this.tableAMDokOper.RegisterStopaUstBil(reflect);
            this.tableAMDokOper.RegisterStopaUstPod(reflect);
            this.tableAMDokOper.RegisterStopaBil(reflect);
            this.tableAMDokOper.RegisterStopaPod(reflect);
            this.tableAMDokOper.RegisterWspPodwBil(reflect);
            this.tableAMDokOper.RegisterWspPodwPod(reflect);
            this.tableAMDokOper.RegisterWspSkupNkup(reflect);
            this.tableAMDokOper.RegisterOdpisBmcBil(reflect);
            this.tableAMDokOper.RegisterOdpisBpcPod(reflect);
            this.tableAMDokOper.RegisterBlokadaBil(reflect);
            this.tableAMDokOper.RegisterBlokadaPod(reflect);
            this.tableAMDokOper.RegisterSezon(reflect);
            this.tableAMDokOper.RegisterMiesSezon(reflect);
            this.tableAMDokOper.RegisterOdpisBil(reflect);
            this.tableAMDokOper.RegisterOdpisPod(reflect);
            this.tableAMDokOper.RegisterWPBrutto(reflect);
            this.tableAMDokOper.RegisterUmPrzych(reflect);
            this.tableAMDokOper.RegisterUmRozch(reflect);
            this.tableAMDokOper.RegisterUmBiez(reflect);
            this.tableAMDokOper.RegisterUmKor(reflect);
            this.tableAMDokOper.RegisterUmNarast(reflect);
            this.tableAMDokOper.RegisterAmBilBiez(reflect);
            this.tableAMDokOper.RegisterAmBilKor(reflect);
            this.tableAMDokOper.RegisterAmPodBiez(reflect);
            this.tableAMDokOper.RegisterAmPodKor(reflect);
            this.tableAMDokOper.RegisterAmNKUP(reflect);
            this.tableAMDokOper.RegisterDotacjaNKUP(reflect);
            this.tableAMDokOper.RegisterUlgaInw(reflect);
            this.tableAMDokOper.RegisterWarUlepsz(reflect);
            this.tableAMDokOper.RegisterSyRoMaj(reflect);
            this.tableAMDokOper.RegisterSyGrRoMaj(reflect);
            this.tableAMDokOper.RegisterSyGoWy(reflect);
            this.tableAMDokOper.RegisterSyDotac(reflect);
            this.tableAMDokOper.RegisterSyRodzDz(reflect);
            this.tableAMDokOper.RegisterSyRodzWNP(reflect);
            this.tableAMDokOper.RegisterSyGrWNP(reflect);
            this.tableAMDokOper.RegisterSyTyp(reflect);
            this.tableAMDokOper.RegisterSyDostaw(reflect);
            this.tableAMDokOper.RegisterWskPrzychCa(reflect);
            this.tableAMDokOper.RegisterWskPrzychCz(reflect);
            this.tableAMDokOper.RegisterWskRozchCa(reflect);
            this.tableAMDokOper.RegisterWskRozchCz(reflect);
            this.tableAMDokOper.RegisterWskPrzerzutu(reflect);
            this.tableAMDokOper.RegisterWskLaczenia(reflect);
            this.tableAMDokOper.RegisterWskPodzialu(reflect);
            this.tableAMDokOper.RegisterWskZmianKRST(reflect);
            this.tableAMDokOper.RegisterWskUzywania(reflect);
            this.tableAMDokOper.RegisterWskUlepszania(reflect);
            this.tableAMDokOper.RegisterWskWNP(reflect);
            this.tableAMDokOper.RegisterWskModOdpisu(reflect);
            this.tableAMDokOper.RegisterRokProd(reflect);
            this.tableAMDokOper.RegisterMiesProd(reflect);
            this.tableAMDokOper.RegisterNrFabr(reflect);
            this.tableAMDokOper.RegisterTresc1(reflect);
            this.tableAMDokOper.RegisterTresc2(reflect);
            this.tableAMDokOper.RegisterLpDz(reflect);
            this.tableAMDokOper.RegisterPartKRST(reflect);
            this.tableAMDokOper.RegisterPartDSP(reflect);
            this.tableAMDokOper.RegisterPartNrInw(reflect);
            this.tableAMDokOper.RegisterPartSyZak(reflect);
            this.tableAMDokOper.RegisterPartSyStan(reflect);
            this.tableAMDokOper.RegisterPartSyMod(reflect);
            this.tableAMDokOper.RegisterIloCzSklad(reflect);
            this.tableAMDokOper.RegisterPrzeTran(reflect);
            this.tableAMDokOper.RegisterKoment(reflect);
            this.tableAMDokOper.RegisterP1Ok(reflect);
            this.tableAMDokOper.RegisterP2Ok(reflect);
            this.tableAMDokOper.RegisterRokDot(reflect);
            this.tableAMDokOper.RegisterMcDot(reflect);
            this.tableAMDokOper.RegisterAmPodRozch(reflect);
            this.tableAMDokOper.RegisterAmPodNarast(reflect);
            this.tableAMDokOper.RegisterPuste96(reflect);
            this.tableAMDokOper.RegisterPuste97(reflect);
            this.tableAMDokOper.RegisterPuste98(reflect);
            this.tableAMDokOper.RegisterPuste99(reflect);
            this.tableAMDokOper.RegisterPuste100(reflect);
        }

        /// <summary>
        /// Delegates to the table. RowLoadData calls it right after a row is read, so the values
        /// just loaded count as unchanged.
        /// </summary>
        private void ResetDirty() // @15-1A8193DC
        {
            this.tableAMDokOper.ResetDirty(); //@15-ED9E6EEB
        }

        /// <summary>
        /// Factory that returns a form with parent already set, ready for Run.
        /// </summary>
        public static Export_DokOper Provide(iExport_150_211 parentControl) // @15-C794A3BC
        {
            return new Export_DokOper(parentControl); //@15-E13FEAC3
        }

        /// <summary>
        /// Only switches IsActive off. The guard makes a second call a no-op; Terminate calls this
        /// and then clears IsActive itself.
        /// </summary>
        public virtual void TaskFinalize() // @15-72A8E8B1
        {
            if (!this.executionControl.IsActive) //@15-5D01E254
                return; //@15-4B4A5AA2

            this.executionControl.IsActive = false; //@15-85ADE8CA
        }

        /// <summary>
        /// Opens a record. It hides the init park control and clears FinalizeRecord, so the
        /// following RowFinalize writes this row. It then processes any buffered keys.
        /// </summary>
        public virtual void RowInitialize() // @15-28CC092D
        {
            this.recordInitControl.Visible = false; //@15-460C177E
            this.executionControl.FinalizeRecord = false;
            this.ProcessKeys(true);
        }

        /// <summary>
        /// Processes buffered keys between the row's init and finalize steps.
        /// </summary>
        public virtual void RowContent() // @15-8704C1AF
        {
            this.ProcessKeys(true);
        }

        /// <summary>
        /// Writes the current row as one export record. The FinalizeRecord flag limits this to once
        /// per row: RowInitialize clears it, this method sets it, and Terminate's own call then
        /// returns early. Example: for a table with two rows, rows 0 and 1 each append one record.
        /// When the loop ends the flag is already true, so Terminate adds nothing. On an empty
        /// table, the flag set by InitializeForm also makes Terminate append nothing.
        /// </summary>
        public virtual void RowFinalize() // @15-1C0AA9F1
        {
            if (this.executionControl.FinalizeRecord) //@15-FAD09527
                return; //@15-7844493E

            this.executionControl.FinalizeRecord = true; //@15-B5AA5EDC
            // Builds one string per column with Language.Str and a mask for each column, in the
            // same column order as the SetFields list in InitDatabase. Date and boolean columns
            // are cast to object, which selects the object overload of Str. Adding, removing or
            // reordering a column means changing this array, SetFields, RegisterFields and both
            // branches of DataInitialize together.
            object[] fieldValues = new object[] { KMPRuntime.Lang.Language.Str(tableAMDokOper.Rok, "####"), KMPRuntime.Lang.Language.Str(tableAMDokOper.Mies, "##"), KMPRuntime.Lang.Language.Str(tableAMDokOper.SyDok, "UUU"), KMPRuntime.Lang.Language.Str(tableAMDokOper.GrDok, "UUU"), KMPRuntime.Lang.Language.Str(tableAMDokOper.SyOper, "UUUUUU"), KMPRuntime.Lang.Language.Str(tableAMDokOper.NR_dokumentu, "######"), KMPRuntime.Lang.Language.Str(tableAMDokOper.GrpNum, "UUU"), KMPRuntime.Lang.Language.Str(tableAMDokOper.RokS, "####"), KMPRuntime.Lang.Language.Str((object)tableAMDokOper.DzSyst, "YYYY/MM/DDZ"), KMPRuntime.Lang.Language.Str((object)tableAMDokOper.DzWyst, "YYYY/MM/DDZ"), KMPRuntime.Lang.Language.Str((object)tableAMDokOper.DzReal, "YYYY/MM/DDZ"), KMPRuntime.Lang.Language.Str((object)tableAMDokOper.DzEksl, "YYYY/MM/DDZ"), KMPRuntime.Lang.Language.Str((object)tableAMDokOper.DzZakup, "YYYY/MM/DDZ"), KMPRuntime.Lang.Language.Str(tableAMDokOper.KRST, "###Z0"), KMPRuntime.Lang.Language.Str(tableAMDokOper.DSP, "UUUU"), KMPRuntime.Lang.Language.Str(tableAMDokOper.NrInw, "UUUUUUUUUU"), KMPRuntime.Lang.Language.Str(tableAMDokOper.Nazwa, "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU"), KMPRuntime.Lang.Language.Str(tableAMDokOper.SyZak, "###P0Z0"), KMPRuntime.Lang.Language.Str(tableAMDokOper.SyStan, "#######P0Z0"), KMPRuntime.Lang.Language.Str(tableAMDokOper.SyMod, "#######P0Z0"), KMPRuntime.Lang.Language.Str(tableAMDokOper.LiczUmAm, "XX"), KMPRuntime.Lang.Language.Str(tableAMDokOper.RachBilPod, "X"), KMPRuntime.Lang.Language.Str(tableAMDokOper.MetodaBil, "XX"), KMPRuntime.Lang.Language.Str(tableAMDokOper.MetodaPod, "XX"), KMPRuntime.Lang.Language.Str((object)tableAMDokOper.StopaUstBil, "X"), KMPRuntime.Lang.Language.Str((object)tableAMDokOper.StopaUstPod, "X"), KMPRuntime.Lang.Language.Str(tableAMDokOper.StopaBil, "###.##"), KMPRuntime.Lang.Language.Str(tableAMDokOper.StopaPod, "###.##"), KMPRuntime.Lang.Language.Str(tableAMDokOper.WspPodwBil, "###.##"), KMPRuntime.Lang.Language.Str(tableAMDokOper.WspPodwPod, "###.##"), KMPRuntime.Lang.Language.Str(tableAMDokOper.WspSkupNkup, "#.####"), KMPRuntime.Lang.Language.Str((object)tableAMDokOper.OdpisBmcBil, "X"), KMPRuntime.Lang.Language.Str((object)tableAMDokOper.OdpisBpcPod, "X"), KMPRuntime.Lang.Language.Str((object)tableAMDokOper.BlokadaBil, "X"), KMPRuntime.Lang.Language.Str((object)tableAMDokOper.BlokadaPod, "X"), KMPRuntime.Lang.Language.Str((object)tableAMDokOper.Sezon, "X"), KMPRuntime.Lang.Language.Str(tableAMDokOper.MiesSezon, "XXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(tableAMDokOper.OdpisBil, "N#########.##C"), KMPRuntime.Lang.Language.Str(tableAMDokOper.OdpisPod, "N#########.##C"), KMPRuntime.Lang.Language.Str(tableAMDokOper.WPBrutto, "N#########.##C"), KMPRuntime.Lang.Language.Str(tableAMDokOper.UmPrzych, "N#########.##C"), KMPRuntime.Lang.Language.Str(tableAMDokOper.UmRozch, "N#########.##C"), KMPRuntime.Lang.Language.Str(tableAMDokOper.UmBiez, "N#########.##C"), KMPRuntime.Lang.Language.Str(tableAMDokOper.UmKor, "N#########.##C"), KMPRuntime.Lang.Language.Str(tableAMDokOper.UmNarast, "N#########.##C"), KMPRuntime.Lang.Language.Str(tableAMDokOper.AmBilBiez, "N#########.##C"), KMPRuntime.Lang.Language.Str(tableAMDokOper.AmBilKor, "N#########.##C"), KMPRuntime.Lang.Language.Str(tableAMDokOper.AmPodBiez, "N#########.##C"), KMPRuntime.Lang.Language.Str(tableAMDokOper.AmPodKor, "N#########.##C"), KMPRuntime.Lang.Language.Str(tableAMDokOper.AmNKUP, "N#########.##C"), KMPRuntime.Lang.Language.Str(tableAMDokOper.DotacjaNKUP, "N#########.##C"), KMPRuntime.Lang.Language.Str(tableAMDokOper.UlgaInw, "N#########.##C"), KMPRuntime.Lang.Language.Str(tableAMDokOper.WarUlepsz, "N#########.##C"), KMPRuntime.Lang.Language.Str(tableAMDokOper.SyRoMaj, "UUUUUU"), KMPRuntime.Lang.Language.Str(tableAMDokOper.SyGrRoMaj, "UUUUUU"), KMPRuntime.Lang.Language.Str(tableAMDokOper.SyGoWy, "UUUUUU"), KMPRuntime.Lang.Language.Str(tableAMDokOper.SyDotac, "UUUUUU"), KMPRuntime.Lang.Language.Str(tableAMDokOper.SyRodzDz, "UUUUUU"), KMPRuntime.Lang.Language.Str(tableAMDokOper.SyRodzWNP, "UUUUUU"), KMPRuntime.Lang.Language.Str(tableAMDokOper.SyGrWNP, "UUUUUU"), KMPRuntime.Lang.Language.Str(tableAMDokOper.SyTyp, "UUUUUU"), KMPRuntime.Lang.Language.Str(tableAMDokOper.SyDostaw, "#######P0Z0"), KMPRuntime.Lang.Language.Str((object)tableAMDokOper.WskPrzychCa, "X"), KMPRuntime.Lang.Language.Str((object)tableAMDokOper.WskPrzychCz, "X"), KMPRuntime.Lang.Language.Str((object)tableAMDokOper.WskRozchCa, "X"), KMPRuntime.Lang.Language.Str((object)tableAMDokOper.WskRozchCz, "X"), KMPRuntime.Lang.Language.Str((object)tableAMDokOper.WskPrzerzutu, "X"), KMPRuntime.Lang.Language.Str((object)tableAMDokOper.WskLaczenia, "X"), KMPRuntime.Lang.Language.Str((object)tableAMDokOper.WskPodzialu, "X"), KMPRuntime.Lang.Language.Str((object)tableAMDokOper.WskZmianKRST, "X"), KMPRuntime.Lang.Language.Str((object)tableAMDokOper.WskUzywania, "X"), KMPRuntime.Lang.Language.Str((object)tableAMDokOper.WskUlepszania, "X"), KMPRuntime.Lang.Language.Str((object)tableAMDokOper.WskWNP, "X"), KMPRuntime.Lang.Language.Str((object)tableAMDokOper.WskModOdpisu, "X"), KMPRuntime.Lang.Language.Str(tableAMDokOper.RokProd, "####"), KMPRuntime.Lang.Language.Str(tableAMDokOper.MiesProd, "##"), KMPRuntime.Lang.Language.Str(tableAMDokOper.NrFabr, "XXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(tableAMDokOper.Tresc1, "XXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(tableAMDokOper.Tresc2, "XXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(tableAMDokOper.LpDz, "####"), KMPRuntime.Lang.Language.Str(tableAMDokOper.PartKRST, "###Z0"), KMPRuntime.Lang.Language.Str(tableAMDokOper.PartDSP, "UUUU"), KMPRuntime.Lang.Language.Str(tableAMDokOper.PartNrInw, "UUUUUUUUUU"), KMPRuntime.Lang.Language.Str(tableAMDokOper.PartSyZak, "###P0Z0"), KMPRuntime.Lang.Language.Str(tableAMDokOper.PartSyStan, "#######P0Z0"), KMPRuntime.Lang.Language.Str(tableAMDokOper.PartSyMod, "#######P0Z0"), KMPRuntime.Lang.Language.Str(tableAMDokOper.IloCzSklad, "###"), KMPRuntime.Lang.Language.Str((object)tableAMDokOper.PrzeTran, "X"), KMPRuntime.Lang.Language.Str(tableAMDokOper.Koment, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str((object)tableAMDokOper.P1Ok, "X"), KMPRuntime.Lang.Language.Str((object)tableAMDokOper.P2Ok, "X"), KMPRuntime.Lang.Language.Str(tableAMDokOper.RokDot, "####"), KMPRuntime.Lang.Language.Str(tableAMDokOper.McDot, "##"), KMPRuntime.Lang.Language.Str(tableAMDokOper.AmPodRozch, "N#########.##C"), KMPRuntime.Lang.Language.Str(tableAMDokOper.AmPodNarast, "N#########.##C"), KMPRuntime.Lang.Language.Str(tableAMDokOper.Puste96, "N#########.##C"), KMPRuntime.Lang.Language.Str(tableAMDokOper.Puste97, "N#########.##C"), KMPRuntime.Lang.Language.Str((object)tableAMDokOper.Puste98, "X"), KMPRuntime.Lang.Language.Str((object)tableAMDokOper.Puste99, "X"), KMPRuntime.Lang.Language.Str(tableAMDokOper.Puste100, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") };
            // Appends under the report layout type. It passes the values, a shallow copy of the
            // array (same strings, separate array) and an empty array, then processes keys once
            // more before the next row.
            this.IOExport_DokOper.Append(typeof(Report_Export_DokOper_Export_DokOper), fieldValues, (object[])fieldValues.Clone(), new object[0]);
            this.ProcessKeys(true);
        }

        /// <summary>
        /// Opens the data source. Called by InitializeForm and again by the cancel and refresh
        /// keys; each call replaces DataSourcetableAMDokOper, and the row loop then starts again at
        /// row 0.
        /// </summary>
        private void InitDatabase() // @15-1B52AA98
        {
            // Restores the execution control's current mode before the table is rebuilt.
            this.executionControl.RestoreCurrentMode(); //@15-F468E3AE
            // Names the columns to read. The order matches RowFinalize's value array and the Read*
            // calls in DataInitialize.
            this.tableAMDokOper.SetFields(@"Rok,Mies,SyDok,GrDok,SyOper,NR_dokumentu,GrpNum,RokS,DzSyst,DzWyst,DzReal,DzEksl,DzZakup,KRST,DSP,NrInw,Nazwa,SyZak,SyStan,SyMod,LiczUmAm,RachBilPod,MetodaBil,MetodaPod,StopaUstBil,StopaUstPod,StopaBil,StopaPod,WspPodwBil,WspPodwPod,WspSkupNkup,OdpisBmcBil,OdpisBpcPod,BlokadaBil,BlokadaPod,Sezon,MiesSezon,OdpisBil,OdpisPod,WPBrutto,UmPrzych,UmRozch,UmBiez,UmKor,UmNarast,AmBilBiez,AmBilKor,AmPodBiez,AmPodKor,AmNKUP,DotacjaNKUP,UlgaInw,WarUlepsz,SyRoMaj,SyGrRoMaj,SyGoWy,SyDotac,SyRodzDz,SyRodzWNP,SyGrWNP,SyTyp,SyDostaw,WskPrzychCa,WskPrzychCz,WskRozchCa,WskRozchCz,WskPrzerzutu,WskLaczenia,WskPodzialu,WskZmianKRST,WskUzywania,WskUlepszania,WskWNP,WskModOdpisu,RokProd,MiesProd,NrFabr,Tresc1,Tresc2,LpDz,PartKRST,PartDSP,PartNrInw,PartSyZak,PartSyStan,PartSyMod,IloCzSklad,PrzeTran,Koment,P1Ok,P2Ok,RokDot,McDot,AmPodRozch,AmPodNarast,Puste96,Puste97,Puste98,Puste99,Puste100"); //@15-59828F12
            this.tableAMDokOper.CreateTable(); //@15-C312C332
            // An empty filter means no row is excluded.
            this.tableAMDokOper.SetWhereFilter(""); //@15-BFB3EE1E
            // Uses the custom sort when one is set; otherwise orders by the key that GetKey(1,
            // true) returns.
            this.tableAMDokOper.SetOrder(this.executionControl.IsCustomSort ? this.executionControl.CustomSort : tableAMDokOper.GetKey(1, true)); //@15-B28C415D
            // GetSource can return null, so InitSource runs only on a real source; DataInitialize
            // handles the null case.
            this.DataSourcetableAMDokOper = this.tableAMDokOper.GetSource(); //@15-15209406
            if (this.DataSourcetableAMDokOper != null) //@15-7CEDBA0E
                this.DataSourcetableAMDokOper.InitSource(); //@15-DB7B1FBE
        }

        /// <summary>
        /// Entry point. The ExecutionControl must be created first, because the flow, init and
        /// terminate delegates are attached to it. The output engine and report layout must exist
        /// before ShowDialog, since InitializeForm, handed over above, writes records through them.
        /// </summary>
        public virtual void Run() // @15-A9C81725
        {
            this.executionControl = new KMPRuntime.Flow.ExecutionControl('Q', true, true, true, true); //@15-C7B7BABD
            // PerformGUI becomes the tab-navigation callback for the flow.
            this.executionControl.Flow = new KMPRuntime.Flow.GUIFlowControl(this.PerformGUI); //@15-A3DE49E0
            // InitializeForm, which runs the export loop, is attached here rather than called
            // directly.
            this.executionControl.FormInitMethod = new KMPRuntime.Flow.ExecutionControl.NonparametricMethod(this.InitializeForm); //@15-AA29F2A6
            this.executionControl.TerminateMethod = new KMPRuntime.Flow.ExecutionControl.NonparametricMethod(this.Terminate); //@15-09A6D8BC
            // Registered here; DataInitialize then unregisters and registers again around each row
            // it reads.
            RegisterUpdateHandlers();
            // The output path is the parent's P_Sciezka with STrim applied.
            IOExport_DokOper = new KMPRuntime.Report.TextOutputEngine(this, KMPRuntime.Lang.Strings.STrim(this.parent.P_Sciezka), false, true); //@15-1766EC29
            this.textDataExport_DokOper_Export_DokOper = new Report_Export_DokOper_Export_DokOper(this); //@15-08E7E0A9
            // Hands control to the execution control, which holds the delegates set above.
            this.executionControl.ShowDialog(this); //@15-1CC40582
        }

        /// <summary>
        /// Shuts the task down once: IsTerminating makes any later call return at once, because
        /// OnClosed, several key handlers and InitializeForm can all call it. Order matters: finish
        /// the pending record, mark the task inactive, drop the update handlers, close the window,
        /// release the data source and the table identity, and only then generate the file.
        /// </summary>
        public virtual void Terminate() // @15-E528F04A
        {
            if (this.executionControl.IsTerminating) //@15-99E093A5
                return; //@15-08DDBF63
            this.executionControl.IsTerminating = true; //@15-C1CB4259

            // Writes the current row if RowInitialize opened one that is not yet finalized;
            // otherwise the FinalizeRecord guard makes this a no-op.
            this.RowFinalize(); //@15-FE7DC8F2
            this.TaskFinalize(); //@15-550AE35B

            // TaskFinalize may have returned early, so IsActive is cleared here in any case.
            this.executionControl.IsActive = false; //@15-C297CDA6

            // After this, column updates no longer reach BindControls on a closing form.
            UnregisterUpdateHandlers();

            // When reached from OnClosed, IsOnClosed is already true and CloseForm does not call
            // Close again.
            this.CloseForm(); //@15-F71F8D1D

            DataSourcetableAMDokOper = null; //@15-1C859526
            // Drops the table's record identity now that no further row will be read.
            this.tableAMDokOper.ResetIdentity(); //@15-FCC363AC

            // The engine is null if Run never created it. After Generate it is set to null, so the
            // check in InitializeForm finds nothing more to write.
            if (IOExport_DokOper != null) //@15-9B15EB61_671EC49B
                IOExport_DokOper.Generate(); //@15-CD3624AB
            IOExport_DokOper = null; //@15-D59363AB

            // Releases the report layout together with the engine it was used with.
            this.textDataExport_DokOper_Export_DokOper = null; //@15-046F9375
        }

        /// <summary>
        /// Window-closing path. IsOnClosed is set before Terminate, so Terminate's CloseForm does
        /// not close the window again. Focus then returns to the parent before the base handler
        /// runs.
        /// </summary>
        protected override void OnClosed(EventArgs e) // @15-63617460
        {
            this.executionControl.IsOnClosed = true; //@15-38683BCE
            this.Terminate(); //@15-F82F93B7
            KMPRuntime.Lang.Runtime.FocusParent(this); //@15-0D50490E
            base.OnClosed(e); //@15-254DA3EA
        }

        /// <summary>
        /// Closes the form only when it is visible and not already inside its OnClosed handler.
        /// </summary>
        public virtual void CloseForm() // @15-543F9069
        {
            if (this.Visible && !this.executionControl.IsOnClosed) //@15-88FA2DFD
                this.Close(); //@15-FCA2BEB3
        }

        

        /// <summary>
        /// Clicking the form background while the task is active returns focus to the control the
        /// execution control holds as current.
        /// </summary>
        private void Export_DokOper_Click(object sender, EventArgs e) // @15-85FF3CC7
        {
            if (this.executionControl.IsActive) //@15-E91187BF
                this.executionControl.FocusCurrent(); //@15-55CC3796
        }

        /// <summary>
        /// Loads row RowNumber into the table object and displays it. Returns false when there is
        /// no such row, which is what ends InitializeForm's loop. Keys are disabled and binding is
        /// off while DataInitialize reads, so BindControls returns early instead of running on a
        /// partly filled row.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber) // @15-F770DB7F
        {
            this.executionControl.DisableKeys = true; //@15-5A920DFA
            this.executionControl.BindControls = false; //@15-E4FB5751

            bool HasData = this.DataInitialize(RowNumber);

            // Records the row index even when no row was found.
            this.executionControl.CurrentDataRow = RowNumber; //@15-9A123E51
            bool IsAfterLast = false;

            this.executionControl.BindControls = true; //@15-1DA56A76
            // Taken when DataInitialize found the row.
            if (HasData && !IsAfterLast) //@15-719E76AC
            {
                // Binds once while keys are still disabled, then resets dirty state so the loaded
                // values become the baseline, then binds again after keys are enabled.
                this.BindControls(); //@15-B9AB4147
                this.ResetDirty(); //@15-7DBC3130
                this.executionControl.DisableKeys = false; //@15-58C6D305
                this.BindControls(); //@15-79E6D184

                return true; //@15-25B6EA6D
            }

            // No row: dirty state is still reset and keys enabled, so the form is left usable
            // before returning false.
            this.ResetDirty(); //@15-C9AAD506
            this.executionControl.DisableKeys = false; //@15-F90418E5

            return false; //@15-C6B1BFB5
        }

        /// <summary>
        /// Fills tableAMDokOper for row RowNumber. Update handlers are removed first, so update
        /// events raised while columns are read or reset do not call BindControls once per column.
        /// Every exit, including the two early returns, registers them again. Outside create mode
        /// it returns false for a null source or a missing row, and otherwise reads the identity
        /// and then every column. In create mode it blanks every column and returns true whatever
        /// RowNumber is.
        /// </summary>
        private bool DataInitialize(int RowNumber) // @15-CE9E1C14
        {
            this.UnregisterUpdateHandlers();
            if (!this.executionControl.IsCreateMode) //@15-53CCD280
            {
                // Clears the previous row's identity before this row's identity is read.
                this.tableAMDokOper.ResetIdentity(); //@15-A456C1F7

                // A null source means InitDatabase got nothing from GetSource; report no row.
                if (this.DataSourcetableAMDokOper == null) //@15-CA46045F
                {
                    RegisterUpdateHandlers(); //@15-A32ADF26
                    return false; //@15-BAC3941A
                }
                // Past the last row, for example RowLoadData(3) on a three-row table, this returns
                // false and the caller's loop stops.
                if (!this.DataSourcetableAMDokOper.HasRow(RowNumber)) //@15-69EEE6A8
                {
                    RegisterUpdateHandlers(); //@15-72737D7B
                    return false; //@15-CF9F2F1B
                }

                // ReadRow returns the row view at this index. ReadIdentity runs first, then each
                // column in SetFields order.
                DataRowView CurrentRowView = this.DataSourcetableAMDokOper.ReadRow(RowNumber); //@15-A31B0CA6

                this.tableAMDokOper.ReadIdentity(CurrentRowView); //@15-7C0F2CD5
                this.tableAMDokOper.ReadRok(CurrentRowView); //@15-779EB6F5
                this.tableAMDokOper.ReadMies(CurrentRowView); //@15-7ED19219
                this.tableAMDokOper.ReadSyDok(CurrentRowView); //@15-DE7B51BF
                this.tableAMDokOper.ReadGrDok(CurrentRowView); //@15-0AA179B7
                this.tableAMDokOper.ReadSyOper(CurrentRowView); //@15-D82AC5E3
                this.tableAMDokOper.ReadNR_dokumentu(CurrentRowView); //@15-C587C390
                this.tableAMDokOper.ReadGrpNum(CurrentRowView); //@15-9701ABF6
                this.tableAMDokOper.ReadRokS(CurrentRowView); //@15-2B3280EA
                this.tableAMDokOper.ReadDzSyst(CurrentRowView); //@15-FDE00376
                this.tableAMDokOper.ReadDzWyst(CurrentRowView); //@15-3A6D303E
                this.tableAMDokOper.ReadDzReal(CurrentRowView); //@15-83B07AA9
                this.tableAMDokOper.ReadDzEksl(CurrentRowView); //@15-28380424
                this.tableAMDokOper.ReadDzZakup(CurrentRowView); //@15-769D9BF1
                this.tableAMDokOper.ReadKRST(CurrentRowView); //@15-C6991CD0
                this.tableAMDokOper.ReadDSP(CurrentRowView); //@15-D6FE789C
                this.tableAMDokOper.ReadNrInw(CurrentRowView); //@15-6B60427B
                this.tableAMDokOper.ReadNazwa(CurrentRowView); //@15-7146CA49
                this.tableAMDokOper.ReadSyZak(CurrentRowView); //@15-C9C30BBF
                this.tableAMDokOper.ReadSyStan(CurrentRowView); //@15-6B0DE94A
                this.tableAMDokOper.ReadSyMod(CurrentRowView); //@15-964B7895
                this.tableAMDokOper.ReadLiczUmAm(CurrentRowView); //@15-42F216A6
                this.tableAMDokOper.ReadRachBilPod(CurrentRowView); //@15-04184A09
                this.tableAMDokOper.ReadMetodaBil(CurrentRowView); //@15-7704EF55
                this.tableAMDokOper.ReadMetodaPod(CurrentRowView); //@15-A0F348C6
                this.tableAMDokOper.ReadStopaUstBil(CurrentRowView); //@15-FB60636A
                this.tableAMDokOper.ReadStopaUstPod(CurrentRowView); //@15-5236CD78
                this.tableAMDokOper.ReadStopaBil(CurrentRowView); //@15-822C2A39
                this.tableAMDokOper.ReadStopaPod(CurrentRowView); //@15-155CA3E3
                this.tableAMDokOper.ReadWspPodwBil(CurrentRowView); //@15-A490265F
                this.tableAMDokOper.ReadWspPodwPod(CurrentRowView); //@15-E44C6EF3
                this.tableAMDokOper.ReadWspSkupNkup(CurrentRowView); //@15-E14D69ED
                this.tableAMDokOper.ReadOdpisBmcBil(CurrentRowView); //@15-B02E663E
                this.tableAMDokOper.ReadOdpisBpcPod(CurrentRowView); //@15-E1F9A09E
                this.tableAMDokOper.ReadBlokadaBil(CurrentRowView); //@15-369F4932
                this.tableAMDokOper.ReadBlokadaPod(CurrentRowView); //@15-5C061FCF
                this.tableAMDokOper.ReadSezon(CurrentRowView); //@15-0FC392BA
                this.tableAMDokOper.ReadMiesSezon(CurrentRowView); //@15-39167BEF
                this.tableAMDokOper.ReadOdpisBil(CurrentRowView); //@15-57FAC11C
                this.tableAMDokOper.ReadOdpisPod(CurrentRowView); //@15-15D70808
                this.tableAMDokOper.ReadWPBrutto(CurrentRowView); //@15-A38383F4
                this.tableAMDokOper.ReadUmPrzych(CurrentRowView); //@15-CF135D57
                this.tableAMDokOper.ReadUmRozch(CurrentRowView); //@15-0BBDE3AF
                this.tableAMDokOper.ReadUmBiez(CurrentRowView); //@15-0EE74C4E
                this.tableAMDokOper.ReadUmKor(CurrentRowView); //@15-EFFEA766
                this.tableAMDokOper.ReadUmNarast(CurrentRowView); //@15-1E2F52F0
                this.tableAMDokOper.ReadAmBilBiez(CurrentRowView); //@15-2EE7B8F9
                this.tableAMDokOper.ReadAmBilKor(CurrentRowView); //@15-7FD51993
                this.tableAMDokOper.ReadAmPodBiez(CurrentRowView); //@15-9D606A93
                this.tableAMDokOper.ReadAmPodKor(CurrentRowView); //@15-E9088478
                this.tableAMDokOper.ReadAmNKUP(CurrentRowView); //@15-96B67823
                this.tableAMDokOper.ReadDotacjaNKUP(CurrentRowView); //@15-E98D5D98
                this.tableAMDokOper.ReadUlgaInw(CurrentRowView); //@15-B7BC352A
                this.tableAMDokOper.ReadWarUlepsz(CurrentRowView); //@15-1BE4E1C9
                this.tableAMDokOper.ReadSyRoMaj(CurrentRowView); //@15-19792B29
                this.tableAMDokOper.ReadSyGrRoMaj(CurrentRowView); //@15-476084C7
                this.tableAMDokOper.ReadSyGoWy(CurrentRowView); //@15-70BD7932
                this.tableAMDokOper.ReadSyDotac(CurrentRowView); //@15-F3F0E50B
                this.tableAMDokOper.ReadSyRodzDz(CurrentRowView); //@15-150AB9CA
                this.tableAMDokOper.ReadSyRodzWNP(CurrentRowView); //@15-B82E4515
                this.tableAMDokOper.ReadSyGrWNP(CurrentRowView); //@15-9A873F98
                this.tableAMDokOper.ReadSyTyp(CurrentRowView); //@15-1AD681DD
                this.tableAMDokOper.ReadSyDostaw(CurrentRowView); //@15-0E0A2E33
                this.tableAMDokOper.ReadWskPrzychCa(CurrentRowView); //@15-B4E038D2
                this.tableAMDokOper.ReadWskPrzychCz(CurrentRowView); //@15-5E96D330
                this.tableAMDokOper.ReadWskRozchCa(CurrentRowView); //@15-F35740FF
                this.tableAMDokOper.ReadWskRozchCz(CurrentRowView); //@15-E36884DB
                this.tableAMDokOper.ReadWskPrzerzutu(CurrentRowView); //@15-4B3DB311
                this.tableAMDokOper.ReadWskLaczenia(CurrentRowView); //@15-FDB7ED14
                this.tableAMDokOper.ReadWskPodzialu(CurrentRowView); //@15-52CB8E7A
                this.tableAMDokOper.ReadWskZmianKRST(CurrentRowView); //@15-ED570413
                this.tableAMDokOper.ReadWskUzywania(CurrentRowView); //@15-DECA7A20
                this.tableAMDokOper.ReadWskUlepszania(CurrentRowView); //@15-CCF8BFDE
                this.tableAMDokOper.ReadWskWNP(CurrentRowView); //@15-3342D0A7
                this.tableAMDokOper.ReadWskModOdpisu(CurrentRowView); //@15-AE56E041
                this.tableAMDokOper.ReadRokProd(CurrentRowView); //@15-A620959D
                this.tableAMDokOper.ReadMiesProd(CurrentRowView); //@15-4619337A
                this.tableAMDokOper.ReadNrFabr(CurrentRowView); //@15-4B8D63DB
                this.tableAMDokOper.ReadTresc1(CurrentRowView); //@15-688EFAAE
                this.tableAMDokOper.ReadTresc2(CurrentRowView); //@15-114BAB98
                this.tableAMDokOper.ReadLpDz(CurrentRowView); //@15-E880C01D
                this.tableAMDokOper.ReadPartKRST(CurrentRowView); //@15-E906B36C
                this.tableAMDokOper.ReadPartDSP(CurrentRowView); //@15-57B3283F
                this.tableAMDokOper.ReadPartNrInw(CurrentRowView); //@15-9F4C1025
                this.tableAMDokOper.ReadPartSyZak(CurrentRowView); //@15-B3BD94FC
                this.tableAMDokOper.ReadPartSyStan(CurrentRowView); //@15-202B4375
                this.tableAMDokOper.ReadPartSyMod(CurrentRowView); //@15-5F115150
                this.tableAMDokOper.ReadIloCzSklad(CurrentRowView); //@15-91EAB0EC
                this.tableAMDokOper.ReadPrzeTran(CurrentRowView); //@15-F44B9B8D
                this.tableAMDokOper.ReadKoment(CurrentRowView); //@15-443C3A0F
                this.tableAMDokOper.ReadP1Ok(CurrentRowView); //@15-99E25C68
                this.tableAMDokOper.ReadP2Ok(CurrentRowView); //@15-A729E923
                this.tableAMDokOper.ReadRokDot(CurrentRowView); //@15-4C16C89F
                this.tableAMDokOper.ReadMcDot(CurrentRowView); //@15-93EE0D52
                this.tableAMDokOper.ReadAmPodRozch(CurrentRowView); //@15-EBC94689
                this.tableAMDokOper.ReadAmPodNarast(CurrentRowView); //@15-6A6E6EFE
                this.tableAMDokOper.ReadPuste96(CurrentRowView); //@15-1AA855EF
                this.tableAMDokOper.ReadPuste97(CurrentRowView); //@15-A7F59128
                this.tableAMDokOper.ReadPuste98(CurrentRowView); //@15-A10418C3
                this.tableAMDokOper.ReadPuste99(CurrentRowView); //@15-70012C8B
                this.tableAMDokOper.ReadPuste100(CurrentRowView); //@15-3A7CA5ED
            }
            else //@15-0978C503
            {
                // Create mode: no row is read. Numbers become 0, text becomes "", flags become
                // false and dates become Dates.InitialDate, giving a blank record.
                this.tableAMDokOper.ResetIdentity(); //@15-BBD482F8

                this.tableAMDokOper.Rok = 0; //@15-A2F7E6CD
                this.tableAMDokOper.Mies = 0; //@15-3557FE4E
                this.tableAMDokOper.SyDok = ""; //@15-401F9B06
                this.tableAMDokOper.GrDok = ""; //@15-D9037F74
                this.tableAMDokOper.SyOper = ""; //@15-BA9F03BC
                this.tableAMDokOper.NR_dokumentu = 0; //@15-CCC34989
                this.tableAMDokOper.GrpNum = ""; //@15-A3000043
                this.tableAMDokOper.RokS = 0; //@15-F0DECB1A
                this.tableAMDokOper.DzSyst = KMPRuntime.Lang.Dates.InitialDate; //@15-B4E9E73C
                this.tableAMDokOper.DzWyst = KMPRuntime.Lang.Dates.InitialDate; //@15-00AB46D9
                this.tableAMDokOper.DzReal = KMPRuntime.Lang.Dates.InitialDate; //@15-DB7C0D85
                this.tableAMDokOper.DzEksl = KMPRuntime.Lang.Dates.InitialDate; //@15-73838AB8
                this.tableAMDokOper.DzZakup = KMPRuntime.Lang.Dates.InitialDate; //@15-8588FE91
                this.tableAMDokOper.KRST = 0; //@15-956DD710
                this.tableAMDokOper.DSP = ""; //@15-3721448C
                this.tableAMDokOper.NrInw = ""; //@15-D0180414
                this.tableAMDokOper.Nazwa = ""; //@15-E3A208EE
                this.tableAMDokOper.SyZak = 0; //@15-76CC091F
                this.tableAMDokOper.SyStan = 0; //@15-85D70F33
                this.tableAMDokOper.SyMod = 0; //@15-196F76CA
                this.tableAMDokOper.LiczUmAm = ""; //@15-3C95F8D8
                this.tableAMDokOper.RachBilPod = ""; //@15-3D7A178F
                this.tableAMDokOper.MetodaBil = ""; //@15-B0E95E11
                this.tableAMDokOper.MetodaPod = ""; //@15-DC1FCA13
                this.tableAMDokOper.StopaUstBil = false; //@15-BB55BEBF
                this.tableAMDokOper.StopaUstPod = false; //@15-3F381EC0
                this.tableAMDokOper.StopaBil = 0; //@15-77AEC2BA
                this.tableAMDokOper.StopaPod = 0; //@15-FFE942C2
                this.tableAMDokOper.WspPodwBil = 0; //@15-41BE3334
                this.tableAMDokOper.WspPodwPod = 0; //@15-01A2E25D
                this.tableAMDokOper.WspSkupNkup = 0; //@15-C8ECA871
                this.tableAMDokOper.OdpisBmcBil = false; //@15-487AB14D
                this.tableAMDokOper.OdpisBpcPod = false; //@15-D12E1140
                this.tableAMDokOper.BlokadaBil = false; //@15-7F3039AE
                this.tableAMDokOper.BlokadaPod = false; //@15-B9A655E4
                this.tableAMDokOper.Sezon = false; //@15-98BAC9CD
                this.tableAMDokOper.MiesSezon = ""; //@15-4D2A560D
                this.tableAMDokOper.OdpisBil = 0; //@15-1EECC67C
                this.tableAMDokOper.OdpisPod = 0; //@15-203CFC68
                this.tableAMDokOper.WPBrutto = 0; //@15-F5F26C5F
                this.tableAMDokOper.UmPrzych = 0; //@15-48C09CC1
                this.tableAMDokOper.UmRozch = 0; //@15-80529E5E
                this.tableAMDokOper.UmBiez = 0; //@15-06BF0139
                this.tableAMDokOper.UmKor = 0; //@15-97DFB29C
                this.tableAMDokOper.UmNarast = 0; //@15-B173FB43
                this.tableAMDokOper.AmBilBiez = 0; //@15-6F0BAC2B
                this.tableAMDokOper.AmBilKor = 0; //@15-2892207D
                this.tableAMDokOper.AmPodBiez = 0; //@15-1B9E9FCF
                this.tableAMDokOper.AmPodKor = 0; //@15-2076FC7F
                this.tableAMDokOper.AmNKUP = 0; //@15-87B268C6
                this.tableAMDokOper.DotacjaNKUP = 0; //@15-D7916234
                this.tableAMDokOper.UlgaInw = 0; //@15-F940DE24
                this.tableAMDokOper.WarUlepsz = 0; //@15-5AF9EFCE
                this.tableAMDokOper.SyRoMaj = ""; //@15-6E14ECAE
                this.tableAMDokOper.SyGrRoMaj = ""; //@15-18880590
                this.tableAMDokOper.SyGoWy = ""; //@15-1DD15116
                this.tableAMDokOper.SyDotac = ""; //@15-E6A64A09
                this.tableAMDokOper.SyRodzDz = ""; //@15-AAB61041
                this.tableAMDokOper.SyRodzWNP = ""; //@15-E57E0F0B
                this.tableAMDokOper.SyGrWNP = ""; //@15-7228F114
                this.tableAMDokOper.SyTyp = ""; //@15-3F8B1365
                this.tableAMDokOper.SyDostaw = 0; //@15-AC27E271
                this.tableAMDokOper.WskPrzychCa = false; //@15-51C07D6C
                this.tableAMDokOper.WskPrzychCz = false; //@15-C4CBCCE2
                this.tableAMDokOper.WskRozchCa = false; //@15-5354B716
                this.tableAMDokOper.WskRozchCz = false; //@15-C4523769
                this.tableAMDokOper.WskPrzerzutu = false; //@15-8B900454
                this.tableAMDokOper.WskLaczenia = false; //@15-D1283721
                this.tableAMDokOper.WskPodzialu = false; //@15-8AAC96EB
                this.tableAMDokOper.WskZmianKRST = false; //@15-C0518FBE
                this.tableAMDokOper.WskUzywania = false; //@15-E8B7BB6C
                this.tableAMDokOper.WskUlepszania = false; //@15-32150659
                this.tableAMDokOper.WskWNP = false; //@15-DD9B570A
                this.tableAMDokOper.WskModOdpisu = false; //@15-57E7F7FB
                this.tableAMDokOper.RokProd = 0; //@15-3E2E25DA
                this.tableAMDokOper.MiesProd = 0; //@15-E91E1E6F
                this.tableAMDokOper.NrFabr = ""; //@15-922BC8D7
                this.tableAMDokOper.Tresc1 = ""; //@15-6E0B09B1
                this.tableAMDokOper.Tresc2 = ""; //@15-E00C02BD
                this.tableAMDokOper.LpDz = 0; //@15-941C0162
                this.tableAMDokOper.PartKRST = 0; //@15-E698F668
                this.tableAMDokOper.PartDSP = ""; //@15-9E74096D
                this.tableAMDokOper.PartNrInw = ""; //@15-29F90F1E
                this.tableAMDokOper.PartSyZak = 0; //@15-6158EACA
                this.tableAMDokOper.PartSyStan = 0; //@15-714FC4F9
                this.tableAMDokOper.PartSyMod = 0; //@15-4E46008A
                this.tableAMDokOper.IloCzSklad = 0; //@15-274DD348
                this.tableAMDokOper.PrzeTran = false; //@15-ABCE99DD
                this.tableAMDokOper.Koment = ""; //@15-AA9E1102
                this.tableAMDokOper.P1Ok = false; //@15-82F41D4C
                this.tableAMDokOper.P2Ok = false; //@15-368F7578
                this.tableAMDokOper.RokDot = 0; //@15-0D719951
                this.tableAMDokOper.McDot = 0; //@15-424D18FB
                this.tableAMDokOper.AmPodRozch = 0; //@15-7F9B887A
                this.tableAMDokOper.AmPodNarast = 0; //@15-5ACE9C3C
                this.tableAMDokOper.Puste96 = 0; //@15-745D9E2E
                this.tableAMDokOper.Puste97 = 0; //@15-BC31804C
                this.tableAMDokOper.Puste98 = false; //@15-F740F0B9
                this.tableAMDokOper.Puste99 = false; //@15-B3FBC92A
                this.tableAMDokOper.Puste100 = ""; //@15-CA1D7F5D
            }
            // Subscribes the handlers again now that the columns hold their final values.
            RegisterUpdateHandlers();
            return true; //@15-345EEBAC
        }

        /// <summary>
        /// Handles the shared keyboard buffer one key per call and recurses at the end until the
        /// buffer is empty or CanAcceptKeys refuses. It returns true only when a next-field key
        /// moved focus while sendKeyBack was false. Each key goes first to the main program's
        /// handler, then to the close, cancel, exit, refresh, previous-field and next-field checks
        /// in that order, then to GlobalEventHandler. A handler that consumes the key sets
        /// bufferedKey to null. With sendKeyBack true, a key that nothing consumed is sent back
        /// through SendKeys.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack) // @15-872EB4B0
        {
            try //@15-70F83EBC
            {
                // When keys cannot be accepted the buffer is cleared, so keys pressed meanwhile
                // are dropped instead of replayed later.
                if (!this.executionControl.CanAcceptKeys(this, this.recordInitControl)) //@15-4B47B0E1
                {
                    KMPRuntime.Lang.Keyboard.KeyClear(); //@15-ED563814
                    return false; //@15-3CC97B08
                }

                // DisableKeys is held on while the handlers below run; the finally block turns it
                // off again even on an early return or an exception.
                this.executionControl.DisableKeys = true; //@15-9950A620

                // Peeks first, so an empty buffer returns before anything is taken from it.
                string bufferedKey = KMPRuntime.Lang.Keyboard.PeekKeyBuffer(); //@15-FB032C61
                if (string.IsNullOrEmpty(bufferedKey)) //@15-900E5405
                {
                    return false; //@15-85F6241E
                }
                bufferedKey = KMPRuntime.Lang.Keyboard.PoolKeyBuffer(); //@15-09EB46C2

                // The main program's handler sees the key first. If it handles the key, the key is
                // cleared, so the final SendKeys step skips it.
                if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(bufferedKey, this)) //@15-CB930FC3_16BCCCA5
                {
                    bufferedKey = null; //@15-4127FCD6_D8BAF0A0
                }
// A close key ends the task through Terminate, which finalizes the pending row and generates the
// file.
if (KMPRuntime.Lang.Keyboard.IsEventKey(bufferedKey, KMPRuntime.Lang.EventDefs.EventClose)) //@15-60987021
{
    this.Terminate(); //@15-7A827627
    bufferedKey = null; //@15-FF252523
} //@15-9BFCA0F6
// Cancel reopens the data and starts again at row 0; if there is no first row, the task ends.
if (KMPRuntime.Lang.Keyboard.IsEventKey(bufferedKey, KMPRuntime.Lang.EventDefs.EventCancel)) //@15-1A8904F0
{
    InitDatabase();
    if (this.RowLoadData(0)) //@15-AD94EEDE
    {
        this.BindControls(); //@15-76A133E6
    }
    else //@15-568A7657
    {
        this.Terminate(); //@15-C59DA6A2
    }
    bufferedKey = null; //@15-212DEE2F
} //@15-9BFCA0F6
// Exit takes the same shutdown path as close.
if (KMPRuntime.Lang.Keyboard.IsEventKey(bufferedKey, KMPRuntime.Lang.EventDefs.EventExit)) //@15-8E4BD0BE
{
    this.Terminate(); //@15-97E999B9
    bufferedKey = null; //@15-A8248CFF
} //@15-9BFCA0F6
// Refresh does the same as cancel: reopen the data, reload row 0, or terminate when the table is
// empty.
if (KMPRuntime.Lang.Keyboard.IsEventKey(bufferedKey, KMPRuntime.Lang.EventDefs.EventViewRefresh)) //@15-22178B6C
{
    InitDatabase();
    if (this.RowLoadData(0)) //@15-AD94EEDE
    {
        this.BindControls(); //@15-76A133E6
    }
    else //@15-568A7657
    {
        this.Terminate(); //@15-C59DA6A2
    }
    bufferedKey = null; //@15-E381BDFD
} //@15-9BFCA0F6
// If the focused control does not take the key itself, focus moves backward through a Shift+Tab
// keystroke.
if (KMPRuntime.Lang.Keyboard.IsEventKey(bufferedKey, KMPRuntime.Lang.EventDefs.EventPreviousField)) //@15-8A511EE5
{
    if (!KMPRuntime.Lang.Keyboard.AcceptsKey(bufferedKey, this.ActiveControl)) //@15-9536506F
    {
        KMPRuntime.Lang.Keyboard.SendShiftTabKey(); //@15-F50B7C15
    }
    bufferedKey = null; //@15-F641FAD2
} //@15-9BFCA0F6
// If the focused control does not take the key, focus moves forward with wrapping.
if (KMPRuntime.Lang.Keyboard.IsEventKey(bufferedKey, KMPRuntime.Lang.EventDefs.EventNextField)) //@15-A888BAAA
{
    if (!KMPRuntime.Lang.Keyboard.AcceptsKey(bufferedKey, this.ActiveControl)) //@15-9536506F
    {
        // When the move succeeds and sendKeyBack is false, true goes back to ProcessCmdKey, so the
        // key counts as handled there; the finally still runs, but the recursive call below is
        // skipped.
        if (this.SelectNextControl(this.ActiveControl, true, true, true, true) && !sendKeyBack) //@15-48ACB876
        {
            return true; //@15-9A20AE69
        }
    }
    bufferedKey = null; //@15-C6E41547
} //@15-9BFCA0F6

                // Any key still set goes to the global handler, and its result replaces the key.
                bufferedKey = GlobalEventHandler.HandleGlobalEvents(bufferedKey); //@15-6AC6C540

                // KeyDown and ProcessCmdKey pass false here, so unhandled keys from those paths
                // are not sent again; the row methods pass true.
                if (sendKeyBack && bufferedKey != null) //@15-A0F795BC
                {
                    KMPRuntime.Lang.Keyboard.SendKeys(bufferedKey); //@15-C8207864
                }
            }
            finally //@15-2B0DB549
            {
                // Runs on every exit from the try block, including the returns above.
                this.executionControl.DisableKeys = false; //@15-F72233A4
            }

            // Handles the next buffered key; the chain ends at the empty-buffer or refused-keys
            // return. The inner result is discarded, so this path returns false.
            ProcessKeys(sendKeyBack); //@15-E2DBCE7C
            return false; //@15-70B2F0F2
        }

        

        /// <summary>
        /// Body of the task, run through the FormInitMethod delegate set in Run. It pushes the
        /// execution control onto FormStack, opens the data and sets FinalizeRecord, so a shutdown
        /// before any row writes nothing. Each row then runs init, content and finalize, then the
        /// insert, update or delete that matches the current mode (each checked separately), and
        /// ApplicationEvents. Example: with rows 0 to 2, three records are appended, RowLoadData(3)
        /// returns false and the loop ends. Terminate, removal from the stack and closing follow.
        /// </summary>
        private void InitializeForm() // @15-A93B12F8
        {
            FormStack.Stack.Add(this.executionControl); //@15-9584A923
            this.InitDatabase();
            // Without this flag, a Terminate before the first RowInitialize would append a record
            // built from an empty table object.
            this.executionControl.FinalizeRecord = true;
// The loop condition both loads row i and tests whether it existed.
for (int i = 0; this.RowLoadData(i); i++) //@15-42BD0E84
{
    this.RowInitialize();
    this.RowContent();
    this.RowFinalize();
    // The three mode checks are independent, so each mode that is set applies its table operation
    // to the row.
    if (this.executionControl.IsCreateMode) //@15-94D06EE1
        this.tableAMDokOper.Insert();
    if (this.executionControl.IsUpdateMode) //@15-77BA83CE
        this.tableAMDokOper.Update();
    if (this.executionControl.IsDeleteMode) //@15-22802988
        this.tableAMDokOper.Delete();
    // Lets the execution control process pending application events after each row.
    this.executionControl.ApplicationEvents();
} //@15-E7F0A34F
// Terminate normally generates the file and sets the engine to null itself; the null check below
// keeps this path from writing the file a second time.
this.Terminate();
// Removes the entry pushed at the start of this method.
FormStack.Stack.Remove(this.executionControl); //@15-451CB92C
if (this.IOExport_DokOper != null) //@15-F63786A6_3B072BFB
    this.IOExport_DokOper.Generate(); //@15-7BA42B9C
this.IOExport_DokOper = null; //@15-9913A472
this.textDataExport_DokOper_Export_DokOper = null; //@15-5FF76DEE
this.executionControl.IsActive = false; //@15-0CD14A8E
// Closes only if the form is still visible; Terminate's CloseForm may already have closed it.
if (this.Visible) //@15-062588A8
    this.Close(); //@15-096C8516
        }

        private void Export_DokOper_Shown(object sender, EventArgs e) // @15-FAB9F108
        {
        }

        /// <summary>
        /// Tab-navigation callback for the flow. When the tab index equals recordFinalizeControl's
        /// (102), it calls itself once with index 0, which does not match, and then selects the
        /// next control starting from the form itself, wrapping focus back to the start of the
        /// form. Other indexes do nothing, and the method returns true in every case.
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard) // @15-C0E78CD2
        {
            if (tabIndex == this.recordFinalizeControl.TabIndex) //@15-7674781E
            {
                this.PerformGUI(0, true, true); //@15-8F30DF6C
                this.SelectNextControl(this, true, true, true, true); //@15-03E66B18
            }
            return true; //@15-8CD81A7F
        }

        /// <summary>
        /// KeyPreview is on, so the form receives key-downs before its controls. Each key is queued
        /// with KeyPut and handled with sendKeyBack false, so a key left unhandled is not replayed.
        /// </summary>
        private void Export_DokOper_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) // @15-CF6425BB
        {
            KMPRuntime.Lang.Keyboard.KeyPut(e.KeyData); //@15-94B37058
            this.ProcessKeys(false); //@15-7D8DF5C1
        }

        /// <summary>
        /// Overload with the EventHandler signature; this is the method the table's update events
        /// are attached to.
        /// </summary>
        public virtual void BindControls(object sender, EventArgs e) // @15-7DFFC250
        {
            this.BindControls(); //@15-F8325F77
        }

        /// <summary>
        /// Refreshes the display. Skipped before Run creates the execution control, and while
        /// RowLoadData has binding turned off.
        /// </summary>
        private void BindControls() // @15-DDBDB88D
        {
            if (this.executionControl == null || !this.executionControl.BindControls) //@15-90B6F808
                return; //@15-4C1807E9

            // Runtime.IterCount(this, 0) is cast to decimal because the NumberEditor holds a
            // decimal.
            decimal EditEmptyName1_TextBox = (decimal)KMPRuntime.Lang.Runtime.IterCount(this, 0);
            // Sets the box only when the value differs, so repeated binds for an unchanged count
            // leave the control alone.
            this.EditEmpty_Name.SetValueIfDifferent(EditEmptyName1_TextBox); //@15-A9BC3108
            KMPRuntime.Lang.Runtime.UpdateActiveControl(this); //@15-4032E1E1
        }

        /// <summary>
        /// Records the focused control as current and clears the status message when focus came
        /// from a different control.
        /// </summary>
        private void EditEmpty_Name_Enter(object sender, EventArgs e) // @83-F185F980
        {
            this.executionControl.CurrentControl = (Control)sender; //@83-34FD4478
            if (this.executionControl.HasControlChanged()) //@83-F028FCAB
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage(""); //@83-F197B0F7
            }
        }

        /// <summary>
        /// Records this box as the previous control and the now-active control as current, then
        /// runs the flow for the move between them.
        /// </summary>
        private void EditEmpty_Name_Validated(object sender, EventArgs e) // @83-8D00D7F5
        {
            this.executionControl.PreviousControl = this.EditEmpty_Name; //@83-FC1582DC
            this.executionControl.CurrentControl = this.ActiveControl; //@83-E58C7A05
            this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl); //@83-20ED9135
        }

        private void recordInitControl_Validated(object sender, EventArgs e) // @102-C12D051F
        {
            if (this.executionControl.PreviousControl != (Control)sender) //@102-FA90FC9E
            {
                this.executionControl.PreviousControl = (Control)sender; //@102-08E466CF
                this.executionControl.CurrentControl = this.ActiveControl; //@102-99B8E819
                this.executionControl.ExecuteFlow(this, null, this.executionControl.CurrentControl); //@102-47DE7E64
            }
        }

        private void recordFinalizeControl_Enter(object sender, EventArgs e) // @102-02D0F8A7
        {
        }

        /// <summary>
        /// Windows command-key hook. Keys the runtime marks to ignore go straight to the base
        /// handler. Other keys are recorded with KeyPress and handled by ProcessKeys(false); if it
        /// returns true, the key counts as handled and the base handler is skipped.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData) // @15-81019145
        {
            if (KMPRuntime.Lang.Keyboard.IgnoreNextKey(keyData)) //@15-3E5DC7AC
            {
                return base.ProcessCmdKey(ref msg, keyData); //@15-ADC26D37
            }

            KMPRuntime.Lang.Keyboard.KeyPress(keyData); //@15-6946E484

            if (this.ProcessKeys(false)) //@15-203E2E54
            {
                return true; //@15-6C3C8096
            }
            return base.ProcessCmdKey(ref msg, keyData); //@15-9E615A57
        }

        /// <summary>
        /// Disposes the designer components container when there is one, then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing) // @15-B8DF2980
        {
            if (disposing && (components != null)) //@15-420926D6
            {
                components.Dispose(); //@15-91E325A3
            }

            base.Dispose(disposing); //@15-5C82B2C8
        }

        /// <summary>
        /// Designer layout. EditEmpty_Name is disabled, read-only and not a tab stop, so it only
        /// displays the counter. Both park controls sit at -500,-500, outside the client area, and
        /// recordFinalizeControl has TabIndex 102, the value PerformGUI checks. KeyPreview lets
        /// Export_DokOper_KeyDown see keys before the child controls do.
        /// </summary>
        private void InitializeComponent()
        {
			EditEmpty_Name = new KMPRuntime.UI.NumberEditor();
			LabelRekord = new KMPRuntime.UI.WideLabel();
			this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
			this.SuspendLayout();
			// 
			// EditEmpty_Name
			// 
			this.EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.EditEmpty_Name.Enabled = false;
			this.EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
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
			this.LabelRekord.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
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
			this.recordFinalizeControl.TabIndex = 102;
			this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
			// 
			// recordInitControl
			// 
			this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			// 
			// Export_DokOper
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
			this.Name = "Export_DokOper";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Export - DokOper";
			this.Click += new System.EventHandler(this.Export_DokOper_Click);
			this.Shown += new System.EventHandler(this.Export_DokOper_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
    }
}
