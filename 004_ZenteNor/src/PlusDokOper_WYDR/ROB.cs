/*
 * Walks the filtered rows of the AMDokOper table one at a time inside a small modal form. Run
 * creates an ExecutionControl and shows the dialog. InitializeForm, registered as the form-init
 * method, points a work table at a file path and builds a parameterised query from the owning task
 * chain. It then loads each row, runs the RowInitialize/RowContent/RowFinalize cycle and inserts,
 * updates or deletes according to the mode. The current row lives in the shared tableAMDokOper
 * buffer, whose per-column update events redraw four editors through BindControls; those handlers
 * are detached while a row is loaded in bulk. For rows inside the document ranges a child
 * Link_Write task is started, keys are drained through a recursive ProcessKeys that serves that
 * child first, and a guarded Terminate makes sure cleanup runs once whichever exit path reaches
 * it.
 */
using System;
using ZenteNor.Main_Program;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Attribute;
using RalsaDex;
using KMPRuntime;

namespace ZenteNor.PlusDokOper_WYDR
{
	/// <summary>
	/// Modal form that owns one AMDokOper row buffer and steps through the matching rows, showing
	/// Rok, Mies, KRST and NrInw of the current row in four editors.
	/// </summary>
	public class ROB : System.Windows.Forms.Form
	{
		/// <summary>
		/// Buffer for the current row. DataInitialize fills it column by column, and the editors'
		/// Validated handlers write user edits back into it. InitializeForm's loop inserts, updates
		/// or deletes from it after each RowFinalize. Assigning any of its columns raises the
		/// update event that BindControls listens to.
		/// </summary>
		public TableAMDokOper tableAMDokOper = new TableAMDokOper();
		#region Fields

		/// <summary>
		/// Created fresh in Run and null before that, so every method other than BindControls needs
		/// Run to have happened first. It carries the mode, the key gate, the binding switch and
		/// the once-only flags IsActive, IsTerminating, IsOnClosed and FinalizeRecord that stop the
		/// lifecycle methods from running twice.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Field registry built in RegisterFields and handed to each column's Register method; both
		/// constructors create it, so it exists before Run.
		/// </summary>
		public FieldStack reflect;
		/// <summary>
		/// Owning RokMies task. The current period comes from parent.v_data_AKT. Every filter
		/// range, the work-file path, the ESC flag and the NrInw mask come from
		/// parent.parent.parent, so this must be set through the one-argument constructor or
		/// Provide before Run.
		/// </summary>
		[ParentProgram (false, true)] public RokMies parent;
		
		/// <summary>
		/// Query result set by InitDatabase and cleared by Terminate; DataInitialize treats a null
		/// value as having no row to read.
		/// </summary>
		public DataEngine DataSourcetableAMDokOper;
		/// <summary>
		/// Child task started in RowInitialize for rows inside the document ranges. Each start
		/// replaces the reference, so later ProcessKeys, Terminate and CloseForm calls reach only
		/// the most recently started instance.
		/// </summary>
		public Link_Write TaskLink_Write;
		#endregion Fields

		#region Inner Class

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		#region Controls

		public KMPRuntime.UI.NumberEditor EdittableAMDokOper_Rok;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name;
		public KMPRuntime.UI.NumberEditor EdittableAMDokOper_Mies;
		public KMPRuntime.UI.NumberEditor EdittableAMDokOper_KRST;
		public KMPRuntime.UI.TextEditor EdittableAMDokOper_NrInw;
		/// <summary>
		/// Off-screen marker placed at -500,-500 with TabIndex 0. RowInitialize hides it,
		/// ProcessKeys passes it to CanAcceptKeys, and its Validated handler restarts the field
		/// flow.
		/// </summary>
		public KMPRuntime.UI.CursorParkControl recordInitControl;
		/// <summary>
		/// Off-screen marker with TabIndex 95, the highest on the form; PerformGUI treats reaching
		/// it as the end of the record and wraps focus back to the first field.
		/// </summary>
		public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
		#endregion Controls

		#endregion Inner Class

		#region Constructors

		// pocz?tek konstruktora
		public ROB()
		{
			// Required for Windows Form Designer support
			InitializeComponent();
			// This overload leaves parent null. InitDatabaseNames, InitDatabase, RowInitialize,
			// RowLoadData and BindControls all dereference the parent chain, so a form built this
			// way cannot be run.
			RegisterFields();
		} // koniec konstruktora

		public ROB(RokMies parentControl)
		{
			// Required for Windows Form Designer support
			InitializeComponent();
			// Parent is assigned before RegisterFields, and nothing that reads the parent chain
			// runs until Run.
			parent = parentControl;
			RegisterFields();
		} //koniec konstruktora

		#endregion Constructors

		#region Custom Code

		#region Database

		/// <summary>
		/// Subscribes BindControls to the update event of each listed column, so any assignment
		/// into the row buffer refreshes the editors. Calls must stay paired with
		/// UnregisterUpdateHandlers: a second += without a -= in between attaches BindControls
		/// twice per column, and one later -= would still leave a copy behind.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			tableAMDokOper.eventUpdate_Rok += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_Mies += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_SyDok += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_GrDok += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_SyOper += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_NR_dokumentu += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_GrpNum += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_RokS += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_DzSyst += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_DzWyst += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_DzReal += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_DzEksl += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_DzZakup += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_KRST += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_DSP += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_NrInw += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_Nazwa += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_SyZak += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_SyStan += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_SyMod += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_LiczUmAm += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_RachBilPod += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_MetodaBil += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_MetodaPod += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_StopaUstBil += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_StopaUstPod += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_StopaBil += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_StopaPod += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_WspPodwBil += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_WspPodwPod += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_WspSkupNkup += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_OdpisBmcBil += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_OdpisBpcPod += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_BlokadaBil += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_BlokadaPod += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_Sezon += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_MiesSezon += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_OdpisBil += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_OdpisPod += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_WPBrutto += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_UmPrzych += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_UmRozch += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_UmBiez += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_UmKor += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_UmNarast += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_AmBilBiez += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_AmBilKor += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_AmPodBiez += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_AmPodKor += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_AmNKUP += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_DotacjaNKUP += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_UlgaInw += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_WarUlepsz += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_SyRoMaj += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_SyGrRoMaj += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_SyGoWy += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_SyDotac += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_SyRodzDz += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_SyRodzWNP += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_SyGrWNP += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_SyTyp += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_SyDostaw += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_WskPrzychCa += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_WskPrzychCz += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_WskRozchCa += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_WskRozchCz += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_WskPrzerzutu += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_WskLaczenia += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_WskPodzialu += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_WskZmianKRST += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_WskUzywania += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_WskUlepszania += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_WskWNP += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_WskModOdpisu += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_RokProd += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_MiesProd += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_NrFabr += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_Tresc1 += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_Tresc2 += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_LpDz += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_PartKRST += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_PartDSP += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_PartNrInw += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_PartSyZak += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_PartSyStan += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_PartSyMod += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_IloCzSklad += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_PrzeTran += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_Koment += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_P1Ok += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_P2Ok += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_RokDot += new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_McDot += new EventHandler(BindControls);
		}

		/// <summary>
		/// Passing a new EventHandler works because delegates compare equal by target and method,
		/// so each -= removes one matching BindControls subscription. Run registers once,
		/// DataInitialize removes and re-adds around every row read, and Terminate removes for
		/// good.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			tableAMDokOper.eventUpdate_Rok -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_Mies -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_SyDok -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_GrDok -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_SyOper -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_NR_dokumentu -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_GrpNum -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_RokS -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_DzSyst -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_DzWyst -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_DzReal -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_DzEksl -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_DzZakup -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_KRST -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_DSP -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_NrInw -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_Nazwa -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_SyZak -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_SyStan -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_SyMod -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_LiczUmAm -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_RachBilPod -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_MetodaBil -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_MetodaPod -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_StopaUstBil -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_StopaUstPod -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_StopaBil -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_StopaPod -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_WspPodwBil -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_WspPodwPod -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_WspSkupNkup -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_OdpisBmcBil -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_OdpisBpcPod -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_BlokadaBil -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_BlokadaPod -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_Sezon -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_MiesSezon -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_OdpisBil -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_OdpisPod -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_WPBrutto -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_UmPrzych -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_UmRozch -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_UmBiez -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_UmKor -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_UmNarast -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_AmBilBiez -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_AmBilKor -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_AmPodBiez -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_AmPodKor -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_AmNKUP -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_DotacjaNKUP -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_UlgaInw -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_WarUlepsz -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_SyRoMaj -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_SyGrRoMaj -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_SyGoWy -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_SyDotac -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_SyRodzDz -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_SyRodzWNP -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_SyGrWNP -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_SyTyp -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_SyDostaw -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_WskPrzychCa -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_WskPrzychCz -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_WskRozchCa -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_WskRozchCz -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_WskPrzerzutu -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_WskLaczenia -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_WskPodzialu -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_WskZmianKRST -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_WskUzywania -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_WskUlepszania -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_WskWNP -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_WskModOdpisu -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_RokProd -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_MiesProd -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_NrFabr -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_Tresc1 -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_Tresc2 -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_LpDz -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_PartKRST -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_PartDSP -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_PartNrInw -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_PartSyZak -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_PartSyStan -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_PartSyMod -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_IloCzSklad -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_PrzeTran -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_Koment -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_P1Ok -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_P2Ok -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_RokDot -= new EventHandler(BindControls);
			tableAMDokOper.eventUpdate_McDot -= new EventHandler(BindControls);
		}
		#endregion Database

		#region Fields

		/// <summary>
		/// Builds a new FieldStack for this form and registers each column of tableAMDokOper with
		/// it. The column order matches SetFields in InitDatabase and the Read calls in
		/// DataInitialize.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableAMDokOper.RegisterRok (reflect);
			tableAMDokOper.RegisterMies (reflect);
			tableAMDokOper.RegisterSyDok (reflect);
			tableAMDokOper.RegisterGrDok (reflect);
			tableAMDokOper.RegisterSyOper (reflect);
			tableAMDokOper.RegisterNR_dokumentu (reflect);
			tableAMDokOper.RegisterGrpNum (reflect);
			tableAMDokOper.RegisterRokS (reflect);
			tableAMDokOper.RegisterDzSyst (reflect);
			tableAMDokOper.RegisterDzWyst (reflect);
			tableAMDokOper.RegisterDzReal (reflect);
			tableAMDokOper.RegisterDzEksl (reflect);
			tableAMDokOper.RegisterDzZakup (reflect);
			tableAMDokOper.RegisterKRST (reflect);
			tableAMDokOper.RegisterDSP (reflect);
			tableAMDokOper.RegisterNrInw (reflect);
			tableAMDokOper.RegisterNazwa (reflect);
			tableAMDokOper.RegisterSyZak (reflect);
			tableAMDokOper.RegisterSyStan (reflect);
			tableAMDokOper.RegisterSyMod (reflect);
			tableAMDokOper.RegisterLiczUmAm (reflect);
			tableAMDokOper.RegisterRachBilPod (reflect);
			tableAMDokOper.RegisterMetodaBil (reflect);
			tableAMDokOper.RegisterMetodaPod (reflect);
			tableAMDokOper.RegisterStopaUstBil (reflect);
			tableAMDokOper.RegisterStopaUstPod (reflect);
			tableAMDokOper.RegisterStopaBil (reflect);
			tableAMDokOper.RegisterStopaPod (reflect);
			tableAMDokOper.RegisterWspPodwBil (reflect);
			tableAMDokOper.RegisterWspPodwPod (reflect);
			tableAMDokOper.RegisterWspSkupNkup (reflect);
			tableAMDokOper.RegisterOdpisBmcBil (reflect);
			tableAMDokOper.RegisterOdpisBpcPod (reflect);
			tableAMDokOper.RegisterBlokadaBil (reflect);
			tableAMDokOper.RegisterBlokadaPod (reflect);
			tableAMDokOper.RegisterSezon (reflect);
			tableAMDokOper.RegisterMiesSezon (reflect);
			tableAMDokOper.RegisterOdpisBil (reflect);
			tableAMDokOper.RegisterOdpisPod (reflect);
			tableAMDokOper.RegisterWPBrutto (reflect);
			tableAMDokOper.RegisterUmPrzych (reflect);
			tableAMDokOper.RegisterUmRozch (reflect);
			tableAMDokOper.RegisterUmBiez (reflect);
			tableAMDokOper.RegisterUmKor (reflect);
			tableAMDokOper.RegisterUmNarast (reflect);
			tableAMDokOper.RegisterAmBilBiez (reflect);
			tableAMDokOper.RegisterAmBilKor (reflect);
			tableAMDokOper.RegisterAmPodBiez (reflect);
			tableAMDokOper.RegisterAmPodKor (reflect);
			tableAMDokOper.RegisterAmNKUP (reflect);
			tableAMDokOper.RegisterDotacjaNKUP (reflect);
			tableAMDokOper.RegisterUlgaInw (reflect);
			tableAMDokOper.RegisterWarUlepsz (reflect);
			tableAMDokOper.RegisterSyRoMaj (reflect);
			tableAMDokOper.RegisterSyGrRoMaj (reflect);
			tableAMDokOper.RegisterSyGoWy (reflect);
			tableAMDokOper.RegisterSyDotac (reflect);
			tableAMDokOper.RegisterSyRodzDz (reflect);
			tableAMDokOper.RegisterSyRodzWNP (reflect);
			tableAMDokOper.RegisterSyGrWNP (reflect);
			tableAMDokOper.RegisterSyTyp (reflect);
			tableAMDokOper.RegisterSyDostaw (reflect);
			tableAMDokOper.RegisterWskPrzychCa (reflect);
			tableAMDokOper.RegisterWskPrzychCz (reflect);
			tableAMDokOper.RegisterWskRozchCa (reflect);
			tableAMDokOper.RegisterWskRozchCz (reflect);
			tableAMDokOper.RegisterWskPrzerzutu (reflect);
			tableAMDokOper.RegisterWskLaczenia (reflect);
			tableAMDokOper.RegisterWskPodzialu (reflect);
			tableAMDokOper.RegisterWskZmianKRST (reflect);
			tableAMDokOper.RegisterWskUzywania (reflect);
			tableAMDokOper.RegisterWskUlepszania (reflect);
			tableAMDokOper.RegisterWskWNP (reflect);
			tableAMDokOper.RegisterWskModOdpisu (reflect);
			tableAMDokOper.RegisterRokProd (reflect);
			tableAMDokOper.RegisterMiesProd (reflect);
			tableAMDokOper.RegisterNrFabr (reflect);
			tableAMDokOper.RegisterTresc1 (reflect);
			tableAMDokOper.RegisterTresc2 (reflect);
			tableAMDokOper.RegisterLpDz (reflect);
			tableAMDokOper.RegisterPartKRST (reflect);
			tableAMDokOper.RegisterPartDSP (reflect);
			tableAMDokOper.RegisterPartNrInw (reflect);
			tableAMDokOper.RegisterPartSyZak (reflect);
			tableAMDokOper.RegisterPartSyStan (reflect);
			tableAMDokOper.RegisterPartSyMod (reflect);
			tableAMDokOper.RegisterIloCzSklad (reflect);
			tableAMDokOper.RegisterPrzeTran (reflect);
			tableAMDokOper.RegisterKoment (reflect);
			tableAMDokOper.RegisterP1Ok (reflect);
			tableAMDokOper.RegisterP2Ok (reflect);
			tableAMDokOper.RegisterRokDot (reflect);
			tableAMDokOper.RegisterMcDot (reflect);
		}
		#endregion Fields

		#region Methods

		/// <summary>
		/// Resets Dirty property</summary>
		private void ResetDirty()
		{
			// Clears the buffer's dirty state so that values just loaded by DataInitialize are not
			// treated as edits; RowLoadData calls this on both its success and failure paths.
			tableAMDokOper.ResetDirty();
		}

		/// <summary>
		/// Factory that builds the form with its owning RokMies; equivalent to the one-argument
		/// constructor.
		/// </summary>
		public static ROB Provide(RokMies parentControl)
		{
			return new ROB(parentControl);
		}

		public virtual void TaskFinalize()
		{
			// The IsActive guard makes repeated calls harmless: Terminate calls TaskFinalize, and
			// any later call finds IsActive already false and returns.
			if (! executionControl.IsActive) return;
			executionControl.IsActive = false;
		} //koniec TaskFinalize()

		public virtual void RowInitialize()
		{
			// Clearing FinalizeRecord re-arms RowFinalize for the new row; without it RowFinalize
			// would return at once for every row after the first.
			executionControl.FinalizeRecord = false;
			this.recordInitControl.Visible = false;
			
			// podlaczenie-pisanie
			if (Numbers.IsInRange(this.tableAMDokOper.SyDok, this.parent.parent.parent.P_SyDok_od.SY_dokumentu_Z, this.parent.parent.parent.P_SyDok_do.SY_dokumentu_Z) &&
			   Numbers.IsInRange((decimal) this.tableAMDokOper.NR_dokumentu, (decimal) this.parent.parent.parent.P_NrDok_od.NR_dokumentu, (decimal) this.parent.parent.parent.P_NrDok_do.NR_dokumentu))
			{
				// Reached only when the row's SyDok lies in the grandparent's
				// P_SyDok_od..P_SyDok_do range and its NR_dokumentu, compared as decimal, lies in
				// P_NrDok_od..P_NrDok_do. For example, with a number range of 10..20 and SyDok
				// inside its range, a row numbered 15 starts a new Link_Write, while a row
				// numbered 25 does not.
				this.TaskLink_Write = ZenteNor.PlusDokOper_WYDR.Link_Write.Provide(this);
				TaskLink_Write.Run();
				// Keys are drained here right after the child runs, and drained again below for
				// every row. A matching row therefore passes through ProcessKeys twice, and the
				// second pass ends at once if the buffer is already empty.
				ProcessKeys(true);
			} //koniec if
			
			ProcessKeys(true);
		} //koniec RowInitialize()

		public virtual void RowContent()
		{
			// RowContent only drains pending keys; the row needs no other per-row work here.
			ProcessKeys(true);
		} //koniec RowContent()

		public virtual void RowFinalize()
		{
			// RowFinalize runs once per row. InitializeForm calls it at the end of each row and
			// Terminate calls it again, and that second call returns here because FinalizeRecord
			// is already set.
			if (executionControl.FinalizeRecord) return;
			executionControl.FinalizeRecord = true;
			ProcessKeys(true);
		} //koniec RowFinalize()

		private void InitDatabaseNames()
		{
			// Points the RalsaDex work table at the grandparent's v_plik_roboczy.Pelny_plik after
			// trimming it. InitializeForm runs this before InitDatabase, and Run's ResetSource
			// call after ShowDialog returns undoes it. The Esc and F5 reloads call InitDatabase
			// without repeating this step, so the source stays set for the whole dialog.
			RalsaDex.TableROB_DokOper_Dzienik.SetSource(Strings.STrim(parent.parent.parent.v_plik_roboczy.Pelny_plik));
		}

		private void InitDatabase()
		{
			// restore current mode
			executionControl.RestoreCurrentMode();
			// Fixes the column set before CreateTable builds the table; DataInitialize later reads
			// the same columns one by one from each row.
			tableAMDokOper.SetFields("Rok,Mies,SyDok,GrDok,SyOper,NR_dokumentu,GrpNum,RokS,DzSyst,DzWyst,DzReal,DzEksl,DzZakup,KRST,DSP,NrInw,Nazwa,SyZak,SyStan,SyMod,LiczUmAm,RachBilPod,MetodaBil,MetodaPod,StopaUstBil,StopaUstPod,StopaBil,StopaPod,WspPodwBil,WspPodwPod,WspSkupNkup,OdpisBmcBil,OdpisBpcPod,BlokadaBil,BlokadaPod,Sezon,MiesSezon,OdpisBil,OdpisPod,WPBrutto,UmPrzych,UmRozch,UmBiez,UmKor,UmNarast,AmBilBiez,AmBilKor,AmPodBiez,AmPodKor,AmNKUP,DotacjaNKUP,UlgaInw,WarUlepsz,SyRoMaj,SyGrRoMaj,SyGoWy,SyDotac,SyRodzDz,SyRodzWNP,SyGrWNP,SyTyp,SyDostaw,WskPrzychCa,WskPrzychCz,WskRozchCa,WskRozchCz,WskPrzerzutu,WskLaczenia,WskPodzialu,WskZmianKRST,WskUzywania,WskUlepszania,WskWNP,WskModOdpisu,RokProd,MiesProd,NrFabr,Tresc1,Tresc2,LpDz,PartKRST,PartDSP,PartNrInw,PartSyZak,PartSyStan,PartSyMod,IloCzSklad,PrzeTran,Koment,P1Ok,P2Ok,RokDot,McDot");
			tableAMDokOper.CreateTable();
			// Rok and Mies must equal the bound RokMin and MiesMin. KRST, SyZak and the flag
			// columns always sit inside fixed ranges. Each clause shaped ((@XOption = 1) OR ...)
			// is an optional bound supplied through AddOption below. When its option parameter is
			// 1 the clause is true for every row and that bound drops out. DzEksl has an optional
			// lower bound but a mandatory upper bound.
			tableAMDokOper.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND ((@DzEkslMinOption = 1) OR ((DzEksl >= @DzEkslMin))) AND (DzEksl <= @DzEkslMax) AND (KRST >= @KRSTMin) AND (KRST <= @KRSTMax) AND ((@NrInwMinOption = 1) OR ((NrInw >= @NrInwMin))) AND ((@NrInwMaxOption = 1) OR ((NrInw <= @NrInwMax))) AND (SyZak >= @SyZakMin) AND (SyZak <= @SyZakMax) AND ((@SyRoMajMinOption = 1) OR ((SyRoMaj >= @SyRoMajMin))) AND ((@SyRoMajMaxOption = 1) OR ((SyRoMaj <= @SyRoMajMax))) AND ((@SyGoWyMinOption = 1) OR ((SyGoWy >= @SyGoWyMin))) AND ((@SyGoWyMaxOption = 1) OR ((SyGoWy <= @SyGoWyMax))) AND ((@SyRodzDzMinOption = 1) OR ((SyRodzDz >= @SyRodzDzMin))) AND ((@SyRodzDzMaxOption = 1) OR ((SyRodzDz <= @SyRodzDzMax))) AND ((@SyTypMinOption = 1) OR ((SyTyp >= @SyTypMin))) AND ((@SyTypMaxOption = 1) OR ((SyTyp <= @SyTypMax))) AND (WskPrzychCa >= @WskPrzychCaMin) AND (WskPrzychCa <= @WskPrzychCaMax) AND (WskPrzychCz >= @WskPrzychCzMin) AND (WskPrzychCz <= @WskPrzychCzMax) AND (WskRozchCa >= @WskRozchCaMin) AND (WskRozchCa <= @WskRozchCaMax) AND (WskRozchCz >= @WskRozchCzMin) AND (WskRozchCz <= @WskRozchCzMax) AND (WskPrzerzutu >= @WskPrzerzutuMin) AND (WskPrzerzutu <= @WskPrzerzutuMax) AND (WskWNP >= @WskWNPMin) AND (WskWNP <= @WskWNPMax)");
			// The user's custom sort wins when one is set; otherwise the order comes from
			// GetKey(1, true). RowLoadData(0), (1), ... walk the rows in this order.
			tableAMDokOper.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMDokOper.GetKey(1, true));
			// If GetSource yields null, no parameters are bound and DataInitialize returns false
			// for row 0, so the loop in InitializeForm processes no rows.
			DataSourcetableAMDokOper = tableAMDokOper.GetSource();
			if (DataSourcetableAMDokOper != null)
			{
				// The year and month of parent.v_data_AKT.Data select a single period. For
				// example, a Data value in March of year Y binds RokMin to Y and MiesMin to 3, so
				// only rows with Rok = Y and Mies = 3 pass the filter.
				DataSourcetableAMDokOper.AddQuery("RokMin", tableAMDokOper.PrepareRok((decimal) parent.v_data_AKT.Data.Year));
				DataSourcetableAMDokOper.AddQuery("RokMax", tableAMDokOper.PrepareRok((decimal) parent.v_data_AKT.Data.Year));
				DataSourcetableAMDokOper.AddQuery("MiesMin", tableAMDokOper.PrepareMies((decimal) Dates.Month(parent.v_data_AKT.Data)));
				DataSourcetableAMDokOper.AddQuery("MiesMax", tableAMDokOper.PrepareMies((decimal) Dates.Month(parent.v_data_AKT.Data)));
				// The DzEksl lower bound goes through AddOption and Language.CondValue, gated on
				// P_DzEkspl_od.Data differing from new DateTime(0L), the zero-tick value. The
				// upper bound on the next line is a plain query parameter, so it always applies.
				DataSourcetableAMDokOper.AddOption("DzEkslMin", tableAMDokOper.PrepareDzEksl(Language.CondValue(parent.parent.parent.P_DzEkspl_od.Data != new DateTime(0L), (object)parent.parent.parent.P_DzEkspl_od.Data)));
				DataSourcetableAMDokOper.AddQuery("DzEkslMax", tableAMDokOper.PrepareDzEksl(parent.parent.parent.P_DzEkspl_do.Data));
				DataSourcetableAMDokOper.AddQuery("KRSTMin", tableAMDokOper.PrepareKRST((decimal) parent.parent.parent.P_KRST_od));
				DataSourcetableAMDokOper.AddQuery("KRSTMax", tableAMDokOper.PrepareKRST((decimal) parent.parent.parent.P_KRST_do));
				// Both NrInw bounds are optional; only the lower one is gated, on
				// P_NrInw_od.S_Indeks being non-empty. SyRoMaj, SyGoWy, SyRodzDz and SyTyp below
				// follow the same pattern: the lower bound's CondValue tests its own _od field
				// against the empty string, and the upper bound is passed straight through.
				DataSourcetableAMDokOper.AddOption("NrInwMin", tableAMDokOper.PrepareNrInw(Language.CondValue(! Strings.StrEquals(parent.parent.parent.P_NrInw_od.S_Indeks, ""),(object)parent.parent.parent.P_NrInw_od.S_Indeks)));
				DataSourcetableAMDokOper.AddOption("NrInwMax", tableAMDokOper.PrepareNrInw(parent.parent.parent.P_NrInw_do.S_Indeks));
				// The SyZak range from P_zakl_od to P_zakl_do is a plain query pair and is applied
				// on every run.
				DataSourcetableAMDokOper.AddQuery("SyZakMin", tableAMDokOper.PrepareSyZak((decimal) parent.parent.parent.P_zakl_od.SY_zakladu_Z));
				DataSourcetableAMDokOper.AddQuery("SyZakMax", tableAMDokOper.PrepareSyZak((decimal) parent.parent.parent.P_zakl_do.SY_zakladu_Z));
				DataSourcetableAMDokOper.AddOption("SyRoMajMin", tableAMDokOper.PrepareSyRoMaj(Language.CondValue(! Strings.StrEquals(parent.parent.parent.P_RoMaj_od.SySlownik, ""),(object)parent.parent.parent.P_RoMaj_od.SySlownik)));
				DataSourcetableAMDokOper.AddOption("SyRoMajMax", tableAMDokOper.PrepareSyRoMaj(parent.parent.parent.P_RoMaj_do.SySlownik));
				DataSourcetableAMDokOper.AddOption("SyGoWyMin", tableAMDokOper.PrepareSyGoWy(Language.CondValue(! Strings.StrEquals(parent.parent.parent.P_SSGW_od.SySlownik, ""),(object)parent.parent.parent.P_SSGW_od.SySlownik)));
				DataSourcetableAMDokOper.AddOption("SyGoWyMax", tableAMDokOper.PrepareSyGoWy(parent.parent.parent.P_SSGW_do.SySlownik));
				DataSourcetableAMDokOper.AddOption("SyRodzDzMin", tableAMDokOper.PrepareSyRodzDz(Language.CondValue(! Strings.StrEquals(parent.parent.parent.P_RodzDz_od.SySlownik, ""),(object)parent.parent.parent.P_RodzDz_od.SySlownik)));
				DataSourcetableAMDokOper.AddOption("SyRodzDzMax", tableAMDokOper.PrepareSyRodzDz(parent.parent.parent.P_RodzDz_do.SySlownik));
				DataSourcetableAMDokOper.AddOption("SyTypMin", tableAMDokOper.PrepareSyTyp(Language.CondValue(! Strings.StrEquals(parent.parent.parent.P_Typ_od.SySlownik, ""),(object)parent.parent.parent.P_Typ_od.SySlownik)));
				DataSourcetableAMDokOper.AddOption("SyTypMax", tableAMDokOper.PrepareSyTyp(parent.parent.parent.P_Typ_do.SySlownik));
				// Each of these flag columns is filtered between false and a grandparent Tak_Nie_P
				// flag. Under the usual false < true ordering, P_MilaroCalk false lets only rows
				// with WskPrzychCa false through, while true lets both values through. The next
				// four pairs behave the same way with their own flags.
				DataSourcetableAMDokOper.AddQuery("WskPrzychCaMin", tableAMDokOper.PrepareWskPrzychCa(false));
				DataSourcetableAMDokOper.AddQuery("WskPrzychCaMax", tableAMDokOper.PrepareWskPrzychCa(parent.parent.parent.P_MilaroCalk.Tak_Nie_P));
				DataSourcetableAMDokOper.AddQuery("WskPrzychCzMin", tableAMDokOper.PrepareWskPrzychCz(false));
				DataSourcetableAMDokOper.AddQuery("WskPrzychCzMax", tableAMDokOper.PrepareWskPrzychCz(parent.parent.parent.P_MilaroCz.Tak_Nie_P));
				DataSourcetableAMDokOper.AddQuery("WskRozchCaMin", tableAMDokOper.PrepareWskRozchCa(false));
				DataSourcetableAMDokOper.AddQuery("WskRozchCaMax", tableAMDokOper.PrepareWskRozchCa(parent.parent.parent.P_RozCalk.Tak_Nie_P));
				DataSourcetableAMDokOper.AddQuery("WskRozchCzMin", tableAMDokOper.PrepareWskRozchCz(false));
				DataSourcetableAMDokOper.AddQuery("WskRozchCzMax", tableAMDokOper.PrepareWskRozchCz(parent.parent.parent.P_RozCz.Tak_Nie_P));
				DataSourcetableAMDokOper.AddQuery("WskPrzerzutuMin", tableAMDokOper.PrepareWskPrzerzutu(false));
				DataSourcetableAMDokOper.AddQuery("WskPrzerzutuMax", tableAMDokOper.PrepareWskPrzerzutu(parent.parent.parent.P_Przes.Tak_Nie_P));
				// The WskWNP bounds come from two flags: P_ST true makes the minimum false, and
				// P_WNP true makes the maximum true. Both flags true allows both values. P_ST
				// alone allows only false, and P_WNP alone allows only true. Both false binds a
				// minimum of true and a maximum of false, which no row satisfies.
				DataSourcetableAMDokOper.AddQuery("WskWNPMin", tableAMDokOper.PrepareWskWNP(parent.parent.parent.P_ST.Tak_Nie_P ? false : true));
				DataSourcetableAMDokOper.AddQuery("WskWNPMax", tableAMDokOper.PrepareWskWNP(parent.parent.parent.P_WNP.Tak_Nie_P ? true : false));
				// Binding the parameters must come before InitSource, so any new AddQuery or
				// AddOption call belongs above this line.
				DataSourcetableAMDokOper.InitSource();
			}
		}

		public virtual void Run()
		{
			// A new ExecutionControl for every Run means the once-only flags start cleared each
			// time; PerformGUI is installed as the hook the tab flow calls.
			executionControl = new ExecutionControl('M', true, true, true, true);
			executionControl.Flow = new GUIFlowControl(PerformGUI);
			// initialize method
			executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
			// terminate method
			executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
			// Attaching here gives DataInitialize one existing subscription per column to remove
			// and re-add around each row; Terminate removes it at the end.
			RegisterUpdateHandlers();
			// FormInitMethod and TerminateMethod are assigned above so the execution control can
			// call InitializeForm and Terminate while it shows this dialog.
			executionControl.ShowDialog(this);
			// Runs once ShowDialog returns and undoes the SetSource from InitDatabaseNames.
			RalsaDex.TableROB_DokOper_Dzienik.ResetSource();
		}

		public virtual void Terminate()
		{
			// The IsTerminating guard keeps cleanup to one run. Terminate is reached from Ctrl-F4,
			// Alt-F4, a failed Esc or F5 reload, the end of InitializeForm's loop and OnClosed,
			// and every call after the first returns here.
			if (executionControl.IsTerminating) return;
			executionControl.IsTerminating = true;
			// The current row and the task are finished before the child Link_Write is stopped.
			// The handlers are then detached so nothing after this point redraws the editors
			// through the update events.
			RowFinalize();
			TaskFinalize();
			if (this.TaskLink_Write != null) TaskLink_Write.Terminate();
			executionControl.IsActive = false;
			UnregisterUpdateHandlers();
			// Closes the child's form and then this one unless OnClosed is already running; the
			// data source is dropped and the buffer identity reset only afterwards.
			CloseForm();
			DataSourcetableAMDokOper = null;
			tableAMDokOper.ResetIdentity();
		}

		protected override void OnClosed(System.EventArgs e)
		{
			// Setting IsOnClosed before Terminate tells CloseForm not to call Close again on a
			// window that is already closing. If InitializeForm has already run Terminate, the
			// call below returns at once.
			executionControl.IsOnClosed = true;
			Terminate();
			// Focus goes back to the parent only after cleanup has detached and closed everything.
			Runtime.FocusParent(this);
			base.OnClosed (e);
		}

		public virtual void CloseForm()
		{
			if (this.TaskLink_Write != null) TaskLink_Write.CloseForm();
			// Close is skipped when the form is hidden or when this call comes from inside
			// OnClosed, which prevents Close from re-entering itself.
			if (this.Visible && ! executionControl.IsOnClosed) Close();
		}
		private void ROB_Click(System.Object sender, System.EventArgs e)
		{
			// Clicking bare form area puts focus back on the current control, but only while the
			// task is active.
			if (executionControl.IsActive) executionControl.FocusCurrent();
		} // koniec ROB_Click(sender, e)
		
		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys are blocked and binding switched off while the row is read. BindControls checks
			// executionControl.BindControls, so it ignores any update raised during loading.
			executionControl.DisableKeys = true;
			executionControl.BindControls = false;
			bool rd = DataInitialize(RowNumber);
			// CurrentDataRow is updated even when the read failed.
			executionControl.CurrentDataRow = RowNumber;
			// When the grandparent's v_Czy_nacis_ESC flag is set, the row counts as not loaded and
			// RowLoadData returns false. This ends InitializeForm's loop even in create mode,
			// where DataInitialize never fails.
			bool skipMode = parent.parent.parent.v_Czy_nacis_ESC; // skipmode activated
			executionControl.BindControls = true;
			if (rd && ! skipMode)
			{
				// On success the editors are redrawn, the dirty state is cleared and keys are
				// re-enabled, and then BindControls runs a second time with keys enabled.
				BindControls();
				ResetDirty();
				executionControl.DisableKeys = false;
				BindControls();
				return true;
			}
			// The failure path still clears the dirty state and re-enables keys, so Terminate and
			// any later key handling start from a usable state.
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}
		
		private bool DataInitialize(int RowNumber)
		{
			// The handlers are detached so the many Read calls or default assignments below do not
			// each trigger BindControls. Every return path re-registers them, which keeps the
			// register/unregister pair balanced.
			UnregisterUpdateHandlers();
			
			if (! executionControl.IsCreateMode)
			{
				// The identity is cleared before any check, so a failed read leaves no identity
				// from the previous row in the buffer.
				tableAMDokOper.ResetIdentity();
				if (DataSourcetableAMDokOper == null) { RegisterUpdateHandlers(); return false; }
				// HasRow is false past the last matching row. With three matching rows,
				// RowLoadData(3) ends here, so InitializeForm processes rows 0, 1 and 2 and stops.
				if (! DataSourcetableAMDokOper.HasRow(RowNumber)) { RegisterUpdateHandlers(); return false; }
				System.Data.DataRowView Row = DataSourcetableAMDokOper.ReadRow(RowNumber);
				// The row identity is read first, then each column in the same order as SetFields.
				tableAMDokOper.ReadIdentity(Row);
				tableAMDokOper.ReadRok(Row);
				tableAMDokOper.ReadMies(Row);
				tableAMDokOper.ReadSyDok(Row);
				tableAMDokOper.ReadGrDok(Row);
				tableAMDokOper.ReadSyOper(Row);
				tableAMDokOper.ReadNR_dokumentu(Row);
				tableAMDokOper.ReadGrpNum(Row);
				tableAMDokOper.ReadRokS(Row);
				tableAMDokOper.ReadDzSyst(Row);
				tableAMDokOper.ReadDzWyst(Row);
				tableAMDokOper.ReadDzReal(Row);
				tableAMDokOper.ReadDzEksl(Row);
				tableAMDokOper.ReadDzZakup(Row);
				tableAMDokOper.ReadKRST(Row);
				tableAMDokOper.ReadDSP(Row);
				tableAMDokOper.ReadNrInw(Row);
				tableAMDokOper.ReadNazwa(Row);
				tableAMDokOper.ReadSyZak(Row);
				tableAMDokOper.ReadSyStan(Row);
				tableAMDokOper.ReadSyMod(Row);
				tableAMDokOper.ReadLiczUmAm(Row);
				tableAMDokOper.ReadRachBilPod(Row);
				tableAMDokOper.ReadMetodaBil(Row);
				tableAMDokOper.ReadMetodaPod(Row);
				tableAMDokOper.ReadStopaUstBil(Row);
				tableAMDokOper.ReadStopaUstPod(Row);
				tableAMDokOper.ReadStopaBil(Row);
				tableAMDokOper.ReadStopaPod(Row);
				tableAMDokOper.ReadWspPodwBil(Row);
				tableAMDokOper.ReadWspPodwPod(Row);
				tableAMDokOper.ReadWspSkupNkup(Row);
				tableAMDokOper.ReadOdpisBmcBil(Row);
				tableAMDokOper.ReadOdpisBpcPod(Row);
				tableAMDokOper.ReadBlokadaBil(Row);
				tableAMDokOper.ReadBlokadaPod(Row);
				tableAMDokOper.ReadSezon(Row);
				tableAMDokOper.ReadMiesSezon(Row);
				tableAMDokOper.ReadOdpisBil(Row);
				tableAMDokOper.ReadOdpisPod(Row);
				tableAMDokOper.ReadWPBrutto(Row);
				tableAMDokOper.ReadUmPrzych(Row);
				tableAMDokOper.ReadUmRozch(Row);
				tableAMDokOper.ReadUmBiez(Row);
				tableAMDokOper.ReadUmKor(Row);
				tableAMDokOper.ReadUmNarast(Row);
				tableAMDokOper.ReadAmBilBiez(Row);
				tableAMDokOper.ReadAmBilKor(Row);
				tableAMDokOper.ReadAmPodBiez(Row);
				tableAMDokOper.ReadAmPodKor(Row);
				tableAMDokOper.ReadAmNKUP(Row);
				tableAMDokOper.ReadDotacjaNKUP(Row);
				tableAMDokOper.ReadUlgaInw(Row);
				tableAMDokOper.ReadWarUlepsz(Row);
				tableAMDokOper.ReadSyRoMaj(Row);
				tableAMDokOper.ReadSyGrRoMaj(Row);
				tableAMDokOper.ReadSyGoWy(Row);
				tableAMDokOper.ReadSyDotac(Row);
				tableAMDokOper.ReadSyRodzDz(Row);
				tableAMDokOper.ReadSyRodzWNP(Row);
				tableAMDokOper.ReadSyGrWNP(Row);
				tableAMDokOper.ReadSyTyp(Row);
				tableAMDokOper.ReadSyDostaw(Row);
				tableAMDokOper.ReadWskPrzychCa(Row);
				tableAMDokOper.ReadWskPrzychCz(Row);
				tableAMDokOper.ReadWskRozchCa(Row);
				tableAMDokOper.ReadWskRozchCz(Row);
				tableAMDokOper.ReadWskPrzerzutu(Row);
				tableAMDokOper.ReadWskLaczenia(Row);
				tableAMDokOper.ReadWskPodzialu(Row);
				tableAMDokOper.ReadWskZmianKRST(Row);
				tableAMDokOper.ReadWskUzywania(Row);
				tableAMDokOper.ReadWskUlepszania(Row);
				tableAMDokOper.ReadWskWNP(Row);
				tableAMDokOper.ReadWskModOdpisu(Row);
				tableAMDokOper.ReadRokProd(Row);
				tableAMDokOper.ReadMiesProd(Row);
				tableAMDokOper.ReadNrFabr(Row);
				tableAMDokOper.ReadTresc1(Row);
				tableAMDokOper.ReadTresc2(Row);
				tableAMDokOper.ReadLpDz(Row);
				tableAMDokOper.ReadPartKRST(Row);
				tableAMDokOper.ReadPartDSP(Row);
				tableAMDokOper.ReadPartNrInw(Row);
				tableAMDokOper.ReadPartSyZak(Row);
				tableAMDokOper.ReadPartSyStan(Row);
				tableAMDokOper.ReadPartSyMod(Row);
				tableAMDokOper.ReadIloCzSklad(Row);
				tableAMDokOper.ReadPrzeTran(Row);
				tableAMDokOper.ReadKoment(Row);
				tableAMDokOper.ReadP1Ok(Row);
				tableAMDokOper.ReadP2Ok(Row);
				tableAMDokOper.ReadRokDot(Row);
				tableAMDokOper.ReadMcDot(Row);
			}
			else
			{
				// Create mode reads no row. The buffer gets type defaults (0, empty string,
				// Dates.InitialDate, false or 0m) and the method returns true for any RowNumber,
				// so in this mode only the skip flag in RowLoadData ends the loop.
				tableAMDokOper.ResetIdentity();
				tableAMDokOper.Rok = 0L;
				tableAMDokOper.Mies = 0L;
				tableAMDokOper.SyDok = "";
				tableAMDokOper.GrDok = "";
				tableAMDokOper.SyOper = "";
				tableAMDokOper.NR_dokumentu = 0L;
				tableAMDokOper.GrpNum = "";
				tableAMDokOper.RokS = 0L;
				tableAMDokOper.DzSyst = Dates.InitialDate;
				tableAMDokOper.DzWyst = Dates.InitialDate;
				tableAMDokOper.DzReal = Dates.InitialDate;
				tableAMDokOper.DzEksl = Dates.InitialDate;
				tableAMDokOper.DzZakup = Dates.InitialDate;
				tableAMDokOper.KRST = 0L;
				tableAMDokOper.DSP = "";
				tableAMDokOper.NrInw = "";
				tableAMDokOper.Nazwa = "";
				tableAMDokOper.SyZak = 0L;
				tableAMDokOper.SyStan = 0L;
				tableAMDokOper.SyMod = 0L;
				tableAMDokOper.LiczUmAm = "";
				tableAMDokOper.RachBilPod = "";
				tableAMDokOper.MetodaBil = "";
				tableAMDokOper.MetodaPod = "";
				tableAMDokOper.StopaUstBil = false;
				tableAMDokOper.StopaUstPod = false;
				tableAMDokOper.StopaBil = 0m;
				tableAMDokOper.StopaPod = 0m;
				tableAMDokOper.WspPodwBil = 0m;
				tableAMDokOper.WspPodwPod = 0m;
				tableAMDokOper.WspSkupNkup = 0m;
				tableAMDokOper.OdpisBmcBil = false;
				tableAMDokOper.OdpisBpcPod = false;
				tableAMDokOper.BlokadaBil = false;
				tableAMDokOper.BlokadaPod = false;
				tableAMDokOper.Sezon = false;
				tableAMDokOper.MiesSezon = "";
				tableAMDokOper.OdpisBil = 0m;
				tableAMDokOper.OdpisPod = 0m;
				tableAMDokOper.WPBrutto = 0m;
				tableAMDokOper.UmPrzych = 0m;
				tableAMDokOper.UmRozch = 0m;
				tableAMDokOper.UmBiez = 0m;
				tableAMDokOper.UmKor = 0m;
				tableAMDokOper.UmNarast = 0m;
				tableAMDokOper.AmBilBiez = 0m;
				tableAMDokOper.AmBilKor = 0m;
				tableAMDokOper.AmPodBiez = 0m;
				tableAMDokOper.AmPodKor = 0m;
				tableAMDokOper.AmNKUP = 0m;
				tableAMDokOper.DotacjaNKUP = 0m;
				tableAMDokOper.UlgaInw = 0m;
				tableAMDokOper.WarUlepsz = 0m;
				tableAMDokOper.SyRoMaj = "";
				tableAMDokOper.SyGrRoMaj = "";
				tableAMDokOper.SyGoWy = "";
				tableAMDokOper.SyDotac = "";
				tableAMDokOper.SyRodzDz = "";
				tableAMDokOper.SyRodzWNP = "";
				tableAMDokOper.SyGrWNP = "";
				tableAMDokOper.SyTyp = "";
				tableAMDokOper.SyDostaw = 0L;
				tableAMDokOper.WskPrzychCa = false;
				tableAMDokOper.WskPrzychCz = false;
				tableAMDokOper.WskRozchCa = false;
				tableAMDokOper.WskRozchCz = false;
				tableAMDokOper.WskPrzerzutu = false;
				tableAMDokOper.WskLaczenia = false;
				tableAMDokOper.WskPodzialu = false;
				tableAMDokOper.WskZmianKRST = false;
				tableAMDokOper.WskUzywania = false;
				tableAMDokOper.WskUlepszania = false;
				tableAMDokOper.WskWNP = false;
				tableAMDokOper.WskModOdpisu = false;
				tableAMDokOper.RokProd = 0L;
				tableAMDokOper.MiesProd = 0L;
				tableAMDokOper.NrFabr = "";
				tableAMDokOper.Tresc1 = "";
				tableAMDokOper.Tresc2 = "";
				tableAMDokOper.LpDz = 0L;
				tableAMDokOper.PartKRST = 0L;
				tableAMDokOper.PartDSP = "";
				tableAMDokOper.PartNrInw = "";
				tableAMDokOper.PartSyZak = 0L;
				tableAMDokOper.PartSyStan = 0L;
				tableAMDokOper.PartSyMod = 0L;
				tableAMDokOper.IloCzSklad = 0L;
				tableAMDokOper.PrzeTran = false;
				tableAMDokOper.Koment = "";
				tableAMDokOper.P1Ok = false;
				tableAMDokOper.P2Ok = false;
				tableAMDokOper.RokDot = 0L;
				tableAMDokOper.McDot = 0L;
			}
			// Re-attaching here pairs with the removal at the top of the method on the successful
			// path.
			RegisterUpdateHandlers();
			return true;
		}

		/// <summary>
		/// Handles one buffered key per call and then calls itself for the next, so one outside
		/// call drains the whole buffer. It returns true only when Tab moved focus and sendKeyBack
		/// is false; every other path returns false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try
			{
				// The child Link_Write sees the keys first, whenever one has been started.
				if (this.TaskLink_Write != null) TaskLink_Write.ProcessKeys(sendKeyBack);
				// When the execution control refuses keys for this form, the entire buffer is
				// cleared, not just one key, and the recursion stops.
				if (! executionControl.CanAcceptKeys(this, this.recordInitControl)) { Keyboard.KeyClear(); return false; }
				// Keys stay blocked while this key is handled; the finally block re-enables them
				// on every exit, including the early returns and exceptions.
				executionControl.DisableKeys = true;
				string Peek = Keyboard.PeekKeyBuffer();
				// An empty buffer ends the recursion. Returning inside the try skips the recursive
				// call, but the finally block still runs.
				if (string.IsNullOrEmpty(Peek)) return false;
				// PeekKeyBuffer only looks at the next key, while PoolKeyBuffer removes it.
				Peek = Keyboard.PoolKeyBuffer();
				// The main program gets the key first. A handled key becomes null, which marks it
				// consumed, and the final SendKeys only acts on a non-null value.
				if (Main_Program.Main_Program.This.ProcessKeys(Peek, this)) Peek = null;
				
				// Ctrl-F4
				if (Keyboard.IsEventKey (Peek, EventDefs.EventClose)) { Terminate(); Peek = null; }
				
				// Esc
				if (Keyboard.IsEventKey (Peek, EventDefs.EventCancel)) { InitDatabase(); if (RowLoadData(0)) BindControls(); else Terminate(); Peek = null; }
				
				// Alt-F4
				if (Keyboard.IsEventKey (Peek, EventDefs.EventExit)) { Terminate(); Peek = null; }
				
				// F5
				if (Keyboard.IsEventKey (Peek, EventDefs.EventViewRefresh)) { InitDatabase(); if (RowLoadData(0)) BindControls(); else Terminate(); Peek = null; }
				
				// Shift-Tab
				if (Keyboard.IsEventKey (Peek, EventDefs.EventPreviousField))
				{
					// When the active control does not take Shift-Tab itself, a Shift-Tab is sent
					// to move focus back; either way the key counts as consumed.
					if (! Keyboard.AcceptsKey (Peek, this.ActiveControl)) Keyboard.SendShiftTabKey();
					Peek = null;
				} // Shift-Tab
				
				// Tab
				if (Keyboard.IsEventKey (Peek, EventDefs.EventNextField))
				{
					// When the active control does not take Tab, focus moves to the next control.
					// If that succeeds and sendKeyBack is false, the method returns true at once
					// so ProcessCmdKey reports the key as handled. That skips the recursion, and
					// remaining keys wait for the next call.
					if (! Keyboard.AcceptsKey (Peek, this.ActiveControl)) if (this.SelectNextControl(this.ActiveControl, true, true, true, true) && ! sendKeyBack) return true;
					Peek = null;
				} // Tab
				
				// Global events handling
				Peek = GlobalEventHandler.HandleGlobalEvents(Peek);
				// An unclaimed key is pushed back through Keyboard.SendKeys only when sendKeyBack
				// is set. With false, as used from ProcessCmdKey and KeyDown, it is dropped from
				// the buffer here and the caller's base handling takes over.
				if (sendKeyBack && Peek != null) Keyboard.SendKeys (Peek);
			}
			finally
			{
				// Re-enabling keys here guarantees the gate opens again even when an event handler
				// above throws.
				executionControl.DisableKeys = false;
			}
			// One recursive call per buffered key, so the recursion depth grows with the number of
			// keys waiting.
			ProcessKeys(sendKeyBack);
			return false; // key not processed
		}
		
		private void InitializeForm()
		{
			// The execution control sits on the global FormStack for as long as the row loop runs
			// and is removed after Terminate.
			FormStack.Stack.Add(executionControl);
			// The work-table source is set before the query is built, and both happen before the
			// first row is loaded.
			InitDatabaseNames();
			InitDatabase();
			// The index starts at 0 and the loop runs as long as RowLoadData succeeds. The loop
			// ends when rows run out, the source is missing, or the skip flag is set.
			for (int i = 0; RowLoadData(i); i++)
			{
				RowInitialize();
				RowContent();
				RowFinalize();
				
				// Processing
				if (executionControl.IsCreateMode) tableAMDokOper.Insert();
				// The mode checks are independent ifs run after RowFinalize, so the buffer is
				// written with the values as they stand when the row is finished.
				if (executionControl.IsUpdateMode) tableAMDokOper.Update();
				if (executionControl.IsDeleteMode) tableAMDokOper.Delete();
				executionControl.ApplicationEvents();
			}
			// Terminate comes before the FormStack removal. When Close then fires OnClosed, that
			// second Terminate call returns at once.
			Terminate();
			FormStack.Stack.Remove(executionControl);
			executionControl.IsActive = false;
			// Close is skipped when the form is already hidden.
			if (this.Visible) Close(); // if nobody closed it already
		}

		private void ROB_Shown(object sender, System.EventArgs e)
		{
		} //koniec ROB_Shown

		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			// The tab flow reports which control it reached. Hitting recordFinalizeControl
			// (TabIndex 95) calls this method with 0, which does not match and returns, and then
			// moves focus to the first tab stop of the form, wrapping to the record's start. This
			// control's TabIndex must stay nonzero, or the inner call would match again and
			// recurse without end.
			if (tabIndex == this.recordFinalizeControl.TabIndex)
			{
				PerformGUI(0, true, true);
				SelectNextControl(this, true, true, true, true);
			}
			// Always reports success to the flow.
			return true;
		}

		private void ROB_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Puts the key into the shared buffer and drains it without sending unhandled keys
			// back.
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		} // koniec ROB_KeyDown
		
		public virtual void BindControls(object sender, System.EventArgs e)
		{
			// EventHandler-shaped wrapper so the same refresh can be subscribed to the buffer's
			// update events.
			BindControls();
		} //koniec BindControls (sender, e)

		private void BindControls()
		{
			// Returns early before Run has created executionControl and while RowLoadData has
			// switched binding off.
			if (executionControl == null || ! executionControl.BindControls) return;
			// Read-only state is recomputed on every bind, so the editors lock whenever the mode
			// is select.
			EdittableAMDokOper_Rok.ReadOnly = executionControl.IsSelectMode;
			// The long column is widened to decimal for the number editor; the Validated handler
			// casts it back.
			decimal v_Rok = (decimal) tableAMDokOper.Rok; EdittableAMDokOper_Rok.SetValueIfDifferent(v_Rok);
			EdittableAMDokOper_Mies.ReadOnly = executionControl.IsSelectMode;
			decimal v_Mies = (decimal) tableAMDokOper.Mies; EdittableAMDokOper_Mies.SetValueIfDifferent(v_Mies);
			EdittableAMDokOper_KRST.ReadOnly = executionControl.IsSelectMode;
			decimal v_KRST = (decimal) tableAMDokOper.KRST; EdittableAMDokOper_KRST.SetValueIfDifferent(v_KRST);
			// The mask is reloaded on every bind from the grandparent's
			// tableAMParAmorLink79.WzorNrInw, trimmed, and replaces the mask set in
			// InitializeComponent.
			this.EdittableAMDokOper_NrInw.Mask = Strings.STrim(this.parent.parent.parent.tableAMParAmorLink79.WzorNrInw);
			this.EdittableAMDokOper_NrInw.ReadOnly = executionControl.IsSelectMode;
			String v_NrInw = tableAMDokOper.NrInw; this.EdittableAMDokOper_NrInw.SetTextIfDifferent(v_NrInw);
			// Runs after all four editors are set, so the active control is updated against the
			// new values.
			Runtime.UpdateActiveControl(this);
		} //koniec BindControls()
		
		#region Events

		private void EdittableAMDokOper_Rok_Enter(System.Object sender, System.EventArgs e)
		{
			// Records which editor now has focus. The status message is cleared only when focus
			// actually moved to a different control.
			this.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (this.executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		} //koniec EdittableAMDokOper_Rok_Enter
		
		private void EdittableAMDokOper_Rok_Validated(System.Object sender, System.EventArgs e)
		{
			// Writes back only when binding is on and the editor is enabled, writable and
			// user-modified, so values put there by BindControls are not echoed into the buffer.
			// The assignment raises eventUpdate_Rok, which runs BindControls again. The cast to
			// long drops any fraction, and the editor limits the value to 0..9999.
			if (executionControl.BindControls && EdittableAMDokOper_Rok.Enabled && ! EdittableAMDokOper_Rok.ReadOnly && EdittableAMDokOper_Rok.IsUserModified) tableAMDokOper.Rok = (long) EdittableAMDokOper_Rok.Value;
			executionControl.PreviousControl = EdittableAMDokOper_Rok;
			executionControl.CurrentControl = this.ActiveControl;
			// After the control bookkeeping, the flow runs with the editor being left as the
			// source and the newly active control as the target.
			this.executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		} //koniec EdittableAMDokOper_Rok_Validated

		private void EdittableAMDokOper_Mies_Enter(System.Object sender, System.EventArgs e)
		{
			this.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (this.executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		} //koniec EdittableAMDokOper_Mies_Enter
		
		private void EdittableAMDokOper_Mies_Validated(System.Object sender, System.EventArgs e)
		{
			// Same write-back rule as Rok; the editor accepts 0..99, so the buffer can receive any
			// value in that range, not only 1..12.
			if (executionControl.BindControls && EdittableAMDokOper_Mies.Enabled && ! EdittableAMDokOper_Mies.ReadOnly && EdittableAMDokOper_Mies.IsUserModified) tableAMDokOper.Mies = (long) EdittableAMDokOper_Mies.Value;
			executionControl.PreviousControl = EdittableAMDokOper_Mies;
			executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		} //koniec EdittableAMDokOper_Mies_Validated

		private void EdittableAMDokOper_KRST_Enter(System.Object sender, System.EventArgs e)
		{
			this.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (this.executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		} //koniec EdittableAMDokOper_KRST_Enter
		
		private void EdittableAMDokOper_KRST_Validated(System.Object sender, System.EventArgs e)
		{
			// Same write-back rule; the KRST editor accepts 0..999.
			if (executionControl.BindControls && EdittableAMDokOper_KRST.Enabled && ! EdittableAMDokOper_KRST.ReadOnly && EdittableAMDokOper_KRST.IsUserModified) tableAMDokOper.KRST = (long) EdittableAMDokOper_KRST.Value;
			executionControl.PreviousControl = EdittableAMDokOper_KRST;
			executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		} //koniec EdittableAMDokOper_KRST_Validated

		private void EdittableAMDokOper_NrInw_Enter(System.Object sender, System.EventArgs e)
		{
			this.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (this.executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		} //koniec EdittableAMDokOper_NrInw_Enter
		
		private void EdittableAMDokOper_NrInw_Validated(System.Object sender, System.EventArgs e)
		{
			// Same write-back rule, but the text is copied as entered under the current mask, with
			// no conversion.
			if (executionControl.BindControls && EdittableAMDokOper_NrInw.Enabled && ! EdittableAMDokOper_NrInw.ReadOnly && EdittableAMDokOper_NrInw.IsUserModified) tableAMDokOper.NrInw = EdittableAMDokOper_NrInw.Text;
			executionControl.PreviousControl = EdittableAMDokOper_NrInw;
			executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		} //koniec EdittableAMDokOper_NrInw_Validated

		#endregion Events
		#region Custom Events

		private void recordInitControl_Validated(System.Object sender, System.EventArgs e)
		{
			// The flow restarts only when focus arrives from another control. A repeated
			// validation of the park control itself, which leaves PreviousControl pointing at it,
			// is ignored.
			if (! System.Object.ReferenceEquals (executionControl.PreviousControl, sender))
			{
				executionControl.PreviousControl = (System.Windows.Forms.Control)sender;
				executionControl.CurrentControl = this.ActiveControl;
				// A null source tells the flow it starts from the record's beginning rather than
				// from a field.
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		} //koniec recordInitControl_Validated
		#endregion Custom Events

		#region Processing

		private void recordFinalizeControl_Enter(object sender, System.EventArgs e)
		{
		} //koniec recordFinalizeControl_Enter
		
		protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
		{
			// Keys marked to be ignored go straight to the base handler and never enter the shared
			// buffer.
			if (KMPRuntime.Lang.Keyboard.IgnoreNextKey(keyData)) return base.ProcessCmdKey(ref msg, keyData);
			KMPRuntime.Lang.Keyboard.KeyPress(keyData);
			// True only when ProcessKeys consumed a Tab with focus moved, which stops the key
			// here; otherwise normal form handling continues.
			if (this.ProcessKeys(false)) return true;
			return base.ProcessCmdKey(ref msg, keyData);
		} //koniec ProcessCmdKey()

		#endregion Processing
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Managed components are released only on an explicit dispose, not when called from a
			// finalizer.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			EdittableAMDokOper_Rok = new KMPRuntime.UI.NumberEditor();
			LabelEmpty_Name = new KMPRuntime.UI.WideLabel();
			EdittableAMDokOper_Mies = new KMPRuntime.UI.NumberEditor();
			EdittableAMDokOper_KRST = new KMPRuntime.UI.NumberEditor();
			EdittableAMDokOper_NrInw = new KMPRuntime.UI.TextEditor();
			recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			recordInitControl = new KMPRuntime.UI.CursorParkControl();
			this.SuspendLayout();

			//
			// EdittableAMDokOper_Rok
			//
			EdittableAMDokOper_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableAMDokOper_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableAMDokOper_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			EdittableAMDokOper_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableAMDokOper_Rok.Location = new System.Drawing.Point(5, 13);
			EdittableAMDokOper_Rok.Maximum = new decimal(new int[] {
									9999,
									0,
									0,
									0});
			EdittableAMDokOper_Rok.Minimum = new decimal(new int[] {
									0,
									0,
									0,
									0});
			EdittableAMDokOper_Rok.Name = "EdittableAMDokOper_Rok";
			EdittableAMDokOper_Rok.Size = new System.Drawing.Size(32, 13);
			EdittableAMDokOper_Rok.TabIndex = 1;
			EdittableAMDokOper_Rok.TabStop = true;
			EdittableAMDokOper_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			EdittableAMDokOper_Rok.Enter += new System.EventHandler(this.EdittableAMDokOper_Rok_Enter);
			EdittableAMDokOper_Rok.Validated += new System.EventHandler(this.EdittableAMDokOper_Rok_Validated);
			//
			// LabelEmpty_Name
			//
			LabelEmpty_Name.AllowBreak = true;
			LabelEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			LabelEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelEmpty_Name.Location = new System.Drawing.Point(40, 13);
			LabelEmpty_Name.Name = "LabelEmpty_Name";
			LabelEmpty_Name.Size = new System.Drawing.Size(10, 13);
			LabelEmpty_Name.TabIndex = 0;
			LabelEmpty_Name.TabStop = false;
			LabelEmpty_Name.Text = "/";
			//
			// EdittableAMDokOper_Mies
			//
			EdittableAMDokOper_Mies.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableAMDokOper_Mies.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableAMDokOper_Mies.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			EdittableAMDokOper_Mies.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableAMDokOper_Mies.Location = new System.Drawing.Point(50, 13);
			EdittableAMDokOper_Mies.Maximum = new decimal(new int[] {
									99,
									0,
									0,
									0});
			EdittableAMDokOper_Mies.Minimum = new decimal(new int[] {
									0,
									0,
									0,
									0});
			EdittableAMDokOper_Mies.Name = "EdittableAMDokOper_Mies";
			EdittableAMDokOper_Mies.Size = new System.Drawing.Size(19, 13);
			EdittableAMDokOper_Mies.TabIndex = 2;
			EdittableAMDokOper_Mies.TabStop = true;
			EdittableAMDokOper_Mies.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			EdittableAMDokOper_Mies.Enter += new System.EventHandler(this.EdittableAMDokOper_Mies_Enter);
			EdittableAMDokOper_Mies.Validated += new System.EventHandler(this.EdittableAMDokOper_Mies_Validated);
			//
			// EdittableAMDokOper_KRST
			//
			EdittableAMDokOper_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableAMDokOper_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableAMDokOper_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			EdittableAMDokOper_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableAMDokOper_KRST.Location = new System.Drawing.Point(85, 13);
			EdittableAMDokOper_KRST.Maximum = new decimal(new int[] {
									999,
									0,
									0,
									0});
			EdittableAMDokOper_KRST.Minimum = new decimal(new int[] {
									0,
									0,
									0,
									0});
			EdittableAMDokOper_KRST.Name = "EdittableAMDokOper_KRST";
			EdittableAMDokOper_KRST.Size = new System.Drawing.Size(26, 13);
			EdittableAMDokOper_KRST.TabIndex = 14;
			EdittableAMDokOper_KRST.TabStop = true;
			EdittableAMDokOper_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			EdittableAMDokOper_KRST.Enter += new System.EventHandler(this.EdittableAMDokOper_KRST_Enter);
			EdittableAMDokOper_KRST.Validated += new System.EventHandler(this.EdittableAMDokOper_KRST_Validated);
			//
			// EdittableAMDokOper_NrInw
			//
			EdittableAMDokOper_NrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableAMDokOper_NrInw.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableAMDokOper_NrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			EdittableAMDokOper_NrInw.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableAMDokOper_NrInw.Location = new System.Drawing.Point(125, 13);
			EdittableAMDokOper_NrInw.Mask = "UUUUUUUUUUUU";
			EdittableAMDokOper_NrInw.Name = "EdittableAMDokOper_NrInw";
			EdittableAMDokOper_NrInw.Size = new System.Drawing.Size(89, 13);
			EdittableAMDokOper_NrInw.TabIndex = 16;
			EdittableAMDokOper_NrInw.TabStop = true;
			EdittableAMDokOper_NrInw.Enter += new System.EventHandler(this.EdittableAMDokOper_NrInw_Enter);
			EdittableAMDokOper_NrInw.Validated += new System.EventHandler(this.EdittableAMDokOper_NrInw_Validated);
			//
			// recordFinalizeControl
			//
			recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			recordFinalizeControl.Name = "recordFinalizeControl";
			recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			recordFinalizeControl.TabIndex = 95;
			recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
			//
			// recordInitControl
			//
			recordInitControl.Location = new System.Drawing.Point(-500, -500);
			recordInitControl.Name = "recordInitControl";
			recordInitControl.Size = new System.Drawing.Size(10, 20);
			recordInitControl.TabIndex = 0;
			//
			// ROB
			//
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size(225, 37);
			this.Controls.Add(EdittableAMDokOper_NrInw);
			this.Controls.Add(EdittableAMDokOper_KRST);
			this.Controls.Add(EdittableAMDokOper_Mies);
			this.Controls.Add(LabelEmpty_Name);
			this.Controls.Add(EdittableAMDokOper_Rok);
			this.Controls.Add(recordFinalizeControl);
			this.Controls.Add(recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(260, 299);
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "ROB";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "ROB";
			this.Click += new System.EventHandler(this.ROB_Click);
			this.Shown += new System.EventHandler(ROB_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion Methods

		#endregion Custom Code

	}
}
