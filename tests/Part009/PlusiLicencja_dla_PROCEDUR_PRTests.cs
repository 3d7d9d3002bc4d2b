using KMPRuntime.Flow;
using Xunit;

namespace ZenteNor.Tests.Part009
{
    /// <summary>
    /// The licences of the procedures as MainForm starts them (Provide(null).Run()): the licence check stays
    /// in force, so the run ends without a window, a key or a changed key number.
    /// </summary>
    public class PlusiLicencja_dla_PROCEDUR_PRTests
    {
        [Fact]
        public void TheRunMakesNoKey()
        {
            int open = FormStack.Stack.Controls.Count;
            PlusiLicencja_dla_PROCEDUR_PR.PlusiLicencja_dla_PROCEDUR_PR licences = ZenteNor.PlusiLicencja_dla_PROCEDUR_PR.PlusiLicencja_dla_PROCEDUR_PR.Provide(null);

            licences.Run();

            Assert.False(licences.v_Modyfikacja);
            Assert.Equal(0, licences.v_POCZ_Klucz);
            Assert.Equal("", licences.P_Program_.Trim());
            Assert.Equal(open, FormStack.Stack.Controls.Count);
        }
    }
}
