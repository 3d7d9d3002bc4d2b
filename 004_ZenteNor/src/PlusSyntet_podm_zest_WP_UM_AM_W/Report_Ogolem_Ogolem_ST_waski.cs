/*
 * Lays out a two-row block of a fixed-width text report and reads it back. Generate writes fixed
 * labels and nine record values at set column and row positions. Read takes the text at those same
 * positions and stores it on the parent's parent. If one method's coordinates change without the
 * other's, Read picks up the wrong cell.
 */
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using System.Windows.Forms;

namespace ZenteNor.PlusSyntet_podm_zest_WP_UM_AM_W
{
    public class Report_Ogolem_Ogolem_ST_waski : TextOutputForm
    {
        /// <summary>
        /// Only the Ogolem constructor sets this; after the parameterless one it stays null and
        /// Read throws NullReferenceException.
        /// </summary>
        private Ogolem parent;
        public Report_Ogolem_Ogolem_ST_waski() : base() { }
        public Report_Ogolem_Ogolem_ST_waski(Ogolem parent) { this.parent = parent; }

        protected override int[] GetSize() { return new int[] { 273, 2 }; }

        protected override void Generate(OutputRecord record)
        {
            TextField(8,0, 11,1, "O G Ó Ł E M");
            TextField(22,0, 13,1, "środki trwałe");
            TextField(47,0, 1,1, "W");
            // Each amount cell is 15 columns wide, and the cells start 16 apart (49, 65, 81, 97),
            // leaving one blank column between them. Each Data entry must be a string or null, or
            // the cast throws.
            TextField(49,0, 15,1, (string)record.Data[0], TextOutputForm.HorizontalAlign.Right);
            TextField(65,0, 15,1, (string)record.Data[1], TextOutputForm.HorizontalAlign.Right);
            TextField(81,0, 15,1, (string)record.Data[2], TextOutputForm.HorizontalAlign.Right);
            TextField(97,0, 15,1, (string)record.Data[3], TextOutputForm.HorizontalAlign.Right);
            TextField(113,0, 100,1, (string)record.Data[4]);
            TextField(47,1, 1,1, "U");
            TextField(49,1, 15,1, (string)record.Data[5], TextOutputForm.HorizontalAlign.Right);
            // Row 1 has no cell at column 65, so Data[6] goes to the third amount column.
            TextField(81,1, 15,1, (string)record.Data[6], TextOutputForm.HorizontalAlign.Right);
            TextField(97,1, 15,1, (string)record.Data[7], TextOutputForm.HorizontalAlign.Right);
            TextField(113,1, 100,1, (string)record.Data[8]);
        }

        public override void Read()
        {
            parent.parent.v_OG_ST_Brutto.S_Kwota_String = TextRead(49,0, 15,1);
            parent.parent.v_OG_ST_Umorzenie.S_Kwota_String = TextRead(65,0, 15,1);
            parent.parent.v_OG_ST_UmBiez_M.S_Kwota_String = TextRead(81,0, 15,1);
            parent.parent.v_OG_ST_AmBil_M.S_Kwota_String = TextRead(97,0, 15,1);
            // The 100-column text goes through Language.ValStr with its own format field, while
            // the amounts are assigned as raw strings.
            parent.parent.v_linijka_1 = Language.ValStr(TextRead(113,0, 100,1), parent.parent.Formatv_linijka_1);
            parent.parent.v_OG_ST_Netto.S_Kwota_String = TextRead(49,1, 15,1);
            parent.parent.v_OG_ST_UmBiez_R.S_Kwota_String = TextRead(81,1, 15,1);
            parent.parent.v_OG_ST_AmBil_R.S_Kwota_String = TextRead(97,1, 15,1);
            parent.parent.v_linijka_2 = Language.ValStr(TextRead(113,1, 100,1), parent.parent.Formatv_linijka_2);
        }
    }
}
