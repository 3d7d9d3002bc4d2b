using KMPRuntime.Lang;
using Xunit;
using ZenteNor.PlusF03_Nowy_AK_W;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The F-03 statement shown in thousands scales each gathered amount of Selekcja to thousands
    /// with one decimal before the sums are built: Zaokraglenia reaches the 203 amounts by program
    /// field number, from field 88 on.
    /// </summary>
    public class PlusF03_Nowy_AK_WTests
    {
        [Fact]
        public void AmountsInThousandsAreRoundedToOneDecimal()
        {
            // A last key Esc left by an earlier run would ask whether to stop.
            Keyboard.KeyClear();
            Keyboard.KeyPut("<Enter>");
            Keyboard.PoolKeyBuffer();
            PlusF03_Nowy_AK_W.PlusF03_Nowy_AK_W procedure = new PlusF03_Nowy_AK_W.PlusF03_Nowy_AK_W(null);
            Selekcja selection = Selekcja.Provide(procedure);
            selection.v_1_01_1.S_Kwota = 12345m;
            selection.v_1_02_1.S_Kwota = 12355m;
            selection.v_1_03_1.S_Kwota = 499m;

            Zaokraglenia.Provide(selection).Run();

            Assert.Equal(new[] { 12.3m, 12.4m, 0.5m }, new[] { selection.v_1_01_1.S_Kwota, selection.v_1_02_1.S_Kwota, selection.v_1_03_1.S_Kwota });
        }
    }
}
