/*
 * Lays out a six-row page header on a 273-column text grid. Row 0 is a 272-wide title. Row 1 holds
 * a 9-wide symbol at column 0 and a 55-wide line at column 214. Row 2 holds four more record
 * values. Below them is a column band numbered 1 to 30, framed by two identical separator rules.
 * Generate casts record.Data[0] to Data[6] to string, so the record needs at least seven entries.
 * Read parses the two row-1 rectangles back through parent.parent.parent, so parent must have been
 * set by the Wydruk constructor.
 */
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusDziennik_infor_o_dok_zrodl_W
{
    /// <summary>
    /// Формат печатной формы верхней части страницы шириной не менее 180 символов краткий
    /// </summary>
    public class Report_Wydruk_Naglowek_STR_krot_szeroki : TextOutputForm
    {
        /// <summary>
        /// The owning Wydruk; it stays null after the parameterless constructor, and Read then
        /// throws.
        /// </summary>
        private Wydruk parent;

        public Report_Wydruk_Naglowek_STR_krot_szeroki()
        {
        }

        public Report_Wydruk_Naglowek_STR_krot_szeroki(Wydruk parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            // 273 columns by 6 rows; Generate writes rows 0 to 5 and never goes past column 271.
            return new int[] { 273, 6 };
        }

        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 272, 1, (string)record.Data[0]);
            TextField(0, 1, 9, 1, (string)record.Data[1]);
            // Read uses this same rectangle, so moving one without the other breaks the round
            // trip.
            TextField(214, 1, 55, 1, (string)record.Data[2]);
            TextField(0, 2, 6, 1, (string)record.Data[3]);
            TextField(10, 2, 34, 1, (string)record.Data[4]);
            TextField(45, 2, 18, 1, (string)record.Data[5]);
            TextField(64, 2, 38, 1, (string)record.Data[6]);
            // Each '|' in this rule marks a column boundary, and the number labels in row 4 are
            // placed so their bars land on the same positions. For example, "1 |" at column 3 puts
            // its bar at column 5, which is the rule's second '|'.
            TextField(0, 3, 270, 1, "|----|------|------------|----------------------------------------|---|-------|-------|---|------|-------|----------|----------|------|----|--|--|--|--|----|---|---------------|---------------|---------------|----------------|-------|------|------|------|------|-------|");
            TextField(0, 4, 1, 1, "|");
            TextField(3, 4, 3, 1, "1 |");
            TextField(9, 4, 1, 1, "2");
            TextField(12, 4, 1, 1, "|");
            TextField(18, 4, 1, 1, "3");
            TextField(25, 4, 1, 1, "|");
            TextField(44, 4, 1, 1, "4");
            TextField(66, 4, 5, 1, "| 5 |");
            TextField(74, 4, 1, 1, "6");
            TextField(78, 4, 1, 1, "|");
            TextField(82, 4, 1, 1, "7");
            TextField(86, 4, 5, 1, "| 8 |");
            TextField(93, 4, 1, 1, "9");
            TextField(97, 4, 1, 1, "|");
            TextField(100, 4, 2, 1, "10");
            TextField(105, 4, 1, 1, "|");
            TextField(110, 4, 2, 1, "11");
            TextField(116, 4, 1, 1, "|");
            TextField(121, 4, 2, 1, "12");
            TextField(127, 4, 1, 1, "|");
            TextField(130, 4, 2, 1, "13");
            TextField(134, 4, 27, 1, "| 14 |15|16|17|18| 19 | 20|");
            TextField(168, 4, 2, 1, "21");
            TextField(176, 4, 1, 1, "|");
            TextField(183, 4, 2, 1, "22");
            TextField(192, 4, 1, 1, "|");
            TextField(200, 4, 2, 1, "23");
            TextField(208, 4, 1, 1, "|");
            TextField(217, 4, 2, 1, "24");
            TextField(225, 4, 1, 1, "|");
            TextField(229, 4, 2, 1, "25");
            TextField(233, 4, 1, 1, "|");
            TextField(236, 4, 2, 1, "26");
            TextField(240, 4, 1, 1, "|");
            TextField(243, 4, 2, 1, "27");
            TextField(247, 4, 1, 1, "|");
            TextField(250, 4, 2, 1, "28");
            TextField(254, 4, 1, 1, "|");
            TextField(257, 4, 2, 1, "29");
            TextField(261, 4, 1, 1, "|");
            TextField(265, 4, 2, 1, "30");
            TextField(269, 4, 1, 1, "|");
            TextField(0, 5, 270, 1, "|----|------|------------|----------------------------------------|---|-------|-------|---|------|-------|----------|----------|------|----|--|--|--|--|----|---|---------------|---------------|---------------|----------------|-------|------|------|------|------|-------|");
        }

        public override void Read()
        {
            // Rectangle (0,1,9,1) matches the Data[1] field in Generate. The text read is passed
            // to Language.ValStr together with the target's own format, and the result is stored
            // in Symbol_wydawnictwa.
            parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead(0, 1, 9, 1), parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
            parent.parent.parent.v_Linia_OPER.Linia_wydruku = Language.ValStr(TextRead(214, 1, 55, 1), parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
        }
    }//public class Report_Wydruk_Naglowek_STR_krot_szeroki : TextOutputForm
} //namespace AMor.PlusDziennik_infor_o_dok_zrodl_W
