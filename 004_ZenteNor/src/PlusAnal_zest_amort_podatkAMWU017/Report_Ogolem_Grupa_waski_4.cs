/*
 * Renders the group-total block of the report as a four-row text form and reads its printed
 * amounts back into the owning program's group sums. Generate places thirteen string values from
 * record.Data: a full-width line above and below, the group code and five amount cells on row 1,
 * and a 60-column text plus four amount cells on row 2. Read takes the nine amount cells, at the
 * same positions, into the S_Kwota_String of the matching _Grp variables on parent.parent.
 */
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using KMPRuntime.UI;
using ZenteNor.PlusAnal_zest_amort_podatkAMWU017;

namespace ZenteNor.PlusAnal_zest_amort_podatkAMWU017 {
    public class Report_Ogolem_Grupa_waski_4 : TextOutputForm {
        private Ogolem parent;
        public Report_Ogolem_Grupa_waski_4() {}
        public Report_Ogolem_Grupa_waski_4(Ogolem parent) {
            this.parent = parent;
        }
        protected override int[] GetSize() {
            return new int[] {273, 4};
        }
        protected override void Generate(OutputRecord record) {
            // Every record.Data entry is cast to string, so the record must hold at least 13
            // entries, each a string or null, or the index or the cast throws.
            TextField(0, 0, 272, 1, (string)record.Data[0]);
            TextField(2, 1, 11, 1, "O G Ó Ł E M");
            TextField(16, 1, 9, 1, "G R U P A");
            TextField(27, 1, 6, 1, (string)record.Data[1]);
            // Amount cells are 15 wide and start 16 apart (75, 91, 107, 123, 139), which leaves
            // one blank column between neighbours.
            TextField(75, 1, 15, 1, (string)record.Data[2], TextOutputForm.HorizontalAlign.Right);
            TextField(91, 1, 15, 1, (string)record.Data[3], TextOutputForm.HorizontalAlign.Right);
            TextField(107, 1, 15, 1, (string)record.Data[4], TextOutputForm.HorizontalAlign.Right);
            TextField(123, 1, 15, 1, (string)record.Data[5], TextOutputForm.HorizontalAlign.Right);
            TextField(139, 1, 15, 1, (string)record.Data[6], TextOutputForm.HorizontalAlign.Right);
            TextField(2, 2, 60, 1, (string)record.Data[7]);
            TextField(75, 2, 15, 1, (string)record.Data[8], TextOutputForm.HorizontalAlign.Right);
            TextField(91, 2, 15, 1, (string)record.Data[9], TextOutputForm.HorizontalAlign.Right);
            TextField(107, 2, 15, 1, (string)record.Data[10], TextOutputForm.HorizontalAlign.Right);
            TextField(139, 2, 15, 1, (string)record.Data[11], TextOutputForm.HorizontalAlign.Right);
            TextField(0, 3, 272, 1, (string)record.Data[12]);
        }
        /// <summary>
        /// Each TextRead repeats the column, row, width and height of the matching TextField in
        /// Generate, so moving a cell in one method needs the same change in the other.
        /// </summary>
        public override void Read() {
            parent.parent.v_S_WP_BO_Grp.S_Kwota_String = TextRead(75, 1, 15, 1);
            parent.parent.v_S_WP_Milaro_Grp.S_Kwota_String = TextRead(91, 1, 15, 1);
            parent.parent.v_S_WP_Roz_Grp.S_Kwota_String = TextRead(107, 1, 15, 1);
            parent.parent.v_S_UB_Okr_Grp.S_Kwota_String = TextRead(123, 1, 15, 1);
            parent.parent.v_S_WP_BZ_Grp.S_Kwota_String = TextRead(139, 1, 15, 1);
            parent.parent.v_S_Um_BO_Grp.S_Kwota_String = TextRead(75, 2, 15, 1);
            parent.parent.v_S_Um_Milaro_Grp.S_Kwota_String = TextRead(91, 2, 15, 1);
            parent.parent.v_S_Um_Roz_Grp.S_Kwota_String = TextRead(107, 2, 15, 1);
            parent.parent.v_S_Um_BZ_Grp.S_Kwota_String = TextRead(139, 2, 15, 1);
        }
    }
}
