/*
 * Runs a single pass that copies v_uspr_SKUP and v_uspr_NKUP from the object two levels above its
 * F5 parent into that parent's v_Konto_SKUP and v_Konto_NKUP. Run creates an ExecutionControl and
 * adds it to FormStack.Stack. It then drives the row loop through RowLoadData, calls Terminate,
 * and removes the control again. The loop's stop condition is fixed to true, so the body runs once
 * when CurrentDataRow starts at -1, and ends as soon as RowLoadData has recorded row 0.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor
{
  namespace Def_PK_odpisow
  {
    public class F9
    {
      /// <summary>
      /// Created afresh by each Run, and RowLoadData reads it, so RowLoadData must not be called
      /// before Run.
      /// </summary>
      public ExecutionControl     executionControl;
      public FieldStack reflect;
      //-- komponenty ----------------------------------------------------------
      [ParentProgram(false,true)]
      public F5 parent=null;
    //----------------------- konstruktory ----------------------------------
    //----------------------- konstruktor -----------------------------------
    public
      F9()
      {
        // The parameterless constructor leaves parent null, so RowInitialize would throw a
        // NullReferenceException until parent is set.
        RegisterFields();
      }
      //----------------------- konstruktor -----------------------------------
      public
        F9(F5 parentControl)
        {
          parent=parentControl;

          RegisterFields();
        }
      //----------------------- registerFields --------------------------------
      private void RegisterFields()
      {
        reflect=new FieldStack(this,false);
      }
    //----------------------- provide ---------------------------------------
    public
      static F9 Provide(F5 parentControl)
      {
        return (new F9(parentControl));
      }
    //----------------------- rowInitialize ---------------------------------
    private void RowInitialize()
    {
      //*** Dodatkowe dane # TYMCZASOWE
      parent.v_Konto_SKUP=parent.parent.parent.v_uspr_SKUP;
      //*** Dodatkowe dane # TYMCZASOWE
      parent.v_Konto_NKUP=parent.parent.parent.v_uspr_NKUP;
    }
    //----------------------- run -------------------------------------------
    public virtual void Run()
    {
      executionControl=new ExecutionControl('M',true,true,true,true);
      // The control stays on FormStack.Stack only while this Run is active, and is removed after
      // Terminate.
      FormStack.Stack.Add(executionControl);

      // RowLoadData decides each iteration. Here it returns true once and then false, so
      // RowInitialize and ApplicationEvents run a single time.
      for(int loopCounter=0;RowLoadData(loopCounter);loopCounter++)
      {
        RowInitialize();

        executionControl.ApplicationEvents();
      }
      Terminate();

      FormStack.Stack.Remove(executionControl);
    }
    //----------------------- terminate -------------------------------------
    public virtual void Terminate()
    {
    }
    //----------------------- closeForm -------------------------------------
    public virtual void CloseForm()
    {
    }
    //----------------------- rowLoadData -----------------------------------
    public virtual bool RowLoadData(int RowNumber)
    {
      executionControl.DisableKeys=true;
      bool result=false;

      bool terminateLoop=
           true
      ;

      if (executionControl.CurrentDataRow!=-1)
      {
        // With terminateLoop fixed true, any call made after a row number has been recorded ends
        // the loop. DisableKeys is cleared before returning so keys are not left disabled.
        if (terminateLoop==true) {executionControl.DisableKeys=false;return(false);}
      }

      result=DataInitialize(RowNumber);
      // Recording the row here is what makes the CurrentDataRow check stop the loop on the next
      // call.
      executionControl.CurrentDataRow=RowNumber;

      if (result)
      {
        executionControl.DisableKeys=false;
        return(true);
      }
      else
      {
        executionControl.DisableKeys=false;
        return(false);
      }
    }
    //----------------------- dataInitialize --------------------------------
    private bool DataInitialize(int RowNumber)
    {
      // Always true: there is no data to load, so the loop's end is decided only by the
      // CurrentDataRow check.
      return(true);
    }
    //----------------------- processKeys -----------------------------------
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      return(false);
    }
    //----------------------- END OF PROGRAM --------------------------------
  }
  }
}
