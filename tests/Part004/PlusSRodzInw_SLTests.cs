/*
 * Checks the delete path of the stock-take kinds dictionary against salted AMParAmor, NagInw and
 * RodzInw tables. The constructor sets a turnover period covering 2031 and one stock-take header
 * of kind R1 in May. The first test runs Spr_NagInw alone for kinds R1 and R2 and reads
 * v_jest_inwentaryzacj. The second inserts kind R1, signs in a test user with ST_MODYKLA and runs
 * Usun on the list. A timer closes message boxes and answers "Tak" to any question while counting
 * both, and afterwards the kind must still be in the table.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using KMPRuntime.Auth;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using RalsaDex;
using Xunit;
using ZenteNor.PlusSRodzInw_SL;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// Before a stock-take kind is deleted, Usun's check (Spr_NagInw, stepping month by month
    /// through the year's turnover period with SprNagInw) finds a stock-take header of the kind in
    /// one of the months, and none for another kind. AMParAmor and NagInw are copies of their own.
    /// </summary>
    public class PlusSRodzInw_SLTests : IDisposable
    {
        /// <summary>
        /// Each table name takes the 24-bit hash of the base directory, so separate directories
        /// never share these tables.
        /// </summary>
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string parameters = "amparamor_rodzinw" + salt;
        private static readonly string headers = "naginw_rodzinw" + salt;
        private static readonly string kinds = "rodzinw_rodzinw" + salt;

        public PlusSRodzInw_SLTests()
        {
            TableAMParAmor.SetSource(parameters);
            TableNagInw.SetSource(headers);
            TableRodzInw.SetSource(kinds);
            new TableAMParAmor().CreateTable();
            new TableNagInw().CreateTable();
            new TableRodzInw().CreateTable();
            new DataEngine(new TableRodzInw().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(kinds)).Execute();
            new DataEngine(new TableAMParAmor().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(parameters)).Execute();
            new DataEngine(new TableNagInw().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(headers)).Execute();
            // A turnover period spanning all of 2031, so stepping month by month from its start
            // reaches month 5, where the header below sits.
            TableAMParAmor period = new TableAMParAmor();
            period.Okres_obrot = 2031;
            period.Data_BO = new DateTime(2031, 1, 1);
            period.Data_BZ = new DateTime(2031, 12, 31);
            period.Insert();
            // The only stock-take header: year 2031, month 5, kind R1. Any other kind has no
            // header in any month.
            TableNagInw header = new TableNagInw();
            header.Rok.Rok = 2031;
            header.Mies.Miesiac = 5;
            header.SyRoInw.SySlownik = "R1";
            header.SyPoSpis.SySlownik = "P1";
            header.Insert();
        }

        public void Dispose()
        {
            TableAMParAmor.ResetSource();
            TableNagInw.ResetSource();
            TableRodzInw.ResetSource();
        }

        private static bool StockTakeOf(string kind)
        {
            ZenteNor.PlusSRodzInw_SL.PlusSRodzInw_SL dictionary = new ZenteNor.PlusSRodzInw_SL.PlusSRodzInw_SL();
            dictionary.v0_Rok.Rok = 2031;
            // Usun is built on an Obsluga_wykazu over the dictionary, and the kind to check is set
            // on that parent's table row before Spr_NagInw runs.
            Usun usun = new Usun(new Obsluga_wykazu(dictionary));
            usun.parent.tableRodzInw.SyRoInw.SySlownik = kind;
            Spr_NagInw.Provide(usun).Run();
            return usun.v_jest_inwentaryzacj;
        }

        [Fact]
        public void StockTakeOfTheKindInAMonthOfThePeriodIsFound()
        {
            // R1 is found through its May header; R2 has no header in any month, so the check
            // reports none.
            Assert.True(StockTakeOf("R1"));
            Assert.False(StockTakeOf("R2"));
        }

        /// <summary>
        /// F3 (Usun) on a kind that a stock-take of the year uses says that it cannot be deleted and
        /// asks nothing more: the kind stays, though a question would be answered "Tak".
        /// </summary>
        [Fact]
        public void AKindAStockTakeUsesStaysAfterTheRefusal()
        {
            // Adds to the class repository the procedures that may be provided while Usun runs,
            // including iTN_decyzja, whose Okienko_v_2 is the question form the timer looks for.
            foreach (Type procedure in new[] { typeof(ZenteNor.PlusiKomunikat_Plus_zabezp_.PlusiKomunikat_Plus_zabezp_), typeof(ZenteNor.PlusiCentr.PlusiCentr), typeof(ZenteNor.iTN_decyzja.iTN_decyzja) })
                ClassRepository.Repository.Register(procedure);
            // SetUser is non-public and static, so reflection signs in a user holding ST_MODYKLA
            // for this test; the finally block replaces it with an empty user with no rights.
            typeof(Users).GetMethod("SetUser", BindingFlags.NonPublic | BindingFlags.Static)
                .Invoke(null, new object[] { "TEST", "Test", new[] { ZenteNor.Const.AccessRights.ST_MODYKLA }, DateTime.Today });
            TableRodzInw kind = new TableRodzInw();
            kind.Rok.Rok = 2031;
            kind.SyRoInw.SySlownik = "R1";
            kind.Insert();
            ZenteNor.PlusSRodzInw_SL.PlusSRodzInw_SL dictionary = new ZenteNor.PlusSRodzInw_SL.PlusSRodzInw_SL();
            dictionary.v0_Rok.Rok = 2031;
            Obsluga_wykazu list = new Obsluga_wykazu(dictionary);
            // The list's current row is pointed at the inserted kind, so Usun works on R1 of 2031.
            list.tableRodzInw.Rok.Rok = 2031;
            list.tableRodzInw.SyRoInw.SySlownik = "R1";
            int messages = 0, questions = 0;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // Counts only a visible message box, matched by its type name, or a visible
                // Okienko_v_2; any other open form is left alone.
                Form message = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && (f.GetType().Name == "MessageBoxForm" || f is ZenteNor.iTN_decyzja.Okienko_v_2));
                if (message == null) return;
                if (message is ZenteNor.iTN_decyzja.Okienko_v_2)
                {
                    questions++;
                    // A question is answered by clicking "Tak", so if one were asked, the delete
                    // would be allowed to go ahead and the asserts would catch it.
                    message.Controls.OfType<Button>().First(b => b.Text == "Tak").PerformClick();
                    return;
                }
                messages++;
                // The close is posted with BeginInvoke, so it runs after this handler returns.
                message.BeginInvoke((MethodInvoker)message.Close);
            };
            timer.Start();
            try
            {
                Usun.Provide(list).Run();
            }
            finally
            {
                // Runs even if Usun throws, so the timer is released and the test user is removed
                // before any other test.
                timer.Dispose();
                typeof(Users).GetMethod("SetUser", BindingFlags.NonPublic | BindingFlags.Static)
                    .Invoke(null, new object[] { "", "", new string[0], DateTime.Today });
            }
            // Reads RodzInw directly. One row means R1 was not deleted, and one message with no
            // question means the refusal came alone.
            DataEngine rows = new DataEngine(new TableRodzInw().GetDatabase(), "SELECT SyRoInw FROM " + DataEngine.MakeSafeName(kinds));
            rows.InitSource();
            Assert.Equal(1, rows.RowCount());
            Assert.Equal(1, messages);
            Assert.Equal(0, questions);
        }
    }
}
