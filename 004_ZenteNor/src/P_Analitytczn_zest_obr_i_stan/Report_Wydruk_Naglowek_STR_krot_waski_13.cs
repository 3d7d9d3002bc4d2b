
/*
 * Builds the narrow form of the short page header. The title, symbol, print-line and plant rows
 * are the same, but the rules and the column-number row are 156 characters wide, with the extra
 * 9-character cell at column 156 filled from Data[5] to Data[7]. Read copies the same four values
 * as the wide header, from the same positions, into the same owner fields.
 */
namespace ZenteNor.P_Analitytczn_zest_obr_i_stan
{
    public class Report_Wydruk_Naglowek_STR_krot_waski_13 : KMPRuntime.Report.TextOutputForm
    {
        private Wydruk parent;
        public Report_Wydruk_Naglowek_STR_krot_waski_13()
            : base()
        {
        }
        public Report_Wydruk_Naglowek_STR_krot_waski_13(Wydruk parent)
            : this()
        {
            this.parent = parent;
        }
        /// <summary>
        /// Six rows: title, symbol line, plant line, rule, column numbers, rule.
        /// </summary>
        protected override int[] GetSize()
        {
            int[] size = new int[2];
            size[0] = 273;
            size[1] = 6;
            return size;
        }

        /// <summary>
        /// Data must hold at least 8 elements, each a string or null.
        /// </summary>
        protected override void Generate(KMPRuntime.Report.OutputRecord record)
        {
            TextField(0,0,272,1,(string)record.Data[0]);
            TextField(0,1,9,1,(string)record.Data[1]);
            // The print line sits at column 186, the same as in the wide header. Read takes it
            // from 186,1,55, so both must move together.
            TextField(186,1,55,1,(string)record.Data[2]);
            TextField(0,2,6,1,"Zak\u0142ad");
            TextField(7,2,3,1,(string)record.Data[3],HorizontalAlign.Right);
            TextField(11,2,30,1,(string)record.Data[4]);
            // Most amount columns here are 7 dashes wide, for example 75 to 81 between the bars at
            // 74 and 82. Column 18 keeps 15 dashes (123 to 137), and one trailing dash at 155
            // makes the rule 156 long.
            TextField(0,3,156,1,"|----|---|------|------------|--------------------|------|----|--|--|--|--|-------|-------|-------|-------|-------|-------|---------------|-------|-------|-");
            TextField(156,3,9,1,(string)record.Data[5]);
            TextField(0,4,1,1,"|");
            TextField(3,4,7,1,"1 | 2 |");
            TextField(12,4,1,1,"3");
            TextField(16,4,1,1,"|");
            TextField(22,4,1,1,"4");
            TextField(29,4,1,1,"|");
            TextField(38,4,1,1,"5");
            TextField(50,4,1,1,"|");
            TextField(53,4,1,1,"6");
            TextField(57,4,1,1,"|");
            // The bars inside this label fall at 62, 65, 68, 71 and 74, on the rule's boundaries
            // between the four 2-character columns.
            TextField(60,4,15,1,"7 |8 |9 |10|11|");
            TextField(78,4,2,1,"12");
            TextField(82,4,1,1,"|");
            TextField(85,4,2,1,"13");
            TextField(90,4,1,1,"|");
            TextField(94,4,2,1,"14");
            TextField(98,4,1,1,"|");
            TextField(101,4,2,1,"15");
            TextField(106,4,1,1,"|");
            TextField(110,4,2,1,"16");
            TextField(114,4,1,1,"|");
            TextField(117,4,2,1,"17");
            TextField(122,4,1,1,"|");
            TextField(129,4,2,1,"18");
            TextField(138,4,1,1,"|");
            TextField(142,4,2,1,"19");
            TextField(146,4,1,1,"|");
            TextField(149,4,2,1,"20");
            // "|U" at 154 and 155 closes the table so the side cell at 156 starts right after it.
            TextField(154,4,2,1,"|U");
            TextField(156,4,9,1,(string)record.Data[6]);
            TextField(0,5,156,1,"|----|---|------|------------|--------------------|------|----|--|--|--|--|-------|-------|-------|-------|-------|-------|---------------|-------|-------|-");
            TextField(156,5,9,1,(string)record.Data[7]);
        }

        public override void Read()
        {
            // Text fields pass through ValStr with their Format property. The plant symbol is
            // assigned raw to its _String property.
            this.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = KMPRuntime.Lang.Language.ValStr(TextRead(0,1,9,1),this.parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
            this.parent.parent.parent.v_Linia_OPER.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(TextRead(186,1,55,1),this.parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
            this.parent.tableROB_KASTRA.SyZak.SY_zakladu_Z_String = TextRead(7,2,3,1);
            this.parent.tableAMSZaklLink65.NaZak = KMPRuntime.Lang.Language.ValStr(TextRead(11,2,30,1),this.parent.tableAMSZaklLink65.FormatNaZak);
        }
    }
}
