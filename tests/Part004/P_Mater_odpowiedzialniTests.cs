/*
 * Sets up a private person table (AMSMOd) with three people and drives two parts of the
 * P_Mater_odpowiedzialni procedure against it. Found runs the name search task on a fresh
 * procedure fixed on 2031 and key 1, then reports where the procedure was left. The list test also
 * gives the cost centre and plant tables private copies, opens the real list window and reads the
 * linked records from its grid on a timer. Every test redirects a table with SetSource before
 * touching it and undoes that afterwards, so the shared application tables stay untouched.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using KMPRuntime.Database;
using RalsaDex;
using Xunit;
using ZenteNor.P_Mater_odpowiedzialni;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The search by name of P_Mater_odpowiedzialni (Szukaj_po_nazwie) stands the list at the first
    /// person of the year whose name is at or after the typed one, in name order (v0_Klucz 2), and
    /// asks the procedure to open the list again there; a name after the last one finds nothing.
    /// AMSMOd is a copy of its own (SetSource).
    /// </summary>
    public class P_Mater_odpowiedzialniTests : IDisposable
    {
        /// <summary>
        /// Hash of the test output directory: start at 17, multiply by 31 and add each character,
        /// then keep the low 24 bits. Each checkout gets its own table names, and repeated runs
        /// from one folder reuse the same names.
        /// </summary>
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string persons = "amsmod_szukaj" + salt;

        public P_Mater_odpowiedzialniTests()
        {
            // SetSource has to come first, so that CreateTable and the DELETE act on the test
            // table and not the application's table.
            TableAMSMOd.SetSource(persons);
            new TableAMSMOd().CreateTable();
            // Empties rows left by an earlier run, which used the same table name, so each test
            // starts from exactly the three people below.
            new DataEngine(new TableAMSMOd().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(persons)).Execute();
            Add(2031, 1, 10, 100, "ADAMSKI");
            Add(2031, 2, 20, 200, "NOWAK");
            Add(2030, 3, 30, 300, "ZIELINSKI");
        }

        public void Dispose()
        {
            TableAMSMOd.ResetSource();
        }

        private static void Add(int rok, int zaklad, int stanowisko, int osoba, string nazwa)
        {
            TableAMSMOd person = new TableAMSMOd();
            person.Rok = rok;
            person.SyZak = zaklad;
            person.SyStan = stanowisko;
            person.SyMOd = osoba;
            person.NaMOd = nazwa;
            person.Insert();
        }

        private static string Found(string name)
        {
            // Each call builds a new procedure, so one search can't see the position or flags left
            // by another.
            ZenteNor.P_Mater_odpowiedzialni.P_Mater_odpowiedzialni procedure = new ZenteNor.P_Mater_odpowiedzialni.P_Mater_odpowiedzialni();
            procedure.v0_Rok.Rok = 2031;
            // Key 1 is set on purpose: a result ending in 2 shows the search itself switched the
            // list to name order.
            procedure.v0_Klucz = 1;
            Szukaj search = new Szukaj(new Obsluga_wykazu(procedure));
            search.v_Nazwa.nazwa_1 = name;
            // Only the search task runs, with no window shown. The result is read from the
            // procedure's fields afterwards.
            Szukaj_po_nazwie.Provide(search).Run();
            // Example: with "N" the 2031 names are ADAMSKI and NOWAK, so the search stops at NOWAK
            // (plant 2, person 200, key 2) and returns "2/200/2". With "Z" the only match,
            // ZIELINSKI, belongs to 2030, v_modyfikacja stays false and the result is "".
            return procedure.v_modyfikacja ? procedure.v0_SyZak.SY_zakladu_Z + "/" + procedure.v0_SyMod.Konto_anal_ + "/" + procedure.v0_Klucz : "";
        }

        [Fact]
        public void FirstPersonOfTheYearAtOrAfterTheTypedName()
        {
            Assert.Equal("2/200/2", Found("N"));
            Assert.Equal("", Found("Z"));
        }

        /// <summary>
        /// The list of the persons looks up the cost centre (AMStanKosz) and the plant (AMSZakl) of
        /// the year the person stands on, with their names and addresses.
        /// </summary>
        [Fact]
        public void TheListLooksUpTheCentreAndPlantOfThePerson()
        {
            string centres = "amstankosz_mod" + salt;
            string plants = "amszakl_mod" + salt;
            TableAMStanKosz.SetSource(centres);
            TableAMSZakl.SetSource(plants);
            try
            {
                new TableAMStanKosz().CreateTable();
                new DataEngine(new TableAMStanKosz().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(centres)).Execute();
                new TableAMSZakl().CreateTable();
                new DataEngine(new TableAMSZakl().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(plants)).Execute();
                TableAMStanKosz centre = new TableAMStanKosz();
                centre.Rok = 2032; centre.SyZak = 4; centre.SyStan = 40; centre.NaStan = "Magazyn"; centre.AdStan = "Polna 2";
                centre.Insert();
                TableAMSZakl plant = new TableAMSZakl();
                plant.Rok = 2032; plant.SyZak = 4; plant.NaZak = "Huta"; plant.AdZakUlica = "Stalowa 1";
                plant.Insert();
                Add(2032, 4, 40, 400, "KOWALSKI");
                ZenteNor.P_Mater_odpowiedzialni.P_Mater_odpowiedzialni procedure = new ZenteNor.P_Mater_odpowiedzialni.P_Mater_odpowiedzialni();
                procedure.v0_Rok.Rok = 2032;
                procedure.v0_Klucz = 1;
                string[] shown = null;
                int ticks = 0;
                // A WinForms timer ticks on the thread running the window's message loop, so the
                // handler can safely inspect and close forms while Run below is blocked.
                Timer timer = new Timer { Interval = 100 };
                timer.Tick += delegate
                {
                    Obsluga_wykazu list = Application.OpenForms.OfType<Obsluga_wykazu>().FirstOrDefault(f => f.Visible && f.executionControl.IsActive);
                    // Keeps polling until a visible, active list has its AMSMOd data source, for
                    // at most 100 ticks of 100 ms. Past that the timer stops either way.
                    if ((list == null || list.DataSourcetableAMSMOd == null) && ++ticks < 100) return;
                    timer.Stop();
                    if (list == null)
                    {
                        // No list turned up in time: the windows are closed so that Run can
                        // return, and the assertion then fails on a null shown.
                        foreach (Form open in Application.OpenForms.OfType<Obsluga_wykazu>().ToList()) open.Close();
                        return;
                    }
                    // Searches nested controls. If the grid is missing, indexing the empty result
                    // throws instead of passing silently.
                    Obsluga_wykazuTable_2 table = (Obsluga_wykazuTable_2)list.Controls.Find("TableObsluga_wykazu", true)[0];
                    shown = new[] { table.tableAMStanKoszLink7.NaStan.Trim(), table.tableAMStanKoszLink7.AdStan.Trim(),
                        table.tableAMSZaklLink15.NaZak.Trim(), table.tableAMSZaklLink15.AdZakUlica.Trim() };
                    // The close is queued to the window's own loop, so it happens after this tick
                    // handler has returned.
                    list.BeginInvoke(new Action(delegate { list.Close(); }));
                };
                timer.Start();
                Obsluga_wykazu.Provide(procedure).Run();
                timer.Dispose();
                Assert.Equal(new[] { "Magazyn", "Polna 2", "Huta", "Stalowa 1" }, shown);
            }
            finally
            {
                // Runs even when setup or the assertion throws, so later tests get the default
                // plant and cost centre tables back.
                TableAMSZakl.ResetSource();
                TableAMStanKosz.ResetSource();
            }
        }
    }
}
