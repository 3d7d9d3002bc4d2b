// KMPRuntime stand-in (the converted platform's runtime is not served): the graphical output of a
// print task, written from ZenteNor's callers. A task makes one with its own instance, the namespace
// of its layouts and the names of the page header and footer layouts (null for none), appends
// sections with a layout name, the section's values and the page values (the page label, date and
// title the header and footer show), and calls Generate at the end. The layouts themselves are not
// among the files, so a section prints as one line of its values, each already written to its
// picture's width, and the header and footer as a line of the page values of the page's first and
// last section. Generate lays the lines out on pages of LinesPerPage sections each (the font is fitted
// to the page), so that the page number a section carries (Language.ReportPage, taken when it is
// appended) is the page it prints on, and shows them in a print preview, from which they can be
// printed.
namespace KMPRuntime.Report
{
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;

    public class GUIOutputEngine
    {
        private readonly object owner;
        private readonly string layoutNamespace;
        private readonly string headerLayout;
        private readonly string footerLayout;
        private readonly List<string> lines = new List<string>();
        private readonly List<string> pageLines = new List<string>();
        private int printed;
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
        /// <param name="creationMode">Kept as given: the preview keeps no file.</param>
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
        /// Shows the sections appended so far on pages in a print preview.
        /// </summary>
        public void Generate()
        {
            using (PrintDocument document = new PrintDocument())
            using (PrintPreviewDialog preview = new PrintPreviewDialog())
            {
                document.DocumentName = layoutNamespace;
                document.BeginPrint += delegate { printed = 0; };
                document.PrintPage += delegate (object sender, PrintPageEventArgs e) { PrintPage(e); };
                preview.Document = document;
                preview.WindowState = FormWindowState.Maximized;
                preview.ShowDialog(owner as IWin32Window);
            }
            lines.Clear();
            pageLines.Clear();
            if (current == this)
                current = null;
        }

        private void PrintPage(PrintPageEventArgs e)
        {
            RectangleF area = e.MarginBounds;
            int rows = LinesPerPage + (headerLayout != null ? 2 : 0) + (footerLayout != null ? 2 : 0);
            float height = area.Height / rows;
            using (Font font = new Font(FontFamily.GenericMonospace, height / 1.2f, GraphicsUnit.Display))
            {
                int first = printed;
                int last = System.Math.Min(lines.Count, first + LinesPerPage);
                float y = area.Top;
                if (headerLayout != null && first < lines.Count)
                {
                    e.Graphics.DrawString(pageLines[first], font, Brushes.Black, area.Left, y);
                    y += 2 * height;
                }
                for (int i = first; i < last; i++, y += height)
                    e.Graphics.DrawString(lines[i], font, Brushes.Black, area.Left, y);
                if (footerLayout != null && last > first)
                    e.Graphics.DrawString(pageLines[last - 1], font, Brushes.Black, area.Left, area.Bottom - height);
                printed = last;
                e.HasMorePages = printed < lines.Count;
            }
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
