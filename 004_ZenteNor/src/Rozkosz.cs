/*
 * Shows and processes, row by row, the records of tableAMRozKosz whose Rok and Miesiac equal the
 * year and month of the parent's v_data date, inside the KMPRuntime execution framework. Provide
 * hands out a shared instance, and Run configures an ExecutionControl whose form-init method,
 * InitializeForm, queries the table and walks each row. For every row, RowInitialize may launch
 * the Link_Create_Raport_1 task, and the current mode decides whether the row is inserted, updated
 * or deleted. Keys flow through ProcessKeys. Field values move between tableAMRozKosz and four
 * editors: BindControls pushes them out, and the Validated handlers copy user edits back.
 * Terminate, guarded against re-entry, closes the row, the task and the child link, then removes
 * the update handlers.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using KMPRuntime.UI;
using KMPRuntime.Attribute;
using ZenteNor;
using ZenteNor.Main_Program;
using RalsaDex;
namespace ZenteNor . ZamkniecieRoku {
/// <summary>
/// A user control that holds one row buffer (tableAMRozKosz) and a single reusable instance held in
/// a static field; the execution state lives in executionControl, which stays null until Run is
/// called.
/// </summary>
public class Rozkosz : System . Windows . Forms . UserControl {
/// <summary>
/// Shared instance returned by Provide; OnParentChanged clears it when the control loses its
/// parent, so the next Provide builds a fresh one.
/// </summary>
private static Rozkosz singleton;
/// <summary>
/// Created in Run; BindControls checks it for null because update events can fire before Run has
/// been called.
/// </summary>
public KMPRuntime . Flow . ExecutionControl executionControl;
/// <summary>
/// Field registry that RegisterFields rebuilds; it wraps this control and has each table column
/// registered in it.
/// </summary>
public KMPRuntime . Lang . FieldStack reflect;
/// <summary>
/// Owning program; InitDatabase reads its v_data date, and BindControls reaches three parent levels
/// up for the inventory-number mask.
/// </summary>
[KMPRuntime.Attribute.ParentProgram(false, true)]
public SprParAmor parent;
/// <summary>
/// Row source produced by InitDatabase; ResetData sets it to null, and while it is null
/// DataInitialize reports that there are no rows.
/// </summary>
public KMPRuntime . Database . DataEngine DataSourcetableAMRozKosz;
/// <summary>
/// Current-row buffer; ResetData replaces it with a new instance, which is why the update handlers
/// must be moved to the new object.
/// </summary>
public RalsaDex . TableAMRozKosz tableAMRozKosz = new RalsaDex . TableAMRozKosz ( );

/// <summary>
/// Editors for Rok, Miesiac, KRST and NrInw; the other five registered columns have no editor on
/// this control.
/// </summary>
public KMPRuntime . UI . NumberEditor EdittableAMRozKosz_Rok_Rok;
public KMPRuntime . UI . NumberEditor EdittableAMRozKosz_Miesiac_Miesiac;
public KMPRuntime . UI . NumberEditor EdittableAMRozKosz_KRST_KRST;
public KMPRuntime . UI . TextEditor EdittableAMRozKosz_NrInw_S_Indeks;
/// <summary>
/// Focus-parking controls placed off screen; recordInitControl has tab index 0 and
/// recordFinalizeControl has 12, so together they bracket the editors at 1 to 4.
/// </summary>
public KMPRuntime . UI . CursorParkControl recordInitControl;
public KMPRuntime . UI . CursorParkControl recordFinalizeControl;
private System . ComponentModel . IContainer components;
/// <summary>
/// Report task started by RowInitialize; it stays null until a row qualifies, and every forwarding
/// call checks it for null first.
/// </summary>
public Link_Create_Raport_1 TaskLink_Create_Raport_1;
/// <summary>
/// InitializeComponent must run before RegisterFields so that the editors exist; in this
/// constructor parent stays null until it is assigned.
/// </summary>
public Rozkosz ( ) {
InitializeComponent ( );
RegisterFields ( );
}
/// <summary>
/// Sets parent before RegisterFields; later code reads parent in InitDatabase and BindControls.
/// </summary>
public Rozkosz ( SprParAmor parentControl ) {
InitializeComponent ( );
this . parent = parentControl;
RegisterFields ( );
}

/// <summary>
/// Subscribes BindControls to change events on all nine columns, so any column update refreshes the
/// editors; it must be paired with UnregisterUpdateHandlers on the same tableAMRozKosz instance.
/// </summary>
private void RegisterUpdateHandlers ( ) {
this . tableAMRozKosz . Rok . eventUpdate_Rok += new System . EventHandler ( BindControls );
this . tableAMRozKosz . Miesiac . eventUpdate_Miesiac += new System . EventHandler ( BindControls );
this . tableAMRozKosz . KRST . eventUpdate_KRST += new System . EventHandler ( BindControls );
this . tableAMRozKosz . NrInw . eventUpdate_S_Indeks += new System . EventHandler ( BindControls );
this . tableAMRozKosz . NrDowFK . eventUpdate_Nr_dokumentu_1 += new System . EventHandler ( BindControls );
this . tableAMRozKosz . AmPod . eventUpdate_S_Kwota += new System . EventHandler ( BindControls );
this . tableAMRozKosz . FKAmPod . eventUpdate_S_Kwota += new System . EventHandler ( BindControls );
this . tableAMRozKosz . AmNKUP . eventUpdate_S_Kwota += new System . EventHandler ( BindControls );
this . tableAMRozKosz . FKAmNKUP . eventUpdate_S_Kwota += new System . EventHandler ( BindControls );

}

/// <summary>
/// Removes the nine subscriptions; removing a newly created delegate works because delegates over
/// the same method and target compare equal.
/// </summary>
private void UnregisterUpdateHandlers ( ) {
tableAMRozKosz . Rok . eventUpdate_Rok -= new System . EventHandler ( BindControls );
tableAMRozKosz . Miesiac . eventUpdate_Miesiac -= new System . EventHandler ( BindControls );
tableAMRozKosz . KRST . eventUpdate_KRST -= new System . EventHandler ( BindControls );
tableAMRozKosz . NrInw . eventUpdate_S_Indeks -= new System . EventHandler ( BindControls );
tableAMRozKosz . NrDowFK . eventUpdate_Nr_dokumentu_1 -= new System . EventHandler ( BindControls );
tableAMRozKosz . AmPod . eventUpdate_S_Kwota -= new System . EventHandler ( BindControls );
tableAMRozKosz . FKAmPod . eventUpdate_S_Kwota -= new System . EventHandler ( BindControls );
tableAMRozKosz . AmNKUP . eventUpdate_S_Kwota -= new System . EventHandler ( BindControls );
tableAMRozKosz . FKAmNKUP . eventUpdate_S_Kwota -= new System . EventHandler ( BindControls );

}

/// <summary>
/// Creates a new FieldStack and registers each of the nine columns in it; ResetData calls this
/// again after replacing the table.
/// </summary>
private void RegisterFields ( ) {
this . reflect = new KMPRuntime.Lang.FieldStack(this, false);
this . tableAMRozKosz . RegisterRok ( reflect );
this . tableAMRozKosz . RegisterMiesiac ( reflect );
this . tableAMRozKosz . RegisterKRST ( reflect );
this . tableAMRozKosz . RegisterNrInw ( reflect );
this . tableAMRozKosz . RegisterNrDowFK ( reflect );
this . tableAMRozKosz . RegisterAmPod ( reflect );
this . tableAMRozKosz . RegisterFKAmPod ( reflect );
this . tableAMRozKosz . RegisterAmNKUP ( reflect );
this . tableAMRozKosz . RegisterFKAmNKUP ( reflect );

}


/// <summary>
/// Clears the table's dirty state so that values just loaded or reset do not count as user changes.
/// </summary>
private void ResetDirty ( ) {
this . tableAMRozKosz . ResetDirty ( );

}
/// <summary>
/// Builds a new instance when there is none, when Runtime.CheckParent returns true for the stored
/// and new parents, or when the old one is hidden; otherwise it re-enables and reparents the cached
/// instance and wipes its data.
/// </summary>
public static Rozkosz Provide(SprParAmor parentControl) {
if (singleton == null || Runtime.CheckParent((object)singleton, singleton.parent, (object)parentControl) || !singleton.Visible) {
singleton = new Rozkosz(parentControl);
} else {
singleton.Enabled = true;
singleton.parent = parentControl;
singleton.ResetData();
}
return singleton;
}
/// <summary>
/// Order matters: handlers are removed from the old table before it is replaced and added to the
/// new one afterwards; otherwise the discarded table would keep calling BindControls and the new
/// one would never call it.
/// </summary>
private void ResetData() {
recordInitControl.Visible = true;
UnregisterUpdateHandlers();
tableAMRozKosz = new RalsaDex.TableAMRozKosz();
DataSourcetableAMRozKosz = null;
ResetDirty();
RegisterUpdateHandlers();
RegisterFields();
}
/// <summary>
/// Runs only while the task is active, so a second call does nothing.
/// </summary>
public virtual void TaskFinalize() {
if (!executionControl.IsActive) {
return;
}
executionControl.IsActive = false;
}
/// <summary>
/// Clears FinalizeRecord so that RowFinalize runs for this row. The report is started when the
/// trimmed NrDowFK is empty or either amount differs from its FK counterpart. For example, AmPod
/// 100 and FKAmPod 100 with AmNKUP 5 and FKAmNKUP 0 starts it, and so does a blank document number
/// with equal amounts.
/// </summary>
public virtual void RowInitialize() {
executionControl.FinalizeRecord = false;
recordInitControl.Visible = false;
if (Strings.StrEquals(Strings.STrim(tableAMRozKosz.NrDowFK.Nr_dokumentu_1), "") || (tableAMRozKosz.AmPod.S_Kwota != tableAMRozKosz.FKAmPod.S_Kwota || tableAMRozKosz.AmNKUP.S_Kwota != tableAMRozKosz.FKAmNKUP.S_Kwota)) {
TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
TaskLink_Create_Raport_1.Run(2, "Nie przekazany koszty do FK");
ProcessKeys(true);
}
ProcessKeys(true);
}
/// <summary>
/// Gives buffered keys a chance to run between row initialization and finalization.
/// </summary>
public virtual void RowContent() {
ProcessKeys(true);
}
/// <summary>
/// FinalizeRecord makes this a one-time action per row: InitializeForm and Terminate both call it,
/// but only the first call after RowInitialize goes past the guard.
/// </summary>
public virtual void RowFinalize() {
if (executionControl.FinalizeRecord) {
return;
}
executionControl.FinalizeRecord = true;
ProcessKeys(true);


}
/// <summary>
/// Restores the mode first, then defines the columns, the filter and the sort order before
/// GetSource, since the source is built from that configuration.
/// </summary>
private void InitDatabase() {
executionControl.RestoreCurrentMode();
tableAMRozKosz.SetFields("Rok,Miesiac,KRST,NrInw,NrDowFK,AmPod,FKAmPod,AmNKUP,FKAmNKUP,SyZak,SyStan,NrKol");
tableAMRozKosz.CreateTable();
tableAMRozKosz.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin)");
// A custom sort replaces the default ordering by key 1 only when IsCustomSort is set.
tableAMRozKosz.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMRozKosz.GetKey(1, true));
DataSourcetableAMRozKosz = tableAMRozKosz.GetSource();
// Each pair gets the same value taken from v_data, so a date whose month is 3 binds both
// MiesiacMin and MiesiacMax to the prepared 3; the filter itself uses only the Min names.
if (DataSourcetableAMRozKosz != null) {
DataSourcetableAMRozKosz.AddQuery("RokMin", tableAMRozKosz.PrepareRok((decimal) parent.v_data.Year));
DataSourcetableAMRozKosz.AddQuery("RokMax", tableAMRozKosz.PrepareRok((decimal) parent.v_data.Year));
DataSourcetableAMRozKosz.AddQuery("MiesiacMin", tableAMRozKosz.PrepareMiesiac((decimal) KMPRuntime.Lang.Dates.Month(parent.v_data)));
DataSourcetableAMRozKosz.AddQuery("MiesiacMax", tableAMRozKosz.PrepareMiesiac((decimal) KMPRuntime.Lang.Dates.Month(parent.v_data)));
DataSourcetableAMRozKosz.InitSource();
}
}
/// <summary>
/// Only wires up the execution control and shows the control. Row processing starts in
/// InitializeForm, which is passed as FormInitMethod, with PerformGUI as the flow callback and
/// Terminate as the terminate method.
/// </summary>
public virtual void Run() {
executionControl = new ExecutionControl('M', true, true, true, true);
executionControl.Flow = new GUIFlowControl(PerformGUI);
executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
RegisterUpdateHandlers();
executionControl.ShowControl(this, parent);
}
/// <summary>
/// IsTerminating makes the shutdown sequence run only once, even when Terminate is reached from
/// several places such as a key event, the end of InitializeForm, or a parent change.
/// </summary>
public virtual void Terminate() {
if (executionControl.IsTerminating) {
return;
}
executionControl.IsTerminating = true;
// The current row is finalized before the task and the child report are shut down; the update
// handlers are removed last.
RowFinalize();
TaskFinalize();
if (TaskLink_Create_Raport_1 != null) {
TaskLink_Create_Raport_1.Terminate();
}
executionControl.IsActive = false;
UnregisterUpdateHandlers();
}
/// <summary>
/// Losing the parent (for example through CloseForm removing the control) clears the shared
/// instance and shuts the task down before the base event runs.
/// </summary>
protected override void OnParentChanged(System.EventArgs e) {
if (Parent == null) {
singleton = null;
Terminate();
}
base.OnParentChanged(e);
}
/// <summary>
/// Removing the control from its parent's collection sets Parent to null, which raises
/// OnParentChanged and in turn Terminate.
/// </summary>
public virtual void CloseForm() {
if (TaskLink_Create_Raport_1 != null) {
TaskLink_Create_Raport_1.CloseForm();
}
if (Parent != null) {
Visible = false;
Parent.Controls.Remove(this);
}
}
/// <summary>
/// Clicking the control's background returns focus to the current field while the task is active.
/// </summary>
private void Rozkosz_Click(System.Object sender, System.EventArgs e) {
if (executionControl.IsActive) {
executionControl.FocusCurrent();
}
}
/// <summary>
/// Keys are disabled and binding is switched off while the row is read, and CurrentDataRow is set
/// even when the read fails. On success the editors are bound, dirty state is cleared, keys are
/// re-enabled and the editors are bound again. A false result ends the row loop in InitializeForm.
/// </summary>
public virtual bool RowLoadData(int RowNumber) {
executionControl.DisableKeys = true;
executionControl.BindControls = false;
bool result = DataInitialize(RowNumber);
executionControl.CurrentDataRow = RowNumber;
bool eof = false;
executionControl.BindControls = true;
if (result && !eof) {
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
/// Detaches the update handlers while columns are filled, so the reads do not set off a
/// BindControls call for each column. Every exit path re-registers them. It returns false when
/// there is no source or no row at RowNumber, and in create mode it blanks all nine columns instead
/// of reading.
/// </summary>
private bool DataInitialize(int RowNumber) {
UnregisterUpdateHandlers();
if (!executionControl.IsCreateMode) {
tableAMRozKosz.ResetIdentity();
if (DataSourcetableAMRozKosz == null) {
RegisterUpdateHandlers();
return false;
}
if (!DataSourcetableAMRozKosz.HasRow(RowNumber)) {
RegisterUpdateHandlers();
return false;
}
DataRowView DataRowtableAMRozKosz = DataSourcetableAMRozKosz.ReadRow(RowNumber);
tableAMRozKosz.ReadIdentity(DataRowtableAMRozKosz);
tableAMRozKosz.ReadRok(DataRowtableAMRozKosz);
tableAMRozKosz.ReadMiesiac(DataRowtableAMRozKosz);
tableAMRozKosz.ReadKRST(DataRowtableAMRozKosz);
tableAMRozKosz.ReadNrInw(DataRowtableAMRozKosz);
tableAMRozKosz.ReadNrDowFK(DataRowtableAMRozKosz);
tableAMRozKosz.ReadAmPod(DataRowtableAMRozKosz);
tableAMRozKosz.ReadFKAmPod(DataRowtableAMRozKosz);
tableAMRozKosz.ReadAmNKUP(DataRowtableAMRozKosz);
tableAMRozKosz.ReadFKAmNKUP(DataRowtableAMRozKosz);
} else {
tableAMRozKosz.ResetIdentity();
tableAMRozKosz.Rok.Rok = 0;
tableAMRozKosz.Miesiac.Miesiac = 0;
tableAMRozKosz.KRST.KRST = 0;
tableAMRozKosz.NrInw.S_Indeks = "";
tableAMRozKosz.NrDowFK.Nr_dokumentu_1 = "";
tableAMRozKosz.AmPod.S_Kwota = (decimal) 0;
tableAMRozKosz.FKAmPod.S_Kwota = (decimal) 0;
tableAMRozKosz.AmNKUP.S_Kwota = (decimal) 0;
tableAMRozKosz.FKAmNKUP.S_Kwota = (decimal) 0;
}
RegisterUpdateHandlers();
return true;
}
/// <summary>
/// Forwards to the child report first, then handles at most one key per pass. Each handled event
/// sets key to null so later checks and resending skip it. A key left over goes through the global
/// handler and, when sendKeyBack is set, is put back in the input stream. The finally block always
/// clears DisableKeys.
/// </summary>
public virtual bool ProcessKeys(bool sendKeyBack) {
try {
if (TaskLink_Create_Raport_1 != null) {
TaskLink_Create_Raport_1.ProcessKeys(sendKeyBack);
}
if (!executionControl.CanAcceptKeys(this, recordInitControl)) {
return false;
}
executionControl.DisableKeys = true;
string key = Keyboard.PeekKeyBuffer();
if (String.IsNullOrEmpty(key)) {
return false;
}
// Peek only checks that a key exists; PoolKeyBuffer is the call that takes it out. The main
// program gets the first chance to use the key.
key = Keyboard.PoolKeyBuffer();
if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(key, this)) {
key = null;
}
if (Keyboard.IsEventKey(key, EventDefs.EventClose)) {
Terminate();
key = null;
}
// Cancel and view refresh both run the query again and reload from row 0; when no row comes back,
// the task terminates.
if (Keyboard.IsEventKey(key, EventDefs.EventCancel)) {
InitDatabase();
if (RowLoadData(0)) {
BindControls();
} else {
Terminate();
}
key = null;
}
if (Keyboard.IsEventKey(key, EventDefs.EventExit)) {
Terminate();
key = null;
}
if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh)) {
InitDatabase();
if (RowLoadData(0)) {
BindControls();
} else {
Terminate();
}
key = null;
}
if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField)) {
if (!Keyboard.AcceptsKey(key, ActiveControl)) {
Keyboard.SendShiftTabKey();
}
key = null;
}
// When the active editor does not use the key and focus moves on, the method returns true right
// away, but only for callers that asked not to resend keys.
if (Keyboard.IsEventKey(key, EventDefs.EventNextField)) {
if (!Keyboard.AcceptsKey(key, ActiveControl) && SelectNextControl(ActiveControl, true, true, true, true) && !sendKeyBack) {
return true;
}
key = null;
}
key = KMPRuntime.Flow.GlobalEventHandler.HandleGlobalEvents(key);
if (sendKeyBack && key != null) {
Keyboard.SendKeys(key);
}
} finally {
executionControl.DisableKeys = false;
}
// Calls itself for the next buffered key; the chain stops when the buffer is empty, when
// CanAcceptKeys refuses, or at the NextField early return.
ProcessKeys(sendKeyBack);
return false;
}
/// <summary>
/// Does nothing unless the control has a parent. Otherwise it registers the execution control on
/// FormStack and loads rows from 0 upward until RowLoadData fails, running the init, content and
/// finalize steps for each row and then applying Insert, Update or Delete according to the mode. At
/// the end it terminates and deregisters.
/// </summary>
private void InitializeForm() {
if (Parent != null) {
FormStack.Stack.Add(executionControl);
InitDatabase();
for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
RowInitialize();
RowContent();
RowFinalize();
if (executionControl.IsCreateMode) {
tableAMRozKosz.Insert();
}
if (executionControl.IsUpdateMode) {
tableAMRozKosz.Update();
}
if (executionControl.IsDeleteMode) {
tableAMRozKosz.Delete();
}
// Lets the application handle pending events between rows.
executionControl.ApplicationEvents();
}
Terminate();
FormStack.Stack.Remove(executionControl);
executionControl.IsActive = false;
}
}
private void Rozkosz_Load(object sender, System.EventArgs e) {
}
/// <summary>
/// When focus reaches the closing park control's tab index (12), it calls itself with index 0 and
/// moves focus forward from this control, which wraps back to the start. It returns true in every
/// case.
/// </summary>
public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard) {
if (tabIndex == recordFinalizeControl.TabIndex) {
PerformGUI(0, true, true);
SelectNextControl(this, true, true, true, true);
}
return true;


}
/// <summary>
/// The key is put into the runtime's key buffer before processing; it is processed with sendKeyBack
/// false, so an unused key is not sent out again.
/// </summary>
private void Rozkosz_KeyDown(object sender, KeyEventArgs e) {
KMPRuntime.Lang.Keyboard.KeyPut(e.KeyData);
ProcessKeys(false);
}

/// <summary>
/// Adapter with the EventHandler signature, used by the column update subscriptions.
/// </summary>
public virtual void BindControls(object sender, System.EventArgs e) {


BindControls();
}
/// <summary>
/// Does nothing before Run or while binding is off, for example during RowLoadData. Editors become
/// read-only in select mode, and values are written only when they differ.
/// </summary>
private void BindControls() {
if (executionControl == null || !executionControl.BindControls) {
return;
}
EdittableAMRozKosz_Rok_Rok.ReadOnly = executionControl.IsSelectMode;
decimal valueEdittableAMRozKosz_Rok_Rok = (decimal) tableAMRozKosz.Rok.Rok;
EdittableAMRozKosz_Rok_Rok.SetValueIfDifferent(valueEdittableAMRozKosz_Rok_Rok);
EdittableAMRozKosz_Miesiac_Miesiac.ReadOnly = executionControl.IsSelectMode;
decimal valueEdittableAMRozKosz_Miesiac_Miesiac = (decimal) tableAMRozKosz.Miesiac.Miesiac;
EdittableAMRozKosz_Miesiac_Miesiac.SetValueIfDifferent(valueEdittableAMRozKosz_Miesiac_Miesiac);
EdittableAMRozKosz_KRST_KRST.ReadOnly = executionControl.IsSelectMode;
decimal valueEdittableAMRozKosz_KRST_KRST = (decimal) tableAMRozKosz.KRST.KRST;
EdittableAMRozKosz_KRST_KRST.SetValueIfDifferent(valueEdittableAMRozKosz_KRST_KRST);
// The mask set at design time is replaced on every bind by the trimmed WzorNrInw pattern from
// three parent levels up; this needs that whole parent chain to be non-null.
EdittableAMRozKosz_NrInw_S_Indeks.Mask = Strings.STrim(this.parent.parent.parent.tableAMParAmorLink3.WzorNrInw);
EdittableAMRozKosz_NrInw_S_Indeks.ReadOnly = executionControl.IsSelectMode;
string textEdittableAMRozKosz_NrInw_S_Indeks = tableAMRozKosz.NrInw.S_Indeks;
EdittableAMRozKosz_NrInw_S_Indeks.SetTextIfDifferent(textEdittableAMRozKosz_NrInw_S_Indeks);
Runtime.UpdateActiveControl(this);
}

/// <summary>
/// Each Enter handler records the focused editor and clears the status message only when focus has
/// actually moved to a different control.
/// </summary>
private void EdittableAMRozKosz_Rok_Rok_Enter(object sender, System.EventArgs e) {
executionControl.CurrentControl = (Control) sender;
if (executionControl.HasControlChanged()) {
FormStack.Stack.MainHandlers.SetStatusMessage("");
}
}
/// <summary>
/// Writes back only a user change made to an enabled, editable editor while binding is on, so
/// programmatic SetValueIfDifferent calls do not echo into the table. The decimal is cast to int;
/// the Maximum of 9999 keeps it in range.
/// </summary>
private void EdittableAMRozKosz_Rok_Rok_Validated(object sender, EventArgs e) {
if (executionControl.BindControls && EdittableAMRozKosz_Rok_Rok.Enabled && !EdittableAMRozKosz_Rok_Rok.ReadOnly && EdittableAMRozKosz_Rok_Rok.IsUserModified) {
tableAMRozKosz.Rok.Rok = (int) EdittableAMRozKosz_Rok_Rok.Value;
}
executionControl.PreviousControl = EdittableAMRozKosz_Rok_Rok;
executionControl.CurrentControl = ActiveControl;
executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
}
private void EdittableAMRozKosz_Miesiac_Miesiac_Enter(object sender, System.EventArgs e) {
executionControl.CurrentControl = (Control) sender;
if (executionControl.HasControlChanged()) {
FormStack.Stack.MainHandlers.SetStatusMessage("");
}
}
private void EdittableAMRozKosz_Miesiac_Miesiac_Validated(object sender, EventArgs e) {
if (executionControl.BindControls && EdittableAMRozKosz_Miesiac_Miesiac.Enabled && !EdittableAMRozKosz_Miesiac_Miesiac.ReadOnly && EdittableAMRozKosz_Miesiac_Miesiac.IsUserModified) {
// Cast to int within the editor's 0 to 99 range.
tableAMRozKosz.Miesiac.Miesiac = (int) EdittableAMRozKosz_Miesiac_Miesiac.Value;
}
executionControl.PreviousControl = EdittableAMRozKosz_Miesiac_Miesiac;
executionControl.CurrentControl = ActiveControl;
executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
}
private void EdittableAMRozKosz_KRST_KRST_Enter(object sender, System.EventArgs e) {
executionControl.CurrentControl = (Control) sender;
if (executionControl.HasControlChanged()) {
FormStack.Stack.MainHandlers.SetStatusMessage("");
}
}
private void EdittableAMRozKosz_KRST_KRST_Validated(object sender, EventArgs e) {
if (executionControl.BindControls && EdittableAMRozKosz_KRST_KRST.Enabled && !EdittableAMRozKosz_KRST_KRST.ReadOnly && EdittableAMRozKosz_KRST_KRST.IsUserModified) {
// Cast to int within the editor's 0 to 999 range.
tableAMRozKosz.KRST.KRST = (int) EdittableAMRozKosz_KRST_KRST.Value;
}
executionControl.PreviousControl = EdittableAMRozKosz_KRST_KRST;
executionControl.CurrentControl = ActiveControl;
executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
}
private void EdittableAMRozKosz_NrInw_S_Indeks_Enter(object sender, System.EventArgs e) {
executionControl.CurrentControl = (Control) sender;
if (executionControl.HasControlChanged()) {
FormStack.Stack.MainHandlers.SetStatusMessage("");
}
}
private void EdittableAMRozKosz_NrInw_S_Indeks_Validated(object sender, EventArgs e) {
if (executionControl.BindControls && EdittableAMRozKosz_NrInw_S_Indeks.Enabled && !EdittableAMRozKosz_NrInw_S_Indeks.ReadOnly && EdittableAMRozKosz_NrInw_S_Indeks.IsUserModified) {
// Text is copied as entered through the mask; it is not trimmed.
tableAMRozKosz.NrInw.S_Indeks = EdittableAMRozKosz_NrInw_S_Indeks.Text;
}
executionControl.PreviousControl = EdittableAMRozKosz_NrInw_S_Indeks;
executionControl.CurrentControl = ActiveControl;
executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
}
/// <summary>
/// Runs the flow only when focus comes from another control, so validating the same park control
/// repeatedly does not run the flow again.
/// </summary>
private void recordInitControl_Validated(object sender, System.EventArgs e) {
if (executionControl.PreviousControl != (Control) sender) {
executionControl.PreviousControl = (Control) sender;
executionControl.CurrentControl = ActiveControl;
executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
}
}
private void recordFinalizeControl_Enter(object sender, System.EventArgs e) {
}
/// <summary>
/// Releases the component container only on an explicit dispose; the base class disposes the child
/// controls.
/// </summary>
protected override void Dispose(bool disposing ){

if (disposing &&components != null) { components . Dispose ( ); }
base.Dispose ( disposing );
}

/// <summary>
/// Builds the four editors and the two park controls. Layout is suspended while they are configured
/// and added, then resumed.
/// </summary>
private void InitializeComponent ( ) {
this . EdittableAMRozKosz_Rok_Rok = new KMPRuntime . UI . NumberEditor ( );
this . EdittableAMRozKosz_Miesiac_Miesiac = new KMPRuntime . UI . NumberEditor ( );
this . EdittableAMRozKosz_KRST_KRST = new KMPRuntime . UI . NumberEditor ( );
this . EdittableAMRozKosz_NrInw_S_Indeks = new KMPRuntime . UI . TextEditor ( );
this . recordFinalizeControl = new KMPRuntime . UI . CursorParkControl ( );
this . recordInitControl = new KMPRuntime . UI . CursorParkControl ( );
this . SuspendLayout ( );

this . EdittableAMRozKosz_Rok_Rok . BackColor = System.Drawing.Color.FromArgb ( (int) ( (byte) ( 0 ) ), (int) ( (byte) ( 0 ) ), (int) ( (byte) ( 255 ) ) );
this . EdittableAMRozKosz_Rok_Rok . Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
this . EdittableAMRozKosz_Rok_Rok . Font = new System.Drawing.Font ( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte) ( 177 ) ) );
this . EdittableAMRozKosz_Rok_Rok . ForeColor = System.Drawing.Color.FromArgb ( (int) ( (byte) ( 192 ) ), (int) ( (byte) ( 192 ) ), (int) ( (byte) ( 192 ) ) );
this . EdittableAMRozKosz_Rok_Rok . Location = new System.Drawing.Point ( 0, 0 );
// Minimum and Maximum set the range of values a user can enter, here 0 to 9999; later casts to int
// depend on these limits.
this . EdittableAMRozKosz_Rok_Rok . Maximum = new decimal ( new int[] { 9999, 0, 0, 0 } );
this . EdittableAMRozKosz_Rok_Rok . Minimum = new decimal ( new int[] { 0, 0, 0, 0 } );
this . EdittableAMRozKosz_Rok_Rok . Name = "EdittableAMRozKosz_Rok_Rok";
this . EdittableAMRozKosz_Rok_Rok . Size = new System.Drawing.Size ( 20, 13 );
this . EdittableAMRozKosz_Rok_Rok . TabIndex = 1;
this . EdittableAMRozKosz_Rok_Rok . TabStop = true;
this . EdittableAMRozKosz_Rok_Rok . TextAlign = System.Drawing.ContentAlignment.MiddleRight;
this . EdittableAMRozKosz_Rok_Rok . Validated += new System.EventHandler ( EdittableAMRozKosz_Rok_Rok_Validated );
this . EdittableAMRozKosz_Rok_Rok . Enter += new System.EventHandler ( EdittableAMRozKosz_Rok_Rok_Enter );

this . EdittableAMRozKosz_Miesiac_Miesiac . BackColor = System.Drawing.Color.FromArgb ( (int) ( (byte) ( 0 ) ), (int) ( (byte) ( 0 ) ), (int) ( (byte) ( 255 ) ) );
this . EdittableAMRozKosz_Miesiac_Miesiac . Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
this . EdittableAMRozKosz_Miesiac_Miesiac . Font = new System.Drawing.Font ( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte) ( 177 ) ) );
this . EdittableAMRozKosz_Miesiac_Miesiac . ForeColor = System.Drawing.Color.FromArgb ( (int) ( (byte) ( 192 ) ), (int) ( (byte) ( 192 ) ), (int) ( (byte) ( 192 ) ) );
this . EdittableAMRozKosz_Miesiac_Miesiac . Location = new System.Drawing.Point ( 25, 0 );
this . EdittableAMRozKosz_Miesiac_Miesiac . Maximum = new decimal ( new int[] { 99, 0, 0, 0 } );
this . EdittableAMRozKosz_Miesiac_Miesiac . Minimum = new decimal ( new int[] { 0, 0, 0, 0 } );
this . EdittableAMRozKosz_Miesiac_Miesiac . Name = "EdittableAMRozKosz_Miesiac_Miesiac";
this . EdittableAMRozKosz_Miesiac_Miesiac . Size = new System.Drawing.Size ( 10, 13 );
this . EdittableAMRozKosz_Miesiac_Miesiac . TabIndex = 2;
this . EdittableAMRozKosz_Miesiac_Miesiac . TabStop = true;
this . EdittableAMRozKosz_Miesiac_Miesiac . TextAlign = System.Drawing.ContentAlignment.MiddleRight;
this . EdittableAMRozKosz_Miesiac_Miesiac . Validated += new System.EventHandler ( EdittableAMRozKosz_Miesiac_Miesiac_Validated );
this . EdittableAMRozKosz_Miesiac_Miesiac . Enter += new System.EventHandler ( EdittableAMRozKosz_Miesiac_Miesiac_Enter );

this . EdittableAMRozKosz_KRST_KRST . BackColor = System.Drawing.Color.FromArgb ( (int) ( (byte) ( 0 ) ), (int) ( (byte) ( 0 ) ), (int) ( (byte) ( 255 ) ) );
this . EdittableAMRozKosz_KRST_KRST . Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
this . EdittableAMRozKosz_KRST_KRST . Font = new System.Drawing.Font ( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte) ( 177 ) ) );
this . EdittableAMRozKosz_KRST_KRST . ForeColor = System.Drawing.Color.FromArgb ( (int) ( (byte) ( 192 ) ), (int) ( (byte) ( 192 ) ), (int) ( (byte) ( 192 ) ) );
this . EdittableAMRozKosz_KRST_KRST . Location = new System.Drawing.Point ( 40, 0 );
this . EdittableAMRozKosz_KRST_KRST . Maximum = new decimal ( new int[] { 999, 0, 0, 0 } );
this . EdittableAMRozKosz_KRST_KRST . Minimum = new decimal ( new int[] { 0, 0, 0, 0 } );
this . EdittableAMRozKosz_KRST_KRST . Name = "EdittableAMRozKosz_KRST_KRST";
this . EdittableAMRozKosz_KRST_KRST . Size = new System.Drawing.Size ( 15, 13 );
this . EdittableAMRozKosz_KRST_KRST . TabIndex = 3;
this . EdittableAMRozKosz_KRST_KRST . TabStop = true;
this . EdittableAMRozKosz_KRST_KRST . TextAlign = System.Drawing.ContentAlignment.MiddleRight;
this . EdittableAMRozKosz_KRST_KRST . Validated += new System.EventHandler ( EdittableAMRozKosz_KRST_KRST_Validated );
this . EdittableAMRozKosz_KRST_KRST . Enter += new System.EventHandler ( EdittableAMRozKosz_KRST_KRST_Enter );

this . EdittableAMRozKosz_NrInw_S_Indeks . BackColor = System.Drawing.Color.FromArgb ( (int) ( (byte) ( 0 ) ), (int) ( (byte) ( 0 ) ), (int) ( (byte) ( 255 ) ) );
this . EdittableAMRozKosz_NrInw_S_Indeks . Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
this . EdittableAMRozKosz_NrInw_S_Indeks . Font = new System.Drawing.Font ( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte) ( 177 ) ) );
this . EdittableAMRozKosz_NrInw_S_Indeks . ForeColor = System.Drawing.Color.FromArgb ( (int) ( (byte) ( 192 ) ), (int) ( (byte) ( 192 ) ), (int) ( (byte) ( 192 ) ) );
this . EdittableAMRozKosz_NrInw_S_Indeks . Location = new System.Drawing.Point ( 60, 0 );
// Placeholder mask; BindControls overwrites it with the parent's pattern.
this . EdittableAMRozKosz_NrInw_S_Indeks . Mask = "UUUUUUUUUUUU";
this . EdittableAMRozKosz_NrInw_S_Indeks . Name = "EdittableAMRozKosz_NrInw_S_Indeks";
this . EdittableAMRozKosz_NrInw_S_Indeks . Size = new System.Drawing.Size ( 60, 13 );
this . EdittableAMRozKosz_NrInw_S_Indeks . TabIndex = 4;
this . EdittableAMRozKosz_NrInw_S_Indeks . TabStop = true;
this . EdittableAMRozKosz_NrInw_S_Indeks . Validated += new System.EventHandler ( EdittableAMRozKosz_NrInw_S_Indeks_Validated );
this . EdittableAMRozKosz_NrInw_S_Indeks . Enter += new System.EventHandler ( EdittableAMRozKosz_NrInw_S_Indeks_Enter );

// Placed off screen so it can hold focus without being seen.
this . recordFinalizeControl . Location = new System.Drawing.Point ( -500, -500 );
this . recordFinalizeControl . Name = "recordFinalizeControl";
this . recordFinalizeControl . Size = new System.Drawing.Size ( 10, 20 );
this . recordFinalizeControl . TabIndex = 12;
this . recordFinalizeControl . Enter += new System.EventHandler ( recordFinalizeControl_Enter );

this . recordInitControl . Location = new System.Drawing.Point ( -500, -500 );
this . recordInitControl . Name = "recordInitControl";
this . recordInitControl . Size = new System.Drawing.Size ( 10, 20 );
this . recordInitControl . TabIndex = 0;
this . AutoScroll = true;
this . BackColor = System.Drawing.Color.FromArgb ( (int) ( (byte) ( 255 ) ), (int) ( (byte) ( 255 ) ), (int) ( (byte) ( 255 ) ) );
// One 120 by 13 line, with the editors laid side by side at x 0, 25, 40 and 60.
this . ClientSize = new System.Drawing.Size ( 120, 13 );
this . Controls . Add ( this . EdittableAMRozKosz_NrInw_S_Indeks );
this . Controls . Add ( this . EdittableAMRozKosz_KRST_KRST );
this . Controls . Add ( this . EdittableAMRozKosz_Miesiac_Miesiac );
this . Controls . Add ( this . EdittableAMRozKosz_Rok_Rok );
this . Controls . Add ( this . recordFinalizeControl );
this . Controls . Add ( this . recordInitControl );
this . ForeColor = System.Drawing.Color.FromArgb ( (int) ( (byte) ( 255 ) ), (int) ( (byte) ( 0 ) ), (int) ( (byte) ( 255 ) ) );
this . Location = new System.Drawing.Point ( 160, 13 );
this . MinimumSize = new System.Drawing.Size ( 1, 1 );
this . Name = "Rozkosz";
this . Text = "Rozkosz";
this . Click += new System.EventHandler ( Rozkosz_Click );
this . Load += new System.EventHandler ( Rozkosz_Load );
this . ResumeLayout ( false );
this . PerformLayout ( );
}
}
}
