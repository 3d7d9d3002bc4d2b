using KMPRuntime.Flow;
using Xunit;

namespace ZenteNor.Tests.Part008
{
    /// <summary>
    /// PlusiDefinicja_DR_PR, started as a registered procedure is (Provide(null).Run()), opens no window (its
    /// window stands in no file) and ends with its flow control taken off the form stack again.
    /// </summary>
    [Collection("sequential")]
    public class PlusiDefinicja_DR_PRTests
    {
        [Fact]
        public void RunEndsAndLeavesTheFormStackAsItWas()
        {
            int before = FormStack.Stack.Controls.Count;
            var procedure = ZenteNor.PlusiDefinicja_DR_PR.PlusiDefinicja_DR_PR.Provide(null);

            procedure.Run();

            Assert.NotNull(procedure.executionControl);
            Assert.DoesNotContain(procedure.executionControl, FormStack.Stack.Controls);
            Assert.Equal(before, FormStack.Stack.Controls.Count);
        }
    }
}
