/*
 * Prints a one-line, 273-column form with Data[0] in columns 49 to 63 and Data[1] in columns 65 to
 * 127. Read does nothing, so neither value is parsed back.
 */
using KMPRuntime.Report;

namespace ZenteNor.PlusDziennik_skrocony_W
{
    public class Report_Wydruk_Rekord_waski_cz_2 : KMPRuntime.Report.TextOutputForm
    {
        private Wydruk parent;
        public Report_Wydruk_Rekord_waski_cz_2() { }
        public Report_Wydruk_Rekord_waski_cz_2(Wydruk parent) { this.parent = parent; }
        protected override int[] GetSize()
        {
            return new int[] {273, 1};
        }
        protected override void Generate(KMPRuntime.Report.OutputRecord record)
        {
            // Data needs at least two entries, each null or a string.
            TextField(49, 0, 15, 1, (string) record.Data[0]);
            TextField(65, 0, 63, 1, (string) record.Data[1]);
        }

        public override void Read()
        {

        }

    }
}
