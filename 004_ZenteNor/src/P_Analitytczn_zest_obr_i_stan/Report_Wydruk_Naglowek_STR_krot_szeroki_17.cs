
/*
 * Builds a six-row page header for the wide table: a title, a symbol and print line, the plant
 * (Zakład) symbol and name, and a column-number row between two separator rules. Rows 3 to 5 also
 * fill a 9-character cell at column 240 from Data[5] to Data[7], just right of the 240-wide rules.
 * Read copies the symbol, print line, plant symbol and plant name back from the same cells into
 * the owner's variables and linked tables.
 */
namespace ZenteNor.P_Analitytczn_zest_obr_i_stan
{
    public class Report_Wydruk_Naglowek_STR_krot_szeroki_17 : KMPRuntime.Report.TextOutputForm
    {
        /// <summary>
        /// Only the one-argument constructor sets this. The parameterless one leaves it null, and
        /// Read dereferences it without a check.
        /// </summary>
        private Wydruk parent;
        public Report_Wydruk_Naglowek_STR_krot_szeroki_17()
            : base()
        {
        }
        public Report_Wydruk_Naglowek_STR_krot_szeroki_17(Wydruk parent)
            : this()
        {
            this.parent = parent;
        }
        /// <summary>
        /// Returns {273, 6}. Every TextField row index below runs from 0 to 5, so adding a row
        /// means raising size[1].
        /// </summary>
        protected override int[] GetSize()
        {
            int[] size = new int[2];
            size[0] = 273;
            size[1] = 6;
            return size;
        }

        protected override void Generate(KMPRuntime.Report.OutputRecord record)
        {
            // Data must hold at least 8 elements. Each cast throws on any element that is neither
            // a string nor null.
            TextField(0,0,272,1,(string)record.Data[0]);
            TextField(0,1,9,1,(string)record.Data[1]);
            TextField(186,1,55,1,(string)record.Data[2]);
            TextField(0,2,6,1,"Zak\u0142ad");
            TextField(7,2,3,1,(string)record.Data[3],HorizontalAlign.Right);
            TextField(11,2,30,1,(string)record.Data[4]);
            // Each bar marks a column boundary. For example, the bars at 82, 85, 88, 91 and 94
            // match those inside the "7 |8 |9 |10|11|" label placed at column 80 on row 4. The
            // 15-dash amount columns repeat every 16 characters from 95 to 237.
            TextField(0,3,240,1,"|----|---|------|------------|----------------------------------------|------|----|--|--|--|--|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|-");
            TextField(240,3,9,1,(string)record.Data[5]);
            TextField(0,4,1,1,"|");
            TextField(3,4,7,1,"1 | 2 |");
            TextField(12,4,1,1,"3");
            TextField(16,4,1,1,"|");
            TextField(22,4,1,1,"4");
            TextField(29,4,1,1,"|");
            TextField(48,4,1,1,"5");
            TextField(70,4,1,1,"|");
            TextField(73,4,1,1,"6");
            TextField(77,4,1,1,"|");
            TextField(80,4,15,1,"7 |8 |9 |10|11|");
            TextField(102,4,2,1,"12");
            TextField(110,4,1,1,"|");
            TextField(118,4,2,1,"13");
            TextField(126,4,1,1,"|");
            TextField(134,4,2,1,"14");
            TextField(142,4,1,1,"|");
            TextField(150,4,2,1,"15");
            TextField(158,4,1,1,"|");
            TextField(166,4,2,1,"16");
            TextField(174,4,1,1,"|");
            TextField(181,4,2,1,"17");
            TextField(190,4,1,1,"|");
            TextField(197,4,2,1,"18");
            TextField(206,4,1,1,"|");
            TextField(214,4,2,1,"19");
            TextField(222,4,1,1,"|");
            TextField(229,4,2,1,"20");
            // "|U" takes columns 238 and 239, the rules' last bar and final dash, so the extra
            // cell at 240 starts right after it.
            TextField(238,4,2,1,"|U");
            TextField(240,4,9,1,(string)record.Data[6]);
            TextField(0,5,240,1,"|----|---|------|------------|----------------------------------------|------|----|--|--|--|--|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|-");
            TextField(240,5,9,1,(string)record.Data[7]);
        }

        public override void Read()
        {
            // Reads back only the cells filled from Data[1] to Data[4]. Data[0] and Data[5] to
            // Data[7] are output-only. Text goes through ValStr with the target's Format property,
            // while the plant symbol is stored raw in its _String property.
            this.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = KMPRuntime.Lang.Language.ValStr(TextRead(0,1,9,1),this.parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
            this.parent.parent.parent.v_Linia_OPER.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(TextRead(186,1,55,1),this.parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
            this.parent.tableROB_KASTRA.SyZak.SY_zakladu_Z_String = TextRead(7,2,3,1);
            this.parent.tableAMSZaklLink65.NaZak = KMPRuntime.Lang.Language.ValStr(TextRead(11,2,30,1),this.parent.tableAMSZaklLink65.FormatNaZak);
        }
    }
}
