using System;
using System.Linq;
using KMPRuntime.Database;
using RalsaDex;
using Xunit;
using ZenteNor.PlusOpcje_logiczne_MENU;

namespace ZenteNor.Tests.Part005
{
    /// <summary>
    /// Logical options (Opcje logiczne): Zapis writes the option window's flags under the operator
    /// and the option's name (Przepisz_60 copies them field by field), Odczyt reads the list's
    /// current set back into a fresh window. Opcje_raportow is a copy of its own (SetSource).
    /// </summary>
    [Collection("sequential")]
    public class PlusOpcje_logiczne_MENUTests : IDisposable
    {
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;

        public PlusOpcje_logiczne_MENUTests()
        {
            TableOpcje_raportow.SetSource("opcjelog" + salt);
            new TableOpcje_raportow().CreateTable();
            new DataEngine(new TableOpcje_raportow().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName("opcjelog" + salt)).Execute();
        }

        public void Dispose()
        {
            TableOpcje_raportow.ResetSource();
        }

        [Fact]
        public void SavedOptionsReadBackIntoTheWindow()
        {
            Browse list = new Browse(new ZenteNor.PlusOpcje_logiczne_MENU.PlusOpcje_logiczne_MENU());
            Modyf written = new Modyf(list);
            written.v_operator.Operator = "OPC1";
            written.v_nazwa = "Roczna";
            written.v_MetBil_L.Tak_Nie_P = true;
            written.v_StopaBilPod_1.Tak_Nie_P = true;
            written.v_WieleKont_Tak.Tak_Nie_P = true;
            Zapis.Provide(written).Run();

            list.tableOpcje_raportow.Operator.Operator = "OPC1";
            list.tableOpcje_raportow.NaOpcji = "Roczna";
            Modyf read = new Modyf(list);
            read.PAR_Modyfikacja = true;
            Odczyt.Provide(read).Run();
            Assert.Equal("Roczna", read.v_nazwa.Trim());
            Assert.True(read.v_MetBil_L.Tak_Nie_P);
            Assert.True(read.v_StopaBilPod_1.Tak_Nie_P);
            Assert.True(read.v_WieleKont_Tak.Tak_Nie_P);
            Assert.False(read.v_MetBil_D.Tak_Nie_P);
            Assert.False(read.v_WieleKont_Nie.Tak_Nie_P);
        }
    }
}
