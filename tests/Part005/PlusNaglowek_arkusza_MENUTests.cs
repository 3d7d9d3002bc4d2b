using System;
using System.Linq;
using KMPRuntime.Database;
using RalsaDex;
using Xunit;
using ZenteNor.PlusNaglowek_arkusza_MENU;

namespace ZenteNor.Tests.Part005
{
    /// <summary>
    /// The sheet header (Naglowek arkusza): Zapis writes the header of the year, month and
    /// inventory field the menu step holds, Odczyt reads it back into the form; a blank underline
    /// character is read as "G". NagInw is a copy of its own (SetSource).
    /// </summary>
    public class PlusNaglowek_arkusza_MENUTests : IDisposable
    {
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;

        public PlusNaglowek_arkusza_MENUTests()
        {
            TableNagInw.SetSource("naginw_nagl" + salt);
            new TableNagInw().CreateTable();
            new DataEngine(new TableNagInw().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName("naginw_nagl" + salt)).Execute();
        }

        public void Dispose()
        {
            TableNagInw.ResetSource();
        }

        [Fact]
        public void ZapisWritesTheHeaderAndOdczytReadsItBack()
        {
            ZenteNor.PlusNaglowek_arkusza_MENU.PlusNaglowek_arkusza_MENU menu = new ZenteNor.PlusNaglowek_arkusza_MENU.PlusNaglowek_arkusza_MENU(null);
            menu.v_Rok.Rok = 2026; menu.v_Mc.Miesiac = 11; menu.v_SyPoSpis.SySlownik = "P1";
            Naglowek_arkusza_MENU form = new Naglowek_arkusza_MENU(menu);
            form.v_Przewod.nazwa_1 = "Kowalski"; form.v_ilepust = 3; form.v_znak = " ";
            Zapis.Provide(form).Run();

            Naglowek_arkusza_MENU read = new Naglowek_arkusza_MENU(menu);
            Odczyt.Provide(read).Run();
            Assert.Equal("Kowalski", read.v_Przewod.nazwa_1.Trim());
            Assert.Equal(3, read.v_ilepust);
            Assert.Equal("G", read.v_znak);

            menu.v_SyPoSpis.SySlownik = "P2";
            Naglowek_arkusza_MENU other = new Naglowek_arkusza_MENU(menu);
            Odczyt.Provide(other).Run();
            Assert.Equal("", other.v_Przewod.nazwa_1.Trim());
        }
    }
}
