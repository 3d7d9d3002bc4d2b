using System;
using System.Linq;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using RalsaDex;
using Xunit;
using ZenteNor.PlusKaOpis_WYDR;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The printout of the asset cards prints the columns that the definition of its base and
    /// operator lays down: the frame of the page gets, after the three fixed columns, each defined
    /// column in its order with its name and width, and the print width grows by them. The
    /// definitions are a copy of their own.
    /// </summary>
    public class PlusKaOpis_WYDRTests : IDisposable
    {
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string definitions = "defprzegl_kaopis_test" + salt;

        public PlusKaOpis_WYDRTests()
        {
            TableDefPrzegl.SetSource(definitions);
            new TableDefPrzegl().CreateTable();
            new DataEngine(new TableDefPrzegl().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(definitions)).Execute();
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusCentruj_tekst_PROC.PlusCentruj_tekst_PROC));
        }

        public void Dispose()
        {
            TableDefPrzegl.ResetSource();
        }

        private static void Column(string operatorSymbol, int number, string name, int width)
        {
            TableDefPrzegl column = new TableDefPrzegl();
            column.BAZA.SySlownik = "KAOPIS";
            column.Symbol.Operator = operatorSymbol;
            column.NrKolumny.Nr_kolejny = number;
            column.OpisKolumny.NazwaTresc_operacji = name;
            column.SzerKolumny.Nr_kolejny = width;
            column.Insert();
        }

        [Fact]
        public void TheFrameCarriesTheColumnsOfTheOperatorsDefinition()
        {
            Column("JAN", 2, "Wartość", 12);
            Column("JAN", 1, "Nazwa", 10);
            Column("EWA", 1, "Opis", 20);

            PlusKaOpis_WYDR.PlusKaOpis_WYDR procedure = new PlusKaOpis_WYDR.PlusKaOpis_WYDR(null);
            procedure.PAR_Baza.SySlownik = "KAOPIS";
            procedure.PAR_Ident_.Operator = "JAN";
            Szer_Wydruku.Provide(procedure).Run();

            Assert.Equal(27 + 11 + 13, procedure.P_szerokosc_wydruku);
            Assert.Equal("| L.p.| KRŚT |Nr inwetarz.|Nazwa     |Wartość     |", procedure.v_Ramka_Nazwy.Linia_wydruku.TrimEnd());
        }
    }
}
