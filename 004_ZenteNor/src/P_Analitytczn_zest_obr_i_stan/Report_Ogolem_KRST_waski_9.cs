/*
 * Lays out a three-row, 273-column band of totals and reads its amounts back into the parent
 * program's sum variables. Unlike the group band, it has no fixed second label and no full-width
 * first row: Data[0] and Data[1] sit after the label, and only Data[12] spans the full width on
 * the last row. Amounts are right-aligned 15-wide columns at 75, 91, 107, 123 and 139. Read writes
 * them through parent.parent and also writes the row 1 name back into a table held directly on
 * parent.
 */
namespace ZenteNor.P_Analitytczn_zest_obr_i_stan {
	using KMPRuntime.Lang;

	public class Report_Ogolem_KRST_waski_9 : KMPRuntime.Report.TextOutputForm {
		private Ogolem parent;
		public Report_Ogolem_KRST_waski_9() {
		}
		public Report_Ogolem_KRST_waski_9(Ogolem parent) {
			this.parent = parent;
		}
		/// <summary>
		/// Three rows, for y values 0 to 2.
		/// </summary>
		protected override int[] GetSize() { return new int[]{ 273, 3 ,  }; }
		protected override void Generate(KMPRuntime.Report.OutputRecord record) {
			TextField(2, 0, 11, 1, "O G Ó Ł E M");
			TextField(16, 0, 8, 1, (string)record.Data[0]);
			TextField(26, 0, 6, 1, (string)record.Data[1]);
			TextField(75, 0, 15, 1, (string)record.Data[2], HorizontalAlign.RIGHT);
			TextField(91, 0, 15, 1, (string)record.Data[3], HorizontalAlign.RIGHT);
			TextField(107, 0, 15, 1, (string)record.Data[4], HorizontalAlign.RIGHT);
			TextField(123, 0, 15, 1, (string)record.Data[5], HorizontalAlign.RIGHT);
			TextField(139, 0, 15, 1, (string)record.Data[6], HorizontalAlign.RIGHT);
			// Row 1 leaves column 123 empty, so Read has no value to take from that position.
			TextField(2, 1, 60, 1, (string)record.Data[7]);
			TextField(75, 1, 15, 1, (string)record.Data[8], HorizontalAlign.RIGHT);
			TextField(91, 1, 15, 1, (string)record.Data[9], HorizontalAlign.RIGHT);
			TextField(107, 1, 15, 1, (string)record.Data[10], HorizontalAlign.RIGHT);
			TextField(139, 1, 15, 1, (string)record.Data[11], HorizontalAlign.RIGHT);
			TextField(0, 2, 272, 1, (string)record.Data[12]);
		}
		public override void Read() {
			parent.parent. v_S_WP_BO_KRST . S_Kwota_String = TextRead(75, 0, 15, 1);
			parent.parent. v_S_WP_Milaro_KRST . S_Kwota_String = TextRead(91, 0, 15, 1);
			parent.parent. v_S_WP_Roz_KRST . S_Kwota_String = TextRead(107, 0, 15, 1);
			parent.parent. v_S_UB_Okr_KRST . S_Kwota_String = TextRead(123, 0, 15, 1);
			parent.parent. v_S_WP_BZ_KRST . S_Kwota_String = TextRead(139, 0, 15, 1);
			// The name is passed through Language.ValStr with the table's FormatNazwa1 before
			// assignment. The amount columns are assigned as raw text to S_Kwota_String.
			parent.tableAMSKRSTLink14 . Nazwa1 = Language.ValStr(TextRead(2, 1, 60, 1), parent.tableAMSKRSTLink14 . FormatNazwa1);
			parent.parent. v_S_Um_BO_KRST . S_Kwota_String = TextRead(75, 1, 15, 1);
			// The column at 91 is read into v_S_Um_Milaro_KRST, and the next line reads
			// column 107 into v_S_Um_Roz_KRST.
			parent.parent. v_S_Um_Milaro_KRST . S_Kwota_String = TextRead(91, 1, 15, 1);
			parent.parent. v_S_Um_Roz_KRST . S_Kwota_String = TextRead(107, 1, 15, 1);
			parent.parent. v_S_Um_BZ_KRST . S_Kwota_String = TextRead(139, 1, 15, 1);
		}
	}
}
