/*
 * Sets the TAB program's flag vOK.Tak_Nie_P to true and queues an Esc key. Run passes once through
 * a row loop that reads no data, then calls TaskFinalize before Terminate and removes its control
 * from FormStack.
 */
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

using System.Windows.Forms;

namespace ZenteNor.PlusAktualizacja_arkuszy_MENU
{
  public class TAB_1
  {
    public ExecutionControl executionControl;
    public FieldStack reflect;
    [ParentProgram(false, true)]
    public TAB parent;
  
    public TAB_1()
    {
      RegisterFields();
    }
  
    public TAB_1(TAB parentControl)
    {
      parent = parentControl;
      RegisterFields();
    }
  
    private void RegisterFields()
    {
      reflect = new FieldStack(this, false);
    }
  
    public static TAB_1 Provide(ZenteNor.PlusAktualizacja_arkuszy_MENU.TAB parentControl)
    {
      return new TAB_1(parentControl);
    }
  
    /// <summary>
    /// The flag is set before Esc is put into the keyboard queue, so whatever reads that key finds
    /// vOK already true.
    /// </summary>
    private void TaskFinalize()
    {
      parent.vOK.Tak_Nie_P = true;
      Keyboard.KeyPut(EventDefs.KeyEsc);
    }
  
    /// <summary>
    /// Unlike the data programs, Run calls no InitDatabase; the loop only dispatches application
    /// events.
    /// </summary>
    public virtual void Run()
    {
      executionControl = new ExecutionControl('M', true, true, true, true);
      FormStack.Stack.Add(executionControl);
    
      for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
      {
        executionControl.ApplicationEvents();
      }
    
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
  
    /// <summary>
    /// isEOF is always true, so once the first call has set CurrentDataRow the next call returns
    /// false, and the loop body runs once.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber)
    {
      executionControl.DisableKeys = true;
      bool result;
      bool isEOF = true;
    
      if (executionControl.CurrentDataRow != -1)
      {
        if (isEOF)
        {
          executionControl.DisableKeys = false;
          return false;
        }
      }
    
      result = DataInitialize(RowNumber);
      executionControl.CurrentDataRow = RowNumber;
    
      if (result)
      {
        executionControl.DisableKeys = false;
        return true;
      }
    
      executionControl.DisableKeys = false;
      return false;
    }
  
    /// <summary>
    /// Reads nothing and always reports a row, so only the isEOF check in RowLoadData ends the
    /// loop.
    /// </summary>
    private bool DataInitialize(int RowNumber)
    {
      return true;
    }
  
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      return false;
    }
  }
}
