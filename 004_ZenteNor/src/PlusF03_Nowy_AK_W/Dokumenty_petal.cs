using System;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.PlusF03_Nowy_AK_W
{
    /// <summary>
    /// The loop over the months of the statement (Selekcja runs it for the documents): from the
    /// month of the financial year's opening (Data_BO of the settings row) to the statement's
    /// month, v_data holds the month in hand and Dokoper_1 adds that month's documents into
    /// Selekcja's amounts; Esc (v_Czy_nacis_ESC) stops the loop.
    /// </summary>
    public class Dokumenty_petal
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        [ParentProgram(false, true)]
        public Selekcja parent;
        public Dokoper_1 TaskDokoper_1;
        private DataData data_v_data = new DataData();
        public virtual DataData v_data { get { return data_v_data; } }

        public Dokumenty_petal() { RegisterFields(); }

        public Dokumenty_petal(Selekcja parentControl) { parent = parentControl; RegisterFields(); }

        public static Dokumenty_petal Provide(Selekcja parentControl) { return new Dokumenty_petal(parentControl); }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            data_v_data.Register(reflect, "v-data");
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            DateTime start = parent.parent.tableAMParAmorLink77.Data_BO;
            DateTime last = new DateTime(parent.parent.P_rok.Rok, parent.parent.P_mc.Miesiac, 1);
            for (v_data.Data = new DateTime(start.Year, start.Month, 1); v_data.Data <= last && !parent.parent.v_Czy_nacis_ESC; v_data.Data = v_data.Data.AddMonths(1))
            {
                if (TaskDokoper_1 != null) TaskDokoper_1.Terminate();
                TaskDokoper_1 = Dokoper_1.Provide(this);
                TaskDokoper_1.Run();
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Terminate()
        {
            if (TaskDokoper_1 != null) TaskDokoper_1.Terminate();
        }

        public virtual void CloseForm()
        {
            if (TaskDokoper_1 != null) TaskDokoper_1.CloseForm();
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (TaskDokoper_1 != null) TaskDokoper_1.ProcessKeys(sendKeyBack);
            return false;
        }
    }
}
