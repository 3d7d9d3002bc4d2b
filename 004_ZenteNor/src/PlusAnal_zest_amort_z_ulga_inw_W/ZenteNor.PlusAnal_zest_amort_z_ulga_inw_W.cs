#pragma warning disable 109


namespace ZenteNor.PlusAnal_zest_amort_z_ulga_inw_W {
public partial class Online : System.Windows.Forms.Form {
/// <summary>
/// CurrentControl is set before HasControlChanged is asked, so the check sees the control just
/// entered. The status line is reset only when a change is reported, so an entry that does not
/// count as a change leaves the current message on screen.
/// </summary>
private void EditqSGWDO_SySlownik_Enter(object sender,System.EventArgs e) {
executionControl.CurrentControl= (System.Windows.Forms.Control) sender;
if(executionControl.HasControlChanged()) {
KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
}
}
/// <summary>
/// The editor's Text goes into qSGWDO.SySlownik only when binding is on, the editor is enabled and
/// writable, and IsUserModified is set. A disabled, read-only or untouched editor leaves the field
/// unchanged, but the bookkeeping and ExecuteFlow below still run.
/// </summary>
private void EditqSGWDO_SySlownik_Validated(object sender,System.EventArgs e) {
if((executionControl.BindControls && EditqSGWDO_SySlownik.Enabled) && !(EditqSGWDO_SySlownik.ReadOnly) && EditqSGWDO_SySlownik.IsUserModified) {
qSGWDO.SySlownik = ((System.Windows.Forms.Control) EditqSGWDO_SySlownik).Text;
}
// The order matters: the editor being left becomes PreviousControl and the now-active control
// becomes CurrentControl. ExecuteFlow is then called with the form, the sender and that same
// active control, after any new value has already been written.
executionControl.PreviousControl= (System.Windows.Forms.Control) EditqSGWDO_SySlownik;
executionControl.CurrentControl= this.ActiveControl;
executionControl.ExecuteFlow((System.Windows.Forms.Control) this,(System.Windows.Forms.Control) sender,this .ActiveControl);
}
/// <summary>
/// This is the same entry bookkeeping for the qRodzDzOD editor. Like every text editor in this
/// form, it resets the status line to an empty string rather than the check-box hint.
/// </summary>
private void EditqRodzDzOD_SySlownik_Enter(object sender,System.EventArgs e) {
executionControl.CurrentControl= (System.Windows.Forms.Control) sender;
if(executionControl.HasControlChanged()) {
KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
}
}
/// <summary>
/// Under the same four-part guard, qRodzDzOD.SySlownik receives the Text. When BindControls is
/// false nothing is written, yet PreviousControl, CurrentControl and ExecuteFlow are still updated
/// and run, so the flow advances without a stored value.
/// </summary>
private void EditqRodzDzOD_SySlownik_Validated(object sender,System.EventArgs e) {
if((executionControl.BindControls && EditqRodzDzOD_SySlownik.Enabled) && !(EditqRodzDzOD_SySlownik.ReadOnly) && EditqRodzDzOD_SySlownik.IsUserModified) {
qRodzDzOD.SySlownik = ((System.Windows.Forms.Control) EditqRodzDzOD_SySlownik).Text;
}
executionControl.PreviousControl= (System.Windows.Forms.Control) EditqRodzDzOD_SySlownik;
executionControl.CurrentControl= this.ActiveControl;
executionControl.ExecuteFlow((System.Windows.Forms.Control) this,(System.Windows.Forms.Control) sender,this .ActiveControl);
}
/// <summary>
/// This is the entry handler for the qRodzDzDO editor. Its only difference from the OD one is the
/// control that becomes current.
/// </summary>
private void EditqRodzDzDO_SySlownik_Enter(object sender,System.EventArgs e) {
executionControl.CurrentControl= (System.Windows.Forms.Control) sender;
if(executionControl.HasControlChanged()) {
KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
}
}
/// <summary>
/// This writes qRodzDzDO.SySlownik and then records EditqRodzDzDO_SySlownik as PreviousControl. A
/// button clicked next can send focus back to this editor through that value.
/// </summary>
private void EditqRodzDzDO_SySlownik_Validated(object sender,System.EventArgs e) {
if((executionControl.BindControls && EditqRodzDzDO_SySlownik.Enabled) && !(EditqRodzDzDO_SySlownik.ReadOnly) && EditqRodzDzDO_SySlownik.IsUserModified) {
qRodzDzDO.SySlownik = ((System.Windows.Forms.Control) EditqRodzDzDO_SySlownik).Text;
}
executionControl.PreviousControl= (System.Windows.Forms.Control) EditqRodzDzDO_SySlownik;
executionControl.CurrentControl= this.ActiveControl;
executionControl.ExecuteFlow((System.Windows.Forms.Control) this,(System.Windows.Forms.Control) sender,this .ActiveControl);
}
/// <summary>
/// Entering the qTypOD editor follows the same pattern, with an empty status text.
/// </summary>
private void EditqTypOD_SySlownik_Enter(object sender,System.EventArgs e) {
executionControl.CurrentControl= (System.Windows.Forms.Control) sender;
if(executionControl.HasControlChanged()) {
KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
}
}
/// <summary>
/// This stores the editor's Text string in qTypOD.SySlownik as it stands, with no trimming or
/// conversion, so an empty box writes an empty string once the guard passes.
/// </summary>
private void EditqTypOD_SySlownik_Validated(object sender,System.EventArgs e) {
if((executionControl.BindControls && EditqTypOD_SySlownik.Enabled) && !(EditqTypOD_SySlownik.ReadOnly) && EditqTypOD_SySlownik.IsUserModified) {
qTypOD.SySlownik = ((System.Windows.Forms.Control) EditqTypOD_SySlownik).Text;
}
executionControl.PreviousControl= (System.Windows.Forms.Control) EditqTypOD_SySlownik;
executionControl.CurrentControl= this.ActiveControl;
executionControl.ExecuteFlow((System.Windows.Forms.Control) this,(System.Windows.Forms.Control) sender,this .ActiveControl);
}
/// <summary>
/// Entering the qTypDO editor follows the same pattern.
/// </summary>
private void EditqTypDO_SySlownik_Enter(object sender,System.EventArgs e) {
executionControl.CurrentControl= (System.Windows.Forms.Control) sender;
if(executionControl.HasControlChanged()) {
KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
}
}
/// <summary>
/// This writes qTypDO.SySlownik and then runs the flow with this editor as the source. It is the
/// last of the SySlownik editors in this file, and every one of them shares this guard and call
/// order.
/// </summary>
private void EditqTypDO_SySlownik_Validated(object sender,System.EventArgs e) {
if((executionControl.BindControls && EditqTypDO_SySlownik.Enabled) && !(EditqTypDO_SySlownik.ReadOnly) && EditqTypDO_SySlownik.IsUserModified) {
qTypDO.SySlownik = ((System.Windows.Forms.Control) EditqTypDO_SySlownik).Text;
}
executionControl.PreviousControl= (System.Windows.Forms.Control) EditqTypDO_SySlownik;
executionControl.CurrentControl= this.ActiveControl;
executionControl.ExecuteFlow((System.Windows.Forms.Control) this,(System.Windows.Forms.Control) sender,this .ActiveControl);
}
/// <summary>
/// Date editors use the same entry bookkeeping as the text fields, including the empty status text.
/// </summary>
private void EditqDzOD_Data_Enter(object sender,System.EventArgs e) {
executionControl.CurrentControl= (System.Windows.Forms.Control) sender;
if(executionControl.HasControlChanged()) {
KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
}
}
/// <summary>
/// Unlike the SySlownik editors, the guard reaches Enabled, ReadOnly and IsUserModified through a
/// cast to KMPRuntime.UI.TextEditor. The field receives the editor's typed Value rather than its
/// Text string, so qDzOD.Data gets whatever value the editor holds, not the raw characters typed.
/// </summary>
private void EditqDzOD_Data_Validated(object sender,System.EventArgs e) {
if((executionControl.BindControls && ((KMPRuntime.UI.TextEditor) EditqDzOD_Data).Enabled) && !(((KMPRuntime.UI.TextEditor) EditqDzOD_Data).ReadOnly) && ((KMPRuntime.UI.TextEditor) EditqDzOD_Data).IsUserModified) {
qDzOD.Data = EditqDzOD_Data.Value;
}
executionControl.PreviousControl= (System.Windows.Forms.Control) EditqDzOD_Data;
executionControl.CurrentControl= this.ActiveControl;
executionControl.ExecuteFlow((System.Windows.Forms.Control) this,(System.Windows.Forms.Control) sender,this .ActiveControl);
}
private void EditqDzDO_Data_Enter(object sender,System.EventArgs e) {
executionControl.CurrentControl= (System.Windows.Forms.Control) sender;
if(executionControl.HasControlChanged()) {
KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
}
}
/// <summary>
/// This works like the qDzOD date handler: a guarded copy of Value into qDzDO.Data, then
/// PreviousControl, CurrentControl and ExecuteFlow in that order.
/// </summary>
private void EditqDzDO_Data_Validated(object sender,System.EventArgs e) {
if((executionControl.BindControls && ((KMPRuntime.UI.TextEditor) EditqDzDO_Data).Enabled) && !(((KMPRuntime.UI.TextEditor) EditqDzDO_Data).ReadOnly) && ((KMPRuntime.UI.TextEditor) EditqDzDO_Data).IsUserModified) {
qDzDO.Data = EditqDzDO_Data.Value;
}
executionControl.PreviousControl= (System.Windows.Forms.Control) EditqDzDO_Data;
executionControl.CurrentControl= this.ActiveControl;
executionControl.ExecuteFlow((System.Windows.Forms.Control) this,(System.Windows.Forms.Control) sender,this .ActiveControl);
}
/// <summary>
/// A radio panel takes part in focus tracking like any field, but its value is handled by
/// CheckedChanged, not here.
/// </summary>
private void RadioPanelVE_Porzadek_Enter(object sender,System.EventArgs e) {
executionControl.CurrentControl= (System.Windows.Forms.Control) sender;
if(executionControl.HasControlChanged()) {
KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
}
}
/// <summary>
/// Nothing is written on leaving a radio panel, because CheckedChanged has already stored the
/// selection. Only the bookkeeping and ExecuteFlow run.
/// </summary>
private void RadioPanelVE_Porzadek_Validated(object sender,System.EventArgs e) {
executionControl.PreviousControl= (System.Windows.Forms.Control) RadioPanelVE_Porzadek;
executionControl.CurrentControl= this.ActiveControl;
executionControl.ExecuteFlow((System.Windows.Forms.Control) this,(System.Windows.Forms.Control) sender,this .ActiveControl);
}
/// <summary>
/// This runs on every change of selection, so VE_Porzadek follows the panel at once. There is no
/// BindControls, Enabled or IsUserModified check as in the editors, and the value is already stored
/// when Validated later calls ExecuteFlow.
/// </summary>
private void RadioPanelVE_Porzadek_CheckedChanged(object sender,System.EventArgs e) {
VE_Porzadek = RadioPanelVE_Porzadek.Value;
}
/// <summary>
/// This is the entry handler for the second radio panel.
/// </summary>
private void RadioPanelVE_MiesNaraat_Enter(object sender,System.EventArgs e) {
executionControl.CurrentControl= (System.Windows.Forms.Control) sender;
if(executionControl.HasControlChanged()) {
KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
}
}
/// <summary>
/// Leaving this panel runs only the flow step. Its selected value is already in VE_MiesNaraat from
/// CheckedChanged.
/// </summary>
private void RadioPanelVE_MiesNaraat_Validated(object sender,System.EventArgs e) {
executionControl.PreviousControl= (System.Windows.Forms.Control) RadioPanelVE_MiesNaraat;
executionControl.CurrentControl= this.ActiveControl;
executionControl.ExecuteFlow((System.Windows.Forms.Control) this,(System.Windows.Forms.Control) sender,this .ActiveControl);
}
/// <summary>
/// The panel's Value is copied unguarded on each selection change, in the same way as VE_Porzadek.
/// </summary>
private void RadioPanelVE_MiesNaraat_CheckedChanged(object sender,System.EventArgs e) {
VE_MiesNaraat = RadioPanelVE_MiesNaraat.Value;
}
/// <summary>
/// Check boxes differ from the other controls on entry: when a change is reported, they set a fixed
/// hint text instead of an empty status line. That text stays until another control's entry resets
/// it.
/// </summary>
private void CheckBoxVE_ST_Tak_Nie_P_Enter(object sender,System.EventArgs e) {
executionControl.CurrentControl= (System.Windows.Forms.Control) sender;
if(executionControl.HasControlChanged()) {
KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
}
}
/// <summary>
/// Leaving a check box only moves the focus bookkeeping forward and runs ExecuteFlow. The box's
/// state was stored when it was toggled.
/// </summary>
private void CheckBoxVE_ST_Tak_Nie_P_Validated(object sender,System.EventArgs e) {
executionControl.PreviousControl= (System.Windows.Forms.Control) CheckBoxVE_ST_Tak_Nie_P;
executionControl.CurrentControl= this.ActiveControl;
executionControl.ExecuteFlow((System.Windows.Forms.Control) this,(System.Windows.Forms.Control) sender,this .ActiveControl);
}
/// <summary>
/// Checked, read through the standard CheckBox cast, goes into the Tak_Nie_P member of VE_ST on
/// every toggle. That includes changes made from code, since CheckedChanged fires for those as
/// well.
/// </summary>
private void CheckBoxVE_ST_Tak_Nie_P_CheckedChanged(object sender,System.EventArgs e) {
VE_ST.Tak_Nie_P = ((System.Windows.Forms.CheckBox) CheckBoxVE_ST_Tak_Nie_P).Checked;
}
/// <summary>
/// This check box also shows the hint text on entry.
/// </summary>
private void CheckBoxVE_WNP_Tak_Nie_P_Enter(object sender,System.EventArgs e) {
executionControl.CurrentControl= (System.Windows.Forms.Control) sender;
if(executionControl.HasControlChanged()) {
KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
}
}
/// <summary>
/// Nothing is stored on leaving. CheckedChanged has already written VE_WNP.
/// </summary>
private void CheckBoxVE_WNP_Tak_Nie_P_Validated(object sender,System.EventArgs e) {
executionControl.PreviousControl= (System.Windows.Forms.Control) CheckBoxVE_WNP_Tak_Nie_P;
executionControl.CurrentControl= this.ActiveControl;
executionControl.ExecuteFlow((System.Windows.Forms.Control) this,(System.Windows.Forms.Control) sender,this .ActiveControl);
}
/// <summary>
/// Each toggle overwrites VE_WNP.Tak_Nie_P. Toggling twice leaves it equal to the box's state
/// again, not to any earlier stored value.
/// </summary>
private void CheckBoxVE_WNP_Tak_Nie_P_CheckedChanged(object sender,System.EventArgs e) {
VE_WNP.Tak_Nie_P = ((System.Windows.Forms.CheckBox) CheckBoxVE_WNP_Tak_Nie_P).Checked;
}
/// <summary>
/// The grouping check box uses the same hint-text entry.
/// </summary>
private void CheckBoxVE_S_Grupy_Tak_Nie_P_Enter(object sender,System.EventArgs e) {
executionControl.CurrentControl= (System.Windows.Forms.Control) sender;
if(executionControl.HasControlChanged()) {
KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
}
}
/// <summary>
/// Leaving this box records it as PreviousControl, so a button pressed next can return focus here.
/// </summary>
private void CheckBoxVE_S_Grupy_Tak_Nie_P_Validated(object sender,System.EventArgs e) {
executionControl.PreviousControl= (System.Windows.Forms.Control) CheckBoxVE_S_Grupy_Tak_Nie_P;
executionControl.CurrentControl= this.ActiveControl;
executionControl.ExecuteFlow((System.Windows.Forms.Control) this,(System.Windows.Forms.Control) sender,this .ActiveControl);
}
/// <summary>
/// VE_S_Grupy.Tak_Nie_P mirrors the box's Checked state after every toggle.
/// </summary>
private void CheckBoxVE_S_Grupy_Tak_Nie_P_CheckedChanged(object sender,System.EventArgs e) {
VE_S_Grupy.Tak_Nie_P = ((System.Windows.Forms.CheckBox) CheckBoxVE_S_Grupy_Tak_Nie_P).Checked;
}
/// <summary>
/// The subgroup check box uses the same entry handling.
/// </summary>
private void CheckBoxVE_S_PodGrupy_Tak_Nie_P_Enter(object sender,System.EventArgs e) {
executionControl.CurrentControl= (System.Windows.Forms.Control) sender;
if(executionControl.HasControlChanged()) {
KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
}
}
/// <summary>
/// Only the focus bookkeeping and the flow run here. No value is written.
/// </summary>
private void CheckBoxVE_S_PodGrupy_Tak_Nie_P_Validated(object sender,System.EventArgs e) {
executionControl.PreviousControl= (System.Windows.Forms.Control) CheckBoxVE_S_PodGrupy_Tak_Nie_P;
executionControl.CurrentControl= this.ActiveControl;
executionControl.ExecuteFlow((System.Windows.Forms.Control) this,(System.Windows.Forms.Control) sender,this .ActiveControl);
}
/// <summary>
/// VE_S_PodGrupy.Tak_Nie_P follows the box on each CheckedChanged.
/// </summary>
private void CheckBoxVE_S_PodGrupy_Tak_Nie_P_CheckedChanged(object sender,System.EventArgs e) {
VE_S_PodGrupy.Tak_Nie_P = ((System.Windows.Forms.CheckBox) CheckBoxVE_S_PodGrupy_Tak_Nie_P).Checked;
}
/// <summary>
/// Buttons clear the status line on entry, like text fields.
/// </summary>
private void Button__Enter(object sender,System.EventArgs e) {
executionControl.CurrentControl= (System.Windows.Forms.Control) sender;
if(executionControl.HasControlChanged()) {
KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
}
}
/// <summary>
/// Once focus leaves the button, the button itself becomes PreviousControl. After that, a later
/// Click refocuses the button rather than the field that was left to reach it.
/// </summary>
private void Button__Validated(object sender,System.EventArgs e) {
executionControl.PreviousControl= (System.Windows.Forms.Control) Button_;
executionControl.CurrentControl= this.ActiveControl;
executionControl.ExecuteFlow((System.Windows.Forms.Control) this,(System.Windows.Forms.Control) sender,this .ActiveControl);
}
/// <summary>
/// PreviousControl holds the control last recorded by a Validated handler, and focus goes back to
/// it unless none has been recorded. Next come reentry, then the queued EventZoom, then
/// ProcessKeys(true), so the zoom is processed with the recorded control focused rather than the
/// button. If PreviousControl is null, focus is not moved, but reentry, the queued event and
/// ProcessKeys still run.
/// </summary>
private void Button__Click(object sender,System.EventArgs e) {
if(executionControl.PreviousControl != null) {
KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
}
executionControl.SetReentryToPreviousControl();
KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
ProcessKeys(true);
}
/// <summary>
/// The second button's entry clears the status line.
/// </summary>
private void Button__1_Enter(object sender,System.EventArgs e) {
executionControl.CurrentControl= (System.Windows.Forms.Control) sender;
if(executionControl.HasControlChanged()) {
KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
}
}
/// <summary>
/// This records Button__1 as PreviousControl on leaving, then runs the flow.
/// </summary>
private void Button__1_Validated(object sender,System.EventArgs e) {
executionControl.PreviousControl= (System.Windows.Forms.Control) Button__1;
executionControl.CurrentControl= this.ActiveControl;
executionControl.ExecuteFlow((System.Windows.Forms.Control) this,(System.Windows.Forms.Control) sender,this .ActiveControl);
}
/// <summary>
/// This is the same refocus, reentry and EventZoom sequence as the first button. Which control gets
/// the zoom depends only on PreviousControl at click time, not on the button pressed.
/// </summary>
private void Button__1_Click(object sender,System.EventArgs e) {
if(executionControl.PreviousControl != null) {
KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
}
executionControl.SetReentryToPreviousControl();
KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
ProcessKeys(true);
}
/// <summary>
/// The type check box uses the hint-text entry handling.
/// </summary>
private void CheckBoxVE_S_Rodzaj_Tak_Nie_P_Enter(object sender,System.EventArgs e) {
executionControl.CurrentControl= (System.Windows.Forms.Control) sender;
if(executionControl.HasControlChanged()) {
KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
}
}
/// <summary>
/// Leaving the box runs the bookkeeping and the flow only.
/// </summary>
private void CheckBoxVE_S_Rodzaj_Tak_Nie_P_Validated(object sender,System.EventArgs e) {
executionControl.PreviousControl= (System.Windows.Forms.Control) CheckBoxVE_S_Rodzaj_Tak_Nie_P;
executionControl.CurrentControl= this.ActiveControl;
executionControl.ExecuteFlow((System.Windows.Forms.Control) this,(System.Windows.Forms.Control) sender,this .ActiveControl);
}
/// <summary>
/// Each toggle copies Checked into VE_S_Rodzaj.Tak_Nie_P.
/// </summary>
private void CheckBoxVE_S_Rodzaj_Tak_Nie_P_CheckedChanged(object sender,System.EventArgs e) {
VE_S_Rodzaj.Tak_Nie_P = ((System.Windows.Forms.CheckBox) CheckBoxVE_S_Rodzaj_Tak_Nie_P).Checked;
}
/// <summary>
/// The third button clears the status line on entry.
/// </summary>
private void Button__2_Enter(object sender,System.EventArgs e) {
executionControl.CurrentControl= (System.Windows.Forms.Control) sender;
if(executionControl.HasControlChanged()) {
KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
}
}
/// <summary>
/// Leaving this button makes it PreviousControl.
/// </summary>
private void Button__2_Validated(object sender,System.EventArgs e) {
executionControl.PreviousControl= (System.Windows.Forms.Control) Button__2;
executionControl.CurrentControl= this.ActiveControl;
executionControl.ExecuteFlow((System.Windows.Forms.Control) this,(System.Windows.Forms.Control) sender,this .ActiveControl);
}
/// <summary>
/// Focus goes back to the recorded control when there is one, then EventZoom is queued and
/// processed at once through ProcessKeys(true).
/// </summary>
private void Button__2_Click(object sender,System.EventArgs e) {
if(executionControl.PreviousControl != null) {
KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
}
executionControl.SetReentryToPreviousControl();
KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
ProcessKeys(true);
}
/// <summary>
/// This button's entry handling matches the others.
/// </summary>
private void Button__3_Enter(object sender,System.EventArgs e) {
executionControl.CurrentControl= (System.Windows.Forms.Control) sender;
if(executionControl.HasControlChanged()) {
KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
}
}
/// <summary>
/// The button is recorded as PreviousControl before ExecuteFlow runs.
/// </summary>
private void Button__3_Validated(object sender,System.EventArgs e) {
executionControl.PreviousControl= (System.Windows.Forms.Control) Button__3;
executionControl.CurrentControl= this.ActiveControl;
executionControl.ExecuteFlow((System.Windows.Forms.Control) this,(System.Windows.Forms.Control) sender,this .ActiveControl);
}
/// <summary>
/// The click follows the same sequence. The queued key is consumed in this handler by ProcessKeys,
/// not left for a later event.
/// </summary>
private void Button__3_Click(object sender,System.EventArgs e) {
if(executionControl.PreviousControl != null) {
KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
}
executionControl.SetReentryToPreviousControl();
KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
ProcessKeys(true);
}
/// <summary>
/// The width check box uses the hint-text entry handling.
/// </summary>
private void CheckBoxVE_Szeroki_Tak_Nie_P_Enter(object sender,System.EventArgs e) {
executionControl.CurrentControl= (System.Windows.Forms.Control) sender;
if(executionControl.HasControlChanged()) {
KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
}
}
/// <summary>
/// Only the focus bookkeeping and the flow run on leaving.
/// </summary>
private void CheckBoxVE_Szeroki_Tak_Nie_P_Validated(object sender,System.EventArgs e) {
executionControl.PreviousControl= (System.Windows.Forms.Control) CheckBoxVE_Szeroki_Tak_Nie_P;
executionControl.CurrentControl= this.ActiveControl;
executionControl.ExecuteFlow((System.Windows.Forms.Control) this,(System.Windows.Forms.Control) sender,this .ActiveControl);
}
/// <summary>
/// VE_Szeroki.Tak_Nie_P mirrors the box on every toggle.
/// </summary>
private void CheckBoxVE_Szeroki_Tak_Nie_P_CheckedChanged(object sender,System.EventArgs e) {
VE_Szeroki.Tak_Nie_P = ((System.Windows.Forms.CheckBox) CheckBoxVE_Szeroki_Tak_Nie_P).Checked;
}
/// <summary>
/// The fifth button clears the status line on entry.
/// </summary>
private void Button__4_Enter(object sender,System.EventArgs e) {
executionControl.CurrentControl= (System.Windows.Forms.Control) sender;
if(executionControl.HasControlChanged()) {
KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
}
}
/// <summary>
/// This records Button__4 as PreviousControl.
/// </summary>
private void Button__4_Validated(object sender,System.EventArgs e) {
executionControl.PreviousControl= (System.Windows.Forms.Control) Button__4;
executionControl.CurrentControl= this.ActiveControl;
executionControl.ExecuteFlow((System.Windows.Forms.Control) this,(System.Windows.Forms.Control) sender,this .ActiveControl);
}
/// <summary>
/// This is the same zoom sequence. Focus returns to PreviousControl only when it is not null.
/// </summary>
private void Button__4_Click(object sender,System.EventArgs e) {
if(executionControl.PreviousControl != null) {
KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
}
executionControl.SetReentryToPreviousControl();
KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
ProcessKeys(true);
}
/// <summary>
/// The sixth button's entry matches the others.
/// </summary>
private void Button__5_Enter(object sender,System.EventArgs e) {
executionControl.CurrentControl= (System.Windows.Forms.Control) sender;
if(executionControl.HasControlChanged()) {
KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
}
}
/// <summary>
/// The button becomes PreviousControl before the flow runs.
/// </summary>
private void Button__5_Validated(object sender,System.EventArgs e) {
executionControl.PreviousControl= (System.Windows.Forms.Control) Button__5;
executionControl.CurrentControl= this.ActiveControl;
executionControl.ExecuteFlow((System.Windows.Forms.Control) this,(System.Windows.Forms.Control) sender,this .ActiveControl);
}
/// <summary>
/// This is the same sequence. Reentry is set even when no previous control exists to refocus.
/// </summary>
private void Button__5_Click(object sender,System.EventArgs e) {
if(executionControl.PreviousControl != null) {
KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
}
executionControl.SetReentryToPreviousControl();
KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
ProcessKeys(true);
}
/// <summary>
/// The header check box uses the hint-text entry handling.
/// </summary>
private void CheckBoxVE_Naglowki_Tak_Nie_P_Enter(object sender,System.EventArgs e) {
executionControl.CurrentControl= (System.Windows.Forms.Control) sender;
if(executionControl.HasControlChanged()) {
KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
}
}
/// <summary>
/// Leaving the box runs the bookkeeping and ExecuteFlow only.
/// </summary>
private void CheckBoxVE_Naglowki_Tak_Nie_P_Validated(object sender,System.EventArgs e) {
executionControl.PreviousControl= (System.Windows.Forms.Control) CheckBoxVE_Naglowki_Tak_Nie_P;
executionControl.CurrentControl= this.ActiveControl;
executionControl.ExecuteFlow((System.Windows.Forms.Control) this,(System.Windows.Forms.Control) sender,this .ActiveControl);
}
/// <summary>
/// VE_Naglowki.Tak_Nie_P follows the box's Checked state after each toggle.
/// </summary>
private void CheckBoxVE_Naglowki_Tak_Nie_P_CheckedChanged(object sender,System.EventArgs e) {
VE_Naglowki.Tak_Nie_P = ((System.Windows.Forms.CheckBox) CheckBoxVE_Naglowki_Tak_Nie_P).Checked;
}
/// <summary>
/// This button clears the status line on entry.
/// </summary>
private void Button__6_Enter(object sender,System.EventArgs e) {
executionControl.CurrentControl= (System.Windows.Forms.Control) sender;
if(executionControl.HasControlChanged()) {
KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
}
}
/// <summary>
/// This records Button__6 as PreviousControl.
/// </summary>
private void Button__6_Validated(object sender,System.EventArgs e) {
executionControl.PreviousControl= (System.Windows.Forms.Control) Button__6;
executionControl.CurrentControl= this.ActiveControl;
executionControl.ExecuteFlow((System.Windows.Forms.Control) this,(System.Windows.Forms.Control) sender,this .ActiveControl);
}
/// <summary>
/// This is the same zoom sequence as the other buttons, directed at PreviousControl.
/// </summary>
private void Button__6_Click(object sender,System.EventArgs e) {
if(executionControl.PreviousControl != null) {
KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
}
executionControl.SetReentryToPreviousControl();
KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
ProcessKeys(true);
}
/// <summary>
/// The entry handling matches the other buttons.
/// </summary>
private void Button__7_Enter(object sender,System.EventArgs e) {
executionControl.CurrentControl= (System.Windows.Forms.Control) sender;
if(executionControl.HasControlChanged()) {
KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
}
}
/// <summary>
/// The button becomes PreviousControl on leaving.
/// </summary>
private void Button__7_Validated(object sender,System.EventArgs e) {
executionControl.PreviousControl= (System.Windows.Forms.Control) Button__7;
executionControl.CurrentControl= this.ActiveControl;
executionControl.ExecuteFlow((System.Windows.Forms.Control) this,(System.Windows.Forms.Control) sender,this .ActiveControl);
}
/// <summary>
/// This is the same focus-back, reentry and EventZoom sequence.
/// </summary>
private void Button__7_Click(object sender,System.EventArgs e) {
if(executionControl.PreviousControl != null) {
KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
}
executionControl.SetReentryToPreviousControl();
KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
ProcessKeys(true);
}
/// <summary>
/// The check box limited to reliefs uses the hint-text entry handling.
/// </summary>
private void CheckBoxVE_Tylko_ulgi_Tak_Nie_P_Enter(object sender,System.EventArgs e) {
executionControl.CurrentControl= (System.Windows.Forms.Control) sender;
if(executionControl.HasControlChanged()) {
KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
}
}
/// <summary>
/// Only the bookkeeping and the flow run on leaving.
/// </summary>
private void CheckBoxVE_Tylko_ulgi_Tak_Nie_P_Validated(object sender,System.EventArgs e) {
executionControl.PreviousControl= (System.Windows.Forms.Control) CheckBoxVE_Tylko_ulgi_Tak_Nie_P;
executionControl.CurrentControl= this.ActiveControl;
executionControl.ExecuteFlow((System.Windows.Forms.Control) this,(System.Windows.Forms.Control) sender,this .ActiveControl);
}
/// <summary>
/// Each toggle copies Checked into VE_Tylko_ulgi.Tak_Nie_P.
/// </summary>
private void CheckBoxVE_Tylko_ulgi_Tak_Nie_P_CheckedChanged(object sender,System.EventArgs e) {
VE_Tylko_ulgi.Tak_Nie_P = ((System.Windows.Forms.CheckBox) CheckBoxVE_Tylko_ulgi_Tak_Nie_P).Checked;
}
/// <summary>
/// This button clears the status line on entry.
/// </summary>
private void Button__8_Enter(object sender,System.EventArgs e) {
executionControl.CurrentControl= (System.Windows.Forms.Control) sender;
if(executionControl.HasControlChanged()) {
KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
}
}
/// <summary>
/// This records Button__8 as PreviousControl.
/// </summary>
private void Button__8_Validated(object sender,System.EventArgs e) {
executionControl.PreviousControl= (System.Windows.Forms.Control) Button__8;
executionControl.CurrentControl= this.ActiveControl;
executionControl.ExecuteFlow((System.Windows.Forms.Control) this,(System.Windows.Forms.Control) sender,this .ActiveControl);
}
/// <summary>
/// This is the same zoom sequence aimed at the last recorded control.
/// </summary>
private void Button__8_Click(object sender,System.EventArgs e) {
if(executionControl.PreviousControl != null) {
KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
}
executionControl.SetReentryToPreviousControl();
KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
ProcessKeys(true);
}
/// <summary>
/// The entry handling matches the other buttons.
/// </summary>
private void Button__9_Enter(object sender,System.EventArgs e) {
executionControl.CurrentControl= (System.Windows.Forms.Control) sender;
if(executionControl.HasControlChanged()) {
KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
}
}
/// <summary>
/// The button becomes PreviousControl before ExecuteFlow.
/// </summary>
private void Button__9_Validated(object sender,System.EventArgs e) {
executionControl.PreviousControl= (System.Windows.Forms.Control) Button__9;
executionControl.CurrentControl= this.ActiveControl;
executionControl.ExecuteFlow((System.Windows.Forms.Control) this,(System.Windows.Forms.Control) sender,this .ActiveControl);
}
/// <summary>
/// This is the same sequence. ProcessKeys(true) handles the queued EventZoom before the handler
/// returns.
/// </summary>
private void Button__9_Click(object sender,System.EventArgs e) {
if(executionControl.PreviousControl != null) {
KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
}
executionControl.SetReentryToPreviousControl();
KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
ProcessKeys(true);
}
/// <summary>
/// The zero-write-off check box uses the hint-text entry handling.
/// </summary>
private void CheckBoxVE_Tylko_0_odpis_Tak_Nie_P_Enter(object sender,System.EventArgs e) {
executionControl.CurrentControl= (System.Windows.Forms.Control) sender;
if(executionControl.HasControlChanged()) {
KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
}
}
/// <summary>
/// Leaving the box runs the bookkeeping and the flow only.
/// </summary>
private void CheckBoxVE_Tylko_0_odpis_Tak_Nie_P_Validated(object sender,System.EventArgs e) {
executionControl.PreviousControl= (System.Windows.Forms.Control) CheckBoxVE_Tylko_0_odpis_Tak_Nie_P;
executionControl.CurrentControl= this.ActiveControl;
executionControl.ExecuteFlow((System.Windows.Forms.Control) this,(System.Windows.Forms.Control) sender,this .ActiveControl);
}
/// <summary>
/// VE_Tylko_0_odpis.Tak_Nie_P mirrors the box on every CheckedChanged.
/// </summary>
private void CheckBoxVE_Tylko_0_odpis_Tak_Nie_P_CheckedChanged(object sender,System.EventArgs e) {
VE_Tylko_0_odpis.Tak_Nie_P = ((System.Windows.Forms.CheckBox) CheckBoxVE_Tylko_0_odpis_Tak_Nie_P).Checked;
}
/// <summary>
/// This button clears the status line on entry.
/// </summary>
private void Button__10_Enter(object sender,System.EventArgs e) {
executionControl.CurrentControl= (System.Windows.Forms.Control) sender;
if(executionControl.HasControlChanged()) {
KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
}
}
/// <summary>
/// This records Button__10 as PreviousControl.
/// </summary>
private void Button__10_Validated(object sender,System.EventArgs e) {
executionControl.PreviousControl= (System.Windows.Forms.Control) Button__10;
executionControl.CurrentControl= this.ActiveControl;
executionControl.ExecuteFlow((System.Windows.Forms.Control) this,(System.Windows.Forms.Control) sender,this .ActiveControl);
}
/// <summary>
/// This is the same zoom sequence. The target is whatever PreviousControl holds when the click
/// arrives.
/// </summary>
private void Button__10_Click(object sender,System.EventArgs e) {
if(executionControl.PreviousControl != null) {
KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
}
executionControl.SetReentryToPreviousControl();
KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
ProcessKeys(true);
}
/// <summary>
/// The last button's entry handling matches the others.
/// </summary>
private void Button__11_Enter(object sender,System.EventArgs e) {
executionControl.CurrentControl= (System.Windows.Forms.Control) sender;
if(executionControl.HasControlChanged()) {
KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
}
}
/// <summary>
/// The button becomes PreviousControl before the flow runs.
/// </summary>
private void Button__11_Validated(object sender,System.EventArgs e) {
executionControl.PreviousControl= (System.Windows.Forms.Control) Button__11;
executionControl.CurrentControl= this.ActiveControl;
executionControl.ExecuteFlow((System.Windows.Forms.Control) this,(System.Windows.Forms.Control) sender,this .ActiveControl);
}
/// <summary>
/// The final button repeats the focus-back, reentry, EventZoom and ProcessKeys(true) sequence.
/// </summary>
private void Button__11_Click(object sender,System.EventArgs e) {
if(executionControl.PreviousControl != null) {
KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
}
executionControl.SetReentryToPreviousControl();
KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventZoom);
ProcessKeys(true);
}
}
}
