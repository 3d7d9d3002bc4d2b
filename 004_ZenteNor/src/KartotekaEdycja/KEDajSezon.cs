/*
 * Loads the season row that matches the grandparent's year, KRST and NrInw parameters and turns
 * its twelve month flags into the grandparent's v_miessez12 string. Run opens the data source.
 * RowLoadData then fetches the row through DataInitialize and clears the dirty marks, and
 * RowInitialize writes the string. The loop body runs at most once, because after the first load
 * CurrentDataRow is set and RowLoadData returns false. DataInitialize and RowInitialize both read
 * parent.parent, so the instance must be built with its parent before Run.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using RalsaDex;

namespace ZenteNor.KartotekaEdycja {
  public class KEDajSezon {
    const string FormatV_jest = "X";

    public ExecutionControl executionControl;
    public FieldStack reflect;

    /// <summary>
    /// Backing value and dirty mark for v_jest; after a load it is true only when a matching row
    /// was found.
    /// </summary>
    public bool field_v_jest;
    public bool isDirty_v_jest;
    
    // Relacje z rekordem nadrzędnym
    [ParentProgram(false, true)]
    public KEEdycja parent;

    // Deklaracje dla SQL
    private DataEngine DataSource1tableAMSezon;
    public TableAMSezon tableAMSezonLink1 = new TableAMSezon();

    public KEDajSezon() { RegisterFields(); }
    public KEDajSezon(KEEdycja parentControl) {
      parent = parentControl;
      RegisterFields();
    }

    public virtual string Formatv_jest {
      get {
        return FormatV_jest;
      }
    }
    
    /// <summary>
    /// An unchanged value is ignored; a changed one marks the field dirty and raises
    /// eventUpdate_v_jest with null arguments.
    /// </summary>
    public virtual bool v_jest {
      get {
        return this.field_v_jest;
      }
      set {
        if (this.field_v_jest != value) {
          this.field_v_jest = value;
          this.isDirty_v_jest = true;
          if (eventUpdate_v_jest != null) eventUpdate_v_jest(this, null);
        }
      }
    }
    public virtual string v_jest_String {
    get {
      return Language.Str(v_jest, FormatV_jest);
    }
    set {
      v_jest = Language.ValBool(value, FormatV_jest, null, false);
    }
  }
    
    
    public event EventHandler eventUpdate_v_jest;
    



    /// <summary>
    /// v-jest gets two setters: the first goes through the property, so it sets the dirty mark and
    /// raises the event, and the second writes the field directly and does neither.
    /// </summary>
    private void RegisterFields() {
      reflect = new FieldStack(this, false);
      reflect.Register("v-jest", null, typeof(bool), new FieldStack.GetValue(() =>{ return this.v_jest; }), 
        new FieldStack.SetValue((val) => {  this.v_jest = (bool)val; }), 
        new FieldStack.SetValue((val) => {  this.field_v_jest = (bool)val; }), 
        new FieldStack.IsDirty(() => { return this.isDirty_v_jest; }));

      tableAMSezonLink1.RegisterRok(reflect);
      tableAMSezonLink1.RegisterKRST(reflect);
      tableAMSezonLink1.RegisterNrInw(reflect);
      tableAMSezonLink1.RegisterM1(reflect);
      tableAMSezonLink1.RegisterM2(reflect);
      tableAMSezonLink1.RegisterM3(reflect);
      tableAMSezonLink1.RegisterM4(reflect);
      tableAMSezonLink1.RegisterM5(reflect);
      tableAMSezonLink1.RegisterM6(reflect);
      tableAMSezonLink1.RegisterM7(reflect);
      tableAMSezonLink1.RegisterM8(reflect);
      tableAMSezonLink1.RegisterM9(reflect);
      tableAMSezonLink1.RegisterM10(reflect);
      tableAMSezonLink1.RegisterM11(reflect);
      tableAMSezonLink1.RegisterM12(reflect);
    }

    /// <summary>
    /// Runs after each load so that values set by DataInitialize, v_jest included, do not count as
    /// edits.
    /// </summary>
    private void ResetDirty() {
      isDirty_v_jest = false;
      tableAMSezonLink1.ResetDirty();
    }

    public static KEDajSezon Provide(KEEdycja parentControl) {
      return new KEDajSezon(parentControl);
    }


    /// <summary>
    /// Each month flag gives one character, C for true and N for false, starting with M1; for
    /// example, M1 and M12 true with the rest false give CNNNNNNNNNNC.
    /// </summary>
    private void RowInitialize() {
      if (v_jest) {
        parent.parent.v_miessez12 = (tableAMSezonLink1.M1 ? "C" : "N") + (tableAMSezonLink1.M2 ? "C" : "N") + (tableAMSezonLink1.M3 ? "C" : "N") + (tableAMSezonLink1.M4 ? "C" : "N") + (tableAMSezonLink1.M5 ? "C" : "N") + (tableAMSezonLink1.M6 ? "C" : "N") + (tableAMSezonLink1.M7 ? "C" : "N") + (tableAMSezonLink1.M8 ? "C" : "N") + (tableAMSezonLink1.M9 ? "C" : "N") + (tableAMSezonLink1.M10 ? "C" : "N") + (tableAMSezonLink1.M11 ? "C" : "N") + (tableAMSezonLink1.M12 ? "C" : "N" );
      }
      // With no row found, the string comes from Strings.Repeat with C and 12 instead of from the
      // flags, so the value of an earlier record is replaced.
      if (!(v_jest)) {
        parent.parent.v_miessez12 = Strings.Repeat("C", 12);
      }
    }

    void InitDatabase() {
      tableAMSezonLink1.SetFields(@"Rok,KRST,NrInw,M1,M2,M3,M4,M5,M6,M7,M8,M9,M10,M11,M12");
      tableAMSezonLink1.CreateTable();
      // Zawężenie zestawu łączeń przy wstępnym odczycie.
      tableAMSezonLink1.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
      tableAMSezonLink1.SetOrder(tableAMSezonLink1.GetKey(1, true));
      // If this stays null, DataInitialize skips both the query and the read and still returns
      // true.
      DataSource1tableAMSezon = tableAMSezonLink1.GetSource();
    }

    public virtual void Run() {
      // The control stays on FormStack.Stack for the whole run and is removed after Terminate.
      executionControl = new ExecutionControl('M', true, true, true, true);
      FormStack.Stack.Add(executionControl);
      InitDatabase();
      int RowNumber = 0;
      while (RowLoadData(RowNumber)) {
        RowInitialize();
        // Any of the three modes leads to the same Update call.
        if (executionControl.IsCreateMode) { tableAMSezonLink1.Update(); }
        if (executionControl.IsUpdateMode) { tableAMSezonLink1.Update(); }
        if (executionControl.IsDeleteMode) { tableAMSezonLink1.Update(); }
        executionControl.ApplicationEvents();
        RowNumber++;
      }

      Terminate();
      FormStack.Stack.Remove(executionControl);
    }

    public virtual void Terminate() {
    }
    public virtual void CloseForm() {
    }

    public virtual bool RowLoadData(int RowNumber) {
      executionControl.DisableKeys = true;
      bool result;
      // isBOF is fixed at true, so once CurrentDataRow has been set, the next call returns false.
      // With RowNumber 0, the first call loads and the second call stops the loop.
      bool isBOF = true;
      if (executionControl.CurrentDataRow != -1)
        if (isBOF) {
          executionControl.DisableKeys = false;
          return false;
        }

      result = DataInitialize(RowNumber);

      executionControl.CurrentDataRow = RowNumber;
      if (result) {
        ResetDirty();
        executionControl.DisableKeys = false;
        return true;
      } else {
        ResetDirty();
        executionControl.DisableKeys = false;
        return false;
      }
    }
    
    bool DataInitialize(int RowNumber) {
      // Identity is cleared before the query so that a missing row keeps no identity from a
      // previous read.
      tableAMSezonLink1.ResetIdentity();
      if (DataSource1tableAMSezon != null) {
        // Each Min and Max pair gets the same value, and the filter set in InitDatabase uses only
        // the Min parameters, so all three keys must match exactly.
        DataSource1tableAMSezon.AddQuery("RokMin", tableAMSezonLink1.PrepareRok(parent.parent.PARRokS));
        DataSource1tableAMSezon.AddQuery("RokMax", tableAMSezonLink1.PrepareRok(parent.parent.PARRokS));
        DataSource1tableAMSezon.AddQuery("KRSTMin", tableAMSezonLink1.PrepareKRST(parent.parent.PARKRST));
        DataSource1tableAMSezon.AddQuery("KRSTMax", tableAMSezonLink1.PrepareKRST(parent.parent.PARKRST));
        DataSource1tableAMSezon.AddQuery("NrInwMin", tableAMSezonLink1.PrepareNrInw(parent.parent.PARNrInw));
        DataSource1tableAMSezon.AddQuery("NrInwMax", tableAMSezonLink1.PrepareNrInw(parent.parent.PARNrInw));
        DataSource1tableAMSezon.ReinitSource();
      }
      if (DataSource1tableAMSezon != null) {
        // Only row 0 is read; any further matching rows are ignored.
        if (DataSource1tableAMSezon.HasRow(0)) {
          var row = DataSource1tableAMSezon.ReadRow(0);
          tableAMSezonLink1.ReadIdentity(row);
          tableAMSezonLink1.ReadRok(row);
          tableAMSezonLink1.ReadKRST(row);
          tableAMSezonLink1.ReadNrInw(row);
          tableAMSezonLink1.ReadM1(row);
          tableAMSezonLink1.ReadM2(row);
          tableAMSezonLink1.ReadM3(row);
          tableAMSezonLink1.ReadM4(row);
          tableAMSezonLink1.ReadM5(row);
          tableAMSezonLink1.ReadM6(row);
          tableAMSezonLink1.ReadM7(row);
          tableAMSezonLink1.ReadM8(row);
          tableAMSezonLink1.ReadM9(row);
          tableAMSezonLink1.ReadM10(row);
          tableAMSezonLink1.ReadM11(row);
          tableAMSezonLink1.ReadM12(row);
          // This assignment marks v_jest dirty, and RowLoadData clears that mark through
          // ResetDirty.
          v_jest = true;
        } else { 
          tableAMSezonLink1.ResetIdentity();
          tableAMSezonLink1.Rok = 0L;
          tableAMSezonLink1.KRST = 0L;
          tableAMSezonLink1.NrInw = "";
          tableAMSezonLink1.M1 = false;
          tableAMSezonLink1.M2 = false;
          tableAMSezonLink1.M3 = false;
          tableAMSezonLink1.M4 = false;
          tableAMSezonLink1.M5 = false;
          tableAMSezonLink1.M6 = false;
          tableAMSezonLink1.M7 = false;
          tableAMSezonLink1.M8 = false;
          tableAMSezonLink1.M9 = false;
          tableAMSezonLink1.M10 = false;
          tableAMSezonLink1.M11 = false;
          tableAMSezonLink1.M12 = false;
          v_jest = false;
        }
      }
      // Every path returns true, so whether RowLoadData continues depends only on the
      // CurrentDataRow check.
      return true;
    }



    public virtual bool ProcessKeys(bool sendKeyBack) {
      return false;
    }

  }
}
