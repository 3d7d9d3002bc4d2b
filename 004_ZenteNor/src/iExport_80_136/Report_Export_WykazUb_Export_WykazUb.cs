/*
 * Maps one fixed-width text line, 182 columns wide and one row high, to and from the fields of the
 * parent's tableWykazUb record. Generate writes thirteen record values into fixed column ranges,
 * some right-aligned. Read parses the same ranges back into the table, passing some through
 * Language.ValStr with each field's format. Read needs an instance built with a parent.
 */
using System.Windows.Forms;

using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.iExport_80_136
{
	public class Report_Export_WykazUb_Export_WykazUb : TextOutputForm
	{
		private Export_WykazUb parent;

		public Report_Export_WykazUb_Export_WykazUb()
		{}

		public Report_Export_WykazUb_Export_WykazUb(Export_WykazUb parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			// The width of 182 is the last field's start, 122, plus its 60 columns. The height is
			// one row.
			return new int[]{182, 1};
		}

		protected override void Generate(OutputRecord record)
		{
			object[] data = record.Data;
			// Fields sit one blank column apart: data[0] fills columns 0–3, and data[1] starts at
			// 5. Data must hold at least 13 strings.
			TextField(0, 0, 4, 1, (string)data[0], TextOutputForm.HorizontalAlign.Right);
			TextField(5, 0, 3, 1, (string)data[1], TextOutputForm.HorizontalAlign.Right);
			TextField(9, 0, 10, 1, (string)data[2]);
			TextField(20, 0, 3, 1, (string)data[3], TextOutputForm.HorizontalAlign.Right);
			TextField(24, 0, 7, 1, (string)data[4], TextOutputForm.HorizontalAlign.Right);
			TextField(32, 0, 7, 1, (string)data[5], TextOutputForm.HorizontalAlign.Right);
			TextField(40, 0, 1, 1, (string)data[6]);
			TextField(42, 0, 5, 1, (string)data[7]);
			TextField(48, 0, 5, 1, (string)data[8]);
			TextField(54, 0, 5, 1, (string)data[9]);
			TextField(60, 0, 30, 1, (string)data[10]);
			TextField(91, 0, 30, 1, (string)data[11]);
			TextField(122, 0, 60, 1, (string)data[12]);
		}

		public override void Read()
		{
			// Each position and width here matches Generate, so any layout change must be made in
			// both methods.
			parent.tableWykazUb.Rok.Rok_String = TextRead(0, 0, 4, 1);
			parent.tableWykazUb.KRST.KRST_String = TextRead(5, 0, 3, 1);
			parent.tableWykazUb.NrInw.S_Indeks = Language.ValStr(TextRead(9, 0, 10, 1), parent.tableWykazUb.NrInw.FormatS_Indeks);
			parent.tableWykazUb.SyZak.SY_zakladu_Z_String = TextRead(20, 0, 3, 1);
			parent.tableWykazUb.SyStan.Konto_anal__String = TextRead(24, 0, 7, 1);
			parent.tableWykazUb.SyMod.Konto_anal__String = TextRead(32, 0, 7, 1);
			parent.tableWykazUb.SatusUb = Language.ValStr(TextRead(40, 0, 1, 1), parent.tableWykazUb.FormatSatusUb);
			parent.tableWykazUb.Log1_String = TextRead(42, 0, 5, 1);
			parent.tableWykazUb.Log2_String = TextRead(48, 0, 5, 1);
			parent.tableWykazUb.Log3_String = TextRead(54, 0, 5, 1);
			parent.tableWykazUb.Str1 = Language.ValStr(TextRead(60, 0, 30, 1), parent.tableWykazUb.FormatStr1);
			parent.tableWykazUb.Str2 = Language.ValStr(TextRead(91, 0, 30, 1), parent.tableWykazUb.FormatStr2);
			parent.tableWykazUb.Opis1.S_Opis = Language.ValStr(TextRead(122, 0, 60, 1), parent.tableWykazUb.Opis1.FormatS_Opis);
		}
	}
}
