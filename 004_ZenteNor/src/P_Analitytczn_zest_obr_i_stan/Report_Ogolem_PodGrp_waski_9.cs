/*
 * Lays out a three-row, 273-column band of subgroup totals and reads the amounts and name back.
 * The fixed labels are followed by a 2-wide, right-aligned Data[0]. This shifts every later index
 * down by one compared with the KRST band, ending at Data[11] on the full-width last row. Read
 * sends the amounts through parent.parent but writes the row 1 name into tableSPodGrLink8 on
 * parent itself.
 */
namespace ZenteNor.P_Analitytczn_zest_obr_i_stan {
	using KMPRuntime.Lang;

	public class Report_Ogolem_PodGrp_waski_9 : KMPRuntime.Report.TextOutputForm {
		private Ogolem parent;
		public Report_Ogolem_PodGrp_waski_9() {
		}
		public Report_Ogolem_PodGrp_waski_9(Ogolem parent) {
			this.parent = parent;
		}
		protected override int[] GetSize() { return new int[]{ 273, 3 ,  }; }
		protected override void Generate(KMPRuntime.Report.OutputRecord record) {
			TextField(2, 0, 11, 1, "O G Ó Ł E M");
			TextField(16, 0, 8, 1, "PODGRUPA");
			// Only two columns are reserved here, between the label ending before column 24 and
			// the amounts block.
			TextField(26, 0, 2, 1, (string)record.Data[0], HorizontalAlign.RIGHT);
			TextField(75, 0, 15, 1, (string)record.Data[1], HorizontalAlign.RIGHT);
			TextField(91, 0, 15, 1, (string)record.Data[2], HorizontalAlign.RIGHT);
			TextField(107, 0, 15, 1, (string)record.Data[3], HorizontalAlign.RIGHT);
			TextField(123, 0, 15, 1, (string)record.Data[4], HorizontalAlign.RIGHT);
			TextField(139, 0, 15, 1, (string)record.Data[5], HorizontalAlign.RIGHT);
			TextField(2, 1, 60, 1, (string)record.Data[6]);
			TextField(75, 1, 15, 1, (string)record.Data[7], HorizontalAlign.RIGHT);
			TextField(91, 1, 15, 1, (string)record.Data[8], HorizontalAlign.RIGHT);
			TextField(107, 1, 15, 1, (string)record.Data[9], HorizontalAlign.RIGHT);
			TextField(139, 1, 15, 1, (string)record.Data[10], HorizontalAlign.RIGHT);
			TextField(0, 2, 272, 1, (string)record.Data[11]);
		}
		public override void Read() {
			parent.parent. v_S_WP_BO_PodGrp . S_Kwota_String = TextRead(75, 0, 15, 1);
			parent.parent. v_S_WP_Milaro_PodGrp . S_Kwota_String = TextRead(91, 0, 15, 1);
			parent.parent. v_S_WP_Roz_PodGrp . S_Kwota_String = TextRead(107, 0, 15, 1);
			parent.parent. v_S_UB_Okr_PodGrp . S_Kwota_String = TextRead(123, 0, 15, 1);
			parent.parent. v_S_WP_BZ_PodGrp . S_Kwota_String = TextRead(139, 0, 15, 1);
			// The name goes into the nested Nazwa.S_Opis through Language.ValStr, using that
			// field's own format.
			parent.tableSPodGrLink8 . Nazwa . S_Opis = Language.ValStr(TextRead(2, 1, 60, 1), parent.tableSPodGrLink8 . Nazwa . FormatS_Opis);
			parent.parent. v_S_Um_BO_PodGrp . S_Kwota_String = TextRead(75, 1, 15, 1);
			parent.parent. v_S_Um_Milaro_PodGrp . S_Kwota_String = TextRead(91, 1, 15, 1);
			parent.parent. v_S_Um_Roz_PodGrp . S_Kwota_String = TextRead(107, 1, 15, 1);
			parent.parent. v_S_Um_BZ_PodGrp . S_Kwota_String = TextRead(139, 1, 15, 1);
		}
	}
}
