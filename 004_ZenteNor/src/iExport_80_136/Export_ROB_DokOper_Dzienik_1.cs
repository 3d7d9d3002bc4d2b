/*
 * Exports the rows of the ROB_DokOper_Dzienik table to a text output, showing a small progress
 * form while it runs. Run builds an ExecutionControl whose form-init callback is InitializeForm.
 * InitializeForm prepares a sorted data source, then loads row 0, 1, 2 and so on until a load
 * fails. Each loaded row passes through RowInitialize, RowContent and RowFinalize; RowFinalize
 * appends one formatted line per row to a TextOutputEngine. Flags on the shared ExecutionControl
 * (FinalizeRecord, BindControls, DisableKeys, IsTerminating, IsOnClosed) coordinate these steps
 * with keyboard handling in ProcessKeys and with shutdown in Terminate. Terminate flushes any
 * pending row, unhooks the field events and generates the output.
 */
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Report;
using KMPRuntime.Database;
using KMPRuntime.UI;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RalsaDex;
using ZenteNor.Main_Program;
namespace ZenteNor.iExport_80_136 {
    /// <summary>
    /// Form hosting the export. Its only visible content is a "Rekord:" label and a read-only
    /// number box, which BindControls fills with the runtime's iteration count as rows are
    /// processed.
    /// </summary>
    public class Export_ROB_DokOper_Dzienik_1 : System.Windows.Forms.Form {
        /// <summary>
        /// Created fresh in Run, together with the callbacks that drive the form. Most members
        /// dereference it without a check, so they can only be used after Run; BindControls is the
        /// one that tests it for null before use.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Field registry created in RegisterFields, which both constructors call after
        /// InitializeComponent. Every table field is registered into it.
        /// </summary>
        public FieldStack reflect;
        //------ Form & Database Definitions ------;
        public RalsaDex.TableROB_DokOper_Dzienik_1 tableROB_DokOper_Dzienik = new RalsaDex.TableROB_DokOper_Dzienik_1();
        /// <summary>
        /// Created in Run from the parent's path. RowFinalize appends one line per row, and
        /// Terminate calls Generate on it and then sets it to null, so it is generated at most
        /// once.
        /// </summary>
        public TextOutputEngine IOExport_ROB_DokOper;
        /// <summary>
        /// Owner program. Run reads P_Sciezka from it, so a form built with the parameterless
        /// constructor has a null parent when Run reaches that line.
        /// </summary>
        [KMPRuntime.Attribute.ParentProgram(false, true)] public iExport_80_136 parent;
        /// <summary>
        /// Row source taken from the table in InitDatabase. Outside create mode, DataInitialize
        /// returns false when this is null or has no row at the requested index, and that false
        /// ends the export loop. Terminate sets it back to null.
        /// </summary>
        public DataEngine DataSourcetableROB_DokOper_Dzienik;
        //------ User-Defined Declarations ------;
        private Report_Export_ROB_DokOper_Dzienik_Export_ROB_DokOper_Dzienik textDataExport_ROB_DokOper_Dzienik_Export_ROB_DokOper_Dzienik;

        /// <summary>
        /// Constructor without an owner: builds the controls and registers the fields, leaving
        /// parent null.
        /// </summary>
        public Export_ROB_DokOper_Dzienik_1() {
            InitializeComponent();
            RegisterFields();
        }

        /// <summary>
        /// Builds the controls first, then stores the owner, then registers the fields into a new
        /// FieldStack.
        /// </summary>
        public Export_ROB_DokOper_Dzienik_1(iExport_80_136 parentControl) {
            InitializeComponent();
            parent = parentControl;
            RegisterFields();
        }

        /// <summary>
        /// Subscribes BindControls to the update event of each table field, so a field change
        /// refreshes the counter display. Run calls this once, and DataInitialize calls
        /// UnregisterUpdateHandlers and then this again around every load. The two lists must stay
        /// in step: a field added here but not there would gain one extra subscription on every row
        /// loaded.
        /// </summary>
        private void RegisterUpdateHandlers() {
            tableROB_DokOper_Dzienik.Rok.eventUpdate_Rok += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.Mies.eventUpdate_Miesiac += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.SyDok.eventUpdate_SY_dokumentu_Z += new System.EventHandler(this.BindControls);
            // GrDok, GrpNum, the date fields, MiesSezon, P1ok and P2ok raise their update events
            // on the table itself rather than on a nested field object.
            tableROB_DokOper_Dzienik.eventUpdate_GrDok += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.SyOper.eventUpdate_SySlownik += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.NRDokumentu.eventUpdate_NR_dokumentu += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.eventUpdate_GrpNum += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.RokS.eventUpdate_Rok += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.eventUpdate_DzSyst += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.eventUpdate_DzWyst += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.eventUpdate_DzReal += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.eventUpdate_DzEksl += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.eventUpdate_DzZakup += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.KRST.eventUpdate_KRST += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.DSP.eventUpdate_DSP += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.NrInw.eventUpdate_S_Indeks += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.Nazwa.eventUpdate_NZ_asortymentu += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.SyZak.eventUpdate_SY_zakladu_Z += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.SyStan.eventUpdate_Konto_anal_ += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.SyMod.eventUpdate_Konto_anal_ += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.LiczUmAm.eventUpdate_S_Wsk_nalicz_amort_ += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.RachBilPod.eventUpdate_S_Amort_podat_bilan_ += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.MetodaBil.eventUpdate_S_Metoda_amortyzacji += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.MetodaPod.eventUpdate_S_Metoda_amortyzacji += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.StopaUstBil.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.StopaUstPod.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.StopaBil.eventUpdate_S_Procent += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.StopaPod.eventUpdate_S_Procent += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.WspPodwBil.eventUpdate_S_Procent += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.WspPodwPod.eventUpdate_S_Procent += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.WspSkupNkup.eventUpdate_S_Procent += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.OdpisBmcBil.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.OdpisBpcPod.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.BlokadaBil.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.BlokadaPod.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.Sezon.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.eventUpdate_MiesSezon += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.OdpisBil.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.OdpisPod.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.WPBrutto.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.UmPrzych.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.UmRozch.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.UmBiez.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.UmKor.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.UmNarast.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.AmBilBiez.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.AmBilKor.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.AmPodBiez.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.AmPodKor.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.AmNKUP.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.DotacjaNKUP.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.UlgaInw.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.WarUlepsz.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.SyRoMaj.eventUpdate_SySlownik += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.SyGrRoMaj.eventUpdate_SySlownik += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.SyGoWy.eventUpdate_SySlownik += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.SyDotac.eventUpdate_SySlownik += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.SyRodzDz.eventUpdate_SySlownik += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.SyRodzWNP.eventUpdate_SySlownik += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.SyGrWNP.eventUpdate_SySlownik += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.SyTyp.eventUpdate_SySlownik += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.SyDostaw.eventUpdate_Konto_anal_ += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.WskPrzychCa.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.WskPrzychCz.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.WskRozchCa.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.WskRozchCz.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.WskPrzerzutu.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.WskLaczenia.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.WskPodzialu.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.WskZmianKRST.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.WskUzywania.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.WskUlepszania.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.WskWNP.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.WskModOdpisu.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.RokProd.eventUpdate_Rok += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.MiesProd.eventUpdate_Miesiac += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.NrFabr.eventUpdate_NrFabr += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.Tresc1.eventUpdate_NrFabr += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.Tresc2.eventUpdate_NrFabr += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.LpDz.eventUpdate_Nr_kolejny += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.PartKRST.eventUpdate_KRST += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.PartDSP.eventUpdate_DSP += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.PartNrInw.eventUpdate_S_Indeks += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.PartSyZak.eventUpdate_SY_zakladu_Z += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.PartSyStan.eventUpdate_Konto_anal_ += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.PartSyMod.eventUpdate_Konto_anal_ += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.IloCzSklad.eventUpdate_NrCzSkl += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.PrzeTran.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.Koment.eventUpdate_Tresc += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.eventUpdate_P1ok += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.eventUpdate_P2ok += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.RokDot.eventUpdate_Rok += new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.McDot.eventUpdate_Miesiac += new System.EventHandler(this.BindControls);
        }

        /// <summary>
        /// Mirror of RegisterUpdateHandlers. Removal works because each new delegate targets the
        /// same instance and method as the one added, which .NET delegate equality treats as the
        /// same handler. DataInitialize calls this before writing fields so that each individual
        /// write does not trigger BindControls; Terminate calls it during shutdown.
        /// </summary>
        private void UnregisterUpdateHandlers() {
            tableROB_DokOper_Dzienik.Rok.eventUpdate_Rok -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.Mies.eventUpdate_Miesiac -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.SyDok.eventUpdate_SY_dokumentu_Z -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.eventUpdate_GrDok -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.SyOper.eventUpdate_SySlownik -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.NRDokumentu.eventUpdate_NR_dokumentu -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.eventUpdate_GrpNum -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.RokS.eventUpdate_Rok -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.eventUpdate_DzSyst -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.eventUpdate_DzWyst -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.eventUpdate_DzReal -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.eventUpdate_DzEksl -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.eventUpdate_DzZakup -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.KRST.eventUpdate_KRST -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.DSP.eventUpdate_DSP -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.NrInw.eventUpdate_S_Indeks -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.Nazwa.eventUpdate_NZ_asortymentu -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.SyZak.eventUpdate_SY_zakladu_Z -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.SyStan.eventUpdate_Konto_anal_ -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.SyMod.eventUpdate_Konto_anal_ -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.LiczUmAm.eventUpdate_S_Wsk_nalicz_amort_ -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.RachBilPod.eventUpdate_S_Amort_podat_bilan_ -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.MetodaBil.eventUpdate_S_Metoda_amortyzacji -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.MetodaPod.eventUpdate_S_Metoda_amortyzacji -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.StopaUstBil.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.StopaUstPod.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.StopaBil.eventUpdate_S_Procent -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.StopaPod.eventUpdate_S_Procent -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.WspPodwBil.eventUpdate_S_Procent -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.WspPodwPod.eventUpdate_S_Procent -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.WspSkupNkup.eventUpdate_S_Procent -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.OdpisBmcBil.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.OdpisBpcPod.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.BlokadaBil.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.BlokadaPod.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.Sezon.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.eventUpdate_MiesSezon -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.OdpisBil.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.OdpisPod.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.WPBrutto.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.UmPrzych.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.UmRozch.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.UmBiez.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.UmKor.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.UmNarast.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.AmBilBiez.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.AmBilKor.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.AmPodBiez.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.AmPodKor.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.AmNKUP.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.DotacjaNKUP.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.UlgaInw.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.WarUlepsz.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.SyRoMaj.eventUpdate_SySlownik -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.SyGrRoMaj.eventUpdate_SySlownik -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.SyGoWy.eventUpdate_SySlownik -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.SyDotac.eventUpdate_SySlownik -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.SyRodzDz.eventUpdate_SySlownik -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.SyRodzWNP.eventUpdate_SySlownik -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.SyGrWNP.eventUpdate_SySlownik -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.SyTyp.eventUpdate_SySlownik -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.SyDostaw.eventUpdate_Konto_anal_ -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.WskPrzychCa.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.WskPrzychCz.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.WskRozchCa.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.WskRozchCz.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.WskPrzerzutu.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.WskLaczenia.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.WskPodzialu.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.WskZmianKRST.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.WskUzywania.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.WskUlepszania.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.WskWNP.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.WskModOdpisu.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.RokProd.eventUpdate_Rok -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.MiesProd.eventUpdate_Miesiac -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.NrFabr.eventUpdate_NrFabr -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.Tresc1.eventUpdate_NrFabr -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.Tresc2.eventUpdate_NrFabr -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.LpDz.eventUpdate_Nr_kolejny -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.PartKRST.eventUpdate_KRST -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.PartDSP.eventUpdate_DSP -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.PartNrInw.eventUpdate_S_Indeks -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.PartSyZak.eventUpdate_SY_zakladu_Z -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.PartSyStan.eventUpdate_Konto_anal_ -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.PartSyMod.eventUpdate_Konto_anal_ -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.IloCzSklad.eventUpdate_NrCzSkl -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.PrzeTran.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.Koment.eventUpdate_Tresc -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.eventUpdate_P1ok -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.eventUpdate_P2ok -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.RokDot.eventUpdate_Rok -= new System.EventHandler(this.BindControls);
            tableROB_DokOper_Dzienik.McDot.eventUpdate_Miesiac -= new System.EventHandler(this.BindControls);
        }

        /// <summary>
        /// Creates the FieldStack for this form and registers each table field into it, in the same
        /// order as the column list passed to SetFields in InitDatabase.
        /// </summary>
        private void RegisterFields() {
            reflect = new KMPRuntime.Lang.FieldStack(this, false);
            tableROB_DokOper_Dzienik.RegisterRok(reflect);
            tableROB_DokOper_Dzienik.RegisterMies(reflect);
            tableROB_DokOper_Dzienik.RegisterSyDok(reflect);
            tableROB_DokOper_Dzienik.RegisterGrDok(reflect);
            tableROB_DokOper_Dzienik.RegisterSyOper(reflect);
            tableROB_DokOper_Dzienik.RegisterNRDokumentu(reflect);
            tableROB_DokOper_Dzienik.RegisterGrpNum(reflect);
            tableROB_DokOper_Dzienik.RegisterRokS(reflect);
            tableROB_DokOper_Dzienik.RegisterDzSyst(reflect);
            tableROB_DokOper_Dzienik.RegisterDzWyst(reflect);
            tableROB_DokOper_Dzienik.RegisterDzReal(reflect);
            tableROB_DokOper_Dzienik.RegisterDzEksl(reflect);
            tableROB_DokOper_Dzienik.RegisterDzZakup(reflect);
            tableROB_DokOper_Dzienik.RegisterKRST(reflect);
            tableROB_DokOper_Dzienik.RegisterDSP(reflect);
            tableROB_DokOper_Dzienik.RegisterNrInw(reflect);
            tableROB_DokOper_Dzienik.RegisterNazwa(reflect);
            tableROB_DokOper_Dzienik.RegisterSyZak(reflect);
            tableROB_DokOper_Dzienik.RegisterSyStan(reflect);
            tableROB_DokOper_Dzienik.RegisterSyMod(reflect);
            tableROB_DokOper_Dzienik.RegisterLiczUmAm(reflect);
            tableROB_DokOper_Dzienik.RegisterRachBilPod(reflect);
            tableROB_DokOper_Dzienik.RegisterMetodaBil(reflect);
            tableROB_DokOper_Dzienik.RegisterMetodaPod(reflect);
            tableROB_DokOper_Dzienik.RegisterStopaUstBil(reflect);
            tableROB_DokOper_Dzienik.RegisterStopaUstPod(reflect);
            tableROB_DokOper_Dzienik.RegisterStopaBil(reflect);
            tableROB_DokOper_Dzienik.RegisterStopaPod(reflect);
            tableROB_DokOper_Dzienik.RegisterWspPodwBil(reflect);
            tableROB_DokOper_Dzienik.RegisterWspPodwPod(reflect);
            tableROB_DokOper_Dzienik.RegisterWspSkupNkup(reflect);
            tableROB_DokOper_Dzienik.RegisterOdpisBmcBil(reflect);
            tableROB_DokOper_Dzienik.RegisterOdpisBpcPod(reflect);
            tableROB_DokOper_Dzienik.RegisterBlokadaBil(reflect);
            tableROB_DokOper_Dzienik.RegisterBlokadaPod(reflect);
            tableROB_DokOper_Dzienik.RegisterSezon(reflect);
            tableROB_DokOper_Dzienik.RegisterMiesSezon(reflect);
            tableROB_DokOper_Dzienik.RegisterOdpisBil(reflect);
            tableROB_DokOper_Dzienik.RegisterOdpisPod(reflect);
            tableROB_DokOper_Dzienik.RegisterWPBrutto(reflect);
            tableROB_DokOper_Dzienik.RegisterUmPrzych(reflect);
            tableROB_DokOper_Dzienik.RegisterUmRozch(reflect);
            tableROB_DokOper_Dzienik.RegisterUmBiez(reflect);
            tableROB_DokOper_Dzienik.RegisterUmKor(reflect);
            tableROB_DokOper_Dzienik.RegisterUmNarast(reflect);
            tableROB_DokOper_Dzienik.RegisterAmBilBiez(reflect);
            tableROB_DokOper_Dzienik.RegisterAmBilKor(reflect);
            tableROB_DokOper_Dzienik.RegisterAmPodBiez(reflect);
            tableROB_DokOper_Dzienik.RegisterAmPodKor(reflect);
            tableROB_DokOper_Dzienik.RegisterAmNKUP(reflect);
            tableROB_DokOper_Dzienik.RegisterDotacjaNKUP(reflect);
            tableROB_DokOper_Dzienik.RegisterUlgaInw(reflect);
            tableROB_DokOper_Dzienik.RegisterWarUlepsz(reflect);
            tableROB_DokOper_Dzienik.RegisterSyRoMaj(reflect);
            tableROB_DokOper_Dzienik.RegisterSyGrRoMaj(reflect);
            tableROB_DokOper_Dzienik.RegisterSyGoWy(reflect);
            tableROB_DokOper_Dzienik.RegisterSyDotac(reflect);
            tableROB_DokOper_Dzienik.RegisterSyRodzDz(reflect);
            tableROB_DokOper_Dzienik.RegisterSyRodzWNP(reflect);
            tableROB_DokOper_Dzienik.RegisterSyGrWNP(reflect);
            tableROB_DokOper_Dzienik.RegisterSyTyp(reflect);
            tableROB_DokOper_Dzienik.RegisterSyDostaw(reflect);
            tableROB_DokOper_Dzienik.RegisterWskPrzychCa(reflect);
            tableROB_DokOper_Dzienik.RegisterWskPrzychCz(reflect);
            tableROB_DokOper_Dzienik.RegisterWskRozchCa(reflect);
            tableROB_DokOper_Dzienik.RegisterWskRozchCz(reflect);
            tableROB_DokOper_Dzienik.RegisterWskPrzerzutu(reflect);
            tableROB_DokOper_Dzienik.RegisterWskLaczenia(reflect);
            tableROB_DokOper_Dzienik.RegisterWskPodzialu(reflect);
            tableROB_DokOper_Dzienik.RegisterWskZmianKRST(reflect);
            tableROB_DokOper_Dzienik.RegisterWskUzywania(reflect);
            tableROB_DokOper_Dzienik.RegisterWskUlepszania(reflect);
            tableROB_DokOper_Dzienik.RegisterWskWNP(reflect);
            tableROB_DokOper_Dzienik.RegisterWskModOdpisu(reflect);
            tableROB_DokOper_Dzienik.RegisterRokProd(reflect);
            tableROB_DokOper_Dzienik.RegisterMiesProd(reflect);
            tableROB_DokOper_Dzienik.RegisterNrFabr(reflect);
            tableROB_DokOper_Dzienik.RegisterTresc1(reflect);
            tableROB_DokOper_Dzienik.RegisterTresc2(reflect);
            tableROB_DokOper_Dzienik.RegisterLpDz(reflect);
            tableROB_DokOper_Dzienik.RegisterPartKRST(reflect);
            tableROB_DokOper_Dzienik.RegisterPartDSP(reflect);
            tableROB_DokOper_Dzienik.RegisterPartNrInw(reflect);
            tableROB_DokOper_Dzienik.RegisterPartSyZak(reflect);
            tableROB_DokOper_Dzienik.RegisterPartSyStan(reflect);
            tableROB_DokOper_Dzienik.RegisterPartSyMod(reflect);
            tableROB_DokOper_Dzienik.RegisterIloCzSklad(reflect);
            tableROB_DokOper_Dzienik.RegisterPrzeTran(reflect);
            tableROB_DokOper_Dzienik.RegisterKoment(reflect);
            tableROB_DokOper_Dzienik.RegisterP1ok(reflect);
            tableROB_DokOper_Dzienik.RegisterP2ok(reflect);
            tableROB_DokOper_Dzienik.RegisterRokDot(reflect);
            tableROB_DokOper_Dzienik.RegisterMcDot(reflect);
        }

        /// <summary>
        /// Clears the table's dirty state. RowLoadData calls this after every load attempt, on both
        /// the success path and the failure path.
        /// </summary>
        private void ResetDirty() {
            tableROB_DokOper_Dzienik.ResetDirty();
        }

        /// <summary>
        /// Static factory that always supplies the owner, so Run can read the output path from it.
        /// </summary>
        public static Export_ROB_DokOper_Dzienik_1 Provide(iExport_80_136 parentControl) {
            return new Export_ROB_DokOper_Dzienik_1(parentControl);
        }

        /// <summary>
        /// Clears IsActive once; the guard makes any later call, from Terminate or from a subclass,
        /// a no-op.
        /// </summary>
        public virtual void TaskFinalize() {        	
            if (!executionControl.IsActive) return;
        	executionControl.IsActive = false;
        }

        /// <summary>
        /// Per-row start. It hides the parking control and clears FinalizeRecord so that the next
        /// RowFinalize writes this row. It then handles queued keys with sendKeyBack true, so keys
        /// it does not handle are pushed back to the keyboard.
        /// </summary>
        public virtual void RowInitialize() {
            recordInitControl.Visible = false;
            executionControl.FinalizeRecord = false;
            ProcessKeys(true);
        }

		/// <summary>
		/// Per-row body hook. Here it only gives queued keystrokes a chance to be handled between
		/// RowInitialize and RowFinalize.
		/// </summary>
		public virtual void RowContent() {
            ProcessKeys(true);
        }

		/// <summary>
		/// Writes the current row at most once. FinalizeRecord is cleared only by RowInitialize, so
		/// two calls append nothing and return here. One is the call Terminate makes after the last
		/// row was already finalized. The other is a call before any row was initialized, because
		/// Run starts with the flag set.
		/// </summary>
		public virtual void RowFinalize() {
            if (executionControl.FinalizeRecord) {
                return;
            }
			// The flag is set before appending. If the ProcessKeys call below reaches Terminate,
			// Terminate's own RowFinalize then sees the flag and does not append the same row a
			// second time.
			executionControl.FinalizeRecord = true;
			// Appends through the report type. RowValues is called twice, producing two separate
			// arrays with identical contents, and an empty object array is passed as the last
			// argument.
			IOExport_ROB_DokOper.Append(typeof(Report_Export_ROB_DokOper_Dzienik_Export_ROB_DokOper_Dzienik),
                RowValues(),
                RowValues(),
                new object[0]);
            // Handles any keys that arrived while the row was written, resending the ones left
            // unhandled.
            ProcessKeys(true);
		}

        /// <summary>
        /// Builds the text for one row. Each element is one table field rendered by Language.Str
        /// with a picture string, in the same order as the SetFields list, so the column order of
        /// the export follows that list. Yes/no fields and coded selection fields also pass their
        /// range_ value as a third argument. A field added to the export must appear here and in
        /// SetFields, the Register calls, both handler lists, the Read calls and the create-mode
        /// resets.
        /// </summary>
        private object[] RowValues() {
            // A new array is built on every call, so the two calls in RowFinalize do not share an
            // instance.
            return new object[] {
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.Rok.Rok, "####"),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.Mies.Miesiac, "##"),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.SyDok.SY_dokumentu_Z, "UUU"),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.GrDok, "UUU"),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.SyOper.SySlownik, "UUUUUU"),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.NRDokumentu.NR_dokumentu, "######"),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.GrpNum, "UUU"),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.RokS.Rok, "####"),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.DzSyst, "YYYY/MM/DDZ"),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.DzWyst, "YYYY/MM/DDZ"),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.DzReal, "YYYY/MM/DDZ"),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.DzEksl, "YYYY/MM/DDZ"),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.DzZakup, "YYYY/MM/DDZ"),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.KRST.KRST, "###Z0"),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.DSP.DSP, "UUUU"),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.NrInw.S_Indeks, "UUUUUUUUUU"),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.Nazwa.NZ_asortymentu, "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU"),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z, "###P0Z0"),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.SyStan.Konto_anal_, "#######P0Z0"),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.SyMod.Konto_anal_, "#######P0Z0"),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.LiczUmAm.S_Wsk_nalicz_amort_, "XX", tableROB_DokOper_Dzienik.LiczUmAm.range_S_Wsk_nalicz_amort_),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.RachBilPod.S_Amort_podat_bilan_, "X", tableROB_DokOper_Dzienik.RachBilPod.range_S_Amort_podat_bilan_),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.MetodaBil.S_Metoda_amortyzacji, "XX", tableROB_DokOper_Dzienik.MetodaBil.range_S_Metoda_amortyzacji),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.MetodaPod.S_Metoda_amortyzacji, "XX", tableROB_DokOper_Dzienik.MetodaPod.range_S_Metoda_amortyzacji),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.StopaUstBil.Tak_Nie_P, "X", tableROB_DokOper_Dzienik.StopaUstBil.range_Tak_Nie_P),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.StopaUstPod.Tak_Nie_P, "X", tableROB_DokOper_Dzienik.StopaUstPod.range_Tak_Nie_P),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.StopaBil.S_Procent, "###.##"),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.StopaPod.S_Procent, "###.##"),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.WspPodwBil.S_Procent, "###.##"),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.WspPodwPod.S_Procent, "###.##"),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.WspSkupNkup.S_Procent, "###.##"),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.OdpisBmcBil.Tak_Nie_P, "X", tableROB_DokOper_Dzienik.OdpisBmcBil.range_Tak_Nie_P),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.OdpisBpcPod.Tak_Nie_P, "X", tableROB_DokOper_Dzienik.OdpisBpcPod.range_Tak_Nie_P),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.BlokadaBil.Tak_Nie_P, "X", tableROB_DokOper_Dzienik.BlokadaBil.range_Tak_Nie_P),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.BlokadaPod.Tak_Nie_P, "X", tableROB_DokOper_Dzienik.BlokadaPod.range_Tak_Nie_P),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.Sezon.Tak_Nie_P, "X", tableROB_DokOper_Dzienik.Sezon.range_Tak_Nie_P),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.MiesSezon, "XXXXXXXXXXXX"),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.OdpisBil.S_Kwota, "N#########.##C"),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.OdpisPod.S_Kwota, "N#########.##C"),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.WPBrutto.S_Kwota, "N#########.##C"),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.UmPrzych.S_Kwota, "N#########.##C"),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.UmRozch.S_Kwota, "N#########.##C"),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.UmBiez.S_Kwota, "N#########.##C"),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.UmKor.S_Kwota, "N#########.##C"),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.UmNarast.S_Kwota, "N#########.##C"),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.AmBilBiez.S_Kwota, "N#########.##C"),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.AmBilKor.S_Kwota, "N#########.##C"),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.AmPodBiez.S_Kwota, "N#########.##C"),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.AmPodKor.S_Kwota, "N#########.##C"),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.AmNKUP.S_Kwota, "N#########.##C"),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.DotacjaNKUP.S_Kwota, "N#########.##C"),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.UlgaInw.S_Kwota, "N#########.##C"),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.WarUlepsz.S_Kwota, "N#########.##C"),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.SyRoMaj.SySlownik, "UUUUUU"),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.SyGrRoMaj.SySlownik, "UUUUUU"),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.SyGoWy.SySlownik, "UUUUUU"),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.SyDotac.SySlownik, "UUUUUU"),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.SyRodzDz.SySlownik, "UUUUUU"),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.SyRodzWNP.SySlownik, "UUUUUU"),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.SyGrWNP.SySlownik, "UUUUUU"),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.SyTyp.SySlownik, "UUUUUU"),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.SyDostaw.Konto_anal_, "#######P0Z0"),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.WskPrzychCa.Tak_Nie_P, "X", tableROB_DokOper_Dzienik.WskPrzychCa.range_Tak_Nie_P),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.WskPrzychCz.Tak_Nie_P, "X", tableROB_DokOper_Dzienik.WskPrzychCz.range_Tak_Nie_P),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.WskRozchCa.Tak_Nie_P, "X", tableROB_DokOper_Dzienik.WskRozchCa.range_Tak_Nie_P),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.WskRozchCz.Tak_Nie_P, "X", tableROB_DokOper_Dzienik.WskRozchCz.range_Tak_Nie_P),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.WskPrzerzutu.Tak_Nie_P, "X", tableROB_DokOper_Dzienik.WskPrzerzutu.range_Tak_Nie_P),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.WskLaczenia.Tak_Nie_P, "X", tableROB_DokOper_Dzienik.WskLaczenia.range_Tak_Nie_P),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.WskPodzialu.Tak_Nie_P, "X", tableROB_DokOper_Dzienik.WskPodzialu.range_Tak_Nie_P),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.WskZmianKRST.Tak_Nie_P, "X", tableROB_DokOper_Dzienik.WskZmianKRST.range_Tak_Nie_P),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.WskUzywania.Tak_Nie_P, "X", tableROB_DokOper_Dzienik.WskUzywania.range_Tak_Nie_P),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.WskUlepszania.Tak_Nie_P, "X", tableROB_DokOper_Dzienik.WskUlepszania.range_Tak_Nie_P),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.WskWNP.Tak_Nie_P, "X", tableROB_DokOper_Dzienik.WskWNP.range_Tak_Nie_P),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.WskModOdpisu.Tak_Nie_P, "X", tableROB_DokOper_Dzienik.WskModOdpisu.range_Tak_Nie_P),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.RokProd.Rok, "####"),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.MiesProd.Miesiac, "##"),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.NrFabr.NrFabr, "XXXXXXXXXXXXXXXXXXXX"),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.Tresc1.NrFabr, "XXXXXXXXXXXXXXXXXXXX"),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.Tresc2.NrFabr, "XXXXXXXXXXXXXXXXXXXX"),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.LpDz.Nr_kolejny, "####"),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.PartKRST.KRST, "###Z0"),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.PartDSP.DSP, "UUUU"),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.PartNrInw.S_Indeks, "UUUUUUUUUU"),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.PartSyZak.SY_zakladu_Z, "###P0Z0"),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.PartSyStan.Konto_anal_, "#######P0Z0"),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.PartSyMod.Konto_anal_, "#######P0Z0"),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.IloCzSklad.NrCzSkl, "###"),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.PrzeTran.Tak_Nie_P, "X", tableROB_DokOper_Dzienik.PrzeTran.range_Tak_Nie_P),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.Koment.Tresc, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.P1ok, "X"),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.P2ok, "X"),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.RokDot.Rok, "####"),
			    KMPRuntime.Lang.Language.Str(tableROB_DokOper_Dzienik.McDot.Miesiac, "##")
            };
        }

        /// <summary>
        /// Prepares the row source. It restores the control's current mode, names the columns to
        /// fetch, creates the table, sets the filter and sort order, then obtains a source and
        /// initializes it. InitializeForm calls it once at the start. The Cancel and ViewRefresh
        /// keys call it again and then reload from row 0.
        /// </summary>
        private void InitDatabase() {
            executionControl.RestoreCurrentMode();
            // The column list fixes which fields are fetched. Its order matches the Register, Read
            // and RowValues sequences.
            tableROB_DokOper_Dzienik.SetFields("Rok,Mies,SyDok,GrDok,SyOper,NRDokumentu,GrpNum,RokS,DzSyst,DzWyst,DzReal,DzEksl,DzZakup,KRST,DSP,NrInw,Nazwa,SyZak,SyStan,SyMod,LiczUmAm,RachBilPod,MetodaBil,MetodaPod,StopaUstBil,StopaUstPod,StopaBil,StopaPod,WspPodwBil,WspPodwPod,WspSkupNkup,OdpisBmcBil,OdpisBpcPod,BlokadaBil,BlokadaPod,Sezon,MiesSezon,OdpisBil,OdpisPod,WPBrutto,UmPrzych,UmRozch,UmBiez,UmKor,UmNarast,AmBilBiez,AmBilKor,AmPodBiez,AmPodKor,AmNKUP,DotacjaNKUP,UlgaInw,WarUlepsz,SyRoMaj,SyGrRoMaj,SyGoWy,SyDotac,SyRodzDz,SyRodzWNP,SyGrWNP,SyTyp,SyDostaw,WskPrzychCa,WskPrzychCz,WskRozchCa,WskRozchCz,WskPrzerzutu,WskLaczenia,WskPodzialu,WskZmianKRST,WskUzywania,WskUlepszania,WskWNP,WskModOdpisu,RokProd,MiesProd,NrFabr,Tresc1,Tresc2,LpDz,PartKRST,PartDSP,PartNrInw,PartSyZak,PartSyStan,PartSyMod,IloCzSklad,PrzeTran,Koment,P1ok,P2ok,RokDot,McDot");
            tableROB_DokOper_Dzienik.CreateTable();
            tableROB_DokOper_Dzienik.SetWhereFilter("");
            // Uses the custom sort held by executionControl when IsCustomSort is set; otherwise it
            // sorts by GetKey(1, true) of the table.
            tableROB_DokOper_Dzienik.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableROB_DokOper_Dzienik.GetKey(1, true));
            DataSourcetableROB_DokOper_Dzienik = tableROB_DokOper_Dzienik.GetSource();
            // GetSource may yield null, in which case InitSource is skipped. Outside create mode,
            // DataInitialize then returns false for row 0, so the loop in InitializeForm runs zero
            // times and goes straight to Terminate.
            if (DataSourcetableROB_DokOper_Dzienik != null) {
                DataSourcetableROB_DokOper_Dzienik.InitSource();
            }
        }

        /// <summary>
        /// Entry point for the export. The ExecutionControl, its flow, init and terminate
        /// callbacks, the field handlers, the output engine and the report object must all exist
        /// before ShowDialog, because InitializeForm and Terminate use them.
        /// </summary>
        public virtual void Run() {
            executionControl = new ExecutionControl('Q', true, true, true, true);
            // Starting with FinalizeRecord true means a RowFinalize reached before the first
            // RowInitialize writes nothing. One example is Terminate when the source yields no
            // rows.
            executionControl.FinalizeRecord = true;
            // PerformGUI becomes the flow callback that the control uses when focus moves between
            // tab positions.
            executionControl.Flow = new GUIFlowControl(PerformGUI);
            executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
            executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
            // Registered here once, so that the unregister and register pair in each
            // DataInitialize call leaves exactly one subscription per field.
            RegisterUpdateHandlers();

			// The output path is the parent's P_Sciezka passed through Strings.STrim; the other
			// two arguments are passed as given.
			IOExport_ROB_DokOper = new KMPRuntime.Report.TextOutputEngine(this, KMPRuntime.Lang.Strings.STrim(parent.P_Sciezka), false, true);
            // The report object is created after the output engine, and both are dropped again in
            // Terminate.
            textDataExport_ROB_DokOper_Dzienik_Export_ROB_DokOper_Dzienik = new Report_Export_ROB_DokOper_Dzienik_Export_ROB_DokOper_Dzienik(this);
            // Hands the form to the execution control to be shown; the row loop runs through the
            // FormInitMethod set above.
            executionControl.ShowDialog(this);
        }

        /// <summary>
        /// Shutdown, reachable from several paths: the end of InitializeForm, the Close and Exit
        /// keys, a failed reload after Cancel or ViewRefresh, and OnClosed. IsTerminating makes
        /// every call after the first return at once.
        /// </summary>
        public virtual void Terminate() {
            if (executionControl.IsTerminating) return;
            executionControl.IsTerminating = true;
            // RowFinalize runs before anything is released, so a row that was initialized but not
            // yet finalized is still appended before Generate below.
            RowFinalize();
            TaskFinalize();
            executionControl.IsActive = false;

            // Once the handlers are removed, field updates no longer reach BindControls through
            // their events during the rest of shutdown.
            UnregisterUpdateHandlers();
            // CloseForm calls Close only if the form is visible and OnClosed has not already
            // started.
            CloseForm();

            DataSourcetableROB_DokOper_Dzienik = null;
            // Drops the source reference and clears the table's identity, so no state from the
            // last row remains in the buffer.
            tableROB_DokOper_Dzienik.ResetIdentity();

            // Writes the collected lines. Setting the engine to null afterwards keeps the later
            // Generate check in InitializeForm from running a second time.
            if (IOExport_ROB_DokOper != null) IOExport_ROB_DokOper.Generate();
            IOExport_ROB_DokOper = null;
            textDataExport_ROB_DokOper_Dzienik_Export_ROB_DokOper_Dzienik = null;
        }

        /// <summary>
        /// When the form closes, whether by the user or by Close(), Terminate runs as well.
        /// IsOnClosed is set first so that CloseForm inside Terminate does not call Close again on
        /// a form that is already closing. Focus then goes back to the parent before the base
        /// handler runs.
        /// </summary>
        protected override void OnClosed(EventArgs e) {
            executionControl.IsOnClosed = true;
            Terminate();
            KMPRuntime.Lang.Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        /// <summary>
        /// Closes the form only when it is still visible and not already inside OnClosed.
        /// </summary>
        public virtual void CloseForm() {
            if (this.Visible == true && executionControl.IsOnClosed == false)
                Close();
        }

        /// <summary>
        /// While the task is active, a click on the form background returns focus to the control
        /// the execution control holds as current.
        /// </summary>
        private void Export_ROB_DokOper_Dzienik_1_Click(object sender, System.EventArgs e) {
            if (executionControl.IsActive == true)
                executionControl.FocusCurrent();
        }

        /// <summary>
        /// Loads row RowNumber into the table buffer and reports whether that succeeded;
        /// InitializeForm's loop stops at the first false. Keys stay disabled and binding stays
        /// suspended while the row is read.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber) {
            executionControl.DisableKeys = true;
            executionControl.BindControls = false;
            bool dataOk = DataInitialize(RowNumber);
            // CurrentDataRow is updated even when the load fails.
            executionControl.CurrentDataRow = RowNumber;
            bool ret = false;
            // Binding is turned back on before either path below. This lets the BindControls calls
            // on the success path get past the guard in BindControls.
            executionControl.BindControls = true;

            // On success the display is refreshed, the dirty state is cleared and keys are enabled
            // again. The display is then refreshed a second time with keys enabled.
            if (dataOk && !ret) {
                BindControls();
                ResetDirty();
                executionControl.DisableKeys = false;
                BindControls();
                return true;
            }
            // On failure the same cleanup runs without any refresh. The false return ends the
            // export loop, or makes the Cancel and ViewRefresh branches call Terminate.
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// Fills the table buffer either from row RowNumber of the source or, in create mode, with
        /// empty values. The update handlers are unregistered for the whole method and
        /// re-registered on every return path, including both early false returns. Any new return
        /// path must do the same, or the field events stay detached from BindControls.
        /// </summary>
        private bool DataInitialize(int RowNumber) {
            UnregisterUpdateHandlers();
            if (!executionControl.IsCreateMode) {
                // Identity is cleared before the source is checked, so a failed lookup leaves a
                // cleared identity rather than the previous row's identity.
                tableROB_DokOper_Dzienik.ResetIdentity();
                if (DataSourcetableROB_DokOper_Dzienik == null) {
                    RegisterUpdateHandlers();
                    return(false);
                }
                if (DataSourcetableROB_DokOper_Dzienik.HasRow(RowNumber) == false) {
                    RegisterUpdateHandlers();
                    return(false);
                }
                // ReadRow gives a DataRowView. ReadIdentity is applied first, then each field is
                // read in SetFields order.
                System.Data.DataRowView r = DataSourcetableROB_DokOper_Dzienik.ReadRow(RowNumber);
                tableROB_DokOper_Dzienik.ReadIdentity(r);
                tableROB_DokOper_Dzienik.ReadRok(r);
                tableROB_DokOper_Dzienik.ReadMies(r);
                tableROB_DokOper_Dzienik.ReadSyDok(r);
                tableROB_DokOper_Dzienik.ReadGrDok(r);
                tableROB_DokOper_Dzienik.ReadSyOper(r);
                tableROB_DokOper_Dzienik.ReadNRDokumentu(r);
                tableROB_DokOper_Dzienik.ReadGrpNum(r);
                tableROB_DokOper_Dzienik.ReadRokS(r);
                tableROB_DokOper_Dzienik.ReadDzSyst(r);
                tableROB_DokOper_Dzienik.ReadDzWyst(r);
                tableROB_DokOper_Dzienik.ReadDzReal(r);
                tableROB_DokOper_Dzienik.ReadDzEksl(r);
                tableROB_DokOper_Dzienik.ReadDzZakup(r);
                tableROB_DokOper_Dzienik.ReadKRST(r);
                tableROB_DokOper_Dzienik.ReadDSP(r);
                tableROB_DokOper_Dzienik.ReadNrInw(r);
                tableROB_DokOper_Dzienik.ReadNazwa(r);
                tableROB_DokOper_Dzienik.ReadSyZak(r);
                tableROB_DokOper_Dzienik.ReadSyStan(r);
                tableROB_DokOper_Dzienik.ReadSyMod(r);
                tableROB_DokOper_Dzienik.ReadLiczUmAm(r);
                tableROB_DokOper_Dzienik.ReadRachBilPod(r);
                tableROB_DokOper_Dzienik.ReadMetodaBil(r);
                tableROB_DokOper_Dzienik.ReadMetodaPod(r);
                tableROB_DokOper_Dzienik.ReadStopaUstBil(r);
                tableROB_DokOper_Dzienik.ReadStopaUstPod(r);
                tableROB_DokOper_Dzienik.ReadStopaBil(r);
                tableROB_DokOper_Dzienik.ReadStopaPod(r);
                tableROB_DokOper_Dzienik.ReadWspPodwBil(r);
                tableROB_DokOper_Dzienik.ReadWspPodwPod(r);
                tableROB_DokOper_Dzienik.ReadWspSkupNkup(r);
                tableROB_DokOper_Dzienik.ReadOdpisBmcBil(r);
                tableROB_DokOper_Dzienik.ReadOdpisBpcPod(r);
                tableROB_DokOper_Dzienik.ReadBlokadaBil(r);
                tableROB_DokOper_Dzienik.ReadBlokadaPod(r);
                tableROB_DokOper_Dzienik.ReadSezon(r);
                tableROB_DokOper_Dzienik.ReadMiesSezon(r);
                tableROB_DokOper_Dzienik.ReadOdpisBil(r);
                tableROB_DokOper_Dzienik.ReadOdpisPod(r);
                tableROB_DokOper_Dzienik.ReadWPBrutto(r);
                tableROB_DokOper_Dzienik.ReadUmPrzych(r);
                tableROB_DokOper_Dzienik.ReadUmRozch(r);
                tableROB_DokOper_Dzienik.ReadUmBiez(r);
                tableROB_DokOper_Dzienik.ReadUmKor(r);
                tableROB_DokOper_Dzienik.ReadUmNarast(r);
                tableROB_DokOper_Dzienik.ReadAmBilBiez(r);
                tableROB_DokOper_Dzienik.ReadAmBilKor(r);
                tableROB_DokOper_Dzienik.ReadAmPodBiez(r);
                tableROB_DokOper_Dzienik.ReadAmPodKor(r);
                tableROB_DokOper_Dzienik.ReadAmNKUP(r);
                tableROB_DokOper_Dzienik.ReadDotacjaNKUP(r);
                tableROB_DokOper_Dzienik.ReadUlgaInw(r);
                tableROB_DokOper_Dzienik.ReadWarUlepsz(r);
                tableROB_DokOper_Dzienik.ReadSyRoMaj(r);
                tableROB_DokOper_Dzienik.ReadSyGrRoMaj(r);
                tableROB_DokOper_Dzienik.ReadSyGoWy(r);
                tableROB_DokOper_Dzienik.ReadSyDotac(r);
                tableROB_DokOper_Dzienik.ReadSyRodzDz(r);
                tableROB_DokOper_Dzienik.ReadSyRodzWNP(r);
                tableROB_DokOper_Dzienik.ReadSyGrWNP(r);
                tableROB_DokOper_Dzienik.ReadSyTyp(r);
                tableROB_DokOper_Dzienik.ReadSyDostaw(r);
                tableROB_DokOper_Dzienik.ReadWskPrzychCa(r);
                tableROB_DokOper_Dzienik.ReadWskPrzychCz(r);
                tableROB_DokOper_Dzienik.ReadWskRozchCa(r);
                tableROB_DokOper_Dzienik.ReadWskRozchCz(r);
                tableROB_DokOper_Dzienik.ReadWskPrzerzutu(r);
                tableROB_DokOper_Dzienik.ReadWskLaczenia(r);
                tableROB_DokOper_Dzienik.ReadWskPodzialu(r);
                tableROB_DokOper_Dzienik.ReadWskZmianKRST(r);
                tableROB_DokOper_Dzienik.ReadWskUzywania(r);
                tableROB_DokOper_Dzienik.ReadWskUlepszania(r);
                tableROB_DokOper_Dzienik.ReadWskWNP(r);
                tableROB_DokOper_Dzienik.ReadWskModOdpisu(r);
                tableROB_DokOper_Dzienik.ReadRokProd(r);
                tableROB_DokOper_Dzienik.ReadMiesProd(r);
                tableROB_DokOper_Dzienik.ReadNrFabr(r);
                tableROB_DokOper_Dzienik.ReadTresc1(r);
                tableROB_DokOper_Dzienik.ReadTresc2(r);
                tableROB_DokOper_Dzienik.ReadLpDz(r);
                tableROB_DokOper_Dzienik.ReadPartKRST(r);
                tableROB_DokOper_Dzienik.ReadPartDSP(r);
                tableROB_DokOper_Dzienik.ReadPartNrInw(r);
                tableROB_DokOper_Dzienik.ReadPartSyZak(r);
                tableROB_DokOper_Dzienik.ReadPartSyStan(r);
                tableROB_DokOper_Dzienik.ReadPartSyMod(r);
                tableROB_DokOper_Dzienik.ReadIloCzSklad(r);
                tableROB_DokOper_Dzienik.ReadPrzeTran(r);
                tableROB_DokOper_Dzienik.ReadKoment(r);
                tableROB_DokOper_Dzienik.ReadP1ok(r);
                tableROB_DokOper_Dzienik.ReadP2ok(r);
                tableROB_DokOper_Dzienik.ReadRokDot(r);
                tableROB_DokOper_Dzienik.ReadMcDot(r);
            } else {
                // Create mode: numbers are set to 0, amounts and percentages to 0M, text to "",
                // flags to false, and dates to Dates.InitialDate. RowNumber is not consulted here,
                // so this branch returns true for any index.
                tableROB_DokOper_Dzienik.ResetIdentity();
                tableROB_DokOper_Dzienik.Rok.Rok = 0;
                tableROB_DokOper_Dzienik.Mies.Miesiac = 0;
                tableROB_DokOper_Dzienik.SyDok.SY_dokumentu_Z = "";
                tableROB_DokOper_Dzienik.GrDok = "";
                tableROB_DokOper_Dzienik.SyOper.SySlownik = "";
                tableROB_DokOper_Dzienik.NRDokumentu.NR_dokumentu = 0;
                tableROB_DokOper_Dzienik.GrpNum = "";
                tableROB_DokOper_Dzienik.RokS.Rok = 0;
                tableROB_DokOper_Dzienik.DzSyst = KMPRuntime.Lang.Dates.InitialDate;
                tableROB_DokOper_Dzienik.DzWyst = KMPRuntime.Lang.Dates.InitialDate;
                tableROB_DokOper_Dzienik.DzReal = KMPRuntime.Lang.Dates.InitialDate;
                tableROB_DokOper_Dzienik.DzEksl = KMPRuntime.Lang.Dates.InitialDate;
                tableROB_DokOper_Dzienik.DzZakup = KMPRuntime.Lang.Dates.InitialDate;
                tableROB_DokOper_Dzienik.KRST.KRST = 0;
                tableROB_DokOper_Dzienik.DSP.DSP = "";
                tableROB_DokOper_Dzienik.NrInw.S_Indeks = "";
                tableROB_DokOper_Dzienik.Nazwa.NZ_asortymentu = "";
                tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z = 0;
                tableROB_DokOper_Dzienik.SyStan.Konto_anal_ = 0;
                tableROB_DokOper_Dzienik.SyMod.Konto_anal_ = 0;
                tableROB_DokOper_Dzienik.LiczUmAm.S_Wsk_nalicz_amort_ = "";
                tableROB_DokOper_Dzienik.RachBilPod.S_Amort_podat_bilan_ = "";
                tableROB_DokOper_Dzienik.MetodaBil.S_Metoda_amortyzacji = "";
                tableROB_DokOper_Dzienik.MetodaPod.S_Metoda_amortyzacji = "";
                tableROB_DokOper_Dzienik.StopaUstBil.Tak_Nie_P = false;
                tableROB_DokOper_Dzienik.StopaUstPod.Tak_Nie_P = false;
                tableROB_DokOper_Dzienik.StopaBil.S_Procent = 0M;
                tableROB_DokOper_Dzienik.StopaPod.S_Procent = 0M;
                tableROB_DokOper_Dzienik.WspPodwBil.S_Procent = 0M;
                tableROB_DokOper_Dzienik.WspPodwPod.S_Procent = 0M;
                tableROB_DokOper_Dzienik.WspSkupNkup.S_Procent = 0M;
                tableROB_DokOper_Dzienik.OdpisBmcBil.Tak_Nie_P = false;
                tableROB_DokOper_Dzienik.OdpisBpcPod.Tak_Nie_P = false;
                tableROB_DokOper_Dzienik.BlokadaBil.Tak_Nie_P = false;
                tableROB_DokOper_Dzienik.BlokadaPod.Tak_Nie_P = false;
                tableROB_DokOper_Dzienik.Sezon.Tak_Nie_P = false;
                tableROB_DokOper_Dzienik.MiesSezon = "";
                tableROB_DokOper_Dzienik.OdpisBil.S_Kwota = 0M;
                tableROB_DokOper_Dzienik.OdpisPod.S_Kwota = 0M;
                tableROB_DokOper_Dzienik.WPBrutto.S_Kwota = 0M;
                tableROB_DokOper_Dzienik.UmPrzych.S_Kwota = 0M;
                tableROB_DokOper_Dzienik.UmRozch.S_Kwota = 0M;
                tableROB_DokOper_Dzienik.UmBiez.S_Kwota = 0M;
                tableROB_DokOper_Dzienik.UmKor.S_Kwota = 0M;
                tableROB_DokOper_Dzienik.UmNarast.S_Kwota = 0M;
                tableROB_DokOper_Dzienik.AmBilBiez.S_Kwota = 0M;
                tableROB_DokOper_Dzienik.AmBilKor.S_Kwota = 0M;
                tableROB_DokOper_Dzienik.AmPodBiez.S_Kwota = 0M;
                tableROB_DokOper_Dzienik.AmPodKor.S_Kwota = 0M;
                tableROB_DokOper_Dzienik.AmNKUP.S_Kwota = 0M;
                tableROB_DokOper_Dzienik.DotacjaNKUP.S_Kwota = 0M;
                tableROB_DokOper_Dzienik.UlgaInw.S_Kwota = 0M;
                tableROB_DokOper_Dzienik.WarUlepsz.S_Kwota = 0M;
                tableROB_DokOper_Dzienik.SyRoMaj.SySlownik = "";
                tableROB_DokOper_Dzienik.SyGrRoMaj.SySlownik = "";
                tableROB_DokOper_Dzienik.SyGoWy.SySlownik = "";
                tableROB_DokOper_Dzienik.SyDotac.SySlownik = "";
                tableROB_DokOper_Dzienik.SyRodzDz.SySlownik = "";
                tableROB_DokOper_Dzienik.SyRodzWNP.SySlownik = "";
                tableROB_DokOper_Dzienik.SyGrWNP.SySlownik = "";
                tableROB_DokOper_Dzienik.SyTyp.SySlownik = "";
                tableROB_DokOper_Dzienik.SyDostaw.Konto_anal_ = 0;
                tableROB_DokOper_Dzienik.WskPrzychCa.Tak_Nie_P = false;
                tableROB_DokOper_Dzienik.WskPrzychCz.Tak_Nie_P = false;
                tableROB_DokOper_Dzienik.WskRozchCa.Tak_Nie_P = false;
                tableROB_DokOper_Dzienik.WskRozchCz.Tak_Nie_P = false;
                tableROB_DokOper_Dzienik.WskPrzerzutu.Tak_Nie_P = false;
                tableROB_DokOper_Dzienik.WskLaczenia.Tak_Nie_P = false;
                tableROB_DokOper_Dzienik.WskPodzialu.Tak_Nie_P = false;
                tableROB_DokOper_Dzienik.WskZmianKRST.Tak_Nie_P = false;
                tableROB_DokOper_Dzienik.WskUzywania.Tak_Nie_P = false;
                tableROB_DokOper_Dzienik.WskUlepszania.Tak_Nie_P = false;
                tableROB_DokOper_Dzienik.WskWNP.Tak_Nie_P = false;
                tableROB_DokOper_Dzienik.WskModOdpisu.Tak_Nie_P = false;
                tableROB_DokOper_Dzienik.RokProd.Rok = 0;
                tableROB_DokOper_Dzienik.MiesProd.Miesiac = 0;
                tableROB_DokOper_Dzienik.NrFabr.NrFabr = "";
                tableROB_DokOper_Dzienik.Tresc1.NrFabr = "";
                tableROB_DokOper_Dzienik.Tresc2.NrFabr = "";
                tableROB_DokOper_Dzienik.LpDz.Nr_kolejny = 0;
                tableROB_DokOper_Dzienik.PartKRST.KRST = 0;
                tableROB_DokOper_Dzienik.PartDSP.DSP = "";
                tableROB_DokOper_Dzienik.PartNrInw.S_Indeks = "";
                tableROB_DokOper_Dzienik.PartSyZak.SY_zakladu_Z = 0;
                tableROB_DokOper_Dzienik.PartSyStan.Konto_anal_ = 0;
                tableROB_DokOper_Dzienik.PartSyMod.Konto_anal_ = 0;
                tableROB_DokOper_Dzienik.IloCzSklad.NrCzSkl = 0;
                tableROB_DokOper_Dzienik.PrzeTran.Tak_Nie_P = false;
                tableROB_DokOper_Dzienik.Koment.Tresc = "";
                tableROB_DokOper_Dzienik.P1ok = false;
                tableROB_DokOper_Dzienik.P2ok = false;
                tableROB_DokOper_Dzienik.RokDot.Rok = 0;
                tableROB_DokOper_Dzienik.McDot.Miesiac = 0;
            }
            // Re-attaches the handlers. The values written above did not fire BindControls because
            // the handlers were detached while they were written.
            RegisterUpdateHandlers();
            return(true);
        }

        /// <summary>
        /// Takes queued keystrokes one at a time and then calls itself for the next one, until the
        /// buffer is empty or keys cannot be accepted. With sendKeyBack true (from the row hooks),
        /// unhandled keys are resent to the keyboard. With false (from ProcessCmdKey and the
        /// KeyDown handler), unhandled keys are not resent. Only the NextField branch returns true,
        /// and ProcessCmdKey reads that as "key consumed".
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack) {
            try {
                // When CanAcceptKeys rejects the form and parking control, the whole buffer is
                // cleared, not kept for later.
                if (executionControl.CanAcceptKeys(this, recordInitControl) == false) {
                    KMPRuntime.Lang.Keyboard.KeyClear();
                    return(false);
                }
                // DisableKeys is set for the duration, and the finally block clears it on every
                // exit, including the early returns inside the try.
                executionControl.DisableKeys = true;
                // Peeking before pooling means an empty buffer ends the recursion without
                // consuming anything.
                string ret = KMPRuntime.Lang.Keyboard.PeekKeyBuffer();
                if (string.IsNullOrEmpty(ret)) {
                    return(false);
                }
                ret = KMPRuntime.Lang.Keyboard.PoolKeyBuffer();
            // The main program gets the key first. If it handles the key, ret becomes null, so no
            // branch below acts and nothing is resent.
            if (Main_Program.Main_Program.This.ProcessKeys(ret, this)) ret = null;
			    // Each handled event sets ret to null. That keeps later branches from acting on
			    // the same key and keeps it from being resent at the end.
			    if (KMPRuntime.Lang.Keyboard.IsEventKey(ret, KMPRuntime.Lang.EventDefs.EventClose)) {
			        Terminate();
			        ret = null;
			    }
			    // Cancel rebuilds the source and reloads from row 0, refreshing the display on
			    // success or terminating the task when row 0 cannot be loaded. ViewRefresh below
			    // does the same.
			    if (KMPRuntime.Lang.Keyboard.IsEventKey(ret, KMPRuntime.Lang.EventDefs.EventCancel)) {
			        InitDatabase();
                    if (RowLoadData(0)) BindControls();
                    else Terminate();
			        ret = null;
			    }
			    // Exit ends the task the same way as Close.
			    if (KMPRuntime.Lang.Keyboard.IsEventKey(ret, KMPRuntime.Lang.EventDefs.EventExit)) {
			        Terminate();
			        ret = null;
			    }
			    if (KMPRuntime.Lang.Keyboard.IsEventKey(ret, KMPRuntime.Lang.EventDefs.EventViewRefresh)) {
			        InitDatabase();
                    if (RowLoadData(0)) BindControls();
                    else Terminate();
			        ret = null;
			    }
			    if (KMPRuntime.Lang.Keyboard.IsEventKey(ret, KMPRuntime.Lang.EventDefs.EventPreviousField)) {
                    // Shift+Tab is sent only when the active control does not take the key itself.
                    if (!KMPRuntime.Lang.Keyboard.AcceptsKey(ret, this.ActiveControl)) KMPRuntime.Lang.Keyboard.SendShiftTabKey();
			        ret = null;
			    }
			    if (KMPRuntime.Lang.Keyboard.IsEventKey(ret, KMPRuntime.Lang.EventDefs.EventNextField)) {
                    // When the active control does not take the key, focus moves to the next
                    // control. If that move succeeds and sendKeyBack is false, the method returns
                    // true at once and skips the recursion, so ProcessCmdKey stops the key there.
                    // With sendKeyBack true, the key is only marked handled.
                    if (!KMPRuntime.Lang.Keyboard.AcceptsKey(ret, this.ActiveControl) && this.SelectNextControl(this.ActiveControl, true, true, true, true) && !sendKeyBack) {
                        return(true);
                    }
			        ret = null;
			    }
                // Whatever remains goes to the global handler; its result is resent only when
                // sendKeyBack is true.
                ret = GlobalEventHandler.HandleGlobalEvents(ret);
				if (sendKeyBack && ret != null) KMPRuntime.Lang.Keyboard.SendKeys(ret);
            } finally {
                executionControl.DisableKeys = false;
            }
            // Recursion is reached only after one key was taken from the buffer, so each nested
            // call consumes one key. The depth grows with the number of keys queued.
            ProcessKeys(sendKeyBack);
            return(false);
        }

        /// <summary>
        /// The export loop, run as the execution control's form-init method. It pushes the control
        /// onto FormStack and prepares the source, then for t = 0, 1, 2 and so on loads row t and
        /// runs the three row hooks, which write it. For example, with three rows in the source,
        /// RowLoadData succeeds for 0, 1 and 2 and fails for 3, so three lines are appended and the
        /// loop exits.
        /// </summary>
        private void InitializeForm() {
            KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
            InitDatabase();
            for (int t = 0; RowLoadData(t); t++) {
                RowInitialize();
                RowContent();
                RowFinalize();
                // Write-back after each row depends on the mode: Insert in create mode, Update in
                // update mode, Delete in delete mode. In any other mode nothing is written back.
                if (executionControl.IsCreateMode) tableROB_DokOper_Dzienik.Insert();
                if (executionControl.IsUpdateMode) tableROB_DokOper_Dzienik.Update();
                if (executionControl.IsDeleteMode) tableROB_DokOper_Dzienik.Delete();
                executionControl.ApplicationEvents();
            }
			// Terminate flushes any pending row, closes the form and generates the output. If an
			// Exit or Close key already ran it, this call returns at once.
			Terminate();
            // The control leaves FormStack only after Terminate has run.
            KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
            if (IOExport_ROB_DokOper != null) IOExport_ROB_DokOper.Generate();
            IOExport_ROB_DokOper = null;
			textDataExport_ROB_DokOper_Dzienik_Export_ROB_DokOper_Dzienik = null;
            executionControl.IsActive = false;
            // Closes the form only if it is still visible, since CloseForm inside Terminate may
            // already have closed it.
            if (this.Visible == true) this.Close();
        }

        private void Export_ROB_DokOper_Dzienik_1_Shown(object sender, System.EventArgs e) {
        }

        /// <summary>
        /// Flow callback set in Run; it always returns true. When focus reaches the tab index of
        /// recordFinalizeControl (95), focus wraps to the first tab stop of the form. The inner
        /// call with index 0 does not match 95, so it only returns true.
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard) {
                if (tabIndex == this.recordFinalizeControl.TabIndex) {
                    PerformGUI(0, true, true);
                    this.SelectNextControl(this, true, true, true, true);
                }
            return true;
        }

        /// <summary>
        /// Puts the key into the runtime buffer and processes it without resending unhandled keys.
        /// </summary>
        private void Export_ROB_DokOper_Dzienik_1_KeyDown(object sender, KeyEventArgs e) {
            KMPRuntime.Lang.Keyboard.KeyPut(e.KeyData);
            ProcessKeys(false);
        }


        
        /// <summary>
        /// EventHandler adapter so the table field update events can call BindControls.
        /// </summary>
        public virtual void BindControls(object sender, EventArgs e) {
            BindControls();
        }

        /// <summary>
        /// Refreshes the counter display. It returns at once before Run has created
        /// executionControl and while RowLoadData has binding suspended.
        /// </summary>
        private void BindControls() {
            if (executionControl == null || executionControl.BindControls == false) return;

            // IterCount(this, 0) gives the value shown in the read-only box next to "Rekord:".
            // SetValueIfDifferent writes the value only when it differs from the one shown.
            decimal _rve1 = KMPRuntime.Lang.Runtime.IterCount(this, 0);
            EditEmpty_Name.SetValueIfDifferent(_rve1);
            KMPRuntime.Lang.Runtime.UpdateActiveControl(this);
        }

        /// <summary>
        /// Records the focused control. The status message is cleared only when the execution
        /// control reports that the control changed.
        /// </summary>
        private void EditEmpty_Name_Enter(object sender, System.EventArgs e) {
            executionControl.CurrentControl = (Control)sender;
        	if (executionControl.HasControlChanged()) KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

        /// <summary>
        /// Records the counter box as the previous control and the active one as current, then runs
        /// the flow from the sender to the newly active control.
        /// </summary>
        private void EditEmpty_Name_Validated(object sender, System.EventArgs e) {
            executionControl.PreviousControl = EditEmpty_Name;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Runs the flow only when the parking control is not already recorded as the previous
        /// control, passing null as the source control.
        /// </summary>
        private void recordInitControl_Validated(object sender, System.EventArgs e) {
            if (executionControl.PreviousControl != (Control)sender) {
                executionControl.PreviousControl = (Control)sender;
                executionControl.CurrentControl = this.ActiveControl;
                executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
            }
        }

        private void recordFinalizeControl_Enter(object sender, System.EventArgs e) {
        }

        /// <summary>
        /// Command keys the runtime marks to ignore go straight to the base class. Others are
        /// queued with KeyPress and processed. A true result from ProcessKeys stops Windows Forms
        /// from handling the key further.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
            if (KMPRuntime.Lang.Keyboard.IgnoreNextKey(keyData)) {
                return(base.ProcessCmdKey(ref msg, keyData));
            }
            KMPRuntime.Lang.Keyboard.KeyPress(keyData);
            if (ProcessKeys(false)) {
                return(true);
            }
            return(base.ProcessCmdKey(ref msg, keyData));
        }

		/// <summary>
		/// Disposes the designer component container when disposing is true, then lets the base
		/// form release its own resources.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) {
					if (components != null) {
						components.Dispose();
					}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private System.ComponentModel.IContainer components;


        /// <summary>
        /// Builds four controls. The first is a disabled, read-only NumberEditor for the counter,
        /// which is not a tab stop. Next is the "Rekord:" label. The last two are
        /// CursorParkControls at (-500,-500), outside the visible client area, with TabIndex 0
        /// (init) and 95 (finalize). KeyPreview is on, so the form sees keys before its controls
        /// do.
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
            this.recordFinalizeControl.TabIndex = 95;
            this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
            // 
            // recordInitControl
            // 
            this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
            this.recordInitControl.Name = "recordInitControl";
            this.recordInitControl.Size = new System.Drawing.Size(10, 20);
            this.recordInitControl.TabIndex = 0;
            // 
            // Export_ROB_DokOper_Dzienik_1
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
            this.Name = "Export_ROB_DokOper_Dzienik_1";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Export - ROB DokOper Dzienik";
            this.Click += new System.EventHandler(this.Export_ROB_DokOper_Dzienik_1_Click);
            this.Shown += new System.EventHandler(this.Export_ROB_DokOper_Dzienik_1_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

		
		}

		#endregion

        /*<program>*/

        #region Form Variables;

        public KMPRuntime.UI.NumberEditor EditEmpty_Name;
        public KMPRuntime.UI.WideLabel LabelRekord;
        /// <summary>
        /// Parking control at TabIndex 0. RowInitialize hides it, ProcessKeys passes it to
        /// CanAcceptKeys, and its Validated handler starts the flow.
        /// </summary>
        public KMPRuntime.UI.CursorParkControl recordInitControl;
        /// <summary>
        /// Parking control at TabIndex 95. Reaching its tab index in PerformGUI wraps focus back to
        /// the start of the form.
        /// </summary>
        public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
        #endregion

        /*</program>*/
    } /* class Export_ROB_DokOper_Dzienik_1 */
} /* namespace AMor.iExport_80_136 */
