using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using ZenteNor.AllPrograms;

namespace ZenteNor.Wycofanie_MPK_do_FK_FK
{
    /// <summary>
    /// Withdraws the transfer of the month's cost-centre (MPK) costs to the ledger (FK) for the plants
    /// PAR_Zaklad_od..PAR_Zaklad_do, as the start (PlusKawalek_startowego_TRANS) asks after an
    /// interrupted transfer (actions FKW, FKT). The withdrawal itself is PlusWycofanie_FK's (its cost
    /// allocation records go back to their copies); this runs it for the month and plants. The caller
    /// gives the first plant only, and then that plant alone is withdrawn.
    /// </summary>
    public class Wycofanie_MPK_do_FK_FK : IWycofanie_MPK_do_FK_FK
    {
        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(true, true)] public object parent;

        private RalsaDex.DataRok data_PAR_Rok_S = new RalsaDex.DataRok();
        private RalsaDex.DataRok data_PAR_Rok = new RalsaDex.DataRok();
        private RalsaDex.DataMiesiac data_PAR_Mc = new RalsaDex.DataMiesiac();
        private RalsaDex.DataSY_zakladu_Z data_PAR_Zaklad_od = new RalsaDex.DataSY_zakladu_Z();
        private RalsaDex.DataSY_zakladu_Z data_PAR_Zaklad_do = new RalsaDex.DataSY_zakladu_Z();

        public Wycofanie_MPK_do_FK_FK() { RegisterFields(); }

        public Wycofanie_MPK_do_FK_FK(object parentControl) { parent = parentControl; RegisterFields(); }

        /// <summary>Settlement year.</summary>
        public virtual RalsaDex.DataRok PAR_Rok_S
        {
            get { return data_PAR_Rok_S; }
        }

        /// <summary>Year of the costs.</summary>
        public virtual RalsaDex.DataRok PAR_Rok
        {
            get { return data_PAR_Rok; }
        }

        /// <summary>Month of the costs.</summary>
        public virtual RalsaDex.DataMiesiac PAR_Mc
        {
            get { return data_PAR_Mc; }
        }

        /// <summary>First plant.</summary>
        public virtual RalsaDex.DataSY_zakladu_Z PAR_Zaklad_od
        {
            get { return data_PAR_Zaklad_od; }
        }

        /// <summary>Last plant; none given means the first plant only.</summary>
        public virtual RalsaDex.DataSY_zakladu_Z PAR_Zaklad_do
        {
            get { return data_PAR_Zaklad_do; }
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
            data_PAR_Rok_S.Register(reflect, "PAR Rok S");
            data_PAR_Rok.Register(reflect, "PAR Rok");
            data_PAR_Mc.Register(reflect, "PAR Mc");
            data_PAR_Zaklad_od.Register(reflect, "PAR Zaklad od");
            data_PAR_Zaklad_do.Register(reflect, "PAR Zaklad do");
        }

        public static Wycofanie_MPK_do_FK_FK Provide(object parentControl)
        {
            return new Wycofanie_MPK_do_FK_FK(parentControl);
        }

        private void TaskInitialize()
        {
            if (PAR_Zaklad_do.SY_zakladu_Z == 0) PAR_Zaklad_do.SY_zakladu_Z = PAR_Zaklad_od.SY_zakladu_Z;
            IPlusWycofanie_FK withdrawal = ClassRepository.Repository.Provide<IPlusWycofanie_FK>(this);
            withdrawal.Run(PAR_Rok.Rok, PAR_Mc.Miesiac, PAR_Zaklad_od.SY_zakladu_Z, PAR_Zaklad_do.SY_zakladu_Z);
            withdrawal.Terminate();
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Run(int? ParamPAR_Rok_S, int? ParamPAR_Rok, int? ParamPAR_Mc, int? ParamPAR_Zaklad_od)
        {
            if (ParamPAR_Rok_S != null) PAR_Rok_S.field_Rok = ParamPAR_Rok_S.Value;
            if (ParamPAR_Rok != null) PAR_Rok.field_Rok = ParamPAR_Rok.Value;
            if (ParamPAR_Mc != null) PAR_Mc.field_Miesiac = ParamPAR_Mc.Value;
            if (ParamPAR_Zaklad_od != null) PAR_Zaklad_od.field_SY_zakladu_Z = ParamPAR_Zaklad_od.Value;
            Run();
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
