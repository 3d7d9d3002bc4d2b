/*
 * Prints four header rows, each filling the full 120 columns with one entry of record.Data, and
 * Read copies them back in the same order.
 */
namespace ZenteNor.PlusParametry_odpisow_MENU
{
    public class Report_Wydruk_Naglowek_4_1 : global::KMPRuntime.Report.TextOutputForm
    {

        private global::ZenteNor.PlusParametry_odpisow_MENU.Wydruk parent;

        public Report_Wydruk_Naglowek_4_1()
        {
        }

        public Report_Wydruk_Naglowek_4_1(Wydruk parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            int[] ret = new int[2];
            ret[0] = 120;
            ret[1] = 4;
            return ret;
        }

        /// <summary>
        /// record.Data must hold at least four entries, and each one is cast to string, so a
        /// non-string value throws InvalidCastException.
        /// </summary>
        protected override void Generate(global::KMPRuntime.Report.OutputRecord record)
        {
            base.TextField(0, 0, 120, 1, ((string)(record.Data[0])));
            base.TextField(0, 1, 120, 1, ((string)(record.Data[1])));
            base.TextField(0, 2, 120, 1, ((string)(record.Data[2])));
            base.TextField(0, 3, 120, 1, ((string)(record.Data[3])));
        }

        public override void Read()
        {
            // Row r is read into v_N(r+1): row 0 goes to v_N1 and row 3 to v_N4. Each row is
            // parsed by ValStr with that variable's own format.
            parent.parent.v_N1.Linia_wydruku = global::KMPRuntime.Lang.Language.ValStr(base.TextRead(0, 0, 120, 1), parent.parent.v_N1.FormatLinia_wydruku);
            parent.parent.v_N2.Linia_wydruku = global::KMPRuntime.Lang.Language.ValStr(base.TextRead(0, 1, 120, 1), parent.parent.v_N2.FormatLinia_wydruku);
            parent.parent.v_N3.Linia_wydruku = global::KMPRuntime.Lang.Language.ValStr(base.TextRead(0, 2, 120, 1), parent.parent.v_N3.FormatLinia_wydruku);
            parent.parent.v_N4.Linia_wydruku = global::KMPRuntime.Lang.Language.ValStr(base.TextRead(0, 3, 120, 1), parent.parent.v_N4.FormatLinia_wydruku);
        }
    }
}
