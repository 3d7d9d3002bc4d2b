// KMPRuntime stand-in (the converted platform's runtime is not served): the graphical output of a
// print task, written from ZenteNor's callers. A task makes one with its own instance, the namespace
// of its layouts and the names of the page header and footer layouts (null for none), appends
// sections with a layout name, the section's values and the page values (the page label, date and
// title the header and footer show), and calls Generate at the end. The layouts themselves are not
// among the files, so a section prints as one line of its values, each already written to its
// picture's width, and the header and footer as a line of the page values of the page's first and
// last section. Generate lays the lines out on pages of LinesPerPage sections each, so that the
// page number a section carries (Language.ReportPage, taken when it is appended) is the page it
// prints on, and shows the pages, one after the other, in a window of their own, which the user
// closes (no printer is needed to see them).
namespace KMPRuntime.Report
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;

    public class GUIOutputEngine
    {
        private readonly object owner;
        private readonly string layoutNamespace;
        private readonly string headerLayout;
        private readonly string footerLayout;
        private readonly List<string> lines = new List<string>();
        private readonly List<string> pageLines = new List<string>();
        private static GUIOutputEngine current;

        /// <summary>The sections a page holds.</summary>
        public const int LinesPerPage = 60;

        /// <summary>
        /// The page on which the next section of the output last appended to lands (1 when none).
        /// </summary>
        public static int CurrentPage()
        {
            return current == null ? 1 : current.lines.Count / LinesPerPage + 1;
        }

        public GUIOutputEngine(object owner, string layoutNamespace, string headerLayout, string footerLayout)
        {
            this.owner = owner;
            this.layoutNamespace = layoutNamespace;
            this.headerLayout = headerLayout;
            this.footerLayout = footerLayout;
        }

        /// <param name="noSort">Kept as given: sections print in the order they were appended.</param>
        /// <param name="creationMode">Kept as given: the window keeps no file.</param>
        public GUIOutputEngine(object owner, string layoutNamespace, string headerLayout, string footerLayout, bool noSort, bool creationMode)
            : this(owner, layoutNamespace, headerLayout, footerLayout)
        {
        }

        public void Append(string layoutNamespace, string layout, object[] data, object[] pageData)
        {
            Append(layoutNamespace, layout, data, null, pageData);
        }

        /// <summary>
        /// Adds a section; the row values are those a layout can show beside the section's own,
        /// a line has no place for them.
        /// </summary>
        public void Append(string layoutNamespace, string layout, object[] data, object[] rowData, object[] pageData)
        {
            current = this;
            lines.Add(Line(data));
            pageLines.Add(Line(pageData));
        }

        /// <summary>
        /// Shows the sections appended so far on pages in a window, until the user closes it.
        /// </summary>
        public void Generate()
        {
            using (Font font = new Font(FontFamily.GenericMonospace, 9f))
                ShowText(owner as IWin32Window, layoutNamespace, string.Join(Environment.NewLine, Pages()), font);
            lines.Clear();
            pageLines.Clear();
            if (current == this)
                current = null;
        }

        /// <summary>
        /// Shows a printout's text in the font in a window of its own, titled title, until the user
        /// closes it (the screen destination of the reports and of the print files).
        /// </summary>
        public static void ShowText(IWin32Window owner, string title, string text, Font font)
        {
            using (Form window = new Form())
            using (TextBox view = new TextBox())
            {
                view.Multiline = true;
                view.ReadOnly = true;
                view.WordWrap = false;
                view.ScrollBars = ScrollBars.Both;
                view.Dock = DockStyle.Fill;
                view.Font = font;
                view.Text = text;
                window.Text = title;
                window.Controls.Add(view);
                window.WindowState = FormWindowState.Maximized;
                window.Shown += delegate { view.Select(0, 0); };
                window.ShowDialog(owner);
            }
        }

        /// <summary>
        /// The lines of the pages: on each, the header line and an empty one, its sections and the
        /// footer line; an empty line between pages.
        /// </summary>
        private List<string> Pages()
        {
            List<string> text = new List<string>();
            for (int first = 0; first < lines.Count; first += LinesPerPage)
            {
                int last = Math.Min(lines.Count, first + LinesPerPage);
                if (first > 0)
                    text.Add("");
                if (headerLayout != null)
                {
                    text.Add(pageLines[first]);
                    text.Add("");
                }
                text.AddRange(lines.GetRange(first, last - first));
                if (footerLayout != null)
                    text.Add(pageLines[last - 1]);
            }
            return text;
        }

        private static string Line(object[] values)
        {
            if (values == null)
                return "";
            string[] texts = new string[values.Length];
            for (int i = 0; i < values.Length; i++)
                texts[i] = values[i] == null ? "" : values[i].ToString();
            return string.Join(" ", texts).TrimEnd();
        }
    }
}
