/*
 * Adds a per-row value into running totals kept in the runtime field stack. Run registers an
 * execution control and loops for as long as RowLoadData allows. On each pass, RowInitialize adds
 * field 105's current value to two totals every time, and to one of two further pairs chosen by
 * the parent table's WskWNP flag.
 */
using System.Windows.Forms;
using System.Data.SqlTypes;
using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
namespace ZenteNor.PlusSyntet_podm_zest_WP_UM_AM_W {
public class Suma_11 {
public ExecutionControl executionControl;
public FieldStack reflect;
[ParentProgram(false,true)]
public Wydruk parent;
public Suma_11() {
RegisterFields();
}
public Suma_11(Wydruk parentControl) {
parent = parentControl;
RegisterFields();
}
private void RegisterFields(){
// The field stack is bound to this instance, and RowInitialize reads and writes every total
// through it, so it must exist before Run.
reflect = new FieldStack(this,false);
}
public static Suma_11 Provide(Wydruk parentControl) {
return new Suma_11(parentControl);
}
private void RowInitialize()
{
if (parent.tableAMNKaSTra.WskWNP)
{
// Each slot is FieldNum(n) plus Runtime.IterCount(this,0) minus 1: with IterCount 1 the base slot
// itself is updated, and with IterCount 3 the slot two past it. AddObj combines the stored total
// with field 105's value at the same offset.
reflect.FieldSetCurr(reflect.FieldNum(151) + Runtime.IterCount(this,0) - 1, Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(151) + Runtime.IterCount(this,0) - 1), reflect.FieldGetCurr<object>(reflect.FieldNum(105) + Runtime.IterCount(this,0) - 1)));
reflect.FieldSetCurr(reflect.FieldNum(184) + Runtime.IterCount(this,0) - 1, Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(184) + Runtime.IterCount(this,0) - 1), reflect.FieldGetCurr<object>(reflect.FieldNum(105) + Runtime.IterCount(this,0) - 1)));
}
// The flag is tested again instead of using else, so the value goes to 151/184 or to 162/195
// depending on it.
if (! parent.tableAMNKaSTra.WskWNP)
{
reflect.FieldSetCurr(reflect.FieldNum(162) + Runtime.IterCount(this,0) - 1, Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(162) + Runtime.IterCount(this,0) - 1), reflect.FieldGetCurr<object>(reflect.FieldNum(105) + Runtime.IterCount(this,0) - 1)));
reflect.FieldSetCurr(reflect.FieldNum(195) + Runtime.IterCount(this,0) - 1, Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(195) + Runtime.IterCount(this,0) - 1), reflect.FieldGetCurr<object>(reflect.FieldNum(105) + Runtime.IterCount(this,0) - 1)));
}
// These two totals receive the value on every row, whatever the flag says.
reflect.FieldSetCurr(reflect.FieldNum(173) + Runtime.IterCount(this,0) - 1, Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(173) + Runtime.IterCount(this,0) - 1), reflect.FieldGetCurr<object>(reflect.FieldNum(105) + Runtime.IterCount(this,0) - 1)));
reflect.FieldSetCurr(reflect.FieldNum(206) + Runtime.IterCount(this,0) - 1, Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(206) + Runtime.IterCount(this,0) - 1), reflect.FieldGetCurr<object>(reflect.FieldNum(105) + Runtime.IterCount(this,0) - 1)));
}
public virtual void Run() {
executionControl = new ExecutionControl('M',true,true,true,true);
// The control stays on FormStack for the whole loop and is removed only after Terminate returns.
FormStack.Stack.Add(executionControl);
for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
{
RowInitialize();
executionControl.ApplicationEvents();
}
Terminate();
FormStack.Stack.Remove(executionControl);
}
public virtual void Terminate() {
}
public virtual void CloseForm()
{
}
public virtual bool RowLoadData(int RowNumber)
{
// Keys are disabled while a row loads and re-enabled on every return path.
executionControl.DisableKeys=true;
bool success;
// The limit of 11 applies only while CurrentDataRow is not -1.
bool terminateHere = (Runtime.IterCount(this,0) >= 11);
if (executionControl.CurrentDataRow != -1) {
if (terminateHere) {
executionControl.DisableKeys=false;
return false;
}
}
success = DataInitialize(RowNumber);
executionControl.CurrentDataRow = RowNumber;
if (success) {
executionControl.DisableKeys=false;
return true;
} else {
executionControl.DisableKeys=false;
return false;
}
}
private bool DataInitialize(int RowNumber)
{
// This always succeeds, so the loop ends only through the iteration limit in RowLoadData.
return true;
}
public virtual bool ProcessKeys(bool sendKeyBack) {
return false;
}
}
}
