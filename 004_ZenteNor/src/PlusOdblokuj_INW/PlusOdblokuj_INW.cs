using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Auth;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusOdblokuj_INW
{
    /// <summary>
    /// Unlocks the asset cards of a stock count (inwentaryzacja) of the month PAR_Rok/PAR_Mc that the
    /// signed-in user holds: the shortage check (PlusSpr_niedoborowPlusBlok_INW) claims a card by
    /// writing the user's name into its Komentarz (AMNKaSTra); it is cleared on this month's cards this
    /// user holds. The start (PlusKawalek_startowego_TRANS) runs it for an interrupted stock count
    /// (action INB).
    /// </summary>
    public class PlusOdblokuj_INW : IPlusOdblokuj_INW
    {
        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(true, true)] public object parent;

        private RalsaDex.DataRok data_PAR_Rok_S = new RalsaDex.DataRok();
        private RalsaDex.DataRok data_PAR_Rok = new RalsaDex.DataRok();
        private RalsaDex.DataMiesiac data_PAR_Mc = new RalsaDex.DataMiesiac();

        public PlusOdblokuj_INW() { RegisterFields(); }

        public PlusOdblokuj_INW(object parentControl) { parent = parentControl; RegisterFields(); }

        /// <summary>Settlement year.</summary>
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

        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
            data_PAR_Rok_S.Register(reflect, "PAR Rok S");
            data_PAR_Rok.Register(reflect, "PAR Rok");
            data_PAR_Mc.Register(reflect, "PAR Mc");
        }

        public static PlusOdblokuj_INW Provide(object parentControl)
        {
            return new PlusOdblokuj_INW(parentControl);
        }

        private void TaskInitialize()
        {
            TableAMNKaSTra tableAMNKaSTra = new TableAMNKaSTra();
            tableAMNKaSTra.CreateTable();
            DataEngine set = new DataEngine(tableAMNKaSTra.GetDatabase(), "UPDATE " + DataEngine.MakeSafeName(tableAMNKaSTra.GetName()) + " SET Komentarz = '' WHERE Komentarz = @Operator AND Rok = @Rok AND Miesiac = @Miesiac");
            set.AddKnown("Operator", Users.User(0).ToUpper());
            set.AddKnown("Rok", PAR_Rok.Rok);
            set.AddKnown("Miesiac", PAR_Mc.Miesiac);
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
