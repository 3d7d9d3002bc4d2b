/*
 * Lays out the boxed three-row band carrying the nine overall totals and reads them back into the
 * matching values. Generate puts record.Data[0] to Data[8] into nine amount cells on row 1,
 * between rule lines on rows 0 and 2. Read copies the text of each cell into the S_Kwota_String of
 * one value held by the Ogolem parent's own parent.
 */
using System;
using KMPRuntime.Lang;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Report;

namespace ZenteNor.PlusAnal_zest_amort_podatkAMWU017
{
    public class Report_Ogolem_wydruk_szeroki_4 : TextOutputForm
    {
        public Report_Ogolem_wydruk_szeroki_4()
        {
        }

        public Report_Ogolem_wydruk_szeroki_4(Ogolem parent)
        {
            this.parent = parent;
        }

		/// <summary>
		/// This is null after the parameterless constructor. Read needs both it and its own parent
		/// to be set.
		/// </summary>
		private Ogolem parent;

        protected override int[] GetSize()
        {
            return new int[] { 273, 3 };
        }

        protected override void Generate(OutputRecord record) 
        {
            TextField(0, 0, 241, 1, @"|-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
            TextField(0, 1, 13, 1, @"| O G Ó Ł E M");
            TextField(16, 1, 11, 1, @"W Y D R U K");
            // Unlike the other wide bands, this one has no code or name, so Data[0] is already the
            // first amount. The nine cells sit at 95 plus a multiple of 16, each 15 wide and
            // right-aligned.
            TextField(95, 1, 15, 1, (String)record.Data[0], HorizontalAlign.right);
            TextField(111, 1, 15, 1, (String)record.Data[1], HorizontalAlign.right);
            TextField(127, 1, 15, 1, (String)record.Data[2], HorizontalAlign.right);
            TextField(143, 1, 15, 1, (String)record.Data[3], HorizontalAlign.right);
            TextField(159, 1, 15, 1, (String)record.Data[4], HorizontalAlign.right);
            TextField(175, 1, 15, 1, (String)record.Data[5], HorizontalAlign.right);
            TextField(191, 1, 15, 1, (String)record.Data[6], HorizontalAlign.right);
            TextField(207, 1, 15, 1, (String)record.Data[7], HorizontalAlign.right);
            TextField(223, 1, 15, 1, (String)record.Data[8], HorizontalAlign.right);
            // The last amount cell ends at column 237. The bar at 240 is the final cell of the
            // 241-cell rule lines and closes the box.
            TextField(240, 1, 1, 1, @"|");
            TextField(0, 2, 241, 1, @"|-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
        }

        public override void Read()
        {
            parent.parent.v_S_WP_BO_Przeds.S_Kwota_String = TextRead(95, 1, 15, 1);
            parent.parent.v_S_Um_BO_Przeds.S_Kwota_String = TextRead(111, 1, 15, 1);
            parent.parent.v_S_WP_Milaro_Przeds.S_Kwota_String = TextRead(127, 1, 15, 1);
            parent.parent.v_S_Um_Milaro_Przeds.S_Kwota_String = TextRead(143, 1, 15, 1);
            parent.parent.v_S_WP_Roz_Przeds.S_Kwota_String = TextRead(159, 1, 15, 1);
            parent.parent.v_S_Um_Roz_Przeds.S_Kwota_String = TextRead(175, 1, 15, 1);
            parent.parent.v_S_UB_Okr_Przeds.S_Kwota_String = TextRead(191, 1, 15, 1);
            parent.parent.v_S_WP_BZ_Przeds.S_Kwota_String = TextRead(207, 1, 15, 1);
            parent.parent.v_S_Um_BZ_Przeds.S_Kwota_String = TextRead(223, 1, 15, 1);
        }
    }
}
