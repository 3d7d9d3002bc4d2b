using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Auth;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusWycofanie_z_przekazania_ODP
{
    /// <summary>
    /// Withdraws the transfer of the month's write-offs to the ledger (FK) (menu
    /// WycofanieOdpisow_z_FK_MENU, and the start after an interrupted transfer, action OD1): the
    /// month's write-off records (PK_Odpis) go back to the state before any transfer, as
    /// PlusPrzygotowanie_ODP starts a record: nothing in the ledger (FKAmBil, FKAmPod, FKAmNKUP 0),
    /// nothing prepared (POMFK amounts 0) and no state (STAN). The ledger's own voucher is written by
    /// the confirmation PlusPotwierdzenie_NFK_ODP, which stands in no file, so it is not touched here.
    /// </summary>
    public class PlusWycofanie_z_przekazania_ODP : IPlusWycofanie_z_przekazania_ODP
    {
        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(true, true)] public object parent;

        private RalsaDex.DataRok data_PAR_Rok_S = new RalsaDex.DataRok();
        private RalsaDex.DataRok data_PAR_Rok = new RalsaDex.DataRok();
        private RalsaDex.DataMiesiac data_PAR_Mc = new RalsaDex.DataMiesiac();

        public PlusWycofanie_z_przekazania_ODP() { RegisterFields(); }

        public PlusWycofanie_z_przekazania_ODP(object parentControl) { parent = parentControl; RegisterFields(); }

        /// <summary>Settlement year.</summary>
        public virtual RalsaDex.DataRok PAR_Rok_S
        {
            get { return data_PAR_Rok_S; }
        }

        /// <summary>Year of the write-offs.</summary>
        public virtual RalsaDex.DataRok PAR_Rok
        {
            get { return data_PAR_Rok; }
        }

        /// <summary>Month of the write-offs.</summary>
        public virtual RalsaDex.DataMiesiac PAR_Mc
        {
            get { return data_PAR_Mc; }
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
            data_PAR_Rok_S.Register(reflect, "PAR Rok S");
            data_PAR_Rok.Register(reflect, "PAR Rok");
            data_PAR_Mc.Register(reflect, "PAR Mc");
        }

        public static PlusWycofanie_z_przekazania_ODP Provide(object parentControl)
        {
            return new PlusWycofanie_z_przekazania_ODP(parentControl);
        }

        private void TaskInitialize()
        {
            TablePK_Odpis tablePK_Odpis = new TablePK_Odpis();
            tablePK_Odpis.CreateTable();
            DataEngine set = new DataEngine(tablePK_Odpis.GetDatabase(), "UPDATE " + DataEngine.MakeSafeName(tablePK_Odpis.GetName()) + " SET FKAmBil = 0, FKAmPod = 0, FKAmNKUP = 0, POMFKAmBil = 0, POMFKAmPod = 0, POMFKAmNKUP = 0, STAN = '' WHERE Rok = @Rok AND Mies = @Mies");
            set.AddKnown("Rok", PAR_Rok.Rok);
            set.AddKnown("Mies", PAR_Mc.Miesiac);
            set.Execute();
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Run(int? ParamPAR_Rok_S, int? ParamPAR_Rok, int? ParamPAR_Mc)
        {
            if (ParamPAR_Rok_S != null) PAR_Rok_S.field_Rok = ParamPAR_Rok_S.Value;
            if (ParamPAR_Rok != null) PAR_Rok.field_Rok = ParamPAR_Rok.Value;
            if (ParamPAR_Mc != null) PAR_Mc.field_Miesiac = ParamPAR_Mc.Value;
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
