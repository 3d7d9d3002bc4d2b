/*
 * Maps one row of a parent export's table to a single 244-column fixed-width text line and back.
 * Generate places 23 string values from an output record at fixed columns, and Read takes text
 * from the same columns and assigns it to the parent's table fields. Each column, width and order
 * in one method must match the other, or a written line would read back into the wrong fields.
 */
using KMPRuntime.Report;
using KMPRuntime.Lang;
using KMPRuntime.Database;


namespace ZenteNor.iExport_150_211
{
	public class Report_Export_RozKosz_KOP_Export_RozKosz_KOP : TextOutputForm
	{
		/// <summary>
		/// Table owner that Read writes into; only the second constructor sets it.
		/// </summary>
		Export_RozKosz_KOP parent;

		/// <summary>
		/// Leaves parent null, so calling Read on an instance built here throws at its first
		/// assignment.
		/// </summary>
		public Report_Export_RozKosz_KOP_Export_RozKosz_KOP()
		{
		}

		public Report_Export_RozKosz_KOP_Export_RozKosz_KOP(Export_RozKosz_KOP parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			// 244 columns by one row: the last field starts at 229 and is 15 wide, and 229 + 15 =
			// 244.
			return new int[] {244, 1};
		}

		protected override void Generate(OutputRecord record)
		{
			// Data must hold at least 23 entries, indices 0 to 22, each a string or null, or the
			// cast throws. Fields are divided by one blank column: columns 0 to 3 here, then the
			// next field at 5.
			TextField(0, 0, 4, 1, (string) record.Data[0], HorizontalAlign.Center);
			TextField(5, 0, 2, 1, (string) record.Data[1], HorizontalAlign.Center);
			TextField(8, 0, 3, 1, (string) record.Data[2], HorizontalAlign.Center);
			TextField(12, 0, 10, 1, (string) record.Data[3]);
			TextField(23, 0, 2, 1, (string) record.Data[4], HorizontalAlign.Center);
			TextField(26, 0, 3, 1, (string) record.Data[5], HorizontalAlign.Center);
			TextField(30, 0, 7, 1, (string) record.Data[6], HorizontalAlign.Center);
			TextField(38, 0, 15, 1, (string) record.Data[7], HorizontalAlign.Center);
			TextField(54, 0, 15, 1, (string) record.Data[8], HorizontalAlign.Center);
			TextField(70, 0, 15, 1, (string) record.Data[9], HorizontalAlign.Center);
			TextField(86, 0, 15, 1, (string) record.Data[10], HorizontalAlign.Center);
			TextField(102, 0, 15, 1, (string) record.Data[11], HorizontalAlign.Center);
			TextField(118, 0, 15, 1, (string) record.Data[12], HorizontalAlign.Center);
			TextField(134, 0, 15, 1, (string) record.Data[13], HorizontalAlign.Center);
			TextField(150, 0, 1, 1, (string) record.Data[14]);
			// This ends at column 154 and the next field begins at 169, so columns 155 to 168 stay
			// blank; the same gap follows at 192 to 205.
			TextField(152, 0, 3, 1, (string) record.Data[15]);
			TextField(169, 0, 3, 1, (string) record.Data[16]);
			TextField(173, 0, 15, 1, (string) record.Data[17]);
			TextField(189, 0, 3, 1, (string) record.Data[18]);
			TextField(206, 0, 3, 1, (string) record.Data[19]);
			TextField(210, 0, 15, 1, (string) record.Data[20]);
			TextField(226, 0, 2, 1, (string) record.Data[21], HorizontalAlign.Center);
			TextField(229, 0, 15, 1, (string) record.Data[22]);
		}

		public override void Read()
		{
			parent.tableRozKosz_KOP.Rok.Rok_String = TextRead(0, 0, 4, 1);
			parent.tableRozKosz_KOP.Miesiac.Miesiac_String = TextRead(5, 0, 2, 1);
			parent.tableRozKosz_KOP.KRST.KRST_String = TextRead(8, 0, 3, 1);
			// Targets without a string setter get the raw text through Language.ValStr with that
			// target's own format member.
			parent.tableRozKosz_KOP.NrInw.S_Indeks = Language.ValStr(TextRead(12, 0, 10, 1), parent.tableRozKosz_KOP.NrInw.FormatS_Indeks);
			parent.tableRozKosz_KOP.NrKol.Numer_String = TextRead(23, 0, 2, 1);
			parent.tableRozKosz_KOP.SyZak.SY_zakladu_Z_String = TextRead(26, 0, 3, 1);
			parent.tableRozKosz_KOP.SyStan.Konto_anal__String = TextRead(30, 0, 7, 1);
			parent.tableRozKosz_KOP.AmBil.S_Kwota_String = TextRead(38, 0, 15, 1);
			parent.tableRozKosz_KOP.AmPod.S_Kwota_String = TextRead(54, 0, 15, 1);
			parent.tableRozKosz_KOP.AmNKUP.S_Kwota_String = TextRead(70, 0, 15, 1);
			parent.tableRozKosz_KOP.FKAmPOd.S_Kwota_String = TextRead(86, 0, 15, 1);
			parent.tableRozKosz_KOP.FKAmNKUP.S_Kwota_String = TextRead(102, 0, 15, 1);
			parent.tableRozKosz_KOP.KOPFKAmPod.S_Kwota_String = TextRead(118, 0, 15, 1);
			parent.tableRozKosz_KOP.KOPFKAmNKUP.S_Kwota_String = TextRead(134, 0, 15, 1);
			parent.tableRozKosz_KOP.WEdycji_String = TextRead(150, 0, 1, 1);
			parent.tableRozKosz_KOP.MPKSKUP = Language.ValStr(TextRead(152, 0, 3, 1), parent.tableRozKosz_KOP.FormatMPKSKUP);
			parent.tableRozKosz_KOP.GrZdSKUP.Symb_GRZ = Language.ValStr(TextRead(169, 0, 3, 1), parent.tableRozKosz_KOP.GrZdSKUP.FormatSymb_GRZ);
			parent.tableRozKosz_KOP.SyZdarzSKUP.SYMB_Zdarzenia = Language.ValStr(TextRead(173, 0, 15, 1), parent.tableRozKosz_KOP.SyZdarzSKUP.FormatSYMB_Zdarzenia);
			parent.tableRozKosz_KOP.MPKNSKUP = Language.ValStr(TextRead(189, 0, 3, 1), parent.tableRozKosz_KOP.FormatMPKNSKUP);
			parent.tableRozKosz_KOP.GrZdNSKUP.Symb_GRZ = Language.ValStr(TextRead(206, 0, 3, 1), parent.tableRozKosz_KOP.GrZdNSKUP.FormatSymb_GRZ);
			parent.tableRozKosz_KOP.SyZdarzNSKUP.SYMB_Zdarzenia = Language.ValStr(TextRead(210, 0, 15, 1), parent.tableRozKosz_KOP.SyZdarzNSKUP.FormatSYMB_Zdarzenia);
			parent.tableRozKosz_KOP.LiczFK_String = TextRead(226, 0, 2, 1);
			parent.tableRozKosz_KOP.NrDowFK.Nr_dokumentu_1 = Language.ValStr(TextRead(229, 0, 15, 1), parent.tableRozKosz_KOP.NrDowFK.FormatNr_dokumentu_1);
		}
	}
}
