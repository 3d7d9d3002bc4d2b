// File generated automatically. Do not edit.

namespace ZenteNor.PlusAnalityczne_zest_odpisow_PR
{
    public class Report_Wydruk_Naglowek_STR_krot_szeroki_10 : KMPRuntime.Report.TextOutputForm
    {
        private Wydruk parent;

        public Report_Wydruk_Naglowek_STR_krot_szeroki_10()
        {
        }

        public Report_Wydruk_Naglowek_STR_krot_szeroki_10(Wydruk parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            return new int[]{273, 6};
        }

        protected override void Generate(KMPRuntime.Report.OutputRecord record)
        {
            TextField(0, 0, 272, 1, (string)(record.Data[0]));
            TextField(0, 1, 9, 1, (string)(record.Data[1]));
            TextField(174, 1, 55, 1, (string)(record.Data[2]));
            TextField(0, 2, 6, 1, "Zakład");
            TextField(7, 2, 3, 1, (string)(record.Data[3]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.CENTER);
            TextField(11, 2, 30, 1, (string)(record.Data[4]));
            TextField(0, 3, 229, 1, "|----|---|------------|----------------------------------------|------|------|----|----|--|---|---|---|---|--|------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|");
            TextField(0, 4, 1, 1, "|");
            TextField(3, 4, 7, 1, "1 | 2 |");
            TextField(16, 4, 1, 1, "3");
            TextField(22, 4, 1, 1, "|");
            TextField(41, 4, 1, 1, "4");
            TextField(63, 4, 1, 1, "|");
            TextField(66, 4, 1, 1, "5");
            TextField(70, 4, 1, 1, "|");
            TextField(73, 4, 1, 1, "6");
            TextField(77, 4, 1, 1, "|");
            TextField(80, 4, 3, 1, "7 |");
            TextField(85, 4, 25, 1, "8 |9 |10 |11 |12 |13 |14|");
            TextField(112, 4, 2, 1, "15");
            TextField(116, 4, 1, 1, "|");
            TextField(124, 4, 2, 1, "16");
            TextField(132, 4, 1, 1, "|");
            TextField(140, 4, 2, 1, "17");
            TextField(148, 4, 1, 1, "|");
            TextField(156, 4, 2, 1, "18");
            TextField(164, 4, 1, 1, "|");
            TextField(172, 4, 2, 1, "19");
            TextField(180, 4, 1, 1, "|");
            TextField(188, 4, 2, 1, "20");
            TextField(196, 4, 1, 1, "|");
            TextField(204, 4, 2, 1, "21");
            TextField(212, 4, 1, 1, "|");
            TextField(220, 4, 2, 1, "22");
            TextField(228, 4, 1, 1, "|");
            TextField(0, 5, 229, 1, "|----|---|------------|----------------------------------------|------|------|----|----|--|---|---|---|---|--|------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|");
        }

        public override void Read()
        {
            parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = KMPRuntime.Lang.Language.ValStr(TextRead(0, 1, 9, 1), parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
            parent.parent.parent.v_Linia_OPER.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(TextRead(174, 1, 55, 1), parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
            parent.tableROB_KASTRA.SyZak.SY_zakladu_Z_String = TextRead(7, 2, 3, 1);
            parent.tableAMSZaklLink85.NaZak = KMPRuntime.Lang.Language.ValStr(TextRead(11, 2, 30, 1), parent.tableAMSZaklLink85.FormatNaZak);
        }
    }
}
