/*
 * Lays out a six-row, 273-column page header and reads two of its values back. Generate places
 * seven record values on rows 0 to 2 and draws a fixed numbering band for columns 1 to 24 on rows
 * 3 to 5. Read cuts out the texts at the positions where Data[1] and Data[2] were printed. It
 * passes each through Lang.Language.ValStr with that field's format and stores the result in
 * objects reached through parent.parent.parent.
 */
using KMPRuntime.Report;
using Lang = KMPRuntime.Lang;

namespace ZenteNor.PlusDziennik_skrocony_W
{
    public class Report_Wydruk_Naglowek_STR_krot_szeroki_3 : KMPRuntime.Report.TextOutputForm
    {
        /// <summary>
        /// Only the Wydruk constructor sets this; with the parameterless constructor it stays null,
        /// and Read then throws NullReferenceException.
        /// </summary>
        private Wydruk parent;
        public Report_Wydruk_Naglowek_STR_krot_szeroki_3() { }
        public Report_Wydruk_Naglowek_STR_krot_szeroki_3(Wydruk parent) { this.parent = parent; }
        /// <summary>
        /// The size is 273 wide and 6 high: the second argument of every TextField below runs from
        /// 0 to 5, and the row 0 field (column 0, width 272) ends at column 271.
        /// </summary>
        protected override int[] GetSize()
        {
            return new int[] {273, 6};
        }
        protected override void Generate(KMPRuntime.Report.OutputRecord record)
        {
            // Each Data element is cast to string, so Data needs at least seven entries, each null
            // or a string; Data[0] and Data[3] to Data[6] are printed but never read back.
            TextField(0, 0, 272, 1, (string) record.Data[0]);
            TextField(0, 1, 9, 1, (string) record.Data[1]);
            TextField(159, 1, 55, 1, (string) record.Data[2]);
            TextField(0, 2, 6, 1, (string) record.Data[3]);
            TextField(7, 2, 34, 1, (string) record.Data[4]);
            TextField(42, 2, 18, 1, (string) record.Data[5]);
            TextField(61, 2, 38, 1, (string) record.Data[6]);
            // This rule is 214 wide and covers columns 0 to 213, so the closing bar drawn at
            // column 213 of row 4 sits under its last character.
            TextField(0, 3, 214, 1, "|----|----|------------|----------------------------------------|---|-------|-------|---|------|--|----------|----------|-----|----|--|--|---|--|----|---|--------------|--------------|--------------|--------------|");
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
            TextField(131, 4, 23, 1, "|15|16| 17|18| 19 | 20|");
            TextField(160, 4, 2, 1, "21");
            TextField(168, 4, 1, 1, "|");
            TextField(175, 4, 2, 1, "22");
            TextField(183, 4, 1, 1, "|");
            TextField(190, 4, 2, 1, "23");
            TextField(198, 4, 1, 1, "|");
            TextField(205, 4, 2, 1, "24");
            TextField(213, 4, 1, 1, "|");
            TextField(0, 5, 214, 1, "|----|----|------------|----------------------------------------|---|-------|-------|---|------|--|----------|----------|-----|----|--|--|---|--|----|---|--------------|--------------|--------------|--------------|");
        }

        public override void Read()
        {
            // The boxes read here (column 0 width 9, and column 159 width 55) must stay identical
            // to where Generate put Data[1] and Data[2], or Read picks up the wrong text.
            parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Lang.Language.ValStr(TextRead(0, 1, 9, 1), parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
            parent.parent.parent.v_Linia_OPER.Linia_wydruku = Lang.Language.ValStr(TextRead(159, 1, 55, 1), parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
        }

    }
}
