/*
 * Prints a one-row caption with an eight-column slot between a fixed prefix and suffix.
 * Naglowek_2.RowInitialize fills that slot with the currency-unit text.
 */
namespace ZenteNor.PlusF03_Nowy_AK_W
{
	using System.Data.SqlClient;
	using KMPRuntime.Flow;
	using KMPRuntime.Lang;
	using KMPRuntime.Report;
	public class Report_Naglowek_2_Tytul_2 : TextOutputForm
	{
		private Naglowek_2 parent;
		
		public Report_Naglowek_2_Tytul_2()
		{
		}
		
		public Report_Naglowek_2_Tytul_2(Naglowek_2 parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			return new int[]{273, 1};
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 30, 1, "Dane uzupełniające do działu 1");
			// Naglowek_2 passes the unit text already formatted with "XXXXXXXX", eight characters,
			// which matches this field's width of 8.
			TextField(31, 0, 8, 1, (string)record.Data[0]);
			TextField(39, 0, 25, 1, " (bez znaku po przecinku)");
		}

		public override void Read()
		{
		}

	}
}
