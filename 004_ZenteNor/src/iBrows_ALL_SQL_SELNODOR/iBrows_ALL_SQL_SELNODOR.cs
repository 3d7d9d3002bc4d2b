/*
 * Hands control to iBrows_STER_SQL_PROC with the argument "AmorSQL" and does nothing else. Run
 * registers its ExecutionControl on FormStack, runs that program from TaskInitialize, then calls
 * Terminate and removes the control.
 */
using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using ZenteNor.AllPrograms;

namespace ZenteNor.iBrows_ALL_SQL_SELNODOR
{
    /// <summary>
    /// The browse of all SQL tables of AMOR (Administrator menu, INFRA: iBrows AMOR SQL): runs
    /// iBrows_STER_SQL_PROC on the database AmorSQL.
    /// </summary>
    public class iBrows_ALL_SQL_SELNODOR
    {
        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(true, true)] public object parent;


        public iBrows_ALL_SQL_SELNODOR() { RegisterFields(); }

        public iBrows_ALL_SQL_SELNODOR(object parentControl) { parent = parentControl; RegisterFields(); }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
        }

        public static iBrows_ALL_SQL_SELNODOR Provide(object parentControl)
        {
            return new iBrows_ALL_SQL_SELNODOR(parentControl);
        }

        private void TaskInitialize()
        {
            // The provided program gets this object as its parent, and its Run completes before
            // Terminate is called here.
            ZenteNor.iBrows_STER_SQL_PROC.iBrows_STER_SQL_PROC.Provide(this).Run("AmorSQL");
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        /// <summary>
        /// Terminate and CloseForm are empty because nothing started here is kept, so there is
        /// nothing to stop or close.
        /// </summary>
        public virtual void Terminate()
        {
        }

        public virtual void CloseForm()
        {
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
