/*
 * Writes a two-row combined block of a text report and reads it back. Generate places labels and
 * nine record values at fixed cells. Read takes the text at matching cells into the v_OG_ amount
 * fields and into v_linijka_5 and v_linijka_6 on the parent's parent. Row 0 and row 1 each end
 * with a 100-column text cell.
 */
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using System.Windows.Forms;

namespace ZenteNor.PlusSyntet_podm_zest_WP_UM_AM_W
{
    public class Report_Ogolem_Ogolem_waski : TextOutputForm
    {
        /// <summary>
        /// This is set only through the Ogolem constructor. Read dereferences it without a check.
        /// </summary>
        private Ogolem parent;
        public Report_Ogolem_Ogolem_waski() : base() { }
        public Report_Ogolem_Ogolem_waski(Ogolem parent) { this.parent = parent; }

        protected override int[] GetSize() { return new int[] { 273, 2 }; }

        protected override void Generate(OutputRecord record)
        {
            TextField(8,0, 11,1, "O G Ó Ł E M");
            TextField(22,0, 19,1, "WNP i środki trwałe");
            TextField(47,0, 1,1, "W");
            // Each value cast must find a string or null in Data, and indexes 0 to 8 must exist.
            TextField(49,0, 15,1, (string)record.Data[0], TextOutputForm.HorizontalAlign.Right);
            TextField(65,0, 15,1, (string)record.Data[1], TextOutputForm.HorizontalAlign.Right);
            TextField(81,0, 15,1, (string)record.Data[2], TextOutputForm.HorizontalAlign.Right);
            TextField(97,0, 15,1, (string)record.Data[3], TextOutputForm.HorizontalAlign.Right);
            TextField(113,0, 100,1, (string)record.Data[4]);
            TextField(47,1, 1,1, "U");
            // Row 1 has no cell at column 65, so its three amounts start at 49, 81 and 97.
            TextField(49,1, 15,1, (string)record.Data[5], TextOutputForm.HorizontalAlign.Right);
            TextField(81,1, 15,1, (string)record.Data[6], TextOutputForm.HorizontalAlign.Right);
            TextField(97,1, 15,1, (string)record.Data[7], TextOutputForm.HorizontalAlign.Right);
            TextField(113,1, 100,1, (string)record.Data[8]);
        }

        public override void Read()
        {
            parent.parent.v_OG_Brutto.S_Kwota_String = TextRead(49,0, 15,1);
            parent.parent.v_OG_Umorzenie.S_Kwota_String = TextRead(65,0, 15,1);
            parent.parent.v_OG_UmBiez_M.S_Kwota_String = TextRead(81,0, 15,1);
            parent.parent.v_OG_AmBil_M.S_Kwota_String = TextRead(97,0, 15,1);
            // The text cells are converted with Language.ValStr, each using its own format field,
            // while the amount cells are assigned as strings.
            parent.parent.v_linijka_5 = Language.ValStr(TextRead(113,0, 100,1), parent.parent.Formatv_linijka_5);
            parent.parent.v_OG_Netto.S_Kwota_String = TextRead(49,1, 15,1);
            parent.parent.v_OG_UmBiez_R.S_Kwota_String = TextRead(81,1, 15,1);
            parent.parent.v_OG_AmBil_R.S_Kwota_String = TextRead(97,1, 15,1);
            parent.parent.v_linijka_6 = Language.ValStr(TextRead(113,1, 100,1), parent.parent.Formatv_linijka_6);
        }
    }
}
