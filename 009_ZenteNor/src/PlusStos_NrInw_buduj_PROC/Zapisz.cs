/*
 * Finishing task for Wybor that builds the chosen inventory number and leaves by a queued Esc key.
 * Run pushes an ExecutionControl onto FormStack and processes events for a single pass, since
 * RowLoadData refuses any call once CurrentDataRow is not -1. TaskFinalize then writes into
 * RET_NrInw of the Wybor's parent, which is why parent.parent is used. Finally the control is
 * removed from FormStack.
 */
using System.Windows.Forms;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;

namespace ZenteNor.PlusStos_NrInw_buduj_PROC {
/*******************************************************************
IDENTIFICATION DIVISION.
*-----------------------------------------------
 PROGRAM-ID.
     Zapisz.
******************************************************************/
public class Zapisz
{
public FieldStack reflect;

  [ParentProgramAttribute(false, true)]
  public Wybor parent;

/*******************************************************************
PROCEDURE DIVISION.
******************************************************************/
// constructor
 public Zapisz()
  {
  RegisterFields();
  }
 public Zapisz(Wybor parentControl)
  {
  parent = parentControl;
  RegisterFields();
  }

  private void RegisterFields()
  {
    reflect = new FieldStack(this, false);
  }
  
  public static Zapisz Provide(Wybor parentControl) {
    return new Zapisz(parentControl);
  }
  
  /*******************************************************************
*-----------------------------------------------
TASK-FINALIZE.
 KEY-PUT-ESC.
******************************************************************/
  private void TaskFinalize()
  {
    // Keeps the first v_NrStart characters and appends NrInw formatted to fill the rest; with
    // v_Dl_Nr_Inw 8 and v_NrStart 3, that gives a 3-character prefix plus 5 characters of number.
    parent.parent.RET_NrInw.S_Indeks = 
      Strings.SSubstring(parent.parent.RET_NrInw.S_Indeks, 1, parent.parent.v_NrStart)
      + Strings.SSubstring(Language.Str(parent.tableSTOSNRINW.NrInw,
          Strings.Repeat("#", parent.parent.v_Dl_Nr_Inw - parent.parent.v_NrStart)
          + "P0Z0"), 1, parent.parent.v_Dl_Nr_Inw - parent.parent.v_NrStart);
    if (parent.parent.v_KrstwNrInw) {
      // Overwrites the first three characters with KRST and keeps up to 10 characters from the
      // fourth on.
      parent.parent.RET_NrInw.S_Indeks
        = Language.Str(parent.parent.PAR_KRST.KRST, "#3P0Z0")
        + Strings.SSubstring(parent.parent.RET_NrInw.S_Indeks, 4, 10);
    }
    // Queued only after RET_NrInw is set.
    Keyboard.KeyPut(EventDefs.KeyEsc);
  }

/*******************************************************************
*-----------------------------------------------
RUN.
   1. Perform loop: till DATA EOF do process events.
   2. Perform task-finalize.
   3. Perform task-terminate.
******************************************************************/
  public virtual void Run()
  {
    executionControl = new ExecutionControl('M',true,true,true,true);
FormStack.Stack.Add(executionControl);

// DataInitialize always succeeds, so this body runs at most once.
for (int k = 0; (RowLoadData(k) == true); k++) {
    executionControl.ApplicationEvents();
}
    TaskFinalize();
    Terminate();
FormStack.Stack.Remove(executionControl);
}

public ExecutionControl executionControl;

/*******************************************************************
*-----------------------------------------------
TERMINATE.
******************************************************************/
  public virtual void Terminate()
  {
  }
  
  public virtual void CloseForm() {}
  
  public virtual bool RowLoadData(int RowNumber) {
    executionControl.DisableKeys = true;
    bool result;
    bool toFind = true;
    if (executionControl.CurrentDataRow != -1)
      if (toFind) { executionControl.DisableKeys = false; return false; }
    result = DataInitialize(RowNumber);
    executionControl.CurrentDataRow = RowNumber;
    if (result) { executionControl.DisableKeys = false; return true; }
    executionControl.DisableKeys = false;
    return false;
  }

  private bool DataInitialize(int RowNumber) {
    return true;
  }

  public virtual bool ProcessKeys(bool sendKeyBack) {
    return false;
  }}
}
