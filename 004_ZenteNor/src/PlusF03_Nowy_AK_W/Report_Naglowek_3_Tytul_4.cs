/*
 * Prints the one-line title of section 2, on financing of outlays, with Data[0] between the fixed
 * texts; Read does nothing.
 */
namespace ZenteNor.PlusF03_Nowy_AK_W
{
    public class Report_Naglowek_3_Tytul_4 : KMPRuntime.Report.TextOutputForm
    {
        private Naglowek_3 parent;
        public Report_Naglowek_3_Tytul_4() { }
        public Report_Naglowek_3_Tytul_4(Naglowek_3 parent) { this.parent = parent; }

        protected override int[] GetSize() { return new int[] { 273, 1 }; }

        protected override void Generate(KMPRuntime.Report.OutputRecord record)
        {
            TextField(0, 0, 30, 1, @"Dział 2. Finansowanie nakładów");
            // The cell spans columns 31 to 38, just before the text at 39.
            TextField(31, 0, 8, 1, (string)record.Data[0]);
            TextField(39, 0, 25, 1, @" (bez znaku po przecinku)");
        }

        public override void Read() { }
    }
}
