using System;
using System.Linq;
using KMPRuntime.Database;
using RalsaDex;
using Xunit;
using ZenteNor.P_Edycja_Przesuniecie;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// Before a total receipt is deleted, F3_Usun_dok_'s check Sprawdz_dokumenty clears
    /// v_mozna_usunac when another source document (AMDokOper) concerns the same asset; the
    /// receipt's own record and another asset's documents do not count. AMDokOper is a copy of its
    /// own (SetSource).
    /// </summary>
    public class P_Edycja_PrzesuniecieTests : IDisposable
    {
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string documents = "amdokoper_przes" + salt;

        public P_Edycja_PrzesuniecieTests()
        {
            TableAMDokOper.SetSource(documents);
            new TableAMDokOper().CreateTable();
            new DataEngine(new TableAMDokOper().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(documents)).Execute();
        }

        public void Dispose()
        {
            TableAMDokOper.ResetSource();
        }

        private static void Add(int krst, string nrInw, int rokS, string grpNum, int nr)
        {
            TableAMDokOper document = new TableAMDokOper();
            document.KRST = krst;
            document.NrInw = nrInw;
            document.RokS = rokS;
            document.GrpNum = grpNum;
            document.NR_dokumentu = nr;
            document.Insert();
        }

        private static bool Deletable()
        {
            ZenteNor.P_Edycja_Przesuniecie.P_Edycja_Przesuniecie window = new ZenteNor.P_Edycja_Przesuniecie.P_Edycja_Przesuniecie();
            window.PAR_Rok_S.Rok = 2031;
            window.field_PAR_GrNum = "G1";
            window.PAR_Nr.NR_dokumentu = 5;
            window.tableDokOper_KOP.KRST = 101;
            window.tableDokOper_KOP.NrInw = "A1";
            F3_Usun_dok_ delete = new F3_Usun_dok_(window);
            delete.v_mozna_usunac = true;
            Sprawdz_dokumenty.Provide(delete).Run();
            return delete.v_mozna_usunac;
        }

        [Fact]
        public void AnotherDocumentOfTheAssetBlocksTheReceipt()
        {
            Add(101, "A1", 2031, "G1", 5);
            Add(102, "A1", 2031, "G1", 6);
            Assert.True(Deletable());
            Add(101, "A1", 2031, "G1", 7);
            Assert.False(Deletable());
        }
    }
}
