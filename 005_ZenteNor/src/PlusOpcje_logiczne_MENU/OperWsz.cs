/*
 * Flips the grandparent's v_WszystOperat between "W" and "O" for the row selected in the parent
 * Browse. It also flags the grandparent as modified, copies the row's Operator and NaOpcji into
 * its local fields, and queues an Esc keystroke. Run wraps this in the usual single-row cycle: it
 * pushes an ExecutionControl onto FormStack, runs RowInitialize once for the row that RowLoadData
 * accepts, and then pops the control.
 */
namespace ZenteNor.PlusOpcje_logiczne_MENU
{
    using KMPRuntime.Attribute;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    
    /**
     * Opcje logiczne - Menu
     */
    public class OperWsz
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        
        [ParentProgram(false, true)]
        public Browse parent;
        
        public OperWsz()
        {
            this.RegisterFields();
        }
        
        public OperWsz(Browse parentControl)
        {
            this.parent = parentControl;
            this.RegisterFields();
        }
        
        private void RegisterFields()
        {
            this.reflect = new FieldStack(this, false);
        }
        
        public static OperWsz Provide(Browse parentControl)
        {
            return new OperWsz(parentControl);
        }
        
        private void RowInitialize()
        {
            // "W" becomes "O", while any other value, including "O" or an empty string, becomes
            // "W".
            this.parent.parent.v_WszystOperat = (Strings.StrEquals(this.parent.parent.v_WszystOperat, "W")
                        ? "O"
                        : "W");
            // The modified flag and the current row's key values go to the grandparent together
            // with the toggle.
            this.parent.parent.v_modyfikacja = true;
            this.parent.parent.v_loc_oper.Operator = this.parent.tableOpcje_raportow.Operator.Operator;
            this.parent.parent.v_loc_Nazwa = this.parent.tableOpcje_raportow.NaOpcji;
            Keyboard.KeyPut(EventDefs.KeyEsc);
        }
        
        public virtual void Run()
        {
            this.executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(this.executionControl);
            // RowLoadData lets through a single row, so the toggle happens once per Run and cannot
            // flip back within the same call.
            for (int RowNumber = 0; (this.RowLoadData(RowNumber) == true); RowNumber = (RowNumber + 1))
            {
                this.RowInitialize();
                this.executionControl.ApplicationEvents();
            }
            
            this.Terminate();
            FormStack.Stack.Remove(this.executionControl);
        }
        
        /// <summary>
        /// Nothing to release, because this action starts no child program.
        /// </summary>
        public virtual void Terminate()
        {
        }
        
        public virtual void CloseForm()
        {
        }
        
        public virtual bool RowLoadData(int RowNumber)
        {
            this.executionControl.DisableKeys = true;
            bool retValue;
            bool ExitConditionRowChange = true;
            // After the first row sets CurrentDataRow to a value other than -1, the next call
            // returns false and Run leaves its loop.
            if ((this.executionControl.CurrentDataRow != -1))
            {
                if (ExitConditionRowChange)
                {
                    this.executionControl.DisableKeys = false;
                    return false;
                }
            }
            
            retValue = this.DataInitialize(RowNumber);
            this.executionControl.CurrentDataRow = RowNumber;
            if (retValue)
            {
                this.executionControl.DisableKeys = false;
                return true;
            }
            
            this.executionControl.DisableKeys = false;
            return false;
        }
        
        /**
         * Pobranie danych do wiersza
         */
        private bool DataInitialize(int RowNumber)
        {
            return true;
        }
        
        /**
         * Obsluga klawiszy
         */
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // No keys are handled here, so the result is always false.
            return false;
        }
    }
}
