/*
 * Runs a loop that copies one field-stack value into another on each iteration. Run pushes a new
 * execution control onto the shared form stack and asks RowLoadData for each row. For each row it
 * accepts, Run calls RowInitialize and then lets application events run. It then calls Terminate
 * and pops the control.
 */
namespace ZenteNor.P_Kartoteka_Edycja_V
{
    /// <summary>
    /// _103_1
    /// </summary>
    public class _103_1 
    {
        public KMPRuntime.Flow.ExecutionControl executionControl;

        public KMPRuntime.Lang.FieldStack reflect;

        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public Przepisz_1 parent;


        public _103_1()
        {
            RegisterFields();
        }

        public _103_1(Przepisz_1 parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }

        private void RegisterFields()
        {
            reflect = new 
                KMPRuntime.Lang.FieldStack(this,false);
        }

        public static _103_1 Provide(Przepisz_1 parentControl)
        {
            return new _103_1(parentControl);
        }

        // Frame Line: 29 
        // Serial: 1:1 
        private void RowInitialize()
        {
            // With n from IterCount(this, 0), reads the current value at slot FieldNum(28)+n-1 and
            // writes it to slot FieldNum(182)+n-1; for example, n=3 copies FieldNum(28)+2 into
            // FieldNum(182)+2.
            reflect.FieldSetCurr(reflect.FieldNum(182) + KMPRuntime.Lang.Runtime.IterCount(this, 0) - 1, reflect.FieldGetCurr<object>(reflect.FieldNum(28) + KMPRuntime.Lang.Runtime.IterCount(this, 0) - 1));
        }

        public virtual void Run()
        {
            executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
            KMPRuntime.Flow.FormStack.Stack.Add(executionControl);


            for (int rowsProcessed = 0; RowLoadData(rowsProcessed); rowsProcessed++)
            {
                RowInitialize();
                executionControl.ApplicationEvents();
            }

            Terminate();

            // The control is removed only after Terminate, so it is still on the form stack while
            // Terminate runs.
            KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
        }
        public virtual void Terminate()
        {
        }

        public virtual void CloseForm()
        {
        }

        public virtual bool RowLoadData(int RowNumber)
        {
            // Keys stay disabled while a row loads; every return path below enables them again.
            executionControl.DisableKeys = true;
            bool retVal;
            bool iterCountExceedLimit = KMPRuntime.Lang.Runtime.IterCount(this, 0) >= 103;
            // The limit of 103 is checked only when CurrentDataRow is not -1.
            if (executionControl.CurrentDataRow != -1)
            {
                if (iterCountExceedLimit)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            retVal = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (retVal)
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

        // Frame Line: 13
        // Serial: 2:3 
        private bool DataInitialize(int RowNumber)
        {
            // Always true, so the iteration limit alone ends the loop.
            return true;
        }



        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // No keys are handled here.
            return (false);
        }
    }
}
