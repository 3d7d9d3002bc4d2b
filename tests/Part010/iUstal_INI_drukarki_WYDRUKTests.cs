/*
 * Checks which printer row the setup procedure picks. The constructor points the printer table at
 * a salted copy and empties it, and the helper adds rows keyed to the current user. The test runs
 * the procedure before and after a row of type "O" exists.
 */
using System;
using System.Linq;
using KMPRuntime.Auth;
using KMPRuntime.Database;
using RalsaDex;
using Xunit;

namespace ZenteNor.Tests.Part010
{
    /// <summary>
    /// Setting up the user's printer: the procedure looks for the current user's row of type "O" in the
    /// printer table (its own salted copy) and holds it when there is one.
    /// </summary>
    public class iUstal_INI_drukarki_WYDRUKTests : IDisposable
    {
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string printers = "drukarki_test" + salt;

        public iUstal_INI_drukarki_WYDRUKTests()
        {
            TableDrukarki.SetSource(printers);
            new TableDrukarki().CreateTable();
            new DataEngine("INFRA", "DELETE FROM " + DataEngine.MakeSafeName(printers)).Execute();
        }

        public void Dispose()
        {
            TableDrukarki.ResetSource();
        }

        /// <summary>
        /// Values pass through the table's Prepare methods, so they are stored in the form the
        /// field definitions give them. The operator is the current user upper-cased, so every row
        /// belongs to whoever runs the test.
        /// </summary>
        private static void Printer(string type, string symbol)
        {
            TableDrukarki table = new TableDrukarki();
            DataEngine insert = new DataEngine("INFRA", "INSERT INTO " + DataEngine.MakeSafeName(printers) + " (Typ, OperatorSymboldr, Symbol) VALUES (@Typ, @Operator, @Symbol)");
            insert.AddKnown("Typ", table.PrepareTyp(type));
            insert.AddKnown("Operator", table.PrepareOperatorSymbol_dr_(Users.User(0).ToUpper()));
            insert.AddKnown("Symbol", symbol);
            insert.Execute();
        }

        [Fact]
        public void TheUsersPrinterOfTypeOIsFound()
        {
            Printer("X", "INNA");
            ZenteNor.iUstal_INI_drukarki_WYDRUK.iUstal_INI_drukarki_WYDRUK setting = ZenteNor.iUstal_INI_drukarki_WYDRUK.iUstal_INI_drukarki_WYDRUK.Provide(null);
            setting.Run();
            // Only a row of type "X" exists at this point, so no printer is found and the flag
            // stays false.
            Assert.False(setting.v_Jest_DEF);

            Printer("O", "HP1");
            // A fresh instance is provided for the second run, so its flag and found row come only
            // from that run.
            setting = ZenteNor.iUstal_INI_drukarki_WYDRUK.iUstal_INI_drukarki_WYDRUK.Provide(null);
            setting.Run();
            Assert.True(setting.v_Jest_DEF);
            // Trim removes the field's padding before the symbol is compared.
            Assert.Equal("HP1", setting.tableDrukarkiLink2.Symbol.Operator.Trim());
        }
    }
}
