/*
 * Runs a modal Windows Forms task over the PK_Odpis table that reads the rows matching a year and
 * month parameter, recalculates difference amounts in each row and writes each row back according
 * to the execution mode. Run stores the optional parameters, gives an ExecutionControl this form's
 * init, flow and terminate methods, and shows the dialog. InitializeForm then starts the child
 * program P_Zapis_kroku_dokumentTRANS with a packed parameter string, opens the data source, and
 * repeats RowLoadData, RowInitialize, RowContent, RowFinalize and the mode-specific write until
 * RowLoadData returns false. Field update events are routed to BindControls, which copies the
 * record into the editors, and the Validated handlers copy user edits back. Keys are buffered and
 * drained through ProcessKeys, and Terminate tears down the child program, the handlers and the
 * form behind a once-only guard.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using ZenteNor;
using ZenteNor.Main_Program;
using ZenteNor.AllPrograms;
using RalsaDex;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;

namespace ZenteNor.PlusPrzygotowanie_ODP {
	/// <summary>
	/// Table control Plus "AT_PlusPrzygotowanie_ODP"
	/// </summary>
	public class PlusPrzygotowanie_ODP : System.Windows.Forms.Form, ZenteNor.AllPrograms.IPlusPrzygotowanie_ODP {
		
		/// <summary>
		/// Created only in Run, so it is null before Run; BindControls checks for null, but most
		/// other members assume Run has already happened.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Field registry built in RegisterFields over this form; every parameter and table column
		/// is registered into it under a name.
		/// </summary>
		public KMPRuntime.Lang.FieldStack reflect;
		/// <summary>
		/// Record buffer for the current table row: DataInitialize fills it, RowInitialize
		/// recalculates it, BindControls displays it, and Insert, Update or Delete write it back.
		/// </summary>
		public TablePK_Odpis tablePK_Odpis = new TablePK_Odpis();
		private DataRok data_PAR_Rok_S = new DataRok();
		private DataRok data_PAR_Rok_AMOR = new DataRok();
		private DataMiesiac data_PAR_Mc_AMOR = new DataMiesiac();
		private DataRok data_PAR_Rok_FK = new DataRok();
		private DataMiesiac data_PAR_Mc_FK = new DataMiesiac();
		private DataSY_zakladu_Z data_PAR_Zakl_od = new DataSY_zakladu_Z();
		private DataSY_zakladu_Z data_PAR_Zakl_do = new DataSY_zakladu_Z();
		private DataDowod data_PAR_Nr_Dow = new DataDowod();
		private DataRejestr data_PAR_Rejestr = new DataRejestr();
		private DataData data_PAR_Data_Ks = new DataData();
		private DataTresc data_PAR_Tresc = new DataTresc();
		/// <summary>
		/// Set by the parameterized constructor; stays null when the form is built with the empty
		/// constructor.
		/// </summary>
		[ParentProgram(true,true)]
		public object parent = null;
		/// <summary>
		/// Null until InitDatabase obtains a source and null again after Terminate; DataInitialize
		/// treats null as "no row available".
		/// </summary>
		public DataEngine DataSourcetablePK_Odpis;
		/// <summary>
		/// Child program resolved from ClassRepository in TaskInitialize; ProcessKeys, CloseForm
		/// and Terminate forward to it first whenever it is non-null.
		/// </summary>
		public IP_Zapis_kroku_dokumentTRANS ProgP_Zapis_kroku_dokumentTRANS;
		private System.ComponentModel.IContainer components;
		public KMPRuntime.UI.NumberEditor EdittablePK_Odpis_Rok_Rok;
		public KMPRuntime.UI.NumberEditor EdittablePK_Odpis_Mies_Miesiac;
		public KMPRuntime.UI.TextEditor EdittablePK_Odpis_Przedmiot;
		public KMPRuntime.UI.TextEditor EditEmpty_Name;
		public KMPRuntime.UI.CursorParkControl recordInitControl;
		public KMPRuntime.UI.CursorParkControl recordFinalizeControl;

		/// <summary>
		/// Construct empty
		/// </summary>
		public PlusPrzygotowanie_ODP() {
			//This call is required by the Windows Form Designer.
			InitializeComponent();
			
			//Register all fields for reflection.
			RegisterFields();
		}
		
		/// <summary>
		/// Construct with parent control
		/// </summary>
		public PlusPrzygotowanie_ODP(Object parentControl)  {
			//This call is required by the Windows Form Designer.
			InitializeComponent();
			// Assigned after InitializeComponent and before RegisterFields, so the parent is
			// already known when FieldStack is built over this form.
			parent = parentControl;

			//Register all fields for reflection.
			RegisterFields();
		}
		
		/// <summary>
		/// Property for accessing data model DataRok
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataRok PAR_Rok_S {
			// Each PAR_ property returns the same private instance every time, so subscriptions,
			// registrations and dirty flags set through the property all act on that one object.
			get {
				return data_PAR_Rok_S;
			} //get
		} //property PAR_Rok_S
		
		/// <summary>
		/// Property for accessing data model DataRok
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataRok PAR_Rok_AMOR {
			get {
				return data_PAR_Rok_AMOR;
			} //get
		} //property PAR_Rok_AMOR
		
		/// <summary>
		/// Property for accessing data model DataMiesiac
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataMiesiac PAR_Mc_AMOR {
			get {
				return data_PAR_Mc_AMOR;
			} //get
		} //property PAR_Mc_AMOR
		
		/// <summary>
		/// Property for accessing data model DataRok
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataRok PAR_Rok_FK {
			get {
				return data_PAR_Rok_FK;
			} //get
		} //property PAR_Rok_FK
		
		/// <summary>
		/// Property for accessing data model DataMiesiac
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataMiesiac PAR_Mc_FK {
			get {
				return data_PAR_Mc_FK;
			} //get
		} //property PAR_Mc_FK
		
		/// <summary>
		/// Property for accessing data model DataSY_zakladu_Z
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataSY_zakladu_Z PAR_Zakl_od {
			get {
				return data_PAR_Zakl_od;
			} //get
		} //property PAR_Zakl_od
		
		/// <summary>
		/// Property for accessing data model DataSY_zakladu_Z
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataSY_zakladu_Z PAR_Zakl_do {
			get {
				return data_PAR_Zakl_do;
			} //get
		} //property PAR_Zakl_do
		
		/// <summary>
		/// Property for accessing data model DataDowod
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataDowod PAR_Nr_Dow {
			get {
				return data_PAR_Nr_Dow;
			} //get
		} //property PAR_Nr_Dow
		
		/// <summary>
		/// Property for accessing data model DataRejestr
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataRejestr PAR_Rejestr {
			get {
				return data_PAR_Rejestr;
			} //get
		} //property PAR_Rejestr
		
		/// <summary>
		/// Property for accessing data model DataData
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataData PAR_Data_Ks {
			get {
				return data_PAR_Data_Ks;
			} //get
		} //property PAR_Data_Ks
		
		/// <summary>
		/// Property for accessing data model DataTresc
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataTresc PAR_Tresc {
			get {
				return data_PAR_Tresc;
			} //get
		} //property PAR_Tresc
		
		/// <summary>
		/// Register update event handlers.
		/// </summary>
		private void RegisterUpdateHandlers() {
			// Every parameter and table field is wired to BindControls, so any value change made
			// while the handlers are registered refreshes the editors; DataInitialize detaches
			// these handlers while it loads a row to avoid one refresh per column.
			PAR_Rok_S.eventUpdate_Rok += new System.EventHandler(BindControls);
			PAR_Rok_AMOR.eventUpdate_Rok += new System.EventHandler(BindControls);
			PAR_Mc_AMOR.eventUpdate_Miesiac += new System.EventHandler(BindControls);
			PAR_Rok_FK.eventUpdate_Rok += new System.EventHandler(BindControls);
			PAR_Mc_FK.eventUpdate_Miesiac += new System.EventHandler(BindControls);
			PAR_Zakl_od.eventUpdate_SY_zakladu_Z += new System.EventHandler(BindControls);
			PAR_Zakl_do.eventUpdate_SY_zakladu_Z += new System.EventHandler(BindControls);
			PAR_Nr_Dow.eventUpdate_Dowod += new System.EventHandler(BindControls);
			PAR_Rejestr.eventUpdate_Rejestr += new System.EventHandler(BindControls);
			PAR_Data_Ks.eventUpdate_Data += new System.EventHandler(BindControls);
			PAR_Tresc.eventUpdate_Tresc += new System.EventHandler(BindControls);
			tablePK_Odpis.Rok.eventUpdate_Rok += new System.EventHandler(BindControls);
			tablePK_Odpis.Mies.eventUpdate_Miesiac += new System.EventHandler(BindControls);
			tablePK_Odpis.eventUpdate_Przedmiot += new System.EventHandler(BindControls);
			tablePK_Odpis.StrKonta.eventUpdate_Strona_Ksiegowa += new System.EventHandler(BindControls);
			tablePK_Odpis.eventUpdate_DodKlucz += new System.EventHandler(BindControls);
			tablePK_Odpis.AmBil.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			tablePK_Odpis.AmPod.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			tablePK_Odpis.AmNKUP.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			tablePK_Odpis.FKAmBil.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			tablePK_Odpis.FKAmPod.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			tablePK_Odpis.FKAmNKUP.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			tablePK_Odpis.POMFKAmBil.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			tablePK_Odpis.POMFKAmPod.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			tablePK_Odpis.POMFKAmNKUP.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			tablePK_Odpis.eventUpdate_STAN += new System.EventHandler(BindControls);
		}

		/// <summary>
		/// Unregister update event handlers.
		/// </summary>
		private void UnregisterUpdateHandlers() {
			// Removal works with fresh delegate instances because delegates compare equal when
			// their target and method match; this list must stay in step with
			// RegisterUpdateHandlers or a handler would stay attached.
			PAR_Rok_S.eventUpdate_Rok -= new System.EventHandler(BindControls);
			PAR_Rok_AMOR.eventUpdate_Rok -= new System.EventHandler(BindControls);
			PAR_Mc_AMOR.eventUpdate_Miesiac -= new System.EventHandler(BindControls);
			PAR_Rok_FK.eventUpdate_Rok -= new System.EventHandler(BindControls);
			PAR_Mc_FK.eventUpdate_Miesiac -= new System.EventHandler(BindControls);
			PAR_Zakl_od.eventUpdate_SY_zakladu_Z -= new System.EventHandler(BindControls);
			PAR_Zakl_do.eventUpdate_SY_zakladu_Z -= new System.EventHandler(BindControls);
			PAR_Nr_Dow.eventUpdate_Dowod -= new System.EventHandler(BindControls);
			PAR_Rejestr.eventUpdate_Rejestr -= new System.EventHandler(BindControls);
			PAR_Data_Ks.eventUpdate_Data -= new System.EventHandler(BindControls);
			PAR_Tresc.eventUpdate_Tresc -= new System.EventHandler(BindControls);
			tablePK_Odpis.Rok.eventUpdate_Rok -= new System.EventHandler(BindControls);
			tablePK_Odpis.Mies.eventUpdate_Miesiac -= new System.EventHandler(BindControls);
			tablePK_Odpis.eventUpdate_Przedmiot -= new System.EventHandler(BindControls);
			tablePK_Odpis.StrKonta.eventUpdate_Strona_Ksiegowa -= new System.EventHandler(BindControls);
			tablePK_Odpis.eventUpdate_DodKlucz -= new System.EventHandler(BindControls);
			tablePK_Odpis.AmBil.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
			tablePK_Odpis.AmPod.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
			tablePK_Odpis.AmNKUP.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
			tablePK_Odpis.FKAmBil.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
			tablePK_Odpis.FKAmPod.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
			tablePK_Odpis.FKAmNKUP.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
			tablePK_Odpis.POMFKAmBil.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
			tablePK_Odpis.POMFKAmPod.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
			tablePK_Odpis.POMFKAmNKUP.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
			tablePK_Odpis.eventUpdate_STAN -= new System.EventHandler(BindControls);
		}

		/// <summary>
		/// Register all fields for reflection
		/// </summary>
		private void RegisterFields() {
			// The FieldStack must exist before the Register calls below, which add entries to it.
			reflect = new FieldStack(this,true);
			
			// The second argument is the name under which the field is registered; the month names
			// contain two spaces and are kept exactly as written.
			data_PAR_Rok_S.Register(reflect,"PAR Rok S");
			data_PAR_Rok_AMOR.Register(reflect,"PAR Rok AMOR");
			data_PAR_Mc_AMOR.Register(reflect,"PAR Mc  AMOR");
			data_PAR_Rok_FK.Register(reflect,"PAR Rok FK");
			data_PAR_Mc_FK.Register(reflect,"PAR Mc  FK");
			data_PAR_Zakl_od.Register(reflect,"PAR Zakl od");
			data_PAR_Zakl_do.Register(reflect,"PAR Zakl do");
			data_PAR_Nr_Dow.Register(reflect,"PAR Nr Dow");
			data_PAR_Rejestr.Register(reflect,"PAR Rejestr");
			data_PAR_Data_Ks.Register(reflect,"PAR Data Ks");
			data_PAR_Tresc.Register(reflect,"PAR Tresc");
			tablePK_Odpis.RegisterRok(reflect);
			tablePK_Odpis.RegisterMies(reflect);
			tablePK_Odpis.RegisterPrzedmiot(reflect);
			tablePK_Odpis.RegisterStrKonta(reflect);
			tablePK_Odpis.RegisterDodKlucz(reflect);
			tablePK_Odpis.RegisterAmBil(reflect);
			tablePK_Odpis.RegisterAmPod(reflect);
			tablePK_Odpis.RegisterAmNKUP(reflect);
			tablePK_Odpis.RegisterFKAmBil(reflect);
			tablePK_Odpis.RegisterFKAmPod(reflect);
			tablePK_Odpis.RegisterFKAmNKUP(reflect);
			tablePK_Odpis.RegisterPOMFKAmBil(reflect);
			tablePK_Odpis.RegisterPOMFKAmPod(reflect);
			tablePK_Odpis.RegisterPOMFKAmNKUP(reflect);
			tablePK_Odpis.RegisterSTAN(reflect);
		} //RegisterFields
		
		/// <summary>
		/// Reset all dirty flags
		/// </summary>
		private void ResetDirty() {
			// Clears the dirty flag of every parameter and calls the table's own ResetDirty, so a
			// freshly loaded row counts as unchanged.
			PAR_Rok_S.isDirty_Rok = false;
			PAR_Rok_AMOR.isDirty_Rok = false;
			PAR_Mc_AMOR.isDirty_Miesiac = false;
			PAR_Rok_FK.isDirty_Rok = false;
			PAR_Mc_FK.isDirty_Miesiac = false;
			PAR_Zakl_od.isDirty_SY_zakladu_Z = false;
			PAR_Zakl_do.isDirty_SY_zakladu_Z = false;
			PAR_Nr_Dow.isDirty_Dowod = false;
			PAR_Rejestr.isDirty_Rejestr = false;
			PAR_Data_Ks.isDirty_Data = false;
			PAR_Tresc.isDirty_Tresc = false;
			tablePK_Odpis.ResetDirty();
		}
		
		/// <summary>
		/// Provision method for program delegate
		/// </summary>
		public static PlusPrzygotowanie_ODP Provide(Object parentControl)  {
    		// Static factory that always builds the instance through the parent-taking
    		// constructor.
    		return new PlusPrzygotowanie_ODP (parentControl);
		}
		
		/// <summary>
		/// Task initialization routines.
		/// </summary>
		private void TaskInitialize() {
			// Binding is switched off while the child program runs so field changes during startup
			// do not repaint the editors; it is switched back on at the end.
			executionControl.BindControls = false;
			
			ProgP_Zapis_kroku_dokumentTRANS = ClassRepository.Repository.Provide<IP_Zapis_kroku_dokumentTRANS>(this);
			// The child receives a single string: "OD1", then the years, months and plant codes
			// rendered with the widths "#4", "#2" and "#3", then document number, register, the
			// booking date as DD.MM.YYYY and the text. The parts are concatenated without
			// separators, so their order and widths must stay fixed.
			ProgP_Zapis_kroku_dokumentTRANS.Run("OD1"+Language.Str(PAR_Rok_S.Rok,"#4")+Language.Str(PAR_Rok_AMOR.Rok,"#4")+Language.Str(PAR_Mc_AMOR.Miesiac,"#2")+Language.Str(PAR_Rok_FK.Rok,"#4")+Language.Str(PAR_Mc_FK.Miesiac,"#2")+Language.Str(PAR_Zakl_od.SY_zakladu_Z,"#3")+Language.Str(PAR_Zakl_do.SY_zakladu_Z,"#3")+PAR_Nr_Dow.Dowod+PAR_Rejestr.Rejestr+Dates.DateToString(PAR_Data_Ks.Data,"DD.MM.YYYY")+PAR_Tresc.Tresc);
			// Drains any keys buffered while the child program was starting.
			ProcessKeys(true);

			executionControl.BindControls = true;
		} //TaskInitialize

		/// <summary>
		/// Task termination routines.
		/// </summary>
		public virtual void TaskFinalize() {
			// Runs only while the task is active, so a second call does nothing.
			if( ! executionControl.IsActive ) return;
			executionControl.IsActive = false;
		} //TaskFinalize

		/// <summary>
		/// Row initialization routines.
		/// </summary>
		public virtual void RowInitialize() {
			// Re-arms RowFinalize for this row; without this reset RowFinalize would skip every
			// row after the first.
			executionControl.FinalizeRecord = false;
			// For side "M" only the balance difference is computed; for example AmBil 1200 and
			// FKAmBil 800 give POMFKAmBil 400. Rows with any other side keep the POM amounts they
			// were read with.
			if( Strings.StrEquals(tablePK_Odpis.StrKonta.Strona_Ksiegowa,"M")) {
				tablePK_Odpis.POMFKAmBil.S_Kwota = tablePK_Odpis.AmBil.S_Kwota-tablePK_Odpis.FKAmBil.S_Kwota; //2
			} // if Strony_Ksiegowe= "M"

			// For side "W" all three differences are computed (Pod here, then NKUP and Bil below),
			// each as the amount minus its FK counterpart.
			if( Strings.StrEquals(tablePK_Odpis.StrKonta.Strona_Ksiegowa,"W")) {
				tablePK_Odpis.POMFKAmPod.S_Kwota = tablePK_Odpis.AmPod.S_Kwota-tablePK_Odpis.FKAmPod.S_Kwota; //2
			} // if Strony_Ksiegowe= "W"

			if( Strings.StrEquals(tablePK_Odpis.StrKonta.Strona_Ksiegowa,"W")) {
				tablePK_Odpis.POMFKAmNKUP.S_Kwota = tablePK_Odpis.AmNKUP.S_Kwota-tablePK_Odpis.FKAmNKUP.S_Kwota; //2
			} // if Strony_Ksiegowe= "W"

			if( Strings.StrEquals(tablePK_Odpis.StrKonta.Strona_Ksiegowa,"W")) {
				tablePK_Odpis.POMFKAmBil.S_Kwota = tablePK_Odpis.AmBil.S_Kwota-tablePK_Odpis.FKAmBil.S_Kwota; //2
			} // if Strony_Ksiegowe= "W"

			// Hides the initial cursor-park control, and every processed row gets STAN "K" before
			// it is written.
			recordInitControl.Visible = false;
			tablePK_Odpis.STAN = "K";

			ProcessKeys(true);
		} //RowInitialize

		/// <summary>
		/// Row content handling routines
		/// </summary>
		public virtual void RowContent() {
			ProcessKeys(true);
		} //RowContent

		/// <summary>
		/// Row finalization routines.
		/// </summary>
		public virtual void RowFinalize() {
			// Guard flag reset by RowInitialize; it makes the call from Terminate a no-op when the
			// current row has already been finalized in the loop.
			if(executionControl.FinalizeRecord) return;
			executionControl.FinalizeRecord = true;

			ProcessKeys(true);
		} //RowFinalize
		
		/// <summary>
		/// Initialize databases
		/// </summary>
		private void InitDatabase() {
			// Restores the execution mode before the table is rebuilt, so reloads triggered by
			// Cancel or View Refresh start from the saved mode.
			executionControl.RestoreCurrentMode();

			// The column list must match the Read calls in DataInitialize and the Register calls
			// in RegisterFields.
			tablePK_Odpis.SetFields("Rok,Mies,Przedmiot,StrKonta,DodKlucz,AmBil,AmPod,AmNKUP,FKAmBil,FKAmPod,FKAmNKUP,POMFKAmBil,POMFKAmPod,POMFKAmNKUP,STAN");
			tablePK_Odpis.CreateTable();
			// Restricts the rows to those whose Rok and Mies equal the query values added below,
			// which both come from the AMOR year and month parameters.
			tablePK_Odpis.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin)");
			if(executionControl.IsCustomSort) {
				tablePK_Odpis.SetOrder(executionControl.CustomSort);
			} else {
				// Without a custom sort, rows are ordered by the table's first key.
				tablePK_Odpis.SetOrder(tablePK_Odpis.GetKey(1,true));
			} // if IsCustomSort
			DataSourcetablePK_Odpis = tablePK_Odpis.GetSource();
			// When no source is available the query values are not added, and DataInitialize later
			// reports that no row exists.
			if(DataSourcetablePK_Odpis != null) {
				DataSourcetablePK_Odpis.AddQuery("RokMin",tablePK_Odpis.PrepareRok(PAR_Rok_AMOR.Rok));
				DataSourcetablePK_Odpis.AddQuery("RokMax",tablePK_Odpis.PrepareRok(PAR_Rok_AMOR.Rok));
				DataSourcetablePK_Odpis.AddQuery("MiesMin",tablePK_Odpis.PrepareMies(PAR_Mc_AMOR.Miesiac));
				DataSourcetablePK_Odpis.AddQuery("MiesMax",tablePK_Odpis.PrepareMies(PAR_Mc_AMOR.Miesiac));
				DataSourcetablePK_Odpis.InitSource();
			} //if DataSourcetablePK_Odpis
		} //InitDatabase
		
		/// <summary>
		/// Run task without parameters
		/// </summary>
		public virtual void Run() {
			// A new ExecutionControl is created on every Run, which replaces any state left by an
			// earlier run of this form.
			executionControl = new ExecutionControl('M',true,true,true,true);
			executionControl.Flow = new GUIFlowControl(PerformGUI);
			executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
			executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
			// Handlers are attached before the dialog opens so that values set during startup
			// already refresh the editors.
			RegisterUpdateHandlers();
			// The dialog and the methods handed over above are driven by the execution control
			// from here on.
			executionControl.ShowDialog(this);
		} //Run
		
		/// <summary>
		/// Run task with parameters
		/// </summary>
		public virtual void Run(Nullable<int> ParamPAR_Rok_S,Nullable<int> ParamPAR_Rok_AMOR,Nullable<int> ParamPAR_Mc_AMOR,Nullable<int> ParamPAR_Rok_FK,Nullable<int> ParamPAR_Mc_FK,Nullable<int> ParamPAR_Zakl_od,Nullable<int> ParamPAR_Zakl_do,string ParamPAR_Nr_Dow,string ParamPAR_Rejestr,Nullable<DateTime> ParamPAR_Data_Ks,string ParamPAR_Tresc) {
			// A null argument leaves the field at its current value; non-null values are written
			// to the raw field_ members directly rather than through the public properties.
			if(ParamPAR_Rok_S != null) PAR_Rok_S.field_Rok = (Int32) ParamPAR_Rok_S;
			if(ParamPAR_Rok_AMOR != null) PAR_Rok_AMOR.field_Rok = (Int32) ParamPAR_Rok_AMOR;
			if(ParamPAR_Mc_AMOR != null) PAR_Mc_AMOR.field_Miesiac = (Int32) ParamPAR_Mc_AMOR;
			if(ParamPAR_Rok_FK != null) PAR_Rok_FK.field_Rok = (Int32) ParamPAR_Rok_FK;
			if(ParamPAR_Mc_FK != null) PAR_Mc_FK.field_Miesiac = (Int32) ParamPAR_Mc_FK;
			if(ParamPAR_Zakl_od != null) PAR_Zakl_od.field_SY_zakladu_Z = (Int32) ParamPAR_Zakl_od;
			if(ParamPAR_Zakl_do != null) PAR_Zakl_do.field_SY_zakladu_Z = (Int32) ParamPAR_Zakl_do;
			// Strings are always assigned, passed through Language.ZeroStr with the field's own
			// format, so these three fields are set even when the argument is null.
			PAR_Nr_Dow.field_Dowod = Language.ZeroStr(ParamPAR_Nr_Dow,PAR_Nr_Dow.FormatDowod);
			PAR_Rejestr.field_Rejestr = Language.ZeroStr(ParamPAR_Rejestr,PAR_Rejestr.FormatRejestr);
			if(ParamPAR_Data_Ks != null) PAR_Data_Ks.field_Data = (DateTime) ParamPAR_Data_Ks;
			PAR_Tresc.field_Tresc = Language.ZeroStr(ParamPAR_Tresc,PAR_Tresc.FormatTresc);
			// Continues with the parameterless Run, which opens the dialog.
			Run();
		} //Run
		
		/// <summary>
		/// Task termination
		/// </summary>
		public virtual void Terminate() {
			// Terminate is reached from InitializeForm, OnClosed and several key events; this flag
			// makes every call after the first return immediately.
			if(executionControl.IsTerminating) return;
			executionControl.IsTerminating = true;
			// Finalizes the current row before the task, then the child program, then this form's
			// handlers and window, in that order.
			RowFinalize();
			TaskFinalize();
			
			// First terminate all called programs
			if(ProgP_Zapis_kroku_dokumentTRANS != null) {
				ProgP_Zapis_kroku_dokumentTRANS.Terminate();
			} //if
			// Then terminate current program
			executionControl.IsActive = false;
			UnregisterUpdateHandlers();
			CloseForm();
			DataSourcetablePK_Odpis = null;
			// Clearing the source and the record identity leaves nothing pointing at the last row
			// read.
			tablePK_Odpis.ResetIdentity();
		} //Terminate

		/// <summary>
		/// On form closed
		/// </summary>
		protected override void OnClosed(EventArgs e) {
			// Set before Terminate so that CloseForm skips Close() on a form that is already
			// closing, which would otherwise re-enter the close path.
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		} //OnClosed

		/// <summary>
		/// Close task form
		/// </summary>
		public virtual void CloseForm() {
			// First close all child forms
			if(ProgP_Zapis_kroku_dokumentTRANS != null) {
				// Child forms are closed before this one.
				ProgP_Zapis_kroku_dokumentTRANS.CloseForm();
			} //if
			// Then close current form
			if(Visible && ! executionControl.IsOnClosed) Close();
		} //CloseForm

		private void PlusPrzygotowanie_ODP_Click(object sender, EventArgs e) {
			// A click anywhere on the form returns focus to the control the execution control
			// tracks as current.
			if( executionControl.IsActive ) executionControl.FocusCurrent();
		} //PlusPrzygotowanie_ODP_Click

		/// <summary>
		/// Data row view initialization and status positioning.
		/// Data initialization and outside row navigation.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber) {
			// Keys and binding are suspended while a row is read so that neither key handling nor
			// per-field refreshes run on a half-filled record.
			executionControl.DisableKeys = true;
			executionControl.BindControls = false;
			bool DataRead = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			// Always false here, so only a failed read ends the row loop.
			bool LastRecord = false;
			executionControl.BindControls = true;

			// Check for failed data retrieval
			if(! DataRead || LastRecord) {
				// On failure the flags are still reset and keys re-enabled before returning false,
				// which ends InitializeForm's loop or makes a reload call Terminate.
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			} //if

			// Shows the loaded values, then clears dirty flags so the row counts as unchanged, and
			// binds again once keys are enabled.
			BindControls();
			ResetDirty();
			executionControl.DisableKeys = false;

			BindControls();
			return true;
		} //RowLoadData
		
		/// <summary>
		/// Initialize database and read data
		/// </summary>
		private bool DataInitialize(int RowNumber) {
			// Detached so that assigning each column below does not fire BindControls; every
			// return path re-registers them before leaving.
			UnregisterUpdateHandlers();
			if(! executionControl.IsCreateMode) {
				tablePK_Odpis.ResetIdentity();
				// A missing source or a row number past the end returns false, which is how the
				// row loop ends in modes other than create.
				if(DataSourcetablePK_Odpis == null) {RegisterUpdateHandlers(); return false;} //if
				if(! DataSourcetablePK_Odpis.HasRow(RowNumber)) {RegisterUpdateHandlers(); return false;} //if
				// The identity is read before the columns, so the record knows which stored row
				// Update or Delete will address.
				DataRowView row = DataSourcetablePK_Odpis.ReadRow(RowNumber);
				tablePK_Odpis.ReadIdentity(row);
				tablePK_Odpis.ReadRok(row);
				tablePK_Odpis.ReadMies(row);
				tablePK_Odpis.ReadPrzedmiot(row);
				tablePK_Odpis.ReadStrKonta(row);
				tablePK_Odpis.ReadDodKlucz(row);
				tablePK_Odpis.ReadAmBil(row);
				tablePK_Odpis.ReadAmPod(row);
				tablePK_Odpis.ReadAmNKUP(row);
				tablePK_Odpis.ReadFKAmBil(row);
				tablePK_Odpis.ReadFKAmPod(row);
				tablePK_Odpis.ReadFKAmNKUP(row);
				tablePK_Odpis.ReadPOMFKAmBil(row);
				tablePK_Odpis.ReadPOMFKAmPod(row);
				tablePK_Odpis.ReadPOMFKAmNKUP(row);
				tablePK_Odpis.ReadSTAN(row);
			}
			else {
				// In create mode no row is read: the record is blanked to zeros and empty strings,
				// and the method returns true for any RowNumber.
				tablePK_Odpis.ResetIdentity();
				tablePK_Odpis.Rok.Rok = 0;
				tablePK_Odpis.Mies.Miesiac = 0;
				tablePK_Odpis.Przedmiot = "";
				tablePK_Odpis.StrKonta.Strona_Ksiegowa = "";
				tablePK_Odpis.DodKlucz = "";
				tablePK_Odpis.AmBil.S_Kwota = 0;
				tablePK_Odpis.AmPod.S_Kwota = 0;
				tablePK_Odpis.AmNKUP.S_Kwota = 0;
				tablePK_Odpis.FKAmBil.S_Kwota = 0;
				tablePK_Odpis.FKAmPod.S_Kwota = 0;
				tablePK_Odpis.FKAmNKUP.S_Kwota = 0;
				tablePK_Odpis.POMFKAmBil.S_Kwota = 0;
				tablePK_Odpis.POMFKAmPod.S_Kwota = 0;
				tablePK_Odpis.POMFKAmNKUP.S_Kwota = 0;
				tablePK_Odpis.STAN = "";
			} //if IsCreateMode
			RegisterUpdateHandlers();
			return true;
		} //DataInitialize

		/// <summary>
		/// Process user's key strokes
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) {
			try {
				// The child program gets the chance to handle keys before this form does.
				if(ProgP_Zapis_kroku_dokumentTRANS != null) { ProgP_Zapis_kroku_dokumentTRANS.ProcessKeys(sendKeyBack); }
				// When the form may not take keys, the whole buffer is discarded rather than kept
				// for later.
				if(! executionControl.CanAcceptKeys(this,recordInitControl)) { Keyboard.KeyClear(); return false; }
				executionControl.DisableKeys = true;

				// Peeks first so an empty buffer returns without consuming anything; only a
				// non-empty buffer is pooled. That empty-buffer return is what ends the recursive
				// drain at the bottom.
				string key = Keyboard.PeekKeyBuffer();
				if (String.IsNullOrEmpty(key)) return false;
				key = Keyboard.PoolKeyBuffer();

				// Try main program
				if (Main_Program.Main_Program.This.ProcessKeys(key, this)) key = null;

				if(Keyboard.IsEventKey(key,EventDefs.EventClose)) {
					Terminate();
					key = null;
				} //if

				// Cancel and View Refresh both rebuild the query and reload from row 0; if no row
				// remains, the task terminates.
				if(Keyboard.IsEventKey(key,EventDefs.EventCancel)) {
					InitDatabase();
					if(RowLoadData(0)) {
						BindControls();
					} else {
						Terminate();
					} //if RowLoadData
					key = null;
				} //if

				if(Keyboard.IsEventKey(key,EventDefs.EventExit)) {
					Terminate();
					key = null;
				} //if

				if(Keyboard.IsEventKey(key,EventDefs.EventViewRefresh)) {
					InitDatabase();
					if(RowLoadData(0)) {
						BindControls();
					} else {
						Terminate();
					} //if RowLoadData
					key = null;
				} //if

				if(Keyboard.IsEventKey(key,EventDefs.EventPreviousField)) {
					// Moves focus back with Shift+Tab only when the active control does not use
					// the key itself.
					if (! Keyboard.AcceptsKey(key,ActiveControl)) {
						Keyboard.SendShiftTabKey();
					}
					key = null;
				} //if

				if(Keyboard.IsEventKey(key,EventDefs.EventNextField)) {
					// When focus moved and the key is not to be sent back, true is returned at
					// once, which tells ProcessCmdKey the key was consumed and skips the recursive
					// drain.
					if (! Keyboard.AcceptsKey(key,ActiveControl) && 
						SelectNextControl(ActiveControl,true,true,true,true) && !sendKeyBack ) {
						return true;
					}
					key = null;
				} //if

				// Keys still unhandled go to the global handler; whatever it returns is sent back
				// to Windows only when sendKeyBack is true.
				key = GlobalEventHandler.HandleGlobalEvents(key);
				if (sendKeyBack && key != null) { Keyboard.SendKeys(key); }

			}
			finally {
				// Runs on every exit from the try, including the early returns, so keys are never
				// left disabled.
				executionControl.DisableKeys = false;
			}
			// Recursion drains the buffer one key per call; it stops when the buffer is empty or
			// keys cannot be accepted.
			ProcessKeys(sendKeyBack);
			return false;
		} //ProcessKeys

		/// <summary>
		/// Form initialization
		/// </summary>
		private void InitializeForm() {
			// The execution control stays on the global form stack for the whole row loop and is
			// removed after Terminate.
			FormStack.Stack.Add(executionControl);

			TaskInitialize();
			
			// The data source is opened only after TaskInitialize, so the child program has
			// already run when the rows are queried.
			InitDatabase();
			// Row numbers start at 0 and rise by one until RowLoadData returns false.
			for( int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
				RowInitialize();
				RowContent();
				RowFinalize();
				
				// The mode checks are independent, so each one that is true issues its own write
				// of the record.
				if(executionControl.IsCreateMode) {
					tablePK_Odpis.Insert();
				} //if
				if(executionControl.IsUpdateMode) {
					tablePK_Odpis.Update();
				} //if
				if(executionControl.IsDeleteMode) {
					tablePK_Odpis.Delete();
				} //if
				
				// Lets pending application events run between rows so the UI stays responsive
				// during the loop.
				executionControl.ApplicationEvents();
			} //for RowLoadData

			// Terminate runs before the stack removal; IsActive is cleared and Close is called
			// only if the form is still visible, since OnClosed may already have run.
			Terminate();
			FormStack.Stack.Remove(executionControl);
			
			// Close form if not yet closed.
			executionControl.IsActive = false;
			if(Visible) Close();
		} //InitializeForm

		private void PlusPrzygotowanie_ODP_Shown(object sender, EventArgs e) {
		} //PlusPrzygotowanie_ODP_Shown

		/// <summary>
		/// Set user interface state according to given tabIndex.
		/// Go to next or previous tabIndex according to direction.
		/// Has a keyboard flag.
		/// Has a gui flag.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard) {
			// Tabbing onto the finalize park control (TabIndex 29) wraps focus: the inner call
			// with index 0 does not match and just returns true, then SelectNextControl moves to
			// the first tab stop. Every other tab index is accepted unchanged.
			if(tabIndex == recordFinalizeControl.TabIndex) {
				PerformGUI(0,true,true);
				SelectNextControl(this,true,true,true,true);		
			} //if
			return true;
		} //PerformGUI

		private void PlusPrzygotowanie_ODP_KeyDown(object sender, KeyEventArgs e) {
			// Keys from this handler are buffered and processed without sending unhandled ones
			// back.
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		} //PlusPrzygotowanie_ODP_KeyDown

		/// <summary>
		/// View refresh event handler.
		/// Call BindControls procedure
		/// </summary>
		public virtual void BindControls(object sender, EventArgs e) {
			// Adapter that lets the field update events, which pass a sender and arguments, reach
			// the parameterless BindControls.
			BindControls();
		} //BindControls
		
		/// <summary>
		/// Bind data fields with user interface.
		/// </summary>
		private void BindControls() {
			// Skipped before Run and while binding is suspended during row loads and task startup.
			if(executionControl == null || ! executionControl.BindControls) return;
			// Hides the window's control box whenever values are bound.
			ControlBox = false;
			
			// Bind EdittablePK_Odpis_Rok_Rok
			EdittablePK_Odpis_Rok_Rok.ReadOnly = executionControl.IsSelectMode;
			Decimal varEdittablePK_Odpis_Rok_Rok = tablePK_Odpis.Rok.Rok;
			// Writes only when the value differs, so an unchanged field is not rewritten on every
			// refresh.
			EdittablePK_Odpis_Rok_Rok.SetValueIfDifferent(varEdittablePK_Odpis_Rok_Rok);
			
			// Bind EdittablePK_Odpis_Mies_Miesiac
			EdittablePK_Odpis_Mies_Miesiac.ReadOnly = executionControl.IsSelectMode;
			Decimal varEdittablePK_Odpis_Mies_Miesiac = tablePK_Odpis.Mies.Miesiac;
			EdittablePK_Odpis_Mies_Miesiac.SetValueIfDifferent(varEdittablePK_Odpis_Mies_Miesiac);
			
			// Bind EdittablePK_Odpis_Przedmiot
			EdittablePK_Odpis_Przedmiot.ReadOnly = executionControl.IsSelectMode;
			String varEdittablePK_Odpis_Przedmiot = tablePK_Odpis.Przedmiot;
			EdittablePK_Odpis_Przedmiot.SetTextIfDifferent(varEdittablePK_Odpis_Przedmiot);
			
			// Bind EditEmpty_Name
			String varEditEmpty_Name = Strings.SSubstring(tablePK_Odpis.DodKlucz,11,6);
			EditEmpty_Name.SetTextIfDifferent(varEditEmpty_Name);
			
			// Lets the runtime refresh whichever control currently has focus after the values
			// change.
			Runtime.UpdateActiveControl(this);
		} //BindControls

		private void EdittablePK_Odpis_Rok_Rok_Enter(object sender, EventArgs e) {
			// Records the entered control; the status line is cleared only when focus arrives at a
			// different control than before.
			executionControl.CurrentControl = (Control) sender;
			if(executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			} //if
		} //EdittablePK_Odpis_Rok_Rok_Enter

		private void EdittablePK_Odpis_Rok_Rok_Validated(object sender, EventArgs e) {
			// Copies the editor back into the record only when binding is on, the editor is usable
			// and the user changed it, so programmatic SetValueIfDifferent calls are never written
			// back.
			if(executionControl.BindControls && EdittablePK_Odpis_Rok_Rok.Enabled && !EdittablePK_Odpis_Rok_Rok.ReadOnly && EdittablePK_Odpis_Rok_Rok.IsUserModified) {
				tablePK_Odpis.Rok.Rok = (Int32) EdittablePK_Odpis_Rok_Rok.Value;
			} //if ! ReadOnly
			// The control just left becomes PreviousControl and the newly focused one becomes
			// current before the flow runs.
			executionControl.PreviousControl = EdittablePK_Odpis_Rok_Rok;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this,(Control) sender,ActiveControl);
		} //EdittablePK_Odpis_Rok_Rok_Validated

		private void EdittablePK_Odpis_Mies_Miesiac_Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = (Control) sender;
			if(executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			} //if
		} //EdittablePK_Odpis_Mies_Miesiac_Enter

		private void EdittablePK_Odpis_Mies_Miesiac_Validated(object sender, EventArgs e) {
			if(executionControl.BindControls && EdittablePK_Odpis_Mies_Miesiac.Enabled && !EdittablePK_Odpis_Mies_Miesiac.ReadOnly && EdittablePK_Odpis_Mies_Miesiac.IsUserModified) {
				// The editor's decimal value is cast to Int32; the designer limits it to the range
				// 0 to 99.
				tablePK_Odpis.Mies.Miesiac = (Int32) EdittablePK_Odpis_Mies_Miesiac.Value;
			} //if ! ReadOnly
			executionControl.PreviousControl = EdittablePK_Odpis_Mies_Miesiac;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this,(Control) sender,ActiveControl);
		} //EdittablePK_Odpis_Mies_Miesiac_Validated

		private void EdittablePK_Odpis_Przedmiot_Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = (Control) sender;
			if(executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			} //if
		} //EdittablePK_Odpis_Przedmiot_Enter

		private void EdittablePK_Odpis_Przedmiot_Validated(object sender, EventArgs e) {
			if(executionControl.BindControls && EdittablePK_Odpis_Przedmiot.Enabled && !EdittablePK_Odpis_Przedmiot.ReadOnly && EdittablePK_Odpis_Przedmiot.IsUserModified) {
				// The stored value is chosen by Common.FindRangedText from the typed text, the
				// current value and range_Przedmiot, then written to both the record and the
				// editor so the editor shows the accepted value.
				String value = Common.FindRangedText(EdittablePK_Odpis_Przedmiot.Text,tablePK_Odpis.Przedmiot,tablePK_Odpis.range_Przedmiot);
				tablePK_Odpis.Przedmiot = value;
				EdittablePK_Odpis_Przedmiot.Text = value;
			} //if ! ReadOnly
			executionControl.PreviousControl = EdittablePK_Odpis_Przedmiot;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this,(Control) sender,ActiveControl);
		} //EdittablePK_Odpis_Przedmiot_Validated

		private void EditEmpty_Name_Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = (Control) sender;
			if(executionControl.HasControlChanged()) {
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			} //if
		} //EditEmpty_Name_Enter

		private void EditEmpty_Name_Validated(object sender, EventArgs e) {
			// This box is read-only and display-only, so leaving it only updates focus tracking
			// and runs the flow.
			executionControl.PreviousControl = EditEmpty_Name;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this,(Control) sender,ActiveControl);
		} //EditEmpty_Name_Validated

		private void recordInitControl_Validated(object sender, EventArgs e) {
			// TabOrder hack.
			if(executionControl.PreviousControl != (Control) sender ) {
				executionControl.PreviousControl = (Control) sender;
				executionControl.CurrentControl = ActiveControl;
				// The flow is run with a null source control because the park control is not a
				// data field.
				executionControl.ExecuteFlow(this,null,executionControl.CurrentControl);
			} //if
		} //recordInitControl_Validated

		private void recordFinalizeControl_Enter(object sender, EventArgs e) {
		} //recordFinalizeControl_Enter
		
		/// <summary>
		/// Map WM_CMD_KEY messages to Key events.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			// Keys marked to be ignored bypass the buffer and go straight to default Windows
			// handling.
			if(Keyboard.IgnoreNextKey(keyData)) return base.ProcessCmdKey(ref msg, keyData);
			Keyboard.KeyPress(keyData);
			// Returning true marks the key as consumed and stops the form's default handling;
			// otherwise Windows processes it as usual.
			if(ProcessKeys(false)) return true;
			return base.ProcessCmdKey(ref msg, keyData);
		} //ProcessCmdKey

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			// Disposes the designer's component container when there is one, then the form itself.
			if(disposing && components != null) components.Dispose();
			base.Dispose(disposing);
		} //Dispose
		
		/// <summary>
		/// Designer layout with three editable fields at tab indexes 13 to 15: year limited to 0 to
		/// 9999, month to 0 to 99, and Przedmiot with mask "UU". Two cursor-park controls placed
		/// off-screen at -500,-500 hold tab indexes 0 and 29 to bracket them, and KeyPreview is on
		/// so the form sees keys before its controls.
		/// </summary>
		private void InitializeComponent() {
			this.EdittablePK_Odpis_Rok_Rok = new KMPRuntime.UI.NumberEditor();
			this.EdittablePK_Odpis_Mies_Miesiac = new KMPRuntime.UI.NumberEditor();
			this.EdittablePK_Odpis_Przedmiot = new KMPRuntime.UI.TextEditor();
			this.EditEmpty_Name = new KMPRuntime.UI.TextEditor();
			this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
			this.SuspendLayout();
			// 
			// EdittablePK_Odpis_Rok_Rok
			// 
			this.EdittablePK_Odpis_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittablePK_Odpis_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittablePK_Odpis_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittablePK_Odpis_Rok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittablePK_Odpis_Rok_Rok.Location = new System.Drawing.Point(25, 13);
			this.EdittablePK_Odpis_Rok_Rok.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
			this.EdittablePK_Odpis_Rok_Rok.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.EdittablePK_Odpis_Rok_Rok.Name = "EdittablePK_Odpis_Rok_Rok";
			this.EdittablePK_Odpis_Rok_Rok.Size = new System.Drawing.Size(35, 15);
			this.EdittablePK_Odpis_Rok_Rok.TabIndex = 13;
			this.EdittablePK_Odpis_Rok_Rok.TabStop = true;
			this.EdittablePK_Odpis_Rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittablePK_Odpis_Rok_Rok.Enter += new System.EventHandler(this.EdittablePK_Odpis_Rok_Rok_Enter);
			this.EdittablePK_Odpis_Rok_Rok.Validated += new System.EventHandler(this.EdittablePK_Odpis_Rok_Rok_Validated);
			// 
			// EdittablePK_Odpis_Mies_Miesiac
			// 
			this.EdittablePK_Odpis_Mies_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittablePK_Odpis_Mies_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittablePK_Odpis_Mies_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittablePK_Odpis_Mies_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittablePK_Odpis_Mies_Miesiac.Location = new System.Drawing.Point(80, 13);
			this.EdittablePK_Odpis_Mies_Miesiac.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
			this.EdittablePK_Odpis_Mies_Miesiac.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.EdittablePK_Odpis_Mies_Miesiac.Name = "EdittablePK_Odpis_Mies_Miesiac";
			this.EdittablePK_Odpis_Mies_Miesiac.Size = new System.Drawing.Size(21, 15);
			this.EdittablePK_Odpis_Mies_Miesiac.TabIndex = 14;
			this.EdittablePK_Odpis_Mies_Miesiac.TabStop = true;
			this.EdittablePK_Odpis_Mies_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittablePK_Odpis_Mies_Miesiac.Enter += new System.EventHandler(this.EdittablePK_Odpis_Mies_Miesiac_Enter);
			this.EdittablePK_Odpis_Mies_Miesiac.Validated += new System.EventHandler(this.EdittablePK_Odpis_Mies_Miesiac_Validated);
			// 
			// EdittablePK_Odpis_Przedmiot
			// 
			this.EdittablePK_Odpis_Przedmiot.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittablePK_Odpis_Przedmiot.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.EdittablePK_Odpis_Przedmiot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittablePK_Odpis_Przedmiot.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittablePK_Odpis_Przedmiot.Location = new System.Drawing.Point(120, 13);
			this.EdittablePK_Odpis_Przedmiot.Mask = "UU";
			this.EdittablePK_Odpis_Przedmiot.Name = "EdittablePK_Odpis_Przedmiot";
			this.EdittablePK_Odpis_Przedmiot.Size = new System.Drawing.Size(21, 15);
			this.EdittablePK_Odpis_Przedmiot.TabIndex = 15;
			this.EdittablePK_Odpis_Przedmiot.TabStop = true;
			this.EdittablePK_Odpis_Przedmiot.Enter += new System.EventHandler(this.EdittablePK_Odpis_Przedmiot_Enter);
			this.EdittablePK_Odpis_Przedmiot.Validated += new System.EventHandler(this.EdittablePK_Odpis_Przedmiot_Validated);
			// 
			// EditEmpty_Name
			// 
			this.EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.EditEmpty_Name.Enabled = false;
			this.EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditEmpty_Name.Location = new System.Drawing.Point(160, 13);
			this.EditEmpty_Name.Mask = "XXXXXX";
			this.EditEmpty_Name.Name = "EditEmpty_Name";
			this.EditEmpty_Name.ReadOnly = true;
			this.EditEmpty_Name.Size = new System.Drawing.Size(49, 15);
			this.EditEmpty_Name.TabStop = false;
			this.EditEmpty_Name.Enter += new System.EventHandler(this.EditEmpty_Name_Enter);
			this.EditEmpty_Name.Validated += new System.EventHandler(this.EditEmpty_Name_Validated);
			// 
			// recordFinalizeControl
			// 
			this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			this.recordFinalizeControl.TabIndex = 29;
			this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
			// 
			// recordInitControl
			// 
			this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			// 
			// PlusPrzygotowanie_ODP
			// 
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size(222, 41);
			this.Controls.Add(this.EditEmpty_Name);
			this.Controls.Add(this.EdittablePK_Odpis_Przedmiot);
			this.Controls.Add(this.EdittablePK_Odpis_Mies_Miesiac);
			this.Controls.Add(this.EdittablePK_Odpis_Rok_Rok);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(265, 299);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "PlusPrzygotowanie_ODP";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Przygotowanie";
			this.Click += new System.EventHandler(this.PlusPrzygotowanie_ODP_Click);
			this.Shown += new System.EventHandler(this.PlusPrzygotowanie_ODP_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		} //InitializeComponent
	} // PlusPrzygotowanie_ODP
} // AMor.PlusPrzygotowanie_ODP
