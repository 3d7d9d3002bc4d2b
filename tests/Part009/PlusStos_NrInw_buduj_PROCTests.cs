using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using Xunit;
using ZenteNor.AllPrograms;
using ZenteNor.Const;
using Stos = ZenteNor.PlusStos_NrInw_buduj_PROC.PlusStos_NrInw_buduj_PROC;

namespace ZenteNor.Tests.Part009
{
    /// <summary>
    /// The stack of inventory numbers: the free numbers under the fixed part of a number (its first
    /// STARTNRINW characters, 3 by default) are the gaps below the highest used one and the next one;
    /// Enter in the choice takes the first. KaOpis, AMParAmor and paramdod are copies of their own.
    /// </summary>
    public class PlusStos_NrInw_buduj_PROCTests : IDisposable
    {
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;

        public PlusStos_NrInw_buduj_PROCTests()
        {
            EventMap.Initialize();
            TableKaOpis.SetSource("kaopis_stos" + salt);
            TableAMParAmor.SetSource("amparamor_stos" + salt);
            Tableparamdod.SetSource("paramdod_stos" + salt);
            new TableKaOpis().CreateTable();
            new TableAMParAmor().CreateTable();
            new Tableparamdod().CreateTable();
            new DataEngine(new TableKaOpis().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName("kaopis_stos" + salt)).Execute();
            new DataEngine(new TableAMParAmor().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName("amparamor_stos" + salt)).Execute();
            new DataEngine(new Tableparamdod().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName("paramdod_stos" + salt)).Execute();
            foreach (Type program in new[] { typeof(Stos), typeof(ZenteNor.PlusiNazwa_ROB_losowy.PlusiNazwa_ROB_losowy),
                typeof(ZenteNor.Daj_parametry_Wpisz_domyslne.Daj_parametry_Wpisz_domyslne), typeof(ZenteNor.PlusiKasuj_ROB.PlusiKasuj_ROB),
                typeof(ZenteNor.PlusiCentr.PlusiCentr), typeof(ZenteNor.Daj_sciezke_TEMPSystem_PROC.Daj_sciezke_TEMPSystem_PROC) })
                ClassRepository.Repository.Register(program);
        }

        public void Dispose()
        {
            TableKaOpis.ResetSource();
            TableAMParAmor.ResetSource();
            Tableparamdod.ResetSource();
        }

        private static void Card(string number)
        {
            TableKaOpis card = new TableKaOpis();
            card.RokS.Rok = 2026; card.KRST.KRST = 491; card.NrInw.S_Indeks = number;
            card.Insert();
        }

        [Fact]
        public void FirstFreeNumberUnderThePrefixIsTaken()
        {
            TableAMParAmor year = new TableAMParAmor();
            year.Okres_obrot = 2026; year.DlugNrInw = 8;
            year.Insert();
            Card("AB100001"); Card("AB100002"); Card("AB100004"); Card("XY100003");

            IPlusStos_NrInw_buduj_PROC program = ClassRepository.Repository.Provide<IPlusStos_NrInw_buduj_PROC>(null);
            Stos stos = (Stos)program;
            // The choice window may take long to come up on a busy machine, and a key pressed while
            // it still loads its rows is not taken: the timer presses Enter on every tick while the
            // window is up (Run returns without it when there is nothing to choose, and the timer
            // goes with it).
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                if (stos.TaskWybor == null || !stos.TaskWybor.Visible) return;
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(stos.TaskWybor, new object[] { new KeyEventArgs(Keys.Enter) });
            };
            timer.Start();
            program.Run(2026, 491, "AB100007");
            timer.Dispose();
            Assert.Equal("AB100003", stos.RET_NrInw.S_Indeks.Trim());
        }
    }
}
