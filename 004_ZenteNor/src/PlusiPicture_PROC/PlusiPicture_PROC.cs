using System;

using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusiPicture_PROC {
/// <summary>
/// Lays a value out by a picture: RET_STRING is PAR_VAR shown through the picture PAR_PIC (blanks
/// around it cut off), e.g. an inventory number through the pattern WzorNrInw of AMParAmor; an empty
/// picture gives the value as it is. Written from its callers (IPlusiPicture_PROC).
/// </summary>
public class PlusiPicture_PROC : IPlusiPicture_PROC {

public ExecutionControl executionControl;
public FieldStack reflect;

public string field_PAR_VAR = "";
public string field_PAR_PIC = "";
public string field_RET_STRING = "";

[ParentProgram(true, true)]
public object parent;

public PlusiPicture_PROC() {
reflect = new FieldStack(this, true);
}

public PlusiPicture_PROC(object parentControl) {
parent = parentControl;
reflect = new FieldStack(this, true);
}

public virtual string PAR_VAR {
get { return field_PAR_VAR; }
set { field_PAR_VAR = value ?? ""; }
}

public virtual string PAR_PIC {
get { return field_PAR_PIC; }
set { field_PAR_PIC = value ?? ""; }
}

public virtual string RET_STRING {
get { return field_RET_STRING; }
set { field_RET_STRING = value ?? ""; }
}

public static PlusiPicture_PROC Provide(object parentControl) {
return new PlusiPicture_PROC(parentControl);
}

public virtual void Run() {
executionControl = new ExecutionControl('Q', true, true, true, true);
FormStack.Stack.Add(executionControl);
string picture = Strings.STrim(PAR_PIC);
RET_STRING = picture.Length == 0 ? PAR_VAR : Language.Str(PAR_VAR, picture);
Terminate();
FormStack.Stack.Remove(executionControl);
}

public virtual void Run(string ParamPAR_VAR, string ParamPAR_PIC, string ParamRET_STRING) {
PAR_VAR = ParamPAR_VAR;
PAR_PIC = ParamPAR_PIC;
RET_STRING = ParamRET_STRING;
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
