/*
 * Builds a six-row, 273-column page header. Rows 0 and 2 carry full-width text from Data[0] and
 * Data[3]. Row 1 carries Data[1] in nine columns at column 0 and Data[2] in 55 columns at column
 * 60. Rows 3 to 5 draw a 138-column ruled box numbered 1 to 11. Read parses rows 1 and 2 back into
 * v_Symbol_WYDRUKU, v_Linia_OPER and v_linia_ZSM, and row 0 is not read back.
 */
using System;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusWydruk_arkusza_spisowego_W
{
    public class Report_Wydruk_Naglowek_STR_krot_1_W : TextOutputForm
    {
        private Wydruk parent;

        public Report_Wydruk_Naglowek_STR_krot_1_W()
        {
        }

        public Report_Wydruk_Naglowek_STR_krot_1_W(Wydruk parent)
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
            TextField(060, 01, 055, 01, (string) record.Data[002]);
            TextField(000, 02, 272, 01, (string) record.Data[003]);
            // This box is 138 columns wide, against 131 in the PlusW header, because columns 10
            // and 11 follow a wider column 9; the row-4 positions must stay aligned with this
            // string.
            TextField(000, 03, 138, 01, "|---|-----|---|----|------------|----------------------------------------|-------|-------|-------------------------|---------|-----------|");
            TextField(000, 04, 001, 01, "|");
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
            TextField(101, 04, 001, 01, "9");
            // The labels and bars for columns 10 and 11 are one 23-character literal that starts
            // at the bar in column 115.
            TextField(115, 04, 023, 01, "|    10   |     11    |");
            TextField(000, 05, 138, 01, "|---|-----|---|----|------------|----------------------------------------|-------|-------|-------------------------|---------|-----------|");
        }

        public override void Read()
        {
            parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead(000, 01, 009, 01), parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
            // Reads from column 60, matching where Generate placed Data[2] in this layout, while
            // the PlusW header uses column 76 instead.
            parent.parent.parent.v_Linia_OPER.Linia_wydruku = Language.ValStr(TextRead(060, 01, 055, 01), parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
            parent.v_linia_ZSM.Linia_wydruku = Language.ValStr(TextRead(000, 02, 272, 01), parent.v_linia_ZSM.FormatLinia_wydruku);
        }
    }
}
