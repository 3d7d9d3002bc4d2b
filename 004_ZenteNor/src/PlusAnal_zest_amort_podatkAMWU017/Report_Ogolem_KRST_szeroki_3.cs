/*
 * Lays out a two-row total band with a code, a name and nine amounts, and reads the name and
 * amounts back. Generate fills row 0 from record.Data[0] to Data[11] and puts Data[12] on row 1.
 * Read stores the 60-cell name in a table reached through the Ogolem parent. The amounts go into
 * values held by that parent's parent.
 */
using System;
using KMPRuntime.Lang;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Report;

namespace ZenteNor.PlusAnal_zest_amort_podatkAMWU017
{
    public class Report_Ogolem_KRST_szeroki_3 : TextOutputForm
    {
        public Report_Ogolem_KRST_szeroki_3()
        {
        }

        public Report_Ogolem_KRST_szeroki_3(Ogolem parent)
        {
            this.parent = parent;
        }

		private Ogolem parent;

        protected override int[] GetSize()
        {
            // Generate uses rows 0 and 1, which matches the second value. The row-1 field at
            // column 0 is 272 wide and ends at column 271, inside the 273 columns.
            return new int[] { 273, 2 };
        }

        protected override void Generate(OutputRecord record) 
        {
            TextField(1, 0, 11, 1, @"O G Ó Ł E M");
            TextField(14, 0, 8, 1, (String)record.Data[0]);
            TextField(24, 0, 6, 1, (String)record.Data[1]);
            TextField(31, 0, 60, 1, (String)record.Data[2]);
            // Amount cells start at column 95 and step by 16: a 15-cell right-aligned field plus
            // one blank column. The ninth cell therefore starts at 223 and ends at 237.
            TextField(95, 0, 15, 1, (String)record.Data[3], HorizontalAlign.right);
            TextField(111, 0, 15, 1, (String)record.Data[4], HorizontalAlign.right);
            TextField(127, 0, 15, 1, (String)record.Data[5], HorizontalAlign.right);
            TextField(143, 0, 15, 1, (String)record.Data[6], HorizontalAlign.right);
            TextField(159, 0, 15, 1, (String)record.Data[7], HorizontalAlign.right);
            TextField(175, 0, 15, 1, (String)record.Data[8], HorizontalAlign.right);
            TextField(191, 0, 15, 1, (String)record.Data[9], HorizontalAlign.right);
            TextField(207, 0, 15, 1, (String)record.Data[10], HorizontalAlign.right);
            TextField(223, 0, 15, 1, (String)record.Data[11], HorizontalAlign.right);
            TextField(0, 1, 272, 1, (String)record.Data[12]);
        }

        public override void Read()
        {
            parent.tableAMSKRSTLink14.Nazwa1 = Language.ValStr(TextRead(31, 0, 60, 1), parent.tableAMSKRSTLink14.FormatNazwa1);
            parent.parent.v_S_WP_BO_KRST.S_Kwota_String = TextRead(95, 0, 15, 1);
            parent.parent.v_S_Um_BO_KRST.S_Kwota_String = TextRead(111, 0, 15, 1);
            parent.parent.v_S_WP_Milaro_KRST.S_Kwota_String = TextRead(127, 0, 15, 1);
            parent.parent.v_S_Um_Milaro_KRST.S_Kwota_String = TextRead(143, 0, 15, 1);
            parent.parent.v_S_WP_Roz_KRST.S_Kwota_String = TextRead(159, 0, 15, 1);
            parent.parent.v_S_Um_Roz_KRST.S_Kwota_String = TextRead(175, 0, 15, 1);
            parent.parent.v_S_UB_Okr_KRST.S_Kwota_String = TextRead(191, 0, 15, 1);
            parent.parent.v_S_WP_BZ_KRST.S_Kwota_String = TextRead(207, 0, 15, 1);
            parent.parent.v_S_Um_BZ_KRST.S_Kwota_String = TextRead(223, 0, 15, 1);
        }
    }
}
