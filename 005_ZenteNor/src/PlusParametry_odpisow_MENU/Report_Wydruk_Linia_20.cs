/*
 * Emits a single row holding a 65-character rule that starts at column 7, the same span as the
 * table rules of the other Wydruk forms. Read is empty, so nothing from this row flows back into
 * the Wydruk data.
 */
namespace ZenteNor.PlusParametry_odpisow_MENU
{
    public class Report_Wydruk_Linia_20 : global::KMPRuntime.Report.TextOutputForm
    {

        private global::ZenteNor.PlusParametry_odpisow_MENU.Wydruk parent;

        public Report_Wydruk_Linia_20()
        {
        }

        public Report_Wydruk_Linia_20(Wydruk parent)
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
            base.TextField(7, 0, 65, 1, "|---------------------------------------------------------------|");
        }

        public override void Read()
        {
        }
    }
}
