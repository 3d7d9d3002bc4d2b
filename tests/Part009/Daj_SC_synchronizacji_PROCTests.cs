/*
 * Checks the path given by Daj_SC_synchronizacji_PROC. The program folder StDir is pointed at a
 * fresh temporary folder, and the program is reached through the repository. It checks the result
 * first without SC_Synchro.txt, then with it.
 */
using System;
using System.IO;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using Xunit;
using ZenteNor.AllPrograms;

namespace ZenteNor.Tests.Part009
{
    /// <summary>
    /// Daj_SC_synchronizacji_PROC gives the synchronisation folder written in SC_Synchro.txt of the
    /// program's folder (StDir), reached as the program update reaches it: through the repository.
    /// </summary>
    public class Daj_SC_synchronizacji_PROCTests : IDisposable
    {
        /// <summary>
        /// Read when the instance is created, before the constructor changes StDir, so Dispose can
        /// put the earlier value back.
        /// </summary>
        private readonly string stDir = InitData.ConfigGet("[MAGIC_LOGICAL_NAMES]StDir");
        /// <summary>
        /// The trailing separator is needed because the file name is appended by plain
        /// concatenation.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "sc_synchro_" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;

        public Daj_SC_synchronizacji_PROCTests()
        {
            ClassRepository.Repository.Register(typeof(ZenteNor.Daj_SC_synchronizacji_PROC.Daj_SC_synchronizacji_PROC));
            Directory.CreateDirectory(folder);
            InitData.ConfigPut("[MAGIC_LOGICAL_NAMES]StDir = " + folder, false);
        }

        public void Dispose()
        {
            InitData.ConfigPut("[MAGIC_LOGICAL_NAMES]StDir = " + stDir, false);
            Directory.Delete(folder, true);
        }

        private static string Path_(string given)
        {
            IDaj_SC_synchronizacji_PROC program = ClassRepository.Repository.Provide<IDaj_SC_synchronizacji_PROC>(null);
            program.Run(given);
            return Strings.STrim(program.RET_SciezkaDoSynchro.Pelny_plik);
        }

        [Fact]
        public void FolderComesFromTheFileOrStaysAsGiven()
        {
            // No SC_Synchro.txt exists yet, so the given path comes back as it was.
            Assert.Equal(@"C:\STARY\", Path_(@"C:\STARY\"));
            File.WriteAllLines(folder + "SC_Synchro.txt", new[] { @"\\serwer\synchro\", "druga linia" });
            // Only the file's first line is taken, even though the given path is empty.
            Assert.Equal(@"\\serwer\synchro\", Path_(""));
        }
    }
}
