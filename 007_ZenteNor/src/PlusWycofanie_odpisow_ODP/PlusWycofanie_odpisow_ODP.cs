/*
 * Runs one parameterised SQL UPDATE on the PK_Odpis table for the year and month held in PAR_Rok
 * and PAR_M_c. It shows no form and loops over no rows. Run(int?, int?, int?) fills the three
 * parameters and then calls Run(), which puts an ExecutionControl on FormStack.Stack, calls
 * TaskInitialize and Terminate, and removes it again. The parameters must be set before Run() is
 * called, because TaskInitialize reads them only at that point.
 */
using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Auth;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusWycofanie_odpisow_ODP
{
    /// <summary>
    /// Takes back the month's write-offs prepared for the ledger and not confirmed, as the start asks
    /// after an interrupted transfer (action OD5): the records PlusPrzygotowanie_ODP marked prepared
    /// (STAN K) lose their prepared amounts (POMFKAmBil, POMFKAmPod, POMFKAmNKUP 0) and the mark; what
    /// the ledger already holds (FK amounts) stays.
    /// </summary>
    public class PlusWycofanie_odpisow_ODP : IPlusWycofanie_odpisow_ODP
    {
        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(true, true)] public object parent;

        private RalsaDex.DataRok data_PAR_Rok_S = new RalsaDex.DataRok();
        private RalsaDex.DataRok data_PAR_Rok = new RalsaDex.DataRok();
        private RalsaDex.DataMiesiac data_PAR_M_c = new RalsaDex.DataMiesiac();

        public PlusWycofanie_odpisow_ODP() { RegisterFields(); }

        public PlusWycofanie_odpisow_ODP(object parentControl) { parent = parentControl; RegisterFields(); }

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
        public virtual RalsaDex.DataMiesiac PAR_M_c
        {
            get { return data_PAR_M_c; }
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
            data_PAR_Rok_S.Register(reflect, "PAR Rok S");
            data_PAR_Rok.Register(reflect, "PAR Rok");
            data_PAR_M_c.Register(reflect, "PAR M c");
        }

        public static PlusWycofanie_odpisow_ODP Provide(object parentControl)
        {
            return new PlusWycofanie_odpisow_ODP(parentControl);
        }

        private void TaskInitialize()
        {
            // CreateTable runs before the update so the statement has a table to act on. The table
            // name goes through DataEngine.MakeSafeName instead of being pasted raw into the SQL
            // text.
            TablePK_Odpis tablePK_Odpis = new TablePK_Odpis();
            tablePK_Odpis.CreateTable();
            // Only rows whose STAN is 'K' match, so a second run changes nothing. For example, a
            // row with STAN 'K' and POMFKAmBil 120 ends with POMFKAmBil 0 and an empty STAN, while
            // a row with any other STAN keeps its amounts.
            DataEngine set = new DataEngine(tablePK_Odpis.GetDatabase(), "UPDATE " + DataEngine.MakeSafeName(tablePK_Odpis.GetName()) + " SET POMFKAmBil = 0, POMFKAmPod = 0, POMFKAmNKUP = 0, STAN = '' WHERE Rok = @Rok AND Mies = @Mies AND STAN = 'K'");
            // The year and month go in as the @Rok and @Mies parameters, not as text in the SQL.
            set.AddKnown("Rok", PAR_Rok.Rok);
            set.AddKnown("Mies", PAR_M_c.Miesiac);
            set.Execute();
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            // There is no try/finally, so an exception from TaskInitialize propagates with
            // executionControl still on FormStack.Stack.
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Run(int? ParamPAR_Rok_S, int? ParamPAR_Rok, int? ParamPAR_M_c)
        {
            // A null argument leaves the held value as it is. The values are written straight into
            // the Data objects' fields before Run(), so TaskInitialize sees them.
            if (ParamPAR_Rok_S != null) PAR_Rok_S.field_Rok = ParamPAR_Rok_S.Value;
            if (ParamPAR_Rok != null) PAR_Rok.field_Rok = ParamPAR_Rok.Value;
            if (ParamPAR_M_c != null) PAR_M_c.field_Miesiac = ParamPAR_M_c.Value;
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
