using System;
using System.Linq;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using RalsaDex;
using Xunit;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// ZmianaKRSTw2018 VALVOTRO's number change, as its NKaSTra step runs it for a card, on its own
    /// copy of the conversion table DKon2018: the group code at positions 4 to 6 of the inventory
    /// number takes the new KRST, the characters around it stay.
    /// </summary>
    public class ZmienNrWgKrstTests : IDisposable
    {
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string conversions = "dkon2018_zmiennr_test" + salt;

        public ZmienNrWgKrstTests()
        {
            TableDKon2018.SetSource(conversions);
            new TableDKon2018().CreateTable();
            new DataEngine(new TableDKon2018().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(conversions)).Execute();
            ClassRepository.Repository.Register(typeof(ZenteNor.ZmienNrWgKrst.ZmienNrWgKrst));
            ClassRepository.Repository.Register(typeof(ZenteNor.Usun_przed_z_pola.Usun_przed_z_pola));
        }

        public void Dispose()
        {
            TableDKon2018.ResetSource();
        }

        [Fact]
        public void TheGroupCodeInTheNumberTakesTheNewKrst()
        {
            TableDKon2018 conversion = new TableDKon2018();
            conversion.KRSTOld = 491;
            conversion.KRSTNew1 = 492;
            conversion.Insert();

            ZenteNor.AllPrograms.IZmienNrWgKrst change = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IZmienNrWgKrst>(null);
            change.Run(492, "ABC491XYZ");

            Assert.Equal("ABC492XYZ", change.RET_NrInw.Trim());
        }

        /// <summary>
        /// Usun_przed_z_pola, which the change runs first, takes out the hyphens before the slash only.
        /// </summary>
        [Fact]
        public void AHyphenAfterTheSlashStays()
        {
            ZenteNor.AllPrograms.IUsun_przed_z_pola cut = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IUsun_przed_z_pola>(null);
            cut.Run("1-2-3/-4");

            Assert.Equal("123/-4", cut.RET_Pole.Trim());
        }
    }
}
