// KMPRuntime stand-in (the converted platform's runtime is not served): the text layout of a report
// or export line block, written from ZenteNor's callers. Each Report_* class derives from it and
// says its size in columns and rows (GetSize), places an OutputRecord's values at column, row,
// width and height (Generate with TextField) and takes them back from text read in (Read with
// TextRead). TextOutputEngine lays records out with it, TextInputEngine reads records through it.
namespace KMPRuntime.Report
{
    using System;
    using System.Text;

    public abstract class TextOutputForm
    {
        /// <summary>
        /// Where a value sits in its field. The converted files name the same three places in
        /// several ways; every name they use is kept.
        /// </summary>
        public enum HorizontalAlign
        {
            Left,
            Center,
            Right,
            LEFT = Left, left = Left, HALeft = Left,
            CENTER = Center, center = Center, Centre = Center, Centered = Center, Centralnie = Center,
            AlignCenter = Center, CenterAlign = Center, HorizontalAlignCenter = Center, ha_centre = Center,
            RIGHT = Right, right = Right, R = Right, _RIGHT = Right, RightAlign = Right,
            RightJustified = Right, Align_RJ = Right, alignRight = Right, hRight = Right,
            // Used on numeric columns where the same layouts elsewhere say Right.
            Advanced = Right, CenterRight = Right, Naturally = Right,
        }

        public const HorizontalAlign cAlignRight = HorizontalAlign.Right;

        private char[][] rows = new char[0][];

        /// <summary>
        /// { columns, rows } of the block.
        /// </summary>
        protected abstract int[] GetSize();

        /// <summary>
        /// Places the record's values with TextField.
        /// </summary>
        protected abstract void Generate(OutputRecord record);

        /// <summary>
        /// Takes the values of the block just read with TextRead.
        /// </summary>
        public abstract void Read();

        protected void TextField(int Pos_X, int Pos_Y, int Size_X, int Size_Y, string Text)
        {
            TextField(Pos_X, Pos_Y, Size_X, Size_Y, Text, HorizontalAlign.Left);
        }

        /// <summary>
        /// The same for a value taken straight from the record's data (record.Data[0]): its text.
        /// </summary>
        protected void TextField(int Pos_X, int Pos_Y, int Size_X, int Size_Y, object Text)
        {
            TextField(Pos_X, Pos_Y, Size_X, Size_Y, Convert.ToString(Text), HorizontalAlign.Left);
        }

        protected void TextField(int Pos_X, int Pos_Y, int Size_X, int Size_Y, object Text, HorizontalAlign HAlign)
        {
            TextField(Pos_X, Pos_Y, Size_X, Size_Y, Convert.ToString(Text), HAlign);
        }

        /// <summary>
        /// Writes text into the field of Size_X columns and Size_Y rows at column Pos_X, row Pos_Y:
        /// left as it is, or trimmed and set right or centred; text longer than the field is cut,
        /// a field of several rows takes the text row after row.
        /// </summary>
        protected void TextField(int Pos_X, int Pos_Y, int Size_X, int Size_Y, string Text, HorizontalAlign HAlign)
        {
            string value = Text ?? "";
            if (HAlign != HorizontalAlign.Left)
                value = value.Trim();
            for (int line = 0; line < Size_Y; line++)
            {
                int start = line * Size_X;
                string part = value.Length > start ? value.Substring(start, Math.Min(Size_X, value.Length - start)) : "";
                if (Size_Y == 1 && HAlign == HorizontalAlign.Right)
                    part = part.PadLeft(Size_X);
                else if (Size_Y == 1 && HAlign == HorizontalAlign.Center)
                    part = part.PadLeft((Size_X + part.Length) / 2);
                Put(Pos_X, Pos_Y + line, part.PadRight(Size_X));
            }
        }

        /// <summary>
        /// The text of the field at column Pos_X, row Pos_Y as it was read, the rows of a taller
        /// field one after the other.
        /// </summary>
        protected string TextRead(int Pos_X, int Pos_Y, int Size_X, int Size_Y)
        {
            StringBuilder text = new StringBuilder();
            for (int line = Pos_Y; line < Pos_Y + Size_Y; line++)
                for (int column = Pos_X; column < Pos_X + Size_X; column++)
                    text.Append(line < rows.Length && column < rows[line].Length ? rows[line][column] : ' ');
            return text.ToString();
        }

        /// <summary>
        /// The lines of the block filled with the record's values.
        /// </summary>
        internal string[] Layout(OutputRecord record)
        {
            Clear();
            Generate(record);
            string[] lines = new string[rows.Length];
            for (int i = 0; i < rows.Length; i++)
                lines[i] = new string(rows[i]);
            return lines;
        }

        /// <summary>
        /// The number of text lines the block takes.
        /// </summary>
        internal int Height
        {
            get { return GetSize()[1]; }
        }

        /// <summary>
        /// Takes lines read from a file as the block's text and lets the form read its values.
        /// </summary>
        internal void Load(string[] lines)
        {
            Clear();
            for (int i = 0; i < rows.Length && i < lines.Length; i++)
                Put(0, i, lines[i]);
            Read();
        }

        private void Clear()
        {
            int[] size = GetSize();
            rows = new char[size[1]][];
            for (int i = 0; i < rows.Length; i++)
                rows[i] = new string(' ', size[0]).ToCharArray();
        }

        private void Put(int x, int y, string text)
        {
            if (y < 0 || y >= rows.Length)
                return;
            for (int i = 0; i < text.Length; i++)
                if (x + i >= 0 && x + i < rows[y].Length)
                    rows[y][x + i] = text[i];
        }
    }
}
