/*
 * Adds amounts from the parent's current tableAMRozKosz row into one ROB table row found by four
 * keys: a plant key, an analytic-account key, a three-character slice of PAR_Konto and PAR_Konto
 * itself. Run with parameters stores them without raising events. Run then pushes a control, binds
 * the static table source, attaches the PAR_Konto handler and loads the matching row, or starts a
 * new zeroed one. RowInitialize adds in the parent's amounts as PAR_BilPlusPod says and records
 * mismatches in SaBledy, and the row is then written.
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
   public class Link_Write_ROB
   {
      private const string format_PAR_Konto = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
      private const string format_PAR_BilPlusPod = "X";
      public ExecutionControl executionControl;
      public FieldStack reflect;
      public bool isDirty_PAR_Konto;
      public bool field_PAR_BilPlusPod;
      public bool isDirty_PAR_BilPlusPod;
      [KMPRuntime.Attribute.ParentProgram(false, true)]
      public Buduj_ROB parent;
      /// <summary>
      /// Gets new key parameters and a fresh query before each read of this lookup.
      /// </summary>
      private DataEngine DataSource4tableROB_Rozkosz;
      public TableROB_Rozkosz tableROB_RozkoszLink4 = new TableROB_Rozkosz();
      /// <summary>
      /// Starts as ZeroStr of an empty string in the 30-position format, so PAR_Konto is normalized
      /// before any parameter arrives.
      /// </summary>
      public string field_PAR_Konto = Language.ZeroStr("", format_PAR_Konto);

      public event EventHandler eventUpdate_PAR_Konto;
      public event EventHandler eventUpdate_PAR_BilPlusPod;

      public Link_Write_ROB()
      {
         RegisterFields();
      }

      public Link_Write_ROB(Buduj_ROB parentControl)
      {
         parent = parentControl;
         RegisterFields();
      }

      public virtual string FormatPAR_Konto
      {
         get { return format_PAR_Konto; }
      }

      /// <summary>
      /// Both sides of the comparison are normalized with ZeroStr, so a value that normalizes to
      /// the current text raises no event. A real change marks the field dirty and raises
      /// eventUpdate_PAR_Konto, which reloads the row while the handler is attached.
      /// </summary>
      public virtual string PAR_Konto
      {
         get { return field_PAR_Konto; }
         set
         {
            if (field_PAR_Konto != Language.ZeroStr(value, format_PAR_Konto))
            {
               field_PAR_Konto = Language.ZeroStr(value, format_PAR_Konto);
               isDirty_PAR_Konto = true;
               if (eventUpdate_PAR_Konto != null)
                  eventUpdate_PAR_Konto(this, null);
            }
         }
      }

      public virtual string FormatPAR_BilPlusPod
      {
         get { return format_PAR_BilPlusPod; }
      }

      /// <summary>
      /// Picks what RowInitialize adds. True adds AmBil, AmPod and KOPFKAmPod. False adds AmNKUP to
      /// both AmNKUP and Kol8.
      /// </summary>
      public virtual bool PAR_BilPlusPod
      {
         get { return field_PAR_BilPlusPod; }
         set
         {
            if (field_PAR_BilPlusPod != value)
            {
               field_PAR_BilPlusPod = value;
               isDirty_PAR_BilPlusPod = true;
               if (eventUpdate_PAR_BilPlusPod != null)
                  eventUpdate_PAR_BilPlusPod(this, null);
            }
         }
      }

      public virtual string PAR_BilPlusPod_String
      {
         get { return Language.Str(PAR_BilPlusPod, format_PAR_BilPlusPod); }
         set { PAR_BilPlusPod = Language.ValBool(value, format_PAR_BilPlusPod, null, false); }
      }

      /// <summary>
      /// Attached by RegisterUpdateHandlers, so the row buffer follows each new PAR_Konto value.
      /// </summary>
      private void Update_PAR_Konto(object sender, EventArgs e)
      {
         LoadTableRow4tableROB_Rozkosz();
      }

      /// <summary>
      /// Does the same lookup as DataInitialize, but does not reset the identity before the query
      /// or detach the handlers.
      /// </summary>
      private void LoadTableRow4tableROB_Rozkosz()
      {
         if (DataSource4tableROB_Rozkosz != null)
         {
            // Each key is passed as both Min and Max with one value, and the filter reads only the
            // Min values. With P_Zbiorowka "P" the plant and analytic keys are both 0. With "Z"
            // only the analytic key is 0. Any other value takes both keys from the parent row.
            DataSource4tableROB_Rozkosz.AddQuery("SyZakMin", tableROB_RozkoszLink4.PrepareSyZak(Strings.StrEquals(parent.parent.parent.P_Zbiorowka, "P") ? 0: parent.tableAMRozKosz.SyZak.SY_zakladu_Z));
            DataSource4tableROB_Rozkosz.AddQuery("SyZakMax", tableROB_RozkoszLink4.PrepareSyZak(Strings.StrEquals(parent.parent.parent.P_Zbiorowka, "P") ? 0: parent.tableAMRozKosz.SyZak.SY_zakladu_Z));
            DataSource4tableROB_Rozkosz.AddQuery("SyStanMin", tableROB_RozkoszLink4.PrepareSyStan(Strings.StrEquals(parent.parent.parent.P_Zbiorowka, "P") || Strings.StrEquals(parent.parent.parent.P_Zbiorowka, "Z") ? 0: parent.tableAMRozKosz.SyStan.Konto_anal_));
            DataSource4tableROB_Rozkosz.AddQuery("SyStanMax", tableROB_RozkoszLink4.PrepareSyStan(Strings.StrEquals(parent.parent.parent.P_Zbiorowka, "P") || Strings.StrEquals(parent.parent.parent.P_Zbiorowka, "Z") ? 0: parent.tableAMRozKosz.SyStan.Konto_anal_));
            // The MPK key is Strings.SSubstring(PAR_Konto, 1, 3) and the group key is the whole
            // PAR_Konto, so both follow the one parameter.
            DataSource4tableROB_Rozkosz.AddQuery("MPK1KluczMin", tableROB_RozkoszLink4.PrepareMPKKlucz(Strings.SSubstring(PAR_Konto, 1, 3)));
            DataSource4tableROB_Rozkosz.AddQuery("MPK1KluczMax", tableROB_RozkoszLink4.PrepareMPKKlucz(Strings.SSubstring(PAR_Konto, 1, 3)));
            DataSource4tableROB_Rozkosz.AddQuery("GrZdZdarzKluczMin", tableROB_RozkoszLink4.PrepareGrZdZdarzKlucz(PAR_Konto));
            DataSource4tableROB_Rozkosz.AddQuery("GrZdZdarzKluczMax", tableROB_RozkoszLink4.PrepareGrZdZdarzKlucz(PAR_Konto));
            // The query must run again with the new parameters before HasRow(0) is checked.
            DataSource4tableROB_Rozkosz.ReinitSource();
         }
         if (DataSource4tableROB_Rozkosz != null)
         {
            // Only the first match is read, in key 3 order.
            if (DataSource4tableROB_Rozkosz.HasRow(0))
            {
               System.Data.DataRowView dataRow = DataSource4tableROB_Rozkosz.ReadRow(0);
               tableROB_RozkoszLink4.ReadIdentity(dataRow);
               tableROB_RozkoszLink4.ReadSyZak(dataRow);
               tableROB_RozkoszLink4.ReadSyStan(dataRow);
               tableROB_RozkoszLink4.ReadMPKKlucz(dataRow);
               tableROB_RozkoszLink4.ReadGrZdZdarzKlucz(dataRow);
               tableROB_RozkoszLink4.ReadAmBil(dataRow);
               tableROB_RozkoszLink4.ReadAmPod(dataRow);
               tableROB_RozkoszLink4.ReadAmNKUP(dataRow);
               tableROB_RozkoszLink4.ReadSaBledy(dataRow);
               tableROB_RozkoszLink4.ReadKol8(dataRow);
               tableROB_RozkoszLink4.ReadKol9(dataRow);
               tableROB_RozkoszLink4.ReadWartPolis(dataRow);
            }
            else
            {
               // With no match, the buffer becomes a new row with the same four key values the
               // query used, zero amounts and SaBledy false, so RowInitialize adds onto zero.
               tableROB_RozkoszLink4.ResetIdentity();
               tableROB_RozkoszLink4.SyZak.SY_zakladu_Z = Strings.StrEquals(parent.parent.parent.P_Zbiorowka, "P") ? 0: parent.tableAMRozKosz.SyZak.SY_zakladu_Z;
               tableROB_RozkoszLink4.SyStan.Konto_anal_ = Strings.StrEquals(parent.parent.parent.P_Zbiorowka, "P") || Strings.StrEquals(parent.parent.parent.P_Zbiorowka, "Z") ? 0: parent.tableAMRozKosz.SyStan.Konto_anal_;
               tableROB_RozkoszLink4.MPKKlucz = Strings.SSubstring(PAR_Konto, 1, 3);
               tableROB_RozkoszLink4.GrZdZdarzKlucz = PAR_Konto;
               tableROB_RozkoszLink4.AmBil.S_Kwota = Convert.ToDecimal("0");
               tableROB_RozkoszLink4.AmPod.S_Kwota = Convert.ToDecimal("0");
               tableROB_RozkoszLink4.AmNKUP.S_Kwota = Convert.ToDecimal("0");
               tableROB_RozkoszLink4.SaBledy = false;
               tableROB_RozkoszLink4.Kol8.S_Kwota = Convert.ToDecimal("0");
               tableROB_RozkoszLink4.Kol9.S_Kwota = Convert.ToDecimal("0");
               tableROB_RozkoszLink4.WartPolis.S_Kwota = Convert.ToDecimal("0");
            }
         }
      }

      private void RegisterUpdateHandlers()
      {
         eventUpdate_PAR_Konto += Update_PAR_Konto;
      }

      private void UnregisterUpdateHandlers()
      {
         eventUpdate_PAR_Konto -= Update_PAR_Konto;
      }

      private void RegisterFields()
      {
         reflect = new FieldStack(this, false);
         // As with the flag below, the raw setter skips ZeroStr, the dirty flag and the event.
         reflect.Register("PAR Konto", null, typeof(string),
            delegate() { return PAR_Konto; },
            delegate(object val) { PAR_Konto = (string)val; },
            delegate(object val) { field_PAR_Konto = (string)val; },
            delegate() { return isDirty_PAR_Konto; });
         reflect.Register("PAR Bil+Pod", null, typeof(bool),
            delegate() { return PAR_BilPlusPod; },
            delegate(object val) { PAR_BilPlusPod = (bool)val; },
            delegate(object val) { field_PAR_BilPlusPod = (bool)val; },
            delegate() { return isDirty_PAR_BilPlusPod; });
         tableROB_RozkoszLink4.RegisterSyZak(reflect);
         tableROB_RozkoszLink4.RegisterSyStan(reflect);
         tableROB_RozkoszLink4.RegisterMPKKlucz(reflect);
         tableROB_RozkoszLink4.RegisterGrZdZdarzKlucz(reflect);
         tableROB_RozkoszLink4.RegisterAmBil(reflect);
         tableROB_RozkoszLink4.RegisterAmPod(reflect);
         tableROB_RozkoszLink4.RegisterAmNKUP(reflect);
         tableROB_RozkoszLink4.RegisterSaBledy(reflect);
         tableROB_RozkoszLink4.RegisterKol8(reflect);
         tableROB_RozkoszLink4.RegisterKol9(reflect);
         tableROB_RozkoszLink4.RegisterWartPolis(reflect);
      }

      public virtual void Run()
      {
         executionControl = new ExecutionControl('M', true, true, true, true);
         // The handler is attached before the first load. DataInitialize detaches it and attaches
         // it again around its own query.
         RegisterUpdateHandlers();
         
         FormStack.Stack.Add(executionControl);
         
         InitDatabaseNames();
         InitDatabase();

         // After the first row sets CurrentDataRow to 0, the next RowLoadData call returns false,
         // so at most one row goes through the loop.
         for (int currentRow = 0; RowLoadData(currentRow); currentRow++)
         {
            RowInitialize();
            RowContent();
            // Write is called in create, update, select and delete mode alike.
            if (executionControl.IsCreateMode)
               tableROB_RozkoszLink4.Write();
            if (executionControl.IsUpdateMode)
               tableROB_RozkoszLink4.Write();
            if (executionControl.IsSelectMode)
               tableROB_RozkoszLink4.Write();
            if (executionControl.IsDeleteMode)
               tableROB_RozkoszLink4.Write();
                     
            executionControl.ApplicationEvents();
         }
         
         Terminate();
         FormStack.Stack.Remove(executionControl);
         TableROB_Rozkosz.ResetSource();
      }

      public virtual void Run(
            string ParamPAR_Konto,
            bool? ParamPAR_BilPlusPod
         )
      {
          
         // Parameters go straight to the backing fields. PAR_Konto is normalized with ZeroStr, and
         // a null PAR_BilPlusPod keeps the current value. No update event fires, and the handler
         // is not attached yet.
         field_PAR_Konto = Language.ZeroStr(ParamPAR_Konto, FormatPAR_Konto);
         if(ParamPAR_BilPlusPod != null)
         	field_PAR_BilPlusPod = (bool)ParamPAR_BilPlusPod;

         Run();
      }

      public virtual void Terminate()
      {
         // Once detached, later PAR_Konto changes no longer reload the row.
         UnregisterUpdateHandlers();
      }

      public virtual void CloseForm()
      {
      }

      public virtual bool RowLoadData(int RowNumber)
      {
         executionControl.DisableKeys = true;

         // Any CurrentDataRow other than -1 ends loading at once with keys enabled again, and
         // leaves the buffer and the dirty flags as they are.
         if (executionControl.CurrentDataRow != -1)
         {
            bool condition1 = true;  
            if (condition1)
            {
               executionControl.DisableKeys = false;
               return false;
            }
         }

         bool resultBool = DataInitialize(RowNumber);
         // CurrentDataRow is set whatever the outcome. DataInitialize returns true on every path,
         // so reaching here means the row was prepared.
         executionControl.CurrentDataRow = RowNumber;

         if (resultBool == true)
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
         // The handler stays detached while the row is prepared and is attached again before
         // returning.
         UnregisterUpdateHandlers();

         // The identity is reset first, so with a null source no earlier row's identity is left,
         // while the other buffered values stay.
         tableROB_RozkoszLink4.ResetIdentity();
         if (DataSource4tableROB_Rozkosz != null)
         {
            DataSource4tableROB_Rozkosz.AddQuery("SyZakMin", tableROB_RozkoszLink4.PrepareSyZak(Strings.StrEquals(parent.parent.parent.P_Zbiorowka, "P") ? 0: parent.tableAMRozKosz.SyZak.SY_zakladu_Z));
            DataSource4tableROB_Rozkosz.AddQuery("SyZakMax", tableROB_RozkoszLink4.PrepareSyZak(Strings.StrEquals(parent.parent.parent.P_Zbiorowka, "P") ? 0: parent.tableAMRozKosz.SyZak.SY_zakladu_Z));
            DataSource4tableROB_Rozkosz.AddQuery("SyStanMin", tableROB_RozkoszLink4.PrepareSyStan(Strings.StrEquals(parent.parent.parent.P_Zbiorowka, "P") || Strings.StrEquals(parent.parent.parent.P_Zbiorowka, "Z") ? 0: parent.tableAMRozKosz.SyStan.Konto_anal_));
            DataSource4tableROB_Rozkosz.AddQuery("SyStanMax", tableROB_RozkoszLink4.PrepareSyStan(Strings.StrEquals(parent.parent.parent.P_Zbiorowka, "P") || Strings.StrEquals(parent.parent.parent.P_Zbiorowka, "Z") ? 0: parent.tableAMRozKosz.SyStan.Konto_anal_));
            DataSource4tableROB_Rozkosz.AddQuery("MPK1KluczMin", tableROB_RozkoszLink4.PrepareMPKKlucz(Strings.SSubstring(PAR_Konto, 1, 3)));
            DataSource4tableROB_Rozkosz.AddQuery("MPK1KluczMax", tableROB_RozkoszLink4.PrepareMPKKlucz(Strings.SSubstring(PAR_Konto, 1, 3)));
            DataSource4tableROB_Rozkosz.AddQuery("GrZdZdarzKluczMin", tableROB_RozkoszLink4.PrepareGrZdZdarzKlucz(PAR_Konto));
            DataSource4tableROB_Rozkosz.AddQuery("GrZdZdarzKluczMax", tableROB_RozkoszLink4.PrepareGrZdZdarzKlucz(PAR_Konto));
            DataSource4tableROB_Rozkosz.ReinitSource();
         }
         if (DataSource4tableROB_Rozkosz != null)
         {
            if (DataSource4tableROB_Rozkosz.HasRow(0))
            {
               System.Data.DataRowView dataRow = DataSource4tableROB_Rozkosz.ReadRow(0);
               tableROB_RozkoszLink4.ReadIdentity(dataRow);
               tableROB_RozkoszLink4.ReadSyZak(dataRow);
               tableROB_RozkoszLink4.ReadSyStan(dataRow);
               tableROB_RozkoszLink4.ReadMPKKlucz(dataRow);
               tableROB_RozkoszLink4.ReadGrZdZdarzKlucz(dataRow);
               tableROB_RozkoszLink4.ReadAmBil(dataRow);
               tableROB_RozkoszLink4.ReadAmPod(dataRow);
               tableROB_RozkoszLink4.ReadAmNKUP(dataRow);
               tableROB_RozkoszLink4.ReadSaBledy(dataRow);
               tableROB_RozkoszLink4.ReadKol8(dataRow);
               tableROB_RozkoszLink4.ReadKol9(dataRow);
               tableROB_RozkoszLink4.ReadWartPolis(dataRow);
            }
            else
            {
               tableROB_RozkoszLink4.ResetIdentity();
               tableROB_RozkoszLink4.SyZak.SY_zakladu_Z = Strings.StrEquals(parent.parent.parent.P_Zbiorowka, "P") ? 0: parent.tableAMRozKosz.SyZak.SY_zakladu_Z;
               tableROB_RozkoszLink4.SyStan.Konto_anal_ = Strings.StrEquals(parent.parent.parent.P_Zbiorowka, "P") || Strings.StrEquals(parent.parent.parent.P_Zbiorowka, "Z") ? 0: parent.tableAMRozKosz.SyStan.Konto_anal_;
               tableROB_RozkoszLink4.MPKKlucz = Strings.SSubstring(PAR_Konto, 1, 3);
               tableROB_RozkoszLink4.GrZdZdarzKlucz = PAR_Konto;
               tableROB_RozkoszLink4.AmBil.S_Kwota = Convert.ToDecimal("0");
               tableROB_RozkoszLink4.AmPod.S_Kwota = Convert.ToDecimal("0");
               tableROB_RozkoszLink4.AmNKUP.S_Kwota = Convert.ToDecimal("0");
               tableROB_RozkoszLink4.SaBledy = false;
               tableROB_RozkoszLink4.Kol8.S_Kwota = Convert.ToDecimal("0");
               tableROB_RozkoszLink4.Kol9.S_Kwota = Convert.ToDecimal("0");
               tableROB_RozkoszLink4.WartPolis.S_Kwota = Convert.ToDecimal("0");
            }
         }
         RegisterUpdateHandlers();
         
         return true;
      }

      public virtual bool ProcessKeys(bool sendKeyBack)
      {
         return false;
      }

      public static Link_Write_ROB Provide(Buduj_ROB parentControl)
      {
          return new Link_Write_ROB(parentControl);
      }

      /// <summary>
      /// Adds onto the loaded or zeroed row. Example: PAR_BilPlusPod false, loaded AmNKUP 50 and
      /// Kol8 50, parent AmNKUP 30, so both become 80.
      /// </summary>
      private void RowInitialize()
      {
         if (PAR_BilPlusPod)
         {
            tableROB_RozkoszLink4.AmBil.S_Kwota = tableROB_RozkoszLink4.AmBil.S_Kwota + (parent.tableAMRozKosz.AmBil.S_Kwota);
            tableROB_RozkoszLink4.AmPod.S_Kwota = tableROB_RozkoszLink4.AmPod.S_Kwota + (parent.tableAMRozKosz.AmPod.S_Kwota);
            tableROB_RozkoszLink4.WartPolis.S_Kwota = tableROB_RozkoszLink4.WartPolis.S_Kwota + (parent.tableAMRozKosz.KOPFKAmPod.S_Kwota);
         }
         if (!PAR_BilPlusPod)
         {
            tableROB_RozkoszLink4.AmNKUP.S_Kwota = tableROB_RozkoszLink4.AmNKUP.S_Kwota + (parent.tableAMRozKosz.AmNKUP.S_Kwota);
         }
         if (!PAR_BilPlusPod)
         {
            tableROB_RozkoszLink4.Kol8.S_Kwota = tableROB_RozkoszLink4.Kol8.S_Kwota + (parent.tableAMRozKosz.AmNKUP.S_Kwota);
         }
         // Checked for both PAR_BilPlusPod values, and once true it stays true. Example: parent
         // AmBil 100, AmPod 70 and AmNKUP 30 match, but with AmNKUP 20 the sum is 90, not 100, so
         // SaBledy becomes true.
         tableROB_RozkoszLink4.SaBledy = tableROB_RozkoszLink4.SaBledy || (parent.tableAMRozKosz.AmBil.S_Kwota != parent.tableAMRozKosz.AmPod.S_Kwota + parent.tableAMRozKosz.AmNKUP.S_Kwota);
      }

      private void RowContent()
      {
      }

      private void ResetDirty()
      {
         // Both parameter flags are cleared along with the table's, so only later changes count as
         // dirty.
         isDirty_PAR_Konto = false;
         isDirty_PAR_BilPlusPod = false;
         tableROB_RozkoszLink4.ResetDirty();
      }

      private void InitDatabaseNames()
      {
         // Binds the static TableROB_Rozkosz source to the trimmed full path on
         // parent.parent.parent, and Run resets it at the end.
         TableROB_Rozkosz.SetSource(Strings.STrim(parent.parent.parent.v_plik_ROB.Pelny_plik));
      }

      private void InitDatabase()
      {
         tableROB_RozkoszLink4.SetFields("SyZak,SyStan,MPK1Klucz,GrZdZdarzKlucz,AmBil,AmPod,AmNKUP,SaBledy,Kol8,Kol9,WartPolis,KRST,NrInw");
         tableROB_RozkoszLink4.CreateTable();
         // Every key is matched by equality on its Min parameter, so one lookup covers exactly one
         // key combination. The values come from DataInitialize or LoadTableRow4tableROB_Rozkosz,
         // whose ReinitSource runs the query.
         tableROB_RozkoszLink4.SetWhereFilter("(SyZak = @SyZakMin) AND (SyStan = @SyStanMin) AND (MPK1Klucz = @MPK1KluczMin) AND (GrZdZdarzKlucz = @GrZdZdarzKluczMin)");
         tableROB_RozkoszLink4.SetOrder(tableROB_RozkoszLink4.GetKey(3, true));
         DataSource4tableROB_Rozkosz = tableROB_RozkoszLink4.GetSource();
      }
   }
}
