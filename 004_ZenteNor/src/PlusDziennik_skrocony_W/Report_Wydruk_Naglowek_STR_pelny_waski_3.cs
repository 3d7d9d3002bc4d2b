/*
 * Builds the narrower ten-row header: the same three rows of seven record.Data values and the same
 * table heading as the wide form, but the table stops at column 153 after the column numbered 20,
 * without the two blocks numbered 21 to 24. Several positions differ: the row-1 value read back as
 * Linia_wydruku sits at column 99 instead of 159, and the row-2 values from Data[4] to Data[6]
 * start three columns further right. Read writes the same two fields as the wide form and needs a
 * parent for the same reason.
 */
using System;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusDziennik_skrocony_W
{
    public class Report_Wydruk_Naglowek_STR_pelny_waski_3: TextOutputForm
    {
        private Wydruk parent;
        
        public Report_Wydruk_Naglowek_STR_pelny_waski_3 () { }
        
        public Report_Wydruk_Naglowek_STR_pelny_waski_3(Wydruk parent)
        {
            this.parent = parent;
        }
        
        protected override int[] GetSize()
        {
            // Still 273 columns wide, although the drawn table ends at column 153.
            return new int[] { 273, 10 };
        }
        
        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 272, 1, (string)record.Data[0]);
            TextField(0, 1, 9, 1, (string)record.Data[1]);
            // Read takes these same cells, columns 99 to 153, into Linia_wydruku, so both calls
            // must move together.
            TextField(99, 1, 55, 1, (string)record.Data[2]);
            TextField(0, 2, 6, 1, (string)record.Data[3]);
            // Data[4] to Data[6] begin at columns 10, 45 and 64, three to the right of the wide
            // form's 7, 42 and 61, with unchanged widths.
            TextField(10, 2, 34, 1, (string)record.Data[4]);
            TextField(45, 2, 18, 1, (string)record.Data[5]);
            TextField(64, 2, 38, 1, (string)record.Data[6]);
            // The 154-column top rule ends after the Odp column and, like the wide form's row 3,
            // keeps columns 64 to 84 as one span.
            TextField(0, 3, 154, 1, @"|----|----|------------|----------------------------------------|-------------------|---|------|--|----------|----------|-----|----|--|--|---|--|----|---|");
            TextField(0, 4, 1, 1, @"|");
            TextField(5, 4, 1, 1, @"|");
            TextField(10, 4, 1, 1, @"|");
            TextField(16, 4, 2, 1, @"Nr");
            TextField(23, 4, 1, 1, @"|");
            TextField(64, 4, 1, 1, @"|");
            TextField(67, 4, 14, 1, @"Miejsce pobytu");
            TextField(84, 4, 5, 1, @"|S-l|");
            TextField(91, 4, 2, 1, @"Nr");
            TextField(95, 4, 4, 1, @"|MC|");
            TextField(102, 4, 4, 1, @"Data");
            TextField(109, 4, 1, 1, @"|");
            TextField(113, 4, 4, 1, @"Data");
            TextField(120, 4, 34, 1, @"|Stopa|Wsp.|Um|Me|Blo|Se|Wsp.|Odp|");
            TextField(0, 5, 24, 1, @"|L.p.|KRŚT|inwentarzowy|");
            TextField(38, 5, 13, 1, @"Nazwa obiektu");
            TextField(64, 5, 35, 1, @"|---|-------|-------|dok|dokum.|do|");
            // This caption row stops at column 153, where the wide form continues to 213.
            TextField(101, 5, 53, 1, @"wystaw. | przyjęcia|odpis|pod-|Am|to|ka-|zo|SKUP|w b|");
            TextField(0, 6, 1, 1, @"|");
            TextField(5, 6, 1, 1, @"|");
            TextField(10, 6, 1, 1, @"|");
            TextField(23, 6, 1, 1, @"|");
            TextField(64, 6, 1, 1, @"|");
            TextField(65, 6, 3, 1, @"Zak");
            TextField(68, 6, 1, 1, @"|");
            TextField(69, 6, 7, 1, @"St kosz");
            TextField(76, 6, 1, 1, @"|");
            TextField(77, 6, 7, 1, @"Mat.odp");
            TextField(84, 6, 5, 1, @"|um.|");
            TextField(95, 6, 26, 1, @"|t.| dokumentu| do ekspl.|");
            TextField(126, 6, 6, 1, @"|wyż.|");
            TextField(134, 6, 6, 1, @"|da|da");
            TextField(141, 6, 2, 1, @"|n");
            // Closes row 6 with a border at column 153 in place of the wide form's value
            // sub-captions.
            TextField(144, 6, 10, 1, @"|NKUP|mcu|");
            TextField(0, 7, 1, 1, @"|");
            TextField(1, 7, 1, 1, @"-");
            TextField(2, 7, 63, 1, @"---------------------------------------------------------------");
            TextField(65, 7, 3, 1, @"---");
            TextField(68, 7, 1, 1, @"-");
            TextField(69, 7, 7, 1, @"-------");
            TextField(76, 7, 1, 1, @"-");
            TextField(77, 7, 7, 1, @"-------");
            TextField(84, 7, 70, 1, @"---------------------------------------------------------------------|");
            TextField(0, 8, 1, 1, @"|");
            TextField(1, 8, 2, 1, @" 1");
            TextField(5, 8, 1, 1, @"|");
            TextField(7, 8, 1, 1, @"2");
            TextField(10, 8, 1, 1, @"|");
            TextField(17, 8, 1, 1, @"3");
            TextField(22, 8, 2, 1, @" |");
            TextField(43, 8, 2, 1, @" 4");
            TextField(64, 8, 5, 1, @"| 5 |");
            TextField(72, 8, 1, 1, @"6");
            TextField(76, 8, 1, 1, @"|");
            TextField(80, 8, 1, 1, @"7");
            TextField(84, 8, 1, 1, @"|");
            TextField(86, 8, 1, 1, @"8");
            TextField(87, 8, 2, 1, @" |");
            TextField(92, 8, 1, 1, @"9");
            TextField(95, 8, 1, 1, @"|");
            TextField(96, 8, 2, 1, @"10");
            TextField(98, 8, 1, 1, @"|");
            TextField(103, 8, 2, 1, @"11");
            TextField(109, 8, 1, 1, @"|");
            TextField(114, 8, 2, 1, @"12");
            TextField(120, 8, 1, 1, @"|");
            TextField(123, 8, 2, 1, @"13");
            TextField(125, 8, 2, 1, @" |");
            TextField(128, 8, 2, 1, @"14");
            // Numbering ends at 20, and a separate one-cell border at column 153 closes the row.
            TextField(130, 8, 23, 1, @" |15|16| 17|18| 19 | 20");
            TextField(153, 8, 1, 1, @"|");
            // Closing rule, split at 68 and 76 to match the sub-columns of row 6.
            TextField(0, 9, 154, 1, @"|----|----|------------|----------------------------------------|---|-------|-------|---|------|--|----------|----------|-----|----|--|--|---|--|----|---|");
        }
    
        public override void Read()
        {
            // Same two targets and conversion as the wide form's Read; only the Linia_wydruku
            // source moves to columns 99 to 153.
            parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead(0, 1, 9, 1), parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
            parent.parent.parent.v_Linia_OPER.Linia_wydruku = Language.ValStr(TextRead(99, 1, 55, 1), parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
        }
    }
}
