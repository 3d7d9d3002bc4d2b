/*
 * Renders the nine-line first-page heading: two blank rows and a fixed title, then a row with a
 * 10-column value on the left and a 50-column value filling columns 30–79. Below these comes the
 * ruled table header with column names and numbers. Read restores only the two row-3 values, into
 * v_Symb_wydruku and v_operator on the parent's parent.
 */
namespace ZenteNor.SlownikGrupKRST
{
    using KMPRuntime;
    using KMPRuntime.Lang;
    using KMPRuntime.Report;

    public class Report_Wydruk_Pierwsza_strona_1 : TextOutputForm
    {
        private Wydruk parent;

        public Report_Wydruk_Pierwsza_strona_1()
        {
        }

        public Report_Wydruk_Pierwsza_strona_1(Wydruk parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            return new int[]
            {
                80, 9
            };
        }

        protected override void Generate(OutputRecord record)
        {
            this.TextField(23, 2, 32, 1, "Słownik grup śr.trw. wg KRŚT GUS");
            this.TextField(0, 3, 10, 1, (string)record.Data[0]);
            this.TextField(30, 3, 50, 1, (string)record.Data[1]);
            this.TextField(0, 4, 80, 1, "|----|------|------------------------------------------------------------------|");
            // This 13-character label puts bars at columns 0, 5 and 12, matching the column
            // dividers of the list line and of the continuation-page header.
            this.TextField(0, 5, 13, 1, "|L.p.|Symbol|");
            this.TextField(44, 5, 5, 1, "Nazwa");
            this.TextField(79, 5, 1, 1, "|");
            // Unlike the rules on rows 4 and 8, this one has no inner dividers.
            this.TextField(0, 6, 80, 1, "|------------------------------------------------------------------------------|");
            this.TextField(0, 7, 3, 1, "| 1");
            this.TextField(5, 7, 1, 1, "|");
            this.TextField(8, 7, 1, 1, "2");
            this.TextField(12, 7, 1, 1, "|");
            this.TextField(46, 7, 1, 1, "3");
            this.TextField(79, 7, 1, 1, "|");
            this.TextField(0, 8, 80, 1, "|----|------|------------------------------------------------------------------|");
        }

        public override void Read()
        {
            this.parent.parent.v_Symb_wydruku = Language.ValStr(this.TextRead(0, 3, 10, 1), this.parent.parent.Formatv_Symb_wydruku);
            this.parent.parent.v_operator = Language.ValStr(this.TextRead(30, 3, 50, 1), this.parent.parent.Formatv_operator);
        }
    }
}
