using RalsaDex;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.Przegladarkahelp_AMNKaSTra
{
    /// <summary>
    /// Year and month confirmation step: copies the chosen period two levels up to the calling
    /// screen and then closes the screen.
    /// </summary>
    public class OK
    {
        /// <summary>
        /// Execution Control
        /// </summary>
        public ExecutionControl executionControl;

        public FieldStack reflect;

        /// <summary>
        /// The Program's Parent Form
        /// </summary>
        [ParentProgram(false, true)]
        public Ustaw_v_RD parent;
        public OK()
        {
            RegisterFields();
        }
        public OK(Ustaw_v_RD parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
        }
        /// <summary>
        /// Provide a Program to a Parent Task or Form
        /// </summary>
        /// <param name="parentControl">The parent form of the program</param>
        /// <returns>An OK</returns>
        public static OK Provide(Ustaw_v_RD parentControl)
        {
            return new OK(parentControl);
        }

        /// <summary>
        /// Runs once after the row loop. The period is written back before the close event is
        /// queued, so the caller reads the new values when the screen closes.
        /// </summary>
        private void TaskFinalize()
        {
            parent.parent.PARRok.Rok = parent.vRok.Rok;
            parent.parent.PAR_Miesiac.Miesiac = parent.vMiesiac.Miesiac;
            // Marks the choice as confirmed so the caller can tell it apart from a screen closed
            // without confirming.
            parent.v_bylo_ok = true;
            Keyboard.KeyPut(EventDefs.EventClose);
        }

        /// <summary>
        /// Run-Time Pass 2
        /// </summary>
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            // This screen has no data source. The body only pumps application events, and the loop
            // stops on the second call to RowLoadData.
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                { executionControl.ApplicationEvents(); continue; }
            }
            TaskFinalize();
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        /// <summary>
        /// Terminate the program
        /// </summary>
        public virtual void Terminate()
        {
            // Optional terminate logic placed here by derived class programmers.
        }

        /// <summary>
        /// Reset the form's data entry to the beginning.
        /// </summary>
        public virtual void CloseForm()
        {
            // override support
        }

        /// <summary>
        /// Load a row of data for entry or create a new row of data if it does not exist
        /// </summary>
        /// <param name="RowNumber">Number of row to read.</param>
        /// <returns>True if reading was successful.</returns>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            bool ret;
            bool exitLogic = true;
            // Once a row number has been recorded, the next call always returns false, so each
            // ExecutionControl sees at most one pass.
            if (executionControl.CurrentDataRow != -1)
            {
                if (exitLogic)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            ret = DataInitialize(RowNumber);
            {
                executionControl.CurrentDataRow = RowNumber;
                if (ret)
                {
                    executionControl.DisableKeys = false;
                    return true;
                }
            }
            executionControl.DisableKeys = false;
            return false;
        }
        private bool DataInitialize(int RowNumber)
        {
            return true;
        }

        /// <summary>
        /// Process the keyboard functions that are active in a program
        /// </summary>
        /// <param name="sendKeyBack">True if the program should send the keystroke back to the parent program</param>
        /// <returns>True if the keystroke was processed by the program</returns>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
