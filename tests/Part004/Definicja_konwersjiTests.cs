/*
 * Checks that action 15 of the conversion list restores old accounts. It fills a fresh per-run
 * table with two rows, runs the action and reads the accounts back in row order. The constructor
 * points TableAMKonwersja at that table and recreates it, and Dispose points it back.
 */
using System;
using System.Data;
using System.Linq;
using KMPRuntime.Database;
using RalsaDex;
using Xunit;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// Action 15 of the account conversion list (Przywroc_OLDy) puts every row's old account back as
    /// its new account; run on its own copy of AMKonwersja (SetSource).
    /// </summary>
    public class Definicja_konwersjiTests : IDisposable
    {
        /// <summary>
        /// A hash of the test binaries' folder, masked to its low 24 bits so it is never negative;
        /// test runs from different folders get different table names.
        /// </summary>
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string source = "amkonwersja_test" + salt;

        public Definicja_konwersjiTests()
        {
            TableAMKonwersja.SetSource(source);
            // The table is dropped before CreateTable, so rows left by an earlier run cannot
            // remain.
            new DataEngine(new TableAMKonwersja().GetDatabase(), "DROP TABLE IF EXISTS " + DataEngine.MakeSafeName(source)).Execute();
            new TableAMKonwersja().CreateTable();
        }

        public void Dispose()
        {
            TableAMKonwersja.ResetSource();
        }

        private static void Add(int synt, string konto, string kontoOld)
        {
            TableAMKonwersja row = new TableAMKonwersja();
            row.Rok = 2024;
            row.Synt.Konto_synt_ = synt;
            row.Konto = konto;
            row.KontoOld = kontoOld;
            row.Insert();
        }

        [Fact]
        public void PrzywrocOLDyPutsTheOldAccountBackInEveryRow()
        {
            Add(10, "400-01", "401-01");
            // The second row has an empty new account, so the old account has to be copied in even
            // where nothing was there.
            Add(11, "", "402-02");

            ZenteNor.Definicja_konwersji.Przywroc_OLDy.Provide(null).Run();

            TableAMKonwersja read = new TableAMKonwersja();
            DataEngine rows = read.GetSource();
            rows.InitSource();
            string[] konta = Enumerable.Range(0, 2).Select(i =>
            {
                DataRowView row = rows.ReadRow(i);
                read.ReadKonto(row);
                return read.Konto.Trim();
            }).ToArray();
            // Exactly two rows remain, so the action adds no row.
            Assert.False(rows.HasRow(2));
            Assert.Equal(new[] { "401-01", "402-02" }, konta);
        }
    }
}
