/*
 * Walks the rows of the ROB_DokOper_Dzienik table in a modal form and appends each one, as 93
 * formatted columns, to a text output engine opened on the parent program's trimmed P_Sciezka. Run
 * builds the ExecutionControl, hooks this form's methods into it, subscribes the column update
 * events and shows the form. InitializeForm, handed over as FormInitMethod, opens the data through
 * InitDatabase and then runs RowLoadData, RowInitialize, RowContent and RowFinalize for row
 * numbers 0, 1, 2 and so on until a row fails to load. Terminate ends the run: the IsTerminating
 * flag lets its body run only once, and it calls Generate on the engine. The
 * tableROB_DokOper_Dzienik record is the shared state: DataInitialize fills it, its update events
 * drive BindControls, and RowFinalize reads it, while ProcessKeys drains keyboard input between
 * steps so close, exit, cancel and refresh keys can end or restart the run.
 */
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using KMPRuntime.UI;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenteNor.Main_Program;
using RalsaDex;

namespace ZenteNor.iExport_80_136
{
	/// <summary>
	/// Modal form driven by an ExecutionControl. It owns one table record buffer, a text output
	/// engine and four controls, and its public virtual methods are the per-task and per-row steps
	/// that the loop in InitializeForm calls in order.
	/// </summary>
	public class Export_ROB_DokOper_Dzienik : Form
	{
		/// <summary>
		/// Created new in Run and holds the run's flags (IsActive, IsTerminating, FinalizeRecord,
		/// DisableKeys, BindControls and the mode). Most methods dereference it without a null
		/// check, so they rely on Run having created it; BindControls is the exception and returns
		/// early while it is null.
		/// </summary>
		public ExecutionControl executionControl;

		/// <summary>
		/// Field registry built by RegisterFields for this form; each table column registers into
		/// it in the same order as the column list in InitDatabase.
		/// </summary>
		public FieldStack reflect;

		/// <summary>
		/// Output engine opened in Run. RowFinalize appends one record per row to it, and Terminate
		/// calls Generate on it and then sets it to null.
		/// </summary>
		public TextOutputEngine IOExport_ROB_DokOper;

		/// <summary>
		/// Calling program, passed in through the parent constructor or Provide; Run reads its
		/// P_Sciezka for the output engine.
		/// </summary>
		[ParentProgram(false, true)]
		public iExport_80_136 parent;

		/// <summary>
		/// Row source for the export. It is null until InitDatabase assigns it, and Terminate sets
		/// it back to null, which makes DataInitialize return false and so ends the row loop.
		/// </summary>
		public DataEngine DataSourcetableROB_DokOper_Dzienik = null;

		/// <summary>
		/// Report object created in Run with this form as its argument and cleared in Terminate and
		/// InitializeForm; RowFinalize passes the report's type, not this instance, to Append.
		/// </summary>
		private Report_Export_ROB_DokOper_Dzienik_Export_ROB_DokOper_Dzienik_1 textDataExport_ROB_DokOper_Dzienik_Export_ROB_DokOper_Dzienik_1;

		private IContainer components;

		/// <summary>
		/// Read-only, disabled number box beside the "Rekord:" label; BindControls writes the
		/// Runtime.IterCount value into it.
		/// </summary>
		public NumberEditor EditEmpty_Name;

		public WideLabel LabelRekord;

		/// <summary>
		/// Off-screen cursor-park control at TabIndex 0; ProcessKeys passes it to CanAcceptKeys,
		/// and RowInitialize hides it at the start of each row.
		/// </summary>
		public CursorParkControl recordInitControl;

		/// <summary>
		/// Off-screen cursor-park control at TabIndex 95; when the flow reaches that tab index,
		/// PerformGUI moves focus back to the first tab stop.
		/// </summary>
		public CursorParkControl recordFinalizeControl;

		/// <summary>
		/// Single record buffer for the table, created with the form. DataInitialize overwrites its
		/// fields for each row, so it holds the row most recently loaded, and RowFinalize formats
		/// those values.
		/// </summary>
		public TableROB_DokOper_Dzienik tableROB_DokOper_Dzienik = new TableROB_DokOper_Dzienik();

		/// <summary>
		/// Parameterless constructor: it builds the controls and registers the fields but leaves
		/// parent null, and Run reads parent.P_Sciezka, so a run needs the other constructor or
		/// Provide.
		/// </summary>
		public Export_ROB_DokOper_Dzienik()
		{
			InitializeComponent();
			RegisterFields();
		}

		/// <summary>
		/// Sets parent between InitializeComponent and RegisterFields; neither of those reads
		/// parent, so what matters is only that parent is set before Run.
		/// </summary>
		public Export_ROB_DokOper_Dzienik(iExport_80_136 parentControl)
		{
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
		}

		/// <summary>
		/// Subscribes the form to the update event of each of the table's 93 columns, all routed to
		/// the BindControls(object, EventArgs) overload, so a change to any column refreshes the
		/// form. The list must stay identical to UnregisterUpdateHandlers: DataInitialize
		/// unsubscribes and resubscribes around every row load, and a missing or extra pair would
		/// leave a handler doubled or lost.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			// Several columns share an event type (Rok, RokS, RokProd and RokDot all raise
			// eventUpdate_Rok), so each subscription is made on its own column object.
			tableROB_DokOper_Dzienik.Rok.eventUpdate_Rok += BindControls;
			tableROB_DokOper_Dzienik.Mies.eventUpdate_Miesiac += BindControls;
			tableROB_DokOper_Dzienik.SyDok.eventUpdate_SY_dokumentu_Z += BindControls;
			// GrDok, GrpNum, the Dz dates, MiesSezon, P1ok and P2ok are plain values on the table,
			// so their events are declared on the table itself rather than on a column object.
			tableROB_DokOper_Dzienik.eventUpdate_GrDok += BindControls;
			tableROB_DokOper_Dzienik.SyOper.eventUpdate_SySlownik += BindControls;
			tableROB_DokOper_Dzienik.NRDokumentu.eventUpdate_NR_dokumentu += BindControls;
			tableROB_DokOper_Dzienik.eventUpdate_GrpNum += BindControls;
			tableROB_DokOper_Dzienik.RokS.eventUpdate_Rok += BindControls;
			tableROB_DokOper_Dzienik.eventUpdate_DzSyst += BindControls;
			tableROB_DokOper_Dzienik.eventUpdate_DzWyst += BindControls;
			tableROB_DokOper_Dzienik.eventUpdate_DzReal += BindControls;
			tableROB_DokOper_Dzienik.eventUpdate_DzEksl += BindControls;
			tableROB_DokOper_Dzienik.eventUpdate_DzZakup += BindControls;
			tableROB_DokOper_Dzienik.KRST.eventUpdate_KRST += BindControls;
			tableROB_DokOper_Dzienik.DSP.eventUpdate_DSP += BindControls;
			tableROB_DokOper_Dzienik.NrInw.eventUpdate_S_Indeks += BindControls;
			tableROB_DokOper_Dzienik.Nazwa.eventUpdate_NZ_asortymentu += BindControls;
			tableROB_DokOper_Dzienik.SyZak.eventUpdate_SY_zakladu_Z += BindControls;
			tableROB_DokOper_Dzienik.SyStan.eventUpdate_Konto_anal_ += BindControls;
			tableROB_DokOper_Dzienik.SyMod.eventUpdate_Konto_anal_ += BindControls;
			tableROB_DokOper_Dzienik.LiczUmAm.eventUpdate_S_Wsk_nalicz_amort_ += BindControls;
			tableROB_DokOper_Dzienik.RachBilPod.eventUpdate_S_Amort_podat_bilan_ += BindControls;
			tableROB_DokOper_Dzienik.MetodaBil.eventUpdate_S_Metoda_amortyzacji += BindControls;
			tableROB_DokOper_Dzienik.MetodaPod.eventUpdate_S_Metoda_amortyzacji += BindControls;
			tableROB_DokOper_Dzienik.StopaUstBil.eventUpdate_Tak_Nie_P += BindControls;
			tableROB_DokOper_Dzienik.StopaUstPod.eventUpdate_Tak_Nie_P += BindControls;
			tableROB_DokOper_Dzienik.StopaBil.eventUpdate_S_Procent += BindControls;
			tableROB_DokOper_Dzienik.StopaPod.eventUpdate_S_Procent += BindControls;
			tableROB_DokOper_Dzienik.WspPodwBil.eventUpdate_S_Procent += BindControls;
			tableROB_DokOper_Dzienik.WspPodwPod.eventUpdate_S_Procent += BindControls;
			tableROB_DokOper_Dzienik.WspSkupNkup.eventUpdate_S_Procent += BindControls;
			tableROB_DokOper_Dzienik.OdpisBmcBil.eventUpdate_Tak_Nie_P += BindControls;
			tableROB_DokOper_Dzienik.OdpisBpcPod.eventUpdate_Tak_Nie_P += BindControls;
			tableROB_DokOper_Dzienik.BlokadaBil.eventUpdate_Tak_Nie_P += BindControls;
			tableROB_DokOper_Dzienik.BlokadaPod.eventUpdate_Tak_Nie_P += BindControls;
			tableROB_DokOper_Dzienik.Sezon.eventUpdate_Tak_Nie_P += BindControls;
			tableROB_DokOper_Dzienik.eventUpdate_MiesSezon += BindControls;
			tableROB_DokOper_Dzienik.OdpisBil.eventUpdate_S_Kwota += BindControls;
			tableROB_DokOper_Dzienik.OdpisPod.eventUpdate_S_Kwota += BindControls;
			tableROB_DokOper_Dzienik.WPBrutto.eventUpdate_S_Kwota += BindControls;
			tableROB_DokOper_Dzienik.UmPrzych.eventUpdate_S_Kwota += BindControls;
			tableROB_DokOper_Dzienik.UmRozch.eventUpdate_S_Kwota += BindControls;
			tableROB_DokOper_Dzienik.UmBiez.eventUpdate_S_Kwota += BindControls;
			tableROB_DokOper_Dzienik.UmKor.eventUpdate_S_Kwota += BindControls;
			tableROB_DokOper_Dzienik.UmNarast.eventUpdate_S_Kwota += BindControls;
			tableROB_DokOper_Dzienik.AmBilBiez.eventUpdate_S_Kwota += BindControls;
			tableROB_DokOper_Dzienik.AmBilKor.eventUpdate_S_Kwota += BindControls;
			tableROB_DokOper_Dzienik.AmPodBiez.eventUpdate_S_Kwota += BindControls;
			tableROB_DokOper_Dzienik.AmPodKor.eventUpdate_S_Kwota += BindControls;
			tableROB_DokOper_Dzienik.AmNKUP.eventUpdate_S_Kwota += BindControls;
			tableROB_DokOper_Dzienik.DotacjaNKUP.eventUpdate_S_Kwota += BindControls;
			tableROB_DokOper_Dzienik.UlgaInw.eventUpdate_S_Kwota += BindControls;
			tableROB_DokOper_Dzienik.WarUlepsz.eventUpdate_S_Kwota += BindControls;
			tableROB_DokOper_Dzienik.SyRoMaj.eventUpdate_SySlownik += BindControls;
			tableROB_DokOper_Dzienik.SyGrRoMaj.eventUpdate_SySlownik += BindControls;
			tableROB_DokOper_Dzienik.SyGoWy.eventUpdate_SySlownik += BindControls;
			tableROB_DokOper_Dzienik.SyDotac.eventUpdate_SySlownik += BindControls;
			tableROB_DokOper_Dzienik.SyRodzDz.eventUpdate_SySlownik += BindControls;
			tableROB_DokOper_Dzienik.SyRodzWNP.eventUpdate_SySlownik += BindControls;
			tableROB_DokOper_Dzienik.SyGrWNP.eventUpdate_SySlownik += BindControls;
			tableROB_DokOper_Dzienik.SyTyp.eventUpdate_SySlownik += BindControls;
			tableROB_DokOper_Dzienik.SyDostaw.eventUpdate_Konto_anal_ += BindControls;
			tableROB_DokOper_Dzienik.WskPrzychCa.eventUpdate_Tak_Nie_P += BindControls;
			tableROB_DokOper_Dzienik.WskPrzychCz.eventUpdate_Tak_Nie_P += BindControls;
			tableROB_DokOper_Dzienik.WskRozchCa.eventUpdate_Tak_Nie_P += BindControls;
			tableROB_DokOper_Dzienik.WskRozchCz.eventUpdate_Tak_Nie_P += BindControls;
			tableROB_DokOper_Dzienik.WskPrzerzutu.eventUpdate_Tak_Nie_P += BindControls;
			tableROB_DokOper_Dzienik.WskLaczenia.eventUpdate_Tak_Nie_P += BindControls;
			tableROB_DokOper_Dzienik.WskPodzialu.eventUpdate_Tak_Nie_P += BindControls;
			tableROB_DokOper_Dzienik.WskZmianKRST.eventUpdate_Tak_Nie_P += BindControls;
			tableROB_DokOper_Dzienik.WskUzywania.eventUpdate_Tak_Nie_P += BindControls;
			tableROB_DokOper_Dzienik.WskUlepszania.eventUpdate_Tak_Nie_P += BindControls;
			tableROB_DokOper_Dzienik.WskWNP.eventUpdate_Tak_Nie_P += BindControls;
			tableROB_DokOper_Dzienik.WskModOdpisu.eventUpdate_Tak_Nie_P += BindControls;
			tableROB_DokOper_Dzienik.RokProd.eventUpdate_Rok += BindControls;
			tableROB_DokOper_Dzienik.MiesProd.eventUpdate_Miesiac += BindControls;
			tableROB_DokOper_Dzienik.NrFabr.eventUpdate_NrFabr += BindControls;
			tableROB_DokOper_Dzienik.Tresc1.eventUpdate_NrFabr += BindControls;
			tableROB_DokOper_Dzienik.Tresc2.eventUpdate_NrFabr += BindControls;
			tableROB_DokOper_Dzienik.LpDz.eventUpdate_Nr_kolejny += BindControls;
			tableROB_DokOper_Dzienik.PartKRST.eventUpdate_KRST += BindControls;
			tableROB_DokOper_Dzienik.PartDSP.eventUpdate_DSP += BindControls;
			tableROB_DokOper_Dzienik.PartNrInw.eventUpdate_S_Indeks += BindControls;
			tableROB_DokOper_Dzienik.PartSyZak.eventUpdate_SY_zakladu_Z += BindControls;
			tableROB_DokOper_Dzienik.PartSyStan.eventUpdate_Konto_anal_ += BindControls;
			tableROB_DokOper_Dzienik.PartSyMod.eventUpdate_Konto_anal_ += BindControls;
			tableROB_DokOper_Dzienik.IloCzSklad.eventUpdate_NrCzSkl += BindControls;
			tableROB_DokOper_Dzienik.PrzeTran.eventUpdate_Tak_Nie_P += BindControls;
			tableROB_DokOper_Dzienik.Koment.eventUpdate_Tresc += BindControls;
			tableROB_DokOper_Dzienik.eventUpdate_P1ok += BindControls;
			tableROB_DokOper_Dzienik.eventUpdate_P2ok += BindControls;
			tableROB_DokOper_Dzienik.RokDot.eventUpdate_Rok += BindControls;
			tableROB_DokOper_Dzienik.McDot.eventUpdate_Miesiac += BindControls;
		}

		/// <summary>
		/// Mirror of RegisterUpdateHandlers that removes the same 93 subscriptions. DataInitialize
		/// calls it before filling the record so the many column writes do not each trigger
		/// BindControls, and Terminate calls it so the table stops calling into the closing form.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			tableROB_DokOper_Dzienik.Rok.eventUpdate_Rok -= BindControls;
			tableROB_DokOper_Dzienik.Mies.eventUpdate_Miesiac -= BindControls;
			tableROB_DokOper_Dzienik.SyDok.eventUpdate_SY_dokumentu_Z -= BindControls;
			tableROB_DokOper_Dzienik.eventUpdate_GrDok -= BindControls;
			tableROB_DokOper_Dzienik.SyOper.eventUpdate_SySlownik -= BindControls;
			tableROB_DokOper_Dzienik.NRDokumentu.eventUpdate_NR_dokumentu -= BindControls;
			tableROB_DokOper_Dzienik.eventUpdate_GrpNum -= BindControls;
			tableROB_DokOper_Dzienik.RokS.eventUpdate_Rok -= BindControls;
			tableROB_DokOper_Dzienik.eventUpdate_DzSyst -= BindControls;
			tableROB_DokOper_Dzienik.eventUpdate_DzWyst -= BindControls;
			tableROB_DokOper_Dzienik.eventUpdate_DzReal -= BindControls;
			tableROB_DokOper_Dzienik.eventUpdate_DzEksl -= BindControls;
			tableROB_DokOper_Dzienik.eventUpdate_DzZakup -= BindControls;
			tableROB_DokOper_Dzienik.KRST.eventUpdate_KRST -= BindControls;
			tableROB_DokOper_Dzienik.DSP.eventUpdate_DSP -= BindControls;
			tableROB_DokOper_Dzienik.NrInw.eventUpdate_S_Indeks -= BindControls;
			tableROB_DokOper_Dzienik.Nazwa.eventUpdate_NZ_asortymentu -= BindControls;
			tableROB_DokOper_Dzienik.SyZak.eventUpdate_SY_zakladu_Z -= BindControls;
			tableROB_DokOper_Dzienik.SyStan.eventUpdate_Konto_anal_ -= BindControls;
			tableROB_DokOper_Dzienik.SyMod.eventUpdate_Konto_anal_ -= BindControls;
			tableROB_DokOper_Dzienik.LiczUmAm.eventUpdate_S_Wsk_nalicz_amort_ -= BindControls;
			tableROB_DokOper_Dzienik.RachBilPod.eventUpdate_S_Amort_podat_bilan_ -= BindControls;
			tableROB_DokOper_Dzienik.MetodaBil.eventUpdate_S_Metoda_amortyzacji -= BindControls;
			tableROB_DokOper_Dzienik.MetodaPod.eventUpdate_S_Metoda_amortyzacji -= BindControls;
			tableROB_DokOper_Dzienik.StopaUstBil.eventUpdate_Tak_Nie_P -= BindControls;
			tableROB_DokOper_Dzienik.StopaUstPod.eventUpdate_Tak_Nie_P -= BindControls;
			tableROB_DokOper_Dzienik.StopaBil.eventUpdate_S_Procent -= BindControls;
			tableROB_DokOper_Dzienik.StopaPod.eventUpdate_S_Procent -= BindControls;
			tableROB_DokOper_Dzienik.WspPodwBil.eventUpdate_S_Procent -= BindControls;
			tableROB_DokOper_Dzienik.WspPodwPod.eventUpdate_S_Procent -= BindControls;
			tableROB_DokOper_Dzienik.WspSkupNkup.eventUpdate_S_Procent -= BindControls;
			tableROB_DokOper_Dzienik.OdpisBmcBil.eventUpdate_Tak_Nie_P -= BindControls;
			tableROB_DokOper_Dzienik.OdpisBpcPod.eventUpdate_Tak_Nie_P -= BindControls;
			tableROB_DokOper_Dzienik.BlokadaBil.eventUpdate_Tak_Nie_P -= BindControls;
			tableROB_DokOper_Dzienik.BlokadaPod.eventUpdate_Tak_Nie_P -= BindControls;
			tableROB_DokOper_Dzienik.Sezon.eventUpdate_Tak_Nie_P -= BindControls;
			tableROB_DokOper_Dzienik.eventUpdate_MiesSezon -= BindControls;
			tableROB_DokOper_Dzienik.OdpisBil.eventUpdate_S_Kwota -= BindControls;
			tableROB_DokOper_Dzienik.OdpisPod.eventUpdate_S_Kwota -= BindControls;
			tableROB_DokOper_Dzienik.WPBrutto.eventUpdate_S_Kwota -= BindControls;
			tableROB_DokOper_Dzienik.UmPrzych.eventUpdate_S_Kwota -= BindControls;
			tableROB_DokOper_Dzienik.UmRozch.eventUpdate_S_Kwota -= BindControls;
			tableROB_DokOper_Dzienik.UmBiez.eventUpdate_S_Kwota -= BindControls;
			tableROB_DokOper_Dzienik.UmKor.eventUpdate_S_Kwota -= BindControls;
			tableROB_DokOper_Dzienik.UmNarast.eventUpdate_S_Kwota -= BindControls;
			tableROB_DokOper_Dzienik.AmBilBiez.eventUpdate_S_Kwota -= BindControls;
			tableROB_DokOper_Dzienik.AmBilKor.eventUpdate_S_Kwota -= BindControls;
			tableROB_DokOper_Dzienik.AmPodBiez.eventUpdate_S_Kwota -= BindControls;
			tableROB_DokOper_Dzienik.AmPodKor.eventUpdate_S_Kwota -= BindControls;
			tableROB_DokOper_Dzienik.AmNKUP.eventUpdate_S_Kwota -= BindControls;
			tableROB_DokOper_Dzienik.DotacjaNKUP.eventUpdate_S_Kwota -= BindControls;
			tableROB_DokOper_Dzienik.UlgaInw.eventUpdate_S_Kwota -= BindControls;
			tableROB_DokOper_Dzienik.WarUlepsz.eventUpdate_S_Kwota -= BindControls;
			tableROB_DokOper_Dzienik.SyRoMaj.eventUpdate_SySlownik -= BindControls;
			tableROB_DokOper_Dzienik.SyGrRoMaj.eventUpdate_SySlownik -= BindControls;
			tableROB_DokOper_Dzienik.SyGoWy.eventUpdate_SySlownik -= BindControls;
			tableROB_DokOper_Dzienik.SyDotac.eventUpdate_SySlownik -= BindControls;
			tableROB_DokOper_Dzienik.SyRodzDz.eventUpdate_SySlownik -= BindControls;
			tableROB_DokOper_Dzienik.SyRodzWNP.eventUpdate_SySlownik -= BindControls;
			tableROB_DokOper_Dzienik.SyGrWNP.eventUpdate_SySlownik -= BindControls;
			tableROB_DokOper_Dzienik.SyTyp.eventUpdate_SySlownik -= BindControls;
			tableROB_DokOper_Dzienik.SyDostaw.eventUpdate_Konto_anal_ -= BindControls;
			tableROB_DokOper_Dzienik.WskPrzychCa.eventUpdate_Tak_Nie_P -= BindControls;
			tableROB_DokOper_Dzienik.WskPrzychCz.eventUpdate_Tak_Nie_P -= BindControls;
			tableROB_DokOper_Dzienik.WskRozchCa.eventUpdate_Tak_Nie_P -= BindControls;
			tableROB_DokOper_Dzienik.WskRozchCz.eventUpdate_Tak_Nie_P -= BindControls;
			tableROB_DokOper_Dzienik.WskPrzerzutu.eventUpdate_Tak_Nie_P -= BindControls;
			tableROB_DokOper_Dzienik.WskLaczenia.eventUpdate_Tak_Nie_P -= BindControls;
			tableROB_DokOper_Dzienik.WskPodzialu.eventUpdate_Tak_Nie_P -= BindControls;
			tableROB_DokOper_Dzienik.WskZmianKRST.eventUpdate_Tak_Nie_P -= BindControls;
			tableROB_DokOper_Dzienik.WskUzywania.eventUpdate_Tak_Nie_P -= BindControls;
			tableROB_DokOper_Dzienik.WskUlepszania.eventUpdate_Tak_Nie_P -= BindControls;
			tableROB_DokOper_Dzienik.WskWNP.eventUpdate_Tak_Nie_P -= BindControls;
			tableROB_DokOper_Dzienik.WskModOdpisu.eventUpdate_Tak_Nie_P -= BindControls;
			tableROB_DokOper_Dzienik.RokProd.eventUpdate_Rok -= BindControls;
			tableROB_DokOper_Dzienik.MiesProd.eventUpdate_Miesiac -= BindControls;
			tableROB_DokOper_Dzienik.NrFabr.eventUpdate_NrFabr -= BindControls;
			tableROB_DokOper_Dzienik.Tresc1.eventUpdate_NrFabr -= BindControls;
			tableROB_DokOper_Dzienik.Tresc2.eventUpdate_NrFabr -= BindControls;
			tableROB_DokOper_Dzienik.LpDz.eventUpdate_Nr_kolejny -= BindControls;
			tableROB_DokOper_Dzienik.PartKRST.eventUpdate_KRST -= BindControls;
			tableROB_DokOper_Dzienik.PartDSP.eventUpdate_DSP -= BindControls;
			tableROB_DokOper_Dzienik.PartNrInw.eventUpdate_S_Indeks -= BindControls;
			tableROB_DokOper_Dzienik.PartSyZak.eventUpdate_SY_zakladu_Z -= BindControls;
			tableROB_DokOper_Dzienik.PartSyStan.eventUpdate_Konto_anal_ -= BindControls;
			tableROB_DokOper_Dzienik.PartSyMod.eventUpdate_Konto_anal_ -= BindControls;
			tableROB_DokOper_Dzienik.IloCzSklad.eventUpdate_NrCzSkl -= BindControls;
			tableROB_DokOper_Dzienik.PrzeTran.eventUpdate_Tak_Nie_P -= BindControls;
			tableROB_DokOper_Dzienik.Koment.eventUpdate_Tresc -= BindControls;
			tableROB_DokOper_Dzienik.eventUpdate_P1ok -= BindControls;
			tableROB_DokOper_Dzienik.eventUpdate_P2ok -= BindControls;
			tableROB_DokOper_Dzienik.RokDot.eventUpdate_Rok -= BindControls;
			tableROB_DokOper_Dzienik.McDot.eventUpdate_Miesiac -= BindControls;
		}

		/// <summary>
		/// Builds a new FieldStack bound to this form and registers each column with it, in the
		/// same order as the InitDatabase column list and the RowFinalize arrays. Both constructors
		/// call it after InitializeComponent, so the registry exists before Run.
		/// </summary>
		private void RegisterFields()
		{
			// Each call replaces any earlier registry with a fresh FieldStack tied to this form.
			reflect = new FieldStack(this, false);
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
		/// Clears the table's change tracking; RowLoadData calls it right after a load so the
		/// values just read start out unchanged.
		/// </summary>
		private void ResetDirty()
		{
			tableROB_DokOper_Dzienik.ResetDirty();
		}

		/// <summary>
		/// Factory for callers that have a parent program; it gives the same result as the parent
		/// constructor.
		/// </summary>
		public static Export_ROB_DokOper_Dzienik Provide(iExport_80_136 parentControl)
		{
			return new Export_ROB_DokOper_Dzienik(parentControl);
		}

		/// <summary>
		/// Ends the task by clearing IsActive; a second call returns at once, so Terminate and
		/// other callers can invoke it repeatedly.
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
		/// First step for each row: it hides recordInitControl, opens the row for output by
		/// clearing FinalizeRecord, then handles any pending keys.
		/// </summary>
		public virtual void RowInitialize()
		{
			recordInitControl.Visible = false;
			// Clearing FinalizeRecord is what lets the next RowFinalize append this row; until
			// then RowFinalize returns without appending.
			executionControl.FinalizeRecord = false;
			ProcessKeys(sendKeyBack: true);
		}

		/// <summary>
		/// Middle step for each row; it only drains pending keyboard input, so a close or cancel
		/// key pressed during the export is handled between steps.
		/// </summary>
		public virtual void RowContent()
		{
			ProcessKeys(sendKeyBack: true);
		}

		/// <summary>
		/// Last step for each row: it appends the current record to the output once and then
		/// handles pending keys. FinalizeRecord keeps it from appending twice: InitializeForm sets
		/// the flag before the loop and RowInitialize clears it, so Terminate's own call to
		/// RowFinalize adds a row only if the current row has started but has not yet been written.
		/// </summary>
		public virtual void RowFinalize()
		{
			// Already written, or no row started. Example: the loop's RowFinalize writes row 3 and
			// sets the flag; Terminate then calls RowFinalize again and returns here, so row 3 is
			// not written twice.
			if (executionControl.FinalizeRecord)
			{
				return;
			}
			executionControl.FinalizeRecord = true;
			// Appends one record under the report type with two 93-element arrays, built the same
			// way from the same fields and pictures, plus an empty array. A column's position in
			// each array is its position in the record and matches the InitDatabase field order.
			// Adding or moving a column therefore means changing both arrays and their size,
			// SetFields, RegisterFields, DataInitialize and both handler lists together. Columns
			// that have a range_ member pass it to Language.Str as a third argument.
			IOExport_ROB_DokOper.Append(typeof(Report_Export_ROB_DokOper_Dzienik_Export_ROB_DokOper_Dzienik_1), new object[93]
			{
				Language.Str(tableROB_DokOper_Dzienik.Rok.Rok, "####"),
				Language.Str(tableROB_DokOper_Dzienik.Mies.Miesiac, "##"),
				Language.Str(tableROB_DokOper_Dzienik.SyDok.SY_dokumentu_Z, "UUU"),
				Language.Str(tableROB_DokOper_Dzienik.GrDok, "UUU"),
				Language.Str(tableROB_DokOper_Dzienik.SyOper.SySlownik, "UUUUUU"),
				Language.Str(tableROB_DokOper_Dzienik.NRDokumentu.NR_dokumentu, "######"),
				Language.Str(tableROB_DokOper_Dzienik.GrpNum, "UUU"),
				Language.Str(tableROB_DokOper_Dzienik.RokS.Rok, "####"),
				Language.Str(tableROB_DokOper_Dzienik.DzSyst, "YYYYMMDDZ"),
				Language.Str(tableROB_DokOper_Dzienik.DzWyst, "YYYY/MM/DDZ"),
				Language.Str(tableROB_DokOper_Dzienik.DzReal, "YYYY/MM/DDZ"),
				Language.Str(tableROB_DokOper_Dzienik.DzEksl, "YYYY/MM/DDZ"),
				Language.Str(tableROB_DokOper_Dzienik.DzZakup, "YYYY/MM/DDZ"),
				Language.Str(tableROB_DokOper_Dzienik.KRST.KRST, "###Z0"),
				Language.Str(tableROB_DokOper_Dzienik.DSP.DSP, "UUUU"),
				Language.Str(tableROB_DokOper_Dzienik.NrInw.S_Indeks, "UUUUUUUUUU"),
				Language.Str(tableROB_DokOper_Dzienik.Nazwa.NZ_asortymentu, "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU"),
				Language.Str(tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z, "###P0Z0"),
				Language.Str(tableROB_DokOper_Dzienik.SyStan.Konto_anal_, "#######P0Z0"),
				Language.Str(tableROB_DokOper_Dzienik.SyMod.Konto_anal_, "#######P0Z0"),
				Language.Str(tableROB_DokOper_Dzienik.LiczUmAm.S_Wsk_nalicz_amort_, "XX", tableROB_DokOper_Dzienik.LiczUmAm.range_S_Wsk_nalicz_amort_),
				Language.Str(tableROB_DokOper_Dzienik.RachBilPod.S_Amort_podat_bilan_, "X", tableROB_DokOper_Dzienik.RachBilPod.range_S_Amort_podat_bilan_),
				Language.Str(tableROB_DokOper_Dzienik.MetodaBil.S_Metoda_amortyzacji, "XX", tableROB_DokOper_Dzienik.MetodaBil.range_S_Metoda_amortyzacji),
				Language.Str(tableROB_DokOper_Dzienik.MetodaPod.S_Metoda_amortyzacji, "XX", tableROB_DokOper_Dzienik.MetodaPod.range_S_Metoda_amortyzacji),
				Language.Str(tableROB_DokOper_Dzienik.StopaUstBil.Tak_Nie_P, "X", tableROB_DokOper_Dzienik.StopaUstBil.range_Tak_Nie_P),
				Language.Str(tableROB_DokOper_Dzienik.StopaUstPod.Tak_Nie_P, "X", tableROB_DokOper_Dzienik.StopaUstPod.range_Tak_Nie_P),
				Language.Str(tableROB_DokOper_Dzienik.StopaBil.S_Procent, "###.##"),
				Language.Str(tableROB_DokOper_Dzienik.StopaPod.S_Procent, "###.##"),
				Language.Str(tableROB_DokOper_Dzienik.WspPodwBil.S_Procent, "###.##"),
				Language.Str(tableROB_DokOper_Dzienik.WspPodwPod.S_Procent, "###.##"),
				Language.Str(tableROB_DokOper_Dzienik.WspSkupNkup.S_Procent, "###.##"),
				Language.Str(tableROB_DokOper_Dzienik.OdpisBmcBil.Tak_Nie_P, "X", tableROB_DokOper_Dzienik.OdpisBmcBil.range_Tak_Nie_P),
				Language.Str(tableROB_DokOper_Dzienik.OdpisBpcPod.Tak_Nie_P, "X", tableROB_DokOper_Dzienik.OdpisBpcPod.range_Tak_Nie_P),
				Language.Str(tableROB_DokOper_Dzienik.BlokadaBil.Tak_Nie_P, "X", tableROB_DokOper_Dzienik.BlokadaBil.range_Tak_Nie_P),
				Language.Str(tableROB_DokOper_Dzienik.BlokadaPod.Tak_Nie_P, "X", tableROB_DokOper_Dzienik.BlokadaPod.range_Tak_Nie_P),
				Language.Str(tableROB_DokOper_Dzienik.Sezon.Tak_Nie_P, "X", tableROB_DokOper_Dzienik.Sezon.range_Tak_Nie_P),
				Language.Str(tableROB_DokOper_Dzienik.MiesSezon, "XXXXXXXXXXXX"),
				Language.Str(tableROB_DokOper_Dzienik.OdpisBil.S_Kwota, "N#########.##C"),
				Language.Str(tableROB_DokOper_Dzienik.OdpisPod.S_Kwota, "N#########.##C"),
				Language.Str(tableROB_DokOper_Dzienik.WPBrutto.S_Kwota, "N#########.##C"),
				Language.Str(tableROB_DokOper_Dzienik.UmPrzych.S_Kwota, "N#########.##C"),
				Language.Str(tableROB_DokOper_Dzienik.UmRozch.S_Kwota, "N#########.##C"),
				Language.Str(tableROB_DokOper_Dzienik.UmBiez.S_Kwota, "N#########.##C"),
				Language.Str(tableROB_DokOper_Dzienik.UmKor.S_Kwota, "N#########.##C"),
				Language.Str(tableROB_DokOper_Dzienik.UmNarast.S_Kwota, "N#########.##C"),
				Language.Str(tableROB_DokOper_Dzienik.AmBilBiez.S_Kwota, "N#########.##C"),
				Language.Str(tableROB_DokOper_Dzienik.AmBilKor.S_Kwota, "N#########.##C"),
				Language.Str(tableROB_DokOper_Dzienik.AmPodBiez.S_Kwota, "N#########.##C"),
				Language.Str(tableROB_DokOper_Dzienik.AmPodKor.S_Kwota, "N#########.##C"),
				Language.Str(tableROB_DokOper_Dzienik.AmNKUP.S_Kwota, "N#########.##C"),
				Language.Str(tableROB_DokOper_Dzienik.DotacjaNKUP.S_Kwota, "N#########.##C"),
				Language.Str(tableROB_DokOper_Dzienik.UlgaInw.S_Kwota, "N#########.##C"),
				Language.Str(tableROB_DokOper_Dzienik.WarUlepsz.S_Kwota, "N#########.##C"),
				Language.Str(tableROB_DokOper_Dzienik.SyRoMaj.SySlownik, "UUUUUU"),
				Language.Str(tableROB_DokOper_Dzienik.SyGrRoMaj.SySlownik, "UUUUUU"),
				Language.Str(tableROB_DokOper_Dzienik.SyGoWy.SySlownik, "UUUUUU"),
				Language.Str(tableROB_DokOper_Dzienik.SyDotac.SySlownik, "UUUUUU"),
				Language.Str(tableROB_DokOper_Dzienik.SyRodzDz.SySlownik, "UUUUUU"),
				Language.Str(tableROB_DokOper_Dzienik.SyRodzWNP.SySlownik, "UUUUUU"),
				Language.Str(tableROB_DokOper_Dzienik.SyGrWNP.SySlownik, "UUUUUU"),
				Language.Str(tableROB_DokOper_Dzienik.SyTyp.SySlownik, "UUUUUU"),
				Language.Str(tableROB_DokOper_Dzienik.SyDostaw.Konto_anal_, "#######P0Z0"),
				Language.Str(tableROB_DokOper_Dzienik.WskPrzychCa.Tak_Nie_P, "X", tableROB_DokOper_Dzienik.WskPrzychCa.range_Tak_Nie_P),
				Language.Str(tableROB_DokOper_Dzienik.WskPrzychCz.Tak_Nie_P, "X", tableROB_DokOper_Dzienik.WskPrzychCz.range_Tak_Nie_P),
				Language.Str(tableROB_DokOper_Dzienik.WskRozchCa.Tak_Nie_P, "X", tableROB_DokOper_Dzienik.WskRozchCa.range_Tak_Nie_P),
				Language.Str(tableROB_DokOper_Dzienik.WskRozchCz.Tak_Nie_P, "X", tableROB_DokOper_Dzienik.WskRozchCz.range_Tak_Nie_P),
				Language.Str(tableROB_DokOper_Dzienik.WskPrzerzutu.Tak_Nie_P, "X", tableROB_DokOper_Dzienik.WskPrzerzutu.range_Tak_Nie_P),
				Language.Str(tableROB_DokOper_Dzienik.WskLaczenia.Tak_Nie_P, "X", tableROB_DokOper_Dzienik.WskLaczenia.range_Tak_Nie_P),
				Language.Str(tableROB_DokOper_Dzienik.WskPodzialu.Tak_Nie_P, "X", tableROB_DokOper_Dzienik.WskPodzialu.range_Tak_Nie_P),
				Language.Str(tableROB_DokOper_Dzienik.WskZmianKRST.Tak_Nie_P, "X", tableROB_DokOper_Dzienik.WskZmianKRST.range_Tak_Nie_P),
				Language.Str(tableROB_DokOper_Dzienik.WskUzywania.Tak_Nie_P, "X", tableROB_DokOper_Dzienik.WskUzywania.range_Tak_Nie_P),
				Language.Str(tableROB_DokOper_Dzienik.WskUlepszania.Tak_Nie_P, "X", tableROB_DokOper_Dzienik.WskUlepszania.range_Tak_Nie_P),
				Language.Str(tableROB_DokOper_Dzienik.WskWNP.Tak_Nie_P, "X", tableROB_DokOper_Dzienik.WskWNP.range_Tak_Nie_P),
				Language.Str(tableROB_DokOper_Dzienik.WskModOdpisu.Tak_Nie_P, "X", tableROB_DokOper_Dzienik.WskModOdpisu.range_Tak_Nie_P),
				Language.Str(tableROB_DokOper_Dzienik.RokProd.Rok, "####"),
				Language.Str(tableROB_DokOper_Dzienik.MiesProd.Miesiac, "##"),
				Language.Str(tableROB_DokOper_Dzienik.NrFabr.NrFabr, "XXXXXXXXXXXXXXXXXXXX"),
				Language.Str(tableROB_DokOper_Dzienik.Tresc1.NrFabr, "XXXXXXXXXXXXXXXXXXXX"),
				Language.Str(tableROB_DokOper_Dzienik.Tresc2.NrFabr, "XXXXXXXXXXXXXXXXXXXX"),
				Language.Str(tableROB_DokOper_Dzienik.LpDz.Nr_kolejny, "####"),
				Language.Str(tableROB_DokOper_Dzienik.PartKRST.KRST, "###Z0"),
				Language.Str(tableROB_DokOper_Dzienik.PartDSP.DSP, "UUUU"),
				Language.Str(tableROB_DokOper_Dzienik.PartNrInw.S_Indeks, "UUUUUUUUUU"),
				Language.Str(tableROB_DokOper_Dzienik.PartSyZak.SY_zakladu_Z, "###P0Z0"),
				Language.Str(tableROB_DokOper_Dzienik.PartSyStan.Konto_anal_, "#######P0Z0"),
				Language.Str(tableROB_DokOper_Dzienik.PartSyMod.Konto_anal_, "#######P0Z0"),
				Language.Str(tableROB_DokOper_Dzienik.IloCzSklad.NrCzSkl, "###"),
				Language.Str(tableROB_DokOper_Dzienik.PrzeTran.Tak_Nie_P, "X", tableROB_DokOper_Dzienik.PrzeTran.range_Tak_Nie_P),
				Language.Str(tableROB_DokOper_Dzienik.Koment.Tresc, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
				Language.Str(tableROB_DokOper_Dzienik.P1ok, "X"),
				Language.Str(tableROB_DokOper_Dzienik.P2ok, "X"),
				Language.Str(tableROB_DokOper_Dzienik.RokDot.Rok, "####"),
				Language.Str(tableROB_DokOper_Dzienik.McDot.Miesiac, "##")
			}, new object[93]
			{
				Language.Str(tableROB_DokOper_Dzienik.Rok.Rok, "####"),
				Language.Str(tableROB_DokOper_Dzienik.Mies.Miesiac, "##"),
				Language.Str(tableROB_DokOper_Dzienik.SyDok.SY_dokumentu_Z, "UUU"),
				Language.Str(tableROB_DokOper_Dzienik.GrDok, "UUU"),
				Language.Str(tableROB_DokOper_Dzienik.SyOper.SySlownik, "UUUUUU"),
				Language.Str(tableROB_DokOper_Dzienik.NRDokumentu.NR_dokumentu, "######"),
				Language.Str(tableROB_DokOper_Dzienik.GrpNum, "UUU"),
				Language.Str(tableROB_DokOper_Dzienik.RokS.Rok, "####"),
				Language.Str(tableROB_DokOper_Dzienik.DzSyst, "YYYYMMDDZ"),
				Language.Str(tableROB_DokOper_Dzienik.DzWyst, "YYYY/MM/DDZ"),
				Language.Str(tableROB_DokOper_Dzienik.DzReal, "YYYY/MM/DDZ"),
				Language.Str(tableROB_DokOper_Dzienik.DzEksl, "YYYY/MM/DDZ"),
				Language.Str(tableROB_DokOper_Dzienik.DzZakup, "YYYY/MM/DDZ"),
				Language.Str(tableROB_DokOper_Dzienik.KRST.KRST, "###Z0"),
				Language.Str(tableROB_DokOper_Dzienik.DSP.DSP, "UUUU"),
				Language.Str(tableROB_DokOper_Dzienik.NrInw.S_Indeks, "UUUUUUUUUU"),
				Language.Str(tableROB_DokOper_Dzienik.Nazwa.NZ_asortymentu, "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU"),
				Language.Str(tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z, "###P0Z0"),
				Language.Str(tableROB_DokOper_Dzienik.SyStan.Konto_anal_, "#######P0Z0"),
				Language.Str(tableROB_DokOper_Dzienik.SyMod.Konto_anal_, "#######P0Z0"),
				Language.Str(tableROB_DokOper_Dzienik.LiczUmAm.S_Wsk_nalicz_amort_, "XX", tableROB_DokOper_Dzienik.LiczUmAm.range_S_Wsk_nalicz_amort_),
				Language.Str(tableROB_DokOper_Dzienik.RachBilPod.S_Amort_podat_bilan_, "X", tableROB_DokOper_Dzienik.RachBilPod.range_S_Amort_podat_bilan_),
				Language.Str(tableROB_DokOper_Dzienik.MetodaBil.S_Metoda_amortyzacji, "XX", tableROB_DokOper_Dzienik.MetodaBil.range_S_Metoda_amortyzacji),
				Language.Str(tableROB_DokOper_Dzienik.MetodaPod.S_Metoda_amortyzacji, "XX", tableROB_DokOper_Dzienik.MetodaPod.range_S_Metoda_amortyzacji),
				Language.Str(tableROB_DokOper_Dzienik.StopaUstBil.Tak_Nie_P, "X", tableROB_DokOper_Dzienik.StopaUstBil.range_Tak_Nie_P),
				Language.Str(tableROB_DokOper_Dzienik.StopaUstPod.Tak_Nie_P, "X", tableROB_DokOper_Dzienik.StopaUstPod.range_Tak_Nie_P),
				Language.Str(tableROB_DokOper_Dzienik.StopaBil.S_Procent, "###.##"),
				Language.Str(tableROB_DokOper_Dzienik.StopaPod.S_Procent, "###.##"),
				Language.Str(tableROB_DokOper_Dzienik.WspPodwBil.S_Procent, "###.##"),
				Language.Str(tableROB_DokOper_Dzienik.WspPodwPod.S_Procent, "###.##"),
				Language.Str(tableROB_DokOper_Dzienik.WspSkupNkup.S_Procent, "###.##"),
				Language.Str(tableROB_DokOper_Dzienik.OdpisBmcBil.Tak_Nie_P, "X", tableROB_DokOper_Dzienik.OdpisBmcBil.range_Tak_Nie_P),
				Language.Str(tableROB_DokOper_Dzienik.OdpisBpcPod.Tak_Nie_P, "X", tableROB_DokOper_Dzienik.OdpisBpcPod.range_Tak_Nie_P),
				Language.Str(tableROB_DokOper_Dzienik.BlokadaBil.Tak_Nie_P, "X", tableROB_DokOper_Dzienik.BlokadaBil.range_Tak_Nie_P),
				Language.Str(tableROB_DokOper_Dzienik.BlokadaPod.Tak_Nie_P, "X", tableROB_DokOper_Dzienik.BlokadaPod.range_Tak_Nie_P),
				Language.Str(tableROB_DokOper_Dzienik.Sezon.Tak_Nie_P, "X", tableROB_DokOper_Dzienik.Sezon.range_Tak_Nie_P),
				Language.Str(tableROB_DokOper_Dzienik.MiesSezon, "XXXXXXXXXXXX"),
				Language.Str(tableROB_DokOper_Dzienik.OdpisBil.S_Kwota, "N#########.##C"),
				Language.Str(tableROB_DokOper_Dzienik.OdpisPod.S_Kwota, "N#########.##C"),
				Language.Str(tableROB_DokOper_Dzienik.WPBrutto.S_Kwota, "N#########.##C"),
				Language.Str(tableROB_DokOper_Dzienik.UmPrzych.S_Kwota, "N#########.##C"),
				Language.Str(tableROB_DokOper_Dzienik.UmRozch.S_Kwota, "N#########.##C"),
				Language.Str(tableROB_DokOper_Dzienik.UmBiez.S_Kwota, "N#########.##C"),
				Language.Str(tableROB_DokOper_Dzienik.UmKor.S_Kwota, "N#########.##C"),
				Language.Str(tableROB_DokOper_Dzienik.UmNarast.S_Kwota, "N#########.##C"),
				Language.Str(tableROB_DokOper_Dzienik.AmBilBiez.S_Kwota, "N#########.##C"),
				Language.Str(tableROB_DokOper_Dzienik.AmBilKor.S_Kwota, "N#########.##C"),
				Language.Str(tableROB_DokOper_Dzienik.AmPodBiez.S_Kwota, "N#########.##C"),
				Language.Str(tableROB_DokOper_Dzienik.AmPodKor.S_Kwota, "N#########.##C"),
				Language.Str(tableROB_DokOper_Dzienik.AmNKUP.S_Kwota, "N#########.##C"),
				Language.Str(tableROB_DokOper_Dzienik.DotacjaNKUP.S_Kwota, "N#########.##C"),
				Language.Str(tableROB_DokOper_Dzienik.UlgaInw.S_Kwota, "N#########.##C"),
				Language.Str(tableROB_DokOper_Dzienik.WarUlepsz.S_Kwota, "N#########.##C"),
				Language.Str(tableROB_DokOper_Dzienik.SyRoMaj.SySlownik, "UUUUUU"),
				Language.Str(tableROB_DokOper_Dzienik.SyGrRoMaj.SySlownik, "UUUUUU"),
				Language.Str(tableROB_DokOper_Dzienik.SyGoWy.SySlownik, "UUUUUU"),
				Language.Str(tableROB_DokOper_Dzienik.SyDotac.SySlownik, "UUUUUU"),
				Language.Str(tableROB_DokOper_Dzienik.SyRodzDz.SySlownik, "UUUUUU"),
				Language.Str(tableROB_DokOper_Dzienik.SyRodzWNP.SySlownik, "UUUUUU"),
				Language.Str(tableROB_DokOper_Dzienik.SyGrWNP.SySlownik, "UUUUUU"),
				Language.Str(tableROB_DokOper_Dzienik.SyTyp.SySlownik, "UUUUUU"),
				Language.Str(tableROB_DokOper_Dzienik.SyDostaw.Konto_anal_, "#######P0Z0"),
				Language.Str(tableROB_DokOper_Dzienik.WskPrzychCa.Tak_Nie_P, "X", tableROB_DokOper_Dzienik.WskPrzychCa.range_Tak_Nie_P),
				Language.Str(tableROB_DokOper_Dzienik.WskPrzychCz.Tak_Nie_P, "X", tableROB_DokOper_Dzienik.WskPrzychCz.range_Tak_Nie_P),
				Language.Str(tableROB_DokOper_Dzienik.WskRozchCa.Tak_Nie_P, "X", tableROB_DokOper_Dzienik.WskRozchCa.range_Tak_Nie_P),
				Language.Str(tableROB_DokOper_Dzienik.WskRozchCz.Tak_Nie_P, "X", tableROB_DokOper_Dzienik.WskRozchCz.range_Tak_Nie_P),
				Language.Str(tableROB_DokOper_Dzienik.WskPrzerzutu.Tak_Nie_P, "X", tableROB_DokOper_Dzienik.WskPrzerzutu.range_Tak_Nie_P),
				Language.Str(tableROB_DokOper_Dzienik.WskLaczenia.Tak_Nie_P, "X", tableROB_DokOper_Dzienik.WskLaczenia.range_Tak_Nie_P),
				Language.Str(tableROB_DokOper_Dzienik.WskPodzialu.Tak_Nie_P, "X", tableROB_DokOper_Dzienik.WskPodzialu.range_Tak_Nie_P),
				Language.Str(tableROB_DokOper_Dzienik.WskZmianKRST.Tak_Nie_P, "X", tableROB_DokOper_Dzienik.WskZmianKRST.range_Tak_Nie_P),
				Language.Str(tableROB_DokOper_Dzienik.WskUzywania.Tak_Nie_P, "X", tableROB_DokOper_Dzienik.WskUzywania.range_Tak_Nie_P),
				Language.Str(tableROB_DokOper_Dzienik.WskUlepszania.Tak_Nie_P, "X", tableROB_DokOper_Dzienik.WskUlepszania.range_Tak_Nie_P),
				Language.Str(tableROB_DokOper_Dzienik.WskWNP.Tak_Nie_P, "X", tableROB_DokOper_Dzienik.WskWNP.range_Tak_Nie_P),
				Language.Str(tableROB_DokOper_Dzienik.WskModOdpisu.Tak_Nie_P, "X", tableROB_DokOper_Dzienik.WskModOdpisu.range_Tak_Nie_P),
				Language.Str(tableROB_DokOper_Dzienik.RokProd.Rok, "####"),
				Language.Str(tableROB_DokOper_Dzienik.MiesProd.Miesiac, "##"),
				Language.Str(tableROB_DokOper_Dzienik.NrFabr.NrFabr, "XXXXXXXXXXXXXXXXXXXX"),
				Language.Str(tableROB_DokOper_Dzienik.Tresc1.NrFabr, "XXXXXXXXXXXXXXXXXXXX"),
				Language.Str(tableROB_DokOper_Dzienik.Tresc2.NrFabr, "XXXXXXXXXXXXXXXXXXXX"),
				Language.Str(tableROB_DokOper_Dzienik.LpDz.Nr_kolejny, "####"),
				Language.Str(tableROB_DokOper_Dzienik.PartKRST.KRST, "###Z0"),
				Language.Str(tableROB_DokOper_Dzienik.PartDSP.DSP, "UUUU"),
				Language.Str(tableROB_DokOper_Dzienik.PartNrInw.S_Indeks, "UUUUUUUUUU"),
				Language.Str(tableROB_DokOper_Dzienik.PartSyZak.SY_zakladu_Z, "###P0Z0"),
				Language.Str(tableROB_DokOper_Dzienik.PartSyStan.Konto_anal_, "#######P0Z0"),
				Language.Str(tableROB_DokOper_Dzienik.PartSyMod.Konto_anal_, "#######P0Z0"),
				Language.Str(tableROB_DokOper_Dzienik.IloCzSklad.NrCzSkl, "###"),
				Language.Str(tableROB_DokOper_Dzienik.PrzeTran.Tak_Nie_P, "X", tableROB_DokOper_Dzienik.PrzeTran.range_Tak_Nie_P),
				Language.Str(tableROB_DokOper_Dzienik.Koment.Tresc, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
				Language.Str(tableROB_DokOper_Dzienik.P1ok, "X"),
				Language.Str(tableROB_DokOper_Dzienik.P2ok, "X"),
				Language.Str(tableROB_DokOper_Dzienik.RokDot.Rok, "####"),
				Language.Str(tableROB_DokOper_Dzienik.McDot.Miesiac, "##")
			}, new object[0]);
			// Handles keys that arrived while the row was written; a close key here runs
			// Terminate, whose own RowFinalize call then returns at the flag check.
			ProcessKeys(sendKeyBack: true);
		}

		/// <summary>
		/// Opens the data for the export: it restores the execution mode, declares the 93 columns,
		/// creates the table, sets the filter and the order, and fetches the row source.
		/// ProcessKeys calls it again on cancel and refresh, which replaces
		/// DataSourcetableROB_DokOper_Dzienik with a new source before row 0 is reloaded.
		/// </summary>
		private void InitDatabase()
		{
			// The mode is restored first because DataInitialize branches on IsCreateMode and
			// InitializeForm on the create, update and delete flags.
			executionControl.RestoreCurrentMode();
			// The column names follow the same order as RegisterFields, DataInitialize and the
			// RowFinalize arrays.
			tableROB_DokOper_Dzienik.SetFields("Rok,Mies,SyDok,GrDok,SyOper,NRDokumentu,GrpNum,RokS,DzSyst,DzWyst,DzReal,DzEksl,DzZakup,KRST,DSP,NrInw,Nazwa,SyZak,SyStan,SyMod,LiczUmAm,RachBilPod,MetodaBil,MetodaPod,StopaUstBil,StopaUstPod,StopaBil,StopaPod,WspPodwBil,WspPodwPod,WspSkupNkup,OdpisBmcBil,OdpisBpcPod,BlokadaBil,BlokadaPod,Sezon,MiesSezon,OdpisBil,OdpisPod,WPBrutto,UmPrzych,UmRozch,UmBiez,UmKor,UmNarast,AmBilBiez,AmBilKor,AmPodBiez,AmPodKor,AmNKUP,DotacjaNKUP,UlgaInw,WarUlepsz,SyRoMaj,SyGrRoMaj,SyGoWy,SyDotac,SyRodzDz,SyRodzWNP,SyGrWNP,SyTyp,SyDostaw,WskPrzychCa,WskPrzychCz,WskRozchCa,WskRozchCz,WskPrzerzutu,WskLaczenia,WskPodzialu,WskZmianKRST,WskUzywania,WskUlepszania,WskWNP,WskModOdpisu,RokProd,MiesProd,NrFabr,Tresc1,Tresc2,LpDz,PartKRST,PartDSP,PartNrInw,PartSyZak,PartSyStan,PartSyMod,IloCzSklad,PrzeTran,Koment,P1ok,P2ok,RokDot,McDot");
			tableROB_DokOper_Dzienik.CreateTable();
			tableROB_DokOper_Dzienik.SetWhereFilter("");
			// A custom sort from the execution control takes precedence; otherwise the table's key
			// number 1 orders the rows, which sets the order in which rows reach the output.
			tableROB_DokOper_Dzienik.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableROB_DokOper_Dzienik.GetKey(1, true));
			// When GetSource returns null, the null-conditional InitSource call and
			// DataInitialize's null check both cover it, and no row loads.
			DataSourcetableROB_DokOper_Dzienik = tableROB_DokOper_Dzienik.GetSource();
			DataSourcetableROB_DokOper_Dzienik?.InitSource();
		}

		/// <summary>
		/// Entry point: it builds the execution control, points its hooks at this form, subscribes
		/// the column events, opens the output engine and the report object, and shows the form
		/// through the execution control. InitializeForm, which does the export, is handed over as
		/// FormInitMethod and is not called directly here.
		/// </summary>
		public virtual void Run()
		{
			// Each run gets a new control, so flags set during an earlier run do not carry over.
			executionControl = new ExecutionControl('Q', true, true, true, true);
			// The flow, form-init and terminate hooks all point at this instance's methods, so the
			// runtime drives the form through PerformGUI, InitializeForm and Terminate.
			executionControl.Flow = PerformGUI;
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			// Subscribed once here; DataInitialize's unsubscribe-then-resubscribe keeps one
			// subscription per event.
			RegisterUpdateHandlers();
			// Strings.STrim trims the parent's P_Sciezka before it is handed to the engine.
			IOExport_ROB_DokOper = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			textDataExport_ROB_DokOper_Dzienik_Export_ROB_DokOper_Dzienik_1 = new Report_Export_ROB_DokOper_Dzienik_Export_ROB_DokOper_Dzienik_1(this);
			executionControl.ShowDialog(this);
		}

		/// <summary>
		/// Tears the run down: it finishes any open row, ends the task, unsubscribes the events,
		/// closes the form, drops the data source, resets the record identity and calls Generate on
		/// the output. It is reached from ProcessKeys, OnClosed and InitializeForm, and also
		/// re-entrantly through CloseForm, Close and OnClosed; IsTerminating makes the body run
		/// only once.
		/// </summary>
		public virtual void Terminate()
		{
			// The flag is set before any teardown step, so nested calls from RowFinalize's key
			// handling or from OnClosed return at once.
			if (!executionControl.IsTerminating)
			{
				executionControl.IsTerminating = true;
				// RowFinalize runs before Generate so that a row begun but not yet written is
				// still appended.
				RowFinalize();
				TaskFinalize();
				executionControl.IsActive = false;
				// Unsubscribing before CloseForm means no column event reaches BindControls while
				// the form is closing.
				UnregisterUpdateHandlers();
				CloseForm();
				// With the source gone, the next RowLoadData in InitializeForm's loop fails in
				// DataInitialize, so a Terminate from a key handler mid-export ends the loop after
				// the current row's remaining steps.
				DataSourcetableROB_DokOper_Dzienik = null;
				tableROB_DokOper_Dzienik.ResetIdentity();
				// Generate is called on the engine here and the reference is then cleared, so the
				// later Generate call in InitializeForm does nothing.
				IOExport_ROB_DokOper?.Generate();
				IOExport_ROB_DokOper = null;
				textDataExport_ROB_DokOper_Dzienik_Export_ROB_DokOper_Dzienik_1 = null;
			}
		}

		/// <summary>
		/// Runs after the window closes by any route: it flags IsOnClosed, runs Terminate, returns
		/// focus to the parent, then lets the base class finish.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			// Set before Terminate so that its CloseForm does not call Close on a form that is
			// already closing.
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}

		/// <summary>
		/// Closes only a visible form that is not already inside OnClosed; otherwise it does
		/// nothing. When it does close, OnClosed calls Terminate again, which returns at the
		/// IsTerminating check.
		/// </summary>
		public virtual void CloseForm()
		{
			if (((Control)this).Visible && !executionControl.IsOnClosed)
			{
				((Form)this).Close();
			}
		}

		/// <summary>
		/// Clicking the form background puts focus back on the current control while the task is
		/// active.
		/// </summary>
		private void Export_ROB_DokOper_Dzienik_Click(object sender, EventArgs e)
		{
			if (executionControl.IsActive)
			{
				executionControl.FocusCurrent();
			}
		}

		/// <summary>
		/// Loads row RowNumber into the record and refreshes the form, returning true when a row
		/// loaded and false at the end of the data. Keys are blocked and binding is off while
		/// DataInitialize fills the record. On success BindControls runs once before ResetDirty and
		/// once more after keys are re-enabled.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			// DisableKeys is raised for the load and lowered again on both exit paths below.
			executionControl.DisableKeys = true;
			// With BindControls false on the execution control, BindControls() returns at its
			// guard, so nothing is pushed to the form during the load.
			executionControl.BindControls = false;
			bool num = DataInitialize(RowNumber);
			// Set even when the load fails. Example: with rows 0 to 4, the loop ends on
			// RowLoadData(5), which leaves CurrentDataRow at 5.
			executionControl.CurrentDataRow = RowNumber;
			bool result = false;
			executionControl.BindControls = true;
			// Success path: bind, reset change tracking, re-enable keys, then bind a second time
			// with keys enabled.
			if (num && !result)
			{
				BindControls();
				ResetDirty();
				executionControl.DisableKeys = false;
				BindControls();
				return true;
			}
			// Failure path: with no row, only the change tracking is reset and keys re-enabled.
			// The false result ends InitializeForm's loop or, after cancel or refresh, makes
			// ProcessKeys call Terminate.
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}

		/// <summary>
		/// Fills the record for RowNumber. Outside create mode it reads the identity and all 93
		/// columns from the source row, returning false when the source is null or has no such row.
		/// In create mode it resets every column to zero, an empty string, false or
		/// Dates.InitialDate and returns true for any RowNumber. Update handlers are detached for
		/// the whole fill and reattached on every return path.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			// Detached so the column writes below do not each fire BindControls; every return
			// below re-registers first, keeping one subscription per event.
			UnregisterUpdateHandlers();
			if (!executionControl.IsCreateMode)
			{
				// Runs before the checks, so the record's identity is reset even when no row
				// loads.
				tableROB_DokOper_Dzienik.ResetIdentity();
				if (DataSourcetableROB_DokOper_Dzienik == null)
				{
					RegisterUpdateHandlers();
					return false;
				}
				// Row numbers start at 0; HasRow failing here is the normal end of the export
				// loop.
				if (!DataSourcetableROB_DokOper_Dzienik.HasRow(RowNumber))
				{
					RegisterUpdateHandlers();
					return false;
				}
				// ReadIdentity comes first, then the columns are read in the InitDatabase order.
				DataRowView rowData = DataSourcetableROB_DokOper_Dzienik.ReadRow(RowNumber);
				tableROB_DokOper_Dzienik.ReadIdentity(rowData);
				tableROB_DokOper_Dzienik.ReadRok(rowData);
				tableROB_DokOper_Dzienik.ReadMies(rowData);
				tableROB_DokOper_Dzienik.ReadSyDok(rowData);
				tableROB_DokOper_Dzienik.ReadGrDok(rowData);
				tableROB_DokOper_Dzienik.ReadSyOper(rowData);
				tableROB_DokOper_Dzienik.ReadNRDokumentu(rowData);
				tableROB_DokOper_Dzienik.ReadGrpNum(rowData);
				tableROB_DokOper_Dzienik.ReadRokS(rowData);
				tableROB_DokOper_Dzienik.ReadDzSyst(rowData);
				tableROB_DokOper_Dzienik.ReadDzWyst(rowData);
				tableROB_DokOper_Dzienik.ReadDzReal(rowData);
				tableROB_DokOper_Dzienik.ReadDzEksl(rowData);
				tableROB_DokOper_Dzienik.ReadDzZakup(rowData);
				tableROB_DokOper_Dzienik.ReadKRST(rowData);
				tableROB_DokOper_Dzienik.ReadDSP(rowData);
				tableROB_DokOper_Dzienik.ReadNrInw(rowData);
				tableROB_DokOper_Dzienik.ReadNazwa(rowData);
				tableROB_DokOper_Dzienik.ReadSyZak(rowData);
				tableROB_DokOper_Dzienik.ReadSyStan(rowData);
				tableROB_DokOper_Dzienik.ReadSyMod(rowData);
				tableROB_DokOper_Dzienik.ReadLiczUmAm(rowData);
				tableROB_DokOper_Dzienik.ReadRachBilPod(rowData);
				tableROB_DokOper_Dzienik.ReadMetodaBil(rowData);
				tableROB_DokOper_Dzienik.ReadMetodaPod(rowData);
				tableROB_DokOper_Dzienik.ReadStopaUstBil(rowData);
				tableROB_DokOper_Dzienik.ReadStopaUstPod(rowData);
				tableROB_DokOper_Dzienik.ReadStopaBil(rowData);
				tableROB_DokOper_Dzienik.ReadStopaPod(rowData);
				tableROB_DokOper_Dzienik.ReadWspPodwBil(rowData);
				tableROB_DokOper_Dzienik.ReadWspPodwPod(rowData);
				tableROB_DokOper_Dzienik.ReadWspSkupNkup(rowData);
				tableROB_DokOper_Dzienik.ReadOdpisBmcBil(rowData);
				tableROB_DokOper_Dzienik.ReadOdpisBpcPod(rowData);
				tableROB_DokOper_Dzienik.ReadBlokadaBil(rowData);
				tableROB_DokOper_Dzienik.ReadBlokadaPod(rowData);
				tableROB_DokOper_Dzienik.ReadSezon(rowData);
				tableROB_DokOper_Dzienik.ReadMiesSezon(rowData);
				tableROB_DokOper_Dzienik.ReadOdpisBil(rowData);
				tableROB_DokOper_Dzienik.ReadOdpisPod(rowData);
				tableROB_DokOper_Dzienik.ReadWPBrutto(rowData);
				tableROB_DokOper_Dzienik.ReadUmPrzych(rowData);
				tableROB_DokOper_Dzienik.ReadUmRozch(rowData);
				tableROB_DokOper_Dzienik.ReadUmBiez(rowData);
				tableROB_DokOper_Dzienik.ReadUmKor(rowData);
				tableROB_DokOper_Dzienik.ReadUmNarast(rowData);
				tableROB_DokOper_Dzienik.ReadAmBilBiez(rowData);
				tableROB_DokOper_Dzienik.ReadAmBilKor(rowData);
				tableROB_DokOper_Dzienik.ReadAmPodBiez(rowData);
				tableROB_DokOper_Dzienik.ReadAmPodKor(rowData);
				tableROB_DokOper_Dzienik.ReadAmNKUP(rowData);
				tableROB_DokOper_Dzienik.ReadDotacjaNKUP(rowData);
				tableROB_DokOper_Dzienik.ReadUlgaInw(rowData);
				tableROB_DokOper_Dzienik.ReadWarUlepsz(rowData);
				tableROB_DokOper_Dzienik.ReadSyRoMaj(rowData);
				tableROB_DokOper_Dzienik.ReadSyGrRoMaj(rowData);
				tableROB_DokOper_Dzienik.ReadSyGoWy(rowData);
				tableROB_DokOper_Dzienik.ReadSyDotac(rowData);
				tableROB_DokOper_Dzienik.ReadSyRodzDz(rowData);
				tableROB_DokOper_Dzienik.ReadSyRodzWNP(rowData);
				tableROB_DokOper_Dzienik.ReadSyGrWNP(rowData);
				tableROB_DokOper_Dzienik.ReadSyTyp(rowData);
				tableROB_DokOper_Dzienik.ReadSyDostaw(rowData);
				tableROB_DokOper_Dzienik.ReadWskPrzychCa(rowData);
				tableROB_DokOper_Dzienik.ReadWskPrzychCz(rowData);
				tableROB_DokOper_Dzienik.ReadWskRozchCa(rowData);
				tableROB_DokOper_Dzienik.ReadWskRozchCz(rowData);
				tableROB_DokOper_Dzienik.ReadWskPrzerzutu(rowData);
				tableROB_DokOper_Dzienik.ReadWskLaczenia(rowData);
				tableROB_DokOper_Dzienik.ReadWskPodzialu(rowData);
				tableROB_DokOper_Dzienik.ReadWskZmianKRST(rowData);
				tableROB_DokOper_Dzienik.ReadWskUzywania(rowData);
				tableROB_DokOper_Dzienik.ReadWskUlepszania(rowData);
				tableROB_DokOper_Dzienik.ReadWskWNP(rowData);
				tableROB_DokOper_Dzienik.ReadWskModOdpisu(rowData);
				tableROB_DokOper_Dzienik.ReadRokProd(rowData);
				tableROB_DokOper_Dzienik.ReadMiesProd(rowData);
				tableROB_DokOper_Dzienik.ReadNrFabr(rowData);
				tableROB_DokOper_Dzienik.ReadTresc1(rowData);
				tableROB_DokOper_Dzienik.ReadTresc2(rowData);
				tableROB_DokOper_Dzienik.ReadLpDz(rowData);
				tableROB_DokOper_Dzienik.ReadPartKRST(rowData);
				tableROB_DokOper_Dzienik.ReadPartDSP(rowData);
				tableROB_DokOper_Dzienik.ReadPartNrInw(rowData);
				tableROB_DokOper_Dzienik.ReadPartSyZak(rowData);
				tableROB_DokOper_Dzienik.ReadPartSyStan(rowData);
				tableROB_DokOper_Dzienik.ReadPartSyMod(rowData);
				tableROB_DokOper_Dzienik.ReadIloCzSklad(rowData);
				tableROB_DokOper_Dzienik.ReadPrzeTran(rowData);
				tableROB_DokOper_Dzienik.ReadKoment(rowData);
				tableROB_DokOper_Dzienik.ReadP1ok(rowData);
				tableROB_DokOper_Dzienik.ReadP2ok(rowData);
				tableROB_DokOper_Dzienik.ReadRokDot(rowData);
				tableROB_DokOper_Dzienik.ReadMcDot(rowData);
			}
			else
			{
				// Create mode: no source row is read, and each column gets its empty value, with
				// the dates set to Dates.InitialDate.
				tableROB_DokOper_Dzienik.ResetIdentity();
				tableROB_DokOper_Dzienik.Rok.Rok = 0;
				tableROB_DokOper_Dzienik.Mies.Miesiac = 0;
				tableROB_DokOper_Dzienik.SyDok.SY_dokumentu_Z = "";
				tableROB_DokOper_Dzienik.GrDok = "";
				tableROB_DokOper_Dzienik.SyOper.SySlownik = "";
				tableROB_DokOper_Dzienik.NRDokumentu.NR_dokumentu = 0;
				tableROB_DokOper_Dzienik.GrpNum = "";
				tableROB_DokOper_Dzienik.RokS.Rok = 0;
				tableROB_DokOper_Dzienik.DzSyst = Dates.InitialDate;
				tableROB_DokOper_Dzienik.DzWyst = Dates.InitialDate;
				tableROB_DokOper_Dzienik.DzReal = Dates.InitialDate;
				tableROB_DokOper_Dzienik.DzEksl = Dates.InitialDate;
				tableROB_DokOper_Dzienik.DzZakup = Dates.InitialDate;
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
				tableROB_DokOper_Dzienik.StopaBil.S_Procent = new decimal(0);
				tableROB_DokOper_Dzienik.StopaPod.S_Procent = new decimal(0);
				tableROB_DokOper_Dzienik.WspPodwBil.S_Procent = new decimal(0);
				tableROB_DokOper_Dzienik.WspPodwPod.S_Procent = new decimal(0);
				tableROB_DokOper_Dzienik.WspSkupNkup.S_Procent = new decimal(0);
				tableROB_DokOper_Dzienik.OdpisBmcBil.Tak_Nie_P = false;
				tableROB_DokOper_Dzienik.OdpisBpcPod.Tak_Nie_P = false;
				tableROB_DokOper_Dzienik.BlokadaBil.Tak_Nie_P = false;
				tableROB_DokOper_Dzienik.BlokadaPod.Tak_Nie_P = false;
				tableROB_DokOper_Dzienik.Sezon.Tak_Nie_P = false;
				tableROB_DokOper_Dzienik.MiesSezon = "";
				tableROB_DokOper_Dzienik.OdpisBil.S_Kwota = new decimal(0);
				tableROB_DokOper_Dzienik.OdpisPod.S_Kwota = new decimal(0);
				tableROB_DokOper_Dzienik.WPBrutto.S_Kwota = new decimal(0);
				tableROB_DokOper_Dzienik.UmPrzych.S_Kwota = new decimal(0);
				tableROB_DokOper_Dzienik.UmRozch.S_Kwota = new decimal(0);
				tableROB_DokOper_Dzienik.UmBiez.S_Kwota = new decimal(0);
				tableROB_DokOper_Dzienik.UmKor.S_Kwota = new decimal(0);
				tableROB_DokOper_Dzienik.UmNarast.S_Kwota = new decimal(0);
				tableROB_DokOper_Dzienik.AmBilBiez.S_Kwota = new decimal(0);
				tableROB_DokOper_Dzienik.AmBilKor.S_Kwota = new decimal(0);
				tableROB_DokOper_Dzienik.AmPodBiez.S_Kwota = new decimal(0);
				tableROB_DokOper_Dzienik.AmPodKor.S_Kwota = new decimal(0);
				tableROB_DokOper_Dzienik.AmNKUP.S_Kwota = new decimal(0);
				tableROB_DokOper_Dzienik.DotacjaNKUP.S_Kwota = new decimal(0);
				tableROB_DokOper_Dzienik.UlgaInw.S_Kwota = new decimal(0);
				tableROB_DokOper_Dzienik.WarUlepsz.S_Kwota = new decimal(0);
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
			// Reattaches the handlers on the success path as well, matching the unsubscribe at the
			// top.
			RegisterUpdateHandlers();
			return true;
		}

		/// <summary>
		/// Drains the keyboard buffer one key string at a time. The main program sees each key
		/// first; then the close, cancel, exit, refresh, previous-field and next-field events are
		/// tested in turn, and what is left goes to GlobalEventHandler and, when sendKeyBack is
		/// true, back to the keyboard. Setting keys to null marks a key as consumed, so the
		/// send-back step skips it. After each key the method calls itself for the next one. It
		/// returns true only when next-field moved focus and sendKeyBack is false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try
			{
				// When the form cannot take keys (checked against recordInitControl), the pending
				// keys are discarded rather than left for later.
				if (!executionControl.CanAcceptKeys(this, recordInitControl))
				{
					Keyboard.KeyClear();
					return false;
				}
				// DisableKeys is held while one key is processed; the finally block lowers it on
				// every exit, including the early returns.
				executionControl.DisableKeys = true;
				// Peeking first lets an empty buffer end the recursion without consuming anything.
				string keys = Keyboard.PeekKeyBuffer();
				if (string.IsNullOrEmpty(keys))
				{
					return false;
				}
				// Takes the keys out of the buffer now that some are known to be there.
				keys = Keyboard.PoolKeyBuffer();
				// A key that Main_Program handles counts as consumed here.
				if (Main_Program.Main_Program.This.ProcessKeys(keys, this))
				{
					keys = null;
				}
				// Close ends the run; nulling keys keeps the key from being sent back.
				if (Keyboard.IsEventKey(keys, EventDefs.EventClose))
				{
					Terminate();
					keys = null;
				}
				// Cancel reopens the data and reloads row 0; if no row loads, the form terminates.
				if (Keyboard.IsEventKey(keys, EventDefs.EventCancel))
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
					keys = null;
				}
				// Exit ends the run the same way as close.
				if (Keyboard.IsEventKey(keys, EventDefs.EventExit))
				{
					Terminate();
					keys = null;
				}
				// Refresh is handled like cancel. Example: refresh on an empty table leaves
				// RowLoadData(0) false, so Terminate runs.
				if (Keyboard.IsEventKey(keys, EventDefs.EventViewRefresh))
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
					keys = null;
				}
				// Previous field: when the active control does not take the key itself, a
				// Shift+Tab is sent to move focus back.
				if (Keyboard.IsEventKey(keys, EventDefs.EventPreviousField))
				{
					if (!Keyboard.AcceptsKey(keys, base.ActiveControl))
					{
						Keyboard.SendShiftTabKey();
					}
					keys = null;
				}
				// Next field: SelectNextControl moves focus with wrap-around. When focus moved and
				// sendKeyBack is false, true is returned, which lets ProcessCmdKey report the key
				// to Windows Forms as handled.
				if (Keyboard.IsEventKey(keys, EventDefs.EventNextField))
				{
					if (!Keyboard.AcceptsKey(keys, base.ActiveControl) && SelectNextControl(base.ActiveControl, forward: true, tabStopOnly: true, nested: true, wrap: true) && !sendKeyBack)
					{
						return true;
					}
					keys = null;
				}
				// Keys still left go through the global handlers, whose return value is what
				// remains to send back.
				keys = GlobalEventHandler.HandleGlobalEvents(keys);
				// Only callers that pass true (the row steps) have unhandled keys pushed back to
				// the keyboard; the key-event callers pass false.
				if (sendKeyBack && keys != null)
				{
					Keyboard.SendKeys(keys);
				}
			}
			finally
			{
				executionControl.DisableKeys = false;
			}
			// Recurses for the next buffered key. Each level consumes one key string, and the
			// recursion stops when CanAcceptKeys fails or PeekKeyBuffer returns nothing.
			ProcessKeys(sendKeyBack);
			return false;
		}

		/// <summary>
		/// Performs the export, run through FormInitMethod. It registers the control on FormStack,
		/// opens the data, and for each row number loads the row, runs RowInitialize, RowContent
		/// and RowFinalize, applies Insert, Update or Delete according to the mode flags, and runs
		/// application events. When a row fails to load it terminates, leaves FormStack, calls
		/// Generate if the engine is still set, and closes the form.
		/// </summary>
		private void InitializeForm()
		{
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// Starting with FinalizeRecord true makes a Terminate before the first row, for
			// example from OnClosed, skip RowFinalize's append, so no empty record is written.
			executionControl.FinalizeRecord = true;
			// Example: with three source rows, RowLoadData succeeds for 0, 1 and 2, each row is
			// exported, and RowLoadData(3) returns false and ends the loop.
			for (int rowNumber = 0; RowLoadData(rowNumber); rowNumber++)
			{
				RowInitialize();
				RowContent();
				RowFinalize();
				// The three mode checks are made separately, each after the row has already been
				// written to the output.
				if (executionControl.IsCreateMode)
				{
					tableROB_DokOper_Dzienik.Insert();
				}
				if (executionControl.IsUpdateMode)
				{
					tableROB_DokOper_Dzienik.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableROB_DokOper_Dzienik.Delete();
				}
				// Called once per row, after the table operation.
				executionControl.ApplicationEvents();
			}
			// Terminate's IsTerminating guard makes this call do nothing if a key handler or
			// OnClosed has already terminated during the loop.
			Terminate();
			FormStack.Stack.Remove(executionControl);
			// Terminate normally calls Generate and clears the engine first, so this line only
			// acts when the engine is still set.
			IOExport_ROB_DokOper?.Generate();
			IOExport_ROB_DokOper = null;
			textDataExport_ROB_DokOper_Dzienik_Export_ROB_DokOper_Dzienik_1 = null;
			executionControl.IsActive = false;
			// Closes only if the form is still visible, since Terminate's CloseForm may already
			// have closed it.
			if (((Control)this).Visible)
			{
				((Form)this).Close();
			}
		}

		private void Export_ROB_DokOper_Dzienik_Shown(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Flow callback given to ExecutionControl. When the tab index reached equals
		/// recordFinalizeControl's 95, focus goes back to the first tab stop, and the method always
		/// returns true. Example: tabIndex 95 matches, so PerformGUI(0, true, true) runs, finds
		/// that 0 is not 95 and returns true, and SelectNextControl starting from the form picks
		/// the first tab stop.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			if (tabIndex == recordFinalizeControl.TabIndex)
			{
				// The nested call with tab index 0 does not match the TabIndex 95 set in
				// InitializeComponent, so it returns true without recursing further.
				PerformGUI(0, true, true);
				SelectNextControl(this, forward: true, tabStopOnly: true, nested: true, wrap: true);
			}
			return true;
		}

		/// <summary>
		/// Queues the pressed key with Keyboard.KeyPut and processes the buffer with sendKeyBack
		/// false, so unhandled keys are not pushed back.
		/// </summary>
		private void Export_ROB_DokOper_Dzienik_KeyDown(object sender, KeyEventArgs e)
		{
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(sendKeyBack: false);
		}

		/// <summary>
		/// Event-handler overload used by every update-event subscription; it ignores its arguments
		/// and refreshes the form.
		/// </summary>
		public virtual void BindControls(object sender, EventArgs e)
		{
			BindControls();
		}

		/// <summary>
		/// Refreshes the form's only bound value. It returns at once before Run has created the
		/// execution control or while RowLoadData has binding switched off; otherwise it shows the
		/// Runtime.IterCount value in EditEmpty_Name and updates the active control.
		/// </summary>
		private void BindControls()
		{
			if (executionControl == null || !executionControl.BindControls)
			{
				return;
			}
			// Runtime.IterCount is called with this form and 0, and SetValueIfDifferent skips the
			// write when the box already holds that decimal.
			decimal val = Runtime.IterCount(this, 0);
			EditEmpty_Name.SetValueIfDifferent(val);
			Runtime.UpdateActiveControl(this);
		}

		/// <summary>
		/// Records the entered control as current; when focus came from a different control, the
		/// main status message is overwritten with an empty string.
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
		/// After EditEmpty_Name validates, it is recorded as the previous control and the active
		/// control as current, and the execution flow runs from it to the active control.
		/// </summary>
		private void EditEmpty_Name_Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = EditEmpty_Name;
			executionControl.CurrentControl = base.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, base.ActiveControl);
		}

		/// <summary>
		/// Runs the execution flow when leaving recordInitControl, with no source control passed.
		/// </summary>
		private void recordInitControl_Validated(object sender, EventArgs e)
		{
			// Skips a repeat when recordInitControl is already the previous control, so the flow
			// does not run twice in a row for it.
			if (executionControl.PreviousControl != sender)
			{
				executionControl.PreviousControl = (Control)sender;
				executionControl.CurrentControl = base.ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}

		private void recordFinalizeControl_Enter(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Key entry point from Windows Forms. Keys flagged by Keyboard.IgnoreNextKey go straight
		/// to the base class; others are recorded and run through ProcessKeys, and a true result
		/// marks the key as handled so the base class does not see it.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (Keyboard.IgnoreNextKey(keyData))
			{
				return base.ProcessCmdKey(ref msg, keyData);
			}
			Keyboard.KeyPress(keyData);
			if (ProcessKeys(sendKeyBack: false))
			{
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// Disposes components only when it was created, then lets the base form release its own
		/// resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the four controls and the form layout. EditEmpty_Name is read-only, disabled and
		/// out of the tab order, with Minimum zero and Maximum built from decimal bits {1410065407,
		/// 2, 0, 0}, that is 2 × 4294967296 + 1410065407 = 9,999,999,999. Both cursor-park controls
		/// sit off-screen at (-500, -500): recordInitControl at TabIndex 0 and
		/// recordFinalizeControl at TabIndex 95, the value PerformGUI compares against.
		/// </summary>
		private void InitializeComponent()
		{
			EditEmpty_Name = new KMPRuntime.UI.NumberEditor();
			LabelRekord = new KMPRuntime.UI.WideLabel();
			recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			recordInitControl = new KMPRuntime.UI.CursorParkControl();
			((Control)this).SuspendLayout();
			((TextEditor)EditEmpty_Name).BackColor = System.Drawing.SystemColors.ButtonFace;
			((TextEditor)EditEmpty_Name).Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			((TextEditor)EditEmpty_Name).Enabled = false;
			((TextEditor)EditEmpty_Name).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
			((TextEditor)EditEmpty_Name).ForeColor = System.Drawing.SystemColors.WindowText;
			((Control)EditEmpty_Name).Location = new System.Drawing.Point(75, 26);
			EditEmpty_Name.Maximum = new decimal(new int[4] { 1410065407, 2, 0, 0 });
			EditEmpty_Name.Minimum = new decimal(new int[4]);
			((Control)EditEmpty_Name).Name = "EditEmpty_Name";
			((TextEditor)EditEmpty_Name).ReadOnly = true;
			((Control)EditEmpty_Name).Size = new System.Drawing.Size(96, 16);
			((TextEditor)EditEmpty_Name).TabStop = false;
			((TextEditor)EditEmpty_Name).TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			((Control)EditEmpty_Name).Enter += EditEmpty_Name_Enter;
			((Control)EditEmpty_Name).Validated += EditEmpty_Name_Validated;
			LabelRekord.AllowBreak = true;
			((Control)LabelRekord).BackColor = System.Drawing.SystemColors.ButtonFace;
			((Control)LabelRekord).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
			((Control)LabelRekord).ForeColor = System.Drawing.SystemColors.WindowText;
			((Control)LabelRekord).Location = new System.Drawing.Point(25, 26);
			((Control)LabelRekord).Name = "LabelRekord";
			((Control)LabelRekord).Size = new System.Drawing.Size(42, 13);
			((Control)LabelRekord).TabIndex = 0;
			((Label)LabelRekord).TabStop = false;
			((Control)LabelRekord).Text = "Rekord:";
			((Control)recordFinalizeControl).Location = new System.Drawing.Point(-500, -500);
			((Control)recordFinalizeControl).Name = "recordFinalizeControl";
			((Control)recordFinalizeControl).Size = new System.Drawing.Size(10, 20);
			((Control)recordFinalizeControl).TabIndex = 95;
			((Control)recordFinalizeControl).Enter += recordFinalizeControl_Enter;
			((Control)recordInitControl).Location = new System.Drawing.Point(-500, -500);
			((Control)recordInitControl).Name = "recordInitControl";
			((Control)recordInitControl).Size = new System.Drawing.Size(10, 20);
			((Control)recordInitControl).TabIndex = 0;
			((Form)this).AutoScroll = true;
			((Control)this).BackColor = System.Drawing.SystemColors.ButtonFace;
			((Form)this).ClientSize = new System.Drawing.Size(200, 68);
			((Control)this).Controls.Add((Control)(object)LabelRekord);
			((Control)this).Controls.Add((Control)(object)EditEmpty_Name);
			((Control)this).Controls.Add((Control)(object)recordFinalizeControl);
			((Control)this).Controls.Add((Control)(object)recordInitControl);
			((Control)this).ForeColor = System.Drawing.SystemColors.WindowText;
			((Form)this).FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			((Form)this).KeyPreview = true;
			((Form)this).Location = new System.Drawing.Point(0, 0);
			((Control)this).MinimumSize = new System.Drawing.Size(1, 1);
			((Control)this).Name = "Export_ROB_DokOper_Dzienik";
			((Form)this).ShowInTaskbar = false;
			((Form)this).StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			((Control)this).Text = "Export - ROB DokOper Dzienik";
			((Control)this).Click += Export_ROB_DokOper_Dzienik_Click;
			((Form)this).Shown += Export_ROB_DokOper_Dzienik_Shown;
			((Control)this).ResumeLayout(performLayout: false);
			((Control)this).PerformLayout();
		}
	}
}
