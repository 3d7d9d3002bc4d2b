/*
 * Deletes one document's records for an asset and month, then releases the signed-in user's hold
 * on that asset's card for the same month. Run(…) first copies each non-null argument into its
 * parameter holder. It then calls the parameterless Run, which puts an ExecutionControl on
 * FormStack.Stack for the duration of the work. TaskInitialize runs two separate statements in
 * fixed order: a DELETE on AMDokOper keyed by all seven parameters, then an UPDATE on AMNKaSTra
 * keyed by year, month, class and inventory number only. Terminate comes last, and the control is
 * then taken off the stack.
 */
using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Auth;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusWycofaj_awaria_INW
{
    /// <summary>
    /// Withdraws a stock-count document left unfinished by a failure (awaria), as the start
    /// (PlusKawalek_startowego_TRANS, action IND) asks with the values it logged: the document's
    /// records of the asset in the month (AMDokOper: settlement year, group, number, year, month,
    /// class, inventory number) are deleted, and the signed-in user's hold on the asset's card of the
    /// month (Komentarz of AMNKaSTra) is released.
    /// </summary>
    public class PlusWycofaj_awaria_INW : IPlusWycofaj_awaria_INW
    {
        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(true, true)] public object parent;

        /// <summary>
        /// The seven parameter holders live as long as the instance. Each changes only when Run(…)
        /// receives a non-null argument for it, so a second run on the same instance reuses any
        /// value not passed again.
        /// </summary>
        private RalsaDex.DataRok data_PAR_Rok_S = new RalsaDex.DataRok();
        private RalsaDex.DataRok data_PAR_Rok = new RalsaDex.DataRok();
        private RalsaDex.DataMiesiac data_PAR_Mc = new RalsaDex.DataMiesiac();
        private RalsaDex.DataSY_dokumentu_Z data_PAR_GrNr = new RalsaDex.DataSY_dokumentu_Z();
        private RalsaDex.DataNR_dokumentu data_PAR_NrDok = new RalsaDex.DataNR_dokumentu();
        private RalsaDex.DataKRST data_PAR_KRST = new RalsaDex.DataKRST();
        private RalsaDex.DataS_Indeks data_PAR_NrInw = new RalsaDex.DataS_Indeks();

        public PlusWycofaj_awaria_INW() { RegisterFields(); }

        public PlusWycofaj_awaria_INW(object parentControl) { parent = parentControl; RegisterFields(); }

        /// <summary>Settlement year of the document.</summary>
        public virtual RalsaDex.DataRok PAR_Rok_S
        {
            get { return data_PAR_Rok_S; }
        }

        /// <summary>Year of the stock count.</summary>
        public virtual RalsaDex.DataRok PAR_Rok
        {
            get { return data_PAR_Rok; }
        }

        /// <summary>Month of the stock count.</summary>
        public virtual RalsaDex.DataMiesiac PAR_Mc
        {
            get { return data_PAR_Mc; }
        }

        /// <summary>Numbering group of the document.</summary>
        public virtual RalsaDex.DataSY_dokumentu_Z PAR_GrNr
        {
            get { return data_PAR_GrNr; }
        }

        /// <summary>Number of the document.</summary>
        public virtual RalsaDex.DataNR_dokumentu PAR_NrDok
        {
            get { return data_PAR_NrDok; }
        }

        /// <summary>Class of the asset.</summary>
        public virtual RalsaDex.DataKRST PAR_KRST
        {
            get { return data_PAR_KRST; }
        }

        /// <summary>Inventory number of the asset.</summary>
        public virtual RalsaDex.DataS_Indeks PAR_NrInw
        {
            get { return data_PAR_NrInw; }
        }

        /// <summary>
        /// Builds a FieldStack over this instance and registers each holder under a spaced display
        /// name. Both constructors call it after the field initializers have created the holders.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
            data_PAR_Rok_S.Register(reflect, "PAR Rok S");
            data_PAR_Rok.Register(reflect, "PAR Rok");
            data_PAR_Mc.Register(reflect, "PAR Mc");
            data_PAR_GrNr.Register(reflect, "PAR GrNr");
            data_PAR_NrDok.Register(reflect, "PAR NrDok");
            data_PAR_KRST.Register(reflect, "PAR KRST");
            data_PAR_NrInw.Register(reflect, "PAR NrInw");
        }

        /// <summary>
        /// Returns a fresh instance bound to parentControl, so no parameter values carry over from
        /// an earlier call.
        /// </summary>
        public static PlusWycofaj_awaria_INW Provide(object parentControl)
        {
            return new PlusWycofaj_awaria_INW(parentControl);
        }

        private void TaskInitialize()
        {
            // The table object is prepared before the statement is built, because the statement
            // takes its database and quoted name from that object.
            TableAMDokOper tableAMDokOper = new TableAMDokOper();
            tableAMDokOper.CreateTable();
            // All seven keys must match, so rows of another month or another document stay. Values
            // are bound as named parameters, and only the group and the inventory number are
            // passed through Strings.STrim first. If no row matches, nothing is deleted and the
            // card update still runs.
            DataEngine document = new DataEngine(tableAMDokOper.GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(tableAMDokOper.GetName()) + " WHERE RokS = @RokS AND GrpNum = @GrpNum AND NR_dokumentu = @Nr AND Rok = @Rok AND Mies = @Mies AND KRST = @KRST AND NrInw = @NrInw");
            document.AddKnown("RokS", PAR_Rok_S.Rok);
            document.AddKnown("GrpNum", Strings.STrim(PAR_GrNr.SY_dokumentu_Z));
            document.AddKnown("Nr", PAR_NrDok.NR_dokumentu);
            document.AddKnown("Rok", PAR_Rok.Rok);
            document.AddKnown("Mies", PAR_Mc.Miesiac);
            document.AddKnown("KRST", PAR_KRST.KRST);
            document.AddKnown("NrInw", Strings.STrim(PAR_NrInw.S_Indeks));
            document.Execute();
            TableAMNKaSTra tableAMNKaSTra = new TableAMNKaSTra();
            tableAMNKaSTra.CreateTable();
            // Only a Komentarz equal to the upper-cased name from Users.User(0) is cleared, so a
            // hold by another user stays. For example, a user "abc" clears only "ABC". The
            // settlement year, group and document number play no part here.
            DataEngine card = new DataEngine(tableAMNKaSTra.GetDatabase(), "UPDATE " + DataEngine.MakeSafeName(tableAMNKaSTra.GetName()) + " SET Komentarz = '' WHERE Komentarz = @Operator AND Rok = @Rok AND Miesiac = @Miesiac AND KRST = @KRST AND NrInw = @NrInw");
            card.AddKnown("Operator", Users.User(0).ToUpper());
            card.AddKnown("Rok", PAR_Rok.Rok);
            card.AddKnown("Miesiac", PAR_Mc.Miesiac);
            card.AddKnown("KRST", PAR_KRST.KRST);
            card.AddKnown("NrInw", Strings.STrim(PAR_NrInw.S_Indeks));
            card.Execute();
        }

        public virtual void Run()
        {
            // The control stays on FormStack.Stack while TaskInitialize and Terminate run, and Run
            // removes it only after both return.
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        /// <summary>
        /// A null argument leaves its holder as it was. For example, Run(null, null, 5, null, null,
        /// null, null) changes only the month to 5 before running.
        /// </summary>
        public virtual void Run(int? ParamPAR_Rok_S, int? ParamPAR_Rok, int? ParamPAR_Mc, string ParamPAR_GrNr, int? ParamPAR_NrDok, int? ParamPAR_KRST, string ParamPAR_NrInw)
        {
            if (ParamPAR_Rok_S != null) PAR_Rok_S.field_Rok = ParamPAR_Rok_S.Value;
            if (ParamPAR_Rok != null) PAR_Rok.field_Rok = ParamPAR_Rok.Value;
            if (ParamPAR_Mc != null) PAR_Mc.field_Miesiac = ParamPAR_Mc.Value;
            if (ParamPAR_GrNr != null) PAR_GrNr.field_SY_dokumentu_Z = ParamPAR_GrNr;
            if (ParamPAR_NrDok != null) PAR_NrDok.field_NR_dokumentu = ParamPAR_NrDok.Value;
            if (ParamPAR_KRST != null) PAR_KRST.field_KRST = ParamPAR_KRST.Value;
            if (ParamPAR_NrInw != null) PAR_NrInw.field_S_Indeks = ParamPAR_NrInw;
            Run();
        }

        /// <summary>
        /// Run calls this after the database work; it does nothing here.
        /// </summary>
        public virtual void Terminate()
        {
        }

        public virtual void CloseForm()
        {
        }

        /// <summary>
        /// Ignores sendKeyBack and always returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
