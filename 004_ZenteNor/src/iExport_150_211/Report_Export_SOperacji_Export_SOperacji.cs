/*
 * Maps one 166-column text line to six fixed-width fields: Generate writes record values at set
 * column spans and Read parses the same spans into the parent's tableSOperacji, so the offsets
 * must match in both.
 */
using System;
using KMPRuntime.Report;
using KMPRuntime.Lang;

namespace ZenteNor.iExport_150_211 {
public class Report_Export_SOperacji_Export_SOperacji : TextOutputForm {
	private Export_SOperacji parent = null;

	public Report_Export_SOperacji_Export_SOperacji() : base() {
	}

	public Report_Export_SOperacji_Export_SOperacji(Export_SOperacji parent) : base() {
		this.parent = parent;
	}

	/// <summary>
	/// 166 is where the last field ends, 106 plus 60, on one row.
	/// </summary>
	protected override int[] GetSize() {
		int[] s = new int[2];
		s[0] = 166;
		s[1] = 1;
		return s;
	}

	/// <summary>
	/// One blank column separates the fields, e.g. columns 0–3, then 5–10.
	/// </summary>
	protected override void Generate(OutputRecord record) {
		TextField(0, 0, 4, 1, (string)record.Data[0], HorizontalAlign.Left);
		TextField(5, 0, 6, 1, (string)record.Data[1]);
		TextField(12, 0, 30, 1, (string)record.Data[2]);
		TextField(43, 0, 1, 1, (string)record.Data[3]);
		TextField(45, 0, 60, 1, (string)record.Data[4]);
		TextField(106, 0, 60, 1, (string)record.Data[5]);
	}

	/// <summary>
	/// Requires the parent constructor, since each line dereferences parent; the year is stored
	/// raw, the rest via ValStr with the field's format.
	/// </summary>
	public override void Read() {
		parent.tableSOperacji.Rok.Rok_String = 	TextRead(0, 0, 4, 1);
		parent.tableSOperacji.SyOper.SySlownik = Language.ValStr(TextRead(5, 0, 6, 1), parent.tableSOperacji.SyOper.FormatSySlownik);
		parent.tableSOperacji.NaOper.nazwa_1 = 	Language.ValStr(TextRead(12, 0, 30, 1), parent.tableSOperacji.NaOper.Formatnazwa_1);
		parent.tableSOperacji.RodzOper = 	Language.ValStr(TextRead(43, 0, 1, 1), parent.tableSOperacji.FormatRodzOper);
		parent.tableSOperacji.Opis1.S_Opis = 	Language.ValStr(TextRead(45, 0, 60, 1), parent.tableSOperacji.Opis1.FormatS_Opis);
		parent.tableSOperacji.Opis2.S_Opis = 	Language.ValStr(TextRead(106, 0, 60, 1), parent.tableSOperacji.Opis2.FormatS_Opis);
	}

}
}
