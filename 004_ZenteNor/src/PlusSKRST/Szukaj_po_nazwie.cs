/*
 * Scans table AMSKRST for the year held three parent levels up, in the order of key 2 or a custom
 * sort. It stops at the first row whose Nazwa1 is at least the parent's v_nazwa text and, when
 * P_Range is set, whose KRST is in range. That row's KRST and Nazwa1 are copied to the top-level
 * program, and parent.v_jest_nazwa is set, which ends the row loop.
 */
using System;
using System.Collections.Generic;
using RalsaDex;
using ZenteNor.AllPrograms;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;

namespace ZenteNor.PlusSKRST
{
  public class Szukaj_po_nazwie
  {
    public ExecutionControl executionControl;
    public FieldStack reflect;
    public TableAMSKRST tableAMSKRST = new TableAMSKRST();
    public DataEngine DataSourcetableAMSKRST;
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
    private void RegisterFields()
    {
      reflect = new FieldStack(this, false);
      tableAMSKRST.RegisterRok(reflect);
      tableAMSKRST.RegisterNazwa1(reflect);
      tableAMSKRST.RegisterKRST(reflect);
    }
    private void ResetDirty()
    {
      tableAMSKRST.ResetDirty();
    }
    public static Szukaj_po_nazwie Provide(Szukaj parentControl)
    {
      return new Szukaj_po_nazwie(parentControl);
    }
    private void RowInitialize()
    {
      // The comparison is case-insensitive because both sides are upper-cased. Example: with
      // v_nazwa "ka", row "KOT" qualifies and row "JAN" does not.
      if (Language.ObjCompare(tableAMSKRST.Nazwa1.ToUpper(), parent.v_nazwa.S_Opis.ToUpper()) >= 0)
        if (!parent.parent.parent.P_Range || (parent.parent.parent.P_Range && Numbers.IsInRange(tableAMSKRST.KRST, (decimal)parent.parent.parent.P_Range_od, (decimal)parent.parent.parent.P_Range_do)))
        {
          // The cast to int drops any fractional part of KRST.
          parent.parent.parent.v0_SKRST = (int)tableAMSKRST.KRST;
          parent.parent.parent.v0_Nazwa.S_Opis = tableAMSKRST.Nazwa1;
          parent.v_jest_nazwa = true;
        }
    }
    /// <summary>
    /// Both query parameters must be added before InitSource. Only RokMin appears in the where
    /// filter, and both take the same year.
    /// </summary>
    private void InitDatabase()
    {
      executionControl.RestoreCurrentMode();
      tableAMSKRST.SetFields("Rok,Nazwa1,KRST");
      tableAMSKRST.CreateTable();
      tableAMSKRST.SetWhereFilter("(Rok = @RokMin)");
      // A custom sort set on the control replaces key 2 as the scan order.
      tableAMSKRST.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMSKRST.GetKey(2, true));
      DataSourcetableAMSKRST = tableAMSKRST.GetSource();
      if (DataSourcetableAMSKRST != null)
      {
        DataSourcetableAMSKRST.AddQuery("RokMin", tableAMSKRST.PrepareRok((decimal)parent.parent.parent.v0_Rok.Rok));
        DataSourcetableAMSKRST.AddQuery("RokMax", tableAMSKRST.PrepareRok((decimal)parent.parent.parent.v0_Rok.Rok));
        DataSourcetableAMSKRST.InitSource();
      }
    }
    public virtual void Run()
    {
      executionControl = new ExecutionControl('M', true, true, true, true);
      FormStack.Stack.Add(executionControl);
      InitDatabase();
      for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
      {
        RowInitialize();
        // Each row is inserted, updated or deleted according to whichever modes the control
        // reports.
        if (executionControl.IsCreateMode)
          tableAMSKRST.Insert();
        if (executionControl.IsUpdateMode)
          tableAMSKRST.Update();
        if (executionControl.IsDeleteMode)
          tableAMSKRST.Delete();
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
      executionControl.DisableKeys = true;
      // Once RowInitialize has set v_jest_nazwa, the next call returns false before another row is
      // read.
      bool FlowCondition = parent.v_jest_nazwa
      || Keyboard.PoolEscKey();
      if (executionControl.CurrentDataRow != -1)
      {
        if (FlowCondition)
        {
          executionControl.DisableKeys = false;
          return false;
        }
      }
      bool DataLoad = DataInitialize(RowNumber);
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
      // Outside create mode, the method returns false when there is no source or no row at that
      // number, and that return ends the loop. In create mode it supplies a blank row and always
      // returns true.
      if (!executionControl.IsCreateMode)
      {
        tableAMSKRST.ResetIdentity();
        if (DataSourcetableAMSKRST == null)
          return false;
        if (!DataSourcetableAMSKRST.HasRow(RowNumber))
          return false;
        var DataRow = DataSourcetableAMSKRST.ReadRow(RowNumber);
        tableAMSKRST.ReadIdentity(DataRow);
        tableAMSKRST.ReadRok(DataRow);
        tableAMSKRST.ReadNazwa1(DataRow);
        tableAMSKRST.ReadKRST(DataRow);
      }
      else
      {
        tableAMSKRST.ResetIdentity();
        tableAMSKRST.Rok = 0;
        tableAMSKRST.Nazwa1 = "";
        tableAMSKRST.KRST = 0;
      }
      return true;
    }
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      return false;
    }
  }
}
