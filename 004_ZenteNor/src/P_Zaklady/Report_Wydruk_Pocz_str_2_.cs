/*
 * Builds the continuation-page heading on six rows: a page-number line, a right-hand cell, one
 * full-width line and a short frame with the column numbers 1 to 4. Read recovers the page number,
 * v_czasdata.CzasData_wydruk and the row-2 line into the parent's parent.
 */
using RalsaDex;
using KMPRuntime.Report;

namespace ZenteNor.P_Zaklady
{
    public class Report_Wydruk_Pocz_str_2_ : KMPRuntime.Report.TextOutputForm
    {
        Wydruk parent;
        public Report_Wydruk_Pocz_str_2_() { }
        public Report_Wydruk_Pocz_str_2_(Wydruk parent) { this.parent = parent; }
        protected override int[] GetSize() { return new int[] { 272, 6 }; }
 
        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 13, 1, "... c.d. str.");
            // The page number is right-aligned in columns 13-16, right after the 13-character
            // fixed prefix; Data[1] is a one-column cell at column 18 that Read ignores.
            TextField(13, 0, 4, 1, (string)record.Data[0], HorizontalAlign.Right);
            TextField(18, 0, 1, 1, (string)record.Data[1]);
            TextField(61, 1, 17, 1, (string)record.Data[2]);
            TextField(0, 2, 78, 1, (string)record.Data[3]);
            TextField(0, 3, 78, 1, "|-----|-----|------------------------------|---------------------------------|");
            TextField(0, 4, 1, 1, "|");
            TextField(3, 4, 1, 1, "1");
            TextField(6, 4, 1, 1, "|");
            TextField(9, 4, 1, 1, "2");
            TextField(12, 4, 1, 1, "|");
            TextField(27, 4, 1, 1, "3");
            TextField(43, 4, 1, 1, "|");
            TextField(59, 4, 1, 1, "4");
            TextField(77, 4, 1, 1, "|");
            TextField(0, 5, 78, 1, "|-----|-----|------------------------------|---------------------------------|");
        }
 
        public override void Read()
        {
            // The page number is stored as raw text through v_nr_strony_String, while the other
            // two values go through ValStr with their formats.
            parent.parent.v_nr_strony_String = TextRead(13, 0, 4, 1);
            parent.parent.v_czasdata.CzasData_wydruk = KMPRuntime.Lang.Language.ValStr(TextRead(61, 1, 17, 1), parent.parent.v_czasdata.FormatCzasData_wydruk);
            parent.parent.v_N6.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(TextRead(0, 2, 78, 1), parent.parent.v_N6.FormatLinia_wydruku);
        }
    }

}
