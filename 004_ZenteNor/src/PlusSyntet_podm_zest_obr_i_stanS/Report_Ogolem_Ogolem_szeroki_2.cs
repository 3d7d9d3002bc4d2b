/*
 * Lays out a combined totals line, labelled "WNP i środki trwałe", 273 columns wide. It holds ten
 * right-aligned 15-wide amounts, a 6-wide value and a 1-wide value, taken in order from the
 * record's Data array. Read parses the same columns back into the combined string properties on
 * the Ogolem object's parent, so output and input positions must stay in step.
 */
using KMPRuntime.Report;

using RalsaDex;
using System.Windows.Forms;

namespace ZenteNor.PlusSyntet_podm_zest_obr_i_stanS
{
    public class Report_Ogolem_Ogolem_szeroki_2 : KMPRuntime.Report.TextOutputForm
    {
        /// <summary>
        /// Read uses this field as parent.parent, so it must come from the one-argument
        /// constructor.
        /// </summary>
        private Ogolem parent;

        public Report_Ogolem_Ogolem_szeroki_2()
        {
        }

        public Report_Ogolem_Ogolem_szeroki_2(Ogolem parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// One row of 273 columns. The last field ends at column 218.
        /// </summary>
        protected override int[] GetSize()
        {
            int[] s = new int[2];
            s[0] = 273;
            s[1] = 1;
            return s;
        }

        protected override void Generate(KMPRuntime.Report.OutputRecord record)
        {
            // Every entry from Data[0] to Data[11] must be a string or null, or the casts throw.
            object[] data = record.Data;
            TextField(8, 0, 11, 1, "O G Ó Ł E M");
            // The label is 19 wide, from column 22 to 41, and stays clear of the amounts starting
            // at 49.
            TextField(22, 0, 19, 1, "WNP i środki trwałe");
            // Amounts are placed at 49 + 16 × i for i from 0 to 9, with one blank column between
            // neighbours.
            TextField(49, 0, 15, 1, ((string)(data[0])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            TextField(65, 0, 15, 1, ((string)(data[1])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            TextField(81, 0, 15, 1, ((string)(data[2])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            TextField(97, 0, 15, 1, ((string)(data[3])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            TextField(113, 0, 15, 1, ((string)(data[4])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            TextField(129, 0, 15, 1, ((string)(data[5])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            TextField(145, 0, 15, 1, ((string)(data[6])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            TextField(161, 0, 15, 1, ((string)(data[7])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            TextField(177, 0, 15, 1, ((string)(data[8])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            TextField(193, 0, 15, 1, ((string)(data[9])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            // This narrower field at column 209 feeds S_Procent_String.
            TextField(209, 0, 6, 1, ((string)(data[10])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            // Data[11] appears only in output; Read skips it.
            TextField(217, 0, 1, 1, ((string)(data[11])));
        }

        public override void Read()
        {
            // Each pair of properties sits side by side on the one row: WP_BO at 49 and Um_BO at
            // 65.
            parent.parent.v_OG_WP_BO.S_Kwota_String = TextRead(49, 0, 15, 1);
            parent.parent.v_OG_Um_BO.S_Kwota_String = TextRead(65, 0, 15, 1);
            parent.parent.v_OG_WP_Milaro.S_Kwota_String = TextRead(81, 0, 15, 1);
            parent.parent.v_OG_Um_Milaro.S_Kwota_String = TextRead(97, 0, 15, 1);
            parent.parent.v_OG_WP_Roz.S_Kwota_String = TextRead(113, 0, 15, 1);
            parent.parent.v_OG_Um_Roz.S_Kwota_String = TextRead(129, 0, 15, 1);
            parent.parent.v_OG_UmBiez.S_Kwota_String = TextRead(145, 0, 15, 1);
            parent.parent.v_OG_Brutto.S_Kwota_String = TextRead(161, 0, 15, 1);
            parent.parent.v_OG_UmNarast.S_Kwota_String = TextRead(177, 0, 15, 1);
            parent.parent.v_OG_Netto.S_Kwota_String = TextRead(193, 0, 15, 1);
            parent.parent.v_OG_Um.S_Procent_String = TextRead(209, 0, 6, 1);
        }
    }
}
