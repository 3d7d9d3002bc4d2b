/*
 * Writes a two-row block of a text report and reads it back. It uses the same cell positions as
 * the two-row ST block: Generate places labels and nine record values, and Read copies the text at
 * those cells onto the parent's parent. Generate and Read must keep the same coordinates, or the
 * values end up in the wrong fields.
 */
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using System.Windows.Forms;

namespace ZenteNor.PlusSyntet_podm_zest_WP_UM_AM_W
{
    public class Report_Ogolem_Ogolem_WNP_waski : TextOutputForm
    {
        /// <summary>
        /// Null after the parameterless constructor, so Read only works on an instance built with
        /// an Ogolem.
        /// </summary>
        private Ogolem parent;
        public Report_Ogolem_Ogolem_WNP_waski() : base() { }
        public Report_Ogolem_Ogolem_WNP_waski(Ogolem parent) { this.parent = parent; }

        protected override int[] GetSize() { return new int[] { 273, 2 }; }

        protected override void Generate(OutputRecord record)
        {
            TextField(8,0, 11,1, "O G O Ł E M");
            TextField(22,0, 5,1, "W N P");
            TextField(47,0, 1,1, "W");
            // Each Data entry is cast to string, so a non-string value throws
            // InvalidCastException. Indexes 0 to 8 must exist.
            TextField(49,0, 15,1, (string)record.Data[0], TextOutputForm.HorizontalAlign.Right);
            TextField(65,0, 15,1, (string)record.Data[1], TextOutputForm.HorizontalAlign.Right);
            TextField(81,0, 15,1, (string)record.Data[2], TextOutputForm.HorizontalAlign.Right);
            TextField(97,0, 15,1, (string)record.Data[3], TextOutputForm.HorizontalAlign.Right);
            TextField(113,0, 100,1, (string)record.Data[4]);
            TextField(47,1, 1,1, "U");
            // Row 1 skips column 65, so Data[5], [6] and [7] fill the first, third and fourth
            // amount cells.
            TextField(49,1, 15,1, (string)record.Data[5], TextOutputForm.HorizontalAlign.Right);
            TextField(81,1, 15,1, (string)record.Data[6], TextOutputForm.HorizontalAlign.Right);
            TextField(97,1, 15,1, (string)record.Data[7], TextOutputForm.HorizontalAlign.Right);
            TextField(113,1, 100,1, (string)record.Data[8]);
        }

        public override void Read()
        {
            parent.parent.v_OG_WNP_Brutto.S_Kwota_String = TextRead(49,0, 15,1);
            parent.parent.v_OG_WNP_Umorzenie.S_Kwota_String = TextRead(65,0, 15,1);
            parent.parent.v_OG_WNP_UmBiez_M.S_Kwota_String = TextRead(81,0, 15,1);
            parent.parent.v_OG_WNP_AmBil_M.S_Kwota_String = TextRead(97,0, 15,1);
            // These lines write the v_linijka_3 and v_linijka_4 fields, each converted with its
            // own format field.
            parent.parent.v_linijka_3 = Language.ValStr(TextRead(113,0, 100,1), parent.parent.Formatv_linijka_3);
            parent.parent.v_OG_WNP_Netto.S_Kwota_String = TextRead(49,1, 15,1);
            parent.parent.v_OG_WNP_UmBiez_R.S_Kwota_String = TextRead(81,1, 15,1);
            parent.parent.v_OG_WNP_AmBil_R.S_Kwota_String = TextRead(97,1, 15,1);
            parent.parent.v_linijka_4 = Language.ValStr(TextRead(113,1, 100,1), parent.parent.Formatv_linijka_4);
        }
    }
}
