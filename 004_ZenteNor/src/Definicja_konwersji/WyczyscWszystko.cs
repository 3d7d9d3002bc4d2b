/*
 * Opens AMKonwersja with an empty filter and the order from GetKey(1, true), then visits rows by
 * index from 0 until HasRow reports no row. For each row it reads the identity and both accounts,
 * sets Konto to an empty string and writes the row with Update. With no source at all the loop
 * never runs.
 */
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.Definicja_konwersji {
 /// <summary>
 /// Action 11 of the conversion list (Definicja_konwersji_1): clears the new account (Konto) of every row of the conversion table AMKonwersja; the old accounts (KontoOld) stay.
 /// </summary>
 public class WyczyscWszystko {
  public ExecutionControl executionControl;
  public FieldStack reflect;
  [ParentProgram(false,true)]
  public Definicja_konwersji_1 parent;
  public TableAMKonwersja tableAMKonwersja = new TableAMKonwersja();
  public DataEngine DataSourcetableAMKonwersja;

  public WyczyscWszystko() {
   RegisterFields();
  }

  public WyczyscWszystko(Definicja_konwersji_1 parentControl) {
   parent = parentControl;
   RegisterFields();
  }

  private void RegisterFields() {
   reflect = new FieldStack(this,false);
   tableAMKonwersja.RegisterKontoOld(reflect);
   // Only KontoOld and Konto are registered; KontoOld is read but never changed here.
   tableAMKonwersja.RegisterKonto(reflect);
  }

  public static WyczyscWszystko Provide(Definicja_konwersji_1 parentControl) {
   return new WyczyscWszystko(parentControl);
  }

  private void RowInitialize() {
   // Every row gets the same value whatever Konto held, so running the action twice leaves the
   // table as after one run.
   tableAMKonwersja.Konto = "";
  }

  private void InitDatabase() {
   tableAMKonwersja.SetFields("KontoOld,Konto,Rok,Synt,Subs,Anal,GrZd,Zdarz");
   tableAMKonwersja.CreateTable();
   tableAMKonwersja.SetWhereFilter("");
   tableAMKonwersja.SetOrder(tableAMKonwersja.GetKey(1,true));
   DataSourcetableAMKonwersja = tableAMKonwersja.GetSource();
   if (DataSourcetableAMKonwersja != null) DataSourcetableAMKonwersja.InitSource();
  }

  /// <summary>Goes through every row of the conversion table once and writes it back.</summary>
  public virtual void Run() {
   executionControl = new ExecutionControl('M',true,true,true,true);
   FormStack.Stack.Add(executionControl);
   InitDatabase();
   // For a table of 5 rows the body runs for indexes 0 to 4, and the call with 5 ends the loop.
   for(int row = 0;RowLoadData(row);row ++) {
    RowInitialize();
    tableAMKonwersja.Update();
    executionControl.ApplicationEvents();
   }
   Terminate();
   FormStack.Stack.Remove(executionControl);
  }

  public virtual void Terminate() {
   DataSourcetableAMKonwersja = null;
   tableAMKonwersja.ResetIdentity();
  }

  public virtual void CloseForm() {}

  private bool RowLoadData(int RowNumber) {
   // Cleared before the HasRow check, so the identity of the last row read does not outlive the
   // loop.
   tableAMKonwersja.ResetIdentity();
   if (DataSourcetableAMKonwersja == null || !DataSourcetableAMKonwersja.HasRow(RowNumber)) return false;
   System.Data.DataRowView Row = DataSourcetableAMKonwersja.ReadRow(RowNumber);
   tableAMKonwersja.ReadIdentity(Row);
   tableAMKonwersja.ReadKontoOld(Row);
   tableAMKonwersja.ReadKonto(Row);
   executionControl.CurrentDataRow = RowNumber;
   // Marks the values just read as unchanged before RowInitialize overwrites Konto.
   tableAMKonwersja.ResetDirty();
   return true;
  }

  public virtual bool ProcessKeys(bool sendKeyBack) {
   return false;
  }
 }
}
