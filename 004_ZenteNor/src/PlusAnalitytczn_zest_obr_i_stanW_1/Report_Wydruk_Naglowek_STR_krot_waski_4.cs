/*
 * Builds the six-row page header for the narrow table layout. It has the same rows as the wide
 * short header: title, two values, a "Zakład" line, then numbered column markers between two ruled
 * rows. Here the ruled rows are 165 characters long (columns 0 to 164), so the right-edge values
 * Data[5] to Data[7] start at column 165 and end at 180. Data[2] sits at column 186, and Read
 * takes it back from there. Read fills the same four targets, from the same columns otherwise, as
 * the wide version.
 */
using KMPRuntime.Report;
using ZenteNor.PlusAnalitytczn_zest_obr_i_stanW_1;
namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW_1
{
    public class Report_Wydruk_Naglowek_STR_krot_waski_4 : TextOutputForm
    {
        /// <summary>
        /// Wydruk that Read writes through. Only the Wydruk constructor sets it; otherwise it is
        /// null and Read throws.
        /// </summary>
        private Wydruk parent;
        public Report_Wydruk_Naglowek_STR_krot_waski_4()
        {}
        public Report_Wydruk_Naglowek_STR_krot_waski_4(Wydruk parent)
        {
           this.parent = parent;
        }
        /// <summary>
        /// Returns {273, 6}, the same area as the wide header, though the narrow content uses less
        /// of it. The six matches rows 0 through 5 written in Generate.
        /// </summary>
        protected override int[] GetSize()
        {
            int[] size = new int[2];
            size[0] = 273;
            size[1] = 6;
            return size;
        }
        /// <summary>
        /// Needs a record.Data with at least eight entries, each a string or null, because of the
        /// (string) casts. Data[3] is right-aligned in columns 7 to 9.
        /// </summary>
        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 272, 1, (string)record.Data[0]);
            TextField(0, 1, 9, 1, (string)record.Data[1]);
            TextField(186, 1, 55, 1, (string)record.Data[2]);
            TextField(0, 2, 6, 1, "Zakład");
            TextField(7, 2, 3, 1, (string)record.Data[3], HorizontalAlign.RIGHT);
            TextField(11, 2, 30, 1, (string)record.Data[4]);
            TextField(0, 3, 165, 1, "|----|---|------------------|------------|--------------------|------|----|--|--|--|-------|-------|-------|-------|-------|-------|---------------|-------|-------|-");
            TextField(165, 3, 16, 1, (string)record.Data[5]);
            TextField(0, 4, 1, 1, "|");
            // Marker columns here are tighter than in the wide header. For example, "12" is at 87
            // rather than 110, matching the narrower 7-dash cells of the separator strings.
            TextField(3, 4, 7, 1, "1 | 2 |");
            TextField(19, 4, 1, 1, "3");
            TextField(28, 4, 1, 1, "|");
            TextField(34, 4, 1, 1, "4");
            TextField(41, 4, 1, 1, "|");
            TextField(50, 4, 1, 1, "5");
            TextField(62, 4, 1, 1, "|");
            TextField(65, 4, 1, 1, "6");
            TextField(69, 4, 1, 1, "|");
            TextField(72, 4, 12, 1, "7 |8 |9 |10|");
            TextField(87, 4, 2, 1, "12");
            TextField(91, 4, 1, 1, "|");
            TextField(94, 4, 2, 1, "13");
            TextField(99, 4, 1, 1, "|");
            TextField(103, 4, 2, 1, "14");
            TextField(107, 4, 1, 1, "|");
            TextField(110, 4, 2, 1, "15");
            TextField(115, 4, 1, 1, "|");
            TextField(119, 4, 2, 1, "16");
            TextField(123, 4, 1, 1, "|");
            TextField(126, 4, 2, 1, "17");
            TextField(131, 4, 1, 1, "|");
            TextField(138, 4, 2, 1, "18");
            TextField(147, 4, 1, 1, "|");
            TextField(151, 4, 2, 1, "19");
            TextField(155, 4, 1, 1, "|");
            TextField(158, 4, 2, 1, "20");
            TextField(163, 4, 2, 1, "|U");
            TextField(165, 4, 16, 1, (string)record.Data[6]);
            TextField(0, 5, 165, 1, "|----|---|------------------|------------|--------------------|------|----|--|--|--|-------|-------|-------|-------|-------|-------|---------------|-------|-------|-");
            TextField(165, 5, 16, 1, (string)record.Data[7]);
        }
        /// <summary>
        /// Data[1] and Data[2] are converted by ValStr with each target's format. The code cell at
        /// columns 7 to 9 is stored raw, and the name cell at 11 to 40 goes through ValStr. Only
        /// Data[2]'s column, 186, differs from the wide header's Read.
        /// </summary>
        public override void Read()
        {
            parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = KMPRuntime.Lang.Language.ValStr(TextRead(0, 1, 9, 1), parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
            parent.parent.parent.v_Linia_OPER.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(TextRead(186, 1, 55, 1), parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
            parent.tableROB_KASTRA.SyZak.SY_zakladu_Z_String = TextRead(7, 2, 3, 1);
            parent.tableAMSZaklLink66.NaZak = KMPRuntime.Lang.Language.ValStr(TextRead(11, 2, 30, 1), parent.tableAMSZaklLink66.FormatNaZak);
        }
    }
}
