using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using KMPRuntime.Attribute;

namespace ZenteNor.Daj_SC_synchronizacji_PROC {
/// <summary>
/// Reads the first line of the file parent.v_Plik_ze_sciezka through Report_Pobierz_sciezke_Get
/// into the parent's RET_SciezkaDoSynchro; a missing or empty file reads nothing.
/// </summary>
public class Pobierz_sciezke {

public ExecutionControl executionControl; // First member!
public FieldStack reflect; // Second member!

[ParentProgram(false, true)]
public Daj_SC_synchronizacji_PROC parent;

public TextInputEngine IOGet;
private Report_Pobierz_sciezke_Get textDataGet;

public Pobierz_sciezke(Daj_SC_synchronizacji_PROC parentControl) {
parent = parentControl;
reflect = new FieldStack(this, false);
}

public static Pobierz_sciezke Provide(Daj_SC_synchronizacji_PROC parentControl) {
return new Pobierz_sciezke(parentControl);
}

public virtual void Run() {
executionControl = new ExecutionControl('Q', true, true, true, true);
FormStack.Stack.Add(executionControl);
IOGet = new TextInputEngine(this, Strings.STrim(parent.v_Plik_ze_sciezka));
textDataGet = new Report_Pobierz_sciezke_Get(this);
if(!Files.EOF(this, 0, 1)) {
IOGet.Read(textDataGet);
}
Terminate();
FormStack.Stack.Remove(executionControl);
}

public virtual void Terminate() {
if(IOGet != null) {
IOGet.Close();
}
IOGet = null;
textDataGet = null;
}

public virtual void CloseForm() {
}

public virtual bool ProcessKeys(bool sendKeyBack) {
return false;
}

} // class
}
