/*
 * Exports the rows of a ROB_KASTRA table to a text output file, one formatted line per record,
 * while a small form shows the current record number. Run builds the ExecutionControl, opens the
 * output engine on the parent's trimmed path and shows the dialog. InitializeForm, the control's
 * form-init hook, opens the data source and reads rows 0, 1, 2 and on until none is left, running
 * RowInitialize, RowContent and RowFinalize for each; RowFinalize appends the line. DataInitialize
 * copies a data row into tableROB_KASTRA with the field-update handlers detached, and when those
 * handlers fire, BindControls refreshes the form. Terminate can run only once per Run: it writes
 * any pending record, releases the handlers, closes the form and generates the output. ProcessKeys
 * drains the keyboard buffer and maps close, cancel, exit, refresh and field-move events onto
 * these methods.
 */
using System;
using System.Data;
using System.Windows.Forms;

using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;

using RalsaDex;

namespace ZenteNor.iExport_80_136
{
    public partial class Export_ROB_KASTRA : Form
    {
        /// <summary>
        /// Created in Run rather than in a constructor, so it is null until Run is called;
        /// BindControls tests for that, while the other handlers assume it is set. Its flags
        /// (IsActive, FinalizeRecord, DisableKeys, BindControls, IsTerminating, IsOnClosed) are the
        /// shared state through which the methods below coordinate.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Built by RegisterFields in both constructors, and each field of tableROB_KASTRA is
        /// registered with it there.
        /// </summary>
        public FieldStack reflect;
        /// <summary>
        /// Opened in Run; RowFinalize appends one line per record to it, and Terminate calls
        /// Generate and then sets it to null.
        /// </summary>
        public TextOutputEngine IOExport_ROB_KASTRA;
        /// <summary>
        /// Set only by the parameterised constructor; Run reads parent.P_Sciezka, so a form made
        /// with the parameterless constructor needs parent assigned before Run.
        /// </summary>
        [ParentProgram(false, true)]
        public iExport_80_136 parent;
        /// <summary>
        /// Set by InitDatabase and possibly null; DataInitialize then reports that there is no row,
        /// so the record loop ends at once. Terminate sets it back to null.
        /// </summary>
        public DataEngine DataSourcetableROB_KASTRA;
        /// <summary>
        /// Created in Run and cleared in Terminate and InitializeForm; RowFinalize passes the
        /// report's type to Append, not this instance.
        /// </summary>
        private Report_Export_ROB_KASTRA_Export_ROB_KASTRA textDataExport_ROB_KASTRA_Export_ROB_KASTRA;
        /// <summary>
        /// One instance serves both reading and exporting: DataInitialize fills it from the current
        /// data row, and BuildExportRow formats its values for output.
        /// </summary>
        public TableROB_KASTRA tableROB_KASTRA = new TableROB_KASTRA();

        /// <summary>
        /// Designer constructor; parent stays null here.
        /// </summary>
        public Export_ROB_KASTRA()
        {
            InitializeComponent();
            // Registration happens once per instance; the update handlers are attached later, in
            // Run.
            RegisterFields();
        }

        /// <summary>
        /// Used by Provide; stores the parent whose output path Run reads.
        /// </summary>
        public Export_ROB_KASTRA(iExport_80_136 parentControl)
        {
            InitializeComponent();
            parent = parentControl;
            RegisterFields();
        }

        /// <summary>
        /// Subscribes BindControls to each field's update event, so a change to any listed field
        /// refreshes the form. It must mirror UnregisterUpdateHandlers entry for entry, because
        /// DataInitialize unregisters and registers again for every row. An entry present only here
        /// gains one subscription per row: after Run plus three rows that field would call
        /// BindControls four times per change.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            TableROB_KASTRA table = tableROB_KASTRA;
            table.Rok.eventUpdate_Rok += BindControls;
            table.Miesiac.eventUpdate_Miesiac += BindControls;
            table.KRST.eventUpdate_KRST += BindControls;
            table.DSP.eventUpdate_DSP += BindControls;
            // Several fields share one event type, such as eventUpdate_SySlownik or
            // eventUpdate_S_Kwota, but each subscription is on a different field object, so each
            // line hooks a separate source.
            table.SyRodzWNP.eventUpdate_SySlownik += BindControls;
            table.NrInw.eventUpdate_S_Indeks += BindControls;
            table.Nazwa.eventUpdate_NZ_asortymentu += BindControls;
            table.SyZak.eventUpdate_SY_zakladu_Z += BindControls;
            table.SyStan.eventUpdate_Konto_anal_ += BindControls;
            table.SyMod.eventUpdate_Konto_anal_ += BindControls;
            table.LiczUmAm.eventUpdate_S_Wsk_nalicz_amort_ += BindControls;
            table.RachBilPod.eventUpdate_S_Amort_podat_bilan_ += BindControls;
            table.MetodaBil.eventUpdate_S_Metoda_amortyzacji += BindControls;
            table.MetodaPod.eventUpdate_S_Metoda_amortyzacji += BindControls;
            table.StopaUstBil.eventUpdate_Tak_Nie_P += BindControls;
            table.StopaUstPod.eventUpdate_Tak_Nie_P += BindControls;
            table.StopaBil.eventUpdate_S_Procent += BindControls;
            table.StopaPod.eventUpdate_S_Procent += BindControls;
            table.WspPodwBil.eventUpdate_S_Wspolczynnik_podw_ += BindControls;
            table.WspPodwPod.eventUpdate_S_Wspolczynnik_podw_ += BindControls;
            table.WspSkupNskup.eventUpdate_S_Procent += BindControls;
            table.BlokadaBil.eventUpdate_Tak_Nie_P += BindControls;
            table.BlokadaPod.eventUpdate_Tak_Nie_P += BindControls;
            table.Sezon.eventUpdate_Tak_Nie_P += BindControls;
            table.OdpisBil.eventUpdate_S_Kwota += BindControls;
            table.OdpisPod.eventUpdate_S_Kwota += BindControls;
            table.WPBORR.eventUpdate_S_Kwota += BindControls;
            table.WPPrzychRR.eventUpdate_S_Kwota += BindControls;
            table.WPRozOgRR.eventUpdate_S_Kwota += BindControls;
            table.WPRozCzRR.eventUpdate_S_Kwota += BindControls;
            table.WPBrutto.eventUpdate_S_Kwota += BindControls;
            table.UmBORR.eventUpdate_S_Kwota += BindControls;
            table.UmPrzychRR.eventUpdate_S_Kwota += BindControls;
            table.UmRozOgRR.eventUpdate_S_Kwota += BindControls;
            table.UmRozCzRR.eventUpdate_S_Kwota += BindControls;
            table.UmBiezRR.eventUpdate_S_Kwota += BindControls;
            table.UmKorRR.eventUpdate_S_Kwota += BindControls;
            table.UmNarast.eventUpdate_S_Kwota += BindControls;
            table.WPBOMM.eventUpdate_S_Kwota += BindControls;
            table.WPPrzychMM.eventUpdate_S_Kwota += BindControls;
            table.WPRozOgMM.eventUpdate_S_Kwota += BindControls;
            table.WPRozCzMM.eventUpdate_S_Kwota += BindControls;
            table.UmBOMM.eventUpdate_S_Kwota += BindControls;
            table.UmPrzychMM.eventUpdate_S_Kwota += BindControls;
            table.UmRozOgMM.eventUpdate_S_Kwota += BindControls;
            table.UmRozCzMM.eventUpdate_S_Kwota += BindControls;
            table.UmBiezMM.eventUpdate_S_Kwota += BindControls;
            table.UmKorMM.eventUpdate_S_Kwota += BindControls;
            table.AmBilBORR.eventUpdate_S_Kwota += BindControls;
            table.AmBilBiezRR.eventUpdate_S_Kwota += BindControls;
            table.AmBilKorRR.eventUpdate_S_Kwota += BindControls;
            table.AmBilRozCzRR.eventUpdate_S_Kwota += BindControls;
            table.AmPodBORR.eventUpdate_S_Kwota += BindControls;
            table.AmPodBiezRR.eventUpdate_S_Kwota += BindControls;
            table.AmPodKorRR.eventUpdate_S_Kwota += BindControls;
            table.AmPodRozCzRR.eventUpdate_S_Kwota += BindControls;
            table.AmBilBOMM.eventUpdate_S_Kwota += BindControls;
            table.AmBilBiezMM.eventUpdate_S_Kwota += BindControls;
            table.AmBilKorMM.eventUpdate_S_Kwota += BindControls;
            table.AmBilRozCzMM.eventUpdate_S_Kwota += BindControls;
            table.AmPodBOMM.eventUpdate_S_Kwota += BindControls;
            table.AmPodBiezMM.eventUpdate_S_Kwota += BindControls;
            table.AmPodKorMM.eventUpdate_S_Kwota += BindControls;
            table.AmPodRozCzMM.eventUpdate_S_Kwota += BindControls;
            table.AmNKUPRR.eventUpdate_S_Kwota += BindControls;
            table.AmNKUPMM.eventUpdate_S_Kwota += BindControls;
            table.AmBilNarast.eventUpdate_S_Kwota += BindControls;
            table.AmPodNarast.eventUpdate_S_Kwota += BindControls;
            table.DotacNKUPNarast.eventUpdate_S_Kwota += BindControls;
            table.DotacNKUPRR.eventUpdate_S_Kwota += BindControls;
            table.DotacNKUPMM.eventUpdate_S_Kwota += BindControls;
            table.DotacNRozCzRR.eventUpdate_S_Kwota += BindControls;
            table.DotacNRozCzMM.eventUpdate_S_Kwota += BindControls;
            table.UlgaInwNarast.eventUpdate_S_Kwota += BindControls;
            table.UlgaInwRR.eventUpdate_S_Kwota += BindControls;
            table.UlgaInwMM.eventUpdate_S_Kwota += BindControls;
            table.UlgaInwRozCzRR.eventUpdate_S_Kwota += BindControls;
            table.UlgaInwRozCzMM.eventUpdate_S_Kwota += BindControls;
            table.SyRoMaj.eventUpdate_SySlownik += BindControls;
            table.SyGrRoMaj.eventUpdate_SySlownik += BindControls;
            table.SyGoWy.eventUpdate_SySlownik += BindControls;
            table.SyRodzDz.eventUpdate_SySlownik += BindControls;
            table.SyRodzWNP1.eventUpdate_SySlownik += BindControls;
            table.SyGrWNP.eventUpdate_SySlownik += BindControls;
            table.SyDost.eventUpdate_Konto_anal_ += BindControls;
            table.SyDotacji.eventUpdate_SySlownik += BindControls;
            table.WskRozchCa.eventUpdate_Tak_Nie_P += BindControls;
            table.WskPrzerzutu.eventUpdate_Tak_Nie_P += BindControls;
            table.WskLaczenia.eventUpdate_Tak_Nie_P += BindControls;
            table.WskPodzialu.eventUpdate_Tak_Nie_P += BindControls;
            table.WspPrzeceny.eventUpdate_Tak_Nie_P += BindControls;
            table.WskZmianKRST.eventUpdate_Tak_Nie_P += BindControls;
            table.WskModerniz.eventUpdate_Tak_Nie_P += BindControls;
            table.WskDokOper.eventUpdate_Tak_Nie_P += BindControls;
            table.WskWNP.eventUpdate_Tak_Nie_P += BindControls;
            table.WskModOpis.eventUpdate_Tak_Nie_P += BindControls;
            // These events belong to the table itself rather than to a field object, matching the
            // members that DataInitialize and BuildExportRow access directly on the table (the
            // four dates, IloKontMPK, AmPodRozOgRR and AmPodRozOgMM).
            table.eventUpdate_DzZakup += BindControls;
            table.eventUpdate_DzPrzych += BindControls;
            table.eventUpdate_DzRozch += BindControls;
            table.eventUpdate_DzEkspl += BindControls;
            table.RokProd.eventUpdate_Rok += BindControls;
            table.MiesProd.eventUpdate_Miesiac += BindControls;
            table.NrFabr.eventUpdate_NrFabr += BindControls;
            table.IloCzSkl.eventUpdate_NrCzSkl += BindControls;
            table.SyTyp.eventUpdate_SySlownik += BindControls;
            table.eventUpdate_IloKontMPK += BindControls;
            table.Komentarz.eventUpdate_Komentarz += BindControls;
            table.eventUpdate_AmPodRozOgRR += BindControls;
            table.eventUpdate_AmPodRozOgMM += BindControls;
            table.Kol20.eventUpdate_wartosc += BindControls;
            table.Kol21.eventUpdate_wartosc += BindControls;
        }

        /// <summary>
        /// Detaches what RegisterUpdateHandlers attaches, in the same order. DataInitialize calls
        /// it before loading a row, and Terminate calls it when the export shuts down.
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            TableROB_KASTRA table = tableROB_KASTRA;
            table.Rok.eventUpdate_Rok -= BindControls;
            table.Miesiac.eventUpdate_Miesiac -= BindControls;
            table.KRST.eventUpdate_KRST -= BindControls;
            table.DSP.eventUpdate_DSP -= BindControls;
            table.SyRodzWNP.eventUpdate_SySlownik -= BindControls;
            table.NrInw.eventUpdate_S_Indeks -= BindControls;
            table.Nazwa.eventUpdate_NZ_asortymentu -= BindControls;
            table.SyZak.eventUpdate_SY_zakladu_Z -= BindControls;
            table.SyStan.eventUpdate_Konto_anal_ -= BindControls;
            table.SyMod.eventUpdate_Konto_anal_ -= BindControls;
            table.LiczUmAm.eventUpdate_S_Wsk_nalicz_amort_ -= BindControls;
            table.RachBilPod.eventUpdate_S_Amort_podat_bilan_ -= BindControls;
            table.MetodaBil.eventUpdate_S_Metoda_amortyzacji -= BindControls;
            table.MetodaPod.eventUpdate_S_Metoda_amortyzacji -= BindControls;
            table.StopaUstBil.eventUpdate_Tak_Nie_P -= BindControls;
            table.StopaUstPod.eventUpdate_Tak_Nie_P -= BindControls;
            table.StopaBil.eventUpdate_S_Procent -= BindControls;
            table.StopaPod.eventUpdate_S_Procent -= BindControls;
            table.WspPodwBil.eventUpdate_S_Wspolczynnik_podw_ -= BindControls;
            table.WspPodwPod.eventUpdate_S_Wspolczynnik_podw_ -= BindControls;
            table.WspSkupNskup.eventUpdate_S_Procent -= BindControls;
            table.BlokadaBil.eventUpdate_Tak_Nie_P -= BindControls;
            table.BlokadaPod.eventUpdate_Tak_Nie_P -= BindControls;
            table.Sezon.eventUpdate_Tak_Nie_P -= BindControls;
            table.OdpisBil.eventUpdate_S_Kwota -= BindControls;
            table.OdpisPod.eventUpdate_S_Kwota -= BindControls;
            table.WPBORR.eventUpdate_S_Kwota -= BindControls;
            table.WPPrzychRR.eventUpdate_S_Kwota -= BindControls;
            table.WPRozOgRR.eventUpdate_S_Kwota -= BindControls;
            table.WPRozCzRR.eventUpdate_S_Kwota -= BindControls;
            table.WPBrutto.eventUpdate_S_Kwota -= BindControls;
            table.UmBORR.eventUpdate_S_Kwota -= BindControls;
            table.UmPrzychRR.eventUpdate_S_Kwota -= BindControls;
            table.UmRozOgRR.eventUpdate_S_Kwota -= BindControls;
            table.UmRozCzRR.eventUpdate_S_Kwota -= BindControls;
            table.UmBiezRR.eventUpdate_S_Kwota -= BindControls;
            table.UmKorRR.eventUpdate_S_Kwota -= BindControls;
            table.UmNarast.eventUpdate_S_Kwota -= BindControls;
            table.WPBOMM.eventUpdate_S_Kwota -= BindControls;
            table.WPPrzychMM.eventUpdate_S_Kwota -= BindControls;
            table.WPRozOgMM.eventUpdate_S_Kwota -= BindControls;
            table.WPRozCzMM.eventUpdate_S_Kwota -= BindControls;
            table.UmBOMM.eventUpdate_S_Kwota -= BindControls;
            table.UmPrzychMM.eventUpdate_S_Kwota -= BindControls;
            table.UmRozOgMM.eventUpdate_S_Kwota -= BindControls;
            table.UmRozCzMM.eventUpdate_S_Kwota -= BindControls;
            table.UmBiezMM.eventUpdate_S_Kwota -= BindControls;
            table.UmKorMM.eventUpdate_S_Kwota -= BindControls;
            table.AmBilBORR.eventUpdate_S_Kwota -= BindControls;
            table.AmBilBiezRR.eventUpdate_S_Kwota -= BindControls;
            table.AmBilKorRR.eventUpdate_S_Kwota -= BindControls;
            table.AmBilRozCzRR.eventUpdate_S_Kwota -= BindControls;
            table.AmPodBORR.eventUpdate_S_Kwota -= BindControls;
            table.AmPodBiezRR.eventUpdate_S_Kwota -= BindControls;
            table.AmPodKorRR.eventUpdate_S_Kwota -= BindControls;
            table.AmPodRozCzRR.eventUpdate_S_Kwota -= BindControls;
            table.AmBilBOMM.eventUpdate_S_Kwota -= BindControls;
            table.AmBilBiezMM.eventUpdate_S_Kwota -= BindControls;
            table.AmBilKorMM.eventUpdate_S_Kwota -= BindControls;
            table.AmBilRozCzMM.eventUpdate_S_Kwota -= BindControls;
            table.AmPodBOMM.eventUpdate_S_Kwota -= BindControls;
            table.AmPodBiezMM.eventUpdate_S_Kwota -= BindControls;
            table.AmPodKorMM.eventUpdate_S_Kwota -= BindControls;
            table.AmPodRozCzMM.eventUpdate_S_Kwota -= BindControls;
            table.AmNKUPRR.eventUpdate_S_Kwota -= BindControls;
            table.AmNKUPMM.eventUpdate_S_Kwota -= BindControls;
            table.AmBilNarast.eventUpdate_S_Kwota -= BindControls;
            table.AmPodNarast.eventUpdate_S_Kwota -= BindControls;
            table.DotacNKUPNarast.eventUpdate_S_Kwota -= BindControls;
            table.DotacNKUPRR.eventUpdate_S_Kwota -= BindControls;
            table.DotacNKUPMM.eventUpdate_S_Kwota -= BindControls;
            table.DotacNRozCzRR.eventUpdate_S_Kwota -= BindControls;
            table.DotacNRozCzMM.eventUpdate_S_Kwota -= BindControls;
            table.UlgaInwNarast.eventUpdate_S_Kwota -= BindControls;
            table.UlgaInwRR.eventUpdate_S_Kwota -= BindControls;
            table.UlgaInwMM.eventUpdate_S_Kwota -= BindControls;
            table.UlgaInwRozCzRR.eventUpdate_S_Kwota -= BindControls;
            table.UlgaInwRozCzMM.eventUpdate_S_Kwota -= BindControls;
            table.SyRoMaj.eventUpdate_SySlownik -= BindControls;
            table.SyGrRoMaj.eventUpdate_SySlownik -= BindControls;
            table.SyGoWy.eventUpdate_SySlownik -= BindControls;
            table.SyRodzDz.eventUpdate_SySlownik -= BindControls;
            table.SyRodzWNP1.eventUpdate_SySlownik -= BindControls;
            table.SyGrWNP.eventUpdate_SySlownik -= BindControls;
            table.SyDost.eventUpdate_Konto_anal_ -= BindControls;
            table.SyDotacji.eventUpdate_SySlownik -= BindControls;
            table.WskRozchCa.eventUpdate_Tak_Nie_P -= BindControls;
            table.WskPrzerzutu.eventUpdate_Tak_Nie_P -= BindControls;
            table.WskLaczenia.eventUpdate_Tak_Nie_P -= BindControls;
            table.WskPodzialu.eventUpdate_Tak_Nie_P -= BindControls;
            table.WspPrzeceny.eventUpdate_Tak_Nie_P -= BindControls;
            table.WskZmianKRST.eventUpdate_Tak_Nie_P -= BindControls;
            table.WskModerniz.eventUpdate_Tak_Nie_P -= BindControls;
            table.WskDokOper.eventUpdate_Tak_Nie_P -= BindControls;
            table.WskWNP.eventUpdate_Tak_Nie_P -= BindControls;
            table.WskModOpis.eventUpdate_Tak_Nie_P -= BindControls;
            table.eventUpdate_DzZakup -= BindControls;
            table.eventUpdate_DzPrzych -= BindControls;
            table.eventUpdate_DzRozch -= BindControls;
            table.eventUpdate_DzEkspl -= BindControls;
            table.RokProd.eventUpdate_Rok -= BindControls;
            table.MiesProd.eventUpdate_Miesiac -= BindControls;
            table.NrFabr.eventUpdate_NrFabr -= BindControls;
            table.IloCzSkl.eventUpdate_NrCzSkl -= BindControls;
            table.SyTyp.eventUpdate_SySlownik -= BindControls;
            table.eventUpdate_IloKontMPK -= BindControls;
            table.Komentarz.eventUpdate_Komentarz -= BindControls;
            table.eventUpdate_AmPodRozOgRR -= BindControls;
            table.eventUpdate_AmPodRozOgMM -= BindControls;
            table.Kol20.eventUpdate_wartosc -= BindControls;
            table.Kol21.eventUpdate_wartosc -= BindControls;
        }

        /// <summary>
        /// Creates the FieldStack for this form and registers each field with it, in the same order
        /// as the column list in InitDatabase, the reads in DataInitialize and the columns of
        /// BuildExportRow. Both constructors call it, so the stack exists before Run.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            TableROB_KASTRA table = tableROB_KASTRA;
            table.RegisterRok(reflect);
            table.RegisterMiesiac(reflect);
            table.RegisterKRST(reflect);
            table.RegisterDSP(reflect);
            table.RegisterSyRodzWNP(reflect);
            table.RegisterNrInw(reflect);
            table.RegisterNazwa(reflect);
            table.RegisterSyZak(reflect);
            table.RegisterSyStan(reflect);
            table.RegisterSyMod(reflect);
            table.RegisterLiczUmAm(reflect);
            table.RegisterRachBilPod(reflect);
            table.RegisterMetodaBil(reflect);
            table.RegisterMetodaPod(reflect);
            table.RegisterStopaUstBil(reflect);
            table.RegisterStopaUstPod(reflect);
            table.RegisterStopaBil(reflect);
            table.RegisterStopaPod(reflect);
            table.RegisterWspPodwBil(reflect);
            table.RegisterWspPodwPod(reflect);
            table.RegisterWspSkupNskup(reflect);
            table.RegisterBlokadaBil(reflect);
            table.RegisterBlokadaPod(reflect);
            table.RegisterSezon(reflect);
            table.RegisterOdpisBil(reflect);
            table.RegisterOdpisPod(reflect);
            table.RegisterWPBORR(reflect);
            table.RegisterWPPrzychRR(reflect);
            table.RegisterWPRozOgRR(reflect);
            table.RegisterWPRozCzRR(reflect);
            table.RegisterWPBrutto(reflect);
            table.RegisterUmBORR(reflect);
            table.RegisterUmPrzychRR(reflect);
            table.RegisterUmRozOgRR(reflect);
            table.RegisterUmRozCzRR(reflect);
            table.RegisterUmBiezRR(reflect);
            table.RegisterUmKorRR(reflect);
            table.RegisterUmNarast(reflect);
            table.RegisterWPBOMM(reflect);
            table.RegisterWPPrzychMM(reflect);
            table.RegisterWPRozOgMM(reflect);
            table.RegisterWPRozCzMM(reflect);
            table.RegisterUmBOMM(reflect);
            table.RegisterUmPrzychMM(reflect);
            table.RegisterUmRozOgMM(reflect);
            table.RegisterUmRozCzMM(reflect);
            table.RegisterUmBiezMM(reflect);
            table.RegisterUmKorMM(reflect);
            table.RegisterAmBilBORR(reflect);
            table.RegisterAmBilBiezRR(reflect);
            table.RegisterAmBilKorRR(reflect);
            table.RegisterAmBilRozCzRR(reflect);
            table.RegisterAmPodBORR(reflect);
            table.RegisterAmPodBiezRR(reflect);
            table.RegisterAmPodKorRR(reflect);
            table.RegisterAmPodRozCzRR(reflect);
            table.RegisterAmBilBOMM(reflect);
            table.RegisterAmBilBiezMM(reflect);
            table.RegisterAmBilKorMM(reflect);
            table.RegisterAmBilRozCzMM(reflect);
            table.RegisterAmPodBOMM(reflect);
            table.RegisterAmPodBiezMM(reflect);
            table.RegisterAmPodKorMM(reflect);
            table.RegisterAmPodRozCzMM(reflect);
            table.RegisterAmNKUPRR(reflect);
            table.RegisterAmNKUPMM(reflect);
            table.RegisterAmBilNarast(reflect);
            table.RegisterAmPodNarast(reflect);
            table.RegisterDotacNKUPNarast(reflect);
            table.RegisterDotacNKUPRR(reflect);
            table.RegisterDotacNKUPMM(reflect);
            table.RegisterDotacNRozCzRR(reflect);
            table.RegisterDotacNRozCzMM(reflect);
            table.RegisterUlgaInwNarast(reflect);
            table.RegisterUlgaInwRR(reflect);
            table.RegisterUlgaInwMM(reflect);
            table.RegisterUlgaInwRozCzRR(reflect);
            table.RegisterUlgaInwRozCzMM(reflect);
            table.RegisterSyRoMaj(reflect);
            table.RegisterSyGrRoMaj(reflect);
            table.RegisterSyGoWy(reflect);
            table.RegisterSyRodzDz(reflect);
            table.RegisterSyRodzWNP1(reflect);
            table.RegisterSyGrWNP(reflect);
            table.RegisterSyDost(reflect);
            table.RegisterSyDotacji(reflect);
            table.RegisterWskRozchCa(reflect);
            table.RegisterWskPrzerzutu(reflect);
            table.RegisterWskLaczenia(reflect);
            table.RegisterWskPodzialu(reflect);
            table.RegisterWspPrzeceny(reflect);
            table.RegisterWskZmianKRST(reflect);
            table.RegisterWskModerniz(reflect);
            table.RegisterWskDokOper(reflect);
            table.RegisterWskWNP(reflect);
            table.RegisterWskModOpis(reflect);
            table.RegisterDzZakup(reflect);
            table.RegisterDzPrzych(reflect);
            table.RegisterDzRozch(reflect);
            table.RegisterDzEkspl(reflect);
            table.RegisterRokProd(reflect);
            table.RegisterMiesProd(reflect);
            table.RegisterNrFabr(reflect);
            table.RegisterIloCzSkl(reflect);
            table.RegisterSyTyp(reflect);
            table.RegisterIloKontMPK(reflect);
            table.RegisterKomentarz(reflect);
            table.RegisterAmPodRozOgRR(reflect);
            table.RegisterAmPodRozOgMM(reflect);
            table.RegisterKol20(reflect);
            table.RegisterKol21(reflect);
        }

        /// <summary>
        /// RowLoadData calls this after binding a freshly loaded record, so the loaded values start
        /// out as unchanged.
        /// </summary>
        private void ResetDirty()
        {
            tableROB_KASTRA.ResetDirty();
        }

        /// <summary>
        /// Factory for callers that need a form tied to a parent program; it is equivalent to
        /// calling the parameterised constructor.
        /// </summary>
        public static Export_ROB_KASTRA Provide(iExport_80_136 parentControl)
        {
            return new Export_ROB_KASTRA(parentControl);
        }

        /// <summary>
        /// Clears IsActive, and later calls return early. Terminate calls this and then clears
        /// IsActive itself, so the flag is false after Terminate whichever branch ran here.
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
        /// Starts a record: hides the cursor-park control and clears FinalizeRecord, which arms
        /// RowFinalize to write this record's line, then drains pending keys with send-back
        /// enabled.
        /// </summary>
        public virtual void RowInitialize()
        {
            recordInitControl.Visible = false;
            executionControl.FinalizeRecord = false;
            ProcessKeys(true);
        }

        /// <summary>
        /// Beyond draining pending keys with send-back enabled, there is nothing to do per record.
        /// </summary>
        public virtual void RowContent()
        {
            ProcessKeys(true);
        }

        /// <summary>
        /// Writes the current record as one output line. FinalizeRecord makes this a one-shot per
        /// record: RowInitialize clears it and this method sets it. When Terminate calls it after
        /// the loop, the flag is already true and nothing is written. For example, rows 0 and 1
        /// give exactly two lines even though RowFinalize is called three times.
        /// </summary>
        public virtual void RowFinalize()
        {
            if (executionControl.FinalizeRecord)
            {
                return;
            }
            // The flag is set before anything is written, so a nested call during Append or
            // ProcessKeys returns without writing a second line.
            executionControl.FinalizeRecord = true;
            TextOutputEngine output = IOExport_ROB_KASTRA;
            Type reportType = typeof(Report_Export_ROB_KASTRA_Export_ROB_KASTRA);
            // The two arrays come from separate BuildExportRow calls over the same unchanged
            // table, so they hold equal strings in the same column order.
            object[] values = BuildExportRow();
            object[] texts = BuildExportRow();
            // Append takes the report's type rather than the instance held in
            // textDataExport_ROB_KASTRA_Export_ROB_KASTRA, together with an empty array as its
            // last argument.
            output.Append(reportType, values, texts, new object[0]);
            // Pending keys are drained only after the line has been appended.
            ProcessKeys(true);
        }

        /// <summary>
        /// Formats each field of the current record into one string per output column, using
        /// Language.Str and a picture string. An entry's position in the array is its column
        /// position, and the order follows the field list in InitDatabase. Adding, removing or
        /// moving a field changes the line layout, so it must be changed here in step with
        /// InitDatabase, RegisterFields, DataInitialize and both handler lists.
        /// </summary>
        private object[] BuildExportRow()
        {
            TableROB_KASTRA table = tableROB_KASTRA;
            // One picture shared by every S_Kwota amount column and the two AmPodRozOg columns;
            // Kol20 and Kol21 use their own, longer picture.
            const string amount = "N#########.##C";
            // Shared picture for the dictionary-code columns.
            const string dictionary = "UUUUUU";
            // Shared picture for the four date columns: DzZakup, DzPrzych, DzRozch and DzEkspl.
            const string date = "YYYY/MM/DDZ";
            // Fields that carry a range member (LiczUmAm, RachBilPod, both Metoda fields and the
            // Tak_Nie_P flags) pass it to Str as a third argument. The enum-like values and the
            // four table dates are cast to object first, which selects the object overload of Str.
            return new object[]
            {
                Language.Str(table.Rok.Rok, "####"),
                Language.Str(table.Miesiac.Miesiac, "##"),
                Language.Str(table.KRST.KRST, "###Z0"),
                Language.Str(table.DSP.DSP, "UUUU"),
                Language.Str(table.SyRodzWNP.SySlownik, dictionary),
                Language.Str(table.NrInw.S_Indeks, "UUUUUUUUUU"),
                Language.Str(table.Nazwa.NZ_asortymentu, "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU"),
                Language.Str(table.SyZak.SY_zakladu_Z, "###P0Z0"),
                Language.Str(table.SyStan.Konto_anal_, "#######P0Z0"),
                Language.Str(table.SyMod.Konto_anal_, "#######P0Z0"),
                Language.Str((object)table.LiczUmAm.S_Wsk_nalicz_amort_, "XX", table.LiczUmAm.range_S_Wsk_nalicz_amort_),
                Language.Str((object)table.RachBilPod.S_Amort_podat_bilan_, "X", table.RachBilPod.range_S_Amort_podat_bilan_),
                Language.Str((object)table.MetodaBil.S_Metoda_amortyzacji, "XX", table.MetodaBil.range_S_Metoda_amortyzacji),
                Language.Str((object)table.MetodaPod.S_Metoda_amortyzacji, "XX", table.MetodaPod.range_S_Metoda_amortyzacji),
                Language.Str(table.StopaUstBil.Tak_Nie_P, "X", table.StopaUstBil.range_Tak_Nie_P),
                Language.Str(table.StopaUstPod.Tak_Nie_P, "X", table.StopaUstPod.range_Tak_Nie_P),
                Language.Str(table.StopaBil.S_Procent, "###.##"),
                Language.Str(table.StopaPod.S_Procent, "###.##"),
                Language.Str(table.WspPodwBil.S_Wspolczynnik_podw_, "##.##"),
                Language.Str(table.WspPodwPod.S_Wspolczynnik_podw_, "##.##"),
                Language.Str(table.WspSkupNskup.S_Procent, "###.##"),
                Language.Str(table.BlokadaBil.Tak_Nie_P, "X", table.BlokadaBil.range_Tak_Nie_P),
                Language.Str(table.BlokadaPod.Tak_Nie_P, "X", table.BlokadaPod.range_Tak_Nie_P),
                Language.Str(table.Sezon.Tak_Nie_P, "X", table.Sezon.range_Tak_Nie_P),
                Language.Str(table.OdpisBil.S_Kwota, amount),
                Language.Str(table.OdpisPod.S_Kwota, amount),
                Language.Str(table.WPBORR.S_Kwota, amount),
                Language.Str(table.WPPrzychRR.S_Kwota, amount),
                Language.Str(table.WPRozOgRR.S_Kwota, amount),
                Language.Str(table.WPRozCzRR.S_Kwota, amount),
                Language.Str(table.WPBrutto.S_Kwota, amount),
                Language.Str(table.UmBORR.S_Kwota, amount),
                Language.Str(table.UmPrzychRR.S_Kwota, amount),
                Language.Str(table.UmRozOgRR.S_Kwota, amount),
                Language.Str(table.UmRozCzRR.S_Kwota, amount),
                Language.Str(table.UmBiezRR.S_Kwota, amount),
                Language.Str(table.UmKorRR.S_Kwota, amount),
                Language.Str(table.UmNarast.S_Kwota, amount),
                Language.Str(table.WPBOMM.S_Kwota, amount),
                Language.Str(table.WPPrzychMM.S_Kwota, amount),
                Language.Str(table.WPRozOgMM.S_Kwota, amount),
                Language.Str(table.WPRozCzMM.S_Kwota, amount),
                Language.Str(table.UmBOMM.S_Kwota, amount),
                Language.Str(table.UmPrzychMM.S_Kwota, amount),
                Language.Str(table.UmRozOgMM.S_Kwota, amount),
                Language.Str(table.UmRozCzMM.S_Kwota, amount),
                Language.Str(table.UmBiezMM.S_Kwota, amount),
                Language.Str(table.UmKorMM.S_Kwota, amount),
                Language.Str(table.AmBilBORR.S_Kwota, amount),
                Language.Str(table.AmBilBiezRR.S_Kwota, amount),
                Language.Str(table.AmBilKorRR.S_Kwota, amount),
                Language.Str(table.AmBilRozCzRR.S_Kwota, amount),
                Language.Str(table.AmPodBORR.S_Kwota, amount),
                Language.Str(table.AmPodBiezRR.S_Kwota, amount),
                Language.Str(table.AmPodKorRR.S_Kwota, amount),
                Language.Str(table.AmPodRozCzRR.S_Kwota, amount),
                Language.Str(table.AmBilBOMM.S_Kwota, amount),
                Language.Str(table.AmBilBiezMM.S_Kwota, amount),
                Language.Str(table.AmBilKorMM.S_Kwota, amount),
                Language.Str(table.AmBilRozCzMM.S_Kwota, amount),
                Language.Str(table.AmPodBOMM.S_Kwota, amount),
                Language.Str(table.AmPodBiezMM.S_Kwota, amount),
                Language.Str(table.AmPodKorMM.S_Kwota, amount),
                Language.Str(table.AmPodRozCzMM.S_Kwota, amount),
                Language.Str(table.AmNKUPRR.S_Kwota, amount),
                Language.Str(table.AmNKUPMM.S_Kwota, amount),
                Language.Str(table.AmBilNarast.S_Kwota, amount),
                Language.Str(table.AmPodNarast.S_Kwota, amount),
                Language.Str(table.DotacNKUPNarast.S_Kwota, amount),
                Language.Str(table.DotacNKUPRR.S_Kwota, amount),
                Language.Str(table.DotacNKUPMM.S_Kwota, amount),
                Language.Str(table.DotacNRozCzRR.S_Kwota, amount),
                Language.Str(table.DotacNRozCzMM.S_Kwota, amount),
                Language.Str(table.UlgaInwNarast.S_Kwota, amount),
                Language.Str(table.UlgaInwRR.S_Kwota, amount),
                Language.Str(table.UlgaInwMM.S_Kwota, amount),
                Language.Str(table.UlgaInwRozCzRR.S_Kwota, amount),
                Language.Str(table.UlgaInwRozCzMM.S_Kwota, amount),
                Language.Str(table.SyRoMaj.SySlownik, dictionary),
                Language.Str(table.SyGrRoMaj.SySlownik, dictionary),
                Language.Str(table.SyGoWy.SySlownik, dictionary),
                Language.Str(table.SyRodzDz.SySlownik, dictionary),
                Language.Str(table.SyRodzWNP1.SySlownik, dictionary),
                Language.Str(table.SyGrWNP.SySlownik, dictionary),
                Language.Str(table.SyDost.Konto_anal_, "#######P0Z0"),
                Language.Str(table.SyDotacji.SySlownik, dictionary),
                Language.Str(table.WskRozchCa.Tak_Nie_P, "X", table.WskRozchCa.range_Tak_Nie_P),
                Language.Str(table.WskPrzerzutu.Tak_Nie_P, "X", table.WskPrzerzutu.range_Tak_Nie_P),
                Language.Str(table.WskLaczenia.Tak_Nie_P, "X", table.WskLaczenia.range_Tak_Nie_P),
                Language.Str(table.WskPodzialu.Tak_Nie_P, "X", table.WskPodzialu.range_Tak_Nie_P),
                Language.Str(table.WspPrzeceny.Tak_Nie_P, "X", table.WspPrzeceny.range_Tak_Nie_P),
                Language.Str(table.WskZmianKRST.Tak_Nie_P, "X", table.WskZmianKRST.range_Tak_Nie_P),
                Language.Str(table.WskModerniz.Tak_Nie_P, "X", table.WskModerniz.range_Tak_Nie_P),
                Language.Str(table.WskDokOper.Tak_Nie_P, "X", table.WskDokOper.range_Tak_Nie_P),
                Language.Str(table.WskWNP.Tak_Nie_P, "X", table.WskWNP.range_Tak_Nie_P),
                Language.Str(table.WskModOpis.Tak_Nie_P, "X", table.WskModOpis.range_Tak_Nie_P),
                Language.Str((object)table.DzZakup, date),
                Language.Str((object)table.DzPrzych, date),
                Language.Str((object)table.DzRozch, date),
                Language.Str((object)table.DzEkspl, date),
                Language.Str(table.RokProd.Rok, "####"),
                Language.Str(table.MiesProd.Miesiac, "##"),
                Language.Str(table.NrFabr.NrFabr, "XXXXXXXXXXXXXXXXXXXX"),
                Language.Str(table.IloCzSkl.NrCzSkl, "###"),
                Language.Str(table.SyTyp.SySlownik, dictionary),
                Language.Str(table.IloKontMPK, "##"),
                Language.Str(table.Komentarz.Komentarz, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                Language.Str(table.AmPodRozOgRR, amount),
                Language.Str(table.AmPodRozOgMM, amount),
                Language.Str(table.Kol20.wartosc, "N############.##C"),
                Language.Str(table.Kol21.wartosc, "N############.##C")
            };
        }

        /// <summary>
        /// Opens the data source: restores the run mode, declares the columns, creates the table,
        /// sets the filter and sort order, then fetches and initializes the source. InitializeForm
        /// calls it once, and ProcessKeys calls it again on cancel and on refresh; each call is
        /// followed by a load from row 0.
        /// </summary>
        private void InitDatabase()
        {
            executionControl.RestoreCurrentMode();
            // The column order here matches RegisterFields, DataInitialize and BuildExportRow; a
            // name added here needs matching entries there.
            tableROB_KASTRA.SetFields("Rok,Miesiac,KRST,DSP,SyRodzWNP,NrInw,Nazwa,SyZak,SyStan,SyMod,LiczUmAm,RachBilPod,MetodaBil,MetodaPod,StopaUstBil,StopaUstPod,StopaBil,StopaPod,WspPodwBil,WspPodwPod,WspSkupNskup,BlokadaBil,BlokadaPod,Sezon,OdpisBil,OdpisPod,WPBORR,WPPrzychRR,WPRozOgRR,WPRozCzRR,WPBrutto,UmBORR,UmPrzychRR,UmRozOgRR,UmRozCzRR,UmBiezRR,UmKorRR,UmNarast,WPBOMM,WPPrzychMM,WPRozOgMM,WPRozCzMM,UmBOMM,UmPrzychMM,UmRozOgMM,UmRozCzMM,UmBiezMM,UmKorMM,AmBilBORR,AmBilBiezRR,AmBilKorRR,AmBilRozCzRR,AmPodBORR,AmPodBiezRR,AmPodKorRR,AmPodRozCzRR,AmBilBOMM,AmBilBiezMM,AmBilKorMM,AmBilRozCzMM,AmPodBOMM,AmPodBiezMM,AmPodKorMM,AmPodRozCzMM,AmNKUPRR,AmNKUPMM,AmBilNarast,AmPodNarast,DotacNKUPNarast,DotacNKUPRR,DotacNKUPMM,DotacNRozCzRR,DotacNRozCzMM,UlgaInwNarast,UlgaInwRR,UlgaInwMM,UlgaInwRozCzRR,UlgaInwRozCzMM,SyRoMaj,SyGrRoMaj,SyGoWy,SyRodzDz,SyRodzWNP1,SyGrWNP,SyDost,SyDotacji,WskRozchCa,WskPrzerzutu,WskLaczenia,WskPodzialu,WspPrzeceny,WskZmianKRST,WskModerniz,WskDokOper,WskWNP,WskModOpis,DzZakup,DzPrzych,DzRozch,DzEkspl,RokProd,MiesProd,NrFabr,IloCzSkl,SyTyp,IloKontMPK,Komentarz,AmPodRozOgRR,AmPodRozOgMM,Kol20,Kol21");
            tableROB_KASTRA.CreateTable();
            tableROB_KASTRA.SetWhereFilter("");
            // Uses the custom sort when IsCustomSort is set and GetKey(1, true) otherwise. The
            // order decides which record becomes row 0, and so the order of lines in the output.
            tableROB_KASTRA.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableROB_KASTRA.GetKey(1, true));
            // GetSource can return null; InitSource is then skipped, and DataInitialize reports no
            // row for every index.
            DataSourcetableROB_KASTRA = tableROB_KASTRA.GetSource();
            if (DataSourcetableROB_KASTRA != null)
            {
                DataSourcetableROB_KASTRA.InitSource();
            }
        }

        /// <summary>
        /// Entry point. Creates a fresh ExecutionControl, gives it the GUI flow, form-init and
        /// terminate hooks, attaches the update handlers, opens the output engine and report, and
        /// shows the form as a dialog. The record loop runs in InitializeForm through the
        /// FormInitMethod hook, not here.
        /// </summary>
        public virtual void Run()
        {
            // A new control for each Run replaces any control left from an earlier run, together
            // with its flags.
            executionControl = new ExecutionControl('Q', true, true, true, true);
            executionControl.Flow = new GUIFlowControl(PerformGUI);
            executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
            executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
            // Attached once here; from then on DataInitialize detaches and reattaches them around
            // every row load.
            RegisterUpdateHandlers();
            // The parent's P_Sciezka is trimmed with Strings.STrim and used as the output target.
            IOExport_ROB_KASTRA = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
            textDataExport_ROB_KASTRA_Export_ROB_KASTRA = new Report_Export_ROB_KASTRA_Export_ROB_KASTRA(this);
            executionControl.ShowDialog(this);
        }

        /// <summary>
        /// Shuts the export down once: IsTerminating makes later calls return at once, including
        /// the call from OnClosed that CloseForm triggers. The order matters. RowFinalize writes
        /// any record still pending before the handlers are released and the form closes, and
        /// Generate runs last, after which the engine and report fields are cleared.
        /// </summary>
        public virtual void Terminate()
        {
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            // Writes nothing if FinalizeRecord is already true, as it is after a completed record
            // or when no row was loaded.
            RowFinalize();
            TaskFinalize();
            executionControl.IsActive = false;
            UnregisterUpdateHandlers();
            // Close raises OnClosed, which calls Terminate again; that nested call returns early
            // because IsTerminating is already set.
            CloseForm();
            DataSourcetableROB_KASTRA = null;
            tableROB_KASTRA.ResetIdentity();
            if (IOExport_ROB_KASTRA != null)
            {
                IOExport_ROB_KASTRA.Generate();
            }
            IOExport_ROB_KASTRA = null;
            textDataExport_ROB_KASTRA_Export_ROB_KASTRA = null;
        }

        /// <summary>
        /// Every way of closing the window leads into Terminate. IsOnClosed is set first, so the
        /// CloseForm inside Terminate does not call Close again from within OnClosed.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            executionControl.IsOnClosed = true;
            Terminate();
            // Focus goes back to the parent before the base class raises the Closed event.
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        /// <summary>
        /// Closes the form only if it is visible and not already inside OnClosed; otherwise it does
        /// nothing, which keeps Close from being reentered.
        /// </summary>
        public virtual void CloseForm()
        {
            if (this.Visible && !executionControl.IsOnClosed)
            {
                Close();
            }
        }

        /// <summary>
        /// While the export is active, a click on the form's background returns focus to the
        /// control the execution control treats as current.
        /// </summary>
        private void Export_ROB_KASTRA_Click(object sender, EventArgs e)
        {
            if (executionControl.IsActive)
            {
                executionControl.FocusCurrent();
            }
        }

        /// <summary>
        /// Loads row RowNumber into tableROB_KASTRA and returns whether a row was there. During the
        /// load, keys are disabled and the BindControls flag is off, so field events do not repaint
        /// half-loaded data. On success it binds, resets the dirty state, re-enables keys and binds
        /// again. On failure it resets the dirty state and re-enables keys without binding.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            executionControl.BindControls = false;
            bool loaded = DataInitialize(RowNumber);
            // CurrentDataRow is set even when no row was loaded, so after the record loop it holds
            // the first missing index; for example, 3 for a source with rows 0 to 2.
            executionControl.CurrentDataRow = RowNumber;
            executionControl.BindControls = true;
            if (loaded)
            {
                BindControls();
                ResetDirty();
                executionControl.DisableKeys = false;
                // The second bind runs with keys enabled again; BindControls itself only shows the
                // record number and updates the active control.
                BindControls();
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// Copies one data row into tableROB_KASTRA, or in create mode fills it with defaults.
        /// Update handlers stay detached for the whole copy, so the field assignments do not each
        /// trigger BindControls, and every exit path attaches them again before returning. Outside
        /// create mode it returns false when there is no source or no row at RowNumber; in create
        /// mode it always returns true.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            UnregisterUpdateHandlers();
            TableROB_KASTRA table = tableROB_KASTRA;
            if (!executionControl.IsCreateMode)
            {
                // The identity is cleared before the checks, so a failed read leaves no identity
                // from the previous row.
                table.ResetIdentity();
                if (DataSourcetableROB_KASTRA == null)
                {
                    // Handlers are reattached before each early return, to keep the
                    // register/unregister pairing intact.
                    RegisterUpdateHandlers();
                    return false;
                }
                if (!DataSourcetableROB_KASTRA.HasRow(RowNumber))
                {
                    RegisterUpdateHandlers();
                    return false;
                }
                // ReadIdentity comes first, then the field reads follow in the column order of
                // InitDatabase.
                DataRowView row = DataSourcetableROB_KASTRA.ReadRow(RowNumber);
                table.ReadIdentity(row);
                table.ReadRok(row);
                table.ReadMiesiac(row);
                table.ReadKRST(row);
                table.ReadDSP(row);
                table.ReadSyRodzWNP(row);
                table.ReadNrInw(row);
                table.ReadNazwa(row);
                table.ReadSyZak(row);
                table.ReadSyStan(row);
                table.ReadSyMod(row);
                table.ReadLiczUmAm(row);
                table.ReadRachBilPod(row);
                table.ReadMetodaBil(row);
                table.ReadMetodaPod(row);
                table.ReadStopaUstBil(row);
                table.ReadStopaUstPod(row);
                table.ReadStopaBil(row);
                table.ReadStopaPod(row);
                table.ReadWspPodwBil(row);
                table.ReadWspPodwPod(row);
                table.ReadWspSkupNskup(row);
                table.ReadBlokadaBil(row);
                table.ReadBlokadaPod(row);
                table.ReadSezon(row);
                table.ReadOdpisBil(row);
                table.ReadOdpisPod(row);
                table.ReadWPBORR(row);
                table.ReadWPPrzychRR(row);
                table.ReadWPRozOgRR(row);
                table.ReadWPRozCzRR(row);
                table.ReadWPBrutto(row);
                table.ReadUmBORR(row);
                table.ReadUmPrzychRR(row);
                table.ReadUmRozOgRR(row);
                table.ReadUmRozCzRR(row);
                table.ReadUmBiezRR(row);
                table.ReadUmKorRR(row);
                table.ReadUmNarast(row);
                table.ReadWPBOMM(row);
                table.ReadWPPrzychMM(row);
                table.ReadWPRozOgMM(row);
                table.ReadWPRozCzMM(row);
                table.ReadUmBOMM(row);
                table.ReadUmPrzychMM(row);
                table.ReadUmRozOgMM(row);
                table.ReadUmRozCzMM(row);
                table.ReadUmBiezMM(row);
                table.ReadUmKorMM(row);
                table.ReadAmBilBORR(row);
                table.ReadAmBilBiezRR(row);
                table.ReadAmBilKorRR(row);
                table.ReadAmBilRozCzRR(row);
                table.ReadAmPodBORR(row);
                table.ReadAmPodBiezRR(row);
                table.ReadAmPodKorRR(row);
                table.ReadAmPodRozCzRR(row);
                table.ReadAmBilBOMM(row);
                table.ReadAmBilBiezMM(row);
                table.ReadAmBilKorMM(row);
                table.ReadAmBilRozCzMM(row);
                table.ReadAmPodBOMM(row);
                table.ReadAmPodBiezMM(row);
                table.ReadAmPodKorMM(row);
                table.ReadAmPodRozCzMM(row);
                table.ReadAmNKUPRR(row);
                table.ReadAmNKUPMM(row);
                table.ReadAmBilNarast(row);
                table.ReadAmPodNarast(row);
                table.ReadDotacNKUPNarast(row);
                table.ReadDotacNKUPRR(row);
                table.ReadDotacNKUPMM(row);
                table.ReadDotacNRozCzRR(row);
                table.ReadDotacNRozCzMM(row);
                table.ReadUlgaInwNarast(row);
                table.ReadUlgaInwRR(row);
                table.ReadUlgaInwMM(row);
                table.ReadUlgaInwRozCzRR(row);
                table.ReadUlgaInwRozCzMM(row);
                table.ReadSyRoMaj(row);
                table.ReadSyGrRoMaj(row);
                table.ReadSyGoWy(row);
                table.ReadSyRodzDz(row);
                table.ReadSyRodzWNP1(row);
                table.ReadSyGrWNP(row);
                table.ReadSyDost(row);
                table.ReadSyDotacji(row);
                table.ReadWskRozchCa(row);
                table.ReadWskPrzerzutu(row);
                table.ReadWskLaczenia(row);
                table.ReadWskPodzialu(row);
                table.ReadWspPrzeceny(row);
                table.ReadWskZmianKRST(row);
                table.ReadWskModerniz(row);
                table.ReadWskDokOper(row);
                table.ReadWskWNP(row);
                table.ReadWskModOpis(row);
                table.ReadDzZakup(row);
                table.ReadDzPrzych(row);
                table.ReadDzRozch(row);
                table.ReadDzEkspl(row);
                table.ReadRokProd(row);
                table.ReadMiesProd(row);
                table.ReadNrFabr(row);
                table.ReadIloCzSkl(row);
                table.ReadSyTyp(row);
                table.ReadIloKontMPK(row);
                table.ReadKomentarz(row);
                table.ReadAmPodRozOgRR(row);
                table.ReadAmPodRozOgMM(row);
                table.ReadKol20(row);
                table.ReadKol21(row);
            }
            else
            {
                // Create mode: each field gets zero, an empty string or false, and the four dates
                // get Dates.InitialDate. InitializeForm then inserts this record because
                // IsCreateMode is set.
                table.ResetIdentity();
                table.Rok.Rok = 0;
                table.Miesiac.Miesiac = 0;
                table.KRST.KRST = 0;
                table.DSP.DSP = "";
                table.SyRodzWNP.SySlownik = "";
                table.NrInw.S_Indeks = "";
                table.Nazwa.NZ_asortymentu = "";
                table.SyZak.SY_zakladu_Z = 0;
                table.SyStan.Konto_anal_ = 0;
                table.SyMod.Konto_anal_ = 0;
                table.LiczUmAm.S_Wsk_nalicz_amort_ = "";
                table.RachBilPod.S_Amort_podat_bilan_ = "";
                table.MetodaBil.S_Metoda_amortyzacji = "";
                table.MetodaPod.S_Metoda_amortyzacji = "";
                table.StopaUstBil.Tak_Nie_P = false;
                table.StopaUstPod.Tak_Nie_P = false;
                table.StopaBil.S_Procent = 0m;
                table.StopaPod.S_Procent = 0m;
                table.WspPodwBil.S_Wspolczynnik_podw_ = 0m;
                table.WspPodwPod.S_Wspolczynnik_podw_ = 0m;
                table.WspSkupNskup.S_Procent = 0m;
                table.BlokadaBil.Tak_Nie_P = false;
                table.BlokadaPod.Tak_Nie_P = false;
                table.Sezon.Tak_Nie_P = false;
                table.OdpisBil.S_Kwota = 0m;
                table.OdpisPod.S_Kwota = 0m;
                table.WPBORR.S_Kwota = 0m;
                table.WPPrzychRR.S_Kwota = 0m;
                table.WPRozOgRR.S_Kwota = 0m;
                table.WPRozCzRR.S_Kwota = 0m;
                table.WPBrutto.S_Kwota = 0m;
                table.UmBORR.S_Kwota = 0m;
                table.UmPrzychRR.S_Kwota = 0m;
                table.UmRozOgRR.S_Kwota = 0m;
                table.UmRozCzRR.S_Kwota = 0m;
                table.UmBiezRR.S_Kwota = 0m;
                table.UmKorRR.S_Kwota = 0m;
                table.UmNarast.S_Kwota = 0m;
                table.WPBOMM.S_Kwota = 0m;
                table.WPPrzychMM.S_Kwota = 0m;
                table.WPRozOgMM.S_Kwota = 0m;
                table.WPRozCzMM.S_Kwota = 0m;
                table.UmBOMM.S_Kwota = 0m;
                table.UmPrzychMM.S_Kwota = 0m;
                table.UmRozOgMM.S_Kwota = 0m;
                table.UmRozCzMM.S_Kwota = 0m;
                table.UmBiezMM.S_Kwota = 0m;
                table.UmKorMM.S_Kwota = 0m;
                table.AmBilBORR.S_Kwota = 0m;
                table.AmBilBiezRR.S_Kwota = 0m;
                table.AmBilKorRR.S_Kwota = 0m;
                table.AmBilRozCzRR.S_Kwota = 0m;
                table.AmPodBORR.S_Kwota = 0m;
                table.AmPodBiezRR.S_Kwota = 0m;
                table.AmPodKorRR.S_Kwota = 0m;
                table.AmPodRozCzRR.S_Kwota = 0m;
                table.AmBilBOMM.S_Kwota = 0m;
                table.AmBilBiezMM.S_Kwota = 0m;
                table.AmBilKorMM.S_Kwota = 0m;
                table.AmBilRozCzMM.S_Kwota = 0m;
                table.AmPodBOMM.S_Kwota = 0m;
                table.AmPodBiezMM.S_Kwota = 0m;
                table.AmPodKorMM.S_Kwota = 0m;
                table.AmPodRozCzMM.S_Kwota = 0m;
                table.AmNKUPRR.S_Kwota = 0m;
                table.AmNKUPMM.S_Kwota = 0m;
                table.AmBilNarast.S_Kwota = 0m;
                table.AmPodNarast.S_Kwota = 0m;
                table.DotacNKUPNarast.S_Kwota = 0m;
                table.DotacNKUPRR.S_Kwota = 0m;
                table.DotacNKUPMM.S_Kwota = 0m;
                table.DotacNRozCzRR.S_Kwota = 0m;
                table.DotacNRozCzMM.S_Kwota = 0m;
                table.UlgaInwNarast.S_Kwota = 0m;
                table.UlgaInwRR.S_Kwota = 0m;
                table.UlgaInwMM.S_Kwota = 0m;
                table.UlgaInwRozCzRR.S_Kwota = 0m;
                table.UlgaInwRozCzMM.S_Kwota = 0m;
                table.SyRoMaj.SySlownik = "";
                table.SyGrRoMaj.SySlownik = "";
                table.SyGoWy.SySlownik = "";
                table.SyRodzDz.SySlownik = "";
                table.SyRodzWNP1.SySlownik = "";
                table.SyGrWNP.SySlownik = "";
                table.SyDost.Konto_anal_ = 0;
                table.SyDotacji.SySlownik = "";
                table.WskRozchCa.Tak_Nie_P = false;
                table.WskPrzerzutu.Tak_Nie_P = false;
                table.WskLaczenia.Tak_Nie_P = false;
                table.WskPodzialu.Tak_Nie_P = false;
                table.WspPrzeceny.Tak_Nie_P = false;
                table.WskZmianKRST.Tak_Nie_P = false;
                table.WskModerniz.Tak_Nie_P = false;
                table.WskDokOper.Tak_Nie_P = false;
                table.WskWNP.Tak_Nie_P = false;
                table.WskModOpis.Tak_Nie_P = false;
                table.DzZakup = Dates.InitialDate;
                table.DzPrzych = Dates.InitialDate;
                table.DzRozch = Dates.InitialDate;
                table.DzEkspl = Dates.InitialDate;
                table.RokProd.Rok = 0;
                table.MiesProd.Miesiac = 0;
                table.NrFabr.NrFabr = "";
                table.IloCzSkl.NrCzSkl = 0;
                table.SyTyp.SySlownik = "";
                table.IloKontMPK = 0;
                table.Komentarz.Komentarz = "";
                table.AmPodRozOgRR = 0m;
                table.AmPodRozOgMM = 0m;
                table.Kol20.wartosc = 0m;
                table.Kol21.wartosc = 0m;
            }
            RegisterUpdateHandlers();
            return true;
        }

        /// <summary>
        /// Handles one buffered key per call and then calls itself for the next one. The recursion
        /// stops when keys cannot be accepted or the buffer is empty; both of those exits return
        /// from inside the try, so the call at the end is reached only after a key was handled. It
        /// returns true only from the next-field branch, when sendKeyBack is false and focus moved.
        /// The result of the recursive call is discarded.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            try
            {
                // When the form cannot take keys, the whole buffer is cleared rather than kept for
                // later.
                if (!executionControl.CanAcceptKeys(this, recordInitControl))
                {
                    Keyboard.KeyClear();
                    return false;
                }
                // Set while one key is handled; the finally block clears it on every exit,
                // including the early returns and exceptions.
                executionControl.DisableKeys = true;
                // Peeking first lets an empty buffer end the recursion without removing anything;
                // PoolKeyBuffer then takes the key.
                string key = Keyboard.PeekKeyBuffer();
                if (string.IsNullOrEmpty(key))
                {
                    return false;
                }
                key = Keyboard.PoolKeyBuffer();
                // The main program gets the first chance at the key. If it handles the key, key
                // becomes null to mark it consumed, which also keeps it from being sent back at
                // the end.
                if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(key, this))
                {
                    key = null;
                }
                // Close and exit both end the export through Terminate, which writes any pending
                // record and generates the output.
                if (Keyboard.IsEventKey(key, EventDefs.EventClose))
                {
                    Terminate();
                    key = null;
                }
                // Cancel reopens the source and reloads from row 0; if no row comes back, the
                // export is terminated instead.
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
                // Refresh performs the same reopen and reload as cancel, with the same fallback to
                // Terminate.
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
                // Moves back one field by sending Shift+Tab, but only when the active control does
                // not take the key itself.
                if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
                {
                    if (!Keyboard.AcceptsKey(key, this.ActiveControl))
                    {
                        Keyboard.SendShiftTabKey();
                    }
                    key = null;
                }
                // If the active control does not take the key and SelectNextControl moves focus,
                // the method returns true at once when sendKeyBack is false. ProcessCmdKey then
                // reports the key as handled, and the recursive drain is skipped. In every other
                // case the key is consumed here.
                if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
                {
                    if (!Keyboard.AcceptsKey(key, this.ActiveControl) && this.SelectNextControl(this.ActiveControl, true, true, true, true) && !sendKeyBack)
                    {
                        return true;
                    }
                    key = null;
                }
                // Any key still unconsumed goes through the global handler. The result is re-sent
                // to the form only when sendKeyBack is true, as in the calls from RowInitialize,
                // RowContent and RowFinalize.
                key = GlobalEventHandler.HandleGlobalEvents(key);
                if (sendKeyBack && key != null)
                {
                    Keyboard.SendKeys(key);
                }
            }
            finally
            {
                executionControl.DisableKeys = false;
            }
            // Each level handles one key, so a buffer of n keys nests n+1 calls, and the last call
            // finds the buffer empty.
            ProcessKeys(sendKeyBack);
            return false;
        }

        /// <summary>
        /// Form-init hook set in Run. It pushes the execution control on the form stack, opens the
        /// source and reads rows from 0 upward until RowLoadData fails. Each record is initialized,
        /// written by RowFinalize, and inserted, updated or deleted according to the current mode,
        /// with application events handled between records. Afterwards it terminates, pops the
        /// control from the stack and closes the form if it is still visible.
        /// </summary>
        private void InitializeForm()
        {
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            // Set before the loop, so that if no row loads, the RowFinalize inside Terminate finds
            // the flag true and writes no line for an empty record.
            executionControl.FinalizeRecord = true;
            // For example, a source with rows 0 to 2 runs the body three times and stops when
            // RowLoadData(3) returns false, giving three output lines.
            for (int rowNumber = 0; RowLoadData(rowNumber); rowNumber++)
            {
                RowInitialize();
                RowContent();
                RowFinalize();
                // The mode checks are independent ifs, so for whichever modes are set the table
                // methods run in the order insert, update, delete.
                if (executionControl.IsCreateMode)
                {
                    tableROB_KASTRA.Insert();
                }
                if (executionControl.IsUpdateMode)
                {
                    tableROB_KASTRA.Update();
                }
                if (executionControl.IsDeleteMode)
                {
                    tableROB_KASTRA.Delete();
                }
                // Lets queued application events run between records.
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
            // Terminate generates the output and sets the engine to null on its first pass, so
            // this null check keeps Generate from running a second time.
            if (IOExport_ROB_KASTRA != null)
            {
                IOExport_ROB_KASTRA.Generate();
            }
            IOExport_ROB_KASTRA = null;
            textDataExport_ROB_KASTRA_Export_ROB_KASTRA = null;
            executionControl.IsActive = false;
            // Closes the form only if it is still shown, since Terminate's CloseForm may already
            // have closed it.
            if (this.Visible)
            {
                Close();
            }
        }

        private void Export_ROB_KASTRA_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Flow callback installed in Run; it always returns true. Reaching the tab index of
        /// recordFinalizeControl (113) triggers a nested call with index 0. While that control
        /// keeps index 113, the nested call matches nothing and returns, and focus then moves to
        /// the next tab stop, searching from the form itself. Any other index does nothing.
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
        {
            if (tabIndex == recordFinalizeControl.TabIndex)
            {
                PerformGUI(0, true, true);
                this.SelectNextControl(this, true, true, true, true);
            }
            return true;
        }

        /// <summary>
        /// Queues the key in the keyboard buffer and drains the buffer without send-back.
        /// </summary>
        private void Export_ROB_KASTRA_KeyDown(object sender, KeyEventArgs e)
        {
            Keyboard.KeyPut(e.KeyData);
            ProcessKeys(false);
        }

        /// <summary>
        /// Event-handler form of BindControls, with the signature used by the field update events.
        /// </summary>
        public virtual void BindControls(object sender, EventArgs e)
        {
            BindControls();
        }

        /// <summary>
        /// Refreshes the form for the current record: writes the iteration count from
        /// Runtime.IterCount into EditEmpty_Name only when it differs, then updates the active
        /// control. It does nothing before Run has created the execution control, or while
        /// RowLoadData has turned binding off.
        /// </summary>
        private void BindControls()
        {
            if (executionControl == null || !executionControl.BindControls)
            {
                return;
            }
            decimal recordNumber = Runtime.IterCount(this, 0);
            EditEmpty_Name.SetValueIfDifferent(recordNumber);
            Runtime.UpdateActiveControl(this);
        }

        /// <summary>
        /// Records the entered control as current, and clears the status message when the current
        /// control has changed.
        /// </summary>
        private void EditEmpty_Name_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// After the record-number box is left, it is remembered as the previous control, the newly
        /// active control becomes current, and the flow between the two runs.
        /// </summary>
        private void EditEmpty_Name_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = EditEmpty_Name;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Runs the flow only when the previous control is not already this one, so repeated
        /// validation of the same parking control does not run the flow again.
        /// </summary>
        private void recordInitControl_Validated(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != sender)
            {
                executionControl.PreviousControl = (Control)sender;
                executionControl.CurrentControl = this.ActiveControl;
                executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
            }
        }

        private void recordFinalizeControl_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sends command keys through the form's own key handling. Keys flagged by IgnoreNextKey go
        /// straight to the base class. Other keys are queued and processed without send-back, and a
        /// true result stops further handling of the key.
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
    }
}
