/*
 * Writes one SMod export record as a single fixed-width text line and reads such a line back into
 * the parent's tableAMSMOd; Generate and Read share six column ranges, so a changed start or width
 * must be changed in both.
 */
using RalsaDex;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using System.Windows.Forms;

namespace ZenteNor.iExport_150_211
{
	public class Report_Export_SMod_Export_SMod : TextOutputForm
	{
		private Export_SMod parent;

		public Report_Export_SMod_Export_SMod()
		{
		}

		public Report_Export_SMod_Export_SMod(Export_SMod parent)
		{
			this.parent = parent;
		}

		/// <summary>
		/// The line is 116 columns wide because the last field starts at column 56 and is 60 wide.
		/// </summary>
		protected override int[] GetSize()
		{
			return new int[] { 116, 1 };
		}

		protected override void Generate(OutputRecord record)
		{
			// Data must hold six strings in this order, and one blank column separates each field
			// from the next.
			base.TextField(0, 0, 4, 1, (string)record.Data[0], TextOutputForm.HorizontalAlign.Centered);
			base.TextField(5, 0, 3, 1, (string)record.Data[1], TextOutputForm.HorizontalAlign.Centered);
			base.TextField(9, 0, 7, 1, (string)record.Data[2], TextOutputForm.HorizontalAlign.Centered);
			base.TextField(17, 0, 7, 1, (string)record.Data[3], TextOutputForm.HorizontalAlign.Centered);
			base.TextField(25, 0, 30, 1, (string)record.Data[4]);
			base.TextField(56, 0, 60, 1, (string)record.Data[5]);
		}

		public override void Read()
		{
			// Read needs the constructor that takes the parent, because the parameterless one
			// leaves parent null.
			this.parent.tableAMSMOd.Rok_String = base.TextRead(0, 0, 4, 1);
			this.parent.tableAMSMOd.SyZak_String = base.TextRead(5, 0, 3, 1);
			this.parent.tableAMSMOd.SyStan_String = base.TextRead(9, 0, 7, 1);
			this.parent.tableAMSMOd.SyMOd_String = base.TextRead(17, 0, 7, 1);
			// Only the two text fields pass through Language.ValStr, using the table's own format
			// for each.
			this.parent.tableAMSMOd.NaMOd = Language.ValStr(base.TextRead(25, 0, 30, 1), this.parent.tableAMSMOd.FormatNaMOd);
			this.parent.tableAMSMOd.Opis = Language.ValStr(base.TextRead(56, 0, 60, 1), this.parent.tableAMSMOd.FormatOpis);
		}
	}
}
