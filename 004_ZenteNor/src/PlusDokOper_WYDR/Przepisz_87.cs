/*
 * Copies values between two field ranges of a FieldStack, one row per pass, and stops once
 * Runtime.IterCount reaches 87. Run puts its ExecutionControl on FormStack.Stack, loops
 * RowLoadData, RowInitialize and ApplicationEvents, then calls Terminate before removing the
 * control.
 */
using ZenteNor;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.PlusDokOper_WYDR
{
    public class Przepisz_87
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        [ParentProgram(false, true)]
        public Link_Write parent;

        public Przepisz_87()
        {
            RegisterFields();
        }

        public Przepisz_87(Link_Write parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
        }

        public static Przepisz_87 Provide(Link_Write parentControl)
        {
            return new Przepisz_87(parentControl);
        }

        private void RowInitialize()
        {
            // Copies the value at field 103 plus the iteration count minus one into field 196 plus
            // that count minus one, so a count of 1 copies 103 into 196.
            reflect.FieldSetCurr(reflect.FieldNum(196) + Runtime.IterCount(this, 0) - 1, reflect.FieldGetCurr<object>(reflect.FieldNum(103) + Runtime.IterCount(this, 0) - 1));
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);

            for(int rowNumber=0; RowLoadData(rowNumber); rowNumber++)
            {
                RowInitialize();
                executionControl.ApplicationEvents(); 
            }
			
            Terminate();
            // Removal comes after Terminate, so the control is still on FormStack.Stack while
            // Terminate runs.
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
            // DisableKeys stays true while a row loads and is set back to false on every return
            // path.
            executionControl.DisableKeys = true;

            // A count of 87 or more ends loading only when CurrentDataRow is not -1, so a call
            // while it is -1 still loads a row.
            bool iterationLimitReached = Runtime.IterCount(this, 0) >= 87;

            if(executionControl.CurrentDataRow != -1)
            {
                if(iterationLimitReached)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }

            // DataInitialize always returns true, so the iteration limit is the only way the loop
            // ends.
            bool rowReady = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;

            if(rowReady)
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
