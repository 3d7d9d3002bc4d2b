using System;
using System.Linq;
using KMPRuntime.Database;
using RalsaDex;
using Xunit;

namespace ZenteNor.Tests.DataLayer
{
    /// <summary>
    /// Dziennik skrócony hands its work table's name to TableROB_DokOper_Dzienik_1 as its field holds it,
    /// padded with blanks to the field's width. CreateTable looks the name up before it creates the table
    /// (TABLE_NAME = the name); as on SQL Server, the trailing blanks do not count in that comparison, so
    /// a table that stands is found and not created again.
    /// </summary>
    public class TableROB_DokOper_Dzienik_1Tests : IDisposable
    {
        private static readonly string source = "rob_dziennik_padded"
            + (AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF);

        public TableROB_DokOper_Dzienik_1Tests()
        {
            TableROB_DokOper_Dzienik_1.SetSource(source);
        }

        public void Dispose()
        {
            new DataEngine(new TableROB_DokOper_Dzienik_1().GetDatabase(), "DROP TABLE " + DataEngine.MakeSafeName(source)).Execute();
            TableROB_DokOper_Dzienik_1.ResetSource();
        }

        [Fact]
        public void APaddedNameFindsTheTableThatStands()
        {
            new TableROB_DokOper_Dzienik_1().CreateTable();
            TableROB_DokOper_Dzienik_1.ResetSource();
            TableROB_DokOper_Dzienik_1.SetSource(source.PadRight(60));
            new TableROB_DokOper_Dzienik_1().CreateTable();
        }
    }
}
