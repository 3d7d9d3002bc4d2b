using System;
using System.Linq;
using System.Windows.Forms;
using KMPRuntime.Database;
using RalsaDex;
using Xunit;
using ZenteNor.DokumentyZrodlowe;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// A source-document symbol edited in DokumentyZrodloweDM is saved by DokumentyZrodlowe_Zapisz
    /// under the year; Usun's check SprDok then refuses to delete it once a source document of the
    /// year carries the symbol, and lets another symbol go. AMSlDok and AMDokOper are copies of their
    /// own.
    /// </summary>
    public class DokumentyZrodloweTests : IDisposable
    {
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string symbols = "amsldok_dokzrodl" + salt;
        private static readonly string documents = "amdokoper_dokzrodl" + salt;

        public DokumentyZrodloweTests()
        {
            TableAMSlDok.SetSource(symbols);
            TableAMDokOper.SetSource(documents);
            new TableAMSlDok().CreateTable();
            new TableAMDokOper().CreateTable();
            new DataEngine(new TableAMSlDok().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(symbols)).Execute();
            new DataEngine(new TableAMDokOper().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(documents)).Execute();
        }

        public void Dispose()
        {
            TableAMSlDok.ResetSource();
            TableAMDokOper.ResetSource();
        }

        /// <summary>
        /// F4 on the list runs the edit panel (a control shown in the list's window): it stands in
        /// front of the list and whole in the window (it opened hidden behind the list, its buttons
        /// outside the window).
        /// </summary>
        [Fact]
        public void F4ShowsTheEditPanelInFrontAndWhole()
        {
            bool front = false, whole = false;
            OnNewPanel((list, panel) =>
            {
                front = list.Controls.GetChildIndex(panel) == 0;
                whole = list.ClientRectangle.Contains(panel.Bounds);
            });
            Assert.True(front, "the panel is behind the list");
            Assert.True(whole, "the panel is not whole in the window");
        }

        /// <summary>
        /// The panel F4 opens has the cursor in its first field (it stayed in the list's first row,
        /// and what the user typed changed that symbol).
        /// </summary>
        [Fact]
        public void F4PutsTheCursorInThePanelsFirstField()
        {
            bool focused = false;
            OnNewPanel((list, panel) => focused = panel.Editv_SyDok.Focused);
            Assert.True(focused, "the symbol field has no cursor");
        }

        /// <summary>
        /// Esc on a half-filled new symbol ends the panel without a save and the list stays (the list
        /// took the Esc and closed, and the panel saved symbol P on its way out).
        /// </summary>
        [Fact]
        public void EscOnAHalfFilledNewSymbolWritesNoRow()
        {
            bool ended = false, listOpen = false;
            OnNewPanel((list, panel) =>
            {
                panel.v_SyDok = "P";
                Key(list, Keys.Escape);
                ended = panel.Parent == null;
                listOpen = list.Visible;
            });
            DataEngine rows = new DataEngine(new TableAMSlDok().GetDatabase(), "SELECT SyDok FROM " + DataEngine.MakeSafeName(symbols));
            rows.InitSource();
            Assert.Equal(0, rows.RowCount());
            Assert.True(listOpen, "the list closed");
            Assert.True(ended, "the panel is still open");
        }

        /// <summary>Opens the year 2031's list, presses F4 and runs step on the new symbol's panel.</summary>
        private static void OnNewPanel(Action<DokumentyZrodloweLista, DokumentyZrodloweDM> step)
        {
            ZenteNor.Const.EventMap.Initialize();
            typeof(KMPRuntime.Auth.Users).GetMethod("SetUser", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)
                .Invoke(null, new object[] { "", "", new[] { ZenteNor.Const.AccessRights.ST_MODYIND }, DateTime.Today });
            ZenteNor.DokumentyZrodlowe.DokumentyZrodlowe dictionary = new ZenteNor.DokumentyZrodlowe.DokumentyZrodlowe();
            dictionary.v0_Rok = 2031;
            DokumentyZrodloweLista list = new DokumentyZrodloweLista(dictionary);
            bool sent = false;
            int ticks = 0;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                if (++ticks > 100)
                {
                    timer.Stop();
                    list.Close();
                    return;
                }
                if (!list.Visible) return;
                if (!sent)
                {
                    sent = true;
                    list.BeginInvoke((MethodInvoker)delegate { Key(list, Keys.F4); });
                    return;
                }
                DokumentyZrodloweDM panel = list.Controls.OfType<DokumentyZrodloweDM>().FirstOrDefault();
                if (panel == null) return;
                timer.Stop();
                step(list, panel);
                list.BeginInvoke((MethodInvoker)list.Close);
            };
            timer.Start();
            list.Run();
            timer.Dispose();
        }

        private static void Key(DokumentyZrodloweLista list, Keys key)
        {
            typeof(DokumentyZrodloweLista).GetMethod("DokumentyZrodloweLista_KeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(list, new object[] { list, new KeyEventArgs(key) });
        }

        [Fact]
        public void ASavedSymbolWithADocumentIsNotDeleted()
        {
            ZenteNor.DokumentyZrodlowe.DokumentyZrodlowe dictionary = new ZenteNor.DokumentyZrodlowe.DokumentyZrodlowe();
            dictionary.v0_Rok = 2031;
            DokumentyZrodloweLista list = new DokumentyZrodloweLista(dictionary);
            DokumentyZrodloweDM edit = new DokumentyZrodloweDM(list);
            edit.v_SyDok = "PZ";
            edit.v_NaDok = "Przyjęcie";
            edit.v_RoOper = "P";
            edit.v_SyOper = "ZAKUP";
            DokumentyZrodlowe_Zapisz.Provide(edit).Run();
            DataEngine rows = new DataEngine(new TableAMSlDok().GetDatabase(), "SELECT SyDok, NaDok FROM " + DataEngine.MakeSafeName(symbols) + " WHERE Rok = 2031");
            rows.InitSource();
            Assert.Equal(1, rows.RowCount());
            Assert.Equal("Przyjęcie", rows.ReadRow(0)["NaDok"].ToString().Trim());

            TableAMDokOper document = new TableAMDokOper();
            document.Rok = 2031;
            document.Mies = 3;
            document.KRST = 101;
            document.NrInw = "0001";
            document.SyDok = "PZ";
            document.Insert();
            Assert.True(InUse(list, "PZ"));
            Assert.False(InUse(list, "WZ"));
        }

        private static bool InUse(DokumentyZrodloweLista list, string symbol)
        {
            list.tableAMSlDok.SyDok = symbol;
            Usun usun = new Usun(list);
            SprDok.Provide(usun).Run();
            return usun.v_dok;
        }
    }
}
