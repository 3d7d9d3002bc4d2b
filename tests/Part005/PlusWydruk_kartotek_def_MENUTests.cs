using System;
using System.Linq;
using KMPRuntime.Database;
using RalsaDex;
using Xunit;
using ZenteNor.PlusWydruk_kartotek_def_MENU;

namespace ZenteNor.Tests.Part005
{
    /// <summary>
    /// A card printout layout (Wydruk kartotek - definicje): Zapisz writes the dialog's name and
    /// section flags under the operator and symbol, Wczytaj_40 reads them back into a fresh dialog.
    /// WydrKart is a copy of its own (SetSource).
    /// </summary>
    public class PlusWydruk_kartotek_def_MENUTests : IDisposable
    {
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;

        public PlusWydruk_kartotek_def_MENUTests()
        {
            TableWydrKart.SetSource("wydrkart_def" + salt);
            new TableWydrKart().CreateTable();
            new DataEngine(new TableWydrKart().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName("wydrkart_def" + salt)).Execute();
        }

        public void Dispose()
        {
            TableWydrKart.ResetSource();
        }

        [Fact]
        public void SavedLayoutReadsBackIntoTheDialog()
        {
            Browse list = new Browse(new ZenteNor.PlusWydruk_kartotek_def_MENU.PlusWydruk_kartotek_def_MENU());
            DopiszMod_ written = new DopiszMod_(list);
            written.VE_Opcja.Operator = "UKL1";
            written.VE_Nazwa.Nazwa = "Pełna karta";
            written.VE_Wymiar.Tak_Nie_P = true;
            written.VE_Dostawca.Tak_Nie_P = true;
            Zapisz.Provide(written).Run();

            list.tableWydrKart.Operator.Operator = "";
            DopiszMod_ read = new DopiszMod_(list);
            read.PAR_Modyfikacja = true;
            read.VE_Opcja.Operator = "UKL1";
            Wczytaj_40.Provide(read).Run();
            Assert.True(read.VE_Wymiar.Tak_Nie_P);
            Assert.True(read.VE_Dostawca.Tak_Nie_P);
            Assert.False(read.VE_Typ.Tak_Nie_P);
        }
    }
}
