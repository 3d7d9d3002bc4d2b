/*
 * Runs a per-row loop on a field stack with no database source: each pass copies one field's
 * current value into another field chosen by the iteration count, and the loop stops once that
 * count reaches 103. Run pushes its ExecutionControl onto FormStack.Stack while it runs.
 * RowLoadData decides whether another pass happens, and RowInitialize does the copy.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
using RalsaDex;

namespace ZenteNor.KartotekaEdycja
{
    public class KE103
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public KEPrzepiszDoKop parent;

        public KE103()
        {
            RegisterFields();
        }

        public KE103(KEPrzepiszDoKop parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
        }

        public static KE103 Provide(KEPrzepiszDoKop parentControl)
        {
            return new KE103(parentControl);
        }

        private void RowInitialize()
        {
            // The source and target slots shift together with Runtime.IterCount. At count 1 this
            // reads FieldNum(28) and writes FieldNum(141); at count 2 it reads FieldNum(28)+1 and
            // writes FieldNum(141)+1.
            reflect.FieldSetCurr(reflect.FieldNum(141) + Runtime.IterCount(this, 0) - 1, reflect.FieldGetCurr<object>(reflect.FieldNum(28) + Runtime.IterCount(this, 0) - 1));
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);

            for (int i = 0; RowLoadData(i); i++)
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

            // Keys stay disabled while a row loads, and every return path below turns them back
            // on.
            executionControl.DisableKeys = true;
            bool retValue;
            // DataInitialize always returns true, so this count check is the only way the Run loop
            // ends. The check is skipped while CurrentDataRow is -1.
            bool cond0 = Runtime.IterCount(this, 0) >= 103;

            if (executionControl.CurrentDataRow != -1)
            {
                if (cond0)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            retValue = DataInitialize(RowNumber);

            executionControl.CurrentDataRow = RowNumber;

            if (retValue)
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
