// Stand-in for the outside module MELVONIAMagic (not served anywhere), written from ZenteNor's callers:
// the functions they call by name, called members only (the help and check functions in Pomoc.cs).
// Those whose work no ZenteNor file describes (AMPKOdpisWsk, SprAMPKOdpis, AMNaprawaRozkosz,
// AMORAMDEFKONTPODZIAL) are plain stand-ins that do not do it and answer so.
using System.Diagnostics;
using System.IO;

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

        /// <summary>
        /// "AMOR|FKSQL|year|month" (Naprawa_RozKosz_za_miesiac): works the month's cost allocation out
        /// again. Stand-in: repairs nothing and says so (the caller does not read the answer).
        /// </summary>
        public static string AMNaprawaRozkosz(string argument)
        {
            return NieWykonano("AMNaprawaRozkosz", argument);
        }

        /// <summary>
        /// "AMOR|FK user|FK password" (Naprawa_RozKosz_MelvoniaMagic_dll): the periods whose cost
        /// allocation is to be repaired, as "yyyy|m|yyyy|m|...". Stand-in: which periods the account
        /// split definitions touch no file tells, so it names none (blank), and the caller's loop,
        /// which clears each named period before it works it out again, does not start.
        /// </summary>
        public static string AMORAMDEFKONTPODZIAL(string argument)
        {
            return "";
        }

        private static string NieWykonano(string function, string argument)
        {
            return "NIE WYKONANO: " + function + "(" + argument + ") - zastepstwo modulu MELVONIAMagic nie wykonuje tej funkcji";
        }
    }
}
