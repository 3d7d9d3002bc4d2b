/*
 * Builds a ten-row page header on a 273-column grid. Rows 0 to 2 carry record values exactly as in
 * Report_Wydruk_Naglowek_STR_krot_szeroki. Rows 4 to 6 spell out the column headings in three
 * stacked text rows, row 7 is a rule with bars only at its ends, and row 8 repeats the numbered
 * band 1 to 30. Rows 3 and 9 use the same separator string as the short header, and the heading
 * fragments are placed so their '|' characters fall on that rule's boundaries. Generate needs
 * record.Data[0] to Data[6] as strings, and Read needs parent to be set.
 */
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusDziennik_infor_o_dok_zrodl_W
{
    /// <summary>
    /// Формат печатной формы верхней части страницы шириной не менее 180 символов
    /// </summary>
    public class Report_Wydruk_Naglowek_STR_pelny_szeroki : TextOutputForm
    {
        private Wydruk parent;

        public Report_Wydruk_Naglowek_STR_pelny_szeroki()
        {
        }

        public Report_Wydruk_Naglowek_STR_pelny_szeroki(Wydruk parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            // Ten rows cover rows 0 to 9 written by Generate, and the width of 273 leaves room for
            // the 272-wide title.
            return new int[] { 273, 10 };
        }

        protected override void Generate(OutputRecord record)
        {
            // Data[0] fills columns 0 to 271 of row 0, one column short of the grid width.
            TextField(0, 0, 272, 1, (string)record.Data[0]);
            TextField(0, 1, 9, 1, (string)record.Data[1]);
            // Rectangle (214,1,55,1) is read back in Read, so both places must change together.
            TextField(214, 1, 55, 1, (string)record.Data[2]);
            TextField(0, 2, 6, 1, (string)record.Data[3]);
            TextField(10, 2, 34, 1, (string)record.Data[4]);
            TextField(45, 2, 18, 1, (string)record.Data[5]);
            TextField(64, 2, 38, 1, (string)record.Data[6]);
            TextField(0, 3, 270, 1, "|----|------|------------|----------------------------------------|---|-------|-------|---|------|-------|----------|----------|------|----|--|--|--|--|----|---|---------------|---------------|---------------|----------------|-------|------|------|------|------|-------|");
            // The heading for each column is split across rows 4 to 6. For example, "|L.p.| KRŚT
            // |" at column 0 puts bars at 0, 5 and 12, matching "|----|------|" in the row-3 rule.
            TextField(0, 4, 13, 1, "|L.p.| KRŚT |");
            TextField(18, 4, 2, 1, "Nr");
            TextField(25, 4, 1, 1, "|");
            TextField(40, 4, 9, 1, "N a z w a");
            // A single call like this one covers several narrow columns, so the bars embedded in
            // it must still line up with the separator positions.
            TextField(66, 4, 25, 1, "|Zak|Stanowi| Mater.|S-l|");
            TextField(93, 4, 2, 1, "Nr");
            TextField(97, 4, 9, 1, "|Miesiąc|");
            TextField(108, 4, 4, 1, "Data");
            TextField(116, 4, 1, 1, "|");
            TextField(119, 4, 4, 1, "Data");
            // Starts with a bar at column 127, the same boundary that the number rows mark with
            // their '|' at column 127.
            TextField(127, 4, 50, 1, "|Stopa%|Wsp.|Um|Me|Bl|Se|Wsp.|Odp| W a r t o ś ć |");
            TextField(179, 4, 9, 1, "Umorzenie");
            TextField(192, 4, 13, 1, "|B=Bież.odpis");
            TextField(208, 4, 47, 1, "| D=Dofinansowan.|Dostaw-|Rodzaj|Gospod|Rodzaj|");
            TextField(261, 4, 1, 1, "|");
            TextField(264, 4, 6, 1, "Dok. |");
            TextField(0, 5, 1, 1, "|");
            TextField(5, 5, 1, 1, "|");
            TextField(12, 5, 14, 1, "|inwentarzowy|");
            TextField(37, 5, 15, 1, "środka trwałego");
            TextField(66, 5, 5, 1, "|ład|");
            TextField(73, 5, 3, 1, "sko");
            TextField(78, 5, 50, 1, "|odpowie|do-| doku-| obro- |wystawie- |przyjęcia |");
            TextField(134, 5, 6, 1, "|pod-|");
            TextField(142, 5, 19, 1, "|to|ok|zo|SKUP|w b|");
            TextField(163, 5, 10, 1, "początkowa");
            TextField(176, 5, 14, 1, "|dotychczasowe");
            TextField(192, 5, 10, 1, "|K=Korekta");
            TextField(208, 5, 18, 1, "| U=Ulga inwest. |");
            TextField(228, 5, 2, 1, "ca");
            TextField(233, 5, 22, 1, "|mająt-|wykorz|działa|");
            TextField(257, 5, 5, 1, "Typ |");
            TextField(264, 5, 6, 1, "dot. |");
            TextField(0, 6, 1, 1, "|");
            TextField(5, 6, 5, 1, "| WNP");
            TextField(12, 6, 1, 1, "|");
            TextField(25, 6, 1, 1, "|");
            TextField(41, 6, 7, 1, "lub WNP");
            TextField(66, 6, 1, 1, "|");
            TextField(70, 6, 33, 1, "|kosztów|dzialny|kum| mentu| towy");
            TextField(105, 6, 1, 1, "|");
            TextField(109, 6, 3, 1, "nia");
            TextField(116, 6, 12, 1, "|do ekspl. |");
            TextField(134, 6, 27, 1, "|wyż |Am|da|ad|n |NKUP|Mcu|");
            TextField(176, 6, 1, 1, "|");
            TextField(192, 6, 1, 1, "|");
            TextField(195, 6, 7, 1, "odpisów");
            TextField(208, 6, 4, 1, "| L=");
            TextField(225, 6, 1, 1, "|");
            TextField(233, 6, 1, 1, "|");
            TextField(236, 6, 2, 1, "ku");
            TextField(240, 6, 15, 1, "|stanie|lności|");
            TextField(261, 6, 6, 1, "| m-ca");
            TextField(269, 6, 1, 1, "|");
            // Unlike rows 3 and 9, this rule has bars only at both ends; it separates the text
            // headings from the number band.
            TextField(0, 7, 270, 1, "|----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
            // Rows 8 and 9 match rows 4 and 5 of the short wide header field for field, so a
            // column shift has to be made in both classes.
            TextField(0, 8, 1, 1, "|");
            TextField(3, 8, 3, 1, "1 |");
            TextField(9, 8, 1, 1, "2");
            TextField(12, 8, 1, 1, "|");
            TextField(18, 8, 1, 1, "3");
            TextField(25, 8, 1, 1, "|");
            TextField(44, 8, 1, 1, "4");
            TextField(66, 8, 5, 1, "| 5 |");
            TextField(74, 8, 1, 1, "6");
            TextField(78, 8, 1, 1, "|");
            TextField(82, 8, 1, 1, "7");
            TextField(86, 8, 5, 1, "| 8 |");
            TextField(93, 8, 1, 1, "9");
            TextField(97, 8, 1, 1, "|");
            TextField(100, 8, 2, 1, "10");
            TextField(105, 8, 1, 1, "|");
            TextField(110, 8, 2, 1, "11");
            TextField(116, 8, 1, 1, "|");
            TextField(121, 8, 2, 1, "12");
            TextField(127, 8, 1, 1, "|");
            TextField(130, 8, 2, 1, "13");
            TextField(134, 8, 27, 1, "| 14 |15|16|17|18| 19 | 20|");
            TextField(168, 8, 2, 1, "21");
            TextField(176, 8, 1, 1, "|");
            TextField(183, 8, 2, 1, "22");
            TextField(192, 8, 1, 1, "|");
            TextField(200, 8, 2, 1, "23");
            TextField(208, 8, 1, 1, "|");
            TextField(217, 8, 2, 1, "24");
            TextField(225, 8, 1, 1, "|");
            TextField(229, 8, 2, 1, "25");
            TextField(233, 8, 1, 1, "|");
            TextField(236, 8, 2, 1, "26");
            TextField(240, 8, 1, 1, "|");
            TextField(243, 8, 2, 1, "27");
            TextField(247, 8, 1, 1, "|");
            TextField(250, 8, 2, 1, "28");
            TextField(254, 8, 1, 1, "|");
            TextField(257, 8, 2, 1, "29");
            TextField(261, 8, 1, 1, "|");
            TextField(265, 8, 2, 1, "30");
            TextField(269, 8, 1, 1, "|");
            TextField(0, 9, 270, 1, "|----|------|------------|----------------------------------------|---|-------|-------|---|------|-------|----------|----------|------|----|--|--|--|--|----|---|---------------|---------------|---------------|----------------|-------|------|------|------|------|-------|");
        }

        public override void Read()
        {
            // These are the same two reads as in the short wide header: the 9-wide symbol at (0,1)
            // and the 55-wide line at (214,1), each parsed with its target's format through
            // Language.ValStr.
            parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead(0, 1, 9, 1), parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
            parent.parent.parent.v_Linia_OPER.Linia_wydruku = Language.ValStr(TextRead(214, 1, 55, 1), parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
        }
    }//public class Report_Wydruk_Naglowek_STR_pelny_szeroki : TextOutputForm
} //namespace AMor.PlusDziennik_infor_o_dok_zrodl_W
