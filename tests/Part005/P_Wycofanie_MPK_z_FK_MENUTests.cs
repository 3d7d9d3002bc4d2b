using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using KMPRuntime.Flow;
using Xunit;

namespace ZenteNor.Tests.Part005
{
    /// <summary>
    /// The screen of the withdrawal of cost postings by MPK: it proposes all plants, and F9 on the
    /// range end makes the range a single plant (the end takes the start).
    /// </summary>
    public class P_Wycofanie_MPK_z_FK_MENUTests
    {
        public P_Wycofanie_MPK_z_FK_MENUTests()
        {
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiZapisz_START_pozycja_menu_PR.PlusiZapisz_START_pozycja_menu_PR));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiZapisz_STOP_pozycja_menu_PR.PlusiZapisz_STOP_pozycja_menu_PR));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusDaj_Rok_ZENREREX.PlusDaj_Rok_ZENREREX));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiDaj_nazwe_miesiaca_nr.PlusiDaj_nazwe_miesiaca_nr));
        }

        [Fact]
        public void AllPlantsFirstAndF9OnTheRangeEndTakesItsStart()
        {
            ZenteNor.P_Wycofanie_MPK_z_FK_MENU.P_Wycofanie_MPK_z_FK_MENU screen = new ZenteNor.P_Wycofanie_MPK_z_FK_MENU.P_Wycofanie_MPK_z_FK_MENU(null);
            int[] proposed = null;
            int ticks = 0;
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                // The proposal stands once the screen's start has run (or the wait gives up).
                if (!screen.Visible || (screen.v_zaklad_do.S_Kod == 0 && ++ticks < 50)) return;
                timer.Stop();
                proposed = new[] { screen.v_zaklad_od.S_Kod, screen.v_zaklad_do.S_Kod };
                screen.Editv_zaklad_od_S_Kod.Value = 7;
                screen.Editv_zaklad_do_S_Kod.Focus();
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(screen, new object[] { new KeyEventArgs(Keys.F9) });
                screen.Terminate();
            };
            timer.Start();
            screen.Run();
            timer.Dispose();
            Assert.Equal(new[] { 0, 999 }, proposed);
            Assert.Equal(7, screen.v_zaklad_do.S_Kod);
        }
    }
}
