/*
 * Renders a boxed four-row total block and reads its values back into the owning program. Generate
 * frames rows 1 and 2 with bars at columns 0 and 156 between two 157-column rule lines. It prints
 * the spaced-out labels and five amounts on row 1, and a seven-column code, a 30-column name and
 * four amounts on row 2, from eleven string entries of record.Data. Read takes every value cell
 * back, code and name included, into fields of parent.parent rather than of the immediate Ogolem.
 */
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using KMPRuntime.UI;
using ZenteNor.PlusAnal_zest_amort_podatkAMWU017;

namespace ZenteNor.PlusAnal_zest_amort_podatkAMWU017 {
    public class Report_Ogolem_StanKt_waski_4 : TextOutputForm {
        private Ogolem parent;
        public Report_Ogolem_StanKt_waski_4() {}
        public Report_Ogolem_StanKt_waski_4(Ogolem parent) {
            this.parent = parent;
        }
        protected override int[] GetSize() {
            return new int[] {273, 4};
        }
        protected override void Generate(OutputRecord record) {
            // The rule spans columns 0 to 156, so the box is 157 columns wide inside the
            // 273-column form, and the amount columns, which end at 153, sit inside it.
            TextField(0, 0, 157, 1, "|-----------------------------------------------------------------------------------------------------------------------------------------------------------|");
            // This label text starts with the left bar, so row 1 needs no separate bar field at
            // column 0 as row 2 does.
            TextField(0, 1, 13, 1, "| O G Ó Ł E M");
            TextField(16, 1, 19, 1, "S T A N O W I S K O");
            TextField(38, 1, 13, 1, "K O S Z T Ó W");
            TextField(75, 1, 15, 1, (string)record.Data[0], TextOutputForm.HorizontalAlign.Right);
            TextField(91, 1, 15, 1, (string)record.Data[1], TextOutputForm.HorizontalAlign.Right);
            TextField(107, 1, 15, 1, (string)record.Data[2], TextOutputForm.HorizontalAlign.Right);
            TextField(123, 1, 15, 1, (string)record.Data[3], TextOutputForm.HorizontalAlign.Right);
            TextField(139, 1, 15, 1, (string)record.Data[4], TextOutputForm.HorizontalAlign.Right);
            TextField(156, 1, 1, 1, "|");
            TextField(0, 2, 1, 1, "|");
            TextField(16, 2, 7, 1, (string)record.Data[5], TextOutputForm.HorizontalAlign.Right);
            TextField(24, 2, 30, 1, (string)record.Data[6]);
            TextField(75, 2, 15, 1, (string)record.Data[7], TextOutputForm.HorizontalAlign.Right);
            TextField(91, 2, 15, 1, (string)record.Data[8], TextOutputForm.HorizontalAlign.Right);
            TextField(107, 2, 15, 1, (string)record.Data[9], TextOutputForm.HorizontalAlign.Right);
            TextField(139, 2, 15, 1, (string)record.Data[10], TextOutputForm.HorizontalAlign.Right);
            TextField(156, 2, 1, 1, "|");
            TextField(0, 3, 157, 1, "|-----------------------------------------------------------------------------------------------------------------------------------------------------------|");
        }
        public override void Read() {
            parent.parent.v_S_WP_BO_Stan.S_Kwota_String = TextRead(75, 1, 15, 1);
            parent.parent.v_S_WP_Milaro_Stan.S_Kwota_String = TextRead(91, 1, 15, 1);
            parent.parent.v_S_WP_Roz_Stan.S_Kwota_String = TextRead(107, 1, 15, 1);
            parent.parent.v_S_UB_Okr_Stan.S_Kwota_String = TextRead(123, 1, 15, 1);
            parent.parent.v_S_WP_BZ_Stan.S_Kwota_String = TextRead(139, 1, 15, 1);
            // The code is stored raw in Konto_anal__String, whereas the name on the next line goes
            // through Language.ValStr with FormatNaStan.
            parent.parent.tableROB_KASTRA.SyStan.Konto_anal__String = TextRead(16, 2, 7, 1);
            parent.parent.tableAMStanKoszLink85.NaStan = Language.ValStr(TextRead(24, 2, 30, 1), parent.parent.tableAMStanKoszLink85.FormatNaStan);
            parent.parent.v_S_Um_BO_Stan.S_Kwota_String = TextRead(75, 2, 15, 1);
            parent.parent.v_S_Um_Milaro_Stan.S_Kwota_String = TextRead(91, 2, 15, 1);
            parent.parent.v_S_Um_Roz_Stan.S_Kwota_String = TextRead(107, 2, 15, 1);
            parent.parent.v_S_Um_BZ_Stan.S_Kwota_String = TextRead(139, 2, 15, 1);
        }
    }
}
