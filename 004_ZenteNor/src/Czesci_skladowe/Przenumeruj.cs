/*
 * Rebuilds the part numbers and totals; Usun creates it through Provide and runs it when the
 * parent mode is "B". The rows matching the year, month, KRST and optional NrInw of the object
 * three parent levels up are read in order. RowInitialize gives each row the next value of the
 * v_numer counter as NrCzSkl and sums WPBrutto, UmNarast and the row count into that same object.
 * Each row is then written back, since every mode branch inserts or updates. TaskInitialize must
 * run before the loop because it resets the counter and the sums.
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

  public class Przenumeruj {
    public ExecutionControl executionControl;
    public FieldStack reflect;

    /// <summary>
    /// The values read and written here sit on parent.parent.parent, the same object Usun reaches
    /// as parent.parent.
    /// </summary>
    [ParentProgram(false, true)]
    public Usun parent;  // Parent record

    public DataEngine DataSourcetableAMCzSkl;

    public TableAMCzSkl tableAMCzSkl = new TableAMCzSkl();

    // implementation

    public Przenumeruj() {
      RegisterFields();
    }

    public Przenumeruj(Usun parentControl) {
      parent = parentControl;
      RegisterFields();
    }

    /// <summary>Provide access to field 'v-numer'</summary>
    private DataNrCzSkl data_v_numer = new DataNrCzSkl();
    /// <summary>
    /// Counter for the next part number; it is kept outside the table row, so loading a new row
    /// does not reset it, and only TaskInitialize sets its start value.
    /// </summary>
    public virtual DataNrCzSkl v_numer {
      get {
        return data_v_numer;
      }
    }

    // immplementation

    private void RegisterFields() {
      reflect = new FieldStack(this);
      tableAMCzSkl.RegisterRok(reflect);
      tableAMCzSkl.RegisterMiesiac(reflect);
      tableAMCzSkl.RegisterKRST(reflect);
      tableAMCzSkl.RegisterNrInw(reflect);
      tableAMCzSkl.RegisterNrCzSkl(reflect);
      tableAMCzSkl.RegisterWPBrutto(reflect);
      tableAMCzSkl.RegisterUmNarast(reflect);
      data_v_numer.Register(reflect, "v-numer");
    }

    private void ResetDirty() {
      // Clears only the counter's dirty flag, not its value, so numbering carries on across rows.
      v_numer.isDirty_NrCzSkl = false;
      tableAMCzSkl.ResetDirty();
    }

    public static Przenumeruj Provide(Usun parentControl) {
      return new Przenumeruj(parentControl);
    }

    private void TaskInitialize() {
      // Numbering starts at 1 and the three totals start at zero; without this, a second Run would
      // continue from the last number and add to the old sums.
      v_numer.NrCzSkl = 1;
      parent.parent.parent.v0_wartosc_w_czskld.Cena = 0;
      parent.parent.parent.v0_UmPrzych_w_czskla.Cena = 0;
      parent.parent.parent.RET_IloCzSklad.NrCzSkl = 0;
    }

    private void RowInitialize() {
      parent.parent.parent.v0_wartosc_w_czskld.Cena = parent.parent.parent.v0_wartosc_w_czskld.Cena + tableAMCzSkl.WPBrutto;
      parent.parent.parent.v0_UmPrzych_w_czskla.Cena = parent.parent.parent.v0_UmPrzych_w_czskla.Cena + tableAMCzSkl.UmNarast;
      // The row takes the current counter value before it is incremented: three rows with old
      // numbers 1, 3 and 4 become 1, 2 and 3 in read order, v_numer ends at 4 and
      // RET_IloCzSklad.NrCzSkl ends at 3.
      tableAMCzSkl.NrCzSkl = v_numer.NrCzSkl;
      v_numer.NrCzSkl = v_numer.NrCzSkl + 1;
      parent.parent.parent.RET_IloCzSklad.NrCzSkl = parent.parent.parent.RET_IloCzSklad.NrCzSkl + 1;
    }

    private void InitDatabase() {
      executionControl.RestoreCurrentMode();
      tableAMCzSkl.SetFields( // 1
        "Rok," + // 2
        "Miesiac," + // 3
        "KRST," + // 4
        "NrInw," + // 5
        "NrCzSkl," + // 16
        "WPBrutto," + // 17
        "UmNarast"); // 18
      tableAMCzSkl.CreateTable();
      // NrCzSkl is not part of this filter, unlike Usun's, so every matching part is renumbered;
      // the NrInw test is skipped when @NrInwMinOption equals 1.
      tableAMCzSkl.SetWhereFilter( // 9
        "(Rok = @RokMin) AND " + // 11
        "(Miesiac = @MiesiacMin) AND " + // 13
        "(KRST = @KRSTMin) AND " + // 15
        "((@NrInwMinOption = 1) OR (" + // 17
        "(NrInw = @NrInwMin)))"); // 19
      tableAMCzSkl.SetOrder(
        executionControl.IsCustomSort ?
          executionControl.CustomSort : tableAMCzSkl.GetKey(1));
      // Init DataSource: tableAMCzSkl
      DataSourcetableAMCzSkl = tableAMCzSkl.GetSource();
      if (DataSourcetableAMCzSkl != null) {
        // The keys come from the top object's PAR_ fields; if GetSource returns null nothing is
        // bound and no row loads.
        DataSourcetableAMCzSkl.AddQuery("RokMin", tableAMCzSkl.PrepareRok(parent.parent.parent.PAR_Rok.Rok));
        // Field: Rok
        DataSourcetableAMCzSkl.AddQuery("RokMax", tableAMCzSkl.PrepareRok(parent.parent.parent.PAR_Rok.Rok));
        // Field: Rok
        DataSourcetableAMCzSkl.AddQuery("MiesiacMin", tableAMCzSkl.PrepareMiesiac(parent.parent.parent.PAR_Mc.Miesiac));
        // Field: Miesiac
        DataSourcetableAMCzSkl.AddQuery("MiesiacMax", tableAMCzSkl.PrepareMiesiac(parent.parent.parent.PAR_Mc.Miesiac));
        // Field: Miesiac
        DataSourcetableAMCzSkl.AddQuery("KRSTMin", tableAMCzSkl.PrepareKRST(parent.parent.parent.PAR_KRST.KRST));
        // Field: KRST
        DataSourcetableAMCzSkl.AddQuery("KRSTMax", tableAMCzSkl.PrepareKRST(parent.parent.parent.PAR_KRST.KRST));
        // Field: KRST
        DataSourcetableAMCzSkl.AddOption("NrInwMin", tableAMCzSkl.PrepareNrInw(parent.parent.parent.PAR_NrInw.S_Indeks));
        // Field: NrInw
        DataSourcetableAMCzSkl.AddOption("NrInwMax", tableAMCzSkl.PrepareNrInw(parent.parent.parent.PAR_NrInw.S_Indeks));
        // Field: NrInw
        DataSourcetableAMCzSkl.InitSource();
      }
    }
    /// <summary>Maintenance block</summary>
    public virtual void Run() {
      executionControl = new ExecutionControl('M', true, true, true, true);
      FormStack.Stack.Add(executionControl);
      TaskInitialize();
      InitDatabase();
      for (int Rows = 0; RowLoadData(Rows); Rows++) {
        RowInitialize();
        if (executionControl.IsCreateMode) {
          tableAMCzSkl.Insert();
        }
        if (executionControl.IsUpdateMode) {
          tableAMCzSkl.Update();
        }
        // Delete mode also calls Update here, so the rows are written back with their new numbers.
        if (executionControl.IsDeleteMode) {
          tableAMCzSkl.Update();
        }
        executionControl.ApplicationEvents();
      }
      Terminate();
      FormStack.Stack.Remove(executionControl);
    }

    public virtual void Terminate() {
    }

    /// <summary>Close any form window owned by Przenumeruj</summary>
    public virtual void CloseForm() {
    }

    /// <summary>Load data rows into fields using 'RowNumber'</summary>
    /// <returns>Rows loaded indicator: false = EOF</returns>
    public virtual bool RowLoadData(int RowNumber) {
      // Same row protocol as Licz: whereFalse stays false, keys are blocked only while
      // DataInitialize runs, and dirty flags are cleared on both paths.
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
        // A null source or a RowNumber past the last row returns false and ends Run's loop; in
        // create mode the fields are zeroed and true is returned for any RowNumber.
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
        tableAMCzSkl.ReadNrCzSkl(row);
        // Read field: NrCzSkl
        tableAMCzSkl.ReadWPBrutto(row);
        // Read field: WPBrutto
        tableAMCzSkl.ReadUmNarast(row);
        // Read field: UmNarast
      } else {
        tableAMCzSkl.ResetIdentity();
        tableAMCzSkl.Rok = 0;
        // Init field: Rok
        tableAMCzSkl.Miesiac = 0;
        // Init field: Miesiac
        tableAMCzSkl.KRST = 0;
        // Init field: KRST
        tableAMCzSkl.NrInw = "";
        // Init field: NrInw
        tableAMCzSkl.NrCzSkl = 0;
        // Init field: NrCzSkl
        tableAMCzSkl.WPBrutto = new Decimal(0);
        // Init field: WPBrutto
        tableAMCzSkl.UmNarast = new Decimal(0);
        // Init field: UmNarast
      }
      return true;
    }
///</summary>

    public virtual bool ProcessKeys(bool sendKeyBack) {
      return false;
    }
  }
}
