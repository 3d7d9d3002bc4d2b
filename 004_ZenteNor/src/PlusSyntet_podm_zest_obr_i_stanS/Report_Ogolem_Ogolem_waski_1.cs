/*
 * Lays out a combined totals record over two rows of 273 columns. Row 0 holds the labels, a "W"
 * marker, six amounts, a 6-wide value and a 1-wide value; row 1 holds a "U" marker and four
 * amounts. Generate fills them from Data[0] to Data[11] in that order. Read parses the same
 * positions back into the combined string properties on the Ogolem object's parent.
 */
using KMPRuntime.Report;

using RalsaDex;
using System.Windows.Forms;

namespace ZenteNor.PlusSyntet_podm_zest_obr_i_stanS
{
    public class Report_Ogolem_Ogolem_waski_1 : KMPRuntime.Report.TextOutputForm
    {
        /// <summary>
        /// Read needs this field set by the one-argument constructor, or it throws a null
        /// reference.
        /// </summary>
        private Ogolem parent;

        public Report_Ogolem_Ogolem_waski_1()
        {
        }

        public Report_Ogolem_Ogolem_waski_1(Ogolem parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Height 2 covers rows 0 and 1. Width 273 leaves columns past 154 blank on row 0.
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
            // Data must hold at least twelve string or null entries.
            object[] data = record.Data;
            TextField(8, 0, 11, 1, "O G Ó Ł E M");
            TextField(22, 0, 19, 1, "WNP i środki trwałe");
            // Each row starts with a one-letter marker at column 47.
            TextField(47, 0, 1, 1, "W");
            TextField(49, 0, 15, 1, ((string)(data[0])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            TextField(65, 0, 15, 1, ((string)(data[1])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            TextField(81, 0, 15, 1, ((string)(data[2])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            TextField(97, 0, 15, 1, ((string)(data[3])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            TextField(113, 0, 15, 1, ((string)(data[4])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            TextField(129, 0, 15, 1, ((string)(data[5])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            TextField(145, 0, 6, 1, ((string)(data[6])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            // Read never reads Data[7], at column 153.
            TextField(153, 0, 1, 1, ((string)(data[7])));
            TextField(47, 1, 1, 1, "U");
            // Row 1 reuses row 0's columns, so each row 1 amount lines up under a row 0 amount.
            TextField(49, 1, 15, 1, ((string)(data[8])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            TextField(65, 1, 15, 1, ((string)(data[9])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            TextField(81, 1, 15, 1, ((string)(data[10])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            // Column 97 on row 1 is empty; Data[11] is at 113, under Data[4].
            TextField(113, 1, 15, 1, ((string)(data[11])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
        }

        public override void Read()
        {
            // Row 0 is read first, then row 1. UmBiez comes from row 0 column 97, while in the
            // one-row layout that column holds Um_Milaro.
            parent.parent.v_OG_WP_BO.S_Kwota_String = TextRead(49, 0, 15, 1);
            parent.parent.v_OG_WP_Milaro.S_Kwota_String = TextRead(65, 0, 15, 1);
            parent.parent.v_OG_WP_Roz.S_Kwota_String = TextRead(81, 0, 15, 1);
            parent.parent.v_OG_UmBiez.S_Kwota_String = TextRead(97, 0, 15, 1);
            parent.parent.v_OG_Brutto.S_Kwota_String = TextRead(113, 0, 15, 1);
            parent.parent.v_OG_Netto.S_Kwota_String = TextRead(129, 0, 15, 1);
            parent.parent.v_OG_Um.S_Procent_String = TextRead(145, 0, 6, 1);
            // Um_BO, Um_Milaro, Um_Roz and UmNarast come from row 1, under their row 0
            // counterparts.
            parent.parent.v_OG_Um_BO.S_Kwota_String = TextRead(49, 1, 15, 1);
            parent.parent.v_OG_Um_Milaro.S_Kwota_String = TextRead(65, 1, 15, 1);
            parent.parent.v_OG_Um_Roz.S_Kwota_String = TextRead(81, 1, 15, 1);
            parent.parent.v_OG_UmNarast.S_Kwota_String = TextRead(113, 1, 15, 1);
        }
    }
}
