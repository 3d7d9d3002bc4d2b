/*
 * Exports every record of the table held in tableDokOper_KOP to a text output, using a small
 * dialog that the user does not edit. Run sets up an ExecutionControl with PerformGUI,
 * InitializeForm and Terminate as callbacks, opens a TextOutputEngine on the parent's path and
 * shows the dialog. InitializeForm opens the data source and reads rows 0, 1, 2 and onward through
 * RowLoadData until a row is missing, running RowInitialize, RowContent and RowFinalize on each.
 * RowFinalize appends one formatted record per row. Terminate can be reached from the loop's end,
 * a close, exit, cancel or refresh key, or the window closing; it does its work only once and
 * calls Generate on the output. Every field update event is routed to BindControls, which
 * refreshes the single read-only number editor and is switched off while a row is being read.
 */
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using KMPRuntime.UI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using RalsaDex;
using ZenteNor.Main_Program;
namespace ZenteNor.iExport_150_211 {
  public partial class Export_DokOper_KOP : System.Windows.Forms.Form {
    /// <summary>
    /// Holds the mode and the flags that all methods here share: IsActive, IsTerminating,
    /// FinalizeRecord, DisableKeys and BindControls. Run creates a new one on each call. Most
    /// members read it without a null check, so they assume Run has already set it. BindControls is
    /// the exception and returns early while it is null.
    /// </summary>
    public ExecutionControl executionControl;
    /// <summary>
    /// Field registry that RegisterFields builds from the constructor. Every table field registers
    /// itself on it, so it is filled before Run is called.
    /// </summary>
    public FieldStack reflect;
    /// <summary>
    /// Buffer for the current record. DataInitialize fills it from a data row or resets it to
    /// default values. FormatExportValues formats the exported line from it. Its field update
    /// events drive BindControls.
    /// </summary>
    public TableDokOper_KOP tableDokOper_KOP = new TableDokOper_KOP();
    /// <summary>
    /// Set in Run to write to the trimmed parent path. Terminate sets it to null right after
    /// calling Generate, so the null checks in Terminate and InitializeForm let Generate run only
    /// once per export.
    /// </summary>
    public TextOutputEngine IOExport_DokOper;
    /// <summary>
    /// The owning program. Only the constructor that takes it sets this field. Run reads its
    /// P_Sciezka to build the output path.
    /// </summary>
    [KMPRuntime.Attribute.ParentProgram(false, true)]
    public iExport_150_211 parent;
    /// <summary>
    /// Row source that tableDokOper_KOP.GetSource returns in InitDatabase. It can be null; in that
    /// case DataInitialize reports no data and the row loop stops before the first row. Terminate
    /// sets it back to null.
    /// </summary>
    public DataEngine DataSourcetableDokOper_KOP;

    /// <summary>
    /// Builds the designer controls and the field registry but leaves parent null, so nothing that
    /// reads parent.P_Sciezka has a value to use.
    /// </summary>
    public Export_DokOper_KOP() {
      InitializeComponent();
      RegisterFields();
    }

    /// <summary>
    /// Constructor that Provide uses. It stores the owning program before Run can read its path,
    /// and then builds the field registry as the parameterless constructor does.
    /// </summary>
    public Export_DokOper_KOP(iExport_150_211 parentControl) {
      InitializeComponent();
      parent = parentControl;

      RegisterFields();
    }

    /// <summary>
    /// Subscribes BindControls(object, EventArgs) to the update event of each exported field. For
    /// fields wrapped in a nested object, such as Rok, Mies, SyDok or the Tak_Nie_P flags, the
    /// event is on that object; for the others it is on the table. A second call adds a second
    /// delegate to each event, so calls must stay paired with UnregisterUpdateHandlers. Run
    /// registers once, DataInitialize removes and re-adds around every read, and Terminate removes,
    /// which keeps one subscription per event.
    /// </summary>
    private void RegisterUpdateHandlers()
    {
      tableDokOper_KOP.Rok.eventUpdate_Rok += new EventHandler(BindControls);
      tableDokOper_KOP.Mies.eventUpdate_Miesiac += new EventHandler(BindControls);
      tableDokOper_KOP.SyDok.eventUpdate_SY_dokumentu_Z += new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_GrDok += new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_SyOper += new EventHandler(BindControls);
      tableDokOper_KOP.NrDumentu.eventUpdate_NR_dokumentu += new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_GrpNum += new EventHandler(BindControls);
      tableDokOper_KOP.RokS.eventUpdate_Rok += new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_DzSyst += new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_DzWyst += new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_DzReal += new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_DzEksl += new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_DzZakup += new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_KRST += new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_DSP += new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_NrInw += new EventHandler(BindControls);
      tableDokOper_KOP.Nazwa.eventUpdate_NZ_asortymentu += new EventHandler(BindControls);
      tableDokOper_KOP.SyZak.eventUpdate_SY_zakladu_Z += new EventHandler(BindControls);
      tableDokOper_KOP.SyStan.eventUpdate_Konto_anal_ += new EventHandler(BindControls);
      tableDokOper_KOP.SyMod.eventUpdate_Konto_anal_ += new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_LiczUmAm += new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_RachBilPod += new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_MetodaBil += new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_MetodaPod += new EventHandler(BindControls);
      tableDokOper_KOP.StopaUstBil.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
      tableDokOper_KOP.StopaUstPod.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_StopaBil += new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_StopaPod += new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_WspPodwBil += new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_WspPodwPod += new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_WspSkupNkup += new EventHandler(BindControls);
      tableDokOper_KOP.OdpisBmcBil.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
      tableDokOper_KOP.OdpisBpcPod.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
      tableDokOper_KOP.BlokadaBil.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
      tableDokOper_KOP.BlokadaPod.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
      tableDokOper_KOP.Sezon.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_MiesSezon += new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_OdpisBil += new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_OdpisPod += new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_WPBrutto += new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_UmPrzych += new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_UmRozch += new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_UmBiez += new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_UmKor += new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_UmNarast += new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_AmBilBiez += new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_AmBilKor += new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_AmPodBiez += new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_AmPodKor += new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_AmNKUP += new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_DotacjaNKUP += new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_UlgaInw += new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_WarUlepsz += new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_SyRoMaj += new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_SyGrRoMaj += new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_SyGoWy += new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_SyDotac += new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_SyRodzDz += new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_SyRodzWNP += new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_SyGrWNP += new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_SyTyp += new EventHandler(BindControls);
      tableDokOper_KOP.SyDostaw.eventUpdate_Konto_anal_ += new EventHandler(BindControls);
      tableDokOper_KOP.WskPrzychCa.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
      tableDokOper_KOP.WskPrzychCz.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
      tableDokOper_KOP.WskRozchCa.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
      tableDokOper_KOP.WskRozchCz.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
      tableDokOper_KOP.WskPrzerzutu.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
      tableDokOper_KOP.WskLaczenia.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
      tableDokOper_KOP.WskPodzialu.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
      tableDokOper_KOP.WskZmianKRST.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
      tableDokOper_KOP.WskUzywania.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
      tableDokOper_KOP.WskUlepszania.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
      tableDokOper_KOP.WskWNP.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
      tableDokOper_KOP.WskModOdpisu.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
      tableDokOper_KOP.RokProd.eventUpdate_Rok += new EventHandler(BindControls);
      tableDokOper_KOP.MiesProd.eventUpdate_Miesiac += new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_NrFabr += new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_Tresc1 += new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_Tresc2 += new EventHandler(BindControls);
      tableDokOper_KOP.LpDz.eventUpdate_Nr_kolejny += new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_PartKRST += new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_PartDSP += new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_PartNrInw += new EventHandler(BindControls);
      tableDokOper_KOP.PartSyZak.eventUpdate_SY_zakladu_Z += new EventHandler(BindControls);
      tableDokOper_KOP.PartSyStan.eventUpdate_Konto_anal_ += new EventHandler(BindControls);
      tableDokOper_KOP.PartSyMod.eventUpdate_Konto_anal_ += new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_IloCzSklad += new EventHandler(BindControls);
      tableDokOper_KOP.PrzeTran.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
      tableDokOper_KOP.Koment.eventUpdate_Tresc += new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_P1Ok += new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_P2Ok += new EventHandler(BindControls);
      tableDokOper_KOP.RokDot.eventUpdate_Rok += new EventHandler(BindControls);
      tableDokOper_KOP.McDot.eventUpdate_Miesiac += new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_AmPodRozch += new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_AmPodNarast += new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_Puste96 += new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_Puste97 += new EventHandler(BindControls);
      tableDokOper_KOP.Puste98.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
      tableDokOper_KOP.Puste99.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_Puste100 += new EventHandler(BindControls);
    }
    /// <summary>
    /// Mirror of RegisterUpdateHandlers, event for event. Removing with a new EventHandler works
    /// because delegates compare equal when their target and method match, so each line removes one
    /// earlier subscription of this form's BindControls. Removing a handler that was never added
    /// leaves the event unchanged. Any field added to the register list needs a matching line here.
    /// </summary>
    private void UnregisterUpdateHandlers()
    {
      tableDokOper_KOP.Rok.eventUpdate_Rok -= new EventHandler(BindControls);
      tableDokOper_KOP.Mies.eventUpdate_Miesiac -= new EventHandler(BindControls);
      tableDokOper_KOP.SyDok.eventUpdate_SY_dokumentu_Z -= new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_GrDok -= new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_SyOper -= new EventHandler(BindControls);
      tableDokOper_KOP.NrDumentu.eventUpdate_NR_dokumentu -= new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_GrpNum -= new EventHandler(BindControls);
      tableDokOper_KOP.RokS.eventUpdate_Rok -= new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_DzSyst -= new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_DzWyst -= new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_DzReal -= new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_DzEksl -= new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_DzZakup -= new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_KRST -= new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_DSP -= new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_NrInw -= new EventHandler(BindControls);
      tableDokOper_KOP.Nazwa.eventUpdate_NZ_asortymentu -= new EventHandler(BindControls);
      tableDokOper_KOP.SyZak.eventUpdate_SY_zakladu_Z -= new EventHandler(BindControls);
      tableDokOper_KOP.SyStan.eventUpdate_Konto_anal_ -= new EventHandler(BindControls);
      tableDokOper_KOP.SyMod.eventUpdate_Konto_anal_ -= new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_LiczUmAm -= new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_RachBilPod -= new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_MetodaBil -= new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_MetodaPod -= new EventHandler(BindControls);
      tableDokOper_KOP.StopaUstBil.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
      tableDokOper_KOP.StopaUstPod.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_StopaBil -= new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_StopaPod -= new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_WspPodwBil -= new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_WspPodwPod -= new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_WspSkupNkup -= new EventHandler(BindControls);
      tableDokOper_KOP.OdpisBmcBil.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
      tableDokOper_KOP.OdpisBpcPod.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
      tableDokOper_KOP.BlokadaBil.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
      tableDokOper_KOP.BlokadaPod.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
      tableDokOper_KOP.Sezon.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_MiesSezon -= new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_OdpisBil -= new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_OdpisPod -= new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_WPBrutto -= new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_UmPrzych -= new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_UmRozch -= new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_UmBiez -= new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_UmKor -= new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_UmNarast -= new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_AmBilBiez -= new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_AmBilKor -= new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_AmPodBiez -= new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_AmPodKor -= new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_AmNKUP -= new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_DotacjaNKUP -= new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_UlgaInw -= new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_WarUlepsz -= new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_SyRoMaj -= new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_SyGrRoMaj -= new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_SyGoWy -= new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_SyDotac -= new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_SyRodzDz -= new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_SyRodzWNP -= new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_SyGrWNP -= new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_SyTyp -= new EventHandler(BindControls);
      tableDokOper_KOP.SyDostaw.eventUpdate_Konto_anal_ -= new EventHandler(BindControls);
      tableDokOper_KOP.WskPrzychCa.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
      tableDokOper_KOP.WskPrzychCz.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
      tableDokOper_KOP.WskRozchCa.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
      tableDokOper_KOP.WskRozchCz.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
      tableDokOper_KOP.WskPrzerzutu.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
      tableDokOper_KOP.WskLaczenia.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
      tableDokOper_KOP.WskPodzialu.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
      tableDokOper_KOP.WskZmianKRST.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
      tableDokOper_KOP.WskUzywania.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
      tableDokOper_KOP.WskUlepszania.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
      tableDokOper_KOP.WskWNP.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
      tableDokOper_KOP.WskModOdpisu.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
      tableDokOper_KOP.RokProd.eventUpdate_Rok -= new EventHandler(BindControls);
      tableDokOper_KOP.MiesProd.eventUpdate_Miesiac -= new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_NrFabr -= new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_Tresc1 -= new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_Tresc2 -= new EventHandler(BindControls);
      tableDokOper_KOP.LpDz.eventUpdate_Nr_kolejny -= new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_PartKRST -= new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_PartDSP -= new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_PartNrInw -= new EventHandler(BindControls);
      tableDokOper_KOP.PartSyZak.eventUpdate_SY_zakladu_Z -= new EventHandler(BindControls);
      tableDokOper_KOP.PartSyStan.eventUpdate_Konto_anal_ -= new EventHandler(BindControls);
      tableDokOper_KOP.PartSyMod.eventUpdate_Konto_anal_ -= new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_IloCzSklad -= new EventHandler(BindControls);
      tableDokOper_KOP.PrzeTran.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
      tableDokOper_KOP.Koment.eventUpdate_Tresc -= new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_P1Ok -= new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_P2Ok -= new EventHandler(BindControls);
      tableDokOper_KOP.RokDot.eventUpdate_Rok -= new EventHandler(BindControls);
      tableDokOper_KOP.McDot.eventUpdate_Miesiac -= new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_AmPodRozch -= new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_AmPodNarast -= new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_Puste96 -= new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_Puste97 -= new EventHandler(BindControls);
      tableDokOper_KOP.Puste98.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
      tableDokOper_KOP.Puste99.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
      tableDokOper_KOP.eventUpdate_Puste100 -= new EventHandler(BindControls);
    }

    /// <summary>
    /// Creates the FieldStack for this form and registers each table field on it, in the same order
    /// as the SetFields list in InitDatabase. Both constructors call it, so reflect exists before
    /// Run.
    /// </summary>
    private void RegisterFields()
    {
      reflect = new FieldStack(this, false);
      tableDokOper_KOP.RegisterRok(reflect);
      tableDokOper_KOP.RegisterMies(reflect);
      tableDokOper_KOP.RegisterSyDok(reflect);
      tableDokOper_KOP.RegisterGrDok(reflect);
      tableDokOper_KOP.RegisterSyOper(reflect);
      tableDokOper_KOP.RegisterNrDumentu(reflect);
      tableDokOper_KOP.RegisterGrpNum(reflect);
      tableDokOper_KOP.RegisterRokS(reflect);
      tableDokOper_KOP.RegisterDzSyst(reflect);
      tableDokOper_KOP.RegisterDzWyst(reflect);
      tableDokOper_KOP.RegisterDzReal(reflect);
      tableDokOper_KOP.RegisterDzEksl(reflect);
      tableDokOper_KOP.RegisterDzZakup(reflect);
      tableDokOper_KOP.RegisterKRST(reflect);
      tableDokOper_KOP.RegisterDSP(reflect);
      tableDokOper_KOP.RegisterNrInw(reflect);
      tableDokOper_KOP.RegisterNazwa(reflect);
      tableDokOper_KOP.RegisterSyZak(reflect);
      tableDokOper_KOP.RegisterSyStan(reflect);
      tableDokOper_KOP.RegisterSyMod(reflect);
      tableDokOper_KOP.RegisterLiczUmAm(reflect);
      tableDokOper_KOP.RegisterRachBilPod(reflect);
      tableDokOper_KOP.RegisterMetodaBil(reflect);
      tableDokOper_KOP.RegisterMetodaPod(reflect);
      tableDokOper_KOP.RegisterStopaUstBil(reflect);
      tableDokOper_KOP.RegisterStopaUstPod(reflect);
      tableDokOper_KOP.RegisterStopaBil(reflect);
      tableDokOper_KOP.RegisterStopaPod(reflect);
      tableDokOper_KOP.RegisterWspPodwBil(reflect);
      tableDokOper_KOP.RegisterWspPodwPod(reflect);
      tableDokOper_KOP.RegisterWspSkupNkup(reflect);
      tableDokOper_KOP.RegisterOdpisBmcBil(reflect);
      tableDokOper_KOP.RegisterOdpisBpcPod(reflect);
      tableDokOper_KOP.RegisterBlokadaBil(reflect);
      tableDokOper_KOP.RegisterBlokadaPod(reflect);
      tableDokOper_KOP.RegisterSezon(reflect);
      tableDokOper_KOP.RegisterMiesSezon(reflect);
      tableDokOper_KOP.RegisterOdpisBil(reflect);
      tableDokOper_KOP.RegisterOdpisPod(reflect);
      tableDokOper_KOP.RegisterWPBrutto(reflect);
      tableDokOper_KOP.RegisterUmPrzych(reflect);
      tableDokOper_KOP.RegisterUmRozch(reflect);
      tableDokOper_KOP.RegisterUmBiez(reflect);
      tableDokOper_KOP.RegisterUmKor(reflect);
      tableDokOper_KOP.RegisterUmNarast(reflect);
      tableDokOper_KOP.RegisterAmBilBiez(reflect);
      tableDokOper_KOP.RegisterAmBilKor(reflect);
      tableDokOper_KOP.RegisterAmPodBiez(reflect);
      tableDokOper_KOP.RegisterAmPodKor(reflect);
      tableDokOper_KOP.RegisterAmNKUP(reflect);
      tableDokOper_KOP.RegisterDotacjaNKUP(reflect);
      tableDokOper_KOP.RegisterUlgaInw(reflect);
      tableDokOper_KOP.RegisterWarUlepsz(reflect);
      tableDokOper_KOP.RegisterSyRoMaj(reflect);
      tableDokOper_KOP.RegisterSyGrRoMaj(reflect);
      tableDokOper_KOP.RegisterSyGoWy(reflect);
      tableDokOper_KOP.RegisterSyDotac(reflect);
      tableDokOper_KOP.RegisterSyRodzDz(reflect);
      tableDokOper_KOP.RegisterSyRodzWNP(reflect);
      tableDokOper_KOP.RegisterSyGrWNP(reflect);
      tableDokOper_KOP.RegisterSyTyp(reflect);
      tableDokOper_KOP.RegisterSyDostaw(reflect);
      tableDokOper_KOP.RegisterWskPrzychCa(reflect);
      tableDokOper_KOP.RegisterWskPrzychCz(reflect);
      tableDokOper_KOP.RegisterWskRozchCa(reflect);
      tableDokOper_KOP.RegisterWskRozchCz(reflect);
      tableDokOper_KOP.RegisterWskPrzerzutu(reflect);
      tableDokOper_KOP.RegisterWskLaczenia(reflect);
      tableDokOper_KOP.RegisterWskPodzialu(reflect);
      tableDokOper_KOP.RegisterWskZmianKRST(reflect);
      tableDokOper_KOP.RegisterWskUzywania(reflect);
      tableDokOper_KOP.RegisterWskUlepszania(reflect);
      tableDokOper_KOP.RegisterWskWNP(reflect);
      tableDokOper_KOP.RegisterWskModOdpisu(reflect);
      tableDokOper_KOP.RegisterRokProd(reflect);
      tableDokOper_KOP.RegisterMiesProd(reflect);
      tableDokOper_KOP.RegisterNrFabr(reflect);
      tableDokOper_KOP.RegisterTresc1(reflect);
      tableDokOper_KOP.RegisterTresc2(reflect);
      tableDokOper_KOP.RegisterLpDz(reflect);
      tableDokOper_KOP.RegisterPartKRST(reflect);
      tableDokOper_KOP.RegisterPartDSP(reflect);
      tableDokOper_KOP.RegisterPartNrInw(reflect);
      tableDokOper_KOP.RegisterPartSyZak(reflect);
      tableDokOper_KOP.RegisterPartSyStan(reflect);
      tableDokOper_KOP.RegisterPartSyMod(reflect);
      tableDokOper_KOP.RegisterIloCzSklad(reflect);
      tableDokOper_KOP.RegisterPrzeTran(reflect);
      tableDokOper_KOP.RegisterKoment(reflect);
      tableDokOper_KOP.RegisterP1Ok(reflect);
      tableDokOper_KOP.RegisterP2Ok(reflect);
      tableDokOper_KOP.RegisterRokDot(reflect);
      tableDokOper_KOP.RegisterMcDot(reflect);
      tableDokOper_KOP.RegisterAmPodRozch(reflect);
      tableDokOper_KOP.RegisterAmPodNarast(reflect);
      tableDokOper_KOP.RegisterPuste96(reflect);
      tableDokOper_KOP.RegisterPuste97(reflect);
      tableDokOper_KOP.RegisterPuste98(reflect);
      tableDokOper_KOP.RegisterPuste99(reflect);
      tableDokOper_KOP.RegisterPuste100(reflect);
    }

    /// <summary>
    /// Delegates to the table's ResetDirty. RowLoadData calls it after every load attempt, whether
    /// or not a row was found.
    /// </summary>
    private void ResetDirty()
    {
      tableDokOper_KOP.ResetDirty();
    }

    /// <summary>
    /// Initialize the form.
    /// </summary>
    public static Export_DokOper_KOP Provide(iExport_150_211 parentControl)
    {
      // Factory that builds the form bound to its owning program. It is the same as calling the
      // constructor that takes the parent.
      return new Export_DokOper_KOP(parentControl);
    }

    /// <summary>
    /// Finalize the task.
    /// </summary>
    public virtual void TaskFinalize()
    {
      // This guard makes repeated calls harmless: once IsActive is false, later calls return
      // without doing anything. Terminate calls this method, and InitializeForm clears IsActive
      // again afterwards.
      if (!executionControl.IsActive)
      {
        return;
      }

      executionControl.IsActive = false;
    }

    /// <summary>
    /// Initialize a single record.
    /// </summary>
    public virtual void RowInitialize()
    {
      // Hides recordInitControl, which the designer places off screen at -500,-500. Clearing
      // FinalizeRecord arms RowFinalize so that it writes exactly one record for the row being
      // processed.
      recordInitControl.Visible = false;
      executionControl.FinalizeRecord = false;
      // Handles any keys queued before the record is processed. With sendKeyBack true, keys this
      // form does not handle are sent on through Keyboard.SendKeys.
      ProcessKeys(true);
    }

    /// <summary>
    /// Process contents of a single record.
    /// </summary>
    public virtual void RowContent()
    {
      // The record body does no work beyond key handling. Calling ProcessKeys here gives queued
      // keys, such as a close key, a chance to act between the initialize and finalize steps.
      ProcessKeys(true);
    }

    /// <summary>
    /// Finalize a single record.
    /// </summary>
    public virtual void RowFinalize()
    {
      // FinalizeRecord works as a once-per-record latch: RowInitialize clears it and this method
      // sets it. When Terminate runs RowFinalize after the loop, nothing extra is written.
      // Example: with three rows, three records are appended, and the final Terminate finds the
      // flag set and returns here.
      if (executionControl.FinalizeRecord)
      {
        return;
      }

      executionControl.FinalizeRecord = true;

      // Appends one record through the report type. FormatExportValues is called twice, which
      // gives two separately built arrays holding the same values; an empty object array is passed
      // last.
      IOExport_DokOper.Append(
          typeof(Report_Export_DokOper_KOP_Export_DokOper_KOP),
          FormatExportValues(),
          FormatExportValues(),
          new object[0]);

      // Handles keys again after the record is written, so a key pressed during output is
      // processed before the next row loads.
      ProcessKeys(true);
    }

    /// <summary>
    /// Format the fields of the current record for the export file.
    /// </summary>
    private object[] FormatExportValues()
    {
      // Builds one string per field, in the order of the SetFields list, each formatted by
      // Language.Str with the picture string beside it. The Tak_Nie_P flags and the LiczUmAm,
      // RachBilPod, MetodaBil and MetodaPod fields also pass their range object. Casting the date
      // and the P1Ok and P2Ok values to object selects the object overload. Inserting, removing or
      // moving an entry shifts every later column of the exported record.
      return new object[]
        {Language.Str(tableDokOper_KOP.Rok.Rok, "####"),
         Language.Str(tableDokOper_KOP.Mies.Miesiac, "##"),
         Language.Str(tableDokOper_KOP.SyDok.SY_dokumentu_Z, "UUU"),
         Language.Str(tableDokOper_KOP.GrDok, "UUU"),
         Language.Str(tableDokOper_KOP.SyOper, "UUUUUU"),
         Language.Str(tableDokOper_KOP.NrDumentu.NR_dokumentu, "######"),
         Language.Str(tableDokOper_KOP.GrpNum, "UUU"),
         Language.Str(tableDokOper_KOP.RokS.Rok, "####"),
         Language.Str((object)tableDokOper_KOP.DzSyst, "YYYY/MM/DDZ"),
         Language.Str((object)tableDokOper_KOP.DzWyst, "YYYY/MM/DDZ"),
         Language.Str((object)tableDokOper_KOP.DzReal, "YYYY/MM/DDZ"),
         Language.Str((object)tableDokOper_KOP.DzEksl, "YYYY/MM/DDZ"),
         Language.Str((object)tableDokOper_KOP.DzZakup, "YYYY/MM/DDZ"),
         Language.Str(tableDokOper_KOP.KRST, "###Z0"),
         Language.Str(tableDokOper_KOP.DSP, "UUUU"),
         Language.Str(tableDokOper_KOP.NrInw, "UUUUUUUUUU"),
         Language.Str(tableDokOper_KOP.Nazwa.NZ_asortymentu, "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU"),
         Language.Str(tableDokOper_KOP.SyZak.SY_zakladu_Z, "###P0Z0"),
         Language.Str(tableDokOper_KOP.SyStan.Konto_anal_, "#######P0Z0"),
         Language.Str(tableDokOper_KOP.SyMod.Konto_anal_, "#######P0Z0"),
         Language.Str((object)tableDokOper_KOP.LiczUmAm, "XX", tableDokOper_KOP.range_LiczUmAm),
         Language.Str((object)tableDokOper_KOP.RachBilPod, "X", tableDokOper_KOP.range_RachBilPod),
         Language.Str((object)tableDokOper_KOP.MetodaBil, "XX", tableDokOper_KOP.range_MetodaBil),
         Language.Str((object)tableDokOper_KOP.MetodaPod, "XX", tableDokOper_KOP.range_MetodaPod),
         Language.Str(tableDokOper_KOP.StopaUstBil.Tak_Nie_P, "X", tableDokOper_KOP.StopaUstBil.range_Tak_Nie_P),
         Language.Str(tableDokOper_KOP.StopaUstPod.Tak_Nie_P, "X", tableDokOper_KOP.StopaUstPod.range_Tak_Nie_P),
         Language.Str(tableDokOper_KOP.StopaBil, "###.##"),
         Language.Str(tableDokOper_KOP.StopaPod, "###.##"),
         Language.Str(tableDokOper_KOP.WspPodwBil, "###.##"),
         Language.Str(tableDokOper_KOP.WspPodwPod, "###.##"),
         Language.Str(tableDokOper_KOP.WspSkupNkup, "#.####"),
         Language.Str(tableDokOper_KOP.OdpisBmcBil.Tak_Nie_P, "X", tableDokOper_KOP.OdpisBmcBil.range_Tak_Nie_P),
         Language.Str(tableDokOper_KOP.OdpisBpcPod.Tak_Nie_P, "X", tableDokOper_KOP.OdpisBpcPod.range_Tak_Nie_P),
         Language.Str(tableDokOper_KOP.BlokadaBil.Tak_Nie_P, "X", tableDokOper_KOP.BlokadaBil.range_Tak_Nie_P),
         Language.Str(tableDokOper_KOP.BlokadaPod.Tak_Nie_P, "X", tableDokOper_KOP.BlokadaPod.range_Tak_Nie_P),
         Language.Str(tableDokOper_KOP.Sezon.Tak_Nie_P, "X", tableDokOper_KOP.Sezon.range_Tak_Nie_P),
         Language.Str(tableDokOper_KOP.MiesSezon, "XXXXXXXXXXXX"),
         Language.Str(tableDokOper_KOP.OdpisBil, "N#########.##C"),
         Language.Str(tableDokOper_KOP.OdpisPod, "N#########.##C"),
         Language.Str(tableDokOper_KOP.WPBrutto, "N#########.##C"),
         Language.Str(tableDokOper_KOP.UmPrzych, "N#########.##C"),
         Language.Str(tableDokOper_KOP.UmRozch, "N#########.##C"),
         Language.Str(tableDokOper_KOP.UmBiez, "N#########.##C"),
         Language.Str(tableDokOper_KOP.UmKor, "N#########.##C"),
         Language.Str(tableDokOper_KOP.UmNarast, "N#########.##C"),
         Language.Str(tableDokOper_KOP.AmBilBiez, "N#########.##C"),
         Language.Str(tableDokOper_KOP.AmBilKor, "N#########.##C"),
         Language.Str(tableDokOper_KOP.AmPodBiez, "N#########.##C"),
         Language.Str(tableDokOper_KOP.AmPodKor, "N#########.##C"),
         Language.Str(tableDokOper_KOP.AmNKUP, "N#########.##C"),
         Language.Str(tableDokOper_KOP.DotacjaNKUP, "N#########.##C"),
         Language.Str(tableDokOper_KOP.UlgaInw, "N#########.##C"),
         Language.Str(tableDokOper_KOP.WarUlepsz, "N#########.##C"),
         Language.Str(tableDokOper_KOP.SyRoMaj, "UUUUUU"),
         Language.Str(tableDokOper_KOP.SyGrRoMaj, "UUUUUU"),
         Language.Str(tableDokOper_KOP.SyGoWy, "UUUUUU"),
         Language.Str(tableDokOper_KOP.SyDotac, "UUUUUU"),
         Language.Str(tableDokOper_KOP.SyRodzDz, "UUUUUU"),
         Language.Str(tableDokOper_KOP.SyRodzWNP, "UUUUUU"),
         Language.Str(tableDokOper_KOP.SyGrWNP, "UUUUUU"),
         Language.Str(tableDokOper_KOP.SyTyp, "UUUUUU"),
         Language.Str(tableDokOper_KOP.SyDostaw.Konto_anal_, "#######P0Z0"),
         Language.Str(tableDokOper_KOP.WskPrzychCa.Tak_Nie_P, "X", tableDokOper_KOP.WskPrzychCa.range_Tak_Nie_P),
         Language.Str(tableDokOper_KOP.WskPrzychCz.Tak_Nie_P, "X", tableDokOper_KOP.WskPrzychCz.range_Tak_Nie_P),
         Language.Str(tableDokOper_KOP.WskRozchCa.Tak_Nie_P, "X", tableDokOper_KOP.WskRozchCa.range_Tak_Nie_P),
         Language.Str(tableDokOper_KOP.WskRozchCz.Tak_Nie_P, "X", tableDokOper_KOP.WskRozchCz.range_Tak_Nie_P),
         Language.Str(tableDokOper_KOP.WskPrzerzutu.Tak_Nie_P, "X", tableDokOper_KOP.WskPrzerzutu.range_Tak_Nie_P),
         Language.Str(tableDokOper_KOP.WskLaczenia.Tak_Nie_P, "X", tableDokOper_KOP.WskLaczenia.range_Tak_Nie_P),
         Language.Str(tableDokOper_KOP.WskPodzialu.Tak_Nie_P, "X", tableDokOper_KOP.WskPodzialu.range_Tak_Nie_P),
         Language.Str(tableDokOper_KOP.WskZmianKRST.Tak_Nie_P, "X", tableDokOper_KOP.WskZmianKRST.range_Tak_Nie_P),
         Language.Str(tableDokOper_KOP.WskUzywania.Tak_Nie_P, "X", tableDokOper_KOP.WskUzywania.range_Tak_Nie_P),
         Language.Str(tableDokOper_KOP.WskUlepszania.Tak_Nie_P, "X", tableDokOper_KOP.WskUlepszania.range_Tak_Nie_P),
         Language.Str(tableDokOper_KOP.WskWNP.Tak_Nie_P, "X", tableDokOper_KOP.WskWNP.range_Tak_Nie_P),
         Language.Str(tableDokOper_KOP.WskModOdpisu.Tak_Nie_P, "X", tableDokOper_KOP.WskModOdpisu.range_Tak_Nie_P),
         Language.Str(tableDokOper_KOP.RokProd.Rok, "####"),
         Language.Str(tableDokOper_KOP.MiesProd.Miesiac, "##"),
         Language.Str(tableDokOper_KOP.NrFabr, "XXXXXXXXXXXXXXXXXXXX"),
         Language.Str(tableDokOper_KOP.Tresc1, "XXXXXXXXXXXXXXXXXXXX"),
         Language.Str(tableDokOper_KOP.Tresc2, "XXXXXXXXXXXXXXXXXXXX"),
         Language.Str(tableDokOper_KOP.LpDz.Nr_kolejny, "####"),
         Language.Str(tableDokOper_KOP.PartKRST, "###Z0"),
         Language.Str(tableDokOper_KOP.PartDSP, "UUUU"),
         Language.Str(tableDokOper_KOP.PartNrInw, "UUUUUUUUUU"),
         Language.Str(tableDokOper_KOP.PartSyZak.SY_zakladu_Z, "###P0Z0"),
         Language.Str(tableDokOper_KOP.PartSyStan.Konto_anal_, "#######P0Z0"),
         Language.Str(tableDokOper_KOP.PartSyMod.Konto_anal_, "#######P0Z0"),
         Language.Str(tableDokOper_KOP.IloCzSklad, "###"),
         Language.Str(tableDokOper_KOP.PrzeTran.Tak_Nie_P, "X", tableDokOper_KOP.PrzeTran.range_Tak_Nie_P),
         Language.Str(tableDokOper_KOP.Koment.Tresc, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
         Language.Str((object)tableDokOper_KOP.P1Ok, "X"),
         Language.Str((object)tableDokOper_KOP.P2Ok, "X"),
         Language.Str(tableDokOper_KOP.RokDot.Rok, "####"),
         Language.Str(tableDokOper_KOP.McDot.Miesiac, "##"),
         Language.Str(tableDokOper_KOP.AmPodRozch, "N#########.##C"),
         Language.Str(tableDokOper_KOP.AmPodNarast, "N#########.##C"),
         Language.Str(tableDokOper_KOP.Puste96, "N#########.##C"),
         Language.Str(tableDokOper_KOP.Puste97, "N#########.##C"),
         Language.Str(tableDokOper_KOP.Puste98.Tak_Nie_P, "X", tableDokOper_KOP.Puste98.range_Tak_Nie_P),
         Language.Str(tableDokOper_KOP.Puste99.Tak_Nie_P, "X", tableDokOper_KOP.Puste99.range_Tak_Nie_P),
         Language.Str(tableDokOper_KOP.Puste100, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")};
    }

    /// <summary>
    /// Rebuilds the data view for the current mode. It restores the mode, declares the exported
    /// fields, creates the table, sets the filter and sort order, and opens the row source.
    /// InitializeForm calls it once, and the cancel and refresh keys call it again before row 0 is
    /// reloaded.
    /// </summary>
    private void InitDatabase()
    {
      executionControl.RestoreCurrentMode();

      // Comma-separated list of the 100 exported fields. Adding or removing a field needs matching
      // changes in RegisterFields, both handler lists, the Read calls and defaults in
      // DataInitialize, and FormatExportValues.
      tableDokOper_KOP.SetFields(
        "Rok,"+
        "Mies,"+
        "SyDok,"+
        "GrDok,"+
        "SyOper,"+
        "NrDumentu,"+
        "GrpNum,"+
        "RokS,"+
        "DzSyst,"+
        "DzWyst,"+
        "DzReal,"+
        "DzEksl,"+
        "DzZakup,"+
        "KRST,"+
        "DSP,"+
        "NrInw,"+
        "Nazwa,"+
        "SyZak,"+
        "SyStan,"+
        "SyMod,"+
        "LiczUmAm,"+
        "RachBilPod,"+
        "MetodaBil,"+
        "MetodaPod,"+
        "StopaUstBil,"+
        "StopaUstPod,"+
        "StopaBil,"+
        "StopaPod,"+
        "WspPodwBil,"+
        "WspPodwPod,"+
        "WspSkupNkup,"+
        "OdpisBmcBil,"+
        "OdpisBpcPod,"+
        "BlokadaBil,"+
        "BlokadaPod,"+
        "Sezon,"+
        "MiesSezon,"+
        "OdpisBil,"+
        "OdpisPod,"+
        "WPBrutto,"+
        "UmPrzych,"+
        "UmRozch,"+
        "UmBiez,"+
        "UmKor,"+
        "UmNarast,"+
        "AmBilBiez,"+
        "AmBilKor,"+
        "AmPodBiez,"+
        "AmPodKor,"+
        "AmNKUP,"+
        "DotacjaNKUP,"+
        "UlgaInw,"+
        "WarUlepsz,"+
        "SyRoMaj,"+
        "SyGrRoMaj,"+
        "SyGoWy,"+
        "SyDotac,"+
        "SyRodzDz,"+
        "SyRodzWNP,"+
        "SyGrWNP,"+
        "SyTyp,"+
        "SyDostaw,"+
        "WskPrzychCa,"+
        "WskPrzychCz,"+
        "WskRozchCa,"+
        "WskRozchCz,"+
        "WskPrzerzutu,"+
        "WskLaczenia,"+
        "WskPodzialu,"+
        "WskZmianKRST,"+
        "WskUzywania,"+
        "WskUlepszania,"+
        "WskWNP,"+
        "WskModOdpisu,"+
        "RokProd,"+
        "MiesProd,"+
        "NrFabr,"+
        "Tresc1,"+
        "Tresc2,"+
        "LpDz,"+
        "PartKRST,"+
        "PartDSP,"+
        "PartNrInw,"+
        "PartSyZak,"+
        "PartSyStan,"+
        "PartSyMod,"+
        "IloCzSklad,"+
        "PrzeTran,"+
        "Koment,"+
        "P1Ok,"+
        "P2Ok,"+
        "RokDot,"+
        "McDot,"+
        "AmPodRozch,"+
        "AmPodNarast,"+
        "Puste96,"+
        "Puste97,"+
        "Puste98,"+
        "Puste99,"+
        "Puste100");

      tableDokOper_KOP.CreateTable();
      tableDokOper_KOP.SetWhereFilter("");
      // Uses executionControl.CustomSort when IsCustomSort is set, and otherwise the key that
      // GetKey(1, true) returns. The order decides which record becomes row 0, 1 and onward for
      // RowLoadData, and so the order of records in the output.
      tableDokOper_KOP.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableDokOper_KOP.GetKey(1, true));
      // GetSource can return null. The null is kept in the field, and DataInitialize then reports
      // that no row exists.
      DataSourcetableDokOper_KOP = tableDokOper_KOP.GetSource();
      if (DataSourcetableDokOper_KOP != null)
      {
        // InitSource runs only when a source exists, before any RowLoadData call reads from it.
        DataSourcetableDokOper_KOP.InitSource();
      }
    }

    /// <summary>
    /// Run the form.
    /// </summary>
    public virtual void Run()
    {
      // A new ExecutionControl for each run, with the arguments passed as they are. It must exist
      // before RegisterUpdateHandlers, because the handlers call BindControls, which reads it.
      executionControl = new ExecutionControl('Q', true, true, true, true);
      // The three callbacks link the execution control to this form: PerformGUI for flow,
      // InitializeForm for the export loop and Terminate for teardown.
      executionControl.Flow = PerformGUI;
      executionControl.FormInitMethod = InitializeForm;
      executionControl.TerminateMethod = Terminate;
      // Subscribes once before the dialog opens. DataInitialize removes and re-adds these around
      // every row read, so the count stays at one per event.
      RegisterUpdateHandlers();

      // The output target is parent.P_Sciezka trimmed by Strings.STrim. The two boolean arguments
      // are passed as they are.
      IOExport_DokOper = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
      // The report object is built with this form. Terminate and InitializeForm set the field back
      // to null after output is generated.
      textDataExport_DokOper_KOP_Export_DokOper_KOP = new Report_Export_DokOper_KOP_Export_DokOper_KOP(this);

      // Everything the export needs, including callbacks, handlers, output engine and report
      // object, is set up above so that it exists when the dialog is shown.
      executionControl.ShowDialog(this);
    }

    /// <summary>
    /// Terminate the form.
    /// </summary>
    public virtual void Terminate()
    {
      // Re-entry guard. Terminate can be reached from InitializeForm, from OnClosed, and from the
      // close, exit, cancel and refresh keys; IsTerminating lets only the first call do the work.
      // Example: InitializeForm calls Terminate, whose CloseForm calls Close. OnClosed then calls
      // Terminate again, which returns here because the flag is already set.
      if (executionControl.IsTerminating)
      {
        return;
      }

      executionControl.IsTerminating = true;

      // RowFinalize comes first so that an open record is written before the output is generated.
      // If the current record was already finalized, it returns without writing.
      RowFinalize();
      TaskFinalize();

      // IsActive is cleared and the handlers are removed before closing, so field changes during
      // teardown no longer call BindControls.
      executionControl.IsActive = false;
      UnregisterUpdateHandlers();

      // CloseForm closes the window only when it is visible and not already inside OnClosed.
      CloseForm();

      DataSourcetableDokOper_KOP = null;

      // Clears the row identity that the table holds, after the data source reference has been
      // dropped.
      tableDokOper_KOP.ResetIdentity();

      // Generate runs only if output has not already been produced. The field is set to null right
      // after, so the later check in InitializeForm skips a second call.
      if (IOExport_DokOper != null)
      {
        IOExport_DokOper.Generate();
      }

      IOExport_DokOper = null;
      textDataExport_DokOper_KOP_Export_DokOper_KOP = null;
    }

    /// <summary>
    /// Called when the form is closed.
    /// </summary>
    protected override void OnClosed(EventArgs e)
    {
      // This flag is set before Terminate so that CloseForm, when called inside Terminate, does
      // not call Close again while the window is already closing.
      executionControl.IsOnClosed = true;

      Terminate();

      // Focus goes back to the parent form through Runtime.FocusParent before base.OnClosed raises
      // the Closed event.
      Runtime.FocusParent(this);

      base.OnClosed(e);
    }

    /// <summary>
    /// Closes the window only when it is shown and not already in OnClosed, and does nothing
    /// otherwise. This lets Terminate call it in any state.
    /// </summary>
    public virtual void CloseForm()
    {
      if (Visible)
      {
        if (!executionControl.IsOnClosed)
        {
          Close();
        }
      }
    }
    /// <summary>
    /// Clicking the form background moves focus back to the control that executionControl marks as
    /// current, but only while the task is active.
    /// </summary>
    private void Export_DokOper_KOP_Click(object sender, EventArgs e)
    {
      if (executionControl.IsActive)
      {
        executionControl.FocusCurrent();
      }
    }

    /// <summary>
    /// Loads row RowNumber into tableDokOper_KOP and returns true when a record is available. Keys
    /// are disabled and executionControl.BindControls is off during the read, so BindControls
    /// returns early. dataFinished is set to false here and never changed, so the result depends
    /// only on DataInitialize. Example: with a source of two rows, RowLoadData(2) finds that HasRow
    /// is false and returns false, which ends InitializeForm's loop.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber)
    {
      executionControl.DisableKeys = true;
      executionControl.BindControls = false;

      bool dataFound = DataInitialize(RowNumber);
      // CurrentDataRow is recorded even when no row was found.
      executionControl.CurrentDataRow = RowNumber;
      bool dataFinished = false;

      executionControl.BindControls = true;

      if (dataFound && !dataFinished)
      {
        // The first refresh shows the loaded values. ResetDirty then clears change tracking, keys
        // are enabled again, and the display is refreshed once more.
        BindControls();
        ResetDirty();
        executionControl.DisableKeys = false;
        BindControls();
        return true;
      }

      // The failure path still clears dirty state and re-enables keys, so the form is not left
      // with keys disabled.
      ResetDirty();
      executionControl.DisableKeys = false;

      return false;
    }
        
    /// <summary>
    /// Fills tableDokOper_KOP for RowNumber. Handlers are removed first so that the Read calls and
    /// assignments do not fire BindControls, and they are re-added on every exit path. Outside
    /// create mode, it reads the row from the source and returns false if the source is null or
    /// lacks that row. In create mode, it resets the identity, sets every field to a default value
    /// and returns true without consulting the source.
    /// </summary>
    private bool DataInitialize(int RowNumber)
    {
      UnregisterUpdateHandlers();

      if (!executionControl.IsCreateMode)
      {
        // The identity is cleared before reading, so a failed lookup does not keep the previous
        // row's identity.
        tableDokOper_KOP.ResetIdentity();

        if (DataSourcetableDokOper_KOP == null)
        {
          RegisterUpdateHandlers();
          // Handlers are re-added before the early return so that the one-subscription count holds
          // on this path too.
          return false;
        }

        // HasRow decides the end of the data. A missing row returns false, and InitializeForm's
        // loop stops there.
        if (!DataSourcetableDokOper_KOP.HasRow(RowNumber))
        {
          RegisterUpdateHandlers();
          return false;
        }

        // ReadIdentity runs first, then one Read per field in the same order as the SetFields
        // list.
        DataRowView dataRow = DataSourcetableDokOper_KOP.ReadRow(RowNumber);
        tableDokOper_KOP.ReadIdentity(dataRow);
        tableDokOper_KOP.ReadRok(dataRow);
        tableDokOper_KOP.ReadMies(dataRow);
        tableDokOper_KOP.ReadSyDok(dataRow);
        tableDokOper_KOP.ReadGrDok(dataRow);
        tableDokOper_KOP.ReadSyOper(dataRow);
        tableDokOper_KOP.ReadNrDumentu(dataRow);
        tableDokOper_KOP.ReadGrpNum(dataRow);
        tableDokOper_KOP.ReadRokS(dataRow);
        tableDokOper_KOP.ReadDzSyst(dataRow);
        tableDokOper_KOP.ReadDzWyst(dataRow);
        tableDokOper_KOP.ReadDzReal(dataRow);
        tableDokOper_KOP.ReadDzEksl(dataRow);
        tableDokOper_KOP.ReadDzZakup(dataRow);
        tableDokOper_KOP.ReadKRST(dataRow);
        tableDokOper_KOP.ReadDSP(dataRow);
        tableDokOper_KOP.ReadNrInw(dataRow);
        tableDokOper_KOP.ReadNazwa(dataRow);
        tableDokOper_KOP.ReadSyZak(dataRow);
        tableDokOper_KOP.ReadSyStan(dataRow);
        tableDokOper_KOP.ReadSyMod(dataRow);
        tableDokOper_KOP.ReadLiczUmAm(dataRow);
        tableDokOper_KOP.ReadRachBilPod(dataRow);
        tableDokOper_KOP.ReadMetodaBil(dataRow);
        tableDokOper_KOP.ReadMetodaPod(dataRow);
        tableDokOper_KOP.ReadStopaUstBil(dataRow);
        tableDokOper_KOP.ReadStopaUstPod(dataRow);
        tableDokOper_KOP.ReadStopaBil(dataRow);
        tableDokOper_KOP.ReadStopaPod(dataRow);
        tableDokOper_KOP.ReadWspPodwBil(dataRow);
        tableDokOper_KOP.ReadWspPodwPod(dataRow);
        tableDokOper_KOP.ReadWspSkupNkup(dataRow);
        tableDokOper_KOP.ReadOdpisBmcBil(dataRow);
        tableDokOper_KOP.ReadOdpisBpcPod(dataRow);
        tableDokOper_KOP.ReadBlokadaBil(dataRow);
        tableDokOper_KOP.ReadBlokadaPod(dataRow);
        tableDokOper_KOP.ReadSezon(dataRow);
        tableDokOper_KOP.ReadMiesSezon(dataRow);
        tableDokOper_KOP.ReadOdpisBil(dataRow);
        tableDokOper_KOP.ReadOdpisPod(dataRow);
        tableDokOper_KOP.ReadWPBrutto(dataRow);
        tableDokOper_KOP.ReadUmPrzych(dataRow);
        tableDokOper_KOP.ReadUmRozch(dataRow);
        tableDokOper_KOP.ReadUmBiez(dataRow);
        tableDokOper_KOP.ReadUmKor(dataRow);
        tableDokOper_KOP.ReadUmNarast(dataRow);
        tableDokOper_KOP.ReadAmBilBiez(dataRow);
        tableDokOper_KOP.ReadAmBilKor(dataRow);
        tableDokOper_KOP.ReadAmPodBiez(dataRow);
        tableDokOper_KOP.ReadAmPodKor(dataRow);
        tableDokOper_KOP.ReadAmNKUP(dataRow);
        tableDokOper_KOP.ReadDotacjaNKUP(dataRow);
        tableDokOper_KOP.ReadUlgaInw(dataRow);
        tableDokOper_KOP.ReadWarUlepsz(dataRow);
        tableDokOper_KOP.ReadSyRoMaj(dataRow);
        tableDokOper_KOP.ReadSyGrRoMaj(dataRow);
        tableDokOper_KOP.ReadSyGoWy(dataRow);
        tableDokOper_KOP.ReadSyDotac(dataRow);
        tableDokOper_KOP.ReadSyRodzDz(dataRow);
        tableDokOper_KOP.ReadSyRodzWNP(dataRow);
        tableDokOper_KOP.ReadSyGrWNP(dataRow);
        tableDokOper_KOP.ReadSyTyp(dataRow);
        tableDokOper_KOP.ReadSyDostaw(dataRow);
        tableDokOper_KOP.ReadWskPrzychCa(dataRow);
        tableDokOper_KOP.ReadWskPrzychCz(dataRow);
        tableDokOper_KOP.ReadWskRozchCa(dataRow);
        tableDokOper_KOP.ReadWskRozchCz(dataRow);
        tableDokOper_KOP.ReadWskPrzerzutu(dataRow);
        tableDokOper_KOP.ReadWskLaczenia(dataRow);
        tableDokOper_KOP.ReadWskPodzialu(dataRow);
        tableDokOper_KOP.ReadWskZmianKRST(dataRow);
        tableDokOper_KOP.ReadWskUzywania(dataRow);
        tableDokOper_KOP.ReadWskUlepszania(dataRow);
        tableDokOper_KOP.ReadWskWNP(dataRow);
        tableDokOper_KOP.ReadWskModOdpisu(dataRow);
        tableDokOper_KOP.ReadRokProd(dataRow);
        tableDokOper_KOP.ReadMiesProd(dataRow);
        tableDokOper_KOP.ReadNrFabr(dataRow);
        tableDokOper_KOP.ReadTresc1(dataRow);
        tableDokOper_KOP.ReadTresc2(dataRow);
        tableDokOper_KOP.ReadLpDz(dataRow);
        tableDokOper_KOP.ReadPartKRST(dataRow);
        tableDokOper_KOP.ReadPartDSP(dataRow);
        tableDokOper_KOP.ReadPartNrInw(dataRow);
        tableDokOper_KOP.ReadPartSyZak(dataRow);
        tableDokOper_KOP.ReadPartSyStan(dataRow);
        tableDokOper_KOP.ReadPartSyMod(dataRow);
        tableDokOper_KOP.ReadIloCzSklad(dataRow);
        tableDokOper_KOP.ReadPrzeTran(dataRow);
        tableDokOper_KOP.ReadKoment(dataRow);
        tableDokOper_KOP.ReadP1Ok(dataRow);
        tableDokOper_KOP.ReadP2Ok(dataRow);
        tableDokOper_KOP.ReadRokDot(dataRow);
        tableDokOper_KOP.ReadMcDot(dataRow);
        tableDokOper_KOP.ReadAmPodRozch(dataRow);
        tableDokOper_KOP.ReadAmPodNarast(dataRow);
        tableDokOper_KOP.ReadPuste96(dataRow);
        tableDokOper_KOP.ReadPuste97(dataRow);
        tableDokOper_KOP.ReadPuste98(dataRow);
        tableDokOper_KOP.ReadPuste99(dataRow);
        tableDokOper_KOP.ReadPuste100(dataRow);
      }
      else
      {
        // Create-mode defaults depend on the field's type: 0 for numeric wrappers, 0M for
        // decimals, an empty string for text, false for flags and Dates.InitialDate for dates.
        tableDokOper_KOP.ResetIdentity();
        tableDokOper_KOP.Rok.Rok = 0;
        tableDokOper_KOP.Mies.Miesiac = 0;
        tableDokOper_KOP.SyDok.SY_dokumentu_Z = "";
        tableDokOper_KOP.GrDok = "";
        tableDokOper_KOP.SyOper = "";
        tableDokOper_KOP.NrDumentu.NR_dokumentu = 0;
        tableDokOper_KOP.GrpNum = "";
        tableDokOper_KOP.RokS.Rok = 0;
        tableDokOper_KOP.DzSyst = Dates.InitialDate;
        tableDokOper_KOP.DzWyst = Dates.InitialDate;
        tableDokOper_KOP.DzReal = Dates.InitialDate;
        tableDokOper_KOP.DzEksl = Dates.InitialDate;
        tableDokOper_KOP.DzZakup = Dates.InitialDate;
        tableDokOper_KOP.KRST = 0;
        tableDokOper_KOP.DSP = "";
        tableDokOper_KOP.NrInw = "";
        tableDokOper_KOP.Nazwa.NZ_asortymentu = "";
        tableDokOper_KOP.SyZak.SY_zakladu_Z = 0;
        tableDokOper_KOP.SyStan.Konto_anal_ = 0;
        tableDokOper_KOP.SyMod.Konto_anal_ = 0;
        tableDokOper_KOP.LiczUmAm = "";
        tableDokOper_KOP.RachBilPod = "";
        tableDokOper_KOP.MetodaBil = "";
        tableDokOper_KOP.MetodaPod = "";
        tableDokOper_KOP.StopaUstBil.Tak_Nie_P = false;
        tableDokOper_KOP.StopaUstPod.Tak_Nie_P = false;
        tableDokOper_KOP.StopaBil = 0M;
        tableDokOper_KOP.StopaPod = 0M;
        tableDokOper_KOP.WspPodwBil = 0M;
        tableDokOper_KOP.WspPodwPod = 0M;
        tableDokOper_KOP.WspSkupNkup = 0M;
        tableDokOper_KOP.OdpisBmcBil.Tak_Nie_P = false;
        tableDokOper_KOP.OdpisBpcPod.Tak_Nie_P = false;
        tableDokOper_KOP.BlokadaBil.Tak_Nie_P = false;
        tableDokOper_KOP.BlokadaPod.Tak_Nie_P = false;
        tableDokOper_KOP.Sezon.Tak_Nie_P = false;
        tableDokOper_KOP.MiesSezon = "";
        tableDokOper_KOP.OdpisBil = 0M;
        tableDokOper_KOP.OdpisPod = 0M;
        tableDokOper_KOP.WPBrutto = 0M;
        tableDokOper_KOP.UmPrzych = 0M;
        tableDokOper_KOP.UmRozch = 0M;
        tableDokOper_KOP.UmBiez = 0M;
        tableDokOper_KOP.UmKor = 0M;
        tableDokOper_KOP.UmNarast = 0M;
        tableDokOper_KOP.AmBilBiez = 0M;
        tableDokOper_KOP.AmBilKor = 0M;
        tableDokOper_KOP.AmPodBiez = 0M;
        tableDokOper_KOP.AmPodKor = 0M;
        tableDokOper_KOP.AmNKUP = 0M;
        tableDokOper_KOP.DotacjaNKUP = 0M;
        tableDokOper_KOP.UlgaInw = 0M;
        tableDokOper_KOP.WarUlepsz = 0M;
        tableDokOper_KOP.SyRoMaj = "";
        tableDokOper_KOP.SyGrRoMaj = "";
        tableDokOper_KOP.SyGoWy = "";
        tableDokOper_KOP.SyDotac = "";
        tableDokOper_KOP.SyRodzDz = "";
        tableDokOper_KOP.SyRodzWNP = "";
        tableDokOper_KOP.SyGrWNP = "";
        tableDokOper_KOP.SyTyp = "";
        tableDokOper_KOP.SyDostaw.Konto_anal_ = 0;
        tableDokOper_KOP.WskPrzychCa.Tak_Nie_P = false;
        tableDokOper_KOP.WskPrzychCz.Tak_Nie_P = false;
        tableDokOper_KOP.WskRozchCa.Tak_Nie_P = false;
        tableDokOper_KOP.WskRozchCz.Tak_Nie_P = false;
        tableDokOper_KOP.WskPrzerzutu.Tak_Nie_P = false;
        tableDokOper_KOP.WskLaczenia.Tak_Nie_P = false;
        tableDokOper_KOP.WskPodzialu.Tak_Nie_P = false;
        tableDokOper_KOP.WskZmianKRST.Tak_Nie_P = false;
        tableDokOper_KOP.WskUzywania.Tak_Nie_P = false;
        tableDokOper_KOP.WskUlepszania.Tak_Nie_P = false;
        tableDokOper_KOP.WskWNP.Tak_Nie_P = false;
        tableDokOper_KOP.WskModOdpisu.Tak_Nie_P = false;
        tableDokOper_KOP.RokProd.Rok = 0;
        tableDokOper_KOP.MiesProd.Miesiac = 0;
        tableDokOper_KOP.NrFabr = "";
        tableDokOper_KOP.Tresc1 = "";
        tableDokOper_KOP.Tresc2 = "";
        tableDokOper_KOP.LpDz.Nr_kolejny = 0;
        tableDokOper_KOP.PartKRST = 0;
        tableDokOper_KOP.PartDSP = "";
        tableDokOper_KOP.PartNrInw = "";
        tableDokOper_KOP.PartSyZak.SY_zakladu_Z = 0;
        tableDokOper_KOP.PartSyStan.Konto_anal_ = 0;
        tableDokOper_KOP.PartSyMod.Konto_anal_ = 0;
        tableDokOper_KOP.IloCzSklad = 0;
        tableDokOper_KOP.PrzeTran.Tak_Nie_P = false;
        tableDokOper_KOP.Koment.Tresc = "";
        tableDokOper_KOP.P1Ok = false;
        tableDokOper_KOP.P2Ok = false;
        tableDokOper_KOP.RokDot.Rok = 0;
        tableDokOper_KOP.McDot.Miesiac = 0;
        tableDokOper_KOP.AmPodRozch = 0M;
        tableDokOper_KOP.AmPodNarast = 0M;
        tableDokOper_KOP.Puste96 = 0M;
        tableDokOper_KOP.Puste97 = 0M;
        tableDokOper_KOP.Puste98.Tak_Nie_P = false;
        tableDokOper_KOP.Puste99.Tak_Nie_P = false;
        tableDokOper_KOP.Puste100 = "";
      }

      // Shared exit for both branches. It re-adds the handlers and reports that a record is ready.
      RegisterUpdateHandlers();
      return true;
    }

    /// <summary>
    /// Handles the key at the front of Keyboard's buffer, then calls itself to handle the next one.
    /// It returns true only when the next-field key moves focus while sendKeyBack is false. The
    /// finally block enables keys again even when a handler throws.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      try
      {
        // When executionControl.CanAcceptKeys refuses, the buffer is cleared, so keys queued now
        // are not handled later.
        if (!executionControl.CanAcceptKeys(this, recordInitControl))
        {
          // The buffer is cleared on refusal. The return still passes through the finally block,
          // which sets DisableKeys back to false.
          Keyboard.KeyClear();
          return false;
        }
 
        executionControl.DisableKeys = true;
        // PeekKeyBuffer only looks at the front key, so an empty buffer returns without consuming
        // anything. PoolKeyBuffer then removes the key.
        string key = Keyboard.PeekKeyBuffer();

        if (String.IsNullOrEmpty(key))
        {
          return false;
        }

        // Each branch below sets key to null once it handles the key, so later checks on the same
        // variable no longer match. A key the main program handles is dropped here.
        key = Keyboard.PoolKeyBuffer();

        // Pass the event to the main program.
        if (Main_Program.Main_Program.This.ProcessKeys(key, this)) key = null;


        // Close Form.
        if (Keyboard.IsEventKey(key, EventDefs.EventClose))
        {
          // Close and exit both end the form through Terminate, whose guard stops the work from
          // repeating if it has already run.
          Terminate();
          key = null;
        }

        // Cancel
        if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
        {
          // Cancel and refresh share one path: they rebuild the data view and reload row 0. If row
          // 0 is missing, the form terminates.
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

        // Exit
        if (Keyboard.IsEventKey(key, EventDefs.EventExit))
        {
          // Exit behaves like close.
          Terminate();
          key = null;
        }

        // Refresh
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

        // Previous-field key. If the active control does not take the key itself, a Shift+Tab is
        // sent to move focus back.
        if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
        {
          // Handle tab ordering separately for non-window controls.
          if (!Keyboard.AcceptsKey(key, this.ActiveControl))
          {
            Keyboard.SendShiftTabKey();
          }

          key = null;
        }

        // Next-field key. If the active control does not take it, focus moves forward through tab
        // stops, wrapping at the end.
        if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
        {
          // Handle tab ordering separately for non-window controls.
          if (!Keyboard.AcceptsKey(key, this.ActiveControl))
          {
            // SelectNextControl returns true when some control received focus. When called from
            // ProcessCmdKey or the KeyDown handler with sendKeyBack false, this ends handling and
            // reports the key as used.
            if (SelectNextControl(this.ActiveControl, true, true, true, true))
            {
              if (!sendKeyBack)
              {
                return true;
              }
            }
          }

          key = null;
        }

        // Any key still left is passed to GlobalEventHandler, whose return value replaces it for
        // the check below.
        key = GlobalEventHandler.HandleGlobalEvents(key);

        // Unhandled keys are re-sent only when sendKeyBack is true, which is the case for the
        // record-step calls.
        if (sendKeyBack && key != null)
        {
          // Propagate keys to the parent program.
          Keyboard.SendKeys(key);
        }

      }
      finally
      {
        // Runs on every exit from the try block, including the early returns, so keys are never
        // left disabled.
        executionControl.DisableKeys = false;
      }

      // After one key is handled, this call takes the next queued key. It stops when the buffer is
      // empty, when keys cannot be accepted, or on the next-field early return. Each queued key
      // adds one level of nesting. Example: with two keys queued, there are three calls, and the
      // third finds an empty buffer and returns false.
      ProcessKeys(sendKeyBack);

      return false;
    }

    /// <summary>
    /// The export loop, run as the execution control's FormInitMethod. It pushes executionControl
    /// onto FormStack, opens the data, and processes each row. Each write runs the table operation
    /// for the mode flags that are set, and ApplicationEvents lets pending events run between rows.
    /// After the last row it terminates, removes itself from the stack, clears the output
    /// references, marks the task inactive and closes the window if it is still shown.
    /// </summary>
    private void InitializeForm()
    {
      FormStack.Stack.Add(executionControl);
      InitDatabase();
      // FinalizeRecord is set before the first row, so a Terminate that runs before any row is
      // loaded writes no record.
      executionControl.FinalizeRecord = true;

      for (int rowNumber = 0; RowLoadData(rowNumber); rowNumber++)
      {
        RowInitialize();
        RowContent();
        RowFinalize();

        // The mode checks are separate if statements, so each mode flag that is set runs its own
        // table operation on this row.
        if (executionControl.IsCreateMode)
        {
          tableDokOper_KOP.Insert();
        }

        if (executionControl.IsUpdateMode)
        {
          tableDokOper_KOP.Update();
        }

        if (executionControl.IsDeleteMode)
        {
          tableDokOper_KOP.Delete();
        }

        // Gives pending application events a turn between rows, which is where queued input can
        // reach the key handling.
        executionControl.ApplicationEvents();
      }

      // At this point the last RowFinalize has set FinalizeRecord, so Terminate writes no extra
      // record. It generates the output and sets IOExport_DokOper to null.
      Terminate();
      FormStack.Stack.Remove(executionControl);

      // Terminate sets this field to null after generating, so this check stops a second Generate
      // call.
      if (IOExport_DokOper != null)
      {
        IOExport_DokOper.Generate();
      }

      IOExport_DokOper = null;
      textDataExport_DokOper_KOP_Export_DokOper_KOP = null;
      executionControl.IsActive = false;
      // Closes only while the window is still shown. OnClosed then calls Terminate, which returns
      // at once because of its guard.
      if (Visible)
      {
        Close();
      }
    }

    /// <summary>
    /// Handler for the Shown event, which the designer wires; its body is empty.
    /// </summary>
    private void Export_DokOper_KOP_Shown(object sender, EventArgs e)
    {
      
    }

    /// <summary>
    /// Flow callback; it always returns true. When tabIndex equals recordFinalizeControl.TabIndex,
    /// which is 102 in the designer, it calls itself with 0. That inner call does not match 102 and
    /// returns true at once, and focus then moves to the next tab stop starting from the form.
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
    /// Puts the key into the buffer and processes it with sendKeyBack false, so a key this form
    /// does not handle is not sent again.
    /// </summary>
    private void Export_DokOper_KOP_KeyDown(object sender, KeyEventArgs e)
    {
      Keyboard.KeyPut(e.KeyData);
      ProcessKeys(false);
    }

    /// <summary>
    /// EventHandler-shaped overload. The field update events subscribe to this one, and it forwards
    /// to the parameterless BindControls.
    /// </summary>
    public virtual void BindControls(object sender, EventArgs e)
    {
      BindControls();
    }
    /// <summary>
    /// Returns early while executionControl is null or its BindControls flag is off, as it is
    /// during the Read calls in RowLoadData. Otherwise it puts the value from
    /// Runtime.IterCount(this, 0) into the read-only editor beside the "Rekord:" label, then lets
    /// Runtime update the active control.
    /// </summary>
    private void BindControls()
    {
      if (executionControl == null ||
          !executionControl.BindControls)
      {
        return;
      }
      decimal EmptyInput = Runtime.IterCount(this, 0);
      EditEmpty_Name.SetValueIfDifferent(EmptyInput);
      Runtime.UpdateActiveControl(this);
    }
    private void EditEmpty_Name_Enter(object sender, EventArgs e)
    {
      // Records the entered control as current. When executionControl.HasControlChanged reports a
      // change, an empty message is passed to the main status line.
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
      {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }

    private void EditEmpty_Name_Validated(object sender, EventArgs e)
    {
      // After the editor loses focus, the editor becomes the previous control and the now-active
      // control becomes current. ExecuteFlow then runs with both.
      executionControl.PreviousControl = (Control)EditEmpty_Name;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }
    /// <summary>
    /// Runs the flow only when the previous control is not already this one, so two validations in
    /// a row run ExecuteFlow once. It passes null as the source control.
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
    /// <summary>
    /// Enter handler for the off-screen control with TabIndex 102. Its body is empty; PerformGUI
    /// handles that tab index.
    /// </summary>
    private void recordFinalizeControl_Enter(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Path for command keys. Keys that Keyboard.IgnoreNextKey flags go straight to default
    /// processing. Other keys are queued with Keyboard.KeyPress and handled without being re-sent.
    /// A true result from ProcessKeys marks the key as handled; otherwise WinForms continues its
    /// default handling.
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
