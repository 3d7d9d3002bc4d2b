/*
 * Fills zero plant and cost-centre values in one month's AMRozKosz rows from the matching
 * AMNKaSTra card, after a confirmation. Run keeps an execution control on the form stack around
 * TaskInitialize, and the early returns there still reach Terminate and the pop. TaskInitialize
 * takes the year from IPlusDaj_Rok_ZENREREX and finds the AMParAmor row whose [Okres_obrot.]
 * equals it, for ROK and MIES. Only on a yes does it walk the distinct KRST and NrInw pairs,
 * reading one card and issuing one update per pair, and summing what the updates return.
 */
using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.Naprawa_SyZakSyStan_w_RozKosz
{
    /// <summary>
    /// Repairs the plant and cost centre (SyZak, SyStan) of the cost allocation (AMRozKosz) of the
    /// current month (Administrator menu, INFRA, Naprawcze): after a yes to "Wykonać?" every allocation
    /// record of the month that carries no plant or no cost centre gets them from its asset card of the
    /// month (AMNKaSTra); the number of records mended is shown.
    /// </summary>
    public class Naprawa_SyZakSyStan_w_RozKosz : INaprawa_SyZakSyStan_w_RozKosz
    {
        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(true, true)] public object parent;

        private RalsaDex.DataRok data_vRok = new RalsaDex.DataRok();
        private RalsaDex.DataMiesiac data_vMiesiac = new RalsaDex.DataMiesiac();
        private RalsaDex.DataTak_Nie_P data_vWykonac = new RalsaDex.DataTak_Nie_P();
        public TableAMParAmor tableAMParAmor = new TableAMParAmor();
        public TableAMRozKosz tableAMRozKosz = new TableAMRozKosz();
        public TableAMNKaSTra tableAMNKaSTra = new TableAMNKaSTra();

        public Naprawa_SyZakSyStan_w_RozKosz() { RegisterFields(); }

        public Naprawa_SyZakSyStan_w_RozKosz(object parentControl) { parent = parentControl; RegisterFields(); }

        /// <summary>Year of the month repaired.</summary>
        public virtual RalsaDex.DataRok vRok
        {
            get { return data_vRok; }
        }

        /// <summary>The month repaired.</summary>
        public virtual RalsaDex.DataMiesiac vMiesiac
        {
            get { return data_vMiesiac; }
        }

        /// <summary>The answer to whether to run it.</summary>
        public virtual RalsaDex.DataTak_Nie_P vWykonac
        {
            get { return data_vWykonac; }
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
            data_vRok.Register(reflect, "vRok");
            data_vMiesiac.Register(reflect, "vMiesiac");
            data_vWykonac.Register(reflect, "vWykonac");
        }

        public static Naprawa_SyZakSyStan_w_RozKosz Provide(object parentControl)
        {
            return new Naprawa_SyZakSyStan_w_RozKosz(parentControl);
        }

        private void TaskInitialize()
        {
            IPlusDaj_Rok_ZENREREX year = ClassRepository.Repository.Provide<IPlusDaj_Rok_ZENREREX>(this);
            year.Run(0);
            tableAMParAmor.CreateTable();
            tableAMParAmor.SetFields("[Okres_obrot.],ROK,MIES");
            tableAMParAmor.SetWhereFilter("([Okres_obrot.] = @Okres_obrotMin)");
            // Rows are sorted by the first key and only row 0 is read, so when several rows share
            // the period, the first in that order wins.
            tableAMParAmor.SetOrder(tableAMParAmor.GetKey(1, true));
            DataEngine period = tableAMParAmor.GetSource();
            period.AddQuery("Okres_obrotMin", year.RET_Rok.Rok);
            period.InitSource();
            // With no row for the period, this returns before the question, so nothing changes and
            // no message is shown.
            if (!period.HasRow(0)) return;
            tableAMParAmor.ReadROK(period.ReadRow(0));
            tableAMParAmor.ReadMIES(period.ReadRow(0));
            // The period row's ROK and MIES, not the year returned above, decide which month is
            // repaired.
            vRok.Rok = (int)tableAMParAmor.ROK;
            vMiesiac.Miesiac = (int)tableAMParAmor.MIES;
            IiTN_decyzja question = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
            question.Run("Wykonać?", false);
            vWykonac.Tak_Nie_P = question.Odpowiedz;
            // A no also ends the method here, with no message.
            if (!vWykonac.Tak_Nie_P) return;
            tableAMRozKosz.CreateTable();
            tableAMNKaSTra.CreateTable();
            // DISTINCT gives one lookup and one update per card even when many allocation rows
            // share KRST and NrInw; the update then covers all of those rows at once.
            DataEngine records = new DataEngine(tableAMRozKosz.GetDatabase(), "SELECT DISTINCT KRST, NrInw FROM " + DataEngine.MakeSafeName(tableAMRozKosz.GetName()) + " WHERE Rok = @Rok AND Miesiac = @Miesiac AND (SyZak = 0 OR SyStan = 0)");
            records.AddQuery("Rok", vRok.Rok);
            records.AddQuery("Miesiac", vMiesiac.Miesiac);
            records.InitSource();
            int mended = 0;
            for (int i = 0; records.HasRow(i); i++)
            {
                DataEngine card = new DataEngine(tableAMNKaSTra.GetDatabase(), "SELECT SyZak, SyStan FROM " + DataEngine.MakeSafeName(tableAMNKaSTra.GetName()) + " WHERE Rok = @Rok AND Miesiac = @Miesiac AND KRST = @KRST AND NrInw = @NrInw");
                card.AddQuery("Rok", vRok.Rok);
                card.AddQuery("Miesiac", vMiesiac.Miesiac);
                card.AddQuery("KRST", records.ReadRow(i)["KRST"]);
                card.AddQuery("NrInw", records.ReadRow(i)["NrInw"]);
                card.InitSource();
                // If the card is missing for this month, the pair's rows stay unchanged and
                // nothing is added to mended.
                if (!card.HasRow(0)) continue;
                // Only a zero column is filled. A row with SyZak 5 and SyStan 0 and a card with 7
                // and 12 ends as 5 and 12. A card that itself holds 0 leaves the row selectable
                // again on the next run.
                DataEngine set = new DataEngine(tableAMRozKosz.GetDatabase(), "UPDATE " + DataEngine.MakeSafeName(tableAMRozKosz.GetName()) + " SET SyZak = CASE WHEN SyZak = 0 THEN @SyZak ELSE SyZak END, SyStan = CASE WHEN SyStan = 0 THEN @SyStan ELSE SyStan END WHERE Rok = @Rok AND Miesiac = @Miesiac AND KRST = @KRST AND NrInw = @NrInw AND (SyZak = 0 OR SyStan = 0)");
                set.AddKnown("SyZak", card.ReadRow(0)["SyZak"]);
                set.AddKnown("SyStan", card.ReadRow(0)["SyStan"]);
                set.AddKnown("Rok", vRok.Rok);
                set.AddKnown("Miesiac", vMiesiac.Miesiac);
                set.AddKnown("KRST", records.ReadRow(i)["KRST"]);
                set.AddKnown("NrInw", records.ReadRow(i)["NrInw"]);
                mended += set.Execute();
            }
            // The message is reached even when no pair got an update, in which case it shows a sum
            // of 0.
            ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this).Run("Funkcja wykonana poprawnie  (" + Language.Str(mended, "######") + ")");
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
