/*
 * Defines fixed-width text layouts for report lines and the Selekcja task that drives one report
 * run for its parent PlusDokOper_WYDR. Each layout is 600 columns wide: Generate writes strings
 * from an OutputRecord into its rows, and Read parses rows back into the parent's line fields
 * using their formats. Selekcja.Run pushes an execution control and points two tables at files
 * named by the parent. It then optionally gathers range options, obtains a working file, runs the
 * summing and printing tasks for its single row, and deletes the working file. Last, it terminates
 * its children and generates the text output.
 */
using System;
using KMPRuntime.Report;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusDokOper_WYDR
{
/// <summary>
/// Single-row layout: GetSize reports 600 columns by 1 row, and the field covers columns 0 to 598
/// (width 599) of row 0. L2 to L6 repeat this shape, each reading into its own parent line field.
/// </summary>
public class Report_PlusDokOper_WYDR_L1 : TextOutputForm
{
private PlusDokOper_WYDR parent;
public Report_PlusDokOper_WYDR_L1()
{
}
public Report_PlusDokOper_WYDR_L1(PlusDokOper_WYDR parent)
{
this.parent = parent;
}
protected override int[] GetSize( )
{
int[] size = new int[2];
size[0] = 600;
size[1] = 1;
return size;
}
/// <summary>
/// Expects record.Data[0] to hold a string; the cast throws if it holds another type.
/// </summary>
protected override void Generate(OutputRecord record)
{
TextField(0, 0, 599, 1, (string)record.Data[0]);
}
/// <summary>
/// Converts row 0 with the parent's L1 format, so parent must have been set through the
/// parameterised constructor; the parameterless one leaves it null.
/// </summary>
public override void Read()
{
parent.L1.Linia_wydruku = Language.ValStr(TextRead(0, 0, 599, 1), parent.L1.FormatLinia_wydruku);
}
}

public class Report_PlusDokOper_WYDR_L2 : TextOutputForm
{
private PlusDokOper_WYDR parent;
public Report_PlusDokOper_WYDR_L2()
{
}
public Report_PlusDokOper_WYDR_L2(PlusDokOper_WYDR parent)
{
this.parent = parent;
}
protected override int[] GetSize( )
{
int[] size = new int[2];
size[0] = 600;
size[1] = 1;
return size;
}
protected override void Generate(OutputRecord record)
{
TextField(0, 0, 599, 1, (string)record.Data[0]);
}
public override void Read()
{
parent.L2.Linia_wydruku = Language.ValStr(TextRead(0, 0, 599, 1), parent.L2.FormatLinia_wydruku);
}
}

public class Report_PlusDokOper_WYDR_L3 : TextOutputForm
{
private PlusDokOper_WYDR parent;
public Report_PlusDokOper_WYDR_L3()
{
}
public Report_PlusDokOper_WYDR_L3(PlusDokOper_WYDR parent)
{
this.parent = parent;
}
protected override int[] GetSize( )
{
int[] size = new int[2];
size[0] = 600;
size[1] = 1;
return size;
}
protected override void Generate(OutputRecord record)
{
TextField(0, 0, 599, 1, (string)record.Data[0]);
}
public override void Read()
{
parent.L3.Linia_wydruku = Language.ValStr(TextRead(0, 0, 599, 1), parent.L3.FormatLinia_wydruku);
}
}

public class Report_PlusDokOper_WYDR_L4 : TextOutputForm
{
private PlusDokOper_WYDR parent;
public Report_PlusDokOper_WYDR_L4()
{
}
public Report_PlusDokOper_WYDR_L4(PlusDokOper_WYDR parent)
{
this.parent = parent;
}
protected override int[] GetSize( )
{
int[] size = new int[2];
size[0] = 600;
size[1] = 1;
return size;
}
protected override void Generate(OutputRecord record)
{
TextField(0, 0, 599, 1, (string)record.Data[0]);
}
public override void Read()
{
parent.L4.Linia_wydruku = Language.ValStr(TextRead(0, 0, 599, 1), parent.L4.FormatLinia_wydruku);
}
}

public class Report_PlusDokOper_WYDR_L5 : TextOutputForm
{
private PlusDokOper_WYDR parent;
public Report_PlusDokOper_WYDR_L5()
{
}
public Report_PlusDokOper_WYDR_L5(PlusDokOper_WYDR parent)
{
this.parent = parent;
}
protected override int[] GetSize( )
{
int[] size = new int[2];
size[0] = 600;
size[1] = 1;
return size;
}
protected override void Generate(OutputRecord record)
{
TextField(0, 0, 599, 1, (string)record.Data[0]);
}
public override void Read()
{
parent.L5.Linia_wydruku = Language.ValStr(TextRead(0, 0, 599, 1), parent.L5.FormatLinia_wydruku);
}
}

public class Report_PlusDokOper_WYDR_L6 : TextOutputForm
{
private PlusDokOper_WYDR parent;
public Report_PlusDokOper_WYDR_L6()
{
}
public Report_PlusDokOper_WYDR_L6(PlusDokOper_WYDR parent)
{
this.parent = parent;
}
protected override int[] GetSize( )
{
int[] size = new int[2];
size[0] = 600;
size[1] = 1;
return size;
}
protected override void Generate(OutputRecord record)
{
TextField(0, 0, 599, 1, (string)record.Data[0]);
}
public override void Read()
{
parent.L6.Linia_wydruku = Language.ValStr(TextRead(0, 0, 599, 1), parent.L6.FormatLinia_wydruku);
}
}

/// <summary>
/// Generate writes no field and Read stores nothing, so this layout carries no data.
/// </summary>
public class Report_PlusDokOper_WYDR_Linia : TextOutputForm
{
private PlusDokOper_WYDR parent;
public Report_PlusDokOper_WYDR_Linia()
{
}
public Report_PlusDokOper_WYDR_Linia(PlusDokOper_WYDR parent)
{
this.parent = parent;
}
protected override int[] GetSize( )
{
int[] size = new int[2];
size[0] = 600;
size[1] = 1;
return size;
}
protected override void Generate(OutputRecord record)
{
}
public override void Read()
{
}
}

/// <summary>
/// Three-row layout filled from Data[0], Data[1] and Data[2], each of which must be a string.
/// </summary>
public class Report_PlusDokOper_WYDR_Przerwanie_wydruku : TextOutputForm
{
private PlusDokOper_WYDR parent;
public Report_PlusDokOper_WYDR_Przerwanie_wydruku()
{
}
public Report_PlusDokOper_WYDR_Przerwanie_wydruku(PlusDokOper_WYDR parent)
{
this.parent = parent;
}
protected override int[] GetSize( )
{
int[] size = new int[2];
size[0] = 600;
size[1] = 3;
return size;
}
protected override void Generate(OutputRecord record)
{
TextField(0, 0, 599, 1, (string)record.Data[0]);
TextField(0, 1, 599, 1, (string)record.Data[1]);
TextField(0, 2, 599, 1, (string)record.Data[2]);
}
/// <summary>
/// Rows 0 and 2 are both parsed into L1.Linia_wydruku, so the row 2 value is the one left there;
/// row 1 is not read back.
/// </summary>
public override void Read()
{
parent.L1.Linia_wydruku = Language.ValStr(TextRead(0, 0, 599, 1), parent.L1.FormatLinia_wydruku);
parent.L1.Linia_wydruku = Language.ValStr(TextRead(0, 2, 599, 1), parent.L1.FormatLinia_wydruku);
}
}

/// <summary>
/// Two-row layout filled from Data[0] and Data[1].
/// </summary>
public class Report_PlusDokOper_WYDR_KONIEC : TextOutputForm
{
private PlusDokOper_WYDR parent;
public Report_PlusDokOper_WYDR_KONIEC()
{
}
public Report_PlusDokOper_WYDR_KONIEC(PlusDokOper_WYDR parent)
{
this.parent = parent;
}
protected override int[] GetSize( )
{
int[] size = new int[2];
size[0] = 600;
size[1] = 2;
return size;
}
protected override void Generate(OutputRecord record)
{
TextField(0, 0, 599, 1, (string)record.Data[0]);
TextField(0, 1, 599, 1, (string)record.Data[1]);
}
/// <summary>
/// Only row 1 is read back, into the parent's page-header line; row 0 is ignored.
/// </summary>
public override void Read()
{
parent.v_Linia_nagl_strony.Linia_wydruku = Language.ValStr(TextRead(0, 1, 599, 1), parent.v_Linia_nagl_strony.FormatLinia_wydruku);
}
}

/// <summary>
/// Task run once per report selection. The Task and Prog fields hold the child tasks and programs
/// it creates, so Terminate, CloseForm and ProcessKeys can reach whichever of them exist.
/// </summary>
public class Selekcja
{

public KMPRuntime.Flow.ExecutionControl executionControl;
public KMPRuntime.Lang.FieldStack reflect;
public TextOutputEngine IODrukarkaEkranPlik;
[ParentProgram(false, true)]
public PlusDokOper_WYDR parent;



public Wydruk_ TaskWydruk_;


public Tworz_sumy TaskTworz_sumy;

public RokMies TaskRokMies;

public IPlusBudowanie_zakresu_PROC ProgPlusBudowanie_zakresu_PROC;

public IPlusiNazwa_ROB_losowy ProgPlusiNazwa_ROB_losowy;

public IPlusiCentr ProgPlusiCentr;

public IPlusiKasuj_ROB ProgPlusiKasuj_ROB;

public Selekcja()
{
RegisterFields();
}
public Selekcja(PlusDokOper_WYDR parentControl)
{
this.parent = parentControl;

RegisterFields();
}

/// <summary>
/// Both constructors call this, so reflect is set as soon as an instance exists.
/// </summary>
private void RegisterFields()
{
reflect = new KMPRuntime.Lang.FieldStack(this, false);
}

public static Selekcja Provide(PlusDokOper_WYDR parentControl)
{
return new Selekcja(parentControl);
}

private void TaskInitialize()
{
// The range-building program runs only when options are enabled. Its inputs come from parent
// fields and its outputs are copied back into the same fields, so afterwards the parent holds the
// range it returned.
if (parent.v_Czy_Opcja)
{
ProgPlusBudowanie_zakresu_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusBudowanie_zakresu_PROC> (this);
// The current user name is upper-cased before being passed.
ProgPlusBudowanie_zakresu_PROC.Run(parent.v_Plik_Opcja.Pelny_plik, parent.v0_rok.Rok, parent.P_mc_do.Miesiac, parent.P_rok_do.Rok, parent.P_ST.Tak_Nie_P, parent.P_WNP.Tak_Nie_P, parent.P_zakl_od.SY_zakladu_Z, parent.P_zakl_do.SY_zakladu_Z, parent.P_StanKosz_od.Konto_anal_, parent.P_StanKosz_do.Konto_anal_, parent.P_KRST_od, parent.P_KRST_do, parent.P_NrInw_od.S_Indeks, parent.P_NrInw_do.S_Indeks, "", Strings.Repeat("z", 10), parent.P_RoMaj_od.SySlownik, parent.P_RoMaj_do.SySlownik, parent.P_SSGW_od.SySlownik, parent.P_SSGW_do.SySlownik, parent.P_RodzDz_od.SySlownik, parent.P_RodzDz_do.SySlownik, parent.P_Typ_od.SySlownik, parent.P_Typ_do.SySlownik, parent.P_DzEkspl_od.Data, parent.P_DzEkspl_do.Data, KMPRuntime.Auth.Users.User(0).ToUpper(), parent.v_wybr_Opcja, parent.v_Czy_nacis_ESC, "M");
parent.v_Plik_Opcja.Pelny_plik = ProgPlusBudowanie_zakresu_PROC.P_Plik.Pelny_plik;
parent.v0_rok.Rok = ProgPlusBudowanie_zakresu_PROC.v0_rok.Rok;
parent.P_mc_do.Miesiac = ProgPlusBudowanie_zakresu_PROC.P_mc.Miesiac;
parent.P_rok_do.Rok = ProgPlusBudowanie_zakresu_PROC.P_rok.Rok;
parent.P_ST.Tak_Nie_P = ProgPlusBudowanie_zakresu_PROC.P_ST.Tak_Nie_P;
parent.P_WNP.Tak_Nie_P = ProgPlusBudowanie_zakresu_PROC.P_WNP.Tak_Nie_P;
parent.P_zakl_od.SY_zakladu_Z = ProgPlusBudowanie_zakresu_PROC.P_zakl_od.SY_zakladu_Z;
parent.P_zakl_do.SY_zakladu_Z = ProgPlusBudowanie_zakresu_PROC.P_zakl_do.SY_zakladu_Z;
parent.P_StanKosz_od.Konto_anal_ = ProgPlusBudowanie_zakresu_PROC.P_StanKosz_od.Konto_anal_;
parent.P_StanKosz_do.Konto_anal_ = ProgPlusBudowanie_zakresu_PROC.P_StanKosz_do.Konto_anal_;
parent.P_KRST_od = ProgPlusBudowanie_zakresu_PROC.P_KRST_od;
parent.P_KRST_do = ProgPlusBudowanie_zakresu_PROC.P_KRST_do;
parent.P_NrInw_od.S_Indeks = ProgPlusBudowanie_zakresu_PROC.P_NrInw_od.S_Indeks;
parent.P_NrInw_do.S_Indeks = ProgPlusBudowanie_zakresu_PROC.P_NrInw_do.S_Indeks;
parent.P_RoMaj_od.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_RoMaj_od.SySlownik;
parent.P_RoMaj_do.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_RoMaj_do.SySlownik;
parent.P_SSGW_od.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_SSGW_od.SySlownik;
parent.P_SSGW_do.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_SSGW_do.SySlownik;
parent.P_RodzDz_od.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_RodzDz_od.SySlownik;
parent.P_RodzDz_do.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_RodzDz_do.SySlownik;
parent.P_Typ_od.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_Typ_od.SySlownik;
parent.P_Typ_do.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_Typ_do.SySlownik;
parent.P_DzEkspl_od.Data = ProgPlusBudowanie_zakresu_PROC.P_DzEkspl_od.Data;
parent.P_DzEkspl_do.Data = ProgPlusBudowanie_zakresu_PROC.P_DzEkspl_do.Data;
parent.v_wybr_Opcja = ProgPlusBudowanie_zakresu_PROC.PAR_Opcja;
parent.v_Czy_nacis_ESC = ProgPlusBudowanie_zakresu_PROC.P_Esc;
}
// A working file name is produced from the current one and stored back in the parent; TaskFinalize
// later passes this same name to the delete program.
ProgPlusiNazwa_ROB_losowy = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusiNazwa_ROB_losowy> (this);
ProgPlusiNazwa_ROB_losowy.Run(parent.v_plik_roboczy.Pelny_plik);
parent.v_plik_roboczy.Pelny_plik = ProgPlusiNazwa_ROB_losowy.RET_Plik_roboczy.Pelny_plik;
// Any status program left from an earlier call is terminated before it is replaced, so two
// instances are not left running.
if (ProgPlusiCentr != null) ProgPlusiCentr.Terminate();
ProgPlusiCentr = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusiCentr> (this);
ProgPlusiCentr.Run("Proszę czekać - zbieram dane");
TaskRokMies = RokMies.Provide(this);
TaskRokMies.Run();
}

/// <summary>
/// Runs after the row loop; the delete program's returned value replaces the working file name held
/// by the parent.
/// </summary>
private void TaskFinalize()
{
ProgPlusiKasuj_ROB = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusiKasuj_ROB> (this);
ProgPlusiKasuj_ROB.Run(parent.v_plik_roboczy.Pelny_plik);
parent.v_plik_roboczy.Pelny_plik = ProgPlusiKasuj_ROB.P_Plik_roboczy;
}

/// <summary>
/// The sums task runs before the print task. A Wydruk_ left from an earlier row is terminated
/// before a new one is provided.
/// </summary>
private void RowInitialize()
{
TaskTworz_sumy = Tworz_sumy.Provide(this);
TaskTworz_sumy.Run();
if (TaskWydruk_ != null) TaskWydruk_.Terminate();
TaskWydruk_ = Wydruk_.Provide(this);
TaskWydruk_.Run();
}

/// <summary>
/// File names are trimmed before binding; Run resets both sources at its end.
/// </summary>
private void InitDatabaseNames()
{
TableROB_Sumy_wydruku.SetSource(Strings.STrim(parent.v_plik_na_sumy.Pelny_plik));
TableROB_Opcje.SetSource(Strings.STrim(parent.v_Plik_Opcja.Pelny_plik));
}

public virtual void Run()
{
executionControl = new KMPRuntime.Flow.ExecutionControl('Q', true, true, true, true);
// Output goes to the trimmed file name in parent.P_plik_LOS; the engine's Generate is called only
// after every child has been terminated.
IODrukarkaEkranPlik = new TextOutputEngine(this, Strings.STrim(parent.P_plik_LOS.Pelny_plik), false, true);
// The control stays on the form stack for the whole run and is removed only after Terminate.
KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
InitDatabaseNames();
TaskInitialize();
// RowLoadData succeeds at most once. After row 0 loads, CurrentDataRow is 0 rather than -1, so the
// call for row 1 returns false and the loop ends.
for (int RowNumber = 0 ; RowLoadData(RowNumber) ; RowNumber++)
{
RowInitialize();
executionControl.ApplicationEvents();
}
// Finalize comes before Terminate, so the delete program is created and run while the other
// children still exist.
TaskFinalize();
Terminate();
KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
// Output is produced after the form is removed from the stack, and the engine reference is then
// cleared.
if (IODrukarkaEkranPlik != null) IODrukarkaEkranPlik.Generate();
IODrukarkaEkranPlik = null;
TableROB_Sumy_wydruku.ResetSource();
TableROB_Opcje.ResetSource();
}

/// <summary>
/// Terminates each child that was created, in a fixed order, then closes their forms through
/// CloseForm.
/// </summary>
public virtual void Terminate()
{
if (TaskWydruk_ != null) TaskWydruk_.Terminate();
if (TaskTworz_sumy != null) TaskTworz_sumy.Terminate();
if (TaskRokMies != null) TaskRokMies.Terminate();
if (ProgPlusBudowanie_zakresu_PROC != null) ProgPlusBudowanie_zakresu_PROC.Terminate();
if (ProgPlusiNazwa_ROB_losowy != null) ProgPlusiNazwa_ROB_losowy.Terminate();
if (ProgPlusiCentr != null) ProgPlusiCentr.Terminate();
if (ProgPlusiKasuj_ROB != null) ProgPlusiKasuj_ROB.Terminate();
CloseForm();
}

public virtual void CloseForm()
{
if (TaskWydruk_ != null) TaskWydruk_.CloseForm();
if (TaskTworz_sumy != null) TaskTworz_sumy.CloseForm();
if (TaskRokMies != null) TaskRokMies.CloseForm();
if (ProgPlusBudowanie_zakresu_PROC != null) ProgPlusBudowanie_zakresu_PROC.CloseForm();
if (ProgPlusiNazwa_ROB_losowy != null) ProgPlusiNazwa_ROB_losowy.CloseForm();
if (ProgPlusiCentr != null) ProgPlusiCentr.CloseForm();
if (ProgPlusiKasuj_ROB != null) ProgPlusiKasuj_ROB.CloseForm();
}

/// <summary>
/// DisableKeys is set while loading and cleared again on every return path. Only a control whose
/// CurrentDataRow is -1 accepts a row. The row number is recorded even when DataInitialize reports
/// invalid data.
/// </summary>
public virtual bool RowLoadData(int RowNumber)
{
executionControl.DisableKeys = true;
if (executionControl.CurrentDataRow != -1)
{
executionControl.DisableKeys = false;
return false;
}
bool dataValid = DataInitialize(RowNumber);
executionControl.CurrentDataRow = RowNumber;
if(!dataValid)
{
executionControl.DisableKeys = false;
return false;
}
executionControl.DisableKeys = false;
return true;
}


 /// <summary>
 /// Always reports valid data, so the result of RowLoadData depends only on CurrentDataRow.
 /// </summary>
 private bool DataInitialize(int RowNumber)
{
return true;
}

/// <summary>
/// Forwards keys to five children; Wydruk_ and the status program are not included. The result is
/// always false, whatever the children return.
/// </summary>
public virtual bool ProcessKeys(bool sendKeyBack)
{

if (TaskTworz_sumy != null) TaskTworz_sumy.ProcessKeys(sendKeyBack);
if (TaskRokMies != null) TaskRokMies.ProcessKeys(sendKeyBack);
if (ProgPlusBudowanie_zakresu_PROC != null) ProgPlusBudowanie_zakresu_PROC.ProcessKeys(sendKeyBack);
if (ProgPlusiNazwa_ROB_losowy != null) ProgPlusiNazwa_ROB_losowy.ProcessKeys(sendKeyBack);
if (ProgPlusiKasuj_ROB != null) ProgPlusiKasuj_ROB.ProcessKeys(sendKeyBack);
return false;
}
}
}
