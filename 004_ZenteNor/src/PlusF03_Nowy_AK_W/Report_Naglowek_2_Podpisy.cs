namespace ZenteNor.PlusF03_Nowy_AK_W {
    using KMPRuntime.Report;
    using KMPRuntime.Lang;
    using KMPRuntime.Flow;
    /// <summary>
    /// Draws a fixed signature block that ignores the record data. Row 1 holds three 44-character
    /// dotted lines starting at columns 4, 63 and 130, rows 2 and 3 put captions under them, and
    /// row 0 is left blank.
    /// </summary>
    public class Report_Naglowek_2_Podpisy : TextOutputForm {
        private Naglowek_2 parent;
        public Report_Naglowek_2_Podpisy() {
        }
        public Report_Naglowek_2_Podpisy(Naglowek_2 parent) {
            this.parent = parent;
        }
        protected override int[] GetSize() {
            int[] Size = new int[2];
            Size[0] = 273;
            Size[1] = 4;
            return Size;
        }
        protected override void Generate(OutputRecord record) {
            TextField(4, 1, 44, 1, "............................................");
            TextField(63, 1, 44, 1, "............................................");
            TextField(130, 1, 44, 1, "............................................");
            TextField(10, 2, 32, 1, "(imię, nazwisko i telefon osoby,");
            TextField(76, 2, 18, 1, "(miejscowość data)");
            TextField(134, 2, 33, 1, "(pieczątka imienna i podpis osoby");
            TextField(11, 3, 31, 1, "która sporządziła sprawozdanie)");
            TextField(133, 3, 35, 1, "działającej w imieniu sprawozdawcy)");
        }
        /// <summary>
        /// Nothing is read back, since the block has no input fields.
        /// </summary>
        public override void Read() {
        }
    }
}
