using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.iExport_150_211
{
	/// <summary>
	/// Line layout of the export of the additional parameters (table paramdod, No. 210): one line a
	/// parameter, its columns in the table's order, each as wide as its picture and followed by one
	/// blank column, numbers right-aligned, as the other tables' layouts of this export lay them out.
	/// Generate writes a line and Read takes it back into the same fields.
	/// </summary>
	public class Report_Export_Parametry_Export_Parametry : TextOutputForm
	{
		private Export_Parametry parent;

		public Report_Export_Parametry_Export_Parametry()
		{
		}

		public Report_Export_Parametry_Export_Parametry(Export_Parametry parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			return new int[] { 229, 1 };
		}

		protected override void Generate(OutputRecord record)
		{
			object[] data = record.Data;
			TextField(0, 0, 10, 1, (string)data[0]);
			TextField(11, 0, 4, 1, (string)data[1], HorizontalAlign.Right);
			TextField(16, 0, 10, 1, (string)data[2]);
			TextField(27, 0, 1, 1, (string)data[3]);
			TextField(29, 0, 1, 1, (string)data[4]);
			TextField(31, 0, 15, 1, (string)data[5], HorizontalAlign.Right);
			TextField(47, 0, 60, 1, (string)data[6]);
			TextField(108, 0, 60, 1, (string)data[7]);
			TextField(169, 0, 60, 1, (string)data[8]);
		}

		public override void Read()
		{
			parent.tableparamdod.Program = Language.ValStr(TextRead(0, 0, 10, 1), parent.tableparamdod.FormatProgram);
			parent.tableparamdod.RokS.Rok_String = TextRead(11, 0, 4, 1);
			parent.tableparamdod.Parametr = Language.ValStr(TextRead(16, 0, 10, 1), parent.tableparamdod.FormatParametr);
			parent.tableparamdod.Typ = Language.ValStr(TextRead(27, 0, 1, 1), parent.tableparamdod.FormatTyp);
			parent.tableparamdod.Logiczny.Tak_Nie_P_String = TextRead(29, 0, 1, 1);
			parent.tableparamdod.Numeryczny.S_Kwota_String = TextRead(31, 0, 15, 1);
			parent.tableparamdod.Alfa.S_Opis = Language.ValStr(TextRead(47, 0, 60, 1), parent.tableparamdod.Alfa.FormatS_Opis);
			parent.tableparamdod.Opis.S_Opis = Language.ValStr(TextRead(108, 0, 60, 1), parent.tableparamdod.Opis.FormatS_Opis);
			parent.tableparamdod.PICTUREa.S_Opis = Language.ValStr(TextRead(169, 0, 60, 1), parent.tableparamdod.PICTUREa.FormatS_Opis);
		}
	}
}
