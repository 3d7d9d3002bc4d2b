/*
 * Iterates over tableINFODOK rows filtered by the parent program's Rok, KRST and NrInw and, per
 * row, inserts, updates or deletes according to the execution mode. Run builds and pushes an
 * ExecutionControl before InitDatabase configures the table and binds parent values to the query
 * parameters. The loop then asks RowLoadData, which delegates to DataInitialize, for each row
 * index in turn. The ExecutionControl from Run is read throughout, so Run fixes the required
 * order.
 */
#pragma warning disable 109

using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.Wymazanie_srodka_trwalego
{
  public class InfoDok
  {
    /// <summary>
    /// Recreated by each Run; the database setup and row loading both rely on it.
    /// </summary>
    public ExecutionControl executionControl;
    public FieldStack reflect;
    /// <summary>
    /// The parent's vRok, vKRST and vNrInw feed the query parameters, so this must be set when a
    /// source exists.
    /// </summary>
    [ParentProgram(false, true)] public Wymazanie_srodka_trwalego parent;
    public DataEngine DataSourcetableINFODOK;
    public RalsaDex.TableINFODOK tableINFODOK = new RalsaDex.TableINFODOK();

    public InfoDok()
    {
      RegisterFields();
    }

    public InfoDok(Wymazanie_srodka_trwalego parentControl)
    {
      parent = parentControl;
      RegisterFields();
    }

    /// <summary>
    /// Called from both constructors; sets up reflect and registers Rok, KRST and NrInw with it.
    /// </summary>
    private void RegisterFields()
    {
      reflect = new FieldStack(this, false);
      tableINFODOK.RegisterRok(reflect);
      tableINFODOK.RegisterKRST(reflect);
      tableINFODOK.RegisterNrInw(reflect);
    }

    private void ResetDirty()
    {
      tableINFODOK.ResetDirty();
    }

    public static InfoDok Provide(Wymazanie_srodka_trwalego parentControl)
    {
      return new InfoDok(parentControl);
    }

    private void InitDatabase()
    {
      executionControl.RestoreCurrentMode();
      // The source selects six columns, while DataInitialize reads only the key three into the
      // table object.
      tableINFODOK.SetFields("Rok,KRST,NrInw,Mies,SyDok,NrDokumentu");
      tableINFODOK.CreateTable();
      // Keeps rows whose Rok and KRST match the parent; NrInw must also match unless
      // @NrInwMinOption equals 1.
      tableINFODOK.SetWhereFilter(
        "(Rok = @RokMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
      // A custom sort from the execution control is used if set; otherwise the order is key 3 of
      // the table.
      tableINFODOK.SetOrder(
        executionControl.IsCustomSort ? executionControl.CustomSort : tableINFODOK.GetKey(3, true));
      DataSourcetableINFODOK = tableINFODOK.GetSource();
      // No parameters or InitSource when GetSource gives null; reads then return false outside
      // create mode.
      if (DataSourcetableINFODOK != null)
      {
        // Both bounds of each pair are filled from the same parent field.
        DataSourcetableINFODOK.AddQuery("RokMin", tableINFODOK.PrepareRok(parent.vRok));
        DataSourcetableINFODOK.AddQuery("RokMax", tableINFODOK.PrepareRok(parent.vRok));
        DataSourcetableINFODOK.AddQuery("KRSTMin", tableINFODOK.PrepareKRST(parent.vKRST.KRST));
        DataSourcetableINFODOK.AddQuery("KRSTMax", tableINFODOK.PrepareKRST(parent.vKRST.KRST));
        DataSourcetableINFODOK.AddOption("NrInwMin", tableINFODOK.PrepareNrInw(parent.vNrInw.S_Indeks));
        DataSourcetableINFODOK.AddOption("NrInwMax", tableINFODOK.PrepareNrInw(parent.vNrInw.S_Indeks));
        DataSourcetableINFODOK.InitSource();
      }
    }

    public virtual void Run()
    {
      executionControl = new ExecutionControl('D', true, true, true, true);
      FormStack.Stack.Add(executionControl);
      InitDatabase();
      // Starting at 0, the index advances while rows load; with four matching rows, indexes 0 to 3
      // run and HasRow(4) false ends the loop. Create mode always loads, so only Esc stops it.
      for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
      {
        if (executionControl.IsCreateMode)
        {
          tableINFODOK.Insert();
        }

        if (executionControl.IsUpdateMode)
        {
          tableINFODOK.Update();
        }

        if (executionControl.IsDeleteMode)
        {
          tableINFODOK.Delete();
        }

        executionControl.ApplicationEvents();
      }

      Terminate();
      // Takes off the stack the control this run pushed.
      FormStack.Stack.Remove(executionControl);
    }

    public virtual void Terminate()
    {
    }

    public virtual void CloseForm()
    {
    }

    /// <summary>
    /// Key input is disabled during the load and re-enabled on both paths.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber)
    {
      executionControl.DisableKeys = true;
      bool dataLoaded = DataInitialize(RowNumber);
      executionControl.CurrentDataRow = RowNumber;
      bool isDone = false;
      // isDone is false before this line, so the result is the Esc poll alone, taken even after a
      // failed load.
      isDone = isDone || Keyboard.PoolEscKey();
      if (dataLoaded && !isDone)
      {
        // The row starts with no pending changes once dirty marks are cleared.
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
        // Reset before the checks, so a row that cannot be read leaves no stale identity.
        tableINFODOK.ResetIdentity();
        if (DataSourcetableINFODOK == null)
        {
          return false;
        }

        if (DataSourcetableINFODOK.HasRow(RowNumber) == false)
        {
          return false;
        }

        System.Data.DataRowView rowHandle = DataSourcetableINFODOK.ReadRow(RowNumber);
        tableINFODOK.ReadIdentity(rowHandle);
        tableINFODOK.ReadRok(rowHandle);
        tableINFODOK.ReadKRST(rowHandle);
        tableINFODOK.ReadNrInw(rowHandle);
      }
      else
      {
        // Here Rok is set through Rok.Rok, while KRST and NrInw are assigned directly, to zero and
        // an empty string.
        tableINFODOK.ResetIdentity();
        tableINFODOK.Rok.Rok = 0;
        tableINFODOK.KRST = 0;
        tableINFODOK.NrInw = "";
      }

      return true;
    }

    /// <summary>
    /// Always false; sendKeyBack has no effect.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      bool result = false;
      return result;
    }
  }
}
