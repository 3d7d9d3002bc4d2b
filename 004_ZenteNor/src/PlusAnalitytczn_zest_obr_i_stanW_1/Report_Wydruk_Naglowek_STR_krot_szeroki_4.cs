/*
 * Builds a six-row page header for the wide table layout. It holds a title line, a line with two
 * values, a "Zakład" line with code and name, and a numbered column-heading row between two ruled
 * rows. Generate puts each piece at a fixed column, row, width and height. Read takes four of
 * those cells back into fields on the Wydruk's tables and on the object three parent links up. The
 * ruled rows are 248 characters long (columns 0 to 247), so Data[5] to Data[7] start at column
 * 248, just past them, and run through column 263.
 */
using KMPRuntime.Report;
using ZenteNor.PlusAnalitytczn_zest_obr_i_stanW_1;
namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW_1
{
    public class Report_Wydruk_Naglowek_STR_krot_szeroki_4 : TextOutputForm
    {
        /// <summary>
        /// Wydruk whose tables and parent chain receive the values in Read. Only the second
        /// constructor sets it.
        /// </summary>
        private Wydruk parent;
        /// <summary>
        /// Leaves parent null, so Read on an instance built this way throws NullReferenceException.
        /// </summary>
        public Report_Wydruk_Naglowek_STR_krot_szeroki_4()
        {}
        public Report_Wydruk_Naglowek_STR_krot_szeroki_4(Wydruk parent)
        {
           this.parent = parent;
        }
        /// <summary>
        /// Returns {273, 6}. Generate writes rows 0 through 5, so the second entry matches its row
        /// count, and no field runs past column 271.
        /// </summary>
        protected override int[] GetSize()
        {
            int[] size = new int[2];
            size[0] = 273;
            size[1] = 6;
            return size;
        }
        /// <summary>
        /// record.Data needs at least eight entries. Each used entry is cast with (string), so it
        /// must be a string or null, or the cast throws InvalidCastException. Data[3] is
        /// right-aligned in its three columns at 7 to 9, just after the literal "Zakład".
        /// </summary>
        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 272, 1, (string)record.Data[0]);
            TextField(0, 1, 9, 1, (string)record.Data[1]);
            TextField(197, 1, 55, 1, (string)record.Data[2]);
            TextField(0, 2, 6, 1, "Zakład");
            TextField(7, 2, 3, 1, (string)record.Data[3], HorizontalAlign.RIGHT);
            TextField(11, 2, 30, 1, (string)record.Data[4]);
            TextField(0, 3, 248, 1, "|----|---|--------------------|------------|-------------------------------------|------|----|--|--|--|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|-");
            TextField(248, 3, 16, 1, (string)record.Data[5]);
            TextField(0, 4, 1, 1, "|");
            // Row 4 holds numbered column markers. Their columns are fixed to fit the ruled rows
            // above and below, so moving a marker or changing a separator string means changing
            // both.
            TextField(3, 4, 7, 1, "1 | 2 |");
            TextField(19, 4, 1, 1, "3");
            TextField(30, 4, 1, 1, "|");
            TextField(36, 4, 1, 1, "4");
            TextField(43, 4, 1, 1, "|");
            TextField(60, 4, 1, 1, "5");
            TextField(81, 4, 1, 1, "|");
            TextField(84, 4, 1, 1, "6");
            TextField(88, 4, 1, 1, "|");
            TextField(91, 4, 12, 1, "7 |8 |9 |10|");
            TextField(110, 4, 2, 1, "12");
            TextField(118, 4, 1, 1, "|");
            TextField(126, 4, 2, 1, "13");
            TextField(134, 4, 1, 1, "|");
            TextField(142, 4, 2, 1, "14");
            TextField(150, 4, 1, 1, "|");
            TextField(158, 4, 2, 1, "15");
            TextField(166, 4, 1, 1, "|");
            TextField(174, 4, 2, 1, "16");
            TextField(182, 4, 1, 1, "|");
            TextField(189, 4, 2, 1, "17");
            TextField(198, 4, 1, 1, "|");
            TextField(205, 4, 2, 1, "18");
            TextField(214, 4, 1, 1, "|");
            TextField(222, 4, 2, 1, "19");
            TextField(230, 4, 1, 1, "|");
            TextField(237, 4, 2, 1, "20");
            TextField(246, 4, 2, 1, "|U");
            TextField(248, 4, 16, 1, (string)record.Data[6]);
            TextField(0, 5, 248, 1, "|----|---|--------------------|------------|-------------------------------------|------|----|--|--|--|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|-");
            TextField(248, 5, 16, 1, (string)record.Data[7]);
        }
        /// <summary>
        /// Reads back the cells Generate filled with Data[1] to Data[4]. Data[1] and Data[2] (from
        /// column 197) go through ValStr with the target's own format. The Data[3] cell is stored
        /// raw into SY_zakladu_Z_String, and the Data[4] cell goes through ValStr into NaZak. The
        /// title, literals and right-edge values are not read back. Other forms write the same
        /// SyZak and NaZak targets through their own parent, so if they share a Wydruk, the last
        /// Read called sets them.
        /// </summary>
        public override void Read()
        {
            parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = KMPRuntime.Lang.Language.ValStr(TextRead(0, 1, 9, 1), parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
            parent.parent.parent.v_Linia_OPER.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(TextRead(197, 1, 55, 1), parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
            parent.tableROB_KASTRA.SyZak.SY_zakladu_Z_String = TextRead(7, 2, 3, 1);
            parent.tableAMSZaklLink66.NaZak = KMPRuntime.Lang.Language.ValStr(TextRead(11, 2, 30, 1), parent.tableAMSZaklLink66.FormatNaZak);
        }
    }
}
