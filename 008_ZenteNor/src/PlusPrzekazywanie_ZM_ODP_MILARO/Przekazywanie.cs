/*
 * Carries one change of the key data of an amortised asset, held in the AMNKaSTra table, into the
 * parent program's document records, and runs the helper programs and sub-tasks that go with that
 * change. Run builds an ExecutionControl and shows the control, and the runtime then calls
 * InitializeForm. InitializeForm copies the records through an external program, sets up a query
 * on AMNKaSTra keyed by the parent's AMDokOper year, month, KRST and NrInw, and then drives
 * RowLoadData, RowInitialize and RowFinalize for the loaded row. RowInitialize moves values
 * between that row and the parent's AMDokOper and INFODOK tables, and it sets the change flags.
 * Terminate finalises the task, deletes the copy, shuts down every child task and removes the
 * control from its parent. All state is shared through the parent's tables, so the parent must be
 * set before Run.
 */
namespace ZenteNor.PlusPrzekazywanie_ZM_ODP_MILARO
{
    using KMPRuntime.Attribute;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.UI;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using ZenteNor;
    using RalsaDex;
    using ZenteNor.AllPrograms;
    using KMPRuntime.Database;
    
    
    /// <summary>
    /// Program Przekazywanie_ZM_ODP_MILARO
    ///Procedura dokonuje przekazywania dekretu zmiana klucza w umorzeniu
    /// </summary>
    public class Przekazywanie : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Working amount used for the balance-sheet side; RowInitialize sets it to the sum of the
        /// INFODOK current and correction monthly values, and it is registered in the FieldStack as
        /// "v-AmBil".
        /// </summary>
        private RalsaDex.DataS_Kwota data_v_AmBil = new RalsaDex.DataS_Kwota();
        
        /// <summary>
        /// Working amount used for the tax side, built the same way as v_AmBil from the AmPod
        /// INFODOK values; registered as "v-AmPod".
        /// </summary>
        private RalsaDex.DataS_Kwota data_v_AmPod = new RalsaDex.DataS_Kwota();
        
        /// <summary>
        /// Difference v_AmBil minus v_AmPod, computed in RowInitialize; registered as "v-AmNKUP".
        /// </summary>
        private RalsaDex.DataS_Kwota data_v_AmNKUP = new RalsaDex.DataS_Kwota();
        
        /// <summary>
        /// Created in Run. It holds the run flags (active, terminating, bind, disable keys,
        /// finalize record, current row) that every other method reads. It is null before Run,
        /// which is why the private BindControls checks for null.
        /// </summary>
        public ExecutionControl executionControl;
        
        /// <summary>
        /// Field registry built in RegisterFields. Every table field and each of the three working
        /// amounts is registered in it under its own name.
        /// </summary>
        public FieldStack reflect;
        
        /// <summary>
        /// Owning program whose tablePrzekazywanie, tableAMDokOperLink15 and tableINFODOKLink113
        /// hold the document being processed. Almost every method reads it without a null check, so
        /// only the constructor that takes the parent leaves the control in a runnable state.
        /// </summary>
        [ParentProgram(false, true)]
        public PlusPrzekazywanie_ZM_ODP_MILARO parent;
        
        /// <summary>
        /// Query engine for the AMNKaSTra link, obtained in InitDatabase and set back to null at
        /// the end of Terminate. DataInitialize skips both the query and the read while it is null.
        /// </summary>
        private KMPRuntime.Database.DataEngine DataSource0tableAMNKaSTra;
        
        /// <summary>
        /// Record buffer for the single AMNKaSTra row being transferred. It is filled either from
        /// the query result or with defaults in DataInitialize, and RowInitialize then edits it.
        /// </summary>
        public RalsaDex.TableAMNKaSTra tableAMNKaSTraLink0 = new RalsaDex.TableAMNKaSTra();
        
        /// <summary>
        /// The sub-task fields below are created in RowInitialize only when their branch runs.
        /// ProcessKeys, Terminate and CloseForm therefore check each one for null before using it.
        /// </summary>
        public Sezon TaskSezon;
        
        public Rok_mies_DefKont TaskRok_mies_DefKont;
        
        public CzSklad_klucz TaskCzSklad_klucz;
        
        public KaOpis TaskKaOpis;
        
        public Stawki_War TaskStawki_War;
        
        public KaPref TaskKaPref;
        
        /// <summary>
        /// External programs are obtained from ClassRepository at the point where they are used.
        /// Each one stays referenced afterwards so that it can be terminated and closed together
        /// with this control.
        /// </summary>
        public ZenteNor.AllPrograms.IPlusKopia_rekordow_MILARO ProgPlusKopia_rekordow_MILARO;
        
        public ZenteNor.AllPrograms.IP_Zapis_kroku_dokumentTRANS ProgP_Zapis_kroku_dokumentTRANS;
        
        public ZenteNor.AllPrograms.IPlusKasowanie_kopii_MILARO ProgPlusKasowanie_kopii_MILARO;
        
        public ZenteNor.AllPrograms.IP_DefKont_do_Rozkosz ProgP_DefKont_do_Rozkosz;
        
        public ZenteNor.AllPrograms.IPlusiInfo_roczne_PROC ProgPlusiInfo_roczne_PROC;
        
        private System.ComponentModel.IContainer components;
        
        /// <summary>
        /// recordInitControl
        /// </summary>
        public KMPRuntime.UI.CursorParkControl recordInitControl;
        
        /// <summary>
        /// recordFinalizeControl
        /// </summary>
        public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
        
        /// <summary>
        /// Designer constructor: it does not set parent, so Run and the data methods cannot be used
        /// on an instance created this way.
        /// </summary>
        public Przekazywanie()
        {
            this.InitializeComponent();
            this.RegisterFields();
        }
        
        /// <summary>
        /// InitializeComponent must run first because RegisterFields and the flow methods use the
        /// controls it creates. Parent is assigned before the fields are registered.
        /// </summary>
        public Przekazywanie(PlusPrzekazywanie_ZM_ODP_MILARO parentControl)
        {
            this.InitializeComponent();
            this.parent = parentControl;
            this.RegisterFields();
        }
        
        /// <summary>
        /// v-AmBil
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_AmBil
        {
            get
            {
                return data_v_AmBil;
            }
        }
        
        /// <summary>
        /// v-AmPod
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_AmPod
        {
            get
            {
                return data_v_AmPod;
            }
        }
        
        /// <summary>
        /// v-AmNKUP
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RalsaDex.DataS_Kwota v_AmNKUP
        {
            get
            {
                return data_v_AmNKUP;
            }
        }
        
        /// <summary>
        /// Registers all update handlers for balanced controls
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            // Every AMNKaSTra field and each working amount raises BindControls when it is
            // updated. This keeps the active control in step with the data whenever binding is
            // enabled.
            tableAMNKaSTraLink0.eventUpdate_Rok += new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_Miesiac += new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_KRST += new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_NrInw += new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_Komentarz += new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_DSP += new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_SyRodzWNP += new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_LiczUmAm += new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_RachBilPod += new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_MetodaBil += new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_MetodaPod += new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_StopaUstBil += new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_StopaUstPod += new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_StopaBil += new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_StopaPod += new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_WspPodwBil += new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_WspPodwPod += new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_WspSkupNskup += new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_BlokadaBil += new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_BlokadaPod += new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_Sezon += new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_OdpisBil += new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_OdpisPod += new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_UmBiezRR += new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_UmBiezMM += new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_UmKorRR += new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_UmKorMM += new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_UmNarast += new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_AmBilBiezRR += new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_AmBilBiezMM += new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_AmBilKorRR += new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_AmBilKorMM += new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_AmPodBiezRR += new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_AmPodBiezMM += new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_AmPodKorRR += new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_AmPodKorMM += new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_AmNKUPRR += new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_AmNKUPMM += new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_WskZmianKRST += new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_WskDokOper += new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_WskModOpis += new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_AmPodRozOgRR += new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_AmPodRozOgMM += new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_AmPodNarast += new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_AmBilNarast += new System.EventHandler(this.BindControls);
            this.v_AmBil.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            this.v_AmPod.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            this.v_AmNKUP.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
        }
        
        /// <summary>
        /// Unregisters all update handlers for balanced controls
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            // Removing a freshly created delegate works because delegates compare equal when they
            // have the same target and method. The list must stay in step with
            // RegisterUpdateHandlers, or stale handlers will remain attached.
            tableAMNKaSTraLink0.eventUpdate_Rok -= new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_Miesiac -= new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_KRST -= new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_NrInw -= new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_Komentarz -= new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_DSP -= new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_SyRodzWNP -= new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_LiczUmAm -= new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_RachBilPod -= new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_MetodaBil -= new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_MetodaPod -= new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_StopaUstBil -= new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_StopaUstPod -= new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_StopaBil -= new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_StopaPod -= new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_WspPodwBil -= new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_WspPodwPod -= new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_WspSkupNskup -= new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_BlokadaBil -= new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_BlokadaPod -= new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_Sezon -= new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_OdpisBil -= new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_OdpisPod -= new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_UmBiezRR -= new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_UmBiezMM -= new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_UmKorRR -= new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_UmKorMM -= new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_UmNarast -= new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_AmBilBiezRR -= new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_AmBilBiezMM -= new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_AmBilKorRR -= new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_AmBilKorMM -= new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_AmPodBiezRR -= new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_AmPodBiezMM -= new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_AmPodKorRR -= new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_AmPodKorMM -= new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_AmNKUPRR -= new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_AmNKUPMM -= new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_WskZmianKRST -= new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_WskDokOper -= new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_WskModOpis -= new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_AmPodRozOgRR -= new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_AmPodRozOgMM -= new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_AmPodNarast -= new System.EventHandler(this.BindControls);
            tableAMNKaSTraLink0.eventUpdate_AmBilNarast -= new System.EventHandler(this.BindControls);
            this.v_AmBil.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            this.v_AmPod.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            this.v_AmNKUP.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
        }
        
        /// <summary>
        /// Register field variable for reflection
        /// </summary>
        private void RegisterFields()
        {
            // A new FieldStack is created on every call, so the registry holds only what the calls
            // below add.
            this.reflect = new FieldStack(this, false);
            tableAMNKaSTraLink0.RegisterRok(this.reflect);
            tableAMNKaSTraLink0.RegisterMiesiac(this.reflect);
            tableAMNKaSTraLink0.RegisterKRST(this.reflect);
            tableAMNKaSTraLink0.RegisterNrInw(this.reflect);
            tableAMNKaSTraLink0.RegisterKomentarz(this.reflect);
            tableAMNKaSTraLink0.RegisterDSP(this.reflect);
            tableAMNKaSTraLink0.RegisterSyRodzWNP(this.reflect);
            tableAMNKaSTraLink0.RegisterLiczUmAm(this.reflect);
            tableAMNKaSTraLink0.RegisterRachBilPod(this.reflect);
            tableAMNKaSTraLink0.RegisterMetodaBil(this.reflect);
            tableAMNKaSTraLink0.RegisterMetodaPod(this.reflect);
            tableAMNKaSTraLink0.RegisterStopaUstBil(this.reflect);
            tableAMNKaSTraLink0.RegisterStopaUstPod(this.reflect);
            tableAMNKaSTraLink0.RegisterStopaBil(this.reflect);
            tableAMNKaSTraLink0.RegisterStopaPod(this.reflect);
            tableAMNKaSTraLink0.RegisterWspPodwBil(this.reflect);
            tableAMNKaSTraLink0.RegisterWspPodwPod(this.reflect);
            tableAMNKaSTraLink0.RegisterWspSkupNskup(this.reflect);
            tableAMNKaSTraLink0.RegisterBlokadaBil(this.reflect);
            tableAMNKaSTraLink0.RegisterBlokadaPod(this.reflect);
            tableAMNKaSTraLink0.RegisterSezon(this.reflect);
            tableAMNKaSTraLink0.RegisterOdpisBil(this.reflect);
            tableAMNKaSTraLink0.RegisterOdpisPod(this.reflect);
            tableAMNKaSTraLink0.RegisterUmBiezRR(this.reflect);
            tableAMNKaSTraLink0.RegisterUmBiezMM(this.reflect);
            tableAMNKaSTraLink0.RegisterUmKorRR(this.reflect);
            tableAMNKaSTraLink0.RegisterUmKorMM(this.reflect);
            tableAMNKaSTraLink0.RegisterUmNarast(this.reflect);
            tableAMNKaSTraLink0.RegisterAmBilBiezRR(this.reflect);
            tableAMNKaSTraLink0.RegisterAmBilBiezMM(this.reflect);
            tableAMNKaSTraLink0.RegisterAmBilKorRR(this.reflect);
            tableAMNKaSTraLink0.RegisterAmBilKorMM(this.reflect);
            tableAMNKaSTraLink0.RegisterAmPodBiezRR(this.reflect);
            tableAMNKaSTraLink0.RegisterAmPodBiezMM(this.reflect);
            tableAMNKaSTraLink0.RegisterAmPodKorRR(this.reflect);
            tableAMNKaSTraLink0.RegisterAmPodKorMM(this.reflect);
            tableAMNKaSTraLink0.RegisterAmNKUPRR(this.reflect);
            tableAMNKaSTraLink0.RegisterAmNKUPMM(this.reflect);
            tableAMNKaSTraLink0.RegisterWskZmianKRST(this.reflect);
            tableAMNKaSTraLink0.RegisterWskDokOper(this.reflect);
            tableAMNKaSTraLink0.RegisterWskModOpis(this.reflect);
            tableAMNKaSTraLink0.RegisterAmPodRozOgRR(this.reflect);
            tableAMNKaSTraLink0.RegisterAmPodRozOgMM(this.reflect);
            tableAMNKaSTraLink0.RegisterAmPodNarast(this.reflect);
            tableAMNKaSTraLink0.RegisterAmBilNarast(this.reflect);
            // The working amounts are registered under hyphenated names that differ from their C#
            // property names.
            this.data_v_AmBil.Register(this.reflect, "v-AmBil");
            this.data_v_AmPod.Register(this.reflect, "v-AmPod");
            this.data_v_AmNKUP.Register(this.reflect, "v-AmNKUP");
        }
        
        /// <summary>
        /// Resets the dirty flags of all variables
        /// </summary>
        private void ResetDirty()
        {
            // Clearing the dirty flags after a load means that values which were just read or
            // defaulted are not treated as changes.
            this.v_AmBil.isDirty_S_Kwota = false;
            this.v_AmPod.isDirty_S_Kwota = false;
            this.v_AmNKUP.isDirty_S_Kwota = false;
            tableAMNKaSTraLink0.ResetDirty();
        }
        
        /// <summary>
        /// Retrieve a form
        /// </summary>
        /// <returns>Form object</returns>
        public static Przekazywanie Provide(PlusPrzekazywanie_ZM_ODP_MILARO parentControl)
        {
            // Factory used by the parent; the instance it returns is ready for Run.
            return new Przekazywanie(parentControl);
        }
        
        /// <summary>
        /// Task Przekazywanie
        /// </summary>
        private void TaskInitialize()
        {
            // Binding is off while the external programs run, so parameter write-backs into the
            // parent's tables do not refresh controls halfway through. It is turned back on at the
            // end.
            this.executionControl.BindControls = false;
            this.ProgPlusKopia_rekordow_MILARO = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusKopia_rekordow_MILARO>(this);
            // Year, group number and document number are passed in; the lines below then copy the
            // program's PAR_ results back over the parent's values, so these act as in/out
            // parameters.
            this.ProgPlusKopia_rekordow_MILARO.Run(((System.Nullable<int>)(this.parent.tablePrzekazywanie.RokS.Rok)), this.parent.tablePrzekazywanie.GrNum, ((System.Nullable<int>)(this.parent.tablePrzekazywanie.NrDok.NR_dokumentu)));
            this.parent.tablePrzekazywanie.RokS.Rok = this.ProgPlusKopia_rekordow_MILARO.PAR_Rok_S.Rok;
            this.parent.tablePrzekazywanie.GrNum = this.ProgPlusKopia_rekordow_MILARO.PAR_GrNum;
            this.parent.tablePrzekazywanie.NrDok.NR_dokumentu = this.ProgPlusKopia_rekordow_MILARO.PAR_NrDok.NR_dokumentu;
            // ProcessKeys is called after each external program so that any keys buffered during
            // its run are handled before the next step.
            this.ProcessKeys(true);
            this.ProgP_Zapis_kroku_dokumentTRANS = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Zapis_kroku_dokumentTRANS>(this);
            // The step record is made of "KOP", the year, group number, document number, document
            // symbol, the AMDokOper year and month, and " Z". The "#4", "#6" and "#2" masks format
            // the numbers. Values come from the parent after the copy program has updated them.
            this.ProgP_Zapis_kroku_dokumentTRANS.Run(((("KOP" + Language.Str(this.parent.tablePrzekazywanie.RokS.Rok, "#4")) 
                        + (this.parent.tablePrzekazywanie.GrNum + (Language.Str(this.parent.tablePrzekazywanie.NrDok.NR_dokumentu, "#6") 
                        + (this.parent.tablePrzekazywanie.SyDok.SY_dokumentu_Z + (Language.Str(this.parent.tableAMDokOperLink15.Rok, "#4") 
                        + (Language.Str(this.parent.tableAMDokOperLink15.Mies, "#2") + " Z"))))))));
            this.ProcessKeys(true);
            this.executionControl.BindControls = true;
        }
        
        /// <summary>
        /// Terminate task Przekazywanie
        /// </summary>
        public virtual void TaskFinalize()
        {
            // Returns at once unless the task is still active. The last line clears IsActive, so a
            // second call, for example from a repeated Terminate, does nothing.
            if ((this.executionControl.IsActive != true))
            {
                return;
            }
            this.ProgP_Zapis_kroku_dokumentTRANS = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Zapis_kroku_dokumentTRANS>(this);
            // A step record "BL2" is written before the copy is deleted.
            this.ProgP_Zapis_kroku_dokumentTRANS.Run("BL2");
            this.ProcessKeys(true);
            this.ProgPlusKasowanie_kopii_MILARO = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusKasowanie_kopii_MILARO>(this);
            // Deletes the copy made in TaskInitialize using the same year, group and document
            // keys, and then writes the program's PAR_ results back to the parent, just as the
            // copy step does.
            this.ProgPlusKasowanie_kopii_MILARO.Run(((System.Nullable<int>)(this.parent.tablePrzekazywanie.RokS.Rok)), this.parent.tablePrzekazywanie.GrNum, ((System.Nullable<int>)(this.parent.tablePrzekazywanie.NrDok.NR_dokumentu)));
            this.parent.tablePrzekazywanie.RokS.Rok = this.ProgPlusKasowanie_kopii_MILARO.PAR_Rok_S.Rok;
            this.parent.tablePrzekazywanie.GrNum = this.ProgPlusKasowanie_kopii_MILARO.PAR_GrNum;
            this.parent.tablePrzekazywanie.NrDok.NR_dokumentu = this.ProgPlusKasowanie_kopii_MILARO.PAR_NrDok.NR_dokumentu;
            this.ProcessKeys(true);
            this.executionControl.IsActive = false;
        }
        
        /// <summary>
        /// Task Przekazywanie Initialization
        /// </summary>
        public virtual void RowInitialize()
        {
            // RowInitialize clears FinalizeRecord and RowFinalize sets it, so RowFinalize does its
            // work once per row.
            this.executionControl.FinalizeRecord = false;
            // DSP, KRST and NrInw of the AMNKaSTra row are copied into AMDokOper first. The change
            // test further down compares these values with INFODOK, and AMNKaSTra only takes the
            // INFODOK values at the very end.
            this.parent.tableAMDokOperLink15.DSP = this.tableAMNKaSTraLink0.DSP;
            this.parent.tableAMDokOperLink15.KRST = this.tableAMNKaSTraLink0.KRST;
            this.parent.tableAMDokOperLink15.NrInw = this.tableAMNKaSTraLink0.NrInw;
            // Each attribute below follows the same pattern. AMDokOper receives the AMNKaSTra
            // value as it was before the transfer, and AMNKaSTra is then overwritten with the
            // INFODOK value only if the two differ. Afterwards AMDokOper holds the old value and
            // AMNKaSTra the new one.
            this.parent.tableAMDokOperLink15.LiczUmAm = this.tableAMNKaSTraLink0.LiczUmAm;
            if ((Strings.StrEquals(this.parent.tableINFODOKLink113.LiczUmAm, this.tableAMNKaSTraLink0.LiczUmAm) == false))
            {
                this.tableAMNKaSTraLink0.LiczUmAm = this.parent.tableINFODOKLink113.LiczUmAm;
            }
            this.parent.tableAMDokOperLink15.RachBilPod = this.tableAMNKaSTraLink0.RachBilPod;
            if ((Strings.StrEquals(this.parent.tableINFODOKLink113.RachBilPod, this.tableAMNKaSTraLink0.RachBilPod) == false))
            {
                this.tableAMNKaSTraLink0.RachBilPod = this.parent.tableINFODOKLink113.RachBilPod;
            }
            this.parent.tableAMDokOperLink15.MetodaBil = this.tableAMNKaSTraLink0.MetodaBil;
            if ((Strings.StrEquals(this.parent.tableINFODOKLink113.MetodaBil, this.tableAMNKaSTraLink0.MetodaBil) == false))
            {
                this.tableAMNKaSTraLink0.MetodaBil = this.parent.tableINFODOKLink113.MetodaBil;
            }
            this.parent.tableAMDokOperLink15.MetodaPod = this.tableAMNKaSTraLink0.MetodaPod;
            if ((Strings.StrEquals(this.parent.tableINFODOKLink113.MetodaPod, this.tableAMNKaSTraLink0.MetodaPod) == false))
            {
                this.tableAMNKaSTraLink0.MetodaPod = this.parent.tableINFODOKLink113.MetodaPod;
            }
            this.parent.tableAMDokOperLink15.StopaUstBil = this.tableAMNKaSTraLink0.StopaUstBil;
            // For the yes/no attributes INFODOK exposes the flag through Tak_Nie_P, so that member
            // is compared and copied rather than the INFODOK field itself.
            if ((this.parent.tableINFODOKLink113.StopaUstBil.Tak_Nie_P != this.tableAMNKaSTraLink0.StopaUstBil))
            {
                this.tableAMNKaSTraLink0.StopaUstBil = this.parent.tableINFODOKLink113.StopaUstBil.Tak_Nie_P;
            }
            this.parent.tableAMDokOperLink15.StopaUstPod = this.tableAMNKaSTraLink0.StopaUstPod;
            if ((this.parent.tableINFODOKLink113.StopaUstPod.Tak_Nie_P != this.tableAMNKaSTraLink0.StopaUstPod))
            {
                this.tableAMNKaSTraLink0.StopaUstPod = this.parent.tableINFODOKLink113.StopaUstPod.Tak_Nie_P;
            }
            this.parent.tableAMDokOperLink15.StopaBil = this.tableAMNKaSTraLink0.StopaBil;
            if ((this.parent.tableINFODOKLink113.StopaBil != this.tableAMNKaSTraLink0.StopaBil))
            {
                this.tableAMNKaSTraLink0.StopaBil = this.parent.tableINFODOKLink113.StopaBil;
            }
            this.parent.tableAMDokOperLink15.StopaPod = this.tableAMNKaSTraLink0.StopaPod;
            if ((this.parent.tableINFODOKLink113.StopaPod != this.tableAMNKaSTraLink0.StopaPod))
            {
                this.tableAMNKaSTraLink0.StopaPod = this.parent.tableINFODOKLink113.StopaPod;
            }
            this.parent.tableAMDokOperLink15.WspPodwBil = this.tableAMNKaSTraLink0.WspPodwBil;
            if ((this.parent.tableINFODOKLink113.WspPodwBil != this.tableAMNKaSTraLink0.WspPodwBil))
            {
                this.tableAMNKaSTraLink0.WspPodwBil = this.parent.tableINFODOKLink113.WspPodwBil;
            }
            this.parent.tableAMDokOperLink15.WspPodwPod = this.tableAMNKaSTraLink0.WspPodwPod;
            if ((this.parent.tableINFODOKLink113.WspPodwPod != this.tableAMNKaSTraLink0.WspPodwPod))
            {
                this.tableAMNKaSTraLink0.WspPodwPod = this.parent.tableINFODOKLink113.WspPodwPod;
            }
            // The AMDokOper and INFODOK field is named WspSkupNkup while the AMNKaSTra field is
            // WspSkupNskup; they are the same attribute under different names.
            this.parent.tableAMDokOperLink15.WspSkupNkup = this.tableAMNKaSTraLink0.WspSkupNskup;
            if ((this.parent.tableINFODOKLink113.WspSkupNkup != this.tableAMNKaSTraLink0.WspSkupNskup))
            {
                this.tableAMNKaSTraLink0.WspSkupNskup = this.parent.tableINFODOKLink113.WspSkupNkup;
            }
            this.parent.tableAMDokOperLink15.BlokadaBil = this.tableAMNKaSTraLink0.BlokadaBil;
            if ((this.parent.tableINFODOKLink113.BlokadaBil.Tak_Nie_P != this.tableAMNKaSTraLink0.BlokadaBil))
            {
                this.tableAMNKaSTraLink0.BlokadaBil = this.parent.tableINFODOKLink113.BlokadaBil.Tak_Nie_P;
            }
            this.parent.tableAMDokOperLink15.BlokadaPod = this.tableAMNKaSTraLink0.BlokadaPod;
            if ((this.parent.tableINFODOKLink113.BlokadaPod.Tak_Nie_P != this.tableAMNKaSTraLink0.BlokadaPod))
            {
                this.tableAMNKaSTraLink0.BlokadaPod = this.parent.tableINFODOKLink113.BlokadaPod.Tak_Nie_P;
            }
            this.parent.tableAMDokOperLink15.Sezon = this.tableAMNKaSTraLink0.Sezon;
            if ((this.parent.tableINFODOKLink113.Sezon.Tak_Nie_P != this.tableAMNKaSTraLink0.Sezon))
            {
                this.tableAMNKaSTraLink0.Sezon = this.parent.tableINFODOKLink113.Sezon.Tak_Nie_P;
            }
            this.parent.tableAMDokOperLink15.OdpisBil = this.tableAMNKaSTraLink0.OdpisBil;
            if ((this.parent.tableINFODOKLink113.OdpisBil != this.tableAMNKaSTraLink0.OdpisBil))
            {
                this.tableAMNKaSTraLink0.OdpisBil = this.parent.tableINFODOKLink113.OdpisBil;
            }
            this.parent.tableAMDokOperLink15.OdpisPod = this.tableAMNKaSTraLink0.OdpisPod;
            if ((this.parent.tableINFODOKLink113.OdpisPod != this.tableAMNKaSTraLink0.OdpisPod))
            {
                this.tableAMNKaSTraLink0.OdpisPod = this.parent.tableINFODOKLink113.OdpisPod;
            }
            // The write-off amounts use INFODOK's paired fields. The *1 field receives the old
            // AMNKaSTra value and the *2 field supplies the new one. For example, UmBiezRR 5 in
            // AMNKaSTra and UmBiezRR2 7 in INFODOK leave UmBiezRR1 = 5 and AMNKaSTra.UmBiezRR = 7.
            this.parent.tableINFODOKLink113.UmBiezRR1 = this.tableAMNKaSTraLink0.UmBiezRR;
            if ((this.parent.tableINFODOKLink113.UmBiezRR2 != this.tableAMNKaSTraLink0.UmBiezRR))
            {
                this.tableAMNKaSTraLink0.UmBiezRR = this.parent.tableINFODOKLink113.UmBiezRR2;
            }
            this.parent.tableINFODOKLink113.UmBiezMM1 = this.tableAMNKaSTraLink0.UmBiezMM;
            if ((this.parent.tableINFODOKLink113.UmBiezMM2 != this.tableAMNKaSTraLink0.UmBiezMM))
            {
                this.tableAMNKaSTraLink0.UmBiezMM = this.parent.tableINFODOKLink113.UmBiezMM2;
            }
            this.parent.tableINFODOKLink113.UmKorRR1 = this.tableAMNKaSTraLink0.UmKorRR;
            if ((this.parent.tableINFODOKLink113.UmKorRR2 != this.tableAMNKaSTraLink0.UmKorRR))
            {
                this.tableAMNKaSTraLink0.UmKorRR = this.parent.tableINFODOKLink113.UmKorRR2;
            }
            this.parent.tableINFODOKLink113.UmKorMM1 = this.tableAMNKaSTraLink0.UmKorMM;
            if ((this.parent.tableINFODOKLink113.UmKorMM2 != this.tableAMNKaSTraLink0.UmKorMM))
            {
                this.tableAMNKaSTraLink0.UmKorMM = this.parent.tableINFODOKLink113.UmKorMM2;
            }
            this.parent.tableINFODOKLink113.UmNarast1 = this.tableAMNKaSTraLink0.UmNarast;
            if ((this.parent.tableINFODOKLink113.UmNarast2 != this.tableAMNKaSTraLink0.UmNarast))
            {
                this.tableAMNKaSTraLink0.UmNarast = this.parent.tableINFODOKLink113.UmNarast2;
            }
            this.parent.tableINFODOKLink113.AmBilBiezRR1 = this.tableAMNKaSTraLink0.AmBilBiezRR;
            if ((this.parent.tableINFODOKLink113.AmBilBiezRR2 != this.tableAMNKaSTraLink0.AmBilBiezRR))
            {
                this.tableAMNKaSTraLink0.AmBilBiezRR = this.parent.tableINFODOKLink113.AmBilBiezRR2;
            }
            this.parent.tableINFODOKLink113.AmBilBiezMM1 = this.tableAMNKaSTraLink0.AmBilBiezMM;
            if ((this.parent.tableINFODOKLink113.AmBilBiezMM2 != this.tableAMNKaSTraLink0.AmBilBiezMM))
            {
                this.tableAMNKaSTraLink0.AmBilBiezMM = this.parent.tableINFODOKLink113.AmBilBiezMM2;
            }
            this.parent.tableINFODOKLink113.AmBilKorRR1 = this.tableAMNKaSTraLink0.AmBilKorRR;
            if ((this.parent.tableINFODOKLink113.AmBilKorRR2 != this.tableAMNKaSTraLink0.AmBilKorRR))
            {
                this.tableAMNKaSTraLink0.AmBilKorRR = this.parent.tableINFODOKLink113.AmBilKorRR2;
            }
            this.parent.tableINFODOKLink113.AmBilKorMM1 = this.tableAMNKaSTraLink0.AmBilKorMM;
            if ((this.parent.tableINFODOKLink113.AmBilKorMM2 != this.tableAMNKaSTraLink0.AmBilKorMM))
            {
                this.tableAMNKaSTraLink0.AmBilKorMM = this.parent.tableINFODOKLink113.AmBilKorMM2;
            }
            this.parent.tableINFODOKLink113.AmPodBiezRR1 = this.tableAMNKaSTraLink0.AmPodBiezRR;
            if ((this.parent.tableINFODOKLink113.AmPodBiezRR2 != this.tableAMNKaSTraLink0.AmPodBiezRR))
            {
                this.tableAMNKaSTraLink0.AmPodBiezRR = this.parent.tableINFODOKLink113.AmPodBiezRR2;
            }
            this.parent.tableINFODOKLink113.AmPodBiezMM1 = this.tableAMNKaSTraLink0.AmPodBiezMM;
            if ((this.parent.tableINFODOKLink113.AmPodBiezMM2 != this.tableAMNKaSTraLink0.AmPodBiezMM))
            {
                this.tableAMNKaSTraLink0.AmPodBiezMM = this.parent.tableINFODOKLink113.AmPodBiezMM2;
            }
            this.parent.tableINFODOKLink113.AmPodKorRR1 = this.tableAMNKaSTraLink0.AmPodKorRR;
            if ((this.parent.tableINFODOKLink113.AmPodKorRR2 != this.tableAMNKaSTraLink0.AmPodKorRR))
            {
                this.tableAMNKaSTraLink0.AmPodKorRR = this.parent.tableINFODOKLink113.AmPodKorRR2;
            }
            this.parent.tableINFODOKLink113.AmPodKorMM1 = this.tableAMNKaSTraLink0.AmPodKorMM;
            if ((this.parent.tableINFODOKLink113.AmPodKorMM2 != this.tableAMNKaSTraLink0.AmPodKorMM))
            {
                this.tableAMNKaSTraLink0.AmPodKorMM = this.parent.tableINFODOKLink113.AmPodKorMM2;
            }
            this.parent.tableINFODOKLink113.AmNKUPRR1 = this.tableAMNKaSTraLink0.AmNKUPRR;
            if ((this.parent.tableINFODOKLink113.AmNKUPRR2 != this.tableAMNKaSTraLink0.AmNKUPRR))
            {
                this.tableAMNKaSTraLink0.AmNKUPRR = this.parent.tableINFODOKLink113.AmNKUPRR2;
            }
            this.parent.tableINFODOKLink113.AmNKUPMM1 = this.tableAMNKaSTraLink0.AmNKUPMM;
            if ((this.parent.tableINFODOKLink113.AmNKUPMM2 != this.tableAMNKaSTraLink0.AmNKUPMM))
            {
                this.tableAMNKaSTraLink0.AmNKUPMM = this.parent.tableINFODOKLink113.AmNKUPMM2;
            }
            // AMDokOper keeps the previous flag. The new flag is true when KRST, DSP or NrInw in
            // AMDokOper, which are the values copied from AMNKaSTra at the top, differ from
            // INFODOK.
            this.parent.tableAMDokOperLink15.WskZmianKRST = this.tableAMNKaSTraLink0.WskZmianKRST;
            this.tableAMNKaSTraLink0.WskZmianKRST = ((this.parent.tableAMDokOperLink15.KRST != this.parent.tableINFODOKLink113.KRST) 
                        || ((Strings.StrEquals(this.parent.tableAMDokOperLink15.DSP, this.parent.tableINFODOKLink113.DSP) == false) 
                        || (Strings.StrEquals(this.parent.tableAMDokOperLink15.NrInw, this.parent.tableINFODOKLink113.NrInw) == false)));
            // The row is always marked as changed by a document operation, whatever the
            // comparisons found.
            this.tableAMNKaSTraLink0.WskDokOper = true;
            // AMDokOper keeps the previous flag. The new flag is true if any depreciation setting
            // copied above differs from INFODOK; MiesSezon is also compared, although this method
            // does not copy it.
            this.parent.tableAMDokOperLink15.WskModOdpisu = this.tableAMNKaSTraLink0.WskModOpis;
            this.tableAMNKaSTraLink0.WskModOpis = ((Strings.StrEquals(this.parent.tableAMDokOperLink15.LiczUmAm, this.parent.tableINFODOKLink113.LiczUmAm) == false) 
                        || ((Strings.StrEquals(this.parent.tableAMDokOperLink15.RachBilPod, this.parent.tableINFODOKLink113.RachBilPod) == false) 
                        || ((Strings.StrEquals(this.parent.tableAMDokOperLink15.MetodaBil, this.parent.tableINFODOKLink113.MetodaBil) == false) 
                        || ((Strings.StrEquals(this.parent.tableAMDokOperLink15.MetodaPod, this.parent.tableINFODOKLink113.MetodaPod) == false) 
                        || ((this.parent.tableAMDokOperLink15.StopaUstBil != this.parent.tableINFODOKLink113.StopaUstBil.Tak_Nie_P) 
                        || ((this.parent.tableAMDokOperLink15.StopaUstPod != this.parent.tableINFODOKLink113.StopaUstPod.Tak_Nie_P) 
                        || ((this.parent.tableAMDokOperLink15.StopaBil != this.parent.tableINFODOKLink113.StopaBil) 
                        || ((this.parent.tableAMDokOperLink15.StopaPod != this.parent.tableINFODOKLink113.StopaPod) 
                        || ((this.parent.tableAMDokOperLink15.WspPodwBil != this.parent.tableINFODOKLink113.WspPodwBil) 
                        || ((this.parent.tableAMDokOperLink15.WspPodwPod != this.parent.tableINFODOKLink113.WspPodwPod) 
                        || ((this.parent.tableAMDokOperLink15.WspSkupNkup != this.parent.tableINFODOKLink113.WspSkupNkup) 
                        || ((this.parent.tableAMDokOperLink15.BlokadaBil != this.parent.tableINFODOKLink113.BlokadaBil.Tak_Nie_P) 
                        || ((this.parent.tableAMDokOperLink15.BlokadaPod != this.parent.tableINFODOKLink113.BlokadaPod.Tak_Nie_P) 
                        || ((this.parent.tableAMDokOperLink15.Sezon != this.parent.tableINFODOKLink113.Sezon.Tak_Nie_P) 
                        || (Strings.StrEquals(this.parent.tableAMDokOperLink15.MiesSezon, this.parent.tableINFODOKLink113.MiesSezon) 
                        == false)))))))))))))));
            // Working sums taken from INFODOK's new (*2) monthly values. For example, with
            // AmBilBiezMM2 100 and AmBilKorMM2 20 v_AmBil is 120, with AmPodBiezMM2 90 and
            // AmPodKorMM2 10 v_AmPod is 100, and v_AmNKUP becomes 20.
            this.v_AmBil.S_Kwota = (this.parent.tableINFODOKLink113.AmBilBiezMM2 + this.parent.tableINFODOKLink113.AmBilKorMM2);
            this.v_AmPod.S_Kwota = (this.parent.tableINFODOKLink113.AmPodBiezMM2 + this.parent.tableINFODOKLink113.AmPodKorMM2);
            this.v_AmNKUP.S_Kwota = (this.v_AmBil.S_Kwota - this.v_AmPod.S_Kwota);
            // The accumulated amounts are taken from INFODOK without any comparison and without
            // keeping the old value.
            this.tableAMNKaSTraLink0.AmPodNarast = this.parent.tableINFODOKLink113.AmPodNarast2;
            this.tableAMNKaSTraLink0.AmBilNarast = this.parent.tableINFODOKLink113.AmBilNarast2;
            // The Sezon sub-task runs only when INFODOK marks the asset as seasonal.
            if (this.parent.tableINFODOKLink113.Sezon.Tak_Nie_P)
            {
                this.TaskSezon = Sezon.Provide(this);
                this.TaskSezon.Run();
                this.ProcessKeys(true);
            }
            // Same key-change test as the WskZmianKRST flag above. The key-related sub-tasks run
            // only when KRST, DSP or NrInw changed, and Rok_mies_DefKont runs only if the parent's
            // v_obsluga_mpk switch is also set.
            if (((this.parent.tableAMDokOperLink15.KRST != this.parent.tableINFODOKLink113.KRST) 
                        || ((Strings.StrEquals(this.parent.tableAMDokOperLink15.DSP, this.parent.tableINFODOKLink113.DSP) == false) 
                        || (Strings.StrEquals(this.parent.tableAMDokOperLink15.NrInw, this.parent.tableINFODOKLink113.NrInw) == false))))
            {
                if (this.parent.v_obsluga_mpk)
                {
                    this.TaskRok_mies_DefKont = Rok_mies_DefKont.Provide(this);
                    this.TaskRok_mies_DefKont.Run();
                    this.ProcessKeys(true);
                }
                this.TaskCzSklad_klucz = CzSklad_klucz.Provide(this);
                this.TaskCzSklad_klucz.Run();
                this.ProcessKeys(true);
                this.TaskKaOpis = KaOpis.Provide(this);
                this.TaskKaOpis.Run();
                this.ProcessKeys(true);
                this.TaskStawki_War = Stawki_War.Provide(this);
                this.TaskStawki_War.Run();
                this.ProcessKeys(true);
            }
            // KaPref runs on every row, whether or not the key changed.
            this.TaskKaPref = KaPref.Provide(this);
            this.TaskKaPref.Run();
            this.ProcessKeys(true);
            if (this.parent.v_obsluga_mpk)
            {
                this.ProgP_DefKont_do_Rozkosz = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_DefKont_do_Rozkosz>(this);
                // The AMDokOper year is passed for both of the first two parameters, followed by
                // its month and the new KRST and NrInw from INFODOK.
                this.ProgP_DefKont_do_Rozkosz.Run(((System.Nullable<int>)(this.parent.tableAMDokOperLink15.Rok)), ((System.Nullable<int>)(this.parent.tableAMDokOperLink15.Rok)), ((System.Nullable<int>)(this.parent.tableAMDokOperLink15.Mies)), ((System.Nullable<int>)(this.parent.tableINFODOKLink113.KRST)), this.parent.tableINFODOKLink113.NrInw);
                this.ProcessKeys(true);
            }
            // The transfer mark is set on all three records, namely AMDokOper, INFODOK and the
            // parent's Przekazywanie row.
            this.parent.tableAMDokOperLink15.PrzeTran = true;
            this.parent.tableINFODOKLink113.PrzeTran.Tak_Nie_P = true;
            this.parent.tablePrzekazywanie.PrzeTran = true;
            this.ProgPlusiInfo_roczne_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiInfo_roczne_PROC>(this);
            // The record key is made of the year, group, document number, then "P" when
            // WskPrzychCa or WskPrzychCz is set (else "R"), then "A" when WskPrzychCa or
            // WskRozchCa is set (else "E"), then document symbol, plant, analytic account, KRST
            // and NrInw. For example, only WskPrzychCz set gives "PE". The other arguments are an
            // empty string, the document key, the asset key (KRST, DSP, NrInw) and "C".
            this.ProgPlusiInfo_roczne_PROC.Run("AM-MILARO", (Language.Str(this.parent.tablePrzekazywanie.RokS.Rok, "#4") 
                            + (this.parent.tablePrzekazywanie.GrNum + (Language.Str(this.parent.tablePrzekazywanie.NrDok.NR_dokumentu, "#6") 
                            + ((this.parent.tablePrzekazywanie.WskPrzychCa || this.parent.tablePrzekazywanie.WskPrzychCz ? "P" : "R") 
                            + ((this.parent.tablePrzekazywanie.WskPrzychCa || this.parent.tablePrzekazywanie.WskRozchCa ? "A" : "E") 
                            + (this.parent.tablePrzekazywanie.SyDok.SY_dokumentu_Z 
                            + (Language.Str(this.parent.tablePrzekazywanie.SyZak.SY_zakladu_Z, "#3") 
                            + (Language.Str(this.parent.tablePrzekazywanie.SyStan.Konto_anal_, "#7") 
                            + (Language.Str(this.parent.tableAMDokOperLink15.KRST, "#3") 
                            + this.parent.tableAMDokOperLink15.NrInw))))))))), "", (Language.Str(this.parent.tablePrzekazywanie.RokS.Rok, "#4") 
                            + (this.parent.tablePrzekazywanie.GrNum + Language.Str(this.parent.tablePrzekazywanie.NrDok.NR_dokumentu, "#6"))), 
                    (Language.Str(this.parent.tableAMDokOperLink15.KRST, "#3") + (this.parent.tableAMDokOperLink15.DSP + this.parent.tableAMDokOperLink15.NrInw)), 
                    "C");
            this.ProcessKeys(true);
            // Only now does the AMNKaSTra row take the new key values from INFODOK. Doing this
            // earlier would change the old-versus-new comparisons made above.
            this.tableAMNKaSTraLink0.DSP = this.parent.tableINFODOKLink113.DSP;
            this.tableAMNKaSTraLink0.KRST = this.parent.tableINFODOKLink113.KRST;
            this.recordInitControl.Visible = false;
            this.tableAMNKaSTraLink0.NrInw = this.parent.tableINFODOKLink113.NrInw;
            this.ProcessKeys(true);
        }
        
        /// <summary>
        /// Task Przekazywanie Content
        /// </summary>
        public virtual void RowContent()
        {
            // The row needs no content step of its own beyond handling pending keys.
            this.ProcessKeys(true);
        }
        
        /// <summary>
        /// End of record functionality
        /// </summary>
        public virtual void RowFinalize()
        {
            // The guard lets a row be finalised once, even though both the main loop and Terminate
            // call this method.
            if ((this.executionControl.FinalizeRecord == false))
            {
                this.executionControl.FinalizeRecord = true;
                this.ProcessKeys(true);
            }
        }
        
        /// <summary>
        /// Initialize database
        /// </summary>
        private void InitDatabaseNames()
        {
            // The AMNKaSTra query is not involved here. A static source for TableROB_Zmiana_Klucza
            // is set from the trimmed Pelny_plik path held in the parent, and Run resets it once
            // ShowControl returns.
            RalsaDex.TableROB_Zmiana_Klucza.SetSource(Strings.STrim(this.parent.v_plik_Zm_Klucza.Pelny_plik));
        }
        
        /// <summary>
        /// Initialize database
        /// </summary>
        private void InitDatabase()
        {
            // Column list used for the AMNKaSTra query. It must match the Read* calls in
            // DataInitialize.
            this.tableAMNKaSTraLink0.SetFields("Rok,Miesiac,KRST,NrInw,Komentarz,DSP,SyRodzWNP,LiczUmAm,RachBilPod,MetodaBil,MetodaPod,StopaUstBil," +
                    "StopaUstPod,StopaBil,StopaPod,WspPodwBil,WspPodwPod,WspSkupNskup,BlokadaBil,BlokadaPod,Sezon,OdpisBil,OdpisPod,UmBiezRR,UmBiezMM,UmKorRR,UmKorMM,Um" +
                    "Narast,AmBilBiezRR,AmBilBiezMM,AmBilKorRR,AmBilKorMM,AmPodBiezRR,AmPodBiezMM,AmPodKorRR,AmPodKorMM,AmNKUPRR,AmNKUPMM,WskZmianKRST,WskDokOper,Ws" +
                    "kModOpis,AmPodRozOgRR,AmPodRozOgMM,AmPodNarast,AmBilNarast");
            this.tableAMNKaSTraLink0.CreateTable();
            // The filter is exact equality on the four key columns. The parameter values are
            // supplied in DataInitialize from the parent's AMDokOper record.
            this.tableAMNKaSTraLink0.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)"
                    );
            // Rows are ordered by the table's key 1. Only row 0 is read later, so this ordering
            // decides which row is used if more than one matches.
            this.tableAMNKaSTraLink0.SetOrder(this.tableAMNKaSTraLink0.GetKey(1, true));
            // This reference is what DataInitialize checks before it queries or reads.
            this.DataSource0tableAMNKaSTra = tableAMNKaSTraLink0.GetSource();
        }
        
        /// <summary>
        /// Execute control
        /// </summary>
        public virtual void Run()
        {
            // The ExecutionControl is created fresh on each Run. Flow, form initialisation and
            // termination are routed back into this class, so InitializeForm and Terminate are
            // called by the runtime rather than directly.
            this.executionControl = new ExecutionControl('M', true, true, true, true);
            this.executionControl.Flow = new GUIFlowControl(this.PerformGUI);
            this.executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(this.InitializeForm);
            this.executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(this.Terminate);
            // Handlers are attached before the control is shown so that field updates made during
            // InitializeForm can rebind controls.
            this.RegisterUpdateHandlers();
            this.executionControl.ShowControl(this, this.parent);
            // Runs after ShowControl returns and resets the source that InitDatabaseNames set.
            RalsaDex.TableROB_Zmiana_Klucza.ResetSource();
        }
        
        /// <summary>
        /// Terminate form
        /// </summary>
        public virtual void Terminate()
        {
            // IsTerminating is set before any other work. Terminate can be re-entered through
            // CloseForm removing the control, which raises OnParentChanged, and also from
            // ProcessKeys and InitializeForm; later calls return here.
            if ((this.executionControl.IsTerminating == true))
            {
                return;
            }
            this.executionControl.IsTerminating = true;
            // The row is finalised and the task steps are written before the children shut down.
            // After that the control is deactivated, its handlers are detached, it is removed from
            // its parent, and the query reference and row identity are cleared.
            this.RowFinalize();
            this.TaskFinalize();
            if ((this.TaskSezon != null))
            {
                this.TaskSezon.Terminate();
            }
            if ((this.TaskRok_mies_DefKont != null))
            {
                this.TaskRok_mies_DefKont.Terminate();
            }
            if ((this.TaskCzSklad_klucz != null))
            {
                this.TaskCzSklad_klucz.Terminate();
            }
            if ((this.TaskKaOpis != null))
            {
                this.TaskKaOpis.Terminate();
            }
            if ((this.TaskStawki_War != null))
            {
                this.TaskStawki_War.Terminate();
            }
            if ((this.TaskKaPref != null))
            {
                this.TaskKaPref.Terminate();
            }
            if ((this.ProgPlusKopia_rekordow_MILARO != null))
            {
                this.ProgPlusKopia_rekordow_MILARO.Terminate();
            }
            if ((this.ProgP_Zapis_kroku_dokumentTRANS != null))
            {
                this.ProgP_Zapis_kroku_dokumentTRANS.Terminate();
            }
            if ((this.ProgPlusKasowanie_kopii_MILARO != null))
            {
                this.ProgPlusKasowanie_kopii_MILARO.Terminate();
            }
            if ((this.ProgP_DefKont_do_Rozkosz != null))
            {
                this.ProgP_DefKont_do_Rozkosz.Terminate();
            }
            if ((this.ProgPlusiInfo_roczne_PROC != null))
            {
                this.ProgPlusiInfo_roczne_PROC.Terminate();
            }
            this.executionControl.IsActive = false;
            this.UnregisterUpdateHandlers();
            this.CloseForm();
            this.DataSource0tableAMNKaSTra = null;
            // The identity is cleared last so that a later load does not update the row read in
            // this run.
            this.tableAMNKaSTraLink0.ResetIdentity();
        }
        
        /// <summary>
        /// When the control is taken off its parent, whether by CloseForm or from outside, the task
        /// is terminated. The IsTerminating guard makes the call from CloseForm harmless.
        /// </summary>
        protected override void OnParentChanged(System.EventArgs e)
        {
            if ((this.Parent == null))
            {
                this.Terminate();
            }
            base.OnParentChanged(e);
        }
        
        /// <summary>
        /// Closes every child that was created, then hides the control and detaches it from its
        /// parent; it does nothing to the parent if the control is already detached.
        /// </summary>
        public virtual void CloseForm()
        {
            if ((this.TaskSezon != null))
            {
                this.TaskSezon.CloseForm();
            }
            if ((this.TaskRok_mies_DefKont != null))
            {
                this.TaskRok_mies_DefKont.CloseForm();
            }
            if ((this.TaskCzSklad_klucz != null))
            {
                this.TaskCzSklad_klucz.CloseForm();
            }
            if ((this.TaskKaOpis != null))
            {
                this.TaskKaOpis.CloseForm();
            }
            if ((this.TaskStawki_War != null))
            {
                this.TaskStawki_War.CloseForm();
            }
            if ((this.TaskKaPref != null))
            {
                this.TaskKaPref.CloseForm();
            }
            if ((this.ProgPlusKopia_rekordow_MILARO != null))
            {
                this.ProgPlusKopia_rekordow_MILARO.CloseForm();
            }
            if ((this.ProgP_Zapis_kroku_dokumentTRANS != null))
            {
                this.ProgP_Zapis_kroku_dokumentTRANS.CloseForm();
            }
            if ((this.ProgPlusKasowanie_kopii_MILARO != null))
            {
                this.ProgPlusKasowanie_kopii_MILARO.CloseForm();
            }
            if ((this.ProgP_DefKont_do_Rozkosz != null))
            {
                this.ProgP_DefKont_do_Rozkosz.CloseForm();
            }
            if ((this.ProgPlusiInfo_roczne_PROC != null))
            {
                this.ProgPlusiInfo_roczne_PROC.CloseForm();
            }
            if ((this.Parent != null))
            {
                this.Visible = false;
                this.Parent.Controls.Remove(this);
            }
        }
        
        /// <summary>
        /// A click on the control's background returns focus to the control the flow considers
        /// current, but only while the task is active.
        /// </summary>
        private void Przekazywanie_Click(object sender, EventArgs e)
        {
            if ((this.executionControl.IsActive == true))
            {
                this.executionControl.FocusCurrent();
            }
        }
        
        /// <summary>
        /// Load data for the row
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            // Keys are blocked while loading, and each return path below clears the block again.
            this.executionControl.DisableKeys = true;
            bool result;
            bool rebindControls = true;
            // rebindControls is always true, so once a load has set CurrentDataRow to a row
            // number, every later call returns false at once. In InitializeForm this ends the loop
            // after the first row.
            if ((this.executionControl.CurrentDataRow != -1))
            {
                if (rebindControls)
                {
                    this.executionControl.DisableKeys = false;
                    return false;
                }
            }
            // Binding is off during the read, and CurrentDataRow is set before binding is turned
            // back on.
            this.executionControl.BindControls = false;
            // DataInitialize always returns true, so the else branch below is taken only if that
            // changes.
            result = this.DataInitialize(RowNumber);
            this.executionControl.CurrentDataRow = RowNumber;
            this.executionControl.BindControls = true;
            if (result)
            {
                // Controls are rebound, dirty flags cleared and keys released, then the controls
                // are rebound again with keys enabled.
                this.BindControls();
                this.ResetDirty();
                this.executionControl.DisableKeys = false;
                this.BindControls();
                return true;
            }
            else
            {
                this.ResetDirty();
                this.executionControl.DisableKeys = false;
                return false;
            }
        }
        
        /// <summary>
        /// DataInitialize
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            // Handlers are detached while the row is read or defaulted so that each assignment
            // does not trigger a rebind. They are attached again at the end.
            this.UnregisterUpdateHandlers();
            // The identity is cleared first so that a query that finds nothing cannot leave the
            // previous row's identity behind.
            this.tableAMNKaSTraLink0.ResetIdentity();
            if ((this.DataSource0tableAMNKaSTra != null))
            {
                // Min and Max parameters get the same prepared value from AMDokOper, so the query
                // is an exact match on year, month, KRST and NrInw.
                this.DataSource0tableAMNKaSTra.AddQuery("RokMin", this.tableAMNKaSTraLink0.PrepareRok(parent.tableAMDokOperLink15.Rok));
                this.DataSource0tableAMNKaSTra.AddQuery("RokMax", this.tableAMNKaSTraLink0.PrepareRok(parent.tableAMDokOperLink15.Rok));
                this.DataSource0tableAMNKaSTra.AddQuery("MiesiacMin", this.tableAMNKaSTraLink0.PrepareMiesiac(parent.tableAMDokOperLink15.Mies));
                this.DataSource0tableAMNKaSTra.AddQuery("MiesiacMax", this.tableAMNKaSTraLink0.PrepareMiesiac(parent.tableAMDokOperLink15.Mies));
                this.DataSource0tableAMNKaSTra.AddQuery("KRSTMin", this.tableAMNKaSTraLink0.PrepareKRST(parent.tableAMDokOperLink15.KRST));
                this.DataSource0tableAMNKaSTra.AddQuery("KRSTMax", this.tableAMNKaSTraLink0.PrepareKRST(parent.tableAMDokOperLink15.KRST));
                this.DataSource0tableAMNKaSTra.AddQuery("NrInwMin", this.tableAMNKaSTraLink0.PrepareNrInw(parent.tableAMDokOperLink15.NrInw));
                this.DataSource0tableAMNKaSTra.AddQuery("NrInwMax", this.tableAMNKaSTraLink0.PrepareNrInw(parent.tableAMDokOperLink15.NrInw));
                this.DataSource0tableAMNKaSTra.ReinitSource();
            }
            if ((this.DataSource0tableAMNKaSTra != null))
            {
                // Only row 0 is read. Reading the identity first ties a later Update to the
                // existing row.
                if (this.DataSource0tableAMNKaSTra.HasRow(0))
                {
                    DataRowView RowView = this.DataSource0tableAMNKaSTra.ReadRow(0);
                    this.tableAMNKaSTraLink0.ReadIdentity(RowView);
                    this.tableAMNKaSTraLink0.ReadRok(RowView);
                    this.tableAMNKaSTraLink0.ReadMiesiac(RowView);
                    this.tableAMNKaSTraLink0.ReadKRST(RowView);
                    this.tableAMNKaSTraLink0.ReadNrInw(RowView);
                    this.tableAMNKaSTraLink0.ReadKomentarz(RowView);
                    this.tableAMNKaSTraLink0.ReadDSP(RowView);
                    this.tableAMNKaSTraLink0.ReadSyRodzWNP(RowView);
                    this.tableAMNKaSTraLink0.ReadLiczUmAm(RowView);
                    this.tableAMNKaSTraLink0.ReadRachBilPod(RowView);
                    this.tableAMNKaSTraLink0.ReadMetodaBil(RowView);
                    this.tableAMNKaSTraLink0.ReadMetodaPod(RowView);
                    this.tableAMNKaSTraLink0.ReadStopaUstBil(RowView);
                    this.tableAMNKaSTraLink0.ReadStopaUstPod(RowView);
                    this.tableAMNKaSTraLink0.ReadStopaBil(RowView);
                    this.tableAMNKaSTraLink0.ReadStopaPod(RowView);
                    this.tableAMNKaSTraLink0.ReadWspPodwBil(RowView);
                    this.tableAMNKaSTraLink0.ReadWspPodwPod(RowView);
                    this.tableAMNKaSTraLink0.ReadWspSkupNskup(RowView);
                    this.tableAMNKaSTraLink0.ReadBlokadaBil(RowView);
                    this.tableAMNKaSTraLink0.ReadBlokadaPod(RowView);
                    this.tableAMNKaSTraLink0.ReadSezon(RowView);
                    this.tableAMNKaSTraLink0.ReadOdpisBil(RowView);
                    this.tableAMNKaSTraLink0.ReadOdpisPod(RowView);
                    this.tableAMNKaSTraLink0.ReadUmBiezRR(RowView);
                    this.tableAMNKaSTraLink0.ReadUmBiezMM(RowView);
                    this.tableAMNKaSTraLink0.ReadUmKorRR(RowView);
                    this.tableAMNKaSTraLink0.ReadUmKorMM(RowView);
                    this.tableAMNKaSTraLink0.ReadUmNarast(RowView);
                    this.tableAMNKaSTraLink0.ReadAmBilBiezRR(RowView);
                    this.tableAMNKaSTraLink0.ReadAmBilBiezMM(RowView);
                    this.tableAMNKaSTraLink0.ReadAmBilKorRR(RowView);
                    this.tableAMNKaSTraLink0.ReadAmBilKorMM(RowView);
                    this.tableAMNKaSTraLink0.ReadAmPodBiezRR(RowView);
                    this.tableAMNKaSTraLink0.ReadAmPodBiezMM(RowView);
                    this.tableAMNKaSTraLink0.ReadAmPodKorRR(RowView);
                    this.tableAMNKaSTraLink0.ReadAmPodKorMM(RowView);
                    this.tableAMNKaSTraLink0.ReadAmNKUPRR(RowView);
                    this.tableAMNKaSTraLink0.ReadAmNKUPMM(RowView);
                    this.tableAMNKaSTraLink0.ReadWskZmianKRST(RowView);
                    this.tableAMNKaSTraLink0.ReadWskDokOper(RowView);
                    this.tableAMNKaSTraLink0.ReadWskModOpis(RowView);
                    this.tableAMNKaSTraLink0.ReadAmPodRozOgRR(RowView);
                    this.tableAMNKaSTraLink0.ReadAmPodRozOgMM(RowView);
                    this.tableAMNKaSTraLink0.ReadAmPodNarast(RowView);
                    this.tableAMNKaSTraLink0.ReadAmBilNarast(RowView);
                }
                else
                {
                    // No matching row: a new row is keyed on AMDokOper's year, month, KRST and
                    // NrInw. Komentarz is set to the upper-cased value from Users.User(0), and
                    // every other field is set to empty text, false or 0.
                    this.tableAMNKaSTraLink0.ResetIdentity();
                    this.tableAMNKaSTraLink0.Rok = this.parent.tableAMDokOperLink15.Rok;
                    this.tableAMNKaSTraLink0.Miesiac = this.parent.tableAMDokOperLink15.Mies;
                    this.tableAMNKaSTraLink0.KRST = this.parent.tableAMDokOperLink15.KRST;
                    this.tableAMNKaSTraLink0.NrInw = this.parent.tableAMDokOperLink15.NrInw;
                    this.tableAMNKaSTraLink0.Komentarz = KMPRuntime.Auth.Users.User(0).ToUpper();
                    this.tableAMNKaSTraLink0.DSP = "";
                    this.tableAMNKaSTraLink0.SyRodzWNP = "";
                    this.tableAMNKaSTraLink0.LiczUmAm = "";
                    this.tableAMNKaSTraLink0.RachBilPod = "";
                    this.tableAMNKaSTraLink0.MetodaBil = "";
                    this.tableAMNKaSTraLink0.MetodaPod = "";
                    this.tableAMNKaSTraLink0.StopaUstBil = false;
                    this.tableAMNKaSTraLink0.StopaUstPod = false;
                    this.tableAMNKaSTraLink0.StopaBil = 0;
                    this.tableAMNKaSTraLink0.StopaPod = 0;
                    this.tableAMNKaSTraLink0.WspPodwBil = 0;
                    this.tableAMNKaSTraLink0.WspPodwPod = 0;
                    this.tableAMNKaSTraLink0.WspSkupNskup = 0;
                    this.tableAMNKaSTraLink0.BlokadaBil = false;
                    this.tableAMNKaSTraLink0.BlokadaPod = false;
                    this.tableAMNKaSTraLink0.Sezon = false;
                    this.tableAMNKaSTraLink0.OdpisBil = 0;
                    this.tableAMNKaSTraLink0.OdpisPod = 0;
                    this.tableAMNKaSTraLink0.UmBiezRR = 0;
                    this.tableAMNKaSTraLink0.UmBiezMM = 0;
                    this.tableAMNKaSTraLink0.UmKorRR = 0;
                    this.tableAMNKaSTraLink0.UmKorMM = 0;
                    this.tableAMNKaSTraLink0.UmNarast = 0;
                    this.tableAMNKaSTraLink0.AmBilBiezRR = 0;
                    this.tableAMNKaSTraLink0.AmBilBiezMM = 0;
                    this.tableAMNKaSTraLink0.AmBilKorRR = 0;
                    this.tableAMNKaSTraLink0.AmBilKorMM = 0;
                    this.tableAMNKaSTraLink0.AmPodBiezRR = 0;
                    this.tableAMNKaSTraLink0.AmPodBiezMM = 0;
                    this.tableAMNKaSTraLink0.AmPodKorRR = 0;
                    this.tableAMNKaSTraLink0.AmPodKorMM = 0;
                    this.tableAMNKaSTraLink0.AmNKUPRR = 0;
                    this.tableAMNKaSTraLink0.AmNKUPMM = 0;
                    this.tableAMNKaSTraLink0.WskZmianKRST = false;
                    this.tableAMNKaSTraLink0.WskDokOper = false;
                    this.tableAMNKaSTraLink0.WskModOpis = false;
                    this.tableAMNKaSTraLink0.AmPodRozOgRR = 0;
                    this.tableAMNKaSTraLink0.AmPodRozOgMM = 0;
                    this.tableAMNKaSTraLink0.AmPodNarast = 0;
                    this.tableAMNKaSTraLink0.AmBilNarast = 0;
                }
            }
            // Handlers are attached again on every path, including when the data source is null
            // and nothing was read.
            this.RegisterUpdateHandlers();
            return true;
        }
        
        /// <summary>
        /// Process keys
        /// </summary>
        /// <returns>Returns true if subsequent events are happening in the main cycle
        /// Returns false if subsequent events were processed (excluded)</returns>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // The finally block clears DisableKeys on every exit, including the early returns
            // inside the try block.
            try
            {
                // Child tasks and programs get the keys first, in a fixed order, each only if it
                // has been created.
                if ((this.TaskSezon != null))
                {
                    this.TaskSezon.ProcessKeys(sendKeyBack);
                }
                if ((this.TaskRok_mies_DefKont != null))
                {
                    this.TaskRok_mies_DefKont.ProcessKeys(sendKeyBack);
                }
                if ((this.TaskCzSklad_klucz != null))
                {
                    this.TaskCzSklad_klucz.ProcessKeys(sendKeyBack);
                }
                if ((this.TaskKaOpis != null))
                {
                    this.TaskKaOpis.ProcessKeys(sendKeyBack);
                }
                if ((this.TaskStawki_War != null))
                {
                    this.TaskStawki_War.ProcessKeys(sendKeyBack);
                }
                if ((this.TaskKaPref != null))
                {
                    this.TaskKaPref.ProcessKeys(sendKeyBack);
                }
                if ((this.ProgPlusKopia_rekordow_MILARO != null))
                {
                    this.ProgPlusKopia_rekordow_MILARO.ProcessKeys(sendKeyBack);
                }
                if ((this.ProgP_Zapis_kroku_dokumentTRANS != null))
                {
                    this.ProgP_Zapis_kroku_dokumentTRANS.ProcessKeys(sendKeyBack);
                }
                if ((this.ProgPlusKasowanie_kopii_MILARO != null))
                {
                    this.ProgPlusKasowanie_kopii_MILARO.ProcessKeys(sendKeyBack);
                }
                if ((this.ProgP_DefKont_do_Rozkosz != null))
                {
                    this.ProgP_DefKont_do_Rozkosz.ProcessKeys(sendKeyBack);
                }
                if ((this.ProgPlusiInfo_roczne_PROC != null))
                {
                    this.ProgPlusiInfo_roczne_PROC.ProcessKeys(sendKeyBack);
                }
                // Returns without consuming anything when the execution control does not accept
                // keys at this point, for example while the record init park control is involved.
                if ((this.executionControl.CanAcceptKeys(this, this.recordInitControl) == false))
                {
                    return false;
                }
                this.executionControl.DisableKeys = true;
                // The buffer is checked first and consumed only when it holds a key; an empty
                // buffer ends the processing here.
                string key = Keyboard.PeekKeyBuffer();
                if ((string.IsNullOrEmpty(key) == true))
                {
                    return false;
                }
                key = Keyboard.PoolKeyBuffer();
                // If the main program handles the key, it is cleared, so none of the checks below
                // match it.
                if ((ZenteNor.Main_Program.Main_Program.This.ProcessKeys(key, this) == true))
                {
                    key = null;
                }
                // Each handled event below sets key to null. This stops a later check from acting
                // on the same key and stops the key from being sent back.
                if (Keyboard.IsEventKey(key, EventDefs.EventClose))
                {
                    this.Terminate();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
                {
                    // Cancel rebuilds the query and reloads row 0. RowLoadData reloads only while
                    // CurrentDataRow is -1; otherwise it returns false and Terminate runs instead
                    // of rebinding.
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
                    // Refresh uses the same rebuild-and-reload path as Cancel, so the same
                    // condition on CurrentDataRow decides between rebinding and Terminate.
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
                if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
                {
                    // If the active control does not use the key itself, a Shift+Tab is sent to
                    // move back one field.
                    if ((Keyboard.AcceptsKey(key, this.ActiveControl) == false))
                    {
                        Keyboard.SendShiftTabKey();
                    }
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
                {
                    if ((Keyboard.AcceptsKey(key, this.ActiveControl) == false))
                    {
                        // Moves forward with wrap-around. When called from KeyDown (sendKeyBack
                        // false) and the move succeeds, the method returns true and stops
                        // processing further keys.
                        if (this.SelectNextControl(this.ActiveControl, true, true, true, true))
                        {
                            if ((sendKeyBack == false))
                            {
                                return true;
                            }
                        }
                    }
                    key = null;
                }
                // Global handlers may consume or replace the key. Whatever remains is sent back to
                // the system only when sendKeyBack is true.
                key = GlobalEventHandler.HandleGlobalEvents(key);
                if (((sendKeyBack == true) 
                            && (key != null)))
                {
                    Keyboard.SendKeys(key);
                }
            }
            finally
            {
                this.executionControl.DisableKeys = false;
            }
            // Reached only after a key has been consumed. The recursive call handles the next
            // buffered key, and recursion stops at the first call that returns from inside the try
            // block.
            this.ProcessKeys(sendKeyBack);
            return false;
        }
        
        /// <summary>
        /// Main data cycle
        /// </summary>
        private void InitializeForm()
        {
            // Nothing runs if the control was never placed on a parent.
            if ((this.Parent != null))
            {
                FormStack.Stack.Add(this.executionControl);
                // The order matters here. The source name is set first, then TaskInitialize runs
                // the copy and step programs, and only then is the query built and the row loaded.
                this.InitDatabaseNames();
                this.TaskInitialize();
                this.InitDatabase();
                // RowLoadData decides how long the loop runs. Because of its CurrentDataRow check,
                // the loop stops after the first row it loads.
                for (int RowNumber = 0; this.RowLoadData(RowNumber); RowNumber = (RowNumber + 1))
                {
                    this.RowInitialize();
                    this.RowContent();
                    this.RowFinalize();
                    // Each mode flag that is set triggers its own Update of the AMNKaSTra row, so
                    // with more than one flag set the row is written more than once.
                    if (this.executionControl.IsCreateMode)
                    {
                        this.tableAMNKaSTraLink0.Update();
                    }
                    if (this.executionControl.IsUpdateMode)
                    {
                        this.tableAMNKaSTraLink0.Update();
                    }
                    if (this.executionControl.IsDeleteMode)
                    {
                        this.tableAMNKaSTraLink0.Update();
                    }
                    // Pending application events are processed after each row.
                    this.executionControl.ApplicationEvents();
                }
                // After the loop the task terminates. The control is then removed from the form
                // stack and deactivated, even if Terminate had already run.
                this.Terminate();
                FormStack.Stack.Remove(this.executionControl);
                this.executionControl.IsActive = false;
            }
        }
        
        private void Przekazywanie_Load(object sender, EventArgs e)
        {
        }
        
        /// <summary>
        /// Main GUI flow control
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
        {
            // Reaching the finalize park control (TabIndex 55) wraps focus. The nested call with 0
            // does not match and returns at once, and SelectNextControl with wrap then moves focus
            // to the first tab stop. All other indexes are accepted unchanged.
            if ((tabIndex == this.recordFinalizeControl.TabIndex))
            {
                this.PerformGUI(0, true, true);
                this.SelectNextControl(this, true, true, true, true);
            }
            return true;
        }
        
        private void Przekazywanie_KeyDown(object sender, KeyEventArgs e)
        {
            // The key is queued and processed with sendKeyBack false, so an unhandled key is not
            // sent back to the window that raised it.
            Keyboard.KeyPut(e.KeyData);
            this.ProcessKeys(false);
        }
        
        /// <summary>
        /// EventHandler adapter that lets the field update events registered above call the private
        /// rebind.
        /// </summary>
        public virtual void BindControls(object sender, EventArgs e)
        {
            this.BindControls();
        }
        
        /// <summary>
        /// BindControls
        /// </summary>
        private void BindControls()
        {
            // Rebinding is skipped before Run has created the execution control and whenever
            // binding has been switched off during loads or external calls.
            if (((this.executionControl == null) 
                        || (this.executionControl.BindControls != true)))
            {
                return;
            }
            Runtime.UpdateActiveControl(this);
        }
        
        /// <summary>
        /// Process the record initialization cursor park
        /// </summary>
        private void recordInitControl_Validated(object sender, EventArgs e)
        {
            // The flow runs only when focus leaves the park control in a new validation, not again
            // for the same control. PreviousControl and CurrentControl are recorded before
            // ExecuteFlow reads them.
            if ((this.executionControl.PreviousControl != sender))
            {
                this.executionControl.PreviousControl = ((System.Windows.Forms.Control)(sender));
                this.executionControl.CurrentControl = this.ActiveControl;
                this.executionControl.ExecuteFlow(this, null, this.executionControl.CurrentControl);
            }
        }
        
        private void recordFinalizeControl_Enter(object sender, EventArgs e)
        {
            
        }
        
        /// <summary>
        /// Clean up any resources being used. 
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer components container is disposed here; the child tasks are closed
            // through CloseForm instead.
            if (disposing)
            {
                if ((null != this.components))
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
            this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
            this.SuspendLayout();
            // 
            // recordFinalizeControl
            // 
            this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
            this.recordFinalizeControl.Name = "recordFinalizeControl";
            this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
            this.recordFinalizeControl.TabIndex = 55;
            this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
            // 
            // recordInitControl
            // 
            this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
            this.recordInitControl.Name = "recordInitControl";
            this.recordInitControl.Size = new System.Drawing.Size(10, 20);
            this.recordInitControl.TabIndex = 0;
            // 
            // Przekazywanie
            // 
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(5, 13);
            this.Controls.Add(this.recordFinalizeControl);
            this.Controls.Add(this.recordInitControl);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Location = new System.Drawing.Point(10, 26);
            this.MinimumSize = new System.Drawing.Size(1, 1);
            this.Name = "Przekazywanie";
            this.Text = "Przekazywanie";
            this.Click += new System.EventHandler(this.Przekazywanie_Click);
            this.Load += new System.EventHandler(this.Przekazywanie_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
