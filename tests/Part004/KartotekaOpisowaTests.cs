/*
 * Drives the descriptive card window with a WinForms timer while the procedure runs. For each
 * newly active window it records the F5 label and the description. Ticks pick the visible, active
 * KartotekaOpisowaObslugaWykazu that differs from the last one handled. The first gets F5; the
 * second gets a changed description and then F5; the third gets the exit event. The constructor
 * redirects five tables, creates and empties the card and parameter copies, and registers three
 * procedures in the repository.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using Xunit;
using ZenteNor.KartotekaOpisowa;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The descriptive card of an asset opens for viewing; F5 reopens it for modifying and F5 again
    /// back for viewing, the change made in between saved; "Powrót" (the exit event) closes it. Own
    /// copies of the card and parameter tables (SetSource).
    /// </summary>
    public class KartotekaOpisowaTests : IDisposable
    {
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string cards = "kaopis_kartop_test" + salt;
        private static readonly string parameters = "paramdod_kartop_test" + salt;
        /// <summary>
        /// These three copies, like persons below, are only redirected; nothing here creates or
        /// fills them.
        /// </summary>
        private static readonly string plants = "amszakl_kartop_test" + salt;
        private static readonly string centres = "amstankosz_kartop_test" + salt;
        private static readonly string persons = "amsmod_kartop_test" + salt;

        public KartotekaOpisowaTests()
        {
            TableKaOpis.SetSource(cards);
            Tableparamdod.SetSource(parameters);
            TableAMSZakl.SetSource(plants);
            TableAMStanKosz.SetSource(centres);
            TableAMSMOd.SetSource(persons);
            new TableKaOpis().CreateTable();
            new Tableparamdod().CreateTable();
            new DataEngine(new TableKaOpis().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(cards)).Execute();
            new DataEngine(new Tableparamdod().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(parameters)).Execute();
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiZapisz_START_pozycja_menu_PR.PlusiZapisz_START_pozycja_menu_PR));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiZapisz_STOP_pozycja_menu_PR.PlusiZapisz_STOP_pozycja_menu_PR));
            ClassRepository.Repository.Register(typeof(ZenteNor.Daj_parametry_Wpisz_domyslne.Daj_parametry_Wpisz_domyslne));
        }

        public void Dispose()
        {
            TableKaOpis.ResetSource();
            Tableparamdod.ResetSource();
            TableAMSZakl.ResetSource();
            TableAMStanKosz.ResetSource();
            TableAMSMOd.ResetSource();
        }

        [Fact]
        public void F5SwitchesTheCardToModifyingAndBackSavingTheChange()
        {
            TableKaOpis card = new TableKaOpis();
            card.RokS.Rok = 2024;
            card.KRST.KRST = 491;
            card.NrInw.S_Indeks = "A1";
            card.SyZak.SY_zakladu_Z = 1;
            card.SyStan.Konto_anal_ = 2;
            card.SyMod.Konto_anal_ = 3;
            card.Opis1.S_Opis = "Hala stalowa";
            card.Insert();

            List<string> seen = new List<string>();
            KartotekaOpisowaObslugaWykazu last = null;
            int ticks = 0;
            // A WinForms Timer ticks on the UI thread's message loop, so it runs only while Run
            // keeps pumping messages.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // Excluding last means a window that has already been handled is never recorded
                // twice. The window must also be visible and have an active execution control.
                KartotekaOpisowaObslugaWykazu window = Application.OpenForms.OfType<KartotekaOpisowaObslugaWykazu>().FirstOrDefault(f => f.Visible && f != last && f.executionControl != null && f.executionControl.IsActive);
                // After 150 ticks of 100 ms, about 15 seconds, every open card window is closed,
                // with its parent's v0_modyfikacja cleared first. The test then ends with whatever
                // seen holds.
                if (++ticks > 150)
                {
                    timer.Stop();
                    foreach (KartotekaOpisowaObslugaWykazu open in Application.OpenForms.OfType<KartotekaOpisowaObslugaWykazu>().ToList())
                    {
                        open.parent.v0_modyfikacja = false;
                        open.Close();
                    }
                    return;
                }
                // Waits for a window whose description field exists yet.
                if (window == null || window.EdittableKaOpis_Opis1_S_Opis == null) return;
                last = window;
                // Records a line such as "F5 Modyfikacja: Hala stalowa".
                seen.Add(window.KL_Modyfikuj.Trim() + ": " + window.tableKaOpis.Opis1.S_Opis.Trim());
                if (seen.Count == 1)
                {
                    F5.Provide(window).Run();
                }
                else if (seen.Count == 2)
                {
                    // The description is changed before F5 switches back. The third window then
                    // shows "Hala murowana", which shows the change was saved.
                    window.tableKaOpis.Opis1.S_Opis = "Hala murowana";
                    F5.Provide(window).Run();
                }
                else
                {
                    timer.Stop();
                    // The exit event is queued in the keyboard buffer and then processed by the
                    // window.
                    Keyboard.KeyPut(EventDefs.EventExit);
                    window.ProcessKeys(false);
                }
            };
            timer.Start();
            // The arguments repeat the inserted card: year 2024, class 491, A1, and codes 1, 2 and
            // 3.
            new ZenteNor.KartotekaOpisowa.KartotekaOpisowa(null).Run(2024, 491, "A1", "Hala", 1, 2, 3, "", 0, false);
            // Disposed only after Run returns.
            timer.Dispose();

            // The label alternates: a viewing window offers "F5 Modyfikacja", and the modifying
            // window shows "F5 Koniec mod.".
            Assert.Equal(new[] { "F5 Modyfikacja: Hala stalowa", "F5 Koniec mod.: Hala stalowa", "F5 Modyfikacja: Hala murowana" }, seen);
        }
    }
}
