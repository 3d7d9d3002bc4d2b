/*
 * Draws a two-row closing block 120 columns wide: a ruled line over the table's columns, then one
 * free text line taken from record.Data[0]. Read parses that second row back through ValStr into
 * v_N6.Linia_wydruku on the parent's parent, so the instance needs the Wydruk constructor.
 */
namespace ZenteNor.PlusParametry_odpisow_MENU
{
    public class Report_Wydruk_Koniec_8 : global::KMPRuntime.Report.TextOutputForm
    {

        private global::ZenteNor.PlusParametry_odpisow_MENU.Wydruk parent;

        public Report_Wydruk_Koniec_8()
        {
        }

        public Report_Wydruk_Koniec_8(Wydruk parent)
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
            base.TextField(7, 0, 65, 1, "|----|----|----|------|-----|------|----------|-----------------|");
            base.TextField(0, 1, 120, 1, ((string)(record.Data[0])));
        }

        public override void Read()
        {
            parent.parent.v_N6.Linia_wydruku = global::KMPRuntime.Lang.Language.ValStr(base.TextRead(0, 1, 120, 1), parent.parent.v_N6.FormatLinia_wydruku);
        }
    }
}
