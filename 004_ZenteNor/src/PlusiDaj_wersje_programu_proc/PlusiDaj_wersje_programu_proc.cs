/*
 * Looks up one program's version number in paramdod. Run(string, decimal?) stores the program name
 * through its mask and, when given, a starting version, then calls Run(). Run() builds a filtered,
 * key-ordered query on four columns of paramdod, binds the three parameters and reads row 0 if it
 * exists. The execution control is on FormStack only for the length of that lookup.
 */
using System;

using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusiDaj_wersje_programu_proc {
/// <summary>
/// Gives the version of a program module: the number that paramdod holds for the program P_Program
/// (upper case, year 0, parameter "WERSJA"), as Sprawdzenie_wersji_BAZ keeps the database's version
/// there for "AMOR". Without that row the version passed in comes back. Written from its callers
/// (IPlusiDaj_wersje_programu_proc).
/// </summary>
public class PlusiDaj_wersje_programu_proc : IPlusiDaj_wersje_programu_proc {

/// <summary>
/// Mask ZeroStr applies to every value stored in field_P_Program.
/// </summary>
private const string format_P_Program = "UUUUUUUUUU";

public ExecutionControl executionControl;
public FieldStack reflect;

public string field_P_Program = Language.ZeroStr(@"", format_P_Program);
/// <summary>
/// Starts at 0 on a new instance and keeps whatever was passed in when no row matches.
/// </summary>
public decimal field_RET_Nr_wersji_;

[ParentProgram(true, true)]
public object parent;

public Tableparamdod tableparamdodLink1 = new Tableparamdod();

public PlusiDaj_wersje_programu_proc() {
reflect = new FieldStack(this, true);
}

public PlusiDaj_wersje_programu_proc(object parentControl) {
parent = parentControl;
reflect = new FieldStack(this, true);
}

public virtual string P_Program { get { return field_P_Program; } }
public virtual decimal RET_Nr_wersji_ { get { return field_RET_Nr_wersji_; } }

public static PlusiDaj_wersje_programu_proc Provide(object parentControl) {
return new PlusiDaj_wersje_programu_proc(parentControl);
}

public virtual void Run() {
executionControl = new ExecutionControl('Q', true, true, true, true);
FormStack.Stack.Add(executionControl);
// Only these four columns are read; the first three feed the filter and Numeryczny carries the
// result.
tableparamdodLink1.SetFields("Program,RokS,Parametr,Numeryczny");
tableparamdodLink1.CreateTable();
// All three conditions are equalities despite the "Min" parameter names, so at most the rows of
// one program, year and parameter qualify.
tableparamdodLink1.SetWhereFilter("(Program = @ProgramMin) AND (RokS = @RokSMin) AND (Parametr = @ParametrMin)");
tableparamdodLink1.SetOrder(tableparamdodLink1.GetKey(1, true));
DataEngine source = tableparamdodLink1.GetSource();
// The name is trimmed and upper-cased before binding, so a padded lower-case name such as "amor  "
// is looked up as "AMOR".
source.AddQuery("ProgramMin", tableparamdodLink1.PrepareProgram(Strings.STrim(P_Program).ToUpper()));
source.AddQuery("RokSMin", tableparamdodLink1.PrepareRokS(0));
source.AddQuery("ParametrMin", tableparamdodLink1.PrepareParametr("WERSJA"));
source.InitSource();
// Only the first row under key 1's order is used. With no row, the result field is left as it was.
if(source.HasRow(0)) {
tableparamdodLink1.ReadNumeryczny(source.ReadRow(0));
field_RET_Nr_wersji_ = tableparamdodLink1.Numeryczny.S_Kwota;
}
Terminate();
FormStack.Stack.Remove(executionControl);
}

/// <summary>
/// A null version leaves the field unchanged, so on a reused instance the previous result becomes
/// the fallback.
/// </summary>
public virtual void Run(string ParamP_Program, decimal? ParamRET_Nr_wersji_) {
field_P_Program = Language.ZeroStr(ParamP_Program, format_P_Program);
if(ParamRET_Nr_wersji_.HasValue) {
field_RET_Nr_wersji_ = ParamRET_Nr_wersji_.Value;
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
