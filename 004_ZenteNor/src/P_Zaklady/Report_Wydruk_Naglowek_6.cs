/*
 * Prints one 78-column line and reads it back into v_N6, which Report_Wydruk_Koniec_wydruku and
 * Report_Wydruk_Pocz_str_2_ also assign.
 */
using RalsaDex;
using KMPRuntime.Report;

namespace ZenteNor.P_Zaklady
{
    public class Report_Wydruk_Naglowek_6 : KMPRuntime.Report.TextOutputForm
    {
        Wydruk parent;
        public Report_Wydruk_Naglowek_6() { }
        public Report_Wydruk_Naglowek_6(Wydruk parent) { this.parent = parent; }
        protected override int[] GetSize() { return new int[] { 272, 1 }; }
 
        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 78, 1, (string)record.Data[0]);
        }
 
        public override void Read()
        {
            // Because several forms assign v_N6, its value is whatever the last Read to run wrote.
            parent.parent.v_N6.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(TextRead(0, 0, 78, 1), parent.parent.v_N6.FormatLinia_wydruku);
        }
    }

}
