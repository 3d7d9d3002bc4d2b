/*
 * Goes through the rows of a ROB_Rozkosz table one at a time and inserts, updates or deletes each
 * one according to the mode of its ExecutionControl. In update mode it also deletes rows whose
 * three amounts fail a test against P_Amortyzowane and P_Amortyzacja, both read from
 * parent.parent.parent. Run creates the control and pushes it on FormStack, and InitDatabase binds
 * the table to a data source. Before each loop pass, RowLoadData with DataInitialize loads row N
 * into the table's fields. The loop stops when DataInitialize reports no row; Terminate then runs
 * and the control is removed from FormStack.
 */
#region

using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using RalsaDex;

#endregion

#pragma warning disable 1591

namespace ZenteNor.PlusAnal_rozdz_kosztow_amortyz_W
{
  public class Kas_puste
  {
#region execution variables
    public ExecutionControl executionControl;
    public FieldStack reflect;
#endregion
    
#region environment variables
    [ParentProgram(false, true)]
    public Buduj_ROB parent;
    /// <summary>
    /// Set by InitDatabase from GetSource and may be null; outside create mode a null source makes
    /// DataInitialize report no rows.
    /// </summary>
    public DataEngine DataSourcetableROB_Rozkosz;
#endregion

#region database tables
    public TableROB_Rozkosz tableROB_Rozkosz = new TableROB_Rozkosz();
#endregion

    
#region constructors
    public Kas_puste()
    {
      RegisterFields();
    }
    
    public Kas_puste(Buduj_ROB parentControl)
    {
      parent = parentControl;
      RegisterFields();
    }
#endregion

#region fieldstack
    /// <summary>
    /// Builds the FieldStack and registers each table column on it; both constructors call it, so
    /// reflect is ready before Run.
    /// </summary>
    private void RegisterFields()
    {
      reflect = new FieldStack(this, false);

      tableROB_Rozkosz.RegisterSyZak(reflect);
      tableROB_Rozkosz.RegisterSyStan(reflect);
      tableROB_Rozkosz.RegisterMPKKlucz(reflect);
      tableROB_Rozkosz.RegisterGrZdZdarzKlucz(reflect);
      tableROB_Rozkosz.RegisterKRST(reflect);
      tableROB_Rozkosz.RegisterNrInw(reflect);
      tableROB_Rozkosz.RegisterWNP(reflect);
      tableROB_Rozkosz.RegisterSyGrWNP(reflect);
      tableROB_Rozkosz.RegisterNrKol(reflect);
      tableROB_Rozkosz.RegisterAmBil(reflect);
      tableROB_Rozkosz.RegisterAmPod(reflect);
      tableROB_Rozkosz.RegisterAmNKUP(reflect);
      tableROB_Rozkosz.RegisterMPKNSKUP(reflect);
      tableROB_Rozkosz.RegisterGrZdNSKUP(reflect);
      tableROB_Rozkosz.RegisterSyZdarzNSKUP(reflect);
      tableROB_Rozkosz.RegisterSyMod(reflect);
      tableROB_Rozkosz.RegisterNazwa(reflect);
    }
    
    private void ResetDirty()
    {
      tableROB_Rozkosz.ResetDirty();
    }
#endregion

#region static instantiation
    public static Kas_puste Provide(Buduj_ROB parentControl)
    {
      return new Kas_puste(parentControl);
    }
#endregion

    /// <summary>
    /// Must run after Run creates executionControl, because it restores the mode and reads the sort
    /// settings from it. The empty where filter selects the whole table, and the order is the
    /// custom sort when one is set, else key 1 of the table.
    /// </summary>
    private void InitDatabase()
    {
      executionControl.RestoreCurrentMode();
      
      tableROB_Rozkosz.SetFields("SyZak,SyStan,MPK1Klucz,GrZdZdarzKlucz,KRST,NrInw,WNP,SyGrWNP,NrKol,AmBil,AmPod,AmNKUP,MPK1NSKUP,GrZdNSKUP,SyZdarzNSKUP,SyMod,Nazwa");
      tableROB_Rozkosz.CreateTable();
      tableROB_Rozkosz.SetWhereFilter("");
      
      tableROB_Rozkosz.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableROB_Rozkosz.GetKey(1, true));
      
      DataSourcetableROB_Rozkosz = tableROB_Rozkosz.GetSource();
      // InitSource is called only when a source exists; a null source is handled later in
      // DataInitialize.
      if (DataSourcetableROB_Rozkosz != null)
      {
        DataSourcetableROB_Rozkosz.InitSource();
      }
    }
    
    public virtual void Run()
    {
      executionControl = new ExecutionControl('M', true, true, true, true);
      FormStack.Stack.Add(executionControl);
      
      InitDatabase();
      
      // RowLoadData both loads row RowNumber into tableROB_Rozkosz and decides whether the loop
      // goes on, so the body always works on the row just loaded.
      for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
      {
        if (executionControl.IsCreateMode)
        {
          tableROB_Rozkosz.Insert();
        }

        if (executionControl.IsUpdateMode)
        {
          tableROB_Rozkosz.Update();
          // && binds tighter than ||, so the row is deleted when any of three cases holds. The
          // first is P_Amortyzowane "A" with all three amounts 0. The second is P_Amortyzowane "B"
          // with AmBil or AmPod non-zero. The third is P_Amortyzacja not "1" and either not "2" or
          // with AmNKUP 0. For example, P_Amortyzacja "2" with AmNKUP 0 deletes the row, while
          // P_Amortyzacja "1" with P_Amortyzowane "C" keeps it.
          if (Strings.StrEquals(parent.parent.parent.P_Amortyzowane, "A") && tableROB_Rozkosz.AmBil.S_Kwota == 0 && tableROB_Rozkosz.AmPod.S_Kwota == 0 && tableROB_Rozkosz.AmNKUP.S_Kwota == 0 || Strings.StrEquals(parent.parent.parent.P_Amortyzowane, "B") && (tableROB_Rozkosz.AmBil.S_Kwota != 0 || tableROB_Rozkosz.AmPod.S_Kwota != 0) || !Strings.StrEquals(parent.parent.parent.P_Amortyzacja, "1") && (!Strings.StrEquals(parent.parent.parent.P_Amortyzacja, "2") || tableROB_Rozkosz.AmNKUP.S_Kwota == 0)) 
          {
            tableROB_Rozkosz.Delete();
          }
        }

        if (executionControl.IsDeleteMode)
        {
          tableROB_Rozkosz.Delete();
        }
        
        executionControl.ApplicationEvents();
      }
      
      Terminate();
      FormStack.Stack.Remove(executionControl);
    }
#region Termination
    public virtual void Terminate()
    {
    }
#endregion


#region close form
    public virtual void CloseForm()
    {
    }
#endregion

#region datamanagement
    public virtual bool RowLoadData(int RowNumber)
    {
      // Keys stay disabled while the row loads and are enabled again on every return path.
      executionControl.DisableKeys = true;
      
      if (executionControl.CurrentDataRow != -1)
      {
        bool eot = false;
        if (eot)
        {
          executionControl.DisableKeys = false;
          return false;
        }
      }
      
      bool rv = DataInitialize(RowNumber);
      // CurrentDataRow is recorded even when DataInitialize found no row.
      executionControl.CurrentDataRow = RowNumber;

      if (rv)
      {
        ResetDirty();
        executionControl.DisableKeys = false;
        return true;
      }
      else
      {
        ResetDirty();
        executionControl.DisableKeys = false;
        return false;
      }
    }
    
    /// <summary>
    /// Outside create mode, reads row RowNumber from the data source into the table fields. It
    /// returns false when there is no source or no such row, which ends Run's loop. In create mode
    /// it instead sets every field to an empty or zero value and returns true.
    /// </summary>
    private bool DataInitialize(int RowNumber)
    {
      if (executionControl.IsCreateMode != true)
      {
        tableROB_Rozkosz.ResetIdentity();
        if (DataSourcetableROB_Rozkosz == null)
        {
          return false;
        }
        else
        {
          if (!DataSourcetableROB_Rozkosz.HasRow(RowNumber))
          {
            return false;
          }
          DataRowView row_tableROB_Rozkosz = DataSourcetableROB_Rozkosz.ReadRow(RowNumber);
          tableROB_Rozkosz.ReadIdentity(row_tableROB_Rozkosz);
          tableROB_Rozkosz.ReadSyZak(row_tableROB_Rozkosz);
          tableROB_Rozkosz.ReadSyStan(row_tableROB_Rozkosz);
          tableROB_Rozkosz.ReadMPKKlucz(row_tableROB_Rozkosz);
          tableROB_Rozkosz.ReadGrZdZdarzKlucz(row_tableROB_Rozkosz);
          tableROB_Rozkosz.ReadKRST(row_tableROB_Rozkosz);
          tableROB_Rozkosz.ReadNrInw(row_tableROB_Rozkosz);
          tableROB_Rozkosz.ReadWNP(row_tableROB_Rozkosz);
          tableROB_Rozkosz.ReadSyGrWNP(row_tableROB_Rozkosz);
          tableROB_Rozkosz.ReadNrKol(row_tableROB_Rozkosz);
          tableROB_Rozkosz.ReadAmBil(row_tableROB_Rozkosz);
          tableROB_Rozkosz.ReadAmPod(row_tableROB_Rozkosz);
          tableROB_Rozkosz.ReadAmNKUP(row_tableROB_Rozkosz);
          tableROB_Rozkosz.ReadMPKNSKUP(row_tableROB_Rozkosz);
          tableROB_Rozkosz.ReadGrZdNSKUP(row_tableROB_Rozkosz);
          tableROB_Rozkosz.ReadSyZdarzNSKUP(row_tableROB_Rozkosz);
          tableROB_Rozkosz.ReadSyMod(row_tableROB_Rozkosz);
          tableROB_Rozkosz.ReadNazwa(row_tableROB_Rozkosz);
        }
      }
      else
      {
        tableROB_Rozkosz.ResetIdentity();
        tableROB_Rozkosz.SyZak.SY_zakladu_Z = 0;
        tableROB_Rozkosz.SyStan.Konto_anal_ = 0;
        tableROB_Rozkosz.MPKKlucz = "";
        tableROB_Rozkosz.GrZdZdarzKlucz = "";
        tableROB_Rozkosz.KRST.KRST = 0;
        tableROB_Rozkosz.NrInw.S_Indeks = "";
        tableROB_Rozkosz.WNP.Tak_Nie_P = false;
        tableROB_Rozkosz.SyGrWNP.SySlownik = "";
        tableROB_Rozkosz.NrKol.Numer = 0;
        tableROB_Rozkosz.AmBil.S_Kwota = 0;
        tableROB_Rozkosz.AmPod.S_Kwota = 0;
        tableROB_Rozkosz.AmNKUP.S_Kwota = 0;
        tableROB_Rozkosz.MPKNSKUP = "";
        tableROB_Rozkosz.GrZdNSKUP.Symb_GRZ = "";
        tableROB_Rozkosz.SyZdarzNSKUP.SYMB_Zdarzenia = "";
        tableROB_Rozkosz.SyMod.Konto_anal_ = 0;
        tableROB_Rozkosz.Nazwa.NZ_asortymentu = "";
      }
      
      return true;
    }
    
#endregion

#region pcOnly
    public virtual bool ProcessKeys(bool sendKeyBack) { return false; }
#endregion


  }
}
