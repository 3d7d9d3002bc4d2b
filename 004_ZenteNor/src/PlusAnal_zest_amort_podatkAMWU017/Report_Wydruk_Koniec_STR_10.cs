/*
 * Lays out a one-row band, 273 columns wide, that prints the literal "... c.d." and two record
 * values, and reads the value at column 12 back.
 */
namespace ZenteNor.PlusAnal_zest_amort_podatkAMWU017
{
	using KMPRuntime.Report;
	using ZenteNor.PlusAnal_zest_amort_podatkAMWU017;

	public class Report_Wydruk_Koniec_STR_10 : TextOutputForm
	{
		private Wydruk parent;

		public Report_Wydruk_Koniec_STR_10()
		{
		}
		
		public Report_Wydruk_Koniec_STR_10(Wydruk parent)
		{
			this.parent = parent;
		}

		protected override int [] GetSize()
		{
			return new int[] {273, 1};
		}

		protected override void Generate(OutputRecord record)
		{
			TextField( 3, 0, 8, 1, "... c.d.");
			TextField( 12, 0, 4, 1, (string)record.Data[0], HorizontalAlign.Right);
			TextField( 17, 0, 1, 1, (string)record.Data[1]);
		}

		public override void Read()
		{
			// Uses the same cell that Generate writes Data[0] to, so the two coordinates must
			// change together.
			parent.parent.parent.v_NR_Strony_wydruku_String = TextRead( 12, 0, 4, 1);
		}
	}
}
