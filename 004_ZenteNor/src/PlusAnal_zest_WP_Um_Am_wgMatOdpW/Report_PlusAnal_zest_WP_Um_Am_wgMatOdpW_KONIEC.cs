/*
 * Generate writes record.Data[0] to row 0 and Data[1] to row 1 of a two-row, 273-column form. Read
 * parses only row 1 back into the parent's v_Linia_nagl_strony.Linia_wydruku, using that field's
 * format.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusAnal_zest_WP_Um_Am_wgMatOdpW
{
	/// <summary>
	/// End of the print: the closing rule and the footer line (v_Linia_nagl_strony).
	/// </summary>
	public class Report_PlusAnal_zest_WP_Um_Am_wgMatOdpW_KONIEC : TextOutputForm
	{
		private PlusAnal_zest_WP_Um_Am_wgMatOdpW parent;

		public Report_PlusAnal_zest_WP_Um_Am_wgMatOdpW_KONIEC()
		{
		}

		public Report_PlusAnal_zest_WP_Um_Am_wgMatOdpW_KONIEC(PlusAnal_zest_WP_Um_Am_wgMatOdpW parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			return new[] { 273, 2 };
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 272, 1, (string)record.Data[0]);
			TextField(0, 1, 270, 1, (string)record.Data[1]);
		}

		public override void Read()
		{
			// This uses the same origin and 270 width as Generate's row-1 field, so any change
			// must be made in both places.
			parent.v_Linia_nagl_strony.Linia_wydruku = Language.ValStr(TextRead(0, 1, 270, 1), parent.v_Linia_nagl_strony.FormatLinia_wydruku);
		}
	}
}
