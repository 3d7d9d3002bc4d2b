/*
 * Picks a TableParPKOdpis record and copies its Rok, Mies, Przedmiot and StrKonta into the VP_
 * fields four parent levels up, also setting v_modyfikacja. Two views of the table are queried
 * with the year and month of the current record in parent.parent.parent. Link1 also requires
 * Przedmiot at or above the current value; Link8 does not. If Link1 finds a row, v_jest_nastepny
 * is true and Link1's values are copied; otherwise Link8's are. RowLoadData's stop flag is always
 * true, so the body runs only while CurrentDataRow is -1.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Collections.Generic;
using System.Data;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using RalsaDex;

namespace ZenteNor.PlusParametry_odpisow_MENU
{
  public class Ustal_locate
  {
     private const string format_v_jest_nastepny = "X";
     public ExecutionControl executionControl;
     public FieldStack reflect;
     public bool field_v_jest_nastepny;
     public bool isDirty_v_jest_nastepny;
     /// <summary>
     /// The owning Usuwanie. RowInitialize writes four levels up through it and DataInitialize
     /// reads three levels up, so it must be set before Run.
     /// </summary>
     [ParentProgram(false,true)]
     public Usuwanie parent;
     /// <summary>
     /// Query sources for the two views. They are filled in InitDatabase, and both may be null if
     /// GetSource gives none.
     /// </summary>
     private DataEngine DataSource1tableParPKOdpis;
     private DataEngine DataSource8tableParPKOdpis;
     private EventHandler updateHandler_v_jest_nastepny;
     public TableParPKOdpis tableParPKOdpisLink1 = new TableParPKOdpis();
     public TableParPKOdpis tableParPKOdpisLink8 = new TableParPKOdpis();

     public Ustal_locate()
     {
       RegisterFields();
     }

     public Ustal_locate(Usuwanie parentControl)
     {
       parent = parentControl;
       RegisterFields();
     }

     public virtual string Formatv_jest_nastepny
     {
       get { return "X"; }
     }

     public virtual bool v_jest_nastepny
     {
       get { return field_v_jest_nastepny; }
       set
       {
         // Only a real change marks the field dirty and fires the update handler with null event
         // args.
         if (field_v_jest_nastepny != value)
         {
           field_v_jest_nastepny = value;
           isDirty_v_jest_nastepny = true;
           if (updateHandler_v_jest_nastepny != null) updateHandler_v_jest_nastepny(this, null);
         }
       }
     }

     public virtual string v_jest_nastepny_String
     {
       get { return Language.Str(v_jest_nastepny,"X"); }
       set { v_jest_nastepny = Language.ValBool(value,"X",null,false); }
     }

     public event EventHandler eventUpdate_v_jest_nastepny
     {
       add { updateHandler_v_jest_nastepny += value; }
       remove { updateHandler_v_jest_nastepny -= value; }
     }

     private void RegisterFields()
     {
       reflect = new FieldStack(this,false);
       // Registers v-jest nastepny with a getter, a setter through the property, a raw field
       // setter and a dirty reader. The four key columns of both views follow.
       reflect.Register("v-jest nastepny",null,typeof(bool),delegate () { return v_jest_nastepny; },delegate (object val) { v_jest_nastepny = (bool)val; },delegate (object val) { field_v_jest_nastepny = (bool)val; },delegate () { return isDirty_v_jest_nastepny; });
       tableParPKOdpisLink1.RegisterRok(reflect);
       tableParPKOdpisLink1.RegisterMies(reflect);
       tableParPKOdpisLink1.RegisterPrzedmiot(reflect);
       tableParPKOdpisLink1.RegisterStrKonta(reflect);
       tableParPKOdpisLink8.RegisterRok(reflect);
       tableParPKOdpisLink8.RegisterMies(reflect);
       tableParPKOdpisLink8.RegisterPrzedmiot(reflect);
       tableParPKOdpisLink8.RegisterStrKonta(reflect);
     }

     private void ResetDirty()
     {
       isDirty_v_jest_nastepny = false;
       tableParPKOdpisLink1.ResetDirty();
       tableParPKOdpisLink8.ResetDirty();
     }

     public static Ustal_locate Provide(Usuwanie parentControl)
     {
       return new Ustal_locate(parentControl);
     }

     private void RowInitialize()
     {
       // Link1's first row matches Przedmiot values equal to the current one, so the record copied
       // may be the current record itself.
       if (v_jest_nastepny)
       {
         parent.parent.parent.parent.VP_Rok.Rok = tableParPKOdpisLink1.Rok.Rok;
         parent.parent.parent.parent.VP_Mc.Miesiac = tableParPKOdpisLink1.Mies.Miesiac;
         parent.parent.parent.parent.VP_Przedmiot = tableParPKOdpisLink1.Przedmiot;
         parent.parent.parent.parent.VP_StrKonta.Strona_Ksiegowa = tableParPKOdpisLink1.StrKonta.Strona_Ksiegowa;
         // v_modyfikacja is set in both branches, so every pass through RowInitialize marks it.
         parent.parent.parent.parent.v_modyfikacja = true;
       }
       // If Link8 also found nothing, its buffer holds zeros and empty strings, and those are
       // copied.
       if (!v_jest_nastepny)
       {
         parent.parent.parent.parent.VP_Rok.Rok = tableParPKOdpisLink8.Rok.Rok;
         parent.parent.parent.parent.VP_Mc.Miesiac = tableParPKOdpisLink8.Mies.Miesiac;
         parent.parent.parent.parent.VP_Przedmiot = tableParPKOdpisLink8.Przedmiot;
         parent.parent.parent.parent.VP_StrKonta.Strona_Ksiegowa = tableParPKOdpisLink8.StrKonta.Strona_Ksiegowa;
         parent.parent.parent.parent.v_modyfikacja = true;
       }
     }

     private void InitDatabase()
     {
       tableParPKOdpisLink1.SetFields("Rok,Mies,Przedmiot,StrKonta");
       tableParPKOdpisLink1.CreateTable();
       // The @ names are bound in DataInitialize before every read, so the query always uses the
       // current record's values.
       tableParPKOdpisLink1.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (Przedmiot >= @PrzedmiotMin)");
       tableParPKOdpisLink1.SetOrder(tableParPKOdpisLink1.GetKey(1,true));
       DataSource1tableParPKOdpis = tableParPKOdpisLink1.GetSource();
       tableParPKOdpisLink8.SetFields("Rok,Mies,Przedmiot,StrKonta");
       tableParPKOdpisLink8.CreateTable();
       tableParPKOdpisLink8.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin)");
       // Same year and month filter without the Przedmiot bound. The order differs from Link1 only
       // in the second GetKey argument.
       tableParPKOdpisLink8.SetOrder(tableParPKOdpisLink8.GetKey(1,false));
       DataSource8tableParPKOdpis = tableParPKOdpisLink8.GetSource();
     }

     public virtual void Run()
     {
       executionControl = new ExecutionControl('M',true,true,true,true);
       FormStack.Stack.Add(executionControl);
       InitDatabase();
       for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
       {
         RowInitialize();
         // Every mode calls Update on both views; nothing is inserted or deleted here.
         if (executionControl.IsCreateMode)
         {
           tableParPKOdpisLink1.Update();
           tableParPKOdpisLink8.Update();
         }
         if (executionControl.IsUpdateMode)
         {
           tableParPKOdpisLink1.Update();
           tableParPKOdpisLink8.Update();
         }
         if (executionControl.IsDeleteMode)
         {
           tableParPKOdpisLink1.Update();
           tableParPKOdpisLink8.Update();
         }
         executionControl.ApplicationEvents();
       }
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
       bool i;
       // With a constant true flag, the loop ends at the first call where CurrentDataRow is no
       // longer -1.
       bool flag = true;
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
       tableParPKOdpisLink1.ResetIdentity();
       tableParPKOdpisLink8.ResetIdentity();
       if (DataSource1tableParPKOdpis != null)
       {
         // The parameters come from the record that is current in parent.parent.parent, and
         // ReinitSource re-runs the query with them.
         DataSource1tableParPKOdpis.AddQuery("RokMin",tableParPKOdpisLink1.PrepareRok(parent.parent.parent.tableParPKOdpis.Rok.Rok));
         DataSource1tableParPKOdpis.AddQuery("RokMax",tableParPKOdpisLink1.PrepareRok(parent.parent.parent.tableParPKOdpis.Rok.Rok));
         DataSource1tableParPKOdpis.AddQuery("MiesMin",tableParPKOdpisLink1.PrepareMies(parent.parent.parent.tableParPKOdpis.Mies.Miesiac));
         DataSource1tableParPKOdpis.AddQuery("MiesMax",tableParPKOdpisLink1.PrepareMies(parent.parent.parent.tableParPKOdpis.Mies.Miesiac));
         DataSource1tableParPKOdpis.AddQuery("PrzedmiotMin",tableParPKOdpisLink1.PreparePrzedmiot(parent.parent.parent.tableParPKOdpis.Przedmiot));
         DataSource1tableParPKOdpis.ReinitSource();
       }
       if (DataSource1tableParPKOdpis != null)
       {
         // Only row 0 is read, whatever RowNumber is, so the pick depends on the view's order.
         if (DataSource1tableParPKOdpis.HasRow(0))
         {
           DataRowView row = DataSource1tableParPKOdpis.ReadRow(0);
           tableParPKOdpisLink1.ReadIdentity(row);
           tableParPKOdpisLink1.ReadRok(row);
           tableParPKOdpisLink1.ReadMies(row);
           tableParPKOdpisLink1.ReadPrzedmiot(row);
           tableParPKOdpisLink1.ReadStrKonta(row);
           v_jest_nastepny = true;
         }
         else
         {
           // With no match, the buffer is blanked and v_jest_nastepny becomes false, which sends
           // RowInitialize to Link8.
           tableParPKOdpisLink1.ResetIdentity();
           tableParPKOdpisLink1.Rok.Rok = 0;
           tableParPKOdpisLink1.Mies.Miesiac = 0;
           tableParPKOdpisLink1.Przedmiot = "";
           tableParPKOdpisLink1.StrKonta.Strona_Ksiegowa = "";
           v_jest_nastepny = false;
         }
       }
       if (DataSource8tableParPKOdpis != null)
       {
         // Link8 is bound with the same year and month, and its query runs even when Link1 has
         // already found a row.
         DataSource8tableParPKOdpis.AddQuery("RokMin",tableParPKOdpisLink8.PrepareRok(parent.parent.parent.tableParPKOdpis.Rok.Rok));
         DataSource8tableParPKOdpis.AddQuery("RokMax",tableParPKOdpisLink8.PrepareRok(parent.parent.parent.tableParPKOdpis.Rok.Rok));
         DataSource8tableParPKOdpis.AddQuery("MiesMin",tableParPKOdpisLink8.PrepareMies(parent.parent.parent.tableParPKOdpis.Mies.Miesiac));
         DataSource8tableParPKOdpis.AddQuery("MiesMax",tableParPKOdpisLink8.PrepareMies(parent.parent.parent.tableParPKOdpis.Mies.Miesiac));
         DataSource8tableParPKOdpis.ReinitSource();
       }
       if (DataSource8tableParPKOdpis != null)
       {
         if (DataSource8tableParPKOdpis.HasRow(0))
         {
           DataRowView row = DataSource8tableParPKOdpis.ReadRow(0);
           tableParPKOdpisLink8.ReadIdentity(row);
           tableParPKOdpisLink8.ReadRok(row);
           tableParPKOdpisLink8.ReadMies(row);
           tableParPKOdpisLink8.ReadPrzedmiot(row);
           tableParPKOdpisLink8.ReadStrKonta(row);
         }
         else
         {
           tableParPKOdpisLink8.ResetIdentity();
           tableParPKOdpisLink8.Rok.Rok = 0;
           tableParPKOdpisLink8.Mies.Miesiac = 0;
           tableParPKOdpisLink8.Przedmiot = "";
           tableParPKOdpisLink8.StrKonta.Strona_Ksiegowa = "";
         }
       }
       // Always true, even when neither view found a row. The result is carried by v_jest_nastepny
       // and the blanked buffers.
       return true;
     }

     public virtual bool ProcessKeys(bool sendKeyBack)
     {
       return false;
     }

  }

}
