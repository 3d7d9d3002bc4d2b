/*
 * Defines the legend layout as a text form 273 columns wide and 3 rows high, with row 0 blank and
 * constant text on rows 1 and 2. Generate ignores the record's data and Read copies nothing back.
 */
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using KMPRuntime.UI;
using ZenteNor.PlusAnal_zest_amort_podatkAMWU017;

namespace ZenteNor.PlusAnal_zest_amort_podatkAMWU017 {
    public class Report_Legenda_Legenda : TextOutputForm {
        private Legenda parent;
        public Report_Legenda_Legenda() {}
        public Report_Legenda_Legenda(Legenda parent) {
            this.parent = parent;
        }
        protected override int[] GetSize() {
            return new int[] {273, 3};
        }
        protected override void Generate(OutputRecord record) {
            TextField(0, 1, 37, 1, "Legenda: kol. 10 = Blokada: \"\"T\"\" = Tak");
            TextField(9, 2, 36, 1, "kol. 11 = Czynny sezonowo\"\" \"\"T\"\" = Tak");
        }
        public override void Read() {}
    }
}
