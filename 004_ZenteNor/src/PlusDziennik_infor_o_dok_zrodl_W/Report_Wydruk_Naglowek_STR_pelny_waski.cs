/*
 * Lays out a ten-row header whose table is 160 columns wide, while GetSize still reserves 273
 * columns. Record values go to the same rows as in the wide headers, except that Data[2] and its
 * read-back sit at column 105 instead of 214. Rows 4 to 6 hold shortened headings and row 7 is a
 * 160-wide rule. Row 8 numbers the columns up to 24, with some pairs merged under one label (5/6,
 * 7/8, 21/22, 23/24). Read restores the row-1 symbol and line into objects three parent links
 * above Wydruk, so parent must be set.
 */
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusDziennik_infor_o_dok_zrodl_W
{
    /// <summary>
    /// Формат печатной формы верхней части страницы шириной не менее 105 символов
    /// </summary>
    public class Report_Wydruk_Naglowek_STR_pelny_waski : TextOutputForm
    {
        private Wydruk parent;

        public Report_Wydruk_Naglowek_STR_pelny_waski()
        {
        }

        public Report_Wydruk_Naglowek_STR_pelny_waski(Wydruk parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            // 273 by 10, the same as the wide full header. Apart from the 272-wide title, every
            // field here ends at or before column 159.
            return new int[] { 273, 10 };
        }

        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 272, 1, (string)record.Data[0]);
            TextField(0, 1, 9, 1, (string)record.Data[1]);
            // Covers columns 105 to 159, ending exactly at the table's right edge; Read uses this
            // same rectangle.
            TextField(105, 1, 55, 1, (string)record.Data[2]);
            TextField(0, 2, 6, 1, (string)record.Data[3]);
            TextField(10, 2, 34, 1, (string)record.Data[4]);
            TextField(45, 2, 18, 1, (string)record.Data[5]);
            TextField(64, 2, 38, 1, (string)record.Data[6]);
            TextField(0, 3, 160, 1, "|----|------|------------|--------------------|-------|---|------|-------|----------|----------|------|----|--|--|--|--|----|---|--------------|---------------|");
            TextField(0, 4, 1, 1, "|");
            TextField(5, 4, 8, 1, "| KRŚT |");
            TextField(25, 4, 1, 1, "|");
            TextField(30, 4, 9, 1, "N a z w a");
            TextField(46, 4, 13, 1, "|St.kosz|S-l|");
            TextField(61, 4, 2, 1, "Nr");
            TextField(65, 4, 9, 1, "|Miesiąc|");
            TextField(76, 4, 4, 1, "Data");
            TextField(84, 4, 1, 1, "|");
            TextField(87, 4, 4, 1, "Data");
            TextField(95, 4, 65, 1, "|Stopa%|Wsp.|Um|Me|Bl|Se|Wsp.|Odp|Wartość począt| Umorzenie dot.|");
            // Bars at 0 and 5 match "|----|" in the row-3 rule. Here "L.p." sits in row 5, one row
            // lower than in the wide full header.
            TextField(0, 5, 10, 1, "|L.p.| DSP");
            TextField(12, 5, 1, 1, "|");
            TextField(18, 5, 2, 1, "Nr");
            TextField(25, 5, 17, 1, "| środka trwałego");
            TextField(46, 5, 50, 1, "| Mater.|dok| doku-| obro- |wystawie- |przyjęcia |");
            TextField(102, 5, 6, 1, "|pod-|");
            TextField(110, 5, 50, 1, "|to|ok|zo|SKUP|w b|--------------| D=Dofinansow. |");
            TextField(0, 6, 1, 1, "|");
            TextField(5, 6, 5, 1, "| WNP");
            TextField(12, 6, 14, 1, "|inwentarzowy|");
            TextField(31, 6, 7, 1, "lub WNP");
            TextField(46, 6, 25, 1, "| odpow.|Zak| mentu| towy");
            TextField(73, 6, 1, 1, "|");
            TextField(77, 6, 3, 1, "nia");
            TextField(84, 6, 12, 1, "|do ekspl. |");
            TextField(102, 6, 42, 1, "|wyż.|Am|da|ad|n |NKUP|Mcu|Odpis, K=Kor. |");
            TextField(146, 6, 6, 1, "U=Ulga");
            TextField(159, 6, 1, 1, "|");
            TextField(0, 7, 160, 1, "|--------------------------------------------------------------------------------------------------------------------------------------------------------------|");
            TextField(0, 8, 1, 1, "|");
            TextField(3, 8, 3, 1, "1 |");
            TextField(9, 8, 1, 1, "2");
            TextField(12, 8, 1, 1, "|");
            TextField(18, 8, 1, 1, "3");
            TextField(25, 8, 1, 1, "|");
            TextField(34, 8, 1, 1, "4");
            TextField(46, 8, 1, 1, "|");
            // Labels like "5/6" place two of the wide layout's column numbers under a single
            // column of this table.
            TextField(49, 8, 3, 1, "5/6");
            TextField(54, 8, 5, 1, "|7/8|");
            TextField(61, 8, 1, 1, "9");
            TextField(65, 8, 1, 1, "|");
            TextField(68, 8, 2, 1, "10");
            TextField(73, 8, 1, 1, "|");
            TextField(78, 8, 2, 1, "11");
            TextField(84, 8, 1, 1, "|");
            TextField(89, 8, 2, 1, "12");
            TextField(95, 8, 1, 1, "|");
            TextField(98, 8, 2, 1, "13");
            TextField(102, 8, 27, 1, "| 14 |15|16|17|18| 19 | 20|");
            TextField(134, 8, 5, 1, "21/22");
            TextField(143, 8, 1, 1, "|");
            TextField(149, 8, 5, 1, "23/24");
            // The bar at column 159 closes the table, matching the last character of the 160-wide
            // rules.
            TextField(159, 8, 1, 1, "|");
            TextField(0, 9, 160, 1, "|----|------|------------|--------------------|-------|---|------|-------|----------|----------|------|----|--|--|--|--|----|---|--------------|---------------|");
        }

        public override void Read()
        {
            parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead(0, 1, 9, 1), parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
            // Column 105 here, not 214 as in the wide headers; this rectangle must stay equal to
            // Generate's Data[2] field.
            parent.parent.parent.v_Linia_OPER.Linia_wydruku = Language.ValStr(TextRead(105, 1, 55, 1), parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
        }
    }//public class Report_Wydruk_Naglowek_STR_pelny_waski : TextOutputForm
} //namespace AMor.PlusDziennik_infor_o_dok_zrodl_W
