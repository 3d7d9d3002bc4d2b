using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Auth;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.P_Odblokuj
{
    /// <summary>
    /// Unlocks the asset cards the signed-in user holds: the claim is the user's name in Komentarz of
    /// the card (AMNKaSTra), as PlusBlokada_FK, the stock-count check and the MILARO transfer write it;
    /// it is cleared on every card this user holds and in the cards' working copy (Kastra_KOP), which
    /// the hold check reads, and the card's step (KST) is ended. The start
    /// (PlusKawalek_startowego_TRANS) runs it for an interrupted card edit (action KST), with no values.
    /// </summary>
    public class P_Odblokuj : IP_Odblokuj
    {
        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(true, true)] public object parent;


        public P_Odblokuj() { RegisterFields(); }

        public P_Odblokuj(object parentControl) { parent = parentControl; RegisterFields(); }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
        }

        public static P_Odblokuj Provide(object parentControl)
        {
            return new P_Odblokuj(parentControl);
        }

        private void TaskInitialize()
        {
            TableAMNKaSTra tableAMNKaSTra = new TableAMNKaSTra();
            tableAMNKaSTra.CreateTable();
            Zwolnij(tableAMNKaSTra.GetDatabase(), tableAMNKaSTra.GetName());
            // The card's working copy (Kastra_KOP), whose Komentarz the hold check reads, is freed too.
            TableKastra_KOP tableKastra_KOP = new TableKastra_KOP();
            tableKastra_KOP.CreateTable();
            Zwolnij(tableKastra_KOP.GetDatabase(), tableKastra_KOP.GetName());
            ClassRepository.Repository.Provide<IP_Zapis_kroku_dokumentTRANS>(this).Run("");
        }

        /// <summary>Clears the signed-in user's name from Komentarz of the table.</summary>
        private static void Zwolnij(string database, string table)
        {
            DataEngine set = new DataEngine(database, "UPDATE " + DataEngine.MakeSafeName(table) + " SET Komentarz = '' WHERE Komentarz = @Operator");
            set.AddKnown("Operator", Users.User(0).ToUpper());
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
