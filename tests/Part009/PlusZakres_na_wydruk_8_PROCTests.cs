using System;
using System.Reflection;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using Xunit;
using ZenteNor.AllPrograms;

namespace ZenteNor.Tests.Part009
{
    /// <summary>
    /// The range dialog of the asset printouts, reached through the repository by its contract: the caller
    /// passes the bounds, and when it does not ask to keep them (PAR_Nie_inicjuj false) the dialog opens with
    /// the "everything" upper bounds, which the caller reads back once the dialog is left with Esc.
    /// </summary>
    [Collection("sequential")]
    public class PlusZakres_na_wydruk_8_PROCTests
    {
        [Fact]
        public void TheDialogGivesBackTheUpperBoundsOfEverything()
        {
            ZenteNor.Const.EventMap.Initialize();
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusZakres_na_wydruk_8_PROC.PlusZakres_na_wydruk_8_PROC));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusCzy_1_zaklad_PROC.PlusCzy_1_zaklad_PROC));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusCzy_1_stan_w_zakl_PROC.PlusCzy_1_stan_w_zakl_PROC));
            ClassRepository.Repository.Register(typeof(ZenteNor.Daj_parametry_Wpisz_domyslne.Daj_parametry_Wpisz_domyslne));
            Keyboard.KeyClear();
            IPlusZakres_na_wydruk_8_PROC range = ClassRepository.Repository.Provide<IPlusZakres_na_wydruk_8_PROC>(null);
            Form window = (Form)range;
            bool gaveUp = false;
            int ticks = 0, escapes = 0;
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                if (++ticks > 75 && !gaveUp)
                {
                    gaveUp = true;
                    window.BeginInvoke(new Action(() => window.Close()));
                    return;
                }
                ExecutionControl control = ((ZenteNor.PlusZakres_na_wydruk_8_PROC.PlusZakres_na_wydruk_8_PROC)window).executionControl;
                // Keys that earlier windows left aside reach the first key handling before the Esc, so
                // while the window stays open the buffer is emptied and Esc is pressed again.
                if (ticks % 3 == 0 && escapes < 5 && window.Visible && control != null && control.IsActive && control.BindControls)
                {
                    escapes++;
                    Keyboard.KeyClear();
                    MethodInfo onKeyDown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
                    window.BeginInvoke(new Action(() => onKeyDown.Invoke(window, new object[] { new KeyEventArgs(Keys.Escape) })));
                }
            };
            timer.Start();
            range.Run(2024, 2024, 3, "TTTTTTTTTTTTTTTTTTTTTTTT", false, false, false, 1, 1, 0, 0, 0, 0, 0, 0, "", "", "", "", "", "", "", "", "", "", "", "", null, null, 0m, 0m);
            timer.Stop();
            timer.Dispose();
            Keyboard.KeyClear();

            Assert.False(gaveUp);
            Assert.Equal(999, range.PAR_KRST_do);
            Assert.Equal("ZZZZZZ", range.PAR_GrpMaj_do.SySlownik.Trim());
            Assert.Equal(99999999.99m.ToString("0.00"), range.PAR_Wartosc_Do.S_Kwota.ToString("0.00"));
        }
    }
}
