/*
 * Lays out a six-row text block from one output record, with a shared frame that Read parses back.
 * Rows 0 to 2 take seven strings from the record, and rows 3 to 5 are fixed ruled lines framing
 * column numbers. Read takes two of the row-1 fields back into variables held three parent levels
 * up. Generate and Read must therefore agree on field positions.
 */
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusDziennik_infor_o_dok_zrodl_W
{
    /// <summary>
    /// Short narrow page header: the first three rows of the full narrow header (the page line, the
    /// print symbol with the operation line, the plant and cost centre), then the column numbers
    /// between two ruled lines, as the short wide header takes them from the full wide one.
    /// </summary>
    public class Report_Wydruk_Naglowek_STR_krot_waski : TextOutputForm
    {
        /// <summary>
        /// Only Read uses this link, to reach the variable objects three levels up. The
        /// parameterless constructor leaves it unset.
        /// </summary>
        private Wydruk parent;

        public Report_Wydruk_Naglowek_STR_krot_waski()
        {
        }

        public Report_Wydruk_Naglowek_STR_krot_waski(Wydruk parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            // The block is 273 columns wide and 6 rows high, and Generate fills rows 0 through 5.
            return new int[] { 273, 6 };
        }

        protected override void Generate(OutputRecord record)
        {
            // The record must carry at least seven entries, Data[0] to Data[6], each cast to
            // string. Each field's width bounds what is shown.
            TextField(0, 0, 272, 1, (string)record.Data[0]);
            TextField(0, 1, 9, 1, (string)record.Data[1]);
            TextField(105, 1, 55, 1, (string)record.Data[2]);
            TextField(0, 2, 6, 1, (string)record.Data[3]);
            TextField(10, 2, 34, 1, (string)record.Data[4]);
            TextField(45, 2, 18, 1, (string)record.Data[5]);
            TextField(64, 2, 38, 1, (string)record.Data[6]);
            // This ruled line is 160 columns wide and is repeated unchanged on row 5. The two
            // lines bracket the column numbers on row 4.
            TextField(0, 3, 160, 1, "|----|------|------------|--------------------|-------|---|------|-------|----------|----------|------|----|--|--|--|--|----|---|--------------|---------------|");
            TextField(0, 4, 1, 1, "|");
            TextField(3, 4, 3, 1, "1 |");
            TextField(9, 4, 1, 1, "2");
            TextField(12, 4, 1, 1, "|");
            TextField(18, 4, 1, 1, "3");
            TextField(25, 4, 1, 1, "|");
            TextField(34, 4, 1, 1, "4");
            TextField(46, 4, 1, 1, "|");
            TextField(49, 4, 3, 1, "5/6");
            TextField(54, 4, 5, 1, "|7/8|");
            TextField(61, 4, 1, 1, "9");
            TextField(65, 4, 1, 1, "|");
            TextField(68, 4, 2, 1, "10");
            TextField(73, 4, 1, 1, "|");
            TextField(78, 4, 2, 1, "11");
            TextField(84, 4, 1, 1, "|");
            TextField(89, 4, 2, 1, "12");
            TextField(95, 4, 1, 1, "|");
            TextField(98, 4, 2, 1, "13");
            // Columns 14 to 20 are too narrow for separate fields, so their numbers and dividers
            // share one literal.
            TextField(102, 4, 27, 1, "| 14 |15|16|17|18| 19 | 20|");
            TextField(134, 4, 5, 1, "21/22");
            TextField(143, 4, 1, 1, "|");
            TextField(149, 4, 5, 1, "23/24");
            TextField(159, 4, 1, 1, "|");
            TextField(0, 5, 160, 1, "|----|------|------------|--------------------|-------|---|------|-------|----------|----------|------|----|--|--|--|--|----|---|--------------|---------------|");
        }

        public override void Read()
        {
            // These rectangles match those of Data[1] and Data[2] in Generate, so moving either
            // field there needs the same change here. Each value is parsed with the format stored
            // beside its target.
            parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead(0, 1, 9, 1), parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
            parent.parent.parent.v_Linia_OPER.Linia_wydruku = Language.ValStr(TextRead(105, 1, 55, 1), parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
        }
    }
}
