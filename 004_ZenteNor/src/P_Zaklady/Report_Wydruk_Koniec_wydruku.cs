/*
 * Lays out a two-row, 272-column text band from two record strings, and Read copies only its
 * second row back into the parent's parent v_N6 print line.
 */
using RalsaDex;
using KMPRuntime.Report;

namespace ZenteNor.P_Zaklady
{
    public class Report_Wydruk_Koniec_wydruku : KMPRuntime.Report.TextOutputForm
    {
        Wydruk parent;
        public Report_Wydruk_Koniec_wydruku() { }
        public Report_Wydruk_Koniec_wydruku(Wydruk parent) { this.parent = parent; }
        protected override int[] GetSize() { return new int[] { 272, 2 }; }
 
        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 272, 1, (string)record.Data[0]);
            TextField(0, 1, 272, 1, (string)record.Data[1]);
        }
 
        public override void Read()
        {
            // Row 0 is never read back; only row 1 feeds v_N6, through ValStr with v_N6's own
            // format.
            parent.parent.v_N6.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(TextRead(0, 1, 272, 1), parent.parent.v_N6.FormatLinia_wydruku);
        }
    }

}
