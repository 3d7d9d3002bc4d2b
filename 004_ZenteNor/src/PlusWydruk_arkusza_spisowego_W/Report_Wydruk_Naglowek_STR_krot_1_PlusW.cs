/*
 * Builds a six-row, 273-column page header. Rows 0 and 2 carry full-width text from Data[0] and
 * Data[3]. Row 1 carries Data[1] in nine columns at column 0 and Data[2] in 55 columns at column
 * 76. Rows 3 to 5 draw a 131-column ruled box with column numbers 1 to 10. Read parses rows 1 and
 * 2 back into v_Symbol_WYDRUKU, v_Linia_OPER and v_linia_ZSM, and row 0 is not read back.
 */
using System;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusWydruk_arkusza_spisowego_W
{
    public class Report_Wydruk_Naglowek_STR_krot_1_PlusW : TextOutputForm
    {
        private Wydruk parent;

        public Report_Wydruk_Naglowek_STR_krot_1_PlusW()
        {
        }

        public Report_Wydruk_Naglowek_STR_krot_1_PlusW(Wydruk parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            return new int[] { 273, 6 };
        }

        protected override void Generate(OutputRecord record)
        {
            TextField(000, 00, 272, 01, (string) record.Data[000]);
            TextField(000, 01, 009, 01, (string) record.Data[001]);
            TextField(076, 01, 055, 01, (string) record.Data[002]);
            TextField(000, 02, 272, 01, (string) record.Data[003]);
            // The rule string's length matches the width argument of 131, and the bars on row 4
            // sit on its column boundaries, so positions on row 4 must change together with this
            // string.
            TextField(000, 03, 131, 01, "|---|-----|---|----|------------|----------------------------------------|-------|-------|--------------|-------------------------|");
            TextField(000, 04, 001, 01, "|");
            // Each column number sits between two bars at a fixed offset; column 10 takes two
            // characters at 116, and the closing bar is at 130.
            TextField(002, 04, 001, 01, "1");
            TextField(004, 04, 001, 01, "|");
            TextField(007, 04, 001, 01, "2");
            TextField(010, 04, 001, 01, "|");
            TextField(012, 04, 001, 01, "3");
            TextField(014, 04, 001, 01, "|");
            TextField(016, 04, 001, 01, "4");
            TextField(019, 04, 001, 01, "|");
            TextField(025, 04, 001, 01, "5");
            TextField(032, 04, 001, 01, "|");
            TextField(052, 04, 001, 01, "6");
            TextField(073, 04, 001, 01, "|");
            TextField(077, 04, 001, 01, "7");
            TextField(081, 04, 001, 01, "|");
            TextField(085, 04, 001, 01, "8");
            TextField(089, 04, 001, 01, "|");
            TextField(096, 04, 001, 01, "9");
            TextField(104, 04, 001, 01, "|");
            TextField(116, 04, 002, 01, "10");
            TextField(130, 04, 001, 01, "|");
            TextField(000, 05, 131, 01, "|---|-----|---|----|------------|----------------------------------------|-------|-------|--------------|-------------------------|");
        }

        public override void Read()
        {
            // Each read uses the same column, row and width as the matching Generate field, and is
            // parsed with the target's own picture.
            parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead(000, 01, 009, 01), parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
            parent.parent.parent.v_Linia_OPER.Linia_wydruku = Language.ValStr(TextRead(076, 01, 055, 01), parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
            parent.v_linia_ZSM.Linia_wydruku = Language.ValStr(TextRead(000, 02, 272, 01), parent.v_linia_ZSM.FormatLinia_wydruku);
        }
    }
}
