/*
 * Runs a step with no per-row work that, once its loop ends, sets `parent.v_moj_esc` and queues an
 * Esc key. `Run` pushes a new `ExecutionControl` onto `FormStack.Stack` and loops over
 * `RowLoadData` with `ApplicationEvents`. It then calls `TaskFinalize` and `Terminate` before
 * removing the control.
 */
using System.Collections.Generic;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Report;
using KMPRuntime.Attribute;


namespace ZenteNor.PlusZakres_na_wydruk_8_PROC
{
    public class TAB
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public PlusZakres_na_wydruk_8_PROC parent;

        public TAB(){
            RegisterFields();
        }

        public TAB(PlusZakres_na_wydruk_8_PROC parentControl){
            parent=parentControl;
            RegisterFields();
        }

        private void RegisterFields() {
            reflect=new FieldStack(this,false);
        }
    
        public static TAB Provide(PlusZakres_na_wydruk_8_PROC parentControl) {
            return  new TAB(parentControl);
        }
    
        /// <summary>
        /// Sets the parent flag before queueing `EventDefs.KeyEsc` through `Keyboard.KeyPut`, so
        /// the flag is already set when that key is read. Runs while this step's control is still
        /// on the stack.
        /// </summary>
        private void TaskFinalize(){
            parent.v_moj_esc=true;
            Keyboard.KeyPut(EventDefs.KeyEsc);
        }

        public virtual void Run(){
            // creates procedure-level execution control
            this.executionControl = new ExecutionControl('M',true,true,true,true);

            // puts procedure-level execution control on a form stack
            FormStack.Stack.Add(this.executionControl);

            /////////
            // RUN //
            /////////

            for (int pass=0; this.RowLoadData(pass); pass++) {

                this.executionControl.ApplicationEvents();
            }

            // Called only after the load loop ends, and before `Terminate`.
            TaskFinalize();

            Terminate();

            // removes procedure-level execution control from the form stack
            FormStack.Stack.Remove(this.executionControl);
        }

        public virtual void Terminate(){
        }

        public virtual void CloseForm(){
        }

        /// <summary>
        /// With `exit` fixed at true, any `CurrentDataRow` other than -1 returns false. Otherwise
        /// `DataInitialize`, which always returns true, runs and the row number is stored. The loop
        /// body therefore runs at most once per `Run`, and `DisableKeys` is cleared on each return.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber){
            executionControl.DisableKeys=true;
            bool dataInitializeResult;
            bool exit=true;

            if (executionControl.CurrentDataRow!=-1){
                if(exit){
                    executionControl.DisableKeys=false;
                    return false;
                }
            }

            dataInitializeResult=this.DataInitialize(RowNumber);
            executionControl.CurrentDataRow=RowNumber;

            if (dataInitializeResult) {
                executionControl.DisableKeys=false;
                return true;
            }
            executionControl.DisableKeys=false;
            return false;
        }

        private bool DataInitialize(int RowNumber){
            return true;
        }

        public virtual bool ProcessKeys(bool sendKeyBack) {
            return false;
        }       
    }
}
