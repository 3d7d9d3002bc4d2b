/*
 * Provides PlusPotwierdzenie_rozdzielnikaFK by its interface from the class repository and runs it
 * twice: once with the paramdod rows as the program leaves them, and once after A_DODZDMPK is set
 * to true. Each run must return the year, month and plant range it was given, and the test checks
 * which of the two confirming tasks was created. The constructor redirects AMParAmor and paramdod
 * to salted tables, empties them, inserts a year row for 2024 and registers the program with the
 * two procedures it is run alongside.
 */
using System;
using System.Linq;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using RalsaDex;
using Xunit;
using ZenteNor.AllPrograms;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// PlusPotwierdzenie_rozdzielnikaFK, reached through the repository by its contract as the
    /// transfer to the ledger runs it, confirms the month's distribution of the plant range by its
    /// single-event task (RozKosz) or, when the year's parameter A_DODZDMPK keeps several events,
    /// by RozKosz_DOD, and hands its year, month and plants back. AMParAmor and paramdod are copies
    /// of their own (SetSource).
    /// </summary>
    public class PlusPotwierdzenie_rozdzielnikaFKTests : IDisposable
    {
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string years = "amparamor_potw_test" + salt;
        private static readonly string parameters = "paramdod_potw_test" + salt;

        public PlusPotwierdzenie_rozdzielnikaFKTests()
        {
            TableAMParAmor.SetSource(years);
            Tableparamdod.SetSource(parameters);
            new TableAMParAmor().CreateTable();
            new Tableparamdod().CreateTable();
            new DataEngine(new TableAMParAmor().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(years)).Execute();
            new DataEngine(new Tableparamdod().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(parameters)).Execute();
            // A single year row whose Okres_obrot, 2024, is the year each Confirm call passes in.
            TableAMParAmor year = new TableAMParAmor();
            year.Okres_obrot = 2024;
            year.Insert();
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusDaj_Rok_ZENREREX.PlusDaj_Rok_ZENREREX));
            ClassRepository.Repository.Register(typeof(ZenteNor.Daj_parametry_Wpisz_domyslne.Daj_parametry_Wpisz_domyslne));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusPotwierdzenie_rozdzielnikaFK.PlusPotwierdzenie_rozdzielnikaFK));
        }

        public void Dispose()
        {
            TableAMParAmor.ResetSource();
            Tableparamdod.ResetSource();
        }

        /// <summary>
        /// Runs the program for March 2024 and plants 1 to 2, checks that its parameters hold those
        /// four values, and returns it as the concrete type so the task fields can be read.
        /// </summary>
        private static ZenteNor.PlusPotwierdzenie_rozdzielnikaFK.PlusPotwierdzenie_rozdzielnikaFK Confirm()
        {
            IPlusPotwierdzenie_rozdzielnikaFK program = ClassRepository.Repository.Provide<IPlusPotwierdzenie_rozdzielnikaFK>(null);
            program.Run(2024, 3, 1, 2);
            Assert.Equal("2024 3 1 2", program.PAR_Rok.Rok + " " + program.PAR_Mc.Miesiac + " " + program.PAR_Zak_Od.SY_zakladu_Z + " " + program.PAR_Zak_Do.SY_zakladu_Z);
            return (ZenteNor.PlusPotwierdzenie_rozdzielnikaFK.PlusPotwierdzenie_rozdzielnikaFK)program;
        }

        [Fact]
        public void TheYearsEventParameterChoosesTheConfirmingTask()
        {
            ZenteNor.PlusPotwierdzenie_rozdzielnikaFK.PlusPotwierdzenie_rozdzielnikaFK single = Confirm();
            Assert.NotNull(single.TaskRozKosz);
            Assert.Null(single.TaskRozKosz_DOD);

            // The tables start empty and an UPDATE with no matching row changes nothing, so this
            // step relies on the first run having left an A_DODZDMPK row in paramdod.
            DataEngine update = new DataEngine(new Tableparamdod().GetDatabase(), "UPDATE " + DataEngine.MakeSafeName(parameters) + " SET Logiczny = @value WHERE Parametr = @name");
            // The value and the parameter name are bound with AddKnown; only the table name is
            // placed in the SQL, through MakeSafeName.
            update.AddKnown("value", true);
            update.AddKnown("name", "A_DODZDMPK");
            update.Execute();
            // A fresh program from the repository reads the changed parameter, so v_WieleZdarzen
            // is now true and RozKosz_DOD takes the place of RozKosz.
            ZenteNor.PlusPotwierdzenie_rozdzielnikaFK.PlusPotwierdzenie_rozdzielnikaFK several = Confirm();
            Assert.True(several.v_WieleZdarzen);
            Assert.Null(several.TaskRozKosz);
            Assert.NotNull(several.TaskRozKosz_DOD);
        }
    }
}
