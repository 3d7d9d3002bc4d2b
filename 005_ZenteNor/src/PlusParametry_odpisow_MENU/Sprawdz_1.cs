/*
 * Steps a date from a start value toward an end value and runs a new Czy_mozna_RPlusM check at
 * each step. It stops once the date passes the end or the parent's v_przeszkody flag is set.
 * TaskInitialize derives the dates from parameter tables reached through parent links.
 * RowInitialize runs the child and then advances v_data_akt, and RowLoadData tests the stop
 * condition before each step.
 */
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Collections.Generic;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using RalsaDex;

namespace ZenteNor.PlusParametry_odpisow_MENU
{
  public class Sprawdz_1
  {
     public ExecutionControl executionControl;
     public FieldStack reflect;
     /// <summary>
     /// The owning F3_Usun. RowLoadData reads its v_przeszkody, the child task sets it, and
     /// TaskInitialize reads tables two and three levels up, so it must be set before Run.
     /// </summary>
     [ParentProgram(false,true)]
     public F3_Usun parent;
     public Czy_mozna_RPlusM TaskCzy_mozna_RPlusM;
     private DataData data_v_data_akt = new DataData();
     private DataData data_v_data_od = new DataData();
     private DataData data_v_data_do = new DataData();

     public Sprawdz_1()
     {
       RegisterFields();
     }

     public Sprawdz_1(F3_Usun parentControl)
     {
       parent = parentControl;
       RegisterFields();
     }

     public virtual DataData v_data_akt
     {
       get { return data_v_data_akt; }
     }

     public virtual DataData v_data_od
     {
       get { return data_v_data_od; }
     }

     public virtual DataData v_data_do
     {
       get { return data_v_data_do; }
     }

     private void RegisterFields()
     {
       reflect = new FieldStack(this,false);
       data_v_data_akt.Register(reflect,"v-data akt");
       data_v_data_od.Register(reflect,"v-data od");
       data_v_data_do.Register(reflect,"v-data do");
     }

     private void ResetDirty()
     {
       v_data_akt.isDirty_Data = false;
       v_data_od.isDirty_Data = false;
       v_data_do.isDirty_Data = false;
     }

     public static Sprawdz_1 Provide(F3_Usun parentControl)
     {
       return new Sprawdz_1(parentControl);
     }

     private void TaskInitialize()
     {
       // The start is the later of two first-of-month dates, each built as text 01.month.year and
       // parsed with DVal. For example, month 3 and month 5 of the same year give the first of
       // month 5.
       v_data_od.Data = Numbers.Max(Language.DVal("01." + Language.Str(parent.parent.parent.tableAMParAmorLink10.MIES,"#2") + "." + Language.Str(parent.parent.parent.tableAMParAmorLink10.ROK,"#4"),"DD.MM.YYYY"),Language.DVal("01." + Language.Str(parent.parent.tableParPKOdpis.Mies.Miesiac,"#2") + "." + Language.Str(parent.parent.tableParPKOdpis.Rok.Rok,"#4"),"DD.MM.YYYY"));
       v_data_do.Data = parent.parent.parent.tableAMParAmorLink10.Data_BZ;
       v_data_akt.Data = v_data_od.Data;
     }

     private void RowInitialize()
     {
       // A new child is created at every step. TaskCzy_mozna_RPlusM keeps only the latest one, and
       // that is the one Terminate, CloseForm and ProcessKeys forward to.
       TaskCzy_mozna_RPlusM = Czy_mozna_RPlusM.Provide(this);
       TaskCzy_mozna_RPlusM.Run();
       // v_data_akt moves forward only after the child has run, so the child sees each date before
       // the stop test in RowLoadData compares it with v_data_do.
       v_data_akt.Data = Dates.Add(v_data_akt.Data,0,1,0);
     }

     public virtual void Run()
     {
       executionControl = new ExecutionControl('M',true,true,true,true);
       FormStack.Stack.Add(executionControl);
       TaskInitialize();
       for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
       {
         RowInitialize();
         executionControl.ApplicationEvents();
       }
       Terminate();
       FormStack.Stack.Remove(executionControl);
     }

     public virtual void Terminate()
     {
       if (TaskCzy_mozna_RPlusM != null)
       {
         TaskCzy_mozna_RPlusM.Terminate();
       }
     }

     public virtual void CloseForm()
     {
       if (TaskCzy_mozna_RPlusM != null)
       {
         TaskCzy_mozna_RPlusM.CloseForm();
       }
     }

     public virtual bool RowLoadData(int RowNumber)
     {
       executionControl.DisableKeys = true;
       bool i;
       // The test is skipped while CurrentDataRow is -1, so that load goes ahead even if the start
       // already lies past v_data_do.
       bool flag = v_data_akt.Data > v_data_do.Data || parent.v_przeszkody;
       if (executionControl.CurrentDataRow != -1)
       {
         if (flag)
         {
           executionControl.DisableKeys = false;
           return false;
         }
       }
       i = DataInitialize(RowNumber);
       executionControl.CurrentDataRow = RowNumber;
       if (i)
       {
         ResetDirty();
         executionControl.DisableKeys = false;
         return true;
       }
       ResetDirty();
       executionControl.DisableKeys = false;
       return false;
     }

     private bool DataInitialize(int RowNumber)
     {
       // No table is read, so only the flag in RowLoadData can end the loop.
       return true;
     }

     public virtual bool ProcessKeys(bool sendKeyBack)
     {
       if (TaskCzy_mozna_RPlusM != null)
       {
         TaskCzy_mozna_RPlusM.ProcessKeys(sendKeyBack);
       }
       return false;
     }

  }

}
