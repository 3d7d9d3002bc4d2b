// Part of the MELVONIAMagic stand-in (the module is not served), written from ZenteNor's callers: the
// help functions, which show the rows of the table the caller names in a plain list window (Wykaz) and
// give back the row chosen in the layout the caller reads. The tables are those the RalsaDex classes
// describe, in their database FKSQL.
using System;
using System.Data;
using KMPRuntime.Database;

namespace MELVONIAMagic
{
    public static class Pomoc
    {
        /// <summary>
        /// "AMOR|connection|year|month|KRST|inventory number|title" (Przegladarkahelp_AMNKaSTra(_1)): the
        /// asset cards (AMNKaSTra) of the month, standing on the given card. Enter gives "OK", positions
        /// 9-11 the KRST and 12-21 the inventory number of the card chosen; Esc gives "EX".
        /// </summary>
        public static string AMNKaSTraHELP(string argument)
        {
            string[] pola = Pola(argument, 7);
            DataEngine wiersze = Odczyt("AMNKaSTra", "SELECT KRST, NrInw, Nazwa FROM [AMNKaSTra] WHERE Rok = @Rok AND Miesiac = @Miesiac ORDER BY KRST, NrInw");
            if (wiersze != null)
            {
                wiersze.AddQuery("Rok", Liczba(pola[2]));
                wiersze.AddQuery("Miesiac", Liczba(pola[3]));
            }
            DataRowView wybrany = Wykaz.Pokaz(pola[6], wiersze, new[] { "KRST", "Nr inw.", "Nazwa" }, Liczba(pola[4]).ToString(), pola[5]);
            if (wybrany == null)
                return "EX";
            return "OK      " + Convert.ToInt32(wybrany["KRST"]).ToString("000") + Tekst(wybrany["NrInw"], 10);
        }

        /// <summary>
        /// "AMOR|FKDIR|letter|code|title|T|T" (XSlAnal's XSlKth_Obsluga): the contractors (XSlKth) of the
        /// dictionaries whose symbol has the letter as its second character (the caller sends that of its
        /// dictionary), standing on the given code. Enter gives "OK|", the code in positions 4-10 and the
        /// short name in 11-40; Esc gives "EX".
        /// </summary>
        public static string SlAnalHelpSQL(string argument)
        {
            string[] pola = Pola(argument, 5);
            DataEngine wiersze = Odczyt("XSlKth", "SELECT SyKth, NaSkrKth FROM [XSlKth] WHERE SySlow LIKE @Wzor ORDER BY SyKth");
            if (wiersze != null)
                wiersze.AddQuery("Wzor", "_" + pola[2].Trim() + "%");
            DataRowView wybrany = Wykaz.Pokaz(pola[4], wiersze, new[] { "Symbol", "Nazwa" }, pola[3]);
            if (wybrany == null)
                return "EX";
            return "OK|" + Tekst(wybrany["SyKth"], 7) + Tekst(wybrany["NaSkrKth"], 30);
        }

        /// <summary>
        /// "ZENTENOR|INFRA program|user|password|title|account" (XTPKOpis_wybor_konta): the accounts of
        /// the chart (XTPKOpis) of its latest period, standing on the given account. Gives the account
        /// chosen, or the given one back on Esc.
        /// </summary>
        public static string WczytajKonto(string argument)
        {
            string[] pola = Pola(argument, 6);
            DataEngine wiersze = Odczyt("XTPKOpis", "SELECT Konto, NzKonta FROM [XTPKOpis] WHERE OkresO = (SELECT MAX(OkresO) FROM [XTPKOpis]) ORDER BY Konto");
            DataRowView wybrany = Wykaz.Pokaz(pola[4], wiersze, new[] { "Konto", "Nazwa" }, pola[5]);
            return wybrany == null ? pola[5].Trim() : Convert.ToString(wybrany["Konto"]).Trim();
        }

        /// <summary>
        /// "AMOR| |user|password|account" (Czy_jest_kontoXTPKOpisKoncowe): "TRUE" when the account stands
        /// in the chart (XTPKOpis) and, in the latest period it stands in, no account has it as its
        /// parent (it is a last-level account); else "FALSE".
        /// </summary>
        public static string CzyOstatnieKonto(string argument)
        {
            string konto = Pola(argument, 5)[4].Trim();
            if (Odczyt("XTPKOpis", "") == null)
                return "FALSE";
            DataEngine okres = new DataEngine("FKSQL", "SELECT MAX(OkresO) AS OkresO FROM [XTPKOpis] WHERE Konto = @Konto");
            okres.AddQuery("Konto", konto);
            okres.InitSource();
            if (!okres.HasRow(0) || okres.ReadRow(0)["OkresO"] is DBNull)
                return "FALSE";
            DataEngine podrzedne = new DataEngine("FKSQL", "SELECT Konto FROM [XTPKOpis] WHERE OkresO = @OkresO AND KontoParent = @Konto");
            podrzedne.AddQuery("OkresO", okres.ReadRow(0)["OkresO"]);
            podrzedne.AddQuery("Konto", konto);
            podrzedne.InitSource();
            return podrzedne.HasRow(0) ? "FALSE" : "TRUE";
        }

        /// <summary>
        /// The query over a table of FKSQL, or null when the table is not there (the FK system, which
        /// makes its tables, has not run on this database): a list of such a table shows no rows, an
        /// account is not found in it.
        /// </summary>
        private static DataEngine Odczyt(string tabela, string sql)
        {
            return Funkcje.JestTabela("FKSQL", tabela) ? new DataEngine("FKSQL", sql) : null;
        }

        /// <summary>The fields of the argument between '|', at least n of them (the missing ones empty).</summary>
        private static string[] Pola(string argument, int n)
        {
            string[] pola = (argument ?? "").Split('|');
            if (pola.Length < n)
                Array.Resize(ref pola, n);
            for (int i = 0; i < pola.Length; i++)
                pola[i] = pola[i] ?? "";
            return pola;
        }

        private static int Liczba(string tekst)
        {
            int liczba;
            return int.TryParse(tekst.Trim(), out liczba) ? liczba : 0;
        }

        /// <summary>The value as text of exactly n characters (cut or padded with blanks).</summary>
        private static string Tekst(object wartosc, int n)
        {
            return Convert.ToString(wartosc).Trim().PadRight(n).Substring(0, n);
        }
    }
}
