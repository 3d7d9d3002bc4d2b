using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using RalsaDex;
using Xunit;
using ZenteNor.AllPrograms;
using ZenteNor.KartotekaEdycja;
using ZenteNor.P_Kartoteka_Edycja_V;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// Kartoteka_Wybor as the menu procedures start it (Repository.Provide, Run with the mode): its
    /// reading form opens on the settings row's period, the card typed in is checked (SprST) and handed
    /// to the procedure, and the card then opens in its window with the mode: in mode Z the card edit
    /// KartotekaEdycja, whose save writes the changed card and its description; a card another user
    /// holds, and the card to be viewed (mode V), in P_Kartoteka_Edycja_V's window over the card itself.
    /// Own copies of the tables (SetSource).
    /// </summary>
    [Collection("sequential")]
    public class Kartoteka_WyborTests : IDisposable
    {
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string settings = "amparamor_kwyb" + salt;
        private static readonly string cards = "amnkastra_kwyb" + salt;
        private static readonly string work = "kastra_kop_kwyb" + salt;
        private static readonly string notes = "kaopis_kwyb" + salt;

        public Kartoteka_WyborTests()
        {
            new TableAMNKaSTra().CreateTable();
            new TableKastra_KOP().CreateTable();
            TableAMParAmor.SetSource(settings);
            TableAMNKaSTra.SetSource(cards);
            TableKastra_KOP.SetSource(work);
            TableKaOpis.SetSource(notes);
            new TableAMParAmor().CreateTable();
            new TableAMNKaSTra().CreateTable();
            new TableKastra_KOP().CreateTable();
            new TableKaOpis().CreateTable();
            new DataEngine(new TableAMParAmor().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(settings)).Execute();
            new DataEngine(new TableAMNKaSTra().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(cards)).Execute();
            new DataEngine(new TableKastra_KOP().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(work)).Execute();
            new DataEngine(new TableKaOpis().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(notes)).Execute();
            typeof(ZenteNor.App.Program).GetMethod("RegisterPrograms", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            Keyboard.KeyClear();
            TableAMParAmor row = new TableAMParAmor();
            row.Okres_obrot = 2024;
            row.ROK = 2024;
            row.MIES = 3;
            row.Insert();
            TableAMNKaSTra card = new TableAMNKaSTra();
            card.Rok = 2024;
            card.Miesiac = 3;
            card.KRST = 491;
            card.NrInw = "A1";
            card.Nazwa = "TOKARKA";
            card.Insert();
            TableKaOpis note = new TableKaOpis();
            note.RokS.Rok = 2024;
            note.KRST.KRST = 491;
            note.NrInw.S_Indeks = "A1";
            note.Nazwa.NZ_asortymentu = "TOKARKA";
            note.Insert();
        }

        public void Dispose()
        {
            Keyboard.KeyClear();
            TableAMParAmor.ResetSource();
            TableAMNKaSTra.ResetSource();
            TableKastra_KOP.ResetSource();
            TableKaOpis.ResetSource();
        }

        /// <summary>
        /// Runs Kartoteka_Wybor in the mode as a menu does; the user types card A1 and Enter, and in the
        /// card window that opens does what <paramref name="onCard"/> does (given the window, it returns
        /// what it saw), leaves it and answers the save question with <paramref name="answer"/>; back in
        /// the reading form, Esc. Returns what the card window showed and the reading form's message.
        /// </summary>
        private static string[] Choose(IKartoteka_Wybor procedure, string mode, Func<Form, string> onCard, string answer)
        {
            string opened = null, result = null, seen = null;
            bool typed = false, left = false, closed = false;
            int ticks = 0;
            MethodInfo onKeyDown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // A window that does not end as the user leaves it is closed (and its question
                // answered "Nie"), so that the test fails instead of hanging.
                bool late = ++ticks > 300;
                if (late)
                {
                    foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !(f is ZenteNor.iTN_decyzja.Okienko_v_2)).Reverse().Take(1).ToList())
                        open.BeginInvoke((MethodInvoker)open.Close);
                }
                Form question = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is ZenteNor.iTN_decyzja.Okienko_v_2 && f.Visible);
                if (question != null)
                {
                    question.Controls.OfType<Button>().First(b => b.Text == (late ? "Nie" : answer)).PerformClick();
                    return;
                }
                Form card = Application.OpenForms.Cast<Form>().FirstOrDefault(f => (f is KEEdycja || f is PlusEdycja) && f.Visible);
                if (card != null && !late)
                {
                    // The window takes keys once its first display is done (its cursor park hidden).
                    Control park = card is KEEdycja ? (Control)((KEEdycja)card).recordInitControl : ((PlusEdycja)card).recordInitControl;
                    if (park.Visible || left) return;
                    left = true;
                    card.BeginInvoke((MethodInvoker)delegate
                    {
                        try { seen = onCard(card); } catch (InvalidCastException) { seen = card.GetType().Name; }
                        Keyboard.KeyPut(EventDefs.EventExit);
                        if (card is KEEdycja) ((KEEdycja)card).ProcessKeys(false); else ((PlusEdycja)card).ProcessKeys(false);
                    });
                    return;
                }
                var window = Application.OpenForms.OfType<ZenteNor.Kartoteka_Wybor.KartotekaWyborOdczyt>().FirstOrDefault(f => f.Visible);
                if (window == null || closed || late) return;
                if (!typed)
                {
                    typed = true;
                    window.BeginInvoke((MethodInvoker)delegate
                    {
                        opened = window.txtRok.Text.Trim() + " " + window.txtMc.Text.Trim();
                        window.txtKRST.Text = "491";
                        window.txtNrInw.Text = "A1";
                        onKeyDown.Invoke(window, new object[] { new KeyEventArgs(Keys.Enter) });
                        result = window.lblWynik.Text;
                    });
                    return;
                }
                if (result == null) return;
                closed = true;
                timer.Stop();
                window.BeginInvoke((MethodInvoker)delegate { onKeyDown.Invoke(window, new object[] { new KeyEventArgs(Keys.Escape) }); });
            };
            timer.Start();
            procedure.Run(mode);
            timer.Stop();
            timer.Dispose();
            return new[] { opened, result, seen };
        }

        /// <summary>P_Kartoteka_Edycja_V's window: its mode, the card's name and whether the name can be changed.</summary>
        private static string ShownReadOnly(Form card)
        {
            PlusEdycja view = (PlusEdycja)card;
            return view.parent.PAR_Tryb + " " + view.EdittableAMNKaSTra_Nazwa.Text.Trim() + " " + view.EdittableAMNKaSTra_Nazwa.Enabled;
        }

        private static string Column(string database, string table, string column)
        {
            DataEngine rows = new DataEngine(database, "SELECT " + column + " FROM " + DataEngine.MakeSafeName(table));
            rows.InitSource();
            return rows.RowCount() == 1 ? rows.ReadRow(0)[column].ToString().Trim() : "rows: " + rows.RowCount();
        }

        [Fact]
        public void TheTypedCardIsCheckedAndHandedToTheProcedure()
        {
            IKartoteka_Wybor procedure = ClassRepository.Repository.Provide<IKartoteka_Wybor>(null);
            string[] shown = Choose(procedure, "V", ShownReadOnly, "Nie");

            Assert.Equal("2024 3", shown[0]);
            Assert.Equal("Karta jest", shown[1]);
            Assert.Equal("2024 3 491 A1", procedure.v_Rok + " " + procedure.v_Mc + " " + procedure.v_KRST + " " + procedure.v_NrInw.Trim());
            Assert.True(procedure.vs_bojuzbylST);
            Assert.True(procedure.vs_esc);
            Assert.Equal("V TOKARKA False", shown[2]);
        }

        [Fact]
        public void TheChosenCardOpensInTheCardEditWithTheMode()
        {
            string[] shown = Choose(ClassRepository.Repository.Provide<IKartoteka_Wybor>(null), "Z", card =>
            {
                KEEdycja edit = (KEEdycja)card;
                return edit.parent.PARTryb + " " + edit.parent.PARRokS + " " + edit.parent.PARNrInw.Trim() + " " + edit.EdittableKastra_KOP_Nazwa_NZ_asortymentu.Text.Trim() + " " + edit.EdittableKastra_KOP_Nazwa_NZ_asortymentu.Enabled;
            }, "Nie");

            Assert.Equal("Karta jest", shown[1]);
            Assert.Equal("Z 2024 A1 TOKARKA True", shown[2]);
            Assert.Equal("TOKARKA", Column(new TableAMNKaSTra().GetDatabase(), cards, "Nazwa"));
        }

        [Fact]
        public void TheChangedCardIsSavedIntoTheCardAndItsDescription()
        {
            MethodInfo onValidated = typeof(Control).GetMethod("OnValidated", BindingFlags.NonPublic | BindingFlags.Instance);
            Choose(ClassRepository.Repository.Provide<IKartoteka_Wybor>(null), "Z", card =>
            {
                TextEditor name = ((KEEdycja)card).EdittableKastra_KOP_Nazwa_NZ_asortymentu;
                name.Text = "TOKARKA CNC";
                onValidated.Invoke(name, new object[] { EventArgs.Empty });
                return null;
            }, "Tak");

            Assert.Equal("TOKARKA CNC", Column(new TableAMNKaSTra().GetDatabase(), cards, "Nazwa"));
            Assert.Equal("TOKARKA CNC", Column(new TableKaOpis().GetDatabase(), notes, "Nazwa"));
            Assert.Equal("rows: 0", Column(new TableKastra_KOP().GetDatabase(), work, "Nazwa"));
        }

        /// <summary>The message boxes shown, each closed by the timer of ClosingMessages.</summary>
        private int messages;

        private Timer ClosingMessages()
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Form message = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "MessageBoxForm");
                if (message == null) return;
                messages++;
                message.BeginInvoke((MethodInvoker)message.Close);
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// A card left in mode Z: while its window is open (as when the program is ended there) the
        /// start of a document entry (PlusKawalek_startowego_TRANS) says that the action must be
        /// finished and reads the step as the card's (KST: mode, KRST, number), whose recovery ends it, so
        /// the start after it says nothing; once the window has ended the step is ended, so the next
        /// start says nothing either. P_Odblokuj frees cards in the tables by their own names (the card
        /// and its working copy), made in the constructor.
        /// </summary>
        [Fact]
        public void ACardLeftInEditEndsItsStep()
        {
            Timer timer = ClosingMessages();
            var start = (ZenteNor.PlusKawalek_startowego_TRANS.PlusKawalek_startowego_TRANS)ClassRepository.Repository.Provide<IPlusKawalek_startowego_TRANS>(null);
            string[] shown = Choose(ClassRepository.Repository.Provide<IKartoteka_Wybor>(null), "Z", card => { start.Run(); start.Run(); return messages.ToString(); }, "Nie");
            ClassRepository.Repository.Provide<IPlusKawalek_startowego_TRANS>(null).Run();
            timer.Dispose();

            Assert.Equal("1", shown[2]);
            Assert.Equal("Z 491 A1", start.v_Tryb + " " + start.v_KRST.KRST + " " + start.v_NrInw.S_Indeks.Trim());
            Assert.Equal(1, messages);
        }

        /// <summary>
        /// A number not on file in mode Z: the check writes the card's step and the reading form says
        /// "Brak karty" and opens nothing; the step is ended there, so the next start says nothing.
        /// </summary>
        [Fact]
        public void ANumberNotOnFileLeavesNoStep()
        {
            new DataEngine(new TableAMNKaSTra().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(cards)).Execute();
            Timer timer = ClosingMessages();
            string[] shown = Choose(ClassRepository.Repository.Provide<IKartoteka_Wybor>(null), "Z", card => null, "Nie");
            ClassRepository.Repository.Provide<IPlusKawalek_startowego_TRANS>(null).Run();
            timer.Dispose();

            Assert.Equal("Brak karty", shown[1]);
            Assert.Equal(0, messages);
        }

        [Fact]
        public void ACardAnotherUserHoldsOpensReadOnly()
        {
            TableKastra_KOP held = new TableKastra_KOP();
            held.Rok.Rok = 2024;
            held.Miesiac.Miesiac = 3;
            held.KRST = 491;
            held.NrInw = "A1";
            held.Komentarz.Komentarz = "JAN";
            held.Insert();

            string[] shown = Choose(ClassRepository.Repository.Provide<IKartoteka_Wybor>(null), "Z", ShownReadOnly, "Nie");

            Assert.Equal("Karta jest (zablokowana)", shown[1]);
            Assert.Equal("V TOKARKA False", shown[2]);
        }
    }
}
