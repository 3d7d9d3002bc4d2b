/*
 * Runs a one-row pass that, when reflect.FieldInp(1) equals reflect.FieldNum(11), copies the
 * parent's v_zaklad_od code into v_zaklad_do. Run registers an ExecutionControl on FormStack,
 * loops while RowLoadData returns true, and removes the control afterwards. Terminate and
 * CloseForm do nothing, and ProcessKeys returns false.
 */
using System.Collections;
using System.Windows.Forms;


using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;

using RalsaDex;




namespace ZenteNor.P_Wycofanie_MPK_z_FK_MENU
{
  public class F9
  {

    public ExecutionControl executionControl;
    public FieldStack reflect;

    [ParentProgram(false,true)]
    public P_Wycofanie_MPK_z_FK_MENU parent;

  
    
    
    public F9 ()
    {
      
      RegisterFields ();
    }

    public F9 (P_Wycofanie_MPK_z_FK_MENU parentControl)
    {
      
      

      parent = parentControl;      
      RegisterFields ();
    }
    
  

    private void RegisterFields ()
    {
      
      reflect = new FieldStack (this);
    }





    public static F9 Provide (P_Wycofanie_MPK_z_FK_MENU parentControl)
    {
      return new F9 (parentControl);
    }
    
  
    private void RowInitialize ()
    {
      // reflect is the FieldStack built over this instance in RegisterFields; when the two values
      // differ, the parent is left unchanged.
      if (reflect.FieldInp(1) == reflect.FieldNum(11))
      {
        parent.v_zaklad_do.S_Kod = parent.v_zaklad_od.S_Kod;
      }
    }







    public virtual void Run ()
    {
      
      executionControl = new ExecutionControl ('M', true,true,true,true);
      FormStack.Stack.Add (executionControl);    
      for (int rowNumber = 0; RowLoadData (rowNumber); rowNumber++)
      {
        RowInitialize ();
        executionControl.ApplicationEvents();
      }
      Terminate ();
      FormStack.Stack.Remove (executionControl);
    }
    

    public virtual void Terminate ()
    {
      
    }
    
    
    public virtual void CloseForm ()
    {
    }


    public virtual bool RowLoadData (int RowNumber)
    {
      executionControl.DisableKeys = true;
      bool Return_Value;
      
      bool Exit_Loop_Flag = true;

      
      Exit_Loop_Flag = Exit_Loop_Flag || Keyboard.PoolEscKey ();
      // Starting from -1, the first call loads row 0 and sets CurrentDataRow to 0, and the second
      // call returns false here, so RowInitialize runs once.
      if (executionControl.CurrentDataRow != -1)      
      {
        if (Exit_Loop_Flag)        
        {
          executionControl.DisableKeys = false;
          return false;
        }
      }


      
      Return_Value = DataInitialize (RowNumber);
      executionControl.CurrentDataRow = RowNumber;
      if (Return_Value)      
      {
        executionControl.DisableKeys = false;
        return true;
      }
      executionControl.DisableKeys = false;
      return false;
    }
    
    

    private bool DataInitialize (int RowNumber)
    {

      return true;
    }







    /// <summary>
    /// There are no child programs to pass the key to, so this always returns false.
    /// </summary>
    public virtual bool ProcessKeys (bool sendKeyBack)
    {

      return false;
    }
    
    
  }
}
