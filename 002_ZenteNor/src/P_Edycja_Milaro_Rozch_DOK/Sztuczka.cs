using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using System;
using System.Collections;
namespace ZenteNor.P_Edycja_Milaro_Rozch_DOK
{
  /// <summary>
  /// Runs no data access of its own: it performs a single pass and then queues keystrokes that move
  /// focus on the owning form (the sequence of Kartoteka_Wybor's task of the same name: back a field,
  /// Tab, Right, End, then user action 1, which on this form builds the inventory number).
  /// </summary>
  public class Sztuczka
  {
      public ExecutionControl executionControl;
      public FieldStack reflect;

      [KMPRuntime.Attribute.ParentProgram(false, true)]
      public P_Edycja_Milaro_Rozch_DOK parent;
      public Sztuczka()
      {
        RegisterFields();
      }
      public Sztuczka(P_Edycja_Milaro_Rozch_DOK parentControl)
      {
        this.parent = parentControl;
        RegisterFields();
      }
      void RegisterFields()
      {
        reflect = new FieldStack(this, false);
      }
      public static Sztuczka Provide(P_Edycja_Milaro_Rozch_DOK parentControl)
      {
        return new Sztuczka(parentControl);
      }
      void TaskFinalize()
      {
        // The keys are queued as one string in this order, so reordering the terms changes the
        // sequence in which the form receives them.
        Keyboard.KeyPut(EventDefs.EventPreviousField + EventDefs.KeyTab + EventDefs.KeyRght +
                        EventDefs.KeyEnd + EventDefs.EventUserAction1);
      }
      public virtual void Run()
      {
        executionControl = new ExecutionControl('M', true, true, true, true);
        FormStack.Stack.Add(executionControl);
        // The loop runs once because RowLoadData ends it as soon as CurrentDataRow is no longer
        // -1.
        int RowNumber = 0;
        while(RowLoadData(RowNumber))
        {
          executionControl.ApplicationEvents();
          RowNumber++;
        }
        // Runs before Terminate and before the control leaves FormStack, so the queued keys are
        // posted while this step is still registered.
        TaskFinalize();
        Terminate();
        FormStack.Stack.Remove(executionControl);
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
        // CurrentDataRow is set after the first load, so any row after row zero is refused and
        // this step never handles more than one row.
        bool iSize = true && (executionControl.CurrentDataRow != -1);
        if(iSize)
        {
          executionControl.DisableKeys = false;
          return false;
        }
        bool retVal = DataInitialize(RowNumber);
        executionControl.CurrentDataRow = RowNumber;
        if(retVal)
        {

          executionControl.DisableKeys = false;
          return true;
        }
        else
        {
          executionControl.DisableKeys = false;
          return false;
        }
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
