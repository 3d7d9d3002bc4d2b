/*
 * Prints the full ten-row header. Rows 0–2 carry the same five record.Data cells as the short
 * variant, rows 3–6 add column titles, and rows 7–9 repeat the short variant's numbered border
 * rows. Titles, numbers and pipes are placed at fixed columns, so each title sits above its number
 * and between the same pipes the data rows use. Read pulls back the two row-1 cells exactly as the
 * short header does.
 */
namespace ZenteNor.PlusZest_nadwyzek_i_niedob_W
{
    using System.Windows.Forms;
    using KMPRuntime.Lang;
    using KMPRuntime.Report;

    public class Report_Wydruk_Naglowek_STR_pelny_szeroki_16 : TextOutputForm
    {
        Wydruk parent;

        public Report_Wydruk_Naglowek_STR_pelny_szeroki_16()
            : base()
        {
        }

        public Report_Wydruk_Naglowek_STR_pelny_szeroki_16(Wydruk parent)
            : base()
        {
            this.parent = parent;
        }

        /// <summary>
        /// The band is ten rows against six for the short header; the extra four are the title
        /// block at rows 3–6.
        /// </summary>
        protected override int[] GetSize()
        {
            return (
                new int[]
                {
                    273, 10
                }
                       );
        }

        protected override void Generate(OutputRecord record)
        {
            // The row-1 cells at column 0 (width 9) and column 105 (width 55) are the ones Read
            // reads back, so moving either of them means changing Read too.
            TextField(0, 0, 272, 1, (string)(record.Data[0]));
            TextField(0, 1, 9, 1, (string)(record.Data[1]));
            TextField(105, 1, 55, 1, (string)(record.Data[2]));
            TextField(0, 2, 41, 1, (string)(record.Data[3]));
            TextField(42, 2, 49, 1, (string)(record.Data[4]));
            TextField(0, 3, 168, 1, "|---|------|---|-----|---|-----------|----------------------------------------|----|---|---------------|---------------|---------------------|---------------------|");
            TextField(164, 3, 55, 1, "---|--------------------------------------------------|");
            TextField(0, 4, 14, 1, "|Lp.| Pole |Nr");
            TextField(15, 4, 13, 1, "| Poz.|KR |");
            TextField(30, 4, 2, 1, "Nr");
            TextField(37, 4, 1, 1, "|");
            TextField(52, 4, 9, 1, "N a z w a");
            // Rows 4 and 5 form two-line captions, and each pair must keep its pipes at the same
            // columns; for example '|Nied|Il.|' on row 4 and '|Nadw|sp.|' on row 5 both start at
            // 78, putting pipes at 78, 83 and 87.
            TextField(78, 4, 10, 1, "|Nied|Il.|");
            TextField(92, 4, 7, 1, "Wartość");
            TextField(103, 4, 1, 1, "|");
            TextField(107, 4, 9, 1, "Umorzenie");
            // The span 119–163 is split into two groups of two columns. Row 5 draws the inner
            // dashes, and row 6 labels the sub-columns WN and MA at 124, 135, 146 and 157, the
            // same columns where row 8 prints 12, 13, 14 and 15.
            TextField(119, 4, 45, 1, "| Dekretacja wartości | Dekretacja umorzenia|");
            TextField(164, 4, 55, 1, "Z-d|Z-d| Uwagi                                         |");
            TextField(0, 5, 25, 1, "|   |spisow|dalrafen| dalrafen.|ŚT");
            TextField(25, 5, 13, 1, "|inwentarzow|");
            TextField(50, 5, 13, 1, "o b i e k t u");
            TextField(78, 5, 10, 1, "|Nadw|sp.|");
            TextField(91, 5, 10, 1, "początkowa");
            TextField(103, 5, 61, 1, "| dotychczasowe |----------|---------------------|----------|");
            TextField(164, 5, 8, 1, "sp.|ks.|");
            TextField(218, 5, 1, 1, "|");
            // Row 6 is mostly lone pipes that continue each column's vertical border under
            // captions occupying only rows 4 and 5.
            TextField(0, 6, 1, 1, "|");
            TextField(4, 6, 1, 1, "|");
            TextField(11, 6, 1, 1, "|");
            TextField(15, 6, 1, 1, "|");
            TextField(21, 6, 1, 1, "|");
            TextField(25, 6, 1, 1, "|");
            TextField(37, 6, 1, 1, "|");
            TextField(78, 6, 1, 1, "|");
            TextField(83, 6, 1, 1, "|");
            TextField(87, 6, 1, 1, "|");
            TextField(103, 6, 1, 1, "|");
            TextField(119, 6, 1, 1, "|");
            TextField(124, 6, 2, 1, "WN");
            TextField(130, 6, 1, 1, "|");
            TextField(135, 6, 2, 1, "MA");
            TextField(141, 6, 1, 1, "|");
            TextField(146, 6, 2, 1, "WN");
            TextField(152, 6, 1, 1, "|");
            TextField(157, 6, 2, 1, "MA");
            TextField(163, 6, 1, 1, "|");
            TextField(167, 6, 5, 1, "|   |");
            TextField(218, 6, 1, 1, "|");
            // From here, rows 7–9 repeat the text of rows 3–5 of the short header at the same
            // columns.
            TextField(0, 7, 164, 1, "|------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
            TextField(164, 7, 55, 1, "---|--------------------------------------------------|");
            TextField(0, 8, 1, 1, "|");
            TextField(2, 8, 1, 1, "1");
            TextField(4, 8, 1, 1, "|");
            TextField(8, 8, 1, 1, "2");
            TextField(11, 8, 1, 1, "|");
            TextField(13, 8, 3, 1, "3 |");
            TextField(18, 8, 1, 1, "4");
            TextField(21, 8, 1, 1, "|");
            TextField(23, 8, 3, 1, "5 |");
            TextField(31, 8, 1, 1, "6");
            TextField(37, 8, 1, 1, "|");
            TextField(56, 8, 1, 1, "7");
            TextField(78, 8, 1, 1, "|");
            TextField(81, 8, 3, 1, "8 |");
            TextField(85, 8, 1, 1, "9");
            TextField(87, 8, 1, 1, "|");
            TextField(96, 8, 2, 1, "10");
            TextField(103, 8, 1, 1, "|");
            TextField(111, 8, 2, 1, "11");
            TextField(119, 8, 1, 1, "|");
            TextField(124, 8, 2, 1, "12");
            TextField(130, 8, 1, 1, "|");
            TextField(135, 8, 2, 1, "13");
            TextField(141, 8, 1, 1, "|");
            TextField(146, 8, 2, 1, "14");
            TextField(152, 8, 1, 1, "|");
            TextField(157, 8, 2, 1, "15");
            TextField(163, 8, 1, 1, "|");
            TextField(165, 8, 2, 1, "16");
            TextField(167, 8, 5, 1, "| 17|");
            TextField(190, 8, 2, 1, "18");
            TextField(218, 8, 1, 1, "|");
            TextField(0, 9, 167, 1, "|---|------|---|-----|---|-----------|----------------------------------------|----|---|---------------|---------------|---------------------|---------------------|");
            TextField(164, 9, 55, 1, "---|--------------------------------------------------|");
        }

        public override void Read()
        {
            // Only row 1 is read back; the title and number rows are fixed text with nothing to
            // restore.
            parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead(0, 1, 9, 1), parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
            parent.parent.parent.v_Linia_OPER.Linia_wydruku = Language.ValStr(TextRead(105, 1, 55, 1), parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
        }
    }
}
