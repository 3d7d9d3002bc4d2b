using System;
using System.Linq;
using System.Windows.Forms;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using Xunit;
using ZenteNor.AllPrograms;
using ZenteNor.P_Kartoteka_Edycja_V;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The card edit P_Kartoteka_Edycja_V: in mode Z, reached through the repository by its contract,
    /// it reads the card into the working copy Kastra_KOP (Czytaj, Przepisz and its _103, by field
    /// number), gives back the description's flags and shows its window with the card's season months
    /// (DajSezon and MiesSez12, by field number), closed with its cross without running the steps
    /// of its fields; the card's removal (Usuwanie under the window's
    /// Usun_1, answered "yes") takes the card's rows of every table with it. Own copies of the tables
    /// (SetSource). Its exit event (Esc, Powrót) ends the task and closes the window.
    /// </summary>
    [Collection("sequential")]
    public class P_Kartoteka_Edycja_VTests : IDisposable
    {
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string[] names = { "amnkastra", "kaopis", "amsezon", "stawkiwar", "amczskl", "amrozkosz", "defkontmpk", "defzdarzmpk", "kastra_kop", "paramdod" };
        private static readonly string[] databases = { new TableAMNKaSTra().GetDatabase(), new TableKaOpis().GetDatabase(), new TableAMSezon().GetDatabase(), new TableStawkiWar().GetDatabase(), new TableAMCzSkl().GetDatabase(), new TableAMRozKosz().GetDatabase(), new TableDefKontMPK().GetDatabase(), new TableDefZdarzMPK().GetDatabase(), new TableKastra_KOP().GetDatabase(), new Tableparamdod().GetDatabase() };

        private static string Copy(string name)
        {
            return name + "_kev_test" + salt;
        }

        public P_Kartoteka_Edycja_VTests()
        {
            TableAMNKaSTra.SetSource(Copy("amnkastra"));
            TableKaOpis.SetSource(Copy("kaopis"));
            TableAMSezon.SetSource(Copy("amsezon"));
            TableStawkiWar.SetSource(Copy("stawkiwar"));
            TableAMCzSkl.SetSource(Copy("amczskl"));
            TableAMRozKosz.SetSource(Copy("amrozkosz"));
            TableDefKontMPK.SetSource(Copy("defkontmpk"));
            TableDefZdarzMPK.SetSource(Copy("defzdarzmpk"));
            TableKastra_KOP.SetSource(Copy("kastra_kop"));
            Tableparamdod.SetSource(Copy("paramdod"));
            new TableAMNKaSTra().CreateTable();
            new TableKaOpis().CreateTable();
            new TableAMSezon().CreateTable();
            new TableStawkiWar().CreateTable();
            new TableAMCzSkl().CreateTable();
            new TableAMRozKosz().CreateTable();
            new TableDefKontMPK().CreateTable();
            new TableDefZdarzMPK().CreateTable();
            new TableKastra_KOP().CreateTable();
            new Tableparamdod().CreateTable();
            for (int i = 0; i < names.Length; i++)
                new DataEngine(databases[i], "DELETE FROM " + DataEngine.MakeSafeName(Copy(names[i]))).Execute();
            ClassRepository.Repository.Register(typeof(ZenteNor.P_Kartoteka_Edycja_V.P_Kartoteka_Edycja_V));
            ClassRepository.Repository.Register(typeof(ZenteNor.Daj_parametry_Wpisz_domyslne.Daj_parametry_Wpisz_domyslne));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusDaj_parametr_PnB_proc.PlusDaj_parametr_PnB_proc));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusDaj_Rok_ZENREREX.PlusDaj_Rok_ZENREREX));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiDaj_wersje_programu_proc.PlusiDaj_wersje_programu_proc));
            ClassRepository.Repository.Register(typeof(ZenteNor.iTN_decyzja.iTN_decyzja));
            Keyboard.KeyClear();
            Keyboard.KeyPut("<Enter>");
        }

        public void Dispose()
        {
            Keyboard.KeyClear();
            TableAMNKaSTra.ResetSource();
            TableKaOpis.ResetSource();
            TableAMSezon.ResetSource();
            TableStawkiWar.ResetSource();
            TableAMCzSkl.ResetSource();
            TableAMRozKosz.ResetSource();
            TableDefKontMPK.ResetSource();
            TableDefZdarzMPK.ResetSource();
            TableKastra_KOP.ResetSource();
            Tableparamdod.ResetSource();
        }

        private static void Card(string nrInw)
        {
            TableAMNKaSTra card = new TableAMNKaSTra();
            card.Rok = 2024; card.Miesiac = 3; card.KRST = 491; card.NrInw = nrInw;
            card.DSP = "X1"; card.Nazwa = "Tokarka"; card.SyZak = 7;
            card.Insert();
            TableKaOpis note = new TableKaOpis();
            note.RokS.Rok = 2024; note.KRST.KRST = 491; note.NrInw.S_Indeks = nrInw; note.GrNum = "TN";
            note.Insert();
            TableAMSezon season = new TableAMSezon();
            season.Rok = 2024; season.KRST = 491; season.NrInw = nrInw; season.M3 = true; season.M4 = true; season.M5 = true;
            season.Insert();
        }

        private static string Rows(int table, string columns)
        {
            DataEngine rows = new DataEngine(databases[table], "SELECT " + columns + " FROM " + DataEngine.MakeSafeName(Copy(names[table])));
            rows.InitSource();
            return string.Join(",", Enumerable.Range(0, rows.RowCount()).Select(i => string.Join(" ", columns.Split(',').Select(c => rows.ReadRow(i)[c.Trim()].ToString().Trim()))).OrderBy(s => s));
        }

        [Fact]
        public void TheCardGoesIntoTheWorkingCopyAndTheWindowShowsItsSeason()
        {
            Card("A1");
            string months = null;
            int ticks = 0;
            // Closing the window runs no step of its fields: an exception a step let out (the
            // type lookup, which this test does not register) comes here and stops the close.
            System.Collections.Generic.List<Exception> escaped = new System.Collections.Generic.List<Exception>();
            System.Threading.ThreadExceptionEventHandler record = (sender, e) => escaped.Add(e.Exception);
            bool exited = false;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                if (++ticks > 150)
                {
                    timer.Stop();
                    foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f is PlusEdycja || f is ZenteNor.iTN_decyzja.Okienko_v_2).ToList())
                        open.Close();
                    return;
                }
                Form question = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is ZenteNor.iTN_decyzja.Okienko_v_2 && f.Visible);
                if (question != null)
                {
                    timer.Stop();
                    question.Controls.OfType<Button>().First(b => b.Text == "Nie").PerformClick();
                    return;
                }
                PlusEdycja stuck = Application.OpenForms.OfType<PlusEdycja>().FirstOrDefault(f => f.Visible);
                if (escaped.Count > 0 && stuck != null && !exited)
                {
                    // The window the close left open ends through its exit event.
                    exited = true;
                    stuck.BeginInvoke((MethodInvoker)delegate { Keyboard.KeyPut(EventDefs.EventExit); stuck.ProcessKeys(false); });
                    return;
                }
                // The window is read once its first row is initialised (its record-init control
                // hidden): MiesSez12 fills the months one pass at a time and lets the window's
                // events (this tick too) run between the passes.
                PlusEdycja window = Application.OpenForms.OfType<PlusEdycja>().FirstOrDefault(f => f.Visible && !f.recordInitControl.Visible);
                if (window == null || months != null) return;
                months = window.v_I + window.v_II + window.v_III + window.v_IV + window.v_V + window.v_VI + window.v_VII + window.v_VIII + window.v_IX + window.v_X + window.v_XI + window.v_XII;
                // The user closes the window; its end asks whether to save (posted, so that the
                // question does not open inside the timer's tick).
                window.BeginInvoke((MethodInvoker)window.Close);
            };
            Application.ThreadException += record;
            timer.Start();
            IP_Kartoteka_Edycja_V program = ClassRepository.Repository.Provide<IP_Kartoteka_Edycja_V>(null);
            try
            {
                program.Run("Z", 2024, 2024, 3, 491, "A1");
            }
            finally
            {
                Application.ThreadException -= record;
            }
            timer.Dispose();

            Assert.Empty(escaped);
            Assert.Equal("NNCCCNNNNNNN", months);
            Assert.Equal("2024 3 491 A1 X1 Tokarka 7", Rows(8, "Rok,Miesiac,KRST,NrInw,DSP,Nazwa,SyZak"));
            Assert.True(program.V0_OdpisBil_BMC.Tak_Nie_P);
            Assert.False(program.V0_OdpisPod_BMC.Tak_Nie_P);
            Assert.False(program.vs_zapisac);
        }

        [Fact]
        public void TheWindowClosesOnItsExitEvent()
        {
            Card("A1");
            bool posted = false, forced = false;
            int ticks = 0;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                if (++ticks > 150)
                {
                    timer.Stop();
                    forced = true;
                    foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f is PlusEdycja || f is ZenteNor.iTN_decyzja.Okienko_v_2).ToList())
                        open.Close();
                    return;
                }
                Form question = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is ZenteNor.iTN_decyzja.Okienko_v_2 && f.Visible);
                if (question != null)
                {
                    question.Controls.OfType<Button>().First(b => b.Text == "Nie").PerformClick();
                    return;
                }
                // Keys that come while the first row is initialised are dropped: Exit waits for it.
                PlusEdycja window = Application.OpenForms.OfType<PlusEdycja>().FirstOrDefault(f => f.Visible && !f.recordInitControl.Visible);
                if (window == null || posted) return;
                posted = true;
                // Exit (Esc, Powrót) ends the window's task, posted so that nothing modal opens inside the tick.
                window.BeginInvoke((MethodInvoker)delegate { Keyboard.KeyPut(EventDefs.EventExit); window.ProcessKeys(false); });
            };
            timer.Start();
            ClassRepository.Repository.Provide<IP_Kartoteka_Edycja_V>(null).Run("Z", 2024, 2024, 3, 491, "A1");
            timer.Stop();
            timer.Dispose();

            Assert.True(posted);
            Assert.False(forced);
        }

        /// <summary>
        /// Leaving the disposal date of a new card (mode B) with no intake date keeps the
        /// commissioning date typed: the window's step for that field (PerformGUI) fills only an
        /// empty commissioning date from the intake date.
        /// </summary>
        [Fact]
        public void LeavingTheDisposalDateKeepsTheCommissioningDate()
        {
            ZenteNor.P_Kartoteka_Edycja_V.P_Kartoteka_Edycja_V procedure = ZenteNor.P_Kartoteka_Edycja_V.P_Kartoteka_Edycja_V.Provide(null);
            procedure.PAR_Tryb = "B";
            using (PlusEdycja window = PlusEdycja.Provide(procedure))
            {
                window.executionControl = new KMPRuntime.Flow.ExecutionControl('M');
                window.tableAMNKaSTra.DzEkspl = new DateTime(2024, 3, 5);
                window.PerformGUI(window.EdittableAMNKaSTra_DzRozch.TabIndex + 1, true, true);
                Assert.Equal(new DateTime(2024, 3, 5), window.tableAMNKaSTra.DzEkspl);
            }
        }

        [Fact]
        public void TheRemovalTakesTheCardsRowsAndLeavesAnotherCards()
        {
            Card("A1");
            Card("A2");
            foreach (string nrInw in new[] { "A1", "A2" })
            {
                TableStawkiWar rates = new TableStawkiWar();
                rates.Rok.Rok = 2024; rates.KRST.KRST = 491; rates.NrInw.S_Indeks = nrInw;
                rates.Insert();
                TableAMCzSkl component = new TableAMCzSkl();
                component.Rok = 2024; component.Miesiac = 3; component.KRST = 491; component.NrInw = nrInw; component.NrCzSkl = 1;
                component.Insert();
                TableAMRozKosz cost = new TableAMRozKosz();
                cost.Rok.Rok = 2024; cost.Miesiac.Miesiac = 3; cost.KRST.KRST = 491; cost.NrInw.S_Indeks = nrInw; cost.NrKol.Numer = 1;
                cost.Insert();
                for (int column = 1; column <= 2; column++)
                {
                    TableDefKontMPK definition = new TableDefKontMPK();
                    definition.Rok.Rok = 2024; definition.Mies.Miesiac = column; definition.KRST.KRST = 491; definition.NrInw.S_Indeks = nrInw; definition.NrKol.Numer = column;
                    definition.Insert();
                    TableDefZdarzMPK events = new TableDefZdarzMPK();
                    events.Rok.Rok = 2024; events.Mies.Miesiac = column; events.KRST.KRST = 491; events.NrInw.S_Indeks = nrInw; events.NrKol.Numer = column;
                    events.Insert();
                }
            }
            ZenteNor.P_Kartoteka_Edycja_V.P_Kartoteka_Edycja_V procedure = ZenteNor.P_Kartoteka_Edycja_V.P_Kartoteka_Edycja_V.Provide(null);
            procedure.PAR_Tryb = "Z";
            procedure.PAR_Rok_S.Rok = 2024;
            procedure.PAR_Rok.Rok = 2024;
            procedure.PAR_Mc.Miesiac = 3;
            procedure.PAR_KRST.KRST = 491;
            procedure.PAR_NrInw.S_Indeks = "A1";
            using (PlusEdycja window = PlusEdycja.Provide(procedure))
            {
                Usun_1 removal = Usun_1.Provide(window);
                removal.v_odp = true;
                Usuwanie.Provide(removal).Run();
            }

            Assert.True(procedure.vs_usun);
            Assert.Equal(new[] { "A2", "A2", "A2", "A2", "A2", "A2", "A2,A2", "A2,A2" }, new[] { 0, 1, 2, 3, 4, 5, 6, 7 }.Select(table => Rows(table, "NrInw")).ToArray());
        }
    }
}
