/*
 * Writes one caller-supplied string, 60 characters wide, at column 12 of a single 272-column row.
 * Read parses that same span with the Opis2 format into parent.tableRodzInw.Opis2.S_Opis.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusSRodzInw_SL
{
    public class Report_Wydruk_Opis_2 : TextOutputForm
    {

        private Wydruk parent;


        public Report_Wydruk_Opis_2()
        {
        }

        public Report_Wydruk_Opis_2(Wydruk parent)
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
            // Column 12 and width 60 match the second-row text in Report_Wydruk_Linia_23, so the
            // two texts line up.
            TextField(12, 0, 60, 1, (string)record.Data[0]);
        }

        public override void Read()
        {
            parent.tableRodzInw.Opis2.S_Opis = Language.ValStr(TextRead(12, 0, 60, 1), parent.tableRodzInw.Opis2.FormatS_Opis);
        }
    }
}
