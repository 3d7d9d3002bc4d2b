using System;
using System.Linq;
using KMPRuntime.Database;
using RalsaDex;
using Xunit;
using ZenteNor.P_SRoMaj;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// When a kind of assets is changed, OK_SYGRP's checks leave its group open to change
    /// (Edycja's v_mod_SyGrp) only while no asset card (Kastra, AMNKaSTra) and no source document
    /// (DokOper, AMDokOper) carries the kind. Both tables are copies of their own (SetSource).
    /// </summary>
    public class P_SRoMajTests : IDisposable
    {
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string cards = "amnkastra_sromaj" + salt;
        private static readonly string documents = "amdokoper_sromaj" + salt;

        public P_SRoMajTests()
        {
            TableAMNKaSTra.SetSource(cards);
            new TableAMNKaSTra().CreateTable();
            new DataEngine(new TableAMNKaSTra().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(cards)).Execute();
            TableAMDokOper.SetSource(documents);
            new TableAMDokOper().CreateTable();
            new DataEngine(new TableAMDokOper().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(documents)).Execute();
        }

        public void Dispose()
        {
            TableAMNKaSTra.ResetSource();
            TableAMDokOper.ResetSource();
        }

        private static bool GroupMayChange(string kind)
        {
            Edycja edycja = new Edycja(new Obsluga_wykazu(new ZenteNor.P_SRoMaj.P_SRoMaj()));
            edycja.v_SyRodzMaj.SySlownik = kind;
            OK_SYGRP checks = new OK_SYGRP(edycja);
            Kastra.Provide(checks).Run();
            if (edycja.v_mod_SyGrp)
                DokOper.Provide(checks).Run();
            return edycja.v_mod_SyGrp;
        }

        [Fact]
        public void GroupOfAKindChangesOnlyWhileNoCardAndNoDocumentCarriesIt()
        {
            TableAMNKaSTra card = new TableAMNKaSTra();
            card.SyRoMaj = "R1";
            card.Insert();
            TableAMDokOper document = new TableAMDokOper();
            document.SyRoMaj = "R2";
            document.Insert();
            Assert.False(GroupMayChange("R1"));
            Assert.False(GroupMayChange("R2"));
            Assert.True(GroupMayChange("R3"));
        }
    }
}
