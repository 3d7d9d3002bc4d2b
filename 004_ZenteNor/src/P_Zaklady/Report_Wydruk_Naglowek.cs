/*
 * Prints four header lines, each 78 columns wide on a 272-column, four-row band, and Read copies
 * each row back into the parent's parent v_N1 to v_N4 print lines.
 */
using RalsaDex;
using KMPRuntime.Report;

namespace ZenteNor.P_Zaklady
{
    public class Report_Wydruk_Naglowek : KMPRuntime.Report.TextOutputForm
    {
        Wydruk parent;
        public Report_Wydruk_Naglowek() { }
        public Report_Wydruk_Naglowek(Wydruk parent) { this.parent = parent; }
        protected override int[] GetSize() { return new int[] { 272, 4 }; }
 
        protected override void Generate(OutputRecord record)
        {
            // Data[i] goes to row i, so Data needs at least four entries, and each one must be a
            // string or the cast throws.
            TextField(0, 0, 78, 1, (string)record.Data[0]);
            TextField(0, 1, 78, 1, (string)record.Data[1]);
            TextField(0, 2, 78, 1, (string)record.Data[2]);
            TextField(0, 3, 78, 1, (string)record.Data[3]);
        }
 
        public override void Read()
        {
            // These fields are reached through parent.parent, so Read needs the form to be built
            // with the Wydruk constructor, because the parameterless one leaves parent null.
            parent.parent.v_N1.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(TextRead(0, 0, 78, 1), parent.parent.v_N1.FormatLinia_wydruku);
            parent.parent.v_N2.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(TextRead(0, 1, 78, 1), parent.parent.v_N2.FormatLinia_wydruku);
            parent.parent.v_N3.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(TextRead(0, 2, 78, 1), parent.parent.v_N3.FormatLinia_wydruku);
            parent.parent.v_N4.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(TextRead(0, 3, 78, 1), parent.parent.v_N4.FormatLinia_wydruku);
        }
    }

}
