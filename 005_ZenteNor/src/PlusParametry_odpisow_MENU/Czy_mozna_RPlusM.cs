/*
 * Checks the rows of TablePK_Odpis one at a time and stops at the first row whose FKAmBil, FKAmPod
 * or FKAmNKUP amount is nonzero. That result goes into v_jest and into the v_przeszkody flag two
 * parent levels up. Run pushes an ExecutionControl onto FormStack and builds the data source. It
 * then repeats RowLoadData, RowInitialize and the Insert, Update or Delete chosen by the mode
 * until RowLoadData returns false. RowLoadData reads each row into tablePK_Odpis through
 * DataInitialize and clears the dirty flags.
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
  public class Czy_mozna_RPlusM
  {
     private const string format_v_jest = "X";
     public ExecutionControl executionControl;
     public FieldStack reflect;
     public bool field_v_jest;
     public bool isDirty_v_jest;
     /// <summary>
     /// The owning Sprawdz_1 task. It stays null with the parameterless constructor, but
     /// RowInitialize writes through parent.parent, so Run needs an instance built with a parent,
     /// for example through Provide.
     /// </summary>
     [ParentProgram(false,true)]
     public Sprawdz_1 parent;
     public DataEngine DataSourcetablePK_Odpis;
     private EventHandler updateHandler_v_jest;
     public TablePK_Odpis tablePK_Odpis = new TablePK_Odpis();

     public Czy_mozna_RPlusM()
     {
       RegisterFields();
     }

     public Czy_mozna_RPlusM(Sprawdz_1 parentControl)
     {
       parent = parentControl;
       RegisterFields();
     }

     public virtual string Formatv_jest
     {
       get { return "X"; }
     }

     public virtual bool v_jest
     {
       get { return field_v_jest; }
       // Only a real change marks the field dirty and raises eventUpdate_v_jest, so setting the
       // same value again fires nothing; handlers get null event args.
       set
       {
         if (field_v_jest != value)
         {
           field_v_jest = value;
           isDirty_v_jest = true;
           if (updateHandler_v_jest != null) updateHandler_v_jest(this, null);
         }
       }
     }

     public virtual string v_jest_String
     {
       get { return Language.Str(v_jest,"X"); }
       set { v_jest = Language.ValBool(value,"X",null,false); }
     }

     public event EventHandler eventUpdate_v_jest
     {
       add { updateHandler_v_jest += value; }
       remove { updateHandler_v_jest -= value; }
     }

     private void RegisterFields()
     {
       reflect = new FieldStack(this,false);
       // Registers v-jest with four delegates: a getter, a setter that goes through the property
       // (dirty flag and event), a raw setter that writes field_v_jest directly, and a dirty-flag
       // reader. The table columns are registered on the same FieldStack.
       reflect.Register("v-jest",null,typeof(bool),delegate () { return v_jest; },delegate (object val) { v_jest = (bool)val; },delegate (object val) { field_v_jest = (bool)val; },delegate () { return isDirty_v_jest; });
       tablePK_Odpis.RegisterRok(reflect);
       tablePK_Odpis.RegisterMies(reflect);
       tablePK_Odpis.RegisterPrzedmiot(reflect);
       tablePK_Odpis.RegisterStrKonta(reflect);
       tablePK_Odpis.RegisterDodKlucz(reflect);
       tablePK_Odpis.RegisterFKAmBil(reflect);
       tablePK_Odpis.RegisterFKAmPod(reflect);
       tablePK_Odpis.RegisterFKAmNKUP(reflect);
     }

     private void ResetDirty()
     {
       isDirty_v_jest = false;
       tablePK_Odpis.ResetDirty();
     }

     public static Czy_mozna_RPlusM Provide(Sprawdz_1 parentControl)
     {
       return new Czy_mozna_RPlusM(parentControl);
     }

     private void RowInitialize()
     {
       // True when any of the three amounts is nonzero; for example 0, 0 and 12.5 give true, and
       // three zeros give false.
       v_jest = tablePK_Odpis.FKAmBil.S_Kwota != 0 || tablePK_Odpis.FKAmPod.S_Kwota != 0 || tablePK_Odpis.FKAmNKUP.S_Kwota != 0;
       // OR-ing keeps v_przeszkody sticky: a later row or run with false cannot clear a true set
       // earlier.
       parent.parent.v_przeszkody = parent.parent.v_przeszkody || v_jest;
     }

     private void InitDatabase()
     {
       executionControl.RestoreCurrentMode();
       tablePK_Odpis.SetFields("Rok,Mies,Przedmiot,StrKonta,DodKlucz,FKAmBil,FKAmPod,FKAmNKUP");
       tablePK_Odpis.CreateTable();
       tablePK_Odpis.SetWhereFilter("");
       // The where filter is empty, so every row is read, in CustomSort order when one is set and
       // otherwise by key 1.
       tablePK_Odpis.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tablePK_Odpis.GetKey(1,true));
       DataSourcetablePK_Odpis = tablePK_Odpis.GetSource();
       if (DataSourcetablePK_Odpis != null)
       {
         DataSourcetablePK_Odpis.InitSource();
       }
     }

     public virtual void Run()
     {
       executionControl = new ExecutionControl('M',true,true,true,true);
       FormStack.Stack.Add(executionControl);
       InitDatabase();
       for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
       {
         RowInitialize();
         if (executionControl.IsCreateMode)
         {
           tablePK_Odpis.Insert();
         }
         if (executionControl.IsUpdateMode)
         {
           tablePK_Odpis.Update();
         }
         if (executionControl.IsDeleteMode)
         {
           tablePK_Odpis.Delete();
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
       // flag holds v_jest from the previous row's RowInitialize, so the loop ends right after the
       // first row with a nonzero amount. The -1 check lets the first load through.
       bool flag = v_jest;
       if (executionControl.CurrentDataRow != -1)
       {
         if (flag)
         {
           executionControl.DisableKeys = false;
           return false;
         }
       }
       // CurrentDataRow is set even when no row was found. Dirty flags are cleared on both paths,
       // so values just read count as unchanged.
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
       // Outside create mode, a missing source or a RowNumber past the last row returns false,
       // which ends Run's loop.
       if (!executionControl.IsCreateMode)
       {
         tablePK_Odpis.ResetIdentity();
         if (DataSourcetablePK_Odpis == null)
         {
           return false;
         }
         if (!DataSourcetablePK_Odpis.HasRow(RowNumber))
         {
           return false;
         }
         DataRowView row = DataSourcetablePK_Odpis.ReadRow(RowNumber);
         tablePK_Odpis.ReadIdentity(row);
         tablePK_Odpis.ReadRok(row);
         tablePK_Odpis.ReadMies(row);
         tablePK_Odpis.ReadPrzedmiot(row);
         tablePK_Odpis.ReadStrKonta(row);
         tablePK_Odpis.ReadDodKlucz(row);
         tablePK_Odpis.ReadFKAmBil(row);
         tablePK_Odpis.ReadFKAmPod(row);
         tablePK_Odpis.ReadFKAmNKUP(row);
       }
       else
       {
         // In create mode nothing is read. The buffer is blanked to zeros and empty strings, and
         // true is returned for any RowNumber.
         tablePK_Odpis.ResetIdentity();
         tablePK_Odpis.Rok.Rok = 0;
         tablePK_Odpis.Mies.Miesiac = 0;
         tablePK_Odpis.Przedmiot = "";
         tablePK_Odpis.StrKonta.Strona_Ksiegowa = "";
         tablePK_Odpis.DodKlucz = "";
         tablePK_Odpis.FKAmBil.S_Kwota = 0;
         tablePK_Odpis.FKAmPod.S_Kwota = 0;
         tablePK_Odpis.FKAmNKUP.S_Kwota = 0;
       }
       return true;
     }

     public virtual bool ProcessKeys(bool sendKeyBack)
     {
       return false;
     }

  }

}
