using System;               // Func, StringSplitOptions, ...
using System.Collections.Generic;   // IList, List, Dictionary
using System.Text;          // StringBuilder
using System.Data;          // DataRowView, ...
using System.Diagnostics;
using System.Reflection;    // MethodInfo
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;

namespace ZenteNor.PlusDefinicja_przegladarki_PROC {
public class Zapis {
  public ExecutionControl executionControl;
  public FieldStack reflect;
  [ParentProgram(false, true)]
  public Enter parent;
  public Przenumeruj_PO TaskPrzenumeruj_PO;
  public Aktualizuj_PRZEDPO TaskAktualizuj_PRZEDPO;
  public Skasuj TaskSkasuj;
  public Sciesniaj TaskSciesniaj;

  public Zapis() : base() {
    RegisterFields();
  }

  public Zapis(Enter parentControl) {
    parent = parentControl;
    RegisterFields();
  }

  // Process RegisterFields
  private void RegisterFields() {
    reflect = new FieldStack(this, false);
  }


  // Task Provider
  public static Zapis Provide(Enter parentControl) {
    return new Zapis(parentControl);
  }


  // Initialize Task
  private void RowInitialize() {
    // A nonzero target position means the column is being saved at that position; zero means it is
    // being dropped. The two branches are mutually exclusive, so exactly one of them runs per row.
    if (parent.vs_nr_kolumny_PO.Nr_kolejny != 0) {     // Save 
      // Shifting comes first. Every column at or after the target position moves up by one, which
      // frees the target slot before the moved column is written into it.
      TaskPrzenumeruj_PO = Przenumeruj_PO.Provide(this);
      TaskPrzenumeruj_PO.Run();
      // This must run after the shift, because the shift may have changed the old position stored
      // in vs_nr_kolumny_PRZED.
      TaskAktualizuj_PRZEDPO = Aktualizuj_PRZEDPO.Provide(this);
      TaskAktualizuj_PRZEDPO.Run();
    }
    if (parent.vs_nr_kolumny_PO.Nr_kolejny == 0) {     // Cancel 
      // Dropping a column deletes its row. The deletion is found either by the old position or by
      // a zero position.
      TaskSkasuj = Skasuj.Provide(this);
      TaskSkasuj.Run();
    }
    // This runs on both paths. Whichever path was taken leaves a gap or a duplicate-free hole in
    // the numbering, and this step renumbers the remaining columns 1, 2, 3, ...
    TaskSciesniaj = Sciesniaj.Provide(this);   // Cut
    TaskSciesniaj.Run();
    // The grandparent is flagged as modified and told which definition and field to reselect once
    // this task returns.
    parent.parent.parent.v_modyfikacja = true;  // Modyfikacja
    parent.parent.parent.v_nazwa.Nazwa = parent.parent.tableROB_Definicja.Nazwa.Nazwa;  // Nazwa
    parent.parent.parent.v_nr_kolumny.Nr_kolejny = parent.parent.tableROB_Definicja.NrZBazy.Nr_kolejny;  // Nr-kolumny
    // Queuing Escape closes the enclosing task after the save, so the user lands back in the
    // calling screen.
    Keyboard.KeyPut(EventDefs.KeyEsc);
  }

  // Executive Part
  public virtual void Run() {
    executionControl = new ExecutionControl('M', true, true, true, true);
    FormStack.Stack.Add(executionControl);
    // Process Cursor
    for (int rowNumber = 0; RowLoadData(rowNumber); rowNumber++) {  // Empty option - default
      RowInitialize();
      executionControl.ApplicationEvents();
    }
    Terminate();
    FormStack.Stack.Remove(executionControl);
  }

  // Terminate all database operations
  public virtual void Terminate() {
    if (TaskPrzenumeruj_PO != null) {
      TaskPrzenumeruj_PO.Terminate();
    }
    if (TaskAktualizuj_PRZEDPO != null) {
      TaskAktualizuj_PRZEDPO.Terminate();
    }
    if (TaskSkasuj != null) {
      TaskSkasuj.Terminate();
    }
    if (TaskSciesniaj != null) {
      TaskSciesniaj.Terminate();
    }
  }

  // Terminate all Task forms
  public virtual void CloseForm() {
    if (TaskPrzenumeruj_PO != null) {
      TaskPrzenumeruj_PO.CloseForm();
    }
    if (TaskAktualizuj_PRZEDPO != null) {
      TaskAktualizuj_PRZEDPO.CloseForm();
    }
    if (TaskSkasuj != null) {
      TaskSkasuj.CloseForm();
    }
    if (TaskSciesniaj != null) {
      TaskSciesniaj.CloseForm();
    }
  }


  // Process the data of the active record
  public virtual bool RowLoadData(int RowNumber) {
    // Reset key stack for every new read
    executionControl.DisableKeys = true;  // temporary task status
    // Data read, control data read
    bool exists;
    bool fulfilled = true;
    // fulfilled is already true, so the OR never consults the keyboard; the Escape pool call is
    // skipped.
    fulfilled = fulfilled || Keyboard.PoolEscKey();
    // After row 0 has been read, CurrentDataRow is 0. Because fulfilled is true, the next call
    // stops the loop, so the save steps run once per Run.
    if (executionControl.CurrentDataRow != -1) {
      if ( fulfilled) {
        executionControl.DisableKeys = false; // status normal
        return false;
      }
    }

    exists = DataInitialize(RowNumber);  // read the data

    executionControl.CurrentDataRow = RowNumber;

    if (exists) {
      executionControl.DisableKeys = false; // status normal
      return true;
    }
    else {
      executionControl.DisableKeys = false; // status normal
      return false;
    }
  }


  // Read the messege data
  private bool DataInitialize(int RowNumber) {
    // There is no table behind this task, so a row always "exists" and the first call always
    // returns true.
    return true;
  }

  // Keyboard Handle
  public virtual bool ProcessKeys(bool sendKeyBack) {
    if (TaskPrzenumeruj_PO != null) {
      TaskPrzenumeruj_PO.ProcessKeys(sendKeyBack);
    }
    if (TaskAktualizuj_PRZEDPO != null) {
      TaskAktualizuj_PRZEDPO.ProcessKeys(sendKeyBack);
    }
    if (TaskSkasuj != null) {
      TaskSkasuj.ProcessKeys(sendKeyBack);
    }
    if (TaskSciesniaj != null) {
      TaskSciesniaj.ProcessKeys(sendKeyBack);
    }
    return false;
  }
}
} // namespace ZenteNor.PlusDefinicja_przegladarki_PROC
namespace ZenteNor.PlusDefinicja_przegladarki_PROC {
/// <summary>
/// This class shifts up by one every column of the current BAZA and Symbol whose number is at or
/// above the target position, making room for the moved column.
/// </summary>
public class Przenumeruj_PO {
  public ExecutionControl executionControl;
  public FieldStack reflect;
  [ParentProgram(false, true)]
  public Zapis parent;
  public RalsaDex.TableDefPrzegl tableDefPrzegl = new RalsaDex.TableDefPrzegl();
  public DataEngine DataSourcetableDefPrzegl;

  public Przenumeruj_PO() : base() {
    RegisterFields();
  }

  public Przenumeruj_PO(Zapis parentControl) {
    parent = parentControl;
    RegisterFields();
  }

  // Process RegisterFields
  private void RegisterFields() {
    reflect = new FieldStack(this, false);
    tableDefPrzegl.RegisterBAZA(reflect);  // BAZA
    tableDefPrzegl.RegisterSymbol(reflect);  // Symbol
    tableDefPrzegl.RegisterNrKolumny(reflect);  // Nr-kolumny
  }

  // Reset Dirty Flags
  private void ResetDirty() {
    tableDefPrzegl.ResetDirty();  // TableDefPrzegl
  }

  // Task Provider
  public static Przenumeruj_PO Provide(Zapis parentControl) {
    return new Przenumeruj_PO(parentControl);
  }


  // Last for renumbered
  private void TaskFinalize() {
    // If the old position was at or above the target, that row was shifted too, so the stored old
    // position is bumped to keep pointing at it. For example, old 5 and target 2: columns 2..5
    // become 3..6, and the moved row is now 6.
    if (parent.parent.vs_nr_kolumny_PRZED.Nr_kolejny >= parent.parent.vs_nr_kolumny_PO.Nr_kolejny) {
      parent.parent.vs_nr_kolumny_PRZED.Nr_kolejny = parent.parent.vs_nr_kolumny_PRZED.Nr_kolejny + 1;
    }
  }
  // Initialize Task
  private void RowInitialize() {
    // Each matched row is raised by one. The filter only admits rows with NrKolumny >= target, so
    // rows below the target keep their numbers.
    tableDefPrzegl.NrKolumny.Nr_kolejny = tableDefPrzegl.NrKolumny.Nr_kolejny + 1;
  }

  // Init For Cursor
  private void InitDatabase() {
    executionControl.RestoreCurrentMode();
    tableDefPrzegl.SetFields("BAZA,Symbol,NrKolumny");  // Form fields
    tableDefPrzegl.CreateTable();
    // The Option parameters let the filter be switched off per field. NrKolumnyMin is added as a
    // query value, not an option, so the lower bound on the column number always applies.
    tableDefPrzegl.SetWhereFilter("((@BAZAMinOption = 1) OR ((BAZA = @BAZAMin))) AND ((@SymbolMinOption = 1) OR ((Symbol = @SymbolMin))) AND (NrKolumny >= @NrKolumnyMin)");
    tableDefPrzegl.SetOrder(  // Order by key Def.
      executionControl.IsCustomSort
      ? executionControl.CustomSort
      : tableDefPrzegl.GetKey(1, false)); // Klucz
    DataSourcetableDefPrzegl = tableDefPrzegl.GetSource();
    if (DataSourcetableDefPrzegl != null) {
      DataSourcetableDefPrzegl.AddOption("BAZAMin", tableDefPrzegl.PrepareBAZA(parent.parent.parent.parent.P_BAZA.SySlownik));    // BAZA ≥
      DataSourcetableDefPrzegl.AddOption("BAZAMax", tableDefPrzegl.PrepareBAZA(parent.parent.parent.parent.P_BAZA.SySlownik));    // BAZA ≤
      DataSourcetableDefPrzegl.AddOption("SymbolMin", tableDefPrzegl.PrepareSymbol(parent.parent.parent.parent.P_IDENT.Operator));    // Symbol ≥
      DataSourcetableDefPrzegl.AddOption("SymbolMax", tableDefPrzegl.PrepareSymbol(parent.parent.parent.parent.P_IDENT.Operator));    // Symbol ≤
      // The target position is the lower bound of the shift.
      DataSourcetableDefPrzegl.AddQuery("NrKolumnyMin", tableDefPrzegl.PrepareNrKolumny(parent.parent.vs_nr_kolumny_PO.Nr_kolejny));   // Nr-kolumny ≥
      DataSourcetableDefPrzegl.InitSource();
    }
  }


  // Executive Part
  public virtual void Run() {
    executionControl = new ExecutionControl('M', true, true, true, true);
    FormStack.Stack.Add(executionControl);
    InitDatabase();
    // Process Cursor
    for (int rowNumber = 0; RowLoadData(rowNumber); rowNumber++) {  // Empty option - default
      RowInitialize();
      if (executionControl.IsCreateMode) {
        tableDefPrzegl.Insert();
      }
      if (executionControl.IsUpdateMode) {
        tableDefPrzegl.Update();
      }
      if (executionControl.IsDeleteMode) {
        tableDefPrzegl.Delete();
      }
      executionControl.ApplicationEvents();
    }
    // This runs only after every row has been shifted, so the comparison uses the target and old
    // position as they were before the loop.
    TaskFinalize();
    Terminate();
    FormStack.Stack.Remove(executionControl);
  }

  // Terminate all database operations
  public virtual void Terminate() {
  }

  // Terminate all Task forms
  public virtual void CloseForm() {
  }


  // Process the data of the active record
  public virtual bool RowLoadData(int RowNumber) {
    // Reset key stack for every new read
    executionControl.DisableKeys = true;  // temporary task status
    // Data read, control data read
    bool exists = DataInitialize(RowNumber);  // read the data

    executionControl.CurrentDataRow = RowNumber;

    // Empty option.
    bool fulfilled = false;

    if (exists && !fulfilled) {
      ResetDirty();
      executionControl.DisableKeys = false; // status normal
      return true;
    }
    else {
      ResetDirty();
      executionControl.DisableKeys = false; // status normal
      return false;
    }
  }


  // Read the data of the active record
  private bool DataInitialize(int RowNumber) {
    if (!executionControl.IsCreateMode) {
      tableDefPrzegl.ResetIdentity();
      if (DataSourcetableDefPrzegl == null) {
        return false;
      }
      if (!DataSourcetableDefPrzegl.HasRow(RowNumber)) {  // No row to read
        return false;
      }
      DataRowView row = DataSourcetableDefPrzegl.ReadRow(RowNumber);

      // inicjowanie bufora tabeli pomocniczej

      tableDefPrzegl.ReadIdentity(row);
      tableDefPrzegl.ReadBAZA(row);
      tableDefPrzegl.ReadSymbol(row);
      tableDefPrzegl.ReadNrKolumny(row);
    }
    else {          // create mode}
      tableDefPrzegl.ResetIdentity();
      tableDefPrzegl.BAZA.SySlownik = "";  // BAZA
      tableDefPrzegl.Symbol.Operator = "";  // Symbol
      // A new row in create mode starts empty with position 0. Sciesniaj skips zero positions when
      // renumbering.
      tableDefPrzegl.NrKolumny.Nr_kolejny = 0;  // Nr-kolumny
    }
    return true;
  }

  // Keyboard Handle
  public virtual bool ProcessKeys(bool sendKeyBack) {
    return false;
  }
}
} // namespace ZenteNor.PlusDefinicja_przegladarki_PROC
namespace ZenteNor.PlusDefinicja_przegladarki_PROC {
/// <summary>
/// This class rewrites the row at the old position so that it sits at the target position with the
/// column settings the user entered.
/// </summary>
public class Aktualizuj_PRZEDPO {
  public ExecutionControl executionControl;
  public FieldStack reflect;
  [ParentProgram(false, true)]
  public Zapis parent;
  public RalsaDex.TableDefPrzegl tableDefPrzeglLink0 = new RalsaDex.TableDefPrzegl();
  private DataEngine DataSource0tableDefPrzegl;

  public Aktualizuj_PRZEDPO() : base() {
    RegisterFields();
  }

  public Aktualizuj_PRZEDPO(Zapis parentControl) {
    parent = parentControl;
    RegisterFields();
  }

  // Process RegisterFields
  private void RegisterFields() {
    reflect = new FieldStack(this, false);
    tableDefPrzeglLink0.RegisterBAZA(reflect);  // BAZA
    tableDefPrzeglLink0.RegisterSymbol(reflect);  // Symbol
    tableDefPrzeglLink0.RegisterNrKolumny(reflect);  // Nr-kolumny
    tableDefPrzeglLink0.RegisterPoleZBazy(reflect);  // Pole-z-bazy
    tableDefPrzeglLink0.RegisterPicturea(reflect);  // Picturea
    tableDefPrzeglLink0.RegisterOpisKolumny(reflect);  // Opis-kolumny
    tableDefPrzeglLink0.RegisterSzerKolumny(reflect);  // Szer-kolumny
    tableDefPrzeglLink0.RegisterPodsumowywac(reflect);  // Podsumowywac
  }

  // Reset Dirty Flags
  private void ResetDirty() {
    tableDefPrzeglLink0.ResetDirty();  // TableDefPrzeglLink0
  }

  // Task Provider
  public static Aktualizuj_PRZEDPO Provide(Zapis parentControl) {
    return new Aktualizuj_PRZEDPO(parentControl);
  }


  // Initialize Task
  private void RowInitialize() {
    // The row found at the old position gets the target number. After the shift, the target slot
    // is empty, so no other row shares this number.
    tableDefPrzeglLink0.NrKolumny.Nr_kolejny = parent.parent.vs_nr_kolumny_PO.Nr_kolejny;  // BAZA <= O.Nr_kolumny
    // The source field is taken from the definition row in the great-grandparent, not from the
    // user's form values.
    tableDefPrzeglLink0.PoleZBazy.Nr_kolejny = parent.parent.parent.tableROB_Definicja.NrZBazy.Nr_kolejny;  // BAZA <= P.Nr-z-bazy
    tableDefPrzeglLink0.Picturea.Tresc = parent.parent.v_Picture.Tresc;  // BAZA <= O.Picture
    tableDefPrzeglLink0.OpisKolumny.NazwaTresc_operacji = parent.parent.v_Nazwa.Nazwa;  // BAZA <= O.Nazwa
    tableDefPrzeglLink0.SzerKolumny.Nr_kolejny = parent.parent.v_szerokosc.Nr_kolejny;  // BAZA <= O.szerokosc
    tableDefPrzeglLink0.Podsumowywac.Tak_Nie_P = parent.parent.v_podsumoeac.Tak_Nie_P;  // BAZA <= O.podsumoeac
  }

  // Init For Cursor
  private void InitDatabase() {
    tableDefPrzeglLink0.SetFields("BAZA,Symbol,NrKolumny,PoleZBazy,Picturea,OpisKolumny,SzerKolumny,Podsumowywac");  // Form fields
    tableDefPrzeglLink0.CreateTable();
    tableDefPrzeglLink0.SetWhereFilter("(BAZA = @BAZAMin) AND (Symbol = @SymbolMin) AND (NrKolumny = @NrKolumnyMin)");
    tableDefPrzeglLink0.SetOrder(  // New order
      tableDefPrzeglLink0.GetKey(1, true)); // Klucz
    DataSource0tableDefPrzegl = tableDefPrzeglLink0.GetSource();
  }


  // Executive Part
  public virtual void Run() {
    executionControl = new ExecutionControl('M', true, true, true, true);
    FormStack.Stack.Add(executionControl);
    InitDatabase();
    // Process Cursor
    for (int rowNumber = 0; RowLoadData(rowNumber); rowNumber++) {  // Empty option - default
      RowInitialize();
      if (executionControl.IsCreateMode) {
        tableDefPrzeglLink0.Write();
      }
      if (executionControl.IsUpdateMode) {
        tableDefPrzeglLink0.Write();
      }
      if (executionControl.IsSelectMode) {
        tableDefPrzeglLink0.Write();
      }
      if (executionControl.IsDeleteMode) {
        tableDefPrzeglLink0.Write();
      }
      executionControl.ApplicationEvents();
    }
    Terminate();
    FormStack.Stack.Remove(executionControl);
  }

  // Terminate all database operations
  public virtual void Terminate() {
  }

  // Terminate all Task forms
  public virtual void CloseForm() {
  }


  // Process the data of the active record
  public virtual bool RowLoadData(int RowNumber) {
    // Reset key stack for every new read
    executionControl.DisableKeys = true;  // temporary task status
    // Data read, control data read
    bool exists;
    // fulfilled is fixed true, so only row 0 is ever processed. The loop writes exactly one
    // record.
    bool fulfilled = true;  // mandatory
    if (executionControl.CurrentDataRow != -1) {
      if ( fulfilled) {
        executionControl.DisableKeys = false; // status normal
        return false;
      }
    }

    exists = DataInitialize(RowNumber);  // read the data

    executionControl.CurrentDataRow = RowNumber;

    if (exists) {
      ResetDirty();
      executionControl.DisableKeys = false; // status normal
      return true;
    }
    else {
      ResetDirty();
      executionControl.DisableKeys = false; // status normal
      return false;
    }
  }


  // Read the data of the active record
  private bool DataInitialize(int RowNumber) {
    tableDefPrzeglLink0.ResetIdentity();
    if (DataSource0tableDefPrzegl != null) {
      // Query parameters are rebuilt on every read because vs_nr_kolumny_PRZED may have been
      // changed by Przenumeruj_PO after this task was created.
      DataSource0tableDefPrzegl.AddQuery("BAZAMin", tableDefPrzeglLink0.PrepareBAZA(parent.parent.parent.parent.P_BAZA.SySlownik));    // BAZA ≥
      DataSource0tableDefPrzegl.AddQuery("BAZAMax", tableDefPrzeglLink0.PrepareBAZA(parent.parent.parent.parent.P_BAZA.SySlownik));    // BAZA ≤
      DataSource0tableDefPrzegl.AddQuery("SymbolMin", tableDefPrzeglLink0.PrepareSymbol(parent.parent.parent.parent.P_IDENT.Operator));    // Symbol ≥
      DataSource0tableDefPrzegl.AddQuery("SymbolMax", tableDefPrzeglLink0.PrepareSymbol(parent.parent.parent.parent.P_IDENT.Operator));    // Symbol ≤
      // Min and Max are both the old position, so the lookup is an exact match on one column slot.
      DataSource0tableDefPrzegl.AddQuery("NrKolumnyMin", tableDefPrzeglLink0.PrepareNrKolumny(parent.parent.vs_nr_kolumny_PRZED.Nr_kolejny));   // Nr-kolumny ≥
      DataSource0tableDefPrzegl.AddQuery("NrKolumnyMax", tableDefPrzeglLink0.PrepareNrKolumny(parent.parent.vs_nr_kolumny_PRZED.Nr_kolejny));   // Nr-kolumny ≤
      // ReinitSource re-runs the query with the values just set, instead of reusing an earlier
      // result.
      DataSource0tableDefPrzegl.ReinitSource();
    }
    // Only row 0 is read. The exact-match filter on BAZA, Symbol and NrKolumny is expected to
    // yield at most one row.
    if (DataSource0tableDefPrzegl != null) {      // DataSource0tableDefPrzegl - optional already fetched lazy mode

      // inicjowanie bufora tabeli pomocniczej
      if (DataSource0tableDefPrzegl.HasRow(0)) {  // RowNumber = 0
        DataRowView row = DataSource0tableDefPrzegl.ReadRow(0);
        tableDefPrzeglLink0.ReadIdentity(row);
        tableDefPrzeglLink0.ReadBAZA(row);
        tableDefPrzeglLink0.ReadSymbol(row);
        tableDefPrzeglLink0.ReadNrKolumny(row);
        tableDefPrzeglLink0.ReadPoleZBazy(row);
        tableDefPrzeglLink0.ReadPicturea(row);
        tableDefPrzeglLink0.ReadOpisKolumny(row);
        tableDefPrzeglLink0.ReadSzerKolumny(row);
        tableDefPrzeglLink0.ReadPodsumowywac(row);
      }
      else {      // Not found, create mode}
        tableDefPrzeglLink0.ResetIdentity();
        tableDefPrzeglLink0.BAZA.SySlownik= parent.parent.parent.parent.P_BAZA.SySlownik;  // BAZA
        tableDefPrzeglLink0.Symbol.Operator= parent.parent.parent.parent.P_IDENT.Operator;  // Symbol
        tableDefPrzeglLink0.NrKolumny.Nr_kolejny= parent.parent.vs_nr_kolumny_PRZED.Nr_kolejny;  // Nr-kolumny
        tableDefPrzeglLink0.PoleZBazy.Nr_kolejny = 0;
        tableDefPrzeglLink0.Picturea.Tresc= "";   // Picturea
        tableDefPrzeglLink0.OpisKolumny.NazwaTresc_operacji= "";   // Opis-kolumny
        tableDefPrzeglLink0.SzerKolumny.Nr_kolejny= 0;   // Szer-kolumny
        tableDefPrzeglLink0.Podsumowywac.Tak_Nie_P= false;  // Podsumowywac
      }
    }
    return true;
  }

  // Keyboard Handle
  public virtual bool ProcessKeys(bool sendKeyBack) {
    return false;
  }
}
} // namespace ZenteNor.PlusDefinicja_przegladarki_PROC
namespace ZenteNor.PlusDefinicja_przegladarki_PROC {
/// <summary>
/// This class deletes a dropped column. It scans every column of the current BAZA and Symbol and
/// removes those at position 0 or at the old position.
/// </summary>
public class Skasuj {
  public ExecutionControl executionControl;
  public FieldStack reflect;
  [ParentProgram(false, true)]
  public Zapis parent;
  public RalsaDex.TableDefPrzegl tableDefPrzegl = new RalsaDex.TableDefPrzegl();
  public DataEngine DataSourcetableDefPrzegl;

  public Skasuj() : base() {
    RegisterFields();
  }

  public Skasuj(Zapis parentControl) {
    parent = parentControl;
    RegisterFields();
  }

  // Process RegisterFields
  private void RegisterFields() {
    reflect = new FieldStack(this, false);
    tableDefPrzegl.RegisterBAZA(reflect);  // BAZA
    tableDefPrzegl.RegisterSymbol(reflect);  // Symbol
    tableDefPrzegl.RegisterNrKolumny(reflect);  // Nr-kolumny
  }

  // Reset Dirty Flags
  private void ResetDirty() {
    tableDefPrzegl.ResetDirty();  // TableDefPrzegl
  }

  // Task Provider
  public static Skasuj Provide(Zapis parentControl) {
    return new Skasuj(parentControl);
  }


  // Init For Cursor
  private void InitDatabase() {
    executionControl.RestoreCurrentMode();
    tableDefPrzegl.SetFields("BAZA,Symbol,NrKolumny");  // Form fields
    tableDefPrzegl.CreateTable();
    tableDefPrzegl.SetWhereFilter("((@BAZAMinOption = 1) OR ((BAZA = @BAZAMin))) AND ((@SymbolMinOption = 1) OR ((Symbol = @SymbolMin)))");
    tableDefPrzegl.SetOrder(  // Order by key Def.
      executionControl.IsCustomSort
      ? executionControl.CustomSort
      : tableDefPrzegl.GetKey(1, true)); // Klucz
    DataSourcetableDefPrzegl = tableDefPrzegl.GetSource();
    if (DataSourcetableDefPrzegl != null) {
      DataSourcetableDefPrzegl.AddOption("BAZAMin", tableDefPrzegl.PrepareBAZA(parent.parent.parent.parent.P_BAZA.SySlownik));    // BAZA ≥
      DataSourcetableDefPrzegl.AddOption("BAZAMax", tableDefPrzegl.PrepareBAZA(parent.parent.parent.parent.P_BAZA.SySlownik));    // BAZA ≤
      DataSourcetableDefPrzegl.AddOption("SymbolMin", tableDefPrzegl.PrepareSymbol(parent.parent.parent.parent.P_IDENT.Operator));    // Symbol ≥
      DataSourcetableDefPrzegl.AddOption("SymbolMax", tableDefPrzegl.PrepareSymbol(parent.parent.parent.parent.P_IDENT.Operator));    // Symbol ≤
      DataSourcetableDefPrzegl.InitSource();
    }
  }


  // Executive Part
  public virtual void Run() {
    executionControl = new ExecutionControl('M', true, true, true, true);
    FormStack.Stack.Add(executionControl);
    InitDatabase();
    // Process Cursor
    for (int rowNumber = 0; RowLoadData(rowNumber); rowNumber++) {  // Empty option - default
      if (executionControl.IsCreateMode) {
        tableDefPrzegl.Insert();
      }
      if (executionControl.IsUpdateMode) {
        tableDefPrzegl.Update();
        // Update comes before the check, so rows that are kept are saved unchanged. Rows matching
        // the condition are then deleted. A position of 0 marks a column left unplaced, and the
        // old position marks the column being dropped.
        if (tableDefPrzegl.NrKolumny.Nr_kolejny == 0 || parent.parent.vs_nr_kolumny_PRZED.Nr_kolejny == tableDefPrzegl.NrKolumny.Nr_kolejny) {
          tableDefPrzegl.Delete();
        }
      }
      if (executionControl.IsDeleteMode) {
        tableDefPrzegl.Delete();
      }
      executionControl.ApplicationEvents();
    }
    Terminate();
    FormStack.Stack.Remove(executionControl);
  }

  // Terminate all database operations
  public virtual void Terminate() {
  }

  // Terminate all Task forms
  public virtual void CloseForm() {
  }


  // Process the data of the active record
  public virtual bool RowLoadData(int RowNumber) {
    // Reset key stack for every new read
    executionControl.DisableKeys = true;  // temporary task status
    // Data read, control data read
    bool exists = DataInitialize(RowNumber);  // read the data

    executionControl.CurrentDataRow = RowNumber;

    // Empty option.
    bool fulfilled = false;

    if (exists && !fulfilled) {
      ResetDirty();
      executionControl.DisableKeys = false; // status normal
      return true;
    }
    else {
      ResetDirty();
      executionControl.DisableKeys = false; // status normal
      return false;
    }
  }


  // Read the data of the active record
  private bool DataInitialize(int RowNumber) {
    if (!executionControl.IsCreateMode) {
      tableDefPrzegl.ResetIdentity();
      if (DataSourcetableDefPrzegl == null) {
        return false;
      }
      if (!DataSourcetableDefPrzegl.HasRow(RowNumber)) {  // No row to read
        return false;
      }
      DataRowView row = DataSourcetableDefPrzegl.ReadRow(RowNumber);

      // inicjowanie bufora tabeli pomocniczej

      tableDefPrzegl.ReadIdentity(row);
      tableDefPrzegl.ReadBAZA(row);
      tableDefPrzegl.ReadSymbol(row);
      tableDefPrzegl.ReadNrKolumny(row);
    }
    else {          // create mode}
      tableDefPrzegl.ResetIdentity();
      tableDefPrzegl.BAZA.SySlownik = "";  // BAZA
      tableDefPrzegl.Symbol.Operator = "";  // Symbol
      tableDefPrzegl.NrKolumny.Nr_kolejny = 0;  // Nr-kolumny
    }
    return true;
  }

  // Keyboard Handle
  public virtual bool ProcessKeys(bool sendKeyBack) {
    return false;
  }
}
} // namespace ZenteNor.PlusDefinicja_przegladarki_PROC
namespace ZenteNor.PlusDefinicja_przegladarki_PROC {
/// <summary>
/// This class closes gaps. It walks every column of the current BAZA and Symbol in key order and
/// renumbers those with a nonzero position 1, 2, 3, ... using v_licznik.
/// </summary>
public class Sciesniaj {
  public ExecutionControl executionControl;
  public FieldStack reflect;
  [ParentProgram(false, true)]
  public Zapis parent;
  public RalsaDex.TableDefPrzegl tableDefPrzegl = new RalsaDex.TableDefPrzegl();
  public DataEngine DataSourcetableDefPrzegl;
  /// <summary>
  /// The counter starts at 0 for each new Sciesniaj, because Zapis provides a fresh instance on
  /// every save. The first kept column therefore gets 1.
  /// </summary>
  private RalsaDex.DataNr_kolejny data_v_licznik = new RalsaDex.DataNr_kolejny();
  public virtual RalsaDex.DataNr_kolejny v_licznik { get { return data_v_licznik; } }

  public Sciesniaj() : base() {
    RegisterFields();
  }

  public Sciesniaj(Zapis parentControl) {
    parent = parentControl;
    RegisterFields();
  }

  // Process RegisterFields
  private void RegisterFields() {
    reflect = new FieldStack(this, false);
    tableDefPrzegl.RegisterBAZA(reflect);  // BAZA
    tableDefPrzegl.RegisterSymbol(reflect);  // Symbol
    tableDefPrzegl.RegisterNrKolumny(reflect);  // Nr-kolumny
    data_v_licznik.Register(reflect, "v-licznik");
  }

  // Reset Dirty Flags
  private void ResetDirty() {
    v_licznik.isDirty_Nr_kolejny = false;
    tableDefPrzegl.ResetDirty();  // TableDefPrzegl
  }

  // Task Provider
  public static Sciesniaj Provide(Zapis parentControl) {
    return new Sciesniaj(parentControl);
  }


  // Initialize Task
  private void RowInitialize() {
    // Rows at position 0 keep their number and do not advance the counter. For example, rows 1, 3,
    // 0, 6 become 1, 2, 0, 3.
    if (tableDefPrzegl.NrKolumny.Nr_kolejny != 0) {
      // Numbers are given in the order rows are read. Because of that, the key order set in
      // InitDatabase decides the final column order.
      v_licznik.Nr_kolejny = v_licznik.Nr_kolejny + 1;   // v-licznik <= v-licznik + 1
      tableDefPrzegl.NrKolumny.Nr_kolejny = v_licznik.Nr_kolejny;  // Update Nr-kolumny
    }
  }

  // Init For Cursor
  private void InitDatabase() {
    executionControl.RestoreCurrentMode();
    tableDefPrzegl.SetFields("BAZA,Symbol,NrKolumny");  // Form fields
    tableDefPrzegl.CreateTable();
    tableDefPrzegl.SetWhereFilter("((@BAZAMinOption = 1) OR ((BAZA = @BAZAMin))) AND ((@SymbolMinOption = 1) OR ((Symbol = @SymbolMin)))");
    tableDefPrzegl.SetOrder(  // Order by key Def.
      executionControl.IsCustomSort
      ? executionControl.CustomSort
      : tableDefPrzegl.GetKey(1, true)); // Klucz
    DataSourcetableDefPrzegl = tableDefPrzegl.GetSource();
    if (DataSourcetableDefPrzegl != null) {
      DataSourcetableDefPrzegl.AddOption("BAZAMin", tableDefPrzegl.PrepareBAZA(parent.parent.parent.parent.P_BAZA.SySlownik));    // BAZA ≥
      DataSourcetableDefPrzegl.AddOption("BAZAMax", tableDefPrzegl.PrepareBAZA(parent.parent.parent.parent.P_BAZA.SySlownik));    // BAZA ≤
      DataSourcetableDefPrzegl.AddOption("SymbolMin", tableDefPrzegl.PrepareSymbol(parent.parent.parent.parent.P_IDENT.Operator));    // Symbol ≥
      DataSourcetableDefPrzegl.AddOption("SymbolMax", tableDefPrzegl.PrepareSymbol(parent.parent.parent.parent.P_IDENT.Operator));    // Symbol ≤
      DataSourcetableDefPrzegl.InitSource();
    }
  }


  // Executive Part
  public virtual void Run() {
    executionControl = new ExecutionControl('M', true, true, true, true);
    FormStack.Stack.Add(executionControl);
    InitDatabase();
    // Process Cursor
    for (int rowNumber = 0; RowLoadData(rowNumber); rowNumber++) {  // Empty option - default
      RowInitialize();
      if (executionControl.IsCreateMode) {
        tableDefPrzegl.Insert();
      }
      if (executionControl.IsUpdateMode) {
        tableDefPrzegl.Update();
      }
      if (executionControl.IsDeleteMode) {
        tableDefPrzegl.Delete();
      }
      executionControl.ApplicationEvents();
    }
    Terminate();
    FormStack.Stack.Remove(executionControl);
  }

  // Terminate all database operations
  public virtual void Terminate() {
  }

  // Terminate all Task forms
  public virtual void CloseForm() {
  }


  // Process the data of the active record
  public virtual bool RowLoadData(int RowNumber) {
    // Reset key stack for every new read
    executionControl.DisableKeys = true;  // temporary task status
    // Data read, control data read
    bool exists = DataInitialize(RowNumber);  // read the data

    executionControl.CurrentDataRow = RowNumber;

    // Empty option.
    bool fulfilled = false;

    if (exists && !fulfilled) {
      ResetDirty();
      executionControl.DisableKeys = false; // status normal
      return true;
    }
    else {
      ResetDirty();
      executionControl.DisableKeys = false; // status normal
      return false;
    }
  }


  // Read the data of the active record
  private bool DataInitialize(int RowNumber) {
    if (!executionControl.IsCreateMode) {
      tableDefPrzegl.ResetIdentity();
      if (DataSourcetableDefPrzegl == null) {
        return false;
      }
      if (!DataSourcetableDefPrzegl.HasRow(RowNumber)) {  // No row to read
        return false;
      }
      DataRowView row = DataSourcetableDefPrzegl.ReadRow(RowNumber);

      // inicjowanie bufora tabeli pomocniczej

      tableDefPrzegl.ReadIdentity(row);
      tableDefPrzegl.ReadBAZA(row);
      tableDefPrzegl.ReadSymbol(row);
      tableDefPrzegl.ReadNrKolumny(row);
    }
    else {          // create mode}
      tableDefPrzegl.ResetIdentity();
      tableDefPrzegl.BAZA.SySlownik = "";  // BAZA
      tableDefPrzegl.Symbol.Operator = "";  // Symbol
      tableDefPrzegl.NrKolumny.Nr_kolejny = 0;  // Nr-kolumny
    }
    return true;
  }

  // Keyboard Handle
  public virtual bool ProcessKeys(bool sendKeyBack) {
    return false;
  }
}
} // namespace ZenteNor.PlusDefinicja_przegladarki_PROC
namespace ZenteNor.PlusDefinicja_przegladarki_PROC {
/// <summary>
/// This class switches the browser's sort key and returns to the caller. It has no table of its
/// own.
/// </summary>
public class Klucz {
  public ExecutionControl executionControl;
  public FieldStack reflect;
  [ParentProgram(false, true)]
  public Browse parent;

  public Klucz() : base() {
    RegisterFields();
  }

  public Klucz(Browse parentControl) {
    parent = parentControl;
    RegisterFields();
  }

  // Process RegisterFields
  private void RegisterFields() {
    reflect = new FieldStack(this, false);
  }


  // Task Provider
  public static Klucz Provide(Browse parentControl) {
    return new Klucz(parentControl);
  }
  private void TaskFinalize() {  // Option to Exit task
    // This toggles between key 2 and key 3. A current value of 2 becomes 3, and any other value,
    // including 0 or 3, becomes 2.
    parent.parent.v_klucz.Nr_kolejny = parent.parent.v_klucz.Nr_kolejny== 2 ? 3 : 2;  // Klucz
    parent.parent.v_modyfikacja = true;  // Modyfikacja
    parent.parent.v_nazwa.Nazwa = parent.tableROB_Definicja.Nazwa.Nazwa;  // Nazwa
    parent.parent.v_nr_kolumny.Nr_kolejny = parent.tableROB_Definicja.NrZBazy.Nr_kolejny;  // Nr-kolumny
    // Queuing Escape closes the calling browser task, which is left flagged as modified and
    // positioned on the current definition and field.
    Keyboard.KeyPut(EventDefs.KeyEsc);
  }

  // Executive Part
  public virtual void Run() {
    executionControl = new ExecutionControl('M', true, true, true, true);
    FormStack.Stack.Add(executionControl);
    // Process Cursor
    for (int rowNumber = 0; RowLoadData(rowNumber); rowNumber++) {  // Empty option - default
      executionControl.ApplicationEvents();
    }
    TaskFinalize();
    Terminate();
    FormStack.Stack.Remove(executionControl);
  }

  // Terminate all database operations
  public virtual void Terminate() {
  }

  // Terminate all Task forms
  public virtual void CloseForm() {
  }


  // Process the data of the active record
  public virtual bool RowLoadData(int RowNumber) {
    // Reset key stack for every new read
    executionControl.DisableKeys = true;  // temporary task status
    // Data read, control data read
    bool exists = DataInitialize(RowNumber);  // read the data

    executionControl.CurrentDataRow = RowNumber;

    // fulfilled is fixed true, so RowLoadData always returns false and the loop body never runs.
    // Run goes straight to TaskFinalize.
    bool fulfilled = true;
    // The OR short-circuits, so PoolEscKey is never called here.
    fulfilled = fulfilled || Keyboard.PoolEscKey();

    if (exists && !fulfilled) {
      executionControl.DisableKeys = false; // status normal
      return true;
    }
    else {
      executionControl.DisableKeys = false; // status normal
      return false;
    }
  }


  // Read the messege data
  private bool DataInitialize(int RowNumber) {
    return true;
  }

  // Keyboard Handle
  public virtual bool ProcessKeys(bool sendKeyBack) {
    return false;
  }
}
} // namespace ZenteNor.PlusDefinicja_przegladarki_PROC
