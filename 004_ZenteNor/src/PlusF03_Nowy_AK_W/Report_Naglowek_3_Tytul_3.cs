namespace ZenteNor.PlusF03_Nowy_AK_W {
    using KMPRuntime.Report;
    using KMPRuntime.Lang;
    using KMPRuntime.Flow;
    /// <summary>
    /// Prints a single heading line: a fixed title in columns 0–44, record element 0 in the
    /// 8-character slot at column 46, and a fixed note from column 54. Read is empty, so nothing on
    /// this line is taken back as input.
    /// </summary>
    public class Report_Naglowek_3_Tytul_3 : TextOutputForm {
        private Naglowek_3 parent;
        public Report_Naglowek_3_Tytul_3() {
        }
        public Report_Naglowek_3_Tytul_3(Naglowek_3 parent) {
            this.parent = parent;
        }
        protected override int[] GetSize() {
            int[] Size = new int[2];
            Size[0] = 273;
            Size[1] = 1;
            return Size;
        }
        protected override void Generate(OutputRecord record) {
            TextField(0, 0, 45, 1, "Dział 1.0. Odpisy amortyzacyjne (umorzeniowe)");
            TextField(46, 0, 8, 1, ((string)(((System.Array)(record.Data)).GetValue(0))));
            TextField(54, 0, 33, 1, " (z jednym miejscem po przecinku)");
        }
        public override void Read() {
        }
    }
}
