/*
 * Sums the tableAMCzSkl rows that match the parent's Rok, Miesiac, KRST and, optionally, NrInw.
 * Run pushes an ExecutionControl on FormStack, TaskInitialize zeroes three values on the parent,
 * and InitDatabase builds the filtered, sorted data source. The loop then reads rows through
 * RowLoadData and DataInitialize until one fails. For each row, RowInitialize adds WPBrutto,
 * UmNarast and one to the parent's sums, and the current mode then decides whether the row is
 * inserted, updated or deleted.
 */
namespace ZenteNor.Czesci_skladowe {

  using ZenteNor.Czesci_skladowe;
  using RalsaDex;
  using KMPRuntime.Attribute;
  using KMPRuntime.Database;
  using KMPRuntime.Flow;
  using KMPRuntime.Lang;
  using System;
  using System.Data;

  public class Licz {
    public ExecutionControl executionControl;
    public FieldStack reflect;

    /// <summary>
    /// Set only by the parameter constructor, which Provide uses; TaskInitialize, RowInitialize and
    /// InitDatabase all dereference it, so Run needs it set.
    /// </summary>
    [ParentProgram(false, true)]
    public Czesci_skladowe parent;  // Parent record

    public DataEngine DataSourcetableAMCzSkl;

    public TableAMCzSkl tableAMCzSkl = new TableAMCzSkl();

    // implementation

    public Licz() {
      RegisterFields();
    }

    public Licz(Czesci_skladowe parentControl) {
      parent = parentControl;
      RegisterFields();
    }

    // immplementation

    private void RegisterFields() {
      reflect = new FieldStack(this);
      tableAMCzSkl.RegisterRok(reflect);
      tableAMCzSkl.RegisterMiesiac(reflect);
      tableAMCzSkl.RegisterKRST(reflect);
      tableAMCzSkl.RegisterNrInw(reflect);
      tableAMCzSkl.RegisterWPBrutto(reflect);
      tableAMCzSkl.RegisterUmNarast(reflect);
      tableAMCzSkl.RegisterNrCzSkl(reflect);
    }

    private void ResetDirty() {
      tableAMCzSkl.ResetDirty();
    }

    public static Licz Provide(Czesci_skladowe parentControl) {
      return new Licz(parentControl);
    }

    private void TaskInitialize() {
      // Zeroes the three accumulators before any row is read, so a second Run does not add to the
      // previous totals.
      parent.v0_wartosc_w_czskld.Cena = 0;
      parent.v0_UmPrzych_w_czskla.Cena = 0;
      parent.RET_IloCzSklad.NrCzSkl = 0;
    }

    private void RowInitialize() {
      // Running sums: two matching rows with WPBrutto 100 and 50 and UmNarast 30 and 10 leave the
      // Cena values at 150 and 40 and the count at 2; with no matching rows they keep the zeros
      // from TaskInitialize.
      parent.v0_wartosc_w_czskld.Cena = parent.v0_wartosc_w_czskld.Cena + tableAMCzSkl.WPBrutto;
      parent.v0_UmPrzych_w_czskla.Cena = parent.v0_UmPrzych_w_czskla.Cena + tableAMCzSkl.UmNarast;
      parent.RET_IloCzSklad.NrCzSkl = parent.RET_IloCzSklad.NrCzSkl + 1;
    }

    private void InitDatabase() {
      executionControl.RestoreCurrentMode();
      tableAMCzSkl.SetFields( // 1
        "Rok," + // 2
        "Miesiac," + // 3
        "KRST," + // 4
        "NrInw," + // 5
        "WPBrutto," + // 17
        "UmNarast," + // 18
        "NrCzSkl"); // 6
      tableAMCzSkl.CreateTable();
      // Only the Min parameters appear in the filter; when @NrInwMinOption equals 1 the NrInw test
      // is bypassed, otherwise NrInw must equal @NrInwMin.
      tableAMCzSkl.SetWhereFilter( // 9
        "(Rok = @RokMin) AND " + // 11
        "(Miesiac = @MiesiacMin) AND " + // 13
        "(KRST = @KRSTMin) AND " + // 15
        "((@NrInwMinOption = 1) OR (" + // 17
        "(NrInw = @NrInwMin)))"); // 19
      // A custom sort on the execution control wins; otherwise the table's first key orders the
      // rows.
      tableAMCzSkl.SetOrder(
        executionControl.IsCustomSort ?
          executionControl.CustomSort : tableAMCzSkl.GetKey(1));
      // Init DataSource: tableAMCzSkl
      DataSourcetableAMCzSkl = tableAMCzSkl.GetSource();
      // Parameters are bound only when a source exists; NrInw goes through AddOption rather than
      // AddQuery, and the filter's option switch decides whether it is tested.
      if (DataSourcetableAMCzSkl != null) {
        DataSourcetableAMCzSkl.AddQuery("RokMin", tableAMCzSkl.PrepareRok(parent.PAR_Rok.Rok));
        // Field: Rok
        DataSourcetableAMCzSkl.AddQuery("RokMax", tableAMCzSkl.PrepareRok(parent.PAR_Rok.Rok));
        // Field: Rok
        DataSourcetableAMCzSkl.AddQuery("MiesiacMin", tableAMCzSkl.PrepareMiesiac(parent.PAR_Mc.Miesiac));
        // Field: Miesiac
        DataSourcetableAMCzSkl.AddQuery("MiesiacMax", tableAMCzSkl.PrepareMiesiac(parent.PAR_Mc.Miesiac));
        // Field: Miesiac
        DataSourcetableAMCzSkl.AddQuery("KRSTMin", tableAMCzSkl.PrepareKRST(parent.PAR_KRST.KRST));
        // Field: KRST
        DataSourcetableAMCzSkl.AddQuery("KRSTMax", tableAMCzSkl.PrepareKRST(parent.PAR_KRST.KRST));
        // Field: KRST
        DataSourcetableAMCzSkl.AddOption("NrInwMin", tableAMCzSkl.PrepareNrInw(parent.PAR_NrInw.S_Indeks));
        // Field: NrInw
        DataSourcetableAMCzSkl.AddOption("NrInwMax", tableAMCzSkl.PrepareNrInw(parent.PAR_NrInw.S_Indeks));
        // Field: NrInw
        DataSourcetableAMCzSkl.InitSource();
      }
    }
    /// <summary>Maintenance block</summary>
    public virtual void Run() {
      // The control stays on the global FormStack from here until Terminate has run.
      executionControl = new ExecutionControl('M', true, true, true, true);
      FormStack.Stack.Add(executionControl);
      TaskInitialize();
      InitDatabase();
      // Rows counts from 0 and the loop stops at the first RowNumber for which RowLoadData returns
      // false; each loaded row is added to the totals before the mode-specific write.
      for (int Rows = 0; RowLoadData(Rows); Rows++) {
        RowInitialize();
        if (executionControl.IsCreateMode) {
          tableAMCzSkl.Insert();
        }
        if (executionControl.IsUpdateMode) {
          tableAMCzSkl.Update();
        }
        if (executionControl.IsDeleteMode) {
          tableAMCzSkl.Delete();
        }
        executionControl.ApplicationEvents();
      }
      Terminate();
      FormStack.Stack.Remove(executionControl);
    }

    public virtual void Terminate() {
    }

    /// <summary>Close any form window owned by Licz</summary>
    public virtual void CloseForm() {
    }

    /// <summary>Load data rows into fields using 'RowNumber'</summary>
    /// <returns>Rows loaded indicator: false = EOF</returns>
    public virtual bool RowLoadData(int RowNumber) {
      // Keys are blocked while the row is read and re-enabled on both paths; whereFalse is never
      // set, so the result is exactly DataInitialize's result.
      executionControl.DisableKeys = true;
      bool valid = DataInitialize(RowNumber);
      executionControl.CurrentDataRow = RowNumber;
      bool whereFalse = false;
      if (valid && !whereFalse) {
        ResetDirty();
        executionControl.DisableKeys = false;
        return true;
      } else {
        ResetDirty();
        executionControl.DisableKeys = false;
        return false;
      }
    }

///<summary name="DataInitialize">
    private bool DataInitialize(int RowNumber) {
      // Initialize all record fields …
      if (!executionControl.IsCreateMode) {
        // Outside create mode a missing source or a RowNumber past the last row returns false,
        // which ends Run's loop.
        tableAMCzSkl.ResetIdentity();
        if (DataSourcetableAMCzSkl == null) {
          return false;
        }
        if (!DataSourcetableAMCzSkl.HasRow(RowNumber)) {
          return false;
        }
        DataRowView row = DataSourcetableAMCzSkl.ReadRow(RowNumber);
        tableAMCzSkl.ReadIdentity(row);
        tableAMCzSkl.ReadRok(row);
        // Read field: Rok
        tableAMCzSkl.ReadMiesiac(row);
        // Read field: Miesiac
        tableAMCzSkl.ReadKRST(row);
        // Read field: KRST
        tableAMCzSkl.ReadNrInw(row);
        // Read field: NrInw
        tableAMCzSkl.ReadWPBrutto(row);
        // Read field: WPBrutto
        tableAMCzSkl.ReadUmNarast(row);
        // Read field: UmNarast
        tableAMCzSkl.ReadNrCzSkl(row);
        // Read field: NrCzSkl
      } else {
        // In create mode every column gets its zero or empty default, and true is returned for any
        // RowNumber.
        tableAMCzSkl.ResetIdentity();
        tableAMCzSkl.Rok = 0;
        // Init field: Rok
        tableAMCzSkl.Miesiac = 0;
        // Init field: Miesiac
        tableAMCzSkl.KRST = 0;
        // Init field: KRST
        tableAMCzSkl.NrInw = "";
        // Init field: NrInw
        tableAMCzSkl.WPBrutto = new Decimal(0);
        // Init field: WPBrutto
        tableAMCzSkl.UmNarast = new Decimal(0);
        // Init field: UmNarast
        tableAMCzSkl.NrCzSkl = 0;
        // Init field: NrCzSkl
      }
      return true;
    }
///</summary>

    public virtual bool ProcessKeys(bool sendKeyBack) {
      return false;
    }
  }
}
