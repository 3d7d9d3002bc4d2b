/*
 * Tests the entry form of the P_Stanowiska_kosztow procedure, and its list, against a private cost
 * centre table. Save fills the entry's three edit boxes and calls RowFinalize directly, with no
 * window shown, then returns the procedure so the test can read the keys handed to the list. The
 * duplicate check instead runs the real form: a timer fills in the same keys, presses O.K., and
 * captures the status bar message and the focus before pressing Anuluj. Dispose puts back the
 * table source, the message control and the signed-in user, so these tests leave no global state
 * behind.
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
using ZenteNor.P_Stanowiska_kosztow;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// O.K. in the entry of a cost centre saves it through Zapisz under the year, plant and centre
    /// number, hands the centre to the list, which is then opened again at it (v_modyfikacja), and a
    /// second save of the same centre changes its row instead of adding one; O.K. on a new centre
    /// under a number the plant has already is refused. AMStanKosz is a copy of its own (SetSource).
    /// </summary>
    public class P_Stanowiska_kosztowTests : IDisposable
    {
        /// <summary>
        /// Same directory hash as the other tests' table names, so each checkout has its own
        /// centres table.
        /// </summary>
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string centres = "amstankosz_stan" + salt;

        public P_Stanowiska_kosztowTests()
        {
            // Redirect first, then create and empty the table, so each test starts with no
            // centres.
            TableAMStanKosz.SetSource(centres);
            new TableAMStanKosz().CreateTable();
            new DataEngine(new TableAMStanKosz().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(centres)).Execute();
        }

        public void Dispose()
        {
            TableAMStanKosz.ResetSource();
            // Detaches the status label that the refusal test hooks in, so later message output
            // doesn't go to a dead control.
            FormStack.Stack.MainHandlers.MessageDisplayControl = null;
            // The other tests run with no one signed in.
            typeof(Users).GetMethod("SetUser", BindingFlags.NonPublic | BindingFlags.Static)
                .Invoke(null, new object[] { "", "", new string[0], DateTime.Today });
        }

        /// <summary>
        /// Year 2024 comes from the procedure and plant and number from the typed text, so repeated
        /// calls always target the same key (2024, plant 3, centre 501). Only the name differs.
        /// </summary>
        private static ZenteNor.P_Stanowiska_kosztow.P_Stanowiska_kosztow Save(string name)
        {
            ZenteNor.P_Stanowiska_kosztow.P_Stanowiska_kosztow procedure = new ZenteNor.P_Stanowiska_kosztow.P_Stanowiska_kosztow();
            procedure.v0_Rok.Rok = 2024;
            Edycja entry = new Edycja(new Obsluga_wykazu(procedure));
            entry.Editv_SyZak_SY_zakladu_Z.Text = "3";
            entry.Editv_SyStan_Konto_anal_.Text = "501";
            entry.Editv_NaStan_nazwa_1.Text = name;
            // Runs the O.K. row step straight away, without opening the form or its message loop.
            entry.RowFinalize();
            return procedure;
        }

        [Fact]
        public void OkSavesTheCentreUnderYearPlantAndNumber()
        {
            ZenteNor.P_Stanowiska_kosztow.P_Stanowiska_kosztow procedure = Save("Warsztat");
            Assert.Equal(3, procedure.v0_SyZak.SY_zakladu_Z);
            Assert.Equal(501, procedure.v0_SyStan.Konto_anal_);
            Assert.True(procedure.v_modyfikacja);
            // The second save uses the same 2024/3/501 key, so the table must still hold one row,
            // now named "Warsztat 2", instead of two.
            Save("Warsztat 2");
            DataEngine rows = new DataEngine(new TableAMStanKosz().GetDatabase(), "SELECT Rok, SyZak, SyStan, NaStan FROM " + DataEngine.MakeSafeName(centres));
            rows.InitSource();
            Assert.Equal(1, rows.RowCount());
            Assert.Equal(2024L, Convert.ToInt64(rows.ReadRow(0)["Rok"]));
            Assert.Equal(501L, Convert.ToInt64(rows.ReadRow(0)["SyStan"]));
            Assert.Equal("Warsztat 2", rows.ReadRow(0)["NaStan"].ToString().Trim());
        }

        /// <summary>
        /// The list of the centres looks up the plant of the centre it stands on (AMSZakl of the
        /// year), with its name and street.
        /// </summary>
        [Fact]
        public void TheListLooksUpThePlantOfTheCentre()
        {
            string plants = "amszakl_stan" + salt;
            // Plant 3 of 2024 matches the plant of the centre saved just below, so the list's link
            // has a record to show.
            TableAMSZakl.SetSource(plants);
            try
            {
                new TableAMSZakl().CreateTable();
                new DataEngine(new TableAMSZakl().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(plants)).Execute();
                TableAMSZakl plant = new TableAMSZakl();
                plant.Rok = 2024; plant.SyZak = 3; plant.NaZak = "Huta"; plant.AdZakUlica = "Stalowa 1";
                plant.Insert();
                Save("Warsztat");
                ZenteNor.P_Stanowiska_kosztow.P_Stanowiska_kosztow procedure = new ZenteNor.P_Stanowiska_kosztow.P_Stanowiska_kosztow();
                procedure.v0_Rok.Rok = 2024;
                procedure.v0_Klucz = 1;
                string[] shown = null;
                int ticks = 0;
                Timer timer = new Timer { Interval = 100 };
                timer.Tick += delegate
                {
                    Obsluga_wykazu list = Application.OpenForms.OfType<Obsluga_wykazu>().FirstOrDefault(f => f.Visible && f.executionControl.IsActive);
                    // Polls for up to 100 ticks for a visible, active list with its centre data
                    // loaded. After that it stops and either reads the grid or closes the windows.
                    if ((list == null || list.DataSourcetableAMStanKosz == null) && ++ticks < 100) return;
                    timer.Stop();
                    if (list == null)
                    {
                        foreach (Form open in Application.OpenForms.OfType<Obsluga_wykazu>().ToList()) open.Close();
                        return;
                    }
                    // This procedure's grid type differs from the person list's, and so does its
                    // link field to the plant.
                    Obsluga_wykazuTable_1 table = (Obsluga_wykazuTable_1)list.Controls.Find("TableObsluga_wykazu", true)[0];
                    shown = new[] { table.tableAMSZaklLink9.NaZak.Trim(), table.tableAMSZaklLink9.AdZakUlica.Trim() };
                    list.BeginInvoke(new Action(delegate { list.Close(); }));
                };
                timer.Start();
                Obsluga_wykazu.Provide(procedure).Run();
                timer.Dispose();
                Assert.Equal(new[] { "Huta", "Stalowa 1" }, shown);
            }
            finally
            {
                TableAMSZakl.ResetSource();
            }
        }

        [Fact]
        public void OkRefusesANewCentreUnderANumberThePlantHasAlready()
        {
            // The first save creates 2024/3/501, which the form's O.K. is then asked to add again.
            Save("Warsztat");
            ToolStripStatusLabel status = new ToolStripStatusLabel();
            FormStack.Stack.MainHandlers.MessageDisplayControl = status;
            // Signs in through the private SetUser with the ST_MODYIND right. Dispose later signs
            // back out with no rights.
            typeof(Users).GetMethod("SetUser", BindingFlags.NonPublic | BindingFlags.Static)
                .Invoke(null, new object[] { "", "", new[] { ZenteNor.Const.AccessRights.ST_MODYIND }, DateTime.Today });
            ZenteNor.P_Stanowiska_kosztow.P_Stanowiska_kosztow procedure = new ZenteNor.P_Stanowiska_kosztow.P_Stanowiska_kosztow();
            procedure.v0_Rok.Rok = 2024;
            Edycja entry = new Edycja(new Obsluga_wykazu(procedure));
            string message = null;
            bool open = false, onNumber = false;
            int ticks = 0;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // Terminates the entry after about 10 seconds, so that a form which never shows
                // can't hang the test run.
                if (++ticks > 100)
                    entry.Terminate();
                // Acts on the first tick the form is visible. Once message is set, later ticks do
                // nothing, so O.K. is pressed only once.
                if (!entry.Visible || message != null)
                    return;
                entry.Editv_SyZak_SY_zakladu_Z.Text = "3";
                entry.Editv_SyStan_Konto_anal_.Text = "501";
                entry.Editv_NaStan_nazwa_1.Text = "Dubel";
                entry.ButtonO_K_.PerformClick();
                // Read straight after the click: the refusal should leave the text in the status
                // label, keep the form open and put focus back on the centre number box.
                message = status.Text;
                open = entry.Visible;
                onNumber = entry.ActiveControl == entry.Editv_SyStan_Konto_anal_;
                // Anuluj closes the entry, so that Run returns without writing the duplicate.
                entry.ButtonAnuluj.PerformClick();
            };
            timer.Start();
            try
            {
                // Blocks in the form's loop, where the timer's ticks are handled.
                entry.Run(false);
            }
            finally
            {
                timer.Dispose();
            }

            Assert.Equal("Takie stanowisko już występuje w słowniku", message);
            Assert.True(open);
            Assert.True(onNumber);
            DataEngine rows = new DataEngine(new TableAMStanKosz().GetDatabase(), "SELECT NaStan FROM " + DataEngine.MakeSafeName(centres));
            rows.InitSource();
            Assert.Equal(1, rows.RowCount());
            Assert.Equal("Warsztat", rows.ReadRow(0)["NaStan"].ToString().Trim());
        }
    }
}
