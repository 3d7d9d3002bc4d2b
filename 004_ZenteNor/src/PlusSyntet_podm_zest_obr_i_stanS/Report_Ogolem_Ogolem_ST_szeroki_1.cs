using KMPRuntime.Report;

using RalsaDex;
using System.Windows.Forms;

namespace ZenteNor.PlusSyntet_podm_zest_obr_i_stanS
{
    public class Report_Ogolem_Ogolem_ST_szeroki_1 : KMPRuntime.Report.TextOutputForm
    {
        /// <summary>
        /// Only the one-argument constructor sets this field, and Read dereferences it twice, so an
        /// instance built with the parameterless constructor fails in Read with a null reference.
        /// </summary>
        private Ogolem parent;

        public Report_Ogolem_Ogolem_ST_szeroki_1()
        {
        }

        public Report_Ogolem_Ogolem_ST_szeroki_1(Ogolem parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Width 273, height 1. The last field starts at column 217 and is 1 wide, so it ends at
        /// 218, inside that width.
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
            // Data needs at least twelve entries, each a string or null; any other type makes the
            // casts below throw.
            object[] data = record.Data;
            TextField(8, 0, 11, 1, "O G Ó Ł E M");
            TextField(22, 0, 13, 1, "środki trwałe");
            // Amounts start every 16 columns from 49 (49, 65, 81 … 193), so each 15-wide field is
            // followed by one blank column.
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
            // Read stores this 6-wide field into S_Procent_String.
            TextField(209, 0, 6, 1, ((string)(data[10])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            // Read never reads this one-character field, so it is output only.
            TextField(217, 0, 1, 1, ((string)(data[11])));
        }

        public override void Read()
        {
            // Columns 49 and 65 go to WP_BO and Um_BO, so each pair sits side by side on one row
            // here.
            parent.parent.v_OG_ST_WP_BO.S_Kwota_String = TextRead(49, 0, 15, 1);
            parent.parent.v_OG_ST_Um_BO.S_Kwota_String = TextRead(65, 0, 15, 1);
            parent.parent.v_OG_ST_WP_Milaro.S_Kwota_String = TextRead(81, 0, 15, 1);
            parent.parent.v_OG_ST_Um_Milaro.S_Kwota_String = TextRead(97, 0, 15, 1);
            parent.parent.v_OG_ST_WP_Roz.S_Kwota_String = TextRead(113, 0, 15, 1);
            parent.parent.v_OG_ST_Um_Roz.S_Kwota_String = TextRead(129, 0, 15, 1);
            parent.parent.v_OG_ST_UmBiez.S_Kwota_String = TextRead(145, 0, 15, 1);
            parent.parent.v_OG_ST_Brutto.S_Kwota_String = TextRead(161, 0, 15, 1);
            parent.parent.v_OG_ST_UmNarast.S_Kwota_String = TextRead(177, 0, 15, 1);
            parent.parent.v_OG_ST_Netto.S_Kwota_String = TextRead(193, 0, 15, 1);
            parent.parent.v_OG_ST_Um.S_Procent_String = TextRead(209, 0, 6, 1);
        }
    }
}
