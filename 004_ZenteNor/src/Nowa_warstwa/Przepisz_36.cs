/*
 * Runs a row loop with no database work. Each pass copies one FieldStack value to another stack
 * position, and both positions are shifted by the runtime iteration count. The class holds one
 * integer field, v_ile_czynny, exposed through a change-tracking property and a formatted string
 * form and registered on its FieldStack. Run pushes an ExecutionControl, loops until RowLoadData
 * reports the end, and then removes the control.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using KmpRuntime = KMPRuntime.Lang.Runtime;
using KmpLanguage = KMPRuntime.Lang.Language;

using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Report;



using KMPTable = RalsaDex;



namespace ZenteNor.Nowa_warstwa
{
  public class Przepisz_36
  {
    //
    //  Fields definition
    //
    private const string format_v_ile_czynny = "##";

    /// <summary>
    /// Backing value. The raw setter registered in RegisterFields writes here directly, which skips
    /// both the dirty flag and the update event.
    /// </summary>
    public int field_v_ile_czynny;

    public bool isDirty_v_ile_czynny;

    public event EventHandler eventUpdate_v_ile_czynny;




    //
    //  Other regular variables
    //
    public ExecutionControl executionControl;
    public FieldStack reflect;




    //
    //  Parent control definition
    //
    [ParentProgramAttribute(false, true)]
    public ParAMOR parent;

    //
    //  Constructor
    //
    //  Calls the initialization procedure.
    //
    public Przepisz_36()
    {

      RegisterFields();

    }

    public Przepisz_36(ParAMOR parentControl)
    {

      parent = parentControl;

      RegisterFields();

    }

    public virtual string Formatv_ile_czynny
    {
      get
      {

        return format_v_ile_czynny;

      }
    }

    public virtual int v_ile_czynny
    {
      get
      {

        return field_v_ile_czynny;

      }
      set
      {

        // Assigning the current value does nothing; only a real change sets the dirty flag and
        // raises eventUpdate_v_ile_czynny.
        if (field_v_ile_czynny != value)
        {

          field_v_ile_czynny = value;

          isDirty_v_ile_czynny = true;

          if (eventUpdate_v_ile_czynny != null)
          {

            eventUpdate_v_ile_czynny(this, null);

          }

        }

      }
    }

    public virtual string v_ile_czynny_String
    {
      get
      {

        return KmpLanguage.Str(v_ile_czynny, format_v_ile_czynny);

      }
      set
      {

        // Parses through ValInt with the "##" format and assigns through the property, so a
        // changed value marks the field dirty and raises the event.
        v_ile_czynny = KmpLanguage.ValInt(value, format_v_ile_czynny, null, 0);

      }
    }

    void RegisterFields()
    {

      reflect = new FieldStack(this, false);

      reflect.Register("v-ile czynny", null, typeof(int),
        new FieldStack.GetValue(() => v_ile_czynny),
        new FieldStack.SetValue(val => v_ile_czynny = (int)val),
        new FieldStack.SetValue(val => field_v_ile_czynny = (int)val),
        new FieldStack.IsDirty(() => isDirty_v_ile_czynny));

    }

    void ResetDirty()
    {

      isDirty_v_ile_czynny = false;

    }


    public static Przepisz_36 Provide(ParAMOR parentControl)
    {

      return new Przepisz_36(parentControl);

    }

    void RowInitialize()
    {

      // Copies the value at FieldNum(13) + IterCount - 1 into FieldNum(52) + IterCount - 1. With
      // IterCount 1 both offsets are 0, and with IterCount 4 both are 3, so the gap between source
      // and target always stays FieldNum(52) - FieldNum(13).
      reflect.FieldSetCurr(reflect.FieldNum(52) + KmpRuntime.IterCount(this, 0) - 1, reflect.FieldGetCurr<object>(reflect.FieldNum(13) + KmpRuntime.IterCount(this, 0) - 1));

    }

    //
    //  Client area row loop
    //
    //  This is where the main logic runs.
    //
    public virtual void Run()
    {

      executionControl = new ExecutionControl('M', true, true, true, true);

      FormStack.Stack.Add(executionControl);

      for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
      {

        RowInitialize();

        executionControl.ApplicationEvents();

      }

      Terminate();

      FormStack.Stack.Remove(executionControl);

    }

    //
    //  Terminate subroutine
    //
    public virtual void Terminate()
    {

    }

    //
    //  Close form
    //
    public virtual void CloseForm()
    {
    }

    //
    //  Load data.
    //
    public virtual Boolean RowLoadData(int RowNumber)
    {

      executionControl.DisableKeys = true;

      Boolean Found;

      // Ends the loop once IterCount reaches 36; the check is skipped only while CurrentDataRow is
      // still -1.
      Boolean EndCondition = (KmpRuntime.IterCount(this, 0) >= 36);

      if (executionControl.CurrentDataRow != -1)
      {

        if (EndCondition == true)
        {

          executionControl.DisableKeys = false;

          return false;

        }

      }

      Found = DataInitialize(RowNumber);

      executionControl.CurrentDataRow = RowNumber;

      if (Found == true)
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
    /// No data is loaded, so Found is true on every call and only EndCondition stops the loop.
    /// </summary>
    Boolean DataInitialize(int RowNumber)
    {


      return true;

    }

    //
    //  Method: ProcessKeys
    //
    public virtual Boolean ProcessKeys(Boolean sendKeyBack)
    {

      return false;

    }


  }

}
