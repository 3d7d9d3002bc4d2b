/*
 * Walks the rows of one table in order and appends each row's formatted field values to a text
 * output engine whose path comes from the parent program. Run creates the execution control,
 * subscribes the table's update events and the output engine, then opens the dialog;
 * InitializeForm, reached only through the FormInitMethod delegate, opens the data source and
 * loops RowLoadData, RowInitialize, RowContent and RowFinalize per row number. Terminate, guarded
 * so repeated calls are harmless, finalizes the last row, closes the form and calls Generate on
 * the output. Key input from ProcessCmdKey and KeyDown funnels into ProcessKeys, which drains the
 * shared keyboard buffer. The only visible data is a read-only counter refreshed by BindControls.
 */
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System;
using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Report;
using RalsaDex;

namespace ZenteNor.iExport_150_211
{
    /// <summary>
    /// A Windows Forms dialog that runs a batch export rather than an editor: the user sees only
    /// the record counter, and the work happens in InitializeForm's row loop. Adding a table field
    /// means touching RegisterUpdateHandlers, UnregisterUpdateHandlers, RegisterFields, the
    /// SetFields list in InitDatabase, both branches of DataInitialize and FormatExportRow, keeping
    /// the same field order everywhere.
    /// </summary>
    public class Export_Kastra_NOWA : Form
    {
        /// <summary>
        /// Holds the current row's field values as properties; DataInitialize fills them and
        /// FormatExportRow reads them. It is created at field initialization so the constructors'
        /// RegisterFields call can already use it.
        /// </summary>
        public TableAMNKaSTra tableAMNKaSTra = new TableAMNKaSTra();
        
        /// <summary>
        /// Built in Run and set to null in Terminate and at the end of InitializeForm; RowFinalize
        /// passes this type to Append with typeof, not this instance.
        /// </summary>
        Report_Export_Kastra_NOWA_Export_Kastra_NOWA 
            textDataExport_Kastra_NOWA_Export_Kastra_NOWA;
        
        
        
        /// <summary>
        /// The source of P_Sciezka, the output path read in Run. Only the one-argument constructor
        /// assigns it, so Run needs a form built that way or a parent set before it runs.
        /// </summary>
        [ParentProgram(false, true)]
        public iExport_150_211 parent;
        
        /// <summary>
        /// Set by InitDatabase from the table's GetSource and set to null in Terminate. While it is
        /// null, DataInitialize returns false outside create mode, so the row loop and the cancel
        /// and refresh reloads find no rows.
        /// </summary>
        public DataEngine DataSourcetableAMNKaSTra;
        
        /// <summary>
        /// Created in Run, and almost every method reads it, so those methods assume Run has
        /// already been called. It carries the shared flags (IsActive, IsTerminating,
        /// FinalizeRecord, DisableKeys, BindControls, the mode flags) that coordinate the row loop,
        /// key handling and shutdown.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Field registry built over this form in RegisterFields; each table column registers
        /// itself with it once per construction.
        /// </summary>
        public FieldStack reflect;
        /// <summary>
        /// Receives one Append per finalized row and is written out by Generate during Terminate.
        /// It is set to null right afterwards, which is what stops a later Terminate or the end of
        /// InitializeForm from generating twice.
        /// </summary>
        public TextOutputEngine IOExport_Kastra;
        
        
        /// <summary>
        /// Dispose releases it only when it is non-null; InitializeComponent does not assign it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Read-only, disabled and not a tab stop, placed beside the "Rekord:" label. BindControls
        /// writes the value of Runtime.IterCount into it.
        /// </summary>
        public NumberEditor EditEmpty_Name;
        public WideLabel LabelRekord;
        /// <summary>
        /// Placed off-screen by InitializeComponent with TabIndex 0. RowInitialize hides it for
        /// each row, and ProcessKeys passes it to CanAcceptKeys.
        /// </summary>
        public CursorParkControl recordInitControl;
        /// <summary>
        /// Off-screen with TabIndex 116; PerformGUI compares the requested tab index with this
        /// control's to detect the end of the record's tab order.
        /// </summary>
        public CursorParkControl recordFinalizeControl;
        
        #region Constructors
        /// <summary>
        /// Leaves parent null, so this form needs parent assigned before Run reads
        /// parent.P_Sciezka.
        /// </summary>
        public Export_Kastra_NOWA()
        {
            // Designer setup runs before field registration, so every control already exists when
            // the FieldStack is built over the form.
            InitializeComponent();
            RegisterFields();
        }
        
        /// <summary>
        /// The construction path used by Provide; it sets parent before RegisterFields, so the
        /// parent is already in place when fields are registered.
        /// </summary>
        public Export_Kastra_NOWA(iExport_150_211 parentControl)
        {
            InitializeComponent();
            parent = parentControl;
            RegisterFields();
        }
        #endregion

        #region Register update handlers
        /// <summary>
        /// Subscribes BindControls to every per-field update event of the table, so a change to any
        /// column refreshes the counter display. The list must stay identical to
        /// UnregisterUpdateHandlers, because DataInitialize removes and re-adds the whole set on
        /// every row; a field present in only one list would gain a second subscription per row or
        /// never be removed.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            // The method group resolves to whichever BindControls overload matches the event's
            // delegate signature; the two-argument overload simply forwards to the parameterless
            // one.
            tableAMNKaSTra.eventUpdate_Rok += BindControls;
            tableAMNKaSTra.eventUpdate_Miesiac += BindControls;
            tableAMNKaSTra.eventUpdate_KRST += BindControls;
            tableAMNKaSTra.eventUpdate_DSP += BindControls;
            tableAMNKaSTra.eventUpdate_SyRodzWNP += BindControls;
            tableAMNKaSTra.eventUpdate_NrInw += BindControls;
            tableAMNKaSTra.eventUpdate_Nazwa += BindControls;
            tableAMNKaSTra.eventUpdate_SyZak += BindControls;
            tableAMNKaSTra.eventUpdate_SyStan += BindControls;
            tableAMNKaSTra.eventUpdate_SyMod += BindControls;
            tableAMNKaSTra.eventUpdate_LiczUmAm += BindControls;
            tableAMNKaSTra.eventUpdate_RachBilPod += BindControls;
            tableAMNKaSTra.eventUpdate_MetodaBil += BindControls;
            tableAMNKaSTra.eventUpdate_MetodaPod += BindControls;
            tableAMNKaSTra.eventUpdate_StopaUstBil += BindControls;
            tableAMNKaSTra.eventUpdate_StopaUstPod += BindControls;
            tableAMNKaSTra.eventUpdate_StopaBil += BindControls;
            tableAMNKaSTra.eventUpdate_StopaPod += BindControls;
            tableAMNKaSTra.eventUpdate_WspPodwBil += BindControls;
            tableAMNKaSTra.eventUpdate_WspPodwPod += BindControls;
            tableAMNKaSTra.eventUpdate_WspSkupNskup += BindControls;
            tableAMNKaSTra.eventUpdate_BlokadaBil += BindControls;
            tableAMNKaSTra.eventUpdate_BlokadaPod += BindControls;
            tableAMNKaSTra.eventUpdate_Sezon += BindControls;
            tableAMNKaSTra.eventUpdate_OdpisBil += BindControls;
            tableAMNKaSTra.eventUpdate_OdpisPod += BindControls;
            tableAMNKaSTra.eventUpdate_WPBORR += BindControls;
            tableAMNKaSTra.eventUpdate_WPPrzychRR += BindControls;
            tableAMNKaSTra.eventUpdate_WPRozOgRR += BindControls;
            tableAMNKaSTra.eventUpdate_WPRozCzRR += BindControls;
            tableAMNKaSTra.eventUpdate_WPBrutto += BindControls;
            tableAMNKaSTra.eventUpdate_UmBORR += BindControls;
            tableAMNKaSTra.eventUpdate_UmPrzychRR += BindControls;
            tableAMNKaSTra.eventUpdate_UmRozOgRR += BindControls;
            tableAMNKaSTra.eventUpdate_UmRozCzRR += BindControls;
            tableAMNKaSTra.eventUpdate_UmBiezRR += BindControls;
            tableAMNKaSTra.eventUpdate_UmKorRR += BindControls;
            tableAMNKaSTra.eventUpdate_UmNarast += BindControls;
            tableAMNKaSTra.eventUpdate_WPBOMM += BindControls;
            tableAMNKaSTra.eventUpdate_WPPrzychMM += BindControls;
            tableAMNKaSTra.eventUpdate_WPRozOgMM += BindControls;
            tableAMNKaSTra.eventUpdate_WPRozCzMM += BindControls;
            tableAMNKaSTra.eventUpdate_UmBOMM += BindControls;
            tableAMNKaSTra.eventUpdate_UmPrzychMM += BindControls;
            tableAMNKaSTra.eventUpdate_UmRozOgMM += BindControls;
            tableAMNKaSTra.eventUpdate_UmRozCzMM += BindControls;
            tableAMNKaSTra.eventUpdate_UmBiezMM += BindControls;
            tableAMNKaSTra.eventUpdate_UmKorMM += BindControls;
            tableAMNKaSTra.eventUpdate_AmBilBORR += BindControls;
            tableAMNKaSTra.eventUpdate_AmBilBiezRR += BindControls;
            tableAMNKaSTra.eventUpdate_AmBilKorRR += BindControls;
            tableAMNKaSTra.eventUpdate_AmBilRozCzRR += BindControls;
            tableAMNKaSTra.eventUpdate_AmPodBORR += BindControls;
            tableAMNKaSTra.eventUpdate_AmPodBiezRR += BindControls;
            tableAMNKaSTra.eventUpdate_AmPodKorRR += BindControls;
            tableAMNKaSTra.eventUpdate_AmPodRozCzRR += BindControls;
            tableAMNKaSTra.eventUpdate_AmBilBOMM += BindControls;
            tableAMNKaSTra.eventUpdate_AmBilBiezMM += BindControls;
            tableAMNKaSTra.eventUpdate_AmBilKorMM += BindControls;
            tableAMNKaSTra.eventUpdate_AmBilRozCzMM += BindControls;
            tableAMNKaSTra.eventUpdate_AmPodBOMM += BindControls;
            tableAMNKaSTra.eventUpdate_AmPodBiezMM += BindControls;
            tableAMNKaSTra.eventUpdate_AmPodKorMM += BindControls;
            tableAMNKaSTra.eventUpdate_AmPodRozCzMM += BindControls;
            tableAMNKaSTra.eventUpdate_AmNKUPRR += BindControls;
            tableAMNKaSTra.eventUpdate_AmNKUPMM += BindControls;
            tableAMNKaSTra.eventUpdate_AmBilNarast += BindControls;
            tableAMNKaSTra.eventUpdate_AmPodNarast += BindControls;
            tableAMNKaSTra.eventUpdate_DotacNKUPNarast += BindControls;
            tableAMNKaSTra.eventUpdate_DotacNKUPRR += BindControls;
            tableAMNKaSTra.eventUpdate_DotacNKUPMM += BindControls;
            tableAMNKaSTra.eventUpdate_DotacNRozCzRR += BindControls;
            tableAMNKaSTra.eventUpdate_DotacNRozCzMM += BindControls;
            tableAMNKaSTra.eventUpdate_UlgaInwNarast += BindControls;
            tableAMNKaSTra.eventUpdate_UlgaInwRR += BindControls;
            tableAMNKaSTra.eventUpdate_UlgaInwMM += BindControls;
            tableAMNKaSTra.eventUpdate_UlgaInwRozCzRR += BindControls;
            tableAMNKaSTra.eventUpdate_UlgaInwRozCzMM += BindControls;
            tableAMNKaSTra.eventUpdate_SyRoMaj += BindControls;
            tableAMNKaSTra.eventUpdate_SyGrRoMaj += BindControls;
            tableAMNKaSTra.eventUpdate_SyGoWy += BindControls;
            tableAMNKaSTra.eventUpdate_SyRodzDz += BindControls;
            tableAMNKaSTra.eventUpdate_SumaIloCzSkl += BindControls;
            tableAMNKaSTra.eventUpdate_SyGrWNP += BindControls;
            tableAMNKaSTra.eventUpdate_SyDost += BindControls;
            tableAMNKaSTra.eventUpdate_SyDotacji += BindControls;
            tableAMNKaSTra.eventUpdate_WskRozchCa += BindControls;
            tableAMNKaSTra.eventUpdate_WskPrzerzutu += BindControls;
            tableAMNKaSTra.eventUpdate_WskLaczenia += BindControls;
            tableAMNKaSTra.eventUpdate_WskPodzialu += BindControls;
            tableAMNKaSTra.eventUpdate_WspPrzeceny += BindControls;
            tableAMNKaSTra.eventUpdate_WskZmianKRST += BindControls;
            tableAMNKaSTra.eventUpdate_WskModerniz += BindControls;
            tableAMNKaSTra.eventUpdate_WskDokOper += BindControls;
            tableAMNKaSTra.eventUpdate_WskWNP += BindControls;
            tableAMNKaSTra.eventUpdate_WskModOpis += BindControls;
            tableAMNKaSTra.eventUpdate_DzZakup += BindControls;
            tableAMNKaSTra.eventUpdate_DzPrzych += BindControls;
            tableAMNKaSTra.eventUpdate_DzRozch += BindControls;
            tableAMNKaSTra.eventUpdate_DzEkspl += BindControls;
            tableAMNKaSTra.eventUpdate_RokProd += BindControls;
            tableAMNKaSTra.eventUpdate_MiesProd += BindControls;
            tableAMNKaSTra.eventUpdate_NrFabr += BindControls;
            tableAMNKaSTra.eventUpdate_IloCzSkl += BindControls;
            tableAMNKaSTra.eventUpdate_SyTyp += BindControls;
            tableAMNKaSTra.eventUpdate_IloKontMPK += BindControls;
            tableAMNKaSTra.eventUpdate_Komentarz += BindControls;
            tableAMNKaSTra.eventUpdate_AmPodRozOgRR += BindControls;
            tableAMNKaSTra.eventUpdate_AmPodRozOgMM += BindControls;
            tableAMNKaSTra.eventUpdate_NrProgNapr += BindControls;
            tableAMNKaSTra.eventUpdate_Puste111 += BindControls;
            tableAMNKaSTra.eventUpdate_ZmianaZLpNa_D += BindControls;
            tableAMNKaSTra.eventUpdate_Puste113 += BindControls;
            // The spelling Pusste114 must match the table member and the name in the SetFields
            // list in InitDatabase.
            tableAMNKaSTra.eventUpdate_Pusste114 += BindControls;
        }

        /// <summary>
        /// Mirror of RegisterUpdateHandlers. DataInitialize calls it before writing each field so
        /// the many property assignments do not each trigger BindControls, and Terminate calls it
        /// so a closed form stops reacting to table changes.
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            tableAMNKaSTra.eventUpdate_Rok -= BindControls;
            tableAMNKaSTra.eventUpdate_Miesiac -= BindControls;
            tableAMNKaSTra.eventUpdate_KRST -= BindControls;
            tableAMNKaSTra.eventUpdate_DSP -= BindControls;
            tableAMNKaSTra.eventUpdate_SyRodzWNP -= BindControls;
            tableAMNKaSTra.eventUpdate_NrInw -= BindControls;
            tableAMNKaSTra.eventUpdate_Nazwa -= BindControls;
            tableAMNKaSTra.eventUpdate_SyZak -= BindControls;
            tableAMNKaSTra.eventUpdate_SyStan -= BindControls;
            tableAMNKaSTra.eventUpdate_SyMod -= BindControls;
            tableAMNKaSTra.eventUpdate_LiczUmAm -= BindControls;
            tableAMNKaSTra.eventUpdate_RachBilPod -= BindControls;
            tableAMNKaSTra.eventUpdate_MetodaBil -= BindControls;
            tableAMNKaSTra.eventUpdate_MetodaPod -= BindControls;
            tableAMNKaSTra.eventUpdate_StopaUstBil -= BindControls;
            tableAMNKaSTra.eventUpdate_StopaUstPod -= BindControls;
            tableAMNKaSTra.eventUpdate_StopaBil -= BindControls;
            tableAMNKaSTra.eventUpdate_StopaPod -= BindControls;
            tableAMNKaSTra.eventUpdate_WspPodwBil -= BindControls;
            tableAMNKaSTra.eventUpdate_WspPodwPod -= BindControls;
            tableAMNKaSTra.eventUpdate_WspSkupNskup -= BindControls;
            tableAMNKaSTra.eventUpdate_BlokadaBil -= BindControls;
            tableAMNKaSTra.eventUpdate_BlokadaPod -= BindControls;
            tableAMNKaSTra.eventUpdate_Sezon -= BindControls;
            tableAMNKaSTra.eventUpdate_OdpisBil -= BindControls;
            tableAMNKaSTra.eventUpdate_OdpisPod -= BindControls;
            tableAMNKaSTra.eventUpdate_WPBORR -= BindControls;
            tableAMNKaSTra.eventUpdate_WPPrzychRR -= BindControls;
            tableAMNKaSTra.eventUpdate_WPRozOgRR -= BindControls;
            tableAMNKaSTra.eventUpdate_WPRozCzRR -= BindControls;
            tableAMNKaSTra.eventUpdate_WPBrutto -= BindControls;
            tableAMNKaSTra.eventUpdate_UmBORR -= BindControls;
            tableAMNKaSTra.eventUpdate_UmPrzychRR -= BindControls;
            tableAMNKaSTra.eventUpdate_UmRozOgRR -= BindControls;
            tableAMNKaSTra.eventUpdate_UmRozCzRR -= BindControls;
            tableAMNKaSTra.eventUpdate_UmBiezRR -= BindControls;
            tableAMNKaSTra.eventUpdate_UmKorRR -= BindControls;
            tableAMNKaSTra.eventUpdate_UmNarast -= BindControls;
            tableAMNKaSTra.eventUpdate_WPBOMM -= BindControls;
            tableAMNKaSTra.eventUpdate_WPPrzychMM -= BindControls;
            tableAMNKaSTra.eventUpdate_WPRozOgMM -= BindControls;
            tableAMNKaSTra.eventUpdate_WPRozCzMM -= BindControls;
            tableAMNKaSTra.eventUpdate_UmBOMM -= BindControls;
            tableAMNKaSTra.eventUpdate_UmPrzychMM -= BindControls;
            tableAMNKaSTra.eventUpdate_UmRozOgMM -= BindControls;
            tableAMNKaSTra.eventUpdate_UmRozCzMM -= BindControls;
            tableAMNKaSTra.eventUpdate_UmBiezMM -= BindControls;
            tableAMNKaSTra.eventUpdate_UmKorMM -= BindControls;
            tableAMNKaSTra.eventUpdate_AmBilBORR -= BindControls;
            tableAMNKaSTra.eventUpdate_AmBilBiezRR -= BindControls;
            tableAMNKaSTra.eventUpdate_AmBilKorRR -= BindControls;
            tableAMNKaSTra.eventUpdate_AmBilRozCzRR -= BindControls;
            tableAMNKaSTra.eventUpdate_AmPodBORR -= BindControls;
            tableAMNKaSTra.eventUpdate_AmPodBiezRR -= BindControls;
            tableAMNKaSTra.eventUpdate_AmPodKorRR -= BindControls;
            tableAMNKaSTra.eventUpdate_AmPodRozCzRR -= BindControls;
            tableAMNKaSTra.eventUpdate_AmBilBOMM -= BindControls;
            tableAMNKaSTra.eventUpdate_AmBilBiezMM -= BindControls;
            tableAMNKaSTra.eventUpdate_AmBilKorMM -= BindControls;
            tableAMNKaSTra.eventUpdate_AmBilRozCzMM -= BindControls;
            tableAMNKaSTra.eventUpdate_AmPodBOMM -= BindControls;
            tableAMNKaSTra.eventUpdate_AmPodBiezMM -= BindControls;
            tableAMNKaSTra.eventUpdate_AmPodKorMM -= BindControls;
            tableAMNKaSTra.eventUpdate_AmPodRozCzMM -= BindControls;
            tableAMNKaSTra.eventUpdate_AmNKUPRR -= BindControls;
            tableAMNKaSTra.eventUpdate_AmNKUPMM -= BindControls;
            tableAMNKaSTra.eventUpdate_AmBilNarast -= BindControls;
            tableAMNKaSTra.eventUpdate_AmPodNarast -= BindControls;
            tableAMNKaSTra.eventUpdate_DotacNKUPNarast -= BindControls;
            tableAMNKaSTra.eventUpdate_DotacNKUPRR -= BindControls;
            tableAMNKaSTra.eventUpdate_DotacNKUPMM -= BindControls;
            tableAMNKaSTra.eventUpdate_DotacNRozCzRR -= BindControls;
            tableAMNKaSTra.eventUpdate_DotacNRozCzMM -= BindControls;
            tableAMNKaSTra.eventUpdate_UlgaInwNarast -= BindControls;
            tableAMNKaSTra.eventUpdate_UlgaInwRR -= BindControls;
            tableAMNKaSTra.eventUpdate_UlgaInwMM -= BindControls;
            tableAMNKaSTra.eventUpdate_UlgaInwRozCzRR -= BindControls;
            tableAMNKaSTra.eventUpdate_UlgaInwRozCzMM -= BindControls;
            tableAMNKaSTra.eventUpdate_SyRoMaj -= BindControls;
            tableAMNKaSTra.eventUpdate_SyGrRoMaj -= BindControls;
            tableAMNKaSTra.eventUpdate_SyGoWy -= BindControls;
            tableAMNKaSTra.eventUpdate_SyRodzDz -= BindControls;
            tableAMNKaSTra.eventUpdate_SumaIloCzSkl -= BindControls;
            tableAMNKaSTra.eventUpdate_SyGrWNP -= BindControls;
            tableAMNKaSTra.eventUpdate_SyDost -= BindControls;
            tableAMNKaSTra.eventUpdate_SyDotacji -= BindControls;
            tableAMNKaSTra.eventUpdate_WskRozchCa -= BindControls;
            tableAMNKaSTra.eventUpdate_WskPrzerzutu -= BindControls;
            tableAMNKaSTra.eventUpdate_WskLaczenia -= BindControls;
            tableAMNKaSTra.eventUpdate_WskPodzialu -= BindControls;
            tableAMNKaSTra.eventUpdate_WspPrzeceny -= BindControls;
            tableAMNKaSTra.eventUpdate_WskZmianKRST -= BindControls;
            tableAMNKaSTra.eventUpdate_WskModerniz -= BindControls;
            tableAMNKaSTra.eventUpdate_WskDokOper -= BindControls;
            tableAMNKaSTra.eventUpdate_WskWNP -= BindControls;
            tableAMNKaSTra.eventUpdate_WskModOpis -= BindControls;
            tableAMNKaSTra.eventUpdate_DzZakup -= BindControls;
            tableAMNKaSTra.eventUpdate_DzPrzych -= BindControls;
            tableAMNKaSTra.eventUpdate_DzRozch -= BindControls;
            tableAMNKaSTra.eventUpdate_DzEkspl -= BindControls;
            tableAMNKaSTra.eventUpdate_RokProd -= BindControls;
            tableAMNKaSTra.eventUpdate_MiesProd -= BindControls;
            tableAMNKaSTra.eventUpdate_NrFabr -= BindControls;
            tableAMNKaSTra.eventUpdate_IloCzSkl -= BindControls;
            tableAMNKaSTra.eventUpdate_SyTyp -= BindControls;
            tableAMNKaSTra.eventUpdate_IloKontMPK -= BindControls;
            tableAMNKaSTra.eventUpdate_Komentarz -= BindControls;
            tableAMNKaSTra.eventUpdate_AmPodRozOgRR -= BindControls;
            tableAMNKaSTra.eventUpdate_AmPodRozOgMM -= BindControls;
            tableAMNKaSTra.eventUpdate_NrProgNapr -= BindControls;
            tableAMNKaSTra.eventUpdate_Puste111 -= BindControls;
            tableAMNKaSTra.eventUpdate_ZmianaZLpNa_D -= BindControls;
            tableAMNKaSTra.eventUpdate_Puste113 -= BindControls;
            tableAMNKaSTra.eventUpdate_Pusste114 -= BindControls;
        }
        #endregion
        
        /// <summary>
        /// Builds a new FieldStack over this form and registers every table column with it, in the
        /// same order as the SetFields list. Each constructor calls it exactly once, after
        /// InitializeComponent.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            tableAMNKaSTra.RegisterRok(reflect);
            tableAMNKaSTra.RegisterMiesiac(reflect);
            tableAMNKaSTra.RegisterKRST(reflect);
            tableAMNKaSTra.RegisterDSP(reflect);
            tableAMNKaSTra.RegisterSyRodzWNP(reflect);
            tableAMNKaSTra.RegisterNrInw(reflect);
            tableAMNKaSTra.RegisterNazwa(reflect);
            tableAMNKaSTra.RegisterSyZak(reflect);
            tableAMNKaSTra.RegisterSyStan(reflect);
            tableAMNKaSTra.RegisterSyMod(reflect);
            tableAMNKaSTra.RegisterLiczUmAm(reflect);
            tableAMNKaSTra.RegisterRachBilPod(reflect);
            tableAMNKaSTra.RegisterMetodaBil(reflect);
            tableAMNKaSTra.RegisterMetodaPod(reflect);
            tableAMNKaSTra.RegisterStopaUstBil(reflect);
            tableAMNKaSTra.RegisterStopaUstPod(reflect);
            tableAMNKaSTra.RegisterStopaBil(reflect);
            tableAMNKaSTra.RegisterStopaPod(reflect);
            tableAMNKaSTra.RegisterWspPodwBil(reflect);
            tableAMNKaSTra.RegisterWspPodwPod(reflect);
            tableAMNKaSTra.RegisterWspSkupNskup(reflect);
            tableAMNKaSTra.RegisterBlokadaBil(reflect);
            tableAMNKaSTra.RegisterBlokadaPod(reflect);
            tableAMNKaSTra.RegisterSezon(reflect);
            tableAMNKaSTra.RegisterOdpisBil(reflect);
            tableAMNKaSTra.RegisterOdpisPod(reflect);
            tableAMNKaSTra.RegisterWPBORR(reflect);
            tableAMNKaSTra.RegisterWPPrzychRR(reflect);
            tableAMNKaSTra.RegisterWPRozOgRR(reflect);
            tableAMNKaSTra.RegisterWPRozCzRR(reflect);
            tableAMNKaSTra.RegisterWPBrutto(reflect);
            tableAMNKaSTra.RegisterUmBORR(reflect);
            tableAMNKaSTra.RegisterUmPrzychRR(reflect);
            tableAMNKaSTra.RegisterUmRozOgRR(reflect);
            tableAMNKaSTra.RegisterUmRozCzRR(reflect);
            tableAMNKaSTra.RegisterUmBiezRR(reflect);
            tableAMNKaSTra.RegisterUmKorRR(reflect);
            tableAMNKaSTra.RegisterUmNarast(reflect);
            tableAMNKaSTra.RegisterWPBOMM(reflect);
            tableAMNKaSTra.RegisterWPPrzychMM(reflect);
            tableAMNKaSTra.RegisterWPRozOgMM(reflect);
            tableAMNKaSTra.RegisterWPRozCzMM(reflect);
            tableAMNKaSTra.RegisterUmBOMM(reflect);
            tableAMNKaSTra.RegisterUmPrzychMM(reflect);
            tableAMNKaSTra.RegisterUmRozOgMM(reflect);
            tableAMNKaSTra.RegisterUmRozCzMM(reflect);
            tableAMNKaSTra.RegisterUmBiezMM(reflect);
            tableAMNKaSTra.RegisterUmKorMM(reflect);
            tableAMNKaSTra.RegisterAmBilBORR(reflect);
            tableAMNKaSTra.RegisterAmBilBiezRR(reflect);
            tableAMNKaSTra.RegisterAmBilKorRR(reflect);
            tableAMNKaSTra.RegisterAmBilRozCzRR(reflect);
            tableAMNKaSTra.RegisterAmPodBORR(reflect);
            tableAMNKaSTra.RegisterAmPodBiezRR(reflect);
            tableAMNKaSTra.RegisterAmPodKorRR(reflect);
            tableAMNKaSTra.RegisterAmPodRozCzRR(reflect);
            tableAMNKaSTra.RegisterAmBilBOMM(reflect);
            tableAMNKaSTra.RegisterAmBilBiezMM(reflect);
            tableAMNKaSTra.RegisterAmBilKorMM(reflect);
            tableAMNKaSTra.RegisterAmBilRozCzMM(reflect);
            tableAMNKaSTra.RegisterAmPodBOMM(reflect);
            tableAMNKaSTra.RegisterAmPodBiezMM(reflect);
            tableAMNKaSTra.RegisterAmPodKorMM(reflect);
            tableAMNKaSTra.RegisterAmPodRozCzMM(reflect);
            tableAMNKaSTra.RegisterAmNKUPRR(reflect);
            tableAMNKaSTra.RegisterAmNKUPMM(reflect);
            tableAMNKaSTra.RegisterAmBilNarast(reflect);
            tableAMNKaSTra.RegisterAmPodNarast(reflect);
            tableAMNKaSTra.RegisterDotacNKUPNarast(reflect);
            tableAMNKaSTra.RegisterDotacNKUPRR(reflect);
            tableAMNKaSTra.RegisterDotacNKUPMM(reflect);
            tableAMNKaSTra.RegisterDotacNRozCzRR(reflect);
            tableAMNKaSTra.RegisterDotacNRozCzMM(reflect);
            tableAMNKaSTra.RegisterUlgaInwNarast(reflect);
            tableAMNKaSTra.RegisterUlgaInwRR(reflect);
            tableAMNKaSTra.RegisterUlgaInwMM(reflect);
            tableAMNKaSTra.RegisterUlgaInwRozCzRR(reflect);
            tableAMNKaSTra.RegisterUlgaInwRozCzMM(reflect);
            tableAMNKaSTra.RegisterSyRoMaj(reflect);
            tableAMNKaSTra.RegisterSyGrRoMaj(reflect);
            tableAMNKaSTra.RegisterSyGoWy(reflect);
            tableAMNKaSTra.RegisterSyRodzDz(reflect);
            tableAMNKaSTra.RegisterSumaIloCzSkl(reflect);
            tableAMNKaSTra.RegisterSyGrWNP(reflect);
            tableAMNKaSTra.RegisterSyDost(reflect);
            tableAMNKaSTra.RegisterSyDotacji(reflect);
            tableAMNKaSTra.RegisterWskRozchCa(reflect);
            tableAMNKaSTra.RegisterWskPrzerzutu(reflect);
            tableAMNKaSTra.RegisterWskLaczenia(reflect);
            tableAMNKaSTra.RegisterWskPodzialu(reflect);
            tableAMNKaSTra.RegisterWspPrzeceny(reflect);
            tableAMNKaSTra.RegisterWskZmianKRST(reflect);
            tableAMNKaSTra.RegisterWskModerniz(reflect);
            tableAMNKaSTra.RegisterWskDokOper(reflect);
            tableAMNKaSTra.RegisterWskWNP(reflect);
            tableAMNKaSTra.RegisterWskModOpis(reflect);
            tableAMNKaSTra.RegisterDzZakup(reflect);
            tableAMNKaSTra.RegisterDzPrzych(reflect);
            tableAMNKaSTra.RegisterDzRozch(reflect);
            tableAMNKaSTra.RegisterDzEkspl(reflect);
            tableAMNKaSTra.RegisterRokProd(reflect);
            tableAMNKaSTra.RegisterMiesProd(reflect);
            tableAMNKaSTra.RegisterNrFabr(reflect);
            tableAMNKaSTra.RegisterIloCzSkl(reflect);
            tableAMNKaSTra.RegisterSyTyp(reflect);
            tableAMNKaSTra.RegisterIloKontMPK(reflect);
            tableAMNKaSTra.RegisterKomentarz(reflect);
            tableAMNKaSTra.RegisterAmPodRozOgRR(reflect);
            tableAMNKaSTra.RegisterAmPodRozOgMM(reflect);
            tableAMNKaSTra.RegisterNrProgNapr(reflect);
            tableAMNKaSTra.RegisterPuste111(reflect);
            tableAMNKaSTra.RegisterZmianaZLpNa_D(reflect);
            tableAMNKaSTra.RegisterPuste113(reflect);
            tableAMNKaSTra.RegisterPusste114(reflect);
        }

        #region Create update handlers
        /// <summary>
        /// Called at the end of both RowLoadData paths, after DataInitialize has written the
        /// fields, so values just read or defaulted are not treated as user changes.
        /// </summary>
        private void ResetDirty()
        {
            tableAMNKaSTra.ResetDirty();
        }
        #endregion
    
        /// <summary>
        /// Factory for callers holding the parent program; it always uses the parent-aware
        /// constructor, so parent is set before Run.
        /// </summary>
        public static Export_Kastra_NOWA Provide(iExport_150_211 parentControl)
        {
            return new Export_Kastra_NOWA(parentControl);
        }

        #region Row methods
        /// <summary>
        /// The IsActive check makes a second call a no-op. Terminate calls this and then clears
        /// IsActive again itself, so the flag ends false either way.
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
        /// Per-row setup in InitializeForm's loop: hides the start-of-record park control and
        /// clears FinalizeRecord so that this row's RowFinalize will append it.
        /// </summary>
        public virtual void RowInitialize()
        {
            recordInitControl.Visible = false;
            // InitializeForm sets FinalizeRecord to true before the loop, and only this line makes
            // it false again. With three rows, each RowInitialize opens the flag and each
            // RowFinalize closes it, giving three appends; Terminate's later RowFinalize then
            // finds true and appends nothing more.
            executionControl.FinalizeRecord = false;
            // Drains keys queued while the previous row was processed; with sendKeyBack true, keys
            // no handler consumed are sent back through Keyboard.SendKeys.
            ProcessKeys(true);
        }

        /// <summary>
        /// Holds no row logic of its own; it only lets pending keys be handled between initializing
        /// and finalizing a row.
        /// </summary>
        public virtual void RowContent()
        {
            ProcessKeys(true);
        }

        /// <summary>
        /// Appends the current row at most once per RowInitialize. Terminate also calls it, so a
        /// row that was initialized but not yet finalized when shutdown starts is still written
        /// before Generate runs.
        /// </summary>
        public virtual void RowFinalize()
        {
            // Already finalized, or no row was initialized since the loop began, so there is
            // nothing new to append.
            if (executionControl.FinalizeRecord)
            {
                return;
            }
            // Set before Append, so a re-entrant call while appending returns at the guard above
            // instead of writing the row twice.
            executionControl.FinalizeRecord = true;
            // Each FormatExportRow call builds its own array from the current table values, and
            // nothing runs between the two calls, so both arrays hold identical strings; the last
            // argument is an empty object array.
            IOExport_Kastra.Append(typeof(Report_Export_Kastra_NOWA_Export_Kastra_NOWA),
                                   FormatExportRow(),
                                   FormatExportRow(),
                                   new object[0]);
            ProcessKeys(true);
        }

        /// <summary>
        /// Builds one string per column by passing each table property and its picture string to
        /// Language.Str. The positions follow the column order of the SetFields list, so inserting
        /// or moving an entry shifts every later value in the exported row.
        /// </summary>
        private object[] FormatExportRow()
        {
            return new object[] {
                Language.Str(tableAMNKaSTra.Rok, "####"),
                Language.Str(tableAMNKaSTra.Miesiac, "##"),
                Language.Str(tableAMNKaSTra.KRST, "###Z0"),
                Language.Str(tableAMNKaSTra.DSP, "UUUU"),
                Language.Str(tableAMNKaSTra.SyRodzWNP, "UUUUUU"),
                Language.Str(tableAMNKaSTra.NrInw, "UUUUUUUUUU"),
                Language.Str(tableAMNKaSTra.Nazwa, "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU"),
                Language.Str(tableAMNKaSTra.SyZak, "###P0Z0"),
                Language.Str(tableAMNKaSTra.SyStan, "#######P0Z0"),
                Language.Str(tableAMNKaSTra.SyMod, "#######P0Z0"),
                Language.Str(tableAMNKaSTra.LiczUmAm, "XX"),
                Language.Str(tableAMNKaSTra.RachBilPod, "X"),
                Language.Str(tableAMNKaSTra.MetodaBil, "XX"),
                Language.Str(tableAMNKaSTra.MetodaPod, "XX"),
                Language.Str(tableAMNKaSTra.StopaUstBil, "X"),
                Language.Str(tableAMNKaSTra.StopaUstPod, "X"),
                Language.Str(tableAMNKaSTra.StopaBil, "###.##"),
                Language.Str(tableAMNKaSTra.StopaPod, "###.##"),
                Language.Str(tableAMNKaSTra.WspPodwBil, "##.##"),
                Language.Str(tableAMNKaSTra.WspPodwPod, "##.##"),
                Language.Str(tableAMNKaSTra.WspSkupNskup, "#.####"),
                Language.Str(tableAMNKaSTra.BlokadaBil, "X"),
                Language.Str(tableAMNKaSTra.BlokadaPod, "X"),
                Language.Str(tableAMNKaSTra.Sezon, "X"),
                Language.Str(tableAMNKaSTra.OdpisBil, "N#########.##C"),
                Language.Str(tableAMNKaSTra.OdpisPod, "N#########.##C"),
                Language.Str(tableAMNKaSTra.WPBORR, "N#########.##C"),
                Language.Str(tableAMNKaSTra.WPPrzychRR, "N#########.##C"),
                Language.Str(tableAMNKaSTra.WPRozOgRR, "N#########.##C"),
                Language.Str(tableAMNKaSTra.WPRozCzRR, "N#########.##C"),
                Language.Str(tableAMNKaSTra.WPBrutto, "N#########.##C"),
                Language.Str(tableAMNKaSTra.UmBORR, "N#########.##C"),
                Language.Str(tableAMNKaSTra.UmPrzychRR, "N#########.##C"),
                Language.Str(tableAMNKaSTra.UmRozOgRR, "N#########.##C"),
                Language.Str(tableAMNKaSTra.UmRozCzRR, "N#########.##C"),
                Language.Str(tableAMNKaSTra.UmBiezRR, "N#########.##C"),
                Language.Str(tableAMNKaSTra.UmKorRR, "N#########.##C"),
                Language.Str(tableAMNKaSTra.UmNarast, "N#########.##C"),
                Language.Str(tableAMNKaSTra.WPBOMM, "N#########.##C"),
                Language.Str(tableAMNKaSTra.WPPrzychMM, "N#########.##C"),
                Language.Str(tableAMNKaSTra.WPRozOgMM, "N#########.##C"),
                Language.Str(tableAMNKaSTra.WPRozCzMM, "N#########.##C"),
                Language.Str(tableAMNKaSTra.UmBOMM, "N#########.##C"),
                Language.Str(tableAMNKaSTra.UmPrzychMM, "N#########.##C"),
                Language.Str(tableAMNKaSTra.UmRozOgMM, "N#########.##C"),
                Language.Str(tableAMNKaSTra.UmRozCzMM, "N#########.##C"),
                Language.Str(tableAMNKaSTra.UmBiezMM, "N#########.##C"),
                Language.Str(tableAMNKaSTra.UmKorMM, "N#########.##C"),
                Language.Str(tableAMNKaSTra.AmBilBORR, "N#########.##C"),
                Language.Str(tableAMNKaSTra.AmBilBiezRR, "N#########.##C"),
                Language.Str(tableAMNKaSTra.AmBilKorRR, "N#########.##C"),
                Language.Str(tableAMNKaSTra.AmBilRozCzRR, "N#########.##C"),
                Language.Str(tableAMNKaSTra.AmPodBORR, "N#########.##C"),
                Language.Str(tableAMNKaSTra.AmPodBiezRR, "N#########.##C"),
                Language.Str(tableAMNKaSTra.AmPodKorRR, "N#########.##C"),
                Language.Str(tableAMNKaSTra.AmPodRozCzRR, "N#########.##C"),
                Language.Str(tableAMNKaSTra.AmBilBOMM, "N#########.##C"),
                Language.Str(tableAMNKaSTra.AmBilBiezMM, "N#########.##C"),
                Language.Str(tableAMNKaSTra.AmBilKorMM, "N#########.##C"),
                Language.Str(tableAMNKaSTra.AmBilRozCzMM, "N#########.##C"),
                Language.Str(tableAMNKaSTra.AmPodBOMM, "N#########.##C"),
                Language.Str(tableAMNKaSTra.AmPodBiezMM, "N#########.##C"),
                Language.Str(tableAMNKaSTra.AmPodKorMM, "N#########.##C"),
                Language.Str(tableAMNKaSTra.AmPodRozCzMM, "N#########.##C"),
                Language.Str(tableAMNKaSTra.AmNKUPRR, "N#########.##C"),
                Language.Str(tableAMNKaSTra.AmNKUPMM, "N#########.##C"),
                Language.Str(tableAMNKaSTra.AmBilNarast, "N#########.##C"),
                Language.Str(tableAMNKaSTra.AmPodNarast, "N#########.##C"),
                Language.Str(tableAMNKaSTra.DotacNKUPNarast, "N#########.##C"),
                Language.Str(tableAMNKaSTra.DotacNKUPRR, "N#########.##C"),
                Language.Str(tableAMNKaSTra.DotacNKUPMM, "N#########.##C"),
                Language.Str(tableAMNKaSTra.DotacNRozCzRR, "N#########.##C"),
                Language.Str(tableAMNKaSTra.DotacNRozCzMM, "N#########.##C"),
                Language.Str(tableAMNKaSTra.UlgaInwNarast, "N#########.##C"),
                Language.Str(tableAMNKaSTra.UlgaInwRR, "N#########.##C"),
                Language.Str(tableAMNKaSTra.UlgaInwMM, "N#########.##C"),
                Language.Str(tableAMNKaSTra.UlgaInwRozCzRR, "N#########.##C"),
                Language.Str(tableAMNKaSTra.UlgaInwRozCzMM, "N#########.##C"),
                Language.Str(tableAMNKaSTra.SyRoMaj, "UUUUUU"),
                Language.Str(tableAMNKaSTra.SyGrRoMaj, "UUUUUU"),
                Language.Str(tableAMNKaSTra.SyGoWy, "UUUUUU"),
                Language.Str(tableAMNKaSTra.SyRodzDz, "UUUUUU"),
                Language.Str(tableAMNKaSTra.SumaIloCzSkl, "UUUUUU"),
                Language.Str(tableAMNKaSTra.SyGrWNP, "UUUUUU"),
                Language.Str(tableAMNKaSTra.SyDost, "#######P0Z0"),
                Language.Str(tableAMNKaSTra.SyDotacji, "UUUUUU"),
                Language.Str(tableAMNKaSTra.WskRozchCa, "X"),
                Language.Str(tableAMNKaSTra.WskPrzerzutu, "X"),
                Language.Str(tableAMNKaSTra.WskLaczenia, "X"),
                Language.Str(tableAMNKaSTra.WskPodzialu, "X"),
                Language.Str(tableAMNKaSTra.WspPrzeceny, "X"),
                Language.Str(tableAMNKaSTra.WskZmianKRST, "X"),
                Language.Str(tableAMNKaSTra.WskModerniz, "X"),
                Language.Str(tableAMNKaSTra.WskDokOper, "X"),
                Language.Str(tableAMNKaSTra.WskWNP, "X"),
                Language.Str(tableAMNKaSTra.WskModOpis, "X"),
                Language.Str(tableAMNKaSTra.DzZakup, "YYYY/MM/DDZ"),
                Language.Str(tableAMNKaSTra.DzPrzych, "YYYY/MM/DDZ"),
                Language.Str(tableAMNKaSTra.DzRozch, "YYYY/MM/DDZ"),
                Language.Str(tableAMNKaSTra.DzEkspl, "YYYY/MM/DDZ"),
                Language.Str(tableAMNKaSTra.RokProd, "####"),
                Language.Str(tableAMNKaSTra.MiesProd, "##"),
                Language.Str(tableAMNKaSTra.NrFabr, "XXXXXXXXXXXXXXXXXXXX"),
                Language.Str(tableAMNKaSTra.IloCzSkl, "###"),
                Language.Str(tableAMNKaSTra.SyTyp, "UUUUUU"),
                Language.Str(tableAMNKaSTra.IloKontMPK, "##"),
                Language.Str(tableAMNKaSTra.Komentarz, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                Language.Str(tableAMNKaSTra.AmPodRozOgRR, "N#########.##C"),
                Language.Str(tableAMNKaSTra.AmPodRozOgMM, "N#########.##C"),
                Language.Str(tableAMNKaSTra.NrProgNapr, "N#########.##C"),
                Language.Str(tableAMNKaSTra.Puste111, "N#########.##C"),
                Language.Str(tableAMNKaSTra.ZmianaZLpNa_D, "X"),
                Language.Str(tableAMNKaSTra.Puste113, "X"),
                Language.Str(tableAMNKaSTra.Pusste114, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
            };
        }
        #endregion

        #region Form database initialization
        /// <summary>
        /// Reopens the table from scratch: restores the execution mode, declares the column list,
        /// creates the table, sets filter and sort, then fetches and initializes the data source.
        /// InitializeForm calls it once, and ProcessKeys calls it again on cancel or refresh before
        /// reloading row 0.
        /// </summary>
        private void InitDatabase()
        {
            executionControl.RestoreCurrentMode();
            // The comma-separated names must match the table's members and keep the same order as
            // RegisterFields, the DataInitialize reads and FormatExportRow.
            tableAMNKaSTra.SetFields("Rok,Miesiac,KRST,DSP,SyRodzWNP,NrInw,Nazwa,SyZak,SyStan,SyMod,LiczUmAm,RachBilPod,MetodaBil,MetodaPod,StopaUstBil,StopaUstPod,StopaBil,StopaPod,WspPodwBil,WspPodwPod,WspSkupNskup,BlokadaBil,BlokadaPod,Sezon,OdpisBil,OdpisPod,WPBORR,WPPrzychRR,WPRozOgRR,WPRozCzRR,WPBrutto,UmBORR,UmPrzychRR,UmRozOgRR,UmRozCzRR,UmBiezRR,UmKorRR,UmNarast,WPBOMM,WPPrzychMM,WPRozOgMM,WPRozCzMM,UmBOMM,UmPrzychMM,UmRozOgMM,UmRozCzMM,UmBiezMM,UmKorMM,AmBilBORR,AmBilBiezRR,AmBilKorRR,AmBilRozCzRR,AmPodBORR,AmPodBiezRR,AmPodKorRR,AmPodRozCzRR,AmBilBOMM,AmBilBiezMM,AmBilKorMM,AmBilRozCzMM,AmPodBOMM,AmPodBiezMM,AmPodKorMM,AmPodRozCzMM,AmNKUPRR,AmNKUPMM,AmBilNarast,AmPodNarast,DotacNKUPNarast,DotacNKUPRR,DotacNKUPMM,DotacNRozCzRR,DotacNRozCzMM,UlgaInwNarast,UlgaInwRR,UlgaInwMM,UlgaInwRozCzRR,UlgaInwRozCzMM,SyRoMaj,SyGrRoMaj,SyGoWy,SyRodzDz,SumaIloCzSkl,SyGrWNP,SyDost,SyDotacji,WskRozchCa,WskPrzerzutu,WskLaczenia,WskPodzialu,WspPrzeceny,WskZmianKRST,WskModerniz,WskDokOper,WskWNP,WskModOpis,DzZakup,DzPrzych,DzRozch,DzEkspl,RokProd,MiesProd,NrFabr,IloCzSkl,SyTyp,IloKontMPK,Komentarz,AmPodRozOgRR,AmPodRozOgMM,NrProgNapr,Puste111,ZmianaZLpNa_D,Puste113,Pusste114");
            tableAMNKaSTra.CreateTable();
            tableAMNKaSTra.SetWhereFilter("");
            // A custom sort from the execution control takes precedence; otherwise the order comes
            // from the table's GetKey(1, true), so row numbers passed to RowLoadData follow that
            // order.
            tableAMNKaSTra.SetOrder(executionControl.IsCustomSort
                ? executionControl.CustomSort
                : tableAMNKaSTra.GetKey(1, true));
            // A null source is allowed: InitSource is skipped, and DataInitialize then reports no
            // rows outside create mode, so the row loop exits at row 0.
            DataSourcetableAMNKaSTra = tableAMNKaSTra.GetSource();
            if (DataSourcetableAMNKaSTra != null)
            {
                DataSourcetableAMNKaSTra.InitSource();
            }
        }
        #endregion

        #region Form method bodies
        /// <summary>
        /// Entry point. It wires the execution control's callbacks, subscribes the update handlers,
        /// creates the output engine and report, then calls executionControl.ShowDialog.
        /// InitializeForm and Terminate are reached from here only through the delegates assigned
        /// below.
        /// </summary>
        public virtual void Run()
        {
            // A fresh ExecutionControl per Run, so flags such as IsTerminating or FinalizeRecord
            // from an earlier run do not carry over.
            executionControl = new ExecutionControl('Q', true, true, true, true);
            executionControl.Flow = PerformGUI;
            executionControl.FormInitMethod = InitializeForm;
            executionControl.TerminateMethod = Terminate;
            // Subscribed before any data is loaded; DataInitialize later removes and re-adds the
            // handlers around each row read, and Terminate removes them for good.
            RegisterUpdateHandlers();
           
            // The output path is the parent's P_Sciezka passed through Strings.STrim; this is the
            // only place parent is read.
            IOExport_Kastra = new TextOutputEngine(this,
                                                    Strings.STrim(parent.P_Sciezka),
                                                    false,true);
            textDataExport_Kastra_NOWA_Export_Kastra_NOWA = new Report_Export_Kastra_NOWA_Export_Kastra_NOWA(this);
            
            executionControl.ShowDialog(this);
        }
        
        /// <summary>
        /// Shuts the export down and writes the output. The IsTerminating guard makes it run only
        /// once, which matters because it is reached from OnClosed, from the end of InitializeForm,
        /// from the close and exit keys, from failed reloads in ProcessKeys, and re-entrantly
        /// through CloseForm, Close and OnClosed.
        /// </summary>
        public virtual void Terminate()
        {
            if (executionControl.IsTerminating)
            {
                return;
            }
            // Set first, so the re-entrant call that arrives through CloseForm, Close and OnClosed
            // returns immediately instead of repeating the shutdown.
            executionControl.IsTerminating = true;
            // Appends any initialized but unfinalized row before output is generated below; when
            // FinalizeRecord is already true this does nothing.
            RowFinalize();
            TaskFinalize();
            executionControl.IsActive = false;
            // Removed before the form closes and the source is dropped, so later table updates no
            // longer reach BindControls on a closing form.
            UnregisterUpdateHandlers();
            // May close the form, which raises OnClosed and calls Terminate again; the guard above
            // turns that call into a no-op.
            CloseForm();
            DataSourcetableAMNKaSTra = null;
            // Clears the table's row identity after the source is released, leaving the table with
            // no current row.
            tableAMNKaSTra.ResetIdentity();
            // Generate writes out everything appended by RowFinalize; setting the field to null
            // afterwards stops any later path from generating a second time.
            if( IOExport_Kastra != null )
            {
                IOExport_Kastra.Generate();
            }
            IOExport_Kastra = null;

            textDataExport_Kastra_NOWA_Export_Kastra_NOWA = null;
        }
        
        /// <summary>
        /// IsOnClosed is set before Terminate so that CloseForm, called from Terminate, does not
        /// call Close again on a form that is already closing. Focus then returns to the parent
        /// window before the base class finishes closing.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            executionControl.IsOnClosed = true;
            Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }
        
        /// <summary>
        /// Calls Close only for a visible form that is not already inside OnClosed, avoiding a
        /// nested close during shutdown.
        /// </summary>
        public virtual void CloseForm()
        {
            if (Visible
                && !executionControl.IsOnClosed)
            {
                Close();
            }
        }

        /// <summary>
        /// While the export is active, a click anywhere on the form returns focus to the control
        /// the execution control treats as current.
        /// </summary>
        void Export_Kastra_NOWA_Click(object sender, EventArgs e)
        {
            if (executionControl.IsActive)
            {
                executionControl.FocusCurrent();
            }
        }

        /// <summary>
        /// Loads row RowNumber into the table and reports whether a row was loaded. Trace with a
        /// source of two rows outside create mode: row 0 and row 1 return true and refresh the
        /// display, row 2 returns false and ends InitializeForm's loop.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            // Keys are disabled and binding is off while the fields are read, so BindControls
            // returns early during the load and no key processing runs against half-read data.
            executionControl.DisableKeys = true;
            executionControl.BindControls = false;
            bool dataLoaded = DataInitialize(RowNumber);
            // Recorded even when no row was loaded, so after the loop ends it holds the first row
            // number that failed.
            executionControl.CurrentDataRow = RowNumber;
            // This local is always false, so the branch below depends only on dataLoaded.
            bool DATABASE_HAS_ROWS = false;
            executionControl.BindControls = true;
            if (dataLoaded
                && !DATABASE_HAS_ROWS)
            {
                // Binding runs once while keys are still disabled and again after they are
                // re-enabled, with ResetDirty between them so the freshly read values are the
                // clean baseline.
                BindControls();
                ResetDirty();
                executionControl.DisableKeys = false;
                BindControls();
                return true;
            }
            // Failure path: resets the dirty state and re-enables keys but does not refresh the
            // display, so the counter keeps its last value.
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }
        
        /// <summary>
        /// Fills the table's properties for one row, either from the data source or with defaults
        /// in create mode. The update handlers are removed first so the long run of assignments
        /// does not call BindControls once per field, and every return path re-registers them so
        /// the subscription count stays at one.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            UnregisterUpdateHandlers();
            
            // Outside create mode the row is read from the source; in create mode the properties
            // are set to defaults instead.
            if (executionControl.IsCreateMode == false)
            {
                // Clears the previous row's identity before anything else, so an early false
                // return below leaves the table without a stale identity.
                tableAMNKaSTra.ResetIdentity();
                if(DataSourcetableAMNKaSTra == null)
                {
                    RegisterUpdateHandlers();
                    return false;
                }
                // Row numbers past the end of the source return false; this is the normal way the
                // row loop in InitializeForm ends.
                if( DataSourcetableAMNKaSTra.HasRow(RowNumber) == false)
                {
                    RegisterUpdateHandlers();
                    return false;
                }
                // ReadIdentity runs before the field reads, so the table knows which row it holds
                // before any value is copied into it.
                DataRowView row = DataSourcetableAMNKaSTra.ReadRow(RowNumber);
                tableAMNKaSTra.ReadIdentity(row);
                tableAMNKaSTra.ReadRok(row);
                tableAMNKaSTra.ReadMiesiac(row);
                tableAMNKaSTra.ReadKRST(row);
                tableAMNKaSTra.ReadDSP(row);
                tableAMNKaSTra.ReadSyRodzWNP(row);
                tableAMNKaSTra.ReadNrInw(row);
                tableAMNKaSTra.ReadNazwa(row);
                tableAMNKaSTra.ReadSyZak(row);
                tableAMNKaSTra.ReadSyStan(row);
                tableAMNKaSTra.ReadSyMod(row);
                tableAMNKaSTra.ReadLiczUmAm(row);
                tableAMNKaSTra.ReadRachBilPod(row);
                tableAMNKaSTra.ReadMetodaBil(row);
                tableAMNKaSTra.ReadMetodaPod(row);
                tableAMNKaSTra.ReadStopaUstBil(row);
                tableAMNKaSTra.ReadStopaUstPod(row);
                tableAMNKaSTra.ReadStopaBil(row);
                tableAMNKaSTra.ReadStopaPod(row);
                tableAMNKaSTra.ReadWspPodwBil(row);
                tableAMNKaSTra.ReadWspPodwPod(row);
                tableAMNKaSTra.ReadWspSkupNskup(row);
                tableAMNKaSTra.ReadBlokadaBil(row);
                tableAMNKaSTra.ReadBlokadaPod(row);
                tableAMNKaSTra.ReadSezon(row);
                tableAMNKaSTra.ReadOdpisBil(row);
                tableAMNKaSTra.ReadOdpisPod(row);
                tableAMNKaSTra.ReadWPBORR(row);
                tableAMNKaSTra.ReadWPPrzychRR(row);
                tableAMNKaSTra.ReadWPRozOgRR(row);
                tableAMNKaSTra.ReadWPRozCzRR(row);
                tableAMNKaSTra.ReadWPBrutto(row);
                tableAMNKaSTra.ReadUmBORR(row);
                tableAMNKaSTra.ReadUmPrzychRR(row);
                tableAMNKaSTra.ReadUmRozOgRR(row);
                tableAMNKaSTra.ReadUmRozCzRR(row);
                tableAMNKaSTra.ReadUmBiezRR(row);
                tableAMNKaSTra.ReadUmKorRR(row);
                tableAMNKaSTra.ReadUmNarast(row);
                tableAMNKaSTra.ReadWPBOMM(row);
                tableAMNKaSTra.ReadWPPrzychMM(row);
                tableAMNKaSTra.ReadWPRozOgMM(row);
                tableAMNKaSTra.ReadWPRozCzMM(row);
                tableAMNKaSTra.ReadUmBOMM(row);
                tableAMNKaSTra.ReadUmPrzychMM(row);
                tableAMNKaSTra.ReadUmRozOgMM(row);
                tableAMNKaSTra.ReadUmRozCzMM(row);
                tableAMNKaSTra.ReadUmBiezMM(row);
                tableAMNKaSTra.ReadUmKorMM(row);
                tableAMNKaSTra.ReadAmBilBORR(row);
                tableAMNKaSTra.ReadAmBilBiezRR(row);
                tableAMNKaSTra.ReadAmBilKorRR(row);
                tableAMNKaSTra.ReadAmBilRozCzRR(row);
                tableAMNKaSTra.ReadAmPodBORR(row);
                tableAMNKaSTra.ReadAmPodBiezRR(row);
                tableAMNKaSTra.ReadAmPodKorRR(row);
                tableAMNKaSTra.ReadAmPodRozCzRR(row);
                tableAMNKaSTra.ReadAmBilBOMM(row);
                tableAMNKaSTra.ReadAmBilBiezMM(row);
                tableAMNKaSTra.ReadAmBilKorMM(row);
                tableAMNKaSTra.ReadAmBilRozCzMM(row);
                tableAMNKaSTra.ReadAmPodBOMM(row);
                tableAMNKaSTra.ReadAmPodBiezMM(row);
                tableAMNKaSTra.ReadAmPodKorMM(row);
                tableAMNKaSTra.ReadAmPodRozCzMM(row);
                tableAMNKaSTra.ReadAmNKUPRR(row);
                tableAMNKaSTra.ReadAmNKUPMM(row);
                tableAMNKaSTra.ReadAmBilNarast(row);
                tableAMNKaSTra.ReadAmPodNarast(row);
                tableAMNKaSTra.ReadDotacNKUPNarast(row);
                tableAMNKaSTra.ReadDotacNKUPRR(row);
                tableAMNKaSTra.ReadDotacNKUPMM(row);
                tableAMNKaSTra.ReadDotacNRozCzRR(row);
                tableAMNKaSTra.ReadDotacNRozCzMM(row);
                tableAMNKaSTra.ReadUlgaInwNarast(row);
                tableAMNKaSTra.ReadUlgaInwRR(row);
                tableAMNKaSTra.ReadUlgaInwMM(row);
                tableAMNKaSTra.ReadUlgaInwRozCzRR(row);
                tableAMNKaSTra.ReadUlgaInwRozCzMM(row);
                tableAMNKaSTra.ReadSyRoMaj(row);
                tableAMNKaSTra.ReadSyGrRoMaj(row);
                tableAMNKaSTra.ReadSyGoWy(row);
                tableAMNKaSTra.ReadSyRodzDz(row);
                tableAMNKaSTra.ReadSumaIloCzSkl(row);
                tableAMNKaSTra.ReadSyGrWNP(row);
                tableAMNKaSTra.ReadSyDost(row);
                tableAMNKaSTra.ReadSyDotacji(row);
                tableAMNKaSTra.ReadWskRozchCa(row);
                tableAMNKaSTra.ReadWskPrzerzutu(row);
                tableAMNKaSTra.ReadWskLaczenia(row);
                tableAMNKaSTra.ReadWskPodzialu(row);
                tableAMNKaSTra.ReadWspPrzeceny(row);
                tableAMNKaSTra.ReadWskZmianKRST(row);
                tableAMNKaSTra.ReadWskModerniz(row);
                tableAMNKaSTra.ReadWskDokOper(row);
                tableAMNKaSTra.ReadWskWNP(row);
                tableAMNKaSTra.ReadWskModOpis(row);
                tableAMNKaSTra.ReadDzZakup(row);
                tableAMNKaSTra.ReadDzPrzych(row);
                tableAMNKaSTra.ReadDzRozch(row);
                tableAMNKaSTra.ReadDzEkspl(row);
                tableAMNKaSTra.ReadRokProd(row);
                tableAMNKaSTra.ReadMiesProd(row);
                tableAMNKaSTra.ReadNrFabr(row);
                tableAMNKaSTra.ReadIloCzSkl(row);
                tableAMNKaSTra.ReadSyTyp(row);
                tableAMNKaSTra.ReadIloKontMPK(row);
                tableAMNKaSTra.ReadKomentarz(row);
                tableAMNKaSTra.ReadAmPodRozOgRR(row);
                tableAMNKaSTra.ReadAmPodRozOgMM(row);
                tableAMNKaSTra.ReadNrProgNapr(row);
                tableAMNKaSTra.ReadPuste111(row);
                tableAMNKaSTra.ReadZmianaZLpNa_D(row);
                tableAMNKaSTra.ReadPuste113(row);
                tableAMNKaSTra.ReadPusste114(row);
            }
            else
            {
                // Create mode ignores RowNumber and the data source entirely, so in this mode
                // DataInitialize returns true for every row number. Each property gets its type's
                // default: 0 for numbers, an empty string for text, false for flags and
                // Dates.InitialDate for dates.
                tableAMNKaSTra.ResetIdentity();
                tableAMNKaSTra.Rok = 0;
                tableAMNKaSTra.Miesiac = 0;
                tableAMNKaSTra.KRST = 0;
                tableAMNKaSTra.DSP = "";
                tableAMNKaSTra.SyRodzWNP = "";
                tableAMNKaSTra.NrInw = "";
                tableAMNKaSTra.Nazwa = "";
                tableAMNKaSTra.SyZak = 0;
                tableAMNKaSTra.SyStan = 0;
                tableAMNKaSTra.SyMod = 0;
                tableAMNKaSTra.LiczUmAm = "";
                tableAMNKaSTra.RachBilPod = "";
                tableAMNKaSTra.MetodaBil = "";
                tableAMNKaSTra.MetodaPod = "";
                tableAMNKaSTra.StopaUstBil = false;
                tableAMNKaSTra.StopaUstPod = false;
                tableAMNKaSTra.StopaBil = 0;
                tableAMNKaSTra.StopaPod = 0;
                tableAMNKaSTra.WspPodwBil = 0;
                tableAMNKaSTra.WspPodwPod = 0;
                tableAMNKaSTra.WspSkupNskup = 0;
                tableAMNKaSTra.BlokadaBil = false;
                tableAMNKaSTra.BlokadaPod = false;
                tableAMNKaSTra.Sezon = false;
                tableAMNKaSTra.OdpisBil = 0;
                tableAMNKaSTra.OdpisPod = 0;
                tableAMNKaSTra.WPBORR = 0;
                tableAMNKaSTra.WPPrzychRR = 0;
                tableAMNKaSTra.WPRozOgRR = 0;
                tableAMNKaSTra.WPRozCzRR = 0;
                tableAMNKaSTra.WPBrutto = 0;
                tableAMNKaSTra.UmBORR = 0;
                tableAMNKaSTra.UmPrzychRR = 0;
                tableAMNKaSTra.UmRozOgRR = 0;
                tableAMNKaSTra.UmRozCzRR = 0;
                tableAMNKaSTra.UmBiezRR = 0;
                tableAMNKaSTra.UmKorRR = 0;
                tableAMNKaSTra.UmNarast = 0;
                tableAMNKaSTra.WPBOMM = 0;
                tableAMNKaSTra.WPPrzychMM = 0;
                tableAMNKaSTra.WPRozOgMM = 0;
                tableAMNKaSTra.WPRozCzMM = 0;
                tableAMNKaSTra.UmBOMM = 0;
                tableAMNKaSTra.UmPrzychMM = 0;
                tableAMNKaSTra.UmRozOgMM = 0;
                tableAMNKaSTra.UmRozCzMM = 0;
                tableAMNKaSTra.UmBiezMM = 0;
                tableAMNKaSTra.UmKorMM = 0;
                tableAMNKaSTra.AmBilBORR = 0;
                tableAMNKaSTra.AmBilBiezRR = 0;
                tableAMNKaSTra.AmBilKorRR = 0;
                tableAMNKaSTra.AmBilRozCzRR = 0;
                tableAMNKaSTra.AmPodBORR = 0;
                tableAMNKaSTra.AmPodBiezRR = 0;
                tableAMNKaSTra.AmPodKorRR = 0;
                tableAMNKaSTra.AmPodRozCzRR = 0;
                tableAMNKaSTra.AmBilBOMM = 0;
                tableAMNKaSTra.AmBilBiezMM = 0;
                tableAMNKaSTra.AmBilKorMM = 0;
                tableAMNKaSTra.AmBilRozCzMM = 0;
                tableAMNKaSTra.AmPodBOMM = 0;
                tableAMNKaSTra.AmPodBiezMM = 0;
                tableAMNKaSTra.AmPodKorMM = 0;
                tableAMNKaSTra.AmPodRozCzMM = 0;
                tableAMNKaSTra.AmNKUPRR = 0;
                tableAMNKaSTra.AmNKUPMM = 0;
                tableAMNKaSTra.AmBilNarast = 0;
                tableAMNKaSTra.AmPodNarast = 0;
                tableAMNKaSTra.DotacNKUPNarast = 0;
                tableAMNKaSTra.DotacNKUPRR = 0;
                tableAMNKaSTra.DotacNKUPMM = 0;
                tableAMNKaSTra.DotacNRozCzRR = 0;
                tableAMNKaSTra.DotacNRozCzMM = 0;
                tableAMNKaSTra.UlgaInwNarast = 0;
                tableAMNKaSTra.UlgaInwRR = 0;
                tableAMNKaSTra.UlgaInwMM = 0;
                tableAMNKaSTra.UlgaInwRozCzRR = 0;
                tableAMNKaSTra.UlgaInwRozCzMM = 0;
                tableAMNKaSTra.SyRoMaj = "";
                tableAMNKaSTra.SyGrRoMaj = "";
                tableAMNKaSTra.SyGoWy = "";
                tableAMNKaSTra.SyRodzDz = "";
                tableAMNKaSTra.SumaIloCzSkl = "";
                tableAMNKaSTra.SyGrWNP = "";
                tableAMNKaSTra.SyDost = 0;
                tableAMNKaSTra.SyDotacji = "";
                tableAMNKaSTra.WskRozchCa = false;
                tableAMNKaSTra.WskPrzerzutu = false;
                tableAMNKaSTra.WskLaczenia = false;
                tableAMNKaSTra.WskPodzialu = false;
                tableAMNKaSTra.WspPrzeceny = false;
                tableAMNKaSTra.WskZmianKRST = false;
                tableAMNKaSTra.WskModerniz = false;
                tableAMNKaSTra.WskDokOper = false;
                tableAMNKaSTra.WskWNP = false;
                tableAMNKaSTra.WskModOpis = false;
                // The four date columns use the runtime's initial date rather than a null or zero
                // value.
                tableAMNKaSTra.DzZakup = Dates.InitialDate;
                tableAMNKaSTra.DzPrzych = Dates.InitialDate;
                tableAMNKaSTra.DzRozch = Dates.InitialDate;
                tableAMNKaSTra.DzEkspl = Dates.InitialDate;
                tableAMNKaSTra.RokProd = 0;
                tableAMNKaSTra.MiesProd = 0;
                tableAMNKaSTra.NrFabr = "";
                tableAMNKaSTra.IloCzSkl = 0;
                tableAMNKaSTra.SyTyp = "";
                tableAMNKaSTra.IloKontMPK = 0;
                tableAMNKaSTra.Komentarz = "";
                tableAMNKaSTra.AmPodRozOgRR = 0;
                tableAMNKaSTra.AmPodRozOgMM = 0;
                tableAMNKaSTra.NrProgNapr = 0;
                tableAMNKaSTra.Puste111 = 0;
                tableAMNKaSTra.ZmianaZLpNa_D = false;
                tableAMNKaSTra.Puste113 = false;
                tableAMNKaSTra.Pusste114 = "";
            }
            // Re-subscribed only after every field is written, so the single BindControls call in
            // RowLoadData sees the completed row.
            RegisterUpdateHandlers();
            return true;
        }
        
        /// <summary>
        /// Handles one key from the shared keyboard buffer per call and then calls itself to take
        /// the next, until the buffer is empty or keys are refused. It returns true only when a
        /// next-field key moved focus and sendKeyBack is false; every other path returns false. A
        /// buffer holding keys A and B gives three nested calls: A, B, then an empty peek that
        /// returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            try
            {
                // When the execution control refuses keys, the whole buffer is cleared rather than
                // left for later, and processing stops.
                if (!executionControl.CanAcceptKeys(this, recordInitControl))
                {
                    Keyboard.KeyClear();
                    return false;
                }
    
                // The finally block below resets this flag even when a return inside the try exits
                // early or a handler throws.
                executionControl.DisableKeys = true;
                // Peek checks for a key without removing it; an empty buffer ends the recursion
                // here. The key is then removed with PoolKeyBuffer.
                var key = Keyboard.PeekKeyBuffer();
                if (string.IsNullOrEmpty(key))
                {
                    return false;
                }
                key = Keyboard.PoolKeyBuffer();
                // The main program gets the first chance at every key. Setting key to null is how
                // each handler here marks a key as consumed, so that it is not sent back at the
                // end.
                if (Main_Program.Main_Program.This.ProcessKeys(key, this))
                {
                    key = null;
                }
                // Close and Exit both run the full Terminate shutdown, including output
                // generation.
                if (Keyboard.IsEventKey(key, EventDefs.EventClose))
                {
                    Terminate();
                    key = null;
                }
                // Cancel and view refresh both reopen the table and reload row 0; with no row 0
                // the form terminates instead.
                if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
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
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventExit))
                {
                    Terminate();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))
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
                    key = null;
                }
                
                // The active control keeps the previous-field key if it accepts it; otherwise
                // focus moves backwards with a Shift+Tab.
                if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
                {
                    if (!Keyboard.AcceptsKey(key, this.ActiveControl))
                    {
                        Keyboard.SendShiftTabKey();
                    }
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
                {
                    // When the active control does not take the key, focus moves forward through
                    // SelectNextControl; with sendKeyBack false this returns true at once, which
                    // tells ProcessCmdKey the key was handled. That early return still runs the
                    // finally block but skips the recursive call below.
                    if (!Keyboard.AcceptsKey(key, this.ActiveControl)
                        && SelectNextControl(ActiveControl, true, true, true, true)
                        && !sendKeyBack)
                    {
                        return true;
                    }
                    key = null;
                }
                // Unconsumed keys go through the global event handler, whose return value replaces
                // key and decides what, if anything, is sent back.
                key = GlobalEventHandler.HandleGlobalEvents(key);
                // Only callers passing true get leftover keys re-sent; ProcessCmdKey and KeyDown
                // pass false, so there the key is dropped after handling.
                if (sendKeyBack && key != null)
                {
                    Keyboard.SendKeys(key);
                }
            }
            finally
            {
                executionControl.DisableKeys = false;
            }
            // Recursion takes the next buffered key; call depth grows with the number of keys
            // waiting in the buffer.
            ProcessKeys(sendKeyBack);
            return false;
        }
        
        /// <summary>
        /// The export loop itself. It pushes the execution control onto FormStack, opens the table,
        /// processes row numbers 0, 1, 2 and onward until RowLoadData fails, then terminates,
        /// generates output if still pending and closes the form.
        /// </summary>
        void InitializeForm()
        {
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            // Starting with FinalizeRecord true means a table with no rows produces no appended
            // line: the loop body never runs, and Terminate's RowFinalize returns at its guard.
            executionControl.FinalizeRecord = true;
            int rowNum = 0;
            // Post-increment loads row 0 first; the loop ends at the first row number RowLoadData
            // cannot load. In create mode RowLoadData does not fail, so the loop continues until
            // something else ends it.
            while (RowLoadData(rowNum++))
            {
                RowInitialize();
                RowContent();
                RowFinalize();
                
                // The three mode checks are independent ifs; each row is inserted, updated or
                // deleted according to the mode after it has been appended to the output.
                if(executionControl.IsCreateMode)
                {
                    tableAMNKaSTra.Insert();
                }
                if (executionControl.IsUpdateMode)
                {
                    tableAMNKaSTra.Update();
                }
                if (executionControl.IsDeleteMode)
                {
                    tableAMNKaSTra.Delete();
                }
                // Lets pending application events run between rows.
                executionControl.ApplicationEvents();
            }
            // Terminate generates the output and clears IOExport_Kastra, so the null check below
            // only generates if the writer is still set at this point.
            Terminate();
            FormStack.Stack.Remove(executionControl);
            if( IOExport_Kastra != null )
            {
                IOExport_Kastra.Generate();
            }
            IOExport_Kastra = null;
            textDataExport_Kastra_NOWA_Export_Kastra_NOWA = null;
    
            // Cleared again here in case Terminate returned at its guard without reaching its own
            // reset.
            executionControl.IsActive = false;
            // A form already hidden or closed through Terminate is not closed a second time.
            if (Visible)
            {
                Close();
            }
        }
        #endregion
        
        
        /// <summary>
        /// Subscribed to the Shown event in InitializeComponent; it has no body.
        /// </summary>
        private void Export_Kastra_NOWA_Shown(object sender, EventArgs e)
        {
        }
        
       //==================== GUI GENERIC FLOW: BEGIN ========================
        public virtual bool PerformGUI(int tabIndex,
                                       bool direction,
                                       bool keyboard)
        {
            // Assigned to executionControl.Flow in Run, and it always returns true. Only when the
            // requested tab index equals recordFinalizeControl's (116) does it call itself with
            // index 0, which does not match, and then move focus to the form's first control in
            // tab order; every other index does nothing.
            if (tabIndex == recordFinalizeControl.TabIndex)
            {
                PerformGUI(0, true, true);
                SelectNextControl(this, true, true, true, true);
            }
            return true;
        }
        //==================== GUI GENERIC FLOW: END ==========================
        private void Export_Kastra_NOWA_KeyDown(object sender,
                                                KeyEventArgs e)
        {
            // Queues the key and processes it without sending it back, so a key left unconsumed
            // here is dropped.
            Keyboard.KeyPut(e.KeyData);
            ProcessKeys(false);
        }

        #region Form controls bind
        /// <summary>
        /// Event-signature adapter so the table's update events can call the parameterless
        /// BindControls; sender and e are ignored.
        /// </summary>
        public virtual void BindControls(object sender, EventArgs e)
        {
            BindControls();
        }
        
        /// <summary>
        /// Refreshes the record counter from Runtime.IterCount and updates the active control. It
        /// returns early before Run has created the execution control and while RowLoadData has
        /// turned binding off during a row read.
        /// </summary>
        void BindControls()
        {
            if (executionControl == null
               || !executionControl.BindControls)
            {
                return;
            }
            // SetValueIfDifferent writes only on change, so the many field-update events that fire
            // for one row do not each repaint the counter.
            EditEmpty_Name.SetValueIfDifferent(Runtime.IterCount(this, 0));
            Runtime.UpdateActiveControl(this);
        }
        #endregion
        #region Controls editing methods
        /// <summary>
        /// Records the focused control and clears the status message only when the focused control
        /// actually changed.
        /// </summary>
        void EditEmpty_Name_Enter(object sender,
                                  EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Stores this editor as the previous control and the newly active control as current
        /// before running the flow, which receives both the control just left and the control focus
        /// moved to.
        /// </summary>
        void EditEmpty_Name_Validated(object sender,
                                      EventArgs e)
        {
            executionControl.PreviousControl = EditEmpty_Name;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }
        #endregion
        #region GUIButton/GUISelector events
        /// <summary>
        /// Runs the flow only when this park control is not already recorded as the previous
        /// control, so validating it repeatedly does not repeat the flow step.
        /// </summary>
        void recordInitControl_Validated(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != (Control)sender)
            {
                executionControl.PreviousControl = (Control)sender;
                executionControl.CurrentControl = ActiveControl;
                executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
            }
        }

        /// <summary>
        /// Subscribed to the finalize park control's Enter event in InitializeComponent; it has no
        /// body.
        /// </summary>
        void recordFinalizeControl_Enter(object sender, EventArgs e)
        {
        }
        #endregion
        #region Global keyboard handling
        /// <summary>
        /// Keys flagged by Keyboard.IgnoreNextKey bypass the custom handling. Other keys are
        /// recorded and processed without send-back; a true result from ProcessKeys marks the key
        /// handled and stops the base class from processing it.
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
        #endregion
        #region Windows Forms Designer generated code
        /// <summary>
        /// Releases the designer component container when disposing explicitly, then always defers
        /// to the base form.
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
        
        /// <summary>
        /// Creates the counter editor, its "Rekord:" label and two cursor park controls. Both park
        /// controls sit at (-500, -500), outside the 200 by 68 client area, so they can take focus
        /// without appearing on screen. KeyPreview makes the form's key events fire before the
        /// focused control's, and only the Click, Shown and two park or editor events are wired
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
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
            this.recordFinalizeControl.TabIndex = 116;
            this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
            // 
            // recordInitControl
            // 
            this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
            this.recordInitControl.Name = "recordInitControl";
            this.recordInitControl.Size = new System.Drawing.Size(10, 20);
            this.recordInitControl.TabIndex = 0;

            // 
            // Form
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
            this.Name = "Export_Kastra_NOWA";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Export - Kastra          NOWA";
            this.Click += new System.EventHandler(this.Export_Kastra_NOWA_Click);
            this.Shown += new System.EventHandler(this.Export_Kastra_NOWA_Shown);

            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
