/*
 * Accumulates nine amounts read from the parent Wydruk into a block of reflected fields, with a
 * separate block of nine fields for each iteration. Run registers its ExecutionControl on
 * FormStack and drives a row loop in which RowLoadData decides whether another row follows and
 * RowInitialize does the summing. The loop stops once Runtime.IterCount reports 6 or more, checked
 * only after a row has been recorded. The reflect field stack, created at construction, and parent
 * are the state all these steps share.
 */
using System;
using System.Collections;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;

namespace ZenteNor.P_Analit_zest_obr_i_stBELNOREX
{
  /// <summary>Code Behind: Sumuj</summary>
  public class Sumuj
  {
    #region Fields
    /// <summary>Execution Control of this Program</summary>
    public ExecutionControl executionControl;
    /// <summary>Reflected Fields Stack for Fields of Current Object</summary>
    public FieldStack reflect;
    /// <summary>Parent Control</summary>
    [ParentProgram(false, true)]
    public Wydruk parent;
    #endregion

    #region Function: Sumuj
    /// <summary>Default Constructor</summary>
    /// <remarks>Initializes a new instance of the Sumuj class.</remarks>
    public Sumuj()
    {
      // parent stays null here, while RowInitialize reads parent's values, so Run needs an
      // instance built with a parent, as Provide does.
      RegisterFields();
    }
    #endregion

    #region Function: Sumuj
    /// <summary>Default Constructor with Parameters</summary>
    /// <remarks>Initializes a new instance of the Sumuj class with parameters.</remarks>
    /// <param name="parentControl">Parameter: Parent Control</param>
    public Sumuj(Wydruk parentControl)
    {
      // parent must be assigned before Run, because every RowInitialize line reads its S_Kwota
      // values.
      parent = parentControl;
      RegisterFields();
    }
    #endregion

    #region Function: RegisterFields
    /// <summary>Create and Register Program Fields</summary>
    /// <remarks>Create and Register Program Fields</remarks>
    private void RegisterFields()
    {
      // Field Stack
      reflect = new FieldStack(this, false);
    }
    #endregion

    /// <summary>Provide Program Instance</summary>
    /// <param name="parentControl">Parent Control</param>
    public static Sumuj Provide(Wydruk parentControl)
    {
      // Factory used to get an instance already bound to its parent program.
      return new Sumuj(parentControl);
    }

    #region Function: RowInitialize
    /// <summary>Row Initialize Procedure for SelCode Function</summary>
    private void RowInitialize()
    {
      // Each line adds one parent S_Kwota into the field at FieldNum(165..173) plus (IterCount -
      // 1) * 9, giving nine consecutive slots per iteration. For example, IterCount 1 writes
      // FieldNum(165) itself, and IterCount 2 writes FieldNum(165) + 9. The running value is read
      // from the same slot first, so repeated runs over a block keep adding to it.
      reflect.FieldSetCurr(reflect.FieldNum(165) + (Runtime.IterCount(this, 0) - 1) * 9, Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(165) + (Runtime.IterCount(this, 0) - 1) * 9), parent.v_WP_BO.S_Kwota));
      reflect.FieldSetCurr(reflect.FieldNum(166) + (Runtime.IterCount(this, 0) - 1) * 9, Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(166) + (Runtime.IterCount(this, 0) - 1) * 9), parent.v_Um_BO.S_Kwota));
      reflect.FieldSetCurr(reflect.FieldNum(167) + (Runtime.IterCount(this, 0) - 1) * 9, Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(167) + (Runtime.IterCount(this, 0) - 1) * 9), parent.v_WP_Przych.S_Kwota));
      reflect.FieldSetCurr(reflect.FieldNum(168) + (Runtime.IterCount(this, 0) - 1) * 9, Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(168) + (Runtime.IterCount(this, 0) - 1) * 9), parent.v_Um_Przych.S_Kwota));
      reflect.FieldSetCurr(reflect.FieldNum(169) + (Runtime.IterCount(this, 0) - 1) * 9, Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(169) + (Runtime.IterCount(this, 0) - 1) * 9), parent.v_WP_Rozch.S_Kwota));
      reflect.FieldSetCurr(reflect.FieldNum(170) + (Runtime.IterCount(this, 0) - 1) * 9, Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(170) + (Runtime.IterCount(this, 0) - 1) * 9), parent.v_Um_Rozch.S_Kwota));
      reflect.FieldSetCurr(reflect.FieldNum(171) + (Runtime.IterCount(this, 0) - 1) * 9, Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(171) + (Runtime.IterCount(this, 0) - 1) * 9), parent.v_UmBiezZaOkres.S_Kwota));
      reflect.FieldSetCurr(reflect.FieldNum(172) + (Runtime.IterCount(this, 0) - 1) * 9, Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(172) + (Runtime.IterCount(this, 0) - 1) * 9), parent.v_Wartosc_na_wydr.S_Kwota));
      reflect.FieldSetCurr(reflect.FieldNum(173) + (Runtime.IterCount(this, 0) - 1) * 9, Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(173) + (Runtime.IterCount(this, 0) - 1) * 9), parent.v_Um_BZ.S_Kwota));
    }
    #endregion

    /// <summary>Subprogram Execution</summary>
    /// <remarks>Subprogram execution procedures.</remarks>
    public virtual void Run()
    {
      // A new control is made on every Run and kept in executionControl, which RowLoadData relies
      // on.
      executionControl = new ExecutionControl('M', true, true, true, true);
      // The control stays on FormStack only while the loop runs, and it is removed again after
      // Terminate.
      FormStack.Stack.Add(executionControl);
      int Ctrl;
      // Ctrl only supplies the row number. The loop ends when RowLoadData returns false, not at a
      // fixed count.
      for (Ctrl = 0; RowLoadData(Ctrl); Ctrl++)
      {
        RowInitialize();
        // Lets pending application events run between rows.
        executionControl.ApplicationEvents();
      }
      Terminate();
      FormStack.Stack.Remove(executionControl);
    }

    #region Function: Terminate
    /// <summary>Terminate Procedure</summary>
    public virtual void Terminate()
    {
    }
    #endregion

    #region Function: CloseForm
    /// <summary>Close Form Procedure</summary>
    public virtual void CloseForm()
    {
    }
    #endregion

    #region Function: RowLoadData
    /// <summary>Row Load Procedure for SelCode Function</summary>
    public virtual bool RowLoadData(int RowNumber)
    {
      // Keys are disabled while a row loads, and every return path re-enables them.
      executionControl.DisableKeys = true;
      bool Result;
      // Reaching an iteration count of 6 is the stop condition.
      bool Stop = Runtime.IterCount(this, 0) >= 6;
      // The stop test is skipped while CurrentDataRow is -1, so at least one row is loaded before
      // the limit applies.
      if (executionControl.CurrentDataRow != -1)
      {
        if (Stop)
        {
          executionControl.DisableKeys = false;
          return false;
        }
      }
      // DataInitialize always returns true, so only the Stop check above can end the loop.
      Result = DataInitialize(RowNumber);
      // Recording the row makes CurrentDataRow no longer -1, which switches on the Stop check for
      // the next call.
      executionControl.CurrentDataRow = RowNumber;
      if (Result)
      {
        executionControl.DisableKeys = false;
        return true;
      }
      executionControl.DisableKeys = false;
      return false;
    }
    #endregion

    #region Function: DataInitialize
    /// <summary>Local Data Initialize Procedure for SelCode Function</summary>
    /// <param name="RowNumber">Parameter: Row Number</param>
    /// <returns>Data Loaded</returns>
    private bool DataInitialize(int RowNumber)
    {
      // No per-row data is loaded, so every row counts as available.
      return true;
    }
    #endregion

    #region Function: ProcessKeys
    /// <summary>
    /// Handles no keys and always reports false.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      return false;
    }
    #endregion
  }
}
