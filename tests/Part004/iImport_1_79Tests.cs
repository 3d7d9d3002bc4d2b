/*
 * Checks the browse windows of iImport_1_79: each test inserts two rows in reverse key order into
 * a redirected table copy, opens the window and reads its first two grid rows. The shared helper
 * Shown, also used by other test classes, does the opening and reading. Its timer runs on the
 * message loop that the window's Run pumps, reads the grid once the window appears and closes it
 * with Escape. The constructor gives each of the fifteen tables its own name from one salt and
 * empties it, and Dispose resets them all.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using KMPRuntime.Database;
using RalsaDex;
using Xunit;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// iImport_1_79's browse windows list their table in key order in their first-commit grids;
    /// each table is a copy of its own (SetSource).
    /// </summary>
    public class iImport_1_79Tests : IDisposable
    {
        /// <summary>
        /// The suffix is a 24-bit, non-negative hash of the base directory from seed 37. It is
        /// shared by every table name in this class.
        /// </summary>
        private static readonly int salt = AppDomain.CurrentDomain.BaseDirectory.Aggregate(37, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF;
        private static readonly string source = "robdef_brows" + salt;
        private static readonly string karDokII = "robkardok2_brows" + salt;

        public iImport_1_79Tests()
        {
            // The constructor empties each table after creating it, so rows left under the same
            // name do not enter the two-row readings.
            TableROB_Definicja.SetSource(source);
            new TableROB_Definicja().CreateTable();
            new DataEngine(new TableROB_Definicja().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(source)).Execute();
            TableROB_KarDok_II.SetSource(karDokII);
            new TableROB_KarDok_II().CreateTable();
            new DataEngine(new TableROB_KarDok_II().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(karDokII)).Execute();
            // From this table on, the name is built inline, and only these calls use it.
            TableF03_Nowe.SetSource("f03_nowe_brows" + salt);
            new TableF03_Nowe().CreateTable();
            new DataEngine(new TableF03_Nowe().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName("f03_nowe_brows" + salt)).Execute();
            TableFormat_dowodu.SetSource("format_dowodu_brows" + salt);
            new TableFormat_dowodu().CreateTable();
            new DataEngine(new TableFormat_dowodu().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName("format_dowodu_brows" + salt)).Execute();
            TableDefinicja_skladni.SetSource("definicja_skladni_brows" + salt);
            new TableDefinicja_skladni().CreateTable();
            new DataEngine(new TableDefinicja_skladni().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName("definicja_skladni_brows" + salt)).Execute();
            TableKastra_USBO.SetSource("kastra_usbo_brows" + salt);
            new TableKastra_USBO().CreateTable();
            new DataEngine(new TableKastra_USBO().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName("kastra_usbo_brows" + salt)).Execute();
            TableOpcjeAutoOper_2.SetSource("opcjeautooper_2_brows" + salt);
            new TableOpcjeAutoOper_2().CreateTable();
            new DataEngine(new TableOpcjeAutoOper_2().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName("opcjeautooper_2_brows" + salt)).Execute();
            TableROB_KASTRA.SetSource("rob_kastra_brows" + salt);
            new TableROB_KASTRA().CreateTable();
            new DataEngine(new TableROB_KASTRA().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName("rob_kastra_brows" + salt)).Execute();
            TableROB_DokOper_Dzienik.SetSource("rob_dokoper_dzienik_brows" + salt);
            new TableROB_DokOper_Dzienik().CreateTable();
            new DataEngine(new TableROB_DokOper_Dzienik().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName("rob_dokoper_dzienik_brows" + salt)).Execute();
            TableROB_DokOper_Dzienik_1.SetSource("rob_dokoper_dzienik_1_brows" + salt);
            new TableROB_DokOper_Dzienik_1().CreateTable();
            new DataEngine(new TableROB_DokOper_Dzienik_1().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName("rob_dokoper_dzienik_1_brows" + salt)).Execute();
            TableRodzCes.SetSource("rodzces_brows" + salt);
            new TableRodzCes().CreateTable();
            new DataEngine(new TableRodzCes().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName("rodzces_brows" + salt)).Execute();
            TableUprOper.SetSource("uproper_brows" + salt);
            new TableUprOper().CreateTable();
            new DataEngine(new TableUprOper().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName("uproper_brows" + salt)).Execute();
            TableWykazUpr.SetSource("wykazupr_brows" + salt);
            new TableWykazUpr().CreateTable();
            new DataEngine(new TableWykazUpr().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName("wykazupr_brows" + salt)).Execute();
            TableROB_Materialni.SetSource("rob_materialni_brows" + salt);
            new TableROB_Materialni().CreateTable();
            new DataEngine(new TableROB_Materialni().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName("rob_materialni_brows" + salt)).Execute();
            TableROB_Zmiana_Klucza.SetSource("rob_zmiana_klucza_brows" + salt);
            new TableROB_Zmiana_Klucza().CreateTable();
            new DataEngine(new TableROB_Zmiana_Klucza().GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName("rob_zmiana_klucza_brows" + salt)).Execute();
        }

        /// <summary>
        /// The sources are independent, so the reset order need not match the set order.
        /// </summary>
        public void Dispose()
        {
            TableROB_Definicja.ResetSource();
            TableROB_KarDok_II.ResetSource();
            TableKastra_USBO.ResetSource();
            TableDefinicja_skladni.ResetSource();
            TableFormat_dowodu.ResetSource();
            TableF03_Nowe.ResetSource();
            TableOpcjeAutoOper_2.ResetSource();
            TableROB_KASTRA.ResetSource();
            TableROB_DokOper_Dzienik.ResetSource();
            TableROB_DokOper_Dzienik_1.ResetSource();
            TableRodzCes.ResetSource();
            TableUprOper.ResetSource();
            TableWykazUpr.ResetSource();
            TableROB_Materialni.ResetSource();
            TableROB_Zmiana_Klucza.ResetSource();
        }

        /// <summary>
        /// Each window gets a fresh parent created with a null caller.
        /// </summary>
        private static ZenteNor.iImport_1_79.iImport_1_79 Procedure()
        {
            return ZenteNor.iImport_1_79.iImport_1_79.Provide(null);
        }

        /// <summary>
        /// Runs the window (run), waits for it, reads the first two rows of its grid gridName as show
        /// prints them, and closes it with Escape.
        /// </summary>
        internal static List<string> Shown<TWindow, TRow>(string gridName, Func<TRow, string> show, Action run) where TWindow : Form
        {
            var shown = new List<string>();
            int ticks = 0;
            bool timedOut = false;
            // OnKeyDown is protected on Control, so reflection is used to deliver Escape as if it
            // had been typed.
            MethodInfo onKeyDown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
            // A WinForms timer ticks on the message loop, so it fires only while run keeps that
            // loop running on this thread.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // The first visible form of type TWindow is taken, and hidden forms of that type
                // are ignored.
                Form window = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is TWindow && f.Visible);
                // With no window yet, the handler returns and tries again. After 100 ticks, about
                // 10 seconds at 100 ms each, it gives up.
                if (window == null && ++ticks < 100) return;
                timer.Stop();
                if (window == null)
                {
                    timedOut = true;
                    // ToList copies the open forms because closing one changes OpenForms. Closing
                    // all of them lets run return so the failure shows up on the assertion instead
                    // of a hang.
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
                    return;
                }
                // Find searches nested controls because of the true argument, and [0] throws if no
                // grid of that name exists. The rows are the TRow controls inside the grid's
                // Panels, taken in control-collection order.
                var rows = window.Controls.Find(gridName, true)[0].Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<TRow>()).ToList();
                // Only the first two rows are read. With fewer rows the list is shorter and the
                // caller's comparison fails.
                foreach (var row in rows.Take(2))
                    shown.Add(show(row));
                // BeginInvoke runs the close after this tick handler returns. Escape goes through
                // the window's own key handling, and Close is used only if the window is still
                // visible afterwards.
                window.BeginInvoke(new Action(delegate
                {
                    onKeyDown.Invoke(window, new object[] { new KeyEventArgs(Keys.Escape) });
                    if (window.Visible) window.Close();
                }));
            };
            timer.Start();
            // run must not return until the window is closed. If it returns at once, the timer is
            // disposed before any tick and the list stays empty.
            run();
            timer.Dispose();
            // The timeout is asserted here, so callers compare lists only for windows that
            // actually opened.
            Assert.False(timedOut, "the window did not open");
            return shown;
        }

        [Fact]
        public void TheWindowListsTheDefinitionInKeyOrder()
        {
            // The pairs are inserted with number 2 first, so the expected order 1 then 2 cannot
            // come from insert order.
            foreach (var (nr, nazwa) in new[] { (2, "Konto"), (1, "Zaklad") })
            {
                TableROB_Definicja field = new TableROB_Definicja();
                field.NrKolejny.Nr_kolejny = nr;
                field.Nazwa.Nazwa = nazwa;
                field.Insert();
            }
            // Each row shows its number and trimmed name, joined by a space.
            var shown = Shown<ZenteNor.iImport_1_79.Browse_ROB_Definicja, ZenteNor.iImport_1_79.Browse_ROB_DefinicjaTableRow>("TableBrowse_ROB_Definicja",
                row => row.EdittableROB_Definicja_NrKolejny_Nr_kolejny.Value + " " + row.EdittableROB_Definicja_Nazwa_Nazwa.Text.Trim(),
                () => ZenteNor.iImport_1_79.Browse_ROB_Definicja.Provide(Procedure()).Run());
            Assert.Equal(new[] { "1 Zaklad", "2 Konto" }, shown);
        }

        [Fact]
        public void TheSecondCardDocumentWindowListsYearsInKeyOrder()
        {
            // The year decides the order, so 2020 with KRST 7 must come before 2021 with KRST 3.
            foreach (var (rok, krst) in new[] { (2021, 3), (2020, 7) })
            {
                TableROB_KarDok_II card = new TableROB_KarDok_II();
                card.Rok.Rok = rok;
                card.KRST.KRST = krst;
                card.Insert();
            }
            var shown = Shown<ZenteNor.iImport_1_79.Browse_ROB_KarDok_II, ZenteNor.iImport_1_79.Browse_ROB_KarDok_IITableRow>("TableBrowse_ROB_KarDok_II",
                row => row.EdittableROB_KarDok_II_Rok_Rok.Value + " " + row.EdittableROB_KarDok_II_KRST_KRST.Value,
                () => ZenteNor.iImport_1_79.Browse_ROB_KarDok_II.Provide(Procedure()).Run());
            Assert.Equal(new[] { "2020 7", "2021 3" }, shown);
        }
        [Fact]
        public void Browse_Kastra_USBOListsItsRowsInKeyOrder()
        {
            // Both rows share KRST 5, so only the year separates them.
            foreach (int v in new[] { 2021, 2020 })
            {
                TableKastra_USBO t = new TableKastra_USBO();
                t.Rok.Rok = v; t.KRST.KRST = 5;
                t.Insert();
            }
            var shown = Shown<ZenteNor.iImport_1_79.Browse_Kastra_USBO, ZenteNor.iImport_1_79.Browse_Kastra_USBOTableRow>("TableBrowse_Kastra_USBO",
                row => row.EdittableKastra_USBO_Rok_Rok.Value.ToString("0"), () => ZenteNor.iImport_1_79.Browse_Kastra_USBO.Provide(Procedure()).Run());
            Assert.Equal(new[] { "2020", "2021" }, shown);
        }

        [Fact]
        public void Browse_OpcjeAutoOper_2ListsItsRowsInKeyOrder()
        {
            // Only the year is set, and 2021 is inserted first.
            foreach (int v in new[] { 2021, 2020 })
            {
                TableOpcjeAutoOper_2 t = new TableOpcjeAutoOper_2();
                t.Rok.Rok = v;
                t.Insert();
            }
            var shown = Shown<ZenteNor.iImport_1_79.Browse_OpcjeAutoOper_2, ZenteNor.iImport_1_79.Browse_OpcjeAutoOper_2TableRow>("TableBrowse_OpcjeAutoOper_2",
                row => row.EdittableOpcjeAutoOper_2_Rok_Rok.Value.ToString("0"), () => ZenteNor.iImport_1_79.Browse_OpcjeAutoOper_2.Provide(Procedure()).Run());
            Assert.Equal(new[] { "2020", "2021" }, shown);
        }

        [Fact]
        public void Browse_ROB_KASTRAListsItsRowsInKeyOrder()
        {
            // Both rows share KRST 5, so only the year decides the order.
            foreach (int v in new[] { 2021, 2020 })
            {
                TableROB_KASTRA t = new TableROB_KASTRA();
                t.Rok.Rok = v; t.KRST.KRST = 5;
                t.Insert();
            }
            var shown = Shown<ZenteNor.iImport_1_79.Browse_ROB_KASTRA, ZenteNor.iImport_1_79.Browse_ROB_KASTRATableRow>("TableBrowse_ROB_KASTRA",
                row => row.EdittableROB_KASTRA_Rok_Rok.Value.ToString("0"), () => ZenteNor.iImport_1_79.Browse_ROB_KASTRA.Provide(Procedure()).Run());
            Assert.Equal(new[] { "2020", "2021" }, shown);
        }

        [Fact]
        public void Browse_ROB_DokOper_DzienikListsItsRowsInKeyOrder()
        {
            // Both rows share document symbol OT, so only the document numbers 2021 and 2020
            // decide the order.
            foreach (int v in new[] { 2021, 2020 })
            {
                TableROB_DokOper_Dzienik t = new TableROB_DokOper_Dzienik();
                t.SyDok.SY_dokumentu_Z = "OT"; t.NRDokumentu.NR_dokumentu = v;
                t.Insert();
            }
            // This window is read with the row type Browse_ROB_DokOper_DzienikTable_1Row. The _1
            // window below uses Browse_ROB_DokOper_DzienikTableRow, and each pairing must stay as
            // it is for the rows to be found.
            var shown = Shown<ZenteNor.iImport_1_79.Browse_ROB_DokOper_Dzienik, ZenteNor.iImport_1_79.Browse_ROB_DokOper_DzienikTable_1Row>("TableBrowse_ROB_DokOper_Dzienik",
                row => row.EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu.Value.ToString("0"), () => ZenteNor.iImport_1_79.Browse_ROB_DokOper_Dzienik.Provide(Procedure()).Run());
            Assert.Equal(new[] { "2020", "2021" }, shown);
        }

        [Fact]
        public void Browse_ROB_DokOper_Dzienik_1ListsItsRowsInKeyOrder()
        {
            // Each row's number is "I" plus its year, so the number and the year rise together.
            foreach (int v in new[] { 2021, 2020 })
            {
                TableROB_DokOper_Dzienik_1 t = new TableROB_DokOper_Dzienik_1();
                t.Rok.Rok = v; t.NrInw.S_Indeks = "I" + v;
                t.Insert();
            }
            var shown = Shown<ZenteNor.iImport_1_79.Browse_ROB_DokOper_Dzienik_1, ZenteNor.iImport_1_79.Browse_ROB_DokOper_DzienikTableRow>("TableBrowse_ROB_DokOper_Dzienik_1",
                row => row.EdittableROB_DokOper_Dzienik_Rok_Rok.Value.ToString("0"), () => ZenteNor.iImport_1_79.Browse_ROB_DokOper_Dzienik_1.Provide(Procedure()).Run());
            Assert.Equal(new[] { "2020", "2021" }, shown);
        }

        [Fact]
        public void Browse_RodzCesListsItsRowsInKeyOrder()
        {
            // Each row's dictionary symbol is "C" plus its year.
            foreach (int v in new[] { 2021, 2020 })
            {
                TableRodzCes t = new TableRodzCes();
                t.RokS.Rok = v; t.SyCes.SySlownik = "C" + v;
                t.Insert();
            }
            var shown = Shown<ZenteNor.iImport_1_79.Browse_RodzCes, ZenteNor.iImport_1_79.Browse_RodzCesTableRow>("TableBrowse_RodzCes",
                row => row.EdittableRodzCes_RokS_Rok.Value.ToString("0"), () => ZenteNor.iImport_1_79.Browse_RodzCes.Provide(Procedure()).Run());
            Assert.Equal(new[] { "2020", "2021" }, shown);
        }

        [Fact]
        public void Browse_UprOperListsItsRowsInKeyOrder()
        {
            // Each row's key is "K" plus its year, so key and year sort the same way.
            foreach (int v in new[] { 2021, 2020 })
            {
                TableUprOper t = new TableUprOper();
                t.Rok.Rok = v; t.Klucz = "K" + v;
                t.Insert();
            }
            var shown = Shown<ZenteNor.iImport_1_79.Browse_UprOper, ZenteNor.iImport_1_79.Browse_UprOperTableRow>("TableBrowse_UprOper",
                row => row.EdittableUprOper_Rok_Rok.Value.ToString("0"), () => ZenteNor.iImport_1_79.Browse_UprOper.Provide(Procedure()).Run());
            Assert.Equal(new[] { "2020", "2021" }, shown);
        }

        [Fact]
        public void Browse_WykazUprListsItsRowsInKeyOrder()
        {
            // Each row's key is "K" plus its year, as in the previous test.
            foreach (int v in new[] { 2021, 2020 })
            {
                TableWykazUpr t = new TableWykazUpr();
                t.Rok.Rok = v; t.Klucz = "K" + v;
                t.Insert();
            }
            var shown = Shown<ZenteNor.iImport_1_79.Browse_WykazUpr, ZenteNor.iImport_1_79.Browse_WykazUprTableRow>("TableBrowse_WykazUpr",
                row => row.EdittableWykazUpr_Rok_Rok.Value.ToString("0"), () => ZenteNor.iImport_1_79.Browse_WykazUpr.Provide(Procedure()).Run());
            Assert.Equal(new[] { "2020", "2021" }, shown);
        }

        [Fact]
        public void Browse_ROB_MaterialniListsItsRowsInKeyOrder()
        {
            // Only Zak is set, using the values 2021 and 2020.
            foreach (int v in new[] { 2021, 2020 })
            {
                TableROB_Materialni t = new TableROB_Materialni();
                t.Zak.SY_zakladu_Z = v;
                t.Insert();
            }
            var shown = Shown<ZenteNor.iImport_1_79.Browse_ROB_Materialni, ZenteNor.iImport_1_79.Browse_ROB_MaterialniTableRow>("TableBrowse_ROB_Materialni",
                row => row.EdittableROB_Materialni_Zak_SY_zakladu_Z.Value.ToString("0"), () => ZenteNor.iImport_1_79.Browse_ROB_Materialni.Provide(Procedure()).Run());
            Assert.Equal(new[] { "2020", "2021" }, shown);
        }

        [Fact]
        public void Browse_ROB_Zmiana_KluczaListsItsRowsInKeyOrder()
        {
            // Both rows share KRST 5, so only the year decides the order.
            foreach (int v in new[] { 2021, 2020 })
            {
                TableROB_Zmiana_Klucza t = new TableROB_Zmiana_Klucza();
                t.Rok.Rok = v; t.KRST.KRST = 5;
                t.Insert();
            }
            var shown = Shown<ZenteNor.iImport_1_79.Browse_ROB_Zmiana_Klucza, ZenteNor.iImport_1_79.Browse_ROB_Zmiana_KluczaTableRow>("TableBrowse_ROB_Zmiana_Klucza",
                row => row.EdittableROB_Zmiana_Klucza_Rok_Rok.Value.ToString("0"), () => ZenteNor.iImport_1_79.Browse_ROB_Zmiana_Klucza.Provide(Procedure()).Run());
            Assert.Equal(new[] { "2020", "2021" }, shown);
        }

        [Fact]
        public void Browse_F03_NoweListsItsRowsInKeyOrder()
        {
            // Both rows carry amount 7 in _99, so only Klucz decides their order. The amount is
            // printed with format "0".
            foreach (string klucz in new[] { "2024002003", "2023001001" })
            {
                TableF03_Nowe t = new TableF03_Nowe();
                t.Klucz = klucz;
                t._99.S_Kwota = 7;
                t.Insert();
            }
            var shown = Shown<ZenteNor.iImport_1_79.Browse_F03_Nowe, ZenteNor.iImport_1_79.Browse_F03_NoweTableRow>("TableBrowse_F03_Nowe",
                row => row.EdittableF03_Nowe_Klucz.Text.Trim() + " " + row.EdittableF03_Nowe_99_S_Kwota.Value.ToString("0"), () => ZenteNor.iImport_1_79.Browse_F03_Nowe.Provide(Procedure()).Run());
            Assert.Equal(new[] { "2023001001 7", "2024002003 7" }, shown);
        }

        [Fact]
        public void Browse_Format_dowoduListsItsRowsInKeyOrder()
        {
            // FV is inserted before DOK, and the expected DOK/13 first shows the grid does not
            // follow insert order.
            foreach (string symbol in new[] { "FV", "DOK" })
            {
                TableFormat_dowodu t = new TableFormat_dowodu();
                t.Symbol = symbol;
                t.Empty_Name_13 = symbol + "/13";
                t.Insert();
            }
            var shown = Shown<ZenteNor.iImport_1_79.Browse_Format_dowodu, ZenteNor.iImport_1_79.Browse_Format_dowoduTableRow>("TableBrowse_Format_dowodu",
                row => row.EdittableFormat_dowodu_Empty_Name_13.Text.Trim(), () => ZenteNor.iImport_1_79.Browse_Format_dowodu.Provide(Procedure()).Run());
            Assert.Equal(new[] { "DOK/13", "FV/13" }, shown);
        }

        [Fact]
        public void Browse_Definicja_skladniListsItsRowsInKeyOrder()
        {
            // The separator column holds the first letter of BazaPole, so NRINW gives N and KONTO
            // gives K. The expected K before N follows the BazaPole order.
            foreach (string pole in new[] { "NRINW", "KONTO" })
            {
                TableDefinicja_skladni t = new TableDefinicja_skladni();
                t.BazaPole = pole;
                t._8_Znak_rozdzielajacy = pole.Substring(0, 1);
                t.Insert();
            }
            var shown = Shown<ZenteNor.iImport_1_79.Browse_Definicja_skladni, ZenteNor.iImport_1_79.Browse_Definicja_skladniTableRow>("TableBrowse_Definicja_skladni",
                row => row.EdittableDefinicja_skladni_8_Znak_rozdzielajacy.Text.Trim(), () => ZenteNor.iImport_1_79.Browse_Definicja_skladni.Provide(Procedure()).Run());
            Assert.Equal(new[] { "K", "N" }, shown);
        }
    }
}
