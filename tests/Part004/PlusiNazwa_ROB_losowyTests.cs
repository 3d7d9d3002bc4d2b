using System;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using Xunit;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// PlusiNazwa_ROB_losowy names a procedure's work file, which in this program is a table of the
    /// database (the procedures hand the name to a table's SetSource). The name must make such a table
    /// whole, its primary key too, whose constraint is named PK_ and the name (TableKastra_KOP, the
    /// work table of Tworzenie arkuszy inwentaryzacyjnych).
    /// </summary>
    [Collection("sequential")]
    public class PlusiNazwa_ROB_losowyTests
    {
        [Fact]
        public void TheWorkTableNamedGetsItsPrimaryKey()
        {
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiNazwa_ROB_losowy.PlusiNazwa_ROB_losowy));
            ClassRepository.Repository.Register(typeof(ZenteNor.Daj_sciezke_TEMPSystem_PROC.Daj_sciezke_TEMPSystem_PROC));
            ZenteNor.PlusiNazwa_ROB_losowy.PlusiNazwa_ROB_losowy naming = new ZenteNor.PlusiNazwa_ROB_losowy.PlusiNazwa_ROB_losowy(null);
            naming.Run();
            string name = Strings.STrim(naming.RET_Plik_roboczy.Pelny_plik);
            TableKastra_KOP.SetSource(name);
            try
            {
                new TableKastra_KOP().CreateTable();
                DataEngine key = new DataEngine(new TableKastra_KOP().GetDatabase(), "SELECT CONSTRAINT_NAME FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS WHERE TABLE_NAME = @Tabela AND CONSTRAINT_TYPE = 'PRIMARY KEY'");
                key.AddQuery("Tabela", name);
                key.InitSource();
                Assert.True(key.HasRow(0), name);
            }
            finally
            {
                DataEngine drop = new DataEngine(new TableKastra_KOP().GetDatabase(), "IF EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = @Tabela) DROP TABLE " + DataEngine.MakeSafeName(name));
                drop.AddKnown("Tabela", name);
                drop.Execute();
                TableKastra_KOP.ResetSource();
            }
        }
    }
}
