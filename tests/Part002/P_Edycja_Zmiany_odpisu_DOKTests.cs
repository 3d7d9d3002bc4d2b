using System;
using System.Linq;
using System.Windows.Forms;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using Xunit;
using ZenteNor.AllPrograms;

namespace ZenteNor.Tests.Part002
{
    /// <summary>
    /// P_Edycja_Zmiany_odpisu_DOK, the write-off change document's window, run through the
    /// repository by its contract as P_Start_Specjalne_DOK's Koniec runs it: it shows the document
    /// (its operation row in dokoperk, a year of its own), marks the write-off changed while a rate
    /// differs from the stored row and unmarks it when they agree again, and closed without O.K.
    /// leaves the document as it was. Its task IleCzynny counts the active months of the season.
    /// </summary>
    public class P_Edycja_Zmiany_odpisu_DOKTests : IDisposable
    {
        private const int Rok = 2091;

        public P_Edycja_Zmiany_odpisu_DOKTests()
        {
            ClassRepository.Repository.Register(typeof(ZenteNor.P_Edycja_Zmiany_odpisu_DOK.P_Edycja_Zmiany_odpisu_DOK));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusCzy_Wydruk_Dokum_AktywPROC.PlusCzy_Wydruk_Dokum_AktywPROC));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusDaj_parametr_PnB_proc.PlusDaj_parametr_PnB_proc));
            ClassRepository.Repository.Register(typeof(ZenteNor.Daj_parametry_Wpisz_domyslne.Daj_parametry_Wpisz_domyslne));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusDaj_Rok_ZENREREX.PlusDaj_Rok_ZENREREX));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiDaj_wersje_programu_proc.PlusiDaj_wersje_programu_proc));
            foreach (Type contract in new[] { typeof(IPlusDaj_date_wystwienia_DOK), typeof(IPlusiDaj_nazwe_miesiaca_nr), typeof(IPlusCzytac_dofinansowanie_PROC),
                typeof(IPlusZerujUstaw_SEZON_PROC), typeof(IPlusiCentr), typeof(IPlusOstatni_dokument_PROC), typeof(IPlusZwolnij_rezerwacje_DOK), typeof(IP_Zapis_kroku_dokumentTRANS) })
                ClassRepository.Repository.Register(typeof(ZenteNor.P_Edycja_Zmiany_odpisu_DOK.P_Edycja_Zmiany_odpisu_DOK).Assembly.GetTypes().First(t => t.IsClass && contract.IsAssignableFrom(t)));
            Usun();
            Keyboard.KeyClear();
        }

        public void Dispose()
        {
            Keyboard.KeyClear();
            Usun();
        }

        private static void Usun()
        {
            new TableDokOper_KOP().CreateTable();
            new DataEngine("AmorSQL", "DELETE FROM " + DataEngine.MakeSafeName("dokoperk") + " WHERE RokS = " + Rok).Execute();
        }

        [Fact]
        public void TheWindowShowsTheDocumentAndLeftWithoutOKKeepsIt()
        {
            TableDokOper_KOP dok = new TableDokOper_KOP();
            dok.RokS.Rok = Rok; dok.GrpNum = "ZO"; dok.NrDumentu.NR_dokumentu = 17; dok.Rok.Rok = Rok; dok.Mies.Miesiac = 5;
            dok.SyDok.SY_dokumentu_Z = "ZMO"; dok.KRST = 491; dok.NrInw = "ZM1"; dok.Tresc1 = "Zmiana stawki";
            dok.Insert();
            string shown = null;
            bool zmiana = false, powrot = true;
            int ticks = 0;
            bool timedOut = false;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                var window = Application.OpenForms.OfType<ZenteNor.P_Edycja_Zmiany_odpisu_DOK.P_Edycja_Zmiany_odpisu_DOK>().FirstOrDefault(f => f.Visible && f.executionControl.CurrentDataRow != -1);
                if (window == null && ++ticks < 100) return;
                timer.Stop();
                if (window == null)
                {
                    timedOut = true;
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
                    return;
                }
                shown = window.EdittableDokOper_KOP_NrInw.Text.Trim() + " " + window.EdittableDokOper_KOP_Tresc1.Text.Trim();
                window.tableDokOper_KOP.StopaBil = 10m;
                zmiana = window.vs_zm_odp_Bil_;
                window.tableDokOper_KOP.StopaBil = window.tableINFODOKLink116.StopaBil;
                powrot = window.vs_zm_odp_Bil_;
                window.BeginInvoke(new Action(delegate { window.Close(); }));
            };
            timer.Start();
            var document = ClassRepository.Repository.Provide<IP_Edycja_Zmiany_odpisu_DOK>(null);
            document.Run(Rok, "ZO", 17, "ZMO", true, false, Rok, 5, Rok, 5, false, "Z");
            timer.Dispose();
            Assert.False(timedOut, "the window did not open");
            Assert.Equal("ZM1 Zmiana stawki", shown);
            // A book rate that differs from the stored document row marks the write-off changed;
            // set back to the stored one, the mark goes again.
            Assert.True(zmiana);
            Assert.False(powrot);
            DataEngine zostal = new DataEngine("AmorSQL", "SELECT NrInw FROM " + DataEngine.MakeSafeName("dokoperk") + " WHERE RokS = " + Rok);
            zostal.InitSource();
            Assert.Equal(1, zostal.RowCount());
        }

        [Fact]
        public void IleCzynnyCountsTheSeasonsActiveMonths()
        {
            var document = new ZenteNor.P_Edycja_Zmiany_odpisu_DOK.P_Edycja_Zmiany_odpisu_DOK(null);
            document.tableINFODOKLink116.Sezon.Tak_Nie_P = true;
            document.tableINFODOKLink116.MiesSezon = "CCNNNNCCCCCN";
            ZenteNor.P_Edycja_Zmiany_odpisu_DOK.IleCzynny.Provide(document).Run();
            Assert.Equal(7, document.v_IleCzynny);
            document.tableINFODOKLink116.Sezon.Tak_Nie_P = false;
            ZenteNor.P_Edycja_Zmiany_odpisu_DOK.IleCzynny.Provide(document).Run();
            Assert.Equal(12, document.v_IleCzynny);
        }
    }
}
