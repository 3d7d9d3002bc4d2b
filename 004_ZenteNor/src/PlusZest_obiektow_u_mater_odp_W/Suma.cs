/*
 * Accumulates three running amounts from parent.tableROB_KASTRA into FieldStack slots, one row at
 * a time, with the slots chosen by the current iteration count. Run puts an ExecutionControl on
 * the FormStack and loops RowLoadData and RowInitialize until loading returns false. It then calls
 * Terminate and removes the control from the stack.
 */
namespace ZenteNor.PlusZest_obiektow_u_mater_odp_W
{

public class Suma
{
    public KMPRuntime.Flow.ExecutionControl executionControl;
    public KMPRuntime.Lang.FieldStack reflect;

    [KMPRuntime.Attribute.ParentProgram(false, true)]
    public Wydruk parent;

    public Suma()
    {
        RegisterFields();
    }

    public Suma(Wydruk parentControl)
    {
        parent = parentControl;
        RegisterFields();
    }

    private void RegisterFields()
    {
        reflect = new KMPRuntime.Lang.FieldStack(this, false);
    }

    public static Suma Provide(Wydruk parentControl)
    {
        return new Suma(parentControl);
    }

    /// <summary>
    /// The slot index is FieldNum(n) + (IterCount - 1) * 3. With IterCount 1 the offset is 0, and
    /// with IterCount 2 it is 3, so each count updates its own group of three slots. The third slot
    /// receives UmBiezRR plus UmKorRR.
    /// </summary>
    private void RowInitialize()
    {
        reflect.FieldSetCurr(
            reflect.FieldNum(188) + (KMPRuntime.Lang.Runtime.IterCount(this, 0) - 1) * 3,
            KMPRuntime.Lang.Language.AddObj(
                reflect.FieldGetCurr<object>(reflect.FieldNum(188) + (KMPRuntime.Lang.Runtime.IterCount(this, 0) - 1) * 3),
                parent.tableROB_KASTRA.WPBrutto.S_Kwota
            )
        );
        reflect.FieldSetCurr(
            reflect.FieldNum(189) + (KMPRuntime.Lang.Runtime.IterCount(this, 0) - 1) * 3,
            KMPRuntime.Lang.Language.AddObj(
                reflect.FieldGetCurr<object>(reflect.FieldNum(189) + (KMPRuntime.Lang.Runtime.IterCount(this, 0) - 1) * 3),
                parent.tableROB_KASTRA.UmNarast.S_Kwota
            )
        );
        reflect.FieldSetCurr(
            reflect.FieldNum(190) + (KMPRuntime.Lang.Runtime.IterCount(this, 0) - 1) * 3,
            KMPRuntime.Lang.Language.AddObj(
                KMPRuntime.Lang.Language.AddObj(
                    reflect.FieldGetCurr<object>(reflect.FieldNum(190) + (KMPRuntime.Lang.Runtime.IterCount(this, 0) - 1) * 3),
                    parent.tableROB_KASTRA.UmBiezRR.S_Kwota
                ),
                parent.tableROB_KASTRA.UmKorRR.S_Kwota
            )
        );
    }

    public virtual void Run()
    {
        // Pushed before the loop and removed after Terminate, so it is on the stack while rows are
        // processed.
        executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
        KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
        for (int rowNumber = 0; RowLoadData(rowNumber); rowNumber++)
        {
            RowInitialize();
            executionControl.ApplicationEvents();
        }
        Terminate();
        KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
    }

    public virtual void Terminate() { }
    public virtual void CloseForm() { }

    /// <summary>
    /// Stops once IterCount reaches 7 or Esc is pressed, but that test is skipped while
    /// CurrentDataRow is -1. In that case a row is loaded regardless. DataInitialize always returns
    /// true, so the exit test is the only way the loop in Run ends. DisableKeys is set back to
    /// false on every return path.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber)
    {
        executionControl.DisableKeys = true;

        bool bExit;
        bExit =
            (KMPRuntime.Lang.Runtime.IterCount(this, 0) >= 7)
            || KMPRuntime.Lang.Keyboard.PoolEscKey()
        ;

        if (executionControl.CurrentDataRow != -1)
        {
            if (bExit)
            {
                executionControl.DisableKeys = false;
                return false;
            }
        }

        bool bPassed = DataInitialize(RowNumber);
        executionControl.CurrentDataRow = RowNumber;
        if (bPassed)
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
