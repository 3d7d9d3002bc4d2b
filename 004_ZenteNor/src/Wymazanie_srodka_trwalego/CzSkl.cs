/*
 * Walks the rows of tableAMCzSkl that match the parent program's Rok, KRST and NrInw values. Each
 * row is inserted, updated or deleted according to the current execution mode. Run owns the
 * sequence: it creates and pushes an ExecutionControl, InitDatabase builds the filtered, ordered
 * data source from the parent's values, and RowLoadData, through DataInitialize, then loads one
 * row after another until rows run out or Esc is seen. Every later step reads the ExecutionControl
 * that Run creates, so Run must come first.
 */
#pragma warning disable 109

using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.Wymazanie_srodka_trwalego
{
  public class CzSkl
  {
    /// <summary>
    /// Created fresh on each Run call and read by InitDatabase, RowLoadData and DataInitialize, so
    /// none of them can work before Run.
    /// </summary>
    public ExecutionControl executionControl;
    public FieldStack reflect;
    /// <summary>
    /// The parameterless constructor leaves this null; InitDatabase reads vRok, vKRST and vNrInw
    /// from it once a data source exists.
    /// </summary>
    [ParentProgram(false, true)] public Wymazanie_srodka_trwalego parent;
    public DataEngine DataSourcetableAMCzSkl;
    public RalsaDex.TableAMCzSkl tableAMCzSkl = new RalsaDex.TableAMCzSkl();

    public CzSkl()
    {
      RegisterFields();
    }

    public CzSkl(Wymazanie_srodka_trwalego parentControl)
    {
      parent = parentControl;
      RegisterFields();
    }

    /// <summary>
    /// Builds the field stack over this instance and registers the three key columns on it; both
    /// constructors call this, so reflect is set after construction.
    /// </summary>
    private void RegisterFields()
    {
      reflect = new FieldStack(this, false);
      tableAMCzSkl.RegisterRok(reflect);
      tableAMCzSkl.RegisterKRST(reflect);
      tableAMCzSkl.RegisterNrInw(reflect);
    }

    private void ResetDirty()
    {
      tableAMCzSkl.ResetDirty();
    }

    public static CzSkl Provide(Wymazanie_srodka_trwalego parentControl)
    {
      return new CzSkl(parentControl);
    }

    private void InitDatabase()
    {
      executionControl.RestoreCurrentMode();
      // Five columns are listed, but DataInitialize copies only Rok, KRST and NrInw into the table
      // object.
      tableAMCzSkl.SetFields("Rok,KRST,NrInw,Miesiac,NrCzSkl");
      tableAMCzSkl.CreateTable();
      // A row passes when Rok and KRST equal the parent's values; the NrInw test is bypassed when
      // @NrInwMinOption is 1, otherwise NrInw must match exactly.
      tableAMCzSkl.SetWhereFilter(
        "(Rok = @RokMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
      // A custom sort on the execution control wins; otherwise key 1 of the table sets the row
      // order.
      tableAMCzSkl.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMCzSkl.GetKey(1, true));
      DataSourcetableAMCzSkl = tableAMCzSkl.GetSource();
      // When GetSource returns null no parameters are bound, and DataInitialize then reports no
      // rows outside create mode.
      if (DataSourcetableAMCzSkl != null)
      {
        // The Min and Max entries both receive the same parent value.
        DataSourcetableAMCzSkl.AddQuery("RokMin", tableAMCzSkl.PrepareRok(parent.vRok));
        DataSourcetableAMCzSkl.AddQuery("RokMax", tableAMCzSkl.PrepareRok(parent.vRok));
        DataSourcetableAMCzSkl.AddQuery("KRSTMin", tableAMCzSkl.PrepareKRST(parent.vKRST.KRST));
        DataSourcetableAMCzSkl.AddQuery("KRSTMax", tableAMCzSkl.PrepareKRST(parent.vKRST.KRST));
        DataSourcetableAMCzSkl.AddOption("NrInwMin", tableAMCzSkl.PrepareNrInw(parent.vNrInw.S_Indeks));
        DataSourcetableAMCzSkl.AddOption("NrInwMax", tableAMCzSkl.PrepareNrInw(parent.vNrInw.S_Indeks));
        DataSourcetableAMCzSkl.InitSource();
      }
    }

    public virtual void Run()
    {
      executionControl = new ExecutionControl('D', true, true, true, true);
      FormStack.Stack.Add(executionControl);
      InitDatabase();
      // Example: with three matching rows, rows 0, 1 and 2 load, HasRow(3) is false, and the loop
      // ends. While create mode holds, DataInitialize keeps returning true, so only Esc ends the
      // loop.
      for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
      {
        if (executionControl.IsCreateMode)
        {
          tableAMCzSkl.Insert();
        }

        if (executionControl.IsUpdateMode)
        {
          tableAMCzSkl.Update();
        }

        if (executionControl.IsDeleteMode)
        {
          tableAMCzSkl.Delete();
        }

        executionControl.ApplicationEvents();
      }

      Terminate();
      // Pops the control pushed at the start, so the form stack is back to its earlier state.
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
      // Keys stay disabled while the row loads and are re-enabled on both exits below.
      executionControl.DisableKeys = true;
      bool dataLoaded = DataInitialize(RowNumber);
      executionControl.CurrentDataRow = RowNumber;
      bool isDone = false;
      // isDone starts false, so it just takes the Esc poll result; the poll runs even when no row
      // was loaded.
      isDone = isDone || Keyboard.PoolEscKey();
      if (dataLoaded && !isDone)
      {
        // Clears the dirty marks so the freshly loaded row starts with no pending changes.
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
        // Cleared before the null and range checks, so a failed read leaves no identity from the
        // previous row.
        tableAMCzSkl.ResetIdentity();
        if (DataSourcetableAMCzSkl == null)
        {
          return false;
        }

        if (DataSourcetableAMCzSkl.HasRow(RowNumber) == false)
        {
          return false;
        }

        System.Data.DataRowView rowHandle = DataSourcetableAMCzSkl.ReadRow(RowNumber);
        tableAMCzSkl.ReadIdentity(rowHandle);
        tableAMCzSkl.ReadRok(rowHandle);
        tableAMCzSkl.ReadKRST(rowHandle);
        tableAMCzSkl.ReadNrInw(rowHandle);
      }
      else
      {
        // In create mode no row is read; identity and key fields are blanked to zero and an empty
        // string for the new record.
        tableAMCzSkl.ResetIdentity();
        tableAMCzSkl.Rok = 0;
        tableAMCzSkl.KRST = 0;
        tableAMCzSkl.NrInw = "";
      }

      return true;
    }

    /// <summary>
    /// Always returns false and ignores sendKeyBack.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      bool result = false;
      return result;
    }
  }
}
