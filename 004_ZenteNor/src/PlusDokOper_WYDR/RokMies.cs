using System;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.PlusDokOper_WYDR
{
    /// <summary>
    /// Walks the months of the chosen period, from the first day of P_mc_od/P_rok_od (v_data_od) to
    /// that of P_mc_do/P_rok_do (v_data_do), and for each one sets v_data_AKT to its first day and
    /// runs ROB, which copies that month's operations into the work file. Esc (v_Czy_nacis_ESC of
    /// the procedure) ends the walk. Its three fields come before ROB's in the numbering Przepisz_87
    /// counts on.
    /// </summary>
    public class RokMies
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        [ParentProgram(false, true)]
        public Selekcja parent;

        public ROB TaskROB;

        private DataData data_v_data_od = new DataData();
        private DataData data_v_data_do = new DataData();
        private DataData data_v_data_AKT = new DataData();

        public virtual DataData v_data_od { get { return data_v_data_od; } }
        public virtual DataData v_data_do { get { return data_v_data_do; } }
        public virtual DataData v_data_AKT { get { return data_v_data_AKT; } }

        public RokMies() { RegisterFields(); }

        public RokMies(Selekcja parentControl) { parent = parentControl; RegisterFields(); }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            data_v_data_od.Register(reflect, "v_data_od");
            data_v_data_do.Register(reflect, "v_data_do");
            data_v_data_AKT.Register(reflect, "v_data_AKT");
        }

        public static RokMies Provide(Selekcja parentControl) { return new RokMies(parentControl); }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('Q', true, false, true, false);
            FormStack.Stack.Add(executionControl);
            v_data_od.Data = new DateTime(parent.parent.P_rok_od.Rok, parent.parent.P_mc_od.Miesiac, 1);
            v_data_do.Data = new DateTime(parent.parent.P_rok_do.Rok, parent.parent.P_mc_do.Miesiac, 1);
            for (v_data_AKT.Data = v_data_od.Data; v_data_AKT.Data <= v_data_do.Data && !parent.parent.v_Czy_nacis_ESC; v_data_AKT.Data = v_data_AKT.Data.AddMonths(1))
            {
                if (TaskROB != null) TaskROB.Terminate();
                TaskROB = ROB.Provide(this);
                TaskROB.Run();
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Terminate()
        {
            if (TaskROB != null) TaskROB.Terminate();
        }

        public virtual void CloseForm()
        {
            if (TaskROB != null) TaskROB.CloseForm();
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (TaskROB != null) TaskROB.ProcessKeys(sendKeyBack);
            return false;
        }
    }
}
