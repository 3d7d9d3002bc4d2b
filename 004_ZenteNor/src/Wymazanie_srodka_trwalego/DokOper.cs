/*
 * Runs through the tableAMDokOper rows that match the parent program's Rok, KRST and NrInw and
 * applies the execution mode's insert, update or delete to each. Run makes and registers an
 * ExecutionControl, then InitDatabase prepares the source: columns, filter, order and parameter
 * values from the parent. Next the loop loads rows through RowLoadData and DataInitialize, and
 * finally Run calls Terminate and unregisters the control. The control created in Run is shared by
 * all these steps, so they depend on Run having started.
 */
#pragma warning disable 109

using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.Wymazanie_srodka_trwalego
{
  public class DokOper
  {
    /// <summary>
    /// Set only in Run; InitDatabase, RowLoadData and DataInitialize dereference it.
    /// </summary>
    public ExecutionControl executionControl;
    public FieldStack reflect;
    /// <summary>
    /// Supplies vRok, vKRST.KRST and vNrInw.S_Indeks to the query; it is null after the
    /// parameterless constructor.
    /// </summary>
    [ParentProgram(false, true)] public Wymazanie_srodka_trwalego parent;
    public DataEngine DataSourcetableAMDokOper;
    public RalsaDex.TableAMDokOper tableAMDokOper = new RalsaDex.TableAMDokOper();

    public DokOper()
    {
      RegisterFields();
    }

    public DokOper(Wymazanie_srodka_trwalego parentControl)
    {
      parent = parentControl;
      RegisterFields();
    }

    /// <summary>
    /// Creates the field stack for this instance and registers the three key fields of the table
    /// object on it.
    /// </summary>
    private void RegisterFields()
    {
      reflect = new FieldStack(this, false);
      tableAMDokOper.RegisterRok(reflect);
      tableAMDokOper.RegisterKRST(reflect);
      tableAMDokOper.RegisterNrInw(reflect);
    }

    private void ResetDirty()
    {
      tableAMDokOper.ResetDirty();
    }

    public static DokOper Provide(Wymazanie_srodka_trwalego parentControl)
    {
      return new DokOper(parentControl);
    }

    private void InitDatabase()
    {
      executionControl.RestoreCurrentMode();
      // Six columns are requested, but only Rok, KRST and NrInw are copied back per row.
      tableAMDokOper.SetFields("Rok,KRST,NrInw,Mies,SyDok,NR_dokumentu");
      tableAMDokOper.CreateTable();
      // Rows must have the parent's Rok and KRST; NrInw is compared only when @NrInwMinOption is
      // not 1.
      tableAMDokOper.SetWhereFilter(
        "(Rok = @RokMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
      // Falls back to key 3 of the table when no custom sort is active.
      tableAMDokOper.SetOrder(
        executionControl.IsCustomSort ? executionControl.CustomSort : tableAMDokOper.GetKey(3, true));
      DataSourcetableAMDokOper = tableAMDokOper.GetSource();
      // With no source, nothing is bound, and DataInitialize returns false outside create mode.
      if (DataSourcetableAMDokOper != null)
      {
        // Min and Max for each field are given identical values from the parent.
        DataSourcetableAMDokOper.AddQuery("RokMin", tableAMDokOper.PrepareRok(parent.vRok));
        DataSourcetableAMDokOper.AddQuery("RokMax", tableAMDokOper.PrepareRok(parent.vRok));
        DataSourcetableAMDokOper.AddQuery("KRSTMin", tableAMDokOper.PrepareKRST(parent.vKRST.KRST));
        DataSourcetableAMDokOper.AddQuery("KRSTMax", tableAMDokOper.PrepareKRST(parent.vKRST.KRST));
        DataSourcetableAMDokOper.AddOption("NrInwMin", tableAMDokOper.PrepareNrInw(parent.vNrInw.S_Indeks));
        DataSourcetableAMDokOper.AddOption("NrInwMax", tableAMDokOper.PrepareNrInw(parent.vNrInw.S_Indeks));
        DataSourcetableAMDokOper.InitSource();
      }
    }

    public virtual void Run()
    {
      executionControl = new ExecutionControl('D', true, true, true, true);
      FormStack.Stack.Add(executionControl);
      InitDatabase();
      // Each pass loads row RowNumber and acts on it; for instance, with one matching row, pass 0
      // runs, and HasRow(1) false stops the loop. While in create mode the loop runs until Esc is
      // pressed.
      for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
      {
        if (executionControl.IsCreateMode)
        {
          tableAMDokOper.Insert();
        }

        if (executionControl.IsUpdateMode)
        {
          tableAMDokOper.Update();
        }

        if (executionControl.IsDeleteMode)
        {
          tableAMDokOper.Delete();
        }

        executionControl.ApplicationEvents();
      }

      Terminate();
      // Balances the Add made at the top of Run.
      FormStack.Stack.Remove(executionControl);
    }

    public virtual void Terminate()
    {
    }

    public virtual void CloseForm()
    {
    }

    /// <summary>
    /// Blocks keys around the load, then unblocks them whichever way it returns.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber)
    {
      executionControl.DisableKeys = true;
      bool dataLoaded = DataInitialize(RowNumber);
      executionControl.CurrentDataRow = RowNumber;
      bool isDone = false;
      // Because isDone begins false, this is just the Esc poll, made whether or not a row loaded.
      isDone = isDone || Keyboard.PoolEscKey();
      if (dataLoaded && !isDone)
      {
        // Dirty state is cleared after loading, so the row begins unchanged.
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
        // Cleared first, so an early return cannot leave the identity of the row read before.
        tableAMDokOper.ResetIdentity();
        if (DataSourcetableAMDokOper == null)
        {
          return false;
        }

        if (DataSourcetableAMDokOper.HasRow(RowNumber) == false)
        {
          return false;
        }

        System.Data.DataRowView rowHandle = DataSourcetableAMDokOper.ReadRow(RowNumber);
        tableAMDokOper.ReadIdentity(rowHandle);
        tableAMDokOper.ReadRok(rowHandle);
        tableAMDokOper.ReadKRST(rowHandle);
        tableAMDokOper.ReadNrInw(rowHandle);
      }
      else
      {
        // Create mode reads nothing and sets the key fields to zero, zero and an empty string.
        tableAMDokOper.ResetIdentity();
        tableAMDokOper.Rok = 0;
        tableAMDokOper.KRST = 0;
        tableAMDokOper.NrInw = "";
      }

      return true;
    }

    /// <summary>
    /// Never handles a key: the result is always false and sendKeyBack is ignored.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      bool result = false;
      return result;
    }
  }
}
