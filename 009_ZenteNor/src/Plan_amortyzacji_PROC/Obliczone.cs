/*
 * Writes the current row's v_AmBil_mm, v_AmPod_mm and their difference into three fields whose
 * numbers are offset by Licz_petla's v_ktory_mc. Run pushes its ExecutionControl, processes a
 * single row and pops the control. There are no sub-tasks, so Terminate and CloseForm do nothing.
 */
using RalsaDex;

using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.Plan_amortyzacji_PROC
{
    public class Obliczone
    {
		public ExecutionControl executionControl;
        public FieldStack reflect;

        /// <summary>
        /// Must be set before Run, because RowInitialize reads the count and amounts from it.
        /// </summary>
        [ParentProgram(false, true)]
        public Licz_petla parent;
		
        public Obliczone()
        {
            RegisterFields();
        }

    	public Obliczone(Licz_petla parentControl)
		{
            parent = parentControl;
            RegisterFields();
		}

        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
        }

        public static Obliczone Provide(Licz_petla parentControl)
        {
            Obliczone program = new Obliczone(parentControl);
            return program;
        }

        private void RowInitialize()
        {
            // Each target is a base field number plus v_ktory_mc minus one. For example, with
            // v_ktory_mc 3, v_AmBil_mm 120.00 and v_AmPod_mm 100.00, FieldNum(7)+2 gets 120.00,
            // FieldNum(19)+2 gets 100.00 and FieldNum(31)+2 gets 20.00. Licz_petla counts the row
            // before running this task, so v_ktory_mc is at least 1 here.
            reflect.FieldSetCurr(reflect.FieldNum(7)+parent.v_ktory_mc-1, parent.v_AmBil_mm.S_Kwota);
            reflect.FieldSetCurr(reflect.FieldNum(19)+parent.v_ktory_mc-1, parent.v_AmPod_mm.S_Kwota);
            reflect.FieldSetCurr(reflect.FieldNum(31)+parent.v_ktory_mc-1, parent.v_AmBil_mm.S_Kwota-parent.v_AmPod_mm.S_Kwota);
		}

		public virtual void Run()
		{
        	executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);

            for (int RowNumber = 0; (RowLoadData(RowNumber)); RowNumber++)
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

        /// <summary>
        /// Same one-row pattern as the other tasks: row 0 is loaded and true is returned only while
        /// CurrentDataRow is -1.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;

            bool success;
            bool next = true;

            if (executionControl.CurrentDataRow != -1)
            {
                if (next)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
		
			success = DataInitialize(RowNumber);

            executionControl.CurrentDataRow = RowNumber;

            if (success)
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
