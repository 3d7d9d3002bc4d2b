/*
 * A one-row, 272-column block holding a single caller-supplied string. Read parses that row with
 * Language.ValStr and the v_N5 format, then stores it in the grandparent's v_N5 line.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusSRodzInw_SL
{
    public class Report_Wydruk_Naglowek_5_14 : TextOutputForm
    {

        /// <summary>
        /// Only the one-argument constructor sets this, and Read dereferences parent.parent.
        /// </summary>
        private Wydruk parent;


        public Report_Wydruk_Naglowek_5_14()
        {
        }

        public Report_Wydruk_Naglowek_5_14(Wydruk parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            int[] array = new int[2];
            array[0] = 272;
            array[1] = 1;
            return array;
        }

        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 272, 1, (string)record.Data[0]);
        }

        public override void Read()
        {
            parent.parent.v_N5.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.parent.v_N5.FormatLinia_wydruku);
        }
    }
}
