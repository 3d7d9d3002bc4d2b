/*
 * Computes two header values and passes everything else through. Run(...) copies the ten
 * parameters into fields: the width and the line count only when given, the time with null taken
 * as "", and each of the six lines through ZeroStr with that line's own format. Run() then
 * overwrites the time and the line count, so any values passed for those two are always replaced.
 * The count is the position of the last line that isn't blank after trimming.
 */
using System;

using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusiNaglowek_wydruku_WYDRUK {
/// <summary>
/// Prepares the header of a printout: RET_CzasData gets the print time ("dd.MM.yyyy  HH:mm") and
/// RET_ilosc_wierszy the number of header lines the caller's six lines RET_L1..RET_L6 take (up to
/// the last one that isn't blank). The width, the printer codes and the lines come back as given.
/// Written from its callers (IPlusiNaglowek_wydruku_WYDRUK).
/// </summary>
public class PlusiNaglowek_wydruku_WYDRUK : IPlusiNaglowek_wydruku_WYDRUK {

public ExecutionControl executionControl;
public FieldStack reflect;

public int field_P_szer_wydruku;
private DataKody_ster_drukarki data_P_kod_ster_druk_ = new DataKody_ster_drukarki();
public int field_RET_ilosc_wierszy;
public string field_RET_CzasData = "";
/// <summary>
/// Fixed at six entries; RET_L1..RET_L6 map to indexes 0..5, and both loops rely on that length.
/// </summary>
private DataLinia_wydruku[] lines = { new DataLinia_wydruku(), new DataLinia_wydruku(), new DataLinia_wydruku(), new DataLinia_wydruku(), new DataLinia_wydruku(), new DataLinia_wydruku() };

[ParentProgram(true, true)]
public object parent;

public PlusiNaglowek_wydruku_WYDRUK() {
reflect = new FieldStack(this, true);
}

public PlusiNaglowek_wydruku_WYDRUK(object parentControl) {
parent = parentControl;
reflect = new FieldStack(this, true);
}

public virtual int P_szer_wydruku { get { return field_P_szer_wydruku; } }
public virtual DataKody_ster_drukarki P_kod_ster_druk_ { get { return data_P_kod_ster_druk_; } }
public virtual int RET_ilosc_wierszy { get { return field_RET_ilosc_wierszy; } }
public virtual string RET_CzasData { get { return field_RET_CzasData; } }
public virtual DataLinia_wydruku RET_L1 { get { return lines[0]; } }
public virtual DataLinia_wydruku RET_L2 { get { return lines[1]; } }
public virtual DataLinia_wydruku RET_L3 { get { return lines[2]; } }
public virtual DataLinia_wydruku RET_L4 { get { return lines[3]; } }
public virtual DataLinia_wydruku RET_L5 { get { return lines[4]; } }
public virtual DataLinia_wydruku RET_L6 { get { return lines[5]; } }

public static PlusiNaglowek_wydruku_WYDRUK Provide(object parentControl) {
return new PlusiNaglowek_wydruku_WYDRUK(parentControl);
}

public virtual void Run() {
executionControl = new ExecutionControl('Q', true, true, true, true);
FormStack.Stack.Add(executionControl);
// Two spaces separate date and time, giving a 17-character string.
field_RET_CzasData = DateTime.Now.ToString("dd.MM.yyyy  HH:mm");
// Reset to 0 so a count passed in never survives; six blank lines give 0.
field_RET_ilosc_wierszy = 0;
for(int i = 0; i < lines.Length; i++) {
// Blank lines in the middle still count and only trailing ones are dropped. With L1 and L3 filled
// and the rest blank, i reaches 2 last, so the result is 3.
if(Strings.SLength(Strings.STrim(lines[i].Linia_wydruku)) > 0) {
field_RET_ilosc_wierszy = i + 1;
}
}
Terminate();
FormStack.Stack.Remove(executionControl);
}

public virtual void Run(int? ParamP_szer_wydruku, string ParamP_kod_ster_druk_, int? ParamRET_ilosc_wierszy, string ParamRET_CzasData, string ParamRET_L1, string ParamRET_L2, string ParamRET_L3, string ParamRET_L4, string ParamRET_L5, string ParamRET_L6) {
// A null width keeps the previous value of the field.
if(ParamP_szer_wydruku.HasValue) {
field_P_szer_wydruku = ParamP_szer_wydruku.Value;
}
P_kod_ster_druk_.field_Kody_ster_drukarki = Language.ZeroStr(ParamP_kod_ster_druk_, P_kod_ster_druk_.FormatKody_ster_drukarki);
if(ParamRET_ilosc_wierszy.HasValue) {
field_RET_ilosc_wierszy = ParamRET_ilosc_wierszy.Value;
}
// Stored only to be replaced by Run; null becomes "" rather than null.
field_RET_CzasData = ParamRET_CzasData ?? "";
// The order here must match the lines array, as given[i] fills lines[i].
string[] given = { ParamRET_L1, ParamRET_L2, ParamRET_L3, ParamRET_L4, ParamRET_L5, ParamRET_L6 };
for(int i = 0; i < lines.Length; i++) {
lines[i].field_Linia_wydruku = Language.ZeroStr(given[i], lines[i].FormatLinia_wydruku);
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
