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
            document.Rok = 2031;
            document.Mies = 3;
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

        /// <summary>
        /// Kontrole's Przetran_Nie, run for a transfer (MM) of 03.2031, sets vs_ale_ma_dokumenty
        /// when the asset has another document of that month not yet passed to the cards. Its filter
        /// compares the bool v_wiele_przerz with 1; for the run the database's int-to-boolean cast is
        /// PostgreSQL's own (explicit), as in a copy of the database made with pg_dump.
        /// </summary>
        [Fact]
        public void AnotherUnpassedDocumentStopsTheTransfer()
        {
            Add(101, "A1", 2031, "G1", 7);
            Cast("e");
            ZenteNor.P_Edycja_Przesuniecie.P_Edycja_Przesuniecie window = new ZenteNor.P_Edycja_Przesuniecie.P_Edycja_Przesuniecie();
            window.PAR_Rok_Wpr.Rok = 2031;
            window.PAR_M_c_Wpr.Miesiac = 3;
            window.PAR_Rok_S.Rok = 2031;
            window.field_PAR_GrNum = "G1";
            window.PAR_Nr.NR_dokumentu = 5;
            window.tableDokOper_KOP.KRST = 101;
            window.tableDokOper_KOP.NrInw = "A1";
            try
            {
                Przetran_Nie.Provide(new Kontrole(window)).Run();
            }
            finally
            {
                Cast("i");
            }
            Assert.True(window.vs_ale_ma_dokumenty);
        }

        private static void Cast(string context)
        {
            DataEngine cast = new DataEngine(new TableAMDokOper().GetDatabase(), "UPDATE pg_cast SET castcontext = @context WHERE castsource = 23 AND casttarget = 16");
            cast.AddKnown("context", context);
            cast.Execute();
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
