using KMPRuntime.Flow;
using Xunit;

namespace ZenteNor.Tests.Part008
{
    /// <summary>
    /// iDrukarki_PRF5, started as a registered procedure is (Provide(null).Run()), opens no window (its
    /// window stands in no file) and ends with its flow control taken off the form stack again.
    /// </summary>
    [Collection("sequential")]
    public class iDrukarki_PRF5Tests
    {
        [Fact]
        public void RunEndsAndLeavesTheFormStackAsItWas()
        {
            int before = FormStack.Stack.Controls.Count;
            var procedure = ZenteNor.iDrukarki_PRF5.iDrukarki_PRF5.Provide(null);

            procedure.Run();

            Assert.NotNull(procedure.executionControl);
            Assert.DoesNotContain(procedure.executionControl, FormStack.Stack.Controls);
            Assert.Equal(before, FormStack.Stack.Controls.Count);
        }
    }
}
