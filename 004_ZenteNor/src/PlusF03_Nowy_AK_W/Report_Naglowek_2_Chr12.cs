/*
 * Defines a one-line band 273 columns wide whose only content is the first data element, drawn as
 * a one-character field at column 0, row 0. Read takes nothing back.
 */
namespace ZenteNor.PlusF03_Nowy_AK_W {
    using KMPRuntime.Report;
    using KMPRuntime.Lang;
    using KMPRuntime.Flow;
    public class Report_Naglowek_2_Chr12 : TextOutputForm {
        private Naglowek_2 parent;
        public Report_Naglowek_2_Chr12() {
        }
        public Report_Naglowek_2_Chr12(Naglowek_2 parent) {
            this.parent = parent;
        }
        protected override int[] GetSize() {
            int[] Size = new int[2];
            Size[0] = 273;
            Size[1] = 1;
            return Size;
        }
        protected override void Generate(OutputRecord record) {
            // record.Data must be an array with at least one element. Element 0 is cast to string,
            // so a non-string value fails the cast.
            TextField(0, 0, 1, 1, ((string)(((System.Array)(record.Data)).GetValue(0))));
        }
        public override void Read() {
        }
    }
}
