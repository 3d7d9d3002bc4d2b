/*
 * Writes page header records and, on later passes, a page-end record for a printed report. Run
 * pushes an ExecutionControl onto FormStack, lets RowLoadData drive the row loop and then calls
 * TaskFinalize. TaskFinalize reads and updates print state four parents up: line counter, page
 * number, header line and width. It appends its records through an output object three parents up.
 * When a header was already printed, it gets an IPlusiNagl_strony_linia_2_PROC child to rebuild
 * the header line and copies the child's outputs back before printing the header again. Terminate,
 * CloseForm and ProcessKeys forward to that child once it exists, and the single bool parameter is
 * exposed through FieldStack with a dirty flag and a change event.
 */
using System;
using KMPRuntime.Lang;
using System.Data.SqlClient;
using KMPRuntime.Flow;
using KMPRuntime.Report;
using KMPRuntime.Attribute;

namespace ZenteNor.PlusInformacje_o_obiekcie_W
{
/// <summary>
/// Holds one bool parameter and the child program reference, while all report state it touches
/// lives in the parent chain, so an instance is only useful once parent has been set.
/// </summary>
public class Pocz_STRONY_3
{
/// <summary>
/// Format string passed to Language.Str and Language.ValBool for every text conversion of the
/// parameter.
/// </summary>
private const string format_PAR_Pelny_naglowek="X";
/// <summary>
/// Created fresh on each Run and kept on FormStack.Stack for the run's duration; RowLoadData reads
/// and writes its CurrentDataRow and DisableKeys.
/// </summary>
public ExecutionControl executionControl;
/// <summary>
/// Built in RegisterFields, where it exposes the parameter under the name "PAR -Pelny naglowek".
/// </summary>
public FieldStack reflect;
/// <summary>
/// Backing value; the third delegate registered in RegisterFields writes here directly, skipping
/// the dirty flag and the event.
/// </summary>
public bool field_PAR_Pelny_naglowek;
/// <summary>
/// Set by the property setter on a real change and cleared by ResetDirty on each return path of
/// RowLoadData that initializes a row.
/// </summary>
public bool isDirty_PAR_Pelny_naglowek;
[ParentProgram(false,true)]
public Opisy_Czesci_skladowe parent;
/// <summary>
/// Null until TaskFinalize takes its branch for an already printed header; Terminate, CloseForm and
/// ProcessKeys check for null before forwarding.
/// </summary>
public ZenteNor.AllPrograms.IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC;
/// <summary>
/// Raised with null event arguments, and only when the value actually changes.
/// </summary>
public event EventHandler eventUpdate_PAR_Pelny_naglowek;
/// <summary>
/// Leaves parent null, so Run would fail in TaskFinalize unless parent is assigned first.
/// </summary>
public Pocz_STRONY_3()
{
  RegisterFields();
}
public Pocz_STRONY_3(Opisy_Czesci_skladowe parentControl)
{
  parent=parentControl;
  RegisterFields();
}
public virtual string FormatPAR_Pelny_naglowek
{
  get{return format_PAR_Pelny_naglowek;}
}
/// <summary>
/// Assigning the same value does nothing: no dirty flag and no event. A change sets the dirty flag
/// before the event fires, so handlers already see it as true.
/// </summary>
public virtual bool PAR_Pelny_naglowek
{
  get{return field_PAR_Pelny_naglowek;}
  set
  {
    if(field_PAR_Pelny_naglowek!=value)
    {
      field_PAR_Pelny_naglowek=value;
      isDirty_PAR_Pelny_naglowek=true;
      if(eventUpdate_PAR_Pelny_naglowek!=null)
      {
        eventUpdate_PAR_Pelny_naglowek(this,null);
      }
    }
  }
}
/// <summary>
/// Text view of the parameter, converted in both directions with the same format constant.
/// </summary>
public virtual string PAR_Pelny_naglowek_String
{
  get{return Language.Str(PAR_Pelny_naglowek,format_PAR_Pelny_naglowek);}
  set{PAR_Pelny_naglowek=Language.ValBool(value,format_PAR_Pelny_naglowek,null,false);}
}
/// <summary>
/// Registers a getter, the property setter with dirty tracking and the event, a raw setter, and a
/// dirty check; the casts to bool throw if a non-bool value is passed in.
/// </summary>
private void RegisterFields()
{
  reflect=new FieldStack(this,false);
  reflect.Register("PAR -Pelny naglowek",null,typeof(bool),
    new FieldStack.GetValue(()=>{return PAR_Pelny_naglowek;}),
    new FieldStack.SetValue((object val)=>{PAR_Pelny_naglowek=(bool)val;}),
    new FieldStack.SetValue((object val)=>{field_PAR_Pelny_naglowek=(bool)val;}),
    new FieldStack.IsDirty(()=>{return isDirty_PAR_Pelny_naglowek;}));
}
/// <summary>
/// Called by RowLoadData after DataInitialize so that loading a row does not leave the parameter
/// marked as changed.
/// </summary>
private void ResetDirty()
{
  isDirty_PAR_Pelny_naglowek=false;
}
/// <summary>
/// Factory equivalent to the parent constructor; each call returns a new instance.
/// </summary>
public static Pocz_STRONY_3 Provide(Opisy_Czesci_skladowe parentControl)
{
  return new Pocz_STRONY_3(parentControl);
}
/// <summary>
/// The order is needed: the control is pushed before rows load, TaskFinalize prints while it is
/// still on the stack, and Terminate runs before it is removed.
/// </summary>
public virtual void Run()
{
  executionControl= new ExecutionControl('M',true,true,true,true);
  FormStack.Stack.Add(executionControl);
  // Loops while RowLoadData returns true, calling ApplicationEvents once for each loaded row.
  for(int RowNumber=0;RowLoadData(RowNumber);RowNumber++)
  {
    executionControl.ApplicationEvents();
  }
  TaskFinalize();
  Terminate();FormStack.Stack.Remove(executionControl);
}
public virtual void Terminate()
{
  if(ProgPlusiNagl_strony_linia_2_PROC!=null)
  {
    ProgPlusiNagl_strony_linia_2_PROC.Terminate();
  }
  CloseForm();
}
public virtual void CloseForm()
{
  if(ProgPlusiNagl_strony_linia_2_PROC!=null)
  {
    ProgPlusiNagl_strony_linia_2_PROC.CloseForm();
  }
}
/// <summary>
/// Returns true only when CurrentDataRow is -1 on entry. It then records RowNumber there, so the
/// next call (for example RowNumber 1 after row 0) finds a row recorded and returns false, which
/// ends Run's loop after one row. Keys are disabled during the call and re-enabled on every return
/// path.
/// </summary>
public virtual bool RowLoadData(int RowNumber)
{
  executionControl.DisableKeys=true;
  bool entryFileSucceed;
  bool proceedValue=true;
  proceedValue=proceedValue||Keyboard.PoolEscKey();
  // Since proceedValue is true at this point, any call made after a row is recorded returns false
  // here.
  if(executionControl.CurrentDataRow!=-1)
  {
    if(proceedValue)
    {
      executionControl.DisableKeys=false;
      return false;
    }
  }
  // DataInitialize returns true, so the true branch below is the path taken.
  entryFileSucceed=DataInitialize(RowNumber);
  executionControl.CurrentDataRow=RowNumber;
   if(entryFileSucceed)
  {
    ResetDirty();
    executionControl.DisableKeys=false;
    return true;
  }
  ResetDirty();
  executionControl.DisableKeys=false;
  return false;
}
private bool DataInitialize(int RowNumber)
{
  return true;
}
/// <summary>
/// Forwards keys to the child when it exists but always reports false to the caller.
/// </summary>
public virtual bool ProcessKeys(bool sendKeyBack)
{
  if(ProgPlusiNagl_strony_linia_2_PROC!=null)
  {
    ProgPlusiNagl_strony_linia_2_PROC.ProcessKeys(sendKeyBack);
  }
  return false;
}
 /// <summary>
 /// Runs once after the row loop and branches on Czy_byl_NAGL_wydruku, which it reads but never
 /// sets, so exactly one of the two outer branches runs.
 /// </summary>
 private void TaskFinalize()
{
#line 286 "ZenteNor_PlusInformacje_o_obiekcie.mpd"
  // No header printed yet: the header-line argument below resolves to an empty string in this
  // branch, and the line counter is only advanced.
  if(!(parent.parent.parent.parent.Czy_byl_NAGL_wydruku))
  {
#line 288 "ZenteNor_PlusInformacje_o_obiekcie.mpd"
    // The wide and narrow layouts differ only in the material field, which the wide one adds for
    // key E; both checks read the same flag, so one layout prints.
    if(parent.parent.parent.parent.P_Szeroki.Tak_Nie_P)
    {
#line 290 "ZenteNor_PlusInformacje_o_obiekcie.mpd"
      // Arguments in order: header line, symbol, padded operator line, plant text for keys C, D or
      // E, cost-center text for D or E, material text for E, and a dash rule as long as the page
      // width. The padding count is width-9-55, so a width of 132 gives 68.
      parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_szeroki),new object[]{
      Language.Str(parent.parent.parent.parent.Czy_byl_NAGL_wydruku?parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku:"","XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
      ,Language.Str(parent.parent.parent.parent.v_Symbol_WYDRUKU_1.Symbol_wydawnictwa,"UUUUUUUUU")
      ,Language.Str(Strings.Repeat(" ",parent.parent.parent.parent.P_szerokosc_wydruku-9-55)+parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
      ,Language.Str(Strings.StrEquals(parent.parent.parent.parent.P_Klucz,"C")||Strings.StrEquals(parent.parent.parent.parent.P_Klucz,"D")||Strings.StrEquals(parent.parent.parent.parent.P_Klucz,"E")?"Zakład "+Language.Str(parent.parent.tableAMNKaSTra.SyZak,"#3P0Z0")+" "+parent.parent.tableAMSZaklLink116.NaZak:"","XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
      ,Language.Str(Strings.StrEquals(parent.parent.parent.parent.P_Klucz,"D")||Strings.StrEquals(parent.parent.parent.parent.P_Klucz,"E")?"Stan.koszt. "+Language.Str(parent.parent.tableAMStanKoszLink122.SyStan,"#7P0Z0")+" "+parent.parent.tableAMStanKoszLink122.NaStan:"","XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
      ,Language.Str(Strings.StrEquals(parent.parent.parent.parent.P_Klucz,"E")?"Mater.odp."+Language.Str(parent.parent.tableAMNKaSTra.SyMod,"#7P0Z0")+" "+parent.parent.tableAMSMOdLink130.NaMOd:"","XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
      ,Language.Str(Strings.Repeat("-",parent.parent.parent.parent.P_szerokosc_wydruku),"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
      },new object[0],new object[0]);
    }
#line 301 "ZenteNor_PlusInformacje_o_obiekcie.mpd"
    if(!parent.parent.parent.parent.P_Szeroki.Tak_Nie_P)
    {
#line 303 "ZenteNor_PlusInformacje_o_obiekcie.mpd"
      // Narrow layout: the same arguments as the wide one, without the material field.
      parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_waski),new object[]{
      Language.Str(parent.parent.parent.parent.Czy_byl_NAGL_wydruku?parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku:"","XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
      ,Language.Str(parent.parent.parent.parent.v_Symbol_WYDRUKU_1.Symbol_wydawnictwa,"UUUUUUUUU")
      ,Language.Str(Strings.Repeat(" ",parent.parent.parent.parent.P_szerokosc_wydruku-9-55)+parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
      ,Language.Str(Strings.StrEquals(parent.parent.parent.parent.P_Klucz,"C")||Strings.StrEquals(parent.parent.parent.parent.P_Klucz,"D")||Strings.StrEquals(parent.parent.parent.parent.P_Klucz,"E")?"Zakład "+Language.Str(parent.parent.tableAMNKaSTra.SyZak,"#3P0Z0")+" "+parent.parent.tableAMSZaklLink116.NaZak:"","XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
      ,Language.Str(Strings.StrEquals(parent.parent.parent.parent.P_Klucz,"D")||Strings.StrEquals(parent.parent.parent.parent.P_Klucz,"E")?"Stan.koszt. "+Language.Str(parent.parent.tableAMStanKoszLink122.SyStan,"#7P0Z0")+" "+parent.parent.tableAMStanKoszLink122.NaStan:"","XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
      ,Language.Str(Strings.Repeat("-",parent.parent.parent.parent.P_szerokosc_wydruku),"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
      },new object[0],new object[0]);
    }
#line 313 "ZenteNor_PlusInformacje_o_obiekcie.mpd"
    // Adds the full header length to the running line number instead of resetting it.
    parent.parent.parent.parent.v_NR_Lini=parent.parent.parent.parent.v_NR_Lini+parent.parent.parent.parent.v_dl_nagl_PELNEGO;
  }
#line 319 "ZenteNor_PlusInformacje_o_obiekcie.mpd"
  // A header already exists: the code closes the page, rebuilds the header line through the child,
  // prints the header again and resets the line counter.
  if(parent.parent.parent.parent.Czy_byl_NAGL_wydruku)
  {
#line 321 "ZenteNor_PlusInformacje_o_obiekcie.mpd"
    // Incremented before the page-end record, so that record and the child both get the new
    // number; for example, page 3 becomes 4.
    parent.parent.parent.parent.v_NR_Strony_wydruku=parent.parent.parent.parent.v_NR_Strony_wydruku+1;
#line 323 "ZenteNor_PlusInformacje_o_obiekcie.mpd"
    // The page-end record carries the formatted page number and the character made from code 12.
    parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Koniec_STR_7),new object[]{
    Language.Str(parent.parent.parent.parent.v_NR_Strony_wydruku,"####"),Language.Str(Language.ToOldChar(12),"X")},new object[0],new object[0]);
#line 325 "ZenteNor_PlusInformacje_o_obiekcie.mpd"
    // Requests a new child on every pass through this branch, replacing any earlier reference held
    // in the field.
    ProgPlusiNagl_strony_linia_2_PROC=ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNagl_strony_linia_2_PROC>(this);
#line 325 "ZenteNor_PlusInformacje_o_obiekcie.mpd"
    // Passes width, title, page number and the current header line; the four assignments below
    // copy the child's results back into the parent state, so the header printed next uses the
    // rebuilt line.
    ProgPlusiNagl_strony_linia_2_PROC.Run(parent.parent.parent.parent.P_szerokosc_wydruku,parent.parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku,parent.parent.parent.parent.v_NR_Strony_wydruku,parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku);
#line 326 "ZenteNor_PlusInformacje_o_obiekcie.mpd"
    parent.parent.parent.parent.P_szerokosc_wydruku=ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
#line 327 "ZenteNor_PlusInformacje_o_obiekcie.mpd"
    parent.parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku=ProgPlusiNagl_strony_linia_2_PROC.P_Tytul_wydruku.Linia_wydruku;
#line 328 "ZenteNor_PlusInformacje_o_obiekcie.mpd"
    parent.parent.parent.parent.v_NR_Strony_wydruku=ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
#line 329 "ZenteNor_PlusInformacje_o_obiekcie.mpd"
    parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku=ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;
#line 331 "ZenteNor_PlusInformacje_o_obiekcie.mpd"
    // The header-line argument now holds the child's rebuilt line, because the flag is true in
    // this branch.
    if(parent.parent.parent.parent.P_Szeroki.Tak_Nie_P)
    {
#line 333 "ZenteNor_PlusInformacje_o_obiekcie.mpd"
      parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_szeroki),new object[]{
      Language.Str(parent.parent.parent.parent.Czy_byl_NAGL_wydruku?parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku:"","XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
      ,Language.Str(parent.parent.parent.parent.v_Symbol_WYDRUKU_1.Symbol_wydawnictwa,"UUUUUUUUU")
      ,Language.Str(Strings.Repeat(" ",parent.parent.parent.parent.P_szerokosc_wydruku-9-55)+parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
      ,Language.Str(Strings.StrEquals(parent.parent.parent.parent.P_Klucz,"C")||Strings.StrEquals(parent.parent.parent.parent.P_Klucz,"D")||Strings.StrEquals(parent.parent.parent.parent.P_Klucz,"E")?"Zakład "+Language.Str(parent.parent.tableAMNKaSTra.SyZak,"#3P0Z0")+" "+parent.parent.tableAMSZaklLink116.NaZak:"","XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
      ,Language.Str(Strings.StrEquals(parent.parent.parent.parent.P_Klucz,"D")||Strings.StrEquals(parent.parent.parent.parent.P_Klucz,"E")?"Stan.koszt. "+Language.Str(parent.parent.tableAMStanKoszLink122.SyStan,"#7P0Z0")+" "+parent.parent.tableAMStanKoszLink122.NaStan:"","XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
      ,Language.Str(Strings.StrEquals(parent.parent.parent.parent.P_Klucz,"E")?"Mater.odp."+Language.Str(parent.parent.tableAMNKaSTra.SyMod,"#7P0Z0")+" "+parent.parent.tableAMSMOdLink130.NaMOd:"","XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
      ,Language.Str(Strings.Repeat("-",parent.parent.parent.parent.P_szerokosc_wydruku),"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
      },new object[0],new object[0]);
    }
#line 340 "ZenteNor_PlusInformacje_o_obiekcie.mpd"
    if(!parent.parent.parent.parent.P_Szeroki.Tak_Nie_P)
    {
#line 342 "ZenteNor_PlusInformacje_o_obiekcie.mpd"
      parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_waski),new object[]{
      Language.Str(parent.parent.parent.parent.Czy_byl_NAGL_wydruku?parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku:"","XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
      ,Language.Str(parent.parent.parent.parent.v_Symbol_WYDRUKU_1.Symbol_wydawnictwa,"UUUUUUUUU")
      ,Language.Str(Strings.Repeat(" ",parent.parent.parent.parent.P_szerokosc_wydruku-9-55)+parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
      ,Language.Str(Strings.StrEquals(parent.parent.parent.parent.P_Klucz,"C")||Strings.StrEquals(parent.parent.parent.parent.P_Klucz,"D")||Strings.StrEquals(parent.parent.parent.parent.P_Klucz,"E")?"Zakład "+Language.Str(parent.parent.tableAMNKaSTra.SyZak,"#3P0Z0")+" "+parent.parent.tableAMSZaklLink116.NaZak:"","XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
      ,Language.Str(Strings.StrEquals(parent.parent.parent.parent.P_Klucz,"D")||Strings.StrEquals(parent.parent.parent.parent.P_Klucz,"E")?"Stan.koszt. "+Language.Str(parent.parent.tableAMStanKoszLink122.SyStan,"#7P0Z0")+" "+parent.parent.tableAMStanKoszLink122.NaStan:"","XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
      ,Language.Str(Strings.Repeat("-",parent.parent.parent.parent.P_szerokosc_wydruku),"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
      },new object[0],new object[0]);
    }
#line 348 "ZenteNor_PlusInformacje_o_obiekcie.mpd"
    // Sets the counter to the header length, whereas the first-header branch adds to it.
    parent.parent.parent.parent.v_NR_Lini=parent.parent.parent.parent.v_dl_nagl_PELNEGO;
  }
}
}}
