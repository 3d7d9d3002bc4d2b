/*
 * Shows one database table as a keyboard-driven browse grid and edits its rows. Run creates the
 * ExecutionControl and shows the form, and InitializeForm opens the source through InitDatabase
 * and fills the grid. Each row move goes through RowLoadData, which saves a dirty row with
 * RowFinalize and then copies the next row into the shared tableINFODOK record via DataInitialize.
 * Changes to the record raise per-column events that call BindControls, which pushes the values
 * into the selected row's editors. ProcessKeys drains queued keys and maps them to navigation,
 * refresh, mode, delete and sort actions, and Terminate tears the form down once.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;

using RalsaDex;

namespace ZenteNor.iBrows_150_211
{
	public partial class Browse_INFODOK : Form
	{
		/// <summary>
		/// Created in Run, so it is null until Run has been called. BindControls checks for null,
		/// but most other methods use it without a check. It holds the mode flags (create, update,
		/// select), the guards against running twice (IsActive, IsTerminating, FinalizeRecord,
		/// IsOnClosed) and the current row index, and every method here shares them.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Registration target for every column of tableINFODOK. It is built fresh each time
		/// RegisterFields runs, and each constructor runs that once.
		/// </summary>
		public FieldStack reflect;
		/// <summary>
		/// Set only by the constructor that takes a parentControl. With the parameterless
		/// constructor it stays null.
		/// </summary>
		[ParentProgram(false, true)]
		public iBrows_150_211 parent;
		/// <summary>
		/// Row source returned by tableINFODOK.GetSource in InitDatabase. DataInitialize reads rows
		/// from it by index. It is null until InitDatabase runs, and Terminate sets it back to
		/// null.
		/// </summary>
		public DataEngine DataSourcetableINFODOK;
		private IContainer components;
		/// <summary>
		/// The current record is one set of column values. DataInitialize fills it from a row,
		/// BindControls shows it in the editors, and RowFinalize writes it back with Update or
		/// Insert. Its dirty flag, read through IsDirty, decides whether a row must be saved before
		/// moving on.
		/// </summary>
		public TableINFODOK tableINFODOK = new TableINFODOK();
		/// <summary>
		/// Grid created by InitializeComponent. The constructors give it this form as parentTask
		/// only after InitializeComponent has created it.
		/// </summary>
		private Browse_INFODOKTable TableBrowse_INFODOK;
		/// <summary>
		/// Off-screen control at tab index 0 that marks the start of a record. RowInitialize hides
		/// it, and ProcessKeys passes it to CanAcceptKeys with the form.
		/// </summary>
		public CursorParkControl recordInitControl;
		/// <summary>
		/// Off-screen control at tab index 163 that marks the end of a record. PerformGUI compares
		/// the tab index it receives against this control's TabIndex to decide when a new record is
		/// saved.
		/// </summary>
		public CursorParkControl recordFinalizeControl;
		/// <summary>
		/// InitializeComponent must run first because it creates TableBrowse_INFODOK, which would
		/// otherwise be null when parentTask is assigned. RegisterFields then builds reflect.
		/// Update handlers are not hooked here; Run does that.
		/// </summary>
		public Browse_INFODOK()
		{
			InitializeComponent();
			
			// Fields are registered once per form instance, and Run does not register them again.
			RegisterFields();
			
			TableBrowse_INFODOK.parentTask = this;
		}
		/// <summary>
		/// Same sequence as the parameterless constructor, except that parent is set before
		/// RegisterFields. Provide uses this overload.
		/// </summary>
		public Browse_INFODOK(iBrows_150_211 parentControl)
		{
			InitializeComponent();
			
			parent = parentControl;
			
			RegisterFields();
			
			TableBrowse_INFODOK.parentTask = this;
		}
		/// <summary>
		/// Subscribes the adapter BindControls(object, EventArgs) to the update event of every
		/// column, so any change to a value in tableINFODOK refreshes the grid editors. Some events
		/// belong to the table itself and some to member objects such as Rok or SyDok, which carry
		/// their own event. Calls must be balanced with UnregisterUpdateHandlers. Two registrations
		/// in a row would make each change call BindControls twice.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			// Rok, RokS, RokProd and RokDot each expose their own eventUpdate_Rok, so each is
			// hooked separately.
			tableINFODOK.Rok.eventUpdate_Rok += new EventHandler(BindControls);
			tableINFODOK.Mies.eventUpdate_Miesiac += new EventHandler(BindControls);
			tableINFODOK.SyDok.eventUpdate_SY_dokumentu_Z += new EventHandler(BindControls);
			// Plain columns such as GrDok raise their event on tableINFODOK itself rather than on
			// a member object.
			tableINFODOK.eventUpdate_GrDok += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_SyOper += new EventHandler(BindControls);
			tableINFODOK.NrDokumentu.eventUpdate_NR_dokumentu += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_GrpNum += new EventHandler(BindControls);
			tableINFODOK.RokS.eventUpdate_Rok += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_DzSyst += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_DzWyst += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_DzReal += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_DzEksl += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_DzZakup += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_KRST += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_DSP += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_NrInw += new EventHandler(BindControls);
			tableINFODOK.Nazwa.eventUpdate_NZ_asortymentu += new EventHandler(BindControls);
			tableINFODOK.SyZak.eventUpdate_SY_zakladu_Z += new EventHandler(BindControls);
			tableINFODOK.SyStan.eventUpdate_Konto_anal_ += new EventHandler(BindControls);
			tableINFODOK.SyMod.eventUpdate_Konto_anal_ += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_LiczUmAm += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_RachBilPod += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_MetodaBil += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_MetodaPod += new EventHandler(BindControls);
			// Yes/no columns share one member type whose event is eventUpdate_Tak_Nie_P. Each
			// instance, StopaUstBil, StopaUstPod and those further down, is subscribed on its own.
			tableINFODOK.StopaUstBil.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			tableINFODOK.StopaUstPod.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_StopaBil += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_StopaPod += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_WspPodwBil += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_WspPodwPod += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_WspSkupNkup += new EventHandler(BindControls);
			tableINFODOK.OdpisBmcBil.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			tableINFODOK.OdpisBpcPod.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			tableINFODOK.BlokadaBil.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			tableINFODOK.BlokadaPod.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			tableINFODOK.Sezon.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_MiesSezon += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_OdpisBil += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_OdpisPod += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_AmBilKor += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_AmPodKor += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_WPBrutto += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_UmNarast += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_AmBilNarast += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_AmPodNarast += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_AmNkup += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_Dotacja_NKUP += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_UlgaInw += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_WarUlepsz += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_WPBORR1 += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_WPBORR2 += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_WPBrutto1 += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_WpBrutto2 += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_UmBORR1 += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_UmBORR2 += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_UmBiezRR1 += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_UmBiezRR2 += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_UmKorRR1 += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_UmKorRR2 += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_UmNarast1 += new EventHandler(BindControls);
			// The numbered pairs that follow (RR1/RR2, MM1/MM2, Nar1/Nar2) are ordinary
			// table-level events, one subscription per column.
			tableINFODOK.eventUpdate_UmNarast2 += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_WPBOMM1 += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_WPBOMM2 += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_UmBOMM1 += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_UmBOMM2 += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_UmBiezMM1 += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_UmBiezMM2 += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_UmKorMM1 += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_UmKorMM2 += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_AmBilBORR1 += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_AmBilBORR2 += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_AmBilBiezRR1 += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_AmBilBiezRR2 += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_AmBilKorRR1 += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_AmBilKorRR2 += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_AmPodBORR1 += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_AmPodBORR2 += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_AmPodBiezRR1 += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_AmPodBiezRR2 += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_AmPodKorRR1 += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_AmPodKorRR2 += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_AmBilBOMM1 += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_AmBilBOMM2 += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_AmBilBiezMM1 += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_AmBilBiezMM2 += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_AmBilKorMM1 += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_AmBilKorMM2 += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_AmPodBOMM1 += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_AmPodBOMM2 += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_AmPodBiezMM1 += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_AmPodBiezMM2 += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_AmPodKorMM1 += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_AmPodKorMM2 += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_AmNKUPRR1 += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_AmNKUPRR2 += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_AmNKUPMM1 += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_AmNKUPMM2 += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_DotacjaNKUPNar1 += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_DotacjaNKUPNar2 += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_DotacjaNKUPRR1 += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_DotacjaNKUPRR2 += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_DotacjaNKUPMM1 += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_DotacjaNKUPMM2 += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_UlgaInwNar1 += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_UlgaInwNar2 += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_UlgaInwRR1 += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_UlgaInwRR2 += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_UlgaInwMM1 += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_UlgaInwMM2 += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_WarUlepsz1 += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_WarUlepsz2 += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_SyRoMaj += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_SyGrRoMaj += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_SyGoWy += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_SyDotac += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_SyRodzDz += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_SyRodzWNP += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_SyGrWNP += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_SyTyp += new EventHandler(BindControls);
			// SyDostaw, like SyStan and SyMod, uses the eventUpdate_Konto_anal_ event of its
			// member type.
			tableINFODOK.SyDostaw.eventUpdate_Konto_anal_ += new EventHandler(BindControls);
			tableINFODOK.WskPrzychCa.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			tableINFODOK.WskPrzychCz.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			tableINFODOK.WskRozchCa.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			tableINFODOK.WskRozchCz.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			tableINFODOK.WskPrzerzutu.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			tableINFODOK.WskLaczenia.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			tableINFODOK.WskPodzialu.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			tableINFODOK.WskZmianKRST.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			tableINFODOK.WskUzywania.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			tableINFODOK.WskUlepszania.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			tableINFODOK.WskWNP.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			tableINFODOK.WskModOdpisu.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			// RokProd and MiesProd reuse the year and month member types, so their events are
			// eventUpdate_Rok and eventUpdate_Miesiac again.
			tableINFODOK.RokProd.eventUpdate_Rok += new EventHandler(BindControls);
			tableINFODOK.MiesProd.eventUpdate_Miesiac += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_NrFabr += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_Tresc1 += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_Tresc2 += new EventHandler(BindControls);
			tableINFODOK.LpDz.eventUpdate_Nr_kolejny += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_PartKRST += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_PartDSP += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_PartNrInw += new EventHandler(BindControls);
			tableINFODOK.PartSyZak.eventUpdate_SY_zakladu_Z += new EventHandler(BindControls);
			tableINFODOK.PartSyStan.eventUpdate_Konto_anal_ += new EventHandler(BindControls);
			tableINFODOK.PartSyMod.eventUpdate_Konto_anal_ += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_IloCzSklad += new EventHandler(BindControls);
			tableINFODOK.PrzeTran.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			tableINFODOK.Koment.eventUpdate_Tresc += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_P1Ok += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_P2Ok += new EventHandler(BindControls);
			tableINFODOK.RokDot.eventUpdate_Rok += new EventHandler(BindControls);
			tableINFODOK.M_cDot.eventUpdate_Miesiac += new EventHandler(BindControls);
			tableINFODOK.Operator.eventUpdate_Operator += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_AmPodNarast1 += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_AmPodNarast2 += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_AmBilNarast1 += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_AmBilNarast2 += new EventHandler(BindControls);
			// The Puste columns are hooked as well, so a change to them also triggers
			// BindControls.
			tableINFODOK.eventUpdate_Puste157 += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_Puste158 += new EventHandler(BindControls);
			tableINFODOK.Puste159.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			tableINFODOK.Puste160.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
			tableINFODOK.eventUpdate_Puste161 += new EventHandler(BindControls);
		}
		
		/// <summary>
		/// Mirror of RegisterUpdateHandlers. Removing a newly built delegate works because .NET
		/// delegate equality compares target and method, so each line removes one earlier
		/// subscription of BindControls. If none is present, the removal does nothing.
		/// DataInitialize calls this before reading a row so that update events raised while
		/// columns are written do not reach BindControls. Terminate calls it so that the record no
		/// longer reaches this form.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			tableINFODOK.Rok.eventUpdate_Rok -= new EventHandler(BindControls);
			tableINFODOK.Mies.eventUpdate_Miesiac -= new EventHandler(BindControls);
			tableINFODOK.SyDok.eventUpdate_SY_dokumentu_Z -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_GrDok -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_SyOper -= new EventHandler(BindControls);
			tableINFODOK.NrDokumentu.eventUpdate_NR_dokumentu -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_GrpNum -= new EventHandler(BindControls);
			tableINFODOK.RokS.eventUpdate_Rok -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_DzSyst -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_DzWyst -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_DzReal -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_DzEksl -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_DzZakup -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_KRST -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_DSP -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_NrInw -= new EventHandler(BindControls);
			tableINFODOK.Nazwa.eventUpdate_NZ_asortymentu -= new EventHandler(BindControls);
			tableINFODOK.SyZak.eventUpdate_SY_zakladu_Z -= new EventHandler(BindControls);
			tableINFODOK.SyStan.eventUpdate_Konto_anal_ -= new EventHandler(BindControls);
			tableINFODOK.SyMod.eventUpdate_Konto_anal_ -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_LiczUmAm -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_RachBilPod -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_MetodaBil -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_MetodaPod -= new EventHandler(BindControls);
			tableINFODOK.StopaUstBil.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			tableINFODOK.StopaUstPod.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_StopaBil -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_StopaPod -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_WspPodwBil -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_WspPodwPod -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_WspSkupNkup -= new EventHandler(BindControls);
			tableINFODOK.OdpisBmcBil.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			tableINFODOK.OdpisBpcPod.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			tableINFODOK.BlokadaBil.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			tableINFODOK.BlokadaPod.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			tableINFODOK.Sezon.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_MiesSezon -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_OdpisBil -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_OdpisPod -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_AmBilKor -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_AmPodKor -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_WPBrutto -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_UmNarast -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_AmBilNarast -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_AmPodNarast -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_AmNkup -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_Dotacja_NKUP -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_UlgaInw -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_WarUlepsz -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_WPBORR1 -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_WPBORR2 -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_WPBrutto1 -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_WpBrutto2 -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_UmBORR1 -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_UmBORR2 -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_UmBiezRR1 -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_UmBiezRR2 -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_UmKorRR1 -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_UmKorRR2 -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_UmNarast1 -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_UmNarast2 -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_WPBOMM1 -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_WPBOMM2 -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_UmBOMM1 -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_UmBOMM2 -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_UmBiezMM1 -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_UmBiezMM2 -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_UmKorMM1 -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_UmKorMM2 -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_AmBilBORR1 -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_AmBilBORR2 -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_AmBilBiezRR1 -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_AmBilBiezRR2 -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_AmBilKorRR1 -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_AmBilKorRR2 -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_AmPodBORR1 -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_AmPodBORR2 -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_AmPodBiezRR1 -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_AmPodBiezRR2 -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_AmPodKorRR1 -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_AmPodKorRR2 -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_AmBilBOMM1 -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_AmBilBOMM2 -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_AmBilBiezMM1 -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_AmBilBiezMM2 -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_AmBilKorMM1 -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_AmBilKorMM2 -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_AmPodBOMM1 -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_AmPodBOMM2 -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_AmPodBiezMM1 -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_AmPodBiezMM2 -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_AmPodKorMM1 -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_AmPodKorMM2 -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_AmNKUPRR1 -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_AmNKUPRR2 -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_AmNKUPMM1 -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_AmNKUPMM2 -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_DotacjaNKUPNar1 -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_DotacjaNKUPNar2 -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_DotacjaNKUPRR1 -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_DotacjaNKUPRR2 -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_DotacjaNKUPMM1 -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_DotacjaNKUPMM2 -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_UlgaInwNar1 -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_UlgaInwNar2 -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_UlgaInwRR1 -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_UlgaInwRR2 -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_UlgaInwMM1 -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_UlgaInwMM2 -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_WarUlepsz1 -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_WarUlepsz2 -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_SyRoMaj -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_SyGrRoMaj -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_SyGoWy -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_SyDotac -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_SyRodzDz -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_SyRodzWNP -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_SyGrWNP -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_SyTyp -= new EventHandler(BindControls);
			tableINFODOK.SyDostaw.eventUpdate_Konto_anal_ -= new EventHandler(BindControls);
			tableINFODOK.WskPrzychCa.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			tableINFODOK.WskPrzychCz.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			tableINFODOK.WskRozchCa.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			tableINFODOK.WskRozchCz.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			tableINFODOK.WskPrzerzutu.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			tableINFODOK.WskLaczenia.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			tableINFODOK.WskPodzialu.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			tableINFODOK.WskZmianKRST.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			tableINFODOK.WskUzywania.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			tableINFODOK.WskUlepszania.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			tableINFODOK.WskWNP.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			tableINFODOK.WskModOdpisu.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			tableINFODOK.RokProd.eventUpdate_Rok -= new EventHandler(BindControls);
			tableINFODOK.MiesProd.eventUpdate_Miesiac -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_NrFabr -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_Tresc1 -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_Tresc2 -= new EventHandler(BindControls);
			tableINFODOK.LpDz.eventUpdate_Nr_kolejny -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_PartKRST -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_PartDSP -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_PartNrInw -= new EventHandler(BindControls);
			tableINFODOK.PartSyZak.eventUpdate_SY_zakladu_Z -= new EventHandler(BindControls);
			tableINFODOK.PartSyStan.eventUpdate_Konto_anal_ -= new EventHandler(BindControls);
			tableINFODOK.PartSyMod.eventUpdate_Konto_anal_ -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_IloCzSklad -= new EventHandler(BindControls);
			tableINFODOK.PrzeTran.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			tableINFODOK.Koment.eventUpdate_Tresc -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_P1Ok -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_P2Ok -= new EventHandler(BindControls);
			tableINFODOK.RokDot.eventUpdate_Rok -= new EventHandler(BindControls);
			tableINFODOK.M_cDot.eventUpdate_Miesiac -= new EventHandler(BindControls);
			tableINFODOK.Operator.eventUpdate_Operator -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_AmPodNarast1 -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_AmPodNarast2 -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_AmBilNarast1 -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_AmBilNarast2 -= new EventHandler(BindControls);
			// Every subscription made in RegisterUpdateHandlers needs a matching removal in this
			// method, or that handler keeps calling BindControls after Terminate.
			tableINFODOK.eventUpdate_Puste157 -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_Puste158 -= new EventHandler(BindControls);
			tableINFODOK.Puste159.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			tableINFODOK.Puste160.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
			tableINFODOK.eventUpdate_Puste161 -= new EventHandler(BindControls);
		}
		
		/// <summary>
		/// Registers each column of tableINFODOK with a new FieldStack owned by this form. There
		/// are 161 Register calls, one per column, which is also the number of columns the sort
		/// handler in ProcessKeys adds.
		/// </summary>
		private void RegisterFields()
		{
			// reflect is reassigned on every call, so a second RegisterFields would leave the
			// earlier registrations in a stack that is no longer referenced.
			reflect = new FieldStack(this, false);
			tableINFODOK.RegisterRok(reflect);
			tableINFODOK.RegisterMies(reflect);
			tableINFODOK.RegisterSyDok(reflect);
			tableINFODOK.RegisterGrDok(reflect);
			tableINFODOK.RegisterSyOper(reflect);
			tableINFODOK.RegisterNrDokumentu(reflect);
			tableINFODOK.RegisterGrpNum(reflect);
			tableINFODOK.RegisterRokS(reflect);
			tableINFODOK.RegisterDzSyst(reflect);
			tableINFODOK.RegisterDzWyst(reflect);
			tableINFODOK.RegisterDzReal(reflect);
			tableINFODOK.RegisterDzEksl(reflect);
			tableINFODOK.RegisterDzZakup(reflect);
			tableINFODOK.RegisterKRST(reflect);
			tableINFODOK.RegisterDSP(reflect);
			tableINFODOK.RegisterNrInw(reflect);
			tableINFODOK.RegisterNazwa(reflect);
			tableINFODOK.RegisterSyZak(reflect);
			tableINFODOK.RegisterSyStan(reflect);
			tableINFODOK.RegisterSyMod(reflect);
			tableINFODOK.RegisterLiczUmAm(reflect);
			tableINFODOK.RegisterRachBilPod(reflect);
			tableINFODOK.RegisterMetodaBil(reflect);
			tableINFODOK.RegisterMetodaPod(reflect);
			tableINFODOK.RegisterStopaUstBil(reflect);
			tableINFODOK.RegisterStopaUstPod(reflect);
			tableINFODOK.RegisterStopaBil(reflect);
			tableINFODOK.RegisterStopaPod(reflect);
			tableINFODOK.RegisterWspPodwBil(reflect);
			tableINFODOK.RegisterWspPodwPod(reflect);
			tableINFODOK.RegisterWspSkupNkup(reflect);
			tableINFODOK.RegisterOdpisBmcBil(reflect);
			tableINFODOK.RegisterOdpisBpcPod(reflect);
			tableINFODOK.RegisterBlokadaBil(reflect);
			tableINFODOK.RegisterBlokadaPod(reflect);
			tableINFODOK.RegisterSezon(reflect);
			tableINFODOK.RegisterMiesSezon(reflect);
			tableINFODOK.RegisterOdpisBil(reflect);
			tableINFODOK.RegisterOdpisPod(reflect);
			tableINFODOK.RegisterAmBilKor(reflect);
			tableINFODOK.RegisterAmPodKor(reflect);
			tableINFODOK.RegisterWPBrutto(reflect);
			tableINFODOK.RegisterUmNarast(reflect);
			tableINFODOK.RegisterAmBilNarast(reflect);
			tableINFODOK.RegisterAmPodNarast(reflect);
			tableINFODOK.RegisterAmNkup(reflect);
			tableINFODOK.RegisterDotacja_NKUP(reflect);
			tableINFODOK.RegisterUlgaInw(reflect);
			tableINFODOK.RegisterWarUlepsz(reflect);
			tableINFODOK.RegisterWPBORR1(reflect);
			tableINFODOK.RegisterWPBORR2(reflect);
			tableINFODOK.RegisterWPBrutto1(reflect);
			tableINFODOK.RegisterWpBrutto2(reflect);
			tableINFODOK.RegisterUmBORR1(reflect);
			tableINFODOK.RegisterUmBORR2(reflect);
			tableINFODOK.RegisterUmBiezRR1(reflect);
			tableINFODOK.RegisterUmBiezRR2(reflect);
			tableINFODOK.RegisterUmKorRR1(reflect);
			tableINFODOK.RegisterUmKorRR2(reflect);
			tableINFODOK.RegisterUmNarast1(reflect);
			tableINFODOK.RegisterUmNarast2(reflect);
			tableINFODOK.RegisterWPBOMM1(reflect);
			tableINFODOK.RegisterWPBOMM2(reflect);
			tableINFODOK.RegisterUmBOMM1(reflect);
			tableINFODOK.RegisterUmBOMM2(reflect);
			tableINFODOK.RegisterUmBiezMM1(reflect);
			tableINFODOK.RegisterUmBiezMM2(reflect);
			tableINFODOK.RegisterUmKorMM1(reflect);
			tableINFODOK.RegisterUmKorMM2(reflect);
			tableINFODOK.RegisterAmBilBORR1(reflect);
			tableINFODOK.RegisterAmBilBORR2(reflect);
			tableINFODOK.RegisterAmBilBiezRR1(reflect);
			tableINFODOK.RegisterAmBilBiezRR2(reflect);
			tableINFODOK.RegisterAmBilKorRR1(reflect);
			tableINFODOK.RegisterAmBilKorRR2(reflect);
			tableINFODOK.RegisterAmPodBORR1(reflect);
			tableINFODOK.RegisterAmPodBORR2(reflect);
			tableINFODOK.RegisterAmPodBiezRR1(reflect);
			tableINFODOK.RegisterAmPodBiezRR2(reflect);
			tableINFODOK.RegisterAmPodKorRR1(reflect);
			tableINFODOK.RegisterAmPodKorRR2(reflect);
			tableINFODOK.RegisterAmBilBOMM1(reflect);
			tableINFODOK.RegisterAmBilBOMM2(reflect);
			tableINFODOK.RegisterAmBilBiezMM1(reflect);
			tableINFODOK.RegisterAmBilBiezMM2(reflect);
			tableINFODOK.RegisterAmBilKorMM1(reflect);
			tableINFODOK.RegisterAmBilKorMM2(reflect);
			tableINFODOK.RegisterAmPodBOMM1(reflect);
			tableINFODOK.RegisterAmPodBOMM2(reflect);
			tableINFODOK.RegisterAmPodBiezMM1(reflect);
			tableINFODOK.RegisterAmPodBiezMM2(reflect);
			tableINFODOK.RegisterAmPodKorMM1(reflect);
			tableINFODOK.RegisterAmPodKorMM2(reflect);
			tableINFODOK.RegisterAmNKUPRR1(reflect);
			tableINFODOK.RegisterAmNKUPRR2(reflect);
			tableINFODOK.RegisterAmNKUPMM1(reflect);
			tableINFODOK.RegisterAmNKUPMM2(reflect);
			tableINFODOK.RegisterDotacjaNKUPNar1(reflect);
			tableINFODOK.RegisterDotacjaNKUPNar2(reflect);
			tableINFODOK.RegisterDotacjaNKUPRR1(reflect);
			tableINFODOK.RegisterDotacjaNKUPRR2(reflect);
			tableINFODOK.RegisterDotacjaNKUPMM1(reflect);
			tableINFODOK.RegisterDotacjaNKUPMM2(reflect);
			tableINFODOK.RegisterUlgaInwNar1(reflect);
			tableINFODOK.RegisterUlgaInwNar2(reflect);
			tableINFODOK.RegisterUlgaInwRR1(reflect);
			tableINFODOK.RegisterUlgaInwRR2(reflect);
			tableINFODOK.RegisterUlgaInwMM1(reflect);
			tableINFODOK.RegisterUlgaInwMM2(reflect);
			tableINFODOK.RegisterWarUlepsz1(reflect);
			tableINFODOK.RegisterWarUlepsz2(reflect);
			tableINFODOK.RegisterSyRoMaj(reflect);
			tableINFODOK.RegisterSyGrRoMaj(reflect);
			tableINFODOK.RegisterSyGoWy(reflect);
			tableINFODOK.RegisterSyDotac(reflect);
			tableINFODOK.RegisterSyRodzDz(reflect);
			tableINFODOK.RegisterSyRodzWNP(reflect);
			tableINFODOK.RegisterSyGrWNP(reflect);
			tableINFODOK.RegisterSyTyp(reflect);
			tableINFODOK.RegisterSyDostaw(reflect);
			tableINFODOK.RegisterWskPrzychCa(reflect);
			tableINFODOK.RegisterWskPrzychCz(reflect);
			tableINFODOK.RegisterWskRozchCa(reflect);
			tableINFODOK.RegisterWskRozchCz(reflect);
			tableINFODOK.RegisterWskPrzerzutu(reflect);
			tableINFODOK.RegisterWskLaczenia(reflect);
			tableINFODOK.RegisterWskPodzialu(reflect);
			tableINFODOK.RegisterWskZmianKRST(reflect);
			tableINFODOK.RegisterWskUzywania(reflect);
			tableINFODOK.RegisterWskUlepszania(reflect);
			tableINFODOK.RegisterWskWNP(reflect);
			tableINFODOK.RegisterWskModOdpisu(reflect);
			tableINFODOK.RegisterRokProd(reflect);
			tableINFODOK.RegisterMiesProd(reflect);
			tableINFODOK.RegisterNrFabr(reflect);
			tableINFODOK.RegisterTresc1(reflect);
			tableINFODOK.RegisterTresc2(reflect);
			tableINFODOK.RegisterLpDz(reflect);
			tableINFODOK.RegisterPartKRST(reflect);
			tableINFODOK.RegisterPartDSP(reflect);
			tableINFODOK.RegisterPartNrInw(reflect);
			tableINFODOK.RegisterPartSyZak(reflect);
			tableINFODOK.RegisterPartSyStan(reflect);
			tableINFODOK.RegisterPartSyMod(reflect);
			tableINFODOK.RegisterIloCzSklad(reflect);
			tableINFODOK.RegisterPrzeTran(reflect);
			tableINFODOK.RegisterKoment(reflect);
			tableINFODOK.RegisterP1Ok(reflect);
			tableINFODOK.RegisterP2Ok(reflect);
			tableINFODOK.RegisterRokDot(reflect);
			// The C# member is M_cDot, while the column list in InitDatabase writes the name as
			// [M-cDot], in brackets around the hyphenated form.
			tableINFODOK.RegisterM_cDot(reflect);
			tableINFODOK.RegisterOperator(reflect);
			tableINFODOK.RegisterAmPodNarast1(reflect);
			tableINFODOK.RegisterAmPodNarast2(reflect);
			tableINFODOK.RegisterAmBilNarast1(reflect);
			tableINFODOK.RegisterAmBilNarast2(reflect);
			tableINFODOK.RegisterPuste157(reflect);
			tableINFODOK.RegisterPuste158(reflect);
			tableINFODOK.RegisterPuste159(reflect);
			tableINFODOK.RegisterPuste160(reflect);
			tableINFODOK.RegisterPuste161(reflect);
		}
			
		/// <summary>
		/// Clears the dirty flag of the single table. RowLoadData calls it right after loading, so
		/// the values just read are not taken for user edits.
		/// </summary>
		private void ResetDirty()
		{
			tableINFODOK.ResetDirty();
		}
		
		/// <summary>
		/// Only one table takes part, so the result equals tableINFODOK.IsDirty(). Terminate and
		/// RowLoadData use it to decide whether RowFinalize must save the row first.
		/// </summary>
		private Boolean IsDirty()
		{
			Boolean dirty = false;
			dirty = dirty || tableINFODOK.IsDirty();
			return dirty;
		}
		/// <summary>
		/// Builds the form for a given parent program. Construction does not show anything, so the
		/// caller still has to call Run.
		/// </summary>
		public static Browse_INFODOK Provide(iBrows_150_211 parentControl)
		{
			return new Browse_INFODOK(parentControl);
		}

		/// <summary>
		/// Runs at most once per activation. The first call clears IsActive, and later calls return
		/// at the guard. Terminate calls it after any pending row has been saved.
		/// </summary>
		public virtual void TaskFinalize ()
		{
			if (!executionControl.IsActive)
			{
				return;
				} 
			executionControl.IsActive = false;
			
			return;
		}

		/// <summary>
		/// Start-of-row step, called from RowLoadData once a row has loaded. Clearing
		/// FinalizeRecord re-arms RowFinalize for the new row. Without it, RowFinalize would return
		/// at its guard and the row's changes would not be written.
		/// </summary>
		public virtual void RowInitialize ()
		{
			recordInitControl.Visible = false;

			executionControl.FinalizeRecord = false;
			// First event to check if a key was pressed for execution
			ProcessKeys(true);
		}

		/// <summary>
		/// Saves the current record at most once per row. The FinalizeRecord flag stops a second
		/// call, for example from Terminate after PerformGUI has already finalized, from writing
		/// twice, and RowInitialize clears it for the next row. Queued keys are processed before
		/// the write, so key actions waiting from the edit run first.
		/// </summary>
		public virtual void RowFinalize ()
		{
			if (executionControl.FinalizeRecord)
			{
				return;
			}
			
			// Set before ProcessKeys so that a key action that leads back here, such as Terminate,
			// returns at the guard instead of saving again.
			executionControl.FinalizeRecord = true;
			ProcessKeys(true);
			
			// In update mode the record overwrites the row it was read from.
			if (executionControl.IsUpdateMode)
			{
				tableINFODOK.Update();
				
				
			}
			
			// In create mode the record is inserted as a new row. If RestoreCurrentMode then
			// returns true, the source is reopened and the grid redrawn, so the inserted row is
			// read back in the current sort order.
			if (executionControl.IsCreateMode)
			{
				tableINFODOK.Insert();
				
				if (executionControl.RestoreCurrentMode())
				{
					InitDatabase();
					
					TableBrowse_INFODOK.ViewRefresh();
				}
			}
		}

		/// <summary>
		/// Opens or reopens the data source. It sets the column list, creates the table, sets the
		/// filter and sort order, then fetches and initializes the source. It is called at form
		/// start, after a cancel or refresh key and after an insert, so every refresh rereads the
		/// rows from scratch. The return value of RestoreCurrentMode is not used here.
		/// </summary>
		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();

			// These are the 161 columns in the same order as RegisterFields. M-cDot is written in
			// brackets, as its hyphenated name.
			tableINFODOK.SetFields("Rok,Mies,SyDok,GrDok,SyOper,NrDokumentu,GrpNum,RokS,DzSyst,DzWyst,DzReal,DzEksl,DzZakup,KRST,DSP,NrInw,Nazwa,SyZak,SyStan,SyMod,LiczUmAm,RachBilPod,MetodaBil,MetodaPod,StopaUstBil,StopaUstPod,StopaBil,StopaPod,WspPodwBil,WspPodwPod,WspSkupNkup,OdpisBmcBil,OdpisBpcPod,BlokadaBil,BlokadaPod,Sezon,MiesSezon,OdpisBil,OdpisPod,AmBilKor,AmPodKor,WPBrutto,UmNarast,AmBilNarast,AmPodNarast,AmNkup,Dotacja_NKUP,UlgaInw,WarUlepsz,WPBORR1,WPBORR2,WPBrutto1,WpBrutto2,UmBORR1,UmBORR2,UmBiezRR1,UmBiezRR2,UmKorRR1,UmKorRR2,UmNarast1,UmNarast2,WPBOMM1,WPBOMM2,UmBOMM1,UmBOMM2,UmBiezMM1,UmBiezMM2,UmKorMM1,UmKorMM2,AmBilBORR1,AmBilBORR2,AmBilBiezRR1,AmBilBiezRR2,AmBilKorRR1,AmBilKorRR2,AmPodBORR1,AmPodBORR2,AmPodBiezRR1,AmPodBiezRR2,AmPodKorRR1,AmPodKorRR2,AmBilBOMM1,AmBilBOMM2,AmBilBiezMM1,AmBilBiezMM2,AmBilKorMM1,AmBilKorMM2,AmPodBOMM1,AmPodBOMM2,AmPodBiezMM1,AmPodBiezMM2,AmPodKorMM1,AmPodKorMM2,AmNKUPRR1,AmNKUPRR2,AmNKUPMM1,AmNKUPMM2,DotacjaNKUPNar1,DotacjaNKUPNar2,DotacjaNKUPRR1,DotacjaNKUPRR2,DotacjaNKUPMM1,DotacjaNKUPMM2,UlgaInwNar1,UlgaInwNar2,UlgaInwRR1,UlgaInwRR2,UlgaInwMM1,UlgaInwMM2,WarUlepsz1,WarUlepsz2,SyRoMaj,SyGrRoMaj,SyGoWy,SyDotac,SyRodzDz,SyRodzWNP,SyGrWNP,SyTyp,SyDostaw,WskPrzychCa,WskPrzychCz,WskRozchCa,WskRozchCz,WskPrzerzutu,WskLaczenia,WskPodzialu,WskZmianKRST,WskUzywania,WskUlepszania,WskWNP,WskModOdpisu,RokProd,MiesProd,NrFabr,Tresc1,Tresc2,LpDz,PartKRST,PartDSP,PartNrInw,PartSyZak,PartSyStan,PartSyMod,IloCzSklad,PrzeTran,Koment,P1Ok,P2Ok,RokDot,[M-cDot],Operator,AmPodNarast1,AmPodNarast2,AmBilNarast1,AmBilNarast2,Puste157,Puste158,Puste159,Puste160,Puste161");
			// CreateTable runs after SetFields, on the column list just set.
			tableINFODOK.CreateTable();

			tableINFODOK.SetWhereFilter(@"");
			
			// When IsCustomSort is set, CustomSort from the sort key is used. Otherwise the order
			// is key 1 of the table from GetKey. For example, after the sort-by-columns key has
			// set a custom sort, the next refresh reads rows in that order instead of by key.
			tableINFODOK.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableINFODOK.GetKey(1, true));

			// DataInitialize checks this field for null and reports that no row was loaded.
			// InitializeForm and the create key handler call it directly.
			DataSourcetableINFODOK = tableINFODOK.GetSource();
			if (DataSourcetableINFODOK != null)
			{
				// InitSource runs only for a non-null source. With null, the field stays null and
				// later row loads fail.
				DataSourcetableINFODOK.InitSource();
			}
			
		}

		/// <summary>
		/// Entry point after construction. It builds a new ExecutionControl, wires the three
		/// callbacks it drives (PerformGUI as the flow, InitializeForm as FormInitMethod, Terminate
		/// as TerminateMethod), hooks the update events and shows the form modally. ShowDialog
		/// blocks until the form closes, so all work after that runs inside the callbacks and key
		/// handlers.
		/// </summary>
		public virtual void Run()
		{
			// A new controller is built on each Run, so mode and guard flags from an earlier run
			// of this form do not carry over.
			executionControl = new ExecutionControl('Q', true , true , true , true );
			
			executionControl.Flow = new GUIFlowControl(PerformGUI);
			executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(this.InitializeForm);
			executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(this.Terminate);

			// Hooked before ShowDialog so that value changes during form start already reach
			// BindControls.
			RegisterUpdateHandlers();
			
			executionControl.ShowDialog(this);
		}

		/// <summary>
		/// Single teardown path, reached from the close, exit, cancel and refresh keys, from a
		/// failed InitializeForm and from OnClosed. IsTerminating makes it run once, and a second
		/// call, such as OnClosed firing after CloseForm's Close, returns at once. The order
		/// matters: the row is saved while the source is still open, the task is finalized,
		/// handlers are removed so nothing rebinds the closing form, the window is closed, and only
		/// then is the source dropped.
		/// </summary>
		public virtual void Terminate()
		{
			if (executionControl.IsTerminating)
			{
				return;
				}
			executionControl.IsTerminating = true;
			// In edit mode a dirty row is saved through RowFinalize before anything is torn down.
			// A clean row, or a mode that is not editing, skips the save.
			if (executionControl.IsEditing && IsDirty())
			RowFinalize();
			TaskFinalize();
			
			
			// The grid's handlers are removed before this form's own, so neither side reacts to
			// the record while the form closes.
			TableBrowse_INFODOK.UnregisterUpdateHandlers();
			
			// TaskFinalize has already cleared IsActive if it was set. It is cleared again here
			// before the form's own handlers go.
			executionControl.IsActive = false;
			UnregisterUpdateHandlers();
			
			// CloseForm calls Close only when the form is visible and not already closing. Close
			// raises OnClosed, which calls Terminate again, and that call returns at the
			// IsTerminating guard.
			CloseForm();
			
			// From here on, DataInitialize reports no row until InitDatabase runs again.
			DataSourcetableINFODOK = null;
			tableINFODOK.ResetIdentity();
		}

		/// <summary>
		/// Window-closing path. IsOnClosed is set first so that CloseForm, called inside Terminate,
		/// does not call Close a second time on a form that is already closing. Focus then goes
		/// back to the parent window before the base class finishes.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}
		
		/// <summary>
		/// Visible is false when the form is hidden, and IsOnClosed is true when a close is already
		/// under way. In both cases Close is skipped.
		/// </summary>
		public virtual void CloseForm()
		{
			if (Visible && !executionControl.IsOnClosed)
			{
				Close();
			}
		}
		
		/// <summary>
		/// A click on the form background gives focus back to the controller's current control, but
		/// only while the task is active.
		/// </summary>
		void Browse_INFODOK_Click(object sender, EventArgs e)
		{
			if (executionControl.IsActive)
			executionControl.FocusCurrent();
		}

		/// <summary>
		/// Moves the record to the row at RowNumber and returns whether that row was loaded. Keys
		/// are disabled during the load so that queued keys are not handled against a half-read
		/// record. A dirty current row is saved first, unless CurrentDataRow is -1.
		/// </summary>
		public virtual Boolean RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			
			if (executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1)
			{
				RowFinalize();
			}
			
			// In create mode, a move to any row other than 0 ends the new record. If
			// RestoreCurrentMode returns true, the source is reopened and the grid refreshed, and
			// the method returns true without loading RowNumber itself. On this return DisableKeys
			// keeps the value set at the top.
			if (executionControl.IsCreateMode && RowNumber != 0)
			{
				if (executionControl.RestoreCurrentMode())
				{
					InitDatabase();
					
					TableBrowse_INFODOK.ViewRefresh();
					
					return true;
				}
			}

			// Binding is switched off while DataInitialize copies the columns in, so BindControls
			// does not push a half-filled record to the editors. It is switched back on right
			// after.
			executionControl.BindControls = false;
			
			Boolean success = DataInitialize(RowNumber);
			// CurrentDataRow is set even when the load failed, so the next RowLoadData treats this
			// index as the current row.
			executionControl.CurrentDataRow = RowNumber;
			// eofbof is always false here, so only success decides the branch below.
			Boolean eofbof = false;
			
			executionControl.BindControls = true;
			
			if (success && !eofbof)
			{
				// The first bind shows the loaded values. ResetDirty then makes them the clean
				// baseline, so IsDirty reports only changes made after this point.
				BindControls();
				ResetDirty();
				
				// Keys are re-enabled before RowInitialize, whose ProcessKeys call handles keys
				// already queued.
				executionControl.DisableKeys = false;
				
				// RowInitialize may run queued key actions that change the record, so the editors
				// are bound a second time afterwards.
				RowInitialize();
				BindControls();
				
				return true;
			}
			
			// On failure the record is still marked clean and keys are re-enabled. False tells the
			// grid that no row was loaded.
			ResetDirty();
			
			executionControl.DisableKeys = false;
			
			return false;
		}

		/// <summary>
		/// Fills tableINFODOK for RowNumber. In create mode with RowNumber 0, every column gets an
		/// empty default for a new record. In every other case the row is read from the source. For
		/// example, create mode with RowNumber 3 reads row 3, while create mode with RowNumber 0
		/// resets. Update handlers are removed at the start and put back on each of the three
		/// exits, so column writes do not fire BindControls one by one.
		/// </summary>
		public virtual Boolean DataInitialize(int RowNumber)
		{
			UnregisterUpdateHandlers();
			
			// Anything other than create mode with row 0 reads from the source.
			if (!executionControl.IsCreateMode || RowNumber != 0)
			{
				// ResetIdentity runs before the checks, so it happens even when no row is read
				// below.
				tableINFODOK.ResetIdentity();
				
				// If there is no source yet, or Terminate has dropped it, the handlers go back on
				// and the load fails.
				if (DataSourcetableINFODOK == null)
				{
					RegisterUpdateHandlers();
					
					return false;
				}
				
				// If HasRow reports no row at this index, the load fails the same way, with the
				// handlers back on.
				if (!DataSourcetableINFODOK.HasRow(RowNumber))
				{
					RegisterUpdateHandlers();
					
					return false;
				}
				
				// The row view is read once, and every Read call below takes its column from it.
				// ReadIdentity is called first, ahead of the column reads.
				DataRowView tableINFODOKRow = DataSourcetableINFODOK.ReadRow(RowNumber);
				
				tableINFODOK.ReadIdentity(tableINFODOKRow);
				// Member-object columns such as Rok, Mies or SyDok and plain columns alike are
				// read through their own Read method on the table.
				tableINFODOK.ReadRok(tableINFODOKRow);
				tableINFODOK.ReadMies(tableINFODOKRow);
				tableINFODOK.ReadSyDok(tableINFODOKRow);
				tableINFODOK.ReadGrDok(tableINFODOKRow);
				tableINFODOK.ReadSyOper(tableINFODOKRow);
				tableINFODOK.ReadNrDokumentu(tableINFODOKRow);
				tableINFODOK.ReadGrpNum(tableINFODOKRow);
				tableINFODOK.ReadRokS(tableINFODOKRow);
				tableINFODOK.ReadDzSyst(tableINFODOKRow);
				tableINFODOK.ReadDzWyst(tableINFODOKRow);
				tableINFODOK.ReadDzReal(tableINFODOKRow);
				tableINFODOK.ReadDzEksl(tableINFODOKRow);
				tableINFODOK.ReadDzZakup(tableINFODOKRow);
				tableINFODOK.ReadKRST(tableINFODOKRow);
				tableINFODOK.ReadDSP(tableINFODOKRow);
				tableINFODOK.ReadNrInw(tableINFODOKRow);
				tableINFODOK.ReadNazwa(tableINFODOKRow);
				tableINFODOK.ReadSyZak(tableINFODOKRow);
				tableINFODOK.ReadSyStan(tableINFODOKRow);
				tableINFODOK.ReadSyMod(tableINFODOKRow);
				tableINFODOK.ReadLiczUmAm(tableINFODOKRow);
				tableINFODOK.ReadRachBilPod(tableINFODOKRow);
				tableINFODOK.ReadMetodaBil(tableINFODOKRow);
				tableINFODOK.ReadMetodaPod(tableINFODOKRow);
				tableINFODOK.ReadStopaUstBil(tableINFODOKRow);
				tableINFODOK.ReadStopaUstPod(tableINFODOKRow);
				tableINFODOK.ReadStopaBil(tableINFODOKRow);
				tableINFODOK.ReadStopaPod(tableINFODOKRow);
				tableINFODOK.ReadWspPodwBil(tableINFODOKRow);
				tableINFODOK.ReadWspPodwPod(tableINFODOKRow);
				tableINFODOK.ReadWspSkupNkup(tableINFODOKRow);
				tableINFODOK.ReadOdpisBmcBil(tableINFODOKRow);
				tableINFODOK.ReadOdpisBpcPod(tableINFODOKRow);
				tableINFODOK.ReadBlokadaBil(tableINFODOKRow);
				tableINFODOK.ReadBlokadaPod(tableINFODOKRow);
				tableINFODOK.ReadSezon(tableINFODOKRow);
				tableINFODOK.ReadMiesSezon(tableINFODOKRow);
				tableINFODOK.ReadOdpisBil(tableINFODOKRow);
				tableINFODOK.ReadOdpisPod(tableINFODOKRow);
				tableINFODOK.ReadAmBilKor(tableINFODOKRow);
				tableINFODOK.ReadAmPodKor(tableINFODOKRow);
				tableINFODOK.ReadWPBrutto(tableINFODOKRow);
				tableINFODOK.ReadUmNarast(tableINFODOKRow);
				tableINFODOK.ReadAmBilNarast(tableINFODOKRow);
				tableINFODOK.ReadAmPodNarast(tableINFODOKRow);
				tableINFODOK.ReadAmNkup(tableINFODOKRow);
				tableINFODOK.ReadDotacja_NKUP(tableINFODOKRow);
				tableINFODOK.ReadUlgaInw(tableINFODOKRow);
				tableINFODOK.ReadWarUlepsz(tableINFODOKRow);
				tableINFODOK.ReadWPBORR1(tableINFODOKRow);
				tableINFODOK.ReadWPBORR2(tableINFODOKRow);
				tableINFODOK.ReadWPBrutto1(tableINFODOKRow);
				tableINFODOK.ReadWpBrutto2(tableINFODOKRow);
				tableINFODOK.ReadUmBORR1(tableINFODOKRow);
				tableINFODOK.ReadUmBORR2(tableINFODOKRow);
				tableINFODOK.ReadUmBiezRR1(tableINFODOKRow);
				tableINFODOK.ReadUmBiezRR2(tableINFODOKRow);
				tableINFODOK.ReadUmKorRR1(tableINFODOKRow);
				tableINFODOK.ReadUmKorRR2(tableINFODOKRow);
				tableINFODOK.ReadUmNarast1(tableINFODOKRow);
				tableINFODOK.ReadUmNarast2(tableINFODOKRow);
				tableINFODOK.ReadWPBOMM1(tableINFODOKRow);
				tableINFODOK.ReadWPBOMM2(tableINFODOKRow);
				tableINFODOK.ReadUmBOMM1(tableINFODOKRow);
				tableINFODOK.ReadUmBOMM2(tableINFODOKRow);
				tableINFODOK.ReadUmBiezMM1(tableINFODOKRow);
				tableINFODOK.ReadUmBiezMM2(tableINFODOKRow);
				tableINFODOK.ReadUmKorMM1(tableINFODOKRow);
				tableINFODOK.ReadUmKorMM2(tableINFODOKRow);
				tableINFODOK.ReadAmBilBORR1(tableINFODOKRow);
				tableINFODOK.ReadAmBilBORR2(tableINFODOKRow);
				tableINFODOK.ReadAmBilBiezRR1(tableINFODOKRow);
				tableINFODOK.ReadAmBilBiezRR2(tableINFODOKRow);
				tableINFODOK.ReadAmBilKorRR1(tableINFODOKRow);
				tableINFODOK.ReadAmBilKorRR2(tableINFODOKRow);
				tableINFODOK.ReadAmPodBORR1(tableINFODOKRow);
				tableINFODOK.ReadAmPodBORR2(tableINFODOKRow);
				tableINFODOK.ReadAmPodBiezRR1(tableINFODOKRow);
				tableINFODOK.ReadAmPodBiezRR2(tableINFODOKRow);
				tableINFODOK.ReadAmPodKorRR1(tableINFODOKRow);
				tableINFODOK.ReadAmPodKorRR2(tableINFODOKRow);
				tableINFODOK.ReadAmBilBOMM1(tableINFODOKRow);
				tableINFODOK.ReadAmBilBOMM2(tableINFODOKRow);
				tableINFODOK.ReadAmBilBiezMM1(tableINFODOKRow);
				tableINFODOK.ReadAmBilBiezMM2(tableINFODOKRow);
				tableINFODOK.ReadAmBilKorMM1(tableINFODOKRow);
				tableINFODOK.ReadAmBilKorMM2(tableINFODOKRow);
				tableINFODOK.ReadAmPodBOMM1(tableINFODOKRow);
				tableINFODOK.ReadAmPodBOMM2(tableINFODOKRow);
				tableINFODOK.ReadAmPodBiezMM1(tableINFODOKRow);
				tableINFODOK.ReadAmPodBiezMM2(tableINFODOKRow);
				tableINFODOK.ReadAmPodKorMM1(tableINFODOKRow);
				tableINFODOK.ReadAmPodKorMM2(tableINFODOKRow);
				tableINFODOK.ReadAmNKUPRR1(tableINFODOKRow);
				tableINFODOK.ReadAmNKUPRR2(tableINFODOKRow);
				tableINFODOK.ReadAmNKUPMM1(tableINFODOKRow);
				tableINFODOK.ReadAmNKUPMM2(tableINFODOKRow);
				tableINFODOK.ReadDotacjaNKUPNar1(tableINFODOKRow);
				tableINFODOK.ReadDotacjaNKUPNar2(tableINFODOKRow);
				tableINFODOK.ReadDotacjaNKUPRR1(tableINFODOKRow);
				tableINFODOK.ReadDotacjaNKUPRR2(tableINFODOKRow);
				tableINFODOK.ReadDotacjaNKUPMM1(tableINFODOKRow);
				tableINFODOK.ReadDotacjaNKUPMM2(tableINFODOKRow);
				tableINFODOK.ReadUlgaInwNar1(tableINFODOKRow);
				tableINFODOK.ReadUlgaInwNar2(tableINFODOKRow);
				tableINFODOK.ReadUlgaInwRR1(tableINFODOKRow);
				tableINFODOK.ReadUlgaInwRR2(tableINFODOKRow);
				tableINFODOK.ReadUlgaInwMM1(tableINFODOKRow);
				tableINFODOK.ReadUlgaInwMM2(tableINFODOKRow);
				tableINFODOK.ReadWarUlepsz1(tableINFODOKRow);
				tableINFODOK.ReadWarUlepsz2(tableINFODOKRow);
				tableINFODOK.ReadSyRoMaj(tableINFODOKRow);
				tableINFODOK.ReadSyGrRoMaj(tableINFODOKRow);
				tableINFODOK.ReadSyGoWy(tableINFODOKRow);
				tableINFODOK.ReadSyDotac(tableINFODOKRow);
				tableINFODOK.ReadSyRodzDz(tableINFODOKRow);
				tableINFODOK.ReadSyRodzWNP(tableINFODOKRow);
				tableINFODOK.ReadSyGrWNP(tableINFODOKRow);
				tableINFODOK.ReadSyTyp(tableINFODOKRow);
				tableINFODOK.ReadSyDostaw(tableINFODOKRow);
				tableINFODOK.ReadWskPrzychCa(tableINFODOKRow);
				tableINFODOK.ReadWskPrzychCz(tableINFODOKRow);
				tableINFODOK.ReadWskRozchCa(tableINFODOKRow);
				tableINFODOK.ReadWskRozchCz(tableINFODOKRow);
				tableINFODOK.ReadWskPrzerzutu(tableINFODOKRow);
				tableINFODOK.ReadWskLaczenia(tableINFODOKRow);
				tableINFODOK.ReadWskPodzialu(tableINFODOKRow);
				tableINFODOK.ReadWskZmianKRST(tableINFODOKRow);
				tableINFODOK.ReadWskUzywania(tableINFODOKRow);
				tableINFODOK.ReadWskUlepszania(tableINFODOKRow);
				tableINFODOK.ReadWskWNP(tableINFODOKRow);
				tableINFODOK.ReadWskModOdpisu(tableINFODOKRow);
				tableINFODOK.ReadRokProd(tableINFODOKRow);
				tableINFODOK.ReadMiesProd(tableINFODOKRow);
				tableINFODOK.ReadNrFabr(tableINFODOKRow);
				tableINFODOK.ReadTresc1(tableINFODOKRow);
				tableINFODOK.ReadTresc2(tableINFODOKRow);
				tableINFODOK.ReadLpDz(tableINFODOKRow);
				tableINFODOK.ReadPartKRST(tableINFODOKRow);
				tableINFODOK.ReadPartDSP(tableINFODOKRow);
				tableINFODOK.ReadPartNrInw(tableINFODOKRow);
				tableINFODOK.ReadPartSyZak(tableINFODOKRow);
				tableINFODOK.ReadPartSyStan(tableINFODOKRow);
				tableINFODOK.ReadPartSyMod(tableINFODOKRow);
				tableINFODOK.ReadIloCzSklad(tableINFODOKRow);
				tableINFODOK.ReadPrzeTran(tableINFODOKRow);
				tableINFODOK.ReadKoment(tableINFODOKRow);
				tableINFODOK.ReadP1Ok(tableINFODOKRow);
				tableINFODOK.ReadP2Ok(tableINFODOKRow);
				tableINFODOK.ReadRokDot(tableINFODOKRow);
				tableINFODOK.ReadM_cDot(tableINFODOKRow);
				tableINFODOK.ReadOperator(tableINFODOKRow);
				tableINFODOK.ReadAmPodNarast1(tableINFODOKRow);
				tableINFODOK.ReadAmPodNarast2(tableINFODOKRow);
				tableINFODOK.ReadAmBilNarast1(tableINFODOKRow);
				tableINFODOK.ReadAmBilNarast2(tableINFODOKRow);
				tableINFODOK.ReadPuste157(tableINFODOKRow);
				tableINFODOK.ReadPuste158(tableINFODOKRow);
				tableINFODOK.ReadPuste159(tableINFODOKRow);
				tableINFODOK.ReadPuste160(tableINFODOKRow);
				tableINFODOK.ReadPuste161(tableINFODOKRow);
			}
			else
			{
				// Defaults for a new record are an empty string for text, zero for numbers, 0M for
				// decimals, false for yes/no members and Dates.InitialDate for dates.
				// Member-object columns such as Rok or SyDok receive them through their inner
				// property, and plain columns directly.
				tableINFODOK.ResetIdentity();
				tableINFODOK.Rok.Rok = 0;
				tableINFODOK.Mies.Miesiac = 0;
				tableINFODOK.SyDok.SY_dokumentu_Z = "";
				tableINFODOK.GrDok = "";
				tableINFODOK.SyOper = "";
				tableINFODOK.NrDokumentu.NR_dokumentu = 0;
				tableINFODOK.GrpNum = "";
				tableINFODOK.RokS.Rok = 0;
				// All five date columns start at Dates.InitialDate.
				tableINFODOK.DzSyst = Dates.InitialDate;
				tableINFODOK.DzWyst = Dates.InitialDate;
				tableINFODOK.DzReal = Dates.InitialDate;
				tableINFODOK.DzEksl = Dates.InitialDate;
				tableINFODOK.DzZakup = Dates.InitialDate;
				tableINFODOK.KRST = 0;
				tableINFODOK.DSP = "";
				tableINFODOK.NrInw = "";
				tableINFODOK.Nazwa.NZ_asortymentu = "";
				tableINFODOK.SyZak.SY_zakladu_Z = 0;
				tableINFODOK.SyStan.Konto_anal_ = 0;
				tableINFODOK.SyMod.Konto_anal_ = 0;
				tableINFODOK.LiczUmAm = "";
				tableINFODOK.RachBilPod = "";
				tableINFODOK.MetodaBil = "";
				tableINFODOK.MetodaPod = "";
				tableINFODOK.StopaUstBil.Tak_Nie_P = false;
				tableINFODOK.StopaUstPod.Tak_Nie_P = false;
				tableINFODOK.StopaBil = 0M;
				tableINFODOK.StopaPod = 0M;
				tableINFODOK.WspPodwBil = 0M;
				tableINFODOK.WspPodwPod = 0M;
				tableINFODOK.WspSkupNkup = 0M;
				tableINFODOK.OdpisBmcBil.Tak_Nie_P = false;
				tableINFODOK.OdpisBpcPod.Tak_Nie_P = false;
				tableINFODOK.BlokadaBil.Tak_Nie_P = false;
				tableINFODOK.BlokadaPod.Tak_Nie_P = false;
				tableINFODOK.Sezon.Tak_Nie_P = false;
				tableINFODOK.MiesSezon = "";
				tableINFODOK.OdpisBil = 0M;
				tableINFODOK.OdpisPod = 0M;
				tableINFODOK.AmBilKor = 0M;
				tableINFODOK.AmPodKor = 0M;
				tableINFODOK.WPBrutto = 0M;
				tableINFODOK.UmNarast = 0M;
				tableINFODOK.AmBilNarast = 0M;
				tableINFODOK.AmPodNarast = 0M;
				tableINFODOK.AmNkup = 0M;
				tableINFODOK.Dotacja_NKUP = 0M;
				tableINFODOK.UlgaInw = 0M;
				tableINFODOK.WarUlepsz = 0M;
				tableINFODOK.WPBORR1 = 0M;
				tableINFODOK.WPBORR2 = 0M;
				tableINFODOK.WPBrutto1 = 0M;
				tableINFODOK.WpBrutto2 = 0M;
				tableINFODOK.UmBORR1 = 0M;
				tableINFODOK.UmBORR2 = 0M;
				tableINFODOK.UmBiezRR1 = 0M;
				tableINFODOK.UmBiezRR2 = 0M;
				tableINFODOK.UmKorRR1 = 0M;
				tableINFODOK.UmKorRR2 = 0M;
				tableINFODOK.UmNarast1 = 0M;
				tableINFODOK.UmNarast2 = 0M;
				tableINFODOK.WPBOMM1 = 0M;
				tableINFODOK.WPBOMM2 = 0M;
				tableINFODOK.UmBOMM1 = 0M;
				tableINFODOK.UmBOMM2 = 0M;
				tableINFODOK.UmBiezMM1 = 0M;
				tableINFODOK.UmBiezMM2 = 0M;
				tableINFODOK.UmKorMM1 = 0M;
				tableINFODOK.UmKorMM2 = 0M;
				tableINFODOK.AmBilBORR1 = 0M;
				tableINFODOK.AmBilBORR2 = 0M;
				tableINFODOK.AmBilBiezRR1 = 0M;
				tableINFODOK.AmBilBiezRR2 = 0M;
				tableINFODOK.AmBilKorRR1 = 0M;
				tableINFODOK.AmBilKorRR2 = 0M;
				tableINFODOK.AmPodBORR1 = 0M;
				tableINFODOK.AmPodBORR2 = 0M;
				tableINFODOK.AmPodBiezRR1 = 0M;
				tableINFODOK.AmPodBiezRR2 = 0M;
				tableINFODOK.AmPodKorRR1 = 0M;
				tableINFODOK.AmPodKorRR2 = 0M;
				tableINFODOK.AmBilBOMM1 = 0M;
				tableINFODOK.AmBilBOMM2 = 0M;
				tableINFODOK.AmBilBiezMM1 = 0M;
				tableINFODOK.AmBilBiezMM2 = 0M;
				tableINFODOK.AmBilKorMM1 = 0M;
				tableINFODOK.AmBilKorMM2 = 0M;
				tableINFODOK.AmPodBOMM1 = 0M;
				tableINFODOK.AmPodBOMM2 = 0M;
				tableINFODOK.AmPodBiezMM1 = 0M;
				tableINFODOK.AmPodBiezMM2 = 0M;
				tableINFODOK.AmPodKorMM1 = 0M;
				tableINFODOK.AmPodKorMM2 = 0M;
				tableINFODOK.AmNKUPRR1 = 0M;
				tableINFODOK.AmNKUPRR2 = 0M;
				tableINFODOK.AmNKUPMM1 = 0M;
				tableINFODOK.AmNKUPMM2 = 0M;
				tableINFODOK.DotacjaNKUPNar1 = 0M;
				tableINFODOK.DotacjaNKUPNar2 = 0M;
				tableINFODOK.DotacjaNKUPRR1 = 0M;
				tableINFODOK.DotacjaNKUPRR2 = 0M;
				tableINFODOK.DotacjaNKUPMM1 = 0M;
				tableINFODOK.DotacjaNKUPMM2 = 0M;
				tableINFODOK.UlgaInwNar1 = 0M;
				tableINFODOK.UlgaInwNar2 = 0M;
				tableINFODOK.UlgaInwRR1 = 0M;
				tableINFODOK.UlgaInwRR2 = 0M;
				tableINFODOK.UlgaInwMM1 = 0M;
				tableINFODOK.UlgaInwMM2 = 0M;
				tableINFODOK.WarUlepsz1 = 0M;
				tableINFODOK.WarUlepsz2 = 0M;
				// The Sy text codes get empty strings, while the member-based SyZak, SyStan, SyMod
				// and SyDostaw columns get zero.
				tableINFODOK.SyRoMaj = "";
				tableINFODOK.SyGrRoMaj = "";
				tableINFODOK.SyGoWy = "";
				tableINFODOK.SyDotac = "";
				tableINFODOK.SyRodzDz = "";
				tableINFODOK.SyRodzWNP = "";
				tableINFODOK.SyGrWNP = "";
				tableINFODOK.SyTyp = "";
				tableINFODOK.SyDostaw.Konto_anal_ = 0;
				tableINFODOK.WskPrzychCa.Tak_Nie_P = false;
				tableINFODOK.WskPrzychCz.Tak_Nie_P = false;
				tableINFODOK.WskRozchCa.Tak_Nie_P = false;
				tableINFODOK.WskRozchCz.Tak_Nie_P = false;
				tableINFODOK.WskPrzerzutu.Tak_Nie_P = false;
				tableINFODOK.WskLaczenia.Tak_Nie_P = false;
				tableINFODOK.WskPodzialu.Tak_Nie_P = false;
				tableINFODOK.WskZmianKRST.Tak_Nie_P = false;
				tableINFODOK.WskUzywania.Tak_Nie_P = false;
				tableINFODOK.WskUlepszania.Tak_Nie_P = false;
				tableINFODOK.WskWNP.Tak_Nie_P = false;
				tableINFODOK.WskModOdpisu.Tak_Nie_P = false;
				tableINFODOK.RokProd.Rok = 0;
				tableINFODOK.MiesProd.Miesiac = 0;
				tableINFODOK.NrFabr = "";
				tableINFODOK.Tresc1 = "";
				tableINFODOK.Tresc2 = "";
				tableINFODOK.LpDz.Nr_kolejny = 0;
				tableINFODOK.PartKRST = 0;
				tableINFODOK.PartDSP = "";
				tableINFODOK.PartNrInw = "";
				tableINFODOK.PartSyZak.SY_zakladu_Z = 0;
				tableINFODOK.PartSyStan.Konto_anal_ = 0;
				tableINFODOK.PartSyMod.Konto_anal_ = 0;
				tableINFODOK.IloCzSklad = 0;
				tableINFODOK.PrzeTran.Tak_Nie_P = false;
				tableINFODOK.Koment.Tresc = "";
				// P1Ok and P2Ok are plain booleans on the table, unlike the yes/no columns that go
				// through a Tak_Nie_P member.
				tableINFODOK.P1Ok = false;
				tableINFODOK.P2Ok = false;
				tableINFODOK.RokDot.Rok = 0;
				tableINFODOK.M_cDot.Miesiac = 0;
				tableINFODOK.Operator.Operator = "";
				tableINFODOK.AmPodNarast1 = 0M;
				tableINFODOK.AmPodNarast2 = 0M;
				tableINFODOK.AmBilNarast1 = 0M;
				tableINFODOK.AmBilNarast2 = 0M;
				// The five Puste columns differ in type: Puste157 and Puste158 are decimals,
				// Puste159 and Puste160 are yes/no members, and Puste161 is a string.
				tableINFODOK.Puste157 = 0M;
				tableINFODOK.Puste158 = 0M;
				tableINFODOK.Puste159.Tak_Nie_P = false;
				tableINFODOK.Puste160.Tak_Nie_P = false;
				tableINFODOK.Puste161 = "";
			}
			
			// Both branches reach this point, so the handlers are back on before true is returned.
			RegisterUpdateHandlers();
			return true;
		}

		/// <summary>
		/// Drains the keyboard buffer one key at a time. Each pass checks that the form can take
		/// keys, takes the next key and lets the main program handle it first, then tests it
		/// against each event in turn. A handler sets key to null once it has acted. What is left
		/// goes to the global handler and, when sendKeyBack is true, is sent on as a real
		/// keystroke. After the finally block the method calls itself for the next key.
		/// </summary>
		public virtual Boolean ProcessKeys(Boolean sendKeyBack)
		{
			try
			{
				// When the controller refuses keys for this form and its record-start control, the
				// whole buffer is cleared, so keys queued while refused are dropped, not kept.
				if (!executionControl.CanAcceptKeys(this, recordInitControl))
				{
					Keyboard.KeyClear();
					return false;
				}
				// Keys stay disabled while one is handled. The finally block re-enables them on
				// every exit, including the early returns and exceptions.
				executionControl.DisableKeys = true;
				// Peeking first lets an empty buffer end the drain without consuming anything.
				String key = Keyboard.PeekKeyBuffer();

				if (String.IsNullOrEmpty(key))
				{
					return false;
				}

				// PoolKeyBuffer takes the key just peeked out of the buffer, so it is not seen
				// again.
				key = Keyboard.PoolKeyBuffer();

				// The main program sees every key first. When it reports the key handled, key
				// becomes null, and the final SendKeys step skips it.
				if (Main_Program.Main_Program.This.ProcessKeys(key, this))
				{
					key = null;
				}


				// Close and Exit both end the form through Terminate.
				if (Keyboard.IsEventKey(key, EventDefs.EventClose))
				{
					Terminate();
					key = null;
				}
				
				
				// Cancel reopens the data source and redraws the grid. If ViewRefresh returns
				// false, the form ends.
				if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
				{
					InitDatabase();
					
					if (!TableBrowse_INFODOK.ViewRefresh())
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
				
				// The navigation keys map one to one onto grid moves: next and previous row, next
				// and previous screen, last and first row.
				if (Keyboard.IsEventKey(key, EventDefs.EventNextRow))
				{
					TableBrowse_INFODOK.NextRow();
					key = null;
				}
				
				if (Keyboard.IsEventKey(key, EventDefs.EventNextScreen))
				{
					TableBrowse_INFODOK.NextScreen();
					key = null;
				}
				
				if (Keyboard.IsEventKey(key, EventDefs.EventEndTable))
				{
					TableBrowse_INFODOK.LastRow();
					key = null;
				}
				
				if (Keyboard.IsEventKey(key, EventDefs.EventPreviousRow))
				{
					TableBrowse_INFODOK.PreviousRow();
					key = null;
				}
				
				if (Keyboard.IsEventKey(key, EventDefs.EventPreviousScreen))
				{
					TableBrowse_INFODOK.PreviousScreen();
					key = null;
				}
				
				if (Keyboard.IsEventKey(key, EventDefs.EventBeginTable))
				{
					TableBrowse_INFODOK.FirstRow();
					key = null;
				}
				
				// A successful search queues EventViewRefresh and calls Runtime.ProcessKeys. A
				// failed search leaves the view as it is, but the key is still taken.
				if (Keyboard.IsEventKey(key, EventDefs.EventLocateaRecord))
				{
					if (executionControl.SearchRecord())
					{
						Keyboard.KeyPut(EventDefs.EventViewRefresh);
						Runtime.ProcessKeys();
					}
					
					key = null;
				}
				
				// Locate-next works like locate, using SearchNextRecord to continue from the last
				// match.
				if (Keyboard.IsEventKey(key, EventDefs.EventLocateNext))
				{
					if (executionControl.SearchNextRecord())
					{
						Keyboard.KeyPut(EventDefs.EventViewRefresh);
						Runtime.ProcessKeys();
					}
					
					key = null;
				}
				
				// Delete runs only in update mode and only after the user confirms. In any other
				// mode, or on refusal, the key is taken and nothing changes.
				if (Keyboard.IsEventKey(key, EventDefs.EventDeleteLine))
				{
					if (executionControl.IsUpdateMode && UserMessages.AskDelete())
					{
						// tableINFODOK holds the row last loaded by DataInitialize, so that row is
						// deleted, and a refresh is then queued.
						tableINFODOK.Delete();
						
						
						Keyboard.KeyPut(EventDefs.EventViewRefresh);
						Runtime.ProcessKeys();
					}
					
					key = null;
				}
				
				// Refresh reopens the source, which also applies the current sort choice, and then
				// redraws the grid. A failed redraw ends the form.
				if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))
				{
					InitDatabase();
					
					if (!TableBrowse_INFODOK.ViewRefresh())
					{
						Terminate();
					}
					
					key = null;
				}
				
				// Moving back a field: if the active control does not use the key itself, a
				// Shift+Tab is sent so that focus moves to the previous control.
				if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
				{
					if (!Keyboard.AcceptsKey(key, ActiveControl))
					{
						Keyboard.SendShiftTabKey();
					}
					key = null;
				}
				
				// Moving forward a field: if the active control does not use the key, the grid
				// goes to the next row and the method returns true at once. That skips the global
				// handler, SendKeys and the recursive drain, and makes ProcessCmdKey treat the key
				// as handled.
				if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
				{
					if (!Keyboard.AcceptsKey(key, ActiveControl))
					{
						TableBrowse_INFODOK.NextRow();
						
						return true;
					}
					
					key = null;
				}
				
				// Create starts only when not already in create mode. It switches to a temporary
				// insert mode and adds an empty row to the source, and the grid then goes to its
				// first row and redraws. A second create key during an insert is taken and
				// ignored.
				if (Keyboard.IsEventKey(key, EventDefs.EventCreateRecords))
				{
					if (!executionControl.IsCreateMode)
					{
						executionControl.SwitchToTemporaryInsert();
						
						// CreateNewRow is called on the source without a null check, so
						// InitDatabase must already have produced one.
						DataSourcetableINFODOK.CreateNewRow();
						
						TableBrowse_INFODOK.FirstRow();
						
						TableBrowse_INFODOK.ViewRefresh();
						
						BindControls();
					}
					key = null;
				}
				
				// Modify switches the controller to update mode and rebinds, so editors take their
				// ReadOnly state from IsSelectMode again, then queues a refresh.
				if (Keyboard.IsEventKey(key, EventDefs.EventModifyRecords))
				{
					executionControl.SwitchToUpdate();
										
					BindControls();
					
					Keyboard.KeyPut(EventDefs.EventViewRefresh);
					Runtime.ProcessKeys();
					
					key = null;
				}
				
				if (Keyboard.IsEventKey(key, EventDefs.EventQueryRecords))
				{
					// After SwitchToSelect, BindControls sets each editor's ReadOnly from
					// IsSelectMode, then a refresh is queued as for modify.
					executionControl.SwitchToSelect();
										
					BindControls();
					
					Keyboard.KeyPut(EventDefs.EventViewRefresh);
					Runtime.ProcessKeys();
					
					key = null;
				}
				
				// Sort by columns offers every column. The sort list is cleared and then filled
				// with entries 0 to 160 of the table structure, 161 in all, one per registered
				// column, so GetStructure must return at least 161 entries or the indexing throws.
				// SortByCols applies the choice, and a refresh is queued. InitDatabase reads
				// IsCustomSort and CustomSort when it next runs.
				if (Keyboard.IsEventKey(key, EventDefs.EventSortRecords))
				{
					var columns = tableINFODOK.GetStructure();
					
					// Clearing first keeps earlier sort choices from piling up.
					executionControl.ResetSortColumns();
					executionControl.AddSortColumn(columns[0]);
					executionControl.AddSortColumn(columns[1]);
					executionControl.AddSortColumn(columns[2]);
					executionControl.AddSortColumn(columns[3]);
					executionControl.AddSortColumn(columns[4]);
					executionControl.AddSortColumn(columns[5]);
					executionControl.AddSortColumn(columns[6]);
					executionControl.AddSortColumn(columns[7]);
					executionControl.AddSortColumn(columns[8]);
					executionControl.AddSortColumn(columns[9]);
					executionControl.AddSortColumn(columns[10]);
					executionControl.AddSortColumn(columns[11]);
					executionControl.AddSortColumn(columns[12]);
					executionControl.AddSortColumn(columns[13]);
					executionControl.AddSortColumn(columns[14]);
					executionControl.AddSortColumn(columns[15]);
					executionControl.AddSortColumn(columns[16]);
					executionControl.AddSortColumn(columns[17]);
					executionControl.AddSortColumn(columns[18]);
					executionControl.AddSortColumn(columns[19]);
					executionControl.AddSortColumn(columns[20]);
					executionControl.AddSortColumn(columns[21]);
					executionControl.AddSortColumn(columns[22]);
					executionControl.AddSortColumn(columns[23]);
					executionControl.AddSortColumn(columns[24]);
					executionControl.AddSortColumn(columns[25]);
					executionControl.AddSortColumn(columns[26]);
					executionControl.AddSortColumn(columns[27]);
					executionControl.AddSortColumn(columns[28]);
					executionControl.AddSortColumn(columns[29]);
					executionControl.AddSortColumn(columns[30]);
					executionControl.AddSortColumn(columns[31]);
					executionControl.AddSortColumn(columns[32]);
					executionControl.AddSortColumn(columns[33]);
					executionControl.AddSortColumn(columns[34]);
					executionControl.AddSortColumn(columns[35]);
					executionControl.AddSortColumn(columns[36]);
					executionControl.AddSortColumn(columns[37]);
					executionControl.AddSortColumn(columns[38]);
					executionControl.AddSortColumn(columns[39]);
					executionControl.AddSortColumn(columns[40]);
					executionControl.AddSortColumn(columns[41]);
					executionControl.AddSortColumn(columns[42]);
					executionControl.AddSortColumn(columns[43]);
					executionControl.AddSortColumn(columns[44]);
					executionControl.AddSortColumn(columns[45]);
					executionControl.AddSortColumn(columns[46]);
					executionControl.AddSortColumn(columns[47]);
					executionControl.AddSortColumn(columns[48]);
					executionControl.AddSortColumn(columns[49]);
					executionControl.AddSortColumn(columns[50]);
					executionControl.AddSortColumn(columns[51]);
					executionControl.AddSortColumn(columns[52]);
					executionControl.AddSortColumn(columns[53]);
					executionControl.AddSortColumn(columns[54]);
					executionControl.AddSortColumn(columns[55]);
					executionControl.AddSortColumn(columns[56]);
					executionControl.AddSortColumn(columns[57]);
					executionControl.AddSortColumn(columns[58]);
					executionControl.AddSortColumn(columns[59]);
					executionControl.AddSortColumn(columns[60]);
					executionControl.AddSortColumn(columns[61]);
					executionControl.AddSortColumn(columns[62]);
					executionControl.AddSortColumn(columns[63]);
					executionControl.AddSortColumn(columns[64]);
					executionControl.AddSortColumn(columns[65]);
					executionControl.AddSortColumn(columns[66]);
					executionControl.AddSortColumn(columns[67]);
					executionControl.AddSortColumn(columns[68]);
					executionControl.AddSortColumn(columns[69]);
					executionControl.AddSortColumn(columns[70]);
					executionControl.AddSortColumn(columns[71]);
					executionControl.AddSortColumn(columns[72]);
					executionControl.AddSortColumn(columns[73]);
					executionControl.AddSortColumn(columns[74]);
					executionControl.AddSortColumn(columns[75]);
					executionControl.AddSortColumn(columns[76]);
					executionControl.AddSortColumn(columns[77]);
					executionControl.AddSortColumn(columns[78]);
					executionControl.AddSortColumn(columns[79]);
					executionControl.AddSortColumn(columns[80]);
					executionControl.AddSortColumn(columns[81]);
					executionControl.AddSortColumn(columns[82]);
					executionControl.AddSortColumn(columns[83]);
					executionControl.AddSortColumn(columns[84]);
					executionControl.AddSortColumn(columns[85]);
					executionControl.AddSortColumn(columns[86]);
					executionControl.AddSortColumn(columns[87]);
					executionControl.AddSortColumn(columns[88]);
					executionControl.AddSortColumn(columns[89]);
					executionControl.AddSortColumn(columns[90]);
					executionControl.AddSortColumn(columns[91]);
					executionControl.AddSortColumn(columns[92]);
					executionControl.AddSortColumn(columns[93]);
					executionControl.AddSortColumn(columns[94]);
					executionControl.AddSortColumn(columns[95]);
					executionControl.AddSortColumn(columns[96]);
					executionControl.AddSortColumn(columns[97]);
					executionControl.AddSortColumn(columns[98]);
					executionControl.AddSortColumn(columns[99]);
					executionControl.AddSortColumn(columns[100]);
					executionControl.AddSortColumn(columns[101]);
					executionControl.AddSortColumn(columns[102]);
					executionControl.AddSortColumn(columns[103]);
					executionControl.AddSortColumn(columns[104]);
					executionControl.AddSortColumn(columns[105]);
					executionControl.AddSortColumn(columns[106]);
					executionControl.AddSortColumn(columns[107]);
					executionControl.AddSortColumn(columns[108]);
					executionControl.AddSortColumn(columns[109]);
					executionControl.AddSortColumn(columns[110]);
					executionControl.AddSortColumn(columns[111]);
					executionControl.AddSortColumn(columns[112]);
					executionControl.AddSortColumn(columns[113]);
					executionControl.AddSortColumn(columns[114]);
					executionControl.AddSortColumn(columns[115]);
					executionControl.AddSortColumn(columns[116]);
					executionControl.AddSortColumn(columns[117]);
					executionControl.AddSortColumn(columns[118]);
					executionControl.AddSortColumn(columns[119]);
					executionControl.AddSortColumn(columns[120]);
					executionControl.AddSortColumn(columns[121]);
					executionControl.AddSortColumn(columns[122]);
					executionControl.AddSortColumn(columns[123]);
					executionControl.AddSortColumn(columns[124]);
					executionControl.AddSortColumn(columns[125]);
					executionControl.AddSortColumn(columns[126]);
					executionControl.AddSortColumn(columns[127]);
					executionControl.AddSortColumn(columns[128]);
					executionControl.AddSortColumn(columns[129]);
					executionControl.AddSortColumn(columns[130]);
					executionControl.AddSortColumn(columns[131]);
					executionControl.AddSortColumn(columns[132]);
					executionControl.AddSortColumn(columns[133]);
					executionControl.AddSortColumn(columns[134]);
					executionControl.AddSortColumn(columns[135]);
					executionControl.AddSortColumn(columns[136]);
					executionControl.AddSortColumn(columns[137]);
					executionControl.AddSortColumn(columns[138]);
					executionControl.AddSortColumn(columns[139]);
					executionControl.AddSortColumn(columns[140]);
					executionControl.AddSortColumn(columns[141]);
					executionControl.AddSortColumn(columns[142]);
					executionControl.AddSortColumn(columns[143]);
					executionControl.AddSortColumn(columns[144]);
					executionControl.AddSortColumn(columns[145]);
					executionControl.AddSortColumn(columns[146]);
					executionControl.AddSortColumn(columns[147]);
					executionControl.AddSortColumn(columns[148]);
					executionControl.AddSortColumn(columns[149]);
					executionControl.AddSortColumn(columns[150]);
					executionControl.AddSortColumn(columns[151]);
					executionControl.AddSortColumn(columns[152]);
					executionControl.AddSortColumn(columns[153]);
					executionControl.AddSortColumn(columns[154]);
					executionControl.AddSortColumn(columns[155]);
					executionControl.AddSortColumn(columns[156]);
					executionControl.AddSortColumn(columns[157]);
					executionControl.AddSortColumn(columns[158]);
					executionControl.AddSortColumn(columns[159]);
					executionControl.AddSortColumn(columns[160]);
					
					executionControl.SortByCols(tableINFODOK);
										
					BindControls();
					
					Keyboard.KeyPut(EventDefs.EventViewRefresh);
					Runtime.ProcessKeys();
					
					key = null;
				}
				
				// View by key sorts by an index of the table through SortByIndex, then rebinds and
				// queues a refresh like the mode keys above.
				if (Keyboard.IsEventKey(key, EventDefs.EventViewbyKey))
				{
					executionControl.SortByIndex(tableINFODOK);
										
					BindControls();
					
					Keyboard.KeyPut(EventDefs.EventViewRefresh);
					Runtime.ProcessKeys();
					
					key = null;
				}
				// The key, null or not, goes to the global handler, and whatever it returns
				// becomes the leftover key.
				key = GlobalEventHandler.HandleGlobalEvents(key);

				// With sendKeyBack true, as from RowInitialize and RowFinalize, a leftover key is
				// sent on as a real keystroke. With false, as from ProcessCmdKey and the KeyDown
				// handler, it is not; ProcessCmdKey then hands the key to the base class, since
				// this path returns false.
				if (sendKeyBack && key != null)
				{
					Keyboard.SendKeys(key);
				}
			}
			finally
			{
				executionControl.DisableKeys = false;
			}
			
			// Recursion drains the buffer one key per call. It stops when the buffer is empty or
			// keys are refused, since both return false before reaching this point.
			ProcessKeys(sendKeyBack);
			return false;
		}

		/// <summary>
		/// Form start, stored in Run as FormInitMethod. It opens the source, and an empty table
		/// gets one new row in temporary insert mode. The grid then loads, builds its layout and
		/// fetches data, with each step skipped once one has failed. After that the tab flow is
		/// started at the active control and the editors are bound. Any failure ends the form
		/// through Terminate.
		/// </summary>
		private void InitializeForm()
		{
			Boolean success = true;
			

			InitDatabase();
			// Requires InitDatabase to have produced a source, since RowCount is called on it
			// directly. With zero rows, the new row gives the grid something to show.
			if (DataSourcetableINFODOK.RowCount() == 0)
			{
				// Here the row is created before the mode switch, the reverse of the create key
				// handler's order.
				DataSourcetableINFODOK.CreateNewRow();
				executionControl.SwitchToTemporaryInsert();
			}

			// LoadData runs whether or not a row was added.
			TableBrowse_INFODOK.LoadData();

			// Because && short-circuits, FetchData is not called once InitializeTable has failed,
			// and success stays false.
			success = success && TableBrowse_INFODOK.InitializeTable(true);
			success = success && TableBrowse_INFODOK.FetchData();
			
			
			// The flow starts at whatever control is active, with no previous control passed.
			executionControl.ExecuteFlow(this, null, ActiveControl);
			
			BindControls();

			// Failure ends the form only after the flow and the binding above have run.
			if (!success)
			{
				Terminate();
			}
		}

		void Browse_INFODOK_Shown(object sender, EventArgs e)
		{
			
		}
		
		/// <summary>
		/// Tab-flow callback that always returns true. When the tab index equals
		/// recordFinalizeControl's (163), the end of the record has been reached. In create mode
		/// with exactly one row in the source, the new record is saved, and then focus moves
		/// forward with wrap. For example, with tabIndex 163, create mode and RowCount 1,
		/// RowFinalize inserts the record; with RowCount 2 nothing is saved. Any other tab index
		/// does nothing.
		/// </summary>
		public virtual Boolean PerformGUI(int tabIndex, Boolean direction , Boolean keyboard)
		{
			if (tabIndex == recordFinalizeControl.TabIndex)
			{
				if (executionControl.IsCreateMode && DataSourcetableINFODOK.RowCount() == 1)
				{
					RowFinalize();
				}
				
				// The nested call passes tab index 0, which differs from 163, so it returns true
				// without acting. SelectNextControl does the actual move.
				PerformGUI(0, true, true);
				
				// Moves forward from the form itself, on tab stops only, into nested controls,
				// wrapping to the start of the tab order.
				this.SelectNextControl(this, true, true, true, true);
			}
			return true;
		}

		/// <summary>
		/// Queues the key and processes it with sendKeyBack false, so a key no case took is not
		/// sent on from here.
		/// </summary>
		void Browse_INFODOK_KeyDown(object sender, KeyEventArgs e)
		{
			Keyboard.KeyPut(e.KeyData);
			
			ProcessKeys(false);
		}
		
		/// <summary>
		/// Adapter with the EventHandler signature, so that the column update events can call the
		/// parameterless BindControls.
		/// </summary>
		public virtual void BindControls(object sender, EventArgs e)
		{
			BindControls();
		}
		
		/// <summary>
		/// Copies the record into the editors of the grid's selected row. It returns at once before
		/// Run, when executionControl is null, and while RowLoadData has binding switched off. With
		/// no selected row, only UpdateActiveControl runs. For each bound column the editor is made
		/// read-only in select mode, then given the record's value through SetValueIfDifferent or
		/// SetTextIfDifferent.
		/// </summary>
		private void BindControls()
		{
			if (executionControl == null || !executionControl.BindControls)
			{
				return;
				}
			if (TableBrowse_INFODOK.SelectedRow != null)
			{
				// Every column takes the same three steps: ReadOnly from IsSelectMode, the record
				// value copied into a local, and the value set only if different. Year and month
				// members are passed as Decimal.
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_Rok_Rok.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_Rok_Rok = tableINFODOK.Rok.Rok;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_Rok_Rok.SetValueIfDifferent(EdittableINFODOK_Rok_Rok);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_Mies_Miesiac.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_Mies_Miesiac = tableINFODOK.Mies.Miesiac;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_Mies_Miesiac.SetValueIfDifferent(EdittableINFODOK_Mies_Miesiac);
				
				// Text columns use SetTextIfDifferent, while numbers and dates use
				// SetValueIfDifferent.
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_SyDok_SY_dokumentu_Z.ReadOnly = executionControl.IsSelectMode;
				String EdittableINFODOK_SyDok_SY_dokumentu_Z = tableINFODOK.SyDok.SY_dokumentu_Z;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_SyDok_SY_dokumentu_Z.SetTextIfDifferent(EdittableINFODOK_SyDok_SY_dokumentu_Z);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_GrDok.ReadOnly = executionControl.IsSelectMode;
				String EdittableINFODOK_GrDok = tableINFODOK.GrDok;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_GrDok.SetTextIfDifferent(EdittableINFODOK_GrDok);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_SyOper.ReadOnly = executionControl.IsSelectMode;
				String EdittableINFODOK_SyOper = tableINFODOK.SyOper;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_SyOper.SetTextIfDifferent(EdittableINFODOK_SyOper);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_NrDokumentu_NR_dokumentu.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_NrDokumentu_NR_dokumentu = tableINFODOK.NrDokumentu.NR_dokumentu;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_NrDokumentu_NR_dokumentu.SetValueIfDifferent(EdittableINFODOK_NrDokumentu_NR_dokumentu);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_GrpNum.ReadOnly = executionControl.IsSelectMode;
				String EdittableINFODOK_GrpNum = tableINFODOK.GrpNum;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_GrpNum.SetTextIfDifferent(EdittableINFODOK_GrpNum);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_RokS_Rok.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_RokS_Rok = tableINFODOK.RokS.Rok;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_RokS_Rok.SetValueIfDifferent(EdittableINFODOK_RokS_Rok);
				
				// Date columns go to their editors as DateTime. A new record shows
				// Dates.InitialDate, set in DataInitialize.
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_DzSyst.ReadOnly = executionControl.IsSelectMode;
				DateTime EdittableINFODOK_DzSyst = tableINFODOK.DzSyst;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_DzSyst.SetValueIfDifferent(EdittableINFODOK_DzSyst);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_DzWyst.ReadOnly = executionControl.IsSelectMode;
				DateTime EdittableINFODOK_DzWyst = tableINFODOK.DzWyst;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_DzWyst.SetValueIfDifferent(EdittableINFODOK_DzWyst);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_DzReal.ReadOnly = executionControl.IsSelectMode;
				DateTime EdittableINFODOK_DzReal = tableINFODOK.DzReal;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_DzReal.SetValueIfDifferent(EdittableINFODOK_DzReal);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_DzEksl.ReadOnly = executionControl.IsSelectMode;
				DateTime EdittableINFODOK_DzEksl = tableINFODOK.DzEksl;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_DzEksl.SetValueIfDifferent(EdittableINFODOK_DzEksl);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_DzZakup.ReadOnly = executionControl.IsSelectMode;
				DateTime EdittableINFODOK_DzZakup = tableINFODOK.DzZakup;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_DzZakup.SetValueIfDifferent(EdittableINFODOK_DzZakup);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_KRST.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_KRST = tableINFODOK.KRST;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_KRST.SetValueIfDifferent(EdittableINFODOK_KRST);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_DSP.ReadOnly = executionControl.IsSelectMode;
				String EdittableINFODOK_DSP = tableINFODOK.DSP;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_DSP.SetTextIfDifferent(EdittableINFODOK_DSP);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_NrInw.ReadOnly = executionControl.IsSelectMode;
				String EdittableINFODOK_NrInw = tableINFODOK.NrInw;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_NrInw.SetTextIfDifferent(EdittableINFODOK_NrInw);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_Nazwa_NZ_asortymentu.ReadOnly = executionControl.IsSelectMode;
				String EdittableINFODOK_Nazwa_NZ_asortymentu = tableINFODOK.Nazwa.NZ_asortymentu;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_Nazwa_NZ_asortymentu.SetTextIfDifferent(EdittableINFODOK_Nazwa_NZ_asortymentu);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_SyZak_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_SyZak_SY_zakladu_Z = tableINFODOK.SyZak.SY_zakladu_Z;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_SyZak_SY_zakladu_Z.SetValueIfDifferent(EdittableINFODOK_SyZak_SY_zakladu_Z);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_SyStan_Konto_anal_.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_SyStan_Konto_anal_ = tableINFODOK.SyStan.Konto_anal_;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_SyStan_Konto_anal_.SetValueIfDifferent(EdittableINFODOK_SyStan_Konto_anal_);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_SyMod_Konto_anal_.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_SyMod_Konto_anal_ = tableINFODOK.SyMod.Konto_anal_;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_SyMod_Konto_anal_.SetValueIfDifferent(EdittableINFODOK_SyMod_Konto_anal_);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_LiczUmAm.ReadOnly = executionControl.IsSelectMode;
				String EdittableINFODOK_LiczUmAm = tableINFODOK.LiczUmAm;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_LiczUmAm.SetTextIfDifferent(EdittableINFODOK_LiczUmAm);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_RachBilPod.ReadOnly = executionControl.IsSelectMode;
				String EdittableINFODOK_RachBilPod = tableINFODOK.RachBilPod;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_RachBilPod.SetTextIfDifferent(EdittableINFODOK_RachBilPod);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_MetodaBil.ReadOnly = executionControl.IsSelectMode;
				String EdittableINFODOK_MetodaBil = tableINFODOK.MetodaBil;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_MetodaBil.SetTextIfDifferent(EdittableINFODOK_MetodaBil);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_MetodaPod.ReadOnly = executionControl.IsSelectMode;
				String EdittableINFODOK_MetodaPod = tableINFODOK.MetodaPod;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_MetodaPod.SetTextIfDifferent(EdittableINFODOK_MetodaPod);
				
				// Yes/no columns are shown through their string form Tak_Nie_P_String rather than
				// the boolean, so the editor receives text.
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_StopaUstBil_Tak_Nie_P.ReadOnly = executionControl.IsSelectMode;
				String EdittableINFODOK_StopaUstBil_Tak_Nie_P = tableINFODOK.StopaUstBil.Tak_Nie_P_String;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_StopaUstBil_Tak_Nie_P.SetTextIfDifferent(EdittableINFODOK_StopaUstBil_Tak_Nie_P);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_StopaUstPod_Tak_Nie_P.ReadOnly = executionControl.IsSelectMode;
				String EdittableINFODOK_StopaUstPod_Tak_Nie_P = tableINFODOK.StopaUstPod.Tak_Nie_P_String;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_StopaUstPod_Tak_Nie_P.SetTextIfDifferent(EdittableINFODOK_StopaUstPod_Tak_Nie_P);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_StopaBil.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_StopaBil = tableINFODOK.StopaBil;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_StopaBil.SetValueIfDifferent(EdittableINFODOK_StopaBil);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_StopaPod.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_StopaPod = tableINFODOK.StopaPod;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_StopaPod.SetValueIfDifferent(EdittableINFODOK_StopaPod);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_WspPodwBil.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_WspPodwBil = tableINFODOK.WspPodwBil;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_WspPodwBil.SetValueIfDifferent(EdittableINFODOK_WspPodwBil);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_WspPodwPod.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_WspPodwPod = tableINFODOK.WspPodwPod;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_WspPodwPod.SetValueIfDifferent(EdittableINFODOK_WspPodwPod);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_WspSkupNkup.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_WspSkupNkup = tableINFODOK.WspSkupNkup;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_WspSkupNkup.SetValueIfDifferent(EdittableINFODOK_WspSkupNkup);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_OdpisBmcBil_Tak_Nie_P.ReadOnly = executionControl.IsSelectMode;
				String EdittableINFODOK_OdpisBmcBil_Tak_Nie_P = tableINFODOK.OdpisBmcBil.Tak_Nie_P_String;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_OdpisBmcBil_Tak_Nie_P.SetTextIfDifferent(EdittableINFODOK_OdpisBmcBil_Tak_Nie_P);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_OdpisBpcPod_Tak_Nie_P.ReadOnly = executionControl.IsSelectMode;
				String EdittableINFODOK_OdpisBpcPod_Tak_Nie_P = tableINFODOK.OdpisBpcPod.Tak_Nie_P_String;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_OdpisBpcPod_Tak_Nie_P.SetTextIfDifferent(EdittableINFODOK_OdpisBpcPod_Tak_Nie_P);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_BlokadaBil_Tak_Nie_P.ReadOnly = executionControl.IsSelectMode;
				String EdittableINFODOK_BlokadaBil_Tak_Nie_P = tableINFODOK.BlokadaBil.Tak_Nie_P_String;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_BlokadaBil_Tak_Nie_P.SetTextIfDifferent(EdittableINFODOK_BlokadaBil_Tak_Nie_P);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_BlokadaPod_Tak_Nie_P.ReadOnly = executionControl.IsSelectMode;
				String EdittableINFODOK_BlokadaPod_Tak_Nie_P = tableINFODOK.BlokadaPod.Tak_Nie_P_String;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_BlokadaPod_Tak_Nie_P.SetTextIfDifferent(EdittableINFODOK_BlokadaPod_Tak_Nie_P);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_Sezon_Tak_Nie_P.ReadOnly = executionControl.IsSelectMode;
				String EdittableINFODOK_Sezon_Tak_Nie_P = tableINFODOK.Sezon.Tak_Nie_P_String;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_Sezon_Tak_Nie_P.SetTextIfDifferent(EdittableINFODOK_Sezon_Tak_Nie_P);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_MiesSezon.ReadOnly = executionControl.IsSelectMode;
				String EdittableINFODOK_MiesSezon = tableINFODOK.MiesSezon;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_MiesSezon.SetTextIfDifferent(EdittableINFODOK_MiesSezon);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_OdpisBil.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_OdpisBil = tableINFODOK.OdpisBil;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_OdpisBil.SetValueIfDifferent(EdittableINFODOK_OdpisBil);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_OdpisPod.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_OdpisPod = tableINFODOK.OdpisPod;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_OdpisPod.SetValueIfDifferent(EdittableINFODOK_OdpisPod);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_AmBilKor.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_AmBilKor = tableINFODOK.AmBilKor;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_AmBilKor.SetValueIfDifferent(EdittableINFODOK_AmBilKor);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_AmPodKor.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_AmPodKor = tableINFODOK.AmPodKor;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_AmPodKor.SetValueIfDifferent(EdittableINFODOK_AmPodKor);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_WPBrutto.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_WPBrutto = tableINFODOK.WPBrutto;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_WPBrutto.SetValueIfDifferent(EdittableINFODOK_WPBrutto);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_UmNarast.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_UmNarast = tableINFODOK.UmNarast;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_UmNarast.SetValueIfDifferent(EdittableINFODOK_UmNarast);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_AmBilNarast.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_AmBilNarast = tableINFODOK.AmBilNarast;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_AmBilNarast.SetValueIfDifferent(EdittableINFODOK_AmBilNarast);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_AmPodNarast.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_AmPodNarast = tableINFODOK.AmPodNarast;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_AmPodNarast.SetValueIfDifferent(EdittableINFODOK_AmPodNarast);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_AmNkup.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_AmNkup = tableINFODOK.AmNkup;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_AmNkup.SetValueIfDifferent(EdittableINFODOK_AmNkup);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_Dotacja_NKUP.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_Dotacja_NKUP = tableINFODOK.Dotacja_NKUP;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_Dotacja_NKUP.SetValueIfDifferent(EdittableINFODOK_Dotacja_NKUP);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_UlgaInw.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_UlgaInw = tableINFODOK.UlgaInw;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_UlgaInw.SetValueIfDifferent(EdittableINFODOK_UlgaInw);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_WarUlepsz.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_WarUlepsz = tableINFODOK.WarUlepsz;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_WarUlepsz.SetValueIfDifferent(EdittableINFODOK_WarUlepsz);
				
				// The amount pairs that follow are Decimal columns bound the same way as the
				// single amounts above.
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_WPBORR1.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_WPBORR1 = tableINFODOK.WPBORR1;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_WPBORR1.SetValueIfDifferent(EdittableINFODOK_WPBORR1);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_WPBORR2.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_WPBORR2 = tableINFODOK.WPBORR2;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_WPBORR2.SetValueIfDifferent(EdittableINFODOK_WPBORR2);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_WPBrutto1.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_WPBrutto1 = tableINFODOK.WPBrutto1;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_WPBrutto1.SetValueIfDifferent(EdittableINFODOK_WPBrutto1);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_WpBrutto2.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_WpBrutto2 = tableINFODOK.WpBrutto2;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_WpBrutto2.SetValueIfDifferent(EdittableINFODOK_WpBrutto2);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_UmBORR1.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_UmBORR1 = tableINFODOK.UmBORR1;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_UmBORR1.SetValueIfDifferent(EdittableINFODOK_UmBORR1);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_UmBORR2.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_UmBORR2 = tableINFODOK.UmBORR2;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_UmBORR2.SetValueIfDifferent(EdittableINFODOK_UmBORR2);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_UmBiezRR1.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_UmBiezRR1 = tableINFODOK.UmBiezRR1;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_UmBiezRR1.SetValueIfDifferent(EdittableINFODOK_UmBiezRR1);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_UmBiezRR2.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_UmBiezRR2 = tableINFODOK.UmBiezRR2;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_UmBiezRR2.SetValueIfDifferent(EdittableINFODOK_UmBiezRR2);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_UmKorRR1.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_UmKorRR1 = tableINFODOK.UmKorRR1;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_UmKorRR1.SetValueIfDifferent(EdittableINFODOK_UmKorRR1);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_UmKorRR2.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_UmKorRR2 = tableINFODOK.UmKorRR2;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_UmKorRR2.SetValueIfDifferent(EdittableINFODOK_UmKorRR2);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_UmNarast1.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_UmNarast1 = tableINFODOK.UmNarast1;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_UmNarast1.SetValueIfDifferent(EdittableINFODOK_UmNarast1);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_UmNarast2.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_UmNarast2 = tableINFODOK.UmNarast2;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_UmNarast2.SetValueIfDifferent(EdittableINFODOK_UmNarast2);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_WPBOMM1.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_WPBOMM1 = tableINFODOK.WPBOMM1;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_WPBOMM1.SetValueIfDifferent(EdittableINFODOK_WPBOMM1);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_WPBOMM2.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_WPBOMM2 = tableINFODOK.WPBOMM2;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_WPBOMM2.SetValueIfDifferent(EdittableINFODOK_WPBOMM2);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_UmBOMM1.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_UmBOMM1 = tableINFODOK.UmBOMM1;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_UmBOMM1.SetValueIfDifferent(EdittableINFODOK_UmBOMM1);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_UmBOMM2.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_UmBOMM2 = tableINFODOK.UmBOMM2;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_UmBOMM2.SetValueIfDifferent(EdittableINFODOK_UmBOMM2);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_UmBiezMM1.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_UmBiezMM1 = tableINFODOK.UmBiezMM1;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_UmBiezMM1.SetValueIfDifferent(EdittableINFODOK_UmBiezMM1);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_UmBiezMM2.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_UmBiezMM2 = tableINFODOK.UmBiezMM2;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_UmBiezMM2.SetValueIfDifferent(EdittableINFODOK_UmBiezMM2);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_UmKorMM1.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_UmKorMM1 = tableINFODOK.UmKorMM1;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_UmKorMM1.SetValueIfDifferent(EdittableINFODOK_UmKorMM1);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_UmKorMM2.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_UmKorMM2 = tableINFODOK.UmKorMM2;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_UmKorMM2.SetValueIfDifferent(EdittableINFODOK_UmKorMM2);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_AmBilBORR1.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_AmBilBORR1 = tableINFODOK.AmBilBORR1;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_AmBilBORR1.SetValueIfDifferent(EdittableINFODOK_AmBilBORR1);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_AmBilBORR2.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_AmBilBORR2 = tableINFODOK.AmBilBORR2;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_AmBilBORR2.SetValueIfDifferent(EdittableINFODOK_AmBilBORR2);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_AmBilBiezRR1.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_AmBilBiezRR1 = tableINFODOK.AmBilBiezRR1;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_AmBilBiezRR1.SetValueIfDifferent(EdittableINFODOK_AmBilBiezRR1);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_AmBilBiezRR2.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_AmBilBiezRR2 = tableINFODOK.AmBilBiezRR2;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_AmBilBiezRR2.SetValueIfDifferent(EdittableINFODOK_AmBilBiezRR2);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_AmBilKorRR1.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_AmBilKorRR1 = tableINFODOK.AmBilKorRR1;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_AmBilKorRR1.SetValueIfDifferent(EdittableINFODOK_AmBilKorRR1);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_AmBilKorRR2.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_AmBilKorRR2 = tableINFODOK.AmBilKorRR2;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_AmBilKorRR2.SetValueIfDifferent(EdittableINFODOK_AmBilKorRR2);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_AmPodBORR1.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_AmPodBORR1 = tableINFODOK.AmPodBORR1;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_AmPodBORR1.SetValueIfDifferent(EdittableINFODOK_AmPodBORR1);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_AmPodBORR2.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_AmPodBORR2 = tableINFODOK.AmPodBORR2;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_AmPodBORR2.SetValueIfDifferent(EdittableINFODOK_AmPodBORR2);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_AmPodBiezRR1.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_AmPodBiezRR1 = tableINFODOK.AmPodBiezRR1;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_AmPodBiezRR1.SetValueIfDifferent(EdittableINFODOK_AmPodBiezRR1);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_AmPodBiezRR2.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_AmPodBiezRR2 = tableINFODOK.AmPodBiezRR2;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_AmPodBiezRR2.SetValueIfDifferent(EdittableINFODOK_AmPodBiezRR2);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_AmPodKorRR1.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_AmPodKorRR1 = tableINFODOK.AmPodKorRR1;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_AmPodKorRR1.SetValueIfDifferent(EdittableINFODOK_AmPodKorRR1);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_AmPodKorRR2.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_AmPodKorRR2 = tableINFODOK.AmPodKorRR2;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_AmPodKorRR2.SetValueIfDifferent(EdittableINFODOK_AmPodKorRR2);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_AmBilBOMM1.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_AmBilBOMM1 = tableINFODOK.AmBilBOMM1;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_AmBilBOMM1.SetValueIfDifferent(EdittableINFODOK_AmBilBOMM1);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_AmBilBOMM2.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_AmBilBOMM2 = tableINFODOK.AmBilBOMM2;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_AmBilBOMM2.SetValueIfDifferent(EdittableINFODOK_AmBilBOMM2);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_AmBilBiezMM1.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_AmBilBiezMM1 = tableINFODOK.AmBilBiezMM1;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_AmBilBiezMM1.SetValueIfDifferent(EdittableINFODOK_AmBilBiezMM1);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_AmBilBiezMM2.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_AmBilBiezMM2 = tableINFODOK.AmBilBiezMM2;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_AmBilBiezMM2.SetValueIfDifferent(EdittableINFODOK_AmBilBiezMM2);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_AmBilKorMM1.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_AmBilKorMM1 = tableINFODOK.AmBilKorMM1;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_AmBilKorMM1.SetValueIfDifferent(EdittableINFODOK_AmBilKorMM1);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_AmBilKorMM2.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_AmBilKorMM2 = tableINFODOK.AmBilKorMM2;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_AmBilKorMM2.SetValueIfDifferent(EdittableINFODOK_AmBilKorMM2);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_AmPodBOMM1.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_AmPodBOMM1 = tableINFODOK.AmPodBOMM1;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_AmPodBOMM1.SetValueIfDifferent(EdittableINFODOK_AmPodBOMM1);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_AmPodBOMM2.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_AmPodBOMM2 = tableINFODOK.AmPodBOMM2;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_AmPodBOMM2.SetValueIfDifferent(EdittableINFODOK_AmPodBOMM2);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_AmPodBiezMM1.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_AmPodBiezMM1 = tableINFODOK.AmPodBiezMM1;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_AmPodBiezMM1.SetValueIfDifferent(EdittableINFODOK_AmPodBiezMM1);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_AmPodBiezMM2.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_AmPodBiezMM2 = tableINFODOK.AmPodBiezMM2;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_AmPodBiezMM2.SetValueIfDifferent(EdittableINFODOK_AmPodBiezMM2);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_AmPodKorMM1.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_AmPodKorMM1 = tableINFODOK.AmPodKorMM1;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_AmPodKorMM1.SetValueIfDifferent(EdittableINFODOK_AmPodKorMM1);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_AmPodKorMM2.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_AmPodKorMM2 = tableINFODOK.AmPodKorMM2;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_AmPodKorMM2.SetValueIfDifferent(EdittableINFODOK_AmPodKorMM2);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_AmNKUPRR1.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_AmNKUPRR1 = tableINFODOK.AmNKUPRR1;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_AmNKUPRR1.SetValueIfDifferent(EdittableINFODOK_AmNKUPRR1);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_AmNKUPRR2.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_AmNKUPRR2 = tableINFODOK.AmNKUPRR2;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_AmNKUPRR2.SetValueIfDifferent(EdittableINFODOK_AmNKUPRR2);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_AmNKUPMM1.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_AmNKUPMM1 = tableINFODOK.AmNKUPMM1;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_AmNKUPMM1.SetValueIfDifferent(EdittableINFODOK_AmNKUPMM1);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_AmNKUPMM2.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_AmNKUPMM2 = tableINFODOK.AmNKUPMM2;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_AmNKUPMM2.SetValueIfDifferent(EdittableINFODOK_AmNKUPMM2);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_DotacjaNKUPNar1.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_DotacjaNKUPNar1 = tableINFODOK.DotacjaNKUPNar1;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_DotacjaNKUPNar1.SetValueIfDifferent(EdittableINFODOK_DotacjaNKUPNar1);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_DotacjaNKUPNar2.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_DotacjaNKUPNar2 = tableINFODOK.DotacjaNKUPNar2;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_DotacjaNKUPNar2.SetValueIfDifferent(EdittableINFODOK_DotacjaNKUPNar2);
				
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_DotacjaNKUPRR1.ReadOnly = executionControl.IsSelectMode;
				Decimal EdittableINFODOK_DotacjaNKUPRR1 = tableINFODOK.DotacjaNKUPRR1;
				TableBrowse_INFODOK.SelectedRow.EdittableINFODOK_DotacjaNKUPRR1.SetValueIfDifferent(EdittableINFODOK_DotacjaNKUPRR1);
				
			}
			
			// Runs whether or not a row is selected, so the active control is updated after every
			// bind.
			Runtime.UpdateActiveControl(this);
		}
		
		/// <summary>
		/// When validation comes from a control other than the one last recorded, the controller
		/// stores it as the previous control and the active control as the current one, then runs
		/// the tab flow from the current control. A repeat from the same control does nothing.
		/// </summary>
		void recordInitControl_Validated(object sender, EventArgs e)
		{
			if (executionControl.PreviousControl != sender)
			{
				executionControl.PreviousControl = sender as Control;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}
		
		void recordFinalizeControl_Enter(object sender, EventArgs e)
		{
			
		}
		
		/// <summary>
		/// Form-level key hook. Keys flagged by IgnoreNextKey go straight to the base class, and
		/// all others are recorded and processed. When ProcessKeys returns true, which only happens
		/// when the next-field key moves to the next row, the key counts as handled. Otherwise the
		/// base class still processes it.
		/// </summary>
		protected override Boolean ProcessCmdKey(ref Message msg, Keys keyData)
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
		
		/// <summary>
		/// The component container is released only on an explicit dispose, and then the base class
		/// cleans up the form.
		/// </summary>
		protected override void Dispose(Boolean disposing)
		{
			if (disposing && components != null) { components.Dispose(); }
			base.Dispose(disposing);
		}
	}
}
