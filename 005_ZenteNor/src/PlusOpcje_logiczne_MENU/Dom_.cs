/*
 * Runs the parent Browse's current Operator and NaOpcji through the IPlusUstaw_domyslna_PROC_1
 * program and writes the values it returns back into that row and into the grandparent's local
 * copies. Run pushes a new ExecutionControl onto FormStack and loops on RowLoadData, which lets
 * one row through. For that row it calls RowInitialize, which fetches and runs the child program,
 * copies its results, flags the grandparent as modified and queues an Esc keystroke. Run then
 * terminates the child and pops its control.
 */
namespace ZenteNor.PlusOpcje_logiczne_MENU
{
    using KMPRuntime.Attribute;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using ZenteNor.AllPrograms;
    
    /**
     * Opcje logiczne - Menu
     */
    public class Dom_
    {
        /// <summary>
        /// Created anew by each Run and removed from FormStack when Run ends; RowLoadData
        /// dereferences it, so it must only be called once Run has set it.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;
        
        /// <summary>
        /// The parameterless constructor leaves this null, but RowInitialize dereferences both
        /// parent and parent.parent, so it must be set before Run.
        /// </summary>
        [ParentProgram(false, true)]
        public Browse parent;
        /// <summary>
        /// Stays null until RowInitialize fetches it, which is why Terminate, CloseForm and
        /// ProcessKeys test for null before forwarding.
        /// </summary>
        public IPlusUstaw_domyslna_PROC_1 ProgPlusUstaw_domyslna_PROC_1;
        
        public Dom_()
        {
            this.RegisterFields();
        }
        
        public Dom_(Browse parentControl)
        {
            this.parent = parentControl;
            this.RegisterFields();
        }
        
        private void RegisterFields()
        {
            this.reflect = new FieldStack(this, false);
        }
        
        public static Dom_ Provide(Browse parentControl)
        {
            return new Dom_(parentControl);
        }
        
        private void RowInitialize()
        {
            // The child gets the parent row's current values, and its PAR_Operator and
            // PAR_Ustaw_ten_ outputs then overwrite that row.
            this.ProgPlusUstaw_domyslna_PROC_1 = ClassRepository.Repository.Provide<IPlusUstaw_domyslna_PROC_1>(this);
            this.ProgPlusUstaw_domyslna_PROC_1.Run(this.parent.tableOpcje_raportow.Operator.Operator, this.parent.tableOpcje_raportow.NaOpcji);
            this.parent.tableOpcje_raportow.Operator.Operator = this.ProgPlusUstaw_domyslna_PROC_1.PAR_Operator.Operator;
            this.parent.tableOpcje_raportow.NaOpcji = this.ProgPlusUstaw_domyslna_PROC_1.PAR_Ustaw_ten_;
            // Marks the grandparent as modified and mirrors the row's new values into its
            // v_loc_oper and v_loc_Nazwa.
            this.parent.parent.v_modyfikacja = true;
            this.parent.parent.v_loc_oper.Operator = this.parent.tableOpcje_raportow.Operator.Operator;
            this.parent.parent.v_loc_Nazwa = this.parent.tableOpcje_raportow.NaOpcji;
            // Queued only after every write-back, so the keystroke follows the updated state.
            Keyboard.KeyPut(EventDefs.KeyEsc);
        }
        
        public virtual void Run()
        {
            this.executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(this.executionControl);
            // The loop body runs only for a row that RowLoadData accepts; once one row has been
            // recorded, the next check returns false and the loop ends.
            for (int RowNumber = 0; (this.RowLoadData(RowNumber) == true); RowNumber = (RowNumber + 1))
            {
                this.RowInitialize();
                this.executionControl.ApplicationEvents();
            }
            
            this.Terminate();
            FormStack.Stack.Remove(this.executionControl);
        }
        
        public virtual void Terminate()
        {
            if ((this.ProgPlusUstaw_domyslna_PROC_1 != null))
            {
                this.ProgPlusUstaw_domyslna_PROC_1.Terminate();
            }
        }
        
        public virtual void CloseForm()
        {
            if ((this.ProgPlusUstaw_domyslna_PROC_1 != null))
            {
                this.ProgPlusUstaw_domyslna_PROC_1.CloseForm();
            }
        }
        
        public virtual bool RowLoadData(int RowNumber)
        {
            // Keys stay disabled while the row loads, and every return path below enables them
            // again.
            this.executionControl.DisableKeys = true;
            bool retValue;
            bool ExitConditionRowChange = true;
            // If CurrentDataRow already holds a row number rather than -1, no further row is
            // loaded; a first call at -1 stores RowNumber 0 here, so the second call stops.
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
            if ((this.ProgPlusUstaw_domyslna_PROC_1 != null))
            {
                // The child's result is discarded and this method always reports false.
                this.ProgPlusUstaw_domyslna_PROC_1.ProcessKeys(sendKeyBack);
            }
            
            return false;
        }
    }
}
