/*
 * Prints two fixed rows of footnote text (a, b on the first row, c on the second). Generate reads
 * nothing from the output record, so every instance prints the same text.
 */
namespace ZenteNor.PlusF03_Nowy_AK_W
{
	using System.Data.SqlClient;
	using KMPRuntime.Flow;
	using KMPRuntime.Lang;
	using KMPRuntime.Report;
	public class Report_Naglowek_1__2_Linie : TextOutputForm
	{
		private Naglowek_1 parent;
		
		public Report_Naglowek_1__2_Linie()
		{
		}
		
		public Report_Naglowek_1__2_Linie(Naglowek_1 parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			// Height 2 matches the two rows, 0 and 1, that Generate writes.
			return new int[]{273, 2};
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 178, 1, "a) Według PKD - przeważający rodzaj działalności z zaświadczenia o numerze statystycznym. b) Przez ulepszenie należy rozumieć przebudowę,rozbudowę,rekonstrukcje lub modernizację.");
			TextField(0, 1, 103, 1, "c) W przypadku przekazania środków trwałych innym podmiotom, proszę podać którym (nazwa i miejscowość):");
		}

		public override void Read()
		{
		}

	}
}
