/*
 * Processes the tableCzSklaDok rows selected by the parent program's Rok, KRST and NrInw, applying
 * insert, update or delete per row as the execution mode dictates. Run creates and pushes an
 * ExecutionControl, InitDatabase sets up columns, filter, order and bound parameters, and the loop
 * calls RowLoadData, which uses DataInitialize to copy one row at a time into the table object.
 * InitDatabase, RowLoadData and DataInitialize all read the ExecutionControl made in Run, so the
 * order Run sets is required.
 */
#pragma warning disable 109

using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.Wymazanie_srodka_trwalego
{
  public class CzSklaDok
  {
    /// <summary>
    /// Replaced on every Run and pushed onto FormStack.Stack for the duration of that run.
    /// </summary>
    public ExecutionControl executionControl;
    public FieldStack reflect;
    /// <summary>
    /// Must be non-null before Run whenever GetSource yields a source, since the query values are
    /// read from it.
    /// </summary>
    [ParentProgram(false, true)] public Wymazanie_srodka_trwalego parent;
    public DataEngine DataSourcetableCzSklaDok;
    public RalsaDex.TableCzSklaDok tableCzSklaDok = new RalsaDex.TableCzSklaDok();

    public CzSklaDok()
    {
      RegisterFields();
    }

    public CzSklaDok(Wymazanie_srodka_trwalego parentControl)
    {
      parent = parentControl;
      RegisterFields();
    }

    /// <summary>
    /// Both constructors call this, so the field stack exists and has Rok, KRST and NrInw
    /// registered before any run.
    /// </summary>
    private void RegisterFields()
    {
      reflect = new FieldStack(this, false);
      tableCzSklaDok.RegisterRok(reflect);
      tableCzSklaDok.RegisterKRST(reflect);
      tableCzSklaDok.RegisterNrInw(reflect);
    }

    private void ResetDirty()
    {
      tableCzSklaDok.ResetDirty();
    }

    public static CzSklaDok Provide(Wymazanie_srodka_trwalego parentControl)
    {
      return new CzSklaDok(parentControl);
    }

    private void InitDatabase()
    {
      executionControl.RestoreCurrentMode();
      // Seven columns are selected, while DataInitialize reads back only the three key columns.
      tableCzSklaDok.SetFields("Rok,KRST,NrInw,Miesiac,SyDok,NrDok,NrCzSkl");
      tableCzSklaDok.CreateTable();
      // Rok and KRST must equal the parent's values; the NrInw match is skipped when
      // @NrInwMinOption is 1 and required otherwise.
      tableCzSklaDok.SetWhereFilter(
        "(Rok = @RokMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
      // Uses the custom sort when one is set, else key 4 of the table.
      tableCzSklaDok.SetOrder(
        executionControl.IsCustomSort ? executionControl.CustomSort : tableCzSklaDok.GetKey(4, true));
      DataSourcetableCzSklaDok = tableCzSklaDok.GetSource();
      // A null source skips parameter binding and InitSource; reads then fail the null check in
      // DataInitialize.
      if (DataSourcetableCzSklaDok != null)
      {
        // Each bound pair receives one parent value for both its Min and Max entry.
        DataSourcetableCzSklaDok.AddQuery("RokMin", tableCzSklaDok.PrepareRok(parent.vRok));
        DataSourcetableCzSklaDok.AddQuery("RokMax", tableCzSklaDok.PrepareRok(parent.vRok));
        DataSourcetableCzSklaDok.AddQuery("KRSTMin", tableCzSklaDok.PrepareKRST(parent.vKRST.KRST));
        DataSourcetableCzSklaDok.AddQuery("KRSTMax", tableCzSklaDok.PrepareKRST(parent.vKRST.KRST));
        DataSourcetableCzSklaDok.AddOption("NrInwMin", tableCzSklaDok.PrepareNrInw(parent.vNrInw.S_Indeks));
        DataSourcetableCzSklaDok.AddOption("NrInwMax", tableCzSklaDok.PrepareNrInw(parent.vNrInw.S_Indeks));
        DataSourcetableCzSklaDok.InitSource();
      }
    }

    public virtual void Run()
    {
      executionControl = new ExecutionControl('D', true, true, true, true);
      FormStack.Stack.Add(executionControl);
      InitDatabase();
      // The row index climbs from 0 until RowLoadData returns false; for example, two matching
      // rows give passes 0 and 1, and HasRow(2) ends it. In create mode rows are never exhausted,
      // so Esc is the exit.
      for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
      {
        if (executionControl.IsCreateMode)
        {
          tableCzSklaDok.Insert();
        }

        if (executionControl.IsUpdateMode)
        {
          tableCzSklaDok.Update();
        }

        if (executionControl.IsDeleteMode)
        {
          tableCzSklaDok.Delete();
        }

        executionControl.ApplicationEvents();
      }

      Terminate();
      // Removes exactly the control added at the start of this run.
      FormStack.Stack.Remove(executionControl);
    }

    public virtual void Terminate()
    {
    }

    public virtual void CloseForm()
    {
    }

    /// <summary>
    /// Returns true to continue the loop; key input is blocked during the load and unblocked on
    /// either result.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber)
    {
      executionControl.DisableKeys = true;
      bool dataLoaded = DataInitialize(RowNumber);
      executionControl.CurrentDataRow = RowNumber;
      bool isDone = false;
      // Equivalent to the Esc poll alone, since isDone is false beforehand.
      isDone = isDone || Keyboard.PoolEscKey();
      if (dataLoaded && !isDone)
      {
        // Runs on both paths so no pending changes carry over from loading.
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
        // Reset up front so that neither an early return nor a new read keeps the previous row's
        // identity.
        tableCzSklaDok.ResetIdentity();
        if (DataSourcetableCzSklaDok == null)
        {
          return false;
        }

        if (DataSourcetableCzSklaDok.HasRow(RowNumber) == false)
        {
          return false;
        }

        System.Data.DataRowView rowHandle = DataSourcetableCzSklaDok.ReadRow(RowNumber);
        tableCzSklaDok.ReadIdentity(rowHandle);
        tableCzSklaDok.ReadRok(rowHandle);
        tableCzSklaDok.ReadKRST(rowHandle);
        tableCzSklaDok.ReadNrInw(rowHandle);
      }
      else
      {
        // Here the key values sit one level down, in Rok.Rok, KRST.KRST and NrInw.S_Indeks, and
        // are set to zero, zero and an empty string.
        tableCzSklaDok.ResetIdentity();
        tableCzSklaDok.Rok.Rok = 0;
        tableCzSklaDok.KRST.KRST = 0;
        tableCzSklaDok.NrInw.S_Indeks = "";
      }

      return true;
    }

    /// <summary>
    /// Reports no key handled; the argument is not used.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      bool result = false;
      return result;
    }
  }
}
