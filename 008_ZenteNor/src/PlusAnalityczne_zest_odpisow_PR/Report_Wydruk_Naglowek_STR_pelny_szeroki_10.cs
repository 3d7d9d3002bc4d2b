// File generated automatically. Do not edit.

namespace ZenteNor.PlusAnalityczne_zest_odpisow_PR
{
    public class Report_Wydruk_Naglowek_STR_pelny_szeroki_10 : KMPRuntime.Report.TextOutputForm
    {
        private Wydruk parent;

        public Report_Wydruk_Naglowek_STR_pelny_szeroki_10()
        {
        }

        public Report_Wydruk_Naglowek_STR_pelny_szeroki_10(Wydruk parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            return new int[]{273, 10};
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
            TextField(0, 4, 10, 1, "|L.p.|KR |");
            TextField(15, 4, 2, 1, "Nr");
            TextField(22, 4, 1, 1, "|");
            TextField(63, 4, 62, 1, "|Stopa |Stopa |Wsp.|Wsp.|Um|Met|Met|Blo|Blo|Se|Współ.| Wartość");
            TextField(132, 4, 10, 1, "|Umorzenie");
            TextField(148, 4, 1, 1, "|");
            TextField(152, 4, 5, 1, "Odpis");
            TextField(164, 4, 1, 1, "|");
            TextField(168, 4, 5, 1, "Odpis");
            TextField(180, 4, 49, 1, "|Odpis Bilans.> |Odpis Bilans.< |Saldo odpisów: |");
            TextField(0, 5, 1, 1, "|");
            TextField(5, 5, 18, 1, "|ŚT |inwentarzowy|");
            TextField(35, 5, 13, 1, "Nazwa obiektu");
            TextField(63, 5, 25, 1, "|bilan-|podat-|podw|podw|");
            TextField(90, 5, 59, 1, "|oda|oda|kad|kad|zo|SKUP/ | początkowa na |narastające na |");
            TextField(152, 5, 9, 1, "bilansowy");
            TextField(164, 5, 1, 1, "|");
            TextField(168, 5, 9, 1, "podatkowy");
            TextField(180, 5, 49, 1, "|Odpisu Podatk. |Odpisu Podatk. |Bilans. Podatk.|");
            TextField(0, 6, 1, 1, "|");
            TextField(5, 6, 1, 1, "|");
            TextField(9, 6, 1, 1, "|");
            TextField(22, 6, 1, 1, "|");
            TextField(63, 6, 51, 1, "| sowa | kowa |bil.|pod.|Am|bil|pod|bil|pod|n |NKUP");
            TextField(116, 6, 30, 1, "| koniec okresu |koniec okresu");
            TextField(148, 6, 1, 1, "|");
            TextField(152, 6, 8, 1, "za okres");
            TextField(164, 6, 1, 1, "|");
            TextField(168, 6, 8, 1, "za okres");
            TextField(180, 6, 14, 1, "| (kol. 18-19)");
            TextField(196, 6, 14, 1, "| (kol. 18-19)");
            TextField(212, 6, 14, 1, "| (kol. 18-19)");
            TextField(228, 6, 1, 1, "|");
            TextField(0, 7, 229, 1, "|-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
            TextField(0, 8, 1, 1, "|");
            TextField(3, 8, 7, 1, "1 | 2 |");
            TextField(16, 8, 1, 1, "3");
            TextField(22, 8, 1, 1, "|");
            TextField(41, 8, 1, 1, "4");
            TextField(63, 8, 1, 1, "|");
            TextField(66, 8, 1, 1, "5");
            TextField(70, 8, 1, 1, "|");
            TextField(73, 8, 1, 1, "6");
            TextField(77, 8, 1, 1, "|");
            TextField(80, 8, 3, 1, "7 |");
            TextField(85, 8, 25, 1, "8 |9 |10 |11 |12 |13 |14|");
            TextField(112, 8, 2, 1, "15");
            TextField(116, 8, 1, 1, "|");
            TextField(124, 8, 2, 1, "16");
            TextField(132, 8, 1, 1, "|");
            TextField(140, 8, 2, 1, "17");
            TextField(148, 8, 1, 1, "|");
            TextField(156, 8, 2, 1, "18");
            TextField(164, 8, 1, 1, "|");
            TextField(172, 8, 2, 1, "19");
            TextField(180, 8, 1, 1, "|");
            TextField(188, 8, 2, 1, "20");
            TextField(196, 8, 1, 1, "|");
            TextField(204, 8, 2, 1, "21");
            TextField(212, 8, 1, 1, "|");
            TextField(220, 8, 2, 1, "22");
            TextField(228, 8, 1, 1, "|");
            TextField(0, 9, 229, 1, "|----|---|------------|----------------------------------------|------|------|----|----|--|---|---|---|---|--|------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|");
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
