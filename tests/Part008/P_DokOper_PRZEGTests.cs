using KMPRuntime.Lang;
using Xunit;
using ZenteNor.P_DokOper_PRZEG;

namespace ZenteNor.Tests.Part008
{
    /// <summary>
    /// The operations browse: F9 (Klucz) takes the next of AMDokOper's four orders, after the last
    /// the first again, and closes the browse (Esc) for the procedure to open it again.
    /// </summary>
    [Collection("sequential")]
    public class P_DokOper_PRZEGTests
    {
        [Fact]
        public void KluczTakesTheNextOrderAndReopensTheList()
        {
            P_DokOper_PRZEG.P_DokOper_PRZEG procedure = new P_DokOper_PRZEG.P_DokOper_PRZEG(null);
            try
            {
                using (Browse browse = Browse.Provide(procedure))
                {
                    procedure.v_klucz = 2;
                    procedure.v_modyfikacja = false;
                    Klucz.Provide(browse).Run();
                    Assert.Equal(3, procedure.v_klucz);
                    Assert.True(procedure.v_modyfikacja);
                    Assert.True(Strings.StrEquals(Keyboard.PoolKeyBuffer(), EventDefs.KeyEsc));

                    procedure.v_klucz = 4;
                    Klucz.Provide(browse).Run();
                    Assert.Equal(1, procedure.v_klucz);
                }
            }
            finally
            {
                Keyboard.KeyClear();
            }
        }
    }
}
