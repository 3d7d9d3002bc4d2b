/*
 * Writes a text label file with one semicolon-separated line for each AMNKaSTra row that matches
 * filter values taken from three parent levels up (parent.parent.parent). Run creates the
 * ExecutionControl, attaches the update handlers and opens the TextOutputEngine, then shows the
 * dialog. InitializeForm, set as the FormInitMethod, calls InitDatabase and then loops
 * RowLoadData, RowInitialize, RowContent and RowFinalize until no row is left. For each main row,
 * the first AMSMOd row with the same Rok, SyZak, SyStan and SyMod is looked up to supply NaMOd.
 * Field-change events redo that lookup and refresh the single counter control, and they are
 * detached while rows are read.
 */
using System;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
using KMPRuntime.Report;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using RalsaDex;
using ZenteNor.Main_Program;

namespace ZenteNor.P_Drukowanie_etykiet_nowa {
public class Druk_etykiet : Form {
/// <summary>
/// Mask given to ZeroStr and Str for linia and for the text handed to the report line; linia is
/// normalised against it on every assignment.
/// </summary>
private const string format_linia = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
public ExecutionControl executionControl;
public FieldStack reflect;
public TextOutputEngine IOplikEtykiet;
/// <summary>
/// Set by the linia setter when the normalised value changes, exposed through the FieldStack
/// registration, and cleared by ResetDirty after each row load.
/// </summary>
public bool isDirty_linia;

/// <summary>
/// Main table read one row per label; its current-row fields feed both the linia text and the link
/// lookup parameters.
/// </summary>
public RalsaDex.TableAMNKaSTra tableAMNKaSTra = new RalsaDex.TableAMNKaSTra();
/// <summary>
/// Holds the first matching link row for the current main row; with no match its numbers become
/// zero and NaMOd empty, so that label gets nothing after the hyphen.
/// </summary>
public RalsaDex.TableAMSMOd tableAMSMOdLink12 = new RalsaDex.TableAMSMOd();

public string field_linia = Language.ZeroStr("", format_linia);
/// <summary>
/// Owner program; InitDatabase, RowInitialize and Run reach three parent levels up for filter
/// values, the inventory code prefix and the output path, so parent must be set before Run.
/// </summary>
[ParentProgram(false, true)]
public Drukuj parent;
public DataEngine DataSourcetableAMNKaSTra;
/// <summary>
/// Created in InitDatabase, but its parameters are set and ReinitSource is called only in
/// DataInitialize or LoadTableRow12tableAMSMOd, from the current main row.
/// </summary>
private DataEngine DataSource12tableAMSMOd;
private Report_Druk_etykiet_linia textDataDruk_etykiet_linia;
public NumberEditor EditEmpty_Name;
public CursorParkControl recordInitControl;
public CursorParkControl recordFinalizeControl;
private System.ComponentModel.IContainer components;

/// <summary>
/// Leaves parent null, and Run dereferences it, so this form is usable only after parent is
/// assigned.
/// </summary>
public Druk_etykiet() {
InitializeComponent();
RegisterFields();
}
public Druk_etykiet(Drukuj parentControl) {
InitializeComponent();
parent = parentControl;
RegisterFields();
}
public virtual string Formatlinia { get {
return format_linia;
}}
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual string linia { get {
return field_linia;
} set {
if (field_linia != Language.ZeroStr(value, format_linia)) {
field_linia = Language.ZeroStr(value, format_linia);
isDirty_linia = true;
if (eventUpdate_linia != null) eventUpdate_linia(this, null);
}
}}
public event EventHandler eventUpdate_linia;
/// <summary>
/// A change to Rok, and likewise to Miesiac, SyZak, SyMod or SyStan below, reruns the link lookup
/// before rebinding, so tableAMSMOdLink12 follows the main row.
/// </summary>
private void Update_RokTableAMNKaSTra(object sender, EventArgs e) {
LoadTableRow12tableAMSMOd();
BindControls();
}
private void Update_MiesiacTableAMNKaSTra(object sender, EventArgs e) {
LoadTableRow12tableAMSMOd();
BindControls();
}
private void Update_SyZakTableAMNKaSTra(object sender, EventArgs e) {
LoadTableRow12tableAMSMOd();
BindControls();
}
private void Update_SyModTableAMNKaSTra(object sender, EventArgs e) {
LoadTableRow12tableAMSMOd();
BindControls();
}
private void Update_SyStanTableAMNKaSTra(object sender, EventArgs e) {
LoadTableRow12tableAMSMOd();
BindControls();
}
/// <summary>
/// Each Min and Max pair gets the same value, so the SyZak range in the link filter narrows to
/// equality; the filter reads only the Min of the other pairs. With a null source, as before
/// InitDatabase, nothing changes. With no row back, the link fields are zeroed.
/// </summary>
private void LoadTableRow12tableAMSMOd() {
if (DataSource12tableAMSMOd != null) {
DataSource12tableAMSMOd.AddQuery("RokMin", tableAMSMOdLink12.PrepareRok(tableAMNKaSTra.Rok));
DataSource12tableAMSMOd.AddQuery("RokMax", tableAMSMOdLink12.PrepareRok(tableAMNKaSTra.Rok));
DataSource12tableAMSMOd.AddQuery("SyZakMin", tableAMSMOdLink12.PrepareSyZak(tableAMNKaSTra.SyZak));
DataSource12tableAMSMOd.AddQuery("SyZakMax", tableAMSMOdLink12.PrepareSyZak(tableAMNKaSTra.SyZak));
DataSource12tableAMSMOd.AddQuery("SyStanMin", tableAMSMOdLink12.PrepareSyStan(tableAMNKaSTra.SyStan));
DataSource12tableAMSMOd.AddQuery("SyStanMax", tableAMSMOdLink12.PrepareSyStan(tableAMNKaSTra.SyStan));
DataSource12tableAMSMOd.AddQuery("SyMOdMin", tableAMSMOdLink12.PrepareSyMOd(tableAMNKaSTra.SyMod));
DataSource12tableAMSMOd.AddQuery("SyMOdMax", tableAMSMOdLink12.PrepareSyMOd(tableAMNKaSTra.SyMod));
DataSource12tableAMSMOd.ReinitSource();
}
if (DataSource12tableAMSMOd != null && DataSource12tableAMSMOd.HasRow(0)) {
DataRowView row = DataSource12tableAMSMOd.ReadRow(0);
tableAMSMOdLink12.ReadIdentity(row);
tableAMSMOdLink12.ReadRok(row);
tableAMSMOdLink12.ReadSyZak(row);
tableAMSMOdLink12.ReadSyStan(row);
tableAMSMOdLink12.ReadSyMOd(row);
tableAMSMOdLink12.ReadNaMOd(row);
}
else if (DataSource12tableAMSMOd != null) {
tableAMSMOdLink12.ResetIdentity();
tableAMSMOdLink12.Rok = 0;
tableAMSMOdLink12.SyZak = 0;
tableAMSMOdLink12.SyStan = 0;
tableAMSMOdLink12.SyMOd = 0;
tableAMSMOdLink12.NaMOd = "";
}
}
/// <summary>
/// Must mirror UnregisterUpdateHandlers exactly, because DataInitialize detaches and reattaches the
/// whole set, and any mismatch would leave handlers attached twice or not at all.
/// </summary>
private void RegisterUpdateHandlers() {
tableAMNKaSTra.eventUpdate_Rok += Update_RokTableAMNKaSTra;
tableAMNKaSTra.eventUpdate_Miesiac += Update_MiesiacTableAMNKaSTra;
tableAMNKaSTra.eventUpdate_Puste113 += BindControls;
tableAMNKaSTra.eventUpdate_Nazwa += BindControls;
tableAMNKaSTra.eventUpdate_KRST += BindControls;
tableAMNKaSTra.eventUpdate_NrInw += BindControls;
tableAMNKaSTra.eventUpdate_SyZak += Update_SyZakTableAMNKaSTra;
tableAMNKaSTra.eventUpdate_SyMod += Update_SyModTableAMNKaSTra;
tableAMNKaSTra.eventUpdate_SyStan += Update_SyStanTableAMNKaSTra;
eventUpdate_linia += BindControls;
tableAMSMOdLink12.eventUpdate_Rok += BindControls;
tableAMSMOdLink12.eventUpdate_SyZak += BindControls;
tableAMSMOdLink12.eventUpdate_SyStan += BindControls;
tableAMSMOdLink12.eventUpdate_SyMOd += BindControls;
tableAMSMOdLink12.eventUpdate_NaMOd += BindControls;
}
private void UnregisterUpdateHandlers() {
tableAMNKaSTra.eventUpdate_Rok -= Update_RokTableAMNKaSTra;
tableAMNKaSTra.eventUpdate_Miesiac -= Update_MiesiacTableAMNKaSTra;
tableAMNKaSTra.eventUpdate_Puste113 -= BindControls;
tableAMNKaSTra.eventUpdate_Nazwa -= BindControls;
tableAMNKaSTra.eventUpdate_KRST -= BindControls;
tableAMNKaSTra.eventUpdate_NrInw -= BindControls;
tableAMNKaSTra.eventUpdate_SyZak -= Update_SyZakTableAMNKaSTra;
tableAMNKaSTra.eventUpdate_SyMod -= Update_SyModTableAMNKaSTra;
tableAMNKaSTra.eventUpdate_SyStan -= Update_SyStanTableAMNKaSTra;
eventUpdate_linia -= BindControls;
tableAMSMOdLink12.eventUpdate_Rok -= BindControls;
tableAMSMOdLink12.eventUpdate_SyZak -= BindControls;
tableAMSMOdLink12.eventUpdate_SyStan -= BindControls;
tableAMSMOdLink12.eventUpdate_SyMOd -= BindControls;
tableAMSMOdLink12.eventUpdate_NaMOd -= BindControls;
}
/// <summary>
/// Registers every table field plus linia in a new FieldStack. linia gets a getter, a setter, a raw
/// setter that skips the change check and event, and a dirty reader. Both constructors call this.
/// </summary>
private void RegisterFields() {
reflect = new FieldStack(this, false);
tableAMNKaSTra.RegisterRok(reflect);
tableAMNKaSTra.RegisterMiesiac(reflect);
tableAMNKaSTra.RegisterPuste113(reflect);
tableAMNKaSTra.RegisterNazwa(reflect);
tableAMNKaSTra.RegisterKRST(reflect);
tableAMNKaSTra.RegisterNrInw(reflect);
tableAMNKaSTra.RegisterSyZak(reflect);
tableAMNKaSTra.RegisterSyMod(reflect);
tableAMNKaSTra.RegisterSyStan(reflect);
reflect.Register("linia", null, typeof(String), () => {
return this.linia;
}, (val) => {
this.linia = (String)val;
}, (val) => {
this.field_linia = (String)val;
}, () => {
return this.isDirty_linia;
});
tableAMSMOdLink12.RegisterRok(reflect);
tableAMSMOdLink12.RegisterSyZak(reflect);
tableAMSMOdLink12.RegisterSyStan(reflect);
tableAMSMOdLink12.RegisterSyMOd(reflect);
tableAMSMOdLink12.RegisterNaMOd(reflect);
}
/// <summary>
/// RowLoadData calls this right after reading, so freshly loaded values are not counted as edits.
/// </summary>
private void ResetDirty() {
isDirty_linia = false;
tableAMNKaSTra.ResetDirty();
tableAMSMOdLink12.ResetDirty();
}
public static Druk_etykiet Provide(Drukuj parentControl) {
return new Druk_etykiet(parentControl);
}
/// <summary>
/// Only the first call while active turns IsActive off; later calls return early.
/// </summary>
public virtual void TaskFinalize() {
if (!executionControl.IsActive) return;
executionControl.IsActive = false;
}
/// <summary>
/// Resets FinalizeRecord so RowFinalize runs once for this row, then builds the line
/// counter;Nazwa;vKodInwMob-KRST-NrInw;SyZak;SyMod-NaMOd;1;;;; with each number formatted by its
/// mask. With counter 3, Nazwa Desk, prefix AB, NrInw 007 and NaMOd Room, the pattern gives
/// 3;Desk;AB-&lt;KRST&gt;-007;&lt;SyZak&gt;;&lt;SyMod&gt;-Room;1;;;;.
/// </summary>
public virtual void RowInitialize() {
executionControl.FinalizeRecord = false;
linia = Language.Str((+Runtime.IterCount(this, 0)), "######").STrim()+";"+tableAMNKaSTra.Nazwa.STrim()+";"+parent.parent.parent.vKodInwMob.STrim()+"-"+Language.Str(tableAMNKaSTra.KRST, "###Z0P0")+"-"+tableAMNKaSTra.NrInw.STrim()+";"+Language.Str(tableAMNKaSTra.SyZak, "###P0Z0").STrim()+";"+Language.Str(tableAMNKaSTra.SyMod, "#######P0Z0").STrim()+"-"+tableAMSMOdLink12.NaMOd.STrim()+";1;;;;";
recordInitControl.Visible = false;
// The report line receives linia passed through Str with format_linia, not the raw field.
IOplikEtykiet.Append(typeof(Report_Druk_etykiet_linia), new object[] { Language.Str(linia, format_linia) }, new object[0], new object[0]);
ProcessKeys(true);
}
public virtual void RowContent() {
ProcessKeys(true);
}
/// <summary>
/// The FinalizeRecord guard lets Terminate call this again after the loop without a second pass
/// over the last row.
/// </summary>
public virtual void RowFinalize() {
if (executionControl.FinalizeRecord) return;
executionControl.FinalizeRecord = true;
ProcessKeys(true);
}
private void InitDatabase() {
executionControl.RestoreCurrentMode();
tableAMNKaSTra.SetFields("Rok,Miesiac,Puste113,Nazwa,KRST,NrInw,SyZak,SyMod,SyStan");
tableAMNKaSTra.CreateTable();
tableAMNKaSTra.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (Puste113 = @Puste113Min) AND (KRST >= @KRSTMin) AND (KRST <= @KRSTMax) AND ((@NrInwMinOption = 1) OR ((NrInw >= @NrInwMin))) AND ((@NrInwMaxOption = 1) OR ((NrInw <= @NrInwMax))) AND (SyZak >= @SyZakMin) AND (SyZak <= @SyZakMax) AND (SyMod >= @SyModMin) AND (SyMod <= @SyModMax)");
tableAMNKaSTra.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMNKaSTra.GetKey(1, true));
DataSourcetableAMNKaSTra = tableAMNKaSTra.GetSource();
if (DataSourcetableAMNKaSTra != null) {
DataSourcetableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTra.PrepareRok(parent.parent.parent.vRok.Rok));
DataSourcetableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTra.PrepareRok(parent.parent.parent.vRok.Rok));
DataSourcetableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTra.PrepareMiesiac(parent.parent.parent.vMies.Miesiac));
DataSourcetableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTra.PrepareMiesiac(parent.parent.parent.vMies.Miesiac));
DataSourcetableAMNKaSTra.AddQuery("Puste113Min", tableAMNKaSTra.PreparePuste113(true));
DataSourcetableAMNKaSTra.AddQuery("Puste113Max", tableAMNKaSTra.PreparePuste113(true));
DataSourcetableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTra.PrepareKRST(parent.parent.parent.vKRSTOD.KRST));
DataSourcetableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTra.PrepareKRST(parent.parent.parent.vKRSTDO.KRST));
DataSourcetableAMNKaSTra.AddOption("NrInwMin", tableAMNKaSTra.PrepareNrInw(Language.CondValue(!Strings.StrEquals(parent.parent.parent.vNrInwOD, ""), parent.parent.parent.vNrInwOD)));
DataSourcetableAMNKaSTra.AddOption("NrInwMax", tableAMNKaSTra.PrepareNrInw(parent.parent.parent.vNrInwDO));
DataSourcetableAMNKaSTra.AddQuery("SyZakMin", tableAMNKaSTra.PrepareSyZak(parent.parent.parent.vZakOD.SY_zakladu_Z));
DataSourcetableAMNKaSTra.AddQuery("SyZakMax", tableAMNKaSTra.PrepareSyZak(parent.parent.parent.vZakDO.SY_zakladu_Z));
DataSourcetableAMNKaSTra.AddQuery("SyModMin", tableAMNKaSTra.PrepareSyMod(parent.parent.parent.vSyMod.Konto_anal_));
// A zero vSyMod widens the upper bound: Konto_anal_ 0 gives SyMod 0..9999999, while 1234 gives
// 1234..1234.
DataSourcetableAMNKaSTra.AddQuery("SyModMax", tableAMNKaSTra.PrepareSyMod(((parent.parent.parent.vSyMod.Konto_anal_ == 0)) ? 9999999 : parent.parent.parent.vSyMod.Konto_anal_));
DataSourcetableAMNKaSTra.InitSource();
}
// The link source is created here without parameters or InitSource; it is first queried once
// DataInitialize has read a main row.
tableAMSMOdLink12.SetFields("Rok,SyZak,SyStan,SyMOd,NaMOd");
tableAMSMOdLink12.CreateTable();
tableAMSMOdLink12.SetWhereFilter("(Rok = @RokMin) AND (SyZak >= @SyZakMin) AND (SyZak <= @SyZakMax) AND (SyStan = @SyStanMin) AND (SyMOd = @SyMOdMin)");
tableAMSMOdLink12.SetOrder(tableAMSMOdLink12.GetKey(1, true));
DataSource12tableAMSMOd = tableAMSMOdLink12.GetSource();
}
/// <summary>
/// Handlers and the output engine are set up before ShowDialog because InitializeForm, the
/// FormInitMethod, appends lines to IOplikEtykiet.
/// </summary>
public virtual void Run() {
executionControl = new ExecutionControl('M', true, true, true, true);
executionControl.Flow = (index, direction, keyboard) => {
return PerformGUI(index, direction, keyboard);
};
executionControl.FormInitMethod = InitializeForm;
executionControl.TerminateMethod = Terminate;
RegisterUpdateHandlers();
IOplikEtykiet = new TextOutputEngine(this, parent.parent.parent.vEtykietki.Pelny_plik.STrim(), true, true);
textDataDruk_etykiet_linia = new Report_Druk_etykiet_linia(this);
executionControl.ShowDialog(this);
}
/// <summary>
/// IsTerminating makes the body run once, because CloseForm can raise OnClosed, which calls
/// Terminate again. Generate runs here, and nulling the engine afterwards makes the null check in
/// InitializeForm skip a second Generate.
/// </summary>
public virtual void Terminate() {
if (executionControl.IsTerminating) return;
executionControl.IsTerminating = true;
RowFinalize();
TaskFinalize();
executionControl.IsActive = false;
UnregisterUpdateHandlers();
CloseForm();
DataSourcetableAMNKaSTra = null;
tableAMNKaSTra.ResetIdentity();
DataSource12tableAMSMOd = null;
tableAMSMOdLink12.ResetIdentity();
if (IOplikEtykiet != null) IOplikEtykiet.Generate();
IOplikEtykiet = null;
textDataDruk_etykiet_linia = null;
}
/// <summary>
/// IsOnClosed is set first so the nested Terminate does not call Close on a form that is already
/// closing.
/// </summary>
protected override void OnClosed(EventArgs e) {
executionControl.IsOnClosed = true;
Terminate();
Runtime.FocusParent(this);
base.OnClosed(e);
}
public virtual void CloseForm() {
if (Visible && !executionControl.IsOnClosed) Close();
}
private void Druk_etykiet_Click(object sender, EventArgs e) {
if (executionControl.IsActive) executionControl.FocusCurrent();
}
/// <summary>
/// Binding and keys stay off during the read so field assignments do not refresh controls midway. A
/// false result, meaning no source or no row at that index, ends the InitializeForm loop and makes
/// Cancel or refresh terminate. Binding runs both before and after ResetDirty.
/// </summary>
public virtual bool RowLoadData(int RowNumber) {
executionControl.DisableKeys = true;
executionControl.BindControls = false;
bool readOK = DataInitialize(RowNumber);
executionControl.CurrentDataRow = RowNumber;
bool isEmptyCondition = false;
executionControl.BindControls = true;
if (readOK && !isEmptyCondition) {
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
/// Handlers are detached for the whole read so that each Read or assignment does not rerun the link
/// lookup, and all three return paths reattach them. In create mode no row is read: the main fields
/// are zeroed and the link is looked up with those zeros.
/// </summary>
private bool DataInitialize(int RowNumber) {
UnregisterUpdateHandlers();
if (!executionControl.IsCreateMode) {
tableAMNKaSTra.ResetIdentity();
tableAMSMOdLink12.ResetIdentity();
if (DataSourcetableAMNKaSTra == null) {
RegisterUpdateHandlers();
return false;
}
if (!DataSourcetableAMNKaSTra.HasRow(RowNumber)) {
RegisterUpdateHandlers();
return false;
}
DataRowView rowtableAMNKaSTra = DataSourcetableAMNKaSTra.ReadRow(RowNumber);
tableAMNKaSTra.ReadIdentity(rowtableAMNKaSTra);
tableAMNKaSTra.ReadRok(rowtableAMNKaSTra);
tableAMNKaSTra.ReadMiesiac(rowtableAMNKaSTra);
tableAMNKaSTra.ReadPuste113(rowtableAMNKaSTra);
tableAMNKaSTra.ReadNazwa(rowtableAMNKaSTra);
tableAMNKaSTra.ReadKRST(rowtableAMNKaSTra);
tableAMNKaSTra.ReadNrInw(rowtableAMNKaSTra);
tableAMNKaSTra.ReadSyZak(rowtableAMNKaSTra);
tableAMNKaSTra.ReadSyMod(rowtableAMNKaSTra);
tableAMNKaSTra.ReadSyStan(rowtableAMNKaSTra);
// Binds the link query to the row just read, with the same values for Min and Max as in
// LoadTableRow12tableAMSMOd.
if (DataSource12tableAMSMOd != null) {
DataSource12tableAMSMOd.AddQuery("RokMin", tableAMSMOdLink12.PrepareRok(tableAMNKaSTra.Rok));
DataSource12tableAMSMOd.AddQuery("RokMax", tableAMSMOdLink12.PrepareRok(tableAMNKaSTra.Rok));
DataSource12tableAMSMOd.AddQuery("SyZakMin", tableAMSMOdLink12.PrepareSyZak(tableAMNKaSTra.SyZak));
DataSource12tableAMSMOd.AddQuery("SyZakMax", tableAMSMOdLink12.PrepareSyZak(tableAMNKaSTra.SyZak));
DataSource12tableAMSMOd.AddQuery("SyStanMin", tableAMSMOdLink12.PrepareSyStan(tableAMNKaSTra.SyStan));
DataSource12tableAMSMOd.AddQuery("SyStanMax", tableAMSMOdLink12.PrepareSyStan(tableAMNKaSTra.SyStan));
DataSource12tableAMSMOd.AddQuery("SyMOdMin", tableAMSMOdLink12.PrepareSyMOd(tableAMNKaSTra.SyMod));
DataSource12tableAMSMOd.AddQuery("SyMOdMax", tableAMSMOdLink12.PrepareSyMOd(tableAMNKaSTra.SyMod));
DataSource12tableAMSMOd.ReinitSource();
}
if (DataSource12tableAMSMOd != null) {
if (DataSource12tableAMSMOd.HasRow(0)) {
DataRowView rowtableAMSMOdLink12 = DataSource12tableAMSMOd.ReadRow(0);
tableAMSMOdLink12.ReadIdentity(rowtableAMSMOdLink12);
tableAMSMOdLink12.ReadRok(rowtableAMSMOdLink12);
tableAMSMOdLink12.ReadSyZak(rowtableAMSMOdLink12);
tableAMSMOdLink12.ReadSyStan(rowtableAMSMOdLink12);
tableAMSMOdLink12.ReadSyMOd(rowtableAMSMOdLink12);
tableAMSMOdLink12.ReadNaMOd(rowtableAMSMOdLink12);
}
else {
tableAMSMOdLink12.ResetIdentity();
tableAMSMOdLink12.Rok = 0;
tableAMSMOdLink12.SyZak = 0;
tableAMSMOdLink12.SyStan = 0;
tableAMSMOdLink12.SyMOd = 0;
tableAMSMOdLink12.NaMOd = "";
}
}
}
else {
tableAMNKaSTra.ResetIdentity();
tableAMSMOdLink12.ResetIdentity();
tableAMNKaSTra.Rok = 0;
tableAMNKaSTra.Miesiac = 0;
tableAMNKaSTra.Puste113 = false;
tableAMNKaSTra.Nazwa = "";
tableAMNKaSTra.KRST = 0;
tableAMNKaSTra.NrInw = "";
tableAMNKaSTra.SyZak = 0;
tableAMNKaSTra.SyMod = 0;
tableAMNKaSTra.SyStan = 0;
if (DataSource12tableAMSMOd != null) {
DataSource12tableAMSMOd.AddQuery("RokMin", tableAMSMOdLink12.PrepareRok(tableAMNKaSTra.Rok));
DataSource12tableAMSMOd.AddQuery("RokMax", tableAMSMOdLink12.PrepareRok(tableAMNKaSTra.Rok));
DataSource12tableAMSMOd.AddQuery("SyZakMin", tableAMSMOdLink12.PrepareSyZak(tableAMNKaSTra.SyZak));
DataSource12tableAMSMOd.AddQuery("SyZakMax", tableAMSMOdLink12.PrepareSyZak(tableAMNKaSTra.SyZak));
DataSource12tableAMSMOd.AddQuery("SyStanMin", tableAMSMOdLink12.PrepareSyStan(tableAMNKaSTra.SyStan));
DataSource12tableAMSMOd.AddQuery("SyStanMax", tableAMSMOdLink12.PrepareSyStan(tableAMNKaSTra.SyStan));
DataSource12tableAMSMOd.AddQuery("SyMOdMin", tableAMSMOdLink12.PrepareSyMOd(tableAMNKaSTra.SyMod));
DataSource12tableAMSMOd.AddQuery("SyMOdMax", tableAMSMOdLink12.PrepareSyMOd(tableAMNKaSTra.SyMod));
DataSource12tableAMSMOd.ReinitSource();
}
if (DataSource12tableAMSMOd != null) {
if (DataSource12tableAMSMOd.HasRow(0)) {
DataRowView rowtableAMSMOdLink12 = DataSource12tableAMSMOd.ReadRow(0);
tableAMSMOdLink12.ReadIdentity(rowtableAMSMOdLink12);
tableAMSMOdLink12.ReadRok(rowtableAMSMOdLink12);
tableAMSMOdLink12.ReadSyZak(rowtableAMSMOdLink12);
tableAMSMOdLink12.ReadSyStan(rowtableAMSMOdLink12);
tableAMSMOdLink12.ReadSyMOd(rowtableAMSMOdLink12);
tableAMSMOdLink12.ReadNaMOd(rowtableAMSMOdLink12);
}
else {
tableAMSMOdLink12.ResetIdentity();
tableAMSMOdLink12.Rok = 0;
tableAMSMOdLink12.SyZak = 0;
tableAMSMOdLink12.SyStan = 0;
tableAMSMOdLink12.SyMOd = 0;
tableAMSMOdLink12.NaMOd = "";
}
}
}
RegisterUpdateHandlers();
return true;
}
/// <summary>
/// Handles one pending key, then calls itself, so the buffer is drained until PeekKeyBuffer is
/// empty, and that path returns false. If keys cannot be accepted, the buffer is cleared. A key
/// used by the main program or by an event below becomes null, so later checks skip it. A leftover
/// key goes to the global handler and, if sendKeyBack, is sent again.
/// </summary>
public virtual bool ProcessKeys(bool sendKeyBack) {
try {
if (!executionControl.CanAcceptKeys(this, this.recordInitControl)) {
Keyboard.KeyClear();
return false;
}
executionControl.DisableKeys = true;
string key = Keyboard.PeekKeyBuffer();
if (string.IsNullOrEmpty(key)) return false;
key = Keyboard.PoolKeyBuffer();
if ((Main_Program.Main_Program.This.ProcessKeys(key, this))) { key = null;}
if (Keyboard.IsEventKey(key, EventDefs.EventClose)) { Terminate(); key = null;}
// Cancel and ViewRefresh rebuild the query and reload from row 0; if no row is left, the form
// terminates.
if (Keyboard.IsEventKey(key, EventDefs.EventCancel)) {
InitDatabase();
if (RowLoadData(0)) {
BindControls();
}
else {
Terminate();
}
key = null;
}
if (Keyboard.IsEventKey(key, EventDefs.EventExit)) { Terminate(); key = null;}
if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh)) {
InitDatabase();
if (RowLoadData(0)) {
BindControls();
}
else {
Terminate();
}
key = null;
}
if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField)) { if (!Keyboard.AcceptsKey(key, this.ActiveControl)) Keyboard.SendShiftTabKey();
key = null;}
// The only true result: a NextField key the active control does not take moves focus, and with
// sendKeyBack false it returns at once without draining further keys. ProcessCmdKey then swallows
// the key.
if (Keyboard.IsEventKey(key, EventDefs.EventNextField)) { if (!Keyboard.AcceptsKey(key, this.ActiveControl) && this.SelectNextControl(this.ActiveControl, true, true, true, true) && !sendKeyBack) {
executionControl.DisableKeys = false;
return true;
}
key = null;}
key = GlobalEventHandler.HandleGlobalEvents(key);
if (sendKeyBack && key != null) {
Keyboard.SendKeys(key);
}
}
finally {
executionControl.DisableKeys = false;
}
ProcessKeys(sendKeyBack);
return false;
}

/// <summary>
/// Each loaded row yields one label line. The mode then picks Insert, Update or Delete for the main
/// table, while the link row is updated in every mode. ApplicationEvents runs between rows. After
/// the last row the form terminates, leaves FormStack and closes if still visible.
/// </summary>
private void InitializeForm() {
FormStack.Stack.Add(executionControl);
InitDatabase();
for(int RowNumber=0;RowLoadData(RowNumber);RowNumber++) {
RowInitialize();
RowContent();
RowFinalize();
if (executionControl.IsCreateMode) {
tableAMNKaSTra.Insert();
tableAMSMOdLink12.Update();
}
if (executionControl.IsUpdateMode) {
tableAMNKaSTra.Update();
tableAMSMOdLink12.Update();
}
if (executionControl.IsDeleteMode) {
tableAMNKaSTra.Delete();
tableAMSMOdLink12.Update();
}
executionControl.ApplicationEvents();
}
Terminate();
FormStack.Stack.Remove(executionControl);
if (IOplikEtykiet != null) IOplikEtykiet.Generate();
IOplikEtykiet = null;
textDataDruk_etykiet_linia = null;
executionControl.IsActive = false;
if (Visible) Close();
}
private void Druk_etykiet_Shown(object sender, EventArgs e) {
}
/// <summary>
/// When focus reaches recordFinalizeControl, whose tab index is 21, focus wraps to the start of the
/// tab order; any other index passes unchanged. The result is always true.
/// </summary>
public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard) {
if (tabIndex == recordFinalizeControl.TabIndex) {
PerformGUI(0, true, true);
this.SelectNextControl(this, true, true, true, true);
}
return true;
}
/// <summary>
/// Queues the key and processes the buffer without sending leftovers back.
/// </summary>
private void Druk_etykiet_KeyDown(object sender, KeyEventArgs e) {
Keyboard.KeyPut(e.KeyData);
ProcessKeys(false);
}
/// <summary>
/// Event-handler overload so BindControls can subscribe to the table and linia update events.
/// </summary>
public virtual void BindControls(object sender, EventArgs e) {
BindControls();
}
/// <summary>
/// Does nothing before Run creates executionControl, or while RowLoadData has binding off. The only
/// shown value is the iteration counter, held by a read-only editor limited to 0..999999.
/// </summary>
private void BindControls() {
if (executionControl == null || !executionControl.BindControls) return;
ControlBox = false;
decimal empty_NameEmptyName = (+Runtime.IterCount(this, 0));
EditEmpty_Name.SetValueIfDifferent(empty_NameEmptyName);
Runtime.UpdateActiveControl(this);
}
/// <summary>
/// The status message is cleared only when focus has come from a different control.
/// </summary>
private void EditEmpty_Name_Enter(object sender, EventArgs e) {
executionControl.CurrentControl = (Control)sender;
if (executionControl.HasControlChanged()) {
FormStack.Stack.MainHandlers.SetStatusMessage("");
}
}
private void EditEmpty_Name_Validated(object sender, EventArgs e) {
executionControl.PreviousControl = EditEmpty_Name;
executionControl.CurrentControl = this.ActiveControl;
executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
}
/// <summary>
/// The flow runs only when this control is not already recorded as the previous control.
/// </summary>
private void recordInitControl_Validated(object sender, EventArgs e) {
if (executionControl.PreviousControl != sender) {
executionControl.PreviousControl = (Control)sender;
executionControl.CurrentControl = this.ActiveControl;
executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
}
}
private void recordFinalizeControl_Enter(object sender, EventArgs e) {
}
/// <summary>
/// Keys marked to be ignored get default handling untouched; other keys are recorded and processed,
/// and a true result from ProcessKeys swallows the key.
/// </summary>
protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
{ if (Keyboard.IgnoreNextKey(keyData)) { return base.ProcessCmdKey(ref msg, keyData); }
Keyboard.KeyPress(keyData);
if (ProcessKeys(false)) return true;
return base.ProcessCmdKey(ref msg, keyData);
}
protected override void Dispose(bool disposing) {
if (disposing && (components != null))
{
components.Dispose();
}
base.Dispose(disposing);
}

/// <summary>
/// The two cursor park controls sit off-screen at (-500,-500) with tab indexes 0 and 21, which
/// recordInitControl and PerformGUI depend on. KeyPreview lets the form see keys before its child
/// controls.
/// </summary>
private void InitializeComponent() {
this.EditEmpty_Name = new KMPRuntime.UI.NumberEditor();
this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
this.SuspendLayout();
//
// EditEmpty_Name
//
this.EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
this.EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
this.EditEmpty_Name.Enabled = false;
this.EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
this.EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
this.EditEmpty_Name.Location = new System.Drawing.Point(40, 13);
this.EditEmpty_Name.Maximum = new decimal(new int[] {
999999,
0,
0,
0});
this.EditEmpty_Name.Minimum = new decimal(new int[] {
0,
0,
0,
0});
this.EditEmpty_Name.Name = "EditEmpty_Name";
this.EditEmpty_Name.ReadOnly = true;
this.EditEmpty_Name.Size = new System.Drawing.Size(51, 16);
this.EditEmpty_Name.TabStop = false;
this.EditEmpty_Name.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
this.EditEmpty_Name.Enter += new System.EventHandler(this.EditEmpty_Name_Enter);
this.EditEmpty_Name.Validated += new System.EventHandler(this.EditEmpty_Name_Validated);
//
// recordFinalizeControl
//
this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
this.recordFinalizeControl.Name = "recordFinalizeControl";
this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
this.recordFinalizeControl.TabIndex = 21;
this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
//
// recordInitControl
//
this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
this.recordInitControl.Name = "recordInitControl";
this.recordInitControl.Size = new System.Drawing.Size(10, 20);
this.recordInitControl.TabIndex = 0;
//
// Druk_etykiet
//
this.AutoScroll = true;
this.BackColor = System.Drawing.SystemColors.ButtonFace;
this.ClientSize = new System.Drawing.Size(115, 39);
this.Controls.Add(this.EditEmpty_Name);
this.Controls.Add(this.recordFinalizeControl);
this.Controls.Add(this.recordInitControl);
this.ForeColor = System.Drawing.SystemColors.WindowText;
this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
this.KeyPreview = true;
this.Location = new System.Drawing.Point(500, 453);
this.MaximizeBox = false;
this.MinimizeBox = false;
this.MinimumSize = new System.Drawing.Size(1, 1);
this.Name = "Druk_etykiet";
this.ShowInTaskbar = false;
this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
this.Text = "Druk etykiet";
this.Click += new System.EventHandler(this.Druk_etykiet_Click);
this.Shown += new System.EventHandler(this.Druk_etykiet_Shown);
this.ResumeLayout(false);
this.PerformLayout();

}
}
}
