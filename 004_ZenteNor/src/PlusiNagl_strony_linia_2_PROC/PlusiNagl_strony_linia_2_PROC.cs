using System;

using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusiNagl_strony_linia_2_PROC {
/// <summary>
/// Builds the second line of a printout's page header: the title centred in the print width and
/// "Str. N" (the page number) at its right end, into RET_Linia_2. The width, title and page come
/// back unchanged. Written from its callers (IPlusiNagl_strony_linia_2_PROC).
/// </summary>
public class PlusiNagl_strony_linia_2_PROC : IPlusiNagl_strony_linia_2_PROC {

public ExecutionControl executionControl;
public FieldStack reflect;

public int field_P_Szerokosc_wydruku;
private DataLinia_wydruku data_P_Tytul_wydruku = new DataLinia_wydruku();
private DataNr_strony_wydruku data_P_strona = new DataNr_strony_wydruku();
private DataLinia_wydruku data_RET_Linia_2 = new DataLinia_wydruku();

[ParentProgram(true, true)]
public object parent;

public PlusiNagl_strony_linia_2_PROC() {
reflect = new FieldStack(this, true);
}

public PlusiNagl_strony_linia_2_PROC(object parentControl) {
parent = parentControl;
reflect = new FieldStack(this, true);
}

public virtual int P_Szerokosc_wydruku { get { return field_P_Szerokosc_wydruku; } }
public virtual DataLinia_wydruku P_Tytul_wydruku { get { return data_P_Tytul_wydruku; } }
public virtual DataNr_strony_wydruku P_strona { get { return data_P_strona; } }
public virtual DataLinia_wydruku RET_Linia_2 { get { return data_RET_Linia_2; } }

public static PlusiNagl_strony_linia_2_PROC Provide(object parentControl) {
return new PlusiNagl_strony_linia_2_PROC(parentControl);
}

public virtual void Run() {
executionControl = new ExecutionControl('Q', true, true, true, true);
FormStack.Stack.Add(executionControl);
string page = "Str. " + Strings.STrim(Language.Str(P_strona.Nr_strony_wydruku, "###"));
string title = Strings.STrim(P_Tytul_wydruku.Linia_wydruku);
// The title is centred in the width left of the page number; a title too long for it is cut.
int room = Math.Max(0, P_Szerokosc_wydruku - page.Length - 1);
if(title.Length > room) {
title = title.Substring(0, room);
}
string line = Strings.Repeat(" ", (room - title.Length) / 2) + title;
RET_Linia_2.Linia_wydruku = line + Strings.Repeat(" ", Math.Max(1, P_Szerokosc_wydruku - line.Length - page.Length)) + page;
Terminate();
FormStack.Stack.Remove(executionControl);
}

public virtual void Run(int? ParamP_Szerokosc_wydruku, string ParamP_Tytul_wydruku, int? ParamP_strona, string ParamRET_Linia_2) {
if(ParamP_Szerokosc_wydruku.HasValue) {
field_P_Szerokosc_wydruku = ParamP_Szerokosc_wydruku.Value;
}
P_Tytul_wydruku.field_Linia_wydruku = Language.ZeroStr(ParamP_Tytul_wydruku, P_Tytul_wydruku.FormatLinia_wydruku);
if(ParamP_strona.HasValue) {
P_strona.field_Nr_strony_wydruku = ParamP_strona.Value;
}
RET_Linia_2.field_Linia_wydruku = Language.ZeroStr(ParamRET_Linia_2, RET_Linia_2.FormatLinia_wydruku);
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
