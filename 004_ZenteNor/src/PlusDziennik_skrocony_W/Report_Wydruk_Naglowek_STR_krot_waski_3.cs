/*
 * Narrow variant of the six-row, 273-column header, using the same Data order. Data[2] starts at
 * column 99 instead of 159, Data[4] to Data[6] shift right, and the numbering band stops at column
 * 20 and column 153. Read copies the texts at column 0 and column 99 of row 1 back into the same
 * two fields the wide header fills.
 */
using KMPRuntime.Report;
using Lang = KMPRuntime.Lang;

namespace ZenteNor.PlusDziennik_skrocony_W
{
    public class Report_Wydruk_Naglowek_STR_krot_waski_3 : KMPRuntime.Report.TextOutputForm
    {
        /// <summary>
        /// Set only by the Wydruk constructor; if it is left null, Read throws
        /// NullReferenceException.
        /// </summary>
        private Wydruk parent;
        public Report_Wydruk_Naglowek_STR_krot_waski_3() { }
        public Report_Wydruk_Naglowek_STR_krot_waski_3(Wydruk parent) { this.parent = parent; }
        protected override int[] GetSize()
        {
            return new int[] {273, 6};
        }
        protected override void Generate(KMPRuntime.Report.OutputRecord record)
        {
            // Data needs at least seven entries, each null or a string, or the casts and indexing
            // fail.
            TextField(0, 0, 272, 1, (string) record.Data[0]);
            TextField(0, 1, 9, 1, (string) record.Data[1]);
            TextField(99, 1, 55, 1, (string) record.Data[2]);
            TextField(0, 2, 6, 1, (string) record.Data[3]);
            TextField(10, 2, 34, 1, (string) record.Data[4]);
            TextField(45, 2, 18, 1, (string) record.Data[5]);
            TextField(64, 2, 38, 1, (string) record.Data[6]);
            // The rules are 154 wide and span columns 0 to 153, so the bar drawn at column 153 of
            // row 4 closes the band.
            TextField(0, 3, 154, 1, "|----|----|------------|----------------------------------------|-------------------|---|------|--|----------|----------|-----|----|--|--|---|--|----|---|");
            TextField(0, 4, 1, 1, "|");
            TextField(1, 4, 2, 1, " 1");
            TextField(5, 4, 1, 1, "|");
            TextField(7, 4, 1, 1, "2");
            TextField(10, 4, 1, 1, "|");
            TextField(17, 4, 1, 1, "3");
            TextField(22, 4, 2, 1, " |");
            TextField(43, 4, 2, 1, " 4");
            TextField(64, 4, 5, 1, "| 5 |");
            TextField(72, 4, 1, 1, "6");
            TextField(76, 4, 1, 1, "|");
            TextField(80, 4, 1, 1, "7");
            TextField(84, 4, 1, 1, "|");
            TextField(86, 4, 1, 1, "8");
            TextField(87, 4, 2, 1, " |");
            TextField(92, 4, 1, 1, "9");
            TextField(95, 4, 1, 1, "|");
            TextField(96, 4, 2, 1, "10");
            TextField(98, 4, 1, 1, "|");
            TextField(103, 4, 2, 1, "11");
            TextField(109, 4, 1, 1, "|");
            TextField(114, 4, 2, 1, "12");
            TextField(120, 4, 1, 1, "|");
            TextField(123, 4, 2, 1, "13");
            TextField(125, 4, 2, 1, " |");
            TextField(128, 4, 2, 1, "14");
            TextField(130, 4, 23, 1, " |15|16| 17|18| 19 | 20");
            TextField(153, 4, 1, 1, "|");
            TextField(0, 5, 154, 1, "|----|----|------------|----------------------------------------|---|-------|-------|---|------|--|----------|----------|-----|----|--|--|---|--|----|---|");
        }

        public override void Read()
        {
            parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Lang.Language.ValStr(TextRead(0, 1, 9, 1), parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
            // Reads columns 99 to 153 of row 1, the box Generate filled with Data[2].
            parent.parent.parent.v_Linia_OPER.Linia_wydruku = Lang.Language.ValStr(TextRead(99, 1, 55, 1), parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
        }

    }
}
