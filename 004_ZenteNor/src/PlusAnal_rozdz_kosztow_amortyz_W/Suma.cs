/*
 * Accumulates three amortisation amounts from the parent's current ROB_Rozkosz row into a block of
 * runtime fields, one group of three per pass, in a loop driven by RowLoadData. Run registers the
 * execution control on FormStack, calls RowInitialize for each accepted row, then Terminate, then
 * removes the control. DataInitialize always succeeds, so only the iteration limit in RowLoadData
 * ends the loop.
 */
using System;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using RalsaDex;

namespace ZenteNor.PlusAnal_rozdz_kosztow_amortyz_W {
public class Suma
{
    public KMPRuntime.Flow.ExecutionControl executionControl;
    public KMPRuntime.Lang.FieldStack reflect;

    [KMPRuntime.Attribute.ParentProgram(false, true)]
    public Wydruk parent;

    public Suma() { RegisterFields(); }

    public Suma(Wydruk parentControl) {
        parent = parentControl;
        RegisterFields();
    }

    private void RegisterFields()
    {
        reflect = new KMPRuntime.Lang.FieldStack(this, false);
    }

    public static Suma Provide(Wydruk parentControl) {
        return new Suma(parentControl);
    }

    private void RowInitialize() {
        // Each pass adds AmBil, AmPod and AmNKUP to slots 107, 108 and 109, shifted by three per
        // iteration. Pass 1 uses offset 0 (slots 107–109) and pass 2 uses offset 3 (slots
        // 110–112). AddObj sums the stored object with the new amount.
        reflect.FieldSetCurr(reflect.FieldNum(107) + 3 * (Runtime.IterCount(this, 0) - 1),Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(107) + 3 * (Runtime.IterCount(this, 0) - 1)),parent.tableROB_Rozkosz.AmBil.S_Kwota)) ;
        reflect.FieldSetCurr(reflect.FieldNum(108) + 3 * (Runtime.IterCount(this, 0) - 1),Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(108) + 3 * (Runtime.IterCount(this, 0) - 1)),parent.tableROB_Rozkosz.AmPod.S_Kwota)) ;
        reflect.FieldSetCurr(reflect.FieldNum(109) + 3 * (Runtime.IterCount(this, 0) - 1),Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(109) + 3 * (Runtime.IterCount(this, 0) - 1)),parent.tableROB_Rozkosz.AmNKUP.S_Kwota)) ;
    }

    public virtual void Run()
    {
        executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);

        FormStack.Stack.Add(executionControl);


        for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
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

    public virtual bool RowLoadData(int RowNumber)
    {
        executionControl.DisableKeys = true;

        // The limit is checked only once CurrentDataRow holds a stored row number. After the first
        // pass sets it to 0, loading stops when IterCount reaches 7.
        if ((executionControl.CurrentDataRow != (-1)) &&
            ((Runtime.IterCount(this, 0)) >= (7)))
        {
            executionControl.DisableKeys = false;
            return false;
        }

        bool dataLoaded = DataInitialize(RowNumber);
        executionControl.CurrentDataRow = RowNumber;

        if (dataLoaded)
        {
            executionControl.DisableKeys = false;
            return true;
        }

        executionControl.DisableKeys = false;
        return false;
    }

    private bool DataInitialize(int RowNumber)
    {
        return true;
    }

    public virtual bool ProcessKeys(bool sendKeyBack)
    {
        return false;
    }
}

}
