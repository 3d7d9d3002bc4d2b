using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using ZenteNor.AllPrograms;

namespace ZenteNor.P_Pokaz_Rok_AMOR
{
    /// <summary>
    /// Shows the year the program works on (rok AMOR) in the main window's status line, after the year
    /// was set (P_Ustaw_rok_AMOR) or a new year layer written (Nowa_warstwa's Zapis_ADM): the year is
    /// the one PlusDaj_Rok_ZENREREX gives (the parameters' period when none is chosen).
    /// </summary>
    public class P_Pokaz_Rok_AMOR : IP_Pokaz_Rok_AMOR
    {
        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(true, true)] public object parent;

        private RalsaDex.DataRok data_v_Rok = new RalsaDex.DataRok();

        public P_Pokaz_Rok_AMOR() { RegisterFields(); }

        public P_Pokaz_Rok_AMOR(object parentControl) { parent = parentControl; RegisterFields(); }

        /// <summary>The year shown.</summary>
        public virtual RalsaDex.DataRok v_Rok
        {
            get { return data_v_Rok; }
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
            data_v_Rok.Register(reflect, "v Rok");
        }

        public static P_Pokaz_Rok_AMOR Provide(object parentControl)
        {
            return new P_Pokaz_Rok_AMOR(parentControl);
        }

        private void TaskInitialize()
        {
            IPlusDaj_Rok_ZENREREX year = ClassRepository.Repository.Provide<IPlusDaj_Rok_ZENREREX>(this);
            year.Run(0);
            v_Rok.Rok = year.RET_Rok.Rok;
            FormStack.Stack.MainHandlers.SetStatusMessage("Rok " + Language.Str(v_Rok.Rok, "####"));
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
