/*
 * Handles the tableAMNKaSTra rows matching the parent program's Rok, KRST and NrInw, calling
 * Insert, Update or Delete on each as the execution mode requires. Run creates an ExecutionControl
 * and registers it on the form stack, InitDatabase configures the source from the parent's values,
 * and RowLoadData with DataInitialize loads rows by index until none remain or Esc is pressed.
 * Every step after construction reads the ExecutionControl that Run creates.
 */
#pragma warning disable 109

using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.Wymazanie_srodka_trwalego
{
  public class NKaSTra
  {
    /// <summary>
    /// Assigned in Run and used by every later step, so those steps need Run to have started.
    /// </summary>
    public ExecutionControl executionControl;
    public FieldStack reflect;
    /// <summary>
    /// Read in InitDatabase for the filter values; left null by the parameterless constructor.
    /// </summary>
    [ParentProgram(false, true)] public Wymazanie_srodka_trwalego parent;
    public DataEngine DataSourcetableAMNKaSTra;
    public RalsaDex.TableAMNKaSTra tableAMNKaSTra = new RalsaDex.TableAMNKaSTra();

    public NKaSTra()
    {
      RegisterFields();
    }

    public NKaSTra(Wymazanie_srodka_trwalego parentControl)
    {
      parent = parentControl;
      RegisterFields();
    }

    /// <summary>
    /// Sets reflect for this instance and registers the table object's Rok, KRST and NrInw on it;
    /// runs from either constructor.
    /// </summary>
    private void RegisterFields()
    {
      reflect = new FieldStack(this, false);
      tableAMNKaSTra.RegisterRok(reflect);
      tableAMNKaSTra.RegisterKRST(reflect);
      tableAMNKaSTra.RegisterNrInw(reflect);
    }

    private void ResetDirty()
    {
      tableAMNKaSTra.ResetDirty();
    }

    public static NKaSTra Provide(Wymazanie_srodka_trwalego parentControl)
    {
      return new NKaSTra(parentControl);
    }

    private void InitDatabase()
    {
      executionControl.RestoreCurrentMode();
      // Four columns are selected, though DataInitialize copies only Rok, KRST and NrInw.
      tableAMNKaSTra.SetFields("Rok,KRST,NrInw,Miesiac");
      tableAMNKaSTra.CreateTable();
      // Rok and KRST must equal the parent's values, and NrInw must too unless @NrInwMinOption is
      // 1.
      tableAMNKaSTra.SetWhereFilter(
        "(Rok = @RokMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
      // Without a custom sort, key 1 of the table determines the order.
      tableAMNKaSTra.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMNKaSTra.GetKey(1, true));
      DataSourcetableAMNKaSTra = tableAMNKaSTra.GetSource();
      // A null source means nothing is bound or initialised, and reads outside create mode return
      // false.
      if (DataSourcetableAMNKaSTra != null)
      {
        // Min and Max receive the same parent value in every pair.
        DataSourcetableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTra.PrepareRok(parent.vRok));
        DataSourcetableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTra.PrepareRok(parent.vRok));
        DataSourcetableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTra.PrepareKRST(parent.vKRST.KRST));
        DataSourcetableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTra.PrepareKRST(parent.vKRST.KRST));
        DataSourcetableAMNKaSTra.AddOption("NrInwMin", tableAMNKaSTra.PrepareNrInw(parent.vNrInw.S_Indeks));
        DataSourcetableAMNKaSTra.AddOption("NrInwMax", tableAMNKaSTra.PrepareNrInw(parent.vNrInw.S_Indeks));
        DataSourcetableAMNKaSTra.InitSource();
      }
    }

    public virtual void Run()
    {
      executionControl = new ExecutionControl('D', true, true, true, true);
      FormStack.Stack.Add(executionControl);
      InitDatabase();
      // The loop stops at the first index RowLoadData rejects; for example, with no matching rows,
      // HasRow(0) is false, so nothing is processed. In create mode, Esc is the only way out.
      for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
      {
        if (executionControl.IsCreateMode)
        {
          tableAMNKaSTra.Insert();
        }

        if (executionControl.IsUpdateMode)
        {
          tableAMNKaSTra.Update();
        }

        if (executionControl.IsDeleteMode)
        {
          tableAMNKaSTra.Delete();
        }

        executionControl.ApplicationEvents();
      }

      Terminate();
      // Undoes the push made at the start of Run.
      FormStack.Stack.Remove(executionControl);
    }

    public virtual void Terminate()
    {
    }

    public virtual void CloseForm()
    {
    }

    /// <summary>
    /// Disables keys while loading, then enables them again on either result.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber)
    {
      executionControl.DisableKeys = true;
      bool dataLoaded = DataInitialize(RowNumber);
      executionControl.CurrentDataRow = RowNumber;
      bool isDone = false;
      // With isDone false beforehand, this is just the Esc poll, which is always taken.
      isDone = isDone || Keyboard.PoolEscKey();
      if (dataLoaded && !isDone)
      {
        // Clearing dirty state keeps the loaded values from appearing as changes still to save.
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
        // Reset first, so that returning early leaves no identity from an earlier row.
        tableAMNKaSTra.ResetIdentity();
        if (DataSourcetableAMNKaSTra == null)
        {
          return false;
        }

        if (DataSourcetableAMNKaSTra.HasRow(RowNumber) == false)
        {
          return false;
        }

        System.Data.DataRowView rowHandle = DataSourcetableAMNKaSTra.ReadRow(RowNumber);
        tableAMNKaSTra.ReadIdentity(rowHandle);
        tableAMNKaSTra.ReadRok(rowHandle);
        tableAMNKaSTra.ReadKRST(rowHandle);
        tableAMNKaSTra.ReadNrInw(rowHandle);
      }
      else
      {
        // Create mode skips reading and blanks the key fields to zero, zero and an empty string.
        tableAMNKaSTra.ResetIdentity();
        tableAMNKaSTra.Rok = 0;
        tableAMNKaSTra.KRST = 0;
        tableAMNKaSTra.NrInw = "";
      }

      return true;
    }

    /// <summary>
    /// Returns false every time and does not look at sendKeyBack.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      bool result = false;
      return result;
    }
  }
}
