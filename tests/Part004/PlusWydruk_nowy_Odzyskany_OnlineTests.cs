using System.Linq;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using Xunit;
using ZenteNor.PlusWydruk_nowy_Odzyskany;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// O.K. on the statement's screen ends it through NacisnietoButtonOK, whose Close event the
    /// screen takes: the last key is then Close, so an Esc pressed in an earlier window does not
    /// make the print ask "Czy chcesz przerwać wydruk ?" at its first row (Wydruk's GetLastKey check).
    /// </summary>
    [Collection("sequential")]
    public class PlusWydruk_nowy_Odzyskany_OnlineTests
    {
        [Fact]
        public void OkLeavesCloseAsTheLastKeyNotAnEarlierEsc()
        {
            ClassRepository.Repository.Register(typeof(ZenteNor.NacisnietoButtonOK.NacisnietoButtonOK));
            Keyboard.KeyPut(EventDefs.KeyEsc);
            Keyboard.PoolKeyBuffer();
            PlusWydruk_nowy_Odzyskany.PlusWydruk_nowy_Odzyskany procedure = new PlusWydruk_nowy_Odzyskany.PlusWydruk_nowy_Odzyskany(null);
            procedure.v_Czy_nacis_ESC = true;
            Online online = Online.Provide(procedure);
            int ticks = 0;
            bool clicked = false;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                if (online.Visible && !clicked)
                {
                    clicked = true;
                    online.ButtonO_K_.PerformClick();
                }
                else if (++ticks > 50 && online.Visible)
                    online.Dispose();
            };
            timer.Start();
            online.Run();
            timer.Stop();

            Assert.True(clicked);
            Assert.False(procedure.v_Czy_nacis_ESC);
            Assert.Equal(EventDefs.EventClose, Keyboard.GetLastKey());
        }
    }
}
