/*
 * Wide one-line form that lays out the equipment and inventory texts of tableKaOpisLink92 with
 * their labels, and reads them back from the same columns.
 */
using KMPRuntime.Report;
using KMPRuntime.Lang;

namespace ZenteNor.PlusInformacje_o_obiekcie_W
{
	public class Report_Cz_1_Inwentaryz_Szeroki:TextOutputForm
	{
		private Cz_1 parent;

		public Report_Cz_1_Inwentaryz_Szeroki():base()
		{
		}

		public Report_Cz_1_Inwentaryz_Szeroki(Cz_1 parent):base()
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			return new int[] {273, 1};
		}

		/// <summary>
		/// Data[0] and Data[1] fill columns 8 and 69, and Data[2] fills column 138, each 60 wide.
		/// One blank column comes before 69, and one comes before the "Kom.Inw." label at 130.
		/// </summary>
		protected override void Generate(OutputRecord record)
		{
			base.TextField(0, 0, 8, 1, "Wyposaż.");
			base.TextField(8, 0, 60, 1, (string)record.Data[0]);
			base.TextField(69, 0, 60, 1, (string)record.Data[1]);
			base.TextField(130, 0, 8, 1, "Kom.Inw.");
			base.TextField(138, 0, 60, 1, (string)record.Data[2]);
		}

		/// <summary>
		/// Each value is read from the same column and width that Generate used and parsed with the
		/// target field's own format.
		/// </summary>
		public override  void Read()
		{
			parent.parent.tableKaOpisLink92.Wyposaz1.S_Opis = Language.ValStr(this.TextRead(8, 0, 60, 1), parent.parent.tableKaOpisLink92.Wyposaz1.FormatS_Opis);
			parent.parent.tableKaOpisLink92.Wyposaz2.S_Opis = Language.ValStr(this.TextRead(69, 0, 60, 1), parent.parent.tableKaOpisLink92.Wyposaz2.FormatS_Opis);
			parent.parent.tableKaOpisLink92.Inwent.S_Opis = Language.ValStr(this.TextRead(138, 0, 60, 1), parent.parent.tableKaOpisLink92.Inwent.FormatS_Opis);
		}
	}
}
