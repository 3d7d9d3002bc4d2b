/*
 * Runs the browse of INFRA's SQL tables as a one-shot procedure with no screen of its own. Run
 * pushes a fresh execution control onto the global form stack, hands the work to
 * iBrows_STER_SQL_PROC with "INFRA" as its argument and this object as its parent, then calls
 * Terminate and pops the control.
 */
using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using ZenteNor.AllPrograms;

namespace ZenteNor.iBrows_ALL_SQL_INFRA_CSharp_PR
{
    /// <summary>
    /// The browse of all SQL tables of INFRA (Administrator menu, INFRA: iBrows INFRA SQL): runs
    /// iBrows_STER_SQL_PROC on the database INFRA.
    /// </summary>
    public class iBrows_ALL_SQL_INFRA_CSharp_PR
    {
        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(true, true)] public object parent;


        public iBrows_ALL_SQL_INFRA_CSharp_PR() { RegisterFields(); }

        public iBrows_ALL_SQL_INFRA_CSharp_PR(object parentControl) { parent = parentControl; RegisterFields(); }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
        }

        public static iBrows_ALL_SQL_INFRA_CSharp_PR Provide(object parentControl)
        {
            return new iBrows_ALL_SQL_INFRA_CSharp_PR(parentControl);
        }

        private void TaskInitialize()
        {
            // The browse procedure is created with this program as its parent, so it runs inside
            // this procedure's execution control, which is still on the stack.
            ZenteNor.iBrows_STER_SQL_PROC.iBrows_STER_SQL_PROC.Provide(this).Run("INFRA");
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            // The control stays on FormStack only from here until TaskInitialize and Terminate
            // have both returned.
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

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
