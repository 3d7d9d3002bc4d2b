/*
 * Runs an unattended pass over the PK_Odpis rows for the year and month held by the parent
 * program, with a small form showing one row at a time. Run builds the ExecutionControl, and the
 * InitializeForm method it registers queries the table and loops over the rows. For each row it
 * updates running totals, checks three account fields through ICzy_jest_kontoXTPKOpisKoncowe, and
 * raises Link_Create messages with codes 83 to 85. At the end, TaskFinalize compares the totals,
 * raises codes 81 or 82 when they differ, and runs Dokumenty. Field changes fire update events
 * that rebind the screen controls, and ProcessKeys drains the shared keyboard buffer after each
 * step.
 */
#pragma warning disable CS0162
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using ZenteNor.AllPrograms;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using RalsaDex;
using Formatter = KMPRuntime.Lang.Language;
namespace ZenteNor.SolraNix_PK_Odpis_ODP
{
/// <summary>
/// Holds the row state (tablePK_Odpis, four amount accumulators and three boolean flags) together
/// with the controls that show it. The executionControl field is assigned only in Run, so any
/// member that reads it before Run depends on BindControls' null check or fails.
/// </summary>
public class PKOdpis: Form
{
	private const string format_v_AmBil_T_P_K = "X";
	private const string format_v_AmPod_T_P_K = "X";
	private const string format_v_AmNKUP_T_P_K = "X";
	/// <summary>
	/// Stays null until Run creates it; BindControls checks for null and returns early, but the
	/// other handlers use it without a check.
	/// </summary>
	public KMPRuntime.Flow.ExecutionControl executionControl;
	/// <summary>
	/// Name-keyed registry of every field on this form, filled by RegisterFields in both
	/// constructors so outside code can read and write fields by their display name.
	/// </summary>
	public KMPRuntime.Lang.FieldStack reflect;
	/// <summary>
	/// Each boolean flag has a paired isDirty field that the property setter sets to true on a real
	/// change, and ResetDirty clears after every row load.
	/// </summary>
	public System.Boolean field_v_AmBil_T_P_K;
	public System.Boolean isDirty_v_AmBil_T_P_K;
	public System.Boolean field_v_AmPod_T_P_K;
	public System.Boolean isDirty_v_AmPod_T_P_K;
	public System.Boolean field_v_AmNKUP_T_P_K;
	public System.Boolean isDirty_v_AmNKUP_T_P_K;
// Managed Inits
	[KMPRuntime.Attribute.ParentProgram(false, true)]
	public SolraNix_PK_Odpis_ODP parent;
	/// <summary>
	/// Null until InitDatabase gets a source from the table; DataInitialize treats null as "no row"
	/// and returns false, which ends the row loop.
	/// </summary>
	public KMPRuntime.Database.DataEngine DataSourcetablePK_Odpis;
	public Dokumenty TaskDokumenty;
	public Link_Create TaskLink_Create;
	/// <summary>
	/// Replaced with a fresh Provide result before each of the three account checks in
	/// RowInitialize, so after a row it refers to the last (AmNKUPWn) check; Terminate, CloseForm
	/// and ProcessKeys forward to it only when it is not null.
	/// </summary>
	public ZenteNor.AllPrograms.ICzy_jest_kontoXTPKOpisKoncowe ProgCzy_jest_kontoXTPKOpisKoncowe;
	public RalsaDex.TablePK_Odpis tablePK_Odpis = new RalsaDex.TablePK_Odpis();
	/// <summary>
	/// Running totals across every row processed by this form instance. RowInitialize adds to them
	/// and TaskFinalize compares them in pairs, and nothing shown resets them between rows.
	/// </summary>
	private RalsaDex.DataS_Kwota data_v_SUMA_MA = new RalsaDex.DataS_Kwota();
	private RalsaDex.DataS_Kwota data_v_SUMA_WN = new RalsaDex.DataS_Kwota();
	private RalsaDex.DataS_Kwota data_v_SUMA_WN_AmBil = new RalsaDex.DataS_Kwota();
	private RalsaDex.DataS_Kwota data_v_SUMA_WN_AmPodPlusNKUP = new RalsaDex.DataS_Kwota();
// Create Form
	public PKOdpis()
	{
		// InitializeComponent must run before RegisterFields so the controls exist before any
		// field handler could rebind them.
		InitializeComponent();
		RegisterFields();
	}
	/// <summary>
	/// Sets parent before RegisterFields because InitDatabase and RowInitialize read the year,
	/// month, period and counters from the parent.
	/// </summary>
	public PKOdpis(SolraNix_PK_Odpis_ODP parentControl)
	{
		InitializeComponent();
		this.parent = parentControl;
		RegisterFields();
	}
// Accessors
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
	public virtual RalsaDex.DataS_Kwota v_SUMA_MA
	{
		get {
			return data_v_SUMA_MA; // odzyskanie danych z pola Data_v_SUMA_MA
		}
	}
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
	public virtual RalsaDex.DataS_Kwota v_SUMA_WN
	{
		get {
			return data_v_SUMA_WN; // odzyskanie danych z pola Data_v_SUMA_WN
		}
	}
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
	public virtual RalsaDex.DataS_Kwota v_SUMA_WN_AmBil
	{
		get {
			return data_v_SUMA_WN_AmBil; // odzyskanie danych z pola Data_v_SUMA_WN_AmBil
		}
	}
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
	public virtual RalsaDex.DataS_Kwota v_SUMA_WN_AmPodPlusNKUP
	{
		get {
			return data_v_SUMA_WN_AmPodPlusNKUP; // odzyskanie danych z pola Data_v_SUMA_WN_AmPodPlusNKUP
		}
	}
	public virtual System.String Formatv_AmBil_T_P_K
	{
		get {
			return "X";
		}
	}
	/// <summary>
	/// The setter raises eventUpdate only when the value actually changes, so assigning the same
	/// value again neither marks the field dirty nor triggers BindControls.
	/// </summary>
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
	public virtual System.Boolean v_AmBil_T_P_K
	{
		get {
			return field_v_AmBil_T_P_K; // odzyskanie danych z pola Field_v_AmBil_T_P_K
		}
		set {
			if (field_v_AmBil_T_P_K != value) { // ustawienie danej w polu Field_v_AmBil_T_P_K, trigger
				field_v_AmBil_T_P_K = value;
				isDirty_v_AmBil_T_P_K = true;
				if (eventUpdate_v_AmBil_T_P_K != null) {
					eventUpdate_v_AmBil_T_P_K(this, null);
				}
			}
		}
	}
	/// <summary>
	/// Text view of the flag: the getter formats through Formatter.Str with the "X" format, and the
	/// setter parses through Formatter.ValBool, passing null and false as its last two arguments,
	/// then goes through the boolean setter so the change event still fires.
	/// </summary>
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
	public virtual System.String v_AmBil_T_P_K_String
	{
		get {
			return Formatter.Str(v_AmBil_T_P_K, Formatv_AmBil_T_P_K); // formatowanie pola Field_v_AmBil_T_P_K
		}
		set {
			v_AmBil_T_P_K = Formatter.ValBool(value, Formatv_AmBil_T_P_K, null, false);
		}
	}
	public virtual System.String Formatv_AmPod_T_P_K
	{
		get {
			return "X";
		}
	}
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
	public virtual System.Boolean v_AmPod_T_P_K
	{
		get {
			return field_v_AmPod_T_P_K; // odzyskanie danych z pola Field_v_AmPod_T_P_K
		}
		set {
			if (field_v_AmPod_T_P_K != value) { // ustawienie danej w polu Field_v_AmPod_T_P_K, trigger
				field_v_AmPod_T_P_K = value;
				isDirty_v_AmPod_T_P_K = true;
				if (eventUpdate_v_AmPod_T_P_K != null) {
					eventUpdate_v_AmPod_T_P_K(this, null);
				}
			}
		}
	}
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
	public virtual System.String v_AmPod_T_P_K_String
	{
		get {
			return Formatter.Str(v_AmPod_T_P_K, Formatv_AmPod_T_P_K); // formatowanie pola Field_v_AmPod_T_P_K
		}
		set {
			v_AmPod_T_P_K = Formatter.ValBool(value, Formatv_AmPod_T_P_K, null, false);
		}
	}
	public virtual System.String Formatv_AmNKUP_T_P_K
	{
		get {
			return "X";
		}
	}
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
	public virtual System.Boolean v_AmNKUP_T_P_K
	{
		get {
			return field_v_AmNKUP_T_P_K; // odzyskanie danych z pola Field_v_AmNKUP_T_P_K
		}
		set {
			if (field_v_AmNKUP_T_P_K != value) { // ustawienie danej w polu Field_v_AmNKUP_T_P_K, trigger
				field_v_AmNKUP_T_P_K = value;
				isDirty_v_AmNKUP_T_P_K = true;
				if (eventUpdate_v_AmNKUP_T_P_K != null) {
					eventUpdate_v_AmNKUP_T_P_K(this, null);
				}
			}
		}
	}
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
	public virtual System.String v_AmNKUP_T_P_K_String
	{
		get {
			return Formatter.Str(v_AmNKUP_T_P_K, Formatv_AmNKUP_T_P_K); // formatowanie pola Field_v_AmNKUP_T_P_K
		}
		set {
			v_AmNKUP_T_P_K = Formatter.ValBool(value, Formatv_AmNKUP_T_P_K, null, false);
		}
	}
// Trigger Event Declaration
	public event EventHandler eventUpdate_v_AmBil_T_P_K;
	/// <summary>
	/// RegisterUpdateHandlers subscribes BindControls to these three events, so a change to any of
	/// the flags refreshes the screen.
	/// </summary>
	public event EventHandler eventUpdate_v_AmPod_T_P_K;
	public event EventHandler eventUpdate_v_AmNKUP_T_P_K;
// Restore Triggers
	private void RegisterUpdateHandlers()
	{
		// Subscribes BindControls to the change event of every table field, every accumulator and
		// every local flag, so one field write triggers one rebind. UnregisterUpdateHandlers must
		// stay an exact mirror of this list, or a rebind fires during bulk reads or a handler is
		// left attached twice.
		this.tablePK_Odpis.Rok.eventUpdate_Rok += new EventHandler(BindControls);
		this.tablePK_Odpis.Mies.eventUpdate_Miesiac += new EventHandler(BindControls);
		this.tablePK_Odpis.AmBil.eventUpdate_S_Kwota += new EventHandler(BindControls);
		this.tablePK_Odpis.AmPod.eventUpdate_S_Kwota += new EventHandler(BindControls);
		this.tablePK_Odpis.AmNKUP.eventUpdate_S_Kwota += new EventHandler(BindControls);
		this.tablePK_Odpis.FKAmBil.eventUpdate_S_Kwota += new EventHandler(BindControls);
		this.tablePK_Odpis.FKAmPod.eventUpdate_S_Kwota += new EventHandler(BindControls);
		this.tablePK_Odpis.FKAmNKUP.eventUpdate_S_Kwota += new EventHandler(BindControls);
		this.v_SUMA_MA.eventUpdate_S_Kwota += new EventHandler(BindControls);
		this.v_SUMA_WN.eventUpdate_S_Kwota += new EventHandler(BindControls);
		this.v_SUMA_WN_AmBil.eventUpdate_S_Kwota += new EventHandler(BindControls);
		this.v_SUMA_WN_AmPodPlusNKUP.eventUpdate_S_Kwota += new EventHandler(BindControls);
		this.tablePK_Odpis.eventUpdate_Przedmiot += new EventHandler(BindControls);
		this.tablePK_Odpis.StrKonta.eventUpdate_Strona_Ksiegowa += new EventHandler(BindControls);
		this.tablePK_Odpis.eventUpdate_DodKlucz += new EventHandler(BindControls);
		this.tablePK_Odpis.eventUpdate_AmBilMa += new EventHandler(BindControls);
		this.tablePK_Odpis.eventUpdate_AmPodWn += new EventHandler(BindControls);
		this.tablePK_Odpis.eventUpdate_AmNKUPWn += new EventHandler(BindControls);
		this.tablePK_Odpis.GrZdAmBilMa.eventUpdate_Symb_GRZ += new EventHandler(BindControls);
		this.tablePK_Odpis.SyZdAmBilMa.eventUpdate_SYMB_Zdarzenia += new EventHandler(BindControls);
		this.tablePK_Odpis.GrZdAmPodWn.eventUpdate_Symb_GRZ += new EventHandler(BindControls);
		this.tablePK_Odpis.SyZdAmPodWn.eventUpdate_SYMB_Zdarzenia += new EventHandler(BindControls);
		this.tablePK_Odpis.GrZdAmNKUPWn.eventUpdate_Symb_GRZ += new EventHandler(BindControls);
		this.tablePK_Odpis.SyZdAmNKUPWn.eventUpdate_SYMB_Zdarzenia += new EventHandler(BindControls);
		this.tablePK_Odpis.eventUpdate_LiczFK += new EventHandler(BindControls);
		this.tablePK_Odpis.RDAnalBil.eventUpdate_RD_analityk_P += new EventHandler(BindControls);
		this.tablePK_Odpis.RDAnalPod.eventUpdate_RD_analityk_P += new EventHandler(BindControls);
		this.tablePK_Odpis.RDAnalNKUP.eventUpdate_RD_analityk_P += new EventHandler(BindControls);
		this.eventUpdate_v_AmBil_T_P_K += new EventHandler(BindControls);
		this.eventUpdate_v_AmPod_T_P_K += new EventHandler(BindControls);
		this.eventUpdate_v_AmNKUP_T_P_K += new EventHandler(BindControls);
	}
// Unregister Triggers
	private void UnregisterUpdateHandlers()
	{
		// Removal works with a new delegate instance because delegates to the same method on the
		// same target compare equal; each call removes one earlier subscription.
		this.tablePK_Odpis.Rok.eventUpdate_Rok -= new EventHandler(BindControls);
		this.tablePK_Odpis.Mies.eventUpdate_Miesiac -= new EventHandler(BindControls);
		this.tablePK_Odpis.AmBil.eventUpdate_S_Kwota -= new EventHandler(BindControls);
		this.tablePK_Odpis.AmPod.eventUpdate_S_Kwota -= new EventHandler(BindControls);
		this.tablePK_Odpis.AmNKUP.eventUpdate_S_Kwota -= new EventHandler(BindControls);
		this.tablePK_Odpis.FKAmBil.eventUpdate_S_Kwota -= new EventHandler(BindControls);
		this.tablePK_Odpis.FKAmPod.eventUpdate_S_Kwota -= new EventHandler(BindControls);
		this.tablePK_Odpis.FKAmNKUP.eventUpdate_S_Kwota -= new EventHandler(BindControls);
		this.v_SUMA_MA.eventUpdate_S_Kwota -= new EventHandler(BindControls);
		this.v_SUMA_WN.eventUpdate_S_Kwota -= new EventHandler(BindControls);
		this.v_SUMA_WN_AmBil.eventUpdate_S_Kwota -= new EventHandler(BindControls);
		this.v_SUMA_WN_AmPodPlusNKUP.eventUpdate_S_Kwota -= new EventHandler(BindControls);
		this.tablePK_Odpis.eventUpdate_Przedmiot -= new EventHandler(BindControls);
		this.tablePK_Odpis.StrKonta.eventUpdate_Strona_Ksiegowa -= new EventHandler(BindControls);
		this.tablePK_Odpis.eventUpdate_DodKlucz -= new EventHandler(BindControls);
		this.tablePK_Odpis.eventUpdate_AmBilMa -= new EventHandler(BindControls);
		this.tablePK_Odpis.eventUpdate_AmPodWn -= new EventHandler(BindControls);
		this.tablePK_Odpis.eventUpdate_AmNKUPWn -= new EventHandler(BindControls);
		this.tablePK_Odpis.GrZdAmBilMa.eventUpdate_Symb_GRZ -= new EventHandler(BindControls);
		this.tablePK_Odpis.SyZdAmBilMa.eventUpdate_SYMB_Zdarzenia -= new EventHandler(BindControls);
		this.tablePK_Odpis.GrZdAmPodWn.eventUpdate_Symb_GRZ -= new EventHandler(BindControls);
		this.tablePK_Odpis.SyZdAmPodWn.eventUpdate_SYMB_Zdarzenia -= new EventHandler(BindControls);
		this.tablePK_Odpis.GrZdAmNKUPWn.eventUpdate_Symb_GRZ -= new EventHandler(BindControls);
		this.tablePK_Odpis.SyZdAmNKUPWn.eventUpdate_SYMB_Zdarzenia -= new EventHandler(BindControls);
		this.tablePK_Odpis.eventUpdate_LiczFK -= new EventHandler(BindControls);
		this.tablePK_Odpis.RDAnalBil.eventUpdate_RD_analityk_P -= new EventHandler(BindControls);
		this.tablePK_Odpis.RDAnalPod.eventUpdate_RD_analityk_P -= new EventHandler(BindControls);
		this.tablePK_Odpis.RDAnalNKUP.eventUpdate_RD_analityk_P -= new EventHandler(BindControls);
		this.eventUpdate_v_AmBil_T_P_K -= new EventHandler(BindControls);
		this.eventUpdate_v_AmPod_T_P_K -= new EventHandler(BindControls);
		this.eventUpdate_v_AmNKUP_T_P_K -= new EventHandler(BindControls);
	}
// Register Fields
	private void RegisterFields()
	{
		// Registers the table fields, the four accumulators under their display names and the
		// three flags, in the order the FieldStack will list them.
		reflect = new FieldStack(this, false);
		tablePK_Odpis.RegisterRok(reflect);
		tablePK_Odpis.RegisterMies(reflect);
		tablePK_Odpis.RegisterAmBil(reflect);
		tablePK_Odpis.RegisterAmPod(reflect);
		tablePK_Odpis.RegisterAmNKUP(reflect);
		tablePK_Odpis.RegisterFKAmBil(reflect);
		tablePK_Odpis.RegisterFKAmPod(reflect);
		tablePK_Odpis.RegisterFKAmNKUP(reflect);
		data_v_SUMA_MA.Register(reflect, "v-SUMA MA");
		data_v_SUMA_WN.Register(reflect, "v-SUMA WN");
		data_v_SUMA_WN_AmBil.Register(reflect, "v-SUMA WN AmBil");
		data_v_SUMA_WN_AmPodPlusNKUP.Register(reflect, "v-SUMA WN AmPod+NKUP");
		tablePK_Odpis.RegisterPrzedmiot(reflect);
		tablePK_Odpis.RegisterStrKonta(reflect);
		tablePK_Odpis.RegisterDodKlucz(reflect);
		tablePK_Odpis.RegisterAmBilMa(reflect);
		tablePK_Odpis.RegisterAmPodWn(reflect);
		tablePK_Odpis.RegisterAmNKUPWn(reflect);
		tablePK_Odpis.RegisterGrZdAmBilMa(reflect);
		tablePK_Odpis.RegisterSyZdAmBilMa(reflect);
		tablePK_Odpis.RegisterGrZdAmPodWn(reflect);
		tablePK_Odpis.RegisterSyZdAmPodWn(reflect);
		tablePK_Odpis.RegisterGrZdAmNKUPWn(reflect);
		tablePK_Odpis.RegisterSyZdAmNKUPWn(reflect);
		tablePK_Odpis.RegisterLiczFK(reflect);
		tablePK_Odpis.RegisterRDAnalBil(reflect);
		tablePK_Odpis.RegisterRDAnalPod(reflect);
		tablePK_Odpis.RegisterRDAnalNKUP(reflect);
		// For each flag, registers four delegates: a getter; a setter that goes through the
		// property and so fires the update event; a raw setter that writes the backing field
		// without marking it dirty or raising an event; and a dirty-flag reader.
		reflect.Register("v-AmBil  T  P  K", null, typeof(System.Boolean), () => {
			return v_AmBil_T_P_K;
		}, delegate(System.Object val) {
			v_AmBil_T_P_K = (System.Boolean) val;
		}, delegate(System.Object val) {
			field_v_AmBil_T_P_K = (System.Boolean) val;
		}, () => {
			return isDirty_v_AmBil_T_P_K;
		});
		reflect.Register("v-AmPod  T  P  K", null, typeof(System.Boolean), () => {
			return v_AmPod_T_P_K;
		}, delegate(System.Object val) {
			v_AmPod_T_P_K = (System.Boolean) val;
		}, delegate(System.Object val) {
			field_v_AmPod_T_P_K = (System.Boolean) val;
		}, () => {
			return isDirty_v_AmPod_T_P_K;
		});
		reflect.Register("v-AmNKUP T  P  K", null, typeof(System.Boolean), () => {
			return v_AmNKUP_T_P_K;
		}, delegate(System.Object val) {
			v_AmNKUP_T_P_K = (System.Boolean) val;
		}, delegate(System.Object val) {
			field_v_AmNKUP_T_P_K = (System.Boolean) val;
		}, () => {
			return isDirty_v_AmNKUP_T_P_K;
		});
	}
	/// <summary>
	/// Called after each row load so that values just read from the database or zeroed in create
	/// mode do not count as user edits.
	/// </summary>
	private void ResetDirty()
	{
		v_SUMA_MA.isDirty_S_Kwota = false;
		v_SUMA_WN.isDirty_S_Kwota = false;
		v_SUMA_WN_AmBil.isDirty_S_Kwota = false;
		v_SUMA_WN_AmPodPlusNKUP.isDirty_S_Kwota = false;
		isDirty_v_AmBil_T_P_K = false;
		isDirty_v_AmPod_T_P_K = false;
		isDirty_v_AmNKUP_T_P_K = false;
		tablePK_Odpis.ResetDirty();
	}
// Create Common Program
	public static PKOdpis Provide(SolraNix_PK_Odpis_ODP parentControl)
	{
		// Factory used by the parent; it only wraps the constructor that links this form to its
		// parent.
		PKOdpis result = new PKOdpis(parentControl);
		return result;
	}
// Finalize the Program
	public virtual void TaskFinalize()
	{
		// IsActive is set to false at the end, so this runs once even though Terminate can be
		// reached more than once.
		if (!executionControl.IsActive) {
			return;
		}
		// Example: if the "M" rows added 70 to v_SUMA_MA and the "W" rows added 40 + 20 = 60 to
		// v_SUMA_WN, then 70 != 60 and message 81 is raised.
		if (v_SUMA_MA.S_Kwota != v_SUMA_WN.S_Kwota) {
			TaskLink_Create = Link_Create.Provide(this);
			TaskLink_Create.Run(81, "Suma księgowań pos str.WN<> odstrony MA");
			ProcessKeys(true);
		}
		// v_SUMA_WN_AmBil collects the AmBil net amounts of the "W" rows, and
		// v_SUMA_WN_AmPodPlusNKUP collects their AmPod plus AmNKUP net amounts; a difference
		// raises message 82.
		if (v_SUMA_WN_AmBil.S_Kwota != v_SUMA_WN_AmPodPlusNKUP.S_Kwota) {
			TaskLink_Create = Link_Create.Provide(this);
			TaskLink_Create.Run(82, "Amortyzacja Bilansowa<>Podatkowej+NKUP");
			ProcessKeys(true);
		}
		// Dokumenty runs after the two balance checks whatever their outcome.
		TaskDokumenty = Dokumenty.Provide(this);
		TaskDokumenty.Run();
		ProcessKeys(true);
		executionControl.IsActive = false;
	}
// Initialize the Row
	public virtual void RowInitialize()
	{
		// Clearing FinalizeRecord lets RowFinalize do its work once for this row.
		executionControl.FinalizeRecord = false;
		// Keeps a running maximum of LiczFK in the parent; for example, rows with 2, 5 and 3 leave
		// RET_Ile_Przekazan at 5, or higher if the parent started above that.
		parent.RET_Ile_Przekazan = Numbers.Max(parent.RET_Ile_Przekazan, tablePK_Odpis.LiczFK);
		// Each total uses the amount minus its FK counterpart. For example, an "M" row with AmBil
		// 100 and FKAmBil 30 adds 70 to v_SUMA_MA, and a row whose side is neither "M" nor "W"
		// adds nothing to any total.
		if (Strings.StrEquals(tablePK_Odpis.StrKonta.Strona_Ksiegowa, "M")) {
			v_SUMA_MA.S_Kwota = v_SUMA_MA.S_Kwota + (tablePK_Odpis.AmBil.S_Kwota - tablePK_Odpis.FKAmBil.S_Kwota);
		}
		if (Strings.StrEquals(tablePK_Odpis.StrKonta.Strona_Ksiegowa, "W")) {
			v_SUMA_WN.S_Kwota = v_SUMA_WN.S_Kwota + (tablePK_Odpis.AmPod.S_Kwota - tablePK_Odpis.FKAmPod.S_Kwota) + (tablePK_Odpis.AmNKUP.S_Kwota - tablePK_Odpis.FKAmNKUP.S_Kwota);
		}
		if (Strings.StrEquals(tablePK_Odpis.StrKonta.Strona_Ksiegowa, "W")) {
			v_SUMA_WN_AmBil.S_Kwota = v_SUMA_WN_AmBil.S_Kwota + (tablePK_Odpis.AmBil.S_Kwota - tablePK_Odpis.FKAmBil.S_Kwota);
		}
		if (Strings.StrEquals(tablePK_Odpis.StrKonta.Strona_Ksiegowa, "W")) {
			v_SUMA_WN_AmPodPlusNKUP.S_Kwota = v_SUMA_WN_AmPodPlusNKUP.S_Kwota + (tablePK_Odpis.AmPod.S_Kwota - tablePK_Odpis.FKAmPod.S_Kwota) + (tablePK_Odpis.AmNKUP.S_Kwota - tablePK_Odpis.FKAmNKUP.S_Kwota);
		}
		// Each of the three checks passes the parent period, one account field and its flag, then
		// copies back the period, the account and the flag value from the result. The account
		// field in the row can therefore be rewritten by the check, and a changed flag fires
		// BindControls.
		ProgCzy_jest_kontoXTPKOpisKoncowe = ClassRepository.Repository.Provide<ICzy_jest_kontoXTPKOpisKoncowe>(this);
		ProgCzy_jest_kontoXTPKOpisKoncowe.Run(parent.PAR_OkresO, tablePK_Odpis.AmBilMa, v_AmBil_T_P_K);
		parent.PAR_OkresO = ProgCzy_jest_kontoXTPKOpisKoncowe.PAR_OkresO;
		tablePK_Odpis.AmBilMa = ProgCzy_jest_kontoXTPKOpisKoncowe.PAR_Konto;
		v_AmBil_T_P_K = ProgCzy_jest_kontoXTPKOpisKoncowe.RET_JestKonto.Tak_Nie_P;
		ProcessKeys(true);
		// The AmBilMa account is reported only for "M" rows with a nonzero AmBil, while AmPodWn
		// and AmNKUPWn below are reported only for "W" rows; parent.PAR_Txt set to true suppresses
		// all three messages.
		if (!v_AmBil_T_P_K && Strings.StrEquals(tablePK_Odpis.StrKonta.Strona_Ksiegowa, "M") && tablePK_Odpis.AmBil.S_Kwota != 0 && !parent.PAR_Txt) {
			TaskLink_Create = Link_Create.Provide(this);
			TaskLink_Create.Run(83, "Konto " + tablePK_Odpis.AmBilMa + " nie występuje w TPK");
			ProcessKeys(true);
		}
		ProgCzy_jest_kontoXTPKOpisKoncowe = ClassRepository.Repository.Provide<ICzy_jest_kontoXTPKOpisKoncowe>(this);
		ProgCzy_jest_kontoXTPKOpisKoncowe.Run(parent.PAR_OkresO, tablePK_Odpis.AmPodWn, v_AmPod_T_P_K);
		parent.PAR_OkresO = ProgCzy_jest_kontoXTPKOpisKoncowe.PAR_OkresO;
		tablePK_Odpis.AmPodWn = ProgCzy_jest_kontoXTPKOpisKoncowe.PAR_Konto;
		v_AmPod_T_P_K = ProgCzy_jest_kontoXTPKOpisKoncowe.RET_JestKonto.Tak_Nie_P;
		ProcessKeys(true);
		// Same pattern for the AmPodWn account: message 84 when the check returns false, the side
		// is "W", AmPod is nonzero and PAR_Txt is off.
		if (!v_AmPod_T_P_K && Strings.StrEquals(tablePK_Odpis.StrKonta.Strona_Ksiegowa, "W") && tablePK_Odpis.AmPod.S_Kwota != 0 && !parent.PAR_Txt) {
			TaskLink_Create = Link_Create.Provide(this);
			TaskLink_Create.Run(84, "Konto " + tablePK_Odpis.AmPodWn + " nie występuje w TPK");
			ProcessKeys(true);
		}
		ProgCzy_jest_kontoXTPKOpisKoncowe = ClassRepository.Repository.Provide<ICzy_jest_kontoXTPKOpisKoncowe>(this);
		ProgCzy_jest_kontoXTPKOpisKoncowe.Run(parent.PAR_OkresO, tablePK_Odpis.AmNKUPWn, v_AmNKUP_T_P_K);
		parent.PAR_OkresO = ProgCzy_jest_kontoXTPKOpisKoncowe.PAR_OkresO;
		tablePK_Odpis.AmNKUPWn = ProgCzy_jest_kontoXTPKOpisKoncowe.PAR_Konto;
		v_AmNKUP_T_P_K = ProgCzy_jest_kontoXTPKOpisKoncowe.RET_JestKonto.Tak_Nie_P;
		ProcessKeys(true);
		// Same pattern for the AmNKUPWn account, with message 85 and the AmNKUP amount.
		if (!v_AmNKUP_T_P_K && Strings.StrEquals(tablePK_Odpis.StrKonta.Strona_Ksiegowa, "W") && tablePK_Odpis.AmNKUP.S_Kwota != 0 && !parent.PAR_Txt) {
			TaskLink_Create = Link_Create.Provide(this);
			TaskLink_Create.Run(85, "Konto " + tablePK_Odpis.AmNKUPWn + " nie występuje w TPK");
			ProcessKeys(true);
		}
		// Dokumenty runs for every row after the account checks, and TaskFinalize runs it once
		// more at the end.
		TaskDokumenty = Dokumenty.Provide(this);
		TaskDokumenty.Run();
		// The recordInitControl parking control is hidden before keys are processed, and
		// ProcessKeys passes it to CanAcceptKeys.
		recordInitControl.Visible = false;
		ProcessKeys(true);
		ProcessKeys(true);
	}
// Evaluate Data for Row
	public virtual void RowContent()
	{
		ProcessKeys(true);
	}
// Finalize the Row
	public virtual void RowFinalize()
	{
		// Guards against a second finalize for the same row: the row loop calls this, and
		// Terminate calls it again.
		if (executionControl.FinalizeRecord) {
			return;
		}
		executionControl.FinalizeRecord = true;
		ProcessKeys(true);
	}
// Initialize database
	private void InitDatabase()
	{
		// Rebuilds the query from scratch; ProcessKeys calls this again on cancel and refresh,
		// followed by a reload from row 0.
		executionControl.RestoreCurrentMode();
		tablePK_Odpis.SetFields("Rok,Mies,AmBil,AmPod,AmNKUP,FKAmBil,FKAmPod,FKAmNKUP,Przedmiot,StrKonta,DodKlucz,AmBilMa,AmPodWn,AmNKUPWn,GrZdAmBilMa,SyZdAmBilMa,GrZdAmPodWn,SyZdAmPodWn,GrZdAmNKUPWn,SyZdAmNKUPWn,LiczFK,RDAnalBil,RDAnalPod,RDAnalNKUP");
		tablePK_Odpis.CreateTable();
		// The filter uses only the @RokMin and @MiesMin parameters, both taken from the parent's
		// year and month, so only rows for exactly that year and month are read.
		tablePK_Odpis.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin)");
		// A custom sort from ExecutionControl takes precedence; otherwise the rows are ordered by
		// the table's key 1.
		tablePK_Odpis.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tablePK_Odpis.GetKey(1, true));
		DataSourcetablePK_Odpis = tablePK_Odpis.GetSource();
		// With no source, the parameters are skipped, and DataInitialize later returns false for
		// every row.
		if (DataSourcetablePK_Odpis != null) {
			DataSourcetablePK_Odpis.AddQuery("RokMin", tablePK_Odpis.PrepareRok(parent.PAR_Rok_AMOR.Rok));
			DataSourcetablePK_Odpis.AddQuery("RokMax", tablePK_Odpis.PrepareRok(parent.PAR_Rok_AMOR.Rok));
			DataSourcetablePK_Odpis.AddQuery("MiesMin", tablePK_Odpis.PrepareMies(parent.PAR_Mc_AMOR.Miesiac));
			DataSourcetablePK_Odpis.AddQuery("MiesMax", tablePK_Odpis.PrepareMies(parent.PAR_Mc_AMOR.Miesiac));
			DataSourcetablePK_Odpis.InitSource();
		}
	}
// Part of Form Running
	public virtual void Run()
	{
// Main or Child - Controlled Initialize
		executionControl = new ExecutionControl('M', true, true, true, true);
		// Wires the flow, form-init and terminate callbacks before registering handlers and
		// showing the dialog; ExecutionControl.ShowDialog is what drives InitializeForm and
		// Terminate from here.
		executionControl.Flow = PerformGUI;
		executionControl.FormInitMethod = InitializeForm;
		executionControl.TerminateMethod = Terminate;
		RegisterUpdateHandlers();
		executionControl.ShowDialog(this);
	}
// Terminate the Form
	public virtual void Terminate()
	{
		// Re-entry guard. Terminate calls CloseForm, which can call Close, whose OnClosed calls
		// Terminate again; the flag makes that inner call return immediately.
		if (executionControl.IsTerminating) {
			return;
		}
		executionControl.IsTerminating = true;
		// Finalizes any row still open and then runs the end-of-pass balance checks before the
		// subtasks are shut down.
		RowFinalize();
		TaskFinalize();
		// Subtasks are terminated in the same order in which CloseForm later closes them, and each
		// is skipped if it was never created.
		if (TaskDokumenty != null) {
			TaskDokumenty.Terminate();
		}
		if (TaskLink_Create != null) {
			TaskLink_Create.Terminate();
		}
		if (ProgCzy_jest_kontoXTPKOpisKoncowe != null) {
			ProgCzy_jest_kontoXTPKOpisKoncowe.Terminate();
		}
		// Set again here as well as in TaskFinalize, because TaskFinalize returns early when the
		// form was already inactive.
		executionControl.IsActive = false; // prevents from Active Window
		UnregisterUpdateHandlers();
		CloseForm();
		DataSourcetablePK_Odpis = null;
		// Clears the row identity after the source is dropped, so a later call starts with no row.
		tablePK_Odpis.ResetIdentity(); // wyzerowanie danych
	}
// Close the Form
	protected override void OnClosed(System.EventArgs e)
	{
		// IsOnClosed tells CloseForm, reached from Terminate, not to call Close on a form that is
		// already closing.
		executionControl.IsOnClosed = true;
		Terminate();
		Runtime.FocusParent(this);
		base.OnClosed(e);
	}
	public virtual void CloseForm()
	{
		// Closes the subtask forms before this one.
		if (TaskDokumenty != null) {
			TaskDokumenty.CloseForm();
		}
		if (TaskLink_Create != null) {
			TaskLink_Create.CloseForm();
		}
		if (ProgCzy_jest_kontoXTPKOpisKoncowe != null) {
			ProgCzy_jest_kontoXTPKOpisKoncowe.CloseForm();
		}
		// Close is called only for a visible form that is not already inside OnClosed, which
		// avoids a second close of the same form.
		if (Visible && !executionControl.IsOnClosed) {
			Close();
		}
	}
	private void PKOdpis_Click(object sender, System.EventArgs e)
	{
		// A click on the form background returns focus to the control that ExecutionControl
		// considers current, but only while the form is active.
		if (executionControl.IsActive) {
			executionControl.FocusCurrent();
		}
	}
// Load the row of data
	public virtual System.Boolean RowLoadData(int RowNumber)
	{
		// Keys and binding are off while fields are read, so the update events fired during
		// loading cannot rebind the controls halfway through or run key handling.
		executionControl.DisableKeys = true;
		executionControl.BindControls = false;
		System.Boolean result = DataInitialize(RowNumber);
		executionControl.CurrentDataRow = RowNumber;
		System.Boolean tnd_loop_previous_customize_0 = false;
		executionControl.BindControls = true;
		// The local flag is always false here, so the outcome depends only on DataInitialize. On
		// success the controls are bound, the dirty flags are cleared, and the controls are bound
		// again with keys enabled.
		if (result && !tnd_loop_previous_customize_0) {
			BindControls();
			ResetDirty();
			executionControl.DisableKeys = false;
			BindControls();
			return true;
		}
		// On failure the dirty flags are still cleared and keys are re-enabled, and the false
		// result ends the row loop in InitializeForm.
		ResetDirty();
		executionControl.DisableKeys = false;
		return false;
	}
// Initialize data
	private System.Boolean DataInitialize(int RowNumber)
	{
		// Handlers are detached while the many field reads run, so each read does not trigger
		// BindControls; every exit path re-registers them.
		UnregisterUpdateHandlers();
		// Outside create mode, the row is read from the data source; in create mode, every field
		// is set to zero or an empty string instead.
		if (!executionControl.IsCreateMode) {
			tablePK_Odpis.ResetIdentity();
			// Both the missing-source case and the past-the-last-row case return false; this is
			// how the row loop learns that there are no more rows.
			if (DataSourcetablePK_Odpis == null) {
				RegisterUpdateHandlers();
				return false;
			}
			if (!DataSourcetablePK_Odpis.HasRow(RowNumber)) {
				RegisterUpdateHandlers();
				return false;
			}
			// Reads the identity first, then every column named in SetFields, one field at a time.
			DataRowView SourceDataView = DataSourcetablePK_Odpis.ReadRow(RowNumber);
			tablePK_Odpis.ReadIdentity(SourceDataView);
			tablePK_Odpis.ReadRok(SourceDataView);
			tablePK_Odpis.ReadMies(SourceDataView);
			tablePK_Odpis.ReadAmBil(SourceDataView);
			tablePK_Odpis.ReadAmPod(SourceDataView);
			tablePK_Odpis.ReadAmNKUP(SourceDataView);
			tablePK_Odpis.ReadFKAmBil(SourceDataView);
			tablePK_Odpis.ReadFKAmPod(SourceDataView);
			tablePK_Odpis.ReadFKAmNKUP(SourceDataView);
			tablePK_Odpis.ReadPrzedmiot(SourceDataView);
			tablePK_Odpis.ReadStrKonta(SourceDataView);
			tablePK_Odpis.ReadDodKlucz(SourceDataView);
			tablePK_Odpis.ReadAmBilMa(SourceDataView);
			tablePK_Odpis.ReadAmPodWn(SourceDataView);
			tablePK_Odpis.ReadAmNKUPWn(SourceDataView);
			tablePK_Odpis.ReadGrZdAmBilMa(SourceDataView);
			tablePK_Odpis.ReadSyZdAmBilMa(SourceDataView);
			tablePK_Odpis.ReadGrZdAmPodWn(SourceDataView);
			tablePK_Odpis.ReadSyZdAmPodWn(SourceDataView);
			tablePK_Odpis.ReadGrZdAmNKUPWn(SourceDataView);
			tablePK_Odpis.ReadSyZdAmNKUPWn(SourceDataView);
			tablePK_Odpis.ReadLiczFK(SourceDataView);
			tablePK_Odpis.ReadRDAnalBil(SourceDataView);
			tablePK_Odpis.ReadRDAnalPod(SourceDataView);
			tablePK_Odpis.ReadRDAnalNKUP(SourceDataView);
		}
		else {
			// Create mode starts from a blank record: numbers are set to 0 and text fields to "".
			tablePK_Odpis.ResetIdentity(); // wyzerowanie danych
			tablePK_Odpis.Rok.Rok = 0;
			tablePK_Odpis.Mies.Miesiac = 0;
			tablePK_Odpis.AmBil.S_Kwota = 0;
			tablePK_Odpis.AmPod.S_Kwota = 0;
			tablePK_Odpis.AmNKUP.S_Kwota = 0;
			tablePK_Odpis.FKAmBil.S_Kwota = 0;
			tablePK_Odpis.FKAmPod.S_Kwota = 0;
			tablePK_Odpis.FKAmNKUP.S_Kwota = 0;
			tablePK_Odpis.Przedmiot = "";
			tablePK_Odpis.StrKonta.Strona_Ksiegowa = "";
			tablePK_Odpis.DodKlucz = "";
			tablePK_Odpis.AmBilMa = "";
			tablePK_Odpis.AmPodWn = "";
			tablePK_Odpis.AmNKUPWn = "";
			tablePK_Odpis.GrZdAmBilMa.Symb_GRZ = "";
			tablePK_Odpis.SyZdAmBilMa.SYMB_Zdarzenia = "";
			tablePK_Odpis.GrZdAmPodWn.Symb_GRZ = "";
			tablePK_Odpis.SyZdAmPodWn.SYMB_Zdarzenia = "";
			tablePK_Odpis.GrZdAmNKUPWn.Symb_GRZ = "";
			tablePK_Odpis.SyZdAmNKUPWn.SYMB_Zdarzenia = "";
			tablePK_Odpis.LiczFK = 0;
			tablePK_Odpis.RDAnalBil.RD_analityk_P = "";
			tablePK_Odpis.RDAnalPod.RD_analityk_P = "";
			tablePK_Odpis.RDAnalNKUP.RD_analityk_P = "";
		}
		// Re-registers the handlers detached at the start of this method.
		RegisterUpdateHandlers();
		return true;
	}
	public virtual System.Boolean ProcessKeys(System.Boolean sendKeyBack)
	{
		// Pending keys are first offered to each subtask that exists, and only then handled here.
		try {
			if (TaskDokumenty != null) {
				TaskDokumenty.ProcessKeys(sendKeyBack);
			}
			if (TaskLink_Create != null) {
				TaskLink_Create.ProcessKeys(sendKeyBack);
			}
			if (ProgCzy_jest_kontoXTPKOpisKoncowe != null) {
				ProgCzy_jest_kontoXTPKOpisKoncowe.ProcessKeys(sendKeyBack);
			}
			// When this form cannot accept keys, the whole buffer is cleared rather than left for
			// later.
			if (!executionControl.CanAcceptKeys(this, recordInitControl)) {
				Keyboard.KeyClear();
				return false;
			}
			executionControl.DisableKeys = true;
			// Peeks first so that an empty buffer returns without consuming anything, then pools
			// (consumes) the key.
			string s = Keyboard.PeekKeyBuffer();
			if (string.IsNullOrEmpty(s)) {
				return false;
			}
			s = Keyboard.PoolKeyBuffer();
			// The main program gets the first chance at the key; once a handler takes it, s
			// becomes null, and the later checks receive null.
			if (Main_Program.Main_Program.This.ProcessKeys(s, this)) {
				s = null;
			}
			// Close and Exit both end this form through Terminate.
			if (Keyboard.IsEventKey(s, EventDefs.EventClose)) {
				Terminate();
				s = null;
			}
			// Cancel and ViewRefresh both re-run the query and reload from row 0; if row 0 is
			// missing, the form terminates.
			if (Keyboard.IsEventKey(s, EventDefs.EventCancel)) {
				InitDatabase();
				if (RowLoadData(0)) {
					BindControls();
				}
				else {
					Terminate();
				}
				s = null;
			}
			if (Keyboard.IsEventKey(s, EventDefs.EventExit)) {
				Terminate();
				s = null;
			}
			if (Keyboard.IsEventKey(s, EventDefs.EventViewRefresh)) {
				InitDatabase();
				if (RowLoadData(0)) {
					BindControls();
				}
				else {
					Terminate();
				}
				s = null;
			}
			// Previous-field sends Shift+Tab only when the active control does not take the key
			// itself.
			if (Keyboard.IsEventKey(s, EventDefs.EventPreviousField)) {
				if (!Keyboard.AcceptsKey(s, this.ActiveControl)) {
					Keyboard.SendShiftTabKey();
				}
				s = null;
			}
			// When focus moved to the next control and the caller will not resend keys (the
			// key-down and command-key paths), this returns true so ProcessCmdKey reports the key
			// as handled.
			if (Keyboard.IsEventKey(s, EventDefs.EventNextField)) {
				if (!Keyboard.AcceptsKey(s, this.ActiveControl) && this.SelectNextControl(this.ActiveControl, true, true, true, true) && !sendKeyBack) {
					return true;
				}
				s = null;
			}
			// A key that is still unhandled after the global handlers is put back into the
			// keyboard queue when sendKeyBack is true.
			s = GlobalEventHandler.HandleGlobalEvents(s);
			if (sendKeyBack && s != null) {
				Keyboard.SendKeys(s);
			}
		}
		finally {
			executionControl.DisableKeys = false;
		}
		// Reached only when the try block finished without returning, meaning one key was handled.
		// The call recurses to take the next key until the buffer is empty or keys are refused,
		// and that call then returns false.
		ProcessKeys(sendKeyBack);
		return false;
	}
// internal procedure for this form running
	private void InitializeForm()
	{
		// Pushes this form's ExecutionControl onto the shared FormStack for the whole pass and
		// removes it after Terminate.
		FormStack.Stack.Add(executionControl);
		InitDatabase();
		// The loop advances until RowLoadData returns false, so an empty result set skips straight
		// to Terminate; each row is initialized, evaluated and finalized before it is written.
		for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
			RowInitialize();
			RowContent();
			RowFinalize();
			// The checks are independent, so whichever of create, update or delete mode is active
			// decides the write after each row.
			if (executionControl.IsCreateMode) {
				tablePK_Odpis.Insert();
			}
			if (executionControl.IsUpdateMode) {
				tablePK_Odpis.Update();
			}
			if (executionControl.IsDeleteMode) {
				tablePK_Odpis.Delete();
			}
			executionControl.ApplicationEvents();
		}
		// Terminate runs the final balance checks, and Close afterwards hits the IsTerminating
		// guard when OnClosed calls Terminate again.
		Terminate();
		FormStack.Stack.Remove(executionControl);
		executionControl.IsActive = false; // prevents from Active Window
		if (Visible) {
			Close();
		}
	}
	private void PKOdpis_Shown(object sender, System.EventArgs e)
	{
	}
// GUI control cursor flow
	public virtual System.Boolean PerformGUI(int tabIndex, System.Boolean direction, System.Boolean keyboard)
	{
		// When the cursor reaches recordFinalizeControl (tab index 41), focus wraps to the first
		// tab stop; the method returns true in every case.
		if (tabIndex == recordFinalizeControl.TabIndex) {
			PerformGUI(0, true, true);
			this.SelectNextControl(this, true, true, true, true);
		}
		return true;
	}
	private void PKOdpis_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
	{
		// Queues the key and handles it at once, without resending unhandled keys.
		Keyboard.KeyPut(e.KeyData);
		ProcessKeys(false);
	}
// Bind data to screen controls - triggered
	public virtual void BindControls(object sender, System.EventArgs e)
	{
		// Adapter with the EventHandler signature, so the field update events can call the
		// parameterless binder.
		BindControls();
	}
// Bind data to screen controls
	private void BindControls()
	{
		// Binding is skipped before Run creates ExecutionControl and while RowLoadData has binding
		// turned off.
		if (executionControl == null || !executionControl.BindControls) {
			return;
		}
		// ControlBox is turned off on every bind.
		ControlBox = false;
		// The two editable fields are read-only in select mode; SetTextIfDifferent leaves a
		// control untouched when its text already matches.
		EdittablePK_Odpis_Przedmiot.ReadOnly = executionControl.IsSelectMode;
		string EdittablePK_Odpis_PrzedmiotText = tablePK_Odpis.Przedmiot;
		EdittablePK_Odpis_Przedmiot.SetTextIfDifferent(EdittablePK_Odpis_PrzedmiotText);
		EdittablePK_Odpis_StrKonta_Strona_Ksiegowa.ReadOnly = executionControl.IsSelectMode;
		string EdittablePK_Odpis_StrKonta_Strona_KsiegowaText = tablePK_Odpis.StrKonta.Strona_Ksiegowa;
		EdittablePK_Odpis_StrKonta_Strona_Ksiegowa.SetTextIfDifferent(EdittablePK_Odpis_StrKonta_Strona_KsiegowaText);
		// Shows six characters of DodKlucz starting at position 11, as Strings.SSubstring counts
		// positions, which matches the six-character mask of this control.
		string EditEmpty_NameText = Strings.SSubstring(tablePK_Odpis.DodKlucz, 11, 6);
		EditEmpty_Name.SetTextIfDifferent(EditEmpty_NameText);
		Runtime.UpdateActiveControl(this);
	}
// Event daemon for screen controls
	private void EdittablePK_Odpis_Przedmiot_Enter(object sender, System.EventArgs e)
	{
		// Records the focused control and clears the status message only when the focus actually
		// moved to another control.
		executionControl.CurrentControl = (Control) sender;
		if (executionControl.HasControlChanged()) {
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}
	private void EdittablePK_Odpis_Przedmiot_Validated(object sender, System.EventArgs e)
	{
		// Writes back only an enabled, editable field that the user changed while binding is on.
		// FindRangedText gets the new text, the old value and the field's range, and its result is
		// stored in both the table and the control.
		if (executionControl.BindControls && EdittablePK_Odpis_Przedmiot.Enabled && !EdittablePK_Odpis_Przedmiot.ReadOnly && EdittablePK_Odpis_Przedmiot.IsUserModified) {
			string ValidatedText = Common.FindRangedText(EdittablePK_Odpis_Przedmiot.Text, tablePK_Odpis.Przedmiot, tablePK_Odpis.range_Przedmiot);
			tablePK_Odpis.Przedmiot = ValidatedText;
			EdittablePK_Odpis_Przedmiot.Text = ValidatedText;
		}
		// After any validation, the flow runs from the control being left to the control now
		// active.
		executionControl.PreviousControl = EdittablePK_Odpis_Przedmiot; 	// For Jump Logic
		executionControl.CurrentControl = this.ActiveControl;
		executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
	}
	private void EdittablePK_Odpis_StrKonta_Strona_Ksiegowa_Enter(object sender, System.EventArgs e)
	{
		executionControl.CurrentControl = (Control) sender;
		if (executionControl.HasControlChanged()) {
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}
	private void EdittablePK_Odpis_StrKonta_Strona_Ksiegowa_Validated(object sender, System.EventArgs e)
	{
		if (executionControl.BindControls && EdittablePK_Odpis_StrKonta_Strona_Ksiegowa.Enabled && !EdittablePK_Odpis_StrKonta_Strona_Ksiegowa.ReadOnly && EdittablePK_Odpis_StrKonta_Strona_Ksiegowa.IsUserModified) {
			string ValidatedText = Common.FindRangedText(EdittablePK_Odpis_StrKonta_Strona_Ksiegowa.Text, tablePK_Odpis.StrKonta.Strona_Ksiegowa, tablePK_Odpis.StrKonta.range_Strona_Ksiegowa);
			tablePK_Odpis.StrKonta.Strona_Ksiegowa = ValidatedText;
			EdittablePK_Odpis_StrKonta_Strona_Ksiegowa.Text = ValidatedText;
		}
		executionControl.PreviousControl = EdittablePK_Odpis_StrKonta_Strona_Ksiegowa; 	// For Jump Logic
		executionControl.CurrentControl = this.ActiveControl;
		executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
	}
	private void EditEmpty_Name_Enter(object sender, System.EventArgs e)
	{
		executionControl.CurrentControl = (Control) sender;
		if (executionControl.HasControlChanged()) {
			FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}
	private void EditEmpty_Name_Validated(object sender, System.EventArgs e)
	{
		executionControl.PreviousControl = EditEmpty_Name; 	// For Jump Logic
		executionControl.CurrentControl = this.ActiveControl;
		executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
	}
	private void recordInitControl_Validated(object sender, System.EventArgs e)
	{
		// Runs the flow only the first time the parking control validates in a row, since
		// PreviousControl then already equals it.
		if ((object) executionControl.PreviousControl != sender) {
			executionControl.PreviousControl = (Control) sender; 	// For Jump Logic
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
		}
	}
	private void recordFinalizeControl_Enter(object sender, System.EventArgs e)
	{
	}
	protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
	{
		// Keys marked to be ignored go straight to WinForms; all other keys go to the buffer and
		// are handled only if ProcessKeys reports them consumed.
		if (Keyboard.IgnoreNextKey(keyData)) {
			return base.ProcessCmdKey(ref msg,keyData);
		}
		Keyboard.KeyPress(keyData);
		// ProcessKeys is called with sendKeyBack false here, so a consumed next-field key returns
		// true and WinForms does not move the focus a second time.
		if (ProcessKeys(false)) {
			return true;
		}
		return base.ProcessCmdKey(ref msg,keyData);
	}
	protected override void Dispose(bool disposing)
	{
		// Disposes the designer container only on explicit disposal, then lets Form release the
		// rest.
		if (disposing) {
			if (components != null) {
				components.Dispose();
			}
		}
		base.Dispose(disposing);
	}
	/// <summary>
	/// Two editable fields and one read-only display field; the two parking controls mark the start
	/// and end of the tab order.
	/// </summary>
	public KMPRuntime.UI.TextEditor EdittablePK_Odpis_Przedmiot;
	public KMPRuntime.UI.TextEditor EdittablePK_Odpis_StrKonta_Strona_Ksiegowa;
	public KMPRuntime.UI.TextEditor EditEmpty_Name;
	public KMPRuntime.UI.CursorParkControl recordInitControl;
	public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
	private IContainer components = null;
	/// <summary>
	/// Both parking controls sit at -500,-500, off the visible form, with tab index 0 and 41 around
	/// the editable fields at 18 and 19. EditEmpty_Name is disabled, read-only and out of the tab
	/// order, and KeyPreview lets the form see every key before its controls do.
	/// </summary>
	private void InitializeComponent()
	{
		this.EdittablePK_Odpis_Przedmiot = new KMPRuntime.UI.TextEditor();
		this.EdittablePK_Odpis_StrKonta_Strona_Ksiegowa = new KMPRuntime.UI.TextEditor();
		this.EditEmpty_Name = new KMPRuntime.UI.TextEditor();
		this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
		this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
		this.SuspendLayout();
// EdittablePK_Odpis_Przedmiot
		this.EdittablePK_Odpis_Przedmiot.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.EdittablePK_Odpis_Przedmiot.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
		this.EdittablePK_Odpis_Przedmiot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
		this.EdittablePK_Odpis_Przedmiot.ForeColor = System.Drawing.SystemColors.WindowText;
		this.EdittablePK_Odpis_Przedmiot.Location = new System.Drawing.Point(15, 13);
		this.EdittablePK_Odpis_Przedmiot.Mask = "UUU";
		this.EdittablePK_Odpis_Przedmiot.Name = "EdittablePK_Odpis_Przedmiot";
		this.EdittablePK_Odpis_Przedmiot.Size = new System.Drawing.Size(28, 15);
		this.EdittablePK_Odpis_Przedmiot.TabIndex = 18;
		this.EdittablePK_Odpis_Przedmiot.TabStop = true;
		this.EdittablePK_Odpis_Przedmiot.Enter += new System.EventHandler(EdittablePK_Odpis_Przedmiot_Enter);
		this.EdittablePK_Odpis_Przedmiot.Validated += new System.EventHandler(EdittablePK_Odpis_Przedmiot_Validated);
// EdittablePK_Odpis_StrKonta_Strona_Ksiegowa
		this.EdittablePK_Odpis_StrKonta_Strona_Ksiegowa.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.EdittablePK_Odpis_StrKonta_Strona_Ksiegowa.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
		this.EdittablePK_Odpis_StrKonta_Strona_Ksiegowa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
		this.EdittablePK_Odpis_StrKonta_Strona_Ksiegowa.ForeColor = System.Drawing.SystemColors.WindowText;
		this.EdittablePK_Odpis_StrKonta_Strona_Ksiegowa.Location = new System.Drawing.Point(70, 13);
		this.EdittablePK_Odpis_StrKonta_Strona_Ksiegowa.Mask = "UU";
		this.EdittablePK_Odpis_StrKonta_Strona_Ksiegowa.Name = "EdittablePK_Odpis_StrKonta_Strona_Ksiegowa";
		this.EdittablePK_Odpis_StrKonta_Strona_Ksiegowa.Size = new System.Drawing.Size(21, 15);
		this.EdittablePK_Odpis_StrKonta_Strona_Ksiegowa.TabIndex = 19;
		this.EdittablePK_Odpis_StrKonta_Strona_Ksiegowa.TabStop = true;
		this.EdittablePK_Odpis_StrKonta_Strona_Ksiegowa.Enter += new System.EventHandler(EdittablePK_Odpis_StrKonta_Strona_Ksiegowa_Enter);
		this.EdittablePK_Odpis_StrKonta_Strona_Ksiegowa.Validated += new System.EventHandler(EdittablePK_Odpis_StrKonta_Strona_Ksiegowa_Validated);
// EditEmpty_Name
		this.EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
		this.EditEmpty_Name.Enabled = false;
		this.EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
		this.EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
		this.EditEmpty_Name.Location = new System.Drawing.Point(115, 13);
		this.EditEmpty_Name.Mask = "XXXXXX";
		this.EditEmpty_Name.Name = "EditEmpty_Name";
		this.EditEmpty_Name.ReadOnly = true;
		this.EditEmpty_Name.Size = new System.Drawing.Size(49, 15);
		this.EditEmpty_Name.TabStop = false;
		this.EditEmpty_Name.Enter += new System.EventHandler(EditEmpty_Name_Enter);
		this.EditEmpty_Name.Validated += new System.EventHandler(EditEmpty_Name_Validated);
// recordFinalizeControl
		this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
		this.recordFinalizeControl.Name = "recordFinalizeControl";
		this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
		this.recordFinalizeControl.TabIndex = 41;
		this.recordFinalizeControl.Enter += new System.EventHandler(recordFinalizeControl_Enter);
// recordInitControl
		this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
		this.recordInitControl.Name = "recordInitControl";
		this.recordInitControl.Size = new System.Drawing.Size(10, 20);
		this.recordInitControl.TabIndex = 0;
// PKOdpis
		this.AutoScroll = true;
		this.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.ClientSize = new System.Drawing.Size(176, 41);
		this.Controls.Add(this.EditEmpty_Name);
		this.Controls.Add(this.EdittablePK_Odpis_StrKonta_Strona_Ksiegowa);
		this.Controls.Add(this.EdittablePK_Odpis_Przedmiot);
		this.Controls.Add(this.recordFinalizeControl);
		this.Controls.Add(this.recordInitControl);
		this.ForeColor = System.Drawing.SystemColors.WindowText;
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
		this.KeyPreview = true;
		this.Location = new System.Drawing.Point(290, 299);
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.MinimumSize = new System.Drawing.Size(1, 1);
		this.Name = "PKOdpis";
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
		this.Text = "PKOdpis";
		this.Click += new System.EventHandler(this.PKOdpis_Click);
		this.Shown += new System.EventHandler(this.PKOdpis_Shown);
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
}
