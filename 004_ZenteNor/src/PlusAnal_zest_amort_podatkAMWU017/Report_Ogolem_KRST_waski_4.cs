/*
 * Renders a three-row total block headed by a label and two codes from the record, and reads its
 * amounts and name back. Generate puts the label, two short codes and five right-aligned amounts
 * on row 0, a 60-column name and four amounts on row 1, and a full-width line on row 2, all from
 * thirteen string entries of record.Data. Read takes the amounts back from the same cells into the
 * _KRST sum variables on parent.parent, and parses the name cell into Ogolem's own
 * tableAMSKRSTLink14.
 */
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using KMPRuntime.UI;
using ZenteNor.PlusAnal_zest_amort_podatkAMWU017;

namespace ZenteNor.PlusAnal_zest_amort_podatkAMWU017 {
    public class Report_Ogolem_KRST_waski_4 : TextOutputForm {
        private Ogolem parent;
        public Report_Ogolem_KRST_waski_4() {}
        public Report_Ogolem_KRST_waski_4(Ogolem parent) {
            this.parent = parent;
        }
        protected override int[] GetSize() {
            return new int[] {273, 3};
        }
        protected override void Generate(OutputRecord record) {
            TextField(2, 0, 11, 1, "O G Ó Ł E M");
            TextField(16, 0, 8, 1, (string)record.Data[0]);
            TextField(26, 0, 6, 1, (string)record.Data[1]);
            TextField(75, 0, 15, 1, (string)record.Data[2], TextOutputForm.HorizontalAlign.Right);
            TextField(91, 0, 15, 1, (string)record.Data[3], TextOutputForm.HorizontalAlign.Right);
            TextField(107, 0, 15, 1, (string)record.Data[4], TextOutputForm.HorizontalAlign.Right);
            TextField(123, 0, 15, 1, (string)record.Data[5], TextOutputForm.HorizontalAlign.Right);
            TextField(139, 0, 15, 1, (string)record.Data[6], TextOutputForm.HorizontalAlign.Right);
            TextField(2, 1, 60, 1, (string)record.Data[7]);
            TextField(75, 1, 15, 1, (string)record.Data[8], TextOutputForm.HorizontalAlign.Right);
            TextField(91, 1, 15, 1, (string)record.Data[9], TextOutputForm.HorizontalAlign.Right);
            TextField(107, 1, 15, 1, (string)record.Data[10], TextOutputForm.HorizontalAlign.Right);
            TextField(139, 1, 15, 1, (string)record.Data[11], TextOutputForm.HorizontalAlign.Right);
            TextField(0, 2, 272, 1, (string)record.Data[12]);
        }
        public override void Read() {
            // Positions repeat Generate's exactly. The two codes at columns 16 and 26 and the
            // bottom line are printed but not read back.
            parent.parent.v_S_WP_BO_KRST.S_Kwota_String = TextRead(75, 0, 15, 1);
            parent.parent.v_S_WP_Milaro_KRST.S_Kwota_String = TextRead(91, 0, 15, 1);
            parent.parent.v_S_WP_Roz_KRST.S_Kwota_String = TextRead(107, 0, 15, 1);
            parent.parent.v_S_UB_Okr_KRST.S_Kwota_String = TextRead(123, 0, 15, 1);
            parent.parent.v_S_WP_BZ_KRST.S_Kwota_String = TextRead(139, 0, 15, 1);
            // The amounts are stored as raw strings, but the name goes through Language.ValStr
            // with the field's own FormatNazwa1 before assignment, and it lands on parent rather
            // than parent.parent.
            parent.tableAMSKRSTLink14.Nazwa1 = Language.ValStr(TextRead(2, 1, 60, 1), parent.tableAMSKRSTLink14.FormatNazwa1);
            parent.parent.v_S_Um_BO_KRST.S_Kwota_String = TextRead(75, 1, 15, 1);
            parent.parent.v_S_Um_Milaro_KRST.S_Kwota_String = TextRead(91, 1, 15, 1);
            parent.parent.v_S_Um_Roz_KRST.S_Kwota_String = TextRead(107, 1, 15, 1);
            parent.parent.v_S_Um_BZ_KRST.S_Kwota_String = TextRead(139, 1, 15, 1);
        }
    }
}
