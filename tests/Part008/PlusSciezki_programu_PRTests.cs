/*
 * Runs the real program window and drives it from a WinForms timer. Run returns only after its
 * forms close, and it pumps messages meanwhile, so the timer's ticks arrive during the run. The
 * tick handler is a small state machine: step 0 waits for the list, counts its rows, reads the
 * current program, presses Down and posts Enter. Step 1 reads the editor's record and closes the
 * editor; step 2 closes the list, which lets Run return to the assertions.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using RalsaDex;
using Xunit;
using ZenteNor.PlusSciezki_programu_PR;

namespace ZenteNor.Tests.Part008
{
    /// <summary>
    /// PlusSciezki_programu_PR lists the programs of Sciezki in program order; Down selects the next
    /// program and Enter opens the path editor Br_Sciezki on it, with that program's paths. Sciezki
    /// is a copy of its own (SetSource).
    /// </summary>
    public class PlusSciezki_programu_PRTests : IDisposable
    {
        /// <summary>
        /// Salted table name, the same on every run from one output directory.
        /// </summary>
        private static readonly string source = "sciezki_pr"
            + (AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF);

        public PlusSciezki_programu_PRTests()
        {
            // Registered so that the run finds this class in ClassRepository.
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiValid_Sciezka_PROC.PlusiValid_Sciezka_PROC));
            TableSciezki.SetSource(source);
            new TableSciezki().CreateTable();
            // Clears rows an earlier run from the same directory left behind.
            new DataEngine(new TableSciezki().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(source)).Execute();
        }

        public void Dispose()
        {
            TableSciezki.ResetSource();
        }

        /// <summary>
        /// Inserts a program whose logical name is its name with an L in front, plus its current
        /// path.
        /// </summary>
        private static void Program(string name, string current)
        {
            TableSciezki row = new TableSciezki();
            row.Naza_programu = name;
            row.Nazwa_Logiczna = "L" + name;
            row.SC_biezacy = current;
            row.Insert();
        }

        [Fact]
        public void EnterOpensThePathEditorOnTheSelectedProgram()
        {
            // PROG_B is inserted before PROG_A, so PROG_A showing first proves the list is sorted
            // by program and not kept in insert order.
            Program("PROG_B", "/tmp/b");
            Program("PROG_A", "/tmp/a");
            int listed = -1, step = 0, ticks = 0;
            string first = null, second = null, edited = null;
            // OnKeyDown is protected, so it is called through reflection to feed keys to the form
            // as if typed.
            System.Reflection.MethodInfo keyDown = typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                BROWS list = Application.OpenForms.OfType<BROWS>().FirstOrDefault(f => f.Visible);
                Br_Sciezki editor = Application.OpenForms.OfType<Br_Sciezki>().FirstOrDefault(f => f.Visible);
                // At 200 ms a tick, 100 ticks are about 20 seconds; after that, whatever form is
                // open is closed, so a stuck run ends and the assertions fail instead of hanging.
                if (++ticks > 100)
                {
                    if (editor != null) editor.Close();
                    else if (list != null) list.Close();
                    return;
                }
                // The handler waits until the list has its data and its execution control is
                // active; a key sent earlier would arrive before the rows.
                if (step == 0 && list != null && list.DataSourcetableSciezki != null && list.executionControl.IsActive)
                {
                    listed = 0;
                    while (list.DataSourcetableSciezki.HasRow(listed)) listed++;
                    first = list.tableSciezki.Naza_programu.Trim();
                    step = 1;
                    keyDown.Invoke(list, new object[] { new KeyEventArgs(Keys.Down) });
                    // Read right after Down, so the current record must already be the second
                    // program.
                    second = list.tableSciezki.Naza_programu.Trim();
                    // Posted, so that the editor's window runs after this tick has ended.
                    list.BeginInvoke(new Action(() => keyDown.Invoke(list, new object[] { new KeyEventArgs(Keys.Return) })));
                }
                else if (step == 1 && editor != null && editor.DataSourcetableSciezki != null)
                {
                    // The editor's program name and current path, expected to be the second
                    // program's record.
                    edited = editor.tableSciezki.Naza_programu.Trim() + " " + editor.tableSciezki.SC_biezacy.Trim();
                    step = 2;
                    editor.Close();
                }
                else if (step == 2 && editor == null && list != null)
                {
                    // The timer stops first, so no later tick acts on the closing list.
                    timer.Stop();
                    list.Close();
                }
            };
            timer.Start();
            new ZenteNor.PlusSciezki_programu_PR.PlusSciezki_programu_PR(null).Run();
            timer.Dispose();
            Assert.Equal(2, listed);
            Assert.Equal("PROG_A", first);
            Assert.Equal("PROG_B", second);
            Assert.Equal("PROG_B /tmp/b", edited);
        }
    }
}
