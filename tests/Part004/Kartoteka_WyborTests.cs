using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using RalsaDex;
using Xunit;
using ZenteNor.AllPrograms;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// Kartoteka_Wybor as the menu procedures start it (Repository.Provide, Run with the mode): its
    /// reading form opens on the settings row's period, the card typed in is checked (SprST) and handed
    /// to the procedure. Own copies of the tables (SetSource).
    /// </summary>
    [Collection("sequential")]
    public class Kartoteka_WyborTests : IDisposable
    {
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string settings = "amparamor_kwyb" + salt;
        private static readonly string cards = "amnkastra_kwyb" + salt;
        private static readonly string work = "kastra_kop_kwyb" + salt;

        public Kartoteka_WyborTests()
        {
            TableAMParAmor.SetSource(settings);
            TableAMNKaSTra.SetSource(cards);
            TableKastra_KOP.SetSource(work);
            new TableAMParAmor().CreateTable();
            new TableAMNKaSTra().CreateTable();
            new TableKastra_KOP().CreateTable();
            new DataEngine(new TableAMParAmor().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(settings)).Execute();
            new DataEngine(new TableAMNKaSTra().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(cards)).Execute();
            new DataEngine(new TableKastra_KOP().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(work)).Execute();
            ClassRepository.Repository.Register(typeof(ZenteNor.Kartoteka_Wybor.Kartoteka_Wybor));
        }

        public void Dispose()
        {
            TableAMParAmor.ResetSource();
            TableAMNKaSTra.ResetSource();
            TableKastra_KOP.ResetSource();
        }

        [Fact]
        public void TheTypedCardIsCheckedAndHandedToTheProcedure()
        {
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
            card.Insert();

            string opened = null, result = null;
            int ticks = 0;
            MethodInfo onKeyDown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                var window = Application.OpenForms.OfType<ZenteNor.Kartoteka_Wybor.KartotekaWyborOdczyt>().FirstOrDefault(f => f.Visible);
                if (window == null && ++ticks < 100) return;
                timer.Stop();
                if (window == null) return;
                window.BeginInvoke((MethodInvoker)delegate
                {
                    opened = window.txtRok.Text.Trim() + " " + window.txtMc.Text.Trim();
                    window.txtKRST.Text = "491";
                    window.txtNrInw.Text = "A1";
                    onKeyDown.Invoke(window, new object[] { new KeyEventArgs(Keys.Enter) });
                    result = window.lblWynik.Text;
                    onKeyDown.Invoke(window, new object[] { new KeyEventArgs(Keys.Escape) });
                });
            };
            timer.Start();
            IKartoteka_Wybor procedure = ClassRepository.Repository.Provide<IKartoteka_Wybor>(null);
            procedure.Run("V");
            timer.Stop();

            Assert.Equal("2024 3", opened);
            Assert.Equal("Karta jest", result);
            Assert.Equal("2024 3 491 A1", procedure.v_Rok + " " + procedure.v_Mc + " " + procedure.v_KRST + " " + procedure.v_NrInw.Trim());
            Assert.True(procedure.vs_bojuzbylST);
            Assert.True(procedure.vs_esc);
        }
    }
}
