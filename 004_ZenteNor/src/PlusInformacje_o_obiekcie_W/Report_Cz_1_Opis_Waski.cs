using KMPRuntime.Report;
using KMPRuntime.Lang;

namespace ZenteNor.PlusInformacje_o_obiekcie_W
{
	/// <summary>
	/// Narrow description form that stacks the first two description texts on two rows at column 5
	/// and reads each back from its own row.
	/// </summary>
	public class Report_Cz_1_Opis_Waski:TextOutputForm
	{
		private Cz_1 parent;

		public Report_Cz_1_Opis_Waski():base()
		{
		}

		public Report_Cz_1_Opis_Waski(Cz_1 parent):base()
		{
			this.parent = parent;
		}

		/// <summary>
		/// The second size value is 2 because Generate writes the second description at row index
		/// 1.
		/// </summary>
		protected override int[] GetSize()
		{
			return new int[] {273, 2};
		}

		protected override void Generate(OutputRecord record)
		{
			base.TextField(0, 0, 4, 1, "Opis");
			base.TextField(5, 0, 60, 1, (string)record.Data[0]);
			base.TextField(5, 1, 60, 1, (string)record.Data[1]);
		}

		public override  void Read()
		{
			parent.parent.tableKaOpisLink92.Opis1.S_Opis = Language.ValStr(this.TextRead(5, 0, 60, 1), parent.parent.tableKaOpisLink92.Opis1.FormatS_Opis);
			parent.parent.tableKaOpisLink92.Opis2.S_Opis = Language.ValStr(this.TextRead(5, 1, 60, 1), parent.parent.tableKaOpisLink92.Opis2.FormatS_Opis);
		}
	}
}
