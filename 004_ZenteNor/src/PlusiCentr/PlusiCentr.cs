using System;
using System.Drawing;
using System.Windows.Forms;

using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusiCentr {
/// <summary>
/// The centred "please wait" message of a long job: Run shows P_Tekst in a small window in the middle
/// of the screen and returns at once, so the job goes on; with P_Czekaj the wait cursor shows as
/// well. The caller's Terminate closes the window when the job is done. Written from its callers
/// (IPlusiCentr).
/// </summary>
public class PlusiCentr : IPlusiCentr {

public ExecutionControl executionControl;
public FieldStack reflect;

public string field_P_Tekst = "";
public bool field_P_Czekaj;

[ParentProgram(true, true)]
public object parent;

private Form form;

public PlusiCentr() {
reflect = new FieldStack(this, true);
}

public PlusiCentr(object parentControl) {
parent = parentControl;
reflect = new FieldStack(this, true);
}

public static PlusiCentr Provide(object parentControl) {
return new PlusiCentr(parentControl);
}

public virtual void Run() {
executionControl = new ExecutionControl('Q', true, true, true, true);
FormStack.Stack.Add(executionControl);
executionControl.TerminateMethod = Terminate;
form = new Form();
form.FormBorderStyle = FormBorderStyle.FixedSingle;
form.ControlBox = false;
form.ShowInTaskbar = false;
form.StartPosition = FormStartPosition.CenterScreen;
form.Text = "";
Label label = new Label();
label.Text = Strings.STrim(field_P_Tekst);
label.AutoSize = true;
label.Padding = new Padding(24);
form.Controls.Add(label);
form.AutoSize = true;
form.AutoSizeMode = AutoSizeMode.GrowAndShrink;
form.Show();
form.Refresh();
if(field_P_Czekaj) {
Cursor.Current = Cursors.WaitCursor;
}
}

public virtual void Run(string ParamP_Tekst) {
field_P_Tekst = ParamP_Tekst ?? "";
Run();
}

public virtual void Run(string ParamP_Tekst, bool? ParamP_Czekaj) {
field_P_Tekst = ParamP_Tekst ?? "";
field_P_Czekaj = ParamP_Czekaj.HasValue && ParamP_Czekaj.Value;
Run();
}

/// <summary>
/// Closes the message; a second call does nothing.
/// </summary>
public virtual void Terminate() {
CloseForm();
if(executionControl != null) {
FormStack.Stack.Remove(executionControl);
executionControl = null;
}
}

public virtual void CloseForm() {
if(form != null) {
form.Close();
form.Dispose();
form = null;
if(field_P_Czekaj) {
Cursor.Current = Cursors.Default;
}
}
}

} // class
}
