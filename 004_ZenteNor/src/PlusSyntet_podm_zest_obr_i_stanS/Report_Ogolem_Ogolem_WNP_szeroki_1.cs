/*
 * Lays out one totals line of 273 columns with the "W N P" label, ten right-aligned 15-wide
 * amounts, a 6-wide value and a 1-wide value, all filled in order from the record's Data array.
 * Read parses the same columns back into the WNP string properties on the Ogolem object's parent.
 * Each TextField position therefore has to match its TextRead position.
 */
using KMPRuntime.Report;

using RalsaDex;
using System.Windows.Forms;

namespace ZenteNor.PlusSyntet_podm_zest_obr_i_stanS
{
    public class Report_Ogolem_Ogolem_WNP_szeroki_1 : KMPRuntime.Report.TextOutputForm
    {
        /// <summary>
        /// Only the one-argument constructor assigns this field, and Read relies on it through
        /// parent.parent.
        /// </summary>
        private Ogolem parent;

        public Report_Ogolem_Ogolem_WNP_szeroki_1()
        {
        }

        public Report_Ogolem_Ogolem_WNP_szeroki_1(Ogolem parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// One row 273 wide. The rightmost field, at column 217 with width 1, ends at 218.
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
            // Casting Data[0] to Data[11] to string throws if an entry holds another type; a null
            // entry passes the cast.
            object[] data = record.Data;
            TextField(8, 0, 11, 1, "O G Ó Ł E M");
            // This label is 5 wide, so it ends at column 27, well before the first amount at 49.
            TextField(22, 0, 5, 1, "W N P");
            // Amount columns step by 16: the first is at 49 and the tenth at 49 + 9 × 16 = 193.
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
            // This 6-wide field is read back into v_OG_WNP_Um.S_Procent_String.
            TextField(209, 0, 6, 1, ((string)(data[10])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            // Data[11] is written only; Read has no matching call.
            TextField(217, 0, 1, 1, ((string)(data[11])));
        }

        public override void Read()
        {
            // Each 15-wide column maps to one property; Um_BO, for example, sits at column 65,
            // beside WP_BO.
            parent.parent.v_OG_WNP_WP_BO.S_Kwota_String = TextRead(49, 0, 15, 1);
            parent.parent.v_OG_WNP_Um_BO.S_Kwota_String = TextRead(65, 0, 15, 1);
            parent.parent.v_OG_WNP_WP_Milaro.S_Kwota_String = TextRead(81, 0, 15, 1);
            parent.parent.v_OG_WNP_Um_Milaro.S_Kwota_String = TextRead(97, 0, 15, 1);
            parent.parent.v_OG_WNP_WP_Roz.S_Kwota_String = TextRead(113, 0, 15, 1);
            parent.parent.v_OG_WNP_Um_Roz.S_Kwota_String = TextRead(129, 0, 15, 1);
            parent.parent.v_OG_WNP_UmBiez.S_Kwota_String = TextRead(145, 0, 15, 1);
            parent.parent.v_OG_WNP_Brutto.S_Kwota_String = TextRead(161, 0, 15, 1);
            parent.parent.v_OG_WNP_UmNarast.S_Kwota_String = TextRead(177, 0, 15, 1);
            parent.parent.v_OG_WNP_Netto.S_Kwota_String = TextRead(193, 0, 15, 1);
            parent.parent.v_OG_WNP_Um.S_Procent_String = TextRead(209, 0, 6, 1);
        }
    }
}
