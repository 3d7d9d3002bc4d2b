/*
 * Checks removal of an asset card. Two cards, A1 and A2, share the same year, class and month, and
 * each is given rows in seven tables. The removal is driven with A1 chosen and the answer already
 * yes, and then every table is read to confirm that only A2's rows remain. The constructor
 * redirects the seven tables to copies, creates them and empties them; Dispose points them back.
 * The class belongs to the "sequential" collection, so it does not run in parallel with other
 * classes of that collection.
 */
using System;
using System.Linq;
using KMPRuntime.Database;
using RalsaDex;
using Xunit;
using ZenteNor.KartotekaEdycja;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// KartotekaEdycja's removal of a card (KEUsuwanie under the window's KEUsun, answered "yes"):
    /// the card's description, season, rates, components, cost distribution and account definitions
    /// go with its month's card row; another card's rows stay. Own copies of the tables (SetSource).
    /// </summary>
    [Collection("sequential")]
    public class KEUsuwanieTests : IDisposable
    {
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        /// <summary>
        /// names and databases are parallel arrays. Index i gives a table's base name for Copy and
        /// that table's database, and the same order is used by the constructor's delete loop, by
        /// Left and by the expected array.
        /// </summary>
        private static readonly string[] names = { "amnkastra", "kaopis", "amsezon", "stawkiwar", "amczskl", "amrozkosz", "defkontmpk" };
        /// <summary>
        /// Built once in the static initializer, before any SetSource call; only each table's
        /// database is taken from these instances.
        /// </summary>
        private static readonly string[] databases = { new TableAMNKaSTra().GetDatabase(), new TableKaOpis().GetDatabase(), new TableAMSezon().GetDatabase(), new TableStawkiWar().GetDatabase(), new TableAMCzSkl().GetDatabase(), new TableAMRozKosz().GetDatabase(), new TableDefKontMPK().GetDatabase() };

        private static string Copy(string name)
        {
            // For example, "kaopis" becomes "kaopis_keu_test" followed by the salt.
            return name + "_keu_test" + salt;
        }

        public KEUsuwanieTests()
        {
            TableAMNKaSTra.SetSource(Copy("amnkastra"));
            TableKaOpis.SetSource(Copy("kaopis"));
            TableAMSezon.SetSource(Copy("amsezon"));
            TableStawkiWar.SetSource(Copy("stawkiwar"));
            TableAMCzSkl.SetSource(Copy("amczskl"));
            TableAMRozKosz.SetSource(Copy("amrozkosz"));
            TableDefKontMPK.SetSource(Copy("defkontmpk"));
            new TableAMNKaSTra().CreateTable();
            new TableKaOpis().CreateTable();
            new TableAMSezon().CreateTable();
            new TableStawkiWar().CreateTable();
            new TableAMCzSkl().CreateTable();
            new TableAMRozKosz().CreateTable();
            new TableDefKontMPK().CreateTable();
            // Emptied after CreateTable so that rows from an earlier run on the same copies do not
            // count.
            for (int i = 0; i < names.Length; i++)
                new DataEngine(databases[i], "DELETE FROM " + DataEngine.MakeSafeName(Copy(names[i]))).Execute();
        }

        public void Dispose()
        {
            TableAMNKaSTra.ResetSource();
            TableKaOpis.ResetSource();
            TableAMSezon.ResetSource();
            TableStawkiWar.ResetSource();
            TableAMCzSkl.ResetSource();
            TableAMRozKosz.ResetSource();
            TableDefKontMPK.ResetSource();
        }

        private static void Card(string nrInw)
        {
            TableAMNKaSTra card = new TableAMNKaSTra();
            // Year 2024, month 3 and class 491 match the PAR values given to the procedure in the
            // test.
            card.Rok = 2024; card.Miesiac = 3; card.KRST = 491; card.NrInw = nrInw;
            card.Insert();
            TableKaOpis note = new TableKaOpis();
            note.RokS.Rok = 2024; note.KRST.KRST = 491; note.NrInw.S_Indeks = nrInw;
            note.Insert();
            TableAMSezon season = new TableAMSezon();
            season.Rok = 2024; season.KRST = 491; season.NrInw = nrInw;
            season.Insert();
            TableStawkiWar rates = new TableStawkiWar();
            rates.Rok.Rok = 2024; rates.KRST.KRST = 491; rates.NrInw.S_Indeks = nrInw;
            rates.Insert();
            // Each card gets two component, two cost and two definition rows. The definitions fall
            // in years 2024 and 2025 (2023 + part), so one of them lies outside the card's year.
            for (int part = 1; part <= 2; part++)
            {
                TableAMCzSkl component = new TableAMCzSkl();
                component.Rok = 2024; component.Miesiac = 3; component.KRST = 491; component.NrInw = nrInw; component.NrCzSkl = part;
                component.Insert();
                TableAMRozKosz cost = new TableAMRozKosz();
                cost.Rok.Rok = 2024; cost.Miesiac.Miesiac = 3; cost.KRST.KRST = 491; cost.NrInw.S_Indeks = nrInw; cost.NrKol.Numer = part;
                cost.Insert();
                TableDefKontMPK definition = new TableDefKontMPK();
                definition.Rok.Rok = 2023 + part; definition.Mies.Miesiac = 1; definition.KRST.KRST = 491; definition.NrInw.S_Indeks = nrInw; definition.NrKol.Numer = part;
                definition.Insert();
            }
        }

        private static string Left(int table)
        {
            // Reads NrInw from every row of the copy, with no filter.
            DataEngine rows = new DataEngine(databases[table], "SELECT NrInw FROM " + DataEngine.MakeSafeName(Copy(names[table])));
            rows.InitSource();
            // Sorted and joined with commas: two A2 rows give "A2,A2", and a table with no rows
            // gives an empty string.
            return string.Join(",", Enumerable.Range(0, rows.RowCount()).Select(i => rows.ReadRow(i)["NrInw"].ToString().Trim()).OrderBy(s => s));
        }

        [Fact]
        public void TheCardsRowsGoAndAnotherCardsStay()
        {
            Card("A1");
            Card("A2");
            KartotekaEdycja.KartotekaEdycja procedure = KartotekaEdycja.KartotekaEdycja.Provide(null);
            procedure.PARTryb = "B";
            procedure.PARRokS = 2024;
            procedure.PARRok = 2024;
            procedure.PARMc = 3;
            procedure.PARKRST = 491;
            procedure.PARNrInw = "A1";
            // The window is disposed when the using block ends, after the removal has run.
            using (KEEdycja window = KEEdycja.Provide(procedure))
            {
                KEUsun removal = KEUsun.Provide(window);
                // The yes answer is given beforehand on the removal object.
                removal.v_odp = true;
                KEUsuwanie.Provide(removal).Run();
            }

            Assert.True(procedure.vs_usun);
            // The first four tables hold one row per card and the last three hold two. A2's rows
            // are all that remain, even in DefKontMPK, where A1's 2025 definition went too.
            Assert.Equal(new[] { "A2", "A2", "A2", "A2", "A2,A2", "A2,A2", "A2,A2" }, Enumerable.Range(0, names.Length).Select(Left).ToArray());
        }
    }
}
