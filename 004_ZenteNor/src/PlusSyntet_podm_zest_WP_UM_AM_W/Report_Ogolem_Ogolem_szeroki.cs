/*
 * Writes a one-row summary line of a text report and reads it back. Generate places two labels,
 * seven right-aligned amounts and a text cell on row 0. Read copies each cell back into the
 * parent's parent in the same left-to-right order.
 */
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using System.Windows.Forms;

namespace ZenteNor.PlusSyntet_podm_zest_WP_UM_AM_W
{
    public class Report_Ogolem_Ogolem_szeroki : TextOutputForm
    {
        private Ogolem parent;
        public Report_Ogolem_Ogolem_szeroki() : base() { }
        public Report_Ogolem_Ogolem_szeroki(Ogolem parent) { this.parent = parent; }

        /// <summary>
        /// The second value is 1, which matches the single row 0 used below.
        /// </summary>
        protected override int[] GetSize() { return new int[] { 273, 1 }; }

        protected override void Generate(OutputRecord record)
        {
            TextField(8,0, 11,1, "O G Ó Ł E M");
            TextField(22,0, 19,1, "WNP i środki trwałe");
            // Amounts start at 49 + 16k for k = 0 to 6, so the last one starts at 145 and ends at
            // 159. The text then starts at 161.
            TextField(49,0, 15,1, (string)record.Data[0], TextOutputForm.HorizontalAlign.Right);
            TextField(65,0, 15,1, (string)record.Data[1], TextOutputForm.HorizontalAlign.Right);
            TextField(81,0, 15,1, (string)record.Data[2], TextOutputForm.HorizontalAlign.Right);
            TextField(97,0, 15,1, (string)record.Data[3], TextOutputForm.HorizontalAlign.Right);
            TextField(113,0, 15,1, (string)record.Data[4], TextOutputForm.HorizontalAlign.Right);
            TextField(129,0, 15,1, (string)record.Data[5], TextOutputForm.HorizontalAlign.Right);
            TextField(145,0, 15,1, (string)record.Data[6], TextOutputForm.HorizontalAlign.Right);
            TextField(161,0, 100,1, (string)record.Data[7]);
        }

        public override void Read()
        {
            // Data[0] to [6] map in order to Brutto, Netto, Umorzenie, UmBiez_M, UmBiez_R, AmBil_M
            // and AmBil_R.
            parent.parent.v_OG_Brutto.S_Kwota_String = TextRead(49,0, 15,1);
            parent.parent.v_OG_Netto.S_Kwota_String = TextRead(65,0, 15,1);
            parent.parent.v_OG_Umorzenie.S_Kwota_String = TextRead(81,0, 15,1);
            parent.parent.v_OG_UmBiez_M.S_Kwota_String = TextRead(97,0, 15,1);
            parent.parent.v_OG_UmBiez_R.S_Kwota_String = TextRead(113,0, 15,1);
            parent.parent.v_OG_AmBil_M.S_Kwota_String = TextRead(129,0, 15,1);
            parent.parent.v_OG_AmBil_R.S_Kwota_String = TextRead(145,0, 15,1);
            // This assigns the same-named v_linijka_3 field as the WNP two-row form.
            parent.parent.v_linijka_3 = Language.ValStr(TextRead(161,0, 100,1), parent.parent.Formatv_linijka_3);
        }
    }
}
