/*
 * Generate puts record.Data[0] in columns 0–271 of a one-row, 273-column form. Read takes those
 * same 272 columns back and converts them with ValStr, using the format of the parent's L5, into
 * L5.Linia_wydruku.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusAnal_zest_WP_Um_Am_wgMatOdpW
{
	/// <summary>
	/// Line 5 of the report heading (L5) in one row.
	/// </summary>
	public class Report_PlusAnal_zest_WP_Um_Am_wgMatOdpW_L5 : TextOutputForm
	{
		private PlusAnal_zest_WP_Um_Am_wgMatOdpW parent;

		public Report_PlusAnal_zest_WP_Um_Am_wgMatOdpW_L5()
		{
		}

		public Report_PlusAnal_zest_WP_Um_Am_wgMatOdpW_L5(PlusAnal_zest_WP_Um_Am_wgMatOdpW parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			return new[] { 273, 1 };
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 272, 1, (string)record.Data[0]);
		}

		public override void Read()
		{
			// The position and width match Generate's field, so edit them together. Column 272 is
			// never written or read.
			parent.L5.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.L5.FormatLinia_wydruku);
		}
	}
}
