using System;
using System.Linq;
using System.Windows.Forms;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using RalsaDex;
using Xunit;
using Labels = ZenteNor.P_Drukowanie_etykiet_nowa.P_Drukowanie_etykiet_nowa;
using LabelList = ZenteNor.P_Drukowanie_etykiet_nowa.Drukowanie_kodow_kreskowych;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The label list of P_Drukowanie_etykiet_nowa: its "Odznacz" action clears the label mark
    /// (Puste113) of the cards of the chosen month and ranges, and leaves other cards alone. Each
    /// checkout works on its own copy of the card table (SetSource).
    /// </summary>
    public class P_Drukowanie_etykiet_nowaTests : IDisposable
    {
        private static readonly string source = "amnkastra_test"
            + (AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF);

        public P_Drukowanie_etykiet_nowaTests()
        {
            TableAMNKaSTra.SetSource(source);
            TableAMNKaSTra table = new TableAMNKaSTra();
            table.CreateTable();
            new DataEngine(table.GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(source)).Execute();
        }

        public void Dispose()
        {
            TableAMNKaSTra.ResetSource();
        }

        private static void Card(int month, int krst, string nrInw)
        {
            TableAMNKaSTra card = new TableAMNKaSTra();
            card.Rok = 2024;
            card.Miesiac = month;
            card.KRST = krst;
            card.NrInw = nrInw;
            card.SyZak = 1;
            card.Puste113 = true;
            card.Insert();
        }

        private static string[] Marked()
        {
            TableAMNKaSTra table = new TableAMNKaSTra();
            DataEngine data = new DataEngine(table.GetDatabase(),
                "SELECT NrInw FROM " + DataEngine.MakeSafeName(source) + " WHERE Puste113 = @Mark ORDER BY NrInw");
            data.AddQuery("Mark", true);
            data.InitSource();
            return Enumerable.Range(0, data.RowCount()).Select(i => data.ReadRow(i)["NrInw"].ToString().Trim()).ToArray();
        }

        [Fact]
        public void ClearingTheMarksTouchesTheChosenMonthAndRangeOnly()
        {
            Card(5, 100, "A");
            Card(5, 300, "B");
            Card(6, 100, "C");
            Labels procedure = Labels.Provide(null);
            procedure.vRok.Rok = 2024;
            procedure.vMies.Miesiac = 5;
            procedure.vKRSTOD.KRST = 0;
            procedure.vKRSTDO.KRST = 200;
            procedure.vNrInwOD = "";
            procedure.vNrInwDO = "ZZZZZZZZZZ";
            procedure.vZakOD.SY_zakladu_Z = 0;
            procedure.vZakDO.SY_zakladu_Z = 999;
            LabelList list = LabelList.Provide(procedure);
            list.executionControl = new ExecutionControl('M', true, false, true, false);

            list.EventCustomActivationUser_Action_19();

            Assert.Equal(new[] { "B", "C" }, Marked());
        }

        /// <summary>
        /// "Drukuj zaznaczone" with no label printer program (zebra.exe) here: the runtime says the
        /// program cannot be started and the list ends its task and closes; the start's failure left
        /// the list half-ended before, so neither Anuluj nor Esc closed it.
        /// </summary>
        [Fact]
        public void PrintingWithNoPrinterProgramSaysSoAndClosesTheList()
        {
            ClassRepository.Repository.Register(typeof(ZenteNor.Daj_sciezke_TEMPSystem_PROC.Daj_sciezke_TEMPSystem_PROC));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiCentr.PlusiCentr));
            Card(5, 100, "A");
            Labels procedure = Labels.Provide(null);
            procedure.vRok.Rok = 2024;
            procedure.vMies.Miesiac = 5;
            procedure.vKRSTOD.KRST = 0;
            procedure.vKRSTDO.KRST = 999;
            procedure.vNrInwOD = "";
            procedure.vNrInwDO = "ZZZZZZZZZZ";
            procedure.vZakOD.SY_zakladu_Z = 0;
            procedure.vZakDO.SY_zakladu_Z = 999;
            procedure.vPokaz.Tak_Nie_P = true;
            LabelList list = LabelList.Provide(procedure);
            string message = null;
            bool printed = false;
            int ticks = 0;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Form error = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Text == "Błąd wywołania programu");
                if (error != null)
                {
                    message = error.Text;
                    error.Close();
                    return;
                }
                if (++ticks > 100)
                    list.Close();
                if (printed || !list.Visible || !list.executionControl.IsActive)
                    return;
                printed = true;
                // Pressed from the window's loop, not from the tick: the timer ticks on to answer the message.
                list.BeginInvoke((MethodInvoker)list.EventCustomActivationUser_Action_11);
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

            Assert.NotNull(message);
            Assert.True(ticks <= 100);
        }
    }
}
