using System;
using System.Linq;
using KMPRuntime.Database;
using RalsaDex;
using Xunit;
using ZenteNor.P_Mater_odpowiedzialni;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The search by name of P_Mater_odpowiedzialni (Szukaj_po_nazwie) stands the list at the first
    /// person of the year whose name is at or after the typed one, in name order (v0_Klucz 2), and
    /// asks the procedure to open the list again there; a name after the last one finds nothing.
    /// AMSMOd is a copy of its own (SetSource).
    /// </summary>
    public class P_Mater_odpowiedzialniTests : IDisposable
    {
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string persons = "amsmod_szukaj" + salt;

        public P_Mater_odpowiedzialniTests()
        {
            TableAMSMOd.SetSource(persons);
            new TableAMSMOd().CreateTable();
            new DataEngine(new TableAMSMOd().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(persons)).Execute();
            Add(2031, 1, 10, 100, "ADAMSKI");
            Add(2031, 2, 20, 200, "NOWAK");
            Add(2030, 3, 30, 300, "ZIELINSKI");
        }

        public void Dispose()
        {
            TableAMSMOd.ResetSource();
        }

        private static void Add(int rok, int zaklad, int stanowisko, int osoba, string nazwa)
        {
            TableAMSMOd person = new TableAMSMOd();
            person.Rok = rok;
            person.SyZak = zaklad;
            person.SyStan = stanowisko;
            person.SyMOd = osoba;
            person.NaMOd = nazwa;
            person.Insert();
        }

        private static string Found(string name)
        {
            ZenteNor.P_Mater_odpowiedzialni.P_Mater_odpowiedzialni procedure = new ZenteNor.P_Mater_odpowiedzialni.P_Mater_odpowiedzialni();
            procedure.v0_Rok.Rok = 2031;
            procedure.v0_Klucz = 1;
            Szukaj search = new Szukaj(new Obsluga_wykazu(procedure));
            search.v_Nazwa.nazwa_1 = name;
            Szukaj_po_nazwie.Provide(search).Run();
            return procedure.v_modyfikacja ? procedure.v0_SyZak.SY_zakladu_Z + "/" + procedure.v0_SyMod.Konto_anal_ + "/" + procedure.v0_Klucz : "";
        }

        [Fact]
        public void FirstPersonOfTheYearAtOrAfterTheTypedName()
        {
            Assert.Equal("2/200/2", Found("N"));
            Assert.Equal("", Found("Z"));
        }
    }
}
