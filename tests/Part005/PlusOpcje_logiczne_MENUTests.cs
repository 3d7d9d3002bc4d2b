using System;
using System.Linq;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using RalsaDex;
using Xunit;
using ZenteNor.PlusOpcje_logiczne_MENU;

namespace ZenteNor.Tests.Part005
{
    /// <summary>
    /// Logical options (Opcje logiczne): Zapis writes the option window's flags under the operator
    /// and the option's name (Przepisz_60 copies them field by field), Odczyt reads the list's
    /// current set back into a fresh window. Opcje_raportow is a copy of its own (SetSource).
    /// </summary>
    [Collection("sequential")]
    public class PlusOpcje_logiczne_MENUTests : IDisposable
    {
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;

        public PlusOpcje_logiczne_MENUTests()
        {
            ZenteNor.Const.EventMap.Initialize();
            ClassRepository.Repository.Register(typeof(ZenteNor.iTN_decyzja.iTN_decyzja));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusUstaw_domyslna_PROC_1.PlusUstaw_domyslna_PROC_1));
            TableOpcje_raportow.SetSource("opcjelog" + salt);
            new TableOpcje_raportow().CreateTable();
            new DataEngine(new TableOpcje_raportow().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName("opcjelog" + salt)).Execute();
        }

        public void Dispose()
        {
            TableOpcje_raportow.ResetSource();
        }

        [Fact]
        public void SavedOptionsReadBackIntoTheWindow()
        {
            Browse list = new Browse(new ZenteNor.PlusOpcje_logiczne_MENU.PlusOpcje_logiczne_MENU());
            Modyf written = new Modyf(list);
            written.v_operator.Operator = "OPC1";
            written.v_nazwa = "Roczna";
            written.v_MetBil_L.Tak_Nie_P = true;
            written.v_StopaBilPod_1.Tak_Nie_P = true;
            written.v_WieleKont_Tak.Tak_Nie_P = true;
            Zapis.Provide(written).Run();

            list.tableOpcje_raportow.Operator.Operator = "OPC1";
            list.tableOpcje_raportow.NaOpcji = "Roczna";
            Modyf read = new Modyf(list);
            read.PAR_Modyfikacja = true;
            Odczyt.Provide(read).Run();
            Assert.Equal("Roczna", read.v_nazwa.Trim());
            Assert.True(read.v_MetBil_L.Tak_Nie_P);
            Assert.True(read.v_StopaBilPod_1.Tak_Nie_P);
            Assert.True(read.v_WieleKont_Tak.Tak_Nie_P);
            Assert.False(read.v_MetBil_D.Tak_Nie_P);
            Assert.False(read.v_WieleKont_Nie.Tak_Nie_P);
        }
        /// <summary>
        /// F5 on a saved set: the window opens with the set's flags, a check box ticked goes into
        /// its flag, Esc asks "Zapisać zmiany?" and Tak saves the set, which becomes the operator's
        /// default (his only set), and tells the list to show it again.
        /// </summary>
        [Fact]
        public void ChangedOptionIsSavedAfterTakAndTheSetBecomesDefault()
        {
            TableOpcje_raportow saved = new TableOpcje_raportow();
            saved.Operator.Operator = "OPC2";
            saved.NaOpcji = "Kwartalna";
            saved.MetodaBilD.Tak_Nie_P = true;
            saved.Insert();
            ZenteNor.PlusOpcje_logiczne_MENU.PlusOpcje_logiczne_MENU procedura = new ZenteNor.PlusOpcje_logiczne_MENU.PlusOpcje_logiczne_MENU();
            Browse list = new Browse(procedura);
            list.tableOpcje_raportow.Operator.Operator = "OPC2";
            list.tableOpcje_raportow.NaOpcji = "Kwartalna";
            Modyf window = Modyf.Provide(list);
            bool shownD = false, escSent = false, gaveUp = false;
            int ticks = 0;
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                Form question = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is ZenteNor.iTN_decyzja.Okienko_v_2 && f.Visible);
                if (question != null)
                {
                    question.Controls.OfType<Button>().First(b => b.Text == "Tak").PerformClick();
                    return;
                }
                if (++ticks > 60 && !gaveUp)
                {
                    // The window did not end by itself: it is closed (after this tick, so that
                    // its question does not stop the timer) and the test fails.
                    gaveUp = true;
                    window.BeginInvoke(new Action(() => window.Close()));
                    return;
                }
                if (!escSent && window.Visible && window.executionControl.IsActive && window.executionControl.BindControls)
                {
                    escSent = true;
                    shownD = window.CheckBoxv_MetBil_D_Tak_Nie_P.Checked;
                    window.CheckBoxv_Ulgi_Tak_Tak_Nie_P.Checked = true;
                    System.Reflection.MethodInfo processCmdKey = typeof(Form).GetMethod("ProcessCmdKey", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                    window.BeginInvoke(new Action(() => processCmdKey.Invoke(window, new object[] { new Message(), Keys.Escape })));
                }
            };
            timer.Start();
            window.Run(true);
            timer.Stop();
            timer.Dispose();
            Assert.False(gaveUp);
            Assert.True(shownD);
            Assert.True(procedura.v_modyfikacja);
            TableOpcje_raportow read = new TableOpcje_raportow();
            DataEngine source = new DataEngine(read.GetDatabase(), "SELECT * FROM " + DataEngine.MakeSafeName("opcjelog" + salt));
            source.InitSource();
            Assert.True(source.HasRow(0));
            Assert.False(source.HasRow(1));
            System.Data.DataRowView row = source.ReadRow(0);
            read.ReadUlgaTak(row);
            read.ReadMetodaBilD(row);
            read.ReadDomyslna(row);
            Assert.True(read.UlgaTak.Tak_Nie_P);
            Assert.True(read.MetodaBilD.Tak_Nie_P);
            Assert.True(read.Domyslna.Tak_Nie_P);
        }
    }
}
