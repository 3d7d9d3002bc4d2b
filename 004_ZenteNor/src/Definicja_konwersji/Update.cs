/*
 * Applies one line read from a text file to AMKonwersja rows. Run selects the rows whose KontoOld
 * matches parent.vKontoOld, sets each row's Konto to parent.vLinia, and then inserts, updates or
 * deletes the row according to the execution mode. Run creates the ExecutionControl that
 * InitDatabase, RowLoadData and DataInitialize all read, so those methods depend on Run having
 * been called first. In the loop, RowLoadData fills the table fields from the source, and
 * RowInitialize then overwrites Konto.
 */
using System.Collections;
using System.Data.SqlClient;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using System.Windows.Forms;   
using RalsaDex;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;                     

namespace ZenteNor.Definicja_konwersji {
 public class Update {
  public ExecutionControl executionControl;
  public FieldStack reflect;
  [ParentProgram(false,true)]
  public Wczytaj_z_pliku_txt parent;
  public TableAMKonwersja tableAMKonwersja = new TableAMKonwersja();
  public DataEngine DataSourcetableAMKonwersja;

  public Update() {
   RegisterFields();
  }

  public Update(Wczytaj_z_pliku_txt parentControl) {
   parent = parentControl;
   RegisterFields();
  }

  /// <summary>
  /// Registers only KontoOld and Konto with the field stack, even though InitDatabase selects more
  /// columns.
  /// </summary>
  private void RegisterFields() {
   reflect = new FieldStack(this,false);
   tableAMKonwersja.RegisterKontoOld(reflect);
   tableAMKonwersja.RegisterKonto(reflect);
  }

  private void ResetDirty() {
   tableAMKonwersja.ResetDirty();
  }

  public static Update Provide(Wczytaj_z_pliku_txt parentControl) {
   return new Update(parentControl);
  }

  /// <summary>
  /// This runs after the row's data has been loaded, so the Konto value just read is replaced by
  /// the parent's line before any write.
  /// </summary>
  private void RowInitialize() {
   tableAMKonwersja.Konto = parent.vLinia;
  }

  private void InitDatabase() { 
   executionControl.RestoreCurrentMode();
   tableAMKonwersja.SetFields("KontoOld,Konto,Rok,Synt,Subs,Anal,GrZd,Zdarz");
   tableAMKonwersja.CreateTable();
   // Matches every row when the KontoOldMinOption parameter is 1; otherwise it matches only rows
   // whose KontoOld equals KontoOldMin.
   tableAMKonwersja.SetWhereFilter("((@KontoOldMinOption = 1) OR ((KontoOld = @KontoOldMin)))");
   tableAMKonwersja.SetOrder((executionControl.IsCustomSort) ? executionControl.CustomSort : tableAMKonwersja.GetKey(1,true));
   DataSourcetableAMKonwersja = tableAMKonwersja.GetSource(); 
   if (DataSourcetableAMKonwersja != null) { 
    // Both the Min and Max options take parent.vKontoOld, and they are added before InitSource.
    DataSourcetableAMKonwersja.AddOption("KontoOldMin",tableAMKonwersja.PrepareKontoOld(parent.vKontoOld));
    DataSourcetableAMKonwersja.AddOption("KontoOldMax",tableAMKonwersja.PrepareKontoOld(parent.vKontoOld));
    DataSourcetableAMKonwersja.InitSource();
   }
  }

  public virtual void Run() {
   executionControl = new ExecutionControl('M',true,true,true,true);
   KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
   InitDatabase();
   for(int row = 0;RowLoadData(row);row ++) {
    RowInitialize();

    if (executionControl.IsCreateMode) {
     tableAMKonwersja.Insert();
    }

    if (executionControl.IsUpdateMode) {
     tableAMKonwersja.Update();
    }

    if (executionControl.IsDeleteMode) {
     tableAMKonwersja.Delete();
    }

    executionControl.ApplicationEvents();
   }

   Terminate();
   KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
  }

  public virtual void Terminate() {}

  public virtual void CloseForm() {}

  /// <summary>
  /// Keys are disabled while a row loads and re-enabled on every return path. The table's dirty
  /// state is reset after each load attempt, whether or not it succeeds.
  /// </summary>
  public virtual bool RowLoadData(int RowNumber) {
   executionControl.DisableKeys = true;
   bool idf4;
   bool t6 = true;
   t6 = t6 || Keyboard.PoolEscKey();
   if (executionControl.CurrentDataRow != -1) {
    if (t6) {
     executionControl.DisableKeys = false;
     return false;
    }
   }
   idf4 = DataInitialize(RowNumber);
   executionControl.CurrentDataRow = RowNumber;
   if (idf4) {
    ResetDirty();
    executionControl.DisableKeys = false;
    return true;
   }
   ResetDirty();
   executionControl.DisableKeys = false;
   return false;
  }

  /// <summary>
  /// In create mode no source row is read: the fields are cleared and true is returned for any
  /// RowNumber.
  /// </summary>
  private bool DataInitialize(int RowNumber) {
   if (!executionControl.IsCreateMode) {
    tableAMKonwersja.ResetIdentity();
    if (DataSourcetableAMKonwersja == null) return false;
    if (!DataSourcetableAMKonwersja.HasRow(RowNumber)) return false;
    System.Data.DataRowView Row = DataSourcetableAMKonwersja.ReadRow(RowNumber);
    tableAMKonwersja.ReadIdentity(Row);
    tableAMKonwersja.ReadKontoOld(Row);
    tableAMKonwersja.ReadKonto(Row);
   } else {
    tableAMKonwersja.ResetIdentity();
    tableAMKonwersja.KontoOld = "";
    tableAMKonwersja.Konto = "";
   }
   return true;
  }

  public virtual bool ProcessKeys(bool sendKeyBack) {
   return false;
  }
 }
}
