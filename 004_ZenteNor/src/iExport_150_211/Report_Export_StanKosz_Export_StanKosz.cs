/*
 * Writes one StanKosz export record as a single 335-column text line and reads such a line back
 * into the parent's tableAMStanKosz; Generate and Read share ten column ranges, so a field's start
 * or width must be changed in both.
 */
using RalsaDex;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using System.Windows.Forms;

namespace ZenteNor.iExport_150_211
{
	public class Report_Export_StanKosz_Export_StanKosz : TextOutputForm
	{
		private Export_StanKosz parent;

		public Report_Export_StanKosz_Export_StanKosz()
		{
		}

		public Report_Export_StanKosz_Export_StanKosz(Export_StanKosz parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			// The last field ends at column 301 (294 + 7), while the line is 335 wide.
			return new int[] { 335, 1 };
		}

		protected override void Generate(OutputRecord record)
		{
			// Data must hold ten strings in this order, and one blank column follows each field:
			// for example, 17 + 30 = 47, so the next field starts at 48.
			base.TextField(0, 0, 4, 1, (string)record.Data[0], TextOutputForm.HorizontalAlign.Centered);
			base.TextField(5, 0, 3, 1, (string)record.Data[1], TextOutputForm.HorizontalAlign.Centered);
			base.TextField(9, 0, 7, 1, (string)record.Data[2], TextOutputForm.HorizontalAlign.Centered);
			base.TextField(17, 0, 30, 1, (string)record.Data[3]);
			base.TextField(48, 0, 30, 1, (string)record.Data[4]);
			base.TextField(79, 0, 1, 1, (string)record.Data[5]);
			base.TextField(81, 0, 70, 1, (string)record.Data[6]);
			base.TextField(152, 0, 70, 1, (string)record.Data[7]);
			base.TextField(223, 0, 70, 1, (string)record.Data[8]);
			base.TextField(294, 0, 7, 1, (string)record.Data[9], TextOutputForm.HorizontalAlign.Centered);
		}

		public override void Read()
		{
			// Read needs the constructor that takes the parent, because the parameterless one
			// leaves parent null. Code fields, including the one-column Zlecenia value, are stored
			// raw in the _String properties, while text fields pass through Language.ValStr with
			// the table's matching format.
			this.parent.tableAMStanKosz.Rok_String = base.TextRead(0, 0, 4, 1);
			this.parent.tableAMStanKosz.SyZak_String = base.TextRead(5, 0, 3, 1);
			this.parent.tableAMStanKosz.SyStan_String = base.TextRead(9, 0, 7, 1);
			this.parent.tableAMStanKosz.NaStan = Language.ValStr(base.TextRead(17, 0, 30, 1), this.parent.tableAMStanKosz.FormatNaStan);
			this.parent.tableAMStanKosz.AdStan = Language.ValStr(base.TextRead(48, 0, 30, 1), this.parent.tableAMStanKosz.FormatAdStan);
			this.parent.tableAMStanKosz.Zlecenia_String = base.TextRead(79, 0, 1, 1);
			this.parent.tableAMStanKosz.Opis1 = Language.ValStr(base.TextRead(81, 0, 70, 1), this.parent.tableAMStanKosz.FormatOpis1);
			this.parent.tableAMStanKosz.Opis2 = Language.ValStr(base.TextRead(152, 0, 70, 1), this.parent.tableAMStanKosz.FormatOpis2);
			this.parent.tableAMStanKosz.Opis3 = Language.ValStr(base.TextRead(223, 0, 70, 1), this.parent.tableAMStanKosz.FormatOpis3);
			this.parent.tableAMStanKosz.LpDzWyp_String = base.TextRead(294, 0, 7, 1);
		}
	}
}
