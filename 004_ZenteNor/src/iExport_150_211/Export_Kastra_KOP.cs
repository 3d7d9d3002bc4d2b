/*
 * Exports the Kastra_KOP table row by row to a text output through a small Windows Forms dialog
 * whose only visible value is a read-only number taken from Runtime.IterCount. Run creates the
 * ExecutionControl, the update subscriptions, the TextOutputEngine and the report object, then
 * shows the dialog. The runtime calls InitializeForm, which opens the data source and walks row
 * indexes 0, 1, 2 and on while RowLoadData succeeds; for each row, RowFinalize appends the
 * formatted column values and the table operation for the current mode is applied. Terminate runs
 * once, thanks to its IsTerminating guard: it finalizes a pending row, detaches the handlers,
 * closes the form and calls Generate on the engine. Keys arrive through ProcessCmdKey and are
 * handled by ProcessKeys, which drains the runtime key buffer one key per recursive call.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.UI;
using KMPRuntime.Report;

namespace ZenteNor.iExport_150_211
{
    /// <summary>
    /// Form whose lifetime is one export run. Its fields hold the row buffer, the runtime control
    /// object and the output engine, and the flow methods below read and change them in a fixed
    /// order. Only Run creates executionControl and IOExport_Kastra, so Run must come before any
    /// flow method.
    /// </summary>
    public class Export_Kastra_KOP : Form
    {
        /// <summary>
        /// Row buffer for the Kastra_KOP table. DataInitialize copies one data row into its members
        /// and FormatExportValues reads them back, so at any moment it holds only the current row.
        /// </summary>
        public RalsaDex.TableKastra_KOP tableKastra_KOP = new RalsaDex.TableKastra_KOP();
        /// <summary>
        /// Created in Run. It carries the flags the methods here use to coordinate: IsActive,
        /// FinalizeRecord, DisableKeys, BindControls, IsTerminating and IsOnClosed. It stays null
        /// until Run assigns it, and every method that uses it except BindControls dereferences it
        /// without a null check.
        /// </summary>
        public KMPRuntime.Flow.ExecutionControl executionControl;
        /// <summary>
        /// Built in RegisterFields with this form as its owner; every tableKastra_KOP.Register call
        /// receives this same instance.
        /// </summary>
        public FieldStack reflect;
        /// <summary>
        /// Opened in Run on the trimmed parent.P_Sciezka path. RowFinalize appends one entry per
        /// finalized row, and Terminate calls Generate and then sets the field to null, which stops
        /// a second Generate.
        /// </summary>
        public TextOutputEngine IOExport_Kastra;
        /// <summary>
        /// Set only by the second constructor. Run reads parent.P_Sciezka, so an instance built
        /// with the parameterless constructor throws a NullReferenceException when Run is called.
        /// </summary>
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public iExport_150_211 parent;
        
        /// <summary>
        /// Null until InitDatabase assigns it from GetSource, and null again after Terminate.
        /// DataInitialize treats a null source as having no rows, which ends the row loop at once.
        /// </summary>
        public DataEngine DataSourcetableKastra_KOP;
        /// <summary>
        /// Constructed in Run with this form and set to null in Terminate and at the end of
        /// InitializeForm. RowFinalize passes this class's type to Append, not this instance.
        /// </summary>
        Report_Export_Kastra_KOP_Export_Kastra_KOP textDataExport_Kastra_KOP_Export_Kastra_KOP;
        private IContainer components;
        /// <summary>
        /// Disabled, read-only editor without a tab stop. BindControls writes the value of
        /// Runtime.IterCount for this form into it.
        /// </summary>
        public NumberEditor EditEmpty_Name;
        public WideLabel LabelRekord;
        /// <summary>
        /// Off-screen park control. RowInitialize hides it at the start of every row, and
        /// ProcessKeys passes it to CanAcceptKeys.
        /// </summary>
        public CursorParkControl recordInitControl;
        /// <summary>
        /// Off-screen park control with tab index 116, the highest here. PerformGUI compares
        /// incoming tab indexes against it to detect the end of the tab order.
        /// </summary>
        public CursorParkControl recordFinalizeControl;
        
        /// <summary>
        /// Builds the controls and registers the columns, but leaves parent null, so Run cannot be
        /// called on such an instance.
        /// </summary>
        public Export_Kastra_KOP()
        {
            this.InitializeComponent();
            this.RegisterFields();
        }
        
        /// <summary>
        /// InitializeComponent must run before RegisterFields, because RegisterFields builds a
        /// FieldStack over this form. parent is assigned in between, so it is already set when
        /// registration runs.
        /// </summary>
        public Export_Kastra_KOP(iExport_150_211 parentControl)
        {
            
            this.InitializeComponent();
            this.parent = parentControl;
            this.RegisterFields();
        }
        
        /// <summary>
        /// Subscribes the (object, EventArgs) overload of BindControls to one update event per
        /// column, so a change to any column of tableKastra_KOP refreshes the counter display. Some
        /// events are raised by the table itself, others by nested members such as Rok or
        /// StopaUstBil. Each call must be balanced by UnregisterUpdateHandlers: two registrations
        /// in a row would run BindControls twice for every change.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            // Rok and RokProd both expose an event named eventUpdate_Rok, and Miesiac and MiesProd
            // both expose eventUpdate_Miesiac; each owning member is wired separately.
            tableKastra_KOP.Rok.eventUpdate_Rok += new System.EventHandler(this.BindControls);
            tableKastra_KOP.Miesiac.eventUpdate_Miesiac += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_KRST += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_DSP += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_SyRodzWNP += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_NrInw += new System.EventHandler(this.BindControls);
            tableKastra_KOP.Nazwa.eventUpdate_NZ_asortymentu += new System.EventHandler(this.BindControls);
            tableKastra_KOP.SyZak.eventUpdate_SY_zakladu_Z += new System.EventHandler(this.BindControls);
            // SyStan, SyMod and SyDost each raise an event named eventUpdate_Konto_anal_. The
            // event name alone does not identify the column; the owning member does.
            tableKastra_KOP.SyStan.eventUpdate_Konto_anal_ += new System.EventHandler(this.BindControls);
            tableKastra_KOP.SyMod.eventUpdate_Konto_anal_ += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_LiczUmAm += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_RachBilPod += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_MetodaBil += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_MetodaPod += new System.EventHandler(this.BindControls);
            // StopaUstBil, StopaUstPod, the Blokada members, Sezon, the Wsk flags, WspPrzeceny,
            // Puste112 and Puste113 all share the event name eventUpdate_Tak_Nie_P on their own
            // member objects.
            tableKastra_KOP.StopaUstBil.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
            tableKastra_KOP.StopaUstPod.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_StopaBil += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_StopaPod += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_WspPodwBil += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_WspPodwPod += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_WspSkupNskup += new System.EventHandler(this.BindControls);
            tableKastra_KOP.BlokadaBil.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
            tableKastra_KOP.BlokadaPod.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
            tableKastra_KOP.Sezon.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_OdpisBil += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_OdpisPod += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_WPBORR += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_WPPrzychRR += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_WPRozOgRR += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_WPRozCzRR += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_WPBrutto += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_UmBORR += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_UmPrzychRR += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_UmRozOgRR += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_UmRozCzRR += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_UmBiezRR += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_UmKorRR += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_UmNarast += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_WPBOMM += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_WPPrzychMM += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_WPRozOgMM += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_WPRozCzMM += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_UmBOMM += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_UmPrzychMM += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_UmRozOgMM += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_UmRozCzMM += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_UmBiezMM += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_UmKorMM += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_AmBilBORR += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_AmBilBiezRR += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_AmBilKorRR += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_AmBilRozCzRR += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_AmPodBORR += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_AmPodBiezRR += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_AmPodKorRR += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_AmPodRozCzRR += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_AmBilBOMM += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_AmBilBiezMM += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_AmBilKorMM += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_AmBilRozCzMM += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_AmPodBOMM += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_AmPodBiezMM += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_AmPodKorMM += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_AmPodRozCzMM += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_AmNKUPRR += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_AmNKUPMM += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_AmBilNarast += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_AmPodNarast += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_DotacNKUPNarast += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_DotacNKUPRR += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_DotacNKUPMM += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_DotacNRozCzRR += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_DotacNRozCzMM += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_UlgaInwNarast += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_UlgaInwRR += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_UlgaInwMM += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_UlgaInwRozCzRR += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_UlgaInwRozCzMM += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_SyRoMaj += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_SyGrRoMaj += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_SyGoWy += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_SyRodzDz += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_SumaIloCzSkl += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_SyGrWNP += new System.EventHandler(this.BindControls);
            tableKastra_KOP.SyDost.eventUpdate_Konto_anal_ += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_SyDotacji += new System.EventHandler(this.BindControls);
            tableKastra_KOP.WskRozchCa.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
            tableKastra_KOP.WskPrzerzutu.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
            tableKastra_KOP.WskLaczenia.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
            tableKastra_KOP.WskPodzialu.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
            tableKastra_KOP.WspPrzeceny.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
            tableKastra_KOP.WskZmianKRST.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
            tableKastra_KOP.WskModerniz.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
            tableKastra_KOP.WskDokOper.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
            tableKastra_KOP.WskWNP.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
            tableKastra_KOP.WskModOpis.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_DzZakup += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_DzPrzych += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_DzRozch += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_DzEkspl += new System.EventHandler(this.BindControls);
            tableKastra_KOP.RokProd.eventUpdate_Rok += new System.EventHandler(this.BindControls);
            tableKastra_KOP.MiesProd.eventUpdate_Miesiac += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_NrFabr += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_IloCzSkl += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_SyTyp += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_IloKontMPK += new System.EventHandler(this.BindControls);
            tableKastra_KOP.Komentarz.eventUpdate_Komentarz += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_AmPodRozOgRR += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_AmPodRozOgMM += new System.EventHandler(this.BindControls);
            // Puste110 to Puste114 are wired like every other column, so their update events also
            // trigger a refresh.
            tableKastra_KOP.eventUpdate_Puste110 += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_Puste111 += new System.EventHandler(this.BindControls);
            tableKastra_KOP.Puste112.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
            tableKastra_KOP.Puste113.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_Puste114 += new System.EventHandler(this.BindControls);
        }
        
        /// <summary>
        /// Mirrors RegisterUpdateHandlers, with the same members in the same order. Removing a
        /// freshly created delegate works because delegates compare equal when target and method
        /// match. A column added to one list needs the matching line in the other, or the form
        /// stays subscribed to it after Terminate.
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            // Called at the start of every DataInitialize and once in Terminate. Each time it
            // runs, it must be paired with exactly one earlier registration.
            tableKastra_KOP.Rok.eventUpdate_Rok -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.Miesiac.eventUpdate_Miesiac -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_KRST -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_DSP -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_SyRodzWNP -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_NrInw -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.Nazwa.eventUpdate_NZ_asortymentu -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.SyZak.eventUpdate_SY_zakladu_Z -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.SyStan.eventUpdate_Konto_anal_ -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.SyMod.eventUpdate_Konto_anal_ -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_LiczUmAm -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_RachBilPod -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_MetodaBil -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_MetodaPod -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.StopaUstBil.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.StopaUstPod.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_StopaBil -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_StopaPod -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_WspPodwBil -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_WspPodwPod -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_WspSkupNskup -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.BlokadaBil.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.BlokadaPod.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.Sezon.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_OdpisBil -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_OdpisPod -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_WPBORR -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_WPPrzychRR -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_WPRozOgRR -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_WPRozCzRR -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_WPBrutto -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_UmBORR -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_UmPrzychRR -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_UmRozOgRR -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_UmRozCzRR -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_UmBiezRR -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_UmKorRR -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_UmNarast -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_WPBOMM -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_WPPrzychMM -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_WPRozOgMM -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_WPRozCzMM -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_UmBOMM -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_UmPrzychMM -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_UmRozOgMM -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_UmRozCzMM -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_UmBiezMM -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_UmKorMM -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_AmBilBORR -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_AmBilBiezRR -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_AmBilKorRR -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_AmBilRozCzRR -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_AmPodBORR -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_AmPodBiezRR -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_AmPodKorRR -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_AmPodRozCzRR -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_AmBilBOMM -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_AmBilBiezMM -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_AmBilKorMM -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_AmBilRozCzMM -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_AmPodBOMM -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_AmPodBiezMM -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_AmPodKorMM -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_AmPodRozCzMM -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_AmNKUPRR -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_AmNKUPMM -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_AmBilNarast -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_AmPodNarast -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_DotacNKUPNarast -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_DotacNKUPRR -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_DotacNKUPMM -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_DotacNRozCzRR -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_DotacNRozCzMM -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_UlgaInwNarast -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_UlgaInwRR -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_UlgaInwMM -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_UlgaInwRozCzRR -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_UlgaInwRozCzMM -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_SyRoMaj -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_SyGrRoMaj -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_SyGoWy -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_SyRodzDz -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_SumaIloCzSkl -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_SyGrWNP -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.SyDost.eventUpdate_Konto_anal_ -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_SyDotacji -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.WskRozchCa.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.WskPrzerzutu.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.WskLaczenia.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.WskPodzialu.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.WspPrzeceny.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.WskZmianKRST.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.WskModerniz.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.WskDokOper.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.WskWNP.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.WskModOpis.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_DzZakup -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_DzPrzych -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_DzRozch -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_DzEkspl -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.RokProd.eventUpdate_Rok -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.MiesProd.eventUpdate_Miesiac -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_NrFabr -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_IloCzSkl -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_SyTyp -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_IloKontMPK -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.Komentarz.eventUpdate_Komentarz -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_AmPodRozOgRR -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_AmPodRozOgMM -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_Puste110 -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_Puste111 -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.Puste112.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.Puste113.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
            tableKastra_KOP.eventUpdate_Puste114 -= new System.EventHandler(this.BindControls);
        }
        
        /// <summary>
        /// Creates reflect and registers each column of tableKastra_KOP with it. The column order
        /// here is the one used by SetFields, the Read calls and FormatExportValues. Each
        /// constructor calls it once, after InitializeComponent.
        /// </summary>
        private void RegisterFields()
        {
            
            this.reflect = new FieldStack(this, false);
            // Each Register call hands the same FieldStack to the table for one column, so reflect
            // must exist before the first call.
            tableKastra_KOP.RegisterRok(this.reflect);
            tableKastra_KOP.RegisterMiesiac(this.reflect);
            tableKastra_KOP.RegisterKRST(this.reflect);
            tableKastra_KOP.RegisterDSP(this.reflect);
            tableKastra_KOP.RegisterSyRodzWNP(this.reflect);
            tableKastra_KOP.RegisterNrInw(this.reflect);
            tableKastra_KOP.RegisterNazwa(this.reflect);
            tableKastra_KOP.RegisterSyZak(this.reflect);
            tableKastra_KOP.RegisterSyStan(this.reflect);
            tableKastra_KOP.RegisterSyMod(this.reflect);
            tableKastra_KOP.RegisterLiczUmAm(this.reflect);
            tableKastra_KOP.RegisterRachBilPod(this.reflect);
            tableKastra_KOP.RegisterMetodaBil(this.reflect);
            tableKastra_KOP.RegisterMetodaPod(this.reflect);
            tableKastra_KOP.RegisterStopaUstBil(this.reflect);
            tableKastra_KOP.RegisterStopaUstPod(this.reflect);
            tableKastra_KOP.RegisterStopaBil(this.reflect);
            tableKastra_KOP.RegisterStopaPod(this.reflect);
            tableKastra_KOP.RegisterWspPodwBil(this.reflect);
            tableKastra_KOP.RegisterWspPodwPod(this.reflect);
            tableKastra_KOP.RegisterWspSkupNskup(this.reflect);
            tableKastra_KOP.RegisterBlokadaBil(this.reflect);
            tableKastra_KOP.RegisterBlokadaPod(this.reflect);
            tableKastra_KOP.RegisterSezon(this.reflect);
            tableKastra_KOP.RegisterOdpisBil(this.reflect);
            tableKastra_KOP.RegisterOdpisPod(this.reflect);
            tableKastra_KOP.RegisterWPBORR(this.reflect);
            tableKastra_KOP.RegisterWPPrzychRR(this.reflect);
            tableKastra_KOP.RegisterWPRozOgRR(this.reflect);
            tableKastra_KOP.RegisterWPRozCzRR(this.reflect);
            tableKastra_KOP.RegisterWPBrutto(this.reflect);
            tableKastra_KOP.RegisterUmBORR(this.reflect);
            tableKastra_KOP.RegisterUmPrzychRR(this.reflect);
            tableKastra_KOP.RegisterUmRozOgRR(this.reflect);
            tableKastra_KOP.RegisterUmRozCzRR(this.reflect);
            tableKastra_KOP.RegisterUmBiezRR(this.reflect);
            tableKastra_KOP.RegisterUmKorRR(this.reflect);
            tableKastra_KOP.RegisterUmNarast(this.reflect);
            tableKastra_KOP.RegisterWPBOMM(this.reflect);
            tableKastra_KOP.RegisterWPPrzychMM(this.reflect);
            tableKastra_KOP.RegisterWPRozOgMM(this.reflect);
            tableKastra_KOP.RegisterWPRozCzMM(this.reflect);
            tableKastra_KOP.RegisterUmBOMM(this.reflect);
            tableKastra_KOP.RegisterUmPrzychMM(this.reflect);
            tableKastra_KOP.RegisterUmRozOgMM(this.reflect);
            tableKastra_KOP.RegisterUmRozCzMM(this.reflect);
            tableKastra_KOP.RegisterUmBiezMM(this.reflect);
            tableKastra_KOP.RegisterUmKorMM(this.reflect);
            tableKastra_KOP.RegisterAmBilBORR(this.reflect);
            tableKastra_KOP.RegisterAmBilBiezRR(this.reflect);
            tableKastra_KOP.RegisterAmBilKorRR(this.reflect);
            tableKastra_KOP.RegisterAmBilRozCzRR(this.reflect);
            tableKastra_KOP.RegisterAmPodBORR(this.reflect);
            tableKastra_KOP.RegisterAmPodBiezRR(this.reflect);
            tableKastra_KOP.RegisterAmPodKorRR(this.reflect);
            tableKastra_KOP.RegisterAmPodRozCzRR(this.reflect);
            tableKastra_KOP.RegisterAmBilBOMM(this.reflect);
            tableKastra_KOP.RegisterAmBilBiezMM(this.reflect);
            tableKastra_KOP.RegisterAmBilKorMM(this.reflect);
            tableKastra_KOP.RegisterAmBilRozCzMM(this.reflect);
            tableKastra_KOP.RegisterAmPodBOMM(this.reflect);
            tableKastra_KOP.RegisterAmPodBiezMM(this.reflect);
            tableKastra_KOP.RegisterAmPodKorMM(this.reflect);
            tableKastra_KOP.RegisterAmPodRozCzMM(this.reflect);
            tableKastra_KOP.RegisterAmNKUPRR(this.reflect);
            tableKastra_KOP.RegisterAmNKUPMM(this.reflect);
            tableKastra_KOP.RegisterAmBilNarast(this.reflect);
            tableKastra_KOP.RegisterAmPodNarast(this.reflect);
            tableKastra_KOP.RegisterDotacNKUPNarast(this.reflect);
            tableKastra_KOP.RegisterDotacNKUPRR(this.reflect);
            tableKastra_KOP.RegisterDotacNKUPMM(this.reflect);
            tableKastra_KOP.RegisterDotacNRozCzRR(this.reflect);
            tableKastra_KOP.RegisterDotacNRozCzMM(this.reflect);
            tableKastra_KOP.RegisterUlgaInwNarast(this.reflect);
            tableKastra_KOP.RegisterUlgaInwRR(this.reflect);
            tableKastra_KOP.RegisterUlgaInwMM(this.reflect);
            tableKastra_KOP.RegisterUlgaInwRozCzRR(this.reflect);
            tableKastra_KOP.RegisterUlgaInwRozCzMM(this.reflect);
            tableKastra_KOP.RegisterSyRoMaj(this.reflect);
            tableKastra_KOP.RegisterSyGrRoMaj(this.reflect);
            tableKastra_KOP.RegisterSyGoWy(this.reflect);
            tableKastra_KOP.RegisterSyRodzDz(this.reflect);
            tableKastra_KOP.RegisterSumaIloCzSkl(this.reflect);
            tableKastra_KOP.RegisterSyGrWNP(this.reflect);
            tableKastra_KOP.RegisterSyDost(this.reflect);
            tableKastra_KOP.RegisterSyDotacji(this.reflect);
            tableKastra_KOP.RegisterWskRozchCa(this.reflect);
            tableKastra_KOP.RegisterWskPrzerzutu(this.reflect);
            tableKastra_KOP.RegisterWskLaczenia(this.reflect);
            tableKastra_KOP.RegisterWskPodzialu(this.reflect);
            tableKastra_KOP.RegisterWspPrzeceny(this.reflect);
            tableKastra_KOP.RegisterWskZmianKRST(this.reflect);
            tableKastra_KOP.RegisterWskModerniz(this.reflect);
            tableKastra_KOP.RegisterWskDokOper(this.reflect);
            tableKastra_KOP.RegisterWskWNP(this.reflect);
            tableKastra_KOP.RegisterWskModOpis(this.reflect);
            tableKastra_KOP.RegisterDzZakup(this.reflect);
            tableKastra_KOP.RegisterDzPrzych(this.reflect);
            tableKastra_KOP.RegisterDzRozch(this.reflect);
            tableKastra_KOP.RegisterDzEkspl(this.reflect);
            tableKastra_KOP.RegisterRokProd(this.reflect);
            tableKastra_KOP.RegisterMiesProd(this.reflect);
            tableKastra_KOP.RegisterNrFabr(this.reflect);
            tableKastra_KOP.RegisterIloCzSkl(this.reflect);
            tableKastra_KOP.RegisterSyTyp(this.reflect);
            tableKastra_KOP.RegisterIloKontMPK(this.reflect);
            tableKastra_KOP.RegisterKomentarz(this.reflect);
            tableKastra_KOP.RegisterAmPodRozOgRR(this.reflect);
            tableKastra_KOP.RegisterAmPodRozOgMM(this.reflect);
            tableKastra_KOP.RegisterPuste110(this.reflect);
            tableKastra_KOP.RegisterPuste111(this.reflect);
            tableKastra_KOP.RegisterPuste112(this.reflect);
            tableKastra_KOP.RegisterPuste113(this.reflect);
            tableKastra_KOP.RegisterPuste114(this.reflect);
        }
        
        /// <summary>
        /// Clears the table's dirty state. RowLoadData calls it after every load attempt, so
        /// tracking starts from the values just read or reset.
        /// </summary>
        private void ResetDirty()
        {
            tableKastra_KOP.ResetDirty();
        }
        
        /// <summary>
        /// Factory returning a new form bound to parentControl. It does not call Run, so the caller
        /// still has to start the run.
        /// </summary>
        public static ZenteNor.iExport_150_211.Export_Kastra_KOP Provide(iExport_150_211 parentControl)
        {
            return new ZenteNor.iExport_150_211.Export_Kastra_KOP(parentControl);
        }
        
        /// <summary>
        /// Clears IsActive once. The early return makes a later call a no-op, and Terminate sets
        /// IsActive to false again right after calling it.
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
        /// First step of one row cycle in InitializeForm. It hides recordInitControl, clears
        /// FinalizeRecord so that the following RowFinalize appends this row, and handles pending
        /// keys with send-back enabled.
        /// </summary>
        public virtual void RowInitialize()
        {
            recordInitControl.Visible = false;
            // Without this reset, RowFinalize would find FinalizeRecord still true from the
            // previous row and skip the append.
            executionControl.FinalizeRecord = false;
            this.ProcessKeys(true);
        }
        
        /// <summary>
        /// Middle step of the row cycle. Its only work is handling pending keys between
        /// RowInitialize and RowFinalize.
        /// </summary>
        public virtual void RowContent()
        {
            this.ProcessKeys(true);
        }
        
        /// <summary>
        /// Appends the current row to the export at most once per cycle, using FinalizeRecord as
        /// the guard. Example: for row 0, RowInitialize sets it false, RowFinalize appends and sets
        /// it true, and the later RowFinalize inside Terminate sees true and adds nothing. When
        /// there are no rows, the true set before the loop in InitializeForm keeps Terminate from
        /// appending the empty buffer.
        /// </summary>
        public virtual void RowFinalize()
        {
            if (executionControl.FinalizeRecord)
            {
                return;
            }
            // Set before Append, so the row already counts as finalized if Append throws.
            executionControl.FinalizeRecord = true;
            // Append receives the report type, two value arrays built by separate
            // FormatExportValues calls from the same current field values, and an empty object
            // array.
            IOExport_Kastra.Append(typeof(ZenteNor.iExport_150_211.Report_Export_Kastra_KOP_Export_Kastra_KOP), this.FormatExportValues(), this.FormatExportValues(), new object[0]);
            this.ProcessKeys(true);
        }
        
        /// <summary>
        /// Turns the current row into values with Language.Str, one element per column. Plain
        /// columns pass a format mask. Columns with a range_ companion pass that range as a third
        /// argument. The four date columns and LiczUmAm, RachBilPod, MetodaBil and MetodaPod are
        /// cast to object, which makes the compiler pick the Language.Str overload taking object.
        /// </summary>
        private object[] FormatExportValues()
        {
            // Elements follow the column order of SetFields and of the Read calls in
            // DataInitialize. Nested members are read through their inner field, such as Rok.Rok,
            // Nazwa.NZ_asortymentu, SyStan.Konto_anal_ or a Tak_Nie_P flag. The amount columns
            // repeat one mask, so changing that format means changing each occurrence.
            return new object[] {
                        Language.Str(tableKastra_KOP.Rok.Rok, "####"),
                        Language.Str(tableKastra_KOP.Miesiac.Miesiac, "##"),
                        Language.Str(tableKastra_KOP.KRST, "###Z0"),
                        Language.Str(tableKastra_KOP.DSP, "UUUU"),
                        Language.Str(tableKastra_KOP.SyRodzWNP, "UUUUUU"),
                        Language.Str(tableKastra_KOP.NrInw, "UUUUUUUUUU"),
                        Language.Str(tableKastra_KOP.Nazwa.NZ_asortymentu, "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU"),
                        Language.Str(tableKastra_KOP.SyZak.SY_zakladu_Z, "###P0Z0"),
                        Language.Str(tableKastra_KOP.SyStan.Konto_anal_, "#######P0Z0"),
                        Language.Str(tableKastra_KOP.SyMod.Konto_anal_, "#######P0Z0"),
                        Language.Str(((object)(tableKastra_KOP.LiczUmAm)), "XX", tableKastra_KOP.range_LiczUmAm),
                        Language.Str(((object)(tableKastra_KOP.RachBilPod)), "X", tableKastra_KOP.range_RachBilPod),
                        Language.Str(((object)(tableKastra_KOP.MetodaBil)), "XX", tableKastra_KOP.range_MetodaBil),
                        Language.Str(((object)(tableKastra_KOP.MetodaPod)), "XX", tableKastra_KOP.range_MetodaPod),
                        Language.Str(tableKastra_KOP.StopaUstBil.Tak_Nie_P, "X", tableKastra_KOP.StopaUstBil.range_Tak_Nie_P),
                        Language.Str(tableKastra_KOP.StopaUstPod.Tak_Nie_P, "X", tableKastra_KOP.StopaUstPod.range_Tak_Nie_P),
                        Language.Str(tableKastra_KOP.StopaBil, "###.##"),
                        Language.Str(tableKastra_KOP.StopaPod, "###.##"),
                        Language.Str(tableKastra_KOP.WspPodwBil, "##.##"),
                        Language.Str(tableKastra_KOP.WspPodwPod, "##.##"),
                        Language.Str(tableKastra_KOP.WspSkupNskup, "#.####"),
                        Language.Str(tableKastra_KOP.BlokadaBil.Tak_Nie_P, "X", tableKastra_KOP.BlokadaBil.range_Tak_Nie_P),
                        Language.Str(tableKastra_KOP.BlokadaPod.Tak_Nie_P, "X", tableKastra_KOP.BlokadaPod.range_Tak_Nie_P),
                        Language.Str(tableKastra_KOP.Sezon.Tak_Nie_P, "X", tableKastra_KOP.Sezon.range_Tak_Nie_P),
                        Language.Str(tableKastra_KOP.OdpisBil, "N#########.##C"),
                        Language.Str(tableKastra_KOP.OdpisPod, "N#########.##C"),
                        Language.Str(tableKastra_KOP.WPBORR, "N#########.##C"),
                        Language.Str(tableKastra_KOP.WPPrzychRR, "N#########.##C"),
                        Language.Str(tableKastra_KOP.WPRozOgRR, "N#########.##C"),
                        Language.Str(tableKastra_KOP.WPRozCzRR, "N#########.##C"),
                        Language.Str(tableKastra_KOP.WPBrutto, "N#########.##C"),
                        Language.Str(tableKastra_KOP.UmBORR, "N#########.##C"),
                        Language.Str(tableKastra_KOP.UmPrzychRR, "N#########.##C"),
                        Language.Str(tableKastra_KOP.UmRozOgRR, "N#########.##C"),
                        Language.Str(tableKastra_KOP.UmRozCzRR, "N#########.##C"),
                        Language.Str(tableKastra_KOP.UmBiezRR, "N#########.##C"),
                        Language.Str(tableKastra_KOP.UmKorRR, "N#########.##C"),
                        Language.Str(tableKastra_KOP.UmNarast, "N#########.##C"),
                        Language.Str(tableKastra_KOP.WPBOMM, "N#########.##C"),
                        Language.Str(tableKastra_KOP.WPPrzychMM, "N#########.##C"),
                        Language.Str(tableKastra_KOP.WPRozOgMM, "N#########.##C"),
                        Language.Str(tableKastra_KOP.WPRozCzMM, "N#########.##C"),
                        Language.Str(tableKastra_KOP.UmBOMM, "N#########.##C"),
                        Language.Str(tableKastra_KOP.UmPrzychMM, "N#########.##C"),
                        Language.Str(tableKastra_KOP.UmRozOgMM, "N#########.##C"),
                        Language.Str(tableKastra_KOP.UmRozCzMM, "N#########.##C"),
                        Language.Str(tableKastra_KOP.UmBiezMM, "N#########.##C"),
                        Language.Str(tableKastra_KOP.UmKorMM, "N#########.##C"),
                        Language.Str(tableKastra_KOP.AmBilBORR, "N#########.##C"),
                        Language.Str(tableKastra_KOP.AmBilBiezRR, "N#########.##C"),
                        Language.Str(tableKastra_KOP.AmBilKorRR, "N#########.##C"),
                        Language.Str(tableKastra_KOP.AmBilRozCzRR, "N#########.##C"),
                        Language.Str(tableKastra_KOP.AmPodBORR, "N#########.##C"),
                        Language.Str(tableKastra_KOP.AmPodBiezRR, "N#########.##C"),
                        Language.Str(tableKastra_KOP.AmPodKorRR, "N#########.##C"),
                        Language.Str(tableKastra_KOP.AmPodRozCzRR, "N#########.##C"),
                        Language.Str(tableKastra_KOP.AmBilBOMM, "N#########.##C"),
                        Language.Str(tableKastra_KOP.AmBilBiezMM, "N#########.##C"),
                        Language.Str(tableKastra_KOP.AmBilKorMM, "N#########.##C"),
                        Language.Str(tableKastra_KOP.AmBilRozCzMM, "N#########.##C"),
                        Language.Str(tableKastra_KOP.AmPodBOMM, "N#########.##C"),
                        Language.Str(tableKastra_KOP.AmPodBiezMM, "N#########.##C"),
                        Language.Str(tableKastra_KOP.AmPodKorMM, "N#########.##C"),
                        Language.Str(tableKastra_KOP.AmPodRozCzMM, "N#########.##C"),
                        Language.Str(tableKastra_KOP.AmNKUPRR, "N#########.##C"),
                        Language.Str(tableKastra_KOP.AmNKUPMM, "N#########.##C"),
                        Language.Str(tableKastra_KOP.AmBilNarast, "N#########.##C"),
                        Language.Str(tableKastra_KOP.AmPodNarast, "N#########.##C"),
                        Language.Str(tableKastra_KOP.DotacNKUPNarast, "N#########.##C"),
                        Language.Str(tableKastra_KOP.DotacNKUPRR, "N#########.##C"),
                        Language.Str(tableKastra_KOP.DotacNKUPMM, "N#########.##C"),
                        Language.Str(tableKastra_KOP.DotacNRozCzRR, "N#########.##C"),
                        Language.Str(tableKastra_KOP.DotacNRozCzMM, "N#########.##C"),
                        Language.Str(tableKastra_KOP.UlgaInwNarast, "N#########.##C"),
                        Language.Str(tableKastra_KOP.UlgaInwRR, "N#########.##C"),
                        Language.Str(tableKastra_KOP.UlgaInwMM, "N#########.##C"),
                        Language.Str(tableKastra_KOP.UlgaInwRozCzRR, "N#########.##C"),
                        Language.Str(tableKastra_KOP.UlgaInwRozCzMM, "N#########.##C"),
                        Language.Str(tableKastra_KOP.SyRoMaj, "UUUUUU"),
                        Language.Str(tableKastra_KOP.SyGrRoMaj, "UUUUUU"),
                        Language.Str(tableKastra_KOP.SyGoWy, "UUUUUU"),
                        Language.Str(tableKastra_KOP.SyRodzDz, "UUUUUU"),
                        Language.Str(tableKastra_KOP.SumaIloCzSkl, "UUUUUU"),
                        Language.Str(tableKastra_KOP.SyGrWNP, "UUUUUU"),
                        Language.Str(tableKastra_KOP.SyDost.Konto_anal_, "#######P0Z0"),
                        Language.Str(tableKastra_KOP.SyDotacji, "UUUUUU"),
                        Language.Str(tableKastra_KOP.WskRozchCa.Tak_Nie_P, "X", tableKastra_KOP.WskRozchCa.range_Tak_Nie_P),
                        Language.Str(tableKastra_KOP.WskPrzerzutu.Tak_Nie_P, "X", tableKastra_KOP.WskPrzerzutu.range_Tak_Nie_P),
                        Language.Str(tableKastra_KOP.WskLaczenia.Tak_Nie_P, "X", tableKastra_KOP.WskLaczenia.range_Tak_Nie_P),
                        Language.Str(tableKastra_KOP.WskPodzialu.Tak_Nie_P, "X", tableKastra_KOP.WskPodzialu.range_Tak_Nie_P),
                        Language.Str(tableKastra_KOP.WspPrzeceny.Tak_Nie_P, "X", tableKastra_KOP.WspPrzeceny.range_Tak_Nie_P),
                        Language.Str(tableKastra_KOP.WskZmianKRST.Tak_Nie_P, "X", tableKastra_KOP.WskZmianKRST.range_Tak_Nie_P),
                        Language.Str(tableKastra_KOP.WskModerniz.Tak_Nie_P, "X", tableKastra_KOP.WskModerniz.range_Tak_Nie_P),
                        Language.Str(tableKastra_KOP.WskDokOper.Tak_Nie_P, "X", tableKastra_KOP.WskDokOper.range_Tak_Nie_P),
                        Language.Str(tableKastra_KOP.WskWNP.Tak_Nie_P, "X", tableKastra_KOP.WskWNP.range_Tak_Nie_P),
                        Language.Str(tableKastra_KOP.WskModOpis.Tak_Nie_P, "X", tableKastra_KOP.WskModOpis.range_Tak_Nie_P),
                        Language.Str(((object)(tableKastra_KOP.DzZakup)), "YYYY/MM/DDZ"),
                        Language.Str(((object)(tableKastra_KOP.DzPrzych)), "YYYY/MM/DDZ"),
                        Language.Str(((object)(tableKastra_KOP.DzRozch)), "YYYY/MM/DDZ"),
                        Language.Str(((object)(tableKastra_KOP.DzEkspl)), "YYYY/MM/DDZ"),
                        Language.Str(tableKastra_KOP.RokProd.Rok, "####"),
                        Language.Str(tableKastra_KOP.MiesProd.Miesiac, "##"),
                        Language.Str(tableKastra_KOP.NrFabr, "XXXXXXXXXXXXXXXXXXXX"),
                        Language.Str(tableKastra_KOP.IloCzSkl, "###"),
                        Language.Str(tableKastra_KOP.SyTyp, "UUUUUU"),
                        Language.Str(tableKastra_KOP.IloKontMPK, "##"),
                        Language.Str(tableKastra_KOP.Komentarz.Komentarz, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                        Language.Str(tableKastra_KOP.AmPodRozOgRR, "N#########.##C"),
                        Language.Str(tableKastra_KOP.AmPodRozOgMM, "N#########.##C"),
                        Language.Str(tableKastra_KOP.Puste110, "N#########.##C"),
                        Language.Str(tableKastra_KOP.Puste111, "N#########.##C"),
                        Language.Str(tableKastra_KOP.Puste112.Tak_Nie_P, "X", tableKastra_KOP.Puste112.range_Tak_Nie_P),
                        Language.Str(tableKastra_KOP.Puste113.Tak_Nie_P, "X", tableKastra_KOP.Puste113.range_Tak_Nie_P),
                        Language.Str(tableKastra_KOP.Puste114, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")};
        }
        
        /// <summary>
        /// Opens the table for the pass: it restores the mode on executionControl, declares the
        /// columns, creates the table, sets filter and order, and fetches the data source.
        /// ProcessKeys calls it again for EventCancel and EventViewRefresh, which rebuilds the
        /// source before row 0 is reloaded.
        /// </summary>
        private void InitDatabase()
        {
            
            executionControl.RestoreCurrentMode();
            // Lists every column this form reads. A column added to the table must also be added
            // here, to the Read calls, to the create-mode defaults and to FormatExportValues, at
            // the same position.
            tableKastra_KOP.SetFields("Rok,Miesiac,KRST,DSP,SyRodzWNP,NrInw,Nazwa,SyZak,SyStan,SyMod,LiczUmAm,RachBilPod,MetodaBil,MetodaPod,StopaUstBil,StopaUstPod,StopaBil,StopaPod,WspPodwBil,WspPodwPod,WspSkupNskup,BlokadaBil,BlokadaPod,Sezon,OdpisBil,OdpisPod,WPBORR,WPPrzychRR,WPRozOgRR,WPRozCzRR,WPBrutto,UmBORR,UmPrzychRR,UmRozOgRR,UmRozCzRR,UmBiezRR,UmKorRR,UmNarast,WPBOMM,WPPrzychMM,WPRozOgMM,WPRozCzMM,UmBOMM,UmPrzychMM,UmRozOgMM,UmRozCzMM,UmBiezMM,UmKorMM,AmBilBORR,AmBilBiezRR,AmBilKorRR,AmBilRozCzRR,AmPodBORR,AmPodBiezRR,AmPodKorRR,AmPodRozCzRR,AmBilBOMM,AmBilBiezMM,AmBilKorMM,AmBilRozCzMM,AmPodBOMM,AmPodBiezMM,AmPodKorMM,AmPodRozCzMM,AmNKUPRR,AmNKUPMM,AmBilNarast,AmPodNarast,DotacNKUPNarast,DotacNKUPRR,DotacNKUPMM,DotacNRozCzRR,DotacNRozCzMM,UlgaInwNarast,UlgaInwRR,UlgaInwMM,UlgaInwRozCzRR,UlgaInwRozCzMM,SyRoMaj,SyGrRoMaj,SyGoWy,SyRodzDz,SumaIloCzSkl,SyGrWNP,SyDost,SyDotacji,WskRozchCa,WskPrzerzutu,WskLaczenia,WskPodzialu,WspPrzeceny,WskZmianKRST,WskModerniz,WskDokOper,WskWNP,WskModOpis,DzZakup,DzPrzych,DzRozch,DzEkspl,RokProd,MiesProd,NrFabr,IloCzSkl,SyTyp,IloKontMPK,Komentarz,AmPodRozOgRR,AmPodRozOgMM,Puste110,Puste111,Puste112,Puste113,Puste114");
            tableKastra_KOP.CreateTable();
            tableKastra_KOP.SetWhereFilter("");
            // A custom sort from executionControl wins when IsCustomSort is set; otherwise the
            // order comes from GetKey(1, true) on the table. Row indexes in the loop follow this
            // order.
            tableKastra_KOP.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableKastra_KOP.GetKey(1, true));
            // GetSource may return null. InitSource is then skipped, and DataInitialize reports
            // failure for row 0, so the row loop ends without exporting anything.
            DataSourcetableKastra_KOP = tableKastra_KOP.GetSource();
            if ((DataSourcetableKastra_KOP != null))
            {
                DataSourcetableKastra_KOP.InitSource();
            }
        }
        
        /// <summary>
        /// Entry point of the run. It builds executionControl and hands it PerformGUI,
        /// InitializeForm and Terminate, subscribes the update handlers, opens the output engine
        /// and report, then shows the dialog. The handlers and IOExport_Kastra must exist before
        /// InitializeForm runs, because DataInitialize unregisters the handlers and RowFinalize
        /// appends to the engine.
        /// </summary>
        public virtual void Run()
        {
            // A new ExecutionControl on each Run discards every flag left by an earlier run. Its
            // five constructor arguments are passed unchanged.
            executionControl = new KMPRuntime.Flow.ExecutionControl('Q', true, true, true, true);
            executionControl.Flow = new KMPRuntime.Flow.GUIFlowControl(this.PerformGUI);
            // InitializeForm and Terminate are not called directly here. They are handed to
            // executionControl as delegates.
            executionControl.FormInitMethod = new KMPRuntime.Flow.ExecutionControl.NonparametricMethod(this.InitializeForm);
            executionControl.TerminateMethod = new KMPRuntime.Flow.ExecutionControl.NonparametricMethod(this.Terminate);
            // Registered once here. DataInitialize then removes and re-adds the handlers around
            // every row load, and Terminate removes them for good.
            this.RegisterUpdateHandlers();
            // The output path is parent.P_Sciezka after Strings.STrim, so parent must be set. The
            // two boolean arguments are passed unchanged.
            IOExport_Kastra = new KMPRuntime.Report.TextOutputEngine(this, KMPRuntime.Lang.Strings.STrim(parent.P_Sciezka), false, true);
            textDataExport_Kastra_KOP_Export_Kastra_KOP = new ZenteNor.iExport_150_211.Report_Export_Kastra_KOP_Export_Kastra_KOP(this);
            executionControl.ShowDialog(this);
        }
        
        /// <summary>
        /// Shuts the run down exactly once. IsTerminating makes later calls return at once, which
        /// matters because InitializeForm calls Terminate and then Close, and OnClosed calls
        /// Terminate again.
        /// </summary>
        public virtual void Terminate()
        {
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            // Finalizes a pending row before the engine is generated. If the last row was already
            // appended, FinalizeRecord turns this into a no-op.
            this.RowFinalize();
            this.TaskFinalize();
            executionControl.IsActive = false;
            // Detached before the form closes and the identity is reset, so later changes to the
            // table no longer reach BindControls.
            UnregisterUpdateHandlers();
            // CloseForm only closes the form when it is visible and OnClosed has not already
            // begun, so a Terminate started from OnClosed does not re-enter Close.
            this.CloseForm();
            DataSourcetableKastra_KOP = null;
            // Drops the identity of the last row read, after the data source reference has been
            // released.
            tableKastra_KOP.ResetIdentity();
            // Generate runs only while an engine exists. Setting the field to null right after
            // means InitializeForm's later check finds null and skips a second Generate.
            if ((IOExport_Kastra != null))
            {
                IOExport_Kastra.Generate();
            }
            IOExport_Kastra = null;
            textDataExport_Kastra_KOP_Export_Kastra_KOP = null;
        }
        
        /// <summary>
        /// Window close path. IsOnClosed is set first so that the CloseForm inside Terminate does
        /// not call Close again; focus then returns to the parent before the base handler runs.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            executionControl.IsOnClosed = true;
            this.Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }
        
        public virtual void CloseForm()
        {
            // Close is skipped when the form is hidden or already inside OnClosed, so the close
            // sequence is not entered twice.
            if ((this.Visible && !executionControl.IsOnClosed))
            {
                Close();
            }
        }
        
        /// <summary>
        /// A click on the form's surface while the run is active sends focus back to the control
        /// that executionControl holds as current.
        /// </summary>
        private void Export_Kastra_KOP_Click(object sender, EventArgs e)
        {
            if (executionControl.IsActive)
            {
                executionControl.FocusCurrent();
            }
        }
        
        /// <summary>
        /// Loads row RowNumber into tableKastra_KOP and refreshes the form. It returns false when
        /// DataInitialize finds no source or no such row; InitializeForm uses that to stop its
        /// loop, and ProcessKeys uses it to decide whether to terminate. In create mode
        /// DataInitialize resets the fields instead of reading, and the result is true.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            bool ok;
            // Keys and binding stay off while fields are filled, so neither key handling nor
            // BindControls sees a half-loaded row.
            executionControl.DisableKeys = true;
            executionControl.BindControls = false;
            ok = this.DataInitialize(RowNumber);
            // CurrentDataRow is updated even when loading failed, so after the loop ends it holds
            // the first index that had no row.
            executionControl.CurrentDataRow = RowNumber;
            bool before = false;
            executionControl.BindControls = true;
            if ((ok && !before))
            {
                // Binds once with keys still disabled, clears the dirty state, re-enables keys,
                // then binds again, so the form is refreshed both before and after the dirty
                // reset.
                BindControls();
                this.ResetDirty();
                executionControl.DisableKeys = false;
                BindControls();
                return true;
            }
            // On failure the dirty state is still cleared and keys are re-enabled, so no outcome
            // leaves DisableKeys set.
            this.ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }
        
        /// <summary>
        /// Fills tableKastra_KOP either from data row RowNumber or, in create mode, with default
        /// values. Update handlers are detached for the whole fill and re-attached on every return
        /// path, including both false returns, so registration stays balanced with
        /// UnregisterUpdateHandlers.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            DataRowView dataRow;
            UnregisterUpdateHandlers();
            if (!executionControl.IsCreateMode)
            {
                // Identity is cleared before any check, so a failed read keeps no identity from
                // the previous row.
                tableKastra_KOP.ResetIdentity();
                if ((DataSourcetableKastra_KOP == null))
                {
                    RegisterUpdateHandlers();
                    return false;
                }
                // An index past the end yields false. With rows 0, 1 and 2 present,
                // InitializeForm's loop exports three rows and stops when RowNumber reaches 3.
                if (!DataSourcetableKastra_KOP.HasRow(RowNumber))
                {
                    RegisterUpdateHandlers();
                    return false;
                }
                dataRow = DataSourcetableKastra_KOP.ReadRow(RowNumber);
                // ReadIdentity comes first, then each column in the same order as the SetFields
                // list.
                tableKastra_KOP.ReadIdentity(dataRow);
                tableKastra_KOP.ReadRok(dataRow);
                tableKastra_KOP.ReadMiesiac(dataRow);
                tableKastra_KOP.ReadKRST(dataRow);
                tableKastra_KOP.ReadDSP(dataRow);
                tableKastra_KOP.ReadSyRodzWNP(dataRow);
                tableKastra_KOP.ReadNrInw(dataRow);
                tableKastra_KOP.ReadNazwa(dataRow);
                tableKastra_KOP.ReadSyZak(dataRow);
                tableKastra_KOP.ReadSyStan(dataRow);
                tableKastra_KOP.ReadSyMod(dataRow);
                tableKastra_KOP.ReadLiczUmAm(dataRow);
                tableKastra_KOP.ReadRachBilPod(dataRow);
                tableKastra_KOP.ReadMetodaBil(dataRow);
                tableKastra_KOP.ReadMetodaPod(dataRow);
                tableKastra_KOP.ReadStopaUstBil(dataRow);
                tableKastra_KOP.ReadStopaUstPod(dataRow);
                tableKastra_KOP.ReadStopaBil(dataRow);
                tableKastra_KOP.ReadStopaPod(dataRow);
                tableKastra_KOP.ReadWspPodwBil(dataRow);
                tableKastra_KOP.ReadWspPodwPod(dataRow);
                tableKastra_KOP.ReadWspSkupNskup(dataRow);
                tableKastra_KOP.ReadBlokadaBil(dataRow);
                tableKastra_KOP.ReadBlokadaPod(dataRow);
                tableKastra_KOP.ReadSezon(dataRow);
                tableKastra_KOP.ReadOdpisBil(dataRow);
                tableKastra_KOP.ReadOdpisPod(dataRow);
                tableKastra_KOP.ReadWPBORR(dataRow);
                tableKastra_KOP.ReadWPPrzychRR(dataRow);
                tableKastra_KOP.ReadWPRozOgRR(dataRow);
                tableKastra_KOP.ReadWPRozCzRR(dataRow);
                tableKastra_KOP.ReadWPBrutto(dataRow);
                tableKastra_KOP.ReadUmBORR(dataRow);
                tableKastra_KOP.ReadUmPrzychRR(dataRow);
                tableKastra_KOP.ReadUmRozOgRR(dataRow);
                tableKastra_KOP.ReadUmRozCzRR(dataRow);
                tableKastra_KOP.ReadUmBiezRR(dataRow);
                tableKastra_KOP.ReadUmKorRR(dataRow);
                tableKastra_KOP.ReadUmNarast(dataRow);
                tableKastra_KOP.ReadWPBOMM(dataRow);
                tableKastra_KOP.ReadWPPrzychMM(dataRow);
                tableKastra_KOP.ReadWPRozOgMM(dataRow);
                tableKastra_KOP.ReadWPRozCzMM(dataRow);
                tableKastra_KOP.ReadUmBOMM(dataRow);
                tableKastra_KOP.ReadUmPrzychMM(dataRow);
                tableKastra_KOP.ReadUmRozOgMM(dataRow);
                tableKastra_KOP.ReadUmRozCzMM(dataRow);
                tableKastra_KOP.ReadUmBiezMM(dataRow);
                tableKastra_KOP.ReadUmKorMM(dataRow);
                tableKastra_KOP.ReadAmBilBORR(dataRow);
                tableKastra_KOP.ReadAmBilBiezRR(dataRow);
                tableKastra_KOP.ReadAmBilKorRR(dataRow);
                tableKastra_KOP.ReadAmBilRozCzRR(dataRow);
                tableKastra_KOP.ReadAmPodBORR(dataRow);
                tableKastra_KOP.ReadAmPodBiezRR(dataRow);
                tableKastra_KOP.ReadAmPodKorRR(dataRow);
                tableKastra_KOP.ReadAmPodRozCzRR(dataRow);
                tableKastra_KOP.ReadAmBilBOMM(dataRow);
                tableKastra_KOP.ReadAmBilBiezMM(dataRow);
                tableKastra_KOP.ReadAmBilKorMM(dataRow);
                tableKastra_KOP.ReadAmBilRozCzMM(dataRow);
                tableKastra_KOP.ReadAmPodBOMM(dataRow);
                tableKastra_KOP.ReadAmPodBiezMM(dataRow);
                tableKastra_KOP.ReadAmPodKorMM(dataRow);
                tableKastra_KOP.ReadAmPodRozCzMM(dataRow);
                tableKastra_KOP.ReadAmNKUPRR(dataRow);
                tableKastra_KOP.ReadAmNKUPMM(dataRow);
                tableKastra_KOP.ReadAmBilNarast(dataRow);
                tableKastra_KOP.ReadAmPodNarast(dataRow);
                tableKastra_KOP.ReadDotacNKUPNarast(dataRow);
                tableKastra_KOP.ReadDotacNKUPRR(dataRow);
                tableKastra_KOP.ReadDotacNKUPMM(dataRow);
                tableKastra_KOP.ReadDotacNRozCzRR(dataRow);
                tableKastra_KOP.ReadDotacNRozCzMM(dataRow);
                tableKastra_KOP.ReadUlgaInwNarast(dataRow);
                tableKastra_KOP.ReadUlgaInwRR(dataRow);
                tableKastra_KOP.ReadUlgaInwMM(dataRow);
                tableKastra_KOP.ReadUlgaInwRozCzRR(dataRow);
                tableKastra_KOP.ReadUlgaInwRozCzMM(dataRow);
                tableKastra_KOP.ReadSyRoMaj(dataRow);
                tableKastra_KOP.ReadSyGrRoMaj(dataRow);
                tableKastra_KOP.ReadSyGoWy(dataRow);
                tableKastra_KOP.ReadSyRodzDz(dataRow);
                tableKastra_KOP.ReadSumaIloCzSkl(dataRow);
                tableKastra_KOP.ReadSyGrWNP(dataRow);
                tableKastra_KOP.ReadSyDost(dataRow);
                tableKastra_KOP.ReadSyDotacji(dataRow);
                tableKastra_KOP.ReadWskRozchCa(dataRow);
                tableKastra_KOP.ReadWskPrzerzutu(dataRow);
                tableKastra_KOP.ReadWskLaczenia(dataRow);
                tableKastra_KOP.ReadWskPodzialu(dataRow);
                tableKastra_KOP.ReadWspPrzeceny(dataRow);
                tableKastra_KOP.ReadWskZmianKRST(dataRow);
                tableKastra_KOP.ReadWskModerniz(dataRow);
                tableKastra_KOP.ReadWskDokOper(dataRow);
                tableKastra_KOP.ReadWskWNP(dataRow);
                tableKastra_KOP.ReadWskModOpis(dataRow);
                tableKastra_KOP.ReadDzZakup(dataRow);
                tableKastra_KOP.ReadDzPrzych(dataRow);
                tableKastra_KOP.ReadDzRozch(dataRow);
                tableKastra_KOP.ReadDzEkspl(dataRow);
                tableKastra_KOP.ReadRokProd(dataRow);
                tableKastra_KOP.ReadMiesProd(dataRow);
                tableKastra_KOP.ReadNrFabr(dataRow);
                tableKastra_KOP.ReadIloCzSkl(dataRow);
                tableKastra_KOP.ReadSyTyp(dataRow);
                tableKastra_KOP.ReadIloKontMPK(dataRow);
                tableKastra_KOP.ReadKomentarz(dataRow);
                tableKastra_KOP.ReadAmPodRozOgRR(dataRow);
                tableKastra_KOP.ReadAmPodRozOgMM(dataRow);
                tableKastra_KOP.ReadPuste110(dataRow);
                tableKastra_KOP.ReadPuste111(dataRow);
                tableKastra_KOP.ReadPuste112(dataRow);
                tableKastra_KOP.ReadPuste113(dataRow);
                tableKastra_KOP.ReadPuste114(dataRow);
            }
            else
            {
                // Create mode reads no row. Each column gets its empty value: an empty string for
                // text, 0 for numeric members, false for Tak_Nie_P flags, new Decimal() (zero) for
                // amounts and rates, and Dates.InitialDate for the four date columns.
                tableKastra_KOP.ResetIdentity();
                tableKastra_KOP.Rok.Rok = 0;
                tableKastra_KOP.Miesiac.Miesiac = 0;
                tableKastra_KOP.KRST = 0;
                tableKastra_KOP.DSP = "";
                tableKastra_KOP.SyRodzWNP = "";
                tableKastra_KOP.NrInw = "";
                tableKastra_KOP.Nazwa.NZ_asortymentu = "";
                tableKastra_KOP.SyZak.SY_zakladu_Z = 0;
                tableKastra_KOP.SyStan.Konto_anal_ = 0;
                tableKastra_KOP.SyMod.Konto_anal_ = 0;
                tableKastra_KOP.LiczUmAm = "";
                tableKastra_KOP.RachBilPod = "";
                tableKastra_KOP.MetodaBil = "";
                tableKastra_KOP.MetodaPod = "";
                tableKastra_KOP.StopaUstBil.Tak_Nie_P = false;
                tableKastra_KOP.StopaUstPod.Tak_Nie_P = false;
                tableKastra_KOP.StopaBil = new System.Decimal();
                tableKastra_KOP.StopaPod = new System.Decimal();
                tableKastra_KOP.WspPodwBil = new System.Decimal();
                tableKastra_KOP.WspPodwPod = new System.Decimal();
                tableKastra_KOP.WspSkupNskup = new System.Decimal();
                tableKastra_KOP.BlokadaBil.Tak_Nie_P = false;
                tableKastra_KOP.BlokadaPod.Tak_Nie_P = false;
                tableKastra_KOP.Sezon.Tak_Nie_P = false;
                tableKastra_KOP.OdpisBil = new System.Decimal();
                tableKastra_KOP.OdpisPod = new System.Decimal();
                tableKastra_KOP.WPBORR = new System.Decimal();
                tableKastra_KOP.WPPrzychRR = new System.Decimal();
                tableKastra_KOP.WPRozOgRR = new System.Decimal();
                tableKastra_KOP.WPRozCzRR = new System.Decimal();
                tableKastra_KOP.WPBrutto = new System.Decimal();
                tableKastra_KOP.UmBORR = new System.Decimal();
                tableKastra_KOP.UmPrzychRR = new System.Decimal();
                tableKastra_KOP.UmRozOgRR = new System.Decimal();
                tableKastra_KOP.UmRozCzRR = new System.Decimal();
                tableKastra_KOP.UmBiezRR = new System.Decimal();
                tableKastra_KOP.UmKorRR = new System.Decimal();
                tableKastra_KOP.UmNarast = new System.Decimal();
                tableKastra_KOP.WPBOMM = new System.Decimal();
                tableKastra_KOP.WPPrzychMM = new System.Decimal();
                tableKastra_KOP.WPRozOgMM = new System.Decimal();
                tableKastra_KOP.WPRozCzMM = new System.Decimal();
                tableKastra_KOP.UmBOMM = new System.Decimal();
                tableKastra_KOP.UmPrzychMM = new System.Decimal();
                tableKastra_KOP.UmRozOgMM = new System.Decimal();
                tableKastra_KOP.UmRozCzMM = new System.Decimal();
                tableKastra_KOP.UmBiezMM = new System.Decimal();
                tableKastra_KOP.UmKorMM = new System.Decimal();
                tableKastra_KOP.AmBilBORR = new System.Decimal();
                tableKastra_KOP.AmBilBiezRR = new System.Decimal();
                tableKastra_KOP.AmBilKorRR = new System.Decimal();
                tableKastra_KOP.AmBilRozCzRR = new System.Decimal();
                tableKastra_KOP.AmPodBORR = new System.Decimal();
                tableKastra_KOP.AmPodBiezRR = new System.Decimal();
                tableKastra_KOP.AmPodKorRR = new System.Decimal();
                tableKastra_KOP.AmPodRozCzRR = new System.Decimal();
                tableKastra_KOP.AmBilBOMM = new System.Decimal();
                tableKastra_KOP.AmBilBiezMM = new System.Decimal();
                tableKastra_KOP.AmBilKorMM = new System.Decimal();
                tableKastra_KOP.AmBilRozCzMM = new System.Decimal();
                tableKastra_KOP.AmPodBOMM = new System.Decimal();
                tableKastra_KOP.AmPodBiezMM = new System.Decimal();
                tableKastra_KOP.AmPodKorMM = new System.Decimal();
                tableKastra_KOP.AmPodRozCzMM = new System.Decimal();
                tableKastra_KOP.AmNKUPRR = new System.Decimal();
                tableKastra_KOP.AmNKUPMM = new System.Decimal();
                tableKastra_KOP.AmBilNarast = new System.Decimal();
                tableKastra_KOP.AmPodNarast = new System.Decimal();
                tableKastra_KOP.DotacNKUPNarast = new System.Decimal();
                tableKastra_KOP.DotacNKUPRR = new System.Decimal();
                tableKastra_KOP.DotacNKUPMM = new System.Decimal();
                tableKastra_KOP.DotacNRozCzRR = new System.Decimal();
                tableKastra_KOP.DotacNRozCzMM = new System.Decimal();
                tableKastra_KOP.UlgaInwNarast = new System.Decimal();
                tableKastra_KOP.UlgaInwRR = new System.Decimal();
                tableKastra_KOP.UlgaInwMM = new System.Decimal();
                tableKastra_KOP.UlgaInwRozCzRR = new System.Decimal();
                tableKastra_KOP.UlgaInwRozCzMM = new System.Decimal();
                tableKastra_KOP.SyRoMaj = "";
                tableKastra_KOP.SyGrRoMaj = "";
                tableKastra_KOP.SyGoWy = "";
                tableKastra_KOP.SyRodzDz = "";
                tableKastra_KOP.SumaIloCzSkl = "";
                tableKastra_KOP.SyGrWNP = "";
                tableKastra_KOP.SyDost.Konto_anal_ = 0;
                tableKastra_KOP.SyDotacji = "";
                tableKastra_KOP.WskRozchCa.Tak_Nie_P = false;
                tableKastra_KOP.WskPrzerzutu.Tak_Nie_P = false;
                tableKastra_KOP.WskLaczenia.Tak_Nie_P = false;
                tableKastra_KOP.WskPodzialu.Tak_Nie_P = false;
                tableKastra_KOP.WspPrzeceny.Tak_Nie_P = false;
                tableKastra_KOP.WskZmianKRST.Tak_Nie_P = false;
                tableKastra_KOP.WskModerniz.Tak_Nie_P = false;
                tableKastra_KOP.WskDokOper.Tak_Nie_P = false;
                tableKastra_KOP.WskWNP.Tak_Nie_P = false;
                tableKastra_KOP.WskModOpis.Tak_Nie_P = false;
                // All four date columns start at Dates.InitialDate, and FormatExportValues renders
                // whatever that value is through the date mask.
                tableKastra_KOP.DzZakup = Dates.InitialDate;
                tableKastra_KOP.DzPrzych = Dates.InitialDate;
                tableKastra_KOP.DzRozch = Dates.InitialDate;
                tableKastra_KOP.DzEkspl = Dates.InitialDate;
                tableKastra_KOP.RokProd.Rok = 0;
                tableKastra_KOP.MiesProd.Miesiac = 0;
                tableKastra_KOP.NrFabr = "";
                tableKastra_KOP.IloCzSkl = 0;
                tableKastra_KOP.SyTyp = "";
                tableKastra_KOP.IloKontMPK = 0;
                tableKastra_KOP.Komentarz.Komentarz = "";
                tableKastra_KOP.AmPodRozOgRR = new System.Decimal();
                tableKastra_KOP.AmPodRozOgMM = new System.Decimal();
                tableKastra_KOP.Puste110 = new System.Decimal();
                tableKastra_KOP.Puste111 = new System.Decimal();
                tableKastra_KOP.Puste112.Tak_Nie_P = false;
                tableKastra_KOP.Puste113.Tak_Nie_P = false;
                tableKastra_KOP.Puste114 = "";
            }
            // Re-attached only after every column is set, so the assignments above do not reach
            // BindControls one by one.
            RegisterUpdateHandlers();
            return true;
        }
        
        /// <summary>
        /// Handles at most one buffered key per call, then calls itself to handle the next, until
        /// the buffer is empty or CanAcceptKeys refuses. Each recognized event sets keyValue to
        /// null to mark the key as consumed. A key that no branch consumes passes through
        /// GlobalEventHandler and is sent back with SendKeys when sendKeyBack is true. DisableKeys
        /// is held true while a key is handled and restored in finally, including on the early
        /// returns.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            string keyValue;
            try
            {
                // When keys cannot be accepted, the buffer is cleared and the call returns before
                // the recursion, so pending keys are dropped.
                if (!executionControl.CanAcceptKeys(this, recordInitControl))
                {
                    Keyboard.KeyClear();
                    return false;
                }
                executionControl.DisableKeys = true;
                // An empty buffer is the point where the recursion stops.
                if (string.IsNullOrEmpty(Keyboard.PeekKeyBuffer()))
                {
                    return false;
                }
                keyValue = Keyboard.PoolKeyBuffer();
                // The main program gets the first chance at the key; if it reports the key as
                // handled, no branch below acts on it.
                if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(keyValue, this))
                {
                    keyValue = null;
                }
                // Close and Exit both terminate the run. Cancel and ViewRefresh both reopen the
                // data source and reload row 0, and terminate when row 0 cannot be loaded.
                if (Keyboard.IsEventKey(keyValue, EventDefs.EventClose))
                {
                    this.Terminate();
                    keyValue = null;
                }
                if (Keyboard.IsEventKey(keyValue, EventDefs.EventCancel))
                {
                    // Rebuilds the source from scratch. RowLoadData(0) already binds on success,
                    // and the extra BindControls refreshes the counter once more.
                    InitDatabase();
                    if (RowLoadData(0))
                    {
                        BindControls();
                    }
                    else
                    {
                        this.Terminate();
                    }
                    keyValue = null;
                }
                if (Keyboard.IsEventKey(keyValue, EventDefs.EventExit))
                {
                    this.Terminate();
                    keyValue = null;
                }
                if (Keyboard.IsEventKey(keyValue, EventDefs.EventViewRefresh))
                {
                    InitDatabase();
                    if (RowLoadData(0))
                    {
                        BindControls();
                    }
                    else
                    {
                        this.Terminate();
                    }
                    keyValue = null;
                }
                // Previous-field key: when the active control does not take the key itself, focus
                // moves back through a Shift+Tab sent by the runtime.
                if (Keyboard.IsEventKey(keyValue, EventDefs.EventPreviousField))
                {
                    if (!Keyboard.AcceptsKey(keyValue, this.ActiveControl))
                    {
                        Keyboard.SendShiftTabKey();
                    }
                    keyValue = null;
                }
                if (Keyboard.IsEventKey(keyValue, EventDefs.EventNextField))
                {
                    // Next-field key: when the active control does not take the key, focus moves
                    // to the next control. With sendKeyBack false the call then returns true,
                    // which ProcessCmdKey reports as handled, and the remaining buffered keys wait
                    // for the next call. With sendKeyBack true, focus still moves, the key is
                    // consumed, and draining continues.
                    if ((!Keyboard.AcceptsKey(keyValue, this.ActiveControl) && (this.SelectNextControl(this.ActiveControl, true, true, true, true) && !sendKeyBack)))
                    {
                        return true;
                    }
                    keyValue = null;
                }
                // Anything still unconsumed gets a last pass through the runtime's global handler
                // before it may be sent back.
                keyValue = KMPRuntime.Flow.GlobalEventHandler.HandleGlobalEvents(keyValue);
                if ((sendKeyBack && (keyValue != null)))
                {
                    Keyboard.SendKeys(keyValue);
                }
            }
            finally
            {
                // Restored on every exit from the try, so a throwing branch does not leave key
                // handling disabled.
                executionControl.DisableKeys = false;
            }
            // The result of the recursive call is discarded, so only the key handled in this call
            // can make ProcessKeys return true.
            ProcessKeys(sendKeyBack);
            return false;
        }
        
        /// <summary>
        /// Body of the run, handed to executionControl as FormInitMethod in Run. It pushes
        /// executionControl on FormStack, opens the data source and processes rows 0, 1, 2 and on
        /// until RowLoadData fails. It then terminates, pops the stack, generates any output still
        /// pending and closes the form.
        /// </summary>
        private void InitializeForm()
        {
            KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
            InitDatabase();
            // Set to true before the loop so that, when there are no rows, the RowFinalize inside
            // Terminate appends nothing.
            executionControl.FinalizeRecord = true;
            // The loop condition itself loads each row. The first index without a row ends the
            // loop, and that index is never processed.
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber = (RowNumber + 1))
            {
                this.RowInitialize();
                this.RowContent();
                this.RowFinalize();
                // Runs after the row has been exported. The three checks are independent ifs, so
                // the mode flags on executionControl decide which of Insert, Update and Delete run
                // for this row.
                if (executionControl.IsCreateMode)
                {
                    tableKastra_KOP.Insert();
                }
                if (executionControl.IsUpdateMode)
                {
                    tableKastra_KOP.Update();
                }
                if (executionControl.IsDeleteMode)
                {
                    tableKastra_KOP.Delete();
                }
                // Lets the runtime process pending application events between rows.
                executionControl.ApplicationEvents();
            }
            // Terminate generates and releases the engine, which makes the null check below false
            // unless Terminate had already returned early.
            this.Terminate();
            // Popped after Terminate, matching the Add at the start of this method.
            KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
            if ((IOExport_Kastra != null))
            {
                IOExport_Kastra.Generate();
            }
            IOExport_Kastra = null;
            textDataExport_Kastra_KOP_Export_Kastra_KOP = null;
            executionControl.IsActive = false;
            // Closes only if the CloseForm inside Terminate left the form visible.
            if (this.Visible)
            {
                Close();
            }
        }
        
        private void Export_Kastra_KOP_Shown(object sender, EventArgs e)
        {
        }
        
        /// <summary>
        /// Flow callback handed to executionControl in Run. Reaching recordFinalizeControl's tab
        /// index, 116, wraps the tab order: the recursive call with index 0 does nothing more
        /// because 0 differs from 116, and SelectNextControl starting from the form moves focus
        /// forward from the start of the tab order. It returns true in every case.
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
        {
            if ((tabIndex == recordFinalizeControl.TabIndex))
            {
                PerformGUI(0, true, true);
                this.SelectNextControl(this, true, true, true, true);
            }
            return true;
        }
        
        /// <summary>
        /// Queues the key with KeyPut and handles the buffer without send-back, so unconsumed keys
        /// are not re-sent from here.
        /// </summary>
        private void Export_Kastra_KOP_KeyDown(object sender, KeyEventArgs e)
        {
            KMPRuntime.Lang.Keyboard.KeyPut(e.KeyData);
            ProcessKeys(false);
        }
        
        /// <summary>
        /// Event-handler overload used by every update subscription. It ignores sender and
        /// arguments and delegates to the private refresh.
        /// </summary>
        public virtual void BindControls(object sender, EventArgs e)
        {
            BindControls();
        }
        
        /// <summary>
        /// Refreshes the counter display. It returns early while executionControl is null, which
        /// covers update events raised before Run, and while its BindControls flag is off, as
        /// RowLoadData keeps it during DataInitialize.
        /// </summary>
        private void BindControls()
        {
            decimal formIter;
            if ((this.executionControl == null))
            {
                return;
            }
            if (!this.executionControl.BindControls)
            {
                return;
            }
            // IterCount for this form, converted to decimal for the NumberEditor.
            // SetValueIfDifferent leaves the editor unchanged when the value is the same, and the
            // runtime then updates the active control.
            formIter = ((decimal)(KMPRuntime.Lang.Runtime.IterCount(this, 0)));
            this.EditEmpty_Name.SetValueIfDifferent(formIter);
            KMPRuntime.Lang.Runtime.UpdateActiveControl(this);
        }
        
        /// <summary>
        /// Records the entered control as current, and clears the status message only when
        /// HasControlChanged reports a change of control.
        /// </summary>
        private void EditEmpty_Name_Enter(object sender, EventArgs e)
        {
            this.executionControl.CurrentControl = ((Control)(sender));
            if (this.executionControl.HasControlChanged())
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// After validation the editor becomes the previous control and the active control becomes
        /// the current one. The flow then runs from the editor to the active control.
        /// </summary>
        private void EditEmpty_Name_Validated(object sender, EventArgs e)
        {
            this.executionControl.PreviousControl = EditEmpty_Name;
            this.executionControl.CurrentControl = this.ActiveControl;
            this.executionControl.ExecuteFlow(this, ((Control)(sender)), this.ActiveControl);
        }
        
        /// <summary>
        /// Runs the flow only when recordInitControl was not already the previous control, so
        /// validating it again does not execute the flow a second time. Null is passed as the
        /// source control.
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
        /// Command-key hook. Keys that IgnoreNextKey flags go to the base handler untouched; other
        /// keys are queued with KeyPress and handled, and a key counts as handled only when
        /// ProcessKeys returns true.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if ((KMPRuntime.Lang.Keyboard.IgnoreNextKey(keyData) == true))
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
            KMPRuntime.Lang.Keyboard.KeyPress(keyData);
            if ((ProcessKeys(false) == true))
            {
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        
        /// <summary>
        /// Disposes the designer container when disposing, then lets the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Designer layout: a "Rekord:" label, the read-only EditEmpty_Name editor, and the two
        /// park controls at (-500, -500), outside the visible area. recordFinalizeControl has
        /// TabIndex 116, which PerformGUI compares against. KeyPreview is set, the form's Click and
        /// Shown events are wired, and the editor's Enter and Validated events are wired to their
        /// handlers.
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
            this.EditEmpty_Name.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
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
            // Export_Kastra_KOP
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
            this.Name = "Export_Kastra_KOP";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Export - Kastra           KOP";
            this.Click += new System.EventHandler(this.Export_Kastra_KOP_Click);
            this.Shown += new System.EventHandler(this.Export_Kastra_KOP_Shown);

            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
