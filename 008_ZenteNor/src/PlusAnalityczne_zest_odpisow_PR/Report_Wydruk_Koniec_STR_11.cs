// File generated automatically. Do not edit.

namespace ZenteNor.PlusAnalityczne_zest_odpisow_PR
{
    public class Report_Wydruk_Koniec_STR_11 : KMPRuntime.Report.TextOutputForm
    {
        private Wydruk parent;

        public Report_Wydruk_Koniec_STR_11()
        {
        }

        public Report_Wydruk_Koniec_STR_11(Wydruk parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            return new int[]{273, 1};
        }

        protected override void Generate(KMPRuntime.Report.OutputRecord record)
        {
            TextField(3, 0, 8, 1, "... c.d.");
            TextField(12, 0, 4, 1, (string)(record.Data[0]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.CENTER);
            TextField(17, 0, 1, 1, (string)(record.Data[1]));
        }

        public override void Read()
        {
            parent.parent.parent.v_NR_Strony_wydruku_String = TextRead(12, 0, 4, 1);
        }
    }
}
