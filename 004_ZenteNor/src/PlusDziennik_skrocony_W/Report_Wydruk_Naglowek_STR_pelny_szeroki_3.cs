/*
 * Builds a ten-row, 273-column page header. Rows 0 to 2 carry seven string values taken in order
 * from record.Data. Rows 3 to 9 draw a fixed 214-column table heading with ruled lines, captions
 * split over several rows, and a row numbering the columns 1 to 24. Read goes the other way for
 * two of the row-1 values: it takes the text from the cells Generate wrote and stores it, through
 * Language.ValStr, into fields of the object reached by three parent steps. A form built with the
 * parameterless constructor has no parent, so calling Read on it throws a NullReferenceException.
 */
using System;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusDziennik_skrocony_W
{
    public class Report_Wydruk_Naglowek_STR_pelny_szeroki_3: TextOutputForm
    {
        private Wydruk parent;
        
        public Report_Wydruk_Naglowek_STR_pelny_szeroki_3 () { }
        
        public Report_Wydruk_Naglowek_STR_pelny_szeroki_3(Wydruk parent)
        {
            this.parent = parent;
        }
        
        protected override int[] GetSize()
        {
            // Width 273 by 10 rows, matching rows 0 to 9 filled by Generate; the drawn table
            // itself ends at column 213.
            return new int[] { 273, 10 };
        }
        
        protected override void Generate(OutputRecord record)
        {
            // Rows 0 to 2 index record.Data[0] to [6], so the record needs at least seven entries;
            // a non-null entry of another type makes the string cast throw InvalidCastException.
            TextField(0, 0, 272, 1, (string)record.Data[0]);
            TextField(0, 1, 9, 1, (string)record.Data[1]);
            // Read takes these same cells, columns 159 to 213, into Linia_wydruku, so both calls
            // must move together.
            TextField(159, 1, 55, 1, (string)record.Data[2]);
            TextField(0, 2, 6, 1, (string)record.Data[3]);
            TextField(7, 2, 34, 1, (string)record.Data[4]);
            TextField(42, 2, 18, 1, (string)record.Data[5]);
            TextField(61, 2, 38, 1, (string)record.Data[6]);
            // Top rule; unlike the closing rule on row 9, it leaves columns 64 to 84 as one span
            // under the single row 4 caption.
            TextField(0, 3, 214, 1, @"|----|----|------------|----------------------------------------|-------------------|---|------|--|----------|----------|-----|----|--|--|---|--|----|---|-----------------------------|-----------------------------|");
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
            // The blocks from column 161 onward appear only in this wide header; on row 6 each
            // splits into two sub-columns, numbered 21 to 24 on row 8.
            TextField(161, 4, 17, 1, @"P r z y c h o d y");
            TextField(183, 4, 1, 1, @"|");
            TextField(192, 4, 15, 1, @"R o z c h o d y");
            TextField(213, 4, 1, 1, @"|");
            TextField(0, 5, 24, 1, @"|L.p.|KRŚT|inwentarzowy|");
            TextField(38, 5, 13, 1, @"Nazwa obiektu");
            TextField(64, 5, 35, 1, @"|---|-------|-------|dok|dokum.|do|");
            TextField(101, 5, 113, 1, @"wystaw. | przyjęcia|odpis|pod-|Am|to|ka-|zo|SKUP|w b|--------------|-----------------------------|--------------|");
            TextField(0, 6, 1, 1, @"|");
            TextField(5, 6, 1, 1, @"|");
            TextField(10, 6, 1, 1, @"|");
            TextField(23, 6, 1, 1, @"|");
            TextField(64, 6, 1, 1, @"|");
            // Row 6 splits the span under the row 4 caption into three sub-columns with borders at
            // 68 and 76, and row 7 draws the rule beneath them.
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
            TextField(144, 6, 25, 1, @"|NKUP|mcu| Wartość pocz.|");
            TextField(169, 6, 14, 1, @"Umorzenie dot.");
            TextField(183, 6, 1, 1, @"|");
            TextField(185, 6, 14, 1, @"Wartość pocz.|");
            TextField(199, 6, 14, 1, @"Umorzenie dot.");
            TextField(213, 6, 1, 1, @"|");
            TextField(0, 7, 1, 1, @"|");
            TextField(1, 7, 1, 1, @"-");
            TextField(2, 7, 63, 1, @"---------------------------------------------------------------");
            TextField(65, 7, 3, 1, @"---");
            TextField(68, 7, 1, 1, @"-");
            TextField(69, 7, 7, 1, @"-------");
            TextField(76, 7, 1, 1, @"-");
            TextField(77, 7, 7, 1, @"-------");
            TextField(84, 7, 130, 1, @"---------------------------------------------------------------------------------------------------------------------------------|");
            TextField(0, 8, 1, 1, @"|");
            // Row 8 numbers the columns, placing each number between the same border columns (5,
            // 10, 23, 64 and so on) used on rows 4 and 6.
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
            TextField(131, 8, 23, 1, @"|15|16| 17|18| 19 | 20|");
            TextField(160, 8, 2, 1, @"21");
            TextField(168, 8, 1, 1, @"|");
            TextField(175, 8, 2, 1, @"22");
            TextField(183, 8, 1, 1, @"|");
            TextField(190, 8, 2, 1, @"23");
            TextField(198, 8, 1, 1, @"|");
            TextField(205, 8, 2, 1, @"24");
            TextField(213, 8, 1, 1, @"|");
            // Closing rule; its borders at 68 and 76 follow the three-way split made on row 6.
            TextField(0, 9, 214, 1, @"|----|----|------------|----------------------------------------|---|-------|-------|---|------|--|----------|----------|-----|----|--|--|---|--|----|---|--------------|--------------|--------------|--------------|");
        }
    
        public override void Read()
        {
            // Row 1 cells 0 to 8 go to Symbol_wydawnictwa and cells 159 to 213 to Linia_wydruku,
            // each passed through Language.ValStr with the format property held by that same
            // object.
            parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead(0, 1, 9, 1), parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
            parent.parent.parent.v_Linia_OPER.Linia_wydruku = Language.ValStr(TextRead(159, 1, 55, 1), parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
        }
    }
}
