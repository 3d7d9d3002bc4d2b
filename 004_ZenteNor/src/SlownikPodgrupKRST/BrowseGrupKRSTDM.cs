/*
 * A modal edit dialog for one record made of a numeric symbol (the editor allows 0 to 99) and a
 * name, opened by BrowsePodgrupKRST. Run sets up ExecutionControl and shows the form.
 * InitializeForm then runs TaskInitialize, InitDatabase and RowLoadData(0); the load looks up the
 * symbol in TableSPodGr and its tens-digit group in TableSGrup for the year held by parent.parent,
 * setting v_jestJuz and v_jestGrupa. PerformGUI checks each field as the cursor moves forward, and
 * reaching recordFinalizeControl finalizes the record and closes the dialog. Every key, whether
 * from the form or from helper programs, is funnelled through ProcessKeys.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using KMPRuntime.Auth;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using ZenteNor.AllPrograms;
using Main_control_class = ZenteNor.Main_Program.Main_Program;
using ZenteNor.SlownikPodgrupKRST;

namespace ZenteNor.SlownikPodgrupKRST
{
	// POLA REKORDU
	public class BrowseGrupKRSTDM : System.Windows.Forms.Form
	{
		//-- STALE FORMATU
		private const string format_P_Modyfikacja = "X";
		/// <summary>
		/// The *_String properties pass these format strings to Language.Str and
		/// Language.ValInt/ValBool, and the string setters pass them to Language.ZeroStr.
		/// </summary>
		private const string format_v_sgrup = "##Z0";
		private const string format_v_nazwa = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		private const string format_v_jestJuz = "X";
		private const string format_v_jestGrupa = "X";
		private const string format_vOK = "XXXXX";

		// EXECUTION CONTROL
		public ExecutionControl executionControl;
		/// <summary>
		/// Built in RegisterFields. For each form field it holds a getter, an event-raising setter,
		/// a silent setter and a dirty check, and it also holds the Rok, SyPodgr and SyGrupy fields
		/// that the two table links register.
		/// </summary>
		public FieldStack reflect;

		// POLA
		public bool field_P_Modyfikacja; public bool isDirty_P_Modyfikacja;
		/// <summary>
		/// Each value has a dirty flag. A property setter sets the flag only when the value
		/// changes, ResetDirty clears it, and IsDirty reads it to decide whether loading or
		/// terminating calls RowFinalize. Writing field_ directly, as Run(bool?) and the FieldStack
		/// silent setters do, sets no flag and raises no event.
		/// </summary>
		public int field_v_sgrup; public bool isDirty_v_sgrup;
		/// <summary>
		/// Starts out normalized by ZeroStr with the same format the v_nazwa setter uses, so the
		/// setter's first comparison is between like values.
		/// </summary>
		public string field_v_nazwa = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"); public bool isDirty_v_nazwa;
		public bool field_v_jestJuz; public bool isDirty_v_jestJuz;
		public bool field_v_jestGrupa; public bool isDirty_v_jestGrupa;
		public string field_vOK = Language.ZeroStr("", "XXXXX"); public bool isDirty_vOK;

		// VIEWS AND TABLES
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public BrowsePodgrupKRST parent;
		/// <summary>
		/// Holds the TableSPodGr row found for the current year and symbol. When no row matches,
		/// its identity is reset and its Rok and SyPodgr are set to 0.
		/// </summary>
		public RalsaDex.TableSPodGr tableSPodGrLink10 = new RalsaDex.TableSPodGr();
		/// <summary>
		/// Null until InitDatabase runs and set back to null by Terminate. Every use checks for
		/// null, so a lookup made outside that window does nothing and leaves v_jestJuz unchanged.
		/// </summary>
		private DataEngine DataSource10tableSPodGr = null;
		/// <summary>
		/// Holds the TableSGrup row for the group derived from v_sgrup. Its Rok and SyGrupy are
		/// zeroed when no row matches.
		/// </summary>
		public RalsaDex.TableSGrup tableSGrupLink16 = new RalsaDex.TableSGrup();
		private DataEngine DataSource16tableSGrup = null;

		// TASK PROGRAMS
		public Zapis TaskZapis;
		/// <summary>
		/// Helper programs are created when first needed. CloseForm, Terminate and ProcessKeys are
		/// forwarded to each one that is not null.
		/// </summary>
		public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
		public IPlusiNacisnij_klawisz ProgPlusiNacisnij_klawisz;
		public SlownikPodgrupKRST ProgSlownikPodgrupKRST;

		//-- DELEGATES
		private EventHandler handlerUpdate_P_Modyfikacja;
		/// <summary>
		/// The setters invoke these with null EventArgs. RegisterUpdateHandlers attaches
		/// Update_v_sgrup to the v_sgrup delegate and BindControls to the others.
		/// </summary>
		private EventHandler handlerUpdate_v_sgrup;
		private EventHandler handlerUpdate_v_nazwa;
		private EventHandler handlerUpdate_v_jestJuz;
		private EventHandler handlerUpdate_v_jestGrupa;
		private EventHandler handlerUpdate_vOK;

		// FORM DESIGNER - SWF.NET
		private System.ComponentModel.IContainer components;
		public KMPRuntime.UI.WideLabel LabelSymbol;
		public KMPRuntime.UI.NumberEditor Editv_sgrup;
		public KMPRuntime.UI.WideLabel LabelNazwa;
		public KMPRuntime.UI.TextEditor Editv_nazwa;
		public KMPRuntime.UI.WideButton ButtonO_K_;
		public KMPRuntime.UI.WideButton ButtonAnuluj;
		public KMPRuntime.UI.CursorParkControl recordInitControl;
		public KMPRuntime.UI.CursorParkControl recordFinalizeControl;


		//-- STALE FORMATU (PROPERTIES)
		public virtual string FormatP_Modyfikacja { get { return format_P_Modyfikacja; } }
		public virtual string Formatv_sgrup { get { return format_v_sgrup; } }
		public virtual string Formatv_nazwa { get { return format_v_nazwa; } }
		public virtual string Formatv_jestJuz { get { return format_v_jestJuz; } }
		public virtual string Formatv_jestGrupa { get { return format_v_jestGrupa; } }
		// REKORDY
		//-- POLA (PROPERTIES)
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public virtual bool P_Modyfikacja {
			get { return field_P_Modyfikacja; }
			set
			{
				// Assigning the value already held does nothing: no dirty flag and no event.
				if ( field_P_Modyfikacja != value ) {
					field_P_Modyfikacja = value;
					isDirty_P_Modyfikacja = true;
					if ( handlerUpdate_P_Modyfikacja != null ) handlerUpdate_P_Modyfikacja( this, null );
				}
			}
		}
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public virtual String P_Modyfikacja_String
		{
			get { return Language.Str( P_Modyfikacja, format_P_Modyfikacja ); }
			// Goes through P_Modyfikacja, so parsed text marks the field dirty and raises the
			// event just like a direct assignment.
			set { P_Modyfikacja = Language.ValBool( value, format_P_Modyfikacja, default(string[]), false ); }
		}
		public virtual string FormatvOK { get { return format_vOK; } }
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public virtual int v_sgrup {
			get { return field_v_sgrup; }
			set
			{
				// A real change raises Update_v_sgrup once its handler is registered, which runs
				// both lookups again. For example, typing 47 queries subgroup 47 and group 4.
				if ( field_v_sgrup != value ) {
					field_v_sgrup = value;
					isDirty_v_sgrup = true;
					if ( handlerUpdate_v_sgrup != null ) handlerUpdate_v_sgrup( this, null );
				}
			}
		}
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public virtual String v_sgrup_String
		{
			get { return Language.Str( v_sgrup, format_v_sgrup ); }
			set { v_sgrup = Language.ValInt( value, format_v_sgrup, default(string[]), 0 ); }
		}
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public virtual string v_nazwa {
			get { return field_v_nazwa; }
			set
			{
				// The incoming text is normalized with ZeroStr before it is compared and stored,
				// so two inputs that normalize to the same text count as no change.
				if ( field_v_nazwa != Language.ZeroStr( value, format_v_nazwa ) ) {
					field_v_nazwa = Language.ZeroStr( value, format_v_nazwa );
					isDirty_v_nazwa = true;
					if ( handlerUpdate_v_nazwa != null ) handlerUpdate_v_nazwa( this, null );
				}
			}
		}
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public virtual bool v_jestJuz {
			get { return field_v_jestJuz; }
			set
			{
				if ( field_v_jestJuz != value ) {
					field_v_jestJuz = value;
					isDirty_v_jestJuz = true;
					if ( handlerUpdate_v_jestJuz != null ) handlerUpdate_v_jestJuz( this, null );
				}
			}
		}
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public virtual String v_jestJuz_String
		{
			get { return Language.Str( v_jestJuz, format_v_jestJuz ); }
			set { v_jestJuz = Language.ValBool( value, format_v_jestJuz, default(string[]), false ); }
		}
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public virtual bool v_jestGrupa {
			get { return field_v_jestGrupa; }
			set
			{
				if ( field_v_jestGrupa != value ) {
					field_v_jestGrupa = value;
					isDirty_v_jestGrupa = true;
					if ( handlerUpdate_v_jestGrupa != null ) handlerUpdate_v_jestGrupa( this, null );
				}
			}
		}
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public virtual String v_jestGrupa_String
		{
			get { return Language.Str( v_jestGrupa, format_v_jestGrupa ); }
			set { v_jestGrupa = Language.ValBool( value, format_v_jestGrupa, default(string[]), false ); }
		}
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public virtual string vOK {
			get { return field_vOK; }
			set
			{
				// Normalized with format_vOK in the same way as v_nazwa before it is compared and
				// stored.
				if ( field_vOK != Language.ZeroStr( value, format_vOK ) ) {
					field_vOK = Language.ZeroStr( value, format_vOK );
					isDirty_vOK = true;
					if ( handlerUpdate_vOK != null ) handlerUpdate_vOK( this, null );
				}
			}
		}


		//-- CONSTRUCTOR, FORM ENTRY POINTS
		public BrowseGrupKRSTDM() { InitializeComponent(); RegisterFields(); }
		/// <summary>
		/// Used by Provide. The lookups, TaskInitialize and RowFinalize dereference parent and
		/// parent.parent, so the parameterless constructor leaves a form that cannot load data.
		/// </summary>
		public BrowseGrupKRSTDM( BrowsePodgrupKRST parentControl ) { InitializeComponent(); this.parent = parentControl; RegisterFields(); }


		//-- UPDATE EVENT DEFINITIONS
		public event EventHandler eventUpdate_P_Modyfikacja { add { handlerUpdate_P_Modyfikacja += value; } remove { handlerUpdate_P_Modyfikacja -= value; } }
		public event EventHandler eventUpdate_v_sgrup { add { handlerUpdate_v_sgrup += value; } remove { handlerUpdate_v_sgrup -= value; } }
		public event EventHandler eventUpdate_v_nazwa { add { handlerUpdate_v_nazwa += value; } remove { handlerUpdate_v_nazwa -= value; } }
		public event EventHandler eventUpdate_v_jestJuz { add { handlerUpdate_v_jestJuz += value; } remove { handlerUpdate_v_jestJuz -= value; } }
		public event EventHandler eventUpdate_v_jestGrupa { add { handlerUpdate_v_jestGrupa += value; } remove { handlerUpdate_v_jestGrupa -= value; } }
		public event EventHandler eventUpdate_vOK { add { handlerUpdate_vOK += value; } remove { handlerUpdate_vOK -= value; } }

		//-- UPDATE EVENT HANDLERS
		void Update_v_sgrup( object sender, EventArgs e )
		{
			// load table row
			LoadTableRow10tableSPodGr();
			// load table row
			LoadTableRow16tableSGrup();
			// Runs after both lookups so the editors show the new state. It has no effect while
			// executionControl.BindControls is false.
			BindControls();
		}

		//-- TABLE LOAD METHODS
		void LoadTableRow10tableSPodGr()
		{
			// The Min and Max parameters get the same value, and the filter set in InitDatabase
			// reads only @RokMin and @SyPodgrMin. The year comes from parent.parent.v0_Rok.
			if ( DataSource10tableSPodGr != null ) { DataSource10tableSPodGr.AddQuery( "RokMin", tableSPodGrLink10.PrepareRok( ((decimal)( parent.parent.v0_Rok )) ) ); }
			if ( DataSource10tableSPodGr != null ) { DataSource10tableSPodGr.AddQuery( "RokMax", tableSPodGrLink10.PrepareRok( ((decimal)( parent.parent.v0_Rok )) ) ); }
			if ( DataSource10tableSPodGr != null ) { DataSource10tableSPodGr.AddQuery( "SyPodgrMin", tableSPodGrLink10.PrepareSyPodgr( ((decimal)( v_sgrup )) ) ); }
			if ( DataSource10tableSPodGr != null ) { DataSource10tableSPodGr.AddQuery( "SyPodgrMax", tableSPodGrLink10.PrepareSyPodgr( ((decimal)( v_sgrup )) ) ); }
			// ReinitSource re-runs the query with the parameters just added, so it has to come
			// after every AddQuery.
			if ( DataSource10tableSPodGr != null ) { DataSource10tableSPodGr.ReinitSource(); }
			if ( DataSource10tableSPodGr != null ) {
				// Only row 0 is read. A match copies identity, Rok and SyPodgr into the link and
				// sets v_jestJuz to true; no match clears the link and sets v_jestJuz to false.
				// PerformGUI reads v_jestJuz to reject a symbol that is already in use.
				if ( DataSource10tableSPodGr.HasRow(0) ) { DataRowView Value = DataSource10tableSPodGr.ReadRow(0); tableSPodGrLink10.ReadIdentity( Value ); tableSPodGrLink10.ReadRok( Value ); tableSPodGrLink10.ReadSyPodgr( Value ); v_jestJuz = true; }
				else { tableSPodGrLink10.ResetIdentity(); tableSPodGrLink10.Rok.Rok = 0;
tableSPodGrLink10.SyPodgr.SyPodgr = 0; v_jestJuz = false; }
			}
		}
		void LoadTableRow16tableSGrup()
		{
			if ( DataSource16tableSGrup != null ) { DataSource16tableSGrup.AddQuery( "RokMin", tableSGrupLink16.PrepareRok( ((decimal)( parent.parent.v0_Rok )) ) ); }
			if ( DataSource16tableSGrup != null ) { DataSource16tableSGrup.AddQuery( "RokMax", tableSGrupLink16.PrepareRok( ((decimal)( parent.parent.v0_Rok )) ) ); }
			// Subtracting v_sgrup % 10 removes the units digit, so the division by 10 is exact.
			// For example, 47 gives 40 and then 4, and 5 gives 0 and then 0. With the editor's
			// range of 0 to 99, the group is 0 to 9.
			if ( DataSource16tableSGrup != null ) { DataSource16tableSGrup.AddQuery( "SyGrupyMin", tableSGrupLink16.PrepareSyGrupy( Numbers.div( v_sgrup - v_sgrup % 10, 10 ) ) ); }
			if ( DataSource16tableSGrup != null ) { DataSource16tableSGrup.AddQuery( "SyGrupyMax", tableSGrupLink16.PrepareSyGrupy( Numbers.div( v_sgrup - v_sgrup % 10, 10 ) ) ); }
			if ( DataSource16tableSGrup != null ) { DataSource16tableSGrup.ReinitSource(); }
			if ( DataSource16tableSGrup != null ) {
				// Sets v_jestGrupa to report whether the derived group exists. PerformGUI blocks
				// leaving the symbol field when it is false.
				if ( DataSource16tableSGrup.HasRow(0) ) { DataRowView Value = DataSource16tableSGrup.ReadRow(0); tableSGrupLink16.ReadIdentity( Value ); tableSGrupLink16.ReadRok( Value ); tableSGrupLink16.ReadSyGrupy( Value ); v_jestGrupa = true; }
				else { tableSGrupLink16.ResetIdentity(); tableSGrupLink16.Rok.Rok = 0;
tableSGrupLink16.SyGrupy.SyGrupy = 0; v_jestGrupa = false; }
			}
		}

		//-- HANDLER REGISTER AND UNREGISTER OPERATIONS
		void RegisterUpdateHandlers()
		{
			// Run calls this before ShowDialog, and DataInitialize unregisters around each load
			// and registers again afterwards. Calling it twice without an unregister in between
			// would attach every handler twice.
			handlerUpdate_P_Modyfikacja += new EventHandler( BindControls );
			handlerUpdate_v_sgrup += new EventHandler( Update_v_sgrup );
			handlerUpdate_v_nazwa += new EventHandler( BindControls );
			handlerUpdate_v_jestJuz += new EventHandler( BindControls );
			tableSPodGrLink10.Rok.eventUpdate_Rok += new EventHandler( BindControls );
			tableSPodGrLink10.SyPodgr.eventUpdate_SyPodgr += new EventHandler( BindControls );
			handlerUpdate_v_jestGrupa += new EventHandler( BindControls );
			tableSGrupLink16.Rok.eventUpdate_Rok += new EventHandler( BindControls );
			tableSGrupLink16.SyGrupy.eventUpdate_SyGrupy += new EventHandler( BindControls );
			handlerUpdate_vOK += new EventHandler( BindControls );
		}
		void UnregisterUpdateHandlers()
		{
			handlerUpdate_P_Modyfikacja -= new EventHandler( BindControls );
			// Removing with a new delegate instance works because delegates are compared by target
			// and method. Each line removes one matching subscription made in
			// RegisterUpdateHandlers.
			handlerUpdate_v_sgrup -= new EventHandler( Update_v_sgrup );
			handlerUpdate_v_nazwa -= new EventHandler( BindControls );
			handlerUpdate_v_jestJuz -= new EventHandler( BindControls );
			tableSPodGrLink10.Rok.eventUpdate_Rok -= new EventHandler( BindControls );
			tableSPodGrLink10.SyPodgr.eventUpdate_SyPodgr -= new EventHandler( BindControls );
			handlerUpdate_v_jestGrupa -= new EventHandler( BindControls );
			tableSGrupLink16.Rok.eventUpdate_Rok -= new EventHandler( BindControls );
			tableSGrupLink16.SyGrupy.eventUpdate_SyGrupy -= new EventHandler( BindControls );
			handlerUpdate_vOK -= new EventHandler( BindControls );
		}
		void RegisterFields()
		{
			// register fields and table rows with generic reflection
			reflect = new FieldStack( (object) this, false );
			// The silent setter writes the backing field directly. It skips the dirty flag, the
			// update event and, for the string fields, the ZeroStr normalization.
			reflect.Register(
			"P_Modyfikacja",
			default(string),
			typeof( bool ),
			delegate() { return (object) P_Modyfikacja; },
			delegate( object val ) { P_Modyfikacja = (bool)val; },
			// set value without triggering events and database access
			delegate( object val ) { field_P_Modyfikacja = (bool)val; },
			delegate() { return isDirty_P_Modyfikacja; }
			);
			reflect.Register(
			"v_sgrup",
			default(string),
			typeof( int ),
			delegate() { return (object) v_sgrup; },
			delegate( object val ) { v_sgrup = (int)val; },
			// set value without triggering events and database access
			delegate( object val ) { field_v_sgrup = (int)val; },
			delegate() { return isDirty_v_sgrup; }
			);
			reflect.Register(
			"v_nazwa",
			default(string),
			typeof( string ),
			delegate() { return (object) v_nazwa; },
			delegate( object val ) { v_nazwa = (string)val; },
			// set value without triggering events and database access
			delegate( object val ) { field_v_nazwa = (string)val; },
			delegate() { return isDirty_v_nazwa; }
			);
			reflect.Register(
			"v_jestJuz",
			default(string),
			typeof( bool ),
			delegate() { return (object) v_jestJuz; },
			delegate( object val ) { v_jestJuz = (bool)val; },
			// set value without triggering events and database access
			delegate( object val ) { field_v_jestJuz = (bool)val; },
			delegate() { return isDirty_v_jestJuz; }
			);
			// The table link registers its own key fields with the same FieldStack, so they can be
			// reached by name next to the form fields.
			tableSPodGrLink10.RegisterRok( reflect );
			tableSPodGrLink10.RegisterSyPodgr( reflect );
			reflect.Register(
			"v_jestGrupa",
			default(string),
			typeof( bool ),
			delegate() { return (object) v_jestGrupa; },
			delegate( object val ) { v_jestGrupa = (bool)val; },
			// set value without triggering events and database access
			delegate( object val ) { field_v_jestGrupa = (bool)val; },
			delegate() { return isDirty_v_jestGrupa; }
			);
			tableSGrupLink16.RegisterRok( reflect );
			tableSGrupLink16.RegisterSyGrupy( reflect );
			reflect.Register(
			"vOK",
			default(string),
			typeof( string ),
			delegate() { return (object) vOK; },
			delegate( object val ) { vOK = (string)val; },
			// set value without triggering events and database access
			delegate( object val ) { field_vOK = (string)val; },
			delegate() { return isDirty_vOK; }
			);
		}
		/// <summary>
		/// Called after each load, so only changes made after the record was loaded count as edits.
		/// This includes clearing the v_jestJuz and v_jestGrupa flags that the lookups themselves
		/// set.
		/// </summary>
		void ResetDirty()
		{
			isDirty_P_Modyfikacja = false;
			isDirty_v_sgrup = false;
			isDirty_v_nazwa = false;
			isDirty_v_jestJuz = false;
			isDirty_v_jestGrupa = false;
			isDirty_vOK = false;
			tableSPodGrLink10.ResetDirty();
			tableSGrupLink16.ResetDirty();
		}
		/// <summary>
		/// True if any form flag is set or either table link reports a change. RowLoadData and
		/// Terminate use the result to decide whether RowFinalize must run.
		/// </summary>
		bool IsDirty()
		{
			bool isDirtyFlag = false;
			isDirtyFlag = isDirtyFlag || isDirty_P_Modyfikacja;
			isDirtyFlag = isDirtyFlag || isDirty_v_sgrup;
			isDirtyFlag = isDirtyFlag || isDirty_v_nazwa;
			isDirtyFlag = isDirtyFlag || isDirty_v_jestJuz;
			isDirtyFlag = isDirtyFlag || isDirty_v_jestGrupa;
			isDirtyFlag = isDirtyFlag || isDirty_vOK;
			isDirtyFlag = isDirtyFlag || tableSPodGrLink10.IsDirty();
			isDirtyFlag = isDirtyFlag || tableSGrupLink16.IsDirty();
			return isDirtyFlag;
		}

		public static BrowseGrupKRSTDM Provide( BrowsePodgrupKRST parentControl ) { return new BrowseGrupKRSTDM( parentControl ); }

		//-- TASK INITIALIZE
		void TaskInitialize()
		{
			// Binding is off here, so these assignments do not repaint the controls.
			// InitializeForm calls this before InitDatabase, so the v_sgrup change raises
			// Update_v_sgrup while both data sources are still null, and the lookups do nothing.
			executionControl.BindControls = false;
			// In modify mode, the symbol and name are taken from the row currently selected in the
			// parent's tableSPodGr.
			if ( (P_Modyfikacja) ) {
				v_sgrup = parent.tableSPodGr.SyPodgr.SyPodgr;
				v_nazwa = parent.tableSPodGr.Nazwa.S_Opis;
			}
			// Without the ST_MODYGUS right, the helper shows the message and an Esc key is queued,
			// so the dialog closes through the normal key path.
			if ( !( Users.HasRight( ZenteNor.Const.AccessRights.ST_MODYGUS ) ) ) {
				ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>( this );
				ProgPlusiKomunikat_Plus_zabezp_.Run( "Brak uprawnienia do modyfikacji słownika" );
				ProcessKeys(true);
				// if result of calling validation or init was to close then close
				Keyboard.KeyPut( EventDefs.KeyEsc );
			}
			executionControl.BindControls = true;
		}

		//-- TASK FINALIZE
		public virtual void TaskFinalize()
		{
			// executed when task is terminated
			if ( !( executionControl.IsActive ) ) return;
			// Only clears IsActive. The early return makes a second call do nothing.
			executionControl.IsActive = false;
		}

		//-- RECORD INIT
		public virtual void RowInitialize()
		{
			// Hides the park control and clears FinalizeRecord, so RowFinalize runs once for the
			// newly loaded record.
			recordInitControl.Visible = false;
			executionControl.FinalizeRecord = false;
			ProcessKeys(true);
		}

		// RECORD FINALIZE
		public virtual void RowFinalize()
		{
			// execute OnDataFinalize only once
			if ( executionControl.FinalizeRecord ) return;
			// RowLoadData and Terminate can both reach RowFinalize for the same record. Setting
			// the flag first means only the first call does the work.
			executionControl.FinalizeRecord = true;
			// RecordFinalize - executed during finalization of a record
			// not executed after press Escape key
			if ( !(Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) ) {
				// registered database updates are executed in the Zapis program
				TaskZapis = Zapis.Provide(this);
				// Unless the last key was Esc, the Zapis program runs against this form before the
				// values are copied back.
				TaskZapis.Run();
				ProcessKeys(true);
				// The symbol is copied back only when parent.parent.P_Range is off or
				// Numbers.IsInRange accepts v_sgrup against P_RangeOd and P_RangeDo. For example,
				// with a range of 10 to 19 and a symbol of 47, v0_SPodGrup and v0_Nazwa are left
				// unchanged.
				if ( !( parent.parent.P_Range ) || ( (parent.parent.P_Range) && (Numbers.IsInRange((decimal) v_sgrup, (decimal) parent.parent.P_RangeOd, (decimal) parent.parent.P_RangeDo)) ) ) parent.parent.v0_SPodGrup = v_sgrup;
				if ( !( parent.parent.P_Range ) || ( (parent.parent.P_Range) && (Numbers.IsInRange((decimal) v_sgrup, (decimal) parent.parent.P_RangeOd, (decimal) parent.parent.P_RangeDo)) ) ) parent.parent.v0_Nazwa = v_nazwa;
				// Set whenever the record is saved without Esc, even when the range check above
				// skipped the copy.
				parent.parent.v0_modyfikacja = true;
				// When the parent's v_saRekordy is set, an Esc is queued so the dialog closes
				// after saving.
				if ( parent.v_saRekordy ) Keyboard.KeyPut( EventDefs.KeyEsc );
			}
			ProcessKeys(true);
			// RecordFinalize - Update mode finalization
			if ( executionControl.IsUpdateMode ) {
				// Update and create mode update both table links in the same way. This runs
				// whether or not the Esc branch above was taken.
				tableSPodGrLink10.Update();
				tableSGrupLink16.Update();
			}
			// RecordFinalize - Create record mode finalization
			if ( executionControl.IsCreateMode ) {
				tableSPodGrLink10.Update();
				tableSGrupLink16.Update();
			}
		}

		//-- EVENT HANDLERS FOR CUSTOM ACTIVATION/DEACTIVATION
		public virtual void EventCustomActivationUser_Action_19()
		{
			// Reached from the Anuluj button through EventUserAction19. The helper is run with the
			// Esc key and the queue is then drained.
			ProgPlusiNacisnij_klawisz = ClassRepository.Repository.Provide<IPlusiNacisnij_klawisz>( this );
			ProgPlusiNacisnij_klawisz.Run( EventDefs.KeyEsc );
			ProcessKeys(true);
			ProcessKeys(true);
		}

		//-- APP AND IDB OBJECT INITIALIZE DATABASE OBJECTS
		void InitDatabase()
		{
			// Each link is limited to the year and key columns, filtered by the @…Min parameters
			// and ordered by key 1. This must run before RowLoadData, otherwise the data sources
			// are null and no lookup happens. Cancel and refresh call it again to rebuild the
			// sources.
			tableSPodGrLink10.SetFields("Rok,SyPodgr");
			tableSPodGrLink10.CreateTable();
			tableSPodGrLink10.SetWhereFilter("(Rok = @RokMin) AND (SyPodgr = @SyPodgrMin)");
			tableSPodGrLink10.SetOrder( tableSPodGrLink10.GetKey(1,true) );
			DataSource10tableSPodGr = tableSPodGrLink10.GetSource();
			tableSGrupLink16.SetFields("Rok,SyGrupy");
			tableSGrupLink16.CreateTable();
			tableSGrupLink16.SetWhereFilter("(Rok = @RokMin) AND (SyGrupy = @SyGrupyMin)");
			tableSGrupLink16.SetOrder( tableSGrupLink16.GetKey(1,true) );
			DataSource16tableSGrup = tableSGrupLink16.GetSource();
		}

		//-- RUN METHODS
		public virtual void Run()
		{
			// The flow callbacks wire PerformGUI to tab events, InitializeForm to form start-up
			// and Terminate to termination. Handlers are registered before the modal ShowDialog,
			// so they are live for the whole dialog.
			executionControl = new ExecutionControl( 'M', true, true, true, true );
			executionControl.Flow = new GUIFlowControl( this.PerformGUI );
			executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod( this.InitializeForm );
			executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod( this.Terminate );
			RegisterUpdateHandlers();
			executionControl.ShowDialog(this);
		}
		/// <summary>
		/// A null argument keeps the current mode. A value is written to the backing field, so it
		/// raises no event and marks nothing dirty.
		/// </summary>
		public virtual void Run( Nullable<bool> ParamP_Modyfikacja )
		{
			if ( ParamP_Modyfikacja != null ) field_P_Modyfikacja = (bool)ParamP_Modyfikacja;
			Run();
		}

		//-- TERMINATE METHODS
		public virtual void Terminate()
		{
			// termination code executed once
			if ( executionControl.IsTerminating ) return;
			// The order matters: pending edits are finalized while the data sources still exist,
			// then the helpers are terminated, the handlers removed and the form closed, and only
			// then are the sources dropped and the links reset.
			executionControl.IsTerminating = true;
			// unsaved changes control if any
			if ( executionControl.IsEditing && IsDirty() ) RowFinalize();
			// task finalize - db management only
			TaskFinalize();
			// dispose task programs
			if ( TaskZapis != null ) TaskZapis.Terminate();
			// Each helper is terminated only if it was ever created.
			if ( ProgPlusiKomunikat_Plus_zabezp_ != null ) ProgPlusiKomunikat_Plus_zabezp_.Terminate();
			if ( ProgPlusiNacisnij_klawisz != null ) ProgPlusiNacisnij_klawisz.Terminate();
			if ( ProgSlownikPodgrupKRST != null ) ProgSlownikPodgrupKRST.Terminate();
			// task stop executing
			executionControl.IsActive = false;
			// unregister subscribed delegates
			UnregisterUpdateHandlers();
			// Handlers are already removed at this point, so later changes to the link fields do
			// not call BindControls on a closing form.
			CloseForm();
			// dispose table objects
			DataSource10tableSPodGr = null;
			tableSPodGrLink10.ResetIdentity();
			DataSource16tableSGrup = null;
			tableSGrupLink16.ResetIdentity();
		}
		/// <summary>
		/// IsOnClosed is set before Terminate, so CloseForm does not call Close again from inside
		/// OnClosed. Terminate's own guard makes any second entry return at once.
		/// </summary>
		protected override void OnClosed( EventArgs e ) { executionControl.IsOnClosed = true; // on closed may be executed early (if unmanaged resources are used) and form will try to close again
			Terminate(); Runtime.FocusParent( this ); base.OnClosed( e ); }
		public virtual void CloseForm()
		{
			if ( TaskZapis != null ) TaskZapis.CloseForm();
			if ( ProgPlusiKomunikat_Plus_zabezp_ != null ) ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
			if ( ProgPlusiNacisnij_klawisz != null ) ProgPlusiNacisnij_klawisz.CloseForm();
			if ( ProgSlownikPodgrupKRST != null ) ProgSlownikPodgrupKRST.CloseForm();
			// Closes only a visible form that is not already closing through OnClosed.
			if ( (this.Visible) && (!executionControl.IsOnClosed) ) Close();
		}

		//-- FORM CLICK
		void BrowseGrupKRSTDM_Click(object sender, EventArgs e ) { if ( executionControl.IsActive ) { executionControl.FocusCurrent(); } }

		//-- DATA NAVIGATION
		public virtual bool RowLoadData( int RowNumber )
		{
			// Keys are disabled during the load, and every return path enables them again. Unsaved
			// edits on the current row are finalized before moving on.
			executionControl.DisableKeys = true;
			if ( (executionControl.IsEditing) && (IsDirty()) && ( executionControl.CurrentDataRow != -1 ) ) RowFinalize();
			bool foundValue;
			while(true) {
				if ( executionControl.CurrentDataRow != -1 ) {
					// Once a row is current, the method returns false at once. After the first
					// load, every shown caller takes this false as the end of the record and calls
					// Terminate.
					if ( true ) { executionControl.DisableKeys = false; return false; }
				}
				executionControl.BindControls = false;
				// Binding is off during the lookups so intermediate values are not drawn. It is
				// switched back on before the explicit BindControls below.
				foundValue = DataInitialize(RowNumber);
				executionControl.CurrentDataRow = RowNumber;
				executionControl.BindControls = true;
				if ( foundValue ) {
					// Binds, clears the dirty flags left by the lookups, runs RowInitialize and
					// binds again, so whatever RowInitialize processes is reflected in the
					// controls.
					BindControls();
					ResetDirty();
					executionControl.DisableKeys = false;
					RowInitialize();
					BindControls();
					return true;
				}
				else {
					ResetDirty();
					executionControl.DisableKeys = false;
					return false;
				}
			}
		}
		/// <summary>
		/// Handlers are removed first, so setting v_jestJuz, v_jestGrupa and the link fields here
		/// neither redraws the form nor starts another query through Update_v_sgrup. The queries
		/// match those of the LoadTableRow methods and use the current v_sgrup.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			UnregisterUpdateHandlers();
			tableSPodGrLink10.ResetIdentity();
			tableSGrupLink16.ResetIdentity();

			if ( DataSource10tableSPodGr != null ) { DataSource10tableSPodGr.AddQuery( "RokMin", tableSPodGrLink10.PrepareRok( ((decimal)( parent.parent.v0_Rok )) ) ); }
			if ( DataSource10tableSPodGr != null ) { DataSource10tableSPodGr.AddQuery( "RokMax", tableSPodGrLink10.PrepareRok( ((decimal)( parent.parent.v0_Rok )) ) ); }
			if ( DataSource10tableSPodGr != null ) { DataSource10tableSPodGr.AddQuery( "SyPodgrMin", tableSPodGrLink10.PrepareSyPodgr( ((decimal)( v_sgrup )) ) ); }
			if ( DataSource10tableSPodGr != null ) { DataSource10tableSPodGr.AddQuery( "SyPodgrMax", tableSPodGrLink10.PrepareSyPodgr( ((decimal)( v_sgrup )) ) ); }
			if ( DataSource10tableSPodGr != null ) { DataSource10tableSPodGr.ReinitSource(); }
			if ( DataSource10tableSPodGr != null ) {
				if ( DataSource10tableSPodGr.HasRow(0) ) { DataRowView Value = DataSource10tableSPodGr.ReadRow(0); tableSPodGrLink10.ReadIdentity( Value ); tableSPodGrLink10.ReadRok( Value ); tableSPodGrLink10.ReadSyPodgr( Value ); v_jestJuz = true; }
				else { tableSPodGrLink10.ResetIdentity(); tableSPodGrLink10.Rok.Rok = 0;
tableSPodGrLink10.SyPodgr.SyPodgr = 0; v_jestJuz = false; }
			}

			if ( DataSource16tableSGrup != null ) { DataSource16tableSGrup.AddQuery( "RokMin", tableSGrupLink16.PrepareRok( ((decimal)( parent.parent.v0_Rok )) ) ); }
			if ( DataSource16tableSGrup != null ) { DataSource16tableSGrup.AddQuery( "RokMax", tableSGrupLink16.PrepareRok( ((decimal)( parent.parent.v0_Rok )) ) ); }
			// The same tens-digit group as in LoadTableRow16tableSGrup. For example, 47 gives
			// group 4.
			if ( DataSource16tableSGrup != null ) { DataSource16tableSGrup.AddQuery( "SyGrupyMin", tableSGrupLink16.PrepareSyGrupy( Numbers.div( v_sgrup - v_sgrup % 10, 10 ) ) ); }
			if ( DataSource16tableSGrup != null ) { DataSource16tableSGrup.AddQuery( "SyGrupyMax", tableSGrupLink16.PrepareSyGrupy( Numbers.div( v_sgrup - v_sgrup % 10, 10 ) ) ); }
			if ( DataSource16tableSGrup != null ) { DataSource16tableSGrup.ReinitSource(); }
			if ( DataSource16tableSGrup != null ) {
				if ( DataSource16tableSGrup.HasRow(0) ) { DataRowView Value = DataSource16tableSGrup.ReadRow(0); tableSGrupLink16.ReadIdentity( Value ); tableSGrupLink16.ReadRok( Value ); tableSGrupLink16.ReadSyGrupy( Value ); v_jestGrupa = true; }
				else { tableSGrupLink16.ResetIdentity(); tableSGrupLink16.Rok.Rok = 0;
tableSGrupLink16.SyGrupy.SyGrupy = 0; v_jestGrupa = false; }
			}

			// Returns true whether or not rows were found. The result of each lookup is carried by
			// v_jestJuz and v_jestGrupa.
			RegisterUpdateHandlers();
			return true;
		}

		//-- KEYBOARD INPUT MANAGEMENT SYSTEM
		// return true means that key was accepted and processed by some object in the system
		// return false means that key should be passed to the base windows forms framework
		// to deduce focus management actions (tab index events, return key emulation)
		// method sendKeyBack also returns true of false. true means that we should resume
		// processing events because current key was sent back to the queue
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// Takes one key from the buffer. Each handler that matches sets Key to null, so later
			// checks skip it. Whatever is left goes to GlobalEventHandler and, when sendKeyBack is
			// set, back into the queue.
			try {
				// sending the key object message is a best effort feature
				// success of completion (true, false) is not returned by this call
				if ( TaskZapis != null ) TaskZapis.ProcessKeys(sendKeyBack);
				if ( ProgPlusiKomunikat_Plus_zabezp_ != null ) ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
				if ( ProgPlusiNacisnij_klawisz != null ) ProgPlusiNacisnij_klawisz.ProcessKeys(sendKeyBack);
				if ( ProgSlownikPodgrupKRST != null ) ProgSlownikPodgrupKRST.ProcessKeys(sendKeyBack);
				// do not accept key when control that should not receive
				// input has focus or record load is blocked temporaly
				// otherwise first key after message box may not be accepted
				if ( !(executionControl.CanAcceptKeys(this, recordInitControl)) ) { Keyboard.KeyClear(); return false; }
				// do not accept key when key processing is already underway to avoid loosing
				// focus update events - let key to remain in buffer and return from current
				// key processing
				executionControl.DisableKeys = true;
				// Peeks before taking the key, so an empty buffer ends processing without
				// consuming anything.
				string Key = Keyboard.PeekKeyBuffer();
				if ( String.IsNullOrEmpty( Key ) ) return false;
				Key = Keyboard.PoolKeyBuffer();

				// CUSTOM EVENT CHECK

// USER CONTROLS THAT HAVE FOCUS ON PARENT REGISTER OWN KEY CHECK HANDLERS
if ( Keyboard.IsEventKey( Key, EventDefs.EventUserAction19 ) ) { EventCustomActivationUser_Action_19(); Key = null; }

				// MAIN MENU KEY CHECK
				if ( Main_control_class.This.ProcessKeys( Key, this ) ) {
					// A key used by the main menu is not seen by the form's own handlers.
					Key = null;
				}

				// FORM CONTROL KEYS

				// close key
				if ( Keyboard.IsEventKey(Key, EventDefs.EventClose) ) { Terminate(); Key = null; }
				// cancel data modification if any
				if ( Keyboard.IsEventKey(Key, EventDefs.EventCancel) ) {
					// Cancel rebuilds the data sources and reloads row 0, and terminates when the
					// load returns false.
					InitDatabase();
					if ( RowLoadData(0) ) BindControls(); else Terminate();
					Key = null;
				}
				// f10 zamknij bez zapisu
				if ( Keyboard.IsEventKey(Key, EventDefs.EventExit) ) { Terminate(); Key = null; }
				// otwiera slownik - aktywny w - edycji i - multiedit/query
				if ( Keyboard.IsEventKey(Key, EventDefs.EventZoom) ) {
					// dla kontrolki: v_sgrup
					if ( Editv_sgrup.ContainsFocus || this.ActiveControl == Editv_sgrup ) {
						// A pending edit in the symbol editor is committed first, so the picker
						// opens at the typed value. The value read back from PAR_Rok is assigned
						// to v_sgrup, which runs both lookups again.
						if ( Key != null ) {
							if ( executionControl.BindControls )
							{
								if ( Editv_sgrup.Enabled && !Editv_sgrup.ReadOnly && Editv_sgrup.IsUserModified ) { v_sgrup = (int) Editv_sgrup.Value; }
							}
							ProgSlownikPodgrupKRST = SlownikPodgrupKRST.Provide( this );
							ProgSlownikPodgrupKRST.Run(v_sgrup);
							v_sgrup = ProgSlownikPodgrupKRST.PAR_Rok;
							ProcessKeys(true);
							ProcessKeys(true);
							Key = null;
						}
					}
					// The zoom key is used up even when the symbol editor does not have focus.
					Key = null;
				}
				// refresh data
				if ( Keyboard.IsEventKey(Key, EventDefs.EventViewRefresh) ) {
					// Refresh takes the same path as cancel: rebuild the sources, reload row 0,
					// and terminate on false.
					InitDatabase();
					if ( RowLoadData(0) ) BindControls(); else Terminate();
					Key = null;
				}
				// focus movement back and forth
				if ( Keyboard.IsEventKey(Key, EventDefs.EventPreviousField) )
				{
					// Shift+Tab is simulated only when the active control does not accept the key
					// itself.
					if ( !( Keyboard.AcceptsKey( Key, ActiveControl ) ) ) Keyboard.SendShiftTabKey();
					Key = null;
				}
				if ( Keyboard.IsEventKey( Key, EventDefs.EventNextField ) )
				{
					// Returning true without recursing tells ProcessCmdKey that the key was
					// handled, but only when keys are not being sent back.
					if ( !( Keyboard.AcceptsKey( Key, ActiveControl ) ) ) { if ( SelectNextControl( ActiveControl, true, true, true, true ) ) { if ( !sendKeyBack ) { return true; } } }
					Key = null;
				}
				// data search
				if ( Keyboard.IsEventKey( Key, EventDefs.EventModifyRecords ) ) {
					// Switching mode needs a rebind, because BindControls sets the editors'
					// ReadOnly from IsSelectMode.
					executionControl.SwitchToUpdate();
					BindControls();
					Key = null;
				}
				if ( Keyboard.IsEventKey( Key, EventDefs.EventQueryRecords ) ) {
					executionControl.SwitchToSelect();
					BindControls();
					Key = null;
				}

				// allow global event handler to process event
				Key = GlobalEventHandler.HandleGlobalEvents(Key);

				// focus movement keys common for all forms
				// must be handled after all controls processed
				// key propagation isn't stopped
				if ( (sendKeyBack) && ( Key != null ) ) Keyboard.SendKeys(Key);
			}
			finally {
				// restore editable state
				executionControl.DisableKeys = false;
			}
			// Calls itself again, so processing continues until the buffer is empty or
			// CanAcceptKeys refuses.
			ProcessKeys(sendKeyBack);
			return false;
		}

		//-- SCENARIO
		private void InitializeForm()
		{
			// TaskInitialize runs before InitDatabase, so its preload and rights check make no
			// queries. The lookups happen in RowLoadData(0), and Terminate runs if that load
			// fails.
			TaskInitialize();
			bool initSuccess = true;
			InitDatabase();
			initSuccess = RowLoadData(0);
			executionControl.ExecuteFlow( this, null, ActiveControl );
			// bind delayed force to avoid UpdateActiveControl event in component initialize
			BindControls();
			// execute termination
			if ( !initSuccess ) Terminate();
		}
		void BrowseGrupKRSTDM_Shown(object sender, EventArgs e) { }
		/// <summary>
		/// A check fires when the tab index reached is one past a control, which means the cursor
		/// is leaving it forward. For example, Editv_sgrup has TabIndex 3, so its check runs at 4.
		/// Returning false after refocusing keeps the cursor there, and an Esc as the last key
		/// skips the checks.
		/// </summary>
		public virtual bool PerformGUI( int tabIndex, bool direction, bool keyboard )
		{
			// start up and task script are external sources of tab events
			// all events from them becomes current position or cursor control
			if ( tabIndex == (Editv_sgrup.TabIndex + 1) )
            {				if ( (!P_Modyfikacja) && (v_jestJuz) && (!Strings.StrEquals(Keyboard.GetLastKey(),EventDefs.KeyEsc)) ) { FormStack.Stack.MainHandlers.SetStatusMessage("Ten symbol podgrupy już występuje"); Runtime.Focus(Editv_sgrup); return false; }
				// The message shows the derived group. For example, a symbol of 47 reports group
				// 4.
				if ( (!v_jestGrupa) && (!Strings.StrEquals(Keyboard.GetLastKey(),EventDefs.KeyEsc)) ) { FormStack.Stack.MainHandlers.SetStatusMessage("Brak grupy " + Language.Str(Numbers.div( v_sgrup - v_sgrup % 10, 10 ),"#") + " w słowniku grup"); Runtime.Focus(Editv_sgrup); return false; }
				Keyboard.KeyPut("<>"); ProcessKeys(true);
			}
			// A name that is empty after STrim keeps the cursor on the name editor.
			if ( tabIndex == (Editv_nazwa.TabIndex + 1) )
            {				if ( Strings.StrEquals(Strings.STrim(v_nazwa),"") && (!Strings.StrEquals(Keyboard.GetLastKey(),EventDefs.KeyEsc)) ) { FormStack.Stack.MainHandlers.SetStatusMessage("Wpisz nazwę podgrupy"); Runtime.Focus(Editv_nazwa); return false; }
				ProcessKeys(true);
			}
			// Koniec rekordu transakcji
			if ( tabIndex == recordFinalizeControl.TabIndex ) {
				// At the end of the record, the park control is made visible and current, and the
				// next row is requested. That request finalizes a dirty record and returns false,
				// which closes the dialog.
				recordInitControl.Visible = true; executionControl.CurrentControl = recordInitControl;
				SelectNextControl( this, true, true, true, true );
				if (!RowLoadData( executionControl.CurrentDataRow + 1 )) { Terminate(); }
			}
			return true;
		}
		/// <summary>
		/// Queues the key and processes it without sending leftovers back.
		/// </summary>
		void BrowseGrupKRSTDM_KeyDown(object sender, KeyEventArgs e ) { Keyboard.KeyPut( e.KeyData ); ProcessKeys(false); }
		public virtual void BindControls( Object sender, EventArgs e ) { BindControls(); }
		void BindControls()
		{
			// Does nothing before Run creates executionControl or while binding is suspended.
			if ( executionControl == null ) return;
			if ( !(executionControl.BindControls ) ) return;
			ControlBox = false;
			// The symbol editor is usable only when creating, so in modify mode the symbol loaded
			// from the parent cannot change.
			Editv_sgrup.Enabled = !P_Modyfikacja && !( P_Modyfikacja );
			Editv_sgrup.TabStop = !P_Modyfikacja && !( P_Modyfikacja );
			Editv_sgrup.EnabledLook = !P_Modyfikacja;
			Editv_sgrup.ReadOnly = executionControl.IsSelectMode;
			decimal Value_Editv_sgrup = (decimal) ( v_sgrup );
			// The editors are written only when their values differ, which avoids needless
			// updates.
			Editv_sgrup.SetValueIfDifferent( Value_Editv_sgrup );
			Editv_nazwa.ReadOnly = executionControl.IsSelectMode;
			string Text_Editv_nazwa = v_nazwa;
			Editv_nazwa.SetTextIfDifferent( Text_Editv_nazwa );
			ButtonO_K_.Text = Language.Str( vOK, "&O.K." );
			Runtime.UpdateActiveControl( this );
		}

		// control validation and selection
		void Editv_sgrup_Enter(object sender, EventArgs e) { executionControl.CurrentControl = (Control) sender; if ( executionControl.HasControlChanged() ) FormStack.Stack.MainHandlers.SetStatusMessage(""); }
		void Editv_sgrup_Validated(object sender, EventArgs e)
		{
			if ( executionControl.BindControls )
			{
				// The typed value is committed only while binding is on and the editor is enabled,
				// editable and changed by the user. The control change is then passed to
				// ExecuteFlow.
				if ( (Editv_sgrup.Enabled) && (!Editv_sgrup.ReadOnly) && (Editv_sgrup.IsUserModified) ) { v_sgrup = (int) Editv_sgrup.Value; }
			}
			executionControl.PreviousControl = Editv_sgrup; executionControl.CurrentControl = ActiveControl; executionControl.ExecuteFlow( this, sender, ActiveControl );
		}
		void Editv_nazwa_Enter(object sender, EventArgs e) { executionControl.CurrentControl = (Control) sender; if ( executionControl.HasControlChanged() ) FormStack.Stack.MainHandlers.SetStatusMessage(""); }
		void Editv_nazwa_Validated(object sender, EventArgs e)
		{
			if ( executionControl.BindControls )
			{
				// Commits the name under the same conditions as the symbol editor.
				if ( (Editv_nazwa.Enabled) && (!Editv_nazwa.ReadOnly) && (Editv_nazwa.IsUserModified) ) { v_nazwa = Editv_nazwa.Text; }
			}
			executionControl.PreviousControl = Editv_nazwa; executionControl.CurrentControl = ActiveControl; executionControl.ExecuteFlow( this, sender, ActiveControl );
		}
		void ButtonO_K__Enter(object sender, EventArgs e) { executionControl.CurrentControl = (Control) sender; if ( executionControl.HasControlChanged() ) FormStack.Stack.MainHandlers.SetStatusMessage(""); }
		void ButtonO_K__Validated(object sender, EventArgs e) { executionControl.PreviousControl = ButtonO_K_; executionControl.CurrentControl = ActiveControl; executionControl.ExecuteFlow( this, sender, ActiveControl ); }
		/// <summary>
		/// Acts only when flow has made the button current. The next field after TabIndex 22 is
		/// recordFinalizeControl at 24, the position PerformGUI treats as the end of the record.
		/// </summary>
		void ButtonO_K__Click(object sender, EventArgs e) { if ( executionControl.CurrentControl != sender ) return; Keyboard.KeyPut( EventDefs.EventNextField ); ProcessKeys(true); }
		void ButtonAnuluj_Enter(object sender, EventArgs e) { executionControl.CurrentControl = (Control) sender; if ( executionControl.HasControlChanged() ) FormStack.Stack.MainHandlers.SetStatusMessage(""); }
		void ButtonAnuluj_Validated(object sender, EventArgs e) { executionControl.PreviousControl = ButtonAnuluj; executionControl.CurrentControl = ActiveControl; executionControl.ExecuteFlow( this, sender, ActiveControl ); }
		/// <summary>
		/// Focus returns to the previous control, then EventUserAction19 is queued, which
		/// ProcessKeys routes to EventCustomActivationUser_Action_19.
		/// </summary>
		void ButtonAnuluj_Click(object sender, EventArgs e) { if ( executionControl.PreviousControl != null ) { Runtime.Focus( executionControl.PreviousControl ); } executionControl.SetReentryToPreviousControl(); Keyboard.KeyPut(EventDefs.EventUserAction19); ProcessKeys(true); }
		void recordInitControl_Validated(object sender, EventArgs e)
		{
			// Runs the flow only when the park control was not already the previous control, so it
			// is not repeated for the same control.
			if ( executionControl.PreviousControl != sender ) {
				executionControl.PreviousControl = (Control) sender;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow( this, null, executionControl.CurrentControl );
			}
		}
		void recordFinalizeControl_Enter(Object sender, EventArgs e) { }

		// INTERCEPT CONTROL KEYS
		protected override bool ProcessCmdKey( ref Message msg, Keys keyData )
		{
			// ignore key first then send back
			if ( Keyboard.IgnoreNextKey( keyData ) ) return base.ProcessCmdKey( ref msg, keyData );
			// The key is recorded and processed. A true result suppresses the default Windows
			// Forms handling.
			Keyboard.KeyPress( keyData );
			if ( ProcessKeys(false) ) return true;
			return base.ProcessCmdKey( ref msg, keyData );
		}
		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		// FORM DESIGNER - SWF.NET
		private void InitializeComponent()
		{
            this.LabelSymbol = new KMPRuntime.UI.WideLabel();
            this.Editv_sgrup = new KMPRuntime.UI.NumberEditor();
            this.LabelNazwa = new KMPRuntime.UI.WideLabel();
            this.Editv_nazwa = new KMPRuntime.UI.TextEditor();
            this.ButtonO_K_ = new KMPRuntime.UI.WideButton();
            this.ButtonAnuluj = new KMPRuntime.UI.WideButton();
            this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
            this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
            this.SuspendLayout();
            // 
            // LabelSymbol
            // 
            this.LabelSymbol.AllowBreak = true;
            this.LabelSymbol.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelSymbol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelSymbol.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelSymbol.Location = new System.Drawing.Point(20, 13);
            this.LabelSymbol.Name = "LabelSymbol";
            this.LabelSymbol.Size = new System.Drawing.Size(39, 13);
            this.LabelSymbol.TabIndex = 0;
            this.LabelSymbol.TabStop = false;
            this.LabelSymbol.Text = "Symbol";
            // 
            // Editv_sgrup
            // 
            this.Editv_sgrup.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_sgrup.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_sgrup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Editv_sgrup.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_sgrup.Location = new System.Drawing.Point(80, 13);
            this.Editv_sgrup.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.Editv_sgrup.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Editv_sgrup.Name = "Editv_sgrup";
            this.Editv_sgrup.Size = new System.Drawing.Size(22, 16);
            this.Editv_sgrup.TabIndex = 3;
            this.Editv_sgrup.TabStop = true;
            this.Editv_sgrup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Editv_sgrup.Enter += new System.EventHandler(this.Editv_sgrup_Enter);
            this.Editv_sgrup.Validated += new System.EventHandler(this.Editv_sgrup_Validated);
            // 
            // LabelNazwa
            // 
            this.LabelNazwa.AllowBreak = true;
            this.LabelNazwa.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelNazwa.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelNazwa.Location = new System.Drawing.Point(22, 37);
            this.LabelNazwa.Name = "LabelNazwa";
            this.LabelNazwa.Size = new System.Drawing.Size(38, 13);
            this.LabelNazwa.TabIndex = 0;
            this.LabelNazwa.TabStop = false;
            this.LabelNazwa.Text = "Nazwa";
            // 
            // Editv_nazwa
            // 
            this.Editv_nazwa.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_nazwa.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_nazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Editv_nazwa.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_nazwa.Location = new System.Drawing.Point(80, 39);
            this.Editv_nazwa.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.Editv_nazwa.Name = "Editv_nazwa";
            this.Editv_nazwa.Size = new System.Drawing.Size(429, 16);
            this.Editv_nazwa.TabIndex = 7;
            this.Editv_nazwa.TabStop = true;
            this.Editv_nazwa.Enter += new System.EventHandler(this.Editv_nazwa_Enter);
            this.Editv_nazwa.Validated += new System.EventHandler(this.Editv_nazwa_Validated);
            // 
            // ButtonO_K_
            // 
            this.ButtonO_K_.BackColor = System.Drawing.SystemColors.Control;
            this.ButtonO_K_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.ButtonO_K_.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ButtonO_K_.Location = new System.Drawing.Point(330, 65);
            this.ButtonO_K_.Name = "ButtonO_K_";
            this.ButtonO_K_.Size = new System.Drawing.Size(96, 23);
            this.ButtonO_K_.TabIndex = 22;
            this.ButtonO_K_.Text = "&O.K.";
            this.ButtonO_K_.Click += new System.EventHandler(this.ButtonO_K__Click);
            this.ButtonO_K_.Enter += new System.EventHandler(this.ButtonO_K__Enter);
            this.ButtonO_K_.Validated += new System.EventHandler(this.ButtonO_K__Validated);
            // 
            // ButtonAnuluj
            // 
            this.ButtonAnuluj.BackColor = System.Drawing.SystemColors.Control;
            this.ButtonAnuluj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.ButtonAnuluj.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ButtonAnuluj.Location = new System.Drawing.Point(436, 65);
            this.ButtonAnuluj.Name = "ButtonAnuluj";
            this.ButtonAnuluj.Size = new System.Drawing.Size(96, 23);
            this.ButtonAnuluj.TabIndex = 0;
            this.ButtonAnuluj.TabStop = false;
            this.ButtonAnuluj.Text = "&Anuluj";
            this.ButtonAnuluj.Click += new System.EventHandler(this.ButtonAnuluj_Click);
            // 
            // recordFinalizeControl
            // 
            this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
            this.recordFinalizeControl.Name = "recordFinalizeControl";
            this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
            this.recordFinalizeControl.TabIndex = 24;
            this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
            // 
            // recordInitControl
            // 
            this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
            this.recordInitControl.Name = "recordInitControl";
            this.recordInitControl.Size = new System.Drawing.Size(10, 20);
            this.recordInitControl.TabIndex = 0;
            // 
            // BrowseGrupKRSTDM
            // 
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(541, 94);
            this.Controls.Add(this.ButtonAnuluj);
            this.Controls.Add(this.ButtonO_K_);
            this.Controls.Add(this.Editv_nazwa);
            this.Controls.Add(this.LabelNazwa);
            this.Controls.Add(this.Editv_sgrup);
            this.Controls.Add(this.LabelSymbol);
            this.Controls.Add(this.recordFinalizeControl);
            this.Controls.Add(this.recordInitControl);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(44, 280);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1, 1);
            this.Name = "BrowseGrupKRSTDM";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Edycja";
            this.Click += new System.EventHandler(this.BrowseGrupKRSTDM_Click);
            this.Shown += new System.EventHandler(this.BrowseGrupKRSTDM_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
	}
}
