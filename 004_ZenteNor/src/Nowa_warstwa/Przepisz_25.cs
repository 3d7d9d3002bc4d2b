/*
 * Runs a row loop under an execution control that is registered on the form stack for the length
 * of the run. On each pass it copies field 13 into field 41 at a slot offset by the iteration
 * count, then lets application events run. It terminates and unregisters once row loading reports
 * false.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Flow;

namespace ZenteNor.Nowa_warstwa
{

    public class Przepisz_25
    {
        public ExecutionControl executionControl;
        public KMPRuntime.Lang.FieldStack reflect;
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public ZenteNor.Nowa_warstwa.StawkiWar parent;


        public Przepisz_25() { RegisterFields(); }
        public Przepisz_25(StawkiWar parentControl) { parent = parentControl; RegisterFields(); }
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
        }
        public static Przepisz_25 Provide(StawkiWar parentControl)
        {
            return new Przepisz_25(parentControl);
        }
        /// <summary>
        /// Both field numbers are offset by the iteration count minus one, so the first pass uses
        /// offset zero and each later pass uses the next slot.
        /// </summary>
        private void RowInitialize()
        {
            //  Procedure - Next Rate Line
            reflect.FieldSetCurr(reflect.FieldNum(41) + Runtime.IterCount(this, 0) - 1, reflect.FieldGetCurr<object>(reflect.FieldNum(13) + Runtime.IterCount(this, 0) - 1)); /* "#41 = #13" */
        }
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            // Within this class DataInitialize always returns true, so the loop ends through the
            // iteration limit check in RowLoadData.
            for (int RowCount = 0; RowLoadData(RowCount); RowCount++)
            {
                RowInitialize();
                executionControl.ApplicationEvents();
            }
            Terminate();
            // Removal comes after Terminate, so the control stays on the stack while termination
            // runs.
            FormStack.Stack.Remove(executionControl);
        }
        public virtual void Terminate() { }
        public virtual void CloseForm() { }
        public virtual bool RowLoadData(int RowNumber)
        {
            // Keys stay disabled while a row loads, and every return path below re-enables them.
            executionControl.DisableKeys = true;
            bool result;
            bool curInstanceLimit = Runtime.IterCount(this, 0) >= 25;
            // The limit of 25 iterations is checked only when CurrentDataRow is not -1.
            if (executionControl.CurrentDataRow != -1) { if (curInstanceLimit) { executionControl.DisableKeys = false; return false; } }
            result = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (result) { executionControl.DisableKeys = false; return true; }
            executionControl.DisableKeys = false;
            return false;
        }
        /// <summary>
        /// Perform data initialization for Program
        /// </summary>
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
