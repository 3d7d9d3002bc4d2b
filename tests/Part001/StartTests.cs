using System.Drawing;
using System.Globalization;
using System.Threading;
using KMPRuntime.Lang;
using Xunit;
using ZenteNor.App;
using ZenteNor.Const;

namespace ZenteNor.Tests.Part001
{
    /// <summary>
    /// Program.Main's steps before the login, in its order, through the program's own start classes.
    /// </summary>
    public class StartTests
    {
        [Fact]
        public void StepsBeforeTheLoginPrepareCultureSettingsColoursAndDatabases()
        {
            GlobalInit.ConfigureCulture();
            GlobalInit.ConfigureParameters();
            AppConstants.InitData();
            EventMap.Initialize();
            GlobalInit.ValidateDatabases();

            Assert.Equal("pl-PL", Thread.CurrentThread.CurrentCulture.Name);
            Assert.NotEqual("", InitData.ConfigGet("PROGRAM"));
            Assert.NotEqual(AppConstants.BackColor(5), AppConstants.BackColor(32));
            Assert.Equal(SystemColors.Window, AppConstants.BackColor(7));
        }
    }
}
