using System;
using System.Diagnostics;

using KMPRuntime.Auth;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusiZapisz_START_pozycja_menu_PR {
/// <summary>
/// Writes the log entry of a menu procedure's start: the time, "START", the procedure that runs it
/// (its parent) and the operator, as one line through System.Diagnostics.Trace (the program's .config
/// chooses where trace lines go). Written from its callers (IPlusiZapisz_START_pozycja_menu_PR).
/// </summary>
public class PlusiZapisz_START_pozycja_menu_PR : IPlusiZapisz_START_pozycja_menu_PR {

public ExecutionControl executionControl;
public FieldStack reflect;

[ParentProgram(true, true)]
public object parent;

public PlusiZapisz_START_pozycja_menu_PR() {
reflect = new FieldStack(this, true);
}

public PlusiZapisz_START_pozycja_menu_PR(object parentControl) {
parent = parentControl;
reflect = new FieldStack(this, true);
}

public static PlusiZapisz_START_pozycja_menu_PR Provide(object parentControl) {
return new PlusiZapisz_START_pozycja_menu_PR(parentControl);
}

public virtual void Run() {
executionControl = new ExecutionControl('Q', true, true, true, true);
FormStack.Stack.Add(executionControl);
Trace.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " START " + (parent == null ? "" : parent.GetType().Name) + " " + Users.User(0));
Trace.Flush();
Terminate();
FormStack.Stack.Remove(executionControl);
}

public virtual void Terminate() {
}

public virtual void CloseForm() {
}

public virtual bool ProcessKeys(bool sendKeyBack) {
return false;
}

} // class
}
