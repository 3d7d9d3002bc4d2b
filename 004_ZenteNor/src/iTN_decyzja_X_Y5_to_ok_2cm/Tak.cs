/*
 * Runs a task that has no data of its own. Run pushes a new ExecutionControl onto FormStack, loads
 * rows through RowLoadData while pumping events, then sets P_Odpowiedz on the parent's parent to
 * true and passes EventClose to Keyboard.KeyPut. Parent must be set, through Provide or the
 * one-argument constructor, before Run, because TaskFinalize dereferences it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZenteNor.iTN_decyzja_X_Y5_to_ok_2cm
{
   public class Tak
   {
      public KMPRuntime.Flow.ExecutionControl executionControl;
      public KMPRuntime.Lang.FieldStack reflect;
      
      [KMPRuntime.Attribute.ParentProgram(false, true)]
      public Okienko_v_2 parent;
      
      public Tak()
      {
          RegisterFields();
      }
      
      
       public Tak(Okienko_v_2 parentControl)
      {
          parent = parentControl;
   RegisterFields();
      }
      
      private void RegisterFields()
      {
          this.reflect = new KMPRuntime.Lang.FieldStack(this, false);
      }
      
      public static Tak Provide(Okienko_v_2 parentControl)
      {
          var controlInstance = new Tak(parentControl);
          return controlInstance;
      }
      
      private void TaskFinalize()
      {
         parent.parent.P_Odpowiedz = true;
                  KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventClose);
      }
      
      public virtual void Run()
      {
         executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
         KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
         
         // The loop condition loads row DataLoadRow. Once CurrentDataRow holds a row, the next
         // call returns false, so if CurrentDataRow starts at -1 the body runs once: row 0 loads
         // and row 1 stops.
         for (int DataLoadRow = 0; RowLoadData(DataLoadRow); DataLoadRow++)
         {
            executionControl.ApplicationEvents();
         }
         
         TaskFinalize();
         Terminate();
         
         // Removal comes after finalizing, so the control stays on the stack while the close event
         // is put.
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
         // Keys are disabled only during the load; each return path below sets DisableKeys back to
         // false.
         executionControl.DisableKeys = true;
         
         {
            bool ret;
            bool section_Ret_1 = true;
            
            if (executionControl.CurrentDataRow != -1)
            {
               if (section_Ret_1)
               {
                  executionControl.DisableKeys = false;
                  return false;
               }
            }
            
            ret = DataInitialize(RowNumber);
            
            // Storing the row here is what makes the next call stop at the check above.
            executionControl.CurrentDataRow = RowNumber;
            
            if (ret)
            {
               executionControl.DisableKeys = false;
               return true;
            }
            
            executionControl.DisableKeys = false;
            return false;
         }
      }
      
      private bool DataInitialize(int RowNumber)
      {
         // Always succeeds, so the first row always loads.
         return true;
      }
      
      public virtual bool ProcessKeys(bool sendKeyBack)
      {
         return false;
      }
   }
}
