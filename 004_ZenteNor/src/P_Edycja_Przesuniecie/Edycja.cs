/*
 * Runs a single-row task that only queues a previous-field key event. Run pushes a new execution
 * control onto the global form stack and calls TaskInitialize. RowLoadData then decides how many
 * rows go through the control's event processing, and afterwards Terminate runs and the control is
 * popped again.
 */
namespace ZenteNor.P_Edycja_Przesuniecie
{
  public class Edycja
  {

    public KMPRuntime.Flow.ExecutionControl executionControl;
    public KMPRuntime.Lang.FieldStack reflect;
    [KMPRuntime.Attribute.ParentProgram(false, true)]
    public P_Edycja_Przesuniecie parent;
    public Edycja ()
    {
      RegisterFields ();
    }

    public Edycja (P_Edycja_Przesuniecie parentControl)
    {
      parent = parentControl;
      RegisterFields ();
    }

    void RegisterFields ()
    {
      reflect = new KMPRuntime.Lang.FieldStack (this, false);
    }

    public static Edycja Provide (P_Edycja_Przesuniecie parentControl)
    {
      return new Edycja (parentControl);
    }

    void TaskInitialize ()
    {
      // Puts the previous-field event into the keyboard queue before the row loop starts, so it is
      // already queued when the first ApplicationEvents call runs.
      KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventPreviousField);
    }

    public virtual void Run()
    {
      executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, /* bottomMenu */ true, /* rightToLeft */ true, /* inputLanguageKeyb */ true);
      KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
      TaskInitialize ();
      for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
      {
        executionControl.ApplicationEvents();
      }
      Terminate();
      KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
    }

    public virtual void Terminate()
    {
    }

    public virtual void CloseForm()
    {
    }

    public virtual bool RowLoadData(int RowNumber)
    {
      executionControl.DisableKeys = true;
      // The stop test is constant true. Once CurrentDataRow has left -1, the next call ends the
      // loop, so if the control starts at -1, Run handles exactly one row.
      if (executionControl.CurrentDataRow != -1 && (true || false || false || false))
      {
        executionControl.DisableKeys = false;
        return false;
      }
      if (DataInitialize(RowNumber))
      {
        executionControl.CurrentDataRow = RowNumber;
        executionControl.DisableKeys = false;
        return true;
      }
      executionControl.CurrentDataRow = RowNumber;
      executionControl.DisableKeys = false;
      return false;
    }

    bool DataInitialize(int RowNumber)
    {
      return true;
    }

    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      return false;
    }
  }
}
