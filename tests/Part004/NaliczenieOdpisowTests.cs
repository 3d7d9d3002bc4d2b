using System;
using System.Linq;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using Xunit;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The month's write-off calculation (NaliczenieOdpisow) clears the report rows and calls
    /// MELVONIAMagic.AMPKOdpisWsk; the module's stand-in does not compute and answers so, and the
    /// procedure takes its error path: the error printout asks for its print settings (left with Esc
    /// here). Raport is a copy of its own (SetSource).
    /// </summary>
    [Collection("sequential")]
    public class NaliczenieOdpisowTests : IDisposable
    {
        private static readonly string rows = "raport_test"
            + (AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF);

        public NaliczenieOdpisowTests()
        {
            ClassRepository.Repository.Register(typeof(BribeVan_Bledy_Nal_Odpisow.Wydruk_Bledy_Nal_Odpisow));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusDaj_Rok_ZENREREX.PlusDaj_Rok_ZENREREX));
            ClassRepository.Repository.Register(typeof(ZenteNor.iPobr_PAR_Wydr_WYDRUK.iPobr_PAR_Wydr_WYDRUK));
            Keyboard.KeyClear();
            TableRaport.SetSource(rows);
        }

        public void Dispose()
        {
            TableRaport.ResetSource();
        }

        [Fact]
        public void ACalculationNotDoneTakesTheErrorReportPath()
        {
            bool asked = false;
            int ticks = 0;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Form settings = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Text == "Parametry wydruku");
                if (settings == null && ++ticks < 100) return;
                timer.Stop();
                if (settings == null) return;
                asked = true;
                settings.BeginInvoke(new Action(delegate { settings.Close(); }));
            };
            timer.Start();
            NaliczenieOdpisow.NaliczenieOdpisow procedure = NaliczenieOdpisow.NaliczenieOdpisow.Provide(null);
            procedure.Run(2025, 4, 2025, false);
            timer.Dispose();

            Assert.NotEqual("OK", procedure.vWynik.Trim());
            Assert.True(asked);
            Assert.NotNull(procedure.ProgWydruk_Bledy_Nal_Odpisow);
            Assert.Equal(2025, procedure.v0_rok);
        }
    }
}
