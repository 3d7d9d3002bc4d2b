/*
 * Runs AmorCS's jobs and forms against a real database and checks what they leave in it. The
 * constructor writes a config file with two connection strings, sets AmorCntrl's static fields,
 * and drops the tables listed in tabele. Each test then seeds rows through Wstaw, and either runs
 * a job through Start or drives a Browse form through its controls. It reads the outcome back
 * through Wybierz and AnalizaBazySql. AmorCntrl's static state is shared by all tests; this works
 * because xUnit makes a new instance for each test and runs the tests of one class one after
 * another.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AmorCS;
using Infra.Bazy;
using Infra.Narzedzia;
using Xunit;

namespace ZenteNor.Tests.AmorCS
{
    /// <summary>
    /// AmorCS's jobs, each started the way its start runs it, over a database "amorcs_tests..." of the
    /// local PostgreSQL (its tables dropped and made anew before each test). Needs a DISPLAY.
    /// </summary>
    public class AmorCSTests
    {
        /// <summary>
        /// Only these tables are dropped before each test, and only if they exist. A table that a
        /// test makes for itself, such as notatki, is dropped by Tabela instead.
        /// </summary>
        private static readonly string[] tabele = { "dokoper", "dokoperk", "kaopis", "nkastra", "paramdod", "raport",
            "sdsp", "sezon", "skrst", "smod", "stankosz", "szakl" };
        /// <summary>One database for each checkout, so that runs from several checkouts keep apart.</summary>
        private static readonly string BazaTestow = "amorcs_tests"
            + (AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF);
        /// <summary>
        /// Lives in the same temp folder as Amor.exe.config. It is handed to AmorCntrl and passed
        /// as the first argument of every job that Start runs.
        /// </summary>
        private readonly string modul;
        private readonly DostepBd baza;

        public AmorCSTests()
        {
            // There is one folder per process id, so test processes running at the same time write
            // their config files apart. All tests within one process reuse the same folder.
            string katalog = Path.Combine(Path.GetTempPath(), "amorcs_tests-" + Process.GetCurrentProcess().Id);
            Directory.CreateDirectory(katalog);
            // {0} is filled with BazaTestow for AmorSQL and with "infra" for Infra. BazaTestow's
            // suffix is a 24-bit hash of the base directory: h starts at 17, each character c
            // gives h*31 + c with wraparound, and only the low 24 bits are kept. For a directory
            // "ab" this gives 17*31+97 = 624, then 624*31+98 = 19442, so the database is
            // amorcs_tests19442.
            string polaczenie = "Data Source=localhost;Initial Catalog={0};User ID=postgres;Password=postgres";
            // The clear element drops inherited connection strings, so only AmorSQL and Infra
            // exist. The browse test asserts exactly these two names, in this order.
            File.WriteAllText(Path.Combine(katalog, "Amor.exe.config"),
                "<configuration><connectionStrings><clear />" +
                "<add name=\"AmorSQL\" connectionString=\"" + string.Format(polaczenie, BazaTestow) + "\" />" +
                "<add name=\"Infra\" connectionString=\"" + string.Format(polaczenie, "infra") + "\" />" +
                "</connectionStrings></configuration>");
            modul = Path.Combine(katalog, "Amor");
            // These are static fields and are set anew for every test before DajConnStr is called.
            // The database handle obtained here is the one that seeds and reads the tables.
            AmorCntrl.modul = modul;
            AmorCntrl.keyNameConnStr = "AmorSQL";
            baza = FabrykaDostepu.DajDostepBd(AmorCntrl.DajConnStr());
            foreach (string t in tabele)
                baza.PolBezW("IF EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='" + t + "') DROP TABLE " + t);
            AmorCntrl.UstawDziedzinoweAmor();
        }

        /// <summary>
        /// Runs a job the way the program's entry point would. The arguments are modul, the key
        /// "AmorSQL", then the job's own words; Start("EXPORT", "skrst", plik) passes { modul,
        /// "AmorSQL", "EXPORT", "skrst", plik }. The result is Main's exit code, which the tests
        /// expect to be 0, or 1 when the card check finds errors.
        /// </summary>
        private int Start(params string[] zadanie)
        {
            return global::AmorCS.Start.Main(new[] { modul, "AmorSQL" }.Concat(zadanie).ToArray());
        }

        /// <summary>A row of the table: every field zero, empty or false except those given.</summary>
        private void Wstaw(string tabela, params object[] polaIWartosci)
        {
            // Every column of the table gets a value, so NOT NULL columns the caller leaves out
            // are still filled.
            ArrayList pola = new AnalizaBazySql(baza).DajDefPolTabeli(tabela);
            List<object> parametry = new List<object>();
            string nazwy = "", wartosci = "";
            foreach (DefPolTabeli d in pola)
            {
                // polaIWartosci alternates name and value, so after a name matched without regard
                // to case, k+1 is its value. A given null is passed through as the value.
                int k = Array.FindIndex(polaIWartosci, o => d.nazwa.Equals(o as string, StringComparison.OrdinalIgnoreCase));
                string typ = d.typ.ToLower();
                // Defaults by type: a type containing "char" gets "", bit gets false, datetime
                // gets today's date, and anything else gets 0.
                object w = k >= 0 ? polaIWartosci[k + 1] : typ.Contains("char") ? "" : typ == "bit" ? (object)false
                    : typ == "datetime" ? (object)DateTime.Today : 0;
                nazwy += (nazwy == "" ? "" : ", ") + "[" + d.nazwa + "]";
                // parametry grows by three entries per column (value, DB type, size), so Count/3
                // is the column's position. Columns Rok and KRST become "@0, @1" with parametry {
                // 2024, type, size, 1, type, size }.
                wartosci += (wartosci == "" ? "@" : ", @") + (parametry.Count / 3);
                parametry.AddRange(new[] { w, new AnalizaBazySql(baza).DBtyp(d.typ), d.rozmiar });
            }
            // The flat array holds three entries for each placeholder, in the same order as the @
            // numbers.
            baza.PolBezW("insert into " + tabela + " (" + nazwy + ") values (" + wartosci + ")", parametry.ToArray());
        }

        private DataTable Wybierz(string sql)
        {
            return baza.PolDajDT_DA(sql);
        }

        [Fact]
        public void BrowseListsConnectionsAndTablesAndSavesInsertUpdateDelete()
        {
            // Two rows with no primary key, so the form shows them in the order they were
            // inserted.
            Wstaw("skrst", "Rok", 2024, "KRST", 1, "Nazwa1", "Budynki");
            Wstaw("skrst", "Rok", 2024, "KRST", 2, "Nazwa1", "Maszyny");
            using (BrowsyWybor wybor = new BrowsyWybor())
            {
                // Show raises the form's Load event, so whatever fills the combo boxes on load has
                // run before the asserts.
                wybor.Show();
                ComboBox bazy = (ComboBox)wybor.Controls.Find("bazyComboBox", true)[0];
                ComboBox tab = (ComboBox)wybor.Controls.Find("tabeleCmBx", true)[0];
                // Only the two names written into the config exist, because of its clear element.
                Assert.Equal(new[] { "AmorSQL", "Infra" }, bazy.Items.Cast<object>().Select(o => o.ToString()));
                Assert.Contains("skrst", tab.Items.Cast<object>().Select(o => o.ToString().ToLower()));
            }

            // The form works through AmorCntrl.baza, the shared handle, while the test reads the
            // result through its own baza.
            using (Browse browse = new Browse("skrst", new AnalizaBazySql(AmorCntrl.baza), AmorCntrl.baza))
            {
                browse.Show();
                Infra.Formy.InfraFlexGrid grid = (Infra.Formy.InfraFlexGrid)browse.Controls.Find("grid", true)[0];
                BindingSource wiersze = (BindingSource)grid.DataSource;
                Assert.Equal(2, wiersze.Count);
                // The key check has not run, so skrst has no key: rows come in table order.
                grid[2, grid.Cols.IndexOf("[nazwa1]")] = "Budynki i budowle";
                // Grid row 2 above is record 0 (KRST 1), because the grid has two fixed rows;
                // RemoveAt(1) deletes record 1 (KRST 2, Maszyny).
                wiersze.RemoveAt(1);
                DataRowView nowy = (DataRowView)wiersze.AddNew();
                nowy["[rok]"] = 2024;
                nowy["[krst]"] = 3;
                nowy["[nazwa1]"] = "Środki transportu";
                nowy["[nazwa2]"] = "";
                nowy["[wdsp]"] = true;
                // EndEdit commits the new row to the binding source before saving; until then it
                // is still a pending addition.
                nowy.EndEdit();
                Button zapisz = (Button)browse.Controls.Find("bZapisz", true)[0];
                Assert.True(zapisz.Enabled);
                zapisz.PerformClick();
                // After a successful save the button is disabled again.
                Assert.False(zapisz.Enabled);
            }

            // Expected result: KRST 1 edited, KRST 2 deleted, KRST 3 inserted with WDSP true.
            DataTable dt = Wybierz("select KRST, Nazwa1, WDSP from skrst order by KRST");
            Assert.Equal(new[] { "1 Budynki i budowle False", "3 Środki transportu True" },
                dt.Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1] + " " + r[2]));
        }

        /// <summary>A table of the test's own, made anew.</summary>
        private void Tabela(string tabela, string pola)
        {
            baza.PolBezW("IF EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='" + tabela + "') DROP TABLE " + tabela);
            // Made after the drop, so a table left by an earlier test, with other columns, can't
            // get in the way.
            baza.PolBezW("create table " + tabela + " " + pola);
        }

        /// <summary>The grid row (counting its two fixed rows) of the record whose [id] is n.</summary>
        private static int WierszGrida(Infra.Formy.InfraFlexGrid grid, int n)
        {
            int id = grid.Cols.IndexOf("[id]");
            // Looks through grid rows 2 to Count+1 for the first row whose [id] cell equals n.
            // With records in the order 1, 2, 3, WierszGrida(grid, 2) gives 3. If there is no such
            // row, First throws InvalidOperationException.
            return Enumerable.Range(2, ((BindingSource)grid.DataSource).Count).First(r => Convert.ToInt32(grid[r, id]) == n);
        }

        [Fact]
        public void BrowseSavesEditsAndDeletesOfRowsWithANullOperatorAndTimestamp()
        {
            // Oper and DataCzas are NOT NULL, so Wstaw must give both for each row.
            Tabela("notatki", "(Id int not null, Tekst varchar(20) not null, Opis varchar(20) null, Oper varchar(10) not null, DataCzas datetime not null)");
            DateTime kiedy = new DateTime(2024, 3, 1, 12, 0, 0);
            Wstaw("notatki", "Id", 1, "Tekst", "a", "Opis", "x", "Oper", "JAN", "DataCzas", kiedy);
            Wstaw("notatki", "Id", 2, "Tekst", "b", "Opis", null, "Oper", "JAN", "DataCzas", kiedy);
            Wstaw("notatki", "Id", 3, "Tekst", "c", "Opis", null, "Oper", "JAN", "DataCzas", kiedy);

            using (Browse browse = new Browse("notatki", new AnalizaBazySql(AmorCntrl.baza), AmorCntrl.baza))
            {
                browse.Show();
                Infra.Formy.InfraFlexGrid grid = (Infra.Formy.InfraFlexGrid)browse.Controls.Find("grid", true)[0];
                int tekst = grid.Cols.IndexOf("[tekst]");
                // Row 1 keeps the operator and time written by another program, rows 2 and 3 a NULL.
                grid[WierszGrida(grid, 1), tekst] = "a2";
                // The EndEdit that follows commits these cell edits. RemoveAt takes a record
                // index, so 2 is subtracted from the grid row.
                grid[WierszGrida(grid, 2), tekst] = "b2";
                ((BindingSource)grid.DataSource).EndEdit();
                ((BindingSource)grid.DataSource).RemoveAt(WierszGrida(grid, 3) - 2);
                ((Button)browse.Controls.Find("bZapisz", true)[0]).PerformClick();
            }

            // Both saved rows now have "GenerSQL" as operator, row 3 is deleted, and row 2's NULL
            // Opis prints as empty, which leaves two spaces.
            Assert.Equal(new[] { "1 a2 x GenerSQL", "2 b2  GenerSQL" },
                Wybierz("select Id, Tekst, Opis, Oper from notatki order by Id").Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1] + " " + r[2] + " " + r[3]));
        }

        [Fact]
        public void ExportWritesTheRowsAndImportReadsThemBack()
        {
            // The apostrophe checks the quoting, and WDSP true checks the bit column.
            Wstaw("skrst", "Rok", 2024, "KRST", 1, "Nazwa1", "Grupa 'A'", "WDSP", true);
            Wstaw("skrst", "Rok", 2024, "KRST", 2, "Nazwa1", "Grupa B");
            string plik = Path.Combine(Path.GetDirectoryName(modul), "skrst.txt");

            Assert.Equal(0, Start("EXPORT", "skrst", plik));
            string[] linie = File.ReadAllLines(plik);
            Assert.Equal("rok,krst,nazwa1,nazwa2,wdsp", linie[0], ignoreCase: true);
            // Strings are written in single quotes with any quote inside doubled, and bits are
            // written as 1 or 0.
            Assert.Equal(new[] { "2024,1,'Grupa ''A''','',1", "2024,2,'Grupa B','',0" }, linie.Skip(1));

            baza.PolBezW("delete from skrst");
            // The table is emptied first, so every row read back below must come from the file.
            Assert.Equal(0, Start("IMPORT", "skrst", plik));
            DataTable dt = Wybierz("select KRST, Nazwa1, WDSP from skrst order by KRST");
            // The doubled quote is read back as a single one.
            Assert.Equal(new[] { "1 Grupa 'A' True", "2 Grupa B False" },
                dt.Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1] + " " + r[2]));
        }

        [Fact]
        public void CardCheckReportsTheFirstBrokenRuleOfEachFailingCard()
        {
            // Card A1 balances, since WPBrutto, WPBORR and WPBOMM are all 1000. Card B2 has a
            // value of 1000 against 900 and breaks rule 1. Card C3 is marked seasonal with no row
            // in sezon and breaks rule 46. Card D4 is in month 4, so "3|2024" leaves it out.
            Wstaw("nkastra", "Rok", 2024, "Miesiac", 3, "KRST", 1, "NrInw", "A1", "WPBrutto", 1000m, "WPBORR", 1000m, "WPBOMM", 1000m);
            Wstaw("nkastra", "Rok", 2024, "Miesiac", 3, "KRST", 1, "NrInw", "B2", "WPBrutto", 1000m, "WPBORR", 900m, "WPBOMM", 900m);
            Wstaw("nkastra", "Rok", 2024, "Miesiac", 3, "KRST", 1, "NrInw", "C3", "WPBrutto", 1000m, "WPBORR", 1000m, "WPBOMM", 1000m, "Sezon", true);
            Wstaw("nkastra", "Rok", 2024, "Miesiac", 4, "KRST", 1, "NrInw", "D4");

            // Exit code 1 means broken rules were found and written to raport.
            Assert.Equal(1, Start("TESTKARTOTEK", "3|2024"));
            DataTable dt = Wybierz("select Klucz, NrBledu, SOpis from raport order by Klucz");
            // Klucz joins Rok, Miesiac, KRST and NrInw: 2024, 3, 1 and B2 give "202431B2". SOpis
            // holds the first 60 characters of the quoted text.
            Assert.Equal(new[] { "202431B2 1 Wartość obiektu <> BO + obroty razem",
                "202431C3 46 " + "'Obiekt jest sezonowy, ale brak dla niego definicji sezonowości'".Substring(0, 60) },
                dt.Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1] + " " + r[2]));

            // With C3's seasonality defined and B2 removed, no card breaks a rule, so the exit
            // code is 0.
            Wstaw("sezon", "Rok", 2024, "KRST", 1, "NrInw", "C3");
            baza.PolBezW("delete from nkastra where NrInw='B2'");
            Assert.Equal(0, Start("TESTKARTOTEK", "3|2024"));
        }

        [Fact]
        public void KeyCheckRemovesDuplicateKeysAndSetsThePrimaryKeys()
        {
            // The first two rows share the key (2024, 1), and raport gets a row of its own.
            Wstaw("skrst", "Rok", 2024, "KRST", 1, "Nazwa1", "pierwszy");
            Wstaw("skrst", "Rok", 2024, "KRST", 1, "Nazwa1", "drugi");
            Wstaw("skrst", "Rok", 2024, "KRST", 2);
            Wstaw("raport", "Operator", "JAN", "Klucz", "x");

            Assert.Equal(0, Start("TWORZPK"));
            // Only one row with KRST 1 is left, and the assert doesn't depend on which of the two.
            Assert.Equal(new object[] { 1, 2 }, Wybierz("select KRST from skrst order by KRST").Rows.Cast<DataRow>().Select(r => r[0]));
            Assert.Equal(0, Wybierz("select * from raport").Rows.Count);
            AnalizaBazySql analiza = new AnalizaBazySql(baza);
            Assert.Equal(new[] { "rok", "krst" }, analiza.DajPKTabeli("skrst").Cast<string>().Select(s => s.ToLower()));
            // raport ends up empty, yet its key is still set.
            Assert.Equal(new[] { "operator", "klucz" }, analiza.DajPKTabeli("raport").Cast<string>().Select(s => s.ToLower()));
        }

        [Fact]
        public void CardCheckPassesACardWhoseYearlyCorrectionsBalance()
        {
            // Corrected in an earlier month (nothing this month): yearly book 100 + 50 equals tax 100 + 50.
            Wstaw("nkastra", "Rok", 2024, "Miesiac", 3, "KRST", 1, "NrInw", "E5", "WPBrutto", 1000m, "WPBORR", 1000m, "WPBOMM", 1000m,
                "UmNarast", 150m, "UmBiezRR", 100m, "UmKorRR", 50m, "UmBiezMM", 60m,
                "AmBilBiezRR", 100m, "AmBilKorRR", 50m, "AmPodBiezRR", 100m, "AmPodKorRR", 50m, "AmBilBiezMM", 60m, "AmPodBiezMM", 60m);

            // Exit code 0 with an empty raport means the card passed.
            Assert.Equal(0, Start("TESTKARTOTEK", "3|2024"));
            Assert.Equal(0, Wybierz("select * from raport").Rows.Count);
        }

        [Fact]
        public void KeyCheckLeavesOneRowOfAKeyPresentThreeTimes()
        {
            for (int i = 0; i < 3; i++)
            {
                // Three identical dokoper rows, and three skrst rows that share a key but differ
                // in Nazwa1.
                Wstaw("dokoper", "Rok", 2024, "Mies", 3, "KRST", 1, "NrInw", "A1", "SyDok", "PT", "NR_dokumentu", 7);
                Wstaw("skrst", "Rok", 2024, "KRST", 1, "Nazwa1", "kopia " + i);
            }
            // A key the check can't set ends it with a message box: it is closed, and counted.
            int komunikaty = 0;
            // A Windows Forms timer ticks on this thread whenever a message loop runs, including a
            // modal message box's loop, so it can close a box the job would otherwise wait on
            // forever.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Form komunikat = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "MessageBoxForm");
                if (komunikat != null)
                {
                    komunikaty++;
                    komunikat.Close();
                }
            };
            timer.Start();
            try
            {
                Assert.Equal(0, Start("TWORZPK"));
            }
            finally
            {
                timer.Dispose();
            }

            // No message box appeared, so every key was set.
            Assert.Equal(0, komunikaty);
            Assert.Equal(1, Wybierz("select * from dokoper").Rows.Count);
            Assert.Equal(1, Wybierz("select * from skrst").Rows.Count);
            AnalizaBazySql analiza = new AnalizaBazySql(baza);
            // dokoper's key has six columns; szakl's key below is set even though no rows were
            // inserted into it.
            Assert.Equal(6, analiza.DajPKTabeli("dokoper").Count);
            Assert.Equal(new[] { "rok", "krst" }, analiza.DajPKTabeli("skrst").Cast<string>().Select(s => s.ToLower()));
            Assert.Equal(new[] { "rok", "syzak" }, analiza.DajPKTabeli("szakl").Cast<string>().Select(s => s.ToLower()));
        }

        [Fact]
        public void StructureCheckRenamesTheOldMonthColumnOnlyWhereMcDotIsMissing()
        {
            baza.PolBezW("drop table dokoper");
            // The drop has no IF EXISTS, so it needs the constructor's setup to have made dokoper.
            // Only the old column [M-cDot] is there, alongside Rok.
            baza.PolBezW("create table dokoper (Rok int not null, [M-cDot] int not null)");
            // dokoperk has both the old column and McDot, so its old column must be left as it is.
            baza.PolBezW("create table dokoperk (Rok int not null, [M-cDot] int not null, McDot int not null)");

            Assert.Equal(0, Start("STRUKTURY"));
            AnalizaBazySql analiza = new AnalizaBazySql(baza);
            Assert.True(analiza.CzyTabelaMaKolumne("dokoper", "McDot"));
            Assert.False(analiza.CzyTabelaMaKolumne("dokoper", "M-cDot"));
            // The old column of dokoperk is kept.
            Assert.True(analiza.CzyTabelaMaKolumne("dokoperk", "M-cDot"));
        }
    }
}
