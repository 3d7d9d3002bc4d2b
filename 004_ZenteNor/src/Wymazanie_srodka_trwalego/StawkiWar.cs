/*
 * Visits the tableStawkiWar rows selected by the parent program's Rok, KRST and NrInw and inserts,
 * updates or deletes each according to the execution mode. Run constructs and stacks an
 * ExecutionControl, InitDatabase sets columns, filter, order and parameters from the parent, and
 * the loop drives RowLoadData and DataInitialize row by row. Run ends by calling Terminate and
 * removing the control. The steps share that control, so they rely on Run being the entry point.
 */
#pragma warning disable 109

using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.Wymazanie_srodka_trwalego
{
  public class StawkiWar
  {
    /// <summary>
    /// Made new in each Run; InitDatabase starts with RestoreCurrentMode on it.
    /// </summary>
    public ExecutionControl executionControl;
    public FieldStack reflect;
    /// <summary>
    /// Source of vRok, vKRST.KRST and vNrInw.S_Indeks for the query; null after the parameterless
    /// constructor.
    /// </summary>
    [ParentProgram(false, true)] public Wymazanie_srodka_trwalego parent;
    public DataEngine DataSourcetableStawkiWar;
    public RalsaDex.TableStawkiWar tableStawkiWar = new RalsaDex.TableStawkiWar();

    public StawkiWar()
    {
      RegisterFields();
    }

    public StawkiWar(Wymazanie_srodka_trwalego parentControl)
    {
      parent = parentControl;
      RegisterFields();
    }

    /// <summary>
    /// Invoked by both constructors to create reflect and register the three key fields on it.
    /// </summary>
    private void RegisterFields()
    {
      reflect = new FieldStack(this, false);
      tableStawkiWar.RegisterRok(reflect);
      tableStawkiWar.RegisterKRST(reflect);
      tableStawkiWar.RegisterNrInw(reflect);
    }

    private void ResetDirty()
    {
      tableStawkiWar.ResetDirty();
    }

    public static StawkiWar Provide(Wymazanie_srodka_trwalego parentControl)
    {
      return new StawkiWar(parentControl);
    }

    private void InitDatabase()
    {
      executionControl.RestoreCurrentMode();
      // Only the three key columns are selected, matching what DataInitialize reads back.
      tableStawkiWar.SetFields("Rok,KRST,NrInw");
      tableStawkiWar.CreateTable();
      // Rok and KRST must match the parent's values; NrInw is checked unless @NrInwMinOption is 1.
      tableStawkiWar.SetWhereFilter(
        "(Rok = @RokMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
      // Key 2 of the table is the default order when no custom sort is set.
      tableStawkiWar.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableStawkiWar.GetKey(2, true));
      DataSourcetableStawkiWar = tableStawkiWar.GetSource();
      // When no source exists, binding and InitSource are skipped, and DataInitialize reports no
      // rows outside create mode.
      if (DataSourcetableStawkiWar != null)
      {
        // Each field's Min and Max are bound to one parent value.
        DataSourcetableStawkiWar.AddQuery("RokMin", tableStawkiWar.PrepareRok(parent.vRok));
        DataSourcetableStawkiWar.AddQuery("RokMax", tableStawkiWar.PrepareRok(parent.vRok));
        DataSourcetableStawkiWar.AddQuery("KRSTMin", tableStawkiWar.PrepareKRST(parent.vKRST.KRST));
        DataSourcetableStawkiWar.AddQuery("KRSTMax", tableStawkiWar.PrepareKRST(parent.vKRST.KRST));
        DataSourcetableStawkiWar.AddOption("NrInwMin", tableStawkiWar.PrepareNrInw(parent.vNrInw.S_Indeks));
        DataSourcetableStawkiWar.AddOption("NrInwMax", tableStawkiWar.PrepareNrInw(parent.vNrInw.S_Indeks));
        DataSourcetableStawkiWar.InitSource();
      }
    }

    public virtual void Run()
    {
      executionControl = new ExecutionControl('D', true, true, true, true);
      FormStack.Stack.Add(executionControl);
      InitDatabase();
      // Row indexes run upward from 0 until a load fails or Esc is seen; two matching rows mean
      // passes 0 and 1, and HasRow(2) false ends the loop. In create mode only Esc stops it.
      for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
      {
        if (executionControl.IsCreateMode)
        {
          tableStawkiWar.Insert();
        }

        if (executionControl.IsUpdateMode)
        {
          tableStawkiWar.Update();
        }

        if (executionControl.IsDeleteMode)
        {
          tableStawkiWar.Delete();
        }

        executionControl.ApplicationEvents();
      }

      Terminate();
      // Removes the control that Run pushed, restoring the stack.
      FormStack.Stack.Remove(executionControl);
    }

    public virtual void Terminate()
    {
    }

    public virtual void CloseForm()
    {
    }

    /// <summary>
    /// Keys are off during the load and back on at either return.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber)
    {
      executionControl.DisableKeys = true;
      bool dataLoaded = DataInitialize(RowNumber);
      executionControl.CurrentDataRow = RowNumber;
      bool isDone = false;
      // This amounts to the Esc poll alone, which runs even when loading failed.
      isDone = isDone || Keyboard.PoolEscKey();
      if (dataLoaded && !isDone)
      {
        // Dirty marks are cleared, so the new row starts with no unsaved changes.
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
        // Reset ahead of the checks, so an early return carries no previous identity.
        tableStawkiWar.ResetIdentity();
        if (DataSourcetableStawkiWar == null)
        {
          return false;
        }

        if (DataSourcetableStawkiWar.HasRow(RowNumber) == false)
        {
          return false;
        }

        System.Data.DataRowView rowHandle = DataSourcetableStawkiWar.ReadRow(RowNumber);
        tableStawkiWar.ReadIdentity(rowHandle);
        tableStawkiWar.ReadRok(rowHandle);
        tableStawkiWar.ReadKRST(rowHandle);
        tableStawkiWar.ReadNrInw(rowHandle);
      }
      else
      {
        // Nested key members Rok.Rok, KRST.KRST and NrInw.S_Indeks are blanked to zero, zero and
        // an empty string.
        tableStawkiWar.ResetIdentity();
        tableStawkiWar.Rok.Rok = 0;
        tableStawkiWar.KRST.KRST = 0;
        tableStawkiWar.NrInw.S_Indeks = "";
      }

      return true;
    }

    /// <summary>
    /// Always false; the parameter is ignored.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      bool result = false;
      return result;
    }
  }
}
