/*
 * Writes each record as one fixed-width text line and reads such a line back into the parent's
 * tableAMSTyp, using the same column positions both ways.
 */
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.iExport_150_211 
{
	public class Report_Export_STyp_Export_STyp : TextOutputForm 
	{
		private Export_STyp parent;

		public Report_Export_STyp_Export_STyp() 
		{
		}
		public Report_Export_STyp_Export_STyp(Export_STyp parent) 
		{
			this.parent = parent;
		}

		protected override int[] GetSize() 
		{
			// 103 columns wide because the last field starts at 43 and spans 60; one row high.
			return new int[] {103, 1};
		}

		protected override void Generate(OutputRecord record) 
		{
			// The fields sit at columns 0-3, 5-10, 12-41 and 43-102, with one blank column between
			// each.
			TextField(0, 0, 4, 1, (string)record.Data[0], HorizontalAlign.Center);
			TextField(5, 0, 6, 1, (string)record.Data[1]);
			TextField(12, 0, 30, 1, (string)record.Data[2]);
			TextField(43, 0, 60, 1, (string)record.Data[3]);
		}

		public override void Read() 
		{
			// Read relies on the parent passed to the one-argument constructor.
			parent.tableAMSTyp.Rok_String = TextRead(0, 0, 4, 1);
			parent.tableAMSTyp.SyTyp = Language.ValStr(TextRead(5, 0, 6, 1), parent.tableAMSTyp.FormatSyTyp);
			parent.tableAMSTyp.NaTyp = Language.ValStr(TextRead(12, 0, 30, 1), parent.tableAMSTyp.FormatNaTyp);
			parent.tableAMSTyp.Opis = Language.ValStr(TextRead(43, 0, 60, 1), parent.tableAMSTyp.FormatOpis);
		}
	}
}
