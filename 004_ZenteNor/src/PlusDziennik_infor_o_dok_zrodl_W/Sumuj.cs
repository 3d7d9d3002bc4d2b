/*
 * Adds the current journal row's amounts into running totals held in numbered fields reached
 * through reflect. Run repeats the loop until the iteration count reaches 4. On each pass
 * RowInitialize picks a group of three fields from the iteration count and the row's income and
 * cost flags, then adds WPBrutto, UmNarast and UmBiez plus UmKor to them. The totals are read with
 * FieldGetCurr and added to, never cleared here, so repeated Runs keep accumulating.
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
  public class Sumuj
  {
    public ExecutionControl executionControl;
    public FieldStack reflect;
    [ParentProgram(false, true)]
    public Wydruk parent;

    public Sumuj()
    {
      RegisterFields();
    }

    public Sumuj(Wydruk parentControl)
    {
      parent = parentControl;
      RegisterFields();
    }

    private void RegisterFields()
    {
      reflect = new FieldStack(this, false);
    }

    public static Sumuj Provide(Wydruk parentControl)
    {
      return new Sumuj(parentControl);
    }

    private void RowInitialize()
    {
      // A row with none of the four flags set adds nothing.
      if ((parent.tableROB_DokOper_Dzienik.WskPrzychCa.Tak_Nie_P || parent.tableROB_DokOper_Dzienik.WskPrzychCz.Tak_Nie_P || parent.tableROB_DokOper_Dzienik.WskRozchCa.Tak_Nie_P || parent.tableROB_DokOper_Dzienik.WskRozchCz.Tak_Nie_P))
      {
        // Target = the field number for 0xAD + (iteration − 1) × 12 + 3 for WskPrzychCz + 6 for
        // WskRozchCa + 9 for WskRozchCz, so each iteration owns a block of 12 fields. Example:
        // iteration 2 with only WskRozchCa set gives base + 12 + 6 = base + 18. With only
        // WskPrzychCa set, the offset is 0. Several flags together add their offsets, so
        // WskPrzychCz with WskRozchCz gives +12.
        reflect.FieldSetCurr((reflect.FieldNum(0xAD) + ((Runtime.IterCount(this) - 1) * 12) + (parent.tableROB_DokOper_Dzienik.WskPrzychCz.Tak_Nie_P ? 3 : 0) + (parent.tableROB_DokOper_Dzienik.WskRozchCa.Tak_Nie_P ? 6 : 0) + (parent.tableROB_DokOper_Dzienik.WskRozchCz.Tak_Nie_P ? 9 : 0)), Language.AddObj(reflect.FieldGetCurr<Object>((reflect.FieldNum(0xAD) + ((Runtime.IterCount(this) - 1) * 12) + (parent.tableROB_DokOper_Dzienik.WskPrzychCz.Tak_Nie_P ? 3 : 0) + (parent.tableROB_DokOper_Dzienik.WskRozchCa.Tak_Nie_P ? 6 : 0) + (parent.tableROB_DokOper_Dzienik.WskRozchCz.Tak_Nie_P ? 9 : 0))), parent.tableROB_DokOper_Dzienik.WPBrutto.S_Kwota));
        // The same offset is applied to the field number for 0xAE, which receives UmNarast.
        reflect.FieldSetCurr((reflect.FieldNum(0xAE) + ((Runtime.IterCount(this) - 1) * 12) + (parent.tableROB_DokOper_Dzienik.WskPrzychCz.Tak_Nie_P ? 3 : 0) + (parent.tableROB_DokOper_Dzienik.WskRozchCa.Tak_Nie_P ? 6 : 0) + (parent.tableROB_DokOper_Dzienik.WskRozchCz.Tak_Nie_P ? 9 : 0)), Language.AddObj(reflect.FieldGetCurr<Object>((reflect.FieldNum(0xAE) + ((Runtime.IterCount(this) - 1) * 12) + (parent.tableROB_DokOper_Dzienik.WskPrzychCz.Tak_Nie_P ? 3 : 0) + (parent.tableROB_DokOper_Dzienik.WskRozchCa.Tak_Nie_P ? 6 : 0) + (parent.tableROB_DokOper_Dzienik.WskRozchCz.Tak_Nie_P ? 9 : 0))), parent.tableROB_DokOper_Dzienik.UmNarast.S_Kwota));
        // The third field receives two amounts in one step: UmBiez plus UmKor are added to its
        // current value.
        reflect.FieldSetCurr((reflect.FieldNum(0xAF) + ((Runtime.IterCount(this) - 1) * 12) + (parent.tableROB_DokOper_Dzienik.WskPrzychCz.Tak_Nie_P ? 3 : 0) + (parent.tableROB_DokOper_Dzienik.WskRozchCa.Tak_Nie_P ? 6 : 0) + (parent.tableROB_DokOper_Dzienik.WskRozchCz.Tak_Nie_P ? 9 : 0)), Language.AddObj(Language.AddObj(reflect.FieldGetCurr<Object>((reflect.FieldNum(0xAF) + ((Runtime.IterCount(this) - 1) * 12) + (parent.tableROB_DokOper_Dzienik.WskPrzychCz.Tak_Nie_P ? 3 : 0) + (parent.tableROB_DokOper_Dzienik.WskRozchCa.Tak_Nie_P ? 6 : 0) + (parent.tableROB_DokOper_Dzienik.WskRozchCz.Tak_Nie_P ? 9 : 0))), parent.tableROB_DokOper_Dzienik.UmBiez.S_Kwota), parent.tableROB_DokOper_Dzienik.UmKor.S_Kwota));
      }
    }

    public virtual void Run()
    {
      executionControl = new ExecutionControl('M', true, true, true, true);
      FormStack.Stack.Add(executionControl);
      for (Int32 row = 0; RowLoadData(row); row++)
      {
        RowInitialize();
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

    public virtual Boolean RowLoadData(Int32 RowNumber)
    {
      executionControl.DisableKeys = true;
      if ((executionControl.CurrentDataRow != -1))
      {
        // DataInitialize always returns true, so this cap on the iteration count is the only thing
        // that ends the loop.
        Boolean IterReachedMax = (Runtime.IterCount(this) >= 4);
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
