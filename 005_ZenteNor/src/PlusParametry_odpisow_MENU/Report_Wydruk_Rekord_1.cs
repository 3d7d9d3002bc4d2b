/*
 * Prints one table row: eight values from record.Data placed between vertical bars at columns 7,
 * 12, 17, 22, 29, 35, 42, 53 and 71. These are the same positions as the bars in the page-header
 * rules. Read pulls five of these cells back into tableParPKOdpis.
 */
namespace ZenteNor.PlusParametry_odpisow_MENU
{
    public class Report_Wydruk_Rekord_1 : global::KMPRuntime.Report.TextOutputForm
    {

        private global::ZenteNor.PlusParametry_odpisow_MENU.Wydruk parent;

        public Report_Wydruk_Rekord_1()
        {
        }

        public Report_Wydruk_Rekord_1(Wydruk parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            int[] ret = new int[2];
            ret[0] = 120;
            ret[1] = 1;
            return ret;
        }

        protected override void Generate(global::KMPRuntime.Report.OutputRecord record)
        {
            base.TextField(7, 0, 1, 1, "|");
            // Values in the first two cells are right-aligned in four columns. A value of 7 placed
            // from column 8 therefore lands at column 11, just before the bar at 12.
            base.TextField(8, 0, 4, 1, ((string)(record.Data[0])), global::KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(12, 0, 1, 1, "|");
            base.TextField(13, 0, 4, 1, ((string)(record.Data[1])), global::KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(17, 0, 1, 1, "|");
            base.TextField(19, 0, 2, 1, ((string)(record.Data[2])), global::KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(22, 0, 1, 1, "|");
            base.TextField(25, 0, 3, 1, ((string)(record.Data[3])));
            base.TextField(29, 0, 1, 1, "|");
            base.TextField(31, 0, 2, 1, ((string)(record.Data[4])));
            base.TextField(35, 0, 1, 1, "|");
            base.TextField(38, 0, 3, 1, ((string)(record.Data[5])));
            base.TextField(42, 0, 1, 1, "|");
            base.TextField(46, 0, 3, 1, ((string)(record.Data[6])));
            base.TextField(53, 0, 1, 1, "|");
            base.TextField(57, 0, 10, 1, ((string)(record.Data[7])));
            base.TextField(71, 0, 1, 1, "|");
        }

        public override void Read()
        {
            // Each TextRead uses the same column, row and width as the matching TextField, so a
            // moved cell must change in both places. Rok and Mies take the raw text through their
            // string setters, while the other cells go through ValStr with a format.
            parent.tableParPKOdpis.Rok.Rok_String = base.TextRead(13, 0, 4, 1);
            parent.tableParPKOdpis.Mies.Miesiac_String = base.TextRead(19, 0, 2, 1);
            parent.tableParPKOdpis.Przedmiot = global::KMPRuntime.Lang.Language.ValStr(base.TextRead(25, 0, 3, 1), parent.tableParPKOdpis.FormatPrzedmiot);
            parent.tableParPKOdpis.StrKonta.Strona_Ksiegowa = global::KMPRuntime.Lang.Language.ValStr(base.TextRead(31, 0, 2, 1), parent.tableParPKOdpis.StrKonta.FormatStrona_Ksiegowa);
            parent.tableParPKOdpis.Slownik = global::KMPRuntime.Lang.Language.ValStr(base.TextRead(57, 0, 10, 1), parent.tableParPKOdpis.FormatSlownik);
        }
    }
}
