using System;
using System.Globalization;
using System.Threading;
using KMPRuntime.Lang;
using Xunit;

namespace ZenteNor.Tests.Lang
{
    /// <summary>
    /// The picture rules that the Data* field classes and the reports rest on: text written by
    /// Language.Str must read back through the Val* functions, and keep its column width.
    /// </summary>
    public class LanguageTests
    {
        private static void InPolishSeparators(Action check)
        {
            CultureInfo previous = Thread.CurrentThread.CurrentCulture;
            CultureInfo culture = (CultureInfo)CultureInfo.InvariantCulture.Clone();
            culture.NumberFormat.NumberDecimalSeparator = ",";
            culture.NumberFormat.NumberGroupSeparator = " ";
            Thread.CurrentThread.CurrentCulture = culture;
            try { check(); }
            finally { Thread.CurrentThread.CurrentCulture = previous; }
        }

        [Fact]
        public void AmountsKeepTheirColumnWidthSignAndGrouping()
        {
            InPolishSeparators(() =>
            {
                Assert.Equal("  -1 234 567,89", Language.Str(-1234567.891m, "N#########.##C"));
                Assert.Equal(15, Language.Str(0m, "N#########.##C").Length);
                Assert.Equal("          12,35", Language.Str(12.345m, "N#9.2C"));
                Assert.Equal("100,00", Language.Str(100m, "###.##"));
                Assert.Equal("***", Language.Str(1000, "###"));
                Assert.Equal(" 5", Language.Str(5, "#2"));
            });
        }

        [Fact]
        public void PaddedAndZeroPicturesBuildFixedKeys()
        {
            Assert.Equal("004", Language.Str(4, "#3P0Z0"));
            Assert.Equal("000", Language.Str(0, "#3P0Z0"));
            Assert.Equal("0000123", Language.Str(123L, "#######P0Z0"));
            Assert.Equal("  4", Language.Str(4, "#3Z0"));
            Assert.Equal("   ", Language.Str(0, "###Z"));
            Assert.Equal("2023 5", Language.Str(2023, "#4") + Language.Str(5, "#2"));
        }

        [Fact]
        public void NumbersReadBackFromTheirText()
        {
            InPolishSeparators(() =>
            {
                Assert.Equal(-1234567.89m, Language.ValDec(Language.Str(-1234567.89m, "N#########.##C"), "N#########.##C", 0));
                Assert.Equal(12.35m, Language.ValDec("12,345", "##.##", 0));
                Assert.Equal(7, Language.ValInt("007", "###P0Z0", null, 0));
                Assert.Equal(0, Language.ValInt("   ", "####", null, 0));
                Assert.Equal(-1, Language.ValInt("abc", "####", null, -1));
                Assert.Equal(9, Language.ValInt("13", "##", new[] { "0-12" }, 9));
                Assert.Equal(12, Language.ValInt("12", "##", new[] { "0-12" }, 9));
                Assert.Equal(-5, Language.ValInt("-5", "N####", new[] { "-32768-32767" }, 0));
            });
        }

        [Fact]
        public void TextIsPaddedCutAndUpperCasedToThePicture()
        {
            Assert.Equal("ab   ", Language.ZeroStr("ab", "XXXXX"));
            Assert.Equal("abc", Language.ZeroStr("abcdef", "XXX"));
            Assert.Equal("ABC", Language.ZeroStr("abc", "UUU"));
            Assert.Equal("Kowal", Language.ZeroStr("kowal", "UXXXX"));
            Assert.Equal("12-345", Language.ValStr("12-345", "##-###"));
            Assert.Equal("      ", "".ZeroStr("XXXXXX"));
        }

        [Fact]
        public void FlagsShowAndReadTheirRangeTexts()
        {
            string[] range = { "Tak", "Nie" };
            Assert.Equal("T", Language.Str(true, "X", range));
            Assert.True(Language.ValBool(Language.Str(true, "X", range), "X", range, false));
            Assert.False(Language.ValBool(Language.Str(false, "X", range), "X", range, true));
            Assert.Equal("Czy", Language.Str(true, "XXX", new[] { "Czy", "Nie" }));
            Assert.True(Language.ValBool(Language.Str(true, "X"), "X", null, false));
            Assert.True(Language.ValBool("?", "X", null, true));
        }

        [Fact]
        public void DatesFollowThePictureAndTheEmptyDate()
        {
            DateTime day = new DateTime(2023, 5, 7);
            Assert.Equal("2023/05/07", Language.Str(day, "YYYY/MM/DDZ"));
            Assert.Equal("07/05/2023", Language.Str(day, "##/##/####"));
            Assert.Equal("          ", Language.Str(new DateTime(0), "DD/MM/YYYYZ"));
            Assert.Equal(new DateTime(2023, 5, 1), Language.DVal("01." + Language.Str(5, "#2") + "." + Language.Str(2023, "#4"), "DD.MM.YYYY"));
            Assert.Equal(new DateTime(2023, 5, 1), Language.DVal("01" + Language.Str(5, "##") + Language.Str(2023, "####"), "DDMMYYYY"));
            Assert.Equal(new DateTime(0), Language.DVal("31.02.2023", "DD.MM.YYYY"));
            Assert.Equal(new DateTime(0), Language.DVal("", "DD/MM/YYYY"));
            Assert.Equal(new TimeSpan(12, 30, 5), Language.TVal(Language.Str(new TimeSpan(12, 30, 5), "HH:MM:SS"), "HH:MM:SS"));
        }
    }
}
