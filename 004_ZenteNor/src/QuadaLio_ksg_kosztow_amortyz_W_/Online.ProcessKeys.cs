/*
 * A Windows Forms dialog that collects the settings for posting tax depreciation costs: month and
 * year, from/to ranges of plants, cost centres, classification codes and asset dictionary entries,
 * and a set of print checkboxes. Keystrokes go into the Keyboard buffer and are handled one at a
 * time by ProcessKeys. ProcessKeys first passes each key to any child lookup program already
 * stored in a field, then maps it to events such as close, cancel, refresh, zoom and field
 * navigation. Zoom opens a lookup program for the focused range field and copies its result back.
 * PerformGUI runs lookups and validation as focus moves past certain tab positions. BindControls
 * pushes the field values back into the controls.
 */
using System;  //1
using System.Collections;  //2
using System.Collections.Generic;  //3
using System.Windows.Forms;  //4
using KMPRuntime.Lang;  //5
using KMPRuntime.UI;  //6
using KMPRuntime.Flow;  //7
using RalsaDex;  //8
using ZenteNor.Main_Program;  //9
using ZenteNor.AllPrograms;  //10
using System.Data;  //11
using System.Drawing;  //12
using System.Reflection;  //13
namespace ZenteNor.QuadaLio_ksg_kosztow_amortyz_W_  //14
{
// QuadaLio_ksg_kosztow_amortyz_W_ //15
public partial class Online : Form  //16
{
//45
#region Lang-generated methods //46
//47
//48
public virtual bool ProcessKeys(bool sendKeyBack)   //49
{
try   //50
{
// Child lookup programs are stored in fields only once a zoom or PerformGUI has created them, so
// null checks guard each forward.
if (ProgPlusiDaj_nazwe_miesiaca_nr != null) ProgPlusiDaj_nazwe_miesiaca_nr.ProcessKeys(sendKeyBack);   //51
if (ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC != null) ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC.ProcessKeys(sendKeyBack);   //52
if (ProgP_Zaklady != null) ProgP_Zaklady.ProcessKeys(sendKeyBack);   //53
if (ProgP_Stanowiska_kosztow != null) ProgP_Stanowiska_kosztow.ProcessKeys(sendKeyBack);   //54
if (ProgPlusSKRST != null) ProgPlusSKRST.ProcessKeys(sendKeyBack);   //55
if (ProgP_SRoMaj != null) ProgP_SRoMaj.ProcessKeys(sendKeyBack);   //56
if (ProgNacisnietoButtonOK != null) ProgNacisnietoButtonOK.ProcessKeys(sendKeyBack);   //57
if (ProgPlusiNacisnij_klawisz != null) ProgPlusiNacisnij_klawisz.ProcessKeys(sendKeyBack);   //58
if (ProgPlusWczytaj_Opcje_PROC != null) ProgPlusWczytaj_Opcje_PROC.ProcessKeys(sendKeyBack);   //59
// If the execution controller refuses keys for the current record, queued keystrokes are discarded
// so they cannot be replayed later.
if (!executionControl.CanAcceptKeys(this, recordInitControl))   //60
{
//62
Keyboard.KeyClear();   //61
//63
//64
//65
return false;   //66
}
// Keeps further key handling blocked while this key is processed; the finally block clears it
// again, even after an exception or an early return.
executionControl.DisableKeys = true;   //67
// Peeking first lets an empty buffer end the call without removing anything; this is also what
// stops the recursive drain at the end of the method.
string strKey = Keyboard.PeekKeyBuffer();   //68
if (string.IsNullOrEmpty(strKey))   //70
{
//71
//72
//73
//74
return false;   //75
}
// Removes exactly one key. Each handler below sets strKey to null once it has used the key, so
// later checks see null and skip it.
strKey = Keyboard.PoolKeyBuffer();   //76
// F7 counts as used only if the custom F7 handler returns true; otherwise it falls through to the
// later checks.
if (strKey == EventDefs.KeyF7 && EventCustomKeyF7_70()) strKey = null;   //77
// User actions 20 and 19 always use the key, whatever their handlers do.
if (Keyboard.IsEventKey(strKey, EventDefs.EventUserAction20)) {  //78
EventCustomActivationUser_Action_20();  //79
strKey = null;  //80
}  //81
if (Keyboard.IsEventKey(strKey, EventDefs.EventUserAction19)) {  //82
EventCustomActivationUser_Action_19();  //83
strKey = null;  //84
}  //85
if (Keyboard.IsEventKey(strKey, EventDefs.EventUserAction7) && EventCustomActivationUser_Action_7_70()) strKey = null;   //86
// The main program gets the key before this form's own close, cancel and navigation handling, so a
// key it handles never reaches them.
if (Main_Program.Main_Program.This.ProcessKeys(strKey, this)) strKey = null;   //87
if (Keyboard.IsEventKey(strKey, EventDefs.EventClose)) {  //88
Terminate();  //89
strKey = null;  //90
}  //91
// Cancel reloads the first row (index 0) and rebinds, closing the form if the reload fails, so any
// unsaved edits on the screen are dropped.
if (Keyboard.IsEventKey(strKey, EventDefs.EventCancel)) {  //92
if (RowLoadData(0))   //93
BindControls();   //94
else   //95
Terminate();   //96
//97
//98
//99
//100
strKey = null;  //101
}  //102
if (Keyboard.IsEventKey(strKey, EventDefs.EventExit)) {  //103
Terminate();  //104
strKey = null;  //105
}  //106
if (Keyboard.IsEventKey(strKey, EventDefs.EventZoom)) {  //107
// Zoom acts only on the range field that holds focus. The edit's text is first written to its
// field, but only when binding is on, the control is enabled and writable, and the user changed
// it. The (int) cast of the decimal Value truncates, so 12.7 becomes 12.
if (EditqZakOD_SY_zakladu_Z.ContainsFocus || ActiveControl == EditqZakOD_SY_zakladu_Z) {  //108
if (strKey != null) {  //109
//110
if (executionControl.BindControls && EditqZakOD_SY_zakladu_Z.Enabled && !EditqZakOD_SY_zakladu_Z.ReadOnly && EditqZakOD_SY_zakladu_Z.IsUserModified)   //111
qZakOD.SY_zakladu_Z = (int)EditqZakOD_SY_zakladu_Z.Value;   //112
//113
//114
ProgP_Zaklady = ClassRepository.Repository.Provide<IP_Zaklady>(this);   //115
// The plant lookup starts from the parent's year and the current plant symbol, and its chosen
// symbol replaces the field.
ProgP_Zaklady.Run(parent.v0_rok.Rok, qZakOD.SY_zakladu_Z, true);   //116
// The two ProcessKeys(true) calls that follow handle any keys queued during the lookup, with
// unhandled keys sent back.
qZakOD.SY_zakladu_Z = ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;   //117
//118
//119
ProcessKeys(true);   //120
//121
//122
//123
//124
ProcessKeys(true);   //125
//126
//127
//128
//129
//130
//131
//132
strKey = null;  //133
}  //134
}  //135
if (EditqZakDO_SY_zakladu_Z.ContainsFocus || ActiveControl == EditqZakDO_SY_zakladu_Z) {  //136
if (strKey != null) {  //137
//110
if (executionControl.BindControls && EditqZakDO_SY_zakladu_Z.Enabled && !EditqZakDO_SY_zakladu_Z.ReadOnly && EditqZakDO_SY_zakladu_Z.IsUserModified)   //111
qZakDO.SY_zakladu_Z = (int)EditqZakDO_SY_zakladu_Z.Value;   //112
//113
//114
ProgP_Zaklady = ClassRepository.Repository.Provide<IP_Zaklady>(this);   //115
// Same flow as the "from" plant field, but for the "to" bound.
ProgP_Zaklady.Run(parent.v0_rok.Rok, qZakDO.SY_zakladu_Z, true);   //138
qZakDO.SY_zakladu_Z = ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;   //139
//118
//119
ProcessKeys(true);   //140
//121
//122
//123
//124
ProcessKeys(true);   //141
//126
//127
//128
//129
//130
//131
//132
strKey = null;  //142
}  //143
}  //144
if (EditqStanKoszOD_Konto_anal_.ContainsFocus || ActiveControl == EditqStanKoszOD_Konto_anal_) {  //145
if (strKey != null) {  //146
//110
if (executionControl.BindControls && EditqStanKoszOD_Konto_anal_.Enabled && !EditqStanKoszOD_Konto_anal_.ReadOnly && EditqStanKoszOD_Konto_anal_.IsUserModified)   //111
qStanKoszOD.Konto_anal_ = (int)EditqStanKoszOD_Konto_anal_.Value;   //112
//113
//114
ProgP_Stanowiska_kosztow = ClassRepository.Repository.Provide<IP_Stanowiska_kosztow>(this);   //147
// The cost-centre lookup is passed the year, the "from" plant symbol three times, and the current
// account. The plant symbol and account are then read back from its result properties.
ProgP_Stanowiska_kosztow.Run(parent.v0_rok.Rok, qZakOD.SY_zakladu_Z, qStanKoszOD.Konto_anal_, true, true, qZakOD.SY_zakladu_Z, qZakOD.SY_zakladu_Z);   //148
qZakOD.SY_zakladu_Z = ProgP_Stanowiska_kosztow.RET_SyZak.SY_zakladu_Z;   //149
qStanKoszOD.Konto_anal_ = ProgP_Stanowiska_kosztow.RET_SyStan.Konto_anal_;   //150
qZakOD.SY_zakladu_Z = ProgP_Stanowiska_kosztow.P_Range_Od.SY_zakladu_Z;   //151
qZakOD.SY_zakladu_Z = ProgP_Stanowiska_kosztow.P_Range_Do.SY_zakladu_Z;   //152
//153
//154
ProcessKeys(true);   //155
//156
//157
//158
//159
ProcessKeys(true);   //160
//161
//162
//163
//164
//165
//166
//167
strKey = null;  //168
}  //169
}  //170
if (EditqStanKoszDO_Konto_anal_.ContainsFocus || ActiveControl == EditqStanKoszDO_Konto_anal_) {  //171
if (strKey != null) {  //172
//110
if (executionControl.BindControls && EditqStanKoszDO_Konto_anal_.Enabled && !EditqStanKoszDO_Konto_anal_.ReadOnly && EditqStanKoszDO_Konto_anal_.IsUserModified)   //111
qStanKoszDO.Konto_anal_ = (int)EditqStanKoszDO_Konto_anal_.Value;   //112
//113
//114
ProgP_Stanowiska_kosztow = ClassRepository.Repository.Provide<IP_Stanowiska_kosztow>(this);   //147
// Same cost-centre lookup as the "from" field. The "to" account is read back, and the "from" plant
// field is updated from the lookup's result properties.
ProgP_Stanowiska_kosztow.Run(parent.v0_rok.Rok, qZakOD.SY_zakladu_Z, qStanKoszDO.Konto_anal_, true, true, qZakOD.SY_zakladu_Z, qZakOD.SY_zakladu_Z);   //173
qZakOD.SY_zakladu_Z = ProgP_Stanowiska_kosztow.RET_SyZak.SY_zakladu_Z;   //149
qStanKoszDO.Konto_anal_ = ProgP_Stanowiska_kosztow.RET_SyStan.Konto_anal_;   //150
qZakOD.SY_zakladu_Z = ProgP_Stanowiska_kosztow.P_Range_Od.SY_zakladu_Z;   //151
qZakOD.SY_zakladu_Z = ProgP_Stanowiska_kosztow.P_Range_Do.SY_zakladu_Z;   //152
//153
//154
ProcessKeys(true);   //155
//156
//157
//158
//159
ProcessKeys(true);   //174
//161
//162
//163
//164
//165
//166
//167
strKey = null;  //175
}  //176
}  //177
if (EditqKRSTOD_KRST.ContainsFocus || ActiveControl == EditqKRSTOD_KRST) {  //178
if (strKey != null) {  //179
//110
if (executionControl.BindControls && EditqKRSTOD_KRST.Enabled && !EditqKRSTOD_KRST.ReadOnly && EditqKRSTOD_KRST.IsUserModified)   //111
qKRSTOD.KRST = (int)EditqKRSTOD_KRST.Value;   //112
//113
//114
ProgPlusSKRST = ClassRepository.Repository.Provide<IPlusSKRST>(this);   //180
// The classification lookup takes the year and the current code and returns a plain value in
// RET_SKRST, not a record.
ProgPlusSKRST.Run(parent.v0_rok.Rok, qKRSTOD.KRST, true);   //181
qKRSTOD.KRST = ProgPlusSKRST.RET_SKRST;   //182
//118
//119
ProcessKeys(true);   //183
//121
//122
//123
//124
ProcessKeys(true);   //184
//126
//127
//128
//129
//130
//131
//132
strKey = null;  //185
}  //186
}  //187
if (EditqKRSTDO_KRST.ContainsFocus || ActiveControl == EditqKRSTDO_KRST) {  //188
if (strKey != null) {  //189
//110
if (executionControl.BindControls && EditqKRSTDO_KRST.Enabled && !EditqKRSTDO_KRST.ReadOnly && EditqKRSTDO_KRST.IsUserModified)   //111
qKRSTDO.KRST = (int)EditqKRSTDO_KRST.Value;   //112
//113
//114
ProgPlusSKRST = ClassRepository.Repository.Provide<IPlusSKRST>(this);   //180
// Same classification lookup for the "to" bound of the range.
ProgPlusSKRST.Run(parent.v0_rok.Rok, qKRSTDO.KRST, true);   //190
qKRSTDO.KRST = ProgPlusSKRST.RET_SKRST;   //191
//118
//119
ProcessKeys(true);   //183
//121
//122
//123
//124
ProcessKeys(true);   //192
//126
//127
//128
//129
//130
//131
//132
strKey = null;  //193
}  //194
}  //195
if (EditqRoMajOD_SySlownik.ContainsFocus || ActiveControl == EditqRoMajOD_SySlownik) {  //196
if (strKey != null) {  //197
//110
if (executionControl.BindControls && EditqRoMajOD_SySlownik.Enabled && !EditqRoMajOD_SySlownik.ReadOnly && EditqRoMajOD_SySlownik.IsUserModified)   //111
qRoMajOD.SySlownik = EditqRoMajOD_SySlownik.Text;   //112
//113
//114
ProgP_SRoMaj = ClassRepository.Repository.Provide<IP_SRoMaj>(this);   //198
// Dictionary fields are text, so the edit's Text is copied rather than a numeric Value.
ProgP_SRoMaj.Run(parent.v0_rok.Rok, qRoMajOD.SySlownik, true);   //199
qRoMajOD.SySlownik = ProgP_SRoMaj.RET_SyRoMaj.SySlownik;   //200
//118
//119
ProcessKeys(true);   //201
//121
//122
//123
//124
ProcessKeys(true);   //202
//126
//127
//128
//129
//130
//131
//132
strKey = null;  //203
}  //204
}  //205
if (EditqRoMajDO_SySlownik.ContainsFocus || ActiveControl == EditqRoMajDO_SySlownik) {  //206
if (strKey != null) {  //207
//110
if (executionControl.BindControls && EditqRoMajDO_SySlownik.Enabled && !EditqRoMajDO_SySlownik.ReadOnly && EditqRoMajDO_SySlownik.IsUserModified)   //111
qRoMajDO.SySlownik = EditqRoMajDO_SySlownik.Text;   //112
//113
//114
ProgP_SRoMaj = ClassRepository.Repository.Provide<IP_SRoMaj>(this);   //198
// Same dictionary lookup for the "to" bound.
ProgP_SRoMaj.Run(parent.v0_rok.Rok, qRoMajDO.SySlownik, true);   //208
qRoMajDO.SySlownik = ProgP_SRoMaj.RET_SyRoMaj.SySlownik;   //200
//118
//119
ProcessKeys(true);   //201
//121
//122
//123
//124
ProcessKeys(true);   //209
//126
//127
//128
//129
//130
//131
//132
strKey = null;  //210
}  //211
}  //212
// The zoom key is used up even when no lookup field has focus, so it never reaches the global
// handler.
strKey = null;  //213
}  //214
if (Keyboard.IsEventKey(strKey, EventDefs.EventViewRefresh)) {  //215
// Refresh behaves like Cancel: it reloads row 0, then rebinds or closes the form.
if (RowLoadData(0))   //216
BindControls();   //94
else   //95
Terminate();   //96
//217
//218
//219
//220
strKey = null;  //221
}  //222
if (Keyboard.IsEventKey(strKey, EventDefs.EventPreviousField)) {  //223
// Shift+Tab is sent only when the focused control does not take the key itself.
if (!Keyboard.AcceptsKey(strKey, ActiveControl)) Keyboard.SendShiftTabKey();   //224
//225
//226
//227
//228
strKey = null;  //229
}  //230
if (Keyboard.IsEventKey(strKey, EventDefs.EventNextField)) {  //231
// When called from KeyDown (sendKeyBack false), a successful focus move returns true at once,
// skipping the global handler and the recursive drain. With sendKeyBack true, processing
// continues.
if (!Keyboard.AcceptsKey(strKey, ActiveControl)   //232
    && SelectNextControl(ActiveControl, true, true, true, true)   //233
    && !sendKeyBack) return true;   //234
//235
//236
//237
//238
//239
//240
//241
strKey = null;  //242
}  //243
if (Keyboard.IsEventKey(strKey, EventDefs.EventModifyRecords)) {  //244
// Switching to update mode and rebinding clears ReadOnly on every edit, because BindControls ties
// ReadOnly to IsSelectMode.
executionControl.SwitchToUpdate();   //245
BindControls();   //246
//247
//248
//249
//250
strKey = null;  //251
}  //252
if (Keyboard.IsEventKey(strKey, EventDefs.EventQueryRecords)) {  //253
executionControl.SwitchToSelect();   //254
BindControls();   //255
//256
//257
//258
//259
strKey = null;  //260
}  //261
// Keys no handler used go to the global handler. Anything it returns is pushed back to the system
// only when sendKeyBack is set.
strKey = GlobalEventHandler.HandleGlobalEvents(strKey);   //262
//263
//264
if (sendKeyBack && strKey != null) Keyboard.SendKeys(strKey);   //265
}  //266
finally  //267
{
//268
//269
executionControl.DisableKeys = false;   //270
}
//271
//272
ProcessKeys(sendKeyBack);   //273
// Reached after the recursive call above, which handles the next buffered key. Each level removes
// one key, and the chain ends when the buffer is empty or keys are refused.
return false;   //274
}  //275
#endregion //276
//277
#region Form initialization //278
//279
private void InitializeForm()   //280
{
//282
TaskInitialize();   //281
// Loads row 0 before the flow runs and binds the controls even if the load failed. Terminate is
// called only after that, so the form is populated before it closes.
bool succeeded = true;   //283
//284
//293
succeeded = RowLoadData(0);   //294
//296
//297
//298
//299
//300
//301
//305
executionControl.ExecuteFlow(this, null, ActiveControl);   //310
BindControls();   //311
if (!succeeded) Terminate();   //312
//313
//314
//315
//316
//317
}  //318
#endregion //319
//320
//321
#region Event methods //324
//325
private void Online_Shown(object sender, EventArgs e)  //331
{
//326
}  //332
//333
//334
//335
//336
//337
//338
//339
public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)   //342
{
//340
if (tabIndex == EditVE_M_c_obr_Miesiac.TabIndex + 1) {  //349
// Leaving the month field by keyboard runs the month-name lookup, which writes back both the month
// number and its name.
if (keyboard) {  //350
ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>(this);   //351
ProgPlusiDaj_nazwe_miesiaca_nr.Run(VE_M_c_obr.Miesiac, VE_Naz_m_ca.Nazwa_miesiaca, true);   //352
VE_M_c_obr.Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;   //353
VE_Naz_m_ca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;   //354
ProcessKeys(true);   //355
}  //356
// Runs whether or not the lookup ran, so keys queued during the tab move are still processed.
ProcessKeys(true);   //357
}  //358
if (tabIndex == EditVE_Rok_Rok.TabIndex + 1) {  //359
if (keyboard) {  //360
// The year lookup can change the displayed year, the month and the parent's working year, all
// three taken from its result properties.
ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC = ClassRepository.Repository.Provide<IPlusDaj_Rok_AMOR_dla_RPlusM_PROC>(this);   //361
ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC.Run(VE_Rok.Rok, VE_M_c_obr.Miesiac, parent.v0_rok.Rok);   //362
VE_Rok.Rok = ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC.PAR_Rok.Rok;   //363
VE_M_c_obr.Miesiac = ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC.PAR_Mc.Miesiac;   //364
parent.v0_rok.Rok = ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC.RET_Rok_S.Rok;   //365
ProcessKeys(true);   //366
}  //367
ProcessKeys(true);   //368
}  //369
if (tabIndex == CheckBoxVE_WNP_Tak_Nie_P.TabIndex + 1) {  //370
// At least one of ST or WNP must be checked unless the last key was Esc. Otherwise focus returns
// to the WNP box and false stops the tab move.
if (!VE_ST.Tak_Nie_P && !VE_WNP.Tak_Nie_P && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {  //371
FormStack.Stack.MainHandlers.SetStatusMessage("Należy zaznaczyć ST lub WNP");  //372
Runtime.Focus(CheckBoxVE_WNP_Tak_Nie_P);  //373
return false;  //374
}  //375
// With WNP checked and ST not checked, the parent's classification range becomes 0 to 0. With
// grouping "A" and ST checked, it becomes 0 to 999. In every other case the range is left as it
// is.
if (VE_WNP.Tak_Nie_P && !VE_ST.Tak_Nie_P || Strings.StrEquals(VE_Zbiorowka, "A")) {  //376
parent.P_KRST_od = VE_WNP.Tak_Nie_P && !VE_ST.Tak_Nie_P ? 0 : 0;   //377
parent.P_KRST_do = VE_WNP.Tak_Nie_P && !VE_ST.Tak_Nie_P ? 0 : 999;   //378
}  //379
ProcessKeys(true);   //380
}  //381
if (tabIndex == CheckBoxVE_PB_1_Tak_Nie_P.TabIndex + 1) {  //382
// The three print checkboxes follow the same rule: one must be checked unless the move was an Esc.
if (!VE_PB_u_m.Tak_Nie_P && !VE_PB.Tak_Nie_P && !VE_PB_1.Tak_Nie_P && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {  //383
FormStack.Stack.MainHandlers.SetStatusMessage("Określ jakie dane drukować");  //384
Runtime.Focus(CheckBoxVE_PB_1_Tak_Nie_P);  //385
return false;  //386
}  //387
ProcessKeys(true);   //388
}  //389
// Reaching the finalize control means the record is complete: the init control is shown and
// focused again and the next row is loaded. The form closes if no row follows.
if (tabIndex == recordFinalizeControl.TabIndex)   //390
{
recordInitControl.Visible = true;   //391
executionControl.CurrentControl = recordInitControl;   //392
SelectNextControl(this, true, true, true, true);   //393
if (!RowLoadData(executionControl.CurrentDataRow + 1))   //394
Terminate();   //312
//403
//404
//405
//406
//407
}  //408
// Returning true lets the tab move go ahead.
return true;   //409
}  //410
//411
//412
//413
//414
//415
//416
//417
private void Online_KeyDown(object sender, KeyEventArgs e)   //420
{
//419
Keyboard.KeyPut(e.KeyData);   //421
// sendKeyBack false means keys left unhandled here are not resent to the system, and a successful
// next-field move returns true at once.
ProcessKeys(false);   //422
}  //423
//424
public virtual void BindControls(object sender, EventArgs e)   //432
{
//434
BindControls();   //433
}  //435
//436
//437
//438
private void BindControls()   //439
{
//441
if (executionControl == null || !executionControl.BindControls) return;   //440
//442
//443
//444
Text = "POLECENIE KSIĘGOWANIA KOSZTÓW AMORTYZACJI PODATKOWEJ I NKUP";   //445
//446
//447
EditVE_M_c_obr_Miesiac.ReadOnly = executionControl.IsSelectMode;   //448
// Each edit is read-only in select mode. SetValueIfDifferent and SetTextIfDifferent write only
// values that changed.
decimal EditVE_M_c_obr_Miesiac_value = VE_M_c_obr.Miesiac;   //449
EditVE_M_c_obr_Miesiac.SetValueIfDifferent(EditVE_M_c_obr_Miesiac_value);   //450
EditVE_Naz_m_ca_Nazwa_miesiaca.ReadOnly = executionControl.IsSelectMode;   //451
string EditVE_Naz_m_ca_Nazwa_miesiaca_value = VE_Naz_m_ca.Nazwa_miesiaca;   //452
EditVE_Naz_m_ca_Nazwa_miesiaca.SetTextIfDifferent(EditVE_Naz_m_ca_Nazwa_miesiaca_value);   //453
EditVE_Rok_Rok.ReadOnly = executionControl.IsSelectMode;   //454
decimal EditVE_Rok_Rok_value = VE_Rok.Rok;   //455
EditVE_Rok_Rok.SetValueIfDifferent(EditVE_Rok_Rok_value);   //456
EditqMcOD_Miesiac.ReadOnly = executionControl.IsSelectMode;   //457
decimal EditqMcOD_Miesiac_value = qMcOD.Miesiac;   //458
EditqMcOD_Miesiac.SetValueIfDifferent(EditqMcOD_Miesiac_value);   //459
EditqRokOD_Rok.ReadOnly = executionControl.IsSelectMode;   //460
decimal EditqRokOD_Rok_value = qRokOD.Rok;   //461
EditqRokOD_Rok.SetValueIfDifferent(EditqRokOD_Rok_value);   //462
EditqMcDO_Miesiac.ReadOnly = executionControl.IsSelectMode;   //463
decimal EditqMcDO_Miesiac_value = qMcDO.Miesiac;   //464
EditqMcDO_Miesiac.SetValueIfDifferent(EditqMcDO_Miesiac_value);   //465
EditqRokDO_Rok.ReadOnly = executionControl.IsSelectMode;   //466
decimal EditqRokDO_Rok_value = qRokDO.Rok;   //467
EditqRokDO_Rok.SetValueIfDifferent(EditqRokDO_Rok_value);   //468
EditqZakOD_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;   //469
decimal EditqZakOD_SY_zakladu_Z_value = qZakOD.SY_zakladu_Z;   //470
EditqZakOD_SY_zakladu_Z.SetValueIfDifferent(EditqZakOD_SY_zakladu_Z_value);   //471
EditqZakDO_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;   //472
decimal EditqZakDO_SY_zakladu_Z_value = qZakDO.SY_zakladu_Z;   //473
EditqZakDO_SY_zakladu_Z.SetValueIfDifferent(EditqZakDO_SY_zakladu_Z_value);   //474
EditqStanKoszOD_Konto_anal_.ReadOnly = executionControl.IsSelectMode;   //475
decimal EditqStanKoszOD_Konto_anal__value = qStanKoszOD.Konto_anal_;   //476
EditqStanKoszOD_Konto_anal_.SetValueIfDifferent(EditqStanKoszOD_Konto_anal__value);   //477
EditqStanKoszDO_Konto_anal_.ReadOnly = executionControl.IsSelectMode;   //478
decimal EditqStanKoszDO_Konto_anal__value = qStanKoszDO.Konto_anal_;   //479
EditqStanKoszDO_Konto_anal_.SetValueIfDifferent(EditqStanKoszDO_Konto_anal__value);   //480
EditqKRSTOD_KRST.ReadOnly = executionControl.IsSelectMode;   //481
decimal EditqKRSTOD_KRST_value = qKRSTOD.KRST;   //482
EditqKRSTOD_KRST.SetValueIfDifferent(EditqKRSTOD_KRST_value);   //483
EditqKRSTDO_KRST.ReadOnly = executionControl.IsSelectMode;   //484
decimal EditqKRSTDO_KRST_value = qKRSTDO.KRST;   //485
EditqKRSTDO_KRST.SetValueIfDifferent(EditqKRSTDO_KRST_value);   //486
EditqRoMajOD_SySlownik.ReadOnly = executionControl.IsSelectMode;   //487
string EditqRoMajOD_SySlownik_value = qRoMajOD.SySlownik;   //488
EditqRoMajOD_SySlownik.SetTextIfDifferent(EditqRoMajOD_SySlownik_value);   //489
EditqRoMajDO_SySlownik.ReadOnly = executionControl.IsSelectMode;   //490
string EditqRoMajDO_SySlownik_value = qRoMajDO.SySlownik;   //491
EditqRoMajDO_SySlownik.SetTextIfDifferent(EditqRoMajDO_SySlownik_value);   //492
//493
RadioPanelVE_Zbiorowka.Value = VE_Zbiorowka;   //494
RadioPanelVE_Wartosci.Value = VE_Wartosci;   //495
CheckBoxVE_ST_Tak_Nie_P.Checked = VE_ST.Tak_Nie_P;   //496
// The WNP box is enabled and in the tab order only when the parent's parameter record has WNP set.
CheckBoxVE_WNP_Tak_Nie_P.Enabled = parent.tableAMParAmorLink56.WNP && (parent.tableAMParAmorLink56.WNP ? 5 : 32) == 5;   //497
CheckBoxVE_WNP_Tak_Nie_P.TabStop = parent.tableAMParAmorLink56.WNP && (parent.tableAMParAmorLink56.WNP ? 5 : 32) == 5;   //498
CheckBoxVE_WNP_Tak_Nie_P.Checked = VE_WNP.Tak_Nie_P;   //499
CheckBoxVE_S_Subsyntet_Tak_Nie_P.Checked = VE_S_Subsyntet_.Tak_Nie_P;   //500
// The plant-header box is active unless grouping is "P", and the cost-centre-header box only when
// grouping is "S".
CheckBoxVE_Nagl_Zaklad_Tak_Nie_P.Enabled = !Strings.StrEquals(VE_Zbiorowka, "P") && (!Strings.StrEquals(VE_Zbiorowka, "P") ? 5 : 32) == 5;   //501
CheckBoxVE_Nagl_Zaklad_Tak_Nie_P.TabStop = !Strings.StrEquals(VE_Zbiorowka, "P") && (!Strings.StrEquals(VE_Zbiorowka, "P") ? 5 : 32) == 5;   //502
CheckBoxVE_Nagl_Zaklad_Tak_Nie_P.Checked = VE_Nagl_Zaklad.Tak_Nie_P;   //503
CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P.Enabled = Strings.StrEquals(VE_Zbiorowka, "S") && (Strings.StrEquals(VE_Zbiorowka, "S") ? 5 : 32) == 5;   //504
CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P.TabStop = Strings.StrEquals(VE_Zbiorowka, "S") && (Strings.StrEquals(VE_Zbiorowka, "S") ? 5 : 32) == 5;   //505
CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P.Checked = VE_Nagl_Stanowisko.Tak_Nie_P;   //506
CheckBoxVE_Naglowki_Tak_Nie_P.Checked = VE_Naglowki.Tak_Nie_P;   //507
CheckBoxVE_PB_u_m_Tak_Nie_P.Checked = VE_PB_u_m.Tak_Nie_P;   //508
CheckBoxVE_PB_Tak_Nie_P.Checked = VE_PB.Tak_Nie_P;   //509
// The options button is shown only when the parent reports that option as active.
CheckBoxVE_PB_1_Tak_Nie_P.Checked = VE_PB_1.Tak_Nie_P;   //510
//511
ButtonF7_Opcje.Visible = parent.v_Opcja_Aktywna;   //512
//513
//514
//515
//516
//517
ButtonO_K_.Text = Language.Str(vButtonOK, "&O.K.");   //518
//519
//520
//521
//522
//523
//524
//525
//526
//527
//528
Runtime.UpdateActiveControl(this);   //529
}  //530
//531
//532
//533
private void EditVE_M_c_obr_Miesiac_Enter(object sender, EventArgs e)   //536
{
//535
executionControl.CurrentControl = (Control)sender;   //535
// Entering a different control clears the status line, so a validation message from PerformGUI
// disappears once focus moves.
if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");   //537
}  //538
//539
private void EditVE_M_c_obr_Miesiac_Validated(object sender, EventArgs e)   //540
{
//541
if (executionControl.BindControls && EditVE_M_c_obr_Miesiac.Enabled && !EditVE_M_c_obr_Miesiac.ReadOnly && EditVE_M_c_obr_Miesiac.IsUserModified)   //542
VE_M_c_obr.Miesiac = (int)EditVE_M_c_obr_Miesiac.Value;   //543
//544
//545
//546
//547
//548
//549
executionControl.PreviousControl = EditVE_M_c_obr_Miesiac;   //550
// The flow runs after the value is stored, so any step it triggers sees the new month. The
// previous and current controls are recorded first for that step.
executionControl.CurrentControl = ActiveControl;   //551
executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);   //555
}  //556
//557
private void EditVE_Naz_m_ca_Nazwa_miesiaca_Enter(object sender, EventArgs e)   //563
{
//562
executionControl.CurrentControl = (Control)sender;   //562
// Works like the month field's Enter handler.
if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");   //564
}  //565
//566
//567
//568
//569
//570
//571
//572
//573
//574
#endregion Event methods //575
}  //573
}  //574
