/*
 * Looks up a printer row of type "O" for the current user and, when one is found, runs the SET
 * task. DataInitialize binds the query parameters to "O" and to the upper-cased name of user 0,
 * re-runs the query and reads its first row into tableDrukarkiLink2. It sets v_Jest_DEF to whether
 * a row was found, and RowInitialize starts SET only when v_Jest_DEF is true. Run uses the same
 * row loop as other programs, with an ExecutionControl pushed on FormStack, and Terminate,
 * CloseForm and ProcessKeys forward to SET when it was started.
 */
#pragma warning disable 109x

using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Auth;
using LengthInt = System.Int32;
using RalsaDex;
using KMPRuntime.Attribute;

namespace ZenteNor.iUstal_INI_drukarki_WYDRUK {
public class iUstal_INI_drukarki_WYDRUK : ZenteNor.AllPrograms.IiUstal_INI_drukarki_WYDRUK {

private const string format_RET_Komenda_druk_ = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
private const string format_v_Jest_DEF = @"X";

public ExecutionControl executionControl;
public FieldStack reflect;

public TableDrukarki tableDrukarkiLink2 = new TableDrukarki();

public string field_RET_Komenda_druk_ = Language.ZeroStr(@"", format_RET_Komenda_druk_);
public bool isDirty_RET_Komenda_druk_;
public bool field_v_Jest_DEF;
public bool isDirty_v_Jest_DEF;

[ParentProgram(true, true)]
public object parent;

KMPRuntime.Database.DataEngine DataSource2tableDrukarki;

public SET TaskSET;

public event EventHandler eventUpdate_RET_Komenda_druk_;
public event EventHandler eventUpdate_v_Jest_DEF;

public iUstal_INI_drukarki_WYDRUK() {
RegisterFields();
}

public iUstal_INI_drukarki_WYDRUK(object parentControl) {
parent = parentControl;
RegisterFields();
}

public virtual string FormatRET_Komenda_druk_ {
get { return format_RET_Komenda_druk_; }
}

public virtual string RET_Komenda_druk_ {
get { return field_RET_Komenda_druk_; }
set {
if(field_RET_Komenda_druk_ != Language.ZeroStr(value, format_RET_Komenda_druk_)) {
field_RET_Komenda_druk_ = Language.ZeroStr(value, format_RET_Komenda_druk_);
isDirty_RET_Komenda_druk_ = true;
if(eventUpdate_RET_Komenda_druk_ != null) {
eventUpdate_RET_Komenda_druk_(this, null);
}
}
}
}

public virtual string Formatv_Jest_DEF {
get { return format_v_Jest_DEF; }
}

public virtual bool v_Jest_DEF {
get { return field_v_Jest_DEF; }
set {
if(field_v_Jest_DEF != value) {
field_v_Jest_DEF = value;
isDirty_v_Jest_DEF = true;
if(eventUpdate_v_Jest_DEF != null) {
eventUpdate_v_Jest_DEF(this, null);
}
}
}
}

public virtual string v_Jest_DEF_String {
get { return Language.Str(v_Jest_DEF, format_v_Jest_DEF); }
set { v_Jest_DEF = Language.ValBool(value, format_v_Jest_DEF); }
}

private void RegisterFields() {
reflect = new FieldStack(this, true);
reflect.Register("[RET Komenda druk  ]", null, typeof(string), delegate() { return RET_Komenda_druk_; }, delegate(object val) { RET_Komenda_druk_ = (string) val; }, delegate(object val) { field_RET_Komenda_druk_ = (string) val; }, delegate() { return isDirty_RET_Komenda_druk_; });
tableDrukarkiLink2.RegisterTyp(reflect);
tableDrukarkiLink2.RegisterOperatorSymbol_dr_(reflect);
tableDrukarkiLink2.RegisterSymbol(reflect);

reflect.Register("v-Jest DEF", null, typeof(bool), delegate() { return v_Jest_DEF; }, delegate(object val) { v_Jest_DEF = (bool) val; }, delegate(object val) { field_v_Jest_DEF = (bool) val; }, delegate() { return isDirty_v_Jest_DEF; });
}

private void ResetDirty() {
isDirty_RET_Komenda_druk_ = false;
isDirty_v_Jest_DEF = false;
tableDrukarkiLink2.ResetDirty();
}

public static iUstal_INI_drukarki_WYDRUK Provide(object parentControl) {
return new iUstal_INI_drukarki_WYDRUK(parentControl);
}

private void RowInitialize() {
// TaskSET stays null unless a matching row was found, which is why Terminate, CloseForm and
// ProcessKeys check it before calling it.
if(v_Jest_DEF == true) {
TaskSET = SET.Provide(this);
TaskSET.Run();
}
}

private void InitDatabase() {
tableDrukarkiLink2.SetFields("id_num,Typ,OperatorSymboldr,Symbol");
tableDrukarkiLink2.CreateTable();
// The filter tests equality on the Min parameters, whose values DataInitialize supplies before
// each requery.
tableDrukarkiLink2.SetWhereFilter(@"(Typ = @TypMin) AND (OperatorSymboldr = @OperatorSymboldrMin)");
tableDrukarkiLink2.SetOrder(tableDrukarkiLink2.GetKey(1, true));
// The source is not initialised here. DataInitialize adds the parameters and calls ReinitSource
// before any row is read.
DataSource2tableDrukarki = tableDrukarkiLink2.GetSource();
}

public virtual void Run() {
executionControl = new ExecutionControl('Q', true, true, true, true);
FormStack.Stack.Add(executionControl);
InitDatabase();
// The loop body runs only after RowLoadData succeeds. Whatever the mode, it then calls Update on
// the printer table.
for(int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
RowInitialize();
if(executionControl.IsCreateMode) {
tableDrukarkiLink2.Update();
}
if(executionControl.IsUpdateMode) {
tableDrukarkiLink2.Update();
}
if(executionControl.IsDeleteMode) {
tableDrukarkiLink2.Update();
}
executionControl.ApplicationEvents();
}
Terminate();
FormStack.Stack.Remove(executionControl);
}

public virtual void Run(string ParamRET_Komenda_druk_) {
// The parameter is written to the field directly, so it sets no dirty flag and raises no event.
field_RET_Komenda_druk_ = Language.ZeroStr(ParamRET_Komenda_druk_, FormatRET_Komenda_druk_);
Run();
}

public virtual void Terminate() {
if(TaskSET != null) {
TaskSET.Terminate();
}
CloseForm();
DataSource2tableDrukarki = null;
tableDrukarkiLink2.ResetIdentity();
}

public virtual void CloseForm() {
if(TaskSET != null) {
TaskSET.CloseForm();
}
}

public virtual bool RowLoadData(int RowNumber) {
executionControl.DisableKeys = true;
bool dataResult;
bool whereFilter = true;
// Once CurrentDataRow holds a row number, whereFilter is true, so the next call returns false and
// the Run loop ends.
if(executionControl.CurrentDataRow != -1) {
if(whereFilter) {
executionControl.DisableKeys = false;
return false;
}
}
dataResult = DataInitialize(RowNumber);
// CurrentDataRow is recorded even though the load result is ignored for this purpose, which
// enables the stop check above.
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
tableDrukarkiLink2.ResetIdentity();
if(DataSource2tableDrukarki != null) {
DataSource2tableDrukarki.AddQuery("TypMin", tableDrukarkiLink2.PrepareTyp("O"));
DataSource2tableDrukarki.AddQuery("TypMax", tableDrukarkiLink2.PrepareTyp("O"));
// The user name is upper-cased before it is bound, so the match depends on the OperatorSymboldr
// values stored in upper case. Min and Max receive the same value.
DataSource2tableDrukarki.AddQuery("OperatorSymboldrMin", tableDrukarkiLink2.PrepareOperatorSymbol_dr_(Users.User(0).ToUpper()));
DataSource2tableDrukarki.AddQuery("OperatorSymboldrMax", tableDrukarkiLink2.PrepareOperatorSymbol_dr_(Users.User(0).ToUpper()));
DataSource2tableDrukarki.ReinitSource();
}
if(DataSource2tableDrukarki != null) {
// Only row 0 of the requeried result is read, whatever RowNumber is.
if(DataSource2tableDrukarki.HasRow(0)) {
System.Data.DataRowView row = DataSource2tableDrukarki.ReadRow(0);
tableDrukarkiLink2.ReadIdentity(row);
tableDrukarkiLink2.ReadTyp(row);
tableDrukarkiLink2.ReadOperatorSymbol_dr_(row);
tableDrukarkiLink2.ReadSymbol(row);
v_Jest_DEF = true;
} else {
// When no row matches, the table fields are blanked so that nothing from an earlier read remains,
// and v_Jest_DEF turns false, which keeps SET from running.
tableDrukarkiLink2.ResetIdentity();
tableDrukarkiLink2.Typ = "";
tableDrukarkiLink2.OperatorSymbol_dr_.Operator = "";
tableDrukarkiLink2.Symbol.Operator = "";
v_Jest_DEF = false;
}
}
// The method returns true even when no source exists or no row matched. The outcome is carried by
// v_Jest_DEF, not by this result.
return true;
}

public virtual bool ProcessKeys(bool sendKeyBack) {
// Keys are forwarded to SET when it was started. The method always returns false.
if(TaskSET != null) {
TaskSET.ProcessKeys(sendKeyBack);
}
return false;
}

} // class
} // namespace
