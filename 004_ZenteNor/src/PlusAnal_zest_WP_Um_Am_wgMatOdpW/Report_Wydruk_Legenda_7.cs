using KMPRuntime.Report;

namespace ZenteNor.PlusAnal_zest_WP_Um_Am_wgMatOdpW
{
	/// <summary>
	/// Legend of the marks the record rows print in the remarks column: U and D (Rekord's
	/// v_uwagi); the words are the sibling's legend for the same marks.
	/// </summary>
	public class Report_Wydruk_Legenda_7 : TextOutputForm
	{
		private Wydruk parent;

		public Report_Wydruk_Legenda_7()
		{
		}

		public Report_Wydruk_Legenda_7(Wydruk parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			return new[] { 273, 1 };
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 42, 1, "Legenda: U-Ulga inwest.; D-Dofinansowania;");
		}

		public override void Read()
		{
		}
	}
}
