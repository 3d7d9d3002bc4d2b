/*
 * Goes through each row of the ROB table at the path v_plik_ROB holds on parent.parent.parent,
 * works out a condition for the row and then inserts, updates or deletes the row as the execution
 * mode says. Run pushes its ExecutionControl onto FormStack and binds the table source. It then
 * repeats RowLoadData, RowInitialize and the write for the mode until a load fails, and at the end
 * tears down and pops the control. In update mode a row whose condition is false is deleted right
 * after its update. Any row can switch parent.parent.vSaPolisy on, and nothing here switches it
 * back off.
 */
using System;
using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using ZenteNor;
using RalsaDex;

namespace ZenteNor.Bravedor_ksg_kosztow_amortyz_HF
{
   public class Analiza_ROB
   {
      private const string format_v_Warunek_OK = "X";
      public ExecutionControl executionControl;
      public FieldStack reflect;
      /// <summary>
      /// Writing this backing value directly, as the raw FieldStack setter does, sets neither the
      /// dirty flag nor raises the update event.
      /// </summary>
      public bool field_v_Warunek_OK;
      public bool isDirty_v_Warunek_OK;
      [KMPRuntime.Attribute.ParentProgram(false, true)]
      public Buduj_ROB parent;
      public DataEngine DataSourcetableROB_Rozkosz;
      public TableROB_Rozkosz tableROB_Rozkosz = new TableROB_Rozkosz();

      public event EventHandler eventUpdate_v_Warunek_OK;

      public Analiza_ROB()
      {
         RegisterFields();
      }

      public Analiza_ROB(Buduj_ROB parentControl)
      {
         parent = parentControl;
         RegisterFields();
      }

      public virtual string Formatv_Warunek_OK
      {
         get { return format_v_Warunek_OK; }
      }

      /// <summary>
      /// The setter acts only on a real change, where it marks the field dirty and raises
      /// eventUpdate_v_Warunek_OK, so writing the same value twice raises at most one event.
      /// </summary>
      public virtual bool v_Warunek_OK
      {
         get { return field_v_Warunek_OK; }
         set
         {
            if (field_v_Warunek_OK != value)
            {
               field_v_Warunek_OK = value;
               isDirty_v_Warunek_OK = true;
               if (eventUpdate_v_Warunek_OK != null)
                  eventUpdate_v_Warunek_OK(this, null);
            }
         }
      }

      /// <summary>
      /// The setter goes through v_Warunek_OK, so parsing a string with the "X" format can raise
      /// the update event.
      /// </summary>
      public virtual string v_Warunek_OK_String
      {
         get { return Language.Str(v_Warunek_OK, format_v_Warunek_OK); }
         set { v_Warunek_OK = Language.ValBool(value, format_v_Warunek_OK, null, false); }
      }

      public virtual void Run()
      {
         executionControl = new ExecutionControl('M', true, true, true, true);
         
         FormStack.Stack.Add(executionControl);
         
         InitDatabaseNames();
         InitDatabase();

         // The loop ends on the first row RowLoadData cannot load. RowInitialize must come before
         // the writes because the update branch reads the v_Warunek_OK it sets.
         for (int currentRow = 0; RowLoadData(currentRow); currentRow++)
         {
            RowInitialize();
            if (executionControl.IsCreateMode)
               tableROB_Rozkosz.Insert();
            if (executionControl.IsUpdateMode)
            {
               tableROB_Rozkosz.Update();
               // Example: only v_PodBil set, AmBil 100, AmPod 100, WartPolis 0, so no alternative
               // holds, the condition is false and the updated row is deleted.
               if (!v_Warunek_OK)
                  tableROB_Rozkosz.Delete();
            }
            if (executionControl.IsDeleteMode)
               tableROB_Rozkosz.Delete();
                     
            executionControl.ApplicationEvents();
         }
         
         // Terminate drops the data source and the row identity before the control is popped and
         // the static source is reset.
         Terminate();
         FormStack.Stack.Remove(executionControl);
         TableROB_Rozkosz.ResetSource();
      }

      public virtual void Terminate()
      {
         CloseForm();
         DataSourcetableROB_Rozkosz = null;
         tableROB_Rozkosz.ResetIdentity();
      }

      public virtual void CloseForm()
      {
      }

      /// <summary>
      /// Keys are disabled during the read, and on both outcomes the dirty flags are cleared, so
      /// loaded values do not count as edits. CurrentDataRow is recorded even when the load fails.
      /// </summary>
      public virtual bool RowLoadData(int RowNumber)
      {
         executionControl.DisableKeys = true;

         bool resultBool= DataInitialize(RowNumber);
         executionControl.CurrentDataRow = RowNumber;

         if (resultBool)
         {
            ResetDirty();
            executionControl.DisableKeys = false;
            return true;
         }
         
         ResetDirty();
         executionControl.DisableKeys = false;
         return false;
      }

      /// <summary>
      /// Outside create mode a null source or a row number with no row returns false, and that
      /// stops Run's loop. In create mode no source is read and the amounts are zeroed under a
      /// fresh identity.
      /// </summary>
      private bool DataInitialize(int RowNumber)
      {
         if (!executionControl.IsCreateMode)
         {
            tableROB_Rozkosz.ResetIdentity();
            if (DataSourcetableROB_Rozkosz == null)
               return false;
            if (!DataSourcetableROB_Rozkosz.HasRow(RowNumber))
               return false;
            System.Data.DataRowView dataRow = DataSourcetableROB_Rozkosz.ReadRow(RowNumber);
            tableROB_Rozkosz.ReadIdentity(dataRow);
            tableROB_Rozkosz.ReadAmBil(dataRow);
            tableROB_Rozkosz.ReadAmPod(dataRow);
            tableROB_Rozkosz.ReadAmNKUP(dataRow);
            tableROB_Rozkosz.ReadWartPolis(dataRow);
            tableROB_Rozkosz.ReadKol8(dataRow);
            tableROB_Rozkosz.ReadKol9(dataRow);
         }
         else
         {
            tableROB_Rozkosz.ResetIdentity();
            tableROB_Rozkosz.AmBil.S_Kwota = Convert.ToDecimal("0");
            tableROB_Rozkosz.AmPod.S_Kwota = Convert.ToDecimal("0");
            tableROB_Rozkosz.AmNKUP.S_Kwota = Convert.ToDecimal("0");
            tableROB_Rozkosz.WartPolis.S_Kwota = Convert.ToDecimal("0");
            tableROB_Rozkosz.Kol8.S_Kwota = Convert.ToDecimal("0");
            tableROB_Rozkosz.Kol9.S_Kwota = Convert.ToDecimal("0");
         }
         return true;
      }

      public virtual bool ProcessKeys(bool sendKeyBack)
      {
         return false;
      }

      public static Analiza_ROB Provide(Buduj_ROB parentControl)
      {
          return new Analiza_ROB(parentControl);
      }

      private void RowInitialize()
      {
         // && binds tighter than ||, so there are four alternatives: PodBil_u_m with equal
         // non-zero AmBil and AmPod, PodBil with AmPod below AmBil, PodBil_1 with AmPod above
         // AmBil, or a non-zero WartPolis. Example: v_PodBil set, AmBil 100 and AmPod 80 give
         // true.
         v_Warunek_OK = parent.parent.parent.v_PodBil_u_m && tableROB_Rozkosz.AmBil.S_Kwota == tableROB_Rozkosz.AmPod.S_Kwota && tableROB_Rozkosz.AmPod.S_Kwota != Convert.ToDecimal("0") || parent.parent.parent.v_PodBil && tableROB_Rozkosz.AmPod.S_Kwota < tableROB_Rozkosz.AmBil.S_Kwota || parent.parent.parent.v_PodBil_1 && tableROB_Rozkosz.AmPod.S_Kwota > tableROB_Rozkosz.AmBil.S_Kwota || tableROB_Rozkosz.WartPolis.S_Kwota != Convert.ToDecimal("0");
         // Once a row has a non-zero WartPolis this flag stays true for the rest of the pass.
         parent.parent.vSaPolisy = parent.parent.vSaPolisy || tableROB_Rozkosz.WartPolis.S_Kwota != Convert.ToDecimal("0");
      }

      private void RegisterFields()
      {
         reflect = new FieldStack(this, false);
         tableROB_Rozkosz.RegisterAmBil(reflect);
         tableROB_Rozkosz.RegisterAmPod(reflect);
         tableROB_Rozkosz.RegisterAmNKUP(reflect);
         tableROB_Rozkosz.RegisterWartPolis(reflect);
         tableROB_Rozkosz.RegisterKol8(reflect);
         tableROB_Rozkosz.RegisterKol9(reflect);
         // The third delegate sets the backing field without marking it dirty or raising the
         // event.
         reflect.Register("v-Warunek OK", null, typeof(bool),
            delegate() { return v_Warunek_OK; },
            delegate(object val) { v_Warunek_OK = (bool)val; },
            delegate(object val) { field_v_Warunek_OK = (bool)val; },
            delegate() { return isDirty_v_Warunek_OK; });
      }

      private void ResetDirty()
      {
         isDirty_v_Warunek_OK = false;
         tableROB_Rozkosz.ResetDirty();
      }

      private void InitDatabaseNames()
      {
         TableROB_Rozkosz.SetSource(Strings.STrim(parent.parent.parent.v_plik_ROB.Pelny_plik));
      }

      private void InitDatabase()
      {
         executionControl.RestoreCurrentMode();
         tableROB_Rozkosz.SetFields("AmBil,AmPod,AmNKUP,WartPolis,Kol8,Kol9,SyZak,SyStan,MPK1Klucz,GrZdZdarzKlucz,KRST,NrInw");
         tableROB_Rozkosz.CreateTable();
         tableROB_Rozkosz.SetWhereFilter("");
         // Without a custom sort on the control, rows come in the order of the table's key 1.
         tableROB_Rozkosz.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableROB_Rozkosz.GetKey(1, true));
         DataSourcetableROB_Rozkosz = tableROB_Rozkosz.GetSource();
         // When GetSource yields null, InitSource is skipped and DataInitialize finds no rows
         // outside create mode.
         if (DataSourcetableROB_Rozkosz != null)
            DataSourcetableROB_Rozkosz.InitSource();
      }
   }
}
