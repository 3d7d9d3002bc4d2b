/*
 * Searches one year's kinds (DSP) for the first one whose name matches what the user typed, and
 * hands its class, kind and name to the top-level search program. Run pushes its ExecutionControl
 * onto FormStack and opens the year's rows through InitDatabase. It then loops through
 * RowLoadData, which reads each row via DataInitialize, and RowInitialize, which tests the row. A
 * match sets parent.v_jest_nazwa, and the next RowLoadData call ends the loop on that flag.
 */
using System;
using System.Collections.Generic;
using RalsaDex;
using ZenteNor.AllPrograms;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;

namespace ZenteNor.PlusSDSP
{
  /// <summary>
  /// Scans the kinds (DSP) of one year in name order and stops at the first kind whose name is at
  /// or after the typed name and, when the caller set a class range, whose class lies in it; its
  /// class, kind and name go to the dictionary (v0_SKRST, v0_SDSP, v0_Nazwa).
  /// </summary>
  public class Szukaj_po_nazwie
  {
    public ExecutionControl executionControl;
    public FieldStack reflect;
    public TableAMSDSP tableAMSDSP = new TableAMSDSP();
    public DataEngine DataSourcetableAMSDSP;
    [ParentProgram(false, true)]
    public Szukaj parent;
    public Szukaj_po_nazwie()
    {
      RegisterFields();
    }
    public Szukaj_po_nazwie(Szukaj parentControl)
    {
      parent = parentControl;
      RegisterFields();
    }
    /// <summary>
    /// Registers on reflect the four columns that InitDatabase selects and DataInitialize reads.
    /// </summary>
    private void RegisterFields()
    {
      reflect = new FieldStack(this, false);
      tableAMSDSP.RegisterRok(reflect);
      tableAMSDSP.RegisterNaDSP(reflect);
      tableAMSDSP.RegisterKRST(reflect);
      tableAMSDSP.RegisterDSP(reflect);
    }
    private void ResetDirty()
    {
      tableAMSDSP.ResetDirty();
    }
    public static Szukaj_po_nazwie Provide(Szukaj parentControl)
    {
      return new Szukaj_po_nazwie(parentControl);
    }
    private void RowInitialize()
    {
      // The names are compared in upper case, so the test is case-insensitive. For example, if
      // "kom" is typed, "ALFA" fails and "Komputer" passes. The class test applies only when
      // P_Range is set on the program three levels up.
      if (Language.ObjCompare(tableAMSDSP.NaDSP.ToUpper(), parent.v_nazwa.S_Opis.ToUpper()) >= 0)
        if (!parent.parent.parent.P_Range || (parent.parent.parent.P_Range && Numbers.IsInRange(tableAMSDSP.KRST, (decimal)parent.parent.parent.P_Range_od, (decimal)parent.parent.parent.P_Range_do)))
        {
          // Several rows may pass the test, but v_jest_nazwa stops the loop at the next
          // RowLoadData call. So the first passing row in the sort order is the one kept.
          parent.parent.parent.v0_SKRST = (int)tableAMSDSP.KRST;
          parent.parent.parent.v0_SDSP.DSP = tableAMSDSP.DSP;
          parent.parent.parent.v0_Nazwa.S_Opis = tableAMSDSP.NaDSP;
          parent.v_jest_nazwa = true;
        }
    }
    private void InitDatabase()
    {
      executionControl.RestoreCurrentMode();
      tableAMSDSP.SetFields("Rok,NaDSP,KRST,DSP");
      tableAMSDSP.CreateTable();
      tableAMSDSP.SetWhereFilter("(Rok = @RokMin)");
      // A custom sort set on executionControl replaces the table's key 2.
      tableAMSDSP.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMSDSP.GetKey(2, true));
      DataSourcetableAMSDSP = tableAMSDSP.GetSource();
      if (DataSourcetableAMSDSP != null)
      {
        // The @RokMin filter takes its year from v0_Rok on the program three levels up.
        DataSourcetableAMSDSP.AddQuery("RokMin", tableAMSDSP.PrepareRok((decimal)parent.parent.parent.v0_Rok.Rok));
        DataSourcetableAMSDSP.AddQuery("RokMax", tableAMSDSP.PrepareRok((decimal)parent.parent.parent.v0_Rok.Rok));
        DataSourcetableAMSDSP.InitSource();
      }
    }
    public virtual void Run()
    {
      executionControl = new ExecutionControl('M', true, true, true, true);
      FormStack.Stack.Add(executionControl);
      InitDatabase();
      // RowLoadData both reads the row and decides whether to stop, so the loop has no separate
      // end test.
      for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
      {
        RowInitialize();
        if (executionControl.IsCreateMode)
          tableAMSDSP.Insert();
        if (executionControl.IsUpdateMode)
          tableAMSDSP.Update();
        if (executionControl.IsDeleteMode)
          tableAMSDSP.Delete();
        executionControl.ApplicationEvents();
      } 
      Terminate();
      FormStack.Stack.Remove(executionControl);
    }
    public virtual void Terminate()
    {
    }
    public virtual void CloseForm()
    {
    }
    public virtual bool RowLoadData(int RowNumber)
    {
      // Keys are disabled while the stop test and the row read run, and every return path turns
      // them back on.
      executionControl.DisableKeys = true;
      // The Esc check runs on every call, including the first row, where its result is not used.
      bool FlowCondition = parent.v_jest_nazwa
      || Keyboard.PoolEscKey();
      // CurrentDataRow is -1 before any row is read, so the first call always loads a row.
      if (executionControl.CurrentDataRow != -1)
      {
        if (FlowCondition)
        {
          executionControl.DisableKeys = false;
          return false;
        }
      }
      bool DataLoad = DataInitialize(RowNumber);
      // CurrentDataRow is set even when no row was read, which arms the stop test for later calls.
      executionControl.CurrentDataRow = RowNumber;
      if (DataLoad)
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
      if (!executionControl.IsCreateMode)
      {
        tableAMSDSP.ResetIdentity();
        if (DataSourcetableAMSDSP == null)
          return false;
        if (!DataSourcetableAMSDSP.HasRow(RowNumber))
          return false;
        var DataRow = DataSourcetableAMSDSP.ReadRow(RowNumber);
        tableAMSDSP.ReadIdentity(DataRow);
        tableAMSDSP.ReadRok(DataRow);
        tableAMSDSP.ReadNaDSP(DataRow);
        tableAMSDSP.ReadKRST(DataRow);
        tableAMSDSP.ReadDSP(DataRow);
      }
      else
      {
        tableAMSDSP.ResetIdentity();
        tableAMSDSP.Rok = 0;
        tableAMSDSP.NaDSP = "";
        tableAMSDSP.KRST = 0;
        tableAMSDSP.DSP = "";
      }
      return true;
    }
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      return false;
    }
  }
}
