/*
 * Lays out a two-row subgroup total band and reads its name and nine amounts back. Generate writes
 * a literal label and twelve record.Data entries, indices 0 to 11, on rows 0 and 1. Read stores
 * the name cell in the description of a table reached through the Ogolem parent. The amount cells
 * go into values of that parent's parent.
 */
using System;
using KMPRuntime.Lang;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Report;

namespace ZenteNor.PlusAnal_zest_amort_podatkAMWU017
{
    public class Report_Ogolem_PodGrp_szeroki_3 : TextOutputForm
    {
        public Report_Ogolem_PodGrp_szeroki_3()
        {
        }

        public Report_Ogolem_PodGrp_szeroki_3(Ogolem parent)
        {
            this.parent = parent;
        }

		private Ogolem parent;

        protected override int[] GetSize()
        {
            return new int[] { 273, 2 };
        }

        protected override void Generate(OutputRecord record) 
        {
            TextField(1, 0, 11, 1, @"O G Ó Ł E M");
            TextField(14, 0, 8, 1, @"PODGRUPA");
            // The subgroup code gets only two right-aligned cells at column 24. Unlike the name
            // that follows it, Read never takes it back.
            TextField(24, 0, 2, 1, (String)record.Data[0], HorizontalAlign.right);
            TextField(31, 0, 60, 1, (String)record.Data[1]);
            TextField(95, 0, 15, 1, (String)record.Data[2], HorizontalAlign.right);
            TextField(111, 0, 15, 1, (String)record.Data[3], HorizontalAlign.right);
            TextField(127, 0, 15, 1, (String)record.Data[4], HorizontalAlign.right);
            TextField(143, 0, 15, 1, (String)record.Data[5], HorizontalAlign.right);
            TextField(159, 0, 15, 1, (String)record.Data[6], HorizontalAlign.right);
            TextField(175, 0, 15, 1, (String)record.Data[7], HorizontalAlign.right);
            TextField(191, 0, 15, 1, (String)record.Data[8], HorizontalAlign.right);
            TextField(207, 0, 15, 1, (String)record.Data[9], HorizontalAlign.right);
            TextField(223, 0, 15, 1, (String)record.Data[10], HorizontalAlign.right);
            TextField(0, 1, 272, 1, (String)record.Data[11]);
        }

        public override void Read()
        {
            // The name text passes through Language.ValStr with the target's FormatS_Opis before
            // it is stored. The 60-cell width read here matches the field Generate wrote at column
            // 31.
            parent.tableSPodGrLink8.Nazwa.S_Opis = Language.ValStr(TextRead(31, 0, 60, 1), parent.tableSPodGrLink8.Nazwa.FormatS_Opis);
            // Each amount goes in as a string to the matching S_Kwota_String, in Data order 2 to
            // 10. Reordering the fields in Generate changes which value each cell feeds.
            parent.parent.v_S_WP_BO_PodGrp.S_Kwota_String = TextRead(95, 0, 15, 1);
            parent.parent.v_S_Um_BO_PodGrp.S_Kwota_String = TextRead(111, 0, 15, 1);
            parent.parent.v_S_WP_Milaro_PodGrp.S_Kwota_String = TextRead(127, 0, 15, 1);
            parent.parent.v_S_Um_Milaro_PodGrp.S_Kwota_String = TextRead(143, 0, 15, 1);
            parent.parent.v_S_WP_Roz_PodGrp.S_Kwota_String = TextRead(159, 0, 15, 1);
            parent.parent.v_S_Um_Roz_PodGrp.S_Kwota_String = TextRead(175, 0, 15, 1);
            parent.parent.v_S_UB_Okr_PodGrp.S_Kwota_String = TextRead(191, 0, 15, 1);
            parent.parent.v_S_WP_BZ_PodGrp.S_Kwota_String = TextRead(207, 0, 15, 1);
            parent.parent.v_S_Um_BZ_PodGrp.S_Kwota_String = TextRead(223, 0, 15, 1);
        }
    }
}
