using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Auth;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusOdblokowanie_MILARO
{
    /// <summary>
    /// Releases what a MILARO transfer or withdrawal locked (P_PrzekazanieWycofanie_MILARO runs it
    /// after the chosen operation, on every path; the start's BLokada2 and KOPia after an
    /// interruption): the signed-in user's name in Koment of the documents (AMDokOper, written by
    /// Link.Write_Przekaz) and in Komentarz of the asset cards (AMNKaSTra, written by
    /// Blokada_Dokum_Kastra) is cleared wherever this user holds them, and the user's hand-over
    /// records (Przekazywanie, written by Link.Write_Przekaz, with Komentarz the user's name) go,
    /// so that the next transfer or withdrawal takes only the documents of its own range.
    /// </summary>
    public class PlusOdblokowanie_MILARO : IPlusOdblokowanie_MILARO
    {
        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(true, true)] public object parent;


        public PlusOdblokowanie_MILARO() { RegisterFields(); }

        public PlusOdblokowanie_MILARO(object parentControl) { parent = parentControl; RegisterFields(); }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
        }

        public static PlusOdblokowanie_MILARO Provide(object parentControl)
        {
            return new PlusOdblokowanie_MILARO(parentControl);
        }

        private void TaskInitialize()
        {
            TableAMDokOper tableAMDokOper = new TableAMDokOper();
            tableAMDokOper.CreateTable();
            DataEngine documents = new DataEngine(tableAMDokOper.GetDatabase(), "UPDATE " + DataEngine.MakeSafeName(tableAMDokOper.GetName()) + " SET Koment = '' WHERE Koment = @Operator");
            documents.AddKnown("Operator", Users.User(0).ToUpper());
            documents.Execute();

            TableAMNKaSTra tableAMNKaSTra = new TableAMNKaSTra();
            tableAMNKaSTra.CreateTable();
            DataEngine set = new DataEngine(tableAMNKaSTra.GetDatabase(), "UPDATE " + DataEngine.MakeSafeName(tableAMNKaSTra.GetName()) + " SET Komentarz = '' WHERE Komentarz = @Operator");
            set.AddKnown("Operator", Users.User(0).ToUpper());
            set.Execute();

            TablePrzekazywanie tablePrzekazywanie = new TablePrzekazywanie();
            tablePrzekazywanie.SetFields("RokS,GrNum,NrDok,Komentarz");
            tablePrzekazywanie.CreateTable();
            tablePrzekazywanie.SetWhereFilter("(Komentarz = @KomentarzMin)");
            tablePrzekazywanie.SetOrder(tablePrzekazywanie.GetKey(1, true));
            DataEngine handed = tablePrzekazywanie.GetSource();
            handed.AddQuery("KomentarzMin", tablePrzekazywanie.PrepareKomentarz(Users.User(0).ToUpper()));
            handed.InitSource();
            for (int row = 0; handed.HasRow(row); row++)
            {
                tablePrzekazywanie.ReadIdentity(handed.ReadRow(row));
                tablePrzekazywanie.Delete();
            }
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
