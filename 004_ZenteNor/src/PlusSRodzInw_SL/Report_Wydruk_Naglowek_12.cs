/*
 * Writes four caller-supplied strings as full-width rows 0 to 3 of a 272-column block. Read
 * reverses this row by row. It parses each row with Language.ValStr and the matching format, then
 * stores it in the grandparent's v_N1, V_N2, v_N3 and v_N4 lines. Row order must therefore match
 * that variable order.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusSRodzInw_SL
{
    public class Report_Wydruk_Naglowek_12 : TextOutputForm
    {

        private Wydruk parent;


        public Report_Wydruk_Naglowek_12()
        {
        }

        public Report_Wydruk_Naglowek_12(Wydruk parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            // Element 0 is the 272-column width every field here spans. Element 1 is the row
            // count, 4, covering rows 0 to 3.
            int[] array = new int[2];
            array[0] = 272;
            array[1] = 4;
            return array;
        }

        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 272, 1, (string)record.Data[0]);
            TextField(0, 1, 272, 1, (string)record.Data[1]);
            TextField(0, 2, 272, 1, (string)record.Data[2]);
            TextField(0, 3, 272, 1, (string)record.Data[3]);
        }

        public override void Read()
        {
            parent.parent.v_N1.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.parent.v_N1.FormatLinia_wydruku);
            parent.parent.V_N2.Linia_wydruku = Language.ValStr(TextRead(0, 1, 272, 1), parent.parent.V_N2.FormatLinia_wydruku);
            parent.parent.v_N3.Linia_wydruku = Language.ValStr(TextRead(0, 2, 272, 1), parent.parent.v_N3.FormatLinia_wydruku);
            parent.parent.v_N4.Linia_wydruku = Language.ValStr(TextRead(0, 3, 272, 1), parent.parent.v_N4.FormatLinia_wydruku);
        }
    }
}
