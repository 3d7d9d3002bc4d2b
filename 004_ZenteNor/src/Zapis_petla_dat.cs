/*
 * Walks month by month from a start month up to the month of Data_BZ, running a new Link_Write for
 * each month. TaskInitialize sets v_data_start, v_data_stop and v_data_akt. RowLoadData compares
 * v_data_akt with the first day of the Data_BZ month to end the loop. RowInitialize runs
 * Link_Write, which reads v_data_akt through its parent field, and then moves v_data_akt forward
 * one month. Terminate, CloseForm and ProcessKeys are forwarded to the latest Link_Write, if one
 * was created.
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
    /// <summary>PĘTLA PO DATACH</summary>
    public class Zapis_petla_dat
    {
      public ExecutionControl     executionControl;
      public FieldStack reflect;
      //-- komponenty ----------------------------------------------------------
      /// <summary>PĘTLA PO DATACH</summary>
      [ParentProgram(false,true)]
      public F5 parent=null;
      //-- procesy potomne -----------------------------------------------------
      /// <summary>PĘTLA PO DATACH</summary>
      public Link_Write TaskLink_Write     =null;
      //-- zmienne globalne glownego programu ----------------------------------
      private
        DataData data_v_data_akt=new DataData();
      private
        DataData data_v_data_start=new DataData();
      private
        DataData data_v_data_stop=new DataData();
    //----------------------- konstruktory ----------------------------------
    //----------------------- konstruktor -----------------------------------
    public
      Zapis_petla_dat()
      {
        RegisterFields();
      }
      //----------------------- konstruktor -----------------------------------
      public
        Zapis_petla_dat(F5 parentControl)
        {
          parent=parentControl;

          RegisterFields();
        }
      //----------------------- properties ------------------------------------
      public virtual DataData v_data_akt
      {
        get {return (data_v_data_akt);}
      }

      public virtual DataData v_data_start
      {
        get {return (data_v_data_start);}
      }

      public virtual DataData v_data_stop
      {
        get {return (data_v_data_stop);}
      }

      //----------------------- registerFields --------------------------------
      private void RegisterFields()
      {
        reflect=new FieldStack(this,false);
        // The names given here are how the three date fields are exposed through reflect.
        data_v_data_akt.Register(reflect,"v-data akt");
        data_v_data_start.Register(reflect,"v-data start");
        data_v_data_stop.Register(reflect,"v-data stop");
      }
    //----------------------- resetDirty ------------------------------------
    private void ResetDirty()
    {
      // Only the dirty flags are cleared, and the dates themselves are kept.
      v_data_akt.isDirty_Data=false;
      v_data_start.isDirty_Data=false;
      v_data_stop.isDirty_Data=false;
    }
    //----------------------- provide ---------------------------------------
    public
      static Zapis_petla_dat Provide(F5 parentControl)
      {
        return (new Zapis_petla_dat(parentControl));
      }
    //----------------------- taskInitialize --------------------------------
    private void TaskInitialize()
    {
      // The start is the earlier of two first-of-month dates. One is built from MIES and ROK of
      // tableAMParAmorLink17 on the object three levels up, and the other from Mies and Rok of
      // tablePK_Odpis two levels up. Each string is parsed with the picture "DD.MM.YYYY". For
      // example, month 3 of year Y against month 5 of year Y-1 gives day 1 of month 5 of Y-1.
      v_data_start.Data=Numbers.Min(Language.DVal("01."+Language.Str(parent.parent.parent.tableAMParAmorLink17.MIES,"#2")+"."+Language.Str(parent.parent.parent.tableAMParAmorLink17.ROK,"#4"),"DD.MM.YYYY"),Language.DVal("01."+Language.Str(parent.parent.tablePK_Odpis.Mies.Miesiac,"#2")+"."+Language.Str(parent.parent.tablePK_Odpis.Rok.Rok,"#4"),"DD.MM.YYYY"));
      // The first day of the month holding Data_BZ, which is the same bound RowLoadData recomputes
      // for its stop test.
      v_data_stop.Data=Dates.BeginOfMonth(parent.parent.parent.tableAMParAmorLink17.Data_BZ);
      v_data_akt.Data=v_data_start.Data;
    }
    //----------------------- rowInitialize ---------------------------------
    private void RowInitialize()
    {
      // A new Link_Write is created each month, and TaskLink_Write keeps only the latest one for
      // the forwarding methods.
      TaskLink_Write=ZenteNor.Def_PK_odpisow.Link_Write.Provide(this);
      TaskLink_Write.Run();
      //*** Dodaj 0 lat, 1 miesiący, dni
      v_data_akt.Data=Dates.Add(v_data_akt.Data,0,1,0);
    }
    //----------------------- run -------------------------------------------
    public virtual void Run()
    {
      executionControl=new ExecutionControl('M',true,true,true,true);
      FormStack.Stack.Add(executionControl);

      TaskInitialize();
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
      if (TaskLink_Write!=null) {TaskLink_Write.Terminate();}
    }
    //----------------------- closeForm -------------------------------------
    public virtual void CloseForm()
    {
      if (TaskLink_Write!=null) {TaskLink_Write.CloseForm();}
    }
    //----------------------- rowLoadData -----------------------------------
    public virtual bool RowLoadData(int RowNumber)
    {
      executionControl.DisableKeys=true;
      bool result=false;

      // For example, starting at day 1 of month 1 with Data_BZ in month 3 processes months 1, 2
      // and 3. The loop then stops once v_data_akt reaches day 1 of month 4, which is later than
      // the bound.
      bool terminateLoop=
           v_data_akt.Data>Dates.BeginOfMonth(parent.parent.parent.tableAMParAmorLink17.Data_BZ)
      ;

      // When CurrentDataRow is -1 the date test is skipped, so the first month is processed even
      // if the start already lies after the stop month.
      if (executionControl.CurrentDataRow!=-1)
      {
        if (terminateLoop==true) {executionControl.DisableKeys=false;return(false);}
      }

      result=DataInitialize(RowNumber);
      executionControl.CurrentDataRow=RowNumber;

      if (result)
      {
        ResetDirty();
        executionControl.DisableKeys=false;
        return(true);
      }
      else
      {
        ResetDirty();
        executionControl.DisableKeys=false;
        return(false);
      }
    }
    //----------------------- dataInitialize --------------------------------
    private bool DataInitialize(int RowNumber)
    {
      // Always true, so only the date test ends the loop.
      return(true);
    }
    //----------------------- processKeys -----------------------------------
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      // The child's result is not passed on, and this method returns false whether a Link_Write
      // exists or not.
      if (TaskLink_Write!=null) {TaskLink_Write.ProcessKeys(sendKeyBack);}
      return(false);
    }
    //----------------------- END OF PROGRAM --------------------------------
  }
  }
}
