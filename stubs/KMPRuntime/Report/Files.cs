// KMPRuntime stand-in (the converted platform's runtime is not served): the runtime's view of the
// files, written from ZenteNor's callers. The import tasks end their row loop on
// Files.EOF(this, 0, 1): this task (generation 0, the task itself), its first input file. Other
// tasks ask whether a file exists and delete work files; a name taken from a field loses the
// trailing blanks of the field first, as the file system of the original did.
namespace KMPRuntime.Report
{
    using System.Collections.Generic;
    using System.IO;
    using System.Runtime.CompilerServices;

    public static class Files
    {
        private static readonly ConditionalWeakTable<object, List<TextInputEngine>> open =
            new ConditionalWeakTable<object, List<TextInputEngine>>();

        /// <summary>
        /// True when the task's input file number fileNumber (from 1, in the order opened) has no
        /// line left, or is not open. generation counts tasks up from the caller; the callers
        /// ask about their own files (0).
        /// </summary>
        public static bool EOF(object task, int generation, int fileNumber)
        {
            List<TextInputEngine> files;
            if (task == null || !open.TryGetValue(task, out files) || fileNumber < 1 || fileNumber > files.Count)
                return true;
            return files[fileNumber - 1].EndOfFile;
        }

        public static bool Exists(string fileName)
        {
            return File.Exists((fileName ?? "").TrimEnd());
        }

        /// <summary>
        /// Deletes the file; a file that is not there is left as it is.
        /// </summary>
        public static void Delete(string fileName)
        {
            File.Delete((fileName ?? "").TrimEnd());
        }

        internal static void Open(object task, TextInputEngine file)
        {
            if (task != null)
                open.GetOrCreateValue(task).Add(file);
        }

        internal static void Closed(object task, TextInputEngine file)
        {
            List<TextInputEngine> files;
            if (task != null && open.TryGetValue(task, out files))
                files.Remove(file);
        }
    }
}
