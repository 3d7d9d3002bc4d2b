/*
 * Renders a three-row subgroup total block and reads its values back into the owning program.
 * Generate writes the label PODGRUPA, a two-column right-aligned subgroup number and five amounts
 * on row 0, a 60-column name with four amounts on row 1, and a full-width line on row 2, using
 * twelve string entries of record.Data. Read recovers the amounts from the same cells into the
 * _PodGrp sums on parent.parent and parses the name back into tableSPodGrLink8.Nazwa.S_Opis on the
 * immediate parent.
 */
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using KMPRuntime.UI;
using ZenteNor.PlusAnal_zest_amort_podatkAMWU017;

namespace ZenteNor.PlusAnal_zest_amort_podatkAMWU017 {
    public class Report_Ogolem_PodGrp_waski_4 : TextOutputForm {
        private Ogolem parent;
        public Report_Ogolem_PodGrp_waski_4() {}
        public Report_Ogolem_PodGrp_waski_4(Ogolem parent) {
            this.parent = parent;
        }
        protected override int[] GetSize() {
            return new int[] {273, 3};
        }
        protected override void Generate(OutputRecord record) {
            TextField(2, 0, 11, 1, "O G Ó Ł E M");
            TextField(16, 0, 8, 1, "PODGRUPA");
            // Right alignment puts a one-character value in column 27, the second of the two
            // columns.
            TextField(26, 0, 2, 1, (string)record.Data[0], TextOutputForm.HorizontalAlign.Right);
            TextField(75, 0, 15, 1, (string)record.Data[1], TextOutputForm.HorizontalAlign.Right);
            TextField(91, 0, 15, 1, (string)record.Data[2], TextOutputForm.HorizontalAlign.Right);
            TextField(107, 0, 15, 1, (string)record.Data[3], TextOutputForm.HorizontalAlign.Right);
            TextField(123, 0, 15, 1, (string)record.Data[4], TextOutputForm.HorizontalAlign.Right);
            TextField(139, 0, 15, 1, (string)record.Data[5], TextOutputForm.HorizontalAlign.Right);
            TextField(2, 1, 60, 1, (string)record.Data[6]);
            TextField(75, 1, 15, 1, (string)record.Data[7], TextOutputForm.HorizontalAlign.Right);
            TextField(91, 1, 15, 1, (string)record.Data[8], TextOutputForm.HorizontalAlign.Right);
            TextField(107, 1, 15, 1, (string)record.Data[9], TextOutputForm.HorizontalAlign.Right);
            // Column 123 is left empty on row 1, so Read has no fifth amount to fetch for that
            // row.
            TextField(139, 1, 15, 1, (string)record.Data[10], TextOutputForm.HorizontalAlign.Right);
            TextField(0, 2, 272, 1, (string)record.Data[11]);
        }
        public override void Read() {
            parent.parent.v_S_WP_BO_PodGrp.S_Kwota_String = TextRead(75, 0, 15, 1);
            parent.parent.v_S_WP_Milaro_PodGrp.S_Kwota_String = TextRead(91, 0, 15, 1);
            parent.parent.v_S_WP_Roz_PodGrp.S_Kwota_String = TextRead(107, 0, 15, 1);
            parent.parent.v_S_UB_Okr_PodGrp.S_Kwota_String = TextRead(123, 0, 15, 1);
            parent.parent.v_S_WP_BZ_PodGrp.S_Kwota_String = TextRead(139, 0, 15, 1);
            // The name is converted with Language.ValStr using FormatS_Opis before assignment,
            // while the amounts are copied as text.
            parent.tableSPodGrLink8.Nazwa.S_Opis = Language.ValStr(TextRead(2, 1, 60, 1), parent.tableSPodGrLink8.Nazwa.FormatS_Opis);
            parent.parent.v_S_Um_BO_PodGrp.S_Kwota_String = TextRead(75, 1, 15, 1);
            parent.parent.v_S_Um_Milaro_PodGrp.S_Kwota_String = TextRead(91, 1, 15, 1);
            parent.parent.v_S_Um_Roz_PodGrp.S_Kwota_String = TextRead(107, 1, 15, 1);
            parent.parent.v_S_Um_BZ_PodGrp.S_Kwota_String = TextRead(139, 1, 15, 1);
        }
    }
}
