namespace ZenteNor.PlusF03_Nowy_AK_W {
    using KMPRuntime.Report;
    using KMPRuntime.Lang;
    using KMPRuntime.Flow;
    /// <summary>
    /// Prints one line with record element 0 in columns 0–29 and element 1 in columns 31–90. On
    /// Read, it parses the first field back into P_kody_dla_drukarki.Kody_ster_drukarki, three
    /// parent levels up from this band.
    /// </summary>
    public class Report_Naglowek_3_Kody : TextOutputForm {
        private Naglowek_3 parent;
        public Report_Naglowek_3_Kody() {
        }
        public Report_Naglowek_3_Kody(Naglowek_3 parent) {
            this.parent = parent;
        }
        protected override int[] GetSize() {
            int[] Size = new int[2];
            Size[0] = 273;
            Size[1] = 1;
            return Size;
        }
        protected override void Generate(OutputRecord record) {
            TextField(0, 0, 30, 1, ((string)(((System.Array)(record.Data)).GetValue(0))));
            TextField(31, 0, 60, 1, ((string)(((System.Array)(record.Data)).GetValue(1))));
        }
        public override void Read() {
            // Only the first field is read. The parse uses the target's own
            // FormatKody_ster_drukarki, so the printed text and that format must agree.
            parent.parent.parent.P_kody_dla_drukarki.Kody_ster_drukarki = Language.ValStr(TextRead(0, 0, 30, 1), parent.parent.parent.P_kody_dla_drukarki.FormatKody_ster_drukarki);
        }
    }
}
