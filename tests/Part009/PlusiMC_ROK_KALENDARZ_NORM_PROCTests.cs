using KMPRuntime.Flow;
using Xunit;
using ZenteNor.AllPrograms;
using CalendarMonth = ZenteNor.PlusiMC_ROK_KALENDARZ_NORM_PROC.PlusiMC_ROK_KALENDARZ_NORM_PROC;

namespace ZenteNor.Tests.Part009
{
    /// <summary>
    /// PlusiMC_ROK_KALENDARZ_NORM_PROC brings a month that a caller counted back (month - n) into the
    /// calendar, reached as the procedures reach it: through the repository by its contract.
    /// </summary>
    public class PlusiMC_ROK_KALENDARZ_NORM_PROCTests
    {
        public PlusiMC_ROK_KALENDARZ_NORM_PROCTests()
        {
            ClassRepository.Repository.Register(typeof(CalendarMonth));
        }

        private static int[] Normalised(int month, int year)
        {
            IPlusiMC_ROK_KALENDARZ_NORM_PROC program = ClassRepository.Repository.Provide<IPlusiMC_ROK_KALENDARZ_NORM_PROC>(null);
            program.Run(month, year, null, null);
            CalendarMonth result = (CalendarMonth)program;
            return new[] { result.RET_Mc.Miesiac, result.RET_Rok.Rok };
        }

        [Fact]
        public void MonthBeforeJanuaryFallsInThePreviousYear()
        {
            Assert.Equal(new[] { 10, 2019 }, Normalised(-2, 2020));
            Assert.Equal(new[] { 1, 2019 }, Normalised(-11, 2020));
        }

        [Fact]
        public void MonthOfTheYearAndMonthZeroComeBackAsGiven()
        {
            Assert.Equal(new[] { 5, 2020 }, Normalised(5, 2020));
            Assert.Equal(new[] { 0, 2020 }, Normalised(0, 2020));
        }
    }
}
