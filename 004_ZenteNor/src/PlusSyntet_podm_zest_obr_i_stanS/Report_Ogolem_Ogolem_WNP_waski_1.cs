/*
 * Lays out one WNP totals record over two rows of 273 columns. Row 0 holds the labels, a "W"
 * marker, six amounts, a 6-wide value and a 1-wide value; row 1 holds a "U" marker and four
 * amounts. Generate fills them from Data[0] to Data[11] in that order. Read parses the same row
 * and column positions back into the WNP string properties on the Ogolem object's parent.
 */
using KMPRuntime.Report;

using RalsaDex;
using System.Windows.Forms;

namespace ZenteNor.PlusSyntet_podm_zest_obr_i_stanS
{
    public class Report_Ogolem_Ogolem_WNP_waski_1 : KMPRuntime.Report.TextOutputForm
    {
        /// <summary>
        /// The parameterless constructor leaves this field null, which makes Read throw.
        /// </summary>
        private Ogolem parent;

        public Report_Ogolem_Ogolem_WNP_waski_1()
        {
        }

        public Report_Ogolem_Ogolem_WNP_waski_1(Ogolem parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Height 2 is needed for the "U" row at row index 1.
        /// </summary>
        protected override int[] GetSize()
        {
            int[] s = new int[2];
            s[0] = 273;
            s[1] = 2;
            return s;
        }

        protected override void Generate(KMPRuntime.Report.OutputRecord record)
        {
            // Data must have at least twelve entries, each a string or null.
            object[] data = record.Data;
            TextField(8, 0, 11, 1, "O G Ó Ł E M");
            TextField(22, 0, 5, 1, "W N P");
            // The one-letter markers at column 47 sit just left of the amounts starting at 49.
            TextField(47, 0, 1, 1, "W");
            TextField(49, 0, 15, 1, ((string)(data[0])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            TextField(65, 0, 15, 1, ((string)(data[1])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            TextField(81, 0, 15, 1, ((string)(data[2])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            TextField(97, 0, 15, 1, ((string)(data[3])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            TextField(113, 0, 15, 1, ((string)(data[4])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            TextField(129, 0, 15, 1, ((string)(data[5])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            TextField(145, 0, 6, 1, ((string)(data[6])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            // This one-character field at column 153 is not read back.
            TextField(153, 0, 1, 1, ((string)(data[7])));
            TextField(47, 1, 1, 1, "U");
            // Row 1 amounts align with row 0 at columns 49, 65 and 81.
            TextField(49, 1, 15, 1, ((string)(data[8])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            TextField(65, 1, 15, 1, ((string)(data[9])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            TextField(81, 1, 15, 1, ((string)(data[10])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            // Column 97 is skipped on row 1, so the last value lands at 113, below Data[4].
            TextField(113, 1, 15, 1, ((string)(data[11])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
        }

        public override void Read()
        {
            // Row 0 is read before row 1. In the one-row layout, Um_BO is at row 0 column 65; here
            // it is at row 1 column 49.
            parent.parent.v_OG_WNP_WP_BO.S_Kwota_String = TextRead(49, 0, 15, 1);
            parent.parent.v_OG_WNP_WP_Milaro.S_Kwota_String = TextRead(65, 0, 15, 1);
            parent.parent.v_OG_WNP_WP_Roz.S_Kwota_String = TextRead(81, 0, 15, 1);
            parent.parent.v_OG_WNP_UmBiez.S_Kwota_String = TextRead(97, 0, 15, 1);
            parent.parent.v_OG_WNP_Brutto.S_Kwota_String = TextRead(113, 0, 15, 1);
            parent.parent.v_OG_WNP_Netto.S_Kwota_String = TextRead(129, 0, 15, 1);
            // Column 145 is 6 wide and feeds S_Procent_String.
            parent.parent.v_OG_WNP_Um.S_Procent_String = TextRead(145, 0, 6, 1);
            parent.parent.v_OG_WNP_Um_BO.S_Kwota_String = TextRead(49, 1, 15, 1);
            parent.parent.v_OG_WNP_Um_Milaro.S_Kwota_String = TextRead(65, 1, 15, 1);
            parent.parent.v_OG_WNP_Um_Roz.S_Kwota_String = TextRead(81, 1, 15, 1);
            parent.parent.v_OG_WNP_UmNarast.S_Kwota_String = TextRead(113, 1, 15, 1);
        }
    }
}
