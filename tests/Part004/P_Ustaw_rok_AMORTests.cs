using System;
using System.Collections.Generic;
using System.Reflection;
using System.Linq;
using System.Windows.Forms;
using KMPRuntime.Flow;
using Xunit;
using ZenteNor.P_Ustaw_rok_AMOR;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// Ustaw rok, started from the main menu with no other program running, finds no field before its
    /// own (the field type there is blank) and opens the year window; only with a program running does
    /// it warn instead.
    /// </summary>
    public class P_Ustaw_rok_AMORTests
    {
        [Fact]
        public void WithNothingRunningTheYearWindowOpens()
        {
            // Every procedure of the program is registered, as Program.Main does, for this start only.
            List<Type> registered = (List<Type>)typeof(ClassRepository.Repository).GetField("registered", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            List<Type> before = new List<Type>(registered);
            typeof(ZenteNor.App.Program).GetMethod("RegisterPrograms", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            Ustaw_rok_PROG shown = null;
            int ticks = 0;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Ustaw_rok_PROG window = Application.OpenForms.OfType<Ustaw_rok_PROG>().FirstOrDefault(f => f.Visible);
                if (window == null && ++ticks < 100) return;
                timer.Stop();
                shown = window;
                Form top = window ?? Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
                if (top != null)
                    top.BeginInvoke(new Action(delegate { if (window != null) window.Terminate(); else top.Close(); }));
            };
            timer.Start();
            try
            {
                ZenteNor.P_Ustaw_rok_AMOR.P_Ustaw_rok_AMOR.Provide(null).Run();
            }
            finally
            {
                timer.Dispose();
                registered.Clear();
                registered.AddRange(before);
            }

            Assert.NotNull(shown);
        }
    }
}
