/*
 * Prints a two-row block: the caller's line from record.Data[0] on row 0, then a fixed banner on
 * row 1. Read is empty, so no values flow back from this block.
 */
namespace ZenteNor.PlusParametry_odpisow_MENU
{
    public class Report_Wydruk_Przerwanie_5 : global::KMPRuntime.Report.TextOutputForm
    {

        private global::ZenteNor.PlusParametry_odpisow_MENU.Wydruk parent;

        public Report_Wydruk_Przerwanie_5()
        {
        }

        public Report_Wydruk_Przerwanie_5(Wydruk parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            int[] ret = new int[2];
            ret[0] = 120;
            ret[1] = 2;
            return ret;
        }

        protected override void Generate(global::KMPRuntime.Report.OutputRecord record)
        {
            base.TextField(0, 0, 120, 1, ((string)(record.Data[0])));
            // The banner has exactly 24 characters, which matches the field width of 24.
            base.TextField(0, 1, 24, 1, "!!! Wydruk przerwany !!!");
        }

        public override void Read()
        {
        }
    }
}
