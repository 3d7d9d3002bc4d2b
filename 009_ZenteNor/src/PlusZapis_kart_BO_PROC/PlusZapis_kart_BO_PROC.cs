using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusZapis_kart_BO_PROC
{
    /// <summary>
    /// The save of an opening-balance card (zapis kart BO) that the card editor's KEKopZapiszDoKastra
    /// calls with the card's key and its opening write-offs (that caller stays out of the build). What
    /// it writes is described nowhere (no contract, no task), so it changes nothing and says so.
    /// </summary>
    public class PlusZapis_kart_BO_PROC
    {
        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(true, true)] public object parent;


        public PlusZapis_kart_BO_PROC() { RegisterFields(); }

        public PlusZapis_kart_BO_PROC(object parentControl) { parent = parentControl; RegisterFields(); }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
        }

        public static PlusZapis_kart_BO_PROC Provide(object parentControl)
        {
            return new PlusZapis_kart_BO_PROC(parentControl);
        }

        private void TaskInitialize()
        {
            ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this).Run("Zapis kart BO: działanie nie jest opisane w tej wersji programu, nic nie zmieniono", true);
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
