/*
 * Lays out one fixed-width text line of 266 columns holding 25 fields, and parses such a line
 * back. Generate writes the strings in record.Data at set column positions. Read takes text from
 * those same positions and stores it in the matching members of the parent's
 * tableRozKoszDodZd_KOP. The two methods share only these column numbers, so the export and import
 * formats stay in step only while both lists agree.
 */
using System;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using KMPRuntime;

namespace ZenteNor.iExport_80_136 {

	public class Report_Export_RozKoszDodZd_KOP_Export_RozKoszDodZd_KOP : TextOutputForm {

		/// <summary>
		/// Gives Read its target table; only the second constructor sets it.
		/// </summary>
		private Export_RozKoszDodZd_KOP parent;

		/// <summary>
		/// Leaves parent null, so calling Read on an instance built this way throws
		/// NullReferenceException at the first use of parent.
		/// </summary>
		public Report_Export_RozKoszDodZd_KOP_Export_RozKoszDodZd_KOP() {
		}

		public Report_Export_RozKoszDodZd_KOP_Export_RozKoszDodZd_KOP(Export_RozKoszDodZd_KOP parent) {
			this.parent=parent;
		}

		/// <summary>
		/// One row of 266 columns: the last field starts at 256 and is 10 wide, so it fills columns
		/// 256 to 265.
		/// </summary>
		protected override int[] GetSize() {
			return new int[] {266, 1};
		}

		/// <summary>
		/// record.Data needs at least 25 entries, each a string or null, or the cast throws. Each
		/// field is TextField(column, row, width, height). Fields are mostly split by one blank
		/// column: Data[7] fills columns 38 to 52, and Data[8] starts at 54.
		/// </summary>
		protected override void Generate(OutputRecord record) {
			base.TextField(0, 0, 4, 1, (String)record.Data[0], TextOutputForm.HorizontalAlign.RIGHT);
			base.TextField(5, 0, 2, 1, (String)record.Data[1], TextOutputForm.HorizontalAlign.RIGHT);
			base.TextField(8, 0, 3, 1, (String)record.Data[2], TextOutputForm.HorizontalAlign.RIGHT);
			base.TextField(12, 0, 10, 1, (String)record.Data[3]);
			base.TextField(23, 0, 2, 1, (String)record.Data[4], TextOutputForm.HorizontalAlign.RIGHT);
			base.TextField(26, 0, 3, 1, (String)record.Data[5], TextOutputForm.HorizontalAlign.RIGHT);
			base.TextField(30, 0, 7, 1, (String)record.Data[6], TextOutputForm.HorizontalAlign.RIGHT);
			base.TextField(38, 0, 15, 1, (String)record.Data[7], TextOutputForm.HorizontalAlign.RIGHT);
			base.TextField(54, 0, 15, 1, (String)record.Data[8], TextOutputForm.HorizontalAlign.RIGHT);
			base.TextField(70, 0, 15, 1, (String)record.Data[9], TextOutputForm.HorizontalAlign.RIGHT);
			base.TextField(86, 0, 15, 1, (String)record.Data[10], TextOutputForm.HorizontalAlign.RIGHT);
			base.TextField(102, 0, 15, 1, (String)record.Data[11], TextOutputForm.HorizontalAlign.RIGHT);
			base.TextField(118, 0, 15, 1, (String)record.Data[12], TextOutputForm.HorizontalAlign.RIGHT);
			base.TextField(134, 0, 15, 1, (String)record.Data[13], TextOutputForm.HorizontalAlign.RIGHT);
			// Data[14] to Data[20] and Data[22] use the default alignment. No field covers columns
			// 155 to 168 or 192 to 205, so those stay unwritten.
			base.TextField(150, 0, 1, 1, (String)record.Data[14]);
			base.TextField(152, 0, 3, 1, (String)record.Data[15]);
			base.TextField(169, 0, 3, 1, (String)record.Data[16]);
			base.TextField(173, 0, 15, 1, (String)record.Data[17]);
			base.TextField(189, 0, 3, 1, (String)record.Data[18]);
			base.TextField(206, 0, 3, 1, (String)record.Data[19]);
			base.TextField(210, 0, 15, 1, (String)record.Data[20]);
			base.TextField(226, 0, 2, 1, (String)record.Data[21], TextOutputForm.HorizontalAlign.RIGHT);
			base.TextField(229, 0, 15, 1, (String)record.Data[22]);
			base.TextField(245, 0, 10, 1, (String)record.Data[23], TextOutputForm.HorizontalAlign.RIGHT);
			base.TextField(256, 0, 10, 1, (String)record.Data[24], TextOutputForm.HorizontalAlign.RIGHT);
		}

		/// <summary>
		/// The n-th assignment reads the columns Generate uses for Data[n-1]. A layout change made
		/// in only one of the two methods would shift every value that follows it.
		/// </summary>
		public override void Read() {
			parent.tableRozKoszDodZd_KOP.Rok.Rok_String	=

				TextRead(0, 0, 4, 1);

			parent.tableRozKoszDodZd_KOP.Miesiac.Miesiac_String	=

				TextRead(5, 0, 2, 1);

			parent.tableRozKoszDodZd_KOP.KRST.KRST_String	=

				TextRead(8, 0, 3, 1);

			// Some members take text through their _String setters, while these ones instead pass
			// the text to Language.ValStr along with the target's own Format member.
			parent.tableRozKoszDodZd_KOP.NrInw.S_Indeks	 = 

				Language.ValStr(TextRead(12, 0, 10, 1), parent.tableRozKoszDodZd_KOP.NrInw.FormatS_Indeks);

			parent.tableRozKoszDodZd_KOP.NrKol.Numer_String	=

				TextRead(23, 0, 2, 1);

			parent.tableRozKoszDodZd_KOP.SyZak.SY_zakladu_Z_String	=

				TextRead(26, 0, 3, 1);

			parent.tableRozKoszDodZd_KOP.SyStan.Konto_anal__String	=

				TextRead(30, 0, 7, 1);

			parent.tableRozKoszDodZd_KOP.AmBil.S_Kwota_String	=

				TextRead(38, 0, 15, 1);

			parent.tableRozKoszDodZd_KOP.AmPod.S_Kwota_String	=

				TextRead(54, 0, 15, 1);

			parent.tableRozKoszDodZd_KOP.AmNKUP.S_Kwota_String	=

				TextRead(70, 0, 15, 1);

			parent.tableRozKoszDodZd_KOP.FKAmPod.S_Kwota_String	=

				TextRead(86, 0, 15, 1);

			parent.tableRozKoszDodZd_KOP.FKAmNKUP.S_Kwota_String	=

				TextRead(102, 0, 15, 1);

			parent.tableRozKoszDodZd_KOP.KOP_FK_AmPod.S_Kwota_String	=

				TextRead(118, 0, 15, 1);

			parent.tableRozKoszDodZd_KOP.KOP_FK_AmNKUP.S_Kwota_String	=

				TextRead(134, 0, 15, 1);

			parent.tableRozKoszDodZd_KOP.WEdycji_String	=

				TextRead(150, 0, 1, 1);

			// The KontoMPKSKUP and KontoMPKNSKUP formats live on the table itself, not on a nested
			// member.
			parent.tableRozKoszDodZd_KOP.KontoMPKSKUP	 = 

				Language.ValStr(TextRead(152, 0, 3, 1), parent.tableRozKoszDodZd_KOP.FormatKontoMPKSKUP);

			parent.tableRozKoszDodZd_KOP.GrZdSKUP.Symb_GRZ	 = 

				Language.ValStr(TextRead(169, 0, 3, 1), parent.tableRozKoszDodZd_KOP.GrZdSKUP.FormatSymb_GRZ);

			parent.tableRozKoszDodZd_KOP.SyZdarzSKUP.SYMB_Zdarzenia	 = 

				Language.ValStr(TextRead(173, 0, 15, 1), parent.tableRozKoszDodZd_KOP.SyZdarzSKUP.FormatSYMB_Zdarzenia);

			parent.tableRozKoszDodZd_KOP.KontoMPKNSKUP	 = 

				Language.ValStr(TextRead(189, 0, 3, 1), parent.tableRozKoszDodZd_KOP.FormatKontoMPKNSKUP);

			parent.tableRozKoszDodZd_KOP.GrZdNSKUP.Symb_GRZ	 = 

				Language.ValStr(TextRead(206, 0, 3, 1), parent.tableRozKoszDodZd_KOP.GrZdNSKUP.FormatSymb_GRZ);

			parent.tableRozKoszDodZd_KOP.SyZdarzNSKUP.SYMB_Zdarzenia	 = 

				Language.ValStr(TextRead(210, 0, 15, 1), parent.tableRozKoszDodZd_KOP.SyZdarzNSKUP.FormatSYMB_Zdarzenia);

			parent.tableRozKoszDodZd_KOP.LiczFK_String	=

				TextRead(226, 0, 2, 1);

			parent.tableRozKoszDodZd_KOP.NrDowFK.Nr_dokumentu_1	 = 

				Language.ValStr(TextRead(229, 0, 15, 1), parent.tableRozKoszDodZd_KOP.NrDowFK.FormatNr_dokumentu_1);

			// The last two 10-wide fields start at 245 and 256, which ends the line at column 265.
			parent.tableRozKoszDodZd_KOP.Zestaw_SKUP_String	=

				TextRead(245, 0, 10, 1);

			parent.tableRozKoszDodZd_KOP.Zestaw_NKUP_String	=

				TextRead(256, 0, 10, 1);

		}
	}
}
