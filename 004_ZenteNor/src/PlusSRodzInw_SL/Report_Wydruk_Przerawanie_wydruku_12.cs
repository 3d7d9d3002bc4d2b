/*
 * Writes three caller-supplied strings as 78-character rows 0 to 2 inside a 272-column block. Read
 * is empty, so nothing from this block is parsed back into program state, unlike the other blocks.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusSRodzInw_SL
{
    public class Report_Wydruk_Przerawanie_wydruku_12 : TextOutputForm
    {

        private Wydruk parent;


        public Report_Wydruk_Przerawanie_wydruku_12()
        {
        }

        public Report_Wydruk_Przerawanie_wydruku_12(Wydruk parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            int[] array = new int[2];
            array[0] = 272;
            array[1] = 3;
            return array;
        }

        protected override void Generate(OutputRecord record)
        {
            // Each row uses only the first 78 of the 272 columns.
            TextField(0, 0, 78, 1, (string)record.Data[0]);
            TextField(0, 1, 78, 1, (string)record.Data[1]);
            TextField(0, 2, 78, 1, (string)record.Data[2]);
        }

        public override void Read()
        {
        }
    }
}
