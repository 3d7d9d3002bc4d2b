// KMPRuntime stand-in (the converted platform's runtime is not served): the text output of a print
// or export task, written from ZenteNor's callers. A task makes one with its own instance and the
// file name ("new TextOutputEngine(this, path, noSort: false, creationMode: true)"), appends
// records with the type of the TextOutputForm that lays them out and the values to lay out, and
// calls Generate at the end: the text is collected until then and written to the file in the
// order it was appended. The task's own print handling then shows, prints or keeps that file.
namespace KMPRuntime.Report
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Reflection;
    using System.Text;

    public class TextOutputEngine
    {
        private readonly object owner;
        private readonly string fileName;
        private bool creationMode;
        private readonly List<string> lines = new List<string>();
        private readonly Dictionary<Type, TextOutputForm> forms = new Dictionary<Type, TextOutputForm>();

        /// <param name="owner">The task that writes.</param>
        /// <param name="fileName">The file the text goes to (trailing blanks of the field dropped).</param>
        /// <param name="noSort">Kept as given: records go out in the order they were appended.</param>
        /// <param name="creationMode">True makes the file anew, false adds to an existing one.</param>
        public TextOutputEngine(object owner, string fileName, bool noSort = false, bool creationMode = true)
        {
            this.owner = owner;
            this.fileName = (fileName ?? "").TrimEnd();
            this.creationMode = creationMode;
        }

        /// <summary>
        /// The same engine under the flag names some callers give: isAppendToFile adds to an
        /// existing file instead of making it anew.
        /// </summary>
        public TextOutputEngine(object owner, string fileName, bool isSuppressError, bool? isAppendToFile)
            : this(owner, fileName, isSuppressError, isAppendToFile != true)
        {
        }

        /// <summary>
        /// Lays out one record with the form type. The record's values are data; the row and page
        /// values are those of a graphical layout, which a text form has no place for.
        /// </summary>
        public void Append(Type formType, object[] data, object[] rowData = null, object[] pageData = null)
        {
            lines.AddRange(Form(formType).Layout(new OutputRecord(data)));
        }

        /// <summary>
        /// The same with the values given one by one ("Append(typeof(Form), Language.Str(a, ..), ..)").
        /// </summary>
        public void Append(Type formType, params object[] data)
        {
            Append(formType, data, null, null);
        }

        /// <summary>
        /// The same with the form named as a type argument ("Append<Report_X>(Language.Str(a, ..), ..)").
        /// </summary>
        public void Append<T>(params object[] data) where T : TextOutputForm
        {
            Append(typeof(T), data, null, null);
        }

        /// <summary>
        /// Writes the text collected so far to the file, each line ended by CR LF.
        /// </summary>
        public void Generate()
        {
            StringBuilder text = new StringBuilder();
            foreach (string line in lines)
                text.Append(line).Append("\r\n");
            if (creationMode)
                File.WriteAllText(fileName, text.ToString(), Encoding.Default);
            else
                File.AppendAllText(fileName, text.ToString(), Encoding.Default);
            creationMode = false;
            lines.Clear();
        }

        /// <summary>
        /// One instance of each form type, made with the owner when the form takes it.
        /// </summary>
        private TextOutputForm Form(Type formType)
        {
            TextOutputForm form;
            if (!forms.TryGetValue(formType, out form))
            {
                ConstructorInfo withOwner = owner == null ? null : formType.GetConstructor(new Type[] { owner.GetType() });
                form = (TextOutputForm)(withOwner != null ? withOwner.Invoke(new object[] { owner }) : Activator.CreateInstance(formType));
                forms[formType] = form;
            }
            return form;
        }
    }
}
