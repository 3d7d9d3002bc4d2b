/*
 * Builds an eleven-row page header for the narrow layout that spells out every column heading over
 * several rows. It has a title line, a line with two values, and a "Zakład" line with code and
 * name. Below them come literal headings in rows 4 to 7, a ruled row 8, the numbered markers in
 * row 9, and closing ruled rows 3 and 10. Each row from 3 to 10 carries one extra record value at
 * column 165, 16 wide, right of the 165-column table. Data[8] is the only value placed inside the
 * table. Read takes back the same four cells as the short headers, with the second-line value
 * taken from column 111.
 */
using KMPRuntime.Report;
using ZenteNor.PlusAnalitytczn_zest_obr_i_stanW_1;
namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW_1
{
    public class Report_Wydruk_Naglowek_STR_pelny_waski_4 : TextOutputForm
    {
        /// <summary>
        /// Wydruk used by Read. Only the second constructor assigns it; otherwise it stays null.
        /// </summary>
        private Wydruk parent;
        public Report_Wydruk_Naglowek_STR_pelny_waski_4()
        {}
        public Report_Wydruk_Naglowek_STR_pelny_waski_4(Wydruk parent)
        {
           this.parent = parent;
        }
        /// <summary>
        /// Returns {273, 11}. Generate writes rows 0 through 10, so the eleven matches the rows
        /// used.
        /// </summary>
        protected override int[] GetSize()
        {
            int[] size = new int[2];
            size[0] = 273;
            size[1] = 11;
            return size;
        }
        /// <summary>
        /// record.Data needs at least fourteen entries, Data[0] to Data[13], each a string or null.
        /// The right-edge column takes Data[5], [6], [7], [9], [10], [11], [12] and [13] on rows 3
        /// to 10, and Data[8] is placed mid-row.
        /// </summary>
        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 272, 1, (string)record.Data[0]);
            TextField(0, 1, 9, 1, (string)record.Data[1]);
            TextField(111, 1, 55, 1, (string)record.Data[2]);
            TextField(0, 2, 6, 1, "Zakład");
            TextField(7, 2, 3, 1, (string)record.Data[3], HorizontalAlign.RIGHT);
            TextField(11, 2, 30, 1, (string)record.Data[4]);
            // Top ruled row: it has four 15-dash cells where rows 10 and the short narrow header
            // have 7-dash cells. Its "|" positions must line up with the literal headings in rows
            // 4 to 7 below.
            TextField(0, 3, 165, 1, "|----|---|------------------|------------|--------------------|------|----|--|--|--|---------------|---------------|---------------|---------------|---------------|-");
            TextField(165, 3, 16, 1, (string)record.Data[5]);
            // Rows 4 to 7 build the multi-line headings from pieces. Lone "|" fields at columns 0,
            // 5, 9, 28, 41, 62 and others repeat the borders so that each heading line stays
            // framed.
            TextField(0, 4, 1, 1, "|");
            TextField(5, 4, 1, 1, "|");
            TextField(9, 4, 1, 1, "|");
            TextField(28, 4, 1, 1, "|");
            TextField(41, 4, 1, 1, "|");
            TextField(46, 4, 9, 1, "N a z w a");
            TextField(62, 4, 38, 1, "|Stopa |Wsp.|Um|Me|Bl|BILANS OTWARCIA|");
            TextField(103, 4, 9, 1, "PRZYCHODY");
            TextField(115, 4, 1, 1, "|");
            TextField(119, 4, 8, 1, "ROZCHODY");
            TextField(131, 4, 30, 1, "|Umorzenie bie- | STAN KOŃCOWY");
            TextField(163, 4, 2, 1, "|U");
            TextField(165, 4, 16, 1, (string)record.Data[6]);
            TextField(0, 5, 26, 1, "|L.p.|KR | Numer fabryczny");
            TextField(28, 5, 1, 1, "|");
            TextField(34, 5, 2, 1, "Nr");
            TextField(41, 5, 17, 1, "| środka trwałego");
            TextField(62, 5, 13, 1, "|podsta|pod-|");
            TextField(77, 5, 88, 1, "|to|ok|-----------------------------------------------|-żące za wybra-|---------------|w");
            TextField(165, 5, 16, 1, (string)record.Data[7]);
            TextField(0, 6, 1, 1, "|");
            TextField(5, 6, 5, 1, "|ŚT |");
            TextField(28, 6, 14, 1, "|inwentarzowy|");
            TextField(47, 6, 7, 1, "lub WNP");
            TextField(62, 6, 70, 1, "|-wowa |wyż-|Am|da|ad|Wartość początk|Wartość początk|Wartość początk|");
            TextField(135, 6, 9, 1, "-ny okres");
            TextField(147, 6, 8, 1, "|Wartość");
            // Data[8] sits at columns 156 to 161, between the literal "|Wartość" and "|a", so at
            // most six characters of it show in the heading.
            TextField(156, 6, 6, 1, (string)record.Data[8]);
            TextField(163, 6, 2, 1, "|a");
            TextField(165, 6, 16, 1, (string)record.Data[9]);
            TextField(0, 7, 1, 1, "|");
            TextField(5, 7, 1, 1, "|");
            TextField(9, 7, 1, 1, "|");
            TextField(28, 7, 1, 1, "|");
            TextField(41, 7, 1, 1, "|");
            TextField(62, 7, 1, 1, "|");
            TextField(69, 7, 6, 1, "|szen|");
            TextField(77, 7, 1, 1, "|");
            TextField(80, 7, 52, 1, "|a |Umorzenie dot. |Umorzenie dot. |Umorzenie dot. |");
            TextField(147, 7, 18, 1, "|Umorz.narastaj.|g");
            TextField(165, 7, 16, 1, (string)record.Data[10]);
            // Ruled row closing the headings. Its long first segment spans the columns that are
            // split again in rows 9 and 10.
            TextField(0, 8, 165, 1, "|------------------------------------------------------------------------------------------|---------------|---------------|-------------------------------|-------|i");
            TextField(165, 8, 16, 1, (string)record.Data[11]);
            // Row 9 places the numbered markers at the same columns as row 4 of the short narrow
            // header. It ends with a plain "|" at 163 where that header has "|U".
            TextField(0, 9, 1, 1, "|");
            TextField(3, 9, 7, 1, "1 | 2 |");
            TextField(19, 9, 1, 1, "3");
            TextField(28, 9, 1, 1, "|");
            TextField(34, 9, 1, 1, "4");
            TextField(41, 9, 1, 1, "|");
            TextField(50, 9, 1, 1, "5");
            TextField(62, 9, 1, 1, "|");
            TextField(65, 9, 1, 1, "6");
            TextField(69, 9, 1, 1, "|");
            TextField(72, 9, 12, 1, "7 |8 |9 |10|");
            TextField(87, 9, 2, 1, "12");
            TextField(91, 9, 1, 1, "|");
            TextField(94, 9, 2, 1, "13");
            TextField(99, 9, 1, 1, "|");
            TextField(103, 9, 2, 1, "14");
            TextField(107, 9, 1, 1, "|");
            TextField(110, 9, 2, 1, "15");
            TextField(115, 9, 1, 1, "|");
            TextField(119, 9, 2, 1, "16");
            TextField(123, 9, 1, 1, "|");
            TextField(126, 9, 2, 1, "17");
            TextField(131, 9, 1, 1, "|");
            TextField(138, 9, 2, 1, "18");
            TextField(147, 9, 1, 1, "|");
            TextField(151, 9, 2, 1, "19");
            TextField(155, 9, 1, 1, "|");
            TextField(158, 9, 2, 1, "20");
            TextField(163, 9, 1, 1, "|");
            TextField(165, 9, 16, 1, (string)record.Data[12]);
            // Bottom ruled row: the same string as the short narrow header's separators. Data
            // columns printed below it follow these cells.
            TextField(0, 10, 165, 1, "|----|---|------------------|------------|--------------------|------|----|--|--|--|-------|-------|-------|-------|-------|-------|---------------|-------|-------|-");
            TextField(165, 10, 16, 1, (string)record.Data[13]);
        }
        /// <summary>
        /// Same targets as the short headers. Data[1] and Data[2] go through ValStr with their
        /// formats, with Data[2] read from column 111. The code at columns 7 to 9 is stored raw,
        /// and the name at 11 to 40 goes through ValStr. None of the right-edge values or headings
        /// are read back.
        /// </summary>
        public override void Read()
        {
            parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = KMPRuntime.Lang.Language.ValStr(TextRead(0, 1, 9, 1), parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
            parent.parent.parent.v_Linia_OPER.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(TextRead(111, 1, 55, 1), parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
            parent.tableROB_KASTRA.SyZak.SY_zakladu_Z_String = TextRead(7, 2, 3, 1);
            parent.tableAMSZaklLink66.NaZak = KMPRuntime.Lang.Language.ValStr(TextRead(11, 2, 30, 1), parent.tableAMSZaklLink66.FormatNaZak);
        }
    }
}
