using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using ZenteNor.AllPrograms;

namespace ZenteNor.Naprawa_przerzutow_w_OLO
{
    /// <summary>
    /// The repair of transfers (naprawa przerzutów w OLO) of the Administrator menu (INFRA). Its
    /// contract names only whether a card stands in the next and in the previous month and whether to
    /// run it; what it mends is described nowhere, so it changes nothing and says so.
    /// </summary>
    public class Naprawa_przerzutow_w_OLO : INaprawa_przerzutow_w_OLO
    {
        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(true, true)] public object parent;

        private RalsaDex.DataTak_Nie_P data_vJestWnKastraNast = new RalsaDex.DataTak_Nie_P();
        private RalsaDex.DataTak_Nie_P data_vJestWnKastraPop = new RalsaDex.DataTak_Nie_P();
        private RalsaDex.DataTak_Nie_P data_vWykonac = new RalsaDex.DataTak_Nie_P();

        public Naprawa_przerzutow_w_OLO() { RegisterFields(); }

        public Naprawa_przerzutow_w_OLO(object parentControl) { parent = parentControl; RegisterFields(); }

        /// <summary>Whether a card stands in the next month.</summary>
        public virtual RalsaDex.DataTak_Nie_P vJestWnKastraNast
        {
            get { return data_vJestWnKastraNast; }
        }

        /// <summary>Whether a card stands in the previous month.</summary>
        public virtual RalsaDex.DataTak_Nie_P vJestWnKastraPop
        {
            get { return data_vJestWnKastraPop; }
        }

        /// <summary>The answer to whether to run it.</summary>
        public virtual RalsaDex.DataTak_Nie_P vWykonac
        {
            get { return data_vWykonac; }
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
            data_vJestWnKastraNast.Register(reflect, "vJestWnKastraNast");
            data_vJestWnKastraPop.Register(reflect, "vJestWnKastraPop");
            data_vWykonac.Register(reflect, "vWykonac");
        }

        public static Naprawa_przerzutow_w_OLO Provide(object parentControl)
        {
            return new Naprawa_przerzutow_w_OLO(parentControl);
        }

        private void TaskInitialize()
        {
            ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this).Run("Naprawa przerzutów w OLO: działanie nie jest opisane w tej wersji programu, nic nie zmieniono", true);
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
