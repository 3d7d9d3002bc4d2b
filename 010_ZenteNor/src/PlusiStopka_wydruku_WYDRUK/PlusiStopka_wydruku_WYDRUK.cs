/*
 * Builds the closing line of a printout: a fixed end marker on the left and, right-aligned to the
 * print width, a label made from the parameter row's Infra value, the program name and its module
 * version. Run pushes an ExecutionControl onto FormStack, prepares the parameter view, and then
 * loops through RowLoadData, which loads a row through DataInitialize. For each row, RowInitialize
 * asks the version procedure for the program and version, then composes v_POM_String and
 * RET_Linia_1. Each property setter normalises its value and, only on a real change, sets its
 * dirty flag and raises its update event; ResetDirty clears every flag after each load.
 */
#pragma warning disable 109x

using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

using KMPRuntime.Flow;
using KMPRuntime.Lang;
using LengthInt = System.Int32;
using RalsaDex;
using ZenteNor.AllPrograms;
using KMPRuntime.Attribute;

namespace ZenteNor.PlusiStopka_wydruku_WYDRUK {
public class PlusiStopka_wydruku_WYDRUK : ZenteNor.AllPrograms.IPlusiStopka_wydruku_WYDRUK, ZenteNor.AllPrograms.IPlusStopka_wydruku_ZENREREX {

private const string format_P_szer_wydruku = "###";
private const string format_RET_Linia_1 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
private const string format_v_POM_String = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
private const string format_v_Wersja_MODULU = "#.#";
private const string format_v_PROGRAM = "UUUUUUUUUU";

public ExecutionControl executionControl;
public FieldStack reflect;

public ViewMagicAdmParam viewMagicAdmParam = new ViewMagicAdmParam();

/// <summary>
/// Each field_ value is paired with an isDirty_ flag. Code that writes the field directly, as
/// Run(int?, string) and the FieldStack raw setter do, sets neither the flag nor the update event.
/// </summary>
public int field_P_szer_wydruku;
public bool isDirty_P_szer_wydruku;
public string field_RET_Linia_1 = Language.ZeroStr(@"", format_RET_Linia_1);
public bool isDirty_RET_Linia_1;
public string field_v_POM_String = Language.ZeroStr(@"", format_v_POM_String);
public bool isDirty_v_POM_String;
public decimal field_v_Wersja_MODULU;
public bool isDirty_v_Wersja_MODULU;
public string field_v_PROGRAM = Language.ZeroStr(@"", format_v_PROGRAM);
public bool isDirty_v_PROGRAM;

[ParentProgram(true, true)]
public object parent;

public KMPRuntime.Database.DataEngine DataSourceviewMagicAdmParam;

public IPlusiDaj_wersje_programu_proc ProgPlusiDaj_wersje_programu_proc;

public event EventHandler eventUpdate_P_szer_wydruku;
public event EventHandler eventUpdate_RET_Linia_1;
public event EventHandler eventUpdate_v_POM_String;
public event EventHandler eventUpdate_v_Wersja_MODULU;
public event EventHandler eventUpdate_v_PROGRAM;

public PlusiStopka_wydruku_WYDRUK() {
RegisterFields();
}

public PlusiStopka_wydruku_WYDRUK(object parentControl) {
parent = parentControl;
RegisterFields();
}

public virtual string FormatP_szer_wydruku {
get { return format_P_szer_wydruku; }
}

public virtual int P_szer_wydruku {
get { return field_P_szer_wydruku; }
set {
// Assigning the value already stored changes nothing, so repeated writes do not set the flag or
// raise the event.
if(field_P_szer_wydruku != value) {
field_P_szer_wydruku = value;
isDirty_P_szer_wydruku = true;
if(eventUpdate_P_szer_wydruku != null) {
eventUpdate_P_szer_wydruku(this, null);
}
}
}
}

public virtual string P_szer_wydruku_String {
get { return Language.Str(P_szer_wydruku, format_P_szer_wydruku); }
set { P_szer_wydruku = Language.ValInt(value, format_P_szer_wydruku); }
}

public virtual string FormatRET_Linia_1 {
get { return format_RET_Linia_1; }
}

public virtual string RET_Linia_1 {
get { return field_RET_Linia_1; }
set {
// The comparison uses the value after ZeroStr formatting, so an input that formats to the stored
// text counts as no change.
if(field_RET_Linia_1 != Language.ZeroStr(value, format_RET_Linia_1)) {
field_RET_Linia_1 = Language.ZeroStr(value, format_RET_Linia_1);
isDirty_RET_Linia_1 = true;
if(eventUpdate_RET_Linia_1 != null) {
eventUpdate_RET_Linia_1(this, null);
}
}
}
}

public virtual string Formatv_POM_String {
get { return format_v_POM_String; }
}

public virtual string v_POM_String {
get { return field_v_POM_String; }
set {
if(field_v_POM_String != Language.ZeroStr(value, format_v_POM_String)) {
field_v_POM_String = Language.ZeroStr(value, format_v_POM_String);
isDirty_v_POM_String = true;
if(eventUpdate_v_POM_String != null) {
eventUpdate_v_POM_String(this, null);
}
}
}
}

public virtual string Formatv_Wersja_MODULU {
get { return format_v_Wersja_MODULU; }
}

public virtual decimal v_Wersja_MODULU {
get { return field_v_Wersja_MODULU; }
set {
// The value is rounded to one decimal place, matching the "#.#" format, before it is compared. An
// input that rounds to the stored version raises no event.
if(field_v_Wersja_MODULU != Numbers.Round(value, 1)) {
field_v_Wersja_MODULU = Numbers.Round(value, 1);
isDirty_v_Wersja_MODULU = true;
if(eventUpdate_v_Wersja_MODULU != null) {
eventUpdate_v_Wersja_MODULU(this, null);
}
}
}
}

public virtual string v_Wersja_MODULU_String {
get { return Language.Str(v_Wersja_MODULU, format_v_Wersja_MODULU); }
set { v_Wersja_MODULU = Language.ValDec(value, format_v_Wersja_MODULU); }
}

public virtual string Formatv_PROGRAM {
get { return format_v_PROGRAM; }
}

public virtual string v_PROGRAM {
get { return field_v_PROGRAM; }
set {
if(field_v_PROGRAM != Language.ZeroStr(value, format_v_PROGRAM)) {
field_v_PROGRAM = Language.ZeroStr(value, format_v_PROGRAM);
isDirty_v_PROGRAM = true;
if(eventUpdate_v_PROGRAM != null) {
eventUpdate_v_PROGRAM(this, null);
}
}
}
}

private void RegisterFields() {
reflect = new FieldStack(this, true);
// Each registration passes a display name, a type, a getter, a setter that goes through the
// property (flag and event), a raw setter that writes the field directly, and a dirty-flag reader.
reflect.Register("P - szer. wydruku", null, typeof(int), delegate() { return P_szer_wydruku; }, delegate(object val) { P_szer_wydruku = (int) val; }, delegate(object val) { field_P_szer_wydruku = (int) val; }, delegate() { return isDirty_P_szer_wydruku; });
reflect.Register("RET - Linia 1", null, typeof(string), delegate() { return RET_Linia_1; }, delegate(object val) { RET_Linia_1 = (string) val; }, delegate(object val) { field_RET_Linia_1 = (string) val; }, delegate() { return isDirty_RET_Linia_1; });
// The parameter view's System and Infra fields are registered between RET_Linia_1 and the v_
// working fields, so they sit in that position in the FieldStack.
viewMagicAdmParam.Register_System(reflect);
viewMagicAdmParam.RegisterInfra(reflect);

reflect.Register("v-POM String", null, typeof(string), delegate() { return v_POM_String; }, delegate(object val) { v_POM_String = (string) val; }, delegate(object val) { field_v_POM_String = (string) val; }, delegate() { return isDirty_v_POM_String; });
reflect.Register("v-Wersja MODULU", null, typeof(decimal), delegate() { return v_Wersja_MODULU; }, delegate(object val) { v_Wersja_MODULU = (decimal) val; }, delegate(object val) { field_v_Wersja_MODULU = (decimal) val; }, delegate() { return isDirty_v_Wersja_MODULU; });
reflect.Register("v-PROGRAM", null, typeof(string), delegate() { return v_PROGRAM; }, delegate(object val) { v_PROGRAM = (string) val; }, delegate(object val) { field_v_PROGRAM = (string) val; }, delegate() { return isDirty_v_PROGRAM; });
}

private void ResetDirty() {
isDirty_P_szer_wydruku = false;
isDirty_RET_Linia_1 = false;
isDirty_v_POM_String = false;
isDirty_v_Wersja_MODULU = false;
isDirty_v_PROGRAM = false;
// Also clears the parameter view's own flags, so a freshly loaded row starts with nothing marked
// dirty.
viewMagicAdmParam.ResetDirty();
}

public static PlusiStopka_wydruku_WYDRUK Provide(object parentControl) {
return new PlusiStopka_wydruku_WYDRUK(parentControl);
}

private void RowInitialize() {
// Seeds the program name from configuration. The version procedure below receives it and may
// replace it.
v_PROGRAM = InitData.ConfigGet("PROGRAM");
ProgPlusiDaj_wersje_programu_proc = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusiDaj_wersje_programu_proc>(this);
// The procedure is run with the current name and version, and its P_Program and RET_Nr_wersji_
// outputs are copied back. ProgPlusiDaj_wersje_programu_proc stays set so that Terminate,
// CloseForm and ProcessKeys can forward to it.
ProgPlusiDaj_wersje_programu_proc.Run(v_PROGRAM, v_Wersja_MODULU);
v_PROGRAM = ProgPlusiDaj_wersje_programu_proc.P_Program;
v_Wersja_MODULU = ProgPlusiDaj_wersje_programu_proc.RET_Nr_wersji_;
// Example: Infra "ABC", program "KSIEGI" and version 2.5 give "ABC  KSIEGI wer. 2.5     .Net SQL".
// Each part is trimmed first so that the padding inside the fixed-width fields does not carry into
// the label.
v_POM_String = Strings.STrim(viewMagicAdmParam.Infra) + @"  " + Strings.STrim(v_PROGRAM) + @" wer. " + Strings.STrim(Language.Str(v_Wersja_MODULU, format_v_Wersja_MODULU)) + @"     .Net SQL";
// The literal prefix is 25 characters long, so the padding is width minus label length minus 25,
// and the trimmed label ends exactly at P_szer_wydruku. Example: width 80 and a 33-character label
// give 22 spaces, for 25+22+33 = 80 characters.
RET_Linia_1 = @"   *** Koniec wydruku ***" + Strings.Repeat(@" ", P_szer_wydruku - Strings.SLength(Strings.STrim(v_POM_String)) - 25) + Strings.STrim(v_POM_String);
}

private void InitDatabase() {
// The stored mode is restored before the query is set up, because the mode checks in Run and
// DataInitialize depend on it.
executionControl.RestoreCurrentMode();
viewMagicAdmParam.SetFields("System,Infra,KluczUniq");
viewMagicAdmParam.CreateTable();
viewMagicAdmParam.SetWhereFilter(@"");
// A custom sort from the ExecutionControl takes precedence. Otherwise rows are ordered by the
// view's first key.
viewMagicAdmParam.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : viewMagicAdmParam.GetKey(1, true));
DataSourceviewMagicAdmParam = viewMagicAdmParam.GetSource();
if(DataSourceviewMagicAdmParam != null) {
DataSourceviewMagicAdmParam.InitSource();
}
}

public virtual void Run() {
executionControl = new ExecutionControl('Q', true, true, true, true);
FormStack.Stack.Add(executionControl);
InitDatabase();
// The loop continues while RowLoadData reports a loaded row. The Insert, Update or Delete call is
// chosen by the current mode, after RowInitialize has filled the working fields.
for(int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
RowInitialize();
if(executionControl.IsCreateMode) {
viewMagicAdmParam.Insert();
}
if(executionControl.IsUpdateMode) {
viewMagicAdmParam.Update();
}
if(executionControl.IsDeleteMode) {
viewMagicAdmParam.Delete();
}
executionControl.ApplicationEvents();
}
// Terminate runs before the ExecutionControl is popped from FormStack, so child procedures close
// while this one is still on the stack.
Terminate();
FormStack.Stack.Remove(executionControl);
}

public virtual void Run(int? ParamP_szer_wydruku, string ParamRET_Linia_1) {
if(ParamP_szer_wydruku.HasValue) {
// A null width leaves the current value in place, which is 0 on a new instance. Both parameters
// are written to the fields directly, with no dirty flag or event.
field_P_szer_wydruku = ParamP_szer_wydruku.Value;
}
field_RET_Linia_1 = Language.ZeroStr(ParamRET_Linia_1, FormatRET_Linia_1);
Run();
}

public virtual void Terminate() {
// The version procedure exists only after RowInitialize has run, so it is null-checked before it
// is terminated.
if(ProgPlusiDaj_wersje_programu_proc != null) {
ProgPlusiDaj_wersje_programu_proc.Terminate();
}
CloseForm();
DataSourceviewMagicAdmParam = null;
viewMagicAdmParam.ResetIdentity();
}

public virtual void CloseForm() {
if(ProgPlusiDaj_wersje_programu_proc != null) {
ProgPlusiDaj_wersje_programu_proc.CloseForm();
}
}

public virtual bool RowLoadData(int RowNumber) {
// Keys are disabled while a row loads and re-enabled on every return path.
executionControl.DisableKeys = true;
bool dataResult;
bool whereFilter = true;
whereFilter = whereFilter || Keyboard.PoolEscKey();
// Once CurrentDataRow holds a row number, whereFilter is true, so this returns false and the Run
// loop stops.
if(executionControl.CurrentDataRow != -1) {
if(whereFilter) {
executionControl.DisableKeys = false;
return false;
}
}
dataResult = DataInitialize(RowNumber);
// CurrentDataRow is updated even when the load fails, which also lets the check above end the loop
// on the next call.
executionControl.CurrentDataRow = RowNumber;
if(dataResult) {
ResetDirty();
executionControl.DisableKeys = false;
return true;
} else {
ResetDirty();
executionControl.DisableKeys = false;
return false;
}
}

bool DataInitialize(int RowNumber) {
// Outside create mode, the row at RowNumber is read from the source, and a missing source or row
// ends the load. In create mode, the view is blanked instead, so Insert starts from empty System
// and Infra.
if(!executionControl.IsCreateMode) {
viewMagicAdmParam.ResetIdentity();
if(DataSourceviewMagicAdmParam == null) {
return false;
}
if(!DataSourceviewMagicAdmParam.HasRow(RowNumber)) {
return false;
}
System.Data.DataRowView row = DataSourceviewMagicAdmParam.ReadRow(RowNumber);
viewMagicAdmParam.ReadIdentity(row);
viewMagicAdmParam.Read_System(row);
viewMagicAdmParam.ReadInfra(row);
} else {
viewMagicAdmParam.ResetIdentity();
viewMagicAdmParam._System = "";
viewMagicAdmParam.Infra = "";
}
return true;
}

/// <summary>
/// Keys are forwarded to the version procedure when one exists. The method always returns false.
/// </summary>
public virtual bool ProcessKeys(bool sendKeyBack) {
if(ProgPlusiDaj_wersje_programu_proc != null) {
ProgPlusiDaj_wersje_programu_proc.ProcessKeys(sendKeyBack);
}
return false;
}

} // class
} // namespace
