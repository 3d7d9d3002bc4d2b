using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using KMPRuntime.Auth;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using Xunit;
using ZenteNor.P_SRoMaj;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// When a kind of assets is changed, OK_SYGRP's checks leave its group open to change
    /// (Edycja's v_mod_SyGrp) only while no asset card (Kastra, AMNKaSTra) and no source document
    /// (DokOper, AMDokOper) carries the kind. Both tables are copies of their own (SetSource).
    /// </summary>
    public class P_SRoMajTests : IDisposable
    {
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string cards = "amnkastra_sromaj" + salt;
        private static readonly string documents = "amdokoper_sromaj" + salt;
        private static readonly string kinds = "amromaj_sromaj" + salt;

        public P_SRoMajTests()
        {
            TableAMNKaSTra.SetSource(cards);
            new TableAMNKaSTra().CreateTable();
            new DataEngine(new TableAMNKaSTra().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(cards)).Execute();
            TableAMDokOper.SetSource(documents);
            new TableAMDokOper().CreateTable();
            new DataEngine(new TableAMDokOper().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(documents)).Execute();
            TableAMRoMaj.SetSource(kinds);
            new TableAMRoMaj().CreateTable();
            new DataEngine(new TableAMRoMaj().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(kinds)).Execute();
        }

        public void Dispose()
        {
            TableAMNKaSTra.ResetSource();
            TableAMDokOper.ResetSource();
            TableAMRoMaj.ResetSource();
            SignIn(new string[0]);
        }

        private static void SignIn(string[] rights)
        {
            typeof(Users).GetMethod("SetUser", BindingFlags.NonPublic | BindingFlags.Static)
                .Invoke(null, new object[] { "", "", rights, DateTime.Today });
        }

        /// <summary>A key as the window takes it from the display: a WM_KEYDOWN to the list.</summary>
        private static void Press(Control control, Keys key)
        {
            Message message = Message.Create(control.Handle, 0x0100, (IntPtr)key, IntPtr.Zero);
            typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { message });
        }

        private static bool GroupMayChange(string kind)
        {
            Edycja edycja = new Edycja(new Obsluga_wykazu(new ZenteNor.P_SRoMaj.P_SRoMaj()));
            edycja.v_SyRodzMaj.SySlownik = kind;
            OK_SYGRP checks = new OK_SYGRP(edycja);
            Kastra.Provide(checks).Run();
            if (edycja.v_mod_SyGrp)
                DokOper.Provide(checks).Run();
            return edycja.v_mod_SyGrp;
        }

        [Fact]
        public void GroupOfAKindChangesOnlyWhileNoCardAndNoDocumentCarriesIt()
        {
            TableAMNKaSTra card = new TableAMNKaSTra();
            card.SyRoMaj = "R1";
            card.Insert();
            TableAMDokOper document = new TableAMDokOper();
            document.SyRoMaj = "R2";
            document.Insert();
            Assert.False(GroupMayChange("R1"));
            Assert.False(GroupMayChange("R2"));
            Assert.True(GroupMayChange("R3"));
        }

        /// <summary>
        /// F3 deletes the kind the user stands on, the last of the list; Mono's list took F3's code
        /// for the letter r and moved on to the next kind starting with it (RM1) before the list's
        /// handler read the row.
        /// </summary>
        [Fact]
        public void F3DeletesTheHighlightedKind()
        {
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiCentr.PlusiCentr));
            ClassRepository.Repository.Register(typeof(ZenteNor.iTN_decyzja.iTN_decyzja));
            SignIn(new[] { ZenteNor.Const.AccessRights.ST_MODYKLA });
            foreach (string symbol in new[] { "RM1", "RM2", "RM3" })
            {
                TableAMRoMaj kind = new TableAMRoMaj();
                kind.Rok = 2024;
                kind.SyRoMaj = symbol;
                kind.Insert();
            }
            ZenteNor.P_SRoMaj.P_SRoMaj procedure = new ZenteNor.P_SRoMaj.P_SRoMaj();
            procedure.v0_Rok.Rok = 2024;
            Obsluga_wykazu list = new Obsluga_wykazu(procedure);
            int ticks = 0;
            bool pressed = false;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                if (++ticks > 100)
                    list.Close();
                Form question = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is ZenteNor.iTN_decyzja.Okienko_v_2 && f.Visible);
                if (question != null)
                {
                    question.Controls.OfType<Button>().First(b => b.Text == "Tak").PerformClick();
                    return;
                }
                ListView rows = list.Controls.OfType<ListView>().FirstOrDefault();
                if (!list.Visible || rows == null || rows.Items.Count == 0 || pressed && rows.Items.Count == 3)
                    return;
                if (pressed)
                {
                    list.Close();
                    return;
                }
                pressed = true;
                rows.Items[2].Selected = rows.Items[2].Focused = true;
                // Pressed from the window's loop, not from the tick: the timer ticks on to answer the question.
                list.BeginInvoke((MethodInvoker)delegate { Press(rows, Keys.F3); });
            };
            timer.Start();
            try
            {
                list.Run();
            }
            finally
            {
                timer.Dispose();
            }

            DataEngine left = new DataEngine(new TableAMRoMaj().GetDatabase(), "SELECT SyRoMaj FROM " + DataEngine.MakeSafeName(kinds) + " ORDER BY SyRoMaj");
            left.InitSource();
            Assert.Equal(new[] { "RM1", "RM2" }, Enumerable.Range(0, left.RowCount()).Select(i => left.ReadRow(i)["SyRoMaj"].ToString().Trim()));
        }

        /// <summary>
        /// F6 after an Esc taken in another window: the print starts with F6 as the last key, so
        /// its row step (Wydruk's RowFinalize) does not ask "Czy przerwać drukowanie?". The list
        /// took F6 in its KeyDown, past the runtime, and the Esc stood as the last key. The print
        /// settings are left with Anuluj.
        /// </summary>
        [Fact]
        public void F6AfterAnEscElsewherePrintsWithF6AsTheLastKey()
        {
            ClassRepository.Repository.Register(typeof(ZenteNor.iPobr_PAR_Wydr_WYDRUK.iPobr_PAR_Wydr_WYDRUK));
            Keyboard.KeyPut(EventDefs.KeyEsc);
            Keyboard.PoolKeyBuffer();
            Obsluga_wykazu list = new Obsluga_wykazu(new ZenteNor.P_SRoMaj.P_SRoMaj());
            string lastKey = null;
            int ticks = 0;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Form settings = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Parametry wydruku" && f.Visible);
                if (settings != null)
                {
                    lastKey = Keyboard.GetLastKey();
                    settings.Close();
                }
                else if (lastKey != null || ++ticks > 100)
                    list.Close();
                else if (list.Visible && ticks == 5)
                    list.BeginInvoke((MethodInvoker)delegate { Press(list.Controls.OfType<ListView>().First(), Keys.F6); });
            };
            timer.Start();
            try
            {
                list.Run();
            }
            finally
            {
                timer.Dispose();
            }

            Assert.Equal(EventDefs.KeyF6, lastKey);
        }
    }
}
