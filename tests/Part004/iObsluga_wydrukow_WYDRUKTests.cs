using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// A printout sent to the screen (E) shows the lines of its print file in a window that the user
    /// closes, with no printer needed; a form feed starts the next page on a new line.
    /// </summary>
    public class iObsluga_wydrukow_WYDRUKTests
    {
        [Fact]
        public void TheScreenShowsTheLinesOfThePrintFile()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "WYKAZ SRODKOW\r\n491 A1 Tokarka\f492 A2 Frezarka\r\n", Encoding.Default);
            string shown = null;
            int ticks = 0;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Form window = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
                if (window == null && ++ticks < 100) return;
                timer.Stop();
                if (window == null) return;
                shown = string.Join("", window.Controls.OfType<TextBox>().Select(view => view.Text));
                window.Close();
            };
            timer.Start();
            try
            {
                ZenteNor.iObsluga_wydrukow_WYDRUK.iObsluga_wydrukow_WYDRUK.Provide(null).Run(file, "E", "2");
            }
            finally
            {
                timer.Dispose();
                File.Delete(file);
            }

            string nl = Environment.NewLine;
            Assert.Equal("WYKAZ SRODKOW" + nl + "491 A1 Tokarka" + nl + "492 A2 Frezarka" + nl, shown);
        }

        /// <summary>
        /// The message box that says where a printout sent to a file (P) was saved is disposed on the
        /// thread that showed it once nothing holds it: Mono's MessageBox leaves its window undisposed,
        /// and the finalizer that disposed it later off that thread laid out its owner and ended the
        /// program with a GDI+ error.
        /// </summary>
        [Fact]
        public void TheSavedFileMessageIsDisposedOnItsThread()
        {
            string file = Path.GetTempFileName();
            int thread = Thread.CurrentThread.ManagedThreadId;
            int disposedOn = 0, seen = 0;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 300 };
            timer.Tick += delegate
            {
                Form box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Text == "Wydruk");
                // The box is closed at the second look, as a user does it later than the runtime's
                // watch first looks at it (on a cold start both timers' first ticks come together).
                if (box == null || ++seen < 2) return;
                timer.Stop();
                box.Disposed += delegate { disposedOn = Thread.CurrentThread.ManagedThreadId; };
                box.Close();
            };
            timer.Start();
            try
            {
                ZenteNor.iObsluga_wydrukow_WYDRUK.iObsluga_wydrukow_WYDRUK.Provide(null).Run(file, "P", "2");
            }
            finally
            {
                timer.Dispose();
                File.Delete(file);
            }
            for (int i = 0; i < 20 && disposedOn == 0; i++)
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
                Application.DoEvents();
            }

            Assert.Equal(thread, disposedOn);
        }
    }
}
