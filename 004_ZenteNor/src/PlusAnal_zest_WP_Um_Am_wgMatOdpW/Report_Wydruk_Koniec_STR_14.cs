using KMPRuntime.Report;

namespace ZenteNor.PlusAnal_zest_WP_Um_Am_wgMatOdpW
{
	/// <summary>
	/// Page-end line: "... c.d.", the page number and the form feed the caller hands in.
	/// </summary>
	public class Report_Wydruk_Koniec_STR_14 : TextOutputForm
	{
		private Wydruk parent;

		public Report_Wydruk_Koniec_STR_14()
		{
		}

		public Report_Wydruk_Koniec_STR_14(Wydruk parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			return new[] { 273, 1 };
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(3, 0, 8, 1, "... c.d.");
			TextField(12, 0, 4, 1, (string)record.Data[0], TextOutputForm.HorizontalAlign.Right);
			TextField(17, 0, 1, 1, (string)record.Data[1]);
		}

		public override void Read()
		{
			parent.parent.parent.v_NR_Strony_wydruku_String = TextRead(12, 0, 4, 1);
		}
	}
}
