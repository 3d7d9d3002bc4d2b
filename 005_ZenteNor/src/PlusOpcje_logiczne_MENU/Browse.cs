/*
 * Shows a windowed list of report option records (Operator, NaOpcji, Domyslna) read from
 * tableOpcje_raportow, with buttons and function keys that start the child tasks Modyf, Usun, Dom_
 * and OperWsz. A single instance is kept and handed out by Provide. Run wires the ExecutionControl
 * callbacks: InitializeForm builds the filtered query and fills TableBrowse, and RowLoadData,
 * DataInitialize, RowInitialize and RowFinalize move data between the selected row, the table
 * object and the form's own v_ fields. Every keystroke goes into the shared Keyboard buffer and is
 * drained by ProcessKeys, which dispatches it to a handler. Field setters raise update events, and
 * those events drive BindControls to repaint the controls.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

using RalsaDex;

using KMPRuntime.Flow;
using KMPRuntime.Lang;
using DataSource = KMPRuntime.Database.DataEngine;
using KMPRuntime.Attribute;



using ZenteNor.PlusOpcje_logiczne_MENU;

namespace ZenteNor.PlusOpcje_logiczne_MENU
{
    /// <summary>
    /// Pojedyncza lista wielorekordowa
    /// </summary>
	/// 
    public class Browse : System.Windows.Forms.Form
    {
		/// <summary>
		/// Shared instance handed out by Provide; OnClosed sets it back to null so that the next
		/// Provide builds a fresh form.
		/// </summary>
		private static Browse singleton;
        /// <summary>
        /// Created in Run, so handlers that read it before Run would fail; BindControls is the only
        /// method here that checks it for null.
        /// </summary>
        public KMPRuntime.Flow.ExecutionControl executionControl;
		/// <summary>
		/// Name-based accessors for the table columns and the v_ fields, built in RegisterFields
		/// and built again in ResetData.
		/// </summary>
		public KMPRuntime.Lang.FieldStack reflect;
		public bool isDirty_v_dop = false;
		public bool isDirty_v_mod = false;
		public bool isDirty_v_usun = false;
		public bool isDirty_v_dom = false;
		public bool isDirty_v_operwszyst_ = false;
		public bool isDirty_v_wybor = false;
		/// <summary>
		/// Backing value of v_sa_rekordy; it stays false until RowInitialize runs for a loaded row,
		/// and TaskFinalize reads it.
		/// </summary>
		public bool field_v_sa_rekordy = false;
		public bool isDirty_v_sa_rekordy = false;

        #region Formatka i pola ekranowe

		/// <summary>
		/// Parameterless form; parent stays null, so any path that reads parent (InitDatabase,
		/// DataInitialize, RowFinalize, ProcessKeys) needs the other constructor.
		/// </summary>
		public Browse()
		{
			InitializeComponent();
		
			RegisterFields();
			// Gives the list control a back reference to this form so it can call the row
			// callbacks such as RowLoadData.
			TableBrowse.parentTask = this;
		
					
			
			
			
			
			
			
		}
		/// <summary>
		/// Constructor that Provide uses; it stores the parent program, whose v_WszystOperat,
		/// PAR_Slownik and RET_ fields this form reads and writes.
		/// </summary>
		public Browse(PlusOpcje_logiczne_MENU parentControl)
		{
			InitializeComponent();
			this.parent = parentControl;
		
			RegisterFields();
			TableBrowse.parentTask = this;
		
					
			
			
			
			
			
			
		}

		/// <summary>
		/// Format string passed to Language.ZeroStr for v_dop; the setter below repeats the same
		/// literal.
		/// </summary>
		public virtual string Formatv_dop { get { return "XXXXXXX"; } }

		public string field_v_dop =  Language.ZeroStr("", "XXXXXXX");

		[global::System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_dop
		{
		    get
		    {
				return field_v_dop;
		    }
		    set
		    {
		        // The incoming value is first normalized with Language.ZeroStr and compared with
		        // the stored value, so assigning an equal value sets no dirty flag and raises no
		        // event.
		        if (field_v_dop != Language.ZeroStr(value, "XXXXXXX"))
				{
					field_v_dop = Language.ZeroStr(value, "XXXXXXX");
					// Marks the field as changed for IsDirty, which Terminate and RowLoadData
					// check before calling RowFinalize.
					isDirty_v_dop = true;
					// While handlers are registered this event calls BindControls; DataInitialize
					// unregisters them so that loading a row does not repaint the form field by
					// field.
					if (eventUpdate_v_dop != null)
						eventUpdate_v_dop(this, null);
				}
			}
		}
		public event EventHandler eventUpdate_v_dop;
		
		public virtual string Formatv_mod { get { return "XXXXXXX"; } }

		public string field_v_mod =  Language.ZeroStr("", "XXXXXXX");

		[global::System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_mod
		{
		    get
		    {
				return field_v_mod;
		    }
		    set
		    {
		        // Works like v_dop: it stores, marks dirty and raises the event only when the
		        // normalized value changes.
		        if (field_v_mod != Language.ZeroStr(value, "XXXXXXX"))
				{
					field_v_mod = Language.ZeroStr(value, "XXXXXXX");
					isDirty_v_mod = true;
					if (eventUpdate_v_mod != null)
						eventUpdate_v_mod(this, null);
				}
			}
		}
		public event EventHandler eventUpdate_v_mod;
		
		public virtual string Formatv_usun { get { return "XXXXXXX"; } }

		public string field_v_usun =  Language.ZeroStr("", "XXXXXXX");

		[global::System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_usun
		{
		    get
		    {
				return field_v_usun;
		    }
		    set
		    {
		        // Works like v_dop: it stores, marks dirty and raises the event only when the
		        // normalized value changes.
		        if (field_v_usun != Language.ZeroStr(value, "XXXXXXX"))
				{
					field_v_usun = Language.ZeroStr(value, "XXXXXXX");
					isDirty_v_usun = true;
					if (eventUpdate_v_usun != null)
						eventUpdate_v_usun(this, null);
				}
			}
		}
		public event EventHandler eventUpdate_v_usun;
		
		public virtual string Formatv_dom { get { return "XXXXXXX"; } }

		public string field_v_dom =  Language.ZeroStr("", "XXXXXXX");

		[global::System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_dom
		{
		    get
		    {
				return field_v_dom;
		    }
		    set
		    {
		        // Works like v_dop: it stores, marks dirty and raises the event only when the
		        // normalized value changes.
		        if (field_v_dom != Language.ZeroStr(value, "XXXXXXX"))
				{
					field_v_dom = Language.ZeroStr(value, "XXXXXXX");
					isDirty_v_dom = true;
					if (eventUpdate_v_dom != null)
						eventUpdate_v_dom(this, null);
				}
			}
		}
		public event EventHandler eventUpdate_v_dom;
		
		public virtual string Formatv_operwszyst_ { get { return format_v_operwszyst_; } }
		/// <summary>
		/// Kept in a constant because ResetData and BindControls also use this format; it is two
		/// characters longer than the others.
		/// </summary>
		private const string format_v_operwszyst_ = "XXXXXXXXX";

		public string field_v_operwszyst_ =  Language.ZeroStr("", format_v_operwszyst_);

		[global::System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_operwszyst_
		{
		    get
		    {
				return field_v_operwszyst_;
		    }
		    set
		    {
		        // Works like v_dop, but takes its format from format_v_operwszyst_.
		        if (field_v_operwszyst_ != Language.ZeroStr(value, format_v_operwszyst_))
				{
					field_v_operwszyst_ = Language.ZeroStr(value, format_v_operwszyst_);
					isDirty_v_operwszyst_ = true;
					if (eventUpdate_v_operwszyst_ != null)
						eventUpdate_v_operwszyst_(this, null);
				}
			}
		}
		public event EventHandler eventUpdate_v_operwszyst_;
		
		public virtual string Formatv_wybor { get { return "XXXXXXX"; } }

		public string field_v_wybor =  Language.ZeroStr("", "XXXXXXX");

		[global::System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_wybor
		{
		    get
		    {
				return field_v_wybor;
		    }
		    set
		    {
		        // Works like v_dop: it stores, marks dirty and raises the event only when the
		        // value changes.
		        if (field_v_wybor != Language.ZeroStr(value, "XXXXXXX"))
				{
					field_v_wybor = Language.ZeroStr(value, "XXXXXXX");
					isDirty_v_wybor = true;
					if (eventUpdate_v_wybor != null)
						eventUpdate_v_wybor(this, null);
				}
			}
		}
		public event EventHandler eventUpdate_v_wybor;
		
		public virtual string Formatv_sa_rekordy { get { return "X"; } }

		[global::System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_sa_rekordy
		{
		    get
		    {
				return field_v_sa_rekordy;
		    }
		    set
		    {
		        // A plain bool comparison with no normalization; only a real true/false change
		        // marks the field dirty and raises the event.
		        if (field_v_sa_rekordy != value)
				{
					field_v_sa_rekordy = value;
					isDirty_v_sa_rekordy = true;
					if (eventUpdate_v_sa_rekordy != null)
						eventUpdate_v_sa_rekordy(this, null);
				}
			}
		}

		/// <summary>
		/// Text view of v_sa_rekordy: the getter formats through Language.Str and the setter parses
		/// through Language.ValBool, both with format "X", and the setter goes through the property
		/// so the dirty flag and event still fire.
		/// </summary>
		[global::System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_sa_rekordy_String
		{
		    get
		    {
				return Language.Str(v_sa_rekordy, "X");
		    }
		    set
		    {
				v_sa_rekordy = Language.ValBool (value, "X");
			}
		}
		public event EventHandler eventUpdate_v_sa_rekordy;
		
		///<summary>Obsługa zdarzeń uaktualnienia pól</summary>
		private void RegisterUpdateHandlers()
		{
			// dane rekordu
			tableOpcje_raportow.Operator.eventUpdate_Operator += new EventHandler(this.BindControls);
			// Record columns in the table object notify this form as well, so a change to
			// Operator, NaOpcji or Domyslna repaints the selected row. These subscriptions belong
			// to the current tableOpcje_raportow instance, which is why ResetData unregisters
			// before replacing it.
			tableOpcje_raportow.eventUpdate_NaOpcji += new EventHandler(this.BindControls);
			tableOpcje_raportow.Domyslna.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			// zmienne wyliczane
			eventUpdate_v_dop += new EventHandler(this.BindControls);
			// Every calculated v_ field repaints the form through the same BindControls handler.
			eventUpdate_v_mod += new EventHandler(this.BindControls);
			eventUpdate_v_usun += new EventHandler(this.BindControls);
			eventUpdate_v_dom += new EventHandler(this.BindControls);
			eventUpdate_v_operwszyst_ += new EventHandler(this.BindControls);
			eventUpdate_v_wybor += new EventHandler(this.BindControls);
			eventUpdate_v_sa_rekordy += new EventHandler(this.BindControls);
		}

		///<summary>Wyrejestrowanie obsługi zdarzeń uaktualnienia pól</summary>
		private void UnregisterUpdateHandlers()
		{
			// dane rekordu
			tableOpcje_raportow.Operator.eventUpdate_Operator -= new EventHandler(this.BindControls);
			// Removal uses new delegates for the same target and method; delegate equality lets
			// these match the ones added in RegisterUpdateHandlers.
			tableOpcje_raportow.eventUpdate_NaOpcji -= new EventHandler(this.BindControls);
			tableOpcje_raportow.Domyslna.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			// zmienne wyliczane
			eventUpdate_v_dop -= new EventHandler(this.BindControls);
			eventUpdate_v_mod -= new EventHandler(this.BindControls);
			eventUpdate_v_usun -= new EventHandler(this.BindControls);
			eventUpdate_v_dom -= new EventHandler(this.BindControls);
			eventUpdate_v_operwszyst_ -= new EventHandler(this.BindControls);
			eventUpdate_v_wybor -= new EventHandler(this.BindControls);
			eventUpdate_v_sa_rekordy -= new EventHandler(this.BindControls);
		}
		
		/// <summary>Rejestracja funkcji dostępowych dla wirtualnego stosu</summary>
		private void RegisterFields()
		{
			
			// rejestracja grup pól
			reflect = new FieldStack(this, false);
			// The table object registers its own column groups on the shared FieldStack; a new
			// table instance has to register again, which is why ResetData calls this method.
			tableOpcje_raportow.RegisterOperator(reflect);
			tableOpcje_raportow.RegisterNaOpcji(reflect);
			tableOpcje_raportow.RegisterDomyslna(reflect);

			// Each registration takes a name, a type, a getter, a setter through the property
			// (normalizes, marks dirty, raises the event), a raw setter that writes the backing
			// field with no flag or event, and a dirty-flag query.
			reflect.Register("v-dop", null, typeof(string),
				() => v_dop,
				val => { v_dop = (String)(val); },
				val => { field_v_dop = (String)(val); },
				() => isDirty_v_dop);

			reflect.Register("v-mod", null, typeof(string),
				() => v_mod,
				val => { v_mod = (String)(val); },
				val => { field_v_mod = (String)(val); },
				() => isDirty_v_mod);

			reflect.Register("v-usun", null, typeof(string),
				() => v_usun,
				val => { v_usun = (String)(val); },
				val => { field_v_usun = (String)(val); },
				() => isDirty_v_usun);

			reflect.Register("v-dom", null, typeof(string),
				() => v_dom,
				val => { v_dom = (String)(val); },
				val => { field_v_dom = (String)(val); },
				() => isDirty_v_dom);

			// The registered name keeps its slash and dot; lookups by name must use it exactly.
			reflect.Register("v-oper/wszyst.", null, typeof(string),
				() => v_operwszyst_,
				val => { v_operwszyst_ = (String)(val); },
				val => { field_v_operwszyst_ = (String)(val); },
				() => isDirty_v_operwszyst_);

			reflect.Register("v-wybor", null, typeof(string),
				() => v_wybor,
				val => { v_wybor = (String)(val); },
				val => { field_v_wybor = (String)(val); },
				() => isDirty_v_wybor);

			// The only bool entry; its setters cast the value to bool, so a value of another type
			// fails the cast.
			reflect.Register("v-sa rekordy", null, typeof(bool),
				() => v_sa_rekordy,
				val => { v_sa_rekordy = (bool)(val); },
				val => { field_v_sa_rekordy = (bool)(val); },
				() => isDirty_v_sa_rekordy);

		}

		/// <summary>
		/// Resetowanie flag zmiany
		/// </summary>
		private void ResetDirty ()
		{
		
			isDirty_v_dop = false;
			isDirty_v_mod = false;
			isDirty_v_usun = false;
			isDirty_v_dom = false;
			isDirty_v_operwszyst_ = false;
			isDirty_v_wybor = false;
			isDirty_v_sa_rekordy = false;

			// Resets the table object's own column flags too, so after this call IsDirty returns
			// false.
			tableOpcje_raportow.ResetDirty();
		}

		/// <summary>
		/// Sprawdzenie czy są jakiekolwiek zmiany
		/// </summary>
		/// <returns>prawda gdy są zmiany</returns>
		private bool IsDirty ()
		{
			// True when any v_ flag or any column of the table object has changed since the last
			// ResetDirty.
			bool result = false;
			
			result = result || isDirty_v_dop;
			result = result || isDirty_v_mod;
			result = result || isDirty_v_usun;
			result = result || isDirty_v_dom;
			result = result || isDirty_v_operwszyst_;
			result = result || isDirty_v_wybor;
			result = result || isDirty_v_sa_rekordy;
			
			result = result || tableOpcje_raportow.IsDirty();
			return result;
		}
		
		
		/// <summary>
		/// Ponowne użycie istniejącej instancji lub konstrukcja nowej, gdy nie było instancji
		/// </summary>
		/// <param name="parentControl">Kontrola nadrzędna dla komunikacji</param>
		/// <returns>Konstruowany obiekt formatki</returns>
		public static Browse Provide(PlusOpcje_logiczne_MENU parentControl)
		{
			// A new form is built when none exists, when Runtime.CheckParent returns true for the
			// stored parent, or when the old form is hidden; otherwise the visible form is reused.
			if (singleton == null || Runtime.CheckParent(singleton, singleton.parent, parentControl) || ! singleton.Visible)
			{
				// A visible form that is being replaced is closed first; its OnClosed clears
				// singleton before the new instance is assigned.
				if (singleton != null && singleton.Visible)
					singleton.Close();
				singleton = new Browse(parentControl);
			}
			else
			{
				// Reuse path: the form is enabled again, linked to the new caller, and ResetData
				// clears its data.
				singleton.Enabled = true;
				singleton.parent = parentControl;
				singleton.ResetData();
			}
			return singleton;
		}

		/// <summary>
		/// Resetowanie tablic danych
		/// </summary>
		private void ResetData()
		{
			// Shows the cursor-park control again; RowInitialize hides it once a row has been
			// loaded.
			recordInitControl.Visible = true;
			// Must run before the table object is replaced, or the handlers stay attached to the
			// old instance.
			UnregisterUpdateHandlers();
			
			// A new table object drops the loaded record values and identity; the v_ fields below
			// are reset through their backing fields, so no events or dirty flags fire.
			tableOpcje_raportow = new TableOpcje_raportow();
			field_v_dop = Language.ZeroStr("", "XXXXXXX");
			field_v_mod = Language.ZeroStr("", "XXXXXXX");
			field_v_usun = Language.ZeroStr("", "XXXXXXX");
			field_v_dom = Language.ZeroStr("", "XXXXXXX");
			field_v_operwszyst_ = Language.ZeroStr("", format_v_operwszyst_);
			field_v_wybor = Language.ZeroStr("", "XXXXXXX");
			field_v_sa_rekordy = false;
					

			// Dropping the data source makes DataInitialize return false until InitDatabase builds
			// a new one.
			DataSourcetableOpcje_raportow = null;
			ResetDirty();
			TableBrowse.parentTask = this;
			TableBrowse.ResetData();
			// Handlers and field registrations are attached to the new table object last, after
			// all state has been cleared.
			RegisterUpdateHandlers();
			RegisterFields();
		}
		#endregion

        /// <summary>
		/// Metoda wywoływana po zakończeniu listy
		/// </summary>
        public virtual void TaskFinalize()
		{
			// Runs once per activation; it clears IsActive on exit, so later calls, for example
			// from Terminate, return at once.
			if (! executionControl.IsActive)
				return;
			// False when no row was ever initialized, that is, the list stayed empty; in that case
			// Modyf is started with Run(), the same call the F4 action makes.
			if (! (v_sa_rekordy))
			{
				if (TaskModyf != null)
					TaskModyf.Terminate();
				TaskModyf = Modyf.Provide(this);
				TaskModyf.Run();
				ProcessKeys(true); // aktywność formatki była przerwana przez TaskModyf.Run()
			}

			// Marking the form inactive also makes Browse_Activated call ReinitDialog the next
			// time the window is activated.
			executionControl.IsActive = false;
		}
		
		/// <summary>
		/// Metoda wywoływana po zainicjalizowaniu rekordu
		/// </summary>
        public virtual void RowInitialize()
		{
			// Allows the next RowFinalize to run; RowFinalize sets this flag so it runs only once
			// per loaded row.
			executionControl.FinalizeRecord = false;

			recordInitControl.Visible = false;

			// Records that at least one row exists, so TaskFinalize will not open Modyf.
			v_sa_rekordy = true;
			ProcessKeys(true);
		}

		/// <summary>
		/// Metoda wywoływana po finalizacji rekordu
		/// </summary>
        public virtual void RowFinalize()
		{
			// Guards against finalizing the same row twice, since Terminate, RowLoadData and the
			// Select key can all call this method.
			if (executionControl.FinalizeRecord)
				return;
			
			executionControl.FinalizeRecord = true;
			// The selection is returned to the parent only when the last key was Enter: Operator
			// and NaOpcji are copied into the parent's RET_ fields.
			if (Strings.StrEquals (Keyboard.GetLastKey(), EventDefs.KeyEnter))
			{
				// przenoszenie zawartości w razie wyboru
			parent.RET_Operator.Operator = tableOpcje_raportow.Operator.Operator;

			parent.RET_Nazwa = tableOpcje_raportow.NaOpcji;

			}
			ProcessKeys(true);

			// Writes the record according to the current mode; in modes that are neither update
			// nor create nothing is saved.
			if (executionControl.IsUpdateMode) tableOpcje_raportow.Update(); // Aktualizacja danych rekordu
			if (executionControl.IsCreateMode) tableOpcje_raportow.Insert(); // Wstawianie danych rekordu
			
		}
		
		/// <summary>Zdarzenie aktywacji Opcja_9</summary>
		public virtual void EventCustomActivationUser_Action_9()
        {

			// The action and the F9 key share this body: OperWsz is provided and run, then the
			// keys left in the buffer are processed.
			TaskOperWsz = OperWsz.Provide(this);
			TaskOperWsz.Run();
			ProcessKeys(true);

			ProcessKeys(true);
			return;
		}

		/// <summary>Zdarzenie wciśnięcia klawisza F9</summary>
		public virtual void EventCustomKeyF9()
		{
			
			TaskOperWsz = OperWsz.Provide(this);
			TaskOperWsz.Run();
			ProcessKeys(true);

			ProcessKeys(true);
			return;
		}
		
		/// <summary>Zdarzenie aktywacji Opcja_8</summary>
		public virtual void EventCustomActivationUser_Action_8()
        {

			// The action and the F8 key share this body, running the Dom_ task.
			TaskDom_ = Dom_.Provide(this);
			TaskDom_.Run();
			ProcessKeys(true);

			ProcessKeys(true);
			return;
		}

		/// <summary>Zdarzenie wciśnięcia klawisza F8</summary>
		public virtual void EventCustomKeyF8()
		{
			
			TaskDom_ = Dom_.Provide(this);
			TaskDom_.Run();
			ProcessKeys(true);

			ProcessKeys(true);
			return;
		}
		
		/// <summary>Zdarzenie aktywacji Opcja_3</summary>
		public virtual void EventCustomActivationUser_Action_3()
        {

			// The action and the F3 key share this body, running the Usun task.
			TaskUsun = Usun.Provide(this);
			TaskUsun.Run();
			ProcessKeys(true);

			ProcessKeys(true);
			return;
		}

		/// <summary>Zdarzenie wciśnięcia klawisza F3</summary>
		public virtual void EventCustomKeyF3()
		{
			
			TaskUsun = Usun.Provide(this);
			TaskUsun.Run();
			ProcessKeys(true);

			ProcessKeys(true);
			return;
		}
		
		/// <summary>Zdarzenie aktywacji Opcja_5</summary>
		public virtual void EventCustomActivationUser_Action_5()
        {

			// The only action that runs Modyf with true; the F4 action runs it with no argument. A
			// running Modyf is terminated before the instance is requested again.
			if (TaskModyf != null)
				TaskModyf.Terminate();
			TaskModyf = Modyf.Provide(this);
			TaskModyf.Run(true);
			ProcessKeys(true);

			ProcessKeys(true);
			return;
		}

		/// <summary>Zdarzenie wciśnięcia klawisza F5</summary>
		public virtual void EventCustomKeyF5()
		{
			
			if (TaskModyf != null)
				TaskModyf.Terminate();
			TaskModyf = Modyf.Provide(this);
			TaskModyf.Run(true);
			ProcessKeys(true);

			ProcessKeys(true);
			return;
		}
		
		/// <summary>Zdarzenie aktywacji Opcja_4</summary>
		public virtual void EventCustomActivationUser_Action_4()
        {

			// Starts Modyf with Run() after terminating any running instance; TaskFinalize uses
			// the same call when the list is empty.
			if (TaskModyf != null)
				TaskModyf.Terminate();
			TaskModyf = Modyf.Provide(this);
			TaskModyf.Run();
			ProcessKeys(true);

			ProcessKeys(true);
			return;
		}

		/// <summary>Zdarzenie wciśnięcia klawisza F4</summary>
		public virtual void EventCustomKeyF4()
		{
			
			if (TaskModyf != null)
				TaskModyf.Terminate();
			TaskModyf = Modyf.Provide(this);
			TaskModyf.Run();
			ProcessKeys(true);

			ProcessKeys(true);
			return;
		}
		
		/// <summary>
		/// Inicjalizacja bazy danych dla listy
		/// </summary>
        private void InitDatabase()
		{
			
			// The query is rebuilt on each call (initial load, refresh, cancel), so a change to
			// the parent's v_WszystOperat takes effect on the next refresh.
			tableOpcje_raportow.SetFields("Operator,NaOpcji,Domyslna");
			
			tableOpcje_raportow.CreateTable();
			
			// Each bound can be bypassed through its Option parameter; otherwise Operator must lie
			// between OperatorMin and OperatorMax inclusive.
			tableOpcje_raportow.SetWhereFilter("((@OperatorMinOption = 1) OR ((Operator >= @OperatorMin))) AND ((@OperatorMaxOption = 1) OR ((Operator <= @OperatorMax)))");
			
			// A custom sort set on the execution control takes precedence over the table's first
			// key.
			tableOpcje_raportow.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableOpcje_raportow.GetKey(1, true));
			
			DataSourcetableOpcje_raportow = tableOpcje_raportow.GetSource();
			if (DataSourcetableOpcje_raportow != null)
			{
				
				// When the parent's v_WszystOperat is "O", both bounds become the current user
				// name in upper case. For user "abc" the minimum and maximum are both
				// PrepareOperator("ABC"), so only that operator's rows pass the filter. Otherwise
				// the range runs from PrepareOperator("") to PrepareOperator of ten "z"
				// characters.
				DataSourcetableOpcje_raportow.AddOption("OperatorMin", tableOpcje_raportow.PrepareOperator((Strings.StrEquals(parent.v_WszystOperat, "O") ? KMPRuntime.Auth.Users.User(0).ToUpper() : "")));
				DataSourcetableOpcje_raportow.AddOption("OperatorMax", tableOpcje_raportow.PrepareOperator((Strings.StrEquals(parent.v_WszystOperat, "O") ? KMPRuntime.Auth.Users.User(0).ToUpper() : Strings.Repeat("z", 10))));
				// Runs only when GetSource returned a source; with null, DataInitialize later
				// returns false for every row.
				DataSourcetableOpcje_raportow.InitSource();
			}
		}

		/// <summary>Uruchomienie formy</summary>
		public virtual void Run()
		{
			
			// Builds a new execution control on every Run, discarding any earlier one.
			executionControl = new ExecutionControl('M', true, false, true, false);
			// The runtime calls PerformGUI for focus movement, InitializeForm to load data and
			// Terminate to close.
			executionControl.Flow = new GUIFlowControl(PerformGUI);
			executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
			executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);

			// Handlers are attached before the dialog is shown, so field changes made during
			// initialization already repaint the form.
			RegisterUpdateHandlers();

			executionControl.ShowDialog(this);
		}

		/// <summary>Funkcja zakańczania formy i jej zamknięcia.</summary>
		public virtual void Terminate()
        {
			// Re-entry guard: CloseForm closes the window, and OnClosed calls Terminate again,
			// which then returns here.
			if (executionControl.IsTerminating)
				return;
			executionControl.IsTerminating = true;

			// Unsaved changes in the row being edited are written before the task ends.
			if (executionControl.IsEditing && IsDirty())
				RowFinalize();
			TaskFinalize();
			// All four child tasks are ended; Terminate is called on each, and CloseForm later
			// closes each one's form.
			if (TaskModyf != null) TaskModyf.Terminate();
			if (TaskUsun != null) TaskUsun.Terminate();
			if (TaskDom_ != null) TaskDom_.Terminate();
			if (TaskOperWsz != null) TaskOperWsz.Terminate();

			TableBrowse.UnregisterUpdateHandlers();
			executionControl.IsActive = false;
			UnregisterUpdateHandlers();
			CloseForm();
		}
		
		/// <summary>Zamknięcie formatki</summary>
        protected override void OnClosed(EventArgs e)
		{
			// Cleared first so that Provide builds a new form after this one closes.
			singleton = null;

			// Set before Terminate so that CloseForm does not call Close on a form that is already
			// closing.
			executionControl.IsOnClosed = true;
			Terminate();

			Runtime.FocusParent(this);
			base.OnClosed(e);
		}

		/// <summary>Zamknięcie formatek zależnych tasków i bieżącej formatki</summary>
		public virtual void CloseForm()
		{
			// Child task forms are closed before this form; each one is checked for null because a
			// task exists only after its action has run.
			if (TaskModyf != null)
				TaskModyf.CloseForm();
			if (TaskUsun != null)
				TaskUsun.CloseForm();
			if (TaskDom_ != null)
				TaskDom_.CloseForm();
			if (TaskOperWsz != null)
				TaskOperWsz.CloseForm();
			if (this.Visible && ! executionControl.IsOnClosed)
				this.Close();
		}
		
		/// <summary>Obsługa zdarzenia kliknięcia myszą w okno</summary>
        private void Browse_Click(Object sender, EventArgs e)
		{
			// A click on the window returns focus to the current control while the task is active.
			if (executionControl.IsActive)
				executionControl.FocusCurrent();
		}

		/// <summary>Obsługa zdarzenia aktywacji okna</summary>
        private void Browse_Activated(Object sender, EventArgs e)
		{
			// An inactive form that regains focus is re-initialized through the execution control.
			if (! executionControl.IsActive)
				executionControl.ReinitDialog(this);
		}
		
		/// <summary>Ładowanie danych</summary>
		/// <returns>Prawda, gdy się udało</returns>
		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys are blocked while the row changes and are enabled again on both the success and
			// the failure path.
			executionControl.DisableKeys = true;

			// The previous row is saved before loading the new one, but only when it has changes
			// and a row is actually current (-1 means none).
			if (executionControl.IsEditing && IsDirty()
					&& executionControl.CurrentDataRow != -1)
				RowFinalize();							// Dokończenie danych w wierszu
			
			// Binding is off during loading so that the property setters fired by DataInitialize
			// do not repaint half-loaded data.
			executionControl.BindControls = false;
			bool result = DataInitialize(RowNumber);	// Wczytanie danych rekordu
			
			executionControl.CurrentDataRow = RowNumber;
			// Always false here, so success alone decides which branch runs.
			bool refreshdata = false;
			
			executionControl.BindControls = true;

			if (result && ! refreshdata)
			{
				BindControls();							// Uaktualnienie danych w formatce

				// Setting the fields to loaded values marks them dirty; this reset ensures they do
				// not count as user changes.
				ResetDirty();
				executionControl.DisableKeys = false;
				RowInitialize();						// Inicjalizacja danych rekordu
				// A second bind is needed because RowInitialize changes v_sa_rekordy and hides the
				// park control after the first bind.
				BindControls();							// Uaktualnienie danych w formatce
				return true;
			}
			else
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}

		/// <summary>Inicjalizacja danych dla wiersza w buforze</summary>
		/// <param name = "RowNumber">Rekord do budowania</param>
		/// <returns>Prawda w razie sukcesu</returns>
		public virtual bool DataInitialize(int RowNumber)
		{
			// Unregistered during loading so field assignments do not call BindControls; each
			// return path registers the handlers again.
			UnregisterUpdateHandlers();
			// Existing rows are read from the data source; only create mode with row 0 takes the
			// blank-record branch below.
			if (! executionControl.IsCreateMode || RowNumber != 0)
			{
				tableOpcje_raportow.ResetIdentity();
				// No data source (no InitDatabase yet, or GetSource returned null) or no such row
				// makes the load fail.
				if (DataSourcetableOpcje_raportow == null)
				{
					RegisterUpdateHandlers();
					return false;
				}
				
				if (!DataSourcetableOpcje_raportow.HasRow(RowNumber))
				{
					RegisterUpdateHandlers();
					return false;
				}
				// Identity columns are read before the plain columns so the table object knows
				// which record the following values belong to.
				DataRowView drv = DataSourcetableOpcje_raportow.ReadRow(RowNumber);
				
				/* Odczyt persistent.identity danych z Opcje_raportow */
				tableOpcje_raportow.ReadIdentity(drv);
				
				/* Odczyt persistent.plain danych z Opcje_raportow */
				tableOpcje_raportow.ReadOperator(drv);
				tableOpcje_raportow.ReadNaOpcji(drv);
				tableOpcje_raportow.ReadDomyslna(drv);

				// These label texts are set on every load; since the setters mark the fields
				// dirty, RowLoadData resets the flags afterwards.
				v_dop = "F4 Dop.";
				v_mod = "F5 Mod.";
				v_usun = "F3 Usuń";
				v_dom = "F8 Dom.";
				// The F9 label reads "F9 Wszyst" when the parent's v_WszystOperat is "O" and "F9
				// Operat" otherwise.
				v_operwszyst_ = "F9 "+ (Strings.StrEquals(parent.v_WszystOperat, "O") ? "Wszyst" : "Operat");
				v_wybor = "Enter -  Wybór";
			}
			else
			{
				// Blank record for insertion: empty Operator and NaOpcji, Domyslna false, and the
				// same button labels as for an existing row.
				tableOpcje_raportow.ResetIdentity();
				
				/* Wstawienie inicjalnych wartości domyślnych do zmiennych zapytania */
				tableOpcje_raportow.Operator.Operator = ""; 
				tableOpcje_raportow.NaOpcji = ""; 
				tableOpcje_raportow.Domyslna.Tak_Nie_P = false; 
				

				v_dop = "F4 Dop.";
				v_mod = "F5 Mod.";
				v_usun = "F3 Usuń";
				v_dom = "F8 Dom.";
				v_operwszyst_ = "F9 "+ (Strings.StrEquals(parent.v_WszystOperat, "O") ? "Wszyst" : "Operat");
				v_wybor = "Enter -  Wybór";
			}	
			RegisterUpdateHandlers();
			return true;
		}
		
		/// <summary>Pętla klawiatury</summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try
			{
			
			// Key processing is offered to the Usun, Dom_ and OperWsz child tasks first; Modyf is
			// not included.
			if (TaskUsun != null)
				TaskUsun.ProcessKeys(sendKeyBack);
			if (TaskDom_ != null)
				TaskDom_.ProcessKeys(sendKeyBack);
			if (TaskOperWsz != null)
				TaskOperWsz.ProcessKeys(sendKeyBack);

			// When the form cannot take keys now, the whole buffer is discarded rather than left
			// for later.
			if (! executionControl.CanAcceptKeys(this, recordInitControl))
			{
				Keyboard.KeyClear();
				return false;
			}
			executionControl.DisableKeys = true;
			
			// Peeks first so that an empty buffer returns without consuming anything; the finally
			// block still re-enables keys.
			string keyPressed = Keyboard.PeekKeyBuffer();
			if (String.IsNullOrEmpty(keyPressed))
				return false;
			keyPressed = Keyboard.PoolKeyBuffer();
			
			
			// Each handler that matches sets keyPressed to null, so the later checks skip it and
			// at most one handler acts on a key.
			if (keyPressed == EventDefs.KeyF9)
			{
				EventCustomKeyF9();
				keyPressed = null;
			}
			if (keyPressed == EventDefs.KeyF8)
			{
				EventCustomKeyF8();
				keyPressed = null;
			}
			if (keyPressed == EventDefs.KeyF3)
			{
				EventCustomKeyF3();
				keyPressed = null;
			}
			if (keyPressed == EventDefs.KeyF5)
			{
				EventCustomKeyF5();
				keyPressed = null;
			}
			if (keyPressed == EventDefs.KeyF4)
			{
				EventCustomKeyF4();
				keyPressed = null;
			}

			if (Keyboard.IsEventKey(keyPressed,
								EventDefs.EventUserAction9))
			{
				EventCustomActivationUser_Action_9();
				keyPressed = null;
			}
			if (Keyboard.IsEventKey(keyPressed,
								EventDefs.EventUserAction8))
			{
				EventCustomActivationUser_Action_8();
				keyPressed = null;
			}
			if (Keyboard.IsEventKey(keyPressed,
								EventDefs.EventUserAction3))
			{
				EventCustomActivationUser_Action_3();
				keyPressed = null;
			}
			if (Keyboard.IsEventKey(keyPressed,
								EventDefs.EventUserAction5))
			{
				EventCustomActivationUser_Action_5();
				keyPressed = null;
			}
			if (Keyboard.IsEventKey(keyPressed,
								EventDefs.EventUserAction4))
			{
				EventCustomActivationUser_Action_4();
				keyPressed = null;
			}
			// The main program may consume the key before the close, navigation and edit events
			// below are tested.
			if (Main_Program.Main_Program.This.ProcessKeys(keyPressed, this))
				keyPressed = null;

			if (Keyboard.IsEventKey(keyPressed, EventDefs.EventClose))
			{
			
				Terminate();
				keyPressed = null;
			}

			// Cancel does the same as a view refresh: the query is rebuilt and the view is
			// reloaded, and a failed reload ends the task.
			if (Keyboard.IsEventKey(keyPressed, EventDefs.EventCancel))
			{
			
			InitDatabase();
			if (! TableBrowse.ViewRefresh())
			        Terminate();
				keyPressed = null;
			}
			if (Keyboard.IsEventKey(keyPressed, EventDefs.EventExit))
			{
			
				Terminate();
				keyPressed = null;
			}

			if (Keyboard.IsEventKey(keyPressed, EventDefs.EventNextRow))
			{
			
				TableBrowse.NextRow();
				keyPressed = null;
			}

			if (Keyboard.IsEventKey(keyPressed, EventDefs.EventNextScreen))
			{
			
				TableBrowse.NextScreen();
				keyPressed = null;
			}

			if (Keyboard.IsEventKey(keyPressed, EventDefs.EventEndTable))
			{
			
				TableBrowse.LastRow();
				keyPressed = null;
			}

			if (Keyboard.IsEventKey(keyPressed, EventDefs.EventPreviousRow))
			{
			
				TableBrowse.PreviousRow();
				keyPressed = null;
			}

			if (Keyboard.IsEventKey(keyPressed, EventDefs.EventPreviousScreen))
			{
			
				TableBrowse.PreviousScreen();
				keyPressed = null;
			}

			if (Keyboard.IsEventKey(keyPressed, EventDefs.EventBeginTable))
			{
			
				TableBrowse.FirstRow();
				keyPressed = null;
			}

			if (Keyboard.IsEventKey(keyPressed, EventDefs.EventLocateaRecord))
			{
			
				// After a successful search, a refresh event is queued and processed at once so
				// the view shows the found record.
				if (executionControl.SearchRecord())
				{
					Keyboard.KeyPut(EventDefs.EventViewRefresh);
					Runtime.ProcessKeys();
				}
				keyPressed = null;
			}

			if (Keyboard.IsEventKey(keyPressed, EventDefs.EventLocateNext))
			{
			
				if (executionControl.SearchNextRecord())
				{
					Keyboard.KeyPut(EventDefs.EventViewRefresh);
					Runtime.ProcessKeys();
				}
				keyPressed = null;
			}

			if (Keyboard.IsEventKey(keyPressed, EventDefs.EventDeleteLine))
			{
			
				// Deletion requires update mode and a confirmed prompt; the list is then
				// refreshed.
				if (executionControl.IsUpdateMode && UserMessages.AskDelete())
				{
					tableOpcje_raportow.Delete();
					Keyboard.KeyPut(EventDefs.EventViewRefresh);
					Runtime.ProcessKeys();
				}
				keyPressed = null;
			}

			if (Keyboard.IsEventKey(keyPressed, EventDefs.EventViewRefresh))
			{
			
				InitDatabase();
				if (! TableBrowse.ViewRefresh())
					Terminate();
				keyPressed = null;
			}
			// Select is handled only when the parent's PAR_Slownik flag is true; then the current
			// row is finalized, which returns it when Enter was the last key, and the form ends.
			if (parent.PAR_Slownik.Tak_Nie_P)
			if (Keyboard.IsEventKey(keyPressed, EventDefs.EventSelect))
			{
				RowFinalize();
				Terminate();
				keyPressed = null;
			}
			if (Keyboard.IsEventKey(keyPressed, EventDefs.EventPreviousField))
			{
				// Leaving the field backwards is passed on as Shift+Tab only when the active
				// control does not take the key itself.
				if (! Keyboard.AcceptsKey(keyPressed, this.ActiveControl))
				{
					Keyboard.SendShiftTabKey();
				} 
				keyPressed = null;
			}

			if (Keyboard.IsEventKey(keyPressed, EventDefs.EventNextField))
			{
				// When the active control does not take the key, Next field moves to the next row
				// and returns true at once, skipping the global handlers and the recursive call
				// below; ProcessCmdKey then reports the key as handled.
				if (! Keyboard.AcceptsKey(keyPressed, this.ActiveControl))
				{
					TableBrowse.NextRow();
					return true;
				}
				keyPressed = null;
			}

			/* Dozwolone jest przechwycenie zdarzeń przez handlery globalne */
			keyPressed = GlobalEventHandler.HandleGlobalEvents(keyPressed);

			/* Rozesłanie dalej niewykorzystanego klawisza */
			if (sendKeyBack && keyPressed != null)
				Keyboard.SendKeys(keyPressed);

			}
			finally
			{
				// Keys are enabled again whatever path the body took, including the early returns.
				executionControl.DisableKeys = false;
			}
			// Calls itself to handle the next buffered key; the recursion ends when the buffer is
			// empty or the form cannot take keys, and those calls return false.
			ProcessKeys(sendKeyBack);
			return false;
		}

		/// <summary>Inicjalizacja formatki</summary>
		private void InitializeForm()
		{
			// Each step after InitializeTable runs only while the earlier ones succeeded; the flow
			// and the bind still run after a failure, and Terminate follows.
			bool result = true;
			InitDatabase();
			TableBrowse.LoadData();
			result = result && TableBrowse.InitializeTable(true);
			result = result && TableBrowse.FetchData();
			executionControl.ExecuteFlow(this, null, this.ActiveControl);
			BindControls();			// Uaktualnienie danych w formatce
			
			if (! result)
				Terminate();
		}

		/// <summary>
		/// Obsługa zdarzenia pokazania formatki
		/// </summary>
        private void Browse_Shown(Object sender, EventArgs e)
		{
		}

		/// <summary>Zarządzanie elementami kontrolnymi</summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			// When focus reaches the last parking control (TabIndex 15), focus wraps: the method
			// calls itself with index 0 and selects the next control in tab order, wrapping
			// around.
			if (tabIndex == recordFinalizeControl.TabIndex)
			{
				PerformGUI(0, true, true);
				SelectNextControl(this, true, true, true, true);
				return true;
			}
						
			// Every other index is accepted without action.
			return true;
		}

		/// <summary>Klawisze klawiatury wszystkie</summary>
		private void Browse_KeyDown(Object sender, KeyEventArgs e)
		{
			// The key is queued and processed with sendKeyBack false, so an unused key is not sent
			// back to the form.
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}

		/// <summary>Obsługa odświeżania danych po zmianie wartości w zmiennych</summary>
        public virtual void BindControls(Object sender, EventArgs e)
		{
			// EventHandler adapter so the field update events can call the parameterless bind.
			BindControls();
		}
		
		/// <summary>Odświeżanie danych po zmianie wartości w zmiennych</summary>
        private void BindControls()
		{
			// Nothing is painted before Run creates the execution control or while RowLoadData has
			// binding turned off.
			if (executionControl == null || (! executionControl.BindControls))
				return;

			// Row editors are updated only when the list has a selected row; the buttons below are
			// always updated.
			if (TableBrowse.SelectedRow != null)
			{
			
			// Obsługa przypisania atrybutu ReadOnly
			TableBrowse.SelectedRow.EdittableOpcje_raportow_Operator_Operator.ReadOnly = executionControl.IsSelectMode;

            // Ustalenie wartości w formatce
			string Opcje_raportow_Operator_Operator = tableOpcje_raportow.Operator.Operator;
                  // Text is written only when it differs, which avoids needless control updates on
                  // every field event.
                  TableBrowse.SelectedRow.EdittableOpcje_raportow_Operator_Operator.SetTextIfDifferent(Opcje_raportow_Operator_Operator);
			
			// Obsługa przypisania atrybutu ReadOnly
			TableBrowse.SelectedRow.EdittableOpcje_raportow_NaOpcji.ReadOnly = executionControl.IsSelectMode;

            // Ustalenie wartości w formatce
			string Opcje_raportow_NaOpcji = tableOpcje_raportow.NaOpcji;
                  // Same rule for NaOpcji: read-only in select mode, text set only when it
                  // differs.
                  TableBrowse.SelectedRow.EdittableOpcje_raportow_NaOpcji.SetTextIfDifferent(Opcje_raportow_NaOpcji);
			
			// Ustalenie wartości w formatce
			string empty_Name = (tableOpcje_raportow.Domyslna.Tak_Nie_P?"Tak":"");
                  // Domyslna is shown as "Tak" when true and as an empty string when false.
                  TableBrowse.SelectedRow.EditEmpty_Name.SetTextIfDifferent(empty_Name);
            }

            // Ustalenie wartości w formatce
			Button_20.Text = Language.Str(v_dop, "XXXXXXXXXXXXXXXXXXXX");
            // Ustalenie wartości w formatce
			ButtonEmpty_Name.Text = Language.Str(v_mod, "XXXXXXX");
            // Ustalenie wartości w formatce
			ButtonEmpty_Name_1.Text = Language.Str(v_usun, "XXXXXXX");
            // Ustalenie wartości w formatce
			ButtonEmpty_Name_2.Text = Language.Str(v_dom, "XXXXXXX");
            // Ustalenie wartości w formatce
			Button_20_1.Text = Language.Str(v_wybor, "XXXXXXXXXXXXXXXXXXXX");
            // Ustalenie wartości w formatce
			ButtonEmpty_Name_3.Text = Language.Str(v_operwszyst_, format_v_operwszyst_);
			// Lets the runtime refresh the control that has focus after the texts have changed.
			Runtime.UpdateActiveControl(this);
		}

		#region Obsługa zdarzeń atrybutów formatki
		
		/// <summary>
		/// Every button's Enter handler records it as the current control and clears the status
		/// message when focus has really moved.
		/// </summary>
		private void Button_20_Enter(Object sender, EventArgs e)
		    {
				executionControl.CurrentControl = (Control) sender;

				if (executionControl.HasControlChanged())
					FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		
		/// <summary>
		/// When focus leaves a button, it becomes the previous control and the execution flow runs
		/// for the move.
		/// </summary>
		private void Button_20_Validated(Object sender, EventArgs e)
			{
				executionControl.PreviousControl = Button_20;
				executionControl.CurrentControl = this.ActiveControl;
				executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
			}
		
		/// <summary>
		/// A click counts only when the button already has focus as the current control; it queues
		/// user action 4 (Modyf with Run()).
		/// </summary>
		private void Button_20_Click(Object sender, EventArgs e)
		{
				if (executionControl.CurrentControl != sender)
					return;
				Keyboard.KeyPut(EventDefs.EventUserAction4);
				ProcessKeys(true);
		}
		private void ButtonEmpty_Name_Enter(Object sender, EventArgs e)
		    {
				executionControl.CurrentControl = (Control) sender;

				if (executionControl.HasControlChanged())
					FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		
		private void ButtonEmpty_Name_Validated(Object sender, EventArgs e)
			{
				executionControl.PreviousControl = ButtonEmpty_Name;
				executionControl.CurrentControl = this.ActiveControl;
				executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
			}
		
		/// <summary>
		/// Queues user action 5, which runs Modyf with Run(true).
		/// </summary>
		private void ButtonEmpty_Name_Click(Object sender, EventArgs e)
		{
				if (executionControl.CurrentControl != sender)
					return;
				Keyboard.KeyPut(EventDefs.EventUserAction5);
				ProcessKeys(true);
		}
		private void ButtonEmpty_Name_1_Enter(Object sender, EventArgs e)
		    {
				executionControl.CurrentControl = (Control) sender;

				if (executionControl.HasControlChanged())
					FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		
		private void ButtonEmpty_Name_1_Validated(Object sender, EventArgs e)
			{
				executionControl.PreviousControl = ButtonEmpty_Name_1;
				executionControl.CurrentControl = this.ActiveControl;
				executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
			}
		
		/// <summary>
		/// Queues user action 3, which runs Usun.
		/// </summary>
		private void ButtonEmpty_Name_1_Click(Object sender, EventArgs e)
		{
				if (executionControl.CurrentControl != sender)
					return;
				Keyboard.KeyPut(EventDefs.EventUserAction3);
				ProcessKeys(true);
		}
		private void ButtonEmpty_Name_2_Enter(Object sender, EventArgs e)
		    {
				executionControl.CurrentControl = (Control) sender;

				if (executionControl.HasControlChanged())
					FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		
		private void ButtonEmpty_Name_2_Validated(Object sender, EventArgs e)
			{
				executionControl.PreviousControl = ButtonEmpty_Name_2;
				executionControl.CurrentControl = this.ActiveControl;
				executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
			}
		
		/// <summary>
		/// Queues user action 8, which runs Dom_.
		/// </summary>
		private void ButtonEmpty_Name_2_Click(Object sender, EventArgs e)
		{
				if (executionControl.CurrentControl != sender)
					return;
				Keyboard.KeyPut(EventDefs.EventUserAction8);
				ProcessKeys(true);
		}
		private void Button_20_1_Enter(Object sender, EventArgs e)
		    {
				executionControl.CurrentControl = (Control) sender;

				if (executionControl.HasControlChanged())
					FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		
		private void Button_20_1_Validated(Object sender, EventArgs e)
			{
				executionControl.PreviousControl = Button_20_1;
				executionControl.CurrentControl = this.ActiveControl;
				executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
			}
		
		/// <summary>
		/// Queues the select event; ProcessKeys acts on it only when the parent's PAR_Slownik flag
		/// is true.
		/// </summary>
		private void Button_20_1_Click(Object sender, EventArgs e)
		{
				if (executionControl.CurrentControl != sender)
					return;
				Keyboard.KeyPut(EventDefs.EventSelect);
				ProcessKeys(true);
		}
		private void ButtonEmpty_Name_3_Enter(Object sender, EventArgs e)
		    {
				executionControl.CurrentControl = (Control) sender;

				if (executionControl.HasControlChanged())
					FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		
		private void ButtonEmpty_Name_3_Validated(Object sender, EventArgs e)
			{
				executionControl.PreviousControl = ButtonEmpty_Name_3;
				executionControl.CurrentControl = this.ActiveControl;
				executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
			}
		
		/// <summary>
		/// Queues user action 9, which runs OperWsz.
		/// </summary>
		private void ButtonEmpty_Name_3_Click(Object sender, EventArgs e)
		{
				if (executionControl.CurrentControl != sender)
					return;
				Keyboard.KeyPut(EventDefs.EventUserAction9);
				ProcessKeys(true);
		}
		
		private void recordInitControl_Validated(Object sender, EventArgs e)
			    {
					// Runs the flow only once per departure from the parking control, when it is
					// not already recorded as the previous control.
					if (executionControl.PreviousControl != sender)
					{
						executionControl.PreviousControl = (Control) sender;
						executionControl.CurrentControl = this.ActiveControl;
						executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
					}
			    }
		private void recordFinalizeControl_Enter(Object sender, EventArgs e)
		    {
			    }
		#endregion

		/// <summary>
		/// Obsługa klawiatury
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Keys the keyboard layer marks to be ignored go straight to standard handling.
			if (Keyboard.IgnoreNextKey(keyData))
				return base.ProcessCmdKey(ref msg, keyData);
				
			Keyboard.KeyPress(keyData);
			// Returns true, consuming the key, only when ProcessKeys does, which happens only on
			// the Next field path that moves to the next row.
			if (ProcessKeys(false))
				return true;
			return base.ProcessCmdKey(ref msg, keyData);
		}
		/// <summary>Zniszczenie obiektu formy</summary>
        protected override void Dispose(bool disposing)
		{
			// Releases designer components only on an explicit dispose.
			if (disposing && this.components != null)
				this.components.Dispose();
			base.Dispose(disposing);
		}
		/// <summary>
		/// Designer Forms
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Tabela opcji raportów
		/// </summary>
		public RalsaDex.TableOpcje_raportow tableOpcje_raportow = new RalsaDex.TableOpcje_raportow();
		/// <summary>
		/// Designer Support - do not modify
		/// </summary>
        private void InitializeComponent()
		{
			this.TableBrowse = new BrowseTable_13();
			this.Button_20 = new KMPRuntime.UI.WideButton();
			this.ButtonEmpty_Name = new KMPRuntime.UI.WideButton();
			this.ButtonEmpty_Name_1 = new KMPRuntime.UI.WideButton();
			this.ButtonEmpty_Name_2 = new KMPRuntime.UI.WideButton();
			this.Button_20_1 = new KMPRuntime.UI.WideButton();
			this.ButtonEmpty_Name_3 = new KMPRuntime.UI.WideButton();
			this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
			this.SuspendLayout();
			this.TableBrowse.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.TableBrowse.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.TableBrowse.ForeColor = System.Drawing.SystemColors.WindowText;
			this.TableBrowse.Location = new System.Drawing.Point(15, 13);
			this.TableBrowse.Name = "TableBrowse";
			this.TableBrowse.Size = new System.Drawing.Size(319, 377);
			this.Button_20.BackColor = System.Drawing.SystemColors.Control;
			this.Button_20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Button_20.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button_20.Location = new System.Drawing.Point(350, 52);
			this.Button_20.Name = "Button_20";
			this.Button_20.Size = new System.Drawing.Size(90, 23);
			this.Button_20.TabIndex = 6;
			this.Button_20.Text = "XXXXXXXXXXXXXXXXXXXX";
			this.Button_20.Click += new System.EventHandler(this.Button_20_Click);
			this.Button_20.Enter += new System.EventHandler(this.Button_20_Enter);
			this.Button_20.Validated += new System.EventHandler(this.Button_20_Validated);
			this.ButtonEmpty_Name.BackColor = System.Drawing.SystemColors.Control;
			this.ButtonEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.ButtonEmpty_Name.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ButtonEmpty_Name.Location = new System.Drawing.Point(350, 104);
			this.ButtonEmpty_Name.Name = "ButtonEmpty_Name";
			this.ButtonEmpty_Name.Size = new System.Drawing.Size(90, 23);
			this.ButtonEmpty_Name.TabIndex = 7;
			this.ButtonEmpty_Name.Text = "XXXXXXX";
			this.ButtonEmpty_Name.Click += new System.EventHandler(this.ButtonEmpty_Name_Click);
			this.ButtonEmpty_Name.Enter += new System.EventHandler(this.ButtonEmpty_Name_Enter);
			this.ButtonEmpty_Name.Validated += new System.EventHandler(this.ButtonEmpty_Name_Validated);
			this.ButtonEmpty_Name_1.BackColor = System.Drawing.SystemColors.Control;
			this.ButtonEmpty_Name_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.ButtonEmpty_Name_1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ButtonEmpty_Name_1.Location = new System.Drawing.Point(350, 156);
			this.ButtonEmpty_Name_1.Name = "ButtonEmpty_Name_1";
			this.ButtonEmpty_Name_1.Size = new System.Drawing.Size(90, 23);
			this.ButtonEmpty_Name_1.TabIndex = 8;
			this.ButtonEmpty_Name_1.Text = "XXXXXXX";
			this.ButtonEmpty_Name_1.Click += new System.EventHandler(this.ButtonEmpty_Name_1_Click);
			this.ButtonEmpty_Name_1.Enter += new System.EventHandler(this.ButtonEmpty_Name_1_Enter);
			this.ButtonEmpty_Name_1.Validated += new System.EventHandler(this.ButtonEmpty_Name_1_Validated);
			this.ButtonEmpty_Name_2.BackColor = System.Drawing.SystemColors.Control;
			this.ButtonEmpty_Name_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.ButtonEmpty_Name_2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ButtonEmpty_Name_2.Location = new System.Drawing.Point(350, 208);
			this.ButtonEmpty_Name_2.Name = "ButtonEmpty_Name_2";
			this.ButtonEmpty_Name_2.Size = new System.Drawing.Size(90, 23);
			this.ButtonEmpty_Name_2.TabIndex = 9;
			this.ButtonEmpty_Name_2.Text = "XXXXXXX";
			this.ButtonEmpty_Name_2.Click += new System.EventHandler(this.ButtonEmpty_Name_2_Click);
			this.ButtonEmpty_Name_2.Enter += new System.EventHandler(this.ButtonEmpty_Name_2_Enter);
			this.ButtonEmpty_Name_2.Validated += new System.EventHandler(this.ButtonEmpty_Name_2_Validated);
			this.Button_20_1.BackColor = System.Drawing.SystemColors.Control;
			this.Button_20_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Button_20_1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button_20_1.Location = new System.Drawing.Point(350, 260);
			this.Button_20_1.Name = "Button_20_1";
			this.Button_20_1.Size = new System.Drawing.Size(90, 23);
			this.Button_20_1.TabIndex = 11;
			this.Button_20_1.Text = "XXXXXXXXXXXXXXXXXXXX";
			this.Button_20_1.Click += new System.EventHandler(this.Button_20_1_Click);
			this.Button_20_1.Enter += new System.EventHandler(this.Button_20_1_Enter);
			this.Button_20_1.Validated += new System.EventHandler(this.Button_20_1_Validated);
			this.ButtonEmpty_Name_3.BackColor = System.Drawing.SystemColors.Control;
			this.ButtonEmpty_Name_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.ButtonEmpty_Name_3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ButtonEmpty_Name_3.Location = new System.Drawing.Point(350, 312);
			this.ButtonEmpty_Name_3.Name = "ButtonEmpty_Name_3";
			this.ButtonEmpty_Name_3.Size = new System.Drawing.Size(90, 23);
			this.ButtonEmpty_Name_3.TabIndex = 10;
			this.ButtonEmpty_Name_3.Text = "XXXXXXXXX";
			this.ButtonEmpty_Name_3.Click += new System.EventHandler(this.ButtonEmpty_Name_3_Click);
			this.ButtonEmpty_Name_3.Enter += new System.EventHandler(this.ButtonEmpty_Name_3_Enter);
			this.ButtonEmpty_Name_3.Validated += new System.EventHandler(this.ButtonEmpty_Name_3_Validated);
			this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			this.recordFinalizeControl.TabIndex = 15;
			this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
			this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size(484, 398);
			this.Controls.Add(this.ButtonEmpty_Name_3);
			this.Controls.Add(this.Button_20_1);
			this.Controls.Add(this.ButtonEmpty_Name_2);
			this.Controls.Add(this.ButtonEmpty_Name_1);
			this.Controls.Add(this.ButtonEmpty_Name);
			this.Controls.Add(this.Button_20);
			this.Controls.Add(this.TableBrowse);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(110, 13);
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "Browse";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Dodatkowe opcje raportów";
			this.Activated += new System.EventHandler(this.Browse_Activated);
			this.Click += new System.EventHandler(this.Browse_Click);
			this.Shown += new System.EventHandler(this.Browse_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		/// <summary>
		/// Akcje klasy Usun dostępne w obiekcie Browse
		/// </summary>
		public Usun TaskUsun;
		/// <summary>
		/// Akcje klasy Dom_ dostępne w obiekcie Browse
		/// </summary>
		public Dom_ TaskDom_;
		/// <summary>
		/// Akcje klasy OperWsz dostępne w obiekcie Browse
		/// </summary>
		public OperWsz TaskOperWsz;
		/// <summary>
		/// Akcje klasy Modyf dostępne w obiekcie Browse
		/// </summary>
		public Modyf TaskModyf;
		/// <summary>
		/// Button text comes from v_dop and a click queues user action 4.
		/// </summary>
		public KMPRuntime.UI.WideButton Button_20;
		/// <summary>
		/// Button text comes from v_mod and a click queues user action 5.
		/// </summary>
		public KMPRuntime.UI.WideButton ButtonEmpty_Name;
		/// <summary>
		/// Button text comes from v_usun and a click queues user action 3.
		/// </summary>
		public KMPRuntime.UI.WideButton ButtonEmpty_Name_1;
		/// <summary>
		/// Button text comes from v_dom and a click queues user action 8.
		/// </summary>
		public KMPRuntime.UI.WideButton ButtonEmpty_Name_2;
		/// <summary>
		/// Button text comes from v_wybor and a click queues the select event.
		/// </summary>
		public KMPRuntime.UI.WideButton Button_20_1;
		/// <summary>
		/// Button text comes from v_operwszyst_ and a click queues user action 9.
		/// </summary>
		public KMPRuntime.UI.WideButton ButtonEmpty_Name_3;
		/// <summary>
		/// Calling program; Provide replaces it when a form is reused.
		/// </summary>
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public ZenteNor.PlusOpcje_logiczne_MENU.PlusOpcje_logiczne_MENU parent;
		/// <summary>
		/// DataSource dla listy
		/// </summary>
		public KMPRuntime.Database.DataEngine DataSourcetableOpcje_raportow;
		/// <summary>
		/// Grid of rows; it calls back through its parentTask and supplies SelectedRow for
		/// BindControls.
		/// </summary>
		private BrowseTable_13 TableBrowse;
		/// <summary>
		/// Off-screen control at TabIndex 0, shown until the first row is initialized and checked
		/// by CanAcceptKeys before keys are accepted.
		/// </summary>
		public KMPRuntime.UI.CursorParkControl recordInitControl;
		/// <summary>
		/// Off-screen control at TabIndex 15; PerformGUI wraps focus when the tab index reaches it.
		/// </summary>
		public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
    }
}
