/*
 * Sets up a temporary working directory and a local database connection for tests of the helper,
 * and offers small helpers to insert a row, read rows back as text and read a table's primary key.
 * The constructor writes the two config files, switches the process's current directory to them,
 * opens database access, drops each listed table if it exists, and only then points AmorCntrl at
 * the directory and the "AmorSQL" key. Wstaw, Wiersze and KluczGlowny all go through the same
 * `baza` access object. Dispose restores the current directory and nothing else: the files, the
 * directory and the database stay.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Infra.Bazy;
using Infra.Narzedzia;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The working directory as ZenteNor gives it to the helper AmorCS (Pomocnik.exe) and to its
    /// module infra.Zentenor: Amor.exe.config and AMOR.exe.config there name AmorSQL, here a database
    /// "pomocnik_tests..." of the local PostgreSQL (one for each checkout), whose AmorCS tables are
    /// dropped first. Dispose gives the test run its working directory back.
    /// </summary>
    public sealed class PomocnikBaza : IDisposable
    {
        private static readonly string[] tabele = { "dokoper", "dokoperk", "kaopis", "nkastra", "paramdod", "raport",
            "sdsp", "sezon", "skrst", "smod", "stankosz", "szakl" };
        /// <summary>
        /// Hash of the base directory: seed 17, then h*31+c for each character, wrapping on
        /// overflow and masked to the low 24 bits (0 to 16777215). For "ab" that is
        /// (17*31+97)*31+98 = 19442, giving "pomocnik_tests19442".
        /// </summary>
        private static readonly string nazwa = "pomocnik_tests"
            + (AppDomain.CurrentDomain.BaseDirectory.Aggregate(17, (h, c) => unchecked(h * 31 + c)) & 0xFFFFFF);
        /// <summary>
        /// A field initializer runs before the constructor body, so this holds the directory from
        /// before the switch to the temporary one.
        /// </summary>
        private readonly string katalogTestow = Environment.CurrentDirectory;
        public readonly DostepBd baza;

        public PomocnikBaza()
        {
            // Named after the process id, so concurrent test processes don't share files;
            // CreateDirectory does nothing if the directory already exists.
            string katalog = Path.Combine(Path.GetTempPath(), "pomocnik_tests-" + Process.GetCurrentProcess().Id);
            Directory.CreateDirectory(katalog);
            string polaczenie = "Data Source=localhost;Initial Catalog=" + nazwa + ";User ID=postgres;Password=postgres";
            string config = "<configuration><connectionStrings><clear />"
                + "<add name=\"AmorSQL\" connectionString=\"" + polaczenie + "\" /></connectionStrings></configuration>";
            File.WriteAllText(Path.Combine(katalog, "Amor.exe.config"), config);
            File.WriteAllText(Path.Combine(katalog, "AMOR.exe.config"), config);
            // From here until Dispose, relative paths resolve in the temporary directory.
            Environment.CurrentDirectory = katalog;
            baza = FabrykaDostepu.DajDostepBd(polaczenie);
            foreach (string t in tabele)
                baza.PolBezW("IF EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='" + t + "') DROP TABLE " + t);
            // The module path and the key "AmorSQL" must be set before UstawDziedzinoweAmor; the
            // key matches the name written into the config at 35.
            global::AmorCS.AmorCntrl.modul = Path.Combine(katalog, "Amor");
            global::AmorCS.AmorCntrl.keyNameConnStr = "AmorSQL";
            global::AmorCS.AmorCntrl.UstawDziedzinoweAmor();
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = katalogTestow;
        }

        /// <summary>A row of the table: every field zero, empty or false except those given.</summary>
        public void Wstaw(string tabela, params object[] polaIWartosci)
        {
            AnalizaBazySql analiza = new AnalizaBazySql(baza);
            List<object> parametry = new List<object>();
            string nazwy = "", wartosci = "";
            foreach (DefPolTabeli d in analiza.DajDefPolTabeli(tabela))
            {
                // A column's value is the argument that follows its name, matched without regard
                // to case: for ("Rok", 2024) the value of Rok is 2024.
                int k = Array.FindIndex(polaIWartosci, o => d.nazwa.Equals(o as string, StringComparison.OrdinalIgnoreCase));
                string typ = d.typ.ToLower();
                // Unnamed columns get "" for char types, false for bit, today for datetime and 0
                // for anything else.
                object w = k >= 0 ? polaIWartosci[k + 1] : typ.Contains("char") ? "" : typ == "bit" ? (object)false
                    : typ == "datetime" ? (object)DateTime.Today : 0;
                nazwy += (nazwy == "" ? "[" : ", [") + d.nazwa + "]";
                // Parameters go in threes (value, type, size), so Count/3 is the column's index:
                // the first column gets @0 and the second @1.
                wartosci += (wartosci == "" ? "@" : ", @") + (parametry.Count / 3);
                parametry.AddRange(new[] { w, analiza.DBtyp(d.typ), d.rozmiar });
            }
            baza.PolBezW("insert into " + tabela + " (" + nazwy + ") values (" + wartosci + ")", parametry.ToArray());
        }

        public IEnumerable<string> Wiersze(string sql)
        {
            // Each row becomes its values joined by single spaces, for example "2024 1 1 5 Dział".
            return baza.PolDajDT_DA(sql).Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray));
        }

        /// <summary>The table's primary-key columns, in lower case.</summary>
        public IEnumerable<string> KluczGlowny(string tabela)
        {
            return new AnalizaBazySql(baza).DajPKTabeli(tabela).Cast<string>().Select(s => s.ToLower());
        }
    }
}
