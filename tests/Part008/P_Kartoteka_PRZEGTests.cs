using KMPRuntime.Lang;
using Xunit;
using ZenteNor.P_Kartoteka_PRZEG;

namespace ZenteNor.Tests.Part008
{
    /// <summary>
    /// The card browse: Narastaj_ switches the list between the month and the whole year of the
    /// same order (keys 1/2, 3/4, 5/6), keeps the card in hand for the list the procedure opens
    /// again and closes the browse (Esc); other orders it leaves as they are.
    /// </summary>
    [Collection("sequential")]
    public class P_Kartoteka_PRZEGTests
    {
        [Fact]
        public void NarastajSwitchesBetweenTheMonthAndTheYearOfTheOrder()
        {
            P_Kartoteka_PRZEG.P_Kartoteka_PRZEG procedure = new P_Kartoteka_PRZEG.P_Kartoteka_PRZEG(null);
            try
            {
                using (Bowse bowse = Bowse.Provide(procedure))
                {
                    bowse.tableAMNKaSTra.Rok = 2024;
                    bowse.tableAMNKaSTra.Miesiac = 5;
                    bowse.tableAMNKaSTra.KRST = 491;
                    bowse.tableAMNKaSTra.NrInw = "A1";
                    bowse.tableAMNKaSTra.SyZak = 2;
                    bowse.tableAMNKaSTra.SyStan = 7;

                    procedure.v_klucz = 3;
                    Narastaj_.Provide(bowse).Run();
                    Assert.Equal(4, procedure.v_klucz);
                    Assert.True(procedure.v_modyfikacja);
                    Assert.Equal("A1", procedure.v_NrInw.S_Indeks.TrimEnd());
                    Assert.Equal(5, procedure.v_Mc.Miesiac);
                    Assert.Equal(7, procedure.v_Stan.Konto_anal_);
                    Assert.True(Strings.StrEquals(Keyboard.PoolKeyBuffer(), EventDefs.KeyEsc));

                    procedure.v_klucz = 2;
                    Narastaj_.Provide(bowse).Run();
                    Assert.Equal(1, procedure.v_klucz);

                    procedure.v_klucz = 7;
                    procedure.v_modyfikacja = false;
                    Narastaj_.Provide(bowse).Run();
                    Assert.Equal(7, procedure.v_klucz);
                    Assert.False(procedure.v_modyfikacja);
                }
            }
            finally
            {
                Keyboard.KeyClear();
            }
        }
    }
}
