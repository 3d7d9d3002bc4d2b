/*
 * Prints one 78-column header line from the record and reads it back into v_N5, in the same way as
 * a single row of Report_Wydruk_Naglowek.
 */
using RalsaDex;
using KMPRuntime.Report;

namespace ZenteNor.P_Zaklady
{
    public class Report_Wydruk_Naglowek_5 : KMPRuntime.Report.TextOutputForm
    {
        Wydruk parent;
        public Report_Wydruk_Naglowek_5() { }
        public Report_Wydruk_Naglowek_5(Wydruk parent) { this.parent = parent; }
        protected override int[] GetSize() { return new int[] { 272, 1 }; }
 
        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 78, 1, (string)record.Data[0]);
        }
 
        public override void Read()
        {
            // Only columns 0-77 are read back, although the band is 272 columns wide.
            parent.parent.v_N5.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(TextRead(0, 0, 78, 1), parent.parent.v_N5.FormatLinia_wydruku);
        }
    }

}
