/*
 * Draws a fixed five-row, 179-column ruled frame whose two text rows hold the cell labels 1–4,
 * split at column 90. The only variable content is the first value of the output record, printed
 * in one column past the right border on the last row.
 */
namespace ZenteNor.PlusF03_Nowy_AK_W
{
	using System.Data.SqlClient;
	using KMPRuntime.Flow;
	using KMPRuntime.Lang;
	using KMPRuntime.Report;
	public class Report_Naglowek_1_Nazwa_i_miejscowosc : TextOutputForm
	{
		private Naglowek_1 parent;
		
		public Report_Naglowek_1_Nazwa_i_miejscowosc()
		{
		}
		
		public Report_Naglowek_1_Nazwa_i_miejscowosc(Naglowek_1 parent)
		{
			this.parent = parent;
		}

		/// <summary>
		/// The second value, 5, matches the five rows 0–4 that Generate fills.
		/// </summary>
		protected override int[] GetSize()
		{
			return new int[]{273, 5};
		}

		protected override void Generate(OutputRecord record)
		{
			// Rows 0, 2 and 4 are ruling lines. Rows 1 and 3 carry only the label stubs at columns
			// 0 and 90 and a closing bar at 178, so the cells between them stay blank.
			TextField(0, 0, 179, 1, "|-----------------------------------------------------------------------------------------|---------------------------------------------------------------------------------------|");
			TextField(0, 1, 3, 1, "|1.");
			TextField(90, 1, 3, 1, "|3.");
			TextField(178, 1, 1, 1, "|");
			TextField(0, 2, 179, 1, "|---------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
			TextField(0, 3, 3, 1, "|2.");
			TextField(90, 3, 3, 1, "|4.");
			TextField(178, 3, 1, 1, "|");
			TextField(0, 4, 179, 1, "|-----------------------------------------------------------------------------------------|---------------------------------------------------------------------------------------|");
			// The cast throws InvalidCastException if Data[0] holds anything other than a string
			// or null.
			TextField(179, 4, 1, 1, (string)record.Data[0]);
		}

		public override void Read()
		{
		}

	}
}
