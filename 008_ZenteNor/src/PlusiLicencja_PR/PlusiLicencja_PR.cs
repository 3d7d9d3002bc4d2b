using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusiLicencja_PR
{
    /// <summary>
    /// The licence entry of the Administrator menu (Licencja). The licence check stays in force and no
    /// key is made or read for it, so it only says that no valid licence is present.
    /// </summary>
    public class PlusiLicencja_PR
    {
        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(true, true)] public object parent;


        public PlusiLicencja_PR() { RegisterFields(); }

        public PlusiLicencja_PR(object parentControl) { parent = parentControl; RegisterFields(); }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
        }

        public static PlusiLicencja_PR Provide(object parentControl)
        {
            return new PlusiLicencja_PR(parentControl);
        }

        private void TaskInitialize()
        {
            ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this).Run("Brak ważnej licencji", true);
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
