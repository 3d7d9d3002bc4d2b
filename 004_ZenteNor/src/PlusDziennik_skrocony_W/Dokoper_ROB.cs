/*
 * Walks the AMDokOper rows that match the print criteria kept in the grandparent program and
 * starts a ROB task, with this form as its parent, for each row that passes further month,
 * document, option and operation checks. Run wires an ExecutionControl and shows the form.
 * InitializeForm, set as its form-init method, points two ROB tables at files named by the
 * grandparent, builds the query and repeats load, initialize, content and finalize for each row
 * until rows run out or the stored ESC answer stops it. Each row also resolves one AMSlDok record
 * and one ROB_Opcje record. Terminate, guarded against re-entry, stops child tasks and drops the
 * sources.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Collections;
using KMPRuntime.UI;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Report;
using ZenteNor.Main_Program;
using RalsaDex;
using ZenteNor.AllPrograms;
using KMPRuntime.Attribute;
using System.Windows.Forms;

namespace ZenteNor.PlusDziennik_skrocony_W {
	/// <summary>
	/// State lives in three table records and two bool variables. The form shows four editors of
	/// the current record, which are read-only in select mode.
	/// </summary>
	public class Dokoper_ROB : Form {
		/// <summary>
		/// Format strings passed to Language.Str and Language.ValBool when the two bool variables
		/// are turned into text or parsed back; the Format getters expose them.
		/// </summary>
		private const string format_v_jest_w_opcji = "XXXXXXXXXXXXXXX";
		private const string format_v_czy_pozostaly_spec = "X";
		/// <summary>
		/// Created anew in each Run. It holds the mode, the flags (DisableKeys, BindControls,
		/// FinalizeRecord, IsTerminating, IsOnClosed) and the current row index that the row loop
		/// and key handling share. Most methods dereference it without a null check, so Run must
		/// come first.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Built by RegisterFields in the constructor. It gives name-based get, set, raw set and
		/// dirty access to every registered field.
		/// </summary>
		public FieldStack reflect;
		/// <summary>
		/// Backing value of v_jest_w_opcji: true when the ROB_Opcje lookup found a row for the
		/// current KRST and NrInw, false when it did not.
		/// </summary>
		public bool field_v_jest_w_opcji;
		/// <summary>
		/// Set by the property setter only when the value really changes; cleared by ResetDirty
		/// after each row load.
		/// </summary>
		public bool isDirty_v_jest_w_opcji;
		/// <summary>
		/// Backing value of v_czy_pozostaly_spec, recomputed for each row in RowInitialize from the
		/// AMSlDok lookup record.
		/// </summary>
		public bool field_v_czy_pozostaly_spec;
		public bool isDirty_v_czy_pozostaly_spec;
		/// <summary>
		/// The Selekcja that owns this form. Its own parent holds the print criteria, the option
		/// mode, the file names and the ESC answer read here, so this field must be set before Run.
		/// </summary>
		[ParentProgram( false, true )]
		public Selekcja parent;
		/// <summary>
		/// Main row source, built by InitDatabase with the criteria filter. It is null until then
		/// and is null again after Terminate.
		/// </summary>
		public DataEngine DataSourcetableAMDokOper;
		/// <summary>
		/// Lookup source for the AMSlDok row of the current record. It is re-queried with
		/// ReinitSource each time the key changes.
		/// </summary>
		private DataEngine DataSource63tableAMSlDok;
		/// <summary>
		/// Lookup source for the ROB_Opcje row of the current record. Whether it returns a row
		/// decides v_jest_w_opcji.
		/// </summary>
		private DataEngine DataSource71tableROB_Opcje;
		/// <summary>
		/// Replaced by a new ROB each time a row passes RowInitialize's checks. It is kept so that
		/// key forwarding, CloseForm and Terminate reach the latest one.
		/// </summary>
		public ROB TaskROB;
		/// <summary>
		/// Created only when RowFinalize sees ESC. Its answer becomes the grandparent's ESC flag.
		/// </summary>
		public IiTN_decyzja ProgiTN_decyzja;
		/// <summary>
		/// Current AMDokOper record. Its change events drive lookups and control refresh through
		/// RegisterUpdateHandlers.
		/// </summary>
		public TableAMDokOper tableAMDokOper = new TableAMDokOper();
		/// <summary>
		/// Lookup records for AMSlDok and ROB_Opcje. Each is filled from the first matching row or
		/// cleared to empty values when nothing matches.
		/// </summary>
		public TableAMSlDok tableAMSlDokLink63 = new TableAMSlDok();
		public TableROB_Opcje tableROB_OpcjeLink71 = new TableROB_Opcje();
		/// <summary>
		/// Editors filled one way by BindControls and written back to the record in their Validated
		/// handlers.
		/// </summary>
		public NumberEditor EdittableAMDokOper_KRST;
		public TextEditor EdittableAMDokOper_NrInw;
		public TextEditor EdittableAMDokOper_SyDok;
		public NumberEditor EdittableAMDokOper_NR_dokumentu;
		/// <summary>
		/// Off-screen park controls that bracket the tab order. RowInitialize hides the first one,
		/// and PerformGUI wraps focus around when it reaches the second.
		/// </summary>
		public CursorParkControl recordInitControl;
		public CursorParkControl recordFinalizeControl;
		/// <summary>
		/// Leaves parent null. InitDatabaseNames, InitDatabase, RowInitialize and BindControls read
		/// parent.parent, so the field must be assigned before Run.
		/// </summary>
		public Dokoper_ROB() {
			InitializeComponent();
			RegisterFields();
		}

		/// <summary>
		/// Used by Provide. RegisterFields runs after parent is set, although it does not read
		/// parent itself.
		/// </summary>
		public Dokoper_ROB( Selekcja parentControl ) {
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
		}

		public virtual string Formatv_jest_w_opcji { get {
			return format_v_jest_w_opcji;
		} }
		/// <summary>
		/// The setter raises eventUpdate_v_jest_w_opcji and marks the value dirty only on a real
		/// change, so assigning the same value twice refreshes nothing. While DataInitialize has
		/// the handlers detached, the event has no BindControls subscriber.
		/// </summary>
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public virtual bool v_jest_w_opcji { get {
			return field_v_jest_w_opcji;
		} set {
			if ( field_v_jest_w_opcji != value ) {
				field_v_jest_w_opcji = value;
				isDirty_v_jest_w_opcji = true;
				if ( eventUpdate_v_jest_w_opcji != null ) {
					eventUpdate_v_jest_w_opcji( this, null );
				}
			}
		} }
		/// <summary>
		/// Text view of v_jest_w_opcji using the format constant. The setter parses with ValBool
		/// and goes through the bool setter, so the event and the dirty flag still apply.
		/// </summary>
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public virtual string v_jest_w_opcji_String { get {
			return Language.Str( v_jest_w_opcji, format_v_jest_w_opcji );
		} set {
			v_jest_w_opcji = Language.ValBool( value, format_v_jest_w_opcji, null, false );
		} }
		public virtual string Formatv_czy_pozostaly_spec { get {
			return format_v_czy_pozostaly_spec;
		} }
		/// <summary>
		/// Same change-only event and dirty-flag rules as v_jest_w_opcji.
		/// </summary>
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public virtual bool v_czy_pozostaly_spec { get {
			return field_v_czy_pozostaly_spec;
		} set {
			if ( field_v_czy_pozostaly_spec != value ) {
				field_v_czy_pozostaly_spec = value;
				isDirty_v_czy_pozostaly_spec = true;
				if ( eventUpdate_v_czy_pozostaly_spec != null ) {
					eventUpdate_v_czy_pozostaly_spec( this, null );
				}
			}
		} }
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public virtual string v_czy_pozostaly_spec_String { get {
			return Language.Str( v_czy_pozostaly_spec, format_v_czy_pozostaly_spec );
		} set {
			v_czy_pozostaly_spec = Language.ValBool( value, format_v_czy_pozostaly_spec, null, false );
		} }
		/// <summary>
		/// Both events get BindControls in RegisterUpdateHandlers and lose it in
		/// UnregisterUpdateHandlers.
		/// </summary>
		public event EventHandler eventUpdate_v_jest_w_opcji;
		public event EventHandler eventUpdate_v_czy_pozostaly_spec;
		/// <summary>
		/// A changed SyDok alters the AMSlDok lookup key, so that row is read again before the
		/// controls refresh.
		/// </summary>
		private void Update_SyDokTableAMDokOper( object sender, EventArgs e ) {
			LoadTableRow63tableAMSlDok();
			BindControls();
		}

		/// <summary>
		/// KRST and NrInw together key the ROB_Opcje lookup. A change to either reads it again,
		/// which can flip v_jest_w_opcji.
		/// </summary>
		private void Update_KRSTTableAMDokOper( object sender, EventArgs e ) {
			LoadTableRow71tableROB_Opcje();
			BindControls();
		}

		private void Update_NrInwTableAMDokOper( object sender, EventArgs e ) {
			LoadTableRow71tableROB_Opcje();
			BindControls();
		}

		/// <summary>
		/// RokS, not Rok, is the year used as the AMSlDok lookup key.
		/// </summary>
		private void Update_RokSTableAMDokOper( object sender, EventArgs e ) {
			LoadTableRow63tableAMSlDok();
			BindControls();
		}

		/// <summary>
		/// Queries AMSlDok for the current RokS and SyDok and copies the first row into
		/// tableAMSlDokLink63. With no match, the link record is cleared to zero and empty strings,
		/// so later string tests on RoOper and SyOper see empty text rather than values from an
		/// earlier row. Before InitDatabase has created the source, it does nothing.
		/// </summary>
		private void LoadTableRow63tableAMSlDok() {
			if ( DataSource63tableAMSlDok != null ) {
				// The filter set in InitDatabase compares Rok and SyDok with these parameter
				// values; ReinitSource then runs the query again with them.
				DataSource63tableAMSlDok.AddQuery( "RokMin", tableAMSlDokLink63.PrepareRok( tableAMDokOper.RokS ) );
				DataSource63tableAMSlDok.AddQuery( "RokMax", tableAMSlDokLink63.PrepareRok( tableAMDokOper.RokS ) );
				DataSource63tableAMSlDok.AddQuery( "SyDokMin", tableAMSlDokLink63.PrepareSyDok( tableAMDokOper.SyDok ) );
				DataSource63tableAMSlDok.AddQuery( "SyDokMax", tableAMSlDokLink63.PrepareSyDok( tableAMDokOper.SyDok ) );
				DataSource63tableAMSlDok.ReinitSource();
			}
			if ( DataSource63tableAMSlDok != null ) {
				if ( DataSource63tableAMSlDok.HasRow( 0 ) ) {
					DataRowView row = DataSource63tableAMSlDok.ReadRow( 0 );
					tableAMSlDokLink63.ReadIdentity( row );
					tableAMSlDokLink63.ReadRok( row );
					tableAMSlDokLink63.ReadSyDok( row );
					tableAMSlDokLink63.ReadRoOper( row );
					tableAMSlDokLink63.ReadSyOper( row );
				} else {
					tableAMSlDokLink63.ResetIdentity();
					tableAMSlDokLink63.Rok = 0;
					tableAMSlDokLink63.SyDok = "";
					tableAMSlDokLink63.RoOper = "";
					tableAMSlDokLink63.SyOper = "";
				}
			}
		}

		/// <summary>
		/// Same pattern for ROB_Opcje, keyed by KRST and NrInw. It also sets v_jest_w_opcji to
		/// whether a row was found.
		/// </summary>
		private void LoadTableRow71tableROB_Opcje() {
			if ( DataSource71tableROB_Opcje != null ) {
				DataSource71tableROB_Opcje.AddQuery( "KRSTMin", tableROB_OpcjeLink71.PrepareKRST( tableAMDokOper.KRST ) );
				DataSource71tableROB_Opcje.AddQuery( "KRSTMax", tableROB_OpcjeLink71.PrepareKRST( tableAMDokOper.KRST ) );
				DataSource71tableROB_Opcje.AddQuery( "NrInwMin", tableROB_OpcjeLink71.PrepareNrInw( tableAMDokOper.NrInw ) );
				DataSource71tableROB_Opcje.AddQuery( "NrInwMax", tableROB_OpcjeLink71.PrepareNrInw( tableAMDokOper.NrInw ) );
				DataSource71tableROB_Opcje.ReinitSource();
			}
			if ( DataSource71tableROB_Opcje != null ) {
				if ( DataSource71tableROB_Opcje.HasRow( 0 ) ) {
					DataRowView row = DataSource71tableROB_Opcje.ReadRow( 0 );
					tableROB_OpcjeLink71.ReadIdentity( row );
					tableROB_OpcjeLink71.ReadKRST( row );
					tableROB_OpcjeLink71.ReadNrInw( row );
					// Goes through the property, so while handlers are attached this also triggers
					// a BindControls refresh.
					v_jest_w_opcji = true;
				} else {
					tableROB_OpcjeLink71.ResetIdentity();
					tableROB_OpcjeLink71.KRST.KRST = 0;
					tableROB_OpcjeLink71.NrInw.S_Indeks = "";
					v_jest_w_opcji = false;
				}
			}
		}

		/// <summary>
		/// Subscribes BindControls to every field event of the three records and the two variables.
		/// SyDok, RokS, KRST and NrInw are the exceptions and get the lookup-reloading handlers
		/// instead. This list must mirror UnregisterUpdateHandlers exactly, because each += adds
		/// one more subscription and an unmatched one would keep firing.
		/// </summary>
		private void RegisterUpdateHandlers() {
			tableAMDokOper.eventUpdate_Rok += BindControls;
			tableAMDokOper.eventUpdate_Mies += BindControls;
			tableAMDokOper.eventUpdate_SyDok += Update_SyDokTableAMDokOper;
			tableAMDokOper.eventUpdate_NR_dokumentu += BindControls;
			tableAMDokOper.eventUpdate_DzWyst += BindControls;
			tableAMDokOper.eventUpdate_DzEksl += BindControls;
			tableAMDokOper.eventUpdate_KRST += Update_KRSTTableAMDokOper;
			tableAMDokOper.eventUpdate_DSP += BindControls;
			tableAMDokOper.eventUpdate_NrInw += Update_NrInwTableAMDokOper;
			tableAMDokOper.eventUpdate_Nazwa += BindControls;
			tableAMDokOper.eventUpdate_SyZak += BindControls;
			tableAMDokOper.eventUpdate_SyStan += BindControls;
			tableAMDokOper.eventUpdate_SyMod += BindControls;
			tableAMDokOper.eventUpdate_LiczUmAm += BindControls;
			tableAMDokOper.eventUpdate_MetodaBil += BindControls;
			tableAMDokOper.eventUpdate_MetodaPod += BindControls;
			tableAMDokOper.eventUpdate_StopaBil += BindControls;
			tableAMDokOper.eventUpdate_StopaPod += BindControls;
			tableAMDokOper.eventUpdate_WspPodwBil += BindControls;
			tableAMDokOper.eventUpdate_WspPodwPod += BindControls;
			tableAMDokOper.eventUpdate_WspSkupNkup += BindControls;
			tableAMDokOper.eventUpdate_OdpisBmcBil += BindControls;
			tableAMDokOper.eventUpdate_OdpisBpcPod += BindControls;
			tableAMDokOper.eventUpdate_BlokadaBil += BindControls;
			tableAMDokOper.eventUpdate_BlokadaPod += BindControls;
			tableAMDokOper.eventUpdate_Sezon += BindControls;
			tableAMDokOper.eventUpdate_MiesSezon += BindControls;
			tableAMDokOper.eventUpdate_WPBrutto += BindControls;
			tableAMDokOper.eventUpdate_UmPrzych += BindControls;
			tableAMDokOper.eventUpdate_UmRozch += BindControls;
			tableAMDokOper.eventUpdate_UmBiez += BindControls;
			tableAMDokOper.eventUpdate_UmKor += BindControls;
			tableAMDokOper.eventUpdate_UmNarast += BindControls;
			tableAMDokOper.eventUpdate_DotacjaNKUP += BindControls;
			tableAMDokOper.eventUpdate_UlgaInw += BindControls;
			tableAMDokOper.eventUpdate_WarUlepsz += BindControls;
			tableAMDokOper.eventUpdate_SyRoMaj += BindControls;
			tableAMDokOper.eventUpdate_SyGoWy += BindControls;
			tableAMDokOper.eventUpdate_SyTyp += BindControls;
			tableAMDokOper.eventUpdate_SyRodzWNP += BindControls;
			tableAMDokOper.eventUpdate_SyRodzDz += BindControls;
			tableAMDokOper.eventUpdate_WskPrzychCa += BindControls;
			tableAMDokOper.eventUpdate_WskPrzychCz += BindControls;
			tableAMDokOper.eventUpdate_WskRozchCa += BindControls;
			tableAMDokOper.eventUpdate_WskRozchCz += BindControls;
			tableAMDokOper.eventUpdate_WskPrzerzutu += BindControls;
			tableAMDokOper.eventUpdate_MiesProd += BindControls;
			tableAMDokOper.eventUpdate_RokProd += BindControls;
			tableAMDokOper.eventUpdate_NrFabr += BindControls;
			tableAMDokOper.eventUpdate_PartSyZak += BindControls;
			tableAMDokOper.eventUpdate_PartSyStan += BindControls;
			tableAMDokOper.eventUpdate_PartSyMod += BindControls;
			tableAMDokOper.eventUpdate_IloCzSklad += BindControls;
			tableAMDokOper.eventUpdate_WskWNP += BindControls;
			tableAMDokOper.eventUpdate_SyDostaw += BindControls;
			tableAMDokOper.eventUpdate_Tresc1 += BindControls;
			tableAMDokOper.eventUpdate_Tresc2 += BindControls;
			tableAMDokOper.eventUpdate_GrpNum += BindControls;
			tableAMDokOper.eventUpdate_RokS += Update_RokSTableAMDokOper;
			tableAMDokOper.eventUpdate_RokDot += BindControls;
			tableAMDokOper.eventUpdate_McDot += BindControls;
			tableAMDokOper.eventUpdate_GrDok += BindControls;
			tableAMSlDokLink63.eventUpdate_Rok += BindControls;
			tableAMSlDokLink63.eventUpdate_SyDok += BindControls;
			tableAMSlDokLink63.eventUpdate_RoOper += BindControls;
			tableAMSlDokLink63.eventUpdate_SyOper += BindControls;
			eventUpdate_v_jest_w_opcji += BindControls;
			tableROB_OpcjeLink71.KRST.eventUpdate_KRST += BindControls;
			tableROB_OpcjeLink71.NrInw.eventUpdate_S_Indeks += BindControls;
			eventUpdate_v_czy_pozostaly_spec += BindControls;
		}

		/// <summary>
		/// Removes exactly what RegisterUpdateHandlers adds. DataInitialize calls it before reading
		/// a row, and Terminate calls it on shutdown.
		/// </summary>
		private void UnregisterUpdateHandlers() {
			tableAMDokOper.eventUpdate_Rok -= BindControls;
			tableAMDokOper.eventUpdate_Mies -= BindControls;
			tableAMDokOper.eventUpdate_SyDok -= Update_SyDokTableAMDokOper;
			tableAMDokOper.eventUpdate_NR_dokumentu -= BindControls;
			tableAMDokOper.eventUpdate_DzWyst -= BindControls;
			tableAMDokOper.eventUpdate_DzEksl -= BindControls;
			tableAMDokOper.eventUpdate_KRST -= Update_KRSTTableAMDokOper;
			tableAMDokOper.eventUpdate_DSP -= BindControls;
			tableAMDokOper.eventUpdate_NrInw -= Update_NrInwTableAMDokOper;
			tableAMDokOper.eventUpdate_Nazwa -= BindControls;
			tableAMDokOper.eventUpdate_SyZak -= BindControls;
			tableAMDokOper.eventUpdate_SyStan -= BindControls;
			tableAMDokOper.eventUpdate_SyMod -= BindControls;
			tableAMDokOper.eventUpdate_LiczUmAm -= BindControls;
			tableAMDokOper.eventUpdate_MetodaBil -= BindControls;
			tableAMDokOper.eventUpdate_MetodaPod -= BindControls;
			tableAMDokOper.eventUpdate_StopaBil -= BindControls;
			tableAMDokOper.eventUpdate_StopaPod -= BindControls;
			tableAMDokOper.eventUpdate_WspPodwBil -= BindControls;
			tableAMDokOper.eventUpdate_WspPodwPod -= BindControls;
			tableAMDokOper.eventUpdate_WspSkupNkup -= BindControls;
			tableAMDokOper.eventUpdate_OdpisBmcBil -= BindControls;
			tableAMDokOper.eventUpdate_OdpisBpcPod -= BindControls;
			tableAMDokOper.eventUpdate_BlokadaBil -= BindControls;
			tableAMDokOper.eventUpdate_BlokadaPod -= BindControls;
			tableAMDokOper.eventUpdate_Sezon -= BindControls;
			tableAMDokOper.eventUpdate_MiesSezon -= BindControls;
			tableAMDokOper.eventUpdate_WPBrutto -= BindControls;
			tableAMDokOper.eventUpdate_UmPrzych -= BindControls;
			tableAMDokOper.eventUpdate_UmRozch -= BindControls;
			tableAMDokOper.eventUpdate_UmBiez -= BindControls;
			tableAMDokOper.eventUpdate_UmKor -= BindControls;
			tableAMDokOper.eventUpdate_UmNarast -= BindControls;
			tableAMDokOper.eventUpdate_DotacjaNKUP -= BindControls;
			tableAMDokOper.eventUpdate_UlgaInw -= BindControls;
			tableAMDokOper.eventUpdate_WarUlepsz -= BindControls;
			tableAMDokOper.eventUpdate_SyRoMaj -= BindControls;
			tableAMDokOper.eventUpdate_SyGoWy -= BindControls;
			tableAMDokOper.eventUpdate_SyTyp -= BindControls;
			tableAMDokOper.eventUpdate_SyRodzWNP -= BindControls;
			tableAMDokOper.eventUpdate_SyRodzDz -= BindControls;
			tableAMDokOper.eventUpdate_WskPrzychCa -= BindControls;
			tableAMDokOper.eventUpdate_WskPrzychCz -= BindControls;
			tableAMDokOper.eventUpdate_WskRozchCa -= BindControls;
			tableAMDokOper.eventUpdate_WskRozchCz -= BindControls;
			tableAMDokOper.eventUpdate_WskPrzerzutu -= BindControls;
			tableAMDokOper.eventUpdate_MiesProd -= BindControls;
			tableAMDokOper.eventUpdate_RokProd -= BindControls;
			tableAMDokOper.eventUpdate_NrFabr -= BindControls;
			tableAMDokOper.eventUpdate_PartSyZak -= BindControls;
			tableAMDokOper.eventUpdate_PartSyStan -= BindControls;
			tableAMDokOper.eventUpdate_PartSyMod -= BindControls;
			tableAMDokOper.eventUpdate_IloCzSklad -= BindControls;
			tableAMDokOper.eventUpdate_WskWNP -= BindControls;
			tableAMDokOper.eventUpdate_SyDostaw -= BindControls;
			tableAMDokOper.eventUpdate_Tresc1 -= BindControls;
			tableAMDokOper.eventUpdate_Tresc2 -= BindControls;
			tableAMDokOper.eventUpdate_GrpNum -= BindControls;
			tableAMDokOper.eventUpdate_RokS -= Update_RokSTableAMDokOper;
			tableAMDokOper.eventUpdate_RokDot -= BindControls;
			tableAMDokOper.eventUpdate_McDot -= BindControls;
			tableAMDokOper.eventUpdate_GrDok -= BindControls;
			tableAMSlDokLink63.eventUpdate_Rok -= BindControls;
			tableAMSlDokLink63.eventUpdate_SyDok -= BindControls;
			tableAMSlDokLink63.eventUpdate_RoOper -= BindControls;
			tableAMSlDokLink63.eventUpdate_SyOper -= BindControls;
			eventUpdate_v_jest_w_opcji -= BindControls;
			tableROB_OpcjeLink71.KRST.eventUpdate_KRST -= BindControls;
			tableROB_OpcjeLink71.NrInw.eventUpdate_S_Indeks -= BindControls;
			eventUpdate_v_czy_pozostaly_spec -= BindControls;
		}

		/// <summary>
		/// Registers every AMDokOper, AMSlDok and ROB_Opcje field and the two variables with the
		/// FieldStack under their names. For each variable it supplies a getter, a setter through
		/// the property (event and dirty flag), a raw setter on the backing field that skips both,
		/// and a dirty query.
		/// </summary>
		private void RegisterFields() {
			reflect = new FieldStack( this, false );
			tableAMDokOper.RegisterRok( reflect );
			tableAMDokOper.RegisterMies( reflect );
			tableAMDokOper.RegisterSyDok( reflect );
			tableAMDokOper.RegisterNR_dokumentu( reflect );
			tableAMDokOper.RegisterDzWyst( reflect );
			tableAMDokOper.RegisterDzEksl( reflect );
			tableAMDokOper.RegisterKRST( reflect );
			tableAMDokOper.RegisterDSP( reflect );
			tableAMDokOper.RegisterNrInw( reflect );
			tableAMDokOper.RegisterNazwa( reflect );
			tableAMDokOper.RegisterSyZak( reflect );
			tableAMDokOper.RegisterSyStan( reflect );
			tableAMDokOper.RegisterSyMod( reflect );
			tableAMDokOper.RegisterLiczUmAm( reflect );
			tableAMDokOper.RegisterMetodaBil( reflect );
			tableAMDokOper.RegisterMetodaPod( reflect );
			tableAMDokOper.RegisterStopaBil( reflect );
			tableAMDokOper.RegisterStopaPod( reflect );
			tableAMDokOper.RegisterWspPodwBil( reflect );
			tableAMDokOper.RegisterWspPodwPod( reflect );
			tableAMDokOper.RegisterWspSkupNkup( reflect );
			tableAMDokOper.RegisterOdpisBmcBil( reflect );
			tableAMDokOper.RegisterOdpisBpcPod( reflect );
			tableAMDokOper.RegisterBlokadaBil( reflect );
			tableAMDokOper.RegisterBlokadaPod( reflect );
			tableAMDokOper.RegisterSezon( reflect );
			tableAMDokOper.RegisterMiesSezon( reflect );
			tableAMDokOper.RegisterWPBrutto( reflect );
			tableAMDokOper.RegisterUmPrzych( reflect );
			tableAMDokOper.RegisterUmRozch( reflect );
			tableAMDokOper.RegisterUmBiez( reflect );
			tableAMDokOper.RegisterUmKor( reflect );
			tableAMDokOper.RegisterUmNarast( reflect );
			tableAMDokOper.RegisterDotacjaNKUP( reflect );
			tableAMDokOper.RegisterUlgaInw( reflect );
			tableAMDokOper.RegisterWarUlepsz( reflect );
			tableAMDokOper.RegisterSyRoMaj( reflect );
			tableAMDokOper.RegisterSyGoWy( reflect );
			tableAMDokOper.RegisterSyTyp( reflect );
			tableAMDokOper.RegisterSyRodzWNP( reflect );
			tableAMDokOper.RegisterSyRodzDz( reflect );
			tableAMDokOper.RegisterWskPrzychCa( reflect );
			tableAMDokOper.RegisterWskPrzychCz( reflect );
			tableAMDokOper.RegisterWskRozchCa( reflect );
			tableAMDokOper.RegisterWskRozchCz( reflect );
			tableAMDokOper.RegisterWskPrzerzutu( reflect );
			tableAMDokOper.RegisterMiesProd( reflect );
			tableAMDokOper.RegisterRokProd( reflect );
			tableAMDokOper.RegisterNrFabr( reflect );
			tableAMDokOper.RegisterPartSyZak( reflect );
			tableAMDokOper.RegisterPartSyStan( reflect );
			tableAMDokOper.RegisterPartSyMod( reflect );
			tableAMDokOper.RegisterIloCzSklad( reflect );
			tableAMDokOper.RegisterWskWNP( reflect );
			tableAMDokOper.RegisterSyDostaw( reflect );
			tableAMDokOper.RegisterTresc1( reflect );
			tableAMDokOper.RegisterTresc2( reflect );
			tableAMDokOper.RegisterGrpNum( reflect );
			tableAMDokOper.RegisterRokS( reflect );
			tableAMDokOper.RegisterRokDot( reflect );
			tableAMDokOper.RegisterMcDot( reflect );
			tableAMDokOper.RegisterGrDok( reflect );
			tableAMSlDokLink63.RegisterRok( reflect );
			tableAMSlDokLink63.RegisterSyDok( reflect );
			tableAMSlDokLink63.RegisterRoOper( reflect );
			tableAMSlDokLink63.RegisterSyOper( reflect );
			reflect.Register( "v-jest w opcji", null, typeof( bool ), () => {
				return v_jest_w_opcji;
			} , val => {
				v_jest_w_opcji = (bool)val;
			} , val => {
				field_v_jest_w_opcji = (bool)val;
			} , () => {
				return isDirty_v_jest_w_opcji;
			} );
			tableROB_OpcjeLink71.RegisterKRST( reflect );
			tableROB_OpcjeLink71.RegisterNrInw( reflect );
			reflect.Register( "v-czy pozostaly spec", null, typeof( bool ), () => {
				return v_czy_pozostaly_spec;
			} , val => {
				v_czy_pozostaly_spec = (bool)val;
			} , val => {
				field_v_czy_pozostaly_spec = (bool)val;
			} , () => {
				return isDirty_v_czy_pozostaly_spec;
			} );
		}

		/// <summary>
		/// Clears the dirty flags of both variables and all three records. It is called after each
		/// row load, so only later edits count as changes.
		/// </summary>
		private void ResetDirty() {
			isDirty_v_jest_w_opcji = false;
			isDirty_v_czy_pozostaly_spec = false;
			tableAMDokOper.ResetDirty();
			tableAMSlDokLink63.ResetDirty();
			tableROB_OpcjeLink71.ResetDirty();
		}

		/// <summary>
		/// Factory that always passes the parent, which the rest of the form needs.
		/// </summary>
		public static Dokoper_ROB Provide( Selekcja parentControl ) {
			return new Dokoper_ROB( parentControl );
		}

		/// <summary>
		/// Clears IsActive once; a second call finds it already false and returns.
		/// </summary>
		public virtual void TaskFinalize() {
			if ( !executionControl.IsActive ) {
				return;
			}
			executionControl.IsActive = false;
		}

		/// <summary>
		/// Decides for each loaded record whether ROB runs on it.
		/// </summary>
		public virtual void RowInitialize() {
			// Reset so that RowFinalize handles this row once; RowFinalize sets the flag again and
			// returns early on repeat calls.
			executionControl.FinalizeRecord = false;
			// True when RoOper is exactly S and the trimmed SyOper is neither ODPISY nor PRZERZ.
			// If the lookup found nothing, RoOper is empty and the result is false.
			v_czy_pozostaly_spec = Strings.StrEquals( tableAMSlDokLink63.RoOper, "S" ) && !Strings.StrEquals( Strings.STrim( tableAMSlDokLink63.SyOper ), "ODPISY" ) && !Strings.StrEquals( Strings.STrim( tableAMSlDokLink63.SyOper ), "PRZERZ" );
			recordInitControl.Visible = false;
			// Option filter: with v_Czy_Opcja off, every row passes; with it on, only rows found
			// in ROB_Opcje pass. For example, v_Czy_Opcja true with no ROB_Opcje match gives
			// false, and the row is skipped.
			if ( !parent.parent.v_Czy_Opcja || parent.parent.v_Czy_Opcja && v_jest_w_opcji ) {
				// Builds 01.MM.YYYY text from the record's Mies and Rok (two-digit and four-digit
				// formats) and from the grandparent's from and to month and year. It parses each
				// with DVal and keeps rows whose month lies between the two bounds inclusive. It
				// then requires SyDok and NR_dokumentu to lie in their own from-to ranges through
				// Numbers.IsInRange.
				if ( Language.DVal( "01." + Language.Str( tableAMDokOper.Mies, "#2" ) + "." + Language.Str( tableAMDokOper.Rok, "#4" ), "DD.MM.YYYY" ) >= Language.DVal( "01." + Language.Str( parent.parent.P_mc_od.Miesiac, "#2" ) + "." + Language.Str( parent.parent.P_rok_od.Rok, "#4" ), "DD.MM.YYYY" ) && Language.DVal( "01." + Language.Str( tableAMDokOper.Mies, "#2" ) + "." + Language.Str( tableAMDokOper.Rok, "#4" ), "DD.MM.YYYY" ) <= Language.DVal( "01." + Language.Str( parent.parent.P_mc_do.Miesiac, "#2" ) + "." + Language.Str( parent.parent.P_rok_do.Rok, "#4" ), "DD.MM.YYYY" ) && Numbers.IsInRange( tableAMDokOper.SyDok, parent.parent.P_SyDok_Od.SY_dokumentu_Z, parent.parent.P_SyDok_Do.SY_dokumentu_Z ) && Numbers.IsInRange( tableAMDokOper.NR_dokumentu, parent.parent.P_NrDok_Od.NR_dokumentu, parent.parent.P_NrDok_Do.NR_dokumentu ) ) {
					// With P_Odpisy on, all operations pass; with it off, rows whose trimmed
					// SyOper is ODPISY are dropped.
					if ( parent.parent.P_Odpisy.Tak_Nie_P || !parent.parent.P_Odpisy.Tak_Nie_P && !Strings.StrEquals( Strings.STrim( tableAMSlDokLink63.SyOper ), "ODPISY" ) ) {
						// In the same way, P_Pozostale_spec_ off drops rows flagged by
						// v_czy_pozostaly_spec.
						if ( parent.parent.P_Pozostale_spec_.Tak_Nie_P || !parent.parent.P_Pozostale_spec_.Tak_Nie_P && !v_czy_pozostaly_spec ) {
							// A new ROB is built with this form as parent and run for the row,
							// replacing any earlier TaskROB. Keys queued meanwhile are handled
							// afterwards.
							TaskROB = ROB.Provide( this );
							TaskROB.Run();
							ProcessKeys( true );
						}
					}
				}
			}
			// Runs whether or not the row passed, draining keys typed during the checks.
			ProcessKeys( true );
		}

		/// <summary>
		/// No per-row content beyond draining pending keys.
		/// </summary>
		public virtual void RowContent() {
			ProcessKeys( true );
		}

		/// <summary>
		/// Closes the row at most once per RowInitialize, because of FinalizeRecord. If the last
		/// key was ESC, the user is asked whether to stop, and the answer goes into the
		/// grandparent's v_Czy_nacis_ESC. RowLoadData checks that flag before loading the next row,
		/// so a true answer ends InitializeForm's loop.
		/// </summary>
		public virtual void RowFinalize() {
			if ( executionControl.FinalizeRecord ) {
				return;
			}
			executionControl.FinalizeRecord = true;
			if ( Strings.StrEquals( Keyboard.GetLastKey(), EventDefs.KeyEsc ) ) {
				ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>( this );
				ProgiTN_decyzja.Run( "Naciśnięto ESC.&Przerwać wydruk?", parent.parent.v_Czy_nacis_ESC, false, true );
				parent.parent.v_Czy_nacis_ESC = ProgiTN_decyzja.Odpowiedz;
				ProcessKeys( true );
			}
			ProcessKeys( true );
		}

		/// <summary>
		/// Points the two ROB tables at the trimmed full file names held by the grandparent. Run
		/// undoes this with ResetSource after the dialog closes.
		/// </summary>
		private void InitDatabaseNames() {
			TableROB_DokOper_Dzienik_1.SetSource( Strings.STrim( parent.parent.v_plik_rob.Pelny_plik ) );
			TableROB_Materialni.SetSource( Strings.STrim( parent.parent.v_Plik_MatOdp.Pelny_plik ) );
		}

		/// <summary>
		/// Builds the main query and the two lookup sources. The main filter always bounds Rok from
		/// below, DzEksl from above, and KRST, SyZak and the six indicator flags on both sides.
		/// Bounds passed through AddOption each have an @...Option parameter in the filter that
		/// turns that comparison off when it equals 1. The method runs at form init and again on
		/// cancel and refresh keys, each time replacing the sources.
		/// </summary>
		private void InitDatabase() {
			executionControl.RestoreCurrentMode();
			// Column list that DataInitialize reads back; a column added here also needs its
			// Register and Read calls.
			tableAMDokOper.SetFields( "Rok,Mies,SyDok,NR_dokumentu,DzWyst,DzEksl,KRST,DSP,NrInw,Nazwa,SyZak,SyStan,SyMod,LiczUmAm,MetodaBil,MetodaPod,StopaBil,StopaPod,WspPodwBil,WspPodwPod,WspSkupNkup,OdpisBmcBil,OdpisBpcPod,BlokadaBil,BlokadaPod,Sezon,MiesSezon,WPBrutto,UmPrzych,UmRozch,UmBiez,UmKor,UmNarast,DotacjaNKUP,UlgaInw,WarUlepsz,SyRoMaj,SyGoWy,SyTyp,SyRodzWNP,SyRodzDz,WskPrzychCa,WskPrzychCz,WskRozchCa,WskRozchCz,WskPrzerzutu,MiesProd,RokProd,NrFabr,PartSyZak,PartSyStan,PartSyMod,IloCzSklad,WskWNP,SyDostaw,Tresc1,Tresc2,GrpNum,RokS,RokDot,McDot,GrDok" );
			tableAMDokOper.CreateTable();
			tableAMDokOper.SetWhereFilter( "(Rok >= @RokMin) AND ((@DzEkslMinOption = 1) OR ((DzEksl >= @DzEkslMin))) AND (DzEksl <= @DzEkslMax) AND (KRST >= @KRSTMin) AND (KRST <= @KRSTMax) AND ((@NrInwMinOption = 1) OR ((NrInw >= @NrInwMin))) AND ((@NrInwMaxOption = 1) OR ((NrInw <= @NrInwMax))) AND (SyZak >= @SyZakMin) AND (SyZak <= @SyZakMax) AND ((@SyRoMajMinOption = 1) OR ((SyRoMaj >= @SyRoMajMin))) AND ((@SyRoMajMaxOption = 1) OR ((SyRoMaj <= @SyRoMajMax))) AND ((@SyGoWyMinOption = 1) OR ((SyGoWy >= @SyGoWyMin))) AND ((@SyGoWyMaxOption = 1) OR ((SyGoWy <= @SyGoWyMax))) AND ((@SyTypMinOption = 1) OR ((SyTyp >= @SyTypMin))) AND ((@SyTypMaxOption = 1) OR ((SyTyp <= @SyTypMax))) AND ((@SyRodzDzMinOption = 1) OR ((SyRodzDz >= @SyRodzDzMin))) AND ((@SyRodzDzMaxOption = 1) OR ((SyRodzDz <= @SyRodzDzMax))) AND (WskPrzychCa >= @WskPrzychCaMin) AND (WskPrzychCa <= @WskPrzychCaMax) AND (WskPrzychCz >= @WskPrzychCzMin) AND (WskPrzychCz <= @WskPrzychCzMax) AND (WskRozchCa >= @WskRozchCaMin) AND (WskRozchCa <= @WskRozchCaMax) AND (WskRozchCz >= @WskRozchCzMin) AND (WskRozchCz <= @WskRozchCzMax) AND (WskPrzerzutu >= @WskPrzerzutuMin) AND (WskPrzerzutu <= @WskPrzerzutuMax) AND (WskWNP >= @WskWNPMin) AND (WskWNP <= @WskWNPMax)" );
			// A custom sort from the execution control takes precedence over key 1 of the table.
			tableAMDokOper.SetOrder( executionControl.IsCustomSort ? executionControl.CustomSort : tableAMDokOper.GetKey( 1, true ) );
			DataSourcetableAMDokOper = tableAMDokOper.GetSource();
			if ( DataSourcetableAMDokOper != null ) {
				DataSourcetableAMDokOper.AddQuery( "RokMin", tableAMDokOper.PrepareRok( parent.parent.P_rok_od.Rok ) );
				// Lower bounds on DzEksl, NrInw and the four SySlownik codes are wrapped in
				// CondValue on whether the criterion is set: a date other than DateTime 0, or text
				// other than empty.
				DataSourcetableAMDokOper.AddOption( "DzEkslMin", tableAMDokOper.PrepareDzEksl( Language.CondValue( parent.parent.P_DzEkspl_od.Data != new DateTime( 0 ), parent.parent.P_DzEkspl_od.Data ) ) );
				DataSourcetableAMDokOper.AddQuery( "DzEkslMax", tableAMDokOper.PrepareDzEksl( parent.parent.P_DzEkspl_do.Data ) );
				DataSourcetableAMDokOper.AddQuery( "KRSTMin", tableAMDokOper.PrepareKRST( parent.parent.P_KRST_od ) );
				DataSourcetableAMDokOper.AddQuery( "KRSTMax", tableAMDokOper.PrepareKRST( parent.parent.P_KRST_do ) );
				DataSourcetableAMDokOper.AddOption( "NrInwMin", tableAMDokOper.PrepareNrInw( Language.CondValue( !Strings.StrEquals( parent.parent.P_NrInw_od.S_Indeks, "" ), parent.parent.P_NrInw_od.S_Indeks ) ) );
				DataSourcetableAMDokOper.AddOption( "NrInwMax", tableAMDokOper.PrepareNrInw( parent.parent.P_NrInw_do.S_Indeks ) );
				DataSourcetableAMDokOper.AddQuery( "SyZakMin", tableAMDokOper.PrepareSyZak( parent.parent.P_zakl_od.SY_zakladu_Z ) );
				DataSourcetableAMDokOper.AddQuery( "SyZakMax", tableAMDokOper.PrepareSyZak( parent.parent.P_zakl_do.SY_zakladu_Z ) );
				DataSourcetableAMDokOper.AddOption( "SyRoMajMin", tableAMDokOper.PrepareSyRoMaj( Language.CondValue( !Strings.StrEquals( parent.parent.P_RoMaj_od.SySlownik, "" ), parent.parent.P_RoMaj_od.SySlownik ) ) );
				DataSourcetableAMDokOper.AddOption( "SyRoMajMax", tableAMDokOper.PrepareSyRoMaj( parent.parent.P_RoMaj_do.SySlownik ) );
				DataSourcetableAMDokOper.AddOption( "SyGoWyMin", tableAMDokOper.PrepareSyGoWy( Language.CondValue( !Strings.StrEquals( parent.parent.P_SSGW_od.SySlownik, "" ), parent.parent.P_SSGW_od.SySlownik ) ) );
				DataSourcetableAMDokOper.AddOption( "SyGoWyMax", tableAMDokOper.PrepareSyGoWy( parent.parent.P_SSGW_do.SySlownik ) );
				DataSourcetableAMDokOper.AddOption( "SyTypMin", tableAMDokOper.PrepareSyTyp( Language.CondValue( !Strings.StrEquals( parent.parent.P_Typ_od.SySlownik, "" ), parent.parent.P_Typ_od.SySlownik ) ) );
				DataSourcetableAMDokOper.AddOption( "SyTypMax", tableAMDokOper.PrepareSyTyp( parent.parent.P_Typ_do.SySlownik ) );
				DataSourcetableAMDokOper.AddOption( "SyRodzDzMin", tableAMDokOper.PrepareSyRodzDz( Language.CondValue( !Strings.StrEquals( parent.parent.P_RodzDz_od.SySlownik, "" ), parent.parent.P_RodzDz_od.SySlownik ) ) );
				DataSourcetableAMDokOper.AddOption( "SyRodzDzMax", tableAMDokOper.PrepareSyRodzDz( parent.parent.P_RodzDz_do.SySlownik ) );
				// Indicator flags use false as the minimum and the user's yes/no answer as the
				// maximum. With the criterion off, only rows whose flag is false match; with it
				// on, both values match, false sorting below true.
				DataSourcetableAMDokOper.AddQuery( "WskPrzychCaMin", tableAMDokOper.PrepareWskPrzychCa( false ) );
				DataSourcetableAMDokOper.AddQuery( "WskPrzychCaMax", tableAMDokOper.PrepareWskPrzychCa( parent.parent.P_MilaroCal.Tak_Nie_P ) );
				DataSourcetableAMDokOper.AddQuery( "WskPrzychCzMin", tableAMDokOper.PrepareWskPrzychCz( false ) );
				DataSourcetableAMDokOper.AddQuery( "WskPrzychCzMax", tableAMDokOper.PrepareWskPrzychCz( parent.parent.P_MilaroCz.Tak_Nie_P ) );
				DataSourcetableAMDokOper.AddQuery( "WskRozchCaMin", tableAMDokOper.PrepareWskRozchCa( false ) );
				DataSourcetableAMDokOper.AddQuery( "WskRozchCaMax", tableAMDokOper.PrepareWskRozchCa( parent.parent.P_RozCal.Tak_Nie_P ) );
				DataSourcetableAMDokOper.AddQuery( "WskRozchCzMin", tableAMDokOper.PrepareWskRozchCz( false ) );
				DataSourcetableAMDokOper.AddQuery( "WskRozchCzMax", tableAMDokOper.PrepareWskRozchCz( parent.parent.P_RozCz.Tak_Nie_P ) );
				DataSourcetableAMDokOper.AddQuery( "WskPrzerzutuMin", tableAMDokOper.PrepareWskPrzerzutu( false ) );
				DataSourcetableAMDokOper.AddQuery( "WskPrzerzutuMax", tableAMDokOper.PrepareWskPrzerzutu( parent.parent.P_Przes.Tak_Nie_P ) );
				// WskWNP range: P_ST on admits false, and P_WNP on admits true. Both on gives
				// false to true; only P_WNP gives true to true; only P_ST gives false to false.
				// Both off gives a minimum of true above a maximum of false, so no row matches.
				DataSourcetableAMDokOper.AddQuery( "WskWNPMin", tableAMDokOper.PrepareWskWNP( parent.parent.P_ST.Tak_Nie_P ? false : true ) );
				DataSourcetableAMDokOper.AddQuery( "WskWNPMax", tableAMDokOper.PrepareWskWNP( parent.parent.P_WNP.Tak_Nie_P ? true : false ) );
				// InitSource runs the main query. The lookups below are only prepared here and get
				// their first query from ReinitSource when a row is read.
				DataSourcetableAMDokOper.InitSource();
			}
			// Only four columns are read for the AMSlDok lookup and two for ROB_Opcje.
			tableAMSlDokLink63.SetFields( "Rok,SyDok,RoOper,SyOper" );
			tableAMSlDokLink63.CreateTable();
			// Each lookup matches on its key columns, fed from the current record before every
			// ReinitSource.
			tableAMSlDokLink63.SetWhereFilter( "(Rok = @RokMin) AND (SyDok = @SyDokMin)" );
			tableAMSlDokLink63.SetOrder( tableAMSlDokLink63.GetKey( 1, true ) );
			DataSource63tableAMSlDok = tableAMSlDokLink63.GetSource();
			tableROB_OpcjeLink71.SetFields( "KRST,NrInw" );
			tableROB_OpcjeLink71.CreateTable();
			tableROB_OpcjeLink71.SetWhereFilter( "(KRST = @KRSTMin) AND (NrInw = @NrInwMin)" );
			tableROB_OpcjeLink71.SetOrder( tableROB_OpcjeLink71.GetKey( 1, true ) );
			DataSource71tableROB_Opcje = tableROB_OpcjeLink71.GetSource();
		}

		/// <summary>
		/// Entry point: creates a fresh ExecutionControl, hooks up the GUI flow, form-init and
		/// terminate methods, attaches change handlers and shows the form modally. The two ROB
		/// table sources are reset after ShowDialog returns.
		/// </summary>
		public virtual void Run() {
			executionControl = new ExecutionControl( 'M', true, true, true, true );
			executionControl.Flow = new GUIFlowControl( PerformGUI );
			executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod( InitializeForm );
			executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod( Terminate );
			RegisterUpdateHandlers();
			executionControl.ShowDialog( this );
			TableROB_DokOper_Dzienik_1.ResetSource();
			TableROB_Materialni.ResetSource();
		}

		/// <summary>
		/// Shuts down once: IsTerminating blocks re-entry from calls that arrive through
		/// RowFinalize, key handling or OnClosed during shutdown. The order is row finalize, task
		/// finalize, child terminates, handler removal, form close, then dropping the sources and
		/// clearing record identities.
		/// </summary>
		public virtual void Terminate() {
			if ( executionControl.IsTerminating ) {
				return;
			}
			executionControl.IsTerminating = true;
			// May still ask the ESC question if RowFinalize has not already run for this row.
			RowFinalize();
			TaskFinalize();
			if ( TaskROB != null ) {
				TaskROB.Terminate();
			}
			if ( ProgiTN_decyzja != null ) {
				ProgiTN_decyzja.Terminate();
			}
			executionControl.IsActive = false;
			// After this, field changes no longer reload lookups or refresh controls.
			UnregisterUpdateHandlers();
			CloseForm();
			DataSourcetableAMDokOper = null;
			tableAMDokOper.ResetIdentity();
			DataSource63tableAMSlDok = null;
			tableAMSlDokLink63.ResetIdentity();
			DataSource71tableROB_Opcje = null;
			tableROB_OpcjeLink71.ResetIdentity();
		}

		/// <summary>
		/// Window-close path: IsOnClosed is set first, so CloseForm, reached through Terminate,
		/// does not call Close on a form that is already closing.
		/// </summary>
		protected override void OnClosed( EventArgs e ) {
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent( this );
			base.OnClosed( e );
		}

		/// <summary>
		/// Closes the child task forms first, then this form if it is visible and not already
		/// inside OnClosed.
		/// </summary>
		public virtual void CloseForm() {
			if ( TaskROB != null ) {
				TaskROB.CloseForm();
			}
			if ( ProgiTN_decyzja != null ) {
				ProgiTN_decyzja.CloseForm();
			}
			if ( Visible && !executionControl.IsOnClosed ) {
				Close();
			}
		}

		/// <summary>
		/// While active, clicking the form returns focus to the control the execution control marks
		/// as current.
		/// </summary>
		private void Dokoper_ROB_Click( object sender, EventArgs e ) {
			if ( executionControl.IsActive ) {
				executionControl.FocusCurrent();
			}
		}

		/// <summary>
		/// Loads row RowNumber and reports whether there was one; InitializeForm's loop stops on
		/// false. Once any row has been loaded (CurrentDataRow other than -1), a set ESC flag in
		/// the grandparent stops loading before the next row is read.
		/// </summary>
		public virtual bool RowLoadData( int RowNumber ) {
			bool r;
			bool interruptFlag;
			// Keys are held off while the row is read; every return path switches them back on.
			executionControl.DisableKeys = true;
			interruptFlag = parent.parent.v_Czy_nacis_ESC;
			if ( executionControl.CurrentDataRow != -1 ) {
				if ( interruptFlag ) {
					executionControl.DisableKeys = false;
					return false;
				}
			}
			// With binding off, BindControls returns at once, so setters fired during the read
			// cannot push half-loaded values to the editors.
			executionControl.BindControls = false;
			r = DataInitialize( RowNumber );
			// Recorded even when no row was found.
			executionControl.CurrentDataRow = RowNumber;
			executionControl.BindControls = true;
			// Controls are bound, dirty flags are cleared so that loading does not count as an
			// edit, and controls are bound again.
			if ( r ) {
				BindControls();
				ResetDirty();
				executionControl.DisableKeys = false;
				BindControls();
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}

		/// <summary>
		/// Reads row RowNumber into tableAMDokOper and resolves both lookups with change handlers
		/// detached, so that no Read or assignment reloads lookups or refreshes controls midway;
		/// handlers are reattached on every exit. In create mode no row is read: every field is set
		/// to zero, empty text, false or Dates.InitialDate, the lookups run with those blank keys,
		/// and the method returns true.
		/// </summary>
		private bool DataInitialize( int RowNumber ) {
			UnregisterUpdateHandlers();
			if ( !executionControl.IsCreateMode ) {
				tableAMDokOper.ResetIdentity();
				tableAMSlDokLink63.ResetIdentity();
				tableROB_OpcjeLink71.ResetIdentity();
				// No source (InitDatabase has not run) and no row at this index both mean end of
				// data.
				if ( DataSourcetableAMDokOper == null ) {
					RegisterUpdateHandlers();
					return false;
				}
				if ( !DataSourcetableAMDokOper.HasRow( RowNumber ) ) {
					RegisterUpdateHandlers();
					return false;
				}
				DataRowView row = DataSourcetableAMDokOper.ReadRow( RowNumber );
				tableAMDokOper.ReadIdentity( row );
				tableAMDokOper.ReadRok( row );
				tableAMDokOper.ReadMies( row );
				tableAMDokOper.ReadSyDok( row );
				tableAMDokOper.ReadNR_dokumentu( row );
				tableAMDokOper.ReadDzWyst( row );
				tableAMDokOper.ReadDzEksl( row );
				tableAMDokOper.ReadKRST( row );
				tableAMDokOper.ReadDSP( row );
				tableAMDokOper.ReadNrInw( row );
				tableAMDokOper.ReadNazwa( row );
				tableAMDokOper.ReadSyZak( row );
				tableAMDokOper.ReadSyStan( row );
				tableAMDokOper.ReadSyMod( row );
				tableAMDokOper.ReadLiczUmAm( row );
				tableAMDokOper.ReadMetodaBil( row );
				tableAMDokOper.ReadMetodaPod( row );
				tableAMDokOper.ReadStopaBil( row );
				tableAMDokOper.ReadStopaPod( row );
				tableAMDokOper.ReadWspPodwBil( row );
				tableAMDokOper.ReadWspPodwPod( row );
				tableAMDokOper.ReadWspSkupNkup( row );
				tableAMDokOper.ReadOdpisBmcBil( row );
				tableAMDokOper.ReadOdpisBpcPod( row );
				tableAMDokOper.ReadBlokadaBil( row );
				tableAMDokOper.ReadBlokadaPod( row );
				tableAMDokOper.ReadSezon( row );
				tableAMDokOper.ReadMiesSezon( row );
				tableAMDokOper.ReadWPBrutto( row );
				tableAMDokOper.ReadUmPrzych( row );
				tableAMDokOper.ReadUmRozch( row );
				tableAMDokOper.ReadUmBiez( row );
				tableAMDokOper.ReadUmKor( row );
				tableAMDokOper.ReadUmNarast( row );
				tableAMDokOper.ReadDotacjaNKUP( row );
				tableAMDokOper.ReadUlgaInw( row );
				tableAMDokOper.ReadWarUlepsz( row );
				tableAMDokOper.ReadSyRoMaj( row );
				tableAMDokOper.ReadSyGoWy( row );
				tableAMDokOper.ReadSyTyp( row );
				tableAMDokOper.ReadSyRodzWNP( row );
				tableAMDokOper.ReadSyRodzDz( row );
				tableAMDokOper.ReadWskPrzychCa( row );
				tableAMDokOper.ReadWskPrzychCz( row );
				tableAMDokOper.ReadWskRozchCa( row );
				tableAMDokOper.ReadWskRozchCz( row );
				tableAMDokOper.ReadWskPrzerzutu( row );
				tableAMDokOper.ReadMiesProd( row );
				tableAMDokOper.ReadRokProd( row );
				tableAMDokOper.ReadNrFabr( row );
				tableAMDokOper.ReadPartSyZak( row );
				tableAMDokOper.ReadPartSyStan( row );
				tableAMDokOper.ReadPartSyMod( row );
				tableAMDokOper.ReadIloCzSklad( row );
				tableAMDokOper.ReadWskWNP( row );
				tableAMDokOper.ReadSyDostaw( row );
				tableAMDokOper.ReadTresc1( row );
				tableAMDokOper.ReadTresc2( row );
				tableAMDokOper.ReadGrpNum( row );
				tableAMDokOper.ReadRokS( row );
				tableAMDokOper.ReadRokDot( row );
				tableAMDokOper.ReadMcDot( row );
				tableAMDokOper.ReadGrDok( row );
				// Lookups are loaded only after all fields are read, because their keys (RokS,
				// SyDok, KRST, NrInw) come from the record. This block repeats
				// LoadTableRow63tableAMSlDok inline.
				if ( DataSource63tableAMSlDok != null ) {
					DataSource63tableAMSlDok.AddQuery( "RokMin", tableAMSlDokLink63.PrepareRok( tableAMDokOper.RokS ) );
					DataSource63tableAMSlDok.AddQuery( "RokMax", tableAMSlDokLink63.PrepareRok( tableAMDokOper.RokS ) );
					DataSource63tableAMSlDok.AddQuery( "SyDokMin", tableAMSlDokLink63.PrepareSyDok( tableAMDokOper.SyDok ) );
					DataSource63tableAMSlDok.AddQuery( "SyDokMax", tableAMSlDokLink63.PrepareSyDok( tableAMDokOper.SyDok ) );
					DataSource63tableAMSlDok.ReinitSource();
				}
				if ( DataSource63tableAMSlDok != null ) {
					if ( DataSource63tableAMSlDok.HasRow( 0 ) ) {
						DataRowView row55tableAMSlDok = DataSource63tableAMSlDok.ReadRow( 0 );
						tableAMSlDokLink63.ReadIdentity( row55tableAMSlDok );
						tableAMSlDokLink63.ReadRok( row55tableAMSlDok );
						tableAMSlDokLink63.ReadSyDok( row55tableAMSlDok );
						tableAMSlDokLink63.ReadRoOper( row55tableAMSlDok );
						tableAMSlDokLink63.ReadSyOper( row55tableAMSlDok );
					} else {
						tableAMSlDokLink63.ResetIdentity();
						tableAMSlDokLink63.Rok = 0;
						tableAMSlDokLink63.SyDok = "";
						tableAMSlDokLink63.RoOper = "";
						tableAMSlDokLink63.SyOper = "";
					}
				}
				// Repeats LoadTableRow71tableROB_Opcje inline. v_jest_w_opcji changes here without
				// a refresh, since the handlers are detached.
				if ( DataSource71tableROB_Opcje != null ) {
					DataSource71tableROB_Opcje.AddQuery( "KRSTMin", tableROB_OpcjeLink71.PrepareKRST( tableAMDokOper.KRST ) );
					DataSource71tableROB_Opcje.AddQuery( "KRSTMax", tableROB_OpcjeLink71.PrepareKRST( tableAMDokOper.KRST ) );
					DataSource71tableROB_Opcje.AddQuery( "NrInwMin", tableROB_OpcjeLink71.PrepareNrInw( tableAMDokOper.NrInw ) );
					DataSource71tableROB_Opcje.AddQuery( "NrInwMax", tableROB_OpcjeLink71.PrepareNrInw( tableAMDokOper.NrInw ) );
					DataSource71tableROB_Opcje.ReinitSource();
				}
				if ( DataSource71tableROB_Opcje != null ) {
					if ( DataSource71tableROB_Opcje.HasRow( 0 ) ) {
						DataRowView row71tableROB_Opcje = DataSource71tableROB_Opcje.ReadRow( 0 );
						tableROB_OpcjeLink71.ReadIdentity( row71tableROB_Opcje );
						tableROB_OpcjeLink71.ReadKRST( row71tableROB_Opcje );
						tableROB_OpcjeLink71.ReadNrInw( row71tableROB_Opcje );
						v_jest_w_opcji = true;
					} else {
						tableROB_OpcjeLink71.ResetIdentity();
						tableROB_OpcjeLink71.KRST.KRST = 0;
						tableROB_OpcjeLink71.NrInw.S_Indeks = "";
						v_jest_w_opcji = false;
					}
				}
			} else {
				// Create mode: starts from a blank record.
				tableAMDokOper.ResetIdentity();
				tableAMSlDokLink63.ResetIdentity();
				tableROB_OpcjeLink71.ResetIdentity();
				tableAMDokOper.Rok = 0;
				tableAMDokOper.Mies = 0;
				tableAMDokOper.SyDok = "";
				tableAMDokOper.NR_dokumentu = 0;
				tableAMDokOper.DzWyst = Dates.InitialDate;
				tableAMDokOper.DzEksl = Dates.InitialDate;
				tableAMDokOper.KRST = 0;
				tableAMDokOper.DSP = "";
				tableAMDokOper.NrInw = "";
				tableAMDokOper.Nazwa = "";
				tableAMDokOper.SyZak = 0;
				tableAMDokOper.SyStan = 0;
				tableAMDokOper.SyMod = 0;
				tableAMDokOper.LiczUmAm = "";
				tableAMDokOper.MetodaBil = "";
				tableAMDokOper.MetodaPod = "";
				tableAMDokOper.StopaBil = 0;
				tableAMDokOper.StopaPod = 0;
				tableAMDokOper.WspPodwBil = 0;
				tableAMDokOper.WspPodwPod = 0;
				tableAMDokOper.WspSkupNkup = 0;
				tableAMDokOper.OdpisBmcBil = false;
				tableAMDokOper.OdpisBpcPod = false;
				tableAMDokOper.BlokadaBil = false;
				tableAMDokOper.BlokadaPod = false;
				tableAMDokOper.Sezon = false;
				tableAMDokOper.MiesSezon = "";
				tableAMDokOper.WPBrutto = 0;
				tableAMDokOper.UmPrzych = 0;
				tableAMDokOper.UmRozch = 0;
				tableAMDokOper.UmBiez = 0;
				tableAMDokOper.UmKor = 0;
				tableAMDokOper.UmNarast = 0;
				tableAMDokOper.DotacjaNKUP = 0;
				tableAMDokOper.UlgaInw = 0;
				tableAMDokOper.WarUlepsz = 0;
				tableAMDokOper.SyRoMaj = "";
				tableAMDokOper.SyGoWy = "";
				tableAMDokOper.SyTyp = "";
				tableAMDokOper.SyRodzWNP = "";
				tableAMDokOper.SyRodzDz = "";
				tableAMDokOper.WskPrzychCa = false;
				tableAMDokOper.WskPrzychCz = false;
				tableAMDokOper.WskRozchCa = false;
				tableAMDokOper.WskRozchCz = false;
				tableAMDokOper.WskPrzerzutu = false;
				tableAMDokOper.MiesProd = 0;
				tableAMDokOper.RokProd = 0;
				tableAMDokOper.NrFabr = "";
				tableAMDokOper.PartSyZak = 0;
				tableAMDokOper.PartSyStan = 0;
				tableAMDokOper.PartSyMod = 0;
				tableAMDokOper.IloCzSklad = 0;
				tableAMDokOper.WskWNP = false;
				tableAMDokOper.SyDostaw = 0;
				tableAMDokOper.Tresc1 = "";
				tableAMDokOper.Tresc2 = "";
				tableAMDokOper.GrpNum = "";
				tableAMDokOper.RokS = 0;
				tableAMDokOper.RokDot = 0;
				tableAMDokOper.McDot = 0;
				tableAMDokOper.GrDok = "";
				// Lookups run with the blanked keys.
				if ( DataSource63tableAMSlDok != null ) {
					DataSource63tableAMSlDok.AddQuery( "RokMin", tableAMSlDokLink63.PrepareRok( tableAMDokOper.RokS ) );
					DataSource63tableAMSlDok.AddQuery( "RokMax", tableAMSlDokLink63.PrepareRok( tableAMDokOper.RokS ) );
					DataSource63tableAMSlDok.AddQuery( "SyDokMin", tableAMSlDokLink63.PrepareSyDok( tableAMDokOper.SyDok ) );
					DataSource63tableAMSlDok.AddQuery( "SyDokMax", tableAMSlDokLink63.PrepareSyDok( tableAMDokOper.SyDok ) );
					DataSource63tableAMSlDok.ReinitSource();
				}
				if ( DataSource63tableAMSlDok != null ) {
					if ( DataSource63tableAMSlDok.HasRow( 0 ) ) {
						DataRowView row55tableAMSlDok = DataSource63tableAMSlDok.ReadRow( 0 );
						tableAMSlDokLink63.ReadIdentity( row55tableAMSlDok );
						tableAMSlDokLink63.ReadRok( row55tableAMSlDok );
						tableAMSlDokLink63.ReadSyDok( row55tableAMSlDok );
						tableAMSlDokLink63.ReadRoOper( row55tableAMSlDok );
						tableAMSlDokLink63.ReadSyOper( row55tableAMSlDok );
					} else {
						tableAMSlDokLink63.ResetIdentity();
						tableAMSlDokLink63.Rok = 0;
						tableAMSlDokLink63.SyDok = "";
						tableAMSlDokLink63.RoOper = "";
						tableAMSlDokLink63.SyOper = "";
					}
				}
				if ( DataSource71tableROB_Opcje != null ) {
					DataSource71tableROB_Opcje.AddQuery( "KRSTMin", tableROB_OpcjeLink71.PrepareKRST( tableAMDokOper.KRST ) );
					DataSource71tableROB_Opcje.AddQuery( "KRSTMax", tableROB_OpcjeLink71.PrepareKRST( tableAMDokOper.KRST ) );
					DataSource71tableROB_Opcje.AddQuery( "NrInwMin", tableROB_OpcjeLink71.PrepareNrInw( tableAMDokOper.NrInw ) );
					DataSource71tableROB_Opcje.AddQuery( "NrInwMax", tableROB_OpcjeLink71.PrepareNrInw( tableAMDokOper.NrInw ) );
					DataSource71tableROB_Opcje.ReinitSource();
				}
				if ( DataSource71tableROB_Opcje != null ) {
					if ( DataSource71tableROB_Opcje.HasRow( 0 ) ) {
						DataRowView row71tableROB_Opcje = DataSource71tableROB_Opcje.ReadRow( 0 );
						tableROB_OpcjeLink71.ReadIdentity( row71tableROB_Opcje );
						tableROB_OpcjeLink71.ReadKRST( row71tableROB_Opcje );
						tableROB_OpcjeLink71.ReadNrInw( row71tableROB_Opcje );
						v_jest_w_opcji = true;
					} else {
						tableROB_OpcjeLink71.ResetIdentity();
						tableROB_OpcjeLink71.KRST.KRST = 0;
						tableROB_OpcjeLink71.NrInw.S_Indeks = "";
						v_jest_w_opcji = false;
					}
				}
			}
			// Reattached only once the record and both lookups agree.
			RegisterUpdateHandlers();
			return true;
		}

		/// <summary>
		/// Handles one key from the buffer and then calls itself for the next, so a single call
		/// drains the buffer. It stops when the buffer is empty, or when keys cannot be accepted,
		/// in which case the buffer is cleared. It returns true only when a next-field key moved
		/// focus and sendKeyBack is false, which lets ProcessCmdKey swallow that key.
		/// </summary>
		public virtual bool ProcessKeys( bool sendKeyBack ) {
			try {
				// Child tasks get their chance at the keys first.
				if ( TaskROB != null ) {
					TaskROB.ProcessKeys( sendKeyBack );
				}
				if ( ProgiTN_decyzja != null ) {
					ProgiTN_decyzja.ProcessKeys( sendKeyBack );
				}
				if ( !executionControl.CanAcceptKeys( this, recordInitControl ) ) {
					Keyboard.KeyClear();
					return false;
				}
				// Blocks key re-entry while a key is handled; the finally block re-enables keys on
				// every path, including the early returns.
				executionControl.DisableKeys = true;
				string key;
				// Peeks first, so an empty buffer returns without consuming anything.
				key = Keyboard.PeekKeyBuffer();
				if ( String.IsNullOrEmpty( key ) ) {
					return false;
				}
				key = Keyboard.PoolKeyBuffer();
				// The main program may consume the key; key then becomes null and none of the
				// later tests match.
				if ( Main_Program.Main_Program.This.ProcessKeys( key, this ) ) {
					key = null;
				}
				// Close and exit events both terminate the form.
				if ( Keyboard.IsEventKey( key, EventDefs.EventClose ) ) {
					Terminate();
					key = null;
				}
				// Cancel and view refresh rebuild the query and reload from row 0, terminating the
				// form if no row is left.
				if ( Keyboard.IsEventKey( key, EventDefs.EventCancel ) ) {
					InitDatabase();
					if ( RowLoadData( 0 ) ) {
						BindControls();
					} else {
						Terminate();
					}
					key = null;
				}
				if ( Keyboard.IsEventKey( key, EventDefs.EventExit ) ) {
					Terminate();
					key = null;
				}
				if ( Keyboard.IsEventKey( key, EventDefs.EventViewRefresh ) ) {
					InitDatabase();
					if ( RowLoadData( 0 ) ) {
						BindControls();
					} else {
						Terminate();
					}
					key = null;
				}
				// Previous field: if the active control does not take the key itself, a Shift+Tab
				// is sent instead.
				if ( Keyboard.IsEventKey( key, EventDefs.EventPreviousField ) ) {
					if ( !Keyboard.AcceptsKey( key, this.ActiveControl ) ) {
						Keyboard.SendShiftTabKey();
					}
					key = null;
				}
				// Next field moves focus when the control does not take the key. With sendKeyBack
				// false it returns true, so the caller treats the key as handled.
				if ( Keyboard.IsEventKey( key, EventDefs.EventNextField ) ) {
					if ( !Keyboard.AcceptsKey( key, this.ActiveControl ) && this.SelectNextControl( this.ActiveControl, true, true, true, true ) ) {
						if ( !sendKeyBack ) {
							return true;
						}
					}
					key = null;
				}
				// Whatever remains goes to the global handlers and, if still not null with
				// sendKeyBack set, is sent back as keystrokes.
				key = GlobalEventHandler.HandleGlobalEvents( key );
				if ( sendKeyBack && key != null ) {
					Keyboard.SendKeys( key );
				}
			} finally {
				executionControl.DisableKeys = false;
			}
			// Reached only when no return happened above; handles the next buffered key.
			ProcessKeys( sendKeyBack );
			return false;
		}

		/// <summary>
		/// Form-init method: registers on the form stack, opens the files and the query, then runs
		/// the row loop. After each row it writes the records according to the mode (insert, update
		/// or delete of AMDokOper, update of both lookups) and pumps application events. When
		/// RowLoadData returns false, the form terminates, leaves the stack and closes if it is
		/// still visible.
		/// </summary>
		private void InitializeForm() {
			FormStack.Stack.Add( executionControl );
			InitDatabaseNames();
			InitDatabase();
			// Row indexes start at 0 and go up by one per pass.
			for ( int rowNumberTableWhile = 0; RowLoadData( rowNumberTableWhile ); rowNumberTableWhile++ ) {
				RowInitialize();
				RowContent();
				RowFinalize();
				if ( executionControl.IsCreateMode ) {
					tableAMDokOper.Insert();
					tableAMSlDokLink63.Update();
					tableROB_OpcjeLink71.Update();
				}
				if ( executionControl.IsUpdateMode ) {
					tableAMDokOper.Update();
					tableAMSlDokLink63.Update();
					tableROB_OpcjeLink71.Update();
				}
				if ( executionControl.IsDeleteMode ) {
					tableAMDokOper.Delete();
					tableAMSlDokLink63.Update();
					tableROB_OpcjeLink71.Update();
				}
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove( executionControl );
			executionControl.IsActive = false;
			if ( Visible ) {
				Close();
			}
		}

		private void Dokoper_ROB_Shown( object sender, EventArgs e ) {
		}

		/// <summary>
		/// GUI flow callback: when tabbing reaches the end-of-record park control, it calls itself
		/// with index 0, which only returns true, and moves focus to the first tab stop of the
		/// form. It always returns true.
		/// </summary>
		public virtual bool PerformGUI( int tabIndex, bool direction, bool keyboard ) {
			if ( tabIndex == recordFinalizeControl.TabIndex ) {
				PerformGUI( 0, true, true );
				this.SelectNextControl( this, true, true, true, true );
			}
			return true;
		}

		/// <summary>
		/// Queues the key and processes it without sending anything back.
		/// </summary>
		private void Dokoper_ROB_KeyDown( object sender, KeyEventArgs e ) {
			Keyboard.KeyPut( e.KeyData );
			ProcessKeys( false );
		}

		/// <summary>
		/// Event-handler form of BindControls, used by the update subscriptions.
		/// </summary>
		public virtual void BindControls( object sender, EventArgs e ) {
			BindControls();
		}

		/// <summary>
		/// Pushes the record values into the four editors. It returns early before Run has created
		/// the execution control and while row loading has binding off. SetValueIfDifferent and
		/// SetTextIfDifferent leave an editor untouched when it already shows the value.
		/// </summary>
		private void BindControls() {
			if ( executionControl == null || !executionControl.BindControls ) {
				return;
			}
			// The window's control box is hidden on every bind.
			ControlBox = false;
			// Editors become read-only in select mode and editable otherwise, rechecked on each
			// bind.
			EdittableAMDokOper_KRST.ReadOnly = executionControl.IsSelectMode;
			decimal edittableAMDokOper_KRST = tableAMDokOper.KRST;
			EdittableAMDokOper_KRST.SetValueIfDifferent( edittableAMDokOper_KRST );
			// The inventory-number mask comes from the grandparent's WzorNrInw, trimmed, replacing
			// the designer's mask.
			EdittableAMDokOper_NrInw.Mask = Strings.STrim( parent.parent.tableAMParAmorLink83.WzorNrInw );
			EdittableAMDokOper_NrInw.ReadOnly = executionControl.IsSelectMode;
			string edittableAMDokOper_NrInwText = tableAMDokOper.NrInw;
			EdittableAMDokOper_NrInw.SetTextIfDifferent( edittableAMDokOper_NrInwText );
			EdittableAMDokOper_SyDok.ReadOnly = executionControl.IsSelectMode;
			string edittableAMDokOper_SyDokText = tableAMDokOper.SyDok;
			EdittableAMDokOper_SyDok.SetTextIfDifferent( edittableAMDokOper_SyDokText );
			EdittableAMDokOper_NR_dokumentu.ReadOnly = executionControl.IsSelectMode;
			decimal edittableAMDokOper_NR_dokumentu = tableAMDokOper.NR_dokumentu;
			EdittableAMDokOper_NR_dokumentu.SetValueIfDifferent( edittableAMDokOper_NR_dokumentu );
			Runtime.UpdateActiveControl( this );
		}

		/// <summary>
		/// Entering an editor makes it current; the status line is cleared only when the current
		/// control actually changed.
		/// </summary>
		private void EdittableAMDokOper_KRST_Enter( object sender, EventArgs e ) {
			executionControl.CurrentControl = (Control)sender;
			if ( executionControl.HasControlChanged() ) {
				FormStack.Stack.MainHandlers.SetStatusMessage( "" );
			}
		}

		/// <summary>
		/// Writes the editor value back only when binding is on and the editor is enabled, editable
		/// and changed by the user, so a programmatic SetValueIfDifferent never loops back into the
		/// record. The decimal is truncated to long. A changed KRST fires the record event and
		/// reloads the ROB_Opcje lookup; then the flow runs from this control to the newly active
		/// one.
		/// </summary>
		private void EdittableAMDokOper_KRST_Validated( object sender, EventArgs e ) {
			if ( executionControl.BindControls && EdittableAMDokOper_KRST.Enabled && !EdittableAMDokOper_KRST.ReadOnly && EdittableAMDokOper_KRST.IsUserModified ) {
				tableAMDokOper.KRST = (long)EdittableAMDokOper_KRST.Value;
			}
			executionControl.PreviousControl = EdittableAMDokOper_KRST;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, (Control)sender, this.ActiveControl );
		}

		private void EdittableAMDokOper_NrInw_Enter( object sender, EventArgs e ) {
			executionControl.CurrentControl = (Control)sender;
			if ( executionControl.HasControlChanged() ) {
				FormStack.Stack.MainHandlers.SetStatusMessage( "" );
			}
		}

		/// <summary>
		/// Same write-back rule; a changed NrInw also reloads the ROB_Opcje lookup.
		/// </summary>
		private void EdittableAMDokOper_NrInw_Validated( object sender, EventArgs e ) {
			if ( executionControl.BindControls && EdittableAMDokOper_NrInw.Enabled && !EdittableAMDokOper_NrInw.ReadOnly && EdittableAMDokOper_NrInw.IsUserModified ) {
				tableAMDokOper.NrInw = EdittableAMDokOper_NrInw.Text;
			}
			executionControl.PreviousControl = EdittableAMDokOper_NrInw;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, (Control)sender, this.ActiveControl );
		}

		private void EdittableAMDokOper_SyDok_Enter( object sender, EventArgs e ) {
			executionControl.CurrentControl = (Control)sender;
			if ( executionControl.HasControlChanged() ) {
				FormStack.Stack.MainHandlers.SetStatusMessage( "" );
			}
		}

		/// <summary>
		/// Same write-back rule; a changed SyDok reloads the AMSlDok lookup.
		/// </summary>
		private void EdittableAMDokOper_SyDok_Validated( object sender, EventArgs e ) {
			if ( executionControl.BindControls && EdittableAMDokOper_SyDok.Enabled && !EdittableAMDokOper_SyDok.ReadOnly && EdittableAMDokOper_SyDok.IsUserModified ) {
				tableAMDokOper.SyDok = EdittableAMDokOper_SyDok.Text;
			}
			executionControl.PreviousControl = EdittableAMDokOper_SyDok;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, (Control)sender, this.ActiveControl );
		}

		private void EdittableAMDokOper_NR_dokumentu_Enter( object sender, EventArgs e ) {
			executionControl.CurrentControl = (Control)sender;
			if ( executionControl.HasControlChanged() ) {
				FormStack.Stack.MainHandlers.SetStatusMessage( "" );
			}
		}

		/// <summary>
		/// Same write-back rule; NR_dokumentu keys no lookup, so only the controls refresh.
		/// </summary>
		private void EdittableAMDokOper_NR_dokumentu_Validated( object sender, EventArgs e ) {
			if ( executionControl.BindControls && EdittableAMDokOper_NR_dokumentu.Enabled && !EdittableAMDokOper_NR_dokumentu.ReadOnly && EdittableAMDokOper_NR_dokumentu.IsUserModified ) {
				tableAMDokOper.NR_dokumentu = (long)EdittableAMDokOper_NR_dokumentu.Value;
			}
			executionControl.PreviousControl = EdittableAMDokOper_NR_dokumentu;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, (Control)sender, this.ActiveControl );
		}

		/// <summary>
		/// Runs the flow from the record-start park control only when it was not already the
		/// previous control, so repeated validation does not run it again.
		/// </summary>
		private void recordInitControl_Validated( object sender, EventArgs e ) {
			if ( executionControl.PreviousControl != sender ) {
				executionControl.PreviousControl = (Control)sender;
				executionControl.CurrentControl = this.ActiveControl;
				executionControl.ExecuteFlow( this, null, executionControl.CurrentControl );
			}
		}

		private void recordFinalizeControl_Enter( object sender, EventArgs e ) {
		}

		/// <summary>
		/// Every command key goes into the keyboard buffer and through ProcessKeys, unless the
		/// runtime marks it to be ignored. A true result marks the key as handled, so the base form
		/// never sees it.
		/// </summary>
		protected override bool ProcessCmdKey( ref Message msg, Keys keyData ) {
			if ( Keyboard.IgnoreNextKey( keyData ) ) {
				return base.ProcessCmdKey( ref msg, keyData );
			}
			Keyboard.KeyPress( keyData );
			if ( ProcessKeys( false ) ) {
				return true;
			}
			return base.ProcessCmdKey( ref msg, keyData );
		}

		/// <summary>
		/// Disposes the designer components, then the form itself.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if ( disposing && components != null ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
private IContainer components;
/// <summary>
/// Designer layout: KRST is limited to 0 to 999 and NR_dokumentu to 0 to 999999; SyDok is masked to
/// three characters and NrInw to twelve until BindControls sets its mask. Both park controls sit
/// off-screen at -500,-500 with tab indexes 0 and 79, around the editors at 3, 4, 7 and 9.
/// </summary>
private void InitializeComponent() {
    this.EdittableAMDokOper_KRST = new KMPRuntime.UI.NumberEditor();
    this.EdittableAMDokOper_NrInw = new KMPRuntime.UI.TextEditor();
    this.EdittableAMDokOper_SyDok = new KMPRuntime.UI.TextEditor();
    this.EdittableAMDokOper_NR_dokumentu = new KMPRuntime.UI.NumberEditor();
    this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
    this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
    this.SuspendLayout();
    // 
    // EdittableAMDokOper_KRST
    // 
    this.EdittableAMDokOper_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
    this.EdittableAMDokOper_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
    this.EdittableAMDokOper_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
    this.EdittableAMDokOper_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
    this.EdittableAMDokOper_KRST.Location = new System.Drawing.Point(5, 13);
    this.EdittableAMDokOper_KRST.Maximum = new decimal(new int[] {
    999,
    0,
    0,
    0});
    this.EdittableAMDokOper_KRST.Minimum = new decimal(new int[] {
    0,
    0,
    0,
    0});
    this.EdittableAMDokOper_KRST.Name = "EdittableAMDokOper_KRST";
    this.EdittableAMDokOper_KRST.Size = new System.Drawing.Size(28, 15);
    this.EdittableAMDokOper_KRST.TabIndex = 7;
    this.EdittableAMDokOper_KRST.TabStop = true;
    this.EdittableAMDokOper_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.EdittableAMDokOper_KRST.Enter += new System.EventHandler(this.EdittableAMDokOper_KRST_Enter);
    this.EdittableAMDokOper_KRST.Validated += new System.EventHandler(this.EdittableAMDokOper_KRST_Validated);
    // 
    // EdittableAMDokOper_NrInw
    // 
    this.EdittableAMDokOper_NrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
    this.EdittableAMDokOper_NrInw.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
    this.EdittableAMDokOper_NrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
    this.EdittableAMDokOper_NrInw.ForeColor = System.Drawing.SystemColors.WindowText;
    this.EdittableAMDokOper_NrInw.Location = new System.Drawing.Point(40, 13);
    this.EdittableAMDokOper_NrInw.Mask = "UUUUUUUUUUUU";
    this.EdittableAMDokOper_NrInw.Name = "EdittableAMDokOper_NrInw";
    this.EdittableAMDokOper_NrInw.Size = new System.Drawing.Size(91, 15);
    this.EdittableAMDokOper_NrInw.TabIndex = 9;
    this.EdittableAMDokOper_NrInw.TabStop = true;
    this.EdittableAMDokOper_NrInw.Enter += new System.EventHandler(this.EdittableAMDokOper_NrInw_Enter);
    this.EdittableAMDokOper_NrInw.Validated += new System.EventHandler(this.EdittableAMDokOper_NrInw_Validated);
    // 
    // EdittableAMDokOper_SyDok
    // 
    this.EdittableAMDokOper_SyDok.BackColor = System.Drawing.SystemColors.ButtonFace;
    this.EdittableAMDokOper_SyDok.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
    this.EdittableAMDokOper_SyDok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
    this.EdittableAMDokOper_SyDok.ForeColor = System.Drawing.SystemColors.WindowText;
    this.EdittableAMDokOper_SyDok.Location = new System.Drawing.Point(145, 13);
    this.EdittableAMDokOper_SyDok.Mask = "UUU";
    this.EdittableAMDokOper_SyDok.Name = "EdittableAMDokOper_SyDok";
    this.EdittableAMDokOper_SyDok.Size = new System.Drawing.Size(28, 15);
    this.EdittableAMDokOper_SyDok.TabIndex = 3;
    this.EdittableAMDokOper_SyDok.TabStop = true;
    this.EdittableAMDokOper_SyDok.Enter += new System.EventHandler(this.EdittableAMDokOper_SyDok_Enter);
    this.EdittableAMDokOper_SyDok.Validated += new System.EventHandler(this.EdittableAMDokOper_SyDok_Validated);
    // 
    // EdittableAMDokOper_NR_dokumentu
    // 
    this.EdittableAMDokOper_NR_dokumentu.BackColor = System.Drawing.SystemColors.ButtonFace;
    this.EdittableAMDokOper_NR_dokumentu.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
    this.EdittableAMDokOper_NR_dokumentu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
    this.EdittableAMDokOper_NR_dokumentu.ForeColor = System.Drawing.SystemColors.WindowText;
    this.EdittableAMDokOper_NR_dokumentu.Location = new System.Drawing.Point(185, 13);
    this.EdittableAMDokOper_NR_dokumentu.Maximum = new decimal(new int[] {
    999999,
    0,
    0,
    0});
    this.EdittableAMDokOper_NR_dokumentu.Minimum = new decimal(new int[] {
    0,
    0,
    0,
    0});
    this.EdittableAMDokOper_NR_dokumentu.Name = "EdittableAMDokOper_NR_dokumentu";
    this.EdittableAMDokOper_NR_dokumentu.Size = new System.Drawing.Size(49, 15);
    this.EdittableAMDokOper_NR_dokumentu.TabIndex = 4;
    this.EdittableAMDokOper_NR_dokumentu.TabStop = true;
    this.EdittableAMDokOper_NR_dokumentu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    this.EdittableAMDokOper_NR_dokumentu.Enter += new System.EventHandler(this.EdittableAMDokOper_NR_dokumentu_Enter);
    this.EdittableAMDokOper_NR_dokumentu.Validated += new System.EventHandler(this.EdittableAMDokOper_NR_dokumentu_Validated);
    // 
    // recordFinalizeControl
    // 
    this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
    this.recordFinalizeControl.Name = "recordFinalizeControl";
    this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
    this.recordFinalizeControl.TabIndex = 79;    
    this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
    // 
    // recordInitControl
    // 
    this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
    this.recordInitControl.Name = "recordInitControl";
    this.recordInitControl.Size = new System.Drawing.Size(10, 20);
    this.recordInitControl.TabIndex = 0;    
    // 
    // Dokoper_ROB
    // 
    this.AutoScroll = true;
    this.BackColor = System.Drawing.SystemColors.ButtonFace;
    this.ClientSize = new System.Drawing.Size(245, 41);
    this.Controls.Add(this.EdittableAMDokOper_NR_dokumentu);
    this.Controls.Add(this.EdittableAMDokOper_SyDok);
    this.Controls.Add(this.EdittableAMDokOper_NrInw);
    this.Controls.Add(this.EdittableAMDokOper_KRST);
    this.Controls.Add(this.recordFinalizeControl);
    this.Controls.Add(this.recordInitControl);
    this.ForeColor = System.Drawing.SystemColors.WindowText;
    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
    this.KeyPreview = true;
    this.Location = new System.Drawing.Point(240, 299);
    this.MaximizeBox = false;
    this.MinimizeBox = false;
    this.MinimumSize = new System.Drawing.Size(1, 1);
    this.Name = "Dokoper_ROB";
    this.ShowInTaskbar = false;
    this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
    this.Text = "Proszę czekać";
    this.Click += new System.EventHandler(this.Dokoper_ROB_Click);
    this.Shown += new System.EventHandler(this.Dokoper_ROB_Shown);
    this.ResumeLayout(false);
    this.PerformLayout();
}
		#endregion
	}
}
