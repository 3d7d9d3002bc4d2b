/*
 * Runs a one-shot task under a new ExecutionControl that is pushed onto FormStack. First
 * TaskInitialize sets Tak_Nie_P on the grandparent's vPokaz and queues a KeyDown key. Then the row
 * loop calls RowLoadData, Terminate runs, and the control is removed from the stack. RowLoadData
 * returns false on every call, so the loop body never executes.
 */
using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.P_Drukowanie_etykiet_nowa
{
public class drukuj_1
{

        //@block uses

        public ExecutionControl executionControl;
        /// <summary>
        /// Field registry built from this instance by RegisterFields. Both constructors create it.
        /// </summary>
        public FieldStack reflect;
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public Drukowanie_kodow_kreskowych parent;

        public drukuj_1()
        {
            RegisterFields();
        }

        public drukuj_1(Drukowanie_kodow_kreskowych parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
        }

        /// <summary>
        /// Factory that is equivalent to the one-argument constructor.
        /// </summary>
        public static drukuj_1 Provide(Drukowanie_kodow_kreskowych parentControl)
        {
            return new drukuj_1(parentControl);
        }

        //@block snippets
        private void TaskInitialize()
        {
 	// Reaches through Drukowanie_kodow_kreskowych to its own parent. With the parameterless
 	// constructor, parent is null and this throws.
 	parent.parent.vPokaz.Tak_Nie_P = true;
	// Puts a KeyDown event onto the keyboard queue after the flag has been set.
	Keyboard.KeyPut(EventDefs.KeyDown);;
	

        }

        
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            // The control is on FormStack for TaskInitialize, the loop and Terminate. There is no
            // finally block, so an exception in between leaves it pushed.
            FormStack.Stack.Add(executionControl);

            TaskInitialize(); //@block after Initialize
	

            for (int result = 0; RowLoadData(result); ++result)
            {
                executionControl.ApplicationEvents();
            }
            
            Terminate(); //@block after terminate
	
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Terminate()
        {
        }

        public virtual void CloseForm()
        {
        }

        //Current record data (i.e. for table aliases) is loaded by this method. Return false to stop execution.
        public virtual bool RowLoadData(int RowNumber)
        {
            // Keys stay disabled while row data is prepared. They are re-enabled on both exit
            // paths.
            executionControl.DisableKeys = true;

            bool result = DataInitialize(RowNumber);

            executionControl.CurrentDataRow = RowNumber;

            //Test whether the form handled 'finish' condition:
            bool hardcoded = true;
            
            // hardcoded starts true, so the OR short-circuits: PoolEscKey is never called. The
            // method therefore returns false for every row, including row 0.
            hardcoded = hardcoded || Keyboard.PoolEscKey();

            if (result && !hardcoded) //no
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

        /// <summary>
        /// Loads nothing and returns true for every row number.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            // Put data into fields

            return true;

        }

        /// <summary>
        /// Reports that no keys were handled.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
}
}
