/*
 * Lays out one record as a single fixed-width text line of four columns. Generate writes the
 * record's four values at set offsets, and Read reads the same offsets back into the parent's
 * tableAMSSGW fields.
 */
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using ZenteNor.iExport_150_211;

namespace ZenteNor.iExport_150_211
{
	public class Report_Export_SSGW_Export_SSGW: KMPRuntime.Report.TextOutputForm
	{
		private Export_SSGW parent;

		public Report_Export_SSGW_Export_SSGW()
		{
		}
		/// <summary>
		/// Read uses parent, so only instances built with this constructor can read.
		/// </summary>
		public Report_Export_SSGW_Export_SSGW(Export_SSGW parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			// The width of 103 is the last field's start, 43, plus its width, 60.
			return new int[] {103, 1, };
		}
		protected override void Generate(KMPRuntime.Report.OutputRecord record)
		{
			TextField(0, 0, 4, 1, (string) record.Data[0], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
			TextField(5, 0, 6, 1, (string) record.Data[1]);
			TextField(12, 0, 30, 1, (string) record.Data[2]);
			TextField(43, 0, 60, 1, (string) record.Data[3]);
		}

		public override void Read()
		{
			// The year is kept as raw text, while the other three fields are passed through ValStr
			// with that table field's format.
			parent.tableAMSSGW.Rok_String = TextRead(0, 0, 4, 1);
			parent.tableAMSSGW.SyGoWy = Language.ValStr(TextRead(5, 0, 6, 1), parent.tableAMSSGW.FormatSyGoWy);
			parent.tableAMSSGW.NaGoWy = Language.ValStr(TextRead(12, 0, 30, 1), parent.tableAMSSGW.FormatNaGoWy);
			parent.tableAMSSGW.Opis = Language.ValStr(TextRead(43, 0, 60, 1), parent.tableAMSSGW.FormatOpis);
		}
	}
}
