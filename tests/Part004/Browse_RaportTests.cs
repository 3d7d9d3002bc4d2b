/*
 * Checks that table 205 in the browse program lists Raport rows ordered by Operator and then
 * Komentarz. The test seeds a private copy of the table with two rows whose insert order is the
 * reverse of key order. It opens the window and lets a timer tick capture the first two rows as
 * joined text, including the numeric NrBledu. Closing the window ends Run, and the captured list
 * is then checked.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using KMPRuntime.Database;
using RalsaDex;
using Xunit;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// iBrows_150_211 opened on table No. 205 shows the rows of Raport in key order (Operator, Komentarz)
    /// in the grid Browse_RaportTable; the table is a copy of its own (SetSource).
    /// </summary>
    public class Browse_RaportTests : IDisposable
    {
        /// <summary>
        /// Seeded with 43: 24-bit hash of the base directory, giving this class its own table name.
        /// </summary>
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(43, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string source = "raport_brows" + salt;

        public Browse_RaportTests()
        {
            // Points TableRaport at the copy for every instance created during the test, until
            // Dispose resets it.
            TableRaport.SetSource(source);
            new TableRaport().CreateTable();
            new DataEngine(new TableRaport().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(source)).Execute();
        }

        public void Dispose()
        {
            TableRaport.ResetSource();
        }

        private static void Add(string oper, string komentarz, string opis, int nrBledu)
        {
            TableRaport raport = new TableRaport();
            // Operator, Klucz and SOpis are nested, so values go into their inner fields. NrBledu
            // is set directly.
            raport.Operator.Operator = oper;
            raport.Klucz.Komentarz = komentarz;
            raport.SOpis.S_Opis = opis;
            raport.NrBledu = nrBledu;
            raport.Insert();
        }

        [Fact]
        public void Table205ShowsTheReportRowsInKeyOrder()
        {
            // This row sorts after the next one by Operator, so the expected list starts with the
            // second insert.
            Add("KOWAL", "Zamkniecie", "Brak kart", 12);
            Add("ADAM", "Przeliczenie", "Roznica stawek", 3);
            var shown = new System.Collections.Generic.List<string>();
            int ticks = 0;
            bool timedOut = false;
            MethodInfo onKeyDown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // Only a visible Browse_Raport counts, so a form that is created but not yet shown
                // is not read early.
                Form window = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is ZenteNor.iBrows_150_211.Browse_Raport && f.Visible);
                if (window == null && ++ticks < 100) return;
                timer.Stop();
                if (window == null)
                {
                    timedOut = true;
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
                    return;
                }
                // Find searches recursively for the grid by name and throws if it is missing. Only
                // row controls inside its Panels are collected.
                var rows = window.Controls.Find("TableBrowse_Raport", true)[0].Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<ZenteNor.iBrows_150_211.Browse_RaportTableRow>()).ToList();
                foreach (var row in rows.Take(2))
                    shown.Add(row.EdittableRaport_Operator_Operator.Text.Trim() + " " + row.EdittableRaport_Klucz_Komentarz.Text.Trim() + " " + row.EdittableRaport_SOpis_S_Opis.Text.Trim() + " " + row.EdittableRaport_NrBledu.Value);
                // Closing runs after the handler returns. Escape goes through the protected
                // OnKeyDown by reflection, and Close covers a window that Escape leaves open.
                window.BeginInvoke(new Action(delegate
                {
                    onKeyDown.Invoke(window, new object[] { new KeyEventArgs(Keys.Escape) });
                    if (window.Visible) window.Close();
                }));
            };
            timer.Start();
            ZenteNor.iBrows_150_211.iBrows_150_211.Provide(null).Run(205);
            timer.Dispose();
            Assert.False(timedOut, "the window of table 205 did not open");
            // Rows are joined with single spaces after trimming, so each expected string is the
            // four fields in display order.
            Assert.Equal(new[] { "ADAM Przeliczenie Roznica stawek 3", "KOWAL Zamkniecie Brak kart 12" }, shown);
        }
    }
}
