/*
 * Renders two caller-supplied strings as full-width rows 0 and 1 of a 272-column, two-row block.
 * Read parses only row 1 back, into the grandparent's v_N6 line.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusSRodzInw_SL
{
    public class Report_Wydruk_Koniec_wydruku_12 : TextOutputForm
    {

        /// <summary>
        /// Only the one-argument constructor assigns this. Read dereferences it through
        /// parent.parent, so Read needs that constructor.
        /// </summary>
        private Wydruk parent;


        public Report_Wydruk_Koniec_wydruku_12()
        {
        }

        public Report_Wydruk_Koniec_wydruku_12(Wydruk parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            int[] array = new int[2];
            array[0] = 272;
            array[1] = 2;
            return array;
        }

        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 272, 1, (string)record.Data[0]);
            TextField(0, 1, 272, 1, (string)record.Data[1]);
        }

        public override void Read()
        {
            parent.parent.v_N6.Linia_wydruku = Language.ValStr(TextRead(0, 1, 272, 1), parent.parent.v_N6.FormatLinia_wydruku);
        }
    }
}
