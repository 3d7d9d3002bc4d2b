/*
 * Lays out one totals record over two text rows of 273 columns. Row 0 holds the labels, a "W"
 * marker, six amounts, a 6-wide value and a 1-wide value; row 1 holds a "U" marker and four
 * amounts. Generate fills the fields from Data[0] to Data[11] in that order. Read parses the same
 * row and column positions back into string properties on the Ogolem object's parent.
 */
using KMPRuntime.Report;

using RalsaDex;
using System.Windows.Forms;

namespace ZenteNor.PlusSyntet_podm_zest_obr_i_stanS
{
    public class Report_Ogolem_Ogolem_ST_waski_1 : KMPRuntime.Report.TextOutputForm
    {
        /// <summary>
        /// Read needs this field set through the one-argument constructor; otherwise it throws a
        /// null reference.
        /// </summary>
        private Ogolem parent;

        public Report_Ogolem_Ogolem_ST_waski_1()
        {
        }

        public Report_Ogolem_Ogolem_ST_waski_1(Ogolem parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Height 2 covers rows 0 and 1. The width stays 273 although the last field on row 0 ends
        /// at column 154.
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
            // Data must hold at least twelve entries, each a string or null.
            object[] data = record.Data;
            TextField(8, 0, 11, 1, "O G Ó Ł E M");
            TextField(22, 0, 13, 1, "środki trwałe");
            // Column 47 carries a one-letter marker on each row, just left of the first amount at
            // column 49.
            TextField(47, 0, 1, 1, "W");
            TextField(49, 0, 15, 1, ((string)(data[0])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            TextField(65, 0, 15, 1, ((string)(data[1])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            TextField(81, 0, 15, 1, ((string)(data[2])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            TextField(97, 0, 15, 1, ((string)(data[3])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            TextField(113, 0, 15, 1, ((string)(data[4])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            TextField(129, 0, 15, 1, ((string)(data[5])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            TextField(145, 0, 6, 1, ((string)(data[6])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            // Read never reads Data[7] back.
            TextField(153, 0, 1, 1, ((string)(data[7])));
            TextField(47, 1, 1, 1, "U");
            // Row 1 reuses row 0's columns, so each amount lines up under the one above it.
            TextField(49, 1, 15, 1, ((string)(data[8])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            TextField(65, 1, 15, 1, ((string)(data[9])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            TextField(81, 1, 15, 1, ((string)(data[10])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            // Row 1 leaves column 97 empty, so Data[11] goes to column 113, under Data[4].
            TextField(113, 1, 15, 1, ((string)(data[11])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
        }

        public override void Read()
        {
            // Row 0 is read first, then row 1. Um_BO comes from row 1 column 49 here, while the
            // one-row layout reads it from row 0 column 65.
            parent.parent.v_OG_ST_WP_BO.S_Kwota_String = TextRead(49, 0, 15, 1);
            parent.parent.v_OG_ST_WP_Milaro.S_Kwota_String = TextRead(65, 0, 15, 1);
            parent.parent.v_OG_ST_WP_Roz.S_Kwota_String = TextRead(81, 0, 15, 1);
            parent.parent.v_OG_ST_UmBiez.S_Kwota_String = TextRead(97, 0, 15, 1);
            parent.parent.v_OG_ST_Brutto.S_Kwota_String = TextRead(113, 0, 15, 1);
            parent.parent.v_OG_ST_Netto.S_Kwota_String = TextRead(129, 0, 15, 1);
            // The 6-wide field at column 145 feeds S_Procent_String, matching Data[6].
            parent.parent.v_OG_ST_Um.S_Procent_String = TextRead(145, 0, 6, 1);
            parent.parent.v_OG_ST_Um_BO.S_Kwota_String = TextRead(49, 1, 15, 1);
            parent.parent.v_OG_ST_Um_Milaro.S_Kwota_String = TextRead(65, 1, 15, 1);
            parent.parent.v_OG_ST_Um_Roz.S_Kwota_String = TextRead(81, 1, 15, 1);
            parent.parent.v_OG_ST_UmNarast.S_Kwota_String = TextRead(113, 1, 15, 1);
        }
    }
}
