/*
 * Uses the same single-row layout as the v_N5 header, but Read stores the row in
 * v_N6.Linia_wydruku. The closing form and the continuation header also fill that field from their
 * text rows.
 */
namespace ZenteNor.PlusParametry_odpisow_MENU
{
    public class Report_Wydruk_Naglowek_6_12 : global::KMPRuntime.Report.TextOutputForm
    {

        private global::ZenteNor.PlusParametry_odpisow_MENU.Wydruk parent;

        public Report_Wydruk_Naglowek_6_12()
        {
        }

        public Report_Wydruk_Naglowek_6_12(Wydruk parent)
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
            // record.Data[0] spans columns 0 to 119, the whole width that GetSize reports.
            base.TextField(0, 0, 120, 1, ((string)(record.Data[0])));
        }

        public override void Read()
        {
            parent.parent.v_N6.Linia_wydruku = global::KMPRuntime.Lang.Language.ValStr(base.TextRead(0, 0, 120, 1), parent.parent.v_N6.FormatLinia_wydruku);
        }
    }
}
