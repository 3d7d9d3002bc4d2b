using System;
using System.Linq;
using KMPRuntime.Database;
using RalsaDex;
using Xunit;
using ZenteNor.P_Dostawcy;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// Before P_Dostawcy's Kasuj deletes a supplier, its check Spr_Dok sets v_dok_ when a source
    /// document (AMDokOper) carries the supplier, so the delete is refused; another supplier's
    /// document does not count. AMDokOper is a copy of its own (SetSource).
    /// </summary>
    public class P_DostawcyTests : IDisposable
    {
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string documents = "amdokoper_dost" + salt;

        public P_DostawcyTests()
        {
            TableAMDokOper.SetSource(documents);
            new TableAMDokOper().CreateTable();
            new DataEngine(new TableAMDokOper().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(documents)).Execute();
        }

        public void Dispose()
        {
            TableAMDokOper.ResetSource();
        }

        private static bool DocumentsCarry(int supplier)
        {
            Kasuj kasuj = new Kasuj(new Obsluga_wykazu(new ZenteNor.P_Dostawcy.P_Dostawcy()));
            kasuj.parent.tableAMSlDost.Dostawca = supplier;
            Spr_Dok.Provide(kasuj).Run();
            return kasuj.v_dok_;
        }

        [Fact]
        public void SupplierCarriedByADocumentIsFoundAndAnotherIsNot()
        {
            TableAMDokOper document = new TableAMDokOper();
            document.SyDostaw = 7;
            document.Insert();
            Assert.True(DocumentsCarry(7));
            Assert.False(DocumentsCarry(8));
        }
    }
}
