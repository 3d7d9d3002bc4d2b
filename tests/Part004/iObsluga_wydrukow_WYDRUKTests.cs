using System;
using System.IO;
using System.Linq;
using System.Text;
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
            Timer timer = new Timer { Interval = 100 };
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
    }
}
