/*
 * Renders the six-line heading for continuation pages. It holds a fixed "c.d. str." label with the
 * page number and a one-character value beside it, a 17-column value at the right edge, a
 * full-width line, and the ruled column-number header. Read restores the page number, the print
 * date-time and the line into the parent's parent.
 */
namespace ZenteNor.SlownikGrupKRST
{
    using KMPRuntime;
    using KMPRuntime.Lang;
    using KMPRuntime.Report;

    public class Report_Wydruk_Nowa_strona_1 : TextOutputForm
    {
        private Wydruk parent;

        public Report_Wydruk_Nowa_strona_1()
        {
        }

        public Report_Wydruk_Nowa_strona_1(Wydruk parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            return new int[]
            {
                80, 6
            };
        }

        protected override void Generate(OutputRecord record)
        {
            this.TextField(0, 0, 9, 1, "c.d. str.");
            this.TextField(10, 0, 3, 1, (string)record.Data[0], HorizontalAlign.RIGHT);
            this.TextField(13, 0, 1, 1, (string)record.Data[1]);
            // Column 63 plus width 17 ends at column 80, so this value sits flush against the
            // right margin.
            this.TextField(63, 1, 17, 1, (string)record.Data[2]);
            this.TextField(0, 2, 80, 1, (string)record.Data[3]);
            // The bars at columns 0, 5, 12 and 79 line up with the list line's fields: the number
            // in columns 1–4, the symbol in column 8 and the name in columns 16–75.
            this.TextField(0, 3, 80, 1, "|----|------|------------------------------------------------------------------|");
            this.TextField(0, 4, 3, 1, "| 1");
            this.TextField(5, 4, 1, 1, "|");
            this.TextField(8, 4, 1, 1, "2");
            this.TextField(12, 4, 1, 1, "|");
            this.TextField(46, 4, 1, 1, "3");
            this.TextField(79, 4, 1, 1, "|");
            this.TextField(0, 5, 80, 1, "|----|------|------------------------------------------------------------------|");
        }

        public override void Read()
        {
            // Only the page number is kept as raw text; record value 1 at column 13 is not read
            // back.
            this.parent.parent.v_nr_strony_String = this.TextRead(10, 0, 3, 1);
            this.parent.parent.v_czasdata.CzasData_wydruk = Language.ValStr(this.TextRead(63, 1, 17, 1), this.parent.parent.v_czasdata.FormatCzasData_wydruk);
            this.parent.parent.v_N6.Linia_wydruku = Language.ValStr(this.TextRead(0, 2, 80, 1), this.parent.parent.v_N6.FormatLinia_wydruku);
        }
    }
}
