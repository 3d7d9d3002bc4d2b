/*
 * Draws a one-row page-end line with "... c.d.", a centred page number and one trailing character
 * from the record. Read can parse that page number back into a field three parent links above
 * Wydruk.
 */
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusDziennik_infor_o_dok_zrodl_W
{
    public class Report_Wydruk_Koniec_STR : TextOutputForm
    {
        private Wydruk parent;

        public Report_Wydruk_Koniec_STR()
        {
        }

        public Report_Wydruk_Koniec_STR(Wydruk parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            return new int[] { 273, 1 };
        }

        protected override void Generate(OutputRecord record)
        {
            TextField(3, 0, 8, 1, "... c.d.");
            TextField(12, 0, 4, 1, (string)record.Data[0], HorizontalAlign.Center);
            TextField(17, 0, 1, 1, (string)record.Data[1]);
        }

        /// <summary>
        /// Reads the same rectangle that Generate fills from Data[0] (column 12, width 4), so the
        /// page number round-trips. Read needs the Wydruk constructor, because parent stays null
        /// otherwise.
        /// </summary>
        public override void Read()
        {
            parent.parent.parent.v_NR_Strony_wydruku_String = TextRead(12, 0, 4, 1);
        }
    }//public class Report_Wydruk_Koniec_STR : TextOutputForm
} //namespace AMor.PlusDziennik_infor_o_dok_zrodl_W
