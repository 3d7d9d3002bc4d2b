/*
 * Runs a row-by-row export of the Opcje_raportow table through a form. Run builds the execution
 * control and a text output engine on the parent's P_Sciezka value, then shows the form; the
 * form's init method opens the table and loops over its rows. For each row, DataInitialize copies
 * the columns into tableOpcje_raportow, RowFinalize turns them into formatted values and appends
 * them to the output engine, and the current mode decides whether the row is also inserted,
 * updated or deleted. Key handling drains a shared keyboard buffer through ProcessKeys, where
 * close, exit, cancel and refresh events can re-query the table or end the run. Terminate is
 * guarded so it runs once; it flushes the open row, unhooks the field-change handlers and
 * generates the output.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using KMPRuntime.UI;
using RalsaDex;
using ZenteNor.Main_Program;

namespace ZenteNor.iExport_80_136
{
	/// <summary>Summary description for Export_Opcje_raportow.</summary>
	public class Export_Opcje_raportow:Form
	{
		/// <summary>
		/// Created in Run, so any method that dereferences it needs Run to have been called first.
		/// It holds the flags the methods below use to coordinate: IsActive, FinalizeRecord,
		/// IsTerminating, IsOnClosed, DisableKeys and BindControls.
		/// </summary>
		public ExecutionControl executionControl; // sfld- execution control
		/// <summary>
		/// Run reads P_Sciezka from it to build the output engine, so it must be set before Run, as
		/// the one-argument constructor and Provide do.
		/// </summary>
		[ParentProgram(false, true)] public iExport_80_136 parent; // uprg- parent program
		/// <summary>
		/// Built fresh by RegisterFields during construction; each table field registers itself
		/// with it.
		/// </summary>
		public FieldStack reflect; // regi- field registry
		/// <summary>
		/// Null until Run. Terminate sets it back to null right after Generate, which is why later
		/// code tests it before calling Generate.
		/// </summary>
		public TextOutputEngine IOExport_Opcje_rapor; // text- report engine
		/// <summary>
		/// Null until InitDatabase runs. It is also null when GetSource returns null or after
		/// Terminate, and DataInitialize then reports no row outside create mode.
		/// </summary>
		public DataEngine DataSourcetableOpcje_raportow; // psrc- base data engine
		/// <summary>
		/// Created in Run alongside the output engine and cleared with it. RowFinalize passes this
		/// field's type, not the instance, to Append.
		/// </summary>
		private Report_Export_Opcje_raportow_Export_Opcje_raportow // text- row report
			textDataExport_Opcje_raportow_Export_Opcje_raportow;
		/// <summary>
		/// Holds the current row's values. Every read, blank reset, registration and handler hookup
		/// below goes through this one instance.
		/// </summary>
		public TableOpcje_raportow tableOpcje_raportow = new TableOpcje_raportow();
			// tble- persistence table
		public Export_Opcje_raportow()
		{
			// This constructor leaves parent null. Run dereferences parent, so a form built here
			// needs parent assigned before Run.
			InitializeComponent();
			RegisterFields();
		}//constructor

		public Export_Opcje_raportow(iExport_80_136 parentControl)
		{
			InitializeComponent();
			this.parent = parentControl;
			RegisterFields();
		}//constructor

		/// <summary>
		/// Subscribes BindControls to the change event of Operator, of NaOpcji and of each
		/// Tak_Nie_P field, so a value change refreshes the form. DataInitialize removes and
		/// re-adds all 63 subscriptions around each row read. A subscription added here without its
		/// removal in UnregisterUpdateHandlers would stack one more BindControls call per loaded
		/// row.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			this.tableOpcje_raportow.Operator.eventUpdate_Operator += this.BindControls;
			this.tableOpcje_raportow.eventUpdate_NaOpcji += this.BindControls;
			this.tableOpcje_raportow.Domyslna.eventUpdate_Tak_Nie_P += this.BindControls;
			this.tableOpcje_raportow.LiczUmAmUA.eventUpdate_Tak_Nie_P += this.BindControls;
			this.tableOpcje_raportow.LiczUmAmU.eventUpdate_Tak_Nie_P += this.BindControls;
			this.tableOpcje_raportow.LiczUmAmNN.eventUpdate_Tak_Nie_P += this.BindControls;
			this.tableOpcje_raportow.MetodaBilL.eventUpdate_Tak_Nie_P += this.BindControls;
			this.tableOpcje_raportow.MetodaBilD.eventUpdate_Tak_Nie_P += this.BindControls;
			this.tableOpcje_raportow.MetodaBilLD.eventUpdate_Tak_Nie_P += this.BindControls;
			this.tableOpcje_raportow.MetodaBilS.eventUpdate_Tak_Nie_P += this.BindControls;
			this.tableOpcje_raportow.MetodaBilP.eventUpdate_Tak_Nie_P += this.BindControls;
			this.tableOpcje_raportow.MetodaPodL.eventUpdate_Tak_Nie_P += this.BindControls;
			this.tableOpcje_raportow.MetodaPodD.eventUpdate_Tak_Nie_P += this.BindControls;
			this.tableOpcje_raportow.MetodaPodLD.eventUpdate_Tak_Nie_P += this.BindControls;
			this.tableOpcje_raportow.MetodaPodS.eventUpdate_Tak_Nie_P += this.BindControls;
			this.tableOpcje_raportow.MetodaPodP.eventUpdate_Tak_Nie_P += this.BindControls;
			this.tableOpcje_raportow.MetBilPodTak.eventUpdate_Tak_Nie_P += this.BindControls;
			this.tableOpcje_raportow.MetBilPodNie.eventUpdate_Tak_Nie_P += this.BindControls;
			this.tableOpcje_raportow.RachBilPodB.eventUpdate_Tak_Nie_P += this.BindControls;
			this.tableOpcje_raportow.RachBilPodP.eventUpdate_Tak_Nie_P += this.BindControls;
			this.tableOpcje_raportow.RachBilPodO.eventUpdate_Tak_Nie_P += this.BindControls;
			this.tableOpcje_raportow.StopaUstBilTak.eventUpdate_Tak_Nie_P += this.BindControls;
			this.tableOpcje_raportow.StopaUstBilNie.eventUpdate_Tak_Nie_P += this.BindControls;
			this.tableOpcje_raportow.StopaUstPodTak.eventUpdate_Tak_Nie_P += this.BindControls;
			this.tableOpcje_raportow.StopaUstPodNie.eventUpdate_Tak_Nie_P += this.BindControls;
			this.tableOpcje_raportow.StopaUstBilPodTak.eventUpdate_Tak_Nie_P += this.BindControls;
			this.tableOpcje_raportow.StopaUstBilPodNie.eventUpdate_Tak_Nie_P += this.BindControls;
			this.tableOpcje_raportow.StopaProcBilPodTak.eventUpdate_Tak_Nie_P += this.BindControls;
			this.tableOpcje_raportow.StopaProcBilPodNie.eventUpdate_Tak_Nie_P += this.BindControls;
			this.tableOpcje_raportow.BlokadaBilTak.eventUpdate_Tak_Nie_P += this.BindControls;
			this.tableOpcje_raportow.BlokadaBilNie.eventUpdate_Tak_Nie_P += this.BindControls;
			this.tableOpcje_raportow.BlokadaPodTak.eventUpdate_Tak_Nie_P += this.BindControls;
			this.tableOpcje_raportow.BlokadaPodNie.eventUpdate_Tak_Nie_P += this.BindControls;
			this.tableOpcje_raportow.BlokadaBilPodTak.eventUpdate_Tak_Nie_P += this.BindControls;
			this.tableOpcje_raportow.BlokadaBilPodNie.eventUpdate_Tak_Nie_P += this.BindControls;
			this.tableOpcje_raportow.WspPodwBil1Tak.eventUpdate_Tak_Nie_P += this.BindControls;
			this.tableOpcje_raportow.WspPodwBil1Nie.eventUpdate_Tak_Nie_P += this.BindControls;
			this.tableOpcje_raportow.WspPodwPod1Tak.eventUpdate_Tak_Nie_P += this.BindControls;
			this.tableOpcje_raportow.WspPodwPod1Nie.eventUpdate_Tak_Nie_P += this.BindControls;
			this.tableOpcje_raportow.WspPodwBilPodTak.eventUpdate_Tak_Nie_P += this.BindControls;
			this.tableOpcje_raportow.WspPodwBilPodNie.eventUpdate_Tak_Nie_P += this.BindControls;
			this.tableOpcje_raportow.WspSkupNkup1Tak.eventUpdate_Tak_Nie_P += this.BindControls;
			this.tableOpcje_raportow.WspSkupNkup1Nie.eventUpdate_Tak_Nie_P += this.BindControls;
			this.tableOpcje_raportow.SezonowyTak.eventUpdate_Tak_Nie_P += this.BindControls;
			this.tableOpcje_raportow.SezonowyNie.eventUpdate_Tak_Nie_P += this.BindControls;
			this.tableOpcje_raportow.CalkUmorzTak.eventUpdate_Tak_Nie_P += this.BindControls;
			this.tableOpcje_raportow.CalkUmorzNie.eventUpdate_Tak_Nie_P += this.BindControls;
			this.tableOpcje_raportow.NKUP0Tak.eventUpdate_Tak_Nie_P += this.BindControls;
			this.tableOpcje_raportow.NKUP0Nie.eventUpdate_Tak_Nie_P += this.BindControls;
			this.tableOpcje_raportow.RozchRRTak.eventUpdate_Tak_Nie_P += this.BindControls;
			this.tableOpcje_raportow.RozchRRNie.eventUpdate_Tak_Nie_P += this.BindControls;
			this.tableOpcje_raportow.RozchMMTak.eventUpdate_Tak_Nie_P += this.BindControls;
			this.tableOpcje_raportow.RozchMMNie.eventUpdate_Tak_Nie_P += this.BindControls;
			this.tableOpcje_raportow.DotacjaTak.eventUpdate_Tak_Nie_P += this.BindControls;
			this.tableOpcje_raportow.DotacjaNie.eventUpdate_Tak_Nie_P += this.BindControls;
			this.tableOpcje_raportow.UlgaTak.eventUpdate_Tak_Nie_P += this.BindControls;
			this.tableOpcje_raportow.UlgaNie.eventUpdate_Tak_Nie_P += this.BindControls;
			this.tableOpcje_raportow.UmAmTak.eventUpdate_Tak_Nie_P += this.BindControls;
			this.tableOpcje_raportow.UmAmNie.eventUpdate_Tak_Nie_P += this.BindControls;
			this.tableOpcje_raportow.CzSklTak.eventUpdate_Tak_Nie_P += this.BindControls;
			this.tableOpcje_raportow.CzSklNie.eventUpdate_Tak_Nie_P += this.BindControls;
			this.tableOpcje_raportow.WieleMPKTak.eventUpdate_Tak_Nie_P += this.BindControls;
			this.tableOpcje_raportow.WieleMPKNie.eventUpdate_Tak_Nie_P += this.BindControls;
		}//method

		/// <summary>
		/// Called at the start of each DataInitialize, so the Read calls and blank assignments
		/// there do not trigger BindControls once per changed field. Terminate also calls it to
		/// detach the form from the table.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			this.tableOpcje_raportow.Operator.eventUpdate_Operator -= this.BindControls;
			this.tableOpcje_raportow.eventUpdate_NaOpcji -= this.BindControls;
			this.tableOpcje_raportow.Domyslna.eventUpdate_Tak_Nie_P -= this.BindControls;
			this.tableOpcje_raportow.LiczUmAmUA.eventUpdate_Tak_Nie_P -= this.BindControls;
			this.tableOpcje_raportow.LiczUmAmU.eventUpdate_Tak_Nie_P -= this.BindControls;
			this.tableOpcje_raportow.LiczUmAmNN.eventUpdate_Tak_Nie_P -= this.BindControls;
			this.tableOpcje_raportow.MetodaBilL.eventUpdate_Tak_Nie_P -= this.BindControls;
			this.tableOpcje_raportow.MetodaBilD.eventUpdate_Tak_Nie_P -= this.BindControls;
			this.tableOpcje_raportow.MetodaBilLD.eventUpdate_Tak_Nie_P -= this.BindControls;
			this.tableOpcje_raportow.MetodaBilS.eventUpdate_Tak_Nie_P -= this.BindControls;
			this.tableOpcje_raportow.MetodaBilP.eventUpdate_Tak_Nie_P -= this.BindControls;
			this.tableOpcje_raportow.MetodaPodL.eventUpdate_Tak_Nie_P -= this.BindControls;
			this.tableOpcje_raportow.MetodaPodD.eventUpdate_Tak_Nie_P -= this.BindControls;
			this.tableOpcje_raportow.MetodaPodLD.eventUpdate_Tak_Nie_P -= this.BindControls;
			this.tableOpcje_raportow.MetodaPodS.eventUpdate_Tak_Nie_P -= this.BindControls;
			this.tableOpcje_raportow.MetodaPodP.eventUpdate_Tak_Nie_P -= this.BindControls;
			this.tableOpcje_raportow.MetBilPodTak.eventUpdate_Tak_Nie_P -= this.BindControls;
			this.tableOpcje_raportow.MetBilPodNie.eventUpdate_Tak_Nie_P -= this.BindControls;
			this.tableOpcje_raportow.RachBilPodB.eventUpdate_Tak_Nie_P -= this.BindControls;
			this.tableOpcje_raportow.RachBilPodP.eventUpdate_Tak_Nie_P -= this.BindControls;
			this.tableOpcje_raportow.RachBilPodO.eventUpdate_Tak_Nie_P -= this.BindControls;
			this.tableOpcje_raportow.StopaUstBilTak.eventUpdate_Tak_Nie_P -= this.BindControls;
			this.tableOpcje_raportow.StopaUstBilNie.eventUpdate_Tak_Nie_P -= this.BindControls;
			this.tableOpcje_raportow.StopaUstPodTak.eventUpdate_Tak_Nie_P -= this.BindControls;
			this.tableOpcje_raportow.StopaUstPodNie.eventUpdate_Tak_Nie_P -= this.BindControls;
			this.tableOpcje_raportow.StopaUstBilPodTak.eventUpdate_Tak_Nie_P -= this.BindControls;
			this.tableOpcje_raportow.StopaUstBilPodNie.eventUpdate_Tak_Nie_P -= this.BindControls;
			this.tableOpcje_raportow.StopaProcBilPodTak.eventUpdate_Tak_Nie_P -= this.BindControls;
			this.tableOpcje_raportow.StopaProcBilPodNie.eventUpdate_Tak_Nie_P -= this.BindControls;
			this.tableOpcje_raportow.BlokadaBilTak.eventUpdate_Tak_Nie_P -= this.BindControls;
			this.tableOpcje_raportow.BlokadaBilNie.eventUpdate_Tak_Nie_P -= this.BindControls;
			this.tableOpcje_raportow.BlokadaPodTak.eventUpdate_Tak_Nie_P -= this.BindControls;
			this.tableOpcje_raportow.BlokadaPodNie.eventUpdate_Tak_Nie_P -= this.BindControls;
			this.tableOpcje_raportow.BlokadaBilPodTak.eventUpdate_Tak_Nie_P -= this.BindControls;
			this.tableOpcje_raportow.BlokadaBilPodNie.eventUpdate_Tak_Nie_P -= this.BindControls;
			this.tableOpcje_raportow.WspPodwBil1Tak.eventUpdate_Tak_Nie_P -= this.BindControls;
			this.tableOpcje_raportow.WspPodwBil1Nie.eventUpdate_Tak_Nie_P -= this.BindControls;
			this.tableOpcje_raportow.WspPodwPod1Tak.eventUpdate_Tak_Nie_P -= this.BindControls;
			this.tableOpcje_raportow.WspPodwPod1Nie.eventUpdate_Tak_Nie_P -= this.BindControls;
			this.tableOpcje_raportow.WspPodwBilPodTak.eventUpdate_Tak_Nie_P -= this.BindControls;
			this.tableOpcje_raportow.WspPodwBilPodNie.eventUpdate_Tak_Nie_P -= this.BindControls;
			this.tableOpcje_raportow.WspSkupNkup1Tak.eventUpdate_Tak_Nie_P -= this.BindControls;
			this.tableOpcje_raportow.WspSkupNkup1Nie.eventUpdate_Tak_Nie_P -= this.BindControls;
			this.tableOpcje_raportow.SezonowyTak.eventUpdate_Tak_Nie_P -= this.BindControls;
			this.tableOpcje_raportow.SezonowyNie.eventUpdate_Tak_Nie_P -= this.BindControls;
			this.tableOpcje_raportow.CalkUmorzTak.eventUpdate_Tak_Nie_P -= this.BindControls;
			this.tableOpcje_raportow.CalkUmorzNie.eventUpdate_Tak_Nie_P -= this.BindControls;
			this.tableOpcje_raportow.NKUP0Tak.eventUpdate_Tak_Nie_P -= this.BindControls;
			this.tableOpcje_raportow.NKUP0Nie.eventUpdate_Tak_Nie_P -= this.BindControls;
			this.tableOpcje_raportow.RozchRRTak.eventUpdate_Tak_Nie_P -= this.BindControls;
			this.tableOpcje_raportow.RozchRRNie.eventUpdate_Tak_Nie_P -= this.BindControls;
			this.tableOpcje_raportow.RozchMMTak.eventUpdate_Tak_Nie_P -= this.BindControls;
			this.tableOpcje_raportow.RozchMMNie.eventUpdate_Tak_Nie_P -= this.BindControls;
			this.tableOpcje_raportow.DotacjaTak.eventUpdate_Tak_Nie_P -= this.BindControls;
			this.tableOpcje_raportow.DotacjaNie.eventUpdate_Tak_Nie_P -= this.BindControls;
			this.tableOpcje_raportow.UlgaTak.eventUpdate_Tak_Nie_P -= this.BindControls;
			this.tableOpcje_raportow.UlgaNie.eventUpdate_Tak_Nie_P -= this.BindControls;
			this.tableOpcje_raportow.UmAmTak.eventUpdate_Tak_Nie_P -= this.BindControls;
			this.tableOpcje_raportow.UmAmNie.eventUpdate_Tak_Nie_P -= this.BindControls;
			this.tableOpcje_raportow.CzSklTak.eventUpdate_Tak_Nie_P -= this.BindControls;
			this.tableOpcje_raportow.CzSklNie.eventUpdate_Tak_Nie_P -= this.BindControls;
			this.tableOpcje_raportow.WieleMPKTak.eventUpdate_Tak_Nie_P -= this.BindControls;
			this.tableOpcje_raportow.WieleMPKNie.eventUpdate_Tak_Nie_P -= this.BindControls;
		}//method

		/// <summary>
		/// Creates a new FieldStack for this form and registers the 63 table fields in it: Operator
		/// and NaOpcji first, then each Tak_Nie_P field. The order matches the SetFields list in
		/// InitDatabase and the value array in RowFinalize.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			this.tableOpcje_raportow.RegisterOperator(reflect); // str
			this.tableOpcje_raportow.RegisterNaOpcji(reflect); // str
			this.tableOpcje_raportow.RegisterDomyslna(reflect); // str
			this.tableOpcje_raportow.RegisterLiczUmAmUA(reflect); // str
			this.tableOpcje_raportow.RegisterLiczUmAmU(reflect); // str
			this.tableOpcje_raportow.RegisterLiczUmAmNN(reflect); // str
			this.tableOpcje_raportow.RegisterMetodaBilL(reflect); // str
			this.tableOpcje_raportow.RegisterMetodaBilD(reflect); // str
			this.tableOpcje_raportow.RegisterMetodaBilLD(reflect); // str
			this.tableOpcje_raportow.RegisterMetodaBilS(reflect); // str
			this.tableOpcje_raportow.RegisterMetodaBilP(reflect); // str
			this.tableOpcje_raportow.RegisterMetodaPodL(reflect); // str
			this.tableOpcje_raportow.RegisterMetodaPodD(reflect); // str
			this.tableOpcje_raportow.RegisterMetodaPodLD(reflect); // str
			this.tableOpcje_raportow.RegisterMetodaPodS(reflect); // str
			this.tableOpcje_raportow.RegisterMetodaPodP(reflect); // str
			this.tableOpcje_raportow.RegisterMetBilPodTak(reflect); // str
			this.tableOpcje_raportow.RegisterMetBilPodNie(reflect); // str
			this.tableOpcje_raportow.RegisterRachBilPodB(reflect); // str
			this.tableOpcje_raportow.RegisterRachBilPodP(reflect); // str
			this.tableOpcje_raportow.RegisterRachBilPodO(reflect); // str
			this.tableOpcje_raportow.RegisterStopaUstBilTak(reflect); // str
			this.tableOpcje_raportow.RegisterStopaUstBilNie(reflect); // str
			this.tableOpcje_raportow.RegisterStopaUstPodTak(reflect); // str
			this.tableOpcje_raportow.RegisterStopaUstPodNie(reflect); // str
			this.tableOpcje_raportow.RegisterStopaUstBilPodTak(reflect); // str
			this.tableOpcje_raportow.RegisterStopaUstBilPodNie(reflect); // str
			this.tableOpcje_raportow.RegisterStopaProcBilPodTak(reflect); // str
			this.tableOpcje_raportow.RegisterStopaProcBilPodNie(reflect); // str
			this.tableOpcje_raportow.RegisterBlokadaBilTak(reflect); // str
			this.tableOpcje_raportow.RegisterBlokadaBilNie(reflect); // str
			this.tableOpcje_raportow.RegisterBlokadaPodTak(reflect); // str
			this.tableOpcje_raportow.RegisterBlokadaPodNie(reflect); // str
			this.tableOpcje_raportow.RegisterBlokadaBilPodTak(reflect); // str
			this.tableOpcje_raportow.RegisterBlokadaBilPodNie(reflect); // str
			this.tableOpcje_raportow.RegisterWspPodwBil1Tak(reflect); // str
			this.tableOpcje_raportow.RegisterWspPodwBil1Nie(reflect); // str
			this.tableOpcje_raportow.RegisterWspPodwPod1Tak(reflect); // str
			this.tableOpcje_raportow.RegisterWspPodwPod1Nie(reflect); // str
			this.tableOpcje_raportow.RegisterWspPodwBilPodTak(reflect); // str
			this.tableOpcje_raportow.RegisterWspPodwBilPodNie(reflect); // str
			this.tableOpcje_raportow.RegisterWspSkupNkup1Tak(reflect); // str
			this.tableOpcje_raportow.RegisterWspSkupNkup1Nie(reflect); // str
			this.tableOpcje_raportow.RegisterSezonowyTak(reflect); // str
			this.tableOpcje_raportow.RegisterSezonowyNie(reflect); // str
			this.tableOpcje_raportow.RegisterCalkUmorzTak(reflect); // str
			this.tableOpcje_raportow.RegisterCalkUmorzNie(reflect); // str
			this.tableOpcje_raportow.RegisterNKUP0Tak(reflect); // str
			this.tableOpcje_raportow.RegisterNKUP0Nie(reflect); // str
			this.tableOpcje_raportow.RegisterRozchRRTak(reflect); // str
			this.tableOpcje_raportow.RegisterRozchRRNie(reflect); // str
			this.tableOpcje_raportow.RegisterRozchMMTak(reflect); // str
			this.tableOpcje_raportow.RegisterRozchMMNie(reflect); // str
			this.tableOpcje_raportow.RegisterDotacjaTak(reflect); // str
			this.tableOpcje_raportow.RegisterDotacjaNie(reflect); // str
			this.tableOpcje_raportow.RegisterUlgaTak(reflect); // str
			this.tableOpcje_raportow.RegisterUlgaNie(reflect); // str
			this.tableOpcje_raportow.RegisterUmAmTak(reflect); // str
			this.tableOpcje_raportow.RegisterUmAmNie(reflect); // str
			this.tableOpcje_raportow.RegisterCzSklTak(reflect); // str
			this.tableOpcje_raportow.RegisterCzSklNie(reflect); // str
			this.tableOpcje_raportow.RegisterWieleMPKTak(reflect); // str
			this.tableOpcje_raportow.RegisterWieleMPKNie(reflect); // str
		}//method
		/// <summary>
		/// RowLoadData calls this after every load attempt, whether it succeeds or not, so values
		/// written while loading start out not dirty.
		/// </summary>
		private void ResetDirty()
		{
			this.tableOpcje_raportow.ResetDirty();
		}//method

		// Data set provider
		public static Export_Opcje_raportow Provide(iExport_80_136 parentControl)
		{
			// Goes through the one-argument constructor, so the returned form has parent set as
			// Run requires.
			return new Export_Opcje_raportow(parentControl);
		}//method

		/// <summary>
		/// Idempotent: the first call clears IsActive and later calls return at once. Terminate
		/// calls it and then clears IsActive itself as well.
		/// </summary>
		public virtual void TaskFinalize() // task finalize
		{
			if (!this.executionControl.IsActive) return;
			this.executionControl.IsActive = false;
			return;
		}//method

		/// <summary>
		/// Hides the init parking control and clears FinalizeRecord, so this row's RowFinalize will
		/// append output. Then drains any queued keys.
		/// </summary>
		public virtual void RowInitialize()
		{
			this.recordInitControl.Visible = false;
			this.executionControl.FinalizeRecord = false;
			ProcessKeys(true);
			return;
		}//method

		/// <summary>
		/// Only drains pending keys; no field values change in this step.
		/// </summary>
		public virtual void RowContent() // row content
		{
			// nested move
			ProcessKeys(true);
			return;
		}//method

		/// <summary>
		/// Appends the current row to the output engine at most once per row. RowInitialize clears
		/// FinalizeRecord and this method sets it, so a second call for the same row returns early.
		/// After the loop's last RowFinalize the flag is true, so the RowFinalize inside Terminate
		/// writes nothing. If Terminate runs while a row is still open (flag false), that row is
		/// written there instead.
		/// </summary>
		public virtual void RowFinalize() // row finalize
		{
			// nested print
			if (this.executionControl.FinalizeRecord)
			{
				return;
			}//if
			this.executionControl.FinalizeRecord = true;
			// One formatted value per column, in SetFields order. Operator uses a 10-character U
			// picture and NaOpcji a 20-character X picture. Each Tak_Nie_P field uses picture X
			// and passes its own range_Tak_Nie_P as the third argument to Language.Str.
			Object[] rowValues=
				new Object[]{Language.Str(this.tableOpcje_raportow.Operator.Operator,
					"UUUUUUUUUU"),Language.Str(this.tableOpcje_raportow.NaOpcji,
						"XXXXXXXXXXXXXXXXXXXX"),Language.Str(this.tableOpcje_raportow.Domyslna.Tak_Nie_P,
							"X",this.tableOpcje_raportow.Domyslna.range_Tak_Nie_P),Language.Str(
								this.tableOpcje_raportow.LiczUmAmUA.Tak_Nie_P,"X",this.tableOpcje_raportow.
									LiczUmAmUA.range_Tak_Nie_P),Language.Str(this.tableOpcje_raportow.
										LiczUmAmU.Tak_Nie_P,"X",this.tableOpcje_raportow.LiczUmAmU.range_Tak_Nie_P),
							Language.Str(this.tableOpcje_raportow.LiczUmAmNN.Tak_Nie_P,"X",this.tableOpcje_raportow.
								LiczUmAmNN.range_Tak_Nie_P),Language.Str(this.tableOpcje_raportow.MetodaBilL.
									Tak_Nie_P,"X",this.tableOpcje_raportow.MetodaBilL.range_Tak_Nie_P),
							Language.Str(this.tableOpcje_raportow.MetodaBilD.Tak_Nie_P,"X",this.tableOpcje_raportow.
								MetodaBilD.range_Tak_Nie_P),Language.Str(this.tableOpcje_raportow.MetodaBilLD.
									Tak_Nie_P,"X",this.tableOpcje_raportow.MetodaBilLD.range_Tak_Nie_P),
							Language.Str(this.tableOpcje_raportow.MetodaBilS.Tak_Nie_P,"X",this.tableOpcje_raportow.
								MetodaBilS.range_Tak_Nie_P),Language.Str(this.tableOpcje_raportow.MetodaBilP.
									Tak_Nie_P,"X",this.tableOpcje_raportow.MetodaBilP.range_Tak_Nie_P),
							Language.Str(this.tableOpcje_raportow.MetodaPodL.Tak_Nie_P,"X",this.tableOpcje_raportow.
								MetodaPodL.range_Tak_Nie_P),Language.Str(this.tableOpcje_raportow.MetodaPodD.
									Tak_Nie_P,"X",this.tableOpcje_raportow.MetodaPodD.range_Tak_Nie_P),
							Language.Str(this.tableOpcje_raportow.MetodaPodLD.Tak_Nie_P,"X",this.tableOpcje_raportow.
								MetodaPodLD.range_Tak_Nie_P),Language.Str(this.tableOpcje_raportow.MetodaPodS.
									Tak_Nie_P,"X",this.tableOpcje_raportow.MetodaPodS.range_Tak_Nie_P),
							Language.Str(this.tableOpcje_raportow.MetodaPodP.Tak_Nie_P,"X",this.tableOpcje_raportow.
								MetodaPodP.range_Tak_Nie_P),Language.Str(this.tableOpcje_raportow.MetBilPodTak.
									Tak_Nie_P,"X",this.tableOpcje_raportow.MetBilPodTak.range_Tak_Nie_P),
							Language.Str(this.tableOpcje_raportow.MetBilPodNie.Tak_Nie_P,"X",this.tableOpcje_raportow.
								MetBilPodNie.range_Tak_Nie_P),Language.Str(this.tableOpcje_raportow.RachBilPodB.
									Tak_Nie_P,"X",this.tableOpcje_raportow.RachBilPodB.range_Tak_Nie_P),
							Language.Str(this.tableOpcje_raportow.RachBilPodP.Tak_Nie_P,"X",this.tableOpcje_raportow.
								RachBilPodP.range_Tak_Nie_P),Language.Str(this.tableOpcje_raportow.RachBilPodO.
									Tak_Nie_P,"X",this.tableOpcje_raportow.RachBilPodO.range_Tak_Nie_P),
							Language.Str(this.tableOpcje_raportow.StopaUstBilTak.Tak_Nie_P,"X",this.tableOpcje_raportow.
								StopaUstBilTak.range_Tak_Nie_P),Language.Str(this.tableOpcje_raportow.StopaUstBilNie.
									Tak_Nie_P,"X",this.tableOpcje_raportow.StopaUstBilNie.range_Tak_Nie_P),
							Language.Str(this.tableOpcje_raportow.StopaUstPodTak.Tak_Nie_P,"X",this.tableOpcje_raportow.
								StopaUstPodTak.range_Tak_Nie_P),Language.Str(this.tableOpcje_raportow.
									StopaUstPodNie.Tak_Nie_P,"X",this.tableOpcje_raportow.StopaUstPodNie.range_Tak_Nie_P),
							Language.Str(this.tableOpcje_raportow.StopaUstBilPodTak.Tak_Nie_P,"X",this.tableOpcje_raportow.
								StopaUstBilPodTak.range_Tak_Nie_P),Language.Str(this.tableOpcje_raportow.
									StopaUstBilPodNie.Tak_Nie_P,"X",this.tableOpcje_raportow.StopaUstBilPodNie.range_Tak_Nie_P),
							Language.Str(this.tableOpcje_raportow.StopaProcBilPodTak.Tak_Nie_P,"X",this.tableOpcje_raportow.
								StopaProcBilPodTak.range_Tak_Nie_P),Language.Str(this.tableOpcje_raportow.
									StopaProcBilPodNie.Tak_Nie_P,"X",this.tableOpcje_raportow.StopaProcBilPodNie.
										range_Tak_Nie_P),Language.Str(this.tableOpcje_raportow.BlokadaBilTak.Tak_Nie_P,
									"X",this.tableOpcje_raportow.BlokadaBilTak.range_Tak_Nie_P),
							Language.Str(this.tableOpcje_raportow.BlokadaBilNie.Tak_Nie_P,"X",
								this.tableOpcje_raportow.BlokadaBilNie.range_Tak_Nie_P),Language.Str(
									this.tableOpcje_raportow.BlokadaPodTak.Tak_Nie_P,"X",this.tableOpcje_raportow.
										BlokadaPodTak.range_Tak_Nie_P),Language.Str(this.tableOpcje_raportow.
											BlokadaPodNie.Tak_Nie_P,"X",this.tableOpcje_raportow.BlokadaPodNie.
												range_Tak_Nie_P),Language.Str(this.tableOpcje_raportow.BlokadaBilPodTak.
													Tak_Nie_P,"X",this.tableOpcje_raportow.BlokadaBilPodTak.range_Tak_Nie_P),
							Language.Str(this.tableOpcje_raportow.BlokadaBilPodNie.Tak_Nie_P,"X",this.tableOpcje_raportow.
								BlokadaBilPodNie.range_Tak_Nie_P),Language.Str(this.tableOpcje_raportow.WspPodwBil1Tak.
									Tak_Nie_P,"X",this.tableOpcje_raportow.WspPodwBil1Tak.range_Tak_Nie_P),
							Language.Str(this.tableOpcje_raportow.WspPodwBil1Nie.Tak_Nie_P,"X",this.tableOpcje_raportow.
								WspPodwBil1Nie.range_Tak_Nie_P),Language.Str(this.tableOpcje_raportow.WspPodwPod1Tak.
									Tak_Nie_P,"X",this.tableOpcje_raportow.WspPodwPod1Tak.range_Tak_Nie_P),
							Language.Str(this.tableOpcje_raportow.WspPodwPod1Nie.Tak_Nie_P,"X",this.tableOpcje_raportow.
								WspPodwPod1Nie.range_Tak_Nie_P),Language.Str(this.tableOpcje_raportow.WspPodwBilPodTak.
									Tak_Nie_P,"X",this.tableOpcje_raportow.WspPodwBilPodTak.range_Tak_Nie_P),
							Language.Str(this.tableOpcje_raportow.WspPodwBilPodNie.Tak_Nie_P,"X",
								this.tableOpcje_raportow.WspPodwBilPodNie.range_Tak_Nie_P),Language.Str(
									this.tableOpcje_raportow.WspSkupNkup1Tak.Tak_Nie_P,"X",this.tableOpcje_raportow.
										WspSkupNkup1Tak.range_Tak_Nie_P),Language.Str(this.tableOpcje_raportow.
											WspSkupNkup1Nie.Tak_Nie_P,"X",this.tableOpcje_raportow.WspSkupNkup1Nie.
												range_Tak_Nie_P),Language.Str(this.tableOpcje_raportow.SezonowyTak.
													Tak_Nie_P,"X",this.tableOpcje_raportow.SezonowyTak.range_Tak_Nie_P),
							Language.Str(this.tableOpcje_raportow.SezonowyNie.Tak_Nie_P,"X",this.tableOpcje_raportow.
								SezonowyNie.range_Tak_Nie_P),Language.Str(this.tableOpcje_raportow.CalkUmorzTak.
									Tak_Nie_P,"X",this.tableOpcje_raportow.CalkUmorzTak.range_Tak_Nie_P),
							Language.Str(this.tableOpcje_raportow.CalkUmorzNie.Tak_Nie_P,"X",this.tableOpcje_raportow.
								CalkUmorzNie.range_Tak_Nie_P),Language.Str(this.tableOpcje_raportow.NKUP0Tak.
									Tak_Nie_P,"X",this.tableOpcje_raportow.NKUP0Tak.range_Tak_Nie_P),Language.Str(
									this.tableOpcje_raportow.NKUP0Nie.Tak_Nie_P,"X",this.tableOpcje_raportow.
										NKUP0Nie.range_Tak_Nie_P),Language.Str(this.tableOpcje_raportow.RozchRRTak.
											Tak_Nie_P,"X",this.tableOpcje_raportow.RozchRRTak.range_Tak_Nie_P),
							Language.Str(this.tableOpcje_raportow.RozchRRNie.Tak_Nie_P,"X",this.tableOpcje_raportow.
								RozchRRNie.range_Tak_Nie_P),Language.Str(this.tableOpcje_raportow.RozchMMTak.
									Tak_Nie_P,"X",this.tableOpcje_raportow.RozchMMTak.range_Tak_Nie_P),
							Language.Str(this.tableOpcje_raportow.RozchMMNie.Tak_Nie_P,"X",this.tableOpcje_raportow.
								RozchMMNie.range_Tak_Nie_P),Language.Str(this.tableOpcje_raportow.DotacjaTak.
									Tak_Nie_P,"X",this.tableOpcje_raportow.DotacjaTak.range_Tak_Nie_P),
							Language.Str(this.tableOpcje_raportow.DotacjaNie.Tak_Nie_P,"X",this.tableOpcje_raportow.
								DotacjaNie.range_Tak_Nie_P),Language.Str(this.tableOpcje_raportow.UlgaTak.
									Tak_Nie_P,"X",this.tableOpcje_raportow.UlgaTak.range_Tak_Nie_P),Language.Str(
									this.tableOpcje_raportow.UlgaNie.Tak_Nie_P,"X",this.tableOpcje_raportow.UlgaNie.
										range_Tak_Nie_P),Language.Str(this.tableOpcje_raportow.UmAmTak.Tak_Nie_P,"X",
									this.tableOpcje_raportow.UmAmTak.range_Tak_Nie_P),Language.Str(
										this.tableOpcje_raportow.UmAmNie.Tak_Nie_P,"X",this.tableOpcje_raportow.
											UmAmNie.range_Tak_Nie_P),Language.Str(this.tableOpcje_raportow.CzSklTak.
												Tak_Nie_P,"X",this.tableOpcje_raportow.CzSklTak.range_Tak_Nie_P),
							Language.Str(this.tableOpcje_raportow.CzSklNie.Tak_Nie_P,"X",this.tableOpcje_raportow.
								CzSklNie.range_Tak_Nie_P),Language.Str(this.tableOpcje_raportow.WieleMPKTak.
									Tak_Nie_P,"X",this.tableOpcje_raportow.WieleMPKTak.range_Tak_Nie_P),
							Language.Str(this.tableOpcje_raportow.WieleMPKNie.Tak_Nie_P,"X",
								this.tableOpcje_raportow.WieleMPKNie.range_Tak_Nie_P)};
			// Passes the report type, the values, a second array from Clone that holds the same
			// element references, and an empty array. Replacing an element in one array afterwards
			// does not change the other array.
			this.IOExport_Opcje_rapor.Append(typeof(Report_Export_Opcje_raportow_Export_Opcje_raportow),
				rowValues, (Object[])rowValues.Clone(), new Object[0]);
			// Drains keys queued while this row was written, as the other row steps do.
			ProcessKeys(true);
			return;
		}//method

		/// <summary>
		/// Rebuilds the query from scratch. InitializeForm calls it before the row loop, and
		/// ProcessKeys calls it for cancel and refresh.
		/// </summary>
		private void InitDatabase()
		{
			this.executionControl.RestoreCurrentMode();
			// Column list for the query. It names the same 63 columns, in the same order, that
			// RegisterFields registers and DataInitialize reads. A column added here needs
			// matching Register, Read, blank-reset, handler and RowFinalize lines.
			this.tableOpcje_raportow.SetFields("Operator,NaOpcji,Domyslna,LiczUmAmUA,LiczUmAmU,"+
				"LiczUmAmNN,MetodaBilL,MetodaBilD,MetodaBilLD,MetodaBilS,MetodaBilP,MetodaPodL,"+
				"MetodaPodD,MetodaPodLD,MetodaPodS,MetodaPodP,MetBilPodTak,MetBilPodNie,"+
				"RachBilPodB,RachBilPodP,RachBilPodO,StopaUstBilTak,StopaUstBilNie,StopaUstPodTak,"+
				"StopaUstPodNie,StopaUstBilPodTak,StopaUstBilPodNie,StopaProcBilPodTak,"+
				"StopaProcBilPodNie,BlokadaBilTak,BlokadaBilNie,BlokadaPodTak,BlokadaPodNie,"+
				"BlokadaBilPodTak,BlokadaBilPodNie,WspPodwBil1Tak,WspPodwBil1Nie,WspPodwPod1Tak,"+
				"WspPodwPod1Nie,WspPodwBilPodTak,WspPodwBilPodNie,WspSkupNkup1Tak,WspSkupNkup1Nie,"+
				"SezonowyTak,SezonowyNie,CalkUmorzTak,CalkUmorzNie,NKUP0Tak,NKUP0Nie,RozchRRTak,"+
				"RozchRRNie,RozchMMTak,RozchMMNie,DotacjaTak,DotacjaNie,UlgaTak,UlgaNie,UmAmTak,"+
				"UmAmNie,CzSklTak,CzSklNie,WieleMPKTak,WieleMPKNie");
			this.tableOpcje_raportow.CreateTable();
			this.tableOpcje_raportow.SetWhereFilter("");
			this.tableOpcje_raportow.SetOrder((this.executionControl.IsCustomSort ?
				this.executionControl.CustomSort : this.tableOpcje_raportow.GetKey(1, true)));
			// GetSource can return null, and the source is then left uninitialised. In that case
			// DataInitialize returns false for every row outside create mode, so the loop in
			// InitializeForm ends at once.
			this.DataSourcetableOpcje_raportow=this.tableOpcje_raportow.GetSource();
			if (this.DataSourcetableOpcje_raportow!=null)
			{
				this.DataSourcetableOpcje_raportow.InitSource();
			}//if
		}//method

		/// <summary>
		/// Sets up the run, then hands control to the execution control's ShowDialog. The row loop
		/// (InitializeForm) and Terminate are not called here; they are passed as delegates.
		/// Handlers are hooked here so the remove/add pair in DataInitialize finds them in place.
		/// </summary>
		public virtual void Run() // executor
		{
			// A new control object for each run, so flags such as IsTerminating or IsOnClosed from
			// an earlier run do not carry over.
			this.executionControl=new ExecutionControl('Q', true, true, true, true);
			this.executionControl.Flow=new GUIFlowControl(this.PerformGUI);
			this.executionControl.FormInitMethod=new ExecutionControl.NonparametricMethod(
				this.InitializeForm);
			this.executionControl.TerminateMethod=new ExecutionControl.NonparametricMethod(
				this.Terminate);
			RegisterUpdateHandlers();
			// Output goes to the parent's P_Sciezka value after trimming. A null parent throws
			// NullReferenceException at this point.
			this.IOExport_Opcje_rapor=new TextOutputEngine(this,
				Strings.STrim(this.parent.P_Sciezka),
				false,
				true);
			this.textDataExport_Opcje_raportow_Export_Opcje_raportow=
				new Report_Export_Opcje_raportow_Export_Opcje_raportow(this);
			this.executionControl.ShowDialog(this);
		}//method

		/// <summary>
		/// Runs once per ExecutionControl because IsTerminating is set before any other step. The
		/// nested Close and OnClosed path, which calls Terminate again, therefore returns at once.
		/// </summary>
		public virtual void Terminate()
		{
			if (this.executionControl.IsTerminating) return;
			this.executionControl.IsTerminating=true;
			// Writes the current row only if that row's RowFinalize has not already run; see
			// RowFinalize.
			RowFinalize();
			TaskFinalize();
			this.executionControl.IsActive=false;
			UnregisterUpdateHandlers();
			// Comes after IsActive is cleared and the handlers are unhooked. Close raises
			// OnClosed, which re-enters Terminate (a no-op by then) and focuses the parent.
			CloseForm();
			this.DataSourcetableOpcje_raportow=null;
			this.tableOpcje_raportow.ResetIdentity();
			// Generate happens here once; the reference is nulled on the next line, so the same
			// null check in InitializeForm then skips it.
			if (this.IOExport_Opcje_rapor!=null) this.IOExport_Opcje_rapor.Generate();
			this.IOExport_Opcje_rapor=null;
			this.textDataExport_Opcje_raportow_Export_Opcje_raportow=null;
		}//method
		/// <summary>
		/// Sets IsOnClosed before calling Terminate, so CloseForm does not call Close again on a
		/// form that is already closing.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			this.executionControl.IsOnClosed=true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}//method

		/// <summary>
		/// Closes only a visible form that is not already inside OnClosed; otherwise it does
		/// nothing.
		/// </summary>
		public virtual void CloseForm()
		{
			if (this.Visible && !this.executionControl.IsOnClosed)
			{
				Close();
			}//if
		}//method

		/// <summary>
		/// Clicking the form during an active run returns focus to the control the execution
		/// control tracks as current.
		/// </summary>
		private void Export_Opcje_raportow_Click(Object sender, EventArgs e)
		{
			if (this.executionControl.IsActive) this.executionControl.FocusCurrent();
		}//method

		/// <summary>
		/// Loads row RowNumber and reports whether it exists. Keys are blocked and the BindControls
		/// flag is off while DataInitialize runs, so the change handlers it fires skip binding.
		/// CurrentDataRow is updated even when the row is absent. On success the form is bound,
		/// dirty flags are cleared, keys are re-enabled and the form is bound once more.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			this.executionControl.DisableKeys=true;
			this.executionControl.BindControls=false;
			bool dataAvailable=DataInitialize(RowNumber);
			this.executionControl.CurrentDataRow=RowNumber;
			bool sendKeys=false;
			this.executionControl.BindControls=true;
			if (dataAvailable&&!sendKeys)
			{
				BindControls();
				ResetDirty();
				this.executionControl.DisableKeys=false;
				BindControls();
				return true;
			}
			else
			{
				// An absent row still clears dirty flags and re-enables keys, so the end of the
				// loop leaves key handling working.
				ResetDirty();
				this.executionControl.DisableKeys=false;
				return false;
			}//if
		}//method
		/// <summary>
		/// Fills the table fields for RowNumber and returns whether there is a row to process.
		/// Outside create mode it reads from the data source and returns false when the source is
		/// null or has no such row. In create mode it blanks every field and returns true for any
		/// RowNumber. Handlers are removed first and restored on all three exit paths.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			UnregisterUpdateHandlers();
			if (!this.executionControl.IsCreateMode)
			{
				// Reset before the lookup, so an absent row leaves the identity reset rather than
				// holding the previous row's.
				this.tableOpcje_raportow.ResetIdentity();
				if (this.DataSourcetableOpcje_raportow==null)
				{
					RegisterUpdateHandlers();
					return false;
				}//if
				if (!this.DataSourcetableOpcje_raportow.HasRow(RowNumber))
				{
					RegisterUpdateHandlers();
					return false;
				}//if
				// ReadIdentity runs before the column reads; each Read then copies one column from
				// dataRow into the matching table field.
				DataRowView dataRow=this.DataSourcetableOpcje_raportow.ReadRow(RowNumber);
				this.tableOpcje_raportow.ReadIdentity(dataRow);
				this.tableOpcje_raportow.ReadOperator(dataRow);
				this.tableOpcje_raportow.ReadNaOpcji(dataRow);
				this.tableOpcje_raportow.ReadDomyslna(dataRow);
				this.tableOpcje_raportow.ReadLiczUmAmUA(dataRow);
				this.tableOpcje_raportow.ReadLiczUmAmU(dataRow);
				this.tableOpcje_raportow.ReadLiczUmAmNN(dataRow);
				this.tableOpcje_raportow.ReadMetodaBilL(dataRow);
				this.tableOpcje_raportow.ReadMetodaBilD(dataRow);
				this.tableOpcje_raportow.ReadMetodaBilLD(dataRow);
				this.tableOpcje_raportow.ReadMetodaBilS(dataRow);
				this.tableOpcje_raportow.ReadMetodaBilP(dataRow);
				this.tableOpcje_raportow.ReadMetodaPodL(dataRow);
				this.tableOpcje_raportow.ReadMetodaPodD(dataRow);
				this.tableOpcje_raportow.ReadMetodaPodLD(dataRow);
				this.tableOpcje_raportow.ReadMetodaPodS(dataRow);
				this.tableOpcje_raportow.ReadMetodaPodP(dataRow);
				this.tableOpcje_raportow.ReadMetBilPodTak(dataRow);
				this.tableOpcje_raportow.ReadMetBilPodNie(dataRow);
				this.tableOpcje_raportow.ReadRachBilPodB(dataRow);
				this.tableOpcje_raportow.ReadRachBilPodP(dataRow);
				this.tableOpcje_raportow.ReadRachBilPodO(dataRow);
				this.tableOpcje_raportow.ReadStopaUstBilTak(dataRow);
				this.tableOpcje_raportow.ReadStopaUstBilNie(dataRow);
				this.tableOpcje_raportow.ReadStopaUstPodTak(dataRow);
				this.tableOpcje_raportow.ReadStopaUstPodNie(dataRow);
				this.tableOpcje_raportow.ReadStopaUstBilPodTak(dataRow);
				this.tableOpcje_raportow.ReadStopaUstBilPodNie(dataRow);
				this.tableOpcje_raportow.ReadStopaProcBilPodTak(dataRow);
				this.tableOpcje_raportow.ReadStopaProcBilPodNie(dataRow);
				this.tableOpcje_raportow.ReadBlokadaBilTak(dataRow);
				this.tableOpcje_raportow.ReadBlokadaBilNie(dataRow);
				this.tableOpcje_raportow.ReadBlokadaPodTak(dataRow);
				this.tableOpcje_raportow.ReadBlokadaPodNie(dataRow);
				this.tableOpcje_raportow.ReadBlokadaBilPodTak(dataRow);
				this.tableOpcje_raportow.ReadBlokadaBilPodNie(dataRow);
				this.tableOpcje_raportow.ReadWspPodwBil1Tak(dataRow);
				this.tableOpcje_raportow.ReadWspPodwBil1Nie(dataRow);
				this.tableOpcje_raportow.ReadWspPodwPod1Tak(dataRow);
				this.tableOpcje_raportow.ReadWspPodwPod1Nie(dataRow);
				this.tableOpcje_raportow.ReadWspPodwBilPodTak(dataRow);
				this.tableOpcje_raportow.ReadWspPodwBilPodNie(dataRow);
				this.tableOpcje_raportow.ReadWspSkupNkup1Tak(dataRow);
				this.tableOpcje_raportow.ReadWspSkupNkup1Nie(dataRow);
				this.tableOpcje_raportow.ReadSezonowyTak(dataRow);
				this.tableOpcje_raportow.ReadSezonowyNie(dataRow);
				this.tableOpcje_raportow.ReadCalkUmorzTak(dataRow);
				this.tableOpcje_raportow.ReadCalkUmorzNie(dataRow);
				this.tableOpcje_raportow.ReadNKUP0Tak(dataRow);
				this.tableOpcje_raportow.ReadNKUP0Nie(dataRow);
				this.tableOpcje_raportow.ReadRozchRRTak(dataRow);
				this.tableOpcje_raportow.ReadRozchRRNie(dataRow);
				this.tableOpcje_raportow.ReadRozchMMTak(dataRow);
				this.tableOpcje_raportow.ReadRozchMMNie(dataRow);
				this.tableOpcje_raportow.ReadDotacjaTak(dataRow);
				this.tableOpcje_raportow.ReadDotacjaNie(dataRow);
				this.tableOpcje_raportow.ReadUlgaTak(dataRow);
				this.tableOpcje_raportow.ReadUlgaNie(dataRow);
				this.tableOpcje_raportow.ReadUmAmTak(dataRow);
				this.tableOpcje_raportow.ReadUmAmNie(dataRow);
				this.tableOpcje_raportow.ReadCzSklTak(dataRow);
				this.tableOpcje_raportow.ReadCzSklNie(dataRow);
				this.tableOpcje_raportow.ReadWieleMPKTak(dataRow);
				this.tableOpcje_raportow.ReadWieleMPKNie(dataRow);
			}
			else
			{
				// Create mode starts from empty strings and false, so a row inserted afterwards
				// has every Tak_Nie_P field false unless something changes it first.
				this.tableOpcje_raportow.ResetIdentity();
				this.tableOpcje_raportow.Operator.Operator="";
				this.tableOpcje_raportow.NaOpcji="";
				this.tableOpcje_raportow.Domyslna.Tak_Nie_P=false;
				this.tableOpcje_raportow.LiczUmAmUA.Tak_Nie_P=false;
				this.tableOpcje_raportow.LiczUmAmU.Tak_Nie_P=false;
				this.tableOpcje_raportow.LiczUmAmNN.Tak_Nie_P=false;
				this.tableOpcje_raportow.MetodaBilL.Tak_Nie_P=false;
				this.tableOpcje_raportow.MetodaBilD.Tak_Nie_P=false;
				this.tableOpcje_raportow.MetodaBilLD.Tak_Nie_P=false;
				this.tableOpcje_raportow.MetodaBilS.Tak_Nie_P=false;
				this.tableOpcje_raportow.MetodaBilP.Tak_Nie_P=false;
				this.tableOpcje_raportow.MetodaPodL.Tak_Nie_P=false;
				this.tableOpcje_raportow.MetodaPodD.Tak_Nie_P=false;
				this.tableOpcje_raportow.MetodaPodLD.Tak_Nie_P=false;
				this.tableOpcje_raportow.MetodaPodS.Tak_Nie_P=false;
				this.tableOpcje_raportow.MetodaPodP.Tak_Nie_P=false;
				this.tableOpcje_raportow.MetBilPodTak.Tak_Nie_P=false;
				this.tableOpcje_raportow.MetBilPodNie.Tak_Nie_P=false;
				this.tableOpcje_raportow.RachBilPodB.Tak_Nie_P=false;
				this.tableOpcje_raportow.RachBilPodP.Tak_Nie_P=false;
				this.tableOpcje_raportow.RachBilPodO.Tak_Nie_P=false;
				this.tableOpcje_raportow.StopaUstBilTak.Tak_Nie_P=false;
				this.tableOpcje_raportow.StopaUstBilNie.Tak_Nie_P=false;
				this.tableOpcje_raportow.StopaUstPodTak.Tak_Nie_P=false;
				this.tableOpcje_raportow.StopaUstPodNie.Tak_Nie_P=false;
				this.tableOpcje_raportow.StopaUstBilPodTak.Tak_Nie_P=false;
				this.tableOpcje_raportow.StopaUstBilPodNie.Tak_Nie_P=false;
				this.tableOpcje_raportow.StopaProcBilPodTak.Tak_Nie_P=false;
				this.tableOpcje_raportow.StopaProcBilPodNie.Tak_Nie_P=false;
				this.tableOpcje_raportow.BlokadaBilTak.Tak_Nie_P=false;
				this.tableOpcje_raportow.BlokadaBilNie.Tak_Nie_P=false;
				this.tableOpcje_raportow.BlokadaPodTak.Tak_Nie_P=false;
				this.tableOpcje_raportow.BlokadaPodNie.Tak_Nie_P=false;
				this.tableOpcje_raportow.BlokadaBilPodTak.Tak_Nie_P=false;
				this.tableOpcje_raportow.BlokadaBilPodNie.Tak_Nie_P=false;
				this.tableOpcje_raportow.WspPodwBil1Tak.Tak_Nie_P=false;
				this.tableOpcje_raportow.WspPodwBil1Nie.Tak_Nie_P=false;
				this.tableOpcje_raportow.WspPodwPod1Tak.Tak_Nie_P=false;
				this.tableOpcje_raportow.WspPodwPod1Nie.Tak_Nie_P=false;
				this.tableOpcje_raportow.WspPodwBilPodTak.Tak_Nie_P=false;
				this.tableOpcje_raportow.WspPodwBilPodNie.Tak_Nie_P=false;
				this.tableOpcje_raportow.WspSkupNkup1Tak.Tak_Nie_P=false;
				this.tableOpcje_raportow.WspSkupNkup1Nie.Tak_Nie_P=false;
				this.tableOpcje_raportow.SezonowyTak.Tak_Nie_P=false;
				this.tableOpcje_raportow.SezonowyNie.Tak_Nie_P=false;
				this.tableOpcje_raportow.CalkUmorzTak.Tak_Nie_P=false;
				this.tableOpcje_raportow.CalkUmorzNie.Tak_Nie_P=false;
				this.tableOpcje_raportow.NKUP0Tak.Tak_Nie_P=false;
				this.tableOpcje_raportow.NKUP0Nie.Tak_Nie_P=false;
				this.tableOpcje_raportow.RozchRRTak.Tak_Nie_P=false;
				this.tableOpcje_raportow.RozchRRNie.Tak_Nie_P=false;
				this.tableOpcje_raportow.RozchMMTak.Tak_Nie_P=false;
				this.tableOpcje_raportow.RozchMMNie.Tak_Nie_P=false;
				this.tableOpcje_raportow.DotacjaTak.Tak_Nie_P=false;
				this.tableOpcje_raportow.DotacjaNie.Tak_Nie_P=false;
				this.tableOpcje_raportow.UlgaTak.Tak_Nie_P=false;
				this.tableOpcje_raportow.UlgaNie.Tak_Nie_P=false;
				this.tableOpcje_raportow.UmAmTak.Tak_Nie_P=false;
				this.tableOpcje_raportow.UmAmNie.Tak_Nie_P=false;
				this.tableOpcje_raportow.CzSklTak.Tak_Nie_P=false;
				this.tableOpcje_raportow.CzSklNie.Tak_Nie_P=false;
				this.tableOpcje_raportow.WieleMPKTak.Tak_Nie_P=false;
				this.tableOpcje_raportow.WieleMPKNie.Tak_Nie_P=false;
			}//if
			// Re-hooked before returning, so later changes to field values refresh the form.
			RegisterUpdateHandlers();
			return true;
		}//method
		/// <summary>
		/// Drains the shared keyboard buffer one key per call, recursing after each handled key
		/// until the buffer is empty or keys are refused. Returns true only when a next-field key
		/// moved focus and sendKeyBack is false; ProcessCmdKey relies on that true to swallow the
		/// key. DisableKeys is set while a key is handled and always cleared in the finally block.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) // keyboard
		{
			try
			{
				// When the form cannot take keys, the whole buffer is discarded rather than kept
				// for later.
				if (!this.executionControl.CanAcceptKeys(this, this.recordInitControl))
				{
					Keyboard.KeyClear();
					return false;
				}//if
				this.executionControl.DisableKeys=true;
				// Peeks first, so an empty buffer ends the recursion without removing anything.
				string key=Keyboard.PeekKeyBuffer();
				if (String.IsNullOrEmpty(key))
				{
					return false;
				}
				else
				{
					key=Keyboard.PoolKeyBuffer();
				}//if
				// The main program sees each key first. If it handles the key, key becomes null,
				// and that null is what the checks below and HandleGlobalEvents receive.
				if (Main_Program.Main_Program.This.ProcessKeys(key, (Object)this))
				{
#pragma warning disable 219 // warning ignore
					key=null;
#pragma warning restore 219 // warning restore
				}//if
				if (Keyboard.IsEventKey(key, EventDefs.EventClose))
				{
					Terminate();
#pragma warning disable 219 // warning ignore
					key=null;
#pragma warning restore 219 // warning restore
				}//if
				// Cancel rebuilds the query and reloads row 0. If row 0 does not exist, the run
				// ends through Terminate.
				if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
				{
					// ^X CANCEL  
					InitDatabase();
					if (RowLoadData(0))
					{
						BindControls();
					}
					else
					{
						Terminate();
					}//if
#pragma warning disable 219 // warning ignore
					key=null;
#pragma warning restore 219 // warning restore
				}//if
				if (Keyboard.IsEventKey(key, EventDefs.EventExit))
				{
					Terminate();
#pragma warning disable 219 // warning ignore
					key=null;
#pragma warning restore 219 // warning restore
				}//if
				// Same path as cancel: re-query, reload row 0, and terminate if there is no row.
				if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))
				{
					// ^R Refresh / Re-query
					InitDatabase();
					if (RowLoadData(0))
					{
						BindControls();
					}
					else
					{
						Terminate();
					}//if
#pragma warning disable 219 // warning ignore
					key=null;
#pragma warning restore 219 // warning restore
				}//if
				// Moves focus back only when the active control does not take the key itself. In
				// both cases the key is then set to null and not passed on.
				if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
				{
					// ^P Previous Field 
					if (!Keyboard.AcceptsKey(key, this.ActiveControl))
					{
						Keyboard.SendShiftTabKey();
					}//if
#pragma warning disable 219 // warning ignore
					key=null;
#pragma warning restore 219 // warning restore
				}//if
				// SelectNextControl is called with wrap on (last argument true), so it succeeds
				// whenever another selectable control exists. With sendKeyBack false, that returns
				// true at once and leaves the rest of the buffer undrained.
				if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
				{
					// ^N Next Field  
					if (!Keyboard.AcceptsKey(key, this.ActiveControl))
					{
						if (this.SelectNextControl(this.ActiveControl,
							true,
							true,
							true,
							true)&&!sendKeyBack)
						{
							return true;
						}
					}//if
#pragma warning disable 219 // warning ignore
					key=null;
#pragma warning restore 219 // warning restore
				}//if
				// A key that survives the checks above goes to the global handler. A non-null
				// result is pushed back into the input only when sendKeyBack is true, which is the
				// case from the row steps but not from ProcessCmdKey or KeyDown.
				key=GlobalEventHandler.HandleGlobalEvents(key);
				if (sendKeyBack && key!=null)
				{
					Keyboard.SendKeys(key);
				}//if
			}
			finally
			{
				this.executionControl.DisableKeys=false;
			}//exce
			// Each recursion handles the next queued key, so the call depth grows by one per key
			// in the buffer.
			ProcessKeys(sendKeyBack);
			return false;
		}//method
		/// <summary>
		/// The row loop, run as the execution control's form-init method. It registers the control
		/// on FormStack, opens the table and walks rows from 0 upward until RowLoadData reports no
		/// row. FinalizeRecord is set true first. With an empty source, RowLoadData(0) is false,
		/// the loop body never runs, and the RowFinalize inside Terminate returns early.
		/// </summary>
		private void InitializeForm()
		{
			FormStack.Stack.Add(this.executionControl);
			InitDatabase();
			this.executionControl.FinalizeRecord = true;
			for (int RowNumber=0;RowLoadData(RowNumber);RowNumber++)
			{
				// initialize
				RowInitialize();
				// content
				RowContent();
				// Finalize record
				RowFinalize();
				// The three mode tests are separate ifs, each checking its own flag after the row
				// has been written to the output.
				if (this.executionControl.IsCreateMode)
				{
					this.tableOpcje_raportow.Insert();
				}//if
				if (this.executionControl.IsUpdateMode)
				{
					this.tableOpcje_raportow.Update();
				}//if
				if (this.executionControl.IsDeleteMode)
				{
					this.tableOpcje_raportow.Delete();
				}//if
				this.executionControl.ApplicationEvents();
			}//for
			// Terminate already generates the output and clears the engine fields. The lines below
			// it act only if Terminate had returned early and those fields are still set.
			Terminate();
			FormStack.Stack.Remove(this.executionControl);
			if (this.IOExport_Opcje_rapor!=null) this.IOExport_Opcje_rapor.Generate();
			this.IOExport_Opcje_rapor=null;
			this.textDataExport_Opcje_raportow_Export_Opcje_raportow=null;
			this.executionControl.IsActive=false;
			// Closes the form if it is still shown. OnClosed then calls Terminate, which returns
			// at once because IsTerminating is set.
			if (this.Visible)
			{
				Close();
			}//if
		}//method

		private void Export_Opcje_raportow_Shown(Object sender, EventArgs e)
		{
		}//method
		/// <summary>
		/// Flow callback given to GUIFlowControl in Run; it always returns true. Reaching
		/// recordFinalizeControl (TabIndex 65) calls PerformGUI(0, …), which matches nothing and
		/// returns true. SelectNextControl then moves focus forward from the form itself, wrapping
		/// around. Any other index does nothing.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			if (tabIndex==this.recordFinalizeControl.TabIndex)
			{
				PerformGUI(0, true, true);
				this.SelectNextControl(this, true, true, true, true);
			}//if
			return true;
		}//method

		/// <summary>
		/// Queues the key and drains the buffer without sending leftover keys back. The return
		/// value is ignored here.
		/// </summary>
		private void Export_Opcje_raportow_KeyDown(Object sender, KeyEventArgs e)
		{
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}//method

		/// <summary>
		/// EventHandler-shaped overload that lets the table-field events call the parameterless
		/// BindControls.
		/// </summary>
		public virtual void BindControls(Object sender, EventArgs e)
		{
			BindControls();
		}//method

		/// <summary>
		/// Does nothing before Run creates the execution control, or while RowLoadData has its
		/// BindControls flag off. Otherwise it shows Runtime.IterCount(this, 0) in EditEmpty_Name,
		/// writing only when the value differs, and then updates the active control.
		/// </summary>
		private void BindControls()
		{
			if (this.executionControl==null || !this.executionControl.BindControls) return;
			decimal EditEmpty_NameValue=(decimal)Runtime.IterCount(this, 0);
			this.EditEmpty_Name.SetValueIfDifferent(EditEmpty_NameValue);
			Runtime.UpdateActiveControl(this);
		}//method
		/// <summary>
		/// Records the entered control; when the execution control reports that the control
		/// changed, the status message is cleared.
		/// </summary>
		private void EditEmpty_Name_Enter(Object sender, EventArgs e)
		{
			this.executionControl.CurrentControl=(Control)sender;
			if (this.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}//if
		}//method
		/// <summary>
		/// After leaving EditEmpty_Name, records it as the previous control and the newly active
		/// control as current, then runs the flow between them.
		/// </summary>
		private void EditEmpty_Name_Validated(Object sender, EventArgs e)
		{
			this.executionControl.PreviousControl=this.EditEmpty_Name;
			this.executionControl.CurrentControl=this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}//method
		/// <summary>
		/// Runs the flow only when recordInitControl is not already the previous control. Once it
		/// is recorded as previous, repeated validations skip the flow until another control takes
		/// that place.
		/// </summary>
		private void recordInitControl_Validated(Object sender, EventArgs e)
		{
			if (this.executionControl.PreviousControl!=sender)
			{
				this.executionControl.PreviousControl=(Control)sender;
				this.executionControl.CurrentControl=this.ActiveControl;
				this.executionControl.ExecuteFlow(this, null, this.executionControl.CurrentControl);
			}//if
		}//method
		private void recordFinalizeControl_Enter(Object sender, EventArgs e)
		{
		}//method
		/// <summary>
		/// Keys flagged by IgnoreNextKey go straight to default processing. Others are queued and
		/// drained; returning true stops WinForms from processing the key further, which happens
		/// only when ProcessKeys returns true.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (Keyboard.IgnoreNextKey(keyData))
			{
				return base.ProcessCmdKey(ref msg, keyData);
			}//if
			Keyboard.KeyPress(keyData);
			if (ProcessKeys(false))
			{
				return true;
			}//if
			return base.ProcessCmdKey(ref msg, keyData);
		}//method
		/// <summary>
		/// Disposes the designer container only when called with disposing true, not from the
		/// finalizer path.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components!=null)
				{
					components.Dispose();
				}
			}//if
			base.Dispose(disposing);
		}//method
        private System.ComponentModel.IContainer components;
		/// <summary>
		/// Builds four controls: a disabled, read-only number box with its label, and two parking
		/// controls placed at (-500, -500), outside the visible client area. recordInitControl has
		/// tab index 0. recordFinalizeControl has 65, the value PerformGUI compares against and the
		/// highest tab index here. KeyPreview is on.
		/// </summary>
		private void InitializeComponent()
		{
			this.EditEmpty_Name = new KMPRuntime.UI.NumberEditor();
			this.LabelRekord = new KMPRuntime.UI.WideLabel();
			this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
			this.SuspendLayout();
			this.EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.EditEmpty_Name.Enabled = false;
			this.EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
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
			this.EditEmpty_Name.Validated += new System.EventHandler(this.EditEmpty_Name_Validated);
			this.EditEmpty_Name.Enter += new System.EventHandler(this.EditEmpty_Name_Enter);
			this.LabelRekord.AllowBreak = true;
			this.LabelRekord.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRekord.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.LabelRekord.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRekord.Location = new System.Drawing.Point(25, 26);
			this.LabelRekord.Name = "LabelRekord";
			this.LabelRekord.Size = new System.Drawing.Size(42, 13);
			this.LabelRekord.TabIndex = 0;
			this.LabelRekord.TabStop = false;
			this.LabelRekord.Text = "Rekord:";
			this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			this.recordFinalizeControl.TabIndex = 65;
			this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
			this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;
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
			this.Name = "Export_Opcje_raportow";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Export - Opcje raportow";
			this.Click += new System.EventHandler(this.Export_Opcje_raportow_Click);
			this.Shown += new System.EventHandler(this.Export_Opcje_raportow_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}//init
		/// <summary>
		/// Filled only by BindControls. It is disabled and has no tab stop, so the user never edits
		/// it.
		/// </summary>
		public KMPRuntime.UI.NumberEditor EditEmpty_Name;
		public KMPRuntime.UI.WideLabel LabelRekord;
		/// <summary>
		/// Hidden by RowInitialize; when it is validated, recordInitControl_Validated runs the
		/// flow.
		/// </summary>
		public KMPRuntime.UI.CursorParkControl recordInitControl;
		/// <summary>
		/// PerformGUI tests this control's TabIndex to send focus back round to the start.
		/// </summary>
		public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
	}//class
}//namespace
