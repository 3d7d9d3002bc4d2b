/*
 * Produces one header line naming the logged-in operator. Both Run overloads store the starting
 * line through its format and set the width, 0 when none is given. Run() then replaces the line
 * with "Operator: " plus Users.User(1), falling back to Users.User(0), and cuts it to the width.
 */
using System;

using KMPRuntime.Auth;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusiNazwa_operatora_w_nagl_PROC {
/// <summary>
/// Builds the operator's line of a printout header into RET_Linia: "Operator: " and the logged-in
/// user's name (the login when the name is blank), cut to P_Szerokosc when a width is given.
/// Written from its callers (IPlusiNazwa_operatora_w_nagl_PROC).
/// </summary>
public class PlusiNazwa_operatora_w_nagl_PROC : IPlusiNazwa_operatora_w_nagl_PROC {

public ExecutionControl executionControl;
public FieldStack reflect;

private DataLinia_wydruku data_RET_Linia = new DataLinia_wydruku();
public int field_P_Szerokosc;

[ParentProgram(true, true)]
public object parent;

public PlusiNazwa_operatora_w_nagl_PROC() {
reflect = new FieldStack(this, true);
}

public PlusiNazwa_operatora_w_nagl_PROC(object parentControl) {
parent = parentControl;
reflect = new FieldStack(this, true);
}

public virtual DataLinia_wydruku RET_Linia { get { return data_RET_Linia; } }

public static PlusiNazwa_operatora_w_nagl_PROC Provide(object parentControl) {
return new PlusiNazwa_operatora_w_nagl_PROC(parentControl);
}

public virtual void Run() {
executionControl = new ExecutionControl('Q', true, true, true, true);
FormStack.Stack.Add(executionControl);
// Trimmed so a padded but empty name counts as blank and triggers the fallback.
string name = Strings.STrim(Users.User(1));
string line = "Operator: " + (name.Length > 0 ? name : Strings.STrim(Users.User(0)));
// Width 0 or less means no cut. With width 12 and name "ABCDEF", the 16-character line becomes
// "Operator: AB".
if(field_P_Szerokosc > 0 && line.Length > field_P_Szerokosc) {
line = line.Substring(0, field_P_Szerokosc);
}
// Overwrites the line that was passed in; that value is never used.
RET_Linia.Linia_wydruku = line;
Terminate();
FormStack.Stack.Remove(executionControl);
}

public virtual void Run(string ParamRET_Linia) {
RET_Linia.field_Linia_wydruku = Language.ZeroStr(ParamRET_Linia, RET_Linia.FormatLinia_wydruku);
// Reset so a width left from an earlier call on the same instance isn't applied.
field_P_Szerokosc = 0;
Run();
}

public virtual void Run(string ParamRET_Linia, int? ParamP_Szerokosc) {
RET_Linia.field_Linia_wydruku = Language.ZeroStr(ParamRET_Linia, RET_Linia.FormatLinia_wydruku);
field_P_Szerokosc = ParamP_Szerokosc.HasValue ? ParamP_Szerokosc.Value : 0;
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
