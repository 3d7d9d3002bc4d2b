/*
 * Builds a six-row, 80-column page block from four record strings. Its rows are a marker line with
 * a number, a line at columns 63–79, a full-width line, and a fixed three-column ruled heading.
 * Read stores the number, the column 63–79 value and the full-width line into fields on the
 * parent's parent.
 */
using KMPRuntime.Report;
using KMPRuntime.Lang;
namespace ZenteNor.SlownikPodgrupKRST
{
    public class Report_Wydruk_Nowa_strona_2 : TextOutputForm
    {
        public Report_Wydruk_Nowa_strona_2()
        {
        }
        
        
        public Report_Wydruk_Nowa_strona_2(Wydruk parent)
        {
            this.parent = parent;
        }
        
        protected override int[] GetSize()
        {
            return new int[] {
                    80,
                    6};
        }
        
        private Wydruk parent;
        
        protected override void Generate(KMPRuntime.Report.OutputRecord record)
        {
            // Row 0 is the literal in columns 0–8, Data[0] right-aligned in columns 10–12, and
            // Data[1] in column 13.
            this.TextField(0, 0, 9, 1, "c.d. str.");
            this.TextField(10, 0, 3, 1, ((string)(record.Data[0])), HorizontalAlign.Right);
            this.TextField(13, 0, 1, 1, ((string)(record.Data[1])));
            // Data[2] sits flush right in columns 63–79; Data[3] fills row 2.
            this.TextField(63, 1, 17, 1, ((string)(record.Data[2])));
            this.TextField(0, 2, 80, 1, ((string)(record.Data[3])));
            // The bars in rows 3–5 fall at columns 0, 5, 12 and 79, so the column digits in row 4
            // sit between them.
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
            // The page number is kept as unconverted text. Data[1] in column 13 is not read back.
            // Row 2 goes into v_N6, which other forms also write.
            this.parent.parent.v_nr_strony_String = this.TextRead(10, 0, 3, 1);
                    this.parent.parent.v_czasdata.CzasData_wydruk = Language.ValStr(this.TextRead(63, 1, 17, 1), this.parent.parent.v_czasdata.FormatCzasData_wydruk);
                    this.parent.parent.v_N6.Linia_wydruku = Language.ValStr(this.TextRead(0, 2, 80, 1), this.parent.parent.v_N6.FormatLinia_wydruku);
        }
    }
}
