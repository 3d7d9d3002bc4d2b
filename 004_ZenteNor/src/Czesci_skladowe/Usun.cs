/*
 * Deletes the component row selected in the parent list after asking through IiTN_decyzja, then
 * repairs numbering and checks the remaining value. Run loads at most one row, matched on the
 * parent row's Rok, Miesiac, KRST, optional NrInw and NrCzSkl. RowInitialize stores the answer in
 * v_odp, and in update mode a true answer deletes the row right after it is updated. TaskFinalize
 * runs Przenumeruj when PAR_Tryb is "B", may ask whether to add another part, and queues F2.
 * Terminate, CloseForm and ProcessKeys pass through to the subtask instances held in fields.
 */
namespace ZenteNor.Czesci_skladowe {

  using ZenteNor.AllPrograms;
  using ZenteNor.Czesci_skladowe;
  using RalsaDex;
  using KMPRuntime;
  using KMPRuntime.Attribute;
  using KMPRuntime.Database;
  using KMPRuntime.Flow;
  using KMPRuntime.Lang;
  using System;
  using System.Data;

  public class Usun {
    private const string format_v_odp = "X";
    private const string format_v_pytaj = "X";

    public ExecutionControl executionControl;
    public FieldStack reflect;

    /// <summary>
    /// Each isDirty_ flag is set by its property setter on a real change and cleared by ResetDirty
    /// after every row load.
    /// </summary>
    public bool field_v_odp;
    public bool isDirty_v_odp;
    public bool field_v_pytaj;
    public bool isDirty_v_pytaj;

    [ParentProgram(false, true)]
    public Obsluga_wykazu parent;  // Parent record

    public DataEngine DataSourcetableAMCzSkl;

    public TableAMCzSkl tableAMCzSkl = new TableAMCzSkl();

    public Przenumeruj TaskPrzenumeruj;

    public IiTN_decyzja ProgiTN_decyzja;

    // implementation

    public Usun() {
      RegisterFields();
    }

    public Usun(Obsluga_wykazu parentControl) {
      parent = parentControl;
      RegisterFields();
    }

    /// <summary>Provide format of field 'v-odp'</summary>
    public virtual string Formatv_odp {
      get {
        return format_v_odp;
      }
    }

    /// <summary>Provide access to field 'v-odp'</summary>
    public virtual bool v_odp {
      get {
        return field_v_odp;
      }
      // Assigning the same value does nothing: no dirty flag and no event; otherwise the event
      // fires with null args after the field and flag are updated.
      set {
        if (field_v_odp != value) {
          field_v_odp = value;
          isDirty_v_odp = true;
          if (eventUpdate_v_odp != null) {
            eventUpdate_v_odp(this, null);
          }
         }
      }
    }

    /// <summary>Provide access to field 'v-odp' in string format</summary>
    public virtual string v_odp_String {
      get {
        return Language.Str((object)v_odp, format_v_odp);
      }
      set {
        // Parses with the "X" format and then goes through the property setter, so dirty tracking
        // and the event still apply.
        v_odp = Language.ValBool(value, format_v_odp);
      }
    }

    /// <summary>Provide event to monitor updates of program field</summary>
    public event EventHandler eventUpdate_v_odp;

    /// <summary>Provide format of field 'v-pytaj'</summary>
    public virtual string Formatv_pytaj {
      get {
        return format_v_pytaj;
      }
    }

    /// <summary>Provide access to field 'v-pytaj'</summary>
    public virtual bool v_pytaj {
      get {
        return field_v_pytaj;
      }
      set {
        if (field_v_pytaj != value) {
          field_v_pytaj = value;
          isDirty_v_pytaj = true;
          if (eventUpdate_v_pytaj != null) {
            eventUpdate_v_pytaj(this, null);
          }
         }
      }
    }

    /// <summary>Provide access to field 'v-pytaj' in string format</summary>
    public virtual string v_pytaj_String {
      get {
        return Language.Str((object)v_pytaj, format_v_pytaj);
      }
      set {
        v_pytaj = Language.ValBool(value, format_v_pytaj);
      }
    }

    /// <summary>Provide event to monitor updates of program field</summary>
    public event EventHandler eventUpdate_v_pytaj;

    // immplementation

    private void RegisterFields() {
      reflect = new FieldStack(this);
      tableAMCzSkl.RegisterRok(reflect);
      tableAMCzSkl.RegisterMiesiac(reflect);
      tableAMCzSkl.RegisterKRST(reflect);
      tableAMCzSkl.RegisterNrInw(reflect);
      tableAMCzSkl.RegisterNrCzSkl(reflect);
      // Of the four delegates, the getter and setter use the property, the third writes the
      // backing field directly and so skips the dirty flag and event, and the fourth reports the
      // dirty flag.
      reflect.Register("v-odp", null, typeof(bool),
        delegate() {
          // getter
          return v_odp;
        },
        delegate(object val) {
          // setter
          v_odp = (bool) val;
        },
        delegate(object val) {
          // set real field
          field_v_odp = (bool) val;
        },
        delegate() {
          return isDirty_v_odp;
        });
      reflect.Register("v-pytaj", null, typeof(bool),
        delegate() {
          // getter
          return v_pytaj;
        },
        delegate(object val) {
          // setter
          v_pytaj = (bool) val;
        },
        delegate(object val) {
          // set real field
          field_v_pytaj = (bool) val;
        },
        delegate() {
          return isDirty_v_pytaj;
        });
    }

    private void ResetDirty() {
      // Only the dirty flags are cleared; v_odp keeps its value and becomes the default for the
      // next question.
      isDirty_v_odp = false;
      isDirty_v_pytaj = false;
      tableAMCzSkl.ResetDirty();
    }

    public static Usun Provide(Obsluga_wykazu parentControl) {
      return new Usun(parentControl);
    }

    private void TaskFinalize() {
      // Renumbering runs only in mode "B"; it also rebuilds v0_wartosc_w_czskld, which the next
      // line compares.
      if (Strings.StrEquals(parent.parent.PAR_Tryb, "B")) {
        TaskPrzenumeruj = Przenumeruj.Provide(this);
        TaskPrzenumeruj.Run();
      }
      // Example: remaining parts worth 800, PAR_Brutto.Cena of 1000 and mode "B" give true; at
      // 1000 or more, or in any other mode, no question is asked.
      v_pytaj = (parent.parent.v0_wartosc_w_czskld.Cena < parent.parent.PAR_Brutto.Cena) && Strings.StrEquals(parent.parent.PAR_Tryb, "B");
      if (v_pytaj) {
        ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
        // vs_daj_F4 is both the default answer and where the reply is stored, so the parent sees
        // the choice after Run returns.
        ProgiTN_decyzja.Run("Wartość początkowa wszystkich części skład.&jest mniejsza od wartości początk.obiektu.&Dopisać kolejną część?", parent.parent.vs_daj_F4);
        parent.parent.vs_daj_F4 = ProgiTN_decyzja.Odpowiedz;
      }
      // F2 is queued on every path, whether or not anything was deleted or asked.
      Keyboard.KeyPut(EventDefs.KeyF2);
    }

    private void RowInitialize() {
      // A fresh IiTN_decyzja replaces the one in the field; v_odp is the default and is
      // overwritten with the answer before Run's mode branch reads it.
      ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
      ProgiTN_decyzja.Run("Skasować pozycję z listy części składowych?", v_odp);
      v_odp = ProgiTN_decyzja.Odpowiedz;
    }

    private void InitDatabase() {
      tableAMCzSkl.SetFields( // 1
        "Rok," + // 2
        "Miesiac," + // 3
        "KRST," + // 4
        "NrInw," + // 5
        "NrCzSkl"); // 6
      tableAMCzSkl.CreateTable();
      // NrCzSkl narrows the match to the single part on the parent's current row; NrInw is skipped
      // when @NrInwMinOption equals 1.
      tableAMCzSkl.SetWhereFilter( // 9
        "(Rok = @RokMin) AND " + // 11
        "(Miesiac = @MiesiacMin) AND " + // 13
        "(KRST = @KRSTMin) AND " + // 15
        "((@NrInwMinOption = 1) OR (" + // 17
        "(NrInw = @NrInwMin))) AND " + // 19
        "(NrCzSkl = @NrCzSklMin)"); // 21
      tableAMCzSkl.SetOrder(
        executionControl.IsCustomSort ?
          executionControl.CustomSort : tableAMCzSkl.GetKey(1));
      // Init DataSource: tableAMCzSkl
      DataSourcetableAMCzSkl = tableAMCzSkl.GetSource();
      if (DataSourcetableAMCzSkl != null) {
        // All keys come from parent.tableAMCzSkl, the row the parent holds when InitDatabase runs,
        // not from the PAR_ fields used by Licz and Przenumeruj.
        DataSourcetableAMCzSkl.AddQuery("RokMin", tableAMCzSkl.PrepareRok(parent.tableAMCzSkl.Rok));
        // Field: Rok
        DataSourcetableAMCzSkl.AddQuery("RokMax", tableAMCzSkl.PrepareRok(parent.tableAMCzSkl.Rok));
        // Field: Rok
        DataSourcetableAMCzSkl.AddQuery("MiesiacMin", tableAMCzSkl.PrepareMiesiac(parent.tableAMCzSkl.Miesiac));
        // Field: Miesiac
        DataSourcetableAMCzSkl.AddQuery("MiesiacMax", tableAMCzSkl.PrepareMiesiac(parent.tableAMCzSkl.Miesiac));
        // Field: Miesiac
        DataSourcetableAMCzSkl.AddQuery("KRSTMin", tableAMCzSkl.PrepareKRST(parent.tableAMCzSkl.KRST));
        // Field: KRST
        DataSourcetableAMCzSkl.AddQuery("KRSTMax", tableAMCzSkl.PrepareKRST(parent.tableAMCzSkl.KRST));
        // Field: KRST
        DataSourcetableAMCzSkl.AddOption("NrInwMin", tableAMCzSkl.PrepareNrInw(parent.tableAMCzSkl.NrInw));
        // Field: NrInw
        DataSourcetableAMCzSkl.AddOption("NrInwMax", tableAMCzSkl.PrepareNrInw(parent.tableAMCzSkl.NrInw));
        // Field: NrInw
        DataSourcetableAMCzSkl.AddQuery("NrCzSklMin", tableAMCzSkl.PrepareNrCzSkl(parent.tableAMCzSkl.NrCzSkl));
        // Field: NrCzSkl
        DataSourcetableAMCzSkl.AddQuery("NrCzSklMax", tableAMCzSkl.PrepareNrCzSkl(parent.tableAMCzSkl.NrCzSkl));
        // Field: NrCzSkl
        DataSourcetableAMCzSkl.InitSource();
      }
    }
    /// <summary>Maintenance block</summary>
    public virtual void Run() {
      executionControl = new ExecutionControl('M', false, false, true, false);
      FormStack.Stack.Add(executionControl);
      InitDatabase();
      for (int Rows = 0; RowLoadData(Rows); Rows++) {
        RowInitialize();
        if (executionControl.IsCreateMode) {
          tableAMCzSkl.Insert();
        }
        if (executionControl.IsUpdateMode) {
          tableAMCzSkl.Update();
          // The row is updated first and deleted only when v_odp holds a true answer; delete mode
          // deletes without looking at the answer.
          if (v_odp) {
            tableAMCzSkl.Delete();
          }
        }
        if (executionControl.IsDeleteMode) {
          tableAMCzSkl.Delete();
        }
        executionControl.ApplicationEvents();
      }
      TaskFinalize();
      Terminate();
      FormStack.Stack.Remove(executionControl);
    }

    public virtual void Terminate() {
      // Only the instances last stored in the fields are terminated; a dialog instance replaced in
      // RowInitialize or TaskFinalize is not reached here.
      if (TaskPrzenumeruj != null) {
        TaskPrzenumeruj.Terminate();
      }
      if (ProgiTN_decyzja != null) {
        ProgiTN_decyzja.Terminate();
      }
      CloseForm();
      DataSourcetableAMCzSkl = null;
      tableAMCzSkl.ResetIdentity();
    }

    /// <summary>Close any form window owned by Usun</summary>
    public virtual void CloseForm() {
      if (TaskPrzenumeruj != null) {
        TaskPrzenumeruj.CloseForm();
      }
      if (ProgiTN_decyzja != null) {
        ProgiTN_decyzja.CloseForm();
      }
    }

    /// <summary>Load data rows into fields using 'RowNumber'</summary>
    /// <returns>Rows loaded indicator: false = EOF</returns>
    public virtual bool RowLoadData(int RowNumber) {
      executionControl.DisableKeys = true;
      // DataInitialize's caller sets CurrentDataRow to RowNumber, so after row 0 loads the next
      // call sees 0, not -1, and ends the loop, so at most one row is handled per Run.
      if (executionControl.CurrentDataRow != -1) {
        executionControl.DisableKeys = false;
        return false;
      }
      bool valid = DataInitialize(RowNumber);
      executionControl.CurrentDataRow = RowNumber;
      if (valid) {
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
        // A null source or no row at RowNumber returns false; only the five key columns are read,
        // as no amounts are needed.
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
      }
      return true;
    }
///</summary>

    public virtual bool ProcessKeys(bool sendKeyBack) {
      // Keys go to each live subtask; their results are ignored and false is always returned.
      if (TaskPrzenumeruj != null) {
        TaskPrzenumeruj.ProcessKeys(sendKeyBack);
      }
      if (ProgiTN_decyzja != null) {
        ProgiTN_decyzja.ProcessKeys(sendKeyBack);
      }
      return false;
    }
  }
}
