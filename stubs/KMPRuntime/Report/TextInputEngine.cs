// KMPRuntime stand-in (the converted platform's runtime is not served): the text input of an import
// task, written from ZenteNor's callers. A task opens it with its own instance and the file name
// ("new TextInputEngine(this, path)"), reads one record a row through a TextOutputForm
// ("IO.Read(textData...)": as many lines as the form has rows, then the form's Read takes the
// values), asks Files.EOF(this, 0, 1) whether lines are left and closes it at the end. A file that
// is not there reads as an empty one.
namespace KMPRuntime.Report
{
    using System.IO;
    using System.Text;

    public class TextInputEngine
    {
        private readonly object owner;
        private StreamReader reader;

        public TextInputEngine(object owner, string fileName)
        {
            this.owner = owner;
            string path = (fileName ?? "").TrimEnd();
            if (File.Exists(path))
                reader = new StreamReader(path, Encoding.Default);
            Files.Open(owner, this);
        }

        /// <summary>
        /// True when no line is left to read.
        /// </summary>
        internal bool EndOfFile
        {
            get { return reader == null || reader.Peek() < 0; }
        }

        /// <summary>
        /// Reads the form's rows from the file and lets the form take its values; at the end of
        /// the file nothing is read.
        /// </summary>
        public void Read(TextOutputForm form)
        {
            if (EndOfFile)
                return;
            string[] lines = new string[form.Height];
            for (int i = 0; i < lines.Length; i++)
                lines[i] = reader.ReadLine() ?? "";
            form.Load(lines);
        }

        public void Close()
        {
            if (reader != null)
                reader.Dispose();
            reader = null;
            Files.Closed(owner, this);
        }
    }
}
