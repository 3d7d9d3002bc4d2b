/*
 * Lays out a six-row header band 273 columns wide: three rows of caller-supplied text from
 * record.Data[0..4], then a border, a row numbering the print columns 1 to 18, and a closing
 * border. The pipe positions in these border rows line up with the data-row fields. Read restores
 * only the two row-1 cells, passing each through Language.ValStr with its target's format before
 * storing it in objects three parent links up. The pelny variant prints these same three border
 * rows after four extra title rows.
 */
namespace ZenteNor.PlusZest_nadwyzek_i_niedob_W
{
    using System.Windows.Forms;
    using KMPRuntime.Lang;
    using KMPRuntime.Report;

    public class Report_Wydruk_Naglowek_STR_krot_szeroki_16 : TextOutputForm
    {
        /// <summary>
        /// Owner form; it stays null when the parameterless constructor is used, and Read cannot
        /// run in that case.
        /// </summary>
        Wydruk parent;

        public Report_Wydruk_Naglowek_STR_krot_szeroki_16()
            : base()
        {
        }

        public Report_Wydruk_Naglowek_STR_krot_szeroki_16(Wydruk parent)
            : base()
        {
            this.parent = parent;
        }

        /// <summary>
        /// The second value, 6, matches the rows Generate fills, 0 through 5.
        /// </summary>
        protected override int[] GetSize()
        {
            return (
                new int[]
                {
                    273, 6
                }
                       );
        }

        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 272, 1, (string)(record.Data[0]));
            TextField(0, 1, 9, 1, (string)(record.Data[1]));
            TextField(105, 1, 55, 1, (string)(record.Data[2]));
            TextField(0, 2, 41, 1, (string)(record.Data[3]));
            TextField(42, 2, 49, 1, (string)(record.Data[4]));
            // Each border row is built from two pieces, columns 0–163 and 164–218, so the pipe
            // positions across both pieces must stay in step with the numbered row below.
            TextField(0, 3, 164, 1, "|------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
            TextField(164, 3, 55, 1, "---|--------------------------------------------------|");
            TextField(0, 4, 1, 1, "|");
            // Column numbers sit between the pipes of row 5; for example '10' at 96 falls in the
            // 88–102 span that the data row uses for its value cell.
            TextField(2, 4, 1, 1, "1");
            TextField(4, 4, 1, 1, "|");
            TextField(8, 4, 1, 1, "2");
            TextField(11, 4, 1, 1, "|");
            TextField(13, 4, 3, 1, "3 |");
            TextField(18, 4, 1, 1, "4");
            TextField(21, 4, 1, 1, "|");
            TextField(23, 4, 3, 1, "5 |");
            TextField(31, 4, 1, 1, "6");
            TextField(37, 4, 1, 1, "|");
            TextField(56, 4, 1, 1, "7");
            TextField(78, 4, 1, 1, "|");
            TextField(81, 4, 3, 1, "8 |");
            TextField(85, 4, 1, 1, "9");
            TextField(87, 4, 1, 1, "|");
            TextField(96, 4, 2, 1, "10");
            TextField(103, 4, 1, 1, "|");
            TextField(111, 4, 2, 1, "11");
            TextField(119, 4, 1, 1, "|");
            TextField(124, 4, 2, 1, "12");
            TextField(130, 4, 1, 1, "|");
            TextField(135, 4, 2, 1, "13");
            TextField(141, 4, 1, 1, "|");
            TextField(146, 4, 2, 1, "14");
            TextField(152, 4, 1, 1, "|");
            TextField(157, 4, 2, 1, "15");
            TextField(163, 4, 1, 1, "|");
            TextField(165, 4, 2, 1, "16");
            TextField(167, 4, 5, 1, "| 17|");
            TextField(190, 4, 2, 1, "18");
            TextField(218, 4, 1, 1, "|");
            TextField(0, 5, 164, 1, "|---|------|---|-----|---|-----------|----------------------------------------|----|---|---------------|---------------|---------------------|---------------------|");
            TextField(164, 5, 55, 1, "---|--------------------------------------------------|");
        }

        public override void Read()
        {
            // Only the row-1 cells at 0 and 105 are read back; the row-0 and row-2 cells written
            // from Data[0], Data[3] and Data[4] have no counterpart here.
            parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead(0, 1, 9, 1), parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
            parent.parent.parent.v_Linia_OPER.Linia_wydruku = Language.ValStr(TextRead(105, 1, 55, 1), parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
        }
    }
}
