using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using RalsaDex;

namespace ZenteNor.Daj_SC_synchronizacji_PROC {
/// <summary>
/// Gives the synchronisation folder (the folder of bat.exe and infraADM.exe, ending with the folder
/// separator) in RET_SciezkaDoSynchro: its task Pobierz_sciezke reads it from the file
/// v_Plik_ze_sciezka, SC_Synchro.txt in the program's folder (the logical name StDir). Without that
/// file the path stays as the caller gave it. Written from its callers (IDaj_SC_synchronizacji_PROC:
/// Aktualizacja_programu_PR, Uprawnienia_CSharp_PR) and the task's read form.
/// </summary>
public class Daj_SC_synchronizacji_PROC : ZenteNor.AllPrograms.IDaj_SC_synchronizacji_PROC {

private const string format_v_Plik_ze_sciezka = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

public ExecutionControl executionControl; // First member!
public FieldStack reflect; // Second member!

[ParentProgram(true, true)]
public object parent;

private DataPelny_plik data_RET_SciezkaDoSynchro = new DataPelny_plik();
public string field_v_Plik_ze_sciezka = Language.ZeroStr("", format_v_Plik_ze_sciezka);

public Pobierz_sciezke TaskPobierz_sciezke;

public Daj_SC_synchronizacji_PROC() {
RegisterFields();
}

public Daj_SC_synchronizacji_PROC(object parentControl) {
parent = parentControl;
RegisterFields();
}

public virtual DataPelny_plik RET_SciezkaDoSynchro { get { return data_RET_SciezkaDoSynchro; } }

public virtual string v_Plik_ze_sciezka {
get { return field_v_Plik_ze_sciezka; }
set { field_v_Plik_ze_sciezka = Language.ZeroStr(value, format_v_Plik_ze_sciezka); }
}

private void RegisterFields() {
reflect = new FieldStack(this, true);
data_RET_SciezkaDoSynchro.Register(reflect, "RET SciezkaDoSynchro");
reflect.Register("v-Plik ze sciezka", null, typeof(string), () => { return v_Plik_ze_sciezka; }, (Object val) => { v_Plik_ze_sciezka = (string)val; }, (Object val) => { field_v_Plik_ze_sciezka = (string)val; }, () => { return false; });
}

public static Daj_SC_synchronizacji_PROC Provide(object parentControl) {
return new Daj_SC_synchronizacji_PROC(parentControl);
}

public virtual void Run() {
executionControl = new ExecutionControl('Q', true, true, true, true);
FormStack.Stack.Add(executionControl);
v_Plik_ze_sciezka = Strings.STrim(InitData.ConfigGet("[MAGIC_LOGICAL_NAMES]StDir")) + "SC_Synchro.txt";
TaskPobierz_sciezke = Pobierz_sciezke.Provide(this);
TaskPobierz_sciezke.Run();
Terminate();
FormStack.Stack.Remove(executionControl);
}

public virtual void Run(string ParamRET_SciezkaDoSynchro) {
RET_SciezkaDoSynchro.field_Pelny_plik = Language.ZeroStr(ParamRET_SciezkaDoSynchro, RET_SciezkaDoSynchro.FormatPelny_plik);
Run();
}

public virtual void Terminate() {
if(TaskPobierz_sciezke != null) {
TaskPobierz_sciezke.Terminate();
}
CloseForm();
}

public virtual void CloseForm() {
}

public virtual bool ProcessKeys(bool sendKeyBack) {
return false;
}

} // class
}
