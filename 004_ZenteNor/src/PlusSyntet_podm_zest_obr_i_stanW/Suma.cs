/*
 * Adds up running totals per iteration. Run loops through RowLoadData, and for each row
 * RowInitialize adds the value at FieldNum(103) into other numbered fields in the same iteration
 * slot. Which pair of targets is updated depends on parent.tableAMNKaSTra.WskWNP, and two more
 * targets are updated on every row. RegisterFields adds nothing to its FieldStack, so all values
 * are reached through reflect by number.
 */
namespace ZenteNor.PlusSyntet_podm_zest_obr_i_stanW
{
  using System.Windows.Forms;
  using KMPRuntime.Lang;
  using KMPRuntime.Flow;
  using KMPRuntime.Report;
  using KMPRuntime.Attribute;
  using RalsaDex;

  public class Suma
  {
    #region Declarations

    public ExecutionControl executionControl;

    public FieldStack reflect;

    [ParentProgram(false, true)]
    public global::ZenteNor.PlusSyntet_podm_zest_obr_i_stanW.Wydruk parent;

    #endregion

    #region Constructors

    public Suma()
    {
      RegisterFields();
    }

    public Suma(global::ZenteNor.PlusSyntet_podm_zest_obr_i_stanW.Wydruk parentControl)
    {
      parent = parentControl;
      RegisterFields();
    }
    #endregion Constructors
    
    #region Fields Manipulation

    private void RegisterFields()
    {
      reflect = new FieldStack(this, false);
    }
    #endregion Fields Manipulation

    public static global::ZenteNor.PlusSyntet_podm_zest_obr_i_stanW.Suma Provide(global::ZenteNor.PlusSyntet_podm_zest_obr_i_stanW.Wydruk parentControl)
    {
      return new global::ZenteNor.PlusSyntet_podm_zest_obr_i_stanW.Suma(parentControl);
    }

    /// <summary>
    /// Each index is FieldNum(n) plus Runtime.IterCount(this) minus 1, the same offset for source
    /// and target. With IterCount 3, the value at FieldNum(103)+2 is added into FieldNum(128)+2
    /// using Language.AddObj.
    /// </summary>
    private void RowInitialize()
    {
      // When WskWNP is true the source goes into the fields at 128 and 161; when it is false, into
      // those at 139 and 172.
      if (parent.tableAMNKaSTra.WskWNP)
      {
        reflect.FieldSetCurr(reflect.FieldNum(128) + Runtime.IterCount(this) - 1, Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(128) + Runtime.IterCount(this) - 1), reflect.FieldGetCurr<object>(reflect.FieldNum(103) + Runtime.IterCount(this) - 1)));
        reflect.FieldSetCurr(reflect.FieldNum(161) + Runtime.IterCount(this) - 1, Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(161) + Runtime.IterCount(this) - 1), reflect.FieldGetCurr<object>(reflect.FieldNum(103) + Runtime.IterCount(this) - 1)));
      }
      if ((parent.tableAMNKaSTra.WskWNP == false))
      {
        reflect.FieldSetCurr(reflect.FieldNum(139) + Runtime.IterCount(this) - 1, Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(139) + Runtime.IterCount(this) - 1), reflect.FieldGetCurr<object>(reflect.FieldNum(103) + Runtime.IterCount(this) - 1)));
        reflect.FieldSetCurr(reflect.FieldNum(172) + Runtime.IterCount(this) - 1, Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(172) + Runtime.IterCount(this) - 1), reflect.FieldGetCurr<object>(reflect.FieldNum(103) + Runtime.IterCount(this) - 1)));
      }
      // These two totals receive the source value on every row, whatever WskWNP is.
      reflect.FieldSetCurr(reflect.FieldNum(150) + Runtime.IterCount(this) - 1, Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(150) + Runtime.IterCount(this) - 1), reflect.FieldGetCurr<object>(reflect.FieldNum(103) + Runtime.IterCount(this) - 1)));
      reflect.FieldSetCurr(reflect.FieldNum(183) + Runtime.IterCount(this) - 1, Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(183) + Runtime.IterCount(this) - 1), reflect.FieldGetCurr<object>(reflect.FieldNum(103) + Runtime.IterCount(this) - 1)));
    }

    public virtual void Run()
    {
      // Application start
      executionControl = new ExecutionControl('M', true, true, true, true);
      FormStack.Stack.Add(executionControl);
      // Each successful row load is followed by RowInitialize and then by the application events.
      for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
      {
        RowInitialize();
        // Screen events: AfterRow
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
      // Disable keys
      executionControl.DisableKeys = true;
      bool FetchSuccess;
      // Ends the loop once Runtime.IterCount(this) is 10 or more; this is checked only after
      // CurrentDataRow has left -1.
      bool rowLimitReached = (false || (Runtime.IterCount(this) >= 10));
      if ((executionControl.CurrentDataRow != -1))
      {
        if (rowLimitReached)
        {
          executionControl.DisableKeys = false;
          return false;
        }
      }
      // DataInitialize returns true, so only the row limit above ends the loop.
      FetchSuccess = DataInitialize(RowNumber);
      // Update current data row
      executionControl.CurrentDataRow = RowNumber;
      if (FetchSuccess)
      {
        // Enable keys
        executionControl.DisableKeys = false;
        return true;
      }
      else
      {
        // Enable keys
        executionControl.DisableKeys = false;
        return false;
      }
    }

    private bool DataInitialize(int RowNumber)
    {
      return true;
    }

    /// <summary>
    /// Keys are not handled here, and false is returned.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      return false;
    }
  }
}
