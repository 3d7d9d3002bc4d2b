/*
 * Stores one record in the TablePrzegladarki table, keyed by Baza and Symbol values taken from the
 * parent program. Run pushes an ExecutionControl onto the form stack and prepares a filtered,
 * ordered source in InitDatabase. It then loops on RowLoadData, which calls DataInitialize to read
 * the matching row or to seed a new one from the parent's keys. RowInitialize stamps the current
 * user and a fixed description, and Write stores the row for each mode flag that is set.
 */
using System;
using System.Collections.Generic;

using KMPRuntime.Attribute;
using KMPRuntime.Auth;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

using P_Kartoteka_PRZEG = ZenteNor.P_Kartoteka_PRZEG.P_Kartoteka_PRZEG;

using ZenteNor;

namespace ZenteNor.P_Kartoteka_PRZEG
{
   public class Zapisz_def_
   {
      /// <summary>
      /// Created anew in Run, and RowLoadData reads and writes it, so RowLoadData must not be
      /// called before Run.
      /// </summary>
      public ExecutionControl executionControl;
      public FieldStack        reflect;
      /// <summary>
      /// The parameterless constructor leaves this null, and DataInitialize dereferences it on both
      /// branches, so it must be set before Run.
      /// </summary>
      [ParentProgram(false, true)]
      public P_Kartoteka_PRZEG parent;
      /// <summary>
      /// Assigned in InitDatabase; while it is null, DataInitialize skips the query and seeds the
      /// row from the parent's keys.
      /// </summary>
      DataEngine DataSource0tablePrzegladarki;
      public RalsaDex.TablePrzegladarki tablePrzegladarkiLink0 = new RalsaDex.TablePrzegladarki();

      public Zapisz_def_()
      {
         RegisterFields();
      }
      public Zapisz_def_(P_Kartoteka_PRZEG parentControl)
      {
         parent = parentControl;
         RegisterFields();
      }
      /// <summary>
      /// Both constructors call this; the four columns are registered in the same order as the
      /// SetFields list in InitDatabase.
      /// </summary>
      private void RegisterFields()
      {
         reflect = new FieldStack(this, false);
         tablePrzegladarkiLink0.RegisterBaza(reflect);
         tablePrzegladarkiLink0.RegisterSymbol(reflect);
         tablePrzegladarkiLink0.RegisterOperator(reflect);
         tablePrzegladarkiLink0.RegisterOpis(reflect);
      }
      private void ResetDirty()
      {
         tablePrzegladarkiLink0.ResetDirty();
      }
      public static Zapisz_def_ Provide(P_Kartoteka_PRZEG parentControl)
      {
         return new Zapisz_def_(parentControl);
      }
      private void RowInitialize()
      {
         // Runs after DataInitialize, so it overwrites Operator and Opis whether they were loaded
         // or blanked; only Baza and Symbol come from the lookup.
         tablePrzegladarkiLink0.Operator.Operator = Users.User(0).ToUpper();
         tablePrzegladarkiLink0.Opis.S_Opis = "Przeglądarka domyślna";
      }
      private void InitDatabase()
      {
         tablePrzegladarkiLink0.SetFields("Baza,Symbol,Operator,Opis");
tablePrzegladarkiLink0.CreateTable();
// Only the Min parameters appear here, so the lookup is an exact match on both keys.
tablePrzegladarkiLink0.SetWhereFilter("(Baza = @BazaMin) AND (Symbol = @SymbolMin)");
tablePrzegladarkiLink0.SetOrder(tablePrzegladarkiLink0.GetKey(1, true));
         DataSource0tablePrzegladarki = tablePrzegladarkiLink0.GetSource();
      }
      public virtual void Run()
      {
         // key and event handling
         executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true );
         // Pushed before the loop and removed only after Terminate has run.
         KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
         InitDatabase();
         
         // The first call sets CurrentDataRow to 0 and the next call returns false, so the body
         // runs at most once per Run.
         for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
         {
            RowInitialize();
         
            // Each set flag triggers its own Write, so with two flags set the same row is written
            // twice.
            if (executionControl.IsCreateMode)
            {
               
               tablePrzegladarkiLink0.Write();
               
            }
         
            if (executionControl.IsUpdateMode)
            {
               
               tablePrzegladarkiLink0.Write();
               
            }
         
            if (executionControl.IsSelectMode)
            {
               
               tablePrzegladarkiLink0.Write();
               
            }
         
            if (executionControl.IsDeleteMode)
            {
               
               tablePrzegladarkiLink0.Write();
               
            }
         
            executionControl.ApplicationEvents();
         }
         Terminate();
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
      // Keys stay disabled during the load, and every return path sets DisableKeys back to false.
      executionControl.DisableKeys = true;
      bool dataLoaded;
      // Because key starts true, the || short-circuits, PoolEscKey is not called, and the test
      // depends on CurrentDataRow alone.
      bool key = true;
      key = key || Keyboard.PoolEscKey();
      if (executionControl.CurrentDataRow != -1)
      {
         if (key)
         {
            // turn back KeyStack
            executionControl.DisableKeys = false;
            return false;
         }
      }
      dataLoaded = DataInitialize(RowNumber);
      // This is recorded even when no data was loaded, and it is what makes the next call stop the
      // loop.
      executionControl.CurrentDataRow = RowNumber;
         if (dataLoaded)
         {
         ResetDirty();
         // enable KeyStack
         executionControl.DisableKeys = false;
         return true;
         }
         else
         {
         ResetDirty();
            // enable KeyStack
         executionControl.DisableKeys = false;
         return false;
         }
      }
      private bool DataInitialize(int RowNumber)
      {
         tablePrzegladarkiLink0.ResetIdentity();
         if (DataSource0tablePrzegladarki != null)
         {
            // The Min and Max values are built from the same parent key.
            DataSource0tablePrzegladarki.AddQuery("BazaMin", tablePrzegladarkiLink0.PrepareBaza(parent.P_Baza.SySlownik));
            DataSource0tablePrzegladarki.AddQuery("BazaMax", tablePrzegladarkiLink0.PrepareBaza(parent.P_Baza.SySlownik));
            DataSource0tablePrzegladarki.AddQuery("SymbolMin", tablePrzegladarkiLink0.PrepareSymbol(parent.P_Ident.Operator));
            DataSource0tablePrzegladarki.AddQuery("SymbolMax", tablePrzegladarkiLink0.PrepareSymbol(parent.P_Ident.Operator));
         DataSource0tablePrzegladarki.ReinitSource();
         }
         // Only the first matching row is read.
         if (DataSource0tablePrzegladarki != null) if (DataSource0tablePrzegladarki.HasRow(0))
         {
            System.Data.DataRowView dr =  DataSource0tablePrzegladarki.ReadRow(0);
            tablePrzegladarkiLink0.ReadIdentity(dr);
            tablePrzegladarkiLink0.ReadBaza(dr);
            tablePrzegladarkiLink0.ReadSymbol(dr);
            tablePrzegladarkiLink0.ReadOperator(dr);
            tablePrzegladarkiLink0.ReadOpis(dr);
         }
         else
         {
            // Seeds a new record with the parent's keys and empty Operator and Opis, which
            // RowInitialize then fills.
            tablePrzegladarkiLink0.ResetIdentity();
            tablePrzegladarkiLink0.Baza.SySlownik = parent.P_Baza.SySlownik;
            tablePrzegladarkiLink0.Symbol.Operator = parent.P_Ident.Operator;
            tablePrzegladarkiLink0.Operator.Operator = "";
            tablePrzegladarkiLink0.Opis.S_Opis = "";
         }
         // Returns true whether or not a row was found, so the loop always gets a row to write.
         return true;
      }
      
	     /// <summary>
	     /// Returns false for any value of sendKeyBack.
	     /// </summary>
	     public virtual bool ProcessKeys(bool sendKeyBack)
      {
         return false;
      }
   }
}
