/*
 * Runs a batch pass over every tableAMRozKosz row that falls within the year, month, SyZak, SyStan
 * and KRST bounds held on parent.parent. For each row it looks up one matching tableAMNKaSTra row
 * and one matching tableROB_Opcje row, and sets v_jest_w_opcji from whether the option row exists.
 * When the parent's filters pass, it then runs Link_Write_ROB to fill MPKSKUP, and also MPKNSKUP
 * when AmNKUP is non-zero. Run opens the dialog, and InitializeForm drives the row loop:
 * RowLoadData, then RowInitialize, RowContent and RowFinalize, then the mode-dependent write.
 * After the loop, TaskFinalize starts Analiza_ROB and, for one user name, Browse_ROB. Model update
 * events call back into BindControls or the lookup reloads, so DataInitialize detaches them while
 * it reads a row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using KMPRuntime.Flow;
using KMPRuntime.UI;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Auth;

using RalsaDex;

namespace ZenteNor.Bravedor_ksg_kosztow_amortyz_HF {
	/// <summary>
	/// WinForms dialog whose model objects, data sources and child tasks all live in fields, so
	/// every step of the row loop shares the current row's state.
	/// </summary>
	public class Buduj_ROB : Form {

/// <summary>
/// Format passed to Language.Str and Language.ValBool so that v_jest_w_opcji converts to and from
/// text the same way in both directions.
/// </summary>
private const string format_v_jest_w_opcji = "XXXXXXXXXXXXXXX";

/// <summary>
/// Gives callers the same format the string property uses, so outside formatting matches it.
/// </summary>
public virtual string Formatv_jest_w_opcji {
	get {
		return format_v_jest_w_opcji;
	}
}

/// <summary>
/// Public backing field so that the raw setter registered in RegisterFields can write it without
/// marking it dirty or raising the update event.
/// </summary>
public bool field_v_jest_w_opcji = false;
/// <summary>
/// Set by the property setter on a real change and cleared by ResetDirty after each row load, so it
/// only reflects changes made since that load.
/// </summary>
public bool isDirty_v_jest_w_opcji = false;

/// <summary>
/// An assignment of the current value returns at once, with no dirty mark and no event. A real
/// change marks the field dirty and raises eventUpdate_v_jest_w_opcji, which RegisterUpdateHandlers
/// wires to BindControls.
/// </summary>
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual bool v_jest_w_opcji {
	get { return field_v_jest_w_opcji; }
	set {
		if (field_v_jest_w_opcji == value) {
			return;
		}
		field_v_jest_w_opcji = value;
		isDirty_v_jest_w_opcji = true;
		eventUpdate_v_jest_w_opcji?.Invoke(this, null);
	}
}
/// <summary>
/// Text view of v_jest_w_opcji: the getter formats it with Language.Str, and the setter parses with
/// Language.ValBool and goes through the bool setter, so parsing a string also raises the event on
/// change.
/// </summary>
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual string v_jest_w_opcji_String {
	get {
		return Language.Str(v_jest_w_opcji, format_v_jest_w_opcji);
	}
	set {
		v_jest_w_opcji = Language.ValBool(value, format_v_jest_w_opcji);
	}
}
/// <summary>
/// Format used for v_dodac's text conversion, following the same pattern as format_v_jest_w_opcji.
/// </summary>
private const string format_v_dodac = "XXXXX";

public virtual string Formatv_dodac {
	get {
		return format_v_dodac;
	}
}

/// <summary>
/// Raw backing field, public for the FieldStack raw setter registered in RegisterFields.
/// </summary>
public bool field_v_dodac = false;
public bool isDirty_v_dodac = false;

/// <summary>
/// Same change-only setter as v_jest_w_opcji: an equal value does nothing, and a new one marks
/// dirty and raises eventUpdate_v_dodac.
/// </summary>
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual bool v_dodac {
	get { return field_v_dodac; }
	set {
		if (field_v_dodac == value) {
			return;
		}
		field_v_dodac = value;
		isDirty_v_dodac = true;
		eventUpdate_v_dodac?.Invoke(this, null);
	}
}
/// <summary>
/// Round-trips v_dodac through text with format_v_dodac, and writes through the bool property so
/// change detection still applies.
/// </summary>
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual string v_dodac_String {
	get {
		return Language.Str(v_dodac, format_v_dodac);
	}
	set {
		v_dodac = Language.ValBool(value, format_v_dodac);
	}
}

/// <summary>
/// Raised only by the property setters above on a real value change; both events are subscribed to
/// BindControls in RegisterUpdateHandlers.
/// </summary>
public event EventHandler eventUpdate_v_jest_w_opcji;
public event EventHandler eventUpdate_v_dodac;

/* PUBLIC FIELDS: */

public ExecutionControl executionControl = null;
/// <summary>
/// Field registry built in RegisterFields; each entry pairs a name with getter, setter, raw setter
/// and dirty accessors.
/// </summary>
public KMPRuntime.Lang.FieldStack reflect = null;

/// <summary>
/// Calling program. Nearly every filter bound and option flag used here is read from parent.parent.
/// </summary>
[ParentProgram(inner = false, fullscreen = true)]
public Selekcja parent;

/* PUBLIC DATABASE ENGINE: */

public DataEngine DataSourcetableAMRozKosz = null;

/* MODELS: */

public TableAMRozKosz tableAMRozKosz = new TableAMRozKosz();

/// <summary>
/// Holds the single tableAMNKaSTra row whose Rok, Miesiac, KRST and NrInw match the current
/// tableAMRozKosz row; its WskWNP and SyRoMaj drive the filters in RowInitialize.
/// </summary>
public TableAMNKaSTra tableAMNKaSTraLink20 = new TableAMNKaSTra();

/// <summary>
/// Holds the tableROB_Opcje row matched by KRST and NrInw alone; whether such a row exists is what
/// sets v_jest_w_opcji.
/// </summary>
public TableROB_Opcje tableROB_OpcjeLink31 = new TableROB_Opcje();

/// <summary>
/// Created in InitDatabase and re-queried for every row; it stays null until then, which is why
/// each lookup checks it first.
/// </summary>
private DataEngine DataSource20tableAMNKaSTra = null;

/// <summary>
/// Created in InitDatabase and re-queried per row with the current KRST and NrInw; null before
/// that, and set back to null in Terminate.
/// </summary>
private DataEngine DataSource31tableROB_Opcje = null;

/// <summary>
/// Child tasks, each created through Provide when needed. Terminate, CloseForm and ProcessKeys use
/// null-checks because any of them may never have been started.
/// </summary>
public Link_Write_ROB TaskLink_Write_ROB;

public Analiza_ROB TaskAnaliza_ROB;

public Browse_ROB TaskBrowse_ROB;

public ZenteNor.AllPrograms.IiTN_decyzja ProgiTN_decyzja;

/* CONSTRUCTORS: */

public Buduj_ROB() {
	// InitializeComponent must come first, since RegisterFields and later binding refer to the
	// editor controls it creates.
	InitializeComponent();
	RegisterFields();
}

/// <summary>
/// Used by Provide. parent is set before RegisterFields, although parent.parent is only read later,
/// from InitDatabase onward.
/// </summary>
public Buduj_ROB(Selekcja parentControl) {
	InitializeComponent();
	parent = parentControl;
	RegisterFields();
}

/* EVENT HANDLERS: */

private void Update_RokTableAMRozKosz(object sender, EventArgs e) {
	// Rok feeds only the tableAMNKaSTra filter, so only that lookup is reloaded before rebinding.
	LoadTableRow20tableAMNKaSTra();
	BindControls();
}

/// <summary>
/// Miesiac, like Rok, is not part of the tableROB_Opcje filter, so the option lookup stays as it
/// is.
/// </summary>
private void Update_MiesiacTableAMRozKosz(object sender, EventArgs e) {
	LoadTableRow20tableAMNKaSTra();
	BindControls();
}

/// <summary>
/// KRST is a key in both link filters, so both lookups are redone before the controls refresh.
/// </summary>
private void Update_KRSTTableAMRozKosz(object sender, EventArgs e) {
	LoadTableRow20tableAMNKaSTra();
	LoadTableRow31tableROB_Opcje();
	BindControls();
}

/// <summary>
/// NrInw is also a key in both link filters, so it reloads both linked rows just as a KRST change
/// does.
/// </summary>
private void Update_NrInwTableAMRozKosz(object sender, EventArgs e) {
	LoadTableRow20tableAMNKaSTra();
	LoadTableRow31tableROB_Opcje();
	BindControls();
}

/// <summary>
/// Re-queries tableAMNKaSTra with the current row's key values and copies its first row into
/// tableAMNKaSTraLink20. If nothing matches, the model is cleared; for example, a KRST of 5 with no
/// matching row leaves Rok, Miesiac and KRST at 0, the strings empty and WskWNP false.
/// </summary>
private void LoadTableRow20tableAMNKaSTra() {
	if (DataSource20tableAMNKaSTra != null) {
		DataSource20tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink20.PrepareRok(tableAMRozKosz.Rok.Rok));
		DataSource20tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink20.PrepareRok(tableAMRozKosz.Rok.Rok));
		DataSource20tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink20.PrepareMiesiac(tableAMRozKosz.Miesiac.Miesiac));
		DataSource20tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink20.PrepareMiesiac(tableAMRozKosz.Miesiac.Miesiac));
		DataSource20tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink20.PrepareKRST(tableAMRozKosz.KRST.KRST));
		DataSource20tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink20.PrepareKRST(tableAMRozKosz.KRST.KRST));
		DataSource20tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink20.PrepareNrInw(tableAMRozKosz.NrInw.S_Indeks));
		DataSource20tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink20.PrepareNrInw(tableAMRozKosz.NrInw.S_Indeks));
		DataSource20tableAMNKaSTra.ReinitSource();
	}
	// Only row 0 is read, so if several rows match, the one that sorts first by GetKey(1, true)
	// wins.
	if (DataSource20tableAMNKaSTra != null) {
		if (DataSource20tableAMNKaSTra.HasRow(0)) {
			DataRowView row20 = DataSource20tableAMNKaSTra.ReadRow(0);
			tableAMNKaSTraLink20.ReadIdentity(row20);
			tableAMNKaSTraLink20.ReadRok(row20);
			tableAMNKaSTraLink20.ReadMiesiac(row20);
			tableAMNKaSTraLink20.ReadKRST(row20);
			tableAMNKaSTraLink20.ReadNrInw(row20);
			tableAMNKaSTraLink20.ReadWskWNP(row20);
			tableAMNKaSTraLink20.ReadSyRoMaj(row20);
			tableAMNKaSTraLink20.ReadMetodaPod(row20);
		} else {
			// These assignments may raise tableAMNKaSTraLink20's update events, which are tied to
			// BindControls while handlers are registered.
			tableAMNKaSTraLink20.ResetIdentity();
			tableAMNKaSTraLink20.Rok = 0;
			tableAMNKaSTraLink20.Miesiac = 0;
			tableAMNKaSTraLink20.KRST = 0;
			tableAMNKaSTraLink20.NrInw = "";
			tableAMNKaSTraLink20.WskWNP = false;
			tableAMNKaSTraLink20.SyRoMaj = "";
			tableAMNKaSTraLink20.MetodaPod = "";
		}
	}
}

/// <summary>
/// Same lookup pattern for tableROB_Opcje, filtered on KRST and NrInw only. Whether a row is found
/// is recorded in v_jest_w_opcji for the option check in RowInitialize.
/// </summary>
private void LoadTableRow31tableROB_Opcje() {
	if (DataSource31tableROB_Opcje != null) {
		DataSource31tableROB_Opcje.AddQuery("KRSTMin", tableROB_OpcjeLink31.PrepareKRST(tableAMRozKosz.KRST.KRST));
		DataSource31tableROB_Opcje.AddQuery("KRSTMax", tableROB_OpcjeLink31.PrepareKRST(tableAMRozKosz.KRST.KRST));
		DataSource31tableROB_Opcje.AddQuery("NrInwMin", tableROB_OpcjeLink31.PrepareNrInw(tableAMRozKosz.NrInw.S_Indeks));
		DataSource31tableROB_Opcje.AddQuery("NrInwMax", tableROB_OpcjeLink31.PrepareNrInw(tableAMRozKosz.NrInw.S_Indeks));
		DataSource31tableROB_Opcje.ReinitSource();
	}
	if (DataSource31tableROB_Opcje != null) {
		if (DataSource31tableROB_Opcje.HasRow(0)) {
			DataRowView row31 = DataSource31tableROB_Opcje.ReadRow(0);
			tableROB_OpcjeLink31.ReadIdentity(row31);
			tableROB_OpcjeLink31.ReadKRST(row31);
			tableROB_OpcjeLink31.ReadNrInw(row31);
		// A change to v_jest_w_opcji raises its event, so BindControls runs here when handlers are
		// attached; an unchanged value raises nothing.
		v_jest_w_opcji = true;
		} else {
			tableROB_OpcjeLink31.ResetIdentity();
			tableROB_OpcjeLink31.KRST.KRST = 0;
			tableROB_OpcjeLink31.NrInw.S_Indeks = "";
		v_jest_w_opcji = false;
		}
	}
}

/// <summary>
/// Key fields of tableAMRozKosz (Rok, Miesiac, KRST, NrInw) go to the reload handlers, and every
/// other field only rebinds. This must stay paired with UnregisterUpdateHandlers; calling it twice
/// without unregistering would attach each handler twice.
/// </summary>
private void RegisterUpdateHandlers() {
	tableAMRozKosz.Rok.eventUpdate_Rok += new EventHandler(Update_RokTableAMRozKosz);
	tableAMRozKosz.Miesiac.eventUpdate_Miesiac += new EventHandler(Update_MiesiacTableAMRozKosz);
	tableAMRozKosz.SyZak.eventUpdate_SY_zakladu_Z += new EventHandler(BindControls);
	tableAMRozKosz.SyStan.eventUpdate_Konto_anal_ += new EventHandler(BindControls);
	tableAMRozKosz.KRST.eventUpdate_KRST += new EventHandler(Update_KRSTTableAMRozKosz);
	tableAMRozKosz.NrInw.eventUpdate_S_Indeks += new EventHandler(Update_NrInwTableAMRozKosz);
	tableAMRozKosz.eventUpdate_MPKSKUP += new EventHandler(BindControls);
	tableAMRozKosz.GrZdSKUP.eventUpdate_Symb_GRZ += new EventHandler(BindControls);
	tableAMRozKosz.SyZdarzSKUP.eventUpdate_SYMB_Zdarzenia += new EventHandler(BindControls);
	tableAMRozKosz.eventUpdate_MPKNSKUP += new EventHandler(BindControls);
	tableAMRozKosz.GrZdNSKUP.eventUpdate_Symb_GRZ += new EventHandler(BindControls);
	tableAMRozKosz.SyZdarzNSKUP.eventUpdate_SYMB_Zdarzenia += new EventHandler(BindControls);
	tableAMRozKosz.AmBil.eventUpdate_S_Kwota += new EventHandler(BindControls);
	tableAMRozKosz.AmPod.eventUpdate_S_Kwota += new EventHandler(BindControls);
	tableAMRozKosz.AmNKUP.eventUpdate_S_Kwota += new EventHandler(BindControls);
	tableAMRozKosz.FKAmPod.eventUpdate_S_Kwota += new EventHandler(BindControls);
	tableAMRozKosz.FKAmNKUP.eventUpdate_S_Kwota += new EventHandler(BindControls);
	tableAMRozKosz.NrKol.eventUpdate_Numer += new EventHandler(BindControls);
	tableAMRozKosz.KOPFKAmPod.eventUpdate_S_Kwota += new EventHandler(BindControls);
	tableAMNKaSTraLink20.eventUpdate_Rok += new EventHandler(BindControls);
	tableAMNKaSTraLink20.eventUpdate_Miesiac += new EventHandler(BindControls);
	tableAMNKaSTraLink20.eventUpdate_KRST += new EventHandler(BindControls);
	tableAMNKaSTraLink20.eventUpdate_NrInw += new EventHandler(BindControls);
	tableAMNKaSTraLink20.eventUpdate_WskWNP += new EventHandler(BindControls);
	tableAMNKaSTraLink20.eventUpdate_SyRoMaj += new EventHandler(BindControls);
	tableAMNKaSTraLink20.eventUpdate_MetodaPod += new EventHandler(BindControls);
	eventUpdate_v_jest_w_opcji += new EventHandler(BindControls);
	tableROB_OpcjeLink31.KRST.eventUpdate_KRST += new EventHandler(BindControls);
	tableROB_OpcjeLink31.NrInw.eventUpdate_S_Indeks += new EventHandler(BindControls);
	eventUpdate_v_dodac += new EventHandler(BindControls);
}

/// <summary>
/// Removal works with freshly created delegates because delegate equality compares the target and
/// the method. Removing a handler that is not attached leaves the event unchanged.
/// </summary>
private void UnregisterUpdateHandlers() {
	tableAMRozKosz.Rok.eventUpdate_Rok -= new EventHandler(Update_RokTableAMRozKosz);
	tableAMRozKosz.Miesiac.eventUpdate_Miesiac -= new EventHandler(Update_MiesiacTableAMRozKosz);
	tableAMRozKosz.SyZak.eventUpdate_SY_zakladu_Z -= new EventHandler(BindControls);
	tableAMRozKosz.SyStan.eventUpdate_Konto_anal_ -= new EventHandler(BindControls);
	tableAMRozKosz.KRST.eventUpdate_KRST -= new EventHandler(Update_KRSTTableAMRozKosz);
	tableAMRozKosz.NrInw.eventUpdate_S_Indeks -= new EventHandler(Update_NrInwTableAMRozKosz);
	tableAMRozKosz.eventUpdate_MPKSKUP -= new EventHandler(BindControls);
	tableAMRozKosz.GrZdSKUP.eventUpdate_Symb_GRZ -= new EventHandler(BindControls);
	tableAMRozKosz.SyZdarzSKUP.eventUpdate_SYMB_Zdarzenia -= new EventHandler(BindControls);
	tableAMRozKosz.eventUpdate_MPKNSKUP -= new EventHandler(BindControls);
	tableAMRozKosz.GrZdNSKUP.eventUpdate_Symb_GRZ -= new EventHandler(BindControls);
	tableAMRozKosz.SyZdarzNSKUP.eventUpdate_SYMB_Zdarzenia -= new EventHandler(BindControls);
	tableAMRozKosz.AmBil.eventUpdate_S_Kwota -= new EventHandler(BindControls);
	tableAMRozKosz.AmPod.eventUpdate_S_Kwota -= new EventHandler(BindControls);
	tableAMRozKosz.AmNKUP.eventUpdate_S_Kwota -= new EventHandler(BindControls);
	tableAMRozKosz.FKAmPod.eventUpdate_S_Kwota -= new EventHandler(BindControls);
	tableAMRozKosz.FKAmNKUP.eventUpdate_S_Kwota -= new EventHandler(BindControls);
	tableAMRozKosz.NrKol.eventUpdate_Numer -= new EventHandler(BindControls);
	tableAMRozKosz.KOPFKAmPod.eventUpdate_S_Kwota -= new EventHandler(BindControls);
	tableAMNKaSTraLink20.eventUpdate_Rok -= new EventHandler(BindControls);
	tableAMNKaSTraLink20.eventUpdate_Miesiac -= new EventHandler(BindControls);
	tableAMNKaSTraLink20.eventUpdate_KRST -= new EventHandler(BindControls);
	tableAMNKaSTraLink20.eventUpdate_NrInw -= new EventHandler(BindControls);
	tableAMNKaSTraLink20.eventUpdate_WskWNP -= new EventHandler(BindControls);
	tableAMNKaSTraLink20.eventUpdate_SyRoMaj -= new EventHandler(BindControls);
	tableAMNKaSTraLink20.eventUpdate_MetodaPod -= new EventHandler(BindControls);
	eventUpdate_v_jest_w_opcji -= new EventHandler(BindControls);
	tableROB_OpcjeLink31.KRST.eventUpdate_KRST -= new EventHandler(BindControls);
	tableROB_OpcjeLink31.NrInw.eventUpdate_S_Indeks -= new EventHandler(BindControls);
	eventUpdate_v_dodac -= new EventHandler(BindControls);
}

/// <summary>
/// Builds reflect over this form and registers every model field that appears on this screen, plus
/// the two local flags.
/// </summary>
private void RegisterFields() {
	reflect = new FieldStack(this, false);
	tableAMRozKosz.RegisterRok(reflect);
	tableAMRozKosz.RegisterMiesiac(reflect);
	tableAMRozKosz.RegisterSyZak(reflect);
	tableAMRozKosz.RegisterSyStan(reflect);
	tableAMRozKosz.RegisterKRST(reflect);
	tableAMRozKosz.RegisterNrInw(reflect);
	tableAMRozKosz.RegisterMPKSKUP(reflect);
	tableAMRozKosz.RegisterGrZdSKUP(reflect);
	tableAMRozKosz.RegisterSyZdarzSKUP(reflect);
	tableAMRozKosz.RegisterMPKNSKUP(reflect);
	tableAMRozKosz.RegisterGrZdNSKUP(reflect);
	tableAMRozKosz.RegisterSyZdarzNSKUP(reflect);
	tableAMRozKosz.RegisterAmBil(reflect);
	tableAMRozKosz.RegisterAmPod(reflect);
	tableAMRozKosz.RegisterAmNKUP(reflect);
	tableAMRozKosz.RegisterFKAmPod(reflect);
	tableAMRozKosz.RegisterFKAmNKUP(reflect);
	tableAMRozKosz.RegisterNrKol(reflect);
	tableAMRozKosz.RegisterKOPFKAmPod(reflect);
	tableAMNKaSTraLink20.RegisterRok(reflect);
	tableAMNKaSTraLink20.RegisterMiesiac(reflect);
	tableAMNKaSTraLink20.RegisterKRST(reflect);
	tableAMNKaSTraLink20.RegisterNrInw(reflect);
	tableAMNKaSTraLink20.RegisterWskWNP(reflect);
	tableAMNKaSTraLink20.RegisterSyRoMaj(reflect);
	tableAMNKaSTraLink20.RegisterMetodaPod(reflect);
	// The four lambdas are, in order: getter, setter through the property (dirty mark and event),
	// raw setter writing the field directly, and dirty check.
	reflect.Register("v-jest w opcji", null, typeof(bool), 
			() => v_jest_w_opcji,
			(val) => v_jest_w_opcji = (bool)val,
			(val) => field_v_jest_w_opcji = (bool)val,
			() => isDirty_v_jest_w_opcji);
	tableROB_OpcjeLink31.RegisterKRST(reflect);
	tableROB_OpcjeLink31.RegisterNrInw(reflect);
	// Same registration shape as v-jest w opcji. The raw setter writes field_v_dodac and bypasses
	// isDirty_v_dodac and eventUpdate_v_dodac.
	reflect.Register("v-dodac", null, typeof(bool), 
			() => v_dodac,
			(val) => v_dodac = (bool)val,
			(val) => field_v_dodac = (bool)val,
			() => isDirty_v_dodac);
}

/// <summary>
/// Called after each row load so that values just read from the database do not count as user
/// changes.
/// </summary>
private void ResetDirty() {
	isDirty_v_jest_w_opcji = false;
	isDirty_v_dodac = false;
	tableAMRozKosz.ResetDirty();
	tableAMNKaSTraLink20.ResetDirty();
	tableROB_OpcjeLink31.ResetDirty();
}

/// <summary>
/// Factory used by callers instead of the constructor; it always builds a new form bound to the
/// given parent.
/// </summary>
public static Buduj_ROB Provide(Selekcja parentControl) {
	return new Buduj_ROB(parentControl);
}

/// <summary>
/// Runs only while executionControl is active and clears IsActive at the end, so the second call
/// through Terminate returns at once. Analiza_ROB runs between two Browse_ROB runs, and those two
/// runs happen only for one user name.
/// </summary>
public virtual void TaskFinalize() {
	if (!executionControl.IsActive) {
		return;
	}
	// The user name is upper-cased before comparing, so any casing of INFRA matches. Any earlier
	// Browse_ROB is terminated before a new one replaces it.
	if (Strings.StrEquals(Users.User(0).ToUpper(), "INFRA")) {
		TaskBrowse_ROB?.Terminate();
		TaskBrowse_ROB = Browse_ROB.Provide(this);
		TaskBrowse_ROB.Run();
		ProcessKeys(true);
	}
	// Analiza_ROB is skipped only when all three parent flags are true. For example, v_PodBil_u_m
	// true with v_PodBil false still runs it.
	if (!(parent.parent.v_PodBil_u_m && parent.parent.v_PodBil && parent.parent.v_PodBil_1)) {
		TaskAnaliza_ROB = Analiza_ROB.Provide(this);
		TaskAnaliza_ROB.Run();
		ProcessKeys(true);
	}
	if (Strings.StrEquals(Users.User(0).ToUpper(), "INFRA")) {
		TaskBrowse_ROB?.Terminate();
		TaskBrowse_ROB = Browse_ROB.Provide(this);
		TaskBrowse_ROB.Run();
		ProcessKeys(true);
	}
	executionControl.IsActive = false;
}

/// <summary>
/// FinalizeRecord is cleared so that RowFinalize does its work once for this row. The three nested
/// checks then decide whether Link_Write_ROB runs at all.
/// </summary>
public virtual void RowInitialize() {
	executionControl.FinalizeRecord = false;
	recordInitControl.Visible = false;
	// With v_Czy_Opcja off, every row passes. With it on, only rows found in tableROB_Opcje
	// (v_jest_w_opcji true) pass.
	if (!parent.parent.v_Czy_Opcja || ( parent.parent.v_Czy_Opcja && v_jest_w_opcji )) {
		// Rows whose WskWNP is false need P_ST.Tak_Nie_P set, and rows whose WskWNP is true need
		// P_WNP.Tak_Nie_P set.
		if ((parent.parent.P_ST.Tak_Nie_P && ! tableAMNKaSTraLink20.WskWNP) || (parent.parent.P_WNP.Tak_Nie_P && tableAMNKaSTraLink20.WskWNP)) {
			// SyRoMaj from the linked row must lie between the two parent SySlownik bounds, as
			// judged by Numbers.IsInRange.
			if (Numbers.IsInRange(tableAMNKaSTraLink20.SyRoMaj, parent.parent.P_RoMaj_Od.SySlownik, parent.parent.P_RoMaj_Do.SySlownik)) {
				TaskLink_Write_ROB = Link_Write_ROB.Provide(this);
				// The second Run argument is true here and false for the MPKNSKUP call. The
				// PAR_Konto result replaces the stored field, and that assignment raises
				// eventUpdate_MPKSKUP and so rebinds.
				TaskLink_Write_ROB.Run(tableAMRozKosz.MPKSKUP, true);
				tableAMRozKosz.MPKSKUP = TaskLink_Write_ROB.PAR_Konto;
				ProcessKeys(true);
				// A second pass for MPKNSKUP runs only when AmNKUP is non-zero; a zero amount
				// leaves MPKNSKUP as loaded.
				if (tableAMRozKosz.AmNKUP.S_Kwota != 0) {
					TaskLink_Write_ROB = Link_Write_ROB.Provide(this);
					TaskLink_Write_ROB.Run(tableAMRozKosz.MPKNSKUP, false);
					tableAMRozKosz.MPKNSKUP = TaskLink_Write_ROB.PAR_Konto;
					ProcessKeys(true);
				}
			}
		}
	}
	ProcessKeys(true);
}

/// <summary>
/// The row has no content step of its own; this only pumps pending keys.
/// </summary>
public virtual void RowContent() {
	ProcessKeys(true);
}

/// <summary>
/// FinalizeRecord makes this a once-per-row step, so the call from Terminate after the loop returns
/// without asking again.
/// </summary>
public virtual void RowFinalize() {
	if (executionControl.FinalizeRecord) {
		return;
	}
	executionControl.FinalizeRecord = true;
	// Only when the last key was ESC: it shows the prompt, passing the current v_Czy_nacis_ESC,
	// and stores the answer back on parent.parent.
	if (Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
		ProgiTN_decyzja = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiTN_decyzja>(this);
		ProgiTN_decyzja.Run("Naciśnięto ESC. Przerwać wydruk?", parent.parent.v_Czy_nacis_ESC);
		parent.parent.v_Czy_nacis_ESC = ProgiTN_decyzja.Odpowiedz;
		ProcessKeys(true);
	}
	ProcessKeys(true);
}

/// <summary>
/// Points TableROB_Rozkosz at the trimmed file path held on parent.parent; Run calls ResetSource
/// once the dialog returns.
/// </summary>
private void InitDatabaseNames() {
	TableROB_Rozkosz.SetSource(Strings.STrim(parent.parent.v_plik_ROB.Pelny_plik));
}

/// <summary>
/// Builds the main row source from the parent's bounds, then prepares the two link sources, which
/// get their parameters later, row by row. Both CancelEvent and ViewRefresh call this again before
/// reloading row 0.
/// </summary>
private void InitDatabase() {
	executionControl.RestoreCurrentMode();
	tableAMRozKosz.SetFields("Rok,Miesiac,SyZak,SyStan,KRST,NrInw,MPKSKUP,GrZdSKUP,SyZdarzSKUP,MPKNSKUP,GrZdNSKUP,SyZdarzNSKUP,AmBil,AmPod,AmNKUP,FKAmPod,FKAmNKUP,NrKol,KOPFKAmPod");
	tableAMRozKosz.CreateTable();
	// Year is an exact match on RokMin, while the other fields are inclusive ranges. For example,
	// P_Mc_od 1 and P_Mc_do 3 keep months 1, 2 and 3.
	tableAMRozKosz.SetWhereFilter("(Rok = @RokMin) AND (Miesiac >= @MiesiacMin) AND (Miesiac <= @MiesiacMax) AND (SyZak >= @SyZakMin) AND (SyZak <= @SyZakMax) AND (SyStan >= @SyStanMin) AND (SyStan <= @SyStanMax) AND (KRST >= @KRSTMin) AND (KRST <= @KRSTMax)");
	// Uses the custom sort when executionControl has one; otherwise it orders by key 3 of
	// tableAMRozKosz.
	tableAMRozKosz.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMRozKosz.GetKey(3, true));
	DataSourcetableAMRozKosz = tableAMRozKosz.GetSource();
	if (DataSourcetableAMRozKosz != null) {
		DataSourcetableAMRozKosz.AddQuery("RokMin", tableAMRozKosz.PrepareRok(parent.parent.P_Rok_od.Rok));
		DataSourcetableAMRozKosz.AddQuery("RokMax", tableAMRozKosz.PrepareRok(parent.parent.P_Rok_od.Rok));
		DataSourcetableAMRozKosz.AddQuery("MiesiacMin", tableAMRozKosz.PrepareMiesiac(parent.parent.P_Mc_od.Miesiac));
		DataSourcetableAMRozKosz.AddQuery("MiesiacMax", tableAMRozKosz.PrepareMiesiac(parent.parent.P_Mc_do.Miesiac));
		DataSourcetableAMRozKosz.AddQuery("SyZakMin", tableAMRozKosz.PrepareSyZak(parent.parent.P_zakl_od.SY_zakladu_Z));
		DataSourcetableAMRozKosz.AddQuery("SyZakMax", tableAMRozKosz.PrepareSyZak(parent.parent.P_zakl_do.SY_zakladu_Z));
		DataSourcetableAMRozKosz.AddQuery("SyStanMin", tableAMRozKosz.PrepareSyStan(parent.parent.P_StanKosz_od.Konto_anal_));
		DataSourcetableAMRozKosz.AddQuery("SyStanMax", tableAMRozKosz.PrepareSyStan(parent.parent.P_StanKosz_do.Konto_anal_));
		DataSourcetableAMRozKosz.AddQuery("KRSTMin", tableAMRozKosz.PrepareKRST(parent.parent.P_KRST_od));
		DataSourcetableAMRozKosz.AddQuery("KRSTMax", tableAMRozKosz.PrepareKRST(parent.parent.P_KRST_do));
		// The main source is filled once here. The link sources are filled through ReinitSource
		// each time a row's keys are known.
		DataSourcetableAMRozKosz.InitSource();
	}
	tableAMNKaSTraLink20.SetFields("Rok,Miesiac,KRST,NrInw,WskWNP,SyRoMaj,MetodaPod");
	tableAMNKaSTraLink20.CreateTable();
	// An equality filter on all four keys, so at most the rows sharing the main row's Rok,
	// Miesiac, KRST and NrInw match.
	tableAMNKaSTraLink20.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
	tableAMNKaSTraLink20.SetOrder(tableAMNKaSTraLink20.GetKey(1, true));
	DataSource20tableAMNKaSTra = tableAMNKaSTraLink20.GetSource();
	tableROB_OpcjeLink31.SetFields("KRST,NrInw");
	tableROB_OpcjeLink31.CreateTable();
	// Matches on KRST and NrInw only, so a single option row covers every year and month of that
	// asset key.
	tableROB_OpcjeLink31.SetWhereFilter("(KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
	tableROB_OpcjeLink31.SetOrder(tableROB_OpcjeLink31.GetKey(1, true));
	DataSource31tableROB_Opcje = tableROB_OpcjeLink31.GetSource();
}

/* PROTECTED PROGRAM OPERATIONS: */

public virtual void Run() {
	// Threaded creation on the stack:
	executionControl = new ExecutionControl('M', true, true, true, true);
	// :Threaded

	executionControl.Flow = new GUIFlowControl(PerformGUI);
	// InitializeForm, which runs the whole row loop, and Terminate are handed to executionControl
	// as callbacks.
	executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
	executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
	// Handlers are attached before the dialog opens, so model changes refresh the editors from the
	// start.
	RegisterUpdateHandlers();
	// ShowDialog blocks until the form closes, so the ResetSource call below runs only after all
	// processing.
	executionControl.ShowDialog(this);

	// Threaded deletion from the stack:
	TableROB_Rozkosz.ResetSource();
	// :Threaded
}

/// <summary>
/// IsTerminating stops re-entry, since Terminate is reached from InitializeForm, OnClosed and key
/// events. Handlers are detached before the identities are reset, so the resets do not trigger
/// reloads or binding.
/// </summary>
public virtual void Terminate() {
	if (executionControl.IsTerminating) {
		return;
	}
	executionControl.IsTerminating = true;
	RowFinalize();
	TaskFinalize();
	TaskLink_Write_ROB?.Terminate();
	TaskAnaliza_ROB?.Terminate();
	TaskBrowse_ROB?.Terminate();
	ProgiTN_decyzja?.Terminate();
	executionControl.IsActive = false;
	UnregisterUpdateHandlers();
	CloseForm();
	DataSourcetableAMRozKosz = null;
	tableAMRozKosz.ResetIdentity();
	DataSource20tableAMNKaSTra = null;
	tableAMNKaSTraLink20.ResetIdentity();
	DataSource31tableROB_Opcje = null;
	tableROB_OpcjeLink31.ResetIdentity();
}

/// <summary>
/// IsOnClosed is set first so that CloseForm, reached through Terminate, does not call Close on a
/// form that is already closing.
/// </summary>
protected override void OnClosed(EventArgs e) {
	executionControl.IsOnClosed = true;
	Terminate();
	Runtime.FocusParent(this);
	base.OnClosed(e);
}

/// <summary>
/// Closes any started child forms first, then this form, but only if it is still visible and not
/// already inside OnClosed.
/// </summary>
public virtual void CloseForm() {
	TaskLink_Write_ROB?.CloseForm();
	TaskAnaliza_ROB?.CloseForm();
	TaskBrowse_ROB?.CloseForm();
	ProgiTN_decyzja?.CloseForm();
	if (Visible && !executionControl.IsOnClosed) {
		Close();
	}
}

/* PUBLIC CONTROL HANDLERS: */

private void Buduj_ROB_Click(object sender, EventArgs e) {
	// Clicking the form while processing is active puts focus back on the control executionControl
	// treats as current.
	if (executionControl.IsActive) {
		executionControl.FocusCurrent();
	}
}

/// <summary>
/// Returns true when row RowNumber was loaded; InitializeForm's loop stops at the first false. Keys
/// stay disabled during the load.
/// </summary>
public virtual bool RowLoadData(int RowNumber) {
	executionControl.DisableKeys = true;
	bool dataLoaded;
	bool rowDataError = false;
	if (executionControl.CurrentDataRow != -1) {
		if (rowDataError) {
			executionControl.DisableKeys = false;
			return false;
		}
	}
	// Binding is suspended while DataInitialize fills the models, so the editors are not refreshed
	// in the middle of a read.
	executionControl.BindControls = false;
	dataLoaded = DataInitialize(RowNumber);
	executionControl.CurrentDataRow = RowNumber;
	executionControl.BindControls = true;
	if (dataLoaded) {
		// Binds, clears dirty flags so loaded values are not seen as edits, and then binds again
		// after keys are re-enabled.
		BindControls();
		ResetDirty();
		executionControl.DisableKeys = false;
		BindControls();
		return true;
	} else {
		ResetDirty();
		executionControl.DisableKeys = false;
		return false;
	}
}

/// <summary>
/// Detaches the update handlers so that each Read and assignment below cannot trigger lookups or
/// binding. Every return path re-registers them. Outside create mode it reads row RowNumber; in
/// create mode it blanks the fields. Either way it then runs both link lookups.
/// </summary>
private bool DataInitialize(int RowNumber) {
	UnregisterUpdateHandlers();
	if (!executionControl.IsCreateMode) {
		tableAMRozKosz.ResetIdentity();
		tableAMNKaSTraLink20.ResetIdentity();
		tableROB_OpcjeLink31.ResetIdentity();
		// A missing source or a missing row returns false, which ends the row loop in
		// InitializeForm.
		if (DataSourcetableAMRozKosz == null) {
			RegisterUpdateHandlers();
			return false;
		}
		if (!DataSourcetableAMRozKosz.HasRow(RowNumber)) {
			RegisterUpdateHandlers();
			return false;
		}
		// Only reached when HasRow(RowNumber) is true, so ReadRow always has a row to read.
		DataRowView row5 = DataSourcetableAMRozKosz.ReadRow(RowNumber);
		tableAMRozKosz.ReadIdentity(row5);
		tableAMRozKosz.ReadRok(row5);
		tableAMRozKosz.ReadMiesiac(row5);
		tableAMRozKosz.ReadSyZak(row5);
		tableAMRozKosz.ReadSyStan(row5);
		tableAMRozKosz.ReadKRST(row5);
		tableAMRozKosz.ReadNrInw(row5);
		tableAMRozKosz.ReadMPKSKUP(row5);
		tableAMRozKosz.ReadGrZdSKUP(row5);
		tableAMRozKosz.ReadSyZdarzSKUP(row5);
		tableAMRozKosz.ReadMPKNSKUP(row5);
		tableAMRozKosz.ReadGrZdNSKUP(row5);
		tableAMRozKosz.ReadSyZdarzNSKUP(row5);
		tableAMRozKosz.ReadAmBil(row5);
		tableAMRozKosz.ReadAmPod(row5);
		tableAMRozKosz.ReadAmNKUP(row5);
		tableAMRozKosz.ReadFKAmPod(row5);
		tableAMRozKosz.ReadFKAmNKUP(row5);
		tableAMRozKosz.ReadNrKol(row5);
		tableAMRozKosz.ReadKOPFKAmPod(row5);
		// The same lookup as LoadTableRow20tableAMNKaSTra, repeated here while the handlers are
		// detached.
		if (DataSource20tableAMNKaSTra != null) {
			DataSource20tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink20.PrepareRok(tableAMRozKosz.Rok.Rok));
			DataSource20tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink20.PrepareRok(tableAMRozKosz.Rok.Rok));
			DataSource20tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink20.PrepareMiesiac(tableAMRozKosz.Miesiac.Miesiac));
			DataSource20tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink20.PrepareMiesiac(tableAMRozKosz.Miesiac.Miesiac));
			DataSource20tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink20.PrepareKRST(tableAMRozKosz.KRST.KRST));
			DataSource20tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink20.PrepareKRST(tableAMRozKosz.KRST.KRST));
			DataSource20tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink20.PrepareNrInw(tableAMRozKosz.NrInw.S_Indeks));
			DataSource20tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink20.PrepareNrInw(tableAMRozKosz.NrInw.S_Indeks));
			DataSource20tableAMNKaSTra.ReinitSource();
		}
		if (DataSource20tableAMNKaSTra != null) {
			if (DataSource20tableAMNKaSTra.HasRow(0)) {
				DataRowView row20 = DataSource20tableAMNKaSTra.ReadRow(0);
				tableAMNKaSTraLink20.ReadIdentity(row20);
				tableAMNKaSTraLink20.ReadRok(row20);
				tableAMNKaSTraLink20.ReadMiesiac(row20);
				tableAMNKaSTraLink20.ReadKRST(row20);
				tableAMNKaSTraLink20.ReadNrInw(row20);
				tableAMNKaSTraLink20.ReadWskWNP(row20);
				tableAMNKaSTraLink20.ReadSyRoMaj(row20);
				tableAMNKaSTraLink20.ReadMetodaPod(row20);
			} else {
				tableAMNKaSTraLink20.ResetIdentity();
				tableAMNKaSTraLink20.Rok = 0;
				tableAMNKaSTraLink20.Miesiac = 0;
				tableAMNKaSTraLink20.KRST = 0;
				tableAMNKaSTraLink20.NrInw = "";
				tableAMNKaSTraLink20.WskWNP = false;
				tableAMNKaSTraLink20.SyRoMaj = "";
				tableAMNKaSTraLink20.MetodaPod = "";
			}
		}
		if (DataSource31tableROB_Opcje != null) {
			DataSource31tableROB_Opcje.AddQuery("KRSTMin", tableROB_OpcjeLink31.PrepareKRST(tableAMRozKosz.KRST.KRST));
			DataSource31tableROB_Opcje.AddQuery("KRSTMax", tableROB_OpcjeLink31.PrepareKRST(tableAMRozKosz.KRST.KRST));
			DataSource31tableROB_Opcje.AddQuery("NrInwMin", tableROB_OpcjeLink31.PrepareNrInw(tableAMRozKosz.NrInw.S_Indeks));
			DataSource31tableROB_Opcje.AddQuery("NrInwMax", tableROB_OpcjeLink31.PrepareNrInw(tableAMRozKosz.NrInw.S_Indeks));
			DataSource31tableROB_Opcje.ReinitSource();
		}
		if (DataSource31tableROB_Opcje != null) {
			if (DataSource31tableROB_Opcje.HasRow(0)) {
				DataRowView row31 = DataSource31tableROB_Opcje.ReadRow(0);
				tableROB_OpcjeLink31.ReadIdentity(row31);
				tableROB_OpcjeLink31.ReadKRST(row31);
				tableROB_OpcjeLink31.ReadNrInw(row31);
				// The handlers are detached at this point, so BindControls is not reached through
				// this event; RowLoadData binds afterward.
				v_jest_w_opcji = true;
			} else {
				tableROB_OpcjeLink31.ResetIdentity();
				tableROB_OpcjeLink31.KRST.KRST = 0;
				tableROB_OpcjeLink31.NrInw.S_Indeks = "";
				v_jest_w_opcji = false;
			}
		}
	} else {
		// Create mode starts from zeroed keys, so the link lookups below query with Rok 0, Miesiac
		// 0, KRST 0 and an empty NrInw.
		tableAMRozKosz.ResetIdentity();
		tableAMNKaSTraLink20.ResetIdentity();
		tableROB_OpcjeLink31.ResetIdentity();
		tableAMRozKosz.Rok.Rok = 0;
		tableAMRozKosz.Miesiac.Miesiac = 0;
		tableAMRozKosz.SyZak.SY_zakladu_Z = 0;
		tableAMRozKosz.SyStan.Konto_anal_ = 0;
		tableAMRozKosz.KRST.KRST = 0;
		tableAMRozKosz.NrInw.S_Indeks = "";
		tableAMRozKosz.MPKSKUP = "";
		tableAMRozKosz.GrZdSKUP.Symb_GRZ = "";
		tableAMRozKosz.SyZdarzSKUP.SYMB_Zdarzenia = "";
		tableAMRozKosz.MPKNSKUP = "";
		tableAMRozKosz.GrZdNSKUP.Symb_GRZ = "";
		tableAMRozKosz.SyZdarzNSKUP.SYMB_Zdarzenia = "";
		tableAMRozKosz.AmBil.S_Kwota = 0;
		tableAMRozKosz.AmPod.S_Kwota = 0;
		tableAMRozKosz.AmNKUP.S_Kwota = 0;
		tableAMRozKosz.FKAmPod.S_Kwota = 0;
		tableAMRozKosz.FKAmNKUP.S_Kwota = 0;
		tableAMRozKosz.NrKol.Numer = 0;
		tableAMRozKosz.KOPFKAmPod.S_Kwota = 0;
		if (DataSource20tableAMNKaSTra != null) {
			DataSource20tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink20.PrepareRok(tableAMRozKosz.Rok.Rok));
			DataSource20tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink20.PrepareRok(tableAMRozKosz.Rok.Rok));
			DataSource20tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink20.PrepareMiesiac(tableAMRozKosz.Miesiac.Miesiac));
			DataSource20tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink20.PrepareMiesiac(tableAMRozKosz.Miesiac.Miesiac));
			DataSource20tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink20.PrepareKRST(tableAMRozKosz.KRST.KRST));
			DataSource20tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink20.PrepareKRST(tableAMRozKosz.KRST.KRST));
			DataSource20tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink20.PrepareNrInw(tableAMRozKosz.NrInw.S_Indeks));
			DataSource20tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink20.PrepareNrInw(tableAMRozKosz.NrInw.S_Indeks));
			DataSource20tableAMNKaSTra.ReinitSource();
		}
		if (DataSource20tableAMNKaSTra != null) {
			if (DataSource20tableAMNKaSTra.HasRow(0)) {
				DataRowView row20 = DataSource20tableAMNKaSTra.ReadRow(0);
				tableAMNKaSTraLink20.ReadIdentity(row20);
				tableAMNKaSTraLink20.ReadRok(row20);
				tableAMNKaSTraLink20.ReadMiesiac(row20);
				tableAMNKaSTraLink20.ReadKRST(row20);
				tableAMNKaSTraLink20.ReadNrInw(row20);
				tableAMNKaSTraLink20.ReadWskWNP(row20);
				tableAMNKaSTraLink20.ReadSyRoMaj(row20);
				tableAMNKaSTraLink20.ReadMetodaPod(row20);
			} else {
				tableAMNKaSTraLink20.ResetIdentity();
				tableAMNKaSTraLink20.Rok = 0;
				tableAMNKaSTraLink20.Miesiac = 0;
				tableAMNKaSTraLink20.KRST = 0;
				tableAMNKaSTraLink20.NrInw = "";
				tableAMNKaSTraLink20.WskWNP = false;
				tableAMNKaSTraLink20.SyRoMaj = "";
				tableAMNKaSTraLink20.MetodaPod = "";
			}
		}
		if (DataSource31tableROB_Opcje != null) {
			DataSource31tableROB_Opcje.AddQuery("KRSTMin", tableROB_OpcjeLink31.PrepareKRST(tableAMRozKosz.KRST.KRST));
			DataSource31tableROB_Opcje.AddQuery("KRSTMax", tableROB_OpcjeLink31.PrepareKRST(tableAMRozKosz.KRST.KRST));
			DataSource31tableROB_Opcje.AddQuery("NrInwMin", tableROB_OpcjeLink31.PrepareNrInw(tableAMRozKosz.NrInw.S_Indeks));
			DataSource31tableROB_Opcje.AddQuery("NrInwMax", tableROB_OpcjeLink31.PrepareNrInw(tableAMRozKosz.NrInw.S_Indeks));
			DataSource31tableROB_Opcje.ReinitSource();
		}
		if (DataSource31tableROB_Opcje != null) {
			if (DataSource31tableROB_Opcje.HasRow(0)) {
				DataRowView row31 = DataSource31tableROB_Opcje.ReadRow(0);
				tableROB_OpcjeLink31.ReadIdentity(row31);
				tableROB_OpcjeLink31.ReadKRST(row31);
				tableROB_OpcjeLink31.ReadNrInw(row31);
				v_jest_w_opcji = true;
			} else {
				tableROB_OpcjeLink31.ResetIdentity();
				tableROB_OpcjeLink31.KRST.KRST = 0;
				tableROB_OpcjeLink31.NrInw.S_Indeks = "";
				v_jest_w_opcji = false;
			}
		}
	}
	RegisterUpdateHandlers();
	return true;
}

/// <summary>
/// Child tasks get the keys first. Then one key is taken from the buffer and tested against each
/// event; once a branch handles it, keyPool becomes null so later tests skip it. The method then
/// calls itself to drain the buffer and stops when the buffer is empty or keys are refused.
/// </summary>
public virtual bool ProcessKeys(bool sendKeyBack) {
	try {
		if ( TaskLink_Write_ROB != null ) {
			TaskLink_Write_ROB.ProcessKeys(sendKeyBack);
		}
		if ( TaskAnaliza_ROB != null ) {
			TaskAnaliza_ROB.ProcessKeys(sendKeyBack);
		}
		if ( ProgiTN_decyzja != null ) {
			ProgiTN_decyzja.ProcessKeys(sendKeyBack);
		}
		// When this form cannot take keys right now, the buffer is cleared so that stale keys are
		// not handled later.
		if (!executionControl.CanAcceptKeys(this, recordInitControl)) {
			Keyboard.KeyClear();
			return false;
		}
		executionControl.DisableKeys = true;
		string keyPeek = Keyboard.PeekKeyBuffer();
		// Peeks before pulling, so an empty buffer ends processing without taking anything.
		if (String.IsNullOrEmpty(keyPeek)) {
			return false;
		}
		string keyPool = Keyboard.PoolKeyBuffer();
		// The main program gets the first chance; if it handles the key, nothing else here acts on
		// it.
		if ( ZenteNor.Main_Program.Main_Program.This.ProcessKeys(keyPool, this) ) {
			keyPool = null;
		}
		if (Keyboard.IsEventKey(keyPool, EventDefs.EventClose)) {
			Terminate();
			keyPool = null;
		}
		// Cancel rebuilds the query and reloads row 0, and ends the program if that row no longer
		// exists.
		if (Keyboard.IsEventKey(keyPool, EventDefs.EventCancel)) {
			InitDatabase();
			if (RowLoadData(0)) {
				BindControls();
			} else {
				Terminate();
			}
			keyPool = null;
		}
		if (Keyboard.IsEventKey(keyPool, EventDefs.EventExit)) {
			Terminate();
			keyPool = null;
		}
		// Refresh works the same way as Cancel: it requeries, rebinds row 0, and terminates when
		// no row is found.
		if (Keyboard.IsEventKey(keyPool, EventDefs.EventViewRefresh)) {
			InitDatabase();
			if (RowLoadData(0)) {
				BindControls();
			} else {
				Terminate();
			}
			keyPool = null;
		}
		if (Keyboard.IsEventKey(keyPool, EventDefs.EventPreviousField)) {
			// Shift+Tab is sent only when the focused control does not take the key itself.
			if (!Keyboard.AcceptsKey(keyPool, ActiveControl)) {
				Keyboard.SendShiftTabKey();
			}
			keyPool = null;
		}
		if (Keyboard.IsEventKey(keyPool, EventDefs.EventNextField)) {
			// Returns true only when focus actually moved and sendKeyBack is false, which is how
			// ProcessCmdKey learns that the key was handled.
			if (!Keyboard.AcceptsKey(keyPool, ActiveControl) && SelectNextControl(ActiveControl, true, true, true, true)) {
				if (!sendKeyBack) {
					return true;
				}
			}
			keyPool = null;
		}
		// Any key still left goes to the global handler; whatever it returns is pushed back to the
		// keyboard only when sendKeyBack is true.
		keyPool = GlobalEventHandler.HandleGlobalEvents(keyPool);
		if (sendKeyBack && keyPool != null) {
			Keyboard.SendKeys(keyPool);
		}
	} finally {
		// Keys are re-enabled even when a branch throws or returns early.
		executionControl.DisableKeys = false;
	}
	ProcessKeys(sendKeyBack);
	return false;
}

/// <summary>
/// Registers executionControl on FormStack for the duration of the loop. Each row runs Initialize,
/// Content and Finalize, then is written according to the mode; the linked tables get Update in
/// every mode. After the last row it terminates, unregisters and closes.
/// </summary>
private void InitializeForm() {
	FormStack.Stack.Add(executionControl);
	InitDatabaseNames();
	InitDatabase();
	int RowNumber = 0;
	while (RowLoadData(RowNumber)) {
		RowInitialize();
		RowContent();
		RowFinalize();
		// Only the main table gets Insert or Delete; the linked rows are always written with
		// Update.
		if (executionControl.IsCreateMode) {
			tableAMRozKosz.Insert();
			tableAMNKaSTraLink20.Update();
			tableROB_OpcjeLink31.Update();
		}
		if (executionControl.IsUpdateMode) {
			tableAMRozKosz.Update();
			tableAMNKaSTraLink20.Update();
			tableROB_OpcjeLink31.Update();
		}
		if (executionControl.IsDeleteMode) {
			tableAMRozKosz.Delete();
			tableAMNKaSTraLink20.Update();
			tableROB_OpcjeLink31.Update();
		}
		// Lets pending UI events run between rows, so keys such as ESC can reach RowFinalize.
		executionControl.ApplicationEvents();
		RowNumber++;
	}
	Terminate();
	FormStack.Stack.Remove(executionControl);
	executionControl.IsActive = false;
	if (Visible) {
		Close();
	}
}

private void Buduj_ROB_Shown(object sender, EventArgs e) {
}

/// <summary>
/// On the tab index of recordFinalizeControl (38), it recurses once with tabIndex 0. That call does
/// not match 38, so the recursion stops, and focus wraps to the first control. The method always
/// returns true.
/// </summary>
public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard) {
	if (tabIndex == recordFinalizeControl.TabIndex) {
		PerformGUI(0, true, true);
		SelectNextControl(this, true, true, true, true);
	}
	return true;
}

/// <summary>
/// Queues the pressed key and processes it with sendKeyBack false, so unhandled keys are not
/// re-sent.
/// </summary>
private void Buduj_ROB_KeyDown(object sender, KeyEventArgs e) {
	Keyboard.KeyPut(e.KeyData);
	ProcessKeys(false);
}

/// <summary>
/// EventHandler-shaped wrapper, so the model update events can point at the binding routine.
/// </summary>
public virtual void BindControls(object sender, EventArgs e) {
	BindControls();
}

/// <summary>
/// Does nothing before Run creates executionControl, or while RowLoadData has binding suspended.
/// Editors become read-only in select mode, and SetValueIfDifferent avoids rewriting values that
/// have not changed.
/// </summary>
private void BindControls() {
	if (executionControl == null) {
		return;
	}
	if (!executionControl.BindControls) {
		return;
	}
	ControlBox = false;
	EdittableAMRozKosz_Rok_Rok.ReadOnly = executionControl.IsSelectMode;
	decimal dataSourcetableAMRozKoszRokRok = tableAMRozKosz.Rok.Rok;
	EdittableAMRozKosz_Rok_Rok.SetValueIfDifferent(dataSourcetableAMRozKoszRokRok);
	EdittableAMRozKosz_Miesiac_Miesiac.ReadOnly = executionControl.IsSelectMode;
	decimal dataSourcetableAMRozKoszMiesiacMiesiac = tableAMRozKosz.Miesiac.Miesiac;
	EdittableAMRozKosz_Miesiac_Miesiac.SetValueIfDifferent(dataSourcetableAMRozKoszMiesiacMiesiac);
	EdittableAMRozKosz_SyZak_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
	decimal dataSourcetableAMRozKoszSyZakSYZakladuZ = tableAMRozKosz.SyZak.SY_zakladu_Z;
	EdittableAMRozKosz_SyZak_SY_zakladu_Z.SetValueIfDifferent(dataSourcetableAMRozKoszSyZakSYZakladuZ);
	EdittableAMRozKosz_SyStan_Konto_anal_.ReadOnly = executionControl.IsSelectMode;
	decimal dataSourcetableAMRozKoszSyStanKontoAnal = tableAMRozKosz.SyStan.Konto_anal_;
	EdittableAMRozKosz_SyStan_Konto_anal_.SetValueIfDifferent(dataSourcetableAMRozKoszSyStanKontoAnal);
	EdittableAMRozKosz_KRST_KRST.ReadOnly = executionControl.IsSelectMode;
	decimal dataSourcetableAMRozKoszKRSTKRST = tableAMRozKosz.KRST.KRST;
	EdittableAMRozKosz_KRST_KRST.SetValueIfDifferent(dataSourcetableAMRozKoszKRSTKRST);
	// The NrInw mask is taken from the parent's WzorNrInw, replacing the mask set in
	// InitializeComponent each time the form binds.
	EdittableAMRozKosz_NrInw_S_Indeks.Mask = Strings.STrim(parent.parent.tableAMParAmorLink56.WzorNrInw);
	EdittableAMRozKosz_NrInw_S_Indeks.ReadOnly = executionControl.IsSelectMode;
	string dataSourcetableAMRozKoszNrInwSIndeks = tableAMRozKosz.NrInw.S_Indeks;
	EdittableAMRozKosz_NrInw_S_Indeks.SetTextIfDifferent(dataSourcetableAMRozKoszNrInwSIndeks);
	Runtime.UpdateActiveControl(this);
}

/// <summary>
/// Records the entered editor as current, and clears the status line only when focus moved to a
/// different control.
/// </summary>
private void EdittableAMRozKosz_Rok_Rok_Enter(object sender, EventArgs e) {
	executionControl.CurrentControl = (Control) sender;
	if (executionControl.HasControlChanged()) {
		FormStack.Stack.MainHandlers.SetStatusMessage("");
	}
}

/// <summary>
/// Writes back only when binding is on and the editor is enabled, editable and changed by the user.
/// The decimal is cast to int, which the 9999 maximum keeps in range. The assignment then reloads
/// the linked row through Update_RokTableAMRozKosz.
/// </summary>
private void EdittableAMRozKosz_Rok_Rok_Validated(object sender, EventArgs e) {
	if (executionControl.BindControls) {
		if (EdittableAMRozKosz_Rok_Rok.Enabled && !EdittableAMRozKosz_Rok_Rok.ReadOnly && EdittableAMRozKosz_Rok_Rok.IsUserModified) {
			tableAMRozKosz.Rok.Rok = (int) EdittableAMRozKosz_Rok_Rok.Value;
		}
	}
	// The previous and current controls are recorded before ExecuteFlow, which receives the
	// control being left and the one now active.
	executionControl.PreviousControl = EdittableAMRozKosz_Rok_Rok;
	executionControl.CurrentControl = ActiveControl;
	executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
}

private void EdittableAMRozKosz_Miesiac_Miesiac_Enter(object sender, EventArgs e) {
	executionControl.CurrentControl = (Control) sender;
	if (executionControl.HasControlChanged()) {
		FormStack.Stack.MainHandlers.SetStatusMessage("");
	}
}

/// <summary>
/// Same write-back as Rok; the change goes through Update_MiesiacTableAMRozKosz and reloads only
/// the tableAMNKaSTra link.
/// </summary>
private void EdittableAMRozKosz_Miesiac_Miesiac_Validated(object sender, EventArgs e) {
	if (executionControl.BindControls) {
		if (EdittableAMRozKosz_Miesiac_Miesiac.Enabled && !EdittableAMRozKosz_Miesiac_Miesiac.ReadOnly && EdittableAMRozKosz_Miesiac_Miesiac.IsUserModified) {
			tableAMRozKosz.Miesiac.Miesiac = (int) EdittableAMRozKosz_Miesiac_Miesiac.Value;
		}
	}
	executionControl.PreviousControl = EdittableAMRozKosz_Miesiac_Miesiac;
	executionControl.CurrentControl = ActiveControl;
	executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
}

private void EdittableAMRozKosz_SyZak_SY_zakladu_Z_Enter(object sender, EventArgs e) {
	executionControl.CurrentControl = (Control) sender;
	if (executionControl.HasControlChanged()) {
		FormStack.Stack.MainHandlers.SetStatusMessage("");
	}
}

/// <summary>
/// SyZak has no reload handler, so a user change here only triggers BindControls through its update
/// event.
/// </summary>
private void EdittableAMRozKosz_SyZak_SY_zakladu_Z_Validated(object sender, EventArgs e) {
	if (executionControl.BindControls) {
		if (EdittableAMRozKosz_SyZak_SY_zakladu_Z.Enabled && !EdittableAMRozKosz_SyZak_SY_zakladu_Z.ReadOnly && EdittableAMRozKosz_SyZak_SY_zakladu_Z.IsUserModified) {
			tableAMRozKosz.SyZak.SY_zakladu_Z = (int) EdittableAMRozKosz_SyZak_SY_zakladu_Z.Value;
		}
	}
	executionControl.PreviousControl = EdittableAMRozKosz_SyZak_SY_zakladu_Z;
	executionControl.CurrentControl = ActiveControl;
	executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
}

private void EdittableAMRozKosz_SyStan_Konto_anal__Enter(object sender, EventArgs e) {
	executionControl.CurrentControl = (Control) sender;
	if (executionControl.HasControlChanged()) {
		FormStack.Stack.MainHandlers.SetStatusMessage("");
	}
}

/// <summary>
/// As with SyZak, this value only rebinds; it is not part of either link filter.
/// </summary>
private void EdittableAMRozKosz_SyStan_Konto_anal__Validated(object sender, EventArgs e) {
	if (executionControl.BindControls) {
		if (EdittableAMRozKosz_SyStan_Konto_anal_.Enabled && !EdittableAMRozKosz_SyStan_Konto_anal_.ReadOnly && EdittableAMRozKosz_SyStan_Konto_anal_.IsUserModified) {
			tableAMRozKosz.SyStan.Konto_anal_ = (int) EdittableAMRozKosz_SyStan_Konto_anal_.Value;
		}
	}
	executionControl.PreviousControl = EdittableAMRozKosz_SyStan_Konto_anal_;
	executionControl.CurrentControl = ActiveControl;
	executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
}

private void EdittableAMRozKosz_KRST_KRST_Enter(object sender, EventArgs e) {
	executionControl.CurrentControl = (Control) sender;
	if (executionControl.HasControlChanged()) {
		FormStack.Stack.MainHandlers.SetStatusMessage("");
	}
}

/// <summary>
/// A user change to KRST reloads both the tableAMNKaSTra and the tableROB_Opcje lookups, which can
/// flip v_jest_w_opcji.
/// </summary>
private void EdittableAMRozKosz_KRST_KRST_Validated(object sender, EventArgs e) {
	if (executionControl.BindControls) {
		if (EdittableAMRozKosz_KRST_KRST.Enabled && !EdittableAMRozKosz_KRST_KRST.ReadOnly && EdittableAMRozKosz_KRST_KRST.IsUserModified) {
			tableAMRozKosz.KRST.KRST = (int) EdittableAMRozKosz_KRST_KRST.Value;
		}
	}
	executionControl.PreviousControl = EdittableAMRozKosz_KRST_KRST;
	executionControl.CurrentControl = ActiveControl;
	executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
}

private void EdittableAMRozKosz_NrInw_S_Indeks_Enter(object sender, EventArgs e) {
	executionControl.CurrentControl = (Control) sender;
	if (executionControl.HasControlChanged()) {
		FormStack.Stack.MainHandlers.SetStatusMessage("");
	}
}

/// <summary>
/// The text value is written as-is and also reloads both lookups, since NrInw is a key in each link
/// filter.
/// </summary>
private void EdittableAMRozKosz_NrInw_S_Indeks_Validated(object sender, EventArgs e) {
	if (executionControl.BindControls) {
		if (EdittableAMRozKosz_NrInw_S_Indeks.Enabled && !EdittableAMRozKosz_NrInw_S_Indeks.ReadOnly && EdittableAMRozKosz_NrInw_S_Indeks.IsUserModified) {
			tableAMRozKosz.NrInw.S_Indeks = EdittableAMRozKosz_NrInw_S_Indeks.Text;
		}
	}
	executionControl.PreviousControl = EdittableAMRozKosz_NrInw_S_Indeks;
	executionControl.CurrentControl = ActiveControl;
	executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
}

/// <summary>
/// Runs the flow only when this control was not already the previous one, so repeated validation of
/// the park control does not run the flow twice.
/// </summary>
private void recordInitControl_Validated(object sender, EventArgs e) {
	if (executionControl.PreviousControl != sender) {
		executionControl.PreviousControl = (Control) sender;
		executionControl.CurrentControl = ActiveControl;
		executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
	}
}

private void recordFinalizeControl_Enter(object sender, EventArgs e) {
}

/// <summary>
/// Keys that Keyboard says to ignore go straight to the base class. Otherwise the key is queued and
/// processed, and true is returned only when ProcessKeys moved focus itself.
/// </summary>
protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
	if (Keyboard.IgnoreNextKey(keyData)) {
		return base.ProcessCmdKey(ref msg, keyData);
	}
	Keyboard.KeyPress(keyData);
	if (ProcessKeys(false)) {
		return true;
	}
	return base.ProcessCmdKey(ref msg, keyData);
}

/// <summary>
/// Designer component container; it stays null unless components are added, which is why Dispose
/// checks it.
/// </summary>
private System.ComponentModel.IContainer components = null;
public KMPRuntime.UI.NumberEditor EdittableAMRozKosz_Rok_Rok;
public KMPRuntime.UI.NumberEditor EdittableAMRozKosz_Miesiac_Miesiac;
public KMPRuntime.UI.NumberEditor EdittableAMRozKosz_SyZak_SY_zakladu_Z;
public KMPRuntime.UI.NumberEditor EdittableAMRozKosz_SyStan_Konto_anal_;
public KMPRuntime.UI.NumberEditor EdittableAMRozKosz_KRST_KRST;
public KMPRuntime.UI.TextEditor EdittableAMRozKosz_NrInw_S_Indeks;
/// <summary>
/// Off-screen park controls at -500,-500. With tab indexes 0 and 38 they bracket the six editors,
/// and PerformGUI uses recordFinalizeControl's index to wrap focus.
/// </summary>
public KMPRuntime.UI.CursorParkControl recordInitControl;
public KMPRuntime.UI.CursorParkControl recordFinalizeControl;

/// <summary>
/// Disposes the designer container when one exists, then lets Form dispose the controls.
/// </summary>
protected override void Dispose(bool disposing) {
	if (disposing && (components != null)) {
		components.Dispose();
	}
	base.Dispose(disposing);
}

/// <summary>
/// Designer layout: six editors in tab order 1 to 6. Their Minimum is 0 and their Maximum is 9999,
/// 99, 999, 9999999 and 999 for the five numeric editors. Only Enter and Validated are wired per
/// editor, and only Click and Shown on the form.
/// </summary>
private void InitializeComponent() {
	this.EdittableAMRozKosz_Rok_Rok = new KMPRuntime.UI.NumberEditor();
	this.EdittableAMRozKosz_Miesiac_Miesiac = new KMPRuntime.UI.NumberEditor();
	this.EdittableAMRozKosz_SyZak_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
	this.EdittableAMRozKosz_SyStan_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
	this.EdittableAMRozKosz_KRST_KRST = new KMPRuntime.UI.NumberEditor();
	this.EdittableAMRozKosz_NrInw_S_Indeks = new KMPRuntime.UI.TextEditor();
	this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
	this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
	this.SuspendLayout();
	// 
	// EdittableAMRozKosz_Rok_Rok
	// 
	this.EdittableAMRozKosz_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
	this.EdittableAMRozKosz_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
	this.EdittableAMRozKosz_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
	this.EdittableAMRozKosz_Rok_Rok.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
	this.EdittableAMRozKosz_Rok_Rok.Location = new System.Drawing.Point(10, 13);
	this.EdittableAMRozKosz_Rok_Rok.Maximum = new decimal(new int[] {
	9999,
	0,
	0,
	0});
	this.EdittableAMRozKosz_Rok_Rok.Minimum = new decimal(new int[] {
	0,
	0,
	0,
	0});
	this.EdittableAMRozKosz_Rok_Rok.Name = "EdittableAMRozKosz_Rok_Rok";
	this.EdittableAMRozKosz_Rok_Rok.Size = new System.Drawing.Size(35, 15);
	this.EdittableAMRozKosz_Rok_Rok.TabIndex = 1;
	this.EdittableAMRozKosz_Rok_Rok.TabStop = true;
	this.EdittableAMRozKosz_Rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	this.EdittableAMRozKosz_Rok_Rok.Enter += new System.EventHandler(this.EdittableAMRozKosz_Rok_Rok_Enter);
	this.EdittableAMRozKosz_Rok_Rok.Validated += new System.EventHandler(this.EdittableAMRozKosz_Rok_Rok_Validated);
	// 
	// EdittableAMRozKosz_Miesiac_Miesiac
	// 
	this.EdittableAMRozKosz_Miesiac_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
	this.EdittableAMRozKosz_Miesiac_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
	this.EdittableAMRozKosz_Miesiac_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
	this.EdittableAMRozKosz_Miesiac_Miesiac.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
	this.EdittableAMRozKosz_Miesiac_Miesiac.Location = new System.Drawing.Point(55, 13);
	this.EdittableAMRozKosz_Miesiac_Miesiac.Maximum = new decimal(new int[] {
	99,
	0,
	0,
	0});
	this.EdittableAMRozKosz_Miesiac_Miesiac.Minimum = new decimal(new int[] {
	0,
	0,
	0,
	0});
	this.EdittableAMRozKosz_Miesiac_Miesiac.Name = "EdittableAMRozKosz_Miesiac_Miesiac";
	this.EdittableAMRozKosz_Miesiac_Miesiac.Size = new System.Drawing.Size(21, 15);
	this.EdittableAMRozKosz_Miesiac_Miesiac.TabIndex = 2;
	this.EdittableAMRozKosz_Miesiac_Miesiac.TabStop = true;
	this.EdittableAMRozKosz_Miesiac_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	this.EdittableAMRozKosz_Miesiac_Miesiac.Enter += new System.EventHandler(this.EdittableAMRozKosz_Miesiac_Miesiac_Enter);
	this.EdittableAMRozKosz_Miesiac_Miesiac.Validated += new System.EventHandler(this.EdittableAMRozKosz_Miesiac_Miesiac_Validated);
	// 
	// EdittableAMRozKosz_SyZak_SY_zakladu_Z
	// 
	this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
	this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
	this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
	this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
	this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.HasPadding = true;
	this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.Location = new System.Drawing.Point(85, 13);
	this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.Maximum = new decimal(new int[] {
	999,
	0,
	0,
	0});
	this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.Minimum = new decimal(new int[] {
	0,
	0,
	0,
	0});
	this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.Name = "EdittableAMRozKosz_SyZak_SY_zakladu_Z";
	this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.Size = new System.Drawing.Size(28, 15);
	this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.TabIndex = 3;
	this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.TabStop = true;
	this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.Enter += new System.EventHandler(this.EdittableAMRozKosz_SyZak_SY_zakladu_Z_Enter);
	this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.Validated += new System.EventHandler(this.EdittableAMRozKosz_SyZak_SY_zakladu_Z_Validated);
	// 
	// EdittableAMRozKosz_SyStan_Konto_anal_
	// 
	this.EdittableAMRozKosz_SyStan_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
	this.EdittableAMRozKosz_SyStan_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
	this.EdittableAMRozKosz_SyStan_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
	this.EdittableAMRozKosz_SyStan_Konto_anal_.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
	this.EdittableAMRozKosz_SyStan_Konto_anal_.HasPadding = true;
	this.EdittableAMRozKosz_SyStan_Konto_anal_.Location = new System.Drawing.Point(125, 13);
	this.EdittableAMRozKosz_SyStan_Konto_anal_.Maximum = new decimal(new int[] {
	9999999,
	0,
	0,
	0});
	this.EdittableAMRozKosz_SyStan_Konto_anal_.Minimum = new decimal(new int[] {
	0,
	0,
	0,
	0});
	this.EdittableAMRozKosz_SyStan_Konto_anal_.Name = "EdittableAMRozKosz_SyStan_Konto_anal_";
	this.EdittableAMRozKosz_SyStan_Konto_anal_.Size = new System.Drawing.Size(56, 15);
	this.EdittableAMRozKosz_SyStan_Konto_anal_.TabIndex = 4;
	this.EdittableAMRozKosz_SyStan_Konto_anal_.TabStop = true;
	this.EdittableAMRozKosz_SyStan_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	this.EdittableAMRozKosz_SyStan_Konto_anal_.Enter += new System.EventHandler(this.EdittableAMRozKosz_SyStan_Konto_anal__Enter);
	this.EdittableAMRozKosz_SyStan_Konto_anal_.Validated += new System.EventHandler(this.EdittableAMRozKosz_SyStan_Konto_anal__Validated);
	// 
	// EdittableAMRozKosz_KRST_KRST
	// 
	this.EdittableAMRozKosz_KRST_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
	this.EdittableAMRozKosz_KRST_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
	this.EdittableAMRozKosz_KRST_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
	this.EdittableAMRozKosz_KRST_KRST.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
	this.EdittableAMRozKosz_KRST_KRST.Location = new System.Drawing.Point(195, 13);
	this.EdittableAMRozKosz_KRST_KRST.Maximum = new decimal(new int[] {
	999,
	0,
	0,
	0});
	this.EdittableAMRozKosz_KRST_KRST.Minimum = new decimal(new int[] {
	0,
	0,
	0,
	0});
	this.EdittableAMRozKosz_KRST_KRST.Name = "EdittableAMRozKosz_KRST_KRST";
	this.EdittableAMRozKosz_KRST_KRST.Size = new System.Drawing.Size(28, 15);
	this.EdittableAMRozKosz_KRST_KRST.TabIndex = 5;
	this.EdittableAMRozKosz_KRST_KRST.TabStop = true;
	this.EdittableAMRozKosz_KRST_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	this.EdittableAMRozKosz_KRST_KRST.Enter += new System.EventHandler(this.EdittableAMRozKosz_KRST_KRST_Enter);
	this.EdittableAMRozKosz_KRST_KRST.Validated += new System.EventHandler(this.EdittableAMRozKosz_KRST_KRST_Validated);
	// 
	// EdittableAMRozKosz_NrInw_S_Indeks
	// 
	this.EdittableAMRozKosz_NrInw_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
	this.EdittableAMRozKosz_NrInw_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
	this.EdittableAMRozKosz_NrInw_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
	this.EdittableAMRozKosz_NrInw_S_Indeks.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
	this.EdittableAMRozKosz_NrInw_S_Indeks.Location = new System.Drawing.Point(240, 13);
	this.EdittableAMRozKosz_NrInw_S_Indeks.Mask = "UUUUUUUUUUUU";
	this.EdittableAMRozKosz_NrInw_S_Indeks.Name = "EdittableAMRozKosz_NrInw_S_Indeks";
	this.EdittableAMRozKosz_NrInw_S_Indeks.Size = new System.Drawing.Size(91, 15);
	this.EdittableAMRozKosz_NrInw_S_Indeks.TabIndex = 6;
	this.EdittableAMRozKosz_NrInw_S_Indeks.TabStop = true;
	this.EdittableAMRozKosz_NrInw_S_Indeks.Enter += new System.EventHandler(this.EdittableAMRozKosz_NrInw_S_Indeks_Enter);
	this.EdittableAMRozKosz_NrInw_S_Indeks.Validated += new System.EventHandler(this.EdittableAMRozKosz_NrInw_S_Indeks_Validated);
	// 
	// recordFinalizeControl
	// 
	this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
	this.recordFinalizeControl.Name = "recordFinalizeControl";
	this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
	this.recordFinalizeControl.TabIndex = 38;
	this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
	// 
	// recordInitControl
	// 
	this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
	this.recordInitControl.Name = "recordInitControl";
	this.recordInitControl.Size = new System.Drawing.Size(10, 20);
	this.recordInitControl.TabIndex = 0;
	// 
	// Buduj_ROB
	// 
	this.AutoScroll = true;
	this.BackColor = System.Drawing.SystemColors.ButtonFace;
	this.ClientSize = new System.Drawing.Size(339, 37);
	this.Controls.Add(this.EdittableAMRozKosz_NrInw_S_Indeks);
	this.Controls.Add(this.EdittableAMRozKosz_KRST_KRST);
	this.Controls.Add(this.EdittableAMRozKosz_SyStan_Konto_anal_);
	this.Controls.Add(this.EdittableAMRozKosz_SyZak_SY_zakladu_Z);
	this.Controls.Add(this.EdittableAMRozKosz_Miesiac_Miesiac);
	this.Controls.Add(this.EdittableAMRozKosz_Rok_Rok);
	this.Controls.Add(this.recordFinalizeControl);
	this.Controls.Add(this.recordInitControl);
	this.ForeColor = System.Drawing.SystemColors.WindowText;
	this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
	this.KeyPreview = true;
	this.Location = new System.Drawing.Point(195, 299);
	this.MaximizeBox = false;
	this.MinimizeBox = false;
	this.MinimumSize = new System.Drawing.Size(1, 1);
	this.Name = "Buduj_ROB";
	this.ShowInTaskbar = false;
	this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
	this.Text = " ";
	this.Click += new System.EventHandler(this.Buduj_ROB_Click);
	this.Shown += new System.EventHandler(this.Buduj_ROB_Shown);
	this.ResumeLayout(false);
	this.PerformLayout();

}

	}
}
