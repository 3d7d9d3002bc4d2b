/*
 * Lays out a three-row group-total band in a 273-column text report and reads its amounts back.
 * Generate writes record.Data entries into fixed cells, with full-width lines from Data[0] and
 * Data[12] above and below. Read takes the text of the same nine amount cells and stores it in
 * fields of the owning Ogolem's own parent. The two methods agree only through shared column
 * numbers, so moving a field in one needs the same change in the other.
 */
using System;
using KMPRuntime.Lang;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Report;

namespace ZenteNor.PlusAnal_zest_amort_podatkAMWU017
{
    public class Report_Ogolem_Grupa_szeroki_4 : TextOutputForm
    {
        public Report_Ogolem_Grupa_szeroki_4()
        {
        }

        public Report_Ogolem_Grupa_szeroki_4(Ogolem parent)
        {
            this.parent = parent;
        }

		/// <summary>
		/// Only the second constructor sets this. Read goes through parent.parent, so an instance
		/// made with the parameterless constructor cannot be read.
		/// </summary>
		private Ogolem parent;

        protected override int[] GetSize()
        {
            return new int[] { 273, 3 };
        }

        protected override void Generate(OutputRecord record) 
        {
            // Data must hold at least 13 entries, indices 0 to 12. Each cast fails on a non-string
            // element, while a null element passes.
            TextField(0, 0, 272, 1, (String)record.Data[0]);
            TextField(1, 1, 11, 1, @"O G Ó Ł E M");
            TextField(14, 1, 9, 1, @"G R U P A");
            TextField(24, 1, 6, 1, (String)record.Data[1]);
            TextField(31, 1, 60, 1, (String)record.Data[2]);
            TextField(95, 1, 15, 1, (String)record.Data[3], HorizontalAlign.right);
            TextField(111, 1, 15, 1, (String)record.Data[4], HorizontalAlign.right);
            TextField(127, 1, 15, 1, (String)record.Data[5], HorizontalAlign.right);
            TextField(143, 1, 15, 1, (String)record.Data[6], HorizontalAlign.right);
            TextField(159, 1, 15, 1, (String)record.Data[7], HorizontalAlign.right);
            TextField(175, 1, 15, 1, (String)record.Data[8], HorizontalAlign.right);
            TextField(191, 1, 15, 1, (String)record.Data[9], HorizontalAlign.right);
            TextField(207, 1, 15, 1, (String)record.Data[10], HorizontalAlign.right);
            TextField(223, 1, 15, 1, (String)record.Data[11], HorizontalAlign.right);
            TextField(0, 2, 272, 1, (String)record.Data[12]);
        }

        public override void Read()
        {
            parent.parent.v_S_WP_BO_Grp.S_Kwota_String = TextRead(95, 1, 15, 1);
            parent.parent.v_S_Um_BO_Grp.S_Kwota_String = TextRead(111, 1, 15, 1);
            parent.parent.v_S_WP_Milaro_Grp.S_Kwota_String = TextRead(127, 1, 15, 1);
            parent.parent.v_S_Um_Milaro_Grp.S_Kwota_String = TextRead(143, 1, 15, 1);
            parent.parent.v_S_WP_Roz_Grp.S_Kwota_String = TextRead(159, 1, 15, 1);
            parent.parent.v_S_Um_Roz_Grp.S_Kwota_String = TextRead(175, 1, 15, 1);
            parent.parent.v_S_UB_Okr_Grp.S_Kwota_String = TextRead(191, 1, 15, 1);
            parent.parent.v_S_WP_BZ_Grp.S_Kwota_String = TextRead(207, 1, 15, 1);
            parent.parent.v_S_Um_BZ_Grp.S_Kwota_String = TextRead(223, 1, 15, 1);
        }
    }
}
