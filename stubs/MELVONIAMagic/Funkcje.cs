// Stand-in for the outside module MELVONIAMagic (not served anywhere), written from ZenteNor's callers:
// the functions they call by name, called members only (the help and check functions in Pomoc.cs).
// The cost allocation (AMNaprawaRozkosz, AMORAMDEFKONTPODZIAL) hands on to the program's own
// P_DefKont_do_Rozkosz, reached at run time through the runtime's repository (the module runs inside
// ZenteNor's process and cannot name its classes at build time). Those whose work no ZenteNor file
// describes (AMPKOdpisWsk, SprAMPKOdpis) are plain stand-ins that do not do it and answer so.
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using KMPRuntime.Database;
using KMPRuntime.Flow;

namespace MELVONIAMagic
{
    public static class Funkcje
    {
        /// <summary>
        /// "MODUL|path of the INFRA program" (EndProg_wyladujINFRAEXE, at the end of the program): the INFRA
        /// program is closed, every running process of that program file ends. An empty path closes nothing.
        /// </summary>
        public static void ZamknijInfraExe(string argument)
        {
            string path = (argument ?? "").Substring((argument ?? "").IndexOf('|') + 1).Trim();
            if (path.Length == 0)
                return;
            foreach (Process process in Process.GetProcessesByName(Path.GetFileNameWithoutExtension(path)))
                using (process)
                {
                    if (!process.CloseMainWindow())
                        process.Kill();
                }
        }

        /// <summary>
        /// "AMOR|FKSQL|year|month" (Naprawa_RozKosz_za_miesiac): the month's cost allocation worked out
        /// again. The allocation rows (AMRozKosz) of the month not yet passed to the ledger (LiczFK 0, as
        /// Czy_mozna_zamknac reads them) are cleared, and each card of the month (AMNKaSTra) gets them
        /// again from its split definitions (DefKontMPK) through P_DefKont_do_Rozkosz, as the month's
        /// opening (Nowa_warstwa) makes them. Answers "OK" (the caller does not read the answer).
        /// </summary>
        public static string AMNaprawaRozkosz(string argument)
        {
            string[] pola = (argument ?? "").Split('|');
            int rok = pola.Length > 2 ? Liczba(pola[2]) : 0;
            int miesiac = pola.Length > 3 ? Liczba(pola[3]) : 0;
            if (JestTabela("AmorSQL", "AMRozKosz"))
            {
                DataEngine czyszczenie = new DataEngine("AmorSQL", "DELETE FROM [AMRozKosz] WHERE Rok = @Rok AND Miesiac = @Miesiac AND LiczFK = 0");
                czyszczenie.AddKnown("Rok", rok);
                czyszczenie.AddKnown("Miesiac", miesiac);
                czyszczenie.Execute();
            }
            if (!JestTabela("FKSQL", "AMNKaSTra"))
                return "OK";
            DataEngine karty = new DataEngine("FKSQL", "SELECT KRST, NrInw FROM [AMNKaSTra] WHERE Rok = @Rok AND Miesiac = @Miesiac ORDER BY KRST, NrInw");
            karty.AddQuery("Rok", rok);
            karty.AddQuery("Miesiac", miesiac);
            karty.InitSource();
            Type kontrakt = Type.GetType("ZenteNor.AllPrograms.IP_DefKont_do_Rozkosz, ZenteNor", true);
            for (int i = 0; karty.HasRow(i); i++)
            {
                DataRowView karta = karty.ReadRow(i);
                object rozkosz = ClassRepository.Repository.Provide(kontrakt, null);
                kontrakt.GetMethod("Run", new[] { typeof(int?), typeof(int?), typeof(int?), typeof(int?), typeof(string) })
                    .Invoke(rozkosz, new object[] { rok, rok, miesiac, Convert.ToInt32(karta["KRST"]), Convert.ToString(karta["NrInw"]) });
            }
            return "OK";
        }

        /// <summary>
        /// "AMOR|FK user|FK password" (Naprawa_RozKosz_MelvoniaMagic_dll): the periods whose cards have
        /// split definitions (a DefKontMPK row, table AMDefKont, of a card, AMNKaSTra, of that year and month), as
        /// "yyyy|m|yyyy|m|...", oldest first; blank when there are none, and then the caller does not
        /// start its loop.
        /// </summary>
        public static string AMORAMDEFKONTPODZIAL(string argument)
        {
            if (!JestTabela("AmorSQL", "AMDefKont") || !JestTabela("FKSQL", "AMNKaSTra"))
                return "";
            DataEngine podzialy = new DataEngine("AmorSQL", "SELECT DISTINCT Rok, Mies, KRST, NrInw FROM [AMDefKont] ORDER BY Rok, Mies, KRST, NrInw");
            podzialy.InitSource();
            HashSet<string> nazwane = new HashSet<string>();
            string okresy = "";
            for (int i = 0; podzialy.HasRow(i); i++)
            {
                DataRowView podzial = podzialy.ReadRow(i);
                string okres = Convert.ToInt32(podzial["Rok"]).ToString("0000") + "|" + Convert.ToInt32(podzial["Mies"]) + "|";
                if (nazwane.Contains(okres))
                    continue;
                DataEngine karta = new DataEngine("FKSQL", "SELECT KRST FROM [AMNKaSTra] WHERE Rok = @Rok AND Miesiac = @Miesiac AND KRST = @KRST AND NrInw = @NrInw");
                karta.AddQuery("Rok", podzial["Rok"]);
                karta.AddQuery("Miesiac", podzial["Mies"]);
                karta.AddQuery("KRST", podzial["KRST"]);
                karta.AddQuery("NrInw", podzial["NrInw"]);
                karta.InitSource();
                if (!karta.HasRow(0))
                    continue;
                nazwane.Add(okres);
                okresy += okres;
            }
            return okresy;
        }

        // The functions below do work whose rules no ZenteNor file gives (the module's own bookkeeping).
        // They are plain stand-ins: they do nothing and answer so, a text that is not "OK" (nor "TRUE"),
        // so that the caller takes its error path; SprAMPKOdpis's answer is only shown.

        /// <summary>
        /// "AMOR|FKSQL|year|month|period" (NaliczenieOdpisow): the month's write-offs into the ledger.
        /// Stand-in: computes nothing; the answer is not "OK", so the caller prints its error report.
        /// </summary>
        public static string AMPKOdpisWsk(string argument)
        {
            return NieWykonano("AMPKOdpisWsk", argument);
        }

        /// <summary>
        /// "year|month" (Def_PK_odpisow): checks the write-off booking of the month; the caller shows the
        /// answer to INFRA. Stand-in: checks nothing and says so.
        /// </summary>
        public static string SprAMPKOdpis(string argument)
        {
            return NieWykonano("SprAMPKOdpis", argument);
        }

        /// <summary>Whether the table is in the database (a table no program has made yet holds no rows).</summary>
        internal static bool JestTabela(string baza, string tabela)
        {
            DataEngine jest = new DataEngine(baza, "SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = @Tabela");
            jest.AddQuery("Tabela", tabela);
            jest.InitSource();
            return jest.HasRow(0);
        }

        private static int Liczba(string tekst)
        {
            int liczba;
            return int.TryParse(tekst.Trim(), out liczba) ? liczba : 0;
        }

        private static string NieWykonano(string function, string argument)
        {
            return "NIE WYKONANO: " + function + "(" + argument + ") - zastepstwo modulu MELVONIAMagic nie wykonuje tej funkcji";
        }
    }
}
