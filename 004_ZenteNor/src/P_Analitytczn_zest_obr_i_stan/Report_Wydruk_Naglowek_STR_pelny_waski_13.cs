
/*
 * Builds an eleven-row full header for the narrow table. It has the title, symbol/print-line and
 * plant rows, then a multi-line spelled-out column heading between rules, the numbered column row
 * and a closing rule. Rows 3 to 10 each fill the 9-character cell at column 156, using Data[5] to
 * Data[13] except Data[8], which sits inside the heading at column 147. Read restores the symbol,
 * print line and plant values into the same owner fields as the short headers.
 */
namespace ZenteNor.P_Analitytczn_zest_obr_i_stan
{
    public class Report_Wydruk_Naglowek_STR_pelny_waski_13 : KMPRuntime.Report.TextOutputForm
    {
        private Wydruk parent;
        public Report_Wydruk_Naglowek_STR_pelny_waski_13()
            : base()
        {
        }
        public Report_Wydruk_Naglowek_STR_pelny_waski_13(Wydruk parent)
            : this()
        {
            this.parent = parent;
        }
        /// <summary>
        /// Returns {273, 11}. The rows used below run from 0 to 10.
        /// </summary>
        protected override int[] GetSize()
        {
            int[] size = new int[2];
            size[0] = 273;
            size[1] = 11;
            return size;
        }

        /// <summary>
        /// Data must hold at least 14 elements, each a string or null.
        /// </summary>
        protected override void Generate(KMPRuntime.Report.OutputRecord record)
        {
            TextField(0,0,272,1,(string)record.Data[0]);
            TextField(0,1,9,1,(string)record.Data[1]);
            // The print line is placed at column 102 here, and Read reads it from 102 as well.
            TextField(102,1,55,1,(string)record.Data[2]);
            TextField(0,2,6,1,"Zak\u0142ad");
            TextField(7,2,3,1,(string)record.Data[3],HorizontalAlign.Right);
            TextField(11,2,30,1,(string)record.Data[4]);
            // This top rule merges pairs of the 7-wide amount columns into 15-wide spans (7 + bar
            // + 7). For example, 75 to 89 covers columns 12 and 13 so that "BILANS OTWARCIA" fits
            // exactly. Column 18 stays a single 15-wide span (123 to 137).
            TextField(0,3,156,1,"|----|---|------|------------|--------------------|------|----|--|--|--|--|---------------|---------------|---------------|---------------|---------------|-");
            TextField(156,3,9,1,(string)record.Data[5]);
            TextField(0,4,1,1,"|");
            TextField(5,4,1,1,"|");
            TextField(9,4,1,1,"|");
            TextField(16,4,1,1,"|");
            TextField(29,4,1,1,"|");
            TextField(34,4,9,1,"N a z w a");
            // Bars at 57, 62, 65, 68, 71, 74 and 90 match the top rule's boundaries.
            TextField(50,4,41,1,"|Stopa |Wsp.|Um|Me|Bl|Se|BILANS OTWARCIA|");
            TextField(94,4,9,1,"PRZYCHODY");
            TextField(106,4,1,1,"|");
            TextField(110,4,8,1,"ROZCHODY");
            TextField(122,4,30,1,"|Umorzenie bie- | STAN KO\u0143COWY");
            TextField(154,4,2,1,"|U");
            TextField(156,4,9,1,(string)record.Data[6]);
            TextField(0,5,14,1,"|L.p.|KR | DSP");
            TextField(16,5,1,1,"|");
            TextField(22,5,2,1,"Nr");
            TextField(29,5,17,1,"| \u015brodka trwa\u0142ego");
            TextField(50,5,13,1,"|podsta|pod-|");
            // The 47 dashes from 75 to 121 underline the three group titles above. The trailing
            // letter at 155 on rows 4 to 8 forms a vertical heading read downward beside the "|"
            // at 154.
            TextField(65,5,91,1,"|to|ok|zo|-----------------------------------------------|-\u017c\u0105ce za wybra-|---------------|w");
            TextField(156,5,9,1,(string)record.Data[7]);
            TextField(0,6,1,1,"|");
            TextField(5,6,9,1,"|\u015aT | WNP");
            TextField(16,6,14,1,"|inwentarzowy|");
            TextField(35,6,7,1,"lub WNP");
            TextField(50,6,73,1,"|-wowa |wy\u017c-|Am|da|ad|n |Warto\u015b\u0107 pocz\u0105tk|Warto\u015b\u0107 pocz\u0105tk|Warto\u015b\u0107 pocz\u0105tk|");
            TextField(126,6,9,1,"-ny okres");
            TextField(138,6,8,1,"|Warto\u015b\u0107");
            // Data[8] is a 6-wide value placed inside the heading, after "|Wartość".
            TextField(147,6,6,1,(string)record.Data[8]);
            TextField(154,6,2,1,"|a");
            TextField(156,6,9,1,(string)record.Data[9]);
            TextField(0,7,1,1,"|");
            TextField(5,7,1,1,"|");
            TextField(9,7,1,1,"|");
            TextField(16,7,1,1,"|");
            TextField(29,7,1,1,"|");
            TextField(50,7,1,1,"|");
            TextField(57,7,6,1,"|szen|");
            TextField(65,7,1,1,"|");
            TextField(68,7,4,1,"|a |");
            TextField(74,7,49,1,"|Umorzenie dot. |Umorzenie dot. |Umorzenie dot. |");
            TextField(138,7,18,1,"|Umorz.narastaj.|g");
            TextField(156,7,9,1,(string)record.Data[10]);
            // This rule's bars at 82, 98, 114, 146 and 154 fall on boundaries of the numbered row
            // below, but it joins the cells between them.
            TextField(0,8,156,1,"|---------------------------------------------------------------------------------|---------------|---------------|-------------------------------|-------|i");
            TextField(156,8,9,1,(string)record.Data[11]);
            TextField(0,9,1,1,"|");
            TextField(3,9,7,1,"1 | 2 |");
            TextField(12,9,1,1,"3");
            TextField(16,9,1,1,"|");
            TextField(22,9,1,1,"4");
            TextField(29,9,1,1,"|");
            TextField(38,9,1,1,"5");
            TextField(50,9,1,1,"|");
            TextField(53,9,1,1,"6");
            TextField(57,9,1,1,"|");
            TextField(60,9,15,1,"7 |8 |9 |10|11|");
            TextField(78,9,2,1,"12");
            TextField(82,9,1,1,"|");
            TextField(85,9,2,1,"13");
            TextField(90,9,1,1,"|");
            TextField(94,9,2,1,"14");
            TextField(98,9,1,1,"|");
            TextField(101,9,2,1,"15");
            TextField(106,9,1,1,"|");
            TextField(110,9,2,1,"16");
            TextField(114,9,1,1,"|");
            TextField(117,9,2,1,"17");
            TextField(122,9,1,1,"|");
            TextField(129,9,2,1,"18");
            TextField(138,9,1,1,"|");
            TextField(142,9,2,1,"19");
            TextField(146,9,1,1,"|");
            TextField(149,9,2,1,"20");
            TextField(154,9,1,1,"|");
            TextField(156,9,9,1,(string)record.Data[12]);
            // This is the same string as the short narrow header's rules, so body rows line up
            // under either header.
            TextField(0,10,156,1,"|----|---|------|------------|--------------------|------|----|--|--|--|--|-------|-------|-------|-------|-------|-------|---------------|-------|-------|-");
            TextField(156,10,9,1,(string)record.Data[13]);
        }

        public override void Read()
        {
            // Reads the same 102,1,55 position that Generate fills from Data[2]. ValStr is used
            // for text, and the raw string is used for the plant symbol.
            this.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = KMPRuntime.Lang.Language.ValStr(TextRead(0,1,9,1),this.parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
            this.parent.parent.parent.v_Linia_OPER.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(TextRead(102,1,55,1),this.parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
            this.parent.tableROB_KASTRA.SyZak.SY_zakladu_Z_String = TextRead(7,2,3,1);
            this.parent.tableAMSZaklLink65.NaZak = KMPRuntime.Lang.Language.ValStr(TextRead(11,2,30,1),this.parent.tableAMSZaklLink65.FormatNaZak);
        }
    }
}
