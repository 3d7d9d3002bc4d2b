using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using ZenteNor.AllPrograms;

namespace ZenteNor.ZOL_amortyzacja_201901
{
    /// <summary>
    /// The one-off repair of the Administrator menu (INFRA, Naprawcze: ZOL amortyzacja 201901). Nothing
    /// tells what it did (no contract, no task, no caller but the menu entry; its name gives only a
    /// month, January 2019): it changes nothing and says so.
    /// </summary>
    public class ZOL_amortyzacja_201901
    {
        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(true, true)] public object parent;


        public ZOL_amortyzacja_201901() { RegisterFields(); }

        public ZOL_amortyzacja_201901(object parentControl) { parent = parentControl; RegisterFields(); }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
        }

        public static ZOL_amortyzacja_201901 Provide(object parentControl)
        {
            return new ZOL_amortyzacja_201901(parentControl);
        }

        private void TaskInitialize()
        {
            ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this).Run("ZOL amortyzacja 201901: działanie nie jest opisane w tej wersji programu, nic nie zmieniono", true);
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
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
