/*
 * Counts how many characters of parent.tableINFODOKLink0.MiesSezon equal "C" and leaves the count
 * in parent.v_miessez. Run zeroes the counter, loops until the iteration count reaches 12 and
 * tests one character per pass, then TaskFinalize sets the result to 12 when the parent's Sezon
 * flag is off or no "C" was found.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Report;
namespace ZenteNor.PlusDziennik_infor_o_dok_zrodl_W
{
  public class Licz_sezon
  {
    public ExecutionControl executionControl;
    public FieldStack reflect;
    [ParentProgram(false, true)]
    public Rekord_Nowy parent;

    public Licz_sezon()
    {
      RegisterFields();
    }

    public Licz_sezon(Rekord_Nowy parentControl)
    {
      parent = parentControl;
      RegisterFields();
    }

    private void RegisterFields()
    {
      reflect = new FieldStack(this, false);
    }

    public static Licz_sezon Provide(Rekord_Nowy parentControl)
    {
      return new Licz_sezon(parentControl);
    }

    private void TaskInitialize()
    {
      parent.v_miessez = 0;
    }

    private void TaskFinalize()
    {
      // Example: with Sezon on and "C" at three of the tested positions the result is 3. With
      // Sezon off the result is 12 whatever MiesSezon holds, and with no "C" at all it is also 12.
      if ((!parent.tableINFODOKLink0.Sezon.Tak_Nie_P) || (parent.v_miessez == 0))
        parent.v_miessez = 12;
    }

    private void RowInitialize()
    {
      // The iteration count is the character position, so each pass tests a different single
      // character.
      if ((Strings.StrEquals(Strings.SSubstring(parent.tableINFODOKLink0.MiesSezon, Runtime.IterCount(this), 1), "C")))
        parent.v_miessez = (parent.v_miessez + 1);
    }

    public virtual void Run()
    {
      executionControl = new ExecutionControl('M', true, true, true, true);
      FormStack.Stack.Add(executionControl);
      TaskInitialize();
      for (Int32 row = 0; RowLoadData(row); row++)
      {
        RowInitialize();
        executionControl.ApplicationEvents();
      }
      TaskFinalize();
      Terminate();
      FormStack.Stack.Remove(executionControl);
    }

    public virtual void Terminate()
    {
    }

    public virtual void CloseForm()
    {
    }

    public virtual Boolean RowLoadData(Int32 RowNumber)
    {
      executionControl.DisableKeys = true;
      // The cap is checked only when CurrentDataRow is not -1. DataInitialize always returns true,
      // so reaching an iteration count of 12 is the only thing that ends the loop in Run.
      if ((executionControl.CurrentDataRow != -1))
      {
        Boolean IterReachedMax = (Runtime.IterCount(this) >= 12);
        if (IterReachedMax)
        {
          executionControl.DisableKeys = false;
          return false;
        }
      }
      var initializeRow = DataInitialize(RowNumber);
      executionControl.CurrentDataRow = RowNumber;
      if (initializeRow)
      {
        executionControl.DisableKeys = false;
        return true;
      }
      else
      {
        executionControl.DisableKeys = false;
        return false;
      }
    }
    Boolean DataInitialize(Int32 RowNumber)
    {
      return true;
    }

    public virtual Boolean ProcessKeys(Boolean sendKeyBack)
    {
      return false;
    }
  }
}
