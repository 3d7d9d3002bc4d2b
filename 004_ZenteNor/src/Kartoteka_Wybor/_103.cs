/*
 * Copies values from a block of fields starting at field 30 into a block starting at field 137,
 * one per iteration, until the runtime's iteration count reaches 103. Run pushes an
 * ExecutionControl onto FormStack, alternates RowLoadData, RowInitialize and event processing,
 * then calls Terminate and removes the control.
 */
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;

namespace ZenteNor.Kartoteka_Wybor
{

    public class _103
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        [ParentProgram(false, true)]
        public Przpisz parent;

        public _103()
        {
            RegisterFields();
        }

        public _103(Przpisz parentControl)
        {
            this.parent = parentControl;
            RegisterFields();
        }

        private void RegisterFields()
            => reflect = new FieldStack(this, false);

        public static _103 Provide(Przpisz parentControl)
            => new _103(parentControl);

        private void RowInitialize()
        {
            // Both indexes shift by the iteration count minus one, so at count 1 field 30's slot
            // goes to field 137's slot, and at count 4 the copy is three slots further along.
            reflect.FieldSetCurr(reflect.FieldNum(137) + Runtime.IterCount(this, 0) - 1, reflect.FieldGetCurr<object>(reflect.FieldNum(30) + Runtime.IterCount(this, 0) - 1));
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            // DataInitialize returns true here, so this loop ends only through the 103 check in
            // RowLoadData.
            for( var i = 0; RowLoadData(i); i++)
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
            bool result;
            // Keys stay disabled while a row loads, and each return path below enables them again.
            executionControl.DisableKeys = true;
            bool terminate = (Runtime.IterCount(this, 0) == 103);
            // While CurrentDataRow is -1 the count is not checked.
            if(executionControl.CurrentDataRow != -1)
            {
                if(terminate)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            result = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if(result)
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

        private bool DataInitialize(int RowNumber)
            => true;


        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
