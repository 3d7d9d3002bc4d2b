using System;

using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.NacisnietoButtonOK {
/// <summary>
/// Runs when the user presses a dialog's OK button: RET_BylOK answers true, and the Close event goes
/// into the keyboard buffer (Esc is the cancel's, which the callers test with GetLastKey), so the
/// dialog's task ends with the calling task's next ProcessKeys and its finalize step sees that OK
/// was pressed. Written from its callers (INacisnietoButtonOK).
/// </summary>
public class NacisnietoButtonOK : INacisnietoButtonOK {

public ExecutionControl executionControl;
public FieldStack reflect;

private DataTak_Nie_P data_RET_BylOK = new DataTak_Nie_P();

[ParentProgram(true, true)]
public object parent;

public NacisnietoButtonOK() {
RegisterFields();
}

public NacisnietoButtonOK(object parentControl) {
parent = parentControl;
RegisterFields();
}

public virtual DataTak_Nie_P RET_BylOK {
get { return data_RET_BylOK; }
}

private void RegisterFields() {
reflect = new FieldStack(this, true);
RET_BylOK.Register(reflect, "RET - Byl OK");
}

public static NacisnietoButtonOK Provide(object parentControl) {
return new NacisnietoButtonOK(parentControl);
}

public virtual void Run() {
executionControl = new ExecutionControl('Q', true, true, true, true);
FormStack.Stack.Add(executionControl);
RET_BylOK.Tak_Nie_P = true;
Keyboard.KeyPut(EventDefs.EventClose);
Terminate();
FormStack.Stack.Remove(executionControl);
}

public virtual void Run(bool? ParamRET_BylOK) {
if(ParamRET_BylOK.HasValue) {
RET_BylOK.field_Tak_Nie_P = ParamRET_BylOK.Value;
}
Run();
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
