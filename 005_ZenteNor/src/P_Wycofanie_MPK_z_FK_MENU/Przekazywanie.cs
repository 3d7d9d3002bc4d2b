/*
 * Runs one row pass that calls three programs in a fixed order, each obtained from
 * ClassRepository.Repository.Provide and fed from period and code fields held on the parent. The
 * first program receives the tag "AM-DOFK" and strings built with Language.Str from year, month
 * and code fields. The second runs with the parent's cost year, month and code range, and its PAR_
 * results are then written back into the parent. The third runs last with a fixed message. Run
 * keeps an ExecutionControl on FormStack for the whole pass, and Terminate, CloseForm and
 * ProcessKeys pass the call on to whichever program fields are set.
 */
using System.Collections;
using System.Windows.Forms;


using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;

using RalsaDex;



using ZenteNor.AllPrograms;


namespace ZenteNor.P_Wycofanie_MPK_z_FK_MENU
{
  public class Przekazywanie
  {

    /// <summary>
    /// Created in Run; RowLoadData reads it, so Run must set it before any row is loaded.
    /// </summary>
    public ExecutionControl executionControl;
    public FieldStack reflect;

    /// <summary>
    /// The parameterless constructor leaves this null, but RowInitialize dereferences it, so that
    /// instance needs parent assigned before Run.
    /// </summary>
    [ParentProgram(false,true)]
    public P_Wycofanie_MPK_z_FK_MENU parent;

  
    /// <summary>
    /// Each field stays null until RowInitialize reaches its Provide call; the null checks in
    /// Terminate, CloseForm and ProcessKeys rely on that.
    /// </summary>
    public IPlusiInfo_roczne_PROC ProgPlusiInfo_roczne_PROC;
    public IPlusWycofanie_FK ProgPlusWycofanie_FK;
    public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;







    public Przekazywanie ()
    {
      
      RegisterFields ();
    }

    public Przekazywanie (P_Wycofanie_MPK_z_FK_MENU parentControl)
    {
      
      

      parent = parentControl;      
      RegisterFields ();
    }
    
  

    private void RegisterFields ()
    {
      
      reflect = new FieldStack (this);
    }





    public static Przekazywanie Provide (P_Wycofanie_MPK_z_FK_MENU parentControl)
    {
      return new Przekazywanie (parentControl);
    }
    
  
    private void RowInitialize ()
    {
      ProgPlusiInfo_roczne_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiInfo_roczne_PROC> (this);
      // The second argument joins AMParAmorLink1 ROK and MIES, the cost year and month, two zero
      // fields, six spaces and both codes. The fourth argument repeats the cost year, month and
      // codes with the "#3P0Z0" format.
      ProgPlusiInfo_roczne_PROC.Run("AM-DOFK",Language.Str(parent.tableAMParAmorLink1.ROK,"#4")+Language.Str(parent.tableAMParAmorLink1.MIES,"#2")+Language.Str(parent.v_rok_koszty.Rok,"#4")+Language.Str(parent.v_m_c_koszty.Miesiac,"#2")+Language.Str(0,"#4")+Language.Str(0,"#2")+"      "+Language.Str(parent.v_zaklad_od.S_Kod,"#3")+Language.Str(parent.v_zaklad_do.S_Kod,"#3"),"",Language.Str(parent.v_rok_koszty.Rok,"#4")+Language.Str(parent.v_m_c_koszty.Miesiac,"#2")+Language.Str(parent.v_zaklad_od.S_Kod,"#3P0Z0")+Language.Str(parent.v_zaklad_do.S_Kod,"#3P0Z0"),"","U");
      ProgPlusWycofanie_FK = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusWycofanie_FK> (this);
      ProgPlusWycofanie_FK.Run(parent.v_rok_koszty.Rok,parent.v_m_c_koszty.Miesiac,parent.v_zaklad_od.S_Kod,parent.v_zaklad_do.S_Kod);

      // These copies must follow the Run call on the line above, so that the parent holds the
      // period and codes the second program ends with.
      parent.v_rok_koszty.Rok = ProgPlusWycofanie_FK.PAR_Rok.Rok;
      parent.v_m_c_koszty.Miesiac = ProgPlusWycofanie_FK.PAR_M_c.Miesiac;
      parent.v_zaklad_od.S_Kod = ProgPlusWycofanie_FK.PAR_SyZak_Od.SY_zakladu_Z;
      parent.v_zaklad_do.S_Kod = ProgPlusWycofanie_FK.PAR_SyZak_Do.SY_zakladu_Z;
      // Provided only after the copy-back, so the message comes after all the work.
      ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_> (this);
      ProgPlusiKomunikat_Plus_zabezp_.Run("Funkcja zakończona");
    }
    

    public virtual void Run ()
    {
      
      executionControl = new ExecutionControl ('M', true,true,true,true);
      // Registered before the row loop and removed only after Terminate, so the child programs run
      // while this control is on the stack.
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
      if(ProgPlusiInfo_roczne_PROC != null)
      {
        ProgPlusiInfo_roczne_PROC.Terminate();
      }
      if(ProgPlusWycofanie_FK != null)
      {
        ProgPlusWycofanie_FK.Terminate();
      }
      if(ProgPlusiKomunikat_Plus_zabezp_ != null)
      {
        ProgPlusiKomunikat_Plus_zabezp_.Terminate();
      }
    }
    
    
    public virtual void CloseForm ()
    {
      if(ProgPlusiInfo_roczne_PROC != null)
      {
        ProgPlusiInfo_roczne_PROC.CloseForm();
      }
      if(ProgPlusWycofanie_FK != null)
      {
        ProgPlusWycofanie_FK.CloseForm();
      }
      if(ProgPlusiKomunikat_Plus_zabezp_ != null)
      {
        ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
      }
    }


    public virtual bool RowLoadData (int RowNumber)
    {
      // DisableKeys stays true while the row loads and is reset to false on every return path.
      executionControl.DisableKeys = true;
      bool Return_Value;
      
      bool Exit_Loop_Flag = true;

      
      // If CurrentDataRow is -1, the row loads and CurrentDataRow becomes 0. The next call sees 0,
      // and because Exit_Loop_Flag is true it returns false, so the loop in Run runs once.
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







    public virtual bool ProcessKeys (bool sendKeyBack)
    {

      if(ProgPlusiInfo_roczne_PROC != null)
      {
        ProgPlusiInfo_roczne_PROC.ProcessKeys(sendKeyBack);
      }
      if(ProgPlusWycofanie_FK != null)
      {
        ProgPlusWycofanie_FK.ProcessKeys(sendKeyBack);
      }
      if(ProgPlusiKomunikat_Plus_zabezp_ != null)
      {
        ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
      }

      // Returns false whatever the child programs do with the key.
      return false;
    }
    
    
  }
}
