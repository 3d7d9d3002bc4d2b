/*
 * Checks the picture rules of the runtime's Language helpers and of the generated Data* field
 * classes: values written under a picture keep a fixed width, pad, sign, group or blank as the
 * picture says, and read back to the value. Reading falls back to zero, to the given default or to
 * the empty date when the input is out of range or unreadable. Amount pictures follow the current
 * culture's separators, so the amount test runs inside InPolishSeparators, which swaps the culture
 * and always restores it. The other tests use pictures whose output does not depend on separators.
 */
using System;
using System.Globalization;
using System.Threading;
using KMPRuntime.Lang;
using Xunit;

namespace ZenteNor.Tests.Lang
{
    /// <summary>
    /// The picture rules that the Data* field classes, the keys the procedures build and the
    /// reports rest on: text written under a picture keeps its width and reads back to the value.
    /// </summary>
    public class LanguageTests
    {
        /// <summary>
        /// Runs the check with a comma as the decimal separator and a space as the group separator,
        /// then restores the thread's previous culture.
        /// </summary>
        private static void InPolishSeparators(Action check)
        {
            CultureInfo previous = Thread.CurrentThread.CurrentCulture;
            // The culture is cloned from the invariant culture, so only the two separators differ
            // from it and the results do not depend on the machine's own culture.
            CultureInfo culture = (CultureInfo)CultureInfo.InvariantCulture.Clone();
            culture.NumberFormat.NumberDecimalSeparator = ",";
            culture.NumberFormat.NumberGroupSeparator = " ";
            Thread.CurrentThread.CurrentCulture = culture;
            // The restore is in finally, so a failing assertion inside the check does not leave
            // the changed culture on the thread for later tests.
            try { check(); }
            finally { Thread.CurrentThread.CurrentCulture = previous; }
        }

        [Fact]
        public void AmountsKeepTheirColumnWidthSignAndGroupingAndReadBack()
        {
            InPolishSeparators(() =>
            {
                RalsaDex.Datawartosc value = new RalsaDex.Datawartosc();
                value.wartosc = -1234567.891m;
                // The amount is rounded to two decimals, grouped by thousands and right-aligned in
                // the field's fixed width, with the sign in front of the digits.
                Assert.Equal("      -1 234 567,89", value.wartosc_String);
                // Group spaces are accepted on input and the third decimal is rounded away: 12
                // 345,675 is stored as 12345.68.
                value.wartosc_String = "12 345,675";
                Assert.Equal(12345.68m, value.wartosc);
                // Text that does not parse gives zero rather than an exception.
                value.wartosc_String = "abc";
                Assert.Equal(0m, value.wartosc);

                // The result's width comes from the picture, not from the value, so it stays the
                // same for any amount that fits.
                Assert.Equal("          12,35", Language.Str(12.345m, "N#9.2C"));
                // Each '#' after the point is a decimal place and is always written, with the
                // culture's comma, so 100 becomes 100,00.
                Assert.Equal("100,00", Language.Str(100m, "###.##"));
                // A value with more digits than the picture allows is shown as stars of the
                // picture's width (1000 under three digits).
                Assert.Equal("***", Language.Str(1000, "###"));
                // ValDec rounds to the picture's two decimals, so 12,345 reads as 12.35. The last
                // argument is the fallback for unreadable text.
                Assert.Equal(12.35m, Language.ValDec("12,345", "##.##", 0));
            });
        }

        [Fact]
        public void KeyPicturesPadWithZerosAndBlankZero()
        {
            RalsaDex.DataKonto_anal_ account = new RalsaDex.DataKonto_anal_();
            account.Konto_anal_ = 123;
            // Account keys are zero-padded to seven digits, so they sort and compare as text in
            // numeric order.
            Assert.Equal("0000123", account.Konto_anal__String);
            account.Konto_anal__String = "0000042";
            Assert.Equal(42, account.Konto_anal_);

            RalsaDex.DataSY_zakladu_Z plant = new RalsaDex.DataSY_zakladu_Z();
            // A new field shows the zero-padded zero rather than blanks.
            Assert.Equal("000", plant.SY_zakladu_Z_String);
            plant.SY_zakladu_Z = 4;
            Assert.Equal("004", plant.SY_zakladu_Z_String);

            // This picture pads with spaces instead of zeros.
            Assert.Equal("  4", Language.Str(4, "#3Z0"));
            // A Z picture shows zero as blanks of the full width, so a zero leaves an empty column
            // of the right size.
            Assert.Equal("   ", Language.Str(0, "###Z"));
            // A wider picture pads on the left with spaces: 5 under "#2" is " 5". Keys joined from
            // several pictures therefore keep each part's width.
            Assert.Equal("2023 5", Language.Str(2023, "#4") + Language.Str(5, "#2"));
        }

        [Fact]
        public void WholeNumbersReadWithinTheirRange()
        {
            RalsaDex.DataMiesiac month = new RalsaDex.DataMiesiac();
            month.Miesiac_String = "12";
            Assert.Equal(12, month.Miesiac);
            month.Miesiac_String = "13";
            // Thirteen is outside the month field's range, so it reads as zero rather than as 13.
            Assert.Equal(0, month.Miesiac);
            month.Miesiac_String = " 7";
            // The string view returns the text as it was set, leading space included, and does not
            // reformat it.
            Assert.Equal(" 7", month.Miesiac_String);

            // Blank text reads as the default passed in, here 0.
            Assert.Equal(0, Language.ValInt("   ", "####", null, 0));
            // Unreadable text also gives the passed default, here -1, so callers can tell it apart
            // from a real zero.
            Assert.Equal(-1, Language.ValInt("abc", "####", null, -1));
            // The range strings limit the accepted values. -5 lies inside the signed 16-bit range
            // given, so it is kept.
            Assert.Equal(-5, Language.ValInt("-5", "N####", new[] { "-32768-32767" }, 0));
        }

        [Fact]
        public void TextIsPaddedCutAndUpperCasedToThePicture()
        {
            RalsaDex.Datanazwa_1 name = new RalsaDex.Datanazwa_1();
            name.nazwa_1 = "kowalski";
            // The name field capitalises the first letter and pads with spaces to its 30
            // characters.
            Assert.Equal("Kowalski".PadRight(30), name.nazwa_1);

            // An X picture cuts longer text to the picture's length.
            Assert.Equal("abc", Language.ZeroStr("abcdef", "XXX"));
            // A U picture upper-cases the text.
            Assert.Equal("ABC", Language.ZeroStr("abc", "UUU"));
            // Literal characters in the picture, such as the hyphen, are kept in the result.
            Assert.Equal("12-345", Language.ValStr("12-345", "##-###"));
            // An empty string still comes back as blanks of the picture's width. ZeroStr is also
            // usable as an extension method.
            Assert.Equal("      ", "".ZeroStr("XXXXXX"));
        }

        [Fact]
        public void FlagsShowAndReadTheirRangeTexts()
        {
            RalsaDex.DataTak_Nie_P flag = new RalsaDex.DataTak_Nie_P();
            flag.Tak_Nie_P_String = "T";
            // Input is matched to the range texts: both the single letter and a full word are
            // accepted.
            Assert.True(flag.Tak_Nie_P);
            flag.Tak_Nie_P_String = "Nie";
            Assert.False(flag.Tak_Nie_P);

            string[] range = { "Czy", "Nie" };
            // With a range, true is shown as the first range text, cut to the one-character
            // picture.
            Assert.Equal("C", Language.Str(true, "X", range));
            // The cut text reads back to true, so a flag written under a short picture survives a
            // round trip.
            Assert.True(Language.ValBool(Language.Str(true, "X", range), "X", range, false));
            // Without a range, the built-in text for true is used.
            Assert.Equal("Tak", Language.Str(true, "XXX"));
            // Text matching neither value gives the passed default.
            Assert.True(Language.ValBool("?", "X", null, true));
        }

        [Fact]
        public void DatesFollowThePictureAndTheEmptyDate()
        {
            DateTime day = new DateTime(2023, 5, 7);
            // The picture sets the order of year, month and day and the separators between them.
            Assert.Equal("2023/05/07", Language.Str(day, "YYYY/MM/DDZ"));
            Assert.Equal("07/05/2023", Language.Str(day, "##/##/####"));
            // With Z, the empty date InitialDate is shown as blanks of the picture's width.
            Assert.Equal("          ", Language.Str(Dates.InitialDate, "DD/MM/YYYYZ"));
            // The month here is space-padded by "#2" and is still read as a valid date.
            Assert.Equal(new DateTime(2023, 5, 1), Language.DVal("01." + Language.Str(5, "#2") + "." + Language.Str(2023, "#4"), "DD.MM.YYYY"));
            Assert.Equal(new DateTime(2023, 5, 1), Language.DVal("01" + Language.Str(5, "##") + Language.Str(2023, "####"), "DDMMYYYY"));
            // A day that does not exist in the month reads as InitialDate, not as an exception.
            Assert.Equal(Dates.InitialDate, Language.DVal("31.02.2023", "DD.MM.YYYY"));
            // Empty input also reads as InitialDate.
            Assert.Equal(Dates.InitialDate, Language.DVal("", "DD/MM/YYYY"));
            // A time written under HH:MM:SS reads back to the same hours, minutes and seconds.
            Assert.Equal(new TimeSpan(12, 30, 5), Language.TVal(Language.Str(new TimeSpan(12, 30, 5), "HH:MM:SS"), "HH:MM:SS"));
        }
    }
}
