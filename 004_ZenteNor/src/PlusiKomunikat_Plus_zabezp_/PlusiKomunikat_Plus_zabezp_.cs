using System;
using System.Windows.Forms;

using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusiKomunikat_Plus_zabezp_ {
/// <summary>
/// The message window the procedures show a text in: P_Pytanie holds the text, each '&amp;' starts a
/// new line; with P_Blad set the window shows an error. The window is modal: Run returns when the
/// user has closed it. Written from its callers (IPlusiKomunikat_Plus_zabezp_).
/// </summary>
public class PlusiKomunikat_Plus_zabezp_ : IPlusiKomunikat_Plus_zabezp_ {

private const string format_P_Pytanie = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

public ExecutionControl executionControl;
public FieldStack reflect;

public string field_P_Pytanie = Language.ZeroStr(@"", format_P_Pytanie);
public bool isDirty_P_Pytanie;
public bool field_P_Blad;

[ParentProgram(true, true)]
public object parent;

public event EventHandler eventUpdate_P_Pytanie;

public PlusiKomunikat_Plus_zabezp_() {
RegisterFields();
}

public PlusiKomunikat_Plus_zabezp_(object parentControl) {
parent = parentControl;
RegisterFields();
}

public virtual string P_Pytanie {
get { return field_P_Pytanie; }
set {
if(field_P_Pytanie != Language.ZeroStr(value, format_P_Pytanie)) {
field_P_Pytanie = Language.ZeroStr(value, format_P_Pytanie);
isDirty_P_Pytanie = true;
if(eventUpdate_P_Pytanie != null) {
eventUpdate_P_Pytanie(this, null);
}
}
}
}

private void RegisterFields() {
reflect = new FieldStack(this, true);
reflect.Register("P - Pytanie", null, typeof(string), delegate() { return P_Pytanie; }, delegate(object val) { P_Pytanie = (string) val; }, delegate(object val) { field_P_Pytanie = (string) val; }, delegate() { return isDirty_P_Pytanie; });
}

public static PlusiKomunikat_Plus_zabezp_ Provide(object parentControl) {
return new PlusiKomunikat_Plus_zabezp_(parentControl);
}

public virtual void Run() {
executionControl = new ExecutionControl('Q', true, true, true, true);
FormStack.Stack.Add(executionControl);
string text = Strings.RightTrim(P_Pytanie).Replace("&", Environment.NewLine);
MessageBox.Show(Form.ActiveForm, text, field_P_Blad ? "Błąd" : "Komunikat", MessageBoxButtons.OK, field_P_Blad ? MessageBoxIcon.Error : MessageBoxIcon.Information);
Terminate();
FormStack.Stack.Remove(executionControl);
}

public virtual void Run(string ParamP_Pytanie) {
field_P_Pytanie = Language.ZeroStr(ParamP_Pytanie, format_P_Pytanie);
field_P_Blad = false;
Run();
}

/// <summary>
/// A null flag shows the text as a plain message.
/// </summary>
public virtual void Run(string ParamP_Pytanie, bool? ParamP_Blad) {
field_P_Pytanie = Language.ZeroStr(ParamP_Pytanie, format_P_Pytanie);
field_P_Blad = ParamP_Blad.HasValue && ParamP_Blad.Value;
Run();
}

public virtual void Terminate() {
CloseForm();
}

public virtual void CloseForm() {
}

public virtual bool ProcessKeys(bool sendKeyBack) {
return false;
}

} // class
}
