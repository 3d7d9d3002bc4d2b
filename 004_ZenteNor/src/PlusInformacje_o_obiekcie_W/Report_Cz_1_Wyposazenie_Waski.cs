/*
 * Narrow two-row form for the two equipment texts, both at column 8 under one label, read back row
 * by row into Wyposaz1 and Wyposaz2.
 */
using KMPRuntime.Report;
using KMPRuntime.Lang;

namespace ZenteNor.PlusInformacje_o_obiekcie_W
{
	public class Report_Cz_1_Wyposazenie_Waski:TextOutputForm
	{
		private Cz_1 parent;

		public Report_Cz_1_Wyposazenie_Waski():base()
		{
		}

		public Report_Cz_1_Wyposazenie_Waski(Cz_1 parent):base()
		{
			this.parent = parent;
		}

		/// <summary>
		/// Two rows are needed because Data[1] goes to row index 1; the wide inventory form puts
		/// both texts side by side on one row instead.
		/// </summary>
		protected override int[] GetSize()
		{
			return new int[] {273, 2};
		}

		protected override void Generate(OutputRecord record)
		{
			base.TextField(0, 0, 8, 1, "Wyposaż.");
			base.TextField(8, 0, 60, 1, (string)record.Data[0]);
			base.TextField(8, 1, 60, 1, (string)record.Data[1]);
		}

		public override  void Read()
		{
			parent.parent.tableKaOpisLink92.Wyposaz1.S_Opis = Language.ValStr(this.TextRead(8, 0, 60, 1), parent.parent.tableKaOpisLink92.Wyposaz1.FormatS_Opis);
			parent.parent.tableKaOpisLink92.Wyposaz2.S_Opis = Language.ValStr(this.TextRead(8, 1, 60, 1), parent.parent.tableKaOpisLink92.Wyposaz2.FormatS_Opis);
		}
	}
}
