/*
 * Lays out a narrower boxed four-row band with the nine overall totals split over two rows, and
 * reads them back. Generate fills rows 1 and 2 between rule lines on rows 0 and 3, and closes each
 * row with bars at columns 0 and 156. Read maps each cell to one value of the Ogolem parent's
 * parent.
 */
using System;
using KMPRuntime.Lang;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Report;

namespace ZenteNor.PlusAnal_zest_amort_podatkAMWU017
{
    public class Report_Ogolem_wydruk_waski_4 : TextOutputForm
    {
        public Report_Ogolem_wydruk_waski_4()
        {
        }

        public Report_Ogolem_wydruk_waski_4(Ogolem parent)
        {
            this.parent = parent;
        }

		private Ogolem parent;

        protected override int[] GetSize()
        {
            return new int[] { 273, 4 };
        }

        protected override void Generate(OutputRecord record) 
        {
            TextField(0, 0, 157, 1, @"|-----------------------------------------------------------------------------------------------------------------------------------------------------------|");
            TextField(0, 1, 13, 1, @"| O G Ó Ł E M");
            TextField(16, 1, 11, 1, @"W Y D R U K");
            // Row 1 takes Data[0] to Data[4] at columns 75 to 139 in steps of 16, and Read stores
            // them as the WP values and UB_Okr. The wide band instead orders Data with WP and Um
            // values alternating.
            TextField(75, 1, 15, 1, (String)record.Data[0], HorizontalAlign.right);
            TextField(91, 1, 15, 1, (String)record.Data[1], HorizontalAlign.right);
            TextField(107, 1, 15, 1, (String)record.Data[2], HorizontalAlign.right);
            TextField(123, 1, 15, 1, (String)record.Data[3], HorizontalAlign.right);
            TextField(139, 1, 15, 1, (String)record.Data[4], HorizontalAlign.right);
            TextField(156, 1, 1, 1, @"|");
            TextField(0, 2, 1, 1, @"|");
            TextField(75, 2, 15, 1, (String)record.Data[5], HorizontalAlign.right);
            TextField(91, 2, 15, 1, (String)record.Data[6], HorizontalAlign.right);
            TextField(107, 2, 15, 1, (String)record.Data[7], HorizontalAlign.right);
            // Row 2 leaves the cell at column 123 blank, so Data[8] lands under the fifth column.
            // Only four Um values are read back from this row.
            TextField(139, 2, 15, 1, (String)record.Data[8], HorizontalAlign.right);
            TextField(156, 2, 1, 1, @"|");
            TextField(0, 3, 157, 1, @"|-----------------------------------------------------------------------------------------------------------------------------------------------------------|");
        }

        public override void Read()
        {
            // Both rows use the same column numbers, so the row argument alone decides whether a
            // cell feeds a WP or an Um value.
            parent.parent.v_S_WP_BO_Przeds.S_Kwota_String = TextRead(75, 1, 15, 1);
            parent.parent.v_S_WP_Milaro_Przeds.S_Kwota_String = TextRead(91, 1, 15, 1);
            parent.parent.v_S_WP_Roz_Przeds.S_Kwota_String = TextRead(107, 1, 15, 1);
            parent.parent.v_S_UB_Okr_Przeds.S_Kwota_String = TextRead(123, 1, 15, 1);
            parent.parent.v_S_WP_BZ_Przeds.S_Kwota_String = TextRead(139, 1, 15, 1);
            parent.parent.v_S_Um_BO_Przeds.S_Kwota_String = TextRead(75, 2, 15, 1);
            parent.parent.v_S_Um_Milaro_Przeds.S_Kwota_String = TextRead(91, 2, 15, 1);
            parent.parent.v_S_Um_Roz_Przeds.S_Kwota_String = TextRead(107, 2, 15, 1);
            parent.parent.v_S_Um_BZ_Przeds.S_Kwota_String = TextRead(139, 2, 15, 1);
        }
    }
}
