// Stand-in for the outside module MELVONIAMagic (not served anywhere), written from ZenteNor's callers:
// the functions they call by name, called members only.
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
    }
}
