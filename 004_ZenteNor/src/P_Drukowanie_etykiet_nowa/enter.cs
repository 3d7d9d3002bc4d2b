/*
 * Runs a one-shot task that owns a yes/no value, vPole, registered in its FieldStack. Run(bool?)
 * can preset the field before the plain Run. Run pushes an ExecutionControl, and TaskInitialize
 * inverts vPole.Tak_Nie_P and queues KeyDown. The row loop then ends on its first RowLoadData
 * call, Terminate runs, and the control is removed from the stack. RowLoadData clears the dirty
 * mark before returning.
 */
using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.P_Drukowanie_etykiet_nowa
{
public class enter
{

        //@block uses

        public ExecutionControl executionControl;
        public FieldStack reflect;
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public Drukowanie_kodow_kreskowych parent;

        /// <summary>
        /// Created once per instance. vPole exposes it read-only, so the reference never changes
        /// but its contents can.
        /// </summary>
        private DataTak_Nie_P data_vPole = new DataTak_Nie_P();
        
        public enter()
        {
            RegisterFields();
        }

        public enter(Drukowanie_kodow_kreskowych parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }

        public virtual DataTak_Nie_P vPole
        {
            get
            {
                return data_vPole;
            }
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            // Registers the data under the name "vPole", so lookups through reflect use that
            // string.
            data_vPole.Register(reflect, "vPole");
        }

        /// <summary>
        /// Called on both exit paths of RowLoadData, so any dirty mark set during TaskInitialize is
        /// cleared before Run returns.
        /// </summary>
        private void ResetDirty()
        {
            vPole.isDirty_Tak_Nie_P = false;
        }

        public static enter Provide(Drukowanie_kodow_kreskowych parentControl)
        {
            return new enter(parentControl);
        }

        //@block snippets
        private void TaskInitialize()
        {
 	// Inverts the current value: true becomes false and false becomes true. Any preset from
 	// Run(bool?) is applied before this runs.
 	vPole.Tak_Nie_P = !vPole.Tak_Nie_P; Keyboard.KeyPut(EventDefs.KeyDown);;
	

        }

        
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            // The control is on FormStack from TaskInitialize through Terminate. Without a finally
            // block, an exception leaves it pushed.
            FormStack.Stack.Add(executionControl);

            TaskInitialize(); //@block after Initialize
	

            for (int result = 0; RowLoadData(result); ++result)
            {
                executionControl.ApplicationEvents();
            }
            
            Terminate(); //@block after terminate
	
            FormStack.Stack.Remove(executionControl);
        }

        /// <summary>
        /// A null argument leaves vPole untouched. A value is written to field_Tak_Nie_P directly,
        /// not through the Tak_Nie_P property.
        /// </summary>
        public virtual void Run(bool? ParamvPole)
        {
            if (ParamvPole.HasValue)
            {
                vPole.field_Tak_Nie_P = (bool)ParamvPole;
            }
            Run();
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
            executionControl.DisableKeys = true;

            bool result = DataInitialize(RowNumber);

            executionControl.CurrentDataRow = RowNumber;

            //Test whether the form handled 'finish' condition:
            bool hardcoded = true;
            
            // hardcoded is already true, so PoolEscKey is skipped and the method returns false
            // even for row 0.
            hardcoded = hardcoded || Keyboard.PoolEscKey();

            if (result && !hardcoded) //no
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            else
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return false;
            }
        }

        /// <summary>
        /// Loads nothing and returns true for any row number.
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
