using System;

using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusiNacisnij_klawisz {
/// <summary>
/// Presses a key on the user's behalf: the key named by P_Klawisz (e.g. EventDefs.KeyEsc) goes into
/// the keyboard buffer, and the calling task takes it with its next ProcessKeys. Written from its
/// callers (IPlusiNacisnij_klawisz).
/// </summary>
public class PlusiNacisnij_klawisz : IPlusiNacisnij_klawisz {

public ExecutionControl executionControl;
public FieldStack reflect;

public string field_P_Klawisz = "";

[ParentProgram(true, true)]
public object parent;

public PlusiNacisnij_klawisz() {
reflect = new FieldStack(this, true);
}

public PlusiNacisnij_klawisz(object parentControl) {
parent = parentControl;
reflect = new FieldStack(this, true);
}

public static PlusiNacisnij_klawisz Provide(object parentControl) {
return new PlusiNacisnij_klawisz(parentControl);
}

public virtual void Run(string ParamP_Klawisz) {
field_P_Klawisz = ParamP_Klawisz ?? "";
executionControl = new ExecutionControl('Q', true, true, true, true);
FormStack.Stack.Add(executionControl);
Keyboard.KeyPut(field_P_Klawisz);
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
