using System;
using System.Linq;
using KMPRuntime.Database;
using RalsaDex;
using Xunit;
using ZenteNor.P_STyp;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// Before P_STyp's Usun deletes a type, its check Spr_Dok sets v_dok_ when a source document
    /// (AMDokOper) carries the type, so the delete is refused; another type's document does not
    /// count. AMDokOper is a copy of its own (SetSource).
    /// </summary>
    public class P_STypTests : IDisposable
    {
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string documents = "amdokoper_styp" + salt;

        public P_STypTests()
        {
            TableAMDokOper.SetSource(documents);
            new TableAMDokOper().CreateTable();
            new DataEngine(new TableAMDokOper().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(documents)).Execute();
        }

        public void Dispose()
        {
            TableAMDokOper.ResetSource();
        }

        private static bool DocumentsCarry(string type)
        {
            Usun usun = new Usun(new Obsluga_wykazu(new ZenteNor.P_STyp.P_STyp()));
            usun.parent.tableAMSTyp.SyTyp = type;
            Spr_Dok.Provide(usun).Run();
            return usun.v_dok_;
        }

        [Fact]
        public void TypeCarriedByADocumentIsFoundAndAnotherIsNot()
        {
            TableAMDokOper document = new TableAMDokOper();
            document.SyTyp = "T1";
            document.Insert();
            Assert.True(DocumentsCarry("T1"));
            Assert.False(DocumentsCarry("T2"));
        }
    }
}
