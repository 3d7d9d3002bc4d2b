/*
 * Tests the save step Zapis on an Enter window built over Browse for the AMOR base and operator
 * ANNA. Two operators' columns are seeded, and then column 2 is moved to position 0. Each
 * operator's definition is read back as sorted field:column pairs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using RalsaDex;
using Xunit;
using ZenteNor.PlusDefinicja_przegladarki_PROC;
using Procedure = ZenteNor.PlusDefinicja_przegladarki_PROC.PlusDefinicja_przegladarki_PROC;

namespace ZenteNor.Tests.Part009
{
    /// <summary>
    /// PlusDefinicja_przegladarki_PROC's save (Zapis, run from its Enter window over Browse): a
    /// column whose new position is 0 is dropped from the browser definition (DefPrzegl, on its own
    /// copy through SetSource) of the base and operator, and the columns left are numbered 1, 2, ...
    /// again; another operator's columns stay as they were.
    /// </summary>
    public class PlusDefinicja_przegladarki_PROCTests : IDisposable
    {
        /// <summary>
        /// The suffix is a 24-bit hash of the base directory, so the copy's name is fixed for one
        /// directory and differs between directories.
        /// </summary>
        private static readonly string source = "defprzegl_test"
            + (AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF);

        public PlusDefinicja_przegladarki_PROCTests()
        {
            TableDefPrzegl.SetSource(source);
            TableDefPrzegl table = new TableDefPrzegl();
            table.CreateTable();
            new DataEngine(table.GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(source)).Execute();
        }

        public void Dispose()
        {
            // Clears keys the run may leave in the runtime's buffer so they do not reach the next
            // test.
            Keyboard.KeyClear();
            TableDefPrzegl.ResetSource();
        }

        private static void Column(string op, int field, int column)
        {
            TableDefPrzegl row = new TableDefPrzegl();
            row.BAZA.SySlownik = "AMOR";
            row.Symbol.Operator = op;
            row.PoleZBazy.Nr_kolejny = field;
            row.NrKolumny.Nr_kolejny = column;
            row.Write();
        }

        /// <summary>
        /// Reads back the rows of one operator in key order and returns field:column pairs. They
        /// are sorted as strings; with the two-digit fields used here that is also numeric order.
        /// </summary>
        private static string Columns(string op)
        {
            TableDefPrzegl table = new TableDefPrzegl();
            table.SetFields("BAZA,Symbol,PoleZBazy,NrKolumny");
            table.CreateTable();
            table.SetWhereFilter("(Symbol = @SymbolMin)");
            table.SetOrder(table.GetKey(1, true));
            DataEngine data = table.GetSource();
            data.AddQuery("SymbolMin", table.PrepareSymbol(op));
            data.InitSource();
            List<string> columns = new List<string>();
            for (int i = 0; data.HasRow(i); i++)
            {
                DataRowView row = data.ReadRow(i);
                table.ReadPoleZBazy(row);
                table.ReadNrKolumny(row);
                columns.Add(table.PoleZBazy.Nr_kolejny + ":" + table.NrKolumny.Nr_kolejny);
            }
            columns.Sort();
            return string.Join(",", columns);
        }

        [Fact]
        public void DroppingAColumnClosesTheGapOfTheOperatorsDefinition()
        {
            Column("ANNA", 11, 1);
            Column("ANNA", 12, 2);
            Column("ANNA", 13, 3);
            // EWA's columns have gaps at 1 and 3; they still have them afterwards, which shows
            // renumbering stays within ANNA.
            Column("EWA", 21, 2);
            Column("EWA", 22, 4);

            Procedure procedure = new Procedure();
            procedure.P_BAZA.SySlownik = "AMOR";
            procedure.P_IDENT.Operator = "ANNA";
            Enter enter = new Enter(new Browse(procedure));
            enter.vs_nr_kolumny_PRZED.Nr_kolejny = 2;
            enter.vs_nr_kolumny_PO.Nr_kolejny = 0;
            Zapis.Provide(enter).Run();

            // Column 2 (field 12) is gone, and field 13 moves from 3 to 2 so ANNA's positions are
            // 1, 2 again.
            Assert.Equal("11:1,13:2", Columns("ANNA"));
            Assert.Equal("21:2,22:4", Columns("EWA"));
        }
    }
}
